/*
 * Checks the printer jobs that Main runs against the machines and print servers of the temporary
 * PRINTNET directory. These cover listing a server's queues and a machine's connections, adding a
 * queue or a batch of queues, deleting one or all connections, and doing nothing when selections
 * are missing. Assertions look both at the Installed list and at the connections file that
 * Connections reads back, so each change is checked on screen and on disk. Machines are added
 * through AddMachine and selected by their list text; in these tests button4 adds, button2 deletes
 * the selected connection and button9 deletes all of a machine's connections.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace PrintToolPro.Tests
{
    /// <summary>
    /// The jobs that go through the print hosts: RUNDLL32 printui.dll and System.Printing.
    /// </summary>
    [TestFixture]
    public class HostTests : Harness
    {
        /// <summary>
        /// Saves localhost as the only server and selects it, which is expected to fill Queues with
        /// the three SetUp queues.
        /// </summary>
        private void OpenWithServer()
        {
            Settings2.Default.servers = "localhost,";
            Open();
            ServerBox.SelectedItem = "localhost";
        }

        [Test]
        public void SelectingAMachineListsItsConnections()
        {
            SetConnections("127.0.0.2", @"\\localhost\Laser1", @"\\localhost\Plotter");
            Open();
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            // The Installed list keeps the order of the lines in the connections file.
            Assert.AreEqual(new[] { @"\\localhost\Laser1", @"\\localhost\Plotter" }, Items(Installed));
        }

        [Test]
        public void ChoosingAPrintServerListsItsQueues()
        {
            OpenWithServer();
            // AreEquivalent ignores order, so the test does not depend on the order in which
            // queues are listed.
            CollectionAssert.AreEquivalent(new[] { "ColorJet", "Laser1", "Plotter" }, Items(Queues));
        }

        [Test]
        public void ManualModeQueriesTheTypedServer()
        {
            Settings1.Default.manualMode = true;
            Open();
            // Manual mode shows a text box in place of the server box; the typed name is queried
            // when the button is clicked.
            Get<TextBox>("manualModeTextBox").Text = "localhost";
            Click("manualModeQueryButton");
            CollectionAssert.AreEquivalent(new[] { "ColorJet", "Laser1", "Plotter" }, Items(Queues));
        }

        [Test]
        public void AddSelectedPrinterToTheSelectedMachine()
        {
            OpenWithServer();
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            Queues.SelectedItem = "ColorJet";
            Click("button4");
            Assert.AreEqual(new[] { @"\\localhost\ColorJet" }, Items(Installed));
            // An added queue is stored as \\server\queue, both in the list and in the machine's
            // connections file.
            Assert.AreEqual(new[] { @"\\localhost\ColorJet" }, Connections("127.0.0.2"));
        }

        [Test]
        public void AddSelectedPrinterToEveryMachineOfTheGroup()
        {
            OpenWithServer();
            AddMachine("127.0.0.2");
            AddMachine("127.0.0.3");
            // Selecting the group entry makes button4 add the queue to each listed machine.
            Machines.SelectedItem = "** ALL ITEMS GROUP **";
            Queues.SelectedItem = "Laser1";
            Click("button4");
            Assert.AreEqual(new[] { @"\\localhost\Laser1" }, Connections("127.0.0.2"));
            Assert.AreEqual(new[] { @"\\localhost\Laser1" }, Connections("127.0.0.3"));
        }

        [Test]
        public void AddABatchToTheSelectedMachineSkipsAQueueTheServerLacks()
        {
            // office holds three paths, one of them a queue that localhost does not have; other
            // holds a single path.
            Settings2.Default.batchJobs = @"office:\\localhost\Laser1,\\localhost\Missing,\\localhost\Plotter;other:\\localhost\ColorJet";
            Open();
            ServerBox.SelectedItem = "Printer Batches";
            Assert.AreEqual(new[] { "office", "other" }, Items(Queues));
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            Queues.SelectedItem = "office";
            Click("button4");
            // Missing is skipped, and the remaining two are installed in batch order.
            Assert.AreEqual(new[] { @"\\localhost\Laser1", @"\\localhost\Plotter" }, Items(Installed));
        }

        [Test]
        public void DeleteSelectedPrinter()
        {
            SetConnections("127.0.0.2", @"\\localhost\Laser1", @"\\localhost\Plotter");
            Open();
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            Installed.SelectedItem = @"\\localhost\Laser1";
            Click("button2");
            Assert.AreEqual(new[] { @"\\localhost\Plotter" }, Items(Installed));
            // Only the selected connection is removed; the file keeps the others.
            Assert.AreEqual(new[] { @"\\localhost\Plotter" }, Connections("127.0.0.2"));
        }

        [Test]
        public void DeleteAllPrintersOfTheSelectedMachine()
        {
            SetConnections("127.0.0.2", @"\\localhost\Laser1", @"\\localhost\Plotter");
            Open();
            AddMachine("127.0.0.2");
            Machines.SelectedItem = "127.0.0.2";
            Click("button9");
            Assert.IsEmpty(Items(Installed));
            // Connections returns an empty array whether the file was emptied or removed.
            Assert.IsEmpty(Connections("127.0.0.2"));
        }

        [Test]
        public void ButtonsWithNothingSelectedChangeNoConnection()
        {
            SetConnections("127.0.0.2", @"\\localhost\Laser1");
            Settings2.Default.batchJobs = @"office:\\localhost\Plotter";
            OpenWithServer();
            AddMachine("127.0.0.2");
            // No machine selected.
            foreach (string button in new[] { "button2", "button4", "button8", "button9" }) { Click(button); }
            // A machine with no printer selected.
            Machines.SelectedItem = "127.0.0.2";
            // With a machine selected but no installed printer, delete must change nothing.
            Click("button2");
            // A machine or the group, with no queue or batch selected.
            foreach (string machine in new[] { "127.0.0.2", "** ALL ITEMS GROUP **" })
            {
                Machines.SelectedItem = machine;
                foreach (string server in new[] { "localhost", "Printer Batches" })
                {
                    // Each pairing of a machine or the group with localhost or Printer Batches is
                    // tried with nothing chosen in Queues.
                    ServerBox.SelectedItem = server;
                    Click("button4");
                }
            }
            // Printer Batches once the last batch is removed: a machine or the group.
            Answer<BatchManager>(f =>
            {
                Find<ListBox>(f, "batchListBox").SelectedItem = "office";
                Find<Button>(f, "deleteButton").PerformClick();
                Find<Button>(f, "saveButton").PerformClick();
            });
            Menu("File", "Print Batch Mgr");
            // Selecting localhost first makes Printer Batches a real change of selection; a
            // ComboBox raises no change event when the item set is already selected.
            ServerBox.SelectedItem = "localhost";
            ServerBox.SelectedItem = "Printer Batches";
            foreach (string machine in new[] { "127.0.0.2", "** ALL ITEMS GROUP **" })
            {
                Machines.SelectedItem = machine;
                Click("button4");
            }
            // After all these clicks the single original connection remains, and no ADD PRINTER
            // entry was ever logged.
            Assert.AreEqual(new[] { @"\\localhost\Laser1" }, Connections("127.0.0.2"));
            StringAssert.DoesNotContain("ADD PRINTER", Log());
        }
    }
}
