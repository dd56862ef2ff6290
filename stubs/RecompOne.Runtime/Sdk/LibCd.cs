// Stand-in for the console's CD library (libcd): a drive that reads the ISO 9660 image the start names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Kernel;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Sdk
{
    public static class LibCd
    {
        /// <summary>The disc image (2048-byte sectors); null: no disc in the drive.</summary>
        public static string DiscImage;

        static FileStream disc;
        static int mode;
        /// <summary>The sector under the head: where the next read starts.</summary>
        internal static int Head;
        static bool playing, failed;
        static int readResult;
        static byte[] result = new byte[8], sector;
        static int sectorOffset;
        static uint syncCallback, readyCallback, dataCallback;
        /// <summary>Command completions not yet told to the sync callback (they come as interrupts, after the call).</summary>
        static readonly List<(uint, byte[])> completions = new List<(uint, byte[])>();
        internal static bool Reading;

        public static void Reset()
        {
            disc?.Dispose();
            disc = null;
            DiscImage = null;
            mode = Head = readResult = sectorOffset = 0;
            playing = failed = Reading = false;
            result = new byte[8];
            sector = null;
            syncCallback = readyCallback = dataCallback = 0;
            completions.Clear();
        }

        static FileStream Disc => disc ??= DiscImage != null && File.Exists(DiscImage) ? File.OpenRead(DiscImage) : null;

        static byte Status => (byte)(Disc == null ? 0x10 : 0x02 | (Reading ? 0x20 : 0) | (playing ? 0x80 : 0));

        static byte Bcd(int value) => (byte)(value / 10 * 16 + value % 10);
        static int FromBcd(byte value) => (value >> 4) * 10 + (value & 15);

        /// <summary>A sector number as minute, second, sector in BCD (sector 0 is 00:02:00).</summary>
        static byte[] Loc(int lba) { lba += 150; return new[] { Bcd(lba / 4500), Bcd(lba / 75 % 60), Bcd(lba % 75) }; }

        /// <summary>The 2048 bytes of a sector of the disc, or null past its end or with no disc.</summary>
        internal static byte[] ReadSector(int lba)
        {
            if (Disc == null || lba < 0 || (lba + 1L) * 2048 > disc.Length) return null;
            var data = new byte[2048];
            disc.Position = lba * 2048L;
            disc.ReadExactly(data);
            return data;
        }

        /// <summary>The header the drive reads before a sector's data: its position, mode 2, a data subheader.</summary>
        static byte[] Header(int lba)
        {
            var header = new byte[12];
            Loc(lba).CopyTo(header, 0);
            header[3] = 2;
            header[6] = header[10] = 0x08;
            return header;
        }

        /// <summary>A sector as the drive hands it over: with mode bit 0x20 the header and the error-correction
        /// bytes come around the 2048 data bytes (2340 in all).</summary>
        static byte[] Delivered(int lba)
        {
            var data = ReadSector(lba);
            if (data == null || (mode & 0x20) == 0) return data;
            var whole = new byte[2340];
            Header(lba).CopyTo(whole, 0);
            data.CopyTo(whole, 12);
            return whole;
        }

        /// <summary>Moves the head; libcd keeps the position and the mode where the game's CdLastPos and CdMode read them.</summary>
        static void Seek(IMemory m, int lba)
        {
            Head = lba;
            var loc = Loc(lba);
            for (uint i = 0; i < 3; i++) m.WriteU8(0x800A8AA4 + i, loc[i]);
            m.WriteU8(0x800A8AA8, (uint)mode);
        }

        static void Write(IMemory m, uint address, byte[] bytes, int count)
        {
            for (int i = 0; address != 0 && i < count; i++) m.WriteU8(address + (uint)i, bytes[i]);
        }

        /// <summary>Calls a routine of the game as an interrupt does, with A0 as given and A1 pointing at the bytes (put
        /// below the stack); every register is as it was afterwards.</summary>
        internal static void Interrupt(CpuContext c, IMemory m, uint function, uint a0, byte[] bytes = null)
        {
            if (function == 0) return;
            var (sp, oldA0, oldA1) = (c.SP, c.A0, c.A1);
            c.SP -= 16;
            Write(m, c.SP + 8, bytes ?? new byte[0], bytes?.Length ?? 0);
            (c.A0, c.A1) = (a0, c.SP + 8);
            KernelTables.Interrupt(c, m, function);
            (c.SP, c.A0, c.A1) = (sp, oldA0, oldA1);
        }

        /// <summary>Sends command A0 with the parameter bytes at A1; leaves the result bytes at A2 (unless told not to)
        /// and V0 1 on success, 0 on failure.</summary>
        static void Control(CpuContext c, IMemory m, bool toResult)
        {
            uint command = c.A0 & 0xFF, param = c.A1;
            m.WriteU8(0x800A8AA9, command);
            int count = 1;
            result = new byte[8];
            bool needsDisc = command is 3 or 6 or 0x10 or 0x13 or 0x14 or 0x15 or 0x16 or 0x1B;
            failed = needsDisc && Disc == null;
            if (!failed && param != 0 && command is 2 or 3 or 6 or 0x15 or 0x16 or 0x1B)
                Seek(m, FromBcd(m.ReadU8(param)) * 4500 + FromBcd(m.ReadU8(param + 1)) * 75 + FromBcd(m.ReadU8(param + 2)) - 150);
            if (!failed)
                switch (command)
                {
                    case 3: playing = true; Reading = false; break;
                    case 6: case 0x1B: Reading = true; playing = false; break;
                    case 8: case 9: case 0x15: case 0x16: Reading = playing = false; break;
                    case 0x0A: Reading = playing = false; mode = 0; Seek(m, Head); break;
                    case 0x0E: mode = m.ReadU8(param); Seek(m, Head); break;
                    case 0x10: Array.Copy(Header(Head), result, 8); count = 8; break; // GetlocL: the header at the head
                    case 0x13: result[1] = result[2] = 1; count = 3; break; // GetTN: one track, the data track
                    case 0x14: // GetTD: track 1 starts at 00:02:00, track 0 is the end of the disc
                        int track = FromBcd(m.ReadU8(param));
                        var start = Loc(track == 0 ? (int)(disc.Length / 2048) : 0);
                        (result[1], result[2], failed, count) = (start[0], start[1], track > 1, 3);
                        break;
                }
            result[0] = (byte)(Status | (failed ? 1 : 0));
            if (toResult) Write(m, c.A2, result, count);
            completions.Add((failed ? 5u : 2u, (byte[])result.Clone()));
            c.V0 = failed ? 0u : 1u;
        }

        public static void CdControl(CpuContext c, IMemory m) => Control(c, m, true);
        public static void CdControlB(CpuContext c, IMemory m) => Control(c, m, true);
        public static void CdControlF(CpuContext c, IMemory m) => Control(c, m, false);

        public static void CdInit(CpuContext c, IMemory m)
        {
            Reading = playing = false;
            mode = 0;
            syncCallback = readyCallback = dataCallback = 0;
            completions.Clear();
            c.V0 = 1;
        }

        public static void CdMix(CpuContext c, IMemory m) => c.V0 = 1; // the volumes go to a sound output there is none of

        public static void CdStatus(CpuContext c, IMemory m) => c.V0 = Status;

        /// <summary>Every command has finished by the time it returns: CdlComplete (2), or CdlDiskError (5).</summary>
        public static void CdSync(CpuContext c, IMemory m)
        {
            Write(m, c.A1, result, 8);
            c.V0 = failed ? 5u : 2u;
        }

        /// <summary>CdlDataReady (1) while a sector read is there to take, else CdlNoIntr (0).</summary>
        public static void CdReady(CpuContext c, IMemory m)
        {
            Write(m, c.A1, new[] { Status }, 1);
            c.V0 = sector != null ? 1u : 0u;
        }

        public static void CdSyncCallback(CpuContext c, IMemory m) { c.V0 = syncCallback; syncCallback = c.A0; }
        public static void CdReadyCallback(CpuContext c, IMemory m) { c.V0 = readyCallback; readyCallback = c.A0; }
        /// <summary>The data callback follows the DMA transfers that the game's own CD_getsector2 starts.</summary>
        public static void CdDataCallback(CpuContext c, IMemory m) { c.V0 = dataCallback; dataCallback = c.A0; }

        /// <summary>The transfers are done at once: nothing to wait for.</summary>
        public static void CdDataSync(CpuContext c, IMemory m) => c.V0 = 0;

        /// <summary>Copies A1 words of the sector the drive holds to A0, on from where the last copy stopped.</summary>
        public static void CdGetSector(CpuContext c, IMemory m)
        {
            int count = (int)c.A1 * 4;
            c.V0 = sector != null && sectorOffset + count <= sector.Length ? 1u : 0u;
            if (c.V0 == 0) return;
            Write(m, c.A0, sector[sectorOffset..], count);
            sectorOffset += count;
        }

        /// <summary>Reads A0 sectors from the position set last into A1, in mode A2; V0 1 once the read is under way.</summary>
        public static void CdRead(CpuContext c, IMemory m)
        {
            mode = (int)(c.A2 & 0xFF);
            c.V0 = Disc != null ? 1u : 0u;
            readResult = -1;
            if (c.V0 == 0) return;
            uint address = c.A1;
            int lba = Head, end = Head + (int)c.A0;
            for (byte[] data; lba < end && (data = Delivered(lba)) != null; lba++, address += (uint)data.Length)
                Write(m, address, data, data.Length);
            Seek(m, lba);
            readResult = lba == end ? 0 : -1;
            Reading = false;
        }

        /// <summary>The sectors still to read: 0 once the read is done, -1 when it failed.</summary>
        public static void CdReadSync(CpuContext c, IMemory m)
        {
            Write(m, c.A1, new[] { Status }, 1);
            c.V0 = (uint)readResult;
        }

        /// <summary>Finds the file named at A1 ("\DIR\NAME.EXT;1") and fills the CdlFILE at A0: position, size, name.
        /// V0 = A0, or 0 when the disc has no such file.</summary>
        public static void CdSearchFile(CpuContext c, IMemory m)
        {
            var name = new StringBuilder();
            for (uint a = c.A1; m.ReadU8(a) != 0; a++) name.Append((char)m.ReadU8(a));
            var root = ReadSector(16);
            (int lba, int size, string found) entry = root == null ? default
                : (BitConverter.ToInt32(root, 158), BitConverter.ToInt32(root, 166), null);
            foreach (var part in name.ToString().Split('\\', StringSplitOptions.RemoveEmptyEntries))
                entry = Find(entry.lba, entry.size, part);
            c.V0 = entry.found != null ? c.A0 : 0u;
            if (c.V0 == 0) return;
            var file = new byte[24];
            Loc(entry.lba).CopyTo(file, 0);
            BitConverter.GetBytes(entry.size).CopyTo(file, 4);
            Encoding.ASCII.GetBytes(entry.found, 0, Math.Min(entry.found.Length, 15), file, 8);
            Write(m, c.A0, file, 24);
        }

        /// <summary>The record named so in the directory at that sector and size: its sector, size and name.</summary>
        static (int, int, string) Find(int lba, int size, string name)
        {
            for (int s = 0; s * 2048 < size; s++)
            {
                var dir = ReadSector(lba + s);
                for (int o = 0; dir != null && o < 2048 && dir[o] != 0; o += dir[o])
                    if (Encoding.ASCII.GetString(dir, o + 33, dir[o + 32]) == name)
                        return (BitConverter.ToInt32(dir, o + 2), BitConverter.ToInt32(dir, o + 10), name);
            }
            return default;
        }

        /// <summary>What the drive does during one frame: tells the sync callback of the commands finished, and
        /// while reading (and no stream ring takes the sectors) hands the next sectors to the ready callback, at 75
        /// sectors a second, or 150 with the double-speed mode bit 0x80.</summary>
        internal static void Tick(CpuContext c, IMemory m, uint frame)
        {
            var done = completions.ToArray();
            completions.Clear();
            foreach (var (intr, bytes) in done) Interrupt(c, m, syncCallback, intr, bytes);
            uint rate = (mode & 0x80) != 0 ? 150u : 75u;
            for (uint n = frame * rate / 60 - (frame - 1) * rate / 60; n > 0 && Reading && LibCdStream.Ring == 0; n--)
            {
                sector = Delivered(Head);
                sectorOffset = 0;
                Reading = sector != null;
                if (sector != null) Head++;
                Interrupt(c, m, readyCallback, sector != null ? 1u : 5u, new[] { Status });
            }
        }
    }
}
