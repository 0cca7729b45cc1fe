namespace EVDEFEN.RadioModem
{
    /// <summary>
    /// Protocol type codes of the DR400Av2 protocol block (SetProtocol.Range.Type gives the values).
    /// </summary>
    public enum EProtocol : ushort
    {
        Transparent = 1,
        Universal = 2,
        DNP3 = 3,
        IEC_870_5_103 = 6,
        IEC_870_5_104 = 7,
        IEC_870_5_101 = 8,
        Siemens_3964R = 9,
        Allen_Bradley_DF1 = 10,
        COMLI_Tesmec = 11,
        SINAUT_ST7 = 12,
        MODBUS = 13,
        BIIS = 14,
        Topcon_GSM = 15,
        MiniNet = 17
    }

    public enum EUniversalMode : ushort { Length = 0, ETX = 1 }
    public enum EUniversalSize : ushort { Eight = 8, Sixteen = 16 }
    public enum EIEC_870_5_101Mode : ushort { Master = 0, Slave = 1 }
    public enum EIEC_870_5_101Size : ushort { Eight = 8, Sixteen = 16 }
    public enum ESiemens_3964RPriority : ushort { Low = 0, High = 1 }
    public enum EAllen_Bradley_DF1CheckSum : ushort { BCC = 0, CRC = 1 }
    public enum EComliMode : ushort { Master = 0, Slave = 1 }
    public enum EComliIntercharacter : ushort { Off = 0, On = 1 }
    public enum ESinaut_ST7Mode : ushort { Master = 0, Slave = 1 }
    public enum EModbusTransmissionMode : ushort { RTU = 0, ASCII = 1 }
    public enum EModbusMode : ushort { Master = 0, Slave = 1 }
    public enum EBIISMode : ushort { Master = 0, Slave = 1 }
    public enum EMiniNetMode : ushort { Master = 0, Slave = 1 }
}

namespace EVDEFEN.RadioModem
{
    /// <summary>
    /// Polarity of a DR400 radio channel record (DR400.SParameters channel ChannelsPolarity byte):
    /// normal indexes the channel table by the active channel, reversed by 15 - active channel.
    /// </summary>
    public static class EChannelsPolarity
    {
        public const byte Normal = 0;
        public const byte Reversed = 1;
    }
}
