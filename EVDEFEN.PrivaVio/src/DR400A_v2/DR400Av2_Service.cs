/*
 * Moves a radio modem's configuration, diagnostic and statistic blocks between the application and
 * a device. The Ethernet transport is used when Services.ServiceName is exactly "ETH"; otherwise
 * ServiceName goes to a serial transport. Local* methods talk through EthernetLocal or
 * SerialLocal. Remote* methods use EthernetRemote or SerialRemote, which also receive
 * Services.GetMetricConToAct(), a remote-info byte array and the active modem's service data
 * structure version. Most reads begin with an Info read that gates the operation on firmware and
 * structure version; the remote one also stores its result on RadioModemContainer.RMC.Active,
 * whose tables the bulk writes then send. The methods share one progress bar, log each step to
 * Trace as "OK" or "Err", and catch every exception, returning null or false instead.
 */
using System;
using System.Linq;
using System.Text;
using EVDEFEN.PrivaVio.Tools;

using System.Diagnostics;
using System.Windows.Forms;


using System.Xml.Serialization;
using static EVDEFEN.RadioModem.DR400Av2;
using EVDEFEN.PrivaVio.DR400A_v2.Tools;
using EVDEFEN.PrivaVio.Dialogs;
using EVDEFEN.PrivaVio.DR400A_v2.View;

using static EVDEFEN.RadioModem.DR400Av2.Service;
using static EVDEFEN.RadioModem.DR400Av2.SParameters;



namespace EVDEFEN.PrivaVio.DR400A_v2
{
    /// <summary>
    /// Holds no device state of its own. Connection settings come from the static Services members
    /// on every call, and modem data lives in RadioModemContainer.RMC.Active, so two instances
    /// would drive the same device and the same active modem. The instance keeps only the shared
    /// progress bar and the resource manager used for user messages.
    /// </summary>
    class DR400Av2_Service
    {
        /// <summary>
        /// Looks up localized message fragments by key from the DR400Av2_Language resources in the
        /// running assembly. It is used only when an operation is refused, either by a
        /// firmware-version gate or by a failed parameter check, to build the text assigned to
        /// ControlMessages.Message. ResourceManager.GetString returns null for a key it cannot
        /// find.
        /// </summary>
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager("EVDEFEN.PrivaVio.DR400A_v2.DR400Av2_Language", System.Reflection.Assembly.GetExecutingAssembly());


        /// <summary>
        /// One progress bar serves every operation of this class. Each long operation resets Value
        /// to 0, sets its own Maximum and makes the bar visible. Each Maximum is ten times the
        /// number of PerformStep calls on the success path, so the bar fills exactly while Step
        /// keeps the control's default of 10. Nothing in this class hides the bar again.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar;

        /// <summary>
        /// Stores the caller's progress bar without checking it. If null is passed, every method
        /// that touches the bar throws NullReferenceException inside its try block. That surfaces
        /// as an ordinary failure, null or false, before the device is reached.
        /// </summary>
        public DR400Av2_Service(ToolStripProgressBar ToolStripProgressBar)
        {
            toolStripProgressBar = ToolStripProgressBar;
        }

