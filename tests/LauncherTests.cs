/*
 * Drives the launcher MainFormLevel1 after sign-in: its title and status labels, its dynamic
 * toolbar buttons, its layout on resize, and the module windows its toolbar handler opens as MDI
 * children. A module button is found by its Name, which is the menu ID as text. A function module
 * window lists only the functions the user may use. Clicking an item there reports an undeveloped
 * function or opens a document window, while a menu module opens a further list of submenus and
 * their functions. Each outcome is observed through captured dialogs.
 */
using System.Linq;
using System.Windows.Forms;
using BLL;
using Xunit;

namespace Enforce.Tests
{
    /// <summary>MainFormLevel1 and the windows it opens.</summary>
    public class LauncherTests
    {
        static MainFormLevel1 StartLauncher(string 姓名)
        {
            TestSupport.SignIn(姓名);
            MainFormLevel1 main = new MainFormLevel1();
            main.Show();
            return main;
        }

        static ToolStripButton Module(MainFormLevel1 main, int 菜单ID)
        {
            // Matches a button whose Name equals the menu ID; First throws if no such button
            // exists.
            return TestSupport.Get<ToolStrip>(main, "tsMainMenu").Items.OfType<ToolStripButton>().First(b => b.Name == 菜单ID.ToString());
        }

        [Fact]
        public void StartShowsTitleStatusAndOneButtonPerSystemMenu()
        {
            MainFormLevel1 main = StartLauncher("系统管理员");
            Assert.Equal("交通运输综合执法系统", TestSupport.Get<Label>(main, "lblProductName").Text);
            Assert.Equal("某市交通运输综合执法支队专用版", TestSupport.Get<Label>(main, "lblUnit").Text);
            Assert.Equal("版本号：Ｖ" + typeof(MainFormLevel1).Assembly.GetName().Version, TestSupport.Get<Label>(main, "lblVersion").Text);
            Assert.Equal("姓名：系统管理员", TestSupport.Get<ToolStripStatusLabel>(main, "lbl用户").Text);
            Assert.Equal("部门：法制科（编码：FZ）", TestSupport.Get<ToolStripStatusLabel>(main, "lbl部门").Text);
            ToolStrip ts = TestSupport.Get<ToolStrip>(main, "tsMainMenu");
            // Only items tagged "动态" are counted, so fixed toolbar items do not affect the
            // one-per-system-menu check.
            Assert.Equal(SysConfigInfo._sysdb.系统菜单.Count, ts.Items.Cast<ToolStripItem>().Count(i => "动态".Equals(i.Tag)));
            Assert.Equal("执法办案", ts.Items[1].Text);
            main.Close();
        }

        [Fact]
        public void StartShowsAnUncaughtErrorInItsErrorBox()
        {
            // Program.Main is static and non-public, so it is reached by reflection. The arguments
            // name a start form and a user that does not exist, which must end in a single
            // login-failure dialog.
            var start = typeof(MainFormLevel1).Assembly.GetType("Enforce.Program").GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            var seen = TestSupport.Dialogs(() => start.Invoke(null, new object[] { new[] { "MainForm2", "无此人" } }));
            Assert.Equal(new[] { "出错提示|登录失败！没有找到用户【无此人】！" }, seen);
            // A thread exception is expected to show its message in the error box captioned 出错提示.
            seen = TestSupport.Dialogs(() => Application.OnThreadException(new System.Exception("所选文书没有找到对应系统功能")));
            Assert.Equal(new[] { "出错提示|所选文书没有找到对应系统功能" }, seen);
        }

        [Fact]
        public void ResizeCentresTheLabels()
        {
            MainFormLevel1 main = StartLauncher("系统管理员");
            main.Size = new System.Drawing.Size(800, 600);
            Label name = TestSupport.Get<Label>(main, "lblProductName");
            Label unit = TestSupport.Get<Label>(main, "lblUnit");
            // At width 800 the product label is centred, so a 300-pixel label starts at x = 250,
            // and the unit label sits 20 pixels below it.
            Assert.Equal((800 - name.Width) / 2, name.Left);
            Assert.Equal(name.Bottom + 20, unit.Top);
            main.Close();
        }

        /// <summary>
        /// Opens module 100 for the given user and returns the number of listed functions; the list
        /// must show 13 groups for each user.
        /// </summary>
        static int FunctionCount(string 姓名)
        {
            MainFormLevel1 main = StartLauncher(姓名);
            TestSupport.Call(main, "tsb_Click", Module(main, 100), System.EventArgs.Empty);
            MainFormLevel21 sub = (MainFormLevel21)main.MdiChildren.Single();
            ListView lv = TestSupport.Get<ListView>(sub, "lvMenu");
            Assert.Equal(13, lv.Groups.Count);
            int count = lv.Items.Count;
            main.Close();
            return count;
        }

