/*
 * Saves the registers each method changes into a frame below SP, runs its steps on the shared
 * CpuContext and IMemory, and restores them on exit. Several methods share a table of 64-byte
 * entries based at 0x800B0000 - 0xD18, selected by the index word at 0x800B0000 - 0x4E58.
 * func_80029500 fills that word from func_80043984 and sets up the chosen entry; func_80028BF8 and
 * func_8002933C later reread the word and, when it is not 0xFFFFFFFF, patch fields of the same
 * entry. func_80028FE0 and func_8002933C decide what to run from masked func_8003246C results and
 * from the word at 0x800B0000 - 0x50CC. func_80028FE0 may call func_80028BF8 with mode 2, and
 * func_8002933C ends by calling func_800292A0 on every path.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes base values in A0, A1 and A2 and a mode in A3, and shifts A0 and A1 by -64..63 each.
    /// Mode 0 calls func_8005D068 once and then func_8005CBF8 5 times with further offsets. Mode 1
    /// does the same with 10 passes, and mode 2 adds func_8005D300 and makes 12 passes. Any other
    /// mode, negative ones included, does nothing after the two initial draws.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80028BF8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80028BF8);
        // Allocates a 0x40-byte frame and saves ten registers at 0x18..0x3C, leaving 0x10 and 0x14
        // free for the offset words written in the loops.
        c.SP -= 0x40;
        m.WriteU32((uint)(c.SP + 0x24), c.S3);
        // The inputs move into S3, S4, S6 and S0 so each loop pass can reload A0..A2 from them;
        // the old contents of those registers come back at exit.
        c.S3 = c.A0;
        m.WriteU32((uint)(c.SP + 0x28), c.S4);
        c.S4 = c.A1;
        m.WriteU32((uint)(c.SP + 0x30), c.S6);
        c.S6 = c.A2;
        m.WriteU32((uint)(c.SP + 0x18), c.S0);
        c.S0 = c.A3;
        m.WriteU32((uint)(c.SP + 0x3C), c.RA);
        m.WriteU32((uint)(c.SP + 0x38), c.FP);
        m.WriteU32((uint)(c.SP + 0x34), c.S7);
        m.WriteU32((uint)(c.SP + 0x2C), c.S5);
        m.WriteU32((uint)(c.SP + 0x20), c.S2);
        m.WriteU32((uint)(c.SP + 0x1C), c.S1);
        c.RA = 0x80028C38;
        func_8003246C(c, m);
        // S3 = A0 - 64 + (V0 & 0x7F), an offset in -64..63; A0 = 1000 with low bits 0x10 gives
        // 1000 - 64 + 16 = 952.
        c.V1 = (uint)((int)(c.S3) - 0x40);
        c.V0 &= 0x7F;
        c.S3 = (uint)((int)(c.V1) + (int)(c.V0));
        c.RA = 0x80028C48;
        func_8003246C(c, m);
        // Applies the same -64..63 offset to the second input.
        c.V1 = (uint)((int)(c.S4) - 0x40);
        c.V0 &= 0x7F;
        c.S4 = (uint)((int)(c.V1) + (int)(c.V0));
        c.V0 = 1u;
        // Mode 1 is tested first. The else side splits on signed S0 < 2, so 0 and negative modes
        // go one way and 2 and above go the other.
        if (c.S0 == c.V0)
        {
            c.V0 = (int)(c.S0) < 2 ? 1u : 0u;
            c.A0 = c.S3;
            c.A1 = c.S4;
            c.A2 = c.S6;
            c.RA = 0x80028D90;
            func_8005D068(c, m);
            // Reads the table index from the word at 0x800B0000 - 0x4E58; 0xFFFFFFFF means no
            // entry, and the write is skipped.
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32((uint)(int)(c.V1 - 0x4E58));
            c.A0 = 0xFFFFFFFF;
            if (c.V1 == c.A0)
            {
                c.V0 = 0x800B0000;
            }
            else
            {
                // The entry address is 0x800B0000 - 0xD18 plus index * 64 (a shift by 6), so index
                // 3 lands 0xC0 bytes in. 0xFFFF goes to +0x34 and 100 to +0x1E.
                c.V0 = 0x800B0000;
                c.V0 -= 0xD18;
                c.V1 <<= 6;
                c.V1 += c.V0;
                c.V0 = 0x64;
                m.WriteU16((uint)(c.V1 + 0x34), (ushort)c.A0);
                m.WriteU16((uint)(c.V1 + 0x1E), (ushort)c.V0);
            }
            // Mode 1 passes 0x2FA0 in both A0 and A1 to func_800437A0, where mode 0 passes 0x23E8.
            c.A0 = 0x2FA0;
            c.A1 = c.A0;
            c.RA = 0x80028DC8;
            func_800437A0(c, m);
            c.A0 = 0x80;
            c.A1 = c.A0;
            c.A2 = c.A0;
            c.RA = 0x80028DD8;
            func_800436F8(c, m);
            // Sets up the loop state. S2 counts passes; S5 holds the 0xFFFFFFFF sentinel, used
            // both for the index compare and as the 0xFFFF written to +0x34; S7 holds the table
            // base.
            c.S2 = 0;
            c.S5 = 0xFFFFFFFF;
            c.V0 = 0x800B0000;
            c.S7 = c.V0 - 0xD18;
            do
            {
                c.RA = 0x80028DF0;
                func_8003246C(c, m);
                // Each of the three draws is masked to 0..31 and lowered by 16, giving -16..15; a
                // raw value of 0x25 masks to 5 and becomes -11.
                c.S1 = c.V0 & 0x1F;
                c.S1 = (uint)((int)(c.S1) - 0x10);
                c.RA = 0x80028DFC;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x1F;
                c.S0 = (uint)((int)(c.S0) - 0x10);
                c.RA = 0x80028E08;
                func_8003246C(c, m);
                c.A0 = c.S3;
                c.A1 = c.S4;
                c.A2 = c.S6;
                c.A3 = c.S1;
                c.V0 &= 0x1F;
                c.V0 = (uint)((int)(c.V0) - 0x10);
                // The second and third offsets go into the frame words at SP+0x10 and SP+0x14,
                // while the first is carried in A3 beside the fixed A0..A2.
                m.WriteU32((uint)(c.SP + 0x10), c.S0);
                m.WriteU32((uint)(c.SP + 0x14), c.V0);
                c.RA = 0x80028E2C;
                func_8005CBF8(c, m);
                // The index is read again on every pass, so the patched entry is whichever one the
                // word names after func_8005CBF8 returns.
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32((uint)(int)(c.V1 - 0x4E58));
                if (c.V1 == c.S5)
                {
                    c.V1 <<= 6;
                }
                else
                {
                    c.V1 <<= 6;
                    c.V1 += c.S7;
                    c.V0 = 0x64;
                    m.WriteU16((uint)(c.V1 + 0x34), (ushort)c.S5);
                    m.WriteU16((uint)(c.V1 + 0x1E), (ushort)c.V0);
                }
                c.A0 = 0x80;
                c.A1 = c.A0;
                c.A2 = c.A0;
                c.RA = 0x80028E60;
                func_800436F8(c, m);
                // Counts up from 0 with a signed compare and stops when S2 reaches 10, giving ten
                // passes.
                c.S2 = (uint)((int)(c.S2) + 1);
                c.V0 = (int)(c.S2) < 10 ? 1u : 0u;
            }
            while (c.V0 != 0);
        }
        else
        {
            // Reached for every mode except 1.
            c.V0 = (int)(c.S0) < 2 ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.A0 = c.S3;
                // Only mode 0 does anything inside the < 2 branch; a negative mode goes straight
                // to the register restore.
                if (c.S0 == 0)
                {
                    c.A1 = c.S4;
                    c.A2 = c.S6;
                    c.RA = 0x80028C98;
                    func_8005D068(c, m);
                    c.V1 = 0x800B0000;
                    c.V1 = m.ReadU32((uint)(int)(c.V1 - 0x4E58));
                    c.A0 = 0xFFFFFFFF;
                    if (c.V1 == c.A0)
                    {
                        c.V0 = 0x800B0000;
                    }
                    else
                    {
                        c.V0 = 0x800B0000;
                        c.V0 -= 0xD18;
                        c.V1 <<= 6;
                        c.V1 += c.V0;
                        c.V0 = 0x64;
                        m.WriteU16((uint)(c.V1 + 0x34), (ushort)c.A0);
                        m.WriteU16((uint)(c.V1 + 0x1E), (ushort)c.V0);
                    }
                    c.A0 = 0x23E8;
                    c.A1 = c.A0;
                    c.RA = 0x80028CD0;
                    func_800437A0(c, m);
                    c.A0 = 0x80;
                    c.A1 = c.A0;
                    c.A2 = c.A0;
                    c.RA = 0x80028CE0;
                    func_800436F8(c, m);
                    // Same loop as mode 1, but limited to 5 passes.
                    c.S2 = 0;
                    c.S5 = 0xFFFFFFFF;
                    c.V0 = 0x800B0000;
                    c.S7 = c.V0 - 0xD18;
                    do
                    {
                        c.RA = 0x80028CF8;
                        func_8003246C(c, m);
                        c.S1 = c.V0 & 0x1F;
                        c.S1 = (uint)((int)(c.S1) - 0x10);
                        c.RA = 0x80028D04;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 0x1F;
                        c.S0 = (uint)((int)(c.S0) - 0x10);
                        c.RA = 0x80028D10;
                        func_8003246C(c, m);
                        c.A0 = c.S3;
                        c.A1 = c.S4;
                        c.A2 = c.S6;
                        c.A3 = c.S1;
                        c.V0 &= 0x1F;
                        c.V0 = (uint)((int)(c.V0) - 0x10);
                        m.WriteU32((uint)(c.SP + 0x10), c.S0);
                        m.WriteU32((uint)(c.SP + 0x14), c.V0);
                        c.RA = 0x80028D34;
                        func_8005CBF8(c, m);
                        c.V1 = 0x800B0000;
                        c.V1 = m.ReadU32((uint)(int)(c.V1 - 0x4E58));
                        if (c.V1 == c.S5)
                        {
                            c.V1 <<= 6;
                        }
                        else
                        {
                            c.V1 <<= 6;
                            c.V1 += c.S7;
                            c.V0 = 0x64;
                            m.WriteU16((uint)(c.V1 + 0x34), (ushort)c.S5);
                            m.WriteU16((uint)(c.V1 + 0x1E), (ushort)c.V0);
                        }
                        c.A0 = 0x80;
                        c.A1 = c.A0;
                        c.A2 = c.A0;
                        c.RA = 0x80028D68;
                        func_800436F8(c, m);
                        c.S2 = (uint)((int)(c.S2) + 1);
                        c.V0 = (int)(c.S2) < 5 ? 1u : 0u;
                    }
                    while (c.V0 != 0);
                }
            }
            else
            {
                // Tests for mode 2; modes 3 and above skip everything in this branch.
                c.V0 = 2u;
                c.A0 = c.S3;
                if (c.S0 == c.V0)
                {
                    c.A1 = c.S4;
                    c.A2 = c.S6;
                    c.RA = 0x80028E84;
                    func_8005D068(c, m);
                    c.V1 = 0x800B0000;
                    c.V1 = m.ReadU32((uint)(int)(c.V1 - 0x4E58));
                    // S0 now holds 0xFFFFFFFF for both index checks below; the mode value is no
                    // longer read.
                    c.S0 = 0xFFFFFFFF;
                    if (c.V1 == c.S0)
                    {
                        c.V0 = 0x800B0000;
                    }
                    else
                    {
                        c.V0 = 0x800B0000;
                        c.V0 -= 0xD18;
                        c.V1 <<= 6;
                        c.V1 += c.V0;
                        c.V0 = 0x64;
                        m.WriteU16((uint)(c.V1 + 0x34), (ushort)c.S0);
                        m.WriteU16((uint)(c.V1 + 0x1E), (ushort)c.V0);
                    }
                    // Mode 2 calls func_800436F8 with 0x80 after func_8005D068, then again with
                    // 0xFF after func_8005D300, and never calls func_800437A0.
                    c.A0 = 0x80;
                    c.A1 = c.A0;
                    c.A2 = c.A0;
                    c.RA = 0x80028EC0;
                    func_800436F8(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = c.S6;
                    c.RA = 0x80028ED0;
                    func_8005D300(c, m);
                    // Patches the entry a second time after func_8005D300, reading the index
                    // again.
                    c.V1 = 0x800B0000;
                    c.V1 = m.ReadU32((uint)(int)(c.V1 - 0x4E58));
                    if (c.V1 == c.S0)
                    {
                        c.V0 = 0x800B0000;
                    }
                    else
                    {
                        c.V0 = 0x800B0000;
                        c.V0 -= 0xD18;
                        c.V1 <<= 6;
                        c.V1 += c.V0;
                        c.V0 = 0x64;
                        m.WriteU16((uint)(c.V1 + 0x34), (ushort)c.S0);
                        m.WriteU16((uint)(c.V1 + 0x1E), (ushort)c.V0);
                    }
                    c.A0 = 0xFF;
                    c.A1 = c.A0;
                    c.A2 = c.A0;
                    c.RA = 0x80028F0C;
                    func_800436F8(c, m);
                    // FP takes the table base here because S7 now holds the 0x80060000 - 0x3144
                    // value stored at +0x38 on each pass.
                    c.S2 = 0;
                    c.S5 = 0xFFFFFFFF;
                    c.V0 = 0x800B0000;
                    c.FP = c.V0 - 0xD18;
                    c.V0 = 0x80060000;
                    c.S7 = c.V0 - 0x3144;
                    do
                    {
                        c.RA = 0x80028F2C;
                        func_8003246C(c, m);
                        c.S1 = c.V0 & 0x1F;
                        c.S1 = (uint)((int)(c.S1) - 0x10);
                        c.RA = 0x80028F38;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 0x1F;
                        c.S0 = (uint)((int)(c.S0) - 0x10);
                        c.RA = 0x80028F44;
                        func_8003246C(c, m);
                        c.A0 = c.S3;
                        c.A1 = c.S4;
                        c.A2 = c.S6;
                        c.A3 = c.S1;
                        c.V0 &= 0x1F;
                        c.V0 = (uint)((int)(c.V0) - 0x10);
                        m.WriteU32((uint)(c.SP + 0x10), c.S0);
                        m.WriteU32((uint)(c.SP + 0x14), c.V0);
                        c.RA = 0x80028F68;
                        func_8005CBF8(c, m);
                        c.V1 = 0x800B0000;
                        c.V1 = m.ReadU32((uint)(int)(c.V1 - 0x4E58));
                        if (c.V1 == c.S5)
                        {
                            c.V1 <<= 6;
                        }
                        else
                        {
                            // Only this mode writes the word at +0x38 as well as the two 16-bit
                            // fields.
                            c.V1 <<= 6;
                            c.V1 += c.FP;
                            c.V0 = 0x64;
                            m.WriteU32((uint)(c.V1 + 0x38), c.S7);
                            m.WriteU16((uint)(c.V1 + 0x34), (ushort)c.S5);
                            m.WriteU16((uint)(c.V1 + 0x1E), (ushort)c.V0);
                        }
                        c.A0 = 0x80;
                        c.A1 = c.A0;
                        c.A2 = c.A0;
                        c.RA = 0x80028FA0;
                        func_800436F8(c, m);
                        c.S2 = (uint)((int)(c.S2) + 1);
                        // Twelve passes.
                        c.V0 = (int)(c.S2) < 12 ? 1u : 0u;
                    }
                    while (c.V0 != 0);
                }
            }
        }
        // All branches join here. Each saved register is reloaded from the offset it was stored
        // at, and SP goes back up by the full 0x40.
        c.RA = m.ReadU32((uint)(c.SP + 0x3C));
        c.FP = m.ReadU32((uint)(c.SP + 0x38));
        c.S7 = m.ReadU32((uint)(c.SP + 0x34));
        c.S6 = m.ReadU32((uint)(c.SP + 0x30));
        c.S5 = m.ReadU32((uint)(c.SP + 0x2C));
        c.S4 = m.ReadU32((uint)(c.SP + 0x28));
        c.S3 = m.ReadU32((uint)(c.SP + 0x24));
        c.S2 = m.ReadU32((uint)(c.SP + 0x20));
        c.S1 = m.ReadU32((uint)(c.SP + 0x1C));
        c.S0 = m.ReadU32((uint)(c.SP + 0x18));
        c.SP += 0x40;
    }

    /// <summary>
    /// Runs a long chain of calls when the low 4 bits of a func_8003246C result are zero (one value
    /// in 16). Next, when the word at 0x800B0000 - 0x50CC is a multiple of 5, it calls
    /// func_800289E8 with drawn values. Finally it calls func_800285AC, func_8002865C and
    /// func_800287EC, on every path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80028FE0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80028FE0);
        c.SP -= 0x28;
        m.WriteU32((uint)(c.SP + 0x24), c.RA);
        m.WriteU32((uint)(c.SP + 0x20), c.S2);
        m.WriteU32((uint)(c.SP + 0x1C), c.S1);
        m.WriteU32((uint)(c.SP + 0x18), c.S0);
        c.RA = 0x80028FF8;
        func_8003246C(c, m);
        // A nonzero low nibble jumps straight to the multiple-of-5 check. V0 is still set to
        // 0x66660000 on that side because the OR after the branch completes it to 0x66666667.
        c.V0 &= 0xF;
        long hi, lo;
        if (c.V0 != 0)
        {
            c.V0 = 0x66660000;
        }
        else
        {
            c.V0 = 0x66660000;
            c.RA = 0x8002900C;
            func_8003246C(c, m);
            // S1 = (V0 & 0x1FFF) - 0xFFF, in -4095..4096; S0 = -(V0 & 0x7FF), in -2047..0.
            c.S1 = c.V0 & 0x1FFF;
            c.S1 = (uint)((int)(c.S1) - 0xFFF);
            c.RA = 0x80029018;
            func_8003246C(c, m);
            c.S0 = c.V0 & 0x7FF;
            c.S0 = (uint)((int)(0u - c.S0));
            c.RA = 0x80029024;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.V0 &= 0x1FFF;
            // A2 = (V0 & 0x1FFF) + 8000, in 8000..16191; A3 = 2 selects the 12-pass branch of
            // func_80028BF8.
            c.A2 = c.V0 + 0x1F40;
            c.A3 = 2;
            c.RA = 0x8002903C;
            func_80028BF8(c, m);
            // func_80023D28 is called with 0x15, then 7, then 2, each time with A1 = 0. Each
            // result kept in S2 is passed to func_800680D0, func_80067F80 and func_80066E3C, in
            // that order.
            c.A0 = 0x15;
            c.A1 = 0;
            c.RA = 0x80029048;
            func_80023D28(c, m);
            c.S2 = c.V0;
            c.RA = 0x80029050;
            func_8003246C(c, m);
            c.S0 = 0x66660000;
            c.S0 |= 0x6667;
            // Divides by 5 through multiplication: the high word of V0 * 0x66666667, shifted right
            // 1 and minus V0's sign bit, is V0 / 5 truncated toward zero. Subtracting quotient * 5
            // leaves the remainder. V0 = 17 gives 3 and 2, so A1 = 32; a negative V0 gives a
            // remainder in -4..0, so A1 covers 26..34.
            hi = (long)(int)(c.V0) * (long)(int)(c.S0);
            c.LO = (uint)hi;c.HI = (uint)(hi >> 32);
            c.A0 = c.S2;
            c.V1 = (uint)((int)(c.V0) >> 31);
            c.T0 = c.HI;
            c.A1 = (uint)((int)(c.T0) >> 1);
            c.A1 = (uint)((int)(c.A1) - (int)(c.V1));
            c.V1 = c.A1 << 2;
            c.V1 += c.A1;
            c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
            c.V0 = (uint)((int)(c.V0) + 0x1E);
            c.A1 = c.V0 & 0xFFFF;
            c.RA = 0x80029088;
            func_800680D0(c, m);
            // S1 gets 0x55550000 here and is completed to 0x55555556 before it is first used as a
            // multiplier.
            c.S1 = 0x55550000;
            c.RA = 0x80029090;
            func_8003246C(c, m);
            // Same pattern with a shift of 2, which divides by 10: the remainder (0..9, or -9..0
            // for negative V0) plus 20.
            hi = (long)(int)(c.V0) * (long)(int)(c.S0);
            c.LO = (uint)hi;c.HI = (uint)(hi >> 32);
            c.A0 = c.S2;
            c.V1 = (uint)((int)(c.V0) >> 31);
            c.T0 = c.HI;
            c.A1 = (uint)((int)(c.T0) >> 2);
            c.A1 = (uint)((int)(c.A1) - (int)(c.V1));
            c.V1 = c.A1 << 2;
            c.V1 += c.A1;
            c.V1 <<= 1;
            c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
            c.V0 = (uint)((int)(c.V0) + 0x14);
            // Shifting left 16 and then arithmetically right 16 sign-extends the low half; the
            // result goes in both A1 and A2.
            c.A1 = c.V0 << 16;
            c.A1 = (uint)((int)(c.A1) >> 16);
            c.A2 = c.A1;
            c.RA = 0x800290CC;
            func_80067F80(c, m);
            c.A0 = c.S2;
            c.RA = 0x800290D4;
            func_80066E3C(c, m);
            c.A0 = 7;
            c.A1 = 0;
            c.RA = 0x800290E0;
            func_80023D28(c, m);
            c.S2 = c.V0;
            c.RA = 0x800290E8;
            func_8003246C(c, m);
            // The remainder of V0 / 10 plus 70 for the second handle; 123 gives quotient 12 and
            // remainder 3, so the value is 73.
            lo = (long)(int)(c.V0) * (long)(int)(c.S0);
            c.LO = (uint)lo;c.HI = (uint)(lo >> 32);
            c.S1 |= 0x5556;
            c.A0 = c.S2;
            c.V1 = (uint)((int)(c.V0) >> 31);
            c.T0 = c.HI;
            c.A1 = (uint)((int)(c.T0) >> 2);
            c.A1 = (uint)((int)(c.A1) - (int)(c.V1));
            c.V1 = c.A1 << 2;
            c.V1 += c.A1;
            c.V1 <<= 1;
            c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
            c.V0 = (uint)((int)(c.V0) + 0x46);
            c.A1 = c.V0 & 0xFFFF;
            c.RA = 0x80029120;
            func_800680D0(c, m);
            c.RA = 0x80029128;
            func_8003246C(c, m);
            // 0x55555556 with no shift divides by 3: the high word minus V0's sign bit is V0 / 3.
            // V0 = 20 gives 6 with remainder 2, so A1 = A2 = 9.
            lo = (long)(int)(c.V0) * (long)(int)(c.S1);
            c.LO = (uint)lo;c.HI = (uint)(lo >> 32);
            c.A0 = c.S2;
            c.A1 = (uint)((int)(c.V0) >> 31);
            c.T0 = c.HI;
            c.A1 = (uint)((int)(c.T0) - (int)(c.A1));
            c.V1 = c.A1 << 1;
            c.V1 += c.A1;
            c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
            c.V0 = (uint)((int)(c.V0) + 7);
            c.A1 = c.V0 << 16;
            c.A1 = (uint)((int)(c.A1) >> 16);
            c.A2 = c.A1;
            c.RA = 0x8002915C;
            func_80067F80(c, m);
            c.A0 = c.S2;
            c.RA = 0x80029164;
            func_80066E3C(c, m);
            // The third handle uses 30 plus a remainder mod 10, and 7 plus a remainder mod 3,
            // built the same way as above.
            c.A0 = 2;
            c.A1 = 0;
            c.RA = 0x80029170;
            func_80023D28(c, m);
            c.S2 = c.V0;
            c.RA = 0x80029178;
            func_8003246C(c, m);
            hi = (long)(int)(c.V0) * (long)(int)(c.S0);
            c.LO = (uint)hi;c.HI = (uint)(hi >> 32);
            c.A0 = c.S2;
            c.V1 = (uint)((int)(c.V0) >> 31);
            c.T0 = c.HI;
            c.A1 = (uint)((int)(c.T0) >> 2);
            c.A1 = (uint)((int)(c.A1) - (int)(c.V1));
            c.V1 = c.A1 << 2;
            c.V1 += c.A1;
            c.V1 <<= 1;
            c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
            c.V0 = (uint)((int)(c.V0) + 0x1E);
            c.A1 = c.V0 & 0xFFFF;
            c.RA = 0x800291AC;
            func_800680D0(c, m);
            c.RA = 0x800291B4;
            func_8003246C(c, m);
            lo = (long)(int)(c.V0) * (long)(int)(c.S1);
            c.LO = (uint)lo;c.HI = (uint)(lo >> 32);
            c.A0 = c.S2;
            c.A1 = (uint)((int)(c.V0) >> 31);
            c.T0 = c.HI;
            c.A1 = (uint)((int)(c.T0) - (int)(c.A1));
            c.V1 = c.A1 << 1;
            c.V1 += c.A1;
            c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
            c.V0 = (uint)((int)(c.V0) + 7);
            c.A1 = c.V0 << 16;
            c.A1 = (uint)((int)(c.A1) >> 16);
            c.A2 = c.A1;
            c.RA = 0x800291E8;
            func_80067F80(c, m);
            c.A0 = c.S2;
            c.RA = 0x800291F0;
            func_80066E3C(c, m);
            // Resets V0 so the OR below again yields 0x66666667, since the calls in this branch
            // overwrote it.
            c.V0 = 0x66660000;
        }
        // A0 is the word at 0x800B0000 - 0x50CC, and (A0 / 5) * 5 is compared with A0. The call
        // below runs only for exact multiples of 5, zero and negatives included: 20 passes, while
        // 21 gives 20 and does not.
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32((uint)(int)(c.A0 - 0x50CC));
        c.V0 |= 0x6667;
        hi = (long)(int)(c.A0) * (long)(int)(c.V0);
        c.LO = (uint)hi;c.HI = (uint)(hi >> 32);
        c.V0 = (uint)((int)(c.A0) >> 31);
        c.T0 = c.HI;
        c.V1 = (uint)((int)(c.T0) >> 1);
        c.V1 = (uint)((int)(c.V1) - (int)(c.V0));
        c.V0 = c.V1 << 2;
        c.V0 += c.V1;
        if (c.A0 == c.V0)
        {
            c.RA = 0x8002922C;
            func_8003246C(c, m);
            // S2 = -(V0 & 0x7FF), in -2047..0, and S1 = (V0 & 0x1FFF) - 1000, in -1000..7191. The
            // last two draws each give 200..711; the final one goes to the frame word at SP+0x10,
            // and A0 is -5000 (0xFFFFEC78).
            c.S2 = c.V0 & 0x7FF;
            c.S2 = (uint)((int)(0u - c.S2));
            c.RA = 0x80029238;
            func_8003246C(c, m);
            c.S1 = c.V0 & 0x1FFF;
            c.S1 = (uint)((int)(c.S1) - 0x3E8);
            c.RA = 0x80029244;
            func_8003246C(c, m);
            c.S0 = c.V0 & 0x1FF;
            c.S0 = (uint)((int)(c.S0) + 0xC8);
            c.RA = 0x80029250;
            func_8003246C(c, m);
            c.V0 &= 0x1FF;
            c.V0 = (uint)((int)(c.V0) + 0xC8);
            m.WriteU32((uint)(c.SP + 0x10), c.V0);
            c.A0 = 0xFFFFEC78;
            c.A1 = c.S2;
            c.A2 = c.S1;
            c.A3 = c.S0;
            c.RA = 0x80029270;
            func_800289E8(c, m);
        }
        // These three calls run on every path, in this order, after any of the conditional calls
        // above.
        c.RA = 0x80029278;
        func_800285AC(c, m);
        c.RA = 0x80029280;
        func_8002865C(c, m);
        c.RA = 0x80029288;
        func_800287EC(c, m);
        c.RA = m.ReadU32((uint)(c.SP + 0x24));
        c.S2 = m.ReadU32((uint)(c.SP + 0x20));
        c.S1 = m.ReadU32((uint)(c.SP + 0x1C));
        c.S0 = m.ReadU32((uint)(c.SP + 0x18));
        c.SP += 0x28;
    }

    /// <summary>
    /// When the low 5 bits of a func_8003246C result are zero (one value in 32), gets a handle from
    /// func_80023D28(0x149, 0). It passes that handle to func_800680D0, func_80067F80 and
    /// func_80066E3C. Otherwise only the register save and restore happen.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800292A0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800292A0);
        c.SP -= 0x18;
        m.WriteU32((uint)(c.SP + 0x14), c.RA);
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        c.RA = 0x800292B0;
        func_8003246C(c, m);
        c.V0 &= 0x1F;
        if (c.V0 == 0)
        {
            c.A0 = 0x149;
            c.A1 = 0;
            c.RA = 0x800292C8;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x800292D0;
            func_8003246C(c, m);
            c.V1 = 0x51EB0000;
            c.V1 |= 0x851F;
            // Divides by 50: the high word of V0 * 0x51EB851F, shifted right 4 and minus the sign
            // bit, is V0 / 50. The shifts and adds then form quotient * 50 (q*3, *8, +q, *2). V0 =
            // 137 gives 2 and 100, a remainder of 37, so A1 = 47; a nonnegative V0 yields 10..59.
            long r = (long)(int)(c.V0) * (long)(int)(c.V1);
            c.LO = (uint)r;c.HI = (uint)(r >> 32);
            c.A0 = c.S0;
            c.V1 = (uint)((int)(c.V0) >> 31);
            c.A3 = c.HI;
            c.A1 = (uint)((int)(c.A3) >> 4);
            c.A1 = (uint)((int)(c.A1) - (int)(c.V1));
            c.V1 = c.A1 << 1;
            c.V1 += c.A1;
            c.V1 <<= 3;
            c.V1 += c.A1;
            c.V1 <<= 1;
            c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
            c.V0 = (uint)((int)(c.V0) + 0xA);
            c.A1 = c.V0 & 0xFFFF;
            c.RA = 0x80029314;
            func_800680D0(c, m);
            c.A0 = c.S0;
            // A1 and A2 are both the fixed value 4 here, where func_80028FE0 passes drawn values.
            c.A1 = 4;
            c.A2 = c.A1;
            c.RA = 0x80029324;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x8002932C;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32((uint)(c.SP + 0x14));
        c.S0 = m.ReadU32((uint)(c.SP + 0x10));
        c.SP += 0x18;
    }

    /// <summary>
    /// Acts only when the low two bits of the word at 0x800B0000 - 0x50CC are zero. It then calls
    /// func_8005E630 with drawn positions and checks the same word again. On a second zero it calls
    /// func_8005E630 again and adjusts fields of the table entry named by the word at 0x800B0000 -
    /// 0x4E58.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002933C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002933C);
        c.SP -= 0x40;
        m.WriteU32((uint)(c.SP + 0x3C), c.RA);
        m.WriteU32((uint)(c.SP + 0x38), c.S4);
        m.WriteU32((uint)(c.SP + 0x34), c.S3);
        m.WriteU32((uint)(c.SP + 0x30), c.S2);
        m.WriteU32((uint)(c.SP + 0x2C), c.S1);
        m.WriteU32((uint)(c.SP + 0x28), c.S0);
        c.RA = 0x8002935C;
        func_8003246C(c, m);
        // One draw in eight, by its low 3 bits, is followed by one more func_8003246C call before
        // the word is checked.
        c.V0 &= 7;
        if (c.V0 == 0)
        {
            c.RA = 0x80029370;
            func_8003246C(c, m);
        }
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32((uint)(int)(c.V0 - 0x50CC));
        // Low two bits of zero means the word is a multiple of 4, and this holds for negative
        // values too under two's complement.
        c.V0 &= 3;
        if (c.V0 == 0)
        {
            // S4 = -50 goes in the last frame word of both calls. The draws give S3 in
            // -4096..4095, S2 in -1024..1023, and S1 and S0 in 4096..8191. The fifth draw, masked
            // to 0..7 plus 3, gives 3..10.
            c.S4 = 0xFFFFFFCE;
            c.RA = 0x80029390;
            func_8003246C(c, m);
            c.S3 = c.V0 & 0x1FFF;
            c.S3 = (uint)((int)(c.S3) - 0x1000);
            c.RA = 0x8002939C;
            func_8003246C(c, m);
            c.S2 = c.V0 & 0x7FF;
            c.S2 = (uint)((int)(c.S2) - 0x400);
            c.RA = 0x800293A8;
            func_8003246C(c, m);
            c.S1 = c.V0 & 0xFFF;
            c.S1 = (uint)((int)(c.S1) + 0x1000);
            c.RA = 0x800293B4;
            func_8003246C(c, m);
            c.S0 = c.V0 & 0xFFF;
            c.S0 = (uint)((int)(c.S0) + 0x1000);
            c.RA = 0x800293C0;
            func_8003246C(c, m);
            c.A0 = 0xFFFFFFFF;
            c.A1 = c.S3;
            c.A2 = c.S2;
            c.A3 = c.S1;
            // func_8005E630 receives A0 = -1 and A1..A3 = S3, S2, S1. The frame words hold 0x10 =
            // S0, 0x14 = 0x18 = 16, 0x1C = 70, 0x20 = 3..10 and 0x24 = -50.
            c.V1 = 0x10;
            m.WriteU32((uint)(c.SP + 0x14), c.V1);
            m.WriteU32((uint)(c.SP + 0x18), c.V1);
            c.V1 = 0x46;
            c.V0 &= 7;
            c.V0 = (uint)((int)(c.V0) + 3);
            m.WriteU32((uint)(c.SP + 0x10), c.S0);
            m.WriteU32((uint)(c.SP + 0x1C), c.V1);
            m.WriteU32((uint)(c.SP + 0x20), c.V0);
            m.WriteU32((uint)(c.SP + 0x24), c.S4);
            c.RA = 0x800293FC;
            func_8005E630(c, m);
            c.V0 = 0x800B0000;
            // The word is read again after func_8005E630 returns, so the second call depends on
            // its value at that point.
            c.V0 = m.ReadU32((uint)(int)(c.V0 - 0x50CC));
            c.V0 &= 3;
            if (c.V0 == 0)
            {
                c.RA = 0x8002941C;
                func_8003246C(c, m);
                // For the second call, S3 = (V0 & 0x3FFF) + 0x1000, in 4096..20479, and goes in
                // A2. S2 (-4096..4095) goes in A1, the opposite order from the first call. The
                // fixed words become 64, 64 and 200.
                c.V0 &= 0x3FFF;
                c.S3 = c.V0 + 0x1000;
                c.RA = 0x80029428;
                func_8003246C(c, m);
                c.S2 = c.V0 & 0x1FFF;
                c.S2 = (uint)((int)(c.S2) - 0x1000);
                c.RA = 0x80029434;
                func_8003246C(c, m);
                c.S1 = c.V0 & 0xFFF;
                c.S1 = (uint)((int)(c.S1) + 0x1000);
                c.RA = 0x80029440;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0xFFF;
                c.S0 = (uint)((int)(c.S0) + 0x1000);
                c.RA = 0x8002944C;
                func_8003246C(c, m);
                c.A0 = 0xFFFFFFFF;
                c.A1 = c.S2;
                c.A2 = c.S3;
                c.A3 = c.S1;
                c.V1 = 0x40;
                m.WriteU32((uint)(c.SP + 0x14), c.V1);
                m.WriteU32((uint)(c.SP + 0x18), c.V1);
                c.V1 = 0xC8;
                c.V0 &= 7;
                c.V0 = (uint)((int)(c.V0) + 3);
                m.WriteU32((uint)(c.SP + 0x10), c.S0);
                m.WriteU32((uint)(c.SP + 0x1C), c.V1);
                m.WriteU32((uint)(c.SP + 0x20), c.V0);
                m.WriteU32((uint)(c.SP + 0x24), c.S4);
                c.RA = 0x80029488;
                func_8005E630(c, m);
                // An index of 0xFFFFFFFF skips the entry patch; otherwise the entry is the base
                // 0x800B0000 - 0xD18 plus index * 64.
                c.A0 = 0x800B0000;
                c.A0 = m.ReadU32((uint)(int)(c.A0 - 0x4E58));
                c.V0 = 0xFFFFFFFF;
                if (c.A0 == c.V0)
                {
                    c.V0 = 0x800B0000;
                }
                else
                {
                    c.V0 = 0x800B0000;
                    c.V0 -= 0xD18;
                    c.A0 <<= 6;
                    c.A0 += c.V0;
                    // Field +0xA drops by 500 plus (S3 >> 3) * 2, so S3 = 8192 gives 1024 * 2 =
                    // 2048 and 2548 is subtracted in total. Fields +0x14 and +0x16 are doubled
                    // with only the low 16 bits kept, so 0x1000 becomes 0x2000 and 0x8000 becomes
                    // 0.
                    c.V0 = (uint)((int)(c.S3) >> 3);
                    c.V1 = (uint)m.ReadU16((uint)(c.A0 + 0xA));
                    c.V0 <<= 1;
                    c.V1 = (uint)((int)(c.V1) - 0x1F4);
                    c.V1 = (uint)((int)(c.V1) - (int)(c.V0));
                    c.V0 = (uint)m.ReadU16((uint)(c.A0 + 0x14));
                    m.WriteU16((uint)(c.A0 + 0xA), (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16((uint)(c.A0 + 0x16));
                    c.V0 <<= 1;
                    c.V1 <<= 1;
                    m.WriteU16((uint)(c.A0 + 0x14), (ushort)c.V0);
                    m.WriteU16((uint)(c.A0 + 0x16), (ushort)c.V1);
                }
            }
        }
        // Runs whether or not either call above happened.
        c.RA = 0x800294E0;
        func_800292A0(c, m);
        c.RA = m.ReadU32((uint)(c.SP + 0x3C));
        c.S4 = m.ReadU32((uint)(c.SP + 0x38));
        c.S3 = m.ReadU32((uint)(c.SP + 0x34));
        c.S2 = m.ReadU32((uint)(c.SP + 0x30));
        c.S1 = m.ReadU32((uint)(c.SP + 0x2C));
        c.S0 = m.ReadU32((uint)(c.SP + 0x28));
        c.SP += 0x40;
    }

    /// <summary>
    /// Gets an index from func_80043984 and stores it in the word at 0x800B0000 - 0x4E58 that the
    /// other methods read. When the index is not 0xFFFFFFFF, it fills the 64-byte entry at
    /// 0x800B0000 - 0xD18 plus index * 64 with starting values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80029500(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80029500);
        c.SP -= 0x18;
        m.WriteU32((uint)(c.SP + 0x14), c.RA);
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        c.RA = 0x80029510;
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        c.At = 0x800B0000;
        // The store comes before the check, so 0xFFFFFFFF is recorded too, and later readers then
        // skip their entry writes.
        m.WriteU32((uint)(c.At - 0x4E58), c.S0);
        if (c.S0 == c.V0)
        {
            c.V0 = 0x800B0000;
        }
        else
        {
            // Uses the same entry arithmetic as the other methods; S0 keeps the entry address for
            // the writes after the calls.
            c.V0 = 0x800B0000;
            c.V0 -= 0xD18;
            c.S0 <<= 6;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.V0 = 0x80030000;
            c.V0 -= 0x6A38;
            // +0x38 gets 0x80030000 - 0x6A38 and +0x2 gets 0x1C. Then func_8006D58C is called with
            // the entry in A0 and zeros in A1..A3.
            m.WriteU32((uint)(c.S0 + 0x38), c.V0);
            c.V0 = 0x1C;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16((uint)(c.S0 + 0x2), (ushort)c.V0);
            c.RA = 0x8002955C;
            func_8006D58C(c, m);
            // Zeroes these fields, including +0x1E, which the other methods set to 100.
            m.WriteU16((uint)(c.S0 + 0x1E), (ushort)0);
            m.WriteU8((uint)(c.S0 + 0x4), (byte)0);
            m.WriteU16((uint)(c.S0 + 0x8), (ushort)0);
            m.WriteU16((uint)(c.S0 + 0xA), (ushort)0);
            m.WriteU16((uint)(c.S0 + 0xC), (ushort)0);
            c.RA = 0x80029574;
            // +0x20 and +0x24 each get (V0 & 0xFF) - 128, in -128..127, from two separate draws.
            func_8003246C(c, m);
            c.V0 &= 0xFF;
            c.V0 = (uint)((int)(c.V0) - 0x80);
            m.WriteU16((uint)(c.S0 + 0x20), (ushort)c.V0);
            c.RA = 0x80029584;
            func_8003246C(c, m);
            c.A0 = 0;
            c.V0 &= 0xFF;
            c.V0 = (uint)((int)(c.V0) - 0x80);
            m.WriteU16((uint)(c.S0 + 0x24), (ushort)c.V0);
            // +0x14 and +0x16 start at 0x1000, the fields func_8002933C doubles; +0xE starts at
            // 0x400.
            c.V0 = 0x1000;
            m.WriteU16((uint)(c.S0 + 0x14), (ushort)c.V0);
            m.WriteU16((uint)(c.S0 + 0x16), (ushort)c.V0);
            c.V0 = 0x400;
            m.WriteU16((uint)(c.S0 + 0x18), (ushort)0);
            m.WriteU16((uint)(c.S0 + 0xE), (ushort)c.V0);
            m.WriteU16((uint)(c.S0 + 0x10), (ushort)0);
            m.WriteU16((uint)(c.S0 + 0x12), (ushort)0);
            // func_800437DC is called with A0 = 0 once the entry fields are written.
            c.RA = 0x800295B8;
            func_800437DC(c, m);
        }
        c.RA = m.ReadU32((uint)(c.SP + 0x14));
        c.S0 = m.ReadU32((uint)(c.SP + 0x10));
        c.SP += 0x18;
    }
}
