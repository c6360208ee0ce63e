namespace Enforce
{
    /// <summary>
    /// 询问笔录, layout 河北住建厅: the fields that BuildWordPrintData_HBS prints (扩展9 opening paragraph, second interviewer and certificate numbers, 在场人员). Officer names and numbers taken from the case are printed from the
    /// case and not edited here.
    /// </summary>
    public partial class FrmEdit005_HBS : FrmEdit005Base
    {
        public FrmEdit005_HBS()
        {
            InitializeComponent();
        }
    }
}
