/*
 * Acts as the MDI main window: on load it moves the menu strip and title labels onto the
 * full-window background picture, fills the labels and status bar from BLL.SysConfigInfo, and
 * builds one toolbar button per system-menu row. Clicking a generated button checks it alone,
 * closes every MDI child and opens a second-level form for that menu ID. Resize keeps the three
 * title labels centred.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Enforce
{
    public partial class MainFormLevel1 : Form
    {
        public MainFormLevel1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used after each child form is shown, to make the child's window a direct child of this
        /// form's window handle.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetParent")]
        public extern static int SetParent(int hWndChild, int hWndNewParent);

        DataTable dt功能权限 = new DataTable();

        private void MainFormLevel1_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("{0}—{1}",
                this.ProductName,
                "示例软件科技有限公司版权所有(C) 销售负责人：李经理 QQ：000000000 电话：00000000000");
            // Must be true before tsb_Click assigns this form as MdiParent.
            this.IsMdiContainer = true;

            // pic_Background is docked Fill, so giving these controls it as parent lets their
            // transparent backgrounds show the picture rather than the form's white.
            tsMainMenu.Parent = pic_Background;
            lblProductName.Parent = pic_Background;
            lblVersion.Parent = pic_Background;
            lblUnit.Parent = pic_Background;

            lblProductName.Text = BLL.SysConfigInfo.CurrentEnforceOrgan.扩展1;
            lblUnit.Text = string.Format("{0}专用版", BLL.SysConfigInfo.CurrentOrgan.机构名称);
            lblVersion.Text = string.Format("版本号：Ｖ{0}", Application.ProductVersion);
            // Called here, after the texts are set, because the AutoSize labels only reach their
            // final widths once Text changes, and the centring uses those widths.
            MainFormLevel1_Resize(null, null);

            lbl执法机构.Text = BLL.SysConfigInfo.CurrentOrgan.机构名称;
            // Reads row 0 of _currentUser, so that table must hold at least one row.
            lbl用户.Text = string.Format("姓名：{0}", BLL.SysConfigInfo._currentUser[0].姓名);
            lbl时间.Text = string.Format("时间：{0} {1}", DateTime.Now.ToString("yyyy年MM月dd日"), DateTime.Now.ToLongTimeString());
            lbl部门.Text = string.Format("部门：{0}（编码：{1}）", BLL.SysConfigInfo.CurrentDepartmentInfo.部门, BLL.SysConfigInfo.CurrentDepartmentInfo.部门案号前缀);

            dt功能权限 = BLL.SysConfigInfo._sysdb.功能权限;

            InitMainMenu();
        }

        private void InitMainMenu()
        {
            System.Resources.ResourceManager rmImages = new System.Resources.ResourceManager(
       "Enforce.Properties.Resources",
       System.Reflection.Assembly.GetExecutingAssembly());
            // This sort of the DefaultView decides the order in which buttons are inserted.
            BLL.SysConfigInfo._sysdb.系统菜单.DefaultView.Sort = "排序号 ASC";
            // Starts at 1 so generated buttons follow item 0, the designer's 退出 drop-down; three
            // menu rows land at indexes 1, 2 and 3 in 排序号 order.
            int ToolStripIndex = 1;
            foreach (DataRowView dr系统菜单 in BLL.SysConfigInfo._sysdb.系统菜单.DefaultView)
            {
                #region 动态菜单
                // Each system-menu row needs a matching 菜单 row, since the following lines read
                // fields from the found row.
                BLL.WebService.SysConfig.菜单Row row菜单 = BLL.SysConfigInfo._sysdb.菜单.FindBy菜单ID(Convert.ToInt32(dr系统菜单["菜单ID"]));
                ToolStripItem tsi1级菜单 = new ToolStripButton();
                tsi1级菜单.Text = row菜单.显示文本;
                // The menu ID is stored as the button name; tsb_Click compares buttons by it and
                // parses it back to an int.
                tsi1级菜单.Name = row菜单.菜单ID.ToString();
                tsi1级菜单.Image = (Image)rmImages.GetObject(row菜单.图标名称);
                tsi1级菜单.ImageScaling = ToolStripItemImageScaling.None;
                tsi1级菜单.TextImageRelation = TextImageRelation.ImageAboveText;
                tsi1级菜单.ForeColor = Color.White;
                // This tag marks generated buttons, so tsb_Click toggles only these and leaves the
                // exit drop-down alone.
                tsi1级菜单.Tag = "动态";
                tsi1级菜单.Click += new EventHandler(tsb_Click);
                tsMainMenu.Items.Insert(ToolStripIndex, tsi1级菜单);
                ToolStripIndex++;
                #endregion
            }
        }

        private void tsb_Click(object sender, EventArgs e)
        {
            for (int iIndex = 0; iIndex < tsMainMenu.Items.Count; iIndex++)
            {
                if (tsMainMenu.Items[iIndex].Tag != null && tsMainMenu.Items[iIndex].Tag.ToString() == "动态")
                {
                    ToolStripButton tsb = (ToolStripButton)tsMainMenu.Items[iIndex];
                    if (tsb.Name == ((ToolStripButton)sender).Name)
                    {
                        // Clicking the already checked button returns before anything is closed,
                        // so the open second-level form stays.
                        if (tsb.Checked) return;
                        tsb.Checked = true;
                    }
                    else
                    {
                        tsb.Checked = false;
                    }
                }
            }

            // Closing every child first keeps a single second-level form open at a time.
            foreach (Form fm in this.MdiChildren)
            {
                fm.Close();
            }
            int iMenuID = Convert.ToInt32(((ToolStripButton)sender).Name);
            // These four menu IDs open MainFormLevel22 and any other ID opens MainFormLevel21;
            // both get the ID and button text before Show.
            if (iMenuID == 102 || iMenuID == 131 || iMenuID == 132 || iMenuID == 133)
            {
                MainFormLevel22 frm = new MainFormLevel22();
                frm.MdiParent = this;
                frm.MenuLevel1ID = iMenuID;
                frm.MenuLevel1Text = ((ToolStripButton)sender).Text;
                frm.Show();
                SetParent((int)frm.Handle, (int)this.Handle);
            }
            else
            {
                MainFormLevel21 frm = new MainFormLevel21();
                frm.MdiParent = this;
                frm.MenuLevel1ID = iMenuID;
                frm.MenuLevel1Text = ((ToolStripButton)sender).Text;
                frm.Show();
                SetParent((int)frm.Handle, (int)this.Handle);
            }
        }


        private void Button简单退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Button退出并取消自动登录_Click(object sender, EventArgs e)
        {
            // AutoLogin is cleared and saved before closing, so the change persists.
            Enforce.Properties.Settings.Default.AutoLogin = false;
            Enforce.Properties.Settings.Default.Save();
            this.Close();
        }

        private void btn关于_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }

        private void btn帮助_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative file name is resolved against the working directory and opened
                // through the shell; any failure shows a warning with the exception message.
                System.Diagnostics.Process.Start("交通行政执法文书制作系统使用说明.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开PDF格式的帮助文档，请确认您电脑上已安装了相应软件！其他信息：" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void MainFormLevel1_Resize(object sender, EventArgs e)
        {
            // Example: form Width 1004 and label width 345 give X = 329; the unit label sits 20 px
            // below the name, and the version 20 px below the unit.
            lblProductName.Location = new Point((this.Width - lblProductName.Width) / 2, (this.Height - lblProductName.Height) / 2);
            lblUnit.Location = new Point((this.Width - lblUnit.Width) / 2, lblProductName.Location.Y + lblProductName.Height + 20);
            lblVersion.Location = new Point((this.Width - lblVersion.Width) / 2, lblUnit.Location.Y + lblUnit.Height + 20);
        }
    }
}
