namespace Enforce
{
    partial class UcHbs099
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.责任人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.材料名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.份数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.页码范围 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.扩展9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卷内目录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.对象ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.案件ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文书ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip卷内目录 = new System.Windows.Forms.ToolStrip();
            this.btnAutoCalc = new System.Windows.Forms.ToolStripButton();
            this.btnBatchMake = new System.Windows.Forms.ToolStripButton();
            this.btnBatchPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnView = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReCalc2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewLogs = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.toolStrip卷内目录.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvList
            // 
            this.dgvList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.文号,
            this.责任人,
            this.材料名称,
            this.日期,
            this.份数,
            this.页码范围,
            this.备注,
            this.扩展1,
            this.扩展2,
            this.扩展3,
            this.扩展4,
            this.扩展5,
            this.扩展6,
            this.扩展7,
            this.扩展8,
            this.扩展9,
            this.卷内目录ID,
            this.对象ID,
            this.案件ID,
            this.文书ID});
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.Location = new System.Drawing.Point(4, 121);
            this.dgvList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(792, 689);
            this.dgvList.TabIndex = 11;
            this.dgvList.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvList_UserAddedRow);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.Width = 60;
            // 
            // 文号
            // 
            this.文号.DataPropertyName = "文号";
            this.文号.HeaderText = "文号";
            this.文号.Name = "文号";
            // 
            // 责任人
            // 
            this.责任人.DataPropertyName = "责任人";
            this.责任人.HeaderText = "责任人";
            this.责任人.Name = "责任人";
            // 
            // 材料名称
            // 
            this.材料名称.DataPropertyName = "材料名称";
            this.材料名称.HeaderText = "材料名称";
            this.材料名称.Name = "材料名称";
            this.材料名称.Width = 200;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            // 
            // 份数
            // 
            this.份数.DataPropertyName = "份数";
            this.份数.HeaderText = "份数";
            this.份数.Name = "份数";
            this.份数.Width = 60;
            // 
            // 页码范围
            // 
            this.页码范围.DataPropertyName = "页码范围";
            this.页码范围.HeaderText = "页码范围";
            this.页码范围.Name = "页码范围";
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.Width = 200;
            // 
            // 扩展1
            // 
            this.扩展1.DataPropertyName = "扩展1";
            this.扩展1.HeaderText = "扩展1";
            this.扩展1.Name = "扩展1";
            this.扩展1.Visible = false;
            // 
            // 扩展2
            // 
            this.扩展2.DataPropertyName = "扩展2";
            this.扩展2.HeaderText = "扩展2";
            this.扩展2.Name = "扩展2";
            this.扩展2.Visible = false;
            // 
            // 扩展3
            // 
            this.扩展3.DataPropertyName = "扩展3";
            this.扩展3.HeaderText = "扩展3";
            this.扩展3.Name = "扩展3";
            this.扩展3.Visible = false;
            // 
            // 扩展4
            // 
            this.扩展4.DataPropertyName = "扩展4";
            this.扩展4.HeaderText = "扩展4";
            this.扩展4.Name = "扩展4";
            this.扩展4.Visible = false;
            // 
            // 扩展5
            // 
            this.扩展5.DataPropertyName = "扩展5";
            this.扩展5.HeaderText = "扩展5";
            this.扩展5.Name = "扩展5";
            this.扩展5.Visible = false;
            // 
            // 扩展6
            // 
            this.扩展6.DataPropertyName = "扩展6";
            this.扩展6.HeaderText = "扩展6";
            this.扩展6.Name = "扩展6";
            this.扩展6.Visible = false;
            // 
            // 扩展7
            // 
            this.扩展7.DataPropertyName = "扩展7";
            this.扩展7.HeaderText = "扩展7";
            this.扩展7.Name = "扩展7";
            this.扩展7.Visible = false;
            // 
            // 扩展8
            // 
            this.扩展8.DataPropertyName = "扩展8";
            this.扩展8.HeaderText = "扩展8";
            this.扩展8.Name = "扩展8";
            this.扩展8.Visible = false;
            // 
            // 扩展9
            // 
            this.扩展9.DataPropertyName = "扩展9";
            this.扩展9.HeaderText = "扩展9";
            this.扩展9.Name = "扩展9";
            this.扩展9.Visible = false;
            // 
            // 卷内目录ID
            // 
            this.卷内目录ID.DataPropertyName = "卷内目录ID";
            this.卷内目录ID.HeaderText = "卷内目录ID";
            this.卷内目录ID.Name = "卷内目录ID";
            this.卷内目录ID.ReadOnly = true;
            this.卷内目录ID.Visible = false;
            // 
            // 对象ID
            // 
            this.对象ID.DataPropertyName = "对象ID";
            this.对象ID.HeaderText = "对象ID";
            this.对象ID.Name = "对象ID";
            this.对象ID.Visible = false;
            // 
            // 案件ID
            // 
            this.案件ID.DataPropertyName = "案件ID";
            this.案件ID.HeaderText = "案件ID";
            this.案件ID.Name = "案件ID";
            this.案件ID.Visible = false;
            // 
            // 文书ID
            // 
            this.文书ID.DataPropertyName = "文书ID";
            this.文书ID.HeaderText = "文书ID";
            this.文书ID.Name = "文书ID";
            this.文书ID.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 41);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(555, 15);
            this.label1.TabIndex = 18;
            this.label1.Text = "操作说明：（1）用鼠标点击最下面的空白行，即可在目录的最下面插入一个新行。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 102);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(645, 15);
            this.label3.TabIndex = 17;
            this.label3.Text = "（4）对卷内目录做了增、删、改、重新排序等操作之后，别忘了点击“保存”按钮使数据存盘。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 82);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(480, 15);
            this.label5.TabIndex = 15;
            this.label5.Text = "（3）手工编辑“序号”数值，点击标题，即可按照“序号”重新排序。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 62);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(579, 15);
            this.label4.TabIndex = 16;
            this.label4.Text = "（2）用鼠标点击表格左边行标题，然后按键盘上的Del键，即可删除当前被选中的行。";
            // 
            // toolStrip卷内目录
            // 
            this.toolStrip卷内目录.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAutoCalc,
            this.btnBatchMake,
            this.btnBatchPrint,
            this.toolStripSplitButton1});
            this.toolStrip卷内目录.Location = new System.Drawing.Point(0, 0);
            this.toolStrip卷内目录.Name = "toolStrip卷内目录";
            this.toolStrip卷内目录.Size = new System.Drawing.Size(800, 27);
            this.toolStrip卷内目录.TabIndex = 22;
            this.toolStrip卷内目录.Text = "toolStrip1";
            // 
            // btnAutoCalc
            // 
            this.btnAutoCalc.Image = global::Enforce.Properties.Resources.wf;
            this.btnAutoCalc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoCalc.Name = "btnAutoCalc";
            this.btnAutoCalc.Size = new System.Drawing.Size(209, 24);
            this.btnAutoCalc.Text = "按照模板重新生成卷内目录";
            this.btnAutoCalc.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnBatchMake
            // 
            this.btnBatchMake.Image = global::Enforce.Properties.Resources.Annotation_New;
            this.btnBatchMake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBatchMake.Name = "btnBatchMake";
            this.btnBatchMake.Size = new System.Drawing.Size(149, 24);
            this.btnBatchMake.Text = "一键制作系统文书";
            this.btnBatchMake.Click += new System.EventHandler(this.btnBatchMake_Click);
            // 
            // btnBatchPrint
            // 
            this.btnBatchPrint.Image = global::Enforce.Properties.Resources.Print1;
            this.btnBatchPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBatchPrint.Name = "btnBatchPrint";
            this.btnBatchPrint.Size = new System.Drawing.Size(149, 24);
            this.btnBatchPrint.Text = "一键打印系统文书";
            this.btnBatchPrint.Click += new System.EventHandler(this.btnPrintPageAll_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnView,
            this.btnReCalc2,
            this.btnViewLogs});
            this.toolStripSplitButton1.Image = global::Enforce.Properties.Resources.Folder_Open;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(98, 24);
            this.toolStripSplitButton1.Text = "其他功能";
            // 
            // btnView
            // 
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(138, 24);
            this.btnView.Text = "查看文书";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnReCalc2
            // 
            this.btnReCalc2.Name = "btnReCalc2";
            this.btnReCalc2.Size = new System.Drawing.Size(138, 24);
            this.btnReCalc2.Text = "重算页码";
            this.btnReCalc2.Click += new System.EventHandler(this.btnReCalc2_Click);
            // 
            // btnViewLogs
            // 
            this.btnViewLogs.Name = "btnViewLogs";
            this.btnViewLogs.Size = new System.Drawing.Size(138, 24);
            this.btnViewLogs.Text = "查看日志";
            this.btnViewLogs.Click += new System.EventHandler(this.btnViewLogs_Click);
            // 
            // UcHbs099
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip卷内目录);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dgvList);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "UcHbs099";
            this.Size = new System.Drawing.Size(800, 814);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.toolStrip卷内目录.ResumeLayout(false);
            this.toolStrip卷内目录.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 责任人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 材料名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 份数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 页码范围;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展4;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展6;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展7;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展8;
        private System.Windows.Forms.DataGridViewTextBoxColumn 扩展9;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卷内目录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 对象ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 案件ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文书ID;
        private System.Windows.Forms.ToolStrip toolStrip卷内目录;
        private System.Windows.Forms.ToolStripButton btnAutoCalc;
        private System.Windows.Forms.ToolStripButton btnBatchMake;
        private System.Windows.Forms.ToolStripButton btnBatchPrint;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem btnView;
        private System.Windows.Forms.ToolStripMenuItem btnReCalc2;
        private System.Windows.Forms.ToolStripMenuItem btnViewLogs;
    }
}
