// Stand-in for the recompiler's runtime and the console's memory: 2 MiB of RAM with its mirrors, the
// scratchpad and the I/O registers (kept as plain registers, but for root counter 1 and the DMA
// channels' ends). Little-endian.
using System;

namespace RecompOne.Runtime.Memory
{
    /// <summary>The memory the recompiled functions read and write, in the forms they call it.</summary>
    public interface IMemory
    {
        byte ReadU8(uint address);
        ushort ReadU16(uint address);
        uint ReadU32(uint address);
        short ReadS16(uint address) => (short)ReadU16(address);
        uint WriteU8(uint address, uint value);
        uint WriteU16(uint address, uint value);
        uint WriteU32(uint address, uint value);

        byte ReadU8(ulong address) => ReadU8((uint)address);
        ushort ReadU16(ulong address) => ReadU16((uint)address);
        uint ReadU32(ulong address) => ReadU32((uint)address);
        uint WriteU8(ulong address, uint value) => WriteU8((uint)address, value);
        uint WriteU16(ulong address, uint value) => WriteU16((uint)address, value);
        uint WriteU32(ulong address, uint value) => WriteU32((uint)address, value);

        /// <summary>LWL: the bytes from the address down to its word's start go into the register's high end.</summary>
        uint ReadWordLeft(uint old, uint address)
        {
            int shift = (int)(address & 3) * 8;
            return (old & (0x00FFFFFFu >> shift)) | (ReadU32(address & ~3u) << (24 - shift));
        }

        /// <summary>LWR: the bytes from the address up to its word's end go into the register's low end.</summary>
        uint ReadWordRight(uint old, uint address)
        {
            int shift = (int)(address & 3) * 8;
            return (old & (0xFFFFFF00u << (24 - shift))) | (ReadU32(address & ~3u) >> shift);
        }

        /// <summary>SWL: the register's high bytes go to the address and down to its word's start.</summary>
        void WriteWordLeft(uint address, uint value)
        {
            int shift = (int)(address & 3) * 8;
            uint word = ReadU32(address & ~3u);
            WriteU32(address & ~3u, (word & (0xFFFFFF00u << shift)) | (value >> (24 - shift)));
        }

        /// <summary>SWR: the register's low bytes go to the address and up to its word's end.</summary>
        void WriteWordRight(uint address, uint value)
        {
            int shift = (int)(address & 3) * 8;
            uint word = ReadU32(address & ~3u);
            WriteU32(address & ~3u, (word & (0x00FFFFFFu >> (24 - shift))) | (value << shift));
        }
    }

    /// <summary>The console's memory map.</summary>
    public sealed class PsxMemory : IMemory
    {
        public const int RamSize = 2 * 1024 * 1024;
        public readonly byte[] Ram = new byte[RamSize];
        public readonly byte[] Scratchpad = new byte[1024];
        public readonly byte[] Io = new byte[0x2000];

        /// <summary>Run when a frame's worth of reads has gone by since EndFrame: the console's time passing while the
        /// code runs, so that a loop that polls memory sees the vertical blank come, as on the console.</summary>
        public Action Elapsed;
        const int ReadsPerBlank = 200000, Lines = 263, ReadsPerLine = ReadsPerBlank / Lines;
        int reads;

        Span<byte> Read(uint address, int size)
        {
            if (++reads % ReadsPerLine == 0) CountLine();
            if (reads >= ReadsPerBlank) Elapsed?.Invoke();
            return Locate(address, size);
        }

        /// <summary>The rest of the frame goes by (the vertical blank comes, or VSync waits for it): root counter 1
        /// counts its remaining lines, and the DMA transfers started finish.</summary>
        public void EndFrame()
        {
            for (int line = reads / ReadsPerLine; line < Lines; line++) CountLine();
            reads = 0;
            FinishTransfers();
        }

        ref uint Io32(int offset) => ref System.Runtime.InteropServices.MemoryMarshal.AsRef<uint>(Io.AsSpan(offset, 4));

