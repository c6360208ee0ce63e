namespace Enforce
{
    /// <summary>
    /// 文书送达回证, 重庆市 layout: as FrmEdit035, without the 送达人 column, which this layout does
    /// not print.
    /// </summary>
    public partial class FrmEdit035_CQS : FrmEdit035
    {
        public FrmEdit035_CQS()
        {
            InitializeComponent();
        }
    }
}
