/*
 * Loads the 卷内目录 rows of the current case into the shared EnforceInfo._enforcement dataset and
 * shows them in dgvList through a DefaultView sorted on 序号, so the 序号 column alone decides row
 * order on screen. Users add, delete and reorder rows, and ReCalcOrderAndPage rewrites 序号 and 页码范围
 * by walking that sorted view. SaveData then sends only the pending changes. PrintOnBlankPaper
 * fills an Excel template through interop and opens a print preview. The batch-print button
 * creates each listed document's own control by reflection and calls that control's
 * PrintOnBlankPaper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using BLL;
using SysConfigApp;



namespace Enforce
{
    public partial class UcXjq099 : BaseUserControl
    {
        public UcXjq099()
        {
            InitializeComponent();
        }

        public override void InitControls()
        {
        }

        /// <summary>
        /// Reloads both tables from the service and replaces the local contents, so any unsaved
        /// grid edits are discarded. Clear runs before Merge so that rows from an earlier load do
        /// not stay in the table.
        /// </summary>
        public override void ShowData()
        {
            EnforceInfo._enforcement.卷内目录.Clear();
            EnforceInfo._enforcement.卷内目录.Merge(EnforceInfo._BnsEnforcement.Load099ByID(iEnforcement));

            // The DataSource is bound before the Sort is set. Because the grid shows the view,
            // changing 序号 values re-sorts the visible rows.
            dgvList.DataSource = EnforceInfo._enforcement.卷内目录.DefaultView;
            EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";

            EnforceInfo._enforcement.卷宗封面.Clear();
            EnforceInfo._enforcement.卷宗封面.Merge(EnforceInfo._BnsEnforcement.Load090ByID(iEnforcement));

            // Only the first 卷宗封面 row is read. With no cover row the label says that no archive
            // date is available.
            if (EnforceInfo._enforcement.卷宗封面.Count > 0)
            {
                lbl日期.Text = string.Format("归档日期：{0}——取自卷宗封面的归档日期（立卷日期）。",
                    EnforceInfo._enforcement.卷宗封面[0].立卷时间.ToString("yyyy年MM月dd日"));
            }
            else
            {
                lbl日期.Text = "尚未制作卷宗封面，归档日期暂无。";
            }
        }

        public override void InitTemplateControls()
        {
        }

        public override void ShowTemplateData(int iCaseReason)
        {
        }


        /// <summary>
        /// EndEdit commits the cell still being edited so that GetChanges includes it.
        /// AcceptChanges runs only after the service answers "OK", so a failed save leaves the
        /// changes pending and can be retried. PrintOnBlankPaper's unsaved-data check relies on
        /// this.
        /// </summary>
        public override void SaveData()
        {
            try
            {
                dgvList.EndEdit();
                string msg = EnforceInfo._BnsEnforcement.Save099(
                        (BLL.EnfService.Enforcement.卷内目录DataTable)EnforceInfo._enforcement.卷内目录.GetChanges()
                    );
                if (msg != "OK")
                {
                    MessageBox.Show("保存失败！错误信息为：【" + msg + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                EnforceInfo._enforcement.卷内目录.AcceptChanges();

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

        public override void SaveTemplateData(int iCaseReason)
        {
        }

        /// <summary>
        /// Rebuilds the catalogue from scratch after the user confirms. Rows already stored are
        /// deleted through the service first; if that fails, the local table is left as it was. The
        /// rebuilt rows are only in memory until SaveData runs.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("每次自动计算将清除原有的信息。请确认是否需要自动计算？", "请确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;


            if (EnforceInfo._enforcement.卷内目录.Count > 0)
            {
                string msg = EnforceInfo._BnsEnforcement.Delete099ByEnfID(iEnforcement);
                if (msg != "OK")
                {
                    MessageBox.Show("卷内目录删除失败！错误信息为：【" + msg + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                EnforceInfo._enforcement.卷内目录.Clear();
            }

            // ConvertToCatalog fills the same table that the grid is bound to, so the new rows
            // show up immediately.
            EnforceInfo.ConvertToCatalog(iEnforcement, EnforceInfo._enforcement.卷内目录);


            //将拆分的合并
            DataRow[] drs = EnforceInfo._enforcement.卷内目录.Select("文书ID = 13");   //扣留决定书
            for (int i = 0; i < drs.Length; i++)
                drs[i]["材料名称"] = "车辆(工具)扣留决定书";

            drs = EnforceInfo._enforcement.卷内目录.Select("文书ID = 52");   //委托书
            for (int i = 0; i < drs.Length; i++)
                drs[i]["材料名称"] = "委托书";  

            //重算页码
            ReCalcOrderAndPage();

            MessageBox.Show("刷新完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Select() yields the current rows in table order, not in 序号 order, and rows marked
        /// deleted are skipped. Rows with 文书ID 0 have no document control and are passed over.
        /// </summary>
        private void btnBatchPrint_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("请您确认是否直接打印所选文书？如果点“是”，所选文书会直接打印到纸上，不会显示预览界面；如果点“否”，则取消本次打印操作。", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.Yes)
                return;

            foreach (BLL.EnfService.Enforcement.卷内目录Row r in EnforceInfo._enforcement.卷内目录.Select())
            {
                if (r.文书ID == 0)   //不是系统文书
                    continue;

                // 文书ID is padded to three digits (13 becomes "013") to match template class names
                // under Enforce.Uc that end in that suffix. The configured file format is tried
                // first, then the default format.
                DataRow[] drs = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + SysConfigInfo._fileformat.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + r.文书ID.ToString().PadLeft(3, '0') + "'");
                if (drs.Length == 0)
                    drs = SysConfigInfo._sysdb.文书模板.Select("文书格式='" + 执法文书系统文书格式.默认文书格式_Word无专用插件Odt有专用插件.ToString() + "' and 文书类名 like 'Enforce.Uc%' and 文书类名 like '%" + r.文书ID.ToString().PadLeft(3, '0') + "'");    //在Word格式中寻找对应的文书
                if (drs.Length == 0)
                {
                    // This exception is not caught here, so it ends the loop; documents printed
                    // before it stay printed.
                    throw new Exception("查找文书模板出错：没有找到" + r.材料名称);
                }

                
                // The same stored class name both resolves the type and creates the instance. The
                // cast to BaseUserControl lets the call below run that document's own
                // PrintOnBlankPaper override.
                string strClassName = drs[0]["文书类名"].ToString();

                // 1. 获取类型对象（包含完整程序集名）
                Type type = Type.GetType(strClassName);

                // 2. 获取类型所在的DLL程序集
                Assembly assembly = Assembly.GetAssembly(type);

                // 3. 创建类型的实例
                BaseUserControl o = (BaseUserControl)assembly.CreateInstance(strClassName);

                // Set before printing so the created control prints this case's data.
                o.iEnforcement = iEnforcement;

                o.PrintOnBlankPaper();
            }
        }

        /// <summary>
        /// Printing is refused while the table still holds unsaved changes or has no rows. The
        /// archive date comes from the first cover row's 立卷时间 and falls back to the current time.
        /// </summary>
        public override void PrintOnBlankPaper()
        {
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

            DateTime dtArchive = DateTime.Now;
            
            EnforceInfo._enforcement.卷宗封面.Clear();
            EnforceInfo._enforcement.卷宗封面.Merge(EnforceInfo._BnsEnforcement.Load090ByID(iEnforcement));

            if (EnforceInfo._enforcement.卷宗封面.Count > 0)
            {
                dtArchive = EnforceInfo._enforcement.卷宗封面[0].立卷时间;
            }




            string strTemplateFile = Application.StartupPath + "\\模板\\099_卷内目录.xlsx";

            Excel.Application oXL = new Excel.Application();

            
            try
            {
                oXL.Visible = false;
                oXL.AlertBeforeOverwriting = false;
                // With alerts turned off, closing the filled-in template in the finally block does
                // not ask whether to save it.
                oXL.DisplayAlerts = false;
                Excel.Workbook oWb = oXL.Workbooks.Open(strTemplateFile);
                Excel.Worksheet ows = (Excel.Worksheet)oWb.Worksheets[1];

                int i = 0;

                EnforceInfo._enforcement.卷内目录.DefaultView.Sort = "序号";
                foreach (DataRowView drw in EnforceInfo._enforcement.卷内目录.DefaultView)
                {
                    BLL.EnfService.Enforcement.卷内目录Row r = (BLL.EnfService.Enforcement.卷内目录Row)drw.Row;

                    // The template has room for 18 entries, sheet rows 4 to 21 (i from 0 to 17).
                    // From the 19th entry on, a row is inserted at i+4, which pushes the total
                    // line down; the new row copies the format of the row above, and borders are
                    // drawn on it.
                    if (i > 17)
                    {
                        Excel.Range range_Insert = ows.Rows[i + 4];
                        range_Insert.EntireRow.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);

                        range_Insert = ows.Rows[i + 4];     //新插入的行格式与前一行会相同
                        range_Insert.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;        //画单元格边框
                    }

                    ows.Cells[i + 4, "A"] = r.序号;
                    ows.Cells[i + 4, "B"] = r.材料名称;
                    ows.Cells[i + 4, "C"] = r.份数;
                    ows.Cells[i + 4, "D"] = r.页码范围;
                    ows.Cells[i + 4, "E"] = r.备注;


                    i++;


                }


                
                // The total line is sheet row 22 unless rows were inserted. Example: 25 entries
                // insert 7 rows (i from 18 to 24), so the loop ends with i = 25 and the total goes
                // on row 29, which is 22 + 7. With exactly 18 entries, either branch gives row 22.
                if(i > 17)
                    i = i + 4;      //有增行，合计的行要加上增加的行数
                else
                    i = 22;

                // The page total is the sum of 份数 and is not read from the 页码范围 text.
                ows.Cells[i, "A"] = string.Format(" 卷内共有 {0} 页",  EnforceInfo._enforcement.卷内目录.Compute("SUM(份数)",""));
                ows.Cells[i, "C"] = string.Format("归档时间：       {0}年{1}月{2}日", dtArchive.Year, dtArchive.Month, dtArchive.Day);

                

                // Excel is made visible only for the preview. The finally block hides it again,
                // closes the workbooks and quits, whether or not an error occurred.
                oXL.Visible = true;
                ows.PrintPreview();     //打开打印预览窗口
            }
            catch (Exception err)
            {
                MessageBox.Show("文书打印过程发生错误：" + err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                oXL.Visible = false;
                oXL.Workbooks.Close();
                oXL.Quit();	//千万不能少,否则会导致Excel进程无法退出而残留在系统中，浪费资源
            }


        }

        /// <summary>
        /// The new row gets its ID from a counter keyed by the table name. 文书ID 0 marks it as a
        /// user-entered item, which viewing and batch printing skip. 序号 is cast to byte, so values
        /// above 255 wrap around.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            BLL.EnfService.Enforcement.卷内目录Row r = EnforceInfo._enforcement.卷内目录.New卷内目录Row();

            r.卷内目录ID = SysConfigInfo._BnsSysConfig.GetCounter(EnforceInfo._enforcement.卷内目录.TableName);
            r.案件ID = iEnforcement;
            r.文书ID = 0;
            r.对象ID = 0;
            r.序号 = (byte)(EnforceInfo._enforcement.卷内目录.Count + 1);
            r.文号 = "";
            r.责任人 = "";
            r.材料名称 = "";
            r.日期 = DateTime.Now;
            r.份数 = 1;
            r.页码范围 = "";
            r.备注 = "";

            EnforceInfo._enforcement.卷内目录.Add卷内目录Row(r);
        }

        /// <summary>
        /// Maps the selected row's 文书ID to a function through the 功能 table and opens that
        /// function's form without step buttons. If IsHaveFuncRight returns false, the method
        /// returns without any message of its own.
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

                int iWenshuID = Convert.ToInt32(dgvList.SelectedRows[0].Cells["文书ID"].Value);

                if (iWenshuID == 0)
                {
                    MessageBox.Show("非系统定义文书，无法查看文书内容。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataRow[] drs = SysConfigInfo._sysdb.功能.Select("文书ID = " + iWenshuID.ToString());
                if (drs.Length == 0)
                {
                    MessageBox.Show(string.Format("所选文书【ID = {0}】没有找到对应系统功能。", iWenshuID), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int iFunctionID = Convert.ToInt32(drs[0]["功能ID"]);
                if (!SysConfigInfo.IsHaveFuncRight(iFunctionID))
                    return;

                FrmInstruments frm = new FrmInstruments();
                frm.EnforcementID = iEnforcement;
                frm.Text = drs[0]["显示文本"].ToString();
                frm.FunctionID = iFunctionID;
                frm.ShowStepButtons = false;

                frm.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Moves a row by swapping its 序号 with the row above. Example: if index 3 holds 序号 4 and
        /// index 2 holds 3, the two values are exchanged and the sorted view swaps their positions.
        /// The selection then moves up so that it follows the row.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要上移的文书！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataGridViewRow dgvr = dgvList.SelectedRows[0];
            int iRowIndex = dgvr.Index;

            if (iRowIndex == 0)
                return;

            int iTemp = Convert.ToInt32(dgvr.Cells["序号"].Value);
            dgvr.Cells["序号"].Value = dgvList.Rows[iRowIndex - 1].Cells["序号"].Value;
            dgvList.Rows[iRowIndex - 1].Cells["序号"].Value = iTemp;

            dgvList.Rows[iRowIndex].Selected = false;
            dgvList.Rows[iRowIndex - 1].Selected = true;
        }


        /// <summary>
        /// The mirror of btnUp_Click: the row swaps 序号 with the row below. On the last row nothing
        /// happens.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要下移的文书！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataGridViewRow dgvr = dgvList.SelectedRows[0];
            int iRowIndex = dgvr.Index;
            if (iRowIndex == dgvList.Rows.Count - 1)
                return;

            int iTemp = Convert.ToInt32(dgvr.Cells["序号"].Value);
            dgvr.Cells["序号"].Value = dgvList.Rows[iRowIndex + 1].Cells["序号"].Value;
            dgvList.Rows[iRowIndex + 1].Cells["序号"].Value = iTemp;

            dgvList.Rows[iRowIndex].Selected = false;
            dgvList.Rows[iRowIndex + 1].Selected = true;


        }

        /// <summary>
        /// Marks the bound row deleted. A row that was never saved is removed outright. The
        /// remaining rows keep their 序号 gaps until ReCalcOrderAndPage runs.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要删除的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            DataRowView drw = (DataRowView)dgvList.SelectedRows[0].DataBoundItem;

            drw.Row.Delete();
        }

        private void btnReCalc_Click(object sender, EventArgs e)
        {
            ReCalcOrderAndPage();
        }

        /// <summary>
        /// Walks the view in its current 序号 order and assigns 1, 2, 3 and so on, while giving each
        /// row a page range that starts where the previous one ended. Example: 份数 values 3, 1 and 2
        /// give "1—3", "4" and "5—6". A row with 份数 0 shows a single page number, and the next row
        /// starts on that same page.
        /// </summary>
        private void ReCalcOrderAndPage()
        {
            //计算页码范围
            int iStartPage = 1;
            byte bSeq = 1;

            foreach (DataRowView drw in EnforceInfo._enforcement.卷内目录.DefaultView)
            {
                BLL.EnfService.Enforcement.卷内目录Row r = (BLL.EnfService.Enforcement.卷内目录Row)drw.Row;
                r.序号 = bSeq;
                r.页码范围 = r.份数 > 1 ? string.Format("{0}—{1}", iStartPage, iStartPage + r.份数 - 1) : iStartPage.ToString();

                bSeq = (byte)(bSeq + 1);
                iStartPage = iStartPage + r.份数;

            }
        }

        /// <summary>
        /// Opens the edit log filtered to the 案件 table and this case's ID.
        /// </summary>
        private void btnViewLogs_Click(object sender, EventArgs e)
        {
            FrmLogs frm = new FrmLogs();

            frm.TableName = "案件";
            frm.ID = iEnforcement;

            frm.ShowDialog();
        }
    }
}
