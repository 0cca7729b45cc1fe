/*
 * Copies the settings of sixteen channels, radioV1.Channels[0] through radioV1.Channels[15], into
 * the form's controls in one pass of Redraw. Each channel k is shown in the controls whose names
 * end in k, and only channel 0 also sets the polarity and transmit combo boxes. Each coded field
 * goes through a switch whose case value equals the combo box index it selects; a code with no
 * matching case leaves that combo box as it was. Frequencies are copied unchanged, while the two
 * squelch timing fields are divided by 10 before display. Redraw needs radioV1 and its Channels
 * set with at least sixteen entries, and every combo box already filled with its items.
 */
using System.Windows.Forms;
//
// Версия 2.0
//
namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    public partial class DR400_RadioV1Parameters : Form
    {
        /// <summary>
        /// Перерисовка дочерных окон
        /// </summary>
        private void Redraw()
        {
            #region Параметры первой форамы
            // Полярность
            switch (radioV1.Channels[0].ChannelsPolarity)
            {
                // Polarity code 0 selects the first entry of comboBoxChannelsPolarity. The switch
                // has no default branch, so any code other than 0 or 1 keeps whatever entry was
                // selected before this call and raises no error.
                case 0x00: comboBoxChannelsPolarity.SelectedIndex = 0; break;
                // Code 1 selects the second entry, so the combo box must hold at least two items.
                // Setting SelectedIndex past Items.Count - 1 throws ArgumentOutOfRangeException,
                // which ends Redraw before any later field or channel is shown.
                case 0x01: comboBoxChannelsPolarity.SelectedIndex = 1; break;
            }
            // Режим передачи
            switch (radioV1.Channels[0].Transmit)
            {
                // The transmit mode is read from channel 0 only. This method shows no transmit or
                // polarity setting for channels 1 to 15; those blocks hold just frequencies,
                // power, squelch level and the two timing values.
                case 0x00: comboBoxTransmit.SelectedIndex = 0; break;
                // As with polarity, only codes 0 and 1 are recognised. A stored code of 2, for
                // example, falls through the switch, and the previously selected transmit entry
                // stays on screen even though it no longer matches the stored value.
                case 0x01: comboBoxTransmit.SelectedIndex = 1; break;
            }
            // Частота приема
            numericUpDownRxFrequency0.Value = radioV1.Channels[0].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency0.Value = radioV1.Channels[0].TxFrequency;
            // Мощность
            switch (radioV1.Channels[0].Power)
            {
                // The receive and transmit frequencies of channel 0 were copied unscaled into
                // their NumericUpDown controls just above. A value outside a control's
                // Minimum..Maximum makes the Value setter throw ArgumentOutOfRangeException, so
                // power and every later field would stay unfilled. Power code n selects entry n;
                // here 0x00 selects the first entry.
                case 0x00: comboBoxPower0.SelectedIndex = 0; break;
                case 0x01: comboBoxPower0.SelectedIndex = 1; break;
                case 0x02: comboBoxPower0.SelectedIndex = 2; break;
                case 0x03: comboBoxPower0.SelectedIndex = 3; break;
                case 0x04: comboBoxPower0.SelectedIndex = 4; break;
                case 0x05: comboBoxPower0.SelectedIndex = 5; break;
                case 0x06: comboBoxPower0.SelectedIndex = 6; break;
                case 0x07: comboBoxPower0.SelectedIndex = 7; break;
                // Nine power codes, 0x00 through 0x08, are handled, so comboBoxPower0 needs at
                // least nine items in code order. A code of 0x09 or more matches no case and
                // leaves the previous power selection unchanged.
                case 0x08: comboBoxPower0.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[0].SquelchLevel)
            {
                // The squelch level maps one-to-one onto the index of comboBoxSquelch0 across
                // seventeen values, 0x00 to 0x10. Code 0x00 selects the first item.
                case 0x00: comboBoxSquelch0.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch0.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch0.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch0.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch0.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch0.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch0.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch0.SelectedIndex = 7; break;
                // The mapping is the identity: 0x08 is 8 in decimal, and the selected index is the
                // code itself. Item n of the combo box must therefore stand for level n, because
                // nothing else translates between them.
                case 0x08: comboBoxSquelch0.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch0.SelectedIndex = 9; break;
                // Worked case: a stored level of 0x0A equals 10 in decimal and selects index 10,
                // the eleventh item of comboBoxSquelch0.
                case 0x0A: comboBoxSquelch0.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch0.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch0.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch0.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch0.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch0.SelectedIndex = 15; break;
                // 0x10 is 16, the last handled code, so comboBoxSquelch0 needs seventeen items.
                // After this switch, RunUpSqulch and RunDownSqulch are cast to decimal and divided
                // by 10, so a stored 25 is shown as 2.5 and a stored 7 as 0.7. Each control's
                // Maximum must be at least one tenth of the largest stored value, or the setter
                // throws.
                case 0x10: comboBoxSquelch0.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch0.Value = (decimal)radioV1.Channels[0].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch0.Value = (decimal)radioV1.Channels[0].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры второй формы

            // Частота приема
            numericUpDownRxFrequency1.Value = radioV1.Channels[1].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency1.Value = radioV1.Channels[1].TxFrequency;
            // Мощность
            switch (radioV1.Channels[1].Power)
            {
                // The same pattern repeats for channel 1, using controls that end in 1. Its
                // receive and transmit frequencies above are copied without scaling, exactly as
                // for channel 0. Power code n selects index n of comboBoxPower1, so 0x00 selects
                // the first item.
                case 0x00: comboBoxPower1.SelectedIndex = 0; break;
                case 0x01: comboBoxPower1.SelectedIndex = 1; break;
                case 0x02: comboBoxPower1.SelectedIndex = 2; break;
                case 0x03: comboBoxPower1.SelectedIndex = 3; break;
                case 0x04: comboBoxPower1.SelectedIndex = 4; break;
                case 0x05: comboBoxPower1.SelectedIndex = 5; break;
                case 0x06: comboBoxPower1.SelectedIndex = 6; break;
                case 0x07: comboBoxPower1.SelectedIndex = 7; break;
                // 0x08 selects index 8, the ninth item. comboBoxPower1 must carry nine items for
                // the highest code, and codes above 8 leave the current selection untouched.
                case 0x08: comboBoxPower1.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[1].SquelchLevel)
            {
                // For the channel 1 squelch level, code n selects index n of comboBoxSquelch1. For
                // example, 0x03 selects the fourth item.
                case 0x00: comboBoxSquelch1.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch1.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch1.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch1.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch1.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch1.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch1.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch1.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch1.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch1.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch1.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch1.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch1.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch1.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch1.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch1.SelectedIndex = 15; break;
                // The highest level, 0x10, selects index 16. The timing fields that follow are
                // shown in tenths, so a stored 12 becomes 1.2 in numericUpDownRunUpSqulch1.
                case 0x10: comboBoxSquelch1.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch1.Value = (decimal)radioV1.Channels[1].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch1.Value = (decimal)radioV1.Channels[1].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры третьей формы

            // Частота приема
            numericUpDownRxFrequency2.Value = radioV1.Channels[2].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency2.Value = radioV1.Channels[2].TxFrequency;
            // Мощность
            switch (radioV1.Channels[2].Power)
            {
                // Channel 2 reads radioV1.Channels[2] and writes only controls ending in 2.
                // Pairing an index with the wrong suffix would show one channel's value in another
                // channel's control, and nothing here would catch it. Power code n selects index
                // n.
                case 0x00: comboBoxPower2.SelectedIndex = 0; break;
                case 0x01: comboBoxPower2.SelectedIndex = 1; break;
                case 0x02: comboBoxPower2.SelectedIndex = 2; break;
                case 0x03: comboBoxPower2.SelectedIndex = 3; break;
                case 0x04: comboBoxPower2.SelectedIndex = 4; break;
                case 0x05: comboBoxPower2.SelectedIndex = 5; break;
                case 0x06: comboBoxPower2.SelectedIndex = 6; break;
                case 0x07: comboBoxPower2.SelectedIndex = 7; break;
                // Power code 0x08 is the top handled value. A code such as 0x0F matches nothing,
                // so comboBoxPower2 keeps its earlier selection.
                case 0x08: comboBoxPower2.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[2].SquelchLevel)
            {
                // Assigning a different SelectedIndex raises the combo box's SelectedIndexChanged
                // event. Any handler attached to comboBoxSquelch2 therefore runs in the middle of
                // this method, before the remaining channels are filled.
                case 0x00: comboBoxSquelch2.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch2.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch2.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch2.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch2.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch2.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch2.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch2.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch2.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch2.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch2.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch2.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch2.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch2.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch2.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch2.SelectedIndex = 15; break;
                // Code 0x10 gives index 16. For the timing values below, decimal division keeps
                // tenths exact: 33 / 10 gives 3.3 with no binary rounding, which a float or double
                // division would not guarantee.
                case 0x10: comboBoxSquelch2.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch2.Value = (decimal)radioV1.Channels[2].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch2.Value = (decimal)radioV1.Channels[2].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры четвертой формы

            // Частота приема
            numericUpDownRxFrequency3.Value = radioV1.Channels[3].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency3.Value = radioV1.Channels[3].TxFrequency;
            // Мощность
            switch (radioV1.Channels[3].Power)
            {
                // Channel 3 is reached only if channels 0 to 2 finished without an exception. An
                // out-of-range value earlier would leave this channel showing whatever its
                // controls held before. Power code 0x00 selects index 0.
                case 0x00: comboBoxPower3.SelectedIndex = 0; break;
                case 0x01: comboBoxPower3.SelectedIndex = 1; break;
                case 0x02: comboBoxPower3.SelectedIndex = 2; break;
                case 0x03: comboBoxPower3.SelectedIndex = 3; break;
                case 0x04: comboBoxPower3.SelectedIndex = 4; break;
                case 0x05: comboBoxPower3.SelectedIndex = 5; break;
                case 0x06: comboBoxPower3.SelectedIndex = 6; break;
                case 0x07: comboBoxPower3.SelectedIndex = 7; break;
                // Code 0x08 selects index 8. comboBoxPower3 must list at least nine entries, in
                // the same order as the codes.
                case 0x08: comboBoxPower3.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[3].SquelchLevel)
            {
                // Squelch codes for channel 3 map straight to indices. Code 0x05 selects index 5,
                // the sixth item of comboBoxSquelch3.
                case 0x00: comboBoxSquelch3.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch3.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch3.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch3.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch3.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch3.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch3.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch3.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch3.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch3.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch3.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch3.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch3.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch3.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch3.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch3.SelectedIndex = 15; break;
                // 0x10 selects index 16. The timing lines that follow divide by 10, so a stored 0
                // shows as 0 and a stored 100 as 10. That result must not exceed the controls'
                // Maximum.
                case 0x10: comboBoxSquelch3.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch3.Value = (decimal)radioV1.Channels[3].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch3.Value = (decimal)radioV1.Channels[3].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры пятой формы

            // Частота приема
            numericUpDownRxFrequency4.Value = radioV1.Channels[4].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency4.Value = radioV1.Channels[4].TxFrequency;
            // Мощность
            switch (radioV1.Channels[4].Power)
            {
                // The channel 4 receive and transmit frequencies above were copied without
                // scaling, unlike the timing fields, so the frequency controls work in the stored
                // units directly. Power code n selects index n of comboBoxPower4.
                case 0x00: comboBoxPower4.SelectedIndex = 0; break;
                case 0x01: comboBoxPower4.SelectedIndex = 1; break;
                case 0x02: comboBoxPower4.SelectedIndex = 2; break;
                case 0x03: comboBoxPower4.SelectedIndex = 3; break;
                case 0x04: comboBoxPower4.SelectedIndex = 4; break;
                case 0x05: comboBoxPower4.SelectedIndex = 5; break;
                case 0x06: comboBoxPower4.SelectedIndex = 6; break;
                case 0x07: comboBoxPower4.SelectedIndex = 7; break;
                // Codes 0x00 through 0x08 give indices 0 through 8. No value outside that range
                // changes comboBoxPower4.
                case 0x08: comboBoxPower4.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[4].SquelchLevel)
            {
                // For the channel 4 squelch, code 0x0C is 12 in decimal and selects index 12, the
                // thirteenth item.
                case 0x00: comboBoxSquelch4.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch4.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch4.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch4.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch4.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch4.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch4.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch4.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch4.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch4.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch4.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch4.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch4.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch4.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch4.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch4.SelectedIndex = 15; break;
                // This is the last handled squelch code, 16. The rise and fall values below come
                // from the same channel's RunUpSqulch and RunDownSqulch, and each is scaled by one
                // tenth.
                case 0x10: comboBoxSquelch4.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch4.Value = (decimal)radioV1.Channels[4].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch4.Value = (decimal)radioV1.Channels[4].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры шестой формы

            // Частота приема
            numericUpDownRxFrequency5.Value = radioV1.Channels[5].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency5.Value = radioV1.Channels[5].TxFrequency;
            // Мощность
            switch (radioV1.Channels[5].Power)
            {
                // Channel 5 uses comboBoxPower5. An unmatched code is not reported: the combo box
                // keeps its previous entry, and no exception or message is raised.
                case 0x00: comboBoxPower5.SelectedIndex = 0; break;
                case 0x01: comboBoxPower5.SelectedIndex = 1; break;
                case 0x02: comboBoxPower5.SelectedIndex = 2; break;
                case 0x03: comboBoxPower5.SelectedIndex = 3; break;
                case 0x04: comboBoxPower5.SelectedIndex = 4; break;
                case 0x05: comboBoxPower5.SelectedIndex = 5; break;
                case 0x06: comboBoxPower5.SelectedIndex = 6; break;
                case 0x07: comboBoxPower5.SelectedIndex = 7; break;
                // Code 0x08 selects index 8, the ninth power entry for channel 5. Codes above it
                // fall through.
                case 0x08: comboBoxPower5.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[5].SquelchLevel)
            {
                // For the channel 5 squelch, code 0x0F is 15 and selects index 15, the sixteenth
                // item.
                case 0x00: comboBoxSquelch5.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch5.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch5.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch5.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch5.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch5.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch5.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch5.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch5.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch5.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch5.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch5.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch5.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch5.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch5.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch5.SelectedIndex = 15; break;
                // Code 0x10 is the last case, so a level of 0x11 or more leaves comboBoxSquelch5
                // unchanged. In the lines below, a stored RunDownSqulch of 45 shows as 4.5.
                case 0x10: comboBoxSquelch5.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch5.Value = (decimal)radioV1.Channels[5].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch5.Value = (decimal)radioV1.Channels[5].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры седьмой формы

            // Частота приема
            numericUpDownRxFrequency6.Value = radioV1.Channels[6].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency6.Value = radioV1.Channels[6].TxFrequency;
            // Мощность
            switch (radioV1.Channels[6].Power)
            {
                // For channel 6 power, SelectedIndex equals the stored code for codes 0 to 8. For
                // example, 0x03 selects the fourth entry.
                case 0x00: comboBoxPower6.SelectedIndex = 0; break;
                case 0x01: comboBoxPower6.SelectedIndex = 1; break;
                case 0x02: comboBoxPower6.SelectedIndex = 2; break;
                case 0x03: comboBoxPower6.SelectedIndex = 3; break;
                case 0x04: comboBoxPower6.SelectedIndex = 4; break;
                case 0x05: comboBoxPower6.SelectedIndex = 5; break;
                case 0x06: comboBoxPower6.SelectedIndex = 6; break;
                case 0x07: comboBoxPower6.SelectedIndex = 7; break;
                // This is the highest handled power code for channel 6. The items must be ordered
                // so that item n means code n, because the code itself is used as the index.
                case 0x08: comboBoxPower6.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[6].SquelchLevel)
            {
                // The channel 6 squelch mapping starts here. Code 0x00 selects the first item of
                // comboBoxSquelch6.
                case 0x00: comboBoxSquelch6.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch6.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch6.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch6.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch6.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch6.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch6.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch6.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch6.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch6.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch6.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch6.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch6.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch6.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch6.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch6.SelectedIndex = 15; break;
                // 0x10 selects index 16. After this switch, both timing controls of channel 6
                // receive tenths, so a stored 8 becomes 0.8.
                case 0x10: comboBoxSquelch6.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch6.Value = (decimal)radioV1.Channels[6].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch6.Value = (decimal)radioV1.Channels[6].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры восьмой формы

            // Частота приема
            numericUpDownRxFrequency7.Value = radioV1.Channels[7].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency7.Value = radioV1.Channels[7].TxFrequency;
            // Мощность
            switch (radioV1.Channels[7].Power)
            {
                // Channel 7 is the eighth channel, at index 7, and its controls carry the suffix
                // 7. Power code 0x00 selects index 0.
                case 0x00: comboBoxPower7.SelectedIndex = 0; break;
                case 0x01: comboBoxPower7.SelectedIndex = 1; break;
                case 0x02: comboBoxPower7.SelectedIndex = 2; break;
                case 0x03: comboBoxPower7.SelectedIndex = 3; break;
                case 0x04: comboBoxPower7.SelectedIndex = 4; break;
                case 0x05: comboBoxPower7.SelectedIndex = 5; break;
                case 0x06: comboBoxPower7.SelectedIndex = 6; break;
                case 0x07: comboBoxPower7.SelectedIndex = 7; break;
                // Code 0x08 selects index 8. Any code beyond it keeps the earlier selection of
                // comboBoxPower7.
                case 0x08: comboBoxPower7.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[7].SquelchLevel)
            {
                // For the channel 7 squelch, 0x0B is 11 and selects the twelfth item.
                case 0x00: comboBoxSquelch7.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch7.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch7.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch7.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch7.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch7.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch7.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch7.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch7.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch7.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch7.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch7.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch7.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch7.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch7.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch7.SelectedIndex = 15; break;
                // This is the last squelch case for channel 7. The two timing values below are
                // divided by 10 as decimals, so an integer 15 reads as 1.5.
                case 0x10: comboBoxSquelch7.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch7.Value = (decimal)radioV1.Channels[7].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch7.Value = (decimal)radioV1.Channels[7].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры девятой формы

            // Частота приема
            numericUpDownRxFrequency8.Value = radioV1.Channels[8].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency8.Value = radioV1.Channels[8].TxFrequency;
            // Мощность
            switch (radioV1.Channels[8].Power)
            {
                // Channels[8] is the ninth channel, and its controls end in 8. Its frequencies
                // were set just above, so an out-of-range frequency here would stop Redraw before
                // this power switch. Power code n selects index n.
                case 0x00: comboBoxPower8.SelectedIndex = 0; break;
                case 0x01: comboBoxPower8.SelectedIndex = 1; break;
                case 0x02: comboBoxPower8.SelectedIndex = 2; break;
                case 0x03: comboBoxPower8.SelectedIndex = 3; break;
                case 0x04: comboBoxPower8.SelectedIndex = 4; break;
                case 0x05: comboBoxPower8.SelectedIndex = 5; break;
                case 0x06: comboBoxPower8.SelectedIndex = 6; break;
                case 0x07: comboBoxPower8.SelectedIndex = 7; break;
                // Code 0x08 selects the ninth power item of comboBoxPower8. Higher codes leave it
                // as it was.
                case 0x08: comboBoxPower8.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[8].SquelchLevel)
            {
                // For the channel 8 squelch, code 0x07 selects index 7, the eighth item.
                case 0x00: comboBoxSquelch8.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch8.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch8.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch8.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch8.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch8.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch8.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch8.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch8.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch8.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch8.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch8.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch8.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch8.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch8.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch8.SelectedIndex = 15; break;
                // 0x10, that is 16, is the top squelch code. In the lines below, a stored
                // RunUpSqulch of 50 is shown as 5.
                case 0x10: comboBoxSquelch8.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch8.Value = (decimal)radioV1.Channels[8].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch8.Value = (decimal)radioV1.Channels[8].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры десятой формы

            // Частота приема
            numericUpDownRxFrequency9.Value = radioV1.Channels[9].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency9.Value = radioV1.Channels[9].TxFrequency;
            // Мощность
            switch (radioV1.Channels[9].Power)
            {
                // Channel 9 follows the same order: frequencies, then power, then squelch level,
                // then the two timing values. Power code 0x00 selects index 0 of comboBoxPower9.
                case 0x00: comboBoxPower9.SelectedIndex = 0; break;
                case 0x01: comboBoxPower9.SelectedIndex = 1; break;
                case 0x02: comboBoxPower9.SelectedIndex = 2; break;
                case 0x03: comboBoxPower9.SelectedIndex = 3; break;
                case 0x04: comboBoxPower9.SelectedIndex = 4; break;
                case 0x05: comboBoxPower9.SelectedIndex = 5; break;
                case 0x06: comboBoxPower9.SelectedIndex = 6; break;
                case 0x07: comboBoxPower9.SelectedIndex = 7; break;
                // Code 0x08 selects index 8. comboBoxPower9 needs nine items for this case not to
                // throw.
                case 0x08: comboBoxPower9.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[9].SquelchLevel)
            {
                // For the channel 9 squelch, code 0x0D is 13 and selects index 13.
                case 0x00: comboBoxSquelch9.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch9.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch9.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch9.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch9.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch9.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch9.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch9.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch9.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch9.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch9.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch9.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch9.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch9.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch9.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch9.SelectedIndex = 15; break;
                // Code 0x10 selects index 16, the seventeenth item. The timing values below divide
                // by 10, so 21 shows as 2.1.
                case 0x10: comboBoxSquelch9.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch9.Value = (decimal)radioV1.Channels[9].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch9.Value = (decimal)radioV1.Channels[9].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры 11

            // Частота приема
            numericUpDownRxFrequency10.Value = radioV1.Channels[10].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency10.Value = radioV1.Channels[10].TxFrequency;
            // Мощность
            switch (radioV1.Channels[10].Power)
            {
                // Channel 10 is the eleventh channel and writes the controls ending in 10. Power
                // code n selects index n, so 0x06 selects the seventh entry.
                case 0x00: comboBoxPower10.SelectedIndex = 0; break;
                case 0x01: comboBoxPower10.SelectedIndex = 1; break;
                case 0x02: comboBoxPower10.SelectedIndex = 2; break;
                case 0x03: comboBoxPower10.SelectedIndex = 3; break;
                case 0x04: comboBoxPower10.SelectedIndex = 4; break;
                case 0x05: comboBoxPower10.SelectedIndex = 5; break;
                case 0x06: comboBoxPower10.SelectedIndex = 6; break;
                case 0x07: comboBoxPower10.SelectedIndex = 7; break;
                // Code 0x08 selects index 8, the last handled power value for channel 10.
                case 0x08: comboBoxPower10.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[10].SquelchLevel)
            {
                // For the channel 10 squelch, code 0x0E is 14 and selects index 14.
                case 0x00: comboBoxSquelch10.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch10.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch10.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch10.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch10.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch10.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch10.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch10.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch10.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch10.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch10.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch10.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch10.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch10.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch10.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch10.SelectedIndex = 15; break;
                // This is the last case, 16. For the timing values below, a stored 99 becomes 9.9,
                // which the controls' Maximum must allow.
                case 0x10: comboBoxSquelch10.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch10.Value = (decimal)radioV1.Channels[10].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch10.Value = (decimal)radioV1.Channels[10].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры 12

            // Частота приема
            numericUpDownRxFrequency11.Value = radioV1.Channels[11].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency11.Value = radioV1.Channels[11].TxFrequency;
            // Мощность
            switch (radioV1.Channels[11].Power)
            {
                // Channel 11 uses the controls ending in 11. Power code 0x00 selects index 0, and
                // codes 0x09 and above change nothing.
                case 0x00: comboBoxPower11.SelectedIndex = 0; break;
                case 0x01: comboBoxPower11.SelectedIndex = 1; break;
                case 0x02: comboBoxPower11.SelectedIndex = 2; break;
                case 0x03: comboBoxPower11.SelectedIndex = 3; break;
                case 0x04: comboBoxPower11.SelectedIndex = 4; break;
                case 0x05: comboBoxPower11.SelectedIndex = 5; break;
                case 0x06: comboBoxPower11.SelectedIndex = 6; break;
                case 0x07: comboBoxPower11.SelectedIndex = 7; break;
                // Code 0x08 selects index 8 of comboBoxPower11.
                case 0x08: comboBoxPower11.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[11].SquelchLevel)
            {
                // For the channel 11 squelch, code 0x09 is 9 and selects the tenth item.
                case 0x00: comboBoxSquelch11.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch11.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch11.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch11.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch11.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch11.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch11.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch11.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch11.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch11.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch11.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch11.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch11.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch11.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch11.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch11.SelectedIndex = 15; break;
                // 0x10 selects index 16. The two timing values below, from Channels[11], are each
                // shown at one tenth of the stored number.
                case 0x10: comboBoxSquelch11.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch11.Value = (decimal)radioV1.Channels[11].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch11.Value = (decimal)radioV1.Channels[11].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры один цать три

            // Частота приема
            numericUpDownRxFrequency12.Value = radioV1.Channels[12].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency12.Value = radioV1.Channels[12].TxFrequency;
            // Мощность
            switch (radioV1.Channels[12].Power)
            {
                // Channel 12 is the thirteenth channel and uses the controls ending in 12. Power
                // code n selects index n of comboBoxPower12.
                case 0x00: comboBoxPower12.SelectedIndex = 0; break;
                case 0x01: comboBoxPower12.SelectedIndex = 1; break;
                case 0x02: comboBoxPower12.SelectedIndex = 2; break;
                case 0x03: comboBoxPower12.SelectedIndex = 3; break;
                case 0x04: comboBoxPower12.SelectedIndex = 4; break;
                case 0x05: comboBoxPower12.SelectedIndex = 5; break;
                case 0x06: comboBoxPower12.SelectedIndex = 6; break;
                case 0x07: comboBoxPower12.SelectedIndex = 7; break;
                // Code 0x08 selects index 8. An unmatched code leaves the entry shown by an
                // earlier Redraw.
                case 0x08: comboBoxPower12.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[12].SquelchLevel)
            {
                // For the channel 12 squelch, code 0x01 selects index 1, the second item.
                case 0x00: comboBoxSquelch12.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch12.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch12.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch12.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch12.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch12.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch12.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch12.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch12.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch12.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch12.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch12.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch12.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch12.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch12.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch12.SelectedIndex = 15; break;
                // This is the top squelch case, 0x10. In the lines below, a stored RunDownSqulch
                // of 30 appears as 3.
                case 0x10: comboBoxSquelch12.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch12.Value = (decimal)radioV1.Channels[12].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch12.Value = (decimal)radioV1.Channels[12].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры 14

            // Частота приема
            numericUpDownRxFrequency13.Value = radioV1.Channels[13].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency13.Value = radioV1.Channels[13].TxFrequency;
            // Мощность
            switch (radioV1.Channels[13].Power)
            {
                // Channel 13 writes the controls ending in 13. Power code 0x00 selects index 0.
                case 0x00: comboBoxPower13.SelectedIndex = 0; break;
                case 0x01: comboBoxPower13.SelectedIndex = 1; break;
                case 0x02: comboBoxPower13.SelectedIndex = 2; break;
                case 0x03: comboBoxPower13.SelectedIndex = 3; break;
                case 0x04: comboBoxPower13.SelectedIndex = 4; break;
                case 0x05: comboBoxPower13.SelectedIndex = 5; break;
                case 0x06: comboBoxPower13.SelectedIndex = 6; break;
                case 0x07: comboBoxPower13.SelectedIndex = 7; break;
                // Code 0x08 selects index 8, and nothing above it is handled for channel 13.
                case 0x08: comboBoxPower13.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[13].SquelchLevel)
            {
                // For the channel 13 squelch, code 0x04 selects index 4, the fifth item.
                case 0x00: comboBoxSquelch13.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch13.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch13.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch13.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch13.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch13.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch13.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch13.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch13.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch13.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch13.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch13.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch13.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch13.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch13.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch13.SelectedIndex = 15; break;
                // Code 0x10 selects index 16. The timing values below are scaled by one tenth, so
                // 16 shows as 1.6.
                case 0x10: comboBoxSquelch13.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch13.Value = (decimal)radioV1.Channels[13].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch13.Value = (decimal)radioV1.Channels[13].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры 15

            // Частота приема
            numericUpDownRxFrequency14.Value = radioV1.Channels[14].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency14.Value = radioV1.Channels[14].TxFrequency;
            // Мощность
            switch (radioV1.Channels[14].Power)
            {
                // Channel 14 is the fifteenth channel and uses the controls ending in 14. Power
                // code n selects index n.
                case 0x00: comboBoxPower14.SelectedIndex = 0; break;
                case 0x01: comboBoxPower14.SelectedIndex = 1; break;
                case 0x02: comboBoxPower14.SelectedIndex = 2; break;
                case 0x03: comboBoxPower14.SelectedIndex = 3; break;
                case 0x04: comboBoxPower14.SelectedIndex = 4; break;
                case 0x05: comboBoxPower14.SelectedIndex = 5; break;
                case 0x06: comboBoxPower14.SelectedIndex = 6; break;
                case 0x07: comboBoxPower14.SelectedIndex = 7; break;
                // Code 0x08 selects index 8 of comboBoxPower14. Higher codes keep the current
                // entry.
                case 0x08: comboBoxPower14.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[14].SquelchLevel)
            {
                // For the channel 14 squelch, code 0x02 selects index 2, the third item.
                case 0x00: comboBoxSquelch14.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch14.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch14.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch14.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch14.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch14.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch14.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch14.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch14.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch14.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch14.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch14.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch14.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch14.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch14.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch14.SelectedIndex = 15; break;
                // 0x10 selects index 16. Below, a stored RunUpSqulch of 5 shows as 0.5.
                case 0x10: comboBoxSquelch14.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch14.Value = (decimal)radioV1.Channels[14].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch14.Value = (decimal)radioV1.Channels[14].RunDownSqulch / (decimal)10;

            #endregion
            #region Параметры 16

            // Частота приема
            numericUpDownRxFrequency15.Value = radioV1.Channels[15].RxFrequency;
            // Частота передачи
            numericUpDownTxFrequency15.Value = radioV1.Channels[15].TxFrequency;
            // Мощность
            switch (radioV1.Channels[15].Power)
            {
                // Channel 15, at index 15, is the last channel read. Entries of Channels past
                // index 15 are never used by Redraw. Power code 0x00 selects index 0 of
                // comboBoxPower15.
                case 0x00: comboBoxPower15.SelectedIndex = 0; break;
                case 0x01: comboBoxPower15.SelectedIndex = 1; break;
                case 0x02: comboBoxPower15.SelectedIndex = 2; break;
                case 0x03: comboBoxPower15.SelectedIndex = 3; break;
                case 0x04: comboBoxPower15.SelectedIndex = 4; break;
                case 0x05: comboBoxPower15.SelectedIndex = 5; break;
                case 0x06: comboBoxPower15.SelectedIndex = 6; break;
                case 0x07: comboBoxPower15.SelectedIndex = 7; break;
                // Code 0x08 selects index 8, the ninth item and the final power case in this
                // method.
                case 0x08: comboBoxPower15.SelectedIndex = 8; break;
            }
            // Уровень АРУ
            switch (radioV1.Channels[15].SquelchLevel)
            {
                // For the channel 15 squelch, code n selects index n of comboBoxSquelch15. For
                // example, 0x06 selects the seventh item.
                case 0x00: comboBoxSquelch15.SelectedIndex = 0; break;
                case 0x01: comboBoxSquelch15.SelectedIndex = 1; break;
                case 0x02: comboBoxSquelch15.SelectedIndex = 2; break;
                case 0x03: comboBoxSquelch15.SelectedIndex = 3; break;
                case 0x04: comboBoxSquelch15.SelectedIndex = 4; break;
                case 0x05: comboBoxSquelch15.SelectedIndex = 5; break;
                case 0x06: comboBoxSquelch15.SelectedIndex = 6; break;
                case 0x07: comboBoxSquelch15.SelectedIndex = 7; break;
                case 0x08: comboBoxSquelch15.SelectedIndex = 8; break;
                case 0x09: comboBoxSquelch15.SelectedIndex = 9; break;
                case 0x0A: comboBoxSquelch15.SelectedIndex = 10; break;
                case 0x0B: comboBoxSquelch15.SelectedIndex = 11; break;
                case 0x0C: comboBoxSquelch15.SelectedIndex = 12; break;
                case 0x0D: comboBoxSquelch15.SelectedIndex = 13; break;
                case 0x0E: comboBoxSquelch15.SelectedIndex = 14; break;
                case 0x0F: comboBoxSquelch15.SelectedIndex = 15; break;
                // 0x10 selects index 16, the final squelch case. After the two timing values below
                // are divided by 10, for example 40 to 4, Redraw returns with all sixteen channels
                // shown, provided no setter threw along the way.
                case 0x10: comboBoxSquelch15.SelectedIndex = 16; break;
            }
            // По фронту
            numericUpDownRunUpSqulch15.Value = (decimal)radioV1.Channels[15].RunUpSqulch / (decimal)10;
            // По срезу
            numericUpDownRunDownSqulch15.Value = (decimal)radioV1.Channels[15].RunDownSqulch / (decimal)10;

            #endregion        
        }
    }
}
