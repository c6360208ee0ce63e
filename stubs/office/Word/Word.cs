// Stand-in for Microsoft Word, replacing its COM interop assembly Microsoft.Office.Interop.Word: Word is
// a host program that can't be had here. Only the members the print layer (Enforce.BaseUserControl)
// calls. Documents.Open reads the real .docx file (NPOI) and keeps it in memory; PrintOut writes the
// filled document into the print-out folder and names it on stdout; SaveAs writes the real file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.Util;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        /// <summary>Where PrintOut writes (setting 打印输出目录); tests may point it elsewhere.</summary>
        public static string PrintOutFolder { get { return 打印输出.Folder; } set { 打印输出.Folder = value; } }

        private readonly Documents documents;
        public Application() { documents = new Documents(this); }
        public bool Visible { get; set; }
        /// <summary>The printer PrintOut prints on; empty for Word's current printer.</summary>
        public string ActivePrinter { get; set; }
        public Documents Documents { get { return documents; } }

        public void Quit()
        {
        }
    }

    public class Documents
    {
        private readonly Application app;
        internal Documents(Application app) { this.app = app; }

        /// <summary>Opens the file; a missing file fails as in Word (COMException).</summary>
        public Document Open(object FileName)
        {
            string file = FileName.ToString();
            if (!File.Exists(file)) throw 打印输出.找不到(file);
            return new Document(app, file);
        }
    }

    public class Document
    {
        private readonly Application app;
        private readonly string fullName;
        private readonly XWPFDocument Doc;
        private readonly List<List<XWPFParagraph>> stories = new List<List<XWPFParagraph>>();

        internal Document(Application app, string file)
        {
            this.app = app;
            fullName = file;
            using (FileStream fs = File.OpenRead(file)) Doc = new XWPFDocument(fs);
            stories.Add(Collect(Doc.BodyElements, new List<XWPFParagraph>()));
            foreach (XWPFHeader h in Doc.HeaderList) stories.Add(Collect(h.BodyElements, new List<XWPFParagraph>()));
            foreach (XWPFFooter f in Doc.FooterList) stories.Add(Collect(f.BodyElements, new List<XWPFParagraph>()));
        }

        private static List<XWPFParagraph> Collect(IEnumerable<IBodyElement> elements, List<XWPFParagraph> into)
        {
            foreach (IBodyElement e in elements)
            {
                if (e is XWPFParagraph) into.Add((XWPFParagraph)e);
                else if (e is XWPFTable)
                    foreach (XWPFTableRow row in ((XWPFTable)e).Rows)
                        foreach (XWPFTableCell cell in row.GetTableCells()) Collect(cell.BodyElements, into);
            }
            return into;
        }

        /// <summary>The main text, then each header and footer, as new ranges on every call.</summary>
        public IEnumerable<Range> StoryRanges
        {
            get { return stories.Select(s => new Range(s)).ToList(); }
        }

        public void PrintOut()
        {
            打印输出.写出("PrintOut", fullName, app.ActivePrinter, Write);
        }

        public void SaveAs(object FileName)
        {
            Write(FileName.ToString());
        }

        public void Close([Optional] object SaveChanges)
        {
        }

        private void Write(string file)
        {
            using (FileStream fs = File.Create(file)) Doc.Write(fs);
        }
    }

    /// <summary>
    /// A whole story, or after a successful Find the found text: a span of one paragraph's text (that
    /// of its runs, where a line break counts as "\n" and a tab as "\t").
    /// </summary>
    public class Range
    {
        private readonly List<XWPFParagraph> story;
        private int paragraph = -1, start, length;

        internal Range(List<XWPFParagraph> story)
        {
            this.story = story;
        }

        public Find Find { get { return new Find(this); } }
        public InlineShapes InlineShapes { get { return new InlineShapes(this); } }

        private static List<CT_R> Runs(XWPFParagraph p)
        {
            return p.GetCTP().Items.OfType<CT_R>().ToList();
        }

        private static string TextOf(CT_R r)
        {
            var s = new System.Text.StringBuilder();
            for (int i = 0; i < r.Items.Count; i++)
            {
                if (r.Items[i] is CT_Text) s.Append(((CT_Text)r.Items[i]).Value);
                else if (r.Items[i] is CT_Br) s.Append('\n');
                else if (r.ItemsElementName[i] == RunItemsChoiceType.tab) s.Append('\t');
            }
            return s.ToString();
        }

        private static string TextOf(XWPFParagraph p)
        {
            return string.Concat(Runs(p).Select(TextOf));
        }

        /// <summary>The text; setting it replaces the found text ("\r\n", "\r", "\n" and "\v" become line breaks).</summary>
        public string Text
        {
            get
            {
                if (paragraph < 0) return string.Join("\r", story.Select(TextOf));
                return TextOf(story[paragraph]).Substring(start, length);
            }
            set
            {
                string v = (value ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Replace('\v', '\n');
                Replace(v, null);
                length = v.Length;
            }
        }

        /// <summary>Finds text after the range (from the story's start for a whole story) and moves onto it.</summary>
        internal bool Execute(string text)
        {
            int from = paragraph < 0 ? 0 : paragraph, pos = paragraph < 0 ? 0 : start + length;
            for (int i = from; i < story.Count; i++, pos = 0)
            {
                int at = TextOf(story[i]).IndexOf(text, pos, StringComparison.Ordinal);
                if (at < 0) continue;
                paragraph = i; start = at; length = text.Length;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the runs the found text lies in by one run in the format of the first, holding the
        /// text before it, v and the text after it; with a picture file, by three runs: the text
        /// before, the picture (at its own size) and the text after.
        /// </summary>
        internal InlineShape Replace(string v, string picture)
        {
            if (paragraph < 0) throw new InvalidOperationException("Range.Text can only be set on found text.");
            XWPFParagraph p = story[paragraph];
            CT_P ctp = p.GetCTP();
            List<CT_R> runs = Runs(p);
            int pos = 0, k1 = -1, k2 = -1;
            string before = "", after = "";
            for (int k = 0; k < runs.Count; k++)
            {
                string t = TextOf(runs[k]);
                if (k1 < 0 && start < pos + t.Length) { k1 = k; before = t.Substring(0, start - pos); }
                if (k1 >= 0 && start + length <= pos + t.Length) { k2 = k; after = t.Substring(start + length - pos); break; }
                pos += t.Length;
            }
            CT_RPr format = runs[k1].rPr;
            int at = ctp.Items.IndexOf(runs[k1]);
            for (int k = k2; k >= k1; k--)
            {
                int i = ctp.Items.IndexOf(runs[k]);
                ctp.Items.RemoveAt(i);
                ctp.ItemsElementName.RemoveAt(i);
            }
            if (picture == null)
            {
                Insert(ctp, at, format, before + v + after);
                return null;
            }
            Insert(ctp, at, format, before);
            Insert(ctp, at + 1, format, after);
            CT_R r = Insert(ctp, at + 1, format, "");
            length = 0;
            string ext = Path.GetExtension(picture).ToLowerInvariant();
            int type = (int)(ext == ".png" ? PictureType.PNG : ext == ".gif" ? PictureType.GIF : ext == ".bmp" ? PictureType.BMP : PictureType.JPEG);
            using (FileStream fs = File.OpenRead(picture))
            using (System.Drawing.Image img = System.Drawing.Image.FromStream(fs))
            {
                fs.Position = 0;
                return new InlineShape(r, new XWPFRun(r, (IRunBody)p).AddPicture(fs, type, Path.GetFileName(picture),
                    Units.ToEMU(img.Width * 72.0 / img.HorizontalResolution), Units.ToEMU(img.Height * 72.0 / img.VerticalResolution)));
            }
        }

        private static CT_R Insert(CT_P p, int index, CT_RPr format, string text)
        {
            CT_R r = new CT_R();
            r.rPr = format;
            for (int i = 0, j; i <= text.Length; i = j + 1)
            {
                j = text.IndexOfAny(new[] { '\n', '\t' }, i);
                if (j < 0) j = text.Length;
                if (j > i)
                {
                    CT_Text t = r.AddNewT();
                    t.Value = text.Substring(i, j - i);
                    t.space = "preserve";
                }
                if (j < text.Length && text[j] == '\n') r.AddNewBr().type = ST_BrType.textWrapping;
                else if (j < text.Length) r.AddNewTab();
            }
            p.Items.Insert(index, r);
            p.ItemsElementName.Insert(index, ParagraphItemsChoiceType.r);
            return r;
        }
    }

    public class Find
    {
        private readonly Range range;
        internal Find(Range range) { this.range = range; }

        /// <summary>True when FindText was found; the range is then the found text.</summary>
        public bool Execute(object FindText)
        {
            return range.Execute(FindText.ToString());
        }
    }

    public class InlineShapes
    {
        private readonly Range range;
        internal InlineShapes(Range range) { this.range = range; }

        /// <summary>Puts the picture, at its own size, in place of the range's text.</summary>
        public InlineShape AddPicture(string FileName, [Optional] object LinkToFile, [Optional] object SaveWithDocument, [Optional] object Range)
        {
            return range.Replace("", FileName);
        }
    }

    public class InlineShape
    {
        private readonly CT_R run;
        private readonly XWPFPicture picture;

        internal InlineShape(CT_R run, XWPFPicture picture)
        {
            this.run = run;
            this.picture = picture;
        }

        private NPOI.OpenXmlFormats.Dml.CT_PositiveSize2D Size { get { return picture.GetCTPicture().spPr.xfrm.ext; } }

        /// <summary>In points.</summary>
        public float Width
        {
            get { return (float)Size.cx / Units.EMU_PER_POINT; }
            set { Size.cx = Units.ToEMU(value); Extent().cx = Size.cx; }
        }

        /// <summary>In points.</summary>
        public float Height
        {
            get { return (float)Size.cy / Units.EMU_PER_POINT; }
            set { Size.cy = Units.ToEMU(value); Extent().cy = Size.cy; }
        }

        /// <summary>The size the run's drawing takes in the text (one picture per run).</summary>
        private NPOI.OpenXmlFormats.Dml.WordProcessing.CT_PositiveSize2D Extent()
        {
            return run.GetDrawingList()[0].inline[0].extent;
        }
    }
}
