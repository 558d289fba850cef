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

        /// <summary>
        /// Paints as soon as it is shown: the scan that runs under the splash leaves the message
        /// loop no time to.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value)
            {
                Refresh();
                Application.DoEvents();
            }
        }
    }
}
