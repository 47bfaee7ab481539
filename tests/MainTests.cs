/*
 * Covers Main on its own: the server list at start, the launch switches as seen by a separately
 * started process, adding and removing machines, resetting a machine's spooler, the search box and
 * Exit. Spooler states and connections are files under the PRINTNET directory from SetUp. The
 * launch test's child process inherits that variable along with the rest of the environment.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace PrintToolPro.Tests
{
    [TestFixture]
    public class MainTests : Harness
    {
        [Test]
        public void StartOffersBatchesAndTheSavedServers()
        {
            Settings2.Default.servers = "SRV1,SRV2,";
            Open();
            // Printer Batches comes first, then the saved servers in their stored order.
            Assert.AreEqual(new[] { "Printer Batches", "SRV1", "SRV2" }, Items(ServerBox));
        }

        [Test]
        public void LaunchSwitchesAreLoggedToTheRemoteLog()
        {
            string dir = Path.Combine(Path.GetTempPath(), "switches-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            string remote = Path.Combine(dir, "remote.log");
            string list = Path.Combine(dir, "servers.ini");
            File.WriteAllText(remote, "");
            File.WriteAllText(list, "localhost\nnosuchhost.invalid\n");
            // Runs the built assembly in a new mono process with /remlog pointing at remote,
            // /wel:n, and /servini pointing at a list of one reachable and one unresolvable name;
            // paths are quoted so temporary paths with spaces stay one argument each.
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Main).Assembly.Location + "\" /remlog \"" + remote + "\" /wel:n /servini \"" + list + "\"") { UseShellExecute = false });
            try
            {
                Stopwatch wait = Stopwatch.StartNew();
                // Polls every 200 ms, for up to 60 seconds, until the code 00087 line for the
                // unreachable server appears.
                while (!File.ReadAllText(remote).Contains("[CODE 00087]") && wait.Elapsed.TotalSeconds < 60) { Thread.Sleep(200); }
            }
            finally
            {
                // Killed in finally so the child never outlives the test, even if reading the log
                // throws; WaitForExit makes sure it has ended before the log is read again.
                program.Kill();
                program.WaitForExit();
            }
            string log = File.ReadAllText(remote);
            StringAssert.Contains("Remote Logging Enabled - " + remote, log);
            StringAssert.Contains("Check Update on Startup Disabled", log);
            StringAssert.Contains("Preload Servers INI - " + list, log);
            StringAssert.Contains("server (nosuchhost.invalid) offline or unresponsive [CODE 00087]", log);
        }

        [Test]
        public void AddListsANameAndSkipsAnEmptyOne()
        {
            Open();
            AddMachine("127.0.0.2");
            // An empty name is ignored rather than listed.
            AddMachine("");
            Assert.AreEqual(new[] { "** ALL ITEMS GROUP **", "127.0.0.2" }, Items(Machines));
        }

        [Test]
        public void AddKeepsTheSkipOfflineSwitchOfTheRun()
        {
            Settings1.Default.skipOff = false;
            Open();
            // The saved setting is false but this window's field is true, and the unresolvable
            // name must be left out, so Add follows the field set for the run rather than the
            // saved setting.
            main.skipOff = true;
            AddMachine("nosuchhost.invalid");
            Assert.AreEqual(new[] { "** ALL ITEMS GROUP **" }, Items(Machines));
        }

        [Test]
        public void AddLocalHostOnceUntilRemoved()
        {
            // The local host is expected under the value of the COMPUTERNAME environment variable.
            string host = Environment.GetEnvironmentVariable("COMPUTERNAME");
            Open();
            Click("button5");
            Assert.Contains(host, Items(Machines));
            // button5 is disabled while the local host is listed, and enabled again once button6
            // removes it.
            Assert.IsFalse(Get<Button>("button5").Enabled);
            Machines.SelectedItem = host;
            Click("button6");
            Assert.IsFalse(Items(Machines).Contains(host));
            Assert.IsTrue(Get<Button>("button5").Enabled);
        }

        [Test]
        public void ResetSpoolerRefusesTheGroupAndLeavesASlowOrStoppedSpoolerRunning()
        {
            // 127.0.0.2's spooler takes half a second to stop; 127.0.0.4's is already stopped.
            string spooler = Path.Combine(net, "127.0.0.2/services/Spooler");
            string stopped = Path.Combine(net, "127.0.0.4/services/Spooler");
            Directory.CreateDirectory(Path.GetDirectoryName(spooler));
            Directory.CreateDirectory(Path.GetDirectoryName(stopped));
            File.WriteAllText(spooler, "Running\n500\n");
            File.WriteAllText(stopped, "Stopped\n");
            // Dated an hour back so that the later check for a write within the last minute proves
            // the reset rewrote the file.
            File.SetLastWriteTime(spooler, DateTime.Now.AddHours(-1));
            Open();
            AddMachine("127.0.0.2");
            AddMachine("127.0.0.3");
            AddMachine("127.0.0.4");
            // Collected only from here on, so exactly one box is expected: the refusal with code
            // 00064 when the group is selected.
            var boxes = MessageBoxes();
            Machines.SelectedItem = "** ALL ITEMS GROUP **";
            Click("button8");
            Assert.AreEqual(1, boxes.Count);
            StringAssert.Contains("[CODE 00064]", boxes[0]);
            Machines.SelectedItem = "127.0.0.2";
            Click("button8");
            // The slow spooler must end up Running again.
            Assert.AreEqual("Running", File.ReadAllLines(spooler)[0]);
            Assert.Greater(File.GetLastWriteTime(spooler), DateTime.Now.AddMinutes(-1));
            Machines.SelectedItem = "127.0.0.4";
            Click("button8");
            // An already stopped spooler is started rather than left stopped.
            Assert.AreEqual("Running", File.ReadAllText(stopped).Trim());
            StringAssert.Contains("SPOOLER RESTART <ON> 127.0.0.2", Log());
            // No 00014 yet, since both machines handled so far have a Spooler file.
            StringAssert.DoesNotContain("[CODE 00014]", Log());
            // 127.0.0.3 has no Spooler.
            Machines.SelectedItem = "127.0.0.3";
            Click("button8");
            // The missing service file is what produces code 00014.
            StringAssert.Contains("[CODE 00014]", Log());
        }

        [Test]
        public void LeavingTheEmptySearchBoxSearchesNothing()
        {
            Open();
            // Focusing the search box and then another box makes it enter and leave; DoEvents
            // handles those focus messages before the checks.
            Get<TextBox>("searchTextBox").Focus();
            Get<TextBox>("textBox1").Focus();
            Application.DoEvents();
            // The placeholder text is put back, and no search is logged with code 00086.
            Assert.AreEqual("Search...", Get<TextBox>("searchTextBox").Text);
            StringAssert.DoesNotContain("[CODE 00086]", Log());
        }

        [Test]
        public void TypingTheStartOfAQueueSelectsIt()
        {
            Settings2.Default.servers = "localhost,";
            Open();
            ServerBox.SelectedItem = "localhost";
            // col matches the start of ColorJet in any case, so setting the text selects that
            // queue.
            Get<TextBox>("searchTextBox").Text = "col";
            Assert.AreEqual("ColorJet", Queues.SelectedItem);
        }

        [Test]
        public void ExitClosesTheWindow()
        {
            Open();
            Menu("File", "Exit");
            // Exit must dispose the window, not just hide it.
            Assert.IsTrue(main.IsDisposed);
        }
    }
}
