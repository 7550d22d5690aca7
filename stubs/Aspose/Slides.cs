// Stands in for Aspose.Slides, which needs a paid licence: LibreOffice turns the presentation into a PDF, whose
// pages are its slides.
namespace Aspose.Slides
{
    using System;
    using System.IO;

    public class SlideCollection
    {
        public int Count { get; internal set; }
    }

    public class Presentation
    {
        private readonly Lazy<string> pdf;

        public Presentation(string file)
        {
            pdf = new Lazy<string>(() => Shell.Office(file, "pdf"));
        }

        public SlideCollection Slides => new SlideCollection { Count = Shell.Pages(pdf.Value, null) };

        public void Save(string fname, Export.SaveFormat format) => File.Copy(pdf.Value, fname, true);
    }
}

namespace Aspose.Slides.Export
{
    public enum SaveFormat { Pdf }
}
