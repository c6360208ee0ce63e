using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 界面统一使用的下拉框
    /// </summary>
    public class baseComboBox : ComboBox
    {
    }
}
