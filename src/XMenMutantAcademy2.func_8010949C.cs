/*
 * Takes an index n in A0 and acts only when record n+1 of the 1620-byte table at 0x800AD330 has
 * 0x1C9 at +52 and exactly 4 at +48. The record's byte at +6 picks the word at +52 or +40 of the
 * 80-byte entry at 0x800D61F0 + n*80. func_8007FB10 receives that word together with the record
 * and a buffer at SP+24. Ten passes then call func_8004431C with the buffer's halfwords and
 * offsets from func_8003246C. Each pass writes 100 into the 64-byte entry indexed by the word at
 * 0x800AB1A8, unless that word is -1.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static unsafe partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010949C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010949c);
        c.SP -= 112;
        c.A1 = c.A0;
        c.A0 = 0x800b0000;
        c.A0 -= 0x2CD0;
        // This multiplies n+1 by 1620 through the chain 7x, 28x, 27x, 405x, 1620x.
        c.V1 = c.A1 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        m.WriteU32(c.SP + 108, c.RA);
        m.WriteU32(c.SP + 104, c.S4);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 0x1C9;
        if (c.V1 != c.V0)
        {
            c.V0 = 4;
        }
        else
        {
            c.V0 = 4;
            c.V1 = m.ReadU32(c.A0 + 48);
            if (c.V1 == c.V0)
            {
                // A zero byte at +6 selects the word at +52 of the 80-byte entry, and any other
                // value selects the word at +40.
                c.V0 = m.ReadU8(c.A0 + 6);
                if (c.V0 == 0u)
                {
                    c.V1 = 0x800d0000;
                    c.V1 += 0x61F0;
                    c.V0 = c.A1 << 2;
                    c.V0 += c.A1;
                    c.V0 <<= 4;
                    c.V0 += c.V1;
                    c.A2 = m.ReadU32(c.V0 + 52);
                    c.V0 = c.A1 << 3;
                }
                else
                {
                    c.V1 = 0x800d0000;
                    c.V1 += 0x61F0;
                    c.V0 = c.A1 << 2;
                    c.V0 += c.A1;
                    c.V0 <<= 4;
                    c.V0 += c.V1;
                    c.A2 = m.ReadU32(c.V0 + 40);
                    c.V0 = c.A1 << 3;
                }
                c.V0 -= c.A1;
                c.V0 <<= 2;
                c.V0 -= c.A1;
                c.V1 = c.V0 << 4;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                // n*1620 + 0x800AD984 equals (n+1)*1620 + 0x800AD330, so A0 is the same record
                // that was checked above.
                c.A0 = 0x800b0000;
                c.A0 -= 0x267C;
                c.A0 += c.V1;
                c.A1 = (uint)(c.SP + 24);
                c.A3 = 0;
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                c.RA = 0x8010958c;
                func_8007FB10(c, m);
                // S4 (the 0x800AF2E8 table base) and S3 (100) stay fixed across all ten passes. S2
                // is the pass counter.
                c.S2 = 0;
                c.V0 = 0x800b0000;
                c.S4 = c.V0 - 0xD18;
                c.S3 = 0x64;
                do
                {
                    c.RA = 0x801095a4;
                    func_8003246C(c, m);
                    // These offsets are wider than in the other routines: A3 and the SP+20 slot
                    // take -64..63, and SP+16 takes 0 down to -7. For example, a masked 0x7F gives
                    // 63.
                    c.S1 = c.V0 & 0x7F;
                    c.S1 -= 0x40;
                    c.RA = 0x801095b0;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 0x7;
                    c.S0 = 0u - c.S0;
                    c.RA = 0x801095bc;
                    func_8003246C(c, m);
                    c.A1 = 0;
                    c.A3 = c.S1;
                    c.V0 &= 0x7F;
                    // The buffer halfwords at SP+32 and SP+36 are the same on every pass, because
                    // func_8007FB10 is called only once before the loop.
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.V0 -= 0x40;
                    m.WriteU32(c.SP + 16, c.S0);
                    m.WriteU32(c.SP + 20, c.V0);
                    c.RA = 0x801095e0;
                    func_8004431C(c, m);
                    c.V0 = 0x800b0000;
                    c.V1 = m.ReadU32(c.V0 - 0x4E58);
                    c.V0 = 0xFFFFFFFF;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = c.V1 << 6;
                    }
                    else
                    {
                        c.V0 = c.V1 << 6;
                        c.V0 += c.S4;
                        m.WriteU16(c.V0 + 38, (ushort)c.S3);
                        m.WriteU16(c.V0 + 40, (ushort)c.S3);
                        m.WriteU16(c.V0 + 42, (ushort)c.S3);
                    }
                    c.S2 += 1;
                    // S2 runs from 0 to 9, giving exactly ten passes.
                    c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
                } while (c.V0 != 0u);
            }
        }
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 112;
    }
}
