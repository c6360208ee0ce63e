// Stand-in (replacement) for the SysConfig web service: proxy and server in one in-process class, with
// only the methods the program calls, working on the data folder (see ServiceData).
using System;

namespace BLL.WebService
{
    public class SysConfigService
    {
        const string 文件 = "SysConfig";

        /// <summary>The whole system configuration, as the client keeps it in SysConfigInfo._sysdb.</summary>
        public SysConfig GetSysConfig()
        {
            return ServiceData.Load<SysConfig>(文件);
        }

        /// <summary>The next ID of the table: its counter, advanced.</summary>
        public int GetCounter(string 表名)
        {
            SysConfig db = ServiceData.Load<SysConfig>(文件);
            SysConfig.计数器Row row = db.计数器.FindBy表名(表名);
            if (row == null)
            {
                row = db.计数器.Add计数器Row(表名, 0);
            }
            row.当前值++;
            ServiceData.Save(db, 文件);
            return row.当前值;
        }

        /// <summary>Records a change of a record (server side, called by the Enforcement service).</summary>
        internal static void WriteLog(string 表名, int 记录ID, string 操作人, string 操作内容)
        {
            SysConfig db = ServiceData.Load<SysConfig>(文件);
            int id = db.日志.Count == 0 ? 1 : (int)db.日志.Compute("MAX(日志ID)", "") + 1;
            db.日志.Add日志Row(id, 表名, 记录ID, 操作人, DateTime.Now, 操作内容);
            ServiceData.Save(db, 文件);
        }
    }
}
