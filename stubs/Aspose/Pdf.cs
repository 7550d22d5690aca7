// Stands in for Aspose.Pdf, which needs a paid licence: PDF files are read and written with qpdf, poppler-utils,
// Ghostscript, mupdf-tools and LibreOffice.
namespace Aspose.Pdf
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Security;
    using System.Text;
    using System.Text.RegularExpressions;

    public enum SaveFormat { Pdf, Doc, Excel, Pptx, Html, Xps }

    public enum CryptoAlgorithm { AESx256 }

    [Flags]
    public enum Permissions { }

    public class LoadOptions { }

    public class XpsLoadOptions : LoadOptions { }

    public class Image
    {
        public string File { get; set; }
    }

    public class Page
    {
        internal string file;
        internal int number;

        public List<Image> Paragraphs { get; } = new List<Image>();
    }

    public class PageCollection
    {
        internal readonly List<Page> list = new List<Page>();
        internal Document document;

        public int Count => list.Count;

        // Pages are numbered from 1.
        public Page this[int number] => list[number - 1];

        public Page Add()
        {
            Page page = new Page();
            list.Add(page);
            return page;
        }

        public void Add(Page page) => list.Add(page);

        public void Add(PageCollection pages) => list.AddRange(pages.list);

        public void Accept(Text.TextAbsorber absorber) => absorber.Text = Shell.Run("pdftotext", document.Pdf(), "-");
    }

    public class Document : IDisposable
    {
        private readonly string file, password;
        private readonly List<Page> loaded = new List<Page>();
        private string[] encrypt;
        private bool decrypt;

        public PageCollection Pages { get; }

        public Document()
        {
            Pages = new PageCollection { document = this };
        }

        public Document(string filename) : this(filename, (string)null) { }

        public Document(string filename, LoadOptions options) : this(options is XpsLoadOptions ? FromXps(filename) : filename) { }

        public Document(string filename, string password) : this()
        {
            file = filename;
            this.password = password;
            for (int i = 1, count = Shell.Pages(filename, password); i <= count; i++)
            {
                Pages.list.Add(new Page { file = filename, number = i });
            }
            loaded.AddRange(Pages.list);
        }

        private static string FromXps(string xps)
        {
            string pdf = Path.Combine(Shell.TempDir(), "xps.pdf");
            Shell.Run("mutool", "convert", "-F", "pdf", "-o", pdf, xps);
            return pdf;
        }

        public void Encrypt(string userPassword, string ownerPassword, Permissions permissions, CryptoAlgorithm cryptoAlgorithm)
        {
            encrypt = new[] { userPassword, ownerPassword };
        }

        public void Decrypt() => decrypt = true;

        public void Save(string outputFileName) => Save(outputFileName, SaveFormat.Pdf);

        public void Save(string outputFileName, SaveFormat format)
        {
            string pdf = Pdf();
            switch (format)
            {
                case SaveFormat.Pdf:
                    List<string> args = new List<string> { "--password=" + (pdf == file ? password : null) };
                    if (decrypt)
                    {
                        args.Add("--decrypt");
                    }
                    if (encrypt != null)
                    {
                        // no permission is granted
                        args.AddRange(new[] { "--encrypt", encrypt[0], encrypt[1], "256", "--print=none", "--modify=none", "--extract=n", "--" });
                    }
                    args.AddRange(new[] { pdf, outputFileName });
                    Shell.Run("qpdf", args.ToArray());
                    break;
                case SaveFormat.Doc:
                    File.Copy(Shell.Office(pdf, "doc", "writer_pdf_import"), outputFileName, true);
                    break;
                case SaveFormat.Pptx:
                    File.Copy(Shell.Office(pdf, "pptx", "impress_pdf_import"), outputFileName, true);
                    break;
                case SaveFormat.Html:
                    Shell.Run("pdftohtml", "-s", "-noframes", "-i", pdf, outputFileName);
                    break;
                case SaveFormat.Excel:
                    // each line of the laid-out text is a row; runs of spaces part its cells
                    string text = Path.Combine(Shell.TempDir(), "table.txt");
                    File.WriteAllLines(text, Shell.Run("pdftotext", "-layout", pdf, "-").Split('\n').Select(line => Regex.Replace(line.Trim(), " {2,}", "\t")));
                    File.Copy(Shell.Office(text, "xls", "Text - txt - csv (StarCalc):9,34,76"), outputFileName, true);
                    break;
                case SaveFormat.Xps:
                    Shell.Run("gs", "-q", "-dNOPAUSE", "-dBATCH", "-sDEVICE=xpswrite", "-sOutputFile=" + outputFileName, pdf);
                    break;
            }
        }

        // The pages as they stand, in one PDF file: the loaded file itself while its pages are unchanged.
        internal string Pdf()
        {
            if (file != null && Pages.list.SequenceEqual(loaded))
            {
                return file;
            }
            if (Pages.list.Any(p => p.file == null))
            {
                return Draw();
            }
            string pdf = Path.Combine(Shell.TempDir(), "pages.pdf");
            List<string> args = new List<string> { "--empty", "--pages" };
            foreach (Page page in Pages.list)
            {
                if (args.Count > 2 && args[args.Count - 2] == page.file)
                {
                    args[args.Count - 1] += "," + page.number;
                }
                else
                {
                    args.AddRange(new[] { page.file, page.number.ToString() });
                }
            }
            args.AddRange(new[] { "--", pdf });
            Shell.Run("qpdf", args.ToArray());
            return pdf;
        }

        // The images, one after another in a flowing text that LibreOffice lays out; an image wider than the page
        // is scaled down to the page's width.
        private string Draw()
        {
            StringBuilder body = new StringBuilder();
            foreach (Image image in Pages.list.SelectMany(p => p.Paragraphs))
            {
                string path = Path.GetFullPath(image.File);
                using (System.Drawing.Image picture = System.Drawing.Image.FromFile(path))
                {
                    double width = picture.Width * 72.0 / picture.HorizontalResolution, height = picture.Height * 72.0 / picture.VerticalResolution;
                    body.AppendFormat(CultureInfo.InvariantCulture,
                        "<text:p><draw:frame text:anchor-type=\"as-char\" svg:width=\"{0}pt\" svg:height=\"{1}pt\"{2}><draw:image xlink:href=\"{3}\"/></draw:frame></text:p>",
                        width, height, width > 480 ? " style:rel-width=\"100%\" style:rel-height=\"scale\"" : "", SecurityElement.Escape(new Uri(path).AbsoluteUri));
                }
            }
            string fodt = Path.Combine(Shell.TempDir(), "images.fodt");
            File.WriteAllText(fodt, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                + "<office:document xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\" xmlns:text=\"urn:oasis:names:tc:opendocument:xmlns:text:1.0\""
                + " xmlns:draw=\"urn:oasis:names:tc:opendocument:xmlns:drawing:1.0\" xmlns:svg=\"urn:oasis:names:tc:opendocument:xmlns:svg-compatible:1.0\""
                + " xmlns:style=\"urn:oasis:names:tc:opendocument:xmlns:style:1.0\" xmlns:xlink=\"http://www.w3.org/1999/xlink\""
                + " office:version=\"1.2\" office:mimetype=\"application/vnd.oasis.opendocument.text\"><office:body><office:text>"
                + body + "</office:text></office:body></office:document>");
            return Shell.Office(fodt, "pdf");
        }

        // Nothing is held open.
        public void Dispose() { }
    }
}

namespace Aspose.Pdf.Devices
{
    using System.IO;

    public class JpegDevice
    {
        private readonly int quality;

        public JpegDevice(int quality)
        {
            this.quality = quality;
        }

        // The page as a JPEG picture at 150 dpi.
        public void Process(Page page, Stream output)
        {
            using (FileStream jpeg = File.OpenRead(Shell.Jpeg(page.file, page.number, 150, quality)))
            {
                jpeg.CopyTo(output);
            }
        }
    }
}

namespace Aspose.Pdf.Text
{
    public class TextAbsorber
    {
        public string Text { get; internal set; }
    }
}
