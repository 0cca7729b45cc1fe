/*
 * Holds the DR400A v2 parameter set as a tree of setting groups and converts it to and from the
 * modem's byte layout. The byte-array constructor reads a buffer from offset 12. It decodes a
 * 16-byte code page 1250 name and then big-endian fields into the name, radio, settings, serial
 * port, Ethernet, security and other groups, and reads three extra Ethernet fields only for v3.
 * ToArray goes the other way: it puts four bytes each of new and old password before the same
 * field order, and adds those extra fields for every version other than v2. CopyTo copies the same
 * set of fields into another instance, and IsDifferent walks them looking for the first mismatch.
 * Most radio and settings properties keep their values inside fixed sets or ranges through their
 * setters. Constant tables list protocol type codes, universal mode, position and size choices,
 * address ranges, and the limits those setters use.
 */
using System;
using System.Text;

namespace EVDEFEN.RadioModem
{
    /// <summary>
    /// Rádiomodem DR400A verze 2
    /// </summary>
    [Serializable]
    public partial class DR400Av2 : IRadioModem
    {
        /// <summary>
        /// Parametry
        /// </summary>
        [Serializable]
        public partial class SParameters
        {
            /// <summary>
            /// Nastavení protokolu
            /// </summary>
            public partial class SetProtocol
            {
                /// <summary>
                /// Hodnoty rozsahu
                /// </summary>
                public partial class Range
                {
                    /// <summary>
                    /// Typ
                    /// </summary>
                    public struct Type
                    {
                        /// <summary>Hodnota výchozí</summary>
                        public const UInt16 Default = Transparent;
                        /// <summary>Transparentní</summary>
                        public const UInt16 Transparent = 1;
                        /// <summary>Universal</summary>
                        public const UInt16 Universal = 2;
                        /// <summary>JohnsonDx</summary>
                        public const UInt16 JohnsonDx = 4;
                        /// <summary>AmitApe</summary>
                        public const UInt16 AmitApe = 5;
                        /// <summary>IEC 870-5-101</summary>
                        public const UInt16 IEC_870_5_101 = 8;
                        /// <summary>Siemens 3964R</summary>
                        public const UInt16 Siemens_3964R = 9;
                        /// <summary>Allen Bradley DF1</summary>
                        public const UInt16 Allen_Bradley_DF1 = 10;
                        /// <summary>Comli</summary>
                        public const UInt16 Comli = 11;
                        /// <summary>Sinaut ST7</summary>
                        public const UInt16 Sinaut_ST7 = 12;
                        /// <summary>Modbus</summary>
                        public const UInt16 Modbus = 13;
                        /// <summary>BIIS</summary>
                        public const UInt16 BIIS = 14;
                        /// <summary>Topcon_gsm</summary>
                        public const UInt16 Topcon_gsm = 15;
                        /// <summary>Mars</summary>
                        public const UInt16 Mars = 16;
                        /// <summary>MiniNet</summary>
                        public const UInt16 MiniNet = 17;
                    }
                    /// <summary>
                    /// Mód
                    /// </summary>
                    public struct UniversalMode
                    {
                        /// <summary>Hodnota výchozí</summary>
                        public const UInt16 Default = Master;
                        /// <summary>Master</summary>
                        public const UInt16 Master = 0;
                        /// <summary>Slave</summary>
                        public const UInt16 Slave = 1;
                    }
                    /// <summary>
                    /// Pozice
                    /// </summary>
                    public struct UniversalPosition
                    {
                        /// <summary>Hodnota výchozí</summary>
                        public const UInt16 Default = Minimum;
                        /// <summary>Minimum</summary>
                        public const UInt16 Minimum = 1;
                        /// <summary>Maximum</summary>
                        public const UInt16 Maximum = 2000;
                    }
                    /// <summary>
                    /// Velikost
                    /// </summary>
                    public struct UniversalSize
                    {
                        /// <summary>Hodnota výchozí</summary>
                        public const UInt16 Default = Eight;
                        /// <summary>Osmibitová</summary>
                        public const UInt16 Eight = 8;
                        /// <summary>Šestnáctibitová</summary>
                        public const UInt16 Sixteen = 16;
                    }
                    /// <summary>
                    /// Sitove adresa
                    /// </summary>
                    public struct Topcon_gsmToAddress
                    {
                        /// <summary>Hodnota výchozí</summary>
                        public const UInt16 Default = Maximum;
                        /// <summary>Minimum</summary>
                        public const UInt16 Minimum = 0;
                        /// <summary>Maximum</summary>
                        public const UInt16 Maximum = 65535;
                    }
                    /// <summary>
                    /// transparent To Address
                    /// </summary>
                    public struct TransparentToAddress
                    {
                        /// <summary>Hodnota výchozí</summary>
                        public const UInt16 Default = 0;
                        /// <summary>Minimum</summary>
                        public const UInt16 Minimum = 0;
                        /// <summary>Maximum</summary>
                        public const UInt16 Maximum = 65535;
                    }
                }
            }

            /// <summary>
            /// Nastavení parametrů
            /// </summary>
            [Serializable]
            public partial class SetParameters
            {
                /// <summary>
                /// Both constructors create each of these seven group objects, so none is null
                /// unless a caller assigns null through the matching property. CopyTo, ToArray and
                /// IsDifferent dereference all of them without checking.
                /// </summary>
                private SetName name;
                /// <summary>
                /// Frequency, power, squelch level and modulation rate; its setters normalise every
                /// value they receive, including values read from a buffer.
                /// </summary>
                private SetRadioModem radioModem;
                /// <summary>
                /// Addressing and timing values whose setters cap Spontanity, AvgMessLength and
                /// Repeat and restrict SynchronisationPeriod to two choices.
                /// </summary>
                private SetSettings settings;
                private SetSerialPort serialPort;
                private SetEthernet ethernet;
                /// <summary>
                /// PIN code, remote-config and restriction values, all written into the same byte
                /// layout as the other groups.
                /// </summary>
                private SetSecurity security;
                private SetOther other;

