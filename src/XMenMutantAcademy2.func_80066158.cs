/*
 * Computes a status word in V0 from the result of the call through 0x801F229C. Any result other
 * than 3 returns the word at 0x800AACFC. For result 3 it checks the 1620-byte entry of the table
 * at 0x800AD330 chosen by the index at 0x800AAFE4. If that entry's word at +0x30 is at least 7 and
 * its word at +0x34 equals the +0xA4 word of a 244-byte record at 0x800D6B48, chosen by the
 * entry's first halfword, it stores 2 at 0x800AACFC and returns 2.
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
    public static void func_80066158(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80066158u);
        c.SP -= 24u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.RA = 0x80066168u; Dispatcher.Call(c, m, 0x801F229Cu);
        c.A0 = 0x800B0000u;
        // Index times 1620 (0x654) by shifts: (i*8 - i)*4 - i = 27i, then 27i*16 - 27i = 405i,
        // then *4; e.g. index 2 gives 0xCA8, so the entry is at 0x800ADFD8.
        c.A0 = m.ReadU32(c.A0 - 0x501Cu);
        c.V1 = c.A0 << 3;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.A0));
        c.V1 = c.V1 << 2;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.A0));
        c.A0 = c.V1 << 4;
        c.A0 = unchecked((uint)((int)c.A0 - (int)c.V1));
        c.V1 = 0x800B0000u;
        c.A1 = unchecked((uint)((int)c.V1 - 0x2CD0));
        c.V1 = 3u;
        if (c.V0 != c.V1)
        {
            c.A0 = c.A0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5304u);
        }
        else
        {
            c.A0 = c.A0 << 2;
            c.A1 = unchecked((uint)((int)c.A0 + (int)c.A1));
            c.V0 = m.ReadU32(c.A1 + 0x30u);
            // Signed compare: a word below 7, negative ones included, returns 0 and stores
            // nothing.
            c.V0 = (uint)((int)c.V0 < 7 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 0u;
            }
            else
            {
                c.V0 = 0u;
                c.A0 = 0x800D0000u;
                // The first halfword, sign-extended and minus 1, selects a 244-byte record via
                // ((n-1)*15*4 + (n-1))*4; e.g. n = 3 gives offset 488 = 0x1E8 from 0x800D6B48.
                c.V1 = (uint)(short)m.ReadU16(c.A1);
                c.A0 = unchecked((uint)((int)c.A0 + 0x6B48));
                c.V1 = unchecked((uint)((int)c.V1 - 1));
                c.V0 = c.V1 << 4;
                c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
                c.V0 = c.V0 << 2;
                c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
                c.V0 = c.V0 << 2;
                c.V0 = unchecked((uint)((int)c.V0 + (int)c.A0));
                c.V1 = m.ReadU32(c.A1 + 0x34u);
                c.V0 = m.ReadU32(c.V0 + 0xA4u);
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x5304u);
                }
                else
                {
                    // On a match the value 2 is both stored at 0x800AACFC and returned.
                    c.V0 = 2u;
                    c.At = 0x800B0000u;
                    m.WriteU32(c.At - 0x5304u, c.V0);
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP += 24u;
    }
}