        /// <summary>
        /// Reads the identification block of the directly connected modem and returns its raw
        /// bytes, or null on any failure or refusal. The other local reads and LocalWrite call it
        /// first and treat a non-null result as proof that the device answers and runs a usable
        /// firmware; several of them parse the bytes again to apply a stricter limit. It does not
        /// touch the progress bar, because its callers step the bar around this call.
        /// </summary>
        public byte[] LocalRead_Info()
        {
            byte[] ARRAY_INFO;
            GetInfo ACTIVE_MODEMINFO;
            EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_FirmwareView FirmwParamView;
            try
            {
                ARRAY_INFO = null;
                // Starts a log entry with the wall-clock time and a three-digit millisecond field,
                // where PadLeft turns 7 ms into "007". ToLongTimeString follows the current
                // culture: on an en-US machine at 9:05:03 with 7 ms the prefix is "9:05:03 AM.007:
                // ". The step name and "OK" or "Err" are then appended to the same line.
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Info: ");
                // The exact string "ETH" selects the Ethernet transport with the stored IP address
                // and port; any other ServiceName is passed to SerialLocal as its only argument.
                // The same test is repeated before every transport call in this class, so a change
                // of ServiceName between calls switches transports in the middle of an operation.
                if (Services.ServiceName == "ETH")
                {
                    // Services.RestartArp is called with the target address only on the Ethernet
                    // path, and only in the two Info reads. Every Ethernet operation that begins
                    // with an Info read therefore passes through it once before its first
                    // transfer; writes that skip the Info read, such as LocalWrite_AirProtocol,
                    // never call it.
                    Services.RestartArp(Services.ServiceIpAddress);
                    ARRAY_INFO = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadInfo();
                }
                else
                {
                    ARRAY_INFO = new SerialLocal(Services.ServiceName).ReadInfo();
                }
                // A null array from the transport is the failure signal for every read in this
                // class. This method then logs "Err" and returns null rather than filling in
                // defaults.
                if (ARRAY_INFO != null)
                {
                    // "OK" here means only that bytes arrived. The version gate below can still
                    // refuse them, and the log then shows OK for a call that returned null.
                    Trace.Write("OK");

                    // The bytes are parsed only to inspect the versions. The method returns the
                    // raw array, not this GetInfo, so callers that need the fields build their own
                    // GetInfo from the same bytes.
                    ACTIVE_MODEMINFO = new GetInfo(ARRAY_INFO);
                    // Rejects a device whose info reports no service data structure version, or a
                    // firmware number of 207 or lower. For example, FirmwareVersion 207 opens the
                    // firmware dialog, while 208 passes this gate and the array is returned.
                    // Stricter limits such as 210 or 213 are applied afterwards by the callers
                    // that need them.
                    if (ACTIVE_MODEMINFO.ServiceDataStructureVersion == EVDEFEN.RadioModem.EServiceDataStructureVersion.None ||
                            ACTIVE_MODEMINFO.FirmwareVersion <= 207)
                    {
                        // The dialog is created fresh for each rejection and shown modally, so
                        // this read does not return until the user closes it.
                        FirmwParamView = new EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_FirmwareView();
                        if (FirmwParamView.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // An OK answer repeats the whole read from the start through
                            // recursion, including the ARP restart on Ethernet. Each further
                            // rejection shows the dialog again, so the call returns only when the
                            // device reports an acceptable version, the dialog ends with another
                            // result, or a read fails.
                            return LocalRead_Info();
                        }
                        // Any dialog result other than OK, including closing the window, abandons
                        // the read with null. No "Err" is logged, since "OK" was already written
                        // for the transfer itself.
                        return null;
                    }
                    return ARRAY_INFO;
                }
                // Reached when the transport returned null. The caller receives null, the same
                // value as for a refused version, so the two cases look alike from outside.
                Trace.Write("Err");
                return null;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the complete configuration of the directly connected modem into a new DR400Av2 and
        /// wraps it in a RadioModemControl, or returns null if any block fails. The blocks come in
        /// a fixed order: Info, Parameters, Protocol, Connections, Retranslations, SerialNats,
        /// EthernetNats. Each uses a freshly constructed transport, and the first failure stops the
        /// sequence.
        /// </summary>
        public RadioModemControl LocalRead()
        {
            byte[] ARRAY_PARAM;
            RadioModem.DR400Av2 DR400;
            try
            {
                ARRAY_PARAM = null;
                // The result is built in a new object rather than in the active modem. A read that
                // fails halfway therefore leaves RadioModemContainer.RMC.Active untouched, and the
                // partly filled object is dropped.
                DR400 = new RadioModem.DR400Av2();
                toolStripProgressBar.Value = 0;
                // Eight PerformStep calls lie on the success path, one before each of the seven
                // blocks and one before returning, so Maximum 80 fills the bar at a Step of 10.
                toolStripProgressBar.Maximum = 80;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();
                #region LocalRead_Info
                // Uses the same gated Info read as the single-block methods, so an old firmware
                // can raise the firmware dialog here too. A null result ends the whole read before
                // any other block is requested.
                ARRAY_PARAM = LocalRead_Info();
                if (ARRAY_PARAM != null)
                    DR400.AllParameters.Info = new GetInfo(ARRAY_PARAM);
                else
                    return null;
                #endregion
                // Second step: the bar reaches 20 of 80 just before Parameters are requested.
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Parameters: ");
                // From here each block follows one pattern: log the step, pick Ethernet or serial
                // by ServiceName, read, then either parse into the matching AllParameters member
                // or log "Err" and return null. A new EthernetLocal or SerialLocal is created per
                // block, so no connection object is shared between blocks.
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadParameters();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadParameters();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    // SetParameters also takes RM_ServiceDataStructureVersion, read from this new
                    // object after its Info was assigned above. Keep Info as the first block
                    // filled in when rearranging the reads, so that this version is always taken
                    // from an object that already holds the device's Info.
                    DR400.AllParameters.Parameters = new SetParameters(ARRAY_PARAM, DR400.RM_ServiceDataStructureVersion);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Protocol: ");
                if (Services.ServiceName == "ETH")
                {
                    // Protocol is read only here and in the v2/v3 branch of RemoteRead; the v1
                    // remote branch has no Protocol block.
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadProtocol();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadProtocol();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    DR400.AllParameters.Protocol = new SetProtocol(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Connections: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadConnections();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadConnections();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    // Protocol, Connections, Retranslations, SerialNats and EthernetNats are
                    // parsed from their byte arrays alone, without the structure version that
                    // SetParameters receives.
                    DR400.AllParameters.Connections = new SetConnections(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Retranslations: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadRetranslations();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadRetranslations();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    DR400.AllParameters.Retranslations = new SetRetranslations(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read SerialNats: ");
                if (Services.ServiceName == "ETH")
                {
                    // SerialNats and EthernetNats are read last. LocalWrite sends these two tables
                    // first, before Retranslations, Connections, Protocol and Parameters.
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadSerialNats();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadSerialNats();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    DR400.AllParameters.SerialNats = new SetSerialNats(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read EthernetNats: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadEthernetNats();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadEthernetNats();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    DR400.AllParameters.EthernetNats = new SetEthernetNats(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }



                // The final step is taken only after all seven blocks succeeded. It brings the bar
                // to its Maximum just before the filled model is wrapped for the caller.
                toolStripProgressBar.PerformStep();
                return new RadioModemControl(DR400);
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by a parser or by the progress bar, discards
                // the partly built model and yields null after logging its message.
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the air-protocol block of the local modem and parses it into SetAirProtocol. It
        /// returns null on a transport failure or when the firmware is too old. The gated Info read
        /// runs first, then a stricter firmware limit, and only then is the block requested.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.SetAirProtocol LocalRead_AirProtocol()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                // Three PerformStep calls happen on success: before Info, before the block read,
                // and before parsing. That matches Maximum 30 at a Step of 10, and an early return
                // leaves the bar partly filled and visible.
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                ARRAY_PARAM = LocalRead_Info();
                if (ARRAY_PARAM != null)
                {
                    // The raw Info bytes returned by LocalRead_Info are parsed a second time here,
                    // to read FirmwareVersion.
                    GetInfo ACTIVE_MODEMINFO = new GetInfo(ARRAY_PARAM);
                    // Requires FirmwareVersion 210 or higher. LocalRead_Info has already rejected
                    // 207 and lower, so this check adds a refusal only for 208 and 209: 209 stops
                    // here, while 210 goes on to the block read.
                    if (ACTIVE_MODEMINFO.FirmwareVersion < 210)
                    {
                        // The refusal is reported through ControlMessages.Message, built from two
                        // localized fragments and the literal text "2.1.0", not through the trace
                        // log. That log still ends with the "OK" of the Info read.
                        ControlMessages.Message = resources.GetString("MB_Text_f") + resources.GetString("MB_Text_isff") + "2.1.0";
                        return null;
                    }
                }
                else
                    return null;
                #endregion
                // Second step, taken once the firmware gate passed, just before the block request.
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read AirProtocol: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadAirProtocol();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadAirProtocol();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    // The last step is taken before SetAirProtocol parses the bytes. A parser
                    // exception therefore reaches the catch with the bar already at its last
                    // position.
                    toolStripProgressBar.PerformStep();
                    return new SetAirProtocol(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the compatibility block of the local modem after the gated Info read. Unlike the
        /// air-protocol read, there is no firmware limit here beyond the 207 one applied inside
        /// LocalRead_Info.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.SetCompatibility LocalRead_Compatibility()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                // ARRAY_PARAM is declared up front and assigned only by the transport call below;
                // the Info bytes are never stored in it in this method.
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                // Only the null test matters here; the returned array is discarded without being
                // parsed.
                if (LocalRead_Info() == null)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Compatibility: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadCompatibility();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadCompatibility();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new SetCompatibility(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the channel block of the local modem and parses it into SetChannels. It follows
        /// the same sequence as the compatibility read: the Info check, one transport call, then
        /// the parse.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.SetChannels LocalRead_Chnnels()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                if (LocalRead_Info() == null)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Channels: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadChannels();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadChannels();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    // As in the other single-block reads, the final step fires before parsing, and
                    // a parse exception still turns into null in the catch below.
                    return new SetChannels(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the modem's date and time block into SetDateTime after the gated Info read. The
        /// block is parsed as received; nothing here compares it with the PC clock.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.SetDateTime LocalRead_DateTime()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                if (LocalRead_Info() == null)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read DateTime: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadDateTime();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadDateTime();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new SetDateTime(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the full diagnostic block of the local modem into GetDiagnostic. It makes a single
        /// attempt, with only the Info gate of LocalRead_Info in front of it.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.GetDiagnostic LocalRead_Diagnostic()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                if (LocalRead_Info() == null)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Diagnostic: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadDiagnostic();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadDiagnostic();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new GetDiagnostic(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the shorter diagnostic block and parses it into the same GetDiagnostic type as the
        /// full read, so callers handle both results alike. It applies the highest firmware limit
        /// in this class.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.GetDiagnostic LocalRead_DiagnosticLite()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                ARRAY_PARAM = LocalRead_Info();
                if (ARRAY_PARAM != null)
                {
                    GetInfo ACTIVE_MODEMINFO = new GetInfo(ARRAY_PARAM);
                    // Requires FirmwareVersion 213 or higher, so after LocalRead_Info's own gate
                    // the versions 208 through 212 are refused here. For example, 212 sets a
                    // message ending in "2.1.3" and returns null, while 213 proceeds.
                    if (ACTIVE_MODEMINFO.FirmwareVersion < 213)
                    {
                        ControlMessages.Message = resources.GetString("MB_Text_f") + resources.GetString("MB_Text_isff") + "2.1.3";
                        return null;
                    }
                }
                else
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read DiagnosticLite: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadDiagnosticLite();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadDiagnosticLite();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new GetDiagnostic(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads statistics for one link address. linkAddress is forwarded unchanged to the
        /// transport's ReadStatistic, and the whole ushort range, 0 to 65535, is accepted without
        /// any check here.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.GetStatistic LocalRead_Statistic(ushort linkAddress)
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                if (LocalRead_Info() == null)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Statistic: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadStatistic(linkAddress);
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadStatistic(linkAddress);
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    // GetStatistic is built from the returned bytes alone; this method does not
                    // add the requested link address to the result.
                    return new GetStatistic(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the list of statistics of listened modems into GetStatisticOfListenedModem_List.
        /// It sits behind the same 210 firmware limit as the air-protocol read.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.GetStatisticOfListenedModem_List LocalRead_StatisticOfListenedModem_List()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                ARRAY_PARAM = LocalRead_Info();
                if (ARRAY_PARAM != null)
                {
                    GetInfo ACTIVE_MODEMINFO = new GetInfo(ARRAY_PARAM);
                    // Same limit as the air-protocol read: 208 and 209 are refused with a message
                    // ending in "2.1.0", and 210 proceeds.
                    if (ACTIVE_MODEMINFO.FirmwareVersion < 210)
                    {
                        ControlMessages.Message = resources.GetString("MB_Text_f") + resources.GetString("MB_Text_isff") + "2.1.0";
                        return null;
                    }
                }
                else
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read StatisticOfListenedModem_List: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadStatisticOfListenedModem_List();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadStatisticOfListenedModem_List();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new GetStatisticOfListenedModem_List(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the statistic parameters block into SetStatisticParameters after the Info gate.
        /// Its counterpart, LocalWrite_StatisticParameters, sends the block back without any Info
        /// read.
        /// </summary>
        public EVDEFEN.RadioModem.DR400Av2.SetStatisticParameters LocalRead_StatisticParameters()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region
                if (LocalRead_Info() == null)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read StatisticParameters: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadStatisticParameters();
                }
                else
                {
                    ARRAY_PARAM = new SerialLocal(Services.ServiceName).ReadStatisticParameters();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new SetStatisticParameters(ARRAY_PARAM);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Writes the configuration held by the active modem in RadioModemContainer.RMC.Active to
        /// the locally connected device, and returns true only when every write succeeded. It first
        /// re-reads Info and validates the parameters. It then sends the EthernetNats, SerialNats,
        /// Retranslations and Connections tables entry by entry, then Protocol, and finally
        /// Parameters with the passwords. A failure stops at once, and blocks already written stay
        /// written on the device.
        /// </summary>
        public bool LocalWrite()
        {
            byte[] ARRAY_PARAM;
            byte[][] ARRAY_NATS;
            string[] errStr;
            try
            {
                ARRAY_PARAM = null;
                ARRAY_NATS = null;
                toolStripProgressBar.Value = 0;
                // There are eight steps on the success path: before the Info check, before each of
                // the four tables, before Protocol, before Parameters, and after Parameters. That
                // matches Maximum 80.
                toolStripProgressBar.Maximum = 80;
                toolStripProgressBar.Visible = true;


                #region Check_Password_And_IP
                toolStripProgressBar.PerformStep();
                // The Info read doubles as a presence and firmware check. A null result returns
                // false before anything is written.
                ARRAY_PARAM = LocalRead_Info();
                if (ARRAY_PARAM != null)
                {
                    ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info = new GetInfo(ARRAY_PARAM);
                    // The fresh Info has just been stored on the active modem, replacing what it
                    // held, so the check here and every later ToArray call run after that store.
                    // The cast requires the active modem to be a DR400Av2; any other type throws
                    // InvalidCastException, which the outer catch turns into false.
                    errStr = DR400Av2ParamPanel.CheckParameters();
                    if (errStr != null)
                    {
                        // A non-null result refuses the write. Its first two elements are joined
                        // with a localized fragment into ControlMessages.Message, and false is
                        // returned before any block reaches the device. The array needs at least
                        // two elements for this line to build the message.
                        ControlMessages.Message = errStr[0] + resources.GetString("MB_Text_isff") + errStr[1];
                        return false;
                    }
                }
                else
                    return false;
                #endregion
                toolStripProgressBar.PerformStep();
                #region
                // ToArray yields one byte array per table entry, and each is sent in its own write
                // call.
                ARRAY_NATS = ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.EthernetNats.ToArray();
                // The loop stops at the first null entry, so entries after a null gap are never
                // sent: for [a, b, null, c], only a and b are written. An empty array writes
                // nothing, and the method moves on to the next table.
                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Local write EthernetNats: ");
                    if (Services.ServiceName == "ETH")
                    {
                        // Each entry gets a new transport object and a single attempt. A false
                        // result aborts the whole write with false, whereas RemoteWrite tries each
                        // entry up to three times.
                        if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteEthernetNats(ARRAY_NATS[ii]))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    else
                    {
                        if (!new SerialLocal(Services.ServiceName).WriteEthernetNats(ARRAY_NATS[ii]))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    Trace.Write("OK");
                }
                #endregion
                // Third step: all EthernetNats entries are on the device before SerialNats start.
                toolStripProgressBar.PerformStep();
                #region
                // SerialNats follow the same null-terminated loop as EthernetNats.
                ARRAY_NATS = ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.SerialNats.ToArray();
                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Local write SerialNats: ");
                    if (Services.ServiceName == "ETH")
                    {
                        if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteSerialNats(ARRAY_NATS[ii]))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    else
                    {
                        if (!new SerialLocal(Services.ServiceName).WriteSerialNats(ARRAY_NATS[ii]))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    Trace.Write("OK");
                }
                #endregion
                toolStripProgressBar.PerformStep();
                #region
                // Retranslations use the same loop; the variable ARRAY_NATS is reused for every
                // table.
                ARRAY_NATS = ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Retranslations.ToArray();
                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Local write Retranslations: ");
                    if (Services.ServiceName == "ETH")
                    {
                        if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteRetranslations(ARRAY_NATS[ii]))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    else
                    {
                        if (!new SerialLocal(Services.ServiceName).WriteRetranslations(ARRAY_NATS[ii]))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    Trace.Write("OK");
                }
                #endregion
                toolStripProgressBar.PerformStep();
                #region
                ARRAY_NATS = ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Connections.ToArray();
                // Unlike the three tables before it, this loop has no null stop. It walks the
                // whole Connections array and passes every element, whatever its value, to
                // WriteConnections.
                for (int ii = 0; ii < ARRAY_NATS.Length; ii++)
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Local write Connections: ");
                    if (Services.ServiceName == "ETH")
                    {
                        if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteConnections(ARRAY_NATS[ii]))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    else
                    {
                        if (!new SerialLocal(Services.ServiceName).WriteConnections(ARRAY_NATS[ii]))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    Trace.Write("OK");
                }
                #endregion
                // Sixth step: every table entry has been accepted before the Protocol block is
                // built and sent.
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write Protocol: ");
                // Protocol is sent as one block after all tables, with a single attempt.
                ARRAY_PARAM = ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ToArray();
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteProtocol(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteProtocol(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write Parameters: ");
                // Parameters go last and are serialized with the active modem's NewPassword and
                // OldPassword plus its RM_ServiceDataStructureVersion. This block carries the
                // passwords, and it is sent only after every table and Protocol were accepted.
                ARRAY_PARAM = ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Parameters.ToArray(((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).NewPassword, ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).OldPassword, RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion);
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteParameters(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteParameters(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();

                // true means every write call returned true; nothing reads the configuration back
                // to compare it.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception ends the sequence with false, including a failed cast of the
                // active modem or an error inside a ToArray call. Writes completed before it
                // remain on the device.
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a caller-supplied air-protocol block to the local modem in one attempt. Unlike
        /// LocalRead_AirProtocol, there is no Info read and no firmware check, so any firmware gate
        /// must be applied by the caller. A null argument throws at ToArray and returns false.
        /// </summary>
        public bool LocalWrite_AirProtocol(EVDEFEN.RadioModem.DR400Av2.SetAirProtocol AirProtocol)
        {
            byte[] ARRAY_PARAM;
            try
            {
                ARRAY_PARAM = null;
                toolStripProgressBar.Value = 0;
                // Two steps, one before the write and one after success, match Maximum 20 at a
                // Step of 10.
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write AirProtocol: ");
                // ToArray on the caller's object produces the bytes that are sent; nothing here
                // alters them.
                ARRAY_PARAM = AirProtocol.ToArray();
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteAirProtocol(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteAirProtocol(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a SetCompatibility block, the same type LocalRead_Compatibility returns, to the
        /// local modem in one attempt and without an Info read.
        /// </summary>
        public bool LocalWrite_Compatibility(EVDEFEN.RadioModem.DR400Av2.SetCompatibility Compatibility)
        {
            byte[] ARRAY_PARAM;
            try
            {
                ARRAY_PARAM = null;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write Compatibility: ");
                ARRAY_PARAM = Compatibility.ToArray();
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteCompatibility(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteCompatibility(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a SetChannels block, the type returned by LocalRead_Chnnels, with one attempt and
        /// no Info read.
        /// </summary>
        public bool LocalWrite_Chnnels(EVDEFEN.RadioModem.DR400Av2.SetChannels Channels)
        {
            byte[] ARRAY_PARAM;
            try
            {
                ARRAY_PARAM = null;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write Channels: ");
                ARRAY_PARAM = Channels.ToArray();
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteChannels(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteChannels(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a SetDateTime block to the local modem in one attempt. The parameter is named
        /// DateTime, so inside this method that name refers to the argument and hides
        /// System.DateTime.
        /// </summary>
        public bool LocalWrite_DateTime(EVDEFEN.RadioModem.DR400Av2.SetDateTime DateTime)
        {
            byte[] ARRAY_PARAM;
            try
            {
                ARRAY_PARAM = null;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                // Because the parameter hides the type, the timestamp must name System.DateTime in
                // full. Writing DateTime.Now here would look for a Now member on the SetDateTime
                // argument instead.
                Trace.Write(Environment.NewLine + System.DateTime.Now.ToLongTimeString() + "." + System.DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write DateTime: ");
                ARRAY_PARAM = DateTime.ToArray();
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteDateTime(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteDateTime(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Asks the local modem to return to factory defaults. The only payload is the active
        /// modem's NewPassword byte array, passed as is. There is no Info read beforehand and no
        /// confirmation step in this method.
        /// </summary>
        public bool LocalWrite_FactoryDefault()
        {
            byte[] ARRAY_PARAM;
            try
            {
                ARRAY_PARAM = null;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write FactoryDefault: ");
                // The cast requires the active modem to be a DR400Av2; otherwise the catch below
                // returns false before anything is sent.
                ARRAY_PARAM = ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).NewPassword;
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteFactoryDefault(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteFactoryDefault(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the reset command with no payload and one attempt. A false return or an exception
        /// yields false.
        /// </summary>
        public bool LocalWrite_Restart()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write Restart: ");
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteReset())
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteReset())
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a SetStatisticParameters block, the type read by LocalRead_StatisticParameters, in
        /// one attempt.
        /// </summary>
        public bool LocalWrite_StatisticParameters(EVDEFEN.RadioModem.DR400Av2.SetStatisticParameters StatisticParameters)
        {
            byte[] ARRAY_PARAM;
            try
            {
                ARRAY_PARAM = null;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write StatisticParameters: ");
                ARRAY_PARAM = StatisticParameters.ToArray();
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).WriteStatisticParameters(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialLocal(Services.ServiceName).WriteStatisticParameters(ARRAY_PARAM))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the Info block of the modem selected by remoteInfo through the remote transports
        /// and, on success, stores the parsed result on the active modem instead of returning it.
        /// The reply length decides which model it is parsed into, and the v2 path applies the same
        /// firmware dialog as LocalRead_Info. Every other remote read and RemoteWrite run this
        /// first; their firmware checks and version switches read what it leaves on
        /// RadioModemContainer.RMC.Active.
        /// </summary>
        public bool RemoteRead_Info(byte[] remoteInfo)
        {
            byte[] ARRAY_INFO;
            GetInfo ACTIVE_MODEMINFO;
            EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_FirmwareView FirmwParamView;
            try
            {
                ARRAY_INFO = null;
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read Info: ");
                if (Services.ServiceName == "ETH")
                {
                    Services.RestartArp(Services.ServiceIpAddress);
                    // Besides address and port, the remote transport receives
                    // Services.GetMetricConToAct(), the caller's remoteInfo bytes, and the active
                    // modem's RM_ServiceDataStructureVersion as it stands before this read. The
                    // serial variant receives the same values, with ServiceName in place of
                    // address and port.
                    ARRAY_INFO = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), remoteInfo, RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadInfo();
                }
                else
                {
                    ARRAY_INFO = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), remoteInfo, RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadInfo();
                }
                // A null reply skips the switch and is logged as "Err" below.
                if (ARRAY_INFO != null)
                {
                    // The reply length selects the parser: 6 bytes go to the DR400Av1 model and 13
                    // or 14 bytes to DR400Av2. Any other length, including an empty array, is
                    // treated as a failure.
                    switch (ARRAY_INFO.Length)
                    {
                        // A 6-byte reply skips the firmware dialog entirely. It is stored through
                        // a cast to DR400Av1, so the active modem must already be that type; if it
                        // is a DR400Av2, the cast throws and the catch returns false.
                        case 6:
                            {
                                Trace.Write("OK");
                                ((EVDEFEN.RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info = new EVDEFEN.RadioModem.DR400Av1.SParameters.GetInfo(ARRAY_INFO);
                                return true;
                            }
                        case 13:
                        case 14: //no break;
                            {
                                Trace.Write("OK");
                                // For 13 and 14 bytes the same gate as LocalRead_Info applies: no
                                // structure version, or firmware 207 and lower, opens the firmware
                                // dialog.
                                ACTIVE_MODEMINFO = new GetInfo(ARRAY_INFO);
                                if (ACTIVE_MODEMINFO.ServiceDataStructureVersion == EVDEFEN.RadioModem.EServiceDataStructureVersion.None ||
                                    ACTIVE_MODEMINFO.FirmwareVersion <= 207)
                                {
                                    FirmwParamView = new EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_FirmwareView();
                                    if (FirmwParamView.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        // OK on the dialog repeats the remote read with the same
                                        // remoteInfo. The recursion continues until the version is
                                        // accepted, a read fails, or the dialog is dismissed.
                                        return RemoteRead_Info(remoteInfo);
                                    }
                                    return false;
                                }
                                ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info = new GetInfo(ARRAY_INFO);
                                // The parsed Info is stored on the active modem, through a cast to
                                // DR400Av2, only after passing the gate. The remote firmware
                                // checks later read FirmwareVersion from there.
                                return true;
                            }
                        default:
                            {
                                Trace.Write("Err");
                                return false;
                            }
                    }
                }
                Trace.Write("Err");
                return false;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the complete configuration of a modem reached through the remote transports and
        /// returns it wrapped in a RadioModemControl, or null on failure. After the Info read has
        /// updated the active modem, that modem's service data structure version picks the model.
        /// v1 builds a DR400Av1 without a Protocol block; v2 and v3 build a DR400Av2 from the same
        /// seven blocks as LocalRead; any other version returns null.
        /// </summary>
        public RadioModemControl RemoteRead()
        {
            byte[] ARRAY_PARAM;
            EVDEFEN.RadioModem.DR400Av1 dr400Av1;
            EVDEFEN.RadioModem.DR400Av2 DR400;
            try
            {
                toolStripProgressBar.Value = 0;
                // Seventy covers the step before Info plus the six steps of the v1 branch. The
                // v2/v3 branch raises Maximum to 80 for its seven.
                toolStripProgressBar.Maximum = 70;
                toolStripProgressBar.Visible = true;
                ARRAY_PARAM = null;

                // The first step is taken before the Info read, so the bar shows activity while
                // that read runs.
                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                // RemoteInfo() of the active modem selects the target. The Info read stores its
                // result on that same active modem, and the switch below reads the version from it
                // after this store.
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                #endregion
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EVDEFEN.RadioModem.EServiceDataStructureVersion.v1:
                        {
                            // Setting Maximum to 70 again keeps the total at seven steps for this
                            // branch.
                            toolStripProgressBar.Maximum = 70;

                            dr400Av1 = new EVDEFEN.RadioModem.DR400Av1();
                            // The new model starts from the Info just stored on the active modem,
                            // so Info is not read a second time.
                            dr400Av1.AllParameters.Info = ((EVDEFEN.RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info;

                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read Parameters: ");
                            if (Services.ServiceName == "ETH")
                            {
                                // Every remote transfer constructs a new transport and calls
                                // RemoteInfo() and GetMetricConToAct() again. These values are
                                // therefore taken fresh for each block, not once for the whole
                                // read.
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadParameters();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadParameters();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                // The v1 SetParameters parser takes only the bytes, without the
                                // structure version that the v2 parser receives.
                                dr400Av1.AllParameters.Parameters = new EVDEFEN.RadioModem.DR400Av1.SParameters.SetParameters(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read Connections: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadConnections();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadConnections();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                dr400Av1.AllParameters.Connections = new EVDEFEN.RadioModem.DR400Av1.SParameters.SetConnections(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read Retranslations: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadRetranslations();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadRetranslations();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                dr400Av1.AllParameters.Retranslations = new EVDEFEN.RadioModem.DR400Av1.SParameters.SetRetranslations(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read SerialNats: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadSerialNats();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadSerialNats();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                dr400Av1.AllParameters.SerialNats = new EVDEFEN.RadioModem.DR400Av1.SParameters.SetSerialNats(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read EthernetNats: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadEthernetNats();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadEthernetNats();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                dr400Av1.AllParameters.EthernetNats = new EVDEFEN.RadioModem.DR400Av1.SParameters.SetEthernetNats(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            // The v1 result holds Info, Parameters, Connections, Retranslations,
                            // SerialNats and EthernetNats, but no Protocol.
                            return new RadioModemControl(dr400Av1);
                        }
                    case EVDEFEN.RadioModem.EServiceDataStructureVersion.v2:
                    case EVDEFEN.RadioModem.EServiceDataStructureVersion.v3:
                        {
                            // Eight steps in total for this branch: the one before Info and seven
                            // here.
                            toolStripProgressBar.Maximum = 80;
                            DR400 = new EVDEFEN.RadioModem.DR400Av2();
                            // Both v2 and v3 devices are held in the DR400Av2 model. Beyond
                            // choosing this branch, the version reaches only the transports,
                            // through RM_ServiceDataStructureVersion, and SetParameters, through
                            // the new object's own version.
                            DR400.AllParameters.Info = ((EVDEFEN.RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info;

                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read Parameters: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadParameters();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadParameters();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                DR400.AllParameters.Parameters = new SetParameters(ARRAY_PARAM, DR400.RM_ServiceDataStructureVersion);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read Protocol: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadProtocol();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadProtocol();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                DR400.AllParameters.Protocol = new SetProtocol(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read Connections: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadConnections();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadConnections();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                DR400.AllParameters.Connections = new SetConnections(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read Retranslations: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadRetranslations();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadRetranslations();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                DR400.AllParameters.Retranslations = new SetRetranslations(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read SerialNats: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadSerialNats();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadSerialNats();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                DR400.AllParameters.SerialNats = new SetSerialNats(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            toolStripProgressBar.PerformStep();
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read EthernetNats: ");
                            if (Services.ServiceName == "ETH")
                            {
                                ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadEthernetNats();
                            }
                            else
                            {
                                ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadEthernetNats();
                            }
                            if (ARRAY_PARAM != null)
                            {
                                Trace.Write("OK");
                                DR400.AllParameters.EthernetNats = new SetEthernetNats(ARRAY_PARAM);
                            }
                            else
                            {
                                Trace.Write("Err");
                                return null;
                            }
                            // Eighth step: all seven blocks are in the new object before it is
                            // wrapped.
                            toolStripProgressBar.PerformStep();
                            return new RadioModemControl(DR400);
                        }
                    // An unrecognized version returns null without an "Err" entry and leaves the
                    // bar at its first step.
                    default:
                        {
                            return null;
                        }
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the Ber block of the remote modem and returns its raw bytes unparsed, leaving
        /// interpretation to the caller. Unlike the local reads, none of the single-block remote
        /// reads wrap their result in a model type.
        /// </summary>
        public byte[] RemoteRead_Ber()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                // The Info read only has to succeed here, but it still refreshes the active
                // modem's Info as a side effect.
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                #endregion
                // Second step, after the Info read succeeded and just before the Ber request.
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read Ber: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadBer();
                }
                else
                {
                    ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadBer();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    // The array is returned as received. Only null counts as failure, so an empty
                    // array is returned as a success.
                    return ARRAY_PARAM;
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the air-protocol block of the remote modem as raw bytes. The same 210 firmware
        /// limit as the local read applies, checked on the Info stored on the active modem.
        /// </summary>
        public byte[] RemoteRead_AirProtocol()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                // FirmwareVersion comes from the Info that RemoteRead_Info stored on the active
                // modem a moment earlier. If a 6-byte reply made that modem a DR400Av1, this cast
                // to DR400Av2 throws and the outer catch returns null.
                if (((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info.FirmwareVersion < 210)
                {
                    ControlMessages.Message = resources.GetString("MB_Text_f") + resources.GetString("MB_Text_isff") + "2.1.0";
                    return null;
                }
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read AirProtocol: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadAirProtocol();
                }
                else
                {
                    ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadAirProtocol();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return ARRAY_PARAM;
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the compatibility block of the remote modem as raw bytes with a single attempt.
        /// RemoteWrite_Compatibility also takes a byte array, so parsing and serialization between
        /// the two are left to the caller.
        /// </summary>
        public byte[] RemoteRead_Compatibility()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read Compatibility: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadCompatibility();
                }
                else
                {
                    ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadCompatibility();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return ARRAY_PARAM;
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the date and time block of the remote modem as raw bytes, with one attempt after
        /// the Info read.
        /// </summary>
        public byte[] RemoteRead_DateTime()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read DateTime: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadDateTime();
                }
                else
                {
                    ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadDateTime();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return ARRAY_PARAM;
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the full diagnostic block of the remote modem. It is the only single-block remote
        /// read with retries: the Info read and the diagnostic read each get up to three attempts,
        /// counted by REP_TEST.
        /// </summary>
        public byte[] RemoteRead_Diagnostic()
        {
            try
            {
                // REP_TEST counts failures of the current request and is reset to 0 by every
                // success. The three-attempt limit therefore applies separately to the Info read
                // and to the diagnostic read.
                byte REP_TEST = 0;
                byte[] ARRAY_PARAM = null;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;

                // The first step is taken before the Info retry loop, so retries do not move the
                // bar.
                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                // In a do-while, continue jumps to the while test, so a failure that raises
                // REP_TEST to 1 or 2 repeats the Info read. Traced: fail (1, retry), fail (2,
                // retry), fail (3, return null). A success at any point sets 0 and leaves the
                // loop.
                do
                {
                    if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    { if ((++REP_TEST) > 2) { return null; } else { continue; } }
                    // Reaching this line means the Info read succeeded. The reset makes the while
                    // test false and ends the loop.
                    REP_TEST = 0;
                } while (REP_TEST > 0);
                #endregion
                toolStripProgressBar.PerformStep();
                // The diagnostic read follows the same three-attempt rule, and both a null reply
                // and a TimeoutException count as a failure.
                do
                {
                    try
                    {
                        Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                        Trace.Write("Remote read Diagnostic: ");
                        if (Services.ServiceName == "ETH")
                        {
                            ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadDiagnostic();
                        }
                        else
                        {
                            ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadDiagnostic();
                        }
                        if (ARRAY_PARAM != null)
                        {
                            Trace.Write("OK");
                            // Success resets the counter, so the while test ends the loop with
                            // ARRAY_PARAM set.
                            REP_TEST = 0;
                        }
                        else
                        {
                            Trace.Write("Err");
                            // A null reply counts as a failure. Below the limit the loop repeats,
                            // because REP_TEST is now above 0.
                            if ((++REP_TEST) > 2) { return null; }
                        }
                    }
                    catch (System.TimeoutException ex)
                    {
                        Trace.Write("Err");
                        Trace.Write(Environment.NewLine + ex.Message);
                        if ((++REP_TEST) > 2) { return null; }
                    }
                } while (REP_TEST > 0);
                toolStripProgressBar.PerformStep();
                // After the loop REP_TEST is 0, so ARRAY_PARAM holds the bytes of the successful
                // attempt.
                return ARRAY_PARAM;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the shorter diagnostic block of the remote modem with a single attempt. The 213
        /// firmware limit applies, checked on the Info stored on the active modem.
        /// </summary>
        public byte[] RemoteRead_DiagnosticLite()
        {
            try
            {
                byte[] ARRAY_PARAM = null;
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                // The version comes from the active modem's stored Info. 208 through 212 are
                // refused here with a message ending in "2.1.3", and a DR400Av1 active modem makes
                // the cast throw into the outer catch.
                if (((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info.FirmwareVersion < 213)
                {
                    ControlMessages.Message = resources.GetString("MB_Text_f") + resources.GetString("MB_Text_isff") + "2.1.3";
                    return null;
                }
                #endregion
                toolStripProgressBar.PerformStep();
                // The inner catch handles TimeoutException separately but ends the same way as the
                // outer one, logging and returning null. There is no retry here, unlike in
                // RemoteRead_Diagnostic.
                try
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Remote read DiagnosticLite: ");
                    if (Services.ServiceName == "ETH")
                    {
                        ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadDiagnosticLite();
                    }
                    else
                    {
                        ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadDiagnosticLite();
                    }
                    if (ARRAY_PARAM != null)
                    {
                        Trace.Write("OK");
                    }
                    else
                    {
                        Trace.Write("Err");
                        return null;
                    }
                }
                catch (System.TimeoutException ex)
                {
                    Trace.Write("Err");
                    Trace.Write(Environment.NewLine + ex.Message);
                    return null;
                }
                toolStripProgressBar.PerformStep();
                return ARRAY_PARAM;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the statistic parameters block of the remote modem as raw bytes after a successful
        /// Info read.
        /// </summary>
        public byte[] RemoteRead_StatisticParameters()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read StatisticParameters: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadStatisticParameters();
                }
                else
                {
                    ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadStatisticParameters();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return ARRAY_PARAM;
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads statistics for one link address from the remote modem. linkAddress passes
        /// unchanged to the transport's ReadStatistic, as in LocalRead_Statistic.
        /// </summary>
        public byte[] RemoteRead_Statistic(ushort linkAddress)
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read Statistic: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadStatistic(linkAddress);
                }
                else
                {
                    ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadStatistic(linkAddress);
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return ARRAY_PARAM;
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the list of listened-modem statistics from the remote modem as raw bytes. The 210
        /// firmware limit is taken from the active modem's stored Info.
        /// </summary>
        public byte[] RemoteRead_StatisticOfListenedModem_List()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 30;
                toolStripProgressBar.Visible = true;
                byte[] ARRAY_PARAM = null;

                toolStripProgressBar.PerformStep();
                #region RemoteRead_Info
                if (RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()) == false)
                    return null;
                // Same cast and limit as RemoteRead_AirProtocol: 208 and 209 are refused with a
                // message ending in "2.1.0", and a DR400Av1 active modem makes the cast throw.
                if (((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info.FirmwareVersion < 210)
                {
                    ControlMessages.Message = resources.GetString("MB_Text_f") + resources.GetString("MB_Text_isff") + "2.1.0";
                    return null;
                }
                #endregion
                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read StatisticOfListenedModem_List: ");
                if (Services.ServiceName == "ETH")
                {
                    ARRAY_PARAM = new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadStatisticOfListenedModem_List();
                }
                else
                {
                    ARRAY_PARAM = new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).ReadStatisticOfListenedModem_List();
                }
                if (ARRAY_PARAM != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return ARRAY_PARAM;
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Writes the active modem's configuration to a remote modem whose address the user
        /// confirms in DialogMyAddress. After an Info read with retries, the active modem's
        /// structure version chooses the sequence. v1 writes the NAT and retranslation tables,
        /// Connections and Parameters; v2 and v3 first run the parameter check and also write
        /// Protocol before Parameters. Each transfer gets up to three attempts on a false result or
        /// TimeoutException, and the method returns true only when all transfers succeeded.
        /// </summary>
        public bool RemoteWrite()
        {
            byte[] ARRAY_PARAM;
            byte[][] ARRAY_NATS;
            string[] errStr;
            byte REP_TEST;
            try
            {
                // The dialog starts from the active modem's RemoteInfo(). From here on, every
                // remote transfer uses the dialog's RemoteInfo(), so the address confirmed in the
                // dialog, not the one stored on the modem, selects the target.
                DialogMyAddress DialogMyAddress = new DialogMyAddress(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo());
                if (DialogMyAddress.ShowDialog() == DialogResult.OK)
                {
                    // RadioModemContainer.RMC.Refresh() runs once, after the user confirms and
                    // before any transfer.
                    RadioModemContainer.RMC.Refresh();
                    toolStripProgressBar.Value = 0;
                    toolStripProgressBar.Maximum = 70;
                    toolStripProgressBar.Visible = true;
                    ARRAY_PARAM = null;
                    // REP_TEST is shared by every transfer below. Each success resets it to 0, so
                    // the three-attempt limit applies to each transfer separately rather than to
                    // the whole write.
                    REP_TEST = 0;

                    #region Check_Password_And_IP
                    // The first step is taken after the dialog closed with OK and before the Info
                    // read.
                    toolStripProgressBar.PerformStep();
                    do
                    {
                        // Makes up to three Info attempts against the dialog's address, with the
                        // same do-while rule as RemoteRead_Diagnostic. A success stores the fresh
                        // Info on the active modem before the version switch below.
                        if (RemoteRead_Info(DialogMyAddress.RemoteInfo()) == false)
                        { if ((++REP_TEST) > 2) { return false; } else { continue; } }
                        REP_TEST = 0;
                    } while (REP_TEST > 0);
                    #endregion
                    // The switch reads the structure version of the active modem after that Info
                    // store.
                    switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                    {
                        case EVDEFEN.RadioModem.EServiceDataStructureVersion.v1:
                            {
                                // The v1 branch has no CheckParameters call and no Protocol write.
                                // Its seven steps match the Maximum of 70, set here again.
                                toolStripProgressBar.Maximum = 70;
                                #region
                                toolStripProgressBar.PerformStep();
                                ARRAY_NATS = ((EVDEFEN.RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.EthernetNats.ToArray();
                                // As in LocalWrite, the loop stops at the first null entry, so
                                // only the entries before it are written.
                                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write EthernetNats: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteEthernetNats(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                // On a false result, ii-- followed by continue makes
                                                // the for loop's ii++ land on the same index, so the
                                                // same entry is sent again. Traced for entry 0:
                                                // false (REP_TEST 1, retry 0), false (2, retry 0),
                                                // false (3, return false).
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteEthernetNats(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        // A success resets the counter, so the next entry starts
                                        // with a full three attempts.
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        // A TimeoutException counts like a false result. While it
                                        // stays within the limit, control falls through to the
                                        // REP_TEST test below, which repeats the entry.
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                    // REP_TEST can still be above 0 here only after a caught
                                    // timeout: a success has reset it, and a false result already
                                    // continued. ii-- and continue then retry the same entry.
                                    if (REP_TEST > 0)
                                    {
                                        ii--;
                                        continue;
                                    }
                                }
                                #endregion
                                // The bar steps once per table, however many entries the table had
                                // or retries it needed.
                                toolStripProgressBar.PerformStep();
                                #region
                                // SerialNats use the same retry pattern as EthernetNats.
                                ARRAY_NATS = ((EVDEFEN.RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.SerialNats.ToArray();
                                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write SerialNats: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteSerialNats(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteSerialNats(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                    if (REP_TEST > 0)
                                    {
                                        ii--;
                                        continue;
                                    }
                                }
                                #endregion
                                toolStripProgressBar.PerformStep();
                                #region
                                ARRAY_NATS = ((EVDEFEN.RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Retranslations.ToArray();
                                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write Retranslations: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteRetranslations(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteRetranslations(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                    if (REP_TEST > 0)
                                    {
                                        ii--;
                                        continue;
                                    }
                                }
                                #endregion
                                toolStripProgressBar.PerformStep();
                                #region
                                ARRAY_NATS = ((EVDEFEN.RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Connections.ToArray();
                                // Connections are written for every index without a null stop,
                                // each with the same three-attempt retry.
                                for (int ii = 0; ii < ARRAY_NATS.Length; ii++)
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write Connections: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteConnections(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteConnections(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                    if (REP_TEST > 0)
                                    {
                                        ii--;
                                        continue;
                                    }
                                }
                                #endregion
                                // The bar has taken six steps by now, before the Parameters block
                                // is serialized.
                                toolStripProgressBar.PerformStep();
                                // The v1 ToArray takes only the new and old passwords, with no
                                // structure version, unlike the v2/v3 call further below.
                                ARRAY_PARAM = ((EVDEFEN.RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Parameters.ToArray(((RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).NewPassword, ((RadioModem.DR400Av1)(RadioModemContainer.RMC.Active.RadioModem)).OldPassword);
                                // Parameters are sent last in a do-while retry that repeats while
                                // REP_TEST is above 0, up to three attempts in all.
                                do
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write Parameters: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteParameters(ARRAY_PARAM))
                                            {
                                                Trace.Write("Err");
                                                // continue inside the do-while skips the success
                                                // bookkeeping and goes to the while test, which sees
                                                // REP_TEST above 0 and sends Parameters again.
                                                if ((++REP_TEST) > 2) { return false; } else { continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteParameters(ARRAY_PARAM))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        // A timeout also leaves REP_TEST above 0, so the while
                                        // test repeats the write unless the limit of three has
                                        // been passed.
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                } while (REP_TEST > 0);
                                // The last step completes seven for this branch. Returning true
                                // means every table entry and the Parameters block were accepted.
                                toolStripProgressBar.PerformStep();
                                return true;
                            }
                        case EVDEFEN.RadioModem.EServiceDataStructureVersion.v2:
                        case EVDEFEN.RadioModem.EServiceDataStructureVersion.v3:
                            {
                                // Eight steps for this branch: one before the Info read and seven
                                // below.
                                toolStripProgressBar.Maximum = 80;
                                #region Check_Password_And_IP
                                // The parameter check runs only in this branch, after the Info
                                // read. A non-null result blocks every write and reports its first
                                // two elements through ControlMessages.Message.
                                errStr = DR400Av2ParamPanel.CheckParameters();
                                if (errStr != null)
                                {
                                    ControlMessages.Message = errStr[0] + resources.GetString("MB_Text_isff") + errStr[1];
                                    return false;
                                }
                                #endregion
                                toolStripProgressBar.PerformStep();
                                #region
                                // EthernetNats, SerialNats, Retranslations and Connections follow
                                // the same order and retry rules as in the v1 branch, but are read
                                // from the DR400Av2 model.
                                ARRAY_NATS = ((EVDEFEN.RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.EthernetNats.ToArray();
                                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write EthernetNats: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteEthernetNats(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteEthernetNats(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                    if (REP_TEST > 0)
                                    {
                                        ii--;
                                        continue;
                                    }
                                }
                                #endregion
                                toolStripProgressBar.PerformStep();
                                #region
                                ARRAY_NATS = ((EVDEFEN.RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.SerialNats.ToArray();
                                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write SerialNats: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteSerialNats(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteSerialNats(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                    if (REP_TEST > 0)
                                    {
                                        ii--;
                                        continue;
                                    }
                                }
                                #endregion
                                toolStripProgressBar.PerformStep();
                                #region
                                ARRAY_NATS = ((EVDEFEN.RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Retranslations.ToArray();
                                for (int ii = 0; ii < ARRAY_NATS.Length && (ARRAY_NATS[ii] != null); ii++)
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write Retranslations: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteRetranslations(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteRetranslations(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                    if (REP_TEST > 0)
                                    {
                                        ii--;
                                        continue;
                                    }
                                }
                                #endregion
                                toolStripProgressBar.PerformStep();
                                #region
                                ARRAY_NATS = ((EVDEFEN.RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Connections.ToArray();
                                // Connections have no null stop in this branch either; every index
                                // is written.
                                for (int ii = 0; ii < ARRAY_NATS.Length; ii++)
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write Connections: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteConnections(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteConnections(ARRAY_NATS[ii]))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { ii--; continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                    if (REP_TEST > 0)
                                    {
                                        ii--;
                                        continue;
                                    }
                                }
                                #endregion
                                toolStripProgressBar.PerformStep();
                                // Protocol is written once, with up to three attempts, between the
                                // tables and Parameters. This write exists only for v2 and v3.
                                ARRAY_PARAM = ((EVDEFEN.RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Protocol.ToArray();
                                do
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write Protocol: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteProtocol(ARRAY_PARAM))
                                            {
                                                Trace.Write("Err");
                                                // Same do-while rule as for Parameters: continue
                                                // reaches the while test, which repeats the Protocol
                                                // write.
                                                if ((++REP_TEST) > 2) { return false; } else { continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteProtocol(ARRAY_PARAM))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                } while (REP_TEST > 0);
                                toolStripProgressBar.PerformStep();
                                // Parameters are serialized with both passwords and the active
                                // modem's structure version, then written last with the same
                                // three-attempt loop.
                                ARRAY_PARAM = ((EVDEFEN.RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Parameters.ToArray(((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).NewPassword, ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).OldPassword, RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion);
                                do
                                {
                                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                    Trace.Write("Remote write Parameters: ");
                                    try
                                    {
                                        if (Services.ServiceName == "ETH")
                                        {
                                            if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteParameters(ARRAY_PARAM))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { continue; }
                                            }
                                        }
                                        else
                                        {
                                            if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), DialogMyAddress.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteParameters(ARRAY_PARAM))
                                            {
                                                Trace.Write("Err");
                                                if ((++REP_TEST) > 2) { return false; } else { continue; }
                                            }
                                        }
                                        Trace.Write("OK");
                                        REP_TEST = 0;
                                    }
                                    catch (System.TimeoutException ex)
                                    {
                                        Trace.Write("Err");
                                        Trace.Write(Environment.NewLine + ex.Message);
                                        if ((++REP_TEST) > 2) { return false; }
                                    }
                                } while (REP_TEST > 0);
                                // Eighth step. true is returned only once Protocol and Parameters
                                // were accepted after every table entry.
                                toolStripProgressBar.PerformStep();
                                return true;
                            }
                        // A version other than v1, v2 or v3 returns false after the Info read,
                        // with nothing written and nothing logged.
                        default:
                            {
                                return false;
                            }
                    }
                }
                // Any dialog result other than OK ends here with false, before the progress bar or
                // the device is touched.
                return false;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a raw air-protocol array to the remote modem with a single attempt. It is
        /// addressed by the active modem's RemoteInfo(), not through DialogMyAddress, and there is
        /// no Info read or firmware check.
        /// </summary>
        public bool RemoteWrite_AirProtocol(byte[] array)
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote write AirProtocol: ");
                if (Services.ServiceName == "ETH")
                {
                    // Unlike RemoteWrite, there is no retry: a single false result returns false.
                    if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteAirProtocol(array))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteAirProtocol(array))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a raw compatibility array to the remote modem in one attempt, to the address held
        /// by the active modem.
        /// </summary>
        public bool RemoteWrite_Compatibility(byte[] array)
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote write Compatibility: ");
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteCompatibility(array))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteCompatibility(array))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a raw date and time array to the remote modem in one attempt, with no Info read
        /// first.
        /// </summary>
        public bool RemoteWrite_DateTime(byte[] array)
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote write DateTime: ");
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteDateTime(array))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteDateTime(array))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the reset command to the remote modem with no payload and one attempt.
        /// </summary>
        public bool RemoteWrite_Restart()
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote write Restart: ");
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteReset())
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteReset())
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends a raw statistic parameters array to the remote modem in one attempt. A false
        /// result from the transport and any exception both yield false.
        /// </summary>
        public bool RemoteWrite_StatisticParameters(byte[] array)
        {
            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;

                toolStripProgressBar.PerformStep();
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote write StatisticParameters: ");
                if (Services.ServiceName == "ETH")
                {
                    if (!new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteStatisticParameters(array))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                else
                {
                    if (!new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo(), RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion).WriteStatisticParameters(array))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }
    }
}
