using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Enforce
{
    /// <summary>
    /// The common part of the document edit dialogs (FrmEdit005*, FrmEdit035*). Each input is named
    /// after the column it edits, behind a three-letter prefix (tbx, cbb, dtp, nud). Load shows the
    /// row's values; 确定 writes the inputs into the row and saves; 取消 or the close box undoes the
    /// row's unsaved changes, so a row that the panel added for the dialog is removed again.
    /// </summary>
    public class FrmEditBase : Form
    {
        bool 只读;

        /// <summary>The row the dialog shows (its dr); null when the panel found none.</summary>
        protected virtual DataRow 编辑行 { get { return null; } }

        /// <summary>Saves the table's pending changes and accepts them: "OK", or the reason.</summary>
        protected virtual string 保存() { return "OK"; }

        /// <summary>
        /// View only: every input locked and saving not offered; closing changes nothing. Called after
        /// dr is set and before ShowDialog.
        /// </summary>
        public void SetReadonlyMode()
        {
            只读 = true;
            foreach (Control c in 输入框(this, null))
            {
                if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = true;
                else c.Enabled = false;
            }
            if (AcceptButton != null) ((Control)AcceptButton).Visible = false;
            AcceptButton = null;
            if (CancelButton != null) ((Control)CancelButton).Text = "关闭";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataRow r = 编辑行;
            if (r == null)
            {
                Close();
                return;
            }
            foreach (Control c in 输入框(this, r.Table))
            {
                object v = r[c.Name.Substring(3)];
                if (c is DateTimePicker)
                    ((DateTimePicker)c).Value = v is DateTime ? (DateTime)v : DateTime.Now;
                else if (c is NumericUpDown)
                {
                    NumericUpDown n = (NumericUpDown)c;
                    n.Value = v is DBNull ? n.Minimum : Math.Max(n.Minimum, Math.Min(n.Maximum, Convert.ToDecimal(v)));
                }
                else
                    c.Text = v.ToString();
            }
        }

        /// <summary>确定: writes the inputs into the row, saves, and closes on success.</summary>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            DataRow r = 编辑行;
            if (只读 || r == null) return;

            r.BeginEdit();
            foreach (Control c in 输入框(this, r.Table))
            {
                DataColumn col = r.Table.Columns[c.Name.Substring(3)];
                object v;
                if (c is DateTimePicker) v = ((DateTimePicker)c).Value;
                else if (c is NumericUpDown) v = Convert.ChangeType(((NumericUpDown)c).Value, col.DataType);
                else if (c is TextBoxBase && ((TextBoxBase)c).Multiline) v = c.Text.Replace("\r\n", "\n").Replace("\n", "\r\n");
                else v = c.Text.Trim();
                if (!v.Equals(r[col])) r[col] = v;
            }
            r.EndEdit();

            string msg = 保存();
            if (msg != "OK")
            {
                MessageBox.Show("保存失败！错误原因：" + msg, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            DataRow r = 编辑行;
            if (!e.Cancel && !只读 && DialogResult != DialogResult.OK && r != null && r.RowState != DataRowState.Detached)
                r.RejectChanges();
        }

        /// <summary>The inputs among the controls, all of them, or only those naming a column of the table.</summary>
        static IEnumerable<Control> 输入框(Control parent, DataTable table)
        {
            foreach (Control c in parent.Controls)
            {
                string n = c.Name;
                if (n.Length > 3 && (n.StartsWith("tbx") || n.StartsWith("cbb") || n.StartsWith("dtp") || n.StartsWith("nud"))
                    && (table == null || table.Columns.Contains(n.Substring(3))))
                    yield return c;
                foreach (Control child in 输入框(c, table)) yield return child;
            }
        }
    }
}
