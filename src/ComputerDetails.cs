using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class ComputerDetails : Form
    {
        public ComputerDetails()
        {
            InitializeComponent();
            string pcname = Settings1.Default.pcDetails;
            List<string> lines = new List<string>();
            lines.Add("Name: " + pcname);
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(pcname))
                {
                    lines.Add("Address: " + address);
                }
            }
            catch
            {
                lines.Add("Address: unable to resolve");
            }
            try
            {
                PingReply reply = new Ping().Send(pcname, Settings1.Default.timeOut);
                if (reply.Status == IPStatus.Success)
                {
                    lines.Add("Ping: answered in " + reply.RoundtripTime + " ms");
                }
                else
                {
                    lines.Add("Ping: no answer (" + reply.Status + ")");
                }
            }
            catch
            {
                lines.Add("Ping: no answer");
            }
            detailsTextBox.Lines = lines.ToArray();
        }
    }
}
