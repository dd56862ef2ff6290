/*
 * Fills a two-slot record R at 2148139008 + 8220. First it writes 2 to R's fields at 12, 24 and 28
 * and copies two per-slot words into R at 68 + 4i and 84 + 4i. Next it stores a value at R+64,
 * either from a stored halfword or from a rand-seeded search. Last, it updates the per-slot words
 * at R+76 + 4i through func_800511F8, and the rule used depends on whether R+64 is 20.
 * ptr_801DAC3C and ptr_801DACF4 write the index table and the halfword at 9134 that it reads.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801DAA60(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149427808u);
        // Reserves a 32-byte frame in which RA and S0–S2 are saved and later restored, because the
        // calls below can change them.
        c.SP = unchecked(c.SP - 32u);
        m.WriteU32(unchecked(c.SP + 20u), c.S1);
        c.S1 = 0u;
        // A2 points at a word table in the 2149449728 block and A1 at 9132 of that block; the loop
        // reads A1 + 4 each step. V1 points at R and A0 at the index table at 2148204544 − 21948.
        c.V0 = 2149449728u;
        c.A2 = unchecked(c.V0 - 6988u);
        c.V0 = 2149449728u;
        c.A1 = unchecked(c.V0 + 9132u);
        c.V0 = 2148139008u;
        c.V0 = unchecked(c.V0 + 8220u);
        c.V1 = c.V0;
        c.V0 = 2148204544u;
        c.A0 = unchecked(c.V0 - 21948u);
        c.V0 = 2u;
        m.WriteU32(unchecked(c.SP + 28u), c.RA);
        m.WriteU32(unchecked(c.SP + 24u), c.S2);
        m.WriteU32(unchecked(c.SP + 16u), c.S0);
        m.WriteU32(unchecked(c.V1 + 12u), c.V0);
        m.WriteU32(unchecked(c.V1 + 24u), c.V0);
        m.WriteU32(unchecked(c.V1 + 28u), c.V0);
        // Runs exactly twice, for S1 = 0 and 1, with V1 moving 4 bytes per slot. Slot i gets
        // R[68+4i] = the A2-table word selected by index T[i] (e.g. T[0] = 3 reads A2 + 12), and
        // R[84+4i] = the word at 9136 + 4i of the 2149449728 block.
        while (true)
        {
            c.V0 = m.ReadU32(unchecked(c.A0 + 0u));
            c.A0 = unchecked(c.A0 + 4u);
            c.V0 = unchecked(c.V0 << 2);
            c.V0 = unchecked(c.V0 + c.A2);
            c.V0 = m.ReadU32(unchecked(c.V0 + 0u));
            c.S1 = unchecked(c.S1 + 1u);
            m.WriteU32(unchecked(c.V1 + 68u), c.V0);
            c.V0 = m.ReadU32(unchecked(c.A1 + 4u));
            c.A1 = unchecked(c.A1 + 4u);
            m.WriteU32(unchecked(c.V1 + 84u), c.V0);
            c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V1 = unchecked(c.V1 + 4u);
        }
        c.V1 = unchecked(c.V1 + 4u);
        c.V0 = 2149449728u;
        // This signed halfword at 9132 picks the path. A nonzero value v stores v + 3 at R+64 (5
        // gives 8); zero picks a value with rand and the search below.
        c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 9132u));
        if (c.V0 != 0)
        {
            c.V1 = 2148139008u;
        }
        else
        {
            c.V1 = 2148139008u;
            c.RA = 2149427964u;
            rand(c, m);
            // Multiplying by this constant, taking the high word, shifting right by 2 and
            // correcting for sign gives V0 / 18. The lines after subtract 18 × quotient, so S0 = 4
            // + rand mod 18: rand 40 gives 40 − 36 = 4, so S0 = 8, and a non-negative rand gives
            // 4..21.
            c.V1 = 954400768u;
            c.V1 = unchecked(c.V1 | 36409u);
            {
                long a = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)a;
                c.HI = (uint)(a >> 32);
            }
            c.V1 = unchecked((uint)((int)c.V0 >> 31));
            c.A3 = c.HI;
            c.A0 = unchecked(unchecked((uint)((int)c.A3 >> 2)) - c.V1);
            c.V1 = unchecked(c.A0 << 3);
            c.V1 = unchecked(c.V1 + c.A0);
            c.V1 = unchecked(c.V1 << 1);
            c.V0 = unchecked(c.V0 - c.V1);
            c.S0 = unchecked(c.V0 + 4u);
            // Counts S0 down until func_801CFD9C returns 0 and func_80051228 then returns nonzero
            // for the same S0. There is no lower bound, so the loop ends only when that pair
            // accepts a value.
            while (true)
            {
                c.A0 = c.S0;
                c.RA = 2149428020u;
                func_801CFD9C(c, m);
                if (c.V0 == 0)
                {
                    c.A0 = c.S0;
                    c.RA = 2149428036u;
                    func_80051228(c, m);
                    if (c.V0 != 0)
                    {
                        c.V0 = 2148139008u;
                        break;
                    }
                    c.V0 = 2148139008u;
                }
                c.S0 = unchecked(c.S0 - 1u);
            }
            // The accepted S0 is stored at R+64, since 8284 = 8220 + 64.
            m.WriteU32(unchecked(c.V0 + 8284u), c.S0);
            goto func_801DAA60_AfterBranch_1;
        }
        c.V0 = unchecked(c.V0 + 3u);
        m.WriteU32(unchecked(c.V1 + 8284u), c.V0);
        func_801DAA60_AfterBranch_1:
        c.V0 = 2148139008u;
        c.A0 = unchecked(c.V0 + 8220u);
        // R+64 equal to 20 takes the first branch; any other value goes on to the comparisons at
        // R+68.
        c.V1 = m.ReadU32(unchecked(c.A0 + 64u));
        c.V0 = 20u;
        if (c.V1 != c.V0)
        {
            c.S1 = 0u;
        }
        else
        {
            c.S1 = 0u;
            c.S2 = 5u;
            c.S0 = c.A0;
            // For both slots, calls func_800511F8(R[68+4i], 5) and writes 5 to R[76+4i] only when
            // it returns nonzero.
            while (true)
            {
                c.A0 = m.ReadU32(unchecked(c.S0 + 68u));
                c.A1 = 5u;
                c.RA = 2149428112u;
                func_800511F8(c, m);
                if (c.V0 != 0)
                {
                    m.WriteU32(unchecked(c.S0 + 76u), c.S2);
                }
                c.S1 = unchecked(c.S1 + 1u);
                c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S0 = unchecked(c.S0 + 4u);
            }
            c.S0 = unchecked(c.S0 + 4u);
            goto func_801DAA60_AfterBranch_3;
        }
        // One slot is adjusted below only when both slots match at 68/72 and at 76/80; otherwise
        // nothing more is written.
        c.V1 = m.ReadU32(unchecked(c.A0 + 68u));
        c.V0 = m.ReadU32(unchecked(c.A0 + 72u));
        if (c.V1 == c.V0)
        {
            c.V1 = m.ReadU32(unchecked(c.A0 + 76u));
            c.V0 = m.ReadU32(unchecked(c.A0 + 80u));
            if (c.V1 != c.V0)
            {
                c.V0 = 2149449728u;
            }
            else
            {
                c.V0 = 2149449728u;
                // The signed halfword at 9134 picks slot S1. S0 is that slot's word at R+76 and A0
                // its word at R+68.
                c.S1 = (uint)(short)m.ReadU16(unchecked(c.V0 + 9134u));
                c.V0 = unchecked(c.S1 << 2);
                c.V0 = unchecked(c.V0 + c.A0);
                c.S0 = m.ReadU32(unchecked(c.V0 + 76u));
                c.A0 = m.ReadU32(unchecked(c.V0 + 68u));
                // If the word equals the slot number it becomes (word == 0 ? 1 : 0), so slot 0
                // holding 0 becomes 1 and slot 1 holding 1 becomes 0. Any other word is replaced
                // by the slot number.
                if (c.S0 == c.S1)
                {
                    c.S0 = (uint)(c.S0 < 1u ? 1 : 0);
                }
                else
                {
                    c.S0 = (uint)(c.S0 < 1u ? 1 : 0);
                    c.S0 = c.S1;
                }
                c.A1 = c.S0;
                c.RA = 2149428232u;
                func_800511F8(c, m);
                // A zero result from func_800511F8 forces the value to 0 before it is written back
                // to R[76 + 4*S1].
                if (c.V0 != 0)
                {
                    c.V1 = 2148139008u;
                }
                else
                {
                    c.V1 = 2148139008u;
                    c.S0 = 0u;
                }
                c.V1 = unchecked(c.V1 + 8220u);
                c.V0 = unchecked(c.S1 << 2);
                c.V0 = unchecked(c.V0 + c.V1);
                m.WriteU32(unchecked(c.V0 + 76u), c.S0);
            }
        }
        func_801DAA60_AfterBranch_3:
        c.RA = m.ReadU32(unchecked(c.SP + 28u));
        c.S2 = m.ReadU32(unchecked(c.SP + 24u));
        c.S1 = m.ReadU32(unchecked(c.SP + 20u));
        c.S0 = m.ReadU32(unchecked(c.SP + 16u));
        c.SP = unchecked(c.SP + 32u);
    }
}
