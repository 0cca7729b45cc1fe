using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.Monitoring
{
    /// <summary>
    /// Live monitoring of a DR400Av2 over Ethernet: opens a monitoring session on the modem's
    /// service endpoint (Service_Start 0x31, service constant, Service_MonitorStart 0x34), shows
    /// every event record the modem sends ([length][record]) in a MonitoringWindow and records
    /// them, in the same form, to a .kbm file beside the program. Stop sends
    /// Service_MonitorStop 0x35 and closes.
    /// </summary>
    public static class MonitoringThread
    {
        private static readonly byte[] serviceConstant = Encoding.ASCII.GetBytes("KTIProgMod");
        private static Thread thread;
        private static TcpClient client;
        private static MonitoringWindow window;

        /// <summary>Starts monitoring; the address is stored low byte first, as the modem keeps it.</summary>
        public static void Start(uint ipAddress, ushort port)
        {
            Stop();
            window = new MonitoringWindow();
            window.Show();
            client = new TcpClient();
            TcpClient tcpClient = client;
            MonitoringWindow monitoringWindow = window;
            thread = new Thread(delegate () { Run(tcpClient, monitoringWindow, new IPEndPoint(ipAddress, port)); });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Stops monitoring; the window stays open with what it received.</summary>
        public static void Stop()
        {
            TcpClient tcpClient = client;
            client = null;
            if (tcpClient == null)
                return;
            try
            {
                // The modem answers Service_MonitorStop with its "Monitoring stop" record, which
                // Run still records; the connection is closed at the latest a second later.
                if (tcpClient.Connected)
                {
                    tcpClient.GetStream().WriteByte(0x35);
                    tcpClient.Client.Shutdown(SocketShutdown.Send);
                }
            }
            catch (Exception) { }
            System.Threading.Tasks.Task.Delay(1000).ContinueWith(t => tcpClient.Close());
        }

        private static void Run(TcpClient tcpClient, MonitoringWindow monitoringWindow, IPEndPoint endPoint)
        {
            string file = Path.Combine(Application.StartupPath, "Monitoring_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".kbm");
            try
            {
                tcpClient.Connect(endPoint);
                NetworkStream stream = tcpClient.GetStream();
                stream.WriteByte(0x31);
                if (stream.ReadByte() != 0x31) return;
                stream.Write(serviceConstant, 0, serviceConstant.Length);
                if (stream.ReadByte() != 0xC3) return;
                stream.WriteByte(0x34);
                if (stream.ReadByte() != 0x34) return;
                using (FileStream record = new FileStream(file, FileMode.Create))
                {
                    while (true)
                    {
                        int length = stream.ReadByte();
                        if (length <= 0) break;
                        byte[] message = new byte[length];
                        for (int i = 0; i < length; )
                        {
                            int n = stream.Read(message, i, length - i);
                            if (n <= 0) return;
                            i += n;
                        }
                        record.WriteByte((byte)length);
                        record.Write(message, 0, length);
                        record.Flush();
                        monitoringWindow.AddMessage(message);
                        if (message[0] == 19) break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The connection was closed by Stop or lost; the recorded file keeps what came.
                // A failure while still wanted is named in the window's title.
                try
                {
                    if (client == tcpClient && !monitoringWindow.IsDisposed)
                        monitoringWindow.BeginInvoke((MethodInvoker)delegate { monitoringWindow.Text += " - " + ex.Message; });
                }
                catch (InvalidOperationException) { }
            }
            finally
            {
                tcpClient.Close();
            }
        }
    }
}
