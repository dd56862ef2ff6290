/*
 * Start-up and reset routines that run on a shared CpuContext and IMemory, pass arguments in A0
 * and A1, and read and write fixed global addresses and GP-relative words. Routines that make
 * nested calls first open a stack frame and save RA there, because every call overwrites RA.
 * Before the epilogue they restore RA and any saved S registers. Some routines run fixed
 * initialisation chains. Others seed or clear global tables, derive a bounded value from a
 * helper's result, or run a call chain only when two flags are both nonzero.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001632C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001632C);
            // Opens a 24-byte frame and keeps RA at SP+16, because the call chain below overwrites
            // RA before the return.
            c.SP -= 24u;
            m.WriteU32(c.SP + 16, c.RA);
            // Each call is preceded by loading RA with the address that follows it, so the callee
            // sees the return point it would expect.
            c.RA = 0x8001633Cu;
            func_80010000(c, m);
            c.At = 2148204544u;
            m.WriteU32(c.At - 19432, 0u);
            c.A0 = 0u;
            c.RA = 0x8001634Cu;
            SetVideoMode(c, m);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 19880);
            // Both branches leave V0 at the same base. Only when the word read just above is zero
            // are four halfwords set to 0, 0, 0 and 240.
            if (c.V0 != 0u) {
                c.V0 = 2148401152u;
            }
            else {
                c.V0 = 2148401152u;
                m.WriteU16(c.V0 - 5538u, (ushort)0);
                c.V0 = c.V0 - 5538u;
                c.V1 = 240u;
                m.WriteU16(c.V0 + 2u, (ushort)0);
                m.WriteU16(c.V0 + 4u, (ushort)0);
                m.WriteU16(c.V0 + 6u, (ushort)c.V1);
                c.V0 = 2148401152u;
            }
            c.V0 = c.V0 - 6248u;
            c.T0 = 2148204544u;
            c.T0 = c.T0 - 21812u;
            // The left and right partial loads together read a possibly unaligned word at V0+710,
            // and the next pair reads the word at V0+714. The matching partial stores write both
            // words to T0, so 8 bytes are copied with no alignment requirement.
            c.A1 = m.ReadWordLeft(c.A1, c.V0 + 713u);
            c.A1 = m.ReadWordRight(c.A1, c.V0 + 710u);
            c.A2 = m.ReadWordLeft(c.A2, c.V0 + 717u);
            c.A2 = m.ReadWordRight(c.A2, c.V0 + 714u);
            m.WriteWordLeft(c.T0 + 3u, c.A1);
            m.WriteWordRight(c.T0, c.A1);
            m.WriteWordLeft(c.T0 + 7u, c.A2);
            m.WriteWordRight(c.T0 + 4u, c.A2);
            // The five routines after the copy run in this fixed order. Each one returns before
            // the next starts.
            c.RA = 0x800163B4u;
            func_80071900(c, m);
            c.RA = 0x800163BCu;
            func_8008E908(c, m);
            c.RA = 0x800163C4u;
            MemCardStart(c, m);
            c.RA = 0x800163CCu;
            func_80068E08(c, m);
            c.RA = 0x800163D4u;
            func_800100DC(c, m);
            c.RA = 0x800163DCu;
            func_80023B60(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24u;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800163EC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800163EC);
            c.SP -= 32u;
            c.V0 = 2150563840u;
            m.WriteU32(c.SP + 20, c.S1);
            // S1 is callee-saved, so it is stored before being loaded with the GP+480 word. S0 is
            // saved in both branches below, because only the second branch uses it.
            c.S1 = m.ReadU32(c.GP + 480);
            c.V0 = 2150563840u | 65535u;
            m.WriteU32(c.SP + 24, c.RA);
            // This is an unsigned comparison. If the value exceeds the threshold, nothing is
            // called and the routine only restores registers.
            c.V0 = (uint)((c.V0 < c.S1) ? 1 : 0);
            if (c.V0 != c.Zero) {
                m.WriteU32(c.SP + 16, c.S0);
            }
            else {
                m.WriteU32(c.SP + 16, c.S0);
                c.V0 = 268369920u;
                c.V0 = 268369920u | 65535u;
                // Masks S1 down to its low 28 bits before comparing it, signed, against A1 =
                // 1081072.
                c.S1 = c.S1 & c.V0;
                c.A1 = 1048576u | 32496u;
                c.V0 = (uint)(((int)c.S1 < (int)c.A1) ? 1 : 0);
                // Above the limit, A1 becomes the excess. For example, a masked S1 of 1081100
                // gives 28, and func_8001F130 is called five times with the S0 buffer and that
                // excess.
                if (c.V0 == c.Zero) {
                    c.A0 = 2148073472u;
                    c.S0 = 2148073472u + 22368u;
                    c.A0 = c.S0;
                    c.S1 = c.S1 - c.A1;
                    c.A1 = c.S1 | c.Zero;
                    c.RA = 0x80016454u;
                    // A0 and A1 are reloaded from S0 and S1 before every call, because the callee
                    // may change the argument registers while S registers survive.
                    func_8001F130(c, m);
                    c.A0 = c.S0 | c.Zero;
                    c.A1 = c.S1 | c.Zero;
                    c.RA = 0x80016460u;
                    func_8001F130(c, m);
                    c.A0 = c.S0 | c.Zero;
                    c.A1 = c.S1 | c.Zero;
                    c.RA = 0x8001646Cu;
                    func_8001F130(c, m);
                    c.A0 = c.S0 | c.Zero;
                    c.A1 = c.S1 | c.Zero;
                    c.RA = 0x80016478u;
                    func_8001F130(c, m);
                    c.A0 = c.S0 | c.Zero;
                    c.A1 = c.S1 | c.Zero;
                }
                else {
                    // Below the limit, a single call is made with a different buffer and the
                    // shortfall A1 - S1.
                    c.A0 = 2148073472u;
                    c.A0 = 2148073472u + 22348u;
                    c.A1 = c.A1 - c.S1;
                }
                c.RA = 0x80016488u;
                func_8001F130(c, m);
            }
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 32u;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001649C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001649C);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16, c.RA);
            // Passes 3 as the single argument to ResetGraph. The frame exists only to keep RA
            // across this call.
            c.A0 = 0u + 3u;
            c.RA = 0x800164ACu;
            ResetGraph(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24u;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800164BC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800164BC);
            c.SP -= 24u;
            c.V0 = 2148401152u;
            c.V0 = 2148401152u - 5120u;
            m.WriteU32(c.SP + 16, c.RA);
            // Copies the words at offsets 4 and 64 of the table into two globals. The second is
            // kept in A0 for the test below.
            c.V1 = m.ReadU32(c.V0 + 4);
            c.A0 = m.ReadU32(c.V0 + 64);
            c.V0 = 3u;
            c.At = 2148204544u;
            m.WriteU32(c.At - 22188, c.V1);
            c.At = 2148204544u;
            m.WriteU32(c.At - 20536, c.A0);
            // Only when the stored value equals 3 is it replaced by a value derived from
            // func_8003246C's result in V0.
            if (c.A0 == c.V0) {
                c.RA = 0x800164F8u;
                func_8003246C(c, m);
                // Multiplying by 954437177, keeping HI and shifting it right by 2 gives V0 / 18.
                // Subtracting the sign bit makes the division truncate toward zero for negative
                // V0.
                c.V1 = 954400768u | 36409u;
                long a = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = unchecked((uint)(a));
                c.HI = unchecked((uint)(a >> 32));
                c.V1 = (uint)((int)c.V0 >> 31);
                c.A1 = c.HI;
                c.A0 = (uint)((int)c.A1 >> 2);
                c.A0 = c.A0 - c.V1;
                c.V1 = c.A0 << 3;
                c.V1 = c.V1 + c.A0;
                c.V1 = c.V1 << 1;
                // V0 - 18*q is the remainder mod 18, and 4 is then added. For V0 = 40, q = 2, 40 -
                // 36 = 4, and 8 is stored. A non-negative result is always in 4..21.
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 + 4u;
                c.At = 2148204544u;
                m.WriteU32(c.At - 20536, c.V0);
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24u;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80016540(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80016540);
            // Makes no calls, so it needs no stack frame. Two GP words are set to all ones.
            c.V0 = uint.MaxValue;
            c.V1 = 2148335616u;
            c.A0 = m.ReadU32(c.GP + 2796);
            c.V1 = 2148335616u + 28312u;
            m.WriteU32(c.GP + 2420, c.V0);
            m.WriteU32(c.GP + 2716, c.V0);
            c.V0 = 100u;
            m.WriteU16(c.V1 + 8u, (ushort)c.V0);
            // The halfword truncations store -6000, -17000 and -146 as signed 16-bit values after
            // the 100 at +8. Then 0, 0 and 4096 three times are written at +16..+24.
            c.V0 = 4294961296u;
            m.WriteU16(c.V1 + 10u, (ushort)c.V0);
            c.V0 = 4294950296u;
            m.WriteU16(c.V1 + 12u, (ushort)c.V0);
            c.V0 = 4294967150u;
            m.WriteU16(c.V1 + 14u, (ushort)c.V0);
            c.V0 = 4096u;
            c.At = 2148204544u;
            m.WriteU32(c.At - 23064, 0u);
            m.WriteU16(c.V1 + 16u, (ushort)0);
            m.WriteU16(c.V1 + 18u, (ushort)0);
            m.WriteU16(c.V1 + 20u, (ushort)c.V0);
            m.WriteU16(c.V1 + 22u, (ushort)c.V0);
            // When the GP+2796 word is nonzero, a 1 and a 0 are also written into a second global
            // block.
            if (c.A0 == c.Zero) {
                m.WriteU16(c.V1 + 24u, (ushort)c.V0);
            }
            else {
                m.WriteU16(c.V1 + 24u, (ushort)c.V0);
                c.V0 = 2148204544u - 11472u;
                c.V1 = 1u;
                m.WriteU32(c.V0 + 1940, c.V1);
                m.WriteU32(c.V0 + 3560, c.Zero);
            }
            // V1 is set to 3 on both paths as the loop counter. A nonzero GP+2432 word
            // additionally clears six halfwords in the same block.
            c.V0 = m.ReadU32(c.GP + 2432);
            if (c.V0 == c.Zero) {
                c.V1 = 3u;
            } else {
                c.V1 = 3u;
                c.V0 = 2148204544u - 11472u;
                m.WriteU16(c.V0 + 1628, (ushort)0);
                m.WriteU16(c.V0 + 1630, (ushort)0);
                m.WriteU16(c.V0 + 1632, (ushort)0);
                m.WriteU16(c.V0 + 3248, (ushort)0);
                m.WriteU16(c.V0 + 3250, (ushort)0);
                m.WriteU16(c.V0 + 3252, (ushort)0);
            }
            c.V0 = 2148335616u;
            c.V0 = 2148335616u + 16176u;
            c.V0 = 2148335616u + 16176u + 12u;
            // Clears words from base+12 down to base+0. V1 runs 3, 2, 1, 0 before it goes
            // negative, so exactly four words (16 bytes) are zeroed.
            while (true) {
                m.WriteU32(c.V0 + 0, c.Zero);
                c.V1 = c.V1 - 1u;
                if ((int)c.V1 < 0) {
                    break;
                }
                c.V0 = c.V0 - 4u;
            }
            c.V0 = c.V0 - 4u;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80016604(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80016604);
            c.V0 = 2148401152u;
            c.V0 = m.ReadU32(c.V0 - 5100);
            c.SP -= 24u;
            // The frame and the save of RA happen on both paths. The calls run only when both the
            // global word and the GP+2040 word are nonzero.
            if (c.V0 == c.Zero) {
                m.WriteU32(c.SP + 16, c.RA);
            }
            else {
                m.WriteU32(c.SP + 16, c.RA);
                c.V0 = m.ReadU32(c.GP + 2040);
                if (c.V0 != c.Zero) {
                    // func_800362DC runs before each of the other two routines, giving four calls
                    // in total.
                    c.RA = 0x80016630u;
                    func_800362DC(c, m);
                    c.RA = 0x80016638u;
                    func_80036578(c, m);
                    c.RA = 0x80016640u;
                    func_800362DC(c, m);
                    c.RA = 0x80016648u;
                    func_8003675C(c, m);
                }
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24u;
            return;
        }
    }
}