                /// <summary>
                /// Konstruktor
                /// </summary>
                public SetParameters()
                {
                    // Builds a parameter set from each group's own defaults. For the radio and
                    // settings groups these are 435000000 Hz, power code 5, squelch code 5, 19200,
                    // address 0, broadcast 65535, synchronisation period 1000 and average message
                    // length 100.
                    name = new SetName();
                    radioModem = new SetRadioModem();
                    settings = new SetSettings();
                    serialPort = new SetSerialPort();
                    ethernet = new SetEthernet();
                    security = new SetSecurity();
                    other = new SetOther();
                }

                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="Array">Pole dat nastaveni</param>
                /// <param name="Version">Verze struktury</param>
                public SetParameters(byte[] Array, EServiceDataStructureVersion Version)
                {
                    // Parsing starts at offset 12, so the first twelve bytes of the buffer are not
                    // read here. The name fills offsets 12 to 27 and the shared fields end at
                    // offset 105. A v2 buffer therefore needs at least 106 bytes and a v3 buffer
                    // 114; a shorter one makes an index throw partway through, after some groups
                    // are already filled.
                    Int32 i = 12;
                    // Code page 1250 is a single-byte encoding, so each of the 16 name bytes
                    // becomes exactly one character.
                    System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(1250);

                    // The groups are created before any field is read, so each value below is
                    // stored through its property setter. For the radio and settings groups, that
                    // setter can replace an out-of-range buffer value with a default or a limit.
                    name = new SetName();
                    radioModem = new SetRadioModem();
                    settings = new SetSettings();
                    serialPort = new SetSerialPort();
                    ethernet = new SetEthernet();
                    security = new SetSecurity();
                    other = new SetOther();

                    // Reads the whole fixed 16-byte name slot, including any zero padding after
                    // the name itself.
                    name.Name = encoding.GetString(Array, i, 16);
                    i += 16;
                    // Keeps only the text before the first NUL character. A slot full of zeros
                    // gives an empty name, and a slot with no NUL keeps all 16 characters.
                    name.Name = name.Name.Split(new char[] { char.MinValue })[0];

                    // Every multi-byte field is big-endian. C# evaluates operands left to right,
                    // so the first Array[i++] is the high byte. For bytes 0x01 0x2C at offsets 28
                    // and 29, MyAddress becomes 0x012C = 300 and i moves on to 30.
                    settings.MyAddress = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // Offsets 30-31. BroadcastAddress, like MyAddress, accepts the full 0..65535
                    // range, so the buffer value is kept as it is.
                    settings.BroadcastAddress = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // Offsets 32-33. The Spontanity setter caps the value at 50, so a stored 0x00
                    // 0x64 (100) is read back as 50.
                    settings.Spontanity = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // Offsets 34-35. The AvgMessLength setter caps the value at 2000, so 0x09 0xC4
                    // (2500) becomes 2000.
                    settings.AvgMessLength = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // Offsets 36-37. Repeat is capped at 5, so any buffer value above 5 is stored
                    // as 5.
                    settings.Repeat = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // Four bytes at offsets 38 to 41, most significant first: 0x19 0xED 0x92 0xC0
                    // give 435000000. The setter then clamps to 403000000..470000000, so an
                    // all-zero field reads back as 403000000.
                    radioModem.Frequency = (UInt32)(Array[i++] << 24 | Array[i++] << 16 | Array[i++] << 8 | Array[i++]);
                    // Single byte at offset 42. Power codes 0 to 9 are kept and any other byte
                    // becomes code 5.
                    radioModem.Power = Array[i++];
                    // Single byte at offset 43. Squelch codes 0 to 14 are kept and any other byte
                    // becomes code 5.
                    radioModem.SquelchLevel = Array[i++];
                    // Offsets 44 to 47 hold four single-byte values of the other group: run-up,
                    // run-down, AF filter, IF filter, in the same order ToArray writes them.
                    other.SquelchRunUp = Array[i++];
                    other.SquelchRunDown = Array[i++];
                    other.AfFilter = Array[i++];
                    other.IfFilter = Array[i++];
                    // Offsets 48-49. Only 9600 and 19200 pass the setter; any other value, such as
                    // 4800 (0x12 0xC0), becomes 19200.
                    radioModem.ModulationRate = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // Offsets 50-51. The setter keeps 500 or 1000 and turns anything else, such as
                    // 750, into 1000.
                    settings.SynchronisationPeriod = (UInt16)(Array[i++] << 8 | Array[i++]);
                    other.SynchronisationSize = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // Offsets 54 to 57, four bytes, most significant first, like the frequency.
                    security.PinCode = (UInt32)(Array[i++] << 24 | Array[i++] << 16 | Array[i++] << 8 | Array[i++]);
                    // Offsets 58 to 69 hold six two-byte security values in a fixed order: remote
                    // config, restrict config, then RestrictSN1 to RestrictSN4.
                    security.RemoteConfig = (UInt16)(Array[i++] << 8 | Array[i++]);
                    security.RestrictConfig = (UInt16)(Array[i++] << 8 | Array[i++]);
                    security.RestrictSN1 = (UInt16)(Array[i++] << 8 | Array[i++]);
                    security.RestrictSN2 = (UInt16)(Array[i++] << 8 | Array[i++]);
                    security.RestrictSN3 = (UInt16)(Array[i++] << 8 | Array[i++]);
                    security.RestrictSN4 = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // The serial section starts at offset 70 with a four-byte baud rate; for
                    // example 0x00 0x00 0x25 0x80 gives 9600.
                    serialPort.BaudRate = (UInt32)(Array[i++] << 24 | Array[i++] << 16 | Array[i++] << 8 | Array[i++]);
                    // Offsets 74 to 87 hold seven two-byte serial values in the order data bits,
                    // parity, stop bits, flow control, timeout, buffer size, type.
                    serialPort.DataBits = (UInt16)(Array[i++] << 8 | Array[i++]);
                    serialPort.Parity = (UInt16)(Array[i++] << 8 | Array[i++]);
                    serialPort.StopBits = (UInt16)(Array[i++] << 8 | Array[i++]);
                    serialPort.FlowControl = (UInt16)(Array[i++] << 8 | Array[i++]);
                    serialPort.TimeOut = (UInt16)(Array[i++] << 8 | Array[i++]);
                    serialPort.BufferSize = (UInt16)(Array[i++] << 8 | Array[i++]);
                    serialPort.Type = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // The Ethernet section starts at offset 88. The address, mask and gateway are
                    // four bytes each, read with the first byte as the most significant.
                    ethernet.IpAddress = (UInt32)(Array[i++] << 24 | Array[i++] << 16 | Array[i++] << 8 | Array[i++]);
                    ethernet.SubnetMask = (UInt32)(Array[i++] << 24 | Array[i++] << 16 | Array[i++] << 8 | Array[i++]);
                    ethernet.Geteway = (UInt32)(Array[i++] << 24 | Array[i++] << 16 | Array[i++] << 8 | Array[i++]);
                    // The two ports and the type follow at offsets 100 to 105. After the type, i
                    // is 106, the end of the layout every version shares.
                    ethernet.LocalPort = (UInt16)(Array[i++] << 8 | Array[i++]);
                    ethernet.ServicePort = (UInt16)(Array[i++] << 8 | Array[i++]);
                    ethernet.Type = (UInt16)(Array[i++] << 8 | Array[i++]);
                    // Only v3 buffers have the VSP block at offsets 106 to 113. For any other
                    // version the VSP fields keep whatever the SetEthernet constructor gave them.
                    if (Version == EServiceDataStructureVersion.v3)
                    {
                        // VSPMode comes first, then a four-byte remote address and a two-byte
                        // port; i ends at 114.
                        ethernet.VSPMode = (UInt16)(Array[i++] << 8 | Array[i++]);
                        // Read most significant byte first: bytes 0x0A 0x00 0x00 0x01 at offsets
                        // 108 to 111 give 0x0A000001.
                        ethernet.VSPRemoteIpAddress = (UInt32)(Array[i++] << 24 | Array[i++] << 16 | Array[i++] << 8 | Array[i++]);
                        ethernet.VSPRemotePort = (UInt16)(Array[i++] << 8 | Array[i++]);
                    }
                }

