using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EVDEFEN.PrivaVio;
using Xunit;

namespace EVDEFEN.Tests
{
    public class HelpTests
    {
        /// <summary>Serves one answer over HTTP as the proxy that the update check's request goes through.</summary>
        private static int ServeOnce(string body)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var request = new StreamReader(stream).ReadLine();
                    var answer = request.Contains("/src/RadioModems/Version.txt")
                        ? "HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n" + body
                        : "HTTP/1.0 404 Not Found\r\nContent-Length: 0\r\n\r\n";
                    var bytes = Encoding.ASCII.GetBytes(answer);
                    stream.Write(bytes, 0, bytes.Length);
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        [Fact]
        public void CheckForUpdateComparesTheSiteVersionWithTheProgram()
        {
            // The served folder holds the program's own version; the program reads its version from its assembly.
            var site = File.ReadAllText(Path.Combine(RepoRoot(), "stubs/update-site/src/RadioModems/Version.txt"));
            var rema = new ResourceManager("EVDEFEN.PrivaVio.Language", typeof(RadioModems).Assembly);
            var check = typeof(RadioModems).GetMethod("checkForUpdateToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            var saved = WebRequest.DefaultWebProxy;
            using (var form = new RadioModems(new string[0]))
            using (var boxes = new ModalAnswerer { Answer = f => DialogResult.No })
                try
                {
                    WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ServeOnce(site));
                    check.Invoke(form, new object[] { form, EventArgs.Empty });
                    Assert.StartsWith(rema.GetString("MB_Caption_Latest"), Assert.Single(boxes.Seen));

                    boxes.Seen.Clear();
                    WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ServeOnce("2.0.9.0"));
                    check.Invoke(form, new object[] { form, EventArgs.Empty });
                    Assert.StartsWith(rema.GetString("MB_Caption_Older"), Assert.Single(boxes.Seen));

                    boxes.Seen.Clear();
                    var closed = new TcpListener(IPAddress.Loopback, 0);
                    closed.Start();
                    WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)closed.LocalEndpoint).Port);
                    closed.Stop();
                    check.Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Empty(boxes.Seen);
                    check.Invoke(form, new object[] { form, EventArgs.Empty });
                    Assert.Single(boxes.Seen);
                }
                finally { WebRequest.DefaultWebProxy = saved; }
        }

        internal static string RepoRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "EVDEFEN.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
