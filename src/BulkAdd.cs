using System;
using System.Linq;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class BulkAdd : Form
    {
        public BulkAdd()
        {
            InitializeComponent();
            //Main reads the names from the cache after this dialog closes: nothing unless OK.
            Settings2.Default.cache = "";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Settings2.Default.cache = string.Join(",", namesTextBox.Lines.Select(l => l.Trim()).Where(l => l != "").ToArray());
            Close();
        }
    }
}
