/*
 * Borderless loading notice whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class Loader : Form
    {
        public Loader()
        {
            InitializeComponent();
        }
    }
}
