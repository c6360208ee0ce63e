/*
 * Edits one case row in EnforceInfo._enforcement.案件, chosen by ID, so ID must be set before the
 * form loads. Each name in the three column arrays is both a row column and the suffix of a
 * control, so fields are copied in both directions by looping over the names. Load fills lookup
 * lists, then either puts defaults for a new case or loads the row. OK validates the input, writes
 * the controls back, and sends the table's pending changes to SaveEnforcement, then rolls them
 * back or commits them depending on the reply.
 */
using System;
using System.Windows.Forms;
using BLL;
using static BLL.EnfService.Enforcement;

namespace Enforce
{
    /// <summary>
    /// 案件信息: registers a new case (立案, with the ID taken from the counter) or edits the case of
    /// that ID. OK saves through SaveEnforcement; a new case is then in EnforceInfo._enforcement.案件.
    /// </summary>
    public partial class FrmEnforceInfo : Form
    {
        /// <summary>
        /// 案件ID
        /// </summary>
        public int ID;

        /// <summary>
        /// Renaming a column here also means renaming the control named "tbx" plus that column.
        /// </summary>
        static readonly string[] 文本列 = { "违章地点", "执法机关", "适用程序", "处罚代码", "当事人", "当事人类别", "当事人性别",
            "当事人年龄", "当事人身份证号", "当事人法定代表人", "当事人地址", "当事人联系电话", "违章车号", "违章车型", "违章车辆所属企业",
            "违章车辆道路运输证号", "当事司机", "与案件关系", "当事司机身份证号", "当事司机联系电话", "当事司机工作单位", "当事司机职务",
            "当事司机联系地址", "当事司机从业资格证号", "装货场所", "执法人1证件号", "执法人2证件号" };
        static readonly string[] 人员列 = { "执法人1姓名", "执法人2姓名", "执法人3姓名", "执法人4姓名" };
        /// <summary>
        /// These values are unboxed as decimal in Load, so these columns must hold non-null decimal
        /// values.
        /// </summary>
        static readonly string[] 数值列 = { "应罚金额", "减免金额", "吨位上限", "车货总重", "复检总重" };

        public FrmEnforceInfo()
        {
            InitializeComponent();
        }

        Control Find(string name)
        {
            // Searches nested containers too and takes the first match; a name with no control
            // throws IndexOutOfRangeException.
            return Controls.Find(name, true)[0];
        }

        private void FrmEnforceInfo_Load(object sender, EventArgs e)
        {
            cbb案由.DataSource = SysConfigInfo._sysdb.案由;
            cbb案由.DisplayMember = "案由";
            cbb案由.ValueMember = "案由ID";
            cbb案件状态.Items.AddRange(Enum.GetNames(typeof(案件环节)));
            // "已结案" is the status text that btnOK_Click checks to stamp the closing date.
            cbb案件状态.Items.Add("已结案");
            foreach (string c in 人员列)
            {
                SysConfigInfo.FillUsersDropDownList((ComboBox)Find("cbb" + c));
            }

            案件Row r = EnforceInfo._enforcement.案件.FindBy案件ID(ID);
            // No row with this ID means a new case, so current user and organ defaults are shown
            // and the column loops are skipped.
            if (r == null)
            {
                dtp立案日期.Value = DateTime.Now;
                cbb案件状态.Text = 案件环节.已登记.ToString();
                tbx执法机关.Text = SysConfigInfo.CurrentOrgan.机构名称;
                cbb执法人1姓名.Text = SysConfigInfo.CurrentUser.姓名;
                tbx执法人1证件号.Text = SysConfigInfo.CurrentUser.执法证号;
                return;
            }
            cbb案由.SelectedValue = r.案由ID;
            dtp立案日期.Value = r.立案日期;
            cbb案件状态.Text = r.案件状态;
            foreach (string c in 文本列) Find("tbx" + c).Text = r[c].ToString();
            foreach (string c in 人员列) Find("cbb" + c).Text = r[c].ToString();
            foreach (string c in 数值列) ((NumericUpDown)Find("nud" + c)).Value = (decimal)r[c];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbx当事人.Text.Trim() == "" || cbb案由.SelectedValue == null)
            {
                MessageBox.Show("请填写当事人并选择案由！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            案件Row r = EnforceInfo._enforcement.案件.FindBy案件ID(ID);
            // The same lookup as in Load decides between insert and update.
            bool 新案件 = r == null;
            if (新案件)
            {
                r = EnforceInfo._enforcement.案件.New案件Row();
                r.案件ID = ID;
                r.创建时间 = DateTime.Now;
                r.是否显示 = true;
                r.执法机构ID = SysConfigInfo.CurrentOrganID;
                r.部门名称 = SysConfigInfo.CurrentDepartmentInfo.部门;
                r.创建人ID = SysConfigInfo.CurrentUserID;
                r.创建人 = SysConfigInfo.CurrentUser.姓名;
            }
            r.案由ID = (int)cbb案由.SelectedValue;
            r.案由 = cbb案由.Text;
            r.立案日期 = dtp立案日期.Value;
            r.案件状态 = cbb案件状态.Text;
            // The closing date is set only the first time; a date already stored is kept.
            if (r.案件状态 == "已结案" && r.Is结案日期Null()) r.结案日期 = DateTime.Now;
            foreach (string c in 文本列) r[c] = Find("tbx" + c).Text.Trim();
            foreach (string c in 人员列) r[c] = Find("cbb" + c).Text.Trim();
            foreach (string c in 数值列) r[c] = ((NumericUpDown)Find("nud" + c)).Value;
            // The row joins the table only after every field is set.
            if (新案件) EnforceInfo._enforcement.案件.Add案件Row(r);

            // GetChanges passes only the added or modified rows.
            string msg = EnforceInfo._BnsEnforcement.SaveEnforcement((案件DataTable)EnforceInfo._enforcement.案件.GetChanges());
            if (msg != "OK")
            {
                // Rolls back every pending change in the table, which drops a new row again.
                EnforceInfo._enforcement.案件.RejectChanges();
                MessageBox.Show("保存失败！错误原因：" + msg, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Marks rows unchanged so a later GetChanges does not send them again.
            EnforceInfo._enforcement.案件.AcceptChanges();
            DialogResult = DialogResult.OK;
        }
    }
}
