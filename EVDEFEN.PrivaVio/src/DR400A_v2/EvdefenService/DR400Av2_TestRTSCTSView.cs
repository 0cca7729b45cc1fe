/*
 * Reads Info and parameters from the local modem through SerialLocal, writes the parameters back
 * with RTS/CTS flow control, then opens the same COM port itself and echoes random messages to
 * each address. The finally block writes the saved flow control back even when Echo throws or is
 * stopped. Each failure before the echo adds a red row and returns before anything is written.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// RTS/CTS test of the local modem's serial port: its parameters are read, its flow control
    /// is switched to RTS/CTS, messages are echoed through every unit with the port's hardware
    /// handshake on (as in the interface tests, so the network must already be set up, e.g. by
    /// the interface test without restoring defaults), and the read flow control is written back.
    /// </summary>
    public class DR400Av2_TestRTSCTSView : DR400Av2_TesterView
    {
        public DR400Av2_TestRTSCTSView()
            : base("Test RTS/CTS")
        {
            // The frequency editor is not used by this test.
            numericFrequency.Enabled = false;
        }

        protected override void RunTests(Tester tester)
        {
            DR400Av2.Service.SerialLocal local = new DR400Av2.Service.SerialLocal(Services.ServiceName);
            // rm only carries the parameters and passwords. Its data structure version is given
            // both to the parse and to ToArray, so the read layout is written back.
            DR400Av2 rm = new DR400Av2();
            // The passwords of the connected modem, when it is a DR400Av2 of the project.
            if (RadioModemContainer.RMC.Connected != null && RadioModemContainer.RMC.Connected.RadioModem is DR400Av2)
            {
                rm.NewPassword = ((DR400Av2)RadioModemContainer.RMC.Connected.RadioModem).NewPassword;
                rm.OldPassword = ((DR400Av2)RadioModemContainer.RMC.Connected.RadioModem).OldPassword;
            }
            AddRow(0, "Reading the local modem", Color.Empty);
            byte[] buffer = local.ReadInfo();
            if (buffer == null)
            {
                AddRow(0, "The local modem does not answer", Color.Red);
                return;
            }
            rm.AllParameters.Info = new DR400Av2.SParameters.GetInfo(buffer);
            buffer = local.ReadParameters();
            if (buffer == null)
            {
                AddRow(0, "The parameters were not read", Color.Red);
                return;
            }
            rm.AllParameters.Parameters = new DR400Av2.SParameters.SetParameters(buffer, rm.RM_ServiceDataStructureVersion);
            // The original flow control is kept for the restore. The baud rate opens the COM port
            // at the modem's own rate.
            ushort flowControl = rm.AllParameters.Parameters.SerialPort.FlowControl;
            uint baudRate = rm.AllParameters.Parameters.SerialPort.BaudRate;
            rm.AllParameters.Parameters.SerialPort.FlowControl = DR400Av2.SParameters.SetParameters.SetSerialPort.Range.FlowControl.RtsCts;
            if (!local.WriteParameters(rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion)))
            {
                AddRow(0, "The flow control was not written", Color.Red);
                return;
            }
            AddRow(0, "Flow control RTS/CTS, " + baudRate + " Bd", Color.Empty);
            // A 500 ms pause separates each parameter write from use of the port.
            Thread.Sleep(500);
            try
            {
                Echo(tester, baudRate);
            }
            finally
            {
                Thread.Sleep(500);
                rm.AllParameters.Parameters.SerialPort.FlowControl = flowControl;
                if (local.WriteParameters(rm.AllParameters.Parameters.ToArray(rm.NewPassword, rm.OldPassword, rm.RM_ServiceDataStructureVersion)))
                    AddRow(0, "Flow control restored", Color.Empty);
                else
                    AddRow(0, "The flow control was not restored", Color.Red);
            }
        }

        private void Echo(Tester tester, uint baudRate)
        {
            Random random = new Random();
            byte[] sendData = new byte[tester.DlzkaSpravy];
            byte[] receiveData = new byte[tester.DlzkaSpravy];
            using (SerialPort port = new SerialPort(Services.ServiceName, (int)baudRate, Parity.None, 8, StopBits.One))
            {
                // RequestToSend makes the port drive RTS and wait for CTS, which is what is under
                // test. The timeouts apply to every write and to each single-byte read.
                port.Handshake = Handshake.RequestToSend;
                port.ReadTimeout = 3500;
                port.WriteTimeout = 3500;
                port.Open();
                foreach (ushort address in tester.Adresy)
                {
                    int sent = 0, correct = 0, missed = 0;
                    // Up to PocetSprav messages go to each address. Three timeouts in a row cancel
                    // that address, and any full reply resets the run of misses.
                    for (int j = 0; j < tester.PocetSprav && missed < 3 && !tester.Stop; j++)
                    {
                        random.NextBytes(sendData);
                        // The first two bytes carry the target address big-endian, so 0x0102 gives
                        // 01 02; the rest stay random. The length editor's minimum of 2 leaves
                        // room for them.
                        sendData[0] = (byte)(address >> 8);
                        sendData[1] = (byte)address;
                        try
                        {
                            port.Write(sendData, 0, sendData.Length);
                            sent++;
                            // Bytes are read one at a time until the reply is as long as the
                            // message, and a timeout on any byte counts as a miss.
                            for (int k = 0; k < receiveData.Length; k++)
                                receiveData[k] = (byte)port.ReadByte();
                            missed = 0;
                            bool same = true;
                            // The whole reply is compared, address bytes included; a mismatch
                            // counts as sent but not correct.
                            for (int k = 0; k < receiveData.Length; k++)
                                same &= receiveData[k] == sendData[k];
                            if (same)
                                correct++;
                        }
                        catch (TimeoutException)
                        {
                            missed++;
                            // Discarding drops a partial reply, so the next message's read does
                            // not start on stale bytes.
                            port.DiscardInBuffer();
                        }
                        // Captured per message for the posted delegate.
                        string count = sent + " / " + correct;
                        BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate { labelActual.Text = count; }));
                    }
                    // missed reaches 3 only when three timeouts ended the loop. Otherwise the row
                    // is green when all replies were correct and light green when some were not;
                    // with nothing sent, no row is added.
                    if (missed == 3)
                        AddRow(address, "RTS/CTS  Cancelled", Color.Red);
                    else if (sent > 0)
                        AddRow(address, "RTS/CTS  " + sent + " / " + correct, correct == sent ? Color.Green : Color.LightGreen);
                    if (tester.Stop)
                        break;
                }
            }
        }
    }
}
