/*
 * Runs OCR over a numbered series of tiff files when the form loads and saves the recognized text,
 * one line per entry, as a text file or a Word document. Form1_Load reads Params.path for the base
 * path, index range and output mode, feeds each existing file through one MODI document, and
 * groups each image's words into lines by their left edges, collecting all lines in wordsList.
 * After the last file the list goes to Write_Into_Txt or Write_Into_Doc; any exception instead
 * leaves an empty output file at the same path. The form then closes itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Reflection;

namespace ocr_cs
{
    public partial class Form1 : Form
    {
        // ocr结果字符串列表
        List<string> wordsList = new List<string>();
        // 一段话可连续换行
        long lefttmp = -1;
        // 输出文件名称
        string outputFileName = "";
        /// <summary>
        /// Path of the tiff currently being recognized, rebuilt for each index in Form1_Load.
        /// </summary>
        string picName = "";
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Appends each entry of txts to pathtxt as its own line, in list order, opening and
        /// closing the file once per entry; an empty list writes nothing and creates no file.
        /// Callers ignore the returned value.
        /// </summary>
        bool Write_Into_Txt(string pathtxt,List<string> txts)
        {
            bool bResult = false;
            int iCount = txts.Count;
            for (int i = 0; i < iCount; i++)
            {
                // FileMode.Append creates the file when it is missing and otherwise writes after
                // its end, so Form1_Load deletes the old file first to start from nothing.
                FileStream fs1 = new FileStream(pathtxt, FileMode.Append, FileAccess.Write);//创建写入文件 
                File.SetAttributes(pathtxt, FileAttributes.Hidden);
                StreamWriter sw = new StreamWriter(fs1);
                sw.WriteLine(txts[i]);//开始写入值
                sw.Close();
                fs1.Close();
            }
            return bResult;
        }
        /// <summary>
        /// 把OCR内容写入word文档。
        /// 可保存多次写入语句，需要addparagraph
        /// </summary>
        /// <param name="pathdoc">文档路径</param>
        /// <param name="txts">txts是一系列要写入的语句</param>
        /// <returns></returns>
        bool Write_Into_Doc(string pathdoc, List<string> txts)
        {
            bool bResult = false;
            Object file = pathdoc;
            // 创建word对象实例
            Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
            wordApp.Visible = false;
            // 文件若存在 删除
            if (System.IO.File.Exists(pathdoc))
            {
                System.IO.File.Delete(pathdoc);
            }

            // 先创建空白文档，便于word文档对象设置属性及保存
            Microsoft.Office.Interop.Word.Document blankDoc;
            Object nothing = System.Reflection.Missing.Value;
            // Missing.Value for every optional argument lets Word apply its defaults, giving a new
            // blank document.
            blankDoc = wordApp.Documents.Add(ref nothing, ref nothing, ref nothing, ref nothing);
            //Document.PageSetup.PaperSize 为WdPaperSize8开 WdPaperSize16开.WdPaperSizeA4;
            blankDoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            // Documeng.PageSetup.setOrientation 横 纵向布局：wdOrientLandscape wdOrientPortrait；
            blankDoc.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
            // 设置上下左右边距
            blankDoc.PageSetup.TopMargin = 57f;
            // Margins are in points, Word's PageSetup unit, with the same value on all four sides.
            blankDoc.PageSetup.BottomMargin = 57f;
            blankDoc.PageSetup.LeftMargin = 57f;
            blankDoc.PageSetup.RightMargin = 57f;
            // HeaderDistance页眉距离（页边距）；
            blankDoc.PageSetup.HeaderDistance = 30f;
            // 写入段落
            for (int ii = 0; ii < txts.Count; ii++)
            {
                // Each pass sets font and size on the current last paragraph, writes the line
                // there, then adds a new paragraph, so the next line lands in a fresh one and an
                // empty paragraph is left at the end.
                blankDoc.Paragraphs.Last.Range.Font.Name = "宋体";//设置当前环境的字体为宋体
                blankDoc.Paragraphs.Last.Range.Font.Size = 12;//字号为小四
                blankDoc.Paragraphs.Last.Range.Text = txts[ii];//添加文本内容
                // 尾部换行
                blankDoc.Paragraphs.Add(ref nothing);
                // Set on the whole paragraph collection on every pass, so all paragraphs present
                // so far receive it again.
                blankDoc.Paragraphs.LineSpacing = 10f;//倍高
            }
            // 保存为其他格式
            blankDoc.SaveAs(ref file, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing,
                ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing,
                ref nothing, ref nothing, ref nothing);
            // 关闭个各软件 释放内存
            blankDoc.Close(ref nothing, ref nothing, ref nothing);
            wordApp.Quit(ref nothing, ref nothing, ref nothing);
            return bResult;
        }
        /// <summary>
        /// Does all the work once the form loads: recognizes the files, writes the output, then
        /// closes the form. Params.path must already hold the five values Program copies in from
        /// the command line.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Reset only here, not per file or image, so the first rectangle of an image is
            // compared with the last left edge of the previous image; since tmp starts empty per
            // image, that comparison cannot store a line.
            lefttmp = -1;
            // One MODI document serves every file: Create is called on it per tiff, and it is
            // closed once, on both the success and the failure path.
            MODI.Document doc = new MODI.Document();
            MODI.MiLANGUAGES lang = MODI.MiLANGUAGES.miLANG_CHINESE_SIMPLIFIED;
            StringBuilder sb = new StringBuilder();
            // wordsList gathers the lines of all files in order and is written out once, after the
            // last file.
            wordsList.Clear();
            try
            {
                // path[4] chooses the output, "0" for .txt and "1" for .doc beside the base path;
                // any other value runs no recognition and writes nothing.
                if ("0" == Params.path[4])
                {
                    // 输出文件名赋值
                    outputFileName = Params.path[0]+".txt";
                    // 文件若存在则删除
                    if (System.IO.File.Exists(outputFileName))
                    {
                        // Needed because Write_Into_Txt appends; a rerun would otherwise add its
                        // lines after the previous run's.
                        System.IO.File.Delete(outputFileName);
                    }
                    // Both bounds are inclusive and parsed on every pass; a non-numeric bound
                    // throws FormatException into the catch block, and a start above the end runs
                    // no pass. Example: path[0] "scan", bounds "1" and "3" try scan_1.tiff,
                    // scan_2.tiff and scan_3.tiff.
                    for (int i = Convert.ToInt32(Params.path[2]); i <= Convert.ToInt32(Params.path[3]); i++)
                    {
                        // 拼接图片路径
                        picName = string.Format(Params.path[0] + "_{0}.tiff", i);
                        // 判断文件是否存在
                        if (!File.Exists(picName))
                            continue;
                        // Indices with no tiff are skipped above; path[0] is part of the format
                        // string there, so a brace in it is read as a format item and can throw.
                        doc.Create(picName);
                        // Session中启用OCR将文件转化为MDI文档。翻译过来就是“OCR会更改原始图像”
                        doc.OCR(lang, true, true);
                        for (int j = 0; j < doc.Images.Count; j++)
                        {
                            MODI.IImages mdiImages = doc.Images;
                            // 遍历
                            // 得到ocr内容
                            // Only image j: the outer loop already walks every image.
                            for (int i1 = j; i1 <= j; i1++)
                            {
                                MODI.IImage img = mdiImages[i1];
                                MODI.ILayout lay = img.Layout;
                                // 原始图片尺寸
                                long width = img.PixelWidth, height = img.PixelHeight;
                                // 具体写入内容
                                MODI.IWords words = lay.Words;
                                // tmp holds the line being built and starts empty per image, so a
                                // line never spans two images or files.
                                string tmp = "";
                                for (int ii = 0; ii < words.Count; ii++)
                                {
                                    string tmp1 = "";
                                    // 得到识别的文字内容
                                    MODI.IWord word = words[ii];
                                    tmp1 = word.Text;
                                    // 单词边界矩形
                                    MODI.IMiRects rects = word.Rects;
                                    // A word with no rectangles adds nothing, so its text is lost;
                                    // with several rectangles, every one still moves lefttmp and
                                    // can close the line even after tmp1 is emptied.
                                    for (int ij = 0; ij < rects.Count; ij++)
                                    {
                                        // 矩形左上角和右下角坐标点
                                        MODI.IMiRect rect = rects[ij];
                                        long top1 = rect.Top;
                                        long left1 = rect.Left;
                                        long right1 = rect.Right;
                                        long bottom1 = rect.Bottom;
                                        // A rectangle starting left of the previous one begins a
                                        // new line: the line so far is stored and restarted with
                                        // this text. Example: lefts 120, 160, 200 then 40 store
                                        // the first three texts as one line. Equal lefts stay on
                                        // the same line, and an empty line so far is not stored.
                                        if (left1 < lefttmp && tmp != "")
                                        {
                                            wordsList.Add(tmp);
                                            tmp = tmp1;
                                            lefttmp = left1;
                                        }
                                        else
                                        {
                                            tmp = tmp + tmp1;
                                            lefttmp = left1;
                                        }
                                        // A word's text goes in once, at its first rectangle.
                                        tmp1 = "";
                                    }
                                }
                                // Stores each image's last line, which no later rectangle closes;
                                // an image without text adds nothing.
                                if (tmp != "")
                                {
                                    wordsList.Add(tmp);
                                }
                            }
                        }
                    }
                    // With an empty list no text file is created at all, since the old one was
                    // deleted above.
                    Write_Into_Txt(outputFileName, wordsList);
                }
                else if ("1" == Params.path[4])
                {
                    // 输出文件名赋值
                    outputFileName = Params.path[0]+".doc";
                    // 文件若存在则删除
                    if (System.IO.File.Exists(outputFileName))
                    {
                        System.IO.File.Delete(outputFileName);
                    }
                    for (int i = Convert.ToInt32(Params.path[2]); i <= Convert.ToInt32(Params.path[3]); i++)
                    {
                        // 拼接图片路径
                        picName = string.Format(Params.path[0] + "_{0}.tiff", i);
                        // 判断文件是否存在
                        if (!File.Exists(picName))
                            continue;
                        doc.Create(picName);
                        // Session中启用OCR将文件转化为MDI文档。翻译过来就是“OCR会更改原始图像”
                        doc.OCR(lang, true, true);
                        for (int j = 0; j < doc.Images.Count; j++)
                        {
                            MODI.IImages mdiImages = doc.Images;
                            // 遍历
                            // 得到ocr内容
                            // Only image j: the outer loop already walks every image.
                            for (int i1 = j; i1 <= j; i1++)
                            {
                                MODI.IImage img = mdiImages[i1];
                                MODI.ILayout lay = img.Layout;
                                // 原始图片尺寸
                                long width = img.PixelWidth, height = img.PixelHeight;
                                // 具体写入内容
                                MODI.IWords words = lay.Words;
                                string tmp = "";
                                for (int ii = 0; ii < words.Count; ii++)
                                {
                                    string tmp1 = "";
                                    // 得到识别的文字内容
                                    MODI.IWord word = words[ii];
                                    tmp1 = word.Text;
                                    // 单词边界矩形
                                    MODI.IMiRects rects = word.Rects;
                                    for (int ij = 0; ij < rects.Count; ij++)
                                    {
                                        // 矩形左上角和右下角坐标点
                                        MODI.IMiRect rect = rects[ij];
                                        long top1 = rect.Top;
                                        long left1 = rect.Left;
                                        long right1 = rect.Right;
                                        long bottom1 = rect.Bottom;
                                        // Repeats the text branch's grouping line for line; only
                                        // the output differs, so a change to line splitting must
                                        // be made in both copies.
                                        if (left1 < lefttmp && tmp != "")
                                        {
                                            wordsList.Add(tmp);
                                            tmp = tmp1;
                                            lefttmp = left1;
                                        }
                                        else
                                        {
                                            tmp = tmp + tmp1;
                                            lefttmp = left1;
                                        }
                                        // A word's text goes in once, at its first rectangle.
                                        tmp1 = "";
                                    }
                                }
                                if (tmp != "")
                                {
                                    wordsList.Add(tmp);
                                }
                            }
                        }
                    }
                    // Unlike the text branch, a document is saved here even when no tiff was found
                    // and the list is empty.
                    Write_Into_Doc(outputFileName, wordsList);
                }
                // The catch block also closes the document, so the MODI session ends on both
                // paths.
                doc.Close(false);
                // sb is never appended to on this path, so this prints an empty line.
                Console.WriteLine(sb.ToString());
            }
            catch (Exception)
            {
                // Any exception drops every collected line: sb is reset to two spaces, whose
                // trimmed form is empty, and that becomes the whole content of the replacement
                // output.
                sb.Clear();
                sb.Append("  ");
                // 输出文件名赋值
                if ("0" == Params.path[4])
                {
                    // 文件若存在则删除
                    if (System.IO.File.Exists(outputFileName))
                    {
                        // outputFileName is already set here, because each branch assigns it
                        // before anything that can throw.
                        System.IO.File.Delete(outputFileName);
                    }
                    // Unlike Write_Into_Txt, this creates the file even with empty content, so a
                    // failed text run still leaves a hidden file at the output path.
                    FileStream fs1 = new FileStream(outputFileName, FileMode.Create, FileAccess.ReadWrite);//创建写入文件   
                    File.SetAttributes(outputFileName, FileAttributes.Hidden);
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.Write(sb.ToString().Trim());//开始写入值
                    sw.Close();
                    fs1.Close();//关闭文件流，否则其他用户不能读取这个文件的内容
                }
                else if ("1" == Params.path[4])
                {
                    // Builds the same hidden A4 portrait document as Write_Into_Doc, but with one
                    // paragraph holding the trimmed sb text and no font settings.
                    Object file = outputFileName;
                    // 创建word对象实例
                    Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
                    wordApp.Visible = false;
                    // 文件若存在 删除
                    if (System.IO.File.Exists(outputFileName))
                    {
                        System.IO.File.Delete(outputFileName);
                    }

                    // 先创建空白文档，便于word文档对象设置属性及保存
                    Microsoft.Office.Interop.Word.Document blankDoc;
                    Object nothing = System.Reflection.Missing.Value;
                    blankDoc = wordApp.Documents.Add(ref nothing, ref nothing, ref nothing, ref nothing);
                    //Document.PageSetup.PaperSize 为WdPaperSize8开 WdPaperSize16开.WdPaperSizeA4;
                    blankDoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
                    // Documeng.PageSetup.setOrientation 横 纵向布局：wdOrientLandscape wdOrientPortrait；
                    blankDoc.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
                    // 设置上下左右边距
                    blankDoc.PageSetup.TopMargin = 57f;
                    blankDoc.PageSetup.BottomMargin = 57f;
                    blankDoc.PageSetup.LeftMargin = 57f;
                    blankDoc.PageSetup.RightMargin = 57f;
                    // HeaderDistance页眉距离（页边距）；
                    blankDoc.PageSetup.HeaderDistance = 30f;
                    blankDoc.Paragraphs.Last.Range.Text = sb.ToString().Trim();
                    // 保存为其他格式
                    blankDoc.SaveAs(ref file, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing,
                        ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing,
                        ref nothing, ref nothing, ref nothing);
                    // 关闭个各软件 释放内存
                    blankDoc.Close(ref nothing, ref nothing, ref nothing);
                    wordApp.Quit(ref nothing, ref nothing, ref nothing);
                }
                // If anything in this block throws, the exception leaves Form1_Load and the
                // this.Close() below is not reached.
                doc.Close(false);
                Console.WriteLine(sb.ToString());
            }
            // Closing the main form from its Load handler ends the message loop Application.Run
            // started in Program.Main.
            this.Close();
        }
    }
}
