/*
 * Lists the remote radio modems found both in the connected DR400Av2's connection table and among
 * the known modem controls, then reads ping and diagnostic data from them. Load fills the list and
 * sizes the pings and diagnostics arrays to its rows, so index i of the list, pings and
 * diagnostics refers to the same remote. The context-menu handler queries the selected row and the
 * first button queries every row in turn, over Ethernet or serial depending on
 * Services.ServiceName. The second button writes the stored results to a text file, and the third
 * closes the form with OK.
 */
using System;
using System.Windows.Forms;

using EVDEFEN.RadioModem;
using static EVDEFEN.RadioModem.DR400Av2;
using EVDEFEN.PrivaVio.Tools;
using static EVDEFEN.PrivaVio.Tools.RadioModemContainer;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    public partial class DR400Av2_DiagnosticNetworkView : Form
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires the Load and click handlers; pings and
        /// diagnostics stay null until Load runs.
        /// </summary>
        public DR400Av2_DiagnosticNetworkView()
        {
            InitializeComponent();
        }

        // ==============
        //  FORM ROUTINE
        // ==============

        private void DR400Av2_DiagnosticNetworkView_Load(object sender, EventArgs e)
        {
            // The loops below cast the connected modem to DR400Av2 to reach its connection table;
            // the cast throws if it is of another type.
            this.textBox1.Text = Services.AddressToString(RMC.Connected.RadioModem.RM_ID, true) + "   " + RMC.Connected.RadioModem.RM_Name;
            for (int i = 0; i < ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.Length; i++)
            {
                for (int x = 0; x < RMC.Controls.Count; x++)
                {
                    // A row is added for each control whose modem type is not None and whose RM_ID
                    // equals a connection address, so a connection with no matching control gets
                    // no row and two matching controls give two rows.
                    if (RMC.Controls[x].RadioModem.GetTypeDR() != TypeDR.None && RMC.Controls[x].RadioModem.RM_ID == ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections[i].Address)
                    {
                        ListViewItem lvi = new ListViewItem(Services.AddressToString(((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections[i].Address, true) + "   " + RMC.Controls[x].RadioModem.RM_Name);
                        // The empty second column makes SubItems[1] exist, which is where the
                        // query handlers write each row's status.
                        lvi.SubItems.Add("");
                        this.listView1.Items.Add(lvi);
                        // The query-all button is enabled only once at least one row exists.
                        this.toolStripDropDownButton1.Enabled = true;
                    }
                }
            }
            // Both arrays match the row count and start with null entries, which the save handler
            // writes as rows without results.
            pings = new GetPing[this.listView1.Items.Count];
            diagnostics = new byte[this.listView1.Items.Count][];
        }

        // ==================
        //  CONTEXT MENU
        // ==================

        private void restartSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so this is the single selected row; with nothing selected the
            // handler does nothing.
            if (this.listView1.SelectedItems.Count == 1)
            {
                this.toolStripDropDownButton1.Enabled = false;
                this.toolStripDropDownButton2.Enabled = false;
                this.toolStripDropDownButton3.Enabled = false;
                // The remote reads below block the UI thread, so Refresh repaints the disabled
                // buttons and cleared status before they start.
                Refresh();
                this.listView1.SelectedItems[0].SubItems[1].Text = "";
                this.listView1.Refresh();
                // The row text begins with the address that Load wrote with AddressToString, and
                // StringToAddress turns it back into the address used to look up the remote's
                // control.
                RadioModemControl RMC_Remote = RMC.GetRadioModemControl(Services.StringToAddress(this.listView1.SelectedItems[0].Text));
                byte[] REMOTE_ping = null;
                byte[] REMOTE_diagnostic = null;
                try
                {
                    // "ETH" selects the Ethernet remote built from the service IP address and
                    // port; any other ServiceName is passed itself to SerialRemote.
                    if (Services.ServiceName == "ETH")
                    {
                        // A new remote object is built for each read, using the connection metric
                        // for this remote from the connected modem's table; the diagnostic is read
                        // only when the ping returned data.
                        REMOTE_ping = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RMC_Remote.RadioModem.RM_ID), RMC_Remote.RadioModem.RemoteInfo(), RMC_Remote.RadioModem.RM_ServiceDataStructureVersion).ReadPing(20);
                        if (REMOTE_ping != null) REMOTE_diagnostic = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RMC_Remote.RadioModem.RM_ID), RMC_Remote.RadioModem.RemoteInfo(), RMC_Remote.RadioModem.RM_ServiceDataStructureVersion).ReadDiagnostic();
                    }
                    else
                    {
                        REMOTE_ping = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RMC_Remote.RadioModem.RM_ID), RMC_Remote.RadioModem.RemoteInfo(), RMC_Remote.RadioModem.RM_ServiceDataStructureVersion).ReadPing(20);
                        if (REMOTE_ping != null) REMOTE_diagnostic = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RMC_Remote.RadioModem.RM_ID), RMC_Remote.RadioModem.RemoteInfo(), RMC_Remote.RadioModem.RM_ServiceDataStructureVersion).ReadDiagnostic();
                    }
                }
                catch (Exception)
                {
                    // Any exception during either read leaves both results null, so the row is
                    // reported as failed.
                    REMOTE_ping = null;
                    REMOTE_diagnostic = null;
                }
                // Success depends on the diagnostic alone, and it is only read after a non-null
                // ping, so pings and diagnostics entries are set or cleared together.
                if (REMOTE_diagnostic != null)
                {
                    // GetPing parses the raw ping bytes; results are stored at the row's index to
                    // stay aligned with the list.
                    this.pings[this.listView1.SelectedItems[0].Index] = new GetPing(REMOTE_ping);
                    this.diagnostics[this.listView1.SelectedItems[0].Index] = REMOTE_diagnostic;
                    // resources here is the ResourceManager field over the DR400Av2_Language
                    // strings; Text1 marks a row with results and Text2 a failed one.
                    this.listView1.SelectedItems[0].SubItems[1].Text = resources.GetString("DiagnosticNetwork.Text1");
                }
                else
                {
                    this.pings[this.listView1.SelectedItems[0].Index] = null;
                    this.diagnostics[this.listView1.SelectedItems[0].Index] = null;
                    this.listView1.SelectedItems[0].SubItems[1].Text = resources.GetString("DiagnosticNetwork.Text2");
                }
                this.listView1.Refresh();
                this.toolStripDropDownButton1.Enabled = true;
                this.toolStripDropDownButton2.Enabled = true;
                this.toolStripDropDownButton3.Enabled = true;
            }
        }
        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            this.toolStripDropDownButton1.Enabled = false;
            this.toolStripDropDownButton2.Enabled = false;
            this.toolStripDropDownButton3.Enabled = false;

            Refresh();

            // All statuses are cleared first so results from an earlier run are not shown while
            // rows are queried again.
            for (int i = 0; i < this.listView1.Items.Count; i++)
                this.listView1.Items[i].SubItems[1].Text = "";
            for (int i = 0; i < this.listView1.Items.Count; i++)
            {
                // Selecting and scrolling to each row and refreshing shows which remote is being
                // queried, since this loop blocks the UI thread until every row is done.
                this.listView1.Items[i].Selected = true;
                this.listView1.TopItem = this.listView1.Items[i];
                this.listView1.Refresh();
                
                RadioModemControl RMC_Remote = RMC.GetRadioModemControl(Services.StringToAddress(this.listView1.Items[i].Text));
                byte[] REMOTE_ping = null;
                byte[] REMOTE_diagnostic = null;
                // Same read sequence as the context-menu handler, with results stored at row index
                // i.
                try
                {
                    if (Services.ServiceName == "ETH")
                    {
                        REMOTE_ping = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RMC_Remote.RadioModem.RM_ID), RMC_Remote.RadioModem.RemoteInfo(), RMC_Remote.RadioModem.RM_ServiceDataStructureVersion).ReadPing(20);
                        if (REMOTE_ping != null) REMOTE_diagnostic = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RMC_Remote.RadioModem.RM_ID), RMC_Remote.RadioModem.RemoteInfo(), RMC_Remote.RadioModem.RM_ServiceDataStructureVersion).ReadDiagnostic();
                    }
                    else
                    {
                        REMOTE_ping = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RMC_Remote.RadioModem.RM_ID), RMC_Remote.RadioModem.RemoteInfo(), RMC_Remote.RadioModem.RM_ServiceDataStructureVersion).ReadPing(20);
                        if (REMOTE_ping != null) REMOTE_diagnostic = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, ((DR400Av2)RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RMC_Remote.RadioModem.RM_ID), RMC_Remote.RadioModem.RemoteInfo(), RMC_Remote.RadioModem.RM_ServiceDataStructureVersion).ReadDiagnostic();
                    }
                }
                catch (Exception)
                {
                    REMOTE_ping = null;
                    REMOTE_diagnostic = null;
                }
                if (REMOTE_diagnostic != null)
                {
                    this.pings[i] = new GetPing(REMOTE_ping);
                    this.diagnostics[i] = REMOTE_diagnostic;
                    this.listView1.Items[i].SubItems[1].Text = resources.GetString("DiagnosticNetwork.Text1");
                }
                else
                {
                    this.pings[i] = null;
                    this.diagnostics[i] = null;
                    this.listView1.Items[i].SubItems[1].Text = resources.GetString("DiagnosticNetwork.Text2");
                }
            }
            this.listView1.Refresh();
            this.toolStripDropDownButton1.Enabled = true;
            this.toolStripDropDownButton2.Enabled = true;
            this.toolStripDropDownButton3.Enabled = true;
        }
        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Txt files (*.txt)|*.txt|All files (*.*)|*.*";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The writer wraps the stream returned by OpenFile; closing it in finally also
                // closes the file.
                System.IO.StreamWriter writer = new System.IO.StreamWriter(fileDialog.OpenFile());
                if (writer != null)
                {
                    try
                    {
                        // One block is written per list row; a null entry, whether never queried
                        // or failed, writes the row text with the failure string.
                        for (int i = 0; i < this.pings.Length; i++)
                        {
                            writer.WriteLine("---------------------------------------------------------------------------------");

                            if (this.pings[i] != null)
                            {
                                int q = 0;

                                // The header modem is taken from Address[(Length / 2) - 1]; for
                                // example an Address of length 4 gives index 1 and length 6 gives
                                // index 2.
                                RadioModemControl RMC_Control1 = RMC.GetRadioModemControl((this.pings[i].Address[(this.pings[i].Address.Length / 2) - 1]));
                                
                                writer.WriteLine(string.Format("{0}   {1}", Services.AddressToString(RMC_Control1.RadioModem.RM_ID, true), RMC_Control1.RadioModem.RM_Name.PadRight(15, ' ')));
                                // diagnostics[i] is non-null here because it is set together with
                                // pings[i]; a modem type other than the two handled writes no
                                // diagnostic lines.
                                switch (RMC_Control1.RadioModem.GetTypeDR())
                                {
                                    case TypeDR.DR400Av2:
                                        EVDEFEN.RadioModem.DR400Av2.GetDiagnostic diag = new EVDEFEN.RadioModem.DR400Av2.GetDiagnostic(this.diagnostics[i]);
                                        // F2 prints two decimals, so for example 12.345 is written
                                        // as 12.35.
                                        writer.WriteLine(string.Format("          {0} {1:F2} V     {2} {3:F2} A    {4} {5:F2} V     {6} {7:F2} A", "RxUcc", diag.RxUcc, "RxIcc", diag.RxIcc, "TxUcc", diag.TxUcc, "TxIcc", diag.TxIcc));
                                        writer.WriteLine(string.Format("          {0} {1:F2} W        {2} {3}           {4} {5:F2} C      {6} {7:F2} A",        "PWR", diag.PWR, "SWR", diag.SWR, "TEMP", diag.TEMP, "ModemIcc", diag.ModemIcc));
                                        break;
                                    case TypeDR.DR400Av1:
                                        // The DR400Av1 type is parsed with its own diagnostic
                                        // layout, which has no ModemIcc value.
                                        EVDEFEN.RadioModem.DR400Av1.GetDiagnostic diagnosticV1 = new EVDEFEN.RadioModem.DR400Av1.GetDiagnostic(this.diagnostics[i]);
                                        writer.WriteLine(string.Format("          {0} {1:F2} V     {2} {3:F2} A    {4} {5:F2} V     {6} {7:F2} A", "RxUcc", diagnosticV1.RxUcc, "RxIcc", diagnosticV1.RxIcc, "TxUcc", diagnosticV1.TxUcc, "TxIcc", diagnosticV1.TxIcc));
                                        writer.WriteLine(string.Format("          {0} {1:F2} W        {2} {3}           {4} {5:F2} C",                                   "PWR", diagnosticV1.PWR, "SWR", diagnosticV1.SWR, "TEMP", diagnosticV1.TEMP));
                                        break;
                                }
                                writer.WriteLine();
                                // The route starts from the last address; for Address [A, B, C]
                                // the lines read "C --> A", "A --> B", "B --> C", each with S/N
                                // and DQ taken at the index of the right-hand modem.
                                RMC_Control1 = RMC.GetRadioModemControl(this.pings[i].Address[this.pings[i].Address.Length - 1]);
                                writer.Write(string.Format("{0}   {1}",    Services.AddressToString(RMC_Control1.RadioModem.RM_ID, true), RMC_Control1.RadioModem.RM_Name.PadRight(15, ' ')));
                                do
                                {
                                    RMC_Control1 = RMC.GetRadioModemControl(this.pings[i].Address[q]);
                                    writer.WriteLine(string.Format("   -->   {0}   {1}   S/N {2} dB   DQ {3}",
                                        Services.AddressToString(RMC_Control1.RadioModem.RM_ID, true),
                                        RMC_Control1.RadioModem.RM_Name.PadRight(15, ' '),
                                        this.pings[i].S_N[q].ToString().PadLeft(2, '0'),
                                        this.pings[i].DQ[q].ToString().PadLeft(3, '0')));
                                    q++;
                                    // The next line starts with the modem just printed, so each
                                    // line pairs two neighbouring route entries; after the last
                                    // entry no prefix is written.
                                    if (q < this.pings[i].Address.Length)
                                        writer.Write(string.Format("{0}   {1}",
                                            Services.AddressToString(RMC_Control1.RadioModem.RM_ID, true),
                                            RMC_Control1.RadioModem.RM_Name.PadRight(15, ' ')));
                                } while (q < this.pings[i].Address.Length);
                            }
                            else
                            {
                                // The row text is padded to 25 characters so failure strings line
                                // up.
                                writer.WriteLine(this.listView1.Items[i].Text.PadRight(25, ' ') + "   " + resources.GetString("DiagnosticNetwork.Text2"));
                            }
                            writer.WriteLine("---------------------------------------------------------------------------------");
                            writer.WriteLine();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // An exception in any row ends the loop and is discarded by the empty
                        // catch; the file keeps whatever was written before it.
                        writer.Close();
                    }
                }
            }
        }
        private void toolStripDropDownButton3_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
