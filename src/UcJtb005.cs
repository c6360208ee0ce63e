/*
 * Lists the interview records (询问笔录) of one case in a grid and lets the user add, edit, view,
 * delete, print or export them. All rows live in the shared table EnforceInfo._enforcement.询问笔录;
 * ShowData, PrintOnBlankPaper and SaveAs each clear that table and merge a fresh load for
 * iEnforcement before using it, and the grid is bound straight to it. The button handlers choose
 * an edit form or a template by SysConfigInfo._fileformat. The static BuildWordPrintData methods
 * turn one row into a positional string array whose slots feed the chosen .docx template, with
 * optional signature-image directives appended.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using BLL;
using static BLL.EnfService.Enforcement;
using Enforce.Properties;
using SysConfigApp;

namespace Enforce
{
    public partial class UcJtb005 : BaseUserControl
    {
        public UcJtb005()
        {
            InitializeComponent();
        } 

        #region 实现基类抽象方法

        /// <summary>
        /// Permissions are checked once here: creating gates only the add button, while CanEdit for
        /// this case disables both edit and delete. View and print stay enabled either way.
        /// </summary>
        public override void InitControls()
        {
            if (!SysConfigInfo.CanCreate())
            {
                btnAdd.Enabled = false;
            }

            if (!SysConfigInfo.CanEdit(iEnforcement))
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            
        }


        /// <summary>
        /// 显示数据
        /// </summary>
        public override void ShowData()
        {
            //显示数据之前先清空数据，以免重复两次点击同一表或者点击相同表时重复填入相同数据
            EnforceInfo._enforcement.询问笔录.Clear();
            // Load005ByID fetches every interview record for the case, and Merge copies them into
            // the shared table that was just emptied.
            EnforceInfo._enforcement.询问笔录.Merge(EnforceInfo._BnsEnforcement.Load005ByID(iEnforcement));
            // The grid binds to the table itself, not to a copy. Rows that btnAdd_Click adds, and
            // changes the edit dialogs make, therefore show up without a reload.
            dgvList.DataSource = EnforceInfo._enforcement.询问笔录;
        }

        public override void ShowTemplateData(int iCaseReason)
        {

        }

        public override void SaveData()
        {

        }

        /// <summary>
        /// Prints every record of the case, one document per row, where btnPrint_Click prints only
        /// the selected row. The table is reloaded first, so it prints what the loader returns, not
        /// any unsaved rows in the grid.
        /// </summary>
        public override void PrintOnBlankPaper()
        {
            EnforceInfo._enforcement.询问笔录.Clear();
            EnforceInfo._enforcement.询问笔录.Merge(EnforceInfo._BnsEnforcement.Load005ByID(iEnforcement));
            // With no rows the user gets an error and nothing is printed.
            if (EnforceInfo._enforcement.询问笔录.Count == 0)
            {
                MessageBox.Show("没有要打印的询问笔录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The format switch sits inside the loop, so each row picks its builder and template
            // separately. The 天津市 case uses the standard builder with its own template file.
            foreach (询问笔录Row dr in EnforceInfo._enforcement.询问笔录)
            {
                String[] val;
                switch (SysConfigInfo._fileformat)
                {
                    case 执法文书系统文书格式.河北住建厅:
                        val = BuildWordPrintData_HBS(dr);
                        PrintWord("005_询问笔录_河北省.docx", val);
                        break;
                    case 执法文书系统文书格式.重庆公路管理局:
                        val = BuildWordPrintData_CQS(dr);
                        PrintWord("005_询问笔录_重庆市.docx", val);
                        break;
                    case 执法文书系统文书格式.天津市:
                        val = BuildWordPrintData(dr);
                        PrintWord("005_询问笔录_海南省.docx", val);
                        break;
                    case 执法文书系统文书格式.桂林市:
                        val = BuildWordPrintData_HUN(dr);
                        PrintWord("005_询问笔录_湖南省.docx", val);
                        break;
                    case 执法文书系统文书格式.标准格式:
                    default:
                        val = BuildWordPrintData(dr);
                        PrintWord("005_询问笔录.docx", val);
                        break;
                }
            }

        }


        /// <summary>
        /// Follows the same reload, empty check and per-row format switch as PrintOnBlankPaper, but
        /// passes the array to a save call instead of printing. The 河北住建厅 case goes through
        /// SaveAsExcel with an .xlsx name, and the other cases use SaveAsWord.
        /// </summary>
        public override void SaveAs()
        {
            EnforceInfo._enforcement.询问笔录.Clear();
            EnforceInfo._enforcement.询问笔录.Merge(EnforceInfo._BnsEnforcement.Load005ByID(iEnforcement));
            if (EnforceInfo._enforcement.询问笔录.Count == 0)
            {
                MessageBox.Show("没有要导出的询问笔录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (询问笔录Row dr in EnforceInfo._enforcement.询问笔录)
            {
                String[] val;
                switch (SysConfigInfo._fileformat)
                {
                    case 执法文书系统文书格式.河北住建厅:
                        val = BuildWordPrintData_HBS(dr);
                        SaveAsExcel("005_询问笔录_河北省.xlsx", val);
                        break;
                    case 执法文书系统文书格式.重庆公路管理局:
                        val = BuildWordPrintData_CQS(dr);
                        SaveAsWord("005_询问笔录_重庆市.docx", val);
                        break;
                    case 执法文书系统文书格式.天津市:
                        val = BuildWordPrintData(dr);
                        SaveAsWord("005_询问笔录_海南省.docx", val);
                        break;
                    case 执法文书系统文书格式.桂林市:
                        val = BuildWordPrintData_HUN(dr);
                        SaveAsWord("005_询问笔录_湖南省.docx", val);
                        break;
                    case 执法文书系统文书格式.标准格式:
                    default:
                        val = BuildWordPrintData(dr);
                        SaveAsWord("005_询问笔录.docx", val);
                        break;
                }
            }
        }
        #endregion


        #region 按钮编辑方法


        /// <summary>
        /// Builds a new record pre-filled from the parent case row and adds it to the shared table.
        /// It then opens the format's edit dialog on that row.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            询问笔录Row dr = EnforceInfo._enforcement.询问笔录.New询问笔录Row();

            // The primary key comes from a counter keyed by the table name, not from the database
            // insert.
            dr.询问笔录ID = SysConfigInfo._BnsSysConfig.GetCounter(EnforceInfo._enforcement.询问笔录.TableName);
            dr.案件ID = iEnforcement;
            EnforceInfo._enforcement.现场笔录.Clear();
            // The site record table (现场笔录) is reloaded for this case only to find its latest end
            // time. That time sets the default start of the interview.
            EnforceInfo._enforcement.现场笔录.Merge(EnforceInfo._BnsEnforcement.Load001ByID(iEnforcement));
            //设置询问起始时间及截止时间
            var vTimeEnd = EnforceInfo._enforcement.现场笔录.Compute("MAX(截止时间)", String.Empty);
            // Compute returns DBNull when the site table has no rows or all end times are null. In
            // that case the start falls back to the current time.
            if (vTimeEnd != null && !Convert.IsDBNull(vTimeEnd))
            {
                dr.起始时间 = Convert.ToDateTime(vTimeEnd).AddMinutes(10);
            }
            else
            {
                dr.起始时间 = DateTime.Now;
            }
            // Example: a site record ending at 09:30 gives a start of 09:40 and an end of 10:00.
            dr.截止时间 = dr.起始时间.AddMinutes(20);

            // The sequence number is one more than the rows now in the table, so with two loaded
            // records the new one is 3. The count is cast to byte.
            dr.第几次询问 = (byte)(EnforceInfo._enforcement.询问笔录.Count + 1);
            dr.地点 = dr.案件Row.违章地点;
            dr.询问人 = dr.案件Row.执法人1姓名 + "、" + dr.案件Row.执法人2姓名;
            dr.记录人 = dr.案件Row.执法人1姓名;
            dr.被询问人 = dr.案件Row.当事司机;
            dr.与案件关系 = dr.案件Row.与案件关系;
            dr.性别 = "男";
            dr.年龄 = EnforceInfo.GetAgeByIDCard(dr.案件Row.当事司机身份证号);
            dr.身份证号 = dr.案件Row.当事司机身份证号;
            dr.联系电话 = dr.案件Row.当事司机联系电话;
            dr.工作单位及职务 = dr.案件Row.当事司机工作单位 + dr.案件Row.当事司机职务;
            dr.联系地址 = dr.案件Row.当事司机联系地址;
            dr.执法单位 = dr.案件Row.执法机关;

            //获取一个默认的格式
            String sDefaultText = SysConfigInfo.GetTemplateText(dr.案件Row.案由ID, (int)执法文书类型.询问笔录, "详细笔录");
            dr.详细笔录 = EnforceInfo.ReplEnvVariable(sDefaultText, dr.案件Row);
            // When the template yields nothing after variable substitution, five empty
            // question/answer pairs are used as the body.
            if (dr.详细笔录 == "")
                dr.详细笔录 = "问：\r\n答：\r\n问：\r\n答：\r\n问：\r\n答：\r\n问：\r\n答：\r\n问：\r\n答：\r\n";
            dr.备注 = SysConfigInfo.GetTemplateText(dr.案件Row.案由ID, (int)执法文书类型.询问笔录, "备注");

            String sField9 = SysConfigInfo.GetTemplateText(dr.案件Row.案由ID, (int)执法文书类型.询问笔录, "第一段");
            dr.扩展9 = EnforceInfo.ReplEnvVariable(sField9, dr.案件Row);
            // If the substituted opening paragraph comes back empty, the standard
            // self-introduction naming the enforcement unit is used.
            if (dr.扩展9 == "")
            {
                dr.扩展9 = "我们是" + dr.执法单位 + "行政执法人员，这是我们的执法身份证件，请你看清。有几个问题要向你进行询问，请你如实回答。";
            }

            // The row joins the table before the dialog opens, so the grid already lists it while
            // it is being edited. The format-specific defaults below are written after the add.
            EnforceInfo._enforcement.询问笔录.Add询问笔录Row(dr);

            switch (SysConfigInfo._fileformat)
            {
                // For this format the interviewer field is narrowed to the first officer's name.
                // The second officer's name and the officers' certificate numbers go into the
                // extension fields that BuildWordPrintData_HBS reads.
                case 执法文书系统文书格式.河北住建厅:
                    dr.询问人 = dr.案件Row.执法人1姓名;
                    dr.扩展1 = dr.案件Row.执法人2姓名;
                    dr.扩展2 = dr.案件Row.执法人1证件号;
                    dr.扩展3 = dr.案件Row.执法人2证件号;
                    dr.扩展4 = dr.案件Row.执法人1证件号;
                    dr.扩展5 = "在场人员";
                    FrmEdit005_HBS frmJtb005_HBS = new FrmEdit005_HBS();
                    frmJtb005_HBS.dr = dr;
                    frmJtb005_HBS.ShowDialog();
                    break;
                case 执法文书系统文书格式.重庆公路管理局:
                    dr.工作单位及职务 = dr.案件Row.当事司机工作单位;
                    dr.联系地址 = dr.案件Row.当事司机联系地址 + " " + dr.案件Row.当事司机联系电话;
                    dr.扩展2 = dr.案件Row.案由;
                    dr.扩展3 = "汉";
                    FrmEdit005_CQS frmJtb005_CQS = new FrmEdit005_CQS();
                    frmJtb005_CQS.dr = dr;
                    frmJtb005_CQS.ShowDialog();
                    break;
                case 执法文书系统文书格式.桂林市:
                    dr.扩展1 = "我看清楚了。";
                    FrmEdit005_HUN frmJtb005_HUN = new FrmEdit005_HUN();
                    frmJtb005_HUN.dr = dr;
                    frmJtb005_HUN.ShowDialog();
                    break;
                case 执法文书系统文书格式.标准格式:
                default:
                    FrmEdit005 frmJtb005 = new FrmEdit005();
                    frmJtb005.dr = dr;
                    frmJtb005.ShowDialog();
                    break;
            }

            // Selects the last grid row, which the grid order is expected to make the new record.
            if (dgvList.Rows.Count > 0) dgvList.Rows[dgvList.Rows.Count - 1].Selected = true;
        }

        /// <summary>
        /// 编辑的响应方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要修改的询问笔录！", "出错提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // The id is read from the hidden 询问笔录ID column and looked up again in the shared
            // table. The dialog therefore gets the typed row itself, not the grid's view of it.
            Int32 iID = Convert.ToInt32(dgvList.SelectedRows[0].Cells["询问笔录ID"].Value);

            询问笔录Row dr = EnforceInfo._enforcement.询问笔录.FindBy询问笔录ID(iID);


            // No case here names 天津市, so that format opens the standard FrmEdit005 through
            // default.
            switch (SysConfigInfo._fileformat)
            {
                case 执法文书系统文书格式.河北住建厅:
                    FrmEdit005_HBS frmJtb005_HBS = new FrmEdit005_HBS();
                    frmJtb005_HBS.dr = dr;
                    frmJtb005_HBS.ShowDialog();
                    break;
                case 执法文书系统文书格式.重庆公路管理局:
                    FrmEdit005_CQS frmJtb005_CQS = new FrmEdit005_CQS();
                    frmJtb005_CQS.dr = dr;
                    frmJtb005_CQS.ShowDialog();
                    break;
                case 执法文书系统文书格式.桂林市:
                    FrmEdit005_HUN frmJtb005_HUN = new FrmEdit005_HUN();
                    frmJtb005_HUN.dr = dr;
                    frmJtb005_HUN.ShowDialog();
                    break;
                case 执法文书系统文书格式.标准格式:
                default:
                    FrmEdit005 frmJtb005 = new FrmEdit005();
                    frmJtb005.dr = dr;
                    frmJtb005.ShowDialog();
                    break;
            }
        }


        /// <summary>
        /// 删除的响应方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要删除的询问笔录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (MessageBox.Show("文书删除之后将无法恢复。你确定要删除这份询问笔录吗？", "请确认", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                // The selected grid row is mapped back to its typed data row through the bound
                // DataRowView.
                DataRowView drv = (DataRowView)dgvList.SelectedRows[0].DataBoundItem;
                询问笔录Row dr = (询问笔录Row)drv.Row;
                // Delete only marks the row as deleted here; the save call that follows writes the
                // change to the store.
                dr.Delete();

                // GetChanges collects every pending change in the table, not only this deletion.
                // Any other unsaved edits are sent in the same call.
                String msg = EnforceInfo._BnsEnforcement.Save005((询问笔录DataTable)
                    EnforceInfo._enforcement.询问笔录.GetChanges());
                // Any reply other than "OK" counts as failure. RejectChanges then restores the
                // deleted row along with any other pending changes, and on success AcceptChanges
                // clears the pending state.
                if (msg != "OK")
                {
                    EnforceInfo._enforcement.询问笔录.RejectChanges();
                    MessageBox.Show("删除失败！错误原因：" + msg, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    EnforceInfo._enforcement.询问笔录.AcceptChanges();
            }
        }

        /// <summary>
        /// 浏览的响应方法
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要浏览的询问笔录！", "出错提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            Int32 iID = Convert.ToInt32(dgvList.SelectedRows[0].Cells["询问笔录ID"].Value);

            询问笔录Row dr = EnforceInfo._enforcement.询问笔录.FindBy询问笔录ID(iID);


            switch (SysConfigInfo._fileformat)
            {
                case 执法文书系统文书格式.河北住建厅:
                    FrmEdit005_HBS frmJtb005_HBS = new FrmEdit005_HBS();
                    frmJtb005_HBS.dr = dr;
                    // Same lookup and dialog choice as btnEdit_Click. SetReadonlyMode is called on
                    // the form before it is shown.
                    frmJtb005_HBS.SetReadonlyMode();
                    frmJtb005_HBS.ShowDialog();
                    break;
                case 执法文书系统文书格式.重庆公路管理局:
                    FrmEdit005_CQS frmJtb005_CQS = new FrmEdit005_CQS();
                    frmJtb005_CQS.dr = dr;
                    frmJtb005_CQS.SetReadonlyMode();
                    frmJtb005_CQS.ShowDialog();
                    break;
                case 执法文书系统文书格式.桂林市:
                    FrmEdit005_HUN frmJtb005_HUN = new FrmEdit005_HUN();
                    frmJtb005_HUN.dr = dr;
                    frmJtb005_HUN.SetReadonlyMode();
                    frmJtb005_HUN.ShowDialog();
                    break;
                case 执法文书系统文书格式.标准格式:
                default:
                    FrmEdit005 frmJtb005 = new FrmEdit005();
                    frmJtb005.dr = dr;
                    frmJtb005.SetReadonlyMode();
                    frmJtb005.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// 打印的响应方法
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要打印的询问笔录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Prints only the selected record, using the same format-to-template mapping as
            // PrintOnBlankPaper.
            Int32 iID = Convert.ToInt32(dgvList.SelectedRows[0].Cells["询问笔录ID"].Value);

            询问笔录Row dr = EnforceInfo._enforcement.询问笔录.FindBy询问笔录ID(iID);

            String[] val;
            switch (SysConfigInfo._fileformat)
            {
                case 执法文书系统文书格式.河北住建厅:
                    val = BuildWordPrintData_HBS(dr);
                    PrintWord("005_询问笔录_河北省.docx", val);
                    break;
                case 执法文书系统文书格式.重庆公路管理局:
                    val = BuildWordPrintData_CQS(dr);
                    PrintWord("005_询问笔录_重庆市.docx", val);
                    break;
                case 执法文书系统文书格式.天津市:
                    val = BuildWordPrintData(dr);
                    PrintWord("005_询问笔录_海南省.docx", val);
                    break;
                case 执法文书系统文书格式.桂林市:
                    val = BuildWordPrintData_HUN(dr);
                    PrintWord("005_询问笔录_湖南省.docx", val);
                    break;
                case 执法文书系统文书格式.标准格式:
                default:
                    val = BuildWordPrintData(dr);
                    PrintWord("005_询问笔录.docx", val);
                    break;
            }
        }
        #endregion

        #region 静态方法

        /// <summary>
        /// 生成打印数据
        /// </summary>
        public static String[] BuildWordPrintData(询问笔录Row dr)
        {
            // The 30 slots are positional: slots 0–24 hold text fields, and slots 25–29 hold
            // signature images and signing dates. Slots 25–29 stay null unless the matching organ
            // flag is set.
            String[] val = new String[30];
            val[0] = dr.起始时间.Year.ToString();
            val[1] = dr.起始时间.Month.ToString();
            val[2] = dr.起始时间.Day.ToString();
            val[3] = dr.起始时间.Hour.ToString();
            val[4] = dr.起始时间.Minute.ToString();
            val[5] = dr.截止时间.Hour.ToString();
            val[6] = dr.截止时间.Minute.ToString();
            val[7] = dr.第几次询问.ToString();
            // PadRight pads each value to a fixed minimum length and leaves longer strings
            // untouched. Name-like fields are padded with ideographic spaces (U+3000) and the
            // others with ASCII spaces. For example, 性别 "男" padded to 12 becomes "男" followed by
            // 11 ideographic spaces.
            val[8] = dr.地点.PadRight(64);
            val[9] = dr.询问人.PadRight(11, '\u3000');
            val[10] = dr.记录人.PadRight(19, '\u3000');
            val[11] = dr.被询问人.PadRight(10, '\u3000');
            val[12] = dr.与案件关系.PadRight(17, '\u3000');
            val[13] = dr.性别.PadRight(12, '\u3000');
            val[14] = dr.年龄.PadRight(39);
            val[15] = dr.身份证号.PadRight(20);
            val[16] = dr.联系电话.PadRight(35);
            val[17] = dr.工作单位及职务.PadRight(55);
            val[18] = dr.联系地址.PadRight(59);
            val[19] = dr.执法单位;
            val[20] = dr.案件Row.执法人1姓名;
            val[21] = dr.案件Row.执法人2姓名;
            val[22] = dr.案件Row.执法人1证件号;
            val[23] = dr.案件Row.执法人2证件号;
            val[24] = dr.详细笔录;

            #region 图片的使用

            // The party's signature is added only when the organ's flag asks for it. It is
            // embedded only when GetRemotePartySignature answers "OK"; otherwise the slot stays
            // null.
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
            {
                String msgPartySign = EnforceInfo.GetRemotePartySignature(dr.案件ID, 签名人的身份.当事驾驶员);
                if (msgPartySign == "OK")
                {
                    // An image slot holds a comma-separated directive: the marker
                    // picImageInFooter, a file path, then 60 and 30. The file name is built from
                    // the string form of the 签名人的身份 value plus "4Print.png".
                    val[25] = "picImageInFooter," + Application.StartupPath + "\\" + 签名人的身份.当事驾驶员 + "4Print.png,60,30";
                }
                else
                {
                    val[25] = null;
                }
                // For these two organ ids the party signing date in slot 28 stays empty. Every
                // other organ gets the end date in the form yyyy年MM月dd日, zero-padded.
                if (SysConfigInfo.CurrentOrganID == 100072 || SysConfigInfo.CurrentOrganID == 100076)
                    val[28] = null;
                else
                    val[28] = dr.截止时间.ToString("yyyy年MM月dd日");
            }

            // Each officer's signature is fetched by name into its own fixed file under the
            // startup path. The directive is set only when the fetch returns "OK", and the two
            // files are overwritten on every call.
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
            {
                String sSignPath1 = Application.StartupPath + "\\Signature4Print_1.png";
                var msgSign1 = SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人1姓名, sSignPath1);
                if (msgSign1 == "OK")
                {
                    val[26] = "picImageInFooter," + sSignPath1 + ",60,30";
                }
                else
                {
                    val[26] = null;
                }
                String sSignPath2 = Application.StartupPath + "\\Signature4Print_2.png";
                var msgSign2 = SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人2姓名, sSignPath2);
                if (msgSign2 == "OK")
                {
                    val[27] = "picImageInFooter," + sSignPath2 + ",60,30";
                }
                else
                {
                    val[27] = null;
                }
                val[29] = dr.截止时间.ToString("yyyy年MM月dd日");
            }
            #endregion 

            return val;
        }

        public static String[] BuildWordPrintData_CQS(询问笔录Row dr)
        {
            // Chongqing layout with 27 slots and no signature images. It also carries the end
            // date's year, month and day, and the extension fields 扩展2 and 扩展3.
            String[] val = new String[27];
            val[0] = dr.第几次询问.ToString();
            val[1] = dr.起始时间.Year.ToString();
            val[2] = dr.起始时间.Month.ToString();
            val[3] = dr.起始时间.Day.ToString();
            val[4] = dr.起始时间.Hour.ToString();
            val[5] = dr.起始时间.Minute.ToString();
            val[6] = dr.截止时间.Year.ToString();
            val[7] = dr.截止时间.Month.ToString();
            val[8] = dr.截止时间.Day.ToString();
            val[9] = dr.截止时间.Hour.ToString();
            val[10] = dr.截止时间.Minute.ToString();
            val[11] = dr.地点;
            // The typed getters for 扩展2 and 扩展3 would throw on DBNull, so they are checked with
            // Is…Null and replaced by "". The other fields are read directly.
            val[12] = dr.Is扩展2Null() ? "" : dr.扩展2;
            val[13] = dr.询问人;
            val[14] = dr.记录人;
            val[15] = dr.被询问人;
            val[16] = dr.性别;
            val[17] = dr.年龄;
            val[18] = dr.Is扩展3Null() ? "" : dr.扩展3;
            val[19] = dr.身份证号;
            val[20] = dr.工作单位及职务;
            val[21] = dr.联系地址;
            val[22] = dr.与案件关系;
            val[23] = dr.执法单位;
            val[24] = dr.案件Row.执法人1证件号;
            val[25] = dr.案件Row.执法人2证件号;
            val[26] = dr.详细笔录;
            return val;
        }

        public static String[] BuildWordPrintData_HBS(询问笔录Row dr)
        {
            // Hebei layout with 28 slots, starting with the opening paragraph held in 扩展9. Officer
            // signatures (slots 24–25) come before the party signature and date (slots 26–27), the
            // reverse of the standard builder.
            String[] val = new String[28];
            val[0] = dr.扩展9;
            val[1] = dr.起始时间.Year.ToString();
            val[2] = dr.起始时间.Month.ToString();
            val[3] = dr.起始时间.Day.ToString();
            val[4] = dr.起始时间.Hour.ToString();
            val[5] = dr.起始时间.Minute.ToString();
            val[6] = dr.截止时间.Hour.ToString();
            val[7] = dr.截止时间.Minute.ToString();
            val[8] = dr.地点;
            val[9] = dr.询问人;
            val[10] = dr.扩展1;
            val[11] = dr.记录人;
            val[12] = dr.扩展2;
            val[13] = dr.扩展3;
            val[14] = dr.扩展4;
            val[15] = dr.被询问人;
            val[16] = dr.性别;
            val[17] = dr.年龄;
            val[18] = dr.身份证号;
            val[19] = dr.工作单位及职务;
            val[20] = dr.联系电话;
            val[21] = dr.联系地址;
            val[22] = dr.扩展5;
            val[23] = dr.详细笔录;
            // Same signature fetch as the standard builder, writing to the same two temporary
            // files.
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
            {
                String sSignPath1 = Application.StartupPath + "\\Signature4Print_1.png";
                var msgSign1 = SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人1姓名, sSignPath1);
                if (msgSign1 == "OK")
                {
                    val[24] = "picImageInFooter," + sSignPath1 + ",60,30";
                }
                else
                {
                    val[24] = null;
                }
                String sSignPath2 = Application.StartupPath + "\\Signature4Print_2.png";
                var msgSign2 = SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人2姓名, sSignPath2);
                if (msgSign2 == "OK")
                {
                    val[25] = "picImageInFooter," + sSignPath2 + ",60,30";
                }
                else
                {
                    val[25] = null;
                }
            }
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
            {
                String msgPartySign = EnforceInfo.GetRemotePartySignature(dr.案件ID, 签名人的身份.当事驾驶员);
                if (msgPartySign == "OK")
                {
                    val[26] = "picImageInFooter," + Application.StartupPath + "\\" + 签名人的身份.当事驾驶员 + "4Print.png,60,30";
                }
                else
                {
                    val[26] = null;
                }
                val[27] = dr.截止时间.ToString("yyyy年MM月dd日");
            }
            return val;

        }
        public static String[] BuildWordPrintData_HUN(询问笔录Row dr)
        {
            // Hunan layout with 33 slots. Slot 26 carries 扩展1, which btnAdd_Click fills by default
            // for the 桂林市 format, and slots 28–32 hold the optional signature images and dates.
            String[] val = new String[33];

            val[0] = dr.起始时间.Year.ToString();
            val[1] = dr.起始时间.Month.ToString();
            val[2] = dr.起始时间.Day.ToString();
            val[3] = dr.起始时间.Hour.ToString();
            val[4] = dr.起始时间.Minute.ToString();
            val[5] = dr.截止时间.Year.ToString();
            val[6] = dr.截止时间.Month.ToString();
            val[7] = dr.截止时间.Day.ToString();
            val[8] = dr.截止时间.Hour.ToString();
            val[9] = dr.截止时间.Minute.ToString();
            val[10] = dr.第几次询问.ToString();
            val[11] = dr.地点;
            val[12] = dr.询问人;
            val[13] = dr.记录人;
            val[14] = dr.被询问人;
            val[15] = dr.性别;
            val[16] = dr.年龄;
            val[17] = dr.身份证号;
            val[18] = dr.联系电话;
            val[19] = dr.工作单位及职务;
            val[20] = dr.联系地址;
            val[21] = dr.执法单位;
            val[22] = dr.案件Row.执法人1姓名;
            val[23] = dr.案件Row.执法人2姓名;
            val[24] = dr.案件Row.执法人1证件号;
            val[25] = dr.案件Row.执法人2证件号;
            val[26] = dr.扩展1;
            val[27] = dr.详细笔录;

            #region 图片的使用


            // Unlike the standard builder, the party signing date here is always filled when the
            // flag is set; there is no per-organ exception.
            if (SysConfigInfo.CurrentEnforceOrgan.是否打印当事人手写签名)
            {
                String msgPartySign = EnforceInfo.GetRemotePartySignature(dr.案件ID, 签名人的身份.当事驾驶员);
                if (msgPartySign == "OK")
                {
                    val[28] = "picImageInFooter," + Application.StartupPath + "\\" + 签名人的身份.当事驾驶员 + "4Print.png,60,30";
                }
                else
                {
                    val[28] = null;
                }
                val[29] = dr.截止时间.ToString("yyyy年MM月dd日");
            }

            if (SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
            {
                String sSignPath1 = Application.StartupPath + "\\Signature4Print_1.png";
                var msgSign1 = SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人1姓名, sSignPath1);
                if (msgSign1 == "OK")
                {
                    val[30] = "picImageInFooter," + sSignPath1 + ",60,30";
                }
                else
                {
                    val[30] = null;
                }
                String sSignPath2 = Application.StartupPath + "\\Signature4Print_2.png";
                var msgSign2 = SysConfigInfo.GetRemoteSignPicture(dr.案件Row.执法人2姓名, sSignPath2);
                if (msgSign2 == "OK")
                {
                    val[31] = "picImageInFooter," + sSignPath2 + ",60,30";
                }
                else
                {
                    val[31] = null;
                }
                // The officers' signing date also uses the end time, in the same zero-padded
                // yyyy年MM月dd日 form.
                val[32] = dr.截止时间.ToString("yyyy年MM月dd日");
            }


            #endregion

            return val;
        }
        #endregion

    }
}
