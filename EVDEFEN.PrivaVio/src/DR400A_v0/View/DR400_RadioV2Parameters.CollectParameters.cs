/*
 * Copies the values entered in the form's per-channel controls into the radioV2 object so that the
 * form's edits reach that object. Numeric boxes are converted from decimal with explicit casts.
 * Combo boxes contribute the position of the selected item rather than its text. The method only
 * reads controls and only writes radioV2.Channels, so it needs radioV2 assigned and the controls
 * created before it runs; a null radioV2 throws at the first assignment.
 */
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400.SParameters;
using EVDEFEN.Tools;


namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    public partial class DR400_RadioV2Parameters : Form
    {
        /// <summary>
        /// Copies the 16 channels from the controls suffixed 16 to 31 into radioV2.Channels 0 to 15,
        /// so channel n reads the controls suffixed n + 16. radioV2.Channels must hold at least 16
        /// entries. Assignments run in order, so if a cast throws partway, the earlier channels are
        /// already overwritten and the later ones keep their old values.
        /// </summary>
        private void CollectParameters()
        {

            // The decimal-to-uint cast drops any fraction toward zero, so 433.9 becomes 433. A
            // value below zero or above uint.MaxValue throws OverflowException whatever the
            // checked setting, which leaves this field and all later channels unchanged.
            radioV2.Channels[0].RxFrequency = (uint)numericUpDownRxFrequency16.Value;
            // The Tx value is read from its own box, independently of Rx, so the two can differ.
            // Nothing here checks them against each other or against any band limit.
            radioV2.Channels[0].TxFrequency = (uint)numericUpDownTxFrequency16.Value;
            // The byte written is the item's position in the list, not its displayed text.
            // Reordering the items in comboBoxPower16 therefore changes the value each setting
            // produces.
            radioV2.Channels[0].Power = (byte)comboBoxPower16.SelectedIndex;
            // With no item selected, SelectedIndex is -1, and in an unchecked context the
            // int-to-byte cast wraps it to 255 instead of throwing. An index of 256 or more would
            // wrap the same way, for example 257 becomes 1.
            radioV2.Channels[0].SquelchLevel = (byte)comboBoxSquelch16.SelectedIndex;
            // The decimal-to-byte cast truncates, so 3.8 stores 3. A value outside 0 to 255 throws
            // OverflowException, so keeping the control's range within 0 to 255 keeps this line
            // from throwing.
            radioV2.Channels[0].RunUpSqulch = (byte)numericUpDownRunUpSqulch16.Value;
            // The run-down value is taken separately from run-up, and no ordering between the two
            // is enforced here.
            radioV2.Channels[0].RunDownSqulch = (byte)numericUpDownRunDownSqulch16.Value;
            // Both filter fields, like Power and SquelchLevel, store combo positions. Each
            // channel's four combo boxes must therefore list their items in the order the channel
            // fields expect.
            radioV2.Channels[0].AfFilter = (byte)comboBoxAfFilter16.SelectedIndex;
            radioV2.Channels[0].IfFilter = (byte)comboBoxIfFilter16.SelectedIndex;
            // Channel 1 repeats the channel 0 block with suffix 17. Every block has the same eight
            // assignments, so a field added to a channel needs a line in each of the 16 blocks.
            radioV2.Channels[1].RxFrequency = (uint)numericUpDownRxFrequency17.Value;
            radioV2.Channels[1].TxFrequency = (uint)numericUpDownTxFrequency17.Value;
            radioV2.Channels[1].Power = (byte)comboBoxPower17.SelectedIndex;
            radioV2.Channels[1].SquelchLevel = (byte)comboBoxSquelch17.SelectedIndex;
            radioV2.Channels[1].RunUpSqulch = (byte)numericUpDownRunUpSqulch17.Value;
            radioV2.Channels[1].RunDownSqulch = (byte)numericUpDownRunDownSqulch17.Value;
            radioV2.Channels[1].AfFilter = (byte)comboBoxAfFilter17.SelectedIndex;
            radioV2.Channels[1].IfFilter = (byte)comboBoxIfFilter17.SelectedIndex;
            radioV2.Channels[2].RxFrequency = (uint)numericUpDownRxFrequency18.Value;
            radioV2.Channels[2].TxFrequency = (uint)numericUpDownTxFrequency18.Value;
            radioV2.Channels[2].Power = (byte)comboBoxPower18.SelectedIndex;
            radioV2.Channels[2].SquelchLevel = (byte)comboBoxSquelch18.SelectedIndex;
            radioV2.Channels[2].RunUpSqulch = (byte)numericUpDownRunUpSqulch18.Value;
            radioV2.Channels[2].RunDownSqulch = (byte)numericUpDownRunDownSqulch18.Value;
            radioV2.Channels[2].AfFilter = (byte)comboBoxAfFilter18.SelectedIndex;
            radioV2.Channels[2].IfFilter = (byte)comboBoxIfFilter18.SelectedIndex;
            radioV2.Channels[3].RxFrequency = (uint)numericUpDownRxFrequency19.Value;
            radioV2.Channels[3].TxFrequency = (uint)numericUpDownTxFrequency19.Value;
            radioV2.Channels[3].Power = (byte)comboBoxPower19.SelectedIndex;
            radioV2.Channels[3].SquelchLevel = (byte)comboBoxSquelch19.SelectedIndex;
            radioV2.Channels[3].RunUpSqulch = (byte)numericUpDownRunUpSqulch19.Value;
            radioV2.Channels[3].RunDownSqulch = (byte)numericUpDownRunDownSqulch19.Value;
            radioV2.Channels[3].AfFilter = (byte)comboBoxAfFilter19.SelectedIndex;
            radioV2.Channels[3].IfFilter = (byte)comboBoxIfFilter19.SelectedIndex;
            // Suffix 20 maps to index 4, following index = suffix - 16.
            radioV2.Channels[4].RxFrequency = (uint)numericUpDownRxFrequency20.Value;
            radioV2.Channels[4].TxFrequency = (uint)numericUpDownTxFrequency20.Value;
            radioV2.Channels[4].Power = (byte)comboBoxPower20.SelectedIndex;
            radioV2.Channels[4].SquelchLevel = (byte)comboBoxSquelch20.SelectedIndex;
            radioV2.Channels[4].RunUpSqulch = (byte)numericUpDownRunUpSqulch20.Value;
            radioV2.Channels[4].RunDownSqulch = (byte)numericUpDownRunDownSqulch20.Value;
            radioV2.Channels[4].AfFilter = (byte)comboBoxAfFilter20.SelectedIndex;
            radioV2.Channels[4].IfFilter = (byte)comboBoxIfFilter20.SelectedIndex;
            radioV2.Channels[5].RxFrequency = (uint)numericUpDownRxFrequency21.Value;
            radioV2.Channels[5].TxFrequency = (uint)numericUpDownTxFrequency21.Value;
            radioV2.Channels[5].Power = (byte)comboBoxPower21.SelectedIndex;
            radioV2.Channels[5].SquelchLevel = (byte)comboBoxSquelch21.SelectedIndex;
            radioV2.Channels[5].RunUpSqulch = (byte)numericUpDownRunUpSqulch21.Value;
            radioV2.Channels[5].RunDownSqulch = (byte)numericUpDownRunDownSqulch21.Value;
            radioV2.Channels[5].AfFilter = (byte)comboBoxAfFilter21.SelectedIndex;
            radioV2.Channels[5].IfFilter = (byte)comboBoxIfFilter21.SelectedIndex;
            radioV2.Channels[6].RxFrequency = (uint)numericUpDownRxFrequency22.Value;
            radioV2.Channels[6].TxFrequency = (uint)numericUpDownTxFrequency22.Value;
            radioV2.Channels[6].Power = (byte)comboBoxPower22.SelectedIndex;
            radioV2.Channels[6].SquelchLevel = (byte)comboBoxSquelch22.SelectedIndex;
            radioV2.Channels[6].RunUpSqulch = (byte)numericUpDownRunUpSqulch22.Value;
            radioV2.Channels[6].RunDownSqulch = (byte)numericUpDownRunDownSqulch22.Value;
            radioV2.Channels[6].AfFilter = (byte)comboBoxAfFilter22.SelectedIndex;
            radioV2.Channels[6].IfFilter = (byte)comboBoxIfFilter22.SelectedIndex;
            radioV2.Channels[7].RxFrequency = (uint)numericUpDownRxFrequency23.Value;
            radioV2.Channels[7].TxFrequency = (uint)numericUpDownTxFrequency23.Value;
            radioV2.Channels[7].Power = (byte)comboBoxPower23.SelectedIndex;
            radioV2.Channels[7].SquelchLevel = (byte)comboBoxSquelch23.SelectedIndex;
            radioV2.Channels[7].RunUpSqulch = (byte)numericUpDownRunUpSqulch23.Value;
            radioV2.Channels[7].RunDownSqulch = (byte)numericUpDownRunDownSqulch23.Value;
            radioV2.Channels[7].AfFilter = (byte)comboBoxAfFilter23.SelectedIndex;
            radioV2.Channels[7].IfFilter = (byte)comboBoxIfFilter23.SelectedIndex;
            // Index 8 reads suffix 24. A wrong suffix in any block would still compile, because
            // every suffix names a real control, and would quietly copy another channel's
            // settings.
            radioV2.Channels[8].RxFrequency = (uint)numericUpDownRxFrequency24.Value;
            radioV2.Channels[8].TxFrequency = (uint)numericUpDownTxFrequency24.Value;
            radioV2.Channels[8].Power = (byte)comboBoxPower24.SelectedIndex;
            radioV2.Channels[8].SquelchLevel = (byte)comboBoxSquelch24.SelectedIndex;
            radioV2.Channels[8].RunUpSqulch = (byte)numericUpDownRunUpSqulch24.Value;
            radioV2.Channels[8].RunDownSqulch = (byte)numericUpDownRunDownSqulch24.Value;
            radioV2.Channels[8].AfFilter = (byte)comboBoxAfFilter24.SelectedIndex;
            radioV2.Channels[8].IfFilter = (byte)comboBoxIfFilter24.SelectedIndex;
            radioV2.Channels[9].RxFrequency = (uint)numericUpDownRxFrequency25.Value;
            radioV2.Channels[9].TxFrequency = (uint)numericUpDownTxFrequency25.Value;
            radioV2.Channels[9].Power = (byte)comboBoxPower25.SelectedIndex;
            radioV2.Channels[9].SquelchLevel = (byte)comboBoxSquelch25.SelectedIndex;
            radioV2.Channels[9].RunUpSqulch = (byte)numericUpDownRunUpSqulch25.Value;
            radioV2.Channels[9].RunDownSqulch = (byte)numericUpDownRunDownSqulch25.Value;
            radioV2.Channels[9].AfFilter = (byte)comboBoxAfFilter25.SelectedIndex;
            radioV2.Channels[9].IfFilter = (byte)comboBoxIfFilter25.SelectedIndex;
            // Two-digit indices keep the same mapping: index 10 takes suffix 26.
            radioV2.Channels[10].RxFrequency = (uint)numericUpDownRxFrequency26.Value;
            radioV2.Channels[10].TxFrequency = (uint)numericUpDownTxFrequency26.Value;
            radioV2.Channels[10].Power = (byte)comboBoxPower26.SelectedIndex;
            radioV2.Channels[10].SquelchLevel = (byte)comboBoxSquelch26.SelectedIndex;
            radioV2.Channels[10].RunUpSqulch = (byte)numericUpDownRunUpSqulch26.Value;
            radioV2.Channels[10].RunDownSqulch = (byte)numericUpDownRunDownSqulch26.Value;
            radioV2.Channels[10].AfFilter = (byte)comboBoxAfFilter26.SelectedIndex;
            radioV2.Channels[10].IfFilter = (byte)comboBoxIfFilter26.SelectedIndex;
            radioV2.Channels[11].RxFrequency = (uint)numericUpDownRxFrequency27.Value;
            radioV2.Channels[11].TxFrequency = (uint)numericUpDownTxFrequency27.Value;
            radioV2.Channels[11].Power = (byte)comboBoxPower27.SelectedIndex;
            radioV2.Channels[11].SquelchLevel = (byte)comboBoxSquelch27.SelectedIndex;
            radioV2.Channels[11].RunUpSqulch = (byte)numericUpDownRunUpSqulch27.Value;
            radioV2.Channels[11].RunDownSqulch = (byte)numericUpDownRunDownSqulch27.Value;
            radioV2.Channels[11].AfFilter = (byte)comboBoxAfFilter27.SelectedIndex;
            radioV2.Channels[11].IfFilter = (byte)comboBoxIfFilter27.SelectedIndex;
            radioV2.Channels[12].RxFrequency = (uint)numericUpDownRxFrequency28.Value;
            radioV2.Channels[12].TxFrequency = (uint)numericUpDownTxFrequency28.Value;
            radioV2.Channels[12].Power = (byte)comboBoxPower28.SelectedIndex;
            radioV2.Channels[12].SquelchLevel = (byte)comboBoxSquelch28.SelectedIndex;
            radioV2.Channels[12].RunUpSqulch = (byte)numericUpDownRunUpSqulch28.Value;
            radioV2.Channels[12].RunDownSqulch = (byte)numericUpDownRunDownSqulch28.Value;
            radioV2.Channels[12].AfFilter = (byte)comboBoxAfFilter28.SelectedIndex;
            radioV2.Channels[12].IfFilter = (byte)comboBoxIfFilter28.SelectedIndex;
            radioV2.Channels[13].RxFrequency = (uint)numericUpDownRxFrequency29.Value;
            radioV2.Channels[13].TxFrequency = (uint)numericUpDownTxFrequency29.Value;
            radioV2.Channels[13].Power = (byte)comboBoxPower29.SelectedIndex;
            radioV2.Channels[13].SquelchLevel = (byte)comboBoxSquelch29.SelectedIndex;
            radioV2.Channels[13].RunUpSqulch = (byte)numericUpDownRunUpSqulch29.Value;
            radioV2.Channels[13].RunDownSqulch = (byte)numericUpDownRunDownSqulch29.Value;
            radioV2.Channels[13].AfFilter = (byte)comboBoxAfFilter29.SelectedIndex;
            radioV2.Channels[13].IfFilter = (byte)comboBoxIfFilter29.SelectedIndex;
            // Besides the casts, the Channels lookup can throw if the collection is shorter than
            // the index reached. The blocks before that point stay written.
            radioV2.Channels[14].RxFrequency = (uint)numericUpDownRxFrequency30.Value;
            radioV2.Channels[14].TxFrequency = (uint)numericUpDownTxFrequency30.Value;
            radioV2.Channels[14].Power = (byte)comboBoxPower30.SelectedIndex;
            radioV2.Channels[14].SquelchLevel = (byte)comboBoxSquelch30.SelectedIndex;
            radioV2.Channels[14].RunUpSqulch = (byte)numericUpDownRunUpSqulch30.Value;
            radioV2.Channels[14].RunDownSqulch = (byte)numericUpDownRunDownSqulch30.Value;
            radioV2.Channels[14].AfFilter = (byte)comboBoxAfFilter30.SelectedIndex;
            radioV2.Channels[14].IfFilter = (byte)comboBoxIfFilter30.SelectedIndex;
            // This is the last channel, index 15, read from the controls suffixed 31. Adding a
            // channel needs a new set of controls and a larger radioV2.Channels.
            radioV2.Channels[15].RxFrequency = (uint)numericUpDownRxFrequency31.Value;
            // This uses the same conversions as every earlier block; an exception from here on
            // leaves channels 0 to 14 updated.
            radioV2.Channels[15].TxFrequency = (uint)numericUpDownTxFrequency31.Value;
            radioV2.Channels[15].Power = (byte)comboBoxPower31.SelectedIndex;
            // For example, SelectedIndex 2 in comboBoxSquelch31 stores 2 into channel 15's
            // SquelchLevel, whatever text item 2 shows.
            radioV2.Channels[15].SquelchLevel = (byte)comboBoxSquelch31.SelectedIndex;
            radioV2.Channels[15].RunUpSqulch = (byte)numericUpDownRunUpSqulch31.Value;
            radioV2.Channels[15].RunDownSqulch = (byte)numericUpDownRunDownSqulch31.Value;
            // This is the method's final assignment; after it returns, all 16 channels hold the
            // form's values. Nothing in this method sends or saves them.
            radioV2.Channels[15].AfFilter = (byte)comboBoxAfFilter31.SelectedIndex;
            radioV2.Channels[15].IfFilter = (byte)comboBoxIfFilter31.SelectedIndex;

        }
    }
}
