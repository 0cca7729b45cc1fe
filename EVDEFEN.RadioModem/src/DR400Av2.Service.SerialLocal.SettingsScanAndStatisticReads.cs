/*
 * Talks to a modem's service interface over a local serial port, with one method per block to read
 * or write. Every method opens its own port via Service.InitSerialService(portName), clears stale
 * input and runs the same lock-step exchange: 49 echoed, Service.ServiceConstant answered by 195,
 * 50 echoed, then a command byte echoed. Readers, after any argument bytes, take a two-byte
 * big-endian length and that many bytes. Writers send a two-byte length and then the payload, and
 * each is acknowledged with 195. A wrong reply byte closes the port and yields null or false; an
 * exception closes it and is rethrown.
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;
using System.Security;
using Microsoft.Win32;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2: IRadioModem
	{
        public partial class Service
        {
            public partial class SerialLocal
            {
                /// <summary>
                /// Reads the block selected by command byte 90 and returns it unparsed. The result
                /// is null when any handshake reply differs from what is expected, and an empty
                /// array when the modem reports length zero, so callers need to tell those two
                /// cases apart.
                /// </summary>
                public byte[] ReadChannels()
                {
                    // A placeholder so the catch block always has an object to call Close on, even
                    // when InitSerialService throws before the real port is assigned.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        // Each call opens its own port here and closes it before returning, so no
                        // connection is kept between calls and every method can run on its own.
                        serialPort = Service.InitSerialService(this.portName);
                        // Drops bytes left over from earlier traffic so that the first ReadByte
                        // below sees the reply to this request and not stale data.
                        serialPort.DiscardInBuffer();
                        // First handshake step: the modem must echo 49. Any other reply closes the
                        // port and ends the call with null.
                        serialPort.Write(new  byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Sends the whole Service.ServiceConstant sequence in one write. The modem
                        // answers once with 195 rather than echoing it back.
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Third step: 50 must be echoed before a command byte is sent.
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 90 picks the block this method reads, and its echo confirms
                        // the modem took the command.
                        serialPort.Write(new byte[]{90}, 0, 1);
                        if (serialPort.ReadByte() != 90)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The reply length arrives high byte first as two separate bytes.
                        byte[] buffer = new byte[2];
                        buffer[0] = (byte)serialPort.ReadByte();
                        buffer[1] = (byte)serialPort.ReadByte();
                        // Example: length bytes 0x01 and 0x2C give 1 << 8 | 44 = 300 bytes. The
                        // largest possible size is 65535, and 0x00 0x00 gives an empty array that
                        // is returned as is.
                        byte[] array = new byte[buffer[0] << 8 | buffer[1]];
                        // Bytes are read one at a time with no framing or checksum. Each ReadByte
                        // waits for data as long as the port's read timeout allows, and a timeout
                        // exception lands in the catch block.
                        for (int i = 0; i < array.Length; i++)
                        {
                            array[i] = (byte)serialPort.ReadByte();
                        }
                        // Closes before returning so the next call can open the same port name
                        // again.
                        serialPort.Close();
                        return array;
                    }
                    catch (Exception ex)
                    {
                        // Closes whichever port object is held, then passes the exception on, so
                        // I/O failures reach the caller as exceptions, not as null.
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Same exchange as ReadChannels, but with command byte 81. Returns the raw block,
                /// null on a handshake mismatch, or an empty array for a zero length.
                /// </summary>
                public byte[] ReadInfo()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // 81 is the only byte that differs from ReadChannels, and its echo must
                        // match exactly.
                        serialPort.Write(new byte[]{81}, 0, 1);
                        if (serialPort.ReadByte() != 81)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] buffer = new byte[2];
                        buffer[0] = (byte)serialPort.ReadByte();
                        buffer[1] = (byte)serialPort.ReadByte();
                        // Example: length bytes 0x00 and 0x40 give a 64-byte reply, filled by the
                        // loop below.
                        byte[] array = new byte[buffer[0] << 8 | buffer[1]];
                        for (int i = 0; i < array.Length; i++)
                        {
                            array[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return array;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Reads the block for command byte 82 through the same handshake and
                /// length-prefixed reply as ReadChannels.
                /// </summary>
                public byte[] ReadParameters()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        // Without this discard, a byte left from an earlier exchange would be
                        // compared against 49 and the call would return null.
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 82 selects this block; a wrong echo returns null before any
                        // length is read.
                        serialPort.Write(new byte[]{82}, 0, 1);
                        if (serialPort.ReadByte() != 82)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] buffer = new byte[2];
                        buffer[0] = (byte)serialPort.ReadByte();
                        buffer[1] = (byte)serialPort.ReadByte();
                        // The high byte is shifted left by 8 and OR-ed with the low byte; 0x02 and
                        // 0x00 give 512.
                        byte[] array = new byte[buffer[0] << 8 | buffer[1]];
                        for (int i = 0; i < array.Length; i++)
                        {
                            array[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return array;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Reads the block for command byte 96. Apart from that byte, the steps and the
                /// return values match ReadChannels.
                /// </summary>
                public byte[] ReadProtocol()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 96 is sent alone and must come back unchanged.
                        serialPort.Write(new byte[]{96}, 0, 1);
                        if (serialPort.ReadByte() != 96)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] buffer = new byte[2];
                        buffer[0] = (byte)serialPort.ReadByte();
                        buffer[1] = (byte)serialPort.ReadByte();
                        // Allocates exactly the announced size; the loop below then expects that
                        // many more bytes from the modem.
                        byte[] array = new byte[buffer[0] << 8 | buffer[1]];
                        for (int i = 0; i < array.Length; i++)
                        {
                            array[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return array;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Reads the block for command byte 84 with the same handshake and length-prefixed
                /// reply as ReadChannels.
                /// </summary>
                public byte[] ReadRetranslations()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 84 selects this block.
                        serialPort.Write(new byte[]{84}, 0, 1);
                        if (serialPort.ReadByte() != 84)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] buffer = new byte[2];
                        buffer[0] = (byte)serialPort.ReadByte();
                        buffer[1] = (byte)serialPort.ReadByte();
                        // A zero length gives an empty array; the loop is skipped and the port is
                        // closed at once.
                        byte[] array = new byte[buffer[0] << 8 | buffer[1]];
                        for (int i = 0; i < array.Length; i++)
                        {
                            array[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return array;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Reads the block for command byte 91 in 40-byte chunks. The modem receives a 195
                /// before the first chunk and after each one, which makes this the only reader that
                /// sends bytes after the length.
                /// </summary>
                public byte[] ReadScan()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 91 selects the chunked transfer.
                        serialPort.Write(new byte[]{91}, 0, 1);
                        if (serialPort.ReadByte() != 91)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] buffer = new byte[2];
                        buffer[0] = (byte)serialPort.ReadByte();
                        buffer[1] = (byte)serialPort.ReadByte();
                        // The array is sized from the announced length but filled chunk by chunk
                        // below.
                        byte[] array = new byte[buffer[0] << 8 | buffer[1]];
                        // This first 195 goes out before any data is read.
                        serialPort.Write(new byte[]{195}, 0, 1);
                        // Integer division counts whole chunks: length 120 gives 3 chunks covering
                        // indexes 0 to 119, with 4 acknowledgements sent in all.
                        for (int i = 0; i < array.Length / 40; i++)
                        {
                            for (int j = 0; j < 40; j++)
                            {
                                // i * 40 + j places each byte by chunk and offset; chunk 2, byte 5
                                // lands at index 85.
                                array[i * 40 + j] = (byte)serialPort.ReadByte();
                            }
                            // Acknowledges each completed chunk before the next one is read.
                            serialPort.Write(new byte[]{195}, 0, 1);
                        }
                        serialPort.Close();
                        return array;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Like ReadChannels, but command byte 99 is followed by a 16-bit argument, sent
                /// high byte first, before the reply length is read.
                /// </summary>
                public byte[] ReadScan1MHz(ushort mHz)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 99 must be echoed before the argument is sent.
                        serialPort.Write(new byte[]{99}, 0, 1);
                        if (serialPort.ReadByte() != 99)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // This two-byte array first carries the outgoing argument and is then
                        // reused for the incoming length.
                        byte[] array = new byte[2];
                        // Example: mHz 433 is 0x01B1, so bytes 1 and 177 are sent.
                        array[0] = (byte)(mHz >> 8 & 255);
                        array[1] = (byte)(mHz & 255);
                        // No acknowledgement is read after the argument; the next two bytes are
                        // taken directly as the reply length.
                        serialPort.Write(array, 0, 2);
                        array[0] = (byte)serialPort.ReadByte();
                        array[1] = (byte)serialPort.ReadByte();
                        // The length bytes overwrite the argument in array, so the size comes from
                        // the modem's reply and not from mHz.
                        byte[] reply = new byte[array[0] << 8 | array[1]];
                        for (int i = 0; i < reply.Length; i++)
                        {
                            reply[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return reply;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Reads the block for command byte 85 with the same handshake and length-prefixed
                /// reply as ReadChannels.
                /// </summary>
                public byte[] ReadSerialNats()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 85 selects this block.
                        serialPort.Write(new byte[]{85}, 0, 1);
                        if (serialPort.ReadByte() != 85)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] buffer = new byte[2];
                        buffer[0] = (byte)serialPort.ReadByte();
                        buffer[1] = (byte)serialPort.ReadByte();
                        // The allocation size is at most 65535 bytes, because only two length
                        // bytes are read.
                        byte[] array = new byte[buffer[0] << 8 | buffer[1]];
                        for (int i = 0; i < array.Length; i++)
                        {
                            array[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return array;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Reads statistics for one link: command byte 94 is followed by linkAddress as two
                /// bytes, high byte first, and then a length-prefixed reply.
                /// </summary>
                public byte[] ReadStatistic(ushort linkAddress)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 94 must be echoed before the address is sent.
                        serialPort.Write(new byte[]{94}, 0, 1);
                        if (serialPort.ReadByte() != 94)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] array = new byte[2];
                        // linkAddress 0x1234 goes out as 0x12 and then 0x34.
                        array[0] = (byte)(linkAddress >> 8 & 255);
                        array[1] = (byte)(linkAddress & 255);
                        serialPort.Write(array, 0, 2);
                        // The same two-byte array now receives the reply length, high byte first.
                        array[0] = (byte)serialPort.ReadByte();
                        array[1] = (byte)serialPort.ReadByte();
                        byte[] reply = new byte[array[0] << 8 | array[1]];
                        for (int i = 0; i < reply.Length; i++)
                        {
                            reply[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return reply;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Sends command byte 101 with a three-byte request whose first byte selects the
                /// variant: 2 here, followed by two zero bytes. ReadStatisticOfListenedModem_Modem
                /// uses 0 and ReadStatisticOfListenedModem_Periode uses 1 under the same command.
                /// </summary>
                public byte[] ReadStatisticOfListenedModem_List()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 101 is shared by the three ReadStatisticOfListenedModem
                        // methods; only the request bytes that follow differ.
                        serialPort.Write(new byte[]{101}, 0, 1);
                        if (serialPort.ReadByte() != 101)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The request is three bytes long. Afterwards only the first two cells are
                        // reused for the reply length, and the third is ignored.
                        byte[] array = new byte[3];
                        array[0] = 2;
                        array[1] = 0;
                        array[2] = 0;
                        // The request goes out unacknowledged; the next two bytes read are the
                        // reply length.
                        serialPort.Write(array, 0, 3);
                        array[0] = (byte)serialPort.ReadByte();
                        array[1] = (byte)serialPort.ReadByte();
                        byte[] reply = new byte[array[0] << 8 | array[1]];
                        for (int i = 0; i < reply.Length; i++)
                        {
                            reply[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return reply;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Sends command byte 101 with selector 0 and modemAddress as two bytes, high byte
                /// first, then reads a length-prefixed reply like the other readers.
                /// </summary>
                public byte[] ReadStatisticOfListenedModem_Modem(ushort modemAddress)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{101}, 0, 1);
                        if (serialPort.ReadByte() != 101)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] array = new byte[3];
                        // Selector 0 leads the request; for example, modemAddress 258 (0x0102)
                        // sends the bytes 0, 1, 2.
                        array[0] = 0;
                        array[1] = (byte)(modemAddress >> 8 & 255);
                        array[2] = (byte)(modemAddress & 255);
                        serialPort.Write(array, 0, 3);
                        array[0] = (byte)serialPort.ReadByte();
                        array[1] = (byte)serialPort.ReadByte();
                        // The reply size comes from the two bytes just read, which overwrite the
                        // first two request bytes.
                        byte[] reply = new byte[array[0] << 8 | array[1]];
                        for (int i = 0; i < reply.Length; i++)
                        {
                            reply[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return reply;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Sends command byte 101 with selector 1, a zero byte and periode, then reads a
                /// length-prefixed reply. periode fits in one byte, so it ranges from 0 to 255.
                /// </summary>
                public byte[] ReadStatisticOfListenedModem_Periode(byte periode)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{101}, 0, 1);
                        if (serialPort.ReadByte() != 101)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] array = new byte[3];
                        // Selector 1 leads the request; periode 7 sends the bytes 1, 0, 7.
                        array[0] = 1;
                        array[1] = 0;
                        array[2] = periode;
                        serialPort.Write(array, 0, 3);
                        array[0] = (byte)serialPort.ReadByte();
                        array[1] = (byte)serialPort.ReadByte();
                        // Same length decoding as the other readers: bytes 0x00 and 0x10 give a
                        // 16-byte reply.
                        byte[] reply = new byte[array[0] << 8 | array[1]];
                        for (int i = 0; i < reply.Length; i++)
                        {
                            reply[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return reply;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Reads the block for command byte 93 with the same handshake and length-prefixed
                /// reply as ReadChannels.
                /// </summary>
                public byte[] ReadStatisticParameters()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(this.portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if (serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Command byte 93 selects this block.
                        serialPort.Write(new byte[]{93}, 0, 1);
                        if (serialPort.ReadByte() != 93)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] buffer = new byte[2];
                        buffer[0] = (byte)serialPort.ReadByte();
                        buffer[1] = (byte)serialPort.ReadByte();
                        // A zero length gives an empty array, which is not the same as the null
                        // returned on a handshake mismatch.
                        byte[] array = new byte[buffer[0] << 8 | buffer[1]];
                        for (int i = 0; i < array.Length; i++)
                        {
                            array[i] = (byte)serialPort.ReadByte();
                        }
                        serialPort.Close();
                        return array;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Writes array under command byte 176 and returns true once every step is
                /// acknowledged, or false after any mismatched reply. An empty array sends nothing
                /// after the command echo and still returns true. A null array throws when its
                /// Length is read, and the port is closed before the exception reaches the caller.
                /// </summary>
                public bool WriteAirProtocol(byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        // Opens a fresh port, as the readers do; the writer keeps no state between
                        // calls.
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        // Here the reply is cut to its low byte before it is compared with 50,
                        // while the other checks compare the int from ReadByte directly.
                        if ((byte)serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Command byte 176 selects what is written, and its echo must come back
                        // before any length is sent.
                        serialPort.Write(new byte[]{176}, 0, 1);
                        if (serialPort.ReadByte() != 176)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // A zero length skips the transfer entirely; the modem receives only the
                        // command byte.
                        if (array.Length > 0)
                        {
                            // The length goes out high byte first, and only its low 16 bits are
                            // sent: 300 bytes become 0x01 and 0x2C. The payload therefore has to
                            // stay at 65535 bytes or fewer for the announced length to match.
                            serialPort.Write(new byte[]{(byte)(array.Length >> 8 & 255), (byte)(array.Length & 255)}, 0, 2);
                            // 195 accepts the length before any payload is sent.
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                            // The whole payload is written in one call and acknowledged only once,
                            // with 195 after the last byte.
                            serialPort.Write(array, 0, array.Length);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        // true means the modem acknowledged both the length and the payload, or
                        // that there was nothing to send.
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Writes array under command byte 175. The handshake, the length and payload
                /// steps, and the true/false results are the same as in WriteAirProtocol.
                /// </summary>
                public bool WriteCompatibility(byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if ((byte)serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Command byte 175 selects the target; a different echo returns false.
                        serialPort.Write(new byte[]{175}, 0, 1);
                        if (serialPort.ReadByte() != 175)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // An empty array returns true without sending a length or a payload.
                        if (array.Length > 0)
                        {
                            // The two length bytes are masked to the low 16 bits; 70000 would be
                            // sent as 0x11 and 0x70.
                            serialPort.Write(new byte[]{(byte)(array.Length >> 8 & 255), (byte)(array.Length & 255)}, 0, 2);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, 0, array.Length);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Writes array under command byte 162, using the same acknowledged
                /// length-then-payload sequence as WriteAirProtocol.
                /// </summary>
                public bool WriteConnections(byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if ((byte)serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Command byte 162 selects the target.
                        serialPort.Write(new byte[]{162}, 0, 1);
                        if (serialPort.ReadByte() != 162)
                        {
                            serialPort.Close();
                            return false;
                        }
                        if (array.Length > 0)
                        {
                            // The modem must answer 195 to the length before the payload follows.
                            serialPort.Write(new byte[]{(byte)(array.Length >> 8 & 255), (byte)(array.Length & 255)}, 0, 2);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                            // The payload is acknowledged as a whole, so a false here means the
                            // modem refused or garbled the data block.
                            serialPort.Write(array, 0, array.Length);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Writes array under command byte 171. The method passes the bytes through
                /// unchanged and does not check their layout.
                /// </summary>
                public bool WriteDateTime(byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if ((byte)serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Command byte 171 selects the target.
                        serialPort.Write(new byte[]{171}, 0, 1);
                        if (serialPort.ReadByte() != 171)
                        {
                            serialPort.Close();
                            return false;
                        }
                        if (array.Length > 0)
                        {
                            // The length is sent big-endian; an array of 6 bytes sends 0x00 and
                            // 0x06.
                            serialPort.Write(new byte[]{(byte)(array.Length >> 8 & 255), (byte)(array.Length & 255)}, 0, 2);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, 0, array.Length);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Writes array under command byte 165, with the same handshake, length
                /// acknowledgement and payload acknowledgement as WriteAirProtocol.
                /// </summary>
                public bool WriteEthernetNats(byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if ((byte)serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Command byte 165 selects the target.
                        serialPort.Write(new byte[]{165}, 0, 1);
                        if (serialPort.ReadByte() != 165)
                        {
                            serialPort.Close();
                            return false;
                        }
                        if (array.Length > 0)
                        {
                            // The length must be acknowledged with 195 before the payload is
                            // written.
                            serialPort.Write(new byte[]{(byte)(array.Length >> 8 & 255), (byte)(array.Length & 255)}, 0, 2);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, 0, array.Length);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Sends command byte 178 and then array under the same length-and-acknowledge
                /// rules as the other writers. With an empty array, only the command byte is sent.
                /// </summary>
                public bool WriteFactoryDefault(byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if ((byte)serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Command byte 178 selects the operation.
                        serialPort.Write(new byte[]{178}, 0, 1);
                        if (serialPort.ReadByte() != 178)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Empty input stops after the command echo and returns true.
                        if (array.Length > 0)
                        {
                            serialPort.Write(new byte[]{(byte)(array.Length >> 8 & 255), (byte)(array.Length & 255)}, 0, 2);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, 0, array.Length);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Writes array under command byte 167. ReadChannels reads its block under command
                /// byte 90, so the reader and the writer use different command bytes.
                /// </summary>
                public bool WriteChannels(byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if ((byte)serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Command byte 167 selects the target.
                        serialPort.Write(new byte[]{167}, 0, 1);
                        if (serialPort.ReadByte() != 167)
                        {
                            serialPort.Close();
                            return false;
                        }
                        if (array.Length > 0)
                        {
                            // Only the low 16 bits of the length are sent, high byte first.
                            serialPort.Write(new byte[]{(byte)(array.Length >> 8 & 255), (byte)(array.Length & 255)}, 0, 2);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, 0, array.Length);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
                /// <summary>
                /// Writes array under command byte 161, with the same steps and results as
                /// WriteAirProtocol. ReadParameters reads under command byte 82.
                /// </summary>
                public bool WriteParameters(byte[] array)
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[]{49}, 0, 1);
                        if (serialPort.ReadByte() != 49)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                        if (serialPort.ReadByte() != 195)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[]{50}, 0, 1);
                        if ((byte)serialPort.ReadByte() != 50)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Command byte 161 selects the target.
                        serialPort.Write(new byte[]{161}, 0, 1);
                        if (serialPort.ReadByte() != 161)
                        {
                            serialPort.Close();
                            return false;
                        }
                        if (array.Length > 0)
                        {
                            // 195 accepts the length before the payload is sent.
                            serialPort.Write(new byte[]{(byte)(array.Length >> 8 & 255), (byte)(array.Length & 255)}, 0, 2);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                            // A single write sends the payload, and a final 195 confirms it before
                            // the method returns true.
                            serialPort.Write(array, 0, array.Length);
                            if (serialPort.ReadByte() != 195)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }
            }
        }
	}
}