        [Fact]
        public void ModuleListsOnlyTheFunctionsTheUserMayUse()
        {
            int admin = FunctionCount("系统管理员");
            int officer = FunctionCount("张三");
            Assert.True(officer < admin);
            // The administrator's count equals every 菜单功能 row whose menu has parent 100, so no
            // function under that module is filtered out for this user.
            Assert.Equal(SysConfigInfo._sysdb.菜单功能.Cast<BLL.WebService.SysConfig.菜单功能Row>().Count(m => SysConfigInfo._sysdb.菜单.FindBy菜单ID(m.菜单ID).上级菜单ID == 100), admin);
        }

        [Fact]
        public void FunctionWithoutTemplateIsNotYetDeveloped()
        {
            MainFormLevel1 main = StartLauncher("系统管理员");
            TestSupport.Call(main, "tsb_Click", Module(main, 100), System.EventArgs.Empty);
            MainFormLevel21 sub = (MainFormLevel21)main.MdiChildren.Single();
            ListView lv = TestSupport.Get<ListView>(sub, "lvMenu");
            // Item "10" has no template, so clicking it must report the function as not yet
            // developed.
            lv.Items["10"].Selected = true;
            var seen = TestSupport.Dialogs(() => TestSupport.Call(sub, "lvMenu_MouseClick", lv, null));
            Assert.Equal(new[] { "出错提示|应用程序调用失常！该功能【新案件登记】尚未开发！" }, seen);
            main.Close();
        }

        [Fact]
        public void TemplateFallsBackToTheWordFormatAndOpensItsPanel()
        {
            MainFormLevel1 main = StartLauncher("系统管理员");
            // Adds a template row for function 14 with the Word default format and the base panel
            // class name. The click then opens a window whose panel1 hosts a
            // SysConfigApp.BaseUserControl.
            SysConfigInfo._sysdb.文书模板.Add文书模板Row(SysConfigInfo._sysdb.功能.FindBy功能ID(14),
                执法文书系统文书格式.默认文书格式_Word无专用插件Odt有专用插件.ToString(), "SysConfigApp.BaseUserControl", "");
            TestSupport.Call(main, "tsb_Click", Module(main, 100), System.EventArgs.Empty);
            MainFormLevel21 sub = (MainFormLevel21)main.MdiChildren.Single();
            ListView lv = TestSupport.Get<ListView>(sub, "lvMenu");
            lv.Items["14"].Selected = true;
            Control hosted = null;
            // The window opens as a captured dialog titled 刷新列表, and the callback takes its hosted
            // control while it is still open.
            var seen = TestSupport.Dialogs(() => TestSupport.Call(sub, "lvMenu_MouseClick", lv, null),
                f => hosted = TestSupport.Get<Panel>(f, "panel1").Controls[0]);
            Assert.Equal("刷新列表|", seen.Single());
            Assert.IsType<SysConfigApp.BaseUserControl>(hosted);
            main.Close();
        }

        [Fact]
        public void MenuModuleOpensSubMenusAndTheirFunctions()
        {
            MainFormLevel1 main = StartLauncher("张三");
            // Module 102 opens MainFormLevel22 listing submenus, and selecting submenu 103 opens a
            // further list holding that submenu's functions.
            TestSupport.Call(main, "tsb_Click", Module(main, 102), System.EventArgs.Empty);
            MainFormLevel22 sub = (MainFormLevel22)main.MdiChildren.Single();
            ListView lv = TestSupport.Get<ListView>(sub, "lvMenu");
            Assert.Equal(new[] { "路政巡查", "路产管理" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
            lv.Items["103"].Selected = true;
            string[] functions = null;
            TestSupport.Dialogs(() => TestSupport.Call(sub, "lvMenu_MouseClick", lv, null),
                f => functions = TestSupport.Get<ListView>(f, "lvMenu").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "巡查记录" }, functions);
            main.Close();
        }

        [Fact]
        public void ExitAndCancelAutoLoginSavesTheSetting()
        {
            MainFormLevel1 main = StartLauncher("系统管理员");
            System.Configuration.ApplicationSettingsBase settings = TestSupport.Settings();
            settings["AutoLogin"] = true;
            // This handler stores AutoLogin as false and disposes the launcher; Reload shows the
            // value was saved to settings rather than only set in memory.
            TestSupport.Call(main, "Button退出并取消自动登录_Click", null, System.EventArgs.Empty);
            settings.Reload();
            Assert.False((bool)settings["AutoLogin"]);
            Assert.True(main.IsDisposed);
        }
    }
}
