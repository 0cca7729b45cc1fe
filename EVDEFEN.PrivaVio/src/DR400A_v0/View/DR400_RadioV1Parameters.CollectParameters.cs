/*
 * Copies the edits made on the DR400_RadioV1Parameters form into the sixteen Channels entries of
 * radioV1, one block of eight assignments per channel in index order. Each channel gets its
 * receive and transmit frequencies from numeric up-downs as whole uint values. Its power and
 * squelch level are the selected positions in combo boxes. Its run-up and run-down squelch values
 * are up-down readings held in tenths. Polarity and transmit mode come from one shared pair of
 * combo boxes for every channel. The method only reads the form's controls and only writes
 * radioV1; no control is changed.
 */
namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    using System.Windows.Forms;
    using static EVDEFEN.RadioModem.DR400.SParameters;


    public partial class DR400_RadioV1Parameters : Form
    {
        /// <summary>
        /// Copies every control on the form into radioV1.Channels, indexes 0 to 15, so Channels must
        /// already hold at least sixteen entries. Nothing is validated here. If a cast throws
        /// partway through, the channels written before it keep their new values and the rest keep
        /// their old ones, leaving radioV1 partly updated.
        /// </summary>
        private void CollectParameters()
        {
            // The explicit decimal-to-uint conversion drops any fraction, so 145.9 is stored as
            // 145. A value of -1 or less, or one above uint.MaxValue, throws OverflowException.
            // The up-down's number is stored as it stands, with no scaling, so the control must
            // already show the unit that Channels expects.
            this.radioV1.Channels[0].RxFrequency = (uint)this.numericUpDownRxFrequency0.Value;
            this.radioV1.Channels[0].TxFrequency = (uint)this.numericUpDownTxFrequency0.Value;
            // Power holds the position of the chosen item, not its text, so the item order in
            // comboBoxPower0 defines the stored code. Inserting or reordering items shifts every
            // value written here. With nothing selected, SelectedIndex is -1, which an unchecked
            // int-to-byte cast turns into 255 rather than an error.
            this.radioV1.Channels[0].Power = (byte)this.comboBoxPower0.SelectedIndex;
            // SquelchLevel follows the same index rule as Power, using the item order of
            // comboBoxSquelch0.
            this.radioV1.Channels[0].SquelchLevel = (byte)this.comboBoxSquelch0.SelectedIndex;
            // The up-down value is scaled by ten and truncated into a byte, so the byte holds
            // tenths: 1.5 becomes 15, and 1.55 becomes 15.5 and then 15. The decimal-to-byte
            // conversion throws OverflowException from 25.6 upward (256) and from -0.1 downward
            // (-1). The control therefore has to stay between 0 and 25.5, in steps of 0.1, for the
            // stored value to be exact.
            this.radioV1.Channels[0].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch0.Value * 10M);
            // RunDownSqulch uses the same tenths scaling and the same 0 to 25.5 limits as
            // RunUpSqulch.
            this.radioV1.Channels[0].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch0.Value * 10M);
            // ChannelsPolarity and Transmit are read from the single comboBoxChannelsPolarity and
            // comboBoxTransmit controls, not from per-channel ones. All sixteen channels therefore
            // receive the same two values on each call, and any differing values already held in
            // Channels for these two fields are overwritten. Both use the same
            // SelectedIndex-to-byte rule as Power.
            this.radioV1.Channels[0].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[0].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            // Channel 1 repeats the channel 0 mapping. Each block pairs Channels[n] with the
            // controls whose names end in n, so adding, renaming or renumbering a control means
            // editing the matching block by hand.
            this.radioV1.Channels[1].RxFrequency = (uint)this.numericUpDownRxFrequency1.Value;
            this.radioV1.Channels[1].TxFrequency = (uint)this.numericUpDownTxFrequency1.Value;
            this.radioV1.Channels[1].Power = (byte)this.comboBoxPower1.SelectedIndex;
            this.radioV1.Channels[1].SquelchLevel = (byte)this.comboBoxSquelch1.SelectedIndex;
            this.radioV1.Channels[1].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch1.Value * 10M);
            this.radioV1.Channels[1].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch1.Value * 10M);
            this.radioV1.Channels[1].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[1].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[2].RxFrequency = (uint)this.numericUpDownRxFrequency2.Value;
            this.radioV1.Channels[2].TxFrequency = (uint)this.numericUpDownTxFrequency2.Value;
            this.radioV1.Channels[2].Power = (byte)this.comboBoxPower2.SelectedIndex;
            this.radioV1.Channels[2].SquelchLevel = (byte)this.comboBoxSquelch2.SelectedIndex;
            this.radioV1.Channels[2].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch2.Value * 10M);
            this.radioV1.Channels[2].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch2.Value * 10M);
            this.radioV1.Channels[2].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[2].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[3].RxFrequency = (uint)this.numericUpDownRxFrequency3.Value;
            this.radioV1.Channels[3].TxFrequency = (uint)this.numericUpDownTxFrequency3.Value;
            this.radioV1.Channels[3].Power = (byte)this.comboBoxPower3.SelectedIndex;
            this.radioV1.Channels[3].SquelchLevel = (byte)this.comboBoxSquelch3.SelectedIndex;
            this.radioV1.Channels[3].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch3.Value * 10M);
            this.radioV1.Channels[3].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch3.Value * 10M);
            this.radioV1.Channels[3].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[3].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            // The blocks do not depend on one another, so their order does not change the final
            // result. Order only decides which channels have already been written when a
            // conversion throws.
            this.radioV1.Channels[4].RxFrequency = (uint)this.numericUpDownRxFrequency4.Value;
            this.radioV1.Channels[4].TxFrequency = (uint)this.numericUpDownTxFrequency4.Value;
            this.radioV1.Channels[4].Power = (byte)this.comboBoxPower4.SelectedIndex;
            this.radioV1.Channels[4].SquelchLevel = (byte)this.comboBoxSquelch4.SelectedIndex;
            this.radioV1.Channels[4].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch4.Value * 10M);
            this.radioV1.Channels[4].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch4.Value * 10M);
            this.radioV1.Channels[4].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[4].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[5].RxFrequency = (uint)this.numericUpDownRxFrequency5.Value;
            this.radioV1.Channels[5].TxFrequency = (uint)this.numericUpDownTxFrequency5.Value;
            this.radioV1.Channels[5].Power = (byte)this.comboBoxPower5.SelectedIndex;
            this.radioV1.Channels[5].SquelchLevel = (byte)this.comboBoxSquelch5.SelectedIndex;
            this.radioV1.Channels[5].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch5.Value * 10M);
            this.radioV1.Channels[5].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch5.Value * 10M);
            this.radioV1.Channels[5].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[5].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[6].RxFrequency = (uint)this.numericUpDownRxFrequency6.Value;
            this.radioV1.Channels[6].TxFrequency = (uint)this.numericUpDownTxFrequency6.Value;
            this.radioV1.Channels[6].Power = (byte)this.comboBoxPower6.SelectedIndex;
            this.radioV1.Channels[6].SquelchLevel = (byte)this.comboBoxSquelch6.SelectedIndex;
            this.radioV1.Channels[6].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch6.Value * 10M);
            this.radioV1.Channels[6].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch6.Value * 10M);
            this.radioV1.Channels[6].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[6].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[7].RxFrequency = (uint)this.numericUpDownRxFrequency7.Value;
            this.radioV1.Channels[7].TxFrequency = (uint)this.numericUpDownTxFrequency7.Value;
            this.radioV1.Channels[7].Power = (byte)this.comboBoxPower7.SelectedIndex;
            this.radioV1.Channels[7].SquelchLevel = (byte)this.comboBoxSquelch7.SelectedIndex;
            this.radioV1.Channels[7].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch7.Value * 10M);
            this.radioV1.Channels[7].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch7.Value * 10M);
            this.radioV1.Channels[7].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[7].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[8].RxFrequency = (uint)this.numericUpDownRxFrequency8.Value;
            this.radioV1.Channels[8].TxFrequency = (uint)this.numericUpDownTxFrequency8.Value;
            this.radioV1.Channels[8].Power = (byte)this.comboBoxPower8.SelectedIndex;
            this.radioV1.Channels[8].SquelchLevel = (byte)this.comboBoxSquelch8.SelectedIndex;
            this.radioV1.Channels[8].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch8.Value * 10M);
            this.radioV1.Channels[8].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch8.Value * 10M);
            this.radioV1.Channels[8].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[8].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[9].RxFrequency = (uint)this.numericUpDownRxFrequency9.Value;
            this.radioV1.Channels[9].TxFrequency = (uint)this.numericUpDownTxFrequency9.Value;
            this.radioV1.Channels[9].Power = (byte)this.comboBoxPower9.SelectedIndex;
            this.radioV1.Channels[9].SquelchLevel = (byte)this.comboBoxSquelch9.SelectedIndex;
            this.radioV1.Channels[9].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch9.Value * 10M);
            this.radioV1.Channels[9].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch9.Value * 10M);
            this.radioV1.Channels[9].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[9].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            // From channel 10 on, the control names carry two-digit suffixes. The suffix in the
            // name, not the controls' position on the form, decides which channel a control feeds.
            this.radioV1.Channels[10].RxFrequency = (uint)this.numericUpDownRxFrequency10.Value;
            this.radioV1.Channels[10].TxFrequency = (uint)this.numericUpDownTxFrequency10.Value;
            this.radioV1.Channels[10].Power = (byte)this.comboBoxPower10.SelectedIndex;
            this.radioV1.Channels[10].SquelchLevel = (byte)this.comboBoxSquelch10.SelectedIndex;
            this.radioV1.Channels[10].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch10.Value * 10M);
            this.radioV1.Channels[10].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch10.Value * 10M);
            this.radioV1.Channels[10].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[10].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[11].RxFrequency = (uint)this.numericUpDownRxFrequency11.Value;
            this.radioV1.Channels[11].TxFrequency = (uint)this.numericUpDownTxFrequency11.Value;
            this.radioV1.Channels[11].Power = (byte)this.comboBoxPower11.SelectedIndex;
            this.radioV1.Channels[11].SquelchLevel = (byte)this.comboBoxSquelch11.SelectedIndex;
            this.radioV1.Channels[11].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch11.Value * 10M);
            this.radioV1.Channels[11].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch11.Value * 10M);
            this.radioV1.Channels[11].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[11].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[12].RxFrequency = (uint)this.numericUpDownRxFrequency12.Value;
            this.radioV1.Channels[12].TxFrequency = (uint)this.numericUpDownTxFrequency12.Value;
            this.radioV1.Channels[12].Power = (byte)this.comboBoxPower12.SelectedIndex;
            this.radioV1.Channels[12].SquelchLevel = (byte)this.comboBoxSquelch12.SelectedIndex;
            this.radioV1.Channels[12].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch12.Value * 10M);
            this.radioV1.Channels[12].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch12.Value * 10M);
            this.radioV1.Channels[12].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[12].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[13].RxFrequency = (uint)this.numericUpDownRxFrequency13.Value;
            this.radioV1.Channels[13].TxFrequency = (uint)this.numericUpDownTxFrequency13.Value;
            this.radioV1.Channels[13].Power = (byte)this.comboBoxPower13.SelectedIndex;
            this.radioV1.Channels[13].SquelchLevel = (byte)this.comboBoxSquelch13.SelectedIndex;
            this.radioV1.Channels[13].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch13.Value * 10M);
            this.radioV1.Channels[13].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch13.Value * 10M);
            this.radioV1.Channels[13].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[13].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            this.radioV1.Channels[14].RxFrequency = (uint)this.numericUpDownRxFrequency14.Value;
            this.radioV1.Channels[14].TxFrequency = (uint)this.numericUpDownTxFrequency14.Value;
            this.radioV1.Channels[14].Power = (byte)this.comboBoxPower14.SelectedIndex;
            this.radioV1.Channels[14].SquelchLevel = (byte)this.comboBoxSquelch14.SelectedIndex;
            this.radioV1.Channels[14].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch14.Value * 10M);
            this.radioV1.Channels[14].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch14.Value * 10M);
            this.radioV1.Channels[14].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            this.radioV1.Channels[14].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;

            // Channel 15 is the last index written, and any entries in Channels past index 15 are
            // left as they were.
            this.radioV1.Channels[15].RxFrequency = (uint)this.numericUpDownRxFrequency15.Value;
            this.radioV1.Channels[15].TxFrequency = (uint)this.numericUpDownTxFrequency15.Value;
            this.radioV1.Channels[15].Power = (byte)this.comboBoxPower15.SelectedIndex;
            this.radioV1.Channels[15].SquelchLevel = (byte)this.comboBoxSquelch15.SelectedIndex;
            this.radioV1.Channels[15].RunUpSqulch = (byte)(this.numericUpDownRunUpSqulch15.Value * 10M);
            this.radioV1.Channels[15].RunDownSqulch = (byte)(this.numericUpDownRunDownSqulch15.Value * 10M);
            this.radioV1.Channels[15].ChannelsPolarity = (byte)this.comboBoxChannelsPolarity.SelectedIndex;
            // Once this last assignment runs without a conversion throwing, every field of
            // channels 0 to 15 has been replaced from the form.
            this.radioV1.Channels[15].Transmit = (byte)this.comboBoxTransmit.SelectedIndex;
        }
	}
}
