namespace Enforce
{
    partial class FrmEnforceVisible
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
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.col案件ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col立案日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col当事人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col违章车号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col案由 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col案件状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col是否显示 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btn保存 = new System.Windows.Forms.Button();
            this.btn关闭 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col案件ID,
            this.col立案日期,
            this.col当事人,
            this.col违章车号,
            this.col案由,
            this.col案件状态,
            this.col是否显示});
            this.dgvList.Location = new System.Drawing.Point(12, 12);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(660, 380);
            this.dgvList.TabIndex = 0;
            // 
            // col案件ID
            // 
            this.col案件ID.DataPropertyName = "案件ID";
            this.col案件ID.HeaderText = "ID";
            this.col案件ID.Name = "案件ID";
            this.col案件ID.Visible = false;
            // 
            // col立案日期
            // 
            this.col立案日期.DataPropertyName = "立案日期";
            this.col立案日期.HeaderText = "立案日期";
            this.col立案日期.Name = "立案日期";
            this.col立案日期.ReadOnly = true;
            // 
            // col当事人
            // 
            this.col当事人.DataPropertyName = "当事人";
            this.col当事人.HeaderText = "当事人";
            this.col当事人.Name = "当事人";
            this.col当事人.ReadOnly = true;
            // 
            // col违章车号
            // 
            this.col违章车号.DataPropertyName = "违章车号";
            this.col违章车号.HeaderText = "违章车号";
            this.col违章车号.Name = "违章车号";
            this.col违章车号.ReadOnly = true;
            // 
            // col案由
            // 
            this.col案由.DataPropertyName = "案由";
            this.col案由.HeaderText = "案由";
            this.col案由.Name = "案由";
            this.col案由.ReadOnly = true;
            // 
            // col案件状态
            // 
            this.col案件状态.DataPropertyName = "案件状态";
            this.col案件状态.HeaderText = "案件状态";
            this.col案件状态.Name = "案件状态";
            this.col案件状态.ReadOnly = true;
            // 
            // col是否显示
            // 
            this.col是否显示.DataPropertyName = "是否显示";
            this.col是否显示.HeaderText = "是否显示";
            this.col是否显示.Name = "是否显示";
            // 
            // btn保存
            // 
            this.btn保存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn保存.Location = new System.Drawing.Point(500, 402);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(80, 25);
            this.btn保存.TabIndex = 1;
            this.btn保存.Text = "保存";
            this.btn保存.UseVisualStyleBackColor = true;
            this.btn保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn关闭
            // 
            this.btn关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn关闭.Location = new System.Drawing.Point(592, 402);
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(80, 25);
            this.btn关闭.TabIndex = 2;
            this.btn关闭.Text = "关闭";
            this.btn关闭.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn关闭.UseVisualStyleBackColor = true;

            // 
            // FrmEnforceVisible
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn关闭;
            this.ClientSize = new System.Drawing.Size(684, 437);
            this.Name = "FrmEnforceVisible";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设为可见和不可见";
            this.Load += new System.EventHandler(this.FrmEnforceVisible_Load);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btn保存);
            this.Controls.Add(this.btn关闭);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn col案件ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col立案日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn col当事人;
        private System.Windows.Forms.DataGridViewTextBoxColumn col违章车号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col案由;
        private System.Windows.Forms.DataGridViewTextBoxColumn col案件状态;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col是否显示;
        private System.Windows.Forms.Button btn保存;
        private System.Windows.Forms.Button btn关闭;
    }
}
