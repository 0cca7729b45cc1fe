using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    /// <summary>
    /// Панель радиомодемных параметров v2
    /// </summary>
    public partial class DR400_RadioV2Parameters : Form
    {
		/// <summary>
		/// Copies srv2.Channels entries 0 to 15 into the controls whose names end in 16 to 31. The
		/// control suffix is always the channel index plus 16, so Channels[3] goes to the controls
		/// ending in 19. srv2 must not be null, and Channels must hold at least sixteen entries.
		/// Entries past index 15 are never shown. There is no try block, so an exception from any
		/// control ends the pass at that point. Channels before it show fresh values, the failing
		/// channel is partly filled, and the channels after it keep what they showed before. Every
		/// step touches a form control, so the method has to run on the thread that created the
		/// form.
		/// </summary>
		private void Redraw()
		{
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
            // control's Minimum and Maximum, and nothing here clamps the stored frequency first. A
            // receive or transmit frequency outside the range set on its control therefore stops
            // the whole redraw at this channel. Receive and transmit are copied separately and
            // never compared, so equal or different values are shown just as stored.
            numericUpDownRxFrequency16.Value = 
                      (decimal)srv2.Channels[0].RxFrequency;
            // Setting Value raises ValueChanged only when the new value differs from the one
            // shown. If a handler is attached to these controls, it runs in the middle of this
            // method, while the controls of later channels still hold their old values. Such a
            // handler must not assume the form is fully refreshed.
            numericUpDownTxFrequency16.Value = 
                      (decimal)srv2.Channels[0].TxFrequency;
            // The power index is the level number minus one: TxPowerLevel_1 gives 0,
            // TxPowerLevel_7 gives 6, TxPowerLevel_10 gives 9. The power combo box must list its
            // items in that order and hold at least ten of them, since SelectedIndex throws
            // ArgumentOutOfRangeException for an index past the last item. There is no default
            // case, so a value outside these ten leaves the previous selection on screen, no
            // longer matching the channel.
            switch (srv2.Channels[0].Power)
            {
                // If the combo box starts with no selection (SelectedIndex -1) and the stored
                // value matches none of these cases, it stays blank. After an earlier redraw it
                // keeps what that redraw set instead.
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower16.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower16.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower16.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower16.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower16.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower16.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower16.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower16.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower16.SelectedIndex = 8;
                    break;
                // Index 9 is the highest power index set. A combo box with fewer than ten items
                // throws here only when a channel actually holds TxPowerLevel_10, so a short list
                // goes unnoticed until such a value is read.
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower16.SelectedIndex = 9;
                    break;
            }
            // Fifteen squelch levels map to indexes 0 to 14 in the order listed,
            // RxSquelchLevel_20uV first and RxSquelchLevel_12800uV last, so the combo box needs
            // fifteen items in that order. Going by the member names, the levels rise by about a
            // factor of 1.6 per step (20 to 32, 500 to 790), and the last is 640 times the first.
            // An unlisted value leaves the old selection, as with power.
            switch (srv2.Channels[0].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch16.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch16.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch16.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch16.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch16.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch16.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch16.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch16.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch16.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch16.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch16.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch16.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch16.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch16.SelectedIndex = 13;
                    break;
                // Index 14 is the highest squelch index. As with the power list, a combo box
                // shorter than fifteen items fails only when a channel holds
                // RxSquelchLevel_12800uV.
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch16.SelectedIndex = 14;
                    break;
            }
            // RunUpSqulch and RunDownSqulch get only a decimal cast, under the same Minimum and
            // Maximum rule as the frequencies. A stored value outside a control's range throws and
            // stops the pass here, after this channel's power and squelch are already shown. The
            // two values are not checked against each other.
            numericUpDownRunUpSqulch16.Value = 
                    (decimal)srv2.Channels[0].RunUpSqulch;
            numericUpDownRunDownSqulch16.Value = 
                    (decimal)srv2.Channels[0].RunDownSqulch;
            // Only AfFilter_IN3001000DOWN (index 0) and AfFilter_IN3002000DOWN (index 1) are
            // mapped. Any other AfFilter value matches no case and keeps the previous item. A new
            // member of the enum therefore needs a case here in all sixteen channel blocks and a
            // matching item in each AF combo box.
            switch (srv2.Channels[0].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter16.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter16.SelectedIndex = 1;
                    break;
            }
            // The IF list runs from the largest number in the name to the smallest:
            // IfFilterBandWidth_25 at 0, _20 at 1, _12 at 2. That is the opposite direction to the
            // squelch list, which rises with the index. The item order in these combo boxes has to
            // follow this switch, not a sorted order.
            switch (srv2.Channels[0].IfFilter)
            {
                // Setting SelectedIndex to the index it already has raises no
                // SelectedIndexChanged. Redrawing unchanged data therefore fires no combo box
                // events; only changed fields do.
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter16.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter16.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter16.SelectedIndex = 2;
                    break;
            }
            // Channels[1] goes to the controls ending in 17. From here on, each block repeats the
            // block for Channels[0] field for field, with only the index and the suffix changed. A
            // change to any mapping has to be made in all sixteen blocks, or channels holding the
            // same stored value will show it differently.
            numericUpDownRxFrequency17.Value =
                    (decimal)srv2.Channels[1].RxFrequency;
            numericUpDownTxFrequency17.Value =
                    (decimal)srv2.Channels[1].TxFrequency;
            // Same power rule as above: TxPowerLevel_4 gives index 3, the fourth item.
            switch (srv2.Channels[1].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower17.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower17.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower17.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower17.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower17.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower17.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower17.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower17.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower17.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower17.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_200uV gives index 5, the sixth item, as in every channel.
            switch (srv2.Channels[1].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch17.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch17.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch17.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch17.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch17.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch17.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch17.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch17.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch17.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch17.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch17.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch17.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch17.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch17.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch17.SelectedIndex = 14;
                    break;
            }
            // Same range rule as for channel 0; an out-of-range timing here leaves Channels[1]
            // with frequencies, power and squelch updated but filters stale.
            numericUpDownRunUpSqulch17.Value =
                    (decimal)srv2.Channels[1].RunUpSqulch;
            numericUpDownRunDownSqulch17.Value =
                    (decimal)srv2.Channels[1].RunDownSqulch;
            switch (srv2.Channels[1].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter17.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter17.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[1].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter17.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter17.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter17.SelectedIndex = 2;
                    break;
            }
            // Channels[2] goes to the controls ending in 18. The indexer is evaluated again for
            // every field, so if the collection is replaced or changed while this runs, one block
            // can show fields from different entries.
            numericUpDownRxFrequency18.Value =
                    (decimal)srv2.Channels[2].RxFrequency;
            numericUpDownTxFrequency18.Value =
                    (decimal)srv2.Channels[2].TxFrequency;
            // TxPowerLevel_2 gives index 1, the level number minus one.
            switch (srv2.Channels[2].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower18.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower18.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower18.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower18.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower18.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower18.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower18.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower18.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower18.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower18.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_1250uV gives index 9, the tenth of fifteen items.
            switch (srv2.Channels[2].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch18.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch18.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch18.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch18.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch18.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch18.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch18.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch18.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch18.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch18.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch18.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch18.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch18.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch18.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch18.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch18.Value =
                    (decimal)srv2.Channels[2].RunUpSqulch;
            numericUpDownRunDownSqulch18.Value =
                    (decimal)srv2.Channels[2].RunDownSqulch;
            switch (srv2.Channels[2].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter18.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter18.SelectedIndex = 1;
                    break;
            }
            // IfFilterBandWidth_12 gives index 2, the last item, so each IF combo box needs at
            // least three items.
            switch (srv2.Channels[2].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter18.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter18.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter18.SelectedIndex = 2;
                    break;
            }
            // Channels[3] goes to the controls ending in 19. A frequency out of range here leaves
            // channels 0 to 2 updated and channels 3 to 15 partly or wholly stale.
            numericUpDownRxFrequency19.Value =
                    (decimal)srv2.Channels[3].RxFrequency;
            numericUpDownTxFrequency19.Value =
                    (decimal)srv2.Channels[3].TxFrequency;
            switch (srv2.Channels[3].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower19.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower19.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower19.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower19.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower19.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower19.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower19.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower19.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower19.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower19.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_80uV gives index 3; the squelch indexes do not follow the microvolt
            // numbers, only their order.
            switch (srv2.Channels[3].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch19.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch19.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch19.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch19.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch19.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch19.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch19.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch19.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch19.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch19.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch19.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch19.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch19.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch19.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch19.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch19.Value =
                    (decimal)srv2.Channels[3].RunUpSqulch;
            numericUpDownRunDownSqulch19.Value =
                    (decimal)srv2.Channels[3].RunDownSqulch;
            // As everywhere, only two AF values have a case; any other keeps the item this combo
            // box already showed.
            switch (srv2.Channels[3].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter19.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter19.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[3].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter19.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter19.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter19.SelectedIndex = 2;
                    break;
            }
            // Channels[4] goes to the controls ending in 20. This method only reads from srv2;
            // nothing in it writes back to Channels.
            numericUpDownRxFrequency20.Value =
                    (decimal)srv2.Channels[4].RxFrequency;
            numericUpDownTxFrequency20.Value =
                    (decimal)srv2.Channels[4].TxFrequency;
            switch (srv2.Channels[4].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower20.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower20.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower20.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower20.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower20.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower20.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower20.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower20.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower20.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower20.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_5000uV gives index 12, three steps below the last.
            switch (srv2.Channels[4].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch20.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch20.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch20.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch20.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch20.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch20.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch20.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch20.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch20.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch20.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch20.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch20.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch20.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch20.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch20.SelectedIndex = 14;
                    break;
            }
            // The run-up and run-down controls ending in 20 need ranges wide enough for whatever
            // Channels[4] holds, or the pass stops here.
            numericUpDownRunUpSqulch20.Value =
                    (decimal)srv2.Channels[4].RunUpSqulch;
            numericUpDownRunDownSqulch20.Value =
                    (decimal)srv2.Channels[4].RunDownSqulch;
            switch (srv2.Channels[4].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter20.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter20.SelectedIndex = 1;
                    break;
            }
            // IfFilterBandWidth_20 gives index 1, between the 25 and 12 entries.
            switch (srv2.Channels[4].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter20.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter20.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter20.SelectedIndex = 2;
                    break;
            }
            // Channels[5] goes to the controls ending in 21. A combo box whose stored value
            // matches no case keeps a selection that may come from an earlier redraw, so one
            // channel can show a mix of current and old fields.
            numericUpDownRxFrequency21.Value =
                    (decimal)srv2.Channels[5].RxFrequency;
            numericUpDownTxFrequency21.Value =
                    (decimal)srv2.Channels[5].TxFrequency;
            switch (srv2.Channels[5].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower21.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower21.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower21.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower21.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower21.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower21.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower21.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower21.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower21.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower21.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_32uV gives index 1, the second item.
            switch (srv2.Channels[5].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch21.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch21.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch21.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch21.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch21.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch21.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch21.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch21.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch21.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch21.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch21.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch21.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch21.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch21.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch21.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch21.Value =
                    (decimal)srv2.Channels[5].RunUpSqulch;
            numericUpDownRunDownSqulch21.Value =
                    (decimal)srv2.Channels[5].RunDownSqulch;
            switch (srv2.Channels[5].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter21.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter21.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[5].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter21.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter21.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter21.SelectedIndex = 2;
                    break;
            }
            // Channels[6] goes to the controls ending in 22. Each block writes eight controls:
            // both frequencies, power, squelch, the two squelch timings, and the AF and IF
            // filters.
            numericUpDownRxFrequency22.Value =
                    (decimal)srv2.Channels[6].RxFrequency;
            numericUpDownTxFrequency22.Value =
                    (decimal)srv2.Channels[6].TxFrequency;
            // TxPowerLevel_9 gives index 8, one below the highest.
            switch (srv2.Channels[6].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower22.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower22.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower22.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower22.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower22.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower22.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower22.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower22.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower22.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower22.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_320uV gives index 6.
            switch (srv2.Channels[6].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch22.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch22.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch22.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch22.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch22.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch22.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch22.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch22.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch22.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch22.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch22.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch22.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch22.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch22.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch22.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch22.Value =
                    (decimal)srv2.Channels[6].RunUpSqulch;
            numericUpDownRunDownSqulch22.Value =
                    (decimal)srv2.Channels[6].RunDownSqulch;
            switch (srv2.Channels[6].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter22.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter22.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[6].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter22.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter22.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter22.SelectedIndex = 2;
                    break;
            }
            // Channels[7] goes to the controls ending in 23 (7 plus 16), the last of the first
            // eight channels.
            numericUpDownRxFrequency23.Value =
                    (decimal)srv2.Channels[7].RxFrequency;
            numericUpDownTxFrequency23.Value =
                    (decimal)srv2.Channels[7].TxFrequency;
            switch (srv2.Channels[7].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower23.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower23.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower23.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower23.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower23.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower23.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower23.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower23.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower23.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower23.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_7900uV gives index 13, one below the last.
            switch (srv2.Channels[7].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch23.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch23.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch23.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch23.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch23.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch23.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch23.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch23.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch23.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch23.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch23.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch23.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch23.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch23.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch23.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch23.Value =
                    (decimal)srv2.Channels[7].RunUpSqulch;
            numericUpDownRunDownSqulch23.Value =
                    (decimal)srv2.Channels[7].RunDownSqulch;
            switch (srv2.Channels[7].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter23.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter23.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[7].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter23.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter23.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter23.SelectedIndex = 2;
                    break;
            }
            // Channels[8] goes to the controls ending in 24. The blocks run in channel order, so
            // an exception always comes from the lowest-numbered channel with a bad value; later
            // channels are not examined in that pass.
            numericUpDownRxFrequency24.Value =
                    (decimal)srv2.Channels[8].RxFrequency;
            numericUpDownTxFrequency24.Value =
                    (decimal)srv2.Channels[8].TxFrequency;
            switch (srv2.Channels[8].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower24.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower24.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower24.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower24.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower24.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower24.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower24.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower24.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower24.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower24.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_2000uV gives index 10.
            switch (srv2.Channels[8].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch24.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch24.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch24.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch24.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch24.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch24.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch24.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch24.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch24.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch24.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch24.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch24.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch24.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch24.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch24.SelectedIndex = 14;
                    break;
            }
            // Same Minimum and Maximum rule for the timings of Channels[8].
            numericUpDownRunUpSqulch24.Value =
                    (decimal)srv2.Channels[8].RunUpSqulch;
            numericUpDownRunDownSqulch24.Value =
                    (decimal)srv2.Channels[8].RunDownSqulch;
            switch (srv2.Channels[8].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter24.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter24.SelectedIndex = 1;
                    break;
            }
            // The IF mapping here is the same descending order as for channel 0: 25, 20, 12.
            switch (srv2.Channels[8].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter24.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter24.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter24.SelectedIndex = 2;
                    break;
            }
            // Channels[9] goes to the controls ending in 25.
            numericUpDownRxFrequency25.Value =
                    (decimal)srv2.Channels[9].RxFrequency;
            numericUpDownTxFrequency25.Value =
                    (decimal)srv2.Channels[9].TxFrequency;
            switch (srv2.Channels[9].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower25.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower25.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower25.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower25.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower25.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower25.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower25.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower25.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower25.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower25.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_130uV gives index 4.
            switch (srv2.Channels[9].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch25.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch25.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch25.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch25.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch25.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch25.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch25.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch25.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch25.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch25.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch25.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch25.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch25.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch25.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch25.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch25.Value =
                    (decimal)srv2.Channels[9].RunUpSqulch;
            numericUpDownRunDownSqulch25.Value =
                    (decimal)srv2.Channels[9].RunDownSqulch;
            switch (srv2.Channels[9].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter25.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter25.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[9].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter25.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter25.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter25.SelectedIndex = 2;
                    break;
            }
            // Channels[10] goes to the controls ending in 26 (10 plus 16).
            numericUpDownRxFrequency26.Value =
                    (decimal)srv2.Channels[10].RxFrequency;
            numericUpDownTxFrequency26.Value =
                    (decimal)srv2.Channels[10].TxFrequency;
            switch (srv2.Channels[10].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower26.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower26.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower26.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower26.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower26.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower26.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower26.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower26.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower26.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower26.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_500uV gives index 7, the middle of the fifteen items.
            switch (srv2.Channels[10].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch26.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch26.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch26.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch26.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch26.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch26.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch26.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch26.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch26.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch26.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch26.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch26.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch26.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch26.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch26.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch26.Value =
                    (decimal)srv2.Channels[10].RunUpSqulch;
            numericUpDownRunDownSqulch26.Value =
                    (decimal)srv2.Channels[10].RunDownSqulch;
            // AfFilter_IN3002000DOWN gives index 1; each AF combo box needs at least two items.
            switch (srv2.Channels[10].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter26.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter26.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[10].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter26.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter26.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter26.SelectedIndex = 2;
                    break;
            }
            // Channels[11] goes to the controls ending in 27.
            numericUpDownRxFrequency27.Value =
                    (decimal)srv2.Channels[11].RxFrequency;
            numericUpDownTxFrequency27.Value =
                    (decimal)srv2.Channels[11].TxFrequency;
            switch (srv2.Channels[11].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower27.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower27.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower27.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower27.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower27.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower27.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower27.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower27.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower27.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower27.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_3200uV gives index 11.
            switch (srv2.Channels[11].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch27.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch27.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch27.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch27.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch27.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch27.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch27.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch27.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch27.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch27.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch27.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch27.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch27.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch27.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch27.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch27.Value =
                    (decimal)srv2.Channels[11].RunUpSqulch;
            numericUpDownRunDownSqulch27.Value =
                    (decimal)srv2.Channels[11].RunDownSqulch;
            switch (srv2.Channels[11].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter27.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter27.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[11].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter27.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter27.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter27.SelectedIndex = 2;
                    break;
            }
            // Channels[12] goes to the controls ending in 28.
            numericUpDownRxFrequency28.Value =
                    (decimal)srv2.Channels[12].RxFrequency;
            numericUpDownTxFrequency28.Value =
                    (decimal)srv2.Channels[12].TxFrequency;
            switch (srv2.Channels[12].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower28.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower28.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower28.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower28.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower28.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower28.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower28.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower28.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower28.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower28.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_50uV gives index 2.
            switch (srv2.Channels[12].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch28.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch28.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch28.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch28.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch28.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch28.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch28.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch28.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch28.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch28.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch28.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch28.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch28.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch28.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch28.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch28.Value =
                    (decimal)srv2.Channels[12].RunUpSqulch;
            numericUpDownRunDownSqulch28.Value =
                    (decimal)srv2.Channels[12].RunDownSqulch;
            switch (srv2.Channels[12].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter28.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter28.SelectedIndex = 1;
                    break;
            }
            // IfFilterBandWidth_25 gives index 0, the first item.
            switch (srv2.Channels[12].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter28.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter28.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter28.SelectedIndex = 2;
                    break;
            }
            // Channels[13] goes to the controls ending in 29.
            numericUpDownRxFrequency29.Value =
                    (decimal)srv2.Channels[13].RxFrequency;
            numericUpDownTxFrequency29.Value =
                    (decimal)srv2.Channels[13].TxFrequency;
            switch (srv2.Channels[13].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower29.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower29.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower29.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower29.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower29.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower29.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower29.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower29.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower29.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower29.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_790uV gives index 8.
            switch (srv2.Channels[13].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch29.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch29.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch29.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch29.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch29.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch29.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch29.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch29.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch29.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch29.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch29.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch29.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch29.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch29.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch29.SelectedIndex = 14;
                    break;
            }
            // Same range rule; by this block, channels 0 to 12 are already fully shown.
            numericUpDownRunUpSqulch29.Value =
                    (decimal)srv2.Channels[13].RunUpSqulch;
            numericUpDownRunDownSqulch29.Value =
                    (decimal)srv2.Channels[13].RunDownSqulch;
            switch (srv2.Channels[13].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter29.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter29.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[13].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter29.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter29.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter29.SelectedIndex = 2;
                    break;
            }
            // Channels[14] goes to the controls ending in 30.
            numericUpDownRxFrequency30.Value =
                    (decimal)srv2.Channels[14].RxFrequency;
            numericUpDownTxFrequency30.Value =
                    (decimal)srv2.Channels[14].TxFrequency;
            switch (srv2.Channels[14].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower30.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower30.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower30.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower30.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower30.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower30.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower30.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower30.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower30.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower30.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_20uV gives index 0, the first item.
            switch (srv2.Channels[14].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch30.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch30.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch30.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch30.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch30.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch30.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch30.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch30.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch30.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch30.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch30.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch30.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch30.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch30.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch30.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch30.Value =
                    (decimal)srv2.Channels[14].RunUpSqulch;
            numericUpDownRunDownSqulch30.Value =
                    (decimal)srv2.Channels[14].RunDownSqulch;
            // AfFilter_IN3001000DOWN gives index 0.
            switch (srv2.Channels[14].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter30.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter30.SelectedIndex = 1;
                    break;
            }
            switch (srv2.Channels[14].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter30.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter30.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter30.SelectedIndex = 2;
                    break;
            }
            // Channels[15], the last entry read, goes to the controls ending in 31. Channels must
            // hold at least sixteen entries for this index to exist.
            numericUpDownRxFrequency31.Value =
                    (decimal)srv2.Channels[15].RxFrequency;
            numericUpDownTxFrequency31.Value =
                    (decimal)srv2.Channels[15].TxFrequency;
            switch (srv2.Channels[15].Power)
            {
                case TxPowerLevel.TxPowerLevel_1:
                    comboBoxPower31.SelectedIndex = 0;
                    break;
                case TxPowerLevel.TxPowerLevel_2:
                    comboBoxPower31.SelectedIndex = 1;
                    break;
                case TxPowerLevel.TxPowerLevel_3:
                    comboBoxPower31.SelectedIndex = 2;
                    break;
                case TxPowerLevel.TxPowerLevel_4:
                    comboBoxPower31.SelectedIndex = 3;
                    break;
                case TxPowerLevel.TxPowerLevel_5:
                    comboBoxPower31.SelectedIndex = 4;
                    break;
                case TxPowerLevel.TxPowerLevel_6:
                    comboBoxPower31.SelectedIndex = 5;
                    break;
                case TxPowerLevel.TxPowerLevel_7:
                    comboBoxPower31.SelectedIndex = 6;
                    break;
                case TxPowerLevel.TxPowerLevel_8:
                    comboBoxPower31.SelectedIndex = 7;
                    break;
                case TxPowerLevel.TxPowerLevel_9:
                    comboBoxPower31.SelectedIndex = 8;
                    break;
                case TxPowerLevel.TxPowerLevel_10:
                    comboBoxPower31.SelectedIndex = 9;
                    break;
            }
            // RxSquelchLevel_12800uV gives index 14, the last item.
            switch (srv2.Channels[15].SquelchLevel)
            {
                case RxSquelchLevel.RxSquelchLevel_20uV:
                    comboBoxSquelch31.SelectedIndex = 0;
                    break;
                case RxSquelchLevel.RxSquelchLevel_32uV:
                    comboBoxSquelch31.SelectedIndex = 1;
                    break;
                case RxSquelchLevel.RxSquelchLevel_50uV:
                    comboBoxSquelch31.SelectedIndex = 2;
                    break;
                case RxSquelchLevel.RxSquelchLevel_80uV:
                    comboBoxSquelch31.SelectedIndex = 3;
                    break;
                case RxSquelchLevel.RxSquelchLevel_130uV:
                    comboBoxSquelch31.SelectedIndex = 4;
                    break;
                case RxSquelchLevel.RxSquelchLevel_200uV:
                    comboBoxSquelch31.SelectedIndex = 5;
                    break;
                case RxSquelchLevel.RxSquelchLevel_320uV:
                    comboBoxSquelch31.SelectedIndex = 6;
                    break;
                case RxSquelchLevel.RxSquelchLevel_500uV:
                    comboBoxSquelch31.SelectedIndex = 7;
                    break;
                case RxSquelchLevel.RxSquelchLevel_790uV:
                    comboBoxSquelch31.SelectedIndex = 8;
                    break;
                case RxSquelchLevel.RxSquelchLevel_1250uV:
                    comboBoxSquelch31.SelectedIndex = 9;
                    break;
                case RxSquelchLevel.RxSquelchLevel_2000uV:
                    comboBoxSquelch31.SelectedIndex = 10;
                    break;
                case RxSquelchLevel.RxSquelchLevel_3200uV:
                    comboBoxSquelch31.SelectedIndex = 11;
                    break;
                case RxSquelchLevel.RxSquelchLevel_5000uV:
                    comboBoxSquelch31.SelectedIndex = 12;
                    break;
                case RxSquelchLevel.RxSquelchLevel_7900uV:
                    comboBoxSquelch31.SelectedIndex = 13;
                    break;
                case RxSquelchLevel.RxSquelchLevel_12800uV:
                    comboBoxSquelch31.SelectedIndex = 14;
                    break;
            }
            numericUpDownRunUpSqulch31.Value =
                    (decimal)srv2.Channels[15].RunUpSqulch;
            numericUpDownRunDownSqulch31.Value =
                    (decimal)srv2.Channels[15].RunDownSqulch;
            switch (srv2.Channels[15].AfFilter)
            {
                case AfFilter.AfFilter_IN3001000DOWN:
                    comboBoxAfFilter31.SelectedIndex = 0;
                    break;
                case AfFilter.AfFilter_IN3002000DOWN:
                    comboBoxAfFilter31.SelectedIndex = 1;
                    break;
            }
            // This is the last write of the pass. Only when it is reached have all sixteen
            // channels been copied to the screen.
            switch (srv2.Channels[15].IfFilter)
            {
                case IfFilterBandWidth.IfFilterBandWidth_25:
                    comboBoxIfFilter31.SelectedIndex = 0;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_20:
                    comboBoxIfFilter31.SelectedIndex = 1;
                    break;
                case IfFilterBandWidth.IfFilterBandWidth_12:
                    comboBoxIfFilter31.SelectedIndex = 2;
                    break;
            }
        }
    }
}
