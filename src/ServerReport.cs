/*
 * Builds a read-only text report of the saved print servers when the form is created. Each server
 * gets a \\NAME line, then one indented line per queue giving its port and driver, or an indented
 * failure line when the query throws.
 */
using System.Collections.Generic;
using System.Printing;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class ServerReport : Form
    {
        public ServerReport()
        {
            InitializeComponent();
            List<string> lines = new List<string>();
            foreach (string server in Settings2.Default.servers.Split(','))
            {
                if (server != "")
                {
                    lines.Add(@"\\" + server);
                    // Any exception from connecting or listing lands in the catch, even one
                    // partway through, so queue lines already added stay and the failure line
                    // follows them.
                    try
                    {
                        PrintServer printSvr = new PrintServer(@"\\" + server);
                        foreach (PrintQueue printQueue in printSvr.GetPrintQueues())
                        {
                            lines.Add("    " + printQueue.Name + "    Port: " + printQueue.QueuePort.Name + "    Driver: " + printQueue.QueueDriver.Name);
                        }
                    }
                    catch
                    {
                        lines.Add("    Unable to query this print server.");
                    }
                }
            }
            reportTextBox.Lines = lines.ToArray();
        }
    }
}
