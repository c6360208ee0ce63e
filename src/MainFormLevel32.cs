/*
 * Builds a large-icon list of the functions attached to menu MenuID, keeping only those the
 * current user has the right to use, in the menu's 排序号 order. Load reads the menu and function
 * tables and stores each item's 功能ID in its Name. A click reads that ID back, looks up the
 * function's 文书模板 row and opens MainFormLevel31 modally on its 文书类名. MenuID must be set before the
 * form is shown, because Load reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using static BLL.WebService.SysConfig;

namespace Enforce
{
    /// <summary>
    /// Lists the functions of the menu MenuID that the current user may use. Clicking a function
    /// opens its panel in MainFormLevel31, as MainFormLevel21 does.
    /// </summary>
    public class MainFormLevel32 : Form
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        public int MenuID;

        private ListView lvMenu;
        private IContainer components = null;

        public MainFormLevel32()
        {
            InitializeComponent();
        }

        private void MainFormLevel32_Load(object sender, EventArgs e)
        {
            菜单Row menu = SysConfigInfo._sysdb.菜单.FindBy菜单ID(MenuID);
            this.Text = menu.显示文本;

            // Icons are read from the assembly's embedded resources by each function's 图标名称, which
            // is also the image key that the list item refers to.
            System.Resources.ResourceManager rrm = new System.Resources.ResourceManager("Enforce.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            lvMenu.LargeImageList = new ImageList();
            lvMenu.LargeImageList.ImageSize = new Size(48, 48);
            lvMenu.LargeImageList.ColorDepth = ColorDepth.Depth32Bit;
            // Every item goes into this one group, which is headed by the menu's text.
            ListViewGroup viewGroup = new ListViewGroup(menu.菜单ID.ToString(), menu.显示文本);
            viewGroup.HeaderAlignment = HorizontalAlignment.Center;
            lvMenu.Groups.Add(viewGroup);

            // The filter and sort are set on the table's shared DefaultView, so they stay in force
            // for any other code that reads that view afterwards.
            SysConfigInfo._sysdb.菜单功能.DefaultView.RowFilter = "菜单ID = " + MenuID.ToString();
            SysConfigInfo._sysdb.菜单功能.DefaultView.Sort = "排序号 asc";
            foreach (DataRowView drv in SysConfigInfo._sysdb.菜单功能.DefaultView)
            {
                int functionID = Convert.ToInt32(drv["功能ID"]);
                // Functions the user has no right to are left out entirely, so the group may end
                // up empty.
                if (!SysConfigInfo.IsHaveFuncRight(functionID)) continue;

                功能Row row = SysConfigInfo._sysdb.功能.FindBy功能ID(functionID);
                lvMenu.LargeImageList.Images.Add(row.图标名称, (Image)rrm.GetObject(row.图标名称));
                ListViewItem item = new ListViewItem(row.显示文本, row.图标名称, viewGroup);
                // The click handler parses this Name back into the function ID.
                item.Name = row.功能ID.ToString();
                lvMenu.Items.Add(item);
            }
        }

        //单击功能项，打开相应界面
        private void lvMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on empty space leaves nothing selected, so nothing is opened.
            if (lvMenu.SelectedIndices.Count < 1) return;
            int functionID = Convert.ToInt32(lvMenu.SelectedItems[0].Name);
            try
            {
                功能Row funRow = SysConfigInfo._sysdb.功能.FindBy功能ID(functionID);
                文书模板Row wsmbRow = SysConfigInfo.Get文书模板(functionID);
                if (wsmbRow == null)
                {
                    // Thrown so that the catch below shows it in the same error box as any other
                    // failure.
                    throw new Exception("该功能【" + funRow.显示文本 + "】尚未开发！");
                }
                MainFormLevel31 frmMainFormLv31 = new MainFormLevel31();
                frmMainFormLv31.FunctionName = wsmbRow.文书类名;
                frmMainFormLv31.FunctionText = funRow.显示文本;
                // ShowDialog blocks until the function's window is closed.
                frmMainFormLv31.ShowDialog();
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

        private void InitializeComponent()
        {
            this.lvMenu = new ListView();
            this.SuspendLayout();
            // 
            // lvMenu
            // 
            this.lvMenu.BackColor = Color.WhiteSmoke;
            this.lvMenu.Dock = DockStyle.Fill;
            this.lvMenu.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lvMenu.Location = new Point(0, 0);
            this.lvMenu.MultiSelect = false;
            this.lvMenu.Name = "lvMenu";
            this.lvMenu.Size = new Size(490, 432);
            this.lvMenu.TabIndex = 0;
            this.lvMenu.UseCompatibleStateImageBehavior = false;
            this.lvMenu.MouseClick += new MouseEventHandler(this.lvMenu_MouseClick);
            // 
            // MainFormLevel32
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(490, 432);
            this.Controls.Add(this.lvMenu);
            this.Name = "MainFormLevel32";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "交通运输行政执法系统";
            this.Load += new EventHandler(this.MainFormLevel32_Load);
            this.ResumeLayout(false);
        }
    }
}
