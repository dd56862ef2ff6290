/*
 * Copies 8 bytes from A0 into the next slot of a 256-slot table at 0x800E1020 and links an index
 * to that slot. The count at GP+0x698 picks the slot, and A1 selects the entry of the byte table
 * at 0x800E19B0 that receives the slot number. The count then goes up by one, and the result is
 * always 1.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80066740(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80066740u);
        c.SP -= 24u;
        m.WriteU32(c.SP + 0x14u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x18u, c.A0);
        m.WriteU32(c.FP + 0x1Cu, c.A1);
        c.V0 = m.ReadU32(c.GP + 0x698u);
        c.V1 = c.V0;
        // Slot address = 0x800E1020 + count*8; e.g. count 3 copies to 0x800E1038.
        c.V0 = c.V1 << 3;
        c.V1 = 0x800E0000u;
        c.V1 = unchecked((uint)((int)c.V1 + 0x1020));
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.A0 = c.V0;
        c.A1 = m.ReadU32(c.FP + 0x18u);
        c.A2 = 8u;
        c.RA = 0x80066788u; memcpy(c, m);
        c.V0 = m.ReadU32(c.FP + 0x1Cu);
        // A single byte of the count word is stored, so every byte-table entry holds 0..255;
        // func_80066594 and func_80066670 use these bytes as their search keys.
        c.V1 = (uint)m.ReadU8(c.GP + 0x698u);
        c.At = 0x800E0000u;
        c.At = unchecked((uint)((int)c.At + (int)c.V0));
        m.WriteU8(c.At + 0x19B0u, (byte)c.V1);
        c.V0 = m.ReadU32(c.GP + 0x698u);
        c.V1 = unchecked((uint)((int)c.V0 + 1));
        m.WriteU32(c.GP + 0x698u, c.V1);
        c.V0 = m.ReadU32(c.GP + 0x698u);
        c.V1 = (uint)((int)c.V0 < 0x100 ? 1 : 0);
        // Once the count reaches 256 (signed compare), func_800324B8 is called with A0 =
        // 0x8009A05C, A1 = 0x8009A080, A2 = 0x8009A0AC and A3 = 0xC7, and the method still returns
        // 1.
        if (c.V1 == 0u)
        {
            c.A0 = 0x800A0000u;
            c.A0 = unchecked((uint)((int)c.A0 - 0x5FA4));
            c.A1 = 0x800A0000u;
            c.A1 = unchecked((uint)((int)c.A1 - 0x5F80));
            c.A2 = 0x800A0000u;
            c.A2 = unchecked((uint)((int)c.A2 - 0x5F54));
            c.A3 = 0xC7u;
            c.RA = 0x800667E4u; func_800324B8(c, m);
        }
        c.V0 = 1u;
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.FP = m.ReadU32(c.SP + 0x10u);
        c.SP = unchecked((uint)((int)c.SP + 0x18));
    }
}
