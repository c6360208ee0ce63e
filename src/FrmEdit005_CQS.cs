namespace Enforce
{
    /// <summary>
    /// 询问笔录, layout 重庆公路管理局: the fields that BuildWordPrintData_CQS prints (扩展2 案由, 扩展3 民族). Officer names and numbers taken from the case are printed from the
    /// case and not edited here.
    /// </summary>
    public partial class FrmEdit005_CQS : FrmEdit005Base
    {
        public FrmEdit005_CQS()
        {
            InitializeComponent();
        }
    }
}
