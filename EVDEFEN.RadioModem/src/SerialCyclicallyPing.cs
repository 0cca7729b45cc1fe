/*
 * Runs a serial ping session. StartPing does the echo-checked service handshake, sends the message
 * size, and starts a background thread that reads length-prefixed messages in a loop. After each
 * read, the thread waits, writes byte 92 while running is set, and raises ReceivedPingMessage with
 * the received bytes as sender, or null after a failed read. StopPing only clears the running
 * flag; the thread finishes its current round and closes the port itself. The port field, the
 * running flag and the thread field are shared between StartPing and the ping thread.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
        /// <summary>
        /// Helper class
        /// </summary>
        public partial class Service
        {
            public class SerialCyclicallyPing
            {
                private string portName;
                private byte[] remoteInfo;
                private EServiceDataStructureVersion serviceDataStructureVersion = EServiceDataStructureVersion.None;
                private SynchronizationContext context;
                private Thread threadPing;
                /// <summary>
                /// The default of 1 is replaced by the constructor argument before any use.
                /// </summary>
                private ushort metrics = 1;

                public event EventHandler ReceivedPingMessage;

                public SerialCyclicallyPing(string portName, ushort metrics, byte[] remoteInfo, EServiceDataStructureVersion serviceDataStructureVersion)
                {
                    this.portName = portName;
                    this.metrics = metrics;
                    this.remoteInfo = remoteInfo;
                    this.serviceDataStructureVersion = serviceDataStructureVersion;
                    // Built but not started, so the first StartPing finds it not alive and starts
                    // a fresh thread.
                    this.threadPing = new Thread(new ThreadStart(this.ThreadPing)) { IsBackground = true };
                    // Captured on the constructing thread, so events are raised through that
                    // thread's context; without one, they are raised on the ping thread.
                    this.context = SynchronizationContext.Current ?? new SynchronizationContext();
                    // This unopened port lets StartPing's catch block call Close even when opening
                    // the real port throws.
                    this.serialPort = new SerialPort();
                }

                //Thread

                private SerialPort serialPort;

                /// <summary>
                /// StartPing sets this before the thread starts, and StopPing clears it. The loop
                /// condition and the write of byte 92 both read it.
                /// </summary>
                private bool running;

                private void ThreadPing()
                {
                    byte[] lengthBytes = new byte[2];

                    byte[] receive = null;

                    while (this.running)
                    {
                        try
                        {
                            // Two bytes give the length, high byte first: 01 00 means 256 bytes
                            // follow. 00 00 yields an empty array, which is passed on rather than
                            // null.
                            lengthBytes[0] = (byte)this.serialPort.ReadByte();

                            lengthBytes[1] = (byte)this.serialPort.ReadByte();

                            receive = new byte[(lengthBytes[0] << 8) | lengthBytes[1]];

                            for (int index = 0; index < receive.Length; index++) receive[index] = (byte)this.serialPort.ReadByte();
                        }
                        catch (Exception)
                        {
                            // Any read error, such as a timeout or a closed port, becomes a null
                            // message for this round.
                            receive = null;
                        }
                        finally
                        {
                            // Runs after every round, whether it succeeded or not, so each message
                            // is followed by an ETHERNET_WAIT pause.
                            Thread.Sleep(ETHERNET_WAIT);

                            if (this.serialPort.IsOpen)
                            {
                                try
                                {
                                    // Bytes left from a message that failed are dropped, so they are
                                    // not read as the next length prefix.
                                    if (receive == null) this.serialPort.DiscardInBuffer();

                                    // Byte 92 is written only while running is set. After
                                    // StopPing, this last round still raises the event but writes
                                    // nothing.
                                    if (this.running) this.serialPort.Write(new byte[] { 92 }, 0, 1);
                                }
                                catch (Exception)
                                {
                                    // A failed write is not fatal; the next read reports the failure.
                                }

                                // The event is raised synchronously, so the next read waits until
                                // the handlers return. If the port is no longer open, no event is
                                // raised for this round.
                                this.context.Send(delegate { this.ReceivedPingMessage.Invoke(receive, EventArgs.Empty); }, null);
                            }
                        }
                    }
                    // The ping thread closes the port once running is false, so StopPing returns
                    // before the port is closed.
                    this.serialPort.Close();
                }

                //------------------------------------------------------------------------------

                public bool StartPing(ushort messageSize)
                {
                    try
                    {
                        // Without a ReceivedPingMessage handler, nothing is opened and false is
                        // returned.
                        if (this.ReceivedPingMessage != null)
                        {
                            // messageSize is passed to the port setup here and is also sent to the
                            // device at the end of the handshake.
                            this.serialPort = InitSerialCyclicallyPingRemote(this.portName, this.metrics, messageSize);

                            // Drops stale input so that the first byte read is the reply to 49.
                            this.serialPort.DiscardInBuffer();

                            this.serialPort.Write(new byte[] { 49 }, 0, 1);

                            if (this.serialPort.ReadByte() != 49)
                            {
                                this.serialPort.Close();

                                return false;
                            }

                            this.serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);

                            if (this.serialPort.ReadByte() != 195)
                            {
                                this.serialPort.Close();

                                return false;
                            }

                            this.serialPort.Write(new byte[] { 51 }, 0, 1);

                            if (this.serialPort.ReadByte() != 51)
                            {
                                this.serialPort.Close();

                                return false;
                            }

                            this.serialPort.Write(this.remoteInfo, 0, this.remoteInfo.Length);

                            if (this.serialPort.ReadByte() != 195)
                            {
                                this.serialPort.Close();

                                return false;
                            }

                            if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                            {
                                this.serialPort.Write(new byte[] { 55 }, 0, 1);

                                if (this.serialPort.ReadByte() != 55)
                                {
                                    this.serialPort.Close();

                                    return false;
                                }

                                this.serialPort.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);

                                if (this.serialPort.ReadByte() != (int)this.serviceDataStructureVersion)
                                {
                                    this.serialPort.Close();

                                    return false;
                                }
                            }

                            // Command 92 must be echoed here; the ping thread later writes the
                            // same byte after each message.
                            this.serialPort.Write(new byte[] { 92 }, 0, 1);

                            if (this.serialPort.ReadByte() != 92)
                            {
                                this.serialPort.Close();

                                return false;
                            }

                            //Size message
                            byte[] buffer = new byte[2];
                            
                            // The size goes high byte first and no reply is read for it: 1000
                            // becomes 03 E8.
                            buffer[0] = (byte)((messageSize >> 8) & 0xFF);
                            buffer[1] = (byte)(messageSize & 0xFF);

                            this.serialPort.Write(buffer, 0, 2);

                            // Set before the thread starts so its loop does not exit at once.
                            this.running = true;

                            // A thread from an earlier session that is still alive is not
                            // replaced; it keeps reading from whichever port the field now holds.
                            if (!this.threadPing.IsAlive)
                            {
                                this.threadPing = new Thread(new ThreadStart(this.ThreadPing)) { IsBackground = true };
                                this.threadPing.Start();
                            }
                            return true;
                        }
                        return false;
                    }
                    catch (Exception e)
                    {
                        // Closes whatever port the field holds, then rethrows to the caller.
                        this.serialPort.Close();
                        throw e;
                    }
                }

                /// <summary>
                /// Only clears the flag; a read that is already blocked continues until it returns
                /// or fails.
                /// </summary>
                public bool StopPing()
                {
                    this.running = false;
                    return true;
                }
            }
        }
    }
}
