// Stands in for Aspose.Words, which needs a paid licence: LibreOffice turns the document into a PDF, from which
// the pages are counted (qpdf) and drawn (poppler-utils).
namespace Aspose.Words
{
    using System;
    using System.IO;
    using Aspose.Words.Saving;

    public enum SaveFormat { Pdf, Jpeg }

    public class Document
    {
        private readonly Lazy<string> pdf;

        public Document(string fileName)
        {
            pdf = new Lazy<string>(() => Shell.Office(fileName, "pdf"));
        }

        public int PageCount => Shell.Pages(pdf.Value, null);

        // Saved as a PDF.
        public void Save(string fileName, SaveFormat saveFormat) => File.Copy(pdf.Value, fileName, true);

        // The page that the options name, as a JPEG picture.
        public void Save(string fileName, ImageSaveOptions saveOptions)
        {
            File.Copy(Shell.Jpeg(pdf.Value, saveOptions.PageIndex + 1, (int)saveOptions.Resolution, 95), fileName, true);
        }
    }
}

namespace Aspose.Words.Saving
{
    public class ImageSaveOptions
    {
        public ImageSaveOptions(SaveFormat saveFormat) { }

        public float Resolution { get; set; } = 96;

        public bool PrettyFormat { get; set; }

        public bool UseAntiAliasing { get; set; }

        public int PageIndex { get; set; }
    }
}
