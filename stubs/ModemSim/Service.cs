// Stands in for the service side of a local DR400Av2 / DR400Av1 modem and of the remote units it
// relays to (framed as the library's Service classes frame them): service sessions, firmware, first firmware
// and loader uploads, clone progress, ping, monitoring, and serial data echo.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace ModemSim
{
    static class Service
    {
        static readonly byte[] ServiceConstant = Encoding.ASCII.GetBytes("KTIProgMod");
        static readonly byte[] FirmwareConstant = Encoding.ASCII.GetBytes("KTI_firmware_UPDATE.");
        static readonly byte[] AirMagic = { 0xF7, 0xE6, 0xD5, 0xC4, 0xB3, 0xB3, 0xC4, 0xD5, 0xE6, 0xF7 };
        static readonly byte[] CompatibilityMagic = { 0x3B, 0x4C, 0x5D, 0x6E, 0x7F, 0x7F, 0x6E, 0x5D, 0x4C, 0x3B };
        const byte Ack = 0xC3, Nack = 0xC4, BadCommand = 0xC2, RemoteAck = 0xC6, RemoteNack = 0xC7, RemoteTimeout = 0xC8, FwAck = 0xC9, FwNack = 0xCA;
        public static List<Modem> Network = new List<Modem>();

        public static void Log(Link l, string text)
        {
            Console.WriteLine("{0:HH:mm:ss.fff} [{1}] {2}", DateTime.Now, l.Name, text);
        }

        // One serial line (sessions one after another) or one TCP connection (one session).
        public static void Serve(Link l, Modem local)
        {
            try
            {
                for (;;)
                {
                    int first;
                    if (!l.Tcp) first = l.Read(-1);
                    else if (!l.Poll(500, out first))
                    {
                        // A connection that stays silent is the clone listener, if a clone is pending.
                        int blocks = Interlocked.Exchange(ref local.ClonePending, 0);
                        if (blocks > 0) { PushClone(l, blocks); l.Drain(); return; }
                        first = l.Read(-1);
                    }
                    if (first < 0) throw new Closed();
                    try { Session(l, local, first); }
                    catch (Quiet) { Log(l, "silence: back to waiting"); }
                    if (l.Tcp) { l.Drain(); return; }
                    if (local.ClonePending > 0)
                    {
                        // The host reopens the line to listen; give it time, then push.
                        Thread.Sleep(800);
                        PushClone(l, Interlocked.Exchange(ref local.ClonePending, 0));
                    }
                }
            }
            catch (Closed) { }
            catch (Quiet) { }
            catch (System.IO.IOException) { }
            finally { if (l.Tcp) l.Close(); }
        }

        static bool Expect(Link l, byte[] what, int from)
        {
            for (int i = from; i < what.Length; i++)
                if (l.Read() != what[i]) return false;
            return true;
        }

        static void Session(Link l, Modem local, int first)
        {
            switch (first)
            {
                case 0x31:
                    l.Write(0x31);
                    if (!Expect(l, ServiceConstant, 0)) { l.Write(BadCommand); return; }
                    l.Write(Ack);
                    int mode = l.Read();
                    if (mode == 0x32) { l.Write(0x32); Command(l, local, local, l.Read(), false); }
                    else if (mode == 0x33) { l.Write(0x33); Remote(l, local); }
                    else if (mode == 0x34) { l.Write(0x34); Monitor(l, local); }
                    else l.Write(BadCommand);
                    return;
                case 'K':
                    // Serial number (local serial only): SC, then 12 bytes: SN u32, date MMYYYY u32,
                    // modem version u8, 3 zero bytes (big-endian, DR400Av2_SerialNumberView).
                    if (!Expect(l, ServiceConstant, 1)) return;
                    l.Write(Ack);
                    byte[] sn = l.Read(12, l.Silence);
                    local.SerialNumber = Modem.Get32(sn, 0);
                    local.Made = Modem.Get32(sn, 4);
                    local.Version = sn[8];
                    l.Write(Ack);
                    Log(l, "serial number " + local.SerialNumber);
                    return;
                case 0x36:
                    Modem target = local.FirmwareTarget ?? local;
                    local.FirmwareTarget = null;
                    l.Write(FwAck);
                    byte[] head = l.Read(25, l.Silence);
                    if (!head.Take(20).SequenceEqual(FirmwareConstant)) { l.Write(FwNack); return; }
                    int size = (int)Modem.Get32(head, 21);
                    l.Write(FwAck);
                    Log(l, string.Format("{0}: firmware upload, area {1:X2}, {2} bytes", target.Label, head[20], size));
                    var image = new List<byte>();
                    if (!Blocks(l, size, image)) return;
                    // The host sends no version; an image that starts with a file header
                    // ([5A][area][verHi][verLo]"KTIr") names it, and Info then shows it.
                    if (image.Count >= 8 && image[0] == 0x5A && Encoding.ASCII.GetString(image.ToArray(), 4, 4) == "KTIr") target.Firmware = (ushort)(image[2] << 8 | image[3]);
                    Log(l, target.Label + ": firmware accepted, version " + target.Firmware);
                    return;
                default:
                    // Data mode: the modem relays the message and the far end echoes it back.
                    l.Write((byte)first);
                    int echoed = 1;
                    try
                    {
                        for (int b; ; echoed++)
                        {
                            // A 31 after a pause opens a service session (the real modem sees the
                            // host's break; a pty carries none), as between the Tester's steps.
                            if (!l.Poll(20, out b) && (b = l.Read()) == 0x31 && !l.Tcp) { Session(l, local, b); return; }
                            if (b < 0) throw new Closed();
                            l.Write((byte)b);
                        }
                    }
                    finally { Log(l, "data echo, " + echoed + " bytes"); }
            }
        }

        static void Remote(Link l, Modem local)
        {
            byte[] info = l.Read(7, l.Silence);
            int address = info[1] << 8 | info[2];
            Modem remote;
            // [00][address] names the unit by address, [01][serial number low 16 bits] by serial number.
            lock (Network) remote = Network.FirstOrDefault(m => m != local && (info[0] == 1 ? m.SerialNumber & 0xFFFF : m.Address) == address);
            // Nothing is sent over the air: a unit that is not in Network gives RemoteTimeout
            // after a fixed 1.5 s wait.
            if (remote == null) { Thread.Sleep(1500); l.Write(RemoteTimeout); Log(l, "no unit answers at " + address); return; }
            if (!info.Skip(3).SequenceEqual(remote.Password)) { remote.AddError(5); l.Write(RemoteNack); Log(l, "wrong password for " + address); return; }
            l.Write(Ack);
            int command = l.Read();
            if (command == 0x37)
            {
                l.Write(0x37);
                l.Write((byte)l.Read());
                command = l.Read();
            }
            // The radio hop is imitated by a sleep: 40 ms times the metric that the local
            // connection table (table 0) holds for the remote address, plus 0 to 39 ms. An address
            // that is not in the table counts as metric 1, and so does a stored metric of 0.
            Thread.Sleep(40 * local.Metric(remote.Address) + Modem.Rnd.Next(40));   // over the air
            Command(l, local, remote, command, true);
        }

        static bool Supports(Modem m, int c)
        {
            if (m.V1) return (c >= 0x51 && c <= 0x56) || c == 0x58 || (c >= 0x5A && c <= 0x5C) || (c >= 0xA1 && c <= 0xA5) || c == 0xA7 || c == 0xA9 || c == 0xAC;
            return (c >= 0x51 && c <= 0x58) || (c >= 0x5A && c <= 0x66) || (c >= 0xA1 && c <= 0xA5) || (c >= 0xA7 && c <= 0xAD) || c == 0xAF || c == 0xB0 || c == 0xB1 || c == 0xB2;
        }

        // Write payload: [len2] <- C3, payload <- ack. The host sends nothing for an empty one.
        static byte[] Payload(Link l)
        {
            int length = l.Read() << 8;
            length |= l.Read();
            l.Write(Ack);
            return l.Read(length, l.Silence);
        }

        static void Command(Link l, Modem local, Modem m, int c, bool remote)
        {
            if (!Supports(m, c)) { l.Write(BadCommand); Log(l, string.Format("{0}: command {1:X2} refused", m.Label, c)); return; }
            l.Write((byte)c);
            Log(l, string.Format("{0}: command {1:X2}", m.Label, c));
            byte[] reply = null, p;
            bool ok = true;
            switch (c)
            {
                case 0x51: reply = m.Info(); break;
                case 0x52: reply = m.ReadParameters(); break;
                case 0x53: case 0x54: case 0x55: case 0x56: reply = m.ReadTable(c - 0x53); break;
                case 0x57: lock (m.Errors) reply = m.Errors.SelectMany(e => e).ToArray(); break;
                case 0x58: case 0x66: reply = m.Diagnostic(); break;
                case 0x5A: reply = m.Channels; break;
                case 0x5B:
                    byte[] scan = m.Scan(120);
                    l.Write(0, (byte)scan.Length);
                    for (int i = 0; i < scan.Length / 40; i++)
                    {
                        if (l.Read() != Ack) return;
                        l.Write(scan.Skip(i * 40).Take(40).ToArray());
                    }
                    l.Read();
                    return;
                case 0x5C: Ping(l, local, m); return;
                case 0x5D: reply = m.ReadStatisticParameters(); break;
                case 0x5E: p = l.Read(2, l.Silence); reply = m.Statistic((ushort)(p[0] << 8 | p[1])); break;
                case 0x5F: reply = m.ReadDateTime(); break;
                case 0x60: reply = m.Protocol; break;
                case 0x61: reply = new byte[] { 1, 0, (byte)Modem.Rnd.Next(3), 0, m.SignalToNoise, 1, 0, (byte)Modem.Rnd.Next(3), 0, local.SignalToNoise }; break;
                case 0x62: reply = new[] { (byte)(m.Compatibility >> 8), (byte)m.Compatibility }; break;
                case 0x63: l.Read(2, l.Silence); reply = m.Scan(40); break;
                case 0x64: reply = new[] { (byte)(m.AirProtocol >> 8), (byte)m.AirProtocol }; break;
                case 0x65:
                    p = l.Read(3, l.Silence);
                    List<Modem> heard;
                    lock (Network) heard = Network.Where(x => x != m && !x.V1 == !m.V1 && x.Firmware > 209).ToList();
                    reply = m.ListenedModem(p[0], p[1] << 8 | p[2], heard);
                    break;
                case 0xA8: Loader(l, m); return;
                case 0xA9: local.FirmwareTarget = m; Log(l, m.Label + ": restarting to the loader"); return;
                case 0xAC: Log(l, m.Label + ": reset"); return;
                case 0xB1:
                    p = l.Read(2, l.Silence);
                    l.Write(Ack);
                    local.ClonePending = 240;
                    Log(l, string.Format("{0}: cloning its firmware to {1}", m.Label, p[0] << 8 | p[1]));
                    return;
                default:
                    p = Payload(l);
                    switch (c)
                    {
                        case 0xA1: ok = m.WriteParameters(p); break;
                        case 0xA2: case 0xA3: case 0xA4: case 0xA5: ok = m.WriteTable(c - 0xA2, p); break;
                        case 0xA7:
                            ok = p.Length == 68;
                            if (ok && !m.V1) for (int i = 0; i < 68; i += 4) Array.Reverse(p, i, 4);
                            if (ok) m.Channels = p;
                            break;
                        case 0xAA: ok = m.WriteStatisticParameters(p); break;
                        case 0xAB:
                            DateTime? t = p.Length == 6 ? Modem.Date(p, 0) : null;
                            ok = t != null;
                            if (ok) m.Skew = t.Value - DateTime.Now;
                            break;
                        case 0xAD: ok = p.Length >= 2; if (ok) m.Protocol = p; break;
                        case 0xAF:
                            ok = p.Length == 12 && p.Take(10).SequenceEqual(CompatibilityMagic);
                            if (ok) m.Compatibility = (ushort)(p[10] << 8 | p[11]);
                            break;
                        case 0xB0:
                            ok = p.Length == 12 && p.Take(10).SequenceEqual(AirMagic);
                            if (ok) m.AirProtocol = (ushort)(p[10] << 8 | p[11]);
                            break;
                        case 0xB2:
                            ok = p.SequenceEqual(m.Password);
                            if (ok) m.FactoryDefault();
                            break;
                    }
                    l.Write(ok ? (remote ? RemoteAck : Ack) : (remote ? RemoteNack : Nack));
                    if (!ok) Log(l, string.Format("{0}: write {1:X2} refused", m.Label, c));
                    return;
            }
            l.Reply(reply);
        }

        // Single ping: size(2), reply, then the host's trailing byte. Cyclic: each 5C asks again.
        static void Ping(Link l, Modem local, Modem m)
        {
            int size = 20;
            try { byte[] s = l.Read(2, 500); size = s[0] << 8 | s[1]; }
            catch (Quiet) { }
            do
            {
                // The round trip is not measured: the time is computed from the ping size and
                // slept, then reported as if measured. For example, size 20 gives 11 + 60 + 0..59
                // ms. The signal-to-noise and quality figures are the units' fixed values with
                // random jitter.
                int ms = (int)(size * 1.14 / 2) + 60 + Modem.Rnd.Next(60);
                Thread.Sleep(ms);
                byte[] reply = new byte[13];
                int at = 0;
                foreach (Modem hop in new[] { m, local })
                {
                    reply[at++] = (byte)(hop.Address >> 8);
                    reply[at++] = (byte)hop.Address;
                    reply[at++] = 0;
                    reply[at++] = (byte)(hop.SignalToNoise + Modem.Rnd.Next(-2, 3));
                    reply[at++] = (byte)(94 + Modem.Rnd.Next(6));
                }
                reply[at++] = (byte)(ms / 1000);
                reply[at++] = (byte)(ms % 1000 >> 8);
                reply[at] = (byte)(ms % 1000);
                l.Reply(reply);
            }
            while (l.Read() == 0x5C);
        }

        static bool Blocks(Link l, int size, List<byte> image = null)
        {
            for (int left = size; left > 0; left -= 512)
            {
                int n = Math.Min(512, left);
                byte[] block = l.Read(n + 4, l.Silence);
                uint sum = 0;
                for (int i = 0; i < n; i++) sum += block[i];
                if (sum != Modem.Get32(block, n)) { l.Write(FwNack); Log(l, "block sum wrong at " + (size - left)); return false; }
                if (image != null) image.AddRange(block.Take(n));
                l.Write(FwAck);
            }
            return true;
        }

        static void Loader(Link l, Modem m)
        {
            l.Read();
            l.Write(FwAck);
            byte[] head = l.Read(6, l.Silence);
            l.Write(FwAck);
            int size = (int)Modem.Get32(head, 2);
            Log(l, string.Format("{0}: loader upload, {1} bytes", m.Label, size));
            if (!Blocks(l, size)) return;
            m.Loader = (ushort)(head[0] << 8 | head[1]);
            Log(l, m.Label + ": loader " + m.Loader);
        }

        /// <summary>
        /// Nothing is copied to any unit: progress is reported every 100 ms in steps of 12 blocks
        /// from 0 up to blocks, and then ends with FF FF.
        /// </summary>
        static void PushClone(Link l, int blocks)
        {
            Log(l, "clone progress, " + blocks + " blocks");
            l.Write(FwAck, (byte)(blocks >> 8), (byte)blocks);
            for (int at = 0; at < blocks; at += 12)
            {
                Thread.Sleep(100);
                l.Write(FwAck, (byte)(at >> 8), (byte)at);
            }
            l.Write(FwAck, 0xFF, 0xFF);
        }

        // Monitoring: [len][record] events until 35 or the host closes (MonitoringWindow's layouts).
        static void Monitor(Link l, Modem m)
        {
            Func<byte, byte[], byte[]> record = (kind, body) =>
            {
                DateTime t = m.Now;
                byte[] r = new byte[] { (byte)(6 + body.Length), kind, (byte)t.Hour, (byte)t.Minute, (byte)t.Second, (byte)(t.Millisecond >> 8), (byte)t.Millisecond };
                return r.Concat(body).ToArray();
            };
            l.Write(record(18, new byte[0]));
            List<Modem> others;
            lock (Network) others = Network.Where(x => x != m && !x.V1 && x.Firmware > 209).ToList();
            for (int n = 0; ; n++)
            {
                int b;
                if (l.Poll(700, out b))
                {
                    if (b == 0x35 || b < 0) { if (b == 0x35) l.Write(record(19, new byte[0])); return; }
                    continue;
                }
                Modem o = others.Count > 0 ? others[n / 4 % others.Count] : m;
                byte hi = (byte)(o.Address >> 8), lo = (byte)o.Address, len = (byte)(16 + n % 7 * 8);
                switch (n % 8)
                {
                    case 0: l.Write(record(1, new byte[] { 0, len })); break;
                    case 1: l.Write(record(8, new byte[] { hi, lo, 1, 1, 0, len })); break;
                    case 2: l.Write(record(7, new byte[] { hi, lo, 2, o.SignalToNoise, 97 , 0, 0 })); break;
                    case 3: l.Write(record(7, new byte[] { hi, lo, 1, o.SignalToNoise, 96, 0, len })); break;
                    case 4: l.Write(record(2, new byte[] { 0, len })); break;
                    case 5: l.Write(record(3, new byte[] { 127, 0, 0, 1, 127, 0, 0, 100, 0, len })); break;
                    case 6: l.Write(record(12, new byte[] { hi, lo, o.SignalToNoise, 95 })); break;
                    default: l.Write(record(15, Encoding.ASCII.GetBytes(("Unit " + m.Address + " ok").PadRight(15)))); break;
                }
            }
        }
    }
}
