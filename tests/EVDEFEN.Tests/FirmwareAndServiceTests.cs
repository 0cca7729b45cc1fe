/*
 * Drives the program's firmware, first-firmware, loader and clone uploads and its Service menu
 * tools through their real views and menu handlers. Private controls and handlers are reached by
 * reflection through Member, F and Call, and Until pumps the Windows message loop while a
 * background transfer runs. Each test first rebuilds the project with Modems, which sets the
 * service interface and the container's Connected and Active modems that the views read. Tests
 * that overwrite a modem's tables capture its state with Keep beforehand and replay it in a
 * finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVDEFEN.PrivaVio;
using EVDEFEN.PrivaVio.DR400A_v1.View;
using EVDEFEN.PrivaVio.DR400A_v2.EvdefenService;
using EVDEFEN.PrivaVio.DR400A_v2.View;
using EVDEFEN.PrivaVio.Help;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using EVDEFEN.Tools;
using Xunit;
using static EVDEFEN.Tests.Drive;

namespace EVDEFEN.Tests
{
    /// <summary>Firmware, first firmware, loader and clone uploads and the Service menu tools, through the
    /// program's views and handlers against the stand-in as .ci/run starts it; App.config points the program's fixed
    /// endpoints (firmware 10000, Tester units) at it.</summary>
    public class FirmwareAndServiceTests
    {
        /// <summary>
        /// Serial device paths built on Drive's Dev; Av2Port also serves as a service name for
        /// Modems, UseService and Svc, next to "ETH".
        /// </summary>
        private static readonly string Av2Port = Dev + "/ttyUSB0", Av1Port = Dev + "/ttyUSB1";
        /// <summary>
        /// Instance flags, public and non-public, so that designer fields and private event
        /// handlers can be found by name.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Looks for a field first, then a method, and climbs base types until one matches. A name
        /// found nowhere in the hierarchy ends with BaseType null, and the next GetField call
        /// throws NullReferenceException instead of returning null.
        /// </summary>
        private static MemberInfo Member(Type t, string name) => (MemberInfo)t.GetField(name, All) ?? t.GetMethod(name, All) ?? Member(t.BaseType, name);
        /// <summary>
        /// Reads a field by name and casts it; a name that resolves to a method fails the FieldInfo
        /// cast.
        /// </summary>
        private static T F<T>(object o, string name) => (T)((FieldInfo)Member(o.GetType(), name)).GetValue(o);
        /// <summary>
        /// With no arguments, the method is invoked as an event handler with (null,
        /// EventArgs.Empty). With arguments, they are passed unchanged, as for CreateLoader(file)
        /// or a MouseClick handler with its own MouseEventArgs.
        /// </summary>
        private static object Call(object o, string name, params object[] a) =>
            ((MethodInfo)Member(o.GetType(), name)).Invoke(o, a.Length == 0 ? new object[] { null, EventArgs.Empty } : a);

        /// <summary>
        /// Polls every 20 ms and runs Application.DoEvents between checks, so that UI-thread work
        /// queued by the views can proceed. The result is one more call to done() after the loop,
        /// so a condition that turns true at the deadline still counts; Until(() =&gt; false, 2) is
        /// used below as a plain two-second pump.
        /// </summary>
        private static bool Until(Func<bool> done, int seconds = 40)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
            return done();
        }

        /// <summary>A small upload file: [kind][area][version u16]"KTIr" and a payload of three blocks (512, 512, 276); a
        /// tagged payload starts with that header too, which the stand-in takes as the installed image's version.</summary>
        private static string File(byte kind, int version, bool tagged = false)
        {
            // The name holds kind, version and the tag flag, so File(0x5A, 216, true) writes
            // evdefen-5A216True.bin, and a repeated call with the same arguments overwrites that
            // same file.
            string path = Path.Combine(Path.GetTempPath(), "evdefen-" + kind.ToString("X2") + version + tagged + ".bin");
            // The version is stored high byte first: 216 gives 0x00, 0xD8. The tests treat 216 as
            // firmware 2.1.6 and 215 as 2.1.5. The area byte is always 1.
            byte[] header = { kind, 1, (byte)(version >> 8), (byte)version, (byte)'K', (byte)'T', (byte)'I', (byte)'r' };
            // Payload bytes are i * 7 truncated to a byte, 1300 in all (512 + 512 + 276). An
            // untagged file is 8 + 1300 = 1308 bytes, and a tagged one repeats the header for
            // 1316.
            System.IO.File.WriteAllBytes(path, header.Concat(tagged ? header : new byte[0]).Concat(Enumerable.Range(0, 1300).Select(i => (byte)(i * 7))).ToArray());
            return path;
        }

        /// <summary>The firmware version in the Info of the active modem, read as the program reads it.</summary>
        private static string FirmwareVersion()
        {
            // The cast throws if the active modem is not a DR400Av2; Modems only builds DR400Av2
            // modems.
            var modem = (DR400Av2)RadioModemContainer.RMC.Active.RadioModem;
            // Ethernet is chosen when Services' static ServiceName field equals "ETH". The modem
            // counts as local when it has RM_ID 1, the id Modems gives the connected modem.
            bool eth = (string)Services.GetField("ServiceName").GetValue(null) == "ETH", local = modem.RM_ID == 1;
            // Chooses one of four service classes, local or remote and Ethernet or serial. The
            // remote ones are given the active modem's RemoteInfo bytes so that the read reaches
            // that unit.
            byte[] remote = modem.RemoteInfo(), info = local
                ? (eth ? new DR400Av2.Service.EthernetLocal(0x0100007F, ServicePort).ReadInfo() : new DR400Av2.Service.SerialLocal(Av2Port).ReadInfo())
                : (eth ? new DR400Av2.Service.EthernetRemote(0x0100007F, ServicePort, 1, remote, EServiceDataStructureVersion.None).ReadInfo()
                       : new DR400Av2.Service.SerialRemote(Av2Port, 1, remote, EServiceDataStructureVersion.None).ReadInfo());
            // The raw Info bytes are parsed by GetInfo exactly as the program parses them, so the
            // version string matches what the program would display.
            return new DR400Av2.SParameters.GetInfo(info).FirmwareVersionString;
        }

        /// <summary>Service interface and project: the local DR400Av2 connected; active = unit (1: the local one itself).</summary>
        private static void Modems(string service, ushort active = 1)
        {
            // Sets the service interface through Drive's UseService, with a device path or "ETH".
            UseService(service);
            // The container is created once; the new object is not kept, and the following lines
            // reach it only through RMC.
            if (RadioModemContainer.RMC.Controls == null)
                new RadioModemContainer();
            // Both references are dropped before the controls are cleared, so neither keeps
            // pointing at a removed control.
            RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Connected = null;
            RadioModemContainer.RMC.Controls.Clear();
            // Distinct collapses the list to one modem when active is 1. When active is 2, the
            // project holds ids 1 and 2.
            foreach (ushort id in new ushort[] { 1, active }.Distinct())
                RadioModemContainer.RMC.Controls.Add(new RadioModemControl(new DR400Av2 { RM_ID = id }));
            // The connected modem is always the first control, the local one with id 1.
            RadioModemContainer.RMC.Connected = RadioModemContainer.RMC.Controls[0];
            // Active is control 0 when active is 1, so the view talks to the local modem;
            // otherwise it is the second control, a remote unit.
            RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Controls[active == 1 ? 0 : 1];
        }

        /// <summary>Chooses the file as Browse does (or the clone address), starts, and waits for the view's end state.</summary>
        private static string Upload(DR400Av2_UploadView view, string file, bool restart = false, ushort cloneTo = 0)
        {
            // Show creates the handle and raises Load before any handler is called by reflection.
            view.Show();
            // A null file selects clone mode, which takes a target address instead of a loader.
            if (file == null)
            {
                F<RadioButton>(view, "radioClone").Checked = true;
                F<AddressBox>(view, "addressBoxClone").Address = cloneTo;
            }
            else
                ((FieldInfo)Member(view.GetType(), "loader")).SetValue(view, Call(view, "CreateLoader", file));
            F<CheckBox>(view, "checkBoxRestart").Checked = restart;
            Label state = F<Label>(view, "labelState");
            Call(view, "buttonStart_Click");
            // Waits up to 60 s for a final label. The result of Until is ignored: on timeout the
            // current label text is returned, and the caller's Assert.Equal shows it.
            Until(() => state.Text == "Finished." || state.Text.Contains("fail") || state.Text.Contains("not accept"), 60);
            return state.Text;
        }

        [Fact]
        public void FirmwareUploadsLocallyOverSerialAndEthernetAndRemotelyOverBoth()
        {
            // Each modem gets 2.1.6, then 2.1.5 back (the stand-in's own version): Info shows the installed one.
            string file = File(0x5A, 216, true), back = File(0x5A, 215, true);
            // Every modal dialog is answered OK, and the answers object collects the shown texts
            // in Seen for the count at the end.
            using (var answers = new ModalAnswerer { Answer = f => DialogResult.OK })
            {
                // Local modem over serial first, uploading 2.1.6 with restart.
                Modems(Av2Port);
                using (var view = new DR400Av2_FirmwareView())
                    Assert.Equal("Finished.", Upload(view, file, restart: true));
                // Reads Info afresh through the service classes, so the version comes from the
                // modem and not from any cached view state.
                Assert.Equal("2.1.6", FirmwareVersion());
                // Over Ethernet, file 2.1.5 is uploaded back to the same local modem.
                Modems("ETH");
                using (var view = new DR400Av2_FirmwareView())
                {
                    Assert.Equal(IPAddress.Loopback, DR400Av2.Service.FirmwareIpPoint.Address);   // App.config, not 192.168.168.1
                    Assert.Equal("Finished.", Upload(view, back));
                }
                Assert.Equal("2.1.5", FirmwareVersion());
                // Remote unit 2, over serial and then Ethernet. Serial uploads 2.1.6 and Ethernet
                // brings it back to 2.1.5, so the modem ends on 2.1.5.
                foreach (string service in new[] { Av2Port, "ETH" })
                {
                    Modems(service, 2);
                    using (var view = new DR400Av2_FirmwareView())
                    {
                        // The view's title shows it picked up the remote active modem from the
                        // container.
                        Assert.Equal("Firmware (remote modem)", view.Text);
                        Assert.Equal("Finished.", Upload(view, service == "ETH" ? back : file, restart: true));
                    }
                    Assert.Equal(service == "ETH" ? "2.1.5" : "2.1.6", FirmwareVersion());
                }
                // One completion message is expected for each of the four uploads above.
                Assert.Equal(4, answers.Seen.Count(s => s.Contains("The upload has finished.")));
            }
        }

        [Fact]
        public void RemoteModemClonesItsFirmwareOverSerialAndEthernet()
        {
            // For each interface, remote unit 2 clones its firmware to address 3; no file is
            // involved.
            using (var answers = new ModalAnswerer { Answer = f => DialogResult.OK })
                foreach (string service in new[] { Av2Port, "ETH" })
                {
                    Modems(service, 2);
                    using (var view = new DR400Av2_FirmwareView())
                        Assert.Equal("Finished.", Upload(view, null, cloneTo: 3));
                }
        }

        [Fact]
        public void FirstFirmwareAndLoaderUploadOverSerialAndEthernet()
        {
            // Untagged files are used here: first firmware with kind 0x5A and version 216, loader
            // with kind 0xA5 and version 215.
            using (new ModalAnswerer { Answer = f => DialogResult.OK })
                foreach (string service in new[] { Av2Port, "ETH" })
                {
                    Modems(service);
                    using (var view = new DR400Av2_FirstFirmwareView())
                        Assert.Equal("Finished.", Upload(view, File(0x5A, 216)));
                    using (var view = new DR400Av2_LoaderView())
                        Assert.Equal("Finished.", Upload(view, File(0xA5, 215)));
                }
        }

        [Fact]
        public void UploadFilesAreCheckedBeforeAnyTransfer()
        {
            // Only CreateLoader is called; FileVerify is read from the loader, and nothing is
            // started or sent.
            Modems(Av2Port);
            using (var view = new DR400Av2_LoaderView())
            {
                // A loader-kind file whose version is below the accepted minimum.
                Assert.False(((DR400Av2.Service.ILoader)Call(view, "CreateLoader", File(0xA5, 213))).FileVerify);   // loader < 2.1.4
                // The right version but the firmware kind, 0x5A, offered to the loader view.
                Assert.False(((DR400Av2.Service.ILoader)Call(view, "CreateLoader", File(0x5A, 216))).FileVerify);   // a firmware file
            }
            using (var view = new DR400Av2_FirmwareView())
                Assert.False(((DR400Av2.Service.ILoader)Call(view, "CreateLoader", File(0x5A, 207))).FileVerify);   // firmware < 2.0.8
            // With Ethernet selected, the DR400Av1 firmware view keeps its open button disabled.
            Svc("ServiceName", "ETH");
            using (var view = new DR400Av1_FirmwareView())
                Assert.False(F<Button>(view, "buttonOpen").Enabled);   // DR400Av1: serial only
        }

        /// <summary>A block damaged on the way (one byte flipped by a relay in front of the stand-in's firmware port) fails its
        /// sum: the stand-in refuses it and the view reports the failure.</summary>
        [Fact]
        public void BlockWithAWrongSumIsRefused()
        {
            Modems("ETH");
            using (var answers = new ModalAnswerer { Answer = f => DialogResult.OK })
            using (var view = new DR400Av2_FirmwareView())
            {
                // Kept so the relay can connect onward to the real port and so the finally block
                // can restore it.
                IPEndPoint configured = DR400Av2.Service.FirmwareIpPoint;
                // Port 0 lets the system choose a free port; the relay's LocalEndpoint is read
                // later to find it.
                var relay = new TcpListener(IPAddress.Loopback, 0);
                relay.Start();
                var thread = new Thread(() =>
                {
                    try
                    {
                        // Serves a single connection from the program, and a single onward
                        // connection to the configured firmware port.
                        using (TcpClient host = relay.AcceptTcpClient())
                        using (var modem = new TcpClient())
                        {
                            modem.Connect(configured);
                            NetworkStream h = host.GetStream(), m = modem.GetStream();
                            // Replies flow back from modem to program unchanged on a separate
                            // background thread.
                            var back = new Thread(() => { try { m.CopyTo(h); } catch (Exception) { } }) { IsBackground = true };
                            back.Start();
                            byte[] buffer = new byte[4096];
                            // total is the count of bytes forwarded before this chunk, so it marks
                            // the stream offset of buffer[0].
                            for (int n, total = 0; (n = h.Read(buffer, 0, buffer.Length)) > 0; total += n)
                            {
                                // Only the chunk that spans stream offset 100 is changed, and only
                                // once. If a chunk arrives with total 96 and n 10, then buffer[4]
                                // is flipped, which is stream byte 100.
                                if (total <= 100 && total + n > 100)
                                    buffer[100 - total] ^= 0x55;   // inside the first block
                                m.Write(buffer, 0, n);
                            }
                            // Closing the modem side ends the reverse copy, which is then given up
                            // to five seconds to finish.
                            modem.Close();
                            back.Join(5000);
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true };
                thread.Start();
                try
                {
                    // Points the program's static firmware endpoint at the relay for this upload
                    // only.
                    DR400Av2.Service.FirmwareIpPoint = (IPEndPoint)relay.LocalEndpoint;
                    Assert.Equal("The upload failed.", Upload(view, File(0x5A, 216)));
                    Assert.Contains(answers.Seen, s => s.Contains("The upload failed."));
                }
                finally
                {
                    // Restored in finally so that later tests reach the real port again. Stop also
                    // ends an AcceptTcpClient still waiting, and its exception is caught inside
                    // the thread.
                    DR400Av2.Service.FirmwareIpPoint = configured;
                    relay.Stop();
                    thread.Join(5000);
                }
            }
        }

        [Fact]
        public void SerialNumberIsWrittenAndReadBack()
        {
            Modems(Av2Port);
            using (new ModalAnswerer())
            using (var view = new DR400Av2_SerialNumberView())
            {
                NumericUpDown number = F<NumericUpDown>(view, "numericSerialNumber"), version = F<NumericUpDown>(view, "numericModemVersion");
                DateTimePicker made = F<DateTimePicker>(view, "dateTimeManufacture");
                Label info = F<Label>(view, "labelInfo");
                // Read first: the controls are filled from the modem, and the original values are
                // saved before anything is overwritten.
                Call(view, "buttonRead_Click");
                Assert.StartsWith("Firmware 2.1.5", info.Text);
                decimal oldNumber = number.Value, oldVersion = version.Value;
                DateTime oldMade = made.Value;
                try
                {
                    // New values are written, then checked by a separate SerialLocal read rather
                    // than by the view's own read-back.
                    number.Value = 3209876;
                    made.Value = new DateTime(2025, 11, 1);
                    version.Value = 7;
                    Call(view, "buttonWrite_Click");
                    Assert.Equal("Written and read back.", info.Text);
                    var read = new DR400Av2.SParameters.GetInfo(new DR400Av2.Service.SerialLocal(Av2Port).ReadInfo());
                    Assert.Equal(3209876u, read.SerialNumber);
                    // The manufacture date comes back as month and year only, so the day set above
                    // is not compared.
                    Assert.Equal("11.2025", read.ManufactureDate);
                    Assert.Equal(7, read.ModemVersion);
                }
                finally
                {
                    // The original values are written back even if an assertion above fails. The
                    // check below runs only when no exception escaped.
                    number.Value = oldNumber;
                    made.Value = oldMade;
                    version.Value = oldVersion;
                    Call(view, "buttonWrite_Click");
                }
                Assert.Equal("Written and read back.", info.Text);
            }
        }

        [Fact]
        public void SerialNumberAndTestsRefuseEthernetAndLoaderRefusesRemote()
        {
            using (var answers = new ModalAnswerer())
            using (var form = new RadioModems(new string[0]))
            {
                // Over Ethernet, the serial-number write and the power test must each refuse with
                // a message instead of running.
                Modems("ETH");
                using (var view = new DR400Av2_SerialNumberView())
                    Call(view, "buttonWrite_Click");
                Assert.Contains(answers.Seen, s => s.Contains("serial service port only"));
                using (var view = new DR400Av2_TestPowerView())
                    Call(view, "buttonStart_Click");
                Assert.Contains(answers.Seen, s => s.Contains("need the serial service interface"));
                // A remote unit is active over serial, which the three tools below must refuse.
                Modems(Av2Port, 2);
                // Counts dialogs from here, so each of the three menu handlers must add exactly
                // one entry.
                int before = answers.Seen.Count;
                Call(form, "loaderToolStripMenuItem_Click");
                Call(form, "firstFirmwareToolStripMenuItem_Click");
                Call(form, "serialNumberToolStripMenuItem_Click");
                Assert.Equal(3, answers.Seen.Count - before);
                // Seen entries for an opened view start with its title (see "Test service|"
                // below). None of the new entries begins with these tools' titles, so none of the
                // three views opened.
                Assert.DoesNotContain(answers.Seen.Skip(before), s => s.StartsWith("Loader") || s.StartsWith("First firmware") || s.StartsWith("Serial number"));
            }
        }

        [Fact]
        public void UniversalPasswordReachesEveryModemAndServiceChangesListsThem()
        {
            // Besides DR400Av2 units 1 and 2, a DR400Av1 and a plain DR400 are added, giving four
            // controls.
            Modems(Av2Port, 2);
            RadioModemContainer.RMC.Controls.Add(new RadioModemControl(new DR400Av1 { RM_ID = 4 }));
            RadioModemContainer.RMC.Controls.Add(new RadioModemControl(new DR400()));
            using (var view = new UniversalPassword())
            {
                F<TextBox>(view, "textBoxNew").Text = "bcd";
                // OK applies the new password to the project and closes the dialog with
                // DialogResult.OK.
                Call(view, "buttonOK_Click");
                Assert.Equal(DialogResult.OK, view.DialogResult);
            }
            var modems = RadioModemContainer.RMC.Controls.Cast<RadioModemControl>().Select(c => c.RadioModem).ToList();
            // Both DR400Av2 modems and the DR400Av1 get "bcd" padded with a space to four bytes.
            Assert.All(modems.OfType<DR400Av2>(), m => Assert.Equal("bcd ", System.Text.Encoding.ASCII.GetString(m.NewPassword)));
            Assert.Equal("bcd ", System.Text.Encoding.ASCII.GetString(modems.OfType<DR400Av1>().Single().NewPassword));
            // The old password stays "aaaa" on the first modem.
            Assert.Equal("aaaa", System.Text.Encoding.ASCII.GetString(modems.OfType<DR400Av2>().First().OldPassword));
            using (var view = new ServiceChanges())
                Assert.Equal(3, F<ListBox>(view, "listBox").Items.Count);
        }

        /// <summary>Reads what a Tester run or a test modem's write overwrites in a modem (parameters, protocol, the four tables) and
        /// returns the writes that put it back.</summary>
        private static Action Keep(object s)
        {
            // Methods are looked up by name on the runtime type, so SerialLocal and SerialRemote
            // share one path without a common interface here.
            Func<string, byte[]> read = n => (byte[])s.GetType().GetMethod(n).Invoke(s, null);
            Func<string, byte[], bool> write = (n, a) => (bool)s.GetType().GetMethod(n).Invoke(s, new object[] { a });
            // Parameters are parsed with v3 and written back with v3, so the restored frame uses
            // the structure it was read with.
            var v = EServiceDataStructureVersion.v3;
            // "aaaa" is passed below as both passwords when the parameters frame is rebuilt.
            byte[] pw = System.Text.Encoding.ASCII.GetBytes("aaaa"), protocol = read("ReadProtocol");
            var parameters = new DR400Av2.SParameters.SetParameters(read("ReadParameters"), v);
            var connections = new DR400Av2.SParameters.SetConnections(read("ReadConnections"));
            var nats = new DR400Av2.SParameters.SetEthernetNats(read("ReadEthernetNats"));
            var routes = new DR400Av2.SParameters.SetRetranslations(read("ReadRetranslations"));
            var serialNats = new DR400Av2.SParameters.SetSerialNats(read("ReadSerialNats"));
            // The closure replays the state captured now: the four tables frame by frame, then
            // protocol, then parameters. Every write must return true, or the restore fails inside
            // the caller's finally block.
            return () =>
            {
                foreach (byte[] frame in connections.ToArray()) Assert.True(write("WriteConnections", frame));
                foreach (byte[] frame in nats.ToArray()) Assert.True(write("WriteEthernetNats", frame));
                foreach (byte[] frame in routes.ToArray()) Assert.True(write("WriteRetranslations", frame));
                foreach (byte[] frame in serialNats.ToArray()) Assert.True(write("WriteSerialNats", frame));
                Assert.True(write("WriteProtocol", protocol));
                Assert.True(write("WriteParameters", parameters.ToArray(pw, pw, v)));
            };
        }

        [Fact]
        public void TesterEchoesThroughTheUnitOverTcpAndReadsItsDiagnostic()
        {
            Modems(Av2Port);
            ushort unit = 3;
            // RemoteInfo is built for unit 3 so that the remote state of that unit can be captured
            // alongside the local one.
            byte[] remoteInfo = new DR400Av2 { RM_ID = unit }.RemoteInfo();
            Action restore = Keep(new DR400Av2.Service.SerialLocal(Av2Port));
            // Delegates combine in order, so restore() replays the local modem first and then unit
            // 3.
            restore += Keep(new DR400Av2.Service.SerialRemote(Av2Port, 1, remoteInfo, EServiceDataStructureVersion.None));
            try
            {
                using (new ModalAnswerer())
                using (var view = new DR400Av2_TestInterfacesView())
                {
                    view.Show();
                    // One unit, three messages of 40 bytes for each selected interface.
                    F<AddressBoxes>(view, "addressBoxes1").Address = new[] { unit };
                    F<NumericUpDown>(view, "numericCount").Value = 3;
                    F<NumericUpDown>(view, "numericLength").Value = 40;
                    F<CheckBox>(view, "checkBoxDefault").Checked = false;
                    CheckedListBox tests = F<CheckedListBox>(view, "checkedListBox1");
                    for (int i = 0; i < tests.Items.Count; i++)
                        tests.SetItemChecked(i, i == 0 || i == 2);   // 19 200  RS232 (serial echo), then ETH
                    Call(view, "buttonStart_Click");
                    ListView rows = F<ListView>(view, "listView1");
                    // The third column carries each row's status text.
                    Func<string[]> results = () => rows.Items.Cast<ListViewItem>().Select(r => r.SubItems[2].Text).ToArray();
                    // On timeout, the failure message lists every row's status.
                    Assert.True(Until(() => results().Contains("Finished"), 90), string.Join("; ", results()));
                    Assert.Contains("19 200  RS232  3 / 3", results());
                    Assert.Contains("19 200  ETH  3 / 3", results());
                    // After the run the counter is back to "0 / 0".
                    Assert.Equal("0 / 0", F<Label>(view, "labelActual").Text);
                }
                using (new ModalAnswerer())
                using (var view = new DR400Av2_TestPowerView())
                {
                    view.Show();
                    F<AddressBoxes>(view, "addressBoxes1").Address = new[] { unit };
                    Call(view, "buttonStart_Click");
                    ListView rows = F<ListView>(view, "listView1");
                    Assert.True(Until(() => rows.Items.Cast<ListViewItem>().Any(r => r.SubItems[2].Text == "Finished")));
                    // A red or orange row would mark a failed or doubtful power reading.
                    Assert.DoesNotContain(rows.Items.Cast<ListViewItem>(), r => r.BackColor == System.Drawing.Color.Red || r.BackColor == System.Drawing.Color.Orange);
                }
            }
            finally
            {
                // The captured tables are restored even when an assertion failed.
                restore();
            }
        }

        /// <summary>The Tester reaches the i-th unit's data port at TesterUnitIpAddress + i; the stand-in serves four. Over TCP
        /// the fifth closes after half a reply and the sixth refuses the connection; over UDP neither echoes. Those two units
        /// are reported as failed while the others pass.</summary>
        [Fact]
        public void TesterReportsAUnitThatDoesNotEchoAsFailed()
        {
            Modems(Av2Port);
            Action restore = Keep(new DR400Av2.Service.SerialLocal(Av2Port));
            restore += Keep(new DR400Av2.Service.SerialRemote(Av2Port, 1, new DR400Av2 { RM_ID = 3 }.RemoteInfo(), EServiceDataStructureVersion.None));
            // Takes the fifth unit's address on port 5959 before the Tester starts, so its TCP
            // test reaches this listener.
            var fifth = new TcpListener(IPAddress.Parse("127.0.0.5"), 5959);
            fifth.Start();
            new Thread(() =>
            {
                try
                {
                    // Accepts connections one after another until Stop ends AcceptTcpClient with
                    // an exception.
                    for (byte[] message = new byte[40]; ; )
                        using (TcpClient c = fifth.AcceptTcpClient())
                        {
                            Stream s = c.GetStream();
                            // Reads until 40 bytes arrive or the peer closes (read 0). A short
                            // first read is continued at offset n.
                            for (int n = 0, read = 1; n < message.Length && read > 0; n += read) read = s.Read(message, n, message.Length - n);
                            // Only the first 20 bytes are echoed; disposing the client then closes
                            // the connection.
                            s.Write(message, 0, 20);
                        }
                }
                catch (Exception) { }   // the listener stopped
            }) { IsBackground = true }.Start();
            try
            {
                using (new ModalAnswerer())
                using (var view = new DR400Av2_TestInterfacesView())
                {
                    view.Show();
                    // Six entries of the same unit make the Tester use six data ports,
                    // TesterUnitIpAddress + 1 to + 6.
                    F<AddressBoxes>(view, "addressBoxes1").Address = new ushort[] { 3, 3, 3, 3, 3, 3 };
                    F<NumericUpDown>(view, "numericCount").Value = 3;   // three misses in a row drop a unit
                    F<NumericUpDown>(view, "numericLength").Value = 40;
                    F<CheckBox>(view, "checkBoxDefault").Checked = false;
                    CheckedListBox tests = F<CheckedListBox>(view, "checkedListBox1");
                    for (int i = 0; i < tests.Items.Count; i++)
                        tests.SetItemChecked(i, i == 2 || i == 5);   // 19 200  ETH (TCP), 9 600  ETH (UDP)
                    Call(view, "buttonStart_Click");
                    ListView rows = F<ListView>(view, "listView1");
                    Assert.True(Until(() => rows.Items.Cast<ListViewItem>().Any(r => r.SubItems[2].Text == "Finished"), 120));
                    // Keeps only result rows: a set background colour, and text not greyed out.
                    var results = rows.Items.Cast<ListViewItem>().Where(r => r.BackColor != System.Drawing.Color.Empty && r.ForeColor != System.Drawing.SystemColors.GrayText).ToList();
                    // For each test, four passing rows come first, then two rows with the refused
                    // status.
                    Assert.Equal(new[] { "19 200", "9 600" }.SelectMany(t => Enumerable.Repeat(t + "  ETH  3 / 3", 4).Concat(Enumerable.Repeat(t + "  ETH  Zrušený", 2))),
                        results.Select(r => r.SubItems[2].Text));
                    // Both failed units of each test are drawn red.
                    Assert.All(results.Where(r => r.SubItems[2].Text.EndsWith("Zrušený")), r => Assert.Equal(System.Drawing.Color.Red, r.BackColor));
                }
            }
            finally
            {
                // Stop ends the listener thread, and restore puts the local modem and unit 3 back.
                fifth.Stop();
                restore();
            }
        }

        /// <summary>Test service reads the local modem and the units, then sends them random reads and writes until stopped.</summary>
        [Fact]
        public void TestServiceReadsTheUnitsAndRequestsUntilStopped()
        {
            using (var answers = new ModalAnswerer())
            using (var form = new RadioModems(new string[0]))
            using (var view = new DR400Av2_TestServiceView())
            {
                Modems(Av2Port);
                // The menu handler must open exactly this view, recorded as one Seen entry with
                // its title.
                Call(form, "testServiceToolStripMenuItem_Click");
                Assert.StartsWith("Test service|", answers.Seen.Single());   // opened from its menu
                view.Show();
                F<AddressBoxes>(view, "addressBoxes1").Address = new ushort[] { 1, 2, 3 };
                Button start = F<Button>(view, "button1");
                // The first click reads the local modem and the units and turns the button into
                // Stop. The serial numbers show that each of the three addresses was read.
                Call(view, "button1_Click");
                Assert.Equal(new uint[] { 3200117, 3200342, 3200343 }, F<DR400Av2[]>(view, "modems").Select(m => m.AllParameters.Info.SerialNumber));
                Assert.Equal("Stop", start.Text);
                // Lets the random requests run for two seconds while the message loop keeps
                // pumping.
                Until(() => false, 2);
                Call(view, "button1_Click");
                // The second click stops the run, and the button returns to Start once the worker
                // ends.
                Assert.True(Until(() => start.Text == "Start", 10));
                // Labels 1 to 8 keep the normal text colour, so no request was flagged.
                Assert.All(Enumerable.Range(1, 8), i => Assert.Equal(System.Drawing.SystemColors.ControlText, F<Label>(view, "label" + i).ForeColor));
                Assert.Single(answers.Seen);   // no "Error"
            }
        }

        [Fact]
        public void MaximumsBuildAFullTestModemOnlyWhenNoneIsActive()
        {
            using (var answers = new ModalAnswerer { Answer = f => DialogResult.OK })
            using (var form = new RadioModems(new string[0]))
            {
                // A new, empty project, so no modem is active when Maximums is chosen.
                Call(form, "newToolStripMenuItem_Click");
                Call(form, "testMaximumsToolStripMenuItem_Click");
                // A left click on the map places the modem prepared by Maximums.
                Call(form, "RadioModemContainer_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));   // placed on the map
                var modem = (DR400Av2)RadioModemContainer.RMC.Controls.Cast<RadioModemControl>().Single().RadioModem;
                // The first byte of each frame is left out of the sum, which gives 256 entries of
                // 4 bytes for connections and 170 of 6 for Ethernet NATs.
                Assert.Equal(256 * 4, modem.AllParameters.Connections.ToArray().Sum(f => f.Length - 1));
                Assert.Equal(170 * 6, modem.AllParameters.EthernetNats.ToArray().Sum(f => f.Length - 1));
                // With a modem now in the project, a second Maximums leaves a single control.
                Call(form, "testMaximumsToolStripMenuItem_Click");
                Assert.Single(RadioModemContainer.RMC.Controls);

                // Written to the local stand-in as the connected modem and read back: every table keeps its length.
                Svc("ServiceName", Av2Port);
                // The local modem's state is captured before the maximal tables overwrite it.
                Action restore = Keep(new DR400Av2.Service.SerialLocal(Av2Port));
                try
                {
                    // Id 1 makes the placed modem the local one, so write and read go to the
                    // serial port.
                    modem.RM_ID = 1;
                    RadioModemContainer.RMC.Connected = RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Controls[0];
                    Call(form, "writeToolStripMenuItem_Click");
                    // A successful write clears the Changed flag.
                    Assert.False(RadioModemContainer.RMC.Active.Changed);
                    Call(form, "readToolStripMenuItem_Click");
                    // Read replaces the active control's modem with a new object built from the
                    // modem's answer.
                    Assert.NotSame(modem, RadioModemContainer.RMC.Active.RadioModem);   // replaced by the one read
                    var read = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters;
                    Assert.Equal(new[] { 256, 128, 256, 170 }, new[] { read.Connections.Length, read.Retranslations.Length, read.SerialNats.Length, read.EthernetNats.Length });
                }
                finally
                {
                    restore();
                }
            }
        }

        [Fact]
        public void ProjectChecksListTheModemsOutsideTheRules()
        {
            using (var answers = new ModalAnswerer())
            using (var form = new RadioModems(new string[0]))
            {
                // Control 1 gets a squelch run-up of 9 and AF filter 1; control 0 is given values
                // inside the checks, and both use 19200.
                Modems(Av2Port, 2);
                var bad = (DR400Av2)RadioModemContainer.RMC.Controls[1].RadioModem;
                bad.AllParameters.Parameters.Other.SquelchRunUp = 9;
                bad.AllParameters.Parameters.Other.AfFilter = 1;
                var good = (DR400Av2)RadioModemContainer.RMC.Controls[0].RadioModem;
                good.AllParameters.Parameters.Other.SquelchRunUp = 8;
                good.AllParameters.Parameters.Other.SquelchRunDown = 2;
                good.AllParameters.Parameters.Other.AfFilter = good.AllParameters.Parameters.Other.IfFilter = 0;
                good.AllParameters.Parameters.RadioModem.ModulationRate = bad.AllParameters.Parameters.RadioModem.ModulationRate = 19200;
                Call(form, "filtersToolStripMenuItem_Click");
                Call(form, "squelchToolStripMenuItem_Click");
                Call(form, "unknownToolStripMenuItem_Click");
                // Each check opens one dialog in call order. The number in each title is the count
                // of listed modems.
                Assert.StartsWith("Zlé filtre v projekte   1|", answers.Seen[0]);
                Assert.StartsWith("Zlý nábeh, dobeh squelchu v projekte   1|", answers.Seen[1]);
                Assert.StartsWith("Neznáme v projekte   2|", answers.Seen[2]);
                // Setting Info read from the modem gives the good modem structure version v3;
                // Clear info sets it back to None.
                good.AllParameters.Info = new DR400Av2.SParameters.GetInfo(new DR400Av2.Service.SerialLocal(Av2Port).ReadInfo());
                Assert.Equal(EServiceDataStructureVersion.v3, good.RM_ServiceDataStructureVersion);
                Call(form, "clearInfoToolStripMenuItem_Click");
                Assert.Equal(EServiceDataStructureVersion.None, good.RM_ServiceDataStructureVersion);
            }
        }
    }
}
