/*
 * Converts office documents, PDFs and images between formats with the Aspose libraries, one static
 * method per conversion, and keeps no state between calls. Each method loads its input, makes sure
 * a subfolder named after the input file exists under directoryPath, and writes its result there
 * under that same base name. Some methods take several inputs as one comma-separated string, and
 * the output is named after the first of them. The methods that return an int return a page count,
 * so the caller can report how many pages were handled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Aspose.Pdf;
using System.Drawing.Printing;
using System.Drawing;
using Aspose.Pdf.Devices;
using Aspose.Pdf.Text;
using System.Drawing.Imaging;
using System.IO;
using Aspose.Cells;
using Aspose.Slides;
using Aspose.Words.Saving;
using System.Diagnostics;
using Aspose.Words;
using System.Security.Cryptography;

namespace OfficeTurn
{
    public class OfficeTurn
    {
        /// <summary>
        /// Returns the page count of the source PDF, read after the save. The output is given the
        /// .doc extension and is written in the Doc save format.
        /// </summary>
        public static int pdf2word(String filePath, String directoryPath)//pdf转word转换
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath);
            // The paths are joined by plain string concatenation, so directoryPath must already
            // end with a separator; for example "D:\out\" and "a.pdf" give the folder "D:\out\a//"
            // and the file "D:\out\a//a.doc".
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                 Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            doc.Save(directoryPath + fileName + "//" + fileName +".doc", Aspose.Pdf.SaveFormat.Doc);
            return doc.Pages.Count;
        }
        public static void pdf2excel(String filePath, String directoryPath)//pdf转excel转换
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath);
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            // The SaveFormat.Excel output is written under the .xls extension.
            doc.Save(directoryPath + fileName + "//" + fileName +".xls", Aspose.Pdf.SaveFormat.Excel);
        }

        public static void pdf2ppt(String filePath, String directoryPath)//pdf转ppt转换
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath);
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath +fileName + "//");
            }
            doc.Save(directoryPath + fileName + "//" + fileName + ".pptx", Aspose.Pdf.SaveFormat.Pptx);
        }

        public static void pdf2txt(String filePath ,String directoryPath)//pdf转text
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            Aspose.Pdf.Document document = new Aspose.Pdf.Document(filePath);
            TextAbsorber absorber = new TextAbsorber();
            // Visiting every page with the absorber gathers the text of the whole document into
            // absorber.Text.
            document.Pages.Accept(absorber);
            String extractedText = absorber.Text;
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            // This StreamWriter constructor replaces any existing file of that name, and WriteLine
            // adds one line break after the text.
            StreamWriter sw = new StreamWriter(directoryPath + fileName + "//" + fileName + ".txt");
            sw.WriteLine(extractedText);
            sw.Close();
        }

        public static void pdf2html(String filePath, String directoryPath)//pdf转html
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath);
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            doc.Save(directoryPath + fileName + "//" + fileName + ".html", Aspose.Pdf.SaveFormat.Html);
        }
        /// <summary>
        /// Renders each page to a JPEG at quality 100 and returns the page count, read before the
        /// document is disposed.
        /// </summary>
        public static int pdf2pic(String filePath, String directoryPath)//pdf转图片
        {
            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath);
            Aspose.Pdf.Devices.JpegDevice jpgio = new JpegDevice(100);
            String fileName = Path.GetFileNameWithoutExtension(filePath);
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
            int pageCount = doc.Pages.Count;
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            // Aspose.Pdf numbers pages from 1, so a three-page file gives name_1.jpg, name_2.jpg
            // and name_3.jpg; Path.Combine adds the separator that directoryPath + fileName lacks.
            for (int pc = 1; pc <= pageCount; pc++)
            {
                // Create truncates an older, larger file of the same name; the stream is closed even
                // when a page fails to render.
                using (FileStream fileStream = new FileStream(Path.Combine(directoryPath + fileName,string.Format("{0}.jpg",fileName+"_"+pc)),FileMode.Create))
                {
                    jpgio.Process(doc.Pages[pc], fileStream);
                }

            }
            doc.Dispose();
            return pageCount;
        }

        public static void excel2pdf(String filePath, String directoryPath)//excel转pdf
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            // Aspose.Cells renders the whole workbook into a single PDF.
            Workbook wb = new Aspose.Cells.Workbook(filePath);
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            wb.Save(directoryPath + fileName + "//" + fileName + ".pdf", Aspose.Cells.SaveFormat.Pdf);
        }
        public static void ppt2pdf(string filePath, string directoryPath)//ppt转pdf
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            Presentation ppt = new Aspose.Slides.Presentation(filePath);
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            ppt.Save(directoryPath + fileName + "//" + fileName + ".pdf", Aspose.Slides.Export.SaveFormat.Pdf);
        }
        /// <summary>
        /// Places every listed image as a paragraph of one page that is added first, in the order
        /// given.
        /// </summary>
        public static void pic2pdf(string filePath, string directoryPath)//图片转pdf
        {
            Aspose.Pdf.Document pdfDoc = new Aspose.Pdf.Document();
            Aspose.Pdf.Page pdfPage = pdfDoc.Pages.Add();
            // Paths are split on commas, so no single image path may contain one; "x.png,y.jpg"
            // yields the folder and file name "x".
            String[] fileSplit = filePath.Split(',');
            String fileName = Path.GetFileNameWithoutExtension(fileSplit[0]);
            foreach (String s in fileSplit)
            {
                Aspose.Pdf.Image image = new Aspose.Pdf.Image();
                image.File = s;
                pdfPage.Paragraphs.Add(image);
            }
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            // Save with no format argument writes PDF.
            pdfDoc.Save(directoryPath+fileName  + "//"+ fileName+".pdf");

        }

        public static int word2pdf(string filePath, string directoryPath)//word转pdf
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            Aspose.Words.Document doc = new Aspose.Words.Document(filePath);
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            doc.Save(directoryPath + fileName + "//" + fileName + ".pdf", Aspose.Words.SaveFormat.Pdf);
            // The rendered page count, as the other converters return.
            return doc.PageCount;
        }

        public static void pdfcompress(String filePath, String directoryPath)//压缩PDF文件
        {
            // The temporary .xps file is written directly in directoryPath, beside the output
            // subfolder, and the finally block removes it even when a step fails.
            string name = Path.GetFileNameWithoutExtension(filePath);
            //首先将原PDF转为XPS
            string tempfilepath = directoryPath + name + ".xps";
 
            // Round-tripping through XPS rebuilds the PDF content, which is what makes the output
            // smaller. A failure goes on to the caller, which shows that no output was written.
            try
            {
                Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath);
                doc.Save(tempfilepath, Aspose.Pdf.SaveFormat.Xps);
                // The source is disposed before the XPS copy is loaded back as a new document.
                doc.Dispose();
               //再将XPS转为PDF
                Aspose.Pdf.LoadOptions loadOptions = new Aspose.Pdf.XpsLoadOptions();
                Aspose.Pdf.Document doc1 = new Aspose.Pdf.Document(tempfilepath, loadOptions);
              
                if (!Directory.Exists(directoryPath +name + "//"))
                {
                    Directory.CreateDirectory(directoryPath + name + "//");
                }
                doc1.Save(directoryPath + name + "//"+ name + ".pdf");
                doc1.Dispose();
                
            }
            finally
            {
                File.Delete(tempfilepath);
            }
        }

        /// <summary>
        /// Appends the pages of every listed PDF in list order, and names the output after the
        /// first file.
        /// </summary>
        public static void pdfmerge(String filePath, String directoryPath)//合并PDF
        {
            Aspose.Pdf.Document doc = new Aspose.Pdf.Document();
            String[] filepaths = filePath.Split(',');
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filepaths[0]);
            foreach (String path in filepaths)
            {
                
                Aspose.Pdf.Document doc1 = new Aspose.Pdf.Document(path);
                // Adds all pages of the loaded file to the end of the combined document.
                doc.Pages.Add(doc1.Pages);
            
            }
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            doc.Save(directoryPath + fileName + "//"  + fileName+".pdf");

        }
          
        /// <summary>
        /// Writes each page as its own PDF; for example, a two-page "a.pdf" gives a_page1.pdf and
        /// a_page2.pdf.
        /// </summary>
        public static void pdfsplit(String filePath, String directoryPath)//拆分pdf文件
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath);
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            for (int i = 1; i <= doc.Pages.Count; i++)
            {
                Aspose.Pdf.Document doc1 = new Aspose.Pdf.Document();
                // Each page is copied into a new, empty document, so every output file holds
                // exactly one page.
                doc1.Pages.Add(doc.Pages[i]);
                doc1.Save(directoryPath + fileName + "//" + fileName+string.Format("_page{0}.pdf" , i), Aspose.Pdf.SaveFormat.Pdf); 
                doc1.Dispose();
            }
            doc.Dispose();
        }

        /// <summary>
        /// Writes an AES-256 encrypted copy whose user and owner passwords are both the given
        /// password.
        /// </summary>
        public static void pdfencryption(String filePath,String directoryPath,String password)
        {
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);

            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath);
            // default(Permissions) passes the enum's zero value instead of any named permission
            // flag.
            doc.Encrypt(password, password, default(Aspose.Pdf.Permissions), Aspose.Pdf.CryptoAlgorithm.AESx256);
            doc.Save(directoryPath + fileName + "//" + fileName+".pdf");
        }

        /// <summary>
        /// Opens the PDF with the given password, removes the encryption and saves an unprotected
        /// copy.
        /// </summary>
        public static void decrypt(String filePath, String directoryPath, String password)
        {
            try
            {
                //获取文件名称
                String fileName = Path.GetFileNameWithoutExtension(filePath);
                if (!Directory.Exists(directoryPath + fileName + "//"))
                {
                    Directory.CreateDirectory(directoryPath + fileName + "//");
                }
                // Opening with the password fails when the password is wrong, before Decrypt runs,
                // and that exception reaches the catch below.
                Aspose.Pdf.Document doc = new Aspose.Pdf.Document(filePath,password);
                doc.Decrypt();
                doc.Save(directoryPath + fileName + "//" + fileName + ".pdf");
            }
            catch(Exception ex)
            {
                // An invalid-password error is shown here; every failure goes on to the caller, which
                // shows the conversion as failed. The check depends on the exception's message text.
                if (ex.Message.Contains("Invalid password"))
                {
                    MessageBox.Show("输入密码不正确");
                }
                throw;
            }
        }
        /// <summary>
        /// Saves each Word page as a JPEG at 100 DPI and returns the page count.
        /// </summary>
        public static int wordToImg(String filePath, String directoryPath)
        {
            Aspose.Words.Document doc = new Aspose.Words.Document(filePath);
            ImageSaveOptions iso = new ImageSaveOptions(Aspose.Words.SaveFormat.Jpeg);
            iso.Resolution = 100;  // 设置图片文件的分辨率。
            iso.PrettyFormat = true;
            iso.UseAntiAliasing = true; // 添加反锯齿效果。
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
            //获取文件名称
            String fileName = Path.GetFileNameWithoutExtension(filePath);
            if (!Directory.Exists(directoryPath + fileName + "//"))
            {
                Directory.CreateDirectory(directoryPath + fileName + "//");
            }
            // The page count is read once before the loop, and pages are counted from 0, so files
            // are named name_0.jpg, name_1.jpg and so on, unlike the 1-based names that pdf2pic
            // writes.
            for (int pageIndex = 0, pages = doc.PageCount; pageIndex < pages; pageIndex++)
            {
                // Setting PageIndex before each Save limits that save to a single page.
                iso.PageIndex = pageIndex; // 设置转换的页码
                doc.Save(directoryPath + fileName+ "//" +fileName+"_" + pageIndex + ".jpg", iso);
            }
            return doc.PageCount;
        }


    }



}