                /// <summary>
                /// Pojmeno sve nastaveni
                /// </summary>
                public SetName Name
                {
                    get { return name; }
                    // Assigning replaces the whole group object. CopyTo instead writes into the
                    // existing groups of its target, so groups handed out by this getter stay
                    // attached to this set.
                    set { this.name = value; }
                }

                /// <summary>
                /// Rádiové nastavení modemu
                /// </summary>
                public SetRadioModem RadioModem
                {
                    get { return radioModem; }
                    // Assigning null here makes the next ToArray, CopyTo or IsDifferent call
                    // throw, because they dereference this group without a check.
                    set { this.radioModem = value; }
                }

                /// <summary>
                /// Nastavení modemu
                /// </summary>
                public SetSettings Settings
                {
                    get { return settings; }
                    // The getter returns the live group, so changing its properties changes what
                    // ToArray writes next.
                    set { this.settings = value; }
                }

                /// <summary>
                /// Nastavení sériového portu
                /// </summary>
                public SetSerialPort SerialPort
                {
                    get { return serialPort; }
                    // A replacement group takes part in ToArray, CopyTo and IsDifferent exactly as
                    // the one the constructor created.
                    set { this.serialPort = value; }
                }


                /// <summary>
                /// Nastavení Ethernet
                /// </summary>
                public SetEthernet Ethernet
                {
                    get { return ethernet; }
                    // The VSP values of this group are written by ToArray only for versions other
                    // than v2.
                    set { this.ethernet = value; }
                }

                /// <summary>
                /// Nastavení zabezpečení
                /// </summary>
                public SetSecurity Security
                {
                    get { return security; }
                    // The replacement object's values are used as they are; this property does not
                    // check them.
                    set { this.security = value; }
                }

                /// <summary>
                /// Ostatní
                /// </summary>
                public SetOther Other
                {
                    get { return other; }
                    // Like the other group properties, it stores the reference given, null
                    // included.
                    set { this.other = value; }
                }

