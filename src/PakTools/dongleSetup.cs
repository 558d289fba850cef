using System;
using System.Windows.Forms;

namespace PakTools
{
    /// <summary>
    /// First-start dialog: the user and company that the trial record keeps.
    /// </summary>
    public partial class dongleSetup : Form
    {
        public dongleSetup()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            dayTrial.trialConstants.userName = userNameTextBox.Text;
            dayTrial.trialConstants.companyName = companyNameTextBox.Text;
            this.Close();
        }
    }
}
