/*
 * Holds a radio modem's configuration values and the rules that keep them valid. The serial-port,
 * Ethernet, security and other-settings classes each pair a nested Range of constants with private
 * fields. Their constructors set those fields to the default values. Their property setters either
 * clamp a number into Minimum..Maximum or turn any unlisted code into a fallback, so bad input is
 * silently corrected rather than rejected. SetConnections and SetRetranslations keep routing
 * entries in arrays that are rebuilt on every add or remove, with Add keeping them sorted and
 * unique per address key. Both tables are read from big-endian byte streams and split back out by
 * ToArray into chunks of at most 1025 bytes.
 */
using System;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
        public partial class SParameters
        {
            public partial class SetParameters
            {
                public partial class SetSettings
                {
                    public partial class Range
                    {
                        /// <summary>
                        /// Default and SP1000 are both 1000, so comparing against either gives the
                        /// same result. Only these constants are declared, and nothing in this file
                        /// checks a value against them.
                        /// </summary>
                        public struct SynchronisationPeriod
                        {
                            //STANDARD
                            public const ushort Default = 1000;
                            //FAST
                            public const ushort SP500 = 500;
                            //NORMAL
                            public const ushort SP1000 = 1000;
                        }

                        //вероятность передачи радиопакетов
                        public struct Spontanity
                        {
                            /// <summary>
                            /// Only the bounds 0..50 and a default at the lower bound are declared
                            /// here, and nothing in this file clamps a value to them.
                            /// </summary>
                            public const ushort Default = 0;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 50;
                        }

                        //количество ретрансляций
                        //(0-5)
                        public struct Repeat
                        {
                            /// <summary>
                            /// Allowed retransmission counts run from 0 to 5, with the default at
                            /// the lower bound.
                            /// </summary>
                            public const ushort Default = 0;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 5;
                        }

                        //собственный адрес
                        //(0-65535)
                        public struct MyAddress
                        {
                            /// <summary>
                            /// The bounds cover the whole ushort range, so any ushort value falls
                            /// inside them.
                            /// </summary>
                            public const ushort Default = 0;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }

                        //широковещательный адрес
                        //(0-65535)
                        public struct BroadcastAddress
                        {
                            /// <summary>
                            /// The default sits at the top of the range, 65535, whereas MyAddress
                            /// defaults to the bottom, 0.
                            /// </summary>
                            public const ushort Default = 65535;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }
                    }
                }

                [Serializable()]
                public class SetSerialPort
                {
                    /// <summary>
                    /// The setters below compare raw codes against these values. The DataBits,
                    /// Parity, StopBits and FlowControl constants are already shifted into bit
                    /// positions, so a stored code can be tested directly against them without
                    /// shifting.
                    /// </summary>
                    public class Range
                    {
                        //скорость передачи данных (600, 1200, 2400, 4800, 9600, 14400, 19200, 38400, 57600, 115200 бит/с)
                        public struct BaudRate
                        {
                            /// <summary>
                            /// 19200 is both the default here and the rate the BaudRate setter
                            /// stores for any unrecognised input.
                            /// </summary>
                            public const uint Default = 19200;
                            public const uint BR600 = 600;
                            public const uint BR1200 = 1200;
                            public const uint BR2400 = 2400;
                            public const uint BR4800 = 4800;
                            public const uint BR9600 = 9600;
                            public const uint BR14400 = 14400;
                            public const uint BR19200 = 19200;
                            public const uint BR38400 = 38400;
                            public const uint BR57600 = 57600;
                            public const uint BR115200 = 115200;
                        }

                        //количество бит данных (5, 6, 7, 8 бит)
                        public struct DataBits
                        {
                            /// <summary>
                            /// The data-bits field occupies bits 5 and 6: Five is 0, Six 0x20,
                            /// Seven 0x40 and Eight 0x60. Default is written as the literal 0x0060,
                            /// which equals Eight.
                            /// </summary>
                            public const ushort Default = 0x0060;
                            public const ushort Five = (0 << 5);
                            public const ushort Six = (1 << 5);
                            public const ushort Seven = (2 << 5);
                            public const ushort Eight = (3 << 5);
                        }

                        //контроль четности (нет, проверка на четность, проверка на нечетность)
                        public struct Parity
                        {
                            public const ushort Default = 0x0000;
                            /// <summary>
                            /// Parity occupies bits 1 and 2: No is 0, Odd is 2 and Even is 6 (3
                            /// shifted by 1). The value 4 (2 shifted by 1) has no constant, and the
                            /// Parity setter turns it into No.
                            /// </summary>
                            public const ushort No = (0 << 1);
                            public const ushort Odd = (1 << 1);
                            public const ushort Even = (3 << 1);
                        }

                        //количество стоповых бит (1 или 2 бита)
                        public struct StopBits
                        {
                            /// <summary>
                            /// Two is bit 3 alone (0x0008), while One is the complement of that bit
                            /// (0xFFF7, every bit set except bit 3), and Default equals One. The
                            /// unchecked cast is needed because ~(1 &lt;&lt; 3) is a negative int,
                            /// and it could not otherwise become a ushort constant.
                            /// </summary>
                            public const ushort Default = 0xFFF7;
                            public const ushort One = (unchecked((ushort)~(1 << 3)));
                            public const ushort Two = (1 << 3);
                        }

                        //управление потоком данных (нет, аппаратное квитирование RTS/CTS)
                        public struct FlowControl
                        {
                            public const ushort Default = 0x0000;
                            /// <summary>
                            /// Flow control uses bits 14 and 15 together: RtsCts is 3 shifted by
                            /// 14, which is 0xC000, and None leaves both bits clear.
                            /// </summary>
                            public const ushort None = (0 << 14);
                            public const ushort RtsCts = (3 << 14);
                        }

                        //таймаут в интервал между сериями символов, после которого драйвер RS232 формирует пересылку данных из своего внутреннего буфера в основной буфер данных в VVS (1-1000 мс.)
                        public struct TimeOut
                        {
                            /// <summary>
                            /// The TimeOut setter enforces 1..1000 with its own literals. If these
                            /// bounds change, the setter's numbers must change with them.
                            /// </summary>
                            public const ushort Default = 5;
                            public const ushort Minimum = 1;
                            public const ushort Maximum = 1000;
                        }

                        //размер внутреннего буфера данных (1-4000 байт.)
                        public struct BufferSize
                        {
                            /// <summary>
                            /// The BufferSize setter enforces 1..4000 with its own literals, so
                            /// these constants and the setter must be kept in step by hand.
                            /// </summary>
                            public const ushort Default = 1000;
                            public const ushort Minimum = 1;
                            public const ushort Maximum = 4000;
                        }

                        //тип интерфейса
                        public struct Type
                        {
                            /// <summary>
                            /// Interface type codes run from 1 to 4. RS232 (2) is the default and
                            /// also the setter's fallback for any other code.
                            /// </summary>
                            public const ushort Default = 2;
                            public const ushort Service = 1;
                            public const ushort RS232 = 2;
                            public const ushort RS485Half = 3;
                            public const ushort RS485Full = 4;
                        }
                    }

                    /// <summary>
                    /// These fields hold the raw codes defined in Range. Writing them through the
                    /// properties keeps them inside the accepted sets, while the constructor
                    /// assigns them directly.
                    /// </summary>
                    private uint baudRate;
                    private ushort dataBits, parity, stopBits, flowControl, timeOut, bufferSize, type;

                    /// <summary>
                    /// The starting state equals the Range defaults. Eight is 0x60, the same as
                    /// DataBits.Default, and One is 0xFFF7, the same as StopBits.Default, so either
                    /// spelling gives the same object.
                    /// </summary>
                    public SetSerialPort()
                    {
                        baudRate = Range.BaudRate.Default;
                        dataBits = Range.DataBits.Eight;
                        parity = Range.Parity.No;
                        stopBits = Range.StopBits.One;
                        flowControl = Range.FlowControl.None;
                        timeOut = Range.TimeOut.Default;
                        bufferSize = Range.BufferSize.Default;
                        type = Range.Type.Default;
                    }

                    public UInt32 BaudRate
                    {
                        get { return baudRate; }
                        set
                        {
                            // The case labels are the hexadecimal forms of the Range.BaudRate
                            // values, from 0x258 = 600 up to 0x1C200 = 115200. Any other input,
                            // for example 100 or 0, stores 0x4B00 = 19200. Through this setter
                            // only the ten listed rates can be stored.
                            switch (value)
                            {
                                case 0x00000258:
                                    baudRate = 0x00000258;
                                    break;
                                case 0x000004B0:
                                    baudRate = 0x000004B0;
                                    break;
                                case 0x00000960:
                                    baudRate = 0x00000960;
                                    break;
                                case 0x000012C0:
                                    baudRate = 0x000012C0;
                                    break;
                                case 0x00002580:
                                    baudRate = 0x00002580;
                                    break;
                                case 0x00003840:
                                    baudRate = 0x00003840;
                                    break;
                                case 0x00004B00:
                                    baudRate = 0x00004B00;
                                    break;
                                case 0x00009600:
                                    baudRate = 0x00009600;
                                    break;
                                case 0x0000E100:
                                    baudRate = 0x0000E100;
                                    break;
                                case 0x0001C200:
                                    baudRate = 0x0001C200;
                                    break;
                                default:
                                    baudRate = 0x00004B00;
                                    break;
                            }
                        }
                    }

                    public UInt16 DataBits
                    {
                        get { return dataBits; }
                        set
                        {
                            // Only the four shifted codes 0, 0x20, 0x40 and 0x60 are kept. Passing
                            // the plain number 8 matches no case and stores 0x60, which still
                            // means eight data bits. Passing 0x61 also stores 0x60.
                            switch (value)
                            {
                                case 0x0000:
                                    dataBits = 0x0000;
                                    break;
                                case 0x0020:
                                    dataBits = 0x0020;
                                    break;
                                case 0x0040:
                                    dataBits = 0x0040;
                                    break;
                                case 0x0060:
                                    dataBits = 0x0060;
                                    break;
                                default:
                                    dataBits = 0x0060;
                                    break;
                            }
                        }
                    }

                    public UInt16 Parity
                    {
                        get { return parity; }
                        set
                        {
                            // Only 0, 2 and 6 (No, Odd, Even) are kept. Any other input, such as 4
                            // or 1, falls back to 0, meaning no parity.
                            switch (value)
                            {
                                case 0x0000:
                                    parity = 0x0000;
                                    break;
                                case 0x0002:
                                    parity = 0x0002;
                                    break;
                                case 0x0006:
                                    parity = 0x0006;
                                    break;
                                default:
                                    parity = 0x0000;
                                    break;
                            }
                        }
                    }

                    public UInt16 StopBits
                    {
                        get { return stopBits; }
                        set
                        {
                            // Only 0x0008 (two stop bits) and 0xFFF7 (one stop bit) are kept.
                            // Anything else, including 0 or 1, becomes 0xFFF7.
                            switch (value)
                            {
                                case 0x0008:
                                    stopBits = 0x0008;
                                    break;
                                case 0xFFF7:
                                    stopBits = 0xFFF7;
                                    break;
                                default:
                                    stopBits = 0xFFF7;
                                    break;
                            }
                        }
                    }

                    public UInt16 FlowControl
                    {
                        get { return flowControl; }
                        set
                        {
                            // Only 0 and 0xC000 are kept. A value with just one of the two
                            // flow-control bits set, such as 0x4000, falls back to 0.
                            switch (value)
                            {
                                case 0x0000:
                                    flowControl = 0x0000;
                                    break;
                                case 0xC000:
                                    flowControl = 0xC000;
                                    break;
                                default:
                                    flowControl = 0x0000;
                                    break;
                            }
                        }
                    }

                    public UInt16 TimeOut
                    {
                        get { return timeOut; }
                        set
                        {
                            // Out-of-range input is clamped rather than rejected: 0 becomes 1,
                            // 1500 becomes 1000, and 250 is stored unchanged.
                            if (value < 1)
                                timeOut = 1;
                            else if (value > 1000)
                                timeOut = 1000;
                            else
                                timeOut = value;
                        }
                    }

                    public UInt16 BufferSize
                    {
                        get { return bufferSize; }
                        set
                        {
                            // Clamped to 1..4000: 0 becomes 1, 5000 becomes 4000, and 1000 is
                            // kept.
                            if (value < 1)
                                bufferSize = 1;
                            else if (value > 4000)
                                bufferSize = 4000;
                            else
                                bufferSize = value;
                        }
                    }

                    public UInt16 Type
                    {
                        get { return type; }
                        set
                        {
                            // Codes 1 to 4 are kept. Anything else, for example 0 or 5, becomes 2
                            // (RS232).
                            switch (value)
                            {
                                case 0x0001:
                                    type = 0x0001;
                                    break;
                                case 0x0002:
                                    type = 0x0002;
                                    break;
                                case 0x0003:
                                    type = 0x0003;
                                    break;
                                case 0x0004:
                                    type = 0x0004;
                                    break;
                                default:
                                    type = 0x0002;
                                    break;
                            }
                        }
                    }
                }

                [Serializable()]
                public class SetEthernet
                {
                    /// <summary>
                    /// The address-type bounds span the full UInt32 range and the port bounds span
                    /// the full ushort range. Geteway is spelled this way in the class and in its
                    /// matching property and field.
                    /// </summary>
                    public class Range
                    {
                        //IP-адрес
                        //(0-0xFFFFFFFF)
                        public struct IPaddress
                        {
                            public const uint Default = 0x01A8A8C0;
                            public const uint Minimum = 0;
                            public const uint Maximum = 0xFFFFFFFF;
                        }
                        //сетевая маска
                        //(0-0xFFFFFFFF)
                        public struct SubnetMask
                        {
                            public const uint Default = 0xFFFFFF;
                            public const uint Minimum = 0;
                            public const uint Maximum = 0xFFFFFFFF;
                        }
                        //адрес сетевого шлюза
                        //(0-0xFFFFFFFF)
                        public struct Geteway
                        {
                            public const uint Default = 0x64A8A8C0;
                            public const uint Minimum = 0;
                            public const uint Maximum = 0xFFFFFFFF;
                        }
                        //порт сервиса
                        //(0-65535)
                        public struct ServicePort
                        {
                            public const ushort Default = 8888;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }
                        //локальный порт
                        //(0-65535)
                        public struct LocalPort
                        {
                            public const ushort Default = 59;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }
                        //модуль программируемого подключения по Ethernet
                        //(сервис, TCP, UDP, IP)
                        public struct Type
                        {
                            /// <summary>
                            /// Codes 1 to 5 are listed, with Service (1) as the default. The Type
                            /// setter falls back to 1 for any other code.
                            /// </summary>
                            public const ushort Default = 1;
                            public const ushort Service = 1;
                            public const ushort TCP = 2;
                            public const ushort UDP = 3;
                            public const ushort IP = 4;
                            public const ushort VirtualSerialPort = 5;
                        }
                        //тип виртуального последовательного порта
                        //(TCP, UDP)
                        public struct VSPMode
                        {
                            /// <summary>
                            /// Only 0 (TCP) and 1 (UDP) exist, and 0 is both the default and the
                            /// setter's fallback.
                            /// </summary>
                            public const ushort Default = 0;
                            public const ushort TCP = 0;
                            public const ushort UDP = 1;
                        }
                        //IP-адрес удаленного контроллера
                        //(0-0xFFFFFFFF)
                        public struct VSPRemoteIpAddress
                        {
                            public const uint Default = 0x64A8A8C0;
                            public const uint Minimum = 0;
                            public const uint Maximum = 0xFFFFFFFF;
                        }
                        //порт удаленного  контроллера
                        //(0-65535)
                        public struct VSPRemotePort
                        {
                            public const ushort Default = 59;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }
                    }

                    /// <summary>
                    /// These nine fields make up the whole Ethernet state. CopyTo copies every one
                    /// of them, so adding a field here also needs a line there.
                    /// </summary>
                    private uint ipAddress, subnetMask, geteway;
                    private ushort servicePort, localPort, type;
                    private ushort vspMode;
                    private uint vspRemoteIpAddress;
                    private ushort vspRemotePort;

                    /// <summary>
                    /// The constructor uses literals that equal the Range Default constants one for
                    /// one. Because they are not read from Range, editing a Range Default does not
                    /// change the constructed object; the literal here must be edited too.
                    /// </summary>
                    public SetEthernet()
                    {
                        ipAddress = 0x01A8A8C0;
                        subnetMask = 0xFFFFFF;
                        geteway = 0x64A8A8C0;
                        servicePort = 8888;
                        localPort = 59;
                        type = 1;
                        vspMode = 0;
                        vspRemoteIpAddress = 0x64A8A8C0;
                        vspRemotePort = 59;
                    }

                    public UInt32 IpAddress
                    {
                        get { return ipAddress; }
                        set
                        {
                            if (value < 0)
                                ipAddress = 0;
                            else if (value > 0xFFFFFFFF)
                                ipAddress = 0xFFFFFFFF;
                            else
                                ipAddress = value;
                        }
                    }

                    public UInt32 SubnetMask
                    {
                        get { return subnetMask; }
                        set
                        {
                            if (value < 0)
                                subnetMask = 0;
                            else if (value > 0xFFFFFFFF)
                                subnetMask = 0xFFFFFFFF;
                            else
                                subnetMask = value;
                        }
                    }

                    public UInt32 Geteway
                    {
                        get { return geteway; }
                        set
                        {
                            if (value < 0)
                                geteway = 0;
                            else if (value > 0xFFFFFFFF)
                                geteway = 0xFFFFFFFF;
                            else
                                geteway = value;
                        }
                    }

                    public UInt16 ServicePort
                    {
                        get { return servicePort; }
                        set
                        {
                            if (value < 0)
                                servicePort = 0;
                            else if (value > 0xFFFF)
                                servicePort = 0xFFFF;
                            else
                                servicePort = value;
                        }
                    }

                    public UInt16 LocalPort
                    {
                        get { return localPort; }
                        set
                        {
                            if (value < 0)
                                localPort = 0;
                            else if (value > 0xFFFF)
                                localPort = 0xFFFF;
                            else
                                localPort = value;
                        }
                    }

                    public UInt16 Type
                    {
                        get { return type; }
                        set
                        {
                            // Codes 1 to 5 are stored as given. Any other value, for example 0 or
                            // 6, falls back to 1, the Service code.
                            switch (value)
                            {
                                case 1:
                                    type = 1;
                                    break;
                                case 2:
                                    type = 2;
                                    break;
                                case 3:
                                    type = 3;
                                    break;
                                case 4:
                                    type = 4;
                                    break;
                                case 5:
                                    type = 5;
                                    break;
                                default:
                                    type = 1;
                                    break;
                            }
                        }
                    }

                    public UInt16 VSPMode
                    {
                        get { return vspMode; }
                        set
                        {
                            // Only 0 and 1 survive. Any other value, such as 2, becomes 0, the TCP
                            // mode.
                            switch (value)
                            {
                                case 0:
                                    vspMode = 0;
                                    break;
                                case 1:
                                    vspMode = 1;
                                    break;
                                default:
                                    vspMode = 0;
                                    break;
                            }
                        }
                    }
                    public UInt32 VSPRemoteIpAddress
                    {
                        get { return vspRemoteIpAddress; }
                        set
                        {
                            if (value < 0)
                                vspRemoteIpAddress = 0;
                            else if (value > 0xFFFFFFFF)
                                vspRemoteIpAddress = 0xFFFFFFFF;
                            else
                                vspRemoteIpAddress = value;
                        }
                    }
                    public UInt16 VSPRemotePort
                    {
                        get { return vspRemotePort; }
                        set
                        {
                            if (value < 0)
                                vspRemotePort = 0;
                            else if (value > 0xFFFF)
                                vspRemotePort = 0xFFFF;
                            else
                                vspRemotePort = value;
                        }
                    }
                    /// <summary>
                    /// Each field is written through the target's public setters, so the values
                    /// pass the same validation a second time. All fields are value types, so the
                    /// target ends up with independent copies. A null target makes the first
                    /// assignment throw a NullReferenceException.
                    /// </summary>
                    public void CopyTo(SetEthernet Ethernet)
                    {
                        Ethernet.Geteway = geteway;
                        Ethernet.IpAddress = ipAddress;
                        Ethernet.LocalPort = localPort;
                        Ethernet.ServicePort = servicePort;
                        Ethernet.SubnetMask = subnetMask;
                        Ethernet.Type = type;
                        Ethernet.VSPMode = vspMode;
                        Ethernet.VSPRemoteIpAddress = vspRemoteIpAddress;
                        Ethernet.VSPRemotePort = vspRemotePort;
                    }
                }

                [Serializable()]
                public class SetSecurity
                {
                    public class Range
                    {
                        public struct PinCode
                        {
                            /// <summary>
                            /// The PIN bounds are 0..9999. The PinCode setter caps larger numbers
                            /// at 9999 rather than rejecting them.
                            /// </summary>
                            public const uint Default = 0;
                            public const uint Minimum = 0;
                            public const uint Maximum = 9999;
                        }
                        public struct RemoteConfig
                        {
                            /// <summary>
                            /// RemoteConfig defaults to Enable (1), while RestrictConfig defaults
                            /// to Disable (0). Each setter falls back to its own default for codes
                            /// other than 0 and 1.
                            /// </summary>
                            public const ushort Default = 1;
                            public const ushort Disable = 0;
                            public const ushort Enable = 1;
                        }
                        public struct RestrictConfig
                        {
                            public const ushort Default = 0;
                            public const ushort Disable = 0;
                            public const ushort Enable = 1;
                        }
                        public struct RestrictSN1
                        {
                            /// <summary>
                            /// The four RestrictSN values share identical bounds, each covering the
                            /// full ushort range, with a default of 0.
                            /// </summary>
                            public const ushort Default = 0;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }
                        public struct RestrictSN2
                        {
                            public const ushort Default = 0;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }
                        public struct RestrictSN3
                        {
                            public const ushort Default = 0;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }
                        public struct RestrictSN4
                        {
                            public const ushort Default = 0;
                            public const ushort Minimum = 0;
                            public const ushort Maximum = 65535;
                        }
                    }
                    /// <summary>
                    /// The constructor sets these fields to values that match the Range defaults:
                    /// PIN 0, remote configuration enabled, restriction disabled and all four
                    /// restriction numbers 0.
                    /// </summary>
                    private uint pinCode;
                    private ushort remoteConfig;
                    private ushort restrictConfig;
                    private ushort restrictSN1, restrictSN2, restrictSN3, restrictSN4;

                    public SetSecurity()
                    {
                        pinCode = 0x00000000;
                        remoteConfig = 1;
                        restrictConfig = 0;
                        restrictSN1 = 0;
                        restrictSN2 = 0;
                        restrictSN3 = 0;
                        restrictSN4 = 0;
                    }

                    public UInt32 PinCode
                    {
                        get { return pinCode; }
                        set
                        {
                            // Numbers above 9999 are capped rather than rejected: 12345 becomes
                            // 9999, and 42 is stored as 42.
                            if (value < 0)
                                pinCode = 0;
                            else if (value > 9999)
                                pinCode = 9999;
                            else
                                pinCode = value;
                        }
                    }

                    public UInt16 RemoteConfig
                    {
                        get { return remoteConfig; }
                        set
                        {
                            // 0 and 1 are kept. Any other code, such as 2, falls back to 1, which
                            // leaves remote configuration enabled.
                            switch (value)
                            {
                                case 0:
                                    remoteConfig = 0;
                                    break;
                                case 1:
                                    remoteConfig = 1;
                                    break;
                                default:
                                    remoteConfig = 1;
                                    break;
                            }
                        }
                    }

                    public UInt16 RestrictConfig
                    {
                        get { return restrictConfig; }
                        set
                        {
                            // Unlike RemoteConfig, an unknown code here falls back to 0: passing 2
                            // leaves the restriction disabled.
                            switch (value)
                            {
                                case 0:
                                    restrictConfig = 0;
                                    break;
                                case 1:
                                    restrictConfig = 1;
                                    break;
                                default:
                                    restrictConfig = 0;
                                    break;
                            }
                        }
                    }

                    public UInt16 RestrictSN1
                    {
                        get { return restrictSN1; }
                        set
                        {
                            if (value < 0)
                                restrictSN1 = 0;
                            else if (value > 0xFFFF)
                                restrictSN1 = 0xFFFF;
                            else
                                restrictSN1 = value;
                        }
                    }

                    public UInt16 RestrictSN2
                    {
                        get { return restrictSN2; }
                        set
                        {
                            if (value < 0)
                                restrictSN2 = 0;
                            else if (value > 0xFFFF)
                                restrictSN2 = 0xFFFF;
                            else
                                restrictSN2 = value;
                        }
                    }

                    public UInt16 RestrictSN3
                    {
                        get { return restrictSN3; }
                        set
                        {
                            if (value < 0)
                                restrictSN3 = 0;
                            else if (value > 0xFFFF)
                                restrictSN3 = 0xFFFF;
                            else
                                restrictSN3 = value;
                        }
                    }

                    public UInt16 RestrictSN4
                    {
                        get { return restrictSN4; }
                        set
                        {
                            if (value < 0)
                                restrictSN4 = 0;
                            else if (value > 0xFFFF)
                                restrictSN4 = 0xFFFF;
                            else
                                restrictSN4 = value;
                        }
                    }
                }

                [Serializable()]
                public class SetOther
                {
                    public class Range
                    {
                        //длина синхропосылки [1..16 байт]
                        public struct SynchronisationSize
                        {
                            /// <summary>
                            /// The synchronisation length runs from 1 to 16 bytes, with 8 as the
                            /// default. The setter below clamps to these same numbers using
                            /// literals.
                            /// </summary>
                            public const ushort Default = 8;
                            public const ushort Minimum = 1;
                            public const ushort Maximum = 16;
                        }
                        //порог поднустановки несущей [1..25dB]
                        public struct SquelchRunUp
                        {
                            /// <summary>
                            /// RunUp and RunDown share the 1..25 bounds but have different
                            /// defaults, 8 and 2. They are bytes, so the property setters take Byte
                            /// values.
                            /// </summary>
                            public const byte Default = 8;
                            public const byte Minimum = 1;
                            public const byte Maximum = 25;
                        }
                        //порог отпускания несущей [1..25dB]
                        public struct SquelchRunDown
                        {
                            public const byte Default = 2;
                            public const byte Minimum = 1;
                            public const byte Maximum = 25;
                        }
                        //полоса пропускания фильтра НЧ
                        public struct AfFilter
                        {
                            public const byte Default = 0;
                            /// <summary>
                            /// Only two codes exist, Wide (0) and Narrow (1). Default equals Wide,
                            /// and the AfFilter setter uses it as the fallback.
                            /// </summary>
                            public const byte Wide = 0;
                            public const byte Narrow = 1;
                        }
                        //полоса пропускания фильтра ПЧ
                        public struct IfFilter
                        {
                            public const byte Default = 0;
                            /// <summary>
                            /// The three codes are 0, 1 and 2. The IfFilter setter's cases refer to
                            /// these constants, so renumbering them changes which raw codes are
                            /// accepted.
                            /// </summary>
                            public const byte IF25 = 0;
                            public const byte IF20 = 1;
                            public const byte IF12 = 2;
                        }
                    }
                    private ushort synchronisationSize;
                    private byte squelchRunUp, squelchRunDown, afFilter, ifFilter;

                    /// <summary>
                    /// The radio-tuning fields start at the Range defaults: sync length 8, squelch
                    /// up 8, squelch down 2, wide AF filter and IF25. The first three are written
                    /// as literals, not read from Range.
                    /// </summary>
                    public SetOther()
                    {
                        synchronisationSize = 8;
                        squelchRunUp = 8;
                        squelchRunDown = 2;
                        afFilter = Range.AfFilter.Wide;
                        ifFilter = Range.IfFilter.IF25;
                    }

                    public UInt16 SynchronisationSize
                    {
                        get { return synchronisationSize; }
                        set
                        {
                            // Clamped to 1..16: 0 becomes 1, 20 becomes 16, and 8 is kept.
                            if (value < 1)
                                synchronisationSize = 1;
                            else if (value > 16)
                                synchronisationSize = 16;
                            else
                                synchronisationSize = value;
                        }
                    }

                    public Byte SquelchRunUp
                    {
                        get { return squelchRunUp; }
                        set
                        {
                            // Clamped to 1..25: 0 becomes 1, 30 becomes 25. Each squelch value is
                            // clamped on its own, and nothing in this class relates RunUp to
                            // RunDown.
                            if (value < 1)
                                squelchRunUp = 1;
                            else if (value > 25)
                                squelchRunUp = 25;
                            else
                                squelchRunUp = value;
                        }
                    }

                    public Byte SquelchRunDown
                    {
                        get { return squelchRunDown; }
                        set
                        {
                            if (value < 1)
                                squelchRunDown = 1;
                            else if (value > 25)
                                squelchRunDown = 25;
                            else
                                squelchRunDown = value;
                        }
                    }

                    public Byte AfFilter
                    {
                        get { return afFilter; }
                        set
                        {
                            // The cases are written with the Range constants. Anything other than
                            // Wide or Narrow, for example 2, stores Default, which is Wide (0).
                            switch (value)
                            {
                                case Range.AfFilter.Wide:
                                    afFilter = Range.AfFilter.Wide;
                                    break;
                                case Range.AfFilter.Narrow:
                                    afFilter = Range.AfFilter.Narrow;
                                    break;
                                default:
                                    afFilter = Range.AfFilter.Default;
                                    break;
                            }
                        }
                    }

                    /// <summary>
                    /// Only IF25, IF20 and IF12 are accepted here; any other value is
                    /// stored as IF25.
                    /// </summary>
                    public Byte IfFilter
                    {
                        get { return ifFilter; }
                        set
                        {
                            switch (value)
                            {
                                case Range.IfFilter.IF25:
                                    ifFilter = Range.IfFilter.IF25;
                                    break;
                                case Range.IfFilter.IF20:
                                    ifFilter = Range.IfFilter.IF20;
                                    break;
                                case Range.IfFilter.IF12:
                                    ifFilter = Range.IfFilter.IF12;
                                    break;
                                default:
                                    ifFilter = Range.IfFilter.Default;
                                    break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Keeps a table of (Address, Metrics) entries in a plain array that is replaced, never
            /// resized in place, on every change. Add keeps the entries in ascending Address order
            /// with at most one entry per address; the byte-array constructor keeps whatever order
            /// its input has.
            /// </summary>
            [Serializable()]
            public class SetConnections
            {
                private SetConnection[] connection;

                public SetConnections()
                {
                    // Starting with an empty array rather than null lets Length, the loops and
                    // ToArray work without null checks.
                    connection = new SetConnection[0];
                }

                public SetConnections(byte[] connectionsArray)
                {
                    // Every 4 bytes become one entry: a big-endian Address followed by a
                    // big-endian Metrics. C# evaluates operands left to right, so each i++ reads
                    // the high byte before the low byte. For example, bytes 01 02 00 05 give
                    // Address 0x0102 = 258 and Metrics 5. Trailing bytes that do not fill a whole
                    // entry are ignored because of the integer division. Input order is kept, and
                    // duplicates are not merged.
                    connection = new SetConnection[connectionsArray.Length / 4];
                    for (int i = 0, j = 0; j < connection.Length; j++)
                        connection[j] = new SetConnection(
                            (UInt16)((connectionsArray[i++] << 8) | connectionsArray[i++]),
                            (UInt16)((connectionsArray[i++] << 8) | connectionsArray[i++]));
                }

                /// <summary>
                /// The indexer has a getter only and returns the stored object itself. An Index
                /// outside 0..Length-1 throws IndexOutOfRangeException. Setting Address on the
                /// returned entry bypasses Add, so it can break the sort order that Add relies on.
                /// </summary>
                public SetConnection this[int Index]
                {
                    get { return connection[Index]; }
                }

                public int Length
                {
                    get { return connection.Length; }
                }

                /// <summary>
                /// добавляет новую или модифицирует существующую в списке линию подключения
                /// </summary>
                /// <param name="Address">адрес, к которому идет подключение</param>
                /// <param name="Metrics">метрика подключения</param>
                /// <returns>номер по порядку добавленного подключения</returns>
                public int Add(UInt16 Address, UInt16 Metrics)
                {
                    SetConnection tSetConnection = new SetConnection(Address, Metrics);

                    int index = -1;

                    // The loop does not stop at the first hit, so if duplicate addresses exist
                    // (possible after the byte-array constructor), index ends at the last match.
                    for (int i = 0; i < connection.Length; i++)
                        if (tSetConnection.Address == connection[i].Address)
                            index = i;

                    // For an existing address the entry is replaced in place with a new object
                    // carrying the new metric. Its position stays the same, so the order is
                    // unchanged and that position is returned.
                    if (index >= 0)
                        connection[index] = tSetConnection;
                    else
                    {
                        SetConnection[] tConnection = new SetConnection[connection.Length + 1];

                        int i;
                        // Entries with a smaller address are copied to the same positions, and the
                        // loop stops at the first address that is not smaller. For example, with
                        // addresses [3, 7], adding 5 stops at i = 1.
                        for (i = 0; i < connection.Length; i++)
                            if (connection[i].Address < tSetConnection.Address)
                                tConnection[i] = connection[i];
                            else
                                break;

                        index = i;
                        tConnection[i] = tSetConnection;

                        // Everything from the insertion point onward moves up by one slot. The [3,
                        // 7] example becomes [3, 5, 7], and Add returns 1.
                        for (; i < connection.Length; i++)
                            tConnection[i + 1] = connection[i];

                        connection = tConnection;
                    }

                    return index;
                }

                /// <summary>
                /// редактирует линию подключения
                /// </summary>
                /// <param name="Index">индекс редактируемой линии подключения</param>
                /// <param name="Address">адрес, к которому идет подключение</param>
                /// <param name="Metrics">метрика подключения</param>
                public int Edit(int Index, UInt16 Address, UInt16 Metrics)
                {
                    // Only the upper bound of Index is checked. The entry is removed first and
                    // then re-added, so the returned index is the new sorted position, not
                    // necessarily Index. If the new address matches another entry, that entry is
                    // replaced and the list shrinks: from [3, 5, 7], Edit(0, 7, 2) leaves [5, 7]
                    // with metric 2 on 7 and returns 1. An Index at or past Length returns -1 and
                    // changes nothing.
                    if (Index < connection.Length)
                    {
                        RemoveAt(Index);
                        return Add(Address, Metrics);
                    }
                    else
                        return -1;
                }

                /// <summary>
                /// удаляет указанную линию подключения
                /// </summary>
                /// <param name="Address">адрес к которому идет подключения</param>
                /// <param name="Metrics">метрика подключения</param>
                public void Remove(UInt16 Address, UInt16 Metrics)
                {
                    // Removes only the first entry whose address and metric both match. An entry
                    // with the right address but a different metric stays, and when nothing
                    // matches the call does nothing.
                    for (int i = 0; i < connection.Length; i++)
                        if ((connection[i].Address == Address) && (connection[i].Metrics == Metrics))
                        {
                            // The replacement array is one shorter. Entries before i are copied
                            // unchanged, and the later ones shift down by one to close the gap.
                            SetConnection[] tConnection = new SetConnection[connection.Length - 1];

                            int j = 0;
                            for (; j < i; j++)
                                tConnection[j] = connection[j];
                            for (; j < connection.Length - 1; j++)
                                tConnection[j] = connection[j + 1];

                            connection = tConnection;
                            return;
                        }
                }

                /// <summary>
                /// удаляет линию подключения
                /// </summary>
                /// <param name="Index">индекс линии в списке линий подключения</param>
                public void RemoveAt(int Index)
                {
                    // An Index at or past Length is ignored. Otherwise a one-shorter array is
                    // built, copying entries before Index as they are and shifting later ones
                    // down.
                    if (Index < connection.Length)
                    {
                        SetConnection[] tConnection = new SetConnection[connection.Length - 1];

                        int i = 0;
                        for (; i < Index; i++)
                            tConnection[i] = connection[i];
                        for (; i < connection.Length - 1; i++)
                            tConnection[i] = connection[i + 1];

                        connection = tConnection;
                    }
                }

                public Byte[][] ToArray()
                {
                    // Each chunk holds up to 256 entries of 4 bytes after a one-byte header,
                    // giving 256 * 4 + 1 = 1025 bytes. Chunks needed = full blocks of 256 plus one
                    // for any remainder, and at least one even when the table is empty. For
                    // example, 300 entries give number = 1 + 1 = 2 and config = 44.
                    int number = connection.Length / 256;
                    int config = connection.Length % 256;
                    if (config > 0)
                        number++;
                    if (number == 0)
                        number++;

                    int n = 0;
                    Byte[][] _toArray = new Byte[number][];
                    // Every chunk first gets full size with a header of 0. When the loop ends, n
                    // equals number, so the --n below addresses the last chunk.
                    do
                    {
                        _toArray[n] = new Byte[1025];
                        _toArray[n++][0] = 0;
                    } while (n < number);

                    // The last chunk is replaced by an exact-size one when the count is not a
                    // multiple of 256. For 300 entries that chunk is 44 * 4 + 1 = 177 bytes. An
                    // empty table yields a single one-byte chunk. Exactly 256 entries keep one
                    // full 1025-byte chunk.
                    if ((connection.Length == 0) || ((connection.Length > 0) && (config != 0)))
                        _toArray[--n] = new byte[config * 4 + 1];

                    // Only the first chunk's header is 1, and the rest stay 0. With a single
                    // chunk, that chunk is both first and last.
                    _toArray[0][0] = 1;

                    n = 0;

                    // n counts entries across all chunks while j restarts at 1 in each chunk. Each
                    // chunk length is 1 plus a multiple of 4, so every while loop ends exactly at
                    // the chunk's end and n finishes at Length. A one-byte chunk never enters the
                    // loop.
                    for (int i = 0; i < _toArray.Length; i++)
                    {
                        int j = 1;

                        while (j < _toArray[i].Length)
                        {
                            _toArray[i][j++] = (byte)(connection[n].Address >> 8 & 0xFF);
                            _toArray[i][j++] = (byte)(connection[n].Address & 0xFF);
                            _toArray[i][j++] = (byte)(connection[n].Metrics >> 8 & 0xFF);
                            _toArray[i][j++] = (byte)(connection[n].Metrics & 0xFF);
                            n++;
                        }
                    }

                    return _toArray;
                }

                /// <summary>
                /// The target's array is replaced by a new one of the same length, dropping its
                /// previous entries. The SetConnection objects themselves are shared, so setting
                /// Address or Metrics on an entry affects both tables. Add or Remove on one table
                /// does not affect the other, because they hold separate arrays.
                /// </summary>
                public void CopyTo(SetConnections Connections)
                {
                    Connections.connection = new SetConnection[connection.Length];

                    for (int i = 0; i < connection.Length; i++)
                        Connections.connection[i] = connection[i];
                }

                /// <summary>
                /// Matching is by value on both Address and Metrics, so a different object holding
                /// the same pair counts as contained.
                /// </summary>
                public bool Contains(SetConnection Connection)
                {
                    for (int i = 0; i < connection.Length; i++)
                        if ((connection[i].Address == Connection.Address) && (connection[i].Metrics == Connection.Metrics))
                            return true;
                    return false;
                }

                /// <summary>
                /// The lengths are compared first. Then every entry of the argument is looked up in
                /// this table, so order does not matter: [A, B] against [B, A] returns false.
                /// </summary>
                public bool IsDifferent(SetConnections Connections)
                {
                    if (connection.Length != Connections.Length)
                        return true;
                    else
                        for (int i = 0; i < Connections.Length; i++)
                            if (!Contains(Connections[i]))
                                return true;
                    return false;
                }

                /// <summary>
                /// Returns the metric of the first entry with this address. For an address that is
                /// not present it returns 1, which is also SetConnection's default metric, so a
                /// caller cannot tell a missing address from one stored with metric 1.
                /// </summary>
                public UInt16 GetMetric(UInt16 Address)
                {
                    for (int i = 0; i < connection.Length; i++)
                        if (connection[i].Address == Address)
                            return connection[i].Metrics;
                    return 1;
                }

                /// <summary>
                /// Returns the largest metric in the table, or 0 when the table is empty.
                /// </summary>
                public UInt16 GetMaxMetric()
                {
                    UInt16 value = 0;

                    for (int i = 0; i < connection.Length; i++)
                        if (connection[i].Metrics > value)
                            value = connection[i].Metrics;

                    return value;
                }

                /// <summary>
                /// A mutable (Address, Metrics) pair. Its setters accept any UInt16 without
                /// validation.
                /// </summary>
                [Serializable()]
                public class SetConnection
                {
                    private UInt16 address;
                    private UInt16 metrics;

                    /// <summary>
                    /// A new entry starts with address 0 and metric 1, the same value GetMetric
                    /// returns for an unknown address.
                    /// </summary>
                    public SetConnection()
                    {
                        address = 0;
                        metrics = 1;
                    }

                    public SetConnection(UInt16 Address, UInt16 Metrics)
                    {
                        address = Address;
                        metrics = Metrics;
                    }

                    public UInt16 Address
                    {
                        get { return address; }
                        set { address = value; }
                    }
                    public UInt16 Metrics
                    {
                        get { return metrics; }
                        set { metrics = value; }
                    }
                }
            }

            [Serializable()]
            public partial class SetRetranslations
            {
                /// <summary>
                /// Retranslation entries, kept in an array that is replaced on every change. Add
                /// orders them by Address1 and then Address2, with at most one entry per address
                /// pair.
                /// </summary>
                private SetRetranslation[] retranslation;

                public SetRetranslations()
                {
                    retranslation = new SetRetranslation[0];
                }

                public SetRetranslations(byte[] retranslationsArray)
                {
                    // Every 8 bytes become one entry of four big-endian UInt16 values, in the
                    // order Address1, Address2, Metrics1, Metrics2. For example, 00 01 00 02 00 03
                    // 00 04 gives (1, 2, 3, 4). Leftover bytes short of 8 are ignored, and input
                    // order is kept unchanged.
                    retranslation = new SetRetranslation[retranslationsArray.Length / 8];
                    for (int i = 0, j = 0; j < retranslation.Length; j++)
                        retranslation[j] = new SetRetranslation(
                            (UInt16)((retranslationsArray[i++] << 8) | retranslationsArray[i++]),
                            (UInt16)((retranslationsArray[i++] << 8) | retranslationsArray[i++]),
                            (UInt16)((retranslationsArray[i++] << 8) | retranslationsArray[i++]),
                            (UInt16)((retranslationsArray[i++] << 8) | retranslationsArray[i++]));
                }

                public SetRetranslation this[int Index]
                {
                    // Getter only; an Index outside 0..Length-1 throws IndexOutOfRangeException.
                    get { return retranslation[Index]; }
                }

                public int Length
                {
                    get { return retranslation.Length; }
                }

                /// <summary>
                /// добавляет новую или модифицирует существующую в списке линию ретрансляции
                /// </summary>
                /// <param name="Address1">адрес, с которого идет ретрансляция</param>
                /// <param name="Address2">адрес, на который идет ретрансляция</param>
                /// <param name="Metrics1">метрика с которой идет ретрансляция</param>
                /// <param name="Metrics2">метрика на которую идет ретрансляция</param>
                /// <returns>номер по порядку добавленной ретрансляции</returns>
                public int Add(UInt16 Address1, UInt16 Address2, UInt16 Metrics1, UInt16 Metrics2)
                {
                    SetRetranslation tSetRetranslation = new SetRetranslation(Address1, Address2, Metrics1, Metrics2);

                    int index = -1;

                    // An entry whose two addresses are equal is refused. The method returns -1 and
                    // the table is left untouched.
                    if (tSetRetranslation.Address1 == tSetRetranslation.Address2)
                        return -1;

                    // The key is the (Address1, Address2) pair, so the metrics do not affect
                    // matching. The loop has no break, so the last match wins if duplicate pairs
                    // came from the byte-array constructor.
                    for (int i = 0; i < retranslation.Length; i++)
                        if ((tSetRetranslation.Address1 == retranslation[i].Address1) && (tSetRetranslation.Address2 == retranslation[i].Address2))
                            index = i;

                    if (index >= 0)
                        retranslation[index] = tSetRetranslation;
                    else
                    {
                        SetRetranslation[] tRetranslation = new SetRetranslation[retranslation.Length + 1];

                        int i;
                        // The loop copies entries that sort before the new pair, comparing
                        // Address1 first and Address2 only when the Address1 values are equal.
                        // With [(1, 5), (2, 3)], adding (1, 7) stops at (2, 3), inserts at 1 and
                        // gives [(1, 5), (1, 7), (2, 3)].
                        for (i = 0; i < retranslation.Length; i++)
                            if (retranslation[i].Address1 < tSetRetranslation.Address1)
                                tRetranslation[i] = retranslation[i];
                            else if ((retranslation[i].Address1 == tSetRetranslation.Address1) && (retranslation[i].Address2 < tSetRetranslation.Address2))
                                tRetranslation[i] = retranslation[i];
                            else
                                break;

                        index = i;
                        tRetranslation[i] = tSetRetranslation;

                        for (; i < retranslation.Length; i++)
                            tRetranslation[i + 1] = retranslation[i];

                        retranslation = tRetranslation;
                    }

                    return index;
                }

                /// <summary>
                /// редактирует линию ретрансляции
                /// </summary>
                /// <param name="Index">индекс редактируемой линии ретрансляции</param>
                /// <param name="Address1">адрес, с которого идет ретрансляция</param>
                /// <param name="Address2">адрес, на который идет ретрансляция</param>
                /// <param name="Metrics1">метрика с которой идет ретрансляция</param>
                /// <param name="Metrics2">метрика на которую идет ретрансляция</param>
                public int Edit(int Index, UInt16 Address1, UInt16 Address2, UInt16 Metrics1, UInt16 Metrics2)
                {
                    // The old entry is removed before Add runs. If Add refuses the new pair
                    // because Address1 equals Address2, Edit returns -1 with the entry at Index
                    // already gone. A pair that matches another entry replaces that entry, so the
                    // table shrinks by one.
                    if (Index < retranslation.Length)
                    {
                        RemoveAt(Index);
                        return Add(Address1, Address2, Metrics1, Metrics2);
                    }
                    else
                        return -1;
                }

                /// <summary>
                /// удаляет указанную линию ретрансляции
                /// </summary>
                /// <param name="Address1">адрес, с которого идет ретрансляция</param>
                /// <param name="Address2">адрес, на который идет ретрансляция</param>
                /// <param name="Metrics1">метрика с которой идет ретрансляция</param>
                /// <param name="Metrics2">метрика на которую идет ретрансляция</param>
                public void Remove(UInt16 Address1, UInt16 Address2, UInt16 Metrics1, UInt16 Metrics2)
                {
                    // All four fields must match. Only the first such entry is removed, and when
                    // nothing matches the table is left as it was.
                    for (int i = 0; i < retranslation.Length; i++)
                        if ((retranslation[i].Address1 == Address1) && (retranslation[i].Address2 == Address2) &&
                            (retranslation[i].Metrics1 == Metrics1) && (retranslation[i].Metrics2 == Metrics2))
                        {
                            SetRetranslation[] tRetranslation = new SetRetranslation[retranslation.Length - 1];

                            int j = 0;
                            for (; j < i; j++)
                                tRetranslation[j] = retranslation[j];
                            for (; j < retranslation.Length - 1; j++)
                                tRetranslation[j] = retranslation[j + 1];

                            retranslation = tRetranslation;
                            return;
                        }
                }

                /// <summary>
                /// удаляет линию ретрансляции
                /// </summary>
                /// <param name="Index">индекс линии в списке линий ретрансляции</param>
                public void RemoveAt(int Index)
                {
                    // An Index at or past Length is ignored. Otherwise entries after Index shift
                    // down one place in a new, shorter array.
                    if (Index < retranslation.Length)
                    {
                        SetRetranslation[] tRetranslation = new SetRetranslation[retranslation.Length - 1];

                        int i = 0;
                        for (; i < Index; i++)
                            tRetranslation[i] = retranslation[i];
                        for (; i < retranslation.Length - 1; i++)
                            tRetranslation[i] = retranslation[i + 1];

                        retranslation = tRetranslation;
                    }
                }

                public Byte[][] ToArray()
                {
                    // With 8 bytes per entry, a chunk holds 128 entries plus the header, giving
                    // 128 * 8 + 1 = 1025 bytes, the same chunk size as for connections. For
                    // example, 130 entries give number = 2, a full chunk and a second of 2 * 8 + 1
                    // = 17 bytes.
                    int number = retranslation.Length / 128;
                    int config = retranslation.Length % 128;
                    if (config > 0)
                        number++;
                    if (number == 0)
                        number++;

                    int n = 0;
                    Byte[][] _toArray = new Byte[number][];
                    do
                    {
                        _toArray[n] = new Byte[1025];
                        _toArray[n++][0] = 0;
                    } while (n < number);

                    // As in the connection table, the last chunk is resized to the exact
                    // remainder. An empty table gives one single-byte chunk, and only the first
                    // chunk's header is set to 1.
                    if ((retranslation.Length == 0) || ((retranslation.Length > 0) && (config != 0)))
                        _toArray[--n] = new byte[config * 8 + 1];

                    _toArray[0][0] = 1;

                    n = 0;
                    for (int i = 0; i < _toArray.Length; i++)
                    {
                        int j = 1;

                        // Each pass writes one 8-byte entry, high byte first for each field. Chunk
                        // lengths are 1 plus a multiple of 8, so the loop ends exactly at each
                        // chunk's end and n reaches Length.
                        while (j < _toArray[i].Length)
                        {
                            _toArray[i][j++] = (byte)(retranslation[n].Address1 >> 8 & 0xFF);
                            _toArray[i][j++] = (byte)(retranslation[n].Address1 & 0xFF);
                            _toArray[i][j++] = (byte)(retranslation[n].Address2 >> 8 & 0xFF);
                            _toArray[i][j++] = (byte)(retranslation[n].Address2 & 0xFF);
                            _toArray[i][j++] = (byte)(retranslation[n].Metrics1 >> 8 & 0xFF);
                            _toArray[i][j++] = (byte)(retranslation[n].Metrics1 & 0xFF);
                            _toArray[i][j++] = (byte)(retranslation[n].Metrics2 >> 8 & 0xFF);
                            _toArray[i][j++] = (byte)(retranslation[n].Metrics2 & 0xFF);
                            n++;
                        }
                    }

                    return _toArray;
                }

                /// <summary>
                /// The target's array is replaced with a new one of the same length, so its earlier
                /// entries are dropped. The element values are assigned from this table one by one,
                /// in the same order.
                /// </summary>
                public void CopyTo(SetRetranslations Retranslations)
                {
                    Retranslations.retranslation = new SetRetranslation[retranslation.Length];

                    for (int i = 0; i < retranslation.Length; i++)
                        Retranslations.retranslation[i] = retranslation[i];
                }
            }
        }
    }
}
