// Stand-in part shared by the Excel and Word stand-ins (compiled into each): where what Office would
// print goes. The print-out folder is the setting 打印输出目录 (relative to the program folder, default
// "打印输出"); each stand-in's Application.PrintOutFolder reads and sets it for that stand-in.
using System;
using System.Configuration;
using System.IO;

namespace Microsoft.Office.Interop
{
    internal static class 打印输出
    {
        internal static string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationManager.AppSettings["打印输出目录"] ?? "打印输出");

        /// <summary>
        /// Writes the filled document (write(path)) as a new file named after its template into the
        /// print-out folder and prints one line "kind: path", plus a tab and "ActivePrinter: name"
        /// when a printer was named.
        /// </summary>
        internal static void 写出(string kind, string template, object printer, Action<string> write)
        {
            Directory.CreateDirectory(Folder);
            string name = template.Substring(template.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            string ext = Path.GetExtension(name);
            string stem = Path.GetFileNameWithoutExtension(name) + DateTime.Now.ToString("_yyyyMMdd_HHmmss_fff");
            string file = Path.Combine(Folder, stem + ext);
            for (int n = 1; File.Exists(file); n++) file = Path.Combine(Folder, stem + "_" + n + ext);
            write(file);
            string p = printer as string;
            Console.WriteLine(kind + ": " + file + (string.IsNullOrEmpty(p) ? "" : "\tActivePrinter: " + p));
        }

        internal static Exception 找不到(string file)
        {
            return new System.Runtime.InteropServices.COMException(
                "找不到文件“" + file + "”。请检查文件名的拼写，并检查文件位置是否正确。", unchecked((int)0x800A03EC));
        }
    }
}
