/*
 * Steps a record passed in A0 much like ptr_80108C04: +18 gets a fixed plus or minus 180, and +22
 * and +10 are derived from the step counter at +24. After moving +8 by +32, it calls func_8004431C
 * at the record's +8 and +12, then func_800436F8 with 255, 128 and 0. While the counter is below
 * 15, it calls func_80108AA4 with index +52, this position, 64, 64, 64 and a jittered copy of +32.
 * When bit 0 of the word at 2148204544 minus 20684 is set, it also calls 0x80109690 through the
 * dispatcher. Once the incremented counter reaches 10, it passes the record to func_80043B50.
 */
namespace Recompiled;

using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    // Recompiled: 80108f34
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80108F34(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(0x80108F34u);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 32, c.S0);
        c.S0 = c.A0;
        c.A0 = 2148204544;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S1);
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 52);
        c.A0 = c.A0 - 11472;
        c.V0 = c.S1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)m.ReadU16(c.V0 + 16);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        // Same 12-bit test as ptr_80108C04, but +18 becomes a fixed -180 (4294967116) above 2048
        // and 180 otherwise.
        if ((int)c.V0 > 0)
        {
            c.V1 = 4294967116u;
        }
        else
        {
            c.V1 = 4294967116u;
            c.V1 = 180u;
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 8);
        m.WriteU16(c.S0 + 18, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 32);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        // Below 7 steps, +22 = 400*(count+7) + r - 511 with r from 0 to 1023, so count 0 gives
        // 2289 to 3312.
        c.V0 = (uint)((int)c.A0 < 7 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V1 = c.A0 - 7u;
        }
        else
        {
            c.V1 = c.A0 - 7u;
            c.RA = 2148569024u;
            func_8003246C(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V0 = c.V0 & 1023u;
            c.V1 = c.V1 + 7u;
            // (v<<1)+v is 3v, then 24v, 25v and 400v, before the random part is added.
            c.A0 = c.V1 << 1;
            c.A0 = c.A0 + c.V1;
            c.A0 = c.A0 << 3;
            c.A0 = c.A0 + c.V1;
            c.A0 = c.A0 << 4;
            c.A0 = c.A0 + c.V0;
            c.A0 = c.A0 - 511u;
            m.WriteU16(c.S0 + 22, (ushort)c.A0);
            goto L_80109054;
        }
        // From 7 on, +22 = 6000 - 600*(count-7), so count 9 gives 4800.
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 3;
        c.V0 = 6000;
        c.V0 = c.V0 - c.V1;
        m.WriteU16(c.S0 + 22, (ushort)c.V0);
        L_80109054:
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 22);
        // +10 is -(125 * +22 >> 11) as in ptr_80108C04, so 4800 gives 600000 >> 11 = 292 and +10 =
        // -292.
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = (uint)((int)c.V0 >> 11);
        c.V0 = 0u - c.V0;
        m.WriteU16(c.S0 + 10, (ushort)c.V0);
        c.RA = 2148569144u;
        func_8003246C(c, m);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.A1 = 0u;
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.A3 = c.A1;
        // The random value keeps 4 bits and is negated, making the fifth argument 0 to -15; the
        // sixth is 0.
        c.V0 = c.V0 & 15u;
        c.V0 = 0u - c.V0;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 2148569180u;
        func_8004431C(c, m);
        c.A0 = 255u;
        c.A1 = 128u;
        c.A2 = 0u;
        c.RA = 2148569196u;
        func_800436F8(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
        // The jitter of 0 to 31 is subtracted when +32 is positive and added otherwise. +32 itself
        // is not changed.
        if ((int)c.V0 > 0)
        {
            c.RA = 2148569220u;
            func_8003246C(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
            c.V0 = c.V0 & 31u;
            c.V1 = c.V1 - c.V0;
        }
        else
        {
            c.RA = 2148569244u;
            func_8003246C(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
            c.V0 = c.V0 & 31u;
            c.V1 = c.V1 + c.V0;
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
        // Only counts below 15 call func_80108AA4, passing this record's +8, +10 and +12 as its
        // three position arguments.
        c.V0 = (uint)((int)c.V0 < 15 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
            // SP+16 to SP+28 become func_80108AA4's SP+64 to SP+76: three values of 64 for
            // func_8006D58C and V1 for its +32.
            c.V0 = 64u;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            m.WriteU32(c.SP + 24, c.V0);
            m.WriteU32(c.SP + 28, c.V1);
            c.RA = 2148569312u;
            func_80108AA4(c, m);
        }
        c.V0 = 2148204544;
        // Bit 0 of this global word gates the dispatched call to 0x80109690 with A0 = index, A1 =
        // +8 and A2 = +12.
        c.V0 = m.ReadU32(c.V0 - 20684);
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u)
        {
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A0 = c.S1;
            c.RA = 2148569352u;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80109690u);
        }
        // As in ptr_80108C04, the counter is incremented and compared as signed 16 bits, and
        // reaching 10 passes the record to func_80043B50.
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S0;
            c.RA = 2148569396u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.SP = c.SP + 48;
        return;
    }
}
