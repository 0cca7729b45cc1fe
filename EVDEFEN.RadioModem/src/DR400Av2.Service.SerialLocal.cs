/*
 * Drives a radio modem over a serial port, both for service writes and for firmware uploads. Each
 * Write* method opens the port with Service.InitSerialService and runs a lock-step exchange in
 * which every byte or block sent must be answered by one expected reply byte. On a wrong reply the
 * method closes the port and returns false; on an exception it closes the port and rethrows.
 * Firmware and FirstFirmware check an 8-byte file header in their constructors, then StartUpload
 * runs ThreadUpload on a worker thread. ThreadUpload sends the file body in checksummed blocks and
 * reports progress and the result through UploadTick and EndUpload, raised on the
 * SynchronizationContext captured at construction. The upload code of the two classes differs only
 * in the area byte sent before the body.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Security.Permissions;

namespace EVDEFEN.RadioModem
{
    partial class DR400Av2
    {
        public partial class Service
        {
            public partial class SerialLocal
            {
                /// <summary>INTERNAL USAGE ONLY</summary>
                public bool WriteProtocol(byte[] array)
                {
                    // Sends a WriteProtocol block through the shared service exchange: every step
                    // writes and then waits for one reply byte, and any reply other than the
                    // expected one closes the port and returns false. The variable starts as an
                    // unopened SerialPort, so the catch block has an object to Close even when
                    // InitSerialService throws. A null array throws at array.Length, which also
                    // lands in the catch and is rethrown after Close.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        // InitSerialService supplies the port used from here on, in place of the
                        // unopened instance. Each ReadByte below blocks until a byte arrives or
                        // the port's read timeout expires, and a timeout throws TimeoutException
                        // into the catch.
                        serialPort = Service.InitSerialService(portName);
                        // Drops any bytes already waiting in the receive buffer, so the first
                        // ReadByte sees the reply to this exchange and not bytes left from an
                        // earlier one.
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1); // first handshake
                        // The device must echo the handshake byte back; any other value ends the
                        // exchange before the service constant is sent.
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // The constant from Service is sent whole in one Write, and the device
                        // must answer with 0xC3, the same reply byte that the later length and
                        // data steps expect.
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length); // service constant
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0x32 }, 0, 1); // final handshake
                        // This reply is cast to byte before the comparison, while the other checks
                        // compare the int returned by ReadByte directly.
                        if ((byte)serialPort.ReadByte() != 0x32)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // The command byte is the only part of this exchange that differs between
                        // the handshake-based Write* methods; the device must echo it before any
                        // length or data is sent.
                        serialPort.Write(new byte[] { 0xAD }, 0, 1); // command: 0xAD - WriteProtocol
                        if (serialPort.ReadByte() != 0xAD)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // An empty array ends the exchange here and still returns true, so the
                        // device receives the command with no length or data block.
                        if (array.Length > 0)
                        {
                            // The length goes as two bytes, high byte first: a 300-byte array is
                            // sent as 0x01, 0x2C, and a 2-byte array as 0x00, 0x02.
                            serialPort.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)(array.Length & 0xFF) }, 0, 2); // length of data block
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                            // The whole array goes out in one Write once the length has been
                            // accepted, and a single 0xC3 reply covers the entire block.
                            serialPort.Write(array, 0, array.Length); // data block
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        // The success path closes the port before returning, as every false return
                        // and the catch block also do.
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception exeption)
                    {
                        // Closing here releases the port whichever step threw, including a
                        // TimeoutException from ReadByte when the device stays silent; the
                        // exception then reaches the caller instead of turning into a false
                        // result.
                        serialPort.Close();
                        throw exeption;
                    }
                }

                /// <summary>INTERNAL USAGE ONLY</summary>
                public bool WriteReset()
                {
                    // Runs the same handshake as WriteProtocol but with command 0xAC and no
                    // payload, so it returns true as soon as the command byte is echoed back.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        // Stale input is cleared first for the same reason as in WriteProtocol, so
                        // the echo read below belongs to this exchange.
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1); // first handshake
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length); // service constant
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0x32 }, 0, 1); // final handshake
                        if ((byte)serialPort.ReadByte() != 0x32)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0xAC }, 0, 1); // command: 0xAC - WriteReset
                        // After this echo nothing more is sent: the method takes no array, so
                        // there is no length or data step.
                        if (serialPort.ReadByte() != 0xAC)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception exeption)
                    {
                        // Same close-then-rethrow handling as the other Write* methods; a failure
                        // by exception is never reported as false.
                        serialPort.Close();
                        throw exeption;
                    }
                }

                /// <summary>INTERNAL USAGE ONLY</summary>
                public bool WriteRetranslations(byte[] array)
                {
                    // Same framing as WriteProtocol with command 0xA3: the two handshakes, the
                    // command echo, then an optional length-prefixed block, each step answered
                    // before the next one is sent.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1); // first handshake
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length); // service constant
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0x32 }, 0, 1); // final handshake
                        if ((byte)serialPort.ReadByte() != 0x32)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0xA3 }, 0, 1); // command: 0xA3 - WriteRetranslations
                        if (serialPort.ReadByte() != 0xA3)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // A zero-length array skips the length and data steps, so the device
                        // receives only the command and the method returns true.
                        if(array.Length > 0)
                        {
                            // Example: a 2-byte array goes as length bytes 0x00, 0x02 and then the
                            // two data bytes, with 0xC3 expected after each of these Writes.
                            serialPort.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)(array.Length & 0xFF) }, 0, 2); // length of data block
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, 0, array.Length); // data block
                            // A false return at this point means the command and length were
                            // accepted but the data was not; the bool alone does not show which
                            // step failed.
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception exeption)
                    {
                        serialPort.Close();
                        throw exeption;
                    }
                }

                /// <summary>INTERNAL USAGE ONLY</summary>
                public bool WriteSerialNats(byte[] array)
                {
                    // Identical exchange with command 0xA4; only the command byte and its expected
                    // echo differ from WriteRetranslations.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1); // first handshake
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length); // service constant
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0x32 }, 0, 1); // final handshake
                        if ((byte)serialPort.ReadByte() != 0x32)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0xA4 }, 0, 1); // command: 0xA4 - WriteSerialNats
                        if (serialPort.ReadByte() != 0xA4)
                        {
                            serialPort.Close();
                            return false;
                        }
                        if (array.Length > 0)
                        {
                            // Two-byte length, high byte first, as in WriteProtocol.
                            serialPort.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)(array.Length & 0xFF) }, 0, 2); // length of data block
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, 0, array.Length); // data block
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception exeption)
                    {
                        serialPort.Close();
                        throw exeption;
                    }
                }

                /// <summary>INTERNAL USAGE ONLY</summary>
                public bool WriteSerialNumber(byte[] array)
                {
                    // Unlike the other Write* methods, this one skips DiscardInBuffer, both
                    // handshakes and the command byte: it sends the service constant directly and
                    // expects 0xC3. The data block has no length prefix.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length); // service constant
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return false;
                        }
                        // Only an array of exactly 12 bytes is sent. An 11- or 13-byte array, or
                        // an empty one, sends nothing after the constant and the method still
                        // returns true.
                        if (array.Length == 12)
                        {
                            serialPort.Write(array, 0, array.Length); // data block
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception exeption)
                    {
                        serialPort.Close();
                        throw exeption;
                    }
                }

                /// <summary>INTERNAL USAGE ONLY</summary>
                public bool WriteStatisticParameters(byte[] array)
                {
                    // Same exchange as WriteProtocol with command 0xAA and an optional
                    // length-prefixed block; an empty array sends the command alone.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = Service.InitSerialService(portName);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1); // first handshake
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length); // service constant
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0x32 }, 0, 1); // final handshake
                        if ((byte)serialPort.ReadByte() != 0x32)
                        {
                            serialPort.Close();
                            return false;
                        }
                        serialPort.Write(new byte[] { 0xAA }, 0, 1); // command: 0xAA - WriteStatisticParameters
                        if (serialPort.ReadByte() != 0xAA)
                        {
                            serialPort.Close();
                            return false;
                        }
                        if (array.Length > 0)
                        {
                            // Length prefix as in the other block writes; the data follows only
                            // after the device answers 0xC3.
                            serialPort.Write(new byte[] { (byte)((array.Length >> 8) & 0xFF), (byte)(array.Length & 0xFF) }, 0, 2); // length of data block
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                            serialPort.Write(array, 0, array.Length); // data block
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                serialPort.Close();
                                return false;
                            }
                        }
                        serialPort.Close();
                        return true;
                    }
                    catch (Exception exeption)
                    {
                        serialPort.Close();
                        throw exeption;
                    }
                }

                /// <summary>INTERNAL USAGE ONLY</summary>
                public class Firmware : IFirmware, ILoader
                {
                    /// <summary>
                    /// Uploads a firmware file through the device's loader. The constructor checks
                    /// the file header and sets FileVerify, FileSize and FileVersion. StartUpload
                    /// then runs ThreadUpload on a new thread, and progress and the result come
                    /// back through UploadTick and EndUpload. The port name is used both by
                    /// ThreadUpload, through InitSerialFirmware, and by RestartToLoader, through
                    /// the service port setup.
                    /// </summary>
                    private string portName; // имя COM порта

                    private string fileName; // имя файла с прошивкой
                    /// <summary>
                    /// Worker thread for ThreadUpload. The constructor creates it unstarted so that
                    /// StartUpload can test IsAlive. It stays null when no file name is given.
                    /// </summary>
                    private Thread thread;
                    /// <summary>
                    /// Context the events are raised on, captured on the constructing thread. When
                    /// that thread has none, a plain SynchronizationContext is used, whose Send
                    /// runs the handler directly on the upload thread.
                    /// </summary>
                    private SynchronizationContext context;

                    /// <summary>
                    /// True only when the header matches and the version is at least
                    /// MIN_FIRMWARE_VERSION; StartUpload and RestartToLoader do nothing while it is
                    /// false.
                    /// </summary>
                    private bool fileVerify; // флаг контроля корректности файла прошивки
                    /// <summary>
                    /// Only the constructor assigns this, always to false, so FileInternal is
                    /// always false for this class.
                    /// </summary>
                    private bool fileInternal; // флаг внутренней прошивки
                    /// <summary>
                    /// Body size, which is the file length minus the 8-byte header. It is set only
                    /// when the header matches and otherwise stays 0; ThreadUpload subtracts the
                    /// remaining count from it to report bytes sent.
                    /// </summary>
                    private int fileSize; // общий размер файла прошивки
                    private string fileVersion = "0.0.0"; // версия прошивки
                    /// <summary>
                    /// Raised before each block with the number of body bytes already sent, boxed
                    /// as the sender argument, and once more with FileSize after the last block.
                    /// </summary>
                    public event EventHandler UploadTick; // событие на предоставление информации о ходе передачи прошивки
                    /// <summary>
                    /// Raised once per upload with the result as a bool in the sender argument:
                    /// true after the last block is answered, false on any wrong reply or
                    /// exception. StartUpload refuses to start unless a handler is attached.
                    /// </summary>
                    public event EventHandler EndUpload; // событие на предоставление о завершении передачи прошивки

                    /// <summary>
                    /// A null file name leaves the object unable to upload: thread and context stay
                    /// null and fileVerify stays false, which StartUpload and RestartToLoader check
                    /// before using them. A missing or unreadable file makes File.OpenRead throw
                    /// out of the constructor.
                    /// </summary>
                    public Firmware(string PortName, string FileName)
                    {
                        this.portName = PortName; // задаём значение для переменной с именем COM порта
                        this.fileName = FileName; // задаём значение для переменной с именем файла прошивки

                        if (fileName != null)
                        {
                            thread = new Thread(ThreadUpload);
                            context = SynchronizationContext.Current ?? new SynchronizationContext();

                            this.fileInternal = false; // устанавливаем флаг внешней прошивки

                            // производим контроль корректности файла прошивки
                            byte[] buffer = new byte[8];
                            // Only the first 8 bytes are read here; ThreadUpload reopens the file
                            // and reads the body again from the start.
                            Stream stream = File.OpenRead(fileName);
                            stream.Read(buffer, 0, buffer.Length);
                            // Byte 0 and bytes 4 to 7 must match the fixed marker, and bytes 2 and
                            // 3 hold the version. Byte 1 is not checked; ThreadUpload sends it to
                            // the device as the area byte. Any mismatch leaves fileVerify false,
                            // fileSize 0 and fileVersion "0.0.0".
                            if ((buffer[0] == 0x5A) && (buffer[4] == 0x4B) && (buffer[5] == 0x54) && (buffer[6] == 0x49) && (buffer[7] == 0x72)) // заголовок файла прошивки содержит слово "KTIr"
                            {
                                // The version is stored high byte first: header bytes 0x04, 0xD2
                                // give 1234.
                                int versionFirmware = ((buffer[2] << 8) | buffer[3]); // получаем версию прошивки
                                fileSize = (int)stream.Length - 8;
                                // The digits are split by division: 123 gives "1.2.3", and 1234
                                // gives "12.3.4" because everything above the last two digits goes
                                // into the first part.
                                fileVersion = (versionFirmware / 100).ToString() + "." + ((versionFirmware - ((versionFirmware / 100) * 100)) / 10).ToString() + "." + (versionFirmware % 10).ToString();
                                // The comparison uses the raw header number against
                                // MIN_FIRMWARE_VERSION. A file below it still reports its size and
                                // version, but it cannot be uploaded.
                                if (versionFirmware >= MIN_FIRMWARE_VERSION)
                                {
                                    fileVerify = true; // файл прошивки корректен
                                }
                                else
                                {
                                    fileVerify = false; // файл прошивки не корректен
                                }
                            }
                            // The stream is closed whether or not the header matched.
                            stream.Close();
                        }
                    }
                    /// <summary>Возвращает флаг внутренней прошивки</summary>
                    public bool FileInternal
                    {
                        get { return this.fileInternal; }
                    }
                    /// <summary>Возвращает флаг корректности файла прошивки</summary>
                    public bool FileVerify
                    {
                        get { return this.fileVerify; }
                    }
                    /// <summary>Возвращает размер файла прошивки</summary>
                    public int FileSize
                    {
                        // Equals the starting remaining count in ThreadUpload as long as the file
                        // is unchanged, since both are the file length minus 8.
                        get { return this.fileSize; }
                    }
                    /// <summary>Возвращает версию прошивки</summary>
                    public string FileVersion
                    {
                        get { return this.fileVersion; }
                    }

                    /// <summary>Функция потока закгрузки прошивки</summary>
                    private void ThreadUpload()
                    {
                        // Upload protocol, with reply 0xC9 expected after each step. It sends a
                        // start byte, then the firmware constant followed by the area byte and the
                        // 4-byte body size, then the body in blocks of ONE_BLOCK_SIZE, each
                        // followed by a 4-byte checksum. Any other reply, or any exception, closes
                        // the file and port and raises EndUpload(false). Reaching the end raises a
                        // final UploadTick and then EndUpload(true).
                        SerialPort serialPort = new SerialPort(); // переменная порта

                        // Declared outside the try so the catch can close the file if it was
                        // opened.
                        Stream stream = null;

                        try
                        {
                            stream = File.OpenRead(fileName); // создаём поток, открываем файл прошивки для чтения
                            // Body size, counted down by one block per pass; progress reports
                            // subtract it from fileSize.
                            int remaining = (int)stream.Length - 8; // вычисляем размер файла прошивки без заголовка
                            // The buffer holds one block plus four bytes for its checksum, so a
                            // block and its trailer go out in one Write.
                            byte[] bytes = new byte[ONE_BLOCK_SIZE + 4]; // создаём массив байт для обработки данных
                            // Reading the 8 header bytes first leaves the stream at the start of
                            // the body; bytes[1] from this read is reused below as the area byte.
                            stream.Read(bytes, 0, 8); // считываем заголовок из файла прошивки
                            // Uses the firmware port setup, while RestartToLoader opens the port
                            // through the service setup.
                            serialPort = InitSerialFirmware(portName); // открываем порт
                            // The start byte goes first; the device must answer 0xC9 before the
                            // constant and size are sent.
                            serialPort.Write(new byte[] { 54 }, 0, 1); //  send start command to DR400A
                            if (serialPort.ReadByte() != 0xC9)
                            {
                                stream.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                {
                                    // context.Send blocks the upload thread until the handler has
                                    // run on the captured context; the port and file are already
                                    // closed at that point.
                                    context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                                }
                                return;
                            }
                            serialPort.Write(Service.FirmwareConstant, 0, Service.FirmwareConstant.Length); // write service constant
                            // Five bytes: the area byte from header byte 1, then the body size
                            // high byte first. For example, a 70000-byte body gives 0x00, 0x01,
                            // 0x11, 0x70.
                            serialPort.Write(new byte[] { bytes[1], (byte)((remaining >> 24) & 0xFF), (byte)((remaining >> 16) & 0xFF), (byte)((remaining >> 8) & 0xFF), (byte)(remaining & 0xFF) }, 0, 5);
                            // send to DR400A area of used program from file header, total size of firmware
                            if (serialPort.ReadByte() != 0xC9)
                            {
                                stream.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                                }
                                return;
                            }
                            // Example: with a 1300-byte body and a block size of 512, remaining
                            // goes 1300, 788, 276 and then -236. The first two passes send 512+4
                            // bytes, the third sends 276+4, and the negative value ends the loop.
                            while (remaining > 0) // пока не передадим всю прошивку
                            {
                                if (UploadTick != null)
                                {
                                    // Reports fileSize minus remaining, the number of body bytes
                                    // already sent before this block.
                                    context.Send(delegate { UploadTick((this.fileSize - remaining), EventArgs.Empty); }, null); 
                                }
                                // Reads up to a full block even on the last pass; there only the
                                // first remaining bytes are summed and sent.
                                stream.Read(bytes, 0, ONE_BLOCK_SIZE); // считываем очередной блок размером 512 байт
                                if (remaining > ONE_BLOCK_SIZE) // проверяем на окончание передачи прошивки, если размер оставшейся части прошивки больше блока размером 512 байт, то передаём 512 байт
                                {
                                    // вычисляем контрольную сумму очередного превдочанка
                                    uint checksum = 0;
                                    // The checksum is the plain sum of the block's bytes, held as
                                    // a 32-bit value. For example, bytes 0x10, 0x20 and 0xF0 sum
                                    // to 0x120, which is sent as 0x00, 0x00, 0x01, 0x20.
                                    for (uint i = 0; i < ONE_BLOCK_SIZE; i++)
                                    {
                                        checksum += bytes[i];
                                    }
                                    // The sum is appended high byte first, right after the block
                                    // in the buffer's four spare bytes.
                                    bytes[ONE_BLOCK_SIZE] = (byte)((checksum >> 24) & 0xFF);
                                    bytes[ONE_BLOCK_SIZE + 1] = (byte)((checksum >> 16) & 0xFF);
                                    bytes[ONE_BLOCK_SIZE + 2] = (byte)((checksum >> 8) & 0xFF);
                                    bytes[ONE_BLOCK_SIZE + 3] = (byte)(checksum & 0xFF);
                                    serialPort.Write(bytes, 0, ONE_BLOCK_SIZE + 4);
                                    // Each block must be answered with 0xC9 before the next one is
                                    // read. There is no retry, so one wrong reply ends the whole
                                    // upload.
                                    if (serialPort.ReadByte() != 0xC9)
                                    {
                                        stream.Close();
                                        serialPort.Close();
                                        if (EndUpload != null)
                                        {
                                            context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    // 終パケットのCRCを計算する
                                    uint checksum = 0;
                                    // Last block: remaining is at most ONE_BLOCK_SIZE here, so
                                    // only those bytes are summed, and the trailer at remaining to
                                    // remaining+3 still fits in the ONE_BLOCK_SIZE + 4 buffer.
                                    for (int i = 0; i < remaining; i++)
                                    {
                                        checksum += bytes[i];
                                    }

                                    // 終パケットを準備する
                                    bytes[remaining + 0] = (byte)((checksum >> 24) & 0xff);
                                    bytes[remaining + 1] = (byte)((checksum >> 16) & 0xff);
                                    bytes[remaining + 2] = (byte)((checksum >> 8) & 0xff);
                                    bytes[remaining + 3] = (byte)((checksum >> 0) & 0xff);


                                    // Sends only the short block and its trailer, remaining + 4
                                    // bytes in total.
                                    serialPort.Write(bytes, 0, remaining + 4);
                                    if (serialPort.ReadByte() != 0xC9)
                                    {
                                        stream.Close();
                                        serialPort.Close();
                                        if (EndUpload != null)
                                        {
                                            context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                                        }
                                        return;
                                    }
                                }
                                // A full block is subtracted even after the short last one, which
                                // drives remaining to zero or below and ends the loop.
                                remaining -= ONE_BLOCK_SIZE; // смещаем указатель на размер пакета - 512 байт
                            }
                            // Both the file and the port are closed before the final events are
                            // raised.
                            stream.Close();
                            serialPort.Close();
                            if (UploadTick != null)
                            {
                                // The final tick reports fileSize, so progress reaches the full
                                // size before EndUpload(true).
                                context.Send(delegate { UploadTick(this.fileSize, EventArgs.Empty); }, null); 
                            }
                            if (EndUpload != null)
                            {
                                context.Send(delegate { EndUpload(true, EventArgs.Empty); }, null); 
                            }
                        }
                        catch (Exception)
                        {
                            // stream is null only if File.OpenRead threw. The port variable always
                            // holds an object, because it started as an unopened instance.
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            serialPort.Close();
                            if (EndUpload != null)
                            {
                                // A failure by exception reports the same EndUpload(false) as a
                                // wrong reply, so the handler cannot tell the two apart.
                                context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                            }
                        }
                    }

                    /// <summary>Перезагружает модуль в режим внутренней прошивки.</summary>
                    /// <remarks>Данный метод возможен только при использовании интерфейса ILoader</remarks>
                    public void RestartToLoader()
                    {
                        // Runs the service handshake and command 0xA9 through the service port
                        // setup; without a verified file it does nothing. Every failure, whether a
                        // wrong reply or an exception, returns silently with the port closed. The
                        // method has no result, so the caller cannot tell whether the command was
                        // accepted.
                        if(this.fileVerify) // проверяем на корректность файла прошивки
                        {
                            SerialPort serialPort = new SerialPort(); // переменная порта
                            try
                            {
                                serialPort = InitSerialService(portName);
                                // Overrides the read timeout from the port setup, so each reply
                                // below waits at most 2000 ms before ReadByte throws and the catch
                                // ends the call.
                                serialPort.ReadTimeout = 2000;
                                serialPort.DiscardInBuffer();
                                serialPort.Write(new byte[] { 0x31 }, 0, 1); // first handshake
                                if (serialPort.ReadByte() != 0x31)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length); // service constant
                                if (serialPort.ReadByte() != 0xC3)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                serialPort.Write(new byte[] { 0x32 }, 0, 1); // final handshake
                                if (serialPort.ReadByte() != 0x32)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                serialPort.Write(new byte[] { 0xA9 }, 0, 1); // command: 0xA9 - WriteSetProgram
                                if (serialPort.ReadByte() != 0xA9)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                serialPort.Close();
                                // Only the successful path waits. It blocks the calling thread for
                                // 5000 ms after the port is closed, while every failure returns at
                                // once.
                                System.Threading.Thread.Sleep(5000);
                            }
                            catch (Exception)
                            {
                                serialPort.Close();
                            }
                        }
                    }

                    /// <summary>Производит запуск процедуры закгрузки прошивки в устройство.</summary>
                    public bool StartUpload()
                    {
                        // Both conditions must hold. The method returns true both when it starts
                        // an upload and when one is already running, and false when the file
                        // failed verification or no EndUpload handler is attached.
                        if (this.fileVerify && this.EndUpload != null) // если файл прошивки корректен и задан метод обработки события окончания загрузки
                        {
                            // A running upload is left alone rather than starting a second thread
                            // on the same port. The constructor's unstarted thread reports IsAlive
                            // as false, so the first call with a verified file starts an upload.
                            if (!thread.IsAlive)
                            {
                                // A new Thread is created each time because a Thread that has
                                // already run cannot be started again.
                                thread = new Thread(ThreadUpload);
                                thread.Start();
                            }
                            return true;
                        }
                        return false;
                    }

                    /// <remarks>Недоступно при последовательном онтерфейсе.</remarks>
                    public bool StartClone(UInt16 address)
                    {
                        // Always false on the serial interface; no clone is started.
                        return false;
                    }
                }

                /// <summary>INTERNAL USAGE ONLY</summary>
                public class FirstFirmware : IFirmware, ILoader
                {
                    /// <summary>
                    /// Same state, header check and upload protocol as Firmware. The area byte sent
                    /// before the body is always 0xFF here instead of header byte 1, so this class
                    /// does not use header byte 1.
                    /// </summary>
                    private string portName; // имя COM порта

                    private string fileName; // имя файла с прошивкой
                    private Thread thread;
                    private SynchronizationContext context;

                    private bool fileVerify; // флаг контроля корректности файла прошивки
                    private bool fileInternal; // флаг внутренней прошивки
                    private int fileSize; // общий размер файла прошивки
                    private string fileVersion = "0.0.0"; // версия прошивки
                    public event EventHandler UploadTick; // событие на предоставление информации о ходе передачи прошивки
                    public event EventHandler EndUpload; // событие на предоставление о завершении передачи прошивки

                    public FirstFirmware(string PortName, string FileName)
                    {
                        this.portName = PortName; // задаём значение для переменной с именем COM порта
                        this.fileName = FileName; // задаём значение для переменной с именем файла прошивки

                        if (fileName != null)
                        {
                            // As in Firmware, the thread is created but not started; StartUpload
                            // replaces it with a fresh one for each upload.
                            thread = new Thread(ThreadUpload);
                            context = SynchronizationContext.Current ?? new SynchronizationContext();

                            this.fileInternal = false; // устанавливаем флаг внешней прошивки

                            // производим контроль корректности файла прошивки
                            byte[] buffer = new byte[8];
                            Stream stream = File.OpenRead(fileName);
                            stream.Read(buffer, 0, buffer.Length);
                            // Same header rule as Firmware. A mismatch leaves fileVerify false, so
                            // StartUpload returns false and RestartToLoader does nothing.
                            if ((buffer[0] == 0x5A) && (buffer[4] == 0x4B) && (buffer[5] == 0x54) && (buffer[6] == 0x49) && (buffer[7] == 0x72)) // заголовок файла прошивки содержит слово "KTIr"
                            {
                                int versionFirmware = ((buffer[2] << 8) | buffer[3]); // получаем версию прошивки
                                fileSize = (int)stream.Length - 8;
                                fileVersion = (versionFirmware / 100).ToString() + "." + ((versionFirmware - ((versionFirmware / 100) * 100)) / 10).ToString() + "." + (versionFirmware % 10).ToString();
                                if (versionFirmware >= MIN_FIRMWARE_VERSION)
                                {
                                    fileVerify = true; // файл прошивки корректен
                                }
                                else
                                {
                                    fileVerify = false; // файл прошивки не корректен
                                }
                            }
                            stream.Close();
                        }
                    }
                    /// <summary>Возвращает флаг внутренней прошивки</summary>
                    public bool FileInternal
                    {
                        get { return this.fileInternal; }
                    }
                    /// <summary>Возвращает флаг корректности файла прошивки</summary>
                    public bool FileVerify
                    {
                        get { return this.fileVerify; }
                    }
                    /// <summary>Возвращает размер файла прошивки</summary>
                    public int FileSize
                    {
                        get { return this.fileSize; }
                    }
                    /// <summary>Возвращает версию прошивки</summary>
                    public string FileVersion
                    {
                        get { return this.fileVersion; }
                    }

                    /// <summary>Функция потока закгрузки прошивки</summary>
                    private void ThreadUpload()
                    {
                        SerialPort serialPort = new SerialPort(); // переменная порта

                        Stream stream = null;

                        try
                        {
                            stream = File.OpenRead(fileName); // создаём поток, открываем файл прошивки для чтения
                            int remaining = (int)stream.Length - 8; // вычисляем размер файла прошивки без заголовка
                            byte[] bytes = new byte[ONE_BLOCK_SIZE + 4]; // создаём массив байт для обработки данных
                            // The header is still read here, only to move the stream to the body;
                            // none of its bytes are sent.
                            stream.Read(bytes, 0, 8); // считываем заголовок из файла прошивки
                            serialPort = InitSerialFirmware(portName); // открываем порт
                            serialPort.Write(new byte[] { 54 }, 0, 1); //  send start command to DR400A
                            if (serialPort.ReadByte() != 0xC9)
                            {
                                stream.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                                }
                                return;
                            }
                            serialPort.Write(Service.FirmwareConstant, 0, Service.FirmwareConstant.Length); // write service constant
                            // The area byte is the constant 0xFF, followed by the body size high
                            // byte first; for example, a 512-byte body gives 0x00, 0x00, 0x02,
                            // 0x00.
                            serialPort.Write(new byte[] { 0xFF, (byte)((remaining >> 24) & 0xFF), (byte)((remaining >> 16) & 0xFF), (byte)((remaining >> 8) & 0xFF), (byte)(remaining & 0xFF) }, 0, 5);
                            // send to DR400A area of used program "0xFF", total size of firmware
                            if (serialPort.ReadByte() != 0xC9)
                            {
                                stream.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                                }
                                return;
                            }
                            // The loop is the same as in Firmware: one tick, one block and its
                            // checksum, and one 0xC9 reply per pass.
                            while (remaining > 0) // пока не передадим всю прошивку
                            {
                                if (UploadTick != null)
                                {
                                    context.Send(delegate { UploadTick((this.fileSize - remaining), EventArgs.Empty); }, null); 
                                }
                                stream.Read(bytes, 0, ONE_BLOCK_SIZE); // считываем очередной блок размером 512 байт
                                if (remaining > ONE_BLOCK_SIZE) // проверяем на окончание передачи прошивки, если размер оставшейся части прошивки больше блока размером 512 байт, то передаём 512 байт
                                {
                                    // вычисляем контрольную сумму очередного превдочанка
                                    uint checksum = 0;
                                    for (uint i = 0; i < ONE_BLOCK_SIZE; i++)
                                    {
                                        checksum += bytes[i];
                                    }
                                    bytes[ONE_BLOCK_SIZE] = (byte)((checksum >> 24) & 0xFF);
                                    bytes[ONE_BLOCK_SIZE + 1] = (byte)((checksum >> 16) & 0xFF);
                                    bytes[ONE_BLOCK_SIZE + 2] = (byte)((checksum >> 8) & 0xFF);
                                    bytes[ONE_BLOCK_SIZE + 3] = (byte)(checksum & 0xFF);
                                    serialPort.Write(bytes, 0, ONE_BLOCK_SIZE + 4);
                                    if (serialPort.ReadByte() != 0xC9)
                                    {
                                        stream.Close();
                                        serialPort.Close();
                                        if (EndUpload != null)
                                        {
                                            context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    // 終パケットのCRCを計算する
                                    uint checksum = 0;
                                    // The short last block is summed over its remaining bytes
                                    // only, and its trailer follows directly after them.
                                    for (int i = 0; i < remaining; i++)
                                    {
                                        checksum += bytes[i];
                                    }

                                    // 終パケットを準備する
                                    bytes[remaining + 0] = (byte)((checksum >> 24) & 0xff);
                                    bytes[remaining + 1] = (byte)((checksum >> 16) & 0xff);
                                    bytes[remaining + 2] = (byte)((checksum >> 8) & 0xff);
                                    bytes[remaining + 3] = (byte)((checksum >> 0) & 0xff);


                                    serialPort.Write(bytes, 0, remaining + 4);
                                    if (serialPort.ReadByte() != 0xC9)
                                    {
                                        stream.Close();
                                        serialPort.Close();
                                        if (EndUpload != null)
                                        {
                                            context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                                        }
                                        return;
                                    }
                                }
                                // Subtracting a whole block leaves remaining at zero or below
                                // after the last pass, which ends the loop.
                                remaining -= ONE_BLOCK_SIZE; // смещаем указатель на размер пакета - 512 байт
                            }
                            stream.Close();
                            serialPort.Close();
                            if (UploadTick != null)
                            {
                                context.Send(delegate { UploadTick(this.fileSize, EventArgs.Empty); }, null); 
                            }
                            if (EndUpload != null)
                            {
                                context.Send(delegate { EndUpload(true, EventArgs.Empty); }, null); 
                            }
                        }
                        catch (Exception)
                        {
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            serialPort.Close();
                            if (EndUpload != null)
                            {
                                // Exceptions from the file, the port or a timeout all end here as
                                // EndUpload(false).
                                context.Send(delegate { EndUpload(false, EventArgs.Empty); }, null); 
                            }
                        }
                    }

                    /// <summary>Перезагружает модуль в режим внутренней прошивки.</summary>
                    /// <remarks>Данный метод возможен только при использовании интерфейса ILoader</remarks>
                    public void RestartToLoader()
                    {
                        if(this.fileVerify) // проверяем на корректность файла прошивки
                        {
                            SerialPort serialPort = new SerialPort(); // переменная порта
                            try
                            {
                                // Unlike ThreadUpload, this uses the service port setup and
                                // handshake, and it lowers the read timeout to 2000 ms.
                                serialPort = Service.InitSerialService(portName);
                                serialPort.ReadTimeout = 2000;
                                serialPort.DiscardInBuffer();
                                serialPort.Write(new byte[] { 0x31 }, 0, 1); // first handshake
                                if (serialPort.ReadByte() != 0x31)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length); // service constant
                                if (serialPort.ReadByte() != 0xC3)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                serialPort.Write(new byte[] { 0x32 }, 0, 1); // final handshake
                                if (serialPort.ReadByte() != 0x32)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                serialPort.Write(new byte[] { 0xA9 }, 0, 1); // command: 0xA9 - WriteSetProgram
                                if (serialPort.ReadByte() != 0xA9)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                serialPort.Close();
                                // Reached only after command 0xA9 is echoed; it blocks the caller
                                // for 5000 ms after the port is closed.
                                System.Threading.Thread.Sleep(5000);
                            }
                            catch (Exception)
                            {
                                serialPort.Close();
                            }
                        }
                    }

                    /// <summary>Производит запуск процедуры закгрузки прошивки в устройство.</summary>
                    public bool StartUpload()
                    {
                        // An upload starts only with a verified file and an EndUpload handler, so
                        // its result always has a handler to report to.
                        if (this.fileVerify && this.EndUpload != null) // если файл прошивки корректен и задан метод обработки события окончания загрузки
                        {
                            if (!thread.IsAlive)
                            {
                                thread = new Thread(ThreadUpload);
                                thread.Start();
                            }
                            return true;
                        }
                        return false;
                    }

                    /// <remarks>Недоступно при последовательном онтерфейсе.</remarks>
                    public bool StartClone(UInt16 address)
                    {
                        // Always false on the serial interface.
                        return false;
                    }
                }

                public partial class Loader : ILoader
                {
                    /// <summary>
                    /// Loader implements ILoader and declares the same port, file, thread and
                    /// context fields as Firmware, along with fileVerify, fileSize and an
                    /// UploadTick event, but no fileInternal or fileVersion.
                    /// </summary>
                    private string portName; // имя COM порта

                    private string fileName; // имя файла с прошивкой
                    private Thread thread;
                    private SynchronizationContext context;

                    private bool fileVerify; // флаг контроля корректности файла прошивки
                    private int fileSize; // общий размер файла прошивки

                    public event EventHandler UploadTick; // событие на предоставление информации о ходе передачи прошивки
                }
            }
        }
    }
}
