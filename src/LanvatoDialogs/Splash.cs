using System.Windows.Forms;

namespace LanvatoDialogs
{
    /// <summary>
    /// Borderless window shown while PakTools scans for drives at start.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
            versionLabel.Text = "Version " + Application.ProductVersion;
        }
    }
}
