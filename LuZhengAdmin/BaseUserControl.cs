using System.Windows.Forms;

namespace LuZhengAdmin
{
    /// <summary>
    /// 路政管理界面的基类: MainFormLevel31 sizes it into its panel, then calls InitControls.
    /// </summary>
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// 初始化界面
        /// </summary>
        public virtual void InitControls()
        {
        }
    }
}
