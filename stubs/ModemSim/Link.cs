// Stands in for the line between the program and a modem: one serial pty (no connection boundary,
// a silence resets the modem's state machine) or one TCP connection (the host always closes first).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;

namespace ModemSim
{
    class Quiet : Exception { }   // the line fell silent: the modem drops back to waiting
    class Closed : Exception { }  // the host closed the connection

    class Link
    {
        readonly Stream stream, output;   // a FileStream is not safe to read and write at once
        readonly BlockingCollection<int> input = new BlockingCollection<int>();
        public readonly bool Tcp;
        public readonly string Name;
        public static bool Trace;   // --trace: log every byte both ways
        // Serial: about one second of silence ends a session. TCP: the host closes, so wait long.
        public int Silence { get { return Tcp ? 60000 : 1000; } }

        public Link(Stream stream, Stream output, bool tcp, string name)
        {
            this.stream = stream;
            this.output = output;
            Tcp = tcp;
            Name = name;
            new Thread(Pump) { IsBackground = true }.Start();
        }

        void Pump()
        {
            byte[] buffer = new byte[4096];
            try
            {
                for (int n; (n = stream.Read(buffer, 0, buffer.Length)) > 0; )
                {
                    if (Trace) Console.WriteLine("{0:HH:mm:ss.fff} [{1}] <- {2}", DateTime.Now, Name, BitConverter.ToString(buffer, 0, n));
                    for (int i = 0; i < n; i++) input.Add(buffer[i]);
                }
            }
            catch (Exception) { }
            input.Add(-1);
        }

        // Next byte within ms (-1 waits for ever); throws Quiet on silence, Closed at the end.
        public int Read(int ms)
        {
            int b;
            if (!input.TryTake(out b, ms)) throw new Quiet();
            if (b < 0) { input.Add(-1); throw new Closed(); }
            return b;
        }

        public int Read() { return Read(Silence); }

        public byte[] Read(int count, int ms)
        {
            byte[] data = new byte[count];
            for (int i = 0; i < count; i++) data[i] = (byte)Read(ms);
            return data;
        }

        // True with the byte if one came within ms (b = -1 when the host closed).
        public bool Poll(int ms, out int b)
        {
            if (!input.TryTake(out b, ms)) return false;
            if (b < 0) input.Add(-1);
            return true;
        }

        public void Write(params byte[] data)
        {
            lock (output)
            {
                if (Trace) Console.WriteLine("{0:HH:mm:ss.fff} [{1}] -> {2}", DateTime.Now, Name, BitConverter.ToString(data));
                output.Write(data, 0, data.Length);
                output.Flush();
            }
        }

        // A reply: two-byte big-endian length, then the bytes.
        public void Reply(byte[] data)
        {
            byte[] frame = new byte[data.Length + 2];
            frame[0] = (byte)(data.Length >> 8);
            frame[1] = (byte)data.Length;
            data.CopyTo(frame, 2);
            Write(frame);
        }

        // TCP: never close before the host does.
        public void Drain()
        {
            try { for (;;) Read(-1); }
            catch (Closed) { }
        }

        public void Close()
        {
            try { stream.Close(); output.Close(); } catch (Exception) { }
        }
    }
}
