using System;
using System.Linq;
using System.Windows.Forms;
using BLL.EnfService;
using Excel = Microsoft.Office.Interop.Excel;

namespace BLL
{
    /// <summary>
    /// The case data shared by the windows and the document panels.
    /// </summary>
    public static class EnforceInfo
    {
        public static EnforcementService _BnsEnforcement = new EnforcementService();

        /// <summary>The cases of the list and the documents of the open case.</summary>
        public static Enforcement _enforcement = new Enforcement();

        /// <summary>
        /// 导出列表：把表格的可见列（按显示顺序）与可见行写入 fileName（已复制好的模板
        /// 000_案件列表.xls）的第一个工作表，第1行为表头，数据从第2行起，然后保存。
        /// 成功返回 "OK"，否则返回错误信息。
        /// </summary>
        public static string ExportToExcel(DataGridView dgv, string fileName)
        {
            Excel.Application excel = new Excel.Application();
            try
            {
                excel.Visible = false;
                excel.AlertBeforeOverwriting = false;
                excel.DisplayAlerts = false;
                Excel.Workbook wb = excel.Workbooks.Open(fileName);
                Excel.Worksheet ws = (Excel.Worksheet)wb.Worksheets[1];

                DataGridViewColumn[] cols = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
                for (int j = 0; j < cols.Length; j++)
                    ws.Cells[1, j + 1] = cols[j].HeaderText;

                int row = 2;
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    if (!r.Visible || r.IsNewRow) continue;
                    for (int j = 0; j < cols.Length; j++)
                    {
                        object v = r.Cells[cols[j].Index].FormattedValue;
                        ws.Cells[row, j + 1] = v == null ? "" : v.ToString();
                    }
                    row++;
                }
                wb.Save();
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            finally
            {
                excel.Workbooks.Close();
                excel.Quit();
            }
        }
    }
}
