
/*
 * Sends configuration and control commands to a radio modem's service port over TCP, and uploads
 * firmware images to it. Each write method opens a new connection through InitTcpService and runs
 * the same handshake: an opening byte, ServiceConstant, a mode byte and a command byte, each
 * acknowledged by the device. It then optionally sends a length-prefixed payload, closes, and
 * waits ETHERNET_WAIT. Firmware reads the image header in its constructor to set version, size and
 * a verification flag. StartUpload runs ThreadUpload on a background thread, which streams
 * checksummed blocks through InitTcpFirmware and reports progress through UploadTick and EndUpload
 * on the captured synchronization context.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
		public partial class Service
		{
			public partial class EthernetLocal
			{
				/// <summary>
				/// Uses command byte 171. Returns false at the first reply that does not match,
				/// true after the full exchange, and rethrows any exception after closing the
				/// connection.
				/// </summary>
				public bool WriteDateTime(byte[] array)
				{
					// This placeholder client lets the catch block call Close even when
					// InitTcpService throws before a connected client is assigned.
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						// The device echoes the opening byte back. ReadByte returns -1 when the
						// peer closes the connection, which also fails the comparison, so a
						// dropped link gives false rather than an exception.
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						// ServiceConstant is acknowledged by a single 195 byte rather than an echo
						// of what was sent.
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						// This is the command byte for this write, and it is echoed back. The
						// write methods differ only in this byte.
						stream.WriteByte(171);
						if (stream.ReadByte() != 171)
						{
							tcpClient.Close();
							return false;
						}
						// An empty array ends the exchange after the command byte, with no length
						// header sent. A null array throws here, after the device has already
						// accepted the command, and the catch closes the connection and rethrows.
						if (array.Length > 0)
						{
							// The length goes high byte first: 300 bytes is sent as 0x01, 0x2C.
							// Only the low 16 bits of the length are carried.
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							// The whole payload goes out in one write, and a single 195
							// acknowledges it.
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						// The pause runs after the connection is closed, so every successful write
						// blocks the caller for ETHERNET_WAIT. A false return skips it.
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						// The caller receives the exception rather than false.
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Same exchange as WriteDateTime, with command byte 165.
				/// </summary>
				public bool WriteEthernetNats(byte[] array)
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(165);
						if (stream.ReadByte() != 165)
						{
							tcpClient.Close();
							return false;
						}
						if (array.Length > 0)
						{
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Same exchange, with command byte 178. An empty array sends only the command.
				/// </summary>
				public bool WriteFactoryDefault(byte[] array)
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(178);
						if (stream.ReadByte() != 178)
						{
							tcpClient.Close();
							return false;
						}
						if (array.Length > 0)
						{
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Same exchange, with command byte 167.
				/// </summary>
				public bool WriteChannels(byte[] array)
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(167);
						if (stream.ReadByte() != 167)
						{
							tcpClient.Close();
							return false;
						}
						if (array.Length > 0)
						{
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Same exchange, with command byte 161.
				/// </summary>
				public bool WriteParameters(byte[] array)
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(161);
						if (stream.ReadByte() != 161)
						{
							tcpClient.Close();
							return false;
						}
						if (array.Length > 0)
						{
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Same exchange, with command byte 173.
				/// </summary>
				public bool WriteProtocol(byte[] array)
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(173);
						if (stream.ReadByte() != 173)
						{
							tcpClient.Close();
							return false;
						}
						if (array.Length > 0)
						{
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Runs the handshake only, with command byte 172, and sends no payload. It returns
				/// true as soon as the command echo arrives.
				/// </summary>
				public bool WriteReset()
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(172);
						if (stream.ReadByte() != 172)
						{
							tcpClient.Close();
							return false;
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Same exchange, with command byte 163.
				/// </summary>
				public bool WriteRetranslations(byte[] array)
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(163);
						if (stream.ReadByte() != 163)
						{
							tcpClient.Close();
							return false;
						}
						if (array.Length > 0)
						{
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Same exchange, with command byte 164.
				/// </summary>
				public bool WriteSerialNats(byte[] array)
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(164);
						if (stream.ReadByte() != 164)
						{
							tcpClient.Close();
							return false;
						}
						if (array.Length > 0)
						{
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Same exchange, with command byte 170.
				/// </summary>
				public bool WriteStatisticParameters(byte[] array)
				{
					TcpClient tcpClient = new TcpClient();
					try
					{
						tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
						NetworkStream stream = tcpClient.GetStream();
						stream.WriteByte(49);
						if (stream.ReadByte() != 49)
						{
							tcpClient.Close();
							return false;
						}
						stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
						if (stream.ReadByte() != 195)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(50);
						if (stream.ReadByte() != 50)
						{
							tcpClient.Close();
							return false;
						}
						stream.WriteByte(170);
						if (stream.ReadByte() != 170)
						{
							tcpClient.Close();
							return false;
						}
						if (array.Length > 0)
						{
							stream.Write(new byte[]
							{
								(byte)(array.Length >> 8 & 255),
								(byte)(array.Length & 255)
							}, 0, 2);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
							stream.Write(array, 0, array.Length);
							if (stream.ReadByte() != 195)
							{
								tcpClient.Close();
								return false;
							}
						}
						tcpClient.Close();
						System.Threading.Thread.Sleep(ETHERNET_WAIT);
						return true;
					}
					catch (Exception ex)
					{
						tcpClient.Close();
						throw ex;
					}
				}

				/// <summary>
				/// Holds one firmware image and uploads it on a background thread. Its events pass
				/// their value in the sender slot: an int byte count for UploadTick and a bool
				/// result for EndUpload.
				/// </summary>
				public class Firmware : IFirmware, ILoader
				{
					/// <summary>
					/// Stays "0.0.0" when no file name is given or the header signature does not
					/// match.
					/// </summary>
					private string fileVersion = "0.0.0";

					private IPEndPoint ipPoint;

					private string fileName;

					private System.Threading.Thread thread;

					private System.Threading.SynchronizationContext context;

					/// <summary>
					/// Gates both StartUpload and RestartToLoader. It is true only when the header
					/// matched and the version is at least MIN_FIRMWARE_VERSION.
					/// </summary>
					private bool fileVerify;

					/// <summary>
					/// Only ever assigned false in this class.
					/// </summary>
					private bool fileInternal;

					/// <summary>
					/// The image length minus the 8-byte header, which is the number of payload
					/// bytes the upload sends. Progress values are measured against it.
					/// </summary>
					private int fileSize;

					/// <summary>
					/// Raised before each block with the payload bytes already sent, and once more
					/// with fileSize when all blocks are done.
					/// </summary>
					public event EventHandler UploadTick;

					/// <summary>
					/// Raised with true after the last block is acknowledged, or with false on any
					/// refused reply or caught exception.
					/// </summary>
					public event EventHandler EndUpload;

					/// <summary>
					/// With a null file name nothing else is set. fileVerify stays false, so
					/// StartUpload returns false without touching the null thread and context. File
					/// errors propagate out of the constructor.
					/// </summary>
					public Firmware(long ipAddress, int port, string FileName)
					{
						this.ipPoint = new IPEndPoint(ipAddress, port);
						this.fileName = FileName;
						if (this.fileName != null)
						{
							// This thread is never started. StartUpload replaces it, because an
							// unstarted thread is not alive.
							this.thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadUpload));
							// The context is captured on the constructing thread. Events raised by
							// the upload thread are later sent back to this context, or run on the
							// upload thread when the constructing thread has none.
							this.context = System.Threading.SynchronizationContext.Current ?? new System.Threading.SynchronizationContext();
							this.fileInternal = false;
							byte[] array = new byte[8];
							System.IO.Stream stream = System.IO.File.OpenRead(this.fileName);
							// Of the 8 header bytes, 0 and 4 to 7 form the signature checked
							// below, 2 and 3 hold the version, and byte 1 is passed to the device
							// when the upload starts.
							stream.Read(array, 0, array.Length);
							if (array[0] == 90 && array[4] == 75 && array[5] == 84 && array[6] == 73 && array[7] == 114)
							{
								// The version is big-endian: bytes 0x04, 0xD2 give 1234.
								int version = array[2] << 8 | array[3];
								this.fileSize = (int)stream.Length - array.Length;
								// Splits the number into decimal fields: 123 gives 1, (123-100)/10
								// = 2 and 3, so "1.2.3". For 1234 the first field takes all the
								// leading digits, giving "12.3.4".
								this.fileVersion = version / 100 + "." + ((version - version / 100 * 100) / 10).ToString() + "." + (version % 10).ToString();
								if (version >= MIN_FIRMWARE_VERSION)
								{
									this.fileVerify = true;
								}
								else
								{
									this.fileVerify = false;
								}
							}
							stream.Close();
						}
					}

					/// <summary>
					/// Runs on the upload thread. Failures from the file or the socket are caught
					/// and reported as EndUpload(false). A device reply other than 201 also closes
					/// both streams and reports false.
					/// </summary>
					private void ThreadUpload()
					{
						TcpClient tcpClient = new TcpClient();
						System.IO.Stream stream = null;
						try
						{
							int sizeFile = 0;
							stream = System.IO.File.OpenRead(this.fileName);
							// Counts the payload bytes still to send, and drops by one block per
							// pass of the loop below.
							sizeFile = (int)stream.Length - 8;
							// One block of data followed by 4 checksum bytes.
							byte[] array = new byte[ONE_BLOCK_SIZE + 4];
							// Reading the header first leaves the file positioned at the payload,
							// and keeps header byte 1 in array[1] for the start packet.
							stream.Read(array, 0, 8);
							tcpClient = DR400Av2.Service.InitTcpFirmware(this.ipPoint);
							NetworkStream networkStream = tcpClient.GetStream();
							// The firmware exchange acknowledges with 201 instead of echoing each
							// byte.
							networkStream.WriteByte(54);
							if (networkStream.ReadByte() != 201)
							{
								stream.Close();
								tcpClient.Close();
								if (this.EndUpload != null)
								{
									this.context.Send(delegate(object state)
									{
										this.EndUpload.Invoke(false, System.EventArgs.Empty);
									}, null);
								}
							}
							else
							{
								networkStream.Write(DR400Av2.Service.FirmwareConstant, 0, DR400Av2.Service.FirmwareConstant.Length);
								// The start packet is header byte 1 followed by the 32-bit payload
								// size, big-endian. A size of 70000 is sent as 00 01 11 70.
								networkStream.Write(new byte[]
								{
									array[1],
									(byte)(sizeFile >> 24 & 255),
									(byte)(sizeFile >> 16 & 255),
									(byte)(sizeFile >> 8 & 255),
									(byte)(sizeFile & 255)
								}, 0, 5);
								if (networkStream.ReadByte() != 201)
								{
									stream.Close();
									tcpClient.Close();
									if (this.EndUpload != null)
									{
										this.context.Send(delegate(object state)
										{
											this.EndUpload.Invoke(false, System.EventArgs.Empty);
										}, null);
									}
								}
								else
								{
									// Sends full blocks while more than one block remains, then
									// one final short or exact block. For example, 600 payload
									// bytes in blocks of 256 go as 256, 256 and 88 data bytes.
									while (sizeFile > 0)
									{
										if (this.UploadTick != null)
										{
											// Send blocks the upload thread until the handler
											// returns. The first tick reports 0, and later ones
											// report fileSize minus the bytes still to send.
											this.context.Send(delegate(object state)
											{
												this.UploadTick.Invoke(this.fileSize - sizeFile, System.EventArgs.Empty);
											}, null);
										}
										// On the last block Read returns fewer bytes. Bytes left
										// over from the previous block remain past sizeFile, but
										// they are neither summed nor sent.
										stream.Read(array, 0, ONE_BLOCK_SIZE);
										if (sizeFile > ONE_BLOCK_SIZE)
										{
											// The checksum is the plain sum of the data bytes
											// modulo 2^32, appended big-endian. Bytes 01 02 FF sum
											// to 258, which is appended as 00 00 01 02.
											uint checksum = 0u;
											for (uint i = 0u; i < ONE_BLOCK_SIZE; i += 1u)
											{
												checksum += (uint)array[(int)i];
											}
											array[ONE_BLOCK_SIZE] = (byte)(checksum >> 24 & 255u);
											array[ONE_BLOCK_SIZE + 1] = (byte)(checksum >> 16 & 255u);
											array[ONE_BLOCK_SIZE + 2] = (byte)(checksum >> 8 & 255u);
											array[ONE_BLOCK_SIZE + 3] = (byte)(checksum & 255u);
											networkStream.Write(array, 0, ONE_BLOCK_SIZE + 4);
											if (networkStream.ReadByte() != 201)
											{
												stream.Close();
												tcpClient.Close();
												if (this.EndUpload != null)
												{
													this.context.Send(delegate(object state)
													{
														this.EndUpload.Invoke(false, System.EventArgs.Empty);
													}, null);
												}
												return;
											}
										}
										else
										{
											// Handles the final or only block, including one that
											// exactly fills ONE_BLOCK_SIZE. Its checksum is
											// written directly after its sizeFile data bytes.
											uint checksum = 0u;
											for (int i = 0; i < sizeFile; i++)
											{
												checksum += (uint)array[i];
											}
											array[sizeFile] = (byte)(checksum >> 24 & 255u);
											array[sizeFile + 1] = (byte)(checksum >> 16 & 255u);
											array[sizeFile + 2] = (byte)(checksum >> 8 & 255u);
											array[sizeFile + 3] = (byte)(checksum & 255u);
											networkStream.Write(array, 0, sizeFile + 4);
											if (networkStream.ReadByte() != 201)
											{
												stream.Close();
												tcpClient.Close();
												if (this.EndUpload != null)
												{
													this.context.Send(delegate(object state)
													{
														this.EndUpload.Invoke(false, System.EventArgs.Empty);
													}, null);
												}
												return;
											}
										}
										// After the last block this drives sizeFile to zero or
										// below, which ends the loop.
										sizeFile -= ONE_BLOCK_SIZE;
									}
									stream.Close();
									tcpClient.Close();
									// The closing tick reports the full size, so a progress
									// display reaches its end before EndUpload.
									if (this.UploadTick != null)
									{
										this.context.Send(delegate(object state)
										{
											this.UploadTick.Invoke(this.fileSize, System.EventArgs.Empty);
										}, null);
									}
									if (this.EndUpload != null)
									{
										this.context.Send(delegate(object state)
										{
											this.EndUpload.Invoke(true, System.EventArgs.Empty);
										}, null);
									}
								}
							}
						}
						catch (Exception)
						{
							// stream is still null if OpenRead itself threw.
							if (stream != null)
							{
								stream.Close();
							}
							tcpClient.Close();
							if (this.EndUpload != null)
							{
								this.context.Send(delegate(object state)
								{
									this.EndUpload.Invoke(false, System.EventArgs.Empty);
								}, null);
							}
						}
					}

					/// <summary>
					/// Does nothing unless the image was verified. It runs the service handshake
					/// with command byte 169. It returns nothing, so refused replies and exceptions
					/// only close the connection, and the caller cannot tell whether the command
					/// succeeded.
					/// </summary>
					public void RestartToLoader()
					{
						if (this.fileVerify)
						{
							TcpClient tcpClient = new TcpClient();
							try
							{
								tcpClient = DR400Av2.Service.InitTcpService(this.ipPoint);
								NetworkStream stream = tcpClient.GetStream();
								stream.Write(new byte[]
								{
									49
								}, 0, 1);
								if (stream.ReadByte() != 49)
								{
									tcpClient.Close();
								}
								else
								{
									stream.Write(DR400Av2.Service.ServiceConstant, 0, DR400Av2.Service.ServiceConstant.Length);
									if (stream.ReadByte() != 195)
									{
										tcpClient.Close();
									}
									else
									{
										stream.Write(new byte[]
										{
											50
										}, 0, 1);
										if (stream.ReadByte() != 50)
										{
											tcpClient.Close();
										}
										else
										{
											stream.Write(new byte[]
											{
												169
											}, 0, 1);
											if (stream.ReadByte() != 169)
											{
												tcpClient.Close();
											}
											else
											{
												tcpClient.Close();
												// The 5000 ms wait follows a successful
												// acknowledgement and blocks the caller.
												System.Threading.Thread.Sleep(5000);
											}
										}
									}
								}
							}
							catch (Exception)
							{
								tcpClient.Close();
							}
						}
					}

					public bool FileInternal
					{
						get
						{
							return this.fileInternal;
						}
					}

					public bool FileVerify
					{
						get
						{
							return this.fileVerify;
						}
					}

					public int FileSize
					{
						get
						{
							return this.fileSize;
						}
					}

					public string FileVersion
					{
						get
						{
							return this.fileVersion;
						}
					}

					/// <summary>
					/// Requires a verified image and at least one EndUpload subscriber. It returns
					/// true both when it starts a thread and when an upload is already running, in
					/// which case no second thread is started.
					/// </summary>
					public bool StartUpload()
					{
						if (this.fileVerify && this.EndUpload != null)
						{
							if (!this.thread.IsAlive)
							{
								// A Thread object cannot be started twice, so each upload gets a
								// new one.
								this.thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadUpload));
								this.thread.Start();
							}
							return true;
						}
						return false;
					}

					/// <summary>
					/// Always returns false and ignores the address.
					/// </summary>
					public bool StartClone(ushort address)
					{
						return false;
					}
				}

				public partial class FirstFirmware : IFirmware, ILoader
				{
					private string fileVersion = "0.0.0";

					private IPEndPoint ipPoint;

					private string fileName;

					private System.Threading.Thread thread;

					private System.Threading.SynchronizationContext context;

					private bool fileVerify;

					private bool fileInternal;

					private int fileSize;

					public event EventHandler UploadTick;

					public event EventHandler EndUpload;

					/// <summary>
					/// Parses the header exactly as Firmware does, with the same signature check,
					/// version formatting, size and MIN_FIRMWARE_VERSION test. A null file name
					/// again leaves everything unset.
					/// </summary>
					public FirstFirmware(long ipAddress, int port, string FileName)
					{
						this.ipPoint = new IPEndPoint(ipAddress, port);
						this.fileName = FileName;
						if (this.fileName != null)
						{
							// The thread is only created here and is not started.
							this.thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadUpload));
							this.context = System.Threading.SynchronizationContext.Current ?? new System.Threading.SynchronizationContext();
							this.fileInternal = false;
							byte[] array = new byte[8];
							System.IO.Stream stream = System.IO.File.OpenRead(this.fileName);
							stream.Read(array, 0, array.Length);
							if (array[0] == 90 && array[4] == 75 && array[5] == 84 && array[6] == 73 && array[7] == 114)
							{
								int version = array[2] << 8 | array[3];
								this.fileSize = (int)stream.Length - array.Length;
								this.fileVersion = version / 100 + "." + ((version - version / 100 * 100) / 10).ToString() + "." + (version % 10).ToString();
								if (version >= MIN_FIRMWARE_VERSION)
								{
									this.fileVerify = true;
								}
								else
								{
									this.fileVerify = false;
								}
							}
							stream.Close();
						}
					}

					public bool FileInternal
					{
						get
						{
							return this.fileInternal;
						}
					}

					public bool FileVerify
					{
						get
						{
							return this.fileVerify;
						}
					}

					public int FileSize
					{
						get
						{
							return this.fileSize;
						}
					}

					public string FileVersion
					{
						get
						{
							return this.fileVersion;
						}
					}
				}
			}
		}
    }
}
