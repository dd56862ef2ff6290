/*
 * Either replaces the first 64 bytes of the record at A1 with a copy from 0x800A1800, or scales
 * its fields by 90/256, and then moves a counter in that record up or down. The byte 90 is stored
 * at offset 14 first, and the byte flag at GP+0xe4c picks the branch. When the flag is clear,
 * bytes 15 to 26 and the word at 28 are multiplied by 90 and shifted right by 8. A table entry
 * selected by S1 then decides whether the word at offset 60 gains 100 or loses 50, and that word
 * is added into the word at offset 28. The method ends by restoring S0, S1 and RA and popping 32
 * bytes of stack, so it must be entered with those saves already in place.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Function: sub_8004E008 (0x8004E008)
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8004E008(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004E008);
        // The factor lives at offset 14 and is reread as the multiplier, so every scaled value
        // becomes value*90/256.
        c.V0 = 0x5a;
        m.WriteU8(c.A1 + 14u, (byte)c.V0);
        // A non-zero flag byte means the record is overwritten from the fixed source rather than
        // scaled in place.
        c.V0 = (uint)(int)m.ReadU8(c.GP + 0xe4c);
        if (c.V0 != 0u)
        {
            // Copies 64 bytes in four 16-byte blocks, which also overwrites offset 14 and the
            // counter at offset 60, so with the flag set the counter update below works on the
            // copied value.
            c.V1 = c.A1;
            c.V0 = 0x800A0000;
            c.V0 = c.V0 + 0x1800u;
            c.A0 = c.V0 + 0x40u;
            while (true)
            {
                c.T6 = m.ReadU32((uint)(c.V0));
                c.T7 = m.ReadU32((uint)(c.V0 + 4u));
                c.T8 = m.ReadU32((uint)(c.V0 + 8u));
                c.T9 = m.ReadU32((uint)(c.V0 + 12u));
                m.WriteU32((uint)(c.V1), c.T6);
                m.WriteU32((uint)(c.V1 + 4u), c.T7);
                m.WriteU32((uint)(c.V1 + 8u), c.T8);
                m.WriteU32((uint)(c.V1 + 12u), c.T9);
                c.V0 = c.V0 + 16u;
                // The exit test comes before the destination advances, so V1 stops at A1+48 and
                // the step after the loop leaves it at A1+64.
                if (c.V0 == c.A0)
                {
                    break;
                }
                c.V1 = c.V1 + 16u;
            }
            c.V1 = c.V1 + 16u;
        }
        else
        {
            c.V1 = c.A1;
            // Each byte from 15 to 26 is zero-extended, multiplied by the factor and stored back
            // as (value*factor)>>8; for example 200*90 = 18000, >>8 = 70, and even 255*90 gives
            // only 89, so a factor below 256 always fits back in a byte.
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 15u);
            c.V0 = (uint)(int)m.ReadU8(c.A1 + 14u);
            // The 64-bit signed product is split into LO and HI as the MIPS multiply does, and
            // only LO is used as the result.
            long prod_0x0 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x0;
            c.HI = (uint)((prod_0x0 >> 32) & 0xFFFFFFFF);
            c.A0 = c.LO;
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 16u);
            long prod_0x1 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x1;
            c.HI = (uint)((prod_0x1 >> 32) & 0xFFFFFFFF);
            c.A2 = c.LO;
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 17u);
            long prod_0x2 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x2;
            c.HI = (uint)((prod_0x2 >> 32) & 0xFFFFFFFF);
            c.T3 = c.LO;
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 18u);
            long prod_0x3 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x3;
            c.HI = (uint)((prod_0x3 >> 32) & 0xFFFFFFFF);
            c.V1 = c.V0;
            c.T1 = c.LO;
            // The word at offset 28 is scaled as a signed 32-bit value, and its result is masked
            // to 8 bits before being stored back as a word: 1000*90 = 90000, >>8 = 351, &0xFF =
            // 95.
            c.V0 = m.ReadU32(c.A1 + 7 * 4u);
            long prod_0x4 = (long)(int)(c.V0) * (long)(int)(c.V1);
            c.LO = (uint)prod_0x4;
            c.HI = (uint)((prod_0x4 >> 32) & 0xFFFFFFFF);
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 19u);
            c.S0 = c.LO;
            // Offset 14 is reread here and below, and no store in this branch touches it, so it
            // still holds the factor.
            c.V0 = (uint)(int)m.ReadU8(c.A1 + 14u);
            long prod_0x5 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x5;
            c.HI = (uint)((prod_0x5 >> 32) & 0xFFFFFFFF);
            c.T4 = c.LO;
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 20u);
            long prod_0x6 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x6;
            c.HI = (uint)((prod_0x6 >> 32) & 0xFFFFFFFF);
            c.T5 = c.LO;
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 21u);
            long prod_0x7 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x7;
            c.HI = (uint)((prod_0x7 >> 32) & 0xFFFFFFFF);
            c.T2 = c.LO;
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 22u);
            long prod_0x8 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x8;
            c.HI = (uint)((prod_0x8 >> 32) & 0xFFFFFFFF);
            c.T0 = c.LO;
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 23u);
            long prod_0x9 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x9;
            c.HI = (uint)((prod_0x9 >> 32) & 0xFFFFFFFF);
            // Each result is stored back to the offset it was read from, interleaved with the
            // remaining multiplies; every offset is read before its own store.
            c.V0 = (uint)((int)c.A0 >> 0x8);
            c.A0 = (uint)(int)m.ReadU8(c.A1 + 24u);
            m.WriteU8(c.A1 + 15u, (byte)c.V0);
            c.A3 = c.LO;
            c.V0 = (uint)(int)m.ReadU8(c.A1 + 14u);
            long prod_0x10 = (long)(int)(c.A0) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x10;
            c.HI = (uint)((prod_0x10 >> 32) & 0xFFFFFFFF);
            c.V1 = (uint)((int)c.A2 >> 0x8);
            m.WriteU8(c.A1 + 16u, (byte)c.V1);
            c.V0 = (uint)((int)c.T3 >> 0x8);
            m.WriteU8(c.A1 + 17u, (byte)c.V0);
            c.V0 = (uint)((int)c.T1 >> 0x8);
            m.WriteU8(c.A1 + 18u, (byte)c.V0);
            c.V0 = (uint)((int)c.S0 >> 0x8);
            c.A0 = (uint)(int)m.ReadU8(c.A1 + 25u);
            c.V0 = c.V0 & 0xFFu;
            m.WriteU32(c.A1 + (uint)(7) * 4, c.V0);
            c.A2 = c.LO;
            c.V0 = (uint)(int)m.ReadU8(c.A1 + 14u);
            c.V1 = (uint)((int)c.T4 >> 0x8);
            long prod_0x11 = (long)(int)(c.A0) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x11;
            c.HI = (uint)((prod_0x11 >> 32) & 0xFFFFFFFF);
            m.WriteU8(c.A1 + 19u, (byte)c.V1);
            c.V0 = (uint)((int)c.T5 >> 0x8);
            m.WriteU8(c.A1 + 20u, (byte)c.V0);
            c.V0 = (uint)((int)c.T2 >> 0x8);
            m.WriteU8(c.A1 + 21u, (byte)c.V0);
            c.V0 = (uint)((int)c.T0 >> 0x8);
            m.WriteU8(c.A1 + 22u, (byte)c.V0);
            c.V0 = (uint)((int)c.A3 >> 0x8);
            m.WriteU8(c.A1 + 23u, (byte)c.V0);
            c.V0 = (uint)((int)c.A2 >> 0x8);
            m.WriteU8(c.A1 + 24u, (byte)c.V0);
            c.T1 = c.LO;
            c.V0 = (uint)((int)c.T1 >> 0x8);
            m.WriteU8(c.A1 + 25u, (byte)c.V0);
            c.V1 = (uint)(int)m.ReadU8(c.A1 + 26u);
            c.V0 = (uint)(int)m.ReadU8(c.A1 + 14u);
            long prod_0x12 = (long)(int)(c.V1) * (long)(int)(c.V0);
            c.LO = (uint)prod_0x12;
            c.HI = (uint)((prod_0x12 >> 32) & 0xFFFFFFFF);
            c.V0 = c.LO;
            c.V0 = (uint)((int)c.V0 >> 0x8);
            m.WriteU8(c.A1 + 26u, (byte)c.V0);
        }
        // The table base is 0x800B0000-11472 = 0x800AD330 and the entry offset is (2-S1)*1620,
        // built from shifts and subtracts as 7x, 27x, 405x, then times 4. S1 = 0 gives base+3240,
        // S1 = 2 gives the base, and S1 = 3 wraps to base-1620.
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472u;
        c.V0 = 2u;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 0x3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 0x2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 0x4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 0x2;
        c.V0 = c.V0 + c.A0;
        // The word at entry+52 is compared against six codes; any match grows the counter at
        // offset 60, and any other value shrinks it.
        c.V1 = m.ReadU32(c.V0 + 52u);
        c.V0 = 215u;
        if (c.V1 == c.V0 || c.V1 == 1164u || c.V1 == 522u || c.V1 == 1527u || c.V1 == 1528u || c.V1 == 1530u)
        {
            c.V1 = m.ReadU32(c.A1 + 60u);
            // This is a signed test, so the counter gains 100 only while it is below 4000, and a
            // negative counter also counts as below; 3950 becomes 4050 and then stops rising.
            c.V0 = (uint)((int)c.V1 < 0xfa0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                // At 4000 or above, offset 60 keeps its current value.
                c.V0 = c.V1 + 0x64u;
            }
            else
            {
                c.V0 = c.V1 + 0x64u;
                m.WriteU32(c.A1 + 60u, c.V0);
            }
        }
        else
        {
            // Subtracts 50 and stores the result before checking the sign, then floors it at 0: 30
            // becomes -20 and is then overwritten with 0.
            c.V0 = m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 - 0x32u;
            m.WriteU32(c.A1 + 60u, c.V0);
            if ((int)c.V0 < 0)
            {
                m.WriteU32(c.A1 + 60u, 0u);
            }
        }
        // The counter is added after the scaling step, so this call never scales the counter's own
        // contribution to the word at offset 28.
        c.V0 = m.ReadU32(c.A1 + 7u * 4u);
        c.V1 = m.ReadU32(c.A1 + 60u);
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.A1 + (uint)(7) * 4, c.V0);
        // No matching save or SP decrement happens in this method, so the caller must already hold
        // S0, S1 and RA at SP+16, +20 and +24. S1 is read above as the table selector before it is
        // restored here.
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
        return;
    }
}
