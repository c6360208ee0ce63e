namespace Enforce
{
    partial class FrmInstruments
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn保存 = new System.Windows.Forms.ToolStripButton();
            this.btn打印 = new System.Windows.Forms.ToolStripButton();
            this.btn另存为 = new System.Windows.Forms.ToolStripButton();
            this.btn上一步 = new System.Windows.Forms.ToolStripButton();
            this.btn下一步 = new System.Windows.Forms.ToolStripButton();
            this.btn关闭 = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 675);
            this.panel1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn保存,
            this.btn打印,
            this.btn另存为,
            this.btn上一步,
            this.btn下一步,
            this.btn关闭});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btn保存
            // 
            this.btn保存.Image = global::Enforce.Properties.Resources.Edit;
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(60, 22);
            this.btn保存.Text = "保存";
            this.btn保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn打印
            // 
            this.btn打印.Image = global::Enforce.Properties.Resources.Print1;
            this.btn打印.Name = "btn打印";
            this.btn打印.Size = new System.Drawing.Size(60, 22);
            this.btn打印.Text = "打印";
            this.btn打印.Click += new System.EventHandler(this.btn打印_Click);
            // 
            // btn另存为
            // 
            this.btn另存为.Image = global::Enforce.Properties.Resources.Folder_Open;
            this.btn另存为.Name = "btn另存为";
            this.btn另存为.Size = new System.Drawing.Size(60, 22);
            this.btn另存为.Text = "另存为";
            this.btn另存为.Click += new System.EventHandler(this.btn另存为_Click);
            // 
            // btn上一步
            // 
            this.btn上一步.Name = "btn上一步";
            this.btn上一步.Size = new System.Drawing.Size(60, 22);
            this.btn上一步.Text = "上一步";
            this.btn上一步.Click += new System.EventHandler(this.btn上一步_Click);
            // 
            // btn下一步
            // 
            this.btn下一步.Name = "btn下一步";
            this.btn下一步.Size = new System.Drawing.Size(60, 22);
            this.btn下一步.Text = "下一步";
            this.btn下一步.Click += new System.EventHandler(this.btn下一步_Click);
            // 
            // btn关闭
            // 
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(60, 22);
            this.btn关闭.Text = "关闭";
            this.btn关闭.Click += new System.EventHandler(this.btn关闭_Click);

            // 
            // FrmInstruments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "FrmInstruments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文书";
            this.Load += new System.EventHandler(this.FrmInstruments_Load);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn保存;
        private System.Windows.Forms.ToolStripButton btn打印;
        private System.Windows.Forms.ToolStripButton btn另存为;
        private System.Windows.Forms.ToolStripButton btn上一步;
        private System.Windows.Forms.ToolStripButton btn下一步;
        private System.Windows.Forms.ToolStripButton btn关闭;
    }
}
