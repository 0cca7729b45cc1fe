// ModemSim stands in for the radio modems EVDEFEN PrivaVio talks to (the library's service protocol), for runs
// and tests on a machine without modems: a local DR400Av2 (serial line and TCP service port) whose
// network holds remote DR400Av2 units 2 and 3 and a remote DR400Av1 at address 4, a local DR400Av1,
// and an old DR400 (modem ASCII commands, radio v1 and v2). It also echoes the Tester's data
// messages (TCP and UDP). stubs/start-modems starts it on socat pty pairs.
//
// ModemSim.exe [--av2 PTY] [--av1 PTY] [--dr400 PTY] [--host 127.0.0.1] [--service-port 8888]
//              [--firmware-port 10000] [--echo-host 127.0.0.1] [--echo-units 4] [--echo-tcp 5959]
//              [--echo-udp 5959] [--ready FILE] [--trace 1]
//              [--dr400-port /dev/ttyUSB2]   (the program's side of the DR400 line, see Dr400.Greet)
// The firmware port is the endpoint a local Ethernet firmware upload tries first (the program's
// FirmwareIpAddress/FirmwarePort); the Tester reaches unit i at echo-host + i (TesterUnitIpAddress,
// TesterUnitPort: one port for TCP and UDP).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModemSim
{
    static class Program
    {
        static int Main(string[] args)
        {
            var o = new Dictionary<string, string> { { "host", "127.0.0.1" }, { "service-port", "8888" }, { "firmware-port", "10000" }, { "echo-host", "127.0.0.1" }, { "echo-units", "4" }, { "echo-tcp", "5959" }, { "echo-udp", "5959" } };
            for (int i = 0; i + 1 < args.Length; i += 2) o[args[i].TrimStart('-')] = args[i + 1];
            Link.Trace = o.ContainsKey("trace");
            Func<ushort, byte[]> metric1 = a => new byte[] { (byte)(a >> 8), (byte)a, 0, 1 };
            var av2 = new Modem(false, "DR400Av2 local", 3200117, 1, Concat(metric1(2), metric1(3), metric1(4)));
            var av1 = new Modem(true, "DR400Av1 local", 1100412, 5, metric1(4));
            Service.Network.AddRange(new[] {
                av2, av1,
                new Modem(false, "DR400Av2 unit 2", 3200342, 2, metric1(1)),
                new Modem(false, "DR400Av2 unit 3", 3200343, 3, metric1(1)),
                new Modem(true, "DR400Av1 unit 4", 1100785, 4, metric1(1)),
                // Out of every connection table, for the firmware gates: 2.0.9 with the V2 structure, and 2.0.7.
                new Modem(false, "DR400Av2 unit 6", 3200346, 6, metric1(1)) { Firmware = 209, Structure = 2 },
                new Modem(false, "DR400Av2 unit 7", 3200347, 7, metric1(1)) { Firmware = 207 } });

            if (o.ContainsKey("av2")) Start(() => Service.Serve(Serial(o["av2"], "av2"), av2));
            if (o.ContainsKey("av1")) Start(() => Service.Serve(Serial(o["av1"], "av1"), av1));
            if (o.ContainsKey("dr400"))
            {
                var d = new Dr400(Serial(o["dr400"], "dr400"));
                Start(d.Serve);
                if (o.ContainsKey("dr400-port")) Start(() => d.Greet(o["dr400-port"]));
            }

            var service = new TcpListener(IPAddress.Parse(o["host"]), int.Parse(o["service-port"]));
            service.Start();
            Start(() => Accept(service, c => Service.Serve(new Link(c.GetStream(), c.GetStream(), true, "tcp " + c.Client.RemoteEndPoint), av2)));
            var firmware = new TcpListener(IPAddress.Parse(o["host"]), int.Parse(o["firmware-port"]));
            firmware.Start();
            Start(() => Accept(firmware, c => Service.Serve(new Link(c.GetStream(), c.GetStream(), true, "firmware " + c.Client.RemoteEndPoint), av2)));
            byte[] echoHost = IPAddress.Parse(o["echo-host"]).GetAddressBytes();
            try
            {
                for (int i = 0; i < int.Parse(o["echo-units"]); i++, echoHost[3]++)
                {
                    var echo = new TcpListener(new IPAddress(echoHost), int.Parse(o["echo-tcp"]));
                    echo.Start();
                    Start(() => Accept(echo, c => { using (Stream s = c.GetStream()) s.CopyTo(s); }));
                    var udp = new UdpClient(new IPEndPoint(new IPAddress(echoHost), int.Parse(o["echo-udp"])));
                    Start(() => { for (IPEndPoint from = null; ; ) { byte[] d = udp.Receive(ref from); udp.Send(d, d.Length, from); } });
                }
            }
            catch (SocketException e) { Console.WriteLine("data echo not served: " + e.Message); }

            Console.WriteLine("ModemSim ready: service {0}:{1}, firmware {5}, echo {2} (+{6}) tcp {3} udp {4}", o["host"], o["service-port"], o["echo-host"], o["echo-tcp"], o["echo-udp"], o["firmware-port"], o["echo-units"]);
            if (o.ContainsKey("ready")) File.WriteAllText(o["ready"], "ready\n");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static byte[] Concat(params byte[][] parts)
        {
            var all = new List<byte>();
            foreach (byte[] p in parts) all.AddRange(p);
            return all.ToArray();
        }

        static void Start(ThreadStart run)
        {
            new Thread(() =>
            {
                try { run(); }
                catch (Exception e) { Console.WriteLine("thread ended: " + e.Message); }
            }) { IsBackground = true }.Start();
        }

        static Link Serial(string path, string name)
        {
            return new Link(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1),
                            new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1), false, name);
        }

        static void Accept(TcpListener listener, Action<TcpClient> serve)
        {
            for (;;)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                Start(() => { using (client) serve(client); });
            }
        }
    }

    // Stands in for an old DR400 (as the program's DR400 class drives it): the modem's ASCII service
    // commands and the radio's v1 and v2 byte protocols on one serial line.
    class Dr400
    {
        readonly Link l;
        // baud, preamble, txTop, txBottom, rxTop, rxBottom, echo, channel, toID hi, lo, myID hi, lo,
        // singlePacket, pCSMA, persistence, slotTime: the EEPROM, and the working copy &WR saves.
        byte[] eeprom = { 4, 22, 5, 1, 5, 1, 1, 0, 0, 0, 0, 9, 1, 0, 50, 50 };
        byte[] working;
        readonly byte[] radioV1 = new byte[224], radioV2 = new byte[224];
        DateTime lastInput;
        // Command → (argument bytes, ASCII digits?, first EEPROM index).
        static readonly Dictionary<string, int[]> Sets = new Dictionary<string, int[]> {
            { "J", new[] { 2, 0, 10 } }, { "I", new[] { 2, 0, 8 } }, { "Y", new[] { 2, 0, 14 } },
            { "AC", new[] { 1, 1, 13 } }, { "SP", new[] { 1, 1, 12 } }, { "BR", new[] { 1, 1, 0 } }, { "EC", new[] { 1, 1, 6 } },
            { "P", new[] { 2, 1, 1 } }, { "MT", new[] { 2, 1, 2 } }, { "NT", new[] { 2, 1, 3 } },
            { "MR", new[] { 2, 1, 4 } }, { "NR", new[] { 2, 1, 5 } }, { "CH", new[] { 2, 1, 7 } } };

        public Dr400(Link link)
        {
            l = link;
            working = (byte[])eeprom.Clone();
            for (int ch = 0; ch < 16; ch++)
            {
                // v1: receive class 9600 / transmit class 8700 (435 MHz), transmit on, squelch 8,
                // run-up 60, run-down 20, power 4. v2: 435 MHz both ways, low byte first.
                new byte[] { 0, 0x80, 0x25, 0x10, 8, 0, 60, 20, 0, 0xFC, 0x21, 0, 4, 0 }.CopyTo(radioV1, ch * 14);
                uint f = (uint)(435000000 + ch * 25000);
                byte[] v2 = { (byte)f, (byte)(f >> 8), (byte)(f >> 16), (byte)(f >> 24), 0, 0, 0, 0, 5, 5, 8, 2, 0, 0 };
                Array.Copy(v2, 0, v2, 4, 4);
                v2.CopyTo(radioV2, ch * 14);
            }
        }

        void Say(string prompt) { l.Write(System.Text.Encoding.ASCII.GetBytes("\n\r " + prompt)); }

        public void Serve()
        {
            try
            {
                for (;;)
                {
                    int b = l.Read(-1);
                    lastInput = DateTime.Now;
                    try { Byte(b); }
                    catch (Quiet) { }
                }
            }
            catch (Closed) { }
            catch (IOException) { }
        }

        void Byte(int b)
        {
            if (b == '&') { Modem(); return; }
            int ch;
            switch (b)
            {
                case 0x60: l.Read(); l.Write(0x55, 0x1E); return;   // 60 00
                case 0x50:
                case 0x51:
                    l.Write(0x55);
                    int at = l.Read();
                    l.Write(0x55);
                    int index = (at >> 4) * 14 + (at & 15);
                    if ((at & 15) >= 14) return;
                    if (b == 0x50) { l.Write(radioV1[index]); return; }
                    radioV1[index] = (byte)l.Read();
                    l.Write(0x55);
                    return;
                case 0xAF:
                    l.Write(0xAF);
                    ch = l.Read() >> 4;
                    byte[] record = new byte[14];
                    Array.Copy(radioV2, ch * 14, record, 0, 14);
                    l.Write(record);
                    return;
                case 0xA1: case 0xA3: case 0xA5: case 0xA7: case 0xA9: case 0xAB:
                    l.Write((byte)b);
                    ch = l.Read() >> 4;
                    int offset = b == 0xA1 ? 0 : b == 0xA3 ? 4 : 8 + (b - 0xA5) / 2;
                    int count = b <= 0xA3 ? 4 : 1;
                    l.Read(count, l.Silence).CopyTo(radioV2, ch * 14 + offset);
                    l.Write(0xA6);
                    return;
                case 0xAD: case 0xA4:
                    l.Write((byte)b);
                    int v = l.Read();
                    radioV2[(v >> 4) * 14 + (b == 0xAD ? 12 : 13)] = (byte)(v & 15);
                    l.Write(0xA6);
                    return;
                default:
                    l.Write((byte)b);
                    for (;;) l.Write((byte)l.Read());
            }
        }

        void Modem()
        {
            string name = ((char)l.Read()).ToString();
            if ("JIYPQ".IndexOf(name[0]) < 0) name += (char)l.Read();
            int[] set;
            byte[] arg = Sets.TryGetValue(name, out set) ? l.Read(set[0], l.Silence) : new byte[0];
            if (l.Read() != '\r') return;
            switch (name)
            {
                case "GE":
                    var text = new System.Text.StringBuilder(" ");
                    foreach (byte value in eeprom) text.AppendFormat("{0:X2} ", value);
                    l.Write(System.Text.Encoding.ASCII.GetBytes(text.ToString(0, 48)));
                    return;
                case "Q": Say("16.>"); return;
                case "WR": eeprom = (byte[])working.Clone(); Say("5..>"); Thread.Sleep(50); Say("3..>"); return;
                case "RS": working = (byte[])eeprom.Clone(); Say("4..>"); return;
            }
            if (set == null) return;
            if (set[1] == 0) arg.CopyTo(working, set[2]);
            else working[set[2]] = (byte)(arg.Length == 1 ? arg[0] - '0' : (arg[0] - '0') * 10 + arg[1] - '0');
            Say("15.>");
        }

        [System.Runtime.InteropServices.DllImport("libc")] static extern int inotify_init();
        [System.Runtime.InteropServices.DllImport("libc")] static extern int inotify_add_watch(int fd, string path, uint mask);
        [System.Runtime.InteropServices.DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

        // The modem prints its prompt when the host resets it with a DTR pulse after opening the
        // port (and then discards it). A pty carries no DTR, so an open of the program's side that
        // is followed by 40 ms of silence stands for it; the radio talks at once and gets none.
        public void Greet(string port)
        {
            int fd = inotify_init();
            if (fd < 0 || inotify_add_watch(fd, port, 0x20 /* IN_OPEN */) < 0) { Console.WriteLine("cannot watch " + port); return; }
            byte[] events = new byte[4096];
            while ((long)read(fd, events, (IntPtr)events.Length) > 0)
            {
                // Checked on its own thread, so that opens in quick succession (a radio read opens
                // the line once per channel) are not seen late; a host that wrote within 20 ms of
                // the open is talking, not waiting for the prompt.
                DateTime opened = DateTime.Now;
                new Thread(() => { Thread.Sleep(40); if (lastInput < opened.AddMilliseconds(-20)) Say("43.>"); }) { IsBackground = true }.Start();
            }
        }
    }
}