                /// <summary>
                /// Kopíruje nastavení do objektu
                /// </summary>
                /// <param name="Parameters">Cílový objekt</param>
                public void CopyTo(SetParameters Parameters)
                {
                    // Writes into the target's existing group objects rather than replacing them,
                    // so the target must be non-null and have all seven groups. Each value passes
                    // through the target's setters. The name string is shared, and that is
                    // harmless because strings cannot be changed in place.
                    Parameters.Name.Name = name.Name;
                    
                    // Radio values from another instance have already passed these same setters,
                    // so they copy across unchanged.
                    Parameters.RadioModem.Frequency = radioModem.Frequency;
                    Parameters.RadioModem.ModulationRate = radioModem.ModulationRate;
                    Parameters.RadioModem.Power = radioModem.Power;
                    Parameters.RadioModem.SquelchLevel = radioModem.SquelchLevel;

                    // Settings values go through the target's setters; values already within their
                    // ranges copy unchanged.
                    Parameters.Settings.AvgMessLength = settings.AvgMessLength;
                    Parameters.Settings.BroadcastAddress = settings.BroadcastAddress;
                    Parameters.Settings.MyAddress = settings.MyAddress;
                    Parameters.Settings.Repeat = settings.Repeat;
                    Parameters.Settings.Spontanity = settings.Spontanity;
                    Parameters.Settings.SynchronisationPeriod = settings.SynchronisationPeriod;

                    // Copies every serial field that the byte layout carries, in a different order
                    // from the layout; the order makes no difference here.
                    Parameters.SerialPort.BaudRate = serialPort.BaudRate;
                    Parameters.SerialPort.BufferSize = serialPort.BufferSize;
                    Parameters.SerialPort.DataBits = serialPort.DataBits;
                    Parameters.SerialPort.FlowControl = serialPort.FlowControl;
                    Parameters.SerialPort.Parity = serialPort.Parity;
                    Parameters.SerialPort.StopBits = serialPort.StopBits;
                    Parameters.SerialPort.TimeOut = serialPort.TimeOut;
                    Parameters.SerialPort.Type = serialPort.Type;

                    // Ethernet addresses are copied as the UInt32 values held in memory, so no
                    // byte order applies.
                    Parameters.Ethernet.Geteway = ethernet.Geteway;
                    Parameters.Ethernet.IpAddress = ethernet.IpAddress;
                    Parameters.Ethernet.LocalPort = ethernet.LocalPort;
                    Parameters.Ethernet.ServicePort = ethernet.ServicePort;
                    Parameters.Ethernet.SubnetMask = ethernet.SubnetMask;
                    Parameters.Ethernet.Type = ethernet.Type;
                    // VSP fields are copied whatever structure version the source came from. A
                    // source parsed from a v2 buffer passes on the values its SetEthernet
                    // constructor set.
                    Parameters.Ethernet.VSPMode = ethernet.VSPMode;
                    Parameters.Ethernet.VSPRemoteIpAddress = ethernet.VSPRemoteIpAddress;
                    Parameters.Ethernet.VSPRemotePort = ethernet.VSPRemotePort;

                    // Security values, including the PIN, are copied as plain numbers.
                    Parameters.Security.PinCode = security.PinCode;
                    Parameters.Security.RemoteConfig = security.RemoteConfig;
                    Parameters.Security.RestrictConfig = security.RestrictConfig;
                    Parameters.Security.RestrictSN1 = security.RestrictSN1;
                    Parameters.Security.RestrictSN2 = security.RestrictSN2;
                    Parameters.Security.RestrictSN3 = security.RestrictSN3;
                    Parameters.Security.RestrictSN4 = security.RestrictSN4;

                    // The five other-group values finish the copy. Nothing is returned and the
                    // source is left as it was.
                    Parameters.Other.AfFilter = other.AfFilter;
                    Parameters.Other.IfFilter = other.IfFilter;
                    Parameters.Other.SynchronisationSize = other.SynchronisationSize;
                    Parameters.Other.SquelchRunUp = other.SquelchRunUp;
                    Parameters.Other.SquelchRunDown = other.SquelchRunDown;
                }
                /// <summary>
                /// Pole dat nastaveni radioModemu a region
                /// </summary>
                /// <param name="NewPassword">Nové heslo</param>
                /// <param name="OldPassword">Staré heslo</param>
                /// <param name="Version">Verze struktury</param>
                /// <returns>Pole dat nastaveni radioModemu a region</returns>
                public Byte[] ToArray(Byte[] NewPassword, Byte[] OldPassword, EServiceDataStructureVersion Version)
                {
                    // The name field is always 16 bytes and zero-padded. A name that encodes to
                    // more than 16 bytes is cut to its first 16 bytes.
                    Byte[] name = new Byte[16];
                    // GetBytes throws if the name is null, which is only possible if a caller
                    // assigned null to SetName.Name. With this single-byte code page, each
                    // character becomes one byte.
                    Byte[] encodedName = System.Text.Encoding.GetEncoding(1250).GetBytes(this.name.Name);
                    // Copies at most 16 bytes. A 20-character name keeps its first 16 characters,
                    // and a 5-character name is followed by 11 zero bytes. The parsing
                    // constructor's split on NUL needs those zeros to recover the short name.
                    System.Array.Copy(encodedName, name, Math.Min(encodedName.Length, name.Length));

                    // Only v2 gets the 102-byte layout. Every other version, v3 included, takes
                    // the else branch and its 110-byte layout with the VSP block.
                    if (Version == EServiceDataStructureVersion.v2)
                    {
                        // Bytes 0-3 are the new password, 4-7 the old password and 8-23 the name,
                        // followed by the field sequence the parsing constructor reads from offset
                        // 28. Only the first four bytes of each password array are used, and a
                        // shorter array throws. Multi-byte fields are written high byte first,
                        // except the three Ethernet addresses, which go low byte first. Each value
                        // is shifted and masked to 0..255 before the cast to Byte. Example:
                        // Frequency 435000000 becomes 0x19 0xED 0x92 0xC0 at offsets 34 to 37.
                        Byte[] bytes =
                        {
                            NewPassword[0],
                            NewPassword[1],
                            NewPassword[2],
                            NewPassword[3],
                            OldPassword[0],
                            OldPassword[1],
                            OldPassword[2],
                            OldPassword[3],
                            name[0],
                            name[1],
                            name[2],
                            name[3],
                            name[4],
                            name[5],
                            name[6],
                            name[7],
                            name[8],
                            name[9],
                            name[10],
                            name[11],
                            name[12],
                            name[13],
                            name[14],
                            name[15],
                            (Byte)((settings.MyAddress >> 8) & 0xFF),
                            (Byte)(settings.MyAddress & 0xFF),
                            (Byte)((settings.BroadcastAddress >> 8) & 0xFF),
                            (Byte)(settings.BroadcastAddress & 0xFF),
                            (Byte)((settings.Spontanity >> 8) & 0xFF),
                            (Byte)(settings.Spontanity & 0xFF),
                            (Byte)((settings.AvgMessLength >> 8) & 0xFF),
                            (Byte)(settings.AvgMessLength & 0xFF),
                            (Byte)((settings.Repeat >> 8) & 0xFF),
                            (Byte)(settings.Repeat & 0xFF),
                            (Byte)((radioModem.Frequency >> 24) & 0xFF),
                            (Byte)((radioModem.Frequency >> 16) & 0xFF),
                            (Byte)((radioModem.Frequency >> 8) & 0xFF),
                            (Byte)(radioModem.Frequency & 0xFF),
                            (Byte)(radioModem.Power & 0xFF),
                            (Byte)(radioModem.SquelchLevel & 0xFF),
                            (Byte)(other.SquelchRunUp & 0xFF),
                            (Byte)(other.SquelchRunDown & 0xFF),
                            (Byte)(other.AfFilter & 0xFF),
                            (Byte)(other.IfFilter & 0xFF),
                            (Byte)((radioModem.ModulationRate >> 8) & 0xFF),
                            (Byte)(radioModem.ModulationRate & 0xFF),
                            (Byte)((settings.SynchronisationPeriod >> 8) & 0xFF),
                            (Byte)(settings.SynchronisationPeriod & 0xFF),
                            (Byte)((other.SynchronisationSize >> 8) & 0xFF),
                            (Byte)(other.SynchronisationSize & 0xFF),
                            (Byte)((security.PinCode >> 24) & 0xFF),
                            (Byte)((security.PinCode >> 16) & 0xFF),
                            (Byte)((security.PinCode >> 8) & 0xFF),
                            (Byte)(security.PinCode & 0xFF),
                            (Byte)((security.RemoteConfig >> 8) & 0xFF),
                            (Byte)(security.RemoteConfig & 0xFF),
                            (Byte)((security.RestrictConfig >> 8) & 0xFF),
                            (Byte)(security.RestrictConfig & 0xFF),
                            (Byte)((security.RestrictSN1 >> 8) & 0xFF),
                            (Byte)(security.RestrictSN1 & 0xFF),
                            (Byte)((security.RestrictSN2 >> 8) & 0xFF),
                            (Byte)(security.RestrictSN2 & 0xFF),
                            (Byte)((security.RestrictSN3 >> 8) & 0xFF),
                            (Byte)(security.RestrictSN3 & 0xFF),
                            (Byte)((security.RestrictSN4 >> 8) & 0xFF),
                            (Byte)(security.RestrictSN4 & 0xFF),
                            (Byte)((serialPort.BaudRate >> 24) & 0xFF),
                            (Byte)((serialPort.BaudRate >> 16) & 0xFF),
                            (Byte)((serialPort.BaudRate >> 8) & 0xFF),
                            (Byte)(serialPort.BaudRate & 0xFF),
                            (Byte)((serialPort.DataBits >> 8) & 0xFF),
                            (Byte)(serialPort.DataBits & 0xFF),
                            (Byte)((serialPort.Parity >> 8) & 0xFF),
                            (Byte)(serialPort.Parity & 0xFF),
                            (Byte)((serialPort.StopBits >> 8) & 0xFF),
                            (Byte)(serialPort.StopBits & 0xFF),
                            (Byte)((serialPort.FlowControl >> 8) & 0xFF),
                            (Byte)(serialPort.FlowControl & 0xFF),
                            (Byte)((serialPort.TimeOut >> 8) & 0xFF),
                            (Byte)(serialPort.TimeOut & 0xFF),
                            (Byte)((serialPort.BufferSize >> 8) & 0xFF),
                            (Byte)(serialPort.BufferSize & 0xFF),
                            (Byte)((serialPort.Type >> 8) & 0xFF),
                            (Byte)(serialPort.Type & 0xFF),
                            (Byte)(ethernet.IpAddress & 0xFF),
                            (Byte)((ethernet.IpAddress >> 8) & 0xFF),
                            (Byte)((ethernet.IpAddress >> 16) & 0xFF),
                            (Byte)((ethernet.IpAddress >> 24) & 0xFF),
                            (Byte)(ethernet.SubnetMask & 0xFF),
                            (Byte)((ethernet.SubnetMask >> 8) & 0xFF),
                            (Byte)((ethernet.SubnetMask >> 16) & 0xFF),
                            (Byte)((ethernet.SubnetMask >> 24) & 0xFF),
                            (Byte)(ethernet.Geteway & 0xFF),
                            (Byte)((ethernet.Geteway >> 8) & 0xFF),
                            (Byte)((ethernet.Geteway >> 16) & 0xFF),
                            (Byte)((ethernet.Geteway >> 24) & 0xFF),
                            (Byte)((ethernet.LocalPort >> 8) & 0xFF),
                            (Byte)(ethernet.LocalPort & 0xFF),
                            (Byte)((ethernet.ServicePort >> 8) & 0xFF),
                            (Byte)(ethernet.ServicePort & 0xFF),
                            (Byte)((ethernet.Type >> 8) & 0xFF),
                            (Byte)(ethernet.Type & 0xFF)
                        };

                        // A new 102-byte array: 8 password bytes, 16 name bytes and 78 field
                        // bytes, ending with the Ethernet type at 100-101.
                        return bytes;
                    }
                    else
                    {
                        // Bytes 0 to 101 are the same as in the v2 layout. VSPMode follows at
                        // 102-103, then the VSP remote address at 104-107, written low byte first
                        // like the other Ethernet addresses, and the VSP remote port at 108-109.
                        // Example: VSPRemoteIpAddress 0x0A000001 is written as 0x01 0x00 0x00
                        // 0x0A.
                        Byte[] bytes =
                        {
                            NewPassword[0],
                            NewPassword[1],
                            NewPassword[2],
                            NewPassword[3],
                            OldPassword[0],
                            OldPassword[1],
                            OldPassword[2],
                            OldPassword[3],
                            name[0],
                            name[1],
                            name[2],
                            name[3],
                            name[4],
                            name[5],
                            name[6],
                            name[7],
                            name[8],
                            name[9],
                            name[10],
                            name[11],
                            name[12],
                            name[13],
                            name[14],
                            name[15],
                            (Byte)((settings.MyAddress >> 8) & 0xFF),
                            (Byte)(settings.MyAddress & 0xFF),
                            (Byte)((settings.BroadcastAddress >> 8) & 0xFF),
                            (Byte)(settings.BroadcastAddress & 0xFF),
                            (Byte)((settings.Spontanity >> 8) & 0xFF),
                            (Byte)(settings.Spontanity & 0xFF),
                            (Byte)((settings.AvgMessLength >> 8) & 0xFF),
                            (Byte)(settings.AvgMessLength & 0xFF),
                            (Byte)((settings.Repeat >> 8) & 0xFF),
                            (Byte)(settings.Repeat & 0xFF),
                            (Byte)((radioModem.Frequency >> 24) & 0xFF),
                            (Byte)((radioModem.Frequency >> 16) & 0xFF),
                            (Byte)((radioModem.Frequency >> 8) & 0xFF),
                            (Byte)(radioModem.Frequency & 0xFF),
                            (Byte)(radioModem.Power & 0xFF),
                            (Byte)(radioModem.SquelchLevel & 0xFF),
                            (Byte)(other.SquelchRunUp & 0xFF),
                            (Byte)(other.SquelchRunDown & 0xFF),
                            (Byte)(other.AfFilter & 0xFF),
                            (Byte)(other.IfFilter & 0xFF),
                            (Byte)((radioModem.ModulationRate >> 8) & 0xFF),
                            (Byte)(radioModem.ModulationRate & 0xFF),
                            (Byte)((settings.SynchronisationPeriod >> 8) & 0xFF),
                            (Byte)(settings.SynchronisationPeriod & 0xFF),
                            (Byte)((other.SynchronisationSize >> 8) & 0xFF),
                            (Byte)(other.SynchronisationSize & 0xFF),
                            (Byte)((security.PinCode >> 24) & 0xFF),
                            (Byte)((security.PinCode >> 16) & 0xFF),
                            (Byte)((security.PinCode >> 8) & 0xFF),
                            (Byte)(security.PinCode & 0xFF),
                            (Byte)((security.RemoteConfig >> 8) & 0xFF),
                            (Byte)(security.RemoteConfig & 0xFF),
                            (Byte)((security.RestrictConfig >> 8) & 0xFF),
                            (Byte)(security.RestrictConfig & 0xFF),
                            (Byte)((security.RestrictSN1 >> 8) & 0xFF),
                            (Byte)(security.RestrictSN1 & 0xFF),
                            (Byte)((security.RestrictSN2 >> 8) & 0xFF),
                            (Byte)(security.RestrictSN2 & 0xFF),
                            (Byte)((security.RestrictSN3 >> 8) & 0xFF),
                            (Byte)(security.RestrictSN3 & 0xFF),
                            (Byte)((security.RestrictSN4 >> 8) & 0xFF),
                            (Byte)(security.RestrictSN4 & 0xFF),
                            (Byte)((serialPort.BaudRate >> 24) & 0xFF),
                            (Byte)((serialPort.BaudRate >> 16) & 0xFF),
                            (Byte)((serialPort.BaudRate >> 8) & 0xFF),
                            (Byte)(serialPort.BaudRate & 0xFF),
                            (Byte)((serialPort.DataBits >> 8) & 0xFF),
                            (Byte)(serialPort.DataBits & 0xFF),
                            (Byte)((serialPort.Parity >> 8) & 0xFF),
                            (Byte)(serialPort.Parity & 0xFF),
                            (Byte)((serialPort.StopBits >> 8) & 0xFF),
                            (Byte)(serialPort.StopBits & 0xFF),
                            (Byte)((serialPort.FlowControl >> 8) & 0xFF),
                            (Byte)(serialPort.FlowControl & 0xFF),
                            (Byte)((serialPort.TimeOut >> 8) & 0xFF),
                            (Byte)(serialPort.TimeOut & 0xFF),
                            (Byte)((serialPort.BufferSize >> 8) & 0xFF),
                            (Byte)(serialPort.BufferSize & 0xFF),
                            (Byte)((serialPort.Type >> 8) & 0xFF),
                            (Byte)(serialPort.Type & 0xFF),
                            (Byte)(ethernet.IpAddress & 0xFF),
                            (Byte)((ethernet.IpAddress >> 8) & 0xFF),
                            (Byte)((ethernet.IpAddress >> 16) & 0xFF),
                            (Byte)((ethernet.IpAddress >> 24) & 0xFF),
                            (Byte)(ethernet.SubnetMask & 0xFF),
                            (Byte)((ethernet.SubnetMask >> 8) & 0xFF),
                            (Byte)((ethernet.SubnetMask >> 16) & 0xFF),
                            (Byte)((ethernet.SubnetMask >> 24) & 0xFF),
                            (Byte)(ethernet.Geteway & 0xFF),
                            (Byte)((ethernet.Geteway >> 8) & 0xFF),
                            (Byte)((ethernet.Geteway >> 16) & 0xFF),
                            (Byte)((ethernet.Geteway >> 24) & 0xFF),
                            (Byte)((ethernet.LocalPort >> 8) & 0xFF),
                            (Byte)(ethernet.LocalPort & 0xFF),
                            (Byte)((ethernet.ServicePort >> 8) & 0xFF),
                            (Byte)(ethernet.ServicePort & 0xFF),
                            (Byte)((ethernet.Type >> 8) & 0xFF),
                            (Byte)(ethernet.Type & 0xFF),
                            (Byte)((ethernet.VSPMode >> 8) & 0xFF),
                            (Byte)(ethernet.VSPMode & 0xFF),
                            (Byte)(ethernet.VSPRemoteIpAddress & 0xFF),
                            (Byte)((ethernet.VSPRemoteIpAddress >> 8) & 0xFF),
                            (Byte)((ethernet.VSPRemoteIpAddress >> 16) & 0xFF),
                            (Byte)((ethernet.VSPRemoteIpAddress >> 24) & 0xFF),
                            (Byte)((ethernet.VSPRemotePort >> 8) & 0xFF),
                            (Byte)(ethernet.VSPRemotePort & 0xFF)
                        };

                        // A new 110-byte array.
                        return bytes;
                    }
                }
                /// <summary>
                /// Testuje, jestli jsou nastavení jiná
                /// </summary>
                /// <param name="Parameters">Cílový objekt</param>
                /// <returns>True, jsou-li nastavení jiná</returns>
                public Boolean IsDifferent(SetParameters Parameters)
                {
                    // Checks run group by group and stop at the first mismatch, so the result only
                    // says that some field differs, not which one. The name uses the string ==
                    // operator, which is ordinal and case-sensitive, so "Modem" and "modem" count
                    // as different. Parameters and all its groups must be non-null.
                    if (name.Name != Parameters.Name.Name) return true;

                    // Radio values are compared after their setters have normalised them. If Power
                    // was set to 12 on one set and to 20 on the other, both hold code 5 and
                    // compare equal.
                    if (radioModem.Frequency != Parameters.RadioModem.Frequency) return true;
                    if (radioModem.Power != Parameters.RadioModem.Power) return true;
                    if (radioModem.SquelchLevel != Parameters.RadioModem.SquelchLevel) return true;
                    if (radioModem.ModulationRate != Parameters.RadioModem.ModulationRate) return true;

                    // MyAddress and BroadcastAddress are stored over the full 0..65535 range, so
                    // any two distinct values report a difference.
                    if (settings.MyAddress != Parameters.Settings.MyAddress) return true;
                    if (settings.BroadcastAddress != Parameters.Settings.BroadcastAddress) return true;
                    // SynchronisationPeriod only ever holds 500 or 1000, so a requested 750 and a
                    // requested 1000 compare equal here.
                    if (settings.SynchronisationPeriod != Parameters.Settings.SynchronisationPeriod) return true;
                    if (settings.Spontanity != Parameters.Settings.Spontanity) return true;
                    if (settings.AvgMessLength != Parameters.Settings.AvgMessLength) return true;
                    if (settings.Repeat != Parameters.Settings.Repeat) return true;

                    // Serial values are compared as their properties return them, with no version
                    // check.
                    if (serialPort.BaudRate != Parameters.SerialPort.BaudRate) return true;
                    if (serialPort.DataBits != Parameters.SerialPort.DataBits) return true;
                    if (serialPort.Parity != Parameters.SerialPort.Parity) return true;
                    if (serialPort.StopBits != Parameters.SerialPort.StopBits) return true;
                    if (serialPort.FlowControl != Parameters.SerialPort.FlowControl) return true;
                    if (serialPort.TimeOut != Parameters.SerialPort.TimeOut) return true;
                    if (serialPort.BufferSize != Parameters.SerialPort.BufferSize) return true;
                    if (serialPort.Type != Parameters.SerialPort.Type) return true;

                    // Addresses are compared as UInt32 values, whatever byte order ToArray writes
                    // them in.
                    if (ethernet.IpAddress != Parameters.Ethernet.IpAddress) return true;
                    if (ethernet.SubnetMask != Parameters.Ethernet.SubnetMask) return true;
                    if (ethernet.Geteway != Parameters.Ethernet.Geteway) return true;
                    if (ethernet.ServicePort != Parameters.Ethernet.ServicePort) return true;
                    if (ethernet.LocalPort != Parameters.Ethernet.LocalPort) return true;
                    if (ethernet.Type != Parameters.Ethernet.Type) return true;
                    // VSP fields are compared even when both sets came from v2 buffers. In that
                    // case they hold whatever SetEthernet's constructor set.
                    if (ethernet.VSPMode != Parameters.Ethernet.VSPMode) return true;
                    if (ethernet.VSPRemoteIpAddress != Parameters.Ethernet.VSPRemoteIpAddress) return true;
                    if (ethernet.VSPRemotePort != Parameters.Ethernet.VSPRemotePort) return true;

                    // A different PIN alone is enough for the sets to count as different.
                    if (security.PinCode != Parameters.Security.PinCode) return true;
                    if (security.RemoteConfig != Parameters.Security.RemoteConfig) return true;
                    if (security.RestrictConfig != Parameters.Security.RestrictConfig) return true;
                    if (security.RestrictSN1 != Parameters.Security.RestrictSN1) return true;
                    if (security.RestrictSN2 != Parameters.Security.RestrictSN2) return true;
                    if (security.RestrictSN3 != Parameters.Security.RestrictSN3) return true;
                    if (security.RestrictSN4 != Parameters.Security.RestrictSN4) return true;

                    if (other.SquelchRunUp != Parameters.Other.SquelchRunUp) return true;
                    if (other.SquelchRunDown != Parameters.Other.SquelchRunDown) return true;
                    if (other.AfFilter != Parameters.Other.AfFilter) return true;
                    if (other.IfFilter != Parameters.Other.IfFilter) return true;
                    if (other.SynchronisationSize != Parameters.Other.SynchronisationSize) return true;

                    // Reached only when every field checked above matches; these are the same
                    // fields CopyTo copies.
                    return false;
                }

