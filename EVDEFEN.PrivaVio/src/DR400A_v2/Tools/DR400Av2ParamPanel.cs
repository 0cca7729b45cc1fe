/*
 * Builds a two-page grid and four tables for DR400Av2 settings, and checks the active modem's
 * settings against its firmware before a write. Every row gets a getter and a setter lambda that
 * go through the static accessors M, A, P and Pr. Those accessors look up RMC.Active on each call,
 * so one panel instance always edits whichever DR400Av2 is active when a row is read or changed.
 * Rows that apply only to one protocol or to the VSP Ethernet type also get a predicate built the
 * same way. CheckParameters is static, does not use the grid, and reads the same accessors.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using EVDEFEN.Tools;
using EVDEFEN.PrivaVio.Tools;
using SP = EVDEFEN.RadioModem.DR400Av2.SParameters;
using RMC = EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC;

namespace EVDEFEN.PrivaVio.DR400A_v2.Tools
{
    /// <summary>
    /// Edits the active DR400Av2's AllParameters (parameters, protocol and the four tables). Every
    /// edit is written straight into the model and marks the modem Changed; the labels' context
    /// menus copy a setting to the other modems through GlobalParameters.
    /// </summary>
    public class DR400Av2ParamPanel : ModemParamPanel
    {
        /// <summary>
        /// Looks up and casts on every call. Reading it while the active modem is another type
        /// throws InvalidCastException, which is why CheckParameters tests the type first.
        /// </summary>
        private static DR400Av2 M { get { return (DR400Av2)RMC.Active.RadioModem; } }
        /// <summary>
        /// A, P and Pr chain through M, so each one repeats its lookup and its cast on every
        /// access.
        /// </summary>
        private static SP A { get { return M.AllParameters; } }
        private static SP.SetParameters P { get { return A.Parameters; } }
        private static SP.SetProtocol Pr { get { return A.Protocol; } }

        /// <summary>
        /// Parallel to protocolValues: the name at index i belongs to the value at index i (MODBUS,
        /// at index 10, is 13). Both arrays must keep the same order and the same length, 14.
        /// </summary>
        private static readonly string[] protocolNames = { "Transparent", "Universal", "DNP3", "IEC 870-5-103", "IEC 870-5-104", "IEC 870-5-101", "Siemens 3964R", "Allen-Bradley DF1", "COMLI", "SINAUT ST7", "MODBUS", "BIIS", "Topcon GSM", "MiniNet" };
        private static readonly long[] protocolValues = { 1, 2, 3, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 17 };
        private static readonly string[] masterSlave = { "Master", "Slave" };

        /// <summary>
        /// True only for a DR400Av2, the one type the cast in M accepts.
        /// </summary>
        protected override bool Shows(IRadioModem radioModem)
        {
            return radioModem is DR400Av2;
        }

        public DR400Av2ParamPanel()
        {
            ParamGrid g = AddPage("Parameters");
            g.Header("General");
            // Getters and setters are lambdas rather than captured values, so each call reads or
            // writes the P of the modem that is active at that moment.
            g.TextRow("Name", 16, () => P.Name.Name, v => P.Name.Name = v);
            MyAddressRow(g, () => P.Settings.MyAddress, v => P.Settings.MyAddress = (ushort)v);
            g.Address("Broadcast address", () => P.Settings.BroadcastAddress, v => P.Settings.BroadcastAddress = (ushort)v, GlobalParameters.BroadcastAddress);
            // Combo rows pair display names with stored values by position: choosing "1000 ms"
            // writes 1000, not the index 1.
            g.Combo("Synchronisation period", new[] { "500 ms", "1000 ms" }, new long[] { 500, 1000 }, () => P.Settings.SynchronisationPeriod, v => P.Settings.SynchronisationPeriod = (ushort)v, GlobalParameters.SynchronisationPeriod);
            // Num rows pass a minimum and a maximum; values inside them fit the narrowing cast in
            // the setter, e.g. at most 50 for Spontanity.
            g.Num("Spontanity", 0, 50, () => P.Settings.Spontanity, v => P.Settings.Spontanity = (ushort)v, GlobalParameters.Spontanity);
            g.Num("Average message length", 0, 2000, () => P.Settings.AvgMessLength, v => P.Settings.AvgMessLength = (ushort)v, GlobalParameters.AverageMessageLength);
            g.Num("Repeats", 0, 5, () => P.Settings.Repeat, v => P.Settings.Repeat = (ushort)v, GlobalParameters.Repeats);

            g.Header("Radio");
            // The range 403000000 to 470000000 Hz fits the uint cast, and Increment on the
            // returned row sets the step to 12500 Hz.
            g.Num("Frequency [Hz]", 403000000, 470000000, () => P.RadioModem.Frequency, v => P.RadioModem.Frequency = (uint)v, () => GlobalParameters.Frequency(false), () => GlobalParameters.Frequency(true)).Increment = 12500;
            g.Combo("Power", PowerNames, Range(0, 9), () => P.RadioModem.Power, v => P.RadioModem.Power = (byte)v, () => GlobalParameters.Power(false), () => GlobalParameters.Power(true));
            g.Combo("Squelch level", SquelchNames, Range(0, 14), () => P.RadioModem.SquelchLevel, v => P.RadioModem.SquelchLevel = (byte)v, () => GlobalParameters.SquelchLevel(false), () => GlobalParameters.SquelchLevel(true));
            g.Combo("Modulation rate", new[] { "9600 bit/s", "19200 bit/s" }, new long[] { 9600, 19200 }, () => P.RadioModem.ModulationRate, v => P.RadioModem.ModulationRate = (ushort)v, GlobalParameters.ModulationRate);
            // These two squelch rows, like the AF and IF filter rows, pass no GlobalParameters
            // entry, unlike most rows around them.
            g.Num("Squelch run-up [dB]", 1, 25, () => P.Other.SquelchRunUp, v => P.Other.SquelchRunUp = (byte)v);
            g.Num("Squelch run-down [dB]", 1, 25, () => P.Other.SquelchRunDown, v => P.Other.SquelchRunDown = (byte)v);
            g.Combo("AF filter", new[] { "Wide", "Narrow" }, ZeroOne, () => P.Other.AfFilter, v => P.Other.AfFilter = (byte)v);
            // The stored values are 0 and 2, not the positions 0 and 1, so "12.5 kHz" writes 2
            // into the model.
            g.Combo("IF filter", new[] { "25 kHz", "12.5 kHz" }, new long[] { 0, 2 }, () => P.Other.IfFilter, v => P.Other.IfFilter = (byte)v);
            g.Num("Synchronisation size", 1, 16, () => P.Other.SynchronisationSize, v => P.Other.SynchronisationSize = (ushort)v, GlobalParameters.SynchronisationSize);

            g.Header("Security");
            // Passwords are read and written on the modem object M itself, not in the
            // AllParameters block that the other rows edit.
            PasswordRows(g, () => M.OldPassword, v => M.OldPassword = v, () => M.NewPassword, v => M.NewPassword = v);
            // The PIN is bounded to 0..9999, stored as uint, and has no GlobalParameters entry.
            g.Num("PIN code", 0, 9999, () => P.Security.PinCode, v => P.Security.PinCode = (uint)v);
            g.Combo("Remote configuration", OnOff, ZeroOne, () => P.Security.RemoteConfig, v => P.Security.RemoteConfig = (ushort)v, GlobalParameters.RemoteConfig);
            g.Combo("Restricted configuration", OnOff, ZeroOne, () => P.Security.RestrictConfig, v => P.Security.RestrictConfig = (ushort)v, GlobalParameters.RestrictConfig);
            // The four S/N rows each span 0..65535, the full ushort range of their fields.
            g.Num("Allowed S/N 1", 0, 65535, () => P.Security.RestrictSN1, v => P.Security.RestrictSN1 = (ushort)v, GlobalParameters.RestrictSN1);
            g.Num("Allowed S/N 2", 0, 65535, () => P.Security.RestrictSN2, v => P.Security.RestrictSN2 = (ushort)v, GlobalParameters.RestrictSN2);
            g.Num("Allowed S/N 3", 0, 65535, () => P.Security.RestrictSN3, v => P.Security.RestrictSN3 = (ushort)v, GlobalParameters.RestrictSN3);
            g.Num("Allowed S/N 4", 0, 65535, () => P.Security.RestrictSN4, v => P.Security.RestrictSN4 = (ushort)v, GlobalParameters.RestrictSN4);

            g.Header("Serial port");
            g.Combo("Baud rate", BaudRates, BaudRateValues, () => P.SerialPort.BaudRate, v => P.SerialPort.BaudRate = (uint)v, GlobalParameters.SerialBaudRate);
            // Data bits, parity, stop bits and flow control store the listed codes as they are:
            // picking "8" data bits writes 0x60, and "None" for parity writes 0.
            g.Combo("Data bits", new[] { "5", "6", "7", "8" }, new long[] { 0x00, 0x20, 0x40, 0x60 }, () => P.SerialPort.DataBits, v => P.SerialPort.DataBits = (ushort)v, GlobalParameters.SerialDataBits);
            g.Combo("Parity", new[] { "None", "Odd", "Even" }, new long[] { 0, 2, 6 }, () => P.SerialPort.Parity, v => P.SerialPort.Parity = (ushort)v, GlobalParameters.SerialParity);
            g.Combo("Stop bits", new[] { "1", "2" }, new long[] { 0xFFF7, 0x0008 }, () => P.SerialPort.StopBits, v => P.SerialPort.StopBits = (ushort)v, GlobalParameters.SerialStopBits);
            g.Combo("Flow control", new[] { "None", "RTS/CTS" }, new long[] { 0, 0xC000 }, () => P.SerialPort.FlowControl, v => P.SerialPort.FlowControl = (ushort)v, GlobalParameters.SerialFlowControl);
            g.Num("Time-out [ms]", 1, 1000, () => P.SerialPort.TimeOut, v => P.SerialPort.TimeOut = (ushort)v, GlobalParameters.SerialTimeOut);
            g.Num("Buffer size", 1, 4000, () => P.SerialPort.BufferSize, v => P.SerialPort.BufferSize = (ushort)v, GlobalParameters.SerialBufferSize);
            // One data interface at a time, as GlobalParameters.SerialType/EthernetType keep it: a
            // data type on one port puts the other one on Service (1).
            g.Combo("Serial type", new[] { "Service", "RS-232", "RS-485 half duplex", "RS-485 full duplex" }, new long[] { 1, 2, 3, 4 }, () => P.SerialPort.Type,
                v => { P.SerialPort.Type = (ushort)v; if (v != SP.SetParameters.SetSerialPort.Range.Type.Service) P.Ethernet.Type = SP.SetParameters.SetEthernet.Range.Type.Service; }, GlobalParameters.SerialType);

            g.Header("Ethernet");
            // IP rows read and write the whole address as one uint.
            g.Ip("IP address", () => P.Ethernet.IpAddress, v => P.Ethernet.IpAddress = (uint)v, GlobalParameters.EthernetIpAddress);
            g.Ip("Subnet mask", () => P.Ethernet.SubnetMask, v => P.Ethernet.SubnetMask = (uint)v, GlobalParameters.EthernetSubnetMask);
            g.Ip("Gateway", () => P.Ethernet.Geteway, v => P.Ethernet.Geteway = (uint)v, GlobalParameters.EthernetGateway);
            g.Num("Service port", 0, 65535, () => P.Ethernet.ServicePort, v => P.Ethernet.ServicePort = (ushort)v, GlobalParameters.EthernetServicePort);
            g.Num("Local port", 0, 65535, () => P.Ethernet.LocalPort, v => P.Ethernet.LocalPort = (ushort)v, GlobalParameters.EthernetLocalPort);
            // Mirrors the serial type rule: choosing TCP, UDP, IP or Virtual serial port sets the
            // serial type to Service, while choosing Service leaves the serial type as it was.
            g.Combo("Ethernet type", new[] { "Service", "TCP", "UDP", "IP", "Virtual serial port" }, new long[] { 1, 2, 3, 4, 5 }, () => P.Ethernet.Type,
                v => { P.Ethernet.Type = (ushort)v; if (v != SP.SetParameters.SetEthernet.Range.Type.Service) P.SerialPort.Type = SP.SetParameters.SetSerialPort.Range.Type.Service; }, GlobalParameters.EthernetType);
            // The check runs each time the predicate is called, so the three VSP rows below follow
            // the Ethernet type as it stands then, including right after the Ethernet type setter
            // changes it.
            Func<bool> vsp = () => P.Ethernet.Type == SP.SetParameters.SetEthernet.Range.Type.VirtualSerialPort;
            g.Combo("VSP mode", new[] { "TCP", "UDP" }, ZeroOne, () => P.Ethernet.VSPMode, v => P.Ethernet.VSPMode = (ushort)v, GlobalParameters.EthernetVSPMode, null, vsp);
            g.Ip("VSP remote IP address", () => P.Ethernet.VSPRemoteIpAddress, v => P.Ethernet.VSPRemoteIpAddress = (uint)v, GlobalParameters.EthernetRemoteIpAddress, vsp);
            g.Num("VSP remote port", 0, 65535, () => P.Ethernet.VSPRemotePort, v => P.Ethernet.VSPRemotePort = (ushort)v, GlobalParameters.EthernetRemotePort, null, vsp);

            // Reassigning g sends the following rows to the new Protocol page.
            g = AddPage("Protocol");
            // Pr.Type holds the protocol value, e.g. 13 for MODBUS, which every Is predicate below
            // compares against.
            g.Combo("Protocol", protocolNames, protocolValues, () => Pr.Type, v => Pr.Type = (ushort)v, GlobalParameters.Protocol);
            // Each protocol-specific row gets an Is(...) predicate, so only the rows of the
            // protocol now in Pr.Type satisfy it. Labels such as Mode or Repeats recur under
            // several protocols.
            g.Address("To address", () => Pr.TransparentToAddress, v => Pr.TransparentToAddress = (ushort)v, GlobalParameters.TransparentToAddress, Is(EProtocol.Transparent));
            g.Combo("Mode", new[] { "Length", "ETX" }, ZeroOne, () => Pr.UniversalMode, v => Pr.UniversalMode = (ushort)v, GlobalParameters.UniversalMode, null, Is(EProtocol.Universal));
            g.Combo("Address size", new[] { "8 bit", "16 bit" }, new long[] { 8, 16 }, () => Pr.UniversalSize, v => Pr.UniversalSize = (ushort)v, GlobalParameters.UniversalSize, null, Is(EProtocol.Universal));
            g.Num("Address position", 1, 2000, () => Pr.UniversalPosition, v => Pr.UniversalPosition = (ushort)v, GlobalParameters.UniversalPosition, null, Is(EProtocol.Universal));
            g.Combo("Mode", masterSlave, ZeroOne, () => Pr.IEC_870_5_101Mode, v => Pr.IEC_870_5_101Mode = (ushort)v, GlobalParameters.IEC_870_5_101Mode, null, Is(EProtocol.IEC_870_5_101));
            g.Combo("Address size", new[] { "8 bit", "16 bit" }, new long[] { 8, 16 }, () => Pr.IEC_870_5_101Size, v => Pr.IEC_870_5_101Size = (ushort)v, GlobalParameters.IEC_870_5_101Size, null, Is(EProtocol.IEC_870_5_101));
            g.Combo("Priority", new[] { "Low", "High" }, ZeroOne, () => Pr.Siemens_3964RPriority, v => Pr.Siemens_3964RPriority = (ushort)v, GlobalParameters.Siemens_3964RPriority, null, Is(EProtocol.Siemens_3964R));
            g.Num("Repeats", 0, 5, () => Pr.Siemens_3964RRepeats, v => Pr.Siemens_3964RRepeats = (ushort)v, GlobalParameters.Siemens_3964RRepeats, null, Is(EProtocol.Siemens_3964R));
            // The Siemens 3964R time-out starts at 100 ms, while the other time-out rows start at
            // 0 or 1.
            g.Num("Time-out [ms]", 100, 1000, () => Pr.Siemens_3964RTimeOut, v => Pr.Siemens_3964RTimeOut = (ushort)v, GlobalParameters.Siemens_3964RTimeOut, null, Is(EProtocol.Siemens_3964R));
            g.Combo("Check sum", new[] { "BCC", "CRC" }, ZeroOne, () => Pr.Allen_Bradley_DF1CheckSum, v => Pr.Allen_Bradley_DF1CheckSum = (ushort)v, GlobalParameters.Allen_Bradley_DF1CheckSum, null, Is(EProtocol.Allen_Bradley_DF1));
            g.Num("Repeats", 0, 5, () => Pr.Allen_Bradley_DF1Repeats, v => Pr.Allen_Bradley_DF1Repeats = (ushort)v, GlobalParameters.Allen_Bradley_DF1Repeats, null, Is(EProtocol.Allen_Bradley_DF1));
            g.Num("Time-out [ms]", 1, 2000, () => Pr.Allen_Bradley_DF1TimeOut, v => Pr.Allen_Bradley_DF1TimeOut = (ushort)v, GlobalParameters.Allen_Bradley_DF1TimeOut, null, Is(EProtocol.Allen_Bradley_DF1));
            g.Combo("Mode", masterSlave, ZeroOne, () => Pr.ComliMode, v => Pr.ComliMode = (ushort)v, GlobalParameters.ComliMode, null, Is(EProtocol.COMLI_Tesmec));
            g.Combo("Intercharacter", new[] { "Off", "On" }, ZeroOne, () => Pr.ComliIntercharacter, v => Pr.ComliIntercharacter = (ushort)v, GlobalParameters.ComliIntercharacter, null, Is(EProtocol.COMLI_Tesmec));
            g.Num("Link time-out [ms]", 1, 32767, () => Pr.ComliLinkTimeOut, v => Pr.ComliLinkTimeOut = (ushort)v, GlobalParameters.ComliLinkTimeOut, null, Is(EProtocol.COMLI_Tesmec));
            g.Num("TC time-out [ms]", 0, 5000, () => Pr.ComliTcTimeOut, v => Pr.ComliTcTimeOut = (ushort)v, GlobalParameters.ComliTcTimeOut, null, Is(EProtocol.COMLI_Tesmec));
            g.Num("Server address", 0, 65535, () => Pr.ComliServerAddress, v => Pr.ComliServerAddress = (ushort)v, GlobalParameters.ComliServerAddress, null, Is(EProtocol.COMLI_Tesmec));
            g.Combo("Mode", masterSlave, ZeroOne, () => Pr.Sinaut_ST7Mode, v => Pr.Sinaut_ST7Mode = (ushort)v, GlobalParameters.Sinaut_ST7Mode, null, Is(EProtocol.SINAUT_ST7));
            g.Combo("Transmission mode", new[] { "RTU", "ASCII" }, ZeroOne, () => Pr.ModbusTransmissionMode, v => Pr.ModbusTransmissionMode = (ushort)v, GlobalParameters.ModbusTransmissionMode, null, Is(EProtocol.MODBUS));
            g.Combo("Mode", masterSlave, ZeroOne, () => Pr.ModbusMode, v => Pr.ModbusMode = (ushort)v, GlobalParameters.ModbusMode, null, Is(EProtocol.MODBUS));
            g.Combo("Mode", masterSlave, ZeroOne, () => Pr.BIISMode, v => Pr.BIISMode = (ushort)v, GlobalParameters.BIISMode, null, Is(EProtocol.BIIS));
            g.Num("Time-out [ms]", 0, 5000, () => Pr.BIISTimeOut, v => Pr.BIISTimeOut = (ushort)v, GlobalParameters.BIISTimeOut, null, Is(EProtocol.BIIS));
            g.Address("To address", () => Pr.Topcon_gsmToAddress, v => Pr.Topcon_gsmToAddress = (ushort)v, GlobalParameters.Topcon_gsmToAddress, Is(EProtocol.Topcon_GSM));
            g.Combo("Mode", masterSlave, ZeroOne, () => Pr.MiniNetMode, v => Pr.MiniNetMode = (ushort)v, GlobalParameters.MiniNetMode, null, Is(EProtocol.MiniNet));

            // The tables also get getters rather than objects, so they follow RMC.Active instead
            // of one AllParameters captured at construction.
            AddTables(() => A.Connections, () => A.Retranslations, () => A.SerialNats, () => A.EthernetNats);
            LanguageRefresh();
        }

        /// <summary>
        /// Returns a closure instead of a bool, so the comparison happens when the predicate is
        /// called and uses the Pr.Type of the modem active then. p is cast to ushort to match the
        /// stored field.
        /// </summary>
        private static Func<bool> Is(EProtocol p)
        {
            return () => Pr.Type == (ushort)p;
        }

        /// <summary>
        /// Checks the active DR400Av2's parameters against the unit's Info (read just before a
        /// write): null when the unit supports them, otherwise the setting ([0]) and the firmware
        /// version that supports it ([1]), which the caller joins around MB_Text_isff. The VSP
        /// Ethernet type exists only in the V3 parameter block (firmware 2.1.3 taken as the first with
        /// it); the protocols the library's older Range.Type list lacks (DNP3, IEC 870-5-103/104,
        /// MiniNet) need firmware 2.1.0.
        /// </summary>
        public static string[] CheckParameters()
        {
            // With no active DR400Av2 there is nothing to check. The result is null, the same as
            // "all supported", and the casts in M and P never run for another type.
            if (RMC.Active == null || !(RMC.Active.RadioModem is DR400Av2)) return null;
            // Checked before the protocol: a modem whose structure version is not v3, set to VSP
            // and to DNP3, gets back only the VSP pair.
            if (P.Ethernet.Type == SP.SetParameters.SetEthernet.Range.Type.VirtualSerialPort && M.RM_ServiceDataStructureVersion != EServiceDataStructureVersion.v3)
                return new[] { ParamGrid.T("Ethernet type") + " \"" + ParamGrid.T("Virtual serial port") + "\"", "2.1.3" };
            // Any protocol outside the four cases below falls through to null.
            switch ((EProtocol)Pr.Type)
            {
                case EProtocol.DNP3:
                case EProtocol.IEC_870_5_103:
                case EProtocol.IEC_870_5_104:
                case EProtocol.MiniNet:
                    // The integer FirmwareVersion is compared with 210, which this check pairs
                    // with the returned "2.1.0": 209 returns the pair, and 210 or above passes.
                    // The name in [0] is the protocolNames entry at the index of Pr.Type in
                    // protocolValues.
                    if (A.Info.FirmwareVersion < 210)
                        return new[] { ParamGrid.T("Protocol") + " \"" + protocolNames[Array.IndexOf(protocolValues, (long)Pr.Type)] + "\"", "2.1.0" };
                    break;
            }
            return null;
        }
    }
}
