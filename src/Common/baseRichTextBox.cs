using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 界面统一使用的多行文本框
    /// </summary>
    public class baseRichTextBox : RichTextBox
    {
    }
}
