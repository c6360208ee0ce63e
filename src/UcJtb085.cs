/*
 * A WinForms control that shows, edits, saves, prints and exports the single 称重和卸载单 record of the
 * current case (iEnforcement), along with several fields of that case. ShowData fills the controls
 * from the cached 案件 row and reloads the form table from EnforceInfo._BnsEnforcement. SaveData
 * saves the form row first, then copies the case fields into the related 案件 row and saves that.
 * Printing and export reload the table and pass the 24-entry array from BuildPrintData to the
 * inherited PrintWord or SaveAsWord. All data goes through the shared EnforceInfo._enforcement
 * dataset, so the form table is cleared and re-merged before each read.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Common;
using BLL;
using BLL.EnfService;
namespace Enforce
{
    public class UcJtb085 : BaseUserControl
    {
        #region Windows Controls

        private System.Windows.Forms.Label lbl标题;
        private Common.baseTextBox tbx车辆所属企业;
        private System.Windows.Forms.Label lbl车牌号码;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Common.baseTextBox tbx道路运输证号;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbl驾驶人姓名;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private Common.baseTextBox tbx从业资格证号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private Common.baseTextBox tbx装货场所;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nud吨位上限;
        private System.Windows.Forms.NumericUpDown nud车货总重;
        private System.Windows.Forms.NumericUpDown nud复检总重;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl超限比例;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtp日期;
        private baseTextBox tbx案号;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Container disposed in Dispose; the designer code shown never adds components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        public UcJtb085()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Loads the case's form rows to choose the permission check. With no rows it asks
        /// CanCreate, otherwise CanEdit for this case. base.InitControls runs only when the check
        /// fails; when it passes, nothing else happens here.
        /// </summary>
        public override void InitControls()
        {
            BLL.EnfService.Enforcement.称重和卸载单DataTable dt085 =
    EnforceInfo._BnsEnforcement.Load085ByID(iEnforcement);
            if (dt085.Count == 0)
            {
                if (!SysConfigInfo.CanCreate())
                {
                    base.InitControls();
                    return;
                }
            }
            else
            {
                if (!SysConfigInfo.CanEdit(iEnforcement))
                {
                    base.InitControls();
                    return;
                }
            }
        }

        public override void ShowData()
        {
            // Reads the case from the cached dataset rather than the service, so the 案件 row must
            // already be loaded there.
            BLL.EnfService.Enforcement.案件Row enforce = EnforceInfo._enforcement.案件.FindBy案件ID(iEnforcement);
            lbl车牌号码.Text = enforce.违章车号;
            lbl驾驶人姓名.Text = enforce.当事司机;
            tbx道路运输证号.Text = enforce.违章车辆道路运输证号;
            tbx从业资格证号.Text = enforce.当事司机从业资格证号;
            tbx车辆所属企业.Text = enforce.违章车辆所属企业;
            tbx装货场所.Text = enforce.装货场所;
            // Setting Value raises ValueChanged, and the weight limit and gross weight both
            // recompute lbl超限比例. The ratio is final only after 车货总重 is set. A value outside the
            // controls' 0 to 1000 range makes NumericUpDown throw.
            nud吨位上限.Value = enforce.吨位上限;
            nud车货总重.Value = enforce.车货总重;
            nud复检总重.Value = enforce.复检总重;
            // Clearing before merging drops rows left by another case, so row 0 below belongs to
            // this case.
            EnforceInfo._enforcement.称重和卸载单.Clear();
            EnforceInfo._enforcement.称重和卸载单.Merge(EnforceInfo._BnsEnforcement.Load085ByID(iEnforcement));
            // With no saved form, the case-number and date controls keep whatever they held
            // before.
            if (EnforceInfo._enforcement.称重和卸载单.Rows.Count == 0) return;
            BLL.EnfService.Enforcement.称重和卸载单Row dr = EnforceInfo._enforcement.称重和卸载单[0];
            tbx案号.Text = dr.案号;
            dtp日期.Value = dr.日期;

        }

        public override void SaveData()
        {
            BLL.EnfService.Enforcement.称重和卸载单Row dr;
            // Reuses the row ShowData loaded. A new row stays Detached until it is added below.
            if (EnforceInfo._enforcement.称重和卸载单.Count == 0)
            {
                dr = EnforceInfo._enforcement.称重和卸载单.New称重和卸载单Row();
            }
            else
            {
                dr = EnforceInfo._enforcement.称重和卸载单[0];
            }
            dr.案件ID = iEnforcement;
            dr.案号 = tbx案号.Text;
            dr.日期 = dtp日期.Value;
            if (dr.RowState == DataRowState.Detached) EnforceInfo._enforcement.称重和卸载单.Add称重和卸载单Row(dr);
            // GetChanges sends only the added or modified rows. The service reports success with
            // the exact string "OK", and any other text is shown as the error.
            string ret = EnforceInfo._BnsEnforcement.Save085(
                (BLL.EnfService.Enforcement.称重和卸载单DataTable)EnforceInfo._enforcement.称重和卸载单.GetChanges());
            if (ret != "OK")
            {
                MessageBox.Show("保存失败！" + ret, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The row is marked unchanged before the service's copy is merged in, so the merge
            // refreshes the cached row before its 案号 goes back to the text box.
            EnforceInfo._enforcement.称重和卸载单.AcceptChanges();
            EnforceInfo._enforcement.称重和卸载单.Merge(EnforceInfo._BnsEnforcement.Load085ByID(iEnforcement));
            tbx案号.Text = dr.案号;
            #region 查处情况
            // 案件Row follows the dataset relation to the parent case, which must be in the same
            // dataset.
            dr.案件Row.违章车辆道路运输证号 = tbx道路运输证号.Text;
            dr.案件Row.当事司机从业资格证号 = tbx从业资格证号.Text;
            dr.案件Row.违章车辆所属企业 = tbx车辆所属企业.Text;
            dr.案件Row.装货场所 = tbx装货场所.Text;
            dr.案件Row.吨位上限 = nud吨位上限.Value;
            dr.案件Row.车货总重 = nud车货总重.Value;
            dr.案件Row.复检总重 = nud复检总重.Value;


            #endregion
            // A failure here leaves the form row already saved and accepted, with only the case
            // edits still pending.
            ret = EnforceInfo._BnsEnforcement.SaveEnforcement(
               (BLL.EnfService.Enforcement.案件DataTable)EnforceInfo._enforcement.案件.GetChanges());
            if (ret != "OK")
            {
                MessageBox.Show("保存失败！" + ret, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            EnforceInfo._enforcement.案件.AcceptChanges();


            MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        public void GetControlsData()
        {

        }


        /// <summary>
        /// Reloads from the service, so the form values printed are the saved ones, not unsaved
        /// edits in the controls.
        /// </summary>
        public override void PrintOnBlankPaper()
        {
            EnforceInfo._enforcement.称重和卸载单.Clear();
            EnforceInfo._enforcement.称重和卸载单.Merge(EnforceInfo._BnsEnforcement.Load085ByID(iEnforcement));
            if (EnforceInfo._enforcement.称重和卸载单.Count == 0)
            {
                MessageBox.Show("没有要打印的称重和卸载单数据！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            BLL.EnfService.Enforcement.称重和卸载单Row dr = EnforceInfo._enforcement.称重和卸载单[0];
            string[] data = BuildPrintData(dr);
            PrintWord("085_称重和卸载单.docx", data);
           
        }
        /// <summary>
        /// Same flow as printing, but the filled template is saved through SaveAsWord instead.
        /// </summary>
        public override void SaveAs()
        {
            #region Export_称重和卸载单

            EnforceInfo._enforcement.称重和卸载单.Clear();
            EnforceInfo._enforcement.称重和卸载单.Merge(EnforceInfo._BnsEnforcement.Load085ByID(iEnforcement));

            if (EnforceInfo._enforcement.称重和卸载单.Count == 0)
            {
                MessageBox.Show("没有要导出的称重和卸载单数据！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            BLL.EnfService.Enforcement.称重和卸载单Row dr = EnforceInfo._enforcement.称重和卸载单[0];


            string[] data = BuildPrintData(dr);
            
                SaveAsWord("085_称重和卸载单.docx",data);
            

            #endregion
        }


        /// <summary>
        /// Entries 12 to 23 repeat entries 0 to 11 in the same order, so the template receives the
        /// same twelve values twice. The ratio is (gross − limit) / limit × 100, rounded to two
        /// places. Example: a limit of 49 and a gross of 55 give 12.2448…, which prints as
        /// "12.24%". A limit of 0 yields the warning text instead of a division.
        /// </summary>
        public static string[] BuildPrintData(BLL.EnfService.Enforcement.称重和卸载单Row dr)
        {
            string[] sRet = new string[24];
            sRet[0] = dr.案号;
            sRet[1] = dr.案件Row.违章车号;
            sRet[2] = dr.案件Row.当事司机;
            sRet[3] = dr.案件Row.违章车辆道路运输证号;
            sRet[4] = dr.案件Row.当事司机从业资格证号;
            sRet[5] = dr.案件Row.违章车辆所属企业;
            sRet[6] = dr.案件Row.装货场所;
            sRet[7] = dr.案件Row.吨位上限.ToString();
            sRet[8] = dr.案件Row.车货总重.ToString();
            sRet[9] = dr.案件Row.复检总重.ToString();
            sRet[10] = dr.案件Row.吨位上限 == 0 ? "最大允许总质量不能等于0！" : (Math.Round(((dr.案件Row.车货总重 - dr.案件Row.吨位上限) / dr.案件Row.吨位上限 * 100), 2)).ToString() + "%";
            sRet[11] = SysConfigInfo.Date2String(dr.日期);
            sRet[12] = dr.案号;
            sRet[13] = dr.案件Row.违章车号;
            sRet[14] = dr.案件Row.当事司机;
            sRet[15] = dr.案件Row.违章车辆道路运输证号;
            sRet[16] = dr.案件Row.当事司机从业资格证号;
            sRet[17] = dr.案件Row.违章车辆所属企业;
            sRet[18] = dr.案件Row.装货场所;
            sRet[19] = dr.案件Row.吨位上限.ToString();
            sRet[20] = dr.案件Row.车货总重.ToString();
            sRet[21] = dr.案件Row.复检总重.ToString();
            sRet[22] = dr.案件Row.吨位上限 == 0 ? "最大允许总质量不能等于0！" : (Math.Round((dr.案件Row.车货总重 - dr.案件Row.吨位上限) / dr.案件Row.吨位上限 * 100, 2)).ToString() + "%";
            sRet[23] = SysConfigInfo.Date2String(dr.日期);
            return sRet;
        }

        /// <summary>
        /// Wired to the ValueChanged events of both 吨位上限 and 车货总重, so editing either one refreshes
        /// the label. 复检总重 is not part of the ratio. A zero limit shows the warning text instead of
        /// dividing by zero.
        /// </summary>
        private void nud吨位上限_ValueChanged(object sender, EventArgs e)
        {
            if (nud吨位上限.Value == 0)
                lbl超限比例.Text = "最大允许总质量不能等于0！";
            else
                lbl超限比例.Text = Math.Round((nud车货总重.Value - nud吨位上限.Value) / nud吨位上限.Value * 100, 2).ToString() + "%";
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl标题 = new System.Windows.Forms.Label();
            this.tbx车辆所属企业 = new Common.baseTextBox();
            this.lbl车牌号码 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbx道路运输证号 = new Common.baseTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl驾驶人姓名 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbx从业资格证号 = new Common.baseTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbx装货场所 = new Common.baseTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nud吨位上限 = new System.Windows.Forms.NumericUpDown();
            this.nud车货总重 = new System.Windows.Forms.NumericUpDown();
            this.nud复检总重 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl超限比例 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtp日期 = new System.Windows.Forms.DateTimePicker();
            this.tbx案号 = new Common.baseTextBox();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nud吨位上限)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud车货总重)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud复检总重)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl标题
            // 
            this.lbl标题.AutoSize = true;
            this.lbl标题.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl标题.Location = new System.Drawing.Point(213, 35);
            this.lbl标题.Name = "lbl标题";
            this.lbl标题.Size = new System.Drawing.Size(160, 24);
            this.lbl标题.TabIndex = 110;
            this.lbl标题.Text = "称重和卸载单";
            // 
            // tbx车辆所属企业
            // 
            this.tbx车辆所属企业.BackColor = System.Drawing.SystemColors.Window;
            this.tbx车辆所属企业.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx车辆所属企业.Location = new System.Drawing.Point(192, 203);
            this.tbx车辆所属企业.MaxLength = 100;
            this.tbx车辆所属企业.Name = "tbx车辆所属企业";
            this.tbx车辆所属企业.Size = new System.Drawing.Size(333, 21);
            this.tbx车辆所属企业.TabIndex = 3;
            // 
            // lbl车牌号码
            // 
            this.lbl车牌号码.AutoSize = true;
            this.lbl车牌号码.Location = new System.Drawing.Point(130, 123);
            this.lbl车牌号码.Name = "lbl车牌号码";
            this.lbl车牌号码.Size = new System.Drawing.Size(29, 12);
            this.lbl车牌号码.TabIndex = 214;
            this.lbl车牌号码.Text = "名称";
            this.lbl车牌号码.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 213;
            this.label1.Text = "车牌号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(71, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 213;
            this.label5.Text = "车辆所属运输企业：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(71, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 213;
            this.label6.Text = "道路运输证号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbx道路运输证号
            // 
            this.tbx道路运输证号.BackColor = System.Drawing.SystemColors.Window;
            this.tbx道路运输证号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx道路运输证号.Location = new System.Drawing.Point(168, 149);
            this.tbx道路运输证号.MaxLength = 20;
            this.tbx道路运输证号.Name = "tbx道路运输证号";
            this.tbx道路运输证号.Size = new System.Drawing.Size(189, 21);
            this.tbx道路运输证号.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(281, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 213;
            this.label7.Text = "驾驶人姓名：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl驾驶人姓名
            // 
            this.lbl驾驶人姓名.AutoSize = true;
            this.lbl驾驶人姓名.Location = new System.Drawing.Point(367, 123);
            this.lbl驾驶人姓名.Name = "lbl驾驶人姓名";
            this.lbl驾驶人姓名.Size = new System.Drawing.Size(29, 12);
            this.lbl驾驶人姓名.TabIndex = 214;
            this.lbl驾驶人姓名.Text = "名称";
            this.lbl驾驶人姓名.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(71, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 213;
            this.label10.Text = "从业资格证号：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(71, 261);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 12);
            this.label14.TabIndex = 213;
            this.label14.Text = "车辆最大允许总质量：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbx从业资格证号
            // 
            this.tbx从业资格证号.BackColor = System.Drawing.SystemColors.Window;
            this.tbx从业资格证号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx从业资格证号.Location = new System.Drawing.Point(168, 176);
            this.tbx从业资格证号.MaxLength = 20;
            this.tbx从业资格证号.Name = "tbx从业资格证号";
            this.tbx从业资格证号.Size = new System.Drawing.Size(189, 21);
            this.tbx从业资格证号.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(71, 234);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 213;
            this.label2.Text = "车辆装货场所： ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(71, 288);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 12);
            this.label9.TabIndex = 213;
            this.label9.Text = "卸载前车货总质量：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbx装货场所
            // 
            this.tbx装货场所.BackColor = System.Drawing.SystemColors.Window;
            this.tbx装货场所.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx装货场所.Location = new System.Drawing.Point(168, 230);
            this.tbx装货场所.MaxLength = 100;
            this.tbx装货场所.Name = "tbx装货场所";
            this.tbx装货场所.Size = new System.Drawing.Size(189, 21);
            this.tbx装货场所.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(71, 315);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 12);
            this.label11.TabIndex = 213;
            this.label11.Text = "卸载后车货总质量：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(70, 345);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 213;
            this.label12.Text = "超限超载比例：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nud吨位上限
            // 
            this.nud吨位上限.DecimalPlaces = 2;
            this.nud吨位上限.Location = new System.Drawing.Point(204, 257);
            this.nud吨位上限.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud吨位上限.Name = "nud吨位上限";
            this.nud吨位上限.Size = new System.Drawing.Size(153, 21);
            this.nud吨位上限.TabIndex = 5;
            this.nud吨位上限.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud吨位上限.ValueChanged += new System.EventHandler(this.nud吨位上限_ValueChanged);
            // 
            // nud车货总重
            // 
            this.nud车货总重.DecimalPlaces = 2;
            this.nud车货总重.Location = new System.Drawing.Point(192, 284);
            this.nud车货总重.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud车货总重.Name = "nud车货总重";
            this.nud车货总重.Size = new System.Drawing.Size(165, 21);
            this.nud车货总重.TabIndex = 6;
            this.nud车货总重.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud车货总重.ValueChanged += new System.EventHandler(this.nud吨位上限_ValueChanged);
            // 
            // nud复检总重
            // 
            this.nud复检总重.DecimalPlaces = 2;
            this.nud复检总重.Location = new System.Drawing.Point(192, 311);
            this.nud复检总重.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud复检总重.Name = "nud复检总重";
            this.nud复检总重.Size = new System.Drawing.Size(165, 21);
            this.nud复检总重.TabIndex = 7;
            this.nud复检总重.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(367, 261);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 213;
            this.label3.Text = "吨";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(367, 288);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 213;
            this.label4.Text = "吨";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(367, 315);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 213;
            this.label8.Text = "吨";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl超限比例
            // 
            this.lbl超限比例.AutoSize = true;
            this.lbl超限比例.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl超限比例.Location = new System.Drawing.Point(165, 345);
            this.lbl超限比例.Name = "lbl超限比例";
            this.lbl超限比例.Size = new System.Drawing.Size(89, 12);
            this.lbl超限比例.TabIndex = 213;
            this.lbl超限比例.Text = "超限超载比例：";
            this.lbl超限比例.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(70, 373);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(479, 12);
            this.label15.TabIndex = 213;
            this.label15.Text = "超限超载比例＝（卸载前车货总质量－车辆最大允许总质量）/车辆最大允许总质量×100%";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(377, 534);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 12);
            this.label16.TabIndex = 213;
            this.label16.Text = "（超限检测站盖章）";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp日期
            // 
            this.dtp日期.Location = new System.Drawing.Point(369, 566);
            this.dtp日期.Name = "dtp日期";
            this.dtp日期.Size = new System.Drawing.Size(129, 21);
            this.dtp日期.TabIndex = 8;
            // 
            // tbx案号
            // 
            this.tbx案号.BackColor = System.Drawing.SystemColors.Window;
            this.tbx案号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx案号.Location = new System.Drawing.Point(368, 75);
            this.tbx案号.MaxLength = 30;
            this.tbx案号.Name = "tbx案号";
            this.tbx案号.Size = new System.Drawing.Size(157, 21);
            this.tbx案号.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(321, 79);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 213;
            this.label17.Text = "编号：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UcJtb085
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbx案号);
            this.Controls.Add(this.dtp日期);
            this.Controls.Add(this.nud吨位上限);
            this.Controls.Add(this.nud复检总重);
            this.Controls.Add(this.nud车货总重);
            this.Controls.Add(this.tbx道路运输证号);
            this.Controls.Add(this.tbx装货场所);
            this.Controls.Add(this.tbx从业资格证号);
            this.Controls.Add(this.tbx车辆所属企业);
            this.Controls.Add(this.lbl驾驶人姓名);
            this.Controls.Add(this.lbl车牌号码);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl超限比例);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl标题);
            this.Name = "UcJtb085";
            this.Size = new System.Drawing.Size(600, 651);
            ((System.ComponentModel.ISupportInitialize)(this.nud吨位上限)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud车货总重)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud复检总重)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
