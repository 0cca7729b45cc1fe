/*
 * Models one DR400Av2 radio modem: it holds a shared SParameters tree, an OtherParameters object
 * and two four-byte passwords, and builds seven-byte request frames from the modem address or
 * serial number plus the old password. The nested Get* classes parse fixed-layout byte arrays into
 * read-only values; in their parsers, multi-byte fields are read most significant byte first,
 * using a post-incremented index. The Set* classes hold editable settings, can be filled from a
 * byte array, and write themselves back out with ToArray. SParameters groups the parameter blocks
 * and must parse its info block before its parameters block.
 */
using System;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
        /// <summary>
        /// Only stored and exposed through NewPassword here; RemoteInfo and RemoteInfoVc put
        /// oldPassword into their frames, not this array.
        /// </summary>
        byte[] newPassword;
        /// <summary>
        /// Copied one byte at a time into bytes 3 to 6 of both request frames, so it must hold at
        /// least four bytes. A shorter array assigned through OldPassword makes those methods throw
        /// IndexOutOfRangeException, and bytes after the fourth are ignored.
        /// </summary>
        byte[] oldPassword;
        /// <summary>
        /// RM_ID, RM_Name and RM_ServiceDataStructureVersion read and write through this object
        /// instead of keeping their own copies, so replacing it through AllParameters changes what
        /// all three return.
        /// </summary>
        SParameters sParameters;
        OtherParameters serviceInfo;

        /// <summary>
        /// Starts with fresh, default-built parameter and service objects, so RM_ID and RM_Name can
        /// be used right away without a prior parse.
        /// </summary>
        public DR400Av2()
        {
            this.newPassword = new byte[] { 0x61, 0x61, 0x61, 0x61 }; // chars a
            this.oldPassword = new byte[] { 0x61, 0x61, 0x61, 0x61 }; // chars a
            this.sParameters = new SParameters();
            this.serviceInfo = new OtherParameters();
        }

        /// <summary>
        /// Stores the caller's reference as is, so later changes made through RM_ID or RM_Name also
        /// show up in the object the caller passed in. A null argument is accepted here, but it
        /// makes those properties throw NullReferenceException the first time they are used.
        /// </summary>
        public DR400Av2(SParameters SParameters)
        {
            this.newPassword = new byte[] { 0x61, 0x61, 0x61, 0x61 }; // chars a
            this.oldPassword = new byte[] { 0x61, 0x61, 0x61, 0x61 }; // chars a
            this.sParameters = SParameters;
            this.serviceInfo = new OtherParameters();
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
        public OtherParameters AllOtherParameters
        {
            get { return this.serviceInfo; }
            set { this.serviceInfo = value; }
        }
        /// <summary>
        /// Maps directly onto Settings.MyAddress, which is the same value RemoteInfo splits into
        /// bytes 1 and 2 of its frame.
        /// </summary>
        public UInt16 RM_ID
        {
            get { return this.sParameters.Parameters.Settings.MyAddress; }
            set { this.sParameters.Parameters.Settings.MyAddress = value; }
        }
        public string RM_Name
        {
            get { return this.sParameters.Parameters.Name.Name; }
            set { this.sParameters.Parameters.Name.Name = value; }
        }
        /// <summary>
        /// Has no setter, because the version comes from the parsed info block; SParameters also
        /// passes this version on to the parameters parser.
        /// </summary>
        public EServiceDataStructureVersion RM_ServiceDataStructureVersion
        {
            get { return this.sParameters.Info.ServiceDataStructureVersion; }
        }

        /// <summary>
        /// Builds the seven-byte frame from a command byte of zero, the 16-bit address written high
        /// byte first, and the four old-password bytes. For example, address 0x1234 gives bytes
        /// 0x00, 0x12, 0x34 followed by the password.
        /// </summary>
        public byte[] RemoteInfo()
        {
            byte[] results = new byte[7];
            results[0] = 0x00;  // GetIDInformation (1)
            results[1] = (byte)((this.sParameters.Parameters.Settings.MyAddress >> 8) & 0x00ff);  // RadioModem ID (MSB)
            results[2] = (byte)(this.sParameters.Parameters.Settings.MyAddress & 0x00ff);  // RadioModem ID (LSB)
            results[3] = this.oldPassword[0];  // Password (LSB)
            results[4] = this.oldPassword[1];  // Password
            results[5] = this.oldPassword[2];  // Password
            results[6] = this.oldPassword[3];  // Password (MSB)
            return results;
        }
        /// <summary>
        /// Uses the same frame layout as RemoteInfo, but with command byte 0x01 and the serial
        /// number in place of the address.
        /// </summary>
        public byte[] RemoteInfoVc()
        {
            byte[] results = new byte[7];

            results[0] = 0x01;  // GetVirtualControlInformation (1)
            // Only bits 0 to 15 of SerialNumber go into the frame, because each byte is masked
            // with 0xff after shifting; any higher bits are dropped.
            results[1] = (byte)((this.sParameters.Info.SerialNumber >> 8) & 0x00ff);  // RadioModem S/N (MSB)
            results[2] = (byte)(this.sParameters.Info.SerialNumber & 0x00ff);  // RadioModem S/N (LSB)
            results[3] = this.oldPassword[0];  // Password (LSB)
            results[4] = this.oldPassword[1];  // Password
            results[5] = this.oldPassword[2];  // Password
            results[6] = this.oldPassword[3];  // Password (MSB)
            return results;
        }

        /// <summary>
        /// Always returns the same enum constant, so callers that hold only an IRadioModem can tell
        /// which model they have.
        /// </summary>
        public TypeDR GetTypeDR()
        {
            return TypeDR.DR400Av2;
        }

        /// <summary>
        /// Six single-byte fields. Year is stored as a raw byte, and SetDateTime and
        /// SetStatisticParameters add 2000 to it when they expose it as an int.
        /// </summary>
        [Serializable]
        public class DRDateTime
        {
            private byte year;
            private byte month;
            private byte day;
            private byte hour;
            private byte minute;
            private byte second;

            /// <summary>
            /// Uses one for Month and Day because zero is not a valid month or day; the byte-based
            /// constructors keep the same rule.
            /// </summary>
            public DRDateTime()
            {
                this.Year = 0;
                this.Month = 1;
                this.Day = 1;
                this.Hour = 0;
                this.Minute = 0;
                this.Second = 0;
            }

            /// <summary>
            /// Replaces a zero month or day with one after assignment. The property setters do not
            /// apply this rule, so zero can still be set later.
            /// </summary>
            public DRDateTime(byte year, byte month, byte day, byte hour, byte minute, byte second)
            {
                this.Year = year;
                this.Month = month;
                this.Day = day;
                this.Hour = hour;
                this.Minute = minute;
                this.Second = second;
                if (this.Month == 0) this.Month = 1;
                if (this.Day == 0) this.Day = 1;
            }

            /// <summary>
            /// Reads six bytes starting at startIndex, so the array must hold at least startIndex +
            /// 6 bytes. startIndex is a copy, so callers must advance their own index by six
            /// themselves.
            /// </summary>
            public DRDateTime(byte[] array, uint startIndex)
            {
                this.Year = array[startIndex++];
                this.Month = array[startIndex++];
                this.Day = array[startIndex++];
                this.Hour = array[startIndex++];
                this.Minute = array[startIndex++];
                this.Second = array[startIndex++];
                if (this.Month == 0) this.Month = 1;
                if (this.Day == 0) this.Day = 1;
            }

            public byte Year
            {
                get { return year; }
                set { year = value; }
            }
            public byte Month
            {
                get { return month; }
                set { month = value; }
            }
            public byte Day
            {
                get { return day; }
                set { day = value; }
            }
            public byte Hour
            {
                get { return hour; }
                set { hour = value; }
            }
            public byte Minute
            {
                get { return minute; }
                set { minute = value; }
            }
            public byte Second
            {
                get { return second; }
                set { second = value; }
            }
        }

        /// <summary>
        /// Parses a ten-byte block made of two halves of five bytes each: a flag byte followed by
        /// two 16-bit values, first for the to direction and then for the from direction.
        /// </summary>
        [Serializable]
        public class GetBer
        {
            private bool to_successfully;
            private UInt16 to_ber;
            private UInt16 to_s_n;
            private bool from_successfully;
            private UInt16 from_ber;
            private UInt16 from_s_n;

            public GetBer(byte[] Array)
            {
                // Any nonzero byte counts as true, not only the value one.
                if (Array[0] > 0) this.to_successfully = true;
                else this.to_successfully = false;
                // In C#, operands are evaluated left to right, so the first byte becomes the high
                // byte; for example, 0x01 and 0x2C give 300.
                this.to_ber = (UInt16)((Array[1] << 8) | Array[2]);
                this.to_s_n = (UInt16)((Array[3] << 8) | Array[4]);
                if (Array[5] > 0) this.from_successfully = true;
                else this.from_successfully = false;
                this.from_ber = (UInt16)((Array[6] << 8) | Array[7]);
                this.from_s_n = (UInt16)((Array[8] << 8) | Array[9]);
            }

            public bool To_successfully
            {
                get { return to_successfully; }
            }
            public UInt16 To_ber
            {
                get { return to_ber; }

            }
            public UInt16 To_s_n
            {
                get { return to_s_n; }
            }

            public bool From_successfully
            {
                get { return from_successfully; }
            }
            public UInt16 From_ber
            {
                get { return from_ber; }
            }
            public UInt16 From_s_n
            {
                get { return from_s_n; }
            }
        }

        [Serializable]
        public class GetDiagnostic
        {
            private bool ptt;
            private bool pll;
            private UInt16 rssi;
            private UInt16 pwr;
            private UInt16 rxUcc;
            private UInt16 rxIcc;
            private UInt16 temp;
            private UInt16 swr;
            private UInt16 txUcc;
            private UInt16 txIcc;
            private UInt16 modemIcc;

            /// <summary>
            /// Byte 0 is never read. The fields come from bytes 1 to 20: two flag bytes, then nine
            /// 16-bit values, each read high byte first. The array therefore needs at least 21
            /// bytes.
            /// </summary>
            public GetDiagnostic(byte[] Array)
            {
                if (Array[1] > 0) this.ptt = true;
                else this.ptt = false;
                if (Array[2] > 0) this.pll = true;
                else this.pll = false;
                this.rssi = (UInt16)((Array[3] << 8) | Array[4]);
                this.pwr = (UInt16)((Array[5] << 8) | Array[6]);
                this.rxUcc = (UInt16)((Array[7] << 8) | Array[8]);
                this.rxIcc = (UInt16)((Array[9] << 8) | Array[10]);
                this.temp = (UInt16)((Array[11] << 8) | Array[12]);
                this.swr = (UInt16)((Array[13] << 8) | Array[14]);
                this.txUcc = (UInt16)((Array[15] << 8) | Array[16]);
                this.txIcc = (UInt16)((Array[17] << 8) | Array[18]);
                this.modemIcc = (UInt16)((Array[19] << 8) | Array[20]);
            }

            public bool PTT
            {
                get { return ptt; }
            }
            public bool PLL
            {
                get { return pll; }
            }
            /// <summary>
            /// Returns the raw value stored in rssi, without the offset that RSSI subtracts.
            /// </summary>
            public int S_N
            {
                get { return rssi; }
            }
            /// <summary>
            /// Subtracts 120 from the raw value, so a raw 50 gives -70. Raw values below 120 give
            /// negative results.
            /// </summary>
            public int RSSI
            {
                get { return (rssi - 120); }
            }
            /// <summary>
            /// Scales the raw value by 0.01, so a raw 1250 gives 12.5.
            /// </summary>
            public double PWR
            {
                get { return (pwr * 0.01); }
            }
            public double RxUcc
            {
                // Scales by 0.0184; a raw 652 gives about 11.997. TxUcc uses the same factor.
                get { return (rxUcc * 0.0184); }
            }
            public double RxIcc
            {
                // Scales by 0.0029, the same factor that TxIcc and ModemIcc use; a raw 1000 gives
                // 2.9.
                get { return (rxIcc * 0.0029); }
            }
            public double TEMP
            {
                // Uses a linear scale with an offset, so a raw 200 gives 200 * 0.322 - 40 = 24.4,
                // and a raw value of zero gives -40.
                get { return (temp * 0.322 - 40.0); }
            }
            public double SWR
            {
                // Scales by 0.1, so a raw 15 gives 1.5.
                get { return (swr * 0.1); }
            }
            public double TxUcc
            {
                get { return (txUcc * 0.0184); }
            }
            public double TxIcc
            {
                get { return (txIcc * 0.0029); }
            }
            public double ModemIcc
            {
                get { return (modemIcc * 0.0029); }
            }
        }

        [Serializable]
        public class GetErrors
        {
            private byte[] hour;
            private byte[] minute;
            private byte[] second;
            private byte[] error;

            /// <summary>
            /// Splits the input into four-byte records of hour, minute, second and error code, and
            /// returns each field as its own array. Integer division drops any trailing bytes: ten
            /// bytes give two records, and the last two bytes are ignored. An empty array gives
            /// four empty arrays.
            /// </summary>
            public GetErrors(byte[] array)
            {
                int index = 0;
                this.hour = new byte[array.Length / 4];
                this.minute = new byte[array.Length / 4];
                this.second = new byte[array.Length / 4];
                this.error = new byte[array.Length / 4];
                for (int i = 0; i < error.Length; i++)
                {
                    this.hour[i] = array[index++];
                    this.minute[i] = array[index++];
                    this.second[i] = array[index++];
                    this.error[i] = array[index++];
                }
            }
            public byte[] Hour { get { return this.hour; } }
            public byte[] Minute { get { return this.minute; } }
            public byte[] Second { get { return this.second; } }
            public byte[] Error { get { return this.error; } }
        }

        [Serializable]
        public class GetPing
        {
            private UInt16[] address;
            private UInt16[] s_n;
            private byte[] dq;
            private byte second;
            private UInt16 milisecond;

            /// <summary>
            /// Expects five-byte records, each made of a 16-bit address, a 16-bit value and one
            /// byte, followed by a three-byte trailer. The record count is (Length - 3) / 5, so 13
            /// bytes give two records.
            /// </summary>
            public GetPing(byte[] array)
            {
                int index = 0;
                this.address = new UInt16[(array.Length - 3) / 5];
                this.s_n = new UInt16[(array.Length - 3) / 5];
                this.dq = new byte[(array.Length - 3) / 5];
                for (int i = 0; i < address.Length; i++)
                {
                    this.address[i] = (UInt16)((array[index++] << 8) | (array[index++]));
                    this.s_n[i] = (UInt16)((array[index++] << 8) | (array[index++]));
                    this.dq[i] = array[index++];
                }
                // The trailer is read right after the last full record, not counted back from the
                // end of the array. With 15 bytes, two records are parsed, the trailer is read
                // from bytes 10 to 12, and bytes 13 and 14 are left unread.
                this.second = array[index++];
                this.milisecond = (UInt16)((array[index++] << 8) | (array[index++]));
            }

            public UInt16[] Address
            {
                get { return this.address; }
            }
            public UInt16[] S_N
            {
                get { return this.s_n; }
            }
            public byte[] DQ
            {
                get { return this.dq; }
            }
            public byte Second
            {
                get { return this.second; }
            }
            public UInt16 Milisecond
            {
                get { return this.milisecond; }
            }
        }

        [Serializable]
        public class GetScan
        {
            private byte[] s_n;

            /// <summary>
            /// Keeps the caller's array without copying it, so S_N returns that same array, and
            /// later changes to it by the caller show up in both properties.
            /// </summary>
            public GetScan(byte[] Array)
            {
                this.s_n = Array;
            }
            /// <summary>
            /// Builds a new array on every call by subtracting 120 from each byte, so a raw 30
            /// gives -90. Changing the returned array does not affect the stored bytes.
            /// </summary>
            public int[] RSSI
            {
                get
                {
                    int[] rssi = new int[s_n.Length];
                    for (int i = 0; i < rssi.Length; i++) rssi[i] = (s_n[i] - 120);
                    return rssi;
                }
            }
            public byte[] S_N
            {
                get { return s_n; }
            }
        }

        [Serializable]
        public class GetStatistic
        {
            private DRDateTime actualDateTime;
            private GetStatistic.Periode[] periode;

            /// <summary>
            /// The first six bytes hold the current date and time. After that come four period
            /// blocks of 67 bytes each, at offsets 6, 73, 140 and 207, so the input must be at
            /// least 274 bytes long.
            /// </summary>
            public GetStatistic(byte[] array)
            {
                this.periode = new GetStatistic.Periode[4];
                this.actualDateTime = new DRDateTime(array, 0);
                this.periode[0] = new GetStatistic.Periode(array, 6);
                this.periode[1] = new GetStatistic.Periode(array, 73);
                this.periode[2] = new GetStatistic.Periode(array, 140);
                this.periode[3] = new GetStatistic.Periode(array, 207);
            }

            public DRDateTime ActualDateTime { get { return this.actualDateTime; } }
            public GetStatistic.Periode[] Periodes { get { return this.periode; } }

            public class Periode
            {
                private byte length;
                private DRDateTime start;
                private PeriodeAir air;
                private PeriodePort port;
                private PeriodeLink link;

                /// <summary>
                /// A period block is laid out as a length byte at +0, the start date at +1 to +6,
                /// the 16-byte air counters at +7, the 16-byte port counters at +23, and the
                /// 28-byte link block at +39. Together that makes 67 bytes, which matches the
                /// spacing used by GetStatistic.
                /// </summary>
                public Periode(byte[] array, uint startIndex)
                {
                    this.length = array[startIndex];
                    this.start = new DRDateTime(array, startIndex + 1);
                    this.air = new PeriodeAir(array, startIndex + 7);
                    this.port = new PeriodePort(array, startIndex+7+16);
                    this.link = new PeriodeLink(array, startIndex+7+32);
                }

                public byte PeriodeLength { get { return this.length; } }
                public DRDateTime PeriodeStart { get { return this.start; } }
                public PeriodeAir Air { get { return this.air; } }
                public PeriodePort Port { get { return this.port; } }
                public PeriodeLink Link { get { return this.link; } }

                public class PeriodeAir
                {
                    private UInt32 receivedMessages;
                    private UInt32 sendedMessages;
                    private UInt32 receivedRetranslateMessages;
                    private UInt32 sendedRetranslateMessages;

                    /// <summary>
                    /// Reads four 32-bit counters, high byte first. When a top byte of 0x80 or more
                    /// makes the intermediate int negative, the cast back to UInt32 keeps the bit
                    /// pattern in the default unchecked context, so 0xFF000000 comes out as
                    /// 4278190080.
                    /// </summary>
                    public PeriodeAir(byte[] array, uint startIndex)
                    {
                        this.receivedMessages = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.sendedMessages = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.receivedRetranslateMessages = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.sendedRetranslateMessages = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                    }

                    public UInt32 ReceivedMessages { get { return this.receivedMessages; } }
                    public UInt32 SendedMessages { get { return this.sendedMessages; } }
                    public UInt32 ReceivedRetranslateMessages { get { return this.receivedRetranslateMessages; } }
                    public UInt32 SendedRetranslateMessages { get { return this.sendedRetranslateMessages; } }
                }
                public class PeriodePort
                {
                    private UInt32 receivedMessages;
                    private UInt32 receivedBytes;
                    private UInt32 sendedMessages;
                    private UInt32 sendedBytes;

                    /// <summary>
                    /// Reads four 32-bit counters in the same 16-byte big-endian layout as
                    /// PeriodeAir, but in the order received messages, received bytes, sent
                    /// messages, sent bytes.
                    /// </summary>
                    public PeriodePort(byte[] array, uint startIndex)
                    {
                        this.receivedMessages = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.receivedBytes = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.sendedMessages = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.sendedBytes = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                    }

                    public UInt32 ReceivedMessages { get { return this.receivedMessages; } }
                    public UInt32 ReceivedBytes { get { return this.receivedBytes; } }
                    public UInt32 SendedMessages { get { return this.sendedMessages; } }
                    public UInt32 SendedBytes { get { return this.sendedBytes; } }
                }
                public class PeriodeLink
                {
                    private UInt16 address;
                    private byte avgS_N;
                    private byte avgDQ;
                    private UInt32 receivedMessages;
                    private UInt32 receivedBytes;
                    private UInt32 sendedMessages;
                    private UInt32 sendedBytes;
                    private UInt16 repeatMessages;
                    private UInt16 lostMessages;
                    private UInt16 lostACK;
                    private UInt16 badCRC;

                    /// <summary>
                    /// Reads a 28-byte block: a 16-bit address, two single-byte averages, four
                    /// 32-bit counters and four 16-bit counters, with every multi-byte value read
                    /// high byte first.
                    /// </summary>
                    public PeriodeLink(byte[] array, uint startIndex)
                    {
                        this.address = (UInt16)((array[startIndex++] << 8) | (array[startIndex++]));
                        this.avgS_N = array[startIndex++];
                        this.avgDQ = array[startIndex++];
                        this.receivedMessages = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.receivedBytes = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.sendedMessages = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.sendedBytes = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                        this.repeatMessages = (UInt16)((array[startIndex++] << 8) | (array[startIndex++]));
                        this.lostMessages = (UInt16)((array[startIndex++] << 8) | (array[startIndex++]));
                        this.lostACK = (UInt16)((array[startIndex++] << 8) | (array[startIndex++]));
                        this.badCRC = (UInt16)((array[startIndex++] << 8) | (array[startIndex++]));
                    }

                    public UInt16 Address { get { return this.address; } }
                    public byte AvgS_N { get { return this.avgS_N; } }
                    public byte AvgDQ { get { return this.avgDQ; } }
                    public UInt32 ReceivedMessages { get { return this.receivedMessages; } }
                    public UInt32 ReceivedBytes { get { return this.receivedBytes; } }
                    public UInt32 SendedMessages { get { return this.sendedMessages; } }
                    public UInt32 SendedBytes { get { return this.sendedBytes; } }
                    public UInt16 RepeatMessages { get { return this.repeatMessages; } }
                    public UInt16 LostMessages { get { return this.lostMessages; } }
                    public UInt16 LostACK { get { return this.lostACK; } }
                    public UInt16 BadCRC { get { return this.badCRC; } }
                }
            }
        }

        [Serializable]
        public class GetStatisticOfListenedModem_List
        {
            private UInt16[] address;

            /// <summary>
            /// Reads consecutive 16-bit addresses, high byte first. With an odd length, the last
            /// byte is ignored; for example, five bytes give two addresses.
            /// </summary>
            public GetStatisticOfListenedModem_List(byte[] array)
            {
                int index = 0;
                this.address = new UInt16[array.Length / 2];
                for (int i = 0; i < address.Length; i++)
                {
                    this.address[i] = (UInt16)((array[index++] << 8) | (array[index++]));
                }
            }
            public UInt16[] Address { get { return this.address; } }
        }

        [Serializable]
        public class GetStatisticOfListenedModem_Modem
        {
            private DRDateTime actualDateTime;
            private GetStatisticOfListenedModem_Modem.Periode[] periode;

            /// <summary>
            /// Six bytes of current date and time, followed by four period blocks of 19 bytes each
            /// at offsets 6, 25, 44 and 63, so at least 82 bytes are needed.
            /// </summary>
            public GetStatisticOfListenedModem_Modem(byte[] array)
            {
                this.periode = new GetStatisticOfListenedModem_Modem.Periode[4];
                this.actualDateTime = new DRDateTime(array, 0);
                this.periode[0] = new GetStatisticOfListenedModem_Modem.Periode(array, 6);
                this.periode[1] = new GetStatisticOfListenedModem_Modem.Periode(array, 25);
                this.periode[2] = new GetStatisticOfListenedModem_Modem.Periode(array, 44);
                this.periode[3] = new GetStatisticOfListenedModem_Modem.Periode(array, 63);
            }

            public DRDateTime ActualDateTime { get { return this.actualDateTime; } }
            public GetStatisticOfListenedModem_Modem.Periode[] Periodes { get { return this.periode; } }

            public class Periode
            {
                private byte length;
                private DRDateTime start;
                private UInt16 address;
                private UInt32 countMessages;
                private UInt32 sumS_N;
                private UInt32 sumDQ;

                /// <summary>
                /// A block is laid out as a length byte, a six-byte start date, a 16-bit address, a
                /// 16-bit count and two 32-bit sums, which makes 19 bytes.
                /// </summary>
                public Periode(byte[] array, uint startIndex)
                {
                    this.length = array[startIndex++];
                    this.start = new DRDateTime(array, startIndex);
                    // DRDateTime advances its own copy of the index, so this method has to skip
                    // the six date bytes itself; without this line, the address would be read from
                    // the date bytes.
                    startIndex += 6;
                    this.address = (UInt16)((array[startIndex++] << 8) | (array[startIndex++]));
                    this.countMessages = (UInt16)((array[startIndex++] << 8) | (array[startIndex++]));
                    this.sumS_N = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                    this.sumDQ = (UInt32)((array[startIndex++] << 24) | (array[startIndex++] << 16) | (array[startIndex++] << 8) | (array[startIndex++]));
                    // The top five bits of the raw sum are moved to bits 16 to 20 of the count,
                    // and the sum keeps only its low 27 bits. For example, a count of 5 with a raw
                    // sum of 0x08000064 becomes count 65541 and sum 100.
                    this.countMessages |= (UInt32)((this.sumS_N & 0xf8000000) >> 11);
                    this.sumS_N = (UInt32)(this.sumS_N & 0x07ffffff);
                }

                public byte PeriodeLength { get { return this.length; } }
                public DRDateTime PeriodeStart { get { return this.start; } }

                public UInt16 Address { get { return this.address; } }
                public UInt32 CountMessages { get { return this.countMessages; } }
                public UInt32 SumS_N { get { return this.sumS_N; } }
                public UInt32 SumDQ { get { return this.sumDQ; } }
            }
        }

        [Serializable]
        public class GetStatisticOfListenedModem_Periode
        {
            private DRDateTime actualDateTime;
            private byte length;
            private DRDateTime start;
            private UInt16[] address;
            private UInt32[] countMessages;
            private UInt32[] sumS_N;
            private UInt32[] sumDQ;
            /// <summary>
            /// Parses a 13-byte header made of the current date, a length byte and the period start
            /// date, followed by 12-byte records: a 16-bit address, a 16-bit count and two 32-bit
            /// sums. The record count is (Length - 13) / 12, so 37 bytes give two records, and any
            /// trailing partial record is ignored.
            /// </summary>
            public GetStatisticOfListenedModem_Periode(byte[] array)
            {
                int index = 0;
                this.address = new UInt16[(array.Length - 13) / 12];
                this.countMessages = new UInt32[(array.Length - 13) / 12];
                this.sumS_N = new UInt32[(array.Length - 13) / 12];
                this.sumDQ = new UInt32[(array.Length - 13) / 12];

                // Arguments are evaluated left to right, so the six post-increments take
                // consecutive bytes as year, month, day, hour, minute and second. This constructor
                // also turns a zero month or day into one.
                this.actualDateTime = new DRDateTime(array[index++], array[index++], array[index++], array[index++], array[index++], array[index++]);
                this.length = array[index++];
                this.start = new DRDateTime(array[index++], array[index++], array[index++], array[index++], array[index++], array[index++]);
                for (int i = 0; i < address.Length; i++)
                {
                    this.address[i] = (UInt16)((array[index++] << 8) | (array[index++]));
                    // Only 16 bits are read here. The assignment below extends the count using the
                    // top bits of the sum that follows.
                    this.countMessages[i] = (UInt32)((array[index++] << 8) | (array[index++]));
                    this.sumS_N[i] = (UInt32)((array[index++] << 24) | (array[index++] << 16) | (array[index++] << 8) | (array[index++]));
                    this.sumDQ[i] = (UInt32)((array[index++] << 24) | (array[index++] << 16) | (array[index++] << 8) | (array[index++]));
                    // Uses the same five-bit transfer as the single-modem period: bits 27 to 31 of
                    // the raw sum become bits 16 to 20 of the count, and the sum is cut down to 27
                    // bits.
                    this.countMessages[i] |= (UInt32)((this.sumS_N[i] & 0xf8000000) >> 11);
                    this.sumS_N[i] = (UInt32)(this.sumS_N[i] & 0x07ffffff);
                }
            }

            public DRDateTime ActualDateTime { get { return this.actualDateTime; } }
            public byte PeriodeLength { get { return this.length; } }
            public DRDateTime PeriodeStart { get { return this.start; } }

            public UInt16[] Address { get { return this.address; } }
            public UInt32[] CountMessages { get { return this.countMessages; } }
            public UInt32[] SumS_N { get { return this.sumS_N; } }
            public UInt32[] SumDQ { get { return this.sumDQ; } }
        }

        [Serializable]
        public class SetAirProtocol
        {
            private UInt16 airProtocol;

            public SetAirProtocol()
            {
                // A default value of 1 is used when nothing has been parsed.
                this.airProtocol = 0x0001;
            }
            public SetAirProtocol(byte[] array)
            {
                uint index = 0;
                // Reads only the first two bytes, high byte first; anything after them is ignored.
                this.airProtocol = (UInt16)((array[index++] << 8) | (array[index++]));
            }

            public UInt16 AirProtocol
            {
                get { return this.airProtocol; }
                set { this.airProtocol = value; }
            }

            /// <summary>
            /// Writes a fixed ten-byte prefix, then the protocol value high byte first in bytes 10
            /// and 11. For example, the default value 1 ends in 0x00, 0x01.
            /// </summary>
            public byte[] ToArray()
            {
                uint index = 0;
                byte[] array = new byte[12];
                array[index++] = 0xf7;
                array[index++] = 0xe6;
                array[index++] = 0xd5;
                array[index++] = 0xc4;
                array[index++] = 0xb3;
                array[index++] = 0xb3;
                array[index++] = 0xc4;
                array[index++] = 0xd5;
                array[index++] = 0xe6;
                array[index++] = 0xf7;
                array[index++] = (byte)((this.airProtocol >> 8) & 0xff);
                array[index++] = (byte)(this.airProtocol & 0xff);
                return array;
            }
        }

        [Serializable]
        public class SetCompatibility
        {
            private UInt16 compatibility;

            public SetCompatibility()
            {
                // A default value of 3, which is also the upper limit enforced by the byte
                // constructor.
                this.compatibility = 0x0003;
            }
            public SetCompatibility(byte[] array)
            {
                uint index = 0;
                this.compatibility = (UInt16)((array[index++] << 8) | (array[index++]));
                // Values above 3 that are parsed from bytes are clamped to 3. The Compatibility
                // setter does not clamp, so larger values set there are written out unchanged by
                // ToArray.
                if (compatibility > 3) compatibility = 3;
            }

            public UInt16 Compatibility
            {
                get { return this.compatibility; }
                set { this.compatibility = value; }
            }

            /// <summary>
            /// Uses the same twelve-byte shape as SetAirProtocol, but with its own fixed ten-byte
            /// prefix, followed by the compatibility value high byte first.
            /// </summary>
            public byte[] ToArray()
            {
                uint index = 0;
                byte[] array = new byte[12];
                array[index++] = 0x3b;
                array[index++] = 0x4c;
                array[index++] = 0x5d;
                array[index++] = 0x6e;
                array[index++] = 0x7f;
                array[index++] = 0x7f;
                array[index++] = 0x6e;
                array[index++] = 0x5d;
                array[index++] = 0x4c;
                array[index++] = 0x3b;
                array[index++] = (byte)((this.compatibility >> 8) & 0xff);
                array[index++] = (byte)(this.compatibility & 0xff);
                return array;
            }
        }

        [Serializable]
        public class SetDateTime
        {
            private DRDateTime dateTime;

            public SetDateTime()
            {
                this.dateTime = new DRDateTime();
            }
            public SetDateTime(byte[] array)
            {
                // Reads six bytes starting at zero, with a zero month or day turned into one.
                this.dateTime = new DRDateTime(array, 0);
            }

            /// <summary>
            /// Adds 2000 when reading, and stores value - 2000 cast to byte when writing, so only
            /// 2000 to 2255 round-trip; other values wrap modulo 256. The other setters also cast
            /// to byte and wrap values outside 0 to 255 in the same way.
            /// </summary>
            public int Year { get { return (this.dateTime.Year + 2000); } set { this.dateTime.Year = (byte)(value - 2000); } }
            public int Month { get { return this.dateTime.Month; } set { this.dateTime.Month = (byte)value; } }
            public int Day { get { return this.dateTime.Day; } set { this.dateTime.Day = (byte)value; } }
            public int Hour { get { return this.dateTime.Hour; } set { this.dateTime.Hour = (byte)value; } }
            public int Minute { get { return this.dateTime.Minute; } set { this.dateTime.Minute = (byte)value; } }
            public int Second { get { return this.dateTime.Second; } set { this.dateTime.Second = (byte)value; } }

            /// <summary>
            /// Writes the six stored bytes in year-to-second order, with the year as the raw offset
            /// byte rather than the four-digit value the Year property shows.
            /// </summary>
            public byte[] ToArray()
            {
                uint index = 0;
                byte[] array = new byte[6];
                array[index++] = this.dateTime.Year;
                array[index++] = this.dateTime.Month;
                array[index++] = this.dateTime.Day;
                array[index++] = this.dateTime.Hour;
                array[index++] = this.dateTime.Minute;
                array[index++] = this.dateTime.Second;
                return array;
            }
        }

        [Serializable]
        public class SetChannels
        {
            private uint activeChannel;
            private uint[] frequency;

            /// <summary>
            /// Sets all 16 channel slots to the same value and selects channel zero.
            /// </summary>
            public SetChannels(uint Frequency)
            {
                this.activeChannel = 0;
                this.frequency = new uint[16];
                for (int i = 0; i < frequency.Length; i++) frequency[i] = Frequency;
            }
            /// <summary>
            /// Reads 16 four-byte values high byte first, then the active channel from bytes 64 to
            /// 67, so the array needs 68 bytes.
            /// </summary>
            public SetChannels(byte[] ParamChannelArray)
            {
                int index = 0;
                this.frequency = new uint[16];
                for (int i = 0; i < frequency.Length; i++)
                {
                    this.frequency[i] = (uint)((ParamChannelArray[index++] << 24) | (ParamChannelArray[index++] << 16) | (ParamChannelArray[index++] << 8) | (ParamChannelArray[index++]));
                }
                this.activeChannel = (uint)((ParamChannelArray[index++] << 24) | (ParamChannelArray[index++] << 16) | (ParamChannelArray[index++] << 8) | (ParamChannelArray[index++]));
            }

            public uint ActiveChannel { get { return this.activeChannel; } set { this.activeChannel = value; } }
            public uint[] Frequency { get { return this.frequency; } set { this.frequency = value; } }

            /// <summary>
            /// The 68-byte buffer holds exactly 16 four-byte values plus the active channel, so the
            /// Frequency array must have 16 entries. Each value is written low byte first; for
            /// example, 0x12345678 becomes 0x78, 0x56, 0x34, 0x12.
            /// </summary>
            public byte[] ToArray()
            {
                byte[] array = new byte[68];
                int index = 0;
                for (int i = 0; i < frequency.Length; i++)
                {
                    array[index++] = (byte)(frequency[i] & 0xff);
                    array[index++] = (byte)((frequency[i] >> 8) & 0xff);
                    array[index++] = (byte)((frequency[i] >> 16) & 0xff);
                    array[index++] = (byte)((frequency[i] >> 24) & 0xff);
                }
                array[index++] = (byte)(activeChannel & 0xff);
                array[index++] = (byte)((activeChannel >> 8) & 0xff);
                array[index++] = (byte)((activeChannel >> 16) & 0xff);
                array[index++] = (byte)((activeChannel >> 24) & 0xff);
                return array;
            }
        }

        [Serializable]
        public class SetStatisticParameters
        {
            private bool updateDateTime;
            private bool erase;
            private bool active;
            private byte periode;
            private DRDateTime dateTime;

            /// <summary>
            /// By default the instance is active, has a period value of 24, leaves the update and
            /// erase flags off, and uses a DRDateTime with month and day set to one.
            /// </summary>
            public SetStatisticParameters()
            {
                this.updateDateTime = false;
                this.erase = false;
                this.active = true;
                this.periode = 24;
                this.dateTime = new DRDateTime();
            }

            /// <summary>
            /// The input is laid out as a status byte, a period byte, then hour, minute and second
            /// at bytes 2 to 4 and year, month and day at bytes 5 to 7. UpdateDateTime and Erase
            /// are always reset to false, whatever the input holds.
            /// </summary>
            public SetStatisticParameters(byte[] array)
            {
                this.updateDateTime = false;
                this.erase = false;
                // A zero status byte means active, and any nonzero value means inactive.
                if (array[0] == 0) this.active = true; else this.active = false;
                this.periode = array[1];
                // The arguments are reordered because the input puts the time before the date,
                // while the constructor expects year, month, day, hour, minute, second.
                this.dateTime = new DRDateTime(array[5], array[6], array[7], array[2], array[3], array[4]);
            }

            public bool UpdateDateTime { get { return this.updateDateTime; } set { this.updateDateTime = value; } }
            public bool Erase { get { return this.erase; } set { this.erase = value; } }
            public bool Active { get { return this.active; } set { this.active = value; } }
            public byte Periode { get { return this.periode; } set { this.periode = value; } }
            public int Year { get { return (this.dateTime.Year + 2000); } set { this.dateTime.Year = (byte)(value - 2000); } }
            public int Month { get { return this.dateTime.Month; } set { this.dateTime.Month = (byte)value; } }
            public int Day { get { return this.dateTime.Day; } set { this.dateTime.Day = (byte)value; } }
            public int Hour { get { return this.dateTime.Hour; } set { this.dateTime.Hour = (byte)value; } }
            public int Minute { get { return this.dateTime.Minute; } set { this.dateTime.Minute = (byte)value; } }
            public int Second { get { return this.dateTime.Second; } set { this.dateTime.Second = (byte)value; } }

            /// <summary>
            /// Writes eight bytes: a flag byte with bit 0 for Active, bit 1 for UpdateDateTime and
            /// bit 2 for Erase, then the period, then the date and time in year-to-second order.
            /// For example, active together with erase gives a flag byte of 5.
            /// </summary>
            public byte[] ToArray()
            {
                uint index = 0;
                byte paramByte = 0;
                byte[] result = new byte[8];
                if (this.active) paramByte |= 1;
                if (this.updateDateTime) paramByte |= 2;
                if (this.erase) paramByte |= 4;
                result[index++] = paramByte;
                result[index++] = this.periode;
                result[index++] = this.dateTime.Year;
                result[index++] = this.dateTime.Month;
                result[index++] = this.dateTime.Day;
                result[index++] = this.dateTime.Hour;
                result[index++] = this.dateTime.Minute;
                result[index++] = this.dateTime.Second;
                return result;
            }
        }

        public partial class SParameters
        {
            private GetInfo info;
            private SetProtocol protocol;
            private SetParameters parameters;
            private SetConnections connections;
            private SetRetranslations retranslations;
            private SetSerialNats serialNats;
            private SetEthernetNats ethernetNats;

            /// <summary>
            /// Builds every block with its default constructor, so no field starts out null.
            /// </summary>
            public SParameters()
            {
                this.info = new GetInfo();
                this.protocol = new SetProtocol();
                this.parameters = new SetParameters();
                this.connections = new SetConnections();
                this.retranslations = new SetRetranslations();
                this.serialNats = new SetSerialNats();
                this.ethernetNats = new SetEthernetNats();
            }

            public SParameters(byte[] InfoArray, byte[] ProtocolArray, byte[] ParametersArray, byte[] ConnectionsArray,
                               byte[] RetranslationsArray, byte[] SerialNatsArray, byte[] EthernetNatsArray)
            {
                this.info = new GetInfo(InfoArray);
                this.protocol = new SetProtocol(ProtocolArray);
                // Must come after info is parsed, because the parameters parser takes the service
                // data structure version from the info block just built.
                this.parameters = new SetParameters(ParametersArray, this.info.ServiceDataStructureVersion);
                this.connections = new SetConnections(ConnectionsArray);
                this.retranslations = new SetRetranslations(RetranslationsArray);
                this.serialNats = new SetSerialNats(SerialNatsArray);
                this.ethernetNats = new SetEthernetNats(EthernetNatsArray);
            }

            /// <summary>
            /// Replacing Info does not parse the parameters block again, so that block keeps the
            /// layout chosen by the version that was in effect when it was built.
            /// </summary>
            public GetInfo Info { get { return this.info; } set { this.info = value; } }
        }
    }
}
