// Stand-in (replacement) for the Enforcement web service: proxy and server in one in-process class, with
// only the methods the program calls, working on the case data kept in the data folder (see ServiceData).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using BLL.WebService;

namespace BLL.EnfService
{
    public class EnforcementService
    {
        const string 文件 = "Enforcement";

        /// <summary>
        /// The cases matching all conditions. Each condition is "列 运算符 @参数" (运算符: = &lt;&gt; &lt; &lt;= &gt;
        /// &gt;= like); the parameter's value is bound as a value of the column's type (dates in the
        /// current culture's format), never spliced into the condition.
        /// </summary>
        public Enforcement.案件DataTable GetEnforcementsByConditions(Enforcement.查询条件DataTable 条件)
        {
            Enforcement db = ServiceData.Load<Enforcement>(文件);
            Enforcement.案件DataTable result = (Enforcement.案件DataTable)db.案件.Clone();
            List<Predicate<DataRow>> tests = new List<Predicate<DataRow>>();
            foreach (Enforcement.查询条件Row c in 条件)
            {
                tests.Add(Condition(db.案件, c.条件, 条件));
            }
            foreach (DataRow r in db.案件.Rows)
            {
                if (tests.TrueForAll(t => t(r))) result.ImportRow(r);
            }
            return result;
        }

        static Predicate<DataRow> Condition(DataTable table, string condition, Enforcement.查询条件DataTable all)
        {
            Match m = Regex.Match(condition, @"^\s*(\S+)\s*(<>|<=|>=|=|<|>|like)\s*(@\S+)\s*$", RegexOptions.IgnoreCase);
            if (!m.Success || !table.Columns.Contains(m.Groups[1].Value))
                throw new ArgumentException("无效的查询条件：" + condition);
            DataColumn column = table.Columns[m.Groups[1].Value];
            string op = m.Groups[2].Value.ToLowerInvariant();
            string text = null;
            foreach (Enforcement.查询条件Row p in all)
            {
                if (p.参数名 == m.Groups[3].Value) text = p.参数值;
            }
            if (text == null) throw new ArgumentException("缺少查询参数：" + m.Groups[3].Value);
            if (op == "like")
            {
                Regex like = new Regex("^" + Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.Singleline);
                return r => !r.IsNull(column) && like.IsMatch(r[column].ToString());
            }
            IComparable value = (IComparable)Convert.ChangeType(text, column.DataType, CultureInfo.CurrentCulture);
            return r =>
            {
                if (r.IsNull(column)) return false;
                int c = ((IComparable)r[column]).CompareTo(value);
                switch (op)
                {
                    case "=": return c == 0;
                    case "<>": return c != 0;
                    case "<": return c < 0;
                    case "<=": return c <= 0;
                    case ">": return c > 0;
                    default: return c >= 0;
                }
            };
        }

        public string SaveEnforcement(Enforcement.案件DataTable 变更) { return Save(变更); }

        public Enforcement.现场笔录DataTable Load001ByID(int 案件ID) { return (Enforcement.现场笔录DataTable)Load("现场笔录", 案件ID); }
        public Enforcement.询问笔录DataTable Load005ByID(int 案件ID) { return (Enforcement.询问笔录DataTable)Load("询问笔录", 案件ID); }
        public Enforcement.解除行政强制措施通知书DataTable Load014ByID(int 案件ID) { return (Enforcement.解除行政强制措施通知书DataTable)Load("解除行政强制措施通知书", 案件ID); }
        public Enforcement.违法行为通知书DataTable Load020ByID(int 案件ID) { return (Enforcement.违法行为通知书DataTable)Load("违法行为通知书", 案件ID); }
        public Enforcement.重大案件集体讨论记录DataTable Load027ByID(int 案件ID) { return (Enforcement.重大案件集体讨论记录DataTable)Load("重大案件集体讨论记录", 案件ID); }
        public Enforcement.行政当场处罚决定书DataTable Load028ByID(int 案件ID) { return (Enforcement.行政当场处罚决定书DataTable)Load("行政当场处罚决定书", 案件ID); }
        public Enforcement.行政处罚决定书DataTable Load029ByID(int 案件ID) { return (Enforcement.行政处罚决定书DataTable)Load("行政处罚决定书", 案件ID); }
        public Enforcement.同意分期延期缴纳罚款通知书DataTable Load032ByID(int 案件ID) { return (Enforcement.同意分期延期缴纳罚款通知书DataTable)Load("同意分期延期缴纳罚款通知书", 案件ID); }
        public Enforcement.文书送达回证DataTable Load035ByID(int 案件ID) { return (Enforcement.文书送达回证DataTable)Load("文书送达回证", 案件ID); }
        public Enforcement.道路运输行政强制措施决定书DataTable Load057ByID(int 案件ID) { return (Enforcement.道路运输行政强制措施决定书DataTable)Load("道路运输行政强制措施决定书", 案件ID); }
        public Enforcement.行政处罚告知书DataTable Load068ByID(int 案件ID) { return (Enforcement.行政处罚告知书DataTable)Load("行政处罚告知书", 案件ID); }
        public Enforcement.违法超限运输案件处理信息抄告单DataTable Load084ByID(int 案件ID) { return (Enforcement.违法超限运输案件处理信息抄告单DataTable)Load("违法超限运输案件处理信息抄告单", 案件ID); }
        public Enforcement.称重和卸载单DataTable Load085ByID(int 案件ID) { return (Enforcement.称重和卸载单DataTable)Load("称重和卸载单", 案件ID); }
        public Enforcement.卷宗封面DataTable Load090ByID(int 案件ID) { return (Enforcement.卷宗封面DataTable)Load("卷宗封面", 案件ID); }
        public Enforcement.非税收入专用收据DataTable Load097ByID(int 案件ID) { return (Enforcement.非税收入专用收据DataTable)Load("非税收入专用收据", 案件ID); }
        public Enforcement.卷内目录DataTable Load099ByID(int 案件ID) { return (Enforcement.卷内目录DataTable)Load("卷内目录", 案件ID); }

