using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// 套打 of the 文书送达回证: prints only the values of PrintData (its first row), each where the
    /// pre-printed A4 form has its blank. The page is shown in a preview first; 打印 sends it to the
    /// printer through the PrintDocument. The preview alone also shows the form's lines and captions,
    /// in grey.
    /// </summary>
    public partial class FrmPrint : Form
    {
        PrintDataSet.文书送达回证DataTable printData;

        // The values' boxes on the pre-printed form: column, then left, top, width and height in mm,
        // and the font size in points.
        static readonly (string 列, float x, float y, float w, float h, float 字号)[] 值位置 =
        {
            ("案件名称", 57, 40, 131, 12, 10.5f),
            ("送达单位", 57, 52, 131, 12, 10.5f),
            ("受送达人", 57, 64, 131, 12, 10.5f),
            ("代收人", 57, 76, 131, 12, 10.5f),
            ("送达文书名称文号1", 21, 100, 36, 14, 9f),
            ("送达地点1", 81, 100, 20, 14, 9f),
            ("送达日期1", 103, 100, 42, 14, 9f),
            ("送达方式1", 147, 100, 18, 14, 9f),
            ("备注", 57, 198, 131, 24, 10.5f),
            ("落款日期_年", 128, 240, 14, 8, 10.5f),
            ("落款日期_月", 146, 240, 10, 8, 10.5f),
            ("落款日期_日", 160, 240, 10, 8, 10.5f),
        };

        // The captions of the pre-printed form (drawn in the preview only, with its lines): caption,
        // then left, top, width and height in mm.
        static readonly (string 文字, float x, float y, float w, float h)[] 表格 =
        {
            ("案件名称", 20, 40, 35, 12),
            ("送达单位", 20, 52, 35, 12),
            ("受送达人", 20, 64, 35, 12),
            ("代收人", 20, 76, 35, 12),
            ("送达文书名称、文号", 20, 88, 38, 12),
            ("收件人签名", 58, 88, 22, 12),
            ("送达地点", 80, 88, 22, 12),
            ("送达日期", 102, 88, 44, 12),
            ("送达方式", 146, 88, 20, 12),
            ("送达人", 166, 88, 24, 12),
            ("备注", 20, 198, 35, 24),
            ("送达单位（印章）", 120, 230, 70, 8),
            ("年", 142, 240, 4, 8),
            ("月", 156, 240, 4, 8),
            ("日", 170, 240, 4, 8),
        };

        public FrmPrint()
        {
            InitializeComponent();
            printDocument1.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
        }

        /// <summary>The values to print: the first row is printed.</summary>
        public PrintDataSet.文书送达回证DataTable PrintData
        {
            get { return printData; }
            set
            {
                printData = value;
                if (IsHandleCreated) 生成预览();
            }
        }

        private void FrmPrint_Load(object sender, EventArgs e)
        {
            生成预览();
        }

        /// <summary>
        /// Draws the page into an A4 picture at 100 dpi (a pixel is then the hundredth of an inch that
        /// the printer's page is drawn in) and shows it. PrintDocument.Print with a
        /// PreviewPrintController would need an installed printer under Mono.
        /// </summary>
        void 生成预览()
        {
            Bitmap page = new Bitmap(827, 1169);
            page.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                绘制(g, page.Width / 210f, true);
            }
            if (picPreview.Image != null) picPreview.Image.Dispose();
            picPreview.Image = page;
        }

        private void btn打印_Click(object sender, EventArgs e)
        {
            try
            {
                if (SysConfigApp.Properties.Settings.Default.DefaultPrinter != "")
                    printDocument1.PrinterSettings.PrinterName = SysConfigApp.Properties.Settings.Default.DefaultPrinter;
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // On paper the origin is the printable area's corner; the layout counts from the sheet's.
            e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
            绘制(e.Graphics, e.PageBounds.Width / 210f, false);
        }

        /// <summary>
        /// Draws the values of the first row of PrintData at their places; k turns millimetres into
        /// the page's units. The preview also shows the pre-printed form's lines and captions in grey.
        /// </summary>
        void 绘制(Graphics g, float k, bool 预览)
        {
            Func<float, float, float, float, RectangleF> 框 = (x, y, w, h) => new RectangleF(x * k, y * k, w * k, h * k);
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Font font = new Font("宋体", 10.5f))
            {
                if (预览)
                {
                    Action<float, float, float, float> 线 = (x1, y1, x2, y2) => g.DrawLine(Pens.LightGray, x1 * k, y1 * k, x2 * k, y2 * k);
                    for (float y = 40; y <= 88; y += 12) 线(20, y, 190, y);
                    for (float y = 100; y <= 198; y += 14) 线(20, y, 190, y);
                    线(20, 222, 190, 222);
                    foreach (float x in new float[] { 20, 55, 190 })
                    {
                        线(x, 40, x, 88);
                        线(x, 198, x, 222);
                    }
                    foreach (float x in new float[] { 20, 58, 80, 102, 146, 166, 190 }) 线(x, 88, x, 198);
                    using (Font title = new Font("宋体", 18f, FontStyle.Bold))
                        g.DrawString("文书送达回证", title, Brushes.Gray, 框(20, 22, 170, 12), sf);
                    foreach (var f in 表格) g.DrawString(f.文字, font, Brushes.Gray, 框(f.x, f.y, f.w, f.h), sf);
                }
                if (printData == null || printData.Count == 0) return;
                PrintDataSet.文书送达回证Row r = printData[0];
                foreach (var v in 值位置)
                {
                    using (Font f = new Font("宋体", v.字号))
                        g.DrawString(r.IsNull(v.列) ? "" : r[v.列].ToString(), f, Brushes.Black, 框(v.x, v.y, v.w, v.h), sf);
                }
            }
        }
    }
}