                /// <summary>
                /// Nastavení jména
                /// </summary>
                [Serializable]
                public class SetName
                {
                    private String name;

                    /// <summary>
                    /// Konstruktor
                    /// </summary>
                    public SetName()
                    {
                        // Starts as an empty string rather than null, so ToArray can encode a
                        // freshly constructed set without throwing.
                        this.name = "";
                    }

                    /// <summary>
                    /// Pojmenování rádiomodemu
                    /// </summary>
                    public String Name
                    {
                        get { return name; }
                        // Stores the string as given, null included. ToArray keeps only the first
                        // 16 encoded bytes, and the parsing constructor cuts the name at the first
                        // NUL.
                        set { name = value; }
                    }
                }

                /// <summary>
                /// Radiove nastaveni modemu
                /// </summary>
                [Serializable]
                public class SetRadioModem
                {
                    private UInt32 frequency;
                    /// <summary>
                    /// Power and squelch level are stored as small codes (0..9 and 0..14), not as
                    /// the mW or uV quantities their Range names refer to.
                    /// </summary>
                    private Byte power;
                    private Byte squelchLevel;
                    private UInt16 modulationRate;

                    /// <summary>
                    /// Konstruktor
                    /// </summary>
                    public SetRadioModem()
                    {
                        // Fields are set directly to the Range defaults, which already lie within
                        // what the setters accept: 435000000 Hz, power code 5, squelch code 5 and
                        // 19200.
                        frequency = Range.Frequency.Default;
                        power = Range.Power.Default;
                        squelchLevel = Range.SquelchLevel.Default;
                        modulationRate = Range.ModulationRate.Default;
                    }

