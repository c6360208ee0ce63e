/*
 * Shows and edits the case file's table of contents (卷内目录), either for one case or as a reusable
 * template per 案由. In case mode ShowData binds the grid to the shared
 * EnforceInfo._enforcement.卷内目录 table, fills it from the database or from the template through
 * AutoCalc, and SaveData sends only changed rows to Save099. In template mode ShowTemplateData
 * binds the grid to a detached table read from template XML, and SaveTemplateData writes it back.
 * Printing fills an Excel workbook via Interop, and the batch buttons create other document
 * controls by class name through reflection to make or print each listed system document.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using BLL;
using BLL.EnfService;

namespace Enforce
{
    public partial class UcJtb099 : BaseUserControl
    {
        public UcJtb099()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Case mode. The grid edit buttons cast the grid's DataSource straight to a DataTable, but
        /// in case mode it is a DataView, so those buttons are hidden here and only work in
        /// template mode.
        /// </summary>
        public override void InitControls()
        {
            toolStrip目录模板.Visible = false;
            btnUp.Visible = false;
            btnDown.Visible = false;
        }

        /// <summary>
        /// Loads the case entries and the archive date for display; the host calls this after
        /// InitControls and with iEnforcement already set.
        /// </summary>
        public override void ShowData()
        {
            lblMessage.Text = "操作说明：（1）“按照模板重新生成卷内目录”可以根据模板重新生成卷内目录。\r\n" +
                "（2）“一键打印系统文书”功能可以一次性批量打印已通过本系统制作的文书。\r\n" +
                "（3）“查看案件编辑日志”，可以查看所有人对案件信息变更的过程。\r\n" +
                "（4）“查看文书”用于查看具体文书详细信息。";
            this.dgvList.AutoGenerateColumns = false;
            // Binding happens before Clear and Merge, so the grid follows the view as the table is
            // refilled instead of needing a rebind.
            this.dgvList.DataSource = EnforceInfo._enforcement.卷内目录.DefaultView;
            EnforceInfo._enforcement.卷内目录.Clear();
            EnforceInfo._enforcement.卷内目录.Merge(EnforceInfo._BnsEnforcement.Load099ByID(this.iEnforcement));
            // Every reordering in this control works by changing 序号 and relying on this sort to
            // move the grid row.
            EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";
            // With no saved entries, the template rows are added as new, unsaved rows, so
            // GetChanges reports them and the user must save before printing.
            if (EnforceInfo._enforcement.卷内目录.Count == 0)
            {
                AutoCalc();
            }

            //显示归档日期
            EnforceInfo._enforcement.卷宗封面.Clear();
            EnforceInfo._enforcement.卷宗封面.Merge(EnforceInfo._BnsEnforcement.Load090ByID(this.iEnforcement));
            if (EnforceInfo._enforcement.卷宗封面.Count > 0)
            {
                // Only the first cover row is used; its 立卷时间 becomes the archive date shown under
                // the grid.
                this.lbl日期.Text = string.Format("归档日期：{0}——取自卷宗封面的归档日期（立卷日期）。", EnforceInfo._enforcement.卷宗封面[0].立卷时间.ToString("yyyy年MM月dd日"));
            }
            else
            {
                this.lbl日期.Text = "尚未制作卷宗封面，归档日期暂无。";
            }
        }

        /// <summary>
        /// Template mode hides the case toolbar, because batch making and printing need a real case
        /// ID.
        /// </summary>
        public override void InitTemplateControls()
        {
            toolStrip卷内目录.Visible = false;
        }

        /// <summary>
        /// Loads the template for one 案由 into a fresh table that is not tied to any case, so edits
        /// never touch the shared case data.
        /// </summary>
        public override void ShowTemplateData(int iCaseReason)
        {
            try
            {
                lblMessage.Text = "操作说明：（1）对于本系统制作的文书，请务必从列表中选择并“添加系统文书”按钮！\r\n" +
                    "（2）对于非本系统制作的文书，请使用“添加自定义文书”按钮来添加。\r\n" +
                    "（3）选中目录中的某一项，点击“上移”、“下移”即可改变位置，点击“删除”按钮可以删除当前选中项。\r\n" +
                    "（4）卷内目录信息及顺序调整后，点“重算页码”按钮可自动重算页码。\r\n" +
                    "（5）对卷内目录做了增、删、改、重算页码等操作之后，别忘了点击最上方的“保存”按钮使数据存盘。";

                // NAME holds the enum's integer value and TEXT its name; btnAdd reads the integer
                // back through SelectedValue and uses it as both 卷内目录ID and 文书ID.
                DataTable dt = new DataTable();
                dt.Columns.Add("NAME");
                dt.Columns.Add("TEXT");
                foreach (执法文书类型 wsType in Enum.GetValues(typeof(执法文书类型)))
                {
                    dt.Rows.Add((int)wsType, wsType.ToString());
                }

                this.cbb文书名称.ComboBox.DisplayMember = "TEXT";
                this.cbb文书名称.ComboBox.ValueMember = "NAME";
                this.cbb文书名称.ComboBox.DataSource = dt;

                Enforcement.卷内目录DataTable dtTpl = new Enforcement.卷内目录DataTable();
                this.dgvList.AutoGenerateColumns = false;
                this.dgvList.DataSource = dtTpl;
                // Sorting by 序号 here is what lets btnUp and btnDown reorder rows by swapping
                // numbers.
                dtTpl.DefaultView.Sort = "序号";

                // The same case reason, document ID and key are used by SaveTemplateData and
                // AutoCalc, so all three read and write one stored template.
                string txt = SysConfigInfo.GetTemplateText(iCaseReason, (int)执法文书系统文书ID.卷内目录目录, "卷内目录");
                TextReader sr = new StringReader(txt);
                // Any failure, including template text that is empty or not valid XML, is
                // swallowed by the empty catch, leaving whatever rows were read so far.
                dtTpl.ReadXml(sr);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends only the changed rows to the business layer, so unchanged rows are not rewritten.
        /// </summary>
        public override void SaveData()
        {
            try
            {
                // Commits a cell still being edited, otherwise its value would be missing from
                // GetChanges.
                this.dgvList.EndEdit();
                Enforcement.卷内目录DataTable dt = (Enforcement.卷内目录DataTable)EnforceInfo._enforcement.卷内目录.GetChanges();
                if (dt == null)
                {
                    MessageBox.Show("没有改动卷内目录，无需保存！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Save099 signals success only with the exact string "OK"; any other string is
                // shown to the user as the error text.
                string info = EnforceInfo._BnsEnforcement.Save099(dt);
                if (info != "OK")
                {
                    // On failure all unsaved edits, additions and deletions are reverted in memory
                    // to the last accepted state, so the grid again matches what was loaded or
                    // last saved.
                    EnforceInfo._enforcement.卷内目录.RejectChanges();
                    MessageBox.Show("保存失败！错误信息为：【" + info + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Accepting marks the rows unchanged, so the next GetChanges returns null and
                    // PrintOnBlankPaper's pending-change check passes.
                    EnforceInfo._enforcement.卷内目录.AcceptChanges();
                    MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败！错误信息为：【" + ex.Message + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void GetControlsData()
        {
        }

        /// <summary>
        /// Serializes whatever table the grid is bound to, which in template mode is the detached
        /// table built in ShowTemplateData.
        /// </summary>
        public override void SaveTemplateData(int iCaseReason)
        {
            try
            {

                TextWriter tw = new StringWriter();
                Enforcement.卷内目录DataTable dt = (Enforcement.卷内目录DataTable)dgvList.DataSource;
                dt.WriteXml(tw);
                tw.Flush();
                // The XML written here is read back by ShowTemplateData and by AutoCalc when a
                // case has no entries.
                SysConfigInfo.SetTemplateText(iCaseReason, (int)执法文书系统文书ID.卷内目录目录, "卷内目录", tw.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("范文保存失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After one confirmation, each system document in the list is printed directly without
        /// preview by creating its own control and calling its PrintOnBlankPaper.
        /// </summary>
        private void btnBatchPrint_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("请您确认是否直接打印所选文书？如果点“是”，所选文书会直接打印到纸上，不会显示预览界面；如果点“否”，则取消本次打印操作。", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
                return;
            foreach (Enforcement.卷内目录Row row in EnforceInfo._enforcement.卷内目录.Select())
            {
                if (row.文书ID == 0)				//如果不是系统文书，则跳过去！
                    continue;

                // Matches a template whose class name starts with Enforce.Uc and ends in the 文书ID
                // padded to three digits; for example 文书ID 5 gives the pattern '%005'.
                DataRow[] ws = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + SysConfigInfo._fileformat.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + row.文书ID.ToString().PadLeft(3, '0') + "'");

                if (ws.Length == 0)
                {
                    // When the configured file format has no such template, the general format is
                    // tried next.
                    ws = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + 执法文书系统文书格式.通用.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + row.文书ID.ToString().PadLeft(3, '0') + "'");
                }

                if (ws.Length == 0)
                {
                    // This exception is not caught here, so one missing template stops the loop
                    // and leaves later documents unprinted.
                    throw new Exception("查找文书模板出错：没有找到" + row.材料名称);
                }

                string uc = ws[0]["文书类名"].ToString();
                // Type.GetType by name only is used just to locate the assembly; the instance
                // itself is created from that assembly by the same full name.
                Type type = Type.GetType(uc);
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetAssembly(type);
                BaseUserControl control = (BaseUserControl)asm.CreateInstance(uc);
                // The case ID must be set before printing, since the created control loads its own
                // data for this case.
                control.iEnforcement = this.iEnforcement;

                control.PrintOnBlankPaper();
            }
        }

        /// <summary>
        /// Printing needs saved, non-empty data: pending edits block it so the paper matches the
        /// database, and an empty list leaves nothing to print.
        /// </summary>
        public override void PrintOnBlankPaper()
        {
            #region 检查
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
            #endregion

            // The layout is chosen by the configured document format; one format uses a separate
            // workbook with different columns and no footer.
            if (SysConfigInfo._fileformat == 执法文书系统文书格式.用户定义文书格式_17)
                PrintGxq();
            else
                PrintJtb();
        }

        private void PrintJtb()
        {
            // Falls back to today's date when the case has no cover record.
            DateTime dtArchive = DateTime.Now;		//归档日期！
            EnforceInfo._enforcement.卷宗封面.Clear();
            EnforceInfo._enforcement.卷宗封面.Merge(EnforceInfo._BnsEnforcement.Load090ByID(this.iEnforcement));
            if (EnforceInfo._enforcement.卷宗封面.Count > 0)
            {
                dtArchive = EnforceInfo._enforcement.卷宗封面[0].立卷时间;
            }

            // The Excel template is expected in a 模板 folder next to the executable.
            string fileName = System.Windows.Forms.Application.StartupPath + "\\模板\\099_卷内目录.xlsx";
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();   // 创建EXCEL进程
            try
            {
                // Excel runs hidden with alerts off so no prompts appear and block the print.
                excel.Visible = false;
                excel.AlertBeforeOverwriting = false;
                excel.DisplayAlerts = false;
                Microsoft.Office.Interop.Excel.Workbook theWorkbook = excel.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)theWorkbook.Worksheets[1];

                int i = 0;
                EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";
                foreach (DataRowView drView in EnforceInfo._enforcement.卷内目录.DefaultView)
                {
                    Enforcement.卷内目录Row row = (Enforcement.卷内目录Row)drView.Row;
                    // Entries start on sheet row 4 and the template has room for 18 of them (rows
                    // 4 to 21); from the 19th entry on, a bordered row is inserted at row i+4 so
                    // the footer is pushed down.
                    if (i > 17)			//18行以后必须增加新行
                    {
                        ((Microsoft.Office.Interop.Excel.Range)ws.Rows[i + 4, Type.Missing]).EntireRow.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
                        Microsoft.Office.Interop.Excel.Range target = (Microsoft.Office.Interop.Excel.Range)ws.Rows[i + 4, Type.Missing];
                        target.Borders.LineStyle = 1;
                    }
                    ws.Cells[i + 4, "A"] = row.序号;
                    ws.Cells[i + 4, "B"] = row.材料名称;
                    ws.Cells[i + 4, "C"] = row.份数;
                    ws.Cells[i + 4, "D"] = row.页码范围;
                    ws.Cells[i + 4, "E"] = row.备注;

                    i++;
                }
                // Example: 10 entries leave i at 10, so the footer stays on row 22; 20 entries
                // leave i at 20, entries fill rows 4 to 23, and the footer moves to row 24.
                if (i <= 17)			//底部的签名保持在22行
                    i = 22;
                else 
                    i += 4;

                // The total page count is the sum of 份数 over the table, matching how btnReCalc
                // counts pages.
                ws.Cells[i, "A"] = string.Format(" 卷内共有 {0} 页", EnforceInfo._enforcement.卷内目录.Compute("SUM(份数)", ""));
                ws.Cells[i, "C"] = string.Format("归档时间：       {0}年{1}月{2}日", dtArchive.Year, dtArchive.Month, dtArchive.Day);

                object pOut = Type.Missing;
                // An empty default-printer setting leaves ActivePrinter missing, so Excel's
                // current printer is used.
                if (SysConfigApp.Properties.Settings.Default.DefaultPrinter != "")
                    pOut = SysConfigApp.Properties.Settings.Default.DefaultPrinter;
                // The fourth argument, Preview, is false, so the sheet goes straight to the
                // printer.
                ws.PrintOut(Type.Missing, Type.Missing, Type.Missing, false, pOut, Type.Missing, Type.Missing, Type.Missing);

            }
            catch (Exception ex)
            {
                MessageBox.Show("文书打印过程发生错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                // Runs whether or not printing failed, so the hidden Excel instance is told to
                // close its workbooks and quit.
                excel.Visible = false;
                excel.Workbooks.Close();
                excel.Quit();
            }
        }

        /// <summary>
        /// Same Interop flow as PrintJtb but with a workbook of four columns (no 份数), room for 19
        /// entries, no footer, and no archive date.
        /// </summary>
        private void PrintGxq()			//广西卷内目录文书!
        {
            string fileName = System.Windows.Forms.Application.StartupPath + "\\模板\\099_卷内目录_广西.xlsx";
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();   // 创建EXCEL进程
            try
            {
                excel.Visible = false;
                excel.AlertBeforeOverwriting = false;
                excel.DisplayAlerts = false;
                Microsoft.Office.Interop.Excel.Workbook theWorkbook = excel.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)theWorkbook.Worksheets[1];

                int i = 0;
                EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";
                foreach (DataRowView drView in EnforceInfo._enforcement.卷内目录.DefaultView)
                {
                    Enforcement.卷内目录Row row = (Enforcement.卷内目录Row)drView.Row;
                    // Rows 4 to 22 hold the first 19 entries; the 20th entry onward gets an
                    // inserted bordered row at i+4.
                    if (i > 18)			//19行以后必须增加新行
                    {
                        ((Microsoft.Office.Interop.Excel.Range)ws.Rows[i + 4, Type.Missing]).EntireRow.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
                        Microsoft.Office.Interop.Excel.Range target = (Microsoft.Office.Interop.Excel.Range)ws.Rows[i + 4, Type.Missing];
                        target.Borders.LineStyle = 1;
                    }
                    ws.Cells[i + 4, "A"] = row.序号;
                    ws.Cells[i + 4, "B"] = row.材料名称;
                    ws.Cells[i + 4, "C"] = row.页码范围;
                    ws.Cells[i + 4, "D"] = row.备注;

                    i++;
                }
                object pOut = Type.Missing;
                if (SysConfigApp.Properties.Settings.Default.DefaultPrinter != "")
                    pOut = SysConfigApp.Properties.Settings.Default.DefaultPrinter;
                ws.PrintOut(Type.Missing, Type.Missing, Type.Missing, false, pOut, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (Exception ex)
            {
                MessageBox.Show("文书打印过程发生错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                excel.Visible = false;
                excel.Workbooks.Close();
                excel.Quit();
            }
        }

        /// <summary>
        /// Template mode only: adds the selected system document at the end of the list.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.cbb文书名称.SelectedIndex < 0)
                return;

            Enforcement.卷内目录DataTable dt = (Enforcement.卷内目录DataTable)this.dgvList.DataSource;
            // The enum value doubles as the row key, so each system document type can appear at
            // most once; a second add of the same type does nothing.
            if (dt.FindBy卷内目录ID(Convert.ToInt32(this.cbb文书名称.ComboBox.SelectedValue)) != null)
                return;
            Enforcement.卷内目录Row row = dt.New卷内目录Row();
            row.卷内目录ID = Convert.ToInt32(cbb文书名称.ComboBox.SelectedValue);
            row.案件ID = 0;
            row.文书ID = Convert.ToInt32(cbb文书名称.ComboBox.SelectedValue);
            row.对象ID = 0;
            // Count+1 puts the new row after the existing ones in the 序号 sort; btnReCalc can
            // renumber later.
            row.序号 = (byte)(dt.Count + 1);
            row.文号 = "";
            row.责任人 = "";
            row.材料名称 = cbb文书名称.Text;
            row.日期 = DateTime.Now;
            row.份数 = 1;
            row.页码范围 = "";
            row.备注 = "";
            dt.Add卷内目录Row(row);
        }

        /// <summary>
        /// Template mode only: adds a blank custom entry, marked by 文书ID 0, which batch making,
        /// batch printing and viewing skip.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            Enforcement.卷内目录DataTable dt = (Enforcement.卷内目录DataTable)this.dgvList.DataSource;
            Enforcement.卷内目录Row row = dt.New卷内目录Row();
            row.案件ID = 0;
            row.文书ID = 0;
            row.对象ID = 0;
            row.序号 = (byte)(dt.Count + 1);
            row.文号 = "";
            row.责任人 = "";
            row.材料名称 = "";
            row.日期 = DateTime.Now;
            row.份数 = 1;
            row.页码范围 = "";
            row.备注 = "";
            dt.Add卷内目录Row(row);
        }

        /// <summary>
        /// Opens the selected system document in its own form, subject to the user's function
        /// rights.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.SelectedRows.Count == 0)
                {
                    MessageBox.Show("请先从目录中选择要查看的文书。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Reads the hidden 文书ID column; 0 marks an entry typed in by hand, which has no
                // document form.
                int iEnforcementDocID = Convert.ToInt32(dgvList.SelectedRows[0].Cells["文书ID"].Value);
                if (iEnforcementDocID == 0)
                {
                    MessageBox.Show("非系统定义文书，无法查看文书内容。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The first 功能 row for this 文书ID supplies both the function ID checked for rights
                // and the window title.
                DataRow[] fs = SysConfigInfo._sysdb.功能.Select("文书ID = " + iEnforcementDocID.ToString());
                if (fs.Length == 0)
                {
                    MessageBox.Show(string.Format("所选文书【ID = {0}】没有找到对应系统功能。", iEnforcementDocID), "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                int functionID = Convert.ToInt32(fs[0]["功能ID"]);
                if (!SysConfigInfo.IsHaveFuncRight(functionID))
                    return;

                FrmInstruments form = new FrmInstruments();
                form.EnforcementID = this.iEnforcement;
                form.Text = fs[0]["显示文本"].ToString();
                form.FunctionID = functionID;
                // Step buttons are hidden and ShowDialog blocks, so only this one document is
                // shown and control returns here when it closes.
                form.ShowStepButtons = false;
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the selected row up by swapping its 序号 with the row shown above it; the 序号 sort
        /// then reorders the grid.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要上移的文书！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DataGridViewRow selectedRow = dgvList.SelectedRows[0];
            DataRowView drView = (DataRowView)selectedRow.DataBoundItem;
            Enforcement.卷内目录Row row = (Enforcement.卷内目录Row)drView.Row;
            byte orgValue1 = row.序号;
            // The top row has nothing above it, so the click does nothing.
            if (selectedRow.Index == 0)
                return;
            DataGridViewRow preRow = dgvList.Rows[selectedRow.Index - 1];
            DataRowView preDrView = (DataRowView)preRow.DataBoundItem;
            Enforcement.卷内目录Row preRow2 = (Enforcement.卷内目录Row)preDrView.Row;
            byte orgValue2 = preRow2.序号;
            row.序号 = orgValue2;
            preRow2.序号 = orgValue1;
            ((Enforcement.卷内目录DataTable)this.dgvList.DataSource).AcceptChanges();

        }

        /// <summary>
        /// Mirror of btnUp: swaps 序号 with the row shown below; the last row cannot move down.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要下移的文书！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DataGridViewRow selectedRow = dgvList.SelectedRows[0];
            DataRowView drView = (DataRowView)selectedRow.DataBoundItem;
            Enforcement.卷内目录Row row = (Enforcement.卷内目录Row)drView.Row;
            byte orgValue1 = row.序号;
            if (selectedRow.Index == dgvList.Rows.Count - 1)
                return;
            DataGridViewRow nextRow = dgvList.Rows[selectedRow.Index + 1];
            DataRowView nextDrView = (DataRowView)nextRow.DataBoundItem;
            Enforcement.卷内目录Row nextRow2 = (Enforcement.卷内目录Row)nextDrView.Row;
            byte orgValue2 = nextRow2.序号;
            row.序号 = orgValue2;
            nextRow2.序号 = orgValue1;
            ((Enforcement.卷内目录DataTable)this.dgvList.DataSource).AcceptChanges();
        }

        /// <summary>
        /// Marks the bound row deleted so it leaves the view; in case mode the deletion reaches the
        /// database only through SaveData.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要删除的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DataRowView drView = (DataRowView)dgvList.SelectedRows[0].DataBoundItem;
            drView.Row.Delete();
        }

        /// <summary>
        /// Renumbers 序号 from 1 in display order and derives each page range from running page
        /// counts, e.g. 份数 3, 1, 2 give "1—3", "4", "5—6".
        /// </summary>
        private void btnReCalc_Click(object sender, EventArgs e)
        {
            int page = 1;
            byte no = 1;
            Enforcement.卷内目录DataTable dt;
            // The grid is bound to a DataView in case mode and to a DataTable in template mode, so
            // both shapes are handled.
            DataView view = this.dgvList.DataSource as DataView;
            if (view != null)
                dt = (Enforcement.卷内目录DataTable)view.Table;
            else
                dt = (Enforcement.卷内目录DataTable)this.dgvList.DataSource;
            // DefaultView is sorted by 序号, so numbering follows the order the user arranged.
            foreach (DataRowView drView in dt.DefaultView)
            {
                Enforcement.卷内目录Row row = (Enforcement.卷内目录Row)drView.Row;
                row.序号 = no;
                row.页码范围 = row.份数 > 1 ? string.Format("{0}—{1}", page, page + row.份数-1) : page.ToString();
                no++;
                page += row.份数;
            }
        }

        /// <summary>
        /// Shows the edit log of the 案件 table for this case only.
        /// </summary>
        private void btnViewLogs_Click(object sender, EventArgs e)
        {
            SysConfigApp.FrmLogs fLogs = new SysConfigApp.FrmLogs();
            fLogs.TableName = "案件";
            fLogs.ID = this.iEnforcement;
            fLogs.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the list for this case from the template of the case's 案由 after confirmation.
        /// </summary>
        private void btnAutoCalc_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("请您确认是否要重新生成卷内目录？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
                return;
            // Without a template for the case's 案由 the saved entries are kept. Otherwise they are
            // deleted from the database at once. The rebuilt list exists only in memory until
            // SaveData runs. If it is never saved, ShowData finds no entries next time and
            // rebuilds from the template again.
            if (SysConfigInfo.GetTemplateText(EnforceInfo._enforcement.案件.FindBy案件ID(this.iEnforcement).案由ID, (int)执法文书系统文书ID.卷内目录目录, "卷内目录") == "")
            {
                MessageBox.Show("请先到范文管理里面设置“卷内目录”的范文！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The database rows are deleted and the table is cleared before AutoCalc, so the
            // template rows are not appended after old entries.
            EnforceInfo._BnsEnforcement.Delete099ByEnfID(this.iEnforcement);
            EnforceInfo._enforcement.卷内目录.Clear();
            AutoCalc();
            MessageBox.Show("已重新生成卷内目录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Copies every template row into the shared case table as a new row owned by this case;
        /// the caller must have cleared the table if a fresh list is wanted.
        /// </summary>
        private void AutoCalc()
        {
            Enforcement.案件Row row = EnforceInfo._enforcement.案件.FindBy案件ID(this.iEnforcement);
            string txt = SysConfigInfo.GetTemplateText(row.案由ID, (int)执法文书系统文书ID.卷内目录目录, "卷内目录");
            TextReader sr = new StringReader(txt);
            Enforcement.卷内目录DataTable dtTpl = new Enforcement.卷内目录DataTable();
            try
            {
                // An unreadable template is treated like an empty one and falls through to the
                // message below.
                dtTpl.ReadXml(sr);
            }
            catch {  }
            if (dtTpl.Count == 0)
            {
                MessageBox.Show("请先到范文管理里面设置“卷内目录”的范文！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            foreach (Enforcement.卷内目录Row rowtemp in dtTpl)
            {
                Enforcement.卷内目录Row rowNew = EnforceInfo._enforcement.卷内目录.New卷内目录Row();
                // Each copied row gets a fresh key from the system counter for this table name, so
                // template keys never reach the case data.
                rowNew.卷内目录ID = SysConfigInfo._BnsSysConfig.GetCounter(EnforceInfo._enforcement.卷内目录.TableName);
                rowNew.案件ID = this.iEnforcement;
                rowNew.文书ID = rowtemp.文书ID;
                rowNew.对象ID = rowtemp.对象ID;
                rowNew.序号 = rowtemp.序号;
                rowNew.文号 = rowtemp.文号;
                rowNew.责任人 = rowtemp.责任人;
                rowNew.材料名称 = rowtemp.材料名称;
                rowNew.日期 = rowtemp.日期;
                rowNew.份数 = rowtemp.份数;
                rowNew.页码范围 = rowtemp.页码范围;
                rowNew.备注 = rowtemp.备注;
                EnforceInfo._enforcement.卷内目录.Add卷内目录Row(rowNew);
            }
        }

        /// <summary>
        /// After one confirmation, creates each listed system document's control and drives it
        /// through InitControls, ShowData and SaveData, the same load-then-save order the host
        /// uses.
        /// </summary>
        private void btnBatchMake_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("请您确认是否立即制作卷内目录中所包含的全部系统文书？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
                return;
            foreach (Enforcement.卷内目录Row row in EnforceInfo._enforcement.卷内目录.Select())
            {
                // Entries with 文书ID 0 have no control class to create.
                if (row.文书ID == 0)				//如果不是系统文书，则跳过去！
                    continue;
                DataRow[] ws = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + SysConfigInfo._fileformat.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + row.文书ID.ToString().PadLeft(3, '0') + "'");

                if (ws.Length == 0)
                {
                    ws = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + 执法文书系统文书格式.通用.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + row.文书ID.ToString().PadLeft(3, '0') + "'");
                }

                if (ws.Length == 0)
                {
                    // Uncaught, so a missing template stops the loop; documents already saved stay
                    // saved.
                    throw new Exception("查找文书模板出错：没有找到" + row.材料名称);
                }

                string uc = ws[0]["文书类名"].ToString();
                Type type = Type.GetType(uc);
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetAssembly(type);
                BaseUserControl control = (BaseUserControl)asm.CreateInstance(uc);
                // iEnforcement must be set before InitControls and ShowData, which load data for
                // this case.
                control.iEnforcement = this.iEnforcement;
                control.InitControls();
                control.ShowData();
                control.SaveData();
            }
        }


    }
}
