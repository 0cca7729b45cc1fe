using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVDEFEN.PrivaVio;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using Xunit;

// The tests share the program's static state (service port, project container) and one stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVDEFEN.Tests
{
    /// <summary>Answers the modal windows (message boxes, dialogs) that the program's own code opens while a
    /// test drives it: each is recorded by its caption and texts, then closed with the given result.</summary>
    internal sealed class ModalAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Seen = new List<string>();
        public Func<Form, DialogResult> Answer = f => DialogResult.Cancel;

        public ModalAnswerer()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    Seen.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f)
                        + "|" + string.Join("|", Texts(f)));
                    f.DialogResult = Answer(f);
                }
            };
            timer.Start();
        }

        private static IEnumerable<string> Texts(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x))).Where(t => !string.IsNullOrEmpty(t));

        public void Dispose() => timer.Dispose();
    }

    /// <summary>Drives the program as its main form does, against the stand-in as .ci/run starts it
    /// (stubs/start-modems takes MODEM_DEV_DIR for the device links and MODEMSIM_ARGS for ModemSim's options,
    /// such as --service-port; MODEM_DEV_DIR and MODEMSIM_SERVICE_PORT tell the tests where they are).</summary>
    internal static class Drive
    {
        internal static readonly string Dev = Environment.GetEnvironmentVariable("MODEM_DEV_DIR") ?? "/dev";
        internal static readonly ushort ServicePort = ushort.Parse(Environment.GetEnvironmentVariable("MODEMSIM_SERVICE_PORT") ?? "8888");

        // Services is internal to the program: its static service point is set by reflection.
        internal static readonly Type Services = typeof(RadioModems).Assembly.GetType("EVDEFEN.PrivaVio.Services");
        internal static void Svc(string field, object value) => Services.GetField(field).SetValue(null, value);

        /// <summary>The service interface: a serial port, or "ETH" at 127.0.0.1 and the stand-in's service port.</summary>
        internal static void UseService(string name)
        {
            Svc("ServiceName", name);
            Svc("ServiceIpAddress", 0x0100007Fu);
            Svc("ServicePort", ServicePort);
        }

        /// <summary>Types the text into the control as the keyboard brings each key: WM_KEYDOWN, WM_CHAR, WM_KEYUP.</summary>
        internal static void TypeKeys(Control target, string text)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in text)
            {
                int key = c == '.' ? (int)Keys.OemPeriod : c;
                foreach (var message in new[] { new[] { 0x0100, key }, new[] { 0x0102, c }, new[] { 0x0101, key } })
                    wndProc.Invoke(target, new object[] { Message.Create(target.Handle, message[0], (IntPtr)message[1], IntPtr.Zero) });
            }
        }

        internal static void Click(RadioModems form, string item) =>
            typeof(RadioModems).GetMethod(item + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });

        /// <summary>What a right-click on a parameter row's label does before it opens the menu, then the menu's item.</summary>
        internal static void RowMenu(Control label, int item)
        {
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label.ContextMenuStrip, new object[] { label });
            label.ContextMenuStrip.Show(label, 0, 0);
            label.ContextMenuStrip.Items[item].PerformClick();
        }

        internal static string Status(RadioModems form) => MainFormTests.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;

        /// <summary>A modem of the given address added to the map as the form adds one.</summary>
        internal static RadioModemControl Place(RadioModems form, IRadioModem modem, ushort id)
        {
            var c = new RadioModemControl(modem);
            c.RadioModem.RM_ID = id;
            typeof(RadioModems).GetMethod("AddRadioModemControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { c });
            return c;
        }
    }
}
