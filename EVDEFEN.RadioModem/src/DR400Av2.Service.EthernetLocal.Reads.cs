/*
 * Reads and writes blocks of radio-modem data over a short TCP connection that each call opens and
 * closes itself. Every method gets its client from InitTcpService(ipPoint) and runs the same
 * lock-step exchange. It sends 0x31, then ServiceConstant, then 0x32, then a command byte of its
 * own. The device must echo 0x31, 0x32 and the command byte, and must answer ServiceConstant with
 * 0xc3. Read methods then take a two-byte big-endian length and that many bytes through
 * ReadReplyByte, while write methods send a length and a payload, each acknowledged with 0xc3. A
 * failed check closes the client and returns null or false, an exception closes it and is
 * rethrown, and success closes it and sleeps ETHERNET_WAIT before returning.
 */
using System;
using Sockets = System.Net.Sockets;

namespace EVDEFEN.RadioModem
{
  /// <summary>
  /// Класс DR400Av2 включает в себя информацию и описывает поведение
  /// радиомодема DR-400Av2
  /// </summary>
  public partial class DR400Av2 : IRadioModem
  {
    #region Сервисные функции радиомодема
    /// <summary>
    /// Класс определяет сервисные функции радиомодема DR-400Av2 для 
    /// работы через локальный порт Ethernet
    /// </summary>
    public partial class Service
    {
      public partial class EthernetLocal
      {
        /// <summary>
        /// Функция выполняет чтение параметров времени радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadDateTime()
        {
          // The placeholder client gives the catch block an object to close if InitTcpService
          // throws before the real client is assigned.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            // InitTcpService gets the ipPoint field that every method here shares. The client it
            // returns replaces the placeholder and owns the stream taken on the next line, so
            // closing the client ends the whole exchange.
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // First handshake step: the device must echo 0x31. ReadByte returns -1 when the stream
            // has ended, which also fails the comparison, so a dropped link at this point gives
            // null, not an exception.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            // ServiceConstant is sent in one write, and the device answers it with a single 0xc3
            // rather than an echo of its bytes.
            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x32 must be echoed like 0x31. Only after it does the command byte that picks the
            // data block go out.
            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x5F is the command byte for this read. It is the only byte of the exchange that
            // differs between this method and the other plain reads in the file.
            netStream.WriteByte(0x5F);
            if (netStream.ReadByte() != 0x5F)
            {
              TcpClientObj.Close();
              return null;
            }

            // The reply length arrives high byte first. For example, bytes 0x01 and 0x2C give (1
            // << 8) | 44 = 300, so a reply holds 0 to 65535 bytes. A zero length returns an empty
            // array, not null.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            // Bytes are taken one at a time through ReadReplyByte, so the array is filled strictly
            // in arrival order and the loop ends exactly at the announced length.
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // The client is closed before the pause, so the ETHERNET_WAIT delay passes with the
            // connection already released and holds back the caller's next request by that much.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // This block runs for failures anywhere from connecting to reading the last byte. The
            // client is closed and the exception goes on to the caller, so a null result only ever
            // means that a handshake byte did not match.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров диагностики 
        /// работы радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadDiagnostic()
        {
          // Same one-connection-per-call pattern as ReadDateTime: placeholder client, handshake,
          // command byte, then the length-prefixed reply.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // Every mismatch from here on closes the client before returning, because the catch
            // block only runs for exceptions and not for an early return.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            // The 0xc3 acknowledgement is the only check on ServiceConstant. The bytes that were
            // sent are not echoed back or compared.
            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x58 selects this block, and the device must echo it before any length is sent.
            netStream.WriteByte(0x58);
            if (netStream.ReadByte() != 0x58)
            {
              TcpClientObj.Close();
              return null;
            }

            // The reply size comes entirely from the device. Nothing here compares it with an
            // expected size, so callers must check the length of what they get.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Close runs before Sleep on every successful path, so a caller that chains reads
            // never holds two connections open at once.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // A timeout or a dropped socket during the reply surfaces here as an exception, not as
            // a partial array, because the array is returned only after the loop completes.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров диагностики 
        /// работы радиомодема (сокращённое)
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadDiagnosticLite()
        {
          // Same exchange as ReadDiagnostic. Only the command byte differs, so both reads go
          // through the same handshake and the same length framing.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // A device that answers 0x31 with anything else, or closes the stream, gets no further
            // bytes from this method.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            // Only one byte is read after ServiceConstant. Any further bytes the device sends at
            // this point would be taken as the echo expected for 0x32.
            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x66 is the command byte for this shorter diagnostic block. The reply format is not
            // checked here, only its announced length.
            netStream.WriteByte(0x66);
            if (netStream.ReadByte() != 0x66)
            {
              TcpClientObj.Close();
              return null;
            }

            // Two reads give the length, high byte then low, for example 0x00 and 0x20 give 32
            // bytes.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // The wait after close runs only on success. Early returns and exceptions skip
            // ETHERNET_WAIT entirely.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Close is called before the exception is passed on, so a failed read does not leave a
            // connection open for the next call to run into.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров журнала ошибок 
        /// работы радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadErrors()
        {
          // Each call builds its own connection, so no stream state is carried from one read to
          // the next.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The handshake bytes are written one at a time, and each must be answered before the
            // next is sent, which keeps the exchange in lock step.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            // ServiceConstant is sent the same way by every method in this file, so changing it
            // affects every read and write here.
            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x57 is the command byte for this read. An echo of any other value closes the client
            // and returns null.
            netStream.WriteByte(0x57);
            if (netStream.ReadByte() != 0x57)
            {
              TcpClientObj.Close();
              return null;
            }

            // Length bytes are combined as (high << 8) | low, for example 0x02 and 0x00 give 512
            // bytes.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            // The loop stops at exactly the announced count. It does not read ahead, so nothing is
            // left half-consumed when the client closes.
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // The exception object is rethrown after closing, so the caller sees the original
            // exception type.
            TcpClientObj.Close();
            throw e;
          }

        }

        /// <summary>
        /// Функция выполняет чтение параметров Ethernet для 
        /// работы через NATS
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadEthernetNats()
        {
          // Same lock-step exchange as the other plain reads, with its own command byte.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The echo check confirms that the device at ipPoint is answering this exchange before
            // anything more is sent.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x56 is the command byte for this read.
            netStream.WriteByte(0x56);
            if (netStream.ReadByte() != 0x56)
            {
              TcpClientObj.Close();
              return null;
            }

            // The device announces the reply size first. The array is created at that size before
            // any payload byte is read.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Success path: the client is closed, the method pauses for ETHERNET_WAIT, then the
            // filled array is returned.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;

          }
          catch (Exception e)
          {
            // Reached for any exception thrown after the placeholder client is created, including
            // one from InitTcpService itself.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение каналов радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadChannels()
        {
          // Same exchange as the other plain reads, using command byte 0x5A.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // If the echo does not match, nothing after 0x31 is written and null is returned.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            // The fixed order is 0x31, ServiceConstant, 0x32, command. Swapping or skipping a step
            // makes the matching echo check fail.
            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x5A selects this block.
            netStream.WriteByte(0x5A);
            if (netStream.ReadByte() != 0x5A)
            {
              TcpClientObj.Close();
              return null;
            }

            // The length is two big-endian bytes, for example 0x00 and 0x00 give an empty but
            // non-null array.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Closing before the sleep keeps the socket's lifetime to the exchange itself.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and passes the exception on, so callers must handle both
            // exceptions and a null result.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение информационных параметров 
        /// радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadInfo()
        {
          // Same exchange as the other plain reads, using command byte 0x51.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // First handshake byte, which must come back unchanged.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            // The device answers ServiceConstant with 0xc3, not with a copy of it.
            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x51 selects this block, and the device must echo it back.
            netStream.WriteByte(0x51);
            if (netStream.ReadByte() != 0x51)
            {
              TcpClientObj.Close();
              return null;
            }

            // The reply size is announced high byte first, for example 0x01 and 0x00 give 256
            // bytes.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Sleep follows close, so the ETHERNET_WAIT delay is charged to this call before its
            // caller gets the data.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // The same close-then-rethrow handling as the other methods here.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadParameters()
        {
          // Same exchange as the other plain reads, using command byte 0x52.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // A -1 from ReadByte at end of stream is treated the same as a wrong echo.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x32 comes before the command byte in every method here.
            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x52 selects this block.
            netStream.WriteByte(0x52);
            if (netStream.ReadByte() != 0x52)
            {
              TcpClientObj.Close();
              return null;
            }

            // The length is a 16-bit big-endian value, so no reply from this method can exceed
            // 65535 bytes.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // The returned array is only handed back once every announced byte has been read.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Failures during the byte-by-byte read end here rather than returning a short array.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров протоколов работы
        /// радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadProtocol()
        {
          // Same exchange as the other plain reads, using command byte 0x60.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The echo check must succeed before ServiceConstant is written.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            // Second echoed handshake byte.
            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x60 selects this block.
            netStream.WriteByte(0x60);
            if (netStream.ReadByte() != 0x60)
            {
              TcpClientObj.Close();
              return null;
            }

            // Length bytes are read high first, for example 0x00 and 0x40 give 64 bytes.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Close, then pause for ETHERNET_WAIT, then return, the same order as every other
            // success path here.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // The connection is released before the exception propagates.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение ретрансляций радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadRetranslations()
        {
          // Same exchange as the other plain reads, using command byte 0x54.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The device must echo 0x31 here.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            // ServiceConstant must be answered with 0xc3.
            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x54 selects this block.
            netStream.WriteByte(0x54);
            if (netStream.ReadByte() != 0x54)
            {
              TcpClientObj.Close();
              return null;
            }

            // The array size comes from the two length bytes, for example 0x00 and 0x0A give 10
            // bytes.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Success path: close, wait, return the array.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }

        }

        /// <summary>
        /// Функция выполняет чтение данных сканирования радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadScan()
        {
          // Handshake as in the plain reads, but the payload comes in 40-byte blocks, each of
          // which must be acknowledged before the next one is read.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The same 0x31 echo check as the other methods.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x5B selects this block.
            netStream.WriteByte(0x5B);
            if (netStream.ReadByte() != 0x5B)
            {
              TcpClientObj.Close();
              return null;
            }

            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            // The array is sized from the announced length, but only whole 40-byte blocks are read
            // into it below.
            byte[] reply = new byte[(length[0] << 8) | length[1]];

            // This 0xc3 goes out after the length and before any payload is read. The loop below
            // reads a block only after a 0xc3 has been sent, this first one included.
            netStream.WriteByte(0xc3);

            // reply.Length / 40 whole blocks are read into the array in order. A length of 400
            // gives 10 blocks and 11 bytes of 0xc3 sent in total.
            for (int i = 0; i < reply.Length / 40; i++)
            {
              // A length that is not a multiple of 40 leaves its tail unread. With 100, two blocks
              // fill bytes 0 to 79 and bytes 80 to 99 stay zero, and a length below 40 returns an
              // all-zero array.
              for (int j = 0; j < 40; j++)
              {
                reply[i * 40 + j] = ReadReplyByte(netStream);
              }
              // Each finished block is acknowledged with 0xc3, the last block included, before the
              // client is closed.
              netStream.WriteByte(0xc3);
            }
            // Close and wait as in the other reads, once every whole block is in.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // A read failure partway through the blocks discards what was read, because only the
            // exception reaches the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение данных сканирования радиомодема
        /// в режиме 1 МГц
        /// </summary>
        /// <param name="mHz"> целая часть частоты радиомодема </param>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadScan1MHz(UInt16 mHz)
        {
          // Same handshake as the plain reads, but a two-byte argument is sent after the command
          // echo and before the reply length is read.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // First echoed handshake byte.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x63 selects this read, and it must be echoed before the argument is sent.
            netStream.WriteByte(0x63);
            if (netStream.ReadByte() != 0x63)
            {
              TcpClientObj.Close();
              return null;
            }

            // The buffer first carries mHz out high byte first, for example 433 gives 0x01 and
            // 0xB1. No acknowledgement of the argument is read before the reply length.
            byte[] length = new byte[2];
            length[0] = (byte)((mHz >> 8) & 0xff);
            length[1] = (byte)((mHz) & 0xff);
            netStream.Write(length, 0, 2);

            // The same buffer is reused for the reply length, overwriting the bytes that were
            // sent.
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Close and wait, then return the reply.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров последовательного порта для 
        /// работы через NATS
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadSerialNats()
        {
          // Same exchange as the other plain reads, using command byte 0x55.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The device must echo 0x31 here.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x55 selects this block.
            netStream.WriteByte(0x55);
            if (netStream.ReadByte() != 0x55)
            {
              TcpClientObj.Close();
              return null;
            }

            // The reply length is two big-endian bytes, for example 0x00 and 0x08 give 8 bytes.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Success path: close, wait, return the array.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров статистики 
        /// по заданному каналу радиомодема
        /// </summary>
        /// <param name="linkAddress"> адрес канала Link-связи радиомодема </param>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadStatistic(UInt16 linkAddress)
        {
          // Like ReadScan1MHz, this read sends a two-byte argument, here linkAddress, after the
          // command echo.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // First echoed handshake byte.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x5E selects this read, followed immediately by the link address.
            netStream.WriteByte(0x5E);
            if (netStream.ReadByte() != 0x5E)
            {
              TcpClientObj.Close();
              return null;
            }

            // linkAddress goes out high byte first, for example 0x0102 is sent as 0x01 and 0x02.
            // Any UInt16 value is accepted and sent as is.
            byte[] length = new byte[2];
            length[0] = (byte)((linkAddress >> 8) & 0xff);
            length[1] = (byte)((linkAddress) & 0xff);
            netStream.Write(length, 0, 2);

            // The buffer is reused for the reply length once the address has been written.
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Close and wait, then return the reply.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение списка модемов, 
        /// работающих в режиме слушающих в радиомодеме
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadStatisticOfListenedModem_List()
        {
          // This method and the two that follow share command byte 0x65. The first byte of the
          // three-byte selector sent after it tells them apart: 0x02 here, 0x00 with a modem
          // address, 0x01 with a period.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The usual 0x31 echo check.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x65 is the command byte shared by the three listened-modem reads.
            netStream.WriteByte(0x65);
            if (netStream.ReadByte() != 0x65)
            {
              TcpClientObj.Close();
              return null;
            }

            // The selector sent here is 0x02, 0x00, 0x00. No answer to it is read before the reply
            // length.
            byte[] length = new byte[3];
            length[0] = 0x02;
            length[1] = 0x00;
            length[2] = 0x00;
            netStream.Write(length, 0, 3);

            // Only the first two elements of the three-byte buffer are overwritten with the
            // length. The third keeps its sent value, but the size calculation ignores it.
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Close and wait, then return the reply.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров статистики 
        /// работы слушающего модема в радиомодеме по заданному адресу модема
        /// </summary>
        /// <param name="modemAddress"> адрес модема </param>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadStatisticOfListenedModem_Modem(UInt16 modemAddress)
        {
          // Same 0x65 read as the list variant, but the selector carries a modem address.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The usual 0x31 echo check.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // Shared command byte 0x65, which must be echoed.
            netStream.WriteByte(0x65);
            if (netStream.ReadByte() != 0x65)
            {
              TcpClientObj.Close();
              return null;
            }

            // The selector is 0x00 followed by modemAddress high byte first, for example address
            // 0x1234 is sent as 00 12 34.
            byte[] length = new byte[3];
            length[0] = 0x00;
            length[1] = (byte)((modemAddress >> 8) & 0xff);
            length[2] = (byte)((modemAddress) & 0xff);
            netStream.Write(length, 0, 3);

            // The reply length overwrites the first two selector bytes, and the third is left
            // unused.
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Close and wait, then return the reply.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров статистики 
        /// работы слушающего модема в радиомодеме по заданному периоду попыток
        /// </summary>
        /// <param name="periode"> период попыток </param>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadStatisticOfListenedModem_Periode(byte periode)
        {
          // Same 0x65 read as the list variant, but the selector carries a one-byte period.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The usual 0x31 echo check.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // Shared command byte 0x65, which must be echoed.
            netStream.WriteByte(0x65);
            if (netStream.ReadByte() != 0x65)
            {
              TcpClientObj.Close();
              return null;
            }

            // The selector is 0x01, 0x00, then periode, for example 5 is sent as 01 00 05. The
            // full byte range 0 to 255 passes through unchecked.
            byte[] length = new byte[3];
            length[0] = 0x01;
            length[1] = 0x00;
            length[2] = periode;
            netStream.Write(length, 0, 3);

            // The reply length is read into the first two elements of the same buffer.
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Close and wait, then return the reply.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет чтение параметров статистики 
        /// радиомодема
        /// </summary>
        /// <returns>
        /// Если выполнена успешно: массив считанных данных
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: null
        /// </returns>
        public byte[] ReadStatisticParameters()
        {
          // Same exchange as the other plain reads, using command byte 0x5D.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();

          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The usual 0x31 echo check.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return null;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return null;
            }

            // 0x5D selects this block.
            netStream.WriteByte(0x5D);
            if (netStream.ReadByte() != 0x5D)
            {
              TcpClientObj.Close();
              return null;
            }

            // The reply length is two big-endian bytes, for example 0x00 and 0x10 give 16 bytes.
            byte[] length = new byte[2];
            length[0] = ReadReplyByte(netStream);
            length[1] = ReadReplyByte(netStream);
            byte[] reply = new byte[(length[0] << 8) | length[1]];
            for (int i = 0; i < reply.Length; i++)
            {
              reply[i] = ReadReplyByte(netStream);
            }
            // Success path: close, wait, return the array.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return reply;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }

        }

        /// <summary>
        /// Функция выполняет запись параметров протокола Air 
        /// в радиомодем
        /// </summary>
        /// <param name="array"> массив записываемых данных </param>
        /// <returns>
        /// Если выполнена успешно: true
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: false
        /// </returns>
        public bool WriteAirProtocol(byte[] array)
        {
          // Writes use the same handshake as the reads, but they report a handshake or
          // acknowledgement failure as false and return true once the payload is accepted.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();
          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The first handshake failure returns false, and nothing after it is written.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return false;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return false;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return false;
            }

            // 0xb0 selects this write.
            netStream.WriteByte(0xb0);
            if (netStream.ReadByte() != 0xb0)
            {
              TcpClientObj.Close();
              return false;
            }

            // An empty array skips the payload. Only the handshake and command byte are sent, and
            // the method returns true. A null array throws at array.Length, and the catch block
            // closes the client and rethrows.
            if (array.Length > 0)
            {
              // The payload size is sent high byte first, for example 300 bytes is sent as 0x01
              // and 0x2C.
              byte[] length = new byte[2];
              length[0] = (byte)((array.Length >> 8) & 0xff);
              length[1] = (byte)((array.Length) & 0xff);

              netStream.Write(length, 0, 2);

              // The device must accept the length with 0xc3 before any payload byte is sent.
              if (netStream.ReadByte() != 0xc3)
              {
                TcpClientObj.Close();
                return false;
              }

              // The whole payload is sent in one write, and a second 0xc3 confirms it.
              netStream.Write(array, 0, array.Length);

              if (netStream.ReadByte() != 0xc3)
              {
                TcpClientObj.Close();
                return false;
              }

            }
            // Reached after both acknowledgements, or straight from the command echo when the
            // array is empty.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return true;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет запись параметров протоколов совместимости 
        /// в радиомодем
        /// </summary>
        /// <param name="array"> массив записываемых данных </param>
        /// <returns>
        /// Если выполнена успешно: true
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: false
        /// </returns>
        public bool WriteCompatibility(byte[] array)
        {
          // Same write sequence as WriteAirProtocol: handshake, command echo, then an acknowledged
          // length and payload.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();
          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The usual 0x31 echo check.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return false;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return false;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return false;
            }

            // 0xaf selects this write.
            netStream.WriteByte(0xaf);
            if (netStream.ReadByte() != 0xaf)
            {
              TcpClientObj.Close();
              return false;
            }

            // An empty array sends no length or payload and still returns true.
            if (array.Length > 0)
            {
              // The length goes out high byte first, for example 40 bytes is sent as 0x00 and
              // 0x28.
              byte[] length = new byte[2];
              length[0] = (byte)((array.Length >> 8) & 0xff);
              length[1] = (byte)((array.Length) & 0xff);

              netStream.Write(length, 0, 2);

              // 0xc3 acknowledges the length.
              if (netStream.ReadByte() != 0xc3)
              {
                TcpClientObj.Close();
                return false;
              }

              netStream.Write(array, 0, array.Length);

              // 0xc3 acknowledges the payload. Any other byte returns false after the data has
              // already been sent.
              if (netStream.ReadByte() != 0xc3)
              {
                TcpClientObj.Close();
                return false;
              }

            }
            // Success path: close, wait, return true.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return true;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }

        /// <summary>
        /// Функция выполняет запись соединений радиомодема
        /// </summary>
        /// <param name="array"> массив записываемых данных </param>
        /// <returns>
        /// Если выполнена успешно: true
        /// </returns>
        /// <returns>
        /// Если выполнена НЕ успешно: false
        /// </returns>
        public bool WriteConnections(byte[] array)
        {
          // Same write sequence as the other two writes, with its own command byte.
          Sockets.TcpClient TcpClientObj = new Sockets.TcpClient();
          try
          {
            TcpClientObj = InitTcpService(ipPoint);
            Sockets.NetworkStream netStream = TcpClientObj.GetStream();

            // The usual 0x31 echo check.
            netStream.WriteByte(0x31);
            if (netStream.ReadByte() != 0x31)
            {
              TcpClientObj.Close();
              return false;
            }

            netStream.Write(ServiceConstant, 0, ServiceConstant.Length);
            if (netStream.ReadByte() != 0xc3)
            {
              TcpClientObj.Close();
              return false;
            }

            netStream.WriteByte(0x32);
            if (netStream.ReadByte() != 0x32)
            {
              TcpClientObj.Close();
              return false;
            }

            // 0xa2 selects this write.
            netStream.WriteByte(0xa2);
            if (netStream.ReadByte() != 0xa2)
            {
              TcpClientObj.Close();
              return false;
            }

            // An empty array sends nothing after the command echo and returns true.
            if (array.Length > 0)
            {
              // The length goes out high byte first, for example 600 bytes is sent as 0x02 and
              // 0x58.
              byte[] length = new byte[2];
              length[0] = (byte)((array.Length >> 8) & 0xff);
              length[1] = (byte)((array.Length) & 0xff);

              netStream.Write(length, 0, 2);

              // The device must accept the length with 0xc3 before the payload is sent.
              if (netStream.ReadByte() != 0xc3)
              {
                TcpClientObj.Close();
                return false;
              }

              netStream.Write(array, 0, array.Length);

              // A second 0xc3 confirms the payload.
              if (netStream.ReadByte() != 0xc3)
              {
                TcpClientObj.Close();
                return false;
              }
            }
            // Success path: close, wait for ETHERNET_WAIT, return true.
            TcpClientObj.Close();
            System.Threading.Thread.Sleep(ETHERNET_WAIT);
            return true;
          }
          catch (Exception e)
          {
            // Closes the client and rethrows the exception to the caller.
            TcpClientObj.Close();
            throw e;
          }
        }
      }
    }
    #endregion
  }
}
