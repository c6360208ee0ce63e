namespace SysConfigApp
{
    partial class FrmLogs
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
            this.dgvLogs = new System.Windows.Forms.DataGridView();
            this.col操作时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col操作人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col操作内容 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn关闭 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLogs
            // 
            this.dgvLogs.AllowUserToAddRows = false;
            this.dgvLogs.AllowUserToDeleteRows = false;
            this.dgvLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLogs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col操作时间,
            this.col操作人,
            this.col操作内容});
            this.dgvLogs.Location = new System.Drawing.Point(12, 12);
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.ReadOnly = true;
            this.dgvLogs.RowHeadersVisible = false;
            this.dgvLogs.RowTemplate.Height = 23;
            this.dgvLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.Size = new System.Drawing.Size(660, 380);
            this.dgvLogs.TabIndex = 0;
            // 
            // col操作时间
            // 
            this.col操作时间.DataPropertyName = "操作时间";
            this.col操作时间.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            this.col操作时间.HeaderText = "操作时间";
            this.col操作时间.Name = "操作时间";
            this.col操作时间.ReadOnly = true;
            this.col操作时间.Width = 150;
            // 
            // col操作人
            // 
            this.col操作人.DataPropertyName = "操作人";
            this.col操作人.HeaderText = "操作人";
            this.col操作人.Name = "操作人";
            this.col操作人.ReadOnly = true;
            this.col操作人.Width = 100;
            // 
            // col操作内容
            // 
            this.col操作内容.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col操作内容.DataPropertyName = "操作内容";
            this.col操作内容.HeaderText = "操作内容";
            this.col操作内容.Name = "操作内容";
            this.col操作内容.ReadOnly = true;
            // 
            // btn关闭
            // 
            this.btn关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn关闭.Location = new System.Drawing.Point(592, 402);
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(80, 25);
            this.btn关闭.TabIndex = 1;
            this.btn关闭.Text = "关闭";
            this.btn关闭.UseVisualStyleBackColor = true;
            this.btn关闭.Click += new System.EventHandler(this.btn关闭_Click);
            // 
            // FrmLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn关闭;
            this.ClientSize = new System.Drawing.Size(684, 437);
            this.Name = "FrmLogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑日志";
            this.Load += new System.EventHandler(this.FrmLogs_Load);
            this.Controls.Add(this.dgvLogs);
            this.Controls.Add(this.btn关闭);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLogs;
        private System.Windows.Forms.DataGridViewTextBoxColumn col操作时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn col操作人;
        private System.Windows.Forms.DataGridViewTextBoxColumn col操作内容;
        private System.Windows.Forms.Button btn关闭;
    }
}
