/*
 * A WinForms control that edits the case's 卷内目录 rows in the shared EnforceInfo._enforcement table,
 * shown in dgvList through the table's DefaultView sorted by 序号. InitControls binds the grid;
 * ShowData then reloads the same table for iEnforcement and, if the service returns nothing, fills
 * it from the 案由 template through AutoCalc. SaveData sends only changed rows to Save099, and
 * PrintOnBlankPaper refuses to run until the table has no pending changes. Toolbar actions
 * regenerate or renumber the list, or create the document control that matches each row's 文书ID by
 * reflection to view, make or print that document.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;

namespace Enforce
{
    /// <summary>
    /// 卷内目录
    /// </summary>
    public partial class UcHbs099 : BaseUserControl
    {
        /// <summary>
        /// 构造
        /// </summary>
        public UcHbs099()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化界面数据
        /// </summary>
        /// <remarks>在界面显示前调用</remarks>
        public override void InitControls()
        {
            // The grid is bound to DefaultView rather than the table, so the sort below applies
            // and later Clear/Merge calls on the same table show up in the grid without rebinding.
            dgvList.DataSource = EnforceInfo._enforcement.卷内目录.DefaultView;
            // btnReCalc2_Click walks this same view, so its numbering follows 序号 order unless a
            // header click has changed the sort.
            EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";
        }

        /// <summary>
        /// 为界面载入现有的数据
        /// </summary>
        public override void ShowData()
        {
            // Clearing first means the table holds only what Load099ByID returns for this case,
            // not rows left from a previously shown case.
            EnforceInfo._enforcement.卷内目录.Clear();
            EnforceInfo._enforcement.卷内目录.Merge(EnforceInfo._BnsEnforcement.Load099ByID(iEnforcement));
            // Rows made by AutoCalc here are only in memory (state Added) until the user saves.
            if (EnforceInfo._enforcement.卷内目录.Count == 0)
                AutoCalc();
        }
        /// <summary>
        /// 初始化与特殊案由有关的控件
        /// </summary>
        public override void InitTemplateControls()
        {
        }

        /// <summary>
        /// 显示范文
        /// </summary>
        /// <param name="iCaseReason">案由ID</param>
        public override void ShowTemplateData(int iCaseReason)
        {
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        public override void SaveData()
        {
            try
            {
                // With EditOnEnter a cell is usually in edit mode; ending the edit pushes its
                // value into the table before GetChanges reads it.
                dgvList.EndEdit();
                // A row added in the grid's new-row line has a negative ID from the key's
                // AutoIncrement. It is stored under a fresh ID from the counter, in this case.
                foreach (Enforcement.卷内目录Row r in EnforceInfo._enforcement.卷内目录.Select("卷内目录ID < 0"))
                {
                    r.卷内目录ID = SysConfigInfo._BnsSysConfig.GetCounter(EnforceInfo._enforcement.卷内目录.TableName);
                    // 案件ID is set together with the new ID so the row is stored under the current
                    // case.
                    r.案件ID = iEnforcement;
                }
                // GetChanges holds only added, modified and deleted rows, including rows removed
                // with Del, and is null when nothing changed.
                BLL.EnfService.Enforcement.卷内目录DataTable dt = (BLL.EnfService.Enforcement.卷内目录DataTable)EnforceInfo._enforcement.卷内目录.GetChanges();
                if (dt == null)
                {
                    MessageBox.Show("没有要保存的信息（或信息没有被修改过）！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Save099 returns "OK" on success; any other string is treated as error text and
                // shown.
                string s = EnforceInfo._BnsEnforcement.Save099(dt);
                if (s == "OK")
                {
                    // Changes are accepted only after "OK", so a failed save leaves them pending
                    // for the next attempt; this also clears the unsaved-changes check in
                    // PrintOnBlankPaper.
                    EnforceInfo._enforcement.卷内目录.AcceptChanges();
                    MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show("保存失败！错误信息为：【" + s + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败！错误信息为：【" + ex.Message + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 将界面上现有的数据收集起来
        /// </summary>
        public void GetControlsData()
        {
        }

        /// <summary>
        /// 保存范文
        /// </summary>
        /// <param name="iCaseReason">案由ID</param>
        public override void SaveTemplateData(int iCaseReason)
        {
        }

        /// <summary>
        /// Handler for btnAutoCalc: after confirmation it replaces the stored list with one rebuilt
        /// from the template.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("每次自动计算将清除所有人工填写的信息。请确认是否需要自动计算？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            // Stored rows are deleted on the server first. If the case's 案由 has no template, or the
            // delete fails, the local table is left untouched and nothing is regenerated.
            if (SysConfigInfo.GetTemplateText(EnforceInfo._enforcement.案件.FindBy案件ID(iEnforcement).案由ID, (int)执法文书系统文书ID.卷内目录目录, "卷内目录") == "")
            {
                MessageBox.Show("请先到范文管理里面设置“卷内目录”的范文！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (EnforceInfo._enforcement.卷内目录.Count > 0)
            {
                string s = EnforceInfo._BnsEnforcement.Delete099ByEnfID(iEnforcement);
                if (s != "OK")
                {
                    MessageBox.Show("卷内目录删除失败！错误信息为：【" + s + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                    EnforceInfo._enforcement.卷内目录.Clear();
            }
            // Until the user saves, the server holds no rows for this case, while the new rows
            // exist only locally.
            AutoCalc();

            MessageBox.Show("已重新生成卷内目录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Builds the list by reading the template text for the case's 案由 as XML into a typed
        /// table, then copying each template row into the live table with a counter ID, the current
        /// case and the current time.
        /// </summary>
        private void AutoCalc()
        {
            Enforcement.案件Row r = EnforceInfo._enforcement.案件.FindBy案件ID(iEnforcement);
            string s = SysConfigInfo.GetTemplateText(r.案由ID, (int)执法文书系统文书ID.卷内目录目录, "卷内目录");
            TextReader tr = new StringReader(s);
            Enforcement.卷内目录DataTable xdt = new BLL.EnfService.Enforcement.卷内目录DataTable();
            // Read errors are swallowed, so unreadable template text gives an empty table, which
            // the check below reports.
            try
            {
                xdt.ReadXml(tr);
            }
            catch { }
            // There is no return after the warning; with an empty table the loop simply adds
            // nothing.
            if (xdt.Count == 0)
                MessageBox.Show("请先到范文管理里面设置“卷内目录”的范文！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // The single argument is the case ID, and it is reused for every reflective loader
            // call below.
            object[] args = { iEnforcement };
            Type type = EnforceInfo._BnsEnforcement.GetType();
            foreach (BLL.EnfService.Enforcement.卷内目录Row xr in xdt)
            {
                BLL.EnfService.Enforcement.卷内目录Row dr = EnforceInfo._enforcement.卷内目录.New卷内目录Row();
                // Generated rows get a counter ID at once, unlike grid-added rows, which keep a
                // negative ID until SaveData.
                dr.卷内目录ID = SysConfigInfo._BnsSysConfig.GetCounter(EnforceInfo._enforcement.卷内目录.TableName);
                dr.案件ID = iEnforcement;
                dr.文书ID = xr.文书ID;
                dr.对象ID = xr.对象ID;
                dr.序号 = xr.序号;
                dr.文号 = xr.文号;
                dr.责任人 = xr.责任人;
                dr.材料名称 = xr.材料名称;
                // The current time stays only when the document lookup below finds no record.
                dr.日期 = DateTime.Now;
                dr.份数 = xr.份数;
                dr.页码范围 = xr.页码范围;
                dr.备注 = xr.备注;

                // A 文书ID of 0 marks an entry not tied to a system document, and only IDs below
                // 卷内目录目录's value are looked up; the name is padded to three digits, e.g. 文书ID 5
                // calls "LoadCatalog005ByID".
                if (xr.文书ID > 0 && xr.文书ID < (int)执法文书系统文书ID.卷内目录目录)
                {
                    // InvokeMember calls the service method by name; if it is missing or throws,
                    // the exception leaves AutoCalc and reaches the caller.
                    Enforcement.卷内目录DataTable dtDoc = (Enforcement.卷内目录DataTable)type.InvokeMember("LoadCatalog" + xr.文书ID.ToString("000") + "ByID", BindingFlags.InvokeMethod, null, EnforceInfo._BnsEnforcement, args);
                    // Only the first returned row supplies 文号, 责任人 and 日期.
                    if (dtDoc.Count > 0)
                    {
                        dr.文号 = dtDoc[0].文号;
                        dr.责任人 = dtDoc[0].责任人;
                        dr.日期 = dtDoc[0].日期;
                    }
                }
                EnforceInfo._enforcement.卷内目录.Add卷内目录Row(dr);
            }
        }
        /// <summary>
        /// 在Excel中填写卷内目录并打印预览
        /// </summary>
        public override void PrintOnBlankPaper()
        {
            object missing = System.Reflection.Missing.Value;
            // Any unsaved change blocks printing, so the sheet matches what is stored.
            if (EnforceInfo._enforcement.卷内目录.GetChanges() != null)
            {
                MessageBox.Show("请先保存再打印！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (EnforceInfo._enforcement.卷内目录.Count == 0)
            {
                MessageBox.Show("没有要打印的内容！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string s = Application.StartupPath + @"\模板\099_卷内目录_河北省.xlsx";
            var oExcel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                oExcel.Visible = false;
                oExcel.AlertBeforeOverwriting = false;
                oExcel.DisplayAlerts = false;
                Microsoft.Office.Interop.Excel.Workbook wd = oExcel.Workbooks.Open(s, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                Microsoft.Office.Interop.Excel.Worksheet ws = ((Microsoft.Office.Interop.Excel.Worksheet)wd.Worksheets[1]);
                int i = 0;
                // The sort is set again because clicking another grid header changes
                // DefaultView.Sort, and the printout must follow 序号.
                EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";
                foreach (DataRowView r in EnforceInfo._enforcement.卷内目录.DefaultView)
                {
                    Enforcement.卷内目录Row dr = (Enforcement.卷内目录Row)r.Row;
                    // Entries go to sheet row i + 4: i = 0 to 9 fill rows 4 to 13 directly, and
                    // from i = 10 (row 14) a bordered row is inserted first, pushing the rest of
                    // the sheet down.
                    if (i > 9)
                    {
                        Microsoft.Office.Interop.Excel.Range range = ((Microsoft.Office.Interop.Excel.Range)ws.Rows[i + 4, missing]);
                        range.EntireRow.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, missing);
                        range = ((Microsoft.Office.Interop.Excel.Range)ws.Rows[i + 4, missing]);
                        range.Borders.LineStyle = 1;
                    }
                    ws.Cells[i + 4, "A"] = dr.序号;
                    ws.Cells[i + 4, "B"] = dr.文号;
                    ws.Cells[i + 4, "C"] = dr.责任人;
                    ws.Cells[i + 4, "D"] = dr.材料名称;
                    // Dates print as four-digit year, month and day joined by dots.
                    ws.Cells[i + 4, "E"] = dr.日期.ToString("yyyy.MM.dd");
                    ws.Cells[i + 4, "F"] = dr.页码范围;
                    ws.Cells[i + 4, "G"] = dr.备注;
                    i++;
                }
                // Excel stays hidden while filling and is shown only for the preview.
                oExcel.Visible = true;
                ws.PrintPreview(missing);
            }
            catch (Exception ex)
            {
                MessageBox.Show("文书打印过程发生错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success or error; with DisplayAlerts off, closing does not ask
                // whether to save the filled template.
                oExcel.Visible = false;
                oExcel.Workbooks.Close();
                oExcel.Quit();
            }
        }

        /// <summary>
        /// Opens the selected entry's document: 文书ID maps through the 功能 table to a function ID,
        /// which must pass the rights check before FrmInstruments is shown.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.SelectedRows.Count == 0)
                {
                    MessageBox.Show("请先从目录中选择要查看的文书。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int i = Convert.ToInt32(dgvList.SelectedRows[0].Cells["文书ID"].Value);
                if (i == 0)
                {
                    MessageBox.Show("非系统定义文书，无法查看文书内容。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // When several 功能 rows match, the first one is used.
                DataRow[] drs = SysConfigInfo._sysdb.功能.Select("文书ID = " + i);
                if (drs.Length == 0)
                {
                    MessageBox.Show(string.Format("所选文书【ID = {0}】没有找到对应系统功能。", i), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                i = Convert.ToInt32(drs[0]["功能ID"]);
                if (!SysConfigInfo.IsHaveFuncRight(i))
                    return;

                FrmInstruments frm = new FrmInstruments();
                frm.EnforcementID = iEnforcement;
                frm.Text = drs[0]["显示文本"].ToString();
                frm.FunctionID = i;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handler for btnBatchPrint: for each entry with a system document it creates that
        /// document's control and prints directly, with no preview.
        /// </summary>
        private void btnPrintPageAll_Click(object sender, EventArgs e)
        {
            dgvList.EndEdit();
            DialogResult dr = MessageBox.Show("请您确认是否直接打印所选文书？如果点“是”，所选文书会直接打印到纸上，不会显示预览界面；如果点“否”，则取消本次打印操作。", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
                return;
            // Select() with no filter skips rows marked Deleted; its order is not the 序号 order of
            // the grid's view.
            foreach (BLL.EnfService.Enforcement.卷内目录Row cr in EnforceInfo._enforcement.卷内目录.Select())
            {
                if (cr.文书ID == 0)
                    continue;
                // The control class is found by name: it must start with "Enforce.Uc" and end in
                // the 3-digit padded ID, e.g. 文书ID 7 matches a name ending "007"; the configured
                // format is tried first, then 填充样板.
                DataRow[] drs = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + SysConfigInfo._fileformat.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + cr.文书ID.ToString().PadLeft(3, '0') + "'");
                if (drs.Length == 0)
                {
                    drs = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + 执法文书系统文书格式.填充样板.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + cr.文书ID.ToString().PadLeft(3, '0') + "'");
                }
                // The exception ends the loop, so documents already printed stay printed and later
                // ones are skipped.
                if (drs.Length == 0)
                    throw new Exception("查找文书模板出错：没有找到" + cr.材料名称);
                string ucName = drs[0]["文书类名"].ToString();
                // Without an assembly name, Type.GetType searches only the calling assembly and
                // mscorlib.
                Type userctrltype = Type.GetType(ucName);
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetAssembly(userctrltype);
                // The control is never placed on a form, and InitControls is not called before
                // printing.
                BaseUserControl uc = (BaseUserControl)asm.CreateInstance(ucName);
                uc.iEnforcement = iEnforcement;
                uc.PrintOnBlankPaper();
            }
        }

        /// <summary>
        /// Handler for btnBatchMake: each entry's document control is run through InitControls,
        /// ShowData and SaveData with no UI, so its own load or generate and save steps produce the
        /// stored document.
        /// </summary>
        private void btnBatchMake_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("请您确认是否立即制作卷内目录中所包含的全部系统文书？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
                return;
            foreach (BLL.EnfService.Enforcement.卷内目录Row cr in EnforceInfo._enforcement.卷内目录.Select())
            {
                if (cr.文书ID == 0)
                    continue;
                DataRow[] drs = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + SysConfigInfo._fileformat.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + cr.文书ID.ToString().PadLeft(3, '0') + "'");
                if (drs.Length == 0)
                {
                    drs = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + 执法文书系统文书格式.填充样板.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + cr.文书ID.ToString().PadLeft(3, '0') + "'");
                }
                if (drs.Length == 0)
                    throw new Exception("查找文书模板出错：没有找到" + cr.材料名称);
                string ucName = drs[0]["文书类名"].ToString();
                Type userctrltype = Type.GetType(ucName);
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetAssembly(userctrltype);
                BaseUserControl uc = (BaseUserControl)asm.CreateInstance(ucName);
                uc.iEnforcement = iEnforcement;
                uc.InitControls();
                uc.ShowData();
                uc.SaveData();
            }
        }

        /// <summary>
        /// Example: 份数 3, 1, 2 gives 序号 1, 2, 3 and 页码范围 "1—3", "4", "5—6"; a 份数 of 0 shows a
        /// single page and does not advance i, so the next entry starts on the same page.
        /// </summary>
        private void btnReCalc2_Click(object sender, EventArgs e)
        {
            // i is the first page of the current entry and j is the next sequence number (a byte,
            // as 序号 is).
            int i = 1;
            byte j = 1;
            Enforcement.卷内目录DataTable dt = EnforceInfo._enforcement.卷内目录;
            foreach (DataRowView r in dt.DefaultView)
            {
                Enforcement.卷内目录Row dr = (Enforcement.卷内目录Row)r.Row;
                dr.序号 = j;
                dr.页码范围 = dr.份数 > 1 ? string.Format("{0}—{1}", i, i + dr.份数 - 1) : i.ToString();
                j++;
                i += dr.份数;
            }
        }

        private void dgvList_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // A row added in the new-row line goes below the others (label1): numbered last, it does
            // not move in the view sorted by 序号 when committed, which Mono's grid cannot take.
            ((DataRowView)BindingContext[dgvList.DataSource].Current)["序号"] = EnforceInfo._enforcement.卷内目录.Count + 1;
        }

        /// <summary>
        /// Opens the log viewer filtered to the 案件 table and this case's ID.
        /// </summary>
        private void btnViewLogs_Click(object sender, EventArgs e)
        {
            SysConfigApp.FrmLogs frm = new SysConfigApp.FrmLogs();
            frm.TableName = "案件";
            frm.ID = iEnforcement;
            frm.ShowDialog();
        }
    }
}
