/*
 * Streams a firmware file to a remote device over TCP in checksummed blocks, follows a clone
 * operation that the device drives, and sends the byte handshakes that come before both.
 * StartUpload and StartClone check the object's flags and that an EndUpload handler is attached,
 * then run ThreadUpload or ThreadClone on the shared thread field; while that thread is alive,
 * neither starts another. StartClone and RestartToLoader each open their own short connection and
 * exchange the same echo-checked service sequence; they differ only in the final command. The
 * threads then open a fresh connection. Both threads report progress through UploadTick and the
 * result through EndUpload, raised synchronously on the captured context, with true only after the
 * last step succeeds.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2
    {
        /// <summary>
        /// Helper class
        /// </summary>
        public partial class Service
        {
            public partial class EthernetRemote
            {
                /// <summary>
                /// Helper class
                /// </summary>
                public partial class Firmware : IFirmware, ILoader
                {
                    //Thread

                    private void ThreadUpload()
                    {
                        // Created before the try so the catch block can call Close even when
                        // InitTcpServiceRemote throws before a connected client is assigned.
                        TcpClient client = new TcpClient();
                        // Stays null until the file opens, so the catch block closes it only if it
                        // was opened.
                        System.IO.Stream stream = null;

                        try
                        {
                            // Holds one data block plus its four checksum bytes. The same buffer
                            // is reused for every block and first receives the file header.
                            byte[] sendBuffer = new byte[ONE_BLOCK_SIZE + 4];

                            stream = System.IO.File.OpenRead(this.fileName);

                            // The payload size leaves out the eight header bytes, so a 1032-byte
                            // file gives 1024 bytes to send.
                            int fileSize = (int)stream.Length - 8;

                            // Consumes the eight header bytes so that block reads start at the
                            // payload. Of the header, only byte 1 is sent, in the size packet
                            // below.
                            stream.Read(sendBuffer, 0, 8);

                            client = InitTcpServiceRemote(this.ipPoint, this.metrics);

                            NetworkStream netstream = client.GetStream();

                            // Command 54 opens the upload. The device must answer 201, and every
                            // later step expects the same 201 before the code goes on.
                            netstream.WriteByte(54);

                            // On any other reply, including -1 when the connection has closed, the
                            // file and socket are closed and EndUpload reports false before the
                            // method returns.
                            if (netstream.ReadByte() != 201)
                            {
                                stream.Close();

                                client.Close();

                                if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);

                                return;
                            }

                            // FirmwareConstant is written unchanged between the command and the
                            // size packet.
                            netstream.Write(FirmwareConstant, 0, FirmwareConstant.Length);

                            // The five-byte packet is header byte 1 followed by the payload size
                            // as four bytes, most significant first. For 1024 bytes, the header
                            // byte is followed by 00 00 04 00.
                            netstream.Write(new byte[] { sendBuffer[1], (byte)(fileSize >> 24 & 0xFF), (byte)(fileSize >> 16 & 0xFF), (byte)(fileSize >> 8 & 0xFF), (byte)(fileSize & 0xFF) }, 0, 5);

                            if (netstream.ReadByte() != 201)
                            {
                                stream.Close();

                                client.Close();

                                if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);

                                return;
                            }

                            // Full blocks take the branch below. The last block, whether shorter
                            // or exactly one block long, falls through. A zero or negative payload
                            // size skips the loop entirely, and success is still reported.
                            while (fileSize > 0)
                            {
                                // Progress is the field fileSize minus the local count still to
                                // send. context.Send runs the handler before it returns, so the
                                // captured local is read before it is decremented.
                                if (this.UploadTick != null) this.context.Send(delegate { this.UploadTick.Invoke(this.fileSize - fileSize, EventArgs.Empty); }, null);

                                // Reads up to one block. On the last pass, only the first
                                // remaining-count bytes are summed and sent.
                                stream.Read(sendBuffer, 0, ONE_BLOCK_SIZE);

                                if (fileSize > ONE_BLOCK_SIZE)
                                {
                                    // The checksum is the plain unsigned sum of the block's bytes;
                                    // for example, bytes 1, 2 and 3 sum to 6.
                                    uint sum = 0;

                                    for (uint index = 0; index < ONE_BLOCK_SIZE; index++) sum += sendBuffer[index];

                                    // The four sum bytes go straight after the data, most
                                    // significant first, so a sum of 6 is appended as 00 00 00 06.
                                    sendBuffer[ONE_BLOCK_SIZE] = (byte)((sum >> 24) & 0xFF);
                                    sendBuffer[513] = (byte)((sum >> 16) & 0xFF);
                                    sendBuffer[514] = (byte)((sum >> 8) & 0xFF);
                                    sendBuffer[515] = (byte)(sum & 0xFF);

                                    // Sends the data and its checksum in one write, then waits for
                                    // 201 before the next block.
                                    netstream.Write(sendBuffer, 0, ONE_BLOCK_SIZE + 4);

                                    if (netstream.ReadByte() != 201)
                                    {
                                        stream.Close();

                                        client.Close();

                                        if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);

                                        return;
                                    }

                                    fileSize -= ONE_BLOCK_SIZE;

                                    continue;
                                }

                                // Last block: only the remaining bytes are summed. The checksum
                                // sits right after them, so for 100 remaining bytes it fills
                                // indexes 100 to 103 and 104 bytes are written.
                                uint sumEnd = 0;

                                for (int index = 0; index < fileSize; index++) sumEnd += sendBuffer[index];

                                sendBuffer[fileSize] = (byte)((sumEnd >> 24) & 0xFF);
                                sendBuffer[fileSize + 1] = (byte)((sumEnd >> 16) & 0xFF);
                                sendBuffer[fileSize + 2] = (byte)((sumEnd >> 8) & 0xFF);
                                sendBuffer[fileSize + 3] = (byte)(sumEnd & 0xFF);

                                netstream.Write(sendBuffer, 0, fileSize + 4);

                                if (netstream.ReadByte() != 201)
                                {
                                    stream.Close();

                                    client.Close();

                                    if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);

                                    return;
                                }

                                // Subtracting a whole block from the shorter remainder leaves zero
                                // or less, which ends the loop.
                                fileSize -= ONE_BLOCK_SIZE;
                            }

                            // On the success path, both streams close before any event fires.
                            stream.Close();

                            client.Close();

                            // A final tick with the full size marks completion, because the ticks
                            // inside the loop report only what was sent before each block.
                            if (this.UploadTick != null) this.context.Send(delegate { this.UploadTick.Invoke(this.fileSize, EventArgs.Empty); }, null);

                            if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(true, EventArgs.Empty); }, null);
                        }
                        catch (Exception)
                        {
                            // Any exception, including a failed file open or connect, ends here
                            // and is reported as false through EndUpload.
                            if (stream != null) stream.Close();

                            client.Close();

                            if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);
                        }
                    }

                    /// <summary>
                    /// Writes nothing to the device. It reads a 201 status and a two-byte block
                    /// count, then pairs of status and position until the end marker, turning them
                    /// into UploadTick progress.
                    /// </summary>
                    private void ThreadClone()
                    {
                        TcpClient client = new TcpClient();

                        try
                        {
                            // Holds the block index last sent by the device. It starts at zero, so
                            // the first tick shows no progress.
                            int tickPosition = 0;

                            client = InitTcpServiceRemote(this.ipPoint, 0);

                            NetworkStream netstream = client.GetStream();

                            if (netstream.ReadByte() != 201)
                            {
                                client.Close();

                                if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);

                                return;
                            }

                            // The total size is a big-endian block count times ONE_BLOCK_SIZE;
                            // bytes 00 10 give 16 blocks. If either read hits end of stream (-1),
                            // the combined value is negative.
                            this.fileSize = ((netstream.ReadByte() << 8) | netstream.ReadByte()) * ONE_BLOCK_SIZE;

                            //ERROR
                            if (fileSize < 10)
                            {
                                // A size below 10 ends the clone as failed. This covers a zero
                                // count and the negative end-of-stream results. The rest of the
                                // method sits in the else branch.
                                client.Close();

                                if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);
                            }
                            else
                            {
                                // Each round expects 201 and then a two-byte block index. The tick
                                // for an index is raised at the top of the next round, before the
                                // next read.
                                while (true)
                                {
                                    if (this.UploadTick != null) this.context.Send(delegate { this.UploadTick.Invoke(tickPosition * ONE_BLOCK_SIZE, EventArgs.Empty); }, null);

                                    if (netstream.ReadByte() != 201)
                                    {
                                        client.Close();

                                        if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);

                                        return;
                                    }

                                    // The index is big-endian: bytes 00 05 mean block 5, reported
                                    // as 5 times ONE_BLOCK_SIZE. A closed stream gives a negative
                                    // value here, and the next round's status read then fails.
                                    tickPosition = ((netstream.ReadByte() << 8) | netstream.ReadByte());

                                    // 65535 (bytes FF FF) is the end marker and is never reported
                                    // as a position.
                                    if (tickPosition == 65535) break;
                                }

                                client.Close();

                                // Completion is reported with the full size computed from the
                                // block count.
                                if (this.UploadTick != null) this.context.Send(delegate { this.UploadTick.Invoke(this.fileSize, EventArgs.Empty); }, null);

                                if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(true, EventArgs.Empty); }, null);
                            }
                        }
                        catch (Exception)
                        {
                            client.Close();

                            if (this.EndUpload != null) this.context.Send(delegate { this.EndUpload.Invoke(false, EventArgs.Empty); }, null);
                        }
                    }

                    //Loader-------------------------------------------------------------------------------

                    public void RestartToLoader()
                    {
                        // Does nothing unless fileVerify is set. It opens its own connection,
                        // sends the service sequence ending in command 169 and returns nothing in
                        // every case. Each failure closes the socket and returns at once.
                        if (this.fileVerify)
                        {
                            TcpClient client = new TcpClient();

                            try
                            {
                                client = InitTcpServiceRemote(this.ipPoint, this.metrics);

                                NetworkStream netstream = client.GetStream();

                                // Each single command byte must come back echoed. Data blocks such
                                // as ServiceConstant and remoteInfo are answered with 195 instead.
                                netstream.WriteByte(49);

                                if (netstream.ReadByte() != 49)
                                {
                                    client.Close();

                                    return;
                                }

                                netstream.Write(ServiceConstant, 0, ServiceConstant.Length);

                                if (netstream.ReadByte() != 195)
                                {
                                    client.Close();

                                    return;
                                }

                                netstream.WriteByte(51);

                                if (netstream.ReadByte() != 51)
                                {
                                    client.Close();

                                    return;
                                }

                                netstream.Write(this.remoteInfo, 0, this.remoteInfo.Length);

                                if (netstream.ReadByte() != 195)
                                {
                                    client.Close();

                                    return;
                                }

                                // The version step runs only when the version is not None: command
                                // 55, then the version as one byte, which must also be echoed.
                                if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                                {
                                    netstream.Write(new byte[] { 55 }, 0, 1);

                                    if (netstream.ReadByte() != 55)
                                    {
                                        client.Close();

                                        return;
                                    }

                                    netstream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);

                                    if (netstream.ReadByte() != (int)this.serviceDataStructureVersion)
                                    {
                                        client.Close();

                                        return;
                                    }
                                }

                                // Command 169 is the final step, and its echo completes the
                                // exchange.
                                netstream.WriteByte(169);

                                if (netstream.ReadByte() != 169)
                                {
                                    client.Close();

                                    return;
                                }

                                client.Close();

                                // The five-second pause happens only after a fully successful
                                // exchange; every failure path returns without it.
                                Thread.Sleep(5000);
                            }
                            catch (Exception)
                            {
                                // Exceptions are swallowed after the socket closes, so the caller
                                // sees the same plain return as after a wrong reply.
                                client.Close();
                            }
                        }
                    }

                    public bool StartUpload()
                    {
                        // Requires fileVerify and an EndUpload handler, and returns false
                        // otherwise. The thread field must already hold a Thread, because IsAlive
                        // is read on it.
                        if (this.fileVerify && this.EndUpload != null)
                        {
                            // A Thread cannot be restarted, so a new one is created each time. If
                            // the previous one is still alive, nothing new starts, yet true is
                            // still returned.
                            if (!this.thread.IsAlive)
                            {
                                this.thread = new Thread(new ThreadStart(ThreadUpload));
                                this.thread.Start();
                            }
                            return true;
                        }
                        return false;
                    }

                    //Clone--------------------------------------------------------------------------------
                    
                    public bool StartClone(ushort address)
                    {
                        // Unlike the other steps in this method, the network errors here are
                        // rethrown to the caller instead of being reported through EndUpload.
                        if (this.fileInternal && this.EndUpload != null)
                        {
                            TcpClient client = new TcpClient();

                            try
                            {
                                // Uses the same opening sequence as RestartToLoader (49,
                                // ServiceConstant, 51, remoteInfo and the optional version step);
                                // only the final command and the address differ.
                                client = InitTcpServiceRemote(this.ipPoint, this.metrics);

                                NetworkStream netstream = client.GetStream();

                                netstream.Write(new byte[] { 49 }, 0, 1);

                                if (netstream.ReadByte() != 49)
                                {
                                    client.Close();

                                    return false;
                                }

                                netstream.Write(ServiceConstant, 0, ServiceConstant.Length);

                                if (netstream.ReadByte() != 195)
                                {
                                    client.Close();

                                    return false;
                                }

                                netstream.Write(new byte[] { 51 }, 0, 1);

                                if (netstream.ReadByte() != 51)
                                {
                                    client.Close();

                                    return false;
                                }

                                netstream.Write(this.remoteInfo, 0, this.remoteInfo.Length);

                                if (netstream.ReadByte() != 195)
                                {
                                    client.Close();

                                    return false;
                                }

                                if (this.serviceDataStructureVersion != EServiceDataStructureVersion.None)
                                {
                                    netstream.Write(new byte[] { 55 }, 0, 1);

                                    if (netstream.ReadByte() != 55)
                                    {
                                        client.Close();

                                        return false;
                                    }

                                    netstream.Write(new byte[] { (byte)this.serviceDataStructureVersion }, 0, 1);

                                    if (netstream.ReadByte() != (int)this.serviceDataStructureVersion)
                                    {
                                        client.Close();

                                        return false;
                                    }
                                }

                                // Command 177 must be echoed before the address is sent.
                                netstream.Write(new byte[] { 177 }, 0, 1);

                                if (netstream.ReadByte() != 177)
                                {
                                    client.Close();

                                    return false;
                                }

                                //Adress

                                byte[] temp = new byte[2];

                                // The address goes high byte first: 300 becomes 01 2C, and 65535
                                // becomes FF FF.
                                temp[0] = (byte)((address >> 8) & 0xFF);
                                temp[1] = (byte)(address & 0xFF);

                                netstream.Write(temp, 0, 2);

                                // The address is answered with 195, like the other multi-byte
                                // blocks.
                                if (netstream.ReadByte() != 195)
                                {
                                    client.Close();

                                    return false;
                                }

                                // This connection closes before the clone thread starts;
                                // ThreadClone connects again on its own.
                                client.Close();

                                // An ETHERNET_WAIT pause separates closing this connection from
                                // ThreadClone's new connection.
                                Thread.Sleep(ETHERNET_WAIT);

                                // If an earlier thread is still alive, the device has already
                                // received the clone command, but no new reader starts and true is
                                // still returned.
                                if (!this.thread.IsAlive)
                                {
                                    this.thread = new Thread(new ThreadStart(ThreadClone));
                                    this.thread.Start();
                                }
                                return true;
                            }
                            catch (Exception e)
                            {
                                client.Close();
                                throw e;
                            }
                        }
                        // Reached without any network traffic when fileInternal is false or no
                        // EndUpload handler is attached.
                        return false;
                    }
                }
            }
        }
    }
}
