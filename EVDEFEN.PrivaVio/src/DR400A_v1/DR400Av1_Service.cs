/*
 * Reads and writes the configuration of a DR400Av1 radio modem over a serial service, either on
 * the modem attached locally (SerialLocal) or on a remote modem reached through it (SerialRemote).
 * Every public method runs a fixed sequence of steps. Each step stamps the trace log, refuses to
 * run when the current service is named "ETH", sends one transport request and records the
 * outcome. A step that finally fails ends the whole method with null or false, and an exception
 * that is not retried is logged and turned into the same result. Whole reads build a new DR400Av1
 * and wrap it in a RadioModemControl, while whole writes take their data from the active modem in
 * RadioModemContainer.RMC, and every method drives the same caller-supplied progress bar,
 * resetting it when its work begins.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Diagnostics;

using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.DR400A_v1
{
    /// <summary>
    /// Holds no modem state of its own. Each step creates a new SerialLocal or SerialRemote from
    /// Services.ServiceName as it stands at that moment, so the service name and, for remote calls,
    /// the target are read again on every request rather than once per method. Results go back to
    /// the caller; the only object this class changes is the active modem's AllParameters.Info,
    /// which LocalWrite sets.
    /// </summary>
    class DR400Av1_Service
    {
        /// <summary>
        /// Caller-owned bar that every method resets and advances. Whole reads and writes set
        /// Maximum to 70 and call PerformStep seven times, and single-block methods set Maximum to
        /// 20 and call it twice, so with a Step of 10 the bar is exactly full on success. An early
        /// return leaves the bar at the last step reached.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar;
        /// <summary>
        /// Loads the localized strings of the DR400Av1_Language resources embedded in the executing
        /// assembly. Only the "MB_Text_ive" key is looked up here, for the message shown when the
        /// service is "ETH"; ResourceManager.GetString returns null when a key is missing.
        /// </summary>
        private ResourceManager resources = new ResourceManager("EVDEFEN.PrivaVio.DR400A_v1.DR400Av1_Language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Only stores the bar, and nothing is contacted until a read or write method runs. The bar
        /// must be non-null: otherwise the first Value assignment throws inside a method's try
        /// block, and that method returns its failure value.
        /// </summary>
        public DR400Av1_Service(ToolStripProgressBar ToolStripProgressBar)
        {
            toolStripProgressBar = ToolStripProgressBar;
        }

        /// <summary>
        /// Reads six configuration blocks from the local modem in this order: Info, Parameters,
        /// Connections, Retranslations, SerialNats and EthernetNats. Each block is parsed into the
        /// matching AllParameters member of a fresh DR400Av1. The object is wrapped and returned
        /// only when all six succeed. A null reply, the "ETH" service or any exception yields null,
        /// and the half-filled object is dropped, so the caller never receives a partial
        /// configuration.
        /// </summary>
        public RadioModemControl LocalRead()
        {
            Byte[] Parameters = null;
            DR400Av1 DR400A;

            try
            {
                DR400A = new DR400Av1();
                // Value 0 with Maximum 70 gives one step here and one after each of the six
                // blocks, seven in all.
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 70;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                // Trace prefix made of the long time string plus the milliseconds padded to three
                // digits, so 9 ms prints as ".009". The step name and then "OK" or "Err" follow on
                // the same trace line.
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Info: ");
                // These reads use only the serial transports. With the "ETH" service the user sees
                // the localized message, and the whole read is abandoned before this step's
                // request is sent.
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString ("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                // Each step opens a fresh SerialLocal on the current service name. The single
                // Parameters variable is reused for every reply, so each reply is parsed straight
                // away, before the next step overwrites it.
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadInfo();
                // A null reply counts as a failed request. The step logs Err and returns null
                // without showing any message, unlike the "ETH" case.
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.Info = new DR400Av1.SParameters.GetInfo(Parameters);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                // One step per completed block. The block counts toward the bar only after its
                // reply has been parsed and stored.
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Parameters: ");
                // Checked again before every block because Services.ServiceName is read afresh
                // each time.
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                // The Parameters block is parsed by SetParameters. The write methods later
                // serialize that stored object together with the modem's passwords.
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadParameters();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.Parameters = new DR400Av1.SParameters.SetParameters(Parameters);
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
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                // The Connections reply is parsed as a whole into SetConnections. Its ToArray
                // later returns the Byte[][] that the write methods send one entry at a time.
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadConnections();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.Connections = new DR400Av1.SParameters.SetConnections(Parameters);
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
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                // Retranslations and both Nats lists follow the same pattern: one request per
                // whole list here, even though writing sends them record by record.
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadRetranslations();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.Retranslations = new DR400Av1.SParameters.SetRetranslations(Parameters);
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
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadSerialNats();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.SerialNats = new DR400Av1.SParameters.SetSerialNats(Parameters);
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
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                // EthernetNats is read last here and written first by both write methods.
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadEthernetNats();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.EthernetNats = new DR400Av1.SParameters.SetEthernetNats(Parameters);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                toolStripProgressBar.PerformStep();

                // Reached only after all six blocks have been parsed. This method itself never
                // touches RadioModemContainer; the caller decides what to do with the returned
                // control.
                return new RadioModemControl(DR400A);
            }
            catch (Exception ex)
            {
                // Covers failures in transport, parsing or the progress bar. Only the exception
                // message goes to the trace and no dialog is shown, so callers must treat null as
                // the sole failure signal.
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the channel table from the local modem in one request and parses it into
        /// SetChannels. This table is not part of LocalRead. A null result means one of three
        /// things: the "ETH" service, a null reply, or an exception.
        /// </summary>
        public DR400Av1.SetChannels LocalRead_Channels()
        {
            byte[] Parameters = null;

            try
            {
                // Maximum 20 for a two-step operation, with one step now and one on success. A
                // failed read therefore leaves the bar halfway when Step is 10.
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Channels: ");
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadChannels();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    // The success step comes before parsing. If the SetChannels constructor
                    // throws, the catch still returns null while the bar already shows complete.
                    toolStripProgressBar.PerformStep();
                    return new DR400Av1.SetChannels(Parameters);
                }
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
        /// Same single-request shape as LocalRead_Channels, for the diagnostic block parsed by
        /// GetDiagnostic. On the local link there is no retry, unlike RemoteRead_Diagnostic.
        /// </summary>
        public DR400Av1.GetDiagnostic LocalRead_Diagnostic()
        {
            Byte[] Parameters = null;

            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Diagnostic: ");
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadDiagnostic();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new DR400Av1.GetDiagnostic(Parameters);
                }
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
        /// Single local request for scan data, parsed by GetScan. The results of these single-block
        /// reads go straight back to the caller and are not stored on any modem object.
        /// </summary>
        public DR400Av1.GetScan LocalRead_Scan()
        {
            byte[] Parameters = null;

            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Scan: ");
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadScan();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new DR400Av1.GetScan(Parameters);
                }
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
        /// Writes the active modem's configuration to the local modem. It first re-reads Info from
        /// the device and stores it on the active modem. It then sends EthernetNats, SerialNats,
        /// Retranslations and Connections record by record, and finally Parameters, which is the
        /// exact reverse of LocalRead's order. It returns true only when every request succeeds.
        /// The first failure stops it, and records already written stay applied on the device.
        /// </summary>
        public bool LocalWrite()
        {
            Byte[] Parameters = null;
            // Natss is reused for each list. ToArray yields one byte array per record, and each
            // record goes out in its own request.
            Byte[][] Natss = null;

            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 70;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read Info: ");
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return false;
                }
                // Info is read here, not written. It replaces AllParameters.Info on the active
                // modem before anything is sent, so a failure at this step aborts with no write
                // request issued.
                Parameters = new DR400Av1.Service.SerialLocal(Services.ServiceName).ReadInfo();
                if (Parameters == null)
                {
                    Trace.Write("Err");
                    return false;
                }
                // The cast that follows assumes the active modem is a DR400Av1. Any other type
                // throws InvalidCastException, which the catch turns into false.
                Trace.Write("OK");
                ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Info = new DR400Av1.SParameters.GetInfo(Parameters);
                toolStripProgressBar.PerformStep();

                // The loop stops at the first null entry, so records after a gap are never sent.
                // An empty or all-null array sends nothing but still advances the bar as a
                // completed stage.
                Natss = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.EthernetNats.ToArray();
                for (int i = 0; i < Natss.Length && Natss[i] != null; i++)
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Local write EthernetNats: ");
                    if (Services.ServiceName == "ETH")
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_ive");
                        ControlMessages.MessageError();
                        return false;
                    }
                    // Each record gets its own new SerialLocal. A false return ends the whole
                    // write immediately, with no retry on the local link.
                    if (!new DR400Av1.Service.SerialLocal(Services.ServiceName).WriteEthernetNats(Natss[i]))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                    Trace.Write("OK");
                }
                toolStripProgressBar.PerformStep();

                // SerialNats use the same null-terminated loop and start only after every
                // EthernetNats record has been written.
                Natss = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.SerialNats.ToArray();
                for (int i = 0; i < Natss.Length && Natss[i] != null; i++)
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Local write SerialNats: ");
                    if (Services.ServiceName == "ETH")
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_ive");
                        ControlMessages.MessageError();
                        return false;
                    }
                    if (!new DR400Av1.Service.SerialLocal(Services.ServiceName).WriteSerialNats(Natss[i]))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                    Trace.Write("OK");
                }
                toolStripProgressBar.PerformStep();

                // Retranslation records are sent third, again stopping at the first null entry.
                Natss = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Retranslations.ToArray();
                for (int i = 0; i < Natss.Length && Natss[i] != null; i++)
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Local write Retranslations: ");
                    if (Services.ServiceName == "ETH")
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_ive");
                        ControlMessages.MessageError();
                        return false;
                    }
                    if (!new DR400Av1.Service.SerialLocal(Services.ServiceName).WriteRetranslations(Natss[i]))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                    Trace.Write("OK");
                }
                toolStripProgressBar.PerformStep();

                Natss = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Connections.ToArray();
                // Unlike the three lists above, this loop has no null stop: every Connections
                // entry is sent, so the array length alone sets the number of requests.
                for (int i = 0; i < Natss.Length; i++)
                {
                    Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                    Trace.Write("Local write Connections: ");
                    if (Services.ServiceName == "ETH")
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_ive");
                        ControlMessages.MessageError();
                        return false;
                    }
                    if (!new DR400Av1.Service.SerialLocal(Services.ServiceName).WriteConnections(Natss[i]))
                    {
                        Trace.Write("Err");
                        return false;
                    }
                    Trace.Write("OK");
                }
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write Parameters: ");
                // Parameters go last and are serialized with the active modem's NewPassword and
                // OldPassword, in that argument order. The bytes are built before the "ETH" check,
                // so a serialization exception ends the write through the catch.
                Parameters = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.ToArray(((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).NewPassword, ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).OldPassword);
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return false;
                }
                if (!new DR400Av1.Service.SerialLocal(Services.ServiceName).WriteParameters(Parameters))
                {
                    Trace.Write("Err");
                    return false;
                }
                Trace.Write("OK");
                toolStripProgressBar.PerformStep();

                // True only after the Info read and all five write stages have succeeded.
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
        /// Serializes the given channel set and writes it with a single local request. A null
        /// Channels throws on ToArray and is reported as false through the catch. The active modem
        /// is not consulted or changed.
        /// </summary>
        public bool LocalWrite_Channels(DR400Av1.SetChannels Channels)
        {
            byte[] Parameters = null;

            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write Channels: ");
                Parameters = Channels.ToArray();
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return false;
                }
                if (!new DR400Av1.Service.SerialLocal(Services.ServiceName).WriteChannels(Parameters))
                {
                    Trace.Write("Err");
                    return false;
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
        /// Same six-block read as LocalRead, but each request goes through SerialRemote. The
        /// request is addressed by Services.GetMetricConToAct() and by the RemoteInfo of the modem
        /// active in RadioModemContainer.RMC. No request here is retried; the first null reply
        /// returns null.
        /// </summary>
        public RadioModemControl RemoteRead()
        {
            Byte[] Parameters = null;
            DR400Av1 DR400A;

            try
            {
                DR400A = new DR400Av1();
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 70;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();
                
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read Info: ");
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                // An active modem must exist. If RMC.Active or its RadioModem is null, the
                // resulting exception is caught and null is returned.
                Parameters = new DR400Av1.Service.SerialRemote (Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo ()).ReadInfo();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.Info = new DR400Av1.SParameters.GetInfo(Parameters);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read Parameters: ");
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                // Every block builds its own SerialRemote and calls GetMetricConToAct() and
                // RemoteInfo() again. If the active modem changes between blocks, later blocks
                // come from the new target.
                Parameters = new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()).ReadParameters();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.Parameters = new DR400Av1.SParameters.SetParameters(Parameters);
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
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()).ReadConnections();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.Connections = new DR400Av1.SParameters.SetConnections(Parameters);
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
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()).ReadRetranslations();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.Retranslations = new DR400Av1.SParameters.SetRetranslations(Parameters);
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
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()).ReadSerialNats();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.SerialNats = new DR400Av1.SParameters.SetSerialNats(Parameters);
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
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()).ReadEthernetNats();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    DR400A.AllParameters.EthernetNats = new DR400Av1.SParameters.SetEthernetNats(Parameters);
                }
                else
                {
                    Trace.Write("Err");
                    return null;
                }
                toolStripProgressBar.PerformStep();

                // Reached only when all six remote blocks have been parsed into the new DR400Av1.
                return new RadioModemControl((IRadioModem)DR400A);
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the diagnostic block from the remote modem. A null reply or a TimeoutException is
        /// retried, up to three attempts in all. Any other exception ends the method at once
        /// through the outer catch.
        /// </summary>
        public DR400Av1.GetDiagnostic RemoteRead_Diagnostic()
        {
            // cnt counts consecutive failed attempts and also drives the loop: 0 means done, above
            // 0 means try again. Because the method returns as soon as cnt passes 2, the Byte
            // never exceeds 3.
            Byte cnt = 0;
            Byte[] Parameters = null;

            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                // Trace of the loop: attempt 1 returns null, so cnt becomes 1 and continue jumps
                // to the while test, which repeats. Attempt 2 fails and cnt becomes 2, so the loop
                // repeats again. Attempt 3 fails, cnt becomes 3, which is greater than 2, so the
                // method returns null. A success at any attempt sets cnt to 0 and leaves the loop
                // with Parameters filled.
                do
                {
                    try
                    {
                        Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                        Trace.Write("Remote read Diagnostic: ");
                        if (Services.ServiceName == "ETH")
                        {
                            Trace.Write("Err");
                            ControlMessages.Message = resources.GetString("MB_Text_ive");
                            ControlMessages.MessageError();
                            return null;
                        }
                        // A new SerialRemote is built per attempt, so the target and metric are
                        // looked up again on every retry.
                        Parameters = new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()).ReadDiagnostic();
                        if (Parameters != null)
                        {
                            Trace.Write("OK");
                            cnt = 0;
                        }
                        else
                        {
                            Trace.Write("Err");
                            if (++cnt > 2)
                                return null;
                            continue;
                        }
                    }
                    catch (TimeoutException ex)
                    {
                        // Only timeouts are retried. After cnt is raised, the catch falls through
                        // to the while test, so a timeout is retried exactly like a null reply.
                        Trace.Write("Err");
                        Trace.Write(Environment.NewLine + ex.Message);
                        if (++cnt > 2)
                            return null;
                    }
                } while (cnt > 0);
                toolStripProgressBar.PerformStep();

                // Parsed only after the loop, from the successful reply. A parse exception goes to
                // the outer catch and yields null.
                return new DR400Av1.GetDiagnostic(Parameters);
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Single remote ping request with no retry, unlike RemoteRead_Diagnostic. The reply is
        /// parsed by GetPing.
        /// </summary>
        public DR400Av1.GetPing RemoteRead_Ping()
        {
            Byte[] Parameters = null;

            try
            {
                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Remote read Ping: ");
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }
                Parameters = new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()).ReadPing();
                if (Parameters != null)
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return new DR400Av1.GetPing(Parameters);
                }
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
        /// Writes the active modem's configuration to a remote modem whose address the user
        /// confirms in DialogMyAddress. It first checks that the chosen address answers an Info
        /// read. It then sends EthernetNats, SerialNats, Retranslations, Connections and Parameters
        /// in that order, giving each request up to three attempts. Cancelling the dialog returns
        /// false before anything is sent or the bar is touched.
        /// </summary>
        public bool RemoteWrite()
        {
            EVDEFEN.PrivaVio.Dialogs.DialogMyAddress dlgMyAddress;
            Byte cnt;
            Byte[] address, Parameters = null;
            Byte[][] Natss;

            try
            {
                // The dialog starts from the active modem's RemoteInfo. After OK, every request
                // below is addressed with dlgMyAddress.RemoteInfo() instead, while the data still
                // comes from the active modem.
                dlgMyAddress = new EVDEFEN.PrivaVio.Dialogs.DialogMyAddress(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo());
                if (dlgMyAddress.ShowDialog() == DialogResult.OK)
                {
                    // Runs only after OK, before the bar is reset and before the active modem's
                    // lists are read below.
                    RadioModemContainer.RMC.Refresh();
                    // cnt is shared by every retry loop below. Each loop exits only by success,
                    // which sets cnt to 0, or by returning. Each stage and each record therefore
                    // starts with cnt at 0 and gets its own three attempts.
                    cnt = 0;

                    toolStripProgressBar.Value = 0;
                    toolStripProgressBar.Maximum = 70;
                    toolStripProgressBar.Visible = true;
                    toolStripProgressBar.PerformStep();
                    
                    do
                    {
                        try
                        {
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote read Info: ");
                            if (Services.ServiceName == "ETH")
                            {
                                Trace.Write("Err");
                                ControlMessages.Message = resources.GetString("MB_Text_ive");
                                ControlMessages.MessageError();
                                return false;
                            }
                            // The Info reply is only tested for null; it is not parsed or stored,
                            // unlike in LocalWrite. A non-null reply is what lets the writes
                            // start.
                            address = new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), dlgMyAddress.RemoteInfo()).ReadInfo();
                            if (address == null)
                            {
                                // In this loop a null reply is logged as Err only when the third
                                // attempt fails. Earlier misses leave just the timestamp prefix
                                // and step name in the trace.
                                if (++cnt > 2)
                                {
                                    Trace.Write("Err");
                                    return false;
                                }
                                continue;
                            }
                            Trace.Write("OK");
                            cnt = 0;
                        }
                        catch (TimeoutException ex)
                        {
                            Trace.Write("Err");
                            Trace.Write(Environment.NewLine + ex.Message);
                            if (++cnt > 2)
                                return false;
                        }
                    } while (cnt > 0);
                    toolStripProgressBar.PerformStep();
                    
                    Natss = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.EthernetNats.ToArray();
                    // Same null stop as in LocalWrite: records after the first null entry are not
                    // sent.
                    for (int i = 0; i < Natss.Length && Natss[i] != null; i++)
                    {
                        // Nested retry: the for loop walks the records, and this do-while gives
                        // the current record up to three attempts. A record that fails three times
                        // ends the method, even though earlier records were already written.
                        do
                        {
                            try
                            {
                                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                Trace.Write("Remote write EthernetNats: ");
                                if (Services.ServiceName == "ETH")
                                {
                                    Trace.Write("Err");
                                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                                    ControlMessages.MessageError();
                                    return false;
                                }
                                // A false return and a timeout both count as failed attempts, and
                                // each retry resends the same Natss[i] bytes.
                                if (!new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), dlgMyAddress.RemoteInfo()).WriteEthernetNats(Natss[i]))
                                {
                                    Trace.Write("Err");
                                    if (++cnt > 2)
                                        return false;
                                    continue;
                                }
                                Trace.Write("OK");
                                cnt = 0;
                            }
                            catch (TimeoutException ex)
                            {
                                Trace.Write("Err");
                                Trace.Write(Environment.NewLine + ex.Message);
                                if (++cnt > 2)
                                    return false;
                            }
                        } while (cnt > 0);
                    }
                    toolStripProgressBar.PerformStep();

                    // SerialNats follow only after every EthernetNats record has succeeded, using
                    // the same per-record retry.
                    Natss = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.SerialNats.ToArray();
                    for (int i = 0; i < Natss.Length && Natss[i] != null; i++)
                    {
                        do
                        {
                            try
                            {
                                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                Trace.Write("Remote write SerialNats: ");
                                if (Services.ServiceName == "ETH")
                                {
                                    Trace.Write("Err");
                                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                                    ControlMessages.MessageError();
                                    return false;
                                }
                                if (!new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), dlgMyAddress.RemoteInfo()).WriteSerialNats(Natss[i]))
                                {
                                    Trace.Write("Err");
                                    if (++cnt > 2)
                                        return false;
                                    continue;
                                }
                                Trace.Write("OK");
                                cnt = 0;
                            }
                            catch (TimeoutException ex)
                            {
                                Trace.Write("Err");
                                Trace.Write(Environment.NewLine + ex.Message);
                                if (++cnt > 2)
                                    return false;
                            }
                        } while (cnt > 0);
                    }
                    toolStripProgressBar.PerformStep();

                    // Retranslations are sent third, with the same null stop and per-record retry.
                    Natss = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Retranslations.ToArray();
                    for (int i = 0; i < Natss.Length && Natss[i] != null; i++)
                    {
                        do
                        {
                            try
                            {
                                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                Trace.Write("Remote write Retranslations: ");
                                if (Services.ServiceName == "ETH")
                                {
                                    Trace.Write("Err");
                                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                                    ControlMessages.MessageError();
                                    return false;
                                }
                                if (!new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), dlgMyAddress.RemoteInfo()).WriteRetranslations(Natss[i]))
                                {
                                    Trace.Write("Err");
                                    if (++cnt > 2)
                                        return false;
                                    continue;
                                }
                                Trace.Write("OK");
                                cnt = 0;
                            }
                            catch (TimeoutException ex)
                            {
                                Trace.Write("Err");
                                Trace.Write(Environment.NewLine + ex.Message);
                                if (++cnt > 2)
                                    return false;
                            }
                        } while (cnt > 0);
                    }
                    toolStripProgressBar.PerformStep();

                    Natss = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Connections.ToArray();
                    // Every Connections entry is sent with no null stop, as in LocalWrite, each
                    // entry with its own three attempts.
                    for (int i = 0; i < Natss.Length; i++)
                    {
                        do
                        {
                            try
                            {
                                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                                Trace.Write("Remote write Connections: ");
                                if (Services.ServiceName == "ETH")
                                {
                                    Trace.Write("Err");
                                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                                    ControlMessages.MessageError();
                                    return false;
                                }
                                if (!new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), dlgMyAddress.RemoteInfo()).WriteConnections(Natss[i]))
                                {
                                    Trace.Write("Err");
                                    if (++cnt > 2)
                                        return false;
                                    continue;
                                }
                                Trace.Write("OK");
                                cnt = 0;
                            }
                            catch (TimeoutException ex)
                            {
                                Trace.Write("Err");
                                Trace.Write(Environment.NewLine + ex.Message);
                                if (++cnt > 2)
                                    return false;
                            }
                        } while (cnt > 0);
                    }
                    toolStripProgressBar.PerformStep();

                    // Serialized once before the loop with NewPassword then OldPassword, so every
                    // retry resends identical bytes.
                    Parameters = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.ToArray(((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).NewPassword, ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).OldPassword);
                    do
                    {
                        try
                        {
                            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                            Trace.Write("Remote write Parameters: ");
                            if (Services.ServiceName == "ETH")
                            {
                                Trace.Write("Err");
                                ControlMessages.Message = resources.GetString("MB_Text_ive");
                                ControlMessages.MessageError();
                                return false;
                            }
                            if (!new DR400Av1.Service.SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), dlgMyAddress.RemoteInfo()).WriteParameters(Parameters))
                            {
                                Trace.Write("Err");
                                if (++cnt > 2)
                                    return false;
                                continue;
                            }
                            Trace.Write("OK");
                            cnt = 0;
                        }
                        catch (TimeoutException ex)
                        {
                            Trace.Write("Err");
                            Trace.Write(Environment.NewLine + ex.Message);
                            if (++cnt > 2)
                                return false;
                        }
                    } while (cnt > 0);
                    toolStripProgressBar.PerformStep();
                    
                    // Reached only when the address check and all five write stages have
                    // succeeded.
                    return true;
                }
                // The dialog was closed with anything other than OK, so no request was made.
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions other than timeouts end the write here without retry. These include a
                // failed cast of the active modem to DR400Av1 and errors from the dialog.
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }
    }
}
