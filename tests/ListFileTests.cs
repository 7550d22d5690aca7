namespace OfficeTurn.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // ListFile as Main joins it: a new list for the chosen converter, files handed to addFile.
    public class ListFileTests
    {
        private static ListFile List(string method, params string[] files)
        {
            ListFile listFile = new ListFile(method, ".pdf/.doc/.docx/.ppt/.pptx", "", "");
            foreach (string file in files)
            {
                listFile.addFile(ConverterTests.Data(file));
            }
            return listFile;
        }

        internal static Control Row(ListFile listFile, string name, string tag)
        {
            FileIn file = listFile.list.First(f => f.fileName == name);
            return listFile.Controls.Find(file.id, true).FirstOrDefault(c => c.Tag.ToString() == tag);
        }

        internal static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static string[] Order(ListFile listFile) => listFile.list.OrderBy(f => f.addDate).Select(f => f.fileName).ToArray();

        [Fact]
        public void AddingFilesMakesARowEach()
        {
            ListFile listFile = List("pdf2word", "one.pdf", "two.pdf");
            Assert.Equal("two.pdf", Row(listFile, "two.pdf", "labelName").Text);
            Assert.Equal("9KB", Row(listFile, "two.pdf", "labelSize").Text);
            Assert.Equal("未转换", Row(listFile, "one.pdf", "labelstate").Text);
        }

        [Fact]
        public void ThePageCountFillsIn()
        {
            ListFile listFile = List("pdf2word", "two.pdf", "two.docx", "slides.pptx");
            // each redraw counts again into the new row, so the rows are waited for too
            for (int i = 0; i < 600 && listFile.list.Any(f => f.pages == "加载中" || f.pages == "10" || Row(listFile, f.fileName, "labelPage").Text == "10"); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(new[] { "2", "2", "2" }, listFile.list.Select(f => f.pages));
            Assert.Equal("2", Row(listFile, "two.docx", "labelPage").Text);
        }

        [Fact]
        public void MovingARowChangesTheOrderThatMergingGets()
        {
            ListFile listFile = List("pdfmerge", "one.pdf", "two.pdf", "two.docx");
            Click(Row(listFile, "one.pdf", "labelPage2"));
            Assert.Equal(new[] { "two.pdf", "one.pdf", "two.docx" }, Order(listFile));
            Click(Row(listFile, "two.docx", "labelPage"));
            Assert.Equal(new[] { "two.pdf", "two.docx", "one.pdf" }, Order(listFile));
        }

        [Fact]
        public void DeletingRemovesTheRow()
        {
            ListFile listFile = List("pic2pdf", "one.pdf", "two.pdf");
            Control throwOne = Row(listFile, "one.pdf", "picThrow");
            Click(throwOne);
            Assert.Equal(new[] { "two.pdf" }, Order(listFile));
            Assert.Empty(listFile.Controls.Find(throwOne.Name, true));
        }

        [Fact]
        public void ClearAllEmptiesTheList()
        {
            ListFile listFile = List("pic2pdf", "one.pdf", "two.pdf");
            string[] ids = listFile.list.Select(f => f.id).ToArray();
            listFile.clearAll();
            Assert.Empty(listFile.list);
            Assert.All(ids, id => Assert.Empty(listFile.Controls.Find(id, true)));
        }
    }
}
