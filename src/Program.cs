/*
 * Starts the WinForms application: it signs in the user named on the command line and runs one of
 * three main windows, also named there. For example, "Enforce.exe MainForm3" runs MainForm3 as
 * 系统管理员, and running it with no arguments opens MainForm2.
 */
using System;
using System.Windows.Forms;
using BLL;

namespace Enforce
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。Enforce.exe [主窗口] [用户姓名]: signs in the user (default: the
        /// seed's administrator; this program has no login screen) and runs MainForm2 (default),
        /// MainForm3 or MainFormLevel1.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Unhandled exceptions on the UI thread are shown in a message box instead of ending
            // the program.
            Application.ThreadException += (sender, e) =>
                MessageBox.Show(e.Exception.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

            string 主窗口 = args.Length > 0 ? args[0] : "MainForm2";
            string 用户 = args.Length > 1 ? args[1] : "系统管理员";
            string msg = SysConfigInfo.Login(用户);
            // Login returns "OK" on success and otherwise the reason, which is shown before the
            // program exits without opening a window.
            if (msg != "OK")
            {
                MessageBox.Show("登录失败！" + msg, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Form main;
            switch (主窗口)
            {
                case "MainFormLevel1":
                    main = new MainFormLevel1();
                    break;
                case "MainForm3":
                    main = new MainForm3();
                    break;
                // Any window name that is not recognised falls back to MainForm2.
                default:
                    main = new MainForm2();
                    break;
            }
            Application.Run(main);
        }
    }
}
