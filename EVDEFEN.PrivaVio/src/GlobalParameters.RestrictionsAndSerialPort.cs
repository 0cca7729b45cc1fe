/*
 * Spreads one setting at a time from the active radio modem held by RMC to every other modem in
 * RMC.Controls of the same type, DR400Av2 or DR400Av1. Each public method reads the active modem's
 * type and walks the controls. Wherever a same-type modem holds a different value, it copies the
 * active value over and sets that control's Changed flag. Modems of the other type are skipped,
 * and an active type outside the two cases copies nothing. Every method ends with RMC.Refresh, so
 * a caller sets the value on the active modem first and then calls the matching method here.
 */
using static EVDEFEN.PrivaVio.Tools.RadioModemContainer;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio
{
    static partial class GlobalParameters
    {
        /// <summary>
        /// Copies Security.RestrictConfig from the active modem to each same-type modem whose value
        /// differs; the active modem's value is only read, since a control holding the same value
        /// is never assigned.
        /// </summary>
        public static void RestrictConfig()
        {
            // The switch fixes which concrete type the casts below assume; an active modem of any
            // type other than these two cases leaves every control untouched but still reaches
            // Refresh.
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    // The type test comes first in the && so the cast to DR400Av2 is only
                    // evaluated for controls that really are DR400Av2; a DR400Av1 control in the
                    // same list is skipped without being cast.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictConfig != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictConfig)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictConfig = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictConfig;
                            // Changed is set only when a value was actually copied, so a modem
                            // that already matches is not marked, including the active one if it
                            // sits in Controls. For example, with three DR400Av2 controls where
                            // two already match the active value, exactly one is marked.
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                // Same pass for DR400Av1, which needs its own loop because the field is reached
                // through a cast to DR400Av1 rather than DR400Av2.
                case RadioModem.TypeDR.DR400Av1:
                    // Controls is read by index and its Count is checked on each pass; an empty
                    // list makes the loop do nothing.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictConfig != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictConfig)
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictConfig = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictConfig;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Refresh runs once per call, after the loop, whether or not any control was changed.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies Security.RestrictSN1 the same way; only same-type modems whose value differs are
        /// overwritten and marked.
        /// </summary>
        public static void RestrictSN1()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    // DR400Av2 pass: the type check guards the cast, and the comparison against
                    // the active modem decides whether anything is written.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN1 != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN1)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN1 = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN1;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                // DR400Av1 pass over the same field name, reached through the DR400Av1 cast so
                // that only modems of that type take part.
                case RadioModem.TypeDR.DR400Av1:
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN1 != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN1)
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN1 = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN1;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Called even when no control changed, so callers need not check the result of the
            // copy.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies Security.RestrictSN2 from the active modem to every same-type modem holding a
        /// different value, marking each one that was written.
        /// </summary>
        public static void RestrictSN2()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                // Only controls whose own type is DR400Av2 are compared; a mixed list leaves its
                // DR400Av1 members as they were.
                case RadioModem.TypeDR.DR400Av2:
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN2 != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN2)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN2 = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN2;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                // DR400Av1 counterpart; a DR400Av2 control in Controls fails the type test and is
                // never cast here.
                case RadioModem.TypeDR.DR400Av1:
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN2 != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN2)
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN2 = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN2;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // One Refresh per call, after all copying is done.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies Security.RestrictSN3 in the same compare, copy and mark pattern used for the
        /// other restriction fields.
        /// </summary>
        public static void RestrictSN3()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN3 != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN3)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN3 = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN3;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                // DR400Av1 pass; the active modem is cast to DR400Av1 on each comparison, which
                // holds because this case is only reached when its type is DR400Av1.
                case RadioModem.TypeDR.DR400Av1:
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN3 != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN3)
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN3 = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN3;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Refresh follows the loop regardless of how many controls were marked.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies Security.RestrictSN4 from the active modem to each differing same-type modem and
        /// sets Changed on it.
        /// </summary>
        public static void RestrictSN4()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN4 != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN4)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN4 = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN4;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                // DR400Av1 pass; a control already holding the active RestrictSN4 value keeps its
                // Changed flag as it was.
                case RadioModem.TypeDR.DR400Av1:
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN4 != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN4)
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.Security.RestrictSN4 = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.Security.RestrictSN4;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Runs once, after every control has been visited.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies the serial baud rate. DR400Av2 has a single SerialPort block, while DR400Av1 has
        /// separate SerialPort232 and SerialPort485 blocks, so the two cases compare different
        /// fields.
        /// </summary>
        public static void SerialBaudRate()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    // For DR400Av2 one BaudRate field decides both the test and the copy.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.BaudRate != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.BaudRate)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.BaudRate = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.BaudRate;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                case RadioModem.TypeDR.DR400Av1:
                    // For the 400Av1, a difference in either the 232 or the 485 baud rate copies
                    // both values from the active modem.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && (((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.BaudRate != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.BaudRate ||
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort485.BaudRate != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort485.BaudRate))
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.BaudRate = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.BaudRate;
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort485.BaudRate = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort485.BaudRate;
                            // Set once per modem even though two fields may have been written in
                            // the block above.
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Refresh runs after both baud-rate fields have been handled for every matching
            // control.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies the serial buffer size from the active modem to same-type modems that differ.
        /// </summary>
        public static void SerialBufferSize()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    // DR400Av2 pass on the single SerialPort.BufferSize field.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.BufferSize != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.BufferSize)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.BufferSize = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.BufferSize;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                // Unlike baud rate, data bits and parity, only SerialPort232.BufferSize is
                // compared and copied here. Nothing on SerialPort485 is read or written, so a
                // modem that matches on 232 stays unmarked.
                case RadioModem.TypeDR.DR400Av1:
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.BufferSize != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.BufferSize)
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.BufferSize = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.BufferSize;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Refresh follows the loop whether or not any buffer size was copied.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies the serial data bits, using the single SerialPort block for DR400Av2 and both the
        /// 232 and 485 blocks for DR400Av1.
        /// </summary>
        public static void SerialDataBits()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    // DR400Av2 pass; a control whose data bits already match is left unmarked.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.DataBits != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.DataBits)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.DataBits = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.DataBits;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                case RadioModem.TypeDR.DR400Av1:
                    // As with the baud rate, a difference in either port copies both the 232 and
                    // 485 data bits from the active modem.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && (((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.DataBits != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.DataBits ||
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort485.DataBits != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort485.DataBits))
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.DataBits = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.DataBits;
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort485.DataBits = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort485.DataBits;
                            // One Changed flag covers both the 232 and 485 copies made for this
                            // modem.
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Refresh once the data-bits pass is complete.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies the serial flow control setting from the active modem to each same-type modem
        /// holding a different one.
        /// </summary>
        public static void SerialFlowControl()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    // DR400Av2 pass on SerialPort.FlowControl; the type check before the cast
                    // keeps DR400Av1 controls out.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.FlowControl != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.FlowControl)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.FlowControl = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.FlowControl;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                case RadioModem.TypeDR.DR400Av1:
                    // For DR400Av1 only SerialPort232.FlowControl is compared and copied; no
                    // SerialPort485 field is touched in this method.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.FlowControl != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.FlowControl)
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.FlowControl = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.FlowControl;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Refresh is called even when every modem already matched.
            RMC.Refresh();
        }

        /// <summary>
        /// Copies the serial parity, with DR400Av1 again comparing and copying both of its port
        /// blocks together.
        /// </summary>
        public static void SerialParity()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case RadioModem.TypeDR.DR400Av2:
                    // DR400Av2 pass on the single SerialPort.Parity field.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av2 && ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.Parity != ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.Parity)
                        {
                            ((DR400Av2)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort.Parity = ((DR400Av2)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.Parity;
                            RMC.Controls[i].Changed = true;
                        }
                    break;
                case RadioModem.TypeDR.DR400Av1:
                    // A difference in either the 232 or the 485 parity copies both. For example,
                    // if the active modem has 232 set to Even and 485 set to None, and another
                    // modem has 232 set to Even and 485 set to Odd, that modem ends up with 232
                    // Even and 485 None.
                    for (int i = 0; i < RMC.Controls.Count; i++)
                        if (RMC.Controls[i].RadioModem.GetTypeDR() == RadioModem.TypeDR.DR400Av1 && (((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.Parity != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.Parity ||
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort485.Parity != ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort485.Parity))
                        {
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort232.Parity = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort232.Parity;
                            ((DR400Av1)RMC.Controls[i].RadioModem).AllParameters.Parameters.SerialPort485.Parity = ((DR400Av1)RMC.Active.RadioModem).AllParameters.Parameters.SerialPort485.Parity;
                            // Marked once, after both parity values have been written for this
                            // modem.
                            RMC.Controls[i].Changed = true;
                        }
                    break;
            }

            // Final Refresh after the parity pass, reached for every active modem type, including
            // types with no matching case.
            RMC.Refresh();
        }
    }
}
