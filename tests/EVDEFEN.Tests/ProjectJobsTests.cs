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
    public class ProjectJobsTests : IDisposable
    {
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "evdefen-project-tests");
        private static readonly string OptionsFile = Path.Combine(Application.StartupPath, Application.ProductName + ".opt");

        // The options file the program keeps beside itself (here: beside the test host) is removed after each test.
        public void Dispose() => File.Delete(OptionsFile);

        private static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        private static void Click(RadioModems form, string item) => Field<ToolStripItem>(form, item).PerformClick();

        private static RadioModemControl Place(RadioModems form, IRadioModem modem, ushort id, string name, int x, int y)
        {
            modem.RM_ID = id;
            modem.RM_Name = name;
            RadioModemControl c = new RadioModemControl(modem);
            c.Position = new Point(x, y);
            Call(form, "AddRadioModemControl", c);
            Call(form, "RadioModemControl_Enter", c, EventArgs.Empty);
            return c;
        }

        // Fills the program's file dialog with the path and presses its Open/Save button.
        private static DialogResult FileDialogAnswer(Form f, string path)
        {
            ComboBox name = All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            ((Button)f.AcceptButton).PerformClick();
            return DialogResult.OK;
        }

        private static DialogResult Coordinates(Form f, decimal lat, decimal lon)
        {
            var n = All(f).OfType<NumericUpDown>().ToList();
            if (n.Count < 2) return DialogResult.OK;
            n[0].Value = lat;
            n[1].Value = lon;
            return DialogResult.OK;
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        private static RadioModems NewForm(params string[] args)
        {
            new PrivaVio.View.OptionsParameters { CheckForUpdate = false }.Save();
            return new RadioModems(args);
        }

        [Fact]
        public void SavedProjectOpensFromTheCommandLineWithItsModemsConnectionAndCoordinates()
        {
            Directory.CreateDirectory(Dir);
            string path = Path.Combine(Dir, "two.krm");
            File.Delete(path);
            using (var answers = new ModalAnswerer())
            using (var form = NewForm())
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                var a = Place(form, new DR400Av2(), 0x0102, "North", 100, 120);
                var b = Place(form, new DR400Av2(), 0x0103, "South", 300, 400);
                Call(form, "RadioModemControl_Enter", a, EventArgs.Empty);
                Click(form, "addConnectionToolStripMenuItem");
                Call(form, "RadioModemControl_Enter", b, EventArgs.Empty);
                var lb = Field<ListBox>(Field<Form>(form, "addConnection"), "listBox1");
                Assert.Equal(new[] { "001 002 - North", "001 003 - South" }, lb.Items.Cast<string>());
                Call(Field<Form>(form, "addConnection"), "okToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, ((DR400Av2)b.RadioModem).AllParameters.Connections.Length);

                answers.Answer = f => Coordinates(f, 48.25m, 17.5m);
                Click(form, "coordinatesToolStripMenuItem");
                Assert.Equal(48.25, b.Coordinate.Latitude);

                answers.Answer = f => FileDialogAnswer(f, path);
                Click(form, "saveToolStripMenuItem");
                Assert.True(File.Exists(path));
            }
            using (var answers = new ModalAnswerer())
            using (var form = NewForm(path))
            {
                Call(form, "RadioModems_Load", form, EventArgs.Empty);
                Assert.Empty(answers.Seen);
                var list = Enumerable.Range(0, RadioModemContainer.RMC.Controls.Count).Select(i => RadioModemContainer.RMC.Controls[i]).OrderBy(c => c.RadioModem.RM_ID).ToList();
                Assert.Equal(new[] { "North", "South" }, list.Select(c => c.RadioModem.RM_Name));
                Assert.Equal(new ushort[] { 0x0102, 0x0103 }, list.Select(c => c.RadioModem.RM_ID));
                Assert.Equal(new Point(100, 120), list[0].Position);
                Assert.Equal(new[] { 48.25, 17.5 }, new[] { list[1].Coordinate.Latitude, list[1].Coordinate.Longitude });
                Assert.Equal(Field<PrivaVio.View.ProjectProperties>(form, "projectProperties").GetPosition(list[1].Coordinate), list[1].Position);
                var conn = ((DR400Av2)list[0].RadioModem).AllParameters.Connections;
                Assert.Equal(1, conn.Length);
                Assert.Equal(0x0103, conn[0].Address);
                Assert.StartsWith("two - ", form.Text);
            }
        }
    }
}
