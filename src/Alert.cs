namespace OfficeTurn
{
    using System;
    using System.Windows.Forms;

    public partial class Alert : Form
    {
        public string textStr = "";

        public Alert()
        {
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.textStr = this.txtPwd.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
