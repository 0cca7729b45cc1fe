/*
 * Pushes configuration blocks and control commands to a remote modem over TCP, and describes a
 * firmware file or clone job for loading. Every Write method opens a fresh connection through
 * Service.InitTcpServiceRemote with the instance's ipPoint and metrics. It then runs the same
 * lock-step exchange: an opening byte, Service.ServiceConstant, a second byte, remoteInfo, an
 * optional structure-version pair, a command byte and, when there is data, a two-byte length and
 * the payload. Each step must be answered with an exact byte before the next is sent; a wrong or
 * missing reply closes the connection and returns false, while exceptions close it and propagate.
 * A successful call closes the connection and blocks for ETHERNET_WAIT before returning true. The
 * nested Firmware class reads an 8-byte header from a firmware file to report its version, payload
 * size and whether it meets MIN_FIRMWARE_VERSION, and prepares an upload or clone thread.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Security.Cryptography;

namespace EVDEFEN.RadioModem
{
	public partial class DR400Av2 : IRadioModem
	{
		public partial class Service
		{
            public partial class EthernetRemote
            {
                /// <summary>
                /// Sends array as the payload of command byte 176 and reports whether the remote
                /// acknowledged every step. Returns false at the first unexpected reply. Returns
                /// true after the payload is confirmed, or after the command echo if array is
                /// empty. Any I/O error is rethrown after the connection is closed.
                /// </summary>
                public bool WriteAirProtocol(byte[] array)
                {
                    // Created only so the catch block always has an object to close, even when
                    // InitTcpServiceRemote throws before the real client is assigned.
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        // Each call opens its own connection, so nothing is kept open between
                        // calls to the Write methods.
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
                        NetworkStream networkStream = tcpClient.GetStream();

					    // Session opener: the remote must echo 49. ReadByte returns -1 once the
					    // peer has closed the stream, which never matches any expected value, so a
					    // closed link ends in false.
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    // Every failure path closes the client itself before returning,
						    // because the try block has no finally.
						    tcpClient.Close();
						    return false;
					    }
					    // The service constant is sent whole. 195 is the acknowledgement byte used
					    // after each multi-byte block except the payload.
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    // Second selector byte, which is again echoed back before the remote
					    // identity is sent.
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    // remoteInfo is written as-is; its content and length are not checked
					    // here, and the remote confirms it with 195.
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    // The version exchange is skipped entirely for
					    // EServiceDataStructureVersion.None, so the command byte then follows
					    // remoteInfo directly.
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    // Marker 55 announces the version byte and must be echoed.
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    // The enum value goes out as one byte and the remote must echo the
						    // same value. For example, a version whose value is 2 is sent as byte
						    // 2 and must come back as 2.
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // Command byte for this method, 176, which the remote echoes to accept the
					    // command. The other Write methods that take an array differ from this one
					    // only in this byte.
					    networkStream.WriteByte(176);
					    if (networkStream.ReadByte() != 176)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    // An empty array sends no length and no payload, so the session ends right
					    // after the command echo. A null array throws on Length, and the catch
					    // closes the client and rethrows.
					    if (array.Length > 0)
					    {
						    // The length is sent big-endian as two bytes holding its low 16 bits.
						    // For example, 300 bytes goes out as 1 then 44 (1*256+44).
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    // The payload is sent only after 195 confirms the length, and the
						    // remote answers the whole block with 198 instead of 195.
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        // The connection is released before the ETHERNET_WAIT pause, which holds
                        // the calling thread.
                        tcpClient.Close();

                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        // Closes on any exception, including a failed connect where only the
                        // placeholder client exists, then rethrows to the caller.
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Same exchange as WriteAirProtocol with command byte 175 in place of 176, and
                /// with the same result and failure rules.
                /// </summary>
                public bool WriteCompatibility(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // Command byte 175 must be echoed exactly before any length is sent.
					    networkStream.WriteByte(175);
					    if (networkStream.ReadByte() != 175)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    // With an empty array the method returns true after the command echo
					    // alone.
					    if (array.Length > 0)
					    {
						    // A length of 1024, for example, is sent as 4 then 0.
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    // 198 is the final confirmation. Anything else, including -1 from a
						    // closed stream, returns false even though the payload has already
						    // been written.
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        // Only the successful path ends with this pause; the failure paths return
                        // at once without it.
                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 162, following the same handshake as the other
                /// Write methods.
                /// </summary>
                public bool WriteConnections(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 162 selects this block. A remote that answers with any other byte ends
					    // the call with false before any data is sent.
					    networkStream.WriteByte(162);
					    if (networkStream.ReadByte() != 162)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (array.Length > 0)
					    {
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        // The method returns only after ETHERNET_WAIT has passed, so the caller is
                        // blocked for that time on success.
                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        // Closes the client and rethrows, so the caller sees the exception rather
                        // than false for socket or stream errors.
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 171 using the shared handshake. The layout of the
                /// bytes in array is set by the caller and not examined here.
                /// </summary>
                public bool WriteDateTime(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 171 must be echoed back before the data phase.
					    networkStream.WriteByte(171);
					    if (networkStream.ReadByte() != 171)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    // An empty array still counts as success once 171 is echoed.
					    if (array.Length > 0)
					    {
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 165 with the same step-by-step acknowledgement as
                /// the other Write methods.
                /// </summary>
                public bool WriteEthernetNats(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // Command byte 165, which must come back unchanged.
					    networkStream.WriteByte(165);
					    if (networkStream.ReadByte() != 165)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (array.Length > 0)
					    {
						    // For example, a 70-byte array is announced as 0 then 70.
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 178 through the shared handshake. array may be
                /// empty, in which case only the command is sent.
                /// </summary>
                public bool WriteFactoryDefault(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 178 selects this command and must be echoed.
					    networkStream.WriteByte(178);
					    if (networkStream.ReadByte() != 178)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (array.Length > 0)
					    {
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        // The pause is applied here as for every successful write, after the
                        // socket is closed.
                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 161 through the same handshake.
                /// </summary>
                public bool WriteParameters(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 161 must be echoed before the length is sent.
					    networkStream.WriteByte(161);
					    if (networkStream.ReadByte() != 161)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (array.Length > 0)
					    {
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    // A reply of 195 is not enough at this step; only the payload step
						    // expects 198.
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 173 through the shared handshake.
                /// </summary>
                public bool WriteProtocol(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 173 must come back unchanged.
					    networkStream.WriteByte(173);
					    if (networkStream.ReadByte() != 173)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (array.Length > 0)
					    {
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends command byte 172 with no length or payload. The exchange stops after the
                /// echo, so true means only that the remote accepted the command.
                /// </summary>
                public bool WriteReset()
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 172 is the last byte sent, because this method has no data phase.
					    networkStream.WriteByte(172);
					    if (networkStream.ReadByte() != 172)
					    {
						    tcpClient.Close();
						    return false;
					    }
                        tcpClient.Close();

                        // The pause also applies here, so the method returns only after
                        // ETHERNET_WAIT has passed since the socket was closed.
                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 163 through the shared handshake.
                /// </summary>
                public bool WriteRetranslations(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 163 must be echoed before the data phase.
					    networkStream.WriteByte(163);
					    if (networkStream.ReadByte() != 163)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (array.Length > 0)
					    {
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 164 through the shared handshake.
                /// </summary>
                public bool WriteSerialNats(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
					    NetworkStream networkStream = tcpClient.GetStream();
					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
						networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 164 must be echoed before the data phase.
					    networkStream.WriteByte(164);
					    if (networkStream.ReadByte() != 164)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (array.Length > 0)
					    {
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                /// <summary>
                /// Sends array under command byte 170 through the shared handshake.
                /// </summary>
                public bool WriteStatisticParameters(byte[] array)
                {
                    TcpClient tcpClient = new TcpClient();
                    try
                    {
                        tcpClient = Service.InitTcpServiceRemote(ipPoint, metrics);
                        NetworkStream networkStream = tcpClient.GetStream();

					    networkStream.WriteByte(49);
					    if (networkStream.ReadByte() != 49)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.WriteByte(51);
					    if (networkStream.ReadByte() != 51)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    networkStream.Write(remoteInfo, 0, remoteInfo.Length);
					    if (networkStream.ReadByte() != 195)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
					    {
						    networkStream.Write(new byte[] { 55, }, 0, 1);
						    if (networkStream.ReadByte() != 55)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(new byte[] { (byte)serviceDataStructureVersion, }, 0, 1);
						    if (networkStream.ReadByte() != (int)serviceDataStructureVersion)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
					    // 170 must be echoed before the data phase.
					    networkStream.WriteByte(170);
					    if (networkStream.ReadByte() != 170)
					    {
						    tcpClient.Close();
						    return false;
					    }
					    if (array.Length > 0)
					    {
						    networkStream.Write(new byte[] { (byte)(array.Length >> 8 & 255), (byte)(array.Length & 255), }, 0, 2);
						    if (networkStream.ReadByte() != 195)
						    {
							    tcpClient.Close();
							    return false;
						    }
						    networkStream.Write(array, 0, array.Length);
						    if (networkStream.ReadByte() != 198)
						    {
							    tcpClient.Close();
							    return false;
						    }
					    }
                        tcpClient.Close();

                        Thread.Sleep(ETHERNET_WAIT);
					    return true;
                    }
                    catch (Exception e)
                    {
                        tcpClient.Close();
                        throw e;
                    }
				}

                public partial class Firmware : DR400Av2.Service.IFirmware, DR400Av2.Service.ILoader
                {
                    /// <summary>
                    /// Connection settings are set once by the constructor from its arguments.
                    /// </summary>
                    private IPEndPoint ipPoint;
                    private byte[] remoteInfo;
                    private EServiceDataStructureVersion serviceDataStructureVersion;
                    /// <summary>
                    /// The initial 1 is always overwritten by the constructor.
                    /// </summary>
                    private ushort metrics = 1;
                    private String fileName;
                    /// <summary>
                    /// Stays "0.0.0" when no file name is given or the file header does not match.
                    /// </summary>
                    private String fileVersion = "0.0.0";

                    /// <summary>
                    /// Worker thread created by the constructor but not started there: ThreadUpload
                    /// when a file name is given, ThreadClone otherwise.
                    /// </summary>
                    private Thread thread;
                    private SynchronizationContext context;
                    /// <summary>
                    /// Becomes true only when the header matches and its version is at least
                    /// MIN_FIRMWARE_VERSION; otherwise it keeps the default false.
                    /// </summary>
                    private bool fileVerify;
                    /// <summary>
                    /// True when the constructor was given no file name.
                    /// </summary>
                    private bool fileInternal;
                    /// <summary>
                    /// Number of bytes in the file after the 8-byte header. It is 0 when the header
                    /// does not match or no file is given.
                    /// </summary>
                    private int fileSize;

                    public event EventHandler UploadTick;
                    public event EventHandler EndUpload;
                    
                    /// <summary>
                    /// Stores the connection settings and, depending on FileName, prepares either a
                    /// file upload or a clone job. A non-null FileName is opened and its header
                    /// parsed at once, so a missing or unreadable file makes the constructor throw.
                    /// </summary>
                    public Firmware(long ipAddress, int port, ushort Metrics, byte[] RemoteInfo, EServiceDataStructureVersion ServiceDataStructureVersion, String FileName)
                    {
                        // The IPEndPoint(long, int) overload takes the address as a number and
                        // throws if the address or port is out of range.
                        ipPoint = new IPEndPoint(ipAddress, port);
                        metrics = Metrics;
					    remoteInfo = RemoteInfo;
					    serviceDataStructureVersion = ServiceDataStructureVersion;
					    fileName = FileName;

					    if (fileName != null)
					    {
						    thread = new Thread(ThreadUpload);
						    // Captured on the constructing thread. When that thread has no
						    // context, a new SynchronizationContext is used instead, so context is
						    // never null.
						    context = SynchronizationContext.Current ?? new SynchronizationContext();
						    fileInternal = false;

                            // Only the first 8 bytes are read; they form the header checked below.
                            byte[] bytes = new byte[8];
                            Stream stream = System.IO.File.OpenRead(fileName);
                            // A single Read may return fewer than 8 bytes for a short file. Any
                            // unfilled positions stay zero and cannot match the signature letters.
                            stream.Read(bytes, 0, bytes.Length);
                            // The signature check covers positions 0, 4, 5, 6 and 7; bytes 1, 2
                            // and 3 are not part of it. When the check fails, fileSize,
                            // fileVersion and fileVerify keep their defaults.
                            if (bytes[0] == 'Z' && bytes[4] == 'K' && bytes[5] == 'T' && bytes[6] == 'I' && bytes[7] == 'r')
                            {
                                // Version number from bytes 2 and 3, high byte first. For example,
                                // bytes 4 and 210 give 4*256+210 = 1234.
                                int v = (bytes[(2)] << 8) | bytes[(3)];
                                // The size excludes the 8-byte header, so a 1032-byte file reports
                                // 1024.
                                fileSize = (int)(stream.Length - 8);
                                // Splits v into hundreds, tens and units. For example, 123 gives
                                // "1.2.3", and 1234 gives "12.3.4" because the first part keeps
                                // every digit above the tens.
                                fileVersion = (v / 100).ToString() + "." + (((v - v / 100 * 100)) / 10).ToString() + "." + (v % 10).ToString();
                                // Versions below MIN_FIRMWARE_VERSION are still parsed and
                                // reported, but marked unverified.
                                if (v >= MIN_FIRMWARE_VERSION)
                                {
                                    fileVerify = true;
                                }
                                else
                                {
                                    fileVerify = false;
                                }
                            }
                            // Closed only after the length has been read, because fileSize depends
                            // on stream.Length.
                            stream.Close();
                        }
					    else
					    {
						    // Without a file name no file is touched, and FileVerify, FileSize and
						    // FileVersion keep their defaults.
						    thread = new Thread(ThreadClone);
						    context = SynchronizationContext.Current ?? new SynchronizationContext();
						    fileInternal = true;
					    }
                    }
                    
					/// <summary>
					/// True when the object was built without a file name, which is also when
					/// ThreadClone was chosen.
					/// </summary>
					public bool FileInternal
					{
						get { return fileInternal; }
					}

					/// <summary>
					/// Result of the header and minimum-version check. It is false when there was
					/// no file or the header did not match.
					/// </summary>
					public bool FileVerify
					{
						get { return fileVerify; }
					}

					/// <summary>
					/// Payload size after the header, in bytes.
					/// </summary>
					public int FileSize
					{
						get { return fileSize; }
					}

					/// <summary>
					/// Dotted version from the header, or "0.0.0" when none was read.
					/// </summary>
					public String FileVersion
					{
						get { return fileVersion; }
					}
                }
            }

        }
    }
}
