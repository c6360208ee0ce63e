namespace Enforce
{
    partial class FrmEdit035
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
            this.lbl案件名称 = new System.Windows.Forms.Label();
            this.tbx案件名称 = new Common.baseTextBox();
            this.lbl送达单位 = new System.Windows.Forms.Label();
            this.tbx送达单位 = new Common.baseTextBox();
            this.lbl受送达人 = new System.Windows.Forms.Label();
            this.tbx受送达人 = new Common.baseTextBox();
            this.lbl代收人 = new System.Windows.Forms.Label();
            this.tbx代收人 = new Common.baseTextBox();
            this.lbl日期 = new System.Windows.Forms.Label();
            this.dtp日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl备注 = new System.Windows.Forms.Label();
            this.tbx备注 = new Common.baseTextBox();
            this.lbl送达文书名称文号 = new System.Windows.Forms.Label();
            this.lbl送达地点 = new System.Windows.Forms.Label();
            this.lbl送达日期 = new System.Windows.Forms.Label();
            this.lbl送达方式 = new System.Windows.Forms.Label();
            this.lbl送达人 = new System.Windows.Forms.Label();
            this.lbl序号1 = new System.Windows.Forms.Label();
            this.tbx送达文书名称文号1 = new Common.baseTextBox();
            this.tbx送达地点1 = new Common.baseTextBox();
            this.tbx送达日期1 = new Common.baseTextBox();
            this.tbx送达方式1 = new Common.baseTextBox();
            this.tbx送达人1 = new Common.baseTextBox();
            this.lbl序号2 = new System.Windows.Forms.Label();
            this.tbx送达文书名称文号2 = new Common.baseTextBox();
            this.tbx送达地点2 = new Common.baseTextBox();
            this.tbx送达日期2 = new Common.baseTextBox();
            this.tbx送达方式2 = new Common.baseTextBox();
            this.tbx送达人2 = new Common.baseTextBox();
            this.lbl序号3 = new System.Windows.Forms.Label();
            this.tbx送达文书名称文号3 = new Common.baseTextBox();
            this.tbx送达地点3 = new Common.baseTextBox();
            this.tbx送达日期3 = new Common.baseTextBox();
            this.tbx送达方式3 = new Common.baseTextBox();
            this.tbx送达人3 = new Common.baseTextBox();
            this.lbl序号4 = new System.Windows.Forms.Label();
            this.tbx送达文书名称文号4 = new Common.baseTextBox();
            this.tbx送达地点4 = new Common.baseTextBox();
            this.tbx送达日期4 = new Common.baseTextBox();
            this.tbx送达方式4 = new Common.baseTextBox();
            this.tbx送达人4 = new Common.baseTextBox();
            this.lbl序号5 = new System.Windows.Forms.Label();
            this.tbx送达文书名称文号5 = new Common.baseTextBox();
            this.tbx送达地点5 = new Common.baseTextBox();
            this.tbx送达日期5 = new Common.baseTextBox();
            this.tbx送达方式5 = new Common.baseTextBox();
            this.tbx送达人5 = new Common.baseTextBox();
            this.lbl序号6 = new System.Windows.Forms.Label();
            this.tbx送达文书名称文号6 = new Common.baseTextBox();
            this.tbx送达地点6 = new Common.baseTextBox();
            this.tbx送达日期6 = new Common.baseTextBox();
            this.tbx送达方式6 = new Common.baseTextBox();
            this.tbx送达人6 = new Common.baseTextBox();
            this.lbl序号7 = new System.Windows.Forms.Label();
            this.tbx送达文书名称文号7 = new Common.baseTextBox();
            this.tbx送达地点7 = new Common.baseTextBox();
            this.tbx送达日期7 = new Common.baseTextBox();
            this.tbx送达方式7 = new Common.baseTextBox();
            this.tbx送达人7 = new Common.baseTextBox();
            this.lbl说明 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl案件名称
            // 
            this.lbl案件名称.AutoSize = true;
            this.lbl案件名称.Location = new System.Drawing.Point(12, 19);
            this.lbl案件名称.Name = "lbl案件名称";
            this.lbl案件名称.Text = "案件名称：";
            // 
            // tbx案件名称
            // 
            this.tbx案件名称.Location = new System.Drawing.Point(100, 15);
            this.tbx案件名称.Name = "tbx案件名称";
            this.tbx案件名称.Size = new System.Drawing.Size(760, 21);
            this.tbx案件名称.TabIndex = 0;
            // 
            // lbl送达单位
            // 
            this.lbl送达单位.AutoSize = true;
            this.lbl送达单位.Location = new System.Drawing.Point(12, 49);
            this.lbl送达单位.Name = "lbl送达单位";
            this.lbl送达单位.Text = "送达单位：";
            // 
            // tbx送达单位
            // 
            this.tbx送达单位.Location = new System.Drawing.Point(100, 45);
            this.tbx送达单位.Name = "tbx送达单位";
            this.tbx送达单位.Size = new System.Drawing.Size(330, 21);
            this.tbx送达单位.TabIndex = 1;
            // 
            // lbl受送达人
            // 
            this.lbl受送达人.AutoSize = true;
            this.lbl受送达人.Location = new System.Drawing.Point(442, 49);
            this.lbl受送达人.Name = "lbl受送达人";
            this.lbl受送达人.Text = "受送达人：";
            // 
            // tbx受送达人
            // 
            this.tbx受送达人.Location = new System.Drawing.Point(530, 45);
            this.tbx受送达人.Name = "tbx受送达人";
            this.tbx受送达人.Size = new System.Drawing.Size(330, 21);
            this.tbx受送达人.TabIndex = 2;
            // 
            // lbl代收人
            // 
            this.lbl代收人.AutoSize = true;
            this.lbl代收人.Location = new System.Drawing.Point(12, 79);
            this.lbl代收人.Name = "lbl代收人";
            this.lbl代收人.Text = "代收人：";
            // 
            // tbx代收人
            // 
            this.tbx代收人.Location = new System.Drawing.Point(100, 75);
            this.tbx代收人.Name = "tbx代收人";
            this.tbx代收人.Size = new System.Drawing.Size(330, 21);
            this.tbx代收人.TabIndex = 3;
            // 
            // lbl日期
            // 
            this.lbl日期.AutoSize = true;
            this.lbl日期.Location = new System.Drawing.Point(442, 79);
            this.lbl日期.Name = "lbl日期";
            this.lbl日期.Text = "落款日期：";
            // 
            // dtp日期
            // 
            this.dtp日期.CustomFormat = "yyyy年MM月dd日";
            this.dtp日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp日期.Location = new System.Drawing.Point(530, 75);
            this.dtp日期.Name = "dtp日期";
            this.dtp日期.Size = new System.Drawing.Size(150, 21);
            this.dtp日期.TabIndex = 4;
            // 
            // lbl备注
            // 
            this.lbl备注.AutoSize = true;
            this.lbl备注.Location = new System.Drawing.Point(12, 109);
            this.lbl备注.Name = "lbl备注";
            this.lbl备注.Text = "备注：";
            // 
            // tbx备注
            // 
            this.tbx备注.Location = new System.Drawing.Point(100, 105);
            this.tbx备注.Name = "tbx备注";
            this.tbx备注.Size = new System.Drawing.Size(760, 21);
            this.tbx备注.TabIndex = 5;
            // 
            // lbl送达文书名称文号
            // 
            this.lbl送达文书名称文号.AutoSize = true;
            this.lbl送达文书名称文号.Location = new System.Drawing.Point(40, 145);
            this.lbl送达文书名称文号.Name = "lbl送达文书名称文号";
            this.lbl送达文书名称文号.Text = "送达文书名称、文号";
            // 
            // lbl送达地点
            // 
            this.lbl送达地点.AutoSize = true;
            this.lbl送达地点.Location = new System.Drawing.Point(345, 145);
            this.lbl送达地点.Name = "lbl送达地点";
            this.lbl送达地点.Text = "送达地点";
            // 
            // lbl送达日期
            // 
            this.lbl送达日期.AutoSize = true;
            this.lbl送达日期.Location = new System.Drawing.Point(500, 145);
            this.lbl送达日期.Name = "lbl送达日期";
            this.lbl送达日期.Text = "送达日期";
            // 
            // lbl送达方式
            // 
            this.lbl送达方式.AutoSize = true;
            this.lbl送达方式.Location = new System.Drawing.Point(655, 145);
            this.lbl送达方式.Name = "lbl送达方式";
            this.lbl送达方式.Text = "送达方式";
            // 
            // lbl送达人
            // 
            this.lbl送达人.AutoSize = true;
            this.lbl送达人.Location = new System.Drawing.Point(750, 145);
            this.lbl送达人.Name = "lbl送达人";
            this.lbl送达人.Text = "送达人";
            // 
            // lbl序号1
            // 
            this.lbl序号1.AutoSize = true;
            this.lbl序号1.Location = new System.Drawing.Point(20, 169);
            this.lbl序号1.Name = "lbl序号1";
            this.lbl序号1.Text = "1";
            // 
            // tbx送达文书名称文号1
            // 
            this.tbx送达文书名称文号1.Location = new System.Drawing.Point(40, 165);
            this.tbx送达文书名称文号1.Name = "tbx送达文书名称文号1";
            this.tbx送达文书名称文号1.Size = new System.Drawing.Size(300, 21);
            this.tbx送达文书名称文号1.TabIndex = 6;
            // 
            // tbx送达地点1
            // 
            this.tbx送达地点1.Location = new System.Drawing.Point(345, 165);
            this.tbx送达地点1.Name = "tbx送达地点1";
            this.tbx送达地点1.Size = new System.Drawing.Size(150, 21);
            this.tbx送达地点1.TabIndex = 7;
            // 
            // tbx送达日期1
            // 
            this.tbx送达日期1.Location = new System.Drawing.Point(500, 165);
            this.tbx送达日期1.Name = "tbx送达日期1";
            this.tbx送达日期1.Size = new System.Drawing.Size(150, 21);
            this.tbx送达日期1.TabIndex = 8;
            // 
            // tbx送达方式1
            // 
            this.tbx送达方式1.Location = new System.Drawing.Point(655, 165);
            this.tbx送达方式1.Name = "tbx送达方式1";
            this.tbx送达方式1.Size = new System.Drawing.Size(90, 21);
            this.tbx送达方式1.TabIndex = 9;
            // 
            // tbx送达人1
            // 
            this.tbx送达人1.Location = new System.Drawing.Point(750, 165);
            this.tbx送达人1.Name = "tbx送达人1";
            this.tbx送达人1.Size = new System.Drawing.Size(110, 21);
            this.tbx送达人1.TabIndex = 10;
            // 
            // lbl序号2
            // 
            this.lbl序号2.AutoSize = true;
            this.lbl序号2.Location = new System.Drawing.Point(20, 196);
            this.lbl序号2.Name = "lbl序号2";
            this.lbl序号2.Text = "2";
            // 
            // tbx送达文书名称文号2
            // 
            this.tbx送达文书名称文号2.Location = new System.Drawing.Point(40, 192);
            this.tbx送达文书名称文号2.Name = "tbx送达文书名称文号2";
            this.tbx送达文书名称文号2.Size = new System.Drawing.Size(300, 21);
            this.tbx送达文书名称文号2.TabIndex = 11;
            // 
            // tbx送达地点2
            // 
            this.tbx送达地点2.Location = new System.Drawing.Point(345, 192);
            this.tbx送达地点2.Name = "tbx送达地点2";
            this.tbx送达地点2.Size = new System.Drawing.Size(150, 21);
            this.tbx送达地点2.TabIndex = 12;
            // 
            // tbx送达日期2
            // 
            this.tbx送达日期2.Location = new System.Drawing.Point(500, 192);
            this.tbx送达日期2.Name = "tbx送达日期2";
            this.tbx送达日期2.Size = new System.Drawing.Size(150, 21);
            this.tbx送达日期2.TabIndex = 13;
            // 
            // tbx送达方式2
            // 
            this.tbx送达方式2.Location = new System.Drawing.Point(655, 192);
            this.tbx送达方式2.Name = "tbx送达方式2";
            this.tbx送达方式2.Size = new System.Drawing.Size(90, 21);
            this.tbx送达方式2.TabIndex = 14;
            // 
            // tbx送达人2
            // 
            this.tbx送达人2.Location = new System.Drawing.Point(750, 192);
            this.tbx送达人2.Name = "tbx送达人2";
            this.tbx送达人2.Size = new System.Drawing.Size(110, 21);
            this.tbx送达人2.TabIndex = 15;
            // 
            // lbl序号3
            // 
            this.lbl序号3.AutoSize = true;
            this.lbl序号3.Location = new System.Drawing.Point(20, 223);
            this.lbl序号3.Name = "lbl序号3";
            this.lbl序号3.Text = "3";
            // 
            // tbx送达文书名称文号3
            // 
            this.tbx送达文书名称文号3.Location = new System.Drawing.Point(40, 219);
            this.tbx送达文书名称文号3.Name = "tbx送达文书名称文号3";
            this.tbx送达文书名称文号3.Size = new System.Drawing.Size(300, 21);
            this.tbx送达文书名称文号3.TabIndex = 16;
            // 
            // tbx送达地点3
            // 
            this.tbx送达地点3.Location = new System.Drawing.Point(345, 219);
            this.tbx送达地点3.Name = "tbx送达地点3";
            this.tbx送达地点3.Size = new System.Drawing.Size(150, 21);
            this.tbx送达地点3.TabIndex = 17;
            // 
            // tbx送达日期3
            // 
            this.tbx送达日期3.Location = new System.Drawing.Point(500, 219);
            this.tbx送达日期3.Name = "tbx送达日期3";
            this.tbx送达日期3.Size = new System.Drawing.Size(150, 21);
            this.tbx送达日期3.TabIndex = 18;
            // 
            // tbx送达方式3
            // 
            this.tbx送达方式3.Location = new System.Drawing.Point(655, 219);
            this.tbx送达方式3.Name = "tbx送达方式3";
            this.tbx送达方式3.Size = new System.Drawing.Size(90, 21);
            this.tbx送达方式3.TabIndex = 19;
            // 
            // tbx送达人3
            // 
            this.tbx送达人3.Location = new System.Drawing.Point(750, 219);
            this.tbx送达人3.Name = "tbx送达人3";
            this.tbx送达人3.Size = new System.Drawing.Size(110, 21);
            this.tbx送达人3.TabIndex = 20;
            // 
            // lbl序号4
            // 
            this.lbl序号4.AutoSize = true;
            this.lbl序号4.Location = new System.Drawing.Point(20, 250);
            this.lbl序号4.Name = "lbl序号4";
            this.lbl序号4.Text = "4";
            // 
            // tbx送达文书名称文号4
            // 
            this.tbx送达文书名称文号4.Location = new System.Drawing.Point(40, 246);
            this.tbx送达文书名称文号4.Name = "tbx送达文书名称文号4";
            this.tbx送达文书名称文号4.Size = new System.Drawing.Size(300, 21);
            this.tbx送达文书名称文号4.TabIndex = 21;
            // 
            // tbx送达地点4
            // 
            this.tbx送达地点4.Location = new System.Drawing.Point(345, 246);
            this.tbx送达地点4.Name = "tbx送达地点4";
            this.tbx送达地点4.Size = new System.Drawing.Size(150, 21);
            this.tbx送达地点4.TabIndex = 22;
            // 
            // tbx送达日期4
            // 
            this.tbx送达日期4.Location = new System.Drawing.Point(500, 246);
            this.tbx送达日期4.Name = "tbx送达日期4";
            this.tbx送达日期4.Size = new System.Drawing.Size(150, 21);
            this.tbx送达日期4.TabIndex = 23;
            // 
            // tbx送达方式4
            // 
            this.tbx送达方式4.Location = new System.Drawing.Point(655, 246);
            this.tbx送达方式4.Name = "tbx送达方式4";
            this.tbx送达方式4.Size = new System.Drawing.Size(90, 21);
            this.tbx送达方式4.TabIndex = 24;
            // 
            // tbx送达人4
            // 
            this.tbx送达人4.Location = new System.Drawing.Point(750, 246);
            this.tbx送达人4.Name = "tbx送达人4";
            this.tbx送达人4.Size = new System.Drawing.Size(110, 21);
            this.tbx送达人4.TabIndex = 25;
            // 
            // lbl序号5
            // 
            this.lbl序号5.AutoSize = true;
            this.lbl序号5.Location = new System.Drawing.Point(20, 277);
            this.lbl序号5.Name = "lbl序号5";
            this.lbl序号5.Text = "5";
            // 
            // tbx送达文书名称文号5
            // 
            this.tbx送达文书名称文号5.Location = new System.Drawing.Point(40, 273);
            this.tbx送达文书名称文号5.Name = "tbx送达文书名称文号5";
            this.tbx送达文书名称文号5.Size = new System.Drawing.Size(300, 21);
            this.tbx送达文书名称文号5.TabIndex = 26;
            // 
            // tbx送达地点5
            // 
            this.tbx送达地点5.Location = new System.Drawing.Point(345, 273);
            this.tbx送达地点5.Name = "tbx送达地点5";
            this.tbx送达地点5.Size = new System.Drawing.Size(150, 21);
            this.tbx送达地点5.TabIndex = 27;
            // 
            // tbx送达日期5
            // 
            this.tbx送达日期5.Location = new System.Drawing.Point(500, 273);
            this.tbx送达日期5.Name = "tbx送达日期5";
            this.tbx送达日期5.Size = new System.Drawing.Size(150, 21);
            this.tbx送达日期5.TabIndex = 28;
            // 
            // tbx送达方式5
            // 
            this.tbx送达方式5.Location = new System.Drawing.Point(655, 273);
            this.tbx送达方式5.Name = "tbx送达方式5";
            this.tbx送达方式5.Size = new System.Drawing.Size(90, 21);
            this.tbx送达方式5.TabIndex = 29;
            // 
            // tbx送达人5
            // 
            this.tbx送达人5.Location = new System.Drawing.Point(750, 273);
            this.tbx送达人5.Name = "tbx送达人5";
            this.tbx送达人5.Size = new System.Drawing.Size(110, 21);
            this.tbx送达人5.TabIndex = 30;
            // 
            // lbl序号6
            // 
            this.lbl序号6.AutoSize = true;
            this.lbl序号6.Location = new System.Drawing.Point(20, 304);
            this.lbl序号6.Name = "lbl序号6";
            this.lbl序号6.Text = "6";
            // 
            // tbx送达文书名称文号6
            // 
            this.tbx送达文书名称文号6.Location = new System.Drawing.Point(40, 300);
            this.tbx送达文书名称文号6.Name = "tbx送达文书名称文号6";
            this.tbx送达文书名称文号6.Size = new System.Drawing.Size(300, 21);
            this.tbx送达文书名称文号6.TabIndex = 31;
            // 
            // tbx送达地点6
            // 
            this.tbx送达地点6.Location = new System.Drawing.Point(345, 300);
            this.tbx送达地点6.Name = "tbx送达地点6";
            this.tbx送达地点6.Size = new System.Drawing.Size(150, 21);
            this.tbx送达地点6.TabIndex = 32;
            // 
            // tbx送达日期6
            // 
            this.tbx送达日期6.Location = new System.Drawing.Point(500, 300);
            this.tbx送达日期6.Name = "tbx送达日期6";
            this.tbx送达日期6.Size = new System.Drawing.Size(150, 21);
            this.tbx送达日期6.TabIndex = 33;
            // 
            // tbx送达方式6
            // 
            this.tbx送达方式6.Location = new System.Drawing.Point(655, 300);
            this.tbx送达方式6.Name = "tbx送达方式6";
            this.tbx送达方式6.Size = new System.Drawing.Size(90, 21);
            this.tbx送达方式6.TabIndex = 34;
            // 
            // tbx送达人6
            // 
            this.tbx送达人6.Location = new System.Drawing.Point(750, 300);
            this.tbx送达人6.Name = "tbx送达人6";
            this.tbx送达人6.Size = new System.Drawing.Size(110, 21);
            this.tbx送达人6.TabIndex = 35;
            // 
            // lbl序号7
            // 
            this.lbl序号7.AutoSize = true;
            this.lbl序号7.Location = new System.Drawing.Point(20, 331);
            this.lbl序号7.Name = "lbl序号7";
            this.lbl序号7.Text = "7";
            // 
            // tbx送达文书名称文号7
            // 
            this.tbx送达文书名称文号7.Location = new System.Drawing.Point(40, 327);
            this.tbx送达文书名称文号7.Name = "tbx送达文书名称文号7";
            this.tbx送达文书名称文号7.Size = new System.Drawing.Size(300, 21);
            this.tbx送达文书名称文号7.TabIndex = 36;
            // 
            // tbx送达地点7
            // 
            this.tbx送达地点7.Location = new System.Drawing.Point(345, 327);
            this.tbx送达地点7.Name = "tbx送达地点7";
            this.tbx送达地点7.Size = new System.Drawing.Size(150, 21);
            this.tbx送达地点7.TabIndex = 37;
            // 
            // tbx送达日期7
            // 
            this.tbx送达日期7.Location = new System.Drawing.Point(500, 327);
            this.tbx送达日期7.Name = "tbx送达日期7";
            this.tbx送达日期7.Size = new System.Drawing.Size(150, 21);
            this.tbx送达日期7.TabIndex = 38;
            // 
            // tbx送达方式7
            // 
            this.tbx送达方式7.Location = new System.Drawing.Point(655, 327);
            this.tbx送达方式7.Name = "tbx送达方式7";
            this.tbx送达方式7.Size = new System.Drawing.Size(90, 21);
            this.tbx送达方式7.TabIndex = 39;
            // 
            // tbx送达人7
            // 
            this.tbx送达人7.Location = new System.Drawing.Point(750, 327);
            this.tbx送达人7.Name = "tbx送达人7";
            this.tbx送达人7.Size = new System.Drawing.Size(110, 21);
            this.tbx送达人7.TabIndex = 40;
            // 
            // lbl说明
            // 
            this.lbl说明.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lbl说明.Location = new System.Drawing.Point(12, 359);
            this.lbl说明.Name = "lbl说明";
            this.lbl说明.Size = new System.Drawing.Size(848, 30);
            this.lbl说明.Text = "说明：每行填写一份送达的文书；不用的行留空或填“\\”，打印时第一个空行结束列表，其后各行不再打印。送达日期按“2024年03月05日10时25分”的格式填写。";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(688, 397);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 41;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(780, 397);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;

            // 
            // FrmEdit035
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(872, 434);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEdit035";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文书送达回证";
            this.Controls.Add(this.lbl案件名称);
            this.Controls.Add(this.tbx案件名称);
            this.Controls.Add(this.lbl送达单位);
            this.Controls.Add(this.tbx送达单位);
            this.Controls.Add(this.lbl受送达人);
            this.Controls.Add(this.tbx受送达人);
            this.Controls.Add(this.lbl代收人);
            this.Controls.Add(this.tbx代收人);
            this.Controls.Add(this.lbl日期);
            this.Controls.Add(this.dtp日期);
            this.Controls.Add(this.lbl备注);
            this.Controls.Add(this.tbx备注);
            this.Controls.Add(this.lbl送达文书名称文号);
            this.Controls.Add(this.lbl送达地点);
            this.Controls.Add(this.lbl送达日期);
            this.Controls.Add(this.lbl送达方式);
            this.Controls.Add(this.lbl送达人);
            this.Controls.Add(this.lbl序号1);
            this.Controls.Add(this.tbx送达文书名称文号1);
            this.Controls.Add(this.tbx送达地点1);
            this.Controls.Add(this.tbx送达日期1);
            this.Controls.Add(this.tbx送达方式1);
            this.Controls.Add(this.tbx送达人1);
            this.Controls.Add(this.lbl序号2);
            this.Controls.Add(this.tbx送达文书名称文号2);
            this.Controls.Add(this.tbx送达地点2);
            this.Controls.Add(this.tbx送达日期2);
            this.Controls.Add(this.tbx送达方式2);
            this.Controls.Add(this.tbx送达人2);
            this.Controls.Add(this.lbl序号3);
            this.Controls.Add(this.tbx送达文书名称文号3);
            this.Controls.Add(this.tbx送达地点3);
            this.Controls.Add(this.tbx送达日期3);
            this.Controls.Add(this.tbx送达方式3);
            this.Controls.Add(this.tbx送达人3);
            this.Controls.Add(this.lbl序号4);
            this.Controls.Add(this.tbx送达文书名称文号4);
            this.Controls.Add(this.tbx送达地点4);
            this.Controls.Add(this.tbx送达日期4);
            this.Controls.Add(this.tbx送达方式4);
            this.Controls.Add(this.tbx送达人4);
            this.Controls.Add(this.lbl序号5);
            this.Controls.Add(this.tbx送达文书名称文号5);
            this.Controls.Add(this.tbx送达地点5);
            this.Controls.Add(this.tbx送达日期5);
            this.Controls.Add(this.tbx送达方式5);
            this.Controls.Add(this.tbx送达人5);
            this.Controls.Add(this.lbl序号6);
            this.Controls.Add(this.tbx送达文书名称文号6);
            this.Controls.Add(this.tbx送达地点6);
            this.Controls.Add(this.tbx送达日期6);
            this.Controls.Add(this.tbx送达方式6);
            this.Controls.Add(this.tbx送达人6);
            this.Controls.Add(this.lbl序号7);
            this.Controls.Add(this.tbx送达文书名称文号7);
            this.Controls.Add(this.tbx送达地点7);
            this.Controls.Add(this.tbx送达日期7);
            this.Controls.Add(this.tbx送达方式7);
            this.Controls.Add(this.tbx送达人7);
            this.Controls.Add(this.lbl说明);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl案件名称;
        private Common.baseTextBox tbx案件名称;
        private System.Windows.Forms.Label lbl送达单位;
        private Common.baseTextBox tbx送达单位;
        private System.Windows.Forms.Label lbl受送达人;
        private Common.baseTextBox tbx受送达人;
        private System.Windows.Forms.Label lbl代收人;
        private Common.baseTextBox tbx代收人;
        private System.Windows.Forms.Label lbl日期;
        private System.Windows.Forms.DateTimePicker dtp日期;
        private System.Windows.Forms.Label lbl备注;
        private Common.baseTextBox tbx备注;
        private System.Windows.Forms.Label lbl送达文书名称文号;
        private System.Windows.Forms.Label lbl送达地点;
        private System.Windows.Forms.Label lbl送达日期;
        private System.Windows.Forms.Label lbl送达方式;
        protected System.Windows.Forms.Label lbl送达人;
        private System.Windows.Forms.Label lbl序号1;
        private Common.baseTextBox tbx送达文书名称文号1;
        private Common.baseTextBox tbx送达地点1;
        private Common.baseTextBox tbx送达日期1;
        private Common.baseTextBox tbx送达方式1;
        protected Common.baseTextBox tbx送达人1;
        private System.Windows.Forms.Label lbl序号2;
        private Common.baseTextBox tbx送达文书名称文号2;
        private Common.baseTextBox tbx送达地点2;
        private Common.baseTextBox tbx送达日期2;
        private Common.baseTextBox tbx送达方式2;
        protected Common.baseTextBox tbx送达人2;
        private System.Windows.Forms.Label lbl序号3;
        private Common.baseTextBox tbx送达文书名称文号3;
        private Common.baseTextBox tbx送达地点3;
        private Common.baseTextBox tbx送达日期3;
        private Common.baseTextBox tbx送达方式3;
        protected Common.baseTextBox tbx送达人3;
        private System.Windows.Forms.Label lbl序号4;
        private Common.baseTextBox tbx送达文书名称文号4;
        private Common.baseTextBox tbx送达地点4;
        private Common.baseTextBox tbx送达日期4;
        private Common.baseTextBox tbx送达方式4;
        protected Common.baseTextBox tbx送达人4;
        private System.Windows.Forms.Label lbl序号5;
        private Common.baseTextBox tbx送达文书名称文号5;
        private Common.baseTextBox tbx送达地点5;
        private Common.baseTextBox tbx送达日期5;
        private Common.baseTextBox tbx送达方式5;
        protected Common.baseTextBox tbx送达人5;
        private System.Windows.Forms.Label lbl序号6;
        private Common.baseTextBox tbx送达文书名称文号6;
        private Common.baseTextBox tbx送达地点6;
        private Common.baseTextBox tbx送达日期6;
        private Common.baseTextBox tbx送达方式6;
        protected Common.baseTextBox tbx送达人6;
        private System.Windows.Forms.Label lbl序号7;
        private Common.baseTextBox tbx送达文书名称文号7;
        private Common.baseTextBox tbx送达地点7;
        private Common.baseTextBox tbx送达日期7;
        private Common.baseTextBox tbx送达方式7;
        protected Common.baseTextBox tbx送达人7;
        private System.Windows.Forms.Label lbl说明;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
