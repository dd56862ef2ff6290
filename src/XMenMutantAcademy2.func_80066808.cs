/*
 * Walks a list of 8-byte entries at A1 and calls func_800668F8 once per entry. It returns 1 at the
 * first entry whose first word is 0xFFFFFFFF, or 0 as soon as a call returns 0. Each entry's first
 * word is an offset added to A1 to form the call's A0. The call's A1 is a counter that starts at a
 * signed halfword from the 4-byte table at 0x8009D8E8, indexed by this method's A0, and rises by
 * one per entry.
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
    public static void func_80066808(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80066808u);
        c.SP -= 40u;
        m.WriteU32(c.SP + 0x24u, c.RA);
        m.WriteU32(c.SP + 0x20u, c.FP);
        c.FP = c.SP;
        // Both arguments are kept at FP+0x28 and FP+0x2C, above the 40-byte frame, and read again
        // on each pass.
        m.WriteU32(c.FP + 0x28u, c.A0);
        m.WriteU32(c.FP + 0x2Cu, c.A1);
        c.V0 = m.ReadU32(c.FP + 0x28u);
        c.V1 = c.V0;
        // e.g. A0 = 2 reads the halfword at 0x8009D8E8 + 8 = 0x8009D8F0.
        c.V0 = c.V1 << 2;
        c.At = 0x800A0000u;
        c.At = unchecked((uint)((int)c.At + (int)c.V0));
        c.V1 = (uint)(short)m.ReadU16(c.At - 0x2718u);
        m.WriteU32(c.FP + 0x14u, c.V1);
        c.V0 = m.ReadU32(c.FP + 0x2Cu);
        m.WriteU32(c.FP + 0x18u, c.V0);
        while (true)
        {
            c.V0 = m.ReadU32(c.FP + 0x18u);
            c.V1 = m.ReadU32(c.V0 + 0x00u);
            c.V0 = 0xFFFFFFFFu;
            // An end marker as the first entry returns 1 without any call.
            if (c.V1 == c.V0)
            {
                c.V0 = 1u;
                break;
            }
            c.V0 = m.ReadU32(c.FP + 0x18u);
            c.V1 = m.ReadU32(c.FP + 0x2Cu);
            c.V0 = m.ReadU32(c.V0 + 0x00u);
            // The offset is relative to the list start; e.g. A1 = 0x80100000 with an entry word of
            // 0x40 gives 0x80100040.
            c.V1 = unchecked((uint)((int)c.V1 + (int)c.V0));
            m.WriteU32(c.FP + 0x10u, c.V1);
            c.A0 = m.ReadU32(c.FP + 0x10u);
            c.A1 = m.ReadU32(c.FP + 0x14u);
            c.RA = 0x80066898u; func_800668F8(c, m);
            if (c.V0 == 0u)
            {
                c.V0 = 0u;
                break;
            }
            c.V0 = m.ReadU32(c.FP + 0x14u);
            c.V1 = unchecked((uint)((int)c.V0 + 1));
            m.WriteU32(c.FP + 0x14u, c.V1);
            c.V0 = m.ReadU32(c.FP + 0x18u);
            // Only the first word of each 8-byte entry is read.
            c.V1 = unchecked((uint)((int)c.V0 + 8));
            m.WriteU32(c.FP + 0x18u, c.V1);
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x24u);
        c.FP = m.ReadU32(c.SP + 0x20u);
        c.SP = unchecked((uint)((int)c.SP + 0x28));
    }
}
