/*
 * Lets the user pick a picture file name from a list and previews it. InitControls must run first:
 * it inserts a blank row at index 0, binds the list and stores the organ ID used to build the
 * picture URL. Picking any other row loads the image from that URL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using BLL;

namespace Enforce
{
    public partial class ucCheckOpinion : UserControl
    {
        public ucCheckOpinion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays -1 until InitControls runs.
        /// </summary>
        int OrganID = -1;
        public void InitControls(DataTable dtPic,int iOrganID)
        {
            OrganID = iOrganID;
            // This changes the caller's table; the blank first row means no picture, and each call
            // adds one more.
            DataRow NewRow = dtPic.NewRow();
            NewRow["文件名"] = "";
            NewRow["图片类型"] = "";
            dtPic.Rows.InsertAt(NewRow, 0);
            cbb文件名.DataSource = dtPic;
            cbb文件名.DisplayMember = "文件名";
            cbb文件名.ValueMember = "文件名";
            cbb文件名.SelectedIndex = 0;
            // Called directly so the preview matches the initial selection.
            cbb文件名_SelectedIndexChanged(null, null);
        }

        public string PictureName
        {
            get
            {
                return (cbb文件名.SelectedIndex < 0) ? "" : cbb文件名.SelectedValue.ToString();
            }
            set
            {
                DataTable dtPic = (DataTable)cbb文件名.DataSource;
                if (dtPic != null)
                {
                    // Single quotes are doubled for the Select filter; a name not in the list
                    // falls back to the blank row.
                    DataRow[] drs = dtPic.Select("文件名='" + value.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                        cbb文件名.SelectedValue = value;
                    else
                    {
                        cbb文件名.SelectedValue = "";
                        pictureBox1.ImageLocation = "";
                    }
                }
            }
        }

        private void cbb文件名_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbb文件名.SelectedIndex < 0)
                return;
            if (cbb文件名.SelectedIndex == 0)
                pictureBox1.ImageLocation = "";
            else
                pictureBox1.ImageLocation = SysConfigInfo.GetCheckOpinionPictureUrl(OrganID, cbb文件名.SelectedValue.ToString());
        }
    }
}
