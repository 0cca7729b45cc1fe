/*
 * Uploads firmware or loader images to a radio modem over TCP, and reads length-prefixed data
 * replies from a remote unit. Loader checks an 8-byte image header in its constructor. In
 * FirstFirmware and in Loader, StartUpload runs ThreadUpload on a worker thread. ThreadUpload does
 * a byte-echo handshake, announces the payload size, streams the payload in checksummed blocks
 * that each need a 0xc9 acknowledgement, and reports progress and the result through UploadTick
 * and EndUpload via SynchronizationContext.Send. RestartToLoader sends a short command sequence
 * over the service handshake and then pauses. EthernetRemote opens a fresh connection for every
 * read, sends remoteInfo and one command byte, and returns the reply or null when an echo does not
 * match.
 */
using System;

using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Windows;

namespace EVDEFEN.RadioModem
{
	public partial class DR400Av2 : IRadioModem
	{
        public partial class Service
        {
            public partial class EthernetLocal
            {
                public partial class FirstFirmware: IFirmware, ILoader
                {
                    /// <summary>
                    /// Runs on the worker thread started by StartUpload. The first 8 bytes of the
                    /// file are a header that is skipped and not sent; only the rest is uploaded.
                    /// Every failed step closes the file and the connection and raises EndUpload
                    /// with false as its sender. Any exception reaches the catch block, which does
                    /// the same.
                    /// </summary>
                    private void ThreadUpload()
                    {
                        // A client is created up front so the catch block always has something to
                        // close, even when InitTcpFirmware throws before client is assigned.
                        TcpClient client = new TcpClient();
                        Stream stream = null;
                        try
                        {
                            stream = File.OpenRead(fileName);
                            // This local shadows the fileSize field. It counts the payload bytes
                            // still to send: the file length minus the 8-byte header.
                            int fileSize = (int)stream.Length - 8;
                            // One block plus a 4-byte checksum trailer. The last, shorter block
                            // also fits, because at that point fileSize is at most ONE_BLOCK_SIZE.
                            byte[] bytes = new byte[ONE_BLOCK_SIZE + 4];
                            // Consumes the header so that later reads start at the payload; this
                            // method makes no other use of those bytes.
                            stream.Read(bytes, 0, 8);

                            client = InitTcpFirmware(ipPoint);
                            NetworkStream networkStream = client.GetStream();
                            // Opens the firmware session. The device must answer 0xc9; any other
                            // byte, or -1 when the connection has closed, fails the upload.
                            networkStream.WriteByte(0x36);
                            if (networkStream.ReadByte() != 0xc9)
                            {
                                stream.Close();
                                client.Close();
                                if (EndUpload != null)
                                {
                                    // Send runs the handler on the captured context and waits for
                                    // it, so the worker thread ends only after subscribers have
                                    // handled the failure.
                                    context.Send(delegate(object state)
                                    {
                                        EndUpload(false, EventArgs.Empty);
                                    }, null);
                                }
                                return;
                            }
                            // No reply is read after FirmwareConstant. The single acknowledgement
                            // read after the size frame covers both writes.
                            networkStream.Write(FirmwareConstant, 0, FirmwareConstant.Length);
                            // Size frame: a 0xff marker, then the payload length as a 32-bit
                            // big-endian value. For a 70000-byte payload the bytes are ff 00 01 11
                            // 70.
                            networkStream.Write(new byte[] {0xff, (byte)(fileSize >> 24), (byte)(fileSize >> 16), (byte)(fileSize >> 8), (byte)(fileSize)}, 0, 5);
                            if (networkStream.ReadByte() != 0xc9)
                            {
                                stream.Close();
                                client.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        EndUpload(false, EventArgs.Empty);
                                    }, null);
                                }
                                return;
                            }
                            // Walks the payload in ONE_BLOCK_SIZE chunks. For example, with a
                            // block size of 256 and a 600-byte payload, two 260-byte frames go
                            // out, then one 88 + 4 = 92-byte frame. fileSize then drops to -168
                            // and the loop ends.
                            while (fileSize > 0)
                            {
                                // Progress is the field size minus what remains, so in the example
                                // above the ticks report 0, 256 and 512. Because Send waits for
                                // the handler, the captured local is read before it is
                                // decremented.
                                if (UploadTick != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        UploadTick(this.fileSize - fileSize, EventArgs.Empty);
                                    }, null);
                                }
                                // Reads the next chunk. For the last chunk, only the first
                                // fileSize bytes of the buffer are used.
                                stream.Read(bytes, 0, ONE_BLOCK_SIZE);
                                // Full block: the checksum is the plain unsigned sum of its bytes,
                                // written big-endian after the data. For data bytes 0x10 0x20 0xff
                                // the sum is 0x12f and the trailer is 00 00 01 2f.
                                if (fileSize > ONE_BLOCK_SIZE)
                                {
                                    uint sum = 0;
                                    for (uint i = 0; i < ONE_BLOCK_SIZE; i++)
                                    {
                                        sum = sum + bytes[i];
                                    }
                                    bytes[ONE_BLOCK_SIZE] = (byte)(sum >> 24);
                                    bytes[ONE_BLOCK_SIZE + 1] = (byte)(sum >> 16);
                                    bytes[ONE_BLOCK_SIZE + 2] = (byte)(sum >> 8);
                                    bytes[ONE_BLOCK_SIZE + 3] = (byte)(sum);
                                    networkStream.Write(bytes, 0, ONE_BLOCK_SIZE + 4);
                                    // Each frame must be acknowledged with 0xc9 before the next
                                    // block is read from the file.
                                    if (networkStream.ReadByte() != 0xc9)
                                    {
                                        stream.Close();
                                        client.Close();
                                        if (EndUpload != null)
                                        {
                                            context.Send(delegate(object state)
                                            {
                                                EndUpload(false, EventArgs.Empty);
                                            }, null);
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    // Final block, including one that exactly fills
                                    // ONE_BLOCK_SIZE. The trailer is placed right after the
                                    // fileSize data bytes, so only fileSize + 4 bytes are written.
                                    uint sum = 0;
                                    for (int i = 0; i < fileSize; i++)
                                    {
                                        sum = sum + bytes[i];
                                    }
                                    bytes[fileSize] = (byte)(sum >> 24);
                                    bytes[fileSize + 1] = (byte)(sum >> 16);
                                    bytes[fileSize + 2] = (byte)(sum >> 8);
                                    bytes[fileSize + 3] = (byte)(sum);
                                    networkStream.Write(bytes, 0, fileSize + 4);
                                    if (networkStream.ReadByte() != 0xc9)
                                    {
                                        stream.Close();
                                        client.Close();
                                        if (EndUpload != null)
                                        {
                                            context.Send(delegate(object state)
                                            {
                                                EndUpload(false, EventArgs.Empty);
                                            }, null);
                                        }
                                        return;
                                    }
                                }
                                // A full block is subtracted even after the short last block,
                                // which drives fileSize to zero or below and ends the loop.
                                fileSize = fileSize - ONE_BLOCK_SIZE;
                            }
                            // The file and the connection are closed before the closing events, so
                            // handlers run with neither held open.
                            stream.Close();
                            client.Close();
                            // The loop's ticks are taken before each block is sent, so without
                            // this final tick with the full size, progress would stop one block
                            // short.
                            if (UploadTick != null)
                            {
                                context.Send(delegate(object state)
                                {
                                    UploadTick(this.fileSize, EventArgs.Empty);
                                }, null);
                            }
                            // A true sender marks success; every failure path passes false.
                            if (EndUpload != null)
                            {
                                context.Send(delegate(object state)
                                {
                                    EndUpload(true, EventArgs.Empty);
                                }, null);
                            }
                        }
                        catch (Exception)
                        {
                            // stream is still null if File.OpenRead itself threw.
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            client.Close();
                            if (EndUpload != null)
                            {
                                context.Send(delegate(object state)
                                {
                                    EndUpload(false, EventArgs.Empty);
                                }, null);
                            }
                        }
                    }

