/*
 * Drives the RadioModems main form by calling its menu, key and mouse handlers through reflection.
 * The tests cover saving and opening projects, importing older files, editing modems on the map,
 * zoom, ports, options and the trace window. Each test builds a form with NewForm, which first
 * saves options and clears the shared RadioModemContainer.RMC selection, because that container
 * state outlives any one form. Modal windows are answered by the answerer's Answer callback, which
 * FileDialogAnswer and Coordinates fill in. WriteProject writes project files in the same
 * encrypted, serialized layout the program reads, so tests can supply hand-made content.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Windows.Forms;
using EVDEFEN.PrivaVio;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using Xunit;
using static EVDEFEN.Tests.MainFormTests;

namespace EVDEFEN.Tests
{
    /// <summary>
    /// xUnit builds a fresh instance for each test and calls Dispose afterwards, so the options
    /// file is removed after every test.
    /// </summary>
    public class ProjectJobsTests : IDisposable
    {
        /// <summary>
        /// Scratch folder under the temp path for project files; each test creates it as needed.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "evdefen-project-tests");
        /// <summary>
        /// The startup folder plus the RadioModems assembly's product name and .opt; the options
        /// dialog writes this file and a new form reads it when it starts.
        /// </summary>
        private static readonly string OptionsFile = Path.Combine(Application.StartupPath,
            ((AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(RadioModems).Assembly, typeof(AssemblyProductAttribute))).Product + ".opt");

        // The options file the program keeps beside itself (here: beside the test host) is removed after each test.
        public void Dispose() => File.Delete(OptionsFile);

        /// <summary>
        /// Invokes an instance method by name whatever its access, so private event handlers can be
        /// called directly with a sender and event args; exceptions come back wrapped by Invoke.
        /// </summary>
        private static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// Looks up a menu or tool strip item by its field name and clicks it, which runs its Click
        /// handlers as a user click would.
        /// </summary>
        private static void Click(RadioModems form, string item) => Field<ToolStripItem>(form, item).PerformClick();

        /// <summary>
        /// Position is given in map units before zoom; the on-screen Location is derived from it.
        /// </summary>
        private static RadioModemControl Place(RadioModems form, IRadioModem modem, ushort id, string name, int x, int y)
        {
            // ID and name are set on the modem before the control wraps it, so the control is
            // built from the final values.
            modem.RM_ID = id;
            modem.RM_Name = name;
            RadioModemControl c = new RadioModemControl(modem);
            c.Position = new Point(x, y);
            // Adding and then entering the control makes it the active modem, which the later edit
            // menu clicks act on.
            Call(form, "AddRadioModemControl", c);
            Call(form, "RadioModemControl_Enter", c, EventArgs.Empty);
            return c;
        }

        // Fills the program's file dialog with the path and presses its Open/Save button.
        private static DialogResult FileDialogAnswer(Form f, string path)
        {
            // The exact-type and DropDown checks pick the dialog's file name box and skip derived
            // or list-style combo boxes.
            ComboBox name = All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            ((Button)f.AcceptButton).PerformClick();
            // OK is reported however the dialog reacted to the path.
            return DialogResult.OK;
        }

        private static DialogResult Coordinates(Form f, decimal lat, decimal lon)
        {
            var n = All(f).OfType<NumericUpDown>().ToList();
            // Windows with fewer than two number boxes, such as a warning, are simply confirmed,
            // so one answer covers the coordinate dialog and any message after it.
            if (n.Count < 2) return DialogResult.OK;
            // The first two number boxes in control order take latitude, then longitude.
            n[0].Value = lat;
            n[1].Value = lon;
            return DialogResult.OK;
        }

        // The project file's format: the graphs one after another through the program's DES key.
        private static void WriteProject(string path, params object[] graphs)
        {
            // All graphs go through one CryptoStream in order, so a reader has to deserialize them
            // in the same order; disposing the stream writes the final padded block.
            using (var fs = File.Create(path))
            using (var cs = new CryptoStream(fs, new DESCryptoServiceProvider().CreateEncryptor(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new byte[8]), CryptoStreamMode.Write))
                foreach (object graph in graphs) new BinaryFormatter().Serialize(cs, graph);
        }

        // A serializable type that a project never holds; Built counts the instances a read makes.
        [Serializable]
        public class NotAProjectType : System.Runtime.Serialization.ISerializable
        {
            /// <summary>
            /// Static and never reset, so if any read in the run builds this type, every later
            /// check of zero fails.
            /// </summary>
            public static int Built;
            public NotAProjectType() { }
            /// <summary>
            /// Only the deserialization constructor counts, so Built stays 0 unless a reader
            /// actually rebuilds an instance from a stream.
            /// </summary>
            protected NotAProjectType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { Built++; }
            public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { }
        }

        /// <summary>
        /// Lists every descendant control depth-first, each parent before its children, so dialog
        /// fields can be found without knowing their names.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        private static RadioModems NewForm(params string[] args)
        {
            // Options are saved before the form is built, with update checks off, so the
            // constructor reads this file instead of one left by an earlier test.
            new PrivaVio.View.OptionsParameters { CheckForUpdate = false }.Save();
            // RMC is static and shared by all forms, so the active and connected modems from an
            // earlier form are cleared here.
            RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Connected = null;
            // The arguments reach the form as its command line, either a project path or a flag
            // such as -an.
            return new RadioModems(args);
        }

        [Fact]
        public void SavedProjectOpensFromTheCommandLineWithItsModemsConnectionAndCoordinates()
        {
            Directory.CreateDirectory(Dir);
            string path = Path.Combine(Dir, "two.krm");
            // Deleting the file first means the later File.Exists check proves that this save
            // wrote it.
            File.Delete(path);
            using (var answers = new ModalAnswerer())
            using (var form = NewForm())
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                // IDs 0x0102 and 0x0103 appear in the connection list as 001 002 and 001 003: the
                // high byte and the low byte, each as three decimal digits.
                var a = Place(form, new DR400Av2(), 0x0102, "North", 100, 120);
                var b = Place(form, new DR400Av2(), 0x0103, "South", 300, 400);
                // Entering North, opening the connection window and then entering South lists both
                // modems in that window.
                Call(form, "RadioModemControl_Enter", a, EventArgs.Empty);
                Click(form, "addConnectionToolStripMenuItem");
                Call(form, "RadioModemControl_Enter", b, EventArgs.Empty);
                var lb = Field<ListBox>(Field<Form>(form, "addConnection"), "listBox1");
                Assert.Equal(new[] { "001 002 - North", "001 003 - South" }, lb.Items.Cast<string>());
                // Confirming the window gives South one connection.
                Call(Field<Form>(form, "addConnection"), "okToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, ((DR400Av2)b.RadioModem).AllParameters.Connections.Length);

                // Latitude 48.25 and longitude 17.5 lie inside the working area, so the active
                // modem, South, takes that coordinate.
                answers.Answer = f => Coordinates(f, 48.25m, 17.5m);
                Click(form, "coordinatesToolStripMenuItem");
                Assert.Equal(48.25, b.Coordinate.Latitude);

                // The save dialog is answered with the target path.
                answers.Answer = f => FileDialogAnswer(f, path);
                Click(form, "saveToolStripMenuItem");
                Assert.True(File.Exists(path));
            }
            using (var answers = new ModalAnswerer())
            using (var form = NewForm(path))
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                // Opening the saved file from the command line shows no window at all, so Seen
                // stays empty.
                Assert.Empty(answers.Seen);
                // Sorting by ID puts North first and South second, whatever order the load added
                // them in.
                var list = Enumerable.Range(0, RadioModemContainer.RMC.Controls.Count).Select(i => RadioModemContainer.RMC.Controls[i]).OrderBy(c => c.RadioModem.RM_ID).ToList();
                Assert.Equal(new[] { "North", "South" }, list.Select(c => c.RadioModem.RM_Name));
                Assert.Equal(new ushort[] { 0x0102, 0x0103 }, list.Select(c => c.RadioModem.RM_ID));
                // North's position, 100,120, comes back as it was saved.
                Assert.Equal(new Point(100, 120), list[0].Position);
                Assert.Equal(new[] { 48.25, 17.5 }, new[] { list[1].Coordinate.Latitude, list[1].Coordinate.Longitude });
                // South's position agrees with the one the project properties compute from its
                // stored coordinate.
                Assert.Equal(Field<PrivaVio.View.ProjectProperties>(form, "projectProperties").GetPosition(list[1].Coordinate), list[1].Position);
                var conn = ((DR400Av2)list[0].RadioModem).AllParameters.Connections;
                Assert.Equal(1, conn.Length);
                // North holds the connection to South's address, 0x0103.
                Assert.Equal(0x0103, conn[0].Address);
                // The title starts with the file name without its extension: two.krm gives two.
                Assert.StartsWith("two - ", form.Text);
            }
            // A file naming a type that no project holds is refused before that type is built.
            WriteProject(path, new ArrayList { new NotAProjectType() }, new PrivaVio.View.ProjectProperties());
            using (var answers = new ModalAnswerer())
            using (var form = NewForm(path))
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                // Exactly one window, the refusal, is shown; Built at 0 shows the type was never
                // built, and no modem is loaded.
                Assert.Single(answers.Seen);
                Assert.Equal(0, NotAProjectType.Built);
                Assert.Empty(RadioModemContainer.RMC.Controls);
            }
        }

        [Fact]
        public void ImportTakesTheModemListFromAKwpAndNamesTheProjectKrm()
        {
            Directory.CreateDirectory(Dir);
            // Import reads an older .kwp file that holds only the modem control list.
            string path = Path.Combine(Dir, "old.site.kwp");
            var old = new DR400Av2 { RM_ID = 0x0205, RM_Name = "Hill" };
            // Setting AllOtherParameters to null checks that the import fills in the missing
            // block.
            old.AllOtherParameters = null;
            WriteProject(path, new ArrayList { new RadioModemControl(old) { Position = new Point(900, 50) } });
            using (var answers = new ModalAnswerer { Answer = f => FileDialogAnswer(f, path) })
            using (var form = NewForm())
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                Click(form, "importToolStripMenuItem");
                var c = RadioModemContainer.RMC.Controls[0];
                Assert.Single(RadioModemContainer.RMC.Controls);
                Assert.Equal("Hill", c.RadioModem.RM_Name);
                Assert.NotNull(((DR400Av2)c.RadioModem).AllOtherParameters);
                var pp = Field<PrivaVio.View.ProjectProperties>(form, "projectProperties");
                // The project width is the modem's x plus 252: 900 gives 1152.
                Assert.Equal(900 + 252, pp.ProjectSize.Width);
                // The imported modem's coordinate is derived from its position through the project
                // properties.
                Assert.Equal(pp.GetCoordinate(c.Position, 0).Longitude, c.Coordinate.Longitude);
                // The project file becomes the import path with .kwp swapped for .krm, keeping the
                // inner dot: old.site.kwp gives old.site.krm, while the title shows only old.
                Assert.Equal(Path.Combine(Dir, "old.site.krm"), Field<string>(form, "file"));
                Assert.StartsWith("old - ", form.Text);

                WriteProject(path, new ArrayList { new NotAProjectType() });
                // Only the file dialog has a combo box; any other window, such as the refusal
                // message, is just confirmed.
                answers.Answer = f => All(f).OfType<ComboBox>().Any() ? FileDialogAnswer(f, path) : DialogResult.OK;
                Click(form, "importToolStripMenuItem");
                // The bad file builds no NotAProjectType and leaves the map empty, which also
                // removes the modem imported before it.
                Assert.Equal(0, NotAProjectType.Built);
                Assert.Empty(RadioModemContainer.RMC.Controls);
            }
        }

        [Fact]
        public void AddPlaceEscapeConnectAndDeleteThroughTheEditHandlersAndKeys()
        {
            // Every window is confirmed with OK, including the choice of modem type.
            using (var answers = new ModalAnswerer { Answer = f => DialogResult.OK })
            using (var form = NewForm())
            {
                form.Show();
                var first = Place(form, new DR400Av2(), 7, "A", 50, 50);
                // Sends key presses to the first modem's KeyUp handler.
                var key = new Action<Keys>(k => Call(form, "RadioModemControl_KeyUp", first, new KeyEventArgs(k)));
                // Sends left clicks to the map at map point x, y.
                var mapClick = new Action<int, int>((x, y) => Call(form, "RadioModemContainer_MouseClick", Field<Control>(form, "radioModemContainer1"), new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)));
                // The add item asks for the modem type; the answerer records a window whose text
                // starts with the type prompt.
                Click(form, "addRadioModemToolStripMenuItem");
                Assert.Contains(answers.Seen, s => s.StartsWith("Radio modem type|"));
                // Escape cancels the add: nothing is left pending in newAdding, and only the first
                // modem remains.
                key(Keys.Escape);
                Assert.Null(Field<object>(form, "newAdding"));
                Assert.Single(RadioModemContainer.RMC.Controls);

                // Insert starts another add; toolStripMenuItem17 is chosen before the map click
                // places the new modem.
                key(Keys.Insert);
                Click(form, "toolStripMenuItem17");
                mapClick(400, 300);
                var added = RadioModemContainer.RMC.Active;
                Assert.Equal(2, RadioModemContainer.RMC.Controls.Count);
                // The new ID is one above the first modem's 7.
                Assert.Equal(8, added.RadioModem.RM_ID);
                // The click at 400,300 is stored as position 200,150, half the map point, while
                // Location is the map point less 16 on each axis.
                Assert.Equal(new Point(200, 150), added.Position);
                Assert.Equal(new Point(400 - 16, 300 - 16), added.Location);
                Assert.Equal(Field<PrivaVio.View.ProjectProperties>(form, "projectProperties").GetCoordinate(added.Position, 0).Latitude, added.Coordinate.Latitude);

                // Home toggles the connected modem: the first press sets it, the second clears it,
                // and the tool strip button sets it again.
                Call(form, "RadioModemControl_KeyUp", added, new KeyEventArgs(Keys.Home));
                Assert.Same(added, RadioModemContainer.RMC.Connected);
                Call(form, "RadioModemControl_KeyUp", added, new KeyEventArgs(Keys.Home));
                Assert.Null(RadioModemContainer.RMC.Connected);
                Click(form, "setAsConnectToolStripButton");
                Assert.Same(added, RadioModemContainer.RMC.Connected);

                // Every relay and serial translation of another modem that uses the deleted
                // address goes with it, also when two of them lie side by side.
                var tables = ((DR400Av2)first.RadioModem).AllParameters;
                // Two relay entries and two serial entries, each pair lying side by side, all
                // point at 8, the address about to be deleted.
                tables.Retranslations.Add(8, 20, 1, 1);
                tables.Retranslations.Add(8, 21, 1, 1);
                tables.SerialNats.Add(1, 8);
                tables.SerialNats.Add(2, 8);
                // Deleting the connected modem also clears Connected and makes the first modem
                // active.
                Call(form, "RadioModemControl_KeyUp", added, new KeyEventArgs(Keys.Delete));
                Assert.Null(RadioModemContainer.RMC.Connected);
                Assert.Same(first, RadioModemContainer.RMC.Active);
                Assert.Equal(0, tables.Retranslations.Length);
                Assert.Equal(0, tables.SerialNats.Length);
                // The button deletes the remaining active modem and leaves the delete menu item
                // disabled.
                Click(form, "deleteRadioModemToolStripButton");
                Assert.Empty(RadioModemContainer.RMC.Controls);
                Assert.False(Field<ToolStripItem>(form, "deleteRadioModemToolStripMenuItem").Enabled);
                // Calling the handler with no modem left does not throw and leaves the latitude
                // label at zero with six decimals.
                Call(form, "deleteRadioModemToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("0,000000", Field<ToolStripItem>(form, "latitudeToolStripLabel").Text);
            }
        }

        [Fact]
        public void CoordinatesOutsideTheCornersAreRefusedAndDraggingMovesTheModem()
        {
            using (var answers = new ModalAnswerer())
            using (var form = NewForm())
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                form.Show();
                var m = Place(form, new DR400Av2(), 1, "A", 100, 100);
                // Latitude 50 is outside the working area, so a warning is shown and the position
                // stays at 100,100.
                answers.Answer = f => Coordinates(f, 50m, 17.5m);
                Click(form, "coordinatesToolStripMenuItem");
                Assert.Contains(answers.Seen, s => s.Contains("outside the working area"));
                Assert.Equal(new Point(100, 100), m.Position);

                // The pointer point is relative to the control, whose corner sits at its position
                // less 16, that is 84,84; so 116,66 inside it is map point 200,150.
                var move = new MouseEventArgs(MouseButtons.Left, 0, 16 + 100, 16 + 50, 0);
                // The first move takes the map cursor away from the default; the second shows the
                // latitude of the point under the pointer in the status label.
                Call(form, "RadioModemControl_MouseMove", m, move);
                Assert.NotEqual(Cursors.Default, Field<Control>(form, "radioModemContainer1").Cursor);
                Call(form, "RadioModemControl_MouseMove", m, move);
                var pp = Field<PrivaVio.View.ProjectProperties>(form, "projectProperties");
                Assert.Equal(pp.GetCoordinate(new Point(200, 150), 0).Latitude.ToString("F6"), Field<ToolStripItem>(form, "latitudeToolStripLabel").Text);
                // The drop point is where the pointer is at the release.
                Cursor.Position = m.PointToScreen(move.Location);
                // Releasing drops the modem at 200,150, updates its coordinate and restores the
                // default cursor.
                Call(form, "RadioModemControl_MouseUp", m, move);
                Assert.Equal(new Point(200, 150), m.Position);
                Assert.Equal(pp.GetCoordinate(new Point(200, 150), 0).Longitude, m.Coordinate.Longitude);
                Assert.Equal(Cursors.Default, Field<Control>(form, "radioModemContainer1").Cursor);
            }
        }

        [Fact]
        public void ViewTogglesNamesAndRoutesAndZoomScalesTheMap()
        {
            using (var form = NewForm())
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                var map = Field<RadioModemContainer>(form, "radioModemContainer1");
                var m = Place(form, new DR400Av2(), 1, "A", 100, 80);
                // Both view items start checked, so one click each turns names and routes off.
                Click(form, "namesToolStripMenuItem");
                Click(form, "routesToolStripMenuItem");
                Assert.False(map.ShowName || map.ShowRoute || Field<ToolStripMenuItem>(form, "namesToolStripMenuItem").Checked);
                var size = Field<PrivaVio.View.ProjectProperties>(form, "projectProperties").ProjectSize;
                // toolStripMenuItem8 sets 200%: the split button shows it, toolStripMenuItem17 is
                // checked with it, the modem at 100,80 moves to 200,160 less 16, and the map
                // doubles the project size.
                Click(form, "toolStripMenuItem8");
                Assert.Equal("200%", Field<ToolStripItem>(form, "toolStripSplitButton1").Text);
                Assert.True(Field<ToolStripMenuItem>(form, "toolStripMenuItem17").Checked);
                Assert.Equal(new Point(200 - 16, 160 - 16), m.Location);
                Assert.Equal(new Size(size.Width * 2, size.Height * 2), map.Size);
                // toolStripMenuItem10 unchecks 200%, and the same modem then sits at 25,20 less
                // 16, a quarter of 100,80.
                Click(form, "toolStripMenuItem10");
                Assert.False(Field<ToolStripMenuItem>(form, "toolStripMenuItem8").Checked);
                Assert.Equal(new Point(25 - 16, 20 - 16), m.Location);
            }
        }

        /// <summary>
        /// Reads a public static service field by name, to check what the ports menu stored.
        /// </summary>
        private static object Svc(string name) => Drive.Services.GetField(name).GetValue(null);

        [Fact]
        public void PortsListTheSerialLinksAndEthAndTheEnteredIpPointServesTheRead()
        {
            // A service IP is preset so the ETH choice can be seen to replace it.
            Drive.Svc("ServiceIpAddress", 0x01A8A8C0u);
            using (var answers = new ModalAnswerer())
            using (var form = NewForm())
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                var ports = Field<ToolStripMenuItem>(form, "portsToolStripMenuItem");
                var names = ports.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                Assert.Contains("/dev/ttyUSB0", names);
                // ETH comes last in the ports list, after the serial device names.
                Assert.Equal("ETH", names.Last());
                ToolStripItem eth = ports.DropDownItems[names.Count - 1];

                answers.Answer = f =>
                {
                    Field<EVDEFEN.Tools.IpAddressBox>(f, "ipAddressBox").IpAddress = 0x0100007F;
                    Field<NumericUpDown>(f, "numericPort").Value = 8888;
                    return DialogResult.OK;
                };
                // The drop-down handler is called with the ETH item as the clicked one.
                Call(form, "portsToolStripMenuItem_DropDownItemClicked", ports, new ToolStripItemClickedEventArgs(eth));
                Assert.Equal("ETH", Svc("ServiceName"));
                Assert.Equal(0x0100007Fu, Svc("ServiceIpAddress"));
                Assert.Equal("127.0.0.1 : 8888", Field<ToolStripItem>(form, "ipPointToolStripMenuItem").Text);
                Assert.Equal("ETH", ports.Text);

                // From here every window is cancelled, yet the read still gives the unnamed
                // connected modem its type plus local as a name.
                answers.Answer = f => DialogResult.Cancel;
                var local = Place(form, new DR400Av2(), 1, "", 100, 100);
                Click(form, "setAsConnectedToolStripMenuItem");
                Click(form, "readToolStripMenuItem");
                Assert.Equal("DR400Av2 local", local.RadioModem.RM_Name);
            }
        }

        [Fact]
        public void OptionsChangeLanguageAndPanelSideAndAreReadAtTheNextStart()
        {
            // The finally block puts the UI culture back to English even when an assertion fails,
            // so later tests on this thread see English text.
            try
            {
                using (var answers = new ModalAnswerer())
                using (var form = NewForm())
                {
                    answers.Answer = f =>
                    {
                        Field<ComboBox>(f, "comboBoxLanguage").SelectedItem = "Slovak";
                        Field<ComboBox>(f, "comboBoxDock").SelectedItem = DockStyle.Left;
                        Field<CheckBox>(f, "checkBoxUpdate").Checked = false;
                        return DialogResult.OK;
                    };
                    // OK in the options dialog applies the language, the panel side and the update
                    // setting to the open form at once.
                    Click(form, "optionsToolStripMenuItem");
                    Assert.Equal("&Súbor", Field<ToolStripItem>(form, "fileToolStripMenuItem").Text);
                    Assert.Equal("S&ervis", Field<ToolStripItem>(form, "serviceToolStripMenuItem").Text);
                    Assert.Equal(DockStyle.Left, Field<Control>(form, "parametersPanel1").Dock);
                }
                // The culture is reset before the next form is built, so any Slovak text on it can
                // only come from the options file.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                // The options file stores the chosen language as an XML element.
                Assert.Contains("<Language>Slovak</Language>", File.ReadAllText(OptionsFile));
                // Built directly instead of through NewForm, because NewForm saves fresh options
                // first and would replace the stored ones.
                using (var form = new RadioModems(new string[0]))
                {
                    Assert.Equal("&Upraviť", Field<ToolStripItem>(form, "editToolStripMenuItem").Text);
                    Assert.Equal(DockStyle.Left, Field<Control>(form, "parametersPanel1").Dock);
                    // Update checks stay off, as chosen in the dialog.
                    Assert.False(Field<PrivaVio.View.OptionsParameters>(form, "optionsParameters").CheckForUpdate);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
        }

        [Fact]
        public void DashAnShowsTheTraceWindowAndServiceCallsWriteToIt()
        {
            Drive.Svc("ServiceName", "ETH");
            Drive.Svc("ServiceIpAddress", 0x0100007Fu);
            Drive.Svc("ServicePort", (ushort)8888);
            // -an on the command line makes the trace window visible.
            using (var answers = new ModalAnswerer())
            using (var form = NewForm("-an"))
            {
                form.Show();
                var trace = Field<Control>(form, "traceTextBox1");
                Assert.True(trace.Visible);
                var local = Place(form, new DR400Av2(), 1, "", 100, 100);
                // Set directly instead of through a menu.
                RadioModemContainer.RMC.Connected = local;
                // The read writes a Local read line to the trace text box.
                Click(form, "readToolStripMenuItem");
                Assert.Contains("Local read", Field<TextBox>(trace, "textBox1").Text);
            }
            // Without -an the trace window stays hidden.
            using (var form = NewForm())
            {
                form.Show();
                Assert.False(Field<Control>(form, "traceTextBox1").Visible);
            }
        }
    }
}
