/*
 * Fills a dialog with one GetBer result: a three-column list whose rows are success, BER and S/N,
 * with the remote modem's two directions side by side.
 */
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>Shows the bit-error-rate test of a remote modem, both directions of the link.</summary>
    public class DR400Av2_BerView : Form
    {
        public DR400Av2_BerView(GetBer getBer)
        {
            TableLayoutPanel table = Dialog(this, "BER");
            // The first column holds the row label, the second the to-remote value and the third
            // the from-remote value.
            ListView list = Row(table, null, List(360, 110, "", "To remote modem", "From remote modem"));
            // The success flags become Yes or No; the numbers in the rows below use their default
            // ToString.
            list.Items.Add(new ListViewItem(new[] { "Successful", getBer.To_successfully ? "Yes" : "No", getBer.From_successfully ? "Yes" : "No" }));
            list.Items.Add(new ListViewItem(new[] { "BER", getBer.To_ber.ToString(), getBer.From_ber.ToString() }));
            list.Items.Add(new ListViewItem(new[] { "S/N", getBer.To_s_n.ToString(), getBer.From_s_n.ToString() }));
            Fit(list);
            Buttons(this, table, false);
        }
    }
}
