namespace Enforce
{
    partial class FrmQuery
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
            this.lbl当事人 = new System.Windows.Forms.Label();
            this.tbx当事人 = new Common.baseTextBox();
            this.lbl违章车号 = new System.Windows.Forms.Label();
            this.tbx违章车号 = new Common.baseTextBox();
            this.lbl案由 = new System.Windows.Forms.Label();
            this.tbx案由 = new Common.baseTextBox();
            this.lbl立案日期 = new System.Windows.Forms.Label();
            this.dtp起始日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl至 = new System.Windows.Forms.Label();
            this.dtp截止日期 = new System.Windows.Forms.DateTimePicker();
            this.btn查询 = new System.Windows.Forms.Button();
            this.btn关闭 = new System.Windows.Forms.Button();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.col案件ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col立案日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col当事人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col违章车号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col案由 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col案件状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col执法人1姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // lbl当事人
            // 
            this.lbl当事人.AutoSize = true;
            this.lbl当事人.Location = new System.Drawing.Point(12, 18);
            this.lbl当事人.Name = "lbl当事人";
            this.lbl当事人.Text = "当事人：";
            // 
            // tbx当事人
            // 
            this.tbx当事人.Location = new System.Drawing.Point(71, 14);
            this.tbx当事人.Name = "tbx当事人";
            this.tbx当事人.Size = new System.Drawing.Size(120, 21);
            this.tbx当事人.TabIndex = 0;
            // 
            // lbl违章车号
            // 
            this.lbl违章车号.AutoSize = true;
            this.lbl违章车号.Location = new System.Drawing.Point(200, 18);
            this.lbl违章车号.Name = "lbl违章车号";
            this.lbl违章车号.Text = "违章车号：";
            // 
            // tbx违章车号
            // 
            this.tbx违章车号.Location = new System.Drawing.Point(265, 14);
            this.tbx违章车号.Name = "tbx违章车号";
            this.tbx违章车号.Size = new System.Drawing.Size(100, 21);
            this.tbx违章车号.TabIndex = 1;
            // 
            // lbl案由
            // 
            this.lbl案由.AutoSize = true;
            this.lbl案由.Location = new System.Drawing.Point(375, 18);
            this.lbl案由.Name = "lbl案由";
            this.lbl案由.Text = "案由：";
            // 
            // tbx案由
            // 
            this.tbx案由.Location = new System.Drawing.Point(416, 14);
            this.tbx案由.Name = "tbx案由";
            this.tbx案由.Size = new System.Drawing.Size(140, 21);
            this.tbx案由.TabIndex = 2;
            // 
            // lbl立案日期
            // 
            this.lbl立案日期.AutoSize = true;
            this.lbl立案日期.Location = new System.Drawing.Point(12, 50);
            this.lbl立案日期.Name = "lbl立案日期";
            this.lbl立案日期.Text = "立案日期：";
            // 
            // dtp起始日期
            // 
            this.dtp起始日期.Location = new System.Drawing.Point(83, 46);
            this.dtp起始日期.Name = "dtp起始日期";
            this.dtp起始日期.Size = new System.Drawing.Size(120, 21);
            this.dtp起始日期.TabIndex = 3;
            // 
            // lbl至
            // 
            this.lbl至.AutoSize = true;
            this.lbl至.Location = new System.Drawing.Point(210, 50);
            this.lbl至.Name = "lbl至";
            this.lbl至.Text = "至";
            // 
            // dtp截止日期
            // 
            this.dtp截止日期.Location = new System.Drawing.Point(229, 46);
            this.dtp截止日期.Name = "dtp截止日期";
            this.dtp截止日期.Size = new System.Drawing.Size(120, 21);
            this.dtp截止日期.TabIndex = 4;
            // 
            // btn查询
            // 
            this.btn查询.Location = new System.Drawing.Point(580, 12);
            this.btn查询.Name = "btn查询";
            this.btn查询.Size = new System.Drawing.Size(80, 25);
            this.btn查询.TabIndex = 5;
            this.btn查询.Text = "查询";
            this.btn查询.UseVisualStyleBackColor = true;
            this.btn查询.Click += new System.EventHandler(this.btn查询_Click);
            // 
            // btn关闭
            // 
            this.btn关闭.Location = new System.Drawing.Point(580, 44);
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(80, 25);
            this.btn关闭.TabIndex = 6;
            this.btn关闭.Text = "关闭";
            this.btn关闭.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn关闭.UseVisualStyleBackColor = true;
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col案件ID,
            this.col立案日期,
            this.col当事人,
            this.col违章车号,
            this.col案由,
            this.col案件状态,
            this.col执法人1姓名});
            this.dgvResult.Location = new System.Drawing.Point(12, 80);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new System.Drawing.Size(760, 370);
            this.dgvResult.TabIndex = 7;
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
            // col执法人1姓名
            // 
            this.col执法人1姓名.DataPropertyName = "执法人1姓名";
            this.col执法人1姓名.HeaderText = "执法人";
            this.col执法人1姓名.Name = "执法人1姓名";
            this.col执法人1姓名.ReadOnly = true;

            // 
            // FrmQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn关闭;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Name = "FrmQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "案件查询";
            this.Load += new System.EventHandler(this.FrmQuery_Load);
            this.Controls.Add(this.lbl当事人);
            this.Controls.Add(this.tbx当事人);
            this.Controls.Add(this.lbl违章车号);
            this.Controls.Add(this.tbx违章车号);
            this.Controls.Add(this.lbl案由);
            this.Controls.Add(this.tbx案由);
            this.Controls.Add(this.lbl立案日期);
            this.Controls.Add(this.dtp起始日期);
            this.Controls.Add(this.lbl至);
            this.Controls.Add(this.dtp截止日期);
            this.Controls.Add(this.btn查询);
            this.Controls.Add(this.btn关闭);
            this.Controls.Add(this.dgvResult);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl当事人;
        private Common.baseTextBox tbx当事人;
        private System.Windows.Forms.Label lbl违章车号;
        private Common.baseTextBox tbx违章车号;
        private System.Windows.Forms.Label lbl案由;
        private Common.baseTextBox tbx案由;
        private System.Windows.Forms.Label lbl立案日期;
        private System.Windows.Forms.DateTimePicker dtp起始日期;
        private System.Windows.Forms.Label lbl至;
        private System.Windows.Forms.DateTimePicker dtp截止日期;
        private System.Windows.Forms.Button btn查询;
        private System.Windows.Forms.Button btn关闭;
        private System.Windows.Forms.DataGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn col案件ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col立案日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn col当事人;
        private System.Windows.Forms.DataGridViewTextBoxColumn col违章车号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col案由;
        private System.Windows.Forms.DataGridViewTextBoxColumn col案件状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn col执法人1姓名;
    }
}
