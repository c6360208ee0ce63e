using System.Data;
using BLL;
using static BLL.EnfService.Enforcement;

namespace Enforce
{
    /// <summary>
    /// 文书送达回证 (standard and Hainan layout): the header fields, the 落款 date, 备注 (printed by
    /// 套打) and the seven slots. The first empty slot ends the printed list.
    /// </summary>
    public partial class FrmEdit035 : FrmEditBase
    {
        /// <summary>
        /// The 文书送达回证 shown: a row of EnforceInfo._enforcement.文书送达回证 (a new one is already
        /// added to the table by the panel).
        /// </summary>
        public 文书送达回证Row dr;

        public FrmEdit035()
        {
            InitializeComponent();
        }

        protected override DataRow 编辑行 { get { return dr; } }

        protected override string 保存()
        {
            string msg = EnforceInfo._BnsEnforcement.Save035((文书送达回证DataTable)EnforceInfo._enforcement.文书送达回证.GetChanges());
            if (msg == "OK") EnforceInfo._enforcement.文书送达回证.AcceptChanges();
            return msg;
        }
    }
}