                    /// <summary>
                    /// Does nothing unless fileVerify is set. Opens a service connection and sends
                    /// a fixed sequence in which each byte must be answered as expected. On a
                    /// mismatch or an exception it closes the connection and returns silently, so
                    /// the caller gets no signal either way. On success it pauses for 5000 ms
                    /// before returning.
                    /// </summary>
                    public void RestartToLoader()
                    {
                        if (fileVerify)
                        {
                            TcpClient client = new TcpClient();
                            try
                            {
                                client = InitTcpService(ipPoint);
                                // Each reply must arrive within 2000 ms. A timeout makes ReadByte
                                // throw, and the catch below absorbs it.
                                client.Client.ReceiveTimeout = 2000;
                                NetworkStream networkStream = client.GetStream();
                                // Service handshake: the command byte 0x31 must come back
                                // unchanged, then ServiceConstant must be answered with 0xc3.
                                networkStream.Write(new byte[] { 0x31 }, 0, 1);
                                if (networkStream.ReadByte() != 0x31)
                                {
                                    client.Close();
                                    return;
                                }
                                networkStream.Write(ServiceConstant, 0, ServiceConstant.Length);
                                if (networkStream.ReadByte() != 0xc3)
                                {
                                    client.Close();
                                    return;
                                }
                                // 0x32 and then 0xa9 must each be echoed. Loader.ThreadUpload uses
                                // the same prefix but sends 0xa8 at this step.
                                networkStream.Write(new byte[] { 0x32 }, 0, 1);
                                if (networkStream.ReadByte() != 0x32)
                                {
                                    client.Close();
                                    return;
                                }
                                networkStream.Write(new byte[] { 0xa9 }, 0, 1);
                                if (networkStream.ReadByte() != 0xa9)
                                {
                                    client.Close();
                                    return;
                                }
                                client.Close();
                                // The connection is already closed. The 5000 ms sleep blocks
                                // whichever thread called this method.
                                Thread.Sleep(5000);
                            }
                            catch (Exception)
                            {
                                client.Close();
                            }
                        }
                    }

