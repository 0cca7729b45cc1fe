/*
 * Draws a scan's RSSI values as a bar chart on a panel that repaints from the stored array, with
 * the same values listed beside it as steps numbered from 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v1.View
{
    /// <summary>
    /// Shows a band scan of a DR400Av1: one RSSI value per scan step, drawn as a bar chart
    /// (-120 dBm at the bottom, 0 dBm at the top) and listed step by step.
    /// </summary>
    public class DR400Av1_ScanView : Form
    {
        private DR400Av1.GetScan getScan;
        private int[] rssi;
        private Panel panelChart;
        private ListView listView1;

        public DR400Av1_ScanView(DR400Av1.GetScan GetScan)
        {
            this.getScan = GetScan;
            // The Paint handler reads this array on every repaint.
            this.rssi = GetScan.RSSI;
            this.InitializeComponent();
            for (int i = 0; i < this.rssi.Length; i++)
            {
                ListViewItem lvi = new ListViewItem((i + 1).ToString());
                lvi.SubItems.Add(this.rssi[i].ToString());
                this.listView1.Items.Add(lvi);
            }
        }

        public DR400Av1.GetScan GetScan
        {
            get { return this.getScan; }
        }

        private void panelChart_Paint(object sender, PaintEventArgs e)
        {
            Rectangle area = this.panelChart.ClientRectangle;
            e.Graphics.Clear(Color.White);
            // Each step gets an equal share of the panel width. An empty scan skips the division
            // and draws only the scale lines.
            float width = this.rssi.Length == 0 ? 0 : (float)area.Width / this.rssi.Length;
            for (int i = 0; i < this.rssi.Length; i++)
            {
                // RSSI is clamped to -120..0 dBm and scaled linearly to the area height. For a
                // 240-pixel-high area, -60 dBm gives 60 * 240 / 120 = 120 pixels, half the height;
                // integer division rounds down.
                int height = Math.Max(0, Math.Min(120, this.rssi[i] + 120)) * area.Height / 120;
                // Bars are one pixel narrower than their slot to leave a gap, but never narrower
                // than one pixel.
                e.Graphics.FillRectangle(Brushes.SteelBlue, i * width, area.Bottom - height, Math.Max(1f, width - 1), height);
            }
            // The scale goes on top of the bars so it stays readable.
            for (int db = -100; db < 0; db += 20)
            {
                // Lines at -100, -80, -60, -40 and -20 dBm use the same mapping as the bars, and
                // each label sits just above its line.
                int y = area.Bottom - (db + 120) * area.Height / 120;
                e.Graphics.DrawLine(Pens.Gray, 0, y, area.Width, y);
                e.Graphics.DrawString(db + " dBm", this.Font, Brushes.Black, 2, y - this.Font.Height);
            }
        }

        private void InitializeComponent()
        {
            this.Text = "Scan";
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.panelChart = new Panel { Name = "panelChart", Size = new Size(480, 240), BorderStyle = BorderStyle.FixedSingle };
            this.panelChart.Paint += this.panelChart_Paint;
            this.listView1 = new ListView { Name = "listView1", View = System.Windows.Forms.View.Details, FullRowSelect = true, GridLines = true, Size = new Size(150, 240) };
            this.listView1.Columns.Add("Step", 50);
            this.listView1.Columns.Add("RSSI [dBm]", 80, HorizontalAlignment.Right);
            table.Controls.Add(this.panelChart, 0, 0);
            table.Controls.Add(this.listView1, 1, 0);
            Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            table.Controls.Add(close, 0, 1);
            table.SetColumnSpan(close, 2);
            this.Controls.Add(table);
            this.AcceptButton = close;
            this.CancelButton = close;
        }
    }
}
