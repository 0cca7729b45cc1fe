/*
 * Copies the sixteen entries of radioV2.Channels into the form's controls. For each entry, two
 * frequencies and the RunUpSqulch and RunDownSqulch values are written as numbers into numeric
 * up-down controls, while the Power, SquelchLevel, AfFilter and IfFilter codes become combo box
 * selections through switch statements. Data moves one way only, from radioV2 to the controls, and
 * every entry goes through the same eight steps in the same order. Redraw shares the radioV2 field
 * and the designer controls with the rest of the partial form, so radioV2 has to be assigned and
 * every combo box filled before Redraw is called.
 */
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    /// <summary>
    /// Панель радиомодемных параметров v2
    /// </summary>
    public partial class DR400_RadioV2Parameters : Form
    {
		/// <summary>
		/// Copies radioV2.Channels entries 0 to 15 into the controls whose names end in 16 to 31. The
		/// control suffix is always the channel index plus 16, so Channels[3] goes to the controls
		/// ending in 19. radioV2 must not be null, and Channels must hold at least sixteen entries.
		/// Entries past index 15 are never shown. There is no try block, so an exception from any
		/// control ends the pass at that point. Channels before it show fresh values, the failing
		/// channel is partly filled, and the channels after it keep what they showed before. Every
		/// step touches a form control, so the method has to run on the thread that created the
		/// form.
		/// </summary>
		private void Redraw()
		{
            // The cast produces the decimal that NumericUpDown.Value takes. The setter throws
            // ArgumentOutOfRangeException for a decimal below Minimum or above Maximum, and
            // nothing here clamps the value, so the range of numericUpDownRxFrequency16 has to
            // cover every frequency a channel can hold. When the new value differs from the old
            // one, ValueChanged is raised and its handlers run before the next statement.
            numericUpDownRxFrequency16.Value = 
                      (decimal)radioV2.Channels[0].RxFrequency;
            // TxFrequency goes to its own control with its own range, and nothing here compares it
            // with RxFrequency, so a channel whose receive and transmit values differ is shown as
            // stored. Rx is written first: if this Tx assignment throws, the Rx control of the
            // same channel already shows the new value.
            numericUpDownTxFrequency16.Value = 
                      (decimal)radioV2.Channels[0].TxFrequency;
            // The power code is the index, the level number minus one: code 0 (level 1) gives 0,
            // code 6 (level 7) gives 6, code 9 (level 10) gives 9. The power combo box must list its
            // items in that order and hold at least ten of them, since SelectedIndex throws
            // ArgumentOutOfRangeException for an index past the last item. There is no default
            // case, so a value outside these ten leaves the previous selection on screen, no
            // longer matching the channel.
            switch (radioV2.Channels[0].Power)
            {
                // Each case label names a code, and its body selects the item at the same
                // position. A Power of 0 selects the first item and a Power of 4 the fifth.
                // Assigning SelectedIndex also changes the text the combo box shows, and raising
                // SelectedIndexChanged lets any attached handler run in the middle of this pass.
                case 0:
                    comboBoxPower16.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower16.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower16.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower16.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower16.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower16.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower16.SelectedIndex = 6;
                    break;
                // A Power of 7 lands here and selects the eighth item. The break ends the switch;
                // C# does not let control fall from one non-empty case into the next, so each case
                // body needs its own break or return.
                case 7:
                    comboBoxPower16.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower16.SelectedIndex = 8;
                    break;
                // Index 9 is the highest power index set. A combo box with fewer than ten items
                // throws here only when a channel actually holds power code 9 (level 10), so a short list
                // goes unnoticed until such a value is read.
                case 9:
                    comboBoxPower16.SelectedIndex = 9;
                    break;
            }
            // Fifteen squelch codes map to indexes 0 to 14 in the order listed,
            // code 0 (20 uV) first and code 14 (12800 uV) last, so the combo box needs
            // fifteen items in that order. Going by the microvolts, the levels rise by about a
            // factor of 1.6 per step (20 to 32, 500 to 790), and the last is 640 times the first.
            // An unlisted value leaves the old selection, as with power.
            switch (radioV2.Channels[0].SquelchLevel)
            {
                // SquelchLevel is matched the same way against fifteen labels, 0 to 14. A
                // SquelchLevel of 0 selects the first item of comboBoxSquelch16. A value of -1 or
                // 15 matches no label, and the switch ends without touching the control.
                case 0:
                    comboBoxSquelch16.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch16.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch16.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch16.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch16.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch16.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch16.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch16.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch16.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch16.SelectedIndex = 9;
                    break;
                // From here on the squelch list needs more items than any power label reaches. A
                // SquelchLevel of 10 selects the eleventh item, so a squelch box filled with only
                // ten entries would throw ArgumentOutOfRangeException at this assignment.
                case 10:
                    comboBoxSquelch16.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch16.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch16.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch16.SelectedIndex = 13;
                    break;
                // Index 14 is the highest squelch index. As with the power list, a combo box
                // shorter than fifteen items fails only when a channel holds
                // squelch code 14 (12800 uV).
                case 14:
                    comboBoxSquelch16.SelectedIndex = 14;
                    break;
            }
            // RunUpSqulch is converted to decimal and shown as a number, with no lookup table
            // between the stored value and the control. The same range rule as for the frequencies
            // applies: a value outside the control's Minimum and Maximum throws and stops the pass
            // before RunDownSqulch and both filters of this channel are written.
            numericUpDownRunUpSqulch16.Value = 
                    (decimal)radioV2.Channels[0].RunUpSqulch;
            // RunDownSqulch goes to a separate control, and nothing here checks it against
            // RunUpSqulch. Any pair of values that the two controls' ranges accept is shown
            // unchanged, even one where the down value is the larger.
            numericUpDownRunDownSqulch16.Value = 
                    (decimal)radioV2.Channels[0].RunDownSqulch;
            // Only AF filter codes 0 (index 0) and 1 (index 1) are
            // mapped. Any other AfFilter value matches no case and keeps the previous item. A new
            // code therefore needs a case here in all sixteen channel blocks and a
            // matching item in each AF combo box.
            switch (radioV2.Channels[0].AfFilter)
            {
                // These two labels make up the whole AfFilter mapping. A comboBoxAfFilter16 that
                // lists three entries can still reach only its first two from this method, and an
                // AfFilter of 2 leaves whatever was selected before.
                case 0:
                    comboBoxAfFilter16.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter16.SelectedIndex = 1;
                    break;
            }
            // The IF list runs from the widest band to the narrowest:
            // code 0 (25 kHz) at 0, 1 (20 kHz) at 1, 2 (12.5 kHz) at 2. That is the opposite direction to the
            // squelch list, which rises with the index. The item order in these combo boxes has to
            // follow this switch, not a sorted order.
            switch (radioV2.Channels[0].IfFilter)
            {
                // IfFilter has three labels. An IfFilter of 2 selects the third item. A value of 3
                // matches no case, and the box keeps the selection it already had, which on a
                // first call is the one the form started with.
                case 0:
                    comboBoxIfFilter16.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter16.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter16.SelectedIndex = 2;
                    break;
            }
            // The second channel block repeats the first with Channels[1] and the controls ending
            // in 17, since 1 + 16 = 17. Only the index and the suffix change between blocks, so a
            // change to one block's mapping has to be copied into all sixteen, or two channels
            // with the same code will show different items.
            numericUpDownRxFrequency17.Value =
                    (decimal)radioV2.Channels[1].RxFrequency;
            // A TxFrequency that fits numericUpDownTxFrequency16 does not by that alone fit
            // numericUpDownTxFrequency17. Each channel's controls carry their own Minimum and
            // Maximum, and this method never sets them.
            numericUpDownTxFrequency17.Value =
                    (decimal)radioV2.Channels[1].TxFrequency;
            // Same power rule as above: power code 3 (level 4) gives index 3, the fourth item.
            switch (radioV2.Channels[1].Power)
            {
                // Power for Channels[1] goes through the same ten labels. A Power of 9 selects the
                // tenth item of comboBoxPower17, the highest index any power label reaches, and a
                // Power of 10 changes nothing.
                case 0:
                    comboBoxPower17.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower17.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower17.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower17.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower17.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower17.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower17.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower17.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower17.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower17.SelectedIndex = 9;
                    break;
            }
            // Squelch code 5 (200 uV) gives index 5, the sixth item, as in every channel.
            switch (radioV2.Channels[1].SquelchLevel)
            {
                // For Channels[1], a SquelchLevel of 14 selects the fifteenth item of
                // comboBoxSquelch17, while 15 matches no label and leaves the earlier selection in
                // place.
                case 0:
                    comboBoxSquelch17.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch17.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch17.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch17.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch17.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch17.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch17.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch17.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch17.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch17.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch17.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch17.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch17.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch17.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch17.SelectedIndex = 14;
                    break;
            }
            // Channels[1].RunUpSqulch is written after both combo boxes. If this assignment
            // throws, the power and squelch selections of the channel are already new, while its
            // RunDownSqulch and both filter boxes still show older values.
            numericUpDownRunUpSqulch17.Value =
                    (decimal)radioV2.Channels[1].RunUpSqulch;
            numericUpDownRunDownSqulch17.Value =
                    (decimal)radioV2.Channels[1].RunDownSqulch;
            switch (radioV2.Channels[1].AfFilter)
            {
                // For Channels[1], an AfFilter of 1 selects the second item of comboBoxAfFilter17
                // and raises SelectedIndexChanged if that box had another item selected.
                case 0:
                    comboBoxAfFilter17.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter17.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[1].IfFilter)
            {
                // An IfFilter of 0 selects the first item of comboBoxIfFilter17. This is the last
                // step for Channels[1]; the next statement begins Channels[2].
                case 0:
                    comboBoxIfFilter17.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter17.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter17.SelectedIndex = 2;
                    break;
            }
            // Channels[2] feeds the controls ending in 18. If Channels held only two entries,
            // reading Channels[2] here would throw after channels 0 and 1 had been drawn in full
            // and before any control ending in 18 changed.
            numericUpDownRxFrequency18.Value =
                    (decimal)radioV2.Channels[2].RxFrequency;
            // As in every block, the frequency is taken straight from the entry with no unit
            // conversion. Whatever scale Channels stores is the scale the control shows and must
            // fit within its range.
            numericUpDownTxFrequency18.Value =
                    (decimal)radioV2.Channels[2].TxFrequency;
            // Power code 1 (level 2) gives index 1, the level number minus one.
            switch (radioV2.Channels[2].Power)
            {
                case 0:
                    comboBoxPower18.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower18.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower18.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower18.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower18.SelectedIndex = 4;
                    break;
                // For Channels[2], a Power of 5 selects the sixth item of comboBoxPower18. The
                // position comes from the case body alone, so the sixth entry of that box has to
                // mean the same level as the sixth entry of every other power box.
                case 5:
                    comboBoxPower18.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower18.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower18.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower18.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower18.SelectedIndex = 9;
                    break;
            }
            // Squelch code 9 (1250 uV) gives index 9, the tenth of fifteen items.
            switch (radioV2.Channels[2].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch18.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch18.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch18.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch18.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch18.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch18.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch18.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch18.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch18.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch18.SelectedIndex = 9;
                    break;
                // A SquelchLevel of 10 on Channels[2] selects the eleventh of comboBoxSquelch18's
                // items. Every squelch box has to list its items in the same order for code 10 to
                // mean the same on every channel.
                case 10:
                    comboBoxSquelch18.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch18.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch18.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch18.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch18.SelectedIndex = 14;
                    break;
            }
            // RunUpSqulch and RunDownSqulch of Channels[2] are copied as numbers. A value of 0 is
            // written like any other, as long as 0 lies within the control's range; it is not
            // treated as empty or unset.
            numericUpDownRunUpSqulch18.Value =
                    (decimal)radioV2.Channels[2].RunUpSqulch;
            numericUpDownRunDownSqulch18.Value =
                    (decimal)radioV2.Channels[2].RunDownSqulch;
            switch (radioV2.Channels[2].AfFilter)
            {
                // For Channels[2], an AfFilter of 0 selects the first item of comboBoxAfFilter18.
                // Because only 0 and 1 have labels, the box's earlier selection survives any other
                // code.
                case 0:
                    comboBoxAfFilter18.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter18.SelectedIndex = 1;
                    break;
            }
            // IF filter code 2 (12.5 kHz) gives index 2, the last item, so each IF combo box needs at
            // least three items.
            switch (radioV2.Channels[2].IfFilter)
            {
                case 0:
                    comboBoxIfFilter18.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter18.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter18.SelectedIndex = 2;
                    break;
            }
            // Channels[3] is read anew through the indexer for every property in this block; no
            // local copy of the channel is taken. Each step therefore sees the entry as it stands
            // at that moment, including any change a change-event handler makes to radioV2 partway
            // through the block.
            numericUpDownRxFrequency19.Value =
                    (decimal)radioV2.Channels[3].RxFrequency;
            numericUpDownTxFrequency19.Value =
                    (decimal)radioV2.Channels[3].TxFrequency;
            switch (radioV2.Channels[3].Power)
            {
                // For Channels[3], a Power of 0 selects the first item of comboBoxPower19. A
                // negative Power matches no label, so the box stays where it was.
                case 0:
                    comboBoxPower19.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower19.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower19.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower19.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower19.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower19.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower19.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower19.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower19.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower19.SelectedIndex = 9;
                    break;
            }
            // Squelch code 3 (80 uV) gives index 3; the squelch indexes do not follow the microvolt
            // numbers, only their order.
            switch (radioV2.Channels[3].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch19.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch19.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch19.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch19.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch19.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch19.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch19.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch19.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch19.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch19.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch19.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch19.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch19.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch19.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch19.SelectedIndex = 14;
                    break;
            }
            // For Channels[3], the RunUpSqulch value is copied as is into
            // numericUpDownRunUpSqulch19, subject only to that control's own Minimum and Maximum.
            numericUpDownRunUpSqulch19.Value =
                    (decimal)radioV2.Channels[3].RunUpSqulch;
            numericUpDownRunDownSqulch19.Value =
                    (decimal)radioV2.Channels[3].RunDownSqulch;
            switch (radioV2.Channels[3].AfFilter)
            {
                // An AfFilter of 1 on Channels[3] selects the second item of comboBoxAfFilter19.
                // Only that box changes; the other channels' AF boxes are set in their own blocks.
                case 0:
                    comboBoxAfFilter19.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter19.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[3].IfFilter)
            {
                // For Channels[3], an IfFilter of 1 selects the second item of comboBoxIfFilter19.
                // This ends the fourth block; four of the sixteen channels are now drawn.
                case 0:
                    comboBoxIfFilter19.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter19.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter19.SelectedIndex = 2;
                    break;
            }
            // Channels[4] goes to the controls ending in 20. This method only reads from radioV2;
            // nothing in it writes back to Channels.
            numericUpDownRxFrequency20.Value =
                    (decimal)radioV2.Channels[4].RxFrequency;
            // TxFrequency of Channels[4] goes to numericUpDownTxFrequency20. An exception here
            // leaves numericUpDownRxFrequency20 updated and every other control ending in 20
            // unchanged.
            numericUpDownTxFrequency20.Value =
                    (decimal)radioV2.Channels[4].TxFrequency;
            switch (radioV2.Channels[4].Power)
            {
                // For Channels[4], the Power switch writes only comboBoxPower20. A Power of 2
                // selects its third item; the power boxes of the other channels are not touched.
                case 0:
                    comboBoxPower20.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower20.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower20.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower20.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower20.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower20.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower20.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower20.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower20.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower20.SelectedIndex = 9;
                    break;
            }
            // Squelch code 12 (5000 uV) gives index 12, three steps below the last.
            switch (radioV2.Channels[4].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch20.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch20.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch20.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch20.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch20.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch20.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch20.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch20.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch20.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch20.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch20.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch20.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch20.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch20.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch20.SelectedIndex = 14;
                    break;
            }
            // For Channels[4], a RunUpSqulch outside the range of numericUpDownRunUpSqulch20
            // throws here. Channels 0 to 3 are then fully drawn, and channels 5 to 15 keep their
            // earlier values.
            numericUpDownRunUpSqulch20.Value =
                    (decimal)radioV2.Channels[4].RunUpSqulch;
            numericUpDownRunDownSqulch20.Value =
                    (decimal)radioV2.Channels[4].RunDownSqulch;
            switch (radioV2.Channels[4].AfFilter)
            {
                // For Channels[4], an AfFilter of 0 selects the first item of comboBoxAfFilter20.
                case 0:
                    comboBoxAfFilter20.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter20.SelectedIndex = 1;
                    break;
            }
            // IF filter code 1 (20 kHz) gives index 1, between the 25 and 12.5 kHz entries.
            switch (radioV2.Channels[4].IfFilter)
            {
                case 0:
                    comboBoxIfFilter20.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter20.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter20.SelectedIndex = 2;
                    break;
            }
            // Channels[5] is drawn into the controls ending in 21, since 5 + 16 = 21.
            numericUpDownRxFrequency21.Value =
                    (decimal)radioV2.Channels[5].RxFrequency;
            numericUpDownTxFrequency21.Value =
                    (decimal)radioV2.Channels[5].TxFrequency;
            switch (radioV2.Channels[5].Power)
            {
                // For Channels[5], a Power of 6 selects the seventh item of comboBoxPower21. The
                // case for 6 is reached only by an exact match; no range test is made.
                case 0:
                    comboBoxPower21.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower21.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower21.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower21.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower21.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower21.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower21.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower21.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower21.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower21.SelectedIndex = 9;
                    break;
            }
            // Squelch code 1 (32 uV) gives index 1, the second item.
            switch (radioV2.Channels[5].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch21.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch21.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch21.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch21.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch21.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch21.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch21.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch21.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch21.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch21.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch21.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch21.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch21.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch21.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch21.SelectedIndex = 14;
                    break;
            }
            // Channels[5].RunUpSqulch goes to numericUpDownRunUpSqulch21 and RunDownSqulch to
            // numericUpDownRunDownSqulch21, up before down, as in every block.
            numericUpDownRunUpSqulch21.Value =
                    (decimal)radioV2.Channels[5].RunUpSqulch;
            numericUpDownRunDownSqulch21.Value =
                    (decimal)radioV2.Channels[5].RunDownSqulch;
            switch (radioV2.Channels[5].AfFilter)
            {
                // For Channels[5], an AfFilter of 1 selects the second item of comboBoxAfFilter21,
                // which must therefore hold at least two items.
                case 0:
                    comboBoxAfFilter21.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter21.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[5].IfFilter)
            {
                // For Channels[5], an IfFilter of 2 selects the third item of comboBoxIfFilter21.
                // This finishes channel 5, six channels in all.
                case 0:
                    comboBoxIfFilter21.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter21.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter21.SelectedIndex = 2;
                    break;
            }
            // Channels[6] fills the controls ending in 22. Its RxFrequency is written before
            // anything else in the block, so it is the first of that channel's values to change on
            // screen.
            numericUpDownRxFrequency22.Value =
                    (decimal)radioV2.Channels[6].RxFrequency;
            numericUpDownTxFrequency22.Value =
                    (decimal)radioV2.Channels[6].TxFrequency;
            // Power code 8 (level 9) gives index 8, one below the highest.
            switch (radioV2.Channels[6].Power)
            {
                case 0:
                    comboBoxPower22.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower22.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower22.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower22.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower22.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower22.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower22.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower22.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower22.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower22.SelectedIndex = 9;
                    break;
            }
            // Squelch code 6 (320 uV) gives index 6.
            switch (radioV2.Channels[6].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch22.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch22.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch22.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch22.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch22.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch22.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch22.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch22.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch22.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch22.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch22.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch22.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch22.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch22.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch22.SelectedIndex = 14;
                    break;
            }
            // The RunUpSqulch of Channels[6] is shown in numericUpDownRunUpSqulch22. Setting it to
            // the value the control already holds raises no ValueChanged.
            numericUpDownRunUpSqulch22.Value =
                    (decimal)radioV2.Channels[6].RunUpSqulch;
            numericUpDownRunDownSqulch22.Value =
                    (decimal)radioV2.Channels[6].RunDownSqulch;
            switch (radioV2.Channels[6].AfFilter)
            {
                // For Channels[6], an AfFilter of 1 selects the second item of comboBoxAfFilter22;
                // an AfFilter of 5 leaves it unchanged.
                case 0:
                    comboBoxAfFilter22.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter22.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[6].IfFilter)
            {
                // For Channels[6], an IfFilter of 0 selects the first item of comboBoxIfFilter22.
                // Each IF box needs the same three-item order as comboBoxIfFilter16 for the codes
                // to agree across channels.
                case 0:
                    comboBoxIfFilter22.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter22.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter22.SelectedIndex = 2;
                    break;
            }
            // Channels[7] fills the controls ending in 23, the last block of the first eight
            // channels.
            numericUpDownRxFrequency23.Value =
                    (decimal)radioV2.Channels[7].RxFrequency;
            numericUpDownTxFrequency23.Value =
                    (decimal)radioV2.Channels[7].TxFrequency;
            switch (radioV2.Channels[7].Power)
            {
                // For Channels[7], a Power of 1 selects the second item of comboBoxPower23.
                case 0:
                    comboBoxPower23.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower23.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower23.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower23.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower23.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower23.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower23.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower23.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower23.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower23.SelectedIndex = 9;
                    break;
            }
            // Squelch code 13 (7900 uV) gives index 13, one below the last.
            switch (radioV2.Channels[7].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch23.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch23.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch23.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch23.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch23.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch23.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch23.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch23.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch23.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch23.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch23.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch23.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch23.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch23.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch23.SelectedIndex = 14;
                    break;
            }
            // For Channels[7], RunUpSqulch and then RunDownSqulch are written to the controls
            // ending in 23. A RunDownSqulch that does not fit its control's range leaves
            // RunUpSqulch already shown and both filters of this channel untouched.
            numericUpDownRunUpSqulch23.Value =
                    (decimal)radioV2.Channels[7].RunUpSqulch;
            numericUpDownRunDownSqulch23.Value =
                    (decimal)radioV2.Channels[7].RunDownSqulch;
            switch (radioV2.Channels[7].AfFilter)
            {
                // An AfFilter of 0 on Channels[7] selects the first item of comboBoxAfFilter23.
                case 0:
                    comboBoxAfFilter23.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter23.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[7].IfFilter)
            {
                // For Channels[7], an IfFilter of 2 selects the third item of comboBoxIfFilter23.
                // Channels 0 to 7 are now drawn.
                case 0:
                    comboBoxIfFilter23.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter23.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter23.SelectedIndex = 2;
                    break;
            }
            // Channels[8] fills the controls ending in 24, the first block of the second eight.
            // The rule that the suffix is the index plus 16 holds here too: 8 + 16 = 24.
            numericUpDownRxFrequency24.Value =
                    (decimal)radioV2.Channels[8].RxFrequency;
            numericUpDownTxFrequency24.Value =
                    (decimal)radioV2.Channels[8].TxFrequency;
            switch (radioV2.Channels[8].Power)
            {
                // For Channels[8], a Power of 3 selects the fourth item of comboBoxPower24.
                case 0:
                    comboBoxPower24.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower24.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower24.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower24.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower24.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower24.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower24.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower24.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower24.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower24.SelectedIndex = 9;
                    break;
            }
            // Squelch code 10 (2000 uV) gives index 10.
            switch (radioV2.Channels[8].SquelchLevel)
            {
                // For Channels[8], a SquelchLevel of 0 selects the first item of
                // comboBoxSquelch24, and 14 selects its fifteenth.
                case 0:
                    comboBoxSquelch24.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch24.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch24.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch24.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch24.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch24.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch24.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch24.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch24.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch24.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch24.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch24.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch24.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch24.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch24.SelectedIndex = 14;
                    break;
            }
            // RunUpSqulch of Channels[8] goes to numericUpDownRunUpSqulch24 and raises that
            // control's ValueChanged when the number differs from the one shown.
            numericUpDownRunUpSqulch24.Value =
                    (decimal)radioV2.Channels[8].RunUpSqulch;
            numericUpDownRunDownSqulch24.Value =
                    (decimal)radioV2.Channels[8].RunDownSqulch;
            switch (radioV2.Channels[8].AfFilter)
            {
                // For Channels[8], an AfFilter of 1 selects the second item of comboBoxAfFilter24.
                case 0:
                    comboBoxAfFilter24.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter24.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[8].IfFilter)
            {
                // For Channels[8], an IfFilter of 1 selects the second item of comboBoxIfFilter24.
                case 0:
                    comboBoxIfFilter24.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter24.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter24.SelectedIndex = 2;
                    break;
            }
            // Channels[9] fills the controls ending in 25. Its RxFrequency and TxFrequency are
            // each cast and checked against their own control's range.
            numericUpDownRxFrequency25.Value =
                    (decimal)radioV2.Channels[9].RxFrequency;
            numericUpDownTxFrequency25.Value =
                    (decimal)radioV2.Channels[9].TxFrequency;
            switch (radioV2.Channels[9].Power)
            {
                // For Channels[9], a Power of 8 selects the ninth item of comboBoxPower25.
                case 0:
                    comboBoxPower25.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower25.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower25.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower25.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower25.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower25.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower25.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower25.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower25.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower25.SelectedIndex = 9;
                    break;
            }
            // Squelch code 4 (130 uV) gives index 4.
            switch (radioV2.Channels[9].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch25.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch25.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch25.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch25.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch25.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch25.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch25.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch25.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch25.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch25.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch25.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch25.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch25.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch25.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch25.SelectedIndex = 14;
                    break;
            }
            // The two RunUpSqulch and RunDownSqulch values of Channels[9] are shown unchanged in
            // the controls ending in 25.
            numericUpDownRunUpSqulch25.Value =
                    (decimal)radioV2.Channels[9].RunUpSqulch;
            numericUpDownRunDownSqulch25.Value =
                    (decimal)radioV2.Channels[9].RunDownSqulch;
            switch (radioV2.Channels[9].AfFilter)
            {
                // For Channels[9], an AfFilter of 0 selects the first item of comboBoxAfFilter25.
                case 0:
                    comboBoxAfFilter25.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter25.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[9].IfFilter)
            {
                // For Channels[9], an IfFilter of 0 selects the first item of comboBoxIfFilter25.
                // Ten channels are now drawn.
                case 0:
                    comboBoxIfFilter25.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter25.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter25.SelectedIndex = 2;
                    break;
            }
            // Channels[10] fills the controls ending in 26. If Channels held exactly ten entries,
            // this read would throw with channels 0 to 9 drawn and the controls ending in 26 to 31
            // unchanged.
            numericUpDownRxFrequency26.Value =
                    (decimal)radioV2.Channels[10].RxFrequency;
            numericUpDownTxFrequency26.Value =
                    (decimal)radioV2.Channels[10].TxFrequency;
            switch (radioV2.Channels[10].Power)
            {
                // For Channels[10], a Power of 4 selects the fifth item of comboBoxPower26.
                case 0:
                    comboBoxPower26.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower26.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower26.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower26.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower26.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower26.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower26.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower26.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower26.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower26.SelectedIndex = 9;
                    break;
            }
            // Squelch code 7 (500 uV) gives index 7, the middle of the fifteen items.
            switch (radioV2.Channels[10].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch26.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch26.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch26.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch26.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch26.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch26.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch26.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch26.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch26.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch26.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch26.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch26.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch26.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch26.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch26.SelectedIndex = 14;
                    break;
            }
            // The RunUpSqulch of Channels[10] goes to numericUpDownRunUpSqulch26, with no link to
            // the squelch code just selected above.
            numericUpDownRunUpSqulch26.Value =
                    (decimal)radioV2.Channels[10].RunUpSqulch;
            numericUpDownRunDownSqulch26.Value =
                    (decimal)radioV2.Channels[10].RunDownSqulch;
            // AF filter code 1 gives index 1; each AF combo box needs at least two items.
            switch (radioV2.Channels[10].AfFilter)
            {
                case 0:
                    comboBoxAfFilter26.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter26.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[10].IfFilter)
            {
                // For Channels[10], an IfFilter of 2 selects the third item of comboBoxIfFilter26;
                // an IfFilter of -1 changes nothing.
                case 0:
                    comboBoxIfFilter26.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter26.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter26.SelectedIndex = 2;
                    break;
            }
            // Channels[11] fills the controls ending in 27.
            numericUpDownRxFrequency27.Value =
                    (decimal)radioV2.Channels[11].RxFrequency;
            numericUpDownTxFrequency27.Value =
                    (decimal)radioV2.Channels[11].TxFrequency;
            switch (radioV2.Channels[11].Power)
            {
                // For Channels[11], a Power of 9 selects the tenth item of comboBoxPower27. A
                // comboBoxPower27 with nine items would throw at that assignment.
                case 0:
                    comboBoxPower27.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower27.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower27.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower27.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower27.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower27.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower27.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower27.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower27.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower27.SelectedIndex = 9;
                    break;
            }
            // Squelch code 11 (3200 uV) gives index 11.
            switch (radioV2.Channels[11].SquelchLevel)
            {
                // For Channels[11], a SquelchLevel of 1 selects the second item of
                // comboBoxSquelch27.
                case 0:
                    comboBoxSquelch27.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch27.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch27.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch27.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch27.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch27.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch27.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch27.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch27.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch27.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch27.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch27.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch27.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch27.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch27.SelectedIndex = 14;
                    break;
            }
            // RunUpSqulch and RunDownSqulch of Channels[11] go to the controls ending in 27 in the
            // same up-then-down order as in the other blocks.
            numericUpDownRunUpSqulch27.Value =
                    (decimal)radioV2.Channels[11].RunUpSqulch;
            numericUpDownRunDownSqulch27.Value =
                    (decimal)radioV2.Channels[11].RunDownSqulch;
            switch (radioV2.Channels[11].AfFilter)
            {
                // For Channels[11], an AfFilter of 0 selects the first item of comboBoxAfFilter27.
                case 0:
                    comboBoxAfFilter27.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter27.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[11].IfFilter)
            {
                // For Channels[11], an IfFilter of 1 selects the second item of
                // comboBoxIfFilter27. Twelve channels are now drawn.
                case 0:
                    comboBoxIfFilter27.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter27.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter27.SelectedIndex = 2;
                    break;
            }
            // Channels[12] fills the controls ending in 28.
            numericUpDownRxFrequency28.Value =
                    (decimal)radioV2.Channels[12].RxFrequency;
            numericUpDownTxFrequency28.Value =
                    (decimal)radioV2.Channels[12].TxFrequency;
            switch (radioV2.Channels[12].Power)
            {
                // For Channels[12], a Power of 0 selects the first item of comboBoxPower28.
                case 0:
                    comboBoxPower28.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower28.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower28.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower28.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower28.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower28.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower28.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower28.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower28.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower28.SelectedIndex = 9;
                    break;
            }
            // Squelch code 2 (50 uV) gives index 2.
            switch (radioV2.Channels[12].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch28.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch28.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch28.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch28.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch28.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch28.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch28.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch28.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch28.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch28.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch28.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch28.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch28.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch28.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch28.SelectedIndex = 14;
                    break;
            }
            // The RunUpSqulch of Channels[12] is written to numericUpDownRunUpSqulch28; a value
            // past that control's Maximum throws and leaves channels 13 to 15 as they were.
            numericUpDownRunUpSqulch28.Value =
                    (decimal)radioV2.Channels[12].RunUpSqulch;
            numericUpDownRunDownSqulch28.Value =
                    (decimal)radioV2.Channels[12].RunDownSqulch;
            switch (radioV2.Channels[12].AfFilter)
            {
                // For Channels[12], an AfFilter of 1 selects the second item of
                // comboBoxAfFilter28.
                case 0:
                    comboBoxAfFilter28.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter28.SelectedIndex = 1;
                    break;
            }
            // IF filter code 0 (25 kHz) gives index 0, the first item.
            switch (radioV2.Channels[12].IfFilter)
            {
                case 0:
                    comboBoxIfFilter28.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter28.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter28.SelectedIndex = 2;
                    break;
            }
            // Channels[13] fills the controls ending in 29.
            numericUpDownRxFrequency29.Value =
                    (decimal)radioV2.Channels[13].RxFrequency;
            numericUpDownTxFrequency29.Value =
                    (decimal)radioV2.Channels[13].TxFrequency;
            switch (radioV2.Channels[13].Power)
            {
                // For Channels[13], a Power of 7 selects the eighth item of comboBoxPower29.
                case 0:
                    comboBoxPower29.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower29.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower29.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower29.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower29.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower29.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower29.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower29.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower29.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower29.SelectedIndex = 9;
                    break;
            }
            // Squelch code 8 (790 uV) gives index 8.
            switch (radioV2.Channels[13].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch29.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch29.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch29.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch29.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch29.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch29.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch29.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch29.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch29.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch29.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch29.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch29.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch29.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch29.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch29.SelectedIndex = 14;
                    break;
            }
            // RunUpSqulch and RunDownSqulch of Channels[13] are copied into the controls ending in
            // 29 without any check on how the two relate.
            numericUpDownRunUpSqulch29.Value =
                    (decimal)radioV2.Channels[13].RunUpSqulch;
            numericUpDownRunDownSqulch29.Value =
                    (decimal)radioV2.Channels[13].RunDownSqulch;
            switch (radioV2.Channels[13].AfFilter)
            {
                // For Channels[13], an AfFilter of 0 selects the first item of comboBoxAfFilter29.
                case 0:
                    comboBoxAfFilter29.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter29.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[13].IfFilter)
            {
                // For Channels[13], an IfFilter of 2 selects the third item of comboBoxIfFilter29.
                // Fourteen channels are now drawn.
                case 0:
                    comboBoxIfFilter29.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter29.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter29.SelectedIndex = 2;
                    break;
            }
            // Channels[14] fills the controls ending in 30, the second-to-last block.
            numericUpDownRxFrequency30.Value =
                    (decimal)radioV2.Channels[14].RxFrequency;
            numericUpDownTxFrequency30.Value =
                    (decimal)radioV2.Channels[14].TxFrequency;
            switch (radioV2.Channels[14].Power)
            {
                // For Channels[14], a Power of 5 selects the sixth item of comboBoxPower30.
                case 0:
                    comboBoxPower30.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower30.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower30.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower30.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower30.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower30.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower30.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower30.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower30.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower30.SelectedIndex = 9;
                    break;
            }
            // Squelch code 0 (20 uV) gives index 0, the first item.
            switch (radioV2.Channels[14].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch30.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch30.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch30.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch30.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch30.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch30.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch30.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch30.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch30.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch30.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch30.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch30.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch30.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch30.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch30.SelectedIndex = 14;
                    break;
            }
            // RunUpSqulch of Channels[14] is shown in numericUpDownRunUpSqulch30, and
            // RunDownSqulch follows on the next statement.
            numericUpDownRunUpSqulch30.Value =
                    (decimal)radioV2.Channels[14].RunUpSqulch;
            numericUpDownRunDownSqulch30.Value =
                    (decimal)radioV2.Channels[14].RunDownSqulch;
            // AF filter code 0 gives index 0.
            switch (radioV2.Channels[14].AfFilter)
            {
                case 0:
                    comboBoxAfFilter30.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter30.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[14].IfFilter)
            {
                // For Channels[14], an IfFilter of 1 selects the second item of
                // comboBoxIfFilter30.
                case 0:
                    comboBoxIfFilter30.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter30.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter30.SelectedIndex = 2;
                    break;
            }
            // Channels[15] fills the controls ending in 31, the last block; 15 + 16 = 31 is the
            // highest suffix used. This is the last entry Redraw reads, so any entries after index
            // 15 play no part in the pass.
            numericUpDownRxFrequency31.Value =
                    (decimal)radioV2.Channels[15].RxFrequency;
            numericUpDownTxFrequency31.Value =
                    (decimal)radioV2.Channels[15].TxFrequency;
            switch (radioV2.Channels[15].Power)
            {
                // For Channels[15], a Power of 2 selects the third item of comboBoxPower31.
                case 0:
                    comboBoxPower31.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPower31.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPower31.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxPower31.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxPower31.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxPower31.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxPower31.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxPower31.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxPower31.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxPower31.SelectedIndex = 9;
                    break;
            }
            // Squelch code 14 (12800 uV) gives index 14, the last item.
            switch (radioV2.Channels[15].SquelchLevel)
            {
                case 0:
                    comboBoxSquelch31.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxSquelch31.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxSquelch31.SelectedIndex = 2;
                    break;
                case 3:
                    comboBoxSquelch31.SelectedIndex = 3;
                    break;
                case 4:
                    comboBoxSquelch31.SelectedIndex = 4;
                    break;
                case 5:
                    comboBoxSquelch31.SelectedIndex = 5;
                    break;
                case 6:
                    comboBoxSquelch31.SelectedIndex = 6;
                    break;
                case 7:
                    comboBoxSquelch31.SelectedIndex = 7;
                    break;
                case 8:
                    comboBoxSquelch31.SelectedIndex = 8;
                    break;
                case 9:
                    comboBoxSquelch31.SelectedIndex = 9;
                    break;
                case 10:
                    comboBoxSquelch31.SelectedIndex = 10;
                    break;
                case 11:
                    comboBoxSquelch31.SelectedIndex = 11;
                    break;
                case 12:
                    comboBoxSquelch31.SelectedIndex = 12;
                    break;
                case 13:
                    comboBoxSquelch31.SelectedIndex = 13;
                    break;
                case 14:
                    comboBoxSquelch31.SelectedIndex = 14;
                    break;
            }
            // The RunUpSqulch and RunDownSqulch of Channels[15] are the last numeric values
            // written. An exception here leaves all earlier channels drawn and only this channel's
            // two filter boxes unchanged.
            numericUpDownRunUpSqulch31.Value =
                    (decimal)radioV2.Channels[15].RunUpSqulch;
            numericUpDownRunDownSqulch31.Value =
                    (decimal)radioV2.Channels[15].RunDownSqulch;
            switch (radioV2.Channels[15].AfFilter)
            {
                // For Channels[15], an AfFilter of 1 selects the second item of
                // comboBoxAfFilter31.
                case 0:
                    comboBoxAfFilter31.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxAfFilter31.SelectedIndex = 1;
                    break;
            }
            switch (radioV2.Channels[15].IfFilter)
            {
                // This IfFilter switch is the final step of Redraw. Once it completes, every
                // control ending in 16 to 31 reflects Channels[0] to Channels[15], except for any
                // combo box whose code matched no label and so kept its earlier selection.
                case 0:
                    comboBoxIfFilter31.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxIfFilter31.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxIfFilter31.SelectedIndex = 2;
                    break;
            }
        }
    }
}
