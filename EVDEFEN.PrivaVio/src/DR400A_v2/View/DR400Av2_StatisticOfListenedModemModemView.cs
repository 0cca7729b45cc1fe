/*
 * Shows the listened-modem list it is given and reads the statistics of whichever modem is
 * selected. Selecting an entry calls ReadModem, which reads synchronously on the window thread and
 * parses the answer. It then fills one row per value, with one column per period, through Add. The
 * first entry is selected when the window is shown, which triggers the first read.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Lists the modems the radio modem has listened to; choosing one reads that modem's
    /// statistics (four periods) from the same local or remote modem and shows them.
    /// </summary>
    public class DR400Av2_StatisticOfListenedModemModemView : Form
    {
        private ListBox listBoxAddress;
        private ListView listViewStatistic;
        private Label labelDateTime;

        public DR400Av2_StatisticOfListenedModemModemView(GetStatisticOfListenedModem_List list)
        {
            TableLayoutPanel table = Dialog(this, "Statistic of listened modem");
            this.listBoxAddress = Row(table, "Listened modems (" + list.Address.Length + ")", new ListBox { Width = 200, Height = 120 });
            foreach (ushort address in list.Address) this.listBoxAddress.Items.Add(Services.AddressToString(address, true));
            this.labelDateTime = Value(table, "Modem date and time", "");
            this.listViewStatistic = Row(table, null, List(600, 150, "", "Period 1", "Period 2", "Period 3", "Period 4"));
            Buttons(this, table, false);
            this.listBoxAddress.SelectedIndexChanged += (s, e) =>
            {
                // The list box holds the addresses in the same order as list.Address, so the
                // selected index maps straight to it.
                if (this.listBoxAddress.SelectedIndex >= 0) this.ReadModem(list.Address[this.listBoxAddress.SelectedIndex]);
            };
            // Selecting after Shown makes the first read run with the window visible; an empty
            // list selects nothing and reads nothing.
            if (list.Address.Length > 0) this.Shown += (s, e) => this.listBoxAddress.SelectedIndex = 0;
        }

        private void ReadModem(ushort address)
        {
            this.listViewStatistic.Items.Clear();
            this.labelDateTime.Text = "Reading " + Services.AddressToString(address, true) + "...";
            this.Cursor = Cursors.WaitCursor;
            // The read blocks this thread, so the window repaints here to show the message first.
            this.Refresh();
            // The same request is given for all four variants that Read accepts.
            byte[] read = Read("StatisticOfListenedModem_Modem", x => x.ReadStatisticOfListenedModem_Modem(address), x => x.ReadStatisticOfListenedModem_Modem(address),
                               x => x.ReadStatisticOfListenedModem_Modem(address), x => x.ReadStatisticOfListenedModem_Modem(address));
            this.Cursor = Cursors.Default;
            GetStatisticOfListenedModem_Modem modem = null;
            try
            {
                if (read != null) modem = new GetStatisticOfListenedModem_Modem(read);
            }
            catch (IndexOutOfRangeException) { }
            if (modem == null)
            {
                this.labelDateTime.Text = "The statistic of " + Services.AddressToString(address, true) + " was not read";
                return;
            }
            this.labelDateTime.Text = Date(modem.ActualDateTime);
            this.Add(modem, "Period length [h]", p => p.PeriodeLength);
            this.Add(modem, "Period start", p => Date(p.PeriodeStart));
            this.Add(modem, "Address", p => Services.AddressToString(p.Address, true));
            this.Add(modem, "Messages", p => p.CountMessages);
            // The average is the sum over the count: a sum of 450 over 30 messages shows 15.0.
            // Zero messages show "-" instead of dividing by zero.
            this.Add(modem, "Average S/N", p => p.CountMessages == 0 ? "-" : ((double)p.SumS_N / p.CountMessages).ToString("F1"));
            this.Add(modem, "Average DQ", p => p.CountMessages == 0 ? "-" : ((double)p.SumDQ / p.CountMessages).ToString("F1"));
            Fit(this.listViewStatistic);
        }

        /// <summary>
        /// Builds one row: the caption, then one cell per period in Periodes order.
        /// </summary>
        private void Add(GetStatisticOfListenedModem_Modem modem, string caption, Func<GetStatisticOfListenedModem_Modem.Periode, object> value)
        {
            ListViewItem item = new ListViewItem(caption);
            foreach (GetStatisticOfListenedModem_Modem.Periode periode in modem.Periodes) item.SubItems.Add(Convert.ToString(value(periode)));
            this.listViewStatistic.Items.Add(item);
        }
    }
}
