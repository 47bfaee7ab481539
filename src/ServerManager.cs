/*
 * Edits the list of print server names that Settings2.Default.servers keeps as one comma-joined
 * string. The constructor splits that string into the list box, Add and Remove change only the
 * list box, and Save rebuilds the string from the list, saves it and closes the form, so closing
 * any other way keeps the stored list as it was.
 */
using System;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class ServerManager : Form
    {
        public ServerManager()
        {
            InitializeComponent();
            //The saved list is "SRV1,SRV2," with a trailing comma.
            foreach (string server in Settings2.Default.servers.Split(','))
            {
                // Skipping empty pieces drops the one after the trailing comma, and an empty
                // setting loads no entries.
                if (server != "") { serverListBox.Items.Add(server); }
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string server = serverTextBox.Text.Trim();
            // Input that is blank after trimming adds nothing and leaves the text box as typed.
            if (server != "")
            {
                serverListBox.Items.Add(server);
                serverTextBox.Text = "";
            }
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (serverListBox.SelectedIndex >= 0) { serverListBox.Items.RemoveAt(serverListBox.SelectedIndex); }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            string servers = "";
            foreach (string server in serverListBox.Items)
            {
                // Each name is followed by a comma, so ["A","B"] is saved as "A,B," and an empty
                // list as "".
                servers = servers + server + ",";
            }
            Settings2.Default.servers = servers;
            Settings2.Default.Save();
            Close();
        }
    }
}
