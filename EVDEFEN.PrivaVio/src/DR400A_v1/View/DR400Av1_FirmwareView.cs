/*
 * Lets the user pick a firmware file and upload it to the locally connected modem through the
 * DR400Av2 serial firmware loader. Opening a file builds a Firmware object for the current service
 * name and hooks its progress and end events. The Upload button is enabled only when that object
 * reports a verified file. Uploading restarts the modem into its loader and then starts the
 * transfer, with ticks moving the progress bar and the end event re-enabling the buttons. The
 * uploading flag, set at the start and cleared at the end, stops the form from closing
 * mid-transfer.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v1.View
{
    /// <summary>
    /// Uploads a firmware file into the locally connected DR400Av1. The DR400Av1 speaks the same
    /// service and firmware framing as the DR400Av2, so the DR400Av2 serial firmware loader does
    /// the work: it checks the file header, restarts the modem into its loader and sends the file
    /// in checked blocks. The DR400Av1 service is serial only.
    /// </summary>
    public class DR400Av1_FirmwareView : Form
    {
        private DR400Av2.Service.SerialLocal.Firmware firmware;
        /// <summary>
        /// Set by the Upload click and cleared in firmware_EndUpload; FormClosing reads it to
        /// refuse closing.
        /// </summary>
        private bool uploading;
        private TextBox textFile;
        private Label labelVersion;
        private Label labelStatus;
        private ProgressBar progressBar1;
        private Button buttonOpen;
        private Button buttonUpload;

        public DR400Av1_FirmwareView()
        {
            this.InitializeComponent();
            // With the Ethernet service the Open button stays disabled, so no Firmware object is
            // created and Upload, disabled from the start, stays so.
            if (Services.ServiceName == "ETH")
            {
                this.buttonOpen.Enabled = false;
                this.labelStatus.Text = "The DR400Av1 firmware can only be uploaded over a serial port.";
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Title = "Open firmware", Filter = "Firmware files (*.bin)|*.bin|All files (*.*)|*.*" })
            {
                if (ofd.ShowDialog(this) == DialogResult.OK) this.LoadFile(ofd.FileName);
            }
        }

        private void LoadFile(string fileName)
        {
            this.textFile.Text = fileName;
            try
            {
                // If the constructor throws, firmware ends up null, and the lines after the catch
                // turn that into an empty version label and a disabled Upload button.
                this.firmware = new DR400Av2.Service.SerialLocal.Firmware(Services.ServiceName, fileName);
                this.firmware.UploadTick += this.firmware_UploadTick;
                this.firmware.EndUpload += this.firmware_EndUpload;
            }
            catch (Exception ex)
            {
                this.firmware = null;
                this.labelStatus.Text = "The file cannot be read: " + ex.Message;
            }
            // ok needs both a loaded object and a passed file check. When the constructor threw,
            // the catch's message stays, because the status is only overwritten for a non-null
            // object.
            bool ok = this.firmware != null && this.firmware.FileVerify;
            this.labelVersion.Text = this.firmware == null ? "" : string.Format("Version {0}, {1} bytes", this.firmware.FileVersion, this.firmware.FileSize);
            if (this.firmware != null) this.labelStatus.Text = ok ? "Ready to upload." : "This is not a valid firmware file (version 2.0.8 or newer).";
            this.buttonUpload.Enabled = ok;
            this.progressBar1.Value = 0;
            // The bar counts bytes, so its maximum is the file size, kept at least 1; the value is
            // reset to 0 for each newly opened file.
            this.progressBar1.Maximum = ok ? Math.Max(1, this.firmware.FileSize) : 1;
        }

        private void buttonUpload_Click(object sender, EventArgs e)
        {
            this.uploading = true;
            this.buttonOpen.Enabled = this.buttonUpload.Enabled = false;
            this.labelStatus.Text = "Restarting the modem into its loader...";
            this.Cursor = Cursors.WaitCursor;
            // Refresh repaints the status text and wait cursor before RestartToLoader blocks the
            // UI thread.
            this.Refresh();
            // The modem may already run its loader; then the restart finds no service session and
            // the upload starts straight away.
            this.firmware.RestartToLoader();
            this.Cursor = Cursors.Default;
            this.labelStatus.Text = "Uploading the firmware...";
            // A false return from StartUpload goes through the same end handler with false as
            // sender, which clears uploading, reports the failure and re-enables the buttons.
            if (!this.firmware.StartUpload()) this.firmware_EndUpload(false, EventArgs.Empty);
        }

        private void firmware_UploadTick(object sender, EventArgs e)
        {
            // The sender carries the progress count as a boxed int. It is capped at Maximum
            // because ProgressBar.Value throws when set above it.
            this.progressBar1.Value = Math.Min(this.progressBar1.Maximum, (int)sender);
        }

        private void firmware_EndUpload(object sender, EventArgs e)
        {
            this.uploading = false;
            // The sender is a boxed bool telling success. Upload is re-enabled after success too,
            // so the same file can be sent again.
            this.labelStatus.Text = (bool)sender ? "The firmware has been uploaded." : "The firmware upload failed.";
            this.buttonOpen.Enabled = this.buttonUpload.Enabled = true;
        }

        private void DR400Av1_FirmwareView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while blocks are still being sent would leave the modem without firmware.
            e.Cancel = this.uploading;
        }

        private void InitializeComponent()
        {
            this.Text = "Firmware";
            FixedDialog(this);
            this.FormClosing += this.DR400Av1_FirmwareView_FormClosing;
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.textFile = new TextBox { Name = "textFile", ReadOnly = true, Width = 320 };
            this.buttonOpen = new Button { Name = "buttonOpen", Text = "Open...", AutoSize = true };
            this.buttonOpen.Click += this.buttonOpen_Click;
            this.labelVersion = new Label { Name = "labelVersion", AutoSize = true };
            this.progressBar1 = new ProgressBar { Name = "progressBar1", Width = 320, Maximum = 1 };
            this.labelStatus = new Label { Name = "labelStatus", AutoSize = true, MaximumSize = new System.Drawing.Size(420, 0), Text = "Open a firmware file." };
            this.buttonUpload = new Button { Name = "buttonUpload", Text = "Upload", AutoSize = true, Enabled = false };
            this.buttonUpload.Click += this.buttonUpload_Click;
            table.Controls.Add(this.textFile, 0, 0);
            table.Controls.Add(this.buttonOpen, 1, 0);
            table.Controls.Add(this.labelVersion, 0, 1);
            table.Controls.Add(this.progressBar1, 0, 2);
            table.Controls.Add(this.buttonUpload, 1, 2);
            table.Controls.Add(this.labelStatus, 0, 3);
            table.SetColumnSpan(this.labelStatus, 2);
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right };
            table.Controls.Add(close, 1, 4);
            this.Controls.Add(table);
            this.CancelButton = close;
        }
    }
}
