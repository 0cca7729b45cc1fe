/*
 * Opens one TcpClient at a time to the address and port in the editors and starts a background
 * thread that reads into a 4 KB buffer and posts each chunk to the UI as a trace line. The UI
 * thread writes user input, as text or hex, on the same stream. The client field is the shared
 * state: non-null means connected, and then the Connect button disconnects. A reader thread
 * disconnects only if the field still holds the client it was started with. Closing the form
 * disconnects.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using EVDEFEN.Tools;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// A TCP terminal for the data port of a modem's Ethernet interface: connects to the given IP
    /// point (the active DR400Av2's own address and local port, else the service IP address),
    /// sends text or hex bytes and lists what comes back, until either side closes.
    /// </summary>
    public class DR400Av2_TcpConnectView : Form
    {
        private IpAddressBox ipAddressBox1;
        private NumericUpDown numericPort;
        private Button buttonConnect;
        private TextBox textBoxSend;
        private CheckBox checkBoxHex;
        private Button buttonSend;
        private TextBox textBoxTrace;
        /// <summary>
        /// Null while disconnected; it is set and cleared on the UI thread.
        /// </summary>
        private TcpClient client;

        public DR400Av2_TcpConnectView()
        {
            InitializeComponent();
            // These defaults are replaced below by the active modem's Ethernet settings when that
            // modem is a DR400Av2.
            ipAddressBox1.IpAddress = Services.ServiceIpAddress;
            numericPort.Value = DR400Av2.SParameters.SetParameters.SetEthernet.Range.LocalPort.Default;
            if (RadioModemContainer.RMC.Active != null && RadioModemContainer.RMC.Active.RadioModem is DR400Av2)
            {
                DR400Av2 active = (DR400Av2)RadioModemContainer.RMC.Active.RadioModem;
                ipAddressBox1.IpAddress = active.AllParameters.Parameters.Ethernet.IpAddress;
                numericPort.Value = active.AllParameters.Parameters.Ethernet.LocalPort;
            }
            // Starts disconnected, so Send and the send box are disabled.
            SetConnected(false);
        }

        private void InitializeComponent()
        {
            this.Text = "TCP connect";
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.ipAddressBox1 = new IpAddressBox { Name = "ipAddressBox1", Width = 130, TextAlign = HorizontalAlignment.Center };
            this.numericPort = new NumericUpDown { Name = "numericPort", Maximum = 65535, Width = 70 };
            this.buttonConnect = new Button { Name = "buttonConnect", Text = "Connect", AutoSize = true };
            this.textBoxSend = new TextBox { Name = "textBoxSend", Width = 300 };
            this.checkBoxHex = new CheckBox { Name = "checkBoxHex", Text = "Hex", AutoSize = true };
            this.buttonSend = new Button { Name = "buttonSend", Text = "Send", AutoSize = true };
            this.textBoxTrace = new TextBox { Name = "textBoxTrace", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F) };
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            top.Controls.AddRange(new Control[] { new Label { Text = "IP address", AutoSize = true, Margin = new Padding(3, 7, 3, 0) }, this.ipAddressBox1, new Label { Text = "Port", AutoSize = true, Margin = new Padding(3, 7, 3, 0) }, this.numericPort, this.buttonConnect });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            Button close = new Button { Name = "buttonClose", Text = "Close", AutoSize = true, DialogResult = DialogResult.Cancel };
            bottom.Controls.AddRange(new Control[] { this.textBoxSend, this.checkBoxHex, this.buttonSend, close });
            this.Controls.Add(this.textBoxTrace);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            this.AcceptButton = this.buttonSend;
            this.CancelButton = close;
            this.buttonConnect.Click += new EventHandler(this.buttonConnect_Click);
            this.buttonSend.Click += new EventHandler(this.buttonSend_Click);
            this.FormClosed += delegate { Disconnect(); };
        }

        private void Trace(string direction, byte[] data, int count)
        {
            // Each byte becomes two hex digits and a space. The same bytes are then decoded with
            // the default code page, and CR and LF become dots so a chunk stays on one line: 41 0D
            // gives "41 0D | A.".
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < count; i++)
                hex.Append(data[i].ToString("X2")).Append(' ');
            string text = Encoding.Default.GetString(data, 0, count);
            textBoxTrace.AppendText(DateTime.Now.ToString("T") + " " + direction + " " + hex + "| " + text.Replace('\r', '.').Replace('\n', '.') + Environment.NewLine);
        }

        private void SetConnected(bool connected)
        {
            buttonConnect.Text = connected ? "Disconnect" : "Connect";
            ipAddressBox1.Enabled = numericPort.Enabled = !connected;
            buttonSend.Enabled = textBoxSend.Enabled = connected;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (client != null)
            {
                Disconnect();
                return;
            }
            // Connect blocks the UI thread; the wait cursor covers that time.
            IPEndPoint point = new IPEndPoint(ipAddressBox1.IpAddress, (int)numericPort.Value);
            Cursor = Cursors.WaitCursor;
            try
            {
                client = new TcpClient();
                client.Connect(point);
                textBoxTrace.AppendText("Connected to " + point + Environment.NewLine);
                SetConnected(true);
                // The thread gets its own reference so it keeps its client after the field is
                // cleared or set to a newer connection.
                TcpClient job = client;
                Thread thread = new Thread(delegate() { Receive(job); });
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                // Clearing the field makes the next click try to connect again instead of
                // disconnecting.
                client = null;
                textBoxTrace.AppendText(ex.Message + Environment.NewLine);
            }
            Cursor = Cursors.Default;
        }

        private void Receive(TcpClient job)
        {
            byte[] buffer = new byte[4096];
            try
            {
                NetworkStream stream = job.GetStream();
                int count;
                // Read returns 0 when the remote side closes. Once Disconnect closes the client
                // locally, it throws instead, and the empty catch treats both cases the same way.
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Read into the shared buffer can overwrite it before the posted delegate
                    // runs, so a copy is taken. The count is also copied per iteration because the
                    // count variable keeps changing.
                    byte[] data = (byte[])buffer.Clone();
                    int n = count;
                    BeginInvoke(new MethodInvoker(delegate { Trace("<-", data, n); }));
                }
            }
            catch (Exception)
            {
            }
            try
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    // If the user has disconnected and reconnected meanwhile, client is a newer
                    // connection and this old reader must leave it open.
                    if (client == job)
                        Disconnect();
                }));
            }
            catch (InvalidOperationException)
            {
                // The window is already closed.
            }
        }

        private void Disconnect()
        {
            // Returning early here makes repeated calls harmless, whether they come from the
            // button, the reader thread or FormClosed.
            if (client == null)
                return;
            client.Close();
            client = null;
            // UI updates are skipped once the form is disposed.
            if (!IsDisposed)
            {
                textBoxTrace.AppendText("Disconnected" + Environment.NewLine);
                SetConnected(false);
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            if (client == null)
                return;
            byte[] data;
            try
            {
                if (checkBoxHex.Checked)
                {
                    // Tokens are split at spaces, commas and semicolons and each is parsed as base
                    // 16: "41 0d,FF" sends 41 0D FF. A bad token or a value above FF throws, the
                    // catch shows the message, and nothing is sent.
                    string[] values = textBoxSend.Text.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    data = new byte[values.Length];
                    for (int i = 0; i < values.Length; i++)
                        data[i] = Convert.ToByte(values[i], 16);
                }
                else
                    data = Encoding.Default.GetBytes(textBoxSend.Text);
                client.GetStream().Write(data, 0, data.Length);
                // Traced only after Write succeeds, so a failed write shows just the error.
                Trace("->", data, data.Length);
            }
            catch (Exception ex)
            {
                textBoxTrace.AppendText(ex.Message + Environment.NewLine);
            }
        }
    }
}
