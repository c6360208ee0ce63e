/*
 * Tests the list-style document panels inside the host: interview records (1005) and delivery
 * receipts (1035) with their add, edit, view, delete and print buttons. It also covers the 084
 * notice panel and batch make and print from the catalogue panel (1099). Click finds the host's
 * current panel and invokes a button handler by reflection. Its callback fills the modal editor
 * and then presses 确定; with no callback the editor is never confirmed. Region users get their own
 * editor types and print templates. The static BuildWordPrintData and BuildPrintData methods are
 * checked slot by slot.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using Xunit;

namespace Enforce.Tests
{
    /// <summary>The list panels 005 询问笔录 and 035 文书送达回证 with their dialogs, 084, and batch make/print.</summary>
    public class RecordPanelTests
    {
        /// <summary>
        /// Fills two officers, the first officer's ID, the driver's ID and the organ name; editor
        /// defaults come from these, such as the two officer names joined by 、.
        /// </summary>
        static int NewCase(string 用户)
        {
            TestSupport.SignIn(用户);
            return TestSupport.AddCase("王某某", 执法机构ID: SysConfigInfo.CurrentOrganID, more: r =>
            {
                r.执法人1姓名 = "张三";
                r.执法人2姓名 = "李四";
                r.执法人1证件号 = "Z0002";
                r.违章地点 = "G72收费站";
                r.违章车号 = "桂C12345";
                r.当事司机 = "李司机";
                r.当事司机身份证号 = "450300199001011234";
                r.执法机关 = SysConfigInfo.CurrentOrgan.机构名称;
            });
        }

        /// <summary>
        /// Clears the grid selection first so only the given row is selected when a handler reads
        /// the selection.
        /// </summary>
        static void Select(FrmInstruments host, int row)
        {
            List(host).ClearSelection();
            List(host).Rows[row].Selected = true;
        }

        static DataGridView List(FrmInstruments host)
        {
            return TestSupport.Get<DataGridView>(TestSupport.Get<BaseUserControl>(host, "currentControl"), "dgvList");
        }

        /// <summary>Clicks a panel button; the dialog it opens goes to fill (then 确定), or is cancelled.</summary>
        static System.Collections.Generic.List<string> Click(FrmInstruments host, string button, Action<Form> fill = null, DialogResult answer = DialogResult.Yes)
        {
            // currentControl is the panel the host is showing for the opened function, so the same
            // helper serves every panel type.
            BaseUserControl panel = TestSupport.Get<BaseUserControl>(host, "currentControl");
            // Every dialog the handler raises reaches the callback. answer is passed on to
            // Dialogs, and the delete below succeeds under the default Yes.
            return TestSupport.Dialogs(() => TestSupport.Call(panel, button, null, EventArgs.Empty), f =>
            {
                // Without fill the editor is left unconfirmed, which the cancel test relies on to
                // leave no record.
                if (fill == null) return;
                fill(f);
                TestSupport.Call(f, "btnOK_Click", null, EventArgs.Empty);
            }, answer);
        }

        [Fact]
        public void InterviewsAreAddedWithDefaultsEditedViewedDeletedAndPrinted()
        {
            int id = NewCase("系统管理员");
            // An on-scene record ending at 09:40 makes the first interview default to 09:50, ten
            // minutes later.
            TestSupport.AddDocument("现场笔录", r => { r["现场笔录ID"] = 1; r["案件ID"] = id; r["截止时间"] = new DateTime(2024, 3, 5, 9, 40, 0); });
            FrmInstruments host = TestSupport.OpenDocument(id, 1005);
            DateTime start = DateTime.MinValue;
            Click(host, "btnAdd_Click", f =>
            {
                Assert.IsType<FrmEdit005>(f);
                start = TestSupport.Get<DateTimePicker>(f, "dtp起始时间").Value;
                Assert.Equal("李司机", TestSupport.Get<TextBox>(f, "tbx被询问人").Text);
                Assert.Equal("张三、李四", TestSupport.Get<TextBox>(f, "tbx询问人").Text);
            });
            Assert.Equal(new DateTime(2024, 3, 5, 9, 50, 0), start);
            decimal second = 0;
            // The second add is numbered 2 because one interview is already saved.
            Click(host, "btnAdd_Click", f => second = TestSupport.Get<NumericUpDown>(f, "nud第几次询问").Value);
            Assert.Equal(2, second);
            Assert.Equal(2, EnforceInfo._BnsEnforcement.Load005ByID(id).Count);

            Select(host, 0);
            Click(host, "btnEdit_Click", f => TestSupport.Get<TextBox>(f, "tbx地点").Text = "执法站");
            Assert.Equal("执法站", EnforceInfo._BnsEnforcement.Load005ByID(id)[0].地点);
            Select(host, 0);
            // View opens the editor read-only: OK is hidden, so even though the callback presses
            // it the changed place is not saved.
            Click(host, "btnView_Click", f =>
            {
                TestSupport.Get<TextBox>(f, "tbx地点").Text = "改不了";
                Assert.False(TestSupport.Get<Button>(f, "btnOK").Visible);
            });
            Assert.Equal("执法站", EnforceInfo._BnsEnforcement.Load005ByID(id)[0].地点);

            // Row 1 is the second interview; deleting it leaves one record.
            Select(host, 1);
            Click(host, "btnDelete_Click");
            Assert.Equal(1, EnforceInfo._BnsEnforcement.Load005ByID(id).Count);

            Select(host, 0);
            Click(host, "btnPrint_Click");
            string printed = TestSupport.PrintOuts().Single();
            Assert.StartsWith("005_询问笔录_2", Path.GetFileName(printed));
            string text = TestSupport.DocText(printed);
            Assert.Contains("执法站", text);
            Assert.Contains("李司机", text);
            // The host's own print button produces one more file, bringing the collected printouts
            // to two.
            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            Assert.Equal(2, TestSupport.PrintOuts().Length);
            host.Close();
        }

        [Fact]
        public void SeedCaseTakesNewInterviewsAndReceipts()
        {
            TestSupport.SignIn("系统管理员");
            foreach (int 功能ID in new[] { 1005, 1035 })
            {
                // Case 1 is not added by this test, yet an add with an empty callback accepts the
                // defaults and yields one row in each list.
                FrmInstruments host = TestSupport.OpenDocument(1, 功能ID);
                Click(host, "btnAdd_Click", f => { });
                Assert.Equal(1, List(host).RowCount);
                host.Close();
            }
        }

        [Fact]
        public void CancelAfterAddLeavesNoRecord()
        {
            int id = NewCase("系统管理员");
            FrmInstruments host = TestSupport.OpenDocument(id, 1005);
            Click(host, "btnAdd_Click");
            // Both the in-memory table and the stored records must stay empty after the cancelled
            // add.
            Assert.Equal(0, EnforceInfo._enforcement.询问笔录.Count);
            Assert.Equal(0, EnforceInfo._BnsEnforcement.Load005ByID(id).Count);
            host.Close();
        }

        [Fact]
        public void SignaturePicturesArePrintedOnlyWhereTheOrganPrintsThem()
        {
            int id = NewCase("系统管理员");
            FrmInstruments host = TestSupport.OpenDocument(id, 1005);
            Click(host, "btnAdd_Click", f => { });
            UcJtb005 panel = TestSupport.Panel<UcJtb005>(host);
            var dr = EnforceInfo._enforcement.询问笔录[0];
            // The builder returns 30 slots: 26 and 27 hold the two officers' signature images and
            // 25 is null. Clearing the organ's handwritten-signature flag empties slot 26.
            string[] slots = UcJtb005.BuildWordPrintData(dr);
            Assert.Equal(30, slots.Length);
            Assert.Contains("Signature4Print_1.png", slots[26]);
            Assert.Contains("Signature4Print_2.png", slots[27]);
            Assert.Null(slots[25]);
            SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名 = false;
            Assert.Null(UcJtb005.BuildWordPrintData(dr)[26]);
            host.Close();
        }

        [Fact]
        public void RegionsUseTheirOwnDialogsAndTemplates()
        {
            // Each entry gives a region user, the editor type expected on add, and the file-name
            // prefix of that region's print.
            foreach (var region in new[] { Tuple.Create("赵强", typeof(FrmEdit005_HBS), "005_询问笔录_河北省_"),
                Tuple.Create("钱伟", typeof(FrmEdit005_CQS), "005_询问笔录_重庆市_"), Tuple.Create("周敏", typeof(FrmEdit005_HUN), "005_询问笔录_湖南省_") })
            {
                int id = NewCase(region.Item1);
                FrmInstruments host = TestSupport.OpenDocument(id, 1005);
                Type dialog = null;
                Click(host, "btnAdd_Click", f => dialog = f.GetType());
                Assert.Equal(region.Item2, dialog);
                TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
                Assert.StartsWith(region.Item3, Path.GetFileName(TestSupport.PrintOuts().Single()));
                host.Close();
            }
        }

        [Fact]
        public void HebeiSavesTheInterviewsAsWorkbooks()
        {
            int id = NewCase("赵强");
            FrmInstruments host = TestSupport.OpenDocument(id, 1005);
            Click(host, "btnAdd_Click", f => { });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            TestSupport.Dialogs(() => TestSupport.Call(host, "btn另存为_Click", null, EventArgs.Empty), f => TestSupport.ChooseFile(f, file));
            // Scans rows 1–40 and columns 1–10 of the saved workbook for the driver's name,
            // reopening the sheet for each cell.
            Assert.Contains(Enumerable.Range(1, 40).SelectMany(r => Enumerable.Range(1, 10).Select(c => TestSupport.Cell(TestSupport.Sheet(file), r, c))), c => c.Contains("李司机"));
            host.Close();
        }

        [Fact]
        public void ReceiptsArePrefilledEditedPrintedAndOverprinted()
        {
            int id = NewCase("系统管理员");
            // A 违法行为通知书 with a 案号 makes the receipt editor prefill slot 1 as the name in 《》
            // followed by the number.
            TestSupport.AddDocument("违法行为通知书", r => { r["违法行为通知书ID"] = 1; r["案件ID"] = id; r["案号"] = "通〔2024〕7号"; });
            FrmInstruments host = TestSupport.OpenDocument(id, 1035);
            string slot1 = null;
            Click(host, "btnAdd_Click", f =>
            {
                Assert.IsType<FrmEdit035>(f);
                slot1 = TestSupport.Get<TextBox>(f, "tbx送达文书名称文号1").Text;
                TestSupport.Get<TextBox>(f, "tbx送达地点1").Text = "执法站";
            });
            Assert.Equal("《违法行为通知书》通〔2024〕7号", slot1);
            var saved = EnforceInfo._BnsEnforcement.Load035ByID(id)[0];
            Assert.Equal("王某某涉嫌车辆超限运输案", saved.案件名称);
            Assert.Equal("执法站", saved.送达地点1);

            Select(host, 0);
            Click(host, "btnPrint_Click");
            // The print is a sheet with the case name at row 2, column 4, and slot 1's name and
            // place at row 8, columns 1 and 11.
            var sheet = TestSupport.Sheet(TestSupport.PrintOuts().Single());
            Assert.Equal("王某某涉嫌车辆超限运输案", TestSupport.Cell(sheet, 2, 4));
            Assert.Equal("《违法行为通知书》通〔2024〕7号", TestSupport.Cell(sheet, 8, 1));
            Assert.Equal("执法站", TestSupport.Cell(sheet, 8, 11));

            Select(host, 0);
            string[] overprint = null;
            // btnPrint2 opens the FrmPrint form, whose first PrintData row must carry the same
            // saved values.
            TestSupport.Dialogs(() => TestSupport.Call(TestSupport.Panel<UcJtb035>(host), "btnPrint2_Click", null, EventArgs.Empty),
                f => overprint = new[] { ((Reports.FrmPrint)f).PrintData[0].案件名称, ((Reports.FrmPrint)f).PrintData[0].送达地点1 });
            Assert.Equal(new[] { "王某某涉嫌车辆超限运输案", "执法站" }, overprint);
            host.Close();
        }

        [Fact]
        public void AnEmptySlotEndsTheReceiptListWithALine()
        {
            int id = NewCase("系统管理员");
            FrmInstruments host = TestSupport.OpenDocument(id, 1035);
            Click(host, "btnAdd_Click", f => { });
            var dr = EnforceInfo._enforcement.文书送达回证[0];
            dr.送达文书名称文号2 = "《行政处罚决定书》罚〔2024〕1号";
            // With slot 2 filled and slot 3 set to a backslash, slot 2 goes under 9^A^ and a
            // LongLine entry under 10^A^, and nothing is written under 11^A^.
            dr.送达文书名称文号3 = "\\";
            string[] cells = UcJtb035.BuildPrintData(dr);
            Assert.Contains("9^A^《行政处罚决定书》罚〔2024〕1号", cells);
            Assert.Contains("10^A^LongLine,14,X", cells);
            Assert.DoesNotContain(cells, c => c != null && c.StartsWith("11^A^"));
            // Organ 100051 prints the date part of a slot's date, and nothing for an empty one.
            SysConfigInfo.CurrentEnforceOrgan.执法机构ID = 100051;
            // The user's organ is switched as well as the enforce organ, and with an empty 送达日期1
            // the builder yields a bare 8^O^ entry.
            SysConfigInfo._currentUser[0].执法机构ID = 100051;
            dr.送达日期1 = "";
            Assert.Contains("8^O^", UcJtb035.BuildPrintData(dr));
            host.Close();
        }

        [Fact]
        public void ChongqingReceiptsUseTheirLayout()
        {
            // A Chongqing user gets FrmEdit035_CQS and a layout with the case name at row 3,
            // column 7.
            int id = NewCase("孙丽");
            FrmInstruments host = TestSupport.OpenDocument(id, 1035);
            Type dialog = null;
            Click(host, "btnAdd_Click", f => dialog = f.GetType());
            Assert.Equal(typeof(FrmEdit035_CQS), dialog);
            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            var sheet = TestSupport.Sheet(TestSupport.PrintOuts().Single());
            Assert.Equal("王某某涉嫌车辆超限运输案", TestSupport.Cell(sheet, 3, 7));
            host.Close();
        }

        [Fact]
        public void NoticeShowsTheCaseAndDecisionSavesBothAndPrints()
        {
            TestSupport.SignIn("吴海");
            FrmInstruments host = TestSupport.OpenDocument(1, 1084);
            UcJtb084 panel = TestSupport.Panel<UcJtb084>(host);
            // Joins the text of every descendant control to check that case 1's plate and decision
            // number appear somewhere on the panel.
            string shown = string.Join("|", Descendants(panel).Select(c => c.Text));
            Assert.Contains("琼A12345", shown);
            Assert.Contains("琼交罚〔2024〕18号", shown);
            TestSupport.Get<TextBox>(panel, "tbx车辆所属企业").Text = "另一运输公司";
            Assert.Contains("提示信息|保存成功！", TestSupport.Dialogs(() => TestSupport.Call(host, "btn保存_Click", null, EventArgs.Empty)));
            Assert.Equal(1, EnforceInfo._BnsEnforcement.Load084ByID(1).Count);
            // Signing in again with keepData reloads the cases, so the query sees the enterprise
            // that the 084 save wrote back to the case.
            TestSupport.SignIn("吴海", keepData: true);
            var cases = EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(new Enforcement.查询条件DataTable());
            Assert.Equal("另一运输公司", cases.FindBy案件ID(1).违章车辆所属企业);
            host.Close();

            host = TestSupport.OpenDocument(1, 1084);
            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            string text = TestSupport.DocText(TestSupport.PrintOuts().Single());
            Assert.Contains("琼交罚〔2024〕18号", text);
            Assert.Contains("另一运输公司", text);
            host.Close();
        }

        /// <summary>
        /// Depth-first walk that yields each control before its own descendants.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child)) yield return d;
            }
        }

        [Fact]
        public void CatalogueBatchMakesAndPrintsTheListedDocumentsThroughTheFallbackFormat()
        {
            int id = NewCase("系统管理员");
            // A 称重和卸载单 row is added for the case so the batch also covers the 085 document.
            TestSupport.AddDocument("称重和卸载单", r => { r["案件ID"] = id; r["案号"] = "称1号"; r["日期"] = DateTime.Today; });
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            UcJtb099 panel = TestSupport.Panel<UcJtb099>(host);
            // Batch make is confirmed with Yes and creates a 027 record, and batch print then
            // yields files for both 027 and 085.
            var seen = TestSupport.Dialogs(() => TestSupport.Call(panel, "btnBatchMake_Click", null, EventArgs.Empty), answer: DialogResult.Yes);
            Assert.Contains("提示信息|保存成功！", seen);
            Assert.Equal(1, EnforceInfo._BnsEnforcement.Load027ByID(id).Count);
            seen = TestSupport.Dialogs(() => TestSupport.Call(panel, "btnBatchPrint_Click", null, EventArgs.Empty), answer: DialogResult.Yes);
            string[] printed = TestSupport.PrintOuts().Select(Path.GetFileName).ToArray();
            Assert.Contains(printed, p => p.StartsWith("027_"));
            Assert.Contains(printed, p => p.StartsWith("085_"));
            host.Close();
        }
    }
}
