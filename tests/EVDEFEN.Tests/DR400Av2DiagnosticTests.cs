/*
 * Tests that drive the main form's diagnostic, ping, BER, scan, statistic, error and monitoring
 * menu handlers through reflection and check what their windows show. Project reads the local
 * modem and then each remote in turn, leaving the last remote as RMC.Active. Run clicks one
 * handler while a ModalAnswerer passes every modal window to a callback. A callback that returns
 * None keeps its window open, so it can act on the window across later timer ticks. RMC is static
 * and shared by all tests, so each test sets RMC.Active before a Run to pick which modem the
 * handler works on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVDEFEN.PrivaVio;
using EVDEFEN.PrivaVio.Monitoring;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using Xunit;
using static EVDEFEN.Tests.Drive;
using RMC = EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC;
using static EVDEFEN.Tests.MainFormTests;

namespace EVDEFEN.Tests
{
    // DR400Av2 diagnostics, network diagnostic, monitoring and errors through the main
    // form's menu handlers against the stand-in: local DR400Av2 address 1 (serial ttyUSB0, TCP service port),
    // remote DR400Av2 units 2 and 3, remote DR400Av1 unit 4.
    public class DR400Av2DiagnosticTests
    {
        /// <summary>
        /// The device directory comes from MODEM_DEV_DIR, or /dev when it is unset, so this path
        /// follows where the simulated modems put their device links.
        /// </summary>
        private static readonly string Serial = Dev + "/ttyUSB0";
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Waits by pumping the message loop every 20 ms, so WinForms timers and UI updates keep
        /// running. It returns done() once more after the deadline, so a condition that turns true
        /// exactly at the end still counts.
        /// </summary>
        private static bool Until(Func<bool> done, int seconds = 20)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
            return done();
        }

        // A project read from the stand-in: the local modem connected, then each remote read; the last one is active.
        private static RadioModems Project(string service, params ushort[] remotes)
        {
            // An empty argument array starts the main form with no command-line arguments.
            var form = new RadioModems(new string[0]);
            // File New empties the static container first, so modems placed by an earlier test are
            // not carried into this project.
            Click(form, "newToolStripMenuItem");
            UseService(service);
            // Address 1 is always read first because it becomes RMC.Connected, which the remote
            // reads that follow need.
            foreach (ushort id in new ushort[] { 1 }.Concat(remotes))
            {
                // Address 4 is placed as a DR400Av1 and every other address as a DR400Av2.
                var c = Place(form, id == 4 ? (IRadioModem)new DR400Av1() : new DR400Av2(), id);
                // The read handler works on RMC.Active, so Active is pointed at each new control
                // before its read.
                RMC.Active = c;
                if (id == 1) RMC.Connected = c;
                // The default answer cancels any window the read opens.
                using (new ModalAnswerer())
                    Click(form, "readToolStripMenuItem");
                // A completed read is shown by the read ID matching the placed address and by the
                // structure version no longer being None.
                Assert.Equal(id, RMC.Active.RadioModem.RM_ID);
                Assert.NotEqual(EServiceDataStructureVersion.None, RMC.Active.RadioModem.RM_ServiceDataStructureVersion);
            }
            // The last control read is left as RMC.Active, so a Run without a reassignment acts on
            // the last remote.
            return form;
        }

        // Runs a menu handler; every modal window it opens goes to answer (None keeps it open for the next tick).
        private static List<string> Run(RadioModems form, string item, Func<Form, DialogResult> answer = null)
        {
            // Disposing the answerer stops its timer, so windows opened after this Run are not
            // answered by it.
            using (var m = new ModalAnswerer())
            {
                // After 30 seconds every answer becomes Cancel, so a callback that waits with None
                // for something that never comes still closes its window and lets the test fail on
                // its asserts.
                DateTime end = DateTime.Now.AddSeconds(30);
                if (answer != null) m.Answer = f => DateTime.Now > end ? DialogResult.Cancel : answer(f);
                // The handler runs synchronously. Its modal windows run their own message loops,
                // where the answerer's ticks close them, so all of them have closed and been
                // recorded by the time Seen is returned.
                Click(form, item);
                return m.Seen;
            }
        }

        /// <summary>
        /// Collects controls of type T at any depth: first the direct children of c, then,
        /// recursively, those of each child.
        /// </summary>
        private static IEnumerable<T> All<T>(Control c) where T : Control =>
            c.Controls.OfType<T>().Concat(c.Controls.Cast<Control>().SelectMany(All<T>));

        /// <summary>
        /// Each row is the item's subitem texts in column order, with the item's own text as
        /// element 0.
        /// </summary>
        private static string[][] Rows(ListView list) =>
            list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();

        // The text that follows a caption in a recorded window ("caption|value").
        private static string After(IEnumerable<string> seen, string caption)
        {
            // Finds the first recorded window whose text contains the caption between separators,
            // then returns the part after it. For example, "…|PLL|Locked|…" gives "Locked". First
            // throws if no window contains the caption.
            string[] parts = seen.First(s => s.Contains("|" + caption + "|")).Split('|');
            return parts[Array.IndexOf(parts, caption) + 1];
        }

        /// <summary>
        /// The invariant culture makes "12.0" parse the same way on machines whose locale uses a
        /// decimal comma.
        /// </summary>
        private static double Number(string text) => double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);

        [Fact]
        public void DiagnosticShowsTheLocalAndRemoteReadingsInTheViewOfTheStructureVersion()
        {
            var types = new List<string>();
            // Records the type of each window opened and closes it, so the test can tell which
            // diagnostic view each modem got.
            Func<Form, DialogResult> record = f => { types.Add(f.GetType().Name); return DialogResult.Cancel; };
            using (var form = Project(Serial, 2, 4))
            {
                // RMC.Connected holds the local modem (address 1), so the first diagnostic reads
                // the local unit.
                RMC.Active = RMC.Connected;
                List<string> local = Run(form, "diagnosticRadioModemToolStripMenuItem", record);
                Assert.Equal("Locked", After(local, "PLL"));
                Assert.InRange(Number(After(local, "Receiver voltage [V]")), 11.5, 12.5);
                RMC.Active = RMC.GetRadioModemControl(2);
                Assert.InRange(Number(After(Run(form, "diagnosticRadioModemToolStripMenuItem", record), "Temperature [°C]")), 25, 35);
                RMC.Active = RMC.GetRadioModemControl(4);
                List<string> v1 = Run(form, "diagnosticRadioModemToolStripMenuItem", record);
                Assert.InRange(Number(After(v1, "Transmitter supply voltage (TxUcc)")), 11.5, 12.5);
                // The view follows the modem type: the DR400Av2 view for local unit 1 and remote
                // 2, and the DR400Av1 view for unit 4.
                Assert.Equal(new[] { "DR400Av2_DiagnosticView", "DR400Av2_DiagnosticView", "DR400Av1_DiagnosticView" }, types);
            }
        }

        [Fact]
        public void DiagnosticLiteReadsTheLocalModemAndAVersion3RemoteOverEthernet()
        {
            // Remote 3 is read last, so the first Run goes to it while RMC.Active still points at
            // it.
            using (var form = Project("ETH", 3))
            {
                List<string> remote = Run(form, "diagnosticLiteToolStripMenuItem");
                RMC.Active = RMC.Connected;
                List<string> local = Run(form, "diagnosticLiteToolStripMenuItem");
                foreach (List<string> seen in new[] { remote, local })
                {
                    // Each lite diagnostic must open exactly one window, and its caption must be
                    // "Diagnostic".
                    Assert.StartsWith("Diagnostic|", Assert.Single(seen));
                    Assert.InRange(Number(After(seen, "Output power [W]")), 0.9, 1.1);
                }
            }
        }

        [Fact]
        public void NetworkDiagnosticPingsAndDiagnosesEveryModemOfTheProject()
        {
            string[][] rows = null;
            using (var form = Project(Serial, 2, 3, 4))
                Run(form, "diagnosticNetworkToolStripMenuItem", f =>
                {
                    // Calls the window's start button handler directly, then reads the list once
                    // that handler returns.
                    f.GetType().GetMethod("toolStripDropDownButton1_Click", Private).Invoke(f, new object[] { null, EventArgs.Empty });
                    rows = Rows(Field<ListView>(f, "listView1"));
                    return DialogResult.OK;
                });
            // The local unit 1 has no row; each remote of the project gets one row with its
            // result.
            Assert.Equal(new[] { "000 002   DR400Av2 unit 2|OK", "000 003   DR400Av2 unit 3|OK", "000 004   DR400Av1 unit 4|OK" },
                rows.Select(r => string.Join("|", r)));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void PingRepeatsTheCyclicPingAndListsEachAnswerUntilStopped(bool ethernet)
        {
            object ping = null;
            string[][] rows = null;
            string counters = null;
            using (var form = Project(ethernet ? "ETH" : Serial, 2))
                Run(form, "pingToolStripMenuItem", f =>
                {
                    var start = Field<Button>(f, "buttonStart");
                    if (ping == null)
                    {
                        start.PerformClick();
                        // The window keeps a separate ping object per interface, so the field read
                        // depends on the interface the project uses.
                        ping = Field<object>(f, ethernet ? "ethernetPing" : "serialPing");
                        return ping == null ? DialogResult.Cancel : DialogResult.None;
                    }
                    // Returning None keeps the window open until at least three answers are
                    // listed.
                    if (Field<ListView>(f, "listViewPing").Items.Count < 3) return DialogResult.None;
                    start.PerformClick();
                    rows = Rows(Field<ListView>(f, "listViewPing"));
                    counters = Field<Label>(f, "labelCounters").Text;
                    return DialogResult.Cancel;
                });
            Assert.NotNull(ping);
            // The ping thread must be finished or a background thread, so it cannot keep the test
            // process alive.
            var thread = Field<Thread>(ping, "threadPing");
            Assert.True(!thread.IsAlive || thread.IsBackground);
            Assert.True(Until(() => !thread.IsAlive), "the ping thread ends after Stop");
            Thread.Sleep(1200);   // the serial line's silence ends the modem's ping mode
            // The counters must match the rows that were listed. For example, 3 rows give "Sent 3,
            // answered 3, lost 0".
            Assert.StartsWith(string.Format("Sent {0}, answered {0}, lost 0", rows.Length), counters);
            foreach (string[] row in rows)
            {
                // The third column is the route from remote 002 to the local 001, and the fourth
                // column is a round trip time between 60 and 200.
                Assert.Matches(@"^000 002 \(\d+ \d+\) > 000 001 \(\d+ \d+\)$", row[2]);
                Assert.InRange(int.Parse(row[3]), 60, 200);
            }
        }

        [Fact]
        public void PingAndBerAreRefusedLocallyAndScanRemotely()
        {
            using (var form = Project(Serial, 2))
            {
                // RMC.Active is still remote 2, so the scan is refused. The ping and BER that
                // follow are then run against the local modem.
                List<string> scan = Run(form, "scanToolStripMenuItem");
                RMC.Active = RMC.Connected;
                List<string> local = Run(form, "pingToolStripMenuItem").Concat(Run(form, "berToolStripMenuItem")).ToList();
                Assert.Contains("only with the connected (local) radio modem", Assert.Single(scan));
                // The count is 2: one refusal from the ping handler and one from the BER handler.
                Assert.Equal(2, local.Count(s => s.Contains("only with a remote radio modem")));
            }
        }

        [Fact]
        public void BerShowsBothDirectionsOfTheRemoteLink()
        {
            string[][] rows = null;
            // The BER window has exactly one ListView. Single throws if it has none or several.
            using (var form = Project("ETH", 2))
                Run(form, "berToolStripMenuItem", f => { rows = Rows(All<ListView>(f).Single()); return DialogResult.Cancel; });
            // Row 0 reports a successful test in both directions, and row 2 holds the
            // signal-to-noise value.
            Assert.Equal(new[] { "Successful", "Yes", "Yes" }, rows[0]);
            Assert.Equal("S/N", rows[2][0]);
            Assert.InRange(int.Parse(rows[2][1]), 20, 40);
        }

        [Fact]
        public void ScanSweepsTheMegahertzOfTheModemFrequencyUntilStopped()
        {
            BackgroundWorker worker = null;
            string[][] rows = null;
            Color marked = Color.Empty;
            // With no remotes, RMC.Active is the local modem, which the scan accepts.
            using (var form = Project(Serial))
                Run(form, "scanToolStripMenuItem", f =>
                {
                    ListView list = Field<ListView>(f, "listViewScan");
                    // The first tick takes the worker and starts it. A later tick, while the
                    // worker runs and rows exist, takes the rows once and presses Start again to
                    // stop.
                    if (worker == null)
                    {
                        worker = Field<BackgroundWorker>(f, "worker");
                        Field<Button>(f, "buttonStart").PerformClick();
                    }
                    else if (worker.IsBusy && list.Items.Count > 0 && rows == null)
                    {
                        rows = Rows(list);
                        marked = list.Items[0].BackColor;
                        Field<Button>(f, "buttonStart").PerformClick();
                    }
                    // The window stays open until the worker has stopped and the rows have been
                    // taken, so the test never reads a list that is still changing.
                    return worker.IsBusy || rows == null ? DialogResult.None : DialogResult.Cancel;
                });
            Assert.False(worker.IsBusy);
            // The steps are 25 kHz, so 40 rows cover one megahertz, from 435.0000 to 435.9750.
            Assert.Equal(new[] { "435.0000", "435.0250" }, rows.Take(2).Select(r => r[0]));
            Assert.Equal(40, rows.Length);
            // The first row is the one highlighted while the scan runs.
            Assert.Equal(Color.LightGreen, marked);
            // Row 17 is 435.4250 (17 × 0.025 above 435.0000). Its level must be above that of row
            // 16.
            Assert.True(int.Parse(rows[17][1]) > int.Parse(rows[16][1]), "the stand-in's carrier stands out");
        }

        [Fact]
        public void StatisticShowsTheFourPeriodsOfTheLocalAndARemoteModem()
        {
            var read = new List<string[][]>();
            Func<Form, DialogResult> grab = f => { read.Add(Rows(All<ListView>(f).Single())); return DialogResult.Cancel; };
            using (var form = Project("ETH", 2))
            {
                Run(form, "statisticToolStripMenuItem", grab);
                RMC.Active = RMC.Connected;
                Run(form, "statisticToolStripMenuItem", grab);
            }
            // The link address names the other end of the link: the reading from remote 2 shows
            // 000 001, and the reading from the local modem shows 000 002.
            Assert.Equal(new[] { "000 001", "000 002" }, read.Select(rows => rows.Single(r => r[0] == "Link: address")[1]));
            foreach (string[][] rows in read)
            {
                // The first row is the header with four periods of 24 hours each.
                Assert.Equal(new[] { "Period length [h]", "24", "24", "24", "24" }, rows[0]);
                Assert.True(long.Parse(rows.Single(r => r[0] == "Air: received messages")[1]) > 0);
            }
        }

        [Fact]
        public void StatisticOfListenedModemsByModemAndByPeriod()
        {
            string[] modems = null;
            string[][] modem = null, periode = null;
            using (var form = Project(Serial, 2))
            {
                // The list fills after the window opens, so None keeps the window open until rows
                // have arrived.
                Run(form, "modemToolStripMenuItem", f =>
                {
                    modems = Field<ListBox>(f, "listBoxAddress").Items.Cast<string>().ToArray();
                    modem = Rows(Field<ListView>(f, "listViewStatistic"));
                    return modem.Length == 0 ? DialogResult.None : DialogResult.Cancel;
                });
                RMC.Active = RMC.Connected;
                Run(form, "periodeToolStripMenuItem", f =>
                {
                    periode = Rows(Field<ListView>(f, "listViewModems"));
                    return periode.Length == 0 ? DialogResult.None : DialogResult.Cancel;
                });
            }
            // Remote 2 lists the modems it has heard: units 001 and 003.
            Assert.Equal(new[] { "000 001", "000 003" }, modems);
            // Row 2 gives, for each of the four periods, the address of the listened modem.
            Assert.Equal(new[] { "Address", "000 001", "000 001", "000 001", "000 001" }, modem[2]);
            Assert.True(int.Parse(modem[3][1]) > 0);
            // The period statistic of the local modem lists units 002 and 003, each with a value
            // between 20 and 40 in column 2.
            Assert.Equal(new[] { "000 002", "000 003" }, periode.Select(r => r[0]));
            Assert.All(periode, r => Assert.InRange(Number(r[2]), 20, 40));
        }

        [Fact]
        public void ErrorsListTheModemsLoggedErrors()
        {
            string[][] rows = null;
            // Remote 3 is the last modem read, so the error list is read from it.
            using (var form = Project(Serial, 3))
                Run(form, "errorsToolStripMenuItem", f =>
                {
                    rows = Rows(All<ListView>(f).Single());
                    return rows.Length == 0 ? DialogResult.None : DialogResult.Cancel;
                });
            // The first logged error shows its code in decimal and hex, and a time as hh:mm:ss.
            Assert.Equal("1 (0x01)", rows[0][2]);
            Assert.Matches(@"^\d\d:\d\d:\d\d$", rows[0][1]);
        }

        [Fact]
        public void MonitoringRecordsTheLiveEventsUntilStoppedAndOpensTheRecord()
        {
            // Reads the private static thread each time it is called, so each call gets the thread
            // of the latest start.
            Thread Thread() => (Thread)typeof(MonitoringThread).GetField("thread", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // One second back covers file timestamps taken at the moment the test starts, so the
            // LastWriteTime filter still finds the record.
            DateTime started = DateTime.Now.AddSeconds(-1);
            using (var form = Project("ETH"))
            {
                var ethernet = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Ethernet;
                ethernet.IpAddress = 0x0100007F;
                ethernet.ServicePort = ServicePort;
                Click(form, "startToolStripMenuItem");
                // The window opened last is the one this start created.
                MonitoringWindow live = Application.OpenForms.OfType<MonitoringWindow>().Last();
                Assert.True(Until(() => Field<ListView>(live, "listView1").Items.Count >= 4));
                Click(form, "stopToolStripMenuItem");
                // Stop must end the monitoring thread within 5 seconds.
                Assert.True(Until(() => !Thread().IsAlive, 5));
                string[][] shown = Rows(Field<ListView>(live, "listView1"));
                live.Close();

                // Takes the newest record file written since the test started.
                string file = new DirectoryInfo(Application.StartupPath).GetFiles("Monitoring_*.kbm")
                    .Where(x => x.LastWriteTime >= started).OrderBy(x => x.LastWriteTime).Last().FullName;
                byte[] record = File.ReadAllBytes(file);
                var kinds = new List<byte>();
                // Each record starts with a length byte and is followed by that many bytes; the
                // kind is the first byte after the length. For example, the 15-byte record written
                // below has length 14 and kind 10, and the next record would start at 0 + 1 + 14 =
                // 15.
                for (int i = 0; i < record.Length; i += 1 + record[i]) kinds.Add(record[i + 1]);
                // The live window shows one row for each recorded event.
                Assert.Equal(shown.Length, kinds.Count);
                Assert.Equal(new byte[] { 18, 1 }, kinds.Take(2));
                Assert.Equal(19, kinds.Last());
                Assert.Equal(new[] { "00", "Monitoring start" }, shown[0].Skip(1));
                Assert.Equal(new[] { "01", "Received message via RS232", "16 Bytes" }, shown[1].Skip(1));

                string[][] opened = null;
                // Opening the file in a new window must show the same rows that were shown live.
                using (var m = new ModalAnswerer { Answer = f => { opened = Rows(Field<ListView>(f, "listView1")); return DialogResult.Cancel; } })
                    new MonitoringWindow(file).ShowDialog();
                Assert.Equal(shown.Select(r => string.Join("|", r)), opened.Select(r => string.Join("|", r)));
                // A sent RF event with both addresses (10): from 2, to 3, data, direct, 40 bytes.
                File.WriteAllBytes(file, new byte[] { 14, 10, 12, 0, 0, 0, 0, 0, 2, 0, 3, 1, 1, 0, 40 });
                using (var m = new ModalAnswerer { Answer = f => { opened = Rows(Field<ListView>(f, "listView1")); return DialogResult.Cancel; } })
                    new MonitoringWindow(file).ShowDialog();
                // A single record gives a single row, and the byte count comes from its last byte.
                Assert.EndsWith("40 Bytes", opened.Single().Last());
                File.Delete(file);

                // Closing the program ends a running monitoring.
                Click(form, "startToolStripMenuItem");
                // Keeps this run's thread, so the wait below is for this run and not for a later
                // start.
                Thread running = Thread();
                Assert.True(Until(() => Field<ListView>(Application.OpenForms.OfType<MonitoringWindow>().Last(), "listView1").Items.Count >= 1));
                // The form is shown so that Close acts on it as on a running program window.
                form.Show();
                form.Close();
                Assert.True(Until(() => !running.IsAlive, 5));
                // Closes the monitoring windows left open, so later tests do not find them in
                // OpenForms.
                foreach (MonitoringWindow w in Application.OpenForms.OfType<MonitoringWindow>().ToList()) w.Close();
            }
            // Deletes every record file this test wrote, including the one from the run ended by
            // closing the form.
            foreach (FileInfo x in new DirectoryInfo(Application.StartupPath).GetFiles("Monitoring_*.kbm").Where(x => x.LastWriteTime >= started)) x.Delete();
        }
    }
}
