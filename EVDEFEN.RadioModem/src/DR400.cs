/*
 * Models the configuration of a DR-400 radio modem and moves it to and from the device over a
 * serial port. DR400 holds one SParameters, which groups a SetModem block and two optional
 * sixteen-channel radio blocks, SetRadioV1 and SetRadioV2. Each block can be built from the raw
 * bytes the device returns, normalised through its property setters, compared field by field with
 * IsDifferent, copied with CopyTo and turned back into device bytes with ToArray.
 * Service.SerialLocal does the transfers: each call opens its own port, exchanges bytes and closes
 * the port before returning. The byte layouts line up so that the 48 bytes from
 * ReadModemParameters feed SetModem(byte[]), the 224 bytes from a radio read feed SetRadioV1 or
 * SetRadioV2, and each ToArray output has the size its write method indexes into.
 */
namespace EVDEFEN.RadioModem {
    using System;
    using System.IO.Ports;
    using System.Threading;
    
    /// <summary>
    /// Implementation of IRadioModem interface to DR-400 equipment.
    /// </summary>
    [Serializable]
    public class DR400 : IRadioModem {
        
        /// <summary>
        /// The single parameter set behind this object; AllParameters and RM_ID both read and write
        /// through it, so replacing it through AllParameters also changes what RM_ID returns
        /// afterwards.
        /// </summary>
        private DR400.SParameters sParameters;
        
        /// <summary>
        /// Default constructor to default values.
        /// </summary>
        public DR400() {
            // Starts with default modem values and no radio blocks: RadioV1 and RadioV2 stay null
            // until something assigns them.
            this.sParameters = new DR400.SParameters();
        }
        
        /// <summary>
        /// Constructor to parameters settings.
        /// </summary>
        public DR400(DR400.SParameters SParameters) {
            // Keeps the caller's instance by reference, so later edits made through either
            // reference are seen by both the caller and this DR400.
            this.sParameters = SParameters;
        }
        
        /// <summary>
        /// Property to all modem and radio parameters.
        /// </summary>
        public DR400.SParameters AllParameters {
            get {
                // Returns the held object itself, not a copy; editing its members edits this
                // DR400's parameters directly.
                return this.sParameters;
            }
            set {
                // No check is made on the assigned object; RM_ID dereferences it and its Modem
                // block, so both must be non-null for RM_ID to work.
                this.sParameters = value;
            }
        }
        
        /// <summary>
        /// My ID of radio modem.
        /// </summary>
        public ushort RM_ID {
            get {
                // Goes through the Modem block, which both SParameters constructors create; it is
                // null only if a caller assigns null to Modem.
                return this.sParameters.Modem.MyID;
            }
            set {
                // Passes through the MyID setter, whose range 0-65535 covers every ushort, so the
                // stored value always equals the one given here.
                this.sParameters.Modem.MyID = value;
            }
        }
        
        /// <summary>
        /// Name of radio modem.
        /// </summary>
        public string RM_Name {
            get {
                return "";
            }
            set {
            }
        }
        
        /// <summary>
        /// Service Data Structure Version.
        /// </summary>
        public EServiceDataStructureVersion RM_ServiceDataStructureVersion {
            get {
                // A fixed answer that does not depend on which radio blocks are present in the
                // parameter set.
                return EServiceDataStructureVersion.v1;
            }
        }
        
        /// <summary>
        /// Method to receive remote modem info.
        /// </summary>
        public byte[] RemoteInfo() {
            return null;
        }
        
        /// <summary>
        /// Method to receive remote modem info. Specific to EVDEFEN Vehicle Computer.
        /// </summary>
        public byte[] RemoteInfoVc() {
            return null;
        }
        
        /// <summary>
        /// Method to get typ of radio.
        /// </summary>
        public TypeDR GetTypeDR() {
            return TypeDR.DR400;
        }

        /// <summary>
        /// Structure to all modem and radio parameters.
        /// </summary>
        [Serializable]
        public class SParameters {
            
            /// <summary>
            /// Device-wide modem settings; created by both SParameters constructors and compared
            /// first by IsDifferent.
            /// </summary>
            private DR400.SParameters.SetModem modem;
            
            /// <summary>
            /// Per-channel radio settings in the first record layout; null means no such block is
            /// held, and IsDifferent treats held versus not held as a difference.
            /// </summary>
            private DR400.SParameters.SetRadioV1 radioV1;
            
            /// <summary>
            /// Per-channel radio settings in the second record layout; independent of radioV1, so a
            /// parameter set may hold either, both or neither.
            /// </summary>
            private DR400.SParameters.SetRadioV2 radioV2;
            
            /// <summary>
            /// Default constructor to default values.
            /// </summary>
            public SParameters() {
                // Defaults come from SetModem's parameterless constructor; neither radio block is
                // created, so callers that need radio data must assign one.
                this.modem = new DR400.SParameters.SetModem();
                this.radioV1 = null;
                this.radioV2 = null;
            }
            
            /// <summary>
            /// Constructor to modem parameter settings.
            /// </summary>
            public SParameters(byte[] modemArray) {
                // Parses the 48-byte hex-text layout that ReadModemParameters returns; the radio
                // blocks are left unset and have to be read and assigned separately.
                this.modem = new DR400.SParameters.SetModem(modemArray);
                this.radioV1 = null;
                this.radioV2 = null;
            }
            
            /// <summary>
            /// Modem parameters. Implements checker to boundary values.
            /// </summary>
            public DR400.SParameters.SetModem Modem {
                get {
                    return this.modem;
                }
                set {
                    // No validation here: the block's own property setters are the only range
                    // checks, and a null block makes IsDifferent and RM_ID dereference null.
                    this.modem = value;
                }
            }
            
            /// <summary>
            /// Radio parameters version 1. Implements checker to boundary values.
            /// </summary>
            public DR400.SParameters.SetRadioV1 RadioV1 {
                get {
                    return this.radioV1;
                }
                set {
                    // Assigning null removes the block; IsDifferent then reports a difference
                    // against any parameter set that still holds one.
                    this.radioV1 = value;
                }
            }
            
            /// <summary>
            /// Radio parameters version 2. Implements checker to boundary values.
            /// </summary>
            public DR400.SParameters.SetRadioV2 RadioV2 {
                get {
                    return this.radioV2;
                }
                set {
                    this.radioV2 = value;
                }
            }
            
            /// <summary>
            /// Compare all parameters with other objects.
            /// </summary>
            public bool IsDifferent(DR400.SParameters sParameters) {
                // Checks the modem block first and returns at the first difference found, so the
                // radio blocks are only examined when the modem settings match; the argument must
                // be non-null.
                if (this.modem.IsDifferent(sParameters.Modem)) {
                    return true;
                }
                // A radio block counts as different when exactly one side holds it; only when both
                // hold it are the channels compared one by one.
                if ((this.radioV1 != null)) {
                    if ((sParameters.RadioV1 == null)) {
                        return true;
                    }
                    if (this.radioV1.IsDifferent(sParameters.RadioV1)) {
                        return true;
                    }
                }
                else {
                    if ((sParameters.RadioV1 != null)) {
                        return true;
                    }
                }
                // Same three-way null handling for the second radio layout, e.g. this side null
                // and the other side holding a block gives true.
                if ((this.radioV2 != null)) {
                    if ((sParameters.RadioV2 == null)) {
                        return true;
                    }
                    if (this.radioV2.IsDifferent(sParameters.RadioV2)) {
                        return true;
                    }
                }
                else {
                    if ((sParameters.RadioV2 != null)) {
                        return true;
                    }
                }
                // Reached only when the modem blocks match and each radio version is either absent
                // on both sides or equal channel by channel.
                return false;
            }
            
            /// <summary>
            /// Class to modem parameters.
            /// </summary>
            [Serializable]
            public class SetModem {
                
                /// <summary>
                /// Baud-rate code 0-4 as named in Range.BaudRate, not a rate itself; ToArray sends
                /// it as one ASCII digit.
                /// </summary>
                private byte baudRate;
                
                /// <summary>
                /// Limited to 0-50 by its setter and sent by ToArray as two ASCII decimal digits.
                /// </summary>
                private byte preambula;
                
                /// <summary>
                /// TxTop and the three fields after it are each limited to 64 or less by their
                /// setters and sent as two decimal digits.
                /// </summary>
                private byte txTop;
                
                private byte txBottom;
                
                private byte rxTop;
                
                private byte rxBottom;
                
                /// <summary>
                /// Flag 0 or 1; parsed, copied and compared like the other fields, but ToArray has
                /// no slot for it.
                /// </summary>
                private byte echo;
                
                /// <summary>
                /// Limited to 0-15 by its setter, matching the sixteen channels each radio block
                /// holds.
                /// </summary>
                private byte activeChannel;
                
                /// <summary>
                /// Peer ID assembled from two hex pairs on read and sent as two raw bytes, high
                /// byte first, by ToArray.
                /// </summary>
                private ushort toID;
                
                /// <summary>
                /// Own ID, read and sent the same way as toID; DR400.RM_ID exposes it.
                /// </summary>
                private ushort myID;
                
                /// <summary>
                /// SinglePacket and pCSMA are 0/1 flags sent as one ASCII digit each.
                /// </summary>
                private byte singlePacket;
                
                private byte pCSMA;
                
                /// <summary>
                /// Persistance and slotTime are sent as raw byte values rather than digits.
                /// </summary>
                private byte persistance;
                
                private byte slotTime;
                
                /// <summary>
                /// Literal defaults that equal the Range.*.Default constants; they are written out
                /// separately, so changing a Range default does not change what this constructor
                /// sets.
                /// </summary>
                public SetModem() {
                    this.baudRate = 4;
                    this.preambula = 22;
                    this.txTop = 5;
                    this.txBottom = 1;
                    this.rxTop = 5;
                    this.rxBottom = 1;
                    this.echo = 1;
                    this.activeChannel = 0;
                    this.toID = 0;
                    this.myID = 0;
                    this.singlePacket = 1;
                    this.pCSMA = 0;
                    this.persistance = 50;
                    this.slotTime = 50;
                }
                
                /// <summary>
                /// Reads sixteen two-character hex pairs starting at offset 1 and skips one
                /// separator byte after each, so pair k sits at offsets 3k+1 and 3k+2 and the last
                /// pair ends at index 47; the array needs at least 48 bytes. Values go straight
                /// into the fields, bypassing the setters' range checks.
                /// </summary>
                public SetModem(byte[] array) {
                    // Offset 0 is never read; parsing begins with the first pair at offsets 1 and
                    // 2.
                    int i = 1;
                    this.baudRate = ASCIItoBYTE(array[i++], array[i++]);
                    // After two reads i is 3; this step skips index 3, the separator, and each
                    // later field repeats the read-two, skip-one pattern.
                    i++;
                    this.preambula = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.txTop = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.txBottom = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.rxTop = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.rxBottom = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.echo = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.activeChannel = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    // toID spans two pairs, the first giving the high byte: pairs "01" and "2C"
                    // give 1 << 8 = 256 here, and OR-ing 44 on the next line yields 300.
                    this.toID = (ushort)(ASCIItoBYTE(array[i++], array[i++]) << 8);
                    i++;
                    // OR adds the low byte; the line above left the low eight bits zero by
                    // assigning a shifted value.
                    this.toID |= ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    // myID is built from two pairs in the same high-then-low order as toID.
                    this.myID = (ushort)(ASCIItoBYTE(array[i++], array[i++]) << 8);
                    i++;
                    this.myID |= ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    // The remaining four pairs are single-byte values, ending with slotTime at
                    // offsets 46 and 47.
                    this.singlePacket = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.pCSMA = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.persistance = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                    this.slotTime = ASCIItoBYTE(array[i++], array[i++]);
                    i++;
                }
                
                /// <summary>
                /// BaudRate parameter.
                /// Implements checker to default basic value.
                /// </summary>
                public byte BaudRate {
                    get {
                        return this.baudRate;
                    }
                    set {
                        // Accepts only codes 0-4; any other value, e.g. 9 or an actual rate such
                        // as 96, becomes Default 4 instead of being clamped to the nearest code.
                        switch (value) {
                            case DR400.SParameters.SetModem.Range.BaudRate.BR1200:
                                this.baudRate = DR400.SParameters.SetModem.Range.BaudRate.BR1200;
                                break;
                            case DR400.SParameters.SetModem.Range.BaudRate.BR2400:
                                this.baudRate = DR400.SParameters.SetModem.Range.BaudRate.BR2400;
                                break;
                            case DR400.SParameters.SetModem.Range.BaudRate.BR4800:
                                this.baudRate = DR400.SParameters.SetModem.Range.BaudRate.BR4800;
                                break;
                            case DR400.SParameters.SetModem.Range.BaudRate.BR9600:
                                this.baudRate = DR400.SParameters.SetModem.Range.BaudRate.BR9600;
                                break;
                            case DR400.SParameters.SetModem.Range.BaudRate.BR19200:
                                this.baudRate = DR400.SParameters.SetModem.Range.BaudRate.BR19200;
                                break;
                            default:
                                this.baudRate = DR400.SParameters.SetModem.Range.BaudRate.Default;
                                break;
                        }
                    }
                }
                
