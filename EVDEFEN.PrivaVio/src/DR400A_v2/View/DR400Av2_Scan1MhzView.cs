/*
 * Reads a 1 MHz scan from the modem again and again on a background worker and shows the latest
 * one. The start button copies the chosen whole MHz into scanMHz and passes it to the worker. The
 * worker loops reading until it is cancelled or a read fails, handing each raw answer to
 * ProgressChanged. There, on the window's thread, the answer is parsed into scan and shown in the
 * list and chart. StepMHz and ModemStep map step indexes to frequencies from scanMHz and the step
 * count of the latest scan.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Scans the 1 MHz band that starts at the whole MHz of the modem frequency, over and over
    /// on a background worker until stopped or closed, and shows the signal of each step as a
    /// bar chart and a list (the step nearest the modem frequency is marked).
    /// </summary>
    public class DR400Av2_Scan1MhzView : Form
    {
        /// <summary>
        /// In Hz: the value is divided by 1 000 000 for display in MHz.
        /// </summary>
        private readonly uint frequency;
        private readonly BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        private NumericUpDown numericUpDownMHz;
        private Button buttonStart;
        private Label labelState;
        private Panel panelChart;
        private ListView listViewScan;
        private GetScan scan;
        private ushort scanMHz;
        private int scans;

        public DR400Av2_Scan1MhzView(uint frequency)
        {
            this.frequency = frequency;
            TableLayoutPanel table = Dialog(this, "Scan 1 MHz");
            Value(table, "Modem frequency [MHz]", (frequency / 1000000m).ToString("F6"));
            // Integer division drops the fraction: 433 920 000 Hz starts the band at 433 MHz.
            this.numericUpDownMHz = Row(table, "Scanned band from [MHz]", Number(0, ushort.MaxValue, frequency / 1000000));
            this.buttonStart = Row(table, null, new Button { Text = "Start", AutoSize = true, Anchor = AnchorStyles.Left });
            this.labelState = Row(table, null, new Label { AutoSize = true, Text = "Press Start to scan" });
            this.panelChart = Row(table, null, new Panel { Width = 520, Height = 160, BorderStyle = BorderStyle.Fixed3D, BackColor = Color.White });
            this.listViewScan = Row(table, null, List(520, 180, "Frequency [MHz]", "S/N", "RSSI [dBm]"));
            Buttons(this, table, false);
            this.buttonStart.Click += (s, e) =>
            {
                // While running, the button asks for cancellation and stays disabled until
                // RunWorkerCompleted enables it again.
                if (this.worker.IsBusy) { this.worker.CancelAsync(); this.buttonStart.Enabled = false; return; }
                this.scanMHz = (ushort)this.numericUpDownMHz.Value;
                this.numericUpDownMHz.Enabled = false;
                this.buttonStart.Text = "Stop";
                this.labelState.Text = "Scanning...";
                // The band start goes in as the argument, so the worker never touches the control.
                this.worker.RunWorkerAsync(this.scanMHz);
            };
            this.worker.DoWork += (s, e) =>
            {
                ushort mHz = (ushort)e.Argument;
                while (!this.worker.CancellationPending)
                {
                    // A null result ends the loop with a message instead of retrying.
                    byte[] read = Read("Scan1MHz", x => x.ReadScan1MHz(mHz), x => x.ReadScan1MHz(mHz), null, null);
                    if (read == null) { e.Result = "The scan was not read"; return; }
                    // Only raw bytes cross threads; parsing happens on the window thread.
                    this.worker.ReportProgress(0, read);
                }
                e.Result = "Stopped";
            };
            this.worker.ProgressChanged += (s, e) =>
            {
                // Progress can still arrive after the window has closed and been disposed.
                if (this.IsDisposed) return;
                this.scan = new GetScan((byte[])e.UserState);
                this.labelState.Text = "Scans: " + (++this.scans);
                this.ShowScan();
            };
            this.worker.RunWorkerCompleted += (s, e) =>
            {
                if (this.IsDisposed) return;
                // An exception thrown in DoWork arrives as e.Error, and its message is shown
                // instead of the result text.
                this.labelState.Text = e.Error != null ? e.Error.Message : (string)e.Result;
                this.buttonStart.Text = "Start";
                this.buttonStart.Enabled = this.numericUpDownMHz.Enabled = true;
            };
            this.panelChart.Paint += this.PaintChart;
            // Cancellation is only seen between reads, so a read already under way finishes first.
            this.FormClosing += (s, e) => this.worker.CancelAsync();
        }

        private decimal StepMHz(int index)
        {
            // Each step is 1/N MHz wide, N being the step count. With 100 steps from 433 MHz,
            // index 25 is 433.25.
            return this.scanMHz + (decimal)index / this.scan.S_N.Length;
        }

        // The step nearest the modem frequency, or -1 when it lies outside the scanned band.
        private int ModemStep()
        {
            // Example: 433.92 MHz with 100 steps from 433 gives offset 92. 434.5 MHz gives 150,
            // outside 0..99, so the result is -1. decimal.Round rounds halfway values to even.
            decimal offset = (this.frequency / 1000000m - this.scanMHz) * this.scan.S_N.Length;
            return offset < 0 || offset >= this.scan.S_N.Length ? -1 : (int)decimal.Round(offset);
        }

        private void ShowScan()
        {
            int marked = this.ModemStep();
            this.listViewScan.BeginUpdate();
            this.listViewScan.Items.Clear();
            for (int i = 0; i < this.scan.S_N.Length; i++)
            {
                ListViewItem item = new ListViewItem(new[] { this.StepMHz(i).ToString("F4"), this.scan.S_N[i].ToString(), this.scan.RSSI[i].ToString() });
                if (i == marked) item.BackColor = Color.LightGreen;
                this.listViewScan.Items.Add(item);
            }
            this.listViewScan.EndUpdate();
            this.panelChart.Invalidate();
        }

        private void PaintChart(object sender, PaintEventArgs e)
        {
            // Also guards the division by the step count below.
            if (this.scan == null || this.scan.S_N.Length == 0) return;
            Size area = this.panelChart.ClientSize;
            float width = (float)area.Width / this.scan.S_N.Length;
            int marked = this.ModemStep();
            for (int i = 0; i < this.scan.S_N.Length; i++)
            {
                // S_N is scaled against 255: a value of 128 in a 160-pixel panel gives a bar about
                // 80 pixels high.
                float height = area.Height * this.scan.S_N[i] / 255f;
                // Width - 1 leaves a one-pixel gap between bars, and at least one pixel is drawn
                // when the steps are narrower.
                e.Graphics.FillRectangle(i == marked ? Brushes.Green : Brushes.SteelBlue, i * width, area.Height - height, Math.Max(1f, width - 1), height);
            }
            e.Graphics.DrawString(this.scanMHz + " MHz", this.Font, Brushes.Black, 2, 2);
            e.Graphics.DrawString((this.scanMHz + 1) + " MHz", this.Font, Brushes.Black, area.Width - 60, 2);
        }
    }
}
