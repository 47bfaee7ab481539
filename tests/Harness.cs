/*
 * Each test gets a Main window built from reset settings, an empty log file and a new temporary
 * directory named in the PRINTNET environment variable. The tests fill that directory with queue,
 * connection and service files and expect Main to read and write them. Helpers find controls by
 * name, click buttons and menu paths, and compare list contents as strings. Modal dialogs are
 * handled by Windows Forms timers, which tick inside the dialog's own message loop, so an Answer
 * or MessageBoxes call must come before the click that opens the form. TearDown disposes the
 * timers, every open form and main, then deletes the directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace PrintToolPro.Tests
{
    /// <summary>
    /// Drives the real Main form: fresh settings, log and stand-in data for each test, controls
    /// by name, and a timer that answers the modal dialogs that a click opens.
    /// </summary>
    public abstract class Harness
    {
        /// <summary>
        /// Set by Open and replaced on each call; TearDown disposes only the last one.
        /// </summary>
        protected Main main;
        protected string net;
        /// <summary>
        /// Every timer started by Answer or MessageBoxes, kept so TearDown can dispose the ones
        /// that never matched or never stop.
        /// </summary>
        private readonly List<Timer> timers = new List<Timer>();

        protected static string LogFile
        {
            // The log file under the roaming application data folder; SetUp empties it and Log
            // reads it.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/jalsavo.ink/logs/logs.txt"; }
        }

        [SetUp]
        public void SetUpHarness()
        {
            // As Program does before it starts Main.
            Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
            // Truncating the log keeps assertions on Log from seeing entries written by an earlier
            // test.
            File.WriteAllText(LogFile, "");
            Settings1.Default.Reset();
            Settings2.Default.Reset();
            // Cleared after the reset so that Open shows no welcome screen unless a test sets it
            // back.
            Settings1.Default.firstTime = false;
            // A fresh GUID makes each test's directory unique, so files from one test never reach
            // another.
            net = Path.Combine(Path.GetTempPath(), "printnet-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("PRINTNET", net);
            // Three queues on localhost with different kinds of port: an address, a USB port and
            // LPT1:.
            Queue("localhost", "Laser1", "127.0.0.1");
            Queue("localhost", "ColorJet", "USB001");
            Queue("localhost", "Plotter", "LPT1:");
        }

        [TearDown]
        public void TearDownHarness()
        {
            // Timers go first so no tick runs against forms being disposed; OpenForms is copied
            // with ToList because disposing a form removes it from that collection.
            foreach (Timer timer in timers) { timer.Dispose(); }
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { form.Dispose(); }
            if (main != null) { main.Dispose(); }
            main = null;
            Directory.Delete(net, true);
        }

        protected void Queue(string server, string queue, string port)
        {
            Directory.CreateDirectory(Path.Combine(net, server + "/queues"));
            // One key=value line each for Port, Driver, Location and Comment; the driver is
            // "Driver of " plus the queue name.
            File.WriteAllText(Path.Combine(net, server + "/queues/" + queue), "Port=" + port + "\nDriver=Driver of " + queue + "\nLocation=Hall\nComment=\n");
        }

        protected void SetConnections(string host, params string[] printers)
        {
            Directory.CreateDirectory(Path.Combine(net, host));
            // One \\server\queue path per line, overwriting any earlier list for that host.
            File.WriteAllLines(Path.Combine(net, host + "/connections"), printers);
        }

        protected string[] Connections(string host)
        {
            string file = Path.Combine(net, host + "/connections");
            // A missing file counts as no connections.
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        protected static string Log()
        {
            return File.ReadAllText(LogFile);
        }

        protected Main Open()
        {
            main = new Main();
            main.Show();
            // Handles the messages queued by Show before the test starts reading controls.
            Application.DoEvents();
            return main;
        }

        protected T Get<T>(string name) where T : Control
        {
            // Controls[name] searches only the form's direct children and gives null when the name
            // is absent, so the cast then yields null.
            return (T)main.Controls[name];
        }

        protected ListBox Machines { get { return Get<ListBox>("listBox1"); } }
        protected ListBox Installed { get { return Get<ListBox>("listBox3"); } }
        protected ListBox Queues { get { return Get<ListBox>("listBox2"); } }
        protected ComboBox ServerBox { get { return Get<ComboBox>("comboBox1"); } }

        protected static string[] Items(ListBox list)
        {
            // Each item is turned into a string with Convert.ToString, so lists compare as plain
            // text arrays.
            return list.Items.Cast<object>().Select(Convert.ToString).ToArray();
        }

        protected static string[] Items(ComboBox box)
        {
            return box.Items.Cast<object>().Select(Convert.ToString).ToArray();
        }

        protected void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        protected void AddMachine(string name)
        {
            Get<TextBox>("textBox1").Text = name;
            Click("button1");
        }

        protected void Menu(params string[] path)
        {
            ToolStripItemCollection items = main.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                // Each step matches a menu item by its exact text among the current level's items
                // and then descends into its drop-down; First throws when a text is missing.
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            // Only the last item of the path is clicked; an empty path leaves item null.
            item.PerformClick();
        }

        protected static void ContextMenu(ListBox list, string text)
        {
            list.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// When a form that matches opens, runs act on it and closes it if act left it open.
        /// </summary>
        protected void Answer(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, so it also runs while a modal dialog's
            // message loop is blocking the click that opened it.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Until a visible matching form exists, the tick does nothing and the timer keeps
                // polling every 100 ms.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) { return; }
                // Stopped before act so that one Answer handles one form only, even if act opens
                // another.
                timer.Stop();
                act(form);
                // Closing only when act left the form open and undisposed lets act click a button
                // that closes the form itself.
                if (!form.IsDisposed && form.Visible) { form.Close(); }
            };
            timers.Add(timer);
            timer.Start();
        }

        protected void Answer<T>(Action<T> act) where T : Form
        {
            Answer(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Collects the text of each message box that opens, and closes it.
        /// </summary>
        protected List<string> MessageBoxes()
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The list of open forms is copied because closing each box changes it.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Reads the box's text from a non-public field of the runtime's message box
                    // form; this timer is never stopped, so every later box in the test is
                    // collected and closed.
                    texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                }
            };
            timers.Add(timer);
            timer.Start();
            return texts;
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // Same lookup as Get, but on a dialog: only the form's direct children are found.
            return (T)form.Controls[name];
        }
    }
}
