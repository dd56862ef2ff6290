/*
 * Two per-frame sequence handlers share a state block at 2148139008 + 7896, whose word at +12 is a
 * phase, +4 a frame counter and +8 an index. They also share a table of 1620-byte records based at
 * 2148204544 - 11472 and addressed as base + 1620 * (index + 1). In phase 0 each handler waits
 * until the counter reaches 70, then zeroes the counter and advances to phase 1. In phase 1 it
 * sets up records 1 and 2 on counter 0, plays sounds through func_80036B08, clamps per-record
 * words, passes the counter to func_8002CFA0, and at a counter limit calls func_800537FC. Phases
 * other than 0 and 1 only increment the counter, and func_80054D54 and the call_ methods map a
 * record value to one of three GP-relative words.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static unsafe partial class XMenMutantAcademy2
    {
    /// <summary>
    /// Runs one frame of the sequence that centres on the record chosen by the index at state+8.
    /// Registers follow the MIPS convention the context models: arguments in A0–A3 with a fifth at
    /// SP+16, result in V0. S0–S3 and RA are saved in a 48-byte frame and restored at the restore
    /// label, which every exit path reaches. Phase 1 ends once the counter reaches 150.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800544B4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147828916u);
        c.SP = c.SP - 48u;
        c.V0 = 2148139008u;
        m.WriteU32(c.SP + 28u, c.S1);
        // S1 and S0 both start as the state block address (2148139008 + 7896); S0 is later rebased
        // to other structures while S1 keeps it until reused below.
        c.S1 = c.V0 + 7896u;
        // RA is saved before any call because each call below overwrites RA, and the saved copy is
        // what the restore label reloads.
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 24u, c.S0);
        // The index at state+8 goes to func_80054D54; its V0 result is kept at GP+3768 and later
        // feeds func_8002C1E0 and the stack argument of func_8002CFA0.
        c.A0 = m.ReadU32(c.S1 + 8u);
        c.S0 = c.S1;
        c.RA = 2147828960u;
        func_80054D54(c, m);
        m.WriteU32(c.GP + 3768u, c.V0);
        c.V0 = m.ReadU32(c.S1 + 8u);
        c.V1 = m.ReadU32(c.S0 + 12u);
        // 15 is stored to the global at 2148204544 - 21868 on every frame, before the phase is
        // examined.
        c.A0 = 15u;
        c.At = 2148204544u;
        m.WriteU32(c.At - 21868u, c.A0);
        if (c.V1 != 0u)
        {
            // S2 is 1 when the index at +8 is 0 and 0 otherwise (unsigned compare against 1). It
            // is computed on both branches so it is valid everywhere below; with index 0, S2 = 1
            // selects record 2 at base + 3240.
            c.S2 = (uint)(c.V0 < 1u ? 1 : 0);
        }
        else
        {
            c.S2 = (uint)(c.V0 < 1u ? 1 : 0);
            c.V0 = m.ReadU32(c.S0 + 4u);
            // On the first frame of phase 0 (counter 0) func_8005B8A0 runs once, and the counter
            // is re-read so the comparison uses its value after that call.
            if (c.V0 != 0u)
            {
                c.V0 = (uint)((int)c.V0 < 70 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.V0 < 70 ? 1 : 0);
                c.RA = 2147829016u;
                func_8005B8A0(c, m);
                c.V0 = m.ReadU32(c.S0 + 4u);
                c.V0 = (uint)((int)c.V0 < 70 ? 1 : 0);
            }
            // While the signed counter is below 70 the frame only increments it. At 70 the counter
            // is reset to 0 and the phase advanced, and the jump to restore skips the increment,
            // so phase 1 starts with counter 0.
            if (c.V0 != 0u)
            {
                c.V1 = 2148139008u;
                goto incrementTimer;
            }
            c.V1 = 2148139008u;
            c.V0 = m.ReadU32(c.S0 + 12u);
            m.WriteU32(c.S0 + 4u, 0u);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S0 + 12u, c.V0);
            goto restore;
        }
        c.V0 = 1u;
        // Only phase 1 does more work; any other nonzero phase falls through to the counter
        // increment.
        if (c.V1 != c.V0)
        {
            c.V1 = 2148139008u;
        }
        else
        {
            c.V1 = 2148139008u;
            c.V0 = m.ReadU32(c.S1 + 4u);
            c.At = 2148204544u;
            m.WriteU32(c.At - 21868u, c.A0);
            // The block below runs only on the first frame of phase 1.
            if (c.V0 != 0u)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                c.V0 = 2148204544u;
                c.RA = 2147829096u;
                func_80043CB0(c, m);
                c.RA = 2147829104u;
                func_8005FE34(c, m);
                c.RA = 2147829112u;
                func_800605D4(c, m);
                c.V0 = 2148204544u;
                // A0 is the record base. Offsets 1628 and 3248 are offset 8 of records 1 and 2
                // (1620 + 8 and 3240 + 8).
                c.A0 = c.V0 - 11472u;
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 1628u);
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 3248u);
                // The record with the smaller signed 16-bit value at offset 8 gets -450
                // (4294966846 as a uint, truncated to 16 bits) and the other gets 450. On a tie
                // record 1 gets 450 and record 2 gets -450. Example: values 10 and 20 become -450
                // and 450.
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 4294966846u;
                }
                else
                {
                    c.V0 = 4294966846u;
                    m.WriteU16(c.A0 + 1628u, (ushort)c.V0);
                    c.V0 = 450u /* 0x1C2 */;
                    goto writeSecondPosition;
                }
                c.V0 = 450u /* 0x1C2 */;
                m.WriteU16(c.A0 + 1628u, (ushort)c.V0);
                c.V0 = 4294966846u;
                writeSecondPosition:
                m.WriteU16(c.A0 + 3248u, (ushort)c.V0);
                c.A0 = 2148204544u;
                c.V0 = 2148139008u;
                // The index at state+8 (2148139008 + 7904) selects a record again. Its freshly
                // written offset-8 value is sign-extended and kept at GP+3796, later the A1
                // argument of func_8002CFA0.
                c.V0 = m.ReadU32(c.V0 + 7904u);
                c.A0 = c.A0 - 11472u;
                c.V0 = c.V0 + 1u;
                // These shifts and subtractions multiply index+1 by 1620: 7x, 28x, 27x, 405x, then
                // 1620x. For index 1 this gives 3240, the start of record 2.
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 8u);
                m.WriteU32(c.GP + 3796u, c.V0);
                c.V0 = 2148204544u;
            }
            // Every phase-1 frame zeroes matching fields in records 1 and 2: halfwords at offsets
            // 10, 32, 34 and 36, and bytes at 1466 and 1468.
            c.S0 = c.V0 - 11472u;
            m.WriteU16(c.S0 + 1630u, (ushort)0u);
            m.WriteU16(c.S0 + 3250u, (ushort)0u);
            m.WriteU16(c.S0 + 1652u, (ushort)0u);
            m.WriteU16(c.S0 + 3272u, (ushort)0u);
            m.WriteU16(c.S0 + 1654u, (ushort)0u);
            m.WriteU16(c.S0 + 3274u, (ushort)0u);
            m.WriteU16(c.S0 + 1656u, (ushort)0u);
            m.WriteU16(c.S0 + 3276u, (ushort)0u);
            m.WriteU8(c.S0 + 3086u, (byte)0u);
            m.WriteU8(c.S0 + 4706u, (byte)0u);
            m.WriteU8(c.S0 + 3088u, (byte)0u);
            m.WriteU8(c.S0 + 4708u, (byte)0u);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 22056u);
            // S1 holds 0xFFFFFFFF as the marker for two globals. func_8006303C is called with 0
            // for the first global and with 1 for the second, each only when that global differs
            // from the marker.
            c.S1 = (uint)0xFFFFFFFF;
            if (c.V0 != c.S1)
            {
                c.A0 = 0u;
                c.RA = 2147829320u;
                func_8006303C(c, m);
            }
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 22052u);
            if (c.V0 == c.S1)
            {
                c.V0 = 2148139008u;
            }
            else
            {
                c.V0 = 2148139008u;
                c.A0 = 1u;
                c.RA = 2147829348u;
                func_8006303C(c, m);
                c.V0 = 2148139008u;
            }
            c.V1 = c.V0 + 7896u;
            c.V0 = m.ReadU32(c.V1 + 4u);
            // The sound selection below runs only when the counter is 0.
            if (c.V0 != 0u)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                c.V0 = 2148204544u;
                c.A0 = m.ReadU32(c.V1 + 8u);
                c.A1 = 0u;
                c.RA = 2147829384u;
                // func_8001DD84 receives the index at state+8 and 0. S0 is then rebased to record
                // S2, whose signed halfword at offset 1030 chooses the sounds.
                func_8001DD84(c, m);
                c.V1 = c.S2 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.S0 = c.V1 + c.S0;
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
                c.V0 = 14u;
                // Value 14 plays sound 36 and then rechecks the halfword against 4. Value 4 goes
                // straight to that check and plays 35, and any other value takes the random
                // branch. Each func_80036B08 call here passes S2, the sound number, 0 and 5.
                if (c.V1 == c.V0)
                {
                    c.V0 = 4u;
                }
                else
                {
                    c.V0 = 4u;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = 2148204544u;
                        goto pickRandomVoice;
                    }
                    c.A0 = 2148204544u;
                    c.A0 = c.A0 - 11472u;
                    goto checkSecondIntro;
                }
                c.A0 = c.S2;
                c.A1 = 36u;
                c.A2 = 0u;
                c.A3 = 5u;
                c.RA = 2147829472u;
                func_80036B08(c, m);
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 11472u;
                checkSecondIntro:
                c.V0 = c.S2 + 1u;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                // The halfword is re-read rather than reused, so after the 14 case a second sound
                // plays only if it now reads 4; otherwise execution goes straight to afterVoice.
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
                c.V0 = 4u;
                if (c.V1 != c.V0)
                {
                    c.A0 = 2148204544u;
                    goto afterVoice;
                }
                c.A0 = 2148204544u;
                c.A0 = c.S2;
                c.A1 = 35u;
                goto playVoice;
                pickRandomVoice:
                c.RA = 2147829552u;
                // The lowest bit of rand's result picks the table. Odd: value 32 plays 1604 and
                // any other value 35. Even: 32 plays 1605, 20 plays 1077, and anything else 36.
                rand(c, m);
                c.V0 = c.V0 & 1u;
                if (c.V0 == 0u)
                {
                    c.V0 = 32u;
                }
                else
                {
                    c.V0 = 32u;
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2;
                    }
                    else
                    {
                        c.A0 = c.S2;
                        c.A1 = 1604u;
                        goto playVoice;
                    }
                    c.A1 = 35u;
                    goto playVoice;
                }
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
                if (c.V1 != c.V0)
                {
                    c.V0 = 20u;
                }
                else
                {
                    c.V0 = 20u;
                    c.A0 = c.S2;
                    c.A1 = 1605u;
                    goto playVoice;
                }
                if (c.V1 != c.V0)
                {
                    c.A0 = c.S2;
                }
                else
                {
                    c.A0 = c.S2;
                    c.A1 = 1077u;
                    goto playVoice;
                }
                c.A1 = 36u;
                playVoice:
                c.A2 = 0u;
                c.A3 = 5u;
                c.RA = 2147829656u;
                func_80036B08(c, m);
                c.A0 = 2148204544u;
                afterVoice:
                c.A0 = c.A0 - 11472u;
                c.V1 = c.S2 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A0;
                c.A0 = m.ReadU32(c.V1 + 52u);
                c.V0 = 6u;
                m.WriteU16(c.V1 + 1052u, (ushort)c.V0);
                c.RA = 2147829716u;
                func_8006D644(c, m);
                c.V0 = c.V0 - 1u;
                m.WriteU32(c.GP + 3760u, c.V0);
                c.V0 = 2148204544u;
            }
            c.S3 = c.V0 - 11472u;
            c.V1 = c.S2 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // S1 is record S2 again. If its signed word at offset 48 is not less than GP+3760 it
            // becomes GP+3760 - 1; with a bound of 100, 120 becomes 99 while 50 is left alone.
            c.S1 = c.V1 + c.S3;
            c.V0 = m.ReadU32(c.S1 + 48u);
            c.V1 = m.ReadU32(c.GP + 3760u);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 2148139008u;
            }
            else
            {
                c.V0 = 2148139008u;
                c.V0 = c.V1 - 1u;
                m.WriteU32(c.S1 + 48u, c.V0);
                c.V0 = 2148139008u;
            }
            c.S0 = c.V0 + 7896u;
            c.V1 = m.ReadU32(c.S0 + 4u);
            // At counter 10 func_8001DE28 gets the index at +8, 39, 0 and 2, that index's record
            // has offset 1052 set to 6, and the counter is re-read for the next check.
            c.V0 = 10u;
            if (c.V1 != c.V0)
            {
                c.V0 = 80u;
            }
            else
            {
                c.V0 = 80u;
                c.A1 = 39u;
                c.A2 = 0u;
                c.A0 = m.ReadU32(c.S0 + 8u);
                c.A3 = 2u;
                c.RA = 2147829844u;
                func_8001DE28(c, m);
                c.V1 = m.ReadU32(c.S0 + 8u);
                c.V1 = c.V1 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.S3;
                c.V0 = 6u;
                m.WriteU16(c.V1 + 1052u, (ushort)c.V0);
                c.V1 = m.ReadU32(c.S0 + 4u);
                c.V0 = 80u;
            }
            // At counter 80 func_8005B3EC is called with the index at +8.
            if (c.V1 == c.V0)
            {
                c.A0 = m.ReadU32(c.S0 + 8u);
                c.RA = 2147829924u;
                func_8005B3EC(c, m);
            }
            c.V0 = m.ReadU32(c.S0 + 8u);
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S3;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 8u);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 8u);
            c.A0 = m.ReadU32(c.GP + 3768u);
            // S1 becomes 1 when the index record's signed offset-8 value is less than record S2's;
            // it is passed as A3 to func_8002CFA0.
            c.S1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            c.RA = 2147829988u;
            func_8002C1E0(c, m);
            c.V1 = m.ReadU32(c.S0 + 4u);
            c.A0 = c.V0;
            // The counter is capped at one below func_8002C1E0's result, using a signed compare.
            // With a result of 60 and a counter of 75, A0 becomes 59, while a counter of 30 passes
            // unchanged.
            c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V1 = c.A0 - 1u;
            }
            c.A0 = c.V1;
            c.A2 = 0u;
            c.A1 = m.ReadU32(c.GP + 3796u);
            c.V0 = m.ReadU32(c.GP + 3768u);
            c.A3 = c.S1;
            // GP+3768 is the fifth argument, placed on the stack at SP+16, alongside A1 = GP+3796
            // and A2 = 0.
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 2147830040u;
            func_8002CFA0(c, m);
            c.V0 = m.ReadU32(c.S0 + 4u);
            // From counter 150 on, GP+3760 is reset, the global at 2148204544 - 22288 is cleared
            // when the one at 2148204544 - 21268 is nonzero, and func_800537FC is called. The
            // counter still increments afterwards.
            c.V0 = (uint)((int)c.V0 < 150 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V1 = 2148139008u;
            }
            else
            {
                c.V1 = 2148139008u;
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 21268u);
                m.WriteU32(c.GP + 3760u, 0u);
                if (c.V0 != 0u)
                {
                    c.At = 2148204544u;
                    m.WriteU32(c.At - 22288u, 0u);
                }
                c.RA = 2147830096u;
                func_800537FC(c, m);
                c.V1 = 2148139008u;
            }
        }
        // Reached by every path except the phase-0 reset, so state+4 rises by one per frame.
        incrementTimer:
        c.V1 = c.V1 + 7896u;
        c.V0 = m.ReadU32(c.V1 + 4u);
        c.V0 = c.V0 + 1u;
        m.WriteU32(c.V1 + 4u, c.V0);
        restore:
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Runs one frame of the two-record variant: the same phase-0 wait, then a phase 1 that sets up
    /// records 1 and 2 together and plays a sound for each. Each record is clamped against its own
    /// bound (GP+3760 and GP+3764), and the sequence ends from counter 90. RA and S0–S2 are kept in
    /// a 40-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80054984(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147830148u);
        c.SP = c.SP - 40u;
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 19728u);
        c.V0 = 11u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        // When the global at 2148204544 - 19728 equals 11, func_80068D90 is called with 8 unless
        // the word at 2148401152 - 5120 is 4 or 7; both of those values skip the call.
        if (c.V1 != c.V0)
        {
            m.WriteU32(c.SP + 24u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 24u, c.S0);
            c.V0 = 2148401152u;
            c.V1 = m.ReadU32(c.V0 - 5120u);
            c.V0 = 4u;
            if (c.V1 == c.V0)
            {
                c.V0 = 7u;
            }
            else
            {
                c.V0 = 7u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 2148139008u;
                    goto stateBase;
                }
                c.V0 = 2148139008u;
                c.A0 = 8u;
                c.RA = 2147830220u;
                func_80068D90(c, m);
            }
        }
        c.V0 = 2148139008u;
        stateBase:
        c.S0 = c.V0 + 7896u;
        c.V1 = m.ReadU32(c.S0 + 12u);
        c.A0 = 15u;
        c.At = 2148204544u;
        // Phase handling matches func_800544B4: 15 is written each frame, and phase 0 waits for
        // counter 70, then resets the counter and advances the phase without incrementing.
        m.WriteU32(c.At - 21868u, c.A0);
        if (c.V1 != 0u)
        {
            c.V0 = 1u;
        }
        else
        {
            c.V0 = 1u;
            c.V0 = m.ReadU32(c.S0 + 4u);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)((int)c.V0 < 70 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.V0 < 70 ? 1 : 0);
                c.RA = 2147830276u;
                func_8005B8A0(c, m);
                c.V0 = m.ReadU32(c.S0 + 4u);
                c.V0 = (uint)((int)c.V0 < 70 ? 1 : 0);
            }
            if (c.V0 != 0u)
            {
                c.V1 = 2148139008u;
                goto incrementTimer;
            }
            c.V1 = 2148139008u;
            c.V0 = m.ReadU32(c.S0 + 12u);
            m.WriteU32(c.S0 + 4u, 0u);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S0 + 12u, c.V0);
            goto restore;
        }
        if (c.V1 != c.V0)
        {
            c.V1 = 2148139008u;
        }
        else
        {
            c.V1 = 2148139008u;
            c.V0 = m.ReadU32(c.S0 + 4u);
            c.At = 2148204544u;
            m.WriteU32(c.At - 21868u, c.A0);
            if (c.V0 != 0u)
            {
                c.V0 = 2148139008u;
            }
            else
            {
                c.V0 = 2148139008u;
                c.RA = 2147830352u;
                func_80043CB0(c, m);
                c.RA = 2147830360u;
                func_8005FE34(c, m);
                c.RA = 2147830368u;
                func_800605D4(c, m);
                c.V0 = 2148204544u;
                // Same ±450 assignment at offset 8 of records 1 and 2; here no value is saved to
                // GP+3796.
                c.A0 = c.V0 - 11472u;
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 1628u);
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 3248u);
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 4294966846u;
                }
                else
                {
                    c.V0 = 4294966846u;
                    m.WriteU16(c.A0 + 1628u, (ushort)c.V0);
                    c.V0 = 450u /* 0x1C2 */;
                    goto writeSecondPosition;
                }
                c.V0 = 450u /* 0x1C2 */;
                m.WriteU16(c.A0 + 1628u, (ushort)c.V0);
                c.V0 = 4294966846u;
                writeSecondPosition:
                m.WriteU16(c.A0 + 3248u, (ushort)c.V0);
                c.V0 = 2148139008u;
            }
            c.S2 = c.V0 + 7896u;
            c.V1 = m.ReadU32(c.S2 + 4u);
            c.V0 = 1u;
            // func_8005BCA4 runs on the frame where the counter is 1, the frame after the setup
            // block above.
            if (c.V1 != c.V0)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                c.V0 = 2148204544u;
                c.RA = 2147830460u;
                func_8005BCA4(c, m);
                c.V0 = 2148204544u;
            }
            c.S0 = c.V0 - 11472u;
            m.WriteU16(c.S0 + 1630u, (ushort)0u);
            m.WriteU16(c.S0 + 3250u, (ushort)0u);
            m.WriteU16(c.S0 + 1652u, (ushort)0u);
            m.WriteU16(c.S0 + 3272u, (ushort)0u);
            m.WriteU16(c.S0 + 1654u, (ushort)0u);
            m.WriteU16(c.S0 + 3274u, (ushort)0u);
            m.WriteU16(c.S0 + 1656u, (ushort)0u);
            m.WriteU16(c.S0 + 3276u, (ushort)0u);
            m.WriteU8(c.S0 + 3086u, (byte)0u);
            m.WriteU8(c.S0 + 4706u, (byte)0u);
            m.WriteU8(c.S0 + 3088u, (byte)0u);
            m.WriteU8(c.S0 + 4708u, (byte)0u);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 22056u);
            c.S1 = (uint)0xFFFFFFFF;
            if (c.V0 != c.S1)
            {
                c.A0 = 0u;
                c.RA = 2147830544u;
                func_8006303C(c, m);
            }
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 22052u);
            if (c.V0 != c.S1)
            {
                c.A0 = 1u;
                c.RA = 2147830572u;
                func_8006303C(c, m);
            }
            c.V0 = m.ReadU32(c.S2 + 4u);
            // Sounds are chosen only on counter 0. Both records first get 6 at offset 1052 (2672
            // and 4292). Record 1's halfword at offset 1030 (2650) picks 36 for 14, 1604 for 32
            // and 35 otherwise, played with first argument 0.
            if (c.V0 != 0u)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                c.V0 = 2148204544u;
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 2650u);
                c.V0 = 6u;
                m.WriteU16(c.S0 + 2672u, (ushort)c.V0);
                m.WriteU16(c.S0 + 4292u, (ushort)c.V0);
                c.V0 = 14u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 32u;
                }
                else
                {
                    c.V0 = 32u;
                    c.A0 = 0u;
                    c.A1 = 36u;
                    c.A2 = c.A0;
                    c.A3 = 5u;
                    c.RA = 2147830636u;
                    func_80036B08(c, m);
                    c.A0 = 36u;
                    goto firstVoicePlayed;
                }
                if (c.V1 != c.V0)
                {
                    c.A1 = 35u;
                }
                else
                {
                    c.A1 = 35u;
                    c.A0 = 0u;
                    c.A1 = 1604u;
                    c.A2 = c.A0;
                    c.A3 = 5u;
                    c.RA = 2147830672u;
                    func_80036B08(c, m);
                    c.A0 = 1604u;
                    goto firstVoicePlayed;
                }
                c.A0 = 0u;
                c.A2 = c.A0;
                c.A3 = 5u;
                c.RA = 2147830696u;
                func_80036B08(c, m);
                c.A0 = 35u;
                firstVoicePlayed:
                c.RA = 2147830708u;
                func_8006D644(c, m);
                c.V0 = c.V0 - 1u;
                m.WriteU32(c.GP + 3760u, c.V0);
                c.V0 = 2148204544u;
                // 2148204544 - 7202 is offset 1030 of record 2 (-11472 + 3240 + 1030). Its value
                // picks 35 for 4, 1605 for 32, 1077 for 20 and 36 otherwise, played with first
                // argument 1; the resulting bound goes to GP+3764.
                c.V1 = (uint)(short)m.ReadU16(c.V0 - 7202u);
                c.V0 = 4u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 32u;
                }
                else
                {
                    c.V0 = 32u;
                    c.A0 = 1u;
                    c.A1 = 35u;
                    c.A2 = 0u;
                    c.A3 = 5u;
                    c.RA = 2147830756u;
                    func_80036B08(c, m);
                    c.A0 = 35u;
                    goto secondVoicePlayed;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 20u;
                }
                else
                {
                    c.V0 = 20u;
                    c.A0 = 1u;
                    c.A1 = 1605u;
                    c.A2 = 0u;
                    c.A3 = 5u;
                    c.RA = 2147830792u;
                    func_80036B08(c, m);
                    c.A0 = 1605u;
                    goto secondVoicePlayed;
                }
                if (c.V1 != c.V0)
                {
                    c.A1 = 36u;
                }
                else
                {
                    c.A1 = 36u;
                    c.A0 = 1u;
                    c.A1 = 1077u;
                    c.A2 = 0u;
                    c.A3 = 5u;
                    c.RA = 2147830828u;
                    func_80036B08(c, m);
                    c.A0 = 1077u;
                    goto secondVoicePlayed;
                }
                c.A0 = 1u;
                c.A2 = 0u;
                c.A3 = 5u;
                c.RA = 2147830852u;
                func_80036B08(c, m);
                c.A0 = 36u;
                secondVoicePlayed:
                c.RA = 2147830864u;
                func_8006D644(c, m);
                c.V0 = c.V0 - 1u;
                m.WriteU32(c.GP + 3764u, c.V0);
                c.V0 = 2148204544u;
            }
            c.A0 = c.V0 - 11472u;
            // Each record's signed word at offset 48 (1668 and 3288) is clamped to one below its
            // own bound.
            c.V0 = m.ReadU32(c.A0 + 1668u);
            c.V1 = m.ReadU32(c.GP + 3760u);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = c.V1 - 1u;
            }
            else
            {
                c.V0 = c.V1 - 1u;
                m.WriteU32(c.A0 + 1668u, c.V0);
            }
            c.V0 = m.ReadU32(c.A0 + 3288u);
            c.V1 = m.ReadU32(c.GP + 3764u);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = c.V1 - 1u;
            }
            else
            {
                c.V0 = c.V1 - 1u;
                m.WriteU32(c.A0 + 3288u, c.V0);
            }
            // func_8002C1E0 gets GP+3784 here. The counter is capped at one below its result and
            // passed with A1 = 0, A2 = 0, A3 = 1 and GP+3784 as the stack argument.
            c.A0 = m.ReadU32(c.GP + 3784u);
            c.RA = 2147830948u;
            func_8002C1E0(c, m);
            c.V1 = 2148139008u;
            c.S0 = c.V1 + 7896u;
            c.V1 = m.ReadU32(c.S0 + 4u);
            c.A0 = c.V0;
            c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V1 = c.A0 - 1u;
            }
            c.A0 = c.V1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.V0 = m.ReadU32(c.GP + 3784u);
            c.A3 = 1u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 2147831008u;
            func_8002CFA0(c, m);
            // This variant ends from counter 90 and also resets GP+3764.
            c.V0 = m.ReadU32(c.S0 + 4u);
            c.V0 = (uint)((int)c.V0 < 90 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V1 = 2148139008u;
            }
            else
            {
                c.V1 = 2148139008u;
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 21268u);
                m.WriteU32(c.GP + 3760u, 0u);
                m.WriteU32(c.GP + 3764u, 0u);
                if (c.V0 != 0u)
                {
                    c.At = 2148204544u;
                    m.WriteU32(c.At - 22288u, 0u);
                }
                c.RA = 2147831068u;
                func_800537FC(c, m);
                c.V1 = 2148139008u;
            }
        }
        incrementTimer:
        c.V1 = c.V1 + 7896u;
        c.V0 = m.ReadU32(c.V1 + 4u);
        c.V0 = c.V0 + 1u;
        m.WriteU32(c.V1 + 4u, c.V0);
        restore:
        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Does nothing beyond CallRing.Enter; no register or memory is changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80054D4C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147831116u);
    }

    /// <summary>
    /// Returns in V0 a GP-relative word chosen by record (A0+1)'s signed halfword at offset 1030.
    /// Values 0 to 18 index a table of 4-byte addresses at 2148139008 - 27068. The method uses no
    /// stack frame and makes no call except the fallback dispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80054D54(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147831124u);
        c.A1 = 2148204544u;
        c.A1 = c.A1 - 11472u;
        c.A0 = c.A0 + 1u;
        c.V1 = c.A0 << 3;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
        // The unsigned compare sends negative values (sign-extended to large uints) and any value
        // of 19 or more to readDefault. Example: value 3 reads the entry at table + 12.
        c.V0 = (uint)(c.V1 < 19u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 2148139008u;
        }
        else
        {
            c.V0 = 2148139008u;
            c.V0 = c.V0 - 27068u;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // The three known targets equal the entry values of call_80054DB0, call_80054DBC and
            // call_80054DC8, and read the same words (GP+3772, 3776, 3780); 2147831252 reads
            // GP+3772 like the default. Any other entry goes to Dispatcher.Call with the address
            // in V0, and this method returns right after.
            uint target = c.V0;
            if (target <= 2147831228u)
            {
                if (target == 2147831216u) goto readFirst;
                if (target == 2147831228u) goto readSecond;
            }
            else
            {
                if (target == 2147831240u) goto readThird;
                if (target == 2147831252u) goto readDefault;
            }
            Dispatcher.Call(c, m, c.V0);
            return;
            readFirst:
            c.V0 = m.ReadU32(c.GP + 3772u);
            return;
            readSecond:
            c.V0 = m.ReadU32(c.GP + 3776u);
            return;
            readThird:
            c.V0 = m.ReadU32(c.GP + 3780u);
            return;
        }
        readDefault:
        c.V0 = m.ReadU32(c.GP + 3772u);
    }

    /// <summary>
    /// Returns GP+3772 in V0, the same word func_80054D54 yields for its first table target.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80054DB0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147831216u);
        c.V0 = m.ReadU32(c.GP + 3772u);
    }
    /// <summary>
    /// Returns GP+3776 in V0, matching func_80054D54's second table target.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80054DBC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147831228u);
        c.V0 = m.ReadU32(c.GP + 3776u);
    }
    /// <summary>
    /// Returns GP+3780 in V0, matching func_80054D54's third table target.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80054DC8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147831240u);
        c.V0 = m.ReadU32(c.GP + 3780u);
    }
    }
}
