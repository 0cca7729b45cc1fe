// Stands in for one DR400Av2 or DR400Av1 radio modem's stored state (the blocks in the byte orders the
// library's DR400Av2 and DR400Av1 classes write and read): what the program writes is kept and read
// back, the clock runs, statistics grow with time, diagnostics are plausible readings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ModemSim
{
    class Modem
    {
        public static readonly Random Rnd = new Random();
        public readonly bool V1;
        public readonly string Label;
        public uint SerialNumber, Made;
        public ushort Firmware, Loader;
        public byte Version, Structure;
        public byte[] Password = Encoding.ASCII.GetBytes("aaaa");
        // DR400Av2: the 102 bytes after the 12 leading ones of a read (IP groups high byte first).
        // DR400Av1: its parameter block, as written.
        public byte[] Parameters;
        public byte[] Protocol = { 0, 1, 0, 0 };
        public byte[] Channels;   // as read: 17 x u32 big-endian
        public readonly List<byte>[] Tables = { new List<byte>(), new List<byte>(), new List<byte>(), new List<byte>() };
        public static readonly int[] Capacity = { 256 * 4, 128 * 8, 256 * 4, 170 * 6 };
        public ushort AirProtocol = 1, Compatibility = 3;
        public TimeSpan Skew = TimeSpan.Zero;
        public bool StatisticActive = true;
        public byte StatisticPeriode = 24;
        public DateTime StatisticStart;
        public readonly List<byte[]> Errors = new List<byte[]>();
        public readonly byte SignalToNoise;
        public Modem FirmwareTarget;    // set by a restart to loader: the next upload goes there
        public int ClonePending;        // blocks of a clone whose progress is still to be pushed

        public Modem(bool v1, string label, uint serialNumber, ushort address, byte[] connections)
        {
            V1 = v1;
            Label = label;
            SerialNumber = serialNumber;
            Made = 52024;                  // decimal MMYYYY: 05.2024
            Firmware = (ushort)(v1 ? 132 : 215);
            Loader = 214;
            Version = 4;
            Structure = (byte)(v1 ? 1 : 3);
            Parameters = v1 ? DefaultV1(label, address) : DefaultV2(label, address);
            Channels = new byte[68];
            for (int i = 0; i < 16; i++) Put32(Channels, i * 4, (uint)(435000000 + i * 25000));
            if (connections != null) Tables[0].AddRange(connections);
            StatisticStart = Now.Date;
            SignalToNoise = (byte)(24 + address * 3 % 11);
            AddError(1);
        }

        /// <summary>
        /// The modem's clock is the host machine's clock plus Skew, which a date-and-time write
        /// (0xAB in Service.Command) sets to the difference from DateTime.Now; unlike a real unit's
        /// clock, nothing else keeps or moves it.
        /// </summary>
        public DateTime Now { get { return DateTime.Now + Skew; } }
        int AddressAt { get { return V1 ? 34 : 16; } }
        public ushort Address { get { return (ushort)(Parameters[AddressAt] << 8 | Parameters[AddressAt + 1]); } }

        public void AddError(byte code)
        {
            DateTime t = Now;
            lock (Errors)
            {
                Errors.Add(new byte[] { (byte)t.Hour, (byte)t.Minute, (byte)t.Second, code });
                if (Errors.Count > 32) Errors.RemoveAt(0);
            }
        }

        static uint Ip(int a, int b, int c, int d) { return (uint)(d << 24 | c << 16 | b << 8 | a); }

        static void U16(List<byte> w, int v) { w.Add((byte)(v >> 8)); w.Add((byte)v); }
        static void U32(List<byte> w, uint v) { U16(w, (int)(v >> 16)); U16(w, (int)(v & 0xFFFF)); }
        static void Name(List<byte> w, string name)
        {
            byte[] n = new byte[16];
            Encoding.ASCII.GetBytes(name).CopyTo(n, 0);
            w.AddRange(n);
        }
        public static void Put32(byte[] a, int at, uint v) { a[at] = (byte)(v >> 24); a[at + 1] = (byte)(v >> 16); a[at + 2] = (byte)(v >> 8); a[at + 3] = (byte)v; }
        public static uint Get32(byte[] a, int at) { return (uint)(a[at] << 24 | a[at + 1] << 16 | a[at + 2] << 8 | a[at + 3]); }

        // Addresses on this machine (127.0.0.x), so that whatever the program connects to from a
        // modem's settings (monitoring, the service endpoint dialog) stays local.
        static byte[] DefaultV2(string name, ushort address)
        {
            var w = new List<byte>();
            Name(w, name);
            U16(w, address); U16(w, 0xFFFF); U16(w, 0); U16(w, 64); U16(w, 0);
            U32(w, 435000000); w.AddRange(new byte[] { 5, 5, 8, 2, 0, 0 }); U16(w, 19200);
            U16(w, 1000); U16(w, 8);
            U32(w, 0); U16(w, 1); U16(w, 0); U16(w, 0); U16(w, 0); U16(w, 0); U16(w, 0);
            U32(w, 19200); U16(w, 0x60); U16(w, 0); U16(w, 0xFFF7); U16(w, 0); U16(w, 5); U16(w, 1000); U16(w, 2);
            U32(w, Ip(127, 0, 0, address)); U32(w, Ip(255, 0, 0, 0)); U32(w, Ip(127, 0, 0, 254)); U16(w, 59); U16(w, 8888); U16(w, 1);
            U16(w, 0); U32(w, Ip(127, 0, 0, 100)); U16(w, 59);
            return w.ToArray();
        }

        static byte[] DefaultV1(string name, ushort address)
        {
            var w = new List<byte>();
            Name(w, name);
            U16(w, 19200); U16(w, 1000); U16(w, 0);
            U32(w, 435000000); U32(w, 435000000); w.Add(5); w.Add(5);
            U16(w, 1); U16(w, address); U16(w, 0); U16(w, 0xFFFF); U16(w, 0); U16(w, 0); U16(w, 2);
            U32(w, 19200); U16(w, 0); U16(w, 8); U16(w, 1); U16(w, 0); U16(w, 1000); U16(w, 5); U16(w, 0);
            U32(w, 19200); U16(w, 0); U16(w, 8); U16(w, 1); U16(w, 0);
            U32(w, Ip(127, 0, 0, address)); U32(w, Ip(255, 0, 0, 0)); U32(w, Ip(127, 0, 0, 254)); U16(w, 59); U32(w, Ip(127, 0, 0, 100)); U16(w, 59); U16(w, 1);
            U32(w, 0); U16(w, 1); U16(w, 0); U16(w, 0); U16(w, 0); U16(w, 0); U16(w, 0);
            U16(w, 0); U16(w, 0); U16(w, 8); U16(w, 2); U16(w, 8);
            return w.ToArray();
        }

        public void FactoryDefault()
        {
            Parameters = V1 ? DefaultV1(Label, Address) : DefaultV2(Label, Address);
            Protocol = new byte[] { 0, 1, 0, 0 };
            AirProtocol = 1;
            Compatibility = 3;
            Password = Encoding.ASCII.GetBytes("aaaa");
        }

        public byte[] Info()
        {
            var w = new List<byte>();
            U32(w, SerialNumber);
            if (V1) { U16(w, Firmware); return w.ToArray(); }
            U32(w, Made); U16(w, Firmware); U16(w, Loader); w.Add(Version);
            if (Structure != 0) w.Add(Structure);
            return w.ToArray();
        }

        public byte[] ReadParameters()
        {
            if (V1) return Parameters;
            byte[] read = new byte[12 + (Structure == 3 ? 102 : 94)];
            Array.Copy(Parameters, 0, read, 12, read.Length - 12);
            return read;
        }

        // [newPw][oldPw][block]; the old password must match. DR400Av2 blocks come with the IP
        // groups low byte first, and without the VSP part for structure version 2.
        public bool WriteParameters(byte[] p)
        {
            int size = V1 ? Parameters.Length : 102;
            if (p.Length < 8 + (V1 ? size : 94) || p.Length > 8 + size) return false;
            if (!p.Skip(4).Take(4).SequenceEqual(Password)) { AddError(5); return false; }
            byte[] block = (byte[])Parameters.Clone();
            Array.Copy(p, 8, block, 0, p.Length - 8);
            if (!V1)
                foreach (int at in new[] { 76, 80, 84, 96 })
                    if (at + 4 <= p.Length - 8) Array.Reverse(block, at, 4);
            Parameters = block;
            Password = p.Take(4).ToArray();
            return true;
        }

        public byte[] Diagnostic()
        {
            int j() { return Rnd.Next(-2, 3); }
            var w = new List<byte>();
            if (V1)
            {
                foreach (int v in new[] { 652 + j(), 48 + j(), 652 + j(), 193 + j(), 100 + j(), 12, 217 + j() }) U16(w, v);
                return w.ToArray();
            }
            w.AddRange(new byte[] { 0, 0, 1 });
            foreach (int v in new[] { 50 + j(), 100 + j(), 652 + j(), 48 + j(), 217 + j(), 12, 652 + j(), 193 + j(), 52 + j() }) U16(w, v);
            return w.ToArray();
        }

        public byte[] ReadDateTime()
        {
            DateTime t = Now;
            return new byte[] { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second };
        }

        public static DateTime? Date(byte[] a, int at)
        {
            try { return new DateTime(2000 + a[at], a[at + 1], a[at + 2], a[at + 3], a[at + 4], a[at + 5]); }
            catch (ArgumentException) { return null; }
        }

        static void Date(List<byte> w, DateTime t)
        {
            w.AddRange(new byte[] { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second });
        }

        public byte[] ReadStatisticParameters()
        {
            DateTime s = StatisticStart;
            return new byte[] { (byte)(StatisticActive ? 0 : 1), StatisticPeriode, (byte)s.Hour, (byte)s.Minute, (byte)s.Second, (byte)(s.Year - 2000), (byte)s.Month, (byte)s.Day };
        }

        public bool WriteStatisticParameters(byte[] p)
        {
            if (p.Length != 8 || p[1] == 0) return false;
            StatisticActive = (p[0] & 1) != 0;
            StatisticPeriode = p[1];
            // b1: the statistics date and time (the start they count from); b2: erase them.
            if ((p[0] & 2) != 0) { DateTime? t = Date(p, 2); if (t == null) return false; StatisticStart = t.Value; }
            if ((p[0] & 4) != 0) StatisticStart = Now;
            return true;
        }

        // Periode k (0 = the running one) and how many seconds of traffic it holds.
        DateTime PeriodeStart(int k) { return StatisticStart.AddHours(StatisticPeriode * (Periodes() - k)); }
        int Periodes() { return Math.Max(0, (int)((Now - StatisticStart).TotalHours / StatisticPeriode)); }
        /// <summary>
        /// No traffic is counted: a periode's figure is just the seconds that have elapsed in it,
        /// capped at StatisticPeriode hours and 0 while statistics are inactive. Statistic and
        /// ListenedModem turn this figure into counters by fixed ratios, so with 3600 seconds the
        /// first counter in Statistic is 900.
        /// </summary>
        double Seconds(int k)
        {
            if (!StatisticActive || Periodes() - k < 0) return 0;
            return Math.Max(0, Math.Min((Now - PeriodeStart(k)).TotalSeconds, StatisticPeriode * 3600.0));
        }

        public byte[] Statistic(ushort link)
        {
            var w = new List<byte>();
            Date(w, Now);
            for (int k = 0; k < 4; k++)
            {
                uint s = (uint)Seconds(k);
                w.Add(StatisticPeriode);
                Date(w, Seconds(k) > 0 ? PeriodeStart(k) : StatisticStart);
                foreach (uint v in new[] { s / 4, s / 4, s / 40, s / 40, s / 5, s * 6, s / 5, s * 6 }) U32(w, v);
                U16(w, link); w.Add(SignalToNoise); w.Add(96);
                foreach (uint v in new[] { s / 8, s, s / 8, s }) U32(w, v);
                foreach (uint v in new[] { s / 900, s / 3600, s / 1800, s / 7200 }) U16(w, (int)Math.Min(v, 65535));
            }
            return w.ToArray();
        }

        static void Heard(List<byte> w, ushort address, uint count, byte sn)
        {
            U16(w, address);
            U16(w, (int)(count & 0xFFFF));
            U32(w, (count * sn & 0x07FFFFFF) | (count >> 16 & 0x1F) << 27);
            U32(w, count * 96);
        }

        // Form 2: the list of heard units; 0: one unit over 4 periodes; 1: every unit in one periode.
        public byte[] ListenedModem(byte form, int a, IEnumerable<Modem> heard)
        {
            var w = new List<byte>();
            if (form == 2)
            {
                foreach (Modem m in heard) U16(w, m.Address);
                return w.ToArray();
            }
            Date(w, Now);
            if (form == 0)
            {
                Modem m = heard.FirstOrDefault(x => x.Address == a);
                for (int k = 0; k < 4; k++)
                {
                    w.Add(StatisticPeriode);
                    Date(w, Seconds(k) > 0 ? PeriodeStart(k) : StatisticStart);
                    Heard(w, (ushort)a, m == null ? 0 : (uint)(Seconds(k) / 30), m == null ? (byte)0 : m.SignalToNoise);
                }
                return w.ToArray();
            }
            int p = Math.Min(a & 0xFF, 3);
            w.Add(StatisticPeriode);
            Date(w, Seconds(p) > 0 ? PeriodeStart(p) : StatisticStart);
            foreach (Modem m in heard) Heard(w, m.Address, (uint)(Seconds(p) / 30), m.SignalToNoise);
            return w.ToArray();
        }

        /// <summary>
        /// No channel is measured: each reading is random noise between 8 and 17, and every channel
        /// with i % 40 == 17 gets a peak between 70 and 74.
        /// </summary>
        public byte[] Scan(int count)
        {
            byte[] s = new byte[count];
            for (int i = 0; i < count; i++) s[i] = (byte)(i % 40 == 17 ? 70 + Rnd.Next(5) : 8 + Rnd.Next(10));
            return s;
        }

        // Tables: write frames [flag][records], flag 1 replaces, 0 appends.
        public bool WriteTable(int t, byte[] p)
        {
            int record = new[] { 4, 8, 4, 6 }[t];
            if (p.Length < 1 || (p.Length - 1) % record != 0 || p[0] > 1) return false;
            lock (Tables[t])
            {
                int kept = p[0] == 1 ? 0 : Tables[t].Count;
                if (kept + p.Length - 1 > Capacity[t]) return false;
                if (p[0] == 1) Tables[t].Clear();
                Tables[t].AddRange(p.Skip(1));
            }
            return true;
        }

        public byte[] ReadTable(int t)
        {
            lock (Tables[t]) return Tables[t].ToArray();
        }

        public ushort Metric(ushort address)
        {
            byte[] c = ReadTable(0);
            for (int i = 0; i + 3 < c.Length; i += 4)
                if ((c[i] << 8 | c[i + 1]) == address) return (ushort)Math.Max(1, c[i + 2] << 8 | c[i + 3]);
            return 1;
        }
    }
}
