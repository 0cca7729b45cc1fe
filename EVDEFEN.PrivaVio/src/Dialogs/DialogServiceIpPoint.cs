/*
 * Collects a service IP address and port: the constructor fills both boxes, and after the dialog
 * closes the caller reads ServiceIpAddress and ServicePort.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.Tools;

namespace EVDEFEN.PrivaVio.Dialogs
{
    /// <summary>
    /// IP address (low byte first, as the modem stores it) and port of the service point used
    /// when the service interface is ETH.
    /// </summary>
    public class DialogServiceIpPoint : Form
    {
        private IpAddressBox ipAddressBox;
        private NumericUpDown numericPort;

        public DialogServiceIpPoint(uint ipAddress, ushort port)
        {
            this.InitializeComponent();
            this.ipAddressBox.IpAddress = ipAddress;
            this.numericPort.Value = port;
        }

        public uint ServiceIpAddress
        {
            get { return this.ipAddressBox.IpAddress; }
        }

        public ushort ServicePort
        {
            // The cast cannot overflow because the box only allows 0 to 65535.
            get { return (ushort)this.numericPort.Value; }
        }

        /// <summary>
        /// Only an OK button is offered; Enter accepts, and no CancelButton is set for Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "Service IP point";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.ipAddressBox = new IpAddressBox { Name = "ipAddressBox", Width = 130, TextAlign = HorizontalAlignment.Center };
            this.numericPort = new NumericUpDown { Name = "numericPort", Minimum = 0, Maximum = 65535, Width = 130 };
            table.Controls.Add(new Label { Text = "IP address", AutoSize = true }, 0, 0);
            table.Controls.Add(this.ipAddressBox, 1, 0);
            table.Controls.Add(new Label { Text = "Port", AutoSize = true }, 0, 1);
            table.Controls.Add(this.numericPort, 1, 1);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            table.Controls.Add(ok, 1, 2);
            this.Controls.Add(table);
            this.AcceptButton = ok;
        }
    }
}
