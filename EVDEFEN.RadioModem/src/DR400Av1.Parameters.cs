/*
 * Holds the configuration of a DR400Av1 as serializable objects and converts the 124-byte
 * parameter block to and from them. SParameters groups the info block, the parameter block and
 * four tables inherited from DR400Av2. SetParameters reads a block in Load and writes one in
 * Block. Both hand a Cursor to the same Walk, so the field order for reading and writing is
 * written only once. ToArray puts two 4-byte passwords in front of the block for the write
 * payload, and CopyTo reuses the same round trip to copy values between instances.
 */
using System;
using System.Text;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av1 : IRadioModem
    {
        /// <summary>
        /// Like each nested class, it is marked Serializable so the whole tree can be serialized.
        /// </summary>
        [Serializable]
        public class SParameters
        {
            /// <summary>
            /// Creates all six parts, so none of the properties starts null.
            /// </summary>
            public SParameters()
            {
                Info = new GetInfo();
                Parameters = new SetParameters();
                Connections = new SetConnections();
                Retranslations = new SetRetranslations();
                SerialNats = new SetSerialNats();
                EthernetNats = new SetEthernetNats();
            }

            /// <summary>
            /// The setters let a part be replaced, for example by one built from bytes with its
            /// array constructor.
            /// </summary>
            public GetInfo Info { get; set; }
            public SetParameters Parameters { get; set; }
            public SetConnections Connections { get; set; }
            public SetRetranslations Retranslations { get; set; }
            public SetSerialNats SerialNats { get; set; }
            public SetEthernetNats EthernetNats { get; set; }

            /// <summary>
            /// Info block: serial number u32 and firmware version u16, big-endian (6 bytes).
            /// </summary>
            [Serializable]
            public class GetInfo
            {
                private uint serialNumber;
                private UInt16 firmwareVersion;

                /// <summary>
                /// Leaves both numbers at 0, so FirmwareVersionString reads "0.0.0".
                /// </summary>
                public GetInfo()
                {
                }

                /// <summary>
                /// Reads the first six bytes, most significant first, and a shorter array throws
                /// IndexOutOfRangeException. The bytes 00 01 E2 40 04 D2 give serial number 123456
                /// and version 1234.
                /// </summary>
                public GetInfo(byte[] InfoArray)
                {
                    // Each byte is promoted to int before the shift; a first byte of 0x80 or more
                    // makes the int negative, and the uint cast keeps the same bits.
                    serialNumber = (uint)(InfoArray[0] << 24 | InfoArray[1] << 16 | InfoArray[2] << 8 | InfoArray[3]);
                    firmwareVersion = (UInt16)(InfoArray[4] << 8 | InfoArray[5]);
                }

                public uint SerialNumber { get { return serialNumber; } }
                public UInt16 FirmwareVersion { get { return firmwareVersion; } }

                /// <summary>
                /// Decimal digits major, minor, build: 123 gives "1.2.3".
                /// </summary>
                public string FirmwareVersionString
                {
                    // Integer division, so the major part takes every digit above the last two:
                    // 1234 gives "12.3.4".
                    get { return (firmwareVersion / 100) + "." + (firmwareVersion / 10 % 10) + "." + (firmwareVersion % 10); }
                }
            }

            /// <summary>
            /// The parameter block: the fields in the order of the sub-objects below, all
            /// big-endian; the name is 16 bytes cp1250, NUL-padded (124 bytes in all).
            /// </summary>
            [Serializable]
            public class SetParameters
            {
                /// <summary>
                /// The 16 name bytes plus the 108 bytes Walk visits; Walk's fields must add up to
                /// exactly this.
                /// </summary>
                public const int BlockSize = 124;

                /// <summary>
                /// The sub-objects must exist before Load fills them, which is why the array
                /// constructor chains here.
                /// </summary>
                public SetParameters()
                {
                    Name = new SetName();
                    Modem = new SetModem();
                    Radio = new SetRadio();
                    Protocol = new SetProtocol();
                    SerialPort232 = new SetSerialPort232();
                    SerialPort485 = new SetSerialPort485();
                    Ethernet = new SetEthernet();
                    Security = new SetSecurity();
                    Other = new SetOther();
                }

                /// <summary>
                /// Parses a block as the modem returns it (read 0x52).
                /// </summary>
                public SetParameters(byte[] Array) : this()
                {
                    // Reads from offset 0; the array needs at least BlockSize bytes.
                    Load(Array, 0);
                }

                public SetName Name { get; set; }
                public SetModem Modem { get; set; }
                public SetRadio Radio { get; set; }
                public SetProtocol Protocol { get; set; }
                public SetSerialPort232 SerialPort232 { get; set; }
                public SetSerialPort485 SerialPort485 { get; set; }
                public SetEthernet Ethernet { get; set; }
                public SetSecurity Security { get; set; }
                public SetOther Other { get; set; }

                /// <summary>
                /// Copies every value into the target's own sub-objects.
                /// </summary>
                public void CopyTo(SetParameters Parameters)
                {
                    // Goes through the byte block instead of copying references, so the target
                    // keeps its own sub-object instances and shares none with this one. The round
                    // trip also cuts the name to 16 cp1250 bytes and at its first NUL.
                    Parameters.Load(Block(), 0);
                }

                /// <summary>
                /// Write payload (0xA1): new password 4, old password 4, then the block.
                /// </summary>
                public Byte[] ToArray(Byte[] NewPassword, Byte[] OldPassword)
                {
                    // 8 + 124 = 132 bytes.
                    byte[] array = new byte[8 + BlockSize];
                    // Only the first four bytes of each password are used, and an array shorter
                    // than four throws.
                    System.Array.Copy(NewPassword, 0, array, 0, 4);
                    System.Array.Copy(OldPassword, 0, array, 4, 4);
                    Block().CopyTo(array, 8);
                    return array;
                }

                private byte[] Block()
                {
                    byte[] array = new byte[BlockSize];
                    // A null name is written as 16 zero bytes.
                    byte[] name = Encoding.GetEncoding(1250).GetBytes(Name.Name ?? "");
                    // Longer names are cut to 16 bytes; shorter ones keep the zeros of the new
                    // array as NUL padding.
                    System.Array.Copy(name, array, Math.Min(name.Length, 16));
                    // The numbers start right after the name, at byte 16.
                    Walk(new Cursor(array, 16, true));
                    return array;
                }

                private void Load(byte[] array, int index)
                {
                    // A name that fills all 16 bytes has no NUL and is kept whole; any other name
                    // stops at its first NUL.
                    Name.Name = Encoding.GetEncoding(1250).GetString(array, index, 16).Split(new char[] { char.MinValue })[0];
                    Walk(new Cursor(array, index + 16, false));
                }

                /// <summary>
                /// Visits the fields after the name in block order; the cursor either reads each
                /// value from the array or writes it there.
                /// </summary>
                private void Walk(Cursor c)
                {
                    // Each value goes through the cursor and is assigned back. When writing, the
                    // cursor returns the same value, so the assignment changes nothing; when
                    // reading, it returns the parsed value. The Modem words take bytes 16 to 21.
                    Modem.BaudRate = c.W(Modem.BaudRate);
                    Modem.MaxMessLength = c.W(Modem.MaxMessLength);
                    Modem.Repeat = c.W(Modem.Repeat);

                    // Radio starts at byte 22: two 4-byte frequencies, then power and squelch
                    // level as single bytes, 10 bytes in all.
                    Radio.SendFrequency = c.D(Radio.SendFrequency);
                    Radio.ReceiveFrequency = c.D(Radio.ReceiveFrequency);
                    Radio.Power = c.B(Radio.Power);
                    Radio.SquelchLevel = c.B(Radio.SquelchLevel);

                    // Protocol starts at byte 32: seven words, 14 bytes.
                    Protocol.Type = c.W(Protocol.Type);
                    Protocol.MyAddress = c.W(Protocol.MyAddress);
                    Protocol.ToAddress = c.W(Protocol.ToAddress);
                    Protocol.BroadcastAddress = c.W(Protocol.BroadcastAddress);
                    Protocol.BroadcastColision = c.W(Protocol.BroadcastColision);
                    Protocol.AddressPosition = c.W(Protocol.AddressPosition);
                    Protocol.AddressSize = c.W(Protocol.AddressSize);

                    // SerialPort232 starts at byte 46: a 4-byte baud rate and seven words, 18
                    // bytes.
                    SerialPort232.BaudRate = c.D(SerialPort232.BaudRate);
                    SerialPort232.Parity = c.W(SerialPort232.Parity);
                    SerialPort232.DataBits = c.W(SerialPort232.DataBits);
                    SerialPort232.StopBits = c.W(SerialPort232.StopBits);
                    SerialPort232.FlowControl = c.W(SerialPort232.FlowControl);
                    SerialPort232.BufferSize = c.W(SerialPort232.BufferSize);
                    SerialPort232.TimeOut = c.W(SerialPort232.TimeOut);
                    SerialPort232.Type = c.W(SerialPort232.Type);

                    // SerialPort485 starts at byte 64, 12 bytes.
                    SerialPort485.BaudRate = c.D(SerialPort485.BaudRate);
                    SerialPort485.Parity = c.W(SerialPort485.Parity);
                    SerialPort485.DataBits = c.W(SerialPort485.DataBits);
                    SerialPort485.StopBits = c.W(SerialPort485.StopBits);
                    SerialPort485.Type = c.W(SerialPort485.Type);

                    // Ethernet starts at byte 76: four 4-byte addresses and three words, 22 bytes.
                    // The cursor writes each address most significant byte first, so the default
                    // 0x01A8A8C0 goes out as 01 A8 A8 C0.
                    Ethernet.MyIpAddress = c.D(Ethernet.MyIpAddress);
                    Ethernet.SubnetMask = c.D(Ethernet.SubnetMask);
                    Ethernet.Geteway = c.D(Ethernet.Geteway);
                    Ethernet.MyPort = c.W(Ethernet.MyPort);
                    Ethernet.ToIpAddress = c.D(Ethernet.ToIpAddress);
                    Ethernet.ToPort = c.W(Ethernet.ToPort);
                    Ethernet.Type = c.W(Ethernet.Type);

                    // Security starts at byte 98: a 4-byte PIN code and six words.
                    Security.PinCode = c.D(Security.PinCode);
                    Security.RemoteProtection = c.W(Security.RemoteProtection);
                    Security.RestrictConfig = c.W(Security.RestrictConfig);
                    Security.RestrictSN1 = c.W(Security.RestrictSN1);
                    Security.RestrictSN2 = c.W(Security.RestrictSN2);
                    Security.RestrictSN3 = c.W(Security.RestrictSN3);
                    Security.RestrictSN4 = c.W(Security.RestrictSN4);

                    // Other starts at byte 114, and its five words end at byte 124, which is
                    // BlockSize. Adding, removing or resizing a field shifts every later offset
                    // and needs a matching BlockSize.
                    Other.AfFilter = c.W(Other.AfFilter);
                    Other.IfFilter = c.W(Other.IfFilter);
                    Other.SquelchRunUp = c.W(Other.SquelchRunUp);
                    Other.SquelchRunDown = c.W(Other.SquelchRunDown);
                    Other.SynchronisationSize = c.W(Other.SynchronisationSize);
                }

                /// <summary>
                /// One position over one array; each call consumes the next field, so the order of
                /// calls in Walk is the layout.
                /// </summary>
                private class Cursor
                {
                    private byte[] array;
                    private int index;
                    private bool write;

                    public Cursor(byte[] array, int index, bool write)
                    {
                        this.array = array;
                        this.index = index;
                        this.write = write;
                    }

                    /// <summary>
                    /// Handles 1, 2 or 4 bytes big-endian and moves the index by size in both
                    /// modes.
                    /// </summary>
                    private uint Next(uint value, int size)
                    {
                        if (write)
                        {
                            // Most significant byte first: W(0x1234) stores 0x12, then 0x34.
                            for (int k = size - 1; k >= 0; k--) array[index++] = (byte)(value >> (8 * k));
                            // Returning the input unchanged is what lets Walk's assignments do
                            // nothing when writing.
                            return value;
                        }
                        uint result = 0;
                        // Reading ignores value and rebuilds the number from the bytes in the same
                        // order.
                        for (int k = 0; k < size; k++) result = (result << 8) | array[index++];
                        return result;
                    }

                    /// <summary>
                    /// The narrowing casts lose nothing, because a read of one or two bytes always
                    /// fits the smaller type.
                    /// </summary>
                    public byte B(byte value) { return (byte)Next(value, 1); }
                    public UInt16 W(UInt16 value) { return (UInt16)Next(value, 2); }
                    public UInt32 D(UInt32 value) { return Next(value, 4); }
                }

                [Serializable]
                public class SetName
                {
                    public String Name { get; set; } = "";
                }

                [Serializable]
                public class SetModem
                {
                    /// <summary>
                    /// These are the starting values of a new SetParameters; Walk writes whatever
                    /// the properties hold. Here the baud rate is a UInt16, so it cannot exceed
                    /// 65535.
                    /// </summary>
                    public UInt16 BaudRate { get; set; } = 19200;
                    public UInt16 MaxMessLength { get; set; } = 1000;
                    public UInt16 Repeat { get; set; } = 0;
                }

                [Serializable]
                public class SetRadio
                {
                    public UInt32 SendFrequency { get; set; } = 435000000;
                    public UInt32 ReceiveFrequency { get; set; } = 435000000;
                    public Byte Power { get; set; } = 5;
                    public Byte SquelchLevel { get; set; } = 5;
                }

                [Serializable]
                public class SetProtocol
                {
                    /// <summary>
                    /// The protocol is kept as a raw word, so any value read from a modem is
                    /// accepted, not only EProtocolType members.
                    /// </summary>
                    public UInt16 Type { get; set; } = (UInt16)EProtocolType.Transparent;
                    public UInt16 MyAddress { get; set; } = 0;
                    public UInt16 ToAddress { get; set; } = 0;
                    public UInt16 BroadcastAddress { get; set; } = 0xFFFF;
                    public UInt16 BroadcastColision { get; set; } = 0;
                    public UInt16 AddressPosition { get; set; } = 0;
                    public UInt16 AddressSize { get; set; } = 8;
                }

                /// <summary>
                /// Line settings use the DR400Av2 serial register codes, so a conversion carries
                /// them over unchanged.
                /// </summary>
                [Serializable]
                public class SetSerialPort232
                {
                    /// <summary>
                    /// Unlike Modem.BaudRate, this one is a 4-byte value, so rates such as 115200
                    /// fit.
                    /// </summary>
                    public UInt32 BaudRate { get; set; } = 19200;
                    public UInt16 Parity { get; set; } = 0x0000;
                    public UInt16 DataBits { get; set; } = 0x0060;
                    public UInt16 StopBits { get; set; } = 0xFFF7;
                    public UInt16 FlowControl { get; set; } = 0x0000;
                    public UInt16 BufferSize { get; set; } = 1000;
                    public UInt16 TimeOut { get; set; } = 5;
                    public UInt16 Type { get; set; } = 2;
                }

                [Serializable]
                public class SetSerialPort485
                {
                    public UInt32 BaudRate { get; set; } = 19200;
                    public UInt16 Parity { get; set; } = 0x0000;
                    public UInt16 DataBits { get; set; } = 0x0060;
                    public UInt16 StopBits { get; set; } = 0xFFF7;
                    public UInt16 Type { get; set; } = 1;
                }

                /// <summary>
                /// Addresses are kept low byte first like DR400Av2's (192.168.168.1 = 0x01A8A8C0).
                /// </summary>
                [Serializable]
                public class SetEthernet
                {
                    public UInt32 MyIpAddress { get; set; } = 0x01A8A8C0;
                    public UInt32 SubnetMask { get; set; } = 0x00FFFFFF;
                    public UInt32 Geteway { get; set; } = 0x64A8A8C0;
                    public UInt16 MyPort { get; set; } = 59;
                    public UInt32 ToIpAddress { get; set; } = 0x64A8A8C0;
                    public UInt16 ToPort { get; set; } = 59;
                    public UInt16 Type { get; set; } = 1;
                }

                [Serializable]
                public class SetSecurity
                {
                    public UInt32 PinCode { get; set; } = 0;
                    public UInt16 RemoteProtection { get; set; } = 1;
                    public UInt16 RestrictConfig { get; set; } = 0;
                    public UInt16 RestrictSN1 { get; set; } = 0;
                    public UInt16 RestrictSN2 { get; set; } = 0;
                    public UInt16 RestrictSN3 { get; set; } = 0;
                    public UInt16 RestrictSN4 { get; set; } = 0;
                }

                [Serializable]
                public class SetOther
                {
                    public UInt16 AfFilter { get; set; } = 0;
                    public UInt16 IfFilter { get; set; } = 0;
                    public UInt16 SquelchRunUp { get; set; } = 8;
                    public UInt16 SquelchRunDown { get; set; } = 2;
                    public UInt16 SynchronisationSize { get; set; } = 8;
                }
            }

            /// <summary>
            /// The four tables are DR400Av2's: same records, frames and flags.
            /// </summary>
            [Serializable]
            public class SetConnections : DR400Av2.SParameters.SetConnections
            {
                /// <summary>
                /// The layout and parsing of these tables come from the DR400Av2 base classes;
                /// these subclasses only give the DR400Av1 tables their own types.
                /// </summary>
                public SetConnections() { }
                /// <summary>
                /// Hands the bytes straight to the DR400Av2 base constructor for parsing.
                /// </summary>
                public SetConnections(byte[] connectionsArray) : base(connectionsArray) { }
            }

            [Serializable]
            public class SetRetranslations : DR400Av2.SParameters.SetRetranslations
            {
                public SetRetranslations() { }
                public SetRetranslations(byte[] retranslationsArray) : base(retranslationsArray) { }
            }

            [Serializable]
            public class SetSerialNats : DR400Av2.SParameters.SetSerialNats
            {
                public SetSerialNats() { }
                public SetSerialNats(byte[] serialNatsArray) : base(serialNatsArray) { }
            }

            [Serializable]
            public class SetEthernetNats : DR400Av2.SParameters.SetEthernetNats
            {
                public SetEthernetNats() { }
                public SetEthernetNats(byte[] ethernetNatsArray) : base(ethernetNatsArray) { }
            }
        }
    }
}
