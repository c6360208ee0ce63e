using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLL;
using static BLL.WebService.SysConfig;

namespace Enforce
{
    /// <summary>
    /// 范文管理: for the chosen 案由 and document, shows the document's panel (the one 文书模板
    /// names for the user's format) in 范文 mode; 保存 stores the panel's 范文 for that 案由.
    /// </summary>
    public partial class FrmTemplates : Form
    {
        BaseUserControl currentControl;
        bool loaded;

        public FrmTemplates()
        {
            InitializeComponent();
        }

        private void FrmTemplates_Load(object sender, EventArgs e)
        {
            cbb案由.DataSource = SysConfigInfo._sysdb.案由;
            cbb案由.DisplayMember = "案由";
            cbb案由.ValueMember = "案由ID";
            cbb案由.SelectedIndex = -1;

            // The documents that have a panel (Enforce.Uc…) in the user's format, else in Word.
            List<功能Row> documents = new List<功能Row>();
            foreach (功能Row f in SysConfigInfo._sysdb.功能.Select("文书ID > 0", "文书ID asc"))
            {
                文书模板Row row = SysConfigInfo.Get文书模板(f.功能ID);
                if (row != null && row.文书类名.StartsWith("Enforce.Uc", StringComparison.OrdinalIgnoreCase) && Type.GetType(row.文书类名) != null)
                    documents.Add(f);
            }
            cbb文书.DataSource = documents;
            cbb文书.DisplayMember = "显示文本";
            cbb文书.ValueMember = "功能ID";
            cbb文书.SelectedIndex = -1;
            loaded = true;
        }

        /// <summary>
        /// Once both a 案由 and a document are chosen: creates the document's panel and shows its
        /// 范文 for the 案由.
        /// </summary>
        void ShowTemplate()
        {
            if (!loaded || cbb案由.SelectedIndex < 0 || cbb文书.SelectedIndex < 0) return;
            try
            {
                文书模板Row row = SysConfigInfo.Get文书模板((int)cbb文书.SelectedValue);
                BaseUserControl control = (BaseUserControl)Type.GetType(row.文书类名).Assembly.CreateInstance(row.文书类名);
                control.Dock = DockStyle.Fill;
                if (currentControl != null) currentControl.Dispose();
                panel1.Controls.Clear();
                panel1.Controls.Add(control);
                currentControl = control;
                btn保存.Enabled = true;
                control.InitTemplateControls();
                control.ShowTemplateData((int)cbb案由.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("应用程序调用失常！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbb案由_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTemplate();
        }

        private void cbb文书_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTemplate();
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            try
            {
                currentControl.SaveTemplateData((int)cbb案由.SelectedValue);
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
