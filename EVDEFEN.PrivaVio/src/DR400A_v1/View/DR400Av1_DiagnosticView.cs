/*
 * Builds a fixed read-only dialog from one GetDiagnostic reading, where each of the seven measured
 * values becomes a row of caption, value with two decimals and unit.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v1.View
{
    /// <summary>
    /// Shows one diagnostic reading of a DR400Av1: receiver and transmitter supply voltage and
    /// current, output power, SWR and temperature.
    /// </summary>
    public class DR400Av1_DiagnosticView : Form
    {
        private DR400Av1.GetDiagnostic getDiagnostic;

        public DR400Av1_DiagnosticView(DR400Av1.GetDiagnostic GetDiagnostic)
        {
            this.getDiagnostic = GetDiagnostic;
            // InitializeComponent reads this.getDiagnostic to fill the rows, so the field must be
            // assigned before it is called.
            this.InitializeComponent();
        }

        public DR400Av1.GetDiagnostic GetDiagnostic
        {
            get { return this.getDiagnostic; }
        }

        /// <summary>
        /// Row i of the rows array goes to table row i, and the Close button takes the row after
        /// the last, spanning all three columns and answering both Enter and Esc.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "Diagnostic";
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 3, AutoSize = true, Padding = new Padding(10) };
            object[,] rows =
            {
                { "Receiver supply voltage (RxUcc)", this.getDiagnostic.RxUcc, "V" },
                { "Receiver supply current (RxIcc)", this.getDiagnostic.RxIcc, "A" },
                { "Transmitter supply voltage (TxUcc)", this.getDiagnostic.TxUcc, "V" },
                { "Transmitter supply current (TxIcc)", this.getDiagnostic.TxIcc, "A" },
                { "Output power (PWR)", this.getDiagnostic.PWR, "W" },
                { "Standing wave ratio (SWR)", this.getDiagnostic.SWR, "" },
                { "Temperature (TEMP)", this.getDiagnostic.TEMP, "°C" },
            };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                table.Controls.Add(new Label { Text = (string)rows[i, 0], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(new TextBox { Name = "textBox" + i, Text = string.Format("{0:F2}", rows[i, 1]), ReadOnly = true, TabStop = false, Width = 80, TextAlign = HorizontalAlignment.Right }, 1, i);
                table.Controls.Add(new Label { Text = (string)rows[i, 2], AutoSize = true, Anchor = AnchorStyles.Left }, 2, i);
            }
            Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            table.Controls.Add(close, 0, rows.GetLength(0));
            table.SetColumnSpan(close, 3);
            this.Controls.Add(table);
            this.AcceptButton = close;
            this.CancelButton = close;
        }
    }
}
