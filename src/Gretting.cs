/*
 * Fills the welcome dialog with the product name and version, read from the executing assembly's
 * attributes. When the link is clicked, it opens the product web page with the default handler.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class Gretting : Form
    {
        public Gretting()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            labelWelcome.Text = "Welcome to " + ((AssemblyProductAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            labelVersion.Text = "You are running version " + assembly.GetName().Version + ".";
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.printtool.example/ptp/index.asp");
        }
    }
}
