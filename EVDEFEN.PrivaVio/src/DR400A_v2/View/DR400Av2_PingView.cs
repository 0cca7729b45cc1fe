/*
 * Runs the modem library's cyclic ping against the active remote modem and lists each result as it
 * arrives. Start builds either the Ethernet or the serial ping object, depending on the service
 * name, and subscribes ReceivedPingMessage. Stop calls StopPing and clears both fields, and both
 * fields being null is the state each handler checks to tell stopped from running. Each event adds
 * a row, updates the answered and lost counters and keeps the list at 500 rows. Closing the window
 * stops a running ping.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.RadioModem.DR400Av2.Service;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Pings the active remote modem again and again (the modem's cyclic ping, serial or
    /// Ethernet) until stopped or closed; every answer is listed with the route, the S/N and DQ
    /// of each hop and the round-trip time, and the counters sum up the answered and lost pings.
    /// </summary>
    public class DR400Av2_PingView : Form
    {
        private readonly ushort metric;
        private NumericUpDown numericUpDownSize;
        private Button buttonStart;
        private Label labelCounters;
        private ListView listViewPing;
        /// <summary>
        /// At most one of the two ping fields is set while pinging; both null means stopped.
        /// </summary>
        private SerialCyclicallyPing serialPing;
        private EthernetCyclicallyPing ethernetPing;
        /// <summary>
        /// Reset only when a new ping starts successfully, so the counters of a stopped run stay on
        /// screen.
        /// </summary>
        private int answered, lost;

        public DR400Av2_PingView(ushort metric)
        {
            this.metric = metric;
            IRadioModem active = RadioModemContainer.RMC.Active.RadioModem;
            TableLayoutPanel table = Dialog(this, "Ping");
            Value(table, "Remote modem", Services.AddressToString(active.RM_ID, true) + "   " + active.RM_Name);
            Value(table, "Metric", metric);
            this.numericUpDownSize = Row(table, "Message size [B]", Number(1, 1000, 20));
            this.buttonStart = Row(table, null, new Button { Text = "Start", AutoSize = true, Anchor = AnchorStyles.Left });
            this.labelCounters = Row(table, null, new Label { AutoSize = true, Text = "Press Start to ping" });
            this.listViewPing = Row(table, null, List(560, 260, "#", "Time", "Route (address S/N DQ)", "Round trip [ms]"));
            Buttons(this, table, false);
            this.buttonStart.Click += (s, e) =>
            {
                // The same button starts and stops, depending on whether a ping object exists.
                if (this.serialPing != null || this.ethernetPing != null) this.StopPing();
                else this.StartPing(active);
            };
            this.FormClosing += (s, e) => this.StopPing();
        }

        private void StartPing(IRadioModem active)
        {
            // The control's range of 1..1000 fits a ushort.
            ushort size = (ushort)this.numericUpDownSize.Value;
            bool started = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Built here on the window's thread: the ping objects raise their event through
                // the context of the thread that made them.
                if (Services.ServiceName == "ETH")
                {
                    this.ethernetPing = new EthernetCyclicallyPing(Services.ServiceIpAddress, Services.ServicePort, this.metric, active.RemoteInfo(), active.RM_ServiceDataStructureVersion);
                    this.ethernetPing.ReceivedPingMessage += this.ReceivedPingMessage;
                    started = this.ethernetPing.StartPing(size);
                }
                else
                {
                    this.serialPing = new SerialCyclicallyPing(Services.ServiceName, this.metric, active.RemoteInfo(), active.RM_ServiceDataStructureVersion);
                    this.serialPing.ReceivedPingMessage += this.ReceivedPingMessage;
                    started = this.serialPing.StartPing(size);
                }
            }
            catch (Exception) { }
            this.Cursor = Cursors.Default;
            if (!started)
            {
                // Discards a half-built object so that the next click starts afresh instead of
                // stopping.
                this.serialPing = null;
                this.ethernetPing = null;
                this.labelCounters.Text = "The ping could not be started";
                return;
            }
            this.answered = this.lost = 0;
            this.listViewPing.Items.Clear();
            this.numericUpDownSize.Enabled = false;
            this.buttonStart.Text = "Stop";
            this.labelCounters.Text = "Pinging...";
        }

        private void StopPing()
        {
            if (this.serialPing != null) this.serialPing.StopPing();
            if (this.ethernetPing != null) this.ethernetPing.StopPing();
            this.serialPing = null;
            this.ethernetPing = null;
            this.numericUpDownSize.Enabled = true;
            this.buttonStart.Text = "Start";
        }

        // The sender is the answer (the single-ping layout) or null for a lost ping.
        private void ReceivedPingMessage(object sender, EventArgs e)
        {
            // An answer still under way when the ping was stopped is dropped.
            if (this.IsDisposed || (this.serialPing == null && this.ethernetPing == null)) return;
            GetPing ping = null;
            try
            {
                // Anything other than a byte array, including the null a lost ping sends, leaves
                // ping null and is counted as lost.
                if (sender is byte[] answer) ping = new GetPing(answer);
            }
            catch (IndexOutOfRangeException) { }
            // The row number is taken before the counters change: after 4 answers and 1 loss the
            // new row is 6. Lost rows keep "No answer".
            ListViewItem item = new ListViewItem(new[] { (this.answered + this.lost + 1).ToString(), DateTime.Now.ToLongTimeString(), "No answer", "" });
            if (ping == null) this.lost++;
            else
            {
                this.answered++;
                StringBuilder route = new StringBuilder();
                for (int i = 0; i < ping.Address.Length; i++)
                    route.AppendFormat("{0}{1} ({2} {3})", i > 0 ? " > " : "", Services.AddressToString(ping.Address[i], true), ping.S_N[i], ping.DQ[i]);
                item.SubItems[2].Text = route.ToString();
                // Example: Second 1 and Milisecond 250 give 1250 ms.
                item.SubItems[3].Text = (ping.Second * 1000 + ping.Milisecond).ToString();
            }
            this.listViewPing.Items.Add(item);
            // Keeps the list at 500 rows by dropping the oldest; the row numbers keep counting.
            if (this.listViewPing.Items.Count > 500) this.listViewPing.Items.RemoveAt(0);
            item.EnsureVisible();
            int all = this.answered + this.lost;
            // One counter has just been incremented, so all is at least 1 and never zero here.
            // Example: 20 sent with 3 lost shows 15 %.
            this.labelCounters.Text = string.Format("Sent {0}, answered {1}, lost {2} ({3:F0} %)", all, this.answered, this.lost, 100.0 * this.lost / all);
            Fit(this.listViewPing);
        }
    }
}
