// Stand-in for Microsoft Word, a host program reached through COM that can't run here: it keeps
// what Form1 sets, and SaveAs writes each paragraph's text as one line of UTF-8 text.
namespace Microsoft.Office.Interop.Word
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public enum WdPaperSize
    {
        wdPaperA4
    }

    public enum WdOrientation
    {
        wdOrientPortrait
    }

    public class Application
    {
        public bool Visible { get; set; }

        public Documents Documents { get; } = new Documents();

        public void Quit(ref object SaveChanges, ref object Format, ref object Route)
        {
        }
    }

    public class Documents
    {
        public Document Add(ref object Template, ref object AsTemplate, ref object Type, ref object Visible)
        {
            return new Document();
        }
    }

    public class Document
    {
        public PageSetup PageSetup { get; } = new PageSetup();

        public Paragraphs Paragraphs { get; } = new Paragraphs();

        /// <summary>
        /// Writes to FileName; the other fifteen parameters are left as passed.
        /// </summary>
        public void SaveAs(ref object FileName, ref object Option2, ref object Option3, ref object Option4,
            ref object Option5, ref object Option6, ref object Option7, ref object Option8, ref object Option9,
            ref object Option10, ref object Option11, ref object Option12, ref object Option13,
            ref object Option14, ref object Option15, ref object Option16)
        {
            File.WriteAllLines((string)FileName, Paragraphs.items.Select(p => p.Range.Text));
        }

        public void Close(ref object SaveChanges, ref object Format, ref object Route)
        {
        }
    }

    public class PageSetup
    {
        public WdPaperSize PaperSize { get; set; }

        public WdOrientation Orientation { get; set; }

        public float TopMargin { get; set; }

        public float BottomMargin { get; set; }

        public float LeftMargin { get; set; }

        public float RightMargin { get; set; }

        public float HeaderDistance { get; set; }
    }

    /// <summary>
    /// A new document holds one empty paragraph; Add appends an empty one, and Last is always the
    /// last.
    /// </summary>
    public class Paragraphs
    {
        internal List<Paragraph> items = new List<Paragraph> { new Paragraph() };

        public Paragraph Last { get { return items[items.Count - 1]; } }

        public float LineSpacing { get; set; }

        public Paragraph Add(ref object Range)
        {
            items.Add(new Paragraph());
            return Last;
        }
    }

    public class Paragraph
    {
        public Range Range { get; } = new Range();
    }

    public class Range
    {
        public string Text { get; set; } = "";

        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public string Name { get; set; }

        public float Size { get; set; }
    }
}
