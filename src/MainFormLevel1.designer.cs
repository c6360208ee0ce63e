namespace Enforce
{
    partial class MainFormLevel1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tsMainMenu = new System.Windows.Forms.ToolStrip();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.Button直接退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.Button退出并取消自动登录 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl执法机构 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl用户 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl部门 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl时间 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pic_Background = new System.Windows.Forms.PictureBox();
            this.statusStrip1.SuspendLayout();
            this.tsMainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Background)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl执法机构,
            this.lbl部门,
            this.lbl用户,
            this.lbl时间});
            this.statusStrip1.Location = new System.Drawing.Point(0, 665);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1004, 25);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel文件|*.xls";
            // 
            // tsMainMenu
            // 
            this.tsMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMainMenu.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsMainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.tsMainMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMainMenu.Name = "tsMainMenu";
            this.tsMainMenu.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.tsMainMenu.Size = new System.Drawing.Size(1004, 76);
            this.tsMainMenu.TabIndex = 27;
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.BackColor = System.Drawing.Color.Transparent;
            this.lblProductName.Font = new System.Drawing.Font("华文中宋", 24F, System.Drawing.FontStyle.Bold);
            this.lblProductName.ForeColor = System.Drawing.Color.White;
            this.lblProductName.Location = new System.Drawing.Point(0, 231);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(345, 36);
            this.lblProductName.TabIndex = 28;
            this.lblProductName.Text = "交通运输综合执法系统";
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Yellow;
            this.lblVersion.Font = new System.Drawing.Font("华文中宋", 14.25F);
            this.lblVersion.Location = new System.Drawing.Point(0, 314);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(189, 21);
            this.lblVersion.TabIndex = 28;
            this.lblVersion.Text = "版本号：V8.6.10.10";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit.Font = new System.Drawing.Font("华文中宋", 14.25F);
            this.lblUnit.ForeColor = System.Drawing.Color.White;
            this.lblUnit.Location = new System.Drawing.Point(0, 284);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(67, 21);
            this.lblUnit.TabIndex = 28;
            this.lblUnit.Text = "label1";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Button直接退出,
            this.Button退出并取消自动登录});
            this.toolStripDropDownButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripDropDownButton1.Image = global::Enforce.Properties.Resources.Folder_Open;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(61, 75);
            this.toolStripDropDownButton1.Text = "退出";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // Button直接退出
            // 
            this.Button直接退出.Name = "Button直接退出";
            this.Button直接退出.Size = new System.Drawing.Size(224, 26);
            this.Button直接退出.Text = "直接退出";
            this.Button直接退出.Click += new System.EventHandler(this.Button简单退出_Click);
            // 
            // Button退出并取消自动登录
            // 
            this.Button退出并取消自动登录.Name = "Button退出并取消自动登录";
            this.Button退出并取消自动登录.Size = new System.Drawing.Size(224, 26);
            this.Button退出并取消自动登录.Text = "退出并取消自动登录";
            this.Button退出并取消自动登录.Click += new System.EventHandler(this.Button退出并取消自动登录_Click);
            // 
            // lbl执法机构
            // 
            this.lbl执法机构.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lbl执法机构.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl执法机构.Image = global::Enforce.Properties.Resources.GoLtrHS;
            this.lbl执法机构.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl执法机构.Name = "lbl执法机构";
            this.lbl执法机构.Size = new System.Drawing.Size(20, 20);
            // 
            // lbl用户
            // 
            this.lbl用户.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lbl用户.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl用户.Image = global::Enforce.Properties.Resources.GoLtrHS;
            this.lbl用户.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl用户.Name = "lbl用户";
            this.lbl用户.Size = new System.Drawing.Size(20, 20);
            // 
            // lbl部门
            // 
            this.lbl部门.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lbl部门.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl部门.Image = global::Enforce.Properties.Resources.GoLtrHS;
            this.lbl部门.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl部门.Name = "lbl部门";
            this.lbl部门.Size = new System.Drawing.Size(20, 20);
            // 
            // lbl时间
            // 
            this.lbl时间.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lbl时间.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl时间.Image = global::Enforce.Properties.Resources.GoLtrHS;
            this.lbl时间.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl时间.Name = "lbl时间";
            this.lbl时间.Size = new System.Drawing.Size(20, 20);
            // 
            // pic_Background
            // 
            this.pic_Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Background.Image = global::Enforce.Properties.Resources.MainFormBackGround_Small;
            this.pic_Background.Location = new System.Drawing.Point(0, 0);
            this.pic_Background.Name = "pic_Background";
            this.pic_Background.Size = new System.Drawing.Size(1004, 690);
            this.pic_Background.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Background.TabIndex = 23;
            this.pic_Background.TabStop = false;
            // 
            // MainFormLevel1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 690);
            this.Controls.Add(this.tsMainMenu);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pic_Background);
            this.Name = "MainFormLevel1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交通运输行政执法系统";
            this.Load += new System.EventHandler(this.MainFormLevel1_Load);
            this.Resize += new System.EventHandler(this.MainFormLevel1_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tsMainMenu.ResumeLayout(false);
            this.tsMainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Background)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl执法机构;
        private System.Windows.Forms.ToolStripStatusLabel lbl用户;
        private System.Windows.Forms.ToolStripStatusLabel lbl时间;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripStatusLabel lbl部门;
        private System.Windows.Forms.ToolStrip tsMainMenu;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem Button直接退出;
        private System.Windows.Forms.ToolStripMenuItem Button退出并取消自动登录;
        private System.Windows.Forms.PictureBox pic_Background;
    }
}
