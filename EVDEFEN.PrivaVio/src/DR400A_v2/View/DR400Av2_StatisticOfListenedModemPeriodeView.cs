/*
 * Reads the statistics of one period on demand and lists one row per listened modem. ReadPeriode
 * runs the read synchronously on the window thread, parses it, and fills the labels and the list.
 * It is called by the Read button and by a period change. The combo box handler is hooked only in
 * Shown, right before the first item is selected, so that selection performs the first read.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Reads, for the chosen statistics period, every modem the (local or remote) radio modem
    /// listened to, with its message count and average S/N and DQ; reads again on Read or when
    /// the period changes.
    /// </summary>
    public class DR400Av2_StatisticOfListenedModemPeriodeView : Form
    {
        private ComboBox comboBoxPeriode;
        private Label labelDateTime, labelPeriode;
        private ListView listViewModems;

        public DR400Av2_StatisticOfListenedModemPeriodeView()
        {
            TableLayoutPanel table = Dialog(this, "Statistic of listened modems by period");
            this.comboBoxPeriode = Row(table, "Period", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 });
            this.comboBoxPeriode.Items.AddRange(new object[] { "Period 1 (current)", "Period 2", "Period 3", "Period 4" });
            Button read = Row(table, null, new Button { Text = "Read", AutoSize = true, Anchor = AnchorStyles.Left });
            this.labelDateTime = Value(table, "Modem date and time", "");
            this.labelPeriode = Value(table, "Period start, length", "");
            this.listViewModems = Row(table, null, List(480, 240, "Address", "Messages", "Average S/N", "Average DQ"));
            Buttons(this, table, false);
            read.Click += (s, e) => this.ReadPeriode();
            this.Shown += (s, e) =>
            {
                // Subscribing before setting SelectedIndex is what makes the selection below
                // trigger the first read.
                this.comboBoxPeriode.SelectedIndexChanged += (s2, e2) => this.ReadPeriode();
                this.comboBoxPeriode.SelectedIndex = 0;
            };
        }

        private void ReadPeriode()
        {
            // Index 0 is the current period; -1 (nothing selected) is read as 0.
            byte periode = (byte)Math.Max(0, this.comboBoxPeriode.SelectedIndex);
            this.listViewModems.Items.Clear();
            this.labelDateTime.Text = "Reading...";
            this.labelPeriode.Text = "";
            this.Cursor = Cursors.WaitCursor;
            // Repaints the cleared list and labels before the blocking read.
            this.Refresh();
            byte[] read = Read("StatisticOfListenedModem_Periode", x => x.ReadStatisticOfListenedModem_Periode(periode), x => x.ReadStatisticOfListenedModem_Periode(periode),
                               x => x.ReadStatisticOfListenedModem_Periode(periode), x => x.ReadStatisticOfListenedModem_Periode(periode));
            this.Cursor = Cursors.Default;
            GetStatisticOfListenedModem_Periode statistic = null;
            try
            {
                if (read != null) statistic = new GetStatisticOfListenedModem_Periode(read);
            }
            catch (Exception ex) when (ex is IndexOutOfRangeException || ex is OverflowException) { }
            if (statistic == null)
            {
                this.labelDateTime.Text = "The statistic was not read";
                return;
            }
            this.labelDateTime.Text = Date(statistic.ActualDateTime);
            this.labelPeriode.Text = Date(statistic.PeriodeStart) + ", " + statistic.PeriodeLength + " h";
            this.listViewModems.BeginUpdate();
            // Address, CountMessages, SumS_N and SumDQ are indexed together, with Address setting
            // the count.
            for (int i = 0; i < statistic.Address.Length; i++)
            {
                uint count = statistic.CountMessages[i];
                // Averages are the sum over the count: SumDQ 90 over 12 messages gives 7.5. A zero
                // count shows "-".
                this.listViewModems.Items.Add(new ListViewItem(new[] { Services.AddressToString(statistic.Address[i], true), count.ToString(),
                    count == 0 ? "-" : ((double)statistic.SumS_N[i] / count).ToString("F1"), count == 0 ? "-" : ((double)statistic.SumDQ[i] / count).ToString("F1") }));
            }
            this.listViewModems.EndUpdate();
            Fit(this.listViewModems);
        }
    }
}
