namespace OfficeTurn
{
    using System.Windows.Forms;

    public partial class VIP : Form
    {
        public VIP(string username)
        {
            this.InitializeComponent();
            this.label1.Text = string.Format(this.label1.Text, username);
        }
    }
}
