/*
 * Copies the values of the panel's channel-editing controls into the parameter set held by the
 * active radio modem, which is treated as a DR400. There are two independent sections, RadioV1 and
 * RadioV2. Each section that is non-null receives 16 channels, and both are filled when both are
 * present. The first section reads the controls numbered 0 to 15 and the second reads those
 * numbered 16 to 31, so each on-screen row maps to exactly one channel slot. Data flows only from
 * the controls into the parameters; nothing is read back into the controls.
 */
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    public partial class DR400Av0ParamPanel : UserControl
    {

        /// <summary>
        /// Takes no input and returns nothing. Its whole effect is to change the shared
        /// AllParameters object, so anything that later uses those parameters sees what the
        /// controls held at the moment of this call.
        /// </summary>
        private void RadioParametersChanged()
        {
            // This is a direct cast, so an active modem of any other type throws
            // InvalidCastException before any channel is touched. The parameters object is fetched
            // once and reused by both sections below.
            var allParameters = ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters;
            // When RadioV1 is null, this whole section is skipped, including the shared polarity
            // and transmit settings, and controls 0 to 15 are ignored.
            if (allParameters.RadioV1 != null)
            {
                // Each array lists sixteen controls in channel order, so index i in every array
                // belongs to the same channel i; moving an entry would write one channel's value
                // into another.
                NumericUpDown[] rxFrequencies =
                {
                    numericUpDownRxFrequency0, numericUpDownRxFrequency1, numericUpDownRxFrequency2, numericUpDownRxFrequency3,
                    numericUpDownRxFrequency4, numericUpDownRxFrequency5, numericUpDownRxFrequency6, numericUpDownRxFrequency7,
                    numericUpDownRxFrequency8, numericUpDownRxFrequency9, numericUpDownRxFrequency10, numericUpDownRxFrequency11,
                    numericUpDownRxFrequency12, numericUpDownRxFrequency13, numericUpDownRxFrequency14, numericUpDownRxFrequency15
                };
                NumericUpDown[] txFrequencies =
                {
                    numericUpDownTxFrequency0, numericUpDownTxFrequency1, numericUpDownTxFrequency2, numericUpDownTxFrequency3,
                    numericUpDownTxFrequency4, numericUpDownTxFrequency5, numericUpDownTxFrequency6, numericUpDownTxFrequency7,
                    numericUpDownTxFrequency8, numericUpDownTxFrequency9, numericUpDownTxFrequency10, numericUpDownTxFrequency11,
                    numericUpDownTxFrequency12, numericUpDownTxFrequency13, numericUpDownTxFrequency14, numericUpDownTxFrequency15
                };
                ComboBox[] powers =
                {
                    comboBoxPower0, comboBoxPower1, comboBoxPower2, comboBoxPower3,
                    comboBoxPower4, comboBoxPower5, comboBoxPower6, comboBoxPower7,
                    comboBoxPower8, comboBoxPower9, comboBoxPower10, comboBoxPower11,
                    comboBoxPower12, comboBoxPower13, comboBoxPower14, comboBoxPower15
                };
                ComboBox[] squelches =
                {
                    comboBoxSquelch0, comboBoxSquelch1, comboBoxSquelch2, comboBoxSquelch3,
                    comboBoxSquelch4, comboBoxSquelch5, comboBoxSquelch6, comboBoxSquelch7,
                    comboBoxSquelch8, comboBoxSquelch9, comboBoxSquelch10, comboBoxSquelch11,
                    comboBoxSquelch12, comboBoxSquelch13, comboBoxSquelch14, comboBoxSquelch15
                };
                // In this section the run-up and run-down inputs hold decimal values, which are
                // scaled by ten before storage.
                NumericUpDown[] runUpSqulches =
                {
                    numericUpDownRunUpSqulch0, numericUpDownRunUpSqulch1, numericUpDownRunUpSqulch2, numericUpDownRunUpSqulch3,
                    numericUpDownRunUpSqulch4, numericUpDownRunUpSqulch5, numericUpDownRunUpSqulch6, numericUpDownRunUpSqulch7,
                    numericUpDownRunUpSqulch8, numericUpDownRunUpSqulch9, numericUpDownRunUpSqulch10, numericUpDownRunUpSqulch11,
                    numericUpDownRunUpSqulch12, numericUpDownRunUpSqulch13, numericUpDownRunUpSqulch14, numericUpDownRunUpSqulch15
                };
                NumericUpDown[] runDownSqulches =
                {
                    numericUpDownRunDownSqulch0, numericUpDownRunDownSqulch1, numericUpDownRunDownSqulch2, numericUpDownRunDownSqulch3,
                    numericUpDownRunDownSqulch4, numericUpDownRunDownSqulch5, numericUpDownRunDownSqulch6, numericUpDownRunDownSqulch7,
                    numericUpDownRunDownSqulch8, numericUpDownRunDownSqulch9, numericUpDownRunDownSqulch10, numericUpDownRunDownSqulch11,
                    numericUpDownRunDownSqulch12, numericUpDownRunDownSqulch13, numericUpDownRunDownSqulch14, numericUpDownRunDownSqulch15
                };
                // Channels must hold at least 16 entries; a shorter collection would fail at the
                // first missing index after the earlier channels had already been overwritten.
                for (int i = 0; i < 16; i++)
                {
                    // Converting decimal to uint drops any fractional part, so 145.75 becomes 145.
                    // A value below zero or above uint.MaxValue throws OverflowException
                    // regardless of checked context.
                    allParameters.RadioV1.Channels[i].RxFrequency = (uint)rxFrequencies[i].Value;
                    allParameters.RadioV1.Channels[i].TxFrequency = (uint)txFrequencies[i].Value;
                    // Power and squelch are stored as the position of the selected item, not its
                    // text, so the item order in the combo boxes defines the stored code. With
                    // nothing selected, SelectedIndex is -1, which becomes 255 in an unchecked
                    // context.
                    allParameters.RadioV1.Channels[i].Power = (byte)powers[i].SelectedIndex;
                    allParameters.RadioV1.Channels[i].SquelchLevel = (byte)squelches[i].SelectedIndex;
                    // Scaling keeps one decimal place as an integer step: 1.5 becomes 15, and 0.25
                    // becomes 2.5, which is truncated to 2. A product above 255, such as 25.6
                    // giving 256, throws OverflowException because the conversion is from decimal.
                    allParameters.RadioV1.Channels[i].RunUpSqulch = (byte)(runUpSqulches[i].Value * 10);
                    allParameters.RadioV1.Channels[i].RunDownSqulch = (byte)(runDownSqulches[i].Value * 10);
                    // Polarity and transmit come from single panel-wide combo boxes, so every
                    // channel in this section receives the same two values.
                    allParameters.RadioV1.Channels[i].ChannelsPolarity = (byte)comboBoxChannelsPolarity.SelectedIndex;
                    allParameters.RadioV1.Channels[i].Transmit = (byte)comboBoxTransmit.SelectedIndex;
                }
            }
            // This check is evaluated separately from the first, so a missing RadioV1 does not
            // stop this section, and a missing RadioV2 does not undo the first.
            if (allParameters.RadioV2 != null)
            {
                // Uses the same sixteen-per-row layout as above, but draws from the controls
                // numbered 16 to 31, which map to Channels[0] through Channels[15] of RadioV2.
                NumericUpDown[] rxFrequencies =
                {
                    numericUpDownRxFrequency16, numericUpDownRxFrequency17, numericUpDownRxFrequency18, numericUpDownRxFrequency19,
                    numericUpDownRxFrequency20, numericUpDownRxFrequency21, numericUpDownRxFrequency22, numericUpDownRxFrequency23,
                    numericUpDownRxFrequency24, numericUpDownRxFrequency25, numericUpDownRxFrequency26, numericUpDownRxFrequency27,
                    numericUpDownRxFrequency28, numericUpDownRxFrequency29, numericUpDownRxFrequency30, numericUpDownRxFrequency31
                };
                NumericUpDown[] txFrequencies =
                {
                    numericUpDownTxFrequency16, numericUpDownTxFrequency17, numericUpDownTxFrequency18, numericUpDownTxFrequency19,
                    numericUpDownTxFrequency20, numericUpDownTxFrequency21, numericUpDownTxFrequency22, numericUpDownTxFrequency23,
                    numericUpDownTxFrequency24, numericUpDownTxFrequency25, numericUpDownTxFrequency26, numericUpDownTxFrequency27,
                    numericUpDownTxFrequency28, numericUpDownTxFrequency29, numericUpDownTxFrequency30, numericUpDownTxFrequency31
                };
                ComboBox[] powers =
                {
                    comboBoxPower16, comboBoxPower17, comboBoxPower18, comboBoxPower19,
                    comboBoxPower20, comboBoxPower21, comboBoxPower22, comboBoxPower23,
                    comboBoxPower24, comboBoxPower25, comboBoxPower26, comboBoxPower27,
                    comboBoxPower28, comboBoxPower29, comboBoxPower30, comboBoxPower31
                };
                ComboBox[] squelches =
                {
                    comboBoxSquelch16, comboBoxSquelch17, comboBoxSquelch18, comboBoxSquelch19,
                    comboBoxSquelch20, comboBoxSquelch21, comboBoxSquelch22, comboBoxSquelch23,
                    comboBoxSquelch24, comboBoxSquelch25, comboBoxSquelch26, comboBoxSquelch27,
                    comboBoxSquelch28, comboBoxSquelch29, comboBoxSquelch30, comboBoxSquelch31
                };
                NumericUpDown[] runUpSqulches =
                {
                    numericUpDownRunUpSqulch16, numericUpDownRunUpSqulch17, numericUpDownRunUpSqulch18, numericUpDownRunUpSqulch19,
                    numericUpDownRunUpSqulch20, numericUpDownRunUpSqulch21, numericUpDownRunUpSqulch22, numericUpDownRunUpSqulch23,
                    numericUpDownRunUpSqulch24, numericUpDownRunUpSqulch25, numericUpDownRunUpSqulch26, numericUpDownRunUpSqulch27,
                    numericUpDownRunUpSqulch28, numericUpDownRunUpSqulch29, numericUpDownRunUpSqulch30, numericUpDownRunUpSqulch31
                };
                NumericUpDown[] runDownSqulches =
                {
                    numericUpDownRunDownSqulch16, numericUpDownRunDownSqulch17, numericUpDownRunDownSqulch18, numericUpDownRunDownSqulch19,
                    numericUpDownRunDownSqulch20, numericUpDownRunDownSqulch21, numericUpDownRunDownSqulch22, numericUpDownRunDownSqulch23,
                    numericUpDownRunDownSqulch24, numericUpDownRunDownSqulch25, numericUpDownRunDownSqulch26, numericUpDownRunDownSqulch27,
                    numericUpDownRunDownSqulch28, numericUpDownRunDownSqulch29, numericUpDownRunDownSqulch30, numericUpDownRunDownSqulch31
                };
                // Audio and IF filter selections exist per channel only in this section. The first
                // section has no counterpart and instead writes the shared polarity and transmit
                // values.
                ComboBox[] afFilters =
                {
                    comboBoxAfFilter16, comboBoxAfFilter17, comboBoxAfFilter18, comboBoxAfFilter19,
                    comboBoxAfFilter20, comboBoxAfFilter21, comboBoxAfFilter22, comboBoxAfFilter23,
                    comboBoxAfFilter24, comboBoxAfFilter25, comboBoxAfFilter26, comboBoxAfFilter27,
                    comboBoxAfFilter28, comboBoxAfFilter29, comboBoxAfFilter30, comboBoxAfFilter31
                };
                ComboBox[] ifFilters =
                {
                    comboBoxIfFilter16, comboBoxIfFilter17, comboBoxIfFilter18, comboBoxIfFilter19,
                    comboBoxIfFilter20, comboBoxIfFilter21, comboBoxIfFilter22, comboBoxIfFilter23,
                    comboBoxIfFilter24, comboBoxIfFilter25, comboBoxIfFilter26, comboBoxIfFilter27,
                    comboBoxIfFilter28, comboBoxIfFilter29, comboBoxIfFilter30, comboBoxIfFilter31
                };
                for (int i = 0; i < 16; i++)
                {
                    allParameters.RadioV2.Channels[i].RxFrequency = (uint)rxFrequencies[i].Value;
                    allParameters.RadioV2.Channels[i].TxFrequency = (uint)txFrequencies[i].Value;
                    allParameters.RadioV2.Channels[i].Power = (byte)powers[i].SelectedIndex;
                    allParameters.RadioV2.Channels[i].SquelchLevel = (byte)squelches[i].SelectedIndex;
                    // Unlike the first section, the run-up and run-down values are stored without
                    // scaling, so 1.5 is truncated to 1, and a value above 255 throws
                    // OverflowException.
                    allParameters.RadioV2.Channels[i].RunUpSqulch = (byte)runUpSqulches[i].Value;
                    allParameters.RadioV2.Channels[i].RunDownSqulch = (byte)runDownSqulches[i].Value;
                    // Filter codes are combo box positions, with the same wrap from -1 to 255 when
                    // no item is selected in an unchecked context.
                    allParameters.RadioV2.Channels[i].AfFilter = (byte)afFilters[i].SelectedIndex;
                    allParameters.RadioV2.Channels[i].IfFilter = (byte)ifFilters[i].SelectedIndex;
                }
            }
        }
    }
}
