/*
 * Drives DR400Av1 and DR400 jobs end to end through the main form's menu handlers, private event
 * handlers and dialog fields, reached by reflection. Each test builds a fresh form bound to one
 * serial port and places modem controls in the shared static RadioModemContainer.RMC, whose
 * Connected and Active entries pick the unit that handlers talk to. ModalAnswerer collects every
 * dialog a handler opens and answers it. Tests that change a unit write the old values back before
 * they end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVDEFEN.PrivaVio;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using Xunit;
using static EVDEFEN.Tests.Drive;
using RMC = EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC;

namespace EVDEFEN.Tests
{
    // DR400Av1 and DR400 jobs through the main form's handlers against the stand-in:
    // DR400Av1 address 5 on /dev/ttyUSB1 with remote DR400Av1 unit 4 behind it (and behind the DR400Av2 on
    // /dev/ttyUSB0), DR400 on /dev/ttyUSB2.
    public class DR400Av1AndDR400Tests
    {
        /// <summary>
        /// All three ports are built from Dev. Each test binds the form to one of them through
        /// Form.
        /// </summary>
        private static readonly string Av2Port = Dev + "/ttyUSB0", Av1Port = Dev + "/ttyUSB1", Dr400Port = Dev + "/ttyUSB2";
        /// <summary>
        /// Builds a main form with no arguments and clicks New, which empties the RMC controls
        /// (Dr400RadioChannelsReadWriteThroughChoose shows this). It then points the static
        /// ServiceName field at the port, so later handlers use that port.
        /// </summary>
        private static RadioModems Form(string port)
        {
            var form = new RadioModems(new string[0]);
            Click(form, "newToolStripMenuItem");
            // The target is null because ServiceName is static. Setting it after New keeps New
            // from seeing the chosen port.
            Services.GetField("ServiceName").SetValue(null, port);
            return form;
        }

        // Runs a handler; every dialog it opens is first set up by edit, then closed with OK.
        private static List<string> Run(RadioModems form, string item, Action<Form> edit = null)
        {
            // Seen is read before the answerer is disposed, so the list holds every dialog opened
            // during the click, in order. With no edit the answerer only returns OK.
            using (var m = new ModalAnswerer { Answer = f => { edit?.Invoke(f); return DialogResult.OK; } })
            {
                Click(form, item);
                return m.Seen;
            }
        }

        // Checks a radio button of the dialog, when the dialog has one of that name.
        private static void Pick(Form f, string radio)
        {
            // Dialogs are of many types, so the field lookup may find nothing. The
            // null-conditional chain turns that into a no-op, which lets one edit action run on
            // every dialog of a handler.
            var b = f.GetType().GetField(radio, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as RadioButton;
            if (b != null) b.Checked = true;
        }

        /// <summary>
        /// Searches depth-first and yields the direct children of type T before any deeper ones.
        /// First() therefore prefers a top-level control, and Last() finds the deepest match of the
        /// last branch.
        /// </summary>
        private static IEnumerable<T> All<T>(Control c) where T : Control =>
            c.Controls.OfType<T>().Concat(c.Controls.Cast<Control>().SelectMany(All<T>));

        /// <summary>
        /// These casts throw InvalidCastException if the control holds another model, which also
        /// checks which model a handler left in place.
        /// </summary>
        private static DR400Av1.SParameters V1(RadioModemControl c) => ((DR400Av1)c.RadioModem).AllParameters;
        private static DR400.SParameters V0(RadioModemControl c) => ((DR400)c.RadioModem).AllParameters;

        /// <summary>
        /// The chained assignment makes the local unit at address 5 both the connected and the
        /// active control, so handlers address it directly and not as a remote unit.
        /// </summary>
        private static RadioModemControl LocalAv1(RadioModems form) => RMC.Connected = RMC.Active = Place(form, new DR400Av1(), 5);

        [Fact]
        public void Av1LocalReadWriteReadsBack()
        {
            using (var form = Form(Av1Port))
            {
                // Read is run before the parameters are fetched, so p holds the values just read
                // from the unit and not a default model.
                LocalAv1(form);
                Run(form, "readToolStripMenuItem");
                var p = V1(RMC.Active);
                Assert.Equal(5, p.Parameters.Protocol.MyAddress);
                Assert.Equal(4, p.Connections[0].Address);
                Assert.NotEqual(0u, p.Info.SerialNumber);
                string name = p.Parameters.Name.Name;
                uint rx = p.Parameters.Radio.ReceiveFrequency;
                // These edits go into the same AllParameters object that Write sends, so no panel
                // or dialog takes part.
                p.Parameters.Name.Name = "v1 test";
                p.Parameters.Radio.ReceiveFrequency = 436125000;
                p.SerialNats.Add(7, 4);
                Run(form, "writeToolStripMenuItem");
                Assert.Equal("Radio modem was written.", Status(form));
                // A successful write clears the control's Changed flag.
                Assert.False(RMC.Active.Changed);
                Run(form, "readToolStripMenuItem");
                p = V1(RMC.Active);
                Assert.Equal("v1 test", p.Parameters.Name.Name);
                Assert.Equal(436125000u, p.Parameters.Radio.ReceiveFrequency);
                Assert.Equal(7, p.SerialNats[0].Device);
                // Name, frequency and the added serial NAT entry are written back, so the unit is
                // left as it was found for the other tests.
                p.Parameters.Name.Name = name;
                p.Parameters.Radio.ReceiveFrequency = rx;
                p.SerialNats.RemoveAt(0);
                Run(form, "writeToolStripMenuItem");
                Run(form, "readToolStripMenuItem");
                Assert.Equal(name, V1(RMC.Active).Parameters.Name.Name);
                Assert.Equal(0, V1(RMC.Active).SerialNats.Length);
            }
        }

        // The channel dialog: channel 3 made active with a new frequency; both radio frequencies follow it.
        [Fact]
        public void Av1ChannelsAreEditedWrittenAndReadBack()
        {
            using (var form = Form(Av1Port))
            {
                LocalAv1(form);
                decimal old = 0;
                int oldActive = 0;
                // The first call saves the dialog's values for channel 3 (index 2) and for the
                // checked active button. It then sets the new frequency and active index and
                // presses the dialog's own OK button.
                Action<Form, decimal, int> set = (f, mhz, active) =>
                {
                    var n = MainFormTests.Field<NumericUpDown[]>(f, "frequencies");
                    var a = MainFormTests.Field<RadioButton[]>(f, "actives");
                    // Old stays 0 only until the first call, so the second call restores from
                    // these saved values and does not overwrite them.
                    if (old == 0) { old = n[2].Value; oldActive = Array.FindIndex(a, r => r.Checked); }
                    n[2].Value = mhz;
                    a[active].Checked = true;
                    All<Button>(f).First(b => b.Text == "OK").PerformClick();
                };
                Run(form, "channelsToolStripMenuItem", f => set(f, 436.7125m, 2));
                Assert.Equal("Channels were written.", Status(form));
                // 436.7125 MHz is entered as 436.7125m and read back in hertz as 436712500. Both
                // send and receive follow the active channel.
                Assert.Equal(436712500u, V1(RMC.Active).Parameters.Radio.SendFrequency);
                Assert.Equal(436712500u, V1(RMC.Active).Parameters.Radio.ReceiveFrequency);
                decimal read = 0;
                // The value is read before set changes it, so read shows what the unit returned.
                // Array.FindIndex gives -1 when no button was checked, so Math.Max falls back to
                // channel 1.
                Run(form, "channelsToolStripMenuItem", f => { read = MainFormTests.Field<NumericUpDown[]>(f, "frequencies")[2].Value; set(f, old, Math.Max(0, oldActive)); });
                Assert.Equal(436.7125m, read);
            }
        }

        [Fact]
        public void Av1LocalDiagnosticScanAndFirmware()
        {
            using (var form = Form(Av1Port))
            {
                LocalAv1(form);
                // Single() requires exactly one dialog, and its Seen entry must start with
                // Diagnostic|.
                Assert.StartsWith("Diagnostic|", Run(form, "diagnosticRadioModemToolStripMenuItem").Single());
                Assert.Equal("Diagnostic was read.", Status(form));
                DR400Av1.GetScan scan = null;
                // The scan result is taken from the dialog's private getScan field while the
                // dialog is open.
                Run(form, "scanToolStripMenuItem", f => scan = MainFormTests.Field<DR400Av1.GetScan>(f, "getScan"));
                Assert.Equal("Scan was read.", Status(form));
                Assert.NotNull(scan);

                // Firmware: a 2.2.0 file (header 5A area verHi verLo "KTIr") uploaded in checked blocks.
                string file = Path.GetTempFileName();
                // After the 8-byte header come 1500 bytes counting up from 0 and wrapping at 256
                // (i cast to byte).
                File.WriteAllBytes(file, new byte[] { 0x5A, 1, 0, 220, (byte)'K', (byte)'T', (byte)'I', (byte)'r' }.Concat(Enumerable.Range(0, 1500).Select(i => (byte)i)).ToArray());
                Form view = null;
                using (new ModalAnswerer
                {
                    Answer = f =>
                    {
                        // Only the first dialog, the firmware view, loads the file and starts the
                        // upload through its private methods. Later dialogs are only answered.
                        if (view == null)
                        {
                            // The view is kept so its status label can be read after the dialog
                            // has closed.
                            view = f;
                            f.GetType().GetMethod("LoadFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { file });
                            f.GetType().GetMethod("buttonUpload_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                        }
                        return DialogResult.Cancel;   // refused by the view while blocks are still being sent
                    }
                })
                    Click(form, "firmwareToolStripMenuItem");
                // The temporary file is deleted only once the dialog has closed and the upload has
                // ended.
                File.Delete(file);
                // The result is read from the view's own label and not from the main form's status
                // bar.
                Assert.Equal("The firmware has been uploaded.", MainFormTests.Field<Label>(view, "labelStatus").Text);
            }
        }

        // Remote unit 4 behind the local DR400Av1: read, write (address dialog), diagnostic and ping.
        [Fact]
        public void Av1RemoteBehindAv1()
        {
            using (var form = Form(Av1Port))
            {
                LocalAv1(form);
                // Connected stays the local unit at 5 while Active becomes remote unit 4, so
                // handlers route their requests through the local modem.
                RMC.Active = Place(form, new DR400Av1(), 4);
                Run(form, "readToolStripMenuItem");
                var p = V1(RMC.Active);
                Assert.Equal(4, p.Parameters.Protocol.MyAddress);
                ushort repeat = p.Parameters.Modem.Repeat;
                p.Parameters.Modem.Repeat = 3;
                // A write to a remote unit opens an address dialog. Its Seen entry starts with
                // "Remote unit address".
                Assert.Contains(Run(form, "writeToolStripMenuItem"), s => s.StartsWith("Remote unit address"));
                Assert.Equal("Radio modem was written.", Status(form));
                Run(form, "readToolStripMenuItem");
                Assert.Equal(3, V1(RMC.Active).Parameters.Modem.Repeat);
                // Repeat is restored and written back so unit 4 keeps its value for the next test.
                V1(RMC.Active).Parameters.Modem.Repeat = repeat;
                Run(form, "writeToolStripMenuItem");

                Assert.StartsWith("Diagnostic|", Run(form, "diagnosticRadioModemToolStripMenuItem").Single());
                DR400Av1.GetPing ping = null;
                // The ?? keeps the ping result from the first dialog that has getPing and ignores
                // later dialogs.
                Run(form, "pingToolStripMenuItem", f => ping = ping ?? MainFormTests.Field<DR400Av1.GetPing>(f, "getPing"));
                Assert.Equal("Ping succeeded.", Status(form));
                Assert.NotNull(ping);
            }
        }

        // The same unit 4 reached through the connected DR400Av2 (DR400Av2_Service.RemoteRead/RemoteWrite).
        [Fact]
        public void Av1RemoteBehindAv2()
        {
            using (var form = Form(Av2Port))
            {
                // The connected DR400Av2 sits at address 1 on /dev/ttyUSB0, and only the remote
                // DR400Av1 is active.
                RMC.Connected = Place(form, new DR400Av2(), 1);
                RMC.Active = Place(form, new DR400Av1(), 4);
                Run(form, "readToolStripMenuItem");
                var p = V1(RMC.Active);
                Assert.Equal(4, p.Parameters.Protocol.MyAddress);
                Assert.NotEqual(0u, p.Info.SerialNumber);
                ushort length = p.Parameters.Modem.MaxMessLength;
                p.Parameters.Modem.MaxMessLength = 777;
                Run(form, "writeToolStripMenuItem");
                Run(form, "readToolStripMenuItem");
                // MaxMessLength of 777 makes the round trip through the DR400Av2 and is then
                // written back to its old value.
                Assert.Equal(777, V1(RMC.Active).Parameters.Modem.MaxMessLength);
                V1(RMC.Active).Parameters.Modem.MaxMessLength = length;
                Run(form, "writeToolStripMenuItem");
                Assert.StartsWith("Diagnostic|", Run(form, "diagnosticRadioModemToolStripMenuItem").Single());
            }
        }

        [Fact]
        public void Av1ReadNetworkWriteNetworkAndGenerateNetwork()
        {
            using (var form = Form(Av1Port))
            {
                // The network read's model chooser is set to DR400Av1. The read then finds the
                // local unit at 5 and the remote unit 4 behind it, two controls in all.
                Run(form, "readNetworkToolStripMenuItem", f => Pick(f, "radioButtonDR400Av1"));
                Assert.Equal(2, RMC.Controls.Count);
                Assert.Equal(5, RMC.Connected.RadioModem.RM_ID);
                Assert.Equal(4, V1(RMC.GetRadioModemControl(4)).Parameters.Protocol.MyAddress);
                Run(form, "writeNetworkToolStripMenuItem");
                Assert.Equal("Radio modem was written.", Status(form));
                // The network write clears Changed on every control, not only on the active one.
                Assert.False(RMC.Controls.Cast<RadioModemControl>().Any(c => c.Changed));

                Run(form, "generateNetworkToolStripMenuItem", f =>
                {
                    Pick(f, "radioButtonDR400Av1");
                    // Only the DR400Av1 generate view gets these values: 3 in its first numeric
                    // box and index 1 in its last combo box.
                    if (f is EVDEFEN.PrivaVio.DR400A_v1.View.DR400Av1_GenerateNetworkView)
                    {
                        All<NumericUpDown>(f).First().Value = 3;
                        All<ComboBox>(f).Last().SelectedIndex = 1;
                    }
                });
                // The asserted result is four controls, three connections on the active unit,
                // protocol type 2, and address 0 as the first connection of unit 3.
                Assert.Equal(4, RMC.Controls.Count);
                Assert.Equal(3, V1(RMC.Active).Connections.Length);
                Assert.Equal(2, V1(RMC.Active).Parameters.Protocol.Type);
                Assert.Equal(0, V1(RMC.GetRadioModemControl(3)).Connections[0].Address);
            }
        }

        [Fact]
        public void Av1ConvertsToAv2()
        {
            using (var form = Form(Av1Port))
            {
                // The DR400Av1 model is filled by hand and placed at 12 without any read, so
                // Convert works only on values held in memory.
                var v1 = new DR400Av1();
                var p = v1.AllParameters.Parameters;
                p.Name.Name = "conv";
                p.Protocol.MyAddress = 12;
                p.Protocol.Type = 3;
                p.Modem.BaudRate = 9600;
                p.Modem.MaxMessLength = 500;
                p.Radio.ReceiveFrequency = 433125000;
                p.SerialPort232.Type = 1;
                p.SerialPort485.Type = 2;
                // The NAT's low 16 bits, 0x0005, come back as the low 16 bits of the converted NAT
                // address 0xC0A80005.
                p.Ethernet.MyIpAddress = 0x0A01A8C0;
                v1.AllParameters.Connections.Add(7, 2);
                v1.AllParameters.EthernetNats.Add(0x0005, 7);
                RMC.Active = Place(form, v1, 12);
                Click(form, "convertToolStripMenuItem");
                // Convert replaces the active control's RadioModem with a DR400Av2, so the cast
                // here must succeed.
                var v2 = ((DR400Av2)RMC.Active.RadioModem).AllParameters;
                Assert.Equal("conv", v2.Parameters.Name.Name);
                Assert.Equal(12, v2.Parameters.Settings.MyAddress);
                Assert.Equal(433125000u, v2.Parameters.RadioModem.Frequency);
                // The mapping is not one to one. MaxMessLength 500 lands in SynchronisationPeriod,
                // RS-232 and RS-485 types 1 and 2 become serial type 3 with filters 1 and 2, and
                // protocol type 3 becomes 1.
                Assert.Equal(500, v2.Parameters.Settings.SynchronisationPeriod);
                Assert.Equal(3, v2.Parameters.SerialPort.Type);
                Assert.Equal(1, v2.Parameters.Other.AfFilter);
                Assert.Equal(2, v2.Parameters.Other.IfFilter);
                Assert.Equal(1, v2.Protocol.Type);
                Assert.Equal(7, v2.Connections[0].Address);
                Assert.Equal(0xC0A80005u, v2.EthernetNats[0].IpAddress);
            }
        }

        // DR400Av1 is served over a serial port only: choosing ETH is refused, and so is a read under ETH.
        [Fact]
        public void Av1RefusesEthernet()
        {
            // Looks up the same message key in the named resource table of the main assembly, so
            // the test matches the text whatever the table holds.
            Func<string, string> ive = table => new System.Resources.ResourceManager("EVDEFEN.PrivaVio." + table, typeof(RadioModems).Assembly).GetString("MB_Text_ive");
            using (var form = Form(Av1Port))
            using (var m = new ModalAnswerer())
            {
                LocalAv1(form);
                // Calls the private drop-down handler directly with an item whose text is ETH, as
                // if the user had chosen it from the ports menu.
                typeof(RadioModems).GetMethod("portsToolStripMenuItem_DropDownItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("ETH")) });
                Assert.Contains(m.Seen, s => s.Contains(ive("Language")));
                // The refusal leaves ServiceName on the serial port.
                Assert.Equal(Av1Port, Services.GetField("ServiceName").GetValue(null));

                m.Seen.Clear();
                // Forcing ETH into ServiceName skips the menu check. The read handler must refuse
                // on its own, with the DR400Av1 table's message.
                Services.GetField("ServiceName").SetValue(null, "ETH");
                RMC.Connected = RMC.Active;
                Click(form, "readToolStripMenuItem");
                Assert.Contains(m.Seen, s => s.Contains(ive("DR400A_v1.DR400Av1_Language")));
                Assert.Equal("Radio modem was not read.", Status(form));
            }
        }

        // The side panel edits the active DR400Av1, and its label menu applies a setting to the other DR400Av1s.
        [Fact]
        public void Av1PanelEditsAndAppliesToAll()
        {
            using (var form = Form(Av1Port))
            {
                var a = Place(form, new DR400Av1(), 1);
                var b = Place(form, new DR400Av1(), 2);
                RMC.Active = a;
                var panel = MainFormTests.Field<ParametersPanel>(form, "parametersPanel1");
                // Refresh builds the grid for the active control a, so its editors write into a's
                // parameters.
                panel.Refresh();
                var grid = All<ParamGrid>(panel).First();
                // The repeat editor is the first NumericUpDown with a Maximum of 5.
                var repeats = grid.Controls.OfType<NumericUpDown>().First(n => n.Maximum == 5);
                repeats.Value = 4;
                Assert.Equal(4, V1(a).Parameters.Modem.Repeat);
                Assert.True(a.Changed);
                // The label in column 0 of the editor's row opens the row menu, and item 0 applies
                // a's value to the other DR400Av1, which also marks b as changed.
                RowMenu(grid.GetControlFromPosition(0, grid.GetRow(repeats)), 0);
                Assert.Equal(4, V1(b).Parameters.Modem.Repeat);
                Assert.True(b.Changed);
                // Stop bits that differ on RS-485 alone are applied too.
                V1(a).Parameters.SerialPort485.StopBits = 0x0008;
                // Last() picks the last Stop bits label in the grid.
                RowMenu(grid.Controls.OfType<Label>().Last(l => l.Text == ParamGrid.T("Stop bits")), 0);
                Assert.Equal(0x0008, V1(b).Parameters.SerialPort485.StopBits);
            }
        }

        /// <summary>
        /// Address 9 is both connected and active, as LocalAv1 does for the DR400Av1.
        /// </summary>
        private static RadioModemControl LocalDr400(RadioModems form) => RMC.Connected = RMC.Active = Place(form, new DR400(), 9);

        [Fact]
        public void Dr400ModemReadWriteThroughChoose()
        {
            using (var form = Form(Dr400Port))
            {
                LocalDr400(form);
                Run(form, "readToolStripMenuItem");
                Assert.Equal("Modem parameters were read.", Status(form));
                var m = V0(RMC.Active).Modem;
                Assert.Equal(9, m.MyID);
                // After a DR400 read the side panel holds the DR400 parameter panel as its first
                // control.
                Assert.IsType<EVDEFEN.PrivaVio.DR400A_v0.Tools.DR400Av0ParamPanel>(MainFormTests.Field<ParametersPanel>(form, "parametersPanel1").Controls[0]);
                ushort to = m.ToID;
                byte preamble = m.Preambula;
                m.ToID = 5;
                m.Preambula = 30;
                Run(form, "writeToolStripMenuItem");
                Assert.Equal("Modem parameters were written.", Status(form));
                Run(form, "readToolStripMenuItem");
                m = V0(RMC.Active).Modem;
                Assert.Equal(5, m.ToID);
                Assert.Equal(30, m.Preambula);
                // ToID and Preambula are restored and written back after the round trip.
                m.ToID = to;
                m.Preambula = preamble;
                Run(form, "writeToolStripMenuItem");
            }
        }

        // Radio v1 and v2 channels: read into the active DR400, written back, and shown in their own dialogs
        // when no DR400 is active.
        [Fact]
        public void Dr400RadioChannelsReadWriteThroughChoose()
        {
            using (var form = Form(Dr400Port))
            {
                LocalDr400(form);
                // Chooser value 2 selects radio v1 and 3 selects radio v2. Both use the second
                // channel, index 1.
                foreach (int radio in new[] { 2, 3 })
                {
                    Action<Form> choose = f => Pick(f, radio == 2 ? "radioButtonRadioV1" : "radioButtonRadioV2");
                    Run(form, "readToolStripMenuItem", choose);
                    var s = V0(RMC.Active);
                    // The lambda captures the variable s and not its value, so after s is
                    // reassigned below rx() reads the freshly read model.
                    Func<uint> rx = () => radio == 2 ? s.RadioV1.Channels[1].RxFrequency : s.RadioV2.Channels[1].RxFrequency;
                    uint old = rx();
                    if (radio == 2) s.RadioV1.Channels[1].RxFrequency = 436025000; else s.RadioV2.Channels[1].RxFrequency = 436025000;
                    Run(form, "writeToolStripMenuItem", choose);
                    Assert.Equal(radio == 2 ? "Radio V1 was written." : "Radio V2 was written.", Status(form));
                    Run(form, "readToolStripMenuItem", choose);
                    s = V0(RMC.Active);
                    Assert.Equal(436025000u, rx());
                    if (radio == 2) s.RadioV1.Channels[1].RxFrequency = old; else s.RadioV2.Channels[1].RxFrequency = old;
                    Run(form, "writeToolStripMenuItem", choose);
                }

                // New empties RMC. The read then has no DR400 to fill, so the radio v2 parameters
                // appear in their own dialog, the last entry in Seen.
                Click(form, "newToolStripMenuItem");
                var shown = Run(form, "readToolStripMenuItem", f => { Pick(f, "radioButtonDR400"); Pick(f, "radioButtonRadioV2"); });
                Assert.StartsWith("DR400 radio v2 parameters|", shown.Last());
                Assert.Empty(RMC.Controls);
            }
        }

        // Nothing answers &EC1 with the prompt (the DR400Av1's line echoes it): the read ends in the code's message.
        [Fact]
        public void Dr400DetectFailureGivesTheMessage()
        {
            using (var form = Form(Av1Port))
            {
                // A DR400 is placed on the DR400Av1's port, so detection gets no answer and the
                // read fails.
                LocalDr400(form);
                Assert.Contains(Run(form, "readToolStripMenuItem"), s => s.Contains("Modem parameters were not read."));
                Thread.Sleep(1200);   // the DR400Av1 stand-in leaves its echo after a second of silence
            }
            // No radio v1 behind a port that does not open: its reads give null and its writes false.
            var none = new DR400.Service.SerialLocal(Dev + "/ttyUSB9");
            Assert.Null(none.ReadRadioV1Parameters());
            Assert.Null(none.ReadRadioV1Channel(0));
            // The parameter write takes 16 × 14 = 224 bytes, and the channel write takes one
            // 14-byte block.
            Assert.False(none.WriteRadioV1Parameters(new byte[16 * 14]));
            Assert.False(none.WriteRadioV1Channel(0, new byte[14]));
        }

        [Fact]
        public void Dr400GenerateNetworkAddRadioAndConvert()
        {
            using (var form = Form(Dr400Port))
            {
                Run(form, "generateNetworkToolStripMenuItem", f =>
                {
                    // The DR400 generate view gets 2 in its first numeric box. The asserted result
                    // is three controls, ToID 1 on the active unit and ToID 0 on unit 2.
                    Pick(f, "radioButtonDR400");
                    if (f is EVDEFEN.PrivaVio.DR400A_v0.View.DR400_GenerateNetworkView)
                        All<NumericUpDown>(f).First().Value = 2;
                });
                Assert.Equal(3, RMC.Controls.Count);
                Assert.Equal(1, V0(RMC.Active).Modem.ToID);
                Assert.Equal(0, V0(RMC.GetRadioModemControl(2)).Modem.ToID);

                var menu = MainFormTests.Field<ContextMenuStrip>(form, "contextMenuStrip1");
                var add = MainFormTests.Field<ToolStripMenuItem>(form, "addRadioToolStripMenuItem");
                // The private Opening handler is called directly, since it sets whether the Add
                // radio item is available.
                typeof(RadioModems).GetMethod("contextMenuStrip1_Opening", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { menu, new System.ComponentModel.CancelEventArgs() });
                Assert.True(add.Available);
                // Adding radio v1 gives the active DR400 a RadioV1 model. On the next opening Add
                // radio is hidden.
                Click(form, "radioV1ToolStripMenuItem");
                var v1 = V0(RMC.Active).RadioV1;
                Assert.NotNull(v1);
                typeof(RadioModems).GetMethod("contextMenuStrip1_Opening", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { menu, new System.ComponentModel.CancelEventArgs() });
                Assert.False(add.Available);

                // These values give the asserted conversion: MyID 3 becomes address 3, power 4
                // becomes 5 and squelch 10 becomes 3, with baud 19200 and connection address 1.
                V0(RMC.Active).Modem.MyID = 3;
                v1.Channels[0].RxFrequency = 436000000;
                v1.Channels[0].Power = 4;
                v1.Channels[0].SquelchLevel = 10;
                Click(form, "convertToolStripMenuItem");
                var v2 = ((DR400Av2)RMC.Active.RadioModem).AllParameters;
                Assert.Equal(3, v2.Parameters.Settings.MyAddress);
                Assert.Equal(19200u, v2.Parameters.SerialPort.BaudRate);
                Assert.Equal(436000000u, v2.Parameters.RadioModem.Frequency);
                Assert.Equal(5, v2.Parameters.RadioModem.Power);
                Assert.Equal(3, v2.Parameters.RadioModem.SquelchLevel);
                Assert.Equal(1, v2.Protocol.TransparentToAddress);
                Assert.Equal(1, v2.Connections[0].Address);
            }
        }
    }
}
