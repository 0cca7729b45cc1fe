/*
 * Shows one row per entry of the SetChannels frequency array, each with its value in MHz and a
 * radio button marking the active channel. Clicking OK writes them back, in Hz, into that same
 * object; Cancel leaves it untouched.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v1.View
{
    /// <summary>
    /// Edits the 16 channel frequencies of a DR400Av1 (shown in MHz, stored in Hz) and picks the
    /// active channel. The given SetChannels is changed only when the dialog closes with OK.
    /// </summary>
    public class DR400Av1_ChannelsView : Form
    {
        private DR400Av1.SetChannels setChannels;
        private NumericUpDown[] frequencies;
        private RadioButton[] actives;

        public DR400Av1_ChannelsView(DR400Av1.SetChannels SetChannels)
        {
            this.setChannels = SetChannels;
            this.InitializeComponent();
            for (int i = 0; i < this.frequencies.Length; i++)
                this.frequencies[i].Value = Math.Min(this.frequencies[i].Maximum, (decimal)SetChannels.Frequency[i] / 1000000m);
            // An out-of-range active channel leaves every button unchecked, and OK then keeps the
            // stored ActiveChannel.
            if (SetChannels.ActiveChannel < this.actives.Length) this.actives[SetChannels.ActiveChannel].Checked = true;
        }

        public DR400Av1.SetChannels SetChannels
        {
            get { return this.setChannels; }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.frequencies.Length; i++)
            {
                // Converts back exactly: 435.0125 MHz gives 435012500 Hz.
                this.setChannels.Frequency[i] = (uint)Math.Round(this.frequencies[i].Value * 1000000m);
                // Stores the zero-based index, while the rows are labelled from 1.
                if (this.actives[i].Checked) this.setChannels.ActiveChannel = (uint)i;
            }
        }

        private void InitializeComponent()
        {
            this.Text = "Channels";
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 3, AutoSize = true, Padding = new Padding(10) };
            table.Controls.Add(new Label { Text = "Channel", AutoSize = true }, 0, 0);
            table.Controls.Add(new Label { Text = "Frequency [MHz]", AutoSize = true }, 1, 0);
            table.Controls.Add(new Label { Text = "Active", AutoSize = true }, 2, 0);
            this.frequencies = new NumericUpDown[this.setChannels.Frequency.Length];
            this.actives = new RadioButton[this.frequencies.Length];
            for (int i = 0; i < this.frequencies.Length; i++)
            {
                this.frequencies[i] = new NumericUpDown { Name = "numericFrequency" + i, DecimalPlaces = 6, Increment = 0.0125m, Minimum = 0, Maximum = uint.MaxValue / 1000000m, Width = 130 };
                this.actives[i] = new RadioButton { Name = "radioActive" + i, AutoSize = true, Anchor = AnchorStyles.None };
                table.Controls.Add(new Label { Text = (i + 1).ToString(), AutoSize = true, Anchor = AnchorStyles.Left }, 0, i + 1);
                table.Controls.Add(this.frequencies[i], 1, i + 1);
                table.Controls.Add(this.actives[i], 2, i + 1);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += this.buttonOk_Click;
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            table.Controls.Add(buttons, 0, this.frequencies.Length + 1);
            table.SetColumnSpan(buttons, 3);
            this.Controls.Add(table);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
