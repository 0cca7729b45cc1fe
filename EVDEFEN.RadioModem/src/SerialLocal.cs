/*
 * Reads one reply from a serial-attached device, with one method per command byte. Each method
 * opens the port with InitSerialService, clears stale input, sends 49, ServiceConstant and 50,
 * then its command byte, checking every reply. It then reads a two-byte big-endian length and that
 * many bytes, closes the port and returns them unparsed. A wrong reply at any step closes the port
 * and returns null; an exception closes it and is rethrown. No port stays open between calls.
 */
using System;
using System.IO.Ports;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
        /// <summary>
        /// Helper class
        /// </summary>
        public partial class Service
        {
            public partial class SerialLocal
            {
                /// <summary>
                /// Only the port name is kept; each Read method opens a new port from it.
                /// </summary>
                private string portName;

                public SerialLocal(string PortName)
                {
                    this.portName = PortName;
                }

                /// <summary>
                /// The command byte comes from EServiceCommands.Read_AirProtocol, whereas the other
                /// methods write literal bytes; the echo is compared against the same value.
                /// </summary>
                public byte[] ReadAirProtocol()
                {
                    // This unopened port lets the catch block call Close even when
                    // InitSerialService throws.
                    SerialPort port = new SerialPort();

                    try
                    {
                        port = InitSerialService(this.portName);

                        // Clearing input first keeps leftover bytes from being taken as the echo
                        // of 49.
                        port.DiscardInBuffer();

                        // 49 must be echoed; ServiceConstant, sent next, must be answered with
                        // 195.
                        port.Write(new byte[] { 49 }, 0, 1);

                        if (port.ReadByte() != 49)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(ServiceConstant, 0, ServiceConstant.Length);

                        if (port.ReadByte() != 195)
                        {
                            port.Close();

                            return null;
                        }

                        // This path echoes 50, whereas the remote paths in the other files send 51
                        // followed by remoteInfo.
                        port.Write(new byte[] { 50 }, 0, 1);

                        if (port.ReadByte() != 50)
                        {
                            port.Close();

                            return null;
                        }

                        // The command byte must be echoed before any data arrives.
                        port.Write(new byte[] { (byte)EServiceCommands.Read_AirProtocol }, 0, 1);

                        if (port.ReadByte() != (byte)EServiceCommands.Read_AirProtocol)
                        {
                            port.Close();

                            return null;
                        }

                        //Data

                        byte[] length = new byte[2];

                        // The length is big-endian: 00 2A means 42 bytes follow, and the largest
                        // possible reply is 65535 bytes.
                        length[0] = (byte)port.ReadByte();
                        length[1] = (byte)port.ReadByte();

                        byte[] reply = new byte[(length[0] << 8) | length[1]];

                        // ReadByte blocks for each byte. If the port has a read timeout, a device
                        // that stops early ends the call with an exception, not a short array.
                        for (int index = 0; index < reply.Length; index++) reply[index] = (byte)port.ReadByte();

                        // Any bytes after the stated length are not read; the port closes right
                        // away.
                        port.Close();

                        return reply;
                    }
                    catch (Exception er)
                    {
                        // The port closes before the exception reaches the caller.
                        port.Close();

                        throw er;
                    }
                }

                /// <summary>
                /// Same exchange as ReadAirProtocol, with command byte 98.
                /// </summary>
                public byte[] ReadCompatibility()
                {
                    SerialPort port = new SerialPort();

                    try
                    {
                        port = InitSerialService(this.portName);

                        port.DiscardInBuffer();

                        port.Write(new byte[] { 49 }, 0, 1);

                        if (port.ReadByte() != 49)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(ServiceConstant, 0, ServiceConstant.Length);

                        if (port.ReadByte() != 195)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(new byte[] { 50 }, 0, 1);

                        if (port.ReadByte() != 50)
                        {
                            port.Close();

                            return null;
                        }

                        // Only an exact echo of 98 lets the data be read; any other byte closes
                        // the port and returns null.
                        port.Write(new byte[] { 98 }, 0, 1);

                        if (port.ReadByte() != 98)
                        {
                            port.Close();

                            return null;
                        }

                        //Data

                        byte[] length = new byte[2];

                        length[0] = (byte)port.ReadByte();
                        length[1] = (byte)port.ReadByte();

                        // A zero length yields an empty array, which differs from the null
                        // returned after a wrong reply.
                        byte[] reply = new byte[(length[0] << 8) | length[1]];

                        for (int index = 0; index < reply.Length; index++) reply[index] = (byte)port.ReadByte();

                        port.Close();

                        return reply;
                    }
                    catch (Exception er)
                    {
                        // Failures from opening, writing or reading all close the port and are
                        // rethrown.
                        port.Close();

                        throw er;
                    }
                }

                /// <summary>
                /// Same exchange with command byte 83. A null result means one of the four checked
                /// replies did not match.
                /// </summary>
                public byte[] ReadConnections()
                {
                    SerialPort port = new SerialPort();

                    try
                    {
                        port = InitSerialService(this.portName);

                        port.DiscardInBuffer();

                        port.Write(new byte[] { 49 }, 0, 1);

                        if (port.ReadByte() != 49)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(ServiceConstant, 0, ServiceConstant.Length);

                        if (port.ReadByte() != 195)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(new byte[] { 50 }, 0, 1);

                        if (port.ReadByte() != 50)
                        {
                            port.Close();

                            return null;
                        }

                        // 83 must come back unchanged before the length prefix is read.
                        port.Write(new byte[] { 83 }, 0, 1);

                        if (port.ReadByte() != 83)
                        {
                            port.Close();

                            return null;
                        }

                        //Data

                        byte[] length = new byte[2];

                        length[0] = (byte)port.ReadByte();
                        length[1] = (byte)port.ReadByte();

                        // Bytes 01 00 produce a 256-byte array filled one ReadByte call at a time.
                        byte[] reply = new byte[(length[0] << 8) | length[1]];

                        for (int index = 0; index < reply.Length; index++) reply[index] = (byte)port.ReadByte();

                        port.Close();

                        return reply;
                    }
                    catch (Exception er)
                    {
                        // The port closes before the exception reaches the caller.
                        port.Close();

                        throw er;
                    }
                }

                /// <summary>
                /// Same exchange with command byte 95. The returned bytes are not interpreted here.
                /// </summary>
                public byte[] ReadDateTime()
                {
                    SerialPort port = new SerialPort();

                    try
                    {
                        port = InitSerialService(this.portName);

                        port.DiscardInBuffer();

                        port.Write(new byte[] { 49 }, 0, 1);

                        if (port.ReadByte() != 49)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(ServiceConstant, 0, ServiceConstant.Length);

                        if (port.ReadByte() != 195)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(new byte[] { 50 }, 0, 1);

                        if (port.ReadByte() != 50)
                        {
                            port.Close();

                            return null;
                        }

                        // An echo other than 95 closes the port and returns null.
                        port.Write(new byte[] { 95 }, 0, 1);

                        if (port.ReadByte() != 95)
                        {
                            port.Close();

                            return null;
                        }

                        //Data

                        byte[] length = new byte[2];

                        length[0] = (byte)port.ReadByte();
                        length[1] = (byte)port.ReadByte();

                        // For example, bytes 00 07 produce a seven-byte array.
                        byte[] reply = new byte[(length[0] << 8) | length[1]];

                        for (int index = 0; index < reply.Length; index++) reply[index] = (byte)port.ReadByte();

                        port.Close();

                        return reply;
                    }
                    catch (Exception er)
                    {
                        port.Close();

                        throw er;
                    }
                }

                /// <summary>
                /// Same exchange with command byte 88. The reply can be at most 65535 bytes long.
                /// </summary>
                public byte[] ReadDiagnostic()
                {
                    SerialPort port = new SerialPort();

                    try
                    {
                        port = InitSerialService(this.portName);

                        port.DiscardInBuffer();

                        port.Write(new byte[] { 49 }, 0, 1);

                        if (port.ReadByte() != 49)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(ServiceConstant, 0, ServiceConstant.Length);

                        if (port.ReadByte() != 195)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(new byte[] { 50 }, 0, 1);

                        if (port.ReadByte() != 50)
                        {
                            port.Close();

                            return null;
                        }

                        // An echo other than 88 closes the port and returns null before any length
                        // is read.
                        port.Write(new byte[] { 88 }, 0, 1);

                        if (port.ReadByte() != 88)
                        {
                            port.Close();

                            return null;
                        }

                        //Data

                        byte[] length = new byte[2];

                        length[0] = (byte)port.ReadByte();
                        length[1] = (byte)port.ReadByte();

                        byte[] reply = new byte[(length[0] << 8) | length[1]];

                        for (int index = 0; index < reply.Length; index++) reply[index] = (byte)port.ReadByte();

                        // On success, the port closes before the array is returned.
                        port.Close();

                        return reply;
                    }
                    catch (Exception er)
                    {
                        port.Close();

                        throw er;
                    }
                }

                /// <summary>
                /// Same exchange with command byte 102. Each call opens and closes its own port.
                /// </summary>
                public byte[] ReadDiagnosticLite()
                {
                    SerialPort port = new SerialPort();

                    try
                    {
                        port = InitSerialService(this.portName);

                        port.DiscardInBuffer();

                        port.Write(new byte[] { 49 }, 0, 1);

                        if (port.ReadByte() != 49)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(ServiceConstant, 0, ServiceConstant.Length);

                        if (port.ReadByte() != 195)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(new byte[] { 50 }, 0, 1);

                        if (port.ReadByte() != 50)
                        {
                            port.Close();

                            return null;
                        }

                        // Only an exact echo of 102 lets the length prefix be read.
                        port.Write(new byte[] { 102 }, 0, 1);

                        if (port.ReadByte() != 102)
                        {
                            port.Close();

                            return null;
                        }

                        //Data

                        byte[] length = new byte[2];

                        length[0] = (byte)port.ReadByte();
                        length[1] = (byte)port.ReadByte();

                        // Bytes 00 80 produce a 128-byte array.
                        byte[] reply = new byte[(length[0] << 8) | length[1]];

                        for (int index = 0; index < reply.Length; index++) reply[index] = (byte)port.ReadByte();

                        port.Close();

                        return reply;
                    }
                    catch (Exception er)
                    {
                        port.Close();

                        throw er;
                    }
                }

                /// <summary>
                /// Same exchange with command byte 87, returning the device's reply bytes
                /// unchanged.
                /// </summary>
                public byte[] ReadErrors()
                {
                    SerialPort port = new SerialPort();

                    try
                    {
                        port = InitSerialService(this.portName);

                        port.DiscardInBuffer();

                        port.Write(new byte[] { 49 }, 0, 1);

                        if (port.ReadByte() != 49)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(ServiceConstant, 0, ServiceConstant.Length);

                        if (port.ReadByte() != 195)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(new byte[] { 50 }, 0, 1);

                        if (port.ReadByte() != 50)
                        {
                            port.Close();

                            return null;
                        }

                        // An echo other than 87 closes the port and returns null.
                        port.Write(new byte[] { 87 }, 0, 1);

                        if (port.ReadByte() != 87)
                        {
                            port.Close();

                            return null;
                        }

                        //Data

                        byte[] length = new byte[2];

                        length[0] = (byte)port.ReadByte();
                        length[1] = (byte)port.ReadByte();

                        byte[] reply = new byte[(length[0] << 8) | length[1]];

                        for (int index = 0; index < reply.Length; index++) reply[index] = (byte)port.ReadByte();

                        // Closing here, before the return, leaves no port open between calls.
                        port.Close();

                        return reply;
                    }
                    catch (Exception er)
                    {
                        port.Close();

                        throw er;
                    }
                }

                /// <summary>
                /// Same exchange with command byte 86.
                /// </summary>
                public byte[] ReadEthernetNats()
                {
                    SerialPort port = new SerialPort();

                    try
                    {
                        port = InitSerialService(this.portName);

                        port.DiscardInBuffer();

                        port.Write(new byte[] { 49 }, 0, 1);

                        if (port.ReadByte() != 49)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(ServiceConstant, 0, ServiceConstant.Length);

                        if (port.ReadByte() != 195)
                        {
                            port.Close();

                            return null;
                        }

                        port.Write(new byte[] { 50 }, 0, 1);

                        if (port.ReadByte() != 50)
                        {
                            port.Close();

                            return null;
                        }

                        // An echo other than 86 closes the port and returns null.
                        port.Write(new byte[] { 86 }, 0, 1);

                        if (port.ReadByte() != 86)
                        {
                            port.Close();

                            return null;
                        }

                        //Data

                        byte[] length = new byte[2];

                        length[0] = (byte)port.ReadByte();
                        length[1] = (byte)port.ReadByte();

                        byte[] reply = new byte[(length[0] << 8) | length[1]];

                        // The reply is filled byte by byte up to the stated length.
                        for (int index = 0; index < reply.Length; index++) reply[index] = (byte)port.ReadByte();

                        port.Close();

                        return reply;
                    }
                    catch (Exception er)
                    {
                        // The port closes before the exception reaches the caller.
                        port.Close();

                        throw er;
                    }
                }
            }
        }
    }
}
