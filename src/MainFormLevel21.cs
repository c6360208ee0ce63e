/*
 * Shows the functions under one top-level menu as grouped icons and opens the chosen function's
 * form. The caller sets MenuLevel1ID and MenuLevel1Text before the form is shown, and the Load
 * handler uses them to title the window and build the list from the shared tables in
 * SysConfigInfo. Each child menu becomes a ListView group, and each function the user may use
 * becomes an item whose Name holds the function ID. A click reads that ID back, picks a document
 * template and opens MainFormLevel31 modally with the template's class name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using static BLL.WebService.SysConfig;

namespace Enforce
{
    public class MainFormLevel21 : Form
    {
        //变量定义============================================
        /// <summary>
        /// 菜单ID
        /// </summary>
        public Int32 MenuLevel1ID;
        /// <summary>
        /// 菜单名称
        /// </summary>
        public String MenuLevel1Text;
        //====================================================

        private SaveFileDialog saveFileDialog1;
        private PictureBox pic_Banner;
        private ListView lvMenu;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private IContainer components = null;

        public MainFormLevel21()
        {
            InitializeComponent();
        }

        private void MainFormLevel21_Load(object sender, EventArgs e)
        {
            this.Text = MenuLevel1Text;
            InitMenuLevel23();
        }

        // 在主界面的模块里列出该菜单的二级菜单项
        private void InitMenuLevel23()
        {
            lvMenu.Items.Clear();

            // Icons are looked up by name at run time, so each 图标名称 in the tables must match a
            // resource name in Enforce.Properties.Resources.
            System.Resources.ResourceManager rrm = new System.Resources.ResourceManager("Enforce.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            // A new ImageList is built on every load, and items refer to images by key, so the key
            // used in Images.Add must equal the image key passed to ListViewItem.
            lvMenu.LargeImageList = new ImageList();
            lvMenu.LargeImageList.ImageSize = new Size(48, 48);
            lvMenu.LargeImageList.ColorDepth = ColorDepth.Depth32Bit;

            // DefaultView belongs to the shared table, so this filter replaces any filter other
            // code set on it and stays in place after this method returns.
            SysConfigInfo._sysdb.菜单.DefaultView.RowFilter = "上级菜单ID = " + MenuLevel1ID.ToString();
            foreach (DataRowView drv菜单 in SysConfigInfo._sysdb.菜单.DefaultView)
            {
                菜单Row row菜单 = (菜单Row)drv菜单.Row;
                // Each child menu gets its own group, keyed by its menu ID and headed by its
                // display text.
                ListViewGroup viewGroup = new ListViewGroup(row菜单.菜单ID.ToString(), row菜单.显示文本);
                viewGroup.HeaderAlignment = HorizontalAlignment.Center;
                lvMenu.Groups.Add(viewGroup);

                //查找功能菜单，三级菜单其他项
                SysConfigInfo._sysdb.菜单功能.DefaultView.RowFilter = "菜单ID = " + row菜单.菜单ID.ToString();
                // The inner filter is reset for each child menu, so only that menu's functions are
                // listed, in 排序号 order.
                SysConfigInfo._sysdb.菜单功能.DefaultView.Sort = "排序号 asc";
                foreach (DataRowView drv菜单功能 in SysConfigInfo._sysdb.菜单功能.DefaultView)
                {
                    // A function is listed only if the current user has a 功能权限 row for it or the
                    // user's 类别 contains "管理员"; for example, an ordinary user with no row for
                    // function 12 never sees that item.
                    功能权限Row currentUserFunctionsRow = SysConfigInfo._currentUserFunctions.FindBy人员ID功能ID(SysConfigInfo.CurrentUserID, Convert.ToInt32(drv菜单功能["功能ID"]));
                    Boolean isAdmin = SysConfigInfo.CurrentUser.类别.Contains("管理员");
                    if (currentUserFunctionsRow == null && isAdmin == false)
                    {
                        continue;
                    }

                    功能Row row功能 = SysConfigInfo._sysdb.功能.FindBy功能ID(Convert.ToInt32(drv菜单功能["功能ID"]));
                    lvMenu.LargeImageList.Images.Add(row功能.图标名称, (Image)rrm.GetObject(row功能.图标名称));
                    ListViewItem item = new ListViewItem(row功能.显示文本, row功能.图标名称, viewGroup);
                    // The function ID is stored as text in Name and converted back with
                    // Convert.ToInt32 in the click handler.
                    item.Name = row功能.功能ID.ToString();
                    lvMenu.Items.Add(item);
                }
            }
        }

        //单击功能项，打开相应界面
        private void lvMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // A click that selects nothing, such as one on empty space, is ignored.
            if (lvMenu.SelectedIndices.Count < 1) return;
            ListViewItem item = lvMenu.SelectedItems[0];
            int functionID = Convert.ToInt32(item.Name);

            //没有子菜单则打开相应界面
            try
            {
                功能Row funRow = SysConfigInfo._sysdb.功能.FindBy功能ID(functionID);
                // Looks for the template in the configured format first, then falls back to the Word format.
                // If neither exists, the exception is shown by the catch below as a "not yet
                // developed" message.
                文书模板Row wsmbRow = SysConfigInfo._sysdb.文书模板.FindBy功能ID文书格式(functionID, SysConfigInfo._fileformat.ToString());
                if (wsmbRow == null)
                {
                    wsmbRow = SysConfigInfo._sysdb.文书模板.FindBy功能ID文书格式(functionID, 执法文书系统文书格式.默认文书格式_Word无专用插件Odt有专用插件.ToString());
                }
                if (wsmbRow == null)
                {
                    // The message is shown by the catch below, prefixed with the general failure
                    // text.
                    throw new Exception("该功能【" + funRow.显示文本 + "】尚未开发！");
                }
                //范文类名为FrmDocuments时提示出错
                if (wsmbRow.范文类名 == "FrmDocuments")
                {
                    MessageBox.Show("应用程序调用失常，范文类名：" + wsmbRow.范文类名, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MainFormLevel31 frmMainFormLv31 = new MainFormLevel31();
                    // The child form gets 文书类名, not 范文类名, and uses it as the type name of the
                    // control it loads.
                    frmMainFormLv31.FunctionName = wsmbRow.文书类名;
                    frmMainFormLv31.FunctionText = wsmbRow.功能Row.显示文本;
                    frmMainFormLv31.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // released here once the dialog returns.
                    frmMainFormLv31.Dispose();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("应用程序调用失常！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler is wired here, so InitMenuLevel23 runs each time the form is first
        /// shown, after the public fields are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new SaveFileDialog();
            this.lvMenu = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.pic_Banner = new PictureBox();
            ((ISupportInitialize)(this.pic_Banner)).BeginInit();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel文件|*.xls";
            // 
            // lvMenu
            // 
            this.lvMenu.BackColor = Color.WhiteSmoke;
            this.lvMenu.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.lvMenu.Dock = DockStyle.Fill;
            this.lvMenu.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lvMenu.FullRowSelect = true;
            this.lvMenu.HeaderStyle = ColumnHeaderStyle.None;
            this.lvMenu.Location = new Point(0, 0);
            this.lvMenu.MultiSelect = false;
            this.lvMenu.Name = "lvMenu";
            this.lvMenu.Size = new Size(490, 432);
            this.lvMenu.TabIndex = 28;
            this.lvMenu.UseCompatibleStateImageBehavior = false;
            this.lvMenu.MouseClick += new MouseEventHandler(this.lvMenu_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 20;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 300;
            // 
            // pic_Banner
            // 
            this.pic_Banner.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.pic_Banner.Image = global::Enforce.Properties.Resources.bk_bannerMain;
            this.pic_Banner.Location = new Point(0, 0);
            this.pic_Banner.Margin = new Padding(5);
            this.pic_Banner.Name = "pic_Banner";
            this.pic_Banner.Size = new Size(490, 136);
            this.pic_Banner.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_Banner.TabIndex = 26;
            this.pic_Banner.TabStop = false;
            // 
            // MainFormLevel21
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(490, 432);
            this.Controls.Add(this.lvMenu);
            this.Controls.Add(this.pic_Banner);
            this.Location = new Point(0, 90);
            this.Name = "MainFormLevel21";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "交通运输行政执法系统";
            this.TopMost = true;
            this.Load += new EventHandler(this.MainFormLevel21_Load);
            ((ISupportInitialize)(this.pic_Banner)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
