/*
 * Takes an index n in A0 and acts only when record n+1 of the 1620-byte table at 0x800AD330 has
 * 0x217 at +52 and 0x1C at +48. It then loops i from 0 while i is below the signed halfword at
 * +0x440 of that record. Each pass calls func_8007FB10 with the record, a buffer at SP+24 and i.
 * It then calls func_8004431C with the buffer's halfwords at SP+32 and SP+36 plus small offsets
 * from func_8003246C. If the word at 0x800AB1A8 is not -1, the 64-byte entry it indexes at
 * 0x800AF2E8 gets 100 at +38, +40 and +42.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static unsafe partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109304(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109304);
        c.SP -= 120;
        c.V0 = 0x800b0000;
        c.A3 = c.V0 - 0x2CD0;
        // A2 holds n+1, and the shift chain turns it into (n+1)*1620 (for example 3240 for n = 1)
        // before adding the table base in A3.
        c.A2 = c.A0 + 1;
        c.V0 = c.A2 << 3;
        c.V0 -= c.A2;
        c.V0 <<= 2;
        c.V0 -= c.A2;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A1 = c.V1 + c.A3;
        m.WriteU32(c.SP + 116, c.RA);
        m.WriteU32(c.SP + 112, c.S6);
        m.WriteU32(c.SP + 108, c.S5);
        m.WriteU32(c.SP + 104, c.S4);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.V1 = m.ReadU32(c.A1 + 52);
        c.V0 = 0x217;
        if (c.V1 != c.V0)
        {
            c.V0 = 0x1C;
        }
        else
        {
            c.V0 = 0x1C;
            c.V1 = m.ReadU32(c.A1 + 48);
            if (c.V1 == c.V0)
            {
                // The count at +0x440 is read as a signed halfword. Zero or a negative count skips
                // the loop entirely.
                c.V0 = (uint)(short)m.ReadU16(c.A1 + 0x440);
                if ((int)c.V0 <= 0)
                {
                    c.S2 = 0;
                }
                else
                {
                    c.S2 = 0;
                    // S4 = 27n and S6 = base + 0x654, so (16*S4 - S4)*4 + S6 gives n*1620 +
                    // 0x800AD984, the same record. S3 = n+1 and S5 = base address that record
                    // again for the count check.
                    c.V0 = c.A0 << 3;
                    c.V0 -= c.A0;
                    c.V0 <<= 2;
                    c.S4 = c.V0 - c.A0;
                    c.S6 = c.A3 + 0x654;
                    c.S5 = c.A3;
                    c.S3 = c.A2;
                    c.A0 = c.S4 << 4;
                    while (true)
                    {
                        c.A0 -= c.S4;
                        c.A0 <<= 2;
                        c.A0 += c.S6;
                        c.A1 = (uint)(c.SP + 24);
                        // The loop index i goes in as the third argument, where the other routines
                        // pass a word from the table at 0x800D61F0.
                        c.A2 = c.S2;
                        c.A3 = 0;
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        c.RA = 0x801093c8;
                        func_8007FB10(c, m);
                        c.RA = 0x801093d0;
                        func_8003246C(c, m);
                        // The offsets are -8..7 for A3, 0 down to -31 for SP+16 and -8..7 for
                        // SP+20. The buffer halfwords are passed unchanged as A0 and A2.
                        c.S1 = c.V0 & 0xF;
                        c.S1 -= 8;
                        c.RA = 0x801093dc;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 0x1F;
                        c.S0 = 0u - c.S0;
                        c.RA = 0x801093e8;
                        func_8003246C(c, m);
                        c.A1 = 0;
                        c.A3 = c.S1;
                        c.V0 &= 0xF;
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                        c.V0 -= 8;
                        m.WriteU32(c.SP + 16, c.S0);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 0x8010940c;
                        func_8004431C(c, m);
                        c.V0 = 0x800b0000;
                        c.V1 = m.ReadU32(c.V0 - 0x4E58);
                        c.V0 = 0xFFFFFFFF;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.S3 << 3;
                        }
                        else
                        {
                            c.V0 = c.S3 << 3;
                            c.V0 = 0x800b0000;
                            c.V0 -= 0xD18;
                            c.V1 = c.V1 << 6;
                            c.V1 += c.V0;
                            c.V0 = 0x64;
                            m.WriteU16(c.V1 + 38, (ushort)c.V0);
                            m.WriteU16(c.V1 + 40, (ushort)c.V0);
                            m.WriteU16(c.V1 + 42, (ushort)c.V0);
                            c.V0 = c.S3 << 3;
                        }
                        c.V0 -= c.S3;
                        c.V0 <<= 2;
                        c.V0 -= c.S3;
                        c.V1 = c.V0 << 4;
                        c.V1 -= c.V0;
                        c.V1 <<= 2;
                        c.V1 += c.S5;
                        // The count is read again after each pass's calls, so a changed count
                        // changes how many passes run. For example, a count of 3 gives i = 0, 1,
                        // 2.
                        c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x440);
                        c.S2 += 1;
                        // Both the index and the count are compared as signed values.
                        c.V0 = (uint)((int)c.S2 < (int)c.V0 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        c.A0 = c.S4 << 4;
                    }
                    c.A0 = c.S4 << 4;
                }
            }
        }
        // Every path restores the saved registers and releases the 120-byte frame.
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
