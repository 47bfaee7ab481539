/*
 * Builds a text report of the printer connections on every machine listed in the Main form's
 * listBox1. Each name is pinged with the configured timeout. If it answers, printui.dll is run
 * through RUNDLL32 to write the machine's connections to a temporary file. The "Printer Name: "
 * lines are read from that file and indented under the machine name. All of this runs in the
 * constructor, one machine after another, before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class ComputerReport : Form
    {
        public ComputerReport()
        {
            InitializeComponent();
            // Takes the machine list from the open form registered as "Main".
            Main main = (Main)Application.OpenForms["Main"];
            List<string> lines = new List<string>();
            foreach (object item in main.listBox1.Items)
            {
                string PCname = Convert.ToString(item);
                // The group marker is not a machine, so it is left out of the report.
                if (PCname == "** ALL ITEMS GROUP **") { continue; }
                lines.Add(PCname);
                try
                {
                    if (new Ping().Send(PCname, Settings1.Default.timeOut).Status == IPStatus.Success)
                    {
                        foreach (string printer in Printers(PCname, main.tempPath))
                        {
                            lines.Add("    " + printer);
                        }
                    }
                    else
                    {
                        lines.Add("    Does not answer.");
                    }
                }
                catch
                {
                    // Any exception, from the ping or from listing printers, is reported the same
                    // way as a failed ping.
                    lines.Add("    Does not answer.");
                }
            }
            reportTextBox.Lines = lines.ToArray();
        }

        /// <summary>
        /// The printer connections on one machine, listed as Main lists them: printui.dll /ge
        /// writes them to a file in tempPath, which is read and deleted.
        /// </summary>
        private static string[] Printers(string PCname, string tempPath)
        {
            string system32Path = Environment.GetEnvironmentVariable("SYSTEMROOT") + "/System32";
            // The output file is named per machine and has quotes stripped so it fits inside the
            // quoted /f argument.
            string file = tempPath + "\\printerlist_" + PCname.Replace("\"", "") + ".txt";
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = false;
            startInfo.WorkingDirectory = system32Path;
            startInfo.FileName = system32Path + "/RUNDLL32";
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.Arguments = "printui.dll PrintUIEntry /c\\\\" + PCname.Replace("\"", "").Replace(" ", "") + " /ge /f \"" + file + "\"";
            using (Process exeProcess = Process.Start(startInfo))
            {
                // The wait ensures the file has been fully written before it is read below.
                exeProcess.WaitForExit();
            }
            // For example, "Printer Name: \\srv\q1" becomes "\\srv\q1", and all other lines are
            // dropped.
            string[] printers = File.ReadAllLines(file).Where(s => s.StartsWith("Printer Name: ")).Select(s => s.Replace("Printer Name: ", "")).ToArray();
            File.Delete(file);
            return printers;
        }
    }
}
