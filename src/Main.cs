/*
 * Drives a Windows Forms tool that lists, adds and removes printer connections on remote Windows
 * machines, reads the queues a print server offers, and restarts a machine's print spooler.
 * Machine names sit in listBox1, the selected machine's printer connections in listBox3, and the
 * chosen server's queues or saved batch names in listBox2. Listing, adding and deleting run
 * rundll32 printui.dll synchronously; queue lookups use System.Printing, and the spooler restart
 * uses ServiceController. Settings1 and Settings2 hold the saved configuration and also pass
 * values to dialogs, set before ShowDialog and cleared after. Each action or error appends a
 * timestamped line to the remote log file, or to logs.txt under the user's application data
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Printing;
using System.Resources;
using System.ServiceProcess;

namespace PrintToolPro
{
    public partial class Main : Form
    {
        /// <summary>
        /// Holds the last name typed into textBox1 by button1_Click. The same value is pinged and
        /// then added, so the list entry always matches the name that answered the ping.
        /// </summary>
        public string newItem;
        /// <summary>
        /// Folder that receives the printerlist_ files written by printui.dll /ge. It is set at the
        /// end of the constructor, and RunPrintUIdlltoList builds the output path, the read path
        /// and the delete path from it. A listing therefore only works once the constructor has
        /// finished.
        /// </summary>
        public string tempPath;

        /// <summary>
        /// Stores the major OS version in the saved settings. The osVer field was filled by its
        /// initializer before the constructor body ran, so the field keeps the previously saved
        /// value until settingsToolStripMenuItem_Click reads the settings again.
        /// </summary>
        private void checkOS()
        {
            // A failure here is reported under code 00021 and startup carries on. The saved osVer
            // then keeps whatever value it already had.
            try
            {
                // Version.ToString gives dotted parts, for example "6.1.7601.65536". That string
                // is split on '.' and the first part, "6", is stored.
                string version = Environment.OSVersion.Version.ToString();
                string[] versionParts = version.Split('.');
                // The value is written through the settings indexer as a string and saved at once.
                // The temp-path step later parses it with Convert.ToInt32.
                Settings1.Default["osVer"] = versionParts[0];
                Settings1.Default.Save();
            }
            catch
            {
                // allErrors here already reflects any /ser:y or /ser:n switch, because the
                // constructor processes the switches before it calls checkOS.
                if (allErrors) { MessageBox.Show("Error trying to detect OS version of host. [CODE 00021]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                if (logging)
                {
                    // Every log line in this form has the same layout: DateTime.Now in the current
                    // culture's default format, a dash, a tag such as "ERROR >", and the message.
                    // The error lines end with a bracketed code number.
                    string write = DateTime.Now + " - ERROR > " + "Error trying to detect OS version of host. [CODE 00021]";
                    // The path is chosen the same way at every logging point. A non-empty
                    // remoteLogPath wins; otherwise the per-user logs.txt is used. StreamWriter
                    // with append set to true adds to the end of the file and creates the file if
                    // it does not exist, but it does not create missing folders.
                    string logPath;
                    //check if we have a remote log designated
                    if (Settings1.Default.remoteLogPath != "")
                    {
                        //Define our log location.
                        logPath = Settings1.Default.remoteLogPath;
                        //Log the action.
                        using (StreamWriter sw = new StreamWriter(logPath, true))
                        {
                            sw.WriteLine(write);
                        }
                    }
                    else
                    {
                        //Define our log location.
                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                        //Log the action.
                        using (StreamWriter sw = new StreamWriter(logPath, true))
                        {
                            sw.WriteLine(write);
                        }
                    }

                }
            }
        }

        //var
        public int pingTimeOut = Settings1.Default.timeOut;
        /// <summary>
        /// Filled from the saved setting, then possibly changed by /mm:y or /mm:n for this session
        /// only. It decides whether comboBox1 or the manual server box with its Query button is
        /// shown.
        /// </summary>
        public bool manualMode = Settings1.Default.manualMode;
        /// <summary>
        /// When true, each printui argument string, or the spooler restart notice, is written to
        /// the status bar label so the user can see the exact command.
        /// </summary>
        public bool showComm = Settings1.Default.commands;
        /// <summary>
        /// Upper bound on machines that button7_Click applies while bulk adding. The "** ALL ITEMS
        /// GROUP **" entry counts toward listBox1.Items.Count as well.
        /// </summary>
        public int maxPCs = Settings1.Default.maxPCs;
        /// <summary>
        /// Controls whether the Gretting dialog is shown modally during construction. It can be
        /// overridden by /wel:y or /wel:n.
        /// </summary>
        public bool showWelc = Settings1.Default.firstTime;
        /// <summary>
        /// When true, button1_Click and button7_Click ping each name first and add only names that
        /// answer with IPStatus.Success.
        /// </summary>
        public bool skipOff = Settings1.Default.skipOff;
        /// <summary>
        /// Gates most error message boxes. It does not affect logging; an error is still written to
        /// the log when logging is on, even with message boxes turned off.
        /// </summary>
        public bool allErrors = Settings1.Default.allErrors;
        /// <summary>
        /// Major OS version as a string. The constructor's temp-path step passes it to
        /// Convert.ToInt32, so an empty or non-numeric value sends that step into its catch.
        /// </summary>
        public string osVer = Settings1.Default.osVer;
        /// <summary>
        /// Applied to listBox1.Sorted in the constructor. Sorting also moves the "** ALL ITEMS
        /// GROUP **" entry into alphabetical position among the names.
        /// </summary>
        public bool alphaPC = Settings1.Default.alphaPC;
        /// <summary>
        /// Applied to listBox2.Sorted, which orders the queue names or batch names shown from the
        /// print server.
        /// </summary>
        public bool alphaQue = Settings1.Default.alphaQue;
        /// <summary>
        /// Batch definitions in the form "name:printer1,printer2;name2:printer3".
        /// comboBox1_SelectedIndexChanged shows the names, and button4_Click turns a name into its
        /// printer list. The value is read again after the ServerManager and BatchManager dialogs
        /// close.
        /// </summary>
        private string batchData = Settings2.Default.batchJobs;
        /// <summary>
        /// Master switch for log writes. Switches processed earlier in the argument loop are logged
        /// according to the value this field has at that moment.
        /// </summary>
        public bool logging = Settings1.Default.logging;
        /// <summary>
        /// Set only by the /servini switch. When true and the file exists, the constructor rebuilds
        /// the saved server list from that file.
        /// </summary>
        public bool preLoadIni = false;
        /// <summary>
        /// Path taken from the argument that follows /servini. It is checked with File.Exists
        /// before it is read.
        /// </summary>
        public string preLoadIniPath = "";

        /// <summary>
        /// Builds the form and then runs its startup steps in a fixed order: command-line switches,
        /// remote log check, OS detection, mode visibility, list sorting, welcome dialog, server
        /// preload, the server drop-down, and finally the temp path. Each step relies on the fields
        /// set by the steps before it.
        /// </summary>
        public Main()
        {
            // Must run first, because the later steps set visibility, sorting and items on the
            // designer-created controls.
            InitializeComponent();

            //LAUNCH SWITCHES
            string[] args = Environment.GetCommandLineArgs();
            // index follows the position of s in args, so index + 1 is the value after a switch
            // such as /servini or /remlog. A switch given last with no value is ignored.
            int index = 0;
            // Receives the path given after /remlog. It is kept only if File.Exists confirms that
            // the file is already there.
            string remLogPath = "";
            // args[0] is the executable path, which matches no switch. Comparisons are exact and
            // case-sensitive, and later switches override earlier ones. For example, "/mm:y /mm:n"
            // leaves manualMode false.
            foreach (string s in args)
            {
                // Switches change only the in-memory fields. Apart from /remlog, nothing is saved,
                // so the saved settings are unchanged when the program next starts.
                if (s == "/mm:y")
                {
                    // Takes effect when the constructor sets control visibility further down.
                    // Opening the Settings dialog later replaces it with the saved value.
                    manualMode = true;
                    // Order matters for logging. With saved logging off, "/log:y /mm:y" writes the
                    // manual-mode line, but "/mm:y /log:y" does not, because logging is still
                    // false when /mm:y is handled.
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Manual Mode Enabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/mm:n")
                {
                    // Forces the drop-down server selection for this session, even when the saved
                    // setting asks for manual mode.
                    manualMode = false;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Manual Mode Disabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/sc:y")
                {
                    // Turns on the status bar echo of printui arguments for this session only.
                    showComm = true;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Show Comments Enabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/sc:n")
                {
                    // Turns off the argument echo. The status label then stays empty unless
                    // something else writes to it.
                    showComm = false;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Show Comments Disaled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                    }
                }
                else if (s == "/wel:y")
                {
                    // Makes the constructor show the Gretting dialog before the main form appears.
                    showWelc = true;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Check Update on Startup Enabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/wel:n")
                {
                    // Skips the Gretting dialog at startup. It can still be opened from the Help
                    // menu.
                    showWelc = false;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Check Update on Startup Disabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/log:y")
                {
                    // The field is set before the test below, so the "Logging Enabled" line is
                    // always written.
                    logging = true;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Logging Enabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/log:n")
                {
                    // The field is cleared before the test below, so the "Logging Disabled" line
                    // is never written; that block cannot run.
                    logging = false;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Logging Disabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/sof:y")
                {
                    // Makes manual adds and bulk adds ping each machine and skip names that do not
                    // reply successfully.
                    skipOff = true;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Skip Offline Machines Enabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/sof:n")
                {
                    // Names are then added without any network check, including names that do not
                    // resolve.
                    skipOff = false;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Skip Offline Machines Disabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/ser:y")
                {
                    // Turns on the message boxes shown for caught errors in this session.
                    allErrors = true;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Show All Errors Enabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/ser:n")
                {
                    // Suppresses the allErrors-gated message boxes. Messages shown
                    // unconditionally, such as the remote-log warning and the code 00074 message,
                    // still appear.
                    allErrors = false;
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Show All Errors Disabled";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/servini" && index + 1 < args.Length)
                {
                    // The guard index + 1 < args.Length ensures a value follows. That value is
                    // also visited later by the loop as an ordinary argument and matches no
                    // switch.
                    preLoadIni = true;
                    // The path is taken as given. If it does not name an existing file, the
                    // preload step below skips it silently.
                    preLoadIniPath = args[index + 1];
                    if (logging)
                    {
                        string write = DateTime.Now + " - SETTINGS SET - SWITCH > Preload Servers INI - " + preLoadIniPath;
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
                else if (s == "/remlog" && index + 1 < args.Length)
                {
                    // Unlike the other switches, /remlog changes saved settings, so its effect
                    // carries over to later runs.
                    remLogPath = args[index + 1];
                    //Test if the path is valid or leave default.
                    if (File.Exists(remLogPath))
                    {
                        // Logging is turned on both for this session and in the saved settings.
                        // The remote file becomes the target for every later log line.
                        logging = true;
                        Settings1.Default.logging = true;
                        Settings1.Default.remoteLogPath = remLogPath;
                        Settings1.Default.Save();

                        // Always true at this point, so the "Remote Logging Enabled" line is
                        // written straight into the new remote file.
                        if (logging)
                        {
                            string write = DateTime.Now + " - SETTINGS SET - SWITCH > Remote Logging Enabled - " + remLogPath;
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                    else
                    {
                        // A missing file clears any saved remote path and saves logging as on. The
                        // logging field for this session is left as it was.
                        Settings1.Default.logging = true;
                        Settings1.Default.remoteLogPath = "";
                        Settings1.Default.Save();
                    }
                }
                // Keeps index equal to the position of s in args, so args[index + 1] is the
                // argument that follows the current switch.
                index++;
            }

            //test if remote log is still a valid log, if so leave it, otherwise set it back to default.
            if (Settings1.Default.remoteLogPath != "")
            {
                // Runs after the switches, so it also re-checks a remote path that was saved by an
                // earlier run.
                if (File.Exists(Settings1.Default.remoteLogPath))
                {
                    //good
                }
                else
                {
                    // A saved remote path whose file is gone is cleared, and logging falls back to
                    // the local logs.txt. Logging is saved as on.
                    Settings1.Default.logging = true;
                    Settings1.Default.remoteLogPath = "";
                    Settings1.Default.Save();
                    // This message is not gated by allErrors, so the user always learns that
                    // remote logging was dropped.
                    MessageBox.Show("Remote log file specified not found or unable to write too, Will default to basic logging.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //================

            //DETECT OS
            checkOS();
            //=========


            //Manual VS Auto mode
            if (manualMode)
            {
                // Later handlers take the server from comboBox1.Text when it is non-empty and
                // otherwise from manualModeTextBox.Text. Clearing the hidden control's text is
                // what makes the visible one count.
                comboBox1.Visible = false;
                comboBox1.Text = null;
                manualModeTextBox.Visible = true;
                manualModeQueryButton.Visible = true;
            }
            else
            {
                // In automatic mode the manual box is emptied. The server-selection code then
                // always reads comboBox1, which now holds a selected item or nothing.
                comboBox1.Visible = true;
                manualModeTextBox.Text = null;
                manualModeTextBox.Visible = false;
                manualModeQueryButton.Visible = false;
            }

            //set the list boxes to specific sorting settings.
            listBox1.Sorted = alphaPC;
            // Sorting is fixed before any queue is loaded. Setting Sorted later, as the Settings
            // handler does, re-sorts items already in the list.
            listBox2.Sorted = alphaQue;

            //Show the welcome frame if requested.
            if (showWelc)
            {
                // Shown modally inside the constructor, so the main form is not displayed until
                // the dialog closes. The server preload below also waits for it.
                Gretting grt = new Gretting();
                grt.ShowDialog();
            }


          //PRE PROCESSS SERVERS.INI FILE ONLY IF SETTING IS SET.

            if (preLoadIni)
            {
                // Without an existing file nothing is preloaded, and the drop-down uses the
                // previously saved server list.
                if (File.Exists(preLoadIniPath))
                {

                    // Shown non-modally as a busy indicator while the pings run, and closed once
                    // the saved list has been rebuilt.
                    Loader loadForm = new Loader();
                    loadForm.Show();

                    // The saved server list is emptied and saved before any line is read. At the
                    // end it is replaced by only the servers that answered.
                    Settings2.Default["servers"] = "";
                    Settings2.Default.Save();
                    // Accumulates answering servers, each followed by a comma. For example, if
                    // lines "ps1", "ps2" and "ps3" are read and ps2 does not answer, the result is
                    // "ps1,ps3,". The trailing comma is harmless, because empty pieces are skipped
                    // when the list is split.
                    string cache = "";

                    // Each line of the file is treated as one host name or address and is not
                    // trimmed.
                    using (StreamReader sr = new StreamReader(preLoadIniPath))
                    {
                        string item;

                        while ((item = sr.ReadLine()) != null)
                        {
                            // A fresh Ping with a 32-byte ASCII payload and DontFragment is built
                            // for each line. The wait is pingTimeOut milliseconds, so the total
                            // time grows with the number of unreachable servers.
                            Ping pingSender = new Ping();
                            PingOptions options = new PingOptions();
                            options.DontFragment = true;
                            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                            byte[] buffer = Encoding.ASCII.GetBytes(data);
                            int timeout = pingTimeOut;
                            try
                            {
                                PingReply reply = pingSender.Send(item, timeout, buffer, options);
                                // Only IPStatus.Success keeps a server. Other statuses, such as a
                                // timeout, drop it without any message or log line. Only
                                // exceptions, for example an unresolvable name, reach the catch.
                                if (reply.Status == IPStatus.Success)
                                {
                                    // Servers keep the order of the file, so the drop-down lists
                                    // them in that order after "Printer Batches".
                                    cache = cache + item + ",";
                                }
                                else
                                {
                                }
                            }
                            catch
                            {
                                // Reported per failing line under code 00087. The loop then moves
                                // on to the next line, so one bad name does not stop the preload.
                                if (allErrors) { MessageBox.Show("Error in pre-load ini, server " + item + " offline or unresponsive [CODE 00087]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                if (logging)
                                {
                                    string write = DateTime.Now + " - ERROR > " + "Error in pre-load ini, server (" + item + ") offline or unresponsive [CODE 00087]";
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                            }
                        }
                        // Written once, after the last line is read, still inside the reader's
                        // using block.
                        Settings2.Default["servers"] = cache;
                        Settings2.Default.Save();
                    }
                    // Closed only on the path where the file existed; on the other path it was
                    // never created.
                    loadForm.Close();
                }
            }

            //LOAD PRINT SERVERS
            comboBox1.Items.Add("Printer Batches");
            // "Printer Batches" is always the first entry. Selecting it makes listBox2 show batch
            // names instead of a server's queues.
            string str = Settings2.Default.servers;
            // The saved list is comma-separated. Empty pieces from a trailing comma, or from an
            // empty setting, are skipped below.
            string[] split = str.Split(',');
            foreach(string s in split)
            {
                // Split never yields null entries, so the empty-string test is the one that
                // filters out pieces.
                if (s != null && s != "") {
                    comboBox1.Items.Add(s);               
                 }
             }

            //GET OS Temp
            try
            {
                // Parses the osVer field, which holds the value saved before checkOS ran. Both
                // branches read the TEMP environment variable. Only a parse failure reaches the
                // catch.
                if (Convert.ToInt32(osVer) > 5)
                {
                    tempPath = Environment.GetEnvironmentVariable("TEMP");
                }
                else
                {
                    tempPath = Environment.GetEnvironmentVariable("TEMP");
                }
            }
            catch
            {
                // Falls back to the Windows folder when the version cannot be parsed. The
                // printerlist_ files are then written and deleted there.
                tempPath = Environment.GetEnvironmentVariable("SYSTEMROOT");
                // Code 00022 covers only the parse failure. A missing TEMP variable leaves
                // tempPath null without any message.
                if (allErrors) { MessageBox.Show("Error trying to figure out proper/safe temp file save location. Will default to root and delete any files it makes after use. [CODE 00022]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                if (logging)
                {
                    string write = DateTime.Now + " - ERROR > " + "Error trying to figure out proper/safe temp file save location. [CODE 00022]";
                    string logPath;
                    //check if we have a remote log designated
                    if (Settings1.Default.remoteLogPath != "")
                    {
                        //Define our log location.
                        logPath = Settings1.Default.remoteLogPath;
                        //Log the action.
                        using (StreamWriter sw = new StreamWriter(logPath, true))
                        {
                            sw.WriteLine(write);
                        }
                    }
                    else
                    {
                        //Define our log location.
                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                        //Log the action.
                        using (StreamWriter sw = new StreamWriter(logPath, true))
                        {
                            sw.WriteLine(write);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Adds the typed machine name to listBox1, pinging it first when skipOff is set. The text
        /// box is cleared afterwards.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is added for an empty box. The box is still cleared at the end of the
            // method.
            if(textBox1.Text != null && textBox1.Text != "")
            {
                // Kept in the public field so the ping, the list add and the error messages all
                // use the same string.
                newItem = textBox1.Text;
                // With skipOff on, a name is added only when it answers the ping. Duplicates are
                // not checked in either branch.
                if (skipOff)
                {

                    Ping pingSender = new Ping();
                    PingOptions options = new PingOptions();
                    options.DontFragment = true;
                    string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                    byte[] buffer = Encoding.ASCII.GetBytes(data);
                    int timeout = pingTimeOut;
                    try
                    {
                        // The ping uses the same 32-byte payload and pingTimeOut as the other
                        // checks. A reply other than Success simply leaves the name out, with no
                        // message.
                        PingReply reply = pingSender.Send(newItem, timeout, buffer, options);
                        // Exceptions from Send, such as a name that cannot be resolved, are
                        // reported below as offline under code 00001.
                        if (reply.Status == IPStatus.Success)
                        {
                            listBox1.Items.Add(newItem);
                        }
                    }
                    catch
                    {
                        // Shown only with allErrors. Otherwise the user sees only that the name
                        // did not appear in the list.
                        if (allErrors) { MessageBox.Show("System " + newItem + " is Offline, will skip. [CODE 00001]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "System " + newItem + " is Offline, will skip. [CODE 00001]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                }else{
                    // Added exactly as typed, with no check. listBox1 is sorted by default, so the
                    // name may not appear at the bottom.
                    listBox1.Items.Add(newItem);
                }
            }
            // Runs on every click, so a name that was skipped after a failed ping also disappears
            // from the box.
            textBox1.Text = "";
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close ends the form. When this is the application's main form, the application ends
            // with it.
            Close();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before any check, so selecting the group entry, or an offline machine,
            // leaves the printer list empty.
            listBox3.Items.Clear();
            //value to insert for all items group
            string val = "** ALL ITEMS GROUP **";
            //don't process the following if the ALL ITEMS GROUP is selected.
            if (Convert.ToString(listBox1.SelectedItem) == val) { }
            else
            {
                //First do a ping test to see if the system is online..
                string PCname = Convert.ToString(listBox1.SelectedItem);

                // A ping gates the printui call, so RunPrintUIdlltoList, which waits synchronously
                // for rundll32, runs only for machines that answer.
                Ping pingSender = new Ping();
                PingOptions options = new PingOptions();
                options.DontFragment = true;
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = pingTimeOut;
                try
                {
                    // With no selection, SelectedItem is null and Convert.ToString returns an
                    // empty string. The Send call then receives that empty name.
                    PingReply reply = pingSender.Send(PCname, timeout, buffer, options);
                    // Only a Success reply triggers the listing. A timeout or an unreachable host
                    // goes to the branch below and logs code 00002.
                    if (reply.Status == IPStatus.Success)
                    {
                        //System is up, process the listing.

                        RunPrintUIdlltoList(PCname);

                    }
                    else
                    {
                        //System offline can't connect to it.
                        if (allErrors) { MessageBox.Show("The System " + PCname + " is Offline [CODE 00002]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        // The offline case is logged even when allErrors suppresses the message
                        // box, so the log keeps a record of unreachable machines.
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "The System " + PCname + " is Offline [CODE 00002]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                }
                catch
                {
                    // Any exception from the ping, including a bad name, lands here under code
                    // 00003. Exceptions caught inside RunPrintUIdlltoList do not reach this catch.
                    if (allErrors) { MessageBox.Show("Error reported durring processing query for " + PCname + " [CODE 00003]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    if (logging)
                    {
                        string write = DateTime.Now + " - ERROR > " + "Error reported durring processing query for " + PCname + " [CODE 00003]";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }

            }
        }

        //Keep entered names from adding their own switches to the printui.dll call.
        private static string SafeArg(string value)
        {
            // Removes every double quote, so a value placed inside "..." cannot end the quoted
            // argument early. For example, ab"c becomes abc. A null input becomes an empty string.
            if (value == null) { return ""; }
            return value.Replace("\"", "");
        }

        private static string SafeHost(string value)
        {
            // Also removes spaces, so the host name after /c\\ stays a single token. For example,
            // "PC 01" becomes "PC01".
            return SafeArg(value).Replace(" ", "");
        }

        /// <summary>
        /// Fills listBox3 with the printer connections of one machine. It runs printui.dll /ge into
        /// a temp file, waits for it, reads and filters the lines, then deletes the file. It is
        /// called after selection, add, delete and delete-all, so listBox3 always reflects a fresh
        /// query.
        /// </summary>
        private void RunPrintUIdlltoList(string PCname)
        {
            //Cleanup old data
            listBox3.Items.Clear();

            //Call the data from the printui.dll query that was saved to file.
            //Run the launch commands
            if (PCname == "** ALL ITEMS GROUP **") { }
            else
            {
                // The ProcessStartInfo set-up is repeated at every printui call site. The program
                // is always rundll32 from the Windows System32 folder.
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // Built from the SYSTEMROOT environment variable with forward slashes, which
                // Windows path handling accepts as separators.
                string system32Path = Environment.GetEnvironmentVariable("SYSTEMROOT") + "/System32";
                startInfo.CreateNoWindow = false;
                startInfo.UseShellExecute = false;
                startInfo.WorkingDirectory = system32Path;
                // FileName is an absolute path under System32, so the search path plays no part in
                // which rundll32 is started.
                startInfo.FileName = system32Path + "/RUNDLL32";
                startInfo.UseShellExecute = false;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // For example, with PC01 and tempPath C:\Temp the arguments are: printui.dll
                // PrintUIEntry /c\\PC01 /ge /f "C:\Temp\printerlist_PC01.txt". /ge enumerates the
                // per-machine printer connections and /f names the output file.
                startInfo.Arguments = "printui.dll PrintUIEntry /c\\\\" + SafeHost(PCname) + " /ge /f \"" + tempPath + "\\printerlist_" + SafeArg(PCname) + ".txt\"";
                //Are we set to show commands we run?
                if (showComm) { toolStripStatusLabel1.Text = startInfo.Arguments; }
                //if we are logging, lets logg what we are doing.
                if (logging)
                {
                    // A failed log write is caught and reported as code 00065, and the query still
                    // runs afterwards.
                    try
                    {
                        if (logging)
                        {
                            string write = DateTime.Now + " - QUERY SYSTEM > " + PCname;
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                    catch
                    {
                        // The handler tries to write the failure to the same log path that just
                        // failed.
                        if (allErrors) { MessageBox.Show("Error writing to log file [CODE 00065]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "Error writing to log file [CODE 00065]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                    
                }
                // Start failures land in the catch as code 00004. The read step below still runs
                // and then reports code 00005 when no file exists.
                try
                {
                    // WaitForExit blocks the UI thread until rundll32 finishes. The output file is
                    // therefore complete before it is read below.
                    using (Process exeProcess = Process.Start(startInfo))
                    {
                        exeProcess.WaitForExit();
                    }
                }
                catch
                {
                    if (allErrors) { MessageBox.Show("Error reported durring processing query for " + PCname + " [CODE 00004]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    if (logging)
                    {
                        string write = DateTime.Now + " - ERROR > " + "Error reported durring processing query for " + PCname + " [CODE 00004]";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }

                //Load the data from the saved file after the query is complete.
                // This allows the users to view the data but also keeps it off of the system.
                try
                {
                    // The file name here is built from PCname as given, while the /f argument used
                    // SafeArg(PCname). The two only differ for names that contain double quotes.
                    string listFile = tempPath + "\\printerlist_" + PCname + ".txt"; // Full path
                    // Blank and whitespace-only lines are dropped before any other step, so they
                    // never become list entries.
                    string[] filter = File.ReadAllLines(listFile).Where(s => s.Trim() != string.Empty).ToArray();

                    //Convert the array from a "Printer Name: VALUE" to only the value listed after it: "VALUE"
                    int i = 0;
                    // Rewrites the array in place. Index i runs alongside the foreach, so each
                    // entry is replaced by its own edited copy.
                    foreach (string line in filter)
                    {
                        // Removes the "Printer Name: " text wherever it occurs. For example,
                        // "Printer Name: \\ps1\Q1" becomes "\\ps1\Q1". Lines without that text
                        // pass through unchanged.
                        filter[i] = line.Replace("Printer Name: ", "");
                        i++;
                    }

                    // Every line that does not contain "Server Name:" becomes an entry in
                    // listBox3, including any other lines the output holds.
                    foreach (string st in filter)
                    {
                        String searchString = "Server Name:";
                        // IndexOf returns -1 when the text is absent. Only those lines are added.
                        int index = st.IndexOf(searchString);
                        if (index == -1)
                        {
                            // listBox3 is not sorted, so entries keep the order of the file.
                            listBox3.Items.Add(st);
                        }
                    }

                }
                catch
                {
                    // Reached when the file is missing or cannot be read, for example after an
                    // offline machine or a failed start. listBox3 then stays empty.
                    if (allErrors) { MessageBox.Show("Error reading returned values for query of " + PCname + " [CODE 00005]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    if (logging)
                    {
                        string write = DateTime.Now + " - ERROR > " + "Error reading returned values for query of " + PCname + " [CODE 00005]";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                    }
                }

                //Remove tempfile after being done.
                string file = tempPath + "\\printerlist_" + PCname + ".txt"; // Full path
                // Runs whether or not reading worked, so the query output does not stay in the
                // temp folder.
                if (File.Exists(file))
                {
                    try
                    {
                        // A file still held open elsewhere makes the delete throw. That is
                        // reported as code 00006.
                        File.Delete(file);
                    }
                    catch
                    {
                        // The message speaks of memory, but it concerns the temp file on disk.
                        if (allErrors) { MessageBox.Show("Error clearing query results of " + PCname + " from memory [CODE 00006]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "Error clearing query results of " + PCname + " from memory [CODE 00006]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, so the main form is blocked until the About box closes.
            AboutBox box = new AboutBox();
            box.ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Uses the COMPUTERNAME environment variable, the local NetBIOS name. The name is
            // added without a ping, whatever skipOff says.
            string addHost = Environment.GetEnvironmentVariable("COMPUTERNAME");
            listBox1.Items.Add(addHost);
            // Disabled so the local host is added only once. button6_Click turns it back on when
            // an entry with that exact name is removed.
            button5.Enabled = false;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then nothing happens.
            if (listBox1.SelectedIndex >= 0)
            {
                string x = "** ALL ITEMS GROUP **";
                // The group entry is never removed, because add-to-all and the other group actions
                // rely on it.
                if (Convert.ToString(listBox1.SelectedItem) == x) { }
                else {
                    // The comparison is exact and case-sensitive. A local name typed in a
                    // different case does not re-enable the button when it is removed.
                    if (listBox1.GetItemText(listBox1.SelectedItem) == Environment.GetEnvironmentVariable("COMPUTERNAME")) { button5.Enabled = true; }
                    // Removes by index, so only the selected row is removed even when the same
                    // name appears more than once.
                    listBox1.Items.RemoveAt(listBox1.SelectedIndex);
                }

            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal. The fields below are read back only after the dialog closes, so they pick up
            // anything it saved.
            Settings setForm = new Settings();
            setForm.ShowDialog();
            //Update the browser and other functions after saving settings change.
            pingTimeOut = Settings1.Default.timeOut;
            // Re-reading the saved values replaces any command-line switch overrides. For example,
            // a session started with /mm:y follows the saved mode after the Settings dialog
            // closes.
            manualMode = Settings1.Default.manualMode;
            showComm = Settings1.Default.commands;
            maxPCs = Settings1.Default.maxPCs;
            showWelc = Settings1.Default.firstTime;
            skipOff = Settings1.Default.skipOff;
            allErrors = Settings1.Default.allErrors;
            osVer = Settings1.Default.osVer;
            // Sorting is applied to the lists directly. The alphaPC and alphaQue fields keep their
            // startup values.
            listBox1.Sorted = Settings1.Default.alphaPC;
            listBox2.Sorted = Settings1.Default.alphaQue;
            logging = Settings1.Default.logging;

            //Manual VS Auto mode
            if (manualMode)
            {
                // The same visibility logic as in the constructor, so switching modes in Settings
                // takes effect without a restart.
                comboBox1.Visible = false;
                comboBox1.Text = null;
                manualModeTextBox.Visible = true;
                manualModeQueryButton.Visible = true;
            }
            else
            {
                comboBox1.Visible = true;
                manualModeTextBox.Text = null;
                manualModeTextBox.Visible = false;
                manualModeQueryButton.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the printer selected in listBox3 from the machine selected in listBox1, then
        /// refreshes listBox3 from that machine.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //On delete actions
            string PCname = Convert.ToString(listBox1.SelectedItem);
            // The entry is passed back as shown in listBox3, usually a full \\server\queue path
            // from the /ge output.
            string PrinterName = Convert.ToString(listBox3.SelectedItem);
            // Nothing is deleted for the group entry. The listing call at the end then only clears
            // listBox3.
            if (PCname == "** ALL ITEMS GROUP **") { }
            else {
                if (PCname != null && PrinterName != null)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    string system32Path = Environment.GetEnvironmentVariable("SYSTEMROOT") + "/System32";
                    startInfo.CreateNoWindow = false;
                    startInfo.UseShellExecute = false;
                    startInfo.WorkingDirectory = system32Path;
                    startInfo.FileName = system32Path + "/RUNDLL32";
                    startInfo.UseShellExecute = false;
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // For example, PC01 and \\ps1\Q1 give: printui.dll PrintUIEntry /c\\PC01 /gd
                    // /n "\\ps1\Q1". /gd removes a per-machine printer connection.
                    startInfo.Arguments = "printui.dll PrintUIEntry /c\\\\" + SafeHost(PCname) + " /gd /n \"" + SafeArg(PrinterName) + "\"";
                    // /gd delete option

                    if (showComm) { toolStripStatusLabel1.Text = startInfo.Arguments; }

                    // The delete is logged before the command runs, so the log records the attempt
                    // even when the start later fails.
                    if (logging)
                    {
                        string write = DateTime.Now + " - SINGLE <DELETE PRINTER> " + PrinterName + " <FROM> " + PCname;
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                    }
                    // Blocks until rundll32 exits. printui's own errors are not passed back, so
                    // only a failure to start reaches the catch.
                    try
                    {
                        using (Process exeProcess = Process.Start(startInfo))
                        {
                            exeProcess.WaitForExit();
                        }
                    }
                    catch
                    {
                        // Code 00007 covers failures to start rundll32, not a printer that printui
                        // could not delete.
                        if (allErrors) { MessageBox.Show("Error in processing the delete request on " + PCname + " [CODE 00007]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "Error in processing the delete request on " + PCname + " [CODE 00007]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                }
            }
            // Runs in every case. It refreshes listBox3 after a delete, and for the group entry it
            // only clears the list.
            RunPrintUIdlltoList(PCname);
        }

        private void welcomeScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same Gretting dialog used at startup, whatever showWelc says.
            Gretting grt = new Gretting();
            grt.ShowDialog();
        }

        private void loadPrintServerToolStripMenuItem_Click(object sender, EventArgs e)
        { //Reloading the List
            // Modal. The drop-down is rebuilt only after the dialog closes, from whatever it saved
            // to Settings2.
            ServerManager sm = new ServerManager();
            sm.ShowDialog();

            // Clears all entries, including "Printer Batches", which is added back as the first
            // entry below.
            comboBox1.Items.Clear();
            string str = Settings2.Default.servers;
            // Batch data is also re-read here, so batch names saved through this dialog are used
            // by the next batch selection.
            this.batchData = Settings2.Default.batchJobs;
            // The rebuild matches the constructor: "Printer Batches" first, then each non-empty
            // comma piece.
            comboBox1.Items.Add("Printer Batches");
            string[] split = str.Split(',');
            foreach (string s in split)
            {
                if (s != null && s != "")
                {
                    comboBox1.Items.Add(s);
                }
            }
        }

        /// <summary>
        /// Adds many machines at once from the comma-separated Settings2 cache, pinging each when
        /// skipOff is on and stopping at the maxPCs limit.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Set when any item meets the limit. The loop keeps running but adds nothing more, and
            // one message is shown at the end.
            bool maxreached = false;
            //Bulk Add

            BulkAdd bulkAdd = new BulkAdd();
            // Modal. The names are read from Settings2 cache only after the dialog closes.
            bulkAdd.ShowDialog();

            // The wait cursor and the Loader cover the loop, which can spend up to pingTimeOut on
            // each unreachable name.
            this.Cursor = Cursors.WaitCursor;

            Loader hideLoad = new Loader();
            // Centers the Loader over the form. For example, a form at X 100 with width 708 and a
            // Loader 200 wide gives 100 + 354 - 100 = 354.
            hideLoad.Location = new System.Drawing.Point(Location.X + Width / 2 - hideLoad.Width / 2, Location.Y + Height / 2 - hideLoad.Height / 2);
            hideLoad.Show();

            // Expected as comma-separated names. Empty pieces from a trailing comma are skipped by
            // the check below.
            string cacheString = Settings2.Default.cache;
            string[] cachecut = cacheString.Split(',');
            foreach(string cacheItem in cachecut)
            {
                // The limit is checked before each add. For example, with maxPCs 3 and the list
                // holding the group entry plus two names (count 3), one more is added and the
                // count becomes 4. The next item then sets maxreached.
                if (listBox1.Items.Count <= maxPCs){
                    // The empty-piece check sits inside the limit check, so an empty piece after
                    // the limit still sets maxreached.
                    if (cacheItem != null && cacheItem != "") {
                        // Each name gets its own ping with the shared payload and timeout, then
                        // the same Success test as the manual add.
                        if (skipOff)
                        {
                            Ping pingSender = new Ping();
                            PingOptions options = new PingOptions();
                            options.DontFragment = true;
                            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                            byte[] buffer = Encoding.ASCII.GetBytes(data);
                            int timeout = pingTimeOut;
                            try
                            {
                                // Runs once per cached name, so total time is at most the number
                                // of names times pingTimeOut.
                                PingReply reply = pingSender.Send(cacheItem, timeout, buffer, options);
                                // Names without a Success reply are reported under code 00008.
                                // Exceptions such as a bad name are reported under code 00009.
                                if (reply.Status == IPStatus.Success)
                                {
                                    listBox1.Items.Add(cacheItem);
                                }
                                else 
                                {
                                    // Unlike the manual add, a non-success reply here is logged,
                                    // and it is shown when allErrors is on.
                                    if (allErrors) { MessageBox.Show("Error system " + cacheItem + " offline [CODE 00008]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                    if (logging)
                                    {
                                        string write = DateTime.Now + " - ERROR > " + "Error system " + cacheItem + " offline [CODE 00008]";
                                        string logPath;
                                        //check if we have a remote log designated
                                        if (Settings1.Default.remoteLogPath != "")
                                        {
                                            //Define our log location.
                                            logPath = Settings1.Default.remoteLogPath;
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }
                                        else
                                        {
                                            //Define our log location.
                                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }

                                    }
                                }
                            }
                            catch (Exception ex) 
                            {
                                // The exception object is caught but not used. Only the name and
                                // the code are reported.
                                if (allErrors) { MessageBox.Show("Error in processing on "+cacheItem+" [CODE 00009]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                if (logging)
                                {
                                    string write = DateTime.Now + " - ERROR > " + "Error in processing on " + cacheItem + " [CODE 00009]";
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                            }
                        }
                        else {
                            // Without skipOff, each name is added unchecked. Duplicates of names
                            // already listed are added again.
                            listBox1.Items.Add(cacheItem);
                        }
                    }
                }else{
                    // Once the limit is met, every remaining item, empty ones included, sets this
                    // flag.
                    maxreached = true;
                }
            }
            // Shown regardless of allErrors, as a single message after all the items have been
            // processed.
            if (maxreached) { MessageBox.Show("Max system limit of " + maxPCs + " reached, Increase the limit or work in sets [CODE 00010]", "Systems Limit Reached!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            this.Cursor = Cursors.Default;

            // Clears the cache in the settings object, so this handler starts from an empty list
            // the next time unless the dialog fills it again.
            Settings2.Default["cache"] = "";

            this.Cursor = Cursors.Default;
            // Closed after the cursor is reset, so the busy indicators go away together.
            hideLoad.Close();
        }

        /// <summary>
        /// Adds printer connections. It covers the group entry (every listed machine) or one
        /// machine, each with either the selected queue from the server or every printer of the
        /// selected batch.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Selecting the group entry switches to a loop over every other machine in listBox1.
            string val = "** ALL ITEMS GROUP **";
            // The group branch ends by clearing listBox3. The single branch ends by re-listing
            // that one machine.
            if (Convert.ToString(listBox1.SelectedItem) == val)
            {
                //loop it
                string PrintServer;

                // The same rule as the other handlers: the drop-down text when present, otherwise
                // the manual box.
                if (comboBox1.Text != null && comboBox1.Text != "")
                {
                    PrintServer = comboBox1.Text;
                }
                else
                {
                    PrintServer = manualModeTextBox.Text;
                }

                // Empty string when no queue or batch is selected. The checks below then skip
                // every machine.
                string PrinterName = Convert.ToString(listBox2.SelectedItem);
                
                // No Loader is shown here. Each machine waits for its rundll32 run on the UI
                // thread under the wait cursor.
                this.Cursor = Cursors.WaitCursor;

                // Joins the machine names into one comma list, which is split again below.
                string allItems = "";

                // Builds the list from every item except the group entry. For example, items
                // group, PC1 and PC2 give "PC1,PC2,".
                for (int allI = 0; allI < listBox1.Items.Count; allI++)
                {
                    if (Convert.ToString(listBox1.Items[allI]) == val) { }
                    else {
                        allItems = allItems + listBox1.Items[allI] + ",";
                    }
                }

                // "PC1,PC2," splits into "PC1", "PC2" and "", and the empty-item checks below skip
                // the last one.
                string[] filter = allItems.Split(',');

                // Machines are handled in list order, one rundll32 run at a time, so the handler
                // returns only when every add has finished.
                foreach (string item in filter)
                {
                    // Decided once per machine from comboBox1.Text, so with "Printer Batches"
                    // every machine receives every printer of the selected batch.
                    if (comboBox1.Text == "Printer Batches")
                    {
                        string batchList;
                        //First we need to figure what clients are associated with our batch name
                        string batchSelected = Convert.ToString(listBox2.SelectedItem);
                        // batchData has the form "name:path1,path2;name2:..." and is split on ';'
                        // and then on ':'. An entry with no ':' is never taken as the batch.
                        string[] batchSplit = batchData.Split(';');

                        batchList = "";
                        // The batch string is parsed again for each machine. The result is the
                        // same each time, because batchData does not change during the loop.
                        foreach (string b in batchSplit)
                        {
                            string[] bItem = b.Split(':');
                            // Matches on the part before the first ':'. If two batches share a
                            // name, the later one wins. For example, "B1:\\ps\Q1,\\ps\Q2" selected
                            // as B1 gives the list "\\ps\Q1,\\ps\Q2".
                            if (bItem.Length > 1 && bItem[0] == batchSelected) { batchList = bItem[1]; }
                        }

                        //Now we have our batch list.
                        string[] printers = batchList.Split(',');
                        // An unknown batch leaves batchList empty, so the split yields one empty
                        // printer, and the check below skips it.
                        foreach (string printer in printers)
                        {
                            // Both the machine and the printer must be non-empty. Empty pieces
                            // from trailing commas never start a process.
                            if (item != null && printer != null && item != "" && printer != "") {
                                ProcessStartInfo startInfo = new ProcessStartInfo();
                                string system32Path = Environment.GetEnvironmentVariable("SYSTEMROOT") + "/System32";
                                startInfo.CreateNoWindow = false;
                                startInfo.UseShellExecute = false;
                                startInfo.WorkingDirectory = system32Path;
                                startInfo.FileName = system32Path + "/RUNDLL32";
                                startInfo.UseShellExecute = false;
                                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                // Batch entries are used as stored, as full connection names. For
                                // example, PC1 and \\ps\Q1 give: /c\\PC1 /ga /n "\\ps\Q1". /ga
                                // adds a per-machine printer connection.
                                startInfo.Arguments = "printui.dll PrintUIEntry /c\\\\" + SafeHost(item) + " /ga /n \"" + SafeArg(printer) + "\"";
                                if (showComm) { toolStripStatusLabel1.Text = startInfo.Arguments; }

                                // Each machine and printer pair gets its own log line before its
                                // command runs.
                                if (logging)
                                {
                                    string write = DateTime.Now + " - GROUP/BATCH <ADD PRINTER> " + printer + " <TO> " + item;
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                                // One blocking rundll32 run per machine and printer, so a batch of
                                // 3 printers on 10 machines means 30 sequential runs.
                                try
                                {
                                    using (Process exeProcess = Process.Start(startInfo))
                                    {
                                        exeProcess.WaitForExit();
                                    }
                                }
                                catch
                                {
                                    // Start failures are reported per pair under code 00029, and
                                    // the loop continues with the next printer.
                                    if (allErrors) { MessageBox.Show("Error adding printer: " + printer + " to machine: " + item + " [CODE 00029]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                    if (logging)
                                    {
                                        string write = DateTime.Now + " - ERROR > " + "Error adding printer: " + printer + " to machine: " + item + " [CODE 00029]";
                                        string logPath;
                                        //check if we have a remote log designated
                                        if (Settings1.Default.remoteLogPath != "")
                                        {
                                            //Define our log location.
                                            logPath = Settings1.Default.remoteLogPath;
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }
                                        else
                                        {
                                            //Define our log location.
                                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Server mode also needs a queue and a server. The check runs once per
                        // machine, so an empty queue skips every machine.
                        if (item != null && PrinterName != null && item != "" && PrinterName != "" && PrintServer != null && PrintServer != "")    //error catch
                        {
                            //we got a selected value
                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            string system32Path = Environment.GetEnvironmentVariable("SYSTEMROOT") + "/System32";
                            startInfo.CreateNoWindow = false;
                            startInfo.UseShellExecute = false;
                            startInfo.WorkingDirectory = system32Path;
                            startInfo.FileName = system32Path + "/RUNDLL32";
                            startInfo.UseShellExecute = false;
                            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            // The connection name is built as \\server\queue. For example, PC1,
                            // ps1 and Q1 give: /c\\PC1 /ga /n "\\ps1\Q1".
                            startInfo.Arguments = "printui.dll PrintUIEntry /c\\\\" + SafeHost(item) + " /ga /n \"\\\\" + SafeArg(PrintServer) + "\\" + SafeArg(PrinterName) + "\"";
                            if (showComm) { toolStripStatusLabel1.Text = startInfo.Arguments; }

                            if (logging)
                            {
                                // Log write errors are reported as code 00066 and do not stop the
                                // add.
                                try
                                {
                                    string write = DateTime.Now + " - SINGLE/BATCH <ADD PRINTER> " + PrintServer + "\\" + PrinterName + " <TO> " + item;
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                                catch
                                {
                                    if (allErrors) { MessageBox.Show("Error writing to log file [CODE 00066]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                    if (logging)
                                    {
                                        string write = DateTime.Now + " - ERROR > " + "Error writing to log file [CODE 00066]";
                                        string logPath;
                                        //check if we have a remote log designated
                                        if (Settings1.Default.remoteLogPath != "")
                                        {
                                            //Define our log location.
                                            logPath = Settings1.Default.remoteLogPath;
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }
                                        else
                                        {
                                            //Define our log location.
                                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }

                                    }
                                }
                            }
                            // Blocks until this machine's rundll32 exits, then moves on to the
                            // next machine in the list.
                            try
                            {
                                using (Process exeProcess = Process.Start(startInfo))
                                {
                                    exeProcess.WaitForExit();
                                }
                            }
                            catch
                            {
                                // Code 00030 names both the server and the queue, separated by
                                // '/'.
                                if (allErrors) { MessageBox.Show("Error adding printer: " + PrintServer + "/" + PrinterName + " to machine: " + item + " [CODE 00030]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                if (logging)
                                {
                                    string write = DateTime.Now + " - ERROR > " + "Error adding printer: " + PrintServer + "/" + PrinterName + " to machine: " + item + " [CODE 00030]";
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                // The wait cursor is restored only after every machine has been processed.
                this.Cursor = Cursors.Default;
                // No single machine is selected, so the printer list is cleared rather than
                // refreshed.
                listBox3.Items.Clear();
            }
            else
            {
                //single select
                string PCname = Convert.ToString(listBox1.SelectedItem);

                // Batch mode for one machine uses the same lookup as the group loop, without the
                // per-machine repetition.
                if (comboBox1.Text == "Printer Batches")
                {

                    string batchList;
                    //First we need to figure what clients are associated with our batch name
                    string batchSelected = Convert.ToString(listBox2.SelectedItem);
                    // Split on ';' into batches, then on ':' into a name and a printer list. The
                    // same rules apply as in the group branch.
                    string[] batchSplit = batchData.Split(';');

                    batchList = "";
                    foreach (string b in batchSplit)
                    {
                        string[] bItem = b.Split(':');
                        // Entries without a ':' have a length of 1 and are never matched.
                        if (bItem.Length > 1 && bItem[0] == batchSelected) { batchList = bItem[1]; }
                    }

                    //Now we have our batch list.
                    string[] printers = batchList.Split(',');
                    // Each printer of the batch is added to this one machine in order, one
                    // blocking run each.
                    foreach (string printer in printers)
                    {
                        if (PCname != null && printer != null && PCname != "" && printer != "")
                        {
                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            string system32Path = Environment.GetEnvironmentVariable("SYSTEMROOT") + "/System32";
                            startInfo.CreateNoWindow = false;
                            startInfo.UseShellExecute = false;
                            startInfo.WorkingDirectory = system32Path;
                            startInfo.FileName = system32Path + "/RUNDLL32";
                            startInfo.UseShellExecute = false;
                            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            // For example, PC1 and \\ps\Q1 give: printui.dll PrintUIEntry /c\\PC1
                            // /ga /n "\\ps\Q1".
                            startInfo.Arguments = "printui.dll PrintUIEntry /c\\\\" + SafeHost(PCname) + " /ga /n \"" + SafeArg(printer) + "\"";
                            if (showComm) { toolStripStatusLabel1.Text = startInfo.Arguments; }

                            if (logging)
                            {
                                try
                                {
                                    if (logging)
                                    {
                                        string write = DateTime.Now + " - SINGLE/BATCH <ADD PRINTER> " + printer + " <TO> " + PCname;
                                        string logPath;
                                        //check if we have a remote log designated
                                        if (Settings1.Default.remoteLogPath != "")
                                        {
                                            //Define our log location.
                                            logPath = Settings1.Default.remoteLogPath;
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }
                                        else
                                        {
                                            //Define our log location.
                                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }

                                    }
                                }
                                catch
                                {
                                    if (allErrors) { MessageBox.Show("Error writing to log file [CODE 00067]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                    if (logging)
                                    {
                                        string write = DateTime.Now + " - ERROR > " + "Error writing to log file [CODE 00067]";
                                        string logPath;
                                        //check if we have a remote log designated
                                        if (Settings1.Default.remoteLogPath != "")
                                        {
                                            //Define our log location.
                                            logPath = Settings1.Default.remoteLogPath;
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }
                                        else
                                        {
                                            //Define our log location.
                                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                            //Log the action.
                                            using (StreamWriter sw = new StreamWriter(logPath, true))
                                            {
                                                sw.WriteLine(write);
                                            }
                                        }

                                    }
                                }
                            }
                            // Runs once per printer. A failure to start one is reported and the
                            // next printer is still tried.
                            try
                            {
                                using (Process exeProcess = Process.Start(startInfo))
                                {
                                    exeProcess.WaitForExit();
                                }
                            }
                            catch
                            {
                                // Code 00031 names the printer and the machine for the failed
                                // start.
                                if (allErrors) { MessageBox.Show("Error adding printer: " + printer + " to machine: " + PCname + " [CODE 00031]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                if (logging)
                                {
                                    string write = DateTime.Now + " - ERROR > " + "Error adding printer: " + printer + " to machine: " + PCname + " [CODE 00031]";
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                else
                {
                    //On compare actions
                    string PrintServer;

                    // The server for a single add comes from the visible control, as in the other
                    // handlers.
                    if (comboBox1.Text != null && comboBox1.Text != "")
                    {
                        PrintServer = comboBox1.Text;
                    }
                    else
                    {
                        PrintServer = manualModeTextBox.Text;
                    }

                    // The queue name as listed from the server. printQueue.Name holds the
                    // share-relative name, which is joined to the server below.
                    string PrinterName = Convert.ToString(listBox2.SelectedItem);


                    // A machine and a queue must both be selected. An empty server is not tested
                    // here, unlike in the group branch.
                    if (PCname != null && PrinterName != null && PCname != "" && PrinterName != "")
                    {
                        //we got a selected value
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        string system32Path = Environment.GetEnvironmentVariable("SYSTEMROOT") + "/System32";
                        startInfo.CreateNoWindow = false;
                        startInfo.UseShellExecute = false;
                        startInfo.WorkingDirectory = system32Path;
                        startInfo.FileName = system32Path + "/RUNDLL32";
                        startInfo.UseShellExecute = false;
                        startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        // For example, PC01, ps1 and Q1 give: printui.dll PrintUIEntry /c\\PC01
                        // /ga /n "\\ps1\Q1".
                        startInfo.Arguments = "printui.dll PrintUIEntry /c\\\\" + SafeHost(PCname) + " /ga /n \"\\\\" + SafeArg(PrintServer) + "\\" + SafeArg(PrinterName) + "\"";
                        if (showComm) { toolStripStatusLabel1.Text = startInfo.Arguments; }

                        if (logging)
                        {
                            try
                            {
                                if (logging)
                                {
                                    string write = DateTime.Now + " - SINGLE/SINGLE <ADD PRINTER> " + PrintServer + "\\" + PrinterName + " <TO> " + PCname;
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                            }
                            catch
                            {
                                if (allErrors) { MessageBox.Show("Error writing to log file [CODE 00068]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                if (logging)
                                {
                                    string write = DateTime.Now + " - ERROR > " + "Error writing to log file [CODE 00068]";
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                            }
                        }
                        try
                        {
                            using (Process exeProcess = Process.Start(startInfo))
                            {
                                exeProcess.WaitForExit();
                            }
                        }
                        catch
                        {
                            // Code 00013 is reported for a failed start in the single-machine
                            // server path.
                            if (allErrors) { MessageBox.Show("Error in processing on " + PCname + " [CODE 00013]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            if (logging)
                            {
                                string write = DateTime.Now + " - ERROR > " + "Error in processing on " + PCname + " [CODE 00013]";
                                string logPath;
                                //check if we have a remote log designated
                                if (Settings1.Default.remoteLogPath != "")
                                {
                                    //Define our log location.
                                    logPath = Settings1.Default.remoteLogPath;
                                    //Log the action.
                                    using (StreamWriter sw = new StreamWriter(logPath, true))
                                    {
                                        sw.WriteLine(write);
                                    }
                                }
                                else
                                {
                                    //Define our log location.
                                    logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                    //Log the action.
                                    using (StreamWriter sw = new StreamWriter(logPath, true))
                                    {
                                        sw.WriteLine(write);
                                    }
                                }

                            }
                        }
                    }
                }
                // Refreshes the selected machine's printer list after any single add. The group
                // entry only clears listBox3.
                RunPrintUIdlltoList(PCname);
            }
        }

        /// <summary>
        /// Restarts a Windows service on a remote machine by stopping it and then starting it,
        /// waiting up to timeoutMilliseconds for each of the two state changes. It reads allErrors
        /// and logging from the saved settings rather than from the form fields, because a static
        /// method cannot see the instance fields. A service that is already stopped is only
        /// started. It returns whether the service is running again.
        /// </summary>
        public static bool StartService(string serviceName, int timeoutMilliseconds, string systemName)
        {

            // Reads the saved settings at call time. Switch overrides held in the form's fields do
            // not apply inside this method.
            bool allErrors = Settings1.Default.allErrors;
            bool logging = Settings1.Default.logging;

            // Every failure, including an invalid name or machine and either wait timing out,
            // lands in the one catch and returns false.
            try
            {
                // Bound to the named service on the given machine. The connection is made when
                // Status or a control call is first used.
                ServiceController service = new ServiceController(serviceName, systemName);
                // For example, 30000 ms gives a 30-second wait for the stop and another 30-second
                // wait for the start, at most 60 seconds with the UI blocked.
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                // Stop is skipped when the service is already stopped. WaitForStatus then returns
                // at once, and only the start follows.
                if (service.Status != ServiceControllerStatus.Stopped) { service.Stop(); }
                // Ensures the service has fully stopped before Start. Starting a service that is
                // still stopping would throw.
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);

                // start the service so it can be accessed
                service.Start();
                // If either wait runs out, WaitForStatus throws a timeout exception and control
                // drops into the catch below, which returns false.
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
                // True means the service reached Running within the timeout.
                return true;
            }
            catch
            {
                // Code 00014 covers every failure of the restart: connecting, stopping, starting
                // and both waits.
                if(allErrors){ MessageBox.Show("Error occured durring process restart. [CODE 00014]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                if (logging )
                {
                    string write = DateTime.Now + " - ERROR > " + "Error occured durring process restart. [CODE 00014]";
                    string logPath;
                    //check if we have a remote log designated
                    if (Settings1.Default.remoteLogPath != "")
                    {
                        //Define our log location.
                        logPath = Settings1.Default.remoteLogPath;
                        //Log the action.
                        using (StreamWriter sw = new StreamWriter(logPath, true))
                        {
                            sw.WriteLine(write);
                        }
                    }
                    else
                    {
                        //Define our log location.
                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                        //Log the action.
                        using (StreamWriter sw = new StreamWriter(logPath, true))
                        {
                            sw.WriteLine(write);
                        }
                    }

                }
                // The caller returns early on false, so no success status or log line is written
                // for a failed restart.
                return false;
            }
        }

        /// <summary>
        /// Restarts the Spooler service on the machine selected in listBox1, using StartService
        /// with a 30-second wait per step.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            //Reset Spooler Button
            //Reset the spooler on the selected computer or pop-up error.

            string serviceName = "Spooler";
            // An empty string when nothing is selected. It is passed to ServiceController as the
            // machine name.
            string computerName = Convert.ToString(listBox1.SelectedItem);
            // This value goes straight into TimeSpan.FromMilliseconds in StartService. Each wait,
            // the stop and the start, gets 30 s on its own.
            int timeout = 30000; //in mili-seconds

            // Shown regardless of allErrors. The spooler is restarted for one machine at a time
            // only.
            if (computerName == "** ALL ITEMS GROUP **") { MessageBox.Show("Can't restart spooler on all items group, Select one at a time. [CODE 00064]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            else {
                // StartService reports its own failures, so the status text and the log line that
                // follow are only written when the restart worked.
                if (!StartService(serviceName, timeout, computerName)) { return; }
                // The success notice uses the status label only when showComm is on.
                if (showComm) { toolStripStatusLabel1.Text = "Print Spooler on " + computerName + " Restarted."; }
                // The restart is logged after it succeeds, unlike printer adds and deletes, which
                // are logged before they run.
                if (logging)
                {
                    try
                    {
                        if (logging)
                        {
                            string write = DateTime.Now + " - SPOOLER RESTART <ON> " + computerName;
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                    catch
                    {
                        // Log write errors here are reported under code 00069.
                        if (allErrors) { MessageBox.Show("Error writting to log file. [CODE 00069]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "Error writting to log file. [CODE 00069]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes a web address to Process.Start, which opens it with the shell's default handler.
        /// </summary>
        private void buyOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.printtool.example/ptp/index.asp");
        }

        /// <summary>
        /// Modal activation dialog. Nothing is read back here after it closes.
        /// </summary>
        private void enterKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog handles its own input and saving. This handler only shows it.
            Activate actForm = new Activate();
            actForm.ShowDialog();
        }

        /// <summary>
        /// Refills listBox2 when a drop-down entry is chosen. It shows batch names for "Printer
        /// Batches" and otherwise the server's queues, with a Loader shown during the query.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that a failing query leaves an empty list rather than the previous
            // server's queues.
            listBox2.Items.Clear();
            this.Cursor = Cursors.WaitCursor;

            // Centered over the form with the same arithmetic as in bulk add, and shown
            // non-modally while the query runs.
            Loader hideLoad = new Loader();
            // X is the form's left edge plus half its width minus half the Loader's width. Y is
            // computed the same way from the top.
            hideLoad.Location = new System.Drawing.Point(Location.X + this.Width / 2 - hideLoad.Width / 2, Location.Y + this.Height / 2 - hideLoad.Height / 2);
            hideLoad.Show();
            listBox2.Items.Clear();
            // Starts as null and is always set by one of the two branches below.
            string printserver = null;

            // The manual box text is used only when the drop-down text is empty, as in manual
            // mode.
            if (comboBox1.Text != null && comboBox1.Text != "")
            {
                printserver = comboBox1.Text;
            }
            else
            {
                printserver = manualModeTextBox.Text;
            }

            // "Printer Batches" is a fixed first entry of the drop-down, not a real server, so it
            // never reaches a print server query.
            if (printserver == "Printer Batches")
            {
                //This will be a little trickier.
                //grab the print batches from the settings file, parse them and add to the queue drop down list.
                string[] pbatch = batchData.Split(';');
                // Each ';' piece is one batch. Empty pieces, such as the one after a trailing ';',
                // are skipped.
                foreach (string pbl in pbatch)
                {
                    if (pbl != null && pbl != "")
                    {
                        // Only the part before the first ':' is shown. For example, "B1:a,b;B2:c"
                        // lists B1 and B2.
                        string[] b = pbl.Split(':');
                        // For a piece without ':', b[0] is the whole piece. It is listed, but
                        // button4_Click never matches it.
                        listBox2.Items.Add(b[0]);
                    }
                }
            }
            else
            {

                // Maps "localhost" to the local computer name before the UNC path is built.
                if (printserver == "localhost")
                {
                    // COMPUTERNAME gives the local machine's name, so the path becomes \\NAME.
                    printserver = Environment.GetEnvironmentVariable("COMPUTERNAME");
                }

                try
                {
                    // The server is addressed as \\name. A name that cannot be reached makes the
                    // constructor or GetPrintQueues throw, which is reported under code 00032.
                    PrintServer printSvr = new PrintServer(@"\\" + printserver);
                    // Each queue's Name is listed. button4_Click later joins it to the server as
                    // \\server\Name.
                    PrintQueueCollection printQueues = printSvr.GetPrintQueues();
                    foreach (PrintQueue printQueue in printQueues)
                    {
                        // listBox2 follows the alphaQue sorting set earlier, so the order may
                        // differ from the server's enumeration.
                        listBox2.Items.Add(printQueue.Name);
                    }
                }
                catch
                {
                    // A failed query leaves listBox2 empty, because it was cleared before the
                    // query started.
                    if (allErrors) { MessageBox.Show("Error querying print server: " + printserver + " [CODE 00032]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    if (logging)
                    {
                        string write = DateTime.Now + " - ERROR > " + "Error querying print server: " + printserver + " [CODE 00032]";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }

                // The query line is written after the query, whether or not it worked. Errors come
                // first in the log.
                if (logging)
                {
                    try
                    {
                        // Tagged "QUERY PRINT SERVER" with the resolved name, so localhost appears
                        // as the computer name.
                        string write = DateTime.Now + " - QUERY PRINT SERVER > " + printserver;
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                    catch
                    {
                        if (allErrors) { MessageBox.Show("Error writting to log file [CODE 00070]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "Error writting to log file [CODE 00070]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                }
            }

            // The cursor and the Loader are reset on every path, batch and server alike.
            this.Cursor = Cursors.Default;
            hideLoad.Close();
        }

        /// <summary>
        /// Opens the batch editor, then reloads batchData so the next batch selection uses the
        /// saved edits.
        /// </summary>
        private void queBatchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BatchManager batMan = new BatchManager();
            batMan.ShowDialog();
            // Refreshes only the field. listBox2 shows the new batch names only after "Printer
            // Batches" is selected again.
            this.batchData = Settings2.Default.batchJobs;
        }

        /// <summary>
        /// Deletes every printer connection listed in listBox3 from the selected machine, one
        /// blocking rundll32 run each, then re-lists the machine.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            //Delete all in delete window
            string PCname = Convert.ToString(listBox1.SelectedItem);
            // Shown regardless of allErrors. Delete-all is refused for the group entry.
            if (PCname == "** ALL ITEMS GROUP **") { MessageBox.Show("Unable to delete all printers from all machines in the 'ALL ITEMS GROUP', Please work one machine at a time. [CODE 00033]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            else {
                // listBox3 is not changed during the loop, because the refresh runs only after it,
                // so index i stays valid.
                for (int i = 0; i < listBox3.Items.Count; i++)
                {
                    // Empty entries are skipped. The machine name is not tested for emptiness.
                    if (PCname != null && Convert.ToString(listBox3.Items[i]) != null && Convert.ToString(listBox3.Items[i]) != "")
                    {
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        string system32Path = Environment.GetEnvironmentVariable("SYSTEMROOT") + "/System32";
                        startInfo.CreateNoWindow = false;
                        startInfo.UseShellExecute = false;
                        startInfo.WorkingDirectory = system32Path;
                        startInfo.FileName = system32Path + "/RUNDLL32";
                        startInfo.UseShellExecute = false;
                        startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        // For example, PC01 with an entry \\ps1\Q1 gives: /c\\PC01 /gd /n
                        // "\\ps1\Q1". The same command is used for each listed entry.
                        startInfo.Arguments = "printui.dll PrintUIEntry /c\\\\" + SafeHost(PCname) + " /gd /n \"" + SafeArg(Convert.ToString(listBox3.Items[i])) + "\"";
                        // /gd delete option

                        if (showComm) { toolStripStatusLabel1.Text = startInfo.Arguments; }

                        if (logging)
                        {
                            try
                            {
                                if (logging)
                                {
                                    string write = DateTime.Now + " - DELETE PRINTER > " + listBox3.Items[i] + " < ON > " + PCname;
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                            }
                            catch
                            {
                                if (allErrors) { MessageBox.Show("Error writting to log file [CODE 00071]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                if (logging)
                                {
                                    string write = DateTime.Now + " - ERROR > " + "Error writting to log file [CODE 00071]";
                                    string logPath;
                                    //check if we have a remote log designated
                                    if (Settings1.Default.remoteLogPath != "")
                                    {
                                        //Define our log location.
                                        logPath = Settings1.Default.remoteLogPath;
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }
                                    else
                                    {
                                        //Define our log location.
                                        logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                        //Log the action.
                                        using (StreamWriter sw = new StreamWriter(logPath, true))
                                        {
                                            sw.WriteLine(write);
                                        }
                                    }

                                }
                            }
                        }
                        // Each delete waits for rundll32 before the next one starts.
                        try
                        {
                            using (Process exeProcess = Process.Start(startInfo))
                            {
                                exeProcess.WaitForExit();
                            }
                        }
                        catch
                        {
                            // Code 00034 names the printer entry and the machine for a failed
                            // start.
                            if (allErrors) { MessageBox.Show("Error deleting printer: " + listBox3.Items[i] + " from machine: " + PCname + " [CODE 00034]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            if (logging)
                            {
                                string write = DateTime.Now + " - ERROR > " + "Error deleting printer: " + listBox3.Items[i] + " from machine: " + PCname + " [CODE 00034]";
                                string logPath;
                                //check if we have a remote log designated
                                if (Settings1.Default.remoteLogPath != "")
                                {
                                    //Define our log location.
                                    logPath = Settings1.Default.remoteLogPath;
                                    //Log the action.
                                    using (StreamWriter sw = new StreamWriter(logPath, true))
                                    {
                                        sw.WriteLine(write);
                                    }
                                }
                                else
                                {
                                    //Define our log location.
                                    logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                    //Log the action.
                                    using (StreamWriter sw = new StreamWriter(logPath, true))
                                    {
                                        sw.WriteLine(write);
                                    }
                                }

                            }
                        }
                    }
                }
            }
            // Re-queries the machine, so listBox3 shows whatever connections remain after the
            // deletes.
            RunPrintUIdlltoList(PCname);
        }

        private void loggingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal log viewer. This handler passes nothing to it.
            Logs log = new Logs();
            log.ShowDialog();
        }

        /// <summary>
        /// Shows QueueDetails for the queue selected in listBox2. The server and queue names are
        /// handed over through Settings1, saved before the dialog opens and cleared after it
        /// closes.
        /// </summary>
        private void getDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty selection does nothing. Convert.ToString turns a null SelectedItem into an
            // empty string.
            if (Convert.ToString(listBox2.SelectedItem) == null || Convert.ToString(listBox2.SelectedItem) == "") { }
            else {
                //test if its the host name or the ip combobox.
                if (comboBox1.Text != null && comboBox1.Text != "")
            {
                // The server is taken by the same rule as the other handlers: the drop-down text
                // first, then the manual box.
                Settings1.Default["serverDetails"] = comboBox1.Text;
            }
            else
            {
                Settings1.Default["serverDetails"] = manualModeTextBox.Text;
            }

                // The queue name is stored exactly as listed in listBox2.
                Settings1.Default["printerDetails"] = Convert.ToString(listBox2.SelectedItem);
                // Saved before the dialog opens, so QueueDetails can read both values from the
                // settings.
                Settings1.Default.Save();

                // Modal. The keys are cleared only after the dialog closes.
                QueueDetails queue = new QueueDetails();
                queue.ShowDialog();

                // Emptying and saving the keys afterwards keeps stale names out of a later details
                // view.
                Settings1.Default["serverDetails"] = "";
                Settings1.Default["printerDetails"] = "";
                Settings1.Default.Save();
            }
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal search dialog. Nothing is read back after it closes.
            Search searchForm = new Search();
            searchForm.ShowDialog();
        }

        private void serverReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal report dialog for servers, with no values handed over.
            ServerReport serverReport = new ServerReport();
            serverReport.ShowDialog();
        }

        private void clientReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal report dialog for computers, with no values handed over.
            ComputerReport computerReport = new ComputerReport();
            computerReport.ShowDialog();
        }

        /// <summary>
        /// Opens the Browser dialog for the queue selected in listBox2. The address comes from the
        /// queue's port name, passed through the Settings2 urlCache key.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //Show web console

            if (Convert.ToString(listBox2.SelectedItem) != null && Convert.ToString(listBox2.SelectedItem) != "")
            {

                // Chosen from the drop-down or the manual box, as in the other handlers.
                string printserver = null;

                if (comboBox1.Text != null && comboBox1.Text != "")
                {
                    printserver = comboBox1.Text;
                }
                else
                {
                    printserver = manualModeTextBox.Text;
                }

                // The queue name as listed, used to open that queue on the server below.
                string printerName = Convert.ToString(listBox2.SelectedItem);

                try
                {
                    // Both System.Printing constructors can throw when the server or queue cannot
                    // be reached. That is reported as code 00035.
                    PrintServer printSvr = new PrintServer(@"\\" + printserver);
                    // Opens the named queue on that server so its port can be read.
                    PrintQueue printQueue = new PrintQueue(printSvr, printerName);
                    // The port name is used directly as the address the Browser dialog opens.
                    string portUrl = printQueue.QueuePort.Name;
                    // Saved before the dialog opens, so Browser can read it from Settings2. It is
                    // not cleared afterwards.
                    Settings2.Default["urlCache"] = portUrl;
                    Settings2.Default.Save();

                    // Modal. The main form waits until the browser window is closed.
                    Browser br = new Browser();
                    br.ShowDialog();
                }
                catch
                {
                    // Code 00035 names the server and queue joined by '/'.
                    if (allErrors) { MessageBox.Show("Error loading webconsole for " + printserver + "/" + printerName + " [CODE 00035]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    if (logging)
                    {
                        string write = DateTime.Now + " - ERROR > " + "Error loading webconsole for " + printserver + "/" + printerName + " [CODE 00035]";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Shows QueueDetails for an entry in listBox3. The server and queue are taken from the
        /// last two backslash-separated parts of the entry.
        /// </summary>
        private void getDetailsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // No selection does nothing. Convert.ToString turns a null SelectedItem into an empty
            // string.
            if (Convert.ToString(listBox3.SelectedItem) == null || Convert.ToString(listBox3.SelectedItem) == "") { }
            else
            {
                /* Ok this gets a little complicated but in order to get the data
                 * Split the string by \\ chars and grab the last two entries.
                 * WIN2KServer1\Printer1
                 */

                string[] spcon = Convert.ToString(listBox3.SelectedItem).Split('\\');
                // For example, "\\ps1\Q1" splits into "", "", "ps1" and "Q1", so the length is 4.
                int spconlen = spcon.Length;
                // With length 4, index 2 gives "ps1" as the server and index 3 gives "Q1" as the
                // printer.
                string serverd = spcon[spconlen - 2];
                //get printer details
                string printerd = spcon[spconlen - 1];

                // Handed to QueueDetails through Settings1 in the same way as the listBox2 details
                // path.
                Settings1.Default["serverDetails"] = serverd;
                Settings1.Default["printerDetails"] = printerd;
                Settings1.Default.Save();

                // Modal. The keys are cleared after it closes, matching
                // getDetailsToolStripMenuItem_Click.
                QueueDetails queue = new QueueDetails();
                queue.ShowDialog();

                // Clearing and saving leaves no stale server or printer names in the settings.
                Settings1.Default["serverDetails"] = "";
                Settings1.Default["printerDetails"] = "";
                Settings1.Default.Save();
            }
        }

        /// <summary>
        /// Opens the Browser dialog for a listBox3 entry, splitting it into a server and a printer
        /// the same way as the details handler.
        /// </summary>
        private void webConsoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(listBox3.SelectedItem) == null || Convert.ToString(listBox3.SelectedItem) == "") { }
            else
            {
                //Show web console

                /* Ok this gets a little complicated but in order to get the data
                 * Split the string by \\ chars and grab the last two entries.
                 * WIN2KServer1\Printer1
                 */

                string[] spcon = Convert.ToString(listBox3.SelectedItem).Split('\\');
                // The same backslash split as the details handler, so the server and printer come
                // from the last two parts.
                int spconlen = spcon.Length;
                string serverd = spcon[spconlen - 2];
                //get printer details
                string printerd = spcon[spconlen - 1];

                try
                {
                    // Uses the server taken from the entry, not the drop-down, so this works
                    // whichever server is selected.
                    PrintServer printSvr = new PrintServer(@"\\" + serverd);
                    PrintQueue printQueue = new PrintQueue(printSvr, printerd);
                    // The port name becomes the address opened by Browser, stored in Settings2
                    // urlCache.
                    string portUrl = printQueue.QueuePort.Name;
                    Settings2.Default["urlCache"] = portUrl;
                    Settings2.Default.Save();

                    Browser br = new Browser();
                    br.ShowDialog();
                }
                catch
                {
                    // Code 00073 separates this path from the listBox2 web console path, which
                    // uses 00035.
                    if (allErrors) { MessageBox.Show("Error loading webconsole for " + serverd + "/" + printerd + " [CODE 00073]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    if (logging)
                    {
                        string write = DateTime.Now + " - ERROR > " + "Error loading webconsole for " + serverd + "/" + printerd + " [CODE 00073]";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Shows ComputerDetails for the machine selected in listBox1. The name is handed over
        /// through the Settings1 pcDetails key.
        /// </summary>
        private void getDetailsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            //check if its empty or null first..
            if (Convert.ToString(listBox1.SelectedItem) == null || Convert.ToString(listBox1.SelectedItem) == "") { }
            else
            {
                // The group entry is not a machine, so no details are shown for it.
                if (Convert.ToString(listBox1.SelectedItem) != "** ALL ITEMS GROUP **")
                {
                    string pcname = Convert.ToString(listBox1.SelectedItem);
                    // Saved before the dialog opens so ComputerDetails can read it.
                    Settings1.Default["pcDetails"] = pcname;
                    Settings1.Default.Save();
                    // The wait cursor stays on while the modal dialog is open and is reset when it
                    // closes.
                    this.Cursor = Cursors.WaitCursor;
                    ComputerDetails comp = new ComputerDetails();
                    comp.ShowDialog();
                    this.Cursor = Cursors.Default;
                    // Emptied and saved afterwards, so the next details view does not see this
                    // name.
                    Settings1.Default["pcDetails"] = "";
                    Settings1.Default.Save();
                }
            }
        }

        /// <summary>
        /// In manual mode, pings the typed server and, only on a Success reply, lists its queues in
        /// listBox2 with the same query as the drop-down handler.
        /// </summary>
        private void manualModeQueryButton_Click(object sender, EventArgs e)
        {
            //test the text for a response from id data.

            bool onLine = false;

            // An empty box does nothing: onLine stays false, so no query runs.
            if (manualModeTextBox.Text != null && manualModeTextBox.Text != "")
            {
                // The same payload, DontFragment and pingTimeOut as the other reachability checks.
                Ping pingSender = new Ping();
                PingOptions options = new PingOptions();
                options.DontFragment = true;
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = pingTimeOut;
                try
                {
                    // The ping uses the text as typed, before any localhost mapping.
                    PingReply reply = pingSender.Send(manualModeTextBox.Text, timeout, buffer, options);
                    // Only Success sets onLine. A timeout or other status is reported as code
                    // 00075, when allErrors is on.
                    if (reply.Status == IPStatus.Success)
                    {
                        onLine = true;
                    }
                    else
                    {
                        // The non-success message is gated by allErrors, unlike the exception
                        // message below.
                        if (allErrors)
                        {
                            MessageBox.Show("Error in processing on manual entry of: " + manualModeTextBox.Text + " [CODE 00075]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "Error in processing on manual entry of: " + manualModeTextBox.Text + " [CODE 00075]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                }
                catch
                {
                    // Shown unconditionally. An exception from the ping, such as an unresolvable
                    // name, always produces a message box with code 00074.
                    MessageBox.Show("Error manual server entered: " + manualModeTextBox.Text + " offline [CODE 00074]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (logging)
                    {
                        string write = DateTime.Now + " - ERROR > " + "Error manual server entered: " + manualModeTextBox.Text + " offline [CODE 00074]";
                        string logPath;
                        //check if we have a remote log designated
                        if (Settings1.Default.remoteLogPath != "")
                        {
                            //Define our log location.
                            logPath = Settings1.Default.remoteLogPath;
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }
                        else
                        {
                            //Define our log location.
                            logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                            //Log the action.
                            using (StreamWriter sw = new StreamWriter(logPath, true))
                            {
                                sw.WriteLine(write);
                            }
                        }

                    }
                }
            }

            // Nothing in listBox2 changes unless the ping succeeded, so a failed check keeps the
            // earlier queue list.
            if (onLine)
            {
                // Cleared before the query, so a failed query leaves the list empty.
                listBox2.Items.Clear();
                this.Cursor = Cursors.WaitCursor;

                // The same centered, non-modal Loader as in comboBox1_SelectedIndexChanged.
                Loader hideLoad = new Loader();
                hideLoad.Location = new System.Drawing.Point(Location.X + this.Width / 2 - hideLoad.Width / 2, Location.Y + this.Height / 2 - hideLoad.Height / 2);
                hideLoad.Show();
                listBox2.Items.Clear();
                // The manual text is always used here, whatever the drop-down holds.
                string printserver = manualModeTextBox.Text; 
                // Maps "localhost" to COMPUTERNAME before building the \\name path, as the
                // drop-down handler does.
                if (printserver == "localhost")
                    {
                        printserver = Environment.GetEnvironmentVariable("COMPUTERNAME");
                    }

                    try
                    {
                        // Same query as the drop-down handler, with failures reported under code
                        // 00078.
                        PrintServer printSvr = new PrintServer(@"\\" + printserver);
                        PrintQueueCollection printQueues = printSvr.GetPrintQueues();
                        foreach (PrintQueue printQueue in printQueues)
                        {
                            listBox2.Items.Add(printQueue.Name);
                        }
                    }
                    catch
                    {
                        // Code 00078 covers query failures in manual mode, matching 00032 for the
                        // drop-down path.
                        if (allErrors) { MessageBox.Show("Error querying print server: " + printserver + " [CODE 00078]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "Error querying print server: " + printserver + " [CODE 00078]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }

                    // Logged after the query, tagged "MANUAL", whether or not it worked.
                    if (logging)
                    {
                        try
                        {
                            string write = DateTime.Now + " - QUERY PRINT SERVER MANUAL> " + printserver;
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                        catch
                        {
                            if (allErrors) { MessageBox.Show("Error writting to log file [CODE 00079]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            if (logging)
                            {
                                string write = DateTime.Now + " - ERROR > " + "Error writting to log file [CODE 00079]";
                                string logPath;
                                //check if we have a remote log designated
                                if (Settings1.Default.remoteLogPath != "")
                                {
                                    //Define our log location.
                                    logPath = Settings1.Default.remoteLogPath;
                                    //Log the action.
                                    using (StreamWriter sw = new StreamWriter(logPath, true))
                                    {
                                        sw.WriteLine(write);
                                    }
                                }
                                else
                                {
                                    //Define our log location.
                                    logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                    //Log the action.
                                    using (StreamWriter sw = new StreamWriter(logPath, true))
                                    {
                                        sw.WriteLine(write);
                                    }
                                }

                            }
                        }
                    }

                    // The cursor and the Loader are reset only inside the onLine branch, where
                    // they were set.
                    this.Cursor = Cursors.Default;
                    hideLoad.Close();
                }
            }

            /// <summary>
            /// Modal tips dialog. Nothing is handed over or read back.
            /// </summary>
            private void tipsToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Tips showTips = new Tips();
                showTips.ShowDialog();
            }

            /// <summary>
            /// Selects the first queue in listBox2 that starts with the typed text, on every text
            /// change.
            /// </summary>
            private void searchTextBox_TextChanged(object sender, EventArgs e)
            {
                // The Enter and Leave handlers set the text to "" or "Search...", which also
                // raises TextChanged. Excluding both values keeps those changes from searching.
                if (searchTextBox.Text != string.Empty && searchTextBox.Text != "Search...")
                {
                    // FindString matches from the start of each item and ignores case. For
                    // example, with queues HP1 and HP2, typing "hp" finds HP1. It returns -1 when
                    // nothing matches.
                    int i = listBox2.FindString(searchTextBox.Text);
                    if (i != -1)
                    {
                        // In a single-selection list, SetSelected replaces the current selection.
                        listBox2.SetSelected(i, true);
                    }
                    else
                    {
                        // With allErrors on, every keystroke that leaves no match shows a message
                        // box.
                        if (allErrors) { MessageBox.Show("Error, unable to locate entered queue in available list of queues. [CODE 00086]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        if (logging)
                        {
                            string write = DateTime.Now + " - ERROR > " + "Unable to locate entered queue in available list of queues. [CODE 00086]";
                            string logPath;
                            //check if we have a remote log designated
                            if (Settings1.Default.remoteLogPath != "")
                            {
                                //Define our log location.
                                logPath = Settings1.Default.remoteLogPath;
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }
                            else
                            {
                                //Define our log location.
                                logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\jalsavo.ink\\logs\\logs.txt";
                                //Log the action.
                                using (StreamWriter sw = new StreamWriter(logPath, true))
                                {
                                    sw.WriteLine(write);
                                }
                            }

                        }
                    }
                }
            }

            /// <summary>
            /// Placeholder handling: entering the box clears the grey "Search..." text and switches
            /// to black for real input.
            /// </summary>
            private void searchTextBox_Enter(object sender, EventArgs e)
            {
                // Typed text is kept when the box is re-entered. Only the placeholder, or an empty
                // box, is cleared.
                if (searchTextBox.Text == "Search..." || searchTextBox.Text == "" || searchTextBox.Text == null)
                {
                    searchTextBox.Text = "";
                    searchTextBox.ForeColor = System.Drawing.Color.Black;
                }
            }

            /// <summary>
            /// Leaving an empty box restores the placeholder in DarkGray, the color the designer
            /// sets at start-up.
            /// </summary>
            private void searchTextBox_Leave(object sender, EventArgs e)
            {
                // Text left in the box stays, so the last search term remains visible after focus
                // moves away.
                if (searchTextBox.Text == "" || searchTextBox.Text == null)
                {
                    searchTextBox.Text = "Search...";
                    searchTextBox.ForeColor = System.Drawing.Color.DarkGray;
                }
            }
        }
    }
