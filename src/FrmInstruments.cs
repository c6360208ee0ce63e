using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BLL;
using static BLL.WebService.SysConfig;

namespace Enforce
{
    /// <summary>
    /// 文书: hosts the document panel of function FunctionID for case EnforcementID, with 保存,
    /// 打印, 另存为 and, when ShowStepButtons is set, steps to the previous and next function of the
    /// same menu.
    /// </summary>
    public partial class FrmInstruments : Form
    {
        public int EnforcementID;
        public int FunctionID;
        public bool ShowStepButtons = true;

        BaseUserControl currentControl;
        List<int> stepFunctions = new List<int>();

        public FrmInstruments()
        {
            InitializeComponent();
        }

        private void FrmInstruments_Load(object sender, EventArgs e)
        {
            btn上一步.Visible = ShowStepButtons;
            btn下一步.Visible = ShowStepButtons;
            if (!ShowFunction(FunctionID))
            {
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// Creates the panel that 文书模板 names for the function in the user's format (else the
        /// Word format), shows the case's data in it and returns true; false when there is none.
        /// </summary>
        bool ShowFunction(int 功能ID)
        {
            文书模板Row row = SysConfigInfo.Get文书模板(功能ID);
            if (row == null)
            {
                MessageBox.Show("该功能【" + Text + "】尚未开发！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Type t = Type.GetType(row.文书类名);
            BaseUserControl control = (BaseUserControl)t.Assembly.CreateInstance(row.文书类名);
            control.iEnforcement = EnforcementID;
            control.Dock = DockStyle.Fill;
            // The panel is set up and filled before it is shown.
            control.InitControls();
            control.ShowData();
            // Mono's grids start an empty new row when bound to an empty view; it is no record.
            foreach (DataRowView r in PendingNewRows(control)) r.CancelEdit();
            if (currentControl != null) currentControl.Dispose();
            panel1.Controls.Add(control);
            currentControl = control;
            FunctionID = 功能ID;

            stepFunctions = StepFunctions(功能ID);
            int i = stepFunctions.IndexOf(功能ID);
            btn上一步.Enabled = i > 0;
            btn下一步.Enabled = i >= 0 && i < stepFunctions.Count - 1;
            return true;
        }

        static List<DataRowView> PendingNewRows(Control c)
        {
            List<DataRowView> rows = new List<DataRowView>();
            DataGridView grid = c as DataGridView;
            if (grid != null && grid.DataSource is DataView)
            {
                foreach (DataRowView r in (DataView)grid.DataSource)
                {
                    if (r.IsNew) rows.Add(r);
                }
            }
            foreach (Control child in c.Controls) rows.AddRange(PendingNewRows(child));
            return rows;
        }

        /// <summary>The functions the user may use of the menu that holds the function, in order.</summary>
        static List<int> StepFunctions(int 功能ID)
        {
            List<int> functions = new List<int>();
            foreach (菜单功能Row m in SysConfigInfo._sysdb.菜单功能)
            {
                if (m.功能ID != 功能ID) continue;
                foreach (DataRowView drv in new DataView(SysConfigInfo._sysdb.菜单功能, "菜单ID = " + m.菜单ID, "排序号 asc", DataViewRowState.CurrentRows))
                {
                    int f = ((菜单功能Row)drv.Row).功能ID;
                    if (SysConfigInfo.IsHaveFuncRight(f)) functions.Add(f);
                }
                break;
            }
            return functions;
        }

        void Step(int offset)
        {
            int 功能ID = stepFunctions[stepFunctions.IndexOf(FunctionID) + offset];
            string text = Text;
            Text = SysConfigInfo._sysdb.功能.FindBy功能ID(功能ID).显示文本;
            if (!ShowFunction(功能ID)) Text = text;
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            currentControl.SaveData();
        }

        private void btn打印_Click(object sender, EventArgs e)
        {
            currentControl.PrintOnBlankPaper();
        }

        private void btn另存为_Click(object sender, EventArgs e)
        {
            currentControl.SaveAs();
        }

        private void btn上一步_Click(object sender, EventArgs e)
        {
            Step(-1);
        }

        private void btn下一步_Click(object sender, EventArgs e)
        {
            Step(1);
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
