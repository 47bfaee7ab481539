using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class Activate : Form
    {
        public Activate()
        {
            InitializeComponent();
        }
    }
}
