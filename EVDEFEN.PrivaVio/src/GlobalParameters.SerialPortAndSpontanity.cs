/*
 * Copies single serial-port and data-transfer-mode settings from the active radio modem to every
 * modem in RMC.Controls of the same type. It marks each modem whose value actually changed, then
 * refreshes the container once. Each method branches on the active modem's TypeDR: DR400Av2 modems
 * hold one SerialPort block, while DR400Av1 modems hold separate RS-232 and RS-485 blocks. Modems
 * of a different type than the active one are skipped. SerialType also rewrites dependent port and
 * Ethernet type fields on each updated modem, so those may end up different from the active
 * modem's own values.
 */
using System;
using static EVDEFEN.PrivaVio.Tools.RadioModemContainer;
using EVDEFEN.RadioModem;


namespace EVDEFEN.PrivaVio
{
    /// <summary>
    /// Глобальные параметры модемов группового активного контроллера
    /// </summary>
    static partial class GlobalParameters
    {
        #region Равенство параметров
        /// <summary>
        /// Равенство количества стоп битов
        /// </summary>
        public static void SerialStopBits()
        {
            // The active modem's type selects the branch; any type other than DR400Av2 or DR400Av1
            // falls through the switch, so no modem is touched and only RMC.Refresh runs.
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case TypeDR.DR400Av2:
                    {
                        // Every control is visited, including the active modem if it is in the
                        // list; its values equal themselves, so it is never marked Changed.
                        for (int i = 0; i < RMC.Controls.Count; i++)
                        {
                            TypeDR currentTypeDR = RMC.Controls[i].RadioModem.GetTypeDR();

                            // The type comparison runs before the as-casts and && short-circuits,
                            // so a modem of another type is skipped instead of being cast to null
                            // and dereferenced.
                            if (currentTypeDR == TypeDR.DR400Av2 && (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.StopBits != (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.StopBits)
                            {
                                (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.StopBits = (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.StopBits;
                                // Changed is set only when the stored value differed, so modems
                                // that already match are not marked.
                                RMC.Controls[i].Changed = true;
                            }
                        }
                        break;
                    }
                case TypeDR.DR400Av1:
                    {
                        for (int i = 0; i < RMC.Controls.Count; i++)
                        {
                            // The DR400Av1 branch repeats the DR400Av2 loop, but each modem has
                            // two stop-bit values to keep in line with the active modem.
                            TypeDR currentTypeDR = RMC.Controls[i].RadioModem.GetTypeDR();

                            // A difference in either RS-232 or RS-485 stop bits triggers copying
                            // both.
                            if (currentTypeDR == TypeDR.DR400Av1 && ((RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.StopBits != (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.StopBits ||
                                (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.StopBits != (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.StopBits))
                            {
                                (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.StopBits = (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.StopBits;
                                (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.StopBits = (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.StopBits;
                                RMC.Controls[i].Changed = true;
                            }
                        }
                        break;
                    }
            }

            // Refresh is called once after the loop, whatever branch ran, including when no modem
            // changed.
            RMC.Refresh();
        }

        /// <summary>
        /// Равенство таймаутов
        /// </summary>
        public static void SerialTimeOut()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case TypeDR.DR400Av2:
                    {
                        for (int i = 0; i < RMC.Controls.Count; i++)
                        {
                            TypeDR currentTypeDR = RMC.Controls[i].RadioModem.GetTypeDR();

                            // Only the timeout is compared and copied; other SerialPort fields of
                            // the target are left as they were.
                            if (currentTypeDR == TypeDR.DR400Av2 && (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.TimeOut != (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.TimeOut)
                            {
                                (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.TimeOut = (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.TimeOut;
                                RMC.Controls[i].Changed = true;
                            }
                        }
                        break;
                    }
                case TypeDR.DR400Av1:
                    {
                        for (int i = 0; i < RMC.Controls.Count; i++)
                        {
                            TypeDR currentTypeDR = RMC.Controls[i].RadioModem.GetTypeDR();

                            // For DR400Av1 only the RS-232 timeout is compared and copied; each
                            // modem's RS-485 timeout is not changed by this method.
                            if (currentTypeDR == TypeDR.DR400Av1 && (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.TimeOut != (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.TimeOut)
                            {
                                (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.TimeOut = (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.TimeOut;
                                RMC.Controls[i].Changed = true;
                            }
                        }
                        break;
                    }
            }

            RMC.Refresh();
        }

        /// <summary>
        /// Равенство типов
        /// </summary>
        public static void SerialType()
        {
            switch (RMC.Active.RadioModem.GetTypeDR())
            {
                case TypeDR.DR400Av2:
                    {
                        for (int i = 0; i < RMC.Controls.Count; i++)
                        {
                            TypeDR currentTypeDR = RMC.Controls[i].RadioModem.GetTypeDR();

                            // The Ethernet adjustments below run only inside the "type differed"
                            // branch, so a modem whose serial type already matches keeps its
                            // Ethernet type untouched.
                            if (currentTypeDR == TypeDR.DR400Av2)
                            {
                                if ((RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type != (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type)
                                {
                                    (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type = (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type;
                                    // Changed is set before the Ethernet adjustments, so a modem
                                    // is marked whenever its serial type was copied, whether or
                                    // not Ethernet.Type then changes.
                                    RMC.Controls[i].Changed = true;

                                    // After the copy, any serial type other than 1 forces
                                    // Ethernet.Type to 1; for example, copying serial type 2
                                    // leaves the target with Ethernet type 1 whatever it had
                                    // before.
                                    if ((RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type != 1)
                                    {
                                        (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type = 1;
                                    }
                                    else
                                    {
                                        // When the copied serial type is 1, Ethernet.Type is
                                        // replaced with the active modem's value only if the
                                        // target's Ethernet type is 1; any other Ethernet value on
                                        // the target is kept.
                                        if ((RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type == 1)
                                        {
                                            (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type = (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                case TypeDR.DR400Av1:
                    {
                        for (int i = 0; i < RMC.Controls.Count; i++)
                        {
                            TypeDR currentTypeDR = RMC.Controls[i].RadioModem.GetTypeDR();

                            if (currentTypeDR == TypeDR.DR400Av1)
                            {
                                // A difference in either the RS-232 or the RS-485 type triggers
                                // copying both.
                                if ((RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type != (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type ||
                                    (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type != (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type)
                                {
                                    (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type = (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type;
                                    (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type = (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type;
                                    RMC.Controls[i].Changed = true;

                                    // The branches below look at the RS-232 type just copied and
                                    // can overwrite the RS-485 type that was copied alongside it.
                                    if ((RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type != 1)
                                    {
                                        (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type = 3;

                                        // In that case Ethernet type 4 is preserved, and every
                                        // other Ethernet value becomes 1.
                                        if ((RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type != 4)
                                        {
                                            (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type = 1;
                                        }
                                    }
                                    else
                                    {
                                        // RS-232 is already 1 here, so the reassignment leaves it
                                        // at 1. With RS-485 not 3, Ethernet becomes 1 unless it is
                                        // 4, the same rule as the branch above.
                                        if ((RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type != 3)
                                        {
                                            (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type = 1;
                                            if ((RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type != 4)
                                            {
                                                (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type = 1;
                                            }
                                        }
                                        else
                                        {
                                            // With RS-232 type 1 and RS-485 type 3, the target
                                            // takes the active modem's Ethernet type only if its
                                            // own is 1 or 4; any other Ethernet value on the
                                            // target is kept.
                                            if ((RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type == 1 || (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type == 4)
                                            {
                                                (RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type = (RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
            }

            RMC.Refresh();
        }
        #endregion

        #region Spontanity

        /// <summary>
        /// Режим передачи данных
        /// </summary>
        public static void Spontanity()
        {
            int i;
            // An if is used here instead of a switch: only a DR400Av2 active modem has its
            // transfer mode copied. For a DR400Av1 or any other type, the loop is skipped and only
            // the refresh happens.
            TypeDR currentTypeDR = RMC.Active.RadioModem.GetTypeDR();

            if (currentTypeDR == TypeDR.DR400Av2)
            {
                for (i = 0; i < RMC.Controls.Count; i++)
                {
                    TypeDR currentTypeDR2 = RMC.Controls[i].RadioModem.GetTypeDR();

                    // As in the serial methods, modems that are not DR400Av2 are skipped by the
                    // short-circuited type check, and only a differing Spontanity value is copied
                    // and marked.
                    if (currentTypeDR2 == TypeDR.DR400Av2 && (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Settings.Spontanity != (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Settings.Spontanity)
                    {
                        (RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Settings.Spontanity = (RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Settings.Spontanity;
                        RMC.Controls[i].Changed = true;
                    }
                }
            }

            // Refresh runs even when the active modem's type caused no copying.
            RMC.Refresh();
        }
        #endregion
    }
}