                    /// <summary>
                    /// Returns false and starts nothing when fileVerify is false or EndUpload has
                    /// no subscriber. A Thread cannot be restarted, so each run gets a new one. If
                    /// a run is still in progress, no second one starts, yet true is still
                    /// returned.
                    /// </summary>
                    public bool StartUpload()
                    {
                        if (fileVerify && EndUpload != null)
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

                    /// <summary>
                    /// Always returns false and sends nothing, whatever the address.
                    /// </summary>
                    public bool StartClone(UInt16 address)
                    {
                        return false;
                    }
                }

                /// <summary>
                /// Uploads a loader image over a service connection. The constructor reads and
                /// checks the image header. StartUpload then runs ThreadUpload on a worker thread,
                /// and UploadTick and EndUpload are raised on the context captured at construction.
                /// </summary>
                public class Loader : ILoader
                {
                    /// <summary>
                    /// Device endpoint, built from the constructor's numeric address and port.
                    /// </summary>
                    private IPEndPoint ipPoint;
                    private string fileName;
                    /// <summary>
                    /// Worker thread; stays null when the constructor gets a null file name.
                    /// </summary>
                    private Thread thread;
                    /// <summary>
                    /// Context on which UploadTick and EndUpload are raised.
                    /// </summary>
                    private SynchronizationContext context;
                    /// <summary>
                    /// Stays 0.0.0 when the header signature does not match.
                    /// </summary>
                    private string fileVersion = "0.0.0";
                    /// <summary>
                    /// Set only when the header carries the expected signature and a version of at
                    /// least MIN_LOADER_VERSION. StartUpload requires it.
                    /// </summary>
                    private bool fileVerify;
                    /// <summary>
                    /// Payload size: the file length minus the 8-byte header. The upload loop's
                    /// local of the same name counts down from this value.
                    /// </summary>
                    private int fileSize;

