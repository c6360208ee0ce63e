/*
 * Loads the current organ's cases into a grid bound to one table; on save it sends only the rows
 * changed since the last successful save.
 */
using System;
using System.Windows.Forms;
using BLL;
using static BLL.EnfService.Enforcement;

namespace Enforce
{
    /// <summary>
    /// 设为可见和不可见: lists the organ's cases, hidden ones included; 保存 stores the changed
    /// 是否显示 values. Hidden cases no longer reach the case list.
    /// </summary>
    public partial class FrmEnforceVisible : Form
    {
        案件DataTable cases = new 案件DataTable();

        public FrmEnforceVisible()
        {
            InitializeComponent();
        }

        private void FrmEnforceVisible_Load(object sender, EventArgs e)
        {
            查询条件DataTable dt = new 查询条件DataTable();
            dt.Add查询条件Row("执法机构ID = @执法机构ID", "@执法机构ID", SysConfigInfo.CurrentOrganID.ToString());
            cases.Merge(EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt));
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = cases;
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            // Both end-edit calls push an edit still open in a cell or row into the table, so
            // GetChanges includes it.
            dgvList.EndEdit();
            BindingContext[cases].EndCurrentEdit();
            string msg = EnforceInfo._BnsEnforcement.SaveEnforcement((案件DataTable)cases.GetChanges());
            // Any reply but "OK" is a failure; the changes stay pending, so the next save sends
            // them again.
            if (msg != "OK")
            {
                MessageBox.Show("保存失败！错误原因：" + msg, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Marking rows unchanged keeps the next save from resending them.
            cases.AcceptChanges();
            MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
