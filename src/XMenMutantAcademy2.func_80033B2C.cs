/*
 * Moves and aims the 16-bit fields of a record at 0x800C6E98 according to the bit mask passed in
 * A0. Opposing bit pairs are tested in order, and the first bit of each pair wins. Bits can step
 * the fields at +8 and +0xC along or across the angle at +0x10, or re-aim the angles at +0xE and
 * +0x10 toward the point stored at +0x20..+0x24. Other bits nudge +0x10, +0xE and +0xA by fixed
 * steps. Trig results pass through ScaleTrigResult before they are added.
 */
namespace Recompiled;

using System;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80033B2C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147695404U);
        // Opens a 40-byte frame. RA and S0–S3 are saved at +16..+32 and reloaded from the same
        // slots at exit, so the caller gets them back unchanged.
        c.SP = c.SP - 40U;
        m.WriteU32(c.SP + 28U, c.S3);
        // The mask is kept in S3 because A0 is reused as the argument to every trig call.
        c.S3 = c.A0;
        c.V0 = c.S3 & 4096U;
        m.WriteU32(c.SP + 32U, c.RA);
        m.WriteU32(c.SP + 24U, c.S2);
        m.WriteU32(c.SP + 20U, c.S1);
        m.WriteU32(c.SP + 16U, c.S0);

        // Forward / backward along the heading.
        if (c.V0 != 0U)
        {
            // Bit 0x1000 moves forward: +0xC gains the scaled cosine and +8 the scaled sine of the
            // angle at +0x10. Bit 0x4000 is tested only when 0x1000 is clear.
            c.V0 = 2148335616U;
            c.S0 = c.V0 + 0x6E98U;
            // The angle is sign-extended from 16 bits before it is passed in A0.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10U);
            c.RA = 2147695460U;
            rcos(c, m);
            ScaleTrigResult(c);
            c.V0 = (uint)m.ReadU16(c.S0 + 0xCU);
            // The angle is read again for rsin instead of relying on A0 after rcos.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10U);
            c.V0 = c.V0 + c.V1;
            // Stores keep only 16 bits, so positions wrap: 0xFFF0 + 0x20 stores 0x0010.
            m.WriteU16(c.S0 + 0xCU, (ushort)c.V0);
            c.RA = 2147695516U;
            rsin(c, m);
            ScaleTrigResult(c);
            c.V0 = (uint)m.ReadU16(c.S0 + 8U);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 8U, (ushort)c.V0);
        }
        else
        {
            c.V0 = c.S3 & 16384U;
            if (c.V0 == 0U)
            {
                c.V0 = 2148335616U;
            }
            else
            {
                c.V0 = 2148335616U;
                c.S0 = c.V0 + 0x6E98U;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10U);
                c.RA = 2147695592U;
                rcos(c, m);
                ScaleTrigResult(c);
                c.V0 = (uint)m.ReadU16(c.S0 + 0xCU);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10U);
                // Backward mirrors forward, with both scaled terms subtracted.
                c.V0 = c.V0 - c.V1;
                m.WriteU16(c.S0 + 0xCU, (ushort)c.V0);
                c.RA = 2147695648U;
                rsin(c, m);
                ScaleTrigResult(c);
                c.V0 = (uint)m.ReadU16(c.S0 + 8U);
                c.V0 = c.V0 - c.V1;
                m.WriteU16(c.S0 + 8U, (ushort)c.V0);
            }
        }

        // Sideways across the heading.
        c.V0 = c.S3 & 8192U;
        if (c.V0 != 0U)
        {
            // Bit 0x2000 steps sideways: +8 gains the scaled cosine and +0xC loses the scaled
            // sine. Bit 0x8000 applies the opposite signs and is checked only when 0x2000 is
            // clear.
            c.V0 = 2148335616U;
            c.S0 = c.V0 + 0x6E98U;
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10U);
            c.RA = 2147695724U;
            rcos(c, m);
            ScaleTrigResult(c);
            c.V0 = (uint)m.ReadU16(c.S0 + 8U);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10U);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 8U, (ushort)c.V0);
            c.RA = 2147695780U;
            rsin(c, m);
            ScaleTrigResult(c);
            c.V0 = (uint)m.ReadU16(c.S0 + 0xCU);
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S0 + 0xCU, (ushort)c.V0);
        }
        else
        {
            c.V0 = 2148335616U;
            c.V0 = c.S3 & 32768U;
            if (c.V0 == 0U)
            {
                c.V0 = 2148335616U;
            }
            else
            {
                c.V0 = 2148335616U;
                c.S0 = c.V0 + 0x6E98U;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10U);
                c.RA = 2147695856U;
                rcos(c, m);
                ScaleTrigResult(c);
                c.V0 = (uint)m.ReadU16(c.S0 + 8U);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10U);
                c.V0 = c.V0 - c.V1;
                m.WriteU16(c.S0 + 8U, (ushort)c.V0);
                c.RA = 2147695912U;
                rsin(c, m);
                ScaleTrigResult(c);
                c.V0 = (uint)m.ReadU16(c.S0 + 0xCU);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S0 + 0xCU, (ushort)c.V0);
            }
        }

        // Re-aim at the target point.
        c.V0 = c.S3 & 2048U;
        if (c.V0 == 0U)
        {
            c.V0 = 2148335616U;
        }
        else
        {
            c.V0 = 2148335616U;
            c.V0 = c.V0 + 0x6E98U;
            // Forms signed 16-bit offsets from the point at +0x20/+0x22/+0x24: S2 for +8, A2 for
            // +0xA, and S1 for +0xC.
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 8U);
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x20U);
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 10U);
            c.S2 = c.A0 - c.V1;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 34U);
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 12U);
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 36U);
            c.A2 = c.A1 - c.V1;
            c.S1 = c.A0 - c.V0;
            c.V1 = c.S2;
            // V1 and A1 take the absolute values of the +8 and +0xC offsets.
            if ((int)c.S2 < 0)
            {
                c.V1 = 0U - c.V1;
            }
            c.A1 = c.S1;
            if ((int)c.S1 < 0)
            {
                c.A1 = 0U - c.A1;
            }
            // Approximates the flat distance as the larger offset plus half the smaller. Offsets
            // 30 and 40 give 40 + 15 = 55 in either branch.
            c.V0 = (uint)((int)c.A1 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0U)
            {
                c.V0 = (uint)((int)c.A1 >> 1);
                c.V0 = (uint)((int)c.V1 >> 1);
                c.A1 = c.A1 + c.V0;
            }
            else
            {
                c.V0 = (uint)((int)c.A1 >> 1);
                c.A1 = c.V1 + c.V0;
            }
            // The +0xA offset and the approximate distance go to ratan2, and its V0 result becomes
            // the angle at +0xE.
            c.A0 = c.A2;
            c.RA = 2147696072U;
            ratan2(c, m);
            c.A0 = c.S2;
            c.A1 = c.S1;
            c.S0 = 2148335616U;
            c.S0 = c.S0 + 0x6E98U;
            m.WriteU16(c.S0 + 0xEU, (ushort)c.V0);
            c.RA = 2147696096U;
            // The +8 and +0xC offsets feed ratan2, and the result plus 2048 becomes the angle at
            // +0x10. The third call repeats the same arguments and store, so its value is the one
            // kept.
            ratan2(c, m);
            c.A0 = c.S2;
            c.A1 = c.S1;
            c.V0 = c.V0 + 2048U;
            m.WriteU16(c.S0 + 0x10U, (ushort)c.V0);
            c.RA = 2147696116U;
            ratan2(c, m);
            c.V0 = c.V0 + 2048U;
            m.WriteU16(c.S0 + 0x10U, (ushort)c.V0);
        }

        // Turn.
        c.V0 = c.S3 & 32U;
        // Bit 0x20 adds 10 to the angle at +0x10; otherwise bit 0x80 subtracts 10. The store
        // wraps, so 0xFFFA + 10 stores 0x0004.
        if (c.V0 != 0U)
        {
            c.V1 = 2148335616U;
            c.V1 = c.V1 + 0x6E98U;
            c.V0 = (uint)m.ReadU16(c.V1 + 0x10U);
            c.V0 = c.V0 + 10U;
            m.WriteU16(c.V1 + 0x10U, (ushort)c.V0);
        }
        else
        {
            c.V1 = 2148335616U;
            c.V0 = c.S3 & 128U;
            c.V1 = c.V1 + 0x6E98U;
            if (c.V0 != 0U)
            {
                c.V0 = (uint)m.ReadU16(c.V1 + 0x10U);
                c.V0 = c.V0 - 10U;
                m.WriteU16(c.V1 + 0x10U, (ushort)c.V0);
            }
        }

        // Tilt.
        c.V0 = c.S3 & 8U;
        // Bit 0x8 adds 10 to the angle at +0xE; otherwise bit 0x2 subtracts 10.
        if (c.V0 != 0U)
        {
            c.V1 = 2148335616U;
            c.V1 = c.V1 + 0x6E98U;
            c.V0 = (uint)m.ReadU16(c.V1 + 0xEU);
            c.V0 = c.V0 + 10U;
            m.WriteU16(c.V1 + 0xEU, (ushort)c.V0);
        }
        else
        {
            c.V1 = 2148335616U;
            c.V0 = c.S3 & 2U;
            c.V1 = c.V1 + 0x6E98U;
            if (c.V0 != 0U)
            {
                c.V0 = (uint)m.ReadU16(c.V1 + 0xEU);
                c.V0 = c.V0 - 10U;
                m.WriteU16(c.V1 + 0xEU, (ushort)c.V0);
            }
        }

        // Raise / lower.
        c.V0 = c.S3 & 4U;
        // Bit 0x4 subtracts 25 from +0xA; otherwise bit 0x1 adds 25. With both bits set, only the
        // subtraction happens.
        if (c.V0 != 0U)
        {
            c.V1 = 2148335616U;
            c.V1 = c.V1 + 0x6E98U;
            c.V0 = (uint)m.ReadU16(c.V1 + 10U);
            c.V0 = c.V0 - 25U;
            m.WriteU16(c.V1 + 10U, (ushort)c.V0);
        }
        else
        {
            c.V1 = 2148335616U;
            c.V0 = c.S3 & 1U;
            c.V1 = c.V1 + 0x6E98U;
            if (c.V0 != 0U)
            {
                c.V0 = (uint)m.ReadU16(c.V1 + 10U);
                c.V0 = c.V0 + 25U;
                m.WriteU16(c.V1 + 10U, (ushort)c.V0);
            }
        }

        // Restores the registers saved in the prologue and releases the 40-byte frame.
        c.RA = m.ReadU32(c.SP + 32U);
        c.S3 = m.ReadU32(c.SP + 28U);
        c.S2 = m.ReadU32(c.SP + 24U);
        c.S1 = m.ReadU32(c.SP + 20U);
        c.S0 = m.ReadU32(c.SP + 16U);
        c.SP = c.SP + 40U;
    }

    // V1 = V0 * 100 / 4096, rounded toward zero.
    private static void ScaleTrigResult(RecompOne.Runtime.Context.CpuContext c)
    {
        // Builds 100·V0 from shifts and adds: 2V0 + V0 = 3V0, times 8 gives 24V0, plus V0 gives
        // 25V0, and times 4 gives 100V0.
        c.V1 = c.V0 << 1;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 2;
        // Adding 4095 to negative values before the arithmetic shift makes it round toward zero.
        // V0 = -1 gives -100 + 4095 = 3995, which shifts to 0 rather than -1; V0 = 4096 gives 100.
        if ((int)c.V1 < 0)
        {
            c.V1 = c.V1 + 4095U;
        }
        c.V1 = (uint)((int)c.V1 >> 12);
    }
}
