/*
 * Builds one radio button and one spin box per channel from a SetChannels object. Only when the
 * dialog closes with OK does it copy the edited frequencies and the checked channel back into that
 * same object. Frequencies pass through a factor of 1,000,000, so the user edits MHz while the
 * object keeps Hz.
 */
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// The 16 channel frequencies (shown in MHz, kept in Hz) and the active channel; OK writes
    /// them into the object SetChannels returns, whose Frequency[ActiveChannel] the caller uses.
    /// </summary>
    public class DR400Av2_ChannelsView : Form
    {
        private readonly SetChannels setChannels;
        private NumericUpDown[] numericUpDownFrequency;
        private RadioButton[] radioButtonActive;

        public DR400Av2_ChannelsView(SetChannels setChannels)
        {
            this.setChannels = setChannels;
            TableLayoutPanel table = Dialog(this, "Channels");
            Row(table, null, new Label { Text = "Active channel and frequency [MHz]", AutoSize = true });
            TableLayoutPanel grid = Grid(table);
            // The count comes from the array, so the rows match whatever length Frequency has.
            int count = setChannels.Frequency.Length;
            this.numericUpDownFrequency = new NumericUpDown[count];
            this.radioButtonActive = new RadioButton[count];
            for (int i = 0; i < count; i++)
            {
                // RowCount++ yields the old count, which is the index of the row being added.
                int row = grid.RowCount++;
                // All radio buttons share the grid as their parent, so WinForms keeps at most one
                // of them checked.
                this.radioButtonActive[i] = new RadioButton { Text = "Channel " + (i + 1), AutoSize = true, Checked = setChannels.ActiveChannel == i };
                // The maximum is uint.MaxValue in MHz (4294.967295), so the value converted back
                // fits uint; six decimals keep whole-Hz precision.
                this.numericUpDownFrequency[i] = Number(0, uint.MaxValue / 1000000m, setChannels.Frequency[i] / 1000000m, 6);
                // One step is 0.0125 MHz, that is 12.5 kHz.
                this.numericUpDownFrequency[i].Increment = 0.0125m;
                grid.Controls.Add(this.radioButtonActive[i], 0, row);
                grid.Controls.Add(this.numericUpDownFrequency[i], 1, row);
            }
            // An active channel out of range selects the first one, so OK always names a channel.
            if (setChannels.ActiveChannel >= count && count > 0) this.radioButtonActive[0].Checked = true;
            Buttons(this, table, true);
            this.FormClosing += (s, e) =>
            {
                // Cancel, or any close other than OK, leaves the object unchanged.
                if (this.DialogResult != DialogResult.OK) return;
                for (int i = 0; i < count; i++)
                {
                    // Rounds MHz × 1,000,000 to whole Hz, e.g. 433.0125 becomes 433012500.
                    this.setChannels.Frequency[i] = (uint)decimal.Round(this.numericUpDownFrequency[i].Value * 1000000m);
                    // Only the checked button writes ActiveChannel; with no channels nothing is
                    // checked and the old value stays.
                    if (this.radioButtonActive[i].Checked) this.setChannels.ActiveChannel = (uint)i;
                }
            };
        }

        public SetChannels SetChannels
        {
            get { return this.setChannels; }
        }
    }
}
