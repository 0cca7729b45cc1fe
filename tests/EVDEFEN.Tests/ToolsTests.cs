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
                // Under Mono the caret set after a typed digit once took the separator along, and the
                // next digit replaced it.
                text.Select(0, 3);
                Drive.TypeKeys(text, "127.0.0.1");
                Assert.Equal("127.0.0.1", box.Text);
                Assert.Equal(0x0100007Fu, box.IpAddress);
                // Typed over the whole address selected (Ctrl+A), the first digit once replaced all four fields.
                text.SelectAll();
                Drive.TypeKeys(text, "10.1.2.3");
                Assert.Equal("10.1.2.3", box.Text);
                Assert.Equal(0x0302010Au, box.IpAddress);
            }
        }
    }
}
