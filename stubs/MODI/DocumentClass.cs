// Stand-in for MODI's OCR engine, an Office COM server that can't be had here: it hands the OCR
// on to tesseract (Debian's tesseract-ocr and tesseract-ocr-chi-sim).
namespace MODI
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Text;

    /// <summary>
    /// The class that new MODI.Document() builds. OCR runs "tesseract &lt;file&gt; stdout -l
    /// chi_sim tsv" and turns each page row into an image and each word row into a word.
    /// </summary>
    public class DocumentClass : Document
    {
        string fileName;
        ImagesClass images = new ImagesClass();

        public void Close(bool SaveChanges = false)
        {
            // Only lets the document go: the TIFF is never written.
            fileName = null;
            images = new ImagesClass();
        }

        public void Create(string FileOpen = "")
        {
            fileName = FileOpen;
        }

        public Images Images { get { return images; } }

        /// <summary>
        /// Orienting and straightening are left to tesseract's own page analysis.
        /// </summary>
        public void OCR(MiLANGUAGES LangId = MiLANGUAGES.miLANG_SYSDEFAULT, bool OCROrientImage = true, bool OCRStraightenImage = true)
        {
            if (LangId != MiLANGUAGES.miLANG_CHINESE_SIMPLIFIED)
                throw new NotSupportedException(LangId.ToString());
            ProcessStartInfo info = new ProcessStartInfo("tesseract", "\"" + fileName + "\" stdout -l chi_sim tsv");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.StandardOutputEncoding = Encoding.UTF8;
            images = new ImagesClass();
            using (Process tesseract = Process.Start(info))
            {
                string line;
                while ((line = tesseract.StandardOutput.ReadLine()) != null)
                {
                    // level page_num block_num par_num line_num word_num left top width height conf text
                    string[] f = line.Split('\t');
                    if (f[0] == "1")
                        images.Add(new ImageClass(int.Parse(f[8]), int.Parse(f[9])));
                    else if (f[0] == "5")
                        ((ImageClass)images[images.Count - 1]).layout.words.Add(new WordClass(f[11],
                            new MiRectClass(int.Parse(f[6]), int.Parse(f[7]), int.Parse(f[8]), int.Parse(f[9]))));
                }
                tesseract.WaitForExit();
                if (tesseract.ExitCode != 0)
                    throw new InvalidOperationException("tesseract failed on " + fileName);
            }
        }
    }

    /// <summary>
    /// The objects of a collection in their order, returned as they are.
    /// </summary>
    public class ItemsClass : IEnumerable
    {
        List<object> items = new List<object>();

        public dynamic this[int Index] { get { return items[Index]; } }

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal void Add(object item)
        {
            items.Add(item);
        }
    }

    public class ImagesClass : ItemsClass, Images
    {
    }

    public class WordsClass : ItemsClass, Words
    {
    }

    public class MiRectsClass : ItemsClass, MiRects
    {
    }

    public class ImageClass : IImage
    {
        internal LayoutClass layout = new LayoutClass();

        public ImageClass(int width, int height)
        {
            PixelWidth = width;
            PixelHeight = height;
        }

        public Layout Layout { get { return layout; } }

        public int PixelWidth { get; private set; }

        public int PixelHeight { get; private set; }
    }

    public class LayoutClass : Layout
    {
        internal WordsClass words = new WordsClass();

        public Words Words { get { return words; } }
    }

    public class WordClass : IWord
    {
        MiRectsClass rects = new MiRectsClass();

        public WordClass(string text, MiRectClass rect)
        {
            Text = text;
            rects.Add(rect);
        }

        public string Text { get; private set; }

        public MiRects Rects { get { return rects; } }
    }

    public class MiRectClass : IMiRect
    {
        public MiRectClass(int left, int top, int width, int height)
        {
            Left = left;
            Top = top;
            Right = left + width;
            Bottom = top + height;
        }

        public int Right { get; private set; }

        public int Left { get; private set; }

        public int Bottom { get; private set; }

        public int Top { get; private set; }
    }
}
