/*
 * Runs a byte-level service dialogue over a serial port to read information, parameters, tables
 * and statistics from a radio modem, and to write tables and the date and time into it. Each
 * method opens its own port through InitSerialServiceRemote with the shared portName and metrics
 * and clears stale input. It then repeats one handshake: 0x31 echoed, ServiceConstant answered by
 * 0xC3, 0x33 echoed, remoteInfo answered by 0xC3, and, unless serviceDataStructureVersion is None,
 * 0x37 and the version byte each echoed. A command byte, which must also be echoed, picks the
 * operation. Reads then take a two-byte big-endian length and that many bytes; writes send a
 * length and payload and expect 0xC3 then 0xC6. A wrong reply closes the port and gives null or
 * false, while exceptions close the port and are rethrown.
 */
using System;
using System.IO.Ports;

namespace EVDEFEN.RadioModem
{
	/// <summary>
	/// Основной класс радиомодема.
	/// </summary>
	public partial class DR400Av2 : IRadioModem
	{
		public partial class Service
        {
			public partial class SerialRemote
            {
				/// <summary>
                /// Считывает информационный пакет, передававшийся при запуске модема.
                /// </summary>
                /// <returns>Информационный пакет</returns>
                public byte[] ReadInfo()
                {
                    // The port object is created before the try, so the catch block always has a
                    // non-null reference to close. That holds even when InitSerialServiceRemote
                    // throws before the assignment below replaces this object.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        // InitSerialServiceRemote supplies the port for the whole exchange, and it
                        // must come back open: DiscardInBuffer and the writes that follow throw
                        // InvalidOperationException on a closed SerialPort, which would land in
                        // the catch block.
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        // Clearing the receive buffer drops bytes left over from an earlier
                        // exchange, so the first ReadByte below compares the modem's reply to 0x31
                        // and not stale data.
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        // A single command byte is answered by the same byte coming back. Any
                        // other value ends the session with null, which callers can tell apart
                        // from an empty array, the result of a reported length of zero.
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        // The reply to ServiceConstant is the fixed byte 0xC3, not an echo.
                        // ServiceConstant is written for its full length before that one byte is
                        // awaited.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        // 0x33 opens the address step; only after its echo is remoteInfo itself
                        // sent.
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // remoteInfo goes out in one Write for its whole length and, like
                        // ServiceConstant, is confirmed by a single 0xC3 byte.
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            // With a version other than None, two more exchanges follow: 0x37
                            // echoed, then the enum value cast to one byte, which must also be
                            // echoed. With None neither byte is sent and the command byte follows
                            // the address step directly.
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            // The version echo is compared after the same byte cast as the sent
                            // value, so both sides of the check use the identical one-byte form.
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // леземся в посмотр информации
                        serialPort.Write(new byte[] { 0x51 }, 0, 1);
                        // 0x51 selects the information packet. After its echo the modem sends the
                        // length and the data with no further prompt from this side.
                        if ((byte)serialPort.ReadByte() != 0x51)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // устанавливаем длину буфера, в котором получим настройки
                        byte[] bufferLen = new byte[2];
                        // The length arrives high byte first. For 0x01 then 0x2C the array gets
                        // 0x01 << 8 | 0x2C = 300 bytes, so a reply can be anywhere from 0 to 65535
                        // bytes.
                        bufferLen[0] = (byte)serialPort.ReadByte();
                        bufferLen[1] = (byte)serialPort.ReadByte();
                        // A length of 0x00 0x00 gives an empty array, which is returned as is
                        // because the loop below does not run.
                        byte[] result = new byte[bufferLen[0] << 8 | bufferLen[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            // Bytes are taken one ReadByte at a time. Each call blocks until data
                            // arrives; a read timeout on the port ends it with TimeoutException,
                            // which reaches the catch block.
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // The port is closed on each exit path (every early return, success and
                        // the catch), so the next call can open the same port name again.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        // Failures that throw are not turned into null: the port is closed and the
                        // same exception object goes to the caller.
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает параметры работы радиомодема.
                /// </summary>
                /// <returns>Параметры работы радиомодема.</returns>
                /// <exception cref="System.Exception" />
                public byte[] ReadParameters()
                {
                    // Same handshake and length-prefixed reply as ReadInfo. Only the command byte
                    // differs: 0x52, for the operating parameters.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        // A new port session per call means no state stays on the port between
                        // calls; everything the handshake needs comes from the shared fields.
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        // A missing or wrong echo of 0x31 stops the exchange before any service
                        // data is sent.
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        // 0xC3 confirms ServiceConstant; a mismatch closes the port and returns
                        // null.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        // The second 0xC3 confirms remoteInfo; only then does the optional version
                        // step run.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            // The version bytes sit between the address step and the command byte
                            // in every method here, so any change to this order has to be made in
                            // all of them.
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // леземся в посмотр параметров
                        serialPort.Write(new byte[] { 0x52 }, 0, 1);
                        // The echo of 0x52 is checked before the length is read, so a modem that
                        // does not take the command leaves the method with null rather than a
                        // misread length.
                        if ((byte)serialPort.ReadByte() != 0x52)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // устанавливаем длину буфера, в котором получим настройки
                        byte[] bufferLen = new byte[2];
                        // Both length bytes are read before allocation; for example 0x00 then 0x40
                        // gives a 64-byte result.
                        bufferLen[0] = (byte)serialPort.ReadByte();
                        bufferLen[1] = (byte)serialPort.ReadByte();
                        byte[] result = new byte[bufferLen[0] << 8 | bufferLen[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // The raw bytes are returned unparsed; interpreting the parameter block is
                        // left to the caller.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        // The port is closed here too, so a timeout in the middle of the data
                        // still frees the port before the exception propagates.
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Отправляет Ping удаленному радиомодему.
                /// </summary>
                /// <param name="messageSize">Длина информационного поля сообщения.</param>
                /// <returns>Информационное поле.</returns>
                /// <exception cref="System.Exception" />
                public byte[] ReadPing(ushort messageSize)
                {
                    // The ping differs from the plain reads in two ways. After the command it
                    // sends a two-byte size for the information field, and after the reply it
                    // writes one closing byte back to the modem.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        // As in every method here, the 0x31 echo is the first check after the
                        // buffer is cleared.
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        // The address step ends with 0xC3; a different byte returns null.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            // The version byte must come back unchanged; otherwise the exchange
                            // stops with null.
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x5C selects the ping, and its echo must arrive before the size is sent.
                        serialPort.Write(new byte[] { 0x5C }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x5C)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] bufferLen = new byte[2];
                        // messageSize goes out high byte first: 512 becomes 0x02, 0x00 and 70
                        // becomes 0x00, 0x46. No acknowledgement is awaited after these two bytes.
                        bufferLen[0] = (byte)(messageSize >> 8 & 0xFF);
                        bufferLen[1] = (byte)(messageSize & 0xFF);
                        // After this write the same two-byte buffer is reused for the reply
                        // length, overwriting the size that was sent.
                        serialPort.Write(bufferLen, 0, 2);
                        // устанавливаем длину буфера, в котором получим ответ
                        bufferLen[0] = (byte)serialPort.ReadByte();
                        bufferLen[1] = (byte)serialPort.ReadByte();
                        // Two announced bytes 0x00, 0x46 give a 70-byte array; 0x00, 0x00 gives an
                        // empty one.
                        byte[] result = new byte[bufferLen[0] << 8 | bufferLen[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // After all data bytes, the first byte of the reply length is written back
                        // as a single byte. For a 70-byte reply that byte is 0x00, and for 300
                        // bytes it is 0x01.
                        serialPort.Write(bufferLen, 0, 1);
                        // The closing byte is sent before Close, so it goes out within the same
                        // session as the ping.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        // Errors anywhere in the ping, including during the closing write, close
                        // the port and rethrow.
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает таблицу протокола.
                /// </summary>
                /// <returns>Таблица протокола.</returns>
                /// <exception cref="System.Exception" />
                public byte[] ReadProtocol()
                {
                    // Same handshake as the other reads; command 0x60 returns the protocol table
                    // as one length-prefixed block.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        // An empty input after DiscardInBuffer leaves ReadByte waiting for the
                        // modem's first reply, so a silent modem shows up as a timeout exception,
                        // not as null.
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // remoteInfo has to be set before any call, since its Length is read here
                        // and a null array would throw into the catch block.
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // запрашиваем таблицу протокола
                        serialPort.Write(new byte[] { 0x60 }, 0, 1);
                        // 0x60 must be echoed before the two length bytes are read.
                        if ((byte)serialPort.ReadByte() != 0x60)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // устанавливаем длину буфера
                        byte[] bufferLen = new byte[2];
                        // The table length is big-endian, as in every read here: 0x02, 0x00 means
                        // 512 bytes.
                        bufferLen[0] = (byte)serialPort.ReadByte();
                        bufferLen[1] = (byte)serialPort.ReadByte();
                        byte[] result = new byte[bufferLen[0] << 8 | bufferLen[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // The table bytes are returned exactly as received, in arrival order.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает таблицу ретрансляций.
                /// </summary>
                /// <returns>Таблица ретрансляций.</returns>
                /// <exception cref="System.Exception" />
                public byte[] ReadRetranslations()
                {
                    // Same handshake; command 0x54 returns the retransmission table.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        // Each read method starts its own dialogue from 0x31, so calls do not
                        // depend on a previous call having succeeded.
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // запрашиваем таблицу ретрансляций
                        serialPort.Write(new byte[] { 0x54 }, 0, 1);
                        // The echo of 0x54 confirms the request before the length is read.
                        if ((byte)serialPort.ReadByte() != 0x54)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // устанавливаем длину буфера
                        byte[] bufferLen = new byte[2];
                        // Length high byte first; 0x00, 0x10 gives a 16-byte table.
                        bufferLen[0] = (byte)serialPort.ReadByte();
                        bufferLen[1] = (byte)serialPort.ReadByte();
                        byte[] result = new byte[bufferLen[0] << 8 | bufferLen[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // Closing here ends the service session; the next read goes through the
                        // full handshake again.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает таблицу Serial NAT.
                /// </summary>
                /// <returns>Таблица Serial NAT.</returns>
                /// <exception cref="System.Exception" />
                public byte[] ReadSerialNats()
                {
                    // Same handshake; command 0x55 returns the Serial NAT table as a
                    // length-prefixed block.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        // The remoteInfo acknowledgement is 0xC3 as after ServiceConstant; both
                        // are compared against the same constant.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // запрашиваем таблицу Serial NAT
                        serialPort.Write(new byte[] { 0x55 }, 0, 1);
                        // 0x55 has to be echoed, otherwise null is returned with the port closed.
                        if ((byte)serialPort.ReadByte() != 0x55)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // устанавливаем длину буфера
                        byte[] bufferLen = new byte[2];
                        // A reported length of zero gives an empty table rather than null.
                        bufferLen[0] = (byte)serialPort.ReadByte();
                        bufferLen[1] = (byte)serialPort.ReadByte();
                        byte[] result = new byte[bufferLen[0] << 8 | bufferLen[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // The port is released before the data is handed back.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает статискику.
                /// </summary>
                /// <param name="linkAddress"><see cref="DR400Av2.Service.LINKADDRESS_VALID_NETWORK_CONTROL"/>[1..11]</param>
                /// <returns></returns>
                /// <exception cref="System.Exception" />
                public byte[] ReadStatistic(ushort linkAddress)
                {
                    // The statistics request carries a two-byte link address after command 0x5E;
                    // the reply is read like the other tables.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        // A wrong acknowledgement after remoteInfo stops the request before the
                        // link address is sent.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // леземся в посмотр статистики
                        serialPort.Write(new byte[] { 0x5E }, 0, 1);
                        // 0x5E must be echoed before the link address goes out.
                        if ((byte)serialPort.ReadByte() != 0x5E)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] bufferLen = new byte[2];
                        // linkAddress is sent high byte first: 11 becomes 0x00, 0x0B. The value is
                        // not range-checked here, so any ushort is sent as given.
                        bufferLen[0] = (byte)(linkAddress >> 8 & 0xFF);
                        bufferLen[1] = (byte)(linkAddress & 0xFF);
                        // No acknowledgement is read after the address; the next two bytes
                        // received are taken as the reply length.
                        serialPort.Write(bufferLen, 0, 2);
                        // устанавливаем длину буфера,в котором получим статистику
                        bufferLen[0] = (byte)serialPort.ReadByte();
                        bufferLen[1] = (byte)serialPort.ReadByte();
                        // For 0x01, 0x00 the statistics block is 256 bytes long.
                        byte[] result = new byte[bufferLen[0] << 8 | bufferLen[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // Only the received block is returned; the link address sent is not part
                        // of it.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает список адресов радиомодемов,<br/>
                /// статистика по которым была собрана<br/>
                /// носимым радиомодемом.
                /// </summary>
                /// <returns>Список адресов радиомодемов,<br/>статистика по которым была собрана носимым радиомодемом.</returns>
                public byte[] ReadStatisticOfListenedModem_List()
                {
                    // The three ...OfListenedModem methods share command 0x65 and follow it with
                    // three bytes, the first of which picks the request. This one sends 0x02
                    // followed by two zero bytes to get the list of addresses.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        // The 0xC3 after remoteInfo must arrive before the version step or the
                        // command byte is sent.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // запрашиваем список радиомодемов
                        serialPort.Write(new byte[] { 0x65 }, 0, 1);
                        // The echo of 0x65 precedes the three-byte argument; a mismatch returns
                        // null.
                        if ((byte)serialPort.ReadByte() != 0x65)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Three bytes are sent in one Write: 0x02, 0x00, 0x00. No acknowledgement
                        // of them is read.
                        byte[] readParam = new byte[3];
                        readParam[0] = (byte)0x02;
                        readParam[1] = 0x00;
                        readParam[2] = 0x00;
                        serialPort.Write(readParam, 0, 3);
                        // устанавливаем длину буфера,в котором получим статистику
                        readParam[0] = (byte)serialPort.ReadByte();
                        readParam[1] = (byte)serialPort.ReadByte();
                        // Length high byte first: 0x00, 0x08 gives an 8-byte list.
                        byte[] result = new byte[readParam[0] << 8 | readParam[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // The list is returned raw; splitting it into addresses is left to the
                        // caller.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает статистику по выбранному адресу<br/>
                /// радиомодема, собранную носимым радиомодемом.
                /// </summary>
                /// <param name="modemAddress">Адрес радиомодема [1..32767].</param>
                /// <returns></returns>
                /// <exception cref="InvalidOperationException"/>
                /// <exception cref="Exception"/>
                public byte[] ReadStatisticOfListenedModem_Modem(ushort modemAddress)
                {
                    // Same command 0x65 as the list request, but the first argument byte is 0x00
                    // and the next two carry the modem address.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        // As elsewhere, the address step is confirmed by 0xC3 before the command
                        // is sent.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // запрашиваем статистику
                        serialPort.Write(new byte[] { 0x65 }, 0, 1);
                        // 0x65 must be echoed before the address argument goes out.
                        if ((byte)serialPort.ReadByte() != 0x65)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] readParam = new byte[3];
                        // The argument is 0x00 followed by the address high byte first: 1234 =
                        // 0x04D2 becomes 0x00, 0x04, 0xD2. The address is not checked against a
                        // range here; any ushort up to 65535 is sent as given.
                        readParam[0] = (byte)0x00;
                        readParam[1] = (byte)(modemAddress >> 8 & 0xFF);
                        readParam[2] = (byte)(modemAddress & 0xFF);
                        // All three bytes go out in one Write with no acknowledgement, and the
                        // next two bytes received are taken as the length.
                        serialPort.Write(readParam, 0, 3);
                        // устанавливаем длину буфера,в котором получим статистику
                        readParam[0] = (byte)serialPort.ReadByte();
                        readParam[1] = (byte)serialPort.ReadByte();
                        // For 0x00, 0x20 the returned statistics are 32 bytes.
                        byte[] result = new byte[readParam[0] << 8 | readParam[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // Successful or not, the session is closed before the method returns.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает последнюю полученую с носимого радиомодема<br/>
                /// статистику переносного радиомодема.
                /// </summary>
                /// <param name="periode">Номер периода.</param>
                /// <returns>Выбранная статистика.</returns>
                /// <exception cref="InvalidOperationException"/>
                /// <exception cref="Exception"/>
                public byte[] ReadStatisticOfListenedModem_Periode(byte periode)
                {
                    // Same command 0x65, with first argument byte 0x01, a zero middle byte and the
                    // period number last.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        // 0xC3 after remoteInfo is needed before the request can continue.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // запрашиваем статистику
                        serialPort.Write(new byte[] { 0x65 }, 0, 1);
                        // The echo of 0x65 is checked before the period is sent.
                        if ((byte)serialPort.ReadByte() != 0x65)
                        {
                            serialPort.Close();
                            return null;
                        }
                        byte[] readParam = new byte[3];
                        // For period 5 the argument is 0x01, 0x00, 0x05. The byte is sent
                        // unchecked, so any value 0 to 255 goes out.
                        readParam[0] = (byte)0x01;
                        readParam[1] = (byte)0x00;
                        readParam[2] = periode;
                        // The three bytes are written together and not acknowledged; the modem's
                        // next two bytes are the reply length.
                        serialPort.Write(readParam, 0, 3);
                        // устанавливаем длину буфера,в котором получим статистику
                        readParam[0] = (byte)serialPort.ReadByte();
                        readParam[1] = (byte)serialPort.ReadByte();
                        // For 0x00, 0x30 the result holds 48 bytes.
                        byte[] result = new byte[readParam[0] << 8 | readParam[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // The selected statistics are returned raw, with no parsing.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Считывает параметры сбора статистики.
                /// </summary>
                /// <returns>Параметры сбора статистики.</returns>
                /// <exception cref="System.Exception" />
                public byte[] ReadStatisticParameters()
                {
                    // Same handshake and length-prefixed reply as ReadParameters, with command
                    // 0x5D for the statistics collection settings.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        // слушаем порт
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем сервисную информацию
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // посылаем адрес удаленного модема
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if ((byte)serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        // The 0xC3 after remoteInfo is required before the version step or
                        // command.
                        if ((byte)serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // леземся в посмотр параметров
                        serialPort.Write(new byte[] { 0x5D }, 0, 1);
                        // 0x5D must be echoed before the length is read.
                        if ((byte)serialPort.ReadByte() != 0x5D)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // устанавливаем длину буфера, в котором получим настройки
                        byte[] bufferLen = new byte[2];
                        // Length high byte first, e.g. 0x00, 0x0C for a 12-byte block.
                        bufferLen[0] = (byte)serialPort.ReadByte();
                        bufferLen[1] = (byte)serialPort.ReadByte();
                        byte[] result = new byte[bufferLen[0] << 8 | bufferLen[1]];
                        for (int i = 0; i < result.Length; i++)
                        {
                            result[i] = (byte)serialPort.ReadByte();
                        }
                        // Closed before return, like every other path in this method.
                        serialPort.Close();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        serialPort.Close();
                        throw ex;
                    }
                }

				/// <summary>
///				 Записывает таблицу во внешний порт основного радиомодема.
///				 </summary>
///				 <param name="array">Таблица протокола.</param>
///				 <returns>Успешность записи.</returns>
///				 <exception cref="System.Exception" />
				public bool WriteAirProtocol(byte[] array)
				{
				    // The write methods use the same handshake but report failure as false instead
				    // of null. After command byte 0xB0 the table is sent behind a two-byte length.
				    SerialPort serialPort = new SerialPort();
				    try
				    {
				        serialPort = InitSerialServiceRemote(portName, metrics);
				        serialPort.DiscardInBuffer();
				        // слушаем порт
				        serialPort.Write(new byte[] { 0x31 }, 0, 1);
				        // A wrong echo of 0x31 returns false with nothing written to the modem
				        // beyond that byte.
				        if ((byte)serialPort.ReadByte() != 0x31)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем сервисную информацию
				        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
				        if ((byte)serialPort.ReadByte() != 0xC3)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем адрес удаленного модема
				        serialPort.Write(new byte[] { 0x33 }, 0, 1);
				        if ((byte)serialPort.ReadByte() != 0x33)
				        {
				            serialPort.Close();
				            return false;
				        }
				        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
				        // The remoteInfo acknowledgement must be 0xC3 here too before the write
				        // command is sent.
				        if ((byte)serialPort.ReadByte() != 0xC3)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
				        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
				        {
				            serialPort.Write(new byte[] { 0x37 }, 0, 1);
				            if ((byte)serialPort.ReadByte() != 0x37)
				            {
				                serialPort.Close();
				                return false;
				            }
				            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
				            // The version byte has to be echoed unchanged; otherwise the write
				            // stops with false.
				            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
				            {
				                serialPort.Close();
				                return false;
				            }
				        }
				        // посылаем команду записи
				        serialPort.Write(new byte[] { 0xB0 }, 0, 1);
				        // The echo of 0xB0 confirms the write command before any length or data is
				        // sent.
				        if ((byte)serialPort.ReadByte() != 0xB0)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем длину и содержимое таблицы
				        if (array.Length > 0)
				        {
				            // The length goes out high byte first: 300 becomes 0x01, 0x2C. Only 16
				            // bits fit in the header, so the array has to stay at or below 65535
				            // bytes for the header to match the data sent.
				            serialPort.Write(new byte[] { (byte)(array.Length >> 8 & 0xFF), (byte)(array.Length & 0xFF) }, 0, 2);
				            // 0xC3 acknowledges the length; the table itself is sent only after
				            // this byte.
				            if ((byte)serialPort.ReadByte() != 0xC3)
				            {
				                serialPort.Close();
				                return false;
				            }
				            // The whole array goes out in a single Write, then the modem has to
				            // answer 0xC6.
				            serialPort.Write(array, 0, array.Length);
				            // 0xC6 is the last expected byte; any other value gives false even
				            // though the data has already been written.
				            if ((byte)serialPort.ReadByte() != 0xC6)
				            {
				                serialPort.Close();
				                return false;
				            }
				        }
				        // For an empty array, the method returns true right after the command
				        // echo, with no length or data sent. A null array throws from
				        // array.Length, and that exception is rethrown with the port closed.
				        serialPort.Close();
				        return true;
				    }
				    catch (Exception ex)
				    {
				        // Exceptions here close the port and rethrow, so a caller sees either
				        // true, false or an exception.
				        serialPort.Close();
				        throw ex;
				    }
				}

				/// <summary>
///				 Записывает совместимость во внешний порт основного радиомодема.
///				 </summary>
///				 <param name="array">Таблица совместимости.</param>
///				 <returns>Успешность записи.</returns>
///				 <exception cref="System.Exception" />
				public bool WriteCompatibility(byte[] array)
				{
				    // Same exchange as WriteAirProtocol with command 0xAF; the array is sent
				    // unchanged behind its length.
				    SerialPort serialPort = new SerialPort();
				    try
				    {
				        serialPort = InitSerialServiceRemote(portName, metrics);
				        serialPort.DiscardInBuffer();
				        // слушаем порт
				        serialPort.Write(new byte[] { 0x31 }, 0, 1);
				        if ((byte)serialPort.ReadByte() != 0x31)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем сервисную информацию
				        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
				        if ((byte)serialPort.ReadByte() != 0xC3)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем адрес удаленного модема
				        serialPort.Write(new byte[] { 0x33 }, 0, 1);
				        if ((byte)serialPort.ReadByte() != 0x33)
				        {
				            serialPort.Close();
				            return false;
				        }
				        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
				        // remoteInfo is confirmed with 0xC3 before the version step.
				        if ((byte)serialPort.ReadByte() != 0xC3)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
				        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
				        {
				            serialPort.Write(new byte[] { 0x37 }, 0, 1);
				            if ((byte)serialPort.ReadByte() != 0x37)
				            {
				                serialPort.Close();
				                return false;
				            }
				            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
				            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
				            {
				                serialPort.Close();
				                return false;
				            }
				        }
				        // посылаем команду записи
				        serialPort.Write(new byte[] { 0xAF }, 0, 1);
				        // 0xAF must be echoed before the length header.
				        if ((byte)serialPort.ReadByte() != 0xAF)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем длину и содержимое таблицы
				        if (array.Length > 0)
				        {
				            // For a 20-byte array the header is 0x00, 0x14.
				            serialPort.Write(new byte[] { (byte)(array.Length >> 8 & 0xFF), (byte)(array.Length & 0xFF) }, 0, 2);
				            // The length is confirmed by 0xC3 before the payload is written.
				            if ((byte)serialPort.ReadByte() != 0xC3)
				            {
				                serialPort.Close();
				                return false;
				            }
				            // The payload is sent in one call and confirmed by 0xC6.
				            serialPort.Write(array, 0, array.Length);
				            if ((byte)serialPort.ReadByte() != 0xC6)
				            {
				                serialPort.Close();
				                return false;
				            }
				        }
				        // Returns true both after a confirmed payload and when the array was empty
				        // and nothing was sent.
				        serialPort.Close();
				        return true;
				    }
				    catch (Exception ex)
				    {
				        // Failures during the write close the port, and the exception goes to the
				        // caller.
				        serialPort.Close();
				        throw ex;
				    }
				}

				/// <summary>
				/// Записывает таблицу соединений в основной радиомодем.
				/// </summary>
				/// <param name="array">Таблица соединений.</param>
				/// <returns>Успешность записи</returns>
				/// <exception cref="System.Exception" />
				public bool WriteConnections(byte[] array)
				{
				    // Same exchange as the other writes, with command 0xA2 for the connection
				    // table.
				    SerialPort serialPort = new SerialPort();
				    try
				    {
				        serialPort = InitSerialServiceRemote(portName, metrics);
				        serialPort.DiscardInBuffer();
				        // слушаем порт
				        serialPort.Write(new byte[] { 0x31 }, 0, 1);
				        if ((byte)serialPort.ReadByte() != 0x31)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем сервисную информацию
				        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
				        if ((byte)serialPort.ReadByte() != 0xC3)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем адрес удаленного модема
				        serialPort.Write(new byte[] { 0x33 }, 0, 1);
				        if ((byte)serialPort.ReadByte() != 0x33)
				        {
				            serialPort.Close();
				            return false;
				        }
				        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
				        // The 0xC3 after remoteInfo gates the rest of the write.
				        if ((byte)serialPort.ReadByte() != 0xC3)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
				        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
				        {
				            serialPort.Write(new byte[] { 0x37 }, 0, 1);
				            if ((byte)serialPort.ReadByte() != 0x37)
				            {
				                serialPort.Close();
				                return false;
				            }
				            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
				            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
				            {
				                serialPort.Close();
				                return false;
				            }
				        }
				        // посылаем команду записи
				        serialPort.Write(new byte[] { 0xA2 }, 0, 1);
				        // 0xA2 must come back before the table length is sent.
				        if ((byte)serialPort.ReadByte() != 0xA2)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем длину и содержимое таблицы
				        if (array.Length > 0)
				        {
				            // Length high byte first: 1024 bytes becomes 0x04, 0x00.
				            serialPort.Write(new byte[] { (byte)(array.Length >> 8 & 0xFF), (byte)(array.Length & 0xFF) }, 0, 2);
				            // A byte other than 0xC3 after the length returns false before any
				            // table data is sent.
				            if ((byte)serialPort.ReadByte() != 0xC3)
				            {
				                serialPort.Close();
				                return false;
				            }
				            // The whole table follows in one Write; 0xC6 must follow it.
				            serialPort.Write(array, 0, array.Length);
				            if ((byte)serialPort.ReadByte() != 0xC6)
				            {
				                serialPort.Close();
				                return false;
				            }
				        }
				        // An empty table leaves this method with true after only the command
				        // exchange.
				        serialPort.Close();
				        return true;
				    }
				    catch (Exception ex)
				    {
				        // The port is closed before the exception is rethrown.
				        serialPort.Close();
				        throw ex;
				    }
				}

				/// <summary>
				/// Переписывает дату и время в радиомодеме.
				/// </summary>
				/// <param name="array">Дата и время.</param>
				/// <returns>Успешность записи.</returns>
				/// <exception cref="System.Exception" />
				public bool WriteDateTime(byte[] array)
				{
				    // Same exchange as the table writes, with command 0xAB. The date and time
				    // bytes are passed through unchanged, so their layout is set by the caller.
				    SerialPort serialPort = new SerialPort();
				    try
				    {
				        serialPort = InitSerialServiceRemote(portName, metrics);
				        serialPort.DiscardInBuffer();
				        // слушаем порт
				        serialPort.Write(new byte[] { 0x31 }, 0, 1);
				        if ((byte)serialPort.ReadByte() != 0x31)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем сервисную информацию
				        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
				        if ((byte)serialPort.ReadByte() != 0xC3)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем адрес удаленного модема
				        serialPort.Write(new byte[] { 0x33 }, 0, 1);
				        if ((byte)serialPort.ReadByte() != 0x33)
				        {
				            serialPort.Close();
				            return false;
				        }
				        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
				        // The remoteInfo acknowledgement must be 0xC3 before the write continues.
				        if ((byte)serialPort.ReadByte() != 0xC3)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // если версия, отличная от "0", посылаем версию структур связи, иначе не посылаем
				        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
				        {
				            serialPort.Write(new byte[] { 0x37 }, 0, 1);
				            if ((byte)serialPort.ReadByte() != 0x37)
				            {
				                serialPort.Close();
				                return false;
				            }
				            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
				            if ((byte)serialPort.ReadByte() != (byte)serviceDataStructureVersion)
				            {
				                serialPort.Close();
				                return false;
				            }
				        }
				        // посылаем команду записи
				        serialPort.Write(new byte[] { 0xAB }, 0, 1);
				        // 0xAB must be echoed before the length header.
				        if ((byte)serialPort.ReadByte() != 0xAB)
				        {
				            serialPort.Close();
				            return false;
				        }
				        // посылаем длину и содержимое данных
				        if (array.Length > 0)
				        {
				            // For a 7-byte array the header is 0x00, 0x07.
				            serialPort.Write(new byte[] { (byte)(array.Length >> 8 & 0xFF), (byte)(array.Length & 0xFF) }, 0, 2);
				            // 0xC3 after the length is required before the date and time bytes go
				            // out.
				            if ((byte)serialPort.ReadByte() != 0xC3)
				            {
				                serialPort.Close();
				                return false;
				            }
				            // The data is sent in one Write and has to be answered by 0xC6.
				            serialPort.Write(array, 0, array.Length);
				            if ((byte)serialPort.ReadByte() != 0xC6)
				            {
				                serialPort.Close();
				                return false;
				            }
				        }
				        // An empty array returns true with only the command exchanged and no clock
				        // data sent.
				        serialPort.Close();
				        return true;
				    }
				    catch (Exception ex)
				    {
				        // Any exception closes the port first and is then rethrown to the caller.
				        serialPort.Close();
				        throw ex;
				    }
				}
            }
        }
    }
}
