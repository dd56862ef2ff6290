/*
 * Claims one of 24 slots and returns its index. It first takes the lowest clear bit among bits
 * 0–23 of GP+0x69C and sets it. If all 24 bits are set, it scans forward from the position at
 * GP+0x6A8 for a bit clear in GP+0x6A0 and calls func_80066DD8 with that index. It then clears
 * that index's bit in GP+0x69C, writes 0xFFFFFFFF to the +4 word of its 12-byte record at
 * 0x800E1B30, and moves GP+0x6A8 one past it, wrapping 24 to 0.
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
    public static void func_800663E0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800663E0u);
        c.SP -= 32u;
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        m.WriteU32(c.SP + 0x18u, c.FP);
        c.FP = c.SP;
        c.V0 = 0x18u;
        m.WriteU32(c.FP + 0x10u, c.V0);
        // FP+0x10 holds the slot index i and FP+0x14 its bit mask 1 << i.
        m.WriteU32(c.FP + 0x10u, 0u);
        while (true)
        {
            c.V0 = m.ReadU32(c.FP + 0x10u);
            c.V1 = (uint)((int)c.V0 < 0x18 ? 1 : 0);
            if (c.V1 == 0u) break;
            c.V0 = 1u;
            c.V1 = m.ReadU32(c.FP + 0x10u);
            c.V0 = c.V0 << (int)(c.V1 & 31);
            m.WriteU32(c.FP + 0x14u, c.V0);
            c.V0 = m.ReadU32(c.GP + 0x69Cu);
            c.V1 = m.ReadU32(c.FP + 0x14u);
            c.V0 = c.V0 & c.V1;
            // The first clear bit wins: e.g. GP+0x69C = 0b0111 stops at i = 3, sets bit 3 and
            // returns 3 without running the fallback.
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32(c.GP + 0x69Cu);
                c.V1 = m.ReadU32(c.FP + 0x14u);
                c.V0 = c.V0 | c.V1;
                m.WriteU32(c.GP + 0x69Cu, c.V0);
                break;
            }
            c.V0 = m.ReadU32(c.FP + 0x10u);
            c.V1 = unchecked((uint)((int)c.V0 + 1));
            m.WriteU32(c.FP + 0x10u, c.V1);
        }
        c.V0 = m.ReadU32(c.FP + 0x10u);
        c.V1 = 0x18u;
        // i reaches 24 only when bits 0–23 of GP+0x69C are all set.
        if (c.V0 == c.V1)
        {
            // The position is bumped after its mask is taken, so on exit it is one past the chosen
            // slot, hence the decrement after the loop; e.g. start 5 with bit 5 of GP+0x6A0 set
            // and bit 6 clear ends at 7, then goes back to 6.
            do
            {
                c.V0 = 1u;
                c.V1 = m.ReadU32(c.GP + 0x6A8u);
                c.V0 = c.V0 << (int)(c.V1 & 31);
                m.WriteU32(c.FP + 0x14u, c.V0);
                c.V0 = m.ReadU32(c.GP + 0x6A8u);
                c.V1 = unchecked((uint)((int)c.V0 + 1));
                m.WriteU32(c.GP + 0x6A8u, c.V1);
                c.V0 = m.ReadU32(c.GP + 0x6A0u);
                c.V1 = m.ReadU32(c.FP + 0x14u);
                c.V0 = c.V0 & c.V1;
            } while (c.V0 != 0u);
            c.V0 = m.ReadU32(c.GP + 0x6A8u);
            c.V1 = unchecked((uint)((int)c.V0 - 1));
            m.WriteU32(c.GP + 0x6A8u, c.V1);
            c.A0 = m.ReadU32(c.GP + 0x6A8u);
            c.RA = 0x800664F0u; func_80066DD8(c, m);
            c.V1 = m.ReadU32(c.FP + 0x14u);
            // ~mask clears only the chosen slot's bit in GP+0x69C.
            c.V0 = ~(0u | c.V1);
            c.V1 = m.ReadU32(c.GP + 0x69Cu);
            c.V0 = c.V1 & c.V0;
            m.WriteU32(c.GP + 0x69Cu, c.V0);
            c.V0 = m.ReadU32(c.GP + 0x6A8u);
            // Index*12 via ((i*2 + i) << 2); slot 6 writes 0x800E1B34 + 72 = 0x800E1B7C.
            // func_80066594 and func_80066670 compare this +4 word with a zero-extended byte,
            // which can never equal 0xFFFFFFFF.
            c.A0 = c.V0;
            c.V1 = c.A0 << 1;
            c.V1 = unchecked((uint)((int)c.V1 + (int)c.V0));
            c.V0 = c.V1 << 2;
            c.V1 = 0xFFFFFFFFu;
            c.At = 0x800E0000u;
            c.At = unchecked((uint)((int)c.At + (int)c.V0));
            m.WriteU32(c.At + 0x1B34u, c.V1);
            c.V0 = m.ReadU32(c.GP + 0x6A8u);
            m.WriteU32(c.FP + 0x10u, c.V0);
            c.V0 = m.ReadU32(c.GP + 0x6A8u);
            c.V1 = unchecked((uint)((int)c.V0 + 1));
            m.WriteU32(c.GP + 0x6A8u, c.V1);
            c.V0 = m.ReadU32(c.GP + 0x6A8u);
            // Signed compare: a position of 24 or more is reset to 0, so the next fallback starts
            // at slot 0.
            c.V1 = (uint)((int)c.V0 < 0x18 ? 1 : 0);
            if (c.V1 == 0u)
            {
                m.WriteU32(c.GP + 0x6A8u, 0u);
            }
        }
        c.V1 = m.ReadU32(c.FP + 0x10u);
        c.V0 = c.V1;
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.FP = m.ReadU32(c.SP + 0x18u);
        c.SP = unchecked((uint)((int)c.SP + 0x20));
    }
}
