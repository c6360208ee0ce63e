/*
 * Checks sign-in and the static state it leaves in SysConfigInfo, plus text helpers used when
 * building documents. Each sign-in goes through TestSupport.SignIn, which starts from new seed
 * data, so the expected IDs, formats and rights come from that seed.
 */
using BLL;
using Xunit;

namespace Enforce.Tests
{
    /// <summary>Sign-in and the rights lookup under every window.</summary>
    public class SysConfigInfoTests
    {
        [Fact]
        public void SignInLoadsTheUsersOrganFormatAndRights()
        {
            TestSupport.SignIn("周敏");
            Assert.Equal(100040, SysConfigInfo.CurrentOrganID);
            Assert.Equal(执法文书系统文书格式.桂林市, SysConfigInfo._fileformat);
            Assert.Equal("单位", SysConfigInfo._currentUserRight[0].文书查看权限);
            Assert.Equal("执法科", SysConfigInfo.CurrentDepartmentInfo.部门);
        }

        [Fact]
        public void SignInOfAnUnknownUserIsRefused()
        {
            TestSupport.SignIn("系统管理员");
            // An unknown name yields a message instead of "OK", and the previously signed-in user
            // stays current.
            Assert.Equal("没有找到用户【无此人】！", SysConfigInfo.Login("无此人"));
            Assert.Equal("系统管理员", SysConfigInfo.CurrentUser.姓名);
        }

        [Fact]
        public void FunctionRightsComeFromTheUsersRowsAdministratorsHaveAll()
        {
            TestSupport.SignIn("张三");
            Assert.True(SysConfigInfo.IsHaveFuncRight(10));
            // 张三 lacks function 12, while the administrator signed in next has it.
            Assert.False(SysConfigInfo.IsHaveFuncRight(12));
            TestSupport.SignIn("系统管理员");
            Assert.True(SysConfigInfo.IsHaveFuncRight(12));
        }
    
        [Fact]
        public void ToSBCTurnsHalfWidthIntoFullWidth()
        {
            // Half-width letters, digits and the space become full-width; the Chinese text and the
            // already full-width comma pass through unchanged.
            Assert.Equal("Ａ１　ｂ，中文", SysConfigInfo.ToSBC("A1 b，中文"));
        }

        [Fact]
        public void EnvironmentVariablesAreReplacedFromTheCase()
        {
            var t = new BLL.EnfService.Enforcement.案件DataTable();
            var r = t.New案件Row();
            r.当事人 = "王某";
            r.立案日期 = new System.DateTime(2024, 3, 5);
            // The date renders without leading zeros, and a placeholder with no matching column
            // stays as written.
            Assert.Equal("王某于2024年3月5日，<%未知%>", EnforceInfo.ReplEnvVariable("<%当事人%>于<%立案日期%>，<%未知%>", r));
        }

        [Fact]
        public void AgeComesFromTheBirthDateInTheIDCard()
        {
            // The 30th birthday falls tomorrow, so the age is 29; one day earlier, the birthday is
            // today, giving 30.
            System.DateTime birth = System.DateTime.Today.AddYears(-30).AddDays(1);
            Assert.Equal("29", EnforceInfo.GetAgeByIDCard("450000" + birth.ToString("yyyyMMdd") + "1234"));
            Assert.Equal("30", EnforceInfo.GetAgeByIDCard("450000" + birth.AddDays(-1).ToString("yyyyMMdd") + "123X"));
            // Month 13 is not a valid date, so the result is empty.
            Assert.Equal("", EnforceInfo.GetAgeByIDCard("45000019991399123X"));
            Assert.Equal("", EnforceInfo.GetAgeByIDCard(""));
        }
    }
}
