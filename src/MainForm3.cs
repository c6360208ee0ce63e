/*
 * Lists enforcement cases in a grid bound to the default view of the shared 案件 table, and builds
 * the top menus and the side tree from system tables, showing only the functions the current user
 * may use. On Load it fills the status labels, builds three drop-down menus, binds the organ combo
 * box and binds the grid. The query button calls LoadEnforcementList, which builds a condition
 * table, replaces the table's rows and then redoes the per-row decoration in
 * dgvEnf_DataBindingComplete. The workflow labels rebuild the tree and narrow the view with a row
 * filter; tree and menu clicks open dialogs for the selected case or for a template's form class.
 * InitMenu and InitTreeViewMenu both change Sort and RowFilter on the same shared 菜单功能 view, so
 * whichever runs last leaves its filter in place.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using static BLL.EnfService.Enforcement;
using static BLL.WebService.SysConfig;
using Common;
using Enforce.Properties;

namespace Enforce
{
    public partial class MainForm3 : Form
    {
        /// <summary>
        /// Only creates the designer controls; everything that reads SysConfigInfo waits for the
        /// Load event.
        /// </summary>
        public MainForm3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the 案件ID of the selected row, or -1 after an error box when no row is selected;
        /// callers stop on any negative value. MultiSelect is off and selection is full-row, so at
        /// most one row is selected.
        /// </summary>
        private int GetSelectedCaseID()
        {
            if (dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先从案件列表中选择一条案件记录，然后再进行本项功能操作！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
            // Reads the hidden 案件ID column by name, so that column must stay in the grid even
            // though it is not visible.
            return Convert.ToInt32(dgvEnf.SelectedRows[0].Cells["案件ID"].Value);
        }

        private void MainForm3_Load(object sender, EventArgs e)
        {
            Text = $"{ProductName}—示例软件有限公司版权所有(C) 销售负责人：李经理 QQ：000000000 电话：00000000000";
            lbl执法机构.Text = SysConfigInfo.CurrentOrgan.机构名称;
            // Takes the first row of the current-user table as the logged-in user.
            lbl用户.Text = $@"登录人：{SysConfigInfo._currentUser[0].姓名}";
            lbl时间.Text = $@"登录时间：{DateTime.Now.ToString("yyyy年MM月dd日")} {DateTime.Now.ToLongTimeString()}";
            lbl部门.Text = $@"部门名称：{SysConfigInfo.CurrentDepartmentInfo.部门}（编码：{SysConfigInfo.CurrentDepartmentInfo.部门案号前缀}）";

            // These IDs must match the cases in InitMenu's switch; any other ID shows an error and
            // leaves the menu untouched.
            InitMenu(1);
            InitMenu(10);
            InitMenu(8);
            cbb执法机构.DataSource = SysConfigInfo._sysdb.执法机构;
            cbb执法机构.DisplayMember = "机构名称";
            cbb执法机构.ValueMember = "执法机构ID";
            // SelectedValue is set after ValueMember so the current organ is matched by its ID and
            // preselected.
            cbb执法机构.SelectedValue = SysConfigInfo.CurrentOrganID;

            // Binding to the DefaultView means the later Clear/Merge in LoadEnforcementList and
            // the RowFilter set by SetDataList show up in the grid without binding again.
            dgvEnf.DataSource = EnforceInfo._enforcement.案件.DefaultView;
        }

        private void LoadEnforcementList()
        {
            //起始日期  截止日期
            DateTime DtStart = new DateTime(DateTime.Today.Year, 1, 1);//本年度

            // The four radio buttons share one group, so at most one of these branches applies; 全部
            // uses a fixed early start so no case is cut off by date.
            if (radioButton1.Checked) DtStart = DateTime.Today.AddDays(-30);
            if (radioButton2.Checked) DtStart = DateTime.Today.AddDays(-90);
            if (radioButton3.Checked) DtStart = new DateTime(DateTime.Today.Year, 1, 1);
            if (radioButton4.Checked) DtStart = new DateTime(2000, 1, 1);

            // Each condition row holds a SQL fragment, its parameter name and the value as a
            // string; GetEnforcementsByConditions turns them into the query.
            BLL.EnfService.Enforcement.查询条件DataTable dt = new BLL.EnfService.Enforcement.查询条件DataTable();
            dt.Add查询条件Row("创建时间 >= @日期1", "@日期1", DtStart.ToShortDateString());
            // The end bound appends 23:59:59 so cases created at any time today are included.
            dt.Add查询条件Row("创建时间 <= @日期2", "@日期2", DateTime.Today.ToShortDateString() + " 23:59:59");
            // Only cases whose 是否显示 flag is true are loaded.
            dt.Add查询条件Row("是否显示 = @是否显示", "@是否显示", true.ToString());
            if (cbx未结案.Checked)
            {
                dt.Add查询条件Row("案件状态 <> @案件状态", "@案件状态", "已结案");
            }

            人员权限Row thisPower = SysConfigInfo._currentUserRight[0];
            // 全部 and 单位 scope by the organ picked in the combo box; 部门 ignores the combo and uses
            // the login organ plus department; 个人 keeps only cases created by the user. Any other
            // value adds no scope condition.
            switch (thisPower.文书查看权限)
            {
                case "全部":
                case "单位":
                    dt.Add查询条件Row("执法机构ID = @执法机构ID", "@执法机构ID", cbb执法机构.SelectedValue.ToString());
                    break;
                case "部门":
                    dt.Add查询条件Row("执法机构ID = @执法机构ID", "@执法机构ID", SysConfigInfo.CurrentOrganID.ToString());
                    dt.Add查询条件Row("部门名称 = @部门名称", "@部门名称", SysConfigInfo.CurrentDepartmentInfo.部门);
                    break;
                case "个人":
                    dt.Add查询条件Row("创建人ID = @创建人ID", "@创建人ID", SysConfigInfo.CurrentUserID.ToString());
                    break;
            }

            // Clearing first makes the table hold only this query's results; Merge alone would
            // keep rows from earlier queries.
            EnforceInfo._enforcement.案件.Clear();
            EnforceInfo._enforcement.案件.Merge(EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt));
            // Mono's grid raises DataBindingComplete only when its data source is set.
            dgvEnf_DataBindingComplete(dgvEnf, null);
        }

        /// <summary>
        /// Fills one top-level drop-down with a clickable item for each 菜单功能 row of the given menu,
        /// sorted by 排序号. An item is added when the user has a 功能权限 row for that function or the
        /// user's 类别 contains 管理员.
        /// </summary>
        private void InitMenu(int iMenuID)
        {
            ToolStripMenuItem tStripMenuItem;

            switch (iMenuID)
            {
                case 1:
                    tStripMenuItem = Button公共信息;
                    break;
                case 10:
                    tStripMenuItem = Button系统配置;
                    break;
                case 8:
                    tStripMenuItem = Button案件统计;
                    break;
                default:
                    MessageBox.Show("错误的菜单ID！" + iMenuID, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
            }

            SysConfigInfo._sysdb.菜单功能.DefaultView.Sort = "排序号 asc";
            SysConfigInfo._sysdb.菜单功能.DefaultView.RowFilter = "菜单ID = " + iMenuID;
            // Clearing first keeps a repeated call from duplicating items.
            tStripMenuItem.DropDownItems.Clear();
            foreach (DataRowView dr in SysConfigInfo._sysdb.菜单功能.DefaultView)
            {
                菜单功能Row menuFunc = (菜单功能Row)dr.Row;
                功能Row func = SysConfigInfo._sysdb.功能.FindBy功能ID(menuFunc.功能ID);
                // Menu rows whose function is missing are skipped without notice.
                if (func == null) continue;

                ToolStripMenuItem funcBtn = new ToolStripMenuItem();
                funcBtn.Text = func.显示文本;
                // The function ID is stored in Name so item_Click can parse it back into an
                // integer.
                funcBtn.Name = func.功能ID.ToString();
                funcBtn.Click += item_Click;
                功能权限Row right = SysConfigInfo._currentUserFunctions.FindBy人员ID功能ID(SysConfigInfo.CurrentUserID, menuFunc.功能ID);
                if (right != null || SysConfigInfo._currentUser[0].类别.Contains("管理员"))
                {
                    tStripMenuItem.DropDownItems.Add(funcBtn);
                }
            }
        }

        /// <summary>
        /// Looks up the document template for the clicked function in the current document format,
        /// falls back to the default format, then creates the template's form class by reflection
        /// and shows it modally. A missing template and any reflection or cast failure all end in
        /// the same error box.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            int funcID = Convert.ToInt32(((ToolStripMenuItem)sender).Name);
            string funcName = ((ToolStripMenuItem)sender).Text;
            try
            {
                文书模板Row template;

               template = SysConfigInfo._sysdb.文书模板.FindBy功能ID文书格式(funcID, SysConfigInfo._fileformat.ToString());

                if (template == null)
                {
                    template = SysConfigInfo._sysdb.文书模板.FindBy功能ID文书格式(funcID, 执法文书系统文书格式.默认文书格式_Word无专用插件Odt有专用插件.ToString());
                }

                if (template == null) throw new Exception("该功能【" + funcName + "】尚未开发！");

                Type type;
                Assembly ass;
                // Class names starting with SysConfigApp are resolved from SysConfigApp.dll loaded
                // from its path; others go through Type.GetType, which needs a name resolvable
                // from this assembly or an assembly-qualified name.
                if (template.文书类名.StartsWith("SysConfigApp"))
                {
                    ass = Assembly.LoadFrom("SysConfigApp.dll");
                    type = ass.GetType(template.文书类名);
                    ass = Assembly.GetAssembly(type);
                }
                else
                {
                    type = Type.GetType(template.文书类名);
                    ass = Assembly.GetAssembly(type);
                }

                // CreateInstance calls the class's parameterless constructor, and the result must
                // derive from Form for the cast.
                Form frm = (Form)ass.CreateInstance(template.文书类名);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("应用程序调用失常！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds the side tree: a negative ID lists every 系统菜单 row, any other ID only that menu.
        /// Each menu becomes a top node named by its 菜单ID, with one child per function named by its
        /// 功能ID.
        /// </summary>
        private void InitTreeViewMenu(int iMenuID)
        {
            // Both $-joined lists are tested with Contains against 菜单名, so membership is a
            // substring test on this text.
            string notHiddenTreeNode = "$btn帮助$btn关于$btn下载升级$btn案件流程";
            string NoRightButton = "$Button显示可见案件$Button显示隐藏案件$Button设为可见$Button设为隐藏";
            SysConfigInfo._sysdb.系统菜单.DefaultView.Sort = "排序号 asc";
            if (iMenuID < 0)
            {
                SysConfigInfo._sysdb.系统菜单.DefaultView.RowFilter = "";
            }
            else
            {
                SysConfigInfo._sysdb.系统菜单.DefaultView.RowFilter = "菜单ID = " + iMenuID;
            }
            SysConfigInfo._sysdb.菜单功能.DefaultView.Sort = "排序号 asc";

            tvMenu.Nodes.Clear();
            foreach (DataRowView dr in SysConfigInfo._sysdb.系统菜单.DefaultView)
            {
                系统菜单Row menuRow = (系统菜单Row)dr.Row;
                菜单Row menu = SysConfigInfo._sysdb.菜单.FindBy菜单ID(menuRow.菜单ID);
                if (menu == null) continue;

                TreeNode treeNode = new TreeNode();
                treeNode.Text = menu.显示文本;
                treeNode.Name = menu.菜单ID.ToString();
                int nodeIndex = tvMenu.Nodes.Add(treeNode);

                // The function view's filter is reset for each menu; after the loop it stays on
                // the last menu shown.
                SysConfigInfo._sysdb.菜单功能.DefaultView.RowFilter = "菜单ID = " + menu.菜单ID;
                foreach (DataRowView dr2 in SysConfigInfo._sysdb.菜单功能.DefaultView)
                {
                    菜单功能Row menuFunc = (菜单功能Row)dr2.Row;
                    功能Row func = SysConfigInfo._sysdb.功能.FindBy功能ID(menuFunc.功能ID);
                    if (func == null) continue;

                    TreeNode funcNode = new TreeNode();
                    funcNode.Text = func.显示文本;
                    funcNode.Name = func.功能ID.ToString();
                    // Administrators get NoRightButton entries directly; every other node needs a
                    // 功能权限 row, the administrator category, or a name in notHiddenTreeNode.
                    if (SysConfigInfo._currentUser[0].类别.Contains("管理员") && NoRightButton.Contains(func.菜单名))
                    {
                        tvMenu.Nodes[nodeIndex].Nodes.Add(funcNode);
                    }
                    else
                    {
                        功能权限Row right = SysConfigInfo._currentUserFunctions.FindBy人员ID功能ID(SysConfigInfo.CurrentUserID, menuFunc.功能ID);
                        if (right != null || SysConfigInfo._currentUser[0].类别.Contains("管理员") || notHiddenTreeNode.Contains(func.菜单名))
                        {
                            tvMenu.Nodes[nodeIndex].Nodes.Add(funcNode);
                        }
                    }
                }
            }
            tvMenu.ExpandAll();
            // Selects the first top node so the tree has a selection after each rebuild.
            if (tvMenu.Nodes.Count > 0) tvMenu.SelectedNode = tvMenu.Nodes[0];
        }

        /// <summary>
        /// Top-level nodes are headers and do nothing. Nodes named 14, 15 and 17 run the refresh,
        /// details and export handlers; every other function node opens FrmInstruments for the
        /// selected case with the node's function ID.
        /// </summary>
        private void tvMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level == 0) return;
            // Runs before the switch, so every child node name must parse as an integer.
            int thisFuncID = Convert.ToInt32(e.Node.Name);
            string thisFuncName = e.Node.Text;

            try
            {
                switch (e.Node.Name)
                {
                    case "14":
                        btn刷新_Click(null, null);
                        return;
                    case "15":
                        btn案件详情_Click(null, null);
                        return;
                    case "17":
                        Button导出_Click(null, null);
                        return;
                }

                //传入案件ID值
                int iEnforcementID = GetSelectedCaseID();
                if (iEnforcementID < 0) return;

                FrmInstruments frmIns = new FrmInstruments();
                frmIns.EnforcementID = iEnforcementID;
                frmIns.Text = thisFuncName;
                frmIns.FunctionID = thisFuncID;
                frmIns.ShowDialog();
                // Mono's grid rebuilds its rows after a saved case field without raising DataBindingComplete.
                dgvEnf_DataBindingComplete(dgvEnf, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("应用程序调用失常！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button简单退出_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Button退出并取消自动登录_Click(object sender, EventArgs e)
        {
            // Saving persists AutoLogin = false before the form closes.
            Settings.Default.AutoLogin = false;
            Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// Numbers the row headers from 1, colours 已登记 rows, and fills the unbound 附加信息 column
        /// (header 实罚金额) and the hidden instalment columns. Other methods call it directly with
        /// null arguments, and the body never reads its arguments.
        /// </summary>
        private void dgvEnf_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dgvEnf.Rows.Count; i++)
            {
                dgvEnf.Rows[i].HeaderCell.Value = (i + 1).ToString();
                if (dgvEnf["案件状态", i].Value.ToString() == "已登记")
                {
                    dgvEnf.Rows[i].DefaultCellStyle.BackColor = Color.DarkCyan;
                    dgvEnf.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                }
                // Only 处罚代码 1 and 6 get an amount; all other rows get a blank 附加信息 and zeroed
                // instalment fields.
                if (dgvEnf.Rows[i].Cells["处罚代码"].Value.ToString() == "1" || dgvEnf.Rows[i].Cells["处罚代码"].Value.ToString() == "6")
                {
                    // Makes one service call per qualifying row and uses only the first returned
                    // row.
                    同意分期延期缴纳罚款通知书DataTable table032 = EnforceInfo._BnsEnforcement.Load032ByID(Convert.ToInt32(dgvEnf.Rows[i].Cells["案件ID"].Value));
                    if (table032.Count > 0)
                    {
                        // Example: 应罚金额 1000, 减免金额 200 and 未缴纳罚款金额 300 give 1000 − 200 − 300 =
                        // 500.
                        dgvEnf.Rows[i].Cells["附加信息"].Value = Convert.ToInt32(dgvEnf.Rows[i].Cells["应罚金额"].Value) - Convert.ToInt32(dgvEnf.Rows[i].Cells["减免金额"].Value) - table032[0].未缴纳罚款金额;
                        dgvEnf.Rows[i].Cells["分期未缴纳罚款"].Value = table032[0].未缴纳罚款金额;
                        dgvEnf.Rows[i].Cells["首次分期缴纳金额"].Value = table032[0].本期缴款金额;
                        dgvEnf.Rows[i].Cells["首次分期减免金额"].Value = table032[0].减免金额;
                        dgvEnf.Rows[i].Cells["首次分期减免人"].Value = table032[0].减免人;
                    }
                    else
                    {
                        // Without an instalment record, the same row would show 1000 − 200 = 800.
                        dgvEnf.Rows[i].Cells["附加信息"].Value = Convert.ToInt32(dgvEnf.Rows[i].Cells["应罚金额"].Value) - Convert.ToInt32(dgvEnf.Rows[i].Cells["减免金额"].Value);
                        dgvEnf.Rows[i].Cells["分期未缴纳罚款"].Value = 0;
                        dgvEnf.Rows[i].Cells["首次分期缴纳金额"].Value = 0;
                        dgvEnf.Rows[i].Cells["首次分期减免金额"].Value = 0;
                        dgvEnf.Rows[i].Cells["首次分期减免人"].Value = "";
                    }
                }
                else
                {
                    dgvEnf.Rows[i].Cells["附加信息"].Value = "";
                    dgvEnf.Rows[i].Cells["分期未缴纳罚款"].Value = 0;
                    dgvEnf.Rows[i].Cells["首次分期缴纳金额"].Value = 0;
                    dgvEnf.Rows[i].Cells["首次分期减免金额"].Value = 0;
                    dgvEnf.Rows[i].Cells["首次分期减免人"].Value = "";
                }
                // The receipt number column is blanked on every pass.
                dgvEnf.Rows[i].Cells["票据编号"].Value = "";
            }
        }

        private void btn刷新_Click(object sender, EventArgs e)
        {
            try
            {
                LoadEnforcementList();
                MessageBox.Show("案件列表刷新完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception x)
            {
                MessageBox.Show("案件列表刷新失败，请稍后再试！" + x.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the case dialog with function ID 208, disposes it after it closes, then redoes the
        /// row decoration in case the dialog changed case fields.
        /// </summary>
        private void btn案件详情_Click(object sender, EventArgs e)
        {
            int iEnforcementID = GetSelectedCaseID();
            if (iEnforcementID < 0) return;
            //传入案件ID值
            FrmInstruments frmIns = new FrmInstruments();
            frmIns.EnforcementID = iEnforcementID;
            frmIns.Text = "案件详情";
            frmIns.FunctionID = 208;
            frmIns.ShowDialog();
            frmIns.Dispose();
            dgvEnf_DataBindingComplete(dgvEnf, null);
        }

        private void Button导出_Click(object sender, EventArgs e)
        {
            //开始导出用excel
            if (EnforceInfo._enforcement.案件.Count == 0)
            {
                MessageBox.Show("没有案件信息需要打印！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;


            string ExcelPath = saveFileDialog1.FileName;

            try
            {
                // Copies the template workbook over the chosen path, overwriting any existing
                // file; ExportToExcel then writes the grid into that copy.
                File.Copy(Application.StartupPath + "\\模板\\000_案件列表.xls", ExcelPath, true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string msg = EnforceInfo.ExportToExcel(dgvEnf, ExcelPath);
            // ExportToExcel reports success with the exact string "OK"; any other string is shown
            // as the error.
            if (msg == "OK")
                MessageBox.Show("成功导出案件信息列表！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(msg, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void dgvEnf_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative row index is a header double-click, which is ignored.
            if (e.RowIndex < 0) return;
            btn案件详情_Click(sender, e);
        }

        private void btn案件流程_Click(object sender, EventArgs e)
        {
            // Process.Start on a file path opens it with the program associated with its
            // extension.
            Process.Start(Application.StartupPath + "\\模板\\100_流程图.jpg");
        }

        /// <summary>
        /// Narrows the grid to one 案件状态 without querying again; an empty string removes the filter.
        /// Decoration runs again because the visible rows change.
        /// </summary>
        private void SetDataList(string strState)
        {
            if (strState == "")
            {
                EnforceInfo._enforcement.案件.DefaultView.RowFilter = "";
            }
            else
            {
                EnforceInfo._enforcement.案件.DefaultView.RowFilter = "案件状态 = '" + strState + "'";
            }
            dgvEnf_DataBindingComplete(dgvEnf, null);
        }
        private void lbl案件管理_Click(object sender, EventArgs e)
        {
            // Each workflow label rebuilds the tree for its menu ID and filters cases to the
            // matching stage name, taken from the 案件环节 enum's ToString.
            InitTreeViewMenu(30);
            SetDataList("");
        }

        private void lbl立案审核_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(61);
            SetDataList(案件环节.州法制科处罚决定审核.ToString());
        }
        private void lbl立案审批_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(62);
            SetDataList(案件环节.州局处罚决定审批.ToString());
        }

        private void btn关于_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        private void btn帮助_Click(object sender, EventArgs e)
        {
            try
            {
                // A relative path, so it is resolved against the process's current working
                // directory.
                Process.Start("交通行政执法文书制作系统使用说明.pdf");
            }
            catch (Exception x)
            {
                MessageBox.Show("无法打开PDF格式的帮助文档，请确认您电脑上已安装了相应软件！其他信息：" + x.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tvOrgan_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node != null)
            {
                // Reloads the case list whenever a node is clicked.
                LoadEnforcementList();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            LoadEnforcementList();
        }
    }
}
