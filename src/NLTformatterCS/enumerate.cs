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
    }
}
