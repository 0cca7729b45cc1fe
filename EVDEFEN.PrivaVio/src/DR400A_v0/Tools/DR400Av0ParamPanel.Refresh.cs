/*
 * Copies the stored parameters of the active radio modem into this panel's editing controls when
 * that modem is a DR400, then lets the base control repaint. The copy runs in a fixed order: first
 * the modem-level fields, then the sixteen RadioV1 channels into controls numbered 0 to 15, then
 * the sixteen RadioV2 channels into controls numbered 16 to 31. Each radio section is shown or
 * hidden depending on whether its parameter object is null, so only sections the parameter set
 * contains are filled. Coded settings become combo-box positions through switch statements. The
 * class field refreshing stays true from the first control write to the last, so any handler of
 * this class fired by those writes sees it set.
 */
#undef DEBUG_PRINT
using System.ComponentModel;
using System.Windows.Forms;

using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
	/// <summary>
	/// Description of DR400Av0ParamPanel.
	/// </summary>
	public partial class DR400Av0ParamPanel : UserControl
	{
////Overloads
public override void Refresh()
{
	// refresh the data panel according to the moden active
	if (RadioModemContainer.RMC.Active  != null &&
	    RadioModemContainer.RMC.Active.RadioModem is DR400
	   )
	{
		// Raised before the first control write and lowered only after both radio sections are
		// done. Every Value or SelectedIndex change below therefore happens while it is true, and
		// so do the change events those controls raise synchronously. When no DR400 is active the
		// field is not touched at all.
		refreshing = true;
		// The in-use flag comes from the container's AlredyUsed check on this modem's own MyID. It
		// is assigned before Address, so the address box already carries the flag for the new
		// address when its address changes. ToID, two lines down, gets no such check.
		this.addressBoxMyID.AlredyUsed	= RadioModemContainer.RMC.AlredyUsed(((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.MyID);
		this.addressBoxMyID.Address	= ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.MyID;
		this.addressBoxToID.Address	= ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.ToID;
		// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the control's
		// Minimum to Maximum range. The active channel, like every numeric field that follows,
		// must therefore already lie within the range the designer set for its control.
		this.numericUpDownActiveChannel.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.ActiveChannel;
		// The preamble is copied unscaled, converted implicitly to decimal, so a stored 8 shows as
		// 8.
		this.numericUpDownPreamble.Value      = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.Preambula;
		// Coded settings map one to one onto list positions: a stored 1 selects the second item. A
		// value with no case, here anything other than 0 or 1, falls through the switch and leaves
		// the combo box on whatever item it showed before, without raising an error.
		switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.SinglePacket)
		{
			case 0: this.comboBoxSinglePacket.SelectedIndex = 0; break;
			case 1: this.comboBoxSinglePacket.SelectedIndex = 1; break;
		}
		// Same two-position mapping as the single-packet switch: 0 selects the first entry and 1
		// the second. Any other PCSMA value keeps the previous selection.
		switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.PCSMA)
		{
			case 0: this.comboBoxPcsma.SelectedIndex = 0; break;
			case 1: this.comboBoxPcsma.SelectedIndex = 1; break;
		}
		// Persistence and slot time are copied as stored, with no scaling, and must each fit their
		// control's range.
		this.numericUpDownPresistance.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.Persistance;
		this.numericUpDownSlotTime.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.SlotTime;
		// The baud rate is a code from 0 to 4 that selects one of five list positions; for
		// example, 3 selects the fourth item. A stored 5 or higher matches no case and leaves the
		// earlier choice showing, so the list must hold at least five items for code 4 to be
		// valid.
		switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.BaudRate)
		{
			case 0: this.comboBoxBaudRate.SelectedIndex = 0; break;
			case 1: this.comboBoxBaudRate.SelectedIndex = 1; break;
			case 2: this.comboBoxBaudRate.SelectedIndex = 2; break;
			case 3: this.comboBoxBaudRate.SelectedIndex = 3; break;
			case 4: this.comboBoxBaudRate.SelectedIndex = 4; break;
		}
		// The four band limits are copied one by one, each into its own control. The panel does
		// not compare a top value with its bottom value, so any ordering between them depends on
		// the stored data and the control ranges.
		this.numericUpDownTxTop.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.TxTop;
		this.numericUpDownTxBottom.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.TxBottom;
		this.numericUpDownRxTop.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.RxTop;
		this.numericUpDownRxBottom.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Modem.RxBottom;
		// A null RadioV1 hides collapsiblePanel3 and leaves the controls inside it holding
		// whatever they showed before. When RadioV1 is present, all sixteen channels are read, so
		// Channels must provide indices 0 through 15.
		if (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1 != null)
		{
			// The panel is made visible before its controls are filled, so on this path it is
			// shown even if a later assignment fails.
			this.collapsiblePanel3.Visible = true;
			// Polarity and Transmit are read from channel 0 only and shown in single combo boxes
			// for the whole panel. The same fields on channels 1 to 15 are not read here. Polarity
			// 0 or 1 selects the first or second item; any other value keeps the old selection.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[0].ChannelsPolarity)
			{
				case 0: this.comboBoxChannelsPolarity.SelectedIndex = 0; break;
				case 1: this.comboBoxChannelsPolarity.SelectedIndex = 1; break;
			}
			// The transmit setting also comes from channel 0: code 0 selects the first item and 1
			// the second.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[0].Transmit)
			{
				case 0: this.comboBoxTransmit.SelectedIndex = 0; break;
				case 1: this.comboBoxTransmit.SelectedIndex = 1; break;
			}
			// RadioV1 channel n fills the controls whose names end in n, so Channels[0] goes to
			// the controls ending in 0. Receive and transmit frequencies are copied exactly as
			// stored, with no unit scaling, and each must fit its control's range.
			this.numericUpDownRxFrequency0.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[0].RxFrequency;
			this.numericUpDownTxFrequency0.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[0].TxFrequency;
			// RadioV1 power is a code from 0 to 8, giving nine positions; a stored 6 selects the
			// seventh item. A value of 9 or above leaves the box unchanged. RadioV2 power further
			// down allows ten codes, 0 to 9.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[0].Power)
			{
				case 0: this.comboBoxPower0.SelectedIndex = 0; break;
				case 1: this.comboBoxPower0.SelectedIndex = 1; break;
				case 2: this.comboBoxPower0.SelectedIndex = 2; break;
				case 3: this.comboBoxPower0.SelectedIndex = 3; break;
				case 4: this.comboBoxPower0.SelectedIndex = 4; break;
				case 5: this.comboBoxPower0.SelectedIndex = 5; break;
				case 6: this.comboBoxPower0.SelectedIndex = 6; break;
				case 7: this.comboBoxPower0.SelectedIndex = 7; break;
				case 8: this.comboBoxPower0.SelectedIndex = 8; break;
			}
			// RadioV1 squelch codes run from 0 to 16, giving seventeen positions, two more than
			// the 0 to 14 allowed for RadioV2. A stored 16 selects the seventeenth item, so this
			// combo box must list at least seventeen entries.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[0].SquelchLevel)
			{
				case 0: this.comboBoxSquelch0.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch0.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch0.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch0.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch0.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch0.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch0.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch0.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch0.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch0.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch0.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch0.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch0.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch0.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch0.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch0.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch0.SelectedIndex = 16; break;
			}
			// Run-up squelch is stored in tenths and divided by the decimal literal 10m. A stored
			// 25 therefore shows as 2.5 and a stored 7 as 0.7, because decimal division keeps the
			// fraction that integer division would drop. The control needs a Maximum of at least
			// the stored value divided by ten, and at least one decimal place to show the
			// fraction.
			this.numericUpDownRunUpSqulch0.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[0].RunUpSqulch / 10m;
			// Run-down squelch uses the same tenths scaling: a stored 0 shows as 0 and a stored
			// 120 as 12.
			this.numericUpDownRunDownSqulch0.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[0].RunDownSqulch / 10m;
			// Channel 1 fills the controls ending in 1. Its frequencies are copied unscaled, like
			// those of channel 0.
			this.numericUpDownRxFrequency1.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[1].RxFrequency;
			this.numericUpDownTxFrequency1.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[1].TxFrequency;
			// Power for channel 1 follows the same nine-position rule as channel 0: a stored 2
			// selects the third item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[1].Power)
			{
				case 0: this.comboBoxPower1.SelectedIndex = 0; break;
				case 1: this.comboBoxPower1.SelectedIndex = 1; break;
				case 2: this.comboBoxPower1.SelectedIndex = 2; break;
				case 3: this.comboBoxPower1.SelectedIndex = 3; break;
				case 4: this.comboBoxPower1.SelectedIndex = 4; break;
				case 5: this.comboBoxPower1.SelectedIndex = 5; break;
				case 6: this.comboBoxPower1.SelectedIndex = 6; break;
				case 7: this.comboBoxPower1.SelectedIndex = 7; break;
				case 8: this.comboBoxPower1.SelectedIndex = 8; break;
			}
			// Squelch for channel 1 uses codes 0 to 16; a stored 10 selects the eleventh item, and
			// 17 or more keeps the old one.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[1].SquelchLevel)
			{
				case 0: this.comboBoxSquelch1.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch1.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch1.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch1.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch1.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch1.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch1.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch1.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch1.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch1.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch1.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch1.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch1.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch1.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch1.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch1.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch1.SelectedIndex = 16; break;
			}
			// For channel 1 the run-up value is also divided by ten: a stored 15 appears as 1.5.
			this.numericUpDownRunUpSqulch1.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[1].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch1.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[1].RunDownSqulch / 10m;
			// Channel 2 fills the controls ending in 2; its frequencies are copied as stored.
			this.numericUpDownRxFrequency2.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[2].RxFrequency;
			this.numericUpDownTxFrequency2.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[2].TxFrequency;
			// A stored power of 8, the highest listed code, selects the ninth and last position
			// for channel 2.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[2].Power)
			{
				case 0: this.comboBoxPower2.SelectedIndex = 0; break;
				case 1: this.comboBoxPower2.SelectedIndex = 1; break;
				case 2: this.comboBoxPower2.SelectedIndex = 2; break;
				case 3: this.comboBoxPower2.SelectedIndex = 3; break;
				case 4: this.comboBoxPower2.SelectedIndex = 4; break;
				case 5: this.comboBoxPower2.SelectedIndex = 5; break;
				case 6: this.comboBoxPower2.SelectedIndex = 6; break;
				case 7: this.comboBoxPower2.SelectedIndex = 7; break;
				case 8: this.comboBoxPower2.SelectedIndex = 8; break;
			}
			// For channel 2 squelch, a stored 0 selects the first item; values outside 0 to 16
			// leave the box unchanged.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[2].SquelchLevel)
			{
				case 0: this.comboBoxSquelch2.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch2.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch2.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch2.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch2.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch2.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch2.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch2.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch2.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch2.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch2.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch2.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch2.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch2.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch2.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch2.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch2.SelectedIndex = 16; break;
			}
			// Channel 2 run-up and run-down are shown in tenths: stored values 30 and 45 become 3
			// and 4.5.
			this.numericUpDownRunUpSqulch2.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[2].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch2.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[2].RunDownSqulch / 10m;
			// Channel 3 goes to the controls ending in 3, with no conversion of the frequencies.
			this.numericUpDownRxFrequency3.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[3].RxFrequency;
			this.numericUpDownTxFrequency3.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[3].TxFrequency;
			// Channel 3 power: a stored 4 selects the fifth item, and a stored 9 changes nothing.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[3].Power)
			{
				case 0: this.comboBoxPower3.SelectedIndex = 0; break;
				case 1: this.comboBoxPower3.SelectedIndex = 1; break;
				case 2: this.comboBoxPower3.SelectedIndex = 2; break;
				case 3: this.comboBoxPower3.SelectedIndex = 3; break;
				case 4: this.comboBoxPower3.SelectedIndex = 4; break;
				case 5: this.comboBoxPower3.SelectedIndex = 5; break;
				case 6: this.comboBoxPower3.SelectedIndex = 6; break;
				case 7: this.comboBoxPower3.SelectedIndex = 7; break;
				case 8: this.comboBoxPower3.SelectedIndex = 8; break;
			}
			// Channel 3 squelch: a stored 8 selects the ninth of the seventeen items.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[3].SquelchLevel)
			{
				case 0: this.comboBoxSquelch3.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch3.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch3.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch3.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch3.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch3.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch3.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch3.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch3.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch3.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch3.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch3.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch3.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch3.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch3.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch3.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch3.SelectedIndex = 16; break;
			}
			// A stored 12 shows as 1.2 here; the run-down value on the next line is scaled the
			// same way.
			this.numericUpDownRunUpSqulch3.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[3].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch3.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[3].RunDownSqulch / 10m;
			// Channel 4 fills the controls ending in 4. The channel index and the control suffix
			// are the same throughout the RadioV1 section.
			this.numericUpDownRxFrequency4.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[4].RxFrequency;
			this.numericUpDownTxFrequency4.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[4].TxFrequency;
			// Channel 4 power keeps the nine-position range: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[4].Power)
			{
				case 0: this.comboBoxPower4.SelectedIndex = 0; break;
				case 1: this.comboBoxPower4.SelectedIndex = 1; break;
				case 2: this.comboBoxPower4.SelectedIndex = 2; break;
				case 3: this.comboBoxPower4.SelectedIndex = 3; break;
				case 4: this.comboBoxPower4.SelectedIndex = 4; break;
				case 5: this.comboBoxPower4.SelectedIndex = 5; break;
				case 6: this.comboBoxPower4.SelectedIndex = 6; break;
				case 7: this.comboBoxPower4.SelectedIndex = 7; break;
				case 8: this.comboBoxPower4.SelectedIndex = 8; break;
			}
			// Channel 4 squelch: a stored 13 selects the fourteenth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[4].SquelchLevel)
			{
				case 0: this.comboBoxSquelch4.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch4.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch4.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch4.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch4.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch4.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch4.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch4.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch4.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch4.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch4.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch4.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch4.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch4.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch4.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch4.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch4.SelectedIndex = 16; break;
			}
			// Channel 4 run-up is divided by ten, so a stored 5 shows as 0.5. The control's
			// DecimalPlaces decides whether that fraction is visible.
			this.numericUpDownRunUpSqulch4.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[4].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch4.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[4].RunDownSqulch / 10m;
			// Channel 5 fills the controls ending in 5, frequencies unscaled.
			this.numericUpDownRxFrequency5.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[5].RxFrequency;
			this.numericUpDownTxFrequency5.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[5].TxFrequency;
			// Channel 5 power: a stored 7 selects the eighth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[5].Power)
			{
				case 0: this.comboBoxPower5.SelectedIndex = 0; break;
				case 1: this.comboBoxPower5.SelectedIndex = 1; break;
				case 2: this.comboBoxPower5.SelectedIndex = 2; break;
				case 3: this.comboBoxPower5.SelectedIndex = 3; break;
				case 4: this.comboBoxPower5.SelectedIndex = 4; break;
				case 5: this.comboBoxPower5.SelectedIndex = 5; break;
				case 6: this.comboBoxPower5.SelectedIndex = 6; break;
				case 7: this.comboBoxPower5.SelectedIndex = 7; break;
				case 8: this.comboBoxPower5.SelectedIndex = 8; break;
			}
			// Channel 5 squelch: a stored 3 selects the fourth item. An out-of-range code such as
			// 20 keeps the earlier selection.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[5].SquelchLevel)
			{
				case 0: this.comboBoxSquelch5.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch5.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch5.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch5.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch5.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch5.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch5.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch5.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch5.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch5.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch5.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch5.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch5.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch5.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch5.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch5.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch5.SelectedIndex = 16; break;
			}
			// Channel 5 tenths: stored run-up 40 shows as 4 and run-down 9 as 0.9.
			this.numericUpDownRunUpSqulch5.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[5].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch5.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[5].RunDownSqulch / 10m;
			// Channel 6 fills the controls ending in 6.
			this.numericUpDownRxFrequency6.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[6].RxFrequency;
			this.numericUpDownTxFrequency6.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[6].TxFrequency;
			// Channel 6 power: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[6].Power)
			{
				case 0: this.comboBoxPower6.SelectedIndex = 0; break;
				case 1: this.comboBoxPower6.SelectedIndex = 1; break;
				case 2: this.comboBoxPower6.SelectedIndex = 2; break;
				case 3: this.comboBoxPower6.SelectedIndex = 3; break;
				case 4: this.comboBoxPower6.SelectedIndex = 4; break;
				case 5: this.comboBoxPower6.SelectedIndex = 5; break;
				case 6: this.comboBoxPower6.SelectedIndex = 6; break;
				case 7: this.comboBoxPower6.SelectedIndex = 7; break;
				case 8: this.comboBoxPower6.SelectedIndex = 8; break;
			}
			// Channel 6 squelch: a stored 15 selects the sixteenth item, one below the RadioV1
			// maximum of 16.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[6].SquelchLevel)
			{
				case 0: this.comboBoxSquelch6.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch6.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch6.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch6.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch6.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch6.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch6.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch6.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch6.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch6.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch6.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch6.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch6.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch6.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch6.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch6.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch6.SelectedIndex = 16; break;
			}
			// Channel 6 run-up and run-down are divided by 10m; a stored 100 becomes 10.
			this.numericUpDownRunUpSqulch6.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[6].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch6.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[6].RunDownSqulch / 10m;
			// Channel 7 fills the controls ending in 7, frequencies as stored.
			this.numericUpDownRxFrequency7.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[7].RxFrequency;
			this.numericUpDownTxFrequency7.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[7].TxFrequency;
			// Channel 7 power: a stored 5 selects the sixth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[7].Power)
			{
				case 0: this.comboBoxPower7.SelectedIndex = 0; break;
				case 1: this.comboBoxPower7.SelectedIndex = 1; break;
				case 2: this.comboBoxPower7.SelectedIndex = 2; break;
				case 3: this.comboBoxPower7.SelectedIndex = 3; break;
				case 4: this.comboBoxPower7.SelectedIndex = 4; break;
				case 5: this.comboBoxPower7.SelectedIndex = 5; break;
				case 6: this.comboBoxPower7.SelectedIndex = 6; break;
				case 7: this.comboBoxPower7.SelectedIndex = 7; break;
				case 8: this.comboBoxPower7.SelectedIndex = 8; break;
			}
			// Channel 7 squelch: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[7].SquelchLevel)
			{
				case 0: this.comboBoxSquelch7.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch7.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch7.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch7.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch7.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch7.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch7.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch7.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch7.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch7.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch7.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch7.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch7.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch7.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch7.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch7.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch7.SelectedIndex = 16; break;
			}
			// Channel 7 run-up: a stored 33 shows as 3.3.
			this.numericUpDownRunUpSqulch7.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[7].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch7.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[7].RunDownSqulch / 10m;
			// Channel 8 fills the controls ending in 8.
			this.numericUpDownRxFrequency8.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[8].RxFrequency;
			this.numericUpDownTxFrequency8.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[8].TxFrequency;
			// Channel 8 power: a stored 3 selects the fourth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[8].Power)
			{
				case 0: this.comboBoxPower8.SelectedIndex = 0; break;
				case 1: this.comboBoxPower8.SelectedIndex = 1; break;
				case 2: this.comboBoxPower8.SelectedIndex = 2; break;
				case 3: this.comboBoxPower8.SelectedIndex = 3; break;
				case 4: this.comboBoxPower8.SelectedIndex = 4; break;
				case 5: this.comboBoxPower8.SelectedIndex = 5; break;
				case 6: this.comboBoxPower8.SelectedIndex = 6; break;
				case 7: this.comboBoxPower8.SelectedIndex = 7; break;
				case 8: this.comboBoxPower8.SelectedIndex = 8; break;
			}
			// Channel 8 squelch: a stored 11 selects the twelfth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[8].SquelchLevel)
			{
				case 0: this.comboBoxSquelch8.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch8.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch8.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch8.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch8.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch8.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch8.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch8.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch8.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch8.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch8.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch8.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch8.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch8.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch8.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch8.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch8.SelectedIndex = 16; break;
			}
			// Channel 8 run-up and run-down: a stored 1 shows as 0.1, the smallest non-zero value
			// the tenths scaling produces.
			this.numericUpDownRunUpSqulch8.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[8].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch8.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[8].RunDownSqulch / 10m;
			// Channel 9 fills the controls ending in 9.
			this.numericUpDownRxFrequency9.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[9].RxFrequency;
			this.numericUpDownTxFrequency9.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[9].TxFrequency;
			// Channel 9 power: a stored 8 selects the last of the nine positions.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[9].Power)
			{
				case 0: this.comboBoxPower9.SelectedIndex = 0; break;
				case 1: this.comboBoxPower9.SelectedIndex = 1; break;
				case 2: this.comboBoxPower9.SelectedIndex = 2; break;
				case 3: this.comboBoxPower9.SelectedIndex = 3; break;
				case 4: this.comboBoxPower9.SelectedIndex = 4; break;
				case 5: this.comboBoxPower9.SelectedIndex = 5; break;
				case 6: this.comboBoxPower9.SelectedIndex = 6; break;
				case 7: this.comboBoxPower9.SelectedIndex = 7; break;
				case 8: this.comboBoxPower9.SelectedIndex = 8; break;
			}
			// Channel 9 squelch: a stored 6 selects the seventh item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[9].SquelchLevel)
			{
				case 0: this.comboBoxSquelch9.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch9.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch9.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch9.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch9.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch9.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch9.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch9.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch9.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch9.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch9.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch9.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch9.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch9.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch9.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch9.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch9.SelectedIndex = 16; break;
			}
			// Channel 9 run-up: a stored 55 shows as 5.5.
			this.numericUpDownRunUpSqulch9.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[9].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch9.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[9].RunDownSqulch / 10m;
			// Channel 10 fills the controls ending in 10. From here the suffix has two digits but
			// still equals the channel index.
			this.numericUpDownRxFrequency10.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[10].RxFrequency;
			this.numericUpDownTxFrequency10.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[10].TxFrequency;
			// Channel 10 power: a stored 2 selects the third item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[10].Power)
			{
				case 0: this.comboBoxPower10.SelectedIndex = 0; break;
				case 1: this.comboBoxPower10.SelectedIndex = 1; break;
				case 2: this.comboBoxPower10.SelectedIndex = 2; break;
				case 3: this.comboBoxPower10.SelectedIndex = 3; break;
				case 4: this.comboBoxPower10.SelectedIndex = 4; break;
				case 5: this.comboBoxPower10.SelectedIndex = 5; break;
				case 6: this.comboBoxPower10.SelectedIndex = 6; break;
				case 7: this.comboBoxPower10.SelectedIndex = 7; break;
				case 8: this.comboBoxPower10.SelectedIndex = 8; break;
			}
			// Channel 10 squelch: a stored 16 selects the seventeenth and final item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[10].SquelchLevel)
			{
				case 0: this.comboBoxSquelch10.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch10.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch10.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch10.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch10.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch10.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch10.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch10.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch10.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch10.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch10.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch10.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch10.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch10.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch10.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch10.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch10.SelectedIndex = 16; break;
			}
			// Channel 10 run-up and run-down: stored values 20 and 25 become 2 and 2.5.
			this.numericUpDownRunUpSqulch10.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[10].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch10.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[10].RunDownSqulch / 10m;
			// Channel 11 fills the controls ending in 11, frequencies unscaled.
			this.numericUpDownRxFrequency11.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[11].RxFrequency;
			this.numericUpDownTxFrequency11.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[11].TxFrequency;
			// Channel 11 power: a stored 6 selects the seventh item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[11].Power)
			{
				case 0: this.comboBoxPower11.SelectedIndex = 0; break;
				case 1: this.comboBoxPower11.SelectedIndex = 1; break;
				case 2: this.comboBoxPower11.SelectedIndex = 2; break;
				case 3: this.comboBoxPower11.SelectedIndex = 3; break;
				case 4: this.comboBoxPower11.SelectedIndex = 4; break;
				case 5: this.comboBoxPower11.SelectedIndex = 5; break;
				case 6: this.comboBoxPower11.SelectedIndex = 6; break;
				case 7: this.comboBoxPower11.SelectedIndex = 7; break;
				case 8: this.comboBoxPower11.SelectedIndex = 8; break;
			}
			// Channel 11 squelch: a stored 9 selects the tenth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[11].SquelchLevel)
			{
				case 0: this.comboBoxSquelch11.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch11.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch11.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch11.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch11.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch11.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch11.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch11.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch11.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch11.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch11.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch11.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch11.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch11.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch11.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch11.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch11.SelectedIndex = 16; break;
			}
			// Channel 11 run-up: a stored 18 shows as 1.8.
			this.numericUpDownRunUpSqulch11.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[11].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch11.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[11].RunDownSqulch / 10m;
			// Channel 12 fills the controls ending in 12.
			this.numericUpDownRxFrequency12.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[12].RxFrequency;
			this.numericUpDownTxFrequency12.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[12].TxFrequency;
			// Channel 12 power: a stored 4 selects the fifth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[12].Power)
			{
				case 0: this.comboBoxPower12.SelectedIndex = 0; break;
				case 1: this.comboBoxPower12.SelectedIndex = 1; break;
				case 2: this.comboBoxPower12.SelectedIndex = 2; break;
				case 3: this.comboBoxPower12.SelectedIndex = 3; break;
				case 4: this.comboBoxPower12.SelectedIndex = 4; break;
				case 5: this.comboBoxPower12.SelectedIndex = 5; break;
				case 6: this.comboBoxPower12.SelectedIndex = 6; break;
				case 7: this.comboBoxPower12.SelectedIndex = 7; break;
				case 8: this.comboBoxPower12.SelectedIndex = 8; break;
			}
			// Channel 12 squelch: a stored 12 selects the thirteenth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[12].SquelchLevel)
			{
				case 0: this.comboBoxSquelch12.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch12.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch12.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch12.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch12.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch12.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch12.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch12.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch12.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch12.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch12.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch12.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch12.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch12.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch12.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch12.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch12.SelectedIndex = 16; break;
			}
			// Channel 12 run-up and run-down are in tenths: a stored 70 shows as 7.
			this.numericUpDownRunUpSqulch12.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[12].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch12.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[12].RunDownSqulch / 10m;
			// Channel 13 fills the controls ending in 13.
			this.numericUpDownRxFrequency13.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[13].RxFrequency;
			this.numericUpDownTxFrequency13.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[13].TxFrequency;
			// Channel 13 power: a stored 1 selects the second item. Nine and above fall through.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[13].Power)
			{
				case 0: this.comboBoxPower13.SelectedIndex = 0; break;
				case 1: this.comboBoxPower13.SelectedIndex = 1; break;
				case 2: this.comboBoxPower13.SelectedIndex = 2; break;
				case 3: this.comboBoxPower13.SelectedIndex = 3; break;
				case 4: this.comboBoxPower13.SelectedIndex = 4; break;
				case 5: this.comboBoxPower13.SelectedIndex = 5; break;
				case 6: this.comboBoxPower13.SelectedIndex = 6; break;
				case 7: this.comboBoxPower13.SelectedIndex = 7; break;
				case 8: this.comboBoxPower13.SelectedIndex = 8; break;
			}
			// Channel 13 squelch: a stored 5 selects the sixth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[13].SquelchLevel)
			{
				case 0: this.comboBoxSquelch13.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch13.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch13.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch13.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch13.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch13.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch13.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch13.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch13.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch13.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch13.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch13.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch13.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch13.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch13.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch13.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch13.SelectedIndex = 16; break;
			}
			// Channel 13 run-up: a stored 64 shows as 6.4.
			this.numericUpDownRunUpSqulch13.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[13].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch13.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[13].RunDownSqulch / 10m;
			// Channel 14 fills the controls ending in 14.
			this.numericUpDownRxFrequency14.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[14].RxFrequency;
			this.numericUpDownTxFrequency14.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[14].TxFrequency;
			// Channel 14 power: a stored 7 selects the eighth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[14].Power)
			{
				case 0: this.comboBoxPower14.SelectedIndex = 0; break;
				case 1: this.comboBoxPower14.SelectedIndex = 1; break;
				case 2: this.comboBoxPower14.SelectedIndex = 2; break;
				case 3: this.comboBoxPower14.SelectedIndex = 3; break;
				case 4: this.comboBoxPower14.SelectedIndex = 4; break;
				case 5: this.comboBoxPower14.SelectedIndex = 5; break;
				case 6: this.comboBoxPower14.SelectedIndex = 6; break;
				case 7: this.comboBoxPower14.SelectedIndex = 7; break;
				case 8: this.comboBoxPower14.SelectedIndex = 8; break;
			}
			// Channel 14 squelch: a stored 14 selects the fifteenth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[14].SquelchLevel)
			{
				case 0: this.comboBoxSquelch14.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch14.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch14.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch14.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch14.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch14.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch14.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch14.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch14.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch14.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch14.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch14.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch14.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch14.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch14.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch14.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch14.SelectedIndex = 16; break;
			}
			// Channel 14 run-up and run-down: a stored 2 shows as 0.2.
			this.numericUpDownRunUpSqulch14.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[14].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch14.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[14].RunDownSqulch / 10m;
			// Channel 15 is the last RadioV1 channel read. Its controls end in 15, the highest
			// suffix in this section.
			this.numericUpDownRxFrequency15.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[15].RxFrequency;
			this.numericUpDownTxFrequency15.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[15].TxFrequency;
			// Channel 15 power: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[15].Power)
			{
				case 0: this.comboBoxPower15.SelectedIndex = 0; break;
				case 1: this.comboBoxPower15.SelectedIndex = 1; break;
				case 2: this.comboBoxPower15.SelectedIndex = 2; break;
				case 3: this.comboBoxPower15.SelectedIndex = 3; break;
				case 4: this.comboBoxPower15.SelectedIndex = 4; break;
				case 5: this.comboBoxPower15.SelectedIndex = 5; break;
				case 6: this.comboBoxPower15.SelectedIndex = 6; break;
				case 7: this.comboBoxPower15.SelectedIndex = 7; break;
				case 8: this.comboBoxPower15.SelectedIndex = 8; break;
			}
			// Channel 15 squelch: a stored 4 selects the fifth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[15].SquelchLevel)
			{
				case 0: this.comboBoxSquelch15.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch15.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch15.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch15.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch15.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch15.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch15.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch15.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch15.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch15.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch15.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch15.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch15.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch15.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch15.SelectedIndex = 14; break;
				case 15: this.comboBoxSquelch15.SelectedIndex = 15; break;
				case 16: this.comboBoxSquelch15.SelectedIndex = 16; break;
			}
			// Channel 15 run-up and run-down close the RadioV1 section, scaled by ten like every
			// other RadioV1 channel: a stored 99 shows as 9.9.
			this.numericUpDownRunUpSqulch15.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[15].RunUpSqulch / 10m;
			this.numericUpDownRunDownSqulch15.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV1.Channels[15].RunDownSqulch / 10m;
		}
		else
		{
			// With no RadioV1 data, only the panel's visibility changes. Its channel controls are
			// not cleared and keep the values from an earlier refresh.
			this.collapsiblePanel3.Visible = false;
		}
		// RadioV2 is checked on its own, so any combination of the two radio sections can be
		// visible. When it is present, its sixteen channels are read from indices 0 to 15.
		if (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2 != null)
		{
			// As with collapsiblePanel3, the panel is shown before any of its controls are
			// written.
			this.collapsiblePanel4.Visible = true;
			// A RadioV2 channel index plus sixteen gives the control suffix: Channels[0] fills the
			// controls ending in 16, and Channels[15] fills those ending in 31. Frequencies are
			// copied unscaled.
			this.numericUpDownRxFrequency16.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[0].RxFrequency;
			this.numericUpDownTxFrequency16.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[0].TxFrequency;
			// RadioV2 power has ten codes, 0 to 9, one more than RadioV1. A stored 9 selects the
			// tenth item, so these combo boxes must list at least ten entries.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[0].Power)
			{
				case 0: this.comboBoxPower16.SelectedIndex = 0; break;
				case 1: this.comboBoxPower16.SelectedIndex = 1; break;
				case 2: this.comboBoxPower16.SelectedIndex = 2; break;
				case 3: this.comboBoxPower16.SelectedIndex = 3; break;
				case 4: this.comboBoxPower16.SelectedIndex = 4; break;
				case 5: this.comboBoxPower16.SelectedIndex = 5; break;
				case 6: this.comboBoxPower16.SelectedIndex = 6; break;
				case 7: this.comboBoxPower16.SelectedIndex = 7; break;
				case 8: this.comboBoxPower16.SelectedIndex = 8; break;
				case 9: this.comboBoxPower16.SelectedIndex = 9; break;
			}
			// RadioV2 squelch codes run from 0 to 14, giving fifteen positions. Codes 15 and 16,
			// which are valid for RadioV1, leave this box unchanged here.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[0].SquelchLevel)
			{
				case 0: this.comboBoxSquelch16.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch16.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch16.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch16.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch16.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch16.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch16.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch16.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch16.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch16.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch16.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch16.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch16.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch16.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch16.SelectedIndex = 14; break;
			}
			// Unlike RadioV1, RadioV2 run-up and run-down squelch are copied without dividing by
			// ten, so a stored 25 shows as 25 and not 2.5.
			this.numericUpDownRunUpSqulch16.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[0].RunUpSqulch;
			this.numericUpDownRunDownSqulch16.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[0].RunDownSqulch;
			// The AF filter is a two-position code: 0 selects the first item and 1 the second.
			// Other values keep the previous selection.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[0].AfFilter)
			{
				case 0: this.comboBoxAfFilter16.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter16.SelectedIndex = 1; break;
			}
			// The IF filter has three positions, 0 to 2; a stored 2 selects the third item, and 3
			// or more changes nothing. Only RadioV2 channels carry these two filter settings here.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[0].IfFilter)
			{
				case 0: this.comboBoxIfFilter16.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter16.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter16.SelectedIndex = 2; break;
			}
			// RadioV2 channel 1 goes to the controls ending in 17, which is 1 plus 16.
			this.numericUpDownRxFrequency17.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[1].RxFrequency;
			this.numericUpDownTxFrequency17.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[1].TxFrequency;
			// Channel 1 power: a stored 9 selects the tenth item, a code that RadioV1 would
			// ignore.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[1].Power)
			{
				case 0: this.comboBoxPower17.SelectedIndex = 0; break;
				case 1: this.comboBoxPower17.SelectedIndex = 1; break;
				case 2: this.comboBoxPower17.SelectedIndex = 2; break;
				case 3: this.comboBoxPower17.SelectedIndex = 3; break;
				case 4: this.comboBoxPower17.SelectedIndex = 4; break;
				case 5: this.comboBoxPower17.SelectedIndex = 5; break;
				case 6: this.comboBoxPower17.SelectedIndex = 6; break;
				case 7: this.comboBoxPower17.SelectedIndex = 7; break;
				case 8: this.comboBoxPower17.SelectedIndex = 8; break;
				case 9: this.comboBoxPower17.SelectedIndex = 9; break;
			}
			// Channel 1 squelch: a stored 14 selects the fifteenth and last item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[1].SquelchLevel)
			{
				case 0: this.comboBoxSquelch17.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch17.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch17.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch17.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch17.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch17.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch17.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch17.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch17.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch17.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch17.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch17.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch17.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch17.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch17.SelectedIndex = 14; break;
			}
			// Channel 1 run-up and run-down are shown exactly as stored, with no tenths scaling.
			this.numericUpDownRunUpSqulch17.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[1].RunUpSqulch;
			this.numericUpDownRunDownSqulch17.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[1].RunDownSqulch;
			// Channel 1 AF filter: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[1].AfFilter)
			{
				case 0: this.comboBoxAfFilter17.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter17.SelectedIndex = 1; break;
			}
			// Channel 1 IF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[1].IfFilter)
			{
				case 0: this.comboBoxIfFilter17.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter17.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter17.SelectedIndex = 2; break;
			}
			// RadioV2 channel 2 fills the controls ending in 18.
			this.numericUpDownRxFrequency18.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[2].RxFrequency;
			this.numericUpDownTxFrequency18.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[2].TxFrequency;
			// Channel 2 power: a stored 5 selects the sixth of ten items.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[2].Power)
			{
				case 0: this.comboBoxPower18.SelectedIndex = 0; break;
				case 1: this.comboBoxPower18.SelectedIndex = 1; break;
				case 2: this.comboBoxPower18.SelectedIndex = 2; break;
				case 3: this.comboBoxPower18.SelectedIndex = 3; break;
				case 4: this.comboBoxPower18.SelectedIndex = 4; break;
				case 5: this.comboBoxPower18.SelectedIndex = 5; break;
				case 6: this.comboBoxPower18.SelectedIndex = 6; break;
				case 7: this.comboBoxPower18.SelectedIndex = 7; break;
				case 8: this.comboBoxPower18.SelectedIndex = 8; break;
				case 9: this.comboBoxPower18.SelectedIndex = 9; break;
			}
			// Channel 2 squelch: a stored 7 selects the eighth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[2].SquelchLevel)
			{
				case 0: this.comboBoxSquelch18.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch18.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch18.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch18.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch18.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch18.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch18.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch18.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch18.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch18.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch18.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch18.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch18.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch18.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch18.SelectedIndex = 14; break;
			}
			// Channel 2 run-up and run-down are unscaled, so a stored 12 shows as 12.
			this.numericUpDownRunUpSqulch18.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[2].RunUpSqulch;
			this.numericUpDownRunDownSqulch18.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[2].RunDownSqulch;
			// Channel 2 AF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[2].AfFilter)
			{
				case 0: this.comboBoxAfFilter18.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter18.SelectedIndex = 1; break;
			}
			// Channel 2 IF filter: a stored 1 selects the second of three items.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[2].IfFilter)
			{
				case 0: this.comboBoxIfFilter18.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter18.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter18.SelectedIndex = 2; break;
			}
			// RadioV2 channel 3 fills the controls ending in 19.
			this.numericUpDownRxFrequency19.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[3].RxFrequency;
			this.numericUpDownTxFrequency19.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[3].TxFrequency;
			// Channel 3 power: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[3].Power)
			{
				case 0: this.comboBoxPower19.SelectedIndex = 0; break;
				case 1: this.comboBoxPower19.SelectedIndex = 1; break;
				case 2: this.comboBoxPower19.SelectedIndex = 2; break;
				case 3: this.comboBoxPower19.SelectedIndex = 3; break;
				case 4: this.comboBoxPower19.SelectedIndex = 4; break;
				case 5: this.comboBoxPower19.SelectedIndex = 5; break;
				case 6: this.comboBoxPower19.SelectedIndex = 6; break;
				case 7: this.comboBoxPower19.SelectedIndex = 7; break;
				case 8: this.comboBoxPower19.SelectedIndex = 8; break;
				case 9: this.comboBoxPower19.SelectedIndex = 9; break;
			}
			// Channel 3 squelch: a stored 15 is beyond the RadioV2 range and leaves the selection
			// as it was.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[3].SquelchLevel)
			{
				case 0: this.comboBoxSquelch19.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch19.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch19.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch19.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch19.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch19.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch19.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch19.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch19.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch19.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch19.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch19.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch19.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch19.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch19.SelectedIndex = 14; break;
			}
			// Channel 3 run-up and run-down are copied as raw numbers and must fit the control
			// ranges unchanged.
			this.numericUpDownRunUpSqulch19.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[3].RunUpSqulch;
			this.numericUpDownRunDownSqulch19.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[3].RunDownSqulch;
			// Channel 3 AF filter: codes 0 and 1 only.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[3].AfFilter)
			{
				case 0: this.comboBoxAfFilter19.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter19.SelectedIndex = 1; break;
			}
			// Channel 3 IF filter: a stored 2 selects the third item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[3].IfFilter)
			{
				case 0: this.comboBoxIfFilter19.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter19.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter19.SelectedIndex = 2; break;
			}
			// RadioV2 channel 4 fills the controls ending in 20.
			this.numericUpDownRxFrequency20.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[4].RxFrequency;
			this.numericUpDownTxFrequency20.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[4].TxFrequency;
			// Channel 4 power: a stored 8 selects the ninth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[4].Power)
			{
				case 0: this.comboBoxPower20.SelectedIndex = 0; break;
				case 1: this.comboBoxPower20.SelectedIndex = 1; break;
				case 2: this.comboBoxPower20.SelectedIndex = 2; break;
				case 3: this.comboBoxPower20.SelectedIndex = 3; break;
				case 4: this.comboBoxPower20.SelectedIndex = 4; break;
				case 5: this.comboBoxPower20.SelectedIndex = 5; break;
				case 6: this.comboBoxPower20.SelectedIndex = 6; break;
				case 7: this.comboBoxPower20.SelectedIndex = 7; break;
				case 8: this.comboBoxPower20.SelectedIndex = 8; break;
				case 9: this.comboBoxPower20.SelectedIndex = 9; break;
			}
			// Channel 4 squelch: a stored 10 selects the eleventh item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[4].SquelchLevel)
			{
				case 0: this.comboBoxSquelch20.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch20.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch20.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch20.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch20.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch20.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch20.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch20.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch20.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch20.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch20.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch20.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch20.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch20.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch20.SelectedIndex = 14; break;
			}
			// Channel 4 run-up and run-down are unscaled.
			this.numericUpDownRunUpSqulch20.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[4].RunUpSqulch;
			this.numericUpDownRunDownSqulch20.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[4].RunDownSqulch;
			// Channel 4 AF filter: a stored 2 matches no case and keeps the old choice.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[4].AfFilter)
			{
				case 0: this.comboBoxAfFilter20.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter20.SelectedIndex = 1; break;
			}
			// Channel 4 IF filter: codes 0 to 2 select the first to third items.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[4].IfFilter)
			{
				case 0: this.comboBoxIfFilter20.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter20.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter20.SelectedIndex = 2; break;
			}
			// RadioV2 channel 5 fills the controls ending in 21.
			this.numericUpDownRxFrequency21.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[5].RxFrequency;
			this.numericUpDownTxFrequency21.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[5].TxFrequency;
			// Channel 5 power: a stored 3 selects the fourth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[5].Power)
			{
				case 0: this.comboBoxPower21.SelectedIndex = 0; break;
				case 1: this.comboBoxPower21.SelectedIndex = 1; break;
				case 2: this.comboBoxPower21.SelectedIndex = 2; break;
				case 3: this.comboBoxPower21.SelectedIndex = 3; break;
				case 4: this.comboBoxPower21.SelectedIndex = 4; break;
				case 5: this.comboBoxPower21.SelectedIndex = 5; break;
				case 6: this.comboBoxPower21.SelectedIndex = 6; break;
				case 7: this.comboBoxPower21.SelectedIndex = 7; break;
				case 8: this.comboBoxPower21.SelectedIndex = 8; break;
				case 9: this.comboBoxPower21.SelectedIndex = 9; break;
			}
			// Channel 5 squelch: a stored 2 selects the third item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[5].SquelchLevel)
			{
				case 0: this.comboBoxSquelch21.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch21.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch21.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch21.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch21.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch21.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch21.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch21.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch21.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch21.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch21.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch21.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch21.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch21.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch21.SelectedIndex = 14; break;
			}
			// Channel 5 run-up and run-down: a stored 40 shows as 40.
			this.numericUpDownRunUpSqulch21.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[5].RunUpSqulch;
			this.numericUpDownRunDownSqulch21.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[5].RunDownSqulch;
			// Channel 5 AF filter: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[5].AfFilter)
			{
				case 0: this.comboBoxAfFilter21.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter21.SelectedIndex = 1; break;
			}
			// Channel 5 IF filter: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[5].IfFilter)
			{
				case 0: this.comboBoxIfFilter21.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter21.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter21.SelectedIndex = 2; break;
			}
			// RadioV2 channel 6 fills the controls ending in 22.
			this.numericUpDownRxFrequency22.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[6].RxFrequency;
			this.numericUpDownTxFrequency22.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[6].TxFrequency;
			// Channel 6 power: a stored 6 selects the seventh item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[6].Power)
			{
				case 0: this.comboBoxPower22.SelectedIndex = 0; break;
				case 1: this.comboBoxPower22.SelectedIndex = 1; break;
				case 2: this.comboBoxPower22.SelectedIndex = 2; break;
				case 3: this.comboBoxPower22.SelectedIndex = 3; break;
				case 4: this.comboBoxPower22.SelectedIndex = 4; break;
				case 5: this.comboBoxPower22.SelectedIndex = 5; break;
				case 6: this.comboBoxPower22.SelectedIndex = 6; break;
				case 7: this.comboBoxPower22.SelectedIndex = 7; break;
				case 8: this.comboBoxPower22.SelectedIndex = 8; break;
				case 9: this.comboBoxPower22.SelectedIndex = 9; break;
			}
			// Channel 6 squelch: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[6].SquelchLevel)
			{
				case 0: this.comboBoxSquelch22.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch22.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch22.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch22.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch22.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch22.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch22.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch22.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch22.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch22.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch22.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch22.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch22.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch22.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch22.SelectedIndex = 14; break;
			}
			// Channel 6 run-up and run-down are copied without scaling.
			this.numericUpDownRunUpSqulch22.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[6].RunUpSqulch;
			this.numericUpDownRunDownSqulch22.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[6].RunDownSqulch;
			// Channel 6 AF filter: two positions.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[6].AfFilter)
			{
				case 0: this.comboBoxAfFilter22.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter22.SelectedIndex = 1; break;
			}
			// Channel 6 IF filter: three positions; a stored 2 selects the last.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[6].IfFilter)
			{
				case 0: this.comboBoxIfFilter22.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter22.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter22.SelectedIndex = 2; break;
			}
			// RadioV2 channel 7 fills the controls ending in 23.
			this.numericUpDownRxFrequency23.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[7].RxFrequency;
			this.numericUpDownTxFrequency23.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[7].TxFrequency;
			// Channel 7 power: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[7].Power)
			{
				case 0: this.comboBoxPower23.SelectedIndex = 0; break;
				case 1: this.comboBoxPower23.SelectedIndex = 1; break;
				case 2: this.comboBoxPower23.SelectedIndex = 2; break;
				case 3: this.comboBoxPower23.SelectedIndex = 3; break;
				case 4: this.comboBoxPower23.SelectedIndex = 4; break;
				case 5: this.comboBoxPower23.SelectedIndex = 5; break;
				case 6: this.comboBoxPower23.SelectedIndex = 6; break;
				case 7: this.comboBoxPower23.SelectedIndex = 7; break;
				case 8: this.comboBoxPower23.SelectedIndex = 8; break;
				case 9: this.comboBoxPower23.SelectedIndex = 9; break;
			}
			// Channel 7 squelch: a stored 13 selects the fourteenth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[7].SquelchLevel)
			{
				case 0: this.comboBoxSquelch23.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch23.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch23.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch23.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch23.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch23.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch23.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch23.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch23.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch23.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch23.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch23.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch23.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch23.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch23.SelectedIndex = 14; break;
			}
			// Channel 7 run-up and run-down are raw values.
			this.numericUpDownRunUpSqulch23.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[7].RunUpSqulch;
			this.numericUpDownRunDownSqulch23.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[7].RunDownSqulch;
			// Channel 7 AF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[7].AfFilter)
			{
				case 0: this.comboBoxAfFilter23.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter23.SelectedIndex = 1; break;
			}
			// Channel 7 IF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[7].IfFilter)
			{
				case 0: this.comboBoxIfFilter23.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter23.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter23.SelectedIndex = 2; break;
			}
			// RadioV2 channel 8 fills the controls ending in 24.
			this.numericUpDownRxFrequency24.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[8].RxFrequency;
			this.numericUpDownTxFrequency24.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[8].TxFrequency;
			// Channel 8 power: a stored 7 selects the eighth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[8].Power)
			{
				case 0: this.comboBoxPower24.SelectedIndex = 0; break;
				case 1: this.comboBoxPower24.SelectedIndex = 1; break;
				case 2: this.comboBoxPower24.SelectedIndex = 2; break;
				case 3: this.comboBoxPower24.SelectedIndex = 3; break;
				case 4: this.comboBoxPower24.SelectedIndex = 4; break;
				case 5: this.comboBoxPower24.SelectedIndex = 5; break;
				case 6: this.comboBoxPower24.SelectedIndex = 6; break;
				case 7: this.comboBoxPower24.SelectedIndex = 7; break;
				case 8: this.comboBoxPower24.SelectedIndex = 8; break;
				case 9: this.comboBoxPower24.SelectedIndex = 9; break;
			}
			// Channel 8 squelch: a stored 4 selects the fifth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[8].SquelchLevel)
			{
				case 0: this.comboBoxSquelch24.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch24.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch24.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch24.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch24.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch24.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch24.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch24.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch24.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch24.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch24.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch24.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch24.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch24.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch24.SelectedIndex = 14; break;
			}
			// Channel 8 run-up and run-down are unscaled.
			this.numericUpDownRunUpSqulch24.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[8].RunUpSqulch;
			this.numericUpDownRunDownSqulch24.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[8].RunDownSqulch;
			// Channel 8 AF filter: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[8].AfFilter)
			{
				case 0: this.comboBoxAfFilter24.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter24.SelectedIndex = 1; break;
			}
			// Channel 8 IF filter: a stored 2 selects the third item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[8].IfFilter)
			{
				case 0: this.comboBoxIfFilter24.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter24.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter24.SelectedIndex = 2; break;
			}
			// RadioV2 channel 9 fills the controls ending in 25.
			this.numericUpDownRxFrequency25.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[9].RxFrequency;
			this.numericUpDownTxFrequency25.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[9].TxFrequency;
			// Channel 9 power: a stored 2 selects the third item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[9].Power)
			{
				case 0: this.comboBoxPower25.SelectedIndex = 0; break;
				case 1: this.comboBoxPower25.SelectedIndex = 1; break;
				case 2: this.comboBoxPower25.SelectedIndex = 2; break;
				case 3: this.comboBoxPower25.SelectedIndex = 3; break;
				case 4: this.comboBoxPower25.SelectedIndex = 4; break;
				case 5: this.comboBoxPower25.SelectedIndex = 5; break;
				case 6: this.comboBoxPower25.SelectedIndex = 6; break;
				case 7: this.comboBoxPower25.SelectedIndex = 7; break;
				case 8: this.comboBoxPower25.SelectedIndex = 8; break;
				case 9: this.comboBoxPower25.SelectedIndex = 9; break;
			}
			// Channel 9 squelch: a stored 11 selects the twelfth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[9].SquelchLevel)
			{
				case 0: this.comboBoxSquelch25.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch25.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch25.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch25.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch25.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch25.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch25.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch25.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch25.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch25.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch25.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch25.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch25.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch25.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch25.SelectedIndex = 14; break;
			}
			// Channel 9 run-up and run-down are copied as stored.
			this.numericUpDownRunUpSqulch25.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[9].RunUpSqulch;
			this.numericUpDownRunDownSqulch25.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[9].RunDownSqulch;
			// Channel 9 AF filter: 0 or 1.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[9].AfFilter)
			{
				case 0: this.comboBoxAfFilter25.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter25.SelectedIndex = 1; break;
			}
			// Channel 9 IF filter: a stored 3 matches no case and leaves the box unchanged.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[9].IfFilter)
			{
				case 0: this.comboBoxIfFilter25.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter25.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter25.SelectedIndex = 2; break;
			}
			// RadioV2 channel 10 fills the controls ending in 26.
			this.numericUpDownRxFrequency26.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[10].RxFrequency;
			this.numericUpDownTxFrequency26.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[10].TxFrequency;
			// Channel 10 power: a stored 4 selects the fifth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[10].Power)
			{
				case 0: this.comboBoxPower26.SelectedIndex = 0; break;
				case 1: this.comboBoxPower26.SelectedIndex = 1; break;
				case 2: this.comboBoxPower26.SelectedIndex = 2; break;
				case 3: this.comboBoxPower26.SelectedIndex = 3; break;
				case 4: this.comboBoxPower26.SelectedIndex = 4; break;
				case 5: this.comboBoxPower26.SelectedIndex = 5; break;
				case 6: this.comboBoxPower26.SelectedIndex = 6; break;
				case 7: this.comboBoxPower26.SelectedIndex = 7; break;
				case 8: this.comboBoxPower26.SelectedIndex = 8; break;
				case 9: this.comboBoxPower26.SelectedIndex = 9; break;
			}
			// Channel 10 squelch: a stored 8 selects the ninth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[10].SquelchLevel)
			{
				case 0: this.comboBoxSquelch26.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch26.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch26.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch26.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch26.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch26.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch26.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch26.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch26.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch26.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch26.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch26.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch26.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch26.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch26.SelectedIndex = 14; break;
			}
			// Channel 10 run-up and run-down are unscaled.
			this.numericUpDownRunUpSqulch26.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[10].RunUpSqulch;
			this.numericUpDownRunDownSqulch26.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[10].RunDownSqulch;
			// Channel 10 AF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[10].AfFilter)
			{
				case 0: this.comboBoxAfFilter26.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter26.SelectedIndex = 1; break;
			}
			// Channel 10 IF filter: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[10].IfFilter)
			{
				case 0: this.comboBoxIfFilter26.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter26.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter26.SelectedIndex = 2; break;
			}
			// RadioV2 channel 11 fills the controls ending in 27.
			this.numericUpDownRxFrequency27.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[11].RxFrequency;
			this.numericUpDownTxFrequency27.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[11].TxFrequency;
			// Channel 11 power: a stored 9 selects the tenth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[11].Power)
			{
				case 0: this.comboBoxPower27.SelectedIndex = 0; break;
				case 1: this.comboBoxPower27.SelectedIndex = 1; break;
				case 2: this.comboBoxPower27.SelectedIndex = 2; break;
				case 3: this.comboBoxPower27.SelectedIndex = 3; break;
				case 4: this.comboBoxPower27.SelectedIndex = 4; break;
				case 5: this.comboBoxPower27.SelectedIndex = 5; break;
				case 6: this.comboBoxPower27.SelectedIndex = 6; break;
				case 7: this.comboBoxPower27.SelectedIndex = 7; break;
				case 8: this.comboBoxPower27.SelectedIndex = 8; break;
				case 9: this.comboBoxPower27.SelectedIndex = 9; break;
			}
			// Channel 11 squelch: a stored 6 selects the seventh item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[11].SquelchLevel)
			{
				case 0: this.comboBoxSquelch27.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch27.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch27.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch27.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch27.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch27.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch27.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch27.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch27.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch27.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch27.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch27.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch27.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch27.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch27.SelectedIndex = 14; break;
			}
			// Channel 11 run-up and run-down are raw values.
			this.numericUpDownRunUpSqulch27.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[11].RunUpSqulch;
			this.numericUpDownRunDownSqulch27.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[11].RunDownSqulch;
			// Channel 11 AF filter: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[11].AfFilter)
			{
				case 0: this.comboBoxAfFilter27.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter27.SelectedIndex = 1; break;
			}
			// Channel 11 IF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[11].IfFilter)
			{
				case 0: this.comboBoxIfFilter27.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter27.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter27.SelectedIndex = 2; break;
			}
			// RadioV2 channel 12 fills the controls ending in 28.
			this.numericUpDownRxFrequency28.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[12].RxFrequency;
			this.numericUpDownTxFrequency28.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[12].TxFrequency;
			// Channel 12 power: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[12].Power)
			{
				case 0: this.comboBoxPower28.SelectedIndex = 0; break;
				case 1: this.comboBoxPower28.SelectedIndex = 1; break;
				case 2: this.comboBoxPower28.SelectedIndex = 2; break;
				case 3: this.comboBoxPower28.SelectedIndex = 3; break;
				case 4: this.comboBoxPower28.SelectedIndex = 4; break;
				case 5: this.comboBoxPower28.SelectedIndex = 5; break;
				case 6: this.comboBoxPower28.SelectedIndex = 6; break;
				case 7: this.comboBoxPower28.SelectedIndex = 7; break;
				case 8: this.comboBoxPower28.SelectedIndex = 8; break;
				case 9: this.comboBoxPower28.SelectedIndex = 9; break;
			}
			// Channel 12 squelch: a stored 3 selects the fourth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[12].SquelchLevel)
			{
				case 0: this.comboBoxSquelch28.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch28.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch28.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch28.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch28.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch28.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch28.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch28.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch28.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch28.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch28.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch28.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch28.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch28.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch28.SelectedIndex = 14; break;
			}
			// Channel 12 run-up and run-down are unscaled.
			this.numericUpDownRunUpSqulch28.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[12].RunUpSqulch;
			this.numericUpDownRunDownSqulch28.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[12].RunDownSqulch;
			// Channel 12 AF filter: two positions.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[12].AfFilter)
			{
				case 0: this.comboBoxAfFilter28.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter28.SelectedIndex = 1; break;
			}
			// Channel 12 IF filter: a stored 2 selects the third item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[12].IfFilter)
			{
				case 0: this.comboBoxIfFilter28.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter28.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter28.SelectedIndex = 2; break;
			}
			// RadioV2 channel 13 fills the controls ending in 29.
			this.numericUpDownRxFrequency29.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[13].RxFrequency;
			this.numericUpDownTxFrequency29.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[13].TxFrequency;
			// Channel 13 power: a stored 5 selects the sixth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[13].Power)
			{
				case 0: this.comboBoxPower29.SelectedIndex = 0; break;
				case 1: this.comboBoxPower29.SelectedIndex = 1; break;
				case 2: this.comboBoxPower29.SelectedIndex = 2; break;
				case 3: this.comboBoxPower29.SelectedIndex = 3; break;
				case 4: this.comboBoxPower29.SelectedIndex = 4; break;
				case 5: this.comboBoxPower29.SelectedIndex = 5; break;
				case 6: this.comboBoxPower29.SelectedIndex = 6; break;
				case 7: this.comboBoxPower29.SelectedIndex = 7; break;
				case 8: this.comboBoxPower29.SelectedIndex = 8; break;
				case 9: this.comboBoxPower29.SelectedIndex = 9; break;
			}
			// Channel 13 squelch: a stored 9 selects the tenth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[13].SquelchLevel)
			{
				case 0: this.comboBoxSquelch29.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch29.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch29.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch29.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch29.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch29.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch29.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch29.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch29.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch29.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch29.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch29.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch29.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch29.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch29.SelectedIndex = 14; break;
			}
			// Channel 13 run-up and run-down are copied without scaling.
			this.numericUpDownRunUpSqulch29.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[13].RunUpSqulch;
			this.numericUpDownRunDownSqulch29.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[13].RunDownSqulch;
			// Channel 13 AF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[13].AfFilter)
			{
				case 0: this.comboBoxAfFilter29.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter29.SelectedIndex = 1; break;
			}
			// Channel 13 IF filter: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[13].IfFilter)
			{
				case 0: this.comboBoxIfFilter29.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter29.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter29.SelectedIndex = 2; break;
			}
			// RadioV2 channel 14 fills the controls ending in 30.
			this.numericUpDownRxFrequency30.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[14].RxFrequency;
			this.numericUpDownTxFrequency30.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[14].TxFrequency;
			// Channel 14 power: a stored 8 selects the ninth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[14].Power)
			{
				case 0: this.comboBoxPower30.SelectedIndex = 0; break;
				case 1: this.comboBoxPower30.SelectedIndex = 1; break;
				case 2: this.comboBoxPower30.SelectedIndex = 2; break;
				case 3: this.comboBoxPower30.SelectedIndex = 3; break;
				case 4: this.comboBoxPower30.SelectedIndex = 4; break;
				case 5: this.comboBoxPower30.SelectedIndex = 5; break;
				case 6: this.comboBoxPower30.SelectedIndex = 6; break;
				case 7: this.comboBoxPower30.SelectedIndex = 7; break;
				case 8: this.comboBoxPower30.SelectedIndex = 8; break;
				case 9: this.comboBoxPower30.SelectedIndex = 9; break;
			}
			// Channel 14 squelch: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[14].SquelchLevel)
			{
				case 0: this.comboBoxSquelch30.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch30.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch30.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch30.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch30.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch30.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch30.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch30.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch30.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch30.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch30.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch30.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch30.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch30.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch30.SelectedIndex = 14; break;
			}
			// Channel 14 run-up and run-down are raw values.
			this.numericUpDownRunUpSqulch30.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[14].RunUpSqulch;
			this.numericUpDownRunDownSqulch30.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[14].RunDownSqulch;
			// Channel 14 AF filter: a stored 1 selects the second item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[14].AfFilter)
			{
				case 0: this.comboBoxAfFilter30.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter30.SelectedIndex = 1; break;
			}
			// Channel 14 IF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[14].IfFilter)
			{
				case 0: this.comboBoxIfFilter30.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter30.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter30.SelectedIndex = 2; break;
			}
			// RadioV2 channel 15 is the last channel read. It fills the controls ending in 31, the
			// highest suffix, which is 15 plus 16.
			this.numericUpDownRxFrequency31.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[15].RxFrequency;
			this.numericUpDownTxFrequency31.Value = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[15].TxFrequency;
			// Channel 15 power: a stored 3 selects the fourth item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[15].Power)
			{
				case 0: this.comboBoxPower31.SelectedIndex = 0; break;
				case 1: this.comboBoxPower31.SelectedIndex = 1; break;
				case 2: this.comboBoxPower31.SelectedIndex = 2; break;
				case 3: this.comboBoxPower31.SelectedIndex = 3; break;
				case 4: this.comboBoxPower31.SelectedIndex = 4; break;
				case 5: this.comboBoxPower31.SelectedIndex = 5; break;
				case 6: this.comboBoxPower31.SelectedIndex = 6; break;
				case 7: this.comboBoxPower31.SelectedIndex = 7; break;
				case 8: this.comboBoxPower31.SelectedIndex = 8; break;
				case 9: this.comboBoxPower31.SelectedIndex = 9; break;
			}
			// Channel 15 squelch: a stored 14 selects the last of the fifteen items.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[15].SquelchLevel)
			{
				case 0: this.comboBoxSquelch31.SelectedIndex = 0; break;
				case 1: this.comboBoxSquelch31.SelectedIndex = 1; break;
				case 2: this.comboBoxSquelch31.SelectedIndex = 2; break;
				case 3: this.comboBoxSquelch31.SelectedIndex = 3; break;
				case 4: this.comboBoxSquelch31.SelectedIndex = 4; break;
				case 5: this.comboBoxSquelch31.SelectedIndex = 5; break;
				case 6: this.comboBoxSquelch31.SelectedIndex = 6; break;
				case 7: this.comboBoxSquelch31.SelectedIndex = 7; break;
				case 8: this.comboBoxSquelch31.SelectedIndex = 8; break;
				case 9: this.comboBoxSquelch31.SelectedIndex = 9; break;
				case 10: this.comboBoxSquelch31.SelectedIndex = 10; break;
				case 11: this.comboBoxSquelch31.SelectedIndex = 11; break;
				case 12: this.comboBoxSquelch31.SelectedIndex = 12; break;
				case 13: this.comboBoxSquelch31.SelectedIndex = 13; break;
				case 14: this.comboBoxSquelch31.SelectedIndex = 14; break;
			}
			// Channel 15 run-up and run-down are unscaled, like every RadioV2 channel.
			this.numericUpDownRunUpSqulch31.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[15].RunUpSqulch;
			this.numericUpDownRunDownSqulch31.Value    = ((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[15].RunDownSqulch;
			// Channel 15 AF filter: a stored 0 selects the first item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[15].AfFilter)
			{
				case 0: this.comboBoxAfFilter31.SelectedIndex = 0; break;
				case 1: this.comboBoxAfFilter31.SelectedIndex = 1; break;
			}
			// Channel 15 IF filter ends the RadioV2 section: a stored 2 selects the third item.
			switch (((DR400)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.RadioV2.Channels[15].IfFilter)
			{
				case 0: this.comboBoxIfFilter31.SelectedIndex = 0; break;
				case 1: this.comboBoxIfFilter31.SelectedIndex = 1; break;
				case 2: this.comboBoxIfFilter31.SelectedIndex = 2; break;
			}
		}
		else
		{
			// With no RadioV2 data, only the panel's visibility changes, and the controls for
			// channels 16 to 31 keep their earlier values.
			this.collapsiblePanel4.Visible = false;
		}
		// Lowered only after both radio sections have been handled, whether each was filled or
		// hidden, so the whole copy runs with the flag set.
		refreshing = false;
	}

	// Runs whether or not a DR400 was active. Control.Refresh invalidates the control and its
	// children and repaints them at once, so the panel is redrawn even when nothing above was
	// changed.
	base.Refresh();
}
	}//DR400Av0ParamPanel
}//namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
