/*
 * Base form for the tests. It lays out addresses, frequency, count, length and an options panel
 * for subclasses. Start creates a Tester on the UI thread, wires its events to the label and the
 * list, and runs the subclass's RunTests on a background thread. While a run is on, the same
 * button sets Stop instead. When RunTests returns or throws, SetRunning(false) is posted back.
 * Closing during a run only requests Stop and cancels the close.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// Common window of the production tests: the unit addresses, frequency, message count and
    /// length go to a Tester, whose tests run on a worker thread; its Primary rows (results) and
    /// Second rows (steps, grey) fill the list and Actual shows the live "sent / correct" count.
    /// The tests talk through the serial service port (Services.ServiceName).
    /// </summary>
    public abstract class DR400Av2_TesterView : System.Windows.Forms.Form
    {
        protected EVDEFEN.Tools.AddressBoxes addressBoxes1;
        protected NumericUpDown numericFrequency;
        protected NumericUpDown numericCount;
        protected NumericUpDown numericLength;
        protected FlowLayoutPanel panelOptions;
        protected ListView listView1;
        protected Label labelActual;
        protected Button buttonStart;
        protected Button buttonClose;
        private Tester tester;
        private bool running;

        protected DR400Av2_TesterView(string title)
        {
            InitializeComponent(title);
        }

        /// <summary>Runs the chosen tests on the worker thread.</summary>
        protected abstract void RunTests(Tester tester);

        private void InitializeComponent(string title)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(640, 420);
            this.addressBoxes1 = new EVDEFEN.Tools.AddressBoxes { Name = "addressBoxes1", DefaultAddress = "0 1", Dock = DockStyle.Fill };
            this.numericFrequency = new NumericUpDown { Name = "numericFrequency", Minimum = 0, Maximum = 1000000000, Increment = 6250, Value = 435000000, Width = 110, ThousandsSeparator = true };
            this.numericCount = new NumericUpDown { Name = "numericCount", Minimum = 1, Maximum = 100000, Value = 10, Width = 110 };
            this.numericLength = new NumericUpDown { Name = "numericLength", Minimum = 2, Maximum = 4000, Value = 100, Width = 110 };
            this.panelOptions = new FlowLayoutPanel { Name = "panelOptions", FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
            this.listView1 = new ListView { Name = "listView1", View = System.Windows.Forms.View.Details, FullRowSelect = true, Dock = DockStyle.Fill };
            this.listView1.Columns.Add("Time", 70);
            this.listView1.Columns.Add("Address", 70);
            this.listView1.Columns.Add("Result", 300);
            this.labelActual = new Label { Name = "labelActual", Text = "0 / 0", AutoSize = true };
            this.buttonStart = new Button { Name = "buttonStart", Text = "Start" };
            this.buttonClose = new Button { Name = "buttonClose", Text = "Close", DialogResult = DialogResult.Cancel };

            TableLayoutPanel left = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, AutoSize = true };
            left.Controls.Add(new Label { Text = "Units", AutoSize = true }, 0, 0);
            left.Controls.Add(this.addressBoxes1, 0, 1);
            left.SetColumnSpan(this.addressBoxes1, 2);
            left.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            left.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            left.Controls.Add(new Label { Text = "Frequency [Hz]", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            left.Controls.Add(this.numericFrequency, 1, 2);
            left.Controls.Add(new Label { Text = "Messages", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 3);
            left.Controls.Add(this.numericCount, 1, 3);
            left.Controls.Add(new Label { Text = "Length [B]", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 4);
            left.Controls.Add(this.numericLength, 1, 4);
            left.Controls.Add(this.panelOptions, 0, 5);
            left.SetColumnSpan(this.panelOptions, 2);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(this.buttonStart);
            buttons.Controls.Add(this.buttonClose);
            buttons.Controls.Add(this.labelActual);
            left.Controls.Add(buttons, 0, 6);
            left.SetColumnSpan(buttons, 2);

            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            split.Panel1.Controls.Add(left);
            split.Panel2.Controls.Add(this.listView1);
            this.Controls.Add(split);
            this.Load += delegate { split.SplitterDistance = 270; };
            this.CancelButton = this.buttonClose;
            this.buttonStart.Click += new EventHandler(this.buttonStart_Click);
            this.FormClosing += new FormClosingEventHandler(this.TesterView_FormClosing);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (running)
            {
                // The Tester checks the flag between units and messages.
                tester.Stop = true;
                // The button stays disabled until the worker ends and SetRunning(false) enables it
                // again as Start.
                buttonStart.Enabled = false;
                return;
            }
            if (string.IsNullOrEmpty(Services.ServiceName) || Services.ServiceName == "ETH")
            {
                MessageBox.Show(this, "The tests need the serial service interface (a COM port).", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Created on this thread: the Tester posts its events to the creating thread.
            tester = new Tester();
            tester.Adresy = addressBoxes1.Address;
            tester.Frekvencia = (uint)numericFrequency.Value;
            tester.PocetSprav = (uint)numericCount.Value;
            tester.DlzkaSpravy = (uint)numericLength.Value;
            tester.Actual += delegate(object text, EventArgs a) { labelActual.Text = (string)text; };
            tester.Primary += delegate(object item, EventArgs a) { AddItem((ListViewItem)item); };
            tester.Second += delegate(object item, EventArgs a) { ((ListViewItem)item).ForeColor = SystemColors.GrayText; AddItem((ListViewItem)item); };
            SetRunning(true);
            // The thread keeps the tester it was started with.
            Tester job = tester;
            Thread thread = new Thread(delegate()
            {
                try
                {
                    RunTests(job);
                }
                catch (Exception ex)
                {
                    // An exception becomes a red row, and SetRunning(false) is still posted after
                    // it.
                    AddRow(0, ex.Message, Color.Red);
                }
                BeginInvoke(new MethodInvoker(delegate { SetRunning(false); }));
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void AddItem(ListViewItem item)
        {
            listView1.Items.Add(item);
            item.EnsureVisible();
        }

        /// <summary>Adds a result row from any thread (Color.Empty: a grey step row).</summary>
        protected void AddRow(ushort address, string text, Color color)
        {
            ListViewItem item = new ListViewItem(DateTime.Now.ToString("T"));
            item.SubItems.Add(Services.AddressToString(address, true));
            item.SubItems.Add(text);
            // Color.Empty gives grey text; any other color becomes the row's background.
            if (color.IsEmpty)
                item.ForeColor = SystemColors.GrayText;
            else
                item.BackColor = color;
            // Calls from the worker thread are posted, and calls on the UI thread add the row at
            // once.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(delegate { AddItem(item); }));
            else
                AddItem(item);
        }

        /// <summary>False when the tests send no data messages (the length is not used).</summary>
        protected virtual bool LengthUsed
        {
            get { return true; }
        }

        protected bool Stopping
        {
            get { return tester != null && tester.Stop; }
        }

        private void SetRunning(bool value)
        {
            running = value;
            buttonStart.Text = value ? "Stop" : "Start";
            buttonStart.Enabled = true;
            buttonClose.Enabled = !value;
            addressBoxes1.Enabled = numericFrequency.Enabled = numericCount.Enabled = panelOptions.Enabled = !value;
            // Stays disabled after a run for subclasses whose LengthUsed is false.
            numericLength.Enabled = !value && LengthUsed;
        }

        private void TesterView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (running)
            {
                tester.Stop = true;
                // The close is cancelled; the window can be closed once the worker ends and Close
                // is enabled again.
                e.Cancel = true;
            }
        }
    }
}
