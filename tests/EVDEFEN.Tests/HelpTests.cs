/*
 * Checks the update-check menu handler against a small HTTP server that the program reaches
 * through WebRequest.DefaultWebProxy. Serve answers one request per given body and then stops
 * listening, so later checks cannot connect. The test compares the caption of each message box the
 * check shows with the localized resource captions, and it restores the process-wide proxy at the
 * end.
 */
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
        /// <summary>Serves the given answers over HTTP, one per request, as the proxy that the update check's
        /// requests go through.</summary>
        private static TcpListener Serve(params string[] bodies)
        {
            // Port 0 lets the system pick a free port, which is then read from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                foreach (var body in bodies)
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        // Only the request line is read. It decides between sending the body and
                        // sending a 404, and the connection is closed once the answer is written.
                        var request = new StreamReader(stream).ReadLine();
                        var answer = request.Contains("/src/RadioModems/Version.txt")
                            ? "HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n" + body
                            : "HTTP/1.0 404 Not Found\r\nContent-Length: 0\r\n\r\n";
                        var bytes = Encoding.ASCII.GetBytes(answer);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                // Stopping after the last body makes any further check fail to connect.
                listener.Stop();
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void CheckForUpdateComparesTheSiteVersionWithTheProgram()
        {
            // The served folder holds the program's own version; the program reads its version from its assembly.
            var site = File.ReadAllText(Path.Combine(RepoRoot(), "stubs/update-site/src/RadioModems/Version.txt"));
            // Expected captions come from the program's language resources, so the asserts follow
            // the translated texts.
            var rema = new ResourceManager("EVDEFEN.PrivaVio.Language", typeof(RadioModems).Assembly);
            var check = typeof(RadioModems).GetMethod("checkForUpdateToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            // DefaultWebProxy is process-wide, so it is saved here and restored in finally.
            var saved = WebRequest.DefaultWebProxy;
            using (var form = new RadioModems(new string[0]))
            using (var boxes = new ModalAnswerer { Answer = f => DialogResult.No })
                try
                {
                    // Three checks through one server: each answer must be let go, or the third one waits.
                    var server = Serve(site, "2.0.9.0", site);
                    WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
                    foreach (var caption in new[] { "MB_Caption_Latest", "MB_Caption_Older", "MB_Caption_Latest" })
                    {
                        check.Invoke(form, new object[] { form, EventArgs.Empty });
                        // Single also proves that each check shows exactly one box.
                        Assert.StartsWith(rema.GetString(caption), Assert.Single(boxes.Seen));
                        boxes.Seen.Clear();
                    }

                    // The server stopped: the message from the menu, nothing from the check at start.
                    check.Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Empty(boxes.Seen);
                    check.Invoke(form, new object[] { form, EventArgs.Empty });
                    Assert.Single(boxes.Seen);
                }
                finally { WebRequest.DefaultWebProxy = saved; }
        }

        /// <summary>
        /// Walks up from the test binaries until a folder holds EVDEFEN.sln. TrimEnd is needed
        /// because GetDirectoryName of a path ending in '/' returns the same folder.
        /// </summary>
        internal static string RepoRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "EVDEFEN.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
