/*
 * Processes two slots in turn, index 0 and then 1, each pairing a 1620-byte record walked by FP
 * with an 80-byte table entry whose pointer is kept at SP+32. For each slot that is not skipped,
 * it calls func_80113D18 with the slot index. It then reads a code word at record+52 and a count
 * word at record+48, and for certain code and count pairs it calls helpers with fixed arguments.
 * Several branches work on the other slot's record and entry, found as base+1620*(index^1) and
 * base+80*(index^1). The branches share the block at S4, the block at S7, a signed halfword at
 * 2148597760+18280 and three words below 2148204544, and calls pass arguments in A0–A3 and then in
 * the words at SP+16, SP+20 and SP+24.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Works on the CPU state in c and memory in m. S0–S7, FP and RA are saved in the frame and
    /// restored before returning, so callers see them unchanged. V0, V1, A0–A3 and T0 keep whatever
    /// the last branch left in them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111484(CpuContext c, IMemory m)
    {
        // Records entry in the diagnostic call ring, using the same value that appears in the
        // method name.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148603012u);
        // Opens an 80-byte frame. SP+40..+76 hold the saved registers, SP+32 holds the current
        // entry pointer, and SP+16..+24 hold the extra call arguments.
        c.SP = (uint)(c.SP - 80u);
        m.WriteU32((uint)(c.SP + 60u), c.S5);
        // S5 is the slot index, 0 or 1; the loop stops once it reaches 2.
        c.S5 = (uint)(0u);
        c.V0 = (uint)(2148597760u);
        m.WriteU32((uint)(c.SP + 56u), c.S4);
        // S4 points at a shared block that is passed to func_8007FB10 as A1 and to func_80111D80
        // as A3. Its signed halfwords at +8, +10 and +12 are read after those calls.
        c.S4 = (uint)c.V0 + 18312u;
        c.T0 = (uint)(2148597760u);
        m.WriteU32((uint)(c.SP + 68u), c.S7);
        // S7 points at a halfword block. Offset +0 takes the slot index, +2 and +6 are set in the
        // code-1687 branch, and +4 serves as the down-counter for the func_80112524 loops.
        c.S7 = (uint)c.T0 + 18296u;
        m.WriteU32((uint)(c.SP + 64u), c.S6);
        // S6 starts at 0 and gains 65536 per slot, so S6>>16 equals S5 inside the body; several
        // helpers receive it as the slot number.
        c.S6 = (uint)(c.S5);
        c.T0 = (uint)(2148335616u);
        c.T0 = (uint)c.T0 + 25072u;
        m.WriteU32((uint)(c.SP + 72u), c.FP);
        // FP is slot 0's record, and L5 advances it by 1620 per slot.
        c.FP = (uint)(2148204544u);
        c.FP = (uint)c.FP - 9852u;
        m.WriteU32((uint)(c.SP + 76u), c.RA);
        m.WriteU32((uint)(c.SP + 52u), c.S3);
        m.WriteU32((uint)(c.SP + 48u), c.S2);
        m.WriteU32((uint)(c.SP + 44u), c.S1);
        m.WriteU32((uint)(c.SP + 40u), c.S0);
        // SP+32 holds the current slot's entry pointer, table base + 80*S5. It is reread before
        // each use because T0 is overwritten in between.
        m.WriteU32((uint)(c.SP + 32u), c.T0);
        while (true)
        {
        // A nonzero signed halfword at record+1104 skips the slot: control reaches L3, which only
        // moves to the next slot.
        c.V0 = (uint)((short)(m.ReadU16((uint)(c.FP + 1104u))));
        if (c.V0 != 0u)
        {
            c.S3 = (uint)(c.FP + 44u);
        }
        else
        {
            // S3 = record+44, so S3+4 (record+48) is the count word and S3+8 (record+52) is the
            // code word for every branch below.
            c.S3 = (uint)(c.FP + 44u);
            // The slot is also skipped when the words at record+68 and record+80 are both nonzero.
            // If either is zero, the work below runs.
            c.V0 = (uint)(m.ReadU32((uint)(c.FP + 68u)));
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(m.ReadU32((uint)(c.FP + 80u)));
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)(65536u);
                    goto L4;
                }
                c.V0 = (uint)(65536u);
            }
            // The code and count words are read only after this call, which receives the slot
            // index in A0.
            c.A0 = (uint)(c.S5);
            c.RA = (uint)(2148603156u);
            func_80113D18(c, m);
            // The code word is compared with fixed values one at a time. Each test preloads V0
            // with the next value to compare, so a mismatch falls through to the next test.
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 8u)));
            c.V0 = (uint)(1655u);
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1715u);
            }
            else
            {
            c.V0 = (uint)(1715u);
            // Code 1655 checks the count. A count of 1 makes two func_8007FB10 calls and then
            // reaches func_80113438 at L2. Counts 2..48 take the later branch, and any other count
            // does nothing.
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.T0 = (uint)(1u);
            if (c.V0 != c.T0)
            {
                c.V0 = (uint)(c.V0 - 2u);
            }
            else
            {
            c.V0 = (uint)(c.V0 - 2u);
            c.A0 = (uint)(c.FP);
            c.A1 = (uint)(c.S4);
            // The first call gets this slot's record, S4, the word at entry+28 and A3 = 0, with
            // 2100 and 0 as stack arguments.
            c.T0 = (uint)(m.ReadU32((uint)(c.SP + 32u)));
            c.V0 = (uint)(2100u);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            m.WriteU32((uint)(c.SP + 20u), 0u);
            c.A2 = (uint)(m.ReadU32((uint)(c.T0 + 28u)));
            c.A3 = (uint)(0u);
            c.RA = (uint)(2148603224u);
            func_8007FB10(c, m);
            c.A0 = (uint)(c.FP);
            c.A1 = (uint)(c.S4);
            c.T0 = (uint)(m.ReadU32((uint)(c.SP + 32u)));
            m.WriteU32((uint)(c.SP + 16u), 0u);
            m.WriteU32((uint)(c.SP + 20u), 0u);
            // S4's +8 and +10 halfwords are captured before the second call and read again after
            // it, so func_80113438 receives both the earlier and the later values.
            c.S0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.A2 = (uint)(m.ReadU32((uint)(c.T0 + 52u)));
            c.S1 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A3 = (uint)(100u);
            c.RA = (uint)(2148603264u);
            func_8007FB10(c, m);
            // The arguments are the slot number, the captured pair in A1/A2, and the fresh pair in
            // A3 and at SP+16 (written at L2).
            c.A0 = (uint)((int)(uint)c.S6 >> 16);
            c.A1 = (uint)(c.S0);
            c.A3 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A2 = (uint)(c.S1);
            goto L2;
            }
            // The unsigned test (count-2) < 47 covers counts 2..48. Count 0 wraps to 4294967294
            // and fails; count 49 gives 47, which is not below 47.
            c.V0 = (uint)((uint)c.V0 < 47u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = (uint)(c.FP);
                goto L3;
            }
            // For counts 2..48, one func_8007FB10 call uses entry+28, A3 = 0 and 110 at SP+16. It
            // is followed by func_801136A0 with the slot number and the fresh S4 +8/+10 values.
            c.A0 = (uint)(c.FP);
            c.A1 = (uint)(c.S4);
            c.T0 = (uint)(m.ReadU32((uint)(c.SP + 32u)));
            c.V0 = (uint)(110u);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            m.WriteU32((uint)(c.SP + 20u), 0u);
            c.A2 = (uint)(m.ReadU32((uint)(c.T0 + 28u)));
            c.A3 = (uint)(0u);
            c.RA = (uint)(2148603332u);
            func_8007FB10(c, m);
            c.A1 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.A2 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A0 = (uint)((int)(uint)c.S6 >> 16);
            c.RA = (uint)(2148603348u);
            func_801136A0(c, m);
            c.V0 = (uint)(65536u);
            goto L4;
            }
            // Code 1715 handles count 3, count 27, counts 28..32 and count 33.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1686u);
            }
            else
            {
            c.V0 = (uint)(1686u);
            // Count 3 calls func_801138B8(slot, 43), and the count is reread afterwards. A value
            // of 3 matches none of the later tests, so nothing else runs for it.
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(3u);
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(27u);
            }
            else
            {
            c.V0 = (uint)(27u);
            c.A0 = (uint)((int)(uint)c.S6 >> 16);
            c.A1 = (uint)(43u);
            c.RA = (uint)(2148603392u);
            func_801138B8(c, m);
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(27u);
            }
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(c.V1 - 28u);
            }
            else
            {
            c.V0 = (uint)(c.V1 - 28u);
            // Count 27 calls func_8007FB10 with entry+52 and A3 = 4294967196, which is -100 as a
            // signed word. It then calls func_8005F1DC with S4's three signed halfwords.
            c.A0 = (uint)(c.FP);
            c.T0 = (uint)(m.ReadU32((uint)(c.SP + 32u)));
            c.A1 = (uint)(c.S4);
            m.WriteU32((uint)(c.SP + 16u), 0u);
            m.WriteU32((uint)(c.SP + 20u), 0u);
            c.A2 = (uint)(m.ReadU32((uint)(c.T0 + 52u)));
            c.A3 = (uint)(4294967196u);
            c.RA = (uint)(2148603440u);
            func_8007FB10(c, m);
            c.A0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.A1 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A2 = (uint)((short)(m.ReadU16((uint)(c.S4 + 12u))));
            c.S2 = (uint)(0u);
            c.RA = (uint)(2148603460u);
            func_8005F1DC(c, m);
            // The loop makes three passes: S2 becomes 1, 2 and 3, and the test S2 < 3 fails after
            // the third. Each pass takes three func_8003246C results and keeps the low 12 bits
            // (0..4095) of each.
            while (true)
            {
            c.S2 = (uint)(c.S2 + 1u);
            c.RA = (uint)(2148603468u);
            func_8003246C(c, m);
            c.S0 = (uint)(c.V0 & 4095u);
            c.RA = (uint)(2148603476u);
            func_8003246C(c, m);
            c.S1 = (uint)(c.V0 & 4095u);
            c.RA = (uint)(2148603484u);
            func_8003246C(c, m);
            c.V0 = (uint)(c.V0 & 4095u);
            // The three masked values go to A3, SP+16 and SP+20, with S4's three halfwords in
            // A0–A2 and a trailing 1 at SP+24.
            m.WriteU32((uint)(c.SP + 16u), c.S1);
            c.A0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.T0 = (uint)(1u);
            m.WriteU32((uint)(c.SP + 20u), c.V0);
            m.WriteU32((uint)(c.SP + 24u), c.T0);
            c.A1 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A2 = (uint)((short)(m.ReadU16((uint)(c.S4 + 12u))));
            c.A3 = (uint)(c.S0);
            c.RA = (uint)(2148603524u);
            func_8005ED54(c, m);
            c.V0 = (uint)((int)(c.S2) < 3 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            else
            {
            c.A0 = (uint)(2u);
            }
            }
            // After the three passes, func_801145B0(2, 255) is called.
            c.A0 = (uint)(2u);
            c.A1 = (uint)(255u);
            c.RA = (uint)(2148603544u);
            func_801145B0(c, m);
            c.V0 = (uint)(65536u);
            goto L4;
            }
            // The test (count-28) < 5 selects counts 28..32, which call func_801145DC with A0 =
            // 4294967254, or -42 as a signed word. For example, count 30 gives 2 and the call is
            // made, while count 33 gives 5 and falls to the next test.
            c.V0 = (uint)((uint)c.V0 < 5u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)(33u);
            }
            else
            {
            c.V0 = (uint)(33u);
            c.A0 = (uint)(4294967254u);
            c.RA = (uint)(2148603572u);
            func_801145DC(c, m);
            c.V0 = (uint)(65536u);
            goto L4;
            }
            // Count 33 calls func_80114624 without setting any arguments here.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            c.RA = (uint)(2148603596u);
            func_80114624(c, m);
            c.V0 = (uint)(65536u);
            goto L4;
            }
            // Code 1686 acts only on count 3. It calls func_80111F3C(slot index, 10, 120, 0) with
            // 0 at SP+16.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1687u);
            }
            else
            {
            c.V0 = (uint)(1687u);
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(3u);
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            m.WriteU32((uint)(c.SP + 16u), 0u);
            c.A0 = (uint)(c.S5);
            c.A1 = (uint)(10u);
            c.A2 = (uint)(120u);
            c.A3 = (uint)(0u);
            c.RA = (uint)(2148603652u);
            func_80111F3C(c, m);
            c.V0 = (uint)(65536u);
            goto L4;
            }
            // Code 1687 with count 7 initialises the S7 block and runs the L0/L1 loop. Afterwards,
            // counts 8..13 run the second loop below.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1688u);
            }
            else
            {
            c.V0 = (uint)(1688u);
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(7u);
            if (c.V1 != c.V0)
            {
                c.A0 = (uint)(c.S7);
            }
            else
            {
            c.A0 = (uint)(c.S7);
            c.T0 = (uint)(2148597760u);
            c.V0 = (uint)(10u);
            // This absolute address is the same as S7. The halfword at +0 gets the low 16 bits of
            // the slot index, +2 gets 10, +4 gets 0 and +6 gets 1, before func_80112394(S7) is
            // called.
            m.WriteU16((uint)(c.T0 + 18296u), (ushort)((uint)c.S5));
            c.T0 = (uint)(1u);
            m.WriteU16((uint)(c.S7 + 2u), (ushort)((uint)c.V0));
            m.WriteU16((uint)(c.S7 + 4u), (ushort)((uint)0));
            m.WriteU16((uint)(c.S7 + 6u), (ushort)((uint)c.T0));
            c.RA = (uint)(2148603716u);
            func_80112394(c, m);
            goto L1;
L0:
            c.A1 = (uint)(0u);
            c.RA = (uint)(2148603732u);
            func_80112524(c, m);
L1:
            c.V0 = (uint)(m.ReadU16((uint)(c.S7 + 4u)));
            c.V0 = (uint)(c.V0 - 1u);
            m.WriteU16((uint)(c.S7 + 4u), (ushort)((uint)c.V0));
            c.V0 = (uint)((uint)(c.V0) << 16);
            if ((int)(c.V0) >= 0)
            {
                c.A0 = (uint)(c.S7);
                goto L0;
            }
            c.A0 = (uint)(c.S7);
            }
            // The test (count-8) < 6 selects counts 8..13. Count 7 wraps to a large value and ends
            // at L4.
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(c.V0 - 8u);
            c.V0 = (uint)((uint)c.V0 < 6u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            // S7+4 is reset to 0, and the loop calls func_80112524 and then decrements until the
            // halfword turns negative. Starting from 0, that gives one call.
            m.WriteU16((uint)(c.S7 + 4u), (ushort)((uint)0));
            while (true)
            {
            // A1 is 1 only when S7+4 is zero and the count is exactly 13 (count^13 == 0);
            // otherwise it is 0.
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.S7 + 4u))));
            if (c.V0 != 0u)
            {
                c.A1 = (uint)(0u);
            }
            else
            {
            c.A1 = (uint)(0u);
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(c.V0 ^ 13u);
            c.V0 = (uint)((uint)c.V0 < 1u ? 1 : 0);
            c.A1 = (uint)(c.V0);
            }
            c.A0 = (uint)(c.S7);
            c.RA = (uint)(2148603832u);
            func_80112524(c, m);
            c.V0 = (uint)(m.ReadU16((uint)(c.S7 + 4u)));
            c.V0 = (uint)(c.V0 - 1u);
            m.WriteU16((uint)(c.S7 + 4u), (ushort)((uint)c.V0));
            c.V0 = (uint)((uint)(c.V0) << 16);
            if ((int)(c.V0) < 0)
            {
                break;
            }
            c.V0 = (uint)(65536u);
            }
            c.V0 = (uint)(65536u);
            // This branch adds the 65536 step to S6 itself and jumps past L4 to L5, so S6 stays in
            // step with S5.
            c.S6 = (uint)(c.S6 + c.V0);
            goto L5;
            }
            // Code 1688 with count 0 calls func_80112D78(slot, 44, 35).
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1684u);
            }
            else
            {
            c.V0 = (uint)(1684u);
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            c.A0 = (uint)((int)(uint)c.S6 >> 16);
            c.A1 = (uint)(44u);
            c.A2 = (uint)(35u);
            c.RA = (uint)(2148603908u);
            func_80112D78(c, m);
            c.V0 = (uint)(65536u);
            goto L4;
            }
            // Code 1684 with count 1 calls func_80111F3C(slot index, 13, 75, 75) with 1 at SP+16.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1685u);
            }
            else
            {
            c.V0 = (uint)(1685u);
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.T0 = (uint)(1u);
            if (c.V0 != c.T0)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            m.WriteU32((uint)(c.SP + 16u), c.T0);
            c.A0 = (uint)(c.S5);
            c.A1 = (uint)(13u);
            c.A2 = (uint)(75u);
            c.A3 = (uint)(c.A2);
            c.RA = (uint)(2148603964u);
            func_80111F3C(c, m);
            c.V0 = (uint)(65536u);
            goto L4;
            }
            // Code 1685 with count 1 calls func_80111F3C(slot index, 10, 40, 110) with 2 at SP+16.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1711u);
            }
            else
            {
            c.V0 = (uint)(1711u);
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.T0 = (uint)(1u);
            if (c.V0 != c.T0)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            c.V0 = (uint)(2u);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.A0 = (uint)(c.S5);
            c.A1 = (uint)(10u);
            c.A2 = (uint)(40u);
            c.A3 = (uint)(110u);
            c.RA = (uint)(2148604024u);
            func_80111F3C(c, m);
            c.V0 = (uint)(65536u);
            goto L4;
            }
            // Code 1711 runs the block below, and then, like every code not matched so far, it
            // continues into the second chain at the 1704 test.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(6u);
            }
            else
            {
            c.V0 = (uint)(6u);
            // Count 6 first clears the shared signed halfword at 2148597760+18280.
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(c.V1 - 4u);
            }
            else
            {
            c.V0 = (uint)(c.V1 - 4u);
            c.T0 = (uint)(2148597760u);
            m.WriteU16((uint)(c.T0 + 18280u), (ushort)((uint)0));
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(c.V1 - 4u);
            }
            // The test (count-4) < 11 selects counts 4..14. Within that range, counts 8..14 lower
            // the shared halfword by 150 first; for example, count 10 with the halfword at 0
            // leaves it at -150.
            c.V0 = (uint)((uint)c.V0 < 11u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)((int)(c.V1) < 8 ? 1 : 0);
            }
            else
            {
            c.V0 = (uint)((int)(c.V1) < 8 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.S2 = (uint)((int)(uint)c.S6 >> 16);
            }
            else
            {
            c.S2 = (uint)((int)(uint)c.S6 >> 16);
            c.T0 = (uint)(2148597760u);
            c.V0 = (uint)(m.ReadU16((uint)(c.T0 + 18280u)));
            c.V0 = (uint)(c.V0 - 150u);
            m.WriteU16((uint)(c.T0 + 18280u), (ushort)((uint)c.V0));
            }
            // Calls func_80111D80(slot, 13, 0, S4) with 4 at SP+16.
            c.A0 = (uint)(c.S2);
            c.A1 = (uint)(13u);
            c.A2 = (uint)(0u);
            c.A3 = (uint)(c.S4);
            c.V0 = (uint)(4u);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.RA = (uint)(2148604144u);
            func_80111D80(c, m);
            // Multiplies the other index v = S5^1 by 1620 using shifts and subtractions: 7v, then
            // 27v, then 405v, then 1620v. For S5 = 0 this gives 1620, so A0 is slot 1's record;
            // for S5 = 1 it gives 0, so A0 is slot 0's record.
            c.V1 = (uint)(c.S5 ^ 1u);
            c.V0 = (uint)((uint)(c.V1) << 3);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)((uint)(c.V0) << 2);
            c.V0 = (uint)(c.V0 - c.V1);
            c.A0 = (uint)((uint)(c.V0) << 4);
            c.A0 = (uint)(c.A0 - c.V0);
            c.A0 = (uint)((uint)(c.A0) << 2);
            c.T0 = (uint)(2148204544u);
            c.T0 = (uint)c.T0 - 9852u;
            c.A0 = (uint)(c.A0 + c.T0);
            c.A1 = (uint)(c.S4);
            c.T0 = (uint)(2148597760u);
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.T0 + 18280u))));
            c.T0 = (uint)(2148335616u);
            c.T0 = (uint)c.T0 + 25072u;
            m.WriteU32((uint)(c.SP + 20u), 0u);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            // The value 5v shifted by 4 gives 80v, which selects the other slot's entry. Its word
            // at +28 goes to A2, and the shared halfword goes to SP+16.
            c.V0 = (uint)((uint)(c.V1) << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.V0 = (uint)((uint)(c.V0) << 4);
            c.V0 = (uint)(c.V0 + c.T0);
            c.A2 = (uint)(m.ReadU32((uint)(c.V0 + 28u)));
            // S4 +8/+10 are again captured before the call and paired with the fresh values.
            // func_80113438 receives S2, this slot's number, first.
            c.S0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.S1 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A3 = (uint)(0u);
            c.RA = (uint)(2148604252u);
            func_8007FB10(c, m);
            c.A0 = (uint)(c.S2);
            c.A1 = (uint)(c.S0);
            c.A3 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A2 = (uint)(c.S1);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.RA = (uint)(2148604280u);
            func_80113438(c, m);
            }
            // Count 6 also calls func_80112D78 with the other slot index (sign-extended from 16
            // bits), 64 and 60, and the count is reread afterwards.
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(6u);
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(c.V1 - 8u);
            }
            else
            {
            c.V0 = (uint)(c.V1 - 8u);
            c.A0 = (uint)(c.S5 ^ 1u);
            c.A0 = (uint)((uint)(c.A0) << 16);
            c.A0 = (uint)((int)(uint)c.A0 >> 16);
            c.A1 = (uint)(64u);
            c.A2 = (uint)(60u);
            c.RA = (uint)(2148604320u);
            func_80112D78(c, m);
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(c.V1 - 8u);
            }
            // The test (count-8) < 63 selects counts 8..70. Counts 16..70 first set the shared
            // halfword to the low 16 bits of 4294965296, which is -2000 as a signed halfword.
            c.V0 = (uint)((uint)c.V0 < 63u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)((int)(c.V1) < 16 ? 1 : 0);
            }
            else
            {
            c.V0 = (uint)((int)(c.V1) < 16 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V1 = (uint)(c.S5 ^ 1u);
            }
            else
            {
            c.V1 = (uint)(c.S5 ^ 1u);
            c.V0 = (uint)(4294965296u);
            c.T0 = (uint)(2148597760u);
            m.WriteU16((uint)(c.T0 + 18280u), (ushort)((uint)c.V0));
            }
            // Uses the same 1620 and 80 strides as above: S1 becomes the other slot's record and
            // S0 its entry.
            c.V0 = (uint)((uint)(c.V1) << 3);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)((uint)(c.V0) << 2);
            c.V0 = (uint)(c.V0 - c.V1);
            c.S1 = (uint)((uint)(c.V0) << 4);
            c.S1 = (uint)(c.S1 - c.V0);
            c.S1 = (uint)((uint)(c.S1) << 2);
            c.T0 = (uint)(2148204544u);
            c.T0 = (uint)c.T0 - 9852u;
            c.S1 = (uint)(c.S1 + c.T0);
            c.A0 = (uint)(c.S1);
            c.A1 = (uint)(c.S4);
            c.S0 = (uint)((uint)(c.V1) << 2);
            c.S0 = (uint)(c.S0 + c.V1);
            c.S0 = (uint)((uint)(c.S0) << 4);
            c.T0 = (uint)(2148335616u);
            c.T0 = (uint)c.T0 + 25072u;
            c.S0 = (uint)(c.S0 + c.T0);
            m.WriteU32((uint)(c.SP + 16u), 0u);
            m.WriteU32((uint)(c.SP + 20u), 0u);
            // The first call uses the other entry's word at +56 with zero stack arguments. The
            // second call uses +28 with the shared halfword at SP+16.
            c.A2 = (uint)(m.ReadU32((uint)(c.S0 + 56u)));
            c.A3 = (uint)(0u);
            c.RA = (uint)(2148604456u);
            func_8007FB10(c, m);
            c.A0 = (uint)(c.S1);
            c.A1 = (uint)(c.S4);
            c.T0 = (uint)(2148597760u);
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.T0 + 18280u))));
            m.WriteU32((uint)(c.SP + 20u), 0u);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.A2 = (uint)(m.ReadU32((uint)(c.S0 + 28u)));
            c.S0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.S1 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A3 = (uint)(0u);
            c.RA = (uint)(2148604500u);
            func_8007FB10(c, m);
            // func_80113438 receives this slot's number, not the other slot's.
            c.A0 = (uint)((int)(uint)c.S6 >> 16);
            c.A1 = (uint)(c.S0);
            c.A3 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A2 = (uint)(c.S1);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.RA = (uint)(2148604528u);
            func_80113438(c, m);
            }
            }
            // The second chain is reached by every code that has not yet jumped to L3 or L4, and
            // it rereads the code word.
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 8u)));
            c.V0 = (uint)(1704u);
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1706u);
            }
            else
            {
            c.V0 = (uint)(1706u);
            // Code 1704 with count 1 stores 0, the slot index and 0 into three words below
            // 2148204544, at offsets -22124, -19784 and -19788. The same stores are made again
            // further down before the jump to L3.
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.T0 = (uint)(1u);
            if (c.V0 != c.T0)
            {
                c.V0 = (uint)(2148204544u);
            }
            else
            {
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 22124u), 0u);
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 19784u), c.S5);
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 19788u), 0u);
            }
            // Count 6 calls func_80112848 with the slot number and then ends at L4.
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(6u);
            if (c.V1 == c.V0)
            {
                c.A0 = (uint)((int)(uint)c.S6 >> 16);
                c.RA = (uint)(2148604604u);
                func_80112848(c, m);
            }
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.T0 = (uint)(1u);
            if (c.V0 != c.T0)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 22124u), 0u);
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 19784u), c.S5);
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 19788u), 0u);
            goto L3;
            }
            // Code 1706 with count 0 stores 0, the slot index and 1 into the same three words.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1716u);
            }
            else
            {
            c.V0 = (uint)(1716u);
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 22124u), 0u);
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 19784u), c.S5);
            c.V0 = (uint)(2148204544u);
            c.T0 = (uint)(1u);
            m.WriteU32((uint)(c.V0 - 19788u), c.T0);
            goto L3;
            }
            // Code 1716 with count 0 stores 0, the slot index and 2 into those words and clears
            // the shared halfword at +18280.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(1717u);
            }
            else
            {
            c.V0 = (uint)(1717u);
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            c.T0 = (uint)(2148597760u);
            c.V0 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 22124u), 0u);
            c.V0 = (uint)(2148204544u);
            c.V1 = (uint)(2148204544u);
            m.WriteU32((uint)(c.V0 - 19784u), c.S5);
            c.V0 = (uint)(2u);
            m.WriteU16((uint)(c.T0 + 18280u), (ushort)((uint)0));
            m.WriteU32((uint)(c.V1 - 19788u), c.V0);
            goto L3;
            }
            // Code 1717 acts on counts 19..30, count 22 and counts 25..66. These ranges overlap,
            // so count 26, for example, runs both the first and the third block.
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(65536u);
                goto L4;
            }
            c.V0 = (uint)(65536u);
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(c.V0 - 19u);
            c.V0 = (uint)((uint)c.V0 < 12u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.S2 = (uint)((int)(uint)c.S6 >> 16);
            }
            else
            {
            c.S2 = (uint)((int)(uint)c.S6 >> 16);
            // Counts 19..30 call func_80111D80(slot, 13, 0, S4) with 1 at SP+16. They then use the
            // other slot's record and entry as in code 1711.
            c.A0 = (uint)(c.S2);
            c.A1 = (uint)(13u);
            c.A2 = (uint)(0u);
            c.A3 = (uint)(c.S4);
            c.T0 = (uint)(1u);
            m.WriteU32((uint)(c.SP + 16u), c.T0);
            c.RA = (uint)(2148604828u);
            func_80111D80(c, m);
            c.V1 = (uint)(c.S5 ^ 1u);
            c.V0 = (uint)((uint)(c.V1) << 3);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)((uint)(c.V0) << 2);
            c.V0 = (uint)(c.V0 - c.V1);
            c.A0 = (uint)((uint)(c.V0) << 4);
            c.A0 = (uint)(c.A0 - c.V0);
            c.A0 = (uint)((uint)(c.A0) << 2);
            c.T0 = (uint)(2148204544u);
            c.T0 = (uint)c.T0 - 9852u;
            c.A0 = (uint)(c.A0 + c.T0);
            c.A1 = (uint)(c.S4);
            c.T0 = (uint)(2148597760u);
            c.A3 = (uint)(0u);
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.T0 + 18280u))));
            c.T0 = (uint)(2148335616u);
            c.T0 = (uint)c.T0 + 25072u;
            m.WriteU32((uint)(c.SP + 20u), 0u);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.V0 = (uint)((uint)(c.V1) << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.V0 = (uint)((uint)(c.V0) << 4);
            c.V0 = (uint)(c.V0 + c.T0);
            c.A2 = (uint)(m.ReadU32((uint)(c.V0 + 28u)));
            c.V0 = (uint)(m.ReadU16((uint)(c.S4 + 8u)));
            // S4 +8/+10 are copied into the halfwords at 2148597760+18306 and +18308 rather than
            // kept in registers. S1 and S0 hold those addresses, and the values are read back
            // after func_8007FB10.
            c.S1 = (uint)(2148597760u);
            m.WriteU16((uint)(c.S1 + 18306u), (ushort)((uint)c.V0));
            c.V0 = (uint)(m.ReadU16((uint)(c.S4 + 10u)));
            c.S0 = (uint)(2148597760u);
            m.WriteU16((uint)(c.S0 + 18308u), (ushort)((uint)c.V0));
            c.RA = (uint)(2148604952u);
            func_8007FB10(c, m);
            c.A1 = (uint)((short)(m.ReadU16((uint)(c.S1 + 18306u))));
            c.A2 = (uint)((short)(m.ReadU16((uint)(c.S0 + 18308u))));
            c.A3 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A0 = (uint)(c.S2);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.RA = (uint)(2148604980u);
            func_80113438(c, m);
            }
            // Count 22 calls func_80112D78 with the other slot index, 45 and 38.
            c.V1 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(22u);
            if (c.V1 != c.V0)
            {
                c.A0 = (uint)(c.S5 ^ 1u);
            }
            else
            {
            c.A0 = (uint)(c.S5 ^ 1u);
            c.A0 = (uint)((uint)(c.A0) << 16);
            c.A0 = (uint)((int)(uint)c.A0 >> 16);
            c.A1 = (uint)(45u);
            c.A2 = (uint)(38u);
            c.RA = (uint)(2148605016u);
            func_80112D78(c, m);
            }
            // The test (count-25) < 42 selects counts 25..66; other counts end at L3.
            c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 4u)));
            c.V0 = (uint)(c.V0 - 25u);
            c.V0 = (uint)((uint)c.V0 < 42u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V1 = (uint)(c.S5 ^ 1u);
                goto L3;
            }
            c.V1 = (uint)(c.S5 ^ 1u);
            c.V0 = (uint)((uint)(c.V1) << 3);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)((uint)(c.V0) << 2);
            c.V0 = (uint)(c.V0 - c.V1);
            c.S1 = (uint)((uint)(c.V0) << 4);
            c.S1 = (uint)(c.S1 - c.V0);
            c.S1 = (uint)((uint)(c.S1) << 2);
            c.T0 = (uint)(2148204544u);
            c.T0 = (uint)c.T0 - 9852u;
            c.S1 = (uint)(c.S1 + c.T0);
            c.A0 = (uint)(c.S1);
            c.A1 = (uint)(c.S4);
            c.S0 = (uint)((uint)(c.V1) << 2);
            c.S0 = (uint)(c.S0 + c.V1);
            c.S0 = (uint)((uint)(c.S0) << 4);
            c.T0 = (uint)(2148335616u);
            c.T0 = (uint)c.T0 + 25072u;
            c.S0 = (uint)(c.S0 + c.T0);
            c.T0 = (uint)(2148597760u);
            c.V0 = (uint)(m.ReadU16((uint)(c.T0 + 18280u)));
            c.A3 = (uint)(0u);
            m.WriteU32((uint)(c.SP + 16u), 0u);
            m.WriteU32((uint)(c.SP + 20u), 0u);
            c.A2 = (uint)(m.ReadU32((uint)(c.S0 + 56u)));
            // The shared halfword is lowered by 150 and stored before either call, and the second
            // call passes the new value at SP+16.
            c.V0 = (uint)(c.V0 - 150u);
            m.WriteU16((uint)(c.T0 + 18280u), (ushort)((uint)c.V0));
            c.RA = (uint)(2148605148u);
            func_8007FB10(c, m);
            c.A0 = (uint)(c.S1);
            c.A1 = (uint)(c.S4);
            c.T0 = (uint)(2148597760u);
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.T0 + 18280u))));
            m.WriteU32((uint)(c.SP + 20u), 0u);
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.A2 = (uint)(m.ReadU32((uint)(c.S0 + 28u)));
            // These values are read unsigned here and sign-extended with <<16 and >>16 below,
            // which gives the same results as the signed reads in the other branches.
            c.S0 = (uint)(m.ReadU16((uint)(c.S4 + 8u)));
            c.S1 = (uint)(m.ReadU16((uint)(c.S4 + 10u)));
            c.A3 = (uint)(0u);
            c.RA = (uint)(2148605192u);
            func_8007FB10(c, m);
            c.A0 = (uint)((int)(uint)c.S6 >> 16);
            c.S0 = (uint)((uint)(c.S0) << 16);
            c.A1 = (uint)((int)(uint)c.S0 >> 16);
            c.S1 = (uint)((uint)(c.S1) << 16);
            c.A3 = (uint)((short)(m.ReadU16((uint)(c.S4 + 8u))));
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.S4 + 10u))));
            c.A2 = (uint)((int)(uint)c.S1 >> 16);
// Shared tail: stores the last argument at SP+16, calls func_80113438 and then falls into L3.
L2:
            m.WriteU32((uint)(c.SP + 16u), c.V0);
            c.RA = (uint)(2148605228u);
            func_80113438(c, m);
        }
// L3 sets the 65536 step, and L4 adds V0 to S6. Every jump to L4 arrives with V0 = 65536, so S6's
// upper half advances by one per slot.
L3:
            c.V0 = (uint)(65536u);
L4:
            c.S6 = (uint)(c.S6 + c.V0);
// L5 moves FP to the next 1620-byte record, increments the index and steps the entry pointer by
// 80.
L5:
            c.FP = (uint)(c.FP + 1620u);
            c.S5 = (uint)(c.S5 + 1u);
            c.T0 = (uint)(m.ReadU32((uint)(c.SP + 32u)));
            c.V0 = (uint)((int)(c.S5) < 2 ? 1 : 0);
            c.T0 = (uint)(c.T0 + 80u);
            if (c.V0 == 0u)
            {
                break;
            }
            // SP+32 is updated here only when another slot follows; the write after the loop
            // stores the same stepped value.
            m.WriteU32((uint)(c.SP + 32u), c.T0);
        }
        m.WriteU32((uint)(c.SP + 32u), c.T0);
        // Restores the saved registers and releases the 80-byte frame.
        c.RA = (uint)(m.ReadU32((uint)(c.SP + 76u)));
        c.FP = (uint)(m.ReadU32((uint)(c.SP + 72u)));
        c.S7 = (uint)(m.ReadU32((uint)(c.SP + 68u)));
        c.S6 = (uint)(m.ReadU32((uint)(c.SP + 64u)));
        c.S5 = (uint)(m.ReadU32((uint)(c.SP + 60u)));
        c.S4 = (uint)(m.ReadU32((uint)(c.SP + 56u)));
        c.S3 = (uint)(m.ReadU32((uint)(c.SP + 52u)));
        c.S2 = (uint)(m.ReadU32((uint)(c.SP + 48u)));
        c.S1 = (uint)(m.ReadU32((uint)(c.SP + 44u)));
        c.S0 = (uint)(m.ReadU32((uint)(c.SP + 40u)));
        c.SP = (uint)(c.SP + 80u);
        return;
    }
}
