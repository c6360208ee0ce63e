namespace Enforce
{
    partial class UcJtb005
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.询问笔录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.案件IDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.起始时间DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.截止时间DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.第几次询问DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地点DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.询问人DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录人DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.被询问人DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.与案件关系DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.年龄DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.身份证号DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工作单位及职务DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系地址DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.执法单位DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.详细笔录DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lbl执法人员 = new System.Windows.Forms.ToolStripLabel();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.lbl登录用户 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::Enforce.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 22);
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.询问笔录ID,
            this.案件IDDataGridViewTextBoxColumn,
            this.起始时间DataGridViewTextBoxColumn,
            this.截止时间DataGridViewTextBoxColumn,
            this.第几次询问DataGridViewTextBoxColumn,
            this.地点DataGridViewTextBoxColumn,
            this.询问人DataGridViewTextBoxColumn,
            this.记录人DataGridViewTextBoxColumn,
            this.被询问人DataGridViewTextBoxColumn,
            this.与案件关系DataGridViewTextBoxColumn,
            this.性别DataGridViewTextBoxColumn,
            this.年龄DataGridViewTextBoxColumn,
            this.身份证号DataGridViewTextBoxColumn,
            this.联系电话DataGridViewTextBoxColumn,
            this.工作单位及职务DataGridViewTextBoxColumn,
            this.联系地址DataGridViewTextBoxColumn,
            this.执法单位DataGridViewTextBoxColumn,
            this.详细笔录DataGridViewTextBoxColumn,
            this.备注DataGridViewTextBoxColumn});
            this.dgvList.Location = new System.Drawing.Point(3, 3);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(588, 614);
            this.dgvList.TabIndex = 15;
            // 
            // 询问笔录ID
            // 
            this.询问笔录ID.DataPropertyName = "询问笔录ID";
            this.询问笔录ID.HeaderText = "询问笔录ID";
            this.询问笔录ID.Name = "询问笔录ID";
            this.询问笔录ID.ReadOnly = true;
            this.询问笔录ID.Visible = false;
            // 
            // 案件IDDataGridViewTextBoxColumn
            // 
            this.案件IDDataGridViewTextBoxColumn.DataPropertyName = "案件ID";
            this.案件IDDataGridViewTextBoxColumn.HeaderText = "案件ID";
            this.案件IDDataGridViewTextBoxColumn.Name = "案件IDDataGridViewTextBoxColumn";
            this.案件IDDataGridViewTextBoxColumn.ReadOnly = true;
            this.案件IDDataGridViewTextBoxColumn.Visible = false;
            // 
            // 起始时间DataGridViewTextBoxColumn
            // 
            this.起始时间DataGridViewTextBoxColumn.DataPropertyName = "起始时间";
            this.起始时间DataGridViewTextBoxColumn.HeaderText = "起始时间";
            this.起始时间DataGridViewTextBoxColumn.Name = "起始时间DataGridViewTextBoxColumn";
            this.起始时间DataGridViewTextBoxColumn.ReadOnly = true;
            this.起始时间DataGridViewTextBoxColumn.Width = 120;
            // 
            // 截止时间DataGridViewTextBoxColumn
            // 
            this.截止时间DataGridViewTextBoxColumn.DataPropertyName = "截止时间";
            this.截止时间DataGridViewTextBoxColumn.HeaderText = "截止时间";
            this.截止时间DataGridViewTextBoxColumn.Name = "截止时间DataGridViewTextBoxColumn";
            this.截止时间DataGridViewTextBoxColumn.ReadOnly = true;
            this.截止时间DataGridViewTextBoxColumn.Visible = false;
            // 
            // 第几次询问DataGridViewTextBoxColumn
            // 
            this.第几次询问DataGridViewTextBoxColumn.DataPropertyName = "第几次询问";
            this.第几次询问DataGridViewTextBoxColumn.HeaderText = "第几次询问";
            this.第几次询问DataGridViewTextBoxColumn.Name = "第几次询问DataGridViewTextBoxColumn";
            this.第几次询问DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 地点DataGridViewTextBoxColumn
            // 
            this.地点DataGridViewTextBoxColumn.DataPropertyName = "地点";
            this.地点DataGridViewTextBoxColumn.HeaderText = "地点";
            this.地点DataGridViewTextBoxColumn.Name = "地点DataGridViewTextBoxColumn";
            this.地点DataGridViewTextBoxColumn.ReadOnly = true;
            this.地点DataGridViewTextBoxColumn.Width = 140;
            // 
            // 询问人DataGridViewTextBoxColumn
            // 
            this.询问人DataGridViewTextBoxColumn.DataPropertyName = "询问人";
            this.询问人DataGridViewTextBoxColumn.HeaderText = "询问人";
            this.询问人DataGridViewTextBoxColumn.Name = "询问人DataGridViewTextBoxColumn";
            this.询问人DataGridViewTextBoxColumn.ReadOnly = true;
            this.询问人DataGridViewTextBoxColumn.Visible = false;
            // 
            // 记录人DataGridViewTextBoxColumn
            // 
            this.记录人DataGridViewTextBoxColumn.DataPropertyName = "记录人";
            this.记录人DataGridViewTextBoxColumn.HeaderText = "记录人";
            this.记录人DataGridViewTextBoxColumn.Name = "记录人DataGridViewTextBoxColumn";
            this.记录人DataGridViewTextBoxColumn.ReadOnly = true;
            this.记录人DataGridViewTextBoxColumn.Visible = false;
            // 
            // 被询问人DataGridViewTextBoxColumn
            // 
            this.被询问人DataGridViewTextBoxColumn.DataPropertyName = "被询问人";
            this.被询问人DataGridViewTextBoxColumn.HeaderText = "被询问人";
            this.被询问人DataGridViewTextBoxColumn.Name = "被询问人DataGridViewTextBoxColumn";
            this.被询问人DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 与案件关系DataGridViewTextBoxColumn
            // 
            this.与案件关系DataGridViewTextBoxColumn.DataPropertyName = "与案件关系";
            this.与案件关系DataGridViewTextBoxColumn.HeaderText = "与案件关系";
            this.与案件关系DataGridViewTextBoxColumn.Name = "与案件关系DataGridViewTextBoxColumn";
            this.与案件关系DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 性别DataGridViewTextBoxColumn
            // 
            this.性别DataGridViewTextBoxColumn.DataPropertyName = "性别";
            this.性别DataGridViewTextBoxColumn.HeaderText = "性别";
            this.性别DataGridViewTextBoxColumn.Name = "性别DataGridViewTextBoxColumn";
            this.性别DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 年龄DataGridViewTextBoxColumn
            // 
            this.年龄DataGridViewTextBoxColumn.DataPropertyName = "年龄";
            this.年龄DataGridViewTextBoxColumn.HeaderText = "年龄";
            this.年龄DataGridViewTextBoxColumn.Name = "年龄DataGridViewTextBoxColumn";
            this.年龄DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 身份证号DataGridViewTextBoxColumn
            // 
            this.身份证号DataGridViewTextBoxColumn.DataPropertyName = "身份证号";
            this.身份证号DataGridViewTextBoxColumn.HeaderText = "身份证号";
            this.身份证号DataGridViewTextBoxColumn.Name = "身份证号DataGridViewTextBoxColumn";
            this.身份证号DataGridViewTextBoxColumn.ReadOnly = true;
            this.身份证号DataGridViewTextBoxColumn.Visible = false;
            // 
            // 联系电话DataGridViewTextBoxColumn
            // 
            this.联系电话DataGridViewTextBoxColumn.DataPropertyName = "联系电话";
            this.联系电话DataGridViewTextBoxColumn.HeaderText = "联系电话";
            this.联系电话DataGridViewTextBoxColumn.Name = "联系电话DataGridViewTextBoxColumn";
            this.联系电话DataGridViewTextBoxColumn.ReadOnly = true;
            this.联系电话DataGridViewTextBoxColumn.Visible = false;
            // 
            // 工作单位及职务DataGridViewTextBoxColumn
            // 
            this.工作单位及职务DataGridViewTextBoxColumn.DataPropertyName = "工作单位及职务";
            this.工作单位及职务DataGridViewTextBoxColumn.HeaderText = "工作单位及职务";
            this.工作单位及职务DataGridViewTextBoxColumn.Name = "工作单位及职务DataGridViewTextBoxColumn";
            this.工作单位及职务DataGridViewTextBoxColumn.ReadOnly = true;
            this.工作单位及职务DataGridViewTextBoxColumn.Visible = false;
            // 
            // 联系地址DataGridViewTextBoxColumn
            // 
            this.联系地址DataGridViewTextBoxColumn.DataPropertyName = "联系地址";
            this.联系地址DataGridViewTextBoxColumn.HeaderText = "联系地址";
            this.联系地址DataGridViewTextBoxColumn.Name = "联系地址DataGridViewTextBoxColumn";
            this.联系地址DataGridViewTextBoxColumn.ReadOnly = true;
            this.联系地址DataGridViewTextBoxColumn.Visible = false;
            // 
            // 执法单位DataGridViewTextBoxColumn
            // 
            this.执法单位DataGridViewTextBoxColumn.DataPropertyName = "执法单位";
            this.执法单位DataGridViewTextBoxColumn.HeaderText = "执法单位";
            this.执法单位DataGridViewTextBoxColumn.Name = "执法单位DataGridViewTextBoxColumn";
            this.执法单位DataGridViewTextBoxColumn.ReadOnly = true;
            this.执法单位DataGridViewTextBoxColumn.Visible = false;
            // 
            // 详细笔录DataGridViewTextBoxColumn
            // 
            this.详细笔录DataGridViewTextBoxColumn.DataPropertyName = "详细笔录";
            this.详细笔录DataGridViewTextBoxColumn.HeaderText = "详细笔录";
            this.详细笔录DataGridViewTextBoxColumn.Name = "详细笔录DataGridViewTextBoxColumn";
            this.详细笔录DataGridViewTextBoxColumn.ReadOnly = true;
            this.详细笔录DataGridViewTextBoxColumn.Visible = false;
            // 
            // 备注DataGridViewTextBoxColumn
            // 
            this.备注DataGridViewTextBoxColumn.DataPropertyName = "备注";
            this.备注DataGridViewTextBoxColumn.HeaderText = "备注";
            this.备注DataGridViewTextBoxColumn.Name = "备注DataGridViewTextBoxColumn";
            this.备注DataGridViewTextBoxColumn.ReadOnly = true;
            this.备注DataGridViewTextBoxColumn.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Enforce.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::Enforce.Properties.Resources.Add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 22);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.lbl执法人员,
            this.btnView,
            this.toolStripSeparator2,
            this.lbl登录用户,
            this.btnPrint});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(315, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // lbl执法人员
            // 
            this.lbl执法人员.Name = "lbl执法人员";
            this.lbl执法人员.Size = new System.Drawing.Size(0, 22);
            // 
            // btnView
            // 
            this.btnView.Image = global::Enforce.Properties.Resources.Browse;
            this.btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(52, 22);
            this.btnView.Text = "浏览";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lbl登录用户
            // 
            this.lbl登录用户.Name = "lbl登录用户";
            this.lbl登录用户.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgvList);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(594, 620);
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(3, 3);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(594, 645);
            this.toolStripContainer1.TabIndex = 9;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::Enforce.Properties.Resources.Print1;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 22);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // UcJtb005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "UcJtb005";
            this.Size = new System.Drawing.Size(600, 651);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lbl执法人员;
        private System.Windows.Forms.ToolStripLabel lbl登录用户;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 询问笔录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 案件IDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 起始时间DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 截止时间DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 第几次询问DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地点DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 询问人DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录人DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 被询问人DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 与案件关系DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 年龄DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 身份证号DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工作单位及职务DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系地址DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 执法单位DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 详细笔录DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注DataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripButton btnPrint;
    }
}
