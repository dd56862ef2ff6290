/*
 * Takes an index n in A0 and finds record n+1 in a table of 1620-byte records at 0x800AD330. It
 * passes that record, a stack buffer at SP+24 and a word from the 80-byte entry at 0x800D61F0 +
 * n*80 to func_8007FB10. If the record's word at +52 equals 0x1C7 and its word at +48 is 4, 5 or
 * 6, it then makes six passes. Each pass builds arguments for func_8004431C from the buffer's
 * halfwords and masked results of func_8003246C, then may set three halfwords in a 64-byte entry
 * chosen by the word at 0x800AB1A8.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static unsafe partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108F1C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108f1c);
        c.SP -= 120;
        // n stays in S1 across every call, so the caller's S1 is saved before it is overwritten.
        m.WriteU32(c.SP + 92, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800b0000;
        c.A0 -= 0x2CD0;
        // The shift-and-subtract chain multiplies x = n+1 by 1620: it forms 7x, then 28x, then
        // 27x, then 15 times that (405x), then 4 times that (1620x). For n = 2 the offset is 4860.
        c.V0 = c.S1 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.SP + 116, c.RA);
        m.WriteU32(c.SP + 112, c.S6);
        m.WriteU32(c.SP + 108, c.S5);
        m.WriteU32(c.SP + 104, c.S4);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 88, c.S0);
        // The byte at +6 of the record decides which word of the 80-byte entry goes to A2: the
        // word at +52 when the byte is zero, the word at +40 otherwise. The offset n*80 is built
        // as ((n*4)+n)*16.
        c.V0 = m.ReadU8(c.V0 + 6);
        if (c.V0 == 0u)
        {
            c.V1 = 0x800d0000;
            c.V1 += 0x61F0;
            c.V0 = c.S1 << 2;
            c.V0 += c.S1;
            c.V0 <<= 4;
            c.V0 += c.V1;
            c.A2 = m.ReadU32(c.V0 + 52);
            c.V0 = c.S1 << 3;
        }
        else
        {
            c.V1 = 0x800d0000;
            c.V1 += 0x61F0;
            c.V0 = c.S1 << 2;
            c.V0 += c.S1;
            c.V0 <<= 4;
            c.V0 += c.V1;
            c.A2 = m.ReadU32(c.V0 + 40);
            c.V0 = c.S1 << 3;
        }
        // A0 is rebuilt as n*1620 + 0x800AD984. That is the same address as (n+1)*1620 +
        // 0x800AD330, because the two bases differ by exactly 1620.
        c.V0 -= c.S1;
        c.V0 <<= 2;
        c.V0 -= c.S1;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 0x800b0000;
        c.S0 -= 0x267C;
        c.A0 += c.S0;
        // SP+16 and SP+20 are the fifth and sixth argument slots and are both zero here. SP+24 is
        // a local buffer for the callee, and its halfwords at SP+32 and SP+36 are read back in the
        // loop.
        c.A1 = (uint)(c.SP + 24);
        c.A3 = 0;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 0x80108ff4;
        func_8007FB10(c, m);
        // S0 keeps its value across the call, so subtracting 0x654 returns it to the table base.
        // The record address is then recomputed from S1, because A0 is not kept across
        // func_8007FB10.
        c.S0 -= 0x654;
        c.V1 = c.S1 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.S0;
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 0x1C7;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            c.V0 -= 4;
            // The compare is unsigned, so values below 4 wrap to huge numbers after the
            // subtraction. Only 4, 5 and 6 pass.
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.S4 = 0u;
            }
            else
            {
                c.S4 = 0u;
                c.V0 = 0x800b0000;
                c.S6 = c.V0 - 0xD18;
                c.S5 = 0x40;
                do
                {
                    c.RA = 0x80109058;
                    func_8003246C(c, m);
                    // Each pass adds an offset of -64..63 to the signed halfword at SP+32 and
                    // -128..127 to the one at SP+36. For example, a result of 0x1C5 masks to 0x45,
                    // giving 0x45 - 0x40 = 5.
                    c.S3 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.V0 &= 0x7F;
                    c.S3 += c.V0;
                    c.S3 -= 0x40;
                    c.RA = 0x8010906c;
                    func_8003246C(c, m);
                    c.S1 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.V0 &= 0xFF;
                    c.S1 += c.V0;
                    c.S1 -= 0x80;
                    c.RA = 0x80109080;
                    func_8003246C(c, m);
                    // The third and fifth results become -8..7 and go to A3 and SP+20. The fourth
                    // becomes 0 down to -31 and goes to SP+16.
                    c.S2 = c.V0 & 0xF;
                    c.S2 -= 8;
                    c.RA = 0x8010908c;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 0x1F;
                    c.S0 = 0u - c.S0;
                    c.RA = 0x80109098;
                    func_8003246C(c, m);
                    c.A0 = c.S3;
                    c.A1 = 0;
                    c.A2 = c.S1;
                    c.A3 = c.S2;
                    c.V0 &= 0xF;
                    c.V0 -= 8;
                    m.WriteU32(c.SP + 16, c.S0);
                    m.WriteU32(c.SP + 20, c.V0);
                    c.RA = 0x801090bc;
                    func_8004431C(c, m);
                    c.V0 = 0x800b0000;
                    // The word at 0x800AB1A8 is used as an index into 64-byte entries at
                    // 0x800AF2E8. When it is -1, nothing is written.
                    c.V1 = m.ReadU32(c.V0 - 0x4E58);
                    c.V0 = 0xFFFFFFFF;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = c.V1 << 6;
                    }
                    else
                    {
                        c.V0 = c.V1 << 6;
                        c.V0 += c.S6;
                        // All three halfwords, at +38, +40 and +42, receive S5, which is 0x40
                        // (64).
                        m.WriteU16(c.V0 + 38, (ushort)c.S5);
                        m.WriteU16(c.V0 + 40, (ushort)c.S5);
                        m.WriteU16(c.V0 + 42, (ushort)c.S5);
                    }
                    c.S4 += 1;
                    // S4 runs from 0 to 5, giving exactly six passes.
                    c.V0 = (uint)((int)c.S4 < 6 ? 1 : 0);
                } while (c.V0 != 0u);
            }
        }
        // Both paths end here, restoring the saved registers and releasing the 120-byte frame.
        c.RA = m.ReadU32(c.SP + 116);
        c.S6 = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 120;
    }
}
