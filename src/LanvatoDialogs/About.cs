using System;
using System.Windows.Forms;

namespace LanvatoDialogs
{
    /// <summary>
    /// Help > About: the program's name, version and maker.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            versionLabel.Text = "Version " + Application.ProductVersion;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
