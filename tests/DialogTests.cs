/*
 * Opens each secondary window of Main through its menu item, button or list context menu, and
 * checks what the window shows or what it saves back into Settings1, Settings2 and the main lists.
 * Each test registers an Answer for the expected form type before the click, because the click
 * blocks in the dialog's modal loop. The Harness timer ticks inside that loop, fills in and clicks
 * the dialog's controls, then closes it so the click returns. Assertions made after the click read
 * the state the dialog left behind, while DialogText copies a text control's contents before the
 * form is closed.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace PrintToolPro.Tests
{
    /// <summary>
    /// The forms that the main window opens, through its menus, buttons and context menus.
    /// </summary>
    [TestFixture]
    public class DialogTests : Harness
    {
        /// <summary>
        /// The answer has to be registered before open runs, since open returns only after the
        /// modal form closes; the closure copies the control's text while the form is still alive.
        /// If no T is seen before open returns, the result stays null.
        /// </summary>
        private string DialogText<T>(string box, System.Action open) where T : Form
        {
            string text = null;
            Answer<T>(f => text = Find<Control>(f, box).Text);
            open();
            return text;
        }

        [Test]
        public void SettingsSavedWithManualModeShowTheManualServerBox()
        {
            Open();
            // Only a Settings form is answered; checking manual mode and saving are expected to
            // switch the main window to the typed-server box and its query button, and to hide the
            // server combo box.
            Answer<Settings>(f =>
            {
                Find<CheckBox>(f, "manualModeCheckBox").Checked = true;
                Find<Button>(f, "saveButton").PerformClick();
            });
            Menu("File", "Settings");
            Assert.IsTrue(Get<TextBox>("manualModeTextBox").Visible);
            Assert.IsTrue(Get<Button>("manualModeQueryButton").Visible);
            Assert.IsFalse(ServerBox.Visible);
        }

        [Test]
        public void PrintServerManagerChangesTheServerBox()
        {
            // Servers are stored comma-terminated, so "SRV1,SRV2," holds two names and no empty
            // third one.
            Settings2.Default.servers = "SRV1,SRV2,";
            Open();
            Answer<ServerManager>(f =>
            {
                Find<ListBox>(f, "serverListBox").SelectedItem = "SRV1";
                Find<Button>(f, "removeButton").PerformClick();
                // This first Add runs before any name is typed and is expected to add nothing,
                // since the asserted list has no extra entry; only the second Add, with SRV3, adds
                // a server.
                Find<Button>(f, "addButton").PerformClick();
                Find<TextBox>(f, "serverTextBox").Text = "SRV3";
                Find<Button>(f, "addButton").PerformClick();
                Find<Button>(f, "saveButton").PerformClick();
            });
            Menu("File", "Print Server Mgr");
            // Printer Batches leads the combo box ahead of the saved servers, and the saved string
            // keeps its trailing comma.
            Assert.AreEqual(new[] { "Printer Batches", "SRV2", "SRV3" }, Items(ServerBox));
            Assert.AreEqual("SRV2,SRV3,", Settings2.Default.servers);
        }

        [Test]
        public void PrintBatchManagerAddsABatchToPrinterBatches()
        {
            // Batches are saved as name:path,path entries joined by semicolons.
            Settings2.Default.batchJobs = @"old:\\localhost\Plotter";
            Open();
            Answer<BatchManager>(f =>
            {
                Find<TextBox>(f, "nameTextBox").Text = "office";
                // Two paths separated by a blank line, with spaces around the second; the expected
                // result shows each line trimmed and the blank line dropped, giving
                // \\localhost\Laser1,\\localhost\ColorJet.
                Find<TextBox>(f, "pathsTextBox").Text = "\\\\localhost\\Laser1\r\n\r\n \\\\localhost\\ColorJet ";
                Find<Button>(f, "addButton").PerformClick();
                Find<Button>(f, "saveButton").PerformClick();
            });
            Menu("File", "Print Batch Mgr");
            // The new batch is appended after the existing one with a semicolon, and both keep
            // their order.
            Assert.AreEqual(@"old:\\localhost\Plotter;office:\\localhost\Laser1,\\localhost\ColorJet", Settings2.Default.batchJobs);
            ServerBox.SelectedItem = "Printer Batches";
            // With Printer Batches chosen, the queue list shows batch names, not their paths.
            Assert.AreEqual(new[] { "old", "office" }, Items(Queues));
        }

        [Test]
        public void BulkAddListsTheNamesAndStopsPastTheLimit()
        {
            // A maxPCs of 2 caps the machine list: of the three names entered, only the first two
            // are expected to be listed.
            Settings1.Default.maxPCs = 2;
            Open();
            // Registered before button7 so the limit warning is captured and dismissed instead of
            // blocking the test.
            var boxes = MessageBoxes();
            Answer<BulkAdd>(f =>
            {
                // The input has a leading space and a blank line; the expected list shows the
                // names trimmed and the empty line skipped.
                Find<TextBox>(f, "namesTextBox").Text = " 127.0.0.2\r\n\r\n127.0.0.3\r\n127.0.0.4";
                Find<Button>(f, "okButton").PerformClick();
            });
            Click("button7");
            Assert.AreEqual(new[] { "** ALL ITEMS GROUP **", "127.0.0.2", "127.0.0.3" }, Items(Machines));
            // Exactly one message box, carrying code 00010, is expected.
            Assert.AreEqual(1, boxes.Count);
            StringAssert.Contains("[CODE 00010]", boxes[0]);
        }

        [Test]
        public void GetDetailsOfAQueueShowsItsPortAndDriver()
        {
            // localhost is the server that SetUp filled with Laser1, ColorJet and Plotter.
            Settings2.Default.servers = "localhost,";
            Open();
            ServerBox.SelectedItem = "localhost";
            Queues.SelectedItem = "Laser1";
            string text = DialogText<QueueDetails>("detailsTextBox", () => ContextMenu(Queues, "Get Details"));
            StringAssert.Contains("Port: 127.0.0.1", text);
            StringAssert.Contains("Driver: Driver of Laser1", text);
        }

        [Test]
        public void GetDetailsOfAnInstalledPrinterShowsItsQueue()
        {
            SetConnections("127.0.0.2", @"\\localhost\Plotter");
            Open();
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            // An installed printer is named \\server\queue; its details must resolve the queue
            // part, Plotter, and its port LPT1: from the localhost queue file.
            Installed.SelectedItem = @"\\localhost\Plotter";
            string text = DialogText<QueueDetails>("detailsTextBox", () => ContextMenu(Installed, "Get Details"));
            StringAssert.Contains("Queue: Plotter", text);
            StringAssert.Contains("Port: LPT1:", text);
        }

        [Test]
        public void GetDetailsOnAServerThatDoesNotAnswerShowsTheFailure()
        {
            // No directory named gone exists under net, so this print server has nothing to answer
            // with.
            SetConnections("127.0.0.2", @"\\gone\Laser1");
            Open();
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            Installed.SelectedItem = @"\\gone\Laser1";
            string text = DialogText<QueueDetails>("detailsTextBox", () => ContextMenu(Installed, "Get Details"));
            // The failure is expected both in the dialog text and, as code 00088, in the log file.
            StringAssert.Contains("Unable to get the details of Laser1 on print server gone", text);
            StringAssert.Contains("[CODE 00088]", Log());
        }

        [Test]
        public void GetDetailsOfAMachineShowsItsAddressAndPing()
        {
            Open();
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            // The details of a machine are expected to show the address as typed and a ping that
            // answered.
            string text = DialogText<ComputerDetails>("detailsTextBox", () => ContextMenu(Machines, "Get Details"));
            StringAssert.Contains("Address: 127.0.0.2", text);
            StringAssert.Contains("Ping: answered", text);
        }

        [Test]
        public void WebConsoleOpensTheQueuePort()
        {
            Settings2.Default.servers = "localhost,";
            Open();
            ServerBox.SelectedItem = "localhost";
            Queues.SelectedItem = "Laser1";
            string title = null;
            Answer<Browser>(f => title = f.Text);
            ContextMenu(Queues, "Web Console");
            Assert.AreEqual("http://127.0.0.1", title);
        }

        [Test]
        public void LogsShowWhatWasJustLogged()
        {
            Open();
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            // Selecting the machine writes a QUERY SYSTEM entry, which the Logs dialog must show
            // from the log file.
            string text = DialogText<Logs>("logTextBox", () => Menu("File", "Logs"));
            StringAssert.Contains("QUERY SYSTEM > 127.0.0.2", text);
        }

        [Test]
        public void SearchFindsAQueueOnAnyServerByPartOfItsName()
        {
            Queue("127.0.0.2", "Accounts-Laser", "USB002");
            Settings2.Default.servers = "localhost,gone,127.0.0.2,";
            Open();
            string[] found = null, empty = null;
            Answer<Search>(f =>
            {
                // COUNTS is uppercase and lies inside Accounts-Laser, so the search is expected to
                // match case-insensitively on any part of a name, across all servers.
                Find<TextBox>(f, "queryTextBox").Text = "COUNTS";
                Find<Button>(f, "searchButton").PerformClick();
                found = Items(Find<ListBox>(f, "resultsListBox"));
                // Both searches run inside one answer because the form is closed only after act
                // returns; an empty query must clear the results rather than list every queue.
                Find<TextBox>(f, "queryTextBox").Text = "";
                Find<Button>(f, "searchButton").PerformClick();
                empty = Items(Find<ListBox>(f, "resultsListBox"));
            });
            Menu("File", "Search");
            Assert.AreEqual(new[] { @"\\127.0.0.2\Accounts-Laser" }, found);
            Assert.IsEmpty(empty);
            // The unreachable gone server is logged with code 00089 while the search still returns
            // the other servers' matches.
            StringAssert.Contains("Error searching print server: gone [CODE 00089]", Log());
        }

        [Test]
        public void ServerReportListsEachServerQueuesAndMarksAnUnreachableOne()
        {
            Settings2.Default.servers = "localhost,gone,";
            Open();
            string text = DialogText<ServerReport>("reportTextBox", () => Menu("File", "Reporting", "Server Reports"));
            // Report lines separate a queue's name, port and driver by four spaces.
            StringAssert.Contains("Laser1    Port: 127.0.0.1    Driver: Driver of Laser1", text);
            // The two Replace calls turn either line ending into \r\n: "a\nb" becomes "a\r\nb",
            // and "a\r\nb" becomes "a\r\r\nb" and then "a\r\nb", so the check holds whichever
            // ending the report uses.
            StringAssert.Contains("\\\\gone\r\n    Unable to query this print server.", text.Replace("\n", "\r\n").Replace("\r\r", "\r"));
        }

        [Test]
        public void ComputerReportListsTheConnectionsOfEachMachine()
        {
            SetConnections("127.0.0.2", @"\\localhost\Laser1");
            SetConnections("127.0.0.3", @"\\localhost\Plotter");
            Open();
            AddMachine("127.0.0.2");
            AddMachine("127.0.0.3");
            string text = DialogText<ComputerReport>("reportTextBox", () => Menu("File", "Reporting", "Computer Reports"));
            // Each machine is followed by its connections indented four spaces, and the group
            // entry must not appear in the report.
            StringAssert.Contains("127.0.0.2", text);
            StringAssert.Contains(@"    \\localhost\Laser1", text);
            StringAssert.Contains(@"    \\localhost\Plotter", text);
            StringAssert.DoesNotContain("ALL ITEMS GROUP", text);
        }

        private static string Version
        {
            // The assembly version of Main's own assembly, which both the About box and the update
            // check must display in labelVersion.
            get { return typeof(Main).Assembly.GetName().Version.ToString(); }
        }

        [Test]
        public void AboutShowsTheVersion()
        {
            Open();
            StringAssert.Contains(Version, DialogText<AboutBox>("labelVersion", () => Menu("Help", "About")));
        }

        [Test]
        public void TipsListTheLaunchSwitches()
        {
            Open();
            string text = DialogText<Tips>("tipsTextBox", () => Menu("Help", "Tips"));
            // Only the presence of each switch's text is checked, not its description.
            foreach (string option in new[] { "/mm:y", "/sc:y", "/wel:y", "/log:y", "/sof:y", "/ser:y", "/servini", "/remlog" })
            {
                StringAssert.Contains(option, text);
            }
        }

        [Test]
        public void CheckForUpdateShowsTheRunningVersion()
        {
            Open();
            StringAssert.Contains(Version, DialogText<Gretting>("labelVersion", () => Menu("Help", "Check For Update")));
        }

        [Test]
        public void WelcomeScreenShowsAtStartOnlyWhenFirstTimeIsOn()
        {
            bool shown = false;
            // The answer stays pending until a Gretting appears; with firstTime false from SetUp,
            // the first Open must show none.
            Answer<Gretting>(f => shown = true);
            Open();
            Assert.IsFalse(shown);
            // Disposing the first window before reopening keeps only one Main alive; Open then
            // replaces main, and the still-running answer catches the welcome screen of the second
            // start.
            main.Dispose();
            Settings1.Default.firstTime = true;
            Open();
            Assert.IsTrue(shown);
        }
    }
}
