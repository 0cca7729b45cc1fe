/*
 * Copies one setting (power, protocol type, remote configuration or repeat) from the modem in
 * RadioModemContainer.RMC.Active to the modems in RMC.Controls, then calls RMC.Refresh. Each
 * method switches on the active modem's GetTypeDR result and handles only DR400Av2 and DR400Av1;
 * any other active type changes no control before Refresh. A control is written only when its
 * value differs, and each write sets that control's Changed flag, which is never cleared here.
 * Protocol, RemoteConfig and Repeats copy only between modems of the same type, while Power can
 * also carry the level across types.
 */
using System;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio
{
  static partial class GlobalParameters
  {
    /// <summary>
    /// Sends the active modem's power level to the controls. Controls of the active modem's own
    /// type are always updated. When all is false, controls of other types are skipped. When all is
    /// true, the other DR400A variant receives the level unchanged, and DR400 controls receive it
    /// through the channel and level mapping below.
    /// </summary>
    public static void Power(bool all)
    {
      // The active type decides where the source level is read: Parameters.RadioModem.Power for
      // DR400Av2, Parameters.Radio.Power for DR400Av1.
      switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
      {
        case TypeDR.DR400Av2:
          // Every control is visited; if the active modem is itself in Controls, its level
          // compares equal and it is skipped.
          for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
          {
            // Each branch casts the control to the class for its reported type, so GetTypeDR must
            // agree with the object's real class or the cast throws InvalidCastException.
            switch (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR())
            {
              case TypeDR.DR400Av2:
                // Both continue and the break below move on to the next control; continue only
                // skips the write and the Changed flag.
                if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.RadioModem.Power == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power)
                  continue;
                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.RadioModem.Power = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power;
                // Changed stays true once set, so repeated calls never unmark a control.
                RadioModemContainer.RMC.Controls[i].Changed = true;
                break;

              case TypeDR.DR400Av1:
                // With all false, a DR400Av1 control is left alone even if its power differs; with
                // all true, the level is copied with no conversion.
                if ((all == false) || (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Radio.Power == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power))
                  continue;
                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Radio.Power = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power;
                RadioModemContainer.RMC.Controls[i].Changed = true;
                break;

              // DR400 controls are touched only when all is true. They keep power per channel, so
              // the write goes to one entry of RadioV1 or RadioV2 Channels, chosen from
              // Modem.ActiveChannel.
              case TypeDR.DR400:
                if (all == true)
                {
                  // RadioV1 is tested first, so when it is non-null RadioV2 is ignored; when both
                  // are null the control is left unchanged.
                  if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1 != null)
                  {
                    // Polarity is read from the entry at ActiveChannel. In the non-Normal branch
                    // the power is written at index 15 - ActiveChannel, e.g. ActiveChannel 4
                    // writes Channels[11].
                    if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].ChannelsPolarity == EChannelsPolarity.Normal)
                    {
                      // Levels 0 and 1 are stored as they are; any higher level is stored one
                      // lower, so 2 becomes 1 and 5 becomes 4, and source levels 1 and 2 both end
                      // up as 1.
                      if ((((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power == 0) || (((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power == 1))
                      {
                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power)
                        {
                          ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power;
                          RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                      }
                      else
                      {
                        // Levels 0 and 1 took the other branch, so the source here is at least 2
                        // and the difference cast to byte is at least 1, never negative.
                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != (byte)(((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power - 1))
                        {
                          ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = (byte)(((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power - 1);
                          RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                      }
                    }
                    else
                    {
                      // Same level mapping as the Normal branch, applied to the mirrored index;
                      // this needs ActiveChannel at most 15 so the index is not negative.
                      if ((((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power == 0) || (((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power == 1))
                      {
                        // Level 0 or 1 goes unchanged into the mirrored entry, e.g. ActiveChannel
                        // 0 with level 1 sets Channels[15].Power to 1.
                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power)
                        {
                          ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power;
                          RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                      }
                      else
                      {
                        // e.g. source level 4 with ActiveChannel 2 stores 3 in Channels[13].
                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != (byte)(((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power - 1))
                        {
                          ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = (byte)(((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power - 1);
                          RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                      }
                    }
                  }
                  else if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2 != null)
                  {
                    // RadioV2 takes the raw level at ActiveChannel, with neither the polarity
                    // mirror nor the minus-one mapping used for RadioV1.
                    if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power)
                    {
                      ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.RadioModem.Power;
                      RadioModemContainer.RMC.Controls[i].Changed = true;
                    }
                  }
                }
                // With all false this break is reached directly, so every DR400 control is left as
                // it was.
                break;
            }
          }
          break;

        // Same as the DR400Av2 case with the roles swapped: the source is Parameters.Radio.Power
        // of the DR400Av1 active modem. DR400Av1 controls are always updated, and DR400Av2 and
        // DR400 controls only when all is true.
        case TypeDR.DR400Av1:
          for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
          {
            switch (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR())
            {
              case TypeDR.DR400Av2:
                // A DR400Av2 control takes the DR400Av1 level unchanged, with no level conversion.
                if ((all == false) || (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.RadioModem.Power == ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power))
                  continue;
                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.RadioModem.Power = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power;
                RadioModemContainer.RMC.Controls[i].Changed = true;
                break;

              case TypeDR.DR400Av1:
                // Controls of the active modem's own type are synced whatever all is.
                if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Radio.Power == ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power)
                  continue;
                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Radio.Power = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power;
                RadioModemContainer.RMC.Controls[i].Changed = true;
                break;

              case TypeDR.DR400:
                // DR400 handling matches the DR400Av2 case above but reads the level from the
                // DR400Av1 source; a change to the level mapping or the channel mirror has to be
                // made in both places to keep the two cases alike.
                if (all == true)
                {
                  if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1 != null)
                  {
                    if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].ChannelsPolarity == EChannelsPolarity.Normal)
                    {
                      // e.g. source level 3 is stored as 2 in the selected RadioV1 channel, while
                      // 0 and 1 are stored unchanged.
                      if ((((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power == 0) || (((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power == 1))
                      {
                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power)
                        {
                          ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power;
                          RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                      }
                      else
                      {
                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != (byte)(((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power - 1))
                        {
                          ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = (byte)(((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power - 1);
                          RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                      }
                    }
                    else
                    {
                      if ((((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power == 0) || (((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power == 1))
                      {
                        // Non-Normal polarity again writes the mirrored entry chosen by 15 -
                        // ActiveChannel, though polarity was read at ActiveChannel.
                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power)
                        {
                          ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power;
                          RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                      }
                      else
                      {
                        if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != (byte)(((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power - 1))
                        {
                          ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV1.Channels[15 - ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = (byte)(((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power - 1);
                          RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                      }
                    }
                  }
                  else if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2 != null)
                  {
                    // The raw level goes to the RadioV2 channel at ActiveChannel, unmirrored and
                    // unshifted.
                    if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power)
                    {
                      ((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.RadioV2.Channels[((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ActiveChannel].Power = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Radio.Power;
                      RadioModemContainer.RMC.Controls[i].Changed = true;
                    }
                  }
                }
                break;
            }
          }
          break;
      }

      // Refresh is called once at the end, whatever the active type and whether or not any control
      // was marked Changed.
      RadioModemContainer.RMC.Refresh();
    }

    /// <summary>
    /// Copies the protocol type only to controls of the same type as the active modem. The value is
    /// at AllParameters.Protocol.Type on DR400Av2 and at AllParameters.Parameters.Protocol.Type on
    /// DR400Av1, and DR400 controls are never touched.
    /// </summary>
    public static void Protocol()
    {
      switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
      {
        case TypeDR.DR400Av2:
          for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
          {
            // The type is tested before the cast in the && below; short-circuit evaluation keeps
            // controls of other types from being cast.
            TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
            if ((type == TypeDR.DR400Av2) && (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type))
            {
              ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type;
              // The flag is set only after an actual difference, so controls already matching keep
              // their flag as it was.
              RadioModemContainer.RMC.Controls[i].Changed = true;
            }
          }
          break;

        case TypeDR.DR400Av1:
          for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
          {
            TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
            // Only DR400Av1 controls are compared; DR400Av2 and DR400 controls are skipped by the
            // type test.
            if ((type == TypeDR.DR400Av1) && (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Protocol.Type != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Protocol.Type))
            {
              ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Protocol.Type = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Protocol.Type;
              RadioModemContainer.RMC.Controls[i].Changed = true;
            }
          }
          break;
      }

      // Refresh runs even when no control changed or the active type is not handled.
      RadioModemContainer.RMC.Refresh();
    }

    /// <summary>
    /// Copies the remote configuration setting to controls of the active modem's own type. It is
    /// Security.RemoteConfig on DR400Av2 and Security.RemoteProtection on DR400Av1, and the two are
    /// never mapped onto each other.
    /// </summary>
    public static void RemoteConfig()
    {
      switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
      {
        case TypeDR.DR400Av2:
          for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
          {
            TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
            // Same type test, then compare, as in Protocol; only a differing value is written and
            // flagged.
            if ((type == TypeDR.DR400Av2) && (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RemoteConfig != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Security.RemoteConfig))
            {
              ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RemoteConfig = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Security.RemoteConfig;
              RadioModemContainer.RMC.Controls[i].Changed = true;
            }
          }
          break;

        case TypeDR.DR400Av1:
          for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
          {
            TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
            // On DR400Av1 the setting is named RemoteProtection; it is compared and copied
            // directly with no conversion.
            if ((type == TypeDR.DR400Av1) && (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RemoteProtection != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Security.RemoteProtection))
            {
              ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RemoteProtection = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Security.RemoteProtection;
              RadioModemContainer.RMC.Controls[i].Changed = true;
            }
          }
          break;
      }

      RadioModemContainer.RMC.Refresh();
    }

    /// <summary>
    /// Copies the repeat setting, held in Settings.Repeat on DR400Av2 and in Modem.Repeat on
    /// DR400Av1, to controls of the same type only.
    /// </summary>
    public static void Repeats()
    {
      switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
      {
        case TypeDR.DR400Av2:
          for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
          {
            TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
            // Controls whose repeat setting already matches keep their Changed flag untouched.
            if ((type == TypeDR.DR400Av2) && (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Settings.Repeat != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Settings.Repeat))
            {
              ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Settings.Repeat = ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Settings.Repeat;
              RadioModemContainer.RMC.Controls[i].Changed = true;
            }
          }
          break;

        case TypeDR.DR400Av1:
          for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
          {
            TypeDR type = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
            // The DR400Av1 repeat setting sits under Modem, not Settings, so the two variants
            // cannot share one path.
            if ((type == TypeDR.DR400Av1) && (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Modem.Repeat != ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Modem.Repeat))
            {
              ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Modem.Repeat = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Modem.Repeat;
              RadioModemContainer.RMC.Controls[i].Changed = true;
            }
          }
          break;
      }

      // As in the other three methods, Refresh follows the loop unconditionally.
      RadioModemContainer.RMC.Refresh();
    }
  }
}
