/*
 * Tests the DR400Av2 data structures and the IP address text helpers without a modem. Parameters
 * written with ToArray are passed through AsModemReturnsIt, which imitates how the modem gives a
 * block back, and the readback must keep every value. Other tests parse an info block, split a
 * connection table into frames, and convert IP address text in both byte orders.
 */
using System;
using EVDEFEN.RadioModem;
using EVDEFEN.Tools;
using Xunit;

namespace EVDEFEN.Tests
{
    public class LibraryTests
    {
        /// <summary>What a DR400Av2 returns for a block it was written: 12 leading bytes in place of
        /// the two passwords, and the IP groups (written low byte first) read high byte first.</summary>
        internal static byte[] AsModemReturnsIt(byte[] written)
        {
            // The block read back is 4 bytes longer than the one written. Everything after the 8
            // password bytes moves 4 places on, to start at 12, so the first 12 bytes stay zero.
            byte[] read = new byte[written.Length + 4];
            Array.Copy(written, 8, read, 12, written.Length - 8);
            // Read offsets are 4 past written offsets, so the IP group written at 84 is reversed
            // at 88. The v3 block (110 bytes) holds all four groups; the v2 block (102 bytes)
            // skips 104, since 104 + 4 > 102.
            foreach (int offset in new[] { 84, 88, 92, 104 })
                if (offset + 4 <= written.Length)
                    Array.Reverse(read, offset + 4, 4);
            return read;
        }

        [Fact]
        public void ParametersBlockWrittenAndReadBackKeepsItsValues()
        {
            var p = new DR400Av2.SParameters.SetParameters();
            p.Name.Name = "Station 7";
            p.Settings.MyAddress = 0x1234;
            p.RadioModem.Frequency = 445125000;
            p.Security.PinCode = 1234;
            p.SerialPort.BaudRate = 9600;
            p.Ethernet.IpAddress = 0x0101A8C0;   // 192.168.1.1, low byte first
            p.Ethernet.VSPRemoteIpAddress = 0x0A00A8C0;
            p.Other.IfFilter = 1;   // IF20
            byte[] pw = { 0x61, 0x61, 0x61, 0x61 };

            // The same parameters give 110 bytes as v3 and 102 bytes as v2.
            byte[] written = p.ToArray(pw, pw, EServiceDataStructureVersion.v3);
            Assert.Equal(110, written.Length);
            var back = new DR400Av2.SParameters.SetParameters(AsModemReturnsIt(written), EServiceDataStructureVersion.v3);

            Assert.Equal("Station 7", back.Name.Name);
            Assert.Equal(0x1234, back.Settings.MyAddress);
            Assert.Equal(445125000u, back.RadioModem.Frequency);
            Assert.Equal(1234u, back.Security.PinCode);
            Assert.Equal(9600u, back.SerialPort.BaudRate);
            Assert.Equal(0x0101A8C0u, back.Ethernet.IpAddress);
            Assert.Equal(0x0A00A8C0u, back.Ethernet.VSPRemoteIpAddress);
            Assert.Equal(1, back.Other.IfFilter);
            Assert.Equal(102, p.ToArray(pw, pw, EServiceDataStructureVersion.v2).Length);
        }

        [Fact]
        public void InfoParsesSerialFirmwareAndStructureVersion()
        {
            // A 14-byte info block is parsed. After it is cut to 13 bytes, the structure version
            // reads as None.
            byte[] info = { 0, 0, 0x30, 0x39, 0, 0x01, 0xDC, 0xA7, 0, 215, 0, 214, 4, 3 };
            var i = new DR400Av2.SParameters.GetInfo(info);
            Assert.Equal(12345u, i.SerialNumber);
            Assert.Equal("12.2023", i.ManufactureDate);
            Assert.Equal("2.1.5", i.FirmwareVersionString);
            Assert.Equal(EServiceDataStructureVersion.v3, i.ServiceDataStructureVersion);
            Array.Resize(ref info, 13);
            Assert.Equal(EServiceDataStructureVersion.None, new DR400Av2.SParameters.GetInfo(info).ServiceDataStructureVersion);
        }

        [Fact]
        public void LongConnectionTableIsSplitIntoFramesWithFirstFrameFlag()
        {
            var c = new DR400Av2.SParameters.SetConnections();
            for (ushort a = 1; a <= 300; a++)
                c.Add(a, 1);
            byte[][] frames = c.ToArray();
            Assert.Equal(2, frames.Length);
            // 300 entries of 4 bytes each are split into 256 and 44: 1 flag + 256 × 4 = 1025
            // bytes, then 1 + 44 × 4 = 177 bytes.
            Assert.Equal(new[] { 1025, 1 + 44 * 4 }, new[] { frames[0].Length, frames[1].Length });
            // The flag byte is 1 only on the first frame. The first entry follows it as address 1
            // and value 1, each high byte first.
            Assert.Equal(new byte[] { 1, 0 }, new[] { frames[0][0], frames[1][0] });
            Assert.Equal(new byte[] { 0, 1, 0, 1 }, new[] { frames[0][1], frames[0][2], frames[0][3], frames[0][4] });
            // An empty table still gives one frame, holding only the flag byte.
            Assert.Single(new DR400Av2.SParameters.SetConnections().ToArray()[0]);
        }

        [Fact]
        public void IpAddressTextConvertsBothByteOrders()
        {
            // The plain forms keep the address low byte first and the MSB forms high byte first.
            // Passing true pads each group of the text to three digits.
            Assert.Equal(0x0101A8C0u, IpAddressBox.StringToIpAddress("192.168.1.1"));
            Assert.Equal("192.168.001.001", IpAddressBox.IpAddressToString(0x0101A8C0, true));
            Assert.Equal(0xC0A80101u, IpAddressBox.StringToIpAddressMSB("192.168.1.1"));
            Assert.Equal("192.168.1.1", IpAddressBox.IpAddressMSBToString(0xC0A80101, false));
        }
    }
}
