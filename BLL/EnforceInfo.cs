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

        /// <summary>Filler for text columns, so that no typed getter meets DBNull.</summary>
        public static string _emptyString = "";

        /// <summary>
        /// The age in whole years from a Chinese ID card number (18 digits, or the old 15); "" when
        /// the number holds no valid birth date.
        /// </summary>
        public static string GetAgeByIDCard(string 身份证号)
        {
            string 生日 = 身份证号.Length == 18 ? 身份证号.Substring(6, 8) : 身份证号.Length == 15 ? "19" + 身份证号.Substring(6, 6) : "";
            DateTime birth;
            if (!DateTime.TryParseExact(生日, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out birth)) return "";
            int age = DateTime.Today.Year - birth.Year;
            if (birth.AddYears(age) > DateTime.Today) age--;
            return age.ToString();
        }

        /// <summary>
        /// Replaces each &lt;%环境变量%&gt; placeholder with that column of the case (dates as printed).
        /// </summary>
        public static string ReplEnvVariable(string 文本, Enforcement.案件Row 案件)
        {
            foreach (环境变量 v in Enum.GetValues(typeof(环境变量)))
            {
                object value = 案件[v.ToString()];
                string s = value is DateTime ? SysConfigInfo.Date2String((DateTime)value) : value.ToString();
                文本 = 文本.Replace("<%" + v + "%>", s);
            }
            return 文本;
        }

        /// <summary>
        /// Downloads the party's signature captured for the case to 身份4Print.png in the program
        /// folder: "OK", or the reason.
        /// </summary>
        public static string GetRemotePartySignature(int 案件ID, 签名人的身份 身份)
        {
            return _BnsEnforcement.GetRemotePartySignature(案件ID, 身份, Application.StartupPath + "\\" + 身份 + "4Print.png");
        }

        /// <summary>
        /// Adds one catalogue row per document record the case has, in the order of 执法文书类型,
        /// numbered from 1, one copy each.
        /// </summary>
        public static void ConvertToCatalog(int 案件ID, Enforcement.卷内目录DataTable 目录)
        {
            foreach (执法文书类型 t in Enum.GetValues(typeof(执法文书类型)))
            {
                Enforcement.卷内目录DataTable rows = (Enforcement.卷内目录DataTable)_BnsEnforcement.GetType().InvokeMember(
                    "LoadCatalog" + ((int)t).ToString("000") + "ByID", System.Reflection.BindingFlags.InvokeMethod, null, _BnsEnforcement, new object[] { 案件ID });
                foreach (Enforcement.卷内目录Row d in rows)
                {
                    Enforcement.卷内目录Row r = 目录.New卷内目录Row();
                    r.ItemArray = d.ItemArray;
                    r.卷内目录ID = SysConfigInfo._BnsSysConfig.GetCounter(目录.TableName);
                    r.序号 = (byte)(目录.Count + 1);
                    目录.Add卷内目录Row(r);
                }
            }
        }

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
