/*
 * Shows and edits the overload-transport notice of one case. Vehicle and driver details come from
 * the case row, and the notice keeps two fields of its own. ShowData fills the shared tables in
 * EnforceInfo._enforcement for the case iEnforcement, and the other methods then rely on that
 * state. SaveData writes the notice row first and the case row second, and each table calls
 * AcceptChanges only after its save returns "OK". PrintOnBlankPaper and SaveAs reload the stored
 * notice and pass the array from BuildPrintData to a Word template. BuildPrintData reads the
 * decision number from the table that ShowData filled.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BLL;
using static BLL.EnfService.Enforcement;
using Common;
using Reports;

namespace Enforce
{
    /// <summary>
    /// Panel for the overload-transport notice of case iEnforcement. It keeps at most one notice
    /// row per case and always works on row [0].
    /// </summary>
    public class UcJtb084 : BaseUserControl
    {
        private Label lbl标题;
        private baseTextBox tbx车辆所属企业;
        private Label lbl号牌号码;
        private Label label1;
        private Label label3;
        private Label lbl车型;
        private Label label5;
        private Label label6;
        private baseTextBox tbx道路运输证号;
        private Label label7;
        private Label lbl驾驶人姓名;
        private Label label10;
        private Label label14;
        private baseTextBox tbx从业资格证号;
        private baseTextBox tbx驾驶人所属企业;
        private Label label2;
        private Label label9;
        private baseTextBox tbx货运源头单位;
        private baseTextBox tbx货物装载单信息;
        private Label label11;
        private Label label12;
        private baseTextBox tbx与案件相关的其他资料;
        private Label lbl行政处罚决定书;
        private System.ComponentModel.IContainer components = null;

        public UcJtb084()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitControls()
        {
            //没有新建的情况下不能进行编辑
            违法超限运输案件处理信息抄告单DataTable dt = EnforceInfo._BnsEnforcement.Load084ByID(iEnforcement);
            // Whether a notice is already stored picks the check: the create right when there is
            // none, the edit right for this case otherwise. base.InitControls runs only when that
            // check fails.
            if (dt.Count == 0)          //要求创建状态
            {
                if (!SysConfigInfo.CanCreate())
                {
                    base.InitControls();
                }
            }
            else            //要求编辑状态
            {
                if (!SysConfigInfo.CanEdit(iEnforcement))
                {
                    base.InitControls();
                }
            }
        }

        /// <summary>
        /// 主函数窗体加载时初始化UserControl窗口
        /// </summary>
        public override void ShowData()
        {
            // The case row must already be loaded. FindBy returns null otherwise, and the next
            // line throws.
            案件Row case_dr = EnforceInfo._enforcement.案件.FindBy案件ID(iEnforcement);

            // Plate number, vehicle type and driver name go into labels and are never saved from
            // here. The five text boxes below are the case fields that SaveData writes back.
            lbl号牌号码.Text = case_dr.违章车号;
            lbl车型.Text = case_dr.违章车型;
            lbl驾驶人姓名.Text = case_dr.当事司机;
            tbx车辆所属企业.Text = case_dr.违章车辆所属企业;
            tbx道路运输证号.Text = case_dr.违章车辆道路运输证号;
            tbx从业资格证号.Text = case_dr.当事司机从业资格证号;
            tbx驾驶人所属企业.Text = case_dr.当事司机工作单位;
            tbx货运源头单位.Text = case_dr.装货场所;


            //行政处决定书编号
            EnforceInfo._enforcement.行政处罚决定书.Clear();
            // Clearing before Merge drops rows left from a previously shown case, so [0] belongs
            // to this one.
            EnforceInfo._enforcement.行政处罚决定书.Merge(EnforceInfo._BnsEnforcement.Load029ByID(iEnforcement));
            // An empty result means no decision exists yet, so a placeholder is shown.
            // BuildPrintData prints the same placeholder text in that case.
            if (EnforceInfo._enforcement.行政处罚决定书.Count == 0)                             //还未生成行政处罚决定书
            {
                lbl行政处罚决定书.Text = "<尚未作出行政处罚决定书>";
            }
            else
            {
                lbl行政处罚决定书.Text = EnforceInfo._enforcement.行政处罚决定书[0].案号;
            }



            EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Clear();
            EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Merge(EnforceInfo._BnsEnforcement.Load084ByID(iEnforcement));
            // With no stored notice, the company box is prefilled from 当事人, which replaces the
            // value set above.
            if (EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Rows.Count == 0)
            {
                tbx车辆所属企业.Text = case_dr.当事人;
                tbx驾驶人所属企业.Text = case_dr.当事司机工作单位;
            }
            else
            {
                // Only row [0] is read, and only its two notice fields. The other boxes keep their
                // values from the case row.
                违法超限运输案件处理信息抄告单Row dr = EnforceInfo._enforcement.违法超限运输案件处理信息抄告单[0];

                tbx货物装载单信息.Text = dr.货物装载单信息;
                tbx与案件相关的其他资料.Text = dr.与案件相关的其他资料;
            }
        }

        //保存数据
        public override void SaveData()
        {
            // The count comes from the notice table as the last load left it. Because ShowData,
            // PrintOnBlankPaper and SaveAs all clear and reload that table for iEnforcement, a new
            // row is created only when nothing is stored for this case.
            违法超限运输案件处理信息抄告单Row dr;
            if (EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Count == 0)
            {
                dr = EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.New违法超限运输案件处理信息抄告单Row();
            }
            else
            {
                dr = EnforceInfo._enforcement.违法超限运输案件处理信息抄告单[0];
            }

            // The ID is set on both new and existing rows. dr.案件Row below follows this ID to the
            // parent case row, which must be in the 案件 table.
            dr.案件ID = iEnforcement;
            dr.货物装载单信息 = this.tbx货物装载单信息.Text;
            dr.与案件相关的其他资料 = this.tbx与案件相关的其他资料.Text;

            // A new row is still detached and must be added to the table. Otherwise GetChanges
            // below would not include it.
            if (dr.RowState == DataRowState.Detached)
                EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Add违法超限运输案件处理信息抄告单Row(dr);

            string result = EnforceInfo._BnsEnforcement.Save084(
                (违法超限运输案件处理信息抄告单DataTable)EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.GetChanges());

            // When the notice save fails, the method returns before any case field is copied, so
            // the case row stays as it was.
            if (result != "OK")
            {
                MessageBox.Show("保存失败！" + result, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Changes are accepted only after "OK", so the next GetChanges sends only newer edits.
            // On failure they stay pending and are resent by the next save.
            EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.AcceptChanges();

            //因为084的内容也属于案件信息，所以要再保存案件信息
            dr.案件Row.违章车辆所属企业 = this.tbx车辆所属企业.Text;
            dr.案件Row.违章车辆道路运输证号 = this.tbx道路运输证号.Text;
            dr.案件Row.当事司机工作单位 = this.tbx驾驶人所属企业.Text;
            dr.案件Row.当事司机从业资格证号 = this.tbx从业资格证号.Text;
            dr.案件Row.装货场所 = this.tbx货运源头单位.Text;

            // The case edits use the 案件 table's own pending changes. If this second save fails,
            // the notice is already stored and accepted, while the case edits stay pending for a
            // later save.
            result = EnforceInfo._BnsEnforcement.SaveEnforcement((案件DataTable)EnforceInfo._enforcement.案件.GetChanges());
            if (result != "OK")
            {
                MessageBox.Show("保存失败！" + result, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            EnforceInfo._enforcement.案件.AcceptChanges();

            // The success message appears only after both saves have returned "OK".
            MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public void GetControlsData()
        {
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void PrintOnBlankPaper()
        {
            // Printing reloads from storage, so unsaved edits in the boxes are not printed.
            EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Clear();
            EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Merge(EnforceInfo._BnsEnforcement.Load084ByID(iEnforcement));
            // With no stored notice, the method shows a message and prints nothing. A notice that
            // was never saved cannot be printed.
            if (EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Count == 0)         //没有数据
            {
                MessageBox.Show("没有要打印的违法超限运输案件处理信息抄告单数据！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            违法超限运输案件处理信息抄告单Row dr = EnforceInfo._enforcement.违法超限运输案件处理信息抄告单[0];
            string[] data = BuildPrintData(dr);
            // The template name and the positional array go together. Each index in data maps to
            // one field of this template.
            PrintWord(@"084_违法超限运输案件处理信息抄告单.docx", data);
        }

        /// <summary>
        /// Loads and checks the same way as PrintOnBlankPaper, but passes the data to SaveAsWord to
        /// export a document instead of printing it.
        /// </summary>
        public override void SaveAs()
        {
            EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Clear();
            EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Merge(EnforceInfo._BnsEnforcement.Load084ByID(iEnforcement));
            if (EnforceInfo._enforcement.违法超限运输案件处理信息抄告单.Count == 0)         //没有数据
            {
                MessageBox.Show("没有要导出的违法超限运输案件处理信息抄告单数据！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            违法超限运输案件处理信息抄告单Row dr = EnforceInfo._enforcement.违法超限运输案件处理信息抄告单[0];

            string[] data = BuildPrintData(dr);
            SaveAsWord(@"084_违法超限运输案件处理信息抄告单.docx", data);
        }

        /// <summary>
        /// The array is positional and passed with the .docx name to PrintWord and SaveAsWord, so
        /// the index order must not change.
        /// </summary>
        public static string[] BuildPrintData(违法超限运输案件处理信息抄告单Row dr)
        {
            // There are eleven slots. Slots 0–7 come from the parent case row through dr.案件Row,
            // slots 8 and 10 from the notice row, and slot 9 is the decision number.
            string[] data = new string[11];
            data[0] = dr.案件Row.违章车号;
            data[1] = dr.案件Row.违章车型;
            data[2] = dr.案件Row.违章车辆所属企业;
            data[3] = dr.案件Row.违章车辆道路运输证号;
            data[4] = dr.案件Row.当事司机;
            data[5] = dr.案件Row.当事司机从业资格证号;
            data[6] = dr.案件Row.当事司机工作单位;
            data[7] = dr.案件Row.装货场所;
            data[8] = dr.货物装载单信息;
            // The decision table is read here as ShowData last loaded it. It is not reloaded for
            // this row's case.
            data[9] = (EnforceInfo._enforcement.行政处罚决定书.Count == 0) ? "<尚未作出行政处罚决定书>" : EnforceInfo._enforcement.行政处罚决定书[0].案号;
            data[10] = dr.与案件相关的其他资料;
            return data;
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form as a grid of bordered labels and multiline text boxes at fixed
        /// positions. MaxLength caps input at 100 for the company and source boxes, 20 for the two
        /// certificate numbers and 200 for the two notice fields. These caps limit what SaveData
        /// can write.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl标题 = new Label();
            this.tbx车辆所属企业 = new baseTextBox();
            this.lbl号牌号码 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.lbl车型 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.tbx道路运输证号 = new baseTextBox();
            this.label7 = new Label();
            this.lbl驾驶人姓名 = new Label();
            this.label10 = new Label();
            this.label14 = new Label();
            this.tbx从业资格证号 = new baseTextBox();
            this.tbx驾驶人所属企业 = new baseTextBox();
            this.label2 = new Label();
            this.label9 = new Label();
            this.tbx货运源头单位 = new baseTextBox();
            this.tbx货物装载单信息 = new baseTextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.tbx与案件相关的其他资料 = new baseTextBox();
            this.lbl行政处罚决定书 = new Label();
            this.SuspendLayout();
            // 
            // lbl标题
            // 
            this.lbl标题.AutoSize = true;
            this.lbl标题.Font = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbl标题.Location = new Point(100, 41);
            this.lbl标题.Name = "lbl标题";
            this.lbl标题.Size = new Size(385, 24);
            this.lbl标题.TabIndex = 110;
            this.lbl标题.Text = "违法超限运输案件处理信息抄告单";
            // 
            // tbx车辆所属企业
            // 
            this.tbx车辆所属企业.BackColor = SystemColors.Window;
            this.tbx车辆所属企业.ForeColor = SystemColors.WindowText;
            this.tbx车辆所属企业.Location = new Point(324, 102);
            this.tbx车辆所属企业.MaxLength = 100;
            this.tbx车辆所属企业.Multiline = true;
            this.tbx车辆所属企业.Name = "tbx车辆所属企业";
            this.tbx车辆所属企业.Size = new Size(94, 41);
            this.tbx车辆所属企业.TabIndex = 0;
            // 
            // lbl号牌号码
            // 
            this.lbl号牌号码.BorderStyle = BorderStyle.FixedSingle;
            this.lbl号牌号码.Location = new Point(98, 102);
            this.lbl号牌号码.Name = "lbl号牌号码";
            this.lbl号牌号码.Size = new Size(62, 41);
            this.lbl号牌号码.TabIndex = 214;
            this.lbl号牌号码.Text = "名称";
            this.lbl号牌号码.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Location = new Point(28, 102);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 41);
            this.label1.TabIndex = 213;
            this.label1.Text = "车辆的号牌号码";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Location = new Point(159, 102);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 41);
            this.label3.TabIndex = 213;
            this.label3.Text = "车 型";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl车型
            // 
            this.lbl车型.BorderStyle = BorderStyle.FixedSingle;
            this.lbl车型.Location = new Point(220, 102);
            this.lbl车型.Name = "lbl车型";
            this.lbl车型.Size = new Size(53, 41);
            this.lbl车型.TabIndex = 214;
            this.lbl车型.Text = "名称";
            this.lbl车型.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Location = new Point(272, 102);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 41);
            this.label5.TabIndex = 213;
            this.label5.Text = "车辆所属企业";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Location = new Point(417, 102);
            this.label6.Name = "label6";
            this.label6.Size = new Size(57, 41);
            this.label6.TabIndex = 213;
            this.label6.Text = "道路运输证号信息";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbx道路运输证号
            // 
            this.tbx道路运输证号.BackColor = SystemColors.Window;
            this.tbx道路运输证号.ForeColor = SystemColors.WindowText;
            this.tbx道路运输证号.Location = new Point(473, 102);
            this.tbx道路运输证号.MaxLength = 20;
            this.tbx道路运输证号.Multiline = true;
            this.tbx道路运输证号.Name = "tbx道路运输证号";
            this.tbx道路运输证号.Size = new Size(94, 41);
            this.tbx道路运输证号.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Location = new Point(28, 142);
            this.label7.Name = "label7";
            this.label7.Size = new Size(71, 41);
            this.label7.TabIndex = 213;
            this.label7.Text = "驾驶人的姓名";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl驾驶人姓名
            // 
            this.lbl驾驶人姓名.BorderStyle = BorderStyle.FixedSingle;
            this.lbl驾驶人姓名.Location = new Point(98, 142);
            this.lbl驾驶人姓名.Name = "lbl驾驶人姓名";
            this.lbl驾驶人姓名.Size = new Size(62, 41);
            this.lbl驾驶人姓名.TabIndex = 214;
            this.lbl驾驶人姓名.Text = "名称";
            this.lbl驾驶人姓名.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.Location = new Point(159, 142);
            this.label10.Name = "label10";
            this.label10.Size = new Size(62, 41);
            this.label10.TabIndex = 213;
            this.label10.Text = "驾驶人从业资格证编号";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BorderStyle = BorderStyle.FixedSingle;
            this.label14.Location = new Point(313, 142);
            this.label14.Name = "label14";
            this.label14.Size = new Size(57, 41);
            this.label14.TabIndex = 213;
            this.label14.Text = "驾驶人所属企业信息";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbx从业资格证号
            // 
            this.tbx从业资格证号.BackColor = SystemColors.Window;
            this.tbx从业资格证号.ForeColor = SystemColors.WindowText;
            this.tbx从业资格证号.Location = new Point(220, 142);
            this.tbx从业资格证号.MaxLength = 20;
            this.tbx从业资格证号.Multiline = true;
            this.tbx从业资格证号.Name = "tbx从业资格证号";
            this.tbx从业资格证号.Size = new Size(94, 41);
            this.tbx从业资格证号.TabIndex = 2;
            // 
            // tbx驾驶人所属企业
            // 
            this.tbx驾驶人所属企业.BackColor = SystemColors.Window;
            this.tbx驾驶人所属企业.ForeColor = SystemColors.WindowText;
            this.tbx驾驶人所属企业.Location = new Point(369, 142);
            this.tbx驾驶人所属企业.MaxLength = 100;
            this.tbx驾驶人所属企业.Multiline = true;
            this.tbx驾驶人所属企业.Name = "tbx驾驶人所属企业";
            this.tbx驾驶人所属企业.Size = new Size(198, 41);
            this.tbx驾驶人所属企业.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Location = new Point(28, 182);
            this.label2.Name = "label2";
            this.label2.Size = new Size(71, 41);
            this.label2.TabIndex = 213;
            this.label2.Text = "货运源头单位";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BorderStyle = BorderStyle.FixedSingle;
            this.label9.Location = new Point(272, 182);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 41);
            this.label9.TabIndex = 213;
            this.label9.Text = "货物装载单信息";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbx货运源头单位
            // 
            this.tbx货运源头单位.BackColor = SystemColors.Window;
            this.tbx货运源头单位.ForeColor = SystemColors.WindowText;
            this.tbx货运源头单位.Location = new Point(98, 182);
            this.tbx货运源头单位.MaxLength = 100;
            this.tbx货运源头单位.Multiline = true;
            this.tbx货运源头单位.Name = "tbx货运源头单位";
            this.tbx货运源头单位.Size = new Size(175, 41);
            this.tbx货运源头单位.TabIndex = 4;
            // 
            // tbx货物装载单信息
            // 
            this.tbx货物装载单信息.BackColor = SystemColors.Window;
            this.tbx货物装载单信息.ForeColor = SystemColors.WindowText;
            this.tbx货物装载单信息.Location = new Point(324, 182);
            this.tbx货物装载单信息.MaxLength = 200;
            this.tbx货物装载单信息.Multiline = true;
            this.tbx货物装载单信息.Name = "tbx货物装载单信息";
            this.tbx货物装载单信息.Size = new Size(243, 41);
            this.tbx货物装载单信息.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Location = new Point(28, 222);
            this.label11.Name = "label11";
            this.label11.Size = new Size(71, 41);
            this.label11.TabIndex = 213;
            this.label11.Text = "行政处罚决定书信息";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.Location = new Point(28, 262);
            this.label12.Name = "label12";
            this.label12.Size = new Size(193, 185);
            this.label12.TabIndex = 213;
            this.label12.Text = "与案件相关的其他资料信息";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbx与案件相关的其他资料
            // 
            this.tbx与案件相关的其他资料.BackColor = SystemColors.Window;
            this.tbx与案件相关的其他资料.ForeColor = SystemColors.WindowText;
            this.tbx与案件相关的其他资料.Location = new Point(220, 262);
            this.tbx与案件相关的其他资料.MaxLength = 200;
            this.tbx与案件相关的其他资料.Multiline = true;
            this.tbx与案件相关的其他资料.Name = "tbx与案件相关的其他资料";
            this.tbx与案件相关的其他资料.Size = new Size(347, 185);
            this.tbx与案件相关的其他资料.TabIndex = 7;
            // 
            // lbl行政处罚决定书
            // 
            this.lbl行政处罚决定书.BorderStyle = BorderStyle.FixedSingle;
            this.lbl行政处罚决定书.Location = new Point(98, 222);
            this.lbl行政处罚决定书.Name = "lbl行政处罚决定书";
            this.lbl行政处罚决定书.Size = new Size(469, 41);
            this.lbl行政处罚决定书.TabIndex = 214;
            this.lbl行政处罚决定书.Text = "名称";
            this.lbl行政处罚决定书.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // UcJtb084
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tbx货物装载单信息);
            this.Controls.Add(this.tbx驾驶人所属企业);
            this.Controls.Add(this.tbx道路运输证号);
            this.Controls.Add(this.tbx与案件相关的其他资料);
            this.Controls.Add(this.tbx货运源头单位);
            this.Controls.Add(this.tbx从业资格证号);
            this.Controls.Add(this.tbx车辆所属企业);
            this.Controls.Add(this.lbl车型);
            this.Controls.Add(this.lbl驾驶人姓名);
            this.Controls.Add(this.lbl行政处罚决定书);
            this.Controls.Add(this.lbl号牌号码);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl标题);
            this.Name = "UcJtb084";
            this.Size = new Size(600, 651);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
