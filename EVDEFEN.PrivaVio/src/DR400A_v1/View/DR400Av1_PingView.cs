/*
 * Fills a read-only list from one GetPing result, one row per hop with sender, receiver, S/N and
 * DQ, and shows the round trip time below it. Addresses are labelled with the modem's name when
 * the shared container knows that address.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v1.View
{
    /// <summary>
    /// Shows the result of one ping to a remote DR400Av1: every hop of the route with the S/N and
    /// DQ measured on it, and the round trip time. As in the network diagnostic report, the route
    /// starts at the last address and then runs through the addresses from index 0.
    /// </summary>
    public class DR400Av1_PingView : Form
    {
        private DR400Av1.GetPing getPing;
        private ListView listView1;

        public DR400Av1_PingView(DR400Av1.GetPing GetPing)
        {
            this.getPing = GetPing;
            // InitializeComponent reads this.getPing for the round trip label, so the field is
            // assigned first.
            this.InitializeComponent();
            int n = GetPing.Address.Length;
            for (int i = 0; i < n; i++)
            {
                // The sender of hop i is the previous address, wrapping to the last one for i = 0:
                // with addresses A0, A1 and A2 the rows are A2 to A0, A0 to A1 and A1 to A2. S_N
                // and DQ are indexed like Address, so they must be at least as long.
                ListViewItem lvi = new ListViewItem(StationText(GetPing.Address[i == 0 ? n - 1 : i - 1]));
                lvi.SubItems.Add(StationText(GetPing.Address[i]));
                lvi.SubItems.Add(GetPing.S_N[i].ToString());
                lvi.SubItems.Add(GetPing.DQ[i].ToString());
                this.listView1.Items.Add(lvi);
            }
        }

        public DR400Av1.GetPing GetPing
        {
            get { return this.getPing; }
        }

        private static string StationText(ushort address)
        {
            RadioModemControl rmc = RadioModemContainer.RMC.GetRadioModemControl(address);
            // An address with no matching modem control is shown without a name.
            return Services.AddressToString(address, true) + (rmc != null ? "   " + rmc.RadioModem.RM_Name : "");
        }

        private void InitializeComponent()
        {
            this.Text = "Ping";
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 1, AutoSize = true, Padding = new Padding(10) };
            this.listView1 = new ListView { Name = "listView1", View = System.Windows.Forms.View.Details, FullRowSelect = true, GridLines = true, Width = 460, Height = 180 };
            this.listView1.Columns.Add("From", 170);
            this.listView1.Columns.Add("To", 170);
            this.listView1.Columns.Add("S/N [dB]", 60, HorizontalAlignment.Right);
            this.listView1.Columns.Add("DQ", 50, HorizontalAlignment.Right);
            table.Controls.Add(this.listView1, 0, 0);
            table.Controls.Add(new Label { Name = "labelTime", AutoSize = true, Text = string.Format("Round trip time: {0} s {1} ms", this.getPing.Second, this.getPing.Milisecond) }, 0, 1);
            Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            table.Controls.Add(close, 0, 2);
            this.Controls.Add(table);
            this.AcceptButton = close;
            this.CancelButton = close;
        }
    }
}
