/*
 * Lists the child menus of one top-level menu as icons in a single group and opens MainFormLevel32
 * for the one clicked. The caller sets MenuLevel1ID and MenuLevel1Text before showing, and the
 * Load handler reads them to filter the shared 菜单 table in SysConfigInfo. Each item's Name holds
 * the child menu ID, which the click handler passes as MenuID to a modal MainFormLevel32.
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
    public class MainFormLevel22 : Form
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        public int MenuLevel1ID;
        /// <summary>
        /// 菜单名称
        /// </summary>
        public String MenuLevel1Text;

        private SaveFileDialog saveFileDialog1;
        private ListView lvMenu;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private IContainer components = null;

        public MainFormLevel22()
        {
            InitializeComponent();
        }

        private void MainFormLevel22_Load(object sender, EventArgs e)
        {
            this.Text = MenuLevel1Text;
            InitMenuLevel23();
        }

        // 在主界面的模块里列出该菜单的二级菜单项
        private void InitMenuLevel23()
        {
            lvMenu.Items.Clear();

            // All items go into this one group, keyed by the top-level menu ID and headed by its
            // text.
            ListViewGroup viewGroup = new ListViewGroup(MenuLevel1ID.ToString(), MenuLevel1Text);
            viewGroup.HeaderAlignment = HorizontalAlignment.Center;
            lvMenu.Groups.Add(viewGroup);

            System.Resources.ResourceManager rrm = new System.Resources.ResourceManager("Enforce.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            lvMenu.LargeImageList = new ImageList();
            lvMenu.LargeImageList.ImageSize = new Size(48, 48);
            lvMenu.LargeImageList.ColorDepth = ColorDepth.Depth32Bit;

            //查找二级菜单
            SysConfigInfo._sysdb.菜单.DefaultView.RowFilter = "上级菜单ID = " + MenuLevel1ID.ToString();
            SysConfigInfo._sysdb.菜单.DefaultView.Sort = "菜单ID asc";

            foreach (DataRowView drv in SysConfigInfo._sysdb.菜单.DefaultView)
            {
                菜单Row row = (菜单Row)drv.Row;
                // The image key and the item's image key are both 图标名称, which links each item to
                // its icon.
                lvMenu.LargeImageList.Images.Add(row.图标名称, (Image)rrm.GetObject(row.图标名称));
                ListViewItem item = new ListViewItem(row.显示文本, row.图标名称, viewGroup);
                item.Name = row.菜单ID.ToString();
                lvMenu.Items.Add(item);
            }
        }

        //单击二级菜单，弹出子窗口
        private void lvMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // A click that selects nothing is ignored.
            if (lvMenu.SelectedIndices.Count < 1) return;

            MainFormLevel32 frmMainFormLv32 = new MainFormLevel32();
            ListViewItem item = lvMenu.SelectedItems[0];
            //如果是二级菜单则需要进入目录选择界面
            frmMainFormLv32.MenuID = Convert.ToInt32(item.Name);
            frmMainFormLv32.ShowDialog();
            // Modal forms are not disposed on close, so the child is disposed once ShowDialog
            // returns.
            frmMainFormLv32.Dispose();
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
            this.saveFileDialog1 = new SaveFileDialog();
            this.lvMenu = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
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
            this.lvMenu.TabIndex = 29;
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
            // MainFormLevel22
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(490, 432);
            this.Controls.Add(this.lvMenu);
            this.Location = new Point(0, 90);
            this.Name = "MainFormLevel22";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "交通运输行政执法系统";
            this.TopMost = true;
            this.Load += new EventHandler(this.MainFormLevel22_Load);
            this.ResumeLayout(false);
        }
    }
}
