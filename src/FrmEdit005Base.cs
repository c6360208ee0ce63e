using System.Data;
using BLL;
using static BLL.EnfService.Enforcement;

namespace Enforce
{
    /// <summary>
    /// The common part of the 询问笔录 dialogs (FrmEdit005 and its regional layouts): the row and its
    /// saving through Save005.
    /// </summary>
    public class FrmEdit005Base : FrmEditBase
    {
        /// <summary>
        /// The 询问笔录 shown: a row of EnforceInfo._enforcement.询问笔录 (a new one is already added
        /// to the table by the panel).
        /// </summary>
        public 询问笔录Row dr;

        protected override DataRow 编辑行 { get { return dr; } }

        protected override string 保存()
        {
            string msg = EnforceInfo._BnsEnforcement.Save005((询问笔录DataTable)EnforceInfo._enforcement.询问笔录.GetChanges());
            if (msg == "OK") EnforceInfo._enforcement.询问笔录.AcceptChanges();
            return msg;
        }
    }
}
