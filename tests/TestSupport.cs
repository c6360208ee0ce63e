using System;
using System.Collections.Generic;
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
        public static void SignIn(string 姓名)
        {
            ServiceData.Folder = Path.Combine(Path.GetTempPath(), "enforce-tests", Guid.NewGuid().ToString("N"));
            Assert.Equal("OK", SysConfigInfo.Login(姓名));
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
        public static List<string> Dialogs(Action action, Action<Form> inspect = null)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Modal || !f.Visible) continue;
                    FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(f.Text + "|" + (msg != null ? msg.GetValue(f) : ""));
                    if (inspect != null && msg == null) inspect(f);
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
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
            }
            return seen;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