        /// <summary>Root counter 1 (value at 0x1F801110, mode +4, target +8) counts the horizontal lines as they go by;
        /// with mode bit 3 it goes back to 0 after reaching its target.</summary>
        void CountLine()
        {
            uint value = Io32(0x110) & 0xFFFF;
            Io32(0x110) = (Io32(0x114) & 8) != 0 && value >= (Io32(0x118) & 0xFFFF) ? 0 : (value + 1) & 0xFFFF;
        }

        /// <summary>The DMA interrupt register (0x1F8010F4) with its bit 31 worked out as the console does: set on a
        /// bus error (bit 15), or when the master enable (bit 23) is on and an enabled channel (bits 16-22) has its
        /// flag (bits 24-30) set.</summary>
        static uint WithMasterFlag(uint dicr) =>
            (dicr & 0x7FFFFFFF) | ((dicr & 0x8000) != 0 || ((dicr & 0x800000) != 0 && (dicr >> 16 & dicr >> 24 & 0x7F) != 0) ? 0x80000000 : 0);

        /// <summary>The DMA transfers started (bit 24 of a channel's control register) finish: each clears that bit
        /// and, when its interrupt is enabled, sets its flag; the DMA interrupt (3) is raised when bit 31 comes on.
        /// No data moves.</summary>
        void FinishTransfers()
        {
            uint dicr = Io32(0xF4);
            for (int n = 0; n < 7; n++)
                if ((Io32(0x88 + 16 * n) & 0x01000000) != 0)
                {
                    Io32(0x88 + 16 * n) &= ~0x01000000u;
                    dicr |= dicr << 8 & 0x01000000u << n;
                }
            Io32(0xF4) = WithMasterFlag(dicr);
            if ((Io32(0xF4) & ~dicr & 0x80000000) != 0) Io32(0x70) |= 8;
        }

        /// <summary>The array and offset an address falls in; any other address ends the run.</summary>
        Span<byte> Locate(uint address, int size)
        {
            uint segment = address >> 29;
            uint physical = address & 0x1FFFFFFFu;
            if (segment == 0 || segment == 4 || segment == 5)
            {
                if (physical + (uint)size <= RamSize) return Ram.AsSpan((int)physical, size);
                if (segment != 5 && physical >= 0x1F800000u && physical + size <= 0x1F800400u)
                    return Scratchpad.AsSpan((int)(physical - 0x1F800000u), size);
                if (physical >= 0x1F801000u && physical + size <= 0x1F803000u)
                    return Io.AsSpan((int)(physical - 0x1F801000u), size);
            }
            throw new MemoryAccessException(address);
        }

        public byte ReadU8(uint address) => Read(address, 1)[0];
        public ushort ReadU16(uint address) => System.Buffers.Binary.BinaryPrimitives.ReadUInt16LittleEndian(Read(address, 2));
        public uint ReadU32(uint address) => System.Buffers.Binary.BinaryPrimitives.ReadUInt32LittleEndian(Read(address, 4));

        public uint WriteU8(uint address, uint value)
        {
            Locate(address, 1)[0] = (byte)value;
            return value;
        }

        public uint WriteU16(uint address, uint value)
        {
            System.Buffers.Binary.BinaryPrimitives.WriteUInt16LittleEndian(Locate(address, 2), (ushort)value);
            return value;
        }

        public uint WriteU32(uint address, uint value)
        {
            // A 1 written to a flag of the DMA interrupt register clears it; a 0 leaves it.
            if ((address & 0x1FFFFFFF) == 0x1F8010F4)
                value = WithMasterFlag(value & 0x00FFFFFF | Io32(0xF4) & ~value & 0x7F000000);
            System.Buffers.Binary.BinaryPrimitives.WriteUInt32LittleEndian(Locate(address, 4), value);
            return value;
        }
    }

    /// <summary>An access to an address that nothing in the memory map answers.</summary>
    public sealed class MemoryAccessException : Exception
    {
        public readonly uint Address;
        public MemoryAccessException(uint address) : base($"memory access to unmapped address 0x{address:X8}") => Address = address;
    }
}
