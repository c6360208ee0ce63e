namespace Enforce
{
    /// <summary>
    /// 询问笔录, layout 桂林市 (Hunan template): the fields that BuildWordPrintData_HUN prints (扩展1 the answer on being shown the officers' papers). Officer names and numbers taken from the case are printed from the
    /// case and not edited here.
    /// </summary>
    public partial class FrmEdit005_HUN : FrmEdit005Base
    {
        public FrmEdit005_HUN()
        {
            InitializeComponent();
        }
    }
}
