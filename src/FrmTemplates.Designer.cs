namespace Enforce
{
    partial class FrmTemplates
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
            this.lbl案由 = new System.Windows.Forms.Label();
            this.cbb案由 = new System.Windows.Forms.ComboBox();
            this.lbl文书 = new System.Windows.Forms.Label();
            this.cbb文书 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn保存 = new System.Windows.Forms.Button();
            this.btn关闭 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl案由
            // 
            this.lbl案由.AutoSize = true;
            this.lbl案由.Location = new System.Drawing.Point(12, 16);
            this.lbl案由.Name = "lbl案由";
            this.lbl案由.Text = "案由：";
            // 
            // cbb案由
            // 
            this.cbb案由.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb案由.FormattingEnabled = true;
            this.cbb案由.Location = new System.Drawing.Point(53, 12);
            this.cbb案由.Name = "cbb案由";
            this.cbb案由.Size = new System.Drawing.Size(250, 20);
            this.cbb案由.TabIndex = 0;
            this.cbb案由.SelectedIndexChanged += new System.EventHandler(this.cbb案由_SelectedIndexChanged);
            // 
            // lbl文书
            // 
            this.lbl文书.AutoSize = true;
            this.lbl文书.Location = new System.Drawing.Point(322, 16);
            this.lbl文书.Name = "lbl文书";
            this.lbl文书.Text = "文书：";
            // 
            // cbb文书
            // 
            this.cbb文书.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb文书.FormattingEnabled = true;
            this.cbb文书.Location = new System.Drawing.Point(363, 12);
            this.cbb文书.Name = "cbb文书";
            this.cbb文书.Size = new System.Drawing.Size(250, 20);
            this.cbb文书.TabIndex = 1;
            this.cbb文书.SelectedIndexChanged += new System.EventHandler(this.cbb文书_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(12, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(660, 653);
            this.panel1.TabIndex = 2;
            // 
            // btn保存
            // 
            this.btn保存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn保存.Enabled = false;
            this.btn保存.Location = new System.Drawing.Point(500, 708);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(80, 25);
            this.btn保存.TabIndex = 3;
            this.btn保存.Text = "保存";
            this.btn保存.UseVisualStyleBackColor = true;
            this.btn保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn关闭
            // 
            this.btn关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn关闭.Location = new System.Drawing.Point(592, 708);
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(80, 25);
            this.btn关闭.TabIndex = 4;
            this.btn关闭.Text = "关闭";
            this.btn关闭.UseVisualStyleBackColor = true;
            this.btn关闭.Click += new System.EventHandler(this.btn关闭_Click);
            // 
            // FrmTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn关闭;
            this.ClientSize = new System.Drawing.Size(684, 745);
            this.Name = "FrmTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "范文管理";
            this.Load += new System.EventHandler(this.FrmTemplates_Load);
            this.Controls.Add(this.lbl案由);
            this.Controls.Add(this.cbb案由);
            this.Controls.Add(this.lbl文书);
            this.Controls.Add(this.cbb文书);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn保存);
            this.Controls.Add(this.btn关闭);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl案由;
        private System.Windows.Forms.ComboBox cbb案由;
        private System.Windows.Forms.Label lbl文书;
        private System.Windows.Forms.ComboBox cbb文书;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn保存;
        private System.Windows.Forms.Button btn关闭;
    }
}