                    /// <summary>
                    /// Frekvence
                    /// <para>403000000 až 470000000 Hz</para>
                    /// </summary>
                    public UInt32 Frequency
                    {
                        get { return frequency; }
                        set
                        {
                            // Out-of-range values are clamped rather than rejected: 402000000 is
                            // stored as 403000000 and 500000000 as 470000000. Values within the
                            // limits, both ends included, are stored unchanged.
                            if (value < Range.Frequency.Minimum)
                                frequency = Range.Frequency.Minimum;
                            else if (value > Range.Frequency.Maximum)
                                frequency = Range.Frequency.Maximum;
                            else
                                frequency = value;
                        }
                    }

                    /// <summary>
                    /// Výstupní výkon
                    /// </summary>
                    public Byte Power
                    {
                        get { return power; }
                        set
                        {
                            // Each case stores the constant it matched, so codes 0 through 9 are
                            // kept as given. Any other byte, such as 12 or 255, becomes the
                            // default code 5, and no exception is thrown.
                            switch (value)
                            {
                                case Range.Power.P001:
                                    power = Range.Power.P001; break;
                                case Range.Power.P005:
                                    power = Range.Power.P005; break;
                                case Range.Power.P01:
                                    power = Range.Power.P01; break;
                                case Range.Power.P025:
                                    power = Range.Power.P025; break;
                                case Range.Power.P05:
                                    power = Range.Power.P05; break;
                                case Range.Power.P1:
                                    power = Range.Power.P1; break;
                                case Range.Power.P2:
                                    power = Range.Power.P2; break;
                                case Range.Power.P3:
                                    power = Range.Power.P3; break;
                                case Range.Power.P4:
                                    power = Range.Power.P4; break;
                                case Range.Power.P5:
                                    power = Range.Power.P5; break;
                                default:
                                    power = Range.Power.Default; break;
                            }
                        }
                    }

