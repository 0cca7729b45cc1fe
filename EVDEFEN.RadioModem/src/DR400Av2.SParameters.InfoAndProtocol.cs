/*
 * Holds the DR400Av2 device-information block and the serial-protocol settings, and converts both
 * to and from big-endian byte arrays. GetInfo decodes a 13- or 14-byte information block and
 * formats its date and version numbers as strings. SetProtocol keeps a value for every supported
 * protocol, but its array constructor, ToArray and IsDifferent only handle the type code plus the
 * fields of the selected type; the other fields keep their defaults. Property setters clamp or
 * normalise values, while the array constructor stores bytes as read, so only a copy made through
 * CopyTo passes those values through the setters. SParameters.IsDifferent combines the per-section
 * comparisons into one answer.
 */
using System;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
        public partial class SParameters
        {
            /// <summary>
            /// Protocol returns the stored SetProtocol object itself, so changing its properties
            /// changes this instance; the setter stores whatever object it is given without any
            /// check.
            /// </summary>
            public SetProtocol Protocol { get { return protocol; } set { protocol = value; } }
            public SetParameters Parameters { get { return parameters; } set { parameters = value; } }
            public SetConnections Connections { get { return connections; } set { connections = value; } }
            public SetRetranslations Retranslations { get { return retranslations; } set { retranslations = value; } }
            public SetSerialNats SerialNats { get { return serialNats; } set { serialNats = value; } }
            public SetEthernetNats EthernetNats { get { return ethernetNats; } set { ethernetNats = value; } }

            /// <summary>
            /// Checks sections in a fixed order and returns true at the first one that reports a
            /// difference, so later sections are not compared once one differs. Each section's own
            /// IsDifferent decides what counts; for the protocol section that is the type plus only
            /// the active protocol's fields. A null argument throws NullReferenceException when its
            /// Parameters property is read.
            /// </summary>
            public bool IsDifferent(SParameters sParameters)
            {
                if (parameters.IsDifferent(sParameters.Parameters)) { return true; }
                if (protocol.IsDifferent(sParameters.Protocol)) { return true; }
                if (connections.IsDifferent(sParameters.Connections)) { return true; }
                if (retranslations.IsDifferent(sParameters.Retranslations)) { return true; }
                if (serialNats.IsDifferent(sParameters.SerialNats)) { return true; }
                if (ethernetNats.IsDifferent(sParameters.EthernetNats)) { return true; }
                return false;
            }

            /// <summary>
            /// Decoded device information: the fields are set only in the constructors and exposed
            /// through read-only properties, so an instance does not change after it is built.
            /// </summary>
            [Serializable]
            public class GetInfo
            {
                private uint serialNumber;
                private uint manufactureDate;
                private UInt16 firmwareVersion;
                private UInt16 loaderVersion;
                private byte modemVersion;
                private EServiceDataStructureVersion serviceDataStructureVersion;

                /// <summary>
                /// Empty information with every number zero and no service data structure version,
                /// usable before any device block has been decoded.
                /// </summary>
                public GetInfo()
                {
                    serialNumber = 0;
                    manufactureDate = 0;
                    firmwareVersion = 0;
                    loaderVersion = 0;
                    modemVersion = 0;
                    serviceDataStructureVersion = EServiceDataStructureVersion.None;
                }

                /// <summary>
                /// Reads fixed big-endian offsets: serial number in bytes 0-3, manufacture value in
                /// 4-7, firmware version in 8-9, loader version in 10-11, modem version in 12, and
                /// optionally the service structure version in 13. An array shorter than 13 bytes
                /// throws IndexOutOfRangeException, and bytes after index 13 are ignored.
                /// </summary>
                public GetInfo(byte[] InfoArray)
                {
                    // b is the read cursor; C# evaluates the operands of each expression left to
                    // right, so the successive b++ reads take consecutive bytes in order, high
                    // byte first.
                    int b = 0;
                    // Each byte is promoted to int before the shift, so a first byte of 0x80 or
                    // more gives a negative int; the uint cast keeps the same bit pattern in the
                    // default unchecked context. Example: 00 00 30 39 gives 12345.
                    serialNumber = (uint)(InfoArray[b++] << 24 | InfoArray[b++] << 16 | InfoArray[b++] << 8 | InfoArray[b++]);
                    manufactureDate = (uint)(InfoArray[b++] << 24 | InfoArray[b++] << 16 | InfoArray[b++] << 8 | InfoArray[b++]);
                    // Two bytes, high first: 01 3B gives 315, which FirmwareVersionString shows as
                    // 3.1.5.
                    firmwareVersion = (UInt16)(InfoArray[b++] << 8 | InfoArray[b++]);
                    loaderVersion = (UInt16)(InfoArray[b++] << 8 | InfoArray[b++]);
                    modemVersion = InfoArray[b++];
                    // The 14th byte, when present, gives the service data structure version; a
                    // 13-byte block leaves it None, as the parameterless constructor does.
                    if (InfoArray.Length > 13)
                    {
                        // The byte is cast to the enum without a range check, so a value that has
                        // no named member is stored as that raw number.
                        serviceDataStructureVersion = (EServiceDataStructureVersion)InfoArray[b++];
                    }
                    else
                    {
                        serviceDataStructureVersion = EServiceDataStructureVersion.None;
                    }
                }

                public uint SerialNumber { get { return serialNumber; } }

                /// <summary>
                /// Splits the stored number into the part at and above 10000 and the part below it,
                /// and joins them with a dot: 12345678 gives "1234.5678". The lower part is not
                /// zero-padded, so 12340056 gives "1234.56".
                /// </summary>
                public string ManufactureDate
                {
                    get
                    {
                        uint d1 = manufactureDate / 10000;
                        uint d2 = manufactureDate % 10000;
                        return d1.ToString() + "." + d2.ToString();
                    }
                }

                public UInt16 FirmwareVersion { get { return firmwareVersion; } }

                /// <summary>
                /// Treats the decimal digits as major, minor and build: everything from the
                /// hundreds up is major, the tens digit is minor and the units digit is build. 315
                /// gives "3.1.5" and 1204 gives "12.0.4", since (1204 - 1200) / 10 is 0.
                /// </summary>
                public string FirmwareVersionString
                {
                    get
                    {
                        UInt16 major = (UInt16)(firmwareVersion / 100);
                        UInt16 minor = (UInt16)((firmwareVersion - (major * 100)) / 10);
                        UInt16 build = (UInt16)(firmwareVersion % 10);
                        return major.ToString() + "." + minor.ToString() + "." + build.ToString();
                    }
                }

                /// <summary>
                /// Same decimal split as FirmwareVersionString, applied to the loader version: 210
                /// gives "2.1.0".
                /// </summary>
                public string LoaderVersionString
                {
                    get
                    {
                        UInt16 major = (UInt16)(loaderVersion / 100);
                        UInt16 minor = (UInt16)((loaderVersion - (major * 100)) / 10);
                        UInt16 build = (UInt16)(loaderVersion % 10);
                        return major.ToString() + "." + minor.ToString() + "." + build.ToString();
                    }
                }

                public byte ModemVersion { get { return modemVersion; } }
                public EServiceDataStructureVersion ServiceDataStructureVersion { get { return serviceDataStructureVersion; } }
            }

            [Serializable]
            public partial class SetProtocol
            {
                /// <summary>
                /// type holds the protocol code, and each later field belongs to one protocol.
                /// Every field is a UInt16, and ToArray writes each one as two bytes, high byte
                /// first.
                /// </summary>
                private UInt16 type;
                private UInt16 transparentToAddress;
                private UInt16 universalMode;
                private UInt16 universalSize;
                /// <summary>
                /// Kept one higher than the value on the wire: the array constructor adds 1 and
                /// ToArray subtracts 1, so a stored 1 is sent as 00 00.
                /// </summary>
                private UInt16 universalPosition;
                private UInt16 iec_870_5_101Mode;
                private UInt16 iec_870_5_101Size;
                private UInt16 siemens_3964RRepeats;
                private UInt16 siemens_3964RTimeOut;
                private UInt16 siemens_3964RPriority;
                private UInt16 allen_Bradley_DF1TimeOut;
                private UInt16 allen_Bradley_DF1Repeats;
                private UInt16 allen_Bradley_DF1CheckSum;
                private UInt16 comliMode;
                private UInt16 comliIntercharacter;
                private UInt16 comliLinkTimeOut;
                private UInt16 comliTcTimeOut;
                private UInt16 comliServerAddress;
                private UInt16 sinaut_ST7Mode;
                private UInt16 modbusTransmissionMode;
                private UInt16 modbusMode;
                private UInt16 biisMode;
                private UInt16 biisTimeOut;
                /// <summary>
                /// Defaults to 65535 rather than 0; CopyTo and IsDifferent carry this value through
                /// unchanged, since the setter stores any UInt16.
                /// </summary>
                private UInt16 topcon_gsmToAddress;
                private UInt16 miniNetMode;

                /// <summary>
                /// Selects Transparent and gives each protocol's fields their starting values.
                /// These match the Default constants in Range, but they are repeated as literals
                /// here and in the array constructor, so a changed default has to be edited in all
                /// three places.
                /// </summary>
                public SetProtocol()
                {
                    type = (UInt16)EProtocol.Transparent;
                    transparentToAddress = 0;
                    universalMode = 0;
                    universalSize = 8;
                    universalPosition = 1;
                    iec_870_5_101Mode = 0;
                    iec_870_5_101Size = 8;
                    siemens_3964RRepeats = 5;
                    siemens_3964RTimeOut = 200;
                    siemens_3964RPriority = 0;
                    allen_Bradley_DF1TimeOut = 1000;
                    allen_Bradley_DF1Repeats = 1;
                    allen_Bradley_DF1CheckSum = 0;
                    comliMode = 0;
                    comliIntercharacter = 0;
                    comliLinkTimeOut = 1000;
                    comliTcTimeOut = 0;
                    comliServerAddress = 0;
                    sinaut_ST7Mode = 0;
                    modbusTransmissionMode = 0;
                    modbusMode = 0;
                    biisMode = 0;
                    biisTimeOut = 1000;
                    topcon_gsmToAddress = UInt16.MaxValue;
                    miniNetMode = 0;
                }

                /// <summary>
                /// Starts from the same values as the parameterless constructor, then reads the
                /// two-byte type and only that type's fields, in the order ToArray writes them.
                /// Values go straight into the fields and bypass the setters, so an unknown type
                /// code or an out-of-range number is kept as read. Types without a case here, such
                /// as IEC_870_5_103, IEC_870_5_104 and DNP3, consume only the two type bytes. An
                /// array shorter than the selected type needs throws IndexOutOfRangeException.
                /// </summary>
                public SetProtocol(byte[] ProtocolArray)
                {
                    int b = 0;
                    // The defaults are assigned before the type is read so that the fields of
                    // every protocol not carried in the array still hold known values, which
                    // CopyTo later passes on.
                    transparentToAddress = 0;
                    universalMode = 0;
                    universalSize = 8;
                    universalPosition = 1;
                    iec_870_5_101Mode = 0;
                    iec_870_5_101Size = 8;
                    siemens_3964RRepeats = 5;
                    siemens_3964RTimeOut = 200;
                    siemens_3964RPriority = 0;
                    allen_Bradley_DF1TimeOut = 1000;
                    allen_Bradley_DF1Repeats = 1;
                    allen_Bradley_DF1CheckSum = 0;
                    comliMode = 0;
                    comliIntercharacter = 0;
                    comliLinkTimeOut = 1000;
                    comliTcTimeOut = 0;
                    comliServerAddress = 0;
                    sinaut_ST7Mode = 0;
                    modbusTransmissionMode = 0;
                    modbusMode = 0;
                    biisMode = 0;
                    biisTimeOut = 1000;
                    topcon_gsmToAddress = UInt16.MaxValue;
                    miniNetMode = 0;
                    // Big-endian type code, for example 00 03 gives 3. It does not go through the
                    // Type setter, so a code that the setter would replace with Transparent is
                    // stored unchanged and then matches no case below.
                    type = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                    switch ((EProtocol)type)
                    {
                        case EProtocol.Transparent:
                            transparentToAddress = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.Universal:
                            universalMode = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            universalSize = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            // The wire carries the position minus one: 00 00 becomes 1 and 07 CF
                            // (1999) becomes 2000, the top of the UniversalPosition range.
                            universalPosition = (UInt16)((ProtocolArray[b++] << 8 | ProtocolArray[b++]) + 1);
                            break;
                        case EProtocol.IEC_870_5_101:
                            iec_870_5_101Mode = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            iec_870_5_101Size = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.Siemens_3964R:
                            siemens_3964RRepeats = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            siemens_3964RTimeOut = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            siemens_3964RPriority = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.Allen_Bradley_DF1:
                            allen_Bradley_DF1TimeOut = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            allen_Bradley_DF1Repeats = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            allen_Bradley_DF1CheckSum = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.COMLI_Tesmec:
                            comliMode = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            comliIntercharacter = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            comliLinkTimeOut = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            comliTcTimeOut = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            comliServerAddress = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.SINAUT_ST7:
                            sinaut_ST7Mode = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.MODBUS:
                            modbusTransmissionMode = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            modbusMode = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.BIIS:
                            biisMode = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            biisTimeOut = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.Topcon_GSM:
                            topcon_gsmToAddress = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                        case EProtocol.MiniNet:
                            miniNetMode = (UInt16)(ProtocolArray[b++] << 8 | ProtocolArray[b++]);
                            break;
                    }
                }

                /// <summary>
                /// The setter accepts only the fourteen EProtocol members listed and stores any
                /// other code as Transparent. IEC_870_5_103, IEC_870_5_104 and DNP3 are accepted
                /// but have no fields of their own, so ToArray writes just their type bytes.
                /// </summary>
                public UInt16 Type
                {
                    get { return type; }
                    set
                    {
                        switch ((EProtocol)value)
                        {
                            case EProtocol.Transparent: type = (UInt16)EProtocol.Transparent; break;
                            case EProtocol.Universal: type = (UInt16)EProtocol.Universal; break;
                            case EProtocol.IEC_870_5_103: type = (UInt16)EProtocol.IEC_870_5_103; break;
                            case EProtocol.IEC_870_5_104: type = (UInt16)EProtocol.IEC_870_5_104; break;
                            case EProtocol.IEC_870_5_101: type = (UInt16)EProtocol.IEC_870_5_101; break;
                            case EProtocol.Siemens_3964R: type = (UInt16)EProtocol.Siemens_3964R; break;
                            case EProtocol.Allen_Bradley_DF1: type = (UInt16)EProtocol.Allen_Bradley_DF1; break;
                            case EProtocol.COMLI_Tesmec: type = (UInt16)EProtocol.COMLI_Tesmec; break;
                            case EProtocol.SINAUT_ST7: type = (UInt16)EProtocol.SINAUT_ST7; break;
                            case EProtocol.MODBUS: type = (UInt16)EProtocol.MODBUS; break;
                            case EProtocol.BIIS: type = (UInt16)EProtocol.BIIS; break;
                            case EProtocol.Topcon_GSM: type = (UInt16)EProtocol.Topcon_GSM; break;
                            case EProtocol.DNP3: type = (UInt16)EProtocol.DNP3; break;
                            case EProtocol.MiniNet: type = (UInt16)EProtocol.MiniNet; break;
                            default: type = (UInt16)EProtocol.Transparent; break;
                        }
                    }
                }

                /// <summary>
                /// Every UInt16 is stored as given, because the bounds 0 and 65535 are the whole
                /// range of the type.
                /// </summary>
                public UInt16 TransparentToAddress
                {
                    get { return transparentToAddress; }
                    set
                    {
                        if (value < 0) { transparentToAddress = 0; }
                        else if (value > 65535) { transparentToAddress = 65535; }
                        else { transparentToAddress = value; }
                    }
                }

                /// <summary>
                /// The value is matched against EUniversalMode and stored as 0 for Length or 1 for
                /// ETX; any other value is stored as 0.
                /// </summary>
                public UInt16 UniversalMode
                {
                    get { return universalMode; }
                    set
                    {
                        switch ((EUniversalMode)value)
                        {
                            case EUniversalMode.Length: universalMode = 0; break;
                            case EUniversalMode.ETX: universalMode = 1; break;
                            default: universalMode = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Stores the literal 8 or 16 according to the EUniversalSize member matched, and 8
                /// for anything else.
                /// </summary>
                public UInt16 UniversalSize
                {
                    get { return universalSize; }
                    set
                    {
                        switch ((EUniversalSize)value)
                        {
                            case EUniversalSize.Eight: universalSize = 8; break;
                            case EUniversalSize.Sixteen: universalSize = 16; break;
                            default: universalSize = 8; break;
                        }
                    }
                }

                /// <summary>
                /// Clamped to 1..2000: 0 becomes 1 and 2500 becomes 2000. Values decoded by the
                /// array constructor are not clamped here.
                /// </summary>
                public UInt16 UniversalPosition
                {
                    get { return universalPosition; }
                    set
                    {
                        if (value < 1) { universalPosition = 1; }
                        else if (value > 2000) { universalPosition = 2000; }
                        else { universalPosition = value; }
                    }
                }

                /// <summary>
                /// Master is stored as 0 and Slave as 1; any other value is stored as 0, which is
                /// Master.
                /// </summary>
                public UInt16 IEC_870_5_101Mode
                {
                    get { return iec_870_5_101Mode; }
                    set
                    {
                        switch ((EIEC_870_5_101Mode)value)
                        {
                            case EIEC_870_5_101Mode.Master: iec_870_5_101Mode = 0; break;
                            case EIEC_870_5_101Mode.Slave: iec_870_5_101Mode = 1; break;
                            default: iec_870_5_101Mode = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Stores 8 or 16, and 8 for any value that matches neither member.
                /// </summary>
                public UInt16 IEC_870_5_101Size
                {
                    get { return iec_870_5_101Size; }
                    set
                    {
                        switch ((EIEC_870_5_101Size)value)
                        {
                            case EIEC_870_5_101Size.Eight: iec_870_5_101Size = 8; break;
                            case EIEC_870_5_101Size.Sixteen: iec_870_5_101Size = 16; break;
                            default: iec_870_5_101Size = 8; break;
                        }
                    }
                }

                /// <summary>
                /// 0 through 5 are kept and any larger value becomes 5.
                /// </summary>
                public UInt16 Siemens_3964RRepeats
                {
                    get { return siemens_3964RRepeats; }
                    set
                    {
                        if (value < 0) { siemens_3964RRepeats = 0; }
                        else if (value > 5) { siemens_3964RRepeats = 5; }
                        else { siemens_3964RRepeats = value; }
                    }
                }

                /// <summary>
                /// Clamped to 100..1000: 50 becomes 100 and 1500 becomes 1000.
                /// </summary>
                public UInt16 Siemens_3964RTimeOut
                {
                    get { return siemens_3964RTimeOut; }
                    set
                    {
                        if (value < 100) { siemens_3964RTimeOut = 100; }
                        else if (value > 1000) { siemens_3964RTimeOut = 1000; }
                        else { siemens_3964RTimeOut = value; }
                    }
                }

                /// <summary>
                /// Low is stored as 0 and High as 1; any other value is stored as 0.
                /// </summary>
                public UInt16 Siemens_3964RPriority
                {
                    get { return siemens_3964RPriority; }
                    set
                    {
                        switch ((ESiemens_3964RPriority)value)
                        {
                            case ESiemens_3964RPriority.Low: siemens_3964RPriority = 0; break;
                            case ESiemens_3964RPriority.High: siemens_3964RPriority = 1; break;
                            default: siemens_3964RPriority = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Clamped to 1..2000: 0 becomes 1 and 3000 becomes 2000.
                /// </summary>
                public UInt16 Allen_Bradley_DF1TimeOut
                {
                    get { return allen_Bradley_DF1TimeOut; }
                    set
                    {
                        if (value < 1) { allen_Bradley_DF1TimeOut = 1; }
                        else if (value > 2000) { allen_Bradley_DF1TimeOut = 2000; }
                        else { allen_Bradley_DF1TimeOut = value; }
                    }
                }

                /// <summary>
                /// 0 through 5 are kept and any larger value becomes 5.
                /// </summary>
                public UInt16 Allen_Bradley_DF1Repeats
                {
                    get { return allen_Bradley_DF1Repeats; }
                    set
                    {
                        if (value < 0) { allen_Bradley_DF1Repeats = 0; }
                        else if (value > 5) { allen_Bradley_DF1Repeats = 5; }
                        else { allen_Bradley_DF1Repeats = value; }
                    }
                }

                /// <summary>
                /// BCC is stored as 0 and CRC as 1; any other value is stored as 0, which is BCC.
                /// </summary>
                public UInt16 Allen_Bradley_DF1CheckSum
                {
                    get { return allen_Bradley_DF1CheckSum; }
                    set
                    {
                        switch ((EAllen_Bradley_DF1CheckSum)value)
                        {
                            case EAllen_Bradley_DF1CheckSum.BCC: allen_Bradley_DF1CheckSum = 0; break;
                            case EAllen_Bradley_DF1CheckSum.CRC: allen_Bradley_DF1CheckSum = 1; break;
                            default: allen_Bradley_DF1CheckSum = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Master is stored as 0 and Slave as 1; any other value is stored as 0.
                /// </summary>
                public UInt16 ComliMode
                {
                    get { return comliMode; }
                    set
                    {
                        switch ((EComliMode)value)
                        {
                            case EComliMode.Master: comliMode = 0; break;
                            case EComliMode.Slave: comliMode = 1; break;
                            default: comliMode = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Off is stored as 0 and On as 1; any other value is stored as 0.
                /// </summary>
                public UInt16 ComliIntercharacter
                {
                    get { return comliIntercharacter; }
                    set
                    {
                        switch ((EComliIntercharacter)value)
                        {
                            case EComliIntercharacter.Off: comliIntercharacter = 0; break;
                            case EComliIntercharacter.On: comliIntercharacter = 1; break;
                            default: comliIntercharacter = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Clamped to 1..32767: 0 becomes 1 and 40000 becomes 32767.
                /// </summary>
                public UInt16 ComliLinkTimeOut
                {
                    get { return comliLinkTimeOut; }
                    set
                    {
                        if (value < 1) { comliLinkTimeOut = 1; }
                        else if (value > 32767) { comliLinkTimeOut = 32767; }
                        else { comliLinkTimeOut = value; }
                    }
                }

                /// <summary>
                /// 0 through 5000 are kept and any larger value becomes 5000.
                /// </summary>
                public UInt16 ComliTcTimeOut
                {
                    get { return comliTcTimeOut; }
                    set
                    {
                        if (value < 0) { comliTcTimeOut = 0; }
                        else if (value > 5000) { comliTcTimeOut = 5000; }
                        else { comliTcTimeOut = value; }
                    }
                }

                /// <summary>
                /// Every UInt16 is stored as given, because the bounds are the whole range of the
                /// type.
                /// </summary>
                public UInt16 ComliServerAddress
                {
                    get { return comliServerAddress; }
                    set
                    {
                        if (value < 0) { comliServerAddress = 0; }
                        else if (value > 65535) { comliServerAddress = 65535; }
                        else { comliServerAddress = value; }
                    }
                }

                /// <summary>
                /// Master is stored as 0 and Slave as 1; any other value is stored as 0.
                /// </summary>
                public UInt16 Sinaut_ST7Mode
                {
                    get { return sinaut_ST7Mode; }
                    set
                    {
                        switch ((ESinaut_ST7Mode)value)
                        {
                            case ESinaut_ST7Mode.Master: sinaut_ST7Mode = 0; break;
                            case ESinaut_ST7Mode.Slave: sinaut_ST7Mode = 1; break;
                            default: sinaut_ST7Mode = 0; break;
                        }
                    }
                }

                /// <summary>
                /// RTU is stored as 0 and ASCII as 1; any other value is stored as 0.
                /// </summary>
                public UInt16 ModbusTransmissionMode
                {
                    get { return modbusTransmissionMode; }
                    set
                    {
                        switch ((EModbusTransmissionMode)value)
                        {
                            case EModbusTransmissionMode.RTU: modbusTransmissionMode = 0; break;
                            case EModbusTransmissionMode.ASCII: modbusTransmissionMode = 1; break;
                            default: modbusTransmissionMode = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Master is stored as 0 and Slave as 1; any other value is stored as 0.
                /// </summary>
                public UInt16 ModbusMode
                {
                    get { return modbusMode; }
                    set
                    {
                        switch ((EModbusMode)value)
                        {
                            case EModbusMode.Master: modbusMode = 0; break;
                            case EModbusMode.Slave: modbusMode = 1; break;
                            default: modbusMode = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Master is stored as 0 and Slave as 1; any other value is stored as 0.
                /// </summary>
                public UInt16 BIISMode
                {
                    get { return biisMode; }
                    set
                    {
                        switch ((EBIISMode)value)
                        {
                            case EBIISMode.Master: biisMode = 0; break;
                            case EBIISMode.Slave: biisMode = 1; break;
                            default: biisMode = 0; break;
                        }
                    }
                }

                /// <summary>
                /// 0 through 5000 are kept and any larger value becomes 5000.
                /// </summary>
                public UInt16 BIISTimeOut
                {
                    get { return biisTimeOut; }
                    set
                    {
                        if (value < 0) { biisTimeOut = 0; }
                        else if (value > 5000) { biisTimeOut = 5000; }
                        else { biisTimeOut = value; }
                    }
                }

                /// <summary>
                /// Every UInt16, including the default 65535, is stored as given.
                /// </summary>
                public UInt16 Topcon_gsmToAddress
                {
                    get { return topcon_gsmToAddress; }
                    set
                    {
                        if (value < 0) { topcon_gsmToAddress = 0; }
                        else if (value > 65535) { topcon_gsmToAddress = 65535; }
                        else { topcon_gsmToAddress = value; }
                    }
                }

                /// <summary>
                /// Master is stored as 0 and Slave as 1; any other value is stored as 0.
                /// </summary>
                public UInt16 MiniNetMode
                {
                    get { return miniNetMode; }
                    set
                    {
                        switch ((EMiniNetMode)value)
                        {
                            case EMiniNetMode.Master: miniNetMode = 0; break;
                            case EMiniNetMode.Slave: miniNetMode = 1; break;
                            default: miniNetMode = 0; break;
                        }
                    }
                }

                /// <summary>
                /// Copies every protocol's fields, not just the active one, by assigning through
                /// the target's setters, so the target gets clamped and normalised values. An
                /// unknown type code becomes Transparent, and a Siemens timeout of 50 decoded from
                /// an array arrives as 100. None of the setters reads type, so the order of these
                /// assignments does not affect the result. A null target throws
                /// NullReferenceException.
                /// </summary>
                public void CopyTo(SetProtocol Protocol)
                {
                    Protocol.Type = type;
                    Protocol.TransparentToAddress = transparentToAddress;
                    Protocol.UniversalMode = universalMode;
                    Protocol.UniversalSize = universalSize;
                    Protocol.UniversalPosition = universalPosition;
                    Protocol.IEC_870_5_101Mode = iec_870_5_101Mode;
                    Protocol.IEC_870_5_101Size = iec_870_5_101Size;
                    Protocol.Siemens_3964RRepeats = siemens_3964RRepeats;
                    Protocol.Siemens_3964RTimeOut = siemens_3964RTimeOut;
                    Protocol.Siemens_3964RPriority = siemens_3964RPriority;
                    Protocol.Allen_Bradley_DF1TimeOut = allen_Bradley_DF1TimeOut;
                    Protocol.Allen_Bradley_DF1Repeats = allen_Bradley_DF1Repeats;
                    Protocol.Allen_Bradley_DF1CheckSum = allen_Bradley_DF1CheckSum;
                    Protocol.ComliMode = comliMode;
                    Protocol.ComliIntercharacter = comliIntercharacter;
                    Protocol.ComliLinkTimeOut = comliLinkTimeOut;
                    Protocol.ComliTcTimeOut = comliTcTimeOut;
                    Protocol.ComliServerAddress = comliServerAddress;
                    Protocol.Sinaut_ST7Mode = sinaut_ST7Mode;
                    Protocol.ModbusTransmissionMode = modbusTransmissionMode;
                    Protocol.ModbusMode = modbusMode;
                    Protocol.BIISMode = biisMode;
                    Protocol.BIISTimeOut = biisTimeOut;
                    Protocol.Topcon_gsmToAddress = topcon_gsmToAddress;
                    Protocol.MiniNetMode = miniNetMode;
                }

                /// <summary>
                /// Writes the two type bytes, high first, followed by the active protocol's fields
                /// in the order the array constructor reads them. Lengths are 4 bytes for
                /// Transparent, SINAUT_ST7, Topcon_GSM and MiniNet, 6 for IEC_870_5_101, MODBUS and
                /// BIIS, 8 for Universal, Siemens_3964R and Allen_Bradley_DF1, and 12 for
                /// COMLI_Tesmec.
                /// </summary>
                public byte[] ToArray()
                {
                    byte[] byteArray;
                    // Matches on the raw code. A code kept unchanged by the array constructor,
                    // like the accepted IEC_870_5_103, IEC_870_5_104 and DNP3, falls to the
                    // default branch and produces only two bytes.
                    switch (type)
                    {
                        case (UInt16)EProtocol.Transparent:
                            byteArray = new byte[4]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((transparentToAddress & 0xFF00) >> 8), (byte)(transparentToAddress & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.Universal:
                            // The position is written minus one, so a stored 1 goes out as 00 00
                            // and 2000 as 07 CF.
                            byteArray = new byte[8]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((universalMode & 0xFF00) >> 8), (byte)(universalMode & 0xFF),
                                (byte)((universalSize & 0xFF00) >> 8), (byte)(universalSize & 0xFF),
                                (byte)(((universalPosition - 1) & 0xFF00) >> 8), (byte)((universalPosition - 1) & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.IEC_870_5_101:
                            byteArray = new byte[6]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((iec_870_5_101Mode & 0xFF00) >> 8), (byte)(iec_870_5_101Mode & 0xFF),
                                (byte)((iec_870_5_101Size & 0xFF00) >> 8), (byte)(iec_870_5_101Size & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.Siemens_3964R:
                            // With the default values this gives the two type bytes, then 00 05,
                            // 00 C8 and 00 00 for 5 repeats, a timeout of 200 and low priority.
                            byteArray = new byte[8]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((siemens_3964RRepeats & 0xFF00) >> 8), (byte)(siemens_3964RRepeats & 0xFF),
                                (byte)((siemens_3964RTimeOut & 0xFF00) >> 8), (byte)(siemens_3964RTimeOut & 0xFF),
                                (byte)((siemens_3964RPriority & 0xFF00) >> 8), (byte)(siemens_3964RPriority & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.Allen_Bradley_DF1:
                            byteArray = new byte[8]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((allen_Bradley_DF1TimeOut & 0xFF00) >> 8), (byte)(allen_Bradley_DF1TimeOut & 0xFF),
                                (byte)((allen_Bradley_DF1Repeats & 0xFF00) >> 8), (byte)(allen_Bradley_DF1Repeats & 0xFF),
                                (byte)((allen_Bradley_DF1CheckSum & 0xFF00) >> 8), (byte)(allen_Bradley_DF1CheckSum & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.COMLI_Tesmec:
                            // Five fields follow the type, so the array is 12 bytes long; the
                            // order matches the COMLI_Tesmec case of the array constructor.
                            byteArray = new byte[12]{
                               (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((comliMode & 0xFF00) >> 8), (byte)(comliMode & 0xFF),
                                (byte)((comliIntercharacter & 0xFF00) >> 8), (byte)(comliIntercharacter & 0xFF),
                                (byte)((comliLinkTimeOut & 0xFF00) >> 8), (byte)(comliLinkTimeOut & 0xFF),
                                (byte)((comliTcTimeOut & 0xFF00) >> 8), (byte)(comliTcTimeOut & 0xFF),
                                (byte)((comliServerAddress & 0xFF00) >> 8), (byte)(comliServerAddress & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.SINAUT_ST7:
                            byteArray = new byte[4]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((sinaut_ST7Mode & 0xFF00) >> 8), (byte)(sinaut_ST7Mode & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.MODBUS:
                            byteArray = new byte[6]{
                                 (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((modbusTransmissionMode & 0xFF00) >> 8), (byte)(modbusTransmissionMode & 0xFF),
                                (byte)((modbusMode & 0xFF00) >> 8), (byte)(modbusMode & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.BIIS:
                            byteArray = new byte[6]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((biisMode & 0xFF00) >> 8), (byte)(biisMode & 0xFF),
                                (byte)((biisTimeOut & 0xFF00) >> 8), (byte)(biisTimeOut & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.Topcon_GSM:
                            byteArray = new byte[4]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((topcon_gsmToAddress & 0xFF00) >> 8), (byte)(topcon_gsmToAddress & 0xFF)
                            };
                            break;
                        case (UInt16)EProtocol.MiniNet:
                            byteArray = new byte[4]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF),
                                (byte)((miniNetMode & 0xFF00) >> 8), (byte)(miniNetMode & 0xFF)
                            };
                            break;
                        // Covers the accepted types that have no fields of their own as well as
                        // any unrecognised code.
                        default:
                            byteArray = new byte[2]{
                                (byte)((type & 0xFF00) >> 8), (byte)(type & 0xFF)
                            };
                            break;
                    }
                    return byteArray;
                }

                /// <summary>
                /// Returns true as soon as the types differ. When they match, it compares only the
                /// fields of that type, so differences in other protocols' fields are ignored; for
                /// a type with no case, such as DNP3, equal types mean no difference. A null
                /// argument throws NullReferenceException when its Type is read.
                /// </summary>
                public bool IsDifferent(SetProtocol Protocol)
                {
                    if (type != Protocol.Type) { return true; }
                    switch ((EProtocol)type)
                    {
                        case EProtocol.Transparent:
                            if (transparentToAddress != Protocol.TransparentToAddress) { return true; }
                            break;
                        case EProtocol.Universal:
                            if (universalMode != Protocol.UniversalMode) { return true; }
                            if (universalSize != Protocol.UniversalSize) { return true; }
                            if (universalPosition != Protocol.UniversalPosition) { return true; }
                            break;
                        case EProtocol.IEC_870_5_101:
                            if (iec_870_5_101Mode != Protocol.IEC_870_5_101Mode) { return true; }
                            if (iec_870_5_101Size != Protocol.IEC_870_5_101Size) { return true; }
                            break;
                        case EProtocol.Siemens_3964R:
                            if (siemens_3964RRepeats != Protocol.Siemens_3964RRepeats) { return true; }
                            if (siemens_3964RTimeOut != Protocol.Siemens_3964RTimeOut) { return true; }
                            if (siemens_3964RPriority != Protocol.Siemens_3964RPriority) { return true; }
                            break;
                        case EProtocol.Allen_Bradley_DF1:
                            if (allen_Bradley_DF1TimeOut != Protocol.Allen_Bradley_DF1TimeOut) { return true; }
                            if (allen_Bradley_DF1Repeats != Protocol.Allen_Bradley_DF1Repeats) { return true; }
                            if (allen_Bradley_DF1CheckSum != Protocol.Allen_Bradley_DF1CheckSum) { return true; }
                            break;
                        case EProtocol.COMLI_Tesmec:
                            if (comliMode != Protocol.ComliMode) { return true; }
                            if (comliIntercharacter != Protocol.ComliIntercharacter) { return true; }
                            if (comliLinkTimeOut != Protocol.ComliLinkTimeOut) { return true; }
                            if (comliTcTimeOut != Protocol.ComliTcTimeOut) { return true; }
                            if (comliServerAddress != Protocol.ComliServerAddress) { return true; }
                            break;
                        case EProtocol.SINAUT_ST7:
                            if (sinaut_ST7Mode != Protocol.Sinaut_ST7Mode) { return true; }
                            break;
                        case EProtocol.MODBUS:
                            if (modbusTransmissionMode != Protocol.ModbusTransmissionMode) { return true; }
                            if (modbusMode != Protocol.ModbusMode) { return true; }
                            break;
                        case EProtocol.BIIS:
                            if (biisMode != Protocol.BIISMode) { return true; }
                            if (biisTimeOut != Protocol.BIISTimeOut) { return true; }
                            break;
                        case EProtocol.Topcon_GSM:
                            if (topcon_gsmToAddress != Protocol.Topcon_gsmToAddress) { return true; }
                            break;
                        case EProtocol.MiniNet:
                            if (miniNetMode != Protocol.MiniNetMode) { return true; }
                            break;
                    }
                    return false;
                }

                public partial class Range
                {
                    /// <summary>
                    /// Range groups the default, the bounds or the allowed codes for each setting
                    /// as constants. The setters and constructors use their own literals instead,
                    /// so the two must be kept in step by hand; they currently agree, for example
                    /// Siemens_3964RTimeOut 100..1000 with default 200.
                    /// </summary>
                    public struct Allen_Bradley_DF1CheckSum
                    {
                        /// <summary>
                        /// Default and BCC share the value 0, so the default checksum is BCC.
                        /// </summary>
                        public const UInt16 Default = 0;
                        public const UInt16 BCC = 0;
                        public const UInt16 CRC = 1;
                    }

                    public struct Allen_Bradley_DF1Repeats
                    {
                        /// <summary>
                        /// Matches the default of 1 set by both constructors and the 0..5 clamp in
                        /// the Allen_Bradley_DF1Repeats setter.
                        /// </summary>
                        public const UInt16 Default = 1;
                        public const UInt16 Minimum = 0;
                        public const UInt16 Maximum = 5;
                    }

                    public struct Allen_Bradley_DF1TimeOut
                    {
                        public const UInt16 Default = 1000;
                        public const UInt16 Minimum = 1;
                        public const UInt16 Maximum = 2000;
                    }

                    public struct BIISMode
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 Master = 0;
                        public const UInt16 Slave = 1;
                    }

                    public struct BIISTimeOut
                    {
                        /// <summary>
                        /// The default of 1000 lies inside the 0..5000 range that the BIISTimeOut
                        /// setter enforces.
                        /// </summary>
                        public const UInt16 Default = 1000;
                        public const UInt16 Minimum = 0;
                        public const UInt16 Maximum = 5000;
                    }

                    public struct ComliIntercharacter
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 Off = 0;
                        public const UInt16 On = 1;
                    }

                    public struct ComliLinkTimeOut
                    {
                        /// <summary>
                        /// 32767 is the largest value the ComliLinkTimeOut setter keeps; larger
                        /// inputs are stored as 32767.
                        /// </summary>
                        public const UInt16 Default = 1000;
                        public const UInt16 Minimum = 1;
                        public const UInt16 Maximum = 32767;
                    }

                    public struct ComliMode
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 Master = 0;
                        public const UInt16 Slave = 1;
                    }

                    public struct ComliServerAddress
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 Minimum = 0;
                        /// <summary>
                        /// The bounds span the whole UInt16 range, so every value passed to
                        /// ComliServerAddress is valid.
                        /// </summary>
                        public const UInt16 Maximum = 65535;
                    }

                    public struct ComliTcTimeOut
                    {
                        /// <summary>
                        /// The default is the minimum, so a new instance starts with a
                        /// ComliTcTimeOut of 0.
                        /// </summary>
                        public const UInt16 Default = 0;
                        public const UInt16 Minimum = 0;
                        public const UInt16 Maximum = 5000;
                    }

                    public struct IEC_870_5_101Mode
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 Master = 0;
                        public const UInt16 Slave = 1;
                    }

                    public struct IEC_870_5_101Size
                    {
                        /// <summary>
                        /// Default and Eight are both 8, the same literal the IEC_870_5_101Size
                        /// setter uses for unmatched input.
                        /// </summary>
                        public const UInt16 Default = 8;
                        public const UInt16 Eight = 8;
                        public const UInt16 Sixteen = 16;
                    }

                    public struct MiniNetMode
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 Master = 0;
                        public const UInt16 Slave = 1;
                    }

                    public struct ModbusMode
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 Master = 0;
                        public const UInt16 Slave = 1;
                    }

                    public struct ModbusTransmissionMode
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 RTU = 0;
                        public const UInt16 ASCII = 1;
                    }

                    public struct Siemens_3964RPriority
                    {
                        public const UInt16 Default = 0;
                        public const UInt16 Low = 0;
                        public const UInt16 High = 1;
                    }

                    public struct Siemens_3964RRepeats
                    {
                        /// <summary>
                        /// The default equals the maximum, so a new instance starts with the most
                        /// repeats that the Siemens_3964RRepeats setter allows.
                        /// </summary>
                        public const UInt16 Default = 5;
                        public const UInt16 Minimum = 0;
                        public const UInt16 Maximum = 5;
                    }

                    public struct Siemens_3964RTimeOut
                    {
                        /// <summary>
                        /// 200 is the value both constructors assign, inside the 100..1000 clamp of
                        /// the Siemens_3964RTimeOut setter.
                        /// </summary>
                        public const UInt16 Default = 200;
                        public const UInt16 Minimum = 100;
                        public const UInt16 Maximum = 1000;
                    }

                    public struct Sinaut_ST7Mode
                    {
                        /// <summary>
                        /// Default and Master share the value 0, which is also what the
                        /// Sinaut_ST7Mode setter stores for unmatched input.
                        /// </summary>
                        public const UInt16 Default = 0;
                        public const UInt16 Master = 0;
                        public const UInt16 Slave = 1;
                    }
                }
            }
        }
    }
}
