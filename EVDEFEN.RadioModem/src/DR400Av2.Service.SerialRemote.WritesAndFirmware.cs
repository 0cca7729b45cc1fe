/*
 * Drives a remote device over a serial port with a byte-level lockstep exchange. Each write method
 * opens a port through InitSerialServiceRemote and runs a fixed handshake: 49 is echoed,
 * ServiceConstant is answered by 195, 51 is echoed, remoteInfo is answered by 195, and 55 plus a
 * version byte are added when a structure version is set. It then sends one command byte that must
 * be echoed and, when data is given, a two-byte length answered by 195 and the payload answered by
 * 198. Any unexpected reply closes the port and returns false, while exceptions close it and reach
 * the caller. The nested Firmware class instead runs ThreadUpload or ThreadClone on a worker
 * thread and reports progress and the result through UploadTick and EndUpload, passed through the
 * SynchronizationContext captured at construction.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
        public partial class Service
        {
            public partial class SerialRemote
            {
                #region Methods
                /// <summary>
                /// Sends command 165 and then the bytes in array, after the shared handshake.
                /// Returns true only if every reply matched. An empty array stops after the command
                /// echo and still returns true. A null array throws at array.Length only after the
                /// handshake and command bytes have gone out; the catch then closes the port and
                /// rethrows.
                /// </summary>
                public bool WriteEthernetNats(byte[] array)
                {
                    // A fresh, unopened instance is assigned first so the catch block has a
                    // non-null object to Close even if InitSerialServiceRemote throws.
                    SerialPort serviceSerial = new SerialPort();

                    try
                    {
                        // The port returned here must already be open, because DiscardInBuffer on
                        // the next line throws on a closed port.
                        serviceSerial = InitSerialServiceRemote(portName, metrics);

                        // Drops any bytes left from earlier traffic so that the first ReadByte
                        // sees the reply to 49 and not stale data.
                        serviceSerial.DiscardInBuffer();

                        // Each step writes and then blocks in ReadByte for exactly one reply byte.
                        // A read error or timeout throws and ends in the catch. This first step
                        // expects the device to send 49 back.
                        serviceSerial.Write(new byte[] { 49 }, 0, 1);
                        if (serviceSerial.ReadByte() != 49)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        // ServiceConstant is acknowledged with 195 rather than echoed. The same
                        // 195 later acknowledges remoteInfo and the payload length.
                        serviceSerial.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        // 51 is echoed back, and only then is remoteInfo sent.
                        serviceSerial.Write(new byte[] { 51 }, 0, 1);
                        if (serviceSerial.ReadByte() != 51)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        // remoteInfo goes out in one write, and one 195 acknowledges all of it.
                        serviceSerial.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        // The version exchange happens only for a structure version other than None.
                        // With None, the command byte goes right after the remote info.
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            // 55 announces the version byte, and both are echoed. The echo check
                            // compares with the full enum value, so it can match only for values 0
                            // to 255.
                            serviceSerial.Write(new byte[] { 55 }, 0, 1);
                            if (serviceSerial.ReadByte() != 55)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serviceSerial.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // 165 is this method's command code and must be echoed. Each of the other
                        // write methods runs this same sequence with a different command byte, and
                        // WriteReset also sends no payload.
                        serviceSerial.Write(new byte[] { 165 }, 0, 1);
                        if (serviceSerial.ReadByte() != 165)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        // An empty payload skips both the length and the data, so the device
                        // receives only the command.
                        if (array.Length > 0)
                        {
                            // The length goes out big-endian in two bytes: 300 bytes sends 0x01,
                            // 0x2C. Only bits 15 to 0 are sent, so the device sees the length
                            // modulo 65536.
                            serviceSerial.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)((array.Length) & 0xFF) }, 0, 2);
                            if (serviceSerial.ReadByte() != 195)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            // The whole payload goes in one Write. The only reply counted as
                            // success is 198, a different byte from the 195 that acknowledged the
                            // length.
                            serviceSerial.Write(array, 0, array.Length);
                            if (serviceSerial.ReadByte() != 198)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // On the success path the method closes the port itself. Each failure
                        // branch above also calls Close before returning false.
                        serviceSerial.Close();

                        return true;
                    }
                    catch (Exception e)
                    {
                        // The port is closed and the exception rethrown, so callers see I/O errors
                        // as exceptions rather than as a false result.
                        serviceSerial.Close();
                        throw e;
                    }
                }
                /// <summary>
                /// Runs the same exchange as WriteEthernetNats with command byte 178. Returns false
                /// at the first reply that does not match and true otherwise, including for an
                /// empty array.
                /// </summary>
                public bool WriteFactoryDefault(byte[] array)
                {
                    SerialPort serviceSerial = new SerialPort();

                    try
                    {
                        // The port settings come from the shared portName and metrics, the same as
                        // in every write method in this class.
                        serviceSerial = InitSerialServiceRemote(portName, metrics);

                        serviceSerial.DiscardInBuffer();

                        serviceSerial.Write(new byte[] { 49 }, 0, 1);
                        if (serviceSerial.ReadByte() != 49)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(new byte[] { 51 }, 0, 1);
                        if (serviceSerial.ReadByte() != 51)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serviceSerial.Write(new byte[] { 55 }, 0, 1);
                            if (serviceSerial.ReadByte() != 55)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serviceSerial.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // 178 selects this operation and must be echoed before any length is sent.
                        serviceSerial.Write(new byte[] { 178 }, 0, 1);
                        if (serviceSerial.ReadByte() != 178)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (array.Length > 0)
                        {
                            // A 1024-byte payload would send 0x04, 0x00 here, and that must draw
                            // 195 before the data goes out.
                            serviceSerial.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)((array.Length) & 0xFF) }, 0, 2);
                            if (serviceSerial.ReadByte() != 195)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(array, 0, array.Length);
                            // Any reply other than 198 after the data turns the whole call into
                            // false, even though every earlier step succeeded.
                            if (serviceSerial.ReadByte() != 198)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        serviceSerial.Close();

                        return true;
                    }
                    catch (Exception e)
                    {
                        serviceSerial.Close();
                        throw e;
                    }
                }
                /// <summary>
                /// Same exchange with command byte 161. The payload is passed through unchanged;
                /// its layout is not checked here.
                /// </summary>
                public bool WriteParameters(byte[] array)
                {
                    SerialPort serviceSerial = new SerialPort();

                    try
                    {
                        serviceSerial = InitSerialServiceRemote(portName, metrics);

                        serviceSerial.DiscardInBuffer();

                        serviceSerial.Write(new byte[] { 49 }, 0, 1);
                        if (serviceSerial.ReadByte() != 49)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(new byte[] { 51 }, 0, 1);
                        if (serviceSerial.ReadByte() != 51)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        // The optional version exchange sits between the remote info and the
                        // command, so the command byte's position in the stream depends on
                        // serviceDataStructureVersion.
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serviceSerial.Write(new byte[] { 55 }, 0, 1);
                            if (serviceSerial.ReadByte() != 55)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serviceSerial.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // 161 is the command code for this method and must be echoed.
                        serviceSerial.Write(new byte[] { 161 }, 0, 1);
                        if (serviceSerial.ReadByte() != 161)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (array.Length > 0)
                        {
                            // A 255-byte payload is sent as 0x00, 0xFF. The high byte always goes
                            // first.
                            serviceSerial.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)((array.Length) & 0xFF) }, 0, 2);
                            if (serviceSerial.ReadByte() != 195)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(array, 0, array.Length);
                            if (serviceSerial.ReadByte() != 198)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        serviceSerial.Close();

                        return true;
                    }
                    catch (Exception e)
                    {
                        serviceSerial.Close();
                        throw e;
                    }
                }
                /// <summary>
                /// Same exchange with command byte 173, otherwise identical to the other
                /// payload-carrying writes.
                /// </summary>
                public bool WriteProtocol(byte[] array)
                {
                    SerialPort serviceSerial = new SerialPort();

                    try
                    {
                        serviceSerial = InitSerialServiceRemote(portName, metrics);

                        serviceSerial.DiscardInBuffer();

                        serviceSerial.Write(new byte[] { 49 }, 0, 1);
                        if (serviceSerial.ReadByte() != 49)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(new byte[] { 51 }, 0, 1);
                        if (serviceSerial.ReadByte() != 51)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serviceSerial.Write(new byte[] { 55 }, 0, 1);
                            if (serviceSerial.ReadByte() != 55)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serviceSerial.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // 173 is echoed before the length and data follow.
                        serviceSerial.Write(new byte[] { 173 }, 0, 1);
                        if (serviceSerial.ReadByte() != 173)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (array.Length > 0)
                        {
                            // A payload of 65536 bytes would send 0x00, 0x00 here, because only
                            // the low 16 bits of the length are sent.
                            serviceSerial.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)((array.Length) & 0xFF) }, 0, 2);
                            if (serviceSerial.ReadByte() != 195)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(array, 0, array.Length);
                            if (serviceSerial.ReadByte() != 198)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        serviceSerial.Close();

                        return true;
                    }
                    catch (Exception e)
                    {
                        serviceSerial.Close();
                        throw e;
                    }
                }
                /// <summary>
                /// Sends command 172 with no payload. The exchange ends once 172 is echoed, so
                /// success needs no 195 or 198 data acknowledgement after the command.
                /// </summary>
                public bool WriteReset()
                {
                    SerialPort serviceSerial = new SerialPort();

                    try
                    {
                        serviceSerial = InitSerialServiceRemote(portName, metrics);

                        serviceSerial.DiscardInBuffer();

                        serviceSerial.Write(new byte[] { 49 }, 0, 1);
                        if (serviceSerial.ReadByte() != 49)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(new byte[] { 51 }, 0, 1);
                        if (serviceSerial.ReadByte() != 51)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serviceSerial.Write(new byte[] { 55 }, 0, 1);
                            if (serviceSerial.ReadByte() != 55)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serviceSerial.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // This echo is the last reply read. When it matches, the method closes the
                        // port and returns true.
                        serviceSerial.Write(new byte[] { 172 }, 0, 1);
                        if (serviceSerial.ReadByte() != 172)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Close();

                        return true;
                    }
                    catch (Exception e)
                    {
                        serviceSerial.Close();
                        throw e;
                    }
                }
                /// <summary>
                /// Same exchange with command byte 163. An empty array returns true after the
                /// command echo.
                /// </summary>
                public bool WriteRetranslations(byte[] array)
                {
                    SerialPort serviceSerial = new SerialPort();

                    try
                    {
                        serviceSerial = InitSerialServiceRemote(portName, metrics);

                        serviceSerial.DiscardInBuffer();

                        serviceSerial.Write(new byte[] { 49 }, 0, 1);
                        if (serviceSerial.ReadByte() != 49)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(new byte[] { 51 }, 0, 1);
                        if (serviceSerial.ReadByte() != 51)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serviceSerial.Write(new byte[] { 55 }, 0, 1);
                            if (serviceSerial.ReadByte() != 55)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serviceSerial.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // 163 must be echoed before the length is sent.
                        serviceSerial.Write(new byte[] { 163 }, 0, 1);
                        if (serviceSerial.ReadByte() != 163)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (array.Length > 0)
                        {
                            // Length bytes are computed from array.Length at call time, for
                            // example 0x02, 0x58 for 600 bytes.
                            serviceSerial.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)((array.Length) & 0xFF) }, 0, 2);
                            if (serviceSerial.ReadByte() != 195)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(array, 0, array.Length);
                            if (serviceSerial.ReadByte() != 198)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        serviceSerial.Close();

                        return true;
                    }
                    catch (Exception e)
                    {
                        serviceSerial.Close();
                        throw e;
                    }
                }
                /// <summary>
                /// Same exchange with command byte 164.
                /// </summary>
                public bool WriteSerialNats(byte[] array)
                {
                    SerialPort serviceSerial = new SerialPort();

                    try
                    {
                        serviceSerial = InitSerialServiceRemote(portName, metrics);

                        serviceSerial.DiscardInBuffer();

                        serviceSerial.Write(new byte[] { 49 }, 0, 1);
                        if (serviceSerial.ReadByte() != 49)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(new byte[] { 51 }, 0, 1);
                        if (serviceSerial.ReadByte() != 51)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serviceSerial.Write(new byte[] { 55 }, 0, 1);
                            if (serviceSerial.ReadByte() != 55)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serviceSerial.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // 164 is echoed as the selector for this write.
                        serviceSerial.Write(new byte[] { 164 }, 0, 1);
                        if (serviceSerial.ReadByte() != 164)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (array.Length > 0)
                        {
                            serviceSerial.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)((array.Length) & 0xFF) }, 0, 2);
                            if (serviceSerial.ReadByte() != 195)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            // The payload follows only after the length was acknowledged with 195.
                            serviceSerial.Write(array, 0, array.Length);
                            if (serviceSerial.ReadByte() != 198)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        serviceSerial.Close();

                        return true;
                    }
                    catch (Exception e)
                    {
                        serviceSerial.Close();
                        throw e;
                    }
                }
                /// <summary>
                /// Same exchange with command byte 170.
                /// </summary>
                public bool WriteStatisticParameters(byte[] array)
                {
                    SerialPort serviceSerial = new SerialPort();

                    try
                    {
                        serviceSerial = InitSerialServiceRemote(portName, metrics);

                        serviceSerial.DiscardInBuffer();

                        serviceSerial.Write(new byte[] { 49 }, 0, 1);
                        if (serviceSerial.ReadByte() != 49)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(new byte[] { 51 }, 0, 1);
                        if (serviceSerial.ReadByte() != 51)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        serviceSerial.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serviceSerial.ReadByte() != 195)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serviceSerial.Write(new byte[] { 55 }, 0, 1);
                            if (serviceSerial.ReadByte() != 55)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serviceSerial.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        // 170 must be echoed before any data is sent.
                        serviceSerial.Write(new byte[] { 170 }, 0, 1);
                        if (serviceSerial.ReadByte() != 170)
                        {
                            serviceSerial.Close();
                            return false;
                        }

                        if (array.Length > 0)
                        {
                            serviceSerial.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)((array.Length) & 0xFF) }, 0, 2);
                            if (serviceSerial.ReadByte() != 195)
                            {
                                serviceSerial.Close();
                                return false;
                            }

                            serviceSerial.Write(array, 0, array.Length);
                            // 198 after the data is the final acknowledgement. The method then
                            // closes the port and returns true.
                            if (serviceSerial.ReadByte() != 198)
                            {
                                serviceSerial.Close();
                                return false;
                            }
                        }

                        serviceSerial.Close();

                        return true;
                    }
                    catch (Exception e)
                    {
                        serviceSerial.Close();
                        throw e;
                    }
                }
                #region Nested Firmware Class
                public partial class Firmware : IFirmware, ILoader
                {
                    #region Constructors
                    /// <summary>
                    /// Stores the connection settings and chooses a mode. With a file name, it
                    /// prepares ThreadUpload and parses the 8-byte file header now, so FileVerify,
                    /// FileSize and FileVersion can be read before a transfer starts. With a null
                    /// file name, it prepares ThreadClone and sets FileInternal. A file that cannot
                    /// be opened makes the constructor throw from File.OpenRead.
                    /// </summary>
                    public Firmware(string PortName, ushort Metrics, byte[] RemoteInfo, EServiceDataStructureVersion ServiceDataStructureVersion, string FileName)
                    {
                        portName = PortName;
                        metrics = Metrics;
                        remoteInfo = RemoteInfo;
                        serviceDataStructureVersion = ServiceDataStructureVersion;
                        fileName = FileName;

                        if (fileName != null)
                        {
                            // The thread is only created here and not started, so the upload runs
                            // on its own thread once something calls Start.
                            thread = new Thread(new ThreadStart(ThreadUpload));
                            // The context is captured on the constructing thread so events raised
                            // by the worker go through it. When there is no current context, a
                            // plain SynchronizationContext is used, whose Send runs the handler
                            // directly on the worker thread.
                            context = SynchronizationContext.Current ?? new SynchronizationContext();
                            fileInternal = false;
                            byte[] fileHead = new byte[8];
                            // Only the first 8 bytes are read here. The stream is closed below,
                            // and ThreadUpload reopens the file itself.
                            Stream fStream = File.OpenRead(fileName);
                            fStream.Read(fileHead, 0, fileHead.Length);
                            // The file is accepted only if byte 0 and bytes 4 to 7 hold these
                            // exact values. Otherwise fileSize stays 0, fileVersion stays "0.0.0"
                            // and fileVerify stays false.
                            if (fileHead[0] == 0x5A && fileHead[4] == 0x4B && fileHead[5] == 0x54 && fileHead[6] == 0x49 && fileHead[7] == 0x72)
                            {
                                // Bytes 2 and 3 form the version big-endian, so 0x00, 0x7B gives
                                // 123.
                                int fVersion = (fileHead[2] << 8) | fileHead[3];
                                // The payload size excludes the 8-byte header. This field is also
                                // the total that ThreadUpload's progress ticks count toward.
                                fileSize = (int)fStream.Length - 8;
                                // Splits the number by decimal digits: 123 becomes "1.2.3". 1045
                                // becomes "10.4.5", because everything above the tens digit goes
                                // into the first part.
                                fileVersion = (fVersion / 100).ToString() + "." + ((fVersion - fVersion / 100 * 100) / 10).ToString() + "." + (fVersion % 10).ToString();
                                // The constructor only records whether the version reaches
                                // MIN_FIRMWARE_VERSION, which FileVerify exposes.
                                if (fVersion >= MIN_FIRMWARE_VERSION)
                                    fileVerify = true;
                                else
                                    fileVerify = false;
                            }
                            fStream.Close();
                        }
                        else
                        {
                            // In clone mode no file is read. The size becomes known only when the
                            // device reports its block count in ThreadClone.
                            thread = new Thread(new ThreadStart(ThreadClone));
                            context = SynchronizationContext.Current ?? new SynchronizationContext();
                            fileInternal = true;
                        }
                    }
                    #endregion
                    #region Properties
                    #region Events
                    /// <summary>
                    /// The sender argument is an int, the number of payload bytes handled so far,
                    /// and the event args are EventArgs.Empty.
                    /// </summary>
                    public event EventHandler UploadTick;
                    /// <summary>
                    /// The sender argument is a bool: true when a run completes, false after a
                    /// mismatched reply or an exception.
                    /// </summary>
                    public event EventHandler EndUpload;
                    #endregion
                    #region Common
                    /// <summary>
                    /// True in clone mode (null file name) and false for a file upload.
                    /// </summary>
                    public bool FileInternal
                    {
                        get { return fileInternal; }
                    }
                    /// <summary>
                    /// True only when the header matched and its version reached
                    /// MIN_FIRMWARE_VERSION.
                    /// </summary>
                    public bool FileVerify
                    {
                        get { return fileVerify; }
                    }
                    /// <summary>
                    /// In upload mode, the payload size without the header. In clone mode, 0 until
                    /// ThreadClone stores the size the device reports.
                    /// </summary>
                    public int FileSize
                    {
                        get { return fileSize; }
                    }
                    /// <summary>
                    /// "0.0.0" unless a matching header was parsed.
                    /// </summary>
                    public string FileVersion
                    {
                        get { return fileVersion; }
                    }
                    #endregion
                    #endregion
                    #region Methods
                    /// <summary>
                    /// Runs the file upload on the worker thread. It sends 54 and expects 201, then
                    /// sends FirmwareConstant and a 5-byte descriptor that must draw 201. The
                    /// payload then goes out in ONE_BLOCK_SIZE blocks, each followed by a 4-byte
                    /// checksum and answered by 201. No exception leaves this method; every failure
                    /// ends with EndUpload(false).
                    /// </summary>
                    private void ThreadUpload()
                    {
                        SerialPort firmwareSerial = new SerialPort();
                        Stream fileStream = null;

                        try
                        {
                            fileStream = File.OpenRead(fileName);
                            // This local shadows the field and counts down the bytes still to
                            // send. The field keeps the total, so this.fileSize - fileSize is the
                            // progress so far.
                            int fileSize = ((int)fileStream.Length) - 8;
                            // One buffer holds a block plus its 4 checksum bytes. It first
                            // receives the 8-byte header, whose byte 1 is needed for the
                            // descriptor before the first block overwrites it.
                            byte[] fileBytes = new byte[ONE_BLOCK_SIZE + 4];
                            fileStream.Read(fileBytes, 0, 8);

                            // Firmware transfers open their port through InitSerialFirmwareRemote,
                            // which takes only the port name, unlike the service writes.
                            firmwareSerial = InitSerialFirmwareRemote(portName);

                            // The device answers 54 with 201 rather than an echo. 201 is the
                            // acknowledgement for every firmware step.
                            firmwareSerial.Write(new byte[] { 54 }, 0, 1);
                            if (firmwareSerial.ReadByte() != 201)
                            {
                                fileStream.Close();
                                firmwareSerial.Close();
                                if (EndUpload != null)
                                    context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                                return;
                            }

                            // FirmwareConstant has no reply of its own. The next 201 is read only
                            // after the descriptor.
                            firmwareSerial.Write(FirmwareConstant, 0, FirmwareConstant.Length);

                            // The descriptor is header byte 1, then the payload size as 4 bytes
                            // big-endian. For 70000 bytes the size bytes are 0x00, 0x01, 0x11,
                            // 0x70.
                            firmwareSerial.Write(new byte[] { fileBytes[1], (byte)((fileSize >> 24) & 0xFF), (byte)((fileSize >> 16) & 0xFF), (byte)((fileSize >> 8) & 0xFF), (byte)((fileSize) & 0xFF) }, 0, 5);
                            if (firmwareSerial.ReadByte() != 201)
                            {
                                fileStream.Close();
                                firmwareSerial.Close();
                                if (EndUpload != null)
                                    context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                                return;
                            }

                            // With a payload of 2 × ONE_BLOCK_SIZE + 88 bytes, the countdown goes
                            // to ONE_BLOCK_SIZE + 88, then 88, then below zero. That sends two
                            // full blocks and one 88-byte block.
                            while (fileSize > 0)
                            {
                                // Progress is reported before each block, so the first tick is 0
                                // and the last tick inside the loop excludes the final block.
                                if (UploadTick != null)
                                    context.Send(new SendOrPostCallback(delegate { UploadTick.Invoke(this.fileSize - fileSize, EventArgs.Empty); }), null);

                                // A full block's worth is read even for the last block. In that
                                // case only the first fileSize bytes are checksummed and sent.
                                fileStream.Read(fileBytes, 0, ONE_BLOCK_SIZE);
                                // When the last block is exactly ONE_BLOCK_SIZE long, it takes the
                                // else branch. That branch builds the same frame, because fileSize
                                // equals ONE_BLOCK_SIZE there.
                                if (fileSize > ONE_BLOCK_SIZE)
                                {
                                    // The checksum is the plain sum of the block's bytes in a
                                    // UInt32, wrapping on overflow in the default unchecked
                                    // context. Bytes 0x01, 0xFF, 0x10 give 0x110, sent as 0x00,
                                    // 0x00, 0x01, 0x10.
                                    UInt32 cs = 0;
                                    for (UInt32 i = 0; i < ONE_BLOCK_SIZE; i++)
                                        cs += fileBytes[i];

                                    // The checksum is appended big-endian directly after the data.
                                    fileBytes[ONE_BLOCK_SIZE] = (byte)((cs >> 24) & 0xFF);
                                    fileBytes[ONE_BLOCK_SIZE + 1] = (byte)((cs >> 16) & 0xFF);
                                    fileBytes[ONE_BLOCK_SIZE + 2] = (byte)((cs >> 8) & 0xFF);
                                    fileBytes[ONE_BLOCK_SIZE + 3] = (byte)((cs) & 0xFF);

                                    // Each frame is data plus checksum, and the device must answer
                                    // 201 before the next block is read from the file.
                                    firmwareSerial.Write(fileBytes, 0, ONE_BLOCK_SIZE + 4);
                                    if (firmwareSerial.ReadByte() != 201)
                                    {
                                        fileStream.Close();
                                        firmwareSerial.Close();
                                        if (EndUpload != null)
                                            context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                                        return;
                                    }
                                }
                                else
                                {
                                    // For the last block, the checksum covers only the remaining
                                    // bytes and sits right after them, so the frame is fileSize +
                                    // 4 bytes long.
                                    UInt32 cs = 0;
                                    for (int i = 0; i < fileSize; i++)
                                        cs += fileBytes[i];

                                    fileBytes[fileSize] = (byte)((cs >> 24) & 0xFF);
                                    fileBytes[fileSize + 1] = (byte)((cs >> 16) & 0xFF);
                                    fileBytes[fileSize + 2] = (byte)((cs >> 8) & 0xFF);
                                    fileBytes[fileSize + 3] = (byte)((cs) & 0xFF);

                                    firmwareSerial.Write(fileBytes, 0, fileSize + 4);
                                    if (firmwareSerial.ReadByte() != 201)
                                    {
                                        fileStream.Close();
                                        firmwareSerial.Close();
                                        if (EndUpload != null)
                                            context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                                        return;
                                    }
                                }

                                // A whole block is subtracted even after a short last block, which
                                // drives the countdown to zero or below and ends the loop.
                                fileSize = fileSize - ONE_BLOCK_SIZE;
                            }
                            fileStream.Close();
                            firmwareSerial.Close();

                            // The final tick reports the full size, because the ticks inside the
                            // loop stop short of it.
                            if (UploadTick != null)
                                context.Send(new SendOrPostCallback(delegate { UploadTick.Invoke(this.fileSize, EventArgs.Empty); }), null);

                            // Success is reported only after both the file and the port have been
                            // closed.
                            if (EndUpload != null)
                                context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(true, EventArgs.Empty); }), null);
                        }
                        catch (Exception)
                        {
                            // fileStream is still null if File.OpenRead threw, hence the check.
                            // The port is still the unopened placeholder if
                            // InitSerialFirmwareRemote never returned.
                            if (fileStream != null)
                                fileStream.Close();
                            firmwareSerial.Close();
                            if (EndUpload != null)
                                context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                        }
                    }
                    /// <summary>
                    /// Follows a transfer driven by the device. After opening the port it sends
                    /// nothing and only reads: first 201, then a two-byte block count, then
                    /// repeated pairs of 201 and a two-byte block position. A position of 0xFFFF
                    /// ends the run.
                    /// </summary>
                    private void ThreadClone()
                    {
                        SerialPort firmwareSerial = new SerialPort();

                        try
                        {
                            firmwareSerial = InitSerialCloneFirmwareRemote(portName);

                            // The first byte must be the 201 acknowledgement, or the run ends with
                            // EndUpload(false).
                            if (firmwareSerial.ReadByte() != 201)
                            {
                                firmwareSerial.Close();
                                if (EndUpload != null)
                                    context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                                return;
                            }

                            int tickPosition = 0;
                            // C# evaluates the left ReadByte first, so the first byte received is
                            // the high half. For example, 0x00, 0x03 means 3 blocks and a size of
                            // 3 × ONE_BLOCK_SIZE. The result goes into the field, which FileSize
                            // returns.
                            fileSize = ((firmwareSerial.ReadByte() << 8) | firmwareSerial.ReadByte()) * ONE_BLOCK_SIZE;

                            // A block count of 0 gives a size of 0 and fails here.
                            if (fileSize < 10)
                            {
                                firmwareSerial.Close();
                                if (EndUpload != null)
                                    context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                                return;
                            }

                            // Each pass reports the last received position in bytes, then reads a
                            // 201 and the next position. The first tick is 0 because tickPosition
                            // starts there.
                            while (tickPosition != 0xFFFF)
                            {
                                if (UploadTick != null)
                                    context.Send(new SendOrPostCallback(delegate { UploadTick.Invoke(tickPosition * ONE_BLOCK_SIZE, EventArgs.Empty); }), null);

                                if (firmwareSerial.ReadByte() != 201)
                                {
                                    firmwareSerial.Close();
                                    if (EndUpload != null)
                                        context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                                    return;
                                }

                                // Same high-byte-first order as the block count. Receiving 0xFF,
                                // 0xFF stops the loop.
                                tickPosition = (firmwareSerial.ReadByte() << 8) | firmwareSerial.ReadByte();
                            }

                            firmwareSerial.Close();
                            // The final tick reports the full size, because 0xFFFF marks the end
                            // and is not scaled as a position.
                            if (UploadTick != null)
                                context.Send(new SendOrPostCallback(delegate { UploadTick.Invoke(fileSize, EventArgs.Empty); }), null);

                            if (EndUpload != null)
                                context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(true, EventArgs.Empty); }), null);
                        }
                        catch (Exception)
                        {
                            // Any exception, such as a read error, ends the run with
                            // EndUpload(false). Nothing is rethrown from the worker thread.
                            firmwareSerial.Close();
                            if (EndUpload != null)
                                context.Send(new SendOrPostCallback(delegate { EndUpload.Invoke(false, EventArgs.Empty); }), null);
                        }
                    }
                    #endregion
                    #region Fields
                    string portName;
                    /// <summary>
                    /// Defaults to 1, but the constructor always overwrites it.
                    /// </summary>
                    ushort metrics = 1;
                    byte[] remoteInfo;
                    EServiceDataStructureVersion serviceDataStructureVersion;
                    string fileName;
                    /// <summary>
                    /// Holds the total payload size. It is set from the file header in upload mode
                    /// and from the device's block count in ThreadClone.
                    /// </summary>
                    int fileSize;
                    bool fileVerify;
                    bool fileInternal;
                    /// <summary>
                    /// FileVersion returns this value until a matching header has been parsed.
                    /// </summary>
                    string fileVersion = "0.0.0";
                    /// <summary>
                    /// Holds either ThreadUpload or ThreadClone, chosen by the constructor from
                    /// whether a file name was given.
                    /// </summary>
                    Thread thread;
                    /// <summary>
                    /// Every UploadTick and EndUpload call goes through Send on this context, so
                    /// the worker waits for each handler to return before continuing.
                    /// </summary>
                    SynchronizationContext context;
                    #endregion
                }
                #endregion
                #endregion
            }
        }
    }
}
