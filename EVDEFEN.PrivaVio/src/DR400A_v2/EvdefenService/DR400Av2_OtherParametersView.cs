/*
 * Edits two raw values of the active modem, the air protocol and the compatibility, with Read and
 * Write buttons. Read and Write each pick one of four service objects from the service state and
 * name: remote over Ethernet or serial, or local over Ethernet or serial. They then send the air
 * protocol or compatibility command. After a successful read or write, both values are kept on the
 * active DR400Av2 through Store, and the constructor preloads the fields from what was stored
 * before.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// The other parameters (air protocol and compatibility) of the active modem as raw values,
    /// read and written with the library's commands without the firmware gates of the normal
    /// menu: the connected modem locally, any other active modem remotely. What is read or
    /// written is kept in the active DR400Av2's AllOtherParameters.
    /// </summary>
    public class DR400Av2_OtherParametersView : Form
    {
        private NumericUpDown numericAirProtocol;
        private NumericUpDown numericCompatibility;
        private Label labelState;

        public DR400Av2_OtherParametersView()
        {
            InitializeComponent();
            DR400Av2 active = Active;
            // Only an active DR400Av2 with stored values preloads the fields; otherwise they keep
            // the values Number gave them.
            if (active != null && active.AllOtherParameters != null)
            {
                if (active.AllOtherParameters.AirProtocol != null)
                    numericAirProtocol.Value = active.AllOtherParameters.AirProtocol.AirProtocol;
                if (active.AllOtherParameters.Compatibility != null)
                    numericCompatibility.Value = Math.Min((int)numericCompatibility.Maximum, (int)active.AllOtherParameters.Compatibility.Compatibility);
            }
        }

        private void InitializeComponent()
        {
            this.Text = "Other parameters" + (Remote ? " (remote modem)" : string.Empty);
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.numericAirProtocol = Number(0, 65535, 1);
            this.numericCompatibility = Number(0, 3, 3);
            this.labelState = new Label { Name = "labelState", AutoSize = true };
            table.Controls.Add(new Label { Text = "Air protocol", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(this.numericAirProtocol, 1, 0);
            table.Controls.Add(new Label { Text = "Compatibility", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(this.numericCompatibility, 1, 1);
            table.Controls.Add(this.labelState, 0, 2);
            table.SetColumnSpan(this.labelState, 2);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            Button read = new Button { Name = "buttonRead", Text = "Read" };
            Button write = new Button { Name = "buttonWrite", Text = "Write" };
            Button close = new Button { Name = "buttonClose", Text = "Close", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { read, write, close });
            table.Controls.Add(buttons, 0, 3);
            table.SetColumnSpan(buttons, 2);
            this.Controls.Add(table);
            this.CancelButton = close;
            read.Click += new EventHandler(this.buttonRead_Click);
            write.Click += new EventHandler(this.buttonWrite_Click);
        }

        /// <summary>
        /// Checked again on every Read and Write, so the target follows the current service state,
        /// not the one at opening.
        /// </summary>
        private static bool Remote
        {
            get { return Services.CheckState() == Services.ServiceState.Remote; }
        }

        private static DR400Av2 Active
        {
            get { return RadioModemContainer.RMC.Active == null ? null : RadioModemContainer.RMC.Active.RadioModem as DR400Av2; }
        }

        /// <summary>
        /// Each call builds a fresh service object. The remote ones also get the
        /// connection-to-active metric, plus the active modem's remote info and data structure
        /// version. The raw answer is returned, and the caller treats null as no answer.
        /// </summary>
        private static byte[] Read(bool airProtocol)
        {
            if (Remote)
            {
                IRadioModem rm = RadioModemContainer.RMC.Active.RadioModem;
                if (Services.ServiceName == "ETH")
                {
                    DR400Av2.Service.EthernetRemote remote = new DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), rm.RemoteInfo(), rm.RM_ServiceDataStructureVersion);
                    return airProtocol ? remote.ReadAirProtocol() : remote.ReadCompatibility();
                }
                DR400Av2.Service.SerialRemote serial = new DR400Av2.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), rm.RemoteInfo(), rm.RM_ServiceDataStructureVersion);
                return airProtocol ? serial.ReadAirProtocol() : serial.ReadCompatibility();
            }
            if (Services.ServiceName == "ETH")
            {
                DR400Av2.Service.EthernetLocal local = new DR400Av2.Service.EthernetLocal(Services.ServiceIpAddress, Services.ServicePort);
                return airProtocol ? local.ReadAirProtocol() : local.ReadCompatibility();
            }
            DR400Av2.Service.SerialLocal serialLocal = new DR400Av2.Service.SerialLocal(Services.ServiceName);
            return airProtocol ? serialLocal.ReadAirProtocol() : serialLocal.ReadCompatibility();
        }

        /// <summary>
        /// Same four-way choice as Read; the bool result decides between the Written status and the
        /// refusal message.
        /// </summary>
        private static bool Write(bool airProtocol, byte[] array)
        {
            if (Remote)
            {
                IRadioModem rm = RadioModemContainer.RMC.Active.RadioModem;
                if (Services.ServiceName == "ETH")
                {
                    DR400Av2.Service.EthernetRemote remote = new DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), rm.RemoteInfo(), rm.RM_ServiceDataStructureVersion);
                    return airProtocol ? remote.WriteAirProtocol(array) : remote.WriteCompatibility(array);
                }
                DR400Av2.Service.SerialRemote serial = new DR400Av2.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), rm.RemoteInfo(), rm.RM_ServiceDataStructureVersion);
                return airProtocol ? serial.WriteAirProtocol(array) : serial.WriteCompatibility(array);
            }
            if (Services.ServiceName == "ETH")
            {
                DR400Av2.Service.EthernetLocal local = new DR400Av2.Service.EthernetLocal(Services.ServiceIpAddress, Services.ServicePort);
                return airProtocol ? local.WriteAirProtocol(array) : local.WriteCompatibility(array);
            }
            DR400Av2.Service.SerialLocal serialLocal = new DR400Av2.Service.SerialLocal(Services.ServiceName);
            return airProtocol ? serialLocal.WriteAirProtocol(array) : serialLocal.WriteCompatibility(array);
        }

        /// <summary>
        /// Creates the OtherParameters holder on first use and then replaces both parts together,
        /// so the stored pair comes from the same read or write.
        /// </summary>
        private void Store(DR400Av2.SetAirProtocol airProtocol, DR400Av2.SetCompatibility compatibility)
        {
            DR400Av2 active = Active;
            if (active == null)
                return;
            if (active.AllOtherParameters == null)
                active.AllOtherParameters = new DR400Av2.OtherParameters();
            active.AllOtherParameters.AirProtocol = airProtocol;
            active.AllOtherParameters.Compatibility = compatibility;
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                byte[] air = Read(true);
                // Compatibility is only asked for when the air protocol answered, so a silent
                // modem is asked once, and both must answer before anything is shown or stored.
                byte[] compatibility = air == null ? null : Read(false);
                if (air != null && compatibility != null)
                {
                    DR400Av2.SetAirProtocol airProtocol = new DR400Av2.SetAirProtocol(air);
                    DR400Av2.SetCompatibility setCompatibility = new DR400Av2.SetCompatibility(compatibility);
                    numericAirProtocol.Value = airProtocol.AirProtocol;
                    // A value outside a box's range makes this assignment throw. The catch then
                    // shows the exception message and Store is skipped.
                    numericCompatibility.Value = setCompatibility.Compatibility;
                    Store(airProtocol, setCompatibility);
                    labelState.Text = "Read.";
                }
                else
                    labelState.Text = "The modem did not answer.";
            }
            catch (Exception ex)
            {
                // Exceptions from building the service objects, the command or parsing the answer
                // end up here as the status text.
                labelState.Text = ex.Message;
            }
            // The cursor is reset after the try, so it returns to normal whether the command
            // worked, failed or threw.
            Cursor = Cursors.Default;
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            DR400Av2.SetAirProtocol airProtocol = new DR400Av2.SetAirProtocol();
            airProtocol.AirProtocol = (ushort)numericAirProtocol.Value;
            DR400Av2.SetCompatibility compatibility = new DR400Av2.SetCompatibility();
            compatibility.Compatibility = (ushort)numericCompatibility.Value;
            Cursor = Cursors.WaitCursor;
            try
            {
                // && stops after a failed air protocol write, so compatibility is only written
                // when the first write succeeded. If the second write fails, the first value stays
                // sent but nothing is stored.
                if (Write(true, airProtocol.ToArray()) && Write(false, compatibility.ToArray()))
                {
                    Store(airProtocol, compatibility);
                    labelState.Text = "Written.";
                }
                else
                    labelState.Text = "The modem refused the values.";
            }
            catch (Exception ex)
            {
                labelState.Text = ex.Message;
            }
            // Reset outside the try for the same reason as in buttonRead_Click.
            Cursor = Cursors.Default;
        }
    }
}
