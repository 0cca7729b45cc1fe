/*
 * Builds a paged parameter grid for a DR400Av1: one Parameters page followed by the four tables of
 * AllParameters. Each row binds a caption to a getter and a setter on the SetParameters block.
 * Getters and setters reach the model through M, A and P, which resolve RMC.Active on every call,
 * so the same grid works on whichever modem is active when a value is read or written. Most rows
 * also take a GlobalParameters entry. The serial and Ethernet type setters also rewrite the other
 * ports' types so that only one data interface is in use.
 */
using System;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;
using SP = EVDEFEN.RadioModem.DR400Av1.SParameters;
using RMC = EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC;

namespace EVDEFEN.PrivaVio.DR400A_v1.Tools
{
    /// <summary>
    /// Edits the active DR400Av1's AllParameters: the SetParameters block and the four tables.
    /// Every edit is written straight into the model and marks the modem Changed; the labels'
    /// context menus copy a setting to the other modems through GlobalParameters.
    /// </summary>
    public class DR400Av1ParamPanel : ModemParamPanel
    {
        /// <summary>
        /// The cast throws if the active modem is not a DR400Av1; Shows answers true only for that
        /// type.
        /// </summary>
        private static DR400Av1 M { get { return (DR400Av1)RMC.Active.RadioModem; } }
        private static SP A { get { return M.AllParameters; } }
        private static SP.SetParameters P { get { return A.Parameters; } }

        protected override bool Shows(IRadioModem radioModem)
        {
            return radioModem is DR400Av1;
        }

