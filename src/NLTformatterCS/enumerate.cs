using System.Windows.Forms;

namespace NLTformatterCS
{
    /// <summary>
    /// Small window shown while the drives are scanned for FieldPaks.
    /// </summary>
    public partial class enumerate : Form
    {
        public enumerate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints as soon as it is shown: the scan it stands over leaves the message loop no time to.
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
