/*
 * Reads the modem's Info block over Ethernet or the serial service port and fills the three
 * editors and the firmware label. Writing packs the editors into a 12-byte big-endian array, sends
 * it over the serial port, then reads Info again and compares the serial number. ReadInfo is
 * shared by both buttons, and ShowInfo is only reached with a non-null Info. Failures and
 * exceptions end up as text in labelInfo rather than propagating.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// Production serial number of the connected modem. Read shows its Info; Write sends the
    /// 12-byte block of the 'K' session (SerialLocal.WriteSerialNumber, serial port only):
    /// serial number u32, manufacture date u32 (decimal MMYYYY, as Info returns it), modem
    /// version u8 and three zero bytes, all big-endian like Info. Info is read back to check it.
    /// </summary>
    public class DR400Av2_SerialNumberView : Form
    {
        private NumericUpDown numericSerialNumber;
        private DateTimePicker dateTimeManufacture;
        private NumericUpDown numericModemVersion;
        private Label labelInfo;

        public DR400Av2_SerialNumberView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "Serial number";
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.numericSerialNumber = new NumericUpDown { Name = "numericSerialNumber", Maximum = uint.MaxValue, Width = 120 };
            this.dateTimeManufacture = new DateTimePicker { Name = "dateTimeManufacture", Format = DateTimePickerFormat.Custom, CustomFormat = "MM.yyyy", ShowUpDown = true, Width = 120 };
            this.numericModemVersion = new NumericUpDown { Name = "numericModemVersion", Maximum = 255, Width = 120 };
            this.labelInfo = new Label { Name = "labelInfo", AutoSize = true, Text = "Read the modem first." };
            table.Controls.Add(new Label { Text = "Serial number", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(this.numericSerialNumber, 1, 0);
            table.Controls.Add(new Label { Text = "Manufactured", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(this.dateTimeManufacture, 1, 1);
            table.Controls.Add(new Label { Text = "Modem version", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            table.Controls.Add(this.numericModemVersion, 1, 2);
            table.Controls.Add(this.labelInfo, 0, 3);
            table.SetColumnSpan(this.labelInfo, 2);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            Button read = new Button { Name = "buttonRead", Text = "Read" };
            Button write = new Button { Name = "buttonWrite", Text = "Write" };
            Button close = new Button { Name = "buttonClose", Text = "Close", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { read, write, close });
            table.Controls.Add(buttons, 0, 4);
            table.SetColumnSpan(buttons, 2);
            this.Controls.Add(table);
            this.CancelButton = close;
            read.Click += new EventHandler(this.buttonRead_Click);
            write.Click += new EventHandler(this.buttonWrite_Click);
        }

        private DR400Av2.SParameters.GetInfo ReadInfo()
        {
            byte[] buffer;
            // The name "ETH" selects the Ethernet service client with the service IP address and
            // port; any other name is taken as a serial port name.
            if (Services.ServiceName == "ETH")
                buffer = new DR400Av2.Service.EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadInfo();
            else
                buffer = new DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
            // A null buffer means no answer, and it is passed on as null so each caller can show
            // its own message.
            return buffer == null ? null : new DR400Av2.SParameters.GetInfo(buffer);
        }

        private void ShowInfo(DR400Av2.SParameters.GetInfo info)
        {
            numericSerialNumber.Value = info.SerialNumber;
            // The date text is split at the dot into month and year. The picker changes only when
            // both parts parse, the month is 1..12 and the year is 1900..9998; otherwise it keeps
            // its previous date.
            string[] date = info.ManufactureDate.Split('.');
            int month, year;
            if (date.Length == 2 && int.TryParse(date[0], out month) && int.TryParse(date[1], out year) && month >= 1 && month <= 12 && year >= 1900 && year <= 9998)
                dateTimeManufacture.Value = new DateTime(year, month, 1);
            numericModemVersion.Value = info.ModemVersion;
            labelInfo.Text = "Firmware " + info.FirmwareVersionString + ", loader " + info.LoaderVersionString;
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                DR400Av2.SParameters.GetInfo info = ReadInfo();
                if (info != null)
                    ShowInfo(info);
                else
                    labelInfo.Text = "The modem does not answer.";
            }
            catch (Exception ex)
            {
                labelInfo.Text = ex.Message;
            }
            // Reached after success and after any caught exception alike, because the catch
            // swallows everything.
            Cursor = Cursors.Default;
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // A null or empty service name is rejected as well as "ETH", before anything is
            // packed.
            if (Services.ServiceName == "ETH" || string.IsNullOrEmpty(Services.ServiceName))
            {
                MessageBox.Show(this, "The serial number is written through the serial service port only.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The editor's range is 0..uint.MaxValue, so this cast cannot overflow.
            uint serialNumber = (uint)numericSerialNumber.Value;
            // Decimal MMYYYY: March 2024 gives 3 * 10000 + 2024 = 32024, and December 2024 gives
            // 122024.
            uint date = (uint)(dateTimeManufacture.Value.Month * 10000 + dateTimeManufacture.Value.Year);
            byte[] array = new byte[12];
            // The shifts are 24, 16, 8 and 0 for i = 0..3, so serial 0x01020304 becomes bytes 01
            // 02 03 04 at 0..3, and the date takes bytes 4..7 in the same order.
            for (int i = 0; i < 4; i++)
            {
                array[i] = (byte)(serialNumber >> (24 - 8 * i));
                array[4 + i] = (byte)(date >> (24 - 8 * i));
            }
            // Byte 8 is the version, and bytes 9..11 stay zero from the allocation.
            array[8] = (byte)numericModemVersion.Value;
            Cursor = Cursors.WaitCursor;
            try
            {
                if (new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteSerialNumber(array))
                {
                    DR400Av2.SParameters.GetInfo info = ReadInfo();
                    if (info != null)
                        ShowInfo(info);
                    // Only the serial number is compared. This text replaces the firmware line
                    // that ShowInfo has just set.
                    labelInfo.Text = info != null && info.SerialNumber == serialNumber ? "Written and read back." : "Written, but the modem reports another serial number.";
                }
                else
                    labelInfo.Text = "The modem refused the serial number.";
            }
            catch (Exception ex)
            {
                labelInfo.Text = ex.Message;
            }
            Cursor = Cursors.Default;
        }
    }
}
