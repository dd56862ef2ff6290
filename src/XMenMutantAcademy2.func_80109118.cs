/*
 * Takes an index n in A0 and acts only when record n+1 of the 1620-byte table at 0x800AD330 has
 * the word 0x1CB at +52 and a word at +48 in the range 4..32. It then runs the same sequence
 * twice. First, func_8007FB10 fills a buffer at SP+24 from the record and a word of the 80-byte
 * entry at 0x800D61F0 + n*80 (the word at +24 first, then at +12). Next, func_8004431C gets the
 * buffer's halfwords plus small offsets from func_8003246C. Finally, if the word at 0x800AB1A8 is
 * not -1, the 64-byte entry it indexes at 0x800AF2E8 gets 100 in three halfwords.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static unsafe partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109118(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109118);
        c.SP -= 120;
        c.A2 = c.A0;
        c.V0 = 0x800b0000;
        c.A1 = c.V0 - 0x2CD0;
        // This computes (n+1)*1620 through the chain 7x, 28x, 27x, 405x, 1620x. For n = 0, A0
        // becomes 0x800AD330 + 1620 = 0x800AD984.
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A1;
        m.WriteU32(c.SP + 112, c.RA);
        m.WriteU32(c.SP + 108, c.S5);
        m.WriteU32(c.SP + 104, c.S4);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 0x1CB;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            c.V0 -= 4;
            // The compare is unsigned, so values below 4 wrap and fail. Only 4 through 32 pass.
            c.V0 = (uint)(c.V0 < 29u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = c.A2 << 3;
            }
            else
            {
                // S3 = n*1620 + 0x800AD984, which is the same record as A0. It is kept in S3 so
                // the second pass can pass it again after the first round of calls.
                c.V0 = c.A2 << 3;
                c.V0 -= c.A2;
                c.V0 <<= 2;
                c.V0 -= c.A2;
                c.V1 = c.V0 << 4;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.V0 = c.A1 + 0x654;
                c.S3 = c.V1 + c.V0;
                c.A0 = c.S3;
                c.A1 = (uint)(c.SP + 24);
                c.V1 = 0x800d0000;
                c.V1 += 0x61F0;
                // S2 = 0x800D61F0 + n*80 is kept for the second pass, which reads the word at +12
                // where the first pass reads +24.
                c.V0 = c.A2 << 2;
                c.V0 += c.A2;
                c.V0 <<= 4;
                c.S2 = c.V0 + c.V1;
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                c.A2 = m.ReadU32(c.S2 + 24);
                c.A3 = 0;
                c.RA = 0x801091e4;
                func_8007FB10(c, m);
                // S5 keeps the upper half 0x800b0000, so the word at 0x800AB1A8 can be read after
                // each func_8004431C call without rebuilding the address.
                c.S5 = 0x800b0000;
                c.RA = 0x801091ec;
                func_8003246C(c, m);
                // S1 becomes -8..7 and goes to A3, S0 becomes 0 down to -31 and goes to SP+16, and
                // the third result becomes -8..7 and goes to SP+20. The halfwords at SP+32 and
                // SP+36 go to A0 and A2 with no offset added.
                c.S1 = c.V0 & 0xF;
                c.S1 -= 8;
                c.RA = 0x801091f8;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x1F;
                c.S0 = 0u - c.S0;
                c.RA = 0x80109204;
                func_8003246C(c, m);
                c.A1 = 0;
                c.A3 = c.S1;
                c.V0 &= 0xF;
                c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                c.V0 -= 8;
                m.WriteU32(c.SP + 16, c.S0);
                m.WriteU32(c.SP + 20, c.V0);
                c.RA = 0x80109228;
                func_8004431C(c, m);
                c.V1 = m.ReadU32(c.S5 - 0x4E58);
                // S4 holds -1 so both passes can compare against it.
                c.S4 = 0xFFFFFFFF;
                if (c.V1 == c.S4)
                {
                    c.V0 = 0x800b0000;
                }
                else
                {
                    c.V0 = 0x800b0000;
                    c.V0 -= 0xD18;
                    c.V1 = c.V1 << 6;
                    c.V1 += c.V0;
                    // 0x64 (100) is written to the halfwords at +38, +40 and +42 of the indexed
                    // entry.
                    c.V0 = 0x64;
                    m.WriteU16(c.V1 + 38, (ushort)c.V0);
                    m.WriteU16(c.V1 + 40, (ushort)c.V0);
                    m.WriteU16(c.V1 + 42, (ushort)c.V0);
                }
                // The second pass reuses the same record but overwrites the buffer at SP+24. So
                // the second func_8004431C call sees the halfwords produced from the word at +12.
                c.A0 = c.S3;
                c.A1 = (uint)(c.SP + 24);
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                c.A2 = m.ReadU32(c.S2 + 12);
                c.A3 = 0;
                c.RA = 0x80109270;
                func_8007FB10(c, m);
                c.RA = 0x80109278;
                func_8003246C(c, m);
                c.S1 = c.V0 & 0xF;
                c.S1 -= 8;
                c.RA = 0x80109284;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x1F;
                c.S0 = 0u - c.S0;
                c.RA = 0x80109290;
                func_8003246C(c, m);
                c.A1 = 0;
                c.A3 = c.S1;
                c.V0 &= 0xF;
                c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                c.V0 -= 8;
                m.WriteU32(c.SP + 16, c.S0);
                m.WriteU32(c.SP + 20, c.V0);
                c.RA = 0x801092b4;
                func_8004431C(c, m);
                c.V1 = m.ReadU32(c.S5 - 0x4E58);
                if (c.V1 == c.S4)
                {
                    c.V0 = 0x800b0000;
                }
                else
                {
                    c.V0 = 0x800b0000;
                    c.V0 -= 0xD18;
                    c.V1 = c.V1 << 6;
                    c.V1 += c.V0;
                    c.V0 = 0x64;
                    m.WriteU16(c.V1 + 38, (ushort)c.V0);
                    m.WriteU16(c.V1 + 40, (ushort)c.V0);
                    m.WriteU16(c.V1 + 42, (ushort)c.V0);
                }
            }
        }
        // Both paths restore the saved registers and release the 120-byte frame.
        c.RA = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 120;
    }
}
