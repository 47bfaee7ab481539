/*
 * Shows one print queue's name, port, driver, location and comment, read through System.Printing
 * using the server and queue names held in Settings1. If the server or queue cannot be reached,
 * the text box shows a failure message instead. The error is also appended to the log when logging
 * is enabled.
 */
using System.Printing;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class QueueDetails : Form
    {
        public QueueDetails()
        {
            InitializeComponent();
            //Main saves the server and the queue before it opens this form.
            string server = Settings1.Default.serverDetails;
            string queue = Settings1.Default.printerDetails;
            try
            {
                // The stored server name has no leading backslashes, so the UNC prefix is added
                // here.
                PrintServer printSvr = new PrintServer(@"\\" + server);
                PrintQueue printQueue = new PrintQueue(printSvr, queue);
                detailsTextBox.Lines = new string[] {
                    "Server: " + server,
                    "Queue: " + printQueue.Name,
                    "Port: " + printQueue.QueuePort.Name,
                    "Driver: " + printQueue.QueueDriver.Name,
                    "Location: " + printQueue.Location,
                    "Comment: " + printQueue.Comment };
            }
            catch
            {
                detailsTextBox.Text = "Unable to get the details of " + queue + " on print server " + server + ".";
                Logs.LogError("Error getting details of queue " + queue + " on print server " + server + " [CODE 00088]");
            }
        }
    }
}
