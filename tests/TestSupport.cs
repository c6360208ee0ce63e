using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using BLL.WebService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enforce.Tests
{
    /// <summary>Sign-in on a fresh copy of the seed data, and access to the forms' private parts.</summary>
    static class TestSupport
    {
        /// <summary>Signs in as a fresh start of the program would, on new seed data unless keepData.</summary>
        public static void SignIn(string 姓名, bool keepData = false)
        {
            if (!keepData) ServiceData.Folder = Path.Combine(Path.GetTempPath(), "enforce-tests", Guid.NewGuid().ToString("N"));
            EnforceInfo._enforcement = new BLL.EnfService.Enforcement();
            Assert.Equal("OK", SysConfigInfo.Login(姓名));
            Microsoft.Office.Interop.Word.Application.PrintOutFolder = Path.Combine(ServiceData.Folder, "打印输出");
            Microsoft.Office.Interop.Excel.Application.PrintOutFolder = Microsoft.Office.Interop.Word.Application.PrintOutFolder;
        }

        /// <summary>
        /// Opens the document of the function for the case as the case list does: the case is
        /// loaded into the list's table, FrmInstruments shows the panel; returns the host.
        /// </summary>
        public static FrmInstruments OpenDocument(int 案件ID, int 功能ID)
        {
            EnforceInfo._enforcement.案件.Clear();
            EnforceInfo._enforcement.案件.Merge(EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(new BLL.EnfService.Enforcement.查询条件DataTable()));
            FrmInstruments host = new FrmInstruments();
            host.EnforcementID = 案件ID;
            host.FunctionID = 功能ID;
            host.Show();
            return host;
        }

        public static T Panel<T>(FrmInstruments host) where T : BaseUserControl
        {
            return (T)Get<BaseUserControl>(host, "currentControl");
        }

        /// <summary>The print-outs written so far, oldest first.</summary>
        public static string[] PrintOuts()
        {
            string folder = Microsoft.Office.Interop.Word.Application.PrintOutFolder;
            if (!Directory.Exists(folder)) return new string[0];
            string[] files = Directory.GetFiles(folder);
            Array.Sort(files, (a, b) => File.GetLastWriteTimeUtc(a).CompareTo(File.GetLastWriteTimeUtc(b)));
            return files;
        }

        /// <summary>The first sheet of an .xlsx print-out.</summary>
        public static NPOI.SS.UserModel.ISheet Sheet(string file)
        {
            using (FileStream fs = File.OpenRead(file)) return new NPOI.XSSF.UserModel.XSSFWorkbook(fs).GetSheetAt(0);
        }

        public static string Cell(NPOI.SS.UserModel.ISheet sheet, int row, int column)
        {
            NPOI.SS.UserModel.IRow r = sheet.GetRow(row - 1);
            NPOI.SS.UserModel.ICell c = r == null ? null : r.GetCell(column - 1);
            return c == null ? "" : c.ToString();
        }

        /// <summary>The text of a .docx, paragraphs joined by new lines.</summary>
        public static string DocText(string file)
        {
            using (FileStream fs = File.OpenRead(file))
            {
                NPOI.XWPF.UserModel.XWPFDocument doc = new NPOI.XWPF.UserModel.XWPFDocument(fs);
                System.Text.StringBuilder text = new System.Text.StringBuilder();
                foreach (NPOI.XWPF.UserModel.XWPFParagraph p in doc.Paragraphs) text.AppendLine(p.ParagraphText);
                foreach (NPOI.XWPF.UserModel.XWPFTable t in doc.Tables) text.AppendLine(t.Text);
                return text.ToString();
            }
        }

        /// <summary>Stores a case as the server holds it (test data); returns its ID.</summary>
        public static int AddCase(string 当事人, int 创建人ID = 1, int 执法机构ID = 100001, string 部门名称 = "法制科",
            string 案件状态 = "已登记", DateTime? 创建时间 = null, Action<BLL.EnfService.Enforcement.案件Row> more = null)
        {
            BLL.EnfService.Enforcement.案件DataTable t = new BLL.EnfService.Enforcement.案件DataTable();
            BLL.EnfService.Enforcement.案件Row r = t.New案件Row();
            r.案件ID = SysConfigInfo._BnsSysConfig.GetCounter("案件");
            r.当事人 = 当事人;
            r.案由ID = 1;
            r.案由 = "车辆超限运输";
            r.创建人ID = 创建人ID;
            r.执法机构ID = 执法机构ID;
            r.部门名称 = 部门名称;
            r.案件状态 = 案件状态;
            r.是否显示 = true;
            r.创建时间 = 创建时间 ?? DateTime.Now;
            r.立案日期 = r.创建时间;
            if (more != null) more(r);
            t.Add案件Row(r);
            Assert.Equal("OK", EnforceInfo._BnsEnforcement.SaveEnforcement(t));
            return r.案件ID;
        }

        /// <summary>Stores one document row of the case (test data).</summary>
        public static void AddDocument(string table, Action<DataRow> fill)
        {
            BLL.EnfService.Enforcement db = ServiceData.Load<BLL.EnfService.Enforcement>("Enforcement");
            DataRow r = db.Tables[table].NewRow();
            fill(r);
            db.Tables[table].Rows.Add(r);
            ServiceData.Save(db, "Enforcement");
        }

        /// <summary>Enforce.Properties.Settings.Default (internal to Enforce.exe).</summary>
        public static System.Configuration.ApplicationSettingsBase Settings()
        {
            return (System.Configuration.ApplicationSettingsBase)typeof(MainFormLevel1).Assembly
                .GetType("Enforce.Properties.Settings").GetProperty("Default").GetValue(null);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Runs the action; every modal window it opens (message boxes included) is recorded by its
        /// title and text, handed to inspect, then closed from a timer.
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> inspect = null, DialogResult answer = DialogResult.Cancel)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Modal || !f.Visible || !handled.Add(f)) continue;
                    FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(f.Text + "|" + (msg != null ? msg.GetValue(f) : ""));
                    // Run after this tick, so that a dialog opened by inspect is handled by later ticks.
                    f.BeginInvoke(new MethodInvoker(delegate
                    {
                        try
                        {
                            if (inspect != null && msg == null) inspect(f);
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                        }
                        if (f.DialogResult == DialogResult.None) f.DialogResult = msg != null ? answer : DialogResult.Cancel;
                    }));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                foreach (Form f in handled) f.Dispose();
            }
            if (failure != null) throw failure;
            return seen;
        }

        /// <summary>In a file dialog's window (see Dialogs): enters the file name and presses 保存/打开.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            FileDialog owner = (FileDialog)dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = path;
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", flags).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
