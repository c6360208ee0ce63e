/*
 * Exercises the case document host with the 027 and 085 panels, the template editor and the
 * check-opinion picture control through real WinForms controls. Each test signs in a user, adds a
 * case through NewCase, and opens the host for that case with a function ID such as 1027 or 1085.
 * It then reads or sets named controls and invokes private click handlers by reflection. Dialogs
 * raised by a handler are captured as "caption|text" strings, and printed files are collected so
 * their names and text can be checked. Which panel and print template appear depends on the
 * signed-in user.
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
    /// <summary>The document panels 027, 084 and 085 in the document host, and 范文管理.</summary>
    public class DocumentPanelTests
    {
        /// <summary>
        /// Signs in the given user, by default the system administrator, and adds one case for the
        /// current organ with fixed plate, vehicle, place, filing date, driver and weights. The
        /// expected strings in the tests below are built from these values, so changing any of them
        /// changes those expectations.
        /// </summary>
        static int NewCase(string 用户 = "系统管理员")
        {
            TestSupport.SignIn(用户);
            return TestSupport.AddCase("王某某", 执法机构ID: SysConfigInfo.CurrentOrganID, more: r =>
            {
                r.违章车号 = "桂C12345";
                r.违章车型 = "重型半挂牵引车";
                r.违章地点 = "G72收费站";
                r.立案日期 = new DateTime(2024, 3, 5, 9, 0, 0);
                r.当事司机 = "李司机";
                r.违章车辆所属企业 = "某运输公司";
                // Limit 49 and gross 55 feed the 085 ratio: (55 − 49) / 49 ≈ 0.1224, which the
                // print test expects as 12.24%.
                r.吨位上限 = 49;
                r.车货总重 = 55;
            });
        }

        [Fact]
        public void Record027StartsFromTheTemplateWithTheCaseFilledIn()
        {
            int id = NewCase();
            // Function 1027 opens the 027 collective-discussion record, whose fields are expected
            // to start from the template with the case values substituted into it.
            FrmInstruments host = TestSupport.OpenDocument(id, 1027);
            UcJtb027 panel = TestSupport.Panel<UcJtb027>(host);
            Assert.Equal("王某某涉嫌车辆超限运输案", TestSupport.Get<TextBox>(panel, "tbx案件名称").Text);
            Assert.Equal(new DateTime(2024, 3, 5, 10, 13, 0), TestSupport.Get<DateTimePicker>(panel, "dtp起始时间").Value);
            Assert.Equal("2024年3月5日，执法人员在G72收费站查获王某某驾驶的桂C12345重型半挂牵引车，涉嫌车辆超限运输。",
                TestSupport.Get<RichTextBox>(panel, "rtb案件简介").Text);
            Assert.Equal("本局案件讨论室", TestSupport.Get<TextBox>(panel, "tbx地点").Text);
            host.Close();
        }

        [Fact]
        public void Record027IsCheckedSavedReopenedAndPrinted()
        {
            int id = NewCase();
            FrmInstruments host = TestSupport.OpenDocument(id, 1027);
            UcJtb027 panel = TestSupport.Panel<UcJtb027>(host);
            // An empty discussion record must fail the save check: exactly one dialog appears and
            // nothing is stored for the case.
            TestSupport.Get<RichTextBox>(panel, "rtb讨论记录").Text = "";
            var seen = TestSupport.Dialogs(() => TestSupport.Call(host, "btn保存_Click", null, EventArgs.Empty));
            Assert.Single(seen);
            Assert.Equal(0, EnforceInfo._BnsEnforcement.Load027ByID(id).Count);

            TestSupport.Get<RichTextBox>(panel, "rtb讨论记录").Text = "张三：建议罚款。";
            seen = TestSupport.Dialogs(() => TestSupport.Call(host, "btn保存_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "提示信息|保存成功！" }, seen);
            host.Close();

            // Reopening the host shows the text came back from storage rather than from the panel
            // that was just closed.
            host = TestSupport.OpenDocument(id, 1027);
            panel = TestSupport.Panel<UcJtb027>(host);
            Assert.Equal("张三：建议罚款。", TestSupport.Get<RichTextBox>(panel, "rtb讨论记录").Text);
            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            string printed = TestSupport.PrintOuts().Single();
            // With the default template the file name goes straight from the title to a part
            // starting with 2, while the region templates tested below insert a province name
            // first.
            Assert.StartsWith("027_重大案件集体讨论记录_2", Path.GetFileName(printed));
            string text = TestSupport.DocText(printed);
            Assert.Contains("王某某涉嫌车辆超限运输案", text);
            Assert.Contains("张三：建议罚款。", text);
            host.Close();
        }

        [Fact]
        public void Record027UsesTheRegionsPanelAndTemplate()
        {
            // The first user prints through the Hainan template while keeping the common panel;
            // the second user gets the UcHun027 panel and the Hunan template.
            int id = NewCase("吴海");
            FrmInstruments host = TestSupport.OpenDocument(id, 1027);
            // The save runs before the print so a stored record exists; its dialogs are captured
            // and ignored because only the printed file name is checked.
            TestSupport.Dialogs(() => TestSupport.Call(host, "btn保存_Click", null, EventArgs.Empty));
            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            Assert.StartsWith("027_重大案件集体讨论记录_海南省_", Path.GetFileName(TestSupport.PrintOuts().Single()));
            host.Close();

            id = NewCase("周敏");
            host = TestSupport.OpenDocument(id, 1027);
            Assert.IsType<UcHun027>(TestSupport.Get<BaseUserControl>(host, "currentControl"));
            TestSupport.Dialogs(() => TestSupport.Call(host, "btn保存_Click", null, EventArgs.Empty));
            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            Assert.StartsWith("027_重大案件集体讨论记录_湖南省_", Path.GetFileName(TestSupport.PrintOuts().Single()));
            host.Close();
        }

        [Fact]
        public void Organ100014DiscussesJustBeforeNow()
        {
            int id = NewCase("吴海");
            // Switching the user's organ to 100014 after sign-in changes the default start time.
            // It must lie 25 to 26 minutes before opening, so opening at 14:00 gives a start
            // between 13:34 and 13:35.
            SysConfigInfo.CurrentUser.执法机构ID = 100014;
            DateTime before = DateTime.Now;
            FrmInstruments host = TestSupport.OpenDocument(id, 1027);
            DateTime start = TestSupport.Get<DateTimePicker>(TestSupport.Panel<UcJtb027>(host), "dtp起始时间").Value;
            Assert.InRange(start, before.AddMinutes(-26), DateTime.Now.AddMinutes(-25));
            host.Close();
        }

        [Fact]
        public void VariableMenuInsertsThePlaceholder()
        {
            int id = NewCase();
            FrmInstruments host = TestSupport.OpenDocument(id, 1027);
            UcJtb027 panel = TestSupport.Panel<UcJtb027>(host);
            ContextMenuStrip menu = TestSupport.Get<ContextMenuStrip>(panel, "contextMenuStrip1");
            // The Opening handler fills the menu with one item per 环境变量 value, and clicking the
            // first item inserts its placeholder into the attendee box.
            TestSupport.Call(panel, "contextMenuStrip1_Opening", menu, new System.ComponentModel.CancelEventArgs());
            Assert.Equal(Enum.GetValues(typeof(环境变量)).Length, menu.Items.Count);
            RichTextBox box = TestSupport.Get<RichTextBox>(panel, "rtb出席人员姓名及职务");
            // Clearing the box first makes its text exactly the inserted placeholder.
            box.Text = "";
            TestSupport.Call(panel, "contextMenuStrip1_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[0]));
            Assert.Equal("<%当事人%>", box.Text);
            host.Close();
        }

        [Fact]
        public void WithoutTheCreateRightThePanelIsRestricted()
        {
            // This user lacks the create right, so the discussion box is expected to be disabled.
            int id = NewCase("王五");
            FrmInstruments host = TestSupport.OpenDocument(id, 1027);
            Assert.False(TestSupport.Get<RichTextBox>(TestSupport.Panel<UcJtb027>(host), "rtb讨论记录").Enabled);
            host.Close();
        }

        [Fact]
        public void WeighingSlipShowsTheOverloadRatioSavesAndPrints()
        {
            int id = NewCase();
            FrmInstruments host = TestSupport.OpenDocument(id, 1085);
            UcJtb085 panel = TestSupport.Panel<UcJtb085>(host);
            Label ratio = TestSupport.Get<Label>(panel, "lbl超限比例");
            NumericUpDown limit = TestSupport.Get<NumericUpDown>(panel, "nud吨位上限");
            // With gross 55 and limit 50 the label reads (55 − 50) / 50 = 10.0%; a zero limit
            // replaces the ratio with an error text.
            limit.Value = 50;
            Assert.Equal("10.0%", ratio.Text);
            limit.Value = 0;
            Assert.Equal("最大允许总质量不能等于0！", ratio.Text);
            // Setting the limit back to 49 makes the saved and printed ratio 12.24%, printed with
            // two decimals where the label shows one.
            limit.Value = 49;
            TestSupport.Get<TextBox>(panel, "tbx案号").Text = "桂交称〔2024〕1号";
            var seen = TestSupport.Dialogs(() => TestSupport.Call(host, "btn保存_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "提示信息|保存成功！" }, seen);
            Assert.Equal("桂交称〔2024〕1号", EnforceInfo._BnsEnforcement.Load085ByID(id)[0].案号);

            TestSupport.Call(host, "btn打印_Click", null, EventArgs.Empty);
            string text = TestSupport.DocText(TestSupport.PrintOuts().Single());
            Assert.Contains("12.24%", text);
            Assert.Contains("桂C12345", text);
            host.Close();
        }

        [Fact]
        public void TemplateChangedIn范文管理IsWhereTheNextRecordStarts()
        {
            int id = NewCase();
            FrmTemplates form = new FrmTemplates();
            form.Show();
            // 案由 1 together with the document titled 重大案件集体讨论记录 loads the 027 panel in template
            // mode, where the case-name field is disabled.
            TestSupport.Get<ComboBox>(form, "cbb案由").SelectedValue = 1;
            ComboBox document = TestSupport.Get<ComboBox>(form, "cbb文书");
            // The item is chosen by its displayed text, so the index does not depend on the order
            // of the list.
            document.SelectedIndex = document.Items.Cast<object>().Select(document.GetItemText).ToList().IndexOf("重大案件集体讨论记录");
            UcJtb027 panel = (UcJtb027)FindPanel(form);
            Assert.False(TestSupport.Get<TextBox>(panel, "tbx案件名称").Enabled);
            // The saved template keeps the <%当事人%> placeholder, and the next record opened for a
            // case has it replaced with the party name.
            TestSupport.Get<RichTextBox>(panel, "rtb结论性意见").Text = "同意对<%当事人%>罚款。";
            var seen = TestSupport.Dialogs(() => TestSupport.Call(form, "btn保存_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "提示信息|保存成功！" }, seen);
            form.Close();

            FrmInstruments host = TestSupport.OpenDocument(id, 1027);
            Assert.Equal("同意对王某某罚款。", TestSupport.Get<RichTextBox>(TestSupport.Panel<UcJtb027>(host), "rtb结论性意见").Text);
            host.Close();
        }

        /// <summary>
        /// Depth-first search that returns the first BaseUserControl, checking each child before
        /// descending into it, and returns null when none is found.
        /// </summary>
        static BaseUserControl FindPanel(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is BaseUserControl) return (BaseUserControl)child;
                BaseUserControl found = FindPanel(child);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void CheckOpinionPictureStartsBlankAndFallsBackToBlank()
        {
            TestSupport.SignIn("系统管理员");
            ucCheckOpinion uc = new ucCheckOpinion();
            Form f = new Form();
            f.Controls.Add(uc);
            f.Show();
            // Takes the pictures of organ 100001 from the shared config table, keeping only the
            // file name and picture type columns that InitControls receives.
            System.Data.DataTable pictures = new System.Data.DataView(SysConfigInfo._sysdb.审查意见图片, "执法机构ID = 100001", "",
                System.Data.DataViewRowState.CurrentRows).ToTable(false, "文件名", "图片类型");
            uc.InitControls(pictures, 100001);
            // No picture is selected at first, and setting an unknown file name empties the name
            // instead of keeping the previous one.
            Assert.Equal("", uc.PictureName);
            uc.PictureName = "同意.png";
            Assert.Equal("同意.png", uc.PictureName);
            Assert.EndsWith("同意.png", TestSupport.Get<PictureBox>(uc, "pictureBox1").ImageLocation);
            uc.PictureName = "没有这张.png";
            Assert.Equal("", uc.PictureName);
            f.Close();
        }
    }
}