                    /// <summary>
                    /// With a null file name, nothing else is set up: thread and context stay null
                    /// and fileVerify stays false, so StartUpload returns false. Otherwise the file
                    /// must exist, because an exception from File.OpenRead leaves the constructor.
                    /// </summary>
                    public Loader(long ipAddress, int port, string FileName)
                    {
                        ipPoint = new IPEndPoint(ipAddress, port);
                        fileName = FileName;
                        if (fileName != null)
                        {
                            thread = new Thread(ThreadUpload);
                            // Captures the creating thread's context so that events are raised
                            // there, for example on a UI thread. Without one, a plain
                            // SynchronizationContext runs the handlers on the upload thread
                            // itself.
                            context = SynchronizationContext.Current ?? new SynchronizationContext();
                            byte[] bytes = new byte[8];
                            Stream stream = File.OpenRead(fileName);
                            // A file shorter than 8 bytes leaves the rest of the buffer zero. That
                            // fails the signature check below, because bytes 4 to 7 must be
                            // non-zero.
                            stream.Read(bytes, 0, bytes.Length);
                            // Byte 0 and bytes 4 to 7 form a fixed signature. Byte 1 is later sent
                            // on its own during the upload, and bytes 2 and 3 hold a big-endian
                            // version number.
                            if (bytes[0] == 0xa5 && bytes[4] == 0x4b && bytes[5] == 0x54 && bytes[6] == 0x49 && bytes[7] == 0x72) 
                            {
                                int tempVersion = (bytes[2]<<8 | bytes[3]);
                                fileSize = (int)stream.Length - 8;
                                // Prints the version as hundreds, tens and units: 123 becomes
                                // 1.2.3. The first part has no upper limit, so 1234 becomes
                                // 12.3.4.
                                fileVersion = (tempVersion / 100).ToString() + "." + ((tempVersion - tempVersion / 100 * 100) / 10).ToString() + "." + (tempVersion % 10).ToString();
                                // Older images still report their size and version, but
                                // StartUpload refuses them.
                                if(tempVersion >= MIN_LOADER_VERSION)
                                {
                                    fileVerify = true;
                                }
                                else
                                {
                                    fileVerify = false;
                                }
                            }
                            stream.Close();
                        }
                    }

                    /// <summary>
                    /// Both events carry their value in the sender argument: an int byte count for
                    /// UploadTick and a bool success flag for EndUpload. The EventArgs is always
                    /// empty.
                    /// </summary>
                    public event EventHandler UploadTick;
                    public event EventHandler EndUpload;

                    public bool FileVerify
                    {
                        get
                        {
                            return fileVerify;
                        }
                    }

                    public int FileSize
                    {
                        get
                        {
                            return fileSize;
                        }
                    }

                    public string FileVersion
                    {
                        get
                        {
                            return fileVersion;
                        }
                    }

