namespace OfficeTurn.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Reflection;
    using Xunit;

    // Each converter is called as ListFile calls it: by name, through reflection, into a folder ending in a separator.
    public class ConverterTests
    {
        // an existing folder, as the user's own is
        private readonly string outPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName + "/";

        internal static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);

        private object Turn(string method, string filePath, params string[] password)
        {
            Type type = Type.GetType("OfficeTurn.OfficeTurn, OfficeTurn");
            return type.GetMethod(method).Invoke(Activator.CreateInstance(type), new[] { filePath, outPath }.Concat(password).ToArray());
        }

        // a PDF that no program can read, as a damaged download is
        internal static string Bad(string folder)
        {
            string bad = Path.Combine(folder, "bad.pdf");
            File.WriteAllText(bad, "%PDF-1.4\nbroken\n");
            return bad;
        }

        private string Out(string name, string folder = null) => outPath + (folder ?? Path.GetFileNameWithoutExtension(name)) + "//" + name;

        private static string Run(string program, string args)
        {
            Process process = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        private static string Text(string pdf) => Run("pdftotext", "\"" + pdf + "\" -");

        private static string Pages(string pdf, string password = "") => Run("qpdf", "--password=" + password + " --show-npages \"" + pdf + "\"").Trim();

        private static byte[] Head(string file) => File.ReadAllBytes(file).Take(4).ToArray();

        private static readonly byte[] Ole = { 0xD0, 0xCF, 0x11, 0xE0 }, Jpeg = { 0xFF, 0xD8, 0xFF, 0xE0 };

        [Fact]
        public void Pdf2wordWritesADocAndCountsThePdfPages()
        {
            Assert.Equal(2, Turn("pdf2word", Data("two.pdf")));
            Assert.Equal(Ole, Head(Out("two.doc")));
        }

        [Fact]
        public void Pdf2excelWritesTheTextIntoAnXls()
        {
            Turn("pdf2excel", Data("two.pdf"));
            Assert.Equal(Ole, Head(Out("two.xls")));
            Assert.Contains("banana", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Out("two.xls"))));
        }

        [Fact]
        public void Pdf2pptWritesASlideForEachPage()
        {
            Turn("pdf2ppt", Data("two.pdf"));
            using (ZipArchive pptx = ZipFile.OpenRead(Out("two.pptx")))
            {
                Assert.Equal(2, pptx.Entries.Count(e => e.FullName.StartsWith("ppt/slides/slide")));
            }
        }

        [Fact]
        public void Pdf2txtWritesTheText()
        {
            Turn("pdf2txt", Data("two.pdf"));
            string text = File.ReadAllText(Out("two.txt"));
            Assert.True(text.IndexOf("apple") < text.IndexOf("banana"), text);
        }

        [Fact]
        public void Pdf2htmlWritesAPage()
        {
            Turn("pdf2html", Data("two.pdf"));
            Assert.Contains("banana", File.ReadAllText(Out("two.html")));
        }

        [Fact]
        public void Pdf2picWritesAJpegForEachPageFromOne()
        {
            Assert.Equal(2, Turn("pdf2pic", Data("two.pdf")));
            Assert.Equal(new[] { "two_1.jpg", "two_2.jpg" }, Directory.GetFiles(outPath + "two").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(Jpeg, Head(Out("two_2.jpg", "two")));
        }

        [Fact]
        public void Excel2pdfWritesThePdf()
        {
            Turn("excel2pdf", Data("sheet.xlsx"));
            Assert.Contains("kiwi", Text(Out("sheet.pdf")));
        }

        [Fact]
        public void Ppt2pdfWritesAPageForEachSlide()
        {
            Turn("ppt2pdf", Data("slides.pptx"));
            Assert.Equal("2", Pages(Out("slides.pdf")));
        }

        [Fact]
        public void Pic2pdfPutsEveryImageIntoOnePdfNamedAfterTheFirst()
        {
            Turn("pic2pdf", Data("pic.png") + "," + Data("wide.png"));
            Assert.Equal("1", Pages(Out("pic.pdf")));
            Assert.Equal(2, Run("pdfimages", "-list \"" + Out("pic.pdf") + "\"").Split('\n').Count(l => l.Contains(" image ")));
        }

        [Fact]
        public void Word2pdfWritesThePdfAndCountsThePages()
        {
            Assert.Equal(2, Turn("word2pdf", Data("two.docx")));
            Assert.Equal("2", Pages(Out("two.pdf")));
            Assert.Contains("banana", Text(Out("two.pdf")));
        }

        [Fact]
        public void WordToImgWritesAJpegForEachPageFromZero()
        {
            Assert.Equal(2, Turn("wordToImg", Data("two.docx")));
            Assert.Equal(new[] { "two_0.jpg", "two_1.jpg" }, Directory.GetFiles(outPath + "two").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(Jpeg, Head(Out("two_1.jpg", "two")));
        }

        [Fact]
        public void PdfcompressWritesThePdfAndRemovesTheXps()
        {
            Turn("pdfcompress", Data("two.pdf"));
            Assert.Equal("2", Pages(Out("two.pdf")));
            Assert.False(File.Exists(outPath + "two.xps"));

            // a file it can't read is a failure that the caller sees
            Assert.Throws<TargetInvocationException>(() => Turn("pdfcompress", Bad(outPath)));
            Assert.False(File.Exists(Out("bad.pdf")));
        }

        [Fact]
        public void PdfmergeJoinsThePagesInListOrder()
        {
            Turn("pdfmerge", Data("one.pdf") + "," + Data("two.pdf"));
            string text = Text(Out("one.pdf"));
            Assert.Equal("3", Pages(Out("one.pdf")));
            Assert.True(text.IndexOf("cherry") < text.IndexOf("apple") && text.IndexOf("apple") < text.IndexOf("banana"), text);
        }

        [Fact]
        public void PdfsplitWritesOnePdfForEachPage()
        {
            Turn("pdfsplit", Data("two.pdf"));
            Assert.Equal(new[] { "two_page1.pdf", "two_page2.pdf" }, Directory.GetFiles(outPath + "two").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("1", Pages(Out("two_page2.pdf", "two")));
            Assert.Contains("banana", Text(Out("two_page2.pdf", "two")));
        }

        [Fact]
        public void PdfencryptionLocksThePdfAndDecryptUnlocksIt()
        {
            Turn("pdfencryption", Data("two.pdf"), "secret");
            string locked = Out("two.pdf"), copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            Assert.Contains("invalid password", Pages(locked));
            Assert.Equal("2", Pages(locked, "secret"));

            // a converter refuses it without the password, with the message that ListFile looks for
            var refused = Assert.Throws<TargetInvocationException>(() => Turn("pdf2txt", locked));
            Assert.Contains("Invalid password", refused.InnerException.Message);

            File.Move(locked, copy);
            Turn("decrypt", copy, "secret");
            Assert.Equal("2", Pages(Out(Path.GetFileName(copy))));

            // a failure other than a wrong password goes on to the caller too
            Assert.Throws<TargetInvocationException>(() => Turn("decrypt", Bad(outPath), "secret"));
        }
    }
}
