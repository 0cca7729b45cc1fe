/*
 * Reads blocks of service data from a remote device over TCP, opening and closing one connection
 * per call. Every public method runs the same byte exchange: connect through InitTcpServiceRemote,
 * send 0x31 and ServiceConstant, send 0x33 and remoteInfo, optionally send 0x37 and
 * serviceDataStructureVersion, then send a one-byte command that must be echoed, followed by a
 * short request for some commands. The device answers with a two-byte big-endian length and that
 * many payload bytes, which become the result. A wrong byte at any handshake step closes the
 * connection and returns null, while an exception closes it and is thrown again. None of these
 * methods assigns a field, and each successful call ends with a Thread.Sleep(ETHERNET_WAIT) pause.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2
    {
        public partial class Service
        {
            public partial class EthernetRemote
            {
                /// <summary>
                /// Gets the reply to command 0x58. There are three outcomes: null when any echo or
                /// acknowledgement differs from the expected byte, the payload (possibly empty) on
                /// success, or an exception rethrown after the socket is closed. Nothing carries
                /// over between calls, because each call opens its own connection.
                /// </summary>
                public byte[] ReadDiagnostic()
                {
                    // Declared before the try so the catch block always has a non-null client to
                    // close. If InitTcpServiceRemote throws, this unconnected placeholder is the
                    // one that gets closed.
                    var client = new TcpClient();

                    try
                    {
                        // The client returned here replaces the placeholder. From now on, Close in
                        // the early returns and in the catch acts on the live connection.
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        // Reads and writes below go straight to this stream with no buffering
                        // layer, so each WriteByte and Write reaches the socket in call order.
                        NetworkStream stream = client.GetStream();

                        // First handshake step: a single 0x31 byte that the device must send
                        // straight back before anything else is sent.
                        stream.WriteByte(0x31);
                        // NetworkStream.ReadByte returns -1 once the peer has closed the
                        // connection. A closed connection therefore also fails this comparison and
                        // yields null rather than an exception, while an I/O error or a timeout
                        // throws into the catch.
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        // The whole ServiceConstant array goes out in one write. The device
                        // answers with a single 0xC3 byte, not with an echo of the contents.
                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        // 0xC3 is the acknowledgement expected after each multi-byte block in this
                        // exchange. Anything else, including -1 for a closed stream, ends the call
                        // with null.
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // The second echoed marker is sent only after ServiceConstant was
                        // acknowledged, so the device sees the steps in this fixed order.
                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // remoteInfo is written in full right after the 0x33 echo and, like
                        // ServiceConstant, is confirmed by a single 0xC3 byte.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // For None the whole 0x37 step is skipped. Any other value is sent
                        // as 0x37 followed by the version byte, and each of the two must be echoed
                        // before the command is sent.
                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            // The enum is cast to byte, so only its low eight bits are sent, and
                            // the echo is compared against that same byte value.
                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // The command byte selects which data block the device returns. It must
                        // come back unchanged before any length bytes are read, otherwise the
                        // method returns null.
                        stream.WriteByte(0x58);
                        if (stream.ReadByte() != 0x58)
                        {
                            client.Close();
                            return null;
                        }

                        // The reply length arrives first as two bytes, high byte first, and is
                        // read through ReadReplyByte rather than the raw ReadByte used for the
                        // echoes.
                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // Big-endian decode: 0x01 then 0x2C gives 1 * 256 + 44 = 300 payload
                        // bytes. The largest possible size is 0xFF, 0xFF = 65535. A length of
                        // 0x00, 0x00 yields an empty array, which is returned as a success, not as
                        // null.
                        var result = new byte[len[0] * 256 + len[1]];
                        // ReadByte is called once per byte, so the loop waits until every
                        // announced byte has arrived. A payload shorter than announced keeps it
                        // waiting for more, unless the connection ends, which throws.
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        // The socket is closed before the pause, so the connection is not held
                        // open while the thread sleeps.
                        client.Close();

                        // This line runs only on the success path. The null returns and the catch
                        // skip it, so a failed call comes back without the pause.
                        Thread.Sleep(ETHERNET_WAIT);

                        // Holds exactly the announced number of payload bytes, without the two
                        // length bytes in front.
                        return result;

                    }
                    catch (Exception ex)
                    {
                        // Closes whichever client is current: the placeholder if
                        // InitTcpServiceRemote failed, otherwise the connected one, so no failure
                        // leaves the socket open.
                        client.Close();
                        // The exception reaches the caller; only handshake mismatches are turned
                        // into null.
                        throw ex;
                    }
                }

                /// <summary>
                /// Uses the same exchange as ReadDiagnostic but with command 0x66. It has the same
                /// null, payload and exception outcomes, and it also opens its own connection.
                /// </summary>
                public byte[] ReadDiagnosticLite()
                {
                    // A placeholder that lets the catch call Close even if the connection attempt
                    // itself throws.
                    var client = new TcpClient();

                    try
                    {
                        // Every method here connects with the same ipPoint and metrics fields, so
                        // they all reach the same device.
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        // The handshake matches ReadDiagnostic byte for byte, and every method in
                        // this class repeats the same sequence. A protocol change has to be made
                        // in each copy.
                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        // Must be acknowledged with 0xC3 before the 0x33 step is sent.
                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // The second block, acknowledged with 0xC3 like the first.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // The version step has the same rule as in ReadDiagnostic. With None, the
                        // device sees the command byte right after the remoteInfo acknowledgement.
                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x66 must be echoed before the length is read. A different byte
                        // leaves the reply unread and returns null.
                        stream.WriteByte(0x66);
                        if (stream.ReadByte() != 0x66)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x00 then 0x10 gives 0 * 256 + 16 = 16 bytes. The loop
                        // below fills them one ReadReplyByte call at a time.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        // Applies only after a successful read, as in the other methods.
                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        // Closes the connection and rethrows, so an exception never comes back as
                        // a null result.
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Gets the reply to command 0x57 through the standard exchange and returns it as a
                /// raw byte array without interpreting it.
                /// </summary>
                public byte[] ReadErrors()
                {
                    var client = new TcpClient();

                    try
                    {
                        // A fresh connection for this call only, which is closed on every exit
                        // path below.
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        // The same ServiceConstant block and 0xC3 acknowledgement as in every
                        // other method.
                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // Only a version other than None adds the two extra echoed bytes.
                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x57 must come back unchanged before the reply length is read.
                        stream.WriteByte(0x57);
                        if (stream.ReadByte() != 0x57)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x02 then 0x00 gives 2 * 256 + 0 = 512 bytes. The first
                        // length byte counts whole multiples of 256.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        // This pause delays the return to the caller after every successful read,
                        // so back-to-back calls are spaced by at least ETHERNET_WAIT.
                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        // The exception is passed on after the socket is closed.
                        throw ex;
                    }
                }

                /// <summary>
                /// Gets the reply to command 0x56. It has the same handshake, length prefix and
                /// failure handling as the other readers.
                /// </summary>
                public byte[] ReadEthernetNats()
                {
                    var client = new TcpClient();

                    try
                    {
                        // The connection is opened inside the try, so a failed connect is also
                        // caught, closed and rethrown.
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // The echo check here, like every other one, compares ReadByte's int
                        // result with the expected value, so -1 from a closed stream never
                        // matches.
                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // Skipped entirely for None, so the command byte follows the remoteInfo
                        // acknowledgement directly.
                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x56 must be echoed before any reply bytes are read.
                        stream.WriteByte(0x56);
                        if (stream.ReadByte() != 0x56)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // Length = high byte * 256 + low byte. For example, 0x00 then 0x40 gives
                        // 64.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        // Closing here, before the sleep, means the catch does not run for the
                        // success path.
                        client.Close();

                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Gets the reply to command 0x51 using the common exchange. A handshake mismatch
                /// yields null and an exception is rethrown.
                /// </summary>
                public byte[] ReadInfo()
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        // ServiceConstant is sent unchanged on every call, and its only
                        // confirmation is the single byte read next.
                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // The version negotiation happens before the command, so the device knows
                        // the requested structure version before it builds its reply.
                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x51 must come back unchanged, otherwise the call returns null
                        // without reading a length.
                        stream.WriteByte(0x51);
                        if (stream.ReadByte() != 0x51)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x00 then 0x00 allocates an empty array. The loop then does
                        // not run and the empty array is returned as a success.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        // Same post-read pause as the other methods. It does not run for null or
                        // exception outcomes.
                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Gets the reply to command 0x52 through the standard exchange and returns the raw
                /// payload.
                /// </summary>
                public byte[] ReadParameters()
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        // The device confirms this block with 0xC3 rather than by echoing it.
                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // The version byte is only sent when serviceDataStructureVersion is
                        // something other than None.
                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x52 must be echoed before reading.
                        stream.WriteByte(0x52);
                        if (stream.ReadByte() != 0x52)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x03 then 0xE8 gives 3 * 256 + 232 = 1000 bytes.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        // The socket is closed, then the exception is passed on.
                        throw ex;
                    }
                }

                /// <summary>
                /// Sends command 0x5C followed by a two-byte size request, then reads a
                /// length-prefixed reply. After the reply it writes one trailing byte before
                /// closing. Unlike most methods here, this one sends data after the echoed command.
                /// </summary>
                public byte[] ReadPing(ushort messageSize)
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // Same handshake as the other methods, unchanged for this command.
                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x5C must be echoed before the size request is written.
                        stream.WriteByte(0x5C);
                        if (stream.ReadByte() != 0x5C)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        // The size is split high byte first: 1000 = 0x03E8 gives 0x03 here and
                        // 0xE8 below. Values from 0 to 65535 fit exactly in the two bytes.
                        len[0] = (byte)((messageSize >> 8) & 0x00ff);
                        len[1] = (byte)(messageSize & 0x00ff);

                        // The size request is not echoed or acknowledged; the next bytes read are
                        // already the reply length.
                        stream.Write(len, 0, 2);

                        // The same buffer is reused, so the request bytes are overwritten by the
                        // reply length.
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // The buffer size comes only from the reply length, not from messageSize.
                        // Whatever length the device announces is read in full.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        // Writes len[0], which now holds the high byte of the reply length, not of
                        // messageSize. For a 300-byte reply (0x01, 0x2C) this sends 0x01. No
                        // answer to this byte is read before the socket closes.
                        stream.Write(len, 0, 1);

                        client.Close();

                        // The pause follows the trailing write and the close, as in the other
                        // methods.
                        Thread.Sleep(ETHERNET_WAIT);

                        return result;


                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        // The same close-then-rethrow handling as everywhere else.
                        throw ex;
                    }
                }

                /// <summary>
                /// Gets the reply to command 0x60 through the common exchange. It returns null on a
                /// handshake mismatch and rethrows after closing on any exception.
                /// </summary>
                public byte[] ReadProtocol()
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // The remoteInfo block is acknowledged by a single 0xC3 byte.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        // As elsewhere, None skips the 0x37 step completely.
                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x60 must come back unchanged.
                        stream.WriteByte(0x60);
                        if (stream.ReadByte() != 0x60)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x00 then 0xC8 gives 200 bytes, read one by one below.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        // The caller waits ETHERNET_WAIT after a successful read.
                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Gets the reply to command 0x54. It has the same structure and failure rules as
                /// ReadDiagnostic.
                /// </summary>
                public byte[] ReadRetranslations()
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // remoteInfo is sent after the 0x33 echo and confirmed with 0xC3.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x54 must be echoed before the length is read.
                        stream.WriteByte(0x54);
                        if (stream.ReadByte() != 0x54)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x01 then 0x00 gives exactly 256 bytes.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        // The exception is rethrown after the socket is closed.
                        throw ex;
                    }
                }

                /// <summary>
                /// Gets the reply to command 0x55 through the standard handshake and
                /// length-prefixed read.
                /// </summary>
                public byte[] ReadSerialNats()
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // The same remoteInfo block and acknowledgement as in every other method.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x55 must come back unchanged before any length bytes are read.
                        stream.WriteByte(0x55);
                        if (stream.ReadByte() != 0x55)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x00 then 0x0A gives 10 bytes.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        // Runs only when the full payload was read.
                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Sends command 0x5E followed by a two-byte link address, then reads a
                /// length-prefixed reply. The address is written right after the echoed command,
                /// with no acknowledgement.
                /// </summary>
                public byte[] ReadStatistic(ushort linkAddress)
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // The standard remoteInfo step, repeated unchanged.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x5E must be echoed before the address is sent.
                        stream.WriteByte(0x5E);
                        if (stream.ReadByte() != 0x5E)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        // The address goes out high byte first: 258 = 0x0102 gives 0x01 then 0x02.
                        len[0] = (byte)((linkAddress >> 8) & 0x00ff);
                        len[1] = (byte)(linkAddress & 0x00ff);
                        // No reply is awaited for the address itself; the next two bytes read are
                        // the reply length.
                        stream.Write(len, 0, 2);

                        // Overwrites the address bytes in the shared buffer with the reply length.
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // The announced length alone sets the result size, whatever link address
                        // was requested.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        // The socket is closed before rethrowing.
                        throw ex;
                    }
                }

                /// <summary>
                /// Sends command 0x65 with the three-byte request 2, 0, 0. Three methods use
                /// command 0x65 and differ only in that request: 2 here, 0 followed by a modem
                /// address, or 1 followed by 0 and a period byte.
                /// </summary>
                public byte[] ReadStatisticOfListenedModem_List()
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // The remoteInfo step is identical to the other methods.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x65 must be echoed before the three request bytes are sent.
                        stream.WriteByte(0x65);
                        if (stream.ReadByte() != 0x65)
                        {
                            client.Close();
                            return null;
                        }

                        // A three-byte request whose first byte selects the variant. With 2, the
                        // other two bytes carry no value and are sent as zero.
                        byte[] len = new byte[3];
                        len[0] = 2;
                        len[1] = 0;
                        len[2] = 0;
                        // Written as one block with no echo or acknowledgement. The reply length
                        // follows directly.
                        stream.Write(len, 0, 3);

                        // Only the first two slots are reused for the reply length. The third
                        // keeps its request value and is not read again.
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x00 then 0x30 gives 48 bytes.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        // The exception is passed on after the connection is closed.
                        throw ex;
                    }
                }

                /// <summary>
                /// Sends command 0x65 with selector 0, followed by the modem address, and returns
                /// the length-prefixed reply. The flow is the same as the other 0x65 variants.
                /// </summary>
                public byte[] ReadStatisticOfListenedModem_Modem(ushort modemAddress)
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // The usual remoteInfo step with its 0xC3 acknowledgement.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // The same 0x65 command as the list and period variants. It must be echoed
                        // before the request is sent.
                        stream.WriteByte(0x65);
                        if (stream.ReadByte() != 0x65)
                        {
                            client.Close();
                            return null;
                        }

                        // Selector 0 then the address high byte first: 0x1234 is sent as 0x00,
                        // 0x12, 0x34.
                        byte[] len = new byte[3];
                        len[0] = 0;
                        len[1] = (byte)((modemAddress >> 8) & 0x00ff);
                        len[2] = (byte)((modemAddress) & 0x00ff);
                        // The three request bytes go out in one write with no echo check.
                        stream.Write(len, 0, 3);

                        // Slots 0 and 1 are overwritten with the reply length; slot 2 still holds
                        // the address low byte and is ignored.
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x00 then 0x18 gives 24 bytes.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Sends command 0x65 with selector 1, a zero byte and the period byte, then reads
                /// the length-prefixed reply. Any byte value 0 to 255 is passed through unchanged.
                /// </summary>
                public byte[] ReadStatisticOfListenedModem_Periode(byte periode)
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // The standard remoteInfo step.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x65 must be echoed before the request is sent.
                        stream.WriteByte(0x65);
                        if (stream.ReadByte() != 0x65)
                        {
                            client.Close();
                            return null;
                        }

                        // Selector 1, a fixed zero, then the period: a period of 5 is sent as
                        // 0x01, 0x00, 0x05.
                        byte[] len = new byte[3];
                        len[0] = 1;
                        len[1] = 0;
                        len[2] = periode;
                        // Sent without waiting for an echo; the reply length is read next.
                        stream.Write(len, 0, 3);

                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // Only the first two slots of the reused buffer form the length. For
                        // example, 0x00 then 0x20 gives 32 bytes.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        // The socket is closed, then the exception is rethrown.
                        throw ex;
                    }
                }

                /// <summary>
                /// Gets the reply to command 0x5D through the standard exchange and returns the raw
                /// payload.
                /// </summary>
                public byte[] ReadStatisticParameters()
                {
                    var client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);

                        NetworkStream stream = client.GetStream();

                        stream.WriteByte(0x31);
                        if (stream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }

                        stream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        stream.WriteByte(0x33);
                        if (stream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }

                        // The remoteInfo block is confirmed by 0xC3.
                        stream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (stream.ReadByte() != 0xC3)
                        {
                            client.Close();
                            return null;
                        }

                        if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            stream.Write(new byte[] { 0x37 }, 0, 1);
                            if (stream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }

                            stream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);
                            if (stream.ReadByte() != (byte)this.serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }

                        // Command 0x5D must come back unchanged, otherwise the method returns
                        // null.
                        stream.WriteByte(0x5D);
                        if (stream.ReadByte() != 0x5D)
                        {
                            client.Close();
                            return null;
                        }

                        byte[] len = new byte[2];
                        len[0] = ReadReplyByte(stream);
                        len[1] = ReadReplyByte(stream);

                        // For example, 0x00 then 0x08 gives 8 bytes. 0x00, 0x00 returns an empty
                        // array.
                        var result = new byte[len[0] * 256 + len[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = ReadReplyByte(stream);
                        }

                        client.Close();

                        // The pause runs on success only.
                        Thread.Sleep(ETHERNET_WAIT);

                        return result;

                    }
                    catch (Exception ex)
                    {
                        // The catch closes the current client and rethrows, as in every method
                        // here.
                        client.Close();
                        throw ex;
                    }
                }
            }
        }
    }
}
