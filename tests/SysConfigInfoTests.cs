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
            Assert.Equal("没有找到用户【无此人】！", SysConfigInfo.Login("无此人"));
            Assert.Equal("系统管理员", SysConfigInfo.CurrentUser.姓名);
        }

        [Fact]
        public void FunctionRightsComeFromTheUsersRowsAdministratorsHaveAll()
        {
            TestSupport.SignIn("张三");
            Assert.True(SysConfigInfo.IsHaveFuncRight(10));
            Assert.False(SysConfigInfo.IsHaveFuncRight(12));
            TestSupport.SignIn("系统管理员");
            Assert.True(SysConfigInfo.IsHaveFuncRight(12));
        }
    }
}
