using System;
using System.Windows.Forms;

namespace SysConfigApp
{
    /// <summary>
    /// 编辑日志: lists the logged changes of record ID in table TableName (who changed it, when and
    /// what), newest first, read-only.
    /// </summary>
    public partial class FrmLogs : Form
    {
        public string TableName;
        public int ID;

        public FrmLogs()
        {
            InitializeComponent();
        }

        private void FrmLogs_Load(object sender, EventArgs e)
        {
            Text = TableName + "编辑日志";
            dgvLogs.AutoGenerateColumns = false;
            dgvLogs.DataSource = BLL.SysConfigInfo._BnsSysConfig.GetLogs(TableName, ID);
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
