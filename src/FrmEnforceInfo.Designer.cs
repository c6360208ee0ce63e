namespace Enforce
{
    partial class FrmEnforceInfo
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
            this.cbb案由 = new Common.baseComboBox();
            this.lbl立案日期 = new System.Windows.Forms.Label();
            this.dtp立案日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl案件状态 = new System.Windows.Forms.Label();
            this.cbb案件状态 = new Common.baseComboBox();
            this.lbl违章地点 = new System.Windows.Forms.Label();
            this.tbx违章地点 = new Common.baseTextBox();
            this.lbl执法机关 = new System.Windows.Forms.Label();
            this.tbx执法机关 = new Common.baseTextBox();
            this.lbl适用程序 = new System.Windows.Forms.Label();
            this.tbx适用程序 = new Common.baseTextBox();
            this.lbl处罚代码 = new System.Windows.Forms.Label();
            this.tbx处罚代码 = new Common.baseTextBox();
            this.lbl应罚金额 = new System.Windows.Forms.Label();
            this.nud应罚金额 = new System.Windows.Forms.NumericUpDown();
            this.lbl减免金额 = new System.Windows.Forms.Label();
            this.nud减免金额 = new System.Windows.Forms.NumericUpDown();
            this.lbl当事人 = new System.Windows.Forms.Label();
            this.tbx当事人 = new Common.baseTextBox();
            this.lbl当事人类别 = new System.Windows.Forms.Label();
            this.tbx当事人类别 = new Common.baseTextBox();
            this.lbl当事人性别 = new System.Windows.Forms.Label();
            this.tbx当事人性别 = new Common.baseTextBox();
            this.lbl当事人年龄 = new System.Windows.Forms.Label();
            this.tbx当事人年龄 = new Common.baseTextBox();
            this.lbl当事人身份证号 = new System.Windows.Forms.Label();
            this.tbx当事人身份证号 = new Common.baseTextBox();
            this.lbl当事人法定代表人 = new System.Windows.Forms.Label();
            this.tbx当事人法定代表人 = new Common.baseTextBox();
            this.lbl当事人地址 = new System.Windows.Forms.Label();
            this.tbx当事人地址 = new Common.baseTextBox();
            this.lbl当事人联系电话 = new System.Windows.Forms.Label();
            this.tbx当事人联系电话 = new Common.baseTextBox();
            this.lbl违章车号 = new System.Windows.Forms.Label();
            this.tbx违章车号 = new Common.baseTextBox();
            this.lbl违章车型 = new System.Windows.Forms.Label();
            this.tbx违章车型 = new Common.baseTextBox();
            this.lbl违章车辆所属企业 = new System.Windows.Forms.Label();
            this.tbx违章车辆所属企业 = new Common.baseTextBox();
            this.lbl违章车辆道路运输证号 = new System.Windows.Forms.Label();
            this.tbx违章车辆道路运输证号 = new Common.baseTextBox();
            this.lbl当事司机 = new System.Windows.Forms.Label();
            this.tbx当事司机 = new Common.baseTextBox();
            this.lbl与案件关系 = new System.Windows.Forms.Label();
            this.tbx与案件关系 = new Common.baseTextBox();
            this.lbl当事司机身份证号 = new System.Windows.Forms.Label();
            this.tbx当事司机身份证号 = new Common.baseTextBox();
            this.lbl当事司机联系电话 = new System.Windows.Forms.Label();
            this.tbx当事司机联系电话 = new Common.baseTextBox();
            this.lbl当事司机工作单位 = new System.Windows.Forms.Label();
            this.tbx当事司机工作单位 = new Common.baseTextBox();
            this.lbl当事司机职务 = new System.Windows.Forms.Label();
            this.tbx当事司机职务 = new Common.baseTextBox();
            this.lbl当事司机联系地址 = new System.Windows.Forms.Label();
            this.tbx当事司机联系地址 = new Common.baseTextBox();
            this.lbl当事司机从业资格证号 = new System.Windows.Forms.Label();
            this.tbx当事司机从业资格证号 = new Common.baseTextBox();
            this.lbl装货场所 = new System.Windows.Forms.Label();
            this.tbx装货场所 = new Common.baseTextBox();
            this.lbl吨位上限 = new System.Windows.Forms.Label();
            this.nud吨位上限 = new System.Windows.Forms.NumericUpDown();
            this.lbl车货总重 = new System.Windows.Forms.Label();
            this.nud车货总重 = new System.Windows.Forms.NumericUpDown();
            this.lbl复检总重 = new System.Windows.Forms.Label();
            this.nud复检总重 = new System.Windows.Forms.NumericUpDown();
            this.lbl执法人1姓名 = new System.Windows.Forms.Label();
            this.cbb执法人1姓名 = new Common.baseComboBox();
            this.lbl执法人1证件号 = new System.Windows.Forms.Label();
            this.tbx执法人1证件号 = new Common.baseTextBox();
            this.lbl执法人2姓名 = new System.Windows.Forms.Label();
            this.cbb执法人2姓名 = new Common.baseComboBox();
            this.lbl执法人2证件号 = new System.Windows.Forms.Label();
            this.tbx执法人2证件号 = new Common.baseTextBox();
            this.lbl执法人3姓名 = new System.Windows.Forms.Label();
            this.cbb执法人3姓名 = new Common.baseComboBox();
            this.lbl执法人4姓名 = new System.Windows.Forms.Label();
            this.cbb执法人4姓名 = new Common.baseComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl案由
            // 
            this.lbl案由.AutoSize = true;
            this.lbl案由.Location = new System.Drawing.Point(12, 19);
            this.lbl案由.Name = "lbl案由";
            this.lbl案由.Text = "案由：";
            // 
            // cbb案由
            // 
            this.cbb案由.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb案由.FormattingEnabled = true;
            this.cbb案由.Location = new System.Drawing.Point(107, 15);
            this.cbb案由.Name = "cbb案由";
            this.cbb案由.Size = new System.Drawing.Size(180, 21);
            this.cbb案由.TabIndex = 0;
            // 
            // lbl立案日期
            // 
            this.lbl立案日期.AutoSize = true;
            this.lbl立案日期.Location = new System.Drawing.Point(302, 19);
            this.lbl立案日期.Name = "lbl立案日期";
            this.lbl立案日期.Text = "立案日期：";
            // 
            // dtp立案日期
            // 
            this.dtp立案日期.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtp立案日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp立案日期.Location = new System.Drawing.Point(397, 15);
            this.dtp立案日期.Name = "dtp立案日期";
            this.dtp立案日期.Size = new System.Drawing.Size(180, 21);
            this.dtp立案日期.TabIndex = 1;
            // 
            // lbl案件状态
            // 
            this.lbl案件状态.AutoSize = true;
            this.lbl案件状态.Location = new System.Drawing.Point(592, 19);
            this.lbl案件状态.Name = "lbl案件状态";
            this.lbl案件状态.Text = "案件状态：";
            // 
            // cbb案件状态
            // 
            this.cbb案件状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb案件状态.FormattingEnabled = true;
            this.cbb案件状态.Location = new System.Drawing.Point(687, 15);
            this.cbb案件状态.Name = "cbb案件状态";
            this.cbb案件状态.Size = new System.Drawing.Size(180, 21);
            this.cbb案件状态.TabIndex = 2;
            // 
            // lbl违章地点
            // 
            this.lbl违章地点.AutoSize = true;
            this.lbl违章地点.Location = new System.Drawing.Point(12, 49);
            this.lbl违章地点.Name = "lbl违章地点";
            this.lbl违章地点.Text = "违章地点：";
            // 
            // tbx违章地点
            // 
            this.tbx违章地点.Location = new System.Drawing.Point(107, 45);
            this.tbx违章地点.Name = "tbx违章地点";
            this.tbx违章地点.Size = new System.Drawing.Size(180, 21);
            this.tbx违章地点.TabIndex = 3;
            // 
            // lbl执法机关
            // 
            this.lbl执法机关.AutoSize = true;
            this.lbl执法机关.Location = new System.Drawing.Point(302, 49);
            this.lbl执法机关.Name = "lbl执法机关";
            this.lbl执法机关.Text = "执法机关：";
            // 
            // tbx执法机关
            // 
            this.tbx执法机关.Location = new System.Drawing.Point(397, 45);
            this.tbx执法机关.Name = "tbx执法机关";
            this.tbx执法机关.Size = new System.Drawing.Size(180, 21);
            this.tbx执法机关.TabIndex = 4;
            // 
            // lbl适用程序
            // 
            this.lbl适用程序.AutoSize = true;
            this.lbl适用程序.Location = new System.Drawing.Point(592, 49);
            this.lbl适用程序.Name = "lbl适用程序";
            this.lbl适用程序.Text = "适用程序：";
            // 
            // tbx适用程序
            // 
            this.tbx适用程序.Location = new System.Drawing.Point(687, 45);
            this.tbx适用程序.Name = "tbx适用程序";
            this.tbx适用程序.Size = new System.Drawing.Size(180, 21);
            this.tbx适用程序.TabIndex = 5;
            // 
            // lbl处罚代码
            // 
            this.lbl处罚代码.AutoSize = true;
            this.lbl处罚代码.Location = new System.Drawing.Point(12, 79);
            this.lbl处罚代码.Name = "lbl处罚代码";
            this.lbl处罚代码.Text = "处罚代码：";
            // 
            // tbx处罚代码
            // 
            this.tbx处罚代码.Location = new System.Drawing.Point(107, 75);
            this.tbx处罚代码.Name = "tbx处罚代码";
            this.tbx处罚代码.Size = new System.Drawing.Size(180, 21);
            this.tbx处罚代码.TabIndex = 6;
            // 
            // lbl应罚金额
            // 
            this.lbl应罚金额.AutoSize = true;
            this.lbl应罚金额.Location = new System.Drawing.Point(302, 79);
            this.lbl应罚金额.Name = "lbl应罚金额";
            this.lbl应罚金额.Text = "应罚金额：";
            // 
            // nud应罚金额
            // 
            this.nud应罚金额.DecimalPlaces = 2;
            this.nud应罚金额.Location = new System.Drawing.Point(397, 75);
            this.nud应罚金额.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nud应罚金额.Name = "nud应罚金额";
            this.nud应罚金额.Size = new System.Drawing.Size(180, 21);
            this.nud应罚金额.TabIndex = 7;
            // 
            // lbl减免金额
            // 
            this.lbl减免金额.AutoSize = true;
            this.lbl减免金额.Location = new System.Drawing.Point(592, 79);
            this.lbl减免金额.Name = "lbl减免金额";
            this.lbl减免金额.Text = "减免金额：";
            // 
            // nud减免金额
            // 
            this.nud减免金额.DecimalPlaces = 2;
            this.nud减免金额.Location = new System.Drawing.Point(687, 75);
            this.nud减免金额.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nud减免金额.Name = "nud减免金额";
            this.nud减免金额.Size = new System.Drawing.Size(180, 21);
            this.nud减免金额.TabIndex = 8;
            // 
            // lbl当事人
            // 
            this.lbl当事人.AutoSize = true;
            this.lbl当事人.Location = new System.Drawing.Point(12, 109);
            this.lbl当事人.Name = "lbl当事人";
            this.lbl当事人.Text = "当事人：";
            // 
            // tbx当事人
            // 
            this.tbx当事人.Location = new System.Drawing.Point(107, 105);
            this.tbx当事人.Name = "tbx当事人";
            this.tbx当事人.Size = new System.Drawing.Size(180, 21);
            this.tbx当事人.TabIndex = 9;
            // 
            // lbl当事人类别
            // 
            this.lbl当事人类别.AutoSize = true;
            this.lbl当事人类别.Location = new System.Drawing.Point(302, 109);
            this.lbl当事人类别.Name = "lbl当事人类别";
            this.lbl当事人类别.Text = "当事人类别：";
            // 
            // tbx当事人类别
            // 
            this.tbx当事人类别.Location = new System.Drawing.Point(397, 105);
            this.tbx当事人类别.Name = "tbx当事人类别";
            this.tbx当事人类别.Size = new System.Drawing.Size(180, 21);
            this.tbx当事人类别.TabIndex = 10;
            // 
            // lbl当事人性别
            // 
            this.lbl当事人性别.AutoSize = true;
            this.lbl当事人性别.Location = new System.Drawing.Point(592, 109);
            this.lbl当事人性别.Name = "lbl当事人性别";
            this.lbl当事人性别.Text = "性别：";
            // 
            // tbx当事人性别
            // 
            this.tbx当事人性别.Location = new System.Drawing.Point(687, 105);
            this.tbx当事人性别.Name = "tbx当事人性别";
            this.tbx当事人性别.Size = new System.Drawing.Size(180, 21);
            this.tbx当事人性别.TabIndex = 11;
            // 
            // lbl当事人年龄
            // 
            this.lbl当事人年龄.AutoSize = true;
            this.lbl当事人年龄.Location = new System.Drawing.Point(12, 139);
            this.lbl当事人年龄.Name = "lbl当事人年龄";
            this.lbl当事人年龄.Text = "年龄：";
            // 
            // tbx当事人年龄
            // 
            this.tbx当事人年龄.Location = new System.Drawing.Point(107, 135);
            this.tbx当事人年龄.Name = "tbx当事人年龄";
            this.tbx当事人年龄.Size = new System.Drawing.Size(180, 21);
            this.tbx当事人年龄.TabIndex = 12;
            // 
            // lbl当事人身份证号
            // 
            this.lbl当事人身份证号.AutoSize = true;
            this.lbl当事人身份证号.Location = new System.Drawing.Point(302, 139);
            this.lbl当事人身份证号.Name = "lbl当事人身份证号";
            this.lbl当事人身份证号.Text = "身份证号：";
            // 
            // tbx当事人身份证号
            // 
            this.tbx当事人身份证号.Location = new System.Drawing.Point(397, 135);
            this.tbx当事人身份证号.Name = "tbx当事人身份证号";
            this.tbx当事人身份证号.Size = new System.Drawing.Size(180, 21);
            this.tbx当事人身份证号.TabIndex = 13;
            // 
            // lbl当事人法定代表人
            // 
            this.lbl当事人法定代表人.AutoSize = true;
            this.lbl当事人法定代表人.Location = new System.Drawing.Point(592, 139);
            this.lbl当事人法定代表人.Name = "lbl当事人法定代表人";
            this.lbl当事人法定代表人.Text = "法定代表人：";
            // 
            // tbx当事人法定代表人
            // 
            this.tbx当事人法定代表人.Location = new System.Drawing.Point(687, 135);
            this.tbx当事人法定代表人.Name = "tbx当事人法定代表人";
            this.tbx当事人法定代表人.Size = new System.Drawing.Size(180, 21);
            this.tbx当事人法定代表人.TabIndex = 14;
            // 
            // lbl当事人地址
            // 
            this.lbl当事人地址.AutoSize = true;
            this.lbl当事人地址.Location = new System.Drawing.Point(12, 169);
            this.lbl当事人地址.Name = "lbl当事人地址";
            this.lbl当事人地址.Text = "地址：";
            // 
            // tbx当事人地址
            // 
            this.tbx当事人地址.Location = new System.Drawing.Point(107, 165);
            this.tbx当事人地址.Name = "tbx当事人地址";
            this.tbx当事人地址.Size = new System.Drawing.Size(180, 21);
            this.tbx当事人地址.TabIndex = 15;
            // 
            // lbl当事人联系电话
            // 
            this.lbl当事人联系电话.AutoSize = true;
            this.lbl当事人联系电话.Location = new System.Drawing.Point(302, 169);
            this.lbl当事人联系电话.Name = "lbl当事人联系电话";
            this.lbl当事人联系电话.Text = "联系电话：";
            // 
            // tbx当事人联系电话
            // 
            this.tbx当事人联系电话.Location = new System.Drawing.Point(397, 165);
            this.tbx当事人联系电话.Name = "tbx当事人联系电话";
            this.tbx当事人联系电话.Size = new System.Drawing.Size(180, 21);
            this.tbx当事人联系电话.TabIndex = 16;
            // 
            // lbl违章车号
            // 
            this.lbl违章车号.AutoSize = true;
            this.lbl违章车号.Location = new System.Drawing.Point(592, 169);
            this.lbl违章车号.Name = "lbl违章车号";
            this.lbl违章车号.Text = "违章车号：";
            // 
            // tbx违章车号
            // 
            this.tbx违章车号.Location = new System.Drawing.Point(687, 165);
            this.tbx违章车号.Name = "tbx违章车号";
            this.tbx违章车号.Size = new System.Drawing.Size(180, 21);
            this.tbx违章车号.TabIndex = 17;
            // 
            // lbl违章车型
            // 
            this.lbl违章车型.AutoSize = true;
            this.lbl违章车型.Location = new System.Drawing.Point(12, 199);
            this.lbl违章车型.Name = "lbl违章车型";
            this.lbl违章车型.Text = "违章车型：";
            // 
            // tbx违章车型
            // 
            this.tbx违章车型.Location = new System.Drawing.Point(107, 195);
            this.tbx违章车型.Name = "tbx违章车型";
            this.tbx违章车型.Size = new System.Drawing.Size(180, 21);
            this.tbx违章车型.TabIndex = 18;
            // 
            // lbl违章车辆所属企业
            // 
            this.lbl违章车辆所属企业.AutoSize = true;
            this.lbl违章车辆所属企业.Location = new System.Drawing.Point(302, 199);
            this.lbl违章车辆所属企业.Name = "lbl违章车辆所属企业";
            this.lbl违章车辆所属企业.Text = "车辆所属企业：";
            // 
            // tbx违章车辆所属企业
            // 
            this.tbx违章车辆所属企业.Location = new System.Drawing.Point(397, 195);
            this.tbx违章车辆所属企业.Name = "tbx违章车辆所属企业";
            this.tbx违章车辆所属企业.Size = new System.Drawing.Size(180, 21);
            this.tbx违章车辆所属企业.TabIndex = 19;
            // 
            // lbl违章车辆道路运输证号
            // 
            this.lbl违章车辆道路运输证号.AutoSize = true;
            this.lbl违章车辆道路运输证号.Location = new System.Drawing.Point(592, 199);
            this.lbl违章车辆道路运输证号.Name = "lbl违章车辆道路运输证号";
            this.lbl违章车辆道路运输证号.Text = "道路运输证号：";
            // 
            // tbx违章车辆道路运输证号
            // 
            this.tbx违章车辆道路运输证号.Location = new System.Drawing.Point(687, 195);
            this.tbx违章车辆道路运输证号.Name = "tbx违章车辆道路运输证号";
            this.tbx违章车辆道路运输证号.Size = new System.Drawing.Size(180, 21);
            this.tbx违章车辆道路运输证号.TabIndex = 20;
            // 
            // lbl当事司机
            // 
            this.lbl当事司机.AutoSize = true;
            this.lbl当事司机.Location = new System.Drawing.Point(12, 229);
            this.lbl当事司机.Name = "lbl当事司机";
            this.lbl当事司机.Text = "当事司机：";
            // 
            // tbx当事司机
            // 
            this.tbx当事司机.Location = new System.Drawing.Point(107, 225);
            this.tbx当事司机.Name = "tbx当事司机";
            this.tbx当事司机.Size = new System.Drawing.Size(180, 21);
            this.tbx当事司机.TabIndex = 21;
            // 
            // lbl与案件关系
            // 
            this.lbl与案件关系.AutoSize = true;
            this.lbl与案件关系.Location = new System.Drawing.Point(302, 229);
            this.lbl与案件关系.Name = "lbl与案件关系";
            this.lbl与案件关系.Text = "与案件关系：";
            // 
            // tbx与案件关系
            // 
            this.tbx与案件关系.Location = new System.Drawing.Point(397, 225);
            this.tbx与案件关系.Name = "tbx与案件关系";
            this.tbx与案件关系.Size = new System.Drawing.Size(180, 21);
            this.tbx与案件关系.TabIndex = 22;
            // 
            // lbl当事司机身份证号
            // 
            this.lbl当事司机身份证号.AutoSize = true;
            this.lbl当事司机身份证号.Location = new System.Drawing.Point(592, 229);
            this.lbl当事司机身份证号.Name = "lbl当事司机身份证号";
            this.lbl当事司机身份证号.Text = "司机身份证号：";
            // 
            // tbx当事司机身份证号
            // 
            this.tbx当事司机身份证号.Location = new System.Drawing.Point(687, 225);
            this.tbx当事司机身份证号.Name = "tbx当事司机身份证号";
            this.tbx当事司机身份证号.Size = new System.Drawing.Size(180, 21);
            this.tbx当事司机身份证号.TabIndex = 23;
            // 
            // lbl当事司机联系电话
            // 
            this.lbl当事司机联系电话.AutoSize = true;
            this.lbl当事司机联系电话.Location = new System.Drawing.Point(12, 259);
            this.lbl当事司机联系电话.Name = "lbl当事司机联系电话";
            this.lbl当事司机联系电话.Text = "司机联系电话：";
            // 
            // tbx当事司机联系电话
            // 
            this.tbx当事司机联系电话.Location = new System.Drawing.Point(107, 255);
            this.tbx当事司机联系电话.Name = "tbx当事司机联系电话";
            this.tbx当事司机联系电话.Size = new System.Drawing.Size(180, 21);
            this.tbx当事司机联系电话.TabIndex = 24;
            // 
            // lbl当事司机工作单位
            // 
            this.lbl当事司机工作单位.AutoSize = true;
            this.lbl当事司机工作单位.Location = new System.Drawing.Point(302, 259);
            this.lbl当事司机工作单位.Name = "lbl当事司机工作单位";
            this.lbl当事司机工作单位.Text = "司机工作单位：";
            // 
            // tbx当事司机工作单位
            // 
            this.tbx当事司机工作单位.Location = new System.Drawing.Point(397, 255);
            this.tbx当事司机工作单位.Name = "tbx当事司机工作单位";
            this.tbx当事司机工作单位.Size = new System.Drawing.Size(180, 21);
            this.tbx当事司机工作单位.TabIndex = 25;
            // 
            // lbl当事司机职务
            // 
            this.lbl当事司机职务.AutoSize = true;
            this.lbl当事司机职务.Location = new System.Drawing.Point(592, 259);
            this.lbl当事司机职务.Name = "lbl当事司机职务";
            this.lbl当事司机职务.Text = "司机职务：";
            // 
            // tbx当事司机职务
            // 
            this.tbx当事司机职务.Location = new System.Drawing.Point(687, 255);
            this.tbx当事司机职务.Name = "tbx当事司机职务";
            this.tbx当事司机职务.Size = new System.Drawing.Size(180, 21);
            this.tbx当事司机职务.TabIndex = 26;
            // 
            // lbl当事司机联系地址
            // 
            this.lbl当事司机联系地址.AutoSize = true;
            this.lbl当事司机联系地址.Location = new System.Drawing.Point(12, 289);
            this.lbl当事司机联系地址.Name = "lbl当事司机联系地址";
            this.lbl当事司机联系地址.Text = "司机联系地址：";
            // 
            // tbx当事司机联系地址
            // 
            this.tbx当事司机联系地址.Location = new System.Drawing.Point(107, 285);
            this.tbx当事司机联系地址.Name = "tbx当事司机联系地址";
            this.tbx当事司机联系地址.Size = new System.Drawing.Size(180, 21);
            this.tbx当事司机联系地址.TabIndex = 27;
            // 
            // lbl当事司机从业资格证号
            // 
            this.lbl当事司机从业资格证号.AutoSize = true;
            this.lbl当事司机从业资格证号.Location = new System.Drawing.Point(302, 289);
            this.lbl当事司机从业资格证号.Name = "lbl当事司机从业资格证号";
            this.lbl当事司机从业资格证号.Text = "从业资格证号：";
            // 
            // tbx当事司机从业资格证号
            // 
            this.tbx当事司机从业资格证号.Location = new System.Drawing.Point(397, 285);
            this.tbx当事司机从业资格证号.Name = "tbx当事司机从业资格证号";
            this.tbx当事司机从业资格证号.Size = new System.Drawing.Size(180, 21);
            this.tbx当事司机从业资格证号.TabIndex = 28;
            // 
            // lbl装货场所
            // 
            this.lbl装货场所.AutoSize = true;
            this.lbl装货场所.Location = new System.Drawing.Point(592, 289);
            this.lbl装货场所.Name = "lbl装货场所";
            this.lbl装货场所.Text = "装货场所：";
            // 
            // tbx装货场所
            // 
            this.tbx装货场所.Location = new System.Drawing.Point(687, 285);
            this.tbx装货场所.Name = "tbx装货场所";
            this.tbx装货场所.Size = new System.Drawing.Size(180, 21);
            this.tbx装货场所.TabIndex = 29;
            // 
            // lbl吨位上限
            // 
            this.lbl吨位上限.AutoSize = true;
            this.lbl吨位上限.Location = new System.Drawing.Point(12, 319);
            this.lbl吨位上限.Name = "lbl吨位上限";
            this.lbl吨位上限.Text = "吨位上限：";
            // 
            // nud吨位上限
            // 
            this.nud吨位上限.DecimalPlaces = 2;
            this.nud吨位上限.Location = new System.Drawing.Point(107, 315);
            this.nud吨位上限.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nud吨位上限.Name = "nud吨位上限";
            this.nud吨位上限.Size = new System.Drawing.Size(180, 21);
            this.nud吨位上限.TabIndex = 30;
            // 
            // lbl车货总重
            // 
            this.lbl车货总重.AutoSize = true;
            this.lbl车货总重.Location = new System.Drawing.Point(302, 319);
            this.lbl车货总重.Name = "lbl车货总重";
            this.lbl车货总重.Text = "车货总重：";
            // 
            // nud车货总重
            // 
            this.nud车货总重.DecimalPlaces = 2;
            this.nud车货总重.Location = new System.Drawing.Point(397, 315);
            this.nud车货总重.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nud车货总重.Name = "nud车货总重";
            this.nud车货总重.Size = new System.Drawing.Size(180, 21);
            this.nud车货总重.TabIndex = 31;
            // 
            // lbl复检总重
            // 
            this.lbl复检总重.AutoSize = true;
            this.lbl复检总重.Location = new System.Drawing.Point(592, 319);
            this.lbl复检总重.Name = "lbl复检总重";
            this.lbl复检总重.Text = "复检总重：";
            // 
            // nud复检总重
            // 
            this.nud复检总重.DecimalPlaces = 2;
            this.nud复检总重.Location = new System.Drawing.Point(687, 315);
            this.nud复检总重.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nud复检总重.Name = "nud复检总重";
            this.nud复检总重.Size = new System.Drawing.Size(180, 21);
            this.nud复检总重.TabIndex = 32;
            // 
            // lbl执法人1姓名
            // 
            this.lbl执法人1姓名.AutoSize = true;
            this.lbl执法人1姓名.Location = new System.Drawing.Point(12, 349);
            this.lbl执法人1姓名.Name = "lbl执法人1姓名";
            this.lbl执法人1姓名.Text = "执法人1：";
            // 
            // cbb执法人1姓名
            // 
            this.cbb执法人1姓名.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbb执法人1姓名.FormattingEnabled = true;
            this.cbb执法人1姓名.Location = new System.Drawing.Point(107, 345);
            this.cbb执法人1姓名.Name = "cbb执法人1姓名";
            this.cbb执法人1姓名.Size = new System.Drawing.Size(180, 21);
            this.cbb执法人1姓名.TabIndex = 33;
            // 
            // lbl执法人1证件号
            // 
            this.lbl执法人1证件号.AutoSize = true;
            this.lbl执法人1证件号.Location = new System.Drawing.Point(302, 349);
            this.lbl执法人1证件号.Name = "lbl执法人1证件号";
            this.lbl执法人1证件号.Text = "执法人1证件号：";
            // 
            // tbx执法人1证件号
            // 
            this.tbx执法人1证件号.Location = new System.Drawing.Point(397, 345);
            this.tbx执法人1证件号.Name = "tbx执法人1证件号";
            this.tbx执法人1证件号.Size = new System.Drawing.Size(180, 21);
            this.tbx执法人1证件号.TabIndex = 34;
            // 
            // lbl执法人2姓名
            // 
            this.lbl执法人2姓名.AutoSize = true;
            this.lbl执法人2姓名.Location = new System.Drawing.Point(592, 349);
            this.lbl执法人2姓名.Name = "lbl执法人2姓名";
            this.lbl执法人2姓名.Text = "执法人2：";
            // 
            // cbb执法人2姓名
            // 
            this.cbb执法人2姓名.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbb执法人2姓名.FormattingEnabled = true;
            this.cbb执法人2姓名.Location = new System.Drawing.Point(687, 345);
            this.cbb执法人2姓名.Name = "cbb执法人2姓名";
            this.cbb执法人2姓名.Size = new System.Drawing.Size(180, 21);
            this.cbb执法人2姓名.TabIndex = 35;
            // 
            // lbl执法人2证件号
            // 
            this.lbl执法人2证件号.AutoSize = true;
            this.lbl执法人2证件号.Location = new System.Drawing.Point(12, 379);
            this.lbl执法人2证件号.Name = "lbl执法人2证件号";
            this.lbl执法人2证件号.Text = "执法人2证件号：";
            // 
            // tbx执法人2证件号
            // 
            this.tbx执法人2证件号.Location = new System.Drawing.Point(107, 375);
            this.tbx执法人2证件号.Name = "tbx执法人2证件号";
            this.tbx执法人2证件号.Size = new System.Drawing.Size(180, 21);
            this.tbx执法人2证件号.TabIndex = 36;
            // 
            // lbl执法人3姓名
            // 
            this.lbl执法人3姓名.AutoSize = true;
            this.lbl执法人3姓名.Location = new System.Drawing.Point(302, 379);
            this.lbl执法人3姓名.Name = "lbl执法人3姓名";
            this.lbl执法人3姓名.Text = "执法人3：";
            // 
            // cbb执法人3姓名
            // 
            this.cbb执法人3姓名.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbb执法人3姓名.FormattingEnabled = true;
            this.cbb执法人3姓名.Location = new System.Drawing.Point(397, 375);
            this.cbb执法人3姓名.Name = "cbb执法人3姓名";
            this.cbb执法人3姓名.Size = new System.Drawing.Size(180, 21);
            this.cbb执法人3姓名.TabIndex = 37;
            // 
            // lbl执法人4姓名
            // 
            this.lbl执法人4姓名.AutoSize = true;
            this.lbl执法人4姓名.Location = new System.Drawing.Point(592, 379);
            this.lbl执法人4姓名.Name = "lbl执法人4姓名";
            this.lbl执法人4姓名.Text = "执法人4：";
            // 
            // cbb执法人4姓名
            // 
            this.cbb执法人4姓名.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbb执法人4姓名.FormattingEnabled = true;
            this.cbb执法人4姓名.Location = new System.Drawing.Point(687, 375);
            this.cbb执法人4姓名.Name = "cbb执法人4姓名";
            this.cbb执法人4姓名.Size = new System.Drawing.Size(180, 21);
            this.cbb执法人4姓名.TabIndex = 38;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(650, 415);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 39;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(760, 415);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;

            // 
            // FrmEnforceInfo
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(880, 460);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEnforceInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "案件信息";
            this.Load += new System.EventHandler(this.FrmEnforceInfo_Load);
            this.Controls.Add(this.lbl案由);
            this.Controls.Add(this.cbb案由);
            this.Controls.Add(this.lbl立案日期);
            this.Controls.Add(this.dtp立案日期);
            this.Controls.Add(this.lbl案件状态);
            this.Controls.Add(this.cbb案件状态);
            this.Controls.Add(this.lbl违章地点);
            this.Controls.Add(this.tbx违章地点);
            this.Controls.Add(this.lbl执法机关);
            this.Controls.Add(this.tbx执法机关);
            this.Controls.Add(this.lbl适用程序);
            this.Controls.Add(this.tbx适用程序);
            this.Controls.Add(this.lbl处罚代码);
            this.Controls.Add(this.tbx处罚代码);
            this.Controls.Add(this.lbl应罚金额);
            this.Controls.Add(this.nud应罚金额);
            this.Controls.Add(this.lbl减免金额);
            this.Controls.Add(this.nud减免金额);
            this.Controls.Add(this.lbl当事人);
            this.Controls.Add(this.tbx当事人);
            this.Controls.Add(this.lbl当事人类别);
            this.Controls.Add(this.tbx当事人类别);
            this.Controls.Add(this.lbl当事人性别);
            this.Controls.Add(this.tbx当事人性别);
            this.Controls.Add(this.lbl当事人年龄);
            this.Controls.Add(this.tbx当事人年龄);
            this.Controls.Add(this.lbl当事人身份证号);
            this.Controls.Add(this.tbx当事人身份证号);
            this.Controls.Add(this.lbl当事人法定代表人);
            this.Controls.Add(this.tbx当事人法定代表人);
            this.Controls.Add(this.lbl当事人地址);
            this.Controls.Add(this.tbx当事人地址);
            this.Controls.Add(this.lbl当事人联系电话);
            this.Controls.Add(this.tbx当事人联系电话);
            this.Controls.Add(this.lbl违章车号);
            this.Controls.Add(this.tbx违章车号);
            this.Controls.Add(this.lbl违章车型);
            this.Controls.Add(this.tbx违章车型);
            this.Controls.Add(this.lbl违章车辆所属企业);
            this.Controls.Add(this.tbx违章车辆所属企业);
            this.Controls.Add(this.lbl违章车辆道路运输证号);
            this.Controls.Add(this.tbx违章车辆道路运输证号);
            this.Controls.Add(this.lbl当事司机);
            this.Controls.Add(this.tbx当事司机);
            this.Controls.Add(this.lbl与案件关系);
            this.Controls.Add(this.tbx与案件关系);
            this.Controls.Add(this.lbl当事司机身份证号);
            this.Controls.Add(this.tbx当事司机身份证号);
            this.Controls.Add(this.lbl当事司机联系电话);
            this.Controls.Add(this.tbx当事司机联系电话);
            this.Controls.Add(this.lbl当事司机工作单位);
            this.Controls.Add(this.tbx当事司机工作单位);
            this.Controls.Add(this.lbl当事司机职务);
            this.Controls.Add(this.tbx当事司机职务);
            this.Controls.Add(this.lbl当事司机联系地址);
            this.Controls.Add(this.tbx当事司机联系地址);
            this.Controls.Add(this.lbl当事司机从业资格证号);
            this.Controls.Add(this.tbx当事司机从业资格证号);
            this.Controls.Add(this.lbl装货场所);
            this.Controls.Add(this.tbx装货场所);
            this.Controls.Add(this.lbl吨位上限);
            this.Controls.Add(this.nud吨位上限);
            this.Controls.Add(this.lbl车货总重);
            this.Controls.Add(this.nud车货总重);
            this.Controls.Add(this.lbl复检总重);
            this.Controls.Add(this.nud复检总重);
            this.Controls.Add(this.lbl执法人1姓名);
            this.Controls.Add(this.cbb执法人1姓名);
            this.Controls.Add(this.lbl执法人1证件号);
            this.Controls.Add(this.tbx执法人1证件号);
            this.Controls.Add(this.lbl执法人2姓名);
            this.Controls.Add(this.cbb执法人2姓名);
            this.Controls.Add(this.lbl执法人2证件号);
            this.Controls.Add(this.tbx执法人2证件号);
            this.Controls.Add(this.lbl执法人3姓名);
            this.Controls.Add(this.cbb执法人3姓名);
            this.Controls.Add(this.lbl执法人4姓名);
            this.Controls.Add(this.cbb执法人4姓名);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl案由;
        private Common.baseComboBox cbb案由;
        private System.Windows.Forms.Label lbl立案日期;
        private System.Windows.Forms.DateTimePicker dtp立案日期;
        private System.Windows.Forms.Label lbl案件状态;
        private Common.baseComboBox cbb案件状态;
        private System.Windows.Forms.Label lbl违章地点;
        private Common.baseTextBox tbx违章地点;
        private System.Windows.Forms.Label lbl执法机关;
        private Common.baseTextBox tbx执法机关;
        private System.Windows.Forms.Label lbl适用程序;
        private Common.baseTextBox tbx适用程序;
        private System.Windows.Forms.Label lbl处罚代码;
        private Common.baseTextBox tbx处罚代码;
        private System.Windows.Forms.Label lbl应罚金额;
        private System.Windows.Forms.NumericUpDown nud应罚金额;
        private System.Windows.Forms.Label lbl减免金额;
        private System.Windows.Forms.NumericUpDown nud减免金额;
        private System.Windows.Forms.Label lbl当事人;
        private Common.baseTextBox tbx当事人;
        private System.Windows.Forms.Label lbl当事人类别;
        private Common.baseTextBox tbx当事人类别;
        private System.Windows.Forms.Label lbl当事人性别;
        private Common.baseTextBox tbx当事人性别;
        private System.Windows.Forms.Label lbl当事人年龄;
        private Common.baseTextBox tbx当事人年龄;
        private System.Windows.Forms.Label lbl当事人身份证号;
        private Common.baseTextBox tbx当事人身份证号;
        private System.Windows.Forms.Label lbl当事人法定代表人;
        private Common.baseTextBox tbx当事人法定代表人;
        private System.Windows.Forms.Label lbl当事人地址;
        private Common.baseTextBox tbx当事人地址;
        private System.Windows.Forms.Label lbl当事人联系电话;
        private Common.baseTextBox tbx当事人联系电话;
        private System.Windows.Forms.Label lbl违章车号;
        private Common.baseTextBox tbx违章车号;
        private System.Windows.Forms.Label lbl违章车型;
        private Common.baseTextBox tbx违章车型;
        private System.Windows.Forms.Label lbl违章车辆所属企业;
        private Common.baseTextBox tbx违章车辆所属企业;
        private System.Windows.Forms.Label lbl违章车辆道路运输证号;
        private Common.baseTextBox tbx违章车辆道路运输证号;
        private System.Windows.Forms.Label lbl当事司机;
        private Common.baseTextBox tbx当事司机;
        private System.Windows.Forms.Label lbl与案件关系;
        private Common.baseTextBox tbx与案件关系;
        private System.Windows.Forms.Label lbl当事司机身份证号;
        private Common.baseTextBox tbx当事司机身份证号;
        private System.Windows.Forms.Label lbl当事司机联系电话;
        private Common.baseTextBox tbx当事司机联系电话;
        private System.Windows.Forms.Label lbl当事司机工作单位;
        private Common.baseTextBox tbx当事司机工作单位;
        private System.Windows.Forms.Label lbl当事司机职务;
        private Common.baseTextBox tbx当事司机职务;
        private System.Windows.Forms.Label lbl当事司机联系地址;
        private Common.baseTextBox tbx当事司机联系地址;
        private System.Windows.Forms.Label lbl当事司机从业资格证号;
        private Common.baseTextBox tbx当事司机从业资格证号;
        private System.Windows.Forms.Label lbl装货场所;
        private Common.baseTextBox tbx装货场所;
        private System.Windows.Forms.Label lbl吨位上限;
        private System.Windows.Forms.NumericUpDown nud吨位上限;
        private System.Windows.Forms.Label lbl车货总重;
        private System.Windows.Forms.NumericUpDown nud车货总重;
        private System.Windows.Forms.Label lbl复检总重;
        private System.Windows.Forms.NumericUpDown nud复检总重;
        private System.Windows.Forms.Label lbl执法人1姓名;
        private Common.baseComboBox cbb执法人1姓名;
        private System.Windows.Forms.Label lbl执法人1证件号;
        private Common.baseTextBox tbx执法人1证件号;
        private System.Windows.Forms.Label lbl执法人2姓名;
        private Common.baseComboBox cbb执法人2姓名;
        private System.Windows.Forms.Label lbl执法人2证件号;
        private Common.baseTextBox tbx执法人2证件号;
        private System.Windows.Forms.Label lbl执法人3姓名;
        private Common.baseComboBox cbb执法人3姓名;
        private System.Windows.Forms.Label lbl执法人4姓名;
        private Common.baseComboBox cbb执法人4姓名;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
