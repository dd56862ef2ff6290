/*
 * Pushes apart any two of four fixed 1620-byte records that are too close, and edits one 64-byte
 * entry chosen by an index word at GP+3564. func_80042F40 runs only when a global word is zero. It
 * fills 64-byte stack slots through func_8007FB10, then makes three passes over every pair of
 * active records. For each pair it chooses a threshold from three word tables and per-record
 * overrides, compares it with func_8001DD34's result, and may shift both records' +8 fields,
 * updating their slots so later pairs see the moved values. The other three routines return early
 * when the index is -1 (two also when the word at GP+3544 is zero), then call func_8006D58C, add
 * to three halfwords, or store two halfwords in the chosen entry.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Reads no register arguments: every input comes from fixed memory tables and the records.
        /// The 352-byte frame holds the ten saved registers at SP+312..SP+351. Below them are four
        /// 64-byte slots at SP+24..SP+279 and, at SP+280..SP+304, loop counters, two per-pair flags
        /// and record addresses that no longer fit in registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80042F40(CpuContext c, IMemory m)
        {
            // Reports entry to the diagnostics ring before any guest register or memory is
            // touched.
            CallRing.Enter(2147757888u);
            c.V0 = 2148204544u;
            // This global word gates the whole routine: any nonzero value jumps straight to the
            // register restore, leaving every record and slot unchanged.
            c.V0 = m.ReadU32(c.V0 - 20916u);
            c.SP = c.SP - 352u;
            m.WriteU32(c.SP + 348u, c.RA);
            m.WriteU32(c.SP + 344u, c.FP);
            m.WriteU32(c.SP + 340u, c.S7);
            m.WriteU32(c.SP + 336u, c.S6);
            m.WriteU32(c.SP + 332u, c.S5);
            m.WriteU32(c.SP + 328u, c.S4);
            m.WriteU32(c.SP + 324u, c.S3);
            m.WriteU32(c.SP + 320u, c.S2);
            m.WriteU32(c.SP + 316u, c.S1);
            m.WriteU32(c.SP + 312u, c.S0);
            if (c.V0 == 0u)
            {
                // First loop. S6 counts 0 and 1, S0 walks the 1620-byte records from base
                // 2148204544-9852, and S1 walks a word table with an 80-byte stride. Each step
                // calls func_8007FB10 with the record, the slot SP+24+S6*64, that table word, and
                // zero in A3 and in both stack argument words.
                c.S6 = 0u;
                c.V0 = 2148335616u;
                c.S1 = c.V0 + 25072u;
                c.V0 = 2148204544u;
                c.S0 = c.V0 - 9852u;
                c.A0 = c.S0;
                do
                {
                    // A1 is computed from S6 before the increment below, so record 0 pairs with
                    // slot SP+24 and record 1 with slot SP+88.
                    c.A1 = c.S6 << 6;
                    c.V0 = c.SP + 24u;
                    c.A1 = c.V0 + c.A1;
                    c.A3 = 0u;
                    // SP+16 and SP+20 are the fifth and sixth argument words under the MIPS o32
                    // convention, placed in the callee's argument area.
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    // S1, S0 and S6 can advance before the call because A1 and A2 already hold
                    // this iteration's values; A0 for the next step is reloaded from S0 after the
                    // test.
                    c.A2 = m.ReadU32(c.S1);
                    c.S1 = c.S1 + 80u;
                    c.S0 = c.S0 + 1620u;
                    c.S6 = c.S6 + 1u;
                    // RA is set to the guest return address before every call, matching the
                    // register state the callee expects.
                    c.RA = 2147758012u;
                    func_8007FB10(c, m);
                    // The test comes after the increment, so the body runs for S6 = 0 and 1:
                    // exactly two calls.
                    c.V0 = ((int)c.S6 < 2) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    c.A0 = c.S0;
                } while (true);
                c.A0 = c.S0;
                // SP+280 counts whole passes over all pairs. Three passes run, so a pair pushed in
                // one pass is measured again from its new slot values in the next.
                m.WriteU32(c.SP + 280u, 0u);
                c.V0 = 2148204544u;
                // FP sits exactly one record (1620 bytes) below the record base, since 11472-9852
                // = 1620. So FP + 1620*(k+1) addresses record k, and SP+300 and S5 hold those
                // 1620*(k+1) offsets.
                c.FP = c.V0 - 11472u;
                do
                {
                    // Middle loop: S6 is the first record index i, from 0 to 3. SP+296 holds
                    // record i's address, SP+300 its FP offset and SP+304 the inner loop's start
                    // index i+1. They live on the stack because every S register is taken.
                    c.S6 = 0u;
                    c.T1 = 2148204544u;
                    c.T1 = c.T1 - 9852u;
                    m.WriteU32(c.SP + 296u, c.T1);
                    c.T1 = 1620u;
                    m.WriteU32(c.SP + 300u, c.T1);
                    c.T1 = 1u;
                    m.WriteU32(c.SP + 304u, c.T1);
                    do
                    {
                        c.T1 = m.ReadU32(c.SP + 300u);
                        c.A0 = c.T1 + c.FP;
                        // A +1030 halfword of -1 marks record i as inactive. The read is
                        // sign-extended, so 65535 compares equal to 4294967295 and the inner loop
                        // is skipped.
                        c.V1 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                        c.V0 = 4294967295u;
                        if (c.V1 != c.V0)
                        {
                            // S7 is the second index j, starting at i+1, so each unordered pair is
                            // visited once. When i is 3 the start is 4 and no pair is formed.
                            c.S7 = m.ReadU32(c.SP + 304u);
                            c.V0 = ((int)c.S7 < 4) ? 1u : 0u;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.S7 << 3;
                            }
                            else
                            {
                                // This shift-and-subtract chain multiplies j by 1620: 8j-j=7j,
                                // times 4 gives 28j, minus j gives 27j, then 16x-x gives 405j,
                                // times 4 gives 1620j. For j=2 this is 3240, so S5 = 4860 and
                                // S5+FP is record 2.
                                c.V0 = c.S7 << 3;
                                c.S4 = c.A0;
                                c.V0 = c.V0 - c.S7;
                                c.V0 = c.V0 << 2;
                                c.V0 = c.V0 - c.S7;
                                c.V1 = c.V0 << 4;
                                c.V1 = c.V1 - c.V0;
                                c.V1 = c.V1 << 2;
                                c.S5 = c.V1 + 1620u;
                                c.T1 = 2148204544u;
                                c.T1 = c.T1 - 9852u;
                                c.T1 = c.V1 + c.T1;
                                // SP+292 keeps record j's absolute address for the func_8001A6BC
                                // calls; it advances by 1620 together with S7 at the bottom of the
                                // inner loop.
                                m.WriteU32(c.SP + 292u, c.T1);
                                do
                                {
                                    c.A0 = c.S5 + c.FP;
                                    // Record j is skipped the same way when its +1030 halfword is
                                    // -1, but the indices still advance.
                                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                                    c.V0 = 4294967295u;
                                    if (c.V1 != c.V0)
                                    {
                                        // First threshold candidate S2 comes from one of three
                                        // word tables indexed by record i's +1030 value. If bit 0
                                        // of i's +144 word is set, the table at -17004 is used.
                                        // Otherwise the table at -17168 is used when i and j have
                                        // different +6 bytes, and the table at -17332 when they
                                        // match.
                                        c.V0 = m.ReadU32(c.S4 + 144u);
                                        c.V0 = c.V0 & 1u;
                                        if (c.V0 == 0u)
                                        {
                                            // SP+284 is the pair's in-range flag. It is cleared on
                                            // both branches and set only when func_8001DD34's
                                            // result falls below the chosen threshold.
                                            m.WriteU32(c.SP + 284u, 0u);
                                        }
                                        else
                                        {
                                            m.WriteU32(c.SP + 284u, 0u);
                                            c.V1 = 2148139008u;
                                            c.V0 = (uint)(short)m.ReadU16(c.S4 + 1030u);
                                            c.V1 = c.V1 - 17004u;
                                            goto firstRangeIndexReady;
                                        }
                                        c.V1 = (uint)m.ReadU8(c.S4 + 6u);
                                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                                        if (c.V1 == c.V0)
                                        {
                                            c.V1 = 2148139008u;
                                        }
                                        else
                                        {
                                            c.V1 = 2148139008u;
                                            c.V0 = (uint)(short)m.ReadU16(c.S4 + 1030u);
                                            c.V1 = c.V1 - 17168u;
                                            goto firstRangeIndexReady;
                                        }
                                        c.V1 = 2148139008u;
                                        c.V0 = (uint)(short)m.ReadU16(c.S4 + 1030u);
                                        c.V1 = c.V1 - 17332u;
                                    firstRangeIndexReady:
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.V1;
                                        c.S2 = m.ReadU32(c.V0);
                                        // Second candidate S0 is chosen the same way from record
                                        // j's +144 bit and +1030 index. The +6 test again compares
                                        // i with j, so both candidates see the same
                                        // same-or-different result.
                                        c.A0 = c.S5 + c.FP;
                                        c.V0 = m.ReadU32(c.A0 + 144u);
                                        c.V0 = c.V0 & 1u;
                                        if (c.V0 == 0u)
                                        {
                                            c.V1 = 2148139008u;
                                        }
                                        else
                                        {
                                            c.V1 = 2148139008u;
                                            c.V0 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                                            c.V1 = c.V1 - 17004u;
                                            goto secondRangeIndexReady;
                                        }
                                        c.V1 = (uint)m.ReadU8(c.S4 + 6u);
                                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                                        if (c.V1 == c.V0)
                                        {
                                            c.V1 = 2148139008u;
                                        }
                                        else
                                        {
                                            c.V1 = 2148139008u;
                                            c.V0 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                                            c.V1 = c.V1 - 17168u;
                                            goto secondRangeIndexReady;
                                        }
                                        c.V1 = 2148139008u;
                                        c.V0 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                                        c.V1 = c.V1 - 17332u;
                                    secondRangeIndexReady:
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.V1;
                                        c.S0 = m.ReadU32(c.V0);
                                        // Nonzero +1382 halfwords override the table values. If
                                        // only record i has one, it becomes the threshold S1. If
                                        // both do, the larger wins: S1 starts as i's value and is
                                        // replaced by j's when i's is smaller, so 40 and 90 give
                                        // 90.
                                        c.V1 = (uint)(short)m.ReadU16(c.S4 + 1382u);
                                        if (c.V1 == 0u)
                                        {
                                            c.V0 = c.S5 + c.FP;
                                            goto checkOtherRange;
                                        }
                                        c.V0 = c.S5 + c.FP;
                                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 1382u);
                                        if (c.V0 == 0u)
                                        {
                                            c.S2 = c.V1;
                                            goto takeFirstRangeValue;
                                        }
                                        c.S2 = c.V1;
                                        c.S0 = c.V0;
                                        c.S1 = c.S2;
                                        c.V0 = ((int)c.S1 < (int)c.S0) ? 1u : 0u;
                                        if (c.V0 == 0u)
                                        {
                                            goto rangeChosen;
                                        }
                                    // Shared exit that takes record j's candidate S0 as the
                                    // threshold.
                                    takeSecondRange:
                                        c.S1 = c.S0;
                                        goto rangeChosen;
                                    takeFirstRangeValue:
                                        c.S1 = c.V1;
                                        goto rangeChosen;
                                    // Record i has no +1382 override here. S1 briefly holds record
                                    // j's address so its +1382 and +1052 can be read; a nonzero j
                                    // override becomes the threshold directly.
                                    checkOtherRange:
                                        c.S1 = c.S5 + c.FP;
                                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1382u);
                                        if (c.V0 != 0u)
                                        {
                                            c.S1 = c.V0;
                                        }
                                        else
                                        {
                                            // func_8001A6BC is called with record j then record i;
                                            // a nonzero result keeps record i's table value S2. S3
                                            // is loaded with 11 on both branches for the +1052
                                            // comparisons that follow.
                                            c.A0 = m.ReadU32(c.SP + 292u);
                                            c.A1 = m.ReadU32(c.SP + 296u);
                                            c.RA = 2147758480u;
                                            func_8001A6BC(c, m);
                                            if (c.V0 != 0u)
                                            {
                                                c.S3 = 11u;
                                            }
                                            else
                                            {
                                                c.S3 = 11u;
                                                c.V0 = (uint)(short)m.ReadU16(c.S4 + 1052u);
                                                // A +1052 value of 11 on record i also keeps S2.
                                                // Otherwise func_8001A6BC is tried in the other
                                                // order (i then j), and a nonzero result, or a +1052
                                                // value of 11 on record j, selects S0.
                                                if (c.V0 != c.S3)
                                                {
                                                    c.A0 = m.ReadU32(c.SP + 296u);
                                                    c.A1 = m.ReadU32(c.SP + 292u);
                                                    c.RA = 2147758520u;
                                                    func_8001A6BC(c, m);
                                                    if (c.V0 != 0u)
                                                    {
                                                        goto takeSecondRange;
                                                    }
                                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 1052u);
                                                    if (c.V0 == c.S3)
                                                    {
                                                        c.T1 = 2148270080u;
                                                        goto takeSecondRange;
                                                    }
                                                    c.T1 = 2148270080u;
                                                    // The +52 word of each record indexes a pointer
                                                    // table at 2148270080+25280, and the pointed-to
                                                    // structure supplies bit 0 of its +36 halfword and
                                                    // its +9 byte. If i's structure has bit 0 set and
                                                    // j's has a nonzero +9 byte, S2 is chosen. The
                                                    // mirrored test after it can choose S0.
                                                    c.V0 = m.ReadU32(c.S4 + 52u);
                                                    c.T1 = c.T1 + 25280u;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.T1;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    c.V0 = (uint)m.ReadU16(c.V0 + 36u);
                                                    c.V0 = c.V0 & 1u;
                                                    if (c.V0 == 0u)
                                                    {
                                                        c.T1 = 2148270080u;
                                                    }
                                                    else
                                                    {
                                                        c.T1 = 2148270080u;
                                                        c.V0 = m.ReadU32(c.S1 + 52u);
                                                        c.T1 = c.T1 + 25280u;
                                                        c.V0 = c.V0 << 2;
                                                        c.V0 = c.V0 + c.T1;
                                                        c.V0 = m.ReadU32(c.V0);
                                                        c.V0 = (uint)m.ReadU8(c.V0 + 9u);
                                                        if (c.V0 != 0u)
                                                        {
                                                            c.S1 = c.S2;
                                                            goto rangeChosen;
                                                        }
                                                        // No decision yet: S1 = S2 is overwritten by every
                                                        // later path, so the rules below still run.
                                                        c.S1 = c.S2;
                                                    }
                                                    c.V0 = c.S5 + c.FP;
                                                    c.T1 = 2148270080u;
                                                    c.V0 = m.ReadU32(c.V0 + 52u);
                                                    c.T1 = c.T1 + 25280u;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.T1;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    c.V0 = (uint)m.ReadU16(c.V0 + 36u);
                                                    c.V0 = c.V0 & 1u;
                                                    if (c.V0 != 0u)
                                                    {
                                                        c.T1 = 2148270080u;
                                                        c.V0 = m.ReadU32(c.S4 + 52u);
                                                        c.T1 = c.T1 + 25280u;
                                                        c.V0 = c.V0 << 2;
                                                        c.V0 = c.V0 + c.T1;
                                                        c.V0 = m.ReadU32(c.V0);
                                                        c.V0 = (uint)m.ReadU8(c.V0 + 9u);
                                                        if (c.V0 != 0u)
                                                        {
                                                            c.S1 = c.S0;
                                                            goto rangeChosen;
                                                        }
                                                        c.S1 = c.S0;
                                                    }
                                                    // Final rules: a +1030 value of 20 on record i
                                                    // selects S2, and on record j selects S0. Otherwise
                                                    // the smaller candidate is used: S2=150 and S0=120
                                                    // give 120, and a tie takes S0, which is the same
                                                    // number.
                                                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 1030u);
                                                    c.V1 = 20u;
                                                    if (c.V0 == c.V1)
                                                    {
                                                        c.V0 = c.S5 + c.FP;
                                                    }
                                                    else
                                                    {
                                                        c.V0 = c.S5 + c.FP;
                                                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 1030u);
                                                        if (c.V0 == c.V1)
                                                        {
                                                            c.S1 = c.S0;
                                                            goto takeSecondRange;
                                                        }
                                                        c.S1 = c.S0;
                                                        c.V0 = ((int)c.S2 < (int)c.S1) ? 1u : 0u;
                                                        if (c.V0 == 0u)
                                                        {
                                                            goto rangeChosen;
                                                        }
                                                    }
                                                }
                                            }
                                            // Shared exit that takes record i's candidate S2. It
                                            // is reached from the (j, i) func_8001A6BC test, the
                                            // +1052 == 11 test on i, the type-20 test on i, and
                                            // the smaller-value test.
                                            c.S1 = c.S2;
                                        }
                                    rangeChosen:
                                        c.V0 = (uint)(short)m.ReadU16(c.S4 + 1510u);
                                        if (c.V0 == 0u)
                                        {
                                            m.WriteU32(c.SP + 288u, 0u);
                                        }
                                        else
                                        {
                                            m.WriteU32(c.SP + 288u, 0u);
                                            c.V1 = (uint)(short)m.ReadU16(c.S4 + 1052u);
                                            c.V0 = 6u;
                                            if (c.V1 != c.V0)
                                            {
                                                goto forceCloseRange;
                                            }
                                        }
                                        c.V1 = c.S5 + c.FP;
                                        c.V0 = (uint)(short)m.ReadU16(c.V1 + 1510u);
                                        if (c.V0 == 0u)
                                        {
                                            c.V0 = 6u;
                                            goto loadFirstSlot;
                                        }
                                        c.V0 = 6u;
                                        c.V1 = (uint)(short)m.ReadU16(c.V1 + 1052u);
                                        if (c.V1 != c.V0)
                                        {
                                            c.V0 = c.S6 << 6;
                                            goto firstSlotReady;
                                        }
                                        c.V0 = c.S6 << 6;
                                    forceCloseRange:
                                        c.T1 = 1u;
                                        m.WriteU32(c.SP + 288u, c.T1);
                                        c.S1 = 700u;
                                    loadFirstSlot:
                                        c.V0 = c.S6 << 6;
                                    firstSlotReady:
                                        c.V1 = c.SP + 24u;
                                        c.V0 = c.V1 + c.V0;
                                        c.A0 = (uint)(short)m.ReadU16(c.V0 + 8u);
                                        c.A1 = (uint)(short)m.ReadU16(c.V0 + 12u);
                                        c.V0 = c.S7 << 6;
                                        c.V1 = c.V1 + c.V0;
                                        c.A2 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                        c.A3 = (uint)(short)m.ReadU16(c.V1 + 12u);
                                        c.RA = 2147758896u;
                                        func_8001DD34(c, m);
                                        c.S3 = c.V0;
                                        // Only a result strictly below S1 sets SP+284: with S1 =
                                        // 700, a result of 699 sets the flag but 700 does not.
                                        c.V0 = ((int)c.S3 < (int)c.S1) ? 1u : 0u;
                                        if (c.V0 == 0u)
                                        {
                                            c.A0 = 2148204544u;
                                        }
                                        else
                                        {
                                            c.A0 = 2148204544u;
                                            c.T1 = 1u;
                                            m.WriteU32(c.SP + 284u, c.T1);
                                        }
                                        // A second table at 2148204544-18512 has 240-byte entries,
                                        // since i*15*16 = 240i. Which of entries i and j has the
                                        // smaller +4 word decides which halfwords of the records
                                        // supply the limit S0.
                                        c.A0 = c.A0 - 18512u;
                                        c.V1 = c.S6 << 4;
                                        c.V1 = c.V1 - c.S6;
                                        c.V1 = c.V1 << 4;
                                        c.V1 = c.V1 + c.A0;
                                        c.V0 = c.S7 << 4;
                                        c.V0 = c.V0 - c.S7;
                                        c.V0 = c.V0 << 4;
                                        c.V0 = c.V0 + c.A0;
                                        c.V1 = m.ReadU32(c.V1 + 4u);
                                        c.V0 = m.ReadU32(c.V0 + 4u);
                                        c.V1 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
                                        // The limit S0 defaults to 300. If entry i's word is less
                                        // than entry j's, record i's +1386 and record j's +1384
                                        // are used; otherwise record i's +1384 and record j's
                                        // +1386. Zero means unset: a single nonzero value is taken
                                        // as is, and two give the smaller, so 500 and 250 give
                                        // 250.
                                        if (c.V1 == 0u)
                                        {
                                            c.S0 = 300u;
                                        }
                                        else
                                        {
                                            c.S0 = 300u;
                                            c.V1 = (uint)(short)m.ReadU16(c.S4 + 1386u);
                                            if (c.V1 == 0u)
                                            {
                                                c.V0 = c.S5 + c.FP;
                                            }
                                            else
                                            {
                                                c.V0 = c.S5 + c.FP;
                                                c.V0 = (uint)(short)m.ReadU16(c.V0 + 1384u);
                                                if (c.V0 == 0u)
                                                {
                                                    c.S2 = c.V1;
                                                    goto takeFirstLimit;
                                                }
                                                c.S2 = c.V1;
                                                c.S0 = c.V0;
                                                c.V0 = ((int)c.S2 < (int)c.S0) ? 1u : 0u;
                                                if (c.V0 == 0u)
                                                {
                                                    c.A0 = c.S6;
                                                    goto checkFirst;
                                                }
                                                c.A0 = c.S6;
                                                c.S0 = c.S2;
                                                goto checkFirst;
                                            }
                                            c.V0 = (uint)(short)m.ReadU16(c.V0 + 1384u);
                                            goto checkOtherLimit;
                                        }
                                        c.V1 = (uint)(short)m.ReadU16(c.S4 + 1384u);
                                        if (c.V1 == 0u)
                                        {
                                            c.V0 = c.S5 + c.FP;
                                            goto readOtherLimit;
                                        }
                                        c.V0 = c.S5 + c.FP;
                                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 1386u);
                                        if (c.V0 == 0u)
                                        {
                                            c.S0 = c.V0;
                                        }
                                        else
                                        {
                                            c.S0 = c.V0;
                                            c.V0 = ((int)c.V1 < (int)c.S0) ? 1u : 0u;
                                            if (c.V0 == 0u)
                                            {
                                                c.A0 = c.S6;
                                                goto checkFirst;
                                            }
                                            c.A0 = c.S6;
                                        }
                                    // V1 holds record i's nonzero limit here, and it replaces the
                                    // 300 default.
                                    takeFirstLimit:
                                        c.S0 = c.V1;
                                        goto prepareFirstCheck;
                                    readOtherLimit:
                                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 1386u);
                                    checkOtherLimit:
                                        if (c.V0 == 0u)
                                        {
                                            c.A0 = c.S6;
                                            goto checkFirst;
                                        }
                                        c.A0 = c.S6;
                                        c.S0 = c.V0;
                                    prepareFirstCheck:
                                        c.A0 = c.S6;
                                    // func_80042B20 is called with a record index and 100. A
                                    // nonzero result for i raises the limit to 8000 when record
                                    // j's +1052 is 6 and bit 4 (value 16) of j's +144 word is
                                    // clear. The same test then runs for index j against record i.
                                    checkFirst:
                                        c.A1 = 100u;
                                        c.RA = 2147759132u;
                                        func_80042B20(c, m);
                                        if (c.V0 == 0u)
                                        {
                                            c.A0 = c.S5 + c.FP;
                                        }
                                        else
                                        {
                                            c.A0 = c.S5 + c.FP;
                                            c.V1 = (uint)(short)m.ReadU16(c.A0 + 1052u);
                                            c.V0 = 6u;
                                            if (c.V1 == c.V0)
                                            {
                                                c.V0 = m.ReadU32(c.A0 + 144u);
                                                c.V0 = c.V0 & 16u;
                                                if (c.V0 == 0u)
                                                {
                                                    goto useWideLimit;
                                                }
                                            }
                                        }
                                        c.A0 = c.S7;
                                        c.A1 = 100u;
                                        c.RA = 2147759188u;
                                        func_80042B20(c, m);
                                        if (c.V0 == 0u)
                                        {
                                            c.V0 = 6u;
                                            goto limitReady;
                                        }
                                        c.V0 = 6u;
                                        c.V1 = (uint)(short)m.ReadU16(c.S4 + 1052u);
                                        if (c.V1 != c.V0)
                                        {
                                            goto limitReady;
                                        }
                                        c.V0 = m.ReadU32(c.S4 + 144u);
                                        c.V0 = c.V0 & 16u;
                                        if (c.V0 != 0u)
                                        {
                                            goto limitReady;
                                        }
                                    useWideLimit:
                                        c.S0 = 8000u;
                                    limitReady:
                                        c.T1 = m.ReadU32(c.SP + 284u);
                                        if (c.T1 == 0u)
                                        {
                                            c.A0 = 2148204544u;
                                        }
                                        else
                                        {
                                            // The absolute difference of the same +4 words in the
                                            // 240-byte table must be below S0. For example, 1200
                                            // and 1500 differ by 300, which is not below the
                                            // default 300, so no push happens.
                                            c.A0 = 2148204544u;
                                            c.A0 = c.A0 - 18512u;
                                            c.V1 = c.S6 << 4;
                                            c.V1 = c.V1 - c.S6;
                                            c.V1 = c.V1 << 4;
                                            c.V1 = c.V1 + c.A0;
                                            c.V0 = c.S7 << 4;
                                            c.V0 = c.V0 - c.S7;
                                            c.V0 = c.V0 << 4;
                                            c.V0 = c.V0 + c.A0;
                                            c.V1 = m.ReadU32(c.V1 + 4u);
                                            c.V0 = m.ReadU32(c.V0 + 4u);
                                            c.V1 = c.V1 - c.V0;
                                            // Absolute value by negating a negative difference:
                                            // -300 becomes 300 before the signed comparison.
                                            if (((int)c.V1 < 0)) { c.V1 = 0u - c.V1; }
                                            c.V1 = ((int)c.V1 < (int)c.S0) ? 1u : 0u;
                                            if (c.V1 == 0u)
                                            {
                                                c.V0 = 1u;
                                            }
                                            else
                                            {
                                                c.V0 = 1u;
                                                // If record i's +1098 halfword is 1 and the global
                                                // word at 2148204544-20760 is zero, +1098 becomes 2.
                                                // This runs before the +1426 checks, so it applies
                                                // even when neither record moves.
                                                c.V1 = (uint)(short)m.ReadU16(c.S4 + 1098u);
                                                if (c.V1 == c.V0)
                                                {
                                                    c.V0 = 2148204544u;
                                                    c.V0 = m.ReadU32(c.V0 - 20760u);
                                                    if (c.V0 != 0u)
                                                    {
                                                        c.V0 = 2u;
                                                    }
                                                    else
                                                    {
                                                        c.V0 = 2u;
                                                        m.WriteU16(c.S4 + 1098u, (ushort)c.V0);
                                                    }
                                                }
                                                // A nonzero +1426 byte on either record stops the
                                                // push for this pair.
                                                c.V0 = (uint)m.ReadU8(c.S4 + 1426u);
                                                if (c.V0 != 0u)
                                                {
                                                    c.S0 = c.S5 + c.FP;
                                                }
                                                else
                                                {
                                                    c.S0 = c.S5 + c.FP;
                                                    c.V0 = (uint)m.ReadU8(c.S0 + 1426u);
                                                    if (c.V0 != 0u)
                                                    {
                                                        // Half the shortfall, using an arithmetic shift: a
                                                        // threshold of 700 and a result of 500 give
                                                        // (700-500)>>1 = 100.
                                                        c.S3 = c.S1 - c.S3;
                                                    }
                                                    else
                                                    {
                                                        c.S3 = c.S1 - c.S3;
                                                        c.S3 = (uint)((int)c.S3 >> 1);
                                                        // Differences come from the local slots: A1 is slot
                                                        // j +8 minus slot i +8, and A0 is slot j +12 minus
                                                        // slot i +12. They are passed to ratan2 in that
                                                        // order, and rcos of the returned angle gives a
                                                        // cosine where 4096 means 1.0.
                                                        c.A0 = c.S7 << 6;
                                                        c.V1 = c.SP + 24u;
                                                        c.A0 = c.V1 + c.A0;
                                                        c.V0 = c.S6 << 6;
                                                        c.V1 = c.V1 + c.V0;
                                                        c.A2 = (uint)(short)m.ReadU16(c.A0 + 8u);
                                                        c.V0 = (uint)(short)m.ReadU16(c.A0 + 12u);
                                                        c.A0 = (uint)(short)m.ReadU16(c.V1 + 12u);
                                                        c.A1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                                        c.A0 = c.V0 - c.A0;
                                                        c.A1 = c.A2 - c.A1;
                                                        c.RA = 2147759452u;
                                                        ratan2(c, m);
                                                        c.A0 = c.V0;
                                                        c.RA = 2147759460u;
                                                        rcos(c, m);
                                                        {
                                                            // Only the low word LO of the signed 64-bit product
                                                            // is kept, and the shift right by 12 removes the
                                                            // 4096 scale. A half-shortfall of 100 with cosine
                                                            // 4096 gives A3 = 100; with cosine 2048 it gives 50.
                                                            long _mul = (long)(int)c.S3 * (long)(int)c.V0;
                                                            c.LO = (uint)_mul;
                                                            c.HI = (uint)(_mul >> 32);
                                                        }
                                                        // T0 is the +12 push component. It stays 0 on every
                                                        // path, so the +12 fields are written back with
                                                        // their own values.
                                                        c.T0 = 0u;
                                                        c.V0 = 3u;
                                                        // The +1415 byte of each record controls the push.
                                                        // If either byte is 3, or SP+288 was set, both
                                                        // components are shifted right by 3 (arithmetic), so
                                                        // a push of 100 becomes 12.
                                                        c.A2 = (uint)m.ReadU8(c.S4 + 1415u);
                                                        c.A1 = (uint)m.ReadU8(c.S0 + 1415u);
                                                        c.T1 = c.LO;
                                                        if (c.A2 == c.V0)
                                                        {
                                                            c.A3 = (uint)((int)c.T1 >> 12);
                                                        }
                                                        else
                                                        {
                                                            c.A3 = (uint)((int)c.T1 >> 12);
                                                            if (c.A1 != c.V0)
                                                            {
                                                                c.T1 = m.ReadU32(c.SP + 288u);
                                                                if (c.T1 == 0u)
                                                                {
                                                                    goto splitPush;
                                                                }
                                                            }
                                                        }
                                                        c.A3 = (uint)((int)c.A3 >> 3);
                                                        c.T0 = (uint)((int)c.T0 >> 3);
                                                        c.V0 = 3u;
                                                    // A +1415 value of 3 is then treated as 0. A record
                                                    // moves only if its own byte is 0 and the other's is
                                                    // not 2. Record i moves by -A3 and record j by +A3,
                                                    // so when both move their +8 values part by 2*A3.
                                                    splitPush:
                                                        if (c.A2 == c.V0)
                                                        {
                                                            c.A2 = 0u;
                                                        }
                                                        if (c.A1 == c.V0)
                                                        {
                                                            c.A1 = 0u;
                                                        }
                                                        if (c.A2 != 0u)
                                                        {
                                                            c.V0 = 2u;
                                                        }
                                                        else
                                                        {
                                                            c.V0 = 2u;
                                                            if (c.A1 != c.V0)
                                                            {
                                                                // Record i's +8 and +12 and its local slot are
                                                                // updated together, wrapping at 16 bits. Keeping the
                                                                // slot in step means later pairs in this pass and in
                                                                // later passes measure from the moved value.
                                                                c.V0 = (uint)m.ReadU16(c.S4 + 8u);
                                                                c.V1 = (uint)m.ReadU16(c.S4 + 12u);
                                                                c.V0 = c.V0 - c.A3;
                                                                c.V1 = c.V1 - c.T0;
                                                                m.WriteU16(c.S4 + 8u, (ushort)c.V0);
                                                                c.V0 = c.S6 << 6;
                                                                m.WriteU16(c.S4 + 12u, (ushort)c.V1);
                                                                c.V1 = c.SP + 24u;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.V0 = (uint)m.ReadU16(c.V1 + 8u);
                                                                c.A0 = (uint)m.ReadU16(c.V1 + 12u);
                                                                c.V0 = c.V0 - c.A3;
                                                                c.A0 = c.A0 - c.T0;
                                                                m.WriteU16(c.V1 + 8u, (ushort)c.V0);
                                                                m.WriteU16(c.V1 + 12u, (ushort)c.A0);
                                                            }
                                                        }
                                                        if (c.A1 != 0u)
                                                        {
                                                            c.V0 = 2u;
                                                        }
                                                        else
                                                        {
                                                            c.V0 = 2u;
                                                            if (c.A2 == c.V0)
                                                            {
                                                                c.A0 = c.S5 + c.FP;
                                                            }
                                                            else
                                                            {
                                                                c.A0 = c.S5 + c.FP;
                                                                // Mirror of the update above for record j and slot
                                                                // j, adding the components instead of subtracting
                                                                // them.
                                                                c.V0 = (uint)m.ReadU16(c.A0 + 8u);
                                                                c.V1 = (uint)m.ReadU16(c.A0 + 12u);
                                                                c.V0 = c.V0 + c.A3;
                                                                c.V1 = c.V1 + c.T0;
                                                                m.WriteU16(c.A0 + 8u, (ushort)c.V0);
                                                                c.V0 = c.S7 << 6;
                                                                m.WriteU16(c.A0 + 12u, (ushort)c.V1);
                                                                c.V1 = c.SP + 24u;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.V0 = (uint)m.ReadU16(c.V1 + 8u);
                                                                c.A0 = (uint)m.ReadU16(c.V1 + 12u);
                                                                c.V0 = c.V0 + c.A3;
                                                                c.A0 = c.A0 + c.T0;
                                                                m.WriteU16(c.V1 + 8u, (ushort)c.V0);
                                                                m.WriteU16(c.V1 + 12u, (ushort)c.A0);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Next j: S5 and the saved record address both advance by
                                    // 1620. SP+292 is written on both the continue path and the
                                    // exit path, because T1 already holds the advanced value.
                                    c.S5 = c.S5 + 1620u;
                                    c.S7 = c.S7 + 1u;
                                    c.T1 = m.ReadU32(c.SP + 292u);
                                    c.V0 = ((int)c.S7 < 4) ? 1u : 0u;
                                    c.T1 = c.T1 + 1620u;
                                    if (c.V0 == 0u) break;
                                    m.WriteU32(c.SP + 292u, c.T1);
                                } while (true);
                                m.WriteU32(c.SP + 292u, c.T1);
                            }
                        }
                        // Next i: SP+296 and SP+300 advance by 1620 and SP+304, the next start for
                        // j, by 1. These updates also run for inactive records, and the loop ends
                        // after i = 3.
                        c.T1 = m.ReadU32(c.SP + 296u);
                        c.T1 = c.T1 + 1620u;
                        m.WriteU32(c.SP + 296u, c.T1);
                        c.T1 = m.ReadU32(c.SP + 300u);
                        c.S6 = c.S6 + 1u;
                        c.T1 = c.T1 + 1620u;
                        m.WriteU32(c.SP + 300u, c.T1);
                        c.T1 = m.ReadU32(c.SP + 304u);
                        c.V0 = ((int)c.S6 < 4) ? 1u : 0u;
                        c.T1 = c.T1 + 1u;
                        if (c.V0 == 0u) break;
                        m.WriteU32(c.SP + 304u, c.T1);
                    } while (true);
                    m.WriteU32(c.SP + 304u, c.T1);
                    // The stored pass counter ends at 3. The slots are not refilled between
                    // passes, so each pass starts from the previous pass's pushes.
                    c.T1 = m.ReadU32(c.SP + 280u);
                    c.T1 = c.T1 + 1u;
                    c.V0 = ((int)c.T1 < 3) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    m.WriteU32(c.SP + 280u, c.T1);
                } while (true);
                m.WriteU32(c.SP + 280u, c.T1);
            }
            // Restores the callee-saved registers and releases the 352-byte frame. A nonzero
            // gating global also reaches this point directly.
            c.RA = m.ReadU32(c.SP + 348u);
            c.FP = m.ReadU32(c.SP + 344u);
            c.S7 = m.ReadU32(c.SP + 340u);
            c.S6 = m.ReadU32(c.SP + 336u);
            c.S5 = m.ReadU32(c.SP + 332u);
            c.S4 = m.ReadU32(c.SP + 328u);
            c.S3 = m.ReadU32(c.SP + 324u);
            c.S2 = m.ReadU32(c.SP + 320u);
            c.S1 = m.ReadU32(c.SP + 316u);
            c.S0 = m.ReadU32(c.SP + 312u);
            c.SP = c.SP + 352u;
        }
        /// <summary>
        /// Beyond its CallRing.Enter call, the method reads no argument register and writes no
        /// register or guest memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_800436F0(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147759856u);
        }
        /// <summary>
        /// Calls func_8006D58C with the selected 64-byte entry's address followed by this routine's
        /// three arguments. The entry is (2148204544-3352) + index*64, where the index is the word
        /// at GP+3564; an index of -1 skips the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800436F8(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147759864u);
            c.SP = c.SP - 24u;
            // A0..A2 move to T0, T1 and A3 first because A0 is overwritten with the entry address;
            // each argument shifts one position right in the forwarded call.
            c.T0 = c.A0;
            c.T1 = c.A1;
            c.A3 = c.A2;
            c.V1 = m.ReadU32(c.GP + 3564u);
            c.V0 = 4294967295u;
            // Only RA is saved in the 24-byte frame, because the routine uses no S registers.
            m.WriteU32(c.SP + 16u, c.RA);
            if (c.V1 != c.V0)
            {
                // The index times 64 gives the entry offset: index 2 selects base + 128.
                c.V0 = c.V1 << 6;
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 3352u;
                c.A0 = c.V0 + c.A0;
                c.A1 = c.T0;
                c.A2 = c.T1;
                c.RA = 2147759924u;
                func_8006D58C(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
        /// <summary>
        /// Adds A0, A1 and A2 to the halfwords at +8, +10 and +12 of the selected entry. It does
        /// nothing when the GP+3564 index is -1 or the word at GP+3544 is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80043744(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147759940u);
            c.V1 = m.ReadU32(c.GP + 3564u);
            c.V0 = 4294967295u;
            if (c.V1 == c.V0) return;
            // The GP+3544 word is a second guard: when it is zero, the entry is not touched even
            // though the index is valid.
            c.V0 = m.ReadU32(c.GP + 3544u);
            if (c.V0 == 0u)
            {
                c.V0 = 2148204544u;
                return;
            }
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.V0;
            // Each sum is stored as its low 16 bits: 65534 plus 3 stores 1.
            c.V0 = (uint)m.ReadU16(c.V1 + 8u);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V1 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.V1 + 10u);
            c.A0 = (uint)m.ReadU16(c.V1 + 12u);
            c.V0 = c.V0 + c.A1;
            c.A0 = c.A0 + c.A2;
            m.WriteU16(c.V1 + 10u, (ushort)c.V0);
            m.WriteU16(c.V1 + 12u, (ushort)c.A0);
        }
        /// <summary>
        /// Stores the low 16 bits of A0 and A1 into the halfwords at +20 and +22 of the selected
        /// entry. It uses the same two guards as func_80043744, but overwrites instead of adding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800437A0(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147760032u);
            c.A2 = m.ReadU32(c.GP + 3564u);
            c.V0 = 4294967295u;
            if (c.A2 == c.V0) return;
            c.V0 = m.ReadU32(c.GP + 3544u);
            if (c.V0 == 0u)
            {
                c.V1 = 2148204544u;
                return;
            }
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352u;
            // Same entry address as the other routines: base 2148204544-3352 plus index*64.
            c.V0 = c.A2 << 6;
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.V0 + 20u, (ushort)c.A0);
            m.WriteU16(c.V0 + 22u, (ushort)c.A1);
        }
    }
}
