/*
 * Runs the built ocr_cs.exe end to end under mono inside a virtual X display and checks the files
 * it writes. Each test first copies the sample tiffs into its own fresh temporary folder. It then
 * passes a path stem, page bounds and an output-kind flag. It requires exit code 0 within two
 * minutes and compares what was written with Lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ocr_cs.Tests
{
    /// <summary>
    /// Starts the built program as a user does, under mono and Xvfb with five arguments, on a copy
    /// of data/book_1.tiff and data/book_3.tiff (there is no page 2), and of data/twopages_1.tiff,
    /// one tiff that holds both pages.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Assumes the test output folder sits five levels below the repository root, beside the
        /// program's Debug net48 build.
        /// </summary>
        static readonly string Exe = Path.Combine(AppContext.BaseDirectory,
            "..", "..", "..", "..", "..", "src", "ocr_cs", "bin", "Debug", "net48", "ocr_cs.exe");

        // 第1页两行，第3页两行。
        static readonly string[] Lines = { "今天天气很好", "我们去公园散步", "春天来了", "花开得很好" };

        static string Book()
        {
            string dir = Directory.CreateTempSubdirectory("ocr_cs").FullName;
            foreach (string page in new[] { "book_1.tiff", "book_3.tiff", "twopages_1.tiff" })
                File.Copy(Path.Combine(AppContext.BaseDirectory, "data", page), Path.Combine(dir, page));
            // Only the stem without page suffix or extension is returned; the program finds the
            // page tiffs from it and writes its output beside them.
            return Path.Combine(dir, "book");
        }

        static void Run(params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo("xvfb-run");
            // The -a option makes xvfb-run pick a free display, and ArgumentList passes each
            // argument whole even if a path holds spaces.
            foreach (string arg in new[] { "-a", "mono", Exe }.Concat(args))
                info.ArgumentList.Add(arg);
            using (Process program = Process.Start(info))
            {
                // A run that takes longer than two minutes fails the test instead of blocking it.
                Assert.True(program.WaitForExit(120000));
                Assert.Equal(0, program.ExitCode);
            }
        }

        [Fact]
        public void Txt_HoldsTheLinesOfEachExistingPage_AndReplacesAnOlderFile()
        {
            string book = Book();
            File.WriteAllText(book + ".txt", "older");
            // The last argument 0 asks for text; bounds 1 to 3 with no page 2 still yield all four
            // lines.
            Run(book, "1", "1", "3", "0");
            Assert.Equal(Lines, File.ReadAllLines(book + ".txt"));
            // Each image of a multi-page tiff is read once.
            string twoPages = Path.Combine(Path.GetDirectoryName(book), "twopages");
            // A single-page range suffices here because twopages_1.tiff alone holds both pages.
            Run(twoPages, "1", "1", "1", "0");
            Assert.Equal(Lines, File.ReadAllLines(twoPages + ".txt"));
        }

        [Fact]
        public void Doc_HoldsTheSameLines_ThroughWord()
        {
            string book = Book();
            Run(book, "1", "1", "3", "1");
            // Write_Into_Doc ends with one empty paragraph.
            Assert.Equal(Lines.Append(""), File.ReadAllLines(book + ".doc"));
            string twoPages = Path.Combine(Path.GetDirectoryName(book), "twopages");
            Run(twoPages, "1", "1", "1", "1");
            Assert.Equal(Lines.Append(""), File.ReadAllLines(twoPages + ".doc"));
        }

        [Fact]
        public void BoundThatIsNoNumber_LeavesABlankFileOfTheKindAsked()
        {
            string book = Book();
            // A bound that is not a number still exits with 0, but the output file is left empty.
            Run(book, "1", "一", "3", "0");
            Assert.Equal("", File.ReadAllText(book + ".txt"));
            Run(book, "1", "1", "三", "1");
            Assert.Equal("", File.ReadAllText(book + ".doc").Trim());
        }

        [Fact]
        public void FourArguments_ExitAndWriteNothing()
        {
            string book = Book();
            Run(book, "1", "1", "3");
            // Only the three copied tiffs remain, so no output file was created.
            Assert.Equal(3, Directory.GetFiles(Path.GetDirectoryName(book)).Length);
        }
    }
}
