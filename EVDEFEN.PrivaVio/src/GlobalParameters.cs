using System;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio
{
    /// <summary>
    /// Класс, который представляет методы установки глобальных параметров всех устройств
    /// по параметрам активного устройства.
    /// </summary>
    static partial class GlobalParameters
    {
        /// <summary>
        /// Метод записи среднего размера сообщений.
        /// </summary>
        public static void AverageMessageLength()
        {
            // Если активный элемент, с которого взяты параметры, является DR-400A v.2.
            if (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR() == TypeDR.DR400Av2)
            {

                // Проходим по всем DR-400A v.2, и если у них есть расхождение с параметрами из активного элемента,
                // то записываем в них эти параметры и отмечаем их для перезаписи.

                for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                {
                    // Only modems of the same generation are compared, since the settings layout
                    // differs between generations. The && keeps the cast from running on a modem
                    // of another type. If the active modem is itself among Controls, its value
                    // matches and it is skipped.
                    if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av2 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Settings.AvgMessLength != (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Settings.AvgMessLength)
                    {
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Settings.AvgMessLength = (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Settings.AvgMessLength;
                        // Only modems whose value actually differed are flagged, so modems that
                        // already match are not queued for rewriting.
                        RadioModemContainer.RMC.Controls[i].Changed = true;
                    }
                }
            }
            // Обновляем, чтобы отобразились изменения.

            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Метод записи широковещательного адреса.
        /// </summary>
        public static void BroadcastAddress()
        {
            // Выбираем по типу активного элемента, с которого взяты параметры.
            switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                // Случай, когда DR-400A v.2.
                case TypeDR.DR400Av2:
                    // Проходим по всем DR-400A v.2, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // Modems of another generation are left untouched even when they have a
                        // broadcast address of their own.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av2 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Settings.BroadcastAddress != (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Settings.BroadcastAddress)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Settings.BroadcastAddress = (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Settings.BroadcastAddress;
                            // Flagging happens only after the value is written, so a flagged modem
                            // always holds the active modem's value.
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    // Without this break, C# would reject fall-through into the v1 case. Any
                    // active type other than the two listed matches no case, so nothing is copied
                    // and only Refresh runs.
                    break;
                // Случай, когда DR-400A v.1.5 и ниже.
                case TypeDR.DR400Av1:
                    // Проходим по всем DR-400A v.1.5 и ниже, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // On the older generation the broadcast address is kept under Protocol
                        // rather than Settings.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av1 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Protocol.BroadcastAddress != (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Protocol.BroadcastAddress)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Protocol.BroadcastAddress = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Protocol.BroadcastAddress;
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    // If the active modem's type matches neither case, the switch ends without
                    // changes and the display is still refreshed below.
                    break;
            }
            // Обновляем, чтобы отобразились изменения.
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Метод записи владения устройства основным каналом после окончания широковещательной передачи.
        /// </summary>
        public static void BroadcastCollision()
        {
            // Если активный элемент, с которого взяты параметры, является DR-400A v.1.5 и ниже.
            if (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR() == TypeDR.DR400Av1)
            {

                // Проходим по всем DR-400A v.1.5 и ниже, и если у них есть расхождение с параметрами из активного элемента,
                // то записываем в них эти параметры и отмечаем их для перезаписи.

                for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                {
                    // This setting exists only on the older generation. If the active modem is v2,
                    // the loop never runs.
                    if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av1 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Protocol.BroadcastColision != (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Protocol.BroadcastColision )
                    {
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Protocol.BroadcastColision = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Protocol.BroadcastColision;
                        RadioModemContainer.RMC.Controls[i].Changed = true;
                    }
                }
            }
            // Обновляем, чтобы отобразились изменения.
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Метод записи Ethernet шлюза.
        /// </summary>
        public static void EthernetGateway()
        {
            // Выбираем по типу активного элемента, с которого взяты параметры.
            switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                // Случай, когда DR-400A v.2.
                case TypeDR.DR400Av2:
                    // Проходим по всем DR-400A v.2, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // Geteway is compared by != as it stands. Only modems of the active
                        // modem's generation are considered.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av2 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Geteway != (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Geteway)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Geteway = (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Geteway;
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    break;
                // Случай, когда DR-400A v.1.5 и ниже.
                case TypeDR.DR400Av1:
                    // Проходим по всем DR-400A v.1.5 и ниже, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // The older generation stores the gateway in the same Ethernet.Geteway
                        // path, but on a different type, so a separate cast is required.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av1 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Geteway != (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Geteway)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Geteway = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Geteway;
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    break;
            }
            // Обновляем, чтобы отобразились изменения.
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Метод записи IP адреса.
        /// </summary>
        public static void EthernetIpAddress()
        {
            // Выбираем по типу активного элемента, с которого взяты параметры.
            switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                // Случай, когда DR-400A v.2.
                case TypeDR.DR400Av2:
                    // Проходим по всем DR-400A v.2, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // Modems whose address already equals the active one are skipped. That
                        // means identical addresses do not cause a rewrite, though several modems
                        // can end up sharing one address.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av2 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.IpAddress != (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.IpAddress)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.IpAddress = (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.IpAddress;
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    break;
                // Случай, когда DR-400A v.1.5 и ниже.
                case TypeDR.DR400Av1:
                    // Проходим по всем DR-400A v.1.5 и ниже, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // On the older generation the address lives in MyIpAddress, not IpAddress,
                        // so the two cases cannot share code.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av1 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.MyIpAddress != (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.MyIpAddress)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.MyIpAddress = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.MyIpAddress;
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    break;
            }
            // Обновляем, чтобы отобразились изменения.
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Метод записи Subnet Mask параметра.
        /// </summary>
        public static void EthernetSubnetMask()
        {
            // Выбираем по типу активного элемента, с которого взяты параметры.
            switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                // Случай, когда DR-400A v.2.
                case TypeDR.DR400Av2:
                    // Проходим по всем DR-400A v.2, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // Each modem is compared to the active modem separately; there is no check
                        // between the other modems themselves.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av2 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.SubnetMask != (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.SubnetMask)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.SubnetMask = (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.SubnetMask;
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    break;
                // Случай, когда DR-400A v.1.5 и ниже.
                case TypeDR.DR400Av1:
                    // Проходим по всем DR-400A v.1.5 и ниже, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av1 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.SubnetMask != (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.SubnetMask)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.SubnetMask = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.SubnetMask;
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    break;
            }
            // Обновляем, чтобы отобразились изменения.
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Метод записи используемых устройством линий связи.
        /// </summary>
        public static void EthernetType()
        {
            // Выбираем по типу активного элемента, с которого взяты параметры.
            switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                // Случай, когда DR-400A v.2.
                case TypeDR.DR400Av2:
                    // Проходим по всем DR-400A v.2, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // The type test comes first, and && stops evaluation when it fails.
                        // Because of that, the "as DR400Av2" cast is only reached on a matching
                        // modem and never yields null here.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av2 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type != (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type = (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type;
                            // The serial port type depends on the Ethernet type that was just
                            // copied. If the new Ethernet type is anything other than 1, the
                            // serial port type is forced to 1. If it is 1 and the serial port was
                            // left at 1, the serial port takes the active modem's serial type
                            // instead. These adjustments happen only for modems whose Ethernet
                            // type differed, so a modem with a matching Ethernet type keeps its
                            // own serial port type.
                            if ((RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.Type != 1)
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type = 1;
                            else if ((RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type == 1)
                                (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type = (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.SerialPort.Type;
                            // The modem is marked after both the Ethernet and serial port values
                            // are set, so they are rewritten together.
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    break;
                // Случай, когда DR-400A v.1.5 и ниже.
                case TypeDR.DR400Av1:
                    // Проходим по всем DR-400A v.1.5 и ниже, и если у них есть расхождение с параметрами из активного элемента,
                    // то записываем в них эти параметры и отмечаем их для перезаписи.
                    for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    {
                        // The same short-circuit applies here: the DR400Av1 cast runs only after
                        // the type test has passed.
                        if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av1 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type != (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type)
                        {
                            (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type;
                            // For the older generation, two serial ports follow the Ethernet type.
                            // If the new Ethernet type is not 1, both port types are copied from
                            // the active modem. If it is 1, they are copied only when the modem
                            // currently has RS-232 at 1 and RS-485 at 3. Any other combination is
                            // kept as it is.
                            if ((RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.Ethernet.Type != 1)
                            {
                                (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type;
                                (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type;
                            }
                            else if ((RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type == 1 &&
                                (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type == 3)
                            {
                                (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort232.Type;
                                (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type = (RadioModemContainer.RMC.Active.RadioModem as DR400Av1).AllParameters.Parameters.SerialPort485.Type;
                            }
                            // The modem is marked for rewriting whenever its Ethernet type
                            // changed, whether or not either serial port branch ran.
                            RadioModemContainer.RMC.Controls[i].Changed = true;
                        }
                    }
                    break;
            }
            // Обновляем, чтобы отобразились изменения.
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Метод записи сервисного порта Ethernet.
        /// </summary>
        public static void EthernetServicePort()
        {
            // Если активный элемент, с которого взяты параметры, является DR-400A v.2.
            if (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR() == TypeDR.DR400Av2)
            {

                // Проходим по всем DR-400A v.2, и если у них есть расхождение с параметрами из активного элемента,
                // то записываем в них эти параметры и отмечаем их для перезаписи.

                for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                {
                    // This is the v2 service port only. When the active modem is v1, the call just
                    // refreshes the display.
                    if (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR() == TypeDR.DR400Av2 &&
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.ServicePort != (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.ServicePort)
                    {
                        (RadioModemContainer.RMC.Controls[i].RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.ServicePort = (RadioModemContainer.RMC.Active.RadioModem as DR400Av2).AllParameters.Parameters.Ethernet.ServicePort;
                        RadioModemContainer.RMC.Controls[i].Changed = true;
                    }
                }
            }
            // Обновляем, чтобы отобразились изменения.

            RadioModemContainer.RMC.Refresh();
        }
    }
}
