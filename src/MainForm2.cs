/*
 * Main window of the case-handling program. It loads cases into the shared 案件 table, using the
 * chosen time span, enforcement organ and the user's viewing right, and shows them in dgvEnf
 * through the table's DefaultView. Clicking a workflow-stage label rebuilds tvMenu for that
 * stage's menu ID and filters the view to one case state. Clicking a tree leaf either runs a
 * built-in handler picked by function ID or opens FrmInstruments for the selected case. The
 * menu-strip dropdowns are built from 菜单功能 rows and open forms by reflection. After loads, filters
 * and dialogs, dgvEnf_DataBindingComplete is called directly to renumber rows and refill the
 * computed columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using BLL.WebService;
using Enforce.Properties;

namespace Enforce
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// The grid is bound in MainForm2_Load to 案件.DefaultView. Its selected row is the source of
        /// the case ID for every case-level action.
        /// </summary>
        DataGridView dgvEnf;

        public MainForm2()
        {
            // This only builds the controls. Data binding, menus and status text wait until the
            // Load event runs MainForm2_Load.
            InitializeComponent();
        }

        private StatusStrip statusStrip1;


        private ToolStripStatusLabel lbl执法机构;
        private ToolStripStatusLabel lbl用户;
        private ToolStripStatusLabel lbl时间;
        private SaveFileDialog saveFileDialog1;
        private TreeView tvMenu;
        private PictureBox pictureBox1;
        private Label lbl立案审核;
        private Label lbl提交执行审核;
        private Label lbl案情处理;
        private Label lbl执行审核;
        private Label lbl执行审批;
        private Label lbl执行完结;
        private Label lbl案件管理;
        private Label lbl调查取证;
        private Label lbl提交立案审核;
        private Label lbl立案审批;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 系统ToolStripMenuItem;
        private ToolStripMenuItem Button简单退出;
        private ToolStripMenuItem Button退出并取消自动登录;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem btn案件流程;
        private ToolStripMenuItem Button公共信息;
        private ToolStripMenuItem Button系统配置;
        private ToolStripMenuItem Button案件统计;
        private Label lbl提交结案审核;
        private Label lbl结案审核;
        private Label lbl结案审批;
        private ToolStripStatusLabel lbl部门;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Common.baseComboBox cbb执法机构;
        private CheckBox cbx未结案;
        private Button button1;
        private GroupBox groupBox1;
        private DataGridViewTextBoxColumn 立案日期;
        private DataGridViewTextBoxColumn 部门名称;
        private DataGridViewTextBoxColumn 案件状态;
        private DataGridViewTextBoxColumn 案由;
        private DataGridViewTextBoxColumn 当事人;
        private DataGridViewTextBoxColumn 违章车号;
        private DataGridViewTextBoxColumn 应罚金额;
        private DataGridViewTextBoxColumn 附加信息;
        private DataGridViewTextBoxColumn 结案日期;
        private DataGridViewTextBoxColumn 案件ID;
        private DataGridViewTextBoxColumn 执法机构ID;
        private DataGridViewTextBoxColumn 执法机关;
        private DataGridViewTextBoxColumn 违章车型;
        private DataGridViewTextBoxColumn 适用程序;
        private DataGridViewTextBoxColumn 案由ID;
        private DataGridViewTextBoxColumn 当事人地址;
        private DataGridViewTextBoxColumn 当事人联系电话;
        private DataGridViewTextBoxColumn 当事人性别;
        private DataGridViewTextBoxColumn 当事人年龄;
        private DataGridViewTextBoxColumn 当事人身份证号;
        private DataGridViewTextBoxColumn 当事人法定代表人;
        private DataGridViewTextBoxColumn 当事人类别;
        private DataGridViewTextBoxColumn 执法人1姓名;
        private DataGridViewTextBoxColumn 执法人1证件号;
        private DataGridViewTextBoxColumn 执法人2姓名;
        private DataGridViewTextBoxColumn 执法人2证件号;
        private DataGridViewTextBoxColumn 创建人ID;
        private DataGridViewTextBoxColumn 创建人;
        private DataGridViewTextBoxColumn 创建时间;
        private DataGridViewCheckBoxColumn 是否显示;
        private DataGridViewTextBoxColumn 分期未缴纳罚款;
        private DataGridViewTextBoxColumn 首次分期缴纳金额;
        private DataGridViewTextBoxColumn 首次分期减免金额;
        private DataGridViewTextBoxColumn 首次分期减免人;
        private DataGridViewTextBoxColumn 票据编号;
        /// <summary>
        /// 获取在当天案件列表中选择的案件ID。如果没有选择，则返回-1
        /// </summary>
        /// <returns></returns>
        int GetSelectedCaseID()
        {
            //未先从案件列表中选择一条案件记录
            if (dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先从案件列表中选择一条案件记录，然后再进行本项功能操作！",
                    "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // -1 is the sentinel that callers test with cid < 0. The error message has already
                // been shown here, so callers simply return.
                return -1;
            }

            // The designer sets MultiSelect to false and FullRowSelect, so SelectedRows[0] is the
            // one chosen row. The ID is read by column name from the hidden 案件ID column.
            return Convert.ToInt32(dgvEnf.SelectedRows[0].Cells["案件ID"].Value);
        }

        #region Button

        /// <summary>
        /// Registers a new case. Tree node "10" calls this with null arguments, and the arguments
        /// are not used. The create right is checked before any dialog opens.
        /// </summary>
        private void Button立案_Click(object sender, EventArgs e)
        {
            if (!SysConfigInfo.CanCreate())
            {
                MessageBox.Show("你没有文书创建权限！", "出错提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FrmEnforceInfo frm = new FrmEnforceInfo();
            // The new case's ID comes from the config service counter, keyed by the 案件 table's
            // name. FrmEnforceInfo treats it as the record to fill in.
            frm.ID = SysConfigInfo._BnsSysConfig.GetCounter(EnforceInfo._enforcement.案件.TableName);
            frm.Text = "立案";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Mono's grid rebuilds its rows after a change without raising DataBindingComplete.
                dgvEnf_DataBindingComplete(dgvEnf, null);
                //选中最后一行
                int i = dgvEnf.RowCount;
                // This relies on the registered case having been added to the bound table, so that
                // it shows as the last grid row once the dialog returns OK, unless a stage filter
                // hides every row.
                if (i > 0)
                {
                    dgvEnf.Rows[i - 1].Selected = true;
                    // Setting CurrentCell as well moves the grid's current row onto the selected
                    // one, so keyboard focus and selection agree. Cells[0] is the 立案日期 column,
                    // which is visible.
                    dgvEnf.CurrentCell = dgvEnf.Rows[i - 1].Cells[0];
                }
            }
        }

        private void Button查询_Click(object sender, EventArgs e)
        {
            // Opens a modal query dialog. The grid is not reloaded afterwards.
            FrmQuery f = new FrmQuery();
            f.ShowDialog();
        }

        private void Button删除_Click(object sender, EventArgs e)
        {
            // The delete runs in this order: selection, edit right, confirmation, receipt check, a
            // local row delete, then sending only the changes to the service. After that the
            // change is accepted or rolled back.
            int cid = GetSelectedCaseID();
            if (cid < 0) return;

            if (!SysConfigInfo.CanEdit(cid))
            {
                MessageBox.Show("您没有编辑本案件文书的权限，不能删除案件记录！", "出错提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (
                MessageBox.Show("如果删除案件信息，则与该案件关联的所有文书都会一并删除！请确认是否真的要删除？", "请确认",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // Clearing before Merge makes the count below reflect only this case's receipts, not
            // rows left over from an earlier case.
            EnforceInfo._enforcement.非税收入专用收据.Clear();
            EnforceInfo._enforcement.非税收入专用收据.Merge(EnforceInfo._BnsEnforcement.Load097ByID(cid));
            // A case that already has non-tax receipt rows needs a second confirmation. Answering
            // No leaves everything untouched.
            if (EnforceInfo._enforcement.非税收入专用收据.Count > 0)
            {
                if (
                    MessageBox.Show("该案件已经保存非税收入专用票据信息！请确认是否真的要删除？", "请确认",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                    DialogResult.No)
                    return;
            }

            // Delete only marks the row as Deleted. GetChanges on the next line then returns a
            // table of the pending changes, which includes this deletion.
            EnforceInfo._enforcement.案件.FindBy案件ID(cid).Delete();

            string msg = EnforceInfo._BnsEnforcement.SaveEnforcement(
                (BLL.EnfService.Enforcement.案件DataTable)EnforceInfo._enforcement.案件.GetChanges());
            // The service returns "OK" on success and the error text otherwise. RejectChanges
            // restores the row locally, so the grid still matches the server.
            if (msg != "OK")
            {
                EnforceInfo._enforcement.案件.RejectChanges();
                MessageBox.Show("删除失败！错误原因：" + msg, "出错提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // AcceptChanges drops the deleted row for good, so a later GetChanges will not send it
            // again.
            EnforceInfo._enforcement.案件.AcceptChanges();
            // Re-run so row numbers close the gap left by the removed row.
            dgvEnf_DataBindingComplete(dgvEnf, null);
        }

        private void MainForm2_Load(object sender, EventArgs e)
        {
            Text = string.Format("{0}—{1}", ProductName, "某某软件有限公司版权所有(C) 销售负责人：王经理 QQ：100000000 电话：00000000000");

            #region 状态栏

            // The four status labels show the organ, the login user, the login time and the
            // department with its case-number prefix. Each is read once here and is not refreshed
            // later.
            lbl执法机构.Text = SysConfigInfo.CurrentOrgan.机构名称;
            // _currentUser[0] is taken as the logged-in user here and in both menu builders.
            lbl用户.Text = string.Format("登录人：{0}", SysConfigInfo._currentUser[0].姓名);
            lbl时间.Text = string.Format("登录时间：{0} {1}", DateTime.Now.ToString("yyyy年MM月dd日"), DateTime.Now.ToLongTimeString());
            lbl部门.Text = string.Format("部门名称：{0}（编码：{1}）", SysConfigInfo.CurrentDepartmentInfo.部门,
                SysConfigInfo.CurrentDepartmentInfo.部门案号前缀);

            #endregion

            #region 菜单

            // Only IDs 1, 10 and 8 map to a top-level item in InitMenu. Any other ID shows an
            // error and builds nothing.
            InitMenu(1);
            InitMenu(10);
            InitMenu(8);

            #endregion

            cbb执法机构.DataSource = SysConfigInfo._sysdb.执法机构;
            cbb执法机构.DisplayMember = "机构名称";
            cbb执法机构.ValueMember = "执法机构ID";
            // SelectedValue is set after ValueMember, so the match is made by 执法机构ID.
            // LoadEnforcementList reads this value for users with the 全部 or 单位 right.
            cbb执法机构.SelectedValue = SysConfigInfo.CurrentOrganID;

            // Binding to DefaultView rather than to the table lets SetDataList hide rows by stage
            // through RowFilter, without reloading from the service.
            dgvEnf.DataSource = EnforceInfo._enforcement.案件.DefaultView;
        }

        private void LoadEnforcementList()
        {
            // The default start is 1 January of the current year. This matches radioButton3, which
            // the designer checks, and stays in force if no radio is checked.
            DateTime date = new DateTime(DateTime.Today.Year, 1, 1);
            if (radioButton1.Checked) date = DateTime.Today.AddDays(-30);
            if (radioButton2.Checked) date = DateTime.Today.AddDays(-90);
            if (radioButton3.Checked) date = new DateTime(DateTime.Today.Year, 1, 1);
            // "全部" reaches back to a fixed early start date rather than dropping the date
            // condition.
            if (radioButton4.Checked) date = new DateTime(2000, 1, 1);
            BLL.EnfService.Enforcement.查询条件DataTable dt = new BLL.EnfService.Enforcement.查询条件DataTable();
            // Each condition row holds the SQL fragment, the parameter name and the value as a
            // string. Dates go out in the current culture's short date format.
            dt.Add查询条件Row("创建时间 >= @日期1", "@日期1", date.ToShortDateString());
            // Appending 23:59:59 makes the upper bound cover the whole of today. For example, with
            // 最近90天 checked, the range runs from today minus 90 days to the last second of today.
            dt.Add查询条件Row("创建时间 <= @日期2", "@日期2", DateTime.Today.ToShortDateString() + " 23:59:59");
            // Only rows flagged 是否显示 are listed. Button设为可见或隐藏_Click changes that flag and then
            // reloads.
            dt.Add查询条件Row("是否显示 = @是否显示", "@是否显示", "TRUE");
            // When the box is checked, cases in state 已结案 are excluded. The designer checks it by
            // default.
            if (cbx未结案.Checked)
            {
                dt.Add查询条件Row("案件状态 <> @案件状态", "@案件状态", "已结案");
            }

            BLL.WebService.SysConfig.人员权限Row userRight = SysConfigInfo._currentUserRight[0];
            // The first rights row decides the scope. 全部 and 单位 use the organ picked in the combo.
            // 部门 forces the login organ and department, and 个人 limits the list to cases the user
            // created. Any other value adds no scope condition.
            switch (userRight.文书查看权限)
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

            // Clear then Merge replaces the whole list. Any RowFilter set by SetDataList stays on
            // DefaultView, so a stage filter still applies to the reloaded rows.
            EnforceInfo._enforcement.案件.Clear();
            EnforceInfo._enforcement.案件.Merge(EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt));
            // Mono's grid raises DataBindingComplete only when its data source is set.
            dgvEnf_DataBindingComplete(dgvEnf, null);
        }

        /// <summary>
        /// Fills one menu-strip dropdown with that menu's functions, sorted by 排序号. An item is kept
        /// if the user has a 功能权限 row for it or the user is an administrator.
        /// </summary>
        private void InitMenu(int iMenuID)
        {
            ToolStripMenuItem topmenu = null;

            switch (iMenuID)
            {
                case 1:
                    topmenu = Button公共信息;
                    break;
                case 10:
                    topmenu = Button系统配置;
                    break;
                case 8:
                    topmenu = Button案件统计;
                    break;
                default:
                    MessageBox.Show("错误的菜单ID！" + iMenuID, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
            }

            //对菜单进行排序
            SysConfigInfo._sysdb.菜单功能.DefaultView.Sort = "排序号 asc";
            //过滤菜单栏
            SysConfigInfo._sysdb.菜单功能.DefaultView.RowFilter = "菜单ID = " + iMenuID;
            // Clearing first keeps a repeat call from doubling the items.
            topmenu.DropDownItems.Clear();
            // The sort and filter are set on the shared 菜单功能 view, which InitTreeViewMenu also
            // changes. Both methods therefore set them right before they iterate.
            foreach (DataRowView dv1 in SysConfigInfo._sysdb.菜单功能.DefaultView)
            {
                BLL.WebService.SysConfig.菜单功能Row menuFunc = (BLL.WebService.SysConfig.菜单功能Row)dv1.Row;
                BLL.WebService.SysConfig.功能Row func = SysConfigInfo._sysdb.功能.FindBy功能ID(menuFunc.功能ID);
                // A menu link whose function row is missing is skipped without a message.
                if (func == null)
                {
                    continue;
                }

                ToolStripMenuItem button = new ToolStripMenuItem();
                button.Text = func.显示文本;
                // Name carries the function ID as text, and item_Click parses it back.
                button.Name = func.功能ID.ToString();
                button.Click += item_Click;
                BLL.WebService.SysConfig.功能权限Row right = SysConfigInfo._currentUserFunctions.FindBy人员ID功能ID(SysConfigInfo.CurrentUserID, menuFunc.功能ID);
                // 类别 is tested with Contains, so any category text that includes "管理员" counts as
                // an administrator.
                if (right != null || SysConfigInfo._currentUser[0].类别.Contains("管理员"))
                {
                    topmenu.DropDownItems.Add(button);
                }
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            // Name was set from 功能ID in InitMenu, so it parses as an integer.
            int iFunction = Convert.ToInt32(((ToolStripMenuItem)sender).Name);
            string funcText = ((ToolStripMenuItem)sender).Text;
            try
            {
                // The template is looked up first for the configured document format. If none
                // exists, the default-format template for the same function is used.
                BLL.WebService.SysConfig.文书模板Row template = SysConfigInfo._sysdb.文书模板.FindBy功能ID文书格式(iFunction,
                    SysConfigInfo._fileformat.ToString());
                if (template == null)
                {
                    template = SysConfigInfo._sysdb.文书模板.FindBy功能ID文书格式(iFunction,
                        执法文书系统文书格式.默认文书格式_Word无专用插件Odt有专用插件.ToString());
                }

                if (template == null)
                {
                    // This throw reaches the catch below, which reports the function as not yet
                    // available.
                    throw new Exception("该功能【" + funcText + "】尚未开发！");
                }

                System.Type type;
                System.Reflection.Assembly assembly;
                // Class names beginning with SysConfigApp are loaded from SysConfigApp.dll. Others
                // are resolved with Type.GetType, which searches only the calling assembly and
                // mscorlib unless the name is assembly-qualified.
                if (template.文书类名.StartsWith("SysConfigApp"))
                {
                    //该程序集已经在引用项目中做了相应的程序集引用，但是该dll库是存放在解决方案的bin目录，那么该dll库可以通过以下方式读取
                    assembly = System.Reflection.Assembly.LoadFrom("SysConfigApp.dll");
                    type = assembly.GetType(template.文书类名);
                    assembly = System.Reflection.Assembly.GetAssembly(type);
                }
                else
                {
                    type = System.Type.GetType(template.文书类名);
                    assembly = System.Reflection.Assembly.GetAssembly(type);
                }

                //将程序集中的窗体对象实例化
                Form form = (Form)assembly.CreateInstance(template.文书类名);
                // CreateInstance calls the parameterless constructor, and the result is cast to
                // Form and shown modally. A missing type or a non-Form class makes this block
                // throw, and the error is reported below.
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                // Every failure in the block, from lookup, reflection or the dialog itself, ends
                // here as one message.
                MessageBox.Show("应用程序调用失常！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Rebuilds tvMenu with one top node per matching 系统菜单 row and one child node per permitted
        /// function. A negative iMenuID lists every menu. Node Name values are the IDs that
        /// tvMenu_NodeMouseClick switches on.
        /// </summary>
        private void InitTreeViewMenu(int iMenuID)
        {
            // Menu names in these $-joined lists are matched with Contains, which is a substring
            // test. Entries in shownToAll are shown to every user regardless of rights.
            string shownToAll = "$btn帮助$btn关于$btn下载升级$btn案件流程";
            string shownToAdmin = "$Button显示可见案件$Button显示隐藏案件$Button设为可见$Button设为隐藏";

            SysConfigInfo._sysdb.系统菜单.DefaultView.Sort = "排序号 asc";
            if (iMenuID < 0)
            {
                SysConfigInfo._sysdb.系统菜单.DefaultView.RowFilter = ""; //显示所有菜单
            }
            else
            {
                SysConfigInfo._sysdb.系统菜单.DefaultView.RowFilter = "菜单ID = " + iMenuID;
            }

            SysConfigInfo._sysdb.菜单功能.DefaultView.Sort = "排序号 asc";
            // Old nodes are removed so that switching stages replaces the tree instead of
            // appending to it.
            tvMenu.Nodes.Clear();
            foreach (DataRowView dv1 in SysConfigInfo._sysdb.系统菜单.DefaultView)
            {
                BLL.WebService.SysConfig.系统菜单Row sysMenu = (BLL.WebService.SysConfig.系统菜单Row)dv1.Row;
                BLL.WebService.SysConfig.菜单Row menu = SysConfigInfo._sysdb.菜单.FindBy菜单ID(sysMenu.菜单ID);
                if (menu != null)
                {
                    TreeNode menuNode = new TreeNode();
                    menuNode.Text = menu.显示文本;
                    menuNode.Name = menu.菜单ID.ToString();
                    // The index returned by Add is kept so that child nodes go under this menu's
                    // node.
                    int nodeIndex = tvMenu.Nodes.Add(menuNode);
                    //使用菜单的主键查找功能列表
                    SysConfigInfo._sysdb.菜单功能.DefaultView.RowFilter = "菜单ID = " + menu.菜单ID;

                    // The inner filter is reset for each menu, which leaves the 菜单功能 view filtered
                    // to the last menu afterwards.
                    foreach (DataRowView dv in SysConfigInfo._sysdb.菜单功能.DefaultView)
                    {
                        BLL.WebService.SysConfig.菜单功能Row menuFunc = (BLL.WebService.SysConfig.菜单功能Row)dv.Row;
                        BLL.WebService.SysConfig.功能Row func = SysConfigInfo._sysdb.功能.FindBy功能ID(menuFunc.功能ID);
                        if (func != null)
                        {
                            TreeNode funcNode = new TreeNode();
                            funcNode.Text = func.显示文本;
                            funcNode.Name = func.功能ID.ToString();
                            // An administrator passes both branches, so they see every function
                            // with a 功能 row. Other users need a rights row, or a 菜单名 found in
                            // shownToAll.
                            if (SysConfigInfo._currentUser[0].类别.Contains("管理员") && shownToAdmin.Contains(func.菜单名))
                            {
                                tvMenu.Nodes[nodeIndex].Nodes.Add(funcNode);
                            }
                            else
                            {
                                BLL.WebService.SysConfig.功能权限Row right =
                                    SysConfigInfo._currentUserFunctions.FindBy人员ID功能ID(SysConfigInfo.CurrentUserID, menuFunc.功能ID);
                                if ((right != null || SysConfigInfo._currentUser[0].类别.Contains("管理员")) || shownToAll.Contains(func.菜单名))
                                {
                                    tvMenu.Nodes[nodeIndex].Nodes.Add(funcNode);
                                }
                            }
                        }
                    }
                }
            }

            // The tree is fully expanded and its first node selected, so all leaves are visible at
            // once.
            tvMenu.ExpandAll();
            if (tvMenu.Nodes.Count > 0) tvMenu.SelectedNode = tvMenu.Nodes[0];
        }

        private void Button编辑_Click(object sender, EventArgs e)
        {
            int cid = GetSelectedCaseID();
            if (cid < 0) return;

            // The edit right is checked per case before the dialog opens.
            if (!SysConfigInfo.CanEdit(cid))
            {
                MessageBox.Show("您没有编辑本案件文书的权限！", "出错提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FrmEnforceInfo frm = new FrmEnforceInfo();
            frm.ID = cid;
            frm.Text = "编辑案件信息";
            frm.ShowDialog();
            // This runs whatever the dialog result, so row colours and computed columns reflect
            // any saved change.
            dgvEnf_DataBindingComplete(dgvEnf, null);
        }

        #endregion

        /// <summary>
        ///     这里的菜单功能进行扩展，在InitTreeViewMenu方法中添加构造菜单栏的处理，
        ///     首先在菜单功能表中增加功能树的模块
        ///     最后建立对应菜单栏的窗体，并使用switch处理菜单ID转到对应窗体的代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Level 0 nodes are the menu headers built in InitTreeViewMenu. Only function leaves
            // act.
            if (e.Node.Level == 0) return; //此为父节点

            // The node Name is the function ID. A non-numeric Name throws here, and the catch
            // below reports it.
            int iFunction = Convert.ToInt32(e.Node.Name);
            string funcText = e.Node.Text;
            try
            {
                // The function IDs listed here run built-in handlers. Every other ID opens
                // FrmInstruments for the selected case, using that ID and the node's text as the
                // title.
                switch (e.Node.Name)
                {
                    case "10": //新案件登记
                        Button立案_Click(null, null);
                        break;
                    case "11": //编辑案件信息
                        Button编辑_Click(null, null);
                        break;
                    case "12": //删除案件信息
                        Button删除_Click(null, null);
                        break;
                    case "14": //刷新列表
                        btn刷新_Click(null, null);
                        break;
                    case "15": //案件详情
                        btn案件详情_Click(null, null);
                        break;
                    case "17": //导出案件信息列表
                        Button导出_Click(null, null);
                        break;
                    case "18": //查询
                        Button查询_Click(null, null);
                        break;
                    case "21": //设为可见和不可见
                        Button设为可见或隐藏_Click(null, null);
                        break;
                    default:
                        int cid = GetSelectedCaseID();
                        if (cid < 0) return;

                        FrmInstruments frm = new FrmInstruments();
                        frm.EnforcementID = cid;
                        frm.Text = funcText;
                        frm.FunctionID = iFunction;
                        frm.ShowDialog();
                        // The grid is refreshed after the dialog, because a document may have
                        // changed the case state.
                        dgvEnf_DataBindingComplete(dgvEnf, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("应用程序调用失常！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        ///     导出选定的案件，导出到Excel表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button导出_Click(object sender, EventArgs e)
        {
            // The count covers the whole 案件 table, not just the rows left visible by a stage
            // filter.
            if (EnforceInfo._enforcement.案件.Count == 0)
            {
                MessageBox.Show("没有案件信息需要打印！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            string fileName = saveFileDialog1.FileName;

            try
            {
                // The chosen path is overwritten with a copy of the Excel template. ExportToExcel
                // then writes the grid into that copy.
                File.Copy(Application.StartupPath + "\\模板\\000_案件列表.xls", fileName, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // As with SaveEnforcement, "OK" means success and any other text is the error to show.
            string msg = EnforceInfo.ExportToExcel(dgvEnf, fileName);
            if (msg == "OK")
                MessageBox.Show("成功导出案件信息列表！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(msg, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void Button简单退出_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Button退出并取消自动登录_Click(object sender, EventArgs e)
        {
            // Auto-login is switched off and saved to user settings before the window closes.
            Settings.Default.AutoLogin = false;
            Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// This runs both as the grid event and as a direct call with a null e, and e is never
        /// read. It sets row numbers, colours 已登记 rows, and fills the computed columns. Those
        /// columns have no DataPropertyName in the designer, so their values live only in the grid
        /// and are lost whenever rows are rebuilt.
        /// </summary>
        private void dgvEnf_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int k = 0; k < dgvEnf.Rows.Count; k++)
            {
                // Row headers show 1-based numbers, which is why the designer sizes the header
                // width to the displayed headers.
                dgvEnf.Rows[k].HeaderCell.Value = (k + 1).ToString();
                if (dgvEnf["案件状态", k].Value.ToString() == "已登记")
                {
                    dgvEnf.Rows[k].DefaultCellStyle.BackColor = Color.DarkCyan;
                    dgvEnf.Rows[k].DefaultCellStyle.ForeColor = Color.White;
                }

                // For 处罚代码 "1" or "6", one service call per row fetches the installment notice for
                // that case.
                if (dgvEnf.Rows[k].Cells["处罚代码"].Value.ToString() == "1" || dgvEnf.Rows[k].Cells["处罚代码"].Value.ToString() == "6")
                {
                    BLL.EnfService.Enforcement.同意分期延期缴纳罚款通知书DataTable dt =
                        EnforceInfo._BnsEnforcement.Load032ByID(Convert.ToInt32(dgvEnf.Rows[k].Cells["案件ID"].Value));

                    if (dt.Count > 0)
                    {
                        // The first notice row is used. For example, with 应罚金额 1000, 减免金额 200 and
                        // 未缴纳罚款金额 300, the value is 1000 - 200 - 300 = 500, which appears under
                        // the header 实罚金额.
                        dgvEnf.Rows[k].Cells["附加信息"].Value = Convert.ToInt32(dgvEnf.Rows[k].Cells["应罚金额"].Value) - Convert.ToInt32(dgvEnf.Rows[k].Cells["减免金额"].Value) - dt[0].未缴纳罚款金额;
                        dgvEnf.Rows[k].Cells["分期未缴纳罚款"].Value = dt[0].未缴纳罚款金额;
                        dgvEnf.Rows[k].Cells["首次分期缴纳金额"].Value = dt[0].本期缴款金额;
                        dgvEnf.Rows[k].Cells["首次分期减免金额"].Value = dt[0].减免金额;
                        dgvEnf.Rows[k].Cells["首次分期减免人"].Value = dt[0].减免人;
                    }
                    else
                    {
                        // With no notice, nothing is outstanding, so 1000 - 200 gives 800 and the
                        // installment columns are set to zero.
                        dgvEnf.Rows[k].Cells["附加信息"].Value = Convert.ToInt32(dgvEnf.Rows[k].Cells["应罚金额"].Value) - Convert.ToInt32(dgvEnf.Rows[k].Cells["减免金额"].Value);
                        dgvEnf.Rows[k].Cells["分期未缴纳罚款"].Value = 0;
                        dgvEnf.Rows[k].Cells["首次分期缴纳金额"].Value = 0;
                        dgvEnf.Rows[k].Cells["首次分期减免金额"].Value = 0;
                        dgvEnf.Rows[k].Cells["首次分期减免人"].Value = "";
                    }
                }
                else
                {
                    // Other penalty codes leave the 实罚金额 column blank.
                    dgvEnf.Rows[k].Cells["附加信息"].Value = "";
                    dgvEnf.Rows[k].Cells["分期未缴纳罚款"].Value = 0;
                    dgvEnf.Rows[k].Cells["首次分期缴纳金额"].Value = 0;
                    dgvEnf.Rows[k].Cells["首次分期减免金额"].Value = 0;
                    dgvEnf.Rows[k].Cells["首次分期减免人"].Value = "";
                }

                // 票据编号 is reset to an empty string on every pass.
                dgvEnf.Rows[k].Cells["票据编号"].Value = "";
            }
        }

        private void btn案件详情_Click(object sender, EventArgs e)
        {
            int cid = GetSelectedCaseID();
            if (cid < 0) return;

            FrmInstruments frm = new FrmInstruments();
            frm.EnforcementID = cid;
            frm.Text = "案件详情";
            // 208 is the function ID passed to FrmInstruments for the case-detail view.
            frm.FunctionID = 208;
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
            dgvEnf_DataBindingComplete(dgvEnf, null);
        }

        private void dgvEnf_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index of -1 is the header row, which opens nothing.
            if (e.RowIndex < 0) return;
            btn案件详情_Click(sender, e);
        }

        private void btn刷新_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the query or the service are caught and shown. A successful reload
                // is confirmed with a message.
                LoadEnforcementList();
                MessageBox.Show("案件列表刷新完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("案件列表刷新失败，请稍后再试！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Button设为可见或隐藏_Click(object sender, EventArgs e)
        {
            FrmEnforceVisible f = new FrmEnforceVisible();
            f.ShowDialog();
            // The list is reloaded from the service, because visibility is one of the query
            // conditions.
            LoadEnforcementList();
        }

        private void btn案件流程_Click(object sender, EventArgs e)
        {
            // The shell opens the flowchart image with the program associated with its file type.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\模板\\100_流程图.jpg");
        }

        /// <summary>
        /// The 案件管理 label loads tree menu 31 and removes any stage filter, so every loaded case
        /// shows.
        /// </summary>
        private void lbl新案件登记_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(31);
            SetDataList("");
        }

        /// <summary>
        /// 设置两个列表显示数据
        /// </summary>
        /// <param name="strState">案件状态</param>
        private void SetDataList(string strState)
        {
            // An empty state clears the filter. Otherwise the view keeps only rows whose 案件状态
            // equals the quoted text.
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
        /// <summary>
        /// Each stage label loads its own tree menu ID and filters the list to one 案件环节 state. For
        /// example, 调查取证 uses menu 34 and shows 已登记 cases.
        /// </summary>
        private void lbl调查取证_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(34);
            SetDataList(案件环节.已登记.ToString());
        }

        private void lbl提交立案审核_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(35);
            SetDataList(案件环节.已登记.ToString());
        }

        private void lbl立案审核_Click(object sender, EventArgs e)
        {
            // The 立案审核 stage lists cases in state 提交立案.
            InitTreeViewMenu(36);
            SetDataList(案件环节.提交立案.ToString());
        }

        private void lbl立案审批_Click(object sender, EventArgs e)
        {
            // The 立案审批 stage lists cases in state 立案审核.
            InitTreeViewMenu(37);
            SetDataList(案件环节.立案审核.ToString());
        }

        private void lbl案情处理_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(38);
            SetDataList(案件环节.立案批准.ToString());
        }

        private void lbl提交执行审核_Click(object sender, EventArgs e)
        {
            // 提交执行审核 uses the same 立案批准 filter as 案情处理; only the tree menu differs.
            InitTreeViewMenu(39);
            SetDataList(案件环节.立案批准.ToString());
        }

        private void lbl执行审核_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(40);
            SetDataList(案件环节.案情处理.ToString());
        }

        private void lbl执行审批_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(41);
            SetDataList(案件环节.执行审核.ToString());
        }

        private void lbl执行完结_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(42);
            // The 执行完结 stage shows cases already in state 执行完结, as 提交结案审核 does below with a
            // different menu.
            SetDataList(案件环节.执行完结.ToString());
        }

        private void btn关于_Click(object sender, EventArgs e)
        {
            AboutBox f = new AboutBox();
            f.ShowDialog();
        }

        private void btn帮助_Click(object sender, EventArgs e)
        {
            try
            {
                // The help PDF is opened by relative path through the shell. A missing file or a
                // missing viewer lands in the catch.
                System.Diagnostics.Process.Start("交通行政执法文书制作系统使用说明.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开PDF格式的帮助文档，请确认您电脑上已安装了相应软件！其他信息：" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void lbl提交结案审核_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(43);
            SetDataList(案件环节.执行完结.ToString());
        }

        private void lbl结案审核_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(44);
            // The 结案审核 stage lists cases in state 提交结案.
            SetDataList(案件环节.提交结案.ToString());
        }

        private void lbl结案审批_Click(object sender, EventArgs e)
        {
            InitTreeViewMenu(45);
            // The 结案审批 stage lists cases in state 结案审核.
            SetDataList(案件环节.结案审核.ToString());
        }

        private void tvOrgan_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A click without a node is ignored. Any node reloads the case list with the current
            // query settings.
            if (e.Node == null)
            {
                return;
            }
            else
            {
                LoadEnforcementList();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The 查询 button in the query panel reloads using the radios, the organ combo and the
            // 未结案 box.
            LoadEnforcementList();
        }
    }
}
