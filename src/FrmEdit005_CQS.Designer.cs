namespace Enforce
{
    partial class FrmEdit005_CQS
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
            this.lbl第几次询问 = new System.Windows.Forms.Label();
            this.nud第几次询问 = new System.Windows.Forms.NumericUpDown();
            this.lbl地点 = new System.Windows.Forms.Label();
            this.tbx地点 = new Common.baseTextBox();
            this.lbl起始时间 = new System.Windows.Forms.Label();
            this.dtp起始时间 = new System.Windows.Forms.DateTimePicker();
            this.lbl截止时间 = new System.Windows.Forms.Label();
            this.dtp截止时间 = new System.Windows.Forms.DateTimePicker();
            this.lbl扩展2 = new System.Windows.Forms.Label();
            this.tbx扩展2 = new Common.baseTextBox();
            this.lbl执法单位 = new System.Windows.Forms.Label();
            this.tbx执法单位 = new Common.baseTextBox();
            this.lbl询问人 = new System.Windows.Forms.Label();
            this.tbx询问人 = new Common.baseTextBox();
            this.lbl记录人 = new System.Windows.Forms.Label();
            this.tbx记录人 = new Common.baseTextBox();
            this.lbl被询问人 = new System.Windows.Forms.Label();
            this.tbx被询问人 = new Common.baseTextBox();
            this.lbl与案件关系 = new System.Windows.Forms.Label();
            this.tbx与案件关系 = new Common.baseTextBox();
            this.lbl性别 = new System.Windows.Forms.Label();
            this.cbb性别 = new Common.baseComboBox();
            this.lbl年龄 = new System.Windows.Forms.Label();
            this.tbx年龄 = new Common.baseTextBox();
            this.lbl扩展3 = new System.Windows.Forms.Label();
            this.tbx扩展3 = new Common.baseTextBox();
            this.lbl身份证号 = new System.Windows.Forms.Label();
            this.tbx身份证号 = new Common.baseTextBox();
            this.lbl工作单位及职务 = new System.Windows.Forms.Label();
            this.tbx工作单位及职务 = new Common.baseTextBox();
            this.lbl联系地址 = new System.Windows.Forms.Label();
            this.tbx联系地址 = new Common.baseTextBox();
            this.lbl详细笔录 = new System.Windows.Forms.Label();
            this.tbx详细笔录 = new Common.baseTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl第几次询问
            // 
            this.lbl第几次询问.AutoSize = true;
            this.lbl第几次询问.Location = new System.Drawing.Point(12, 19);
            this.lbl第几次询问.Name = "lbl第几次询问";
            this.lbl第几次询问.Text = "第几次询问：";
            // 
            // nud第几次询问
            // 
            this.nud第几次询问.Location = new System.Drawing.Point(132, 15);
            this.nud第几次询问.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nud第几次询问.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud第几次询问.Name = "nud第几次询问";
            this.nud第几次询问.Size = new System.Drawing.Size(60, 21);
            this.nud第几次询问.TabIndex = 0;
            this.nud第几次询问.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl地点
            // 
            this.lbl地点.AutoSize = true;
            this.lbl地点.Location = new System.Drawing.Point(380, 19);
            this.lbl地点.Name = "lbl地点";
            this.lbl地点.Text = "地点：";
            // 
            // tbx地点
            // 
            this.tbx地点.Location = new System.Drawing.Point(500, 15);
            this.tbx地点.Name = "tbx地点";
            this.tbx地点.Size = new System.Drawing.Size(230, 21);
            this.tbx地点.TabIndex = 1;
            // 
            // lbl起始时间
            // 
            this.lbl起始时间.AutoSize = true;
            this.lbl起始时间.Location = new System.Drawing.Point(12, 49);
            this.lbl起始时间.Name = "lbl起始时间";
            this.lbl起始时间.Text = "起始时间：";
            // 
            // dtp起始时间
            // 
            this.dtp起始时间.CustomFormat = "yyyy年MM月dd日 HH:mm";
            this.dtp起始时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp起始时间.Location = new System.Drawing.Point(132, 45);
            this.dtp起始时间.Name = "dtp起始时间";
            this.dtp起始时间.Size = new System.Drawing.Size(230, 21);
            this.dtp起始时间.TabIndex = 2;
            // 
            // lbl截止时间
            // 
            this.lbl截止时间.AutoSize = true;
            this.lbl截止时间.Location = new System.Drawing.Point(380, 49);
            this.lbl截止时间.Name = "lbl截止时间";
            this.lbl截止时间.Text = "截止时间：";
            // 
            // dtp截止时间
            // 
            this.dtp截止时间.CustomFormat = "yyyy年MM月dd日 HH:mm";
            this.dtp截止时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp截止时间.Location = new System.Drawing.Point(500, 45);
            this.dtp截止时间.Name = "dtp截止时间";
            this.dtp截止时间.Size = new System.Drawing.Size(230, 21);
            this.dtp截止时间.TabIndex = 3;
            // 
            // lbl扩展2
            // 
            this.lbl扩展2.AutoSize = true;
            this.lbl扩展2.Location = new System.Drawing.Point(12, 79);
            this.lbl扩展2.Name = "lbl扩展2";
            this.lbl扩展2.Text = "案由：";
            // 
            // tbx扩展2
            // 
            this.tbx扩展2.Location = new System.Drawing.Point(132, 75);
            this.tbx扩展2.Name = "tbx扩展2";
            this.tbx扩展2.Size = new System.Drawing.Size(230, 21);
            this.tbx扩展2.TabIndex = 4;
            // 
            // lbl执法单位
            // 
            this.lbl执法单位.AutoSize = true;
            this.lbl执法单位.Location = new System.Drawing.Point(380, 79);
            this.lbl执法单位.Name = "lbl执法单位";
            this.lbl执法单位.Text = "执法单位：";
            // 
            // tbx执法单位
            // 
            this.tbx执法单位.Location = new System.Drawing.Point(500, 75);
            this.tbx执法单位.Name = "tbx执法单位";
            this.tbx执法单位.Size = new System.Drawing.Size(230, 21);
            this.tbx执法单位.TabIndex = 5;
            // 
            // lbl询问人
            // 
            this.lbl询问人.AutoSize = true;
            this.lbl询问人.Location = new System.Drawing.Point(12, 109);
            this.lbl询问人.Name = "lbl询问人";
            this.lbl询问人.Text = "询问人：";
            // 
            // tbx询问人
            // 
            this.tbx询问人.Location = new System.Drawing.Point(132, 105);
            this.tbx询问人.Name = "tbx询问人";
            this.tbx询问人.Size = new System.Drawing.Size(230, 21);
            this.tbx询问人.TabIndex = 6;
            // 
            // lbl记录人
            // 
            this.lbl记录人.AutoSize = true;
            this.lbl记录人.Location = new System.Drawing.Point(380, 109);
            this.lbl记录人.Name = "lbl记录人";
            this.lbl记录人.Text = "记录人：";
            // 
            // tbx记录人
            // 
            this.tbx记录人.Location = new System.Drawing.Point(500, 105);
            this.tbx记录人.Name = "tbx记录人";
            this.tbx记录人.Size = new System.Drawing.Size(230, 21);
            this.tbx记录人.TabIndex = 7;
            // 
            // lbl被询问人
            // 
            this.lbl被询问人.AutoSize = true;
            this.lbl被询问人.Location = new System.Drawing.Point(12, 139);
            this.lbl被询问人.Name = "lbl被询问人";
            this.lbl被询问人.Text = "被询问人：";
            // 
            // tbx被询问人
            // 
            this.tbx被询问人.Location = new System.Drawing.Point(132, 135);
            this.tbx被询问人.Name = "tbx被询问人";
            this.tbx被询问人.Size = new System.Drawing.Size(230, 21);
            this.tbx被询问人.TabIndex = 8;
            // 
            // lbl与案件关系
            // 
            this.lbl与案件关系.AutoSize = true;
            this.lbl与案件关系.Location = new System.Drawing.Point(380, 139);
            this.lbl与案件关系.Name = "lbl与案件关系";
            this.lbl与案件关系.Text = "与案件关系：";
            // 
            // tbx与案件关系
            // 
            this.tbx与案件关系.Location = new System.Drawing.Point(500, 135);
            this.tbx与案件关系.Name = "tbx与案件关系";
            this.tbx与案件关系.Size = new System.Drawing.Size(230, 21);
            this.tbx与案件关系.TabIndex = 9;
            // 
            // lbl性别
            // 
            this.lbl性别.AutoSize = true;
            this.lbl性别.Location = new System.Drawing.Point(12, 169);
            this.lbl性别.Name = "lbl性别";
            this.lbl性别.Text = "性别：";
            // 
            // cbb性别
            // 
            this.cbb性别.FormattingEnabled = true;
            this.cbb性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cbb性别.Location = new System.Drawing.Point(132, 165);
            this.cbb性别.Name = "cbb性别";
            this.cbb性别.Size = new System.Drawing.Size(230, 20);
            this.cbb性别.TabIndex = 10;
            // 
            // lbl年龄
            // 
            this.lbl年龄.AutoSize = true;
            this.lbl年龄.Location = new System.Drawing.Point(380, 169);
            this.lbl年龄.Name = "lbl年龄";
            this.lbl年龄.Text = "年龄：";
            // 
            // tbx年龄
            // 
            this.tbx年龄.Location = new System.Drawing.Point(500, 165);
            this.tbx年龄.Name = "tbx年龄";
            this.tbx年龄.Size = new System.Drawing.Size(230, 21);
            this.tbx年龄.TabIndex = 11;
            // 
            // lbl扩展3
            // 
            this.lbl扩展3.AutoSize = true;
            this.lbl扩展3.Location = new System.Drawing.Point(12, 199);
            this.lbl扩展3.Name = "lbl扩展3";
            this.lbl扩展3.Text = "民族：";
            // 
            // tbx扩展3
            // 
            this.tbx扩展3.Location = new System.Drawing.Point(132, 195);
            this.tbx扩展3.Name = "tbx扩展3";
            this.tbx扩展3.Size = new System.Drawing.Size(230, 21);
            this.tbx扩展3.TabIndex = 12;
            // 
            // lbl身份证号
            // 
            this.lbl身份证号.AutoSize = true;
            this.lbl身份证号.Location = new System.Drawing.Point(380, 199);
            this.lbl身份证号.Name = "lbl身份证号";
            this.lbl身份证号.Text = "身份证号：";
            // 
            // tbx身份证号
            // 
            this.tbx身份证号.Location = new System.Drawing.Point(500, 195);
            this.tbx身份证号.Name = "tbx身份证号";
            this.tbx身份证号.Size = new System.Drawing.Size(230, 21);
            this.tbx身份证号.TabIndex = 13;
            // 
            // lbl工作单位及职务
            // 
            this.lbl工作单位及职务.AutoSize = true;
            this.lbl工作单位及职务.Location = new System.Drawing.Point(12, 229);
            this.lbl工作单位及职务.Name = "lbl工作单位及职务";
            this.lbl工作单位及职务.Text = "工作单位：";
            // 
            // tbx工作单位及职务
            // 
            this.tbx工作单位及职务.Location = new System.Drawing.Point(132, 225);
            this.tbx工作单位及职务.Name = "tbx工作单位及职务";
            this.tbx工作单位及职务.Size = new System.Drawing.Size(230, 21);
            this.tbx工作单位及职务.TabIndex = 14;
            // 
            // lbl联系地址
            // 
            this.lbl联系地址.AutoSize = true;
            this.lbl联系地址.Location = new System.Drawing.Point(380, 229);
            this.lbl联系地址.Name = "lbl联系地址";
            this.lbl联系地址.Text = "住址及联系电话：";
            // 
            // tbx联系地址
            // 
            this.tbx联系地址.Location = new System.Drawing.Point(500, 225);
            this.tbx联系地址.Name = "tbx联系地址";
            this.tbx联系地址.Size = new System.Drawing.Size(230, 21);
            this.tbx联系地址.TabIndex = 15;
            // 
            // lbl详细笔录
            // 
            this.lbl详细笔录.AutoSize = true;
            this.lbl详细笔录.Location = new System.Drawing.Point(12, 257);
            this.lbl详细笔录.Name = "lbl详细笔录";
            this.lbl详细笔录.Text = "详细笔录：";
            // 
            // tbx详细笔录
            // 
            this.tbx详细笔录.AcceptsReturn = true;
            this.tbx详细笔录.Location = new System.Drawing.Point(12, 275);
            this.tbx详细笔录.Multiline = true;
            this.tbx详细笔录.Name = "tbx详细笔录";
            this.tbx详细笔录.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx详细笔录.Size = new System.Drawing.Size(718, 300);
            this.tbx详细笔录.TabIndex = 16;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(558, 587);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(650, 587);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;

            // 
            // FrmEdit005_CQS
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(742, 625);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEdit005_CQS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "询问笔录（重庆市）";
            this.Controls.Add(this.lbl第几次询问);
            this.Controls.Add(this.nud第几次询问);
            this.Controls.Add(this.lbl地点);
            this.Controls.Add(this.tbx地点);
            this.Controls.Add(this.lbl起始时间);
            this.Controls.Add(this.dtp起始时间);
            this.Controls.Add(this.lbl截止时间);
            this.Controls.Add(this.dtp截止时间);
            this.Controls.Add(this.lbl扩展2);
            this.Controls.Add(this.tbx扩展2);
            this.Controls.Add(this.lbl执法单位);
            this.Controls.Add(this.tbx执法单位);
            this.Controls.Add(this.lbl询问人);
            this.Controls.Add(this.tbx询问人);
            this.Controls.Add(this.lbl记录人);
            this.Controls.Add(this.tbx记录人);
            this.Controls.Add(this.lbl被询问人);
            this.Controls.Add(this.tbx被询问人);
            this.Controls.Add(this.lbl与案件关系);
            this.Controls.Add(this.tbx与案件关系);
            this.Controls.Add(this.lbl性别);
            this.Controls.Add(this.cbb性别);
            this.Controls.Add(this.lbl年龄);
            this.Controls.Add(this.tbx年龄);
            this.Controls.Add(this.lbl扩展3);
            this.Controls.Add(this.tbx扩展3);
            this.Controls.Add(this.lbl身份证号);
            this.Controls.Add(this.tbx身份证号);
            this.Controls.Add(this.lbl工作单位及职务);
            this.Controls.Add(this.tbx工作单位及职务);
            this.Controls.Add(this.lbl联系地址);
            this.Controls.Add(this.tbx联系地址);
            this.Controls.Add(this.lbl详细笔录);
            this.Controls.Add(this.tbx详细笔录);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl第几次询问;
        private System.Windows.Forms.NumericUpDown nud第几次询问;
        private System.Windows.Forms.Label lbl地点;
        private Common.baseTextBox tbx地点;
        private System.Windows.Forms.Label lbl起始时间;
        private System.Windows.Forms.DateTimePicker dtp起始时间;
        private System.Windows.Forms.Label lbl截止时间;
        private System.Windows.Forms.DateTimePicker dtp截止时间;
        private System.Windows.Forms.Label lbl扩展2;
        private Common.baseTextBox tbx扩展2;
        private System.Windows.Forms.Label lbl执法单位;
        private Common.baseTextBox tbx执法单位;
        private System.Windows.Forms.Label lbl询问人;
        private Common.baseTextBox tbx询问人;
        private System.Windows.Forms.Label lbl记录人;
        private Common.baseTextBox tbx记录人;
        private System.Windows.Forms.Label lbl被询问人;
        private Common.baseTextBox tbx被询问人;
        private System.Windows.Forms.Label lbl与案件关系;
        private Common.baseTextBox tbx与案件关系;
        private System.Windows.Forms.Label lbl性别;
        private Common.baseComboBox cbb性别;
        private System.Windows.Forms.Label lbl年龄;
        private Common.baseTextBox tbx年龄;
        private System.Windows.Forms.Label lbl扩展3;
        private Common.baseTextBox tbx扩展3;
        private System.Windows.Forms.Label lbl身份证号;
        private Common.baseTextBox tbx身份证号;
        private System.Windows.Forms.Label lbl工作单位及职务;
        private Common.baseTextBox tbx工作单位及职务;
        private System.Windows.Forms.Label lbl联系地址;
        private Common.baseTextBox tbx联系地址;
        private System.Windows.Forms.Label lbl详细笔录;
        private Common.baseTextBox tbx详细笔录;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