                    /// <summary>
                    /// Úroveň Squelche
                    /// </summary>
                    public Byte SquelchLevel
                    {
                        // Returns the stored code 0..14; lower codes match the higher microvolt
                        // names in Range.SquelchLevel.
                        get { return squelchLevel; }
                        set
                        {
                            // Codes 0 through 14 are kept as given. Any other byte, such as 15 or
                            // 200, becomes the default code 5.
                            switch (value)
                            {
                                case Range.SquelchLevel.SL118:
                                    squelchLevel = Range.SquelchLevel.SL118; break;
                                case Range.SquelchLevel.SL115:
                                    squelchLevel = Range.SquelchLevel.SL115; break;
                                case Range.SquelchLevel.SL112:
                                    squelchLevel = Range.SquelchLevel.SL112; break;
                                case Range.SquelchLevel.SL110:
                                    squelchLevel = Range.SquelchLevel.SL110; break;
                                case Range.SquelchLevel.SL108:
                                    squelchLevel = Range.SquelchLevel.SL108; break;
                                case Range.SquelchLevel.SL106:
                                    squelchLevel = Range.SquelchLevel.SL106; break;
                                case Range.SquelchLevel.SL104:
                                    squelchLevel = Range.SquelchLevel.SL104; break;
                                case Range.SquelchLevel.SL102:
                                    squelchLevel = Range.SquelchLevel.SL102; break;
                                case Range.SquelchLevel.SL100:
                                    squelchLevel = Range.SquelchLevel.SL100; break;
                                case Range.SquelchLevel.SL98:
                                    squelchLevel = Range.SquelchLevel.SL98; break;
                                case Range.SquelchLevel.SL96:
                                    squelchLevel = Range.SquelchLevel.SL96; break;
                                case Range.SquelchLevel.SL94:
                                    squelchLevel = Range.SquelchLevel.SL94; break;
                                case Range.SquelchLevel.SL92:
                                    squelchLevel = Range.SquelchLevel.SL92; break;
                                case Range.SquelchLevel.SL90:
                                    squelchLevel = Range.SquelchLevel.SL90; break;
                                case Range.SquelchLevel.SL88:
                                    squelchLevel = Range.SquelchLevel.SL88; break;
                                default:
                                    squelchLevel = Range.SquelchLevel.Default; break;
                            }
                        }
                    }

