/*
 * Hosts one user control, chosen by its full type name, inside a panel. The caller sets
 * FunctionName and FunctionText before showing. On load, the name's prefix decides where the type
 * is found: SysConfigApp.dll or LuZhengAdmin.dll in the startup folder, or otherwise a plain
 * Type.GetType lookup. Each path then sizes the control inside the panel, anchors it on all sides,
 * adds it and calls InitControls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using BLL;

namespace Enforce
{
    public class MainFormLevel31 : Form
    {
        /// <summary>
        /// Must be a namespace-qualified type name; its prefix picks the library it is loaded from.
        /// </summary>
        public String FunctionName;
        /// <summary>
        /// 菜单名称
        /// </summary>
        public String FunctionText;

        private SaveFileDialog saveFileDialog1;
        private Panel panel1;
        private IContainer components = null;

        public MainFormLevel31()
        {
            InitializeComponent();
        }

        private void MainFormLevel31_Load(object sender, EventArgs e)
        {
            this.Text = FunctionText;

            if (FunctionName.StartsWith("SysConfigApp"))
            {
                // The DLL is loaded from the application's startup folder, not from the current
                // directory.
                Assembly assembly = Assembly.LoadFrom(Application.StartupPath + @"\SysConfigApp.dll");
                Type type = assembly.GetType(FunctionName);
                assembly = Assembly.GetAssembly(type);
                SysConfigApp.BaseUserControl userControl = (SysConfigApp.BaseUserControl)assembly.CreateInstance(FunctionName);

                panel1.Controls.Clear();
                userControl.Left = 4;
                userControl.Top = 6;
                // The control keeps a 4-pixel gap on the left and right and 6 on the top and
                // bottom; with the 984×661 panel it becomes 976×649.
                userControl.Width = panel1.Width - userControl.Left * 2;
                userControl.Height = panel1.Height - userControl.Top * 2;
                // Anchoring on all four sides makes the control grow and shrink with the panel
                // when the window is resized.
                userControl.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                panel1.Controls.Add(userControl);
                // InitControls runs only after the control is sized and placed in the panel.
                userControl.InitControls();
                return;
            }

            if (FunctionName.StartsWith("LuZhengAdmin"))
            {
                Assembly assembly = Assembly.LoadFrom(Application.StartupPath + @"\LuZhengAdmin.dll");
                Type type = assembly.GetType(FunctionName);
                assembly = Assembly.GetAssembly(type);
                LuZhengAdmin.BaseUserControl userControl = (LuZhengAdmin.BaseUserControl)assembly.CreateInstance(FunctionName);

                panel1.Controls.Clear();
                userControl.Left = 4;
                userControl.Top = 6;
                userControl.Width = panel1.Width - userControl.Left * 2;
                userControl.Height = panel1.Height - userControl.Top * 2;
                userControl.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                panel1.Controls.Add(userControl);
                userControl.InitControls();
                return;
            }

            String className = FunctionName;
            //加载用户控件库
            Type t = Type.GetType(className);
            Assembly asm = Assembly.GetAssembly(t);
            BaseUserControl userControl1 = (BaseUserControl)asm.CreateInstance(className);

            panel1.Controls.Clear();
            userControl1.Left = 4;
            userControl1.Top = 6;
            userControl1.Width = panel1.Width - userControl1.Left * 2;
            userControl1.Height = panel1.Height - userControl1.Top * 2;
            userControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            panel1.Controls.Add(userControl1);
            userControl1.InitControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the 984×661 client area and is anchored on all sides, so the hosted
        /// control follows the window's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new SaveFileDialog();
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel文件|*.xls";
            // 
            // panel1
            // 
            this.panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(984, 661);
            this.panel1.TabIndex = 28;
            // 
            // MainFormLevel31
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.panel1);
            this.Name = "MainFormLevel31";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "交通运输行政执法系统";
            this.Load += new EventHandler(this.MainFormLevel31_Load);
            this.ResumeLayout(false);
        }
    }
}
