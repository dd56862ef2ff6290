/*
 * Arithmetic and selection routines for a game, run on an emulated MIPS register file (CpuContext)
 * and memory (IMemory): arguments arrive in A0–A3, a fifth comes from the caller's stack, and
 * results are left in V0. Routines that call others set RA before each call and keep the
 * callee-saved registers in a stack frame that they reload before returning. The heaviest routine
 * turns two points from a table into a length and several angles and writes them into two fixed
 * memory blocks. Smaller helpers pick one of two records 0x654 bytes apart, ease a value toward a
 * target, wrap an angle field and choose among three lookups, or clear two GP-relative words.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C348(CpuContext c, IMemory m)
    {
        // Each routine here passes its own address to CallRing.Enter before doing anything else.
        CallRing.Enter(0x8002C348u);
        // Opens a 0x30-byte frame; S0–S5 and RA are spilled into it and reloaded at the end, so
        // the caller's values survive the calls to SquareRoot0 and ratan2.
        c.SP = unchecked(c.SP + 0xFFFFFFD0);
        // A0 indexes 12-byte records at A1: A0*2+A0 is 3*A0, and shifting left by 2 gives 12*A0,
        // so A0 = 2 starts 24 bytes past A1. Each record holds six signed halfwords, read as two
        // points (+0,+2,+4) and (+6,+8,+10).
        c.V0 = unchecked(c.A0 << 1);
        c.V0 = unchecked(c.V0 + c.A0);
        // SP+0x40 is the caller's SP+0x10, the fifth argument slot under the MIPS o32 convention,
        // used here as a flag.
        c.V1 = unchecked(m.ReadU32(c.SP + 0x00000040));
        c.V0 = unchecked(c.V0 << 2);
        m.WriteU32(c.SP + 0x00000028, c.RA);
        m.WriteU32(c.SP + 0x00000024, c.S5);
        c.A1 = unchecked(c.A1 + c.V0);
        m.WriteU32(c.SP + 0x00000020, c.S4);
        m.WriteU32(c.SP + 0x0000001C, c.S3);
        m.WriteU32(c.SP + 0x00000018, c.S2);
        m.WriteU32(c.SP + 0x00000014, c.S1);
        m.WriteU32(c.SP + 0x00000010, c.S0);
        // A nonzero flag negates both values on the second axis, which flips the sign of their
        // difference and of the stored +2 value, but not the square.
        if (c.V1 != 0u) {
            c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.A1 + 0x00000002)));
            c.V1 = unchecked((uint)((int)(short)m.ReadU16(c.A1 + 0x00000008)));
            c.V0 = unchecked(0u - c.V0);
            c.V1 = unchecked(0u - c.V1);
        } else {
            c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.A1 + 0x00000002)));
            c.V1 = unchecked((uint)((int)(short)m.ReadU16(c.A1 + 0x00000008)));
        }
        // S5 is the second-axis difference and S3 below is +0 minus +6; each square keeps only LO,
        // the low 32 bits of the 64-bit product.
        c.S5 = unchecked(c.V0 - c.V1);
        {
            long __p = (long)(int)c.S5 * (long)(int)c.S5;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        c.A0 = unchecked((uint)((int)(short)m.ReadU16(c.A1 + 0x00000000)));
        c.S3 = unchecked((uint)((int)(short)m.ReadU16(c.A1 + 0x00000006)));
        c.T0 = c.LO;
        c.S3 = unchecked(c.A0 - c.S3);
        {
            long __p = (long)(int)c.S3 * (long)(int)c.S3;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        // S2 here and S0 later are fixed addresses built from an upper half plus an offset; every
        // output goes to halfword fields of these two blocks.
        c.S2 = unchecked(2148335616u);
        c.S2 = unchecked(c.S2 + 0x00006E98);
        c.S1 = unchecked((uint)((int)(short)m.ReadU16(c.A1 + 0x00000004)));
        c.V1 = unchecked((uint)((int)(short)m.ReadU16(c.A1 + 0x0000000A)));
        // The S2 block gets the first point offset by A2 and A3: +8 is the (possibly negated) +2
        // value plus A2, +0xA is A3 minus the +4 value, and +0xC is the raw +0 value.
        c.V0 = unchecked(c.V0 + c.A2);
        m.WriteU16(c.S2 + 0x00000008, unchecked((ushort)(c.V0)));
        c.S1 = unchecked(0u - c.S1);
        c.V0 = unchecked(c.S1 + c.A3);
        // S1 becomes +10 minus +4, the third-axis difference, used as the first argument of
        // ratan2.
        c.S1 = unchecked(c.S1 + c.V1);
        m.WriteU16(c.S2 + 0x0000000A, unchecked((ushort)(c.V0)));
        m.WriteU16(c.S2 + 0x0000000C, unchecked((ushort)(c.A0)));
        c.T2 = c.LO;
        // A0 = S5² + S3², so SquareRoot0 returns the length across the first two axes; S4 keeps it
        // as the second argument to ratan2.
        c.A0 = unchecked(c.T0 + c.T2);
        c.RA = 0x8002C3F8u;
        SquareRoot0(c, m);
        c.A0 = unchecked(c.S1);
        c.S4 = unchecked(c.V0);
        c.A1 = c.S4;
        c.RA = 0x8002C408u;
        ratan2(c, m);
        c.A0 = unchecked(c.S5);
        c.A1 = unchecked(c.S3);
        c.S0 = unchecked(2148335616u);
        c.S0 = unchecked(c.S0 + 0x00004DE0);
        // The angle from (S1, length) is stored negated in the S0 block; a second identical call
        // later stores it unnegated in the S2 block.
        c.V0 = unchecked(0u - c.V0);
        m.WriteU16(c.S0 + 0x0000000E, unchecked((ushort)(c.V0)));
        c.RA = 0x8002C424u;
        ratan2(c, m);
        c.A0 = unchecked(c.S1);
        c.A1 = unchecked(c.S4);
        // The angle from (S5, S3) gets 0x800 added for the S0 block and 0x800 subtracted for the
        // S2 block; 0x800 is half of the 0x1000 wrap that func_8002C5E4 applies.
        c.V0 = unchecked(c.V0 + 0x00000800);
        m.WriteU16(c.S0 + 0x00000010, unchecked((ushort)(c.V0)));
        // S0+0xA is set to 1 on every call.
        c.V0 = unchecked(0u + 0x00000001);
        m.WriteU16(c.S0 + 0x0000000A, unchecked((ushort)(c.V0)));
        c.RA = 0x8002C440u;
        ratan2(c, m);
        c.A0 = unchecked(c.S5);
        c.A1 = unchecked(c.S3);
        m.WriteU16(c.S2 + 0x0000000E, unchecked((ushort)(c.V0)));
        c.RA = 0x8002C450u;
        ratan2(c, m);
        c.V0 = unchecked(c.V0 + 0xFFFFF800);
        m.WriteU16(c.S2 + 0x00000010, unchecked((ushort)(c.V0)));
        c.RA = unchecked(m.ReadU32(c.SP + 0x00000028));
        c.S5 = unchecked(m.ReadU32(c.SP + 0x00000024));
        c.S4 = unchecked(m.ReadU32(c.SP + 0x00000020));
        c.S3 = unchecked(m.ReadU32(c.SP + 0x0000001C));
        c.S2 = unchecked(m.ReadU32(c.SP + 0x00000018));
        c.S1 = unchecked(m.ReadU32(c.SP + 0x00000014));
        c.S0 = unchecked(m.ReadU32(c.SP + 0x00000010));
        c.SP = unchecked(c.SP + 0x00000030);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C47C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002C47Cu);
        // A0 is a fixed base; the two candidate records sit at A0+0x654 and A0+0xCA8, and the
        // halfwords at 0x65C and 0xCB0 are each record's +8 field.
        c.V0 = unchecked(2148204544u);
        c.A0 = unchecked(c.V0 + 0xFFFFD330);
        c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x0000065C)));
        c.V1 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x00000CB0)));
        // V0 ends as the +0x654 record only when its +8 field is strictly smaller, because the
        // later assignment on that path is the one that stands; a tie returns +0xCA8.
        c.V0 = unchecked(((int)c.V0 < (int)c.V1) ? 1u : 0u);
        if (c.V0 == 0u) {
            c.V0 = unchecked(c.A0 + 0x00000CA8);
            return;
        }
        c.V0 = unchecked(c.A0 + 0x00000CA8);
        c.V0 = unchecked(c.A0 + 0x00000654);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C4AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002C4ACu);
        c.V0 = unchecked(2148204544u);
        c.A0 = unchecked(c.V0 + 0xFFFFD330);
        c.V1 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x0000065C)));
        c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x00000CB0)));
        // Same fields with the operands swapped: +0x654 is returned only when its +8 field is
        // strictly larger, otherwise +0xCA8, ties included. For example, 5 against 3 gives +0x654.
        c.V0 = unchecked(((int)c.V0 < (int)c.V1) ? 1u : 0u);
        if (c.V0 == 0u) {
            c.V0 = unchecked(c.A0 + 0x00000CA8);
            return;
        }
        c.V0 = unchecked(c.A0 + 0x00000CA8);
        c.V0 = unchecked(c.A0 + 0x00000654);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C4DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002C4DCu);
        c.V0 = unchecked(2148204544u);
        c.A0 = unchecked(c.V0 + 0xFFFFD330);
        // Compares each record's +0xA field (0x65E, 0xCB2): +0x654 when its field is strictly
        // smaller, otherwise +0xCA8.
        c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x0000065E)));
        c.V1 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x00000CB2)));
        c.V0 = unchecked(((int)c.V0 < (int)c.V1) ? 1u : 0u);
        if (c.V0 == 0u) {
            c.V0 = unchecked(c.A0 + 0x00000CA8);
            return;
        }
        c.V0 = unchecked(c.A0 + 0x00000CA8);
        c.V0 = unchecked(c.A0 + 0x00000654);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C50C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002C50Cu);
        c.V0 = unchecked(2148204544u);
        c.A0 = unchecked(c.V0 + 0xFFFFD330);
        c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x0000065E)));
        c.V1 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x00000CB2)));
        // Same +0xA comparison with the results swapped: +0xCA8 when the +0x654 record's field is
        // strictly smaller, otherwise +0x654, so ties return +0x654.
        c.V0 = unchecked(((int)c.V0 < (int)c.V1) ? 1u : 0u);
        if (c.V0 == 0u) {
            c.V0 = unchecked(c.A0 + 0x00000654);
            return;
        }
        c.V0 = unchecked(c.A0 + 0x00000654);
        c.V0 = unchecked(c.A0 + 0x00000CA8);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C53C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002C53Cu);
        // Blends A0 toward A1 by A3 out of 256: (A0*(256-A3) + A1*A3) >> 8, with an arithmetic
        // shift and only the low 32 bits of each product. A3 = 0 gives A0 and A3 = 256 gives A1.
        c.V0 = unchecked(0u + 0x00000100);
        c.V0 = unchecked(c.V0 - c.A3);
        {
            long __p = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        c.V0 = c.LO;
        {
            long __p = (long)(int)c.A1 * (long)(int)c.A3;
            c.LO = (uint)__p; c.HI = (uint)(__p >> 32);
        }
        // The direction is read from A0 against A1 before A0 is overwritten by the comparison
        // result.
        c.A0 = unchecked(((int)c.A0 < (int)c.A1) ? 1u : 0u);
        c.V1 = c.LO;
        c.V0 = unchecked(c.V0 + c.V1);
        c.V1 = unchecked((uint)((int)c.V0 >> 8));
        // Moving upward, if the blend is more than A2 below A1, A2 is added to it; otherwise A1 is
        // returned. For A0=0, A1=1000, A2=10, A3=64, the blend is 64000>>8 = 250, the gap of 750
        // exceeds 10, and the result is 260; with A0=990 the blend is 992, the gap is 8, and the
        // result is 1000.
        if (c.A0 != 0u) {
            c.V0 = unchecked(c.A1 - c.V1);
            c.V0 = unchecked(((int)c.A2 < (int)c.V0) ? 1u : 0u);
            if (c.V0 != 0u) {
                c.V0 = unchecked(c.V1 + c.A2);
                return;
            }
            c.V0 = unchecked(c.V1 + c.A2);
            c.V0 = unchecked(c.A1);
            return;
        }
        // Moving downward or level, A2 is subtracted from a blend that exceeds A1 by more than A2;
        // otherwise the result lands on A1. With A0 equal to A1 and A2 not negative, the result is
        // A1.
        c.V1 = unchecked(c.V1 - c.A1);
        c.V0 = unchecked(((int)c.A2 < (int)c.V1) ? 1u : 0u);
        if (c.V0 != 0u) {
            c.V0 = unchecked(c.V1 - c.A2);
            c.V0 = unchecked(c.A1 + c.V0);
            return;
        }
        c.V0 = unchecked(c.V1 - c.A2);
        c.V0 = unchecked(c.A1);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C5A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002C5A4u);
        // Returns the word at A0+0x34 unless the halfword at +0x41C is 8 and both words at +0x58
        // and +0x44 are nonzero, in which case the word at +0x58 is returned.
        c.V0 = unchecked(0u + 0x00000008);
        c.V1 = unchecked((uint)((int)(short)m.ReadU16(c.A0 + 0x0000041C)));
        c.A1 = unchecked(m.ReadU32(c.A0 + 0x00000034));
        if (c.V1 == c.V0) {
            c.V1 = unchecked(m.ReadU32(c.A0 + 0x00000058));
            if (c.V1 != 0u) {
                c.V0 = unchecked(m.ReadU32(c.A0 + 0x00000044));
                if (c.V0 != 0u) {
                    c.A1 = unchecked(c.V1);
                }
            }
        }
        c.V0 = unchecked(c.A1);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C5E4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002C5E4u);
        // The 0x28-byte frame preserves S0–S4 and RA, since S1 holds the object pointer and S2–S4
        // hold the three lookups across the calls.
        c.SP = unchecked(c.SP + 0xFFFFFFD8);
        m.WriteU32(c.SP + 0x00000014, c.S1);
        c.S1 = unchecked(c.A0);
        m.WriteU32(c.SP + 0x00000010, c.S0);
        c.S0 = unchecked(c.A2);
        c.A0 = unchecked(c.S0);
        c.A1 = unchecked(0u + 0u);
        m.WriteU32(c.SP + 0x00000024, c.RA);
        m.WriteU32(c.SP + 0x00000020, c.S4);
        m.WriteU32(c.SP + 0x0000001C, c.S3);
        m.WriteU32(c.SP + 0x00000018, c.S2);
        c.RA = 0x8002C614u;
        // func_80079D3C is called with A2 and the indexes 0, 1 and 2 in turn; the results land in
        // S2, S4 and S3.
        func_80079D3C(c, m);
        c.A0 = unchecked(c.S0);
        c.A1 = unchecked(0u + 0x00000001);
        c.S2 = unchecked(c.V0);
        c.RA = 0x8002C624u;
        func_80079D3C(c, m);
        c.A0 = unchecked(c.S0);
        c.A1 = unchecked(0u + 0x00000002);
        c.S4 = unchecked(c.V0);
        c.RA = 0x8002C634u;
        func_80079D3C(c, m);
        c.S3 = unchecked(c.V0);
        // A zero first lookup returns 0 at once, before the object is touched.
        if (c.S2 == 0u) {
            c.V0 = 0u;
        } else {
            // Wraps the halfword at +0x10 by a single 0x1000 step each way: below -2047 it gains
            // 0x1000, then at 2048 or above it loses 0x1000. So 2100 becomes -1996 and -2100
            // becomes 1996, while -2048 rises to 2048 and drops back to -2048; a value more than
            // one step out is moved only once.
            c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.S1 + 0x00000010)));
            c.V1 = unchecked((uint)m.ReadU16(c.S1 + 0x00000010));
            c.V0 = unchecked(((int)c.V0 < -2047) ? 1u : 0u);
            c.S0 = unchecked(c.S2);
            if (c.V0 != 0u) {
                c.V0 = unchecked(c.V1 + 0x00001000);
                m.WriteU16(c.S1 + 0x00000010, unchecked((ushort)(c.V0)));
            }
            c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.S1 + 0x00000010)));
            c.V1 = unchecked((uint)m.ReadU16(c.S1 + 0x00000010));
            c.V0 = unchecked(((int)c.V0 < 2048) ? 1u : 0u);
            if (c.V0 != 0u) {
                c.V0 = unchecked(c.V1 + 0xFFFFF000);
            } else {
                c.V0 = unchecked(c.V1 + 0xFFFFF000);
                m.WriteU16(c.S1 + 0x00000010, unchecked((ushort)(c.V0)));
            }
            // func_80042E40 receives the halfword at +0 minus 1, plus 1000; a zero return gives
            // back the first lookup.
            c.A0 = unchecked((uint)((int)(short)m.ReadU16(c.S1 + 0x00000000)));
            c.A1 = unchecked(0u + 0x000003E8);
            c.A0 = unchecked(c.A0 + 0xFFFFFFFF);
            c.RA = 0x8002C688u;
            func_80042E40(c, m);
            if (c.V0 == 0u) {
                c.V0 = unchecked(c.S0);
            } else {
                c.V0 = unchecked(c.S0);
                // Otherwise the signs of the +8 halfword and of the wrapped angle decide the
                // result. A +8 field of 0 gives the first lookup (S2). Matching nonzero signs give
                // S4, and differing signs or an angle of 0 give S3. So +8 = -5 with an angle of
                // -300 gives S4, and the same +8 with an angle of 0 gives S3.
                c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.S1 + 0x00000008)));
                if ((int)c.V0 < 0) {
                    c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.S1 + 0x00000010)));
                    c.S0 = unchecked(c.S3);
                    if ((int)c.V0 < 0) {
                        c.S0 = unchecked(c.S4);
                    }
                    c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.S1 + 0x00000008)));
                }
                if ((int)c.V0 <= 0) {
                    c.V0 = unchecked(c.S0);
                } else {
                    c.V0 = unchecked(c.S0);
                    c.V0 = unchecked((uint)((int)(short)m.ReadU16(c.S1 + 0x00000010)));
                    c.S0 = unchecked(c.S3);
                    if ((int)c.V0 > 0) {
                        c.S0 = unchecked(c.S4);
                    }
                    c.V0 = unchecked(c.S0);
                }
            }
        }
        c.RA = unchecked(m.ReadU32(c.SP + 0x00000024));
        c.S4 = unchecked(m.ReadU32(c.SP + 0x00000020));
        c.S3 = unchecked(m.ReadU32(c.SP + 0x0000001C));
        c.S2 = unchecked(m.ReadU32(c.SP + 0x00000018));
        c.S1 = unchecked(m.ReadU32(c.SP + 0x00000014));
        c.S0 = unchecked(m.ReadU32(c.SP + 0x00000010));
        c.SP = unchecked(c.SP + 0x00000028);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002C6FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002C6FCu);
        // Zeroes the two consecutive words at GP+0xCFC and GP+0xD00.
        m.WriteU32(c.GP + 0x00000CFC, 0u);
        m.WriteU32(c.GP + 0x00000D00, 0u);
    }
}
