/*
 * Holds the common upload dialog; each subclass only supplies CreateLoader and, if needed, a file
 * filter. Browse or the clone option creates the loader object on the window thread. Start hands
 * it to a background thread that can restart the modem to its loader first, then starts the upload
 * or clone. Progress and the end come back through the loader's UploadTick and EndUpload events,
 * which update the bar and close the dialog with OK on success. While busy, the inputs are
 * disabled and the dialog cannot be closed.
 */
using System;
using System.Configuration;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using EVDEFEN.Tools;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Common upload dialog of the firmware, first-firmware and loader views: the file is chosen,
    /// its 8-byte header is checked by the library class the view creates, and the upload runs in
    /// the library's own thread, which reports the bytes sent through UploadTick and the result
    /// through EndUpload. The service interface is the one chosen in the program (ETH: the service
    /// IP point; anything else: that serial port). A successful upload closes with OK.
    /// </summary>
    public abstract class DR400Av2_UploadView : Form
    {
        protected TextBox textBoxFile;
        protected Label labelFile;
        protected Label labelState;
        protected CheckBox checkBoxRestart;
        protected RadioButton radioFile;
        protected RadioButton radioClone;
        protected AddressBox addressBoxClone;
        protected ProgressBar progressBar1;
        protected Button buttonBrowse;
        protected Button buttonStart;
        protected Button buttonClose;
        /// <summary>
        /// The upload object for the chosen file or clone; null keeps Start disabled.
        /// </summary>
        private DR400Av2.Service.ILoader loader;
        /// <summary>
        /// Set by SetBusy; FormClosing reads it to refuse closing during an upload.
        /// </summary>
        private bool busy;

        static DR400Av2_UploadView()
        {
            // The endpoint the library tries first for a local Ethernet firmware upload.
            string address = ConfigurationManager.AppSettings["FirmwareIpAddress"];
            string port = ConfigurationManager.AppSettings["FirmwarePort"];
            // Without the address setting the library endpoint is left alone, and without a port
            // 10000 is used. A malformed value throws here, which surfaces as a
            // TypeInitializationException on the first use of the class.
            if (!string.IsNullOrEmpty(address))
                DR400Av2.Service.FirmwareIpPoint = new IPEndPoint(IPAddress.Parse(address), string.IsNullOrEmpty(port) ? 10000 : int.Parse(port));
        }

        protected DR400Av2_UploadView(string title, bool restart, bool clone)
        {
            InitializeComponent(title, restart, clone);
        }

        protected static bool Remote
        {
            get { return Services.CheckState() == Services.ServiceState.Remote; }
        }

        protected static bool Ethernet
        {
            get { return Services.ServiceName == "ETH"; }
        }

        /// <summary>The library upload object for the file (null: the clone of a remote modem).</summary>
        protected abstract DR400Av2.Service.ILoader CreateLoader(string fileName);

        /// <summary>
        /// Overridden where a different file type is uploaded, as in the loader view.
        /// </summary>
        protected virtual string FileFilter
        {
            get { return "Firmware files (*.bin)|*.bin|All files (*.*)|*.*"; }
        }

        /// <summary>
        /// Builds the dialog in code: the clone controls are placed only when clone is set and the
        /// restart box only when restart is set. Close cancels through CancelButton.
        /// </summary>
        private void InitializeComponent(string title, bool restart, bool clone)
        {
            this.Text = title;
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 3, AutoSize = true, Padding = new Padding(10) };
            this.radioFile = new RadioButton { Name = "radioFile", Text = "File", AutoSize = true, Checked = true, Visible = clone };
            this.textBoxFile = new TextBox { Name = "textBoxFile", Width = 260, ReadOnly = true };
            this.buttonBrowse = new Button { Name = "buttonBrowse", Text = "Browse...", AutoSize = true };
            this.labelFile = new Label { Name = "labelFile", Text = "No file chosen", AutoSize = true };
            this.radioClone = new RadioButton { Name = "radioClone", Text = "Clone to", AutoSize = true, Visible = clone };
            this.addressBoxClone = new AddressBox { Name = "addressBoxClone", Width = 80, Visible = clone, Enabled = false };
            this.checkBoxRestart = new CheckBox { Name = "checkBoxRestart", Text = "Restart the modem to its loader first", AutoSize = true, Checked = restart, Visible = restart };
            this.progressBar1 = new ProgressBar { Name = "progressBar1", Width = 360, Dock = DockStyle.Fill };
            this.labelState = new Label { Name = "labelState", AutoSize = true };
            this.buttonStart = new Button { Name = "buttonStart", Text = "Start", Enabled = false };
            this.buttonClose = new Button { Name = "buttonClose", Text = "Close", DialogResult = DialogResult.Cancel };
            if (clone)
                table.Controls.Add(this.radioFile, 0, 0);
            else
                table.Controls.Add(new Label { Text = "File", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(this.textBoxFile, 1, 0);
            table.Controls.Add(this.buttonBrowse, 2, 0);
            table.Controls.Add(this.labelFile, 1, 1);
            if (clone)
            {
                table.Controls.Add(this.radioClone, 0, 2);
                table.Controls.Add(this.addressBoxClone, 1, 2);
            }
            if (restart)
                table.Controls.Add(this.checkBoxRestart, 1, 3);
            table.Controls.Add(this.progressBar1, 0, 4);
            table.SetColumnSpan(this.progressBar1, 3);
            table.Controls.Add(this.labelState, 0, 5);
            table.SetColumnSpan(this.labelState, 3);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            buttons.Controls.Add(this.buttonStart);
            buttons.Controls.Add(this.buttonClose);
            table.Controls.Add(buttons, 0, 6);
            table.SetColumnSpan(buttons, 3);
            this.Controls.Add(table);
            this.CancelButton = this.buttonClose;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            this.buttonStart.Click += new EventHandler(this.buttonStart_Click);
            this.radioClone.CheckedChanged += new EventHandler(this.radioClone_CheckedChanged);
            this.FormClosing += new FormClosingEventHandler(this.UploadView_FormClosing);
        }

        private void radioClone_CheckedChanged(object sender, EventArgs e)
        {
            addressBoxClone.Enabled = radioClone.Checked;
            textBoxFile.Enabled = buttonBrowse.Enabled = !radioClone.Checked;
            if (radioClone.Checked)
            {
                loader = null;
                try
                {
                    // A null file name asks the subclass for a clone loader; an exception is shown
                    // and leaves Start disabled.
                    loader = CreateLoader(null);
                }
                catch (Exception ex)
                {
                    labelState.Text = ex.Message;
                }
                labelFile.Text = "The active modem sends its own firmware to the address";
            }
            else
            {
                loader = null;
                // Switching back to File drops the clone loader, so a new file must be browsed.
                textBoxFile.Text = string.Empty;
                labelFile.Text = "No file chosen";
            }
            buttonStart.Enabled = loader != null;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = FileFilter;
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            textBoxFile.Text = openFileDialog.FileName;
            loader = null;
            try
            {
                // Created on this thread: the library posts its events to the creating thread.
                loader = CreateLoader(openFileDialog.FileName);
            }
            catch (Exception ex)
            {
                labelFile.Text = ex.Message;
            }
            // A header that does not verify discards the loader, so Start stays off. An exception
            // leaves loader null and keeps its message in labelFile.
            if (loader != null && loader.FileVerify)
            {
                labelFile.Text = "Version " + loader.FileVersion + ", " + loader.FileSize + " bytes";
                // At least 1, so the bar has a range even for an empty file.
                progressBar1.Maximum = Math.Max(1, loader.FileSize);
            }
            else
            {
                if (loader != null)
                    labelFile.Text = "The file is not a valid upload file for this modem (or its version is too old)";
                loader = null;
            }
            progressBar1.Value = 0;
            labelState.Text = string.Empty;
            buttonStart.Enabled = loader != null;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (loader == null)
                return;
            // The loader, the clone choice and the address are copied here so the worker thread
            // never reads the controls.
            DR400Av2.Service.ILoader job = loader;
            bool clone = radioClone.Checked;
            ushort address = addressBoxClone.Address;
            // The restart applies only when the box is shown and checked and a file, not a clone,
            // is uploaded.
            bool restart = checkBoxRestart.Visible && checkBoxRestart.Checked && !clone;
            // Removing first keeps one subscription each when Start is pressed again on the same
            // loader after a failure.
            job.UploadTick -= new EventHandler(loader_UploadTick);
            job.EndUpload -= new EventHandler(loader_EndUpload);
            job.UploadTick += new EventHandler(loader_UploadTick);
            job.EndUpload += new EventHandler(loader_EndUpload);
            SetBusy(true);
            progressBar1.Value = 0;
            labelState.Text = restart ? "Restarting the modem to its loader..." : (clone ? "Starting the clone..." : "Uploading...");
            Thread thread = new Thread(delegate()
            {
                bool started;
                string error = null;
                try
                {
                    // Only firmware loaders can restart; for other loaders the box is ignored.
                    if (restart && job is DR400Av2.Service.IFirmware)
                    {
                        ((DR400Av2.Service.IFirmware)job).RestartToLoader();
                        // BeginInvoke puts the label change on the window thread.
                        BeginInvoke(new MethodInvoker(delegate { labelState.Text = "Uploading..."; }));
                    }
                    // A clone needs an IFirmware; any other loader throws here, and the error is
                    // shown.
                    started = clone ? ((DR400Av2.Service.IFirmware)job).StartClone(address) : job.StartUpload();
                }
                catch (Exception ex)
                {
                    started = false;
                    error = ex.Message;
                }
                // On success nothing happens here: progress and the end come through the events.
                if (!started)
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        SetBusy(false);
                        labelState.Text = "The modem did not accept the " + (clone ? "clone" : "upload") + (error != null ? ": " + error : ".");
                    }));
            });
            // A background thread does not keep the process alive after the windows close.
            thread.IsBackground = true;
            thread.Start();
        }

        private void loader_UploadTick(object sender, EventArgs e)
        {
            // The sender is the number of bytes sent so far.
            int sent = Convert.ToInt32(sender);
            if (loader != null && loader.FileSize > progressBar1.Maximum)
                progressBar1.Maximum = loader.FileSize;
            // Maximum grows to fit: with FileSize 1000 and 1024 bytes reported it becomes 1024,
            // because a Value above Maximum would throw.
            if (sent > progressBar1.Maximum)
                progressBar1.Maximum = sent;
            // Negative counts are shown as 0.
            progressBar1.Value = Math.Max(0, sent);
            labelState.Text = "Sent " + sent + " of " + progressBar1.Maximum + " bytes";
        }

        private void loader_EndUpload(object sender, EventArgs e)
        {
            // The sender is the result.
            SetBusy(false);
            if (Convert.ToBoolean(sender))
            {
                labelState.Text = "Finished.";
                MessageBox.Show(this, "The upload has finished.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // SetBusy(false) has already run, so FormClosing lets this DialogResult close the
                // modal dialog with OK.
                DialogResult = DialogResult.OK;
            }
            else
            {
                labelState.Text = "The upload failed.";
                MessageBox.Show(this, "The upload failed.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetBusy(bool value)
        {
            busy = value;
            buttonStart.Enabled = buttonClose.Enabled = !value;
            // When idle, Browse and the clone address follow the radio choice.
            buttonBrowse.Enabled = !value && !radioClone.Checked;
            radioFile.Enabled = radioClone.Enabled = checkBoxRestart.Enabled = !value;
            addressBoxClone.Enabled = !value && radioClone.Checked;
        }

        private void UploadView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The library thread keeps running; the dialog stays until it reports the end.
            if (busy)
                e.Cancel = true;
        }
    }
}
