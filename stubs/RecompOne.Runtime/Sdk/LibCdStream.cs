// Stand-in for the console's CD streaming library (libcd's St* routines): a streamed file's frames through the ring.
using System;
using System.Collections.Generic;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Sdk
{
    public static class LibCdStream
    {
        /// <summary>Each streamed sector starts with a 32-byte header (0x0160, type, sector of the frame, sectors in
        /// the frame, frame number...); the other 2016 bytes are the frame's data.</summary>
        const int HeaderSize = 32, DataSize = 2016;

        internal static uint Ring;
        static uint size, write, start, end = uint.MaxValue, frameCallback, endCallback, mask;
        /// <summary>The frames handed out and not yet freed.</summary>
        static readonly List<uint> held = new List<uint>();

        public static void Reset()
        {
            Ring = size = write = start = frameCallback = endCallback = mask = 0;
            end = uint.MaxValue;
            held.Clear();
        }

        /// <summary>The ring: A0, A1 sectors; the data of each sector in turn, then the 32-byte headers.</summary>
        public static void StSetRing(CpuContext c, IMemory m)
        {
            (Ring, size, write) = (c.A0, c.A1, 0);
            held.Clear();
        }

        public static void StClearRing(CpuContext c, IMemory m)
        {
            write = 0;
            held.Clear();
        }

        public static void StUnSetRing(CpuContext c, IMemory m)
        {
            Ring = 0;
            held.Clear();
        }

        /// <summary>Mode A0 (the colour depth, for the decoder), frames A1 to A2, a callback for each frame (A3) and
        /// one at the end frame (the fifth argument).</summary>
        public static void StSetStream(CpuContext c, IMemory m) =>
            (start, end, frameCallback, endCallback) = (c.A1, c.A2, c.A3, m.ReadU32(c.SP + 16));

        /// <summary>A0 nonzero holds the stream back; frames A1 to A2.</summary>
        public static void StSetMask(CpuContext c, IMemory m) => (mask, start, end) = (c.A0, c.A1, c.A2);

        /// <summary>Gives the frame at A0 back to the ring: V0 0, or 1 when A0 is no frame handed out.</summary>
        public static void StFreeRing(CpuContext c, IMemory m) => c.V0 = held.Remove(c.A0) ? 0u : 1u;

        /// <summary>Reads the next frame of the stream the drive is reading into the ring: its data (the sectors'
        /// data one after the other) to the word at A0, its first header to the word at A1, V0 0; V0 1 when there
        /// is none.</summary>
        public static void StGetNext(CpuContext c, IMemory m)
        {
            c.V0 = 1;
            while (Ring != 0 && LibCd.Reading && mask == 0 && LibCd.ReadSector(LibCd.Head) is { } first)
            {
                LibCd.Head++;
                uint frame = BitConverter.ToUInt32(first, 8), count = BitConverter.ToUInt16(first, 6);
                if (BitConverter.ToUInt16(first, 0) != 0x0160 || BitConverter.ToUInt16(first, 4) != 0 || count == 0) continue;
                if (frame > end)
                {
                    LibCd.Interrupt(c, m, endCallback, 0);
                    return;
                }
                if (frame < start || count > size)
                {
                    LibCd.Head += (int)count - 1;
                    continue;
                }
                if (write + count > size) write = 0;
                uint data = Ring + write * DataSize, header = Ring + size * DataSize + write * HeaderSize;
                for (int i = 0; i < HeaderSize; i++) m.WriteU8(header + (uint)i, first[i]);
                for (uint k = 0; k < count; k++)
                {
                    var sector = k == 0 ? first : LibCd.ReadSector(LibCd.Head++);
                    for (int i = 0; sector != null && i < DataSize; i++) m.WriteU8(data + k * DataSize + (uint)i, sector[HeaderSize + i]);
                }
                write += count;
                held.Add(data);
                m.WriteU32(c.A0, data);
                m.WriteU32(c.A1, header);
                c.V0 = 0;
                LibCd.Interrupt(c, m, frameCallback, 0);
                return;
            }
        }
    }
}
