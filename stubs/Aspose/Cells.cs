// Stands in for Aspose.Cells, which needs a paid licence: LibreOffice turns the workbook into a PDF.
namespace Aspose.Cells
{
    using System.IO;

    public enum SaveFormat { Pdf }

    public class Workbook
    {
        private readonly string file;

        public Workbook(string file)
        {
            this.file = file;
        }

        public void Save(string fileName, SaveFormat saveFormat) => File.Copy(Shell.Office(file, "pdf"), fileName, true);
    }
}
