namespace OfficeTurn
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using global::OfficeTurn.ServiceReference1;

    public partial class Main : Form
    {
        //转换方法、按钮文字、可转换的文件后缀
        private static readonly string[,] turns =
        {
            { "pdf2word", "PDF转Word", ".pdf" },
            { "pdf2excel", "PDF转Excel", ".pdf" },
            { "pdf2ppt", "PDF转PPT", ".pdf" },
            { "pdf2txt", "PDF转TXT", ".pdf" },
            { "pdf2html", "PDF转HTML", ".pdf" },
            { "pdf2pic", "PDF转图片", ".pdf" },
            { "word2pdf", "Word转PDF", ".doc/.docx" },
            { "wordToImg", "Word转图片", ".doc/.docx" },
            { "excel2pdf", "Excel转PDF", ".xls/.xlsx" },
            { "ppt2pdf", "PPT转PDF", ".ppt/.pptx" },
            { "pic2pdf", "图片转PDF", ".jpg/.jpeg/.png/.bmp" },
            { "pdfcompress", "PDF压缩", ".pdf" },
            { "pdfmerge", "PDF合并", ".pdf" },
            { "pdfsplit", "PDF拆分", ".pdf" },
            { "pdfencryption", "PDF加密", ".pdf" },
            { "decrypt", "PDF解密", ".pdf" },
        };

        private string username = "";
        private string userpass = "";
        private Button turnNow;
        private ListFile listFile;

        public Main()
        {
            this.InitializeComponent();
            for (int i = 0; i < turns.GetLength(0); i++)
            {
                Button btnTurn = new Button();
                btnTurn.Size = new Size(170, 40);
                btnTurn.Location = new Point(20 + (i % 8) * 180, 70 + (i / 8) * 50);
                btnTurn.Name = turns[i, 0];
                btnTurn.Text = turns[i, 1];
                btnTurn.Tag = turns[i, 2];
                btnTurn.Click += new EventHandler(this.BtnTurn_Click);
                this.Controls.Add(btnTurn);
            }
            this.BtnTurn_Click(this.Controls[turns[0, 0]], EventArgs.Empty);
        }

        //选择转换方式，换上新的文件列表
        private void BtnTurn_Click(object sender, EventArgs e)
        {
            this.turnNow = (Button)sender;
            if (this.listFile != null)
            {
                this.panelList.Controls.Remove(this.listFile);
                this.listFile.Dispose();
            }
            this.listFile = new ListFile(this.turnNow.Name, this.turnNow.Tag.ToString(), this.username, this.userpass);
            this.panelList.Controls.Add(this.listFile);
            this.labTurn.Text = "当前：" + this.turnNow.Text + "（" + this.turnNow.Tag + "）";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Service1Client client = new Service1Client();
            string result = client.login(this.txtUser.Text, this.txtPass.Text);
            if (result.Contains("成功"))
            {
                this.username = this.txtUser.Text;
                this.userpass = this.txtPass.Text;
                this.labLogin.Text = this.username + " 已登录";
                this.BtnTurn_Click(this.turnNow, EventArgs.Empty);
            }
            else
            {
                this.labLogin.Text = result.Split('|')[1];
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            dialog.Filter = this.turnNow.Text + "|*" + this.listFile.extens.Replace("/", ";*");
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in dialog.FileNames)
                {
                    this.listFile.addFile(file);
                }
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            this.listFile.outAllFile();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.listFile.clearAll();
        }
    }
}
