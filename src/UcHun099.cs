/*
 * Edits the case-file catalog (卷内目录) in two modes. In case mode, InitControls and ShowData bind
 * the grid to the shared 卷内目录 table in BLL.EnforceInfo._enforcement, load the case's stored rows
 * and, when none exist, build them from the template with AutoCalc; SaveData then sends only the
 * changed rows to Save099. In template mode, InitTemplateControls and ShowTemplateData bind the
 * grid to a standalone 卷内目录DataTable read from template XML, and SaveTemplateData writes it back.
 * Print fills an Excel workbook from the rows ordered by 序号. The batch buttons find each system
 * document's control class by name and create it by reflection to print it or make it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace Enforce
{
    /// <summary>
    /// 立卷——卷内目录
    /// </summary>
    public partial class UcHun099 : BaseUserControl
    {
        public UcHun099()
        {
            InitializeComponent();
        }

        #region 各种初始化代码
        public override void InitControls()
        {
            // Case mode hides the template-editing toolbar and the move buttons, so adding,
            // inserting and moving rows are only reachable in template mode, where the grid is
            // bound to a DataTable.
            toolStrip目录模板.Visible = false;
            btnUp.Visible = false;
            btnDown.Visible = false;
        }

        public override void ShowData()
        {
            lblMessage.Text = "操作说明：（1）“按照模板重新生成卷内目录”可以根据模板重新生成卷内目录。\r\n"
                            + "（2）“一键打印系统文书”功能可以一次性批量打印已通过本系统制作的文书。\r\n"
                            + "（3）“查看案件编辑日志”，可以查看所有人对案件信息变更的过程。\r\n"
                            + "（4）“查看文书”用于查看具体文书详细信息。";

            dgvList.AutoGenerateColumns = false;
            // The grid is bound to the shared table's DefaultView before the table is refilled;
            // Clear and Merge keep the same table object, so the binding follows the new rows.
            dgvList.DataSource = BLL.EnforceInfo._enforcement.卷内目录.DefaultView;

            //读取现有
            BLL.EnforceInfo._enforcement.卷内目录.Clear();
            BLL.EnforceInfo._enforcement.卷内目录.Merge(BLL.EnforceInfo._BnsEnforcement.Load099ByID(iEnforcement));
            // Sorting the view by 序号 makes the grid order, Print and btnReCalc_Click follow the
            // stored sequence numbers.
            BLL.EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";

            //如果是第一次打开，则重新计算
            if (BLL.EnforceInfo._enforcement.卷内目录.Count == 0)
            {
                // A case with no stored catalog gets rows built from its template. They exist only
                // in memory, as added rows, until SaveData stores them.
                AutoCalc();
            }
        }

        public override void InitTemplateControls()
        {
            // Template mode hides the case toolbar, whose buttons work on the shared case table.
            toolStrip卷内目录.Visible = false;
        }

        public override void ShowTemplateData(int iCaseReason)
        {
            try
            {
                // Any exception in this method is caught and dropped, so a failure leaves the
                // combo box or the grid partly filled and shows no message.
                lblMessage.Text = "操作说明：（1）对于本系统制作的文书，请务必从列表中选择并“添加系统文书”按钮！\r\n"
                                + "（2）对于非本系统制作的文书，请使用“添加自定义文书”按钮来添加。\r\n"
                                + "（3）选中目录中的某一项，点击“上移”、“下移”即可改变位置，点击“删除”按钮可以删除当前选中项。\r\n"
                                + "（4）卷内目录信息及顺序调整后，点“重算页码”按钮可自动重算页码。\r\n"
                                + "（5）对卷内目录做了增、删、改、重算页码等操作之后，别忘了点击最上方的“保存”按钮使数据存盘。";

                //初始化下拉菜单
                DataTable dt = new DataTable();
                dt.Columns.Add("NAME");
                dt.Columns.Add("TEXT");

                foreach (BLL.执法文书类型 item in Enum.GetValues(typeof(BLL.执法文书类型)))
                {
                    // NAME holds the enum's integer value and TEXT its name; btnAdd_Click uses the
                    // selected NAME as both 卷内目录ID and 文书ID of the new row.
                    dt.Rows.Add((int)item, item.ToString());
                }

                cbb文书名称.ComboBox.DisplayMember = "TEXT";
                cbb文书名称.ComboBox.ValueMember = "NAME";
                cbb文书名称.ComboBox.DataSource = dt;

                //要读取卷内目录模板
                BLL.EnfService.Enforcement.卷内目录DataTable dtCatalog = new BLL.EnfService.Enforcement.卷内目录DataTable();
                dgvList.AutoGenerateColumns = false;
                // Template mode binds the DataTable itself rather than a view; btnAdd_Click,
                // btnInsert_Click, the move buttons and SaveTemplateData cast DataSource back to
                // this type.
                dgvList.DataSource = dtCatalog;
                dtCatalog.DefaultView.Sort = "序号";

                // The template is stored as DataSet XML keyed by case reason, system document ID
                // and name; SaveTemplateData writes the same key.
                String strT = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书系统文书ID.卷内目录目录, "卷内目录");
                TextReader readerT = new StringReader(strT);
                dtCatalog.ReadXml(readerT);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存文书内容，调用各子类的SaveData()方法
        /// </summary>
        public override void SaveData()
        {
            try
            {
                // EndEdit commits a cell still being edited into its row; otherwise GetChanges
                // would miss that edit.
                dgvList.EndEdit();
                // GetChanges returns only added, modified and deleted rows, or null when nothing
                // changed, so a save sends just the difference.
                BLL.EnfService.Enforcement.卷内目录DataTable dts = (BLL.EnfService.Enforcement.卷内目录DataTable )BLL.EnforceInfo._enforcement.卷内目录.GetChanges();
                if (dts == null)
                {
                    MessageBox.Show("没有改动卷内目录，无需保存！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                String ret = BLL.EnforceInfo._BnsEnforcement.Save099(dts);
                if (ret != "OK")
                {
                    // On any result other than "OK", RejectChanges reverts every local edit to the
                    // last accepted state, so the grid again matches what was loaded.
                    BLL.EnforceInfo._enforcement.卷内目录.RejectChanges();
                    MessageBox.Show("保存失败！错误信息为：【" + ret + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // AcceptChanges marks the saved rows unchanged, so the next GetChanges returns
                // null and PrintOnBlankPaper allows printing.
                BLL.EnforceInfo._enforcement.卷内目录.AcceptChanges();
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                MessageBox.Show("保存失败！错误信息为：【" + err.Message + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void GetControlsData()
        {
        }

        /// <summary>
        /// 保存模板
        /// </summary>
        /// <param name="iCaseReason"></param>
        public override void SaveTemplateData(int iCaseReason)
        {
            try
            {
                TextWriter textWriter = new StringWriter();

                // Valid only in template mode, where DataSource is the DataTable; in case mode it
                // is a DataView.
                BLL.EnfService.Enforcement.卷内目录DataTable dt = (BLL.EnfService.Enforcement.卷内目录DataTable)dgvList.DataSource;

                // WriteXml produces the XML that ShowTemplateData and AutoCalc read back with
                // ReadXml.
                dt.WriteXml(textWriter);
                textWriter.Flush();

                BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书系统文书ID.卷内目录目录, "卷内目录", textWriter.ToString());
            }
            catch (Exception err)
            {
                MessageBox.Show("范文保存失败！" + err.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 打印
        private void btnBatchPrint_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("请您确认是否直接打印所选文书？"
                                    + "如果点“是”，所选文书会直接打印到纸上，不会显示预览界面；如果点“否”，则取消本次打印操作。", "请确认"
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
                return;

            foreach (BLL.EnfService.Enforcement.卷内目录Row row in BLL.EnforceInfo._enforcement.卷内目录.Select())
            {
                // A 文书ID of 0 marks a custom entry added through btnInsert_Click, which has no
                // system document to print.
                if (row.文书ID == 0)
                    continue;

                //查找模板类名，后3位固定为系统文书ID
                DataRow[] rows = BLL.SysConfigInfo._sysdb.文书模板.Select(
                    "文书格式='" + BLL.SysConfigInfo._fileformat.ToString() + @"' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + row.文书ID.ToString().PadLeft(3, '0') + "'");
                if (rows.Length == 0)
                {
                    // When the configured format has no matching class, the handwritten paper
                    // format is tried next.
                    rows = BLL.SysConfigInfo._sysdb.文书模板.Select(
                    "文书格式='" + BLL.执法文书系统文书格式.文书纸质手工书写.ToString() + @"' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + row.文书ID.ToString().PadLeft(3, '0') + "'");
                }
                if (rows.Length == 0)
                {
                    // This exception is not caught here, so it stops the loop; documents already
                    // printed stay printed.
                    throw new Exception("查找文书模板出错：没有找到" + row.材料名称);
                }

                String strClassName = rows[0]["文书类名"].ToString();

                // Type.GetType with a bare name resolves only types that the runtime can find
                // without an assembly name; the control is then created from that type's assembly.
                Type dynType = Type.GetType(strClassName);
                Assembly dynAssembly = Assembly.GetAssembly(dynType);
                BaseUserControl ucTemp = (BaseUserControl)dynAssembly.CreateInstance(strClassName);
                ucTemp.iEnforcement = iEnforcement;

                // The new control is given only the case ID before printing; its own
                // PrintOnBlankPaper is responsible for loading its data.
                ucTemp.PrintOnBlankPaper();
            }
        }

        /// <summary>
        /// 先检查数据
        /// </summary>
        public override void PrintOnBlankPaper()
        {
            // Printing refuses while the table has unsaved changes, so the printed catalog always
            // matches what is stored.
            if (BLL.EnforceInfo._enforcement.卷内目录.GetChanges() != null)
            {
                MessageBox.Show("请先保存再打印！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (BLL.EnforceInfo._enforcement.卷内目录.Count == 0)
            {
                MessageBox.Show("没有要打印的内容！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Print(); 
            }
        }

        private void Print()
        {
            //先查找封面上的立卷时间
            DateTime dt = DateTime.Now;
            BLL.EnforceInfo._enforcement.卷宗封面.Clear();
            // The cover table is reloaded from storage, and 立卷时间 replaces the current time only
            // when a cover row exists.
            BLL.EnforceInfo._enforcement.卷宗封面.Merge(BLL.EnforceInfo._BnsEnforcement.Load090ByID(iEnforcement));
            if (BLL.EnforceInfo._enforcement.卷宗封面.Count > 0)
            {
                dt = BLL.EnforceInfo._enforcement.卷宗封面[0].立卷时间;
            }

            String strFileName = Application.StartupPath + @"\模板\099_卷内目录_湖南省.xlsx";
            //27.创建Excel进程实例
            Excel.Application xlsApp = new Excel.Application();
            try
            {
                // With Excel hidden and alerts off, no dialog can block the automation while the
                // workbook is filled and printed.
                xlsApp.Visible = false;
                xlsApp.AlertBeforeOverwriting = false;
                xlsApp.DisplayAlerts = false;

                Excel.Workbook xlsBook = xlsApp.Workbooks.Open(strFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                    , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                    , Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // Excel collections are 1-based, so index 1 is the first worksheet.
                Excel.Worksheet xlsSheet = (Excel.Worksheet)xlsBook.Worksheets[1];

                int row = 0;
                BLL.EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";
                foreach (DataRowView drv in BLL.EnforceInfo._enforcement.卷内目录.DefaultView)
                {
                    BLL.EnfService.Enforcement.卷内目录Row catalog = (BLL.EnfService.Enforcement.卷内目录Row)drv.Row;

                    // Entry n goes to sheet row n+4. The first 19 entries (n = 0–18) fill the
                    // template's rows 4–22; from the 20th on, a row is inserted at n+4, shifting
                    // the rows below down, and given continuous borders. Example: 25 entries
                    // insert 6 rows and occupy rows 4–28.
                    if (row > 18)
                    {
                        Excel.Range range = (Excel.Range)xlsSheet.Rows[row + 4];
                        range.EntireRow.Insert(Excel.XlInsertShiftDirection.xlShiftDown, System.Type.Missing);

                        Excel.Range insertedRange = (Excel.Range)xlsSheet.Rows[row + 4];
                        insertedRange.Borders.LineStyle = 1;
                    }

                    xlsSheet.Cells[row + 4, "A"] = catalog.序号;
                    xlsSheet.Cells[row + 4, "B"] = catalog.材料名称;
                    xlsSheet.Cells[row + 4, "C"] = catalog.文号;
                    xlsSheet.Cells[row + 4, "D"] = catalog.日期.ToString("yyyy-MM-dd");
                    xlsSheet.Cells[row + 4, "E"] = catalog.页码范围;
                    xlsSheet.Cells[row + 4, "F"] = catalog.备注;
                    row++;
                }

                object oPrinter = System.Type.Missing;
                // An empty printer setting leaves Type.Missing, so Excel prints to its own default
                // printer.
                if (SysConfigApp.Properties.Settings.Default.DefaultPrinter != "")
                    oPrinter = SysConfigApp.Properties.Settings.Default.DefaultPrinter;

                // The fourth argument, Preview, is false, so the sheet goes straight to the
                // printer.
                xlsSheet.PrintOut(Type.Missing, Type.Missing, Type.Missing, false, oPrinter, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (Exception err)
            {
                MessageBox.Show("文书打印过程发生错误：" + err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                xlsApp.Visible = false;
                // Because DisplayAlerts is off, the workbook closes without any save prompt, and
                // Quit ends the Excel instance even after an error.
                xlsApp.Workbooks.Close();
                xlsApp.Quit();
            }
        }
        #endregion

        #region 列表处理
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cbb文书名称.SelectedIndex < 0)
                return;

            BLL.EnfService.Enforcement.卷内目录DataTable dt = (BLL.EnfService.Enforcement.卷内目录DataTable)dgvList.DataSource;

            // Returns if a row already uses the selected type value as its 卷内目录ID, so each system
            // document type is added at most once.
            if (dt.FindBy卷内目录ID(Convert.ToInt32(cbb文书名称.ComboBox.SelectedValue)) != null)
                return;

            BLL.EnfService.Enforcement.卷内目录Row newRow = dt.New卷内目录Row();

            //卷内目录ID，为了防止出现重复引用错误，就要保证此值是唯一的，比以前加1要好一点
            newRow.卷内目录ID = Convert.ToInt32(cbb文书名称.ComboBox.SelectedValue);
            newRow.案件ID = 0;
            newRow.文书ID = Convert.ToInt32(cbb文书名称.ComboBox.SelectedValue);
            newRow.对象ID = 0;
            // The new row is numbered one past the current row count; btnReCalc_Click renumbers
            // all rows after changes.
            newRow.序号 = (byte)(dt.Count + 1);
            newRow.文号 = "";
            newRow.责任人 = "";
            newRow.材料名称 = cbb文书名称.Text;
            newRow.日期 = System.DateTime.Now;
            newRow.份数 = 1;
            newRow.页码范围 = "";
            newRow.备注 = "";

            dt.Add卷内目录Row(newRow);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            BLL.EnfService.Enforcement.卷内目录DataTable dt = (BLL.EnfService.Enforcement.卷内目录DataTable)dgvList.DataSource;

            BLL.EnfService.Enforcement.卷内目录Row newRow = dt.New卷内目录Row();
            // Custom entries get a negative ID from the key's AutoIncrement, which keeps them apart
            // from the positive type values used for system entries.
            newRow.案件ID = 0;
            // 文书ID 0 marks the row as custom, so btnView_Click, batch printing and batch making
            // all skip it.
            newRow.文书ID = 0;
            newRow.对象ID = 0;
            newRow.序号 = (byte)(dt.Count + 1);
            newRow.文号 = "";
            newRow.责任人 = "";
            newRow.材料名称 = "";
            newRow.日期 = System.DateTime.Now;
            newRow.份数 = 1;
            newRow.页码范围 = "";
            newRow.备注 = "";

            dt.Add卷内目录Row(newRow);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.SelectedRows.Count == 0)
                {
                    MessageBox.Show("请先从目录中选择要查看的文书。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The hidden 文书ID column carries the document ID; 0 means a custom entry.
                Int32 iEnforcementDocID =Convert.ToInt32(dgvList.SelectedRows[0].Cells["文书ID"].Value);
                if (iEnforcementDocID == 0)
                {
                    MessageBox.Show("非系统定义文书，无法查看文书内容。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The 功能 table maps a document ID to a function; its first match supplies the
                // function ID, the permission check and the window title.
                DataRow[] drs = BLL.SysConfigInfo._sysdb.功能.Select("文书ID = " + iEnforcementDocID.ToString());
                if (drs.Length == 0)
                {
                    MessageBox.Show(String.Format("所选文书【ID = {0}】没有找到对应系统功能。", iEnforcementDocID), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int iFunctionID = Convert.ToInt32(drs[0]["功能ID"]);

                if (!BLL.SysConfigInfo.IsHaveFuncRight(iFunctionID))
                    return;

                FrmInstruments frm = new FrmInstruments();
                frm.EnforcementID = iEnforcement;
                frm.Text = drs[0]["显示文本"].ToString();
                frm.FunctionID = iFunctionID;

                // The form is opened modally, only to view this document, without the step
                // buttons.
                frm.ShowStepButtons = false;

                frm.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要上移的文书！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataGridViewRow dgvr1 = dgvList.SelectedRows[0];
            DataRowView drv1 = (DataRowView)dgvr1.DataBoundItem;
            BLL.EnfService.Enforcement.卷内目录Row row1 = (BLL.EnfService.Enforcement.卷内目录Row)drv1.Row;

            //临时保存起来
            byte serial1 = row1.序号;

            // The first grid row has no row above it, so nothing moves.
            if (dgvr1.Index == 0)
                return;

            DataGridViewRow dgvr2 = dgvList.Rows[dgvr1.Index - 1];

            DataRowView drv2 = (DataRowView)dgvr2.DataBoundItem;
            BLL.EnfService.Enforcement.卷内目录Row row2 = (BLL.EnfService.Enforcement.卷内目录Row)drv2.Row;

            //上一行的序号
            byte serial2 = row2.序号;

            //把两行的序号交换
            row1.序号 = serial2;
            // Only the 序号 values are exchanged; the move becomes visible because the view is
            // sorted by 序号.
            row2.序号 = serial1;

            ((BLL.EnfService.Enforcement.卷内目录DataTable)dgvList.DataSource).AcceptChanges();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要下移的文书！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataGridViewRow dgvr1 = dgvList.SelectedRows[0];
            DataRowView drv1 = (DataRowView)dgvr1.DataBoundItem;
            BLL.EnfService.Enforcement.卷内目录Row row1 = (BLL.EnfService.Enforcement.卷内目录Row)drv1.Row;

            //临时保存起来
            byte serial1 = row1.序号;

            // The last grid row has no row below it, so nothing moves.
            if (dgvr1.Index == dgvList.Rows.Count - 1)
                return;

            DataGridViewRow dgvr2 = dgvList.Rows[dgvr1.Index + 1];

            DataRowView drv2 = (DataRowView)dgvr2.DataBoundItem;
            BLL.EnfService.Enforcement.卷内目录Row row2 = (BLL.EnfService.Enforcement.卷内目录Row)drv2.Row;

            //下一行的序号
            byte serial2 = row2.序号;

            //把两行的序号交换
            row1.序号 = serial2;
            row2.序号 = serial1;

            ((BLL.EnfService.Enforcement.卷内目录DataTable)dgvList.DataSource).AcceptChanges();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要删除的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataRowView drv = (DataRowView)dgvList.SelectedRows[0].DataBoundItem;
            // Deleting a loaded row only marks it Deleted, so GetChanges includes it and Save099
            // receives the deletion; a row added in this session is removed outright.
            drv.Row.Delete();
        }

        private void btnReCalc_Click(object sender, EventArgs e)
        {
            int pageFrom = 1;//要指定从第几页开始
            // In case mode DataSource is a DataView and its Table is used; in template mode it is
            // the table itself, so this handler serves both modes.
            BLL.EnfService.Enforcement.卷内目录DataTable dt = (BLL.EnfService.Enforcement.卷内目录DataTable)(dgvList.DataSource is DataView ? ((DataView)dgvList.DataSource).Table : dgvList.DataSource);
            Byte bySerial = 1;
            foreach (DataRowView drv1 in dt.DefaultView)
            {
                BLL.EnfService.Enforcement.卷内目录Row row1 = (BLL.EnfService.Enforcement.卷内目录Row)drv1.Row;

                row1.序号 = bySerial;

                // Pages run on from one row to the next. Example with 份数 3, 1, 2: the first row
                // gets "1—3" and pageFrom becomes 4, the second gets "4", the third "5—6".
                row1.页码范围 = row1.份数 > 1 ? string.Format("{0}—{1}", pageFrom, pageFrom + row1.份数 - 1) : pageFrom.ToString();

                bySerial += 1;
                // A row with 份数 0 gets the current page as its range and does not advance
                // pageFrom, so the next row starts on the same page.
                pageFrom += row1.份数;
            }
        }

        private void btnViewLogs_Click(object sender, EventArgs e)
        {
            // The log window is filtered to the 案件 table and this case's ID.
            SysConfigApp.FrmLogs frm = new SysConfigApp.FrmLogs();
            frm.TableName = "案件";
            frm.ID = iEnforcement;

            frm.ShowDialog();
        }

        private void btnAutoCalc_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("请您确认是否要重新生成卷内目录？", "请确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
                return;

            // The stored list is deleted before the new one is built, unless the case's 案由 has no
            // template. Rows made by AutoCalc are stored only on a later SaveData.
            if (BLL.SysConfigInfo.GetTemplateText(BLL.EnforceInfo._enforcement.案件.FindBy案件ID(iEnforcement).案由ID, (int)BLL.执法文书系统文书ID.卷内目录目录, "卷内目录") == "")
            {
                MessageBox.Show("请先到范文管理里面设置“卷内目录”的范文！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The stored rows are deleted at once, while the rebuilt list is stored only by a
            // later SaveData; the local Clear also discards any unsaved edits.
            BLL.EnforceInfo._BnsEnforcement.Delete099ByEnfID(iEnforcement);
            BLL.EnforceInfo._enforcement.卷内目录.Clear();

            AutoCalc();

            MessageBox.Show("已重新生成卷内目录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void AutoCalc()
        {
            //先读取一下当前案由，这样可以加载对应的模板
            BLL.EnfService.Enforcement.案件Row drCase = BLL.EnforceInfo._enforcement.案件.FindBy案件ID(iEnforcement);

            //要读取卷内目录模板
            String strT = BLL.SysConfigInfo.GetTemplateText(drCase.案由ID, (int)BLL.执法文书系统文书ID.卷内目录目录, "卷内目录");
            TextReader readerT = new StringReader(strT);
            BLL.EnfService.Enforcement.卷内目录DataTable dtCatalog = new BLL.EnfService.Enforcement.卷内目录DataTable();
            try
            {
                // A template that fails to parse leaves the table empty, which the count check
                // below reports like a missing template.
                dtCatalog.ReadXml(readerT);
            }
            catch { }
            if (dtCatalog.Count == 0)
            {
                MessageBox.Show("请先到范文管理里面设置“卷内目录”的范文！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Object[] objParams = new Object[] { iEnforcement };
            Type type = BLL.EnforceInfo._BnsEnforcement.GetType();
            foreach (BLL.EnfService.Enforcement.卷内目录Row tempRow in dtCatalog)
            {
                BLL.EnfService.Enforcement.卷内目录Row newRow = BLL.EnforceInfo._enforcement.卷内目录.New卷内目录Row();
                //卷内目录ID
                newRow.卷内目录ID = BLL.SysConfigInfo._BnsSysConfig.GetCounter(BLL.EnforceInfo._enforcement.卷内目录.TableName);
                newRow.案件ID = iEnforcement;

                newRow.文书ID = tempRow.文书ID;
                newRow.对象ID = tempRow.对象ID;
                newRow.序号 = tempRow.序号;
                newRow.文号 = tempRow.文号;
                newRow.责任人 = tempRow.责任人;
                newRow.材料名称 = tempRow.材料名称;
                newRow.日期 = tempRow.日期;
                newRow.份数 = tempRow.份数;
                newRow.页码范围 = tempRow.页码范围;
                newRow.备注 = tempRow.备注;

                // Only IDs from 1 up to one below the catalog's own system ID have per-document
                // loaders. For 文书ID 12 this calls LoadCatalog012ByID(iEnforcement) on
                // _BnsEnforcement by name, using objParams.
                if (tempRow.文书ID > 0 && tempRow.文书ID < (int)BLL.执法文书系统文书ID.卷内目录目录)
                {
                    //如果找到对应的目录信息，则使用它
                    BLL.EnfService.Enforcement.卷内目录DataTable dts = (BLL.EnfService.Enforcement.卷内目录DataTable)type.InvokeMember(
                                                                        "LoadCatalog" + tempRow.文书ID.ToString("000") + "ByID",
                                                                        BindingFlags.InvokeMethod, null, BLL.EnforceInfo._BnsEnforcement, objParams);
                    if (dts.Count > 0)
                    {
                        // When the case already has that document, its first row replaces the
                        // template's 文号, 责任人 and 日期; otherwise the template values stay.
                        newRow.文号 = dts[0].文号;
                        newRow.责任人 = dts[0].责任人;
                        newRow.日期 = dts[0].日期;
                    }
                }

                BLL.EnforceInfo._enforcement.卷内目录.Add卷内目录Row(newRow);
            }
        }

        #endregion

        private void btnBatchMake_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("请您确认是否立即制作卷内目录中所包含的全部系统文书？", "请确认",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes) return;

            foreach (BLL.EnfService.Enforcement.卷内目录Row row in BLL.EnforceInfo._enforcement.卷内目录.Select())
            {
                // Custom entries (文书ID 0) have no control class, so they are skipped.
                if (row.文书ID == 0)
                    continue;

                //查找模板类名，后3位固定为系统文书ID
                DataRow[] rows = BLL.SysConfigInfo._sysdb.文书模板.Select(
                    "文书格式='" + BLL.SysConfigInfo._fileformat.ToString() + @"' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + row.文书ID.ToString().PadLeft(3, '0') + "'");
                if (rows.Length == 0)
                {
                    rows = BLL.SysConfigInfo._sysdb.文书模板.Select(
                    "文书格式='" + BLL.执法文书系统文书格式.文书纸质手工书写.ToString() + @"' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + row.文书ID.ToString().PadLeft(3, '0') + "'");
                }
                if (rows.Length == 0)
                {
                    throw new Exception("查找文书模板出错：没有找到" + row.材料名称);
                }

                String strClassName = rows[0]["文书类名"].ToString();

                Type dynType = Type.GetType(strClassName);
                Assembly dynAssembly = Assembly.GetAssembly(dynType);
                BaseUserControl ucTemp = (BaseUserControl)dynAssembly.CreateInstance(strClassName);
                ucTemp.iEnforcement = iEnforcement;

                // Each control is run through its own case-mode sequence (init, load, save), so it
                // creates or refreshes its document for this case.
                ucTemp.InitControls();
                ucTemp.ShowData();
                ucTemp.SaveData();
            }
        }

    }
}
