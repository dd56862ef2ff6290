/*
 * Adjusts a counter word at 0x801F534C according to bits of the mask passed in A0, and returns 1
 * for any mask except exactly 64. Bit 0x1000 steps the counter down and bit 0x4000 steps it up. At
 * each new value func_801F3154 runs, then the word at 0x801F5354 is checked. A nonzero word ends
 * that search and keeps the value. If a search ends without such a hit, the starting value is
 * written back and func_801F3154 runs once more. The upward search is capped below 8 and can also
 * stop early on a table byte chosen per record.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.N64.Funcs;
using static RecompOne.Runtime.N64.GTE;
using static Recompiled.Bios;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F345C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F345CU);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 32, c.S4);
        // S4 keeps the mask for every later bit test and for the final result.
        c.S4 = c.A0;
        m.WriteU32(c.SP + 20, c.S1);
        // S1 records whether any step found 0x801F5354 nonzero. It carries over from the downward
        // search into the upward one, and a set S1 suppresses the upward search's restore as well.
        c.S1 = 0;
        c.V1 = 0x801F0000;
        m.WriteU32(c.SP + 28, c.S3);
        // S3 keeps the starting value so that a search with no hit can put it back.
        c.S3 = m.ReadU32(c.V1 + 21324);
        c.V0 = 0x801F0000;
        m.WriteU32(c.V0 + 21336, 0);
        c.V0 = c.S4 & 4096U;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 24, c.S2);
        if (c.V0 == 0)
        {
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = c.S4 & 16384U;
        }
        else
        {
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = c.S3 - 1;
            // The first decrement is tested before any call. From a start of 0, -1 is stored and
            // the search ends at once with S1 still 0, so the restore below writes 0 back.
            if ((int)c.V0 < 0)
            {
                m.WriteU32(c.V1 + 21324, c.V0);
            }
            else
            {
                m.WriteU32(c.V1 + 21324, c.V0);
                c.S2 = 0x801F0000;
                c.S0 = c.V1;
                // Example: start 2 with no hit. func_801F3154 runs at 1 and then at 0. The counter
                // then becomes -1, is stored, and the loop ends. The restore writes 2 back and
                // calls func_801F3154 a final time.
                while (true)
                {
                    c.RA = 0x801F34B8;
                    func_801F3154(c, m);
                    c.V0 = m.ReadU32(c.S2 + 21332);
                    if (c.V0 != 0)
                    {
                        c.S1 = 1;
                        break;
                    }
                    c.V0 = m.ReadU32(c.S0 + 21324);
                    c.V0 = c.V0 - 1;
                    if ((int)c.V0 < 0)
                    {
                        m.WriteU32(c.S0 + 21324, c.V0);
                        break;
                    }
                    m.WriteU32(c.S0 + 21324, c.V0);
                }
            }

            if (c.S1 != 0)
            {
                c.V0 = c.S4 & 16384U;
            }
            else
            {
                c.V0 = c.S4 & 16384U;
                c.V0 = 0x801F0000;
                // No hit: the original value goes back before func_801F3154 runs again, so that
                // call sees the restored counter.
                m.WriteU32(c.V0 + 21324, c.S3);
                c.RA = 0x801F34F8;
                func_801F3154(c, m);
                c.V0 = c.S4 & 16384U;
            }
        }

        if (c.V0 == 0)
        {
            c.V1 = 0x801F0000;
            c.V0 = c.S4 ^ 64U;
        }
        else
        {
            c.V1 = 0x801F0000;
            c.V0 = m.ReadU32(c.V1 + 21324);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.V1 + 21324, c.V0);
            // The upward search runs only while the incremented counter is below 8 (signed). From
            // a start of 7 the counter becomes 8, no step is tried, and the restore runs unless S1
            // is already set.
            c.V0 = (uint)((int)c.V0 < 8 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.S0 = c.V1;
            }
            else
            {
                c.S0 = c.V1;
                c.V0 = 0x800E0000;
                c.S5 = c.V0 + 4104;
                c.V0 = 0x800B0000;
                c.S2 = c.V0 - 11472;
                c.V0 = 0x800B0000;
                while (true)
                {
                    // V0 holds 0x800B0000 at the start of each pass, so this reads the record
                    // index at 0x800AAFE4. The shifts and subtractions multiply it by 1620, the
                    // record stride from base 0x800AD330.
                    c.V0 = m.ReadU32(c.V0 - 20508);
                    c.A1 = 0x38E30000;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S2;
                    c.V0 = m.ReadU16(c.V0 + 1030);
                    c.A1 = c.A1 | 0x8E39;
                    c.V0 = c.V0 << 16;
                    // The record's halfword at offset 1030 is sign-extended and halved by an
                    // arithmetic shift, so -5 becomes -3.
                    c.V0 = (uint)((int)c.V0 >> 17);
                    c.V0 = c.V0 << 16;
                    c.A0 = (uint)((int)c.V0 >> 16);
                    {
                        // The high word of the product with 0x38E38E39, shifted right 2 and minus
                        // the sign, is the quotient by 18, truncated toward zero. Subtracting 18
                        // times it leaves the remainder. Example: halfword 80 gives 40, quotient
                        // 2, remainder 4, so the byte at 0x800E1008+4 is read. A negative half
                        // such as -3 keeps remainder -3.
                        long _p = (long)(int)c.A0 * (long)(int)c.A1;
                        c.LO = (uint)_p;
                        c.HI = (uint)(_p >> 32);
                    }

                    c.V0 = (uint)((int)c.V0 >> 31);
                    c.A2 = c.HI;
                    c.V1 = (uint)((int)c.A2 >> 2);
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 1;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 16;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    c.A0 = c.A0 + c.S5;
                    c.V0 = m.ReadU8(c.A0);
                    c.V1 = m.ReadU32(c.S0 + 21324);
                    // A table byte below the new counter ends the search without calling
                    // func_801F3154 for that value, so the restore follows unless S1 is set.
                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        break;
                    }

                    c.RA = 0x801F35C4;
                    func_801F3154(c, m);
                    c.V0 = 0x801F0000;
                    c.V0 = m.ReadU32(c.V0 + 21332);
                    if (c.V0 != 0)
                    {
                        c.S1 = 1;
                        break;
                    }

                    c.V0 = m.ReadU32(c.S0 + 21324);
                    c.V0 = c.V0 + 1;
                    m.WriteU32(c.S0 + 21324, c.V0);
                    c.V0 = (uint)((int)c.V0 < 8 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x800B0000;
                        break;
                    }

                    // V0 must hold 0x800B0000 again for the index read at the top of the next
                    // pass.
                    c.V0 = 0x800B0000;
                }
            }

            if (c.S1 != 0)
            {
                c.V0 = c.S4 ^ 64U;
            }
            else
            {
                c.V0 = c.S4 ^ 64U;
                c.V0 = 0x801F0000;
                m.WriteU32(c.V0 + 21324, c.S3);
                c.RA = 0x801F3610;
                func_801F3154(c, m);
                c.V0 = c.S4 ^ 64U;
            }
        }

        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        // Every path leaves S4 ^ 64 in V0, so the result is 0 only for a mask of exactly 64,
        // whatever the searches did.
        c.V0 = (uint)(0U < c.V0 ? 1 : 0);
        c.SP = c.SP + 48;
    }
}
