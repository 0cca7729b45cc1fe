using System;
using System.Reflection;
using System.Windows.Forms;
using EVDEFEN.Tools;
using Xunit;

namespace EVDEFEN.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void IpAddressBoxTakesTypedOctetsAndMovesOn()
        {
            using (var form = new Form())
            {
                var box = new IpAddressBox { Text = "192.168.168.1" };
                form.Controls.Add(box);
                form.Show();
                var text = (TextBox)box.Controls[1];
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                Action<int, int> send = (msg, w) =>
                    wndProc.Invoke(text, new object[] { Message.Create(text.Handle, msg, (IntPtr)w, IntPtr.Zero) });
                // Each key as the keyboard brings it: WM_KEYDOWN, WM_CHAR, WM_KEYUP. Under Mono the caret
                // set after a typed digit once took the separator along, and the next digit replaced it.
                Action<string> type = s =>
                {
                    foreach (char c in s)
                    {
                        int key = c == '.' ? (int)Keys.OemPeriod : c;
                        send(0x0100, key);
                        send(0x0102, c);
                        send(0x0101, key);
                    }
                };
                text.Select(0, 3);
                type("127.0.0.1");
                Assert.Equal("127.0.0.1", box.Text);
                Assert.Equal(0x0100007Fu, box.IpAddress);
                // Typed over the whole address selected (Ctrl+A), the first digit once replaced all four fields.
                text.SelectAll();
                type("10.1.2.3");
                Assert.Equal("10.1.2.3", box.Text);
                Assert.Equal(0x0302010Au, box.IpAddress);
            }
        }
    }
}
