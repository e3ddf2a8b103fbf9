// Card stand-in. The SDI-over-IP card is a device and is not rebuilt: this plain replacement lets
// GalreVan's own code run against something. It speaks the program's serial frame protocol on its
// end of the pty pair that stubs/card.sh makes, keeps 256 bytes per device page, filled from a
// card image (stubs/card.txt), and does the few things the program's code and messages expect of
// the card. It prints one line per frame it answers.
//
// Frames: write 55 03 LEN dev page addr len data.. CRC AA (answer 01), read 55 00 04 dev page addr
// len CRC AA (answer len bytes); LEN = 4 + len, CRC over 03/00 .. last data byte. A frame whose
// CRC or closing AA is wrong gets no answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace CardStandIn
{
    internal static class Program
    {
        // Usage: Card.exe LINE IMAGE (LINE: the card's end of the pty pair)
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Card.exe LINE IMAGE");
                return 2;
            }
            Card card = new Card(File.ReadAllLines(args[1]));
            Line line = new Line(args[0]);
            Console.WriteLine("card ready on " + args[0]);
            card.Serve(line);
            return 0;
        }
    }

    /// <summary>The card's end of the serial line, read and written without buffering.</summary>
    internal class Line
    {
        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int read(int fd, byte[] buffer, int count);

        [DllImport("libc", SetLastError = true)]
        private static extern int write(int fd, byte[] buffer, int count);

        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private readonly int fd;

        public Line(string path)
        {
            fd = open(path, O_RDWR | O_NOCTTY);
            if (fd < 0)
            {
                throw new IOException("cannot open " + path + " (errno " + Marshal.GetLastWin32Error() + ")");
            }
        }

        public int Read(byte[] buffer)
        {
            return read(fd, buffer, buffer.Length);
        }

        public void Write(byte[] data)
        {
            write(fd, data, data.Length);
        }
    }

    internal class Card
    {
        private const int SystemDev = 0x01;
        private const byte DeviceIdSoc = 0x1A;
        private readonly Dictionary<(int dev, int page, int bank), byte[]> memory = new Dictionary<(int, int, int), byte[]>();
        private static readonly Dictionary<byte, string> DeviceNames = new Dictionary<byte, string>
        {
            { 0x10, "SFP" }, { 0x11, "EEPROM" }, { 0x1A, "SoC" }, { 0x1B, "GS12190" }, { 0x1C, "GS12080" }, { 0x1D, "GS12281" }, { 0x1E, "GS12141" },
        };

        /// <summary>
        /// Loads a card image: one entry a line, "dev page[/bank] addr data..", dev, page and bank
        /// in hex, addr in decimal, data as hex bytes or a "quoted string"; # starts a comment.
        /// </summary>
        public Card(IEnumerable<string> image)
        {
            foreach (string raw in image)
            {
                string entry = raw.Trim();
                if (entry.Length == 0 || entry.StartsWith("#"))
                {
                    continue;
                }
                Match m = Regex.Match(entry, "^([0-9A-Fa-f]+)\\s+([0-9A-Fa-f]+)(?:/([0-9A-Fa-f]+))?\\s+([0-9]+)\\s+(.*)$");
                if (!m.Success)
                {
                    throw new FormatException("card image: cannot read \"" + entry + "\"");
                }
                int dev = Convert.ToInt32(m.Groups[1].Value, 16);
                int page = Convert.ToInt32(m.Groups[2].Value, 16);
                int bank = m.Groups[3].Success ? Convert.ToInt32(m.Groups[3].Value, 16) : -1;
                int addr = int.Parse(m.Groups[4].Value);
                List<byte> data = new List<byte>();
                foreach (Match token in Regex.Matches(m.Groups[5].Value, "\"([^\"]*)\"|(\\S+)"))
                {
                    if (token.Groups[1].Success)
                    {
                        data.AddRange(Encoding.ASCII.GetBytes(token.Groups[1].Value));
                    }
                    else
                    {
                        data.Add(Convert.ToByte(token.Groups[2].Value, 16));
                    }
                }
                data.CopyTo(Page(dev, page, bank), addr);
            }
        }

        private byte[] Page(int dev, int page, int bank)
        {
            if (!memory.TryGetValue((dev, page, bank), out byte[] bytes))
            {
                bytes = new byte[256];
                memory[(dev, page, bank)] = bytes;
            }
            return bytes;
        }

        /// <summary>The SoC's memory selector: 0x10 plus its index in the device table at system 100.</summary>
        private int SocDev()
        {
            int index = Array.IndexOf(Page(SystemDev, 0, -1), DeviceIdSoc, 100, 10);
            return index < 0 ? -1 : 0x10 + index - 100;
        }

        /// <summary>
        /// Pages whose contents depend on a selector byte that the program writes before it reads:
        /// (selector address, first and last banked address).
        /// </summary>
        private static (int selector, int first, int last)? Banking(int page)
        {
            switch (page)
            {
                case 0x10: case 0x11: case 0x20: case 0x21: case 0x1C: case 0x1D: case 0x40:
                    return (1, 2, 255);
                case 0x08:
                    return (3, 50, 85);
                case 0x49:
                    return (27, 28, 43);
                default:
                    return null;
            }
        }

        /// <summary>The byte array and index that hold one address, after banking.</summary>
        private (byte[] bytes, int index) Cell(int dev, int page, int addr)
        {
            var banking = dev == SocDev() ? Banking(page) : null;
            byte[] unbanked = Page(dev, page, -1);
            if (banking != null && addr >= banking.Value.first && addr <= banking.Value.last)
            {
                return (Page(dev, page, unbanked[banking.Value.selector]), addr);
            }
            return (unbanked, addr);
        }

        private byte Peek(int dev, int page, int addr)
        {
            if (addr > 255)
            {
                return 0;
            }
            var cell = Cell(dev, page, addr);
            return cell.bytes[cell.index];
        }

        private void Poke(int dev, int page, int addr, byte value)
        {
            if (addr <= 255)
            {
                var cell = Cell(dev, page, addr);
                cell.bytes[cell.index] = value;
            }
        }

        private byte[] Bytes(int dev, int page, int addr, int len)
        {
            return Enumerable.Range(addr, len).Select(a => Peek(dev, page, a)).ToArray();
        }

        private string Text(int dev, int page, int addr, int len)
        {
            return Encoding.ASCII.GetString(Bytes(dev, page, addr, len)).TrimEnd('\0').Trim();
        }

        public static byte Crc(IEnumerable<byte> data)
        {
            byte crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 0x80) != 0 ? (byte)((crc << 1) ^ 0x8C) : (byte)(crc << 1);
                }
            }
            return crc;
        }

        public void Serve(Line line)
        {
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[512];
            while (true)
            {
                int count = line.Read(buffer);
                if (count <= 0)
                {
                    Thread.Sleep(10);
                    continue;
                }
                pending.AddRange(buffer.Take(count));
                while (TakeFrame(pending, out byte[] frame))
                {
                    Answer(line, frame);
                }
            }
        }

        /// <summary>
        /// Takes the next whole frame off the front of pending. Bytes before a 0x55, and the 0x55
        /// of a frame whose STX, LEN, CRC or closing AA is wrong, are dropped.
        /// </summary>
        private static bool TakeFrame(List<byte> pending, out byte[] frame)
        {
            frame = null;
            while (pending.Count > 0)
            {
                if (pending[0] != 0x55)
                {
                    pending.RemoveAt(0);
                    continue;
                }
                if (pending.Count < 3)
                {
                    return false;
                }
                int total = pending[2] + 5;
                if (pending.Count < total)
                {
                    return false;
                }
                byte[] candidate = pending.Take(total).ToArray();
                bool read = candidate[1] == 0x00 && candidate[2] == 4;
                bool write = candidate[1] == 0x03 && candidate[2] == 4 + candidate[6];
                if ((read || write) && candidate[total - 1] == 0xAA && candidate[total - 2] == Crc(candidate.Skip(1).Take(total - 3)))
                {
                    pending.RemoveRange(0, total);
                    frame = candidate;
                    return true;
                }
                pending.RemoveAt(0);
            }
            return false;
        }

        private void Answer(Line line, byte[] frame)
        {
            int dev = frame[3], page = frame[4], addr = frame[5], len = frame[6];
            if (frame[1] == 0x00)
            {
                byte[] data = Bytes(dev, page, addr, len);
                line.Write(data);
                Log(string.Format("read {0:X2}/{1:X2} @{2} x{3}: {4}", dev, page, addr, len, Hex(data)));
                return;
            }
            byte[] written = frame.Skip(7).Take(len).ToArray();
            for (int i = 0; i < len; i++)
            {
                Poke(dev, page, addr + i, written[i]);
            }
            line.Write(new byte[] { 0x01 });
            Log(string.Format("write {0:X2}/{1:X2} @{2}: {3}", dev, page, addr, Hex(written)));
            Act(line, dev, page, addr, written);
        }

        /// <summary>What the card does beyond storing a write.</summary>
        private void Act(Line line, int dev, int page, int addr, byte[] written)
        {
            if (dev == SocDev() && page == 0x08 && addr == 0 && written[0] == 0x03)
            {
                // Apply: the staged address, mask and gateway of the selected interface go live.
                for (int a = 69; a <= 80; a++)
                {
                    Poke(dev, page, a - 12, Peek(dev, page, a));
                }
            }
            else if (dev == SystemDev && page == 0 && addr == 210 && written.Length == 9)
            {
                for (int i = 0; i < 9; i++)
                {
                    Poke(dev, page, 60 + i, written[i]);
                }
            }
            else if (dev == SystemDev && page == 0 && addr == 201 && written[0] == 0x01)
            {
                Send(line, 100, StartupLog());
            }
            else if (dev == SystemDev && page == 0 && addr == 200 && written[0] == 0x02)
            {
                Send(line, 350, PrbsTest());
            }
        }

        private IEnumerable<string> Devices()
        {
            for (int i = 0; i < 10; i++)
            {
                byte id = Peek(SystemDev, 0, 100 + i);
                if (id == 0)
                {
                    yield break;
                }
                yield return string.Format("0x{0:X2} {1}", 0x10 + i, DeviceNames.TryGetValue(id, out string name) ? name : "unknown");
            }
        }

        private List<string> StartupLog()
        {
            List<string> lines = new List<string>
            {
                "\x1b[1;36mCard type:\x1b[0m " + Text(SystemDev, 0, 0, 16),
                "\x1b[1;36mFirmware:\x1b[0m " + Text(SystemDev, 0, 52, 8),
                "\x1b[1;36mSerial:\x1b[0m " + Text(SystemDev, 0, 60, 9),
            };
            lines.AddRange(Devices().Select(d => "Device " + d + " \x1b[1;32mOK\x1b[0m"));
            lines.Add("\x1b[1;32mINIT COMPLETE\x1b[0m");
            return lines;
        }

        private List<string> PrbsTest()
        {
            List<string> lines = new List<string> { "PRBS TEST STARTED" };
            lines.AddRange(Devices().Where(d => d.EndsWith("GS12190")).Select(d => "PRBS " + d + ": locked, 0 errors"));
            lines.Add("PRBS TEST COMPLETE!");
            return lines;
        }

        private static void Send(Line line, int pauseMilliseconds, List<string> lines)
        {
            foreach (string text in lines)
            {
                Thread.Sleep(pauseMilliseconds);
                line.Write(Encoding.ASCII.GetBytes(text + "\r\n"));
            }
            Log("sent " + lines.Count + " lines");
        }

        private static string Hex(byte[] data)
        {
            return string.Join(" ", data.Select(b => b.ToString("X2")));
        }

        private static void Log(string text)
        {
            Console.WriteLine(text);
            Console.Out.Flush();
        }
    }
}
