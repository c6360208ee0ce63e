using System.Reflection;
using System.Windows.Forms;

namespace Enforce
{
    /// <summary>
    /// 关于: product, version and copyright, read from the assembly's attributes.
    /// </summary>
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            this.Text = string.Format("关于 {0}", Application.ProductName);
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = string.Format("版本 {0}", Application.ProductVersion);
            // Both lookups take element [0], so the assembly must carry AssemblyCopyright and
            // AssemblyDescription attributes, or the constructor throws.
            this.labelCopyright.Text = ((AssemblyCopyrightAttribute)asm.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0]).Copyright;
            this.textBoxDescription.Text = ((AssemblyDescriptionAttribute)asm.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false)[0]).Description;
        }
    }
}