                /// <summary>
                /// Preambula parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public byte Preambula {
                    get {
                        return this.preambula;
                    }
                    set {
                        // Clamps into 0-50; because Minimum is 0 and the value is a byte, only the
                        // upper test can change anything, e.g. 60 is stored as 50.
                        if ((value < DR400.SParameters.SetModem.Range.Preambula.Minimum)) {
                            this.preambula = DR400.SParameters.SetModem.Range.Preambula.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.Preambula.Maximum)) {
                                this.preambula = DR400.SParameters.SetModem.Range.Preambula.Maximum;
                            }
                            else {
                                this.preambula = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// TxTop parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public byte TxTop {
                    get {
                        return this.txTop;
                    }
                    set {
                        // Clamps into 1-64: 0 becomes 1 and 200 becomes 64.
                        if ((value < DR400.SParameters.SetModem.Range.TxTop.Minimum)) {
                            this.txTop = DR400.SParameters.SetModem.Range.TxTop.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.TxTop.Maximum)) {
                                this.txTop = DR400.SParameters.SetModem.Range.TxTop.Maximum;
                            }
                            else {
                                this.txTop = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// TxBottom parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public byte TxBottom {
                    get {
                        return this.txBottom;
                    }
                    set {
                        // Clamps into 0-64; only the upper bound can change a byte, e.g. 65
                        // becomes 64.
                        if ((value < DR400.SParameters.SetModem.Range.TxBottom.Minimum)) {
                            this.txBottom = DR400.SParameters.SetModem.Range.TxBottom.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.TxBottom.Maximum)) {
                                this.txBottom = DR400.SParameters.SetModem.Range.TxBottom.Maximum;
                            }
                            else {
                                this.txBottom = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// RxTop parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public byte RxTop {
                    get {
                        return this.rxTop;
                    }
                    set {
                        // Same 1-64 clamp as TxTop, so a receive top of 0 is raised to 1.
                        if ((value < DR400.SParameters.SetModem.Range.RxTop.Minimum)) {
                            this.rxTop = DR400.SParameters.SetModem.Range.RxTop.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.RxTop.Maximum)) {
                                this.rxTop = DR400.SParameters.SetModem.Range.RxTop.Maximum;
                            }
                            else {
                                this.rxTop = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// RxBottom parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public byte RxBottom {
                    get {
                        return this.rxBottom;
                    }
                    set {
                        // Same 0-64 clamp as TxBottom.
                        if ((value < DR400.SParameters.SetModem.Range.RxBottom.Minimum)) {
                            this.rxBottom = DR400.SParameters.SetModem.Range.RxBottom.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.RxBottom.Maximum)) {
                                this.rxBottom = DR400.SParameters.SetModem.Range.RxBottom.Maximum;
                            }
                            else {
                                this.rxBottom = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Echo parameter.
                /// Implements checker to default basic value.
                /// </summary>
                public byte Echo {
                    get {
                        return this.echo;
                    }
                    set {
                        // Only 0 and 1 are kept; any other value becomes Default, which is 1
                        // (Enable).
                        switch (value) {
                            case DR400.SParameters.SetModem.Range.Echo.Disable:
                                this.echo = DR400.SParameters.SetModem.Range.Echo.Disable;
                                break;
                            case DR400.SParameters.SetModem.Range.Echo.Enable:
                                this.echo = DR400.SParameters.SetModem.Range.Echo.Enable;
                                break;
                            default:
                                this.echo = DR400.SParameters.SetModem.Range.Echo.Default;
                                break;
                        }
                    }
                }
                
                /// <summary>
                /// ActiveChannel parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public byte ActiveChannel {
                    get {
                        return this.activeChannel;
                    }
                    set {
                        // Clamps into 0-15; e.g. 20 becomes 15.
                        if ((value < DR400.SParameters.SetModem.Range.ActiveChannel.Minimum)) {
                            this.activeChannel = DR400.SParameters.SetModem.Range.ActiveChannel.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.ActiveChannel.Maximum)) {
                                this.activeChannel = DR400.SParameters.SetModem.Range.ActiveChannel.Maximum;
                            }
                            else {
                                this.activeChannel = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// ToID parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public ushort ToID {
                    get {
                        return this.toID;
                    }
                    set {
                        // Minimum 0 and Maximum 65535 span the whole ushort, so neither branch can
                        // change the stored value.
                        if ((value < DR400.SParameters.SetModem.Range.ToID.Minimum)) {
                            this.toID = DR400.SParameters.SetModem.Range.ToID.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.ToID.Maximum)) {
                                this.toID = DR400.SParameters.SetModem.Range.ToID.Maximum;
                            }
                            else {
                                this.toID = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// MyID parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public ushort MyID {
                    get {
                        return this.myID;
                    }
                    set {
                        // As with ToID, the bounds cover every ushort and the value is stored as
                        // given.
                        if ((value < DR400.SParameters.SetModem.Range.MyID.Minimum)) {
                            this.myID = DR400.SParameters.SetModem.Range.MyID.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.MyID.Maximum)) {
                                this.myID = DR400.SParameters.SetModem.Range.MyID.Maximum;
                            }
                            else {
                                this.myID = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// SinglePacket parameter.
                /// Implements checker to default basic value.
                /// </summary>
                public byte SinglePacket {
                    get {
                        return this.singlePacket;
                    }
                    set {
                        // 0 and 1 are kept; any other value becomes 1, the Enable code.
                        switch (value) {
                            case DR400.SParameters.SetModem.Range.SinglePacket.Disable:
                                this.singlePacket = DR400.SParameters.SetModem.Range.SinglePacket.Disable;
                                break;
                            case DR400.SParameters.SetModem.Range.SinglePacket.Enable:
                                this.singlePacket = DR400.SParameters.SetModem.Range.SinglePacket.Enable;
                                break;
                            default:
                                this.singlePacket = DR400.SParameters.SetModem.Range.SinglePacket.Default;
                                break;
                        }
                    }
                }
                
                /// <summary>
                /// PCSMA parameter.
                /// Implements checker to default basic value.
                /// </summary>
                public byte PCSMA {
                    get {
                        return this.pCSMA;
                    }
                    set {
                        // 0 and 1 are kept; any other value becomes 0, which is also the Disable
                        // code.
                        switch (value) {
                            case DR400.SParameters.SetModem.Range.PCSMA.Disable:
                                this.pCSMA = DR400.SParameters.SetModem.Range.PCSMA.Disable;
                                break;
                            case DR400.SParameters.SetModem.Range.PCSMA.Enable:
                                this.pCSMA = DR400.SParameters.SetModem.Range.PCSMA.Enable;
                                break;
                            default:
                                this.pCSMA = DR400.SParameters.SetModem.Range.PCSMA.Default;
                                break;
                        }
                    }
                }
                
                /// <summary>
                /// Persistance parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public byte Persistance {
                    get {
                        return this.persistance;
                    }
                    set {
                        // Bounds 0-255 cover every byte, so the value is always stored unchanged.
                        if ((value < DR400.SParameters.SetModem.Range.Persistance.Minimum)) {
                            this.persistance = DR400.SParameters.SetModem.Range.Persistance.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.Persistance.Maximum)) {
                                this.persistance = DR400.SParameters.SetModem.Range.Persistance.Maximum;
                            }
                            else {
                                this.persistance = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// SlotTime parameter.
                /// Implements checker to boundary values.
                /// </summary>
                public byte SlotTime {
                    get {
                        return this.slotTime;
                    }
                    set {
                        // Only 0 is affected: it is raised to Minimum 1; Maximum 255 can never be
                        // exceeded by a byte.
                        if ((value < DR400.SParameters.SetModem.Range.SlotTime.Minimum)) {
                            this.slotTime = DR400.SParameters.SetModem.Range.SlotTime.Minimum;
                        }
                        else {
                            if ((value > DR400.SParameters.SetModem.Range.SlotTime.Maximum)) {
                                this.slotTime = DR400.SParameters.SetModem.Range.SlotTime.Maximum;
                            }
                            else {
                                this.slotTime = value;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Turns two ASCII hex characters into one byte, high nibble from the first and low
                /// nibble from the second. Bytes 48-57 are the digits '0'-'9'; every other byte is
                /// treated as an uppercase letter counted from 65, with 'A' as 10. For example '3'
                /// (51) and 'C' (67) give 3 × 16 = 48, then 48 OR 12 = 60.
                /// </summary>
                private byte ASCIItoBYTE(byte first, byte second) {
                    byte _value;
                    // Digit branch: subtracting 48 maps '0'-'9' to 0-9.
                    if (((first >= 48) 
                                && (first <= 57))) {
                        _value = ((byte)(((first - 48) * 16)));
                    }
                    else {
                        // Letter branch: 'A'-'F' (65-70) map to 10-15; other bytes give a value
                        // outside 0-15 whose product is cut to eight bits by the cast.
                        _value = ((byte)(((first - 65 + 10) * 16)));
                    }
                    if (((second >= 48) 
                                && (second <= 57))) {
                        _value = ((byte)((_value | (second - 48))));
                    }
                    else {
                        // Addition binds tighter than OR, so this computes _value | ((second - 65)
                        // + 10), the low nibble for 'A'-'F'.
                        _value = ((byte)((_value | (second - 65) + 10)));
                    }
                    return _value;
                }
                
                /// <summary>
                /// Method to copy all parameters to other object.
                /// </summary>
                public void CopyTo(DR400.SParameters.SetModem Modem) {
                    // Copies through the target's setters, so raw values loaded by the array
                    // constructor are normalised on the way, e.g. a baudRate of 7 arrives as 4 and
                    // a preambula of 80 as 50; the target must already exist and is modified in
                    // place.
                    Modem.BaudRate = this.baudRate;
                    Modem.Preambula = this.preambula;
                    Modem.TxTop = this.txTop;
                    Modem.TxBottom = this.txBottom;
                    Modem.RxTop = this.rxTop;
                    Modem.RxBottom = this.rxBottom;
                    Modem.Echo = this.echo;
                    Modem.ActiveChannel = this.activeChannel;
                    Modem.ToID = this.toID;
                    Modem.MyID = this.myID;
                    Modem.SinglePacket = this.singlePacket;
                    Modem.PCSMA = this.pCSMA;
                    Modem.Persistance = this.persistance;
                    Modem.SlotTime = this.slotTime;
                }
                
                /// <summary>
                /// Converts modem parameers to serial array.
                /// </summary>
                public byte[] ToArray() {
                    // Builds a 65-byte frame from a fixed template of thirteen five-byte groups by
                    // overwriting fixed slots. Fields use three encodings: IDs, persistance and
                    // slot time as raw bytes; the flags and baud code as one ASCII digit; the 0-64
                    // settings and active channel as two ASCII decimal digits. The result is what
                    // WriteModemParameters sends.
                    byte[] array;
                    array = new byte[65] {38, 74, 0, 0, 13, 38, 73, 0, 0, 13, 38, 89, 0, 0, 13, 38, 65, 67, 0, 13, 38, 83, 80, 0, 13, 38, 66, 82, 0, 13, 38, 80, 0, 0, 13, 38, 77, 84, 0, 0, 13, 38, 78, 84, 0, 0, 13, 38, 77, 82, 0, 0, 13, 38, 78, 82, 0, 0, 13, 38, 67, 72, 0, 0, 13};
                    // MyID goes high byte first into slots 2-3, e.g. 300 gives 1 and 44.
                    array[2] = ((byte)(((this.myID >> 8) & 0xFF)));
                    array[3] = ((byte)((this.myID & 0xFF)));
                    // ToID goes the same way into slots 7-8.
                    array[7] = ((byte)(((this.toID >> 8) & 0xFF)));
                    array[8] = ((byte)((this.toID & 0xFF)));
                    // Persistance and slot time are placed as raw values, so 50 is sent as the
                    // byte 50, not as two digits.
                    array[12] = this.persistance;
                    array[13] = this.slotTime;
                    // Adding 48 turns a value 0-9 into its ASCII digit; the flags are 0 or 1 and
                    // the baud code 0-4, so one digit is enough.
                    array[18] = ((byte)((this.pCSMA + 48)));
                    array[23] = ((byte)((this.singlePacket + 48)));
                    array[28] = ((byte)((this.baudRate + 48)));
                    // Tens digit then units digit, e.g. preambula 22 gives 50 and 50 ('2', '2');
                    // two digits hold values up to 99.
                    array[32] = ((byte)(((this.preambula / 10) 
                                    + 48)));
                    array[33] = ((byte)(((this.preambula % 10) 
                                    + 48)));
                    array[38] = ((byte)(((this.txTop / 10) 
                                    + 48)));
                    array[39] = ((byte)(((this.txTop % 10) 
                                    + 48)));
                    array[44] = ((byte)(((this.txBottom / 10) 
                                    + 48)));
                    array[45] = ((byte)(((this.txBottom % 10) 
                                    + 48)));
                    array[50] = ((byte)(((this.rxTop / 10) 
                                    + 48)));
                    array[51] = ((byte)(((this.rxTop % 10) 
                                    + 48)));
                    array[56] = ((byte)(((this.rxBottom / 10) 
                                    + 48)));
                    array[57] = ((byte)(((this.rxBottom % 10) 
                                    + 48)));
                    // Active channel also uses two digits, so channel 7 is sent as '0', '7' (48,
                    // 55).
                    array[62] = ((byte)(((this.activeChannel / 10) 
                                    + 48)));
                    array[63] = ((byte)(((this.activeChannel % 10) 
                                    + 48)));
                    // Echo has no slot in the template, so it is not part of the returned frame.
                    return array;
                }
                
                /// <summary>
                /// Compare all parameters with other objects.
                /// </summary>
                public bool IsDifferent(DR400.SParameters.SetModem Modem) {
                    // Reads the other instance's private fields directly, which C# allows within
                    // the same class, and returns at the first mismatch; all fourteen fields are
                    // compared, echo included.
                    if ((this.baudRate != Modem.baudRate)) {
                        return true;
                    }
                    if ((this.preambula != Modem.preambula)) {
                        return true;
                    }
                    if ((this.txTop != Modem.txTop)) {
                        return true;
                    }
                    if ((this.txBottom != Modem.txBottom)) {
                        return true;
                    }
                    if ((this.rxTop != Modem.rxTop)) {
                        return true;
                    }
                    if ((this.rxBottom != Modem.rxBottom)) {
                        return true;
                    }
                    if ((this.echo != Modem.echo)) {
                        return true;
                    }
                    if ((this.activeChannel != Modem.activeChannel)) {
                        return true;
                    }
                    if ((this.toID != Modem.toID)) {
                        return true;
                    }
                    if ((this.myID != Modem.myID)) {
                        return true;
                    }
                    if ((this.singlePacket != Modem.singlePacket)) {
                        return true;
                    }
                    if ((this.pCSMA != Modem.pCSMA)) {
                        return true;
                    }
                    if ((this.persistance != Modem.persistance)) {
                        return true;
                    }
                    if ((this.slotTime != Modem.slotTime)) {
                        return true;
                    }
                    // Every field matched.
                    return false;
                }
                
                /// <summary>
                /// Class of boundary values for Modem parameter.
                /// </summary>
                public class Range {
                    
                    /// <summary>
                    /// Range only groups the nested constant structs; an instance carries no data.
                    /// </summary>
                    public Range() {
                    }
                    
                    /// <summary>
                    /// Constant for ActiveChannel boundary values.
                    /// </summary>
                    public struct ActiveChannel {
                        
                        public const byte Default = 0;
                        
                        public const byte Minimum = 0;
                        
                        /// <summary>
                        /// Upper bound of the ActiveChannel setter; sixteen channels numbered 0-15.
                        /// </summary>
                        public const byte Maximum = 15;
                    }
                    
                    /// <summary>
                    /// Constant for BaudRate boundary values.
                    /// </summary>
                    public struct BaudRate {
                        
                        /// <summary>
                        /// Default is the BR19200 code; codes 0-4 order the speeds from 1200 up to
                        /// 19200, the reverse of the order DetectSerialModemService tries them.
                        /// </summary>
                        public const byte Default = 4;
                        
                        public const byte BR1200 = 0;
                        
                        public const byte BR2400 = 1;
                        
                        public const byte BR4800 = 2;
                        
                        public const byte BR9600 = 3;
                        
                        public const byte BR19200 = 4;
                    }
                    
                    /// <summary>
                    /// Constant for Echo boundary values.
                    /// </summary>
                    public struct Echo {
                        
                        /// <summary>
                        /// Default equals Enable, so an invalid echo value switches echo on.
                        /// </summary>
                        public const byte Default = 1;
                        
                        public const byte Disable = 0;
                        
                        public const byte Enable = 1;
                    }
                    
                    /// <summary>
                    /// Constant for MyID boundary values.
                    /// </summary>
                    public struct MyID {
                        
                        public const ushort Default = 0;
                        
                        public const ushort Minimum = 0;
                        
                        /// <summary>
                        /// Equals ushort.MaxValue, which is why the MyID clamp never changes a
                        /// value.
                        /// </summary>
                        public const ushort Maximum = 65535;
                    }
                    
                    /// <summary>
                    /// Constant for PCSMA boundary values.
                    /// </summary>
                    public struct PCSMA {
                        
                        public const byte Default = 0;
                        
                        public const byte Disable = 0;
                        
                        public const byte Enable = 1;
                    }
                    
                    /// <summary>
                    /// Constant for Persistance boundary values.
                    /// </summary>
                    public struct Persistance {
                        
                        public const byte Default = 50;
                        
                        public const byte Minimum = 0;
                        
                        /// <summary>
                        /// Equals byte.MaxValue, so the Persistance clamp never changes a value.
                        /// </summary>
                        public const byte Maximum = 255;
                    }
                    
                    /// <summary>
                    /// Constant for Preambula boundary values.
                    /// </summary>
                    public struct Preambula {
                        
                        public const byte Default = 22;
                        
                        public const byte Minimum = 0;
                        
                        /// <summary>
                        /// Fits the two-digit encoding ToArray uses for preambula.
                        /// </summary>
                        public const byte Maximum = 50;
                    }
                    
                    /// <summary>
                    /// Constant for RxBottom boundary values.
                    /// </summary>
                    public struct RxBottom {
                        
                        public const byte Default = 1;
                        
                        public const byte Minimum = 0;
                        
                        /// <summary>
                        /// RxBottom may be 0, while RxTop's Minimum below is 1.
                        /// </summary>
                        public const byte Maximum = 64;
                    }
                    
                    /// <summary>
                    /// Constant for RxTop boundary values.
                    /// </summary>
                    public struct RxTop {
                        
                        public const byte Default = 5;
                        
                        public const byte Minimum = 1;
                        
                        public const byte Maximum = 64;
                    }
                    
                    /// <summary>
                    /// Constant for SinglePacket boundary values.
                    /// </summary>
                    public struct SinglePacket {
                        
                        public const byte Default = 1;
                        
                        public const byte Disable = 0;
                        
                        public const byte Enable = 1;
                    }
                    
                    /// <summary>
                    /// Constant for SlotTime boundary values.
                    /// </summary>
                    public struct SlotTime {
                        
                        public const byte Default = 50;
                        
                        public const byte Minimum = 1;
                        
                        /// <summary>
                        /// SlotTime's clamp can only act on 0, since Minimum is 1 and Maximum
                        /// covers the byte range.
                        /// </summary>
                        public const byte Maximum = 255;
                    }
                    
                    /// <summary>
                    /// Constant for ToID boundary values.
                    /// </summary>
                    public struct ToID {
                        
                        public const ushort Default = 0;
                        
                        public const ushort Minimum = 0;
                        
                        public const ushort Maximum = 65535;
                    }
                    
                    /// <summary>
                    /// Constant for TxBottom boundary values.
                    /// </summary>
                    public struct TxBottom {
                        
                        public const byte Default = 1;
                        
                        public const byte Minimum = 0;
                        
                        public const byte Maximum = 64;
                    }
                    
                    /// <summary>
                    /// Constant for TxTop boundary values.
                    /// </summary>
                    public struct TxTop {
                        
                        public const byte Default = 5;
                        
                        public const byte Minimum = 1;
                        
                        /// <summary>
                        /// TxTop and RxTop share the 1-64 range; TxBottom and RxBottom share 0-64.
                        /// </summary>
                        public const byte Maximum = 64;
                    }
                }
            }
            
            /// <summary>
            /// Class to radio parameters version 1.
            /// </summary>
            [Serializable]
            public class SetRadioV1 {
                
                /// <summary>
                /// Sixteen channels after either constructor; CopyTo and IsDifferent index the
                /// other object's Channels with this array's indices, so the other array needs at
                /// least as many entries.
                /// </summary>
                private DR400.SParameters.SetRadioV1.SetChannel[] channels;
                
                /// <summary>
                /// Sixteen channels, each built with SetChannel's Range defaults.
                /// </summary>
                public SetRadioV1() {
                    channels = new DR400.SParameters.SetRadioV1.SetChannel[16];
                    for (int i = 0; (i < channels.Length); i++) {
                        this.channels[i] = new DR400.SParameters.SetRadioV1.SetChannel();
                    }
                }
                
                /// <summary>
                /// Splits the 224-byte read-out into sixteen 14-byte slices, channel i taking bytes
                /// 14i to 14i+13 (channel 3 takes 42-55); the array must hold at least 224 bytes.
                /// </summary>
                public SetRadioV1(byte[] array) {
                    this.channels = new DR400.SParameters.SetRadioV1.SetChannel[16];
                    for (int i = 0; (i < channels.Length); i++) {
                        byte[] channelArray = new byte[14];
                        for (int j = 0; (j < channelArray.Length); j++) {
                            channelArray[j] = array[((i * channelArray.Length) + j)];
                        }
                        this.channels[i] = new DR400.SParameters.SetRadioV1.SetChannel(channelArray);
                    }
                }
                
                /// <summary>
                /// Array of radio version 1 channels.
                /// Implements checker to boundary values.
                /// </summary>
                public DR400.SParameters.SetRadioV1.SetChannel[] Channels {
                    get {
                        return this.channels;
                    }
                    set {
                        // Replaces the array reference; neither its length nor its elements are
                        // checked.
                        this.channels = value;
                    }
                }
                
                /// <summary>
                /// Method to copy all parameters to other object.
                /// </summary>
                public void CopyTo(DR400.SParameters.SetRadioV1 Radio) {
                    // Copies channel by channel into the target's existing SetChannel objects,
                    // each value passing through the target's setters; the target's channels must
                    // already be created.
                    for (int i = 0; (i < channels.Length); i++) {
                        this.channels[i].CopyTo(Radio.Channels[i]);
                    }
                }
                
                /// <summary>
                /// Converts radio version 1 parameers to serial array.
                /// </summary>
                public byte[] ToArray() {
                    // 224 bytes: sixteen channels of fourteen, channel i written at offset 14i,
                    // the same layout the array constructor reads and WriteRadioV1Parameters sends
                    // one byte per address.
                    byte[] array = new byte[224];
                    for (int i = 0; (i < channels.Length); i++) {
                        this.channels[i].ToArray().CopyTo(array, (i * 14));
                    }
                    return array;
                }
                
                /// <summary>
                /// Compare all parameters with other objects.
                /// </summary>
                public bool IsDifferent(DR400.SParameters.SetRadioV1 Radio) {
                    // Returns at the first channel that differs; channels are compared in index
                    // order 0-15.
                    for (int i = 0; (i < channels.Length); i++) {
                        if (channels[i].IsDifferent(Radio.Channels[i])) {
                            return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Class to radio version 1 channel parameters.
                /// </summary>
                [Serializable()]
                public class SetChannel {
                    
                    /// <summary>
                    /// Receive frequency value; the channel record carries it shifted by 45000000
                    /// relative to the transmit encoding, added back in ToArray and removed in the
                    /// array constructor.
                    /// </summary>
                    private uint rxFrequency;
                    
                    private uint txFrequency;
                    
                    /// <summary>
                    /// Power code 0-8 through the setter, placed as the whole byte 12 of the
                    /// record.
                    /// </summary>
                    private byte power;
                    
                    /// <summary>
                    /// Squelch code 0-16 through the setter, placed in the low five bits of byte 4.
                    /// </summary>
                    private byte squelchLevel;
                    
                    /// <summary>
                    /// RunUpSqulch and RunDownSqulch are raw bytes 6 and 7 of the record, 20-254
                    /// through the setters.
                    /// </summary>
                    private byte runUpSqulch;
                    
                    private byte runDownSqulch;
                    
                    /// <summary>
                    /// 0 or 1, carried in bit 5 of record byte 4.
                    /// </summary>
                    private byte channelsPolarity;
                    
                    /// <summary>
                    /// 0 or 1, carried in bit 4 of record byte 3.
                    /// </summary>
                    private byte transmit;
                    
                    /// <summary>
                    /// Defaults come from the Range constants, unlike SetModem's literal defaults.
                    /// </summary>
                    public SetChannel() {
                        this.txFrequency = DR400.SParameters.SetRadioV1.SetChannel.Range.TxFrequency.Default;
                        this.rxFrequency = DR400.SParameters.SetRadioV1.SetChannel.Range.RxFrequency.Default;
                        this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.Default;
                        this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.Default;
                        this.runUpSqulch = DR400.SParameters.SetRadioV1.SetChannel.Range.RunUpSqulch.Default;
                        this.runDownSqulch = DR400.SParameters.SetRadioV1.SetChannel.Range.RunDownSqulch.Default;
                        this.channelsPolarity = DR400.SParameters.SetRadioV1.SetChannel.Range.ChannelPolarity.Default;
                        this.transmit = DR400.SParameters.SetRadioV1.SetChannel.Range.Transmit.Default;
                    }
                    
                    /// <summary>
                    /// Decodes a 14-byte channel record: bytes 1-3 carry the receive class,
                    /// sub-class, step flag and transmit flag; byte 4 polarity and squelch; bytes
                    /// 6-7 the squelch run values; bytes 9-11 the transmit class, sub-class and
                    /// step flag; byte 12 power. Bytes 0, 5, 8 and 13 are not read, and fields are
                    /// set without the setters' checks.
                    /// </summary>
                    public SetChannel(byte[] array) {
                        int channelClass;
                        uint freqStep;
                        // Class is a 16-bit value with byte 1 low and byte 2 high, counting
                        // 50000-wide units.
                        channelClass = ((array[2] << 8) 
                                    | array[1]);
                        // The low three bits of byte 3 give the sub-class 0-7 inside the class.
                        byte subClass = ((byte)((array[3] & 0x7)));
                        freqStep = 6250;
                        // Bit 3 of byte 3 switches the sub-class step from 6250 to 10000.
                        if ((((array[3] >> 3) & 1) == 1)) {
                            freqStep = 10000;
                        }
                        // Receive value = 50000 × class + step × sub-class − 45000000, e.g. class
                        // 9600 and sub-class 0 give 480000000 − 45000000 = 435000000.
                        this.rxFrequency = ((uint)(((50000 * channelClass) 
                                        + ((int)(((freqStep * subClass) 
                                            - 45000000))))));
                        // Bit 4 of byte 3 is the transmit flag, 0 or 1.
                        this.transmit = ((byte)(((array[3] >> 4) & 1)));
                        // Byte 4 packs polarity in bit 5 and the squelch level in its low five
                        // bits, 0-31.
                        this.channelsPolarity = ((byte)(((array[4] >> 5) & 1)));
                        this.squelchLevel = ((byte)((array[4] & 31)));
                        this.runUpSqulch = array[6];
                        this.runDownSqulch = array[7];
                        // Transmit class comes from bytes 9 (low) and 10 (high) the same way as
                        // the receive class.
                        channelClass = ((array[10] << 8) 
                                    | array[9]);
                        subClass = ((byte)((array[11] & 0x7)));
                        freqStep = 6250;
                        if ((((array[11] >> 3) & 1) == 1)) {
                            freqStep = 10000;
                        }
                        // The transmit value has no 45000000 offset: class 8700 and sub-class 0
                        // give 435000000.
                        this.txFrequency = ((uint)(((50000 * channelClass) 
                                        + ((int)((freqStep * subClass))))));
                        // Power is the whole of byte 12; the band bytes written by ToArray are not
                        // needed to rebuild either frequency.
                        this.power = array[12];
                    }
                    
                    /// <summary>
                    /// TxFrequency parameter.
                    /// Implements checker to boundary values.
                    /// </summary>
                    public uint TxFrequency {
                        get {
                            return this.txFrequency;
                        }
                        set {
                            // Clamps into 400000000-470000000, e.g. 380000000 becomes 400000000;
                            // values that are multiples of neither 6250 nor 10000 are kept here
                            // and make ToArray return null.
                            if ((value < DR400.SParameters.SetRadioV1.SetChannel.Range.TxFrequency.Minimum)) {
                                this.txFrequency = DR400.SParameters.SetRadioV1.SetChannel.Range.TxFrequency.Minimum;
                            }
                            else {
                                if ((value > DR400.SParameters.SetRadioV1.SetChannel.Range.TxFrequency.Maximum)) {
                                    this.txFrequency = DR400.SParameters.SetRadioV1.SetChannel.Range.TxFrequency.Maximum;
                                }
                                else {
                                    this.txFrequency = value;
                                }
                            }
                        }
                    }
                    
                    /// <summary>
                    /// RxFrequency parameter.
                    /// Implements checker to boundary values.
                    /// </summary>
                    public uint RxFrequency {
                        get {
                            return this.rxFrequency;
                        }
                        set {
                            // Same clamp as TxFrequency; ToArray tests the receive step after
                            // adding 45000000.
                            if ((value < DR400.SParameters.SetRadioV1.SetChannel.Range.RxFrequency.Minimum)) {
                                this.rxFrequency = DR400.SParameters.SetRadioV1.SetChannel.Range.RxFrequency.Minimum;
                            }
                            else {
                                if ((value > DR400.SParameters.SetRadioV1.SetChannel.Range.RxFrequency.Maximum)) {
                                    this.rxFrequency = DR400.SParameters.SetRadioV1.SetChannel.Range.RxFrequency.Maximum;
                                }
                                else {
                                    this.rxFrequency = value;
                                }
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Power parameter.
                    /// Implements checker to default basic value.
                    /// </summary>
                    public byte Power {
                        get {
                            return this.power;
                        }
                        set {
                            // Codes 0-8 are kept; anything else becomes Default 4, the P1 code.
                            switch (value) {
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P001:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P001;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P01:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P01;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P025:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P025;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P05:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P05;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P1:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P1;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P2:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P2;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P3:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P3;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P4:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P4;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P5:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.P5;
                                    break;
                                default:
                                    this.power = DR400.SParameters.SetRadioV1.SetChannel.Range.Power.Default;
                                    break;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// SquelchLevel parameter.
                    /// Implements checker to default basic value.
                    /// </summary>
                    public byte SquelchLevel {
                        get {
                            return this.squelchLevel;
                        }
                        set {
                            // Codes 0-16 are kept; anything else becomes Default 8, the code named
                            // SL114; all kept codes fit the five squelch bits of record byte 4.
                            switch (value) {
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SLoff:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SLoff;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL128:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL128;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL126:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL126;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL124:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL124;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL122:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL122;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL120:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL120;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL118:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL118;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL116:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL116;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL114:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL114;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL112:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL112;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL110:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL110;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL108:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL108;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL106:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL106;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL104:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL104;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL102:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL102;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL100:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL100;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL98:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.SL98;
                                    break;
                                default:
                                    this.squelchLevel = DR400.SParameters.SetRadioV1.SetChannel.Range.SquelchLevel.Default;
                                    break;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// RunUpSqulch parameter.
                    /// Implements checker to boundary values.
                    /// </summary>
                    public byte RunUpSqulch {
                        get {
                            return this.runUpSqulch;
                        }
                        set {
                            // Clamps into 20-254, e.g. 10 becomes 20 and 255 becomes 254.
                            if ((value < DR400.SParameters.SetRadioV1.SetChannel.Range.RunUpSqulch.Minimum)) {
                                this.runUpSqulch = DR400.SParameters.SetRadioV1.SetChannel.Range.RunUpSqulch.Minimum;
                            }
                            else {
                                if ((value > DR400.SParameters.SetRadioV1.SetChannel.Range.RunUpSqulch.Maximum)) {
                                    this.runUpSqulch = DR400.SParameters.SetRadioV1.SetChannel.Range.RunUpSqulch.Maximum;
                                }
                                else {
                                    this.runUpSqulch = value;
                                }
                            }
                        }
                    }
                    
                    /// <summary>
                    /// RunDownSqulch parameter.
                    /// Implements checker to boundary values.
                    /// </summary>
                    public byte RunDownSqulch {
                        get {
                            return this.runDownSqulch;
                        }
                        set {
                            // Same 20-254 clamp as RunUpSqulch; its Default equals its Minimum.
                            if ((value < DR400.SParameters.SetRadioV1.SetChannel.Range.RunDownSqulch.Minimum)) {
                                this.runDownSqulch = DR400.SParameters.SetRadioV1.SetChannel.Range.RunDownSqulch.Minimum;
                            }
                            else {
                                if ((value > DR400.SParameters.SetRadioV1.SetChannel.Range.RunDownSqulch.Maximum)) {
                                    this.runDownSqulch = DR400.SParameters.SetRadioV1.SetChannel.Range.RunDownSqulch.Maximum;
                                }
                                else {
                                    this.runDownSqulch = value;
                                }
                            }
                        }
                    }
                    
                    /// <summary>
                    /// ChannelsPolarity parameter.
                    /// Implements checker to default basic value.
                    /// </summary>
                    public byte ChannelsPolarity {
                        get {
                            return this.channelsPolarity;
                        }
                        set {
                            // 0 and 1 are kept; any other value becomes 0, the High code.
                            switch (value) {
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.ChannelPolarity.High:
                                    this.channelsPolarity = DR400.SParameters.SetRadioV1.SetChannel.Range.ChannelPolarity.High;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.ChannelPolarity.Low:
                                    this.channelsPolarity = DR400.SParameters.SetRadioV1.SetChannel.Range.ChannelPolarity.Low;
                                    break;
                                default:
                                    this.channelsPolarity = DR400.SParameters.SetRadioV1.SetChannel.Range.ChannelPolarity.Default;
                                    break;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Transmit parameter.
                    /// Implements checker to default basic value.
                    /// </summary>
                    public byte Transmit {
                        get {
                            return this.transmit;
                        }
                        set {
                            // 0 and 1 are kept; any other value becomes 1, the Enable code.
                            switch (value) {
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Transmit.Disable:
                                    this.transmit = DR400.SParameters.SetRadioV1.SetChannel.Range.Transmit.Disable;
                                    break;
                                case DR400.SParameters.SetRadioV1.SetChannel.Range.Transmit.Enable:
                                    this.transmit = DR400.SParameters.SetRadioV1.SetChannel.Range.Transmit.Enable;
                                    break;
                                default:
                                    this.transmit = DR400.SParameters.SetRadioV1.SetChannel.Range.Transmit.Default;
                                    break;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Method to copy all parameters to other object.
                    /// </summary>
                    public void CopyTo(DR400.SParameters.SetRadioV1.SetChannel Channel) {
                        // Each value goes through the target's setters, so out-of-range values
                        // loaded from a record are normalised in the copy; the target is modified
                        // in place.
                        Channel.RxFrequency = this.rxFrequency;
                        Channel.TxFrequency = this.txFrequency;
                        Channel.Power = this.power;
                        Channel.SquelchLevel = this.squelchLevel;
                        Channel.RunUpSqulch = this.runUpSqulch;
                        Channel.RunDownSqulch = this.runDownSqulch;
                        Channel.ChannelsPolarity = this.channelsPolarity;
                        Channel.Transmit = this.transmit;
                    }
                    
                    /// <summary>
                    /// Converts radio version 1 channel parameers to serial array.
                    /// </summary>
                    public byte[] ToArray() {
                        // Encodes the channel into the 14-byte record the array constructor reads.
                        // For each direction it picks a step code, splits the value into a
                        // 50000-wide class and a sub-class inside it, and derives a band number
                        // 0-6. It returns null when a value is a multiple of neither 6250 nor
                        // 10000.
                        uint rxStep;
                        uint rxClass;
                        uint rxSubClass;
                        // The receive value is shifted up by 45000000 before encoding, mirroring
                        // the subtraction in the array constructor; a multiple of 6250 takes step
                        // code 0 even when it is also a multiple of 10000.
                        if (((((this.rxFrequency + 45000000) 
                                    % 6250) == 0))) {
                            // Normal frquency step
                            rxStep = 0;
                        }
                        else {
                            // Reached only for non-multiples of 6250, e.g. 435010000 + 45000000 =
                            // 480010000 leaves 3750 modulo 6250 but 0 modulo 10000, so step code 1
                            // is used.
                            if (((((this.rxFrequency + 45000000) 
                                        % 10000) == 0))) {
                                // Medium frquency step
                                rxStep = 1;
                            }
                            else {
                                // Neither step fits, so no record is produced for this channel.
                                return null;
                            }
                        }
                        // Counts whole 50000 units, e.g. 480000000 / 50000 = 9600; only its low 16
                        // bits reach the record.
                        rxClass = ((this.rxFrequency + 45000000) 
                            / 50000);
                        // The divisor is 6250 for step 0 and 6250 + 3750 = 10000 for step 1; e.g.
                        // 480010000 % 50000 = 10000, and 10000 / 10000 gives sub-class 1.
                        rxSubClass = ((((this.rxFrequency + 45000000) 
                                    % 50000) 
                                    / ((rxStep * 3750) 
                                        + (6250 * 1))));
                        uint rxBand;
                        // The band uses the unshifted receive value in 10000000-wide steps: up to
                        // 410000000 is 0, each further 10000000 adds one, and above 460000000 is
                        // 6; 435000000 gives 3.
                        if ((this.rxFrequency <= 410000000)) {
                            rxBand = 0;
                        }
                        else {
                            if ((this.rxFrequency <= 420000000)) {
                                rxBand = 1;
                            }
                            else {
                                if ((this.rxFrequency <= 430000000)) {
                                    rxBand = 2;
                                }
                                else {
                                    if ((this.rxFrequency <= 440000000)) {
                                        rxBand = 3;
                                    }
                                    else {
                                        if ((this.rxFrequency <= 450000000)) {
                                            rxBand = 4;
                                        }
                                        else {
                                            if ((this.rxFrequency <= 460000000)) {
                                                rxBand = 5;
                                            }
                                            else {
                                                rxBand = 6;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        uint txStep;
                        uint txClass;
                        uint txSubClass;
                        // The transmit value is encoded as is, without the 45000000 shift, using
                        // the same step preference for 6250.
                        if ((((this.txFrequency % 6250) == 0))) {
                            // Normal frquency step
                            txStep = 0;
                        }
                        else {
                            if ((((this.txFrequency % 10000) == 0))) {
                                // Medium frquency step
                                txStep = 1;
                            }
                            else {
                                return null;
                            }
                        }
                        // E.g. 435000000 / 50000 = 8700, written as 0xFC then 0x21.
                        txClass = (this.txFrequency 
                                    / 50000);
                        txSubClass = (((this.txFrequency % 50000) 
                                    / ((txStep * 3750) 
                                        + (6250 * 1))));
                        uint txBand;
                        // Same band thresholds as the receive side, applied to the transmit value.
                        if ((this.txFrequency <= 410000000)) {
                            txBand = 0;
                        }
                        else {
                            if ((this.txFrequency <= 420000000)) {
                                txBand = 1;
                            }
                            else {
                                if ((this.txFrequency <= 430000000)) {
                                    txBand = 2;
                                }
                                else {
                                    if ((this.txFrequency <= 440000000)) {
                                        txBand = 3;
                                    }
                                    else {
                                        if ((this.txFrequency <= 450000000)) {
                                            txBand = 4;
                                        }
                                        else {
                                            if ((this.txFrequency <= 460000000)) {
                                                txBand = 5;
                                            }
                                            else {
                                                txBand = 6;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Layout: bytes 0 and 8 are the constant 128; 1-2 receive class low then
                        // high; 3 band in bits 5-7, transmit bit 4, step bit 3, sub-class bits
                        // 0-2; 4 polarity bit 5 over squelch; 5 receive band; 6-7 squelch run
                        // values; 9-10 transmit class; 11 step bit 3 with sub-class; 12 power; 13
                        // transmit band. Defaults give 128, 0x80, 0x25, 112, 8, 3, 60, 20, 128,
                        // 0xFC, 0x21, 0, 4, 3.
                        byte[] array = new byte[14] {128, ((byte)((rxClass & 255))), ((byte)(((rxClass >> 8) & 255))), ((byte)(((rxBand << 5) | ((uint)(this.transmit << 4)) | (rxStep << 3) | rxSubClass))), ((byte)(((this.channelsPolarity << 5) | this.squelchLevel))), ((byte)(rxBand)), this.runUpSqulch, this.runDownSqulch, 128, ((byte)((txClass & 255))), ((byte)(((txClass >> 8) & 255))), ((byte)(((txStep << 3) | txSubClass))), this.power, ((byte)(txBand))};
                        return array;
                    }
                    
                    /// <summary>
                    /// Compare all parameters with other objects.
                    /// </summary>
                    public bool IsDifferent(DR400.SParameters.SetRadioV1.SetChannel Channel) {
                        // Compares through the other channel's getters and returns at the first
                        // mismatch among the eight fields.
                        if ((this.rxFrequency != Channel.RxFrequency)) {
                            return true;
                        }
                        if ((this.txFrequency != Channel.TxFrequency)) {
                            return true;
                        }
                        if ((this.power != Channel.Power)) {
                            return true;
                        }
                        if ((this.squelchLevel != Channel.SquelchLevel)) {
                            return true;
                        }
                        if ((this.runUpSqulch != Channel.RunUpSqulch)) {
                            return true;
                        }
                        if ((this.runDownSqulch != Channel.RunDownSqulch)) {
                            return true;
                        }
                        if ((this.channelsPolarity != Channel.ChannelsPolarity)) {
                            return true;
                        }
                        if ((this.transmit != Channel.Transmit)) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Class of boundary values for SetChannel parameter.
                    /// </summary>
                    public class Range {
                        
                        public Range() {
                        }
                        
                        /// <summary>
                        /// Constant for ChannelPolarity boundary values.
                        /// </summary>
                        public struct ChannelPolarity {
                            
                            public const byte Default = 0;
                            
                            public const byte High = 0;
                            
                            /// <summary>
                            /// Polarity 1 ends up as 32 in record byte 4 once shifted into bit 5.
                            /// </summary>
                            public const byte Low = 1;
                        }
                        
                        /// <summary>
                        /// Constant for Power boundary values.
                        /// </summary>
                        public struct Power {
                            
                            /// <summary>
                            /// Default is the P1 code; in the second layout the same name has code
                            /// 5.
                            /// </summary>
                            public const byte Default = 4;
                            
                            public const byte P001 = 0;
                            
                            public const byte P01 = 1;
                            
                            public const byte P025 = 2;
                            
                            public const byte P05 = 3;
                            
                            public const byte P1 = 4;
                            
                            public const byte P2 = 5;
                            
                            public const byte P3 = 6;
                            
                            public const byte P4 = 7;
                            
                            public const byte P5 = 8;
                        }
                        
                        /// <summary>
                        /// Constant for RunDownSqulch boundary values.
                        /// </summary>
                        public struct RunDownSqulch {
                            
                            public const byte Default = 20;
                            
                            public const byte Minimum = 20;
                            
                            public const byte Maximum = 254;
                        }
                        
                        /// <summary>
                        /// Constant for RunUpSqulch boundary values.
                        /// </summary>
                        public struct RunUpSqulch {
                            
                            public const byte Default = 60;
                            
                            public const byte Minimum = 20;
                            
                            public const byte Maximum = 254;
                        }
                        
                        /// <summary>
                        /// Constant for RxFrequency boundary values.
                        /// </summary>
                        public struct RxFrequency {
                            
                            /// <summary>
                            /// Default lies inside the bounds and encodes as class 9600, sub-class
                            /// 0, band 3.
                            /// </summary>
                            public const uint Default = 435000000;
                            
                            public const uint Minimum = 400000000;
                            
                            public const uint Maximum = 470000000;
                        }
                        
                        /// <summary>
                        /// Constant for SquelchLevel boundary values.
                        /// </summary>
                        public struct SquelchLevel {
                            
                            public const byte Default = 8;
                            
                            public const byte SLoff = 0;
                            
                            public const byte SL128 = 1;
                            
                            public const byte SL126 = 2;
                            
                            public const byte SL124 = 3;
                            
                            public const byte SL122 = 4;
                            
                            public const byte SL120 = 5;
                            
                            public const byte SL118 = 6;
                            
                            public const byte SL116 = 7;
                            
                            public const byte SL114 = 8;
                            
                            public const byte SL112 = 9;
                            
                            public const byte SL110 = 10;
                            
                            public const byte SL108 = 11;
                            
                            public const byte SL106 = 12;
                            
                            public const byte SL104 = 13;
                            
                            public const byte SL102 = 14;
                            
                            public const byte SL100 = 15;
                            
                            /// <summary>
                            /// Largest squelch code; the codes count up as the names count down.
                            /// </summary>
                            public const byte SL98 = 16;
                        }
                        
                        /// <summary>
                        /// Constant for Transmit boundary values.
                        /// </summary>
                        public struct Transmit {
                            
                            /// <summary>
                            /// Default equals Enable, so invalid transmit values leave transmitting
                            /// on.
                            /// </summary>
                            public const byte Default = 1;
                            
                            public const byte Disable = 0;
                            
                            public const byte Enable = 1;
                        }
                        
                        /// <summary>
                        /// Constant for TxFrequency boundary values.
                        /// </summary>
                        public struct TxFrequency {
                            
                            public const uint Default = 435000000;
                            
                            public const uint Minimum = 400000000;
                            
                            public const uint Maximum = 470000000;
                        }
                    }
                }
            }

            /// <summary>
            /// Class to radio parameters version 2.
            /// </summary>
            [Serializable]
            public class SetRadioV2 {
                
                /// <summary>
                /// Sixteen channels after either constructor; the container methods index the other
                /// object's Channels with this array's indices, so both need at least as many
                /// entries.
                /// </summary>
                private DR400.SParameters.SetRadioV2.SetChannel[] channels;
                
                /// <summary>
                /// Sixteen channels, each built with this layout's Range defaults.
                /// </summary>
                public SetRadioV2() {
                    this.channels = new DR400.SParameters.SetRadioV2.SetChannel[16];
                    for (int i = 0; (i < channels.Length); i++) {
                        this.channels[i] = new DR400.SParameters.SetRadioV2.SetChannel();
                    }
                }
                
                /// <summary>
                /// Same slicing as SetRadioV1: channel i takes bytes 14i to 14i+13, so the array
                /// must hold at least 224 bytes.
                /// </summary>
                public SetRadioV2(byte[] array) {
                    this.channels = new DR400.SParameters.SetRadioV2.SetChannel[16];
                    for (int i = 0; (i < channels.Length); i++) {
                        byte[] channelArray = new byte[14];
                        for (int j = 0; (j < channelArray.Length); j++) {
                            channelArray[j] = array[((i * channelArray.Length) + j)];
                        }
                        this.channels[i] = new DR400.SParameters.SetRadioV2.SetChannel(channelArray);
                    }
                }
                
                /// <summary>
                /// Array of radio version 2 channels.
                /// Implements checker to boundary values.
                /// </summary>
                public DR400.SParameters.SetRadioV2.SetChannel[] Channels {
                    get {
                        return this.channels;
                    }
                    set {
                        // Replaces the array reference without checking its length or elements.
                        this.channels = value;
                    }
                }
                
                /// <summary>
                /// Method to copy all parameters to other object.
                /// </summary>
                public void CopyTo(DR400.SParameters.SetRadioV2 Radio) {
                    // Copies into the target's existing channel objects through their setters; the
                    // target's channels must already be created.
                    for (int i = 0; (i < channels.Length); i++) {
                        this.channels[i].CopyTo(Radio.Channels[i]);
                    }
                }
                
                /// <summary>
                /// Converts radio version 2 parameers to serial array.
                /// </summary>
                public byte[] ToArray() {
                    // 224 bytes with channel i at offset 14i, the layout WriteRadioV2Parameters
                    // reads its field offsets from.
                    byte[] array = new byte[224];
                    for (int i = 0; (i < channels.Length); i++) {
                        this.channels[i].ToArray().CopyTo(array, (i * 14));
                    }
                    return array;
                }
                
                /// <summary>
                /// Compare all parameters with other objects.
                /// </summary>
                public bool IsDifferent(DR400.SParameters.SetRadioV2 Radio) {
                    // Returns at the first channel that differs, checking channels 0-15 in order.
                    for (int i = 0; (i < channels.Length); i++) {
                        if (channels[i].IsDifferent(Radio.Channels[i])) {
                            return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Class to radio version 2 channel parameters.
                /// </summary>
                [Serializable()]
                public class SetChannel {
                    
                    /// <summary>
                    /// Kept whole and carried as four little-endian bytes in the record; no step,
                    /// class or offset encoding applies in this layout.
                    /// </summary>
                    private uint rxFrequency;
                    
                    private uint txFrequency;
                    
                    /// <summary>
                    /// Power code 0-9 through the setter; codes are numbered differently from the
                    /// first layout.
                    /// </summary>
                    private byte power;
                    
                    private byte squelchLevel;
                    
                    private byte runUpSqulch;
                    
                    private byte runDownSqulch;
                    
                    /// <summary>
                    /// 0 (Wide) or 1 (Narrow) through the setter; the write methods send it in the
                    /// low nibble of the channel address byte.
                    /// </summary>
                    private byte afFilter;
                    
                    /// <summary>
                    /// 0-2 through the setter; also sent in the address byte's low nibble.
                    /// </summary>
                    private byte ifFilter;
                    
                    /// <summary>
                    /// Defaults come from this layout's Range constants.
                    /// </summary>
                    public SetChannel() {
                        this.txFrequency = DR400.SParameters.SetRadioV2.SetChannel.Range.TxFrequency.Default;
                        this.rxFrequency = DR400.SParameters.SetRadioV2.SetChannel.Range.RxFrequency.Default;
                        this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.Default;
                        this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.Default;
                        this.runUpSqulch = DR400.SParameters.SetRadioV2.SetChannel.Range.RunUpSqulch.Default;
                        this.runDownSqulch = DR400.SParameters.SetRadioV2.SetChannel.Range.RunDownSqulch.Default;
                        this.afFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.AfFilter.Default;
                        this.ifFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.IfFilter.Default;
                    }
                    
                    /// <summary>
                    /// Reads the 14-byte record in order: receive value from bytes 0-3 and transmit
                    /// value from 4-7, both lowest byte first, then one byte each for power,
                    /// squelch, run-up, run-down, AfFilter and IfFilter. Fields bypass the setters'
                    /// checks.
                    /// </summary>
                    public SetChannel(byte[] array) {
                        int i = 0;
                        // C# evaluates the operands left to right, so each i++ takes the next
                        // byte; e.g. bytes 0xC0, 0x92, 0xED, 0x19 give 0x19ED92C0 = 435000000.
                        this.rxFrequency = ((uint)((((array[i++] | (array[i++] << 8)) 
                                            | (array[i++] << 16)) 
                                            | (array[i++] << 24))));
                        // Continues at byte 4, so the transmit value comes from bytes 4-7.
                        this.txFrequency = ((uint)((((array[i++] | (array[i++] << 8)) 
                                            | (array[i++] << 16)) 
                                            | (array[i++] << 24))));
                        // From here single bytes follow, ending with ifFilter at index 13.
                        this.power = array[i++];
                        this.squelchLevel = array[i++];
                        this.runUpSqulch = array[i++];
                        this.runDownSqulch = array[i++];
                        this.afFilter = array[i++];
                        this.ifFilter = array[i++];
                    }
                    
                    /// <summary>
                    /// TxFrequency parameter.
                    /// Implements checker to boundary values.
                    /// </summary>
                    public uint TxFrequency {
                        get {
                            return this.txFrequency;
                        }
                        set {
                            // Clamps into 400000000-470000000 with no step check, since this
                            // layout sends the value whole.
                            if ((value < DR400.SParameters.SetRadioV2.SetChannel.Range.TxFrequency.Minimum)) {
                                this.txFrequency = DR400.SParameters.SetRadioV2.SetChannel.Range.TxFrequency.Minimum;
                            }
                            else {
                                if ((value > DR400.SParameters.SetRadioV2.SetChannel.Range.TxFrequency.Maximum)) {
                                    this.txFrequency = DR400.SParameters.SetRadioV2.SetChannel.Range.TxFrequency.Maximum;
                                }
                                else {
                                    this.txFrequency = value;
                                }
                            }
                        }
                    }
                    
                    /// <summary>
                    /// RxFrequency parameter.
                    /// Implements checker to boundary values.
                    /// </summary>
                    public uint RxFrequency {
                        get {
                            return this.rxFrequency;
                        }
                        set {
                            // Same clamp as TxFrequency, e.g. 480000000 becomes 470000000.
                            if ((value < DR400.SParameters.SetRadioV2.SetChannel.Range.RxFrequency.Minimum)) {
                                this.rxFrequency = DR400.SParameters.SetRadioV2.SetChannel.Range.RxFrequency.Minimum;
                            }
                            else {
                                if ((value > DR400.SParameters.SetRadioV2.SetChannel.Range.RxFrequency.Maximum)) {
                                    this.rxFrequency = DR400.SParameters.SetRadioV2.SetChannel.Range.RxFrequency.Maximum;
                                }
                                else {
                                    this.rxFrequency = value;
                                }
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Power parameter.
                    /// Implements checker to default basic value.
                    /// </summary>
                    public byte Power {
                        get {
                            return this.power;
                        }
                        set {
                            // Codes 0-9 are kept; anything else becomes Default 5, the P1 code,
                            // which is 4 in the first layout.
                            switch (value) {
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P001:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P001;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P005:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P005;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P01:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P01;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P025:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P025;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P05:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P05;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P1:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P1;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P2:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P2;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P3:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P3;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P4:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P4;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P5:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.P5;
                                    break;
                                default:
                                    this.power = DR400.SParameters.SetRadioV2.SetChannel.Range.Power.Default;
                                    break;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// SquelchLevel parameter.
                    /// Implements checker to default basic value.
                    /// </summary>
                    public byte SquelchLevel {
                        get {
                            return this.squelchLevel;
                        }
                        set {
                            // Codes 0-14 are kept; anything else becomes Default 5, the code named
                            // SL106.
                            switch (value) {
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL118:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL118;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL115:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL115;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL112:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL112;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL110:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL110;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL108:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL108;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL106:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL106;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL104:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL104;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL102:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL102;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL100:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL100;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL98:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL98;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL96:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL96;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL94:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL94;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL92:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL92;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL90:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL90;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL88:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.SL88;
                                    break;
                                default:
                                    this.squelchLevel = DR400.SParameters.SetRadioV2.SetChannel.Range.SquelchLevel.Default;
                                    break;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// RunUpSqulch parameter.
                    /// Implements checker to boundary values.
                    /// </summary>
                    public byte RunUpSqulch {
                        get {
                            return this.runUpSqulch;
                        }
                        set {
                            // Clamps into 1-25, e.g. 0 becomes 1 and 40 becomes 25.
                            if ((value < DR400.SParameters.SetRadioV2.SetChannel.Range.RunUpSqulch.Minimum)) {
                                this.runUpSqulch = DR400.SParameters.SetRadioV2.SetChannel.Range.RunUpSqulch.Minimum;
                            }
                            else {
                                if ((value > DR400.SParameters.SetRadioV2.SetChannel.Range.RunUpSqulch.Maximum)) {
                                    this.runUpSqulch = DR400.SParameters.SetRadioV2.SetChannel.Range.RunUpSqulch.Maximum;
                                }
                                else {
                                    this.runUpSqulch = value;
                                }
                            }
                        }
                    }
                    
                    /// <summary>
                    /// RunDownSqulch parameter.
                    /// Implements checker to boundary values.
                    /// </summary>
                    public byte RunDownSqulch {
                        get {
                            return this.runDownSqulch;
                        }
                        set {
                            // Same 1-25 clamp as RunUpSqulch.
                            if ((value < DR400.SParameters.SetRadioV2.SetChannel.Range.RunDownSqulch.Minimum)) {
                                this.runDownSqulch = DR400.SParameters.SetRadioV2.SetChannel.Range.RunDownSqulch.Minimum;
                            }
                            else {
                                if ((value > DR400.SParameters.SetRadioV2.SetChannel.Range.RunDownSqulch.Maximum)) {
                                    this.runDownSqulch = DR400.SParameters.SetRadioV2.SetChannel.Range.RunDownSqulch.Maximum;
                                }
                                else {
                                    this.runDownSqulch = value;
                                }
                            }
                        }
                    }
                    
                    /// <summary>
                    /// AfFilter parameter.
                    /// Implements checker to default basic value.
                    /// </summary>
                    public byte AfFilter {
                        get {
                            return this.afFilter;
                        }
                        set {
                            // 0 and 1 are kept; any other value becomes 0, the Wide code.
                            switch (value) {
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.AfFilter.Wide:
                                    this.afFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.AfFilter.Wide;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.AfFilter.Narrow:
                                    this.afFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.AfFilter.Narrow;
                                    break;
                                default:
                                    this.afFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.AfFilter.Default;
                                    break;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// IfFilter parameter.
                    /// Implements checker to default basic value.
                    /// </summary>
                    public byte IfFilter {
                        get {
                            return this.ifFilter;
                        }
                        set {
                            // 0-2 are kept; any other value becomes 0, the IF25 code.
                            switch (value) {
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.IfFilter.IF25:
                                    this.ifFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.IfFilter.IF25;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.IfFilter.IF20:
                                    this.ifFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.IfFilter.IF20;
                                    break;
                                case DR400.SParameters.SetRadioV2.SetChannel.Range.IfFilter.IF12:
                                    this.ifFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.IfFilter.IF12;
                                    break;
                                default:
                                    this.ifFilter = DR400.SParameters.SetRadioV2.SetChannel.Range.IfFilter.Default;
                                    break;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Method to copy all parameters to other object.
                    /// </summary>
                    public void CopyTo(DR400.SParameters.SetRadioV2.SetChannel Channel) {
                        // Each value goes through the target's setters; the target is modified in
                        // place.
                        Channel.RxFrequency = this.rxFrequency;
                        Channel.TxFrequency = this.txFrequency;
                        Channel.Power = this.power;
                        Channel.SquelchLevel = this.squelchLevel;
                        Channel.RunUpSqulch = this.runUpSqulch;
                        Channel.RunDownSqulch = this.runDownSqulch;
                        Channel.AfFilter = this.afFilter;
                        Channel.IfFilter = this.ifFilter;
                    }
                    
                    /// <summary>
                    /// Converts radio version 2 channel parameers to serial array.
                    /// </summary>
                    public byte[] ToArray() {
                        // Inverse of the array constructor, with the same 14-byte order and
                        // little-endian frequencies; unlike the first layout it has no failure
                        // case and never returns null.
                        byte[] array = new byte[14];
                        // E.g. 435000000 = 0x19ED92C0 gives 0xC0, 0x92, 0xED, 0x19 in bytes 0-3.
                        array[0] = ((byte)(((this.rxFrequency & 255))));
                        array[1] = ((byte)(((this.rxFrequency >> 8) & 255)));
                        array[2] = ((byte)(((this.rxFrequency >> 16) & 255)));
                        array[3] = ((byte)(((this.rxFrequency >> 24) & 255)));
                        // Transmit value in bytes 4-7, lowest byte first.
                        array[4] = ((byte)(((this.txFrequency & 255))));
                        array[5] = ((byte)(((this.txFrequency >> 8) & 255)));
                        array[6] = ((byte)(((this.txFrequency >> 16) & 255)));
                        array[7] = ((byte)(((this.txFrequency >> 24) & 255)));
                        // Bytes 8-13 hold the six single-byte settings at the offsets the V2 write
                        // methods send them from.
                        array[8] = this.power;
                        array[9] = this.squelchLevel;
                        array[10] = this.runUpSqulch;
                        array[11] = this.runDownSqulch;
                        array[12] = this.afFilter;
                        array[13] = this.ifFilter;
                        return array;
                    }
                    
                    /// <summary>
                    /// Compare all parameters with other objects.
                    /// </summary>
                    public bool IsDifferent(DR400.SParameters.SetRadioV2.SetChannel Channel) {
                        // Compares through the other channel's getters and returns at the first
                        // mismatch among the eight fields.
                        if ((this.rxFrequency != Channel.RxFrequency)) {
                            return true;
                        }
                        if ((this.txFrequency != Channel.TxFrequency)) {
                            return true;
                        }
                        if ((this.power != Channel.Power)) {
                            return true;
                        }
                        if ((this.squelchLevel != Channel.SquelchLevel)) {
                            return true;
                        }
                        if ((this.runUpSqulch != Channel.RunUpSqulch)) {
                            return true;
                        }
                        if ((this.runDownSqulch != Channel.RunDownSqulch)) {
                            return true;
                        }
                        if ((this.afFilter != Channel.AfFilter)) {
                            return true;
                        }
                        if ((this.ifFilter != Channel.IfFilter)) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Class of boundary values for SetChannel parameter.
                    /// </summary>
                    public class Range {
                        
                        public Range() {
                        }
                        
                        /// <summary>
                        /// Constant for AfFilter boundary values.
                        /// </summary>
                        public struct AfFilter {
                            
                            public const byte Default = 0;
                            
                            public const byte Wide = 0;
                            
                            public const byte Narrow = 1;
                        }
                        
                        /// <summary>
                        /// Constant for IfFilter boundary values.
                        /// </summary>
                        public struct IfFilter {
                            
                            public const byte Default = 0;
                            
                            public const byte IF25 = 0;
                            
                            public const byte IF20 = 1;
                            
                            /// <summary>
                            /// Largest IfFilter code; it fits the four-bit nibble the write methods
                            /// pack it into.
                            /// </summary>
                            public const byte IF12 = 2;
                        }
                        
                        /// <summary>
                        /// Constant for Power boundary values.
                        /// </summary>
                        public struct Power {
                            
                            /// <summary>
                            /// P1 is code 5 here and 4 in the first layout, so power codes cannot
                            /// be carried over between SetRadioV1 and SetRadioV2 unchanged.
                            /// </summary>
                            public const byte Default = 5;
                            
                            public const byte P001 = 0;
                            
                            public const byte P005 = 1;
                            
                            public const byte P01 = 2;
                            
                            public const byte P025 = 3;
                            
                            public const byte P05 = 4;
                            
                            public const byte P1 = 5;
                            
                            public const byte P2 = 6;
                            
                            public const byte P3 = 7;
                            
                            public const byte P4 = 8;
                            
                            public const byte P5 = 9;
                        }
                        
                        /// <summary>
                        /// Constant for RunDownSqulch boundary values.
                        /// </summary>
                        public struct RunDownSqulch {
                            
                            public const byte Default = 2;
                            
                            public const byte Minimum = 1;
                            
                            /// <summary>
                            /// Run values here are limited to 1-25, a much narrower range than the
                            /// first layout's 20-254.
                            /// </summary>
                            public const byte Maximum = 25;
                        }
                        
                        /// <summary>
                        /// Constant for RunUpSqulch boundary values.
                        /// </summary>
                        public struct RunUpSqulch {
                            
                            public const byte Default = 8;
                            
                            public const byte Minimum = 1;
                            
                            public const byte Maximum = 25;
                        }
                        
                        /// <summary>
                        /// Constant for RxFrequency boundary values.
                        /// </summary>
                        public struct RxFrequency {
                            
                            public const uint Default = 435000000;
                            
                            public const uint Minimum = 400000000;
                            
                            public const uint Maximum = 470000000;
                        }
                        
                        /// <summary>
                        /// Constant for SquelchLevel boundary values.
                        /// </summary>
                        public struct SquelchLevel {
                            
                            /// <summary>
                            /// Default is SL106; the codes count up as the names count down, from
                            /// SL118 at 0 to SL88 at 14.
                            /// </summary>
                            public const byte Default = 5;
                            
                            public const byte SL118 = 0;
                            
                            public const byte SL115 = 1;
                            
                            public const byte SL112 = 2;
                            
                            public const byte SL110 = 3;
                            
                            public const byte SL108 = 4;
                            
                            public const byte SL106 = 5;
                            
                            public const byte SL104 = 6;
                            
                            public const byte SL102 = 7;
                            
                            public const byte SL100 = 8;
                            
                            public const byte SL98 = 9;
                            
                            public const byte SL96 = 10;
                            
                            public const byte SL94 = 11;
                            
                            public const byte SL92 = 12;
                            
                            public const byte SL90 = 13;
                            
                            public const byte SL88 = 14;
                        }
                        
                        /// <summary>
                        /// Constant for TxFrequency boundary values.
                        /// </summary>
                        public struct TxFrequency {
                            
                            /// <summary>
                            /// Same frequency bounds and default as the first layout.
                            /// </summary>
                            public const uint Default = 435000000;
                            
                            public const uint Minimum = 400000000;
                            
                            public const uint Maximum = 470000000;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Services to DR400 equipment.
        /// </summary>
        public class Service {
            /// <summary>
            /// Only its length is used, to size the reply buffer in WriteModemParameters; every
            /// reply array here is seven bytes.
            /// </summary>
            private static byte[] EchoServiceStart = new byte[7] {10, 13, 32, 52, 51, 46, 62};

            /// <summary>
            /// Compared byte for byte after ServiceRestart when WriteModemParameters checks
            /// replies.
            /// </summary>
            private static byte[] EchoServiceRestart = new byte[7] {10, 13, 32, 52, 46, 46, 62};

            /// <summary>
            /// Its length sets how many reply bytes ReadModemParameters drains after ServiceQuit;
            /// the bytes themselves are not compared.
            /// </summary>
            private static byte[] EchoServiceQuit = new byte[7] {10, 13, 32, 49, 54, 46, 62};

            /// <summary>
            /// WriteEEPROMStart and WriteEEPROMFinish must arrive in that order after WriteEEPROM
            /// when replies are checked.
            /// </summary>
            private static byte[] EchoWriteEEPROMStart = new byte[7] {10, 13, 32, 53, 46, 46, 62};

            private static byte[] EchoWriteEEPROMFinish = new byte[7] {10, 13, 32, 51, 46, 46, 62};

            /// <summary>
            /// Must match the reply to WriteEchoOn for InitSerialModemService to accept a speed.
            /// </summary>
            private static byte[] EchoEcho = new byte[7] {10, 13, 32, 49, 53, 46, 62};

            /// <summary>
            /// Sent by ReadModemParameters after the 48 parameter bytes have been read.
            /// </summary>
            private static byte[] ServiceQuit = new byte[3] {38, 81, 13};

            /// <summary>
            /// Sent last by WriteModemParameters, after the EEPROM write.
            /// </summary>
            private static byte[] ServiceRestart = new byte[4] {38, 82, 83, 13};

            /// <summary>
            /// ReadModemParameters reads 48 bytes after sending this.
            /// </summary>
            private static byte[] ReadEEPROM = new byte[4] {38, 71, 69, 13};

            /// <summary>
            /// Sent by WriteModemParameters after the parameter frame and the input discard.
            /// </summary>
            private static byte[] WriteEEPROM = new byte[4] {38, 87, 82, 13};

            /// <summary>
            /// Sent during speed detection; its expected reply is EchoEcho.
            /// </summary>
            private static byte[] WriteEchoOn = new byte[5] {38, 69, 67, 49, 13};

            private static byte[] WriteEchoOff = new byte[5] {38, 69, 67, 48, 13};
            
            /*
             * Privat SerialPort support routine.
             */
            private static SerialPort InitSerialRadioV1Service(string portName) {
                // Opens the port for the first radio layout (9600 baud, 8 data bits, no parity,
                // one stop bit, RTS/CTS flow control) and checks that the radio answers: it sends
                // two bytes, 0x60 and 0x00, and expects 0x55 followed by 0x1E. A mismatch, an open
                // failure or a read timing out after 500 ms closes the port and returns null, so
                // callers see null rather than an exception for a silent radio.
                SerialPort port = new SerialPort();
                port.PortName = portName;
                port.BaudRate = 9600;
                port.DataBits = 8;
                port.Parity = Parity.None;
                port.StopBits = StopBits.One;
                port.Handshake = Handshake.RequestToSend;
                port.WriteTimeout = 3000;
                port.ReadTimeout = 500;
                try {
                    port.Open();
                    // array[1] stays 0, and both bytes are written.
                    byte[] array = new byte[2];
                    array[0] = 0x60;
                    port.Write(array, 0, array.Length);
                    array[0] = (byte)port.ReadByte();
                    array[1] = (byte)port.ReadByte();
                    // On each failure path the handshake is set back to None before closing, the
                    // same pattern every first-layout method uses.
                    if (array[0] != 0x55) {
                        port.Handshake = Handshake.None;
                        port.Close(); return null;
                    }
                    if (array[1] != 0x1E) {
                        port.Handshake = Handshake.None;
                        port.Close(); return null;
                    }
                    // Returned open; the caller owns it from here and must close it.
                    return port;
                }
                catch (Exception) {
                    port.Handshake = Handshake.None;
                    port.Close();
                    return null;
                }
            }

            /*
             * Privat SerialPort support routine.
             */
            private static SerialPort InitSerialRadioV2Service(string portName) {
                // Opens the port for the second layout (9600 baud, even parity, no flow control,
                // 1000 ms read timeout) with no probe and no catch: an Open failure propagates as
                // an exception, and the device is first tested by the command echo in the caller.
                SerialPort port = new SerialPort();
                port.PortName = portName;
                port.BaudRate = 9600;
                port.DataBits = 8;
                port.Parity = Parity.Even;
                port.StopBits = StopBits.One;
                port.Handshake = Handshake.None;
                port.ReadTimeout = 1000;
                port.Open();
                return port;
            }

            /*
             * Privat SerialPort support routine.
             */
            private static SerialPort InitSerialModemService(string portName, int baudRate) {
                // Opens the port at the given speed and accepts it only if the modem echoes
                // EchoEcho after WriteEchoOn; a mismatch or any exception, including a read that
                // times out after 200 ms, closes the port and returns null.
                SerialPort port = new SerialPort();
                try {
                    port.PortName = portName;
                    port.BaudRate = baudRate;
                    port.DataBits = 8;
                    port.Parity = Parity.None;
                    port.StopBits = StopBits.One;
                    port.Handshake = Handshake.None;
                    port.ReadTimeout = 200;
                    port.Open();
                    // These run after Open: RTS is raised and DTR held high for 20 ms, then the
                    // code waits 50 ms before talking to the modem.
                    port.RtsEnable = true;
                    port.DtrEnable = true;
                    Thread.Sleep(20);
                    port.DtrEnable = false;
                    Thread.Sleep(50);
                    // Clears everything buffered so far, including bytes that arrived during the
                    // pause, so the comparison below starts at the reply to the echo command.
                    // DiscardInBuffer rather than ReadExisting: Mono's ReadExisting waits for data and
                    // throws TimeoutException when nothing is buffered.
                    port.DiscardInBuffer();
                    // Reply bytes are compared as they arrive, so a wrong first byte fails at once
                    // instead of waiting for all seven.
                    port.Write(WriteEchoOn, 0, WriteEchoOn.Length);
                    byte[] array = new byte[EchoEcho.Length];
                    for (int i = 0; (i < array.Length); i++) {
                        array[i] = ((byte)(port.ReadByte()));
                        if ((array[i] != DR400.Service.EchoEcho[i])) {
                            port.Close();
                            return null;
                        }
                    }
                    // Left open at the matched speed for DetectSerialModemService to hand to its
                    // caller.
                    return port;
                }
                catch (Exception) {
                    port.Close();
                    return null;
                }
            }

            /*
             * Privat method auto init SerialPort.
             */
            private static SerialPort DetectSerialModemService(string portName) {
                // Tries speeds from fastest to slowest and returns the first port on which the
                // echo test passes. Each failed attempt has already closed its port, so the next
                // one can reopen the same name. If nothing answers, each speed costs 70 ms of
                // pauses plus up to the 200 ms read timeout, about 1.35 s in all for five speeds,
                // and the result is null.
                SerialPort serialPort = null;
                // 19200 is tried first; the five speeds correspond to baud codes 4 down to 0 in
                // Range.BaudRate.
                serialPort = InitSerialModemService(portName, 19200);
                if ((serialPort != null)) {
                    return serialPort;
                }
                serialPort = InitSerialModemService(portName, 9600);
                if ((serialPort != null)) {
                    return serialPort;
                }
                serialPort = InitSerialModemService(portName, 4800);
                if ((serialPort != null)) {
                    return serialPort;
                }
                serialPort = InitSerialModemService(portName, 2400);
                if ((serialPort != null)) {
                    return serialPort;
                }
                serialPort = InitSerialModemService(portName, 1200);
                if ((serialPort != null)) {
                    return serialPort;
                }
                return null;
            }
            
            /// <summary>
            /// Serial port services.
            /// </summary>
            public class SerialLocal {
                
                /// <summary>
                /// The only state kept; every method opens and closes its own SerialPort, so no
                /// port stays open between calls.
                /// </summary>
                private string portName;
                
                public SerialLocal(string PortName) {
                    this.portName = PortName;
                }
                
                /// <summary>
                /// Finds the modem's speed, asks for its parameters and returns the 48 raw bytes
                /// that SParameters(byte[]) and SetModem(byte[]) parse. Returns null when no speed
                /// answers; read timeouts and port errors close the port and are rethrown.
                /// </summary>
                public byte[] ReadModemParameters() {
                    // A placeholder so the catch block always has an instance to close, even if
                    // something throws before detection assigns the real port.
                    SerialPort serialPort = new SerialPort();
                    try {
                        serialPort = Service.DetectSerialModemService(portName);
                        // No speed answered the echo command: nothing to close.
                        if (serialPort == null) return null;
                        serialPort.Write(ReadEEPROM, 0, ReadEEPROM.Length);
                        byte[] parameters = new byte[48];
                        // Reads exactly 48 bytes, each within the 200 ms read timeout set during
                        // detection; a short reply raises TimeoutException, which the catch
                        // rethrows.
                        for (int i = 0; i < parameters.Length; i++) parameters[i] = ((byte)(serialPort.ReadByte()));
                        // Sent after the data; the seven reply bytes that follow are read only to
                        // consume them.
                        serialPort.Write(ServiceQuit, 0, ServiceQuit.Length);
                        byte[] array = new byte[EchoServiceQuit.Length];
                        for (int i = 0; i < array.Length; i++) array[i] = ((byte)(serialPort.ReadByte()));
                        serialPort.Close();
                        return parameters;
                    }
                    catch (Exception ex) {
                        serialPort.Close();
                        throw ex;
                    }
                }
                
                /// <summary>
                /// Reads the first-layout radio memory one byte at a time: for each of 224
                /// addresses it sends 0x50 and expects 0x55, sends the address and expects 0x55
                /// again, then reads the data byte. The result is ordered as SetRadioV1(byte[])
                /// expects. Null means the initial probe or an acknowledgement failed; a timeout
                /// inside the loop is rethrown after closing.
                /// </summary>
                public byte[] ReadRadioV1Parameters() {
                    SerialPort serialPort = new SerialPort();
                    try {
                        // Sixteen channels of fourteen bytes, 224 in all.
                        byte[] radioArray = new byte[16 * 14];
                        byte[] sendArray = new byte[1];
                        serialPort = Service.InitSerialRadioV1Service(this.portName);
                        // The radio did not answer the handshake or the port did not open: nothing to close.
                        if (serialPort == null) return null;
                        for (int channel = 0; (channel < 16); channel++) {
                            for (int index = 0; (index < 14); index++) {
                                sendArray[0] = 0x50;
                                serialPort.Write(sendArray, 0, sendArray.Length);
                                sendArray[0] = (byte)serialPort.ReadByte();
                                if ((sendArray[0] != 0x55)) {
                                    serialPort.Handshake = Handshake.None;
                                    serialPort.Close();
                                    return null;
                                }
                                // Address byte: channel in the high nibble and byte index 0-13 in
                                // the low nibble, e.g. channel 3, index 5 gives 0x35.
                                sendArray[0] = (byte)((channel << 4) | index);
                                serialPort.Write(sendArray, 0, sendArray.Length);
                                sendArray[0] = (byte)serialPort.ReadByte();
                                if ((sendArray[0] != 0x55)) {
                                    serialPort.Handshake = Handshake.None;
                                    serialPort.Close();
                                    return null;
                                }
                                // Stored at 14 × channel + index, e.g. channel 3, index 5 lands at
                                // 47.
                                radioArray[((14 * channel) + index)] = ((byte)(serialPort.ReadByte()));
                            }
                        }
                        // A full pass reads three bytes per address, 672 reads in all, each within
                        // the 500 ms timeout.
                        serialPort.Handshake = Handshake.None;
                        serialPort.Close();
                        return radioArray;
                    }
                    catch (Exception ex) {
                        serialPort.Handshake = Handshake.None;
                        serialPort.Close();
                        throw ex;
                    }
                }
                
                /// <summary>
                /// Same exchange as ReadRadioV1Parameters for a single channel, returning its
                /// 14-byte record as SetRadioV1.SetChannel(byte[]) expects; null on a failed probe
                /// or acknowledgement.
                /// </summary>
                public byte[] ReadRadioV1Channel(int channel) {
                    SerialPort serialPort = new SerialPort();
                    try {
                        byte[] radioChannel = new byte[14];
                        byte[] sendArray = new byte[1];
                        serialPort = Service.InitSerialRadioV1Service(this.portName);
                        // The radio did not answer the handshake or the port did not open: nothing to close.
                        if (serialPort == null) return null;
                        for (int i = 0; (i < 14); i++) {
                            sendArray[0] = 0x50;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0x55)) {
                                serialPort.Handshake = Handshake.None;
                                serialPort.Close(); return null;
                            }
                            // The channel is not range-checked: the byte cast keeps only the low
                            // eight bits, so channel 17 addresses the same bytes as channel 1.
                            sendArray[0] = (byte)((channel << 4) | i);
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0x55)) {
                                serialPort.Handshake = Handshake.None;
                                serialPort.Close();
                                return null;
                            }
                            radioChannel[i] = ((byte)(serialPort.ReadByte()));
                        }
                        serialPort.Handshake = Handshake.None;
                        serialPort.Close();
                        // Waits 10 ms after closing before returning the data.
                        Thread.Sleep(10);
                        return radioChannel;
                    }
                    catch (Exception ex) {
                        serialPort.Handshake = Handshake.None;
                        serialPort.Close();
                        throw ex;
                    }
                }
                
                /// <summary>
                /// For each channel sends 0xAF, requires the same byte echoed back, then sends the
                /// channel number in the high nibble and reads the 14-byte record. Because
                /// InitSerialRadioV2Service does not probe, a silent device shows up as a
                /// TimeoutException after 1000 ms on the first echo read, which is rethrown; a
                /// wrong echo byte returns null.
                /// </summary>
                public byte[] ReadRadioV2Parameters() {
                    SerialPort serialPort = new SerialPort();
                    try {
                        byte[] radioArray = new byte[16 * 14];
                        byte[] sendArray = new byte[1];
                        // No null check is needed: this helper either returns an open port or
                        // throws.
                        serialPort = Service.InitSerialRadioV2Service(this.portName);
                        for (int channel = 0; (channel < 16); channel++) {
                            sendArray[0] = 0xAF;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xAF)) {
                                serialPort.Close();
                                return null;
                            }
                            // The low nibble stays 0 and only the channel is sent, e.g. 0x50 for
                            // channel 5.
                            sendArray[0] = (byte)((channel << 4));
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            for (int index = 0; (index < 14); index++) {
                                // The whole record follows without per-byte acknowledgements,
                                // stored at 14 × channel + index.
                                radioArray[((14 * channel) + index)] = ((byte)(serialPort.ReadByte()));
                            }
                        }
                        serialPort.Close();
                        return radioArray;
                    }
                    catch (Exception ex) {
                        serialPort.Close();
                        throw ex;
                    }
                }
                
                /// <summary>
                /// Same exchange as ReadRadioV2Parameters for one channel, returning a 14-byte
                /// record for SetRadioV2.SetChannel(byte[]).
                /// </summary>
                public byte[] ReadRadioV2Channel(int channel) {
                    SerialPort serialPort = new SerialPort();
                    try {
                        byte[] radioChannel = new byte[14];
                        byte[] sendArray = new byte[1];
                        serialPort = Service.InitSerialRadioV2Service(this.portName);
                        sendArray[0] = 0xAF;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xAF)) {
                            serialPort.Close();
                            return null;
                        }
                        // Channel values above 15 wrap in the byte cast, e.g. 16 becomes 0 and
                        // addresses channel 0.
                        sendArray[0] = (byte)((channel << 4));
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        for (int index = 0; (index < radioChannel.Length); index++) {
                            radioChannel[index] = ((byte)(serialPort.ReadByte()));
                        }
                        serialPort.Close();
                        return radioChannel;
                    }
                    catch (Exception ex) {
                        serialPort.Close();
                        throw ex;
                    }
                }
                
                /// <summary>
                /// Sends a parameter frame such as SetModem.ToArray's 65 bytes, stores it with
                /// WriteEEPROM and restarts the modem with ServiceRestart. At 4800 baud and above
                /// it checks each reply and returns false on a mismatch; at 2400 or 1200 no replies
                /// are read, so true only means the writes completed. Returns false when detection
                /// finds no speed; timeouts and port errors are rethrown.
                /// </summary>
                public bool WriteModemParameters(byte[] array) {
                    SerialPort serialPort = new SerialPort();
                    try {
                        bool fullCheck = true;
                        byte[] readEcho = new byte[EchoServiceStart.Length];
                        serialPort = Service.DetectSerialModemService(portName);
                        // No speed answered the echo command: nothing to close.
                        if (serialPort == null) return false;
                        // BaudRate is the speed detection settled on, e.g. 2400 turns reply
                        // checking off for the rest of the call.
                        if (serialPort.BaudRate < 4800) fullCheck = false;
                        serialPort.Write(array, 0, array.Length);
                        // Gives the modem 100 ms to react to the frame; whatever it sent back is
                        // then discarded so the next reads start at the EEPROM reply.
                        Thread.Sleep(100);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(WriteEEPROM, 0, WriteEEPROM.Length);
                        if (fullCheck) {
                            // Two seven-byte replies must arrive in order, each byte within the
                            // 200 ms read timeout from detection; a slower byte raises
                            // TimeoutException.
                            for (int i = 0; i < readEcho.Length; i++) {
                                readEcho[i] = ((byte)(serialPort.ReadByte()));
                                if ((readEcho[i] != DR400.Service.EchoWriteEEPROMStart[i])) {
                                    serialPort.Close();
                                    return false;
                                }
                            }
                            for (int i = 0; i < readEcho.Length; i++) {
                                readEcho[i] = ((byte)(serialPort.ReadByte()));
                                if ((readEcho[i] != DR400.Service.EchoWriteEEPROMFinish[i])) {
                                    serialPort.Close();
                                    return false;
                                }
                            }
                        }
                        // Restart is sent whether or not replies are being checked.
                        serialPort.Write(ServiceRestart, 0, ServiceRestart.Length);
                        if (fullCheck) {
                            for (int i = 0; i < readEcho.Length; i++) {
                                readEcho[i] = ((byte)(serialPort.ReadByte()));
                                if ((readEcho[i] != DR400.Service.EchoServiceRestart[i])) {
                                    serialPort.Close();
                                    return false;
                                }
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex) {
                        serialPort.Close();
                        throw ex;
                    }
                }
                
                /// <summary>
                /// Writes a 224-byte image, such as SetRadioV1.ToArray's output, one byte per
                /// address: 0x51 then a 0x55 acknowledgement, the address byte then 0x55, the data
                /// byte then 0x55. Any other acknowledgement returns false at once, after the
                /// earlier bytes have already been sent.
                /// </summary>
                public bool WriteRadioV1Parameters(byte[] array) {
                    SerialPort serialPort = new SerialPort();
                    try {
                        byte[] sendArray = new byte[1];
                        // Null from the probe is handled by the early return below.
                        serialPort = Service.InitSerialRadioV1Service(this.portName);
                        // The radio did not answer the handshake or the port did not open: nothing to close.
                        if (serialPort == null) return false;
                        for (int channel = 0; (channel < 16); channel++) {
                            for (int index = 0; (index < 14); index++) {
                                sendArray[0] = 0x51;
                                serialPort.Write(sendArray, 0, sendArray.Length);
                                sendArray[0] = (byte)serialPort.ReadByte();
                                if ((sendArray[0] != 0x55)) {
                                    serialPort.Handshake = Handshake.None;
                                    serialPort.Close();
                                    return false;
                                }
                                // Same channel and index addressing as ReadRadioV1Parameters.
                                sendArray[0] = (byte)((channel << 4) | index);
                                serialPort.Write(sendArray, 0, sendArray.Length);
                                sendArray[0] = (byte)serialPort.ReadByte();
                                if ((sendArray[0] != 0x55)) {
                                    serialPort.Handshake = Handshake.None;
                                    serialPort.Close();
                                    return false;
                                }
                                // Sends the byte at 14 × channel + index, so the array must have
                                // at least 224 bytes.
                                serialPort.Write(array, (channel * 14) + index, 1);
                                sendArray[0] = (byte)serialPort.ReadByte();
                                if ((sendArray[0] != 0x55)) {
                                    serialPort.Handshake = Handshake.None;
                                    serialPort.Close();
                                    return false;
                                }
                            }
                        }
                        serialPort.Handshake = Handshake.None;
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex) {
                        serialPort.Handshake = Handshake.None;
                        serialPort.Close();
                        throw ex;
                    }
                }
                
                /// <summary>
                /// Same per-byte exchange for one channel; the array holds just that channel's 14
                /// bytes, indexed 0-13.
                /// </summary>
                public bool WriteRadioV1Channel(int channel, byte[] array) {
                    SerialPort serialPort = new SerialPort();
                    try {
                        byte[] sendArray = new byte[1];
                        serialPort = Service.InitSerialRadioV1Service(this.portName);
                        // The radio did not answer the handshake or the port did not open: nothing to close.
                        if (serialPort == null) return false;
                        for (int i = 0; (i < 14); i++) {
                            sendArray[0] = 0x51;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0x55)) {
                                serialPort.Handshake = Handshake.None;
                                serialPort.Close();
                                return false;
                            }
                            // As in ReadRadioV1Channel, channels above 15 wrap in the byte cast.
                            sendArray[0] = (byte)((channel << 4) | i);
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0x55)) {
                                serialPort.Handshake = Handshake.None;
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, i, 1);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0x55)) {
                                serialPort.Handshake = Handshake.None;
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Handshake = Handshake.None;
                        serialPort.Close();
                        // The same 10 ms pause after closing as ReadRadioV1Channel.
                        Thread.Sleep(10);
                        return true;
                    }
                    catch (Exception ex) {
                        serialPort.Handshake = Handshake.None;
                        serialPort.Close();
                        throw ex;
                    }
                }
                
                /// <summary>
                /// Writes each channel with eight commands in a fixed order, taking fields from the
                /// record by offset: receive value 0-3, transmit value 4-7, power 8, squelch 9,
                /// run-up 10, run-down 11, AfFilter 12, IfFilter 13. Each command byte must be
                /// echoed, then address and data follow and 0xA6 must come back; any other byte
                /// returns false, after earlier settings have already been sent.
                /// </summary>
                public bool WriteRadioV2Parameters(byte[] array) {
                    SerialPort serialPort = new SerialPort();
                    try {
                        byte[] sendArray = new byte[1];
                        // This helper returns an open port or throws, so no null check follows.
                        serialPort = Service.InitSerialRadioV2Service(this.portName);
                        for (int channel = 0; (channel < 16); channel++) {
                            // RX Frequency
                            sendArray[0] = 0xA1;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA1)) {
                                serialPort.Close();
                                return false;
                            }
                            // Address byte with the channel in the high nibble; the four frequency
                            // bytes follow as a separate write.
                            sendArray[0] = (byte)((channel << 4));
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            // Channel c's record starts at 14c, e.g. channel 2 sends bytes 28-31
                            // here.
                            serialPort.Write(array, (channel * 14) + 0, 4);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA6)) {
                                serialPort.Close();
                                return false;
                            }
                            // TX Frequency
                            sendArray[0] = 0xA3;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA3)) {
                                serialPort.Close();
                                return false;
                            }
                            sendArray[0] = (byte)((channel << 4));
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            // Transmit value from record offsets 4-7, sent after its own address
                            // byte.
                            serialPort.Write(array, (channel * 14) + 4, 4);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA6)) {
                                serialPort.Close();
                                return false;
                            }
                            // Power
                            sendArray[0] = 0xA5;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA5)) {
                                serialPort.Close();
                                return false;
                            }
                            sendArray[0] = (byte)((channel << 4));
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            // Single-byte settings use the same pattern with one payload byte
                            // after the address.
                            serialPort.Write(array, (channel * 14) + 8, 1);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA6)) {
                                serialPort.Close();
                                return false;
                            }
                            // SquelchLevel
                            sendArray[0] = 0xA7;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA7)) {
                                serialPort.Close();
                                return false;
                            }
                            sendArray[0] = (byte)((channel << 4));
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            serialPort.Write(array, (channel * 14) + 9, 1);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA6)) {
                                serialPort.Close();
                                return false;
                            }
                            // RunUpSqulch
                            sendArray[0] = 0xA9;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA9)) {
                                serialPort.Close();
                                return false;
                            }
                            sendArray[0] = (byte)((channel << 4));
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            serialPort.Write(array, (channel * 14) + 10, 1);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA6)) {
                                serialPort.Close();
                                return false;
                            }
                            // RunDownSqulch
                            sendArray[0] = 0xAB;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xAB)) {
                                serialPort.Close();
                                return false;
                            }
                            sendArray[0] = (byte)((channel << 4));
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            serialPort.Write(array, (channel * 14) + 11, 1);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA6)) {
                                serialPort.Close();
                                return false;
                            }
                            // AfFilter
                            sendArray[0] = 0xAD;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xAD)) {
                                serialPort.Close();
                                return false;
                            }
                            // The filter settings have no payload byte: the value is ORed into the
                            // address's low nibble, e.g. channel 2 with AfFilter 1 sends 0x21, so
                            // the value must fit in four bits; the setters keep it at 0-1.
                            sendArray[0] = (byte)((channel << 4) | array[(channel * 14) + 12]);
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA6)) {
                                serialPort.Close();
                                return false;
                            }
                            // IfFilter
                            sendArray[0] = 0xA4;
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA4)) {
                                serialPort.Close();
                                return false;
                            }
                            // Same packing for IfFilter, whose setter keeps it at 0-2.
                            sendArray[0] = (byte)((channel << 4) | array[(channel * 14) + 13]);
                            serialPort.Write(sendArray, 0, sendArray.Length);
                            sendArray[0] = (byte)serialPort.ReadByte();
                            if ((sendArray[0] != 0xA6)) {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex) {
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Same eight commands and acknowledgements for one channel, with the record at
                /// offsets 0-13 of a 14-byte array such as SetRadioV2.SetChannel.ToArray's output.
                /// </summary>
                public bool WriteRadioV2Channel(int channel, byte[] array) {
                    SerialPort serialPort = new SerialPort();
                    try {
                        byte[] sendArray = new byte[1];
                        // Returns an open port or throws; an Open failure reaches the catch below.
                        serialPort = Service.InitSerialRadioV2Service(this.portName);
                        // RX Frequency
                        sendArray[0] = 0xA1;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA1)) {
                            serialPort.Close();
                            return false;
                        }
                        sendArray[0] = (byte)((channel << 4));
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        // Receive value from offsets 0-3 of the single-channel record.
                        serialPort.Write(array, (0), 4);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA6)) {
                            serialPort.Close();
                            return false;
                        }
                        // TX Frequency
                        sendArray[0] = 0xA3;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA3)) {
                            serialPort.Close();
                            return false;
                        }
                        sendArray[0] = (byte)((channel << 4));
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        // Transmit value from offsets 4-7.
                        serialPort.Write(array, (4), 4);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA6)) {
                            serialPort.Close();
                            return false;
                        }
                        // Power
                        sendArray[0] = 0xA5;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA5)) {
                            serialPort.Close();
                            return false;
                        }
                        sendArray[0] = (byte)((channel << 4));
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        serialPort.Write(array, (8), 1);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA6)) {
                            serialPort.Close();
                            return false;
                        }
                        // SquelchLevel
                        sendArray[0] = 0xA7;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA7)) {
                            serialPort.Close();
                            return false;
                        }
                        sendArray[0] = (byte)((channel << 4));
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        serialPort.Write(array, (9), 1);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA6)) {
                            serialPort.Close();
                            return false;
                        }
                        // RunUpSqulch
                        sendArray[0] = 0xA9;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA9)) {
                            serialPort.Close();
                            return false;
                        }
                        sendArray[0] = (byte)((channel << 4));
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        serialPort.Write(array, (10), 1);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA6)) {
                            serialPort.Close();
                            return false;
                        }
                        // RunDownSqulch
                        sendArray[0] = 0xAB;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xAB)) {
                            serialPort.Close();
                            return false;
                        }
                        sendArray[0] = (byte)((channel << 4));
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        serialPort.Write(array, (11), 1);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA6)) {
                            serialPort.Close();
                            return false;
                        }
                        // AfFilter
                        sendArray[0] = 0xAD;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xAD)) {
                            serialPort.Close();
                            return false;
                        }
                        // AfFilter packed into the address's low nibble, as in
                        // WriteRadioV2Parameters.
                        sendArray[0] = (byte)((channel << 4) | array[12]);
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA6)) {
                            serialPort.Close();
                            return false;
                        }
                        // IfFilter
                        sendArray[0] = 0xA4;
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA4)) {
                            serialPort.Close();
                            return false;
                        }
                        // IfFilter packed the same way; channel values above 15 wrap in the byte
                        // cast.
                        sendArray[0] = (byte)((channel << 4) | array[13]);
                        serialPort.Write(sendArray, 0, sendArray.Length);
                        sendArray[0] = (byte)serialPort.ReadByte();
                        if ((sendArray[0] != 0xA6)) {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex) {
                        serialPort.Close();
                        throw ex;
                    }
                }
            }
        }
    }
}
