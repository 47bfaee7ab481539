using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class Browser : Form
    {
        public Browser()
        {
            InitializeComponent();
            //Main saves the queue's port address before it opens this form.
            string url = "http://" + Settings2.Default.urlCache;
            Text = url;
            webBrowser1.Navigate(url);
        }
    }
}
