namespace Enforce
{
    /// <summary>
    /// 询问笔录, layout 标准格式 (also 天津市, 海南省): the fields that BuildWordPrintData prints, and 备注. Officer names and numbers taken from the case are printed from the
    /// case and not edited here.
    /// </summary>
    public partial class FrmEdit005 : FrmEdit005Base
    {
        public FrmEdit005()
        {
            InitializeComponent();
        }
    }
}
