using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
}
