/*
 * Drives MainForm2 and MainForm3 in process: each test signs in a named officer through
 * TestSupport, shows the form, and calls its private handlers by name instead of clicking. Cases
 * and documents are put straight into the service data with TestSupport.AddCase and AddDocument,
 * then the query handler reloads dgvEnf, whose 当事人 column is read back in row order. Dialogs
 * raised by a handler are caught by TestSupport.Dialogs and compared as caption|text strings,
 * optionally answered or driven by a callback. SignIn with keepData: true is used where a later
 * sign-in must still see cases made before it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.WebService;
using Xunit;

namespace Enforce.Tests
{
    /// <summary>The case list of MainForm2 and MainForm3, and the case forms they open.</summary>
    public class CaseListTests
    {
        /// <summary>
        /// Sign-in comes before the form is built, so the status labels, menus, organ and rights
        /// checked in the tests belong to this officer.
        /// </summary>
        static MainForm2 Start(string 姓名)
        {
            TestSupport.SignIn(姓名);
            MainForm2 main = new MainForm2();
            main.Show();
            return main;
        }

        static DataGridView Grid(Form main)
        {
            return TestSupport.Get<DataGridView>(main, "dgvEnf");
        }

        /// <summary>
        /// Reads the 当事人 cell of every grid row in display order; a null cell would throw on
        /// ToString, so each listed case needs a party.
        /// </summary>
        static string[] Parties(Form main)
        {
            return Grid(main).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["当事人"].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Runs the list query with the form's current filters; tests call it after
        /// TestSupport.AddCase so the grid reloads the added cases.
        /// </summary>
        static void Query(Form main)
        {
            TestSupport.Call(main, "button1_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Selects exactly the row with this 案件ID and clears every other selection, so a handler
        /// acting on the selection sees just this case; an ID not in the grid leaves nothing
        /// selected.
        /// </summary>
        static void Select(Form main, int 案件ID)
        {
            DataGridView grid = Grid(main);
            foreach (DataGridViewRow r in grid.Rows)
                r.Selected = (int)r.Cells["案件ID"].Value == 案件ID;
        }

        [Fact]
        public void StartShowsStatusMenusAndOrgan()
        {
            // 张三 gets only the two public menu items, an empty 系统配置 menu, organ 100001 in the
            // combo box, and no rows until a query runs.
            MainForm2 main = Start("张三");
            Assert.Equal("登录人：张三", TestSupport.Get<ToolStripStatusLabel>(main, "lbl用户").Text);
            Assert.Equal("部门名称：一大队（编码：YD）", TestSupport.Get<ToolStripStatusLabel>(main, "lbl部门").Text);
            Assert.Equal(new[] { "案件查询", "关于" }, TestSupport.Get<ToolStripMenuItem>(main, "Button公共信息").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Empty(TestSupport.Get<ToolStripMenuItem>(main, "Button系统配置").DropDownItems);
            Assert.Equal(100001, TestSupport.Get<ComboBox>(main, "cbb执法机构").SelectedValue);
            Assert.Equal(0, Grid(main).RowCount);
            main.Close();
        }

        [Fact]
        public void RegisterTwoCasesTheNewOneIsLastAndSelected()
        {
            MainForm2 main = Start("系统管理员");
            foreach (string party in new[] { "王某", "李某" })
            {
                // Each registration must open exactly one dialog, titled 立案, which the callback
                // fills with the party and confirms.
                var seen = TestSupport.Dialogs(() => TestSupport.Call(main, "Button立案_Click", null, null), f =>
                {
                    Assert.Equal("立案", f.Text);
                    TestSupport.Get<TextBox>(f, "tbx当事人").Text = party;
                    TestSupport.Call(f, "btnOK_Click", null, EventArgs.Empty);
                });
                Assert.Single(seen);
            }
            Assert.Equal(new[] { "王某", "李某" }, Parties(main));
            // The new case is appended and made current: with two rows CurrentCell sits on index
            // 1, and the row header shows the 1-based number "2".
            Assert.Equal(1, Grid(main).CurrentCell.RowIndex);
            Assert.Equal("2", Grid(main).Rows[1].HeaderCell.Value);
            // The same DarkCyan colour of row 0 is checked again after a stage change in
            // StageLabelsShowTheirMenuAndFilterByStatus.
            Assert.Equal(System.Drawing.Color.DarkCyan, Grid(main).Rows[0].DefaultCellStyle.BackColor);
            // A fresh query gives the same two parties in the same order, so the appended order
            // matches the query's order.
            Query(main);
            Assert.Equal(new[] { "王某", "李某" }, Parties(main));
            // A stage filter that hides the new case leaves no row to select.
            TestSupport.Call(main, "lbl结案审批_Click", null, EventArgs.Empty);
            TestSupport.Dialogs(() => TestSupport.Call(main, "Button立案_Click", null, null), f =>
            {
                TestSupport.Get<TextBox>(f, "tbx当事人").Text = "张某";
                TestSupport.Call(f, "btnOK_Click", null, EventArgs.Empty);
            });
            Assert.Equal(0, Grid(main).RowCount);
            main.Close();

            // The case registered under the stage filter was still stored: after a sign-in that
            // keeps data, a direct query finds all three cases of organ 100001.
            TestSupport.SignIn("系统管理员", keepData: true);
            var dt = new BLL.EnfService.Enforcement.查询条件DataTable();
            // Each 查询条件 row holds a clause, the parameter name it uses, and that parameter's value
            // as text.
            dt.Add查询条件Row("执法机构ID = @执法机构ID", "@执法机构ID", "100001");
            Assert.Equal(3, EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt).Count);
        }

        [Fact]
        public void RegisterWithoutPartyIsRefusedAndWithoutCreateRightNotOffered()
        {
            MainForm2 main = Start("系统管理员");
            // Confirming with no party is refused with an error and adds nothing to 案件.
            var seen = TestSupport.Dialogs(() => TestSupport.Call(main, "Button立案_Click", null, null),
                f => TestSupport.Call(f, "btnOK_Click", null, EventArgs.Empty));
            Assert.Contains("出错提示|请填写当事人并选择案由！", seen);
            Assert.Equal(0, EnforceInfo._enforcement.案件.Count);
            main.Close();

            main = Start("王五");
            // 王五 lacks the create right, so the handler shows only this error and opens no 立案
            // form.
            seen = TestSupport.Dialogs(() => TestSupport.Call(main, "Button立案_Click", null, null));
            Assert.Equal(new[] { "出错提示|你没有文书创建权限！" }, seen);
            main.Close();
        }

        [Fact]
        public void OfficersTreesListOnlyTheFunctionsTheyHold()
        {
            // Each pair is an officer and a function they don't hold: after the 新案件登记 label builds
            // tvMenu, 案件详情 is listed for both, but not the named function.
            foreach (string[] who in new[] { new[] { "张三", "删除案件信息" }, new[] { "王五", "新案件登记" } })
            {
                MainForm2 main = Start(who[0]);
                TestSupport.Call(main, "lbl新案件登记_Click", null, EventArgs.Empty);
                var shown = TestSupport.Get<TreeView>(main, "tvMenu").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text);
                Assert.Contains("案件详情", shown);
                Assert.DoesNotContain(who[1], shown);
                main.Close();
            }
        }

        [Fact]
        public void PeriodsAndTheUnclosedFilterBoundTheList()
        {
            MainForm2 main = Start("系统管理员");
            // Six cases probe the filters: 隐藏 (是否显示 false) and 外单位 (organ 100020) appear in no
            // query below, and 已结 only once cbx未结案 is cleared.
            TestSupport.AddCase("今天");
            TestSupport.AddCase("六十天前", 创建时间: DateTime.Today.AddDays(-60));
            TestSupport.AddCase("去年", 创建时间: new DateTime(DateTime.Today.Year - 1, 6, 1));
            TestSupport.AddCase("已结", 案件状态: "已结案");
            TestSupport.AddCase("隐藏", more: r => r.是否显示 = false);
            TestSupport.AddCase("外单位", 执法机构ID: 100020);

            // Widening the period adds cases step by step: radioButton1 keeps only today's case,
            // radioButton2 adds the one from sixty days ago, and radioButton4 adds last year's
            // June 1 case.
            TestSupport.Get<RadioButton>(main, "radioButton1").Checked = true;
            Query(main);
            Assert.Equal(new[] { "今天" }, Parties(main));
            TestSupport.Get<RadioButton>(main, "radioButton2").Checked = true;
            Query(main);
            Assert.Equal(new[] { "今天", "六十天前" }, Parties(main));
            TestSupport.Get<RadioButton>(main, "radioButton4").Checked = true;
            Query(main);
            Assert.Equal(new[] { "今天", "六十天前", "去年" }, Parties(main));
            // Clearing the unclosed filter adds the 已结案 case, still without the hidden and
            // other-organ ones.
            TestSupport.Get<CheckBox>(main, "cbx未结案").Checked = false;
            Query(main);
            Assert.Equal(new[] { "今天", "六十天前", "去年", "已结" }, Parties(main));
            main.Close();
        }

        [Fact]
        public void ViewRightsLimitTheList()
        {
            MainForm2 main = Start("张三");
            // 张三 (creator 2) sees his own case but not 李四's in the same 一大队; 王五 afterwards sees
            // only the case by creator 1 that has no 部门名称.
            TestSupport.AddCase("张三的", 创建人ID: 2, 部门名称: "一大队");
            TestSupport.AddCase("李四的", 创建人ID: 3, 部门名称: "一大队");
            TestSupport.AddCase("法制科的", 创建人ID: 1);
            Query(main);
            Assert.Equal(new[] { "张三的" }, Parties(main));
            main.Close();

            TestSupport.SignIn("王五", keepData: true);
            main = new MainForm2();
            main.Show();
            Query(main);
            Assert.Equal(new[] { "法制科的" }, Parties(main));
            main.Close();
        }

        [Fact]
        public void StageLabelsShowTheirMenuAndFilterByStatus()
        {
            MainForm2 main = Start("系统管理员");
            TestSupport.AddCase("登记的");
            TestSupport.AddCase("处理的", 案件状态: "案情处理");
            Query(main);
            // The 执行审核 label keeps only the 案情处理 case and rebuilds tvMenu with the stage name as
            // root, starting with 刷新列表 and 案件详情.
            TestSupport.Call(main, "lbl执行审核_Click", null, EventArgs.Empty);
            TreeView tree = TestSupport.Get<TreeView>(main, "tvMenu");
            Assert.Equal("执行审核", tree.Nodes[0].Text);
            Assert.Equal(new[] { "刷新列表", "案件详情" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).Take(2));
            Assert.Equal(new[] { "处理的" }, Parties(main));
            TestSupport.Call(main, "lbl新案件登记_Click", null, EventArgs.Empty);
            // Back on 新案件登记, the tree has one node per 菜单功能 row of menu 31 in the loaded
            // configuration, and both cases return.
            Assert.Equal(SysConfigInfo._sysdb.菜单功能.Cast<BLL.WebService.SysConfig.菜单功能Row>().Count(m => m.菜单ID == 31), tree.Nodes[0].Nodes.Count);
            Assert.Equal(new[] { "登记的", "处理的" }, Parties(main));
            Assert.Equal(System.Drawing.Color.DarkCyan, Grid(main).Rows[0].DefaultCellStyle.BackColor);
            main.Close();
        }

        [Fact]
        public void EditChangesTheCase()
        {
            MainForm2 main = Start("系统管理员");
            int id = TestSupport.AddCase("王某");
            Query(main);
            Select(main, id);
            // The edit dialog opens prefilled with the selected case's party; the change is seen
            // in the list only after the refresh handler, which also reports completion.
            TestSupport.Dialogs(() => TestSupport.Call(main, "Button编辑_Click", null, null), f =>
            {
                Assert.Equal("王某", TestSupport.Get<TextBox>(f, "tbx当事人").Text);
                TestSupport.Get<TextBox>(f, "tbx当事人").Text = "王某某";
                TestSupport.Call(f, "btnOK_Click", null, EventArgs.Empty);
            });
            var seen = TestSupport.Dialogs(() => TestSupport.Call(main, "btn刷新_Click", null, null));
            Assert.Equal(new[] { "提示信息|案件列表刷新完毕！" }, seen);
            Assert.Equal(new[] { "王某某" }, Parties(main));
            main.Close();
        }

        [Fact]
        public void HiddenCaseLeavesTheList()
        {
            MainForm2 main = Start("系统管理员");
            TestSupport.AddCase("王某");
            TestSupport.AddCase("李某");
            Query(main);
            // The visibility dialog lists both cases in dgvList; clearing 是否显示 on its first row
            // and saving drops 王某 from the main list without a separate query.
            var seen = TestSupport.Dialogs(() => TestSupport.Call(main, "Button设为可见或隐藏_Click", null, null), f =>
            {
                DataGridView list = TestSupport.Get<DataGridView>(f, "dgvList");
                Assert.Equal(2, list.RowCount);
                ((System.Data.DataRowView)list.Rows[0].DataBoundItem).Row["是否显示"] = false;
                TestSupport.Call(f, "btn保存_Click", null, EventArgs.Empty);
            });
            Assert.Contains("提示信息|保存成功！", seen);
            Assert.Equal(new[] { "李某" }, Parties(main));
            main.Close();
        }

        [Fact]
        public void DeleteAsksTwiceWhenReceiptsExistAndRemovesTheDocuments()
        {
            MainForm2 main = Start("系统管理员");
            int id = TestSupport.AddCase("王某");
            TestSupport.AddCase("李某");
            // 王某 has both a 非税收入专用收据 and a 询问笔录, so deleting it both triggers the receipt warning
            // and must remove two documents.
            TestSupport.AddDocument("非税收入专用收据", r => { r["非税收入专用收据ID"] = 1; r["案件ID"] = id; });
            TestSupport.AddDocument("询问笔录", r => { r["询问笔录ID"] = 1; r["案件ID"] = id; });
            Query(main);
            Select(main, id);
            // Answering No ends the delete after the first question, with one dialog.
            var seen = TestSupport.Dialogs(() => TestSupport.Call(main, "Button删除_Click", null, null), answer: DialogResult.No);
            Assert.Single(seen);
            // Reselected so the second delete acts on 王某 again.
            Select(main, id);
            // Answering Yes leads to a second confirmation about the saved receipts; afterwards
            // the case leaves the list and both document loads return no rows for it.
            seen = TestSupport.Dialogs(() => TestSupport.Call(main, "Button删除_Click", null, null), answer: DialogResult.Yes);
            Assert.Equal(2, seen.Count);
            Assert.StartsWith("请确认|该案件已经保存非税收入专用票据信息！", seen[1]);
            Assert.Equal(new[] { "李某" }, Parties(main));
            Assert.Equal(0, EnforceInfo._BnsEnforcement.Load005ByID(id).Count);
            Assert.Equal(0, EnforceInfo._BnsEnforcement.Load097ByID(id).Count);
            main.Close();
        }

        [Fact]
        public void FunctionsNeedingACaseSaySoAndOthersOpenTheDocumentHost()
        {
            MainForm2 main = Start("系统管理员");
            // With no case selected, a case-bound function only reports that a case must be chosen
            // first.
            var seen = TestSupport.Dialogs(() => TestSupport.Call(main, "btn案件详情_Click", null, null));
            Assert.Equal(new[] { "出错提示|请先从案件列表中选择一条案件记录，然后再进行本项功能操作！" }, seen);
            int id = TestSupport.AddCase("王某");
            Query(main);
            Select(main, id);
            // The node is built by hand so the click handler gets a node named 321 under a 案件管理
            // parent; it answers with the 尚未开发 error naming the node's text.
            TreeNode node = new TreeNode("案件数量统计") { Name = "321" };
            new TreeNode("案件管理").Nodes.Add(node);
            seen = TestSupport.Dialogs(() => TestSupport.Call(main, "tvMenu_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0)));
            Assert.Contains("出错提示|该功能【案件数量统计】尚未开发！", seen);
            main.Close();
        }

        [Fact]
        public void PaidAmountSubtractsWaiverAndUnpaidInstalment()
        {
            MainForm2 main = Start("系统管理员");
            // 附加信息 is the paid amount: code 1 with an instalment notice gives 2000 − 200 waiver −
            // 800 unpaid = 1000 and takes 首次分期减免人 from the notice, code 6 without one gives 2000 −
            // 200 = 1800, and code 2 leaves the cell empty.
            int withNotice = TestSupport.AddCase("分期", more: r => { r.处罚代码 = "1"; r.应罚金额 = 2000; r.减免金额 = 200; });
            TestSupport.AddCase("无分期", more: r => { r.处罚代码 = "6"; r.应罚金额 = 2000; r.减免金额 = 200; });
            TestSupport.AddCase("其他", more: r => { r.处罚代码 = "2"; r.应罚金额 = 2000; });
            TestSupport.AddDocument("同意分期延期缴纳罚款通知书", r => { r["同意分期延期缴纳罚款通知书ID"] = 1; r["案件ID"] = withNotice; r["未缴纳罚款金额"] = 800m; r["减免人"] = "李四"; });
            Query(main);
            DataGridView grid = Grid(main);
            Assert.Equal("1000", grid.Rows[0].Cells["附加信息"].Value.ToString());
            Assert.Equal("李四", grid.Rows[0].Cells["首次分期减免人"].Value);
            Assert.Equal("1800", grid.Rows[1].Cells["附加信息"].Value.ToString());
            Assert.Equal("", grid.Rows[2].Cells["附加信息"].Value);
            main.Close();
        }

        [Fact]
        public void MainForm3StagesFilterByTheirOwnStatus()
        {
            TestSupport.SignIn("系统管理员");
            TestSupport.AddCase("登记的");
            TestSupport.AddCase("审核的", 案件状态: "州法制科处罚决定审核");
            MainForm3 main = new MainForm3();
            main.Show();
            Query(main);
            Assert.Equal(new[] { "登记的", "审核的" }, Parties(main));
            // MainForm3's 立案审核 label filters by its own status, 州法制科处罚决定审核, and titles the tree
            // with that status.
            TestSupport.Call(main, "lbl立案审核_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "审核的" }, Parties(main));
            Assert.Equal("州法制科处罚决定审核", TestSupport.Get<TreeView>(main, "tvMenu").Nodes[0].Text);
            main.Close();
        }

        [Fact]
        public void CountersGiveEachTableItsOwnSequence()
        {
            TestSupport.SignIn("系统管理员");
            SysConfigService service = SysConfigInfo._BnsSysConfig;
            // Counters are kept per table name: 案件 advances by one from wherever it stood, while
            // 询问笔录, having no counter row, gets one at 0 and returns 1.
            int first = service.GetCounter("案件");
            Assert.Equal(first + 1, service.GetCounter("案件"));
            Assert.Equal(1, service.GetCounter("询问笔录"));
        }

        [Fact]
        public void ConditionValuesAreBoundNotSpliced()
        {
            TestSupport.SignIn("系统管理员");
            // The apostrophe in O'Brien is matched literally because the value travels as a
            // parameter.
            TestSupport.AddCase("O'Brien");
            var dt = new BLL.EnfService.Enforcement.查询条件DataTable();
            dt.Add查询条件Row("当事人 = @当事人", "@当事人", "O'Brien");
            Assert.Equal(1, EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt).Count);
            // Conditions accumulate in dt and must all hold: this quote-laden value is compared as
            // plain text, so the one case still matches.
            dt.Add查询条件Row("当事人 <> @x", "@x", "' or 1=1 or '");
            Assert.Equal(1, EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt).Count);
            // No party equals this literal text, so with all three conditions combined the count
            // drops to 0.
            dt.Add查询条件Row("当事人 = @y", "@y", "x' or '1'='1");
            Assert.Equal(0, EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt).Count);
        }
    }
}
