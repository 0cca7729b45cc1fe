/*
 * Copies one radio setting from the active modem in RadioModemContainer.RMC to the other modem
 * controls in RMC.Controls, so that a group of modems ends up on one frequency or one modulation
 * rate. Each method reads the active modem's TypeDR and picks a branch for that generation. It
 * then walks the controls in index order, casts each peer to the class that matches its own
 * TypeDR, and writes the value only where it differs. Each write also sets that control's Changed
 * flag; nothing here ever clears the flag. After the loop each method calls RMC.Refresh once, even
 * when the active TypeDR matched no case and nothing was written.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio
{
    static partial class GlobalParameters
    {
        /// <summary>
        /// Sends the active modem's frequency to the other modems. Modems of the active modem's own
        /// generation are always updated. Modems of other generations are updated only when all is
        /// true, and they get the one value as both receive and transmit frequency. Example: the
        /// active modem is a DR400Av2 at frequency F and all is false. A DR400Av2 peer at G becomes
        /// F and is flagged Changed, while DR400Av1 and DR400 peers keep their values. When the
        /// active modem is a DR400, no case matches, so only Refresh runs.
        /// </summary>
        public static void Frequency(bool all)
        {
            // Each TypeDR is cast to the class of the same name (DR400Av2, DR400Av1, DR400). A
            // modem whose object is of another class throws InvalidCastException at the cast.
            TypeDR Type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            // These locals are shared by all iterations and branches. Each is assigned by a fresh
            // cast just before it is read, so no value carries over from one control to the next.
            DR400Av2 tempDR2;
            DR400Av1 tempDR;
            switch (Type)
            {
                case TypeDR.DR400Av2:
                    // If the active modem is itself in Controls, it is visited too. Its value
                    // already equals the source, so the inequality test leaves it unchanged and
                    // unflagged.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // The peer's own TypeDR, not the active one's, decides which fields hold
                        // its frequency. A TypeDR with no case below is skipped without any cast.
                        TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                        switch (type)
                        {
                            case TypeDR.DR400Av2:
                                tempDR2 = (DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem;
                                // Changed is raised only on an actual difference. A modem already
                                // on the target frequency is left unflagged.
                                if (tempDR2.AllParameters.Parameters.RadioModem.Frequency != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency)
                                {
                                    tempDR2.AllParameters.Parameters.RadioModem.Frequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                    RadioModemContainer.RMC.Controls[i].Changed = true;
                                }
                                break;
                            case TypeDR.DR400Av1:
                                tempDR = (DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem;
                                // The DR400Av2 Frequency goes into both ReceiveFrequency and
                                // SendFrequency, but only ReceiveFrequency is compared. A peer
                                // whose receive frequency already matches keeps a different
                                // SendFrequency and is not flagged.
                                if (all)
                                    if (tempDR.AllParameters.Parameters.Radio.ReceiveFrequency != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency)
                                    {
                                        tempDR.AllParameters.Parameters.Radio.ReceiveFrequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                        tempDR.AllParameters.Parameters.Radio.SendFrequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                        RadioModemContainer.RMC.Controls[i].Changed = true;
                                    }
                                break;
                            case TypeDR.DR400:
                                // A DR400 peer stores Rx and Tx frequencies per channel. Only the
                                // one entry chosen through Modem.ActiveChannel is written, and all
                                // other channels keep their values.
                                if (all)
                                {
                                    // RadioV1 is tested first, so when both RadioV1 and RadioV2
                                    // are present only RadioV1 is written. When both are null, the
                                    // peer is left alone and not flagged.
                                    if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1 != null)
                                    {
                                        // Polarity is read from the entry at ActiveChannel itself.
                                        // Normal means that same entry is compared and written.
                                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].ChannelsPolarity == EChannelsPolarity.Normal)
                                        {
                                            if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency)
                                            {
                                                ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                                ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].TxFrequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                            }
                                        }
                                        else
                                        {
                                            // For any polarity other than Normal, the entry used
                                            // is mirrored as 15 - ActiveChannel. So ActiveChannel
                                            // 3 writes Channels[12] and ActiveChannel 0 writes
                                            // Channels[15], even though the polarity came from
                                            // Channels[ActiveChannel]. The mirrored index stays
                                            // within 0 to 15 only while ActiveChannel does.
                                            if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency)
                                            {
                                                ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                                ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].TxFrequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                            }
                                        }
                                    }
                                    else if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2 != null)
                                    {
                                        // RadioV2 has no polarity test, so the entry at
                                        // ActiveChannel is always the one compared and written.
                                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency)
                                        {
                                            ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                            ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].TxFrequency = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Frequency;
                                            RadioModemContainer.RMC.Controls[i].Changed = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // Same layout as the DR400Av2 branch, but the single source is the active modem's
                // ReceiveFrequency. Its SendFrequency is never read, so an active DR400Av1 whose
                // send and receive differ spreads only the receive value.
                case TypeDR.DR400Av1:
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                        switch (type)
                        {
                            // With an active DR400Av1, DR400Av2 peers count as the other
                            // generation and are updated only when all is true.
                            case TypeDR.DR400Av2:
                                // Unlike the branch above, here the DR400Av2 modems are the other
                                // generation, so they are updated only when all is true.
                                if (all)
                                {
                                    tempDR2 = (DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem;
                                    // A DR400Av2 peer has one Frequency field. It takes the active
                                    // modem's receive frequency and is compared against that same
                                    // value.
                                    if (tempDR2.AllParameters.Parameters.RadioModem.Frequency != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency)
                                    {
                                        tempDR2.AllParameters.Parameters.RadioModem.Frequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                        RadioModemContainer.RMC.Controls[i].Changed = true;
                                    }
                                }
                                break;
                            case TypeDR.DR400Av1:
                                tempDR = (DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem;
                                // Same-generation peers are updated whatever the value of all. As
                                // in the other branch, only ReceiveFrequency is compared, and a
                                // mismatch in SendFrequency alone is not detected.
                                if (tempDR.AllParameters.Parameters.Radio.ReceiveFrequency != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency)
                                {
                                    tempDR.AllParameters.Parameters.Radio.ReceiveFrequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                    // Send is set to the active modem's receive value, not to its
                                    // SendFrequency. After this write the peer's two frequencies
                                    // are equal.
                                    tempDR.AllParameters.Parameters.Radio.SendFrequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                    RadioModemContainer.RMC.Controls[i].Changed = true;
                                }
                                break;
                            // This DR400 handling matches the one in the DR400Av2 branch step by
                            // step and differs only in the source value. A change to the
                            // channel-selection rule has to be made in both places.
                            case TypeDR.DR400:
                                if (all)
                                {
                                    // The same rules apply as above: RadioV1 before RadioV2, and
                                    // no write or flag when both are null.
                                    if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1 != null)
                                    {
                                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].ChannelsPolarity == EChannelsPolarity.Normal)
                                        {
                                            if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency)
                                            {
                                                ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                                ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].TxFrequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                            }
                                        }
                                        else
                                        {
                                            // This is the same mirrored index, 15 - ActiveChannel,
                                            // for any polarity other than Normal. For example,
                                            // ActiveChannel 5 writes Channels[10].
                                            if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency)
                                            {
                                                ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                                ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].TxFrequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                            }
                                        }
                                    }
                                    else if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2 != null)
                                    {
                                        // For RadioV2, the entry at ActiveChannel is used with no
                                        // polarity test.
                                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency)
                                        {
                                            ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].RxFrequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                            ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].TxFrequency = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.ReceiveFrequency;
                                            RadioModemContainer.RMC.Controls[i].Changed = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
            // Runs exactly once per call, after every write. It runs whether or not any control
            // was flagged and whether or not the active type matched a case.
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Copies the active modem's modulation rate, or baud rate for DR400Av1, only to modems of
        /// the same TypeDR. No other generation is touched, and there is no all switch.
        /// </summary>
        public static void ModulationRate()
        {
            // An active DR400, or any TypeDR other than the two cases below, updates nothing, and
            // only Refresh runs.
            TypeDR Type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            DR400Av2 tempDR2;
            DR400Av1 tempDR;
            switch (Type)
            {
                case TypeDR.DR400Av2:
                    // Peers of any other TypeDR are skipped before any cast is made. Only DR400Av2
                    // peers are read or written in this loop.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                        if (type == TypeDR.DR400Av2)
                        {
                            tempDR2 = (DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem;
                            // The filters are written only inside this block, that is, only when
                            // the rate differs. A peer already at the active rate keeps its
                            // AfFilter and IfFilter whatever they hold. The active modem's own
                            // filters are not changed by this method.
                            if (tempDR2.AllParameters.Parameters.RadioModem.ModulationRate != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.ModulationRate)
                            {
                                tempDR2.AllParameters.Parameters.RadioModem.ModulationRate = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.ModulationRate;
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                // The filter pair follows the new rate. Exactly 9600 gives
                                // AfFilter 1 and IfFilter 2; every other rate gives 0 and 0.
                                // Example: a peer at 4800 copying 9600 gets 1 and 2, and a later
                                // copy of 19200 sets it back to 0 and 0.
                                if (tempDR2.AllParameters.Parameters.RadioModem.ModulationRate == 9600)
                                {
                                    tempDR2.AllParameters.Parameters.Other.AfFilter = 1;
                                    tempDR2.AllParameters.Parameters.Other.IfFilter = 2;
                                }
                                else
                                {
                                    // The reset to 0 and 0 covers every rate other than 9600, so
                                    // earlier filter values are always overwritten once the rate
                                    // changes.
                                    tempDR2.AllParameters.Parameters.Other.AfFilter = 0;
                                    tempDR2.AllParameters.Parameters.Other.IfFilter = 0;
                                }
                            }
                        }
                    }
                    break;
                case TypeDR.DR400Av1:
                    // Mirrors the DR400Av2 loop. Only DR400Av1 peers are cast and touched, and
                    // modems of other types are passed over.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                        if (type == TypeDR.DR400Av1)
                        {
                            tempDR = (DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem;
                            // DR400Av1 modems store the rate as Modem.BaudRate rather than
                            // RadioModem.ModulationRate. The same compare-then-flag rule applies.
                            if (tempDR.AllParameters.Parameters.Modem.BaudRate != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Modem.BaudRate)
                            {
                                // Only BaudRate is copied from the active modem. The filter values
                                // below are derived from the new rate, not taken from the active
                                // modem.
                                tempDR.AllParameters.Parameters.Modem.BaudRate = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Modem.BaudRate;
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                // This applies the same 9600 filter rule as the DR400Av2 branch.
                                // The two branches must be kept in step if that rule changes.
                                if (tempDR.AllParameters.Parameters.Modem.BaudRate == 9600)
                                {
                                    tempDR.AllParameters.Parameters.Other.AfFilter = 1;
                                    tempDR.AllParameters.Parameters.Other.IfFilter = 2;
                                }
                                else
                                {
                                    tempDR.AllParameters.Parameters.Other.AfFilter = 0;
                                    tempDR.AllParameters.Parameters.Other.IfFilter = 0;
                                }
                            }
                        }
                    }
                    break;
            }
            // Runs once after the loop, including when no peer matched the active type or no rate
            // differed.
            RadioModemContainer.RMC.Refresh();
        }
    }
}
