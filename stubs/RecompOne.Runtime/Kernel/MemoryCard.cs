// Stand-in for the console's kernel: the memory card device ("bu00:", "bu10:") and the tty, on card images in a folder.
using System;
using System.IO;
using System.Linq;
using System.Text;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Kernel
{
    public static partial class KernelTables
    {
        const uint SwCard = 0xF4000001, HwCard = 0xF0000011, Done = 0x0004, Error = 0x8000, Timeout = 0x0100;
        const int FrameSize = 128, BlockSize = 8192, CardSize = 128 * 1024;

        /// <summary>The folder holding the memory card images, one per port (bu00.mcr, bu10.mcr); null: no card inserted.</summary>
        public static string CardFolder;

        sealed class CardFile { public uint Port, Size, Pos; public int Entry; public bool Async; }

        /// <summary>The open files by descriptor (0 and 1 are the tty).</summary>
        static readonly CardFile[] Files = new CardFile[16];
        static uint searchPort;
        static string searchPattern;
        static int searchNext;

        static string CardPath(uint port) => Path.Combine(CardFolder, $"bu{port & 0xFF:X2}.mcr");

        /// <summary>A card's 1024 frames of 128 bytes; a card never written reads as zeros (not formatted).</summary>
        static byte[] LoadCard(uint port)
        {
            var card = new byte[CardSize];
            var image = File.Exists(CardPath(port)) ? File.ReadAllBytes(CardPath(port)) : card;
            Array.Copy(image, card, Math.Min(image.Length, CardSize));
            return card;
        }

        static void SaveCard(uint port, byte[] card)
        {
            Directory.CreateDirectory(CardFolder);
            File.WriteAllBytes(CardPath(port), card);
        }

        /// <summary>_card_read/_card_write of one 128-byte frame; the card event's spec for the outcome.</summary>
        static uint Sector(IMemory m, uint port, uint sector, uint buffer, bool write)
        {
            if (CardFolder == null) return Timeout;
            if (sector >= CardSize / FrameSize) return Error;
            var card = LoadCard(port);
            for (uint i = 0; i < FrameSize; i++)
                if (write) card[sector * FrameSize + i] = m.ReadU8(buffer + i);
                else m.WriteU8(buffer + i, card[sector * FrameSize + i]);
            if (write) SaveCard(port, card);
            return Done;
        }

        // The directory: frame 1 + i describes block 1 + i (i = 0..14): +0 state (0x51 a file's first block), +4 the
        // file's size, +8 the next block's entry (0xFFFF: none), +10 the name.
        static int Dir(int entry) => (entry + 1) * FrameSize;

        static string Name(byte[] card, int entry) =>
            Encoding.ASCII.GetString(card, Dir(entry) + 10, 21).Split('\0')[0];

        static bool IsFile(byte[] card, int entry) => BitConverter.ToUInt32(card, Dir(entry)) == 0x51;

        /// <summary>The card offset of a byte of an open file, following its blocks' links.</summary>
        static int Offset(byte[] card, CardFile f, uint pos)
        {
            int entry = f.Entry;
            for (uint n = pos / BlockSize; n > 0 && entry < 15; n--) entry = BitConverter.ToUInt16(card, Dir(entry) + 8);
            return entry < 15 ? (entry + 1) * BlockSize + (int)(pos % BlockSize) : -1;
        }

        static string ReadString(IMemory m, uint address)
        {
            var s = new StringBuilder();
            for (byte b; (b = m.ReadU8(address)) != 0; address++) s.Append((char)b);
            return s.ToString();
        }

        /// <summary>Splits "buPP:NAME" into the port (PP in hex) and the name.</summary>
        static bool Device(string path, out uint port, out string name)
        {
            port = 0;
            name = path.Length > 5 ? path.Substring(5) : "";
            return path.Length >= 5 && path.StartsWith("bu") && path[4] == ':' &&
                uint.TryParse(path.AsSpan(2, 2), System.Globalization.NumberStyles.HexNumber, null, out port);
        }

        /// <summary>A name against a pattern: '?' stands for any character, '*' for the rest.</summary>
        static bool Matches(string name, string pattern)
        {
            for (int i = 0; i < pattern.Length; i++)
                if (pattern[i] == '*') return true;
                else if (i >= name.Length || (pattern[i] != '?' && pattern[i] != name[i])) return false;
            return name.Length == pattern.Length;
        }

        /// <summary>The file calls: open(path, mode), lseek(fd, offset, whence), read/write(fd, buffer, count),
        /// close(fd), firstfile(pattern, direntry), nextfile(direntry).</summary>
        static void FileCall(CpuContext c, IMemory m)
        {
            CardFile f = c.A0 < Files.Length ? Files[c.A0] : null;
            switch (c.T1)
            {
                case 0x32:
                    c.V0 = uint.MaxValue;
                    int fd = Array.IndexOf(Files, null, 2);
                    if (CardFolder == null || fd < 0 || !Device(ReadString(m, c.A0), out uint port, out string name)) break;
                    var card = LoadCard(port);
                    int entry = Enumerable.Range(0, 15).FirstOrDefault(i => IsFile(card, i) && Name(card, i) == name, -1);
                    if (entry < 0) break;
                    Files[fd] = new CardFile
                    {
                        Port = port, Entry = entry, Size = BitConverter.ToUInt32(card, Dir(entry) + 4), Async = (c.A1 & 0x8000) != 0
                    };
                    c.V0 = (uint)fd;
                    break;
                case 0x33:
                    if (f != null) f.Pos = (c.A2 == 1 ? f.Pos : 0) + c.A1;
                    c.V0 = f != null ? f.Pos : uint.MaxValue;
                    break;
                case 0x34:
                case 0x35:
                    if (c.A0 < 2 && c.T1 == 0x35)
                    {
                        for (uint i = 0; i < c.A2; i++) Console.Write((char)m.ReadU8(c.A1 + i));
                        c.V0 = c.A2;
                        break;
                    }
                    if (f == null)
                    {
                        c.V0 = uint.MaxValue;
                        break;
                    }
                    card = LoadCard(f.Port);
                    uint count = Math.Min(c.A2, f.Size - Math.Min(f.Pos, f.Size));
                    for (uint i = 0; i < count; i++)
                        if (c.T1 == 0x35) card[Offset(card, f, f.Pos + i)] = m.ReadU8(c.A1 + i);
                        else m.WriteU8(c.A1 + i, card[Offset(card, f, f.Pos + i)]);
                    if (c.T1 == 0x35) SaveCard(f.Port, card);
                    f.Pos += count;
                    // An asynchronous transfer answers 0 at once; its end comes as the software card event.
                    c.V0 = f.Async ? 0 : count;
                    Deliver(c, m, SwCard, Done);
                    break;
                case 0x36:
                    c.V0 = f != null ? c.A0 : uint.MaxValue;
                    if (f != null) Files[c.A0] = null;
                    break;
                case 0x42:
                    c.V0 = 0;
                    if (!Device(ReadString(m, c.A0), out searchPort, out searchPattern)) break;
                    searchNext = 0;
                    c.A0 = c.A1;
                    goto case 0x43;
                case 0x43:
                    // The directory frames are read through the card, which reports on the hardware card events.
                    c.V0 = 0;
                    Deliver(c, m, HwCard, CardFolder == null ? Timeout : Done);
                    if (CardFolder == null || searchPattern == null) break;
                    card = LoadCard(searchPort);
                    for (; searchNext < 15 && c.V0 == 0; searchNext++)
                    {
                        if (!IsFile(card, searchNext) || !Matches(Name(card, searchNext), searchPattern)) continue;
                        // struct DIRENTRY: name[20], attr, size, next, head (the first block), system[4]
                        string found = Name(card, searchNext);
                        for (uint i = 0; i < 20; i++) m.WriteU8(c.A0 + i, i < found.Length ? found[(int)i] : 0u);
                        m.WriteU32(c.A0 + 20, 0x51);
                        m.WriteU32(c.A0 + 24, BitConverter.ToUInt32(card, Dir(searchNext) + 4));
                        m.WriteU32(c.A0 + 28, 0);
                        m.WriteU32(c.A0 + 32, (uint)searchNext + 1);
                        m.WriteU32(c.A0 + 36, 0);
                        c.V0 = c.A0;
                    }
                    break;
            }
        }
    }
}
