/*
 * Turns the search fields and the user's view right into parameterised conditions, asks the
 * service for matching cases and shows them in the bound table.
 */
using System;
using System.Windows.Forms;
using BLL;
using static BLL.EnfService.Enforcement;

namespace Enforce
{
    /// <summary>
    /// 案件查询: the cases matching the party, plate, cause and period entered, within the user's
    /// view right, through the same 查询条件 as the case list.
    /// </summary>
    public partial class FrmQuery : Form
    {
        案件DataTable result = new 案件DataTable();

        public FrmQuery()
        {
            InitializeComponent();
        }

        private void FrmQuery_Load(object sender, EventArgs e)
        {
            dgvResult.AutoGenerateColumns = false;
            dgvResult.DataSource = result;
            // The period defaults to 1 January of this year through today.
            dtp起始日期.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtp截止日期.Value = DateTime.Today;
        }

        private void btn查询_Click(object sender, EventArgs e)
        {
            查询条件DataTable dt = new 查询条件DataTable();
            dt.Add查询条件Row("立案日期 >= @日期1", "@日期1", dtp起始日期.Value.ToShortDateString());
            // Appending 23:59:59 lets cases filed on the end day still match.
            dt.Add查询条件Row("立案日期 <= @日期2", "@日期2", dtp截止日期.Value.ToShortDateString() + " 23:59:59");
            // Blank fields add no condition; others are wrapped in % to match anywhere in the
            // column.
            if (tbx当事人.Text.Trim() != "") dt.Add查询条件Row("当事人 like @当事人", "@当事人", "%" + tbx当事人.Text.Trim() + "%");
            if (tbx违章车号.Text.Trim() != "") dt.Add查询条件Row("违章车号 like @违章车号", "@违章车号", "%" + tbx违章车号.Text.Trim() + "%");
            if (tbx案由.Text.Trim() != "") dt.Add查询条件Row("案由 like @案由", "@案由", "%" + tbx案由.Text.Trim() + "%");
            // Only the first right row is read; an unlisted value adds no limit.
            switch (SysConfigInfo._currentUserRight[0].文书查看权限)
            {
                case "单位":
                    dt.Add查询条件Row("执法机构ID = @执法机构ID", "@执法机构ID", SysConfigInfo.CurrentOrganID.ToString());
                    break;
                case "部门":
                    dt.Add查询条件Row("执法机构ID = @执法机构ID", "@执法机构ID", SysConfigInfo.CurrentOrganID.ToString());
                    dt.Add查询条件Row("部门名称 = @部门名称", "@部门名称", SysConfigInfo.CurrentDepartmentInfo.部门);
                    break;
                case "个人":
                    dt.Add查询条件Row("创建人ID = @创建人ID", "@创建人ID", SysConfigInfo.CurrentUserID.ToString());
                    break;
            }
            // Clearing first keeps the previous query's rows out of the result.
            result.Clear();
            result.Merge(EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt));
        }
    }
}
