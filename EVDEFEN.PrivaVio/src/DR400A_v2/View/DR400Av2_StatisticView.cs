/*
 * Builds a read-only table from a parsed statistics answer: one row per value and one column per
 * period in Periodes order, with captions in the first column. Add turns each selector's value
 * into text, one cell per period. Nothing is read from the modem here; all values come from the
 * object passed in.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Shows the modem statistics: the modem clock and, for each of the four periods, the air,
    /// port and link counters (one column per period).
    /// </summary>
    public class DR400Av2_StatisticView : Form
    {
        public DR400Av2_StatisticView(GetStatistic getStatistic)
        {
            TableLayoutPanel table = Dialog(this, "Statistic");
            Value(table, "Modem date and time", Date(getStatistic.ActualDateTime));
            GetStatistic.Periode[] periodes = getStatistic.Periodes;
            // There is one column more than there are periods, the first left blank for the
            // captions. With four periods the columns are "", "Period 1" ... "Period 4".
            string[] columns = new string[periodes.Length + 1];
            columns[0] = "";
            // Period numbers are 1-based for display while the array is 0-based.
            for (int i = 0; i < periodes.Length; i++) columns[i + 1] = "Period " + (i + 1);
            ListView list = Row(table, null, List(640, 440, columns));
            Add(list, periodes, "Period length [h]", p => p.PeriodeLength);
            Add(list, periodes, "Period start", p => Date(p.PeriodeStart));
            Add(list, periodes, "Air: received messages", p => p.Air.ReceivedMessages);
            Add(list, periodes, "Air: sent messages", p => p.Air.SendedMessages);
            Add(list, periodes, "Air: received retranslated", p => p.Air.ReceivedRetranslateMessages);
            Add(list, periodes, "Air: sent retranslated", p => p.Air.SendedRetranslateMessages);
            Add(list, periodes, "Port: received messages", p => p.Port.ReceivedMessages);
            Add(list, periodes, "Port: received bytes", p => p.Port.ReceivedBytes);
            Add(list, periodes, "Port: sent messages", p => p.Port.SendedMessages);
            Add(list, periodes, "Port: sent bytes", p => p.Port.SendedBytes);
            // Addresses go through Services.AddressToString; other values are shown as
            // Convert.ToString makes them.
            Add(list, periodes, "Link: address", p => Services.AddressToString(p.Link.Address, true));
            Add(list, periodes, "Link: average S/N", p => p.Link.AvgS_N);
            Add(list, periodes, "Link: average DQ", p => p.Link.AvgDQ);
            Add(list, periodes, "Link: received messages", p => p.Link.ReceivedMessages);
            Add(list, periodes, "Link: received bytes", p => p.Link.ReceivedBytes);
            Add(list, periodes, "Link: sent messages", p => p.Link.SendedMessages);
            Add(list, periodes, "Link: sent bytes", p => p.Link.SendedBytes);
            Add(list, periodes, "Link: repeated messages", p => p.Link.RepeatMessages);
            Add(list, periodes, "Link: lost messages", p => p.Link.LostMessages);
            Add(list, periodes, "Link: lost ACK", p => p.Link.LostACK);
            Add(list, periodes, "Link: bad CRC", p => p.Link.BadCRC);
            Fit(list);
            Buttons(this, table, false);
        }

        /// <summary>
        /// Adds one row: the caption, then the selector's value for each period as text, so the
        /// cells line up with the period columns.
        /// </summary>
        private static void Add(ListView list, GetStatistic.Periode[] periodes, string caption, Func<GetStatistic.Periode, object> value)
        {
            ListViewItem item = new ListViewItem(caption);
            foreach (GetStatistic.Periode periode in periodes) item.SubItems.Add(Convert.ToString(value(periode)));
            list.Items.Add(item);
        }
    }
}
