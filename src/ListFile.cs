namespace OfficeTurn
{
    using System;
    using System.Threading;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.IO;
    using System.Windows.Forms;
    using global::OfficeTurn.ServiceReference1;
    using System.Reflection;


    public partial class ListFile : UserControl
    {
        public List<FileIn> list = new List<FileIn>();
        private string strClass = "OfficeTurn.OfficeTurn";
        public string strMethod = "";
        public string extens = "";
        public string pwd = "";

        private string username = "";
        private string userpass = "";

        public ListFile(string strMethod, string extens, string username, string userpass)
        {
            this.InitializeComponent();
            // Page counting and conversion run on worker threads and write label text directly.
            // Turning the check off lets those writes happen without the cross-thread exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.strMethod = strMethod;
            this.extens = extens;
            this.username = username;
            this.userpass = userpass;
        }
        private void List_Load(object sender, EventArgs e)
        {
            // For pic2pdf the page column holds move buttons, so the header reads as order.
            if (this.strMethod == "pic2pdf")
            {
                this.label6.Text = "顺序";
            }
        }

        public void addFile(string filePath)
        {
            FileIn file = new FileIn();
            // A fresh Guid keeps row control names unique even when the same path is added twice.
            file.id = Guid.NewGuid().ToString();
            file.fileName = Path.GetFileName(filePath);
            FileInfo info = new FileInfo(filePath);
            // Whole kilobytes by integer division: 1500 bytes shows "1KB" and 500 bytes shows
            // "0KB".
            file.size = (info.Length / 1024L) + "KB";
            file.state = "未转换";
            file.addDate = DateTime.Now;
            file.path = filePath;
            file.pages = "加载中";

            list.Add(file);
            //生成list
            this.genList();
        }

        private void changePage(object lab)
        {
            Label labelload = (Label)lab;
            FileIn file = list.Where(p => p.id == labelload.Name).FirstOrDefault();
            string filePath = file.path;

            string ext = Path.GetExtension(filePath).ToLower();
            // "10" stays shown if loading throws. Only the "占用" and "Invalid password" failures
            // show a message; any other exception is swallowed.
            labelload.Text = "10";
            if (ext == ".pdf")
            {
                try
                {
                    Aspose.Pdf.Document pdfDocument = new Aspose.Pdf.Document(filePath);
                    labelload.Text = pdfDocument.Pages.Count.ToString();
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("占用"))
                    {
                        MessageBox.Show("检测到文件被占用，请保证文件是关闭状态");
                    }
                    else if (ex.Message.Contains("Invalid password"))
                    {
                        MessageBox.Show("输入密码不正确");
                    }
                }

            }
            else if (ext == ".doc" || ext == ".docx")
            {
                try
                {

                    Aspose.Words.Document doc = new Aspose.Words.Document(filePath);
                    labelload.Text = doc.PageCount.ToString();
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("占用"))
                    {
                        MessageBox.Show("检测到文件被占用，请保证文件是关闭状态");
                    }
                    else if (ex.Message.Contains("Invalid password"))
                    {
                        MessageBox.Show("输入密码不正确");
                    }
                }
                


            }
            else if (ext == ".xls" || ext == ".xlsx")
            {
                // Spreadsheets are not opened; they always count as 1, as do all other extensions
                // below.
                labelload.Text = "1";

            }
            else if (ext == ".ppt" || ext == ".pptx")
            {
                try
                {
                    Aspose.Slides.Presentation doc = new Aspose.Slides.Presentation(filePath);
                    labelload.Text = doc.Slides.Count.ToString();
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("占用"))
                    {
                        MessageBox.Show("检测到文件被占用，请保证文件是关闭状态");
                    }
                    else if (ex.Message.Contains("Invalid password"))
                    {
                        MessageBox.Show("输入密码不正确");
                    }
                }
                

            }
            else
            {
                labelload.Text = "1";
            }
            // The same object is re-added with its page count set. Position in list does not
            // matter because every reader sorts by addDate.
            list.Remove(file);
            file.pages = labelload.Text;
            list.Add(file);



        }

        private void clearFile()
        {
            for (int i = 0; i < list.Count; i++)
            {
                Control[] cons = this.Controls.Find(list[i].id, true);
                foreach (Control con in cons)
                {
                    this.panel2.Controls.Remove(con);
                }
            }
        }

        public void clearAll()
        {
            // Controls go first for the same reason: clearFile walks list to find which rows to
            // remove.
            this.clearFile();
            this.list.RemoveAll(p => true);
        }
        //生成列表内容

        private void genList()
        {
            //先清空文件列表
            this.clearFile();
            // OrderBy is stable, so two files with an equal addDate keep their insertion order.
            List<FileIn> listTmp = list.OrderBy(p => p.addDate).ToList();
            int diff = 40;//控件之间的差值
            string reorderMethods = "pic2pdf|pdfmerge";
            bool reorder = false;
            // This is a substring test, so any method name contained in this text turns on
            // reordering, not only the two full names.
            if (reorderMethods.Contains(this.strMethod))
            {
                reorder = true;
            }
            for (int i = 0; i < listTmp.Count; i++)
            {
                //文件名标签
                Label labName = new Label();
                // The hidden *_def controls from the designer act as style and position templates
                // for each row.
                labName.Font = this.name_def.Font;
                labName.ForeColor = this.name_def.ForeColor;
                labName.AutoSize = this.name_def.AutoSize;
                labName.TextAlign = this.name_def.TextAlign;
                labName.Size = this.name_def.Size;
                labName.Text = listTmp[i].fileName;
                // Rows are spaced diff pixels below the hidden template: row 0 sits at Y 92, row 2
                // at 92 + 2*40 = 172.
                labName.Location = new Point(this.name_def.Location.X, this.name_def.Location.Y + (i * diff));
                labName.Tag = "labelName";
                // Every control in a row takes the file id as its Name. clearFile, the click
                // handlers and the state lookups find a row by that id, and the Tag tells the
                // controls within the row apart.
                labName.Name = listTmp[i].id;
                this.panel2.Controls.Add(labName);

                //文件大小标签
                Label labSize = new Label();
                labSize.Font = this.size_def.Font;
                labSize.ForeColor = this.size_def.ForeColor;
                labSize.AutoSize = this.size_def.AutoSize;
                labSize.TextAlign = this.size_def.TextAlign;
                labSize.Size = this.size_def.Size;
                labSize.Text = listTmp[i].size;
                labSize.Location = new Point(this.size_def.Location.X, this.size_def.Location.Y + (i * diff));
                labSize.Tag = "labelSize";
                labSize.Name = listTmp[i].id;

                //page标签
                this.panel2.Controls.Add(labSize);
                Label labPage = new Label();
                labPage.Font = this.page_def.Font;
                labPage.ForeColor = this.page_def.ForeColor;
                labPage.AutoSize = this.page_def.AutoSize;
                labPage.TextAlign = this.page_def.TextAlign;
                labPage.Size = this.page_def.Size;
                labPage.Location = new Point(this.page_def.Location.X, this.page_def.Location.Y + (i * diff));
                labPage.Tag = "labelPage";
                labPage.Name = listTmp[i].id;
                this.panel2.Controls.Add(labPage);
                if (reorder)
                {
                    labPage.Text = "↑上移";
                    labPage.Cursor = Cursors.Hand;
                    // The up label moves 30 left and the down label starts at its right edge: X
                    // 590 - 30 = 560, and with width 76 the down label sits at 636.
                    labPage.Location = new Point(this.page_def.Location.X-30, this.page_def.Location.Y + (i * diff));
                    labPage.MouseEnter += new EventHandler(this.LabelPage_MouseEnter);
                    labPage.MouseLeave += new EventHandler(this.LabelPage_MouseLeave);
                    labPage.Click += new EventHandler(this.LabelPage_Click);
                    Label labPage2 = new Label();
                    labPage2.Font = this.page_def.Font;
                    labPage2.ForeColor = this.page_def.ForeColor;
                    labPage2.AutoSize = this.page_def.AutoSize;
                    labPage2.TextAlign = this.page_def.TextAlign;
                    labPage2.Size = this.page_def.Size;
                    labPage2.Location = new Point(labPage.Location.X+labPage.Width, labPage.Location.Y);
                    labPage2.Tag = "labelPage2";
                    labPage2.Name = listTmp[i].id;
                    labPage2.Text = "↓下移";
                    labPage2.Cursor = Cursors.Hand;
                    labPage.Cursor = Cursors.Hand;
                    this.panel2.Controls.Add(labPage2);
                    labPage2.MouseEnter += new EventHandler(this.LabelPage_MouseEnter);
                    labPage2.MouseLeave += new EventHandler(this.LabelPage_MouseLeave);
                    labPage2.Click += new EventHandler(this.LabelPage2_Click);
                }
                else
                {
                    labPage.Text = listTmp[i].pages;
                    int pageOut;
                    // Pages holds the placeholder "加载中" until counted, so a worker thread counts
                    // it once. Later rebuilds find a number and skip the count. In reorder mode
                    // this column holds move buttons and the count never runs.
                    if (!int.TryParse(listTmp[i].pages, out pageOut))
                    {
                        Thread thrPage = new Thread(changePage);
                        thrPage.Start(labPage);
                    }
                }

                //状态页面
                Label labstate = new Label();
                labstate.Font = this.state_def.Font;
                labstate.ForeColor = this.state_def.ForeColor;
                labstate.AutoSize = this.state_def.AutoSize;
                labstate.TextAlign = this.state_def.TextAlign;
                labstate.Size = this.state_def.Size;
                labstate.Text = listTmp[i].state;
                labstate.Location = new Point(this.state_def.Location.X, this.state_def.Location.Y + (i * diff));
                labstate.Tag = "labelstate";
                labstate.Name = listTmp[i].id;
                this.panel2.Controls.Add(labstate);


                //开始
                PictureBox picstart = new PictureBox();
                picstart.Size = this.start_def.Size;
                picstart.SizeMode = this.start_def.SizeMode;
                picstart.Image = this.start_def.Image;
                picstart.Cursor = this.start_def.Cursor;
                picstart.Tag = "picStart";
                picstart.Name = listTmp[i].id;
                picstart.Location = new Point(this.start_def.Location.X, this.start_def.Location.Y + (i * diff));
                this.panel2.Controls.Add(picstart);
                picstart.Click += new EventHandler(this.PicStart_Click);

                //删除
                PictureBox picthrow = new PictureBox();
                picthrow.Size = this.throw_def.Size;
                picthrow.SizeMode = this.throw_def.SizeMode;
                picthrow.Image = this.throw_def.Image;
                picthrow.Cursor = this.throw_def.Cursor;
                picthrow.Location = new Point(this.throw_def.Location.X, this.throw_def.Location.Y + (i * diff));
                picthrow.Tag = "picThrow";
                picthrow.Name = listTmp[i].id;
                this.panel2.Controls.Add(picthrow);
                picthrow.Click += new EventHandler(this.PicThrow_Click);


                //打开文件夹

                PictureBox picopen = new PictureBox();
                picopen.Size = this.open_def.Size;
                picopen.SizeMode = this.open_def.SizeMode;
                picopen.Image = this.open_def.Image;
                picopen.Cursor = this.open_def.Cursor;
                picopen.Location = new Point(this.open_def.Location.X, this.open_def.Location.Y + (i * diff));
                picopen.Tag = "picOpen";
                picopen.Name = listTmp[i].id;
                this.panel2.Controls.Add(picopen);
                picopen.Click += new EventHandler(this.PicOpen_Click);


            }


        }

        private void LabelPage2_Click(object sender, EventArgs e)
        {
            Control con = (Control)sender;
            string Id = con.Name;
            List<FileIn> listTmp = list.OrderBy(p => p.addDate).ToList();
            FileIn thisFile = listTmp.Where(p => p.id == Id).FirstOrDefault();
            if (thisFile == listTmp.LastOrDefault())
            {
                MessageBox.Show("已经是最后一个位置");
                return;
            }
            for (int i = 0; i < listTmp.Count(); i++)
            {
                if (thisFile == listTmp[i])
                {
                    // i + 1 exists because the last item returned above.
                    FileIn nextFile = listTmp[i + 1];
                    list.Remove(nextFile); list.Remove(thisFile);
                    //交换addtime
                    DateTime dateTmp = thisFile.addDate;
                    thisFile.addDate = nextFile.addDate;
                    nextFile.addDate = dateTmp;
                    list.Add(thisFile); list.Add(nextFile);
                    genList();
                    break;
                }
            }
        }
        private void LabelPage_Click(object sender, EventArgs e)
        {
            Control con = (Control)sender;
            string Id = con.Name;
            List<FileIn> listTmp = list.OrderBy(p => p.addDate).ToList();
            FileIn thisFile = listTmp.Where(p => p.id == Id).FirstOrDefault();
            if (thisFile == listTmp.FirstOrDefault())
            {
                MessageBox.Show("已经是第一个位置");
                return;
            }
            for (int i = 0; i < listTmp.Count(); i++)
            {
                if (thisFile == listTmp[i])
                {
                    // i - 1 exists because the first item returned above.
                    FileIn preFile = listTmp[i - 1];
                    list.Remove(preFile); list.Remove(thisFile);
                    //交换addtime
                    DateTime dateTmp = thisFile.addDate;
                    thisFile.addDate = preFile.addDate;
                    preFile.addDate = dateTmp;
                    list.Add(thisFile); list.Add(preFile);
                    genList();
                    break;
                }
            }
        }
        private void LabelPage_MouseLeave(object sender, EventArgs e)
        {
            Control con = (Control)sender;
            // Restores the template colour after the hover highlight.
            con.ForeColor = this.page_def.ForeColor;
        }

        private void LabelPage_MouseEnter(object sender, EventArgs e)
        {
            Control con = (Control)sender;
            con.ForeColor = Color.FromArgb(0, 153, 51);
        }
        //开始转换
        private void PicStart_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            var item = list.Where(p => p.id == pic.Name).FirstOrDefault();
            Thread thrStart = new Thread(outFile);
            // Conversion runs on its own thread. Only the id is passed, and outFile looks the file
            // up again.
            thrStart.Start(item.id);
        }
        //删除文件
        private void PicThrow_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            var item = list.Where(p => p.id == pic.Name).FirstOrDefault();
            // Rows are cleared while the item is still in list. clearFile only finds rows for ids
            // still listed, so clearing after the removal would leave this row on screen.
            this.clearFile();
            list.Remove(item);
            //生成list
            this.genList();
        }
        //打开转换后的文档所在的文件夹

        private void PicOpen_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            var item = list.Where(p => p.id == pic.Name).FirstOrDefault();

            // outpath is set only by a merge. Single-file conversions leave it empty, so this
            // falls back to Documents plus the file name without extension.
            if (string.IsNullOrEmpty(item.outpath))
            {
                Common.OpenFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "//" + Path.GetFileNameWithoutExtension(item.fileName) + "//");
            }
            else
            {
                Common.OpenFolder(item.outpath);
            }

        }

        #region 事件函数
        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is used; any further files in the same drop are ignored.
            string filePath = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();

            //获取文件后缀
            string ext = Path.GetExtension(filePath).ToLower();
            // The extension is lowercased and matched as a substring of extens, so extens must
            // hold lowercase extensions. An empty extension is rejected before the substring test.
            if (ext == "" || !this.extens.Contains(ext))
            {
                MessageBox.Show("检测你上传文件格式为:" + ext + ",格式错误，请上传" + this.extens + "文件");
                return;
            }
            addFile(filePath);
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Any file drop is accepted here; the extension check happens on drop.
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        public void outAllFile()
        {
            if (string.IsNullOrEmpty(this.username) || string.IsNullOrEmpty(this.userpass))
            {
                MessageBox.Show("用户还未登录，请先登录");
                return;
            }
            Service1Client client = new Service1Client();
            // The reply is '|'-separated. A first field of "1" means the daily quota is used up
            // and "2" means not logged in; any other value lets conversion proceed.
            string[] s2 = client.canTurn(this.username, this.userpass, Common.GetCpuInfo()).Split('|');
            if (s2[0] == "1")
            {
                MessageBox.Show("今天的转换次数已用完，开通会员后无限转换?");
                VIP vip = new VIP(this.username);
                vip.ShowDialog();
                // After the VIP dialog the login is refreshed and saved, but this run still
                // returns without converting, so the user must start again.
                string result = "";
                result = client.login(this.username, this.userpass);
                if (result.Contains("成功"))
                {
                    // The saved line is username, userpass, 1 and the third '|' field of the login
                    // reply, joined by commas and then DES-encrypted.
                    string codeStr = DesCode.DesEncrypt(this.username + "," + this.userpass + ",1," + result.Split('|')[2], "XXXXXXXX");
                    string[] writetext = { codeStr };
                    System.IO.File.WriteAllLines(System.AppDomain.CurrentDomain.BaseDirectory + "data.dat", writetext);
                }
                return;
            }
            else if (s2[0] == "2")
            {
                MessageBox.Show("用户还未登录，请先登录");
                return;
            }
            // Only files not yet converted successfully are taken. The merge methods replace this
            // with the whole list because they need every input.
            var files = list.Where(p => p.state != "转换成功").ToList();
            bool ok = true;
            Type type = Type.GetType(this.strClass);
            object objInstance = Activator.CreateInstance(type);
            // strMethod must name a public method on strClass taking (input, outputDir), or
            // (input, outputDir, password) for pdfencryption and decrypt.
            var objMethod = type.GetMethod(this.strMethod);

            //获取输出目录
            string outPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "//";

            if (this.strMethod == "pic2pdf" || this.strMethod == "pdfmerge")
            {
                files = list;
                foreach (FileIn value in files)
                {
                    Label labstate = (Label)Controls.Find(value.id, true).Where(p => p.Tag.ToString() == "labelstate").FirstOrDefault();
                    if (value == null && labstate != null)
                    {
                        labstate.Text = "转换失败";
                    }
                    if (labstate != null)
                    {
                        labstate.Text = "正在转换...";
                    }
                }
                // Inputs are passed as one comma-joined string in addDate order, so the on-screen
                // order is the merge order.
                string filesPath = string.Join(",", list.OrderBy(p => p.addDate).ToList().Select(p => p.path).ToArray());
                object[] paramsobj = { filesPath, outPath };
                try
                {
                    // insertpdf is reached only when Invoke returns, so a failed conversion is not
                    // recorded.
                    objMethod.Invoke(objInstance, paramsobj);
                    list = list.OrderBy(p => p.addDate).ToList();
                    list.ForEach(i =>
                    {
                        // Every merged file gets the same output folder, named after the first
                        // file in order.
                        i.outpath = outPath + Path.GetFileNameWithoutExtension(list[0].fileName);
                    });
                    //插入信息到数据库
                    client.insertpdf(this.username, this.userpass, this.strMethod, Common.GetCpuInfo());
                }
                catch (Exception)
                {
                    ok = false;
                    MessageBox.Show("检测到文件被占用，请保证文件是关闭状态");
                }

                foreach (FileIn file in list)
                {

                    Label labstate = (Label)Controls.Find(file.id, true).Where(p => p.Tag.ToString() == "labelstate").FirstOrDefault();
                    if (labstate != null && !ok)
                    {
                        labstate.Text = "转换失败";
                    }
                    else if (labstate != null)
                    {
                        labstate.Text = "转换成功";
                        labstate.ForeColor = Color.FromArgb(0, 153, 51);
                    }
                }
            }
            else
            {
                foreach (FileIn value in files)
                {
                    bool turned = true;
                    Label labstate = (Label)Controls.Find(value.id, true).Where(p => p.Tag.ToString() == "labelstate").FirstOrDefault();
                    if (value == null && labstate != null)
                    {
                        labstate.Text = "转换失败";
                    }
                    if (labstate != null)
                    {
                        labstate.Text = "正在转换...";
                    }
                    try
                    {
                        if (this.strMethod == "pdfencryption" || this.strMethod == "decrypt")
                        {
                            Alert alert = new Alert();
                            alert.ShowDialog();
                            // The password is asked for each file. Cancelling returns from the
                            // whole batch, leaving later files untouched and skipping the summary
                            // message.
                            if (alert.DialogResult == DialogResult.OK)
                            {
                                pwd = alert.textStr;
                            }
                            else
                            {
                                labstate.Text = "未转换";
                                return;
                            }
                            object[] paramsobj = { value.path, outPath, pwd };
                            objMethod.Invoke(objInstance, paramsobj);

                        }
                        else
                        {
                            object[] paramsobj = { value.path, outPath };
                            objMethod.Invoke(objInstance, paramsobj);

                        }
                        // Usage is recorded per file, only after that file's conversion returned.
                        client.insertpdf(this.username, this.userpass, this.strMethod, Common.GetCpuInfo());

                    }
                    catch (Exception ex)
                    {
                        turned = false;
                        ok = false;
                        if (ex.Message.Contains("占用"))
                        {
                            MessageBox.Show("检测到文件被占用，请保证文件是关闭状态");
                        }
                        else if (ex.Message.Contains("Invalid password"))
                        {
                            MessageBox.Show("输入密码不正确");
                        }
                    }

                    if (labstate != null && !turned)
                    {
                        labstate.Text = "转换失败";
                    }
                    else if (labstate != null)
                    {
                        labstate.Text = "转换成功";
                        labstate.ForeColor = Color.FromArgb(0, 153, 51);
                    }

                }
            }
            // One summary for the batch; any single failure makes it report failure.
            MessageBox.Show(ok ? "转换成功" : "转换失败");
        }



        //转换文件
        private void outFile(object id)
        {
            Service1Client client = new Service1Client();
            string[] s2 = client.canTurn(this.username, this.userpass, Common.GetCpuInfo()).Split('|');
            if (s2[0] == "1")
            {
                MessageBox.Show("今天的转换次数已用完，开通会员后无限转换?");
                VIP vip = new VIP(this.username);
                vip.ShowDialog();
                string result = "";
                result = client.login(this.username, this.userpass);
                if (result.Contains("成功"))
                {
                    string codeStr = DesCode.DesEncrypt(this.username + "," + this.userpass + ",1," + result.Split('|')[2], "XXXXXXXX");
                    string[] writetext = { codeStr };
                    System.IO.File.WriteAllLines(System.AppDomain.CurrentDomain.BaseDirectory + "data.dat", writetext);
                }
                return;
            }
            else if (s2[0] == "2")
            {
                MessageBox.Show("用户还未登录，请先登录");
                return;
            }
            string outId = id.ToString();
            FileIn file = list.Where(p => p.id == outId).FirstOrDefault();
            Label labstate = (Label)Controls.Find(outId, true).Where(p => p.Tag.ToString() == "labelstate").FirstOrDefault();
            if (file == null && labstate != null)
            {
                labstate.Text = "转换失败";
            }
            if (labstate != null)
            {
                labstate.Text = "正在转换...";
            }
            Type type = Type.GetType(this.strClass);
            object objInstance = Activator.CreateInstance(type);
            var objMethod = type.GetMethod(this.strMethod);
            //获取输出目录
            string outPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "//";
            try { 
            // The user is prompted from this worker thread, before the conversion runs.
            if (this.strMethod == "pdfencryption" || this.strMethod == "decrypt")
            {
                Alert alert = new Alert();
                alert.ShowDialog();
                if (alert.DialogResult == DialogResult.OK)
                {
                    pwd = alert.textStr;
                }
                else
                {
                    labstate.Text = "未转换";
                    return;
                }
                object[] paramsobj = { file.path, outPath, pwd };
                objMethod.Invoke(objInstance, paramsobj);
            }
            else
            {
                object[] paramsobj = { file.path, outPath };
                objMethod.Invoke(objInstance, paramsobj);
            }
            //插入操作信息到数据库
            client.insertpdf(this.username, this.userpass, this.strMethod, Common.GetCpuInfo());
            }
            catch (Exception )
            {
                if (labstate != null)
                {
                    labstate.Text = "转换失败";
                }
                // Every failure here, whatever its cause, is reported as the file being in use.
                MessageBox.Show("检测到文件被占用，请保证文件是关闭状态");
                return;
            }
            if (labstate != null)
            {
                labstate.Text = "转换成功";
                labstate.ForeColor = Color.FromArgb(0, 153, 51);
            }
            MessageBox.Show("转换成功!");
        }
        #endregion




    }
}
