/*
 * Uploads a firmware file to a modem over a serial port, and reads data blocks from a remote modem
 * by way of the local serial link. Loader checks the file's 8-byte header when it is built.
 * StartUpload then runs ThreadUpload on a worker thread, which performs a byte-echo handshake,
 * sends the header's version bytes and the payload size, and streams the payload in checksummed
 * frames that are each acknowledged with 0xC9. Progress and the result go to UploadTick and
 * EndUpload through the SynchronizationContext captured in the constructor. Each SerialRemote Read
 * method opens its own port, repeats the same handshake (0x31, ServiceConstant, 0x33, the
 * remoteInfo bytes, an optional version check), sends one command byte and returns a reply that is
 * prefixed with its length. A failed echo makes a Loader upload end with EndUpload(false) and
 * makes a SerialRemote read return null.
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
            public partial class SerialLocal
            {
                public partial class Loader : ILoader
                {
                    /// <summary>
                    /// This value stays at "0.0.0" when no file name is given or the header does
                    /// not match. Otherwise the constructor replaces it with digits built from
                    /// header bytes 2 and 3.
                    /// </summary>
                    private string fileVersion = "0.0.0";

                    /// <summary>
                    /// Only a non-null FileName makes the constructor create the upload thread,
                    /// capture the context and inspect the header. When the header does not match,
                    /// fileSize, fileVersion and fileVerify are not assigned here. The constructor
                    /// does not check bytes 1 to 3. ThreadUpload later sends byte 1 and bytes 2 to
                    /// 3 to the modem as they stand.
                    /// </summary>
                    public Loader(string PortName, string FileName)                             //صدا زده سازنده برای دریافت نام فایل و یافتن 
                    {
                        portName = PortName;
                        fileName = FileName;
                        if (fileName != null)
                        {
                            // The thread is created but not started. StartUpload sees that a
                            // never-started thread is not alive and replaces it with a new one
                            // before starting it.
                            thread = new Thread(ThreadUpload);                                  //ایجاد رشته ای جهت ارسال فرمور
                            // Captured on the constructing thread so the upload thread can raise
                            // progress and EndUpload there through Send. If the constructor runs
                            // on a thread with no context a default one is used, and Send then
                            // runs the handlers on the upload thread.
                            context = SynchronizationContext.Current ?? new SynchronizationContext();  //دریافت ارتباط با رشته همزمان 
                            // The array starts zeroed. If the file has fewer than 8 bytes, byte 7
                            // stays 0, which cannot equal the last character compared below, so a
                            // short or empty file fails the header check.
                            byte[] fileData = new byte[8];
                            Stream file = File.OpenRead(fileName);
                            file.Read(fileData, 0, fileData.Length );
                            // The accepted header has 0xA5 at offset 0 and the four characters
                            // compared here at offsets 4 to 7. Offsets 2 and 3 hold the version.
                            if (fileData[0] == 0xA5 &&
                                fileData[4] == 'K' &&
                                fileData[5] == 'T' &&
                                fileData[6] == 'I' &&
                                fileData[7] == 'r')
                            {
                                // The version is big-endian over bytes 2 and 3. For example, bytes
                                // 0x00 0x7B give 123.
                                int version = (fileData[2] << 8) | fileData[3];
                                // The payload size leaves out the 8-byte header, so a 1032-byte
                                // file gives 1024. ThreadUpload computes the same value again from
                                // the file length when it runs.
                                fileSize = (int)file.Length - 8;                       //محاسبه حجم فایل
                                // The version is split into decimal digits. 123 becomes "1.2.3"
                                // and 7 becomes "0.0.7". The first part is not capped, so 1057
                                // becomes "10.5.7".
                                fileVersion = (version / 100) + "." + ((version - (version / 100) * 100) / 10)
                                    + "." + (version % 10);
                                // A header that matches but carries a version below
                                // MIN_LOADER_VERSION leaves fileVerify false, and StartUpload then
                                // refuses to run.
                                if (version >= MIN_LOADER_VERSION)
                                    fileVerify = true;                                          //تایید فایل
                                else
                                    fileVerify = false;                                         //عدم تایید فایل
                            }
                            // The stream is needed only for the header. ThreadUpload opens the
                            // file again by name, so the file must still exist at that path when
                            // the upload starts.
                            file.Close();
                        }
                    }


                    /// <summary>
                    /// StartUpload checks this flag first. It is true only when the header matched
                    /// and the version was high enough.
                    /// </summary>
                    public bool FileVerify
                    {
                        get { return fileVerify; }                                              //دریافت متغیر اعتبار فایل فرمور 
                    }
                    /// <summary>
                    /// This is the payload byte count after the 8-byte header. UploadTick receives
                    /// it as the total once the upload succeeds.
                    /// </summary>
                    public int FileSize
                    {
                        get { return fileSize; }                                                //دریافت متغیر حجم فایل فرمور
                    }
                    /// <summary>
                    /// This is the dotted version text built from header bytes 2 and 3.
                    /// </summary>
                    public string FileVersion
                    {
                        get { return fileVersion; }
                    }


                    /// <summary>
                    /// This method runs on the worker thread. It opens the file and port, runs six
                    /// request and reply steps, then sends the payload frame by frame. On every
                    /// exit it closes the stream and the port, and it reports the result through
                    /// EndUpload when a handler is attached. It sends each event with context.Send,
                    /// which waits until the handler has run.
                    /// </summary>
                    private void ThreadUpload()                                         //تابع رشته ارسال فایل
                    {

                        // This placeholder object lets the catch block call Close even if
                        // File.OpenRead or InitSerialService throws before the real port is
                        // assigned.
                        SerialPort serialPort = new SerialPort();
                        Stream file = null;
                        try
                        {
                            file = File.OpenRead(fileName);
                            // This local fileSize hides the field and counts the bytes still to
                            // send. The field keeps the total, so this.fileSize - fileSize is the
                            // number of bytes already sent.
                            int fileSize = (int)file.Length - 8;
                            // The buffer holds one block plus a 4-byte checksum trailer. It must
                            // also hold the 8 header bytes read next.
                            byte[] buffer = new byte[ONE_BLOCK_SIZE + 4];
                            // Reading the header moves the stream to the start of the payload. It
                            // also leaves header bytes 1 to 3 in buffer[1..3] for the handshake
                            // steps below, before the first block read overwrites them.
                            file.Read(buffer, 0, 8);
                            serialPort = InitSerialService(portName);
                            // Input that was already waiting is discarded, so the first ReadByte
                            // sees the modem's reply to 0x31 and not old bytes.
                            serialPort.DiscardInBuffer();
                            // Each step writes a byte and then waits for one reply byte. If
                            // ReadByte times out it throws, and the catch block ends the upload
                            // with EndUpload(false).
                            serialPort.Write(new byte[] { 0x31 }, 0, 1);
                            if (serialPort.ReadByte() != 0x31)
                            {
                                file.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                    context.Send(o => EndUpload(false, EventArgs.Empty), null);
                                return;
                            }
                            // The ServiceConstant bytes must be answered with 0xC3, not echoed.
                            serialPort.Write(ServiceConstant, 0, ServiceConstant.Length );
                            if (serialPort.ReadByte() != 0xC3)
                            {
                                file.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                    context.Send(o => EndUpload(false, EventArgs.Empty), null);
                                return;
                            }
                            // 0x32 must come back unchanged.
                            serialPort.Write(new byte[]{0x32}, 0, 1);
                            if ((byte)serialPort.ReadByte() != 0x32)
                            {
                                file.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                    context.Send(o => EndUpload(false, EventArgs.Empty), null);
                                return;
                            }
                            // 0xA8 must come back unchanged.
                            serialPort.Write(new byte[]{0xA8}, 0, 1);
                            if (serialPort.ReadByte() != 0xA8)
                            {
                                file.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                    context.Send(o => EndUpload(false, EventArgs.Empty), null);
                                return;
                            }
                            // Header byte 1 is sent as it was in the file, and the modem must
                            // answer 0xC9.
                            serialPort.Write(new byte[] { buffer[1] }, 0, 1);
                            if (serialPort.ReadByte() != 0xC9)
                            {
                                file.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                    context.Send(o => EndUpload(false, EventArgs.Empty), null);
                                return;
                            }
                            // This 6-byte frame holds the two version bytes from the header, then
                            // the payload size big-endian. A size of 1024 (0x400) is sent as 00 00
                            // 04 00.
                            serialPort.Write(new byte[] {  buffer[2],
                                                           buffer[3],
                                                           (byte)((fileSize >> 24) & 0xFF),
                                                           (byte)((fileSize >> 16) & 0xFF),
                                                           (byte)((fileSize >> 8) & 0xFF),                  //ارسال حجم فایل
                                                           (byte) ( fileSize       & 0xFF )
                            }, 0, 6);
                            // The size frame must also be answered with 0xC9 before any payload is
                            // sent.
                            if (serialPort.ReadByte() != 0xC9)
                            {
                                file.Close();
                                serialPort.Close();
                                if (EndUpload != null)
                                    context.Send(o => EndUpload(false, EventArgs.Empty), null);
                                return;
                            }

                            // The loop runs once per frame. For example, a 1000-byte payload with
                            // 512-byte blocks first sends a full 516-byte frame. The loop then
                            // sees 488 bytes left and sends a 492-byte final frame, fileSize
                            // becomes -24, and the loop ends.
                            while (fileSize > 0)
                            {
                                // The count reported is the number of bytes already sent, so the
                                // first tick reports 0. Send makes the upload thread wait until
                                // the handler returns.
                                if (UploadTick != null)
                                    context.Send(new SendOrPostCallback(State =>
                                        { UploadTick(this.fileSize - fileSize, EventArgs.Empty); }), null);


                                // The next block is read into the start of the buffer. On the last
                                // pass, bytes beyond the remaining count are not sent.
                                file.Read(buffer, 0, ONE_BLOCK_SIZE);
                                // A full block is sent only while more than one block remains.
                                // When exactly one block or less is left, the else branch runs,
                                // and it sends exactly the remaining bytes.
                                if (fileSize > ONE_BLOCK_SIZE)        //حجم فایل بزرگ تر از یک بسته بود ... ارسال یک بسته به سیگما 
                                {
                                    // The checksum is the 32-bit unsigned sum of the data bytes.
                                    // For example, 0x10, 0x20 and 0xFF sum to 0x12F, which gives
                                    // the trailer 00 00 01 2F.
                                    uint sum = 0;
                                    for (uint i = 0; i < ONE_BLOCK_SIZE; i++)
                                        sum += buffer[i];

                                    // The trailer is written big-endian into the four bytes right
                                    // after the block, so a frame is ONE_BLOCK_SIZE + 4 bytes.
                                    buffer[ONE_BLOCK_SIZE + 0] = (byte)((sum >> 24) & 0xFF);
                                    buffer[ONE_BLOCK_SIZE + 1] = (byte)((sum >> 16) & 0xFF);
                                    buffer[ONE_BLOCK_SIZE + 2] = (byte)((sum >> 8) & 0xFF);
                                    buffer[ONE_BLOCK_SIZE + 3] = (byte)(sum & 0xFF);
                                    serialPort.Write(buffer, 0, ONE_BLOCK_SIZE + 4);
                                    // The modem acknowledges each frame with 0xC9. Any other byte
                                    // stops the upload, and the frames already sent are not
                                    // resent.
                                    if (serialPort.ReadByte() != 0xC9)                        //ارسال موفقیت امیز
                                    {
                                        file.Close();
                                        serialPort.Close();
                                        if (EndUpload != null)
                                            context.Send(o => EndUpload(false, EventArgs.Empty), null);
                                        return;
                                    }
                                }
                                else                                    //حجم فایل خیلی کمتر از  512 و در حال اارسال تنها یک بسته هستیم
                                {
                                    // The same sum is taken over only the bytes that remain.
                                    uint sum = 0;
                                    for (int i = 0; i < fileSize; i++)
                                        sum += buffer[i];

                                    // The trailer goes right after the last data byte and not at
                                    // the end of the buffer, so the final frame is fileSize + 4
                                    // bytes long.
                                    buffer[fileSize + 0] = (byte)((sum >> 24) & 0xFF);              
                                    buffer[fileSize + 1] = (byte)((sum >> 16) & 0xFF);
                                    buffer[fileSize + 2] = (byte)((sum >> 8) & 0xFF);
                                    buffer[fileSize + 3] = (byte)(sum & 0xFF);
                                    // If the remaining count is exactly one block, this frame has
                                    // the same length as a full frame.
                                    serialPort.Write(buffer, 0, fileSize + 4);
                                    if (serialPort.ReadByte() != 0xC9)                        //ارسال موفقیت امیز
                                    {
                                        file.Close();
                                        serialPort.Close();
                                        if (EndUpload != null)
                                            context.Send(o => EndUpload(false, EventArgs.Empty), null);
                                        return;
                                    }
                                }
                                // A whole block is subtracted even after a short final frame. This
                                // brings fileSize to zero or below and ends the loop.
                                fileSize -= ONE_BLOCK_SIZE;
                            }
                            // This is reached only after every frame has been acknowledged. The
                            // resources are closed before the final events are sent.
                            file.Close();
                            serialPort.Close();
                            // The last tick reports the full payload size, so a progress display
                            // reaches its total before EndUpload arrives.
                            if (UploadTick != null)               //به روزرسانی 
                                context.Send(o => UploadTick(this.fileSize, EventArgs.Empty), null);
                            // true is reported only on this path.
                            if (EndUpload != null)                //درستی فایل فرمور
                                context.Send(o => EndUpload(true, EventArgs.Empty), null);
                        }
                        catch (Exception)
                        {
                            // file is still null here if File.OpenRead threw.
                            if (file != null)
                                file.Close();
                            // This closes either the opened port or the placeholder from the start
                            // of the method.
                            serialPort.Close();
                            // Exceptions are not passed on. The caller learns of the failure only
                            // through EndUpload(false).
                            if (EndUpload != null)
                                context.Send(o => EndUpload(false, EventArgs.Empty), null);
                        }
                    }
                    /// <summary>
                    /// StartUpload returns false when the file was not verified or when no
                    /// EndUpload handler is attached, because the result is delivered only through
                    /// that event. It returns true at once while the transfer runs in the
                    /// background. It also returns true when an upload is already running, without
                    /// starting a second one.
                    /// </summary>
                    public bool StartUpload()
                    {
                        if (fileVerify == false)                                //فایل فرمور سالم 
                            return false;
                        if (EndUpload == null)
                            return false;
                        // A thread that has finished is also not alive, so a later call can start
                        // the upload again on a new thread.
                        if (!thread.IsAlive)
                        {
                            thread = new Thread(ThreadUpload);                          //استارت اجرای ترد ارسال فایل فرمور در صورت سالم بودن فایل
                            thread.Start();
                        }
                        return true;
                    }

                    /// <summary>
                    /// The success flag is passed as the sender argument, as a boxed bool, and the
                    /// event data is EventArgs.Empty. Handlers run on the context captured in the
                    /// constructor.
                    /// </summary>
                    public event EventHandler EndUpload;        //ایجاد رخداد پایان ارسال فایل فرمور
                }
            }




            public partial class SerialRemote
            {
                /// <summary>
                /// This name is passed to InitSerialServiceRemote on every read, and each read
                /// opens and closes its own port.
                /// </summary>
                private string portName;
                /// <summary>
                /// The default of 1 is replaced by the constructor. The value goes to
                /// InitSerialServiceRemote, and ReadBer also uses it to scale its read timeout.
                /// </summary>
                private ushort metrics = 1;
                /// <summary>
                /// These bytes are written as they are after the 0x33 step. A null array makes
                /// Write throw, and the read methods pass that exception on.
                /// </summary>
                private byte[] remoteInfo;
                /// <summary>
                /// When this is None, the 0x37 version exchange is left out of every read.
                /// </summary>
                private EServiceDataStructureVersion serviceDataStructureVersion;

                /// <summary>
                /// The constructor keeps the caller's remoteInfo array itself, so changes the
                /// caller makes to it later are what the reads send.
                /// </summary>
                public SerialRemote(string portName, ushort metrics,   byte[] remoteInfo, 
                    EServiceDataStructureVersion serviceDataStructureVersion)
                {
                    this.portName = portName;
                    this.metrics = metrics;
                    this.remoteInfo = remoteInfo;
                    this.serviceDataStructureVersion = serviceDataStructureVersion;
                }
                /// <summary>
                /// Runs the shared handshake, sends command 0x64, and returns the reply bytes. It
                /// returns null when any echo or acknowledgement does not match. A reply length of
                /// zero gives an empty array, not null.
                /// </summary>
                public byte[] ReadAirProtocol()                    //خواندن پروتکل هوایی
                {
                    // This placeholder lets the catch block close something if
                    // InitSerialServiceRemote throws.
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        // Old input is cleared so the reply to 0x31 is read first.
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if ( serialPort.ReadByte() != 0x31)                                  //کنترل ارتباط 
                        {
                            serialPort.Close();
                            return null;
                        }
                        // ServiceConstant must be acknowledged with 0xC3.
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)                                               //کنترل ایمنی
                        {
                            serialPort.Close();
                            return null;
                        }
                        // 0x33 must be echoed before the remoteInfo bytes are sent.
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)                                           //کنترل رادیو طرف مقابل
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The remoteInfo bytes are acknowledged with a single 0xC3.
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // With the None version this step is skipped. Otherwise the version byte
                        // is sent after 0x37 and must come back unchanged, or the method returns
                        // null.
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)      //در صورتی که پیش فرض نباشد ورژن ها یکی باشند
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);   //اعمال شرط
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // The command byte must be echoed before the reply's length is read.
                        serialPort.Write(new byte[] { 0x64 }, 0, 1);
                        if (serialPort.ReadByte() != 0x64)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The length is two bytes, big-endian. 0x01 0x2C means 300 bytes follow,
                        // and the largest possible reply is 65535 bytes.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        // The reply is read one byte at a time, and each ReadByte is subject to
                        // the port's read timeout.
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // The port is closed and then the exception is thrown again, so callers
                        // must handle both a null result and an exception.
                        serialPort.Close();
                        throw er;
                    }
                }
                /// <summary>
                /// Uses the same handshake and reply format as ReadAirProtocol with command 0x61,
                /// but waits much longer for each byte.
                /// </summary>
                public byte[] ReadBer()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        // ReadTimeout is in milliseconds. It is metrics × 16000, so metrics 1
                        // gives 16 s and metrics 3 gives 48 s. It is set before the first write,
                        // so it covers every reply, including the handshake. The other read
                        // methods keep the timeout that InitSerialServiceRemote sets.
                        serialPort.ReadTimeout =  metrics * 16000;
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // When the version is not None, 0x37 is echoed first and then the version
                        // byte itself must come back.
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x61 selects this reply and must be echoed.
                        serialPort.Write(new byte[] { 0x61 }, 0, 1);
                        if (serialPort.ReadByte() != 0x61)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The same two-byte big-endian length prefix as the other reads.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // The port is closed before the exception goes to the caller.
                        serialPort.Close();
                        throw er;
                    }
                }
                /// <summary>
                /// Uses the same handshake with command 0x62, and returns the reply bytes without
                /// decoding them.
                /// </summary>
                public byte[] ReadCompatibility()                               //سازگاری بین دو مدم
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The reply to the remoteInfo bytes must be 0xC3, the same byte that
                        // answers ServiceConstant.
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x62 selects this reply and must be echoed.
                        serialPort.Write(new byte[] { 0x62 }, 0, 1);
                        if (serialPort.ReadByte() != 0x62)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // A reply length of zero gives an empty array, which is distinct from the
                        // null returned on a failed echo.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // Exceptions, including read timeouts, are passed on after the port is
                        // closed.
                        serialPort.Close();
                        throw er;
                    }
                }
                /// <summary>
                /// Uses the same handshake with command 0x53, and returns the length-prefixed reply
                /// as raw bytes.
                /// </summary>
                public byte[] ReadConnections()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The remoteInfo bytes go out in a single Write of the whole array.
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x53 selects this reply and must be echoed.
                        serialPort.Write(new byte[] { 0x53 }, 0, 1);
                        if (serialPort.ReadByte() != 0x53)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Two bytes, high byte first, give the number of bytes that follow.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // The port is closed before the exception goes to the caller.
                        serialPort.Close();
                        throw er;
                    }
                }
                /// <summary>
                /// Uses the same handshake with command 0x5F. The reply bytes are returned as
                /// received, and nothing here turns them into a date or time value.
                /// </summary>
                public byte[] ReadDateTime()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The version step here is the same as in the other reads. A version byte
                        // that comes back different returns null.
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x5F selects this reply and must be echoed.
                        serialPort.Write(new byte[] { 0x5F }, 0, 1);
                        if (serialPort.ReadByte() != 0x5F)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The reply length is read big-endian, so 0x00 0x08 means eight bytes
                        // follow.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // The port is closed before the exception goes to the caller.
                        serialPort.Close();
                        throw er;
                    }
                }
                /// <summary>
                /// Uses the same handshake with command 0x58, and returns the length-prefixed
                /// reply.
                /// </summary>
                public byte[] ReadDiagnostic()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x58 selects this reply and must be echoed.
                        serialPort.Write(new byte[] { 0x58 }, 0, 1);
                        if (serialPort.ReadByte() != 0x58)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // Up to 65535 bytes can follow, each read one at a time under the port's
                        // timeout.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // The port is closed before the exception goes to the caller.
                        serialPort.Close();
                        throw er;
                    }
                }
                /// <summary>
                /// Uses the same handshake with command 0x66, and returns the length-prefixed
                /// reply.
                /// </summary>
                public byte[] ReadDiagnosticLite()
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x66 selects this reply and must be echoed.
                        serialPort.Write(new byte[] { 0x66 }, 0, 1);
                        if (serialPort.ReadByte() != 0x66)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The same big-endian length prefix as the other reads.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // The port is closed before the exception goes to the caller.
                        serialPort.Close();
                        throw er;
                    }
                }

                /// <summary>
                /// Uses the same handshake with command 0x57, and returns the length-prefixed
                /// reply.
                /// </summary>
                public byte[] ReadErrors()                              //خطاهای انتقال و دریافت
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x57 selects this reply and must be echoed.
                        serialPort.Write(new byte[] { 0x57 }, 0, 1);
                        if (serialPort.ReadByte() != 0x57)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The two length bytes arrive directly after the echoed command byte.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // The port is closed before the exception goes to the caller.
                        serialPort.Close();
                        throw er;
                    }
                }
                /// <summary>
                /// Uses the same handshake with command 0x56, and returns the length-prefixed reply
                /// as raw bytes.
                /// </summary>
                public byte[] ReadEthernetNats()                        //وضعیت های Ethernet
                {
                    SerialPort serialPort = new SerialPort();
                    try
                    {
                        serialPort = DR400Av2.Service.InitSerialServiceRemote(portName, metrics);
                        serialPort.DiscardInBuffer();
                        serialPort.Write(new byte[] { 0x31 }, 0, 1);
                        if (serialPort.ReadByte() != 0x31)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(new byte[] { 0x33 }, 0, 1);
                        if (serialPort.ReadByte() != 0x33)
                        {
                            serialPort.Close();
                            return null;
                        }
                        serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                        if (serialPort.ReadByte() != 0xC3)
                        {
                            serialPort.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            serialPort.Write(new byte[] { 0x37 }, 0, 1);
                            if (serialPort.ReadByte() != 0x37)
                            {
                                serialPort.Close();
                                return null;
                            }
                            serialPort.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (serialPort.ReadByte() != (int)serviceDataStructureVersion)
                            {
                                serialPort.Close();
                                return null;
                            }
                        }
                        // 0x56 selects this reply and must be echoed.
                        serialPort.Write(new byte[] { 0x56 }, 0, 1);
                        if (serialPort.ReadByte() != 0x56)
                        {
                            serialPort.Close();
                            return null;
                        }
                        // The reply length is two bytes, high byte first, and a length of zero
                        // returns an empty array.
                        byte[] size = new byte[2];
                        size[0] = (byte)serialPort.ReadByte();
                        size[1] = (byte)serialPort.ReadByte();
                        byte[] ret = new byte[size[0] << 8 | size[1]];
                        for (int i = 0; i < ret.Length; i++)
                            ret[i] = (byte)serialPort.ReadByte();
                        // The port is closed on success as well, so every read leaves no port
                        // open.
                        serialPort.Close();
                        return ret;
                    }
                    catch (Exception er)
                    {
                        // The port is closed before the exception goes to the caller.
                        serialPort.Close();
                        throw er;
                    }
                }
            }
        }
    }
}
