using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Enters the function's address and opens its frame. The function raises SP by the same
    /// amount before it returns.
    /// </summary>
    static void Prologue(CpuContext c, uint address, uint frameSize)
    {
        CallRing.Enter(address);
        c.SP = c.SP - frameSize;
    }

    static byte ReadU8(IMemory m, uint address) => m.ReadU8(address);
    static ushort ReadU16(IMemory m, uint address) => m.ReadU16(address);
    static uint ReadU32(IMemory m, uint address) => m.ReadU32(address);
    static void WriteU16(IMemory m, uint address, ushort value) => m.WriteU16(address, value);
    static void WriteU32(IMemory m, uint address, uint value) => m.WriteU32(address, value);
}
