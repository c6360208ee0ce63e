// Stand-in (replacement) for the SysConfig web service: proxy and server in one in-process class, with
// only the methods the program calls, working on the data folder (see ServiceData).
using System;
using System.IO;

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

        /// <summary>The 范文 text of the field for the cause and document; "" when none is stored.</summary>
        public string GetTemplateText(int 案由ID, int 文书ID, string 字段)
        {
            SysConfig.范文Row row = ServiceData.Load<SysConfig>(文件).范文.FindBy案由ID文书ID字段(案由ID, 文书ID, 字段);
            return row == null ? "" : row.文本;
        }

        public void SetTemplateText(int 案由ID, int 文书ID, string 字段, string 文本)
        {
            SysConfig db = ServiceData.Load<SysConfig>(文件);
            SysConfig.范文Row row = db.范文.FindBy案由ID文书ID字段(案由ID, 文书ID, 字段);
            if (row == null)
                db.范文.Add范文Row(案由ID, 文书ID, 字段, 文本);
            else
                row.文本 = 文本;
            ServiceData.Save(db, 文件);
        }

        /// <summary>Copies the officer's handwritten signature to the local file: "OK", or the reason.</summary>
        public string GetRemoteSignPicture(string 姓名, string 本地文件)
        {
            return ServiceData.CopyPicture("签名/" + 姓名 + ".png", 本地文件);
        }

        /// <summary>Copies the organ's seal to the local file: "OK", or the reason.</summary>
        public string GetRemoteSealPicture(int 执法机构ID, string 本地文件)
        {
            return ServiceData.CopyPicture("公章/" + 执法机构ID + ".png", 本地文件);
        }

        /// <summary>Where the organ's check-opinion picture can be loaded from; "" when there is none.</summary>
        public string GetCheckOpinionPictureUrl(int 执法机构ID, string 文件名)
        {
            if (文件名 == "") return "";
            string file = ServiceData.PathOf("审查意见/" + 执法机构ID + "/" + 文件名);
            return File.Exists(file) ? file : "";
        }

        /// <summary>The logged changes of the record, newest first.</summary>
        public SysConfig.日志DataTable GetLogs(string 表名, int 记录ID)
        {
            SysConfig.日志DataTable logs = new SysConfig.日志DataTable();
            foreach (SysConfig.日志Row r in ServiceData.Load<SysConfig>(文件).日志.Select("", "操作时间 DESC, 日志ID DESC"))
            {
                if (r.表名 == 表名 && r.记录ID == 记录ID) logs.ImportRow(r);
            }
            return logs;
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
