using System;
using System.IO.Ports;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av1 : IRadioModem
    {
        /// <summary>
        /// Service sessions over the serial line, framed like DR400Av2's: every call opens the
        /// port, runs one session and closes it. A wrong reply gives null or false; I/O errors
        /// and timeouts close the port and propagate.
        /// </summary>
        public class Service
        {
            /// <summary>
            /// Message size sent with the single ping, as the DR400Av2 ping view uses.
            /// </summary>
            private const ushort PING_SIZE = 20;

            /// <summary>
            /// The DR400Av2 service line (19200 baud 8N1, no handshake, 20 ms break and 10 ms idle)
            /// with this session's read timeout.
            /// </summary>
            private static SerialPort InitSerialService(string portName, int readTimeout)
            {
                SerialPort sPort = DR400Av2.Service.InitSerialService(portName);
                sPort.ReadTimeout = readTimeout;
                return sPort;
            }

            /// <summary>
            /// One session: local `31 / SC / 32 / CMD`, remote `31 / SC / 33 / remoteInfo / 37 / 01
            /// / CMD`.
            /// </summary>
            internal class Session
            {
                private string portName;
                private int readTimeout;
                private byte[] remoteInfo;

                public Session(string portName, int readTimeout, byte[] remoteInfo)
                {
                    this.portName = portName;
                    this.readTimeout = readTimeout;
                    this.remoteInfo = remoteInfo;
                }

                /// <summary>
                /// Data blocks are acknowledged with 0xC3 by a local modem and 0xC6 by a remote one.
                /// </summary>
                private byte DataAck { get { return (byte)(remoteInfo == null ? 0xC3 : 0xC6); } }

                private static bool Exchange(SerialPort serialPort, byte[] data, byte answer)
                {
                    serialPort.Write(data, 0, data.Length);
                    return serialPort.ReadByte() == answer;
                }

                private bool Open(SerialPort serialPort, byte command)
                {
                    serialPort.DiscardInBuffer();
                    if (!Exchange(serialPort, new byte[] { 0x31 }, 0x31)) return false;
                    if (!Exchange(serialPort, DR400Av2.Service.ServiceConstant, 0xC3)) return false;
                    if (remoteInfo == null)
                    {
                        if (!Exchange(serialPort, new byte[] { 0x32 }, 0x32)) return false;
                    }
                    else
                    {
                        if (!Exchange(serialPort, new byte[] { 0x33 }, 0x33)) return false;
                        if (!Exchange(serialPort, remoteInfo, 0xC3)) return false;
                        byte version = (byte)EServiceDataStructureVersion.v1;
                        if (!Exchange(serialPort, new byte[] { 0x37 }, 0x37)) return false;
                        if (!Exchange(serialPort, new byte[] { version }, version)) return false;
                    }
                    return Exchange(serialPort, new byte[] { command }, command);
                }

                private static byte[] ReadBytes(SerialPort serialPort, int length)
                {
                    byte[] result = new byte[length];
                    for (int i = 0; i < result.Length; i++) result[i] = (byte)serialPort.ReadByte();
                    return result;
                }

                /// <summary>
                /// Sends the command and its argument bytes (not acknowledged), reads the reply
                /// `LEN(2) data`; after a ping reply one more byte, the high length byte, is sent.
                /// </summary>
                public byte[] Read(byte command, byte[] argument)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialService(portName, readTimeout);
                        if (!Open(serialPort, command))
                        {
                            serialPort.Close();
                            return null;
                        }
                        if (argument != null) serialPort.Write(argument, 0, argument.Length);
                        byte[] length = ReadBytes(serialPort, 2);
                        byte[] result = ReadBytes(serialPort, length[0] << 8 | length[1]);
                        if (command == 0x5C) serialPort.Write(length, 0, 1);
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception)
                    {
                        serialPort.Close();
                        throw;
                    }
                }

                /// <summary>
                /// The scan reply is paced by the host: `LEN(2)`, 0xC3, then per whole 40-byte
                /// block the block and 0xC3.
                /// </summary>
                public byte[] ReadScan()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialService(portName, readTimeout);
                        if (!Open(serialPort, 0x5B))
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] length = ReadBytes(serialPort, 2);
                        byte[] result = new byte[length[0] << 8 | length[1]];
                        serialPort.Write(new byte[] { 0xC3 }, 0, 1);
                        for (int i = 0; i < result.Length / 40; i++)
                        {
                            ReadBytes(serialPort, 40).CopyTo(result, i * 40);
                            serialPort.Write(new byte[] { 0xC3 }, 0, 1);
                        }
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception)
                    {
                        serialPort.Close();
                        throw;
                    }
                }

                /// <summary>
                /// Sends the command, then, unless the payload is empty, `LEN(2)` (acknowledged
                /// 0xC3) and the payload (acknowledged with the data ack).
                /// </summary>
                public bool Write(byte command, byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialService(portName, readTimeout);
                        bool done = Open(serialPort, command) && (array.Length == 0 ||
                            (Exchange(serialPort, new byte[] { (byte)(array.Length >> 8), (byte)array.Length }, 0xC3) &&
                             Exchange(serialPort, array, DataAck)));
                        serialPort.Close();
                        return done;
                    }
                    catch (Exception)
                    {
                        serialPort.Close();
                        throw;
                    }
                }
            }

            /// <summary>The blocks a local and a remote DR400Av1 both serve over their session.</summary>
            public abstract class Transport
            {
                private protected Session session;

                public byte[] ReadInfo() { return session.Read(0x51, null); }
                public byte[] ReadParameters() { return session.Read(0x52, null); }
                public byte[] ReadConnections() { return session.Read(0x53, null); }
                public byte[] ReadRetranslations() { return session.Read(0x54, null); }
                public byte[] ReadSerialNats() { return session.Read(0x55, null); }
                public byte[] ReadEthernetNats() { return session.Read(0x56, null); }
                public byte[] ReadDiagnostic() { return session.Read(0x58, null); }

                public bool WriteParameters(byte[] array) { return session.Write(0xA1, array); }
                public bool WriteConnections(byte[] array) { return session.Write(0xA2, array); }
                public bool WriteRetranslations(byte[] array) { return session.Write(0xA3, array); }
                public bool WriteSerialNats(byte[] array) { return session.Write(0xA4, array); }
                public bool WriteEthernetNats(byte[] array) { return session.Write(0xA5, array); }
            }

            public class SerialLocal : Transport
            {
                public SerialLocal(string PortName)
                {
                    this.session = new Session(PortName, 4000, null);
                }

                public byte[] ReadChannels() { return session.Read(0x5A, null); }
                public byte[] ReadScan() { return session.ReadScan(); }
                public bool WriteChannels(byte[] array) { return session.Write(0xA7, array); }
            }

            public class SerialRemote : Transport
            {
                /// <summary>
                /// The read timeout is 8 s per metric step, at least one step.
                /// </summary>
                public SerialRemote(string portName, ushort metrics, byte[] remoteInfo)
                {
                    this.session = new Session(portName, Math.Max((int)metrics, 1) * 8000, remoteInfo);
                }

                public byte[] ReadPing() { return session.Read(0x5C, new byte[] { (byte)(PING_SIZE >> 8), (byte)PING_SIZE }); }
            }
        }
    }
}
