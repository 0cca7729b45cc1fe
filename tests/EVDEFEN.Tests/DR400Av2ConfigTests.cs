/*
 * Drives DR400Av2 configuration through the RadioModems form's menu handlers. It clicks menu items
 * by name and answers the modal dialogs they open through ModalAnswerer callbacks. Each test
 * builds a fresh form with Form, and most first read the local unit with ReadLocal so that
 * RMC.Connected and RMC.Active are set before remote units are placed. The modem under test lives
 * in the static RMC container, so every click acts on whichever control is Active at that moment.
 * Edits are made on the parameter structure, then written, read back and compared, and finally set
 * back to the values first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EVDEFEN.PrivaVio;
using EVDEFEN.PrivaVio.DR400A_v2.Tools;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using Xunit;
using static EVDEFEN.Tests.Drive;
using RMC = EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC;

namespace EVDEFEN.Tests
{
    // DR400Av2 configuration jobs through the main form's handlers against the
    // stand-in: local DR400Av2 address 1 on /dev/ttyUSB0 and 127.0.0.1:8888, remote units 2, 3 (DR400Av2), 4 (DR400Av1).
    public class DR400Av2ConfigTests
    {
        /// <summary>
        /// Built on the Dev prefix from Drive, so the serial path follows that prefix.
        /// </summary>
        private static readonly string Serial = Dev + "/ttyUSB0";

        /// <summary>
        /// Creates the main form with no command-line arguments and clicks New to start an empty
        /// project. UseService then selects the port; the caller owns and disposes the returned
        /// form.
        /// </summary>
        private static RadioModems Form(string port)
        {
            var form = new RadioModems(new string[0]);
            Click(form, "newToolStripMenuItem");
            UseService(port);
            return form;
        }

        /// <summary>
        /// Calls the static parameterless CheckState found by reflection on Services and returns
        /// its result as text. The remote test expects "Remote" once a unit other than the
        /// connected one is active.
        /// </summary>
        private static string State() => Services.GetMethod("CheckState").Invoke(null, null).ToString();

        // The connected local modem (address 1) read from the stand-in, active.
        private static RadioModemControl ReadLocal(RadioModems form)
        {
            // One control is assigned to both Connected and Active, so the read targets the local
            // unit; the v3 structure-version check shows the current layout was parsed.
            RMC.Connected = RMC.Active = Place(form, new DR400Av2(), 1);
            using (new ModalAnswerer())
                Click(form, "readToolStripMenuItem");
            Assert.Equal("Radio modem was read.", Status(form));
            Assert.Equal(EServiceDataStructureVersion.v3, RMC.Active.RadioModem.RM_ServiceDataStructureVersion);
            return RMC.Active;
        }

        /// <summary>
        /// Casts the control's modem to DR400Av2, so any other modem type throws
        /// InvalidCastException.
        /// </summary>
        private static DR400Av2.SParameters Av2(RadioModemControl c) => ((DR400Av2)c.RadioModem).AllParameters;

        /// <summary>
        /// A parent's direct matches come first, then the matches found by recursing into each
        /// child in order, so a control at any depth is found.
        /// </summary>
        private static IEnumerable<T> All<T>(Control c) where T : Control =>
            c.Controls.OfType<T>().Concat(c.Controls.Cast<Control>().SelectMany(All<T>));

        /// <summary>
        /// Returns null when nothing matches; the Other parameters test relies on that null to tell
        /// its two dialogs apart.
        /// </summary>
        private static T Find<T>(Control c) where T : Control => All<T>(c).FirstOrDefault();

        // Writes the active modem (answering the dialogs OK), then reads it back through the same handlers.
        private static List<string> WriteAndRead(RadioModems form)
        {
            // Every dialog is answered OK, including any confirmation the write or read asks for.
            using (var m = new ModalAnswerer { Answer = f => DialogResult.OK })
            {
                Click(form, "writeToolStripMenuItem");
                // A successful write clears Changed. Callers fetch the parameters again through
                // Av2(RMC.Active) after this method instead of reusing their earlier reference.
                Assert.False(RMC.Active.Changed);
                Click(form, "readToolStripMenuItem");
                return m.Seen;
            }
        }

        private static void LocalReadWrite(string port)
        {
            using (var form = Form(port))
            {
                RadioModemControl local = ReadLocal(form);
                var p = Av2(local);
                // The local unit must answer at address 1 and list remote unit 2 among its
                // connections, which are read by index rather than enumerated.
                Assert.Equal(1, p.Parameters.Settings.MyAddress);
                Assert.Contains((ushort)2, Enumerable.Range(0, p.Connections.Length).Select(i => p.Connections[i].Address));
                string name = p.Parameters.Name.Name;
                ushort spont = p.Parameters.Settings.Spontanity;
                // The name depends on the port string's length, so "ETH" writes "cfg 3" and the
                // serial run writes another name.
                p.Parameters.Name.Name = "cfg " + port.Length;
                p.Parameters.Settings.Spontanity = 7;
                // The assertions after the round trip show the second Add argument lands in
                // Address2, the first SerialNats argument in Device and the first EthernetNats
                // argument in IpAddress.
                p.Retranslations.Add(2, 3, 1, 1);
                p.SerialNats.Add(5, 2);
                p.EthernetNats.Add(0x0A000001, 3);
                p.Protocol.Type = 2;
                WriteAndRead(form);
                p = Av2(RMC.Active);
                Assert.Equal("cfg " + port.Length, p.Parameters.Name.Name);
                Assert.Equal(7, p.Parameters.Settings.Spontanity);
                Assert.Equal(2, p.Protocol.Type);
                // Exactly one retranslation after the write means the table was empty before the
                // Add, so index 0 is the added entry.
                Assert.Equal(1, p.Retranslations.Length);
                Assert.Equal(3, p.Retranslations[0].Address2);
                Assert.Equal(5, p.SerialNats[0].Device);
                Assert.Equal(0x0A000001u, p.EthernetNats[0].IpAddress);
                // Restore what the stand-in held.
                p.Parameters.Name.Name = name;
                p.Parameters.Settings.Spontanity = spont;
                // Protocol type goes back to 1 rather than to a saved value.
                p.Protocol.Type = 1;
                p.Retranslations.RemoveAt(0);
                p.SerialNats.RemoveAt(0);
                p.EthernetNats.RemoveAt(0);
                WriteAndRead(form);
                Assert.Equal(name, Av2(RMC.Active).Parameters.Name.Name);
                // Zero entries confirms the RemoveAt calls reached the modem through the second
                // write.
                Assert.Equal(0, Av2(RMC.Active).Retranslations.Length);
            }
        }

        /// <summary>
        /// The serial and Ethernet facts run the same sequence and differ only in the string passed
        /// to UseService.
        /// </summary>
        [Fact]
        public void LocalReadWriteOverSerial() => LocalReadWrite(Serial);

        [Fact]
        public void LocalReadWriteOverEthernet() => LocalReadWrite("ETH");

        // The remote unit's address is changed: the write asks DialogMyAddress for the address it answers at now.
        private static void WriteAddress(RadioModems form, ushort now, ushort next)
        {
            // Only the parameter changes here. The callback checks that the dialog offers the new
            // address, ticks its box and enters the address the unit still answers at, so the
            // write reaches the unit.
            Av2(RMC.Active).Parameters.Settings.MyAddress = next;
            using (var m = new ModalAnswerer
            {
                Answer = f =>
                {
                    if (f is EVDEFEN.PrivaVio.Dialogs.DialogMyAddress)
                    {
                        Assert.Equal(next, Find<EVDEFEN.Tools.AddressBox>(f).Address);
                        Find<CheckBox>(f).Checked = true;
                        Find<EVDEFEN.Tools.AddressBox>(f).Address = now;
                    }
                    return DialogResult.OK;
                }
            })
            {
                Click(form, "writeToolStripMenuItem");
                Assert.Equal("Radio modem was written.", Status(form));
                // A single Seen entry shows that the address dialog was the only dialog during the
                // write.
                Assert.Single(m.Seen);
            }
            using (new ModalAnswerer())
                Click(form, "readToolStripMenuItem");
            // The read after the write reaches the unit at its new address and still finds the
            // same unit name.
            Assert.Equal("DR400Av2 unit 2", RMC.Active.RadioModem.RM_Name);
            Assert.Equal(next, Av2(RMC.Active).Parameters.Settings.MyAddress);
        }

        [Fact]
        public void RemoteReadAndWriteWithANewAddress()
        {
            using (var form = Form(Serial))
            {
                ReadLocal(form);
                // Connected stays the local unit while unit 2 becomes Active, which puts the
                // service in the Remote state.
                RMC.Active = Place(form, new DR400Av2(), 2);
                Assert.Equal("Remote", State());
                using (new ModalAnswerer())
                    Click(form, "readToolStripMenuItem");
                Assert.Equal("DR400Av2 unit 2", Av2(RMC.Active).Parameters.Name.Name);
                Assert.Equal(EServiceDataStructureVersion.v3, RMC.Active.RadioModem.RM_ServiceDataStructureVersion);
                // The unit moves to 0x0222 and then back to 2. In the second call, now is the
                // address the first call set, leaving the unit where the read found it.
                WriteAddress(form, 2, 0x0222);
                WriteAddress(form, 0x0222, 2);
            }
        }

        [Fact]
        public void ReadNetworkLaysOutTheConnectionTableAndWriteNetworkWritesItBack()
        {
            using (var form = Form(Serial))
            using (var m = new ModalAnswerer { Answer = f => DialogResult.OK })
            {
                // Read network finds the local unit plus three remote units, so four controls
                // exist and the connected unit becomes active.
                Click(form, "readNetworkToolStripMenuItem");
                Assert.Equal(4, RMC.Controls.Count);
                Assert.Equal(1, RMC.Connected.RadioModem.RM_ID);
                Assert.Same(RMC.Connected, RMC.Active);
                Assert.Equal("DR400Av2 unit 3", RMC.GetRadioModemControl(3).RadioModem.RM_Name);
                Assert.IsType<DR400Av1>(RMC.GetRadioModemControl(4).RadioModem);
                // A larger Y shows remote unit 2 is laid out below the connected unit.
                Assert.True(RMC.GetRadioModemControl(2).Position.Y > RMC.Connected.Position.Y);
                // Cleared so that the read's dialogs do not mix with those of the write.
                m.Seen.Clear();
                Click(form, "writeNetworkToolStripMenuItem");
                Assert.Equal("Radio modem was written.", Status(form));
                // No control, the DR400Av1 included, keeps its Changed mark after Write network.
                Assert.False(RMC.Controls.Cast<RadioModemControl>().Any(c => c.Changed));
            }
        }

        [Fact]
        public void GenerateNetworkBuildsTheModelWithoutIo()
        {
            // The port names no device, so the test passes only if generation needs no I/O.
            using (var form = Form("/dev/nothing-here"))
            using (new ModalAnswerer
            {
                Answer = f =>
                {
                    if (f is EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_GenerateNetworkView)
                    {
                        // Base 0x0110 with a count of 3 yields units 0x0110 through 0x0113 (0x0110
                        // + 3 = 0x0113), four controls in all. Combo index 1 shows up as remote
                        // protocol type 2.
                        Find<EVDEFEN.Tools.AddressBox>(f).Address = 0x0110;
                        Find<NumericUpDown>(f).Value = 3;
                        All<ComboBox>(f).Last().SelectedIndex = 1;
                    }
                    return DialogResult.OK;
                }
            })
            {
                Click(form, "generateNetworkToolStripMenuItem");
                Assert.Equal(4, RMC.Controls.Count);
                Assert.Equal(0x0110, RMC.Active.RadioModem.RM_ID);
                var remote = Av2(RMC.GetRadioModemControl(0x0113));
                Assert.Equal(2, remote.Protocol.Type);
                // Each generated remote lists the local unit 0x0110 as its first connection, and
                // the local unit holds one connection per remote.
                Assert.Equal(0x0110, remote.Connections[0].Address);
                Assert.Equal(3, Av2(RMC.Active).Connections.Length);
            }
        }

        // Settings blocks: read -> dialog (edited) -> write, then a second read shows the new value.
        private static string EditBlock(RadioModems form, string item, Action<Form> edit)
        {
            // The first click opens the block's dialog, which edit changes before OK writes it.
            // The second click rereads; its callback joins every control text with '|' and
            // cancels, so nothing more is written.
            using (var m = new ModalAnswerer { Answer = f => { edit(f); return DialogResult.OK; } })
                Click(form, item);
            string after = null;
            using (new ModalAnswerer { Answer = f => { after = string.Join("|", Texts(f)); return DialogResult.Cancel; } })
                Click(form, item);
            return after;
        }

        /// <summary>
        /// Pre-order: each control's own text comes before its children's texts, and the '|' joins
        /// let assertions match whole values.
        /// </summary>
        private static IEnumerable<string> Texts(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x)));

        [Fact]
        public void SettingsBlocksLocalAndRemote()
        {
            using (var form = Form(Serial))
            {
                ReadLocal(form);
                // Local unit 1 and remote unit 2 go through the same blocks, and unit 2 is placed
                // only on the second pass.
                foreach (ushort unit in new ushort[] { 1, 2 })
                {
                    if (unit == 2) RMC.Active = Place(form, new DR400Av2(), 2);
                    // Each block is set to a test value, checked through the reread text, then
                    // edited back; compatibility returns to index 3.
                    Assert.Contains("compatibility|1|", EditBlock(form, "compatibilityToolStripMenuItem", f => Find<ComboBox>(f).SelectedIndex = 1));
                    EditBlock(form, "compatibilityToolStripMenuItem", f => Find<ComboBox>(f).SelectedIndex = 3);
                    // Air protocol 5 rereads as "5 (0x0005)" and is then put back to 1.
                    Assert.Contains("|5 (0x0005)|", EditBlock(form, "airProtocolToolStripMenuItem", f => Find<NumericUpDown>(f).Value = 5));
                    EditBlock(form, "airProtocolToolStripMenuItem", f => Find<NumericUpDown>(f).Value = 1);
                    Assert.Contains("2012-03-04 05:06", EditBlock(form, "dateTimeToolStripMenuItem", f => Find<DateTimePicker>(f).Value = new DateTime(2012, 3, 4, 5, 6, 7)));
                    EditBlock(form, "dateTimeToolStripMenuItem", f => Find<DateTimePicker>(f).Value = DateTime.Now);
                    decimal period = 0;
                    // The period is captured inside the edit callback so the next EditBlock can
                    // restore it. The result is wrapped in '|' so a 12 at either end still matches
                    // "|12|".
                    Assert.Contains("|12|", "|" + EditBlock(form, "statisticParametersToolStripMenuItem", f => { period = Find<NumericUpDown>(f).Value; Find<NumericUpDown>(f).Value = 12; }) + "|");
                    EditBlock(form, "statisticParametersToolStripMenuItem", f => Find<NumericUpDown>(f).Value = period);
                    using (var m = new ModalAnswerer())
                        Click(form, "restartToolStripMenuItem");
                    Assert.Equal("Radio modem was restarted.", Status(form));
                }
                using (var m = new ModalAnswerer())
                {
                    // Unit 2 is still active here, and these two items together show two messages
                    // containing "only".
                    Click(form, "factoryDefaultToolStripMenuItem");
                    Click(form, "channelsToolStripMenuItem");
                    Assert.Equal(2, m.Seen.Count(s => s.Contains("only")));
                }
                // Channels are then edited on the connected unit.
                RMC.Active = RMC.Connected;
                decimal freq = 0;
                Assert.Contains("|440.012500|", EditBlock(form, "channelsToolStripMenuItem", f =>
                {
                    // The radio button is checked first, and the current frequency is saved before
                    // the box is changed so it can be restored.
                    Find<RadioButton>(f).Checked = true;
                    freq = Find<NumericUpDown>(f).Value;
                    Find<NumericUpDown>(f).Value = 440.0125m;
                }));
                // The box value times 1,000,000 is stored as an integer: 440.0125 becomes
                // 440012500.
                Assert.Equal(440012500u, Av2(RMC.Active).Parameters.RadioModem.Frequency);
                EditBlock(form, "channelsToolStripMenuItem", f => Find<NumericUpDown>(f).Value = freq);
                using (var m = new ModalAnswerer())
                    Click(form, "factoryDefaultToolStripMenuItem");
                // With the connected unit active, factory default completes and reports success.
                Assert.Equal("Factory default was written.", Status(form));
            }
        }

        // Service > Other parameters: numbers typed over the selected text (no Enter) are what Write sends.
        [Fact]
        public void OtherParametersWritesTypedNumbers()
        {
            using (var form = Form(Serial))
            {
                ReadLocal(form);
                string state = null;
                using (new ModalAnswerer
                {
                    Answer = f =>
                    {
                        // Zip pairs the first two NumericUpDown controls with "4" and "2" and
                        // stops at the shorter sequence. Each inner TextBox gets focus and has all
                        // its text selected, so TypeKeys replaces the value without Enter.
                        foreach (var pair in All<NumericUpDown>(f).Zip(new[] { "4", "2" }, (n, typed) => new { Text = Find<TextBox>(n), Typed = typed }))
                        {
                            pair.Text.Focus();
                            pair.Text.SelectAll();
                            TypeKeys(pair.Text, pair.Typed);
                        }
                        // Write inside the dialog sends the typed values. The last label of the
                        // dialog's first child then holds the result, and Cancel closes the
                        // dialog.
                        All<Button>(f).First(b => b.Text == "Write").PerformClick();
                        state = f.Controls[0].Controls.OfType<Label>().Last().Text;
                        return DialogResult.Cancel;
                    }
                })
                    Click(form, "otherParametersToolStripMenuItem");
                Assert.Equal("Written.", state);
                // Commands > Air protocol and Compatibility read the modem, then put the defaults back.
                using (var m = new ModalAnswerer { Answer = f => { if (Find<ComboBox>(f) == null) Find<NumericUpDown>(f).Value = 1; else Find<ComboBox>(f).SelectedIndex = 3; return DialogResult.OK; } })
                {
                    Click(form, "airProtocolToolStripMenuItem");
                    Click(form, "compatibilityToolStripMenuItem");
                    Assert.Contains(m.Seen, s => s.Contains("|Current air protocol|4 (0x0004)|"));
                    Assert.Contains(m.Seen, s => s.Contains("|Current compatibility|2|"));
                }
            }
        }

        [Fact]
        public void PanelShowsEditsMarksChangedAndAppliesToAll()
        {
            using (var form = Form(Serial))
            {
                // Nothing is read here; two modems are placed and a is made active, so the panel
                // shows a's parameters.
                var a = Place(form, new DR400Av2(), 1);
                var b = Place(form, new DR400Av2(), 2);
                RMC.Active = a;
                // The panel field is fetched by reflection through MainFormTests.Field.
                var panel = MainFormTests.Field<ParametersPanel>(form, "parametersPanel1");
                panel.Refresh();
                var grid = Find<ParamGrid>(panel);
                // The Spontanity box is told apart as the NumericUpDown whose Maximum is 50.
                var spont = grid.Controls.OfType<NumericUpDown>().First(n => n.Maximum == 50);
                Assert.Equal(Av2(a).Parameters.Settings.Spontanity, (ushort)spont.Value);
                // Setting the box writes straight into a's parameters and marks only a as changed.
                spont.Value = 9;
                Assert.Equal(9, Av2(a).Parameters.Settings.Spontanity);
                Assert.True(a.Changed);
                Assert.False(b.Changed);
                // Item 0 of the row menu, opened on the row's first-column control, copies the
                // value to b and marks b changed.
                RowMenu(grid.GetControlFromPosition(0, grid.GetRow(spont)), 0);
                Assert.Equal(9, Av2(b).Parameters.Settings.Spontanity);
                Assert.True(b.Changed);
                // Squelch to all types: a DR400 radio v1 channel gets the converted level, also
                // when it holds the DR400Av2's level unconverted.
                var old = Place(form, new DR400(), 3);
                // A new radio v1 block is assigned to the DR400, and its first channel is kept for
                // the checks.
                var channel = (((DR400)old.RadioModem).AllParameters.RadioV1 = new DR400.SParameters.SetRadioV1()).Channels[0];
                Av2(a).Parameters.RadioModem.SquelchLevel = 3;
                channel.SquelchLevel = 3;
                RMC.Active = a;
                // Item 1 of the squelch row menu carries a's level 3 to the DR400 channel as 0x0A,
                // even though the channel already held 3.
                RowMenu(grid.Controls.OfType<Label>().First(l => l.Text == ParamGrid.T("Squelch level")), 1);
                Assert.Equal(0x0A, channel.SquelchLevel);
                Assert.True(old.Changed);
                // Typed into the box (not yet taken in), then another modem becomes active: the box shows that modem's value.
                Av2(b).Parameters.Settings.Spontanity = 3;
                // The text is put into the inner box without being taken in. Making b active must
                // reload the box with b's 3 and drop the typed 4.
                spont.Controls.OfType<TextBox>().First().Text = "4";
                RMC.Active = b;
                Assert.Equal("3", spont.Text);
            }
        }

        // Remote units 6 (firmware 2.0.9, V2 structure) and 7 (2.0.7) stand for older modems.
        [Fact]
        public void FirmwareGateAndParameterCheckStopAWrite()
        {
            using (var form = Form(Serial))
            {
                ReadLocal(form);
                // Reading unit 7 shows the firmware view first, then one more dialog, and the read
                // fails.
                RMC.Active = Place(form, new DR400Av2(), 7);
                using (var m = new ModalAnswerer())
                {
                    Click(form, "readToolStripMenuItem");
                    Assert.StartsWith(new EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_FirmwareView().Text + "|", m.Seen[0]);
                    Assert.Equal(2, m.Seen.Count);
                }
                Assert.Equal("Radio modem was not read.", Status(form));
                // Unit 6 reads successfully but reports the v2 structure version.
                RMC.Active = Place(form, new DR400Av2(), 6);
                using (var m = new ModalAnswerer { Answer = f => DialogResult.OK })
                {
                    Click(form, "readToolStripMenuItem");
                    Assert.Equal(EServiceDataStructureVersion.v2, RMC.Active.RadioModem.RM_ServiceDataStructureVersion);
                    Av2(RMC.Active).Protocol.Type = 3;
                    Av2(RMC.Active).Parameters.Name.Name = "not written";
                    m.Seen.Clear();
                    // Changed is forced so the write proceeds to its checks. The DNP3 firmware
                    // message stops the write, and Changed stays set.
                    RMC.Active.Changed = true;
                    Click(form, "writeToolStripMenuItem");
                    Assert.Contains(m.Seen, s => s.Contains("\"DNP3\" is supported from firmware version 2.1.0"));
                    Assert.True(RMC.Active.Changed);
                    Av2(RMC.Active).Protocol.Type = 1;
                    // With the protocol back to 1, Ethernet type 5 makes CheckParameters report
                    // 2.1.3 in its second element.
                    Av2(RMC.Active).Parameters.Ethernet.Type = 5;
                    Assert.Equal("2.1.3", DR400Av2ParamPanel.CheckParameters()[1]);
                    // Rereading gives back the unit's own name, so "not written" never reached it.
                    Click(form, "readToolStripMenuItem");
                    Assert.Equal("DR400Av2 unit 6", Av2(RMC.Active).Parameters.Name.Name);
                }
            }
        }

        [Fact]
        public void ErrorPaths()
        {
            using (var form = Form(Serial))
            {
                using (var m = new ModalAnswerer())
                {
                    // Before any read nothing is connected, so each of the four items shows one
                    // message containing "connect".
                    foreach (string item in new[] { "writeToolStripMenuItem", "writeNetworkToolStripMenuItem", "restartToolStripMenuItem", "dateTimeToolStripMenuItem" })
                        Click(form, item);
                    Assert.Equal(4, m.Seen.Count(s => s.Contains("connect")));
                }
                // A refused password: the remote unit 3 is asked with another password.
                ReadLocal(form);
                RMC.Active = Place(form, new DR400Av2(), 3);
                ((DR400Av2)RMC.Active.RadioModem).OldPassword = Encoding.ASCII.GetBytes("zzzz");
                using (var m = new ModalAnswerer())
                    Click(form, "readToolStripMenuItem");
                Assert.Equal("Radio modem was not read.", Status(form));
                // Nothing answers: a port without a modem and an address where no service listens.
                foreach (string port in new[] { "/dev/ttyUSB9", "ETH" })
                {
                    RMC.Active = RMC.Connected;
                    // The service is pointed at a port without a modem, or at service port 1 where
                    // nothing listens.
                    Svc("ServiceName", port);
                    Svc("ServicePort", (ushort)1);
                    var start = DateTime.Now;
                    using (var m = new ModalAnswerer())
                    {
                        Click(form, "readToolStripMenuItem");
                        Click(form, "compatibilityToolStripMenuItem");
                        // Each of the two clicks shows one dialog, and the 30-second bound checks
                        // that the failure ends by timing out instead of hanging.
                        Assert.Equal(2, m.Seen.Count);
                    }
                    Assert.Contains("not", Status(form));
                    Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(30));
                }
                // Puts back the ServicePort value from Drive after the failing passes.
                Svc("ServicePort", ServicePort);
            }
        }
    }
}
