/*
 * Updates per-index entries in three tables. A 110-byte record table at 0x800E0000-31992 holds
 * halfwords at offsets 120–130 that select slots in a 64-byte-stride array at 0x800B0000-3352, and
 * a 20-byte state table sits at 0x800E0000-31696. func_80031BF8 dispatches on A1: 1 sets the
 * state's +4 value to 5000 and runs func_80031320, 2 runs func_80031858, 3 runs func_80031B08
 * (which ends by running func_80031320), and other values do nothing. Each routine takes the index
 * in A0 and reads or writes the selected slots through func_8006D528, func_8006D47C and
 * func_8006D58C, passing arguments in A0–A3 plus a fifth at SP+16.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Advances the state entry for index A0 and repositions the slots named at record offsets
    /// 122–128 from it. The halfword at +14 is stepped by 20 or 100 depending on the flag at +12,
    /// and +4 is clamped to 400..5000. Two amounts scaled from +4 and +6 are applied to the slots
    /// at +126/+122 and +128/+124. The +4 value divided by 25 and a choice at 4800 then set the
    /// values passed to func_8006D58C for the slots at +126, +128 and +120.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031320(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031320);
        // Frame of 80 bytes: S0–S4 and RA are saved at SP+56..76, SP+16 carries each call's fifth
        // argument, and SP+24..52 hold two groups of four words filled by func_8006D528.
        c.SP -= 80u;
        m.WriteU32(c.SP + 68u, c.S3);
        c.S3 = c.A0;
        c.A1 = c.SP + 24u;
        c.A2 = c.SP + 28u;
        c.A3 = c.SP + 32u;
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 - 31992u;
        m.WriteU32(c.SP + 56u, c.S0);
        // S0 = base + index*110: the shift-and-subtract chain computes 7x, 55x, then 110x, so
        // index 2 gives byte offset 220.
        c.S0 = c.S3 << 3;
        c.S0 = c.S0 - c.S3;
        c.S0 = c.S0 << 3;
        c.S0 = c.S0 - c.S3;
        c.S0 = c.S0 << 1;
        c.S0 = c.S0 + c.V0;
        c.V0 = c.SP + 36u;
        m.WriteU32(c.SP + 60u, c.S1);
        c.S1 = 0x800B0000u;
        m.WriteU32(c.SP + 76u, c.RA);
        m.WriteU32(c.SP + 72u, c.S4);
        m.WriteU32(c.SP + 64u, c.S2);
        // The signed halfword at +126 selects a slot; shifting by 6 turns it into a byte offset in
        // the 64-byte-stride array at S1.
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 126u);
        c.S1 = c.S1 - 3352u;
        // The fifth argument is the address SP+36, so the call can fill SP+24, SP+28, SP+32 and
        // SP+36.
        m.WriteU32(c.SP + 16u, c.V0);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S1;
        c.RA = 0x8003138Cu;
        func_8006D528(c, m);
        // Same query for the slot at +128, filling SP+40..52; these values feed the second
        // func_8006D47C call.
        c.A1 = c.SP + 40u;
        c.A2 = c.SP + 44u;
        c.A3 = c.SP + 48u;
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 128u);
        c.V0 = c.SP + 52u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S1;
        c.RA = 0x800313B0u;
        func_8006D528(c, m);
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31696u;
        // Index*20 addresses the state entry (5x, then shifted by 2), so index 3 gives offset 60.
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 2;
        c.V1 = c.V0 + c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 12u);
        // The flag at +12 picks the step for the halfword at +14: 20 when clear, 100 when set; the
        // sum is truncated to 16 bits on the store.
        if (c.V0 == 0u)
        {
            c.V0 = (uint)m.ReadU16(c.V1 + 14u);
            c.V0 = c.V0 + 20u;
        }
        else
        {
            c.V0 = (uint)m.ReadU16(c.V1 + 14u);
            c.V0 = c.V0 + 100u;
        }
        m.WriteU16(c.V1 + 14u, (ushort)c.V0);
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 - 31696u;
        c.V1 = c.S3 << 2;
        c.V1 = c.V1 + c.S3;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.V0;
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 4u);
        // Clamps +4 into 400..5000. Reaching the upper bound also moves the halfword at +0 from 1
        // to 2 and clears +2; other values at +0 are left unchanged.
        c.V0 = (uint)((int)c.V1 < 400 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = 400u;
            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
        }
        else
        {
            c.V0 = (uint)((int)c.V1 < 5000 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V1 = (uint)m.ReadU16(c.A0);
                c.V0 = 5000u;
                m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                c.V0 = 0x1u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x2u;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    m.WriteU16(c.A0 + 2u, (ushort)0);
                }
            }
        }
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31696u;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 2;
        // S1 keeps the state entry address for the rest of the method, and S0 is reused for the
        // multiplier constant.
        c.S1 = c.V0 + c.V1;
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 6u);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 4u);
        // A3 = ((field6 * field4) / 5000) / 2 in signed arithmetic: the high word of the product
        // with 0x68DB8BAD, shifted right by 11, minus the sign bit, is the quotient by 5000
        // rounded toward zero. Example: field6 = 800, field4 = 5000 gives 800, halved to 400.
        long product = (long)(int)c.V1 * (long)(int)c.V0;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.V1 = c.LO;
        c.S0 = 0x68DB0000u;
        c.S0 = c.S0 | 35757u;
        product = (long)(int)c.V1 * (long)(int)c.S0;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.A0 = 0x800B0000u;
        c.S4 = c.A0 - 3352u;
        c.A1 = m.ReadU32(c.SP + 24u);
        c.A2 = m.ReadU32(c.SP + 28u);
        c.V1 = (uint)((int)c.V1 >> 31);
        c.V0 = c.HI;
        c.A3 = (uint)((int)c.V0 >> 11);
        c.A3 = c.A3 - c.V1;
        c.A3 = (uint)((int)c.A3 >> 1);
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31992u;
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 1;
        c.S2 = c.V0 + c.V1;
        // The computed amount replaces the third value returned by the first func_8006D528 call
        // before the values go back through func_8006D47C.
        m.WriteU32(c.SP + 32u, c.A3);
        c.T0 = (uint)(short)m.ReadU16(c.S2 + 122u);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 126u);
        c.A0 = (uint)m.ReadU16(c.SP + 32u);
        c.T0 = c.T0 << 6;
        c.T0 = c.T0 + c.S4;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S4;
        c.A0 = c.A0 << 1;
        // The +126 slot's halfword at +26, plus twice the amount, minus (the halfword at GP+1000
        // minus 33), becomes the +122 slot's +26. Example: 100 + 800 - (40 - 33) = 893.
        c.V1 = (uint)m.ReadU16(c.V0 + 26u);
        c.V0 = (uint)m.ReadU16(c.GP + 1000u);
        c.V1 = c.V1 + c.A0;
        c.V0 = c.V0 - 33u;
        c.V1 = c.V1 - c.V0;
        m.WriteU16(c.T0 + 26u, (ushort)c.V1);
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 126u);
        c.V0 = m.ReadU32(c.SP + 36u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S4;
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 0x80031528u;
        // Writes back the +126 slot with the first two saved values, the scaled amount as third,
        // and the word from SP+36 as the fifth argument.
        func_8006D47C(c, m);
        // The second amount uses the complement 5000 - field4 in the same
        // divide-by-5000-then-halve form: field6 = 800 and field4 = 400 give 800*4600/5000 = 736,
        // halved to 368.
        c.V1 = 5000u;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 4u);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 6u);
        c.V1 = c.V1 - c.A0;
        product = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.V0 = c.LO;
        product = (long)(int)c.V0 * (long)(int)c.S0;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 124u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S4;
        c.V0 = (uint)((int)c.V0 >> 31);
        c.V1 = c.HI;
        c.V1 = (uint)((int)c.V1 >> 11);
        c.V1 = c.V1 - c.V0;
        c.A1 = (uint)((int)c.V1 >> 1);
        // The +124 slot's +26 gets field8 plus twice this unrounded amount; the stored copy at
        // SP+48 may be adjusted below.
        m.WriteU32(c.SP + 48u, c.A1);
        c.V0 = (uint)m.ReadU16(c.SP + 48u);
        c.V1 = (uint)m.ReadU16(c.S1 + 8u);
        c.V0 = c.V0 << 1;
        c.V1 = c.V1 + c.V0;
        c.V0 = c.A1 & 1u;
        m.WriteU16(c.A0 + 26u, (ushort)c.V1);
        // An odd amount is bumped to the next even number before the +128 slot's +26 is set, so
        // that slot uses the rounded value while +124 used the original; 367 becomes 368.
        if (c.V0 != 0u)
        {
            c.V0 = c.A1 + 1u;
            m.WriteU32(c.SP + 48u, c.V0);
        }
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 128u);
        c.V1 = (uint)m.ReadU16(c.SP + 48u);
        c.V0 = (uint)m.ReadU16(c.S1 + 8u);
        c.A1 = m.ReadU32(c.SP + 48u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S4;
        c.V1 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.A0 + 26u, (ushort)c.V0);
        // SP+40 becomes field10 plus half the rounded amount, and SP+48 becomes half of field6
        // minus the amount (the <<16, >>17 pair sign-extends and halves).
        c.A0 = (uint)((int)c.A1 >> 1);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 10u);
        c.V0 = (uint)m.ReadU16(c.S1 + 6u);
        c.V1 = c.V1 + c.A0;
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 17);
        m.WriteU32(c.SP + 40u, c.V1);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 10u);
        c.V0 = c.V0 - c.A1;
        m.WriteU32(c.SP + 48u, c.V0);
        // Clamps SP+40 into field10..field10 + field6/2: at or below field10 it becomes field10,
        // at or above the upper bound it becomes that bound, otherwise it is kept.
        c.V0 = (uint)((int)c.A0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = (uint)m.ReadU16(c.S1 + 6u);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 17);
            c.A0 = c.A0 + c.V0;
            c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
        }
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 40u, c.A0);
        }
        c.A0 = m.ReadU32(c.SP + 48u);
        c.V0 = 0x800E0000u;
        // SP+48 is forced to 1 when not positive; when positive and larger than half of field6, it
        // is replaced by the full field6.
        if ((int)c.A0 > 0)
        {
            c.V0 = c.V0 - 31696u;
            c.V1 = c.S3 << 2;
            c.V1 = c.V1 + c.S3;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = (uint)m.ReadU16(c.V1 + 6u);
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 >> 17);
            c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
            if (c.V0 != 0u)
            {
                m.WriteU32(c.SP + 48u, c.V1);
            }
        }
        else
        {
            c.V0 = 0x1u;
            m.WriteU32(c.SP + 48u, c.V0);
        }
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31992u;
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 1;
        c.V0 = c.V0 + c.V1;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 3352u;
        // Second writeback, to the +128 slot, with the clamped SP+40, the untouched SP+44, the
        // adjusted SP+48 and the SP+52 word.
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 128u);
        c.A1 = m.ReadU32(c.SP + 40u);
        c.A2 = m.ReadU32(c.SP + 44u);
        c.A3 = m.ReadU32(c.SP + 48u);
        c.V0 = c.V0 << 6;
        c.A0 = c.V0 + c.A0;
        c.V0 = m.ReadU32(c.SP + 52u);
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 0x800316B4u;
        func_8006D47C(c, m);
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31696u;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 2;
        c.A0 = c.V0 + c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 12u);
        // With +12 clear, falling to 400 or below sets the flag, pins +4 at 400 and negates +14.
        // With +12 set, reaching 5000 clears the flag, pins +4 at 5000 and sets +14 to -500.
        if (c.V0 == 0u)
        {
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 4u);
            c.V0 = (uint)((int)c.V0 < 401 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 0x1u;
                m.WriteU16(c.A0 + 12u, (ushort)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 14u);
                c.V1 = 400u;
                m.WriteU16(c.A0 + 4u, (ushort)c.V1);
                c.V0 = 0u - c.V0;
                m.WriteU16(c.A0 + 14u, (ushort)c.V0);
            }
        }
        else
        {
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 4u);
            c.V0 = (uint)((int)c.V0 < 5000 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 5000u;
                m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                c.V0 = 0xFFFFFE0Cu;
                m.WriteU16(c.A0 + 12u, (ushort)0);
                m.WriteU16(c.A0 + 14u, (ushort)c.V0);
            }
        }
        // S0 = field4 / 25 rounded toward zero: the high word of the product with 0x51EB851F,
        // shifted right by 3, minus the sign held in A3. So 5000 gives 200 and 400 gives 16.
        c.A2 = 0x51EB0000u;
        c.A2 = c.A2 | 34079u;
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 - 31696u;
        c.S1 = c.S3 << 2;
        c.S1 = c.S1 + c.S3;
        c.S1 = c.S1 << 2;
        c.S1 = c.S1 + c.V0;
        c.A1 = 0xFFu;
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31992u;
        c.V0 = c.S3 << 3;
        c.A3 = (uint)m.ReadU16(c.S1 + 4u);
        c.V0 = c.V0 - c.S3;
        c.A3 = c.A3 << 16;
        c.A0 = (uint)((int)c.A3 >> 16);
        product = (long)(int)c.A0 * (long)(int)c.A2;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 1;
        c.S2 = c.V0 + c.V1;
        c.V0 = 0x800B0000u;
        // From here S3 no longer holds the index; it becomes the slot array base for the remaining
        // calls.
        c.S3 = c.V0 - 3352u;
        // The +126 and +128 slots both receive 0xFF, 0xDC and the quotient as the three values for
        // func_8006D58C.
        c.A2 = 0xDCu;
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 126u);
        c.A3 = (uint)((int)c.A3 >> 31);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S3;
        c.T1 = c.HI;
        c.S0 = (uint)((int)c.T1 >> 3);
        c.S0 = c.S0 - c.A3;
        c.A3 = c.S0;
        c.RA = 0x800317B4u;
        func_8006D58C(c, m);
        c.A1 = 0xFFu;
        c.A2 = 0xDCu;
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 128u);
        c.A3 = c.S0;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S3;
        c.RA = 0x800317D0u;
        func_8006D58C(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 4u);
        // Below 4800, the +120 slot gets 11 at +30 and values 0x4B, 0x4B, 0x4B; otherwise it gets
        // 8 at +30 and 0xFF, 0xFF, 0.
        c.V0 = (uint)((int)c.V0 < 4800 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.A1 = 0x4Bu;
            c.A2 = c.A1;
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 120u);
            c.V1 = 0xBu;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S3;
            m.WriteU16(c.V0 + 30u, (ushort)c.V1);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 120u);
            c.A3 = c.A1;
        }
        else
        {
            c.A1 = 0xFFu;
            c.A2 = c.A1;
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 120u);
            c.V1 = 0x8u;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S3;
            m.WriteU16(c.V0 + 30u, (ushort)c.V1);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 120u);
            c.A3 = 0u;
        }
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S3;
        c.RA = 0x80031838u;
        func_8006D58C(c, m);
        // Restores the callee-saved registers from the offsets used at entry.
        c.RA = m.ReadU32(c.SP + 76u);
        c.S4 = m.ReadU32(c.SP + 72u);
        c.S3 = m.ReadU32(c.SP + 68u);
        c.S2 = m.ReadU32(c.SP + 64u);
        c.S1 = m.ReadU32(c.SP + 60u);
        c.S0 = m.ReadU32(c.SP + 56u);
        c.SP = c.SP + 80u;
    }

    /// <summary>
    /// Runs one step of a 16-step cycle for index A0, driven by the counter at state +2. The slot
    /// at record +130 grows by 300 at +20 and +22 and is passed each of +38/+40/+42 less a quarter
    /// of itself; on every 16th step it is reset to 0x1000 with 0xFF values. Its +26/+28 are then
    /// recomputed from the entry's +16/+18 and the query results, and the slot at +120 gets a
    /// fourth value that drops by 17 per step. The counter is incremented last.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031858(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031858);
        c.SP = c.SP - 64u;
        m.WriteU32(c.SP + 40u, c.S0);
        c.S0 = c.A0;
        c.A1 = c.SP + 24u;
        c.A2 = c.SP + 28u;
        c.A3 = c.SP + 32u;
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31992u;
        c.V0 = c.S0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 1;
        m.WriteU32(c.SP + 44u, c.S1);
        c.S1 = c.V0 + c.V1;
        m.WriteU32(c.SP + 56u, c.RA);
        m.WriteU32(c.SP + 52u, c.S3);
        m.WriteU32(c.SP + 48u, c.S2);
        // func_8006D528 fills SP+24..36 for the +130 slot; only SP+32 and SP+36 are read
        // afterwards.
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 130u);
        c.V0 = c.SP + 36u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 0x800B0000u;
        c.S2 = c.V0 - 3352u;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.RA = 0x800318C0u;
        func_8006D528(c, m);
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31696u;
        c.V0 = c.S0 << 2;
        c.V0 = c.V0 + c.S0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.V1;
        c.V0 = (uint)m.ReadU16(c.S0 + 2u);
        // S3 = 15 is the divisor for 255 / 15 = 17, the per-step decrement used at the end.
        c.S3 = 0xFu;
        // On counter value 0, the byte at +4 of the +130 slot is set to 1.
        if (c.V0 == 0u)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 130u);
            c.V1 = 0x1u;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S2;
            m.WriteU8(c.V0 + 4u, (byte)c.V1);
        }
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 130u);
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.S2;
        c.V0 = (uint)m.ReadU16(c.V1 + 20u);
        c.V0 = c.V0 + 300u;
        m.WriteU16(c.V1 + 20u, (ushort)c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 130u);
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.S2;
        c.V0 = (uint)m.ReadU16(c.V1 + 22u);
        c.V0 = c.V0 + 300u;
        m.WriteU16(c.V1 + 22u, (ushort)c.V0);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 130u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.A1 = (uint)m.ReadU16(c.A0 + 38u);
        c.A2 = (uint)m.ReadU16(c.A0 + 40u);
        c.A3 = (uint)m.ReadU16(c.A0 + 42u);
        // Each value is x - (x >> 2) for the signed halfword x: 100 gives 75, 101 gives 76, -100
        // gives -75.
        c.A1 = c.A1 << 16;
        c.V0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 18);
        c.A1 = c.V0 - c.A1;
        c.A2 = c.A2 << 16;
        c.V0 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 18);
        c.A2 = c.V0 - c.A2;
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 18);
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8003198Cu;
        func_8006D58C(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 2u);
        c.V0 = c.V0 & 15u;
        c.A1 = 0xFFu;
        // When the counter's low four bits are zero (steps 0, 16, 32, ...), +20 and +22 are reset
        // to 0x1000 and func_8006D58C is called with 0xFF for all three values, replacing the
        // values just passed.
        if (c.V0 == 0u)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 130u);
            c.V1 = 0x1000u;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S2;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 130u);
            c.A2 = c.A1;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S2;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 130u);
            c.A3 = c.A1;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S2;
            c.RA = 0x800319DCu;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 130u);
        c.V0 = c.V0 << 6;
        c.A0 = c.V0 + c.S2;
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 20u);
        c.V0 = m.ReadU32(c.SP + 32u);
        // T0 = (SP+32 word * +20) / 4096 rounded toward zero: 4095 is added to a negative product
        // before the arithmetic shift by 12. For example, 64 * 0x1000 gives 64.
        long product = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.V1 = c.LO;
        if ((int)c.V1 < 0)
        {
            c.V1 = c.V1 + 4095u;
        }
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 22u);
        c.T1 = m.ReadU32(c.SP + 36u);
        product = (long)(int)c.T1 * (long)(int)c.V0;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.A2 = c.LO;
        c.T0 = (uint)((int)c.V1 >> 12);
        if ((int)c.A2 < 0)
        {
            c.A2 = c.A2 + 4095u;
        }
        c.A3 = 0xFFu;
        // With A3 = 255 and S3 = 15, neither the zero-divisor nor the overflow guard applies, and
        // LO becomes 17.
        if (c.S3 != 0u)
        {
            if (c.A3 == 0x80000000u && c.S3 == uint.MaxValue)
            {
                c.LO = 0x80000000u;
                c.HI = 0x0u;
            }
            else
            {
                c.LO = (uint)((int)c.A3 / (int)c.S3);
                c.HI = (uint)((int)c.A3 % (int)c.S3);
            }
        }
        if (c.S3 == 0u) Bios.Break(c, m);
        c.At = 0x80000000u;
        if (c.S3 == uint.MaxValue && c.A3 == c.At) Bios.Break(c, m);
        c.A1 = c.LO;
        // +26 = entry +16 + w - w*s/4096, with w the SP+32 halfword and s the +20 value. At s =
        // 4096 the result equals entry +16; at s = 2048 and w = 64 it is entry +16 + 32.
        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
        c.V1 = (uint)m.ReadU16(c.SP + 32u);
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 - c.T0;
        // +28 = entry +18 + (h - h*s/4096)/2, with h the SP+36 word and s from +22; the halving is
        // an arithmetic shift.
        c.V1 = (uint)((int)c.A2 >> 12);
        c.V1 = c.T1 - c.V1;
        c.V1 = (uint)((int)c.V1 >> 1);
        m.WriteU16(c.A0 + 26u, (ushort)c.V0);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 130u);
        c.V0 = (uint)m.ReadU16(c.S0 + 18u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.A0 + 28u, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 120u);
        c.V1 = 0x8u;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 30u, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S0 + 2u);
        c.V0 = c.V0 & 15u;
        // The fourth value is 255 - 17 * (counter & 15): 255 at a cycle start, 170 at step 5, 0 at
        // step 15.
        product = (long)(int)c.V0 * (long)(int)c.A1;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 120u);
        c.A2 = c.A3;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.A1 = c.A3;
        c.V0 = c.LO;
        c.A3 = c.A3 - c.V0;
        c.RA = 0x80031ADCu;
        func_8006D58C(c, m);
        // The counter at +2 rises by one per call and wraps at 16 bits; its low four bits drive
        // the cycle above.
        c.V0 = (uint)m.ReadU16(c.S0 + 2u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S0 + 2u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
    }

    /// <summary>
    /// Calls func_8006D58C on the +120 slot with 0xFF, 0xFF, 0 and sets byte +4 of the +130 slot to
    /// 1. When the state's +4 is at most 400, it also sets the state's +0 to 1 and clears a
    /// halfword in a 1620-byte-stride table. It then runs func_80031320 for the same index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031B08(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031B08);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A0;
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 - 31992u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.S2 << 3;
        c.S0 = c.S0 - c.S2;
        c.S0 = c.S0 << 3;
        c.S0 = c.S0 - c.S2;
        c.S0 = c.S0 << 1;
        c.S0 = c.S0 + c.V0;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 0x800B0000u;
        c.S1 = c.S1 - 3352u;
        c.A1 = 0xFFu;
        c.A2 = c.A1;
        m.WriteU32(c.SP + 28u, c.RA);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 120u);
        c.A3 = 0u;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S1;
        c.RA = 0x80031B64u;
        func_8006D58C(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 130u);
        c.V1 = 0x1u;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S1;
        m.WriteU8(c.V0 + 4u, (byte)c.V1);
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31696u;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 2;
        c.V1 = c.V0 + c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 4u);
        c.V0 = (uint)((int)c.V0 < 401 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x1u;
        }
        else
        {
            c.V0 = 0x1u;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            m.WriteU16(c.V1, (ushort)c.V0);
            // The third table is indexed by index+1: the chain gives 7n, 27n, 405n, then 1620n, so
            // for index 0 the cleared halfword is at base + 1620 + 1514.
            c.V0 = c.S2 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 1514u, (ushort)0);
        }
        // A0 is reloaded with the index because the call above overwrote it.
        c.A0 = c.S2;
        c.RA = 0x80031BE0u;
        func_80031320(c, m);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Dispatches on A1, leaving the index in A0 for the callee. 2 runs func_80031858, 1 sets state
    /// +4 to 5000 and runs func_80031320, and 3 runs func_80031B08. Any other value, including
    /// negatives since the compare is signed, returns without changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031BF8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031BF8);
        c.SP = c.SP - 24u;
        c.V0 = 0x2u;
        // RA is saved in the 24-byte frame because the nested calls overwrite it.
        m.WriteU32(c.SP + 16u, c.RA);
        if (c.A1 == c.V0)
        {
            c.RA = 0x80031C68u;
            func_80031858(c, m);
        }
        else
        {
            c.V0 = (uint)((int)c.A1 < 3 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 0x1u;
                if (c.A1 == c.V0)
                {
                    c.V0 = 0x800E0000u;
                    c.V0 = c.V0 - 31696u;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 0x1388u;
                    // 0x1388 is 5000, the upper bound func_80031320 clamps +4 to. The call
                    // therefore takes its upper-bound branch, which switches +0 from 1 to 2 when
                    // it is 1.
                    m.WriteU16(c.V1 + 4u, (ushort)c.V0);
                    c.RA = 0x80031C58u;
                    func_80031320(c, m);
                }
                else
                {
                    c.V0 = 0x800E0000u;
                }
            }
            else
            {
                c.V0 = 0x3u;
                if (c.A1 == c.V0)
                {
                    c.RA = 0x80031C78u;
                    func_80031B08(c, m);
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
