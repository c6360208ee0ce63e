using System.Windows.Forms;

namespace Enforce
{
    /// <summary>
    /// 文书界面的基类. A host sets iEnforcement, then calls InitControls and ShowData (case mode), or
    /// InitTemplateControls and ShowTemplateData (范文 mode); its buttons call SaveData or
    /// SaveTemplateData, PrintOnBlankPaper and SaveAs.
    /// </summary>
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// 案件ID
        /// </summary>
        public int iEnforcement;

        /// <summary>
        /// 初始化界面. The base version is the restricted state, used when the user lacks the right:
        /// the document can be looked at but not changed.
        /// </summary>
        public virtual void InitControls()
        {
            foreach (Control c in Controls)
            {
                c.Enabled = false;
            }
        }

        /// <summary>
        /// 初始化与特殊案由有关的控件（范文）
        /// </summary>
        public virtual void InitTemplateControls()
        {
        }

        /// <summary>
        /// 为界面载入现有的数据
        /// </summary>
        public virtual void ShowData()
        {
        }

        /// <summary>
        /// 显示范文
        /// </summary>
        public virtual void ShowTemplateData(int iCaseReason)
        {
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public virtual void SaveData()
        {
        }

        /// <summary>
        /// 保存范文
        /// </summary>
        public virtual void SaveTemplateData(int iCaseReason)
        {
        }

        /// <summary>
        /// 在空白纸上打印
        /// </summary>
        public virtual void PrintOnBlankPaper()
        {
        }

        /// <summary>
        /// 另存为文件
        /// </summary>
        public virtual void SaveAs()
        {
        }
    }
}