        public DR400Av1ParamPanel()
        {
            ParamGrid g = AddPage("Parameters");
            g.Header("General");
            g.TextRow("Name", 16, () => P.Name.Name, v => P.Name.Name = v);
            MyAddressRow(g, () => P.Protocol.MyAddress, v => P.Protocol.MyAddress = (ushort)v);
            g.Address("Broadcast address", () => P.Protocol.BroadcastAddress, v => P.Protocol.BroadcastAddress = (ushort)v, GlobalParameters.BroadcastAddress);
            // Numeric rows take the minimum and maximum before the getter and setter. 0 to 65535
            // is the full ushort range, so the (ushort) cast in the setter keeps the value whole.
            g.Num("Broadcast collision", 0, 65535, () => P.Protocol.BroadcastColision, v => P.Protocol.BroadcastColision = (ushort)v, GlobalParameters.BroadcastCollision);
            g.Num("Max. message length", 0, 65535, () => P.Modem.MaxMessLength, v => P.Modem.MaxMessLength = (ushort)v, GlobalParameters.SynchronisationPeriod);
            g.Num("Repeats", 0, 5, () => P.Modem.Repeat, v => P.Modem.Repeat = (ushort)v, GlobalParameters.Repeats);

            // Transparent and Universal are the model's EProtocolType; 4 and 5 are the codes the
            // conversion to DR400Av2 carries over (Range.Type: JohnsonDx, AmitApe).
            g.Combo("Protocol", new[] { "Transparent", "Universal", "Johnson DX", "AMIT APE" }, new long[] { 1, 2, 4, 5 }, () => P.Protocol.Type, v => P.Protocol.Type = (ushort)v, GlobalParameters.Protocol);
            // Evaluated at each call, so the rows given it follow the protocol selected now rather
            // than the one selected at construction.
            Func<bool> universal = () => P.Protocol.Type == (ushort)DR400Av1.EProtocolType.Universal;
            // This row gets an inline condition that is true only for Transparent, the counterpart
            // of the universal check passed to the next two rows.
            g.Address("To address", () => P.Protocol.ToAddress, v => P.Protocol.ToAddress = (ushort)v, GlobalParameters.TransparentToAddress, () => P.Protocol.Type == (ushort)DR400Av1.EProtocolType.Transparent);
            g.Num("Address position", 0, 2000, () => P.Protocol.AddressPosition, v => P.Protocol.AddressPosition = (ushort)v, GlobalParameters.UniversalPosition, null, universal);
            // The stored value is the bit count itself: picking "16 bit" writes 16, not the index
            // 1.
            g.Combo("Address size", new[] { "8 bit", "16 bit" }, new long[] { 8, 16 }, () => P.Protocol.AddressSize, v => P.Protocol.AddressSize = (ushort)v, GlobalParameters.UniversalSize, null, universal);

            g.Header("Radio");
            // This row takes a pair of GlobalParameters callbacks built with false and true. Its
            // step is set on the returned control, so 435000000 steps to 435012500.
            g.Num("Receive frequency [Hz]", 403000000, 470000000, () => P.Radio.ReceiveFrequency, v => P.Radio.ReceiveFrequency = (uint)v, () => GlobalParameters.Frequency(false), () => GlobalParameters.Frequency(true)).Increment = 12500;
            // Same range and step as the receive frequency, but no GlobalParameters entry is
            // passed.
            g.Num("Send frequency [Hz]", 403000000, 470000000, () => P.Radio.SendFrequency, v => P.Radio.SendFrequency = (uint)v).Increment = 12500;
            // Power and squelch map list positions through Range and take the same kind of
            // false/true callback pair as the receive frequency.
            g.Combo("Power", PowerNames, Range(0, 9), () => P.Radio.Power, v => P.Radio.Power = (byte)v, () => GlobalParameters.Power(false), () => GlobalParameters.Power(true));
            g.Combo("Squelch level", SquelchNames, Range(0, 14), () => P.Radio.SquelchLevel, v => P.Radio.SquelchLevel = (byte)v, () => GlobalParameters.SquelchLevel(false), () => GlobalParameters.SquelchLevel(true));
            // The stored value is the bit rate: "19200 bit/s" writes 19200 into BaudRate.
            g.Combo("Modulation rate", new[] { "9600 bit/s", "19200 bit/s" }, new long[] { 9600, 19200 }, () => P.Modem.BaudRate, v => P.Modem.BaudRate = (ushort)v, GlobalParameters.ModulationRate);
            g.Num("Squelch run-up [dB]", 1, 25, () => P.Other.SquelchRunUp, v => P.Other.SquelchRunUp = (ushort)v);
            g.Num("Squelch run-down [dB]", 1, 25, () => P.Other.SquelchRunDown, v => P.Other.SquelchRunDown = (ushort)v);
            g.Combo("AF filter", new[] { "Wide", "Narrow" }, ZeroOne, () => P.Other.AfFilter, v => P.Other.AfFilter = (ushort)v);
            // The stored codes are 0 and 2, so the list index cannot stand in for the value.
            g.Combo("IF filter", new[] { "25 kHz", "12.5 kHz" }, new long[] { 0, 2 }, () => P.Other.IfFilter, v => P.Other.IfFilter = (ushort)v);
            g.Num("Synchronisation size", 1, 16, () => P.Other.SynchronisationSize, v => P.Other.SynchronisationSize = (ushort)v, GlobalParameters.SynchronisationSize);

            g.Header("Security");
            // Both passwords live on the modem object itself, not in the SetParameters block.
            PasswordRows(g, () => M.OldPassword, v => M.OldPassword = v, () => M.NewPassword, v => M.NewPassword = v);
            g.Num("PIN code", 0, 9999, () => P.Security.PinCode, v => P.Security.PinCode = (uint)v);
            g.Combo("Remote configuration", OnOff, ZeroOne, () => P.Security.RemoteProtection, v => P.Security.RemoteProtection = (ushort)v, GlobalParameters.RemoteConfig);
            g.Combo("Restricted configuration", OnOff, ZeroOne, () => P.Security.RestrictConfig, v => P.Security.RestrictConfig = (ushort)v, GlobalParameters.RestrictConfig);
            g.Num("Allowed S/N 1", 0, 65535, () => P.Security.RestrictSN1, v => P.Security.RestrictSN1 = (ushort)v, GlobalParameters.RestrictSN1);
            g.Num("Allowed S/N 2", 0, 65535, () => P.Security.RestrictSN2, v => P.Security.RestrictSN2 = (ushort)v, GlobalParameters.RestrictSN2);
            g.Num("Allowed S/N 3", 0, 65535, () => P.Security.RestrictSN3, v => P.Security.RestrictSN3 = (ushort)v, GlobalParameters.RestrictSN3);
            g.Num("Allowed S/N 4", 0, 65535, () => P.Security.RestrictSN4, v => P.Security.RestrictSN4 = (ushort)v, GlobalParameters.RestrictSN4);

            // One data interface at a time, as GlobalParameters.SerialType/EthernetType keep it:
            // RS-232 data (2) turns RS-485 off (3), RS-485 data turns RS-232 to service (1), and a
            // serial data port puts Ethernet on service (1) unless it is on type 4.
            Action serialData = () => { if (P.Ethernet.Type != 4) P.Ethernet.Type = 1; };
            g.Header("RS-232");
            g.Combo("Baud rate", BaudRates, BaudRateValues, () => P.SerialPort232.BaudRate, v => P.SerialPort232.BaudRate = (uint)v, GlobalParameters.SerialBaudRate);
            // Data bits are stored as codes in steps of 0x20, not as counts: choosing "8" writes
            // 0x60.
            g.Combo("Data bits", new[] { "5", "6", "7", "8" }, new long[] { 0x00, 0x20, 0x40, 0x60 }, () => P.SerialPort232.DataBits, v => P.SerialPort232.DataBits = (ushort)v, GlobalParameters.SerialDataBits);
            g.Combo("Parity", new[] { "None", "Odd", "Even" }, new long[] { 0, 2, 6 }, () => P.SerialPort232.Parity, v => P.SerialPort232.Parity = (ushort)v, GlobalParameters.SerialParity);
            g.Combo("Stop bits", new[] { "1", "2" }, new long[] { 0xFFF7, 0x0008 }, () => P.SerialPort232.StopBits, v => P.SerialPort232.StopBits = (ushort)v, GlobalParameters.SerialStopBits);
            g.Combo("Flow control", new[] { "None", "RTS/CTS" }, new long[] { 0, 0xC000 }, () => P.SerialPort232.FlowControl, v => P.SerialPort232.FlowControl = (ushort)v, GlobalParameters.SerialFlowControl);
            g.Num("Time-out [ms]", 1, 1000, () => P.SerialPort232.TimeOut, v => P.SerialPort232.TimeOut = (ushort)v, GlobalParameters.SerialTimeOut);
            g.Num("Buffer size", 1, 4000, () => P.SerialPort232.BufferSize, v => P.SerialPort232.BufferSize = (ushort)v, GlobalParameters.SerialBufferSize);
            // Choosing Service (1) writes only the RS-232 type. Data (2) also switches RS-485 off
            // and runs serialData.
            g.Combo("Serial type", new[] { "Service", "Data" }, new long[] { 1, 2 }, () => P.SerialPort232.Type,
                v => { P.SerialPort232.Type = (ushort)v; if (v != 1) { P.SerialPort485.Type = 3; serialData(); } }, GlobalParameters.SerialType);
            g.Header("RS-485");
            g.Combo("Baud rate", BaudRates, BaudRateValues, () => P.SerialPort485.BaudRate, v => P.SerialPort485.BaudRate = (uint)v, GlobalParameters.SerialBaudRate);
            g.Combo("Data bits", new[] { "5", "6", "7", "8" }, new long[] { 0x00, 0x20, 0x40, 0x60 }, () => P.SerialPort485.DataBits, v => P.SerialPort485.DataBits = (ushort)v, GlobalParameters.SerialDataBits);
            g.Combo("Parity", new[] { "None", "Odd", "Even" }, new long[] { 0, 2, 6 }, () => P.SerialPort485.Parity, v => P.SerialPort485.Parity = (ushort)v, GlobalParameters.SerialParity);
            g.Combo("Stop bits", new[] { "1", "2" }, new long[] { 0xFFF7, 0x0008 }, () => P.SerialPort485.StopBits, v => P.SerialPort485.StopBits = (ushort)v, GlobalParameters.SerialStopBits);
            // Off (3) is the only choice that leaves the other ports alone. Half duplex (2), for
            // example, writes 2 here, 1 into RS-232, and 1 into Ethernet unless Ethernet is on 4.
            g.Combo("Serial type", new[] { "Full duplex", "Half duplex", "Off" }, new long[] { 1, 2, 3 }, () => P.SerialPort485.Type,
                v => { P.SerialPort485.Type = (ushort)v; if (v != 3) { P.SerialPort232.Type = 1; serialData(); } }, GlobalParameters.SerialType);

            g.Header("Ethernet");
            g.Ip("IP address", () => P.Ethernet.MyIpAddress, v => P.Ethernet.MyIpAddress = (uint)v, GlobalParameters.EthernetIpAddress);
            g.Ip("Subnet mask", () => P.Ethernet.SubnetMask, v => P.Ethernet.SubnetMask = (uint)v, GlobalParameters.EthernetSubnetMask);
            g.Ip("Gateway", () => P.Ethernet.Geteway, v => P.Ethernet.Geteway = (uint)v, GlobalParameters.EthernetGateway);
            g.Num("Local port", 0, 65535, () => P.Ethernet.MyPort, v => P.Ethernet.MyPort = (ushort)v, GlobalParameters.EthernetLocalPort);
            g.Ip("Remote IP address", () => P.Ethernet.ToIpAddress, v => P.Ethernet.ToIpAddress = (uint)v, GlobalParameters.EthernetRemoteIpAddress);
            g.Num("Remote port", 0, 65535, () => P.Ethernet.ToPort, v => P.Ethernet.ToPort = (ushort)v, GlobalParameters.EthernetRemotePort);
            // TCP (2) and UDP (3) put RS-232 on service and RS-485 off. Service (1) and IP (4)
            // leave both serial types as they are.
            g.Combo("Ethernet type", new[] { "Service", "TCP", "UDP", "IP" }, new long[] { 1, 2, 3, 4 }, () => P.Ethernet.Type,
                v => { P.Ethernet.Type = (ushort)v; if (v == 2 || v == 3) { P.SerialPort232.Type = 1; P.SerialPort485.Type = 3; } }, GlobalParameters.EthernetType);

            // The tables are handed over as getters, so they too are taken from the active modem
            // whenever they are used.
            AddTables(() => A.Connections, () => A.Retranslations, () => A.SerialNats, () => A.EthernetNats);
            LanguageRefresh();
        }
    }
}
