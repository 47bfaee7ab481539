using System;
using System.IO;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class Logs : Form
    {
        public Logs()
        {
            InitializeComponent();
            if (File.Exists(LogPath())) { logTextBox.Text = File.ReadAllText(LogPath()); }
        }

        /// <summary>
        /// The log that Main writes: the remote log when one is set, else the local one.
        /// </summary>
        internal static string LogPath()
        {
            if (Settings1.Default.remoteLogPath != "")
            {
                return Settings1.Default.remoteLogPath;
            }
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
        }

        /// <summary>
        /// Appends an error line to the log as Main does, when logging is on.
        /// </summary>
        internal static void LogError(string error)
        {
            if (Settings1.Default.logging)
            {
                using (StreamWriter sw = new StreamWriter(LogPath(), true))
                {
                    sw.WriteLine(DateTime.Now + " - ERROR > " + error);
                }
            }
        }
    }
}
