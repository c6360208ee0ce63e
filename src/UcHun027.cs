/*
 * Edits, saves, prints and exports one 重大案件集体讨论记录 row for the case iEnforcement, as a
 * BaseUserControl whose override methods are called by its host. InitControls fills the user lists
 * and applies permissions. ShowData fills the controls from the stored row or, when there is none,
 * from template text for the case's 案由 with case values put in. SaveData writes the controls back
 * into row 0 of the shared EnforceInfo._enforcement table and sends only its changes through
 * Save027, while PrintOnBlankPaper and SaveAs reload the stored row and pass BuildPrintData's
 * 25-slot array to a Word template. Five context menus paste <%…%> tokens built from the 环境变量 enum
 * into the rich text boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using Common;

namespace Enforce
{
    /// <summary>
    /// 重大案件集体讨论记录
    /// </summary>
    public class UcHun027 : BaseUserControl
    {
        public UcHun027()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills both user drop-downs first, so they hold the list in every case. Load027ByID then
        /// decides whether this is a new record (no rows, checked with CanCreate) or an existing
        /// one (checked with CanEdit), and base.InitControls runs only when that permission is
        /// missing.
        /// </summary>
        public override void InitControls()
        {
            this.lbl标题.Text = "重大案件集体讨论记录";

            SysConfigInfo.FillUsersDropDownList(cbb主持人);
            SysConfigInfo.FillUsersDropDownList(cbb记录人);

            Enforcement.重大案件集体讨论记录DataTable dt = EnforceInfo._BnsEnforcement.Load027ByID(iEnforcement);
            if (dt.Count == 0)
            {
                // 如果是新建，但新建权限无效，则按无效权限初始化控件
                if (!SysConfigInfo.CanCreate()) base.InitControls();
            }
            else
            {
                // 如果不能编辑，则按无效权限初始化控件
                if (!SysConfigInfo.CanEdit(iEnforcement)) base.InitControls();
            }
        }

        /// <summary>
        /// In template mode only 地点 and the five rich text boxes belong to the template, as
        /// ShowTemplateData and SaveTemplateData show. The case name, both times and both people
        /// pickers are therefore disabled.
        /// </summary>
        public override void InitTemplateControls()
        {
            this.lbl标题.Text = "重大案件集体讨论记录";

            tbx案件名称.Enabled = false;
            dtp起始时间.Enabled = false;
            dtp截止时间.Enabled = false;
            cbb主持人.Enabled = false;
            cbb记录人.Enabled = false;
        }

        public override void ShowData()
        {
            // 基本信息
            Enforcement.案件Row drCase = EnforceInfo._enforcement.案件.FindBy案件ID(iEnforcement);

            // 自定义信息
            EnforceInfo._enforcement.重大案件集体讨论记录.Clear();
            // Clear comes before Merge so the shared table holds only this case's rows. SaveData
            // later relies on row 0 being this case's record.
            EnforceInfo._enforcement.重大案件集体讨论记录.Merge(EnforceInfo._BnsEnforcement.Load027ByID(iEnforcement));
            if (EnforceInfo._enforcement.重大案件集体讨论记录.Rows.Count == 0)
            {
                // When there is no stored record, the form starts from the template for this
                // case's 案由, then puts case values into the five rich text boxes. 地点 is taken from
                // the template unchanged.
                ShowTemplateData(drCase.案由ID);
                this.rtb出席人员姓名及职务.Text = EnforceInfo.ReplEnvVariable(this.rtb出席人员姓名及职务.Text, drCase);
                this.rtb案件简介.Text = EnforceInfo.ReplEnvVariable(this.rtb案件简介.Text, drCase);
                this.rtb讨论记录.Text = EnforceInfo.ReplEnvVariable(this.rtb讨论记录.Text, drCase);
                this.rtb结论性意见.Text = EnforceInfo.ReplEnvVariable(this.rtb结论性意见.Text, drCase);
                this.rtb出席人员签名.Text = EnforceInfo.ReplEnvVariable(this.rtb出席人员签名.Text, drCase);
                // Builds the case name from the case row, so 当事人 "X" and 案由 "Y" give "X涉嫌Y案".
                this.tbx案件名称.Text = drCase.当事人 + "涉嫌" + drCase.案由 + "案";
                // The default times are offsets from the filing date: 立案日期 09:00 gives a start of
                // 10:13 and an end 16 minutes later, at 10:29.
                this.dtp起始时间.Value = drCase.立案日期.AddMinutes(73);
                this.dtp截止时间.Value = dtp起始时间.Value.AddMinutes(16);

                // For organ 100014 the offsets above are replaced by times relative to now, so a
                // form opened at 15:00 shows 14:35 to 14:50.
                if (BLL.SysConfigInfo.CurrentOrganID == 100014)
                {
                    dtp起始时间.Value = DateTime.Now.AddMinutes(-25);
                    dtp截止时间.Value = DateTime.Now.AddMinutes(-10);
                }
            }
            else
            {
                // Only row 0 is shown, and it is the same row SaveData later updates.
                Enforcement.重大案件集体讨论记录Row dr = EnforceInfo._enforcement.重大案件集体讨论记录[0];
                tbx案件名称.Text = dr.案件名称;
                dtp起始时间.Value = dr.讨论起始时间;
                dtp截止时间.Value = dr.讨论截止时间;
                tbx地点.Text = dr.讨论地点;
                cbb主持人.Text = dr.主持人;
                cbb记录人.Text = dr.记录人;
                rtb出席人员姓名及职务.Text = dr.出席人员姓名及职务;
                rtb案件简介.Text = dr.案件简介;
                rtb讨论记录.Text = dr.讨论记录;
                rtb结论性意见.Text = dr.结论性意见;
                rtb出席人员签名.Text = dr.出席人员签名;
            }
        }

        /// <summary>
        /// Each field is fetched by 案由, the document type cast to int and a field key.
        /// SaveTemplateData uses the same keys, so changing a key on one side only breaks the round
        /// trip.
        /// </summary>
        public override void ShowTemplateData(int iCaseReason)
        {
            tbx地点.Text = SysConfigInfo.GetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "地点");
            rtb出席人员姓名及职务.Text = SysConfigInfo.GetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "出席人员姓名及职务");
            rtb案件简介.Text = SysConfigInfo.GetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "案件简介");
            rtb讨论记录.Text = SysConfigInfo.GetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "讨论记录");
            rtb结论性意见.Text = SysConfigInfo.GetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "结论性意见");
            rtb出席人员签名.Text = SysConfigInfo.GetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "出席人员签名");
        }

        /// <summary>
        /// Validation returns before the table is touched, so a rejected save leaves the shared
        /// table as it was.
        /// </summary>
        public override void SaveData()
        {
            // 如果必填项未填，提示
            if (tbx案件名称.Text.Trim() == "")
            {
                MessageBox.Show("请填写案件名称！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (rtb讨论记录.Text == "")
            {
                MessageBox.Show("请填写讨论记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reuses row 0 when ShowData found a stored record. Otherwise it builds a detached new
            // row, which is added to the table only after all its fields are set.
            Enforcement.重大案件集体讨论记录Row dr;
            if (EnforceInfo._enforcement.重大案件集体讨论记录.Count == 0)
                dr = EnforceInfo._enforcement.重大案件集体讨论记录.New重大案件集体讨论记录Row();
            else
                dr = EnforceInfo._enforcement.重大案件集体讨论记录[0];

            dr.案件ID = iEnforcement;
            dr.案件名称 = tbx案件名称.Text.Trim();
            dr.讨论起始时间 = dtp起始时间.Value;
            dr.讨论截止时间 = dtp截止时间.Value;
            dr.讨论地点 = tbx地点.Text.Trim();
            dr.主持人 = cbb主持人.Text.Trim();
            // 汇报人 and 承办人意见 have no control on this form and are always written as empty strings,
            // overwriting any stored value.
            dr.汇报人 = "";
            dr.记录人 = cbb记录人.Text.Trim();
            // The rich text fields pass through SysConfigInfo.ToSBC before they are stored, while
            // the single-line fields and the people names are only trimmed.
            dr.出席人员姓名及职务 = SysConfigInfo.ToSBC(rtb出席人员姓名及职务.Text);
            dr.案件简介 = SysConfigInfo.ToSBC(rtb案件简介.Text);
            dr.承办人意见 = "";
            dr.讨论记录 = SysConfigInfo.ToSBC(rtb讨论记录.Text);
            dr.结论性意见 = SysConfigInfo.ToSBC(rtb结论性意见.Text);
            dr.出席人员签名 = SysConfigInfo.ToSBC(rtb出席人员签名.Text);

            // Detached means the row came from New重大案件集体讨论记录Row above. Adding it marks it Added,
            // so GetChanges includes it.
            if (dr.RowState == DataRowState.Detached) EnforceInfo._enforcement.重大案件集体讨论记录.Add重大案件集体讨论记录Row(dr);

            // GetChanges passes only the added or modified row. The result is "OK" on success; any
            // other string is shown as the error text.
            string err = EnforceInfo._BnsEnforcement.Save027(
                (Enforcement.重大案件集体讨论记录DataTable)EnforceInfo._enforcement.重大案件集体讨论记录.GetChanges());

            if (err == "OK")
            {
                // AcceptChanges runs only on success. After a failure the row keeps its Added or
                // Modified state, so the next save sends it again.
                EnforceInfo._enforcement.重大案件集体讨论记录.AcceptChanges();
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("保存失败！" + err, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the whole hosting form, not only this control.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        /// <summary>
        /// Writes back under the same keys ShowTemplateData reads. 地点 and 出席人员姓名及职务 are stored
        /// untrimmed, the other four fields trimmed.
        /// </summary>
        public override void SaveTemplateData(int iCaseReason)
        {
            SysConfigInfo.SetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "地点", tbx地点.Text);
            SysConfigInfo.SetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "出席人员姓名及职务", rtb出席人员姓名及职务.Text);
            SysConfigInfo.SetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "案件简介", rtb案件简介.Text.Trim());
            SysConfigInfo.SetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "讨论记录", rtb讨论记录.Text.Trim());
            SysConfigInfo.SetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "结论性意见", rtb结论性意见.Text.Trim());
            SysConfigInfo.SetTemplateText(iCaseReason, (int)执法文书类型.重大案件集体讨论记录, "出席人员签名", rtb出席人员签名.Text.Trim());
        }

        /// <summary>
        /// Prints what is stored, not what is on screen: the table is reloaded from Load027ByID, so
        /// unsaved edits are not printed. The reload also replaces the in-memory row that SaveData
        /// would reuse.
        /// </summary>
        public override void PrintOnBlankPaper()
        {
            EnforceInfo._enforcement.重大案件集体讨论记录.Clear();
            EnforceInfo._enforcement.重大案件集体讨论记录.Merge(EnforceInfo._BnsEnforcement.Load027ByID(iEnforcement));

            if (EnforceInfo._enforcement.重大案件集体讨论记录.Count == 0)
            {
                MessageBox.Show("没有要打印的重大案件集体讨论记录数据！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Enforcement.重大案件集体讨论记录Row dr = EnforceInfo._enforcement.重大案件集体讨论记录[0];
                string[] dataStrings = BuildPrintData(dr);

                PrintWord("027_重大案件集体讨论记录_湖南省.docx", dataStrings);
            }
        }

        /// <summary>
        /// Reloads and builds the data the same way as PrintOnBlankPaper, but the filled template
        /// goes to SaveAsWord instead of the printer.
        /// </summary>
        public override void SaveAs()
        {
            EnforceInfo._enforcement.重大案件集体讨论记录.Clear();
            EnforceInfo._enforcement.重大案件集体讨论记录.Merge(EnforceInfo._BnsEnforcement.Load027ByID(iEnforcement));

            if (EnforceInfo._enforcement.重大案件集体讨论记录.Count == 0)
            {
                MessageBox.Show("没有要导出的重大案件集体讨论记录数据！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Enforcement.重大案件集体讨论记录Row dr = EnforceInfo._enforcement.重大案件集体讨论记录[0];
                string[] dataStrings = BuildPrintData(dr);

                SaveAsWord("027_重大案件集体讨论记录_湖南省.docx", dataStrings);
            }
        }

        /// <summary>
        /// Slot layout: 0 is the case name; 1–5 are the start year, month, day, hour and minute;
        /// 6–10 are the same for the end time; 11 is the place, 12 the host and 13 the recorder.
        /// Slots 14–17 hold the four text fields and 18–24 up to seven signature images. Numbers
        /// are not padded, so 14:05 gives "14" and "5", and slots that are not set stay null.
        /// </summary>
        public static string[] BuildPrintData(Enforcement.重大案件集体讨论记录Row dr)
        {
            string[] dataStrings = new string[25];

            dataStrings[0] = dr.案件名称;
            dataStrings[1] = dr.讨论起始时间.Year.ToString();
            dataStrings[2] = dr.讨论起始时间.Month.ToString();
            dataStrings[3] = dr.讨论起始时间.Day.ToString();
            dataStrings[4] = dr.讨论起始时间.Hour.ToString();
            dataStrings[5] = dr.讨论起始时间.Minute.ToString();
            dataStrings[6] = dr.讨论截止时间.Year.ToString();
            dataStrings[7] = dr.讨论截止时间.Month.ToString();
            dataStrings[8] = dr.讨论截止时间.Day.ToString();
            dataStrings[9] = dr.讨论截止时间.Hour.ToString();
            dataStrings[10] = dr.讨论截止时间.Minute.ToString();
            dataStrings[11] = dr.讨论地点;
            dataStrings[12] = dr.主持人;
            dataStrings[13] = dr.记录人;
            dataStrings[14] = dr.出席人员姓名及职务;
            dataStrings[15] = dr.案件简介;
            dataStrings[16] = dr.讨论记录;
            dataStrings[17] = dr.结论性意见; 

            //签名
            if (BLL.SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
            {
                string filepath = "";
                string result = "";
                // 出席人员签名 is split on the enumeration comma 、. Each of the first seven names gets
                // its own fixed file path under the startup folder, so names past the seventh are
                // ignored and the same paths are used on every call. For example, "A、B" fills
                // slots 18 and 19 when both lookups return "OK" and leaves 20–24 null.
                string[] sign = dr.出席人员签名.Split('、');

                if (sign.Length >= 1) //处理姓名数组
                {
                    filepath = Application.StartupPath + "\\Signature4Print_1.png";
                    result = BLL.SysConfigInfo.GetRemoteSignPicture(sign[0], filepath);
                    // An image slot is the string "picImage,<path>,60,30". Any result other than
                    // "OK" leaves the slot null.
                    if (result == "OK") dataStrings[18] = "picImage," + filepath + ",60,30"; else dataStrings[18] = null;
                }

                if (sign.Length >= 2)//处理姓名数组
                {
                    filepath = Application.StartupPath + "\\Signature4Print_2.png";
                    result = BLL.SysConfigInfo.GetRemoteSignPicture(sign[1], filepath);
                    if (result == "OK") dataStrings[19] = "picImage," + filepath + ",60,30"; else dataStrings[19] = null;
                }

                if (sign.Length >= 3)//处理姓名数组
                {
                    filepath = Application.StartupPath + "\\Signature4Print_3.png";
                    result = BLL.SysConfigInfo.GetRemoteSignPicture(sign[2], filepath);
                    if (result == "OK") dataStrings[20] = "picImage," + filepath + ",60,30"; else dataStrings[20] = null;
                }

                if (sign.Length >= 4)//处理姓名数组
                {
                    filepath = Application.StartupPath + "\\Signature4Print_4.png";
                    result = BLL.SysConfigInfo.GetRemoteSignPicture(sign[3], filepath);
                    if (result == "OK") dataStrings[21] = "picImage," + filepath + ",60,30"; else dataStrings[21] = null;
                }

                if (sign.Length >= 5)//处理姓名数组
                {
                    filepath = Application.StartupPath + "\\Signature4Print_5.png";
                    result = BLL.SysConfigInfo.GetRemoteSignPicture(sign[4], filepath);
                    if (result == "OK") dataStrings[22] = "picImage," + filepath + ",60,30"; else dataStrings[22] = null;
                }

                if (sign.Length >= 6)//处理姓名数组
                {
                    filepath = Application.StartupPath + "\\Signature4Print_6.png";
                    result = BLL.SysConfigInfo.GetRemoteSignPicture(sign[5], filepath);
                    if (result == "OK") dataStrings[23] = "picImage," + filepath + ",60,30"; else dataStrings[23] = null;
                }

                if (sign.Length >= 7) //处理姓名数组
                {
                    filepath = Application.StartupPath + "\\Signature4Print_7.png";
                    result = BLL.SysConfigInfo.GetRemoteSignPicture(sign[6], filepath);
                    if (result == "OK") dataStrings[24] = "picImage," + filepath + ",60,30"; else dataStrings[24] = null;
                }
            }          

            return dataStrings;
        }

        /// <summary>
        /// Fills the menu on its first opening with one "插入&lt;%name%&gt;" item for each 环境变量
        /// value. The Items.Count check stops later openings from adding the items again, and a
        /// disabled menu is cancelled so it never appears. The other four Opening handlers repeat
        /// this for their own menus.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (!this.contextMenuStrip1.Enabled)
            {
                e.Cancel = true;
                return;
            }

            if (this.contextMenuStrip1.Items.Count == 0)
            {
                foreach (环境变量 entity in Enum.GetValues(typeof(环境变量)))
                {
                    contextMenuStrip1.Items.Add("插入<%" + entity + "%>");
                }
                e.Cancel = false;
            }
        }

        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            if (!this.contextMenuStrip2.Enabled)
            {
                e.Cancel = true;
                return;
            }

            if (this.contextMenuStrip2.Items.Count == 0)
            {
                foreach (环境变量 entity in Enum.GetValues(typeof(环境变量)))
                {
                    contextMenuStrip2.Items.Add("插入<%" + entity + "%>");
                }
                e.Cancel = false;
            }
        }

        private void contextMenuStrip3_Opening(object sender, CancelEventArgs e)
        {
            if (!this.contextMenuStrip3.Enabled)
            {
                e.Cancel = true;
                return;
            }

            if (this.contextMenuStrip3.Items.Count == 0)
            {
                foreach (环境变量 entity in Enum.GetValues(typeof(环境变量)))
                {
                    contextMenuStrip3.Items.Add("插入<%" + entity + "%>");
                }
                e.Cancel = false;
            }
        }

        private void contextMenuStrip4_Opening(object sender, CancelEventArgs e)
        {
            if (!this.contextMenuStrip4.Enabled)
            {
                e.Cancel = true;
                return;
            }

            if (this.contextMenuStrip4.Items.Count == 0)
            {
                foreach (环境变量 entity in Enum.GetValues(typeof(环境变量)))
                {
                    contextMenuStrip4.Items.Add("插入<%" + entity + "%>");
                }
                e.Cancel = false;
            }
        }

        private void contextMenuStrip5_Opening(object sender, CancelEventArgs e)
        {
            if (!this.contextMenuStrip5.Enabled)
            {
                e.Cancel = true;
                return;
            }

            if (this.contextMenuStrip5.Items.Count == 0)
            {
                foreach (环境变量 entity in Enum.GetValues(typeof(环境变量)))
                {
                    contextMenuStrip5.Items.Add("插入<%" + entity + "%>");
                }
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Removes "插入" to leave the &lt;%name%&gt; token and pastes it through the clipboard into
        /// 出席人员姓名及职务 at the current selection, replacing whatever the clipboard held. Menus 2 to 5
        /// paste into 案件简介, 讨论记录, 结论性意见 and 出席人员签名 in that order.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb出席人员姓名及职务.Paste();
        }

        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb案件简介.Paste();
        }

        private void contextMenuStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb讨论记录.Paste();
        }

        private void contextMenuStrip4_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb结论性意见.Paste();
        }

        private void contextMenuStrip5_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb出席人员签名.Paste();
        }
        

        #region Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The five context menus were created with components as their container, so disposing
            // it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

 

        /// <summary>
        /// Hooks each rich text box to its own ContextMenuStrip and wires that menu's Opening and
        /// ItemClicked handlers. The people pickers use the DropDownList style, so users choose
        /// from the list that InitControls fills. Both time pickers show minutes through a custom
        /// format with up-down spinners.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl标题 = new System.Windows.Forms.Label();
            this.tbx地点 = new Common.baseTextBox();
            this.tbx案件名称 = new Common.baseTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtp截止时间 = new System.Windows.Forms.DateTimePicker();
            this.dtp起始时间 = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.rtb讨论记录 = new Common.baseRichTextBox();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rtb出席人员姓名及职务 = new Common.baseRichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rtb案件简介 = new Common.baseRichTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rtb结论性意见 = new Common.baseRichTextBox();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rtb出席人员签名 = new Common.baseRichTextBox();
            this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cbb主持人 = new Common.baseComboBox();
            this.cbb记录人 = new Common.baseComboBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "主持人：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "地点：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "案件名称：";
            // 
            // lbl标题
            // 
            this.lbl标题.AutoSize = true;
            this.lbl标题.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.lbl标题.Location = new System.Drawing.Point(160, 0);
            this.lbl标题.Name = "lbl标题";
            this.lbl标题.Size = new System.Drawing.Size(260, 24);
            this.lbl标题.TabIndex = 0;
            this.lbl标题.Text = "重大案件集体讨论记录";
            // 
            // tbx地点
            // 
            this.tbx地点.BackColor = System.Drawing.SystemColors.Window;
            this.tbx地点.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx地点.Location = new System.Drawing.Point(79, 102);
            this.tbx地点.MaxLength = 100;
            this.tbx地点.Name = "tbx地点";
            this.tbx地点.Size = new System.Drawing.Size(480, 21);
            this.tbx地点.TabIndex = 3;
            // 
            // tbx案件名称
            // 
            this.tbx案件名称.BackColor = System.Drawing.SystemColors.Window;
            this.tbx案件名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx案件名称.Location = new System.Drawing.Point(110, 46);
            this.tbx案件名称.MaxLength = 100;
            this.tbx案件名称.Name = "tbx案件名称";
            this.tbx案件名称.Size = new System.Drawing.Size(449, 21);
            this.tbx案件名称.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(209, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "记录人：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "参加人：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(290, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "至";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(39, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 50;
            this.label9.Text = "讨论时间：";
            // 
            // dtp截止时间
            // 
            this.dtp截止时间.CustomFormat = "yyyy年M月d日 H时m分";
            this.dtp截止时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp截止时间.Location = new System.Drawing.Point(313, 74);
            this.dtp截止时间.Name = "dtp截止时间";
            this.dtp截止时间.ShowUpDown = true;
            this.dtp截止时间.Size = new System.Drawing.Size(174, 21);
            this.dtp截止时间.TabIndex = 2;
            // 
            // dtp起始时间
            // 
            this.dtp起始时间.CustomFormat = "yyyy年M月d日 H时m分";
            this.dtp起始时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp起始时间.Location = new System.Drawing.Point(110, 74);
            this.dtp起始时间.Name = "dtp起始时间";
            this.dtp起始时间.ShowUpDown = true;
            this.dtp起始时间.Size = new System.Drawing.Size(174, 21);
            this.dtp起始时间.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 247);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "案件简介：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(39, 331);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "讨论记录：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(39, 483);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "结论性意见：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(39, 567);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "出席人员签名：";
            // 
            // rtb讨论记录
            // 
            this.rtb讨论记录.ContextMenuStrip = this.contextMenuStrip3;
            this.rtb讨论记录.Location = new System.Drawing.Point(41, 347);
            this.rtb讨论记录.MaxLength = 1000;
            this.rtb讨论记录.Name = "rtb讨论记录";
            this.rtb讨论记录.Size = new System.Drawing.Size(518, 133);
            this.rtb讨论记录.TabIndex = 9;
            this.rtb讨论记录.Text = "";
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip3.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip3_Opening);
            this.contextMenuStrip3.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip3_ItemClicked);
            // 
            // rtb出席人员姓名及职务
            // 
            this.rtb出席人员姓名及职务.ContextMenuStrip = this.contextMenuStrip1;
            this.rtb出席人员姓名及职务.Location = new System.Drawing.Point(41, 179);
            this.rtb出席人员姓名及职务.MaxLength = 200;
            this.rtb出席人员姓名及职务.Name = "rtb出席人员姓名及职务";
            this.rtb出席人员姓名及职务.Size = new System.Drawing.Size(518, 65);
            this.rtb出席人员姓名及职务.TabIndex = 7;
            this.rtb出席人员姓名及职务.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // rtb案件简介
            // 
            this.rtb案件简介.ContextMenuStrip = this.contextMenuStrip2;
            this.rtb案件简介.Location = new System.Drawing.Point(41, 263);
            this.rtb案件简介.MaxLength = 1000;
            this.rtb案件简介.Name = "rtb案件简介";
            this.rtb案件简介.Size = new System.Drawing.Size(518, 65);
            this.rtb案件简介.TabIndex = 8;
            this.rtb案件简介.Text = "";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // rtb结论性意见
            // 
            this.rtb结论性意见.ContextMenuStrip = this.contextMenuStrip4;
            this.rtb结论性意见.Location = new System.Drawing.Point(41, 499);
            this.rtb结论性意见.MaxLength = 1000;
            this.rtb结论性意见.Name = "rtb结论性意见";
            this.rtb结论性意见.Size = new System.Drawing.Size(518, 65);
            this.rtb结论性意见.TabIndex = 10;
            this.rtb结论性意见.Text = "";
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Name = "contextMenuStrip1";
            this.contextMenuStrip4.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip4.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip4_Opening);
            this.contextMenuStrip4.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip4_ItemClicked);
            // 
            // rtb出席人员签名
            // 
            this.rtb出席人员签名.ContextMenuStrip = this.contextMenuStrip5;
            this.rtb出席人员签名.Location = new System.Drawing.Point(41, 582);
            this.rtb出席人员签名.MaxLength = 100;
            this.rtb出席人员签名.Name = "rtb出席人员签名";
            this.rtb出席人员签名.Size = new System.Drawing.Size(518, 61);
            this.rtb出席人员签名.TabIndex = 11;
            this.rtb出席人员签名.Text = "";
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.Name = "contextMenuStrip1";
            this.contextMenuStrip5.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip5.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip5_Opening);
            this.contextMenuStrip5.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip5_ItemClicked);
            // 
            // cbb主持人
            // 
            this.cbb主持人.BackColor = System.Drawing.SystemColors.Window;
            this.cbb主持人.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb主持人.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbb主持人.FormattingEnabled = true;
            this.cbb主持人.Location = new System.Drawing.Point(98, 130);
            this.cbb主持人.MaxLength = 10;
            this.cbb主持人.Name = "cbb主持人";
            this.cbb主持人.Size = new System.Drawing.Size(99, 20);
            this.cbb主持人.TabIndex = 4;
            // 
            // cbb记录人
            // 
            this.cbb记录人.BackColor = System.Drawing.SystemColors.Window;
            this.cbb记录人.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb记录人.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbb记录人.FormattingEnabled = true;
            this.cbb记录人.Location = new System.Drawing.Point(268, 130);
            this.cbb记录人.MaxLength = 10;
            this.cbb记录人.Name = "cbb记录人";
            this.cbb记录人.Size = new System.Drawing.Size(99, 20);
            this.cbb记录人.TabIndex = 6;
            // 
            // UcHun027
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbb记录人);
            this.Controls.Add(this.cbb主持人);
            this.Controls.Add(this.rtb出席人员签名);
            this.Controls.Add(this.rtb结论性意见);
            this.Controls.Add(this.rtb案件简介);
            this.Controls.Add(this.rtb出席人员姓名及职务);
            this.Controls.Add(this.rtb讨论记录);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtp截止时间);
            this.Controls.Add(this.dtp起始时间);
            this.Controls.Add(this.tbx案件名称);
            this.Controls.Add(this.tbx地点);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl标题);
            this.Name = "UcHun027";
            this.Size = new System.Drawing.Size(600, 651);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label label4;
        private Label label3;
        private Label label2;
        private Label lbl标题;
        private baseTextBox tbx地点;
        private baseTextBox tbx案件名称;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private DateTimePicker dtp截止时间;
        private DateTimePicker dtp起始时间;
        private Label label5;
        private Label label10;
        private Label label11;
        private Label label12;
        private baseRichTextBox rtb讨论记录;
        private baseRichTextBox rtb出席人员姓名及职务;
        private baseRichTextBox rtb案件简介;
        private baseRichTextBox rtb结论性意见;
        private baseRichTextBox rtb出席人员签名;
        private baseComboBox cbb主持人;
        private baseComboBox cbb记录人;
        /// <summary>
        /// contextMenuStrip1 to contextMenuStrip5 serve 出席人员姓名及职务, 案件简介, 讨论记录, 结论性意见 and 出席人员签名 in
        /// that order.
        /// </summary>
        private ContextMenuStrip contextMenuStrip3;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private ContextMenuStrip contextMenuStrip4;
        private ContextMenuStrip contextMenuStrip5;
    }

    
}