                    /// <summary>
                    /// Performs the same block transfer as the firmware upload, but through a
                    /// service session with a longer opening sequence. Header bytes 1 to 3 are sent
                    /// to the device before the size. Every failed step closes the file and the
                    /// connection and raises EndUpload with false.
                    /// </summary>
                    private void ThreadUpload()
                    {
                        // Created up front so the catch block can close a client even if
                        // InitTcpService throws.
                        TcpClient client = new TcpClient();
                        Stream stream = null;
                        try
                        {
                            stream = File.OpenRead(fileName);
                            int fileSize = (int)stream.Length - 8;
                            byte[] bytes = new byte[ONE_BLOCK_SIZE + 4];
                            // The header is read again from the file here rather than taken from
                            // the constructor, so the bytes 1 to 3 sent below reflect the file as
                            // it is when the upload starts.
                            stream.Read(bytes, 0, 8);

                            client = InitTcpService(ipPoint);
                            NetworkStream networkStream = client.GetStream();
                            // Same service handshake as RestartToLoader: 0x31 echoed,
                            // ServiceConstant answered with 0xc3, then 0x32 echoed.
                            networkStream.Write(new byte[] { 0x31 }, 0, 1);
                            if (networkStream.ReadByte() != 0x31)
                            {
                                stream.Close();
                                client.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        EndUpload(false, EventArgs.Empty);
                                    }, null);
                                }
                                return;
                            }
                            networkStream.Write(ServiceConstant, 0, ServiceConstant.Length);
                            if (networkStream.ReadByte() != 0xc3)
                            {
                                stream.Close();
                                client.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        EndUpload(false, EventArgs.Empty);
                                    }, null);
                                }
                                return;
                            }
                            networkStream.Write(new byte[] { 0x32 }, 0, 1);
                            if (networkStream.ReadByte() != 0x32)
                            {
                                stream.Close();
                                client.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        EndUpload(false, EventArgs.Empty);
                                    }, null);
                                }
                                return;
                            }                            
                            // 0xa8 must be echoed. This is the step where the sequence differs
                            // from RestartToLoader, which sends 0xa9.
                            networkStream.Write(new byte[] { 0xa8 }, 0, 1);
                            if (networkStream.ReadByte() != 0xa8)
                            {
                                stream.Close();
                                client.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        EndUpload(false, EventArgs.Empty);
                                    }, null);
                                }
                                return;
                            }
                            // Header byte 1 is sent alone and must be acknowledged with 0xc9.
                            networkStream.Write(new byte[] { bytes[1] }, 0, 1);
                            if (networkStream.ReadByte() != 0xc9)
                            {
                                stream.Close();
                                client.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        EndUpload(false, EventArgs.Empty);
                                    }, null);
                                }
                                return;
                            }                            
                            // Six-byte frame: header bytes 2 and 3, then the 32-bit big-endian
                            // payload size. With header bytes 00 7b and a 600-byte payload it
                            // reads 00 7b 00 00 02 58.
                            networkStream.Write(new byte[] {bytes[2], bytes[3], (byte)(fileSize >> 24), (byte)(fileSize >> 16), (byte)(fileSize >> 8), (byte)(fileSize)}, 0, 6);
                            if (networkStream.ReadByte() != 0xc9)
                            {
                                stream.Close();
                                client.Close();
                                if (EndUpload != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        EndUpload(false, EventArgs.Empty);
                                    }, null);
                                }
                                return;
                            }
                            // Same block loop as the firmware upload: each frame is data plus the
                            // 4-byte big-endian sum of its bytes, and each needs a 0xc9 reply
                            // before the next block.
                            while (fileSize > 0)
                            {
                                if (UploadTick != null)
                                {
                                    context.Send(delegate(object state)
                                    {
                                        // this.fileSize is the field set by the constructor.
                                        // Subtracting the remaining count gives the bytes already
                                        // sent.
                                        UploadTick(this.fileSize - fileSize, EventArgs.Empty);
                                    }, null);
                                }
                                stream.Read(bytes, 0, ONE_BLOCK_SIZE);
                                if (fileSize > ONE_BLOCK_SIZE)
                                {
                                    uint sum = 0;
                                    for (uint i=0; i<ONE_BLOCK_SIZE; i++)
                                    {
                                        sum = sum + bytes[i];
                                    }
                                    bytes[ONE_BLOCK_SIZE] = (byte)(sum >> 24);
                                    bytes[ONE_BLOCK_SIZE + 1] = (byte)(sum >> 16);
                                    bytes[ONE_BLOCK_SIZE + 2] = (byte)(sum >> 8);
                                    bytes[ONE_BLOCK_SIZE + 3] = (byte)(sum);
                                    networkStream.Write(bytes, 0, ONE_BLOCK_SIZE + 4);
                                    if (networkStream.ReadByte() != 0xc9)
                                    {
                                        stream.Close();
                                        client.Close();
                                        if (EndUpload != null)
                                        {
                                            context.Send(delegate(object state)
                                            {
                                                EndUpload(false, EventArgs.Empty);
                                            }, null);
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    uint sum = 0;
                                    // For a payload that is an exact multiple of ONE_BLOCK_SIZE,
                                    // this branch sends the final full block, with the same frame
                                    // length as the branch above.
                                    for (int i=0; i<fileSize; i++)
                                    {
                                        sum = sum + bytes[i];
                                    }
                                    bytes[fileSize] = (byte)(sum >> 24);
                                    bytes[fileSize + 1] = (byte)(sum >> 16);
                                    bytes[fileSize + 2] = (byte)(sum >> 8);
                                    bytes[fileSize + 3] = (byte)(sum);
                                    networkStream.Write(bytes, 0, fileSize + 4);
                                    if (networkStream.ReadByte() != 0xc9)
                                    {
                                        stream.Close();
                                        client.Close();
                                        if (EndUpload != null)
                                        {
                                            context.Send(delegate(object state)
                                            {
                                                EndUpload(false, EventArgs.Empty);
                                            }, null);
                                        }
                                        return;
                                    }
                                }
                                fileSize = fileSize - ONE_BLOCK_SIZE;
                            }
                            stream.Close();
                            client.Close();
                            // The final tick takes the full size from the field, since the loop's
                            // own ticks stop one block short of it.
                            if (UploadTick != null)
                            {
                                context.Send(delegate(object state)
                                {
                                    UploadTick(this.fileSize, EventArgs.Empty);
                                }, null);
                            }
                            if (EndUpload != null)
                            {
                                context.Send(delegate(object state)
                                {
                                    EndUpload(true, EventArgs.Empty);
                                }, null);
                            }
                        }
                        catch (Exception)
                        {
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            client.Close();
                            if (EndUpload != null)
                            {
                                context.Send(delegate(object state)
                                {
                                    EndUpload(false, EventArgs.Empty);
                                }, null);
                            }
                        }
                    }

                    /// <summary>
                    /// Same rule as FirstFirmware.StartUpload: it needs a verified image and an
                    /// EndUpload subscriber. thread is non-null whenever fileVerify is true,
                    /// because both are set only when a file name was given.
                    /// </summary>
                    public bool StartUpload()
                    {
                        if (fileVerify && EndUpload != null)
                        {
                            // A call made while an upload is running still returns true but starts
                            // no second transfer.
                            if (!thread.IsAlive)
                            {
                                thread = new Thread(ThreadUpload);
                                thread.Start();
                            }
                            return true;
                        }
                        return false;
                    }
                }
            }

            public partial class EthernetRemote
            {
                /// <summary>
                /// Endpoint that every read connects to.
                /// </summary>
                private IPEndPoint ipPoint;
                /// <summary>
                /// Passed to InitTcpServiceRemote on each read, and scales ReadBer's receive
                /// timeout. The constructor always overwrites this initial value.
                /// </summary>
                private ushort metrics = 1;
                /// <summary>
                /// Sent after the 0x33 command in every read, and the device must answer 0xc3. Only
                /// the reference is stored, so later changes to the caller's array affect later
                /// reads.
                /// </summary>
                private byte[] remoteInfo;
                /// <summary>
                /// When None, reads skip the 0x37 exchange. Otherwise its value, cast to byte, is
                /// sent and must be echoed.
                /// </summary>
                private EServiceDataStructureVersion serviceDataStructureVersion;

                /// <summary>
                /// Only stores its arguments; no connection is made until a read method runs. A
                /// null remoteInfo fails only at the first read, when its Length is used.
                /// </summary>
                public EthernetRemote(long ipAddress, int port, ushort metrics, byte[] remoteInfo, EServiceDataStructureVersion serviceDataStructureVersion)
                {
                    ipPoint = new IPEndPoint(ipAddress, port);
                    this.metrics = metrics;
                    this.remoteInfo = remoteInfo;
                    this.serviceDataStructureVersion = serviceDataStructureVersion;
                }

                /// <summary>
                /// Opens its own connection and runs the full sequence: 0x31 echoed,
                /// ServiceConstant answered by 0xc3, 0x33 echoed, remoteInfo answered by 0xc3, the
                /// optional version exchange, then the command echoed. A mismatch anywhere returns
                /// null. An exception closes the client and is rethrown, so callers must handle
                /// both outcomes.
                /// </summary>
                public byte[] ReadAirProtocol()
                {
                    // Created up front so the catch block can close a client even if
                    // InitTcpServiceRemote throws.
                    TcpClient client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);
                        NetworkStream networkStream = client.GetStream();
                        networkStream.WriteByte(0x31);
                        if (networkStream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        // Unlike the single-byte commands, the remoteInfo that follows is answered
                        // with 0xc3 rather than echoed.
                        networkStream.WriteByte(0x33);
                        if (networkStream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        // The structure version exchange is skipped for None. Otherwise
                        // command 0x37 is followed by the version byte, and both must be echoed.
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            networkStream.Write(new byte[] { 0x37 }, 0, 1);
                            if (networkStream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }
                            networkStream.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (networkStream.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }
                        // This read takes its command from EServiceCommands; the other reads use
                        // literal command bytes.
                        networkStream.WriteByte((byte)EServiceCommands.Read_AirProtocol);
                        if (networkStream.ReadByte() != (byte)EServiceCommands.Read_AirProtocol)
                        {
                            client.Close();
                            return null;
                        }
                        // The reply begins with a 16-bit big-endian length, so the payload can be
                        // 0 to 65535 bytes. Length bytes 01 2c give 300. Bytes 00 00 give an empty
                        // array, which is distinct from the null returned on a mismatch.
                        byte[] tempLength = new byte[2];
                        tempLength[0] = ReadReplyByte(networkStream);
                        tempLength[1] = ReadReplyByte(networkStream);
                        byte[] read = new byte[tempLength[0] << 8 | tempLength[1]];
                        for (int i = 0; i < read.Length; i++)
                        {
                            // A reply that ends before the announced length throws rather than
                            // being padded.
                            read[i] = ReadReplyByte(networkStream);
                        }
                        client.Close();
                        // The connection is closed first, and the pause of ETHERNET_WAIT spaces
                        // out back-to-back reads by at least that delay.
                        Thread.Sleep(ETHERNET_WAIT);
                        return read;
                    }
                    catch (Exception ex)
                    {
                        // Timeouts and dropped connections end up here rather than returning null;
                        // the client is closed before the exception reaches the caller.
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Same exchange as ReadAirProtocol, using command 0x61 and a longer receive
                /// timeout that grows with metrics.
                /// </summary>
                public byte[] ReadBer()
                {
                    TcpClient client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);
                        // metrics 1 gives 16000 ms and metrics 3 gives 48000 ms. Even the largest
                        // ushort, 65535, gives 1048560000 ms, which still fits in an int.
                        client.Client.ReceiveTimeout = metrics * 16000;
                        NetworkStream networkStream = client.GetStream();
                        networkStream.WriteByte(0x31);
                        if (networkStream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.WriteByte(0x33);
                        if (networkStream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            networkStream.Write(new byte[] { 0x37 }, 0, 1);
                            if (networkStream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }
                            networkStream.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            // The echo is compared with the version cast to byte, so only that
                            // byte has to come back.
                            if (networkStream.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }
                        // Command 0x61 must be echoed before the length-prefixed reply follows.
                        networkStream.WriteByte(0x61);
                        if (networkStream.ReadByte() != 0x61)
                        {
                            client.Close();
                            return null;
                        }
                        // Parsed as in ReadAirProtocol: two length bytes, high byte first, then
                        // that many data bytes.
                        byte[] tempLength = new byte[2];
                        tempLength[0] = ReadReplyByte(networkStream);
                        tempLength[1] = ReadReplyByte(networkStream);
                        byte[] read = new byte[tempLength[0] << 8 | tempLength[1]];
                        for (int i = 0; i < read.Length; i++)
                        {
                            read[i] = ReadReplyByte(networkStream);
                        }
                        client.Close();
                        Thread.Sleep(ETHERNET_WAIT);
                        return read;
                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Same exchange as ReadAirProtocol, using command 0x62 and without the extra
                /// timeout that ReadBer sets.
                /// </summary>
                public byte[] ReadCompatibility()
                {
                    TcpClient client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);
                        NetworkStream networkStream = client.GetStream();
                        networkStream.WriteByte(0x31);
                        if (networkStream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.WriteByte(0x33);
                        if (networkStream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            networkStream.Write(new byte[] { 0x37 }, 0, 1);
                            if (networkStream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }
                            networkStream.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (networkStream.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }
                        // If the device echoes anything but 0x62, the method returns null without
                        // reading a length.
                        networkStream.WriteByte(0x62);
                        if (networkStream.ReadByte() != 0x62)
                        {
                            client.Close();
                            return null;
                        }
                        byte[] tempLength = new byte[2];
                        tempLength[0] = ReadReplyByte(networkStream);
                        tempLength[1] = ReadReplyByte(networkStream);
                        byte[] read = new byte[tempLength[0] << 8 | tempLength[1]];
                        for (int i = 0; i < read.Length; i++)
                        {
                            read[i] = ReadReplyByte(networkStream);
                        }
                        client.Close();
                        Thread.Sleep(ETHERNET_WAIT);
                        return read;
                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Same exchange as ReadAirProtocol, using command 0x53.
                /// </summary>
                public byte[] ReadConnections()
                {
                    TcpClient client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);
                        NetworkStream networkStream = client.GetStream();
                        networkStream.WriteByte(0x31);
                        if (networkStream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.WriteByte(0x33);
                        if (networkStream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            networkStream.Write(new byte[] { 0x37 }, 0, 1);
                            if (networkStream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }
                            networkStream.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (networkStream.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }
                        // An echo of -1, which ReadByte returns once the connection has closed, is
                        // also a mismatch and yields null.
                        networkStream.WriteByte(0x53);
                        if (networkStream.ReadByte() != 0x53)
                        {
                            client.Close();
                            return null;
                        }
                        byte[] tempLength = new byte[2];
                        tempLength[0] = ReadReplyByte(networkStream);
                        tempLength[1] = ReadReplyByte(networkStream);
                        // Allocated from the announced length before any data arrives, so its size
                        // depends only on the two length bytes.
                        byte[] read = new byte[tempLength[0] << 8 | tempLength[1]];
                        for (int i = 0; i < read.Length; i++)
                        {
                            read[i] = ReadReplyByte(networkStream);
                        }
                        client.Close();
                        Thread.Sleep(ETHERNET_WAIT);
                        return read;
                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }

                /// <summary>
                /// Same exchange as ReadAirProtocol, using command 0x5f. The reply bytes are
                /// returned as received, with no decoding in this method.
                /// </summary>
                public byte[] ReadDateTime()
                {
                    TcpClient client = new TcpClient();

                    try
                    {
                        client = InitTcpServiceRemote(ipPoint, metrics);
                        NetworkStream networkStream = client.GetStream();
                        networkStream.WriteByte(0x31);
                        if (networkStream.ReadByte() != 0x31)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(ServiceConstant, 0, ServiceConstant.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.WriteByte(0x33);
                        if (networkStream.ReadByte() != 0x33)
                        {
                            client.Close();
                            return null;
                        }
                        networkStream.Write(remoteInfo, 0, remoteInfo.Length);
                        if (networkStream.ReadByte() != 0xc3)
                        {
                            client.Close();
                            return null;
                        }
                        if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                        {
                            networkStream.Write(new byte[] { 0x37 }, 0, 1);
                            if (networkStream.ReadByte() != 0x37)
                            {
                                client.Close();
                                return null;
                            }
                            networkStream.Write(new byte[] { (byte)serviceDataStructureVersion }, 0, 1);
                            if (networkStream.ReadByte() != (byte)serviceDataStructureVersion)
                            {
                                client.Close();
                                return null;
                            }
                        }
                        // 0x5f must be echoed before the length bytes.
                        networkStream.WriteByte(0x5f);
                        if (networkStream.ReadByte() != 0x5f)
                        {
                            client.Close();
                            return null;
                        }
                        byte[] tempLength = new byte[2];
                        tempLength[0] = ReadReplyByte(networkStream);
                        tempLength[1] = ReadReplyByte(networkStream);
                        byte[] read = new byte[tempLength[0] << 8 | tempLength[1]];
                        for (int i = 0; i < read.Length; i++)
                        {
                            read[i] = ReadReplyByte(networkStream);
                        }
                        client.Close();
                        // The connection is already closed while the thread waits out
                        // ETHERNET_WAIT.
                        Thread.Sleep(ETHERNET_WAIT);
                        return read;
                    }
                    catch (Exception ex)
                    {
                        client.Close();
                        throw ex;
                    }
                }
            }
        }
	}
}
