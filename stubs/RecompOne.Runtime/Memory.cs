// Stand-in for the recompiler's runtime and the console's memory: 2 MiB of RAM with its mirrors, the
// scratchpad and the I/O registers (kept as plain registers). Little-endian.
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

        /// <summary>Run once every so many reads: the console's time passing while the code runs, so that a loop
        /// that polls memory sees the vertical blank come, as on the console.</summary>
        public Action Elapsed;
        const int ReadsPerBlank = 200000;
        int reads;

        Span<byte> Read(uint address, int size)
        {
            if (++reads == ReadsPerBlank)
            {
                reads = 0;
                Elapsed?.Invoke();
            }
            return Locate(address, size);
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