        public string Save005(Enforcement.询问笔录DataTable 变更) { return Save(变更); }
        public string Save027(Enforcement.重大案件集体讨论记录DataTable 变更) { return Save(变更); }
        public string Save035(Enforcement.文书送达回证DataTable 变更) { return Save(变更); }
        public string Save084(Enforcement.违法超限运输案件处理信息抄告单DataTable 变更) { return Save(变更); }
        public string Save085(Enforcement.称重和卸载单DataTable 变更) { return Save(变更); }
        public string Save099(Enforcement.卷内目录DataTable 变更) { return Save(变更); }

        /// <summary>Copies the party's signature captured for the case to the local file: "OK", or the reason.</summary>
        public string GetRemotePartySignature(int 案件ID, 签名人的身份 身份, string 本地文件)
        {
            return ServiceData.CopyPicture("当事人签名/" + 案件ID + "_" + 身份 + ".png", 本地文件);
        }

        // The catalogue entries (文书ID, 材料名称, 文号, 责任人, 日期) of each document the case has.
        public Enforcement.卷内目录DataTable LoadCatalog001ByID(int 案件ID) { return Catalog("现场笔录", 1, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog005ByID(int 案件ID) { return Catalog("询问笔录", 5, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog014ByID(int 案件ID) { return Catalog("解除行政强制措施通知书", 14, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog020ByID(int 案件ID) { return Catalog("违法行为通知书", 20, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog027ByID(int 案件ID) { return Catalog("重大案件集体讨论记录", 27, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog028ByID(int 案件ID) { return Catalog("行政当场处罚决定书", 28, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog029ByID(int 案件ID) { return Catalog("行政处罚决定书", 29, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog032ByID(int 案件ID) { return Catalog("同意分期延期缴纳罚款通知书", 32, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog035ByID(int 案件ID) { return Catalog("文书送达回证", 35, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog057ByID(int 案件ID) { return Catalog("道路运输行政强制措施决定书", 57, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog068ByID(int 案件ID) { return Catalog("行政处罚告知书", 68, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog084ByID(int 案件ID) { return Catalog("违法超限运输案件处理信息抄告单", 84, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog085ByID(int 案件ID) { return Catalog("称重和卸载单", 85, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog090ByID(int 案件ID) { return Catalog("卷宗封面", 90, 案件ID); }
        public Enforcement.卷内目录DataTable LoadCatalog097ByID(int 案件ID) { return Catalog("非税收入专用收据", 97, 案件ID); }

        /// <summary>
        /// One catalogue row per record of the document: 文号 is its 案号; 责任人 the person who
        /// made it (询问人, 主持人, 送达单位), else the case's first officer; 日期 its own date, else the
        /// case's 立案日期.
        /// </summary>
        static Enforcement.卷内目录DataTable Catalog(string table, int 文书ID, int 案件ID)
        {
            Enforcement db = ServiceData.Load<Enforcement>(文件);
            Enforcement.案件Row c = db.案件.FindBy案件ID(案件ID);
            Enforcement.卷内目录DataTable result = new Enforcement.卷内目录DataTable();
            foreach (DataRow d in RowsOf(db.Tables[table], 案件ID))
            {
                Enforcement.卷内目录Row r = result.New卷内目录Row();
                r.卷内目录ID = result.Count + 1;
                r.案件ID = 案件ID;
                r.文书ID = 文书ID;
                r.材料名称 = ((执法文书类型)文书ID).ToString();
                r.文号 = First(d, "案号") ?? "";
                r.责任人 = First(d, "询问人", "主持人", "送达单位") ?? (c == null ? "" : c.执法人1姓名);
                object 日期 = FirstValue(d, "日期", "截止时间", "讨论起始时间", "处罚决定日期", "立卷时间");
                r.日期 = 日期 != null ? (DateTime)日期 : (c != null && !c.Is立案日期Null() ? c.立案日期 : DateTime.Today);
                r.份数 = 1;
                result.Add卷内目录Row(r);
            }
            return result;
        }

        static object FirstValue(DataRow d, params string[] columns)
        {
            foreach (string c in columns)
            {
                if (d.Table.Columns.Contains(c) && !d.IsNull(c) && d[c].ToString() != "") return d[c];
            }
            return null;
        }

        static string First(DataRow d, params string[] columns)
        {
            object v = FirstValue(d, columns);
            return v == null ? null : v.ToString();
        }

        /// <summary>Deletes the stored catalogue of the case at once.</summary>
        public string Delete099ByEnfID(int 案件ID)
        {
            Enforcement db = ServiceData.Load<Enforcement>(文件);
            foreach (DataRow r in RowsOf(db.卷内目录, 案件ID)) r.Delete();
            ServiceData.Save(db, 文件);
            return "OK";
        }

        static List<DataRow> RowsOf(DataTable table, int 案件ID)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow r in table.Rows)
            {
                if (r.RowState != DataRowState.Deleted && (int)r["案件ID"] == 案件ID) rows.Add(r);
            }
            return rows;
        }

        static DataTable Load(string table, int 案件ID)
        {
            DataTable stored = ServiceData.Load<Enforcement>(文件).Tables[table];
            DataTable result = stored.Clone();
            foreach (DataRow r in RowsOf(stored, 案件ID)) result.ImportRow(r);
            return result;
        }

        /// <summary>
        /// Applies the Added, Modified and Deleted rows: "OK", or the error text. Deleting a case
        /// deletes its documents; every change to a case is logged.
        /// </summary>
        static string Save(DataTable 变更)
        {
            if (变更 == null) return "OK";
            try
            {
                Enforcement db = ServiceData.Load<Enforcement>(文件);
                DataTable stored = db.Tables[变更.TableName];
                foreach (DataRow r in 变更.Rows)
                {
                    DataRowVersion version = r.RowState == DataRowState.Added ? DataRowVersion.Current : DataRowVersion.Original;
                    object[] key = Array.ConvertAll(stored.PrimaryKey, c => r[c.ColumnName, version]);
                    DataRow s = stored.Rows.Find(key);
                    switch (r.RowState)
                    {
                        case DataRowState.Added:
                            if (s != null) return "记录已存在：" + string.Join(",", key);
                            stored.ImportRow(r);
                            Log(变更.TableName, r, "新增");
                            break;
                        case DataRowState.Modified:
                            if (s == null) return "记录不存在：" + string.Join(",", key);
                            Log(变更.TableName, r, Changes(r));
                            s.ItemArray = r.ItemArray;
                            break;
                        case DataRowState.Deleted:
                            if (s == null) break;
                            if (stored == db.案件)
                            {
                                foreach (DataTable t in db.Tables)
                                {
                                    if (t != db.案件 && t.Columns.Contains("案件ID") && t.PrimaryKey.Length > 0)
                                        foreach (DataRow d in RowsOf(t, (int)key[0])) d.Delete();
                                }
                            }
                            Log(变更.TableName, r, "删除");
                            s.Delete();
                            break;
                    }
                }
                ServiceData.Save(db, 文件);
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        static string Changes(DataRow r)
        {
            List<string> changes = new List<string>();
            foreach (DataColumn c in r.Table.Columns)
            {
                if (!Equals(r[c, DataRowVersion.Original], r[c, DataRowVersion.Current]))
                    changes.Add(string.Format("{0}：{1}→{2}", c.ColumnName, r[c, DataRowVersion.Original], r[c, DataRowVersion.Current]));
            }
            return "修改 " + string.Join("；", changes);
        }

        static void Log(string 表名, DataRow r, string 内容)
        {
            if (表名 != "案件") return;
            DataRowVersion version = r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
            string 操作人 = SysConfigInfo._currentUser.Count > 0 ? SysConfigInfo.CurrentUser.姓名 : "";
            SysConfigService.WriteLog(表名, (int)r["案件ID", version], 操作人, 内容);
        }
    }
}
