using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 界面统一使用的文本框
    /// </summary>
    public class baseTextBox : TextBox
    {
    }
}
