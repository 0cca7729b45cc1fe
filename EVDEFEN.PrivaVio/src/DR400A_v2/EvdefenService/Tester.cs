/*
 * Sets up and tests DR400Av2 radio modems from a bench PC, all over the port named by
 * Services.ServiceName. For each unit listed in Adresy, the remote units are configured through
 * service requests, then a local modem is configured to reach all remaining units, and then random
 * messages are sent to each unit and the bytes that come back are compared with them. Each Test
 * method runs its work on a new thread and joins it, so the caller blocks until the test ends.
 * Progress goes out through the Actual, Primary and Second events, raised with Send on the
 * SynchronizationContext captured when the Tester was created. A unit whose setup or diagnostic
 * read throws is removed from Adresy, so the array shrinks for every later step and call, and the
 * volatile Stop flag, set from another thread, is polled before each unit and each message.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// Holds the test settings in public fields and exposes each test as a blocking method. The
    /// worker reads these fields as it goes and replaces Adresy when a unit fails, so a field
    /// changed while a test is running takes effect part way through that test.
    /// </summary>
    public class Tester 
    {
        #region Contant
        /// <summary>
        /// Count of consecutive failed exchanges (read timeouts, or socket failures in the network
        /// tests) after which a unit's data test is abandoned. A completed exchange resets the
        /// count, so a timeout on message 2, a good message 3 and another timeout on message 4
        /// never reach it.
        /// </summary>
        private const UInt16 MAX_MISSED = 3;
        /// <summary>
        /// Milliseconds that a serial read or a socket receive waits before failing. On the serial
        /// link it applies to each ReadByte call separately, so a message of DlzkaSpravy bytes can
        /// take up to that many multiples of it before its last byte times out.
        /// </summary>
        private const Int32 TIMEOUT = 3500;
        /// <summary>
        /// Fallback for UNIT_PORT when appSettings has no value, and also the fixed local port that
        /// the UDP test binds for every message.
        /// </summary>
        private const Int32 PORT = 59;
        /// <summary>
        /// Unit i of the data tests is reached at this address plus i in the last byte, on
        /// UNIT_PORT (appSettings TesterUnitIpAddress / TesterUnitPort; 192.168.168.200 and 59).
        /// </summary>
        private static readonly IPAddress UNIT_IP = IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["TesterUnitIpAddress"] ?? "192.168.168.200");
        /// <summary>
        /// Int32.Parse runs during type initialization, so a non-numeric TesterUnitPort setting
        /// makes the first use of Tester fail with a TypeInitializationException.
        /// </summary>
        private static readonly Int32 UNIT_PORT = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["TesterUnitPort"] ?? PORT.ToString());
        #endregion

        #region Event
        /// <summary>
        /// Raised with the running count as a string sender: "7 / 6" after seven messages with six
        /// matching replies, then "0 / 0" once a unit's summary has been reported. Every call
        /// passes EventArgs.Empty.
        /// </summary>
        public event EventHandler Actual;
        /// <summary>
        /// Raised with a ListViewItem sender that holds time, address and result text, coloured by
        /// outcome: orange for diagnostic values out of range or a stopped clock, red for units
        /// removed or abandoned, green when every reply matched and light green otherwise.
        /// </summary>
        public event EventHandler Primary;
        /// <summary>
        /// Raised with an uncoloured ListViewItem of the same layout for step names and exception
        /// messages. Entries about the local modem are written with address 0.
        /// </summary>
        public event EventHandler Second;
        #endregion

        #region Public
        /// <summary>
        /// Radio frequency written to every remote unit and to the local modem by the Test methods.
        /// SetDefault ignores it and chooses its own value from Type.
        /// </summary>
        public UInt32 Frekvencia;
        /// <summary>
        /// Number of messages sent to each unit in the data phase. With 0 nothing is sent, sent
        /// stays 0, and the pass/fail division throws; the outer catch then reports the error and
        /// ends the data phase.
        /// </summary>
        public UInt32 PocetSprav;
        /// <summary>
        /// Length in bytes of each test message and of the expected reply. Bytes 0 and 1 are
        /// overwritten with the unit address, so a value below 2 throws on the first message, which
        /// the outer catch reports before ending the data phase.
        /// </summary>
        public UInt32 DlzkaSpravy;
        /// <summary>
        /// Read only by SetDefault to choose a frequency. Values 1 and 2 have their own
        /// frequencies, and any other value falls back to the one the constructor puts in
        /// Frekvencia.
        /// </summary>
        public UInt32 Type;
        /// <summary>
        /// Addresses of the units under test, processed in order. Every Test method and
        /// TestDiagnostic removes entries whose setup throws and leaves the shortened array here,
        /// so a unit dropped by one call is not seen by later calls on the same instance.
        /// </summary>
        public UInt16[] Adresy;
        #endregion
        #region Private
        /// <summary>
        /// Volatile so that a write from another thread is seen by the worker at its next check. No
        /// method here sets it back to false, so once it is set, every later call returns as soon
        /// as it reaches a check, until it is cleared.
        /// </summary>
        private volatile Boolean stop;
        /// <summary>
        /// Context of the thread that created the instance. Every event is raised through its Send,
        /// which holds the worker until the handler has returned.
        /// </summary>
        private SynchronizationContext synchContext;
        /// <summary>
        /// Worker of the current test. Each Test call replaces it and joins it before returning.
        /// </summary>
        private Thread thread;
        #endregion
        #region Property
        /// <summary>
        /// Reads and writes the volatile field, so another thread can request a stop while a test
        /// method is blocked in Join.
        /// </summary>
        public Boolean Stop
        {
            get
            {
                return stop;
            }
            set
            {
                stop = value;
            }
        }
        #endregion

        #region Metods

        #region Public
        /// <summary>
        /// SynchronizationContext.Current is read only here, so the instance has to be created on
        /// the thread that should receive the events. Adresy starts empty, so a test run before it
        /// is assigned configures no unit.
        /// </summary>
        public Tester()
        {
            synchContext = SynchronizationContext.Current;
            stop = false;
            Frekvencia = 435000000;
            PocetSprav = 0;
            DlzkaSpravy = 0;
            Type = 0;
            Adresy = new UInt16[0];
        }
        /// <summary>
        /// Reads the diagnostic block of each unit in Adresy and checks each value against a fixed
        /// window, then reads the clock twice, a second apart, to see that it advances. Each window
        /// is open: a value equal to either limit is reported, so an RxUcc of exactly 11.7 gives an
        /// orange entry. A null reply from any read stops the loop for every remaining unit, while
        /// an exception drops only the current unit from Adresy.
        /// </summary>
        public void TestDiagnostic()
        {
            thread = new Thread(() =>
            {
                for (Int32 i = 0; i < Adresy.Length; i++)
                {
                    try
                    {
                        if (stop)
                            return;

                        // A fresh DR400Av2 per unit only supplies the addressing bytes and the
                        // structure version for the service requests. None of its parameters are
                        // written in this test.
                        DR400Av2 rm = new DR400Av2();
                        rm.AllParameters.Parameters.Settings.MyAddress = Adresy[i];

                        // Taken after MyAddress is assigned, and reused for all three requests to
                        // this unit.
                        Byte[] remoteInfo = rm.RemoteInfo();
                        SecondTrace(Adresy[i], "Diagnostika a čas");
                        // Each request builds a new SerialRemote on the port named by
                        // Services.ServiceName.
                        Byte[] serial = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remoteInfo, rm.RM_ServiceDataStructureVersion).ReadDiagnostic();
                        // This is break, not continue: a unit that answers with nothing ends the
                        // diagnostic for every unit after it as well, and no trace is written for
                        // it.
                        if (serial == null)
                            break;

                        // The parsed values are compared one by one below. Several checks can fire
                        // for one unit, and each one becomes its own orange Primary entry.
                        DR400Av2.GetDiagnostic diagnostic = new DR400Av2.GetDiagnostic(serial);
                        if (diagnostic.RxUcc <= 11.7 || diagnostic.RxUcc >= 12.3)
                            PrimaryTrace(Adresy[i], "RxUcc mimo rozsah <11.7 - 12.3> : " + diagnostic.RxUcc.ToString(), Color.Orange);
                        if (diagnostic.RxIcc <= 0.10 || diagnostic.RxIcc >= 0.18)
                            PrimaryTrace(Adresy[i], "RxIcc mimo rozsah <0.12 - 0.18> : " + diagnostic.RxIcc.ToString(), Color.Orange);
                        if (diagnostic.TxUcc <= 11.7 || diagnostic.TxUcc >= 12.3)
                            PrimaryTrace(Adresy[i], "TxUcc mimo rozsah <11.7 - 12.3> : " + diagnostic.TxUcc.ToString(), Color.Orange);
                        if (diagnostic.TxIcc <= 0.5 || diagnostic.TxIcc >= 0.63)
                            PrimaryTrace(Adresy[i], "TxIcc mimo rozsah <0.5 - 0.63> : " + diagnostic.TxIcc.ToString(), Color.Orange);                    
                        if (diagnostic.SWR <= 0.90 || diagnostic.SWR >= 1.5)
                            PrimaryTrace(Adresy[i], "SWR mimo rozsah <0.9 - 1.5> : " + diagnostic.SWR.ToString(), Color.Orange);
                        if (diagnostic.PWR <= 0.90 || diagnostic.PWR >= 1.1)
                            PrimaryTrace(Adresy[i], "PWR mimo rozsah <0.93 - 1.08> : " + diagnostic.PWR.ToString(), Color.Orange);
                        if (diagnostic.TEMP <= 20 || diagnostic.TEMP >= 41)
                            PrimaryTrace(Adresy[i], "TEMP mimo rozsah <20 - 41> : " + diagnostic.TEMP.ToString(), Color.Orange);
                        if (diagnostic.ModemIcc <= 0.12 || diagnostic.ModemIcc >= 0.18)
                            PrimaryTrace(Adresy[i], "ModemIcc mimo rozsah <0.12 - 0.2> : " + diagnostic.ModemIcc.ToString(), Color.Orange);

                        // The clock is read twice with a one-second pause between reads, and only
                        // hours, minutes and seconds are compared.
                        serial = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remoteInfo, rm.RM_ServiceDataStructureVersion).ReadDateTime();
                        if (serial == null)
                            break;

                        DR400Av2.SetDateTime time1 = new DR400Av2.SetDateTime(serial);
                        Thread.Sleep(1000);
                        serial = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remoteInfo, rm.RM_ServiceDataStructureVersion).ReadDateTime();
                        if (serial == null)
                            break;
                        DR400Av2.SetDateTime time2 = new DR400Av2.SetDateTime(serial);
                        // Both readings become seconds of the day; 10:00:05 gives 36005, for
                        // example. Equal values a second apart mean the clock did not move. A pair
                        // that spans midnight, 23:59:59 then 0:00:00, gives 86399 and 0 and is not
                        // flagged.
                        if (time1.Hour * 3600 + time1.Minute * 60 + time1.Second == time2.Hour * 3600 + time2.Minute * 60 + time2.Second)
                            PrimaryTrace(Adresy[i], String.Format("RTC neide: {0}:{1}:{2}",time1.Hour,time1.Minute,time1.Second), Color.Orange);
                    }
                    catch (Exception ex)
                    {
                        // Any exception, from the link or from parsing, marks the unit red and
                        // logs the message. The unit is then removed, so no later step or call
                        // addresses it.
                        PrimaryTrace(Adresy[i], "Vyradený", Color.Red);
                        SecondTrace(Adresy[i], ex.Message);

                        // Copies Adresy without index i. For [5, 7, 9] with a failure at i = 1,
                        // the result is [5, 9].
                        UInt16[] newAdresses = new UInt16[Adresy.Length - 1];
                        for (Int32 j = 0; j < i; j++)
                            newAdresses[j] = Adresy[j];
                        for (Int32 j = i; j < newAdresses.Length; j++)
                            newAdresses[j] = Adresy[j + 1];
                        Adresy = newAdresses;
                        // Steps back so that the loop increment lands on index i again, which now
                        // holds the next address (9 in the example). Without this step that unit
                        // would be skipped.
                        i--;
                    }
                }
            });
            // Start followed by Join makes the call synchronous: the caller waits until the loop
            // finishes, breaks or returns on a stop.
            thread.Start();
            thread.Join();
        }
        /// <summary>
        /// Runs three phases on a worker. First, each remote unit is set over the service link to
        /// the chosen frequency, protocol type 1 and a connection to address 0. Next, the local
        /// modem gets protocol type 2 and a connection to every remaining unit. Last, the port is
        /// opened and each unit in turn gets PocetSprav random messages, whose replies must equal
        /// them byte for byte. A null info reply or a refused write in either configuration phase
        /// returns from the worker at once, skipping everything after it without a trace.
        /// </summary>
        public void Test19200RS232()
        {
            thread = new Thread(() =>
            {
                Byte[] remoteInfo;
                Byte[][] serialPackage;

                DR400Av2 rm;
                // The data port is set up here but opened only after both configuration phases.
                // Those phases reach the modems through their own SerialRemote and SerialLocal
                // objects on the same port name.
                SerialPort phy = new SerialPort();
                phy.PortName = Services.ServiceName;
                phy.BaudRate = 19200;
                phy.DataBits = 8;
                phy.Parity = Parity.None;
                phy.StopBits = StopBits.One;
                phy.Handshake = Handshake.None;
                // Each ReadByte in the data phase may wait this long. A byte that does not arrive
                // raises TimeoutException, which counts as a missed message.
                phy.ReadTimeout = TIMEOUT;

                for (Int32 i = 0; i < Adresy.Length; i++)
                {
                    try
                    {
                        // Checked only at the start of each unit, so a stop request waits until
                        // the unit's whole write sequence has finished.
                        if (stop)
                            return;

                        rm = new DR400Av2();
                        // Picks the remote unit that the service requests go to. RemoteInfo below
                        // is called on this object after the address is set.
                        rm.AllParameters.Parameters.Settings.MyAddress = Adresy[i];
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        // Protocol
                        rm.AllParameters.Protocol.Type = 1;
                        // These protocol and connection values are what each remote unit receives
                        // in this test. The local modem is given different ones in the second
                        // phase.
                        rm.AllParameters.Protocol.TransparentToAddress = 0;
                        // Connections
                        rm.AllParameters.Connections.Add(0, 1);
                        // Zapis parametrov
                        SecondTrace(Adresy[i], "19 200  RS232");
                        // Addressing bytes for this unit, passed to every SerialRemote request
                        // below.
                        Byte[] remote = rm.RemoteInfo();
                        
                        // The unit's info block is read before anything is written. A null reply
                        // returns from the worker, so no further unit, no local configuration and
                        // no data test runs, and nothing is traced.
                        remoteInfo = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        // Connections serialize to one or more packets, and each packet is written
                        // by its own request. The first refused packet ends the worker in the same
                        // way as a null info reply.
                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 n = 0; n < serialPackage.Length; n++)
                        {
                            if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteConnections(serialPackage[n]))
                                return;
                        }

                        // The write order is connections, then protocol, then parameters.
                        // remoteInfo is reused here as an outgoing buffer, not as a reply.
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteProtocol(remoteInfo))
                            return;
                        
                        // Parameters are serialized with the object's password fields and its
                        // service structure version, and they are the last block written to the
                        // unit.
                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        // An exception drops only this unit. A null reply or a refused write, by
                        // contrast, ends the whole test. The removal and step-back work as in
                        // TestDiagnostic.
                        PrimaryTrace(Adresy[i], "Vyradený", Color.Red);
                        SecondTrace(Adresy[i], ex.Message);

                        UInt16[] newAdresses = new UInt16[Adresy.Length - 1];
                        for (Int32 j = 0; j < i; j++)
                            newAdresses[j] = Adresy[j];
                        for (Int32 j = i; j < newAdresses.Length; j++)
                            newAdresses[j] = Adresy[j + 1];
                        Adresy = newAdresses;
                        i--;
                    }
                    // The 50 ms pause follows every unit, including one that was just removed.
                    Thread.Sleep(50);
                }
                Thread.Sleep(500);
                // The local modem is configured only when at least one unit remains. If all units
                // were removed, the data phase still opens the port, but its loop has nothing to
                // do.
                if (Adresy.Length > 0)
                {
                    try
                    {
                        if (stop)
                            return;

                        // This object gets no MyAddress. It is written through SerialLocal, whose
                        // requests take only the port name.
                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        // Protocol
                        rm.AllParameters.Protocol.Type = 2;
                        // The local modem runs protocol type 2 with UniversalMode 0, UniversalSize
                        // 16 and UniversalPosition 1. The data phase puts the target unit's
                        // address in the first two bytes of each message.
                        rm.AllParameters.Protocol.UniversalMode = 0;
                        rm.AllParameters.Protocol.UniversalSize = 16;
                        rm.AllParameters.Protocol.UniversalPosition = 1;
                        // Connections
                        for (Int32 i = 0; i < Adresy.Length; i++)
                            rm.AllParameters.Connections.Add(Adresy[i], 1);
                        // Zapis parametrov
                        SecondTrace(0,"19 200  RS232");
                        // Follows the same read-then-write order as for the remote units. A null
                        // reply or a refused write returns and skips the data phase, while an
                        // exception is only logged with address 0 and the data phase still runs.
                        remoteInfo = new DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 i = 0; i < serialPackage.Length; i++)
                        {
                            if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteConnections(serialPackage[i]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if (!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteProtocol(remoteInfo))
                            return;

                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if (!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        SecondTrace(0, ex.Message);
                    }
                    Thread.Sleep(500);
                }
                try
                {
                    // Opened only at this point. If Open throws, the outer catch logs the error
                    // and finally closes the port, which ends the test.
                    phy.Open();

                    // Both buffers are reused for every message and unit: sendData is fully
                    // overwritten each time, and receivData is overwritten byte by byte.
                    Byte[] sendData = new Byte[DlzkaSpravy];
                    Byte[] receivData = new Byte[DlzkaSpravy];

                    for (Int32 i = 0; i < Adresy.Length; i++)
                    {
                        // Per-unit counters. sent counts messages written, even when their reply
                        // later times out; correct counts exact matches; missed counts consecutive
                        // timeouts.
                        Int32 sent = 0;
                        Int32 correct = 0;
                        Int32 missed = 0;
                        for (Int32 j = 0; j < PocetSprav; j++)
                        {
                            try
                            {
                                // A stop closes the port and returns from the worker, and finally
                                // then calls Close once more on the closed port.
                                if (stop)
                                {
                                    phy.Close();
                                    return;
                                }
                                Random rand = new Random();
                                rand.NextBytes(sendData);
                                // The unit address goes into bytes 0 and 1, high byte first:
                                // address 0x0A0B gives 0x0A, 0x0B. The remaining bytes stay
                                // random.
                                sendData[0] = (Byte)(Adresy[i] >> 8);
                                sendData[1] = (Byte)Adresy[i];

                                // The whole message is written in one call, and sent counts it
                                // before any reply is read.
                                phy.Write(sendData, 0, (Int32)DlzkaSpravy);
                                sent++;
                                // Reads exactly DlzkaSpravy bytes one at a time. TIMEOUT applies
                                // to each byte, and any byte that fails to arrive ends this
                                // message as a timeout.
                                for (Int32 k = 0; k < DlzkaSpravy; k++)
                                    receivData[k] = (Byte)phy.ReadByte();
                                // The reply must equal the message in every byte, the address
                                // bytes included.
                                if (CompareArray(sendData, receivData))
                                    correct++;
                                // Any completed read, matching or not, clears the run of timeouts.
                                missed = 0;
                                ActualTrace(sent.ToString() + " / " + correct.ToString());

                            }
                            catch (TimeoutException)
                            {

                                // Only timeouts are caught here. Any other exception leaves both
                                // loops and reaches the outer catch, which ends the data phase for
                                // all remaining units.
                                missed++;
                                // The third consecutive timeout abandons this unit. It is reported
                                // in red, and the loop moves on to the next unit without a
                                // summary.
                                if (missed == MAX_MISSED)
                                {
                                    PrimaryTrace(Adresy[i], "19 200  RS232  Zrušený", Color.Red);
                                    break;
                                }
                            }
                        }
                        // A summary is written only for units that were not abandoned.
                        if (missed != MAX_MISSED)
                        {
                            // This is integer division, and correct is never above sent, so the
                            // result is 1 only when every reply matched. For example, 10 of 10
                            // gives green, while 9 of 10 gives 0 and light green.
                            if ((Int32)(correct / sent) != 1)
                                PrimaryTrace(Adresy[i], "19 200  RS232  " + sent.ToString() + " / " + correct.ToString(), Color.LightGreen);
                            else
                                PrimaryTrace(Adresy[i], "19 200  RS232  " + sent.ToString() + " / " + correct.ToString(), Color.Green);
                            // Resets the running counter shown through Actual before the next unit
                            // starts.
                            ActualTrace("0 / 0");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors outside the per-message timeouts, such as a port that cannot be
                    // opened, end the whole data phase. finally closes the port in every case.
                    SecondTrace(0, ex.Message);
                }
                finally
                {
                    phy.Close();
                }
            });
            thread.Start();
            thread.Join();
        }
        /// <summary>
        /// Same three phases and data exchange as Test19200RS232. The one setup difference is
        /// serial type 4 on each remote unit, and the labels in the traces say RS485.
        /// </summary>
        public void Test19200RS485()
        {
            thread = new Thread(() =>
            {
                Byte[] remoteInfo;
                Byte[][] serialPackage;

                DR400Av2 rm;
                // The port settings on this side are the same as in the RS232 test.
                SerialPort phy = new SerialPort();
                phy.PortName = Services.ServiceName;
                phy.BaudRate = 19200;
                phy.DataBits = 8;
                phy.Parity = Parity.None;
                phy.StopBits = StopBits.One;
                phy.Handshake = Handshake.None;
                phy.ReadTimeout = TIMEOUT;
                // Units whose write sequence throws are removed from Adresy here, as in the other
                // tests. The shortened array is also the one used for the local modem and the data
                // phase.
                for (Int32 i = 0; i < Adresy.Length; i++)
                {
                    try
                    {
                        if (stop)
                            return;

                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        rm.AllParameters.Parameters.Settings.MyAddress = Adresy[i];
                        // Applied to the remote units only. This is the single setting that
                        // differs from the RS232 test, and the local modem is written with the
                        // same values as there.
                        rm.AllParameters.Parameters.SerialPort.Type = 4;
                        // Protocol
                        rm.AllParameters.Protocol.Type = 1;
                        rm.AllParameters.Protocol.TransparentToAddress = 0;
                        // Connections
                        rm.AllParameters.Connections.Add(0, 1);
                        // Zapis parametrov
                        SecondTrace(Adresy[i], "19 200  RS485");
                        Byte[] remote = rm.RemoteInfo();

                        // A null info reply ends the worker without a trace, so the remaining
                        // units, the local modem and the data phase are all skipped.
                        remoteInfo = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 n = 0; n < serialPackage.Length; n++)
                        {
                            if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteConnections(serialPackage[n]))
                                return;
                        }

                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if (!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteProtocol(remoteInfo))
                            return;

                        // Parameters, which include the serial type set above, are written last,
                        // after the connections and the protocol.
                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if (!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        // An exception drops this unit and steps the index back, so the next
                        // address moves into the same slot.
                        PrimaryTrace(Adresy[i], "Vyradený", Color.Red);
                        SecondTrace(Adresy[i], ex.Message);

                        UInt16[] newAdresses = new UInt16[Adresy.Length - 1];
                        for (Int32 j = 0; j < i; j++)
                            newAdresses[j] = Adresy[j];
                        for (Int32 j = i; j < newAdresses.Length; j++)
                            newAdresses[j] = Adresy[j + 1];
                        Adresy = newAdresses;
                        i--;
                    }
                    Thread.Sleep(50);
                }
                Thread.Sleep(500);
                // Skipped when every unit was removed. The port is still opened below, but no
                // message is sent.
                if (Adresy.Length > 0)
                {
                    try
                    {
                        if (stop)
                            return;

                        // The local modem gets the same protocol and one connection per remaining
                        // unit, as in the RS232 test.
                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        // Protocol
                        rm.AllParameters.Protocol.Type = 2;
                        rm.AllParameters.Protocol.UniversalMode = 0;
                        rm.AllParameters.Protocol.UniversalSize = 16;
                        rm.AllParameters.Protocol.UniversalPosition = 1;
                        // Connections
                        for (Int32 i = 0; i < Adresy.Length; i++)
                            rm.AllParameters.Connections.Add(Adresy[i], 1);
                        // Zapis parametrov
                        SecondTrace(0, "19 200  RS485");
                        // An exception in this phase is logged with address 0, and the data phase
                        // still runs. A null reply or a refused write returns instead.
                        remoteInfo = new DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 i = 0; i < serialPackage.Length; i++)
                        {
                            if (!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteConnections(serialPackage[i]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if (!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteProtocol(remoteInfo))
                            return;

                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if (!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        SecondTrace(0, ex.Message);
                    }
                    Thread.Sleep(500);
                }
                try
                {
                    // Any error from here to the end of the loops is caught once by the outer
                    // catch and ends the data phase for all remaining units.
                    phy.Open();

                    Byte[] sendData = new Byte[DlzkaSpravy];
                    Byte[] receivData = new Byte[DlzkaSpravy];

                    for (Int32 i = 0; i < Adresy.Length; i++)
                    {
                        Int32 sent = 0;
                        Int32 correct = 0;
                        Int32 missed = 0;
                        // Each unit gets PocetSprav attempts. A message whose reply times out
                        // still counts as sent.
                        for (Int32 j = 0; j < PocetSprav; j++)
                        {
                            try
                            {
                                if (stop)
                                {
                                    phy.Close();
                                    return;
                                }
                                Random rand = new Random();
                                rand.NextBytes(sendData);
                                sendData[0] = (Byte)(Adresy[i] >> 8);
                                sendData[1] = (Byte)Adresy[i];

                                // The message is written whole, and its reply is then read one
                                // byte at a time, each byte under TIMEOUT.
                                phy.Write(sendData, 0, (Int32)DlzkaSpravy);
                                sent++;
                                for (Int32 k = 0; k < DlzkaSpravy; k++)
                                    receivData[k] = (Byte)phy.ReadByte();
                                if (CompareArray(sendData, receivData))
                                    correct++;
                                missed = 0;
                                ActualTrace(sent.ToString() + " / " + correct.ToString());
                            }
                            catch (TimeoutException)
                            {
                                // Three consecutive timeouts abandon the unit with a red entry; a
                                // completed read between them resets the run.
                                missed++;
                                if (missed == MAX_MISSED)
                                {
                                    PrimaryTrace(Adresy[i], "19 200  RS485  Zrušený", Color.Red);
                                    break;
                                }
                            }
                        }
                        if (missed != MAX_MISSED)
                        {
                            // Green requires correct to equal sent, because integer division gives
                            // 0 for any shortfall. With sent at 0 this division throws, and the
                            // outer catch ends the data phase.
                            if ((Int32)(correct / sent) != 1)
                                PrimaryTrace(Adresy[i], "19 200  RS485  " + sent.ToString() + " / " + correct.ToString(), Color.LightGreen);
                            else
                                PrimaryTrace(Adresy[i], "19 200  RS485  " + sent.ToString() + " / " + correct.ToString(), Color.Green);
                            ActualTrace("0 / 0");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged with address 0, after which finally closes the port.
                    SecondTrace(0, ex.Message);
                }
                finally
                {
                    phy.Close();
                }
            });
            thread.Start();
            thread.Join();
        }
        /// <summary>
        /// Configures the remote units for Ethernet (SerialPort.Type 1, Ethernet.Type 2) with one
        /// NAT entry each. It then gives the local modem a connection and a NAT entry per unit, and
        /// exchanges messages over TCP instead of the serial port. Unit i is reached at UNIT_IP
        /// with i added to the last octet, using a new TcpClient for every message. A failed
        /// connect and a failed or timed-out read both count as missed messages.
        /// </summary>
        public void Test19200ETH()
        {
            thread = new Thread(() =>
            {
                Byte[] remoteInfo;
                Byte[][] serialPackage;

                DR400Av2 rm;
                // Replaced by a new client for every message. The instance made here is the one
                // closed if a stop or an outer error comes before the first message is sent.
                TcpClient phy = new TcpClient();
                phy.Client.ReceiveTimeout = TIMEOUT;
                for (Int32 i = 0; i < Adresy.Length; i++)
                {
                    try
                    {
                        if (stop)
                            return;

                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        rm.AllParameters.Parameters.Settings.MyAddress = Adresy[i];
                        rm.AllParameters.Parameters.SerialPort.Type = 1;
                        // Ethernet.Type is 2 here and 3 in the UDP-based Test9600ETH.
                        rm.AllParameters.Parameters.Ethernet.Type = 2;
                        // Protocol
                        rm.AllParameters.Protocol.Type = 1;
                        rm.AllParameters.Protocol.TransparentToAddress = 0;
                        // Connections
                        rm.AllParameters.Connections.Add(0, 1);
                        // Nats
                        rm.AllParameters.EthernetNats.Add(192u << 24 | 168u << 16 | 78u << 8 | 100u, 0);
                        // Zapis parametrov
                        SecondTrace(Adresy[i], "19 200  ETH");
                        // Addressing bytes for this unit, passed to every SerialRemote request
                        // below, including the NAT writes.
                        Byte[] remote = rm.RemoteInfo();

                        remoteInfo = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 n = 0; n < serialPackage.Length; n++)
                        {
                            if (!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteConnections(serialPackage[n]))
                                return;
                        }
                        // NAT entries are written after the connections and before the protocol,
                        // and a refused packet ends the worker. The single entry added above packs
                        // four octets with the first in the top byte and maps them to address 0.
                        serialPackage = rm.AllParameters.EthernetNats.ToArray();

                        for (Int32 n = 0; n < serialPackage.Length; n++)
                        {
                            if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteEthernetNats(serialPackage[n]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteProtocol(remoteInfo))
                            return;

                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        // An exception drops the unit from Adresy. This also shifts the index that
                        // the local NAT entries and the data-phase endpoints are built from.
                        PrimaryTrace(Adresy[i], "Vyradený", Color.Red);
                        SecondTrace(Adresy[i], ex.Message);

                        UInt16[] newAdresses = new UInt16[Adresy.Length - 1];
                        for (Int32 j = 0; j < i; j++)
                            newAdresses[j] = Adresy[j];
                        for (Int32 j = i; j < newAdresses.Length; j++)
                            newAdresses[j] = Adresy[j + 1];
                        Adresy = newAdresses;
                        i--;
                    }
                    Thread.Sleep(50);
                }
                Thread.Sleep(500);
                if (Adresy.Length > 0)
                {
                    try
                    {
                        if (stop)
                            return;

                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        // The local modem gets the same serial and Ethernet types as the remote
                        // units.
                        rm.AllParameters.Parameters.SerialPort.Type = 1;
                        rm.AllParameters.Parameters.Ethernet.Type = 2;
                        // Connections
                        for (Int32 i = 0; i < Adresy.Length; i++)
                        {
                            rm.AllParameters.Connections.Add(Adresy[i], 1);
                            // Shifts bind tighter than |, so the octets sit at bits 24, 16, 8 and
                            // 0, and the low octet is 200 + i; the third unit (i = 2) gets 202,
                            // for example. The data phase builds unit i's endpoint from the same
                            // index, so Adresy has to keep its order between the two phases.
                            rm.AllParameters.EthernetNats.Add((UInt32)(200 + i) | 192u << 24 | 168u << 16 | 78u << 8, Adresy[i]);
                        }
                        // Zapis parametrov
                        SecondTrace(0, "19 200  ETH");
                        // The local modem is reached through SerialLocal, as in the serial tests.
                        // A null reply returns from the worker and skips the data phase.
                        remoteInfo = new DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 i = 0; i < serialPackage.Length; i++)
                        {
                            if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteConnections(serialPackage[i]))
                            return;
                        }

                        // Each NAT packet is written by its own SerialLocal request, after all
                        // connection packets.
                        serialPackage = rm.AllParameters.EthernetNats.ToArray();
                        for (Int32 i = 0; i < serialPackage.Length; i++)
                        {
                            if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteEthernetNats(serialPackage[i]))
                            return;
                        }
                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        SecondTrace(0, ex.Message);
                    }
                    Thread.Sleep(500);
                }
                try
                {
                    Byte[] sendData = new Byte[DlzkaSpravy];
                    Byte[] receivData = new Byte[DlzkaSpravy];

                    for (Int32 i = 0; i < Adresy.Length; i++)
                    {
                        Int32 sent = 0;
                        Int32 correct = 0;
                        Int32 missed = 0;


                        // BitConverter reads the octets in host byte order. On a little-endian
                        // machine the first octet lands in the low byte, which is the order
                        // IPEndPoint's numeric constructor expects, so adding i << 24 raises the
                        // last octet by i; for the third unit that is 2.
                        IPEndPoint RemoteIpEndPoint = new IPEndPoint((UInt32)(BitConverter.ToUInt32(UNIT_IP.GetAddressBytes(), 0) + ((UInt32)i << 24)), UNIT_PORT);
                        for (Int32 j = 0; j < PocetSprav; j++)
                        {
                            try
                            {
                                if (stop)
                                {
                                    phy.Close();
                                    return;
                                }
                                Random rand = new Random();
                                rand.NextBytes(sendData);
                                sendData[0] = (Byte)(Adresy[i] >> 8);
                                sendData[1] = (Byte)Adresy[i];

                                // A fresh connection for each message: connect, write, read the
                                // reply, close. The endpoint stays the same for every message to
                                // this unit.
                                phy = new TcpClient();
                                // With ReceiveTimeout set, a stalled Read throws an IOException
                                // after TIMEOUT milliseconds, and the filter below counts it as
                                // missed.
                                phy.Client.ReceiveTimeout = TIMEOUT;
                                phy.Connect(RemoteIpEndPoint);
                                NetworkStream stream = phy.GetStream();
                                stream.Write(sendData, 0, (Int32)DlzkaSpravy);
                                // Counted once the write returns, before the reply is read.
                                sent++;

                                Int32 offset = 0;
                                // A TCP read may return fewer bytes than asked for, so reading
                                // repeats until the whole message has arrived. A read of 0 bytes
                                // means the unit closed the connection: the message is missed.
                                while (offset < DlzkaSpravy)
                                {
                                    Int32 read = stream.Read(receivData, offset, (Int32)DlzkaSpravy - offset);
                                    if (read == 0)
                                        throw new System.IO.IOException("Connection closed");
                                    offset += read;
                                }

                                if (CompareArray(sendData,receivData))
                                    correct++;
                                missed = 0;
                                // The client is closed after each successful exchange, and the 200
                                // ms pause below also runs only after a success.
                                phy.Close();
                                ActualTrace(sent.ToString() + " / " + correct.ToString());

                                Thread.Sleep(200);
                            }
                            // An unreachable unit fails in Connect with a SocketException; it
                            // is counted as a missed message like a read that timed out.
                            catch (Exception e) when (e is System.IO.IOException || e is SocketException)
                            {
                                // A failure closes this message's client and counts toward
                                // MAX_MISSED, so three failed connects in a row abandon the unit.
                                missed++;
                                phy.Close();
                                if (missed == MAX_MISSED)
                                {
                                    PrimaryTrace(Adresy[i], "19 200  ETH  Zrušený", Color.Red);
                                    break;
                                }
                            }
                        }
                        if (missed != MAX_MISSED)
                        {
                            // Green only when correct equals sent. With sent at 0 the division
                            // throws, and the outer catch below ends the data phase.
                            if ((Int32)(correct / sent) != 1)
                                PrimaryTrace(Adresy[i], "19 200  ETH  " + sent.ToString() + " / " + correct.ToString(), Color.LightGreen);
                            else
                                PrimaryTrace(Adresy[i], "19 200  ETH  " + sent.ToString() + " / " + correct.ToString(), Color.Green);
                            ActualTrace("0 / 0");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Closes whichever client phy held when the error occurred, then logs the
                    // message with address 0.
                    phy.Close();
                    SecondTrace(0, ex.Message);
                }
            });
            thread.Start();
            thread.Join();
        }
        /// <summary>
        /// Same phases as Test19200RS232. Both the remote units and the local modem are also set to
        /// ModulationRate 9600, AfFilter 1 and IfFilter 2.
        /// </summary>
        public void Test9600RS232()
        {
            thread = new Thread(() =>
            {
                Byte[] remoteInfo;
                Byte[][] serialPackage;

                DR400Av2 rm;
                SerialPort phy = new SerialPort();
                phy.PortName = Services.ServiceName;
                phy.BaudRate = 19200;
                phy.DataBits = 8;
                phy.Parity = Parity.None;
                phy.StopBits = StopBits.One;
                phy.Handshake = Handshake.None;
                phy.ReadTimeout = TIMEOUT;
                for (Int32 i = 0; i < Adresy.Length; i++)
                {
                    try
                    {
                        if (stop)
                            return;

                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        rm.AllParameters.Parameters.Settings.MyAddress = Adresy[i];
                        // Radio settings for this variant. The local modem gets the same three
                        // values in the second phase.
                        rm.AllParameters.Parameters.RadioModem.ModulationRate = 9600;
                        rm.AllParameters.Parameters.Other.AfFilter = 1;
                       	rm.AllParameters.Parameters.Other.IfFilter = 2;
                      
                        // Protocol
                        rm.AllParameters.Protocol.Type = 1;
                        rm.AllParameters.Protocol.TransparentToAddress = 0;
                        // Connections
                        rm.AllParameters.Connections.Add(0, 1);
                        // Zapis parametrov
                        SecondTrace(Adresy[i], "9 600  RS232");
                        // Taken after MyAddress is assigned, and reused for every request to this
                        // unit.
                        Byte[] remote = rm.RemoteInfo();

                        // A null reply returns from the worker and skips the remaining units, the
                        // local modem and the data phase.
                        remoteInfo = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 j = 0; j < serialPackage.Length; j++)
                        {
                            if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteConnections(serialPackage[j]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteProtocol(remoteInfo))
                            return;

                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        // An exception drops this unit from Adresy and steps the index back, as in
                        // the other tests.
                        PrimaryTrace(Adresy[i], "Vyradený", Color.Red);
                        SecondTrace(Adresy[i], ex.Message);

                        UInt16[] newAdresses = new UInt16[Adresy.Length - 1];
                        for (Int32 j = 0; j < i; j++)
                            newAdresses[j] = Adresy[j];
                        for (Int32 j = i; j < newAdresses.Length; j++)
                            newAdresses[j] = Adresy[j + 1];
                        Adresy = newAdresses;
                        i--;
                    }
                    Thread.Sleep(50);
                }
                Thread.Sleep(500);
                if (Adresy.Length > 0)
                {
                    try
                    {
                        if (stop)
                            return;

                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        // The three radio values match those written to the remote units above.
                        rm.AllParameters.Parameters.RadioModem.ModulationRate = 9600;
                        rm.AllParameters.Parameters.Other.AfFilter = 1;
                        rm.AllParameters.Parameters.Other.IfFilter = 2;
                        // Protocol
                        rm.AllParameters.Protocol.Type = 2;
                        rm.AllParameters.Protocol.UniversalMode = 0;
                        rm.AllParameters.Protocol.UniversalSize = 16;
                        rm.AllParameters.Protocol.UniversalPosition = 1;
                        // Connections
                        for (Int32 i = 0; i < Adresy.Length; i++)
                            rm.AllParameters.Connections.Add(Adresy[i], 1);
                        // Zapis parametrov
                        SecondTrace(0, "9 600  RS232");
                        // An exception here is logged with address 0, and the data phase still
                        // runs. A null reply returns instead.
                        remoteInfo = new DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 i = 0; i < serialPackage.Length; i++)
                        {
                            if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteConnections(serialPackage[i]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteProtocol(remoteInfo))
                            return;

                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteParameters(remoteInfo))
                            return;
                    }

                    catch (Exception ex)
                    {
                        SecondTrace(0, ex.Message);
                    }
                    Thread.Sleep(500);
                }
                try
                {
                    // If opening the port fails, the outer catch logs the error and finally closes
                    // the port.
                    phy.Open();

                    Byte[] sendData = new Byte[DlzkaSpravy];
                    Byte[] receivData = new Byte[DlzkaSpravy];

                    for (Int32 i = 0; i < Adresy.Length; i++)
                    {
                        Int32 sent = 0;
                        Int32 correct = 0;
                        Int32 missed = 0;
                        // Each attempt writes the full message and then reads the same number of
                        // bytes back. Only timeouts are handled per message.
                        for (Int32 j = 0; j < PocetSprav; j++)
                        {
                            try
                            {
                                if (stop)
                                {
                                    phy.Close();
                                    return;
                                }
                                Random rand = new Random();
                                rand.NextBytes(sendData);
                                sendData[0] = (Byte)(Adresy[i] >> 8);
                                sendData[1] = (Byte)Adresy[i];

                                phy.Write(sendData, 0, (Int32)DlzkaSpravy);
                                sent++;
                                for (Int32 k = 0; k < DlzkaSpravy; k++)
                                    receivData[k] = (Byte)phy.ReadByte();
                                if (CompareArray(sendData, receivData))
                                    correct++;
                                missed = 0;
                                ActualTrace(sent.ToString() + " / " + correct.ToString());
                            }
                            catch (TimeoutException)
                            {
                                // Three timeouts in a row abandon the unit; any completed read
                                // resets the run.
                                missed++;
                                if (missed == MAX_MISSED)
                                {
                                    PrimaryTrace(Adresy[i], "9 600  RS232  Zrušený", Color.Red);
                                    break;
                                }
                            }
                        }
                        if (missed != MAX_MISSED)
                        {

                            // Integer division: equal counts give green, any shortfall gives light
                            // green, and 0 sent throws into the outer catch.
                            if ((Int32)(correct / sent) != 1)
                                PrimaryTrace(Adresy[i], "9 600  RS232  " + sent.ToString() + " / " + correct.ToString(), Color.LightGreen);
                            else
                                PrimaryTrace(Adresy[i], "9 600  RS232  " + sent.ToString() + " / " + correct.ToString(), Color.Green);
                            ActualTrace("0 / 0");
                        }
                    }
                }
                catch (Exception ex)
                {

                    // Ends the data phase for all remaining units. finally closes the port.
                    SecondTrace(0, ex.Message);
                }
                finally
                {
                    phy.Close();
                }

            });
            thread.Start();
            thread.Join();
        }
        /// <summary>
        /// Combines the serial type 4 of Test19200RS485 with the radio settings of Test9600RS232.
        /// The remote units get all four settings, and the local modem gets the radio settings
        /// only.
        /// </summary>
        public void Test9600RS485()
        {
            thread = new Thread(() =>
            {
                Byte[] remoteInfo;
                Byte[][] serialPackage;

                DR400Av2 rm;
                SerialPort phy = new SerialPort();
                phy.PortName = Services.ServiceName;
                phy.BaudRate = 19200;
                phy.DataBits = 8;
                phy.Parity = Parity.None;
                phy.StopBits = StopBits.One;
                phy.Handshake = Handshake.None;
                phy.ReadTimeout = TIMEOUT;
                for (Int32 i = 0; i < Adresy.Length; i++)
                {
                    try
                    {
                        if (stop)
                            return;

                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        rm.AllParameters.Parameters.Settings.MyAddress = Adresy[i];
                        // Serial type 4 is written to the remote units only, as in Test19200RS485.
                        rm.AllParameters.Parameters.SerialPort.Type = 4;
                        rm.AllParameters.Parameters.RadioModem.ModulationRate = 9600;
                        rm.AllParameters.Parameters.Other.AfFilter = 1;
                        rm.AllParameters.Parameters.Other.IfFilter = 2;

                        // Protocol
                        rm.AllParameters.Protocol.Type = 1;
                        rm.AllParameters.Protocol.TransparentToAddress = 0;
                        // Connections
                        rm.AllParameters.Connections.Add(0, 1);
                        // Zapis parametrov
                        SecondTrace(Adresy[i], "9 600  RS485");
                        Byte[] remote = rm.RemoteInfo();

                        remoteInfo = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 j = 0; j < serialPackage.Length; j++)
                        {
                            if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteConnections(serialPackage[j]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteProtocol(remoteInfo))
                            return;

                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        PrimaryTrace(Adresy[i], "Vyradený", Color.Red);
                        SecondTrace(Adresy[i], ex.Message);

                        UInt16[] newAdresses = new UInt16[Adresy.Length - 1];
                        for (Int32 j = 0; j < i; j++)
                            newAdresses[j] = Adresy[j];
                        for (Int32 j = i; j < newAdresses.Length; j++)
                            newAdresses[j] = Adresy[j + 1];
                        Adresy = newAdresses;
                        i--;
                    }
                    Thread.Sleep(50);
                }
                Thread.Sleep(500);
                if (Adresy.Length > 0)
                {
                    try
                    {
                        if (stop)
                            return;
                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        // Same radio values as the remote units, written through SerialLocal.
                        rm.AllParameters.Parameters.RadioModem.ModulationRate = 9600;
                        rm.AllParameters.Parameters.Other.AfFilter = 1;
                        rm.AllParameters.Parameters.Other.IfFilter = 2;
                        // Protocol
                        rm.AllParameters.Protocol.Type = 2;
                        rm.AllParameters.Protocol.UniversalMode = 0;
                        rm.AllParameters.Protocol.UniversalSize = 16;
                        rm.AllParameters.Protocol.UniversalPosition = 1;
                        // Connections
                        for (Int32 i = 0; i < Adresy.Length; i++)
                            rm.AllParameters.Connections.Add(Adresy[i], 1);
                        // Zapis parametrov
                        SecondTrace(0, "9 600  RS232");
                        // A null reply returns and skips the data phase. An exception is logged
                        // with address 0, and the data phase still runs.
                        remoteInfo = new DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 i = 0; i < serialPackage.Length; i++)
                        {
                            if (!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteConnections(serialPackage[i]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if (!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteProtocol(remoteInfo))
                            return;

                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if (!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteParameters(remoteInfo))
                            return;
                    }

                    catch (Exception ex)
                    {
                        SecondTrace(0, ex.Message);
                    }
                    Thread.Sleep(500);
                }
                try
                {
                    // Opened after both configuration phases, with the port settings used by the
                    // other serial tests.
                    phy.Open();

                    Byte[] sendData = new Byte[DlzkaSpravy];
                    Byte[] receivData = new Byte[DlzkaSpravy];

                    for (Int32 i = 0; i < Adresy.Length; i++)
                    {
                        Int32 sent = 0;
                        Int32 correct = 0;
                        Int32 missed = 0;
                        for (Int32 j = 0; j < PocetSprav; j++)
                        {
                            try
                            {
                                if (stop)
                                {
                                    phy.Close();
                                    return;
                                }
                                Random rand = new Random();
                                rand.NextBytes(sendData);
                                sendData[0] = (Byte)(Adresy[i] >> 8);
                                sendData[1] = (Byte)Adresy[i];

                                // sent counts the message as soon as it is written, whether or not
                                // its reply arrives.
                                phy.Write(sendData, 0, (Int32)DlzkaSpravy);
                                sent++;
                                for (Int32 k = 0; k < DlzkaSpravy; k++)
                                    receivData[k] = (Byte)phy.ReadByte();
                                if (CompareArray(sendData, receivData))
                                    correct++;
                                missed = 0;
                                ActualTrace(sent.ToString() + " / " + correct.ToString());
                            }
                            catch (TimeoutException)
                            {
                                // A timeout on any byte of the reply counts here, and the third in
                                // a row abandons the unit.
                                missed++;
                                if (missed == MAX_MISSED)
                                {
                                    PrimaryTrace(Adresy[i], "9 600  RS485  Zrušený", Color.Red);
                                    break;
                                }
                            }
                        }
                        if (missed != MAX_MISSED)
                        {
                            // Green only when correct equals sent, because integer division gives
                            // 0 for any shortfall.
                            if ((Int32)(correct / sent) != 1)
                                PrimaryTrace(Adresy[i], "9 600  RS485  " + sent.ToString() + " / " + correct.ToString(), Color.LightGreen);
                            else
                                PrimaryTrace(Adresy[i], "9 600  RS485  " + sent.ToString() + " / " + correct.ToString(), Color.Green);
                            ActualTrace("0 / 0");
                        }
                    }
                }
                catch (Exception ex)
                {
                    SecondTrace(0, ex.Message);
                }
                finally
                {
                    phy.Close();
                }

            });
            thread.Start();
            thread.Join();
        }
        /// <summary>
        /// UDP variant: the remote units get Ethernet.Type 3 and the 9600 radio settings, and the
        /// local modem gets one NAT entry per unit, as in Test19200ETH. Each message goes out as
        /// one datagram from a UdpClient bound to local port PORT, created and closed for each
        /// message. The reply is whatever single datagram comes back, so a reply of any other
        /// length never matches.
        /// </summary>
        public void Test9600ETH()
        {
            thread = new Thread(() =>
            {
                Byte[] remoteInfo;
                Byte[][] serialPackage;

                DR400Av2 rm;
                // Replaced by a new client for every message. This instance is closed only if a
                // stop or an outer error comes before the first one.
                UdpClient phy = new UdpClient();
                phy.Client.ReceiveTimeout = TIMEOUT;
                for (Int32 i = 0; i < Adresy.Length; i++)
                {
                    try
                    {
                        if (stop)
                            return;

                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        rm.AllParameters.Parameters.Settings.MyAddress = Adresy[i];
                        rm.AllParameters.Parameters.SerialPort.Type = 1;
                        // Ethernet.Type 3 is the unit-side setting that differs from the TCP test.
                        rm.AllParameters.Parameters.Ethernet.Type = 3;
                        rm.AllParameters.Parameters.RadioModem.ModulationRate = 9600;
                        rm.AllParameters.Parameters.Other.AfFilter = 1;
                        rm.AllParameters.Parameters.Other.IfFilter = 2;
                       
                        // Protocol
                        rm.AllParameters.Protocol.Type = 1;
                        rm.AllParameters.Protocol.TransparentToAddress = 0;
                        // Connections
                        rm.AllParameters.Connections.Add(0, 1);
                        // Nats
                        rm.AllParameters.EthernetNats.Add(192u << 24 | 168u << 16 | 78u << 8 | 100u, 0);
                        // Zapis parametrov
                        SecondTrace(Adresy[i], "9 600  ETH");
                        Byte[] remote = rm.RemoteInfo();

                        remoteInfo = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 j = 0; j < serialPackage.Length; j++)
                        {
                            if (!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteConnections(serialPackage[j]))
                                return;
                        }
                        // One NAT entry per remote unit, written after the connections and before
                        // the protocol. A refused packet ends the worker.
                        serialPackage = rm.AllParameters.EthernetNats.ToArray();
                        for (Int32 j = 0; j < serialPackage.Length; j++)
                        {
                            if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteEthernetNats(serialPackage[j]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Protocol.ToArray();
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteProtocol(remoteInfo))
                            return;

                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteParameters(remoteInfo))
                            return;
                    }
                    catch (Exception ex)
                    {
                        // An exception drops the unit from Adresy and shifts the indexes that the
                        // local NAT entries and the endpoints below are built from.
                        PrimaryTrace(Adresy[i], "Vyradený", Color.Red);
                        SecondTrace(Adresy[i], ex.Message);

                        UInt16[] newAdresses = new UInt16[Adresy.Length - 1];
                        for (Int32 j = 0; j < i; j++)
                            newAdresses[j] = Adresy[j];
                        for (Int32 j = i; j < newAdresses.Length; j++)
                            newAdresses[j] = Adresy[j + 1];
                        Adresy = newAdresses;
                        i--;
                    }
                    Thread.Sleep(50);
                }
                Thread.Sleep(500);
                if (Adresy.Length > 0)
                {
                    try
                    {
                        if (stop)
                            return;
                        rm = new DR400Av2();
                        // RadioModem
                        rm.AllParameters.Parameters.RadioModem.Frequency = Frekvencia;
                        rm.AllParameters.Parameters.SerialPort.Type = 1;
                        rm.AllParameters.Parameters.Ethernet.Type = 3;
                        rm.AllParameters.Parameters.RadioModem.ModulationRate = 9600;
                        rm.AllParameters.Parameters.Other.AfFilter = 1;
                        rm.AllParameters.Parameters.Other.IfFilter = 2;
                        // Connections
                        for (Int32 i = 0; i < Adresy.Length; i++)
                        {
                            rm.AllParameters.Connections.Add(Adresy[i], 1);
                            // Entry i maps a network address with low octet 200 + i to Adresy[i].
                            // The data phase builds unit i's endpoint from the same index.
                            rm.AllParameters.EthernetNats.Add((UInt32)(200 + i) | 192u << 24 | 168u << 16 | 78u << 8, Adresy[i]);
                        }
                        // Zapis parametrov
                        SecondTrace(0, "9 600  ETH");
                        // A null reply returns and skips the data phase. An exception is only
                        // logged, and the data phase still runs.
                        remoteInfo = new DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
                        if (remoteInfo != null)
                            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                        else
                            return;

                        serialPackage = rm.AllParameters.Connections.ToArray();
                        for (Int32 i = 0; i < serialPackage.Length; i++)
                        {
                            if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteConnections(serialPackage[i]))
                                return;
                        }
                        serialPackage = rm.AllParameters.EthernetNats.ToArray();
                        for (Int32 i = 0; i < serialPackage.Length; i++)
                        {
                            if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteEthernetNats(serialPackage[i]))
                                return;
                        }
                        remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                        if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteParameters(remoteInfo))
                            return;
                    }

                    catch (Exception ex)
                    {
                        SecondTrace(0, ex.Message);
                    }
                    Thread.Sleep(500);
                }
                try
                {
                    Byte[] sendData = new Byte[DlzkaSpravy];
                    Byte[] receivData = new Byte[DlzkaSpravy];

                    for (Int32 i = 0; i < Adresy.Length; i++)
                    {
                        Int32 sent = 0;
                        Int32 correct = 0;
                        Int32 missed = 0;

                        // Same endpoint arithmetic as in Test19200ETH: on a little-endian host, i
                        // << 24 raises the last octet by i.
                        IPEndPoint RemoteIpEndPoint = new IPEndPoint((UInt32)(BitConverter.ToUInt32(UNIT_IP.GetAddressBytes(), 0) + ((UInt32)i << 24)), UNIT_PORT);
                        for (Int32 j = 0; j < PocetSprav; j++)
                        {
                            try
                            {
                                if (stop)
                                {
                                    phy.Close();
                                    return;
                                }
                                Random rand = new Random();
                                rand.NextBytes(sendData);
                                sendData[0] = (Byte)(Adresy[i] >> 8);
                                sendData[1] = (Byte)Adresy[i];

                                // Each message binds the fixed local port PORT. The previous
                                // client is closed on both the success path and the failure path
                                // before the next bind.
                                phy = new UdpClient(PORT);
                                phy.Client.ReceiveTimeout = TIMEOUT;
                                // On UDP, Connect only fixes the default destination for Send and
                                // the source that Receive accepts.
                                phy.Connect(RemoteIpEndPoint);
                                phy.Send(sendData, (Int32)DlzkaSpravy);
                                sent++;

                                // Receive replaces receivData with the datagram itself, so its
                                // length is the datagram's length, and CompareArray fails for any
                                // length other than DlzkaSpravy. An elapsed ReceiveTimeout
                                // surfaces as a SocketException.
                                receivData = phy.Receive(ref RemoteIpEndPoint);
                                if (CompareArray(sendData, receivData))
                                    correct++;
                                missed = 0;
                                phy.Close();
                                ActualTrace(sent.ToString() + " / " + correct.ToString());

                            }
                            catch (System.Net.Sockets.SocketException)
                            {
                                // Only SocketException is counted here. It covers a receive
                                // timeout as well as a bind or send failure.
                                missed++;
                                phy.Close();
                                if (missed == MAX_MISSED)
                                {
                                    PrimaryTrace(Adresy[i], "9 600  ETH  Zrušený", Color.Red);
                                    break;
                                }
                            }
                        }
                        if (missed != MAX_MISSED)
                        {
                            // Green only when every datagram matched. With 0 sent the division
                            // throws into the outer catch.
                            if ((Int32)(correct / sent) != 1)
                                PrimaryTrace(Adresy[i], "9 600  ETH  " + sent.ToString() + " / " + correct.ToString(), Color.LightGreen);
                            else
                                PrimaryTrace(Adresy[i], "9 600  ETH  " + sent.ToString() + " / " + correct.ToString(), Color.Green);
                            ActualTrace("0 / 0");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Closes whichever client phy held when the error occurred, then logs the
                    // message with address 0.
                    phy.Close();
                    SecondTrace(0, ex.Message);
                }
            });
            thread.Start();
            thread.Join();
        }
        /// <summary>
        /// Runs on the caller's own thread, with no worker and no join. Each remote unit gets a
        /// fresh DR400Av2 with only its frequency and MyAddress set, so its connections, NAT
        /// entries, protocol and other parameters are whatever a new object holds. The local modem
        /// additionally gets protocol type 1 with TransparentToAddress 0. A unit that throws is
        /// logged but stays in Adresy, and the loop continues.
        /// </summary>
        public void SetDefault()
        {
            Byte[] remoteInfo;
            Byte[][] serialPackage;

            UInt32 frequency;
            // Type 0, the constructor default, takes the default branch, as does any value other
            // than 1 or 2. Frekvencia plays no part here.
            switch (Type)
            {
                case 1:
                    frequency = 380000000;
                    break;
                case 2:
                    frequency = 345000000;
                    break;
                default:
                    frequency = 435000000;
                    break;
            }

            DR400Av2 rm;
            for (Int32 i = 0; i < Adresy.Length; i++)
            {
                try
                {
                    if (stop)
                        return;

                    rm = new DR400Av2();
                    // RadioModem
                    rm.AllParameters.Parameters.RadioModem.Frequency = frequency;
                    // Picks the remote unit. RemoteInfo below is called after the address is set.
                    rm.AllParameters.Parameters.Settings.MyAddress = Adresy[i];

                    SecondTrace(Adresy[i], "Default");
                    Byte[] remote = rm.RemoteInfo();
                    remoteInfo = new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).ReadInfo();
                    // Same return-on-null rule as the tests: one silent unit ends SetDefault
                    // before the local modem is written, and no trace is raised.
                    if (remoteInfo != null)
                        rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                    else
                        return;

                    serialPackage = rm.AllParameters.Connections.ToArray();
                    for (Int32 j = 0; j < serialPackage.Length; j++)
                    {
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteConnections(serialPackage[j]))
                            return;
                    }
                    // NAT packets are written here too, taken from the fresh object.
                    serialPackage = rm.AllParameters.EthernetNats.ToArray();
                    for (Int32 j = 0; j < serialPackage.Length; j++)
                    {
                        if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteEthernetNats(serialPackage[j]))
                            return;
                    }
                    remoteInfo = rm.AllParameters.Protocol.ToArray();
                    if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteProtocol(remoteInfo))
                        return;

                    remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                    if(!new DR400Av2.Service.SerialRemote(Services.ServiceName, 1, remote, rm.RM_ServiceDataStructureVersion).WriteParameters(remoteInfo))
                        return;
                }
                catch (Exception ex)
                {
                    // The exception is only logged. The unit stays in Adresy, and the loop goes on
                    // to the next one.
                    SecondTrace(Adresy[i], ex.Message);
                }
                Thread.Sleep(50);
            }
            Thread.Sleep(500);
            // Runs only when Adresy is not empty. No connection or NAT entries are added to this
            // object before its blocks are serialized.
            if (Adresy.Length > 0)
            {
                try
                {
                    if (stop)
                        return;

                    rm = new DR400Av2();
                    // RadioModem
                    rm.AllParameters.Parameters.RadioModem.Frequency = frequency;
                    // Protocol
                    rm.AllParameters.Protocol.Type = 1;
                    rm.AllParameters.Protocol.TransparentToAddress = 0;

                    SecondTrace(0, "Default");
                    // A null reply ends SetDefault; an exception is logged with address 0.
                    remoteInfo = new DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
                    if (remoteInfo != null)
                        rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(remoteInfo);
                    else
                        return;

                    serialPackage = rm.AllParameters.Connections.ToArray();
                    for (Int32 i = 0; i < serialPackage.Length; i++)
                    {
                        if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteConnections(serialPackage[i]))
                            return;
                    }
                    serialPackage = rm.AllParameters.EthernetNats.ToArray();
                    for (Int32 i = 0; i < serialPackage.Length; i++)
                    {
                        if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteEthernetNats(serialPackage[i]))
                            return;
                    }
                    remoteInfo = rm.AllParameters.Protocol.ToArray();
                    if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteProtocol(remoteInfo))
                        return;

                    remoteInfo = rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion);
                    if(!new DR400Av2.Service.SerialLocal(Services.ServiceName).WriteParameters(remoteInfo))
                        return;
                }
                catch (Exception ex)
                {
                    SecondTrace(0, ex.Message);
                }
                Thread.Sleep(500);
            }
        }
        #endregion
        #region Private
        /// <summary>
        /// Raises Actual on the captured context with the text as the sender. Send returns only
        /// after the handler has run, so the worker does not run ahead of the display.
        /// </summary>
        private void ActualTrace(String text)
        {
            if (Actual != null)
                synchContext.Send(state => Actual(text, EventArgs.Empty), null);
        }
        /// <summary>
        /// Builds the row on the calling thread: the time in the current culture's long time
        /// pattern, the address as formatted by Services.AddressToString, and the text, with color
        /// as the background. The row is then passed as the sender of Primary. It is built even
        /// when no handler is attached.
        /// </summary>
        private void PrimaryTrace(UInt16 address, String text, Color color)
        {
            ListViewItem item = new ListViewItem(DateTime.Now.ToString("T"));
            item.SubItems.Add(Services.AddressToString(address, true));
            item.SubItems.Add(text);
            item.BackColor = color;
            if (Primary != null)
				synchContext.Send(state => Primary(item, EventArgs.Empty), null);
        }
        /// <summary>
        /// Same row layout as PrimaryTrace, without a background colour, raised as Second.
        /// </summary>
        private void SecondTrace(UInt16 address, String text)
        {
            ListViewItem item = new ListViewItem(DateTime.Now.ToString("T"));
            item.SubItems.Add(Services.AddressToString(address, true));
            item.SubItems.Add(text);
            if (Second != null)
				synchContext.Send(state => Second(item, EventArgs.Empty), null);
        }
        /// <summary>
        /// Returns true only for arrays of equal length with equal bytes at every index. Two empty
        /// arrays compare equal, and a null argument throws when its Length is read.
        /// </summary>
        private Boolean CompareArray(Byte[] array1, Byte[] array2)
        {
            if (array1.Length == array2.Length)
            {
                for (Int32 i = 0; i < array1.Length; i++)
                {
                    if (array1[i] != array2[i])
                        return false;
                }
                return true;
            }
            return false;
        }
        #endregion

        #endregion
    }
}
