/*
 * Copies the active radio modem's squelch level to the other controls held by
 * RadioModemContainer.RMC, converting it where a control uses another parameter layout. The active
 * modem must report DR400Av2 or DR400Av1; each control is then handled by its own type. A control
 * of the same type as the active modem is updated whatever `all` is, while other types are updated
 * only when `all` is true. A control whose stored level differs is overwritten and flagged
 * Changed, and Refresh runs once at the end. ConvertSquelchV1 supplies the scale used by a DR400
 * whose RadioV1 block is present.
 */
using System;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio
{
    internal static partial class GlobalParameters
    {
        // -------------------- SquelchLevel -------------------- //
        public static void SquelchLevel( Boolean all )
        {
            // GetTypeDR decides which class the later `as` casts assume, and their results are
            // used without a null check, so the reported type must match the object's class. An
            // active modem of any other type matches no case, so no control is touched and only
            // the final Refresh runs.
            switch( RadioModemContainer.RMC.Active.RadioModem.GetTypeDR() )
            {
                case TypeDR.DR400Av2:
                    // Controls are visited in list order, and each is dispatched on its own type.
                    // A control whose type has no case here is left as it is.
                    for( int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++ )
                    {
                        switch( RadioModemContainer.RMC.Controls[ i ].RadioModem.GetTypeDR() )
                        {
                            // Same type as the source, so this copy happens whether or not `all`
                            // is set.
                            case TypeDR.DR400Av2:
                                // Inside the switch, `continue` moves on to the next control, so
                                // an equal value neither writes nor sets Changed. A control
                                // already holding this level is therefore never flagged.
                                if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel == ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel )
                                    continue;
                                ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel = ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel;
                                // Changed is only ever set to true in this method, never cleared,
                                // so a flag set earlier survives this pass.
                                RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                break;
                            // The DR400Av1 level lives in Parameters.Radio rather than
                            // Parameters.RadioModem. It is copied byte for byte without
                            // conversion, and only when `all` is true.
                            case TypeDR.DR400Av1:
                                if( !all || ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel == ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel )
                                    continue;
                                ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel = ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel;
                                RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                break;
                            // With `all` false, DR400 controls are skipped entirely.
                            case TypeDR.DR400:
                                if( all )
                                {
                                    // RadioV1 is checked first, so when both blocks are present
                                    // only RadioV1 is updated. When neither is present, nothing is
                                    // written.
                                    if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1 != null )
                                    {
                                        // Only the channel selected by Modem.ActiveChannel is
                                        // changed; the other channels keep their levels. Polarity
                                        // decides which index that channel maps to.
                                        if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].ChannelsPolarity == EChannelsPolarity.Normal )
                                        {
                                            // ConvertSquelchV1 has no side effects, so calling it
                                            // again for the test and the write yields the same
                                            // value. A result of -1 fails the `>= 0` test and
                                            // skips the write. Otherwise the result lies between
                                            // 0x06 and 0x10, so the Byte cast keeps it unchanged.
                                            if( ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel ) >= 0 && ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel != ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel ) )
                                            {
                                                // Source levels are converted to the older DR400
                                                // RadioV1 scale (ConvertSquelchV1). A source outside
                                                // 0x00..0x0E leaves the channel value as it was.
                                                ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel = ( Byte )ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel );
                                                RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                            }
                                        }
                                        else
                                        {
                                            // With polarity other than Normal, the index is
                                            // mirrored as 15 - ActiveChannel. For example, active
                                            // channel 3 reads and writes entry 12, and channel 0
                                            // uses entry 15.
                                            if( ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel ) >= 0 && ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ 15 - ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel != ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel ) )
                                            {
                                                ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ 15 - ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel = ( Byte )ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel );
                                                RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                            }
                                        }
                                    }
                                    else if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV2 != null )
                                    {
                                        // RadioV2 takes the source level unconverted and is always
                                        // indexed by ActiveChannel directly, with no polarity
                                        // mirroring.
                                        if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV2.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel != ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel )
                                        {
                                            ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV2.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel = ( RadioModemContainer.RMC.Active.RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel;
                                            RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    break;

                // Mirrors the DR400Av2 branch, with the source read from the active modem's
                // Parameters.Radio.SquelchLevel instead.
                case TypeDR.DR400Av1:
                    for( int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++ )
                    {
                        switch( RadioModemContainer.RMC.Controls[ i ].RadioModem.GetTypeDR() )
                        {
                            case TypeDR.DR400Av2:
                                // Cross-type copy into a DR400Av2, done only when `all` is true,
                                // again without conversion.
                                if( !all || ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel == ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel )
                                    continue;
                                ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2 ).AllParameters.Parameters.RadioModem.SquelchLevel = ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel;
                                RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                break;
                            case TypeDR.DR400Av1:
                                // Same type as the source, so this copy ignores `all`.
                                if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel == ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel )
                                    continue;
                                ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel = ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel;
                                RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                break;
                            case TypeDR.DR400:
                                if( all )
                                {
                                    if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1 != null )
                                    {
                                        if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].ChannelsPolarity == EChannelsPolarity.Normal )
                                        {
                                            // Same RadioV1 conversion as above, applied to the
                                            // DR400Av1 source. For example, a source of 0x0B
                                            // becomes 0x10, and the write happens only if the
                                            // channel does not already hold 0x10.
                                            if( ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel ) >= 0 && ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel != ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel ) )
                                            {
                                                ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel = ( Byte )ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel );
                                                RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                            }
                                        }
                                        else
                                        {
                                            // Mirrored channel index, as in the DR400Av2 branch.
                                            // For example, active channel 5 updates entry 10.
                                            if( ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel ) >= 0 && ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ 15 - ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel != ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel ) )
                                            {
                                                ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV1.Channels[ 15 - ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel = ( Byte )ConvertSquelchV1( ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel );
                                                RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                            }
                                        }
                                    }
                                    else if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV2 != null )
                                    {
                                        // Raw copy into RadioV2, with no conversion and no
                                        // mirroring.
                                        if( ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV2.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel != ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel )
                                        {
                                            ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.RadioV2.Channels[ ( RadioModemContainer.RMC.Controls[i].RadioModem as DR400 ).AllParameters.Modem.ActiveChannel ].SquelchLevel = ( RadioModemContainer.RMC.Active.RadioModem as DR400Av1 ).AllParameters.Parameters.Radio.SquelchLevel;
                                            RadioModemContainer.RMC.Controls[ i ].Changed = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
            // Runs once after the whole loop, including when no control changed or the active type
            // had no case.
            RadioModemContainer.RMC.Refresh();
        }

        // Returns the DR400 RadioV1 level for a source level, or -1 when the source is
        // outside 0x00..0x0E. 0x00 becomes 0x06 and 0x01 becomes 0x08. 0x02 to 0x08 each step
        // up by seven, giving 0x09 to 0x0F. 0x09 to 0x0E all clamp to 0x10. For example, a
        // source of 0x03 is written as 0x0A.
        private static int ConvertSquelchV1( Byte source )
        {
            // The result is an int rather than a Byte so that -1 can signal "no mapping" next to
            // valid levels.
            switch( source )
            {
                case 0x00: return 0x06;
                case 0x01: return 0x08;
                // The addition is done in int. For example, 0x08 + 7 gives 0x0F, the top of this
                // stepped range.
                case 0x02: case 0x03: case 0x04: case 0x05: case 0x06: case 0x07: case 0x08: return source + 7;
                case 0x09: case 0x0A: case 0x0B: case 0x0C: case 0x0D: case 0x0E: return 0x10;
                // Any source of 0x0F or above lands here. Callers test for `>= 0`, so the channel
                // keeps its current level.
                default: return -1;
            }
        }
    }
}
