/*
 * Stores 184 at −7000, 1 at −7004 and func_801D4BC0's result at 6564 of the 2149449728 block; 6564
 * is the index ptr_801DA7D8 and ptr_801DA980 read. It then walks ten records from last to first
 * and gives each a 0 or 1 flag. Records with a positive count get consecutive position values.
 * Last, it clears the byte at −5664 and the word at −6996.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801DA8AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149427372u);
        c.SP = unchecked(c.SP - 24u);
        c.V1 = 2149449728u;
        c.V0 = 184u;
        m.WriteU32(unchecked(c.V1 - 7000u), c.V0);
        c.V1 = 2149449728u;
        m.WriteU32(unchecked(c.SP + 20u), c.RA);
        m.WriteU32(unchecked(c.SP + 16u), c.S0);
        // S0 is the word at +8 of the object passed in A0, and its fields at 672 and 952 are
        // walked backwards in 28-byte steps.
        c.S0 = m.ReadU32(unchecked(c.A0 + 8u));
        c.V0 = 1u;
        m.WriteU32(unchecked(c.V1 - 7004u), c.V0);
        c.RA = 2149427416u;
        func_801D4BC0(c, m);
        c.A2 = 9u;
        c.V1 = 2149515264u;
        c.V1 = unchecked(c.V1 + 30224u);
        c.A0 = unchecked(c.V1 + 576u);
        c.V1 = 2148401152u;
        c.V1 = unchecked(c.V1 - 5120u);
        c.A1 = unchecked(c.V1 + 144u);
        c.V1 = 2149449728u;
        // T0 starts as the signed halfword at −5660 and holds the value for the next positive
        // record.
        c.T0 = (uint)(short)m.ReadU16(unchecked(c.V1 - 5660u));
        c.V1 = 2149449728u;
        m.WriteU32(unchecked(c.V1 + 6564u), c.V0);
        c.A3 = unchecked(c.S0 + 672u);
        c.S0 = unchecked(c.S0 + 952u);
        // A2 runs from 9 down to 0, so the body runs ten times. Each pass moves A0 back 64, A1
        // back 16 and A3/S0 back 28. A1 starts at record 9, since 144 = 9 × 16.
        while (true)
        {
            c.V0 = m.ReadU32(unchecked(c.A1 + 840u));
            // A record whose word at 840 is positive gets flag 0, T0 at 4124, its index at 4148,
            // and its halfword at 836 plus 28 at 4098. T0 then drops by 32, so positive records
            // get 200 then 168 even with a non-positive record between them; the rest get flag 1.
            if ((int)c.V0 <= 0)
            {
                c.V1 = 1u;
            }
            else
            {
                c.V1 = 1u;
                c.V1 = 0u;
                m.WriteU16(unchecked(c.A0 + 4124u), (ushort)c.T0);
                m.WriteU16(unchecked(c.A0 + 4148u), (ushort)c.A2);
                c.V0 = m.ReadU16(unchecked(c.A1 + 836u));
                c.T0 = unchecked(c.T0 - 32u);
                c.V0 = unchecked(c.V0 + 28u);
                m.WriteU16(unchecked(c.A0 + 4098u), (ushort)c.V0);
            }
            // The same flag goes to both 28-byte fields and to both bytes at 1476 and 4100.
            m.WriteU32(unchecked(c.S0 + 0u), c.V1);
            m.WriteU32(unchecked(c.A3 + 0u), c.V1);
            c.A3 = unchecked(c.A3 - 28u);
            c.S0 = unchecked(c.S0 - 28u);
            m.WriteU8(unchecked(c.A0 + 1476u), (byte)c.V1);
            m.WriteU8(unchecked(c.A0 + 4100u), (byte)c.V1);
            c.A0 = unchecked(c.A0 - 64u);
            c.A2 = unchecked(c.A2 - 1u);
            if ((int)c.A2 < 0)
            {
                break;
            }
            c.A1 = unchecked(c.A1 - 16u);
        }
        c.A1 = unchecked(c.A1 - 16u);
        c.RA = m.ReadU32(unchecked(c.SP + 20u));
        c.S0 = m.ReadU32(unchecked(c.SP + 16u));
        c.V0 = 2149449728u;
        m.WriteU8(unchecked(c.V0 - 5664u), (byte)0);
        c.V0 = 2149449728u;
        m.WriteU32(unchecked(c.V0 - 6996u), 0u);
        c.SP = unchecked(c.SP + 24u);
    }
}
