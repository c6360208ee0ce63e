/*
 * Lists, creates, edits, deletes and prints the document-delivery receipts (文书送达回证) of one case,
 * all held in the shared table EnforceInfo._enforcement.文书送达回证 that the grid is bound to.
 * ShowData, PrintOnBlankPaper and SaveAs each clear that table and reload it for the case in
 * iEnforcement, so whatever they load is also what the grid shows. A new row gets up to four
 * prefilled delivery slots, chosen by how many receipts the table already holds and by which other
 * documents of the case are on file. Editing and viewing go through FrmEdit035 or FrmEdit035_CQS,
 * picked by SysConfigInfo._fileformat. Printing and export turn a row into a list of "^"-joined
 * entries through BuildPrintData or BuildPrintData_CQS and pass it, with an .xlsx template name,
 * to PrintExcel or SaveAsExcel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using BLL;
using static BLL.EnfService.Enforcement;
using System.Linq;

namespace Enforce
{
    public partial class UcJtb035 : BaseUserControl
    {
        public UcJtb035()
        {
            // Only the designer controls are built here; the case's rows are loaded later by
            // ShowData.
            InitializeComponent();
        }

        /// <summary>
        /// 根据用户权限的不同初始化页面元素
        /// </summary>
        public override void InitControls()
        {
            // Buttons are only ever disabled here, never enabled again. The create check takes no
            // case, while the edit check is made against the case in iEnforcement, the same value
            // that btnAdd_Click writes into a new row's 案件ID.
            if (BLL.SysConfigInfo.CanCreate() == false)
            {
                this.btnAdd.Enabled = false;
            }
            if (BLL.SysConfigInfo.CanEdit(iEnforcement) == false)
            {
                // Edit and delete share one permission. View, print and the second print button
                // stay enabled whatever the result.
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
        }

        public override void ShowData()
        {
            // Clear must come first: Merge matches rows by primary key and adds or updates them
            // but removes nothing, so without it receipts of an earlier case would stay beside the
            // new ones.
            EnforceInfo._enforcement.文书送达回证.Clear();
            EnforceInfo._enforcement.文书送达回证.Merge(EnforceInfo._BnsEnforcement.Load035ByID(iEnforcement));

            // The grid is bound to the shared table itself, so later Clear/Merge calls and the row
            // added in btnAdd_Click appear without rebinding. The hidden 文书送达回证ID column is the
            // value the edit, view and print handlers read back.
            dgvList.DataSource = EnforceInfo._enforcement.文书送达回证;
        }

        public override void ShowTemplateData(int iCaseReason)
        {
        }

        public override void SaveData()
        {
        }

        public override void PrintOnBlankPaper()
        {
            // Prints every receipt of the case, not only the selected one. The table is reloaded
            // first, so rows changed in memory are replaced by what Load035ByID returns before
            // anything is printed.
            EnforceInfo._enforcement.文书送达回证.Clear();
            EnforceInfo._enforcement.文书送达回证.Merge(EnforceInfo._BnsEnforcement.Load035ByID(iEnforcement));

            // An empty result stops with an error box; the grid, bound to the same table, is then
            // empty too.
            if (EnforceInfo._enforcement.文书送达回证.Count == 0)
            {
                MessageBox.Show("没有要打印的文书送达回证！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (文书送达回证Row dr in EnforceInfo._enforcement.文书送达回证)
            {
                string[] printData;
                // Hainan and the default format share BuildPrintData and differ only in the
                // template file; the Chongqing format uses its own builder, whose entries match
                // its own template.
                switch (SysConfigInfo._fileformat)
                {
                    case 执法文书系统文书格式.海南省格式:
                        // BuildPrintData can show a warning box when the seal picture cannot be
                        // downloaded, so a batch run can show one warning for each row.
                        printData = BuildPrintData(dr);
                        PrintExcel("035_文书送达回证_海南省.xlsx", printData);
                        break;
                    case 执法文书系统文书格式.重庆市:
                        printData = BuildPrintData_CQS(dr);
                        PrintExcel("035_文书送达回证_重庆市.xlsx", printData);
                        break;
                    default:
                        printData = BuildPrintData(dr);
                        PrintExcel("035_文书送达回证.xlsx", printData);
                        break;
                }
            }
        }

        public override void SaveAs()
        {
            // Same flow as PrintOnBlankPaper with SaveAsExcel in place of PrintExcel: the table is
            // reloaded and each receipt of the case is exported as its own template run.
            EnforceInfo._enforcement.文书送达回证.Clear();
            EnforceInfo._enforcement.文书送达回证.Merge(EnforceInfo._BnsEnforcement.Load035ByID(iEnforcement));

            // With no receipts for the case, nothing is exported and an error box is shown.
            if (EnforceInfo._enforcement.文书送达回证.Count == 0)
            {
                MessageBox.Show("没有要导出的文书送达回证！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The format-to-template mapping below is the same as in PrintOnBlankPaper and
            // btnPrint_Click.
            foreach (文书送达回证Row dr in EnforceInfo._enforcement.文书送达回证)
            {
                string[] printData;
                switch (SysConfigInfo._fileformat)
                {
                    case 执法文书系统文书格式.海南省格式:
                        printData = BuildPrintData(dr);
                        SaveAsExcel("035_文书送达回证_海南省.xlsx", printData);
                        break;
                    case 执法文书系统文书格式.重庆市:
                        printData = BuildPrintData_CQS(dr);
                        SaveAsExcel("035_文书送达回证_重庆市.xlsx", printData);
                        break;
                    default:
                        printData = BuildPrintData(dr);
                        SaveAsExcel("035_文书送达回证.xlsx", printData);
                        break;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Builds a receipt in memory, prefills it, adds it to the shared table and opens the
            // editor on it; this handler never calls Save035 itself.
            文书送达回证Row dr = EnforceInfo._enforcement.文书送达回证.New文书送达回证Row();
            // The new ID comes from a counter keyed by the table's name, not from the IDs of rows
            // already in the table.
            dr.文书送达回证ID = SysConfigInfo._BnsSysConfig.GetCounter(EnforceInfo._enforcement.文书送达回证.TableName);
            dr.案件ID = iEnforcement;
            // 案件Row is reached through the parent relation on 案件ID, so the line above must run
            // first. The delivering unit and the recipient start as the case's 执法机关 and 当事人.
            dr.送达单位 = dr.案件Row.执法机关;
            dr.受送达人 = dr.案件Row.当事人;
            // Every text field of all seven slots gets a value before the row is added, so none is
            // left as DBNull when the editor and the print builders read it through the typed
            // properties.
            dr.代收人 = EnforceInfo._emptyString;
            // 日期 starts as today's date with no time part; it is the closing date that
            // BuildPrintData prints at 17 and that btnPrint2_Click splits into year, month and
            // day.
            dr.日期 = DateTime.Today;
            dr.备注 = EnforceInfo._emptyString;
            dr.送达文书名称文号1 = EnforceInfo._emptyString;
            dr.收件人签名1 = EnforceInfo._emptyString;
            dr.送达地点1 = EnforceInfo._emptyString;
            dr.送达日期1 = EnforceInfo._emptyString;
            dr.送达方式1 = EnforceInfo._emptyString;
            dr.送达人1 = EnforceInfo._emptyString;
            dr.送达文书名称文号2 = EnforceInfo._emptyString;
            dr.收件人签名2 = EnforceInfo._emptyString;
            dr.送达地点2 = EnforceInfo._emptyString;
            dr.送达日期2 = EnforceInfo._emptyString;
            dr.送达方式2 = EnforceInfo._emptyString;
            dr.送达人2 = EnforceInfo._emptyString;
            dr.送达文书名称文号3 = EnforceInfo._emptyString;
            dr.收件人签名3 = EnforceInfo._emptyString;
            dr.送达地点3 = EnforceInfo._emptyString;
            dr.送达日期3 = EnforceInfo._emptyString;
            dr.送达方式3 = EnforceInfo._emptyString;
            dr.送达人3 = EnforceInfo._emptyString;
            dr.送达文书名称文号4 = EnforceInfo._emptyString;
            dr.收件人签名4 = EnforceInfo._emptyString;
            dr.送达地点4 = EnforceInfo._emptyString;
            dr.送达日期4 = EnforceInfo._emptyString;
            dr.送达方式4 = EnforceInfo._emptyString;
            dr.送达人4 = EnforceInfo._emptyString;
            dr.送达文书名称文号5 = EnforceInfo._emptyString;
            dr.收件人签名5 = EnforceInfo._emptyString;
            dr.送达地点5 = EnforceInfo._emptyString;
            dr.送达日期5 = EnforceInfo._emptyString;
            dr.送达方式5 = EnforceInfo._emptyString;
            dr.送达人5 = EnforceInfo._emptyString;
            dr.送达文书名称文号6 = EnforceInfo._emptyString;
            dr.收件人签名6 = EnforceInfo._emptyString;
            dr.送达地点6 = EnforceInfo._emptyString;
            dr.送达日期6 = EnforceInfo._emptyString;
            dr.送达方式6 = EnforceInfo._emptyString;
            dr.送达人6 = EnforceInfo._emptyString;
            dr.送达文书名称文号7 = EnforceInfo._emptyString;
            dr.收件人签名7 = EnforceInfo._emptyString;
            dr.送达地点7 = EnforceInfo._emptyString;
            dr.送达日期7 = EnforceInfo._emptyString;
            dr.送达方式7 = EnforceInfo._emptyString;
            dr.送达人7 = EnforceInfo._emptyString;
            dr.扩展1 = "";

            // t1 is the base time for the prefilled delivery dates. It is the current time unless
            // the first interview record ended less than 25 minutes ago, in which case it becomes
            // that end time plus 25 minutes.
            DateTime t1 = DateTime.Now;
            EnforceInfo._enforcement.询问笔录.Clear();
            // Replaces the contents of the shared interview-record table with this case's records;
            // only row 0 is looked at.
            EnforceInfo._enforcement.询问笔录.Merge(EnforceInfo._BnsEnforcement.Load005ByID(iEnforcement));
            if (EnforceInfo._enforcement.询问笔录.Count > 0)
            {
                // Example: end time 9:50 and now 10:00 gives a 10-minute gap, so t1 becomes 10:15;
                // an end time of 9:20 gives 40 minutes and t1 stays the current time. An end time
                // in the future gives a negative gap and also moves t1 to end time plus 25.
                if ((DateTime.Now - EnforceInfo._enforcement.询问笔录[0].截止时间).TotalMinutes < 25)
                    t1 = EnforceInfo._enforcement.询问笔录[0].截止时间.AddMinutes(25);
            }

            // The choice rests on how many rows the shared receipt table holds at this moment,
            // that is, whatever its last Clear/Merge left there; the new row is not yet counted.
            // Each count picks a different document for slot 1.
            switch (EnforceInfo._enforcement.文书送达回证.Count)
            {
                case 0:
                    // Only the first receipt's case name puts 涉嫌 between party and cause; every
                    // later count joins them directly.
                    dr.案件名称 = dr.案件Row.当事人 + "涉嫌" + dr.案件Row.案由 + "案";
                    EnforceInfo._enforcement.违法行为通知书.Clear();
                    EnforceInfo._enforcement.违法行为通知书.Merge(EnforceInfo._BnsEnforcement.Load020ByID(iEnforcement));
                    // Loading into the shared 违法行为通知书 table replaces its contents. When the case
                    // has none, slot 1 gets a placeholder text instead of a case number, so the
                    // gap shows in the editor.
                    if (EnforceInfo._enforcement.违法行为通知书.Count == 0)
                        dr.送达文书名称文号1 = "<未找到当前案件的违法行为通知书>";
                    else
                        dr.送达文书名称文号1 = "《违法行为通知书》" + EnforceInfo._enforcement.违法行为通知书[0].案号;

                    // Signature, place and manner of delivery stay empty for the user to fill in
                    // the editor.
                    dr.收件人签名1 = "";
                    dr.送达地点1 = "";
                    // Delivery dates are stored as formatted text, not as DateTime, in a
                    // year-month-day-hour-minute pattern with Chinese unit marks.
                    dr.送达日期1 = t1.ToString("yyyy年MM月dd日HH时mm分");
                    dr.送达方式1 = "";
                    // Every slot this method fills names the case's third and fourth officers,
                    // joined by "、".
                    dr.送达人1 = dr.案件Row.执法人3姓名 + "、" + dr.案件Row.执法人4姓名;

                    // Only these three organ IDs get a second prefilled slot for the penalty
                    // decision; for any other organ a first receipt carries slot 1 alone.
                    if (SysConfigInfo.CurrentOrganID == 100053 ||
                        SysConfigInfo.CurrentOrganID == 100054 ||
                        SysConfigInfo.CurrentOrganID == 100064)
                    {
                        // The full penalty decision (Load029ByID) wins; only when the case has
                        // none is the on-the-spot decision (Load028ByID) tried, and with neither a
                        // placeholder is written.
                        EnforceInfo._enforcement.行政处罚决定书.Clear();
                        EnforceInfo._enforcement.行政处罚决定书.Merge(EnforceInfo._BnsEnforcement.Load029ByID(iEnforcement));
                        if (EnforceInfo._enforcement.行政处罚决定书.Count == 0)
                        {
                            EnforceInfo._enforcement.行政当场处罚决定书.Clear();
                            EnforceInfo._enforcement.行政当场处罚决定书.Merge(EnforceInfo._BnsEnforcement.Load028ByID(iEnforcement));
                            if (EnforceInfo._enforcement.行政当场处罚决定书.Count == 0)
                                dr.送达文书名称文号2 = "<未找到当前案件的行政处罚决定书>";
                            else
                                dr.送达文书名称文号2 = "《行政（当场）处罚决定书》" + EnforceInfo._enforcement.行政当场处罚决定书[0].案号;
                        }
                        else
                        {
                            dr.送达文书名称文号2 = "《行政处罚决定书》" + EnforceInfo._enforcement.行政处罚决定书[0].案号;
                        }
                        dr.收件人签名2 = "";
                        dr.送达地点2 = "";
                        // Slot 2 is dated 1.5 hours after t1; a t1 of 10:15 gives 11:45.
                        dr.送达日期2 = t1.AddHours(1.5).ToString("yyyy年MM月dd日HH时mm分");
                        dr.送达方式2 = "";
                        dr.送达人2 = dr.案件Row.执法人3姓名 + "、" + dr.案件Row.执法人4姓名;

                        #region 3和4，只有在当地需要开具强制措施决定书时，才会有这两个文书送达回证
                        // When a coercive-measure decision exists, the slots shift down by one so
                        // that decision comes first. The copy blocks below must run in this order:
                        // slot 3 takes slot 2's values before slot 2 is overwritten from slot 1,
                        // and slot 1 is rewritten last.
                        EnforceInfo._enforcement.道路运输行政强制措施决定书.Clear();
                        EnforceInfo._enforcement.道路运输行政强制措施决定书.Merge(EnforceInfo._BnsEnforcement.Load057ByID(iEnforcement));
                        if (EnforceInfo._enforcement.道路运输行政强制措施决定书.Count > 0)
                        {
                            // t2 is 55 minutes after the case's filing time, read through the
                            // coercive decision's own case row; a filing at 9:00 gives 9:55.
                            DateTime t2 = EnforceInfo._enforcement.道路运输行政强制措施决定书[0].案件Row.立案日期.AddMinutes(55);
                            DateTime t3 = t1;
                            // t3 keeps t1's time of day but moves to the day of the full penalty
                            // decision loaded above. An on-the-spot decision does not count here,
                            // so without a full one t3 stays equal to t1.
                            if (EnforceInfo._enforcement.行政处罚决定书.Count > 0)
                                t3 = new DateTime(EnforceInfo._enforcement.行政处罚决定书[0].处罚决定日期.Year,
                                    EnforceInfo._enforcement.行政处罚决定书[0].处罚决定日期.Month,
                                    EnforceInfo._enforcement.行政处罚决定书[0].处罚决定日期.Day,
                                     t1.Hour, t1.Minute, t1.Second);
                            // t4 is 90 minutes after t3 and dates the penalty decision, which now
                            // sits in slot 3; a t3 of 10:15 gives 11:45.
                            DateTime t4 = t3.AddMinutes(90);

                            // Slot 3 takes over slot 2's penalty-decision text, signature, place,
                            // manner and deliverers, but gets the new time t4.
                            dr.送达文书名称文号3 = dr.送达文书名称文号2;
                            dr.收件人签名3 = dr.收件人签名2;
                            dr.送达地点3 = dr.送达地点2;
                            dr.送达日期3 = t4.ToString("yyyy年MM月dd日HH时mm分");
                            dr.送达方式3 = dr.送达方式2;
                            dr.送达人3 = dr.送达人2;

                            // Slot 2 now holds what slot 1 had, the violation notice or its
                            // placeholder, dated t3.
                            dr.送达文书名称文号2 = dr.送达文书名称文号1;
                            dr.收件人签名2 = dr.收件人签名1;
                            dr.送达地点2 = dr.送达地点1;
                            dr.送达日期2 = t3.ToString("yyyy年MM月dd日HH时mm分");
                            dr.送达方式2 = dr.送达方式1;
                            dr.送达人2 = dr.送达人1;

                            // Slot 1 finally gets the coercive-measure decision with its case
                            // number, dated t2.
                            dr.送达文书名称文号1 = "《行政强制措施决定书》" + EnforceInfo._enforcement.道路运输行政强制措施决定书[0].案号;
                            dr.收件人签名1 = "";
                            dr.送达地点1 = "";
                            dr.送达日期1 = t2.ToString("yyyy年MM月dd日HH时mm分");
                            dr.送达方式1 = "";
                            dr.送达人1 = dr.案件Row.执法人3姓名 + "、" + dr.案件Row.执法人4姓名;

                            #region 4
                            // Slot 4 is filled only inside this branch, so a release notice on
                            // file is ignored when no coercive-measure decision exists or the
                            // organ is not one of the three above.
                            EnforceInfo._enforcement.解除行政强制措施通知书.Clear();
                            EnforceInfo._enforcement.解除行政强制措施通知书.Merge(EnforceInfo._BnsEnforcement.Load014ByID(iEnforcement));
                            if (EnforceInfo._enforcement.解除行政强制措施通知书.Count > 0)
                            {
                                // t5 is 10 minutes after t4; a t4 of 11:45 gives 11:55.
                                DateTime t5 = t4.AddMinutes(10);
                                dr.送达文书名称文号4 = "《解除行政强制措施决定书》" + EnforceInfo._enforcement.解除行政强制措施通知书[0].案号;
                                dr.收件人签名4 = "";
                                dr.送达地点4 = "";
                                dr.送达日期4 = t5.ToString("yyyy年MM月dd日HH时mm分");
                                dr.送达方式4 = "";
                                dr.送达人4 = dr.案件Row.执法人3姓名 + "、" + dr.案件Row.执法人4姓名;
                            }
                            #endregion
                        }
                        #endregion
                    }
                    break;

                case 1:
                    // Second receipt: slot 1 takes the penalty decision alone, with the same
                    // full-then-on-the-spot fallback as slot 2 of the first receipt.
                    dr.案件名称 = dr.案件Row.当事人 + dr.案件Row.案由 + "案";
                    EnforceInfo._enforcement.行政处罚决定书.Clear();
                    EnforceInfo._enforcement.行政处罚决定书.Merge(EnforceInfo._BnsEnforcement.Load029ByID(iEnforcement));
                    if (EnforceInfo._enforcement.行政处罚决定书.Count == 0)
                    {
                        EnforceInfo._enforcement.行政当场处罚决定书.Clear();
                        EnforceInfo._enforcement.行政当场处罚决定书.Merge(EnforceInfo._BnsEnforcement.Load028ByID(iEnforcement));
                        if (EnforceInfo._enforcement.行政当场处罚决定书.Count == 0)
                            dr.送达文书名称文号1 = "<未找到当前案件的行政处罚决定书>";
                        else
                            dr.送达文书名称文号1 = "《行政（当场）处罚决定书》" + EnforceInfo._enforcement.行政当场处罚决定书[0].案号;
                    }
                    else
                    {
                        dr.送达文书名称文号1 = "《行政处罚决定书》" + EnforceInfo._enforcement.行政处罚决定书[0].案号;
                    }
                    dr.收件人签名1 = "";
                    dr.送达地点1 = "";
                    // With t1 at 10:15 this date becomes 11:45, the same 1.5-hour offset used by
                    // counts 2 to 4.
                    dr.送达日期1 = t1.AddHours(1.5).ToString("yyyy年MM月dd日HH时mm分");
                    dr.送达方式1 = "";
                    dr.送达人1 = dr.案件Row.执法人3姓名 + "、" + dr.案件Row.执法人4姓名;
                    break;

                case 2:
                    dr.案件名称 = dr.案件Row.当事人 + dr.案件Row.案由 + "案";
                    // Third receipt: slot 1 is filled only when an installment or deferral notice
                    // exists, and with no case number; otherwise slot 1 keeps the values set at
                    // the top of the method.
                    EnforceInfo._enforcement.同意分期延期缴纳罚款通知书.Clear();
                    EnforceInfo._enforcement.同意分期延期缴纳罚款通知书.Merge(EnforceInfo._BnsEnforcement.Load032ByID(iEnforcement));
                    if (EnforceInfo._enforcement.同意分期延期缴纳罚款通知书.Count > 0)
                    {
                        dr.送达文书名称文号1 = "《同意分期（延期）缴纳罚款通知书》";
                        dr.收件人签名1 = "";
                        dr.送达地点1 = "";
                        dr.送达日期1 = t1.AddHours(1.5).ToString("yyyy年MM月dd日HH时mm分");
                        dr.送达方式1 = "";
                        dr.送达人1 = dr.案件Row.执法人3姓名 + "、" + dr.案件Row.执法人4姓名;
                    }
                    break;

                case 3:
                    dr.案件名称 = dr.案件Row.当事人 + dr.案件Row.案由 + "案";
                    // Fourth receipt: the release notice from Load014ByID, filled only when the
                    // case has one, otherwise slot 1 keeps its initial values.
                    EnforceInfo._enforcement.解除行政强制措施通知书.Clear();
                    EnforceInfo._enforcement.解除行政强制措施通知书.Merge(EnforceInfo._BnsEnforcement.Load014ByID(iEnforcement));
                    if (EnforceInfo._enforcement.解除行政强制措施通知书.Count > 0)
                    {
                        dr.送达文书名称文号1 = "《解除行政强制措施决定书》" + EnforceInfo._enforcement.解除行政强制措施通知书[0].案号;
                        dr.收件人签名1 = "";
                        dr.送达地点1 = "";
                        dr.送达日期1 = t1.AddHours(1.5).ToString("yyyy年MM月dd日HH时mm分");
                        dr.送达方式1 = "";
                        dr.送达人1 = dr.案件Row.执法人3姓名 + "、" + dr.案件Row.执法人4姓名;
                    }
                    break;

                case 4:
                    dr.案件名称 = dr.案件Row.当事人 + dr.案件Row.案由 + "案";
                    // Fifth receipt: the penalty notification from Load068ByID, under the same
                    // rule as counts 2 and 3.
                    EnforceInfo._enforcement.行政处罚告知书.Clear();
                    EnforceInfo._enforcement.行政处罚告知书.Merge(EnforceInfo._BnsEnforcement.Load068ByID(iEnforcement));
                    if (EnforceInfo._enforcement.行政处罚告知书.Count > 0)
                    {
                        dr.送达文书名称文号1 = "《行政处罚告知书》" + EnforceInfo._enforcement.行政处罚告知书[0].案号;
                        dr.收件人签名1 = "";
                        dr.送达地点1 = "";
                        dr.送达日期1 = t1.AddHours(1.5).ToString("yyyy年MM月dd日HH时mm分");
                        dr.送达方式1 = "";
                        dr.送达人1 = dr.案件Row.执法人3姓名 + "、" + dr.案件Row.执法人4姓名;
                    }
                    break;

                default:
                    // From the sixth receipt on nothing is prefilled apart from the case name;
                    // slot 1's name is set here and every other slot field keeps its initial
                    // value.
                    dr.案件名称 = dr.案件Row.当事人 + dr.案件Row.案由 + "案";
                    dr.送达文书名称文号1 = "";
                    break;
            }

            // The row joins the shared table before the editor opens, so the bound grid already
            // lists it and the editor works on a row that belongs to the table. Nothing here
            // removes it again after the editor closes.
            EnforceInfo._enforcement.文书送达回证.Add文书送达回证Row(dr);

            // The Chongqing format uses FrmEdit035_CQS and every other format FrmEdit035;
            // btnEdit_Click and btnView_Click make the same choice.
            switch (SysConfigInfo._fileformat)
            {
                case (执法文书系统文书格式.重庆市):
                    FrmEdit035_CQS frmCQS = new FrmEdit035_CQS();
                    frmCQS.dr = dr;
                    frmCQS.ShowDialog();
                    break;
                default:
                    FrmEdit035 frm = new FrmEdit035();
                    frm.dr = dr;
                    frm.ShowDialog();
                    break;
            }
            // Selects the last grid row once the editor has closed; with the grid in table order
            // that is the row just added.
            if (dgvList.Rows.Count > 0)
                dgvList.Rows[dgvList.Rows.Count - 1].Selected = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Every handler that works on one receipt stops with an error box when no grid row is
            // selected.
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要修改的文书送达回证！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The row is found in the shared table by the hidden ID cell and the same object goes
            // to the editor, so changes made there land directly in the table the grid shows.
            文书送达回证Row dr = EnforceInfo._enforcement.文书送达回证.FindBy文书送达回证ID(
                Convert.ToInt32(dgvList.SelectedRows[0].Cells["文书送达回证ID"].Value));

            switch (SysConfigInfo._fileformat)
            {
                case (执法文书系统文书格式.重庆市):
                    FrmEdit035_CQS frmCQS = new FrmEdit035_CQS();
                    frmCQS.dr = dr;
                    frmCQS.ShowDialog();
                    break;
                default:
                    FrmEdit035 frm = new FrmEdit035();
                    frm.dr = dr;
                    frm.ShowDialog();
                    break;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要删除的文书送达回证！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The default button is No (Button2), so pressing Enter on this prompt cancels the
            // deletion.
            if (MessageBox.Show("文书删除之后将无法恢复。你确定要删除这份“文书送达回证”吗？", "请确认",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // Here the row comes from the grid's bound DataRowView, not from the ID lookup that
            // edit, view and print use.
            DataRowView dataRow = (DataRowView)dgvList.SelectedRows[0].DataBoundItem;
            文书送达回证Row dr = (文书送达回证Row)dataRow.Row;
            // Delete only marks the row as Deleted. GetChanges then returns a table of all pending
            // changes, which holds this deletion and any other unsaved change in the shared table.
            dr.Delete();

            // Save035 signals success with the exact string "OK"; any other text is shown as the
            // reason for the failure.
            string result = EnforceInfo._BnsEnforcement.Save035((文书送达回证DataTable)EnforceInfo._enforcement.文书送达回证.GetChanges());
            if (result != "OK")
            {
                // RejectChanges undoes every pending change in the table and brings the deleted
                // row back; on success AcceptChanges drops it from the in-memory table and the
                // grid.
                EnforceInfo._enforcement.文书送达回证.RejectChanges();
                MessageBox.Show("删除失败！错误原因：" + result, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                EnforceInfo._enforcement.文书送达回证.AcceptChanges();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要浏览的文书送达回证！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Differs from btnEdit_Click only in calling SetReadonlyMode on the chosen editor
            // before it is shown.
            文书送达回证Row dr = EnforceInfo._enforcement.文书送达回证.FindBy文书送达回证ID(
                Convert.ToInt32(dgvList.SelectedRows[0].Cells["文书送达回证ID"].Value));

            switch (SysConfigInfo._fileformat)
            {
                case (执法文书系统文书格式.重庆市):
                    FrmEdit035_CQS frmCQS = new FrmEdit035_CQS();
                    frmCQS.dr = dr;
                    frmCQS.SetReadonlyMode();
                    frmCQS.ShowDialog();
                    break;
                default:
                    FrmEdit035 frm = new FrmEdit035();
                    frm.dr = dr;
                    frm.SetReadonlyMode();
                    frm.ShowDialog();
                    break;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要打印的文书送达回证！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Prints only the selected receipt. Unlike PrintOnBlankPaper it does not reload the
            // table, so the row is printed as it stands in memory.
            文书送达回证Row dr = EnforceInfo._enforcement.文书送达回证.FindBy文书送达回证ID(
                Convert.ToInt32(dgvList.SelectedRows[0].Cells["文书送达回证ID"].Value));

            string[] data;
            // The format-to-template mapping is the same as in PrintOnBlankPaper, only with the
            // cases listed in another order.
            switch (SysConfigInfo._fileformat)
            {
                case (执法文书系统文书格式.重庆市):
                    data = BuildPrintData_CQS(dr);
                    PrintExcel("035_文书送达回证_重庆市.xlsx", data);
                    break;
                case (执法文书系统文书格式.海南省格式):
                    data = BuildPrintData(dr);
                    PrintExcel("035_文书送达回证_海南省.xlsx", data);
                    break;
                default:
                    data = BuildPrintData(dr);
                    PrintExcel("035_文书送达回证.xlsx", data);
                    break;
            }
        }


        /// <summary>
        /// 构建文书打印列表（使用打印服务）
        /// </summary>
        /// <param name="dr">要打印的文书记录</param>
        public static string[] BuildPrintData(文书送达回证Row dr)
        {
            // Builds the entry list for the standard and Hainan templates. Each entry is a number,
            // a letter and a value joined by "^", for example "8^A^" followed by slot 1's document
            // name. Header fields use 2 and 4 to 6, delivery slots 1 to 7 use 8 to 14 in order,
            // and the delivering unit and the date close the list at 16 and 17.
            List<string> lst = new List<string>();

            lst.Add(string.Format("{0}^{1}^{2}", 2, "D", dr.案件名称));
            lst.Add(string.Format("{0}^{1}^{2}", 4, "H", dr.送达单位));
            lst.Add(string.Format("{0}^{1}^{2}", 5, "H", dr.受送达人));
            lst.Add(string.Format("{0}^{1}^{2}", 6, "H", dr.代收人));

            // Slot 1 is always written, even with an empty document name; only slots 2 to 7 can be
            // replaced by the LongLine marker.
            lst.Add(string.Format("{0}^{1}^{2}", 8, "A", dr.送达文书名称文号1));
            lst.Add(string.Format("{0}^{1}^{2}", 8, "K", dr.送达地点1));
            // Organ 100043 prints an empty date pattern to be filled by hand. Organ 100051 prints
            // only the date part of the stored text, through Convert.ToDateTime, and nothing for
            // an empty one. All others print the stored text as it is. The same rule repeats for
            // slots 2 to 7.
            lst.Add(string.Format("{0}^{1}^{2}", 8, "O", SysConfigInfo.CurrentOrganID == 100043 ? "    年  月  日  时  分" : (SysConfigInfo.CurrentOrganID == 100051 ? (dr.送达日期1 == "" ? "" : Convert.ToDateTime(dr.送达日期1).ToString("yyyy年MM月dd日")) : dr.送达日期1)));
            lst.Add(string.Format("{0}^{1}^{2}", 8, "R", dr.送达方式1));
            // With handwritten officer signatures turned on, the third and fourth officers'
            // pictures are downloaded to two fixed files under the startup folder and referenced
            // by path; a failed download just leaves that entry out.
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
            {
                string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                if (getPicResult == "OK")
                {
                    lst.Add(string.Format("{0}^{1}^{2}", 8, "V", "picImage," + signPicLocalPath + ",40,20"));
                }
                signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                if (getPicResult == "OK")
                {
                    lst.Add(string.Format("{0}^{1}^{2}", 8, "X", "picImage," + signPicLocalPath + ",40,20"));
                }
            }
            else
            {
                // Without picture signatures, only organ 100051 prints the deliverers' names as
                // text; any other organ gets an empty entry at the same place.
                if (SysConfigInfo.CurrentOrganID == 100051)
                    lst.Add(string.Format("{0}^{1}^{2}", 8, "U", dr.送达人1));
                else
                    lst.Add(string.Format("{0}^{1}^{2}", 8, "U", ""));
            }

            // The party's signature is downloaded once here and the result is reused for every
            // later slot, so slots 2 to 7 add the party picture only if this one attempt returned
            // "OK".
            string getPartySignatureResult = "";
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
            {
                getPartySignatureResult = EnforceInfo.GetRemotePartySignature(dr.案件ID, 签名人的身份.运政符);
                if (getPartySignatureResult == "OK")
                {
                    // The picture path is built from the name of the enum member 签名人的身份.运政符 plus
                    // "4Print.png" under the startup folder; the download call returns only a
                    // status, not the path.
                    lst.Add(string.Format("{0}^{1}^{2}", 8, "I", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                }
            }

            // Slots are nested: a later slot is looked at only while every earlier one has a name.
            // An empty name or a single backslash puts the LongLine marker at that slot and ends
            // the chain. Example: slots 1 and 2 filled and slot 3 empty give entries for 8 and 9,
            // a LongLine at 10, nothing for 11 to 14, then 16 and 17.
            if (dr.送达文书名称文号2 == "\\" || dr.送达文书名称文号2 == "")
                lst.Add(string.Format("{0}^{1}^{2}", 9, "A", "LongLine,14,X"));
            else
            {
                lst.Add(string.Format("{0}^{1}^{2}", 9, "A", dr.送达文书名称文号2));
                lst.Add(string.Format("{0}^{1}^{2}", 9, "K", dr.送达地点2));
                lst.Add(string.Format("{0}^{1}^{2}", 9, "O", SysConfigInfo.CurrentOrganID == 100043 ? "    年  月  日  时  分" : (SysConfigInfo.CurrentOrganID == 100051 ? (dr.送达日期2 == "" ? "" : Convert.ToDateTime(dr.送达日期2).ToString("yyyy年MM月dd日")) : dr.送达日期2)));
                lst.Add(string.Format("{0}^{1}^{2}", 9, "R", dr.送达方式2));
                if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                {
                    // The two officer pictures are downloaded again for each filled slot into the
                    // same two files, so a receipt with all seven slots filled fetches each
                    // picture seven times.
                    string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                    string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                    if (getPicResult == "OK")
                    {
                        lst.Add(string.Format("{0}^{1}^{2}", 9, "V", "picImage," + signPicLocalPath + ",40,20"));
                    }
                    signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                    getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                    if (getPicResult == "OK")
                    {
                        lst.Add(string.Format("{0}^{1}^{2}", 9, "X", "picImage," + signPicLocalPath + ",40,20"));
                    }
                }
                else
                {
                    if (SysConfigInfo.CurrentOrganID == 100051)
                        lst.Add(string.Format("{0}^{1}^{2}", 9, "U", dr.送达人2));
                    else
                        lst.Add(string.Format("{0}^{1}^{2}", 9, "U", ""));
                }
                if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                {
                    // Uses the result of the single party-signature download made before slot 1;
                    // no new download happens here.
                    if (getPartySignatureResult == "OK")
                    {
                        lst.Add(string.Format("{0}^{1}^{2}", 9, "I", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                    }
                }

                // Slot 3 repeats slot 2's pattern at 10; the same block nests again for slots 4 to
                // 7 at 11 to 14.
                if (dr.送达文书名称文号3 == "\\" || dr.送达文书名称文号3 == "")
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "A", "LongLine,14,X"));
                else
                {
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "A", dr.送达文书名称文号3));
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "K", dr.送达地点3));
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "O", SysConfigInfo.CurrentOrganID == 100043 ? "    年  月  日  时  分" : (SysConfigInfo.CurrentOrganID == 100051 ? (dr.送达日期3 == "" ? "" : Convert.ToDateTime(dr.送达日期3).ToString("yyyy年MM月dd日")) : dr.送达日期3)));
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "R", dr.送达方式3));
                    if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                    {
                        string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                        string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                        if (getPicResult == "OK")
                        {
                            lst.Add(string.Format("{0}^{1}^{2}", 10, "V", "picImage," + signPicLocalPath + ",40,20"));
                        }
                        signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                        getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                        if (getPicResult == "OK")
                        {
                            lst.Add(string.Format("{0}^{1}^{2}", 10, "X", "picImage," + signPicLocalPath + ",40,20"));
                        }
                    }
                    else
                    {
                        if (SysConfigInfo.CurrentOrganID == 100051)
                            lst.Add(string.Format("{0}^{1}^{2}", 10, "U", dr.送达人3));
                        else
                            lst.Add(string.Format("{0}^{1}^{2}", 10, "U", ""));
                    }

                    if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                    {
                        if (getPartySignatureResult == "OK")
                        {
                            lst.Add(string.Format("{0}^{1}^{2}", 10, "I", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                        }
                    }

                    // Reached only when slots 1 to 3 all have names; the place, date and manner of
                    // slot 4 go out only when its own name is set.
                    if (dr.送达文书名称文号4 == "\\" || dr.送达文书名称文号4 == "")
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "A", "LongLine,14,X"));
                    else
                    {
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "A", dr.送达文书名称文号4));
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "K", dr.送达地点4));
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "O", SysConfigInfo.CurrentOrganID == 100043 ? "    年  月  日  时  分" : (SysConfigInfo.CurrentOrganID == 100051 ? (dr.送达日期4 == "" ? "" : Convert.ToDateTime(dr.送达日期4).ToString("yyyy年MM月dd日")) : dr.送达日期4)));
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "R", dr.送达方式4));
                        if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                        {
                            string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                            string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                            if (getPicResult == "OK")
                            {
                                lst.Add(string.Format("{0}^{1}^{2}", 11, "V", "picImage," + signPicLocalPath + ",40,20"));
                            }
                            signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                            getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                            if (getPicResult == "OK")
                            {
                                lst.Add(string.Format("{0}^{1}^{2}", 11, "X", "picImage," + signPicLocalPath + ",40,20"));
                            }
                        }
                        else
                        {
                            if (SysConfigInfo.CurrentOrganID == 100051)
                                lst.Add(string.Format("{0}^{1}^{2}", 11, "U", dr.送达人4));
                            else
                                lst.Add(string.Format("{0}^{1}^{2}", 11, "U", ""));
                        }

                        if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                        {
                            if (getPartySignatureResult == "OK")
                            {
                                lst.Add(string.Format("{0}^{1}^{2}", 11, "I", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                            }
                        }

                        // Slot 5 at 12, under the same nesting rule.
                        if (dr.送达文书名称文号5 == "\\" || dr.送达文书名称文号5 == "")
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "A", "LongLine,14,X"));
                        else
                        {
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "A", dr.送达文书名称文号5));
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "K", dr.送达地点5));
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "O", SysConfigInfo.CurrentOrganID == 100043 ? "    年  月  日  时  分" : (SysConfigInfo.CurrentOrganID == 100051 ? (dr.送达日期5 == "" ? "" : Convert.ToDateTime(dr.送达日期5).ToString("yyyy年MM月dd日")) : dr.送达日期5)));
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "R", dr.送达方式5));
                            if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                            {
                                string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                                string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                                if (getPicResult == "OK")
                                {
                                    lst.Add(string.Format("{0}^{1}^{2}", 12, "V", "picImage," + signPicLocalPath + ",40,20"));
                                }
                                signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                                getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                                if (getPicResult == "OK")
                                {
                                    lst.Add(string.Format("{0}^{1}^{2}", 12, "X", "picImage," + signPicLocalPath + ",40,20"));
                                }
                            }
                            else
                            {
                                if (SysConfigInfo.CurrentOrganID == 100051)
                                    lst.Add(string.Format("{0}^{1}^{2}", 12, "U", dr.送达人5));
                                else
                                    lst.Add(string.Format("{0}^{1}^{2}", 12, "U", ""));
                            }
                            if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                            {
                                if (getPartySignatureResult == "OK")
                                {
                                    lst.Add(string.Format("{0}^{1}^{2}", 12, "I", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                                }
                            }

                            // Slot 6 at 13, under the same nesting rule.
                            if (dr.送达文书名称文号6 == "\\" || dr.送达文书名称文号6 == "")
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "A", "LongLine,14,X"));
                            else
                            {
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "A", dr.送达文书名称文号6));
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "K", dr.送达地点6));
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "O", SysConfigInfo.CurrentOrganID == 100043 ? "    年  月  日  时  分" : (SysConfigInfo.CurrentOrganID == 100051 ? (dr.送达日期6 == "" ? "" : Convert.ToDateTime(dr.送达日期6).ToString("yyyy年MM月dd日")) : dr.送达日期6)));
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "R", dr.送达方式6));
                                if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                                {
                                    string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                                    string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                                    if (getPicResult == "OK")
                                    {
                                        lst.Add(string.Format("{0}^{1}^{2}", 13, "V", "picImage," + signPicLocalPath + ",40,20"));
                                    }
                                    signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                                    getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                                    if (getPicResult == "OK")
                                    {
                                        lst.Add(string.Format("{0}^{1}^{2}", 13, "X", "picImage," + signPicLocalPath + ",40,20"));
                                    }
                                }
                                else
                                {
                                    if (SysConfigInfo.CurrentOrganID == 100051)
                                        lst.Add(string.Format("{0}^{1}^{2}", 13, "U", dr.送达人6));
                                    else
                                        lst.Add(string.Format("{0}^{1}^{2}", 13, "U", ""));
                                }
                                if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                                {
                                    if (getPartySignatureResult == "OK")
                                    {
                                        lst.Add(string.Format("{0}^{1}^{2}", 13, "I", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                                    }
                                }

                                // Slot 7 is the innermost level; no slot after it is checked.
                                if (dr.送达文书名称文号7 == "\\" || dr.送达文书名称文号7 == "")
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "A", "LongLine,14,X"));
                                else
                                {
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "A", dr.送达文书名称文号7));
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "K", dr.送达地点7));
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "O", SysConfigInfo.CurrentOrganID == 100043 ? "    年  月  日  时  分" : (SysConfigInfo.CurrentOrganID == 100051 ? (dr.送达日期7 == "" ? "" : Convert.ToDateTime(dr.送达日期7).ToString("yyyy年MM月dd日")) : dr.送达日期7)));
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "R", dr.送达方式7));
                                    if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                                    {
                                        string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                                        string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                                        if (getPicResult == "OK")
                                        {
                                            lst.Add(string.Format("{0}^{1}^{2}", 14, "V", "picImage," + signPicLocalPath + ",40,20"));
                                        }
                                        signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                                        getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                                        if (getPicResult == "OK")
                                        {
                                            lst.Add(string.Format("{0}^{1}^{2}", 14, "X", "picImage," + signPicLocalPath + ",40,20"));
                                        }
                                    }
                                    else
                                    {
                                        if (SysConfigInfo.CurrentOrganID == 100051)
                                            lst.Add(string.Format("{0}^{1}^{2}", 14, "U", dr.送达人7));
                                        else
                                            lst.Add(string.Format("{0}^{1}^{2}", 14, "U", ""));
                                    }
                                    if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                                    {
                                        if (getPartySignatureResult == "OK")
                                        {
                                            lst.Add(string.Format("{0}^{1}^{2}", 14, "I", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            // The delivering unit and the closing date sit outside the nesting, so they are
            // written however many slots were filled.
            lst.Add(string.Format("{0}^{1}^{2}", 16, "M", dr.送达单位));

            if (SysConfigInfo.CurrentEnforceOrgan.是否打印单位公章)
            {
                // The seal is looked up by the case's 执法机构ID. On failure a null entry is appended
                // in its place and a warning box is shown, and the list still goes on to the
                // closing date.
                string getSealPicResult = SysConfigInfo.GetRemoteSealPicture(dr.案件Row.执法机构ID);
                if (getSealPicResult == "OK")
                {
                    lst.Add(string.Format("{0}^{1}^{2}", 16, "Q", "picImage," + Application.StartupPath + "\\SealPicture4Print.png,119,109"));
                }
                else
                {
                    lst.Add(null);
                    MessageBox.Show("无法下载执法单位公章图片，原因如下：" + getSealPicResult, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // The closing date is the row's own 日期, initially the day the row was created in
            // btnAdd_Click, formatted by SysConfigInfo.Date2String.
            lst.Add(string.Format("{0}^{1}^{2}", 17, "M", SysConfigInfo.Date2String(dr.日期)));

            return lst.ToArray();
        }

        /// <summary>
        /// 构建文书打印列表（使用打印服务）
        /// </summary>
        /// <param name="dr">要打印的文书记录</param>
        public static string[] BuildPrintData_CQS(文书送达回证Row dr)
        {
            // Builds the Chongqing list with the same "^" entry form and the same nesting of slots
            // 2 to 7, but with its own places: header fields at 3 to 6 under G, and place and date
            // under N and K. Dates print as stored, with no organ-specific rule, empty slots get
            // "LongLine,18,Y", and no delivering unit, seal or closing date is added at the end.
            List<string> lst = new List<string>();

            lst.Add(string.Format("{0}^{1}^{2}", 3, "G", dr.案件名称));
            lst.Add(string.Format("{0}^{1}^{2}", 4, "G", dr.送达单位));
            lst.Add(string.Format("{0}^{1}^{2}", 5, "G", dr.受送达人));
            lst.Add(string.Format("{0}^{1}^{2}", 6, "G", dr.代收人));

            lst.Add(string.Format("{0}^{1}^{2}", 8, "A", dr.送达文书名称文号1));
            lst.Add(string.Format("{0}^{1}^{2}", 8, "N", dr.送达地点1));
            lst.Add(string.Format("{0}^{1}^{2}", 8, "K", dr.送达日期1));
            lst.Add(string.Format("{0}^{1}^{2}", 8, "R", dr.送达方式1));
            // Officer pictures are fetched the same way as in BuildPrintData, once more for each
            // filled slot.
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
            {
                string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                if (getPicResult == "OK")
                {
                    lst.Add(string.Format("{0}^{1}^{2}", 8, "V", "picImage," + signPicLocalPath + ",40,20"));
                }
                signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                if (getPicResult == "OK")
                {
                    lst.Add(string.Format("{0}^{1}^{2}", 8, "X", "picImage," + signPicLocalPath + ",40,20"));
                }
            }
            else
                lst.Add(string.Format("{0}^{1}^{2}", 8, "V", ""));
            string getPartySignatureResult = "";
            // As in BuildPrintData, the party's signature is downloaded once and the result reused
            // for all later slots; here the picture goes under G.
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
            {
                getPartySignatureResult = EnforceInfo.GetRemotePartySignature(dr.案件ID, 签名人的身份.运政符);
                if (getPartySignatureResult == "OK")
                {
                    lst.Add(string.Format("{0}^{1}^{2}", 8, "G", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                }
            }

            // Same nesting as BuildPrintData: an empty or backslash name at slot 2 writes the
            // marker at 9 and nothing for 10 to 14.
            if (dr.送达文书名称文号2 == "\\" || dr.送达文书名称文号2 == "")
                lst.Add(string.Format("{0}^{1}^{2}", 9, "A", "LongLine,18,Y"));
            else
            {
                lst.Add(string.Format("{0}^{1}^{2}", 9, "A", dr.送达文书名称文号2));
                lst.Add(string.Format("{0}^{1}^{2}", 9, "N", dr.送达地点2));
                lst.Add(string.Format("{0}^{1}^{2}", 9, "K", dr.送达日期2));
                lst.Add(string.Format("{0}^{1}^{2}", 9, "R", dr.送达方式2));
                if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                {
                    string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                    string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                    if (getPicResult == "OK")
                    {
                        lst.Add(string.Format("{0}^{1}^{2}", 9, "V", "picImage," + signPicLocalPath + ",40,20"));
                    }
                    signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                    getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                    if (getPicResult == "OK")
                    {
                        lst.Add(string.Format("{0}^{1}^{2}", 9, "X", "picImage," + signPicLocalPath + ",40,20"));
                    }
                }
                else
                    lst.Add(string.Format("{0}^{1}^{2}", 9, "V", ""));

                if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                {
                    if (getPartySignatureResult == "OK")
                    {
                        lst.Add(string.Format("{0}^{1}^{2}", 9, "G", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                    }
                }

                // Slot 3 at 10; the block nests again for slots 4 to 7.
                if (dr.送达文书名称文号3 == "\\" || dr.送达文书名称文号3 == "")
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "A", "LongLine,18,Y"));
                else
                {
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "A", dr.送达文书名称文号3));
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "N", dr.送达地点3));
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "K", dr.送达日期3));
                    lst.Add(string.Format("{0}^{1}^{2}", 10, "R", dr.送达方式3));
                    if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                    {
                        string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                        string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                        if (getPicResult == "OK")
                        {
                            lst.Add(string.Format("{0}^{1}^{2}", 10, "V", "picImage," + signPicLocalPath + ",40,20"));
                        }
                        signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                        getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                        if (getPicResult == "OK")
                        {
                            lst.Add(string.Format("{0}^{1}^{2}", 10, "X", "picImage," + signPicLocalPath + ",40,20"));
                        }
                    }
                    else
                        lst.Add(string.Format("{0}^{1}^{2}", 10, "V", ""));

                    if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                    {
                        if (getPartySignatureResult == "OK")
                        {
                            lst.Add(string.Format("{0}^{1}^{2}", 10, "G", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                        }
                    }

                    // Slot 4 at 11, reached only when slots 1 to 3 all have names.
                    if (dr.送达文书名称文号4 == "\\" || dr.送达文书名称文号4 == "")
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "A", "LongLine,18,Y"));
                    else
                    {
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "A", dr.送达文书名称文号4));
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "N", dr.送达地点4));
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "K", dr.送达日期4));
                        lst.Add(string.Format("{0}^{1}^{2}", 11, "R", dr.送达方式4));
                        if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                        {
                            string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                            string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                            if (getPicResult == "OK")
                            {
                                lst.Add(string.Format("{0}^{1}^{2}", 11, "V", "picImage," + signPicLocalPath + ",40,20"));
                            }
                            signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                            getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                            if (getPicResult == "OK")
                            {
                                lst.Add(string.Format("{0}^{1}^{2}", 11, "X", "picImage," + signPicLocalPath + ",40,20"));
                            }
                        }
                        else
                            lst.Add(string.Format("{0}^{1}^{2}", 11, "V", ""));

                        if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                        {
                            if (getPartySignatureResult == "OK")
                            {
                                lst.Add(string.Format("{0}^{1}^{2}", 11, "G", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                            }
                        }

                        // Slot 5 at 12, under the same rule.
                        if (dr.送达文书名称文号5 == "\\" || dr.送达文书名称文号5 == "")
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "A", "LongLine,18,Y"));
                        else
                        {
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "A", dr.送达文书名称文号5));
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "N", dr.送达地点5));
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "K", dr.送达日期5));
                            lst.Add(string.Format("{0}^{1}^{2}", 12, "R", dr.送达方式5));
                            if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                            {
                                string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                                string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                                if (getPicResult == "OK")
                                {
                                    lst.Add(string.Format("{0}^{1}^{2}", 12, "V", "picImage," + signPicLocalPath + ",40,20"));
                                }
                                signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                                getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                                if (getPicResult == "OK")
                                {
                                    lst.Add(string.Format("{0}^{1}^{2}", 12, "X", "picImage," + signPicLocalPath + ",40,20"));
                                }
                            }
                            else
                                lst.Add(string.Format("{0}^{1}^{2}", 12, "V", ""));
                            if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                            {
                                if (getPartySignatureResult == "OK")
                                {
                                    lst.Add(string.Format("{0}^{1}^{2}", 12, "G", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                                }
                            }

                            // Slot 6 at 13, under the same rule.
                            if (dr.送达文书名称文号6 == "\\" || dr.送达文书名称文号6 == "")
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "A", "LongLine,18,Y"));
                            else
                            {
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "A", dr.送达文书名称文号6));
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "N", dr.送达地点6));
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "K", dr.送达日期6));
                                lst.Add(string.Format("{0}^{1}^{2}", 13, "R", dr.送达方式6));
                                if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                                {
                                    string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                                    string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                                    if (getPicResult == "OK")
                                    {
                                        lst.Add(string.Format("{0}^{1}^{2}", 13, "V", "picImage," + signPicLocalPath + ",40,20"));
                                    }
                                    signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                                    getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                                    if (getPicResult == "OK")
                                    {
                                        lst.Add(string.Format("{0}^{1}^{2}", 13, "X", "picImage," + signPicLocalPath + ",40,20"));
                                    }
                                }
                                else
                                    lst.Add(string.Format("{0}^{1}^{2}", 13, "V", ""));
                                if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                                {
                                    if (getPartySignatureResult == "OK")
                                    {
                                        lst.Add(string.Format("{0}^{1}^{2}", 13, "G", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                                    }
                                }

                                // Slot 7 is the innermost level.
                                if (dr.送达文书名称文号7 == "\\" || dr.送达文书名称文号7 == "")
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "A", "LongLine,18,Y"));
                                else
                                {
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "A", dr.送达文书名称文号7));
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "N", dr.送达地点7));
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "K", dr.送达日期7));
                                    lst.Add(string.Format("{0}^{1}^{2}", 14, "R", dr.送达方式7));
                                    if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
                                    {
                                        string signPicLocalPath = Application.StartupPath + "\\Signature4Print_1.png";
                                        string getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人3姓名, signPicLocalPath);
                                        if (getPicResult == "OK")
                                        {
                                            lst.Add(string.Format("{0}^{1}^{2}", 14, "V", "picImage," + signPicLocalPath + ",40,20"));
                                        }
                                        signPicLocalPath = Application.StartupPath + "\\Signature4Print_2.png";
                                        getPicResult = BLL.SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人4姓名, signPicLocalPath);
                                        if (getPicResult == "OK")
                                        {
                                            lst.Add(string.Format("{0}^{1}^{2}", 14, "X", "picImage," + signPicLocalPath + ",40,20"));
                                        }
                                    }
                                    else
                                        lst.Add(string.Format("{0}^{1}^{2}", 14, "V", ""));
                                }
                                // This party-picture block for 14 sits outside slot 7's else, so
                                // it runs whenever slot 6 has a name, also when slot 7 got the
                                // LongLine marker.
                                if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
                                {
                                    if (getPartySignatureResult == "OK")
                                    {
                                        lst.Add(string.Format("{0}^{1}^{2}", 14, "G", "picImage," + Application.StartupPath + "\\" + 签名人的身份.运政符.ToString() + "4Print.png,60,30"));
                                    }
                                }

                            }
                        }
                    }
                }
            }

            // The list ends with the last slot processed; nothing else is appended after the
            // slots.
            return lst.ToArray();
        }

        private void btnPrint2_Click(object sender, EventArgs e)
        {
            // Prints through the report form rather than an Excel template; the selected row is
            // found by its hidden ID, as in btnPrint_Click.
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要套打的文书送达回证！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            文书送达回证Row dr = EnforceInfo._enforcement.文书送达回证.FindBy文书送达回证ID(
                Convert.ToInt32(dgvList.SelectedRows[0].Cells["文书送达回证ID"].Value));

            // A fresh one-row table of the report dataset is filled; only the header fields, slot
            // 1 and 备注 are copied, so slots 2 to 7 never reach this print.
            Reports.PrintDataSet.文书送达回证DataTable dt = new Reports.PrintDataSet.文书送达回证DataTable();
            Reports.PrintDataSet.文书送达回证Row nr = dt.New文书送达回证Row();
            nr.案件名称 = dr.案件名称;
            nr.送达单位 = dr.送达单位;
            nr.受送达人 = dr.受送达人;
            nr.代收人 = dr.代收人;
            nr.送达文书名称文号1 = dr.送达文书名称文号1;
            nr.送达地点1 = dr.送达地点1;
            nr.送达日期1 = dr.送达日期1;
            nr.送达方式1 = dr.送达方式1;
            // The closing date is split into unpadded numbers; for example month 3 becomes "3",
            // not "03".
            nr.落款日期_年 = dr.日期.Year.ToString();
            nr.落款日期_月 = dr.日期.Month.ToString();
            nr.落款日期_日 = dr.日期.Day.ToString();
            nr.备注 = dr.备注;
            dt.Add文书送达回证Row(nr);
            // AcceptChanges marks the new row as Unchanged before the table is handed to the form.
            dt.AcceptChanges();

            Reports.FrmPrint frm = new Reports.FrmPrint();
            // The finally block disposes the form even if ShowDialog throws; a form shown with
            // ShowDialog is not disposed when it closes.
            try
            {
                frm.PrintData = dt;
                frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
            }
        }
    }
}
