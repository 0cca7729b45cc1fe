/*
 * Copies single protocol settings from the active radio modem to every other DR400Av2 modem in
 * RadioModemContainer.RMC. There is one public method per setting, covering the IEC 870-5-101,
 * Siemens 3964R, Allen Bradley DF1, Comli, Sinaut ST7 and Modbus groups. Each method first checks
 * whether the active modem is a DR400Av2, then walks Controls and overwrites the named field under
 * AllParameters.Protocol on each DR400Av2 entry whose value differs. A control is marked Changed
 * only when its Protocol.Type equals the active modem's. Every method ends with RMC.Refresh, and
 * the active modem must already hold the new value, since it is the only source read.
 */
using System;

using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio {
    static partial class GlobalParameters {

        // ------------------------------------------------------------

        // ---- begin Protocol

        public static void IEC_870_5_101Size() {
            int i;
            // The active modem's type gates the whole copy: for any type other than DR400Av2 the
            // loop is skipped and only the Refresh at the end runs.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                // Controls is walked by index and Count is read again on each pass. If the active
                // modem's own entry is in Controls, its value equals itself, so the mismatch test
                // below skips it.
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    // Controls of any type other than DR400Av2 are passed over, so the casts below
                    // only ever meet DR400Av2 entries.
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // A write happens only on a mismatch, which keeps Changed from being
                        // raised on modems that already agree. For example, with the active size
                        // at 2 and a control at 1, the control becomes 2, while a control already
                        // at 2 is left alone.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.IEC_870_5_101Size != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.IEC_870_5_101Size) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.IEC_870_5_101Size = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.IEC_870_5_101Size;
                            // Changed is raised only when both modems use the same protocol type.
                            // A control on another protocol still receives the new size but keeps
                            // whatever Changed value it had, since this code never sets the flag
                            // back to false.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // Refresh runs in every case, including when the active modem is not DR400Av2 or when
            // no control differed.
            RadioModemContainer.RMC.Refresh();
        }
        // ------------------------------------------------------------

        // ---- begin Siemens 3964R

        public static void Siemens_3964RPriority() {
            int i;
            // This is the same gate on the active modem's type as the IEC size copy, here guarding
            // the Siemens 3964R priority field.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // The active modem's value is reached through a fresh cast on every
                        // iteration rather than being read once before the loop. The cast cannot
                        // fail here because the type check above already passed.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Siemens_3964RPriority != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Siemens_3964RPriority) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Siemens_3964RPriority = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Siemens_3964RPriority;
                            // Suppose the active modem runs protocol type A with priority 1. A
                            // control on type A with priority 0 is set to 1 and marked Changed,
                            // while a control on type B with priority 0 is also set to 1 but gets
                            // no mark.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh follows the loop whether zero controls or many were updated.
            RadioModemContainer.RMC.Refresh();
        }

        public static void Siemens_3964RRepeats() {
            int i;
            // A non-DR400Av2 active modem leaves every control's Siemens 3964R repeat count
            // unchanged.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // With the active repeats at 3 and a control at 5, the control's value
                        // becomes 3. When both are at 3, nothing is written and no flag is
                        // touched.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Siemens_3964RRepeats != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Siemens_3964RRepeats) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Siemens_3964RRepeats = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Siemens_3964RRepeats;
                            // The protocol-type test comes after the write, so the copy itself
                            // never depends on which protocol a control is running; only the
                            // Changed mark does.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh is reached on every path through the method.
            RadioModemContainer.RMC.Refresh();
        }
        
        public static void Siemens_3964RTimeOut() {
            int i;
            // The Siemens 3964R timeout is copied by the same rule as the priority and repeat
            // count above it.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // Values are compared with != on the property type, so any difference at
                        // all leads to an overwrite; no range or limit is applied here.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Siemens_3964RTimeOut != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Siemens_3964RTimeOut) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Siemens_3964RTimeOut = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Siemens_3964RTimeOut;
                            // Controls running another protocol end up holding the new timeout
                            // without being flagged Changed.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh runs after the whole pass over Controls, not once per modified control.
            RadioModemContainer.RMC.Refresh();
        }
        // ------------------------------------------------------------
        
        // ---- begin Allen Bradley DF1

        public static void Allen_Bradley_DF1CheckSum() {
            int i;
            // The Allen Bradley DF1 group starts here and repeats the same check on the active
            // modem's type.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                // Controls that are not DR400Av2 are neither written nor flagged, whatever their
                // checksum setting.
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // The checksum setting is copied verbatim from the active modem, whatever
                        // value it holds.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1CheckSum != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1CheckSum) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1CheckSum = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1CheckSum;
                            // If both modems share a protocol type, the control is marked Changed;
                            // otherwise only its stored checksum value moves.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh is called once after the loop.
            RadioModemContainer.RMC.Refresh();
        }

        public static void Allen_Bradley_DF1Repeats() {
            int i;
            // The DF1 repeat count is copied only when the active modem is a DR400Av2.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // If, for example, the active modem holds 2 DF1 repeats and a control
                        // holds 4, the control becomes 2; a control already holding 2 is skipped.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1Repeats != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1Repeats) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1Repeats = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1Repeats;
                            // The same protocol-type test as above decides whether the updated
                            // control is flagged.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh runs even if the loop changed nothing.
            RadioModemContainer.RMC.Refresh();
        }

        public static void Allen_Bradley_DF1TimeOut() {
            int i;
            // The DF1 timeout follows the pattern of the other DF1 fields, again gated on the
            // active modem being a DR400Av2.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // A mismatch is the only trigger for a write, so calling this method twice
                        // in a row leaves controls unchanged the second time.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1TimeOut != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1TimeOut) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1TimeOut = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Allen_Bradley_DF1TimeOut;
                            // Only a control whose Protocol.Type matches the active modem's is
                            // marked Changed.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh comes after the DF1 timeout pass.
            RadioModemContainer.RMC.Refresh();
        }
        // ------------------------------------------------------------
        
        // ---- begin Comli

        public static void ComliIntercharacter() {
            int i;
            // The Comli group starts here and uses the same gate on the active modem's type.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                // The index-based walk covers every entry in Controls, whether or not it is a
                // DR400Av2.
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // The intercharacter value is compared and written as a whole, with no
                        // conversion between the two modems.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliIntercharacter != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliIntercharacter) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliIntercharacter = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliIntercharacter;
                            // A control on a different protocol stores the new intercharacter
                            // value silently and is left without the Changed mark.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh is called regardless of the outcome of the loop.
            RadioModemContainer.RMC.Refresh();
        }


        public static void ComliLinkTimeOut() {
            int i;
            // The Comli link timeout is copied only from a DR400Av2 active modem.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // For example, with the active link timeout at 10 and a control at 20, the
                        // control becomes 10.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliLinkTimeOut != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliLinkTimeOut) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliLinkTimeOut = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliLinkTimeOut;
                            // The Changed flag depends on matching protocol types, not on the fact
                            // that a value was written.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh follows the Comli link timeout pass.
            RadioModemContainer.RMC.Refresh();
        }
       
        public static void ComliMode() {
            int i;
            // The Comli mode is copied under the same type gate as the other Comli fields.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // A control whose mode already equals the active modem's is left
                        // completely untouched, including its Changed flag.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliMode != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliMode) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliMode = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliMode;
                            // A control on a matching protocol type gets the Changed mark; others
                            // receive the mode without it.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh runs once, whatever happened in the loop.
            RadioModemContainer.RMC.Refresh();
        }
        
        public static void ComliServerAddress() {
            int i;
            // The Comli server address is copied only when the active modem is a DR400Av2.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // Every DR400Av2 control receives the active modem's server address, so
                        // after this call all of them hold the same address.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliServerAddress != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliServerAddress) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliServerAddress = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliServerAddress;
                            // The Changed mark is again limited to controls on the same protocol
                            // type as the active modem.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh follows the server address pass.
            RadioModemContainer.RMC.Refresh();
        }
        
        public static void ComliTcTimeOut() {
            int i;
            // The Comli Tc timeout is copied under the same gate as the other Comli fields.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // A write occurs only where the control's Tc timeout differs from the
                        // active modem's.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliTcTimeOut != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliTcTimeOut) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ComliTcTimeOut = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ComliTcTimeOut;
                            // Controls on a different protocol keep the copied Tc timeout but are
                            // not flagged.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh ends the Comli group.
            RadioModemContainer.RMC.Refresh();
        }
        // ------------------------------------------------------------
        
        // ---- begin Sinaut ST7

        public static void Sinaut_ST7Mode() {
            int i;
            // The Sinaut ST7 group holds only the mode setting, copied under the same type gate.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // The ST7 mode is taken as-is from the active modem and compared with !=
                        // before any write.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Sinaut_ST7Mode != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Sinaut_ST7Mode) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Sinaut_ST7Mode = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Sinaut_ST7Mode;
                            // The ST7 mode is marked Changed only on controls whose protocol type
                            // matches the active modem's.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh comes after the ST7 mode pass.
            RadioModemContainer.RMC.Refresh();
        }
        // ------------------------------------------------------------
        // ---- begin Modbus

        public static void ModbusTransmissionMode() {
            int i;
            // The Modbus group starts here, again copying only from a DR400Av2 active modem.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // The transmission mode is compared and overwritten per control, so
                        // DR400Av2 controls end up sharing the active modem's value.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ModbusTransmissionMode != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ModbusTransmissionMode) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ModbusTransmissionMode = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ModbusTransmissionMode;
                            // Controls on a different protocol receive the transmission mode
                            // without being marked Changed.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // The refresh follows the transmission mode pass.
            RadioModemContainer.RMC.Refresh();
        }
        
        public static void ModbusMode() {
            int i;
            // The Modbus mode is copied under the same gate, and it is the last setting in this
            // group.
            TypeDR type = RadioModemContainer.RMC.Active.RadioModem.GetTypeDR();
            if(type == TypeDR.DR400Av2) {
                for(i = 0; i < RadioModemContainer.RMC.Controls.Count; i++) {
                    TypeDR type1 = RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR();
                    if(type1 == TypeDR.DR400Av2) {
                        // With the active Modbus mode at 1 and a control at 0, the control becomes
                        // 1; a control already at 1 is skipped.
                        if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ModbusMode != ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ModbusMode) {
                            ((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.ModbusMode = ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ModbusMode;
                            // As in every method here, only a control with a matching protocol
                            // type is flagged Changed.
                            if(((DR400Av2)(RadioModemContainer.RMC.Controls[i].RadioModem)).AllParameters.Protocol.Type == ((DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.Type) {
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                    }
                }
            }
            // This final refresh runs whether or not any Modbus mode value was copied.
            RadioModemContainer.RMC.Refresh();
        }
        // ------------------------------------------------------------
        // ---- end Protocol
    }
}