                    /// <summary>
                    /// Modulační rychlost
                    /// </summary>
                    public UInt16 ModulationRate
                    {
                        get { return modulationRate; }
                        set
                        {
                            // Only the two listed rates are kept; any other value, zero included,
                            // becomes 19200.
                            switch (value)
                            {
                                case Range.ModulationRate.MR9600:
                                    modulationRate = Range.ModulationRate.MR9600; break;
                                case Range.ModulationRate.MR19200:
                                    modulationRate = Range.ModulationRate.MR19200; break;
                                default:
                                    modulationRate = Range.ModulationRate.Default; break;
                            }
                        }
                    }
                    /// <summary>
                    /// Hodnoty rozsahu
                    /// </summary>
                    public class Range
                    {
                        /// <summary>
                        /// Frekvence
                        /// </summary>
                        public struct Frequency
                        {
                            /// <summary>Hodnota výchozí</summary>
                            public const UInt32 Default = 435000000;
                            /// <summary>403000000 Hz</summary>
                            public const UInt32 Minimum = 403000000;
                            /// <summary>470000000 Hz</summary>
                            public const UInt32 Maximum = 470000000;
                        }
                        /// <summary>
                        /// Modulační rychlost
                        /// </summary>
                        public struct ModulationRate
                        {
                            /// <summary>Hodnota výchozí</summary>
                            public const UInt16 Default = MR19200;
                            /// <summary>9600 bit/s</summary>
                            public const UInt16 MR9600 = 9600;
                            /// <summary>19200 bit/s</summary>
                            public const UInt16 MR19200 = 19200;
                        }
                        /// <summary>
                        /// Výstupní výkon
                        /// </summary>
                        public struct Power
                        {
                            /// <summary>Hodnota výchozí</summary>
                            public const Byte Default = P1;
                            /// <summary>1 mW</summary>
                            public const Byte P001 = 0;
                            /// <summary>5 mW</summary>
                            public const Byte P005 = 1;
                            /// <summary>10 mW</summary>
                            public const Byte P01 = 2;
                            /// <summary>25 mW</summary>
                            public const Byte P025 = 3;
                            /// <summary>50 mW</summary>
                            public const Byte P05 = 4;
                            /// <summary>100 mW</summary>
                            public const Byte P1 = 5;
                            /// <summary>200 mW</summary>
                            public const Byte P2 = 6;
                            /// <summary>300 mW</summary>
                            public const Byte P3 = 7;
                            /// <summary>400 mW</summary>
                            public const Byte P4 = 8;
                            /// <summary>500 mW</summary>
                            public const Byte P5 = 9;
                        }
                        /// <summary>
                        /// Úroveň Squelche
                        /// </summary>
                        public struct SquelchLevel
                        {
                            /// <summary>Hodnota výchozí</summary>
                            public const Byte Default = SL106;
                            /// <summary>118uV</summary>
                            public const Byte SL118 = 0;
                            /// <summary>115uV</summary>
                            public const Byte SL115 = 1;
                            /// <summary>112uV</summary>
                            public const Byte SL112 = 2;
                            /// <summary>110uV</summary>
                            public const Byte SL110 = 3;
                            /// <summary>108uV</summary>
                            public const Byte SL108 = 4;
                            /// <summary>106uV</summary>
                            public const Byte SL106 = 5;
                            /// <summary>104uV</summary>
                            public const Byte SL104 = 6;
                            /// <summary>102uV</summary>
                            public const Byte SL102 = 7;
                            /// <summary>100uV</summary>
                            public const Byte SL100 = 8;
                            /// <summary>98uV</summary>
                            public const Byte SL98 = 9;
                            /// <summary>96uV</summary>
                            public const Byte SL96 = 10;
                            /// <summary>94uV</summary>
                            public const Byte SL94 = 11;
                            /// <summary>92uV</summary>
                            public const Byte SL92 = 12;
                            /// <summary>90uV</summary>
                            public const Byte SL90 = 13;
                            /// <summary>88uV</summary>
                            public const Byte SL88 = 14;
                        }
                    }
                }

                /// <summary>
                /// Nastaveni modemu
                /// </summary>
                [Serializable]
                public partial class SetSettings
                {
                    /// <summary>
                    /// All six values are UInt16 and take two bytes each in the byte layout, high
                    /// byte first.
                    /// </summary>
                    private UInt16 myAddress;
                    private UInt16 broadcastAddress;
                    private UInt16 synchronisationPeriod;
                    private UInt16 spontanity;
                    private UInt16 avgMessLength;
                    private UInt16 repeat;

                    /// <summary>
                    /// Konstruktor
                    /// </summary>
                    public SetSettings()
                    {
                        // Defaults are assigned directly to the fields: address 0, broadcast
                        // 65535, synchronisation period 1000, Spontanity 0, average message length
                        // 100 and Repeat 0.
                        myAddress = 0;
                        broadcastAddress = 65535;
                        synchronisationPeriod = 1000;
                        spontanity = 0;
                        avgMessLength = Range.AvgMessLength.Default;
                        repeat = 0;
                    }

                    /// <summary>
                    /// Moje adresa
                    /// <para>0 až 65535</para>
                    /// </summary>
                    public UInt16 MyAddress
                    {
                        get { return myAddress; }
                        // Every UInt16 value ends up stored as given, so this property accepts the
                        // full 0..65535 range.
                        set
                        {
                            if (value < 0)
                                myAddress = 0;
                            else if (value > 65535)
                                myAddress = 65535;
                            else
                                myAddress = value;
                        }
                    }

                    /// <summary>
                    /// Broadcast adresa
                    /// <para>0 až 65535</para>
                    /// </summary>
                    public UInt16 BroadcastAddress
                    {
                        get { return broadcastAddress; }
                        // Also accepts the full 0..65535 range; the constructor's default 65535 is
                        // the top of that range.
                        set
                        {
                            if (value < 0)
                                broadcastAddress = 0;
                            else if (value > 65535)
                                broadcastAddress = 65535;
                            else
                                broadcastAddress = value;
                        }
                    }

                    /// <summary>
                    /// Synchronizační perioda
                    /// </summary>
                    public UInt16 SynchronisationPeriod
                    {
                        get { return synchronisationPeriod; }
                        set
                        {
                            // Only 500 and 1000 are accepted. Anything else, such as 0 or 750, is
                            // stored as 1000, the same value the constructor starts with.
                            switch (value)
                            {
                                case 500:
                                    this.synchronisationPeriod = 500;
                                    break;
                                case 1000:
                                    this.synchronisationPeriod = 1000;
                                    break;
                                default:
                                    this.synchronisationPeriod = 1000;
                                    break;
                            }
                        }
                    }

                    /// <summary>
                    /// Spontánnost
                    /// <para>0 až 50</para>
                    /// </summary>
                    public UInt16 Spontanity
                    {
                        get { return spontanity; }
                        set
                        {
                            // Values up to 50 are stored as given and larger ones are capped, so
                            // 80 becomes 50.
                            if (value < 0)
                                spontanity = 0;
                            else if (value > 50)
                                spontanity = 50;
                            else
                                spontanity = value;
                        }
                    }

                    /// <summary>
                    /// Průměrná délka zprávy
                    /// <para>0 až 2000</para>
                    /// </summary>
                    public UInt16 AvgMessLength
                    {
                        get { return avgMessLength; }
                        set
                        {
                            // Clamps to Range.AvgMessLength, 0 to 2000: 2500 is stored as 2000 and
                            // 1500 is kept unchanged.
                            if (value < Range.AvgMessLength.Minimum)
                                this.avgMessLength = Range.AvgMessLength.Minimum;
                            else if (value > Range.AvgMessLength.Maximum)
                                this.avgMessLength = Range.AvgMessLength.Maximum;
                            else
                                this.avgMessLength = value;
                        }
                    }

                    /// <summary>
                    /// Opakování
                    /// <para>0 až 5</para>
                    /// </summary>
                    public UInt16 Repeat
                    {
                        get { return repeat; }
                        set
                        {
                            // Capped at 5: values 0 to 5 are stored as given and 9 becomes 5.
                            if (value < 0)
                                this.repeat = 0;
                            else if (value > 5)
                                this.repeat = 5;
                            else
                                this.repeat = value;
                        }
                    }
                    /// <summary>
                    /// Hodnoty rozsahu
                    /// </summary>
                    public partial class Range
                    {
                        /// <summary>
                        /// Průměrná délka zprávy
                        /// </summary>
                        public struct AvgMessLength
                        {
                            /// <summary>Hodnota výchozí</summary>
                            public const UInt16 Default = 100;
                            /// <summary>Minimum</summary>
                            public const UInt16 Minimum = 0;
                            /// <summary>Maximum</summary>
                            public const UInt16 Maximum = 2000;
                        }
                    }
                }
            }
        }
    }
}
