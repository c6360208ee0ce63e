namespace Enforce
{
    partial class FrmEdit035_CQS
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lbl送达人
            // 
            this.lbl送达人.Visible = false;
            // 
            // tbx送达人1
            // 
            this.tbx送达人1.Visible = false;
            // 
            // tbx送达人2
            // 
            this.tbx送达人2.Visible = false;
            // 
            // tbx送达人3
            // 
            this.tbx送达人3.Visible = false;
            // 
            // tbx送达人4
            // 
            this.tbx送达人4.Visible = false;
            // 
            // tbx送达人5
            // 
            this.tbx送达人5.Visible = false;
            // 
            // tbx送达人6
            // 
            this.tbx送达人6.Visible = false;
            // 
            // tbx送达人7
            // 
            this.tbx送达人7.Visible = false;
            // 
            // FrmEdit035_CQS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FrmEdit035_CQS";
            this.Text = "文书送达回证（重庆市）";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
