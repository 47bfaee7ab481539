using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class BatchManager : Form
    {
        //Each batch name and its printer paths as saved: "\\SRV\Q1,\\SRV\Q2".
        private Dictionary<string, string> batches = new Dictionary<string, string>();

        public BatchManager()
        {
            InitializeComponent();
            //The saved batches are "name:\\SRV\Q1,\\SRV\Q2;name2:...".
            foreach (string batch in Settings2.Default.batchJobs.Split(';'))
            {
                if (batch != "")
                {
                    string[] parts = batch.Split(new char[] { ':' }, 2);
                    Store(parts[0], parts.Length > 1 ? parts[1] : "");
                }
            }
        }

        private void Store(string name, string paths)
        {
            if (!batches.ContainsKey(name)) { batchListBox.Items.Add(name); }
            batches[name] = paths;
        }

        private void batchListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (batchListBox.SelectedIndex >= 0)
            {
                string name = Convert.ToString(batchListBox.SelectedItem);
                nameTextBox.Text = name;
                pathsTextBox.Lines = batches[name].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string name = nameTextBox.Text.Trim();
            if (name != "")
            {
                Store(name, string.Join(",", pathsTextBox.Lines.Select(l => l.Trim()).Where(l => l != "").ToArray()));
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (batchListBox.SelectedIndex >= 0)
            {
                batches.Remove(Convert.ToString(batchListBox.SelectedItem));
                batchListBox.Items.RemoveAt(batchListBox.SelectedIndex);
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            Settings2.Default.batchJobs = string.Join(";", batchListBox.Items.Cast<string>().Select(name => name + ":" + batches[name]).ToArray());
            Settings2.Default.Save();
            Close();
        }
    }
}
