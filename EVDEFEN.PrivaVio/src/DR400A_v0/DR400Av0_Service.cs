/*
 * Reads and writes a DR400 radio modem's modem parameters and its two 16-channel radio tables over
 * a local serial link, reporting progress on a shared toolbar progress bar and logging each
 * transfer to Trace. Every public method follows the same sequence: it resets the progress bar,
 * writes a timestamped header, and refuses to run when Services.ServiceName is "ETH" by showing a
 * localized error. Otherwise it opens a RadioModem.DR400.Service.SerialLocal on that service name
 * and transfers data. Reads return the data or null, and writes return true or false. Exceptions
 * are caught, their message is traced, and the failure result is returned.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v0
{
    /// <summary>
    /// Holds no modem data of its own. Reads hand their result back to the caller, and writes take
    /// their data from the active modem in RadioModemContainer.RMC.
    /// </summary>
    class DR400Av0_Service
    {
        /// <summary>
        /// The bar supplied by the caller. Every method resets it and steps it, so calls running at
        /// the same time would fight over its Value and Maximum.
        /// </summary>
        ToolStripProgressBar toolStripProgressBar;
        /// <summary>
        /// Looks up localized message texts, such as MB_Text_ive and MB_Text_irtf, from the
        /// DR400_Language resources embedded in the executing assembly.
        /// </summary>
        ResourceManager resources = new ResourceManager("EVDEFEN.PrivaVio.DR400A_v0.DR400_Language", Assembly.GetExecutingAssembly());

        public DR400Av0_Service(ToolStripProgressBar ToolStripProgressBar)
        {
            toolStripProgressBar = ToolStripProgressBar;
        }

        /// <summary>
        /// Builds a new DR400 from the local modem's parameter block, wraps it in a
        /// RadioModemControl and returns it. It returns null on an ETH service, a null reply or any
        /// exception.
        /// </summary>
        public EVDEFEN.PrivaVio.Tools.RadioModemControl LocalRead_Modem()
        {
            Byte[] reply;
            RadioModem.DR400 rm;

            try
            {
                reply = null;
                rm = new RadioModem.DR400();

                toolStripProgressBar.Value = 0;
                // The bar is stepped once here and once after a successful read. With the bar's
                // default step of 10, those two steps reach exactly 20.
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                // The header has the form "<long time>.<ms>: ". The milliseconds are padded to
                // three digits, so 7 ms prints as "007". The time part follows the current
                // culture.
                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read ModemParameters: ");

                // Local transfers only work over a serial service. On ETH the user sees the
                // MB_Text_ive message and nothing is sent.
                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return null;
                }

                reply = new RadioModem.DR400.Service.SerialLocal(Services.ServiceName).ReadModemParameters();
                if (reply != null)
                {
                    Trace.Write("OK");
                    // Only the Modem group of AllParameters is filled from the reply. Every other
                    // group keeps whatever the new DR400 was constructed with.
                    rm.AllParameters.Modem = new RadioModem.DR400.SParameters.SetModem(reply);
                    toolStripProgressBar.PerformStep();
                    return new EVDEFEN.PrivaVio.Tools.RadioModemControl(rm);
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
        /// Reads channels 0 to 15 one after another and packs them into a 224-byte buffer. It
        /// returns null as soon as any channel fails, so a partial table is never returned.
        /// </summary>
        public Byte[] LocalRead_Radiov1()
        {
            Byte[] reply;
            Byte[] radiov1;

            try
            {
                reply = null;
                // Each channel takes a 14-byte slot, so 16 × 14 = 224 bytes. Channel i starts at
                // offset i*14. For example, channel 3 fills bytes 42 to 55.
                radiov1 = new Byte[16 * 14];

                toolStripProgressBar.Value = 0;
                // There is one step per channel plus a final step, 17 steps in all. With the
                // default step of 10 that makes 170.
                toolStripProgressBar.Maximum = 170;
                toolStripProgressBar.Visible = true;

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read RadioV1Channel: ");

                for (int i = 0; i < 16; i++)
                {
                    toolStripProgressBar.PerformStep();

                    // The ETH check runs before every channel request. On the first pass it stops
                    // the method before any serial port is opened.
                    if (Services.ServiceName == "ETH")
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_ive");
                        ControlMessages.MessageError();
                        return null;
                    }

                    // A new SerialLocal is created for every channel. Each channel request
                    // therefore stands alone on the current service name.
                    reply = new RadioModem.DR400.Service.SerialLocal(Services.ServiceName).ReadRadioV1Channel(i);

                    if (reply != null)
                    {
                        Trace.Write("| ");
                        // CopyTo places the reply at the channel's slot. A reply that does not fit
                        // in the space left in the buffer throws, and the catch below turns that
                        // into null.
                        reply.CopyTo(radiov1, i * 14);
                    }
                    else
                    {
                        Trace.Write("Err");
                        return null;
                    }
                }

                Trace.Write("OK");
                toolStripProgressBar.PerformStep();

                return radiov1;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Same procedure as LocalRead_Radiov1, applied to the second radio table through
        /// ReadRadioV2Channel, with the same 14-byte slot layout.
        /// </summary>
        public Byte[] LocalRead_Radiov2()
        {
            Byte[] reply;
            Byte[] radiov2;

            try
            {
                reply = null;
                radiov2 = new Byte[16 * 14];

                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 170;
                toolStripProgressBar.Visible = true;

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local read RadioV2Channel: ");

                for (int i = 0; i < 16; i++)
                {
                    toolStripProgressBar.PerformStep();

                    if (Services.ServiceName == "ETH")
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_ive");
                        ControlMessages.MessageError();
                        return null;
                    }

                    reply = new RadioModem.DR400.Service.SerialLocal(Services.ServiceName).ReadRadioV2Channel(i);

                    if (reply != null)
                    {
                        Trace.Write("| ");
                        reply.CopyTo(radiov2, i * 14);
                    }
                    else
                    {
                        Trace.Write("Err");
                        return null;
                    }
                }

                Trace.Write("OK");
                toolStripProgressBar.PerformStep();

                return radiov2;
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Sends the active modem's Modem parameter group to the device. It returns true only if
        /// WriteModemParameters reports success.
        /// </summary>
        public bool LocalWrite_Modem()
        {
            Byte[] request;

            try
            {
                request = null;

                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 20;
                toolStripProgressBar.Visible = true;
                toolStripProgressBar.PerformStep();

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write ModemParameters: ");

                // The active modem is cast to DR400. If it is another type, the cast throws and
                // the method returns false through the catch. The request is built before the ETH
                // check, so a conversion error here is reported even on ETH.
                request = ((RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.ToArray();

                if (Services.ServiceName == "ETH")
                {
                    Trace.Write("Err");
                    ControlMessages.Message = resources.GetString("MB_Text_ive");
                    ControlMessages.MessageError();
                    return false;
                }

                if (new RadioModem.DR400.Service.SerialLocal(Services.ServiceName).WriteModemParameters(request))
                {
                    Trace.Write("OK");
                    toolStripProgressBar.PerformStep();
                    return true;
                }
                else
                {
                    Trace.Write("Err");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Trace.Write("Err");
                Trace.Write(Environment.NewLine + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Writes channels 0 to 15 of the active modem's RadioV1 table in order. If a channel
        /// fails, the ones before it are already written to the device and are not undone.
        /// </summary>
        public bool LocalWrite_Radiov1()
        {
            Byte[] request;

            try
            {
                request = null;

                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 170;
                toolStripProgressBar.Visible = true;

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write RadioV1Channel: ");

                for (int i = 0; i < 16; i++)
                {
                    toolStripProgressBar.PerformStep();
                    // Each channel is converted just before it is sent, so an error in channel i
                    // stops the loop after channels 0 to i-1 have gone out.
                    request = ((RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.RadioV1.Channels[i].ToArray();

                    if (Services.ServiceName == "ETH")
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_ive");
                        ControlMessages.MessageError();
                        return false;
                    }

                    // A channel that converts to null stops the write. The user is told which
                    // channel it was by the MB_Text_irtf text followed by the index and a period,
                    // for example "...5.".
                    if (request != null)
                    {
                        if (!new RadioModem.DR400.Service.SerialLocal(Services.ServiceName).WriteRadioV1Channel(i, request))
                        {
                            Trace.Write("Err");
                            return false;
                        }
                    }
                    else
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_irtf") + i.ToString() + ".";
                        ControlMessages.MessageError();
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
        /// Writes the RadioV2 table channel by channel, in the same order and with the same
        /// progress and logging as LocalWrite_Radiov1. The converted request goes straight to
        /// WriteRadioV2Channel.
        /// </summary>
        public bool LocalWrite_Radiov2()
        {
            Byte[] request;

            try
            {
                request = null;

                toolStripProgressBar.Value = 0;
                toolStripProgressBar.Maximum = 170;
                toolStripProgressBar.Visible = true;

                Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + ": ");
                Trace.Write("Local write RadioV2Channel: ");

                for (int i = 0; i < 16; i++)
                {
                    toolStripProgressBar.PerformStep();
                    request = ((RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.RadioV2.Channels[i].ToArray();

                    if (Services.ServiceName == "ETH")
                    {
                        Trace.Write("Err");
                        ControlMessages.Message = resources.GetString("MB_Text_ive");
                        ControlMessages.MessageError();
                        return false;
                    }

                    // A false result from the device ends the loop at once. The method returns
                    // false and the trailing progress step is never made.
                    if (!new RadioModem.DR400.Service.SerialLocal(Services.ServiceName).WriteRadioV2Channel(i, request))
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
