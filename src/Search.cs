/*
 * Searches each print server in the comma-separated Settings2 list for queues whose name contains
 * the typed text, ignoring case. Matches are listed as \\server\queue paths. A server that throws
 * is logged and skipped, and the remaining servers are still searched.
 */
using System;
using System.Printing;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class Search : Form
    {
        public Search()
        {
            InitializeComponent();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so an empty query leaves the list empty.
            resultsListBox.Items.Clear();
            string query = queryTextBox.Text;
            if (query == "") { return; }
            foreach (string server in Settings2.Default.servers.Split(','))
            {
                // Skips the empty entries that come from doubled or trailing commas; for example,
                // "a,,b," splits into "a", "", "b", "".
                if (server != "")
                {
                    try
                    {
                        PrintServer printSvr = new PrintServer(@"\\" + server);
                        foreach (PrintQueue printQueue in printSvr.GetPrintQueues())
                        {
                            if (printQueue.Name.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                resultsListBox.Items.Add(@"\\" + server + @"\" + printQueue.Name);
                            }
                        }
                    }
                    catch
                    {
                        Logs.LogError("Error searching print server: " + server + " [CODE 00089]");
                    }
                }
            }
        }
    }
}
