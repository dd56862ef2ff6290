/*
 * Advances a record passed in A0 by one step. +18 gets a random magnitude from 1 to 256, signed by
 * the 12-bit field at +16 of entry (+52)+1 in the 1620-stride table at 2148204544 minus 11472. +32
 * is added to +8, and +22 and then +10 are derived from the step counter at +24. Once the
 * incremented counter reaches 10, the record is passed to func_80043B50.
 */
namespace Recompiled;

using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    // Recompiled: 80108c04
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80108C04(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(0x80108C04u);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = (uint)(short)m.ReadU16(c.S1 + 52);
        c.S0 = c.S0 + 1u;
        c.RA = 2148568100u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 255u;
        c.A1 = 2148204544;
        c.A1 = c.A1 - 11472;
        c.A0 = c.S0 << 3;
        c.A0 = c.A0 - c.S0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.S0;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        c.V1 = (uint)m.ReadU16(c.V1 + 16);
        c.V1 = c.V1 & 4095u;
        c.V1 = c.V1 - 2048u;
        // A 12-bit value above 2048 gives +18 = -(r+1), so r = 10 gives -11. Otherwise +18 = r+1.
        if ((int)c.V1 > 0)
        {
            c.V0 = ~(0u | c.V0);
        }
        else
        {
            c.V0 = ~(0u | c.V0);
            c.V0 = 0u - c.V0;
        }
        m.WriteU16(c.S1 + 18, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 8);
        c.V1 = (uint)m.ReadU16(c.S1 + 32);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 24);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S1 + 8, (ushort)c.V0);
        // For counts below 5, +22 is random: the low 10 bits plus 2489, giving 2489 to 3512.
        c.V0 = (uint)((int)c.A0 < 5 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V1 = c.A0 - 5u;
        }
        else
        {
            c.V1 = c.A0 - 5u;
            c.RA = 2148568216u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 1023u;
            c.V0 = c.V0 + 2489u;
            goto L_80108CD4;
        }
        // Otherwise +22 = 3000 - 600*(count-5), built as 5v, then 75v, then 600v, so count 7 gives
        // 1800.
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 3;
        c.V0 = 3000;
        c.V0 = c.V0 - c.V1;
        L_80108CD4:
        m.WriteU16(c.S1 + 22, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 22);
        // +10 = -(125 * +22 >> 11), where 31x*4+x is 125x and the arithmetic shift divides by
        // 2048, rounding down. So +22 = 3000 gives 375000 >> 11 = 183 and +10 = -183.
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = (uint)((int)c.V1 >> 11);
        c.V0 = (uint)m.ReadU16(c.S1 + 24);
        c.V1 = 0u - c.V1;
        m.WriteU16(c.S1 + 10, (ushort)c.V1);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S1 + 24, (ushort)c.V0);
        // The counter is compared as a signed 16-bit value after the increment. Counting from 0,
        // the tenth call reaches 10 and passes the record to func_80043B50.
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S1;
            c.RA = 2148568336u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        return;
    }
}
