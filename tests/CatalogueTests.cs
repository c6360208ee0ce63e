/*
 * Tests the 卷内目录 document (number 1099) opened in FrmInstruments, where the signed-in officer
 * decides the panel: UcJtb099 for 系统管理员, UcHun099 for 周敏, UcHbs099 for 赵强 and UcXjq099 for 陈疆.
 * CaseWithDocuments signs in and adds a case with a 询问笔录 and a 称重和卸载单; the panels build their rows
 * in EnforceInfo._enforcement.卷内目录 from the cause's 范文 template or, for UcXjq099, from the case
 * documents on refresh. Tests then renumber pages, save through the host, print to files read back
 * with TestSupport.Sheet, and check stored rows with Load099ByID.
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
    /// <summary>卷内目录: the four regional panels, their rules, and 案件详情.</summary>
    public class CatalogueTests
    {
        /// <summary>
        /// Cause 1 has a 卷内目录 template in the data and cause 2 has none, as
        /// WithoutATemplateTheUserIsSentTo范文管理 shows; the case is put in the signed-in organ. The
        /// inquiry's 询问人 and 截止时间 and the slip's 案号 and 日期 are the values UcHun099 and UcXjq099
        /// carry into 责任人, 日期 and 文号.
        /// </summary>
        static int CaseWithDocuments(string 用户, int 案由ID = 1)
        {
            TestSupport.SignIn(用户);
            int id = TestSupport.AddCase("王某某", 执法机构ID: SysConfigInfo.CurrentOrganID, more: r =>
            {
                r.案由ID = 案由ID;
                r.执法人1姓名 = "张三";
                r.立案日期 = new DateTime(2024, 3, 5);
            });
            TestSupport.AddDocument("询问笔录", r => { r["询问笔录ID"] = 1; r["案件ID"] = id; r["询问人"] = "张三、李四"; r["截止时间"] = new DateTime(2024, 3, 5, 11, 0, 0); });
            TestSupport.AddDocument("称重和卸载单", r => { r["案件ID"] = id; r["案号"] = "称〔2024〕1号"; r["日期"] = new DateTime(2024, 3, 6); });
            return id;
        }

        static Enforcement.卷内目录Row[] Rows()
        {
            // Sorted by 序号 so moves show as catalogue order; DataTable.Select returns only current
            // rows, so rows deleted but not yet saved are left out.
            return EnforceInfo._enforcement.卷内目录.Select("", "序号").Cast<Enforcement.卷内目录Row>().ToArray();
        }

        static void Save(FrmInstruments host)
        {
            // Saves through the host's button and requires the success message among the dialogs
            // it raises.
            Assert.Contains("提示信息|保存成功！", TestSupport.Dialogs(() => TestSupport.Call(host, "btn保存_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void GeneratedFromTheTemplateNumberedSavedAndPrinted()
        {
            int id = CaseWithDocuments("系统管理员");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            UcJtb099 panel = TestSupport.Panel<UcJtb099>(host);
            // Cause 1's template gives five rows, the two case documents among them.
            Assert.Equal(new[] { "询问笔录", "重大案件集体讨论记录", "文书送达回证", "违法超限运输案件处理信息抄告单", "称重和卸载单" }, Rows().Select(r => r.材料名称));
            TestSupport.Call(panel, "btnReCalc_Click", null, EventArgs.Empty);
            // Renumbering gives 询问笔录 two pages (1—2) and every other row one page each, so the
            // pages run 3 to 6.
            Assert.Equal(new[] { "1—2", "3", "4", "5", "6" }, Rows().Select(r => r.页码范围));
            var seen = TestSupport.Dialogs(() => TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty));
            // Printing is refused until a save; after it, all five rows are stored for the case.
            Assert.Equal(new[] { "提示信息|请先保存再打印！" }, seen);
            Save(host);
            Assert.Equal(5, EnforceInfo._BnsEnforcement.Load099ByID(id).Count);

            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            // The printed sheet has 材料名称 in column 2 and the page range in column 4 from row 4,
            // and the page total of 6 in row 22.
            var sheet = TestSupport.Sheet(TestSupport.PrintOuts().Single());
            Assert.Equal("询问笔录", TestSupport.Cell(sheet, 4, 2));
            Assert.Equal("1—2", TestSupport.Cell(sheet, 4, 4));
            Assert.Equal(" 卷内共有 6 页", TestSupport.Cell(sheet, 22, 1));
            host.Close();
        }

        [Fact]
        public void WithoutATemplateTheUserIsSentTo范文管理()
        {
            int id = CaseWithDocuments("系统管理员", 案由ID: 2);
            FrmInstruments host = null;
            // Without a template, opening only points the user to 范文管理 and generates no rows; the
            // host is still returned and must be closed.
            var seen = TestSupport.Dialogs(() => host = TestSupport.OpenDocument(id, 1099));
            Assert.Equal(new[] { "提示信息|请先到范文管理里面设置“卷内目录”的范文！" }, seen);
            Assert.Equal(0, EnforceInfo._enforcement.卷内目录.Count);
            host.Close();
        }

        [Fact]
        public void RegenerateAsksFirstAndRebuilds()
        {
            int id = CaseWithDocuments("系统管理员");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            Save(host);
            // One row is deleted locally after the save; refusing regeneration keeps four rows,
            // accepting it rebuilds all five and Load099ByID then finds none stored for the case.
            Rows()[0].Delete();
            var seen = TestSupport.Dialogs(() => TestSupport.Call(TestSupport.Panel<UcJtb099>(host), "btnAutoCalc_Click", null, EventArgs.Empty), answer: DialogResult.No);
            Assert.Equal(4, Rows().Length);
            seen = TestSupport.Dialogs(() => TestSupport.Call(TestSupport.Panel<UcJtb099>(host), "btnAutoCalc_Click", null, EventArgs.Empty), answer: DialogResult.Yes);
            Assert.Equal("提示信息|已重新生成卷内目录！", seen.Last());
            Assert.Equal(5, Rows().Length);
            Assert.Equal(0, EnforceInfo._BnsEnforcement.Load099ByID(id).Count);
            host.Close();
        }

        [Theory]
        [InlineData("系统管理员", "btnAutoCalc_Click")]
        [InlineData("周敏", "btnAutoCalc_Click")]
        [InlineData("赵强", "btnRefresh_Click")]
        public void RegenerateWithoutATemplateKeepsTheStoredList(string 用户, string button)
        {
            int id = CaseWithDocuments(用户);
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            Save(host);
            // Changing the cause to 2 after saving leaves regeneration without a template: each
            // panel's button (btnRefresh_Click for UcHbs099) ends with the 范文管理 message, and both
            // the stored and the local list keep their five rows.
            EnforceInfo._enforcement.案件.FindBy案件ID(id).案由ID = 2;
            var seen = TestSupport.Dialogs(() => TestSupport.Call(TestSupport.Get<BaseUserControl>(host, "currentControl"), button, null, EventArgs.Empty), answer: DialogResult.Yes);
            Assert.Equal("提示信息|请先到范文管理里面设置“卷内目录”的范文！", seen.Last());
            Assert.Equal(5, EnforceInfo._BnsEnforcement.Load099ByID(id).Count);
            Assert.Equal(5, Rows().Length);
            host.Close();
        }

        [Theory]
        [InlineData("系统管理员", "btnReCalc_Click")]
        [InlineData("周敏", "btnReCalc_Click")]
        [InlineData("赵强", "btnReCalc2_Click")]
        [InlineData("陈疆", "btnReCalc_Click")]
        public void PagesRunOnPast255(string 用户, string button)
        {
            int id = CaseWithDocuments(用户);
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            BaseUserControl panel = TestSupport.Get<BaseUserControl>(host, "currentControl");
            // UcXjq099 has rows only after a refresh, which is confirmed here.
            if (panel is UcXjq099) TestSupport.Dialogs(() => TestSupport.Call(panel, "btnRefresh_Click", null, EventArgs.Empty), answer: DialogResult.Yes);
            // Each copy counts as pages: with 255 per row, row 0 covers 1—255 and row 1 runs from
            // 256 to 510, so numbering keeps going beyond 255.
            foreach (Enforcement.卷内目录Row r in Rows()) r.份数 = 255;
            TestSupport.Call(panel, button, null, EventArgs.Empty);
            Assert.Equal("256—510", Rows()[1].页码范围);
            host.Close();
        }

        [Fact]
        public void ViewOpensTheListedDocumentAndLogsListTheCaseEdits()
        {
            int id = CaseWithDocuments("系统管理员");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            UcJtb099 panel = TestSupport.Panel<UcJtb099>(host);
            DataGridView grid = TestSupport.Get<DataGridView>(panel, "dgvList");
            // Viewing grid row 1, the 重大案件集体讨论记录 row, opens a host whose panel is UcJtb027.
            grid.Rows[1].Selected = true;
            Type shown = null;
            TestSupport.Dialogs(() => TestSupport.Call(panel, "btnView_Click", null, EventArgs.Empty),
                f => shown = TestSupport.Get<BaseUserControl>(f, "currentControl").GetType());
            Assert.Equal(typeof(UcJtb027), shown);

            EnforceInfo._enforcement.案件.FindBy案件ID(id).当事人 = "王某";
            // Saving the party change through SaveEnforcement is logged, so the log dialog shows
            // it first as 修改 当事人：old→new and the earlier 新增 second, since GetLogs returns newest
            // first.
            EnforceInfo._BnsEnforcement.SaveEnforcement((Enforcement.案件DataTable)EnforceInfo._enforcement.案件.GetChanges());
            string[] logs = null;
            TestSupport.Dialogs(() => TestSupport.Call(panel, "btnViewLogs_Click", null, EventArgs.Empty),
                f => logs = TestSupport.Get<DataGridView>(f, "dgvLogs").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["操作内容"].Value.ToString()).ToArray());
            Assert.Equal(2, logs.Length);
            Assert.StartsWith("修改 当事人：王某某→王某", logs[0]);
            Assert.Equal("新增", logs[1]);
            host.Close();
        }

        [Fact]
        public void HunanTakesNumbersPersonsAndDatesFromTheDocuments()
        {
            int id = CaseWithDocuments("周敏");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            UcHun099 panel = TestSupport.Panel<UcHun099>(host);
            Enforcement.卷内目录Row[] rows = Rows();
            // UcHun099 fills 责任人 and 日期 of the inquiry row and 文号 of the weighing slip in row 4
            // from the case documents.
            Assert.Equal("张三、李四", rows[0].责任人);
            Assert.Equal(new DateTime(2024, 3, 5, 11, 0, 0), rows[0].日期);
            Assert.Equal("称〔2024〕1号", rows[4].文号);
            TestSupport.Call(panel, "btnReCalc_Click", null, EventArgs.Empty);
            Assert.Equal("1—2", rows[0].页码范围);
            Save(host);
            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            string printed = TestSupport.PrintOuts().Single();
            // The Hunan printout file name carries 湖南省, and the slip's 文号 must appear somewhere in
            // column 3 of sheet rows 1 to 40.
            Assert.StartsWith("099_卷内目录_湖南省_", Path.GetFileName(printed));
            Assert.Contains(Enumerable.Range(1, 40).Select(r => TestSupport.Cell(TestSupport.Sheet(printed), r, 3)), c => c == "称〔2024〕1号");
            host.Close();
        }

        [Fact]
        public void HebeiPreviewsItsLayout()
        {
            int id = CaseWithDocuments("赵强");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            Assert.IsType<UcHbs099>(TestSupport.Get<BaseUserControl>(host, "currentControl"));
            Save(host);
            // Once saved, the Hebei panel prints with no dialog at all, to one file named with
            // 河北省.
            Assert.Empty(TestSupport.Dialogs(() => TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty)));
            Assert.StartsWith("099_卷内目录_河北省_", Path.GetFileName(TestSupport.PrintOuts().Single()));
            host.Close();
        }

        [Fact]
        public void XinjiangCalculatesFromTheCaseDocumentsAndPrintsOnceSaved()
        {
            int id = CaseWithDocuments("陈疆");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            UcXjq099 panel = TestSupport.Panel<UcXjq099>(host);
            // Refresh builds rows from the case documents alone, two here rather than the
            // template's five, and copies the slip's 案号 into 文号.
            var seen = TestSupport.Dialogs(() => TestSupport.Call(panel, "btnRefresh_Click", null, EventArgs.Empty), answer: DialogResult.Yes);
            Assert.Equal("提示信息|刷新完毕！", seen.Last());
            Assert.Equal(new[] { "询问笔录", "称重和卸载单" }, Rows().Select(r => r.材料名称));
            Assert.Equal("称〔2024〕1号", Rows()[1].文号);
            Save(host);
            // Once saved, printing raises no dialog and writes exactly one file.
            seen = TestSupport.Dialogs(() => TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty));
            Assert.Empty(seen);
            Assert.Single(TestSupport.PrintOuts());
            host.Close();
        }

        [Fact]
        public void HunanSavesTheCellBeingEdited()
        {
            int id = CaseWithDocuments("周敏");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            DataGridView grid = TestSupport.Get<DataGridView>(TestSupport.Panel<UcHun099>(host), "dgvList");
            grid.CurrentCell = grid.Rows[0].Cells["文号"];
            // The text sits in the open editor and is not yet committed to the cell; the save must
            // still store it in the row with 序号 1.
            grid.EditingControl.Text = "询〔2024〕7号";
            Save(host);
            Assert.Equal("询〔2024〕7号", EnforceInfo._BnsEnforcement.Load099ByID(id).Select("序号 = 1")[0]["文号"]);
            host.Close();
        }

        [Fact]
        public void XinjiangMovesAreSavedAndDownStopsAtTheLastShownRow()
        {
            int id = CaseWithDocuments("陈疆");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            UcXjq099 panel = TestSupport.Panel<UcXjq099>(host);
            DataGridView grid = TestSupport.Get<DataGridView>(panel, "dgvList");
            TestSupport.Dialogs(() => TestSupport.Call(panel, "btnRefresh_Click", null, EventArgs.Empty), answer: DialogResult.Yes);
            grid.Rows[1].Selected = true;
            // Moving row 1 up and saving stores 称重和卸载单 as 序号 1.
            TestSupport.Call(panel, "btnUp_Click", null, EventArgs.Empty);
            Save(host);
            Assert.Equal("称重和卸载单", EnforceInfo._BnsEnforcement.Load099ByID(id).Select("序号 = 1")[0]["材料名称"]);
            grid.Rows[1].Selected = true;
            // After deleting row 1 one row is left, so Down on row 0 has no row below and the list
            // stays unchanged.
            TestSupport.Call(panel, "btnDelete_Click", null, EventArgs.Empty);
            grid.Rows[0].Selected = true;
            TestSupport.Call(panel, "btnDown_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "称重和卸载单" }, Rows().Select(r => r.材料名称));
            // Batch print, once confirmed, writes one file whose name starts with 085_.
            TestSupport.Dialogs(() => TestSupport.Call(panel, "btnBatchPrint_Click", null, EventArgs.Empty), answer: DialogResult.Yes);
            Assert.StartsWith("085_", Path.GetFileName(TestSupport.PrintOuts().Single()));
            host.Close();
        }

        [Theory]
        [InlineData(typeof(UcJtb099))]
        [InlineData(typeof(UcHun099))]
        public void 范文CustomRowsAddedAfterADeleteAreKept(Type type)
        {
            CaseWithDocuments("系统管理员");
            // The panel is hosted in a bare form and edits the cause-1 template directly: insert,
            // delete row 0, insert again, then save the 范文.
            BaseUserControl panel = (BaseUserControl)Activator.CreateInstance(type);
            Form form = new Form();
            form.Controls.Add(panel);
            form.Show();
            panel.ShowTemplateData(1);
            TestSupport.Call(panel, "btnInsert_Click", null, EventArgs.Empty);
            TestSupport.Get<DataGridView>(panel, "dgvList").Rows[0].Selected = true;
            TestSupport.Call(panel, "btnDelete_Click", null, EventArgs.Empty);
            TestSupport.Call(panel, "btnInsert_Click", null, EventArgs.Empty);
            panel.SaveTemplateData(1);
            form.Close();
            var saved = new Enforcement.卷内目录DataTable();
            saved.ReadXml(new StringReader(SysConfigInfo.GetTemplateText(1, (int)执法文书系统文书ID.卷内目录目录, "卷内目录")));
            // Both inserted rows have 文书ID 0, and both must survive in the saved 范文 XML read back
            // as a 卷内目录DataTable.
            Assert.Equal(2, saved.Select("文书ID = 0").Length);
        }

        [Fact]
        public void HebeiKeepsARowAddedInTheNewRowLine()
        {
            int id = CaseWithDocuments("赵强");
            FrmInstruments host = TestSupport.OpenDocument(id, 1099);
            DataGridView grid = TestSupport.Get<DataGridView>(TestSupport.Panel<UcHbs099>(host), "dgvList");
            // Text typed into the new-row line is committed by moving the current cell to row 0;
            // after saving, exactly one 现场照片 row is stored with a positive 卷内目录ID.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["材料名称"];
            grid.EditingControl.Text = "现场照片";
            grid.CurrentCell = grid.Rows[0].Cells["材料名称"];
            Save(host);
            host.Close();
            Assert.Single(EnforceInfo._BnsEnforcement.Load099ByID(id).Select("材料名称 = '现场照片' and 卷内目录ID > 0"));
        }

        [Fact]
        public void TemplateRowsAreAddedMovedAndDeletedIn范文管理()
        {
            CaseWithDocuments("系统管理员");
            FrmTemplates form = new FrmTemplates();
            form.Show();
            // Choosing cause 1 and the 卷内目录 document loads UcJtb099 into panel1 with the five
            // template rows.
            TestSupport.Get<ComboBox>(form, "cbb案由").SelectedValue = 1;
            ComboBox document = TestSupport.Get<ComboBox>(form, "cbb文书");
            document.SelectedIndex = document.Items.Cast<object>().Select(document.GetItemText).ToList().IndexOf("卷内目录");
            UcJtb099 panel = (UcJtb099)TestSupport.Get<Panel>(form, "panel1").Controls[0];
            DataGridView grid = TestSupport.Get<DataGridView>(panel, "dgvList");
            // Insert appends a blank sixth row at index 5, Up moves it above 称重和卸载单, and deleting
            // row 0 drops 询问笔录, giving the saved order checked below.
            TestSupport.Call(panel, "btnInsert_Click", null, EventArgs.Empty);
            grid.Rows[5].Selected = true;
            TestSupport.Call(panel, "btnUp_Click", null, EventArgs.Empty);
            grid.Rows[0].Selected = true;
            TestSupport.Call(panel, "btnDelete_Click", null, EventArgs.Empty);
            Assert.Contains("提示信息|保存成功！", TestSupport.Dialogs(() => TestSupport.Call(form, "btn保存_Click", null, EventArgs.Empty)));
            form.Close();

            var saved = new Enforcement.卷内目录DataTable();
            saved.ReadXml(new StringReader(SysConfigInfo.GetTemplateText(1, (int)执法文书系统文书ID.卷内目录目录, "卷内目录")));
            Assert.Equal(new[] { "重大案件集体讨论记录", "文书送达回证", "违法超限运输案件处理信息抄告单", "", "称重和卸载单" },
                saved.Select("", "序号").Cast<Enforcement.卷内目录Row>().Select(r => r.材料名称));
        }

        [Fact]
        public void CaseDetailsOpenTheCatalogueOfTheCase()
        {
            int id = CaseWithDocuments("系统管理员");
            MainForm2 main = new MainForm2();
            main.Show();
            // No row is selected explicitly: the query's current row is enough for 案件详情, which
            // opens the case's host with UcJtb099.
            TestSupport.Call(main, "button1_Click", null, EventArgs.Empty);
            Type shown = null;
            TestSupport.Dialogs(() => TestSupport.Call(main, "btn案件详情_Click", null, null),
                f => shown = TestSupport.Get<BaseUserControl>(f, "currentControl").GetType());
            Assert.Equal(typeof(UcJtb099), shown);
            main.Close();
        }
    }
}
