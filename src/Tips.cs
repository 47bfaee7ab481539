/*
 * Shows fixed help text that the designer sets; the constructor only builds the controls.
 */
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class Tips : Form
    {
        public Tips()
        {
            InitializeComponent();
        }
    }
}
