/*
 * Base of the document panels: the virtual members are the hooks a host calls, and the protected
 * helpers fill a Word or Excel template from StartupPath\模板\ with a string array, then print it or
 * save a copy. PrintWord, SaveAsWord, PrintExcel and SaveAsExcel all go through 输出Word or 输出Excel,
 * where a null save name means print. The SaveAs helpers first ask for a file and do nothing on
 * cancel. Each output opens its own hidden Office instance and closes it in finally, and errors
 * are shown in a message box rather than thrown. Both paths use 解析图片 to recognise picture values.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace Enforce
{
    /// <summary>
    /// 文书界面的基类. A host sets iEnforcement, then calls InitControls and ShowData (case mode), or
    /// InitTemplateControls and ShowTemplateData (范文 mode); its buttons call SaveData or
    /// SaveTemplateData, PrintOnBlankPaper and SaveAs.
    /// </summary>
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// 案件ID
        /// </summary>
        public int iEnforcement;

        /// <summary>
        /// 初始化界面. The base version is the restricted state, used when the user lacks the right:
        /// the document can be looked at but not changed.
        /// </summary>
        public virtual void InitControls()
        {
            // Only the direct children are disabled; a disabled container also blocks input to its
            // own children, so fields inside a group box are locked too.
            foreach (Control c in Controls)
            {
                c.Enabled = false;
            }
        }

        /// <summary>
        /// 初始化与特殊案由有关的控件（范文）
        /// </summary>
        public virtual void InitTemplateControls()
        {
        }

        /// <summary>
        /// 为界面载入现有的数据
        /// </summary>
        public virtual void ShowData()
        {
        }

        /// <summary>
        /// 显示范文
        /// </summary>
        public virtual void ShowTemplateData(int iCaseReason)
        {
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public virtual void SaveData()
        {
        }

        /// <summary>
        /// 保存范文
        /// </summary>
        public virtual void SaveTemplateData(int iCaseReason)
        {
        }

        /// <summary>
        /// 在空白纸上打印
        /// </summary>
        public virtual void PrintOnBlankPaper()
        {
        }

        /// <summary>
        /// 另存为文件
        /// </summary>
        public virtual void SaveAs()
        {
        }

        #region 打印与导出（模板在 StartupPath\模板\ 下）

        /// <summary>
        /// 打印Word文书：数据[i] 填入模板的 {i}（null 留空），"picImage,路径,宽,高" 与
        /// "picImageInFooter,路径,宽,高" 在该处插入图片，然后直接打印到默认打印机。
        /// </summary>
        protected void PrintWord(string 模板文件名, string[] 数据)
        {
            输出Word(模板文件名, 数据, null);
        }

        /// <summary>
        /// 与 PrintWord 同样填写，然后另存为用户选择的文件（取消则不保存）
        /// </summary>
        protected void SaveAsWord(string 模板文件名, string[] 数据)
        {
            // A null name means the user cancelled, and then no Word instance is started.
            string 文件名 = 选择保存文件(模板文件名);
            if (文件名 != null) 输出Word(模板文件名, 数据, 文件名);
        }

        /// <summary>
        /// 打印Excel文书：数据为 "行^列^值"（值可为图片或 "LongLine,行,列"，null 跳过），
        /// 或与Word相同的按位置填写 {i} 的数组。
        /// </summary>
        protected void PrintExcel(string 模板文件名, string[] 数据)
        {
            输出Excel(模板文件名, 数据, null);
        }

        /// <summary>
        /// 与 PrintExcel 同样填写，然后另存为用户选择的文件（取消则不保存）
        /// </summary>
        protected void SaveAsExcel(string 模板文件名, string[] 数据)
        {
            string 文件名 = 选择保存文件(模板文件名);
            if (文件名 != null) 输出Excel(模板文件名, 数据, 文件名);
        }

        /// <summary>
        /// 填写Word模板，保存文件名为 null 时打印，否则另存为该文件
        /// </summary>
        private void 输出Word(string 模板文件名, string[] 数据, string 保存文件名)
        {
            Word.Application word = new Word.Application();
            Word.Document doc = null;
            try
            {
                word.Visible = false;
                doc = word.Documents.Open(Application.StartupPath + "\\模板\\" + 模板文件名);
                for (int i = 0; i < 数据.Length; i++)
                {
                    string 图片; float 宽, 高;
                    bool 是图片 = 解析图片(数据[i], out 图片, out 宽, out 高);
                    // Placeholder {i} is filled from 数据[i], so the array order is the template's
                    // contract. StoryRanges also reaches headers and footers, which is where
                    // picImageInFooter pictures go.
                    foreach (Word.Range r in doc.StoryRanges)
                    {
                        // Find.Execute moves r onto each match, and the loop stops once no match
                        // is found in this range.
                        while (r.Find.Execute("{" + i + "}"))
                        {
                            // \r\n becomes \v, Word's manual line break, so multi-line text stays
                            // in the placeholder's paragraph; a missing picture file clears the
                            // placeholder instead.
                            if (!是图片)
                                r.Text = 数据[i] == null ? "" : 数据[i].Replace("\r\n", "\v");
                            else if (File.Exists(图片))
                            {
                                Word.InlineShape shape = r.InlineShapes.AddPicture(图片, false, true);
                                shape.Width = 宽;
                                shape.Height = 高;
                            }
                            else
                                r.Text = "";
                        }
                    }
                }
                if (保存文件名 == null)
                {
                    // An empty DefaultPrinter setting leaves Word's current printer in use.
                    if (SysConfigApp.Properties.Settings.Default.DefaultPrinter != "")
                        word.ActivePrinter = SysConfigApp.Properties.Settings.Default.DefaultPrinter;
                    doc.PrintOut();
                }
                else
                    doc.SaveAs(保存文件名);
            }
            catch (Exception ex)
            {
                MessageBox.Show((保存文件名 == null ? "打印失败！" : "导出失败！") + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Close(false) discards the filled content, so the template file is left unchanged
                // after printing; finally also runs after an error.
                if (doc != null) doc.Close(false);
                word.Quit();
            }
        }

        /// <summary>
        /// 填写Excel模板的第一个工作表，保存文件名为 null 时打印，否则另存为该文件
        /// </summary>
        private void 输出Excel(string 模板文件名, string[] 数据, string 保存文件名)
        {
            Excel.Application excel = new Excel.Application();
            try
            {
                excel.Visible = false;
                excel.AlertBeforeOverwriting = false;
                excel.DisplayAlerts = false;
                Excel.Workbook wb = excel.Workbooks.Open(Application.StartupPath + "\\模板\\" + 模板文件名);
                // The format is chosen per array: cell mode needs at least one non-null entry, and
                // every non-null entry must start like "3^B^". An all-null array goes to 填写编号域,
                // which blanks every {i}.
                Excel.Worksheet ws = (Excel.Worksheet)wb.Worksheets[1];
                // "行^列^值" 的数组按单元格填写，其余按位置填写 {i}
                if (数据.Any(s => s != null) && 数据.All(s => s == null || Regex.IsMatch(s, @"^\d+\^[A-Za-z]+\^")))
                    填写单元格(ws, 数据);
                else
                    填写编号域(ws, 数据);
                if (保存文件名 == null)
                {
                    object 打印机 = Type.Missing;
                    if (SysConfigApp.Properties.Settings.Default.DefaultPrinter != "")
                        打印机 = SysConfigApp.Properties.Settings.Default.DefaultPrinter;
                    // The fourth argument false prints instead of previewing; Type.Missing as the
                    // printer keeps Excel's active printer.
                    ws.PrintOut(Type.Missing, Type.Missing, Type.Missing, false, 打印机, Type.Missing, Type.Missing, Type.Missing);
                }
                else
                    wb.SaveAs(保存文件名);
            }
            catch (Exception ex)
            {
                MessageBox.Show((保存文件名 == null ? "打印失败！" : "导出失败！") + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                excel.Workbooks.Close();
                excel.Quit();
            }
        }

        /// <summary>
        /// Each entry is split at its first two carets, so "3^B^甲^乙" writes "甲^乙" to B3. The column
        /// stays a letter string, which Cells accepts. A picture goes at the cell's top-left
        /// corner, sized in points, and a missing file leaves the cell as it is.
        /// </summary>
        private static void 填写单元格(Excel.Worksheet ws, string[] 数据)
        {
            foreach (string s in 数据.Where(s => s != null))
            {
                int a = s.IndexOf('^'), b = s.IndexOf('^', a + 1);
                int 行 = int.Parse(s.Substring(0, a));
                string 列 = s.Substring(a + 1, b - a - 1), 值 = s.Substring(b + 1);
                Excel.Range cell = ws.Cells[行, 列];
                string 图片; float 宽, 高;
                if (解析图片(值, out 图片, out 宽, out 高))
                {
                    if (File.Exists(图片)) ws.Shapes.AddPicture(图片, false, true, (float)cell.Left, (float)cell.Top, 宽, 高);
                }
                else if (值.StartsWith("LongLine,"))
                {
                    // 作废线：从该单元格左上角画到指定单元格右下角
                    string[] 终点 = 值.Split(',');
                    // For "LongLine,8,F" the line runs from this cell's top-left corner to F8's
                    // bottom-right corner, taken as the end cell's Left+Width and Top+Height.
                    Excel.Range end = ws.Cells[int.Parse(终点[1]), 终点[2]];
                    ws.Shapes.AddLine((float)cell.Left, (float)cell.Top, (float)(end.Left + end.Width), (float)(end.Top + end.Height));
                }
                else
                    ws.Cells[行, 列] = 值.Replace("\r\n", "\n");
            }
        }

        /// <summary>
        /// Text uses a sheet-wide Replace, which reaches every cell holding {i}, even inside longer
        /// text. For a picture, each hit has its placeholder removed before the picture is dropped
        /// at that cell; removing it first is what lets the next Find move on instead of returning
        /// the same cell.
        /// </summary>
        private static void 填写编号域(Excel.Worksheet ws, string[] 数据)
        {
            for (int i = 0; i < 数据.Length; i++)
            {
                string 域 = "{" + i + "}", 图片;
                float 宽, 高;
                if (!解析图片(数据[i], out 图片, out 宽, out 高))
                {
                    ws.Cells.Replace(域, 数据[i] == null ? "" : 数据[i].Replace("\r\n", "\n"));
                    continue;
                }
                for (Excel.Range cell = ws.Cells.Find(域); cell != null; cell = ws.Cells.Find(域))
                {
                    cell.Replace(域, "");
                    if (File.Exists(图片)) ws.Shapes.AddPicture(图片, false, true, (float)cell.Left, (float)cell.Top, 宽, 高);
                }
            }
        }

        /// <summary>
        /// "picImage,路径,宽,高" 或 "picImageInFooter,路径,宽,高"：路径是第一个逗号与最后两个逗号之间的部分
        /// </summary>
        private static bool 解析图片(string 值, out string 图片, out float 宽, out float 高)
        {
            // The outputs are reset first, so a false result carries no values from an earlier
            // call.
            图片 = null;
            宽 = 高 = 0;
            if (值 == null || !(值.StartsWith("picImage,") || 值.StartsWith("picImageInFooter,"))) return false;
            // For "picImage,D:\签名,甲.png,90,30", a is the first comma, c the last and b the one
            // before c: the path "D:\签名,甲.png" keeps its own comma, 宽 is 90 and 高 is 30. With
            // fewer than three commas, b falls at or before a, and the value counts as text.
            int a = 值.IndexOf(','), c = 值.LastIndexOf(','), b = 值.LastIndexOf(',', c - 1);
            if (b <= a) return false;
            图片 = 值.Substring(a + 1, b - a - 1);
            // float.Parse throws on a non-number, which ends in the caller's catch and its error
            // message box.
            宽 = float.Parse(值.Substring(b + 1, c - b - 1));
            高 = float.Parse(值.Substring(c + 1));
            return true;
        }

        /// <summary>
        /// 让用户选择另存为的文件（类型同模板），取消时返回 null
        /// </summary>
        private static string 选择保存文件(string 模板文件名)
        {
            string 扩展名 = Path.GetExtension(模板文件名);
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // An extension starting with .xls selects Excel, so .xls and .xlsx both do; for
                // "000_案件列表.xls" the filter is "Excel文件|*.xls" and the suggested name is
                // "000_案件列表".
                dlg.Filter = (扩展名.StartsWith(".xls") ? "Excel文件" : "Word文件") + "|*" + 扩展名;
                dlg.FileName = Path.GetFileNameWithoutExtension(模板文件名);
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
            }
        }

        #endregion
    }
}
