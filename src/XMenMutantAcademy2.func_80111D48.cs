/*
 * Clears the 1580-byte slot whose index func_80057280 returns, then fills and places it using the
 * 1620-byte record picked by the first argument (A0). func_8007FB10 writes a stack buffer, and its
 * halfword at SP+48 is the base position. The second argument (A1) picks an offset, whose sign
 * comes from the record. The sum is clamped by a global table entry before func_800584D4 gets it.
 * func_8005E630 and six func_80116238 calls get the unclamped sum. The slot index returns in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111D48(CpuContext c, IMemory m) {
        // Passes this function's own address, the number in its name.
        CallRing.Enter(2148605256);
        // The 136-byte frame holds the saved S0–S5 and RA at offsets 104–128, restored in reverse
        // at the end. A0 and A1 move into S2 and S3 because every call below reuses the argument
        // registers.
        c.SP -= 136;
        m.WriteU32(c.SP + 112, (uint)c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 116, (uint)c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 128, (uint)c.RA);
        m.WriteU32(c.SP + 124, (uint)c.S5);
        m.WriteU32(c.SP + 120, (uint)c.S4);
        m.WriteU32(c.SP + 108, (uint)c.S1);
        m.WriteU32(c.SP + 104, (uint)c.S0);
        c.RA = 2148605300;
        func_80057280(c, m);
        c.S4 = c.V0;
        // Only the low 16 bits of the returned index count, sign-extended, so 0x0001FFFF becomes
        // -1.
        c.S0 = c.S4 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        // Multiplies the index by 1580 with shifts: 3, plus 96 gives 99, times 4 is 396, minus 1
        // is 395, times 4 is 1580. Index 2 lands 3160 bytes past the base, and memset clears
        // exactly one slot.
        c.A0 = c.S0 << 1;
        c.A0 += c.S0;
        c.V0 = c.A0 << 5;
        c.A0 += c.V0;
        c.A0 = c.A0 << 2;
        c.A0 -= c.S0;
        c.A0 = c.A0 << 2;
        c.V0 = 2148204544;
        c.V0 += 12936;
        c.A0 += c.V0;
        c.A1 = 0;
        c.A2 = 1580;
        c.RA = 2148605364;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 2148605372;
        func_801116CC(c, m);
        // Multiplies S2 by 1620: 7, 27, 405, then 1620, so S2 = 1 gives 1620. A1 points at the
        // stack buffer at SP+40.
        c.V0 = c.S2 << 3;
        c.V0 -= c.S2;
        c.V0 = c.V0 << 2;
        c.V0 -= c.S2;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544;
        c.A0 -= 9852;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 40;
        c.V1 = 2148335616;
        c.V1 += 25072;
        // Entries here are 80 bytes each (S2 times 5, times 16). The word at +28 becomes the third
        // argument. SP+16 and SP+20 are zeroed as the fifth and sixth arguments.
        c.V0 = c.S2 << 2;
        c.V0 += c.S2;
        c.V0 = c.V0 << 4;
        c.V0 += c.V1;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V0 + 28);
        c.A3 = 0;
        c.RA = 2148605460;
        func_8007FB10(c, m);
        // Only second-argument values 0, 1 and 2 assign an offset (500, 1100 and 1900).
        c.V0 = 1;
        if (c.S3 == c.V0) {
            c.S1 = 1100;
        } else {
            c.V0 = 2;
            if (c.S3 == 0) {
                c.S1 = 500;
            } else if (c.S3 == c.V0) {
                c.S1 = 1900;
            }
        }
        c.A0 = 2148204544;
        c.A0 -= 11472;
        // 1620*(S2+1) - 11472 equals 1620*S2 - 9852, so S3 is the same record func_8007FB10
        // received.
        c.V1 = c.S2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.S3 = c.V1 + c.A0;
        // When the halfword's low 12 bits are below 2048, the offset is negated. For example, 768
        // - 2048 is negative, so 1100 becomes -1100.
        c.V0 = m.ReadU16(c.S3 + 16);
        c.V0 = c.V0 & 4095;
        c.V0 -= 2048;
        c.V1 = 2148139008;
        if ((int)c.V0 < 0) {
            c.S1 = 0 - c.S1;
        }
        // A global word picks an 8-byte entry. Its first halfword, negated, is the lower bound and
        // its second is the upper bound. Position 2000 plus 1900 gives 3900, which bounds {3000,
        // 2500} clamp to 2500.
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 20536);
        c.V1 = c.V1 + 5968;
        c.V0 = c.V0 << 3;
        c.V0 += c.V1;
        c.V1 = (uint)(short)m.ReadU16(c.SP + 48);
        c.A0 = (uint)(short)m.ReadU16(c.V0);
        c.A2 = (uint)(short)m.ReadU16(c.V0 + 2);
        c.A1 = c.V1 + c.S1;
        c.A0 = 0 - c.A0;
        c.V1 = (uint)((int)c.A1 < (int)c.A0 ? 1 : 0);
        if (c.V1 != 0) {
            c.A1 = c.A0;
        }
        c.V0 = (uint)((int)c.A2 < (int)c.A1 ? 1 : 0);
        if (c.V0 != 0) {
            c.A1 = c.A2;
        }
        // Rebuilds the slot address memset cleared. S5 keeps the sign-extended index as the return
        // value.
        c.V0 = c.S4 << 16;
        c.S5 = (uint)((int)c.V0 >> 16);
        c.S0 = c.S5 << 1;
        c.S0 += c.S5;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 = c.S0 << 2;
        c.S0 -= c.S5;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544;
        c.V0 += 12936;
        c.S0 += c.V0;
        c.A0 = c.S0;
        // Only the low 16 bits of the clamped value pass on, sign-extended.
        c.A1 = c.A1 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148605744;
        func_800584D4(c, m);
        c.A0 = c.S2;
        c.A2 = 0;
        c.V0 = 1;
        // These writes come after func_800584D4. The slot stores the first argument at +1522 and
        // its own index at +1520, sets the byte at +1569 to 1, and copies +52 of the 1620-byte
        // record into +1532.
        m.WriteU16(c.S0 + 1522, (ushort)c.A0);
        m.WriteU16(c.S0 + 1520, (ushort)c.S4);
        m.WriteU8(c.S0 + 1569, (byte)c.V0);
        c.V0 = m.ReadU16(c.S3 + 52);
        c.A3 = 6000;
        m.WriteU16(c.S0 + 1532, (ushort)c.V0);
        c.V0 = c.A3;
        // A0 still holds the first argument. A1 is the unclamped position plus offset. 4294967246
        // is -50 as a 32-bit value, stored as the last stack argument.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
        c.S0 = 128;
        m.WriteU32(c.SP + 16, (uint)c.V0);
        c.V0 = 180;
        m.WriteU32(c.SP + 28, (uint)c.V0);
        c.V0 = 12;
        m.WriteU32(c.SP + 32, (uint)c.V0);
        c.V0 = (uint)4294967246;
        m.WriteU32(c.SP + 20, (uint)c.S0);
        m.WriteU32(c.SP + 24, (uint)c.S0);
        m.WriteU32(c.SP + 36, (uint)c.V0);
        c.A1 = c.A1 + c.S1;
        c.RA = 2148605836;
        func_8005E630(c, m);
        // Six calls follow at offsets 0, +220 and -220 from the unclamped position. The two calls
        // at each offset differ only in the first stack argument, 128 then 64.
        c.A1 = (uint)4294967246;
        c.A2 = 0;
        c.A3 = 13;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 48);
        c.S2 = 64;
        m.WriteU32(c.SP + 16, (uint)c.S0);
        m.WriteU32(c.SP + 20, (uint)c.S2);
        m.WriteU32(c.SP + 24, (uint)c.S0);
        c.A0 = c.A0 + c.S1;
        c.RA = 2148605876;
        func_80116238(c, m);
        c.S4 = 2148204544;
        // This global word uses uint.MaxValue, kept in S3, to mean no entry. Any other value is
        // scaled by 64 to index a table, and the entry's halfwords at +20 and +22 are set, to 2000
        // after the unshifted calls.
        c.V1 = m.ReadU32(c.S4 - 20056);
        c.S3 = uint.MaxValue;
        c.V0 = 2148204544;
        if (c.V1 != c.S3) {
            c.V0 -= 3352;
            c.V1 = c.V1 << 6;
            c.V1 += c.V0;
            c.V0 = 2000;
            m.WriteU16(c.V1 + 20, (ushort)c.V0);
            m.WriteU16(c.V1 + 22, (ushort)c.V0);
        }
        c.A1 = (uint)4294967246;
        c.A2 = 0;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 48);
        c.A3 = 13;
        m.WriteU32(c.SP + 16, (uint)c.S2);
        m.WriteU32(c.SP + 20, (uint)c.S2);
        m.WriteU32(c.SP + 24, (uint)c.S0);
        c.A0 = c.A0 + c.S1;
        c.RA = 2148605956;
        func_80116238(c, m);
        c.V1 = m.ReadU32(c.S4 - 20056);
        c.V0 = 2148204544;
        if (c.V1 != c.S3) {
            c.V0 -= 3352;
            c.V1 = c.V1 << 6;
            c.V1 += c.V0;
            c.V0 = 2000;
            m.WriteU16(c.V1 + 20, (ushort)c.V0);
            m.WriteU16(c.V1 + 22, (ushort)c.V0);
        }
        c.A1 = (uint)4294967246;
        c.A2 = 0;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 48);
        c.A3 = 13;
        m.WriteU32(c.SP + 16, (uint)c.S0);
        m.WriteU32(c.SP + 20, (uint)c.S2);
        m.WriteU32(c.SP + 24, (uint)c.S0);
        c.A0 = c.A0 + c.S1;
        // Shifted right by 220; the entry this call leaves gets 1600 instead of 2000.
        c.A0 += 220;
        c.RA = 2148606036;
        func_80116238(c, m);
        c.V1 = m.ReadU32(c.S4 - 20056);
        c.V0 = 2148204544;
        if (c.V1 != c.S3) {
            c.V0 -= 3352;
            c.V1 = c.V1 << 6;
            c.V1 += c.V0;
            c.V0 = 1600;
            m.WriteU16(c.V1 + 20, (ushort)c.V0);
            m.WriteU16(c.V1 + 22, (ushort)c.V0);
        }
        c.A1 = (uint)4294967246;
        c.A2 = 0;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 48);
        c.A3 = 13;
        m.WriteU32(c.SP + 16, (uint)c.S2);
        m.WriteU32(c.SP + 20, (uint)c.S2);
        m.WriteU32(c.SP + 24, (uint)c.S0);
        c.A0 = c.A0 + c.S1;
        c.A0 += 220;
        c.RA = 2148606116;
        func_80116238(c, m);
        c.V1 = m.ReadU32(c.S4 - 20056);
        c.V0 = 2148204544;
        if (c.V1 != c.S3) {
            c.V0 -= 3352;
            c.V1 = c.V1 << 6;
            c.V1 += c.V0;
            c.V0 = 1600;
            m.WriteU16(c.V1 + 20, (ushort)c.V0);
            m.WriteU16(c.V1 + 22, (ushort)c.V0);
        }
        c.A1 = (uint)4294967246;
        c.A2 = 0;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 48);
        c.A3 = 13;
        m.WriteU32(c.SP + 16, (uint)c.S0);
        m.WriteU32(c.SP + 20, (uint)c.S2);
        m.WriteU32(c.SP + 24, (uint)c.S0);
        c.A0 = c.A0 + c.S1;
        // Shifted left by 220, again with 1600.
        c.A0 -= 220;
        c.RA = 2148606196;
        func_80116238(c, m);
        c.V1 = m.ReadU32(c.S4 - 20056);
        c.V0 = 2148204544;
        if (c.V1 != c.S3) {
            c.V0 -= 3352;
            c.V1 = c.V1 << 6;
            c.V1 += c.V0;
            c.V0 = 1600;
            m.WriteU16(c.V1 + 20, (ushort)c.V0);
            m.WriteU16(c.V1 + 22, (ushort)c.V0);
        }
        c.A1 = (uint)4294967246;
        c.A2 = 0;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 48);
        c.A3 = 13;
        m.WriteU32(c.SP + 16, (uint)c.S2);
        m.WriteU32(c.SP + 20, (uint)c.S2);
        m.WriteU32(c.SP + 24, (uint)c.S0);
        c.A0 = c.A0 + c.S1;
        c.A0 -= 220;
        c.RA = 2148606276;
        func_80116238(c, m);
        c.V1 = m.ReadU32(c.S4 - 20056);
        c.V0 = 2148204544;
        if (c.V1 != c.S3) {
            c.V0 -= 3352;
            c.V1 = c.V1 << 6;
            c.V1 += c.V0;
            c.V0 = 1600;
            m.WriteU16(c.V1 + 20, (ushort)c.V0);
            m.WriteU16(c.V1 + 22, (ushort)c.V0);
        }
        // Returns the sign-extended slot index, then restores the saved registers and frees the
        // frame.
        c.V0 = c.S5;
        c.RA = m.ReadU32(c.SP + 128);
        c.S5 = m.ReadU32(c.SP + 124);
        c.S4 = m.ReadU32(c.SP + 120);
        c.S3 = m.ReadU32(c.SP + 116);
        c.S2 = m.ReadU32(c.SP + 112);
        c.S1 = m.ReadU32(c.SP + 108);
        c.S0 = m.ReadU32(c.SP + 104);
        c.SP += 136;
    }
}
