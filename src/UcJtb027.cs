/*
 * Edits one per-case record in the 重大案件集体讨论记录 table, which lives in the shared
 * BLL.EnforceInfo._enforcement dataset and is keyed by iEnforcement. ShowData reloads that table
 * from _BnsEnforcement, then fills the form from row 0 or, if there is no row, prefills it from
 * template text and the case row. SaveData writes the form back into that same row 0 or a new row
 * and sends only the pending changes through Save027. PrintOnBlankPaper and SaveAs reload the
 * stored row and pass BuildPrintData's 26-slot array to a Word template. The template methods read
 * and write per-case-reason text, and five context menus paste <%...%> markers into the rich text
 * boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Enforce
{
    public partial class UcJtb027 : BaseUserControl
    {
        public UcJtb027()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three combo boxes use DropDownList style, so the names that ShowData and
        /// ShowTemplateData later assign through Text are matched against these filled items; they
        /// must be filled first.
        /// </summary>
        public override void InitControls()
        {
            this.lbl标题.Text = "重大案件集体讨论记录";

            BLL.SysConfigInfo.FillUsersDropDownList(this.cbb主持人);
            BLL.SysConfigInfo.FillUsersDropDownList(this.cbb汇报人);
            BLL.SysConfigInfo.FillUsersDropDownList(this.cbb记录人);

            //加载讨论记录
            BLL.EnfService.Enforcement.重大案件集体讨论记录DataTable dtJilu = BLL.EnforceInfo._BnsEnforcement.Load027ByID(iEnforcement);
            // This load is used only to count rows and is not merged into the shared dataset. With
            // no saved record, the create right decides; with one, the edit right for this case
            // decides. base.InitControls runs only when the user lacks the right that applies.
            if (dtJilu.Count == 0)
            {
                if (!BLL.SysConfigInfo.CanCreate()) base.InitControls();
            }
            else
            {
                if (!BLL.SysConfigInfo.CanEdit(iEnforcement)) base.InitControls();
            }
        }

        /// <summary>
        /// Case name and both times are disabled because SaveTemplateData stores no template text
        /// for them; ShowData derives them from the case row instead.
        /// </summary>
        public override void InitTemplateControls()
        {
            this.lbl标题.Text = "重大案件集体讨论记录";

            this.tbx案件名称.Enabled = false;
            this.dtp起始时间.Enabled = false;
            this.dtp截止时间.Enabled = false;

            BLL.SysConfigInfo.FillUsersDropDownList(this.cbb主持人);
            BLL.SysConfigInfo.FillUsersDropDownList(this.cbb汇报人);
            BLL.SysConfigInfo.FillUsersDropDownList(this.cbb记录人);
        }

        public override void ShowData()
        {
            BLL.EnfService.Enforcement.案件Row drCase = BLL.EnforceInfo._enforcement.案件.FindBy案件ID(this.iEnforcement);

            // Clearing before Merge leaves the table holding only the rows returned for this case.
            // Without it, rows from an earlier call would remain, and row [0], which both this
            // method and SaveData use, could belong to another case.
            BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Clear();
            BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Merge(BLL.EnforceInfo._BnsEnforcement.Load027ByID(this.iEnforcement));

            if (BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Rows.Count == 0)
            {
                // The template must be loaded first, because the ReplEnvVariable calls below
                // rewrite the text it has just put into the boxes.
                this.ShowTemplateData(drCase.案由ID);

                this.rtb出席人员姓名及职务.Text = BLL.EnforceInfo.ReplEnvVariable(this.rtb出席人员姓名及职务.Text, drCase);
                this.rtb案件简介.Text = BLL.EnforceInfo.ReplEnvVariable(this.rtb案件简介.Text, drCase);
                this.rtb讨论记录.Text = BLL.EnforceInfo.ReplEnvVariable(this.rtb讨论记录.Text, drCase);
                this.rtb结论性意见.Text = BLL.EnforceInfo.ReplEnvVariable(this.rtb结论性意见.Text, drCase);
                this.rtb出席人员签名.Text = BLL.EnforceInfo.ReplEnvVariable(this.rtb出席人员签名.Text, drCase);

                // For example, 当事人 "X" and 案由 "Y" give "X涉嫌Y案".
                this.tbx案件名称.Text = drCase.当事人 + "涉嫌" + drCase.案由 + "案";

                // The defaults are derived from the filing date. A 立案日期 of 09:00 gives a start of
                // 10:13 and an end 16 minutes later, at 10:29.
                this.dtp起始时间.Value = drCase.立案日期.AddMinutes(73);
                this.dtp截止时间.Value = this.dtp起始时间.Value.AddMinutes(16);

                // For this organ ID, both derived times are replaced by a window relative to the
                // clock. Opened at 15:00, the window is 14:35 to 14:50.
                if (BLL.SysConfigInfo.CurrentOrganID == 100014)
                {
                    this.dtp起始时间.Value = DateTime.Now.AddMinutes(-25);
                    this.dtp截止时间.Value = DateTime.Now.AddMinutes(-10);
                }
            }
            else
            {
                // Only the first row is shown. SaveData later edits this same row, so the form and
                // the row stay paired.
                BLL.EnfService.Enforcement.重大案件集体讨论记录Row drJilu = BLL.EnforceInfo._enforcement.重大案件集体讨论记录[0];

                this.tbx案件名称.Text = drJilu.案件名称;
                this.dtp起始时间.Value = drJilu.讨论起始时间;
                this.dtp截止时间.Value = drJilu.讨论截止时间;
                this.tbx地点.Text = drJilu.讨论地点;
                this.cbb主持人.Text = drJilu.主持人;
                this.cbb汇报人.Text = drJilu.汇报人;
                this.cbb记录人.Text = drJilu.记录人;
                this.rtb出席人员姓名及职务.Text = drJilu.出席人员姓名及职务;
                this.rtb案件简介.Text = drJilu.案件简介;
                this.rtb讨论记录.Text = drJilu.讨论记录;
                this.rtb结论性意见.Text = drJilu.结论性意见;
                this.rtb出席人员签名.Text = drJilu.出席人员签名;
            }
        }

        /// <summary>
        /// Each box gets the template text stored under the case reason, this document type and a
        /// field-name key. The keys must match those in SaveTemplateData, or saved text will not
        /// come back. Case name and times have no template.
        /// </summary>
        public override void ShowTemplateData(int iCaseReason)
        {
            this.tbx地点.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "地点");
            this.cbb主持人.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "主持人");
            this.cbb记录人.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "记录人");
            this.cbb汇报人.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "汇报人");
            this.rtb出席人员姓名及职务.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "出席人员姓名及职务");
            this.rtb案件简介.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "案件简介");
            this.rtb讨论记录.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "讨论记录");
            this.rtb结论性意见.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "结论性意见");
            this.rtb出席人员签名.Text = BLL.SysConfigInfo.GetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "出席人员签名");
        }

        public override void SaveData()
        {
            //主要信息保护
            if (this.tbx案件名称.Text.Trim() == "")
            {
                MessageBox.Show("请填写案件名称！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.rtb讨论记录.Text == "")
            {
                MessageBox.Show("请填写讨论记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //保存重大案件集体讨论记录
            BLL.EnfService.Enforcement.重大案件集体讨论记录Row drJilu = null;

            // Reuses row 0 that ShowData merged for this case. A new row is created only when the
            // table is empty, which keeps at most one record per case on this path.
            if (BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Count == 0)
            {
                drJilu = BLL.EnforceInfo._enforcement.重大案件集体讨论记录.New重大案件集体讨论记录Row();
            }
            else
            {
                drJilu = BLL.EnforceInfo._enforcement.重大案件集体讨论记录[0];
            }

            drJilu.案件ID = this.iEnforcement;
            drJilu.案件名称 = this.tbx案件名称.Text.Trim();
            drJilu.讨论起始时间 = this.dtp起始时间.Value;
            drJilu.讨论截止时间 = this.dtp截止时间.Value;
            drJilu.讨论地点 = this.tbx地点.Text.Trim();
            drJilu.主持人 = this.cbb主持人.Text.Trim();
            drJilu.汇报人 = this.cbb汇报人.Text.Trim();
            drJilu.记录人 = this.cbb记录人.Text.Trim();
            // The multi-line fields pass through ToSBC before storage, while the single-line
            // fields and combo texts are only trimmed.
            drJilu.出席人员姓名及职务 = BLL.SysConfigInfo.ToSBC(this.rtb出席人员姓名及职务.Text);
            drJilu.案件简介 = BLL.SysConfigInfo.ToSBC(this.rtb案件简介.Text);
            // 承办人意见 has no control on this form and is written as an empty string on every save.
            drJilu.承办人意见 = "";
            drJilu.讨论记录 = BLL.SysConfigInfo.ToSBC( this.rtb讨论记录.Text);
            drJilu.结论性意见 = BLL.SysConfigInfo.ToSBC(this.rtb结论性意见.Text);
            drJilu.出席人员签名 = BLL.SysConfigInfo.ToSBC(this.rtb出席人员签名.Text);

            //把新建记录添加到表中
            if (drJilu.RowState == DataRowState.Detached) BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Add重大案件集体讨论记录Row(drJilu);

            // GetChanges sends only added or modified rows. On "OK", AcceptChanges marks them
            // unchanged so the next save sends only later edits. On any other result the changes
            // stay pending and the returned text is appended to the error message.
            string sResult = BLL.EnforceInfo._BnsEnforcement.Save027((BLL.EnfService.Enforcement.重大案件集体讨论记录DataTable)BLL.EnforceInfo._enforcement.重大案件集体讨论记录.GetChanges());
            if (sResult == "OK")
            {
                BLL.EnforceInfo._enforcement.重大案件集体讨论记录.AcceptChanges();

                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else MessageBox.Show("保存失败！" + sResult, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// These keys mirror ShowTemplateData's. 地点, the three combo texts and 出席人员姓名及职务 are stored
        /// as typed; the last four rich text fields are trimmed before storing.
        /// </summary>
        public override void SaveTemplateData(int iCaseReason)
        {
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "地点", this.tbx地点.Text);
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "主持人", this.cbb主持人.Text);
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "记录人", this.cbb记录人.Text);
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "汇报人", this.cbb汇报人.Text);
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "出席人员姓名及职务", this.rtb出席人员姓名及职务.Text);
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "案件简介", this.rtb案件简介.Text.Trim());
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "讨论记录", this.rtb讨论记录.Text.Trim());
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "结论性意见", this.rtb结论性意见.Text.Trim());
            BLL.SysConfigInfo.SetTemplateText(iCaseReason, (int)BLL.执法文书类型.重大案件集体讨论记录, "出席人员签名", this.rtb出席人员签名.Text.Trim());
        }

        /// <summary>
        /// Prints what Load027ByID returns from the service, not what is in the form, so edits not
        /// yet saved are not printed. With no stored record it stops with a message. The configured
        /// document format chooses which Word template file is used.
        /// </summary>
        public override void PrintOnBlankPaper()
        {
            BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Clear();
            BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Merge(BLL.EnforceInfo._BnsEnforcement.Load027ByID(this.iEnforcement));
            if (BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Count == 0)
            {
                MessageBox.Show("没有要打印的重大案件集体讨论记录数据！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            BLL.EnfService.Enforcement.重大案件集体讨论记录Row drJilu = BLL.EnforceInfo._enforcement.重大案件集体讨论记录[0];
            string[] printData = BuildPrintData(drJilu);
            if (BLL.SysConfigInfo._fileformat == BLL.执法文书系统文书格式.海南省格式)
            {
                PrintWord("027_重大案件集体讨论记录_海南省.docx", printData);
            }
            else PrintWord("027_重大案件集体讨论记录.docx", printData);
        }

        /// <summary>
        /// Same reload-and-build steps as PrintOnBlankPaper, but the filled template goes to
        /// SaveAsWord instead of PrintWord.
        /// </summary>
        public override void SaveAs()
        {
            BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Clear();
            BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Merge(BLL.EnforceInfo._BnsEnforcement.Load027ByID(this.iEnforcement));
            if (BLL.EnforceInfo._enforcement.重大案件集体讨论记录.Count == 0)
            {
                MessageBox.Show("没有要导出的重大案件集体讨论记录数据！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            BLL.EnfService.Enforcement.重大案件集体讨论记录Row drJilu = BLL.EnforceInfo._enforcement.重大案件集体讨论记录[0];
            string[] printData = BuildPrintData(drJilu);
            if (BLL.SysConfigInfo._fileformat == BLL.执法文书系统文书格式.海南省格式)
            {
                SaveAsWord("027_重大案件集体讨论记录_海南省.docx", printData);
            }
            else SaveAsWord("027_重大案件集体讨论记录.docx", printData);
        }

        /// <summary>
        /// Slot 0 holds the case name. Slots 1-5 are the start year, month, day, hour and minute,
        /// and slots 6-10 are the same for the end, all unpadded: 9:05 becomes "9" and "5". Slots
        /// 11-18 hold the text fields, and slots 19-25 hold up to seven signature pictures. 出席人员签名
        /// itself is never placed as text. Static, so it needs only a row, not a loaded control.
        /// </summary>
        public static string[] BuildPrintData(BLL.EnfService.Enforcement.重大案件集体讨论记录Row dr)
        {
            string[] printData = new string[26];

            printData[0] = dr.案件名称;
            printData[1] = dr.讨论起始时间.Year.ToString();
            printData[2] = dr.讨论起始时间.Month.ToString();
            printData[3] = dr.讨论起始时间.Day.ToString();
            printData[4] = dr.讨论起始时间.Hour.ToString();
            printData[5] = dr.讨论起始时间.Minute.ToString();
            printData[6] = dr.讨论截止时间.Year.ToString();
            printData[7] = dr.讨论截止时间.Month.ToString();
            printData[8] = dr.讨论截止时间.Day.ToString();
            printData[9] = dr.讨论截止时间.Hour.ToString();
            printData[10] = dr.讨论截止时间.Minute.ToString();
            printData[11] = dr.讨论地点;
            printData[12] = dr.主持人;
            printData[13] = dr.汇报人;
            printData[14] = dr.记录人;
            printData[15] = dr.出席人员姓名及职务;
            printData[16] = dr.案件简介;
            printData[17] = dr.讨论记录;
            printData[18] = dr.结论性意见;

            // When the organ does not print handwritten signatures, slots 19-25 keep the array's
            // default of null.
            if (BLL.SysConfigInfo.CurrentEnforceOrgan.是否打印执法人员手写签名)
            {
                // Names are split on '、'. "A、B、C" fills slots 19-21 and leaves 22-25 null, and
                // names after the seventh get no slot. Split always returns at least one element,
                // so the first fetch runs even when the field is empty.
                string[] parts = dr.出席人员签名.Split('、');
                string printSign = "", sResult = "";
                if (parts.Length > 0)
                {
                    // Each name downloads to its own numbered file under the startup folder, so
                    // the seven pictures do not overwrite one another before the template reads
                    // them. A slot gets the "picImage,path,60,30" string only on an "OK" result;
                    // otherwise it is null.
                    printSign = Application.StartupPath + "\\Signature4Print_1.png";
                    sResult = BLL.SysConfigInfo.GetRemoteSignPicture(parts[0], printSign);
                    if (sResult == "OK") printData[19] = "picImage," + printSign + ",60,30"; else printData[19] = null;
                }
                if (parts.Length > 1)
                {
                    printSign = Application.StartupPath + "\\Signature4Print_2.png";
                    sResult = BLL.SysConfigInfo.GetRemoteSignPicture(parts[1], printSign);
                    if (sResult == "OK") printData[20] = "picImage," + printSign + ",60,30"; else printData[20] = null;
                }
                if (parts.Length > 2)
                {
                    printSign = Application.StartupPath + "\\Signature4Print_3.png";
                    sResult = BLL.SysConfigInfo.GetRemoteSignPicture(parts[2], printSign);
                    if (sResult == "OK") printData[21] = "picImage," + printSign + ",60,30"; else printData[21] = null;
                }
                if (parts.Length > 3)
                {
                    printSign = Application.StartupPath + "\\Signature4Print_4.png";
                    sResult = BLL.SysConfigInfo.GetRemoteSignPicture(parts[3], printSign);
                    if (sResult == "OK") printData[22] = "picImage," + printSign + ",60,30"; else printData[22] = null;
                }
                if (parts.Length > 4)
                {
                    printSign = Application.StartupPath + "\\Signature4Print_5.png";
                    sResult = BLL.SysConfigInfo.GetRemoteSignPicture(parts[4], printSign);
                    if (sResult == "OK") printData[23] = "picImage," + printSign + ",60,30"; else printData[23] = null;
                }
                if (parts.Length > 5)
                {
                    printSign = Application.StartupPath + "\\Signature4Print_6.png";
                    sResult = BLL.SysConfigInfo.GetRemoteSignPicture(parts[5], printSign);
                    if (sResult == "OK") printData[24] = "picImage," + printSign + ",60,30"; else printData[24] = null;
                }
                if (parts.Length > 6)
                {
                    printSign = Application.StartupPath + "\\Signature4Print_7.png";
                    sResult = BLL.SysConfigInfo.GetRemoteSignPicture(parts[6], printSign);
                    if (sResult == "OK") printData[25] = "picImage," + printSign + ",60,30"; else printData[25] = null;
                }
            }

            return printData;
        }

        /// <summary>
        /// The menu is built on first open, with one "插入&lt;%Name%&gt;" item per BLL.环境变量 value;
        /// later opens reuse those items. A disabled strip cancels the opening. This strip belongs
        /// to rtb出席人员姓名及职务.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            //如果可用
            if (!this.contextMenuStrip1.Enabled)
            {
                e.Cancel = true;
                return;
            }

            //如果菜单只有0个元素，即还没有创建菜单项，那么
            if (this.contextMenuStrip1.Items.Count == 0)
            {
                //添加菜单项
                foreach (BLL.环境变量 s in Enum.GetValues(typeof(BLL.环境变量)))
                {
                    this.contextMenuStrip1.Items.Add("插入<%" + s.ToString() + "%>");
                }
                //设定此菜单显示，即不取消显示此右键菜单
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same lazy build as contextMenuStrip1_Opening, for the strip attached to rtb案件简介.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            //如果可用
            if (!this.contextMenuStrip2.Enabled)
            {
                e.Cancel = true;
                return;
            }

            //如果菜单只有0个元素，即还没有创建菜单项，那么
            if (this.contextMenuStrip2.Items.Count == 0)
            {
                //添加菜单项
                foreach (BLL.环境变量 s in Enum.GetValues(typeof(BLL.环境变量)))
                {
                    this.contextMenuStrip2.Items.Add("插入<%" + s.ToString() + "%>");
                }
                //设定此菜单显示，即不取消显示此右键菜单
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same lazy build, for the strip attached to rtb讨论记录.
        /// </summary>
        private void contextMenuStrip3_Opening(object sender, CancelEventArgs e)
        {
            //如果可用
            if (!this.contextMenuStrip3.Enabled)
            {
                e.Cancel = true;
                return;
            }

            //如果菜单只有0个元素，即还没有创建菜单项，那么
            if (this.contextMenuStrip3.Items.Count == 0)
            {
                //添加菜单项
                foreach (BLL.环境变量 s in Enum.GetValues(typeof(BLL.环境变量)))
                {
                    this.contextMenuStrip3.Items.Add("插入<%" + s.ToString() + "%>");
                }
                //设定此菜单显示，即不取消显示此右键菜单
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same lazy build, for the strip attached to rtb结论性意见.
        /// </summary>
        private void contextMenuStrip4_Opening(object sender, CancelEventArgs e)
        {
            //如果可用
            if (!this.contextMenuStrip4.Enabled)
            {
                e.Cancel = true;
                return;
            }

            //如果菜单只有0个元素，即还没有创建菜单项，那么
            if (this.contextMenuStrip4.Items.Count == 0)
            {
                //添加菜单项
                foreach (BLL.环境变量 s in Enum.GetValues(typeof(BLL.环境变量)))
                {
                    this.contextMenuStrip4.Items.Add("插入<%" + s.ToString() + "%>");
                }
                //设定此菜单显示，即不取消显示此右键菜单
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same lazy build, for the strip attached to rtb出席人员签名.
        /// </summary>
        private void contextMenuStrip5_Opening(object sender, CancelEventArgs e)
        {
            //如果可用
            if (!this.contextMenuStrip5.Enabled)
            {
                e.Cancel = true;
                return;
            }

            //如果菜单只有0个元素，即还没有创建菜单项，那么
            if (this.contextMenuStrip5.Items.Count == 0)
            {
                //添加菜单项
                foreach (BLL.环境变量 s in Enum.GetValues(typeof(BLL.环境变量)))
                {
                    this.contextMenuStrip5.Items.Add("插入<%" + s.ToString() + "%>");
                }
                //设定此菜单显示，即不取消显示此右键菜单
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Removing "插入" leaves the "&lt;%Name%&gt;" marker, which goes through the clipboard and
        /// is pasted at the caret, replacing whatever the clipboard held. Templates saved with such
        /// markers pass through ReplEnvVariable when ShowData prefills a new record.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb出席人员姓名及职务.Paste();
        }

        /// <summary>
        /// Pastes the chosen marker into rtb案件简介.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb案件简介.Paste();
        }

        /// <summary>
        /// Pastes the chosen marker into rtb讨论记录.
        /// </summary>
        private void contextMenuStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb讨论记录.Paste();
        }

        /// <summary>
        /// Pastes the chosen marker into rtb结论性意见.
        /// </summary>
        private void contextMenuStrip4_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb结论性意见.Paste();
        }

        /// <summary>
        /// Pastes the chosen marker into rtb出席人员签名.
        /// </summary>
        private void contextMenuStrip5_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Clipboard.SetText(e.ClickedItem.Text.Replace("插入", ""));
            this.rtb出席人员签名.Paste();
        }
    }
}
