using System;

namespace EVDEFEN.RadioModem
{
    /// <summary>
    /// Radio modem DR400A version 1. It speaks the DR400Av2 service session framing with its own
    /// Info, parameter block, channel and diagnostic payloads.
    /// </summary>
    [Serializable]
    public partial class DR400Av1 : IRadioModem
    {
        byte[] newPassword;
        byte[] oldPassword;
        SParameters sParameters;

        public DR400Av1()
        {
            this.newPassword = new byte[] { 0x61, 0x61, 0x61, 0x61 }; // chars a
            this.oldPassword = new byte[] { 0x61, 0x61, 0x61, 0x61 }; // chars a
            this.sParameters = new SParameters();
        }

        public byte[] NewPassword
        {
            get { return this.newPassword; }
            set { this.newPassword = value; }
        }
        public byte[] OldPassword
        {
            get { return this.oldPassword; }
            set { this.oldPassword = value; }
        }
        public SParameters AllParameters
        {
            get { return this.sParameters; }
            set { this.sParameters = value; }
        }
        public UInt16 RM_ID
        {
            get { return this.sParameters.Parameters.Protocol.MyAddress; }
            set { this.sParameters.Parameters.Protocol.MyAddress = value; }
        }
        public string RM_Name
        {
            get { return this.sParameters.Parameters.Name.Name; }
            set { this.sParameters.Parameters.Name.Name = value; }
        }
        public EServiceDataStructureVersion RM_ServiceDataStructureVersion
        {
            get { return EServiceDataStructureVersion.v1; }
        }

        /// <summary>
        /// Same 7 bytes as DR400Av2.RemoteInfo: 0x00, the address big-endian, the old password.
        /// </summary>
        public byte[] RemoteInfo()
        {
            UInt16 address = this.sParameters.Parameters.Protocol.MyAddress;
            return new byte[] { 0x00, (byte)(address >> 8), (byte)address, oldPassword[0], oldPassword[1], oldPassword[2], oldPassword[3] };
        }
        /// <summary>
        /// Same layout keyed by the low 16 bits of the serial number.
        /// </summary>
        public byte[] RemoteInfoVc()
        {
            uint serialNumber = this.sParameters.Info.SerialNumber;
            return new byte[] { 0x01, (byte)(serialNumber >> 8), (byte)serialNumber, oldPassword[0], oldPassword[1], oldPassword[2], oldPassword[3] };
        }

        public TypeDR GetTypeDR()
        {
            return TypeDR.DR400Av1;
        }

        /// <summary>
        /// Protocol.Type codes of the DR400Av1 parameter block.
        /// </summary>
        public enum EProtocolType : ushort
        {
            Transparent = 1,
            Universal = 2
        }

        /// <summary>
        /// 16 channel frequencies and the active channel, 17 big-endian u32 both ways (68 bytes).
        /// </summary>
        [Serializable]
        public class SetChannels
        {
            private uint activeChannel;
            private uint[] frequency;

            public SetChannels(byte[] ParamChannelArray)
            {
                int index = 0;
                this.frequency = new uint[16];
                for (int i = 0; i < frequency.Length; i++, index += 4)
                    this.frequency[i] = (uint)((ParamChannelArray[index] << 24) | (ParamChannelArray[index + 1] << 16) | (ParamChannelArray[index + 2] << 8) | ParamChannelArray[index + 3]);
                this.activeChannel = (uint)((ParamChannelArray[index] << 24) | (ParamChannelArray[index + 1] << 16) | (ParamChannelArray[index + 2] << 8) | ParamChannelArray[index + 3]);
            }

            public uint ActiveChannel { get { return this.activeChannel; } set { this.activeChannel = value; } }
            public uint[] Frequency { get { return this.frequency; } set { this.frequency = value; } }

            public byte[] ToArray()
            {
                byte[] array = new byte[68];
                for (int i = 0; i < 17; i++)
                {
                    uint value = i < 16 ? frequency[i] : activeChannel;
                    array[i * 4] = (byte)(value >> 24);
                    array[i * 4 + 1] = (byte)(value >> 16);
                    array[i * 4 + 2] = (byte)(value >> 8);
                    array[i * 4 + 3] = (byte)value;
                }
                return array;
            }
        }

        /// <summary>
        /// Seven big-endian u16 values: RxUcc, RxIcc, TxUcc, TxIcc, PWR, SWR, TEMP (14 bytes),
        /// scaled like DR400Av2.GetDiagnostic.
        /// </summary>
        [Serializable]
        public class GetDiagnostic
        {
            private UInt16[] values = new UInt16[7];

            public GetDiagnostic(byte[] Array)
            {
                for (int i = 0; i < values.Length; i++)
                    values[i] = (UInt16)((Array[i * 2] << 8) | Array[i * 2 + 1]);
            }

            public double RxUcc { get { return values[0] * 0.0184; } }
            public double RxIcc { get { return values[1] * 0.0029; } }
            public double TxUcc { get { return values[2] * 0.0184; } }
            public double TxIcc { get { return values[3] * 0.0029; } }
            public double PWR { get { return values[4] * 0.01; } }
            public double SWR { get { return values[5] * 0.1; } }
            public double TEMP { get { return values[6] * 0.322 - 40.0; } }
        }

        /// <summary>
        /// Ping reply exactly as DR400Av2's: n x [addr2][sn2][dq1] + [sec1][ms2].
        /// </summary>
        [Serializable]
        public class GetPing : DR400Av2.GetPing
        {
            public GetPing(byte[] array) : base(array) { }
        }

        /// <summary>
        /// Scan reply exactly as DR400Av2's: one S/N byte per step.
        /// </summary>
        [Serializable]
        public class GetScan : DR400Av2.GetScan
        {
            public GetScan(byte[] Array) : base(Array) { }
        }
    }
}
