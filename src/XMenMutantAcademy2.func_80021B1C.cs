/*
 * Updates two consecutive 1620-byte records, one per pass of the main loop. On each pass S3 holds
 * the record base, S1 holds base+0x24 and S2 is the slot index passed to helpers. A pass may skip
 * its record, or step or hold a counter at S1+0xC, swap in a pending index and counter from
 * S1+0x34 and S1+0x30 when a countdown at S1+0x24 runs out, copy halfwords from the partner
 * record, add stored delta halfwords into other halfwords, and end or reset sequences through
 * numbered helpers. Per-index parameter blocks are reached through a word table at FP
 * (0x800C62C0), and the partner record is S7 + 1620*(k ^ 3) for a 1-based slot number k, which
 * turns 1 into 2 and 2 into 1. Callee-saved registers live in an 88-byte stack frame from entry
 * until the normal exit.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80021B1C(CpuContext c, IMemory m)
        {
            // CallRing.Enter receives this method's own entry address before any register or
            // memory is touched.
            CallRing.Enter(0x80021B1Cu);
            // Reserves an 88-byte frame. Offsets 48 to 84 hold the ten saved registers, 36 and 40
            // hold two loop bookkeeping words, 16 and 20 carry extra stack arguments for calls
            // with more than four arguments, and 24, 28 and 32 receive results that func_8006F1D8
            // can write through the addresses passed to it.
            c.SP -= 88u;
            c.A0 = 8u;
            // RA, FP and S7 down to S0 are overwritten by this method, so their incoming values
            // are stored here and reloaded by the exit sequence at the end.
            m.WriteU32(c.SP + 84u, c.RA);
            m.WriteU32(c.SP + 80u, c.FP);
            m.WriteU32(c.SP + 76u, c.S7);
            m.WriteU32(c.SP + 72u, c.S6);
            m.WriteU32(c.SP + 68u, c.S5);
            m.WriteU32(c.SP + 64u, c.S4);
            m.WriteU32(c.SP + 60u, c.S3);
            m.WriteU32(c.SP + 56u, c.S2);
            m.WriteU32(c.SP + 52u, c.S1);
            m.WriteU32(c.SP + 48u, c.S0);
            // Every helper call follows one pattern: arguments go in A0 to A3 (plus SP+16 and
            // SP+20 when needed), RA is loaded with a fixed value, the helper runs, and any result
            // it gives is read from V0 afterwards.
            c.RA = 0x80021B50u;
            // Runs once before the loop with A0 = 8. Its V0 is overwritten on the next line and
            // never read.
            func_8006A2F0(c, m);
            c.V0 = 0x800B0000u;
            // S3 = 0x800AD984, the base of record 0. It grows by 1620 per pass, so on pass S2 it
            // is 0x800AD984 + 1620*S2.
            c.S3 = c.V0 - 0x267Cu;
            // S2 is the slot index and loop counter (0, then 1). Helpers that work per slot
            // receive it in A0, and helpers that work on a record receive S3 instead.
            c.S2 = 0u;
            // S6 holds the constant 1 for the whole method. It is compared with flags, stored as a
            // set value, used to flip bytes as 1 - value, and shifted into the slot mask 1 << S2.
            c.S6 = 1u;
            c.V0 = 0x800C0000u;
            // FP = 0x800C62C0, a table of words. The word at FP + 4*index, with index taken from
            // S1+0x10 or S1+0x34, is the address of that index's parameter block, read below at
            // offsets such as +0x10, +0x24, +0x36 and +0x3A.
            c.FP = c.V0 + 0x62C0u;
            // S7 lies one record below record 0, so S7 + 1620*k is the base of record k-1. A
            // 1-based slot number can therefore address its record with no subtraction.
            c.S7 = c.S3 - 1620u;
            // S1 = base + 0x24, so negative S1 offsets reach the record's first 0x24 bytes. For
            // example, S1-0x1A is base+0x0A and S1-2 is base+0x22.
            c.S1 = c.S3 + 0x24u;
            c.T0 = 1620u;
            // Stack word 36 starts at 1620 and grows by 1620 per pass, so S7 + word36 always
            // equals the current base S3. It is used to read base+0x406, the same halfword as
            // S1+0x3E2.
            m.WriteU32(c.SP + 36u, c.T0);
            c.T0 = c.S6;
            // Stack word 40 holds S2 + 1. XOR with 3 turns 1 into 2 and 2 into 1, so S7 +
            // 1620*(word40 ^ 3) is the base of the other record: record 1 while processing slot 0,
            // and record 0 while processing slot 1.
            m.WriteU32(c.SP + 40u, c.T0);

            // One iteration per slot; the test after L46 leaves once S2 reaches 2. Paths that
            // finish a slot early jump to L45, which increments S2, or to L46 when S2 was already
            // incremented.
            while (true)
            {
                c.V0 = 0x800B0000u;
                // Only the slot equal to the global word at 0x800AAFE8 minus one gets the refresh
                // below. A global of 0 wraps to 0xFFFFFFFF, so then no slot matches.
                c.V0 = m.ReadU32(c.V0 - 0x5018u);
                c.V0 = c.V0 - 1u;
                if (c.S2 == c.V0)
                {
                    // A signed halfword of 1 at GP+0x816 skips the refresh. Otherwise this slot's
                    // word from the table at 0x800A06CC (four bytes per slot) goes to
                    // func_8006A6CC with A1 = 10.
                    c.V0 = (uint)(short)m.ReadU16(c.GP + 0x816u);
                    if (c.V0 == c.S6)
                    {
                        c.V0 = 0x800A0000u;
                    }
                    else
                    {
                        c.V0 = 0x800A0000u;
                        c.V0 += 1740u;
                        c.V1 = c.S2 << 2;
                        c.V1 += c.V0;
                        c.A0 = m.ReadU32(c.V1);
                        c.A1 = 10u;
                        c.RA = 0x80021BC0u;
                        func_8006A6CC(c, m);
                        // Only the low 16 bits of the result are kept, zero-extended into the word
                        // at S1+0xB4. Bits of that word are tested later with 0x2000 and 0x8000
                        // and with the masks read from 0x800AACF8 and 0x800AAEBC.
                        c.V0 &= 0xFFFFu;
                        m.WriteU32(c.S1 + 0xB4u, c.V0);
                    }
                }

                // A nonzero byte at S1-0x20 (base+4) together with a zero global word at
                // 0x800AAD08 skips the whole slot through L45. If either condition fails,
                // processing continues.
                c.V0 = m.ReadU8(c.S1 - 0x20u);
                if (c.V0 != 0)
                {
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x52F8u);
                    if (c.V0 == 0)
                    {
                        goto L45;
                    }
                }

                // A nonzero byte at S1+0x56E, or a signed halfword of -1 at S1+0x3E2, also skips
                // the slot. The rest of the body sits in the else branches of these two tests and
                // falls through to L45.
                c.V0 = m.ReadU8(c.S1 + 0x56Eu);
                if (c.V0 != 0)
                {
                    c.V0 = 0xFFFFFFFFu;
                }
                else
                {
                    c.V0 = 0xFFFFFFFFu;
                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3E2u);
                    if (c.V1 != c.V0)
                    {
                        // S5 keeps the current index from S1+0x10 for the lookups that follow. A1
                        // is its parameter block, and A0 is that block's byte +0x1B, compared with
                        // the step counter at S1+0xC.
                        c.S5 = m.ReadU32(c.S1 + 0x10u);
                        c.V0 = c.S5 << 2;
                        c.V0 += c.FP;
                        c.A1 = m.ReadU32(c.V0);
                        c.A0 = m.ReadU8(c.A1 + 0x1Bu);
                        c.V1 = m.ReadU32(c.S1 + 0xCu);
                        c.V0 = c.A0 - 3u;
                        // Both signed tests hold only when A0-3 < counter < A0, so the counter is
                        // A0-2 or A0-1. Example: with byte +0x1B equal to 10, counters 8 and 9
                        // qualify and 7 and 10 do not.
                        c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                        }
                        else
                        {
                            c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.V0 = m.ReadU8(c.S1 + 0x564u);
                                // Inside that window, byte S1+0x564 is set to 2 unless it already
                                // equals 1 or the block's signed halfword +0x3E equals 1500
                                // (0x5DC).
                                if (c.V0 == c.S6)
                                {
                                    c.V0 = 0x5DCu;
                                }
                                else
                                {
                                    c.V0 = 0x5DCu;
                                    c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x3Eu);
                                    if (c.V1 == c.V0)
                                    {
                                        c.V0 = 2u;
                                    }
                                    else
                                    {
                                        c.V0 = 2u;
                                        m.WriteU8(c.S1 + 0x564u, (byte)c.V0);
                                    }
                                }
                            }
                        }
                        // A nonzero signed halfword at S1+0x472 enables the pair list below, and
                        // it is set to 1 on every path through that list. A zero value goes
                        // straight to L_choice_1 without touching the counter.
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x472u);
                        if (c.V0 == 0)
                        {
                            c.V0 = 14u;
                        }
                        else
                        {
                            c.V0 = 14u;
                            // A0 is the current index. Each test checks one (index, counter) pair:
                            // when the index matches and the word at S1+0xC equals the paired
                            // value, control goes to L_choice_0. The first pair is (14, 59).
                            c.A0 = m.ReadU32(c.S1 + 0x10u);
                            if (c.A0 != c.V0)
                            {
                                m.WriteU16(c.S1 + 0x472u, (ushort)c.S6);
                            }
                            else
                            {
                                m.WriteU16(c.S1 + 0x472u, (ushort)c.S6);
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 59u;
                                if (c.V1 == c.V0)
                                {
                                    goto L_choice_0;
                                }
                            }
                            // Pair (15, 15): the counter is compared with A0 itself, which holds
                            // 15 when this branch is taken.
                            c.V0 = 15u;
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 16u;
                            }
                            else
                            {
                                c.V0 = 16u;
                                c.V0 = m.ReadU32(c.S1 + 0xCu);
                                if (c.V0 == c.A0)
                                {
                                    c.V0 = 16u;
                                    goto L_choice_0;
                                }
                                c.V0 = 16u;
                            }
                            // Pair (16, 19).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 18u;
                            }
                            else
                            {
                                c.V0 = 18u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 19u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 18u;
                                    goto L_choice_0;
                                }
                                c.V0 = 18u;
                            }
                            // Pair (18, 17).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 26u;
                            }
                            else
                            {
                                c.V0 = 26u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 17u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 26u;
                                    goto L_choice_0;
                                }
                                c.V0 = 26u;
                            }
                            // Pair (26, 25). A1 is loaded with 19 on both sides so the (19, 20)
                            // and (22, 19) tests can use it.
                            if (c.A0 != c.V0)
                            {
                                c.A1 = 19u;
                            }
                            else
                            {
                                c.A1 = 19u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 25u;
                                if (c.V1 == c.V0)
                                {
                                    goto L_choice_0;
                                }
                            }
                            // Pair (19, 20), matching the index against the 19 held in A1.
                            if (c.A0 != c.A1)
                            {
                                c.V0 = 21u;
                            }
                            else
                            {
                                c.V0 = 21u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 20u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 21u;
                                    goto L_choice_0;
                                }
                                c.V0 = 21u;
                            }
                            // Pair (21, 20).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 22u;
                            }
                            else
                            {
                                c.V0 = 22u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 20u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 22u;
                                    goto L_choice_0;
                                }
                                c.V0 = 22u;
                            }
                            // Pair (22, 19). Here the counter is compared with A1, which still
                            // holds 19.
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 40u;
                            }
                            else
                            {
                                c.V0 = 40u;
                                c.V0 = m.ReadU32(c.S1 + 0xCu);
                                if (c.V0 == c.A1)
                                {
                                    c.V0 = 40u;
                                    goto L_choice_0;
                                }
                                c.V0 = 40u;
                            }
                            // Pair (40, 27).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 23u;
                            }
                            else
                            {
                                c.V0 = 23u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 27u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 23u;
                                    goto L_choice_0;
                                }
                                c.V0 = 23u;
                            }
                            // Pair (23, 3).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 3u;
                            }
                            else
                            {
                                c.V0 = 3u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                if (c.V1 == c.V0)
                                {
                                    goto L_choice_0;
                                }
                            }

                            // The index is read again from S1+0x10. Nothing above writes that
                            // word, so it has the same value as before. Pair (33, 10).
                            c.A0 = m.ReadU32(c.S1 + 0x10u);
                            c.V0 = 33u;
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 20u;
                            }
                            else
                            {
                                c.V0 = 20u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 10u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 20u;
                                    goto L_choice_0;
                                }
                                c.V0 = 20u;
                            }
                            // Pair (20, 14).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 38u;
                            }
                            else
                            {
                                c.V0 = 38u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 14u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 38u;
                                    goto L_choice_0;
                                }
                                c.V0 = 38u;
                            }
                            // Pair (38, 10).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 17u;
                            }
                            else
                            {
                                c.V0 = 17u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 10u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 17u;
                                    goto L_choice_0;
                                }
                                c.V0 = 17u;
                            }
                            // Pair (17, 18).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 41u;
                            }
                            else
                            {
                                c.V0 = 41u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 18u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 41u;
                                    goto L_choice_0;
                                }
                                c.V0 = 41u;
                            }
                            // Pair (41, 15).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 42u;
                            }
                            else
                            {
                                c.V0 = 42u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 15u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 42u;
                                    goto L_choice_0;
                                }
                                c.V0 = 42u;
                            }
                            // Pair (42, 30).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 25u;
                            }
                            else
                            {
                                c.V0 = 25u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 30u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 25u;
                                    goto L_choice_0;
                                }
                                c.V0 = 25u;
                            }
                            // Pair (25, 19).
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 24u;
                            }
                            else
                            {
                                c.V0 = 24u;
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V0 = 19u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 24u;
                                    goto L_choice_0;
                                }
                                c.V0 = 24u;
                            }
                            // Last pair (24, 13). A mismatch on the index or the counter jumps
                            // past the decrement to L_choice_1, and a match falls into L_choice_0.
                            if (c.A0 != c.V0)
                            {
                                c.V0 = 13u;
                                goto L_choice_1;
                            }
                            c.V0 = 13u;
                            c.V1 = m.ReadU32(c.S1 + 0xCu);
                            if (c.V1 != c.V0)
                            {
                                goto L_choice_1;
                            }
                            // Every matched pair lands here and moves the counter at S1+0xC back
                            // by one. Example: index 14 with counter 59 leaves 58.
                            L_choice_0:
                            c.V0 = m.ReadU32(c.S1 + 0xCu);
                            c.V0 -= 1u;
                            m.WriteU32(c.S1 + 0xCu, c.V0);
                        }
                        // Decides whether the slot holds, advances or switches its sequence. A
                        // negative word at S1+0x48C, or a negative word for this slot in the table
                        // at 0x800AA860, leads to the halfword countdown. Otherwise control goes
                        // straight to L7.
                        L_choice_1:

                        c.V0 = m.ReadU32(c.S1 + 0x48Cu);
                        if ((int)c.V0 < 0)
                        {
                            c.V0 = c.S2 << 2;
                        }
                        else
                        {
                            c.V0 = c.S2 << 2;
                            c.V1 = 0x800B0000u;
                            c.V1 -= 0x57A0u;
                            c.V0 += c.V1;
                            c.V0 = m.ReadU32(c.V0);
                            if ((int)c.V0 >= 0)
                            {
                                goto L7;
                            }
                        }
                        // Signed countdown at S1+0x42C. While it is positive it is decremented,
                        // stored, and the pass continues at L7. At zero or below it is left
                        // unchanged and the code after it runs.
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x42Cu);
                        c.V1 = m.ReadU16(c.S1 + 0x42Cu);
                        if ((int)c.V0 <= 0)
                        {
                            c.V0 = c.V1 - 1u;
                        }
                        else
                        {
                            c.V0 = c.V1 - 1u;
                            m.WriteU16(c.S1 + 0x42Cu, (ushort)c.V0);
                            goto L7;
                        }

                        // A zero word at S1+0x20 means no switch is pending, so the counter is
                        // advanced by one. A nonzero word means a switch is in progress, and the
                        // else branch runs its countdown instead.
                        c.V0 = m.ReadU32(c.S1 + 0x20u);
                        if (c.V0 == 0)
                        {
                            // When the GP+0x320 word is nonzero, bit 0 of the global word at
                            // 0x800AAF34 is copied to GP+0xC54. A set bit skips this pass's
                            // increment by jumping to L7.
                            c.V0 = m.ReadU32(c.GP + 0x320u);
                            if (c.V0 != 0)
                            {
                                c.V0 = 0x800B0000u;
                                c.V0 = m.ReadU32(c.V0 - 0x50CCu);
                                c.V0 &= 1u;
                                m.WriteU32(c.GP + 0xC54u, c.V0);
                                if (c.V0 != 0)
                                {
                                    goto L7;
                                }
                            }
                            // Example: counter 12 becomes 13. At L7 the new value is compared with
                            // what func_8006D644 returns for the current index.
                            c.V0 = m.ReadU32(c.S1 + 0xCu);
                            c.V0 += 1u;
                            m.WriteU32(c.S1 + 0xCu, c.V0);
                        }
                        else
                        {
                            // Two-level accumulation: S1+0x2C gains the old S1+0x28, then S1+0x28
                            // gains the signed halfword at S1+0x3D0. Example: 0x2C = 10, 0x28 = 3
                            // and 0x3D0 = 1 give 0x2C = 13 and 0x28 = 4.
                            c.V0 = m.ReadU32(c.S1 + 0x2Cu);
                            c.V1 = m.ReadU32(c.S1 + 0x28u);
                            c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x3D0u);
                            c.V0 += c.V1;
                            m.WriteU32(c.S1 + 0x2Cu, c.V0);
                            c.V0 = c.V1;
                            // Word S1+0x24 counts down and the decremented value is stored on both
                            // branches. The switch below happens only when the value reaches zero
                            // or below. Example: 1 becomes 0, and the switch runs in this same
                            // pass.
                            c.V1 = m.ReadU32(c.S1 + 0x24u);
                            c.V0 += c.A0;
                            m.WriteU32(c.S1 + 0x28u, c.V0);
                            c.V1 -= 1u;
                            if ((int)c.V1 > 0)
                            {
                                m.WriteU32(c.S1 + 0x24u, c.V1);
                            }
                            else
                            {
                                m.WriteU32(c.S1 + 0x24u, c.V1);
                                // The pending index sits in S1+0x34 and the pending counter in
                                // S1+0x30. Byte +4 of the pending index's block is copied to
                                // S1+0x562.
                                c.V0 = m.ReadU32(c.S1 + 0x34u);
                                c.V0 <<= 2;
                                c.V0 += c.FP;
                                c.V0 = m.ReadU32(c.V0);
                                c.V1 = m.ReadU32(c.S1 + 0x38u);
                                c.V0 = m.ReadU8(c.V0 + 0x4u);
                                if (c.V1 == 0)
                                {
                                    m.WriteU8(c.S1 + 0x562u, (byte)c.V0);
                                }
                                else
                                {
                                    // A nonzero word at S1+0x38 also flips the byte at S1-0x1E
                                    // (base+6), computed as 1 - value, so 0 and 1 swap.
                                    m.WriteU8(c.S1 + 0x562u, (byte)c.V0);
                                    c.V0 = m.ReadU8(c.S1 - 0x1Eu);
                                    c.V0 = c.S6 - c.V0;
                                    m.WriteU8(c.S1 - 0x1Eu, (byte)c.V0);
                                }
                                // A nonzero word at S1+0x1C is cleared before func_8001D418 is
                                // called with the slot index, so each setting of that word leads
                                // to exactly one call.
                                c.V0 = m.ReadU32(c.S1 + 0x1Cu);
                                if (c.V0 != 0)
                                {
                                    m.WriteU32(c.S1 + 0x1Cu, 0u);
                                    c.A0 = c.S2;
                                    c.RA = 0x80021F60u;
                                    func_8001D418(c, m);
                                }
                                // Halfword S1+0x3DE becomes -2 minus its old value when S1+0x20
                                // equals 2, and -1 for any other nonzero S1+0x20. Example: old 5
                                // with S1+0x20 = 2 stores -7 (0xFFF9).
                                c.V1 = m.ReadU32(c.S1 + 0x20u);
                                c.V0 = 2u;
                                if (c.V1 != c.V0)
                                {
                                    c.V0 = 0xFFFFFFFEu;
                                }
                                else
                                {
                                    c.V0 = 0xFFFFFFFEu;
                                    c.V1 = m.ReadU16(c.S1 + 0x3DEu);
                                    c.V0 -= c.V1;
                                    goto L2;
                                }
                                c.V0 = 0xFFFFFFFFu;
                                L2:
                                m.WriteU16(c.S1 + 0x3DEu, (ushort)c.V0);
                                // The two calls below run only when the signed halfword S1-0x1A
                                // (base+0x0A) is negative and bit 0x10 of halfword +0x24 in the
                                // pending index's block is set.
                                c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                                if ((int)c.V0 < 0)
                                {
                                    c.V0 = m.ReadU32(c.S1 + 0x34u);
                                    c.V0 <<= 2;
                                    c.V0 += c.FP;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.V0 = m.ReadU16(c.V0 + 0x24u);
                                    c.V0 &= 16u;
                                    if (c.V0 == 0)
                                    {
                                        c.A0 = c.S3;
                                    }
                                    else
                                    {
                                        c.A0 = c.S3;
                                        // S0 = 0x800D4DE0 goes in A1. A2 is the word at 0x800D61F0
                                        // + 80*S2 (S2*4 + S2 = 5*S2, then shifted left 4), and A3
                                        // and both stack arguments are zero.
                                        c.S0 = 0x800D0000u;
                                        c.S0 += 19936u;
                                        c.A1 = c.S0;
                                        c.V1 = 0x800D0000u;
                                        c.V1 += 25072u;
                                        c.V0 = c.S2 << 2;
                                        c.V0 += c.S2;
                                        c.V0 <<= 4;
                                        c.V0 += c.V1;
                                        m.WriteU32(c.SP + 16u, 0u);
                                        m.WriteU32(c.SP + 20u, 0u);
                                        c.A2 = m.ReadU32(c.V0);
                                        c.A3 = 0u;
                                        c.RA = 0x80021FF8u;
                                        func_8007FB10(c, m);
                                        c.A0 = c.S3;
                                        // func_8006F1D8 receives the record, the pending index and
                                        // counter, and the addresses SP+24 (A3), SP+28 and SP+32
                                        // (stack arguments) as places it can write results. The
                                        // halfword at SP+28 is read right after.
                                        c.V0 = c.SP + 28u;
                                        m.WriteU32(c.SP + 16u, c.V0);
                                        c.V0 = c.SP + 32u;
                                        m.WriteU32(c.SP + 20u, c.V0);
                                        c.A1 = m.ReadU32(c.S1 + 0x34u);
                                        c.A2 = m.ReadU32(c.S1 + 0x30u);
                                        c.A3 = c.SP + 24u;
                                        c.RA = 0x8002201Cu;
                                        func_8006F1D8(c, m);
                                        // S1-0x1A becomes the halfword at 0x800D4DEA (S0+0xA)
                                        // minus the halfword left at SP+28.
                                        c.V0 = m.ReadU16(c.S0 + 0xAu);
                                        c.V1 = m.ReadU16(c.SP + 28u);
                                        c.V0 -= c.V1;
                                        m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                    }
                                }
                                // The pending index and counter become current: S1+0x10 takes
                                // S1+0x34 and S1+0xC takes S1+0x30. S1+0x20 is cleared so the next
                                // pass advances normally again.
                                c.V0 = m.ReadU32(c.S1 + 0x34u);
                                m.WriteU32(c.S1 + 0x10u, c.V0);
                                c.A0 = c.V0;
                                c.V0 = m.ReadU32(c.S1 + 0x30u);
                                m.WriteU32(c.S1 + 0x20u, 0u);
                                m.WriteU32(c.S1 + 0xCu, c.V0);
                                c.RA = 0x80022050u;
                                // func_8006D644 receives the new index, and its V0 is an upper
                                // bound: the counter moves forward one step only if the result
                                // stays below V0 (signed). Example: counter 4 with V0 7 stores 5;
                                // counter 6 with V0 7 stays 6.
                                func_8006D644(c, m);
                                c.V1 = m.ReadU32(c.S1 + 0xCu);
                                c.V1 += 1u;
                                c.V0 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
                                if (c.V0 != 0)
                                {
                                    m.WriteU32(c.S1 + 0xCu, c.V1);
                                }
                                c.A1 = m.ReadU32(c.S1 + 0x10u);
                                c.A2 = m.ReadU32(c.S1 + 0x30u);
                                c.A0 = c.S3;
                                c.RA = 0x8002207Cu;
                                // func_80033EC0 receives the record base, the new index and the
                                // value from S1+0x30, not the possibly advanced S1+0xC.
                                func_80033EC0(c, m);
                                // Byte S1+0x5B0 drives a two-step sequence. At 1 it makes the
                                // first func_8001DE28 call and advances to 2; at 2 it makes the
                                // call at L_m3 and resets to 0. Any other nonzero value goes to
                                // L6, and 0 continues at the S1+0x4C check.
                                c.V0 = m.ReadU8(c.S1 + 0x5B0u);
                                if (c.V0 == 0)
                                {
                                    c.V1 = c.V0;
                                }
                                else
                                {
                                    c.V1 = c.V0;
                                    if (c.V1 == c.S6)
                                    {
                                        c.V0 = 2u;
                                    }
                                    else
                                    {
                                        c.V0 = 2u;
                                        if (c.V1 != c.V0)
                                        {
                                            goto L6;
                                        }
                                        goto L_m3;
                                    }
                                    c.A0 = c.S2;
                                    // With halfword S1+0x44C held at 1 during the call,
                                    // func_8001DE28 receives the slot, signed S1+0x444, 0 and
                                    // signed S1+0x446. Afterwards S1+0x44C, the counter, S1+0x442
                                    // and S1+0x4C are cleared.
                                    c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x444u);
                                    c.A3 = (uint)(short)m.ReadU16(c.S1 + 0x446u);
                                    c.A2 = 0u;
                                    m.WriteU16(c.S1 + 0x44Cu, (ushort)c.S6);
                                    c.RA = 0x800220BCu;
                                    func_8001DE28(c, m);
                                    c.V0 = m.ReadU8(c.S1 + 0x5B0u);
                                    m.WriteU16(c.S1 + 0x44Cu, (ushort)0);
                                    m.WriteU32(c.S1 + 0xCu, 0u);
                                    m.WriteU16(c.S1 + 0x442u, (ushort)0);
                                    m.WriteU32(c.S1 + 0x4Cu, 0u);
                                    // The byte reread after the call is incremented, so 1 becomes
                                    // 2 and the next time this switch runs it completes the
                                    // sequence at L_m3.
                                    c.V0 += 1u;
                                    m.WriteU8(c.S1 + 0x5B0u, (byte)c.V0);
                                    goto L6;
                                    L_m3:
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                                    if ((int)c.V0 >= 0)
                                    {
                                        m.WriteU16(c.S1 + 0x44Cu, (ushort)c.S6);
                                    }
                                    else
                                    {
                                        m.WriteU16(c.S1 + 0x44Cu, (ushort)c.S6);
                                        c.A0 = c.S2;
                                        c.A1 = 48u;
                                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 0x448u);
                                        c.A2 = 0u;
                                        c.RA = 0x80022100u;
                                        func_8001DE28(c, m);
                                        c.V0 = 4u;
                                        m.WriteU16(c.S1 + 0x3F8u, (ushort)c.V0);
                                        c.V0 = 5u;
                                        m.WriteU32(c.S1 + 0x4Cu, c.V0);
                                        goto L5;
                                    }
                                    // A non-negative S1-0x1A takes A1 from bit 0 of halfword +0x24
                                    // in the current index's block: set gives 5, clear gives 0. A3
                                    // is the signed halfword S1+0x448 in both cases.
                                    c.V0 = m.ReadU32(c.S1 + 0x10u);
                                    c.V0 <<= 2;
                                    c.V0 += c.FP;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.V0 = m.ReadU16(c.V0 + 0x24u);
                                    c.V0 &= 1u;
                                    if (c.V0 == 0)
                                    {
                                        c.A0 = c.S2;
                                    }
                                    else
                                    {
                                        c.A0 = c.S2;
                                        c.A1 = 5u;
                                        goto L4;
                                    }
                                    c.A1 = 0u;
                                    L4:
                                    c.A3 = (uint)(short)m.ReadU16(c.S1 + 0x448u);
                                    c.A2 = 0u;
                                    c.RA = 0x80022158u;
                                    func_8001DE28(c, m);
                                    L5:
                                    m.WriteU16(c.S1 + 0x44Cu, (ushort)0);
                                    m.WriteU32(c.S1 + 0xCu, 0u);
                                    m.WriteU16(c.S1 + 0x444u, (ushort)0);
                                    m.WriteU8(c.S1 + 0x5B0u, (byte)0);
                                    goto L6;
                                }
                                // A nonzero word at S1+0x4C is used once. The halfword at that
                                // offset minus one goes to S1+0x3F8, the word is cleared, and
                                // func_8001FFA8 runs when the stored value is 0 and again when it
                                // is 5. Example: 5 stores 4 and makes no call.
                                c.V0 = m.ReadU32(c.S1 + 0x4Cu);
                                if (c.V0 != 0)
                                {
                                    c.V0 = m.ReadU16(c.S1 + 0x4Cu);
                                    c.V0 -= 1u;
                                    m.WriteU16(c.S1 + 0x3F8u, (ushort)c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                                    if (c.V0 != 0)
                                    {
                                        m.WriteU32(c.S1 + 0x4Cu, 0u);
                                    }
                                    else
                                    {
                                        m.WriteU32(c.S1 + 0x4Cu, 0u);
                                        c.A0 = c.S2;
                                        c.A1 = c.S3;
                                        c.RA = 0x800221A8u;
                                        func_8001FFA8(c, m);
                                    }
                                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                                    c.V0 = 5u;
                                    if (c.V1 != c.V0)
                                    {
                                        c.A0 = c.S2;
                                    }
                                    else
                                    {
                                        c.A0 = c.S2;
                                        c.A1 = c.S3;
                                        c.RA = 0x800221C0u;
                                        func_8001FFA8(c, m);
                                    }
                                }
                                L6:
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x3FEu);
                                c.V0 = c.A0 + 1u;
                                c.V1 = c.V0 << 3;
                                c.V1 -= c.V0;
                                c.V1 <<= 2;
                                c.V1 -= c.V0;
                                c.V0 = c.V1 << 4;
                                c.V0 -= c.V1;
                                c.V0 <<= 2;
                                c.V0 += c.S7;
                                // If that record's halfword +0x406 equals 26, the address stored
                                // at 0x800D49A4 is called through Dispatcher with the current
                                // record and slot, and the pass continues at L7.
                                c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406u);
                                c.V0 = 26u;
                                if (c.V1 != c.V0)
                                {
                                    c.V0 = 0x800D0000u;
                                }
                                else
                                {
                                    c.V0 = 0x800D0000u;
                                    c.A0 = c.S3;
                                    c.V0 = m.ReadU32(c.V0 + 0x49A4u);
                                    c.A1 = c.S2;
                                    c.RA = 0x80022210u;
                                    // Dispatcher receives the address from V0. A0 (record) and A1
                                    // (slot) are the only arguments set up for it.
                                    Dispatcher.Call(c, m, c.V0);
                                    goto L7;
                                }
                                // A nonzero signed S1+0x16E starts a hand-over from the record
                                // named by S1+0x3FE, whose base (0x800AD984 + 1620*value) is kept
                                // in S0. A zero value skips to L7.
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x16Eu);
                                if (c.A1 == 0)
                                {
                                    c.V0 = c.A0 << 3;
                                }
                                else
                                {
                                    c.V0 = c.A0 << 3;
                                    c.V0 -= c.A0;
                                    c.V0 <<= 2;
                                    c.V0 -= c.A0;
                                    c.V1 = c.V0 << 4;
                                    c.V1 -= c.V0;
                                    c.V1 <<= 2;
                                    c.T0 = 0x800B0000u;
                                    c.T0 -= 9852u;
                                    c.S0 = c.V1 + c.T0;
                                    // The code passed to func_8001DC5C is S1+0x16E itself unless
                                    // the current index is 12. For index 12 it is 1594 when
                                    // S1+0x3E2 equals 32, and 13 otherwise.
                                    c.V1 = m.ReadU32(c.S1 + 0x10u);
                                    c.V0 = 12u;
                                    if (c.V1 != c.V0)
                                    {
                                        c.A0 = c.S2;
                                    }
                                    else
                                    {
                                        c.A0 = c.S2;
                                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3E2u);
                                        c.V0 = 32u;
                                        if (c.V1 != c.V0)
                                        {
                                            c.A1 = 13u;
                                        }
                                        else
                                        {
                                            c.A1 = 13u;
                                            c.A0 = c.S2;
                                            c.A1 = 1594u;
                                        }
                                    }
                                    c.RA = 0x8002227Cu;
                                    func_8001DC5C(c, m);
                                    // func_80036B08 then receives the slot, signed S1+0x16E, 8 and
                                    // 4.
                                    c.A0 = c.S2;
                                    c.A2 = 8u;
                                    c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x16Eu);
                                    c.A3 = 4u;
                                    c.RA = 0x80022290u;
                                    func_80036B08(c, m);
                                    // Six halfwords at offsets 8 to 0x12 of the other record are
                                    // copied to the same offsets of this record (S1-0x1C is
                                    // base+8). S5 is refreshed from the current index.
                                    c.V0 = m.ReadU16(c.S0 + 0x8u);
                                    c.S5 = m.ReadU32(c.S1 + 0x10u);
                                    m.WriteU16(c.S1 - 0x1Cu, (ushort)c.V0);
                                    c.V0 = m.ReadU16(c.S0 + 0xAu);
                                    m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                    c.V0 = m.ReadU16(c.S0 + 0xCu);
                                    m.WriteU16(c.S1 - 0x18u, (ushort)c.V0);
                                    c.V0 = m.ReadU16(c.S0 + 0xEu);
                                    m.WriteU16(c.S1 - 0x16u, (ushort)c.V0);
                                    c.V0 = m.ReadU16(c.S0 + 0x10u);
                                    m.WriteU16(c.S1 - 0x14u, (ushort)c.V0);
                                    c.V0 = m.ReadU16(c.S0 + 0x12u);
                                    c.A0 = c.S3;
                                    m.WriteU16(c.S1 - 0x12u, (ushort)c.V0);
                                    // func_8006F1D8 runs again, now with the other record's index
                                    // and counter from S0+0x34 and S0+0x30, and with SP+24, SP+28
                                    // and SP+32 as result slots. The word at SP+32 feeds the
                                    // products below.
                                    c.V0 = c.SP + 28u;
                                    m.WriteU32(c.SP + 16u, c.V0);
                                    c.V0 = c.SP + 32u;
                                    m.WriteU32(c.SP + 20u, c.V0);
                                    c.A1 = m.ReadU32(c.S0 + 0x34u);
                                    c.A2 = m.ReadU32(c.S0 + 0x30u);
                                    c.A3 = c.SP + 24u;
                                    c.RA = 0x800222F8u;
                                    func_8006F1D8(c, m);
                                    // Only for code 916, base+8 becomes the other record's base+8
                                    // plus rsin(other +0x10) * SP32 >> 12. The 64-bit product is
                                    // split into LO and HI, and only LO is used. Example: sine
                                    // 2048 and SP32 100 add 50.
                                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x16Eu);
                                    c.V0 = 916u;
                                    if (c.V1 == c.V0)
                                    {
                                        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10u);
                                        c.RA = 0x80022314u;
                                        rsin(c, m);
                                        c.V1 = m.ReadU32(c.SP + 32u);
                                        long _m0 = (long)(int)c.V0 * (long)(int)c.V1;
                                        c.LO = (uint)_m0;
                                        c.HI = (uint)(_m0 >> 32);
                                        c.V0 = m.ReadU16(c.S0 + 0x8u);
                                        c.T0 = c.LO;
                                        c.V1 = (uint)((int)c.T0 >> 12);
                                        c.V0 += c.V1;
                                        m.WriteU16(c.S1 - 0x1Cu, (ushort)c.V0);
                                    }
                                    // rcos and rsin, both given signed S1-0x14 plus 1024, are each
                                    // multiplied by SP32 and shifted right 12. The cosine result
                                    // is stored at SP+24 and later negated into A1 for
                                    // func_8006F00C.
                                    c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x14u);
                                    c.A0 += 1024u;
                                    c.RA = 0x80022340u;
                                    rcos(c, m);
                                    c.V1 = m.ReadU32(c.SP + 32u);
                                    {
                                        long _m1 = (long)(int)c.V0 * (long)(int)c.V1;
                                        c.LO = (uint)_m1;
                                        c.HI = (uint)(_m1 >> 32);
                                        c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x14u);
                                        c.A0 += 1024u;
                                        c.T0 = c.LO;
                                        c.V0 = (uint)((int)c.T0 >> 12);
                                        m.WriteU32(c.SP + 24u, c.V0);
                                        c.RA = 0x80022368u;
                                        rsin(c, m);
                                        c.V1 = m.ReadU32(c.SP + 32u);
                                        // The sine is negated before multiplying, and the shifted
                                        // product is negated again into A2, so A2 = -((-sin*SP32)
                                        // >> 12). The arithmetic shift rounds down, so a product
                                        // of 4097 yields 2 here rather than 1.
                                        c.V0 = 0u - c.V0;
                                        long _m2 = (long)(int)c.V0 * (long)(int)c.V1;
                                        c.LO = (uint)_m2;
                                        c.HI = (uint)(_m2 >> 32);
                                        c.A1 = m.ReadU32(c.SP + 24u);
                                        c.A0 = c.S3;
                                        c.A1 = 0u - c.A1;
                                        c.T0 = c.LO;
                                        c.V0 = (uint)((int)c.T0 >> 12);
                                        c.A2 = 0u - c.V0;
                                        m.WriteU32(c.SP + 32u, c.V0);
                                        c.RA = 0x80022394u;
                                        func_8006F00C(c, m);
                                        // The other record's byte +6 is copied to S1-0x1E, and
                                        // func_8007A45C runs on this record. S1+0x16E is cleared
                                        // so the hand-over runs only once.
                                        c.V0 = m.ReadU8(c.S0 + 0x6u);
                                        c.A0 = c.S3;
                                        m.WriteU8(c.S1 - 0x1Eu, (byte)c.V0);
                                        c.RA = 0x800223A4u;
                                        func_8007A45C(c, m);
                                        m.WriteU16(c.S1 + 0x16Eu, (ushort)0);
                                        // Completion marks: byte S1+0x563 and the other record's
                                        // byte +0x587 become 1. S1+0x3FE takes the other record's
                                        // first halfword minus one, and the other record's
                                        // halfword +0x424 takes this record's first halfword minus
                                        // one.
                                        m.WriteU8(c.S1 + 0x563u, (byte)c.S6);
                                        c.V0 = m.ReadU16(c.S0 + 0x0u);
                                        m.WriteU8(c.S0 + 0x587u, (byte)c.S6);
                                        c.V0 -= 1u;
                                        m.WriteU16(c.S1 + 0x3FEu, (ushort)c.V0);
                                        c.V0 = m.ReadU16(c.S3 + 0x0u);
                                        c.V0 -= 1u;
                                        m.WriteU16(c.S0 + 0x424u, (ushort)c.V0);
                                    }
                                }
                            }
                        }
                        L7:
                        c.A0 = m.ReadU32(c.S1 + 0x10u);
                        c.RA = 0x800223D8u;
                        func_8006D644(c, m);
                        c.V1 = m.ReadU32(c.S1 + 0xCu);
                        if (c.V1 == c.V0)
                        {
                            // A nonzero signed S1+0x538 hands the end to one of three helpers
                            // chosen by the word at S1+0x6C. Bit 0x10 picks func_800239FC,
                            // otherwise bit 1 picks func_80023914, otherwise func_80023824. Each
                            // gets the record's first halfword minus one in A0 and the record base
                            // in A1; then S1+0x538 is cleared and the slot ends.
                            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x538u);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.S5 << 2;
                            }
                            else
                            {
                                c.V0 = c.S5 << 2;
                                c.V1 = m.ReadU32(c.S1 + 0x6Cu);
                                c.V0 = c.V1 & 16u;
                                if (c.V0 == 0)
                                {
                                    c.A1 = c.S3;
                                }
                                else
                                {
                                    c.A1 = c.S3;
                                    c.A0 = (uint)(short)m.ReadU16(c.S3 + 0x0u);
                                    c.A0 -= 1u;
                                    c.RA = 0x80022418u;
                                    func_800239FC(c, m);
                                    m.WriteU16(c.S1 + 0x538u, (ushort)0);
                                    goto L45;
                                }
                                c.V0 = c.V1 & 1u;
                                if (c.V0 != 0)
                                {
                                    c.A0 = (uint)(short)m.ReadU16(c.S3 + 0x0u);
                                    c.A0 -= 1u;
                                    c.RA = 0x80022438u;
                                    func_80023914(c, m);
                                    m.WriteU16(c.S1 + 0x538u, (ushort)0);
                                    goto L45;
                                }
                                c.A0 = (uint)(short)m.ReadU16(c.S3 + 0x0u);
                                c.A1 = c.S3;
                                c.A0 -= 1u;
                                c.RA = 0x80022450u;
                                func_80023824(c, m);
                                m.WriteU16(c.S1 + 0x538u, (ushort)0);
                                goto L45;
                            }
                            // A nonzero signed halfword +0x3A in the current index's block is
                            // added to S1-0x14 (base+0x10) when byte S1-0x1E is 0, and subtracted
                            // when it is nonzero. S1-0x14 is the value given to rsin and rcos in
                            // the hand-over.
                            c.V0 = c.V0 + c.FP;
                            c.V1 = m.ReadU32(c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x3Au);
                            c.V1 = m.ReadU16(c.V1 + 0x3Au);
                            if (c.V0 != 0)
                            {
                                c.V0 = m.ReadU8(c.S1 - 0x1Eu);
                                if (c.V0 == 0)
                                {
                                    c.V0 = m.ReadU16(c.S1 - 0x14u);
                                    c.V0 += c.V1;
                                }
                                else
                                {
                                    c.V0 = m.ReadU16(c.S1 - 0x14u);
                                    c.V0 -= c.V1;
                                }
                                m.WriteU16(c.S1 - 0x14u, (ushort)c.V0);
                            }
                            // Index 517 with S1+0x3E2 equal to 32 also adds 2048 to S1-0x14. The
                            // halfword store wraps modulo 65536.
                            c.V1 = m.ReadU32(c.S1 + 0x10u);
                            c.V0 = 517u;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = c.S5 << 2;
                            }
                            else
                            {
                                c.V0 = c.S5 << 2;
                                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3E2u);
                                c.V0 = 32u;
                                if (c.V1 != c.V0)
                                {
                                    c.V0 = c.S5 << 2;
                                }
                                else
                                {
                                    c.V0 = c.S5 << 2;
                                    c.V0 = m.ReadU16(c.S1 - 0x14u);
                                    c.V0 += 2048u;
                                    m.WriteU16(c.S1 - 0x14u, (ushort)c.V0);
                                    c.V0 = c.S5 << 2;
                                }
                            }
                            // A set bit 2 or bit 4 (mask 6) in the block's halfword +0x10 selects
                            // an ending that resets the record. First, a nonzero signed halfword
                            // +0x36 of the block is copied as a byte to S1+0x56F.
                            c.V1 = c.V0 + c.FP;
                            c.A0 = m.ReadU32(c.V1);
                            c.V0 = m.ReadU16(c.A0 + 0x10u);
                            c.V0 &= 6u;
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x36u);
                                if (c.V0 != 0)
                                {
                                    c.V0 = m.ReadU8(c.A0 + 0x36u);
                                    m.WriteU8(c.S1 + 0x56Fu, (byte)c.V0);
                                }
                                c.V0 = m.ReadU32(c.V1);
                                // Bit 2 passes 1576 or 5 to func_8001DCB4, and bit 4 alone passes
                                // 1575 or 4, with A2 = 0. The larger code is used when the current
                                // record's base+0x406, reached as S7 plus stack word 36, equals
                                // 32.
                                c.V1 = m.ReadU8(c.V0 + 0x10u);
                                c.V0 = c.V1 & 2u;
                                if (c.V0 == 0)
                                {
                                    c.V0 = c.V1 & 4u;
                                }
                                else
                                {
                                    c.V0 = c.V1 & 4u;
                                    c.T0 = m.ReadU32(c.SP + 36u);
                                    c.V0 = c.T0 + c.S7;
                                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406u);
                                    c.V0 = 32u;
                                    if (c.V1 != c.V0)
                                    {
                                        c.A0 = c.S2;
                                    }
                                    else
                                    {
                                        c.A0 = c.S2;
                                        c.A1 = 1576u;
                                        goto L8;
                                    }
                                    c.A1 = 5u;
                                    goto L8;
                                }
                                if (c.V0 == 0)
                                {
                                    c.A0 = c.S3;
                                    goto L9;
                                }
                                c.A0 = c.S3;
                                c.T0 = m.ReadU32(c.SP + 36u);
                                c.V0 = c.T0 + c.S7;
                                c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406u);
                                c.V0 = 32u;
                                if (c.V1 != c.V0)
                                {
                                    c.A0 = c.S2;
                                }
                                else
                                {
                                    c.A0 = c.S2;
                                    c.A1 = 1575u;
                                    goto L8;
                                }
                                c.A1 = 4u;
                                L8:
                                c.A2 = 0u;
                                c.RA = 0x80022590u;
                                func_8001DCB4(c, m);
                                c.A0 = c.S3;
                                L9:
                                c.V0 = 11u;
                                m.WriteU8(c.S1 - 0x1Eu, (byte)0);
                                m.WriteU16(c.S1 + 0x3F8u, (ushort)c.V0);
                                m.WriteU8(c.S1 + 0x569u, (byte)0);
                                m.WriteU16(c.S1 + 0x472u, (ushort)0);
                                c.RA = 0x800225ACu;
                                func_80036D6C(c, m);
                                c.A0 = c.S6 << ((int)c.S2 & 31);
                                m.WriteU16(c.S1 + 0x152u, (ushort)0);
                                c.RA = 0x800225B8u;
                                func_8003A64C(c, m);
                                // S2 is incremented here and control goes to L46 rather than L45,
                                // so the slot index still rises by exactly one.
                                c.S2 += 1u;
                                goto L46;
                            }
                            // A nonzero byte +7 of the block is compared with the word for
                            // S1+0x3E2 in the table at 0x8009BA60 (four bytes per entry). On a
                            // match, byte S1-0x1E flips as 1 - value.
                            c.V0 = m.ReadU8(c.A0 + 0x7u);
                            if (c.V0 == 0)
                            {
                                c.V1 = 0x800A0000u;
                            }
                            else
                            {
                                c.V1 = 0x800A0000u;
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x3E2u);
                                c.V1 -= 17824u;
                                c.V0 <<= 2;
                                c.V0 += c.V1;
                                c.V1 = m.ReadU8(c.A0 + 0x7u);
                                c.V0 = m.ReadU32(c.V0);
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = m.ReadU8(c.S1 - 0x1Eu);
                                    c.V0 = c.S6 - c.V0;
                                    m.WriteU8(c.S1 - 0x1Eu, (byte)c.V0);
                                }
                            }
                            // S1+0x3FC is zeroed, and S0 takes byte +0xD of the current block,
                            // which selects the handler further down. Bit 0x20000 (131072) of
                            // S1+0x6C turns off the func_80021A08 check.
                            c.V0 = m.ReadU32(c.S1 + 0x10u);
                            c.V1 = m.ReadU32(c.S1 + 0x6Cu);
                            c.A0 = 131072u;
                            m.WriteU16(c.S1 + 0x3FCu, (ushort)0);
                            c.V0 <<= 2;
                            c.V0 += c.FP;
                            c.V0 = m.ReadU32(c.V0);
                            c.V1 &= c.A0;
                            c.S0 = m.ReadU8(c.V0 + 0xDu);
                            if (c.V1 == 0)
                            {
                                // When S1-0x1A is nonzero, func_80021A08 is called with the slot
                                // and the record. A negative result moves the counter back one
                                // step and skips the handler by going to L10.
                                c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                                if (c.V0 == 0)
                                {
                                    c.A0 = c.S2;
                                }
                                else
                                {
                                    c.A0 = c.S2;
                                    c.A1 = c.S3;
                                    c.RA = 0x80022648u;
                                    func_80021A08(c, m);
                                    if ((int)c.V0 < 0)
                                    {
                                        c.V0 = m.ReadU32(c.S1 + 0xCu);
                                        c.V0 -= 1u;
                                        m.WriteU32(c.S1 + 0xCu, c.V0);
                                        goto L10;
                                    }
                                }
                            }
                            // An S1+0x3F8 value of 1 or 2 resets the counter to 0 and skips the
                            // handler. The unsigned test (v - 1) < 2 rejects 0 because 0 - 1 wraps
                            // to 0xFFFFFFFF.
                            c.V0 = m.ReadU16(c.S1 + 0x3F8u);
                            c.V0 -= 1u;
                            c.V0 = c.V0 < 2u ? 1u : 0u;
                            if (c.V0 == 0)
                            {
                                c.V0 = 37u;
                            }
                            else
                            {
                                c.V0 = 37u;
                                m.WriteU32(c.S1 + 0xCu, 0u);
                                goto L10;
                            }
                            // Handler choice by S0: 37 calls func_80049BB4(record, slot). Any
                            // other value indexes a 56-byte table at 0x800D43D0 (S0*7*8) and uses
                            // its word +4 if nonzero; otherwise it tries the word table at
                            // 0x800B5168, where zero means no call. Example: S0 = 2 reads
                            // 0x800D4444 first.
                            if (c.S0 != c.V0)
                            {
                                c.V1 = 0x800D0000u;
                            }
                            else
                            {
                                c.V1 = 0x800D0000u;
                                c.A0 = c.S3;
                                c.A1 = c.S2;
                                c.RA = 0x80022698u;
                                func_80049BB4(c, m);
                                goto L10;
                            }
                            c.V1 = c.V1 + 17360u;
                            c.V0 = c.S0 << 3;
                            c.V0 -= c.S0;
                            c.V0 <<= 3;
                            c.V0 += c.V1;
                            c.V0 = m.ReadU32(c.V0 + 0x4u);
                            if (c.V0 != 0)
                            {
                                c.A0 = c.S3;
                            }
                            else
                            {
                                c.A0 = c.S3;
                                c.V1 = 0x800B0000u;
                                c.V1 = c.V1 + 20840u;
                                c.V0 = c.S0 << 2;
                                c.V0 = c.V0 + c.V1;
                                c.V0 = m.ReadU32(c.V0);
                                if (c.V0 == 0)
                                {
                                    goto L10;
                                }
                            }
                            // The chosen address is called through Dispatcher with A0 = record
                            // base and A1 = slot.
                            c.A1 = c.S2;
                            c.RA = 0x800226ECu;
                            Dispatcher.Call(c, m, c.V0);
                            L10:
                            c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x3CCu);
                            if (c.A1 != 0)
                            {
                                c.A0 = c.S2;
                                c.RA = 0x80022704u;
                                func_8001DC5C(c, m);
                                m.WriteU16(c.S1 + 0x3CCu, (ushort)0);
                            }
                        }
                        c.A0 = c.S3;
                        c.RA = 0x80022710u;
                        // func_80020F90 runs on the record on every pass that gets this far,
                        // whichever branch above was taken.
                        func_80020F90(c, m);
                        // The block below runs only when byte S1+0x581 and signed S1+0x46E are
                        // both nonzero. (h << 16) >> 18 sign-extends a halfword and divides it by
                        // 4, rounding down: -10 gives -3 and 10 gives 2.
                        c.V0 = m.ReadU8(c.S1 + 0x581u);
                        if (c.V0 != 0)
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x46Eu);
                            if (c.V0 != 0)
                            {
                                c.V0 = m.ReadU16(c.S1 - 0x2u);
                                // A nonzero S1-2 (base+0x22) adds a quarter of itself to S1-0x1A
                                // (base+0x0A).
                                c.V1 = c.V0 << 16;
                                if (c.V1 == 0)
                                {
                                    c.V1 = (uint)((int)c.V1 >> 18);
                                }
                                else
                                {
                                    c.V1 = (uint)((int)c.V1 >> 18);
                                    c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                    c.V0 += c.V1;
                                    m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                }
                                // S1-2 then gains a quarter of signed S1+0x42E, and the sum is
                                // stored on every branch below. Example: S1-2 = 8 and S1+0x42E =
                                // 12 give 11.
                                c.V0 = m.ReadU16(c.S1 + 0x42Eu);
                                c.V1 = m.ReadU16(c.S1 - 0x2u);
                                c.A0 = m.ReadU32(c.S1 + 0x10u);
                                c.V0 <<= 16;
                                c.V0 = (uint)((int)c.V0 >> 18);
                                c.V1 += c.V0;
                                c.V0 = 703u;
                                // For indexes other than 703 and 509, a non-negative S1-0x1A is
                                // reduced by a quarter of the new S1-2, and S1-2 is then zeroed.
                                if (c.A0 == c.V0)
                                {
                                    m.WriteU16(c.S1 - 0x2u, (ushort)c.V1);
                                }
                                else
                                {
                                    m.WriteU16(c.S1 - 0x2u, (ushort)c.V1);
                                    c.V0 = 509u;
                                    if (c.A0 != c.V0)
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                                        c.A0 = m.ReadU16(c.S1 - 0x1Au);
                                        if ((int)c.V0 < 0)
                                        {
                                            c.V0 = c.V1 << 16;
                                        }
                                        else
                                        {
                                            c.V0 = c.V1 << 16;
                                            c.V0 = (uint)((int)c.V0 >> 18);
                                            c.V0 = c.A0 - c.V0;
                                            m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                            m.WriteU16(c.S1 - 0x2u, (ushort)0);
                                        }
                                    }
                                }
                                // S1-0x1C (base+8) gains a quarter of S1-4 (base+0x20).
                                // func_800219F4, given signed S1-4 in A0, then returns an amount
                                // that is subtracted from S1-4.
                                c.V1 = m.ReadU16(c.S1 - 0x4u);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x4u);
                                c.V0 = m.ReadU16(c.S1 - 0x1Cu);
                                c.V1 <<= 16;
                                c.V1 = (uint)((int)c.V1 >> 18);
                                c.V0 += c.V1;
                                m.WriteU16(c.S1 - 0x1Cu, (ushort)c.V0);
                                c.RA = 0x800227C4u;
                                func_800219F4(c, m);
                                c.V1 = m.ReadU16(c.S1 - 0x4u);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x46Eu);
                                c.V1 -= c.V0;
                                // When S1+0x46E equals 1 and S1-2 is negative, S1+0x42E is added
                                // repeatedly until the 16-bit value is no longer negative.
                                // Example: -10 with step 4 goes to -6, -2, then 2.
                                if (c.A0 != c.S6)
                                {
                                    m.WriteU16(c.S1 - 0x4u, (ushort)c.V1);
                                }
                                else
                                {
                                    m.WriteU16(c.S1 - 0x4u, (ushort)c.V1);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x2u);
                                    if ((int)c.V0 >= 0)
                                    {
                                        c.V1 = c.V0;
                                    }
                                    else
                                    {
                                        c.V1 = c.V0;
                                        c.A0 = m.ReadU16(c.S1 + 0x42Eu);
                                        c.V0 = c.V1 + c.A0;
                                        while (true)
                                        {
                                            m.WriteU16(c.S1 - 0x2u, (ushort)c.V0);
                                            c.V1 = c.V0;
                                            c.V0 <<= 16;
                                            if ((int)c.V0 >= 0)
                                                break;
                                            c.V0 = c.V1 + c.A0;
                                        }
                                        c.V0 = c.V1 + c.A0;
                                    }
                                }
                            }
                        }
                        // A nonzero byte S1+0x598 runs the timed move below. Byte S1+0x599 counts
                        // the steps left; when it is zero, only S1+0x42E is raised toward the
                        // limit in byte S1+0x59F.
                        c.V0 = m.ReadU8(c.S1 + 0x598u);
                        if (c.V0 != 0)
                        {
                            c.V0 = m.ReadU8(c.S1 + 0x599u);
                            if (c.V0 == 0)
                            {
                                c.V0 = 6u;
                            }
                            else
                            {
                                c.V0 = 6u;
                                // An S1+0x3F8 of 6 ends the move at once. The step count and S1-2
                                // are cleared, and S1+0x42E takes byte S1+0x59D. In the other
                                // record (stack word 40 XOR 3), byte +0x5BD and halfword +0x22
                                // (its S1-2) are zeroed and halfword +0x452 takes the same byte.
                                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                                if (c.V1 != c.V0)
                                {
                                    c.V0 = 9u;
                                }
                                else
                                {
                                    c.V0 = 9u;
                                    c.V0 = m.ReadU8(c.S1 + 0x59Du);
                                    m.WriteU8(c.S1 + 0x599u, (byte)0);
                                    m.WriteU16(c.S1 - 0x2u, (ushort)0);
                                    m.WriteU16(c.S1 + 0x42Eu, (ushort)c.V0);
                                    c.T0 = m.ReadU32(c.SP + 40u);
                                    c.V1 = c.T0 ^ 3u;
                                    c.V0 = c.V1 << 3;
                                    c.V0 -= c.V1;
                                    c.V0 <<= 2;
                                    c.V0 -= c.V1;
                                    c.V1 = c.V0 << 4;
                                    c.V1 -= c.V0;
                                    c.V1 <<= 2;
                                    c.V1 += c.S7;
                                    m.WriteU8(c.V1 + 0x5BDu, (byte)0);
                                    m.WriteU16(c.V1 + 0x22u, (ushort)0);
                                    c.V0 = m.ReadU8(c.S1 + 0x59Du);
                                    m.WriteU16(c.V1 + 0x452u, (ushort)c.V0);
                                    goto L14;
                                }
                                // With S1+0x3F8 equal to 9 only base+0x0A moves. A0 = (S1+0x5A0 -
                                // S1+0x5A2) - S1-0x1A, all as signed halfwords, is its remaining
                                // distance.
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x5A0u);
                                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x5A2u);
                                    c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                                    c.V0 -= c.V1;
                                    c.A0 = c.V0 - c.A0;
                                }
                                else
                                {
                                    // Otherwise base+8 also moves. Its gap to the other record's
                                    // signed +8 is shrunk by S1+0x5A4 (added when the gap is
                                    // negative, subtracted otherwise), divided by the steps left,
                                    // and added. Example: other 300, own 100, offset 20 and 3
                                    // steps add (200 - 20) / 3 = 60.
                                    c.T0 = m.ReadU32(c.SP + 40u);
                                    c.V0 = c.T0 ^ 3u;
                                    c.V1 = c.V0 << 3;
                                    c.V1 -= c.V0;
                                    c.V1 <<= 2;
                                    c.V1 -= c.V0;
                                    c.V0 = c.V1 << 4;
                                    c.V0 -= c.V1;
                                    c.V0 <<= 2;
                                    c.V0 += c.S7;
                                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                                    c.A1 = c.V1 - c.V0;
                                    if ((int)c.A1 < 0)
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x5A4u);
                                        c.A1 += c.V0;
                                    }
                                    else
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x5A4u);
                                        c.A1 -= c.V0;
                                    }
                                    c.V0 = m.ReadU8(c.S1 + 0x599u);
                                    if (c.V0 != 0)
                                    {
                                        // Signed division puts the quotient, truncated toward
                                        // zero, in LO and the remainder in HI. The 0x80000000 / -1
                                        // case is given LO = 0x80000000 directly, and Bios.Break
                                        // is called for a zero divisor or for that same pair.
                                        if (c.A1 == 0x80000000u && c.V0 == 0xFFFFFFFFu)
                                        {
                                            c.LO = 0x80000000u;
                                            c.HI = 0u;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)c.A1 / (int)c.V0);
                                            c.HI = (uint)((int)c.A1 % (int)c.V0);
                                        }
                                    }
                                    if (c.V0 == 0)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.At = 0xFFFFFFFFu;
                                    if (c.V0 != c.At)
                                    {
                                        c.At = 0x80000000u;
                                    }
                                    else
                                    {
                                        c.At = 0x80000000u;
                                        if (c.A1 == c.At)
                                        {
                                            Bios.Break(c, m);
                                        }
                                    }
                                    c.A1 = c.LO;
                                    // A0 becomes signed S1+0x5A0 minus signed S1-0x1A, the
                                    // remaining distance for base+0x0A on this branch. Unlike the
                                    // branch for S1+0x3F8 equal to 9, it does not subtract
                                    // S1+0x5A2.
                                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5A0u);
                                    c.V1 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                                    c.V0 = m.ReadU16(c.S1 - 0x1Cu);
                                    c.A0 -= c.V1;
                                    c.V0 += c.A1;
                                    m.WriteU16(c.S1 - 0x1Cu, (ushort)c.V0);
                                }
                                // base+0x0A gains the remaining distance divided by the steps
                                // left. The distance is recomputed on each pass, so 40 over 4
                                // steps adds 10, then 30 over 3 adds 10 again.
                                c.V0 = m.ReadU8(c.S1 + 0x599u);
                                if (c.V0 != 0)
                                {
                                    if (c.A0 == 0x80000000u && c.V0 == 0xFFFFFFFFu)
                                    {
                                        c.LO = 0x80000000u;
                                        c.HI = 0u;
                                    }
                                    else
                                    {
                                        c.LO = (uint)((int)c.A0 / (int)c.V0);
                                        c.HI = (uint)((int)c.A0 % (int)c.V0);
                                    }
                                }
                                if (c.V0 == 0)
                                {
                                    Bios.Break(c, m);
                                }
                                c.At = 0xFFFFFFFFu;
                                if (c.V0 != c.At)
                                {
                                    c.At = 0x80000000u;
                                }
                                else
                                {
                                    c.At = 0x80000000u;
                                    if (c.A0 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                c.A0 = c.LO;
                                c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                c.A1 = m.ReadU8(c.S1 + 0x599u);
                                c.V0 += c.A0;
                                m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                // With fewer than 5 steps left, a nonzero byte S1+0x59A is
                                // decremented in place of the step count, which delays the final
                                // steps. Otherwise the count drops by one. When the count drops
                                // from 2 and S1+0x3F8 is not 9, func_80039954 first receives the
                                // record's first halfword minus one, the record and 0.
                                c.V0 = c.A1 < 5u ? 1u : 0u;
                                if (c.V0 != 0)
                                {
                                    c.V0 = m.ReadU8(c.S1 + 0x59Au);
                                    if (c.V0 != 0)
                                    {
                                        c.V0 -= 1u;
                                        goto L11;
                                    }
                                    c.V0 -= 1u;
                                }
                                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                                c.V0 = 9u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 2u;
                                }
                                else
                                {
                                    c.V0 = 2u;
                                    if (c.A1 != c.V0)
                                    {
                                        c.A1 = c.S3;
                                    }
                                    else
                                    {
                                        c.A1 = c.S3;
                                        c.A0 = (uint)(short)m.ReadU16(c.S3 + 0x0u);
                                        c.A2 = 0u;
                                        c.A0 -= 1u;
                                        c.RA = 0x800229D8u;
                                        func_80039954(c, m);
                                    }
                                }
                                c.V0 = m.ReadU8(c.S1 + 0x599u);
                                c.V0 -= 1u;
                                m.WriteU8(c.S1 + 0x599u, (byte)c.V0);
                                goto L12;
                                L11:
                                m.WriteU8(c.S1 + 0x59Au, (byte)c.V0);
                                L12:
                                c.V0 = m.ReadU8(c.S1 + 0x599u);
                                if (c.V0 != 0)
                                {
                                    c.V0 = 9u;
                                    goto L14;
                                }
                                c.V0 = 9u;
                                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                                c.V0 = m.ReadU8(c.S1 + 0x59Du);
                                m.WriteU16(c.S1 - 0x2u, (ushort)0);
                                goto L13;
                            }
                            // With no steps left, S1+0x42E grows by byte S1+0x59E while it is
                            // below byte S1+0x59F (signed compare). Example: 2 with step 3 and
                            // limit 8 gives 5, then 8, then stops changing.
                            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x42Eu);
                            c.V1 = m.ReadU8(c.S1 + 0x59Fu);
                            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                            c.V1 = m.ReadU16(c.S1 + 0x42Eu);
                            if (c.V0 == 0)
                            {
                                goto L14;
                            }
                            c.V0 = m.ReadU8(c.S1 + 0x59Eu);
                            c.V0 = c.V1 + c.V0;
                            L13:
                            m.WriteU16(c.S1 + 0x42Eu, (ushort)c.V0);
                        }
                        L14:
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x46Eu);
                        if (c.V0 != 0)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.V0 = m.ReadU8(c.S1 + 0x5AFu);
                            if (c.V0 == 0)
                            {
                                // When the GP+0x320 word is set, S1-0x1A gains half of S1-2 and
                                // S1-2 gains half of S1+0x42E, both by arithmetic shift right 1.
                                // If bit 0x20 of the global word at 0x800AAE30 is also set and
                                // S1+0x42E is 4 or more, a further 2 is taken off S1-2.
                                c.V0 = m.ReadU32(c.GP + 0x320u);
                                if (c.V0 == 0)
                                {
                                    c.V1 = 131072u;
                                }
                                else
                                {
                                    c.V1 = 131072u;
                                    c.V1 = m.ReadU16(c.S1 - 0x2u);
                                    c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                    c.A0 = m.ReadU16(c.S1 + 0x42Eu);
                                    c.V1 <<= 16;
                                    c.V1 = (uint)((int)c.V1 >> 17);
                                    c.V0 += c.V1;
                                    c.A0 <<= 16;
                                    c.V1 = m.ReadU16(c.S1 - 0x2u);
                                    c.A0 = (uint)((int)c.A0 >> 17);
                                    m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                    c.V0 = 0x800B0000u;
                                    c.V0 = m.ReadU32(c.V0 - 0x51D0u);
                                    c.V1 += c.A0;
                                    c.V0 &= 32u;
                                    if (c.V0 == 0)
                                    {
                                        m.WriteU16(c.S1 - 0x2u, (ushort)c.V1);
                                        goto L16;
                                    }
                                    m.WriteU16(c.S1 - 0x2u, (ushort)c.V1);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x42Eu);
                                    c.V0 = (int)c.V0 < 4 ? 1u : 0u;
                                    if (c.V0 != 0)
                                    {
                                        c.A0 = c.S2;
                                        goto L17;
                                    }
                                    c.A0 = c.S2;
                                    c.V0 = c.V1 - 2u;
                                    goto L15;
                                }
                                // Otherwise bit 0x20000 of S1+0x6C selects a bounded update. A
                                // nonzero S1+0x582 swings S1-2 back and forth, and a zero S1+0x582
                                // adds S1-2 into S1-0x1A.
                                c.V0 = m.ReadU32(c.S1 + 0x6Cu);
                                c.V0 &= c.V1;
                                if (c.V0 != 0)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x582u);
                                    if (c.V0 != 0)
                                    {
                                        // S1-0x1A moves by S1-2 clamped to -48..48: below -48 it
                                        // adds -48, at 49 or more it adds 48, and anything between
                                        // is added unchanged.
                                        c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x2u);
                                        c.V1 = m.ReadU16(c.S1 - 0x2u);
                                        c.V0 = (int)c.A0 < -48 ? 1u : 0u;
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                            c.V0 -= 48u;
                                        }
                                        else
                                        {
                                            c.V0 = (int)c.A0 < 49 ? 1u : 0u;
                                            if (c.V0 == 0)
                                            {
                                                c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                                c.V0 += 48u;
                                            }
                                            else
                                            {
                                                c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                                c.V0 += c.V1;
                                            }
                                        }
                                        m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                        // S1-2 moves by 16 in the direction of S1+0x582's sign.
                                        // Falling below -95 sets S1+0x582 to 1 and reaching 96
                                        // sets it to -1, reversing the swing; a value of exactly 0
                                        // clears S1+0x582. Example: 90 moving up becomes 106 and
                                        // the direction turns down.
                                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x582u);
                                        if ((int)c.V0 < 0)
                                        {
                                            c.V0 = m.ReadU16(c.S1 - 0x2u);
                                            c.V0 -= 16u;
                                        }
                                        else
                                        {
                                            c.V0 = m.ReadU16(c.S1 - 0x2u);
                                            c.V0 += 16u;
                                        }
                                        m.WriteU16(c.S1 - 0x2u, (ushort)c.V0);
                                        c.V1 = (uint)(short)m.ReadU16(c.S1 - 0x2u);
                                        c.V0 = (int)c.V1 < -95 ? 1u : 0u;
                                        if (c.V0 == 0)
                                        {
                                            c.V0 = (int)c.V1 < 96 ? 1u : 0u;
                                        }
                                        else
                                        {
                                            c.V0 = (int)c.V1 < 96 ? 1u : 0u;
                                            m.WriteU16(c.S1 + 0x582u, (ushort)c.S6);
                                            goto L16;
                                        }
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = 0xFFFFFFFFu;
                                        }
                                        else
                                        {
                                            c.V0 = 0xFFFFFFFFu;
                                            m.WriteU16(c.S1 + 0x582u, (ushort)c.V0);
                                            goto L16;
                                        }
                                        if (c.V1 != 0)
                                        {
                                            c.A0 = c.S2;
                                            goto L17;
                                        }
                                        c.A0 = c.S2;
                                        m.WriteU16(c.S1 + 0x582u, (ushort)0);
                                        goto L17;
                                    }
                                    // S1-2 is added into S1-0x1A. The sign-extended sum is then
                                    // compared with -127 and with the GP+0x7D4 word plus one, and
                                    // those comparisons decide what, if anything, is stored back.
                                    c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                    c.V1 = m.ReadU16(c.S1 - 0x2u);
                                    c.V0 += c.V1;
                                    m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                    c.V0 <<= 16;
                                    c.V1 = (uint)((int)c.V0 >> 16);
                                    c.V0 = (int)c.V1 < -127 ? 1u : 0u;
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = 0xFFFFFF80u;
                                    }
                                    else
                                    {
                                        c.V0 = 0xFFFFFF80u;
                                        m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                        goto L16;
                                    }
                                    c.V0 = m.ReadU32(c.GP + 0x7D4u);
                                    c.V0 += 1u;
                                    c.V0 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
                                    if (c.V0 == 0)
                                    {
                                        c.A0 = c.S2;
                                        goto L17;
                                    }
                                    c.A0 = c.S2;
                                    c.V0 = m.ReadU16(c.GP + 0x7D4u);
                                    c.V0 += 1u;
                                    m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                    goto L17;
                                }
                                // Without bit 0x20000, a move in progress (bytes S1+0x598 and
                                // S1+0x599 both nonzero) skips this update. Otherwise a nonzero
                                // S1-2 is added into S1-0x1A, and S1+0x42E is added into S1-2.
                                c.V0 = m.ReadU8(c.S1 + 0x598u);
                                if (c.V0 != 0)
                                {
                                    c.V0 = m.ReadU8(c.S1 + 0x599u);
                                    if (c.V0 != 0)
                                    {
                                        c.A0 = c.S2;
                                        goto L17;
                                    }
                                    c.A0 = c.S2;
                                }
                                c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x2u);
                                c.V1 = m.ReadU16(c.S1 - 0x2u);
                                if (c.V0 != 0)
                                {
                                    c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                    c.V0 += c.V1;
                                    m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                }
                                c.A0 = m.ReadU16(c.S1 - 0x2u);
                                c.V1 = m.ReadU16(c.S1 + 0x42Eu);
                                // If bit 0x20 of the global word at 0x800AAE30 is set and S1+0x42E
                                // is 4 or more, S1-2 loses a further 3, stored at L15. Example:
                                // S1-2 = 10 and S1+0x42E = 5 give 15, then 12.
                                c.V0 = 0x800B0000u;
                                c.V0 = m.ReadU32(c.V0 - 0x51D0u);
                                c.A0 += c.V1;
                                c.V0 &= 32u;
                                if (c.V0 == 0)
                                {
                                    m.WriteU16(c.S1 - 0x2u, (ushort)c.A0);
                                    goto L16;
                                }
                                m.WriteU16(c.S1 - 0x2u, (ushort)c.A0);
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x42Eu);
                                c.V0 = (int)c.V0 < 4 ? 1u : 0u;
                                if (c.V0 != 0)
                                {
                                    c.V0 = c.A0 - 3u;
                                    goto L16;
                                }
                                c.V0 = c.A0 - 3u;
                                L15:
                                m.WriteU16(c.S1 - 0x2u, (ushort)c.V0);
                                L16:
                                c.A0 = c.S2;
                            }
                        }
                        L17:
                        c.A1 = c.S3;
                        c.RA = 0x80022C94u;
                        func_80021A08(c, m);
                        c.A1 = c.V0;
                        if ((int)c.A1 <= 0)
                        {
                            c.V0 = 6u;
                        }
                        else
                        {
                            c.V0 = 6u;
                            // In the positive case, if S1+0x3F8 is 6, bit 0x10 of S1+0x6C is set
                            // and S1+0x46E is nonzero, S1-2 is subtracted from both the result and
                            // S1-0x1A before the result is tested again.
                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = m.ReadU32(c.S1 + 0x6Cu);
                                c.V0 &= 16u;
                                if (c.V0 != 0)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x46Eu);
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = m.ReadU16(c.S1 - 0x1Au);
                                        c.V1 = (uint)(short)m.ReadU16(c.S1 - 0x2u);
                                        c.A0 = m.ReadU16(c.S1 - 0x2u);
                                        c.A1 -= c.V1;
                                        c.V0 -= c.A0;
                                        m.WriteU16(c.S1 - 0x1Au, (ushort)c.V0);
                                    }
                                }
                            }
                            if ((int)c.A1 > 0)
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x2u);
                                if (c.V0 != 0)
                                {
                                    c.S4 = 0u;
                                    goto L18;
                                }
                                c.S4 = 0u;
                            }
                        }
                        // L18 is also reached when byte S1+0x581 is set, S1-0x1A is zero, and
                        // either S1+0x46E is zero or the counter is one below func_8006D644's
                        // value for the current index. Any other case goes to L34.
                        c.V0 = m.ReadU8(c.S1 + 0x581u);
                        if (c.V0 == 0)
                        {
                            goto L34;
                        }
                        c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                        if (c.V0 != 0)
                        {
                            goto L34;
                        }
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x46Eu);
                        if (c.V0 == 0)
                        {
                            c.S4 = 0u;
                        }
                        else
                        {
                            c.S4 = 0u;
                            c.A0 = m.ReadU32(c.S1 + 0x10u);
                            c.RA = 0x80022D40u;
                            func_8006D644(c, m);
                            c.V1 = m.ReadU32(c.S1 + 0xCu);
                            c.V0 -= 1u;
                            if (c.V1 != c.V0)
                            {
                                goto L34;
                            }
                        }
                        L18:
                        c.A0 = c.S4;
                        m.WriteU16(c.S1 - 0x1Au, (ushort)0);
                        m.WriteU16(c.S1 - 0x2u, (ushort)0);
                        m.WriteU8(c.S1 + 0x5AFu, (byte)0);
                        m.WriteU16(c.S1 + 0x42Eu, (ushort)0);
                        m.WriteU16(c.S1 + 0x430u, (ushort)0);
                        m.WriteU32(c.S1 + 0xD0u, 0u);
                        m.WriteU16(c.S1 + 0x41Au, (ushort)0);
                        m.WriteU8(c.S1 + 0x575u, (byte)0);
                        m.WriteU8(c.S1 + 0x5B1u, (byte)0);
                        m.WriteU8(c.S1 + 0x5ADu, (byte)0);
                        m.WriteU16(c.S1 + 0x472u, (ushort)0);
                        m.WriteU16(c.S1 + 0x42Cu, (ushort)0);
                        m.WriteU16(c.S1 + 0x582u, (ushort)0);
                        m.WriteU8(c.S1 + 0x598u, (byte)0);
                        m.WriteU16(c.S1 + 0x600u, (ushort)0);
                        // A0 runs from 0 to 4 and clears bytes +0x5B4 to +0x5B8 of the record
                        // chosen by this record's first halfword XOR 3; the fifth byte is written
                        // after the loop exits. Example: first halfword 1 gives 2, that is S7 +
                        // 3240, the base of record 1.
                        while (true)
                        {
                            c.V1 = m.ReadU16(c.S3 + 0x0u);
                            c.V1 ^= 3u;
                            c.V1 <<= 16;
                            c.V1 = (uint)((int)c.V1 >> 16);
                            c.V0 = c.V1 << 3;
                            c.V0 -= c.V1;
                            c.V0 <<= 2;
                            c.V0 -= c.V1;
                            c.V1 = c.V0 << 4;
                            c.V1 -= c.V0;
                            c.V1 <<= 2;
                            c.V1 = c.A0 + c.V1;
                            c.A0 += 1u;
                            c.V1 += c.S7;
                            c.V0 = (int)c.A0 < 5 ? 1u : 0u;
                            if (c.V0 == 0)
                                break;
                            m.WriteU8(c.V1 + 0x5B4u, (byte)0);
                        }
                        m.WriteU8(c.V1 + 0x5B4u, (byte)0);
                        c.V0 = m.ReadU16(c.S3 + 0x0u);
                        c.V0 ^= 3u;
                        c.V0 <<= 16;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.V1 = c.V0 << 3;
                        c.V1 -= c.V0;
                        c.V1 <<= 2;
                        c.V1 -= c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 -= c.V1;
                        c.V0 <<= 2;
                        c.V0 += c.S7;
                        // Halfword +0x5B0 of that same other record is cleared as well.
                        m.WriteU16(c.V0 + 0x5B0u, (ushort)0);
                        // S5 is refreshed from the current index, and the +0x3A adjustment of
                        // S1-0x14 (sign chosen by byte S1-0x1E) is applied again, as in the
                        // end-of-sequence path.
                        c.S5 = m.ReadU32(c.S1 + 0x10u);
                        c.V0 = c.S5 << 2;
                        c.V0 += c.FP;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x3Au);
                        c.A0 = m.ReadU16(c.V0 + 0x3Au);
                        if (c.V1 == 0)
                        {
                            c.V0 = c.S5 << 2;
                        }
                        else
                        {
                            c.V0 = c.S5 << 2;
                            c.V0 = m.ReadU8(c.S1 - 0x1Eu);
                            if (c.V0 == 0)
                            {
                                c.V0 = m.ReadU16(c.S1 - 0x14u);
                                c.V0 += c.A0;
                            }
                            else
                            {
                                c.V0 = m.ReadU16(c.S1 - 0x14u);
                                c.V0 -= c.A0;
                            }
                            m.WriteU16(c.S1 - 0x14u, (ushort)c.V0);
                            c.V0 = c.S5 << 2;
                        }
                        // S0 keeps the table slot FP + 4*index so the block address can be reread
                        // before each bit test. Bits 0x10 and 0x20 of the block's byte +0x10 call
                        // func_8005C6A0 and func_800476DC with signed base+8 and base+0x0C, and
                        // bit 0x40 calls func_80046DC4 with the slot.
                        c.S0 = c.V0 + c.FP;
                        c.V0 = m.ReadU32(c.S0);
                        c.V0 = m.ReadU8(c.V0 + 0x10u);
                        c.V0 &= 16u;
                        if (c.V0 != 0)
                        {
                            c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 - 0x18u);
                            c.A1 = 0u;
                            c.RA = 0x80022E98u;
                            func_8005C6A0(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0);
                        c.V0 = m.ReadU8(c.V0 + 0x10u);
                        c.V0 &= 32u;
                        if (c.V0 == 0)
                        {
                            c.A1 = 0u;
                        }
                        else
                        {
                            c.A1 = 0u;
                            c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 - 0x18u);
                            c.A3 = c.A1;
                            m.WriteU32(c.SP + 16u, 0u);
                            c.RA = 0x80022EC8u;
                            func_800476DC(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0);
                        c.V0 = m.ReadU8(c.V0 + 0x10u);
                        c.V0 &= 64u;
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.A1 = 0u;
                            c.A2 = c.A1;
                            c.RA = 0x80022EF0u;
                            func_80046DC4(c, m);
                        }
                        // The comparison with the other record below is skipped when bit 0x10 of
                        // S1+0x6C is set, when S1+0x3E2 equals 32, or when bit 1 of the block's
                        // byte +0x10 is set.
                        c.V0 = m.ReadU32(c.S1 + 0x6Cu);
                        c.V0 &= 16u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 32u;
                        }
                        else
                        {
                            c.V0 = 32u;
                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3E2u);
                            if (c.V1 != c.V0)
                            {
                                c.V0 = m.ReadU32(c.S0);
                                c.V0 = m.ReadU8(c.V0 + 0x10u);
                                c.V0 &= 1u;
                                if (c.V0 != 0)
                                {
                                    c.V0 = 21u;
                                }
                                else
                                {
                                    // A2 for func_8001DCB4 is 4 for index 21 and 1 for any other
                                    // index.
                                    c.V0 = 21u;
                                    if (c.S5 != c.V0)
                                    {
                                        c.S0 = 1u;
                                    }
                                    else
                                    {
                                        c.S0 = 1u;
                                        c.S0 = 4u;
                                    }
                                    // A0 is this record's signed base+8 and V1 the other record's.
                                    // Bit 0x2000 of S1+0xB4 with A0 < V1, or bit 0x8000 with A0 >
                                    // V1, leads to L19; equal values never lead there.
                                    c.V1 = m.ReadU16(c.S3 + 0x0u);
                                    c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                                    c.V1 ^= 3u;
                                    c.V1 <<= 16;
                                    c.V1 = (uint)((int)c.V1 >> 16);
                                    c.V0 = c.V1 << 3;
                                    c.V0 -= c.V1;
                                    c.V0 <<= 2;
                                    c.V0 -= c.V1;
                                    c.V1 = c.V0 << 4;
                                    c.V1 -= c.V0;
                                    c.V1 <<= 2;
                                    c.V1 += c.S7;
                                    c.V1 = (uint)(short)m.ReadU16(c.V1 + 0x8u);
                                    c.V0 = (int)c.A0 < (int)c.V1 ? 1u : 0u;
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                                    }
                                    else
                                    {
                                        c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                                        c.V0 = m.ReadU32(c.S1 + 0xB4u);
                                        c.V0 &= 8192u;
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                                            goto L19;
                                        }
                                        c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                                    }
                                    if (c.V0 == 0)
                                    {
                                        goto L21;
                                    }
                                    c.V0 = m.ReadU32(c.S1 + 0xB4u);
                                    c.V0 &= 32768u;
                                    if (c.V0 == 0)
                                    {
                                        goto L21;
                                    }
                                    L19:
                                    c.V0 = m.ReadU16(c.S3 + 0x0u);
                                    c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x14u);
                                    c.V0 ^= 3u;
                                    c.V0 <<= 16;
                                    c.V0 = (uint)((int)c.V0 >> 16);
                                    c.V1 = c.V0 << 3;
                                    c.V1 -= c.V0;
                                    c.V1 <<= 2;
                                    c.V1 -= c.V0;
                                    c.V0 = c.V1 << 4;
                                    c.V0 -= c.V1;
                                    c.V0 <<= 2;
                                    c.V0 += c.S7;
                                    c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x10u);
                                    c.RA = 0x80022FF4u;
                                    func_80036ABC(c, m);
                                    if ((int)c.V0 < 0)
                                    {
                                        c.V0 = 0u - c.V0;
                                    }
                                    c.V0 = (int)c.V0 < 1025 ? 1u : 0u;
                                    if (c.V0 != 0)
                                    {
                                        c.A0 = c.S2;
                                    }
                                    else
                                    {
                                        c.A0 = c.S2;
                                        c.A1 = 28u;
                                        goto L20;
                                    }
                                    c.A1 = 30u;
                                    // After the call, S4 = 1, S1+0x3F8 = 7, S1+0x6C = 2 and S1-4
                                    // is cleared. V1 holds the current index and V0 holds -1 for
                                    // the stores at L24.
                                    L20:
                                    c.A2 = c.S0;
                                    c.RA = 0x80023020u;
                                    func_8001DCB4(c, m);
                                    c.S4 = 1u;
                                    c.V1 = m.ReadU32(c.S1 + 0x10u);
                                    c.V0 = 7u;
                                    m.WriteU16(c.S1 + 0x3F8u, (ushort)c.V0);
                                    c.V0 = 2u;
                                    m.WriteU32(c.S1 + 0x6Cu, c.V0);
                                    c.V0 = 0xFFFFFFFFu;
                                    m.WriteU16(c.S1 - 0x4u, (ushort)0);
                                    goto L24;
                                    L21:
                                    c.V1 = m.ReadU16(c.S3 + 0x0u);
                                    c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                                    c.V1 ^= 3u;
                                    c.V1 <<= 16;
                                    c.V1 = (uint)((int)c.V1 >> 16);
                                    c.V0 = c.V1 << 3;
                                    c.V0 -= c.V1;
                                    c.V0 <<= 2;
                                    c.V0 -= c.V1;
                                    c.V1 = c.V0 << 4;
                                    c.V1 -= c.V0;
                                    c.V1 <<= 2;
                                    c.V1 += c.S7;
                                    c.V1 = (uint)(short)m.ReadU16(c.V1 + 0x8u);
                                    c.V0 = (int)c.A0 < (int)c.V1 ? 1u : 0u;
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                                    }
                                    else
                                    {
                                        c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                                        c.V0 = m.ReadU32(c.S1 + 0xB4u);
                                        c.V0 &= 32768u;
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                                            goto L22;
                                        }
                                        c.V0 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
                                    }
                                    if (c.V0 == 0)
                                    {
                                        goto L25;
                                    }
                                    c.V0 = m.ReadU32(c.S1 + 0xB4u);
                                    c.V0 &= 8192u;
                                    if (c.V0 == 0)
                                    {
                                        goto L25;
                                    }
                                    L22:
                                    c.V0 = m.ReadU16(c.S3 + 0x0u);
                                    c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x14u);
                                    c.V0 ^= 3u;
                                    c.V0 <<= 16;
                                    c.V0 = (uint)((int)c.V0 >> 16);
                                    c.V1 = c.V0 << 3;
                                    c.V1 -= c.V0;
                                    c.V1 <<= 2;
                                    c.V1 -= c.V0;
                                    c.V0 = c.V1 << 4;
                                    c.V0 -= c.V1;
                                    c.V0 <<= 2;
                                    c.V0 += c.S7;
                                    c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x10u);
                                    c.RA = 0x800230FCu;
                                    func_80036ABC(c, m);
                                    if ((int)c.V0 < 0)
                                    {
                                        c.V0 = 0u - c.V0;
                                    }
                                    c.V0 = (int)c.V0 < 1025 ? 1u : 0u;
                                    if (c.V0 != 0)
                                    {
                                        c.A0 = c.S2;
                                    }
                                    else
                                    {
                                        c.A0 = c.S2;
                                        c.A1 = 30u;
                                        goto L23;
                                    }
                                    c.A1 = 28u;
                                    L23:
                                    c.A2 = c.S0;
                                    c.RA = 0x80023128u;
                                    func_8001DCB4(c, m);
                                    // Besides the L19 settings, this path clears S1+0x472,
                                    // S1-0x1E, S1+0x567 and S1+0x569, runs func_80036D6C on the
                                    // record, clears S1+0x152 and passes 1 << S2 to func_8003A64C.
                                    c.S4 = 1u;
                                    c.A0 = c.S3;
                                    c.V0 = 7u;
                                    m.WriteU16(c.S1 + 0x3F8u, (ushort)c.V0);
                                    c.V0 = 2u;
                                    m.WriteU32(c.S1 + 0x6Cu, c.V0);
                                    m.WriteU16(c.S1 - 0x4u, (ushort)0);
                                    m.WriteU16(c.S1 + 0x472u, (ushort)0);
                                    m.WriteU8(c.S1 - 0x1Eu, (byte)0);
                                    m.WriteU8(c.S1 + 0x567u, (byte)0);
                                    m.WriteU8(c.S1 + 0x569u, (byte)0);
                                    c.RA = 0x80023158u;
                                    func_80036D6C(c, m);
                                    c.A0 = c.S4 << ((int)c.S2 & 31);
                                    m.WriteU16(c.S1 + 0x152u, (ushort)0);
                                    c.RA = 0x80023164u;
                                    func_8003A64C(c, m);
                                    c.V1 = m.ReadU32(c.S1 + 0x10u);
                                    c.V0 = 0xFFFFFFFFu;
                                    L24:
                                    m.WriteU32(c.S1 + 0x1Cu, 0u);
                                    m.WriteU16(c.S1 + 0x3DEu, (ushort)c.V0);
                                    m.WriteU32(c.S1 + 0x84u, 0u);
                                    m.WriteU32(c.S1 + 0x98u, 0u);
                                    m.WriteU32(c.S1 + 0x34u, c.V1);
                                }
                            }
                            L25:
                            c.V0 = m.ReadU32(c.S1 + 0x6Cu);
                            c.V0 &= 16u;
                            if (c.V0 != 0)
                            {
                                c.V0 = c.S5 << 2;
                            }
                            else
                            {
                                c.V0 = c.S5 << 2;
                                c.V0 += c.FP;
                                c.V0 = m.ReadU32(c.V0);
                                c.V0 = m.ReadU8(c.V0 + 0x10u);
                                c.V0 &= 1u;
                                if (c.V0 == 0)
                                {
                                    goto L29;
                                }
                            }
                        }
                        // S4 = 0 here means neither func_8001DCB4 call ran. The slot mask goes to
                        // func_8003A64C and func_8001DD84(slot, 10) runs before a follow-up code
                        // is chosen.
                        if (c.S4 == 0)
                        {
                            c.A0 = c.S6 << ((int)c.S2 & 31);
                            c.RA = 0x800231C4u;
                            func_8003A64C(c, m);
                            c.A0 = c.S2;
                            c.A1 = 10u;
                            c.RA = 0x800231D0u;
                            func_8001DD84(c, m);
                            // A zero halfword S1+0x4EC calls func_80036B08(slot, code, 31, 5),
                            // with code 1606 when S1+0x3E2 equals 32 and 37 otherwise.
                            c.V0 = m.ReadU16(c.S1 + 0x4ECu);
                            if (c.V0 != 0)
                            {
                                c.V0 = 32u;
                            }
                            else
                            {
                                c.V0 = 32u;
                                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3E2u);
                                if (c.V1 != c.V0)
                                {
                                    c.A0 = c.S2;
                                }
                                else
                                {
                                    c.A0 = c.S2;
                                    c.A1 = 1606u;
                                    goto L26;
                                }
                                c.A1 = 37u;
                                L26:
                                c.A2 = 31u;
                                c.A3 = 5u;
                                c.RA = 0x80023208u;
                                func_80036B08(c, m);
                                c.A0 = c.S3;
                                goto L28;
                            }
                            // Otherwise S1+0xB4 is masked with two global words. A match with the
                            // word at 0x800AACF8 calls func_8001DE28(slot, 5, 0, 4) and sets
                            // S1+0x3F8 to 5. A match with the word at 0x800AAEBC calls it with
                            // (slot, 0, 0, 2). No match calls it with (slot, 0, 0, 6) and clears
                            // S1+0x3F8.
                            c.V1 = m.ReadU32(c.S1 + 0xB4u);
                            c.V0 = 0x800B0000u;
                            c.V0 = m.ReadU32(c.V0 - 0x5308u);
                            c.V0 = c.V1 & c.V0;
                            if (c.V0 == 0)
                            {
                                c.A0 = c.S2;
                            }
                            else
                            {
                                c.A0 = c.S2;
                                c.A1 = 5u;
                                c.A2 = 0u;
                                c.A3 = 4u;
                                c.RA = 0x8002323Cu;
                                func_8001DE28(c, m);
                                c.V0 = 5u;
                                m.WriteU16(c.S1 + 0x3F8u, (ushort)c.V0);
                                goto L27;
                            }
                            c.V0 = 0x800B0000u;
                            c.V0 = m.ReadU32(c.V0 - 0x5144u);
                            c.V0 = c.V1 & c.V0;
                            if (c.V0 == 0)
                            {
                                c.A1 = 0u;
                            }
                            else
                            {
                                c.A1 = 0u;
                                c.A2 = c.A1;
                                c.A3 = 2u;
                                c.RA = 0x8002326Cu;
                                func_8001DE28(c, m);
                                c.A0 = c.S3;
                                goto L28;
                            }
                            c.A0 = c.S2;
                            c.A2 = c.A1;
                            c.A3 = 6u;
                            c.RA = 0x80023284u;
                            func_8001DE28(c, m);
                            m.WriteU16(c.S1 + 0x3F8u, (ushort)0);
                            L27:
                            c.A0 = c.S3;
                            L28:
                            c.V0 = 2u;
                            m.WriteU16(c.S1 + 0x470u, (ushort)0);
                            m.WriteU8(c.S1 + 0x567u, (byte)0);
                            m.WriteU8(c.S1 + 0x569u, (byte)0);
                            m.WriteU32(c.S1 + 0x6Cu, c.V0);
                            c.RA = 0x800232A4u;
                            func_80036D6C(c, m);
                            c.A0 = c.S3;
                            m.WriteU16(c.S1 + 0x152u, (ushort)0);
                            m.WriteU32(c.S1 + 0x40u, 0u);
                            c.RA = 0x800232B4u;
                            func_80024444(c, m);
                            m.WriteU16(c.S1 + 0x42Eu, (ushort)0);
                            goto L33;
                        }
                        L29:
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                        c.V0 = 9u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.S5 << 2;
                        }
                        else
                        {
                            c.V0 = c.S5 << 2;
                            c.V0 += c.FP;
                            c.V0 = m.ReadU32(c.V0);
                            c.V0 = m.ReadU16(c.V0 + 0x10u);
                            c.V0 &= 12u;
                            if (c.V0 == 0)
                            {
                                c.V0 = c.S5 << 2;
                                goto L31;
                            }
                            c.V0 = c.S5 << 2;
                        }
                        if (c.S4 != 0)
                        {
                            c.V0 = c.S5 << 2;
                        }
                        else
                        {
                            c.V0 = c.S5 << 2;
                            // S1+0x548 becomes 12, and S1+0x470 and S1+0x575 are cleared. Bit 8 of
                            // the block's byte +0x10 selects func_8001DC5C(slot, 8), clears
                            // S1+0x54C, sets S1+0x470 to 40 and adds 19 to byte S1+0x56F. Without
                            // that bit, func_8001DC5C gets 1575 or 4 and byte S1+0x570 becomes 30.
                            c.V0 = 12u;
                            m.WriteU16(c.S1 + 0x548u, (ushort)c.V0);
                            c.V0 = c.S5 << 2;
                            c.V0 += c.FP;
                            m.WriteU16(c.S1 + 0x470u, (ushort)0);
                            m.WriteU8(c.S1 + 0x575u, (byte)0);
                            c.V0 = m.ReadU32(c.V0);
                            c.V0 = m.ReadU8(c.V0 + 0x10u);
                            c.V0 &= 8u;
                            if (c.V0 == 0)
                            {
                                c.A0 = c.S2;
                            }
                            else
                            {
                                c.A0 = c.S2;
                                c.A1 = 8u;
                                c.RA = 0x80023330u;
                                func_8001DC5C(c, m);
                                c.V1 = m.ReadU8(c.S1 + 0x56Fu);
                                c.V0 = 40u;
                                m.WriteU16(c.S1 + 0x54Cu, (ushort)0);
                                m.WriteU16(c.S1 + 0x470u, (ushort)c.V0);
                                c.V1 += 19u;
                                m.WriteU8(c.S1 + 0x56Fu, (byte)c.V1);
                                goto L30;
                            }
                            c.T0 = m.ReadU32(c.SP + 36u);
                            c.V0 = c.T0 + c.S7;
                            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406u);
                            c.V0 = 32u;
                            // 1575 is used when the current record's base+0x406 (S7 plus stack
                            // word 36) equals 32, and 4 otherwise.
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 1575u;
                            }
                            else
                            {
                                c.A1 = 1575u;
                                c.A0 = c.S2;
                                c.A1 = 4u;
                            }
                            c.RA = 0x80023378u;
                            func_8001DC5C(c, m);
                            c.V0 = 30u;
                            m.WriteU8(c.S1 + 0x570u, (byte)c.V0);
                            L30:
                            c.A0 = c.S3;
                            c.V0 = 11u;
                            m.WriteU16(c.S1 + 0x3F8u, (ushort)c.V0);
                            m.WriteU16(c.S1 + 0x472u, (ushort)0);
                            m.WriteU8(c.S1 - 0x1Eu, (byte)0);
                            m.WriteU8(c.S1 + 0x567u, (byte)0);
                            m.WriteU8(c.S1 + 0x569u, (byte)0);
                            c.RA = 0x800233A0u;
                            func_80036D6C(c, m);
                            c.A0 = c.S6 << ((int)c.S2 & 31);
                            m.WriteU16(c.S1 + 0x152u, (ushort)0);
                            c.RA = 0x800233ACu;
                            func_8003A64C(c, m);
                            c.A0 = c.S3;
                            c.RA = 0x800233B4u;
                            func_8002449C(c, m);
                            c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 - 0x18u);
                            c.A1 = 0u;
                            c.RA = 0x800233C4u;
                            func_8005C6A0(c, m);
                            c.A1 = 0u;
                            c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 - 0x18u);
                            c.A3 = c.A1;
                            m.WriteU32(c.SP + 16u, 0u);
                            c.RA = 0x800233DCu;
                            func_800476DC(c, m);
                            m.WriteU16(c.S1 + 0x42Eu, (ushort)0);
                            goto L33;
                        }
                        L31:
                        c.V0 = c.V0 + c.FP;
                        c.V1 = m.ReadU32(c.V0);
                        c.V0 = m.ReadU8(c.V1 + 0x10u);
                        c.V0 &= 2u;
                        if (c.V0 != 0 && c.S4 == 0)
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x3Au);
                            c.V1 = m.ReadU16(c.V1 + 0x3Au);
                            if (c.V0 != 0)
                            {
                                c.V0 = m.ReadU8(c.S1 - 0x1Eu);
                                if (c.V0 == 0)
                                {
                                    c.V0 = m.ReadU16(c.S1 - 0x14u);
                                    c.V0 += c.V1;
                                }
                                else
                                {
                                    c.V0 = m.ReadU16(c.S1 - 0x14u);
                                    c.V0 -= c.V1;
                                }
                                m.WriteU16(c.S1 - 0x14u, (ushort)c.V0);
                            }
                            c.T0 = m.ReadU32(c.SP + 36u);
                            c.V0 = c.T0 + c.S7;
                            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406u);
                            c.V0 = 32u;
                            if (c.V1 != c.V0)
                            {
                                c.A1 = 5u;
                            }
                            else
                            {
                                c.A1 = 5u;
                                c.A0 = c.S2;
                                c.A1 = 1576u;
                                goto L32;
                            }
                            c.A0 = c.S2;
                            L32:
                            c.RA = 0x8002347Cu;
                            func_8001DC5C(c, m);
                            c.A0 = c.S3;
                            c.V0 = 11u;
                            m.WriteU16(c.S1 + 0x472u, (ushort)0);
                            m.WriteU8(c.S1 - 0x1Eu, (byte)0);
                            m.WriteU16(c.S1 + 0x3F8u, (ushort)c.V0);
                            m.WriteU8(c.S1 + 0x567u, (byte)0);
                            m.WriteU8(c.S1 + 0x569u, (byte)0);
                            c.RA = 0x8002349Cu;
                            func_80036D6C(c, m);
                            m.WriteU16(c.S1 + 0x152u, (ushort)0);
                        }
                        // S1+0x42E is zeroed on every path through L31. L33 then runs
                        // func_80038D68 on the record for all three endings.
                        m.WriteU16(c.S1 + 0x42Eu, (ushort)0);
                        L33:
                        c.A0 = c.S3;
                        c.RA = 0x800234ACu;
                        func_80038D68(c, m);
                        L34:
                        c.V0 = m.ReadU8(c.S1 + 0x5AFu);
                        if (c.V0 == 0)
                        {
                            c.V0 = 0xFFFFFFFDu;
                        }
                        else
                        {
                            c.V0 = 0xFFFFFFFDu;
                            m.WriteU16(c.S1 + 0x3CEu, (ushort)c.V0);
                            c.V0 = 2u;
                            m.WriteU16(c.S1 + 0x470u, (ushort)c.V0);
                        }
                        // The rest of the slot runs when S1-0x1A is negative, S1+0x3F8 is 4, or
                        // S1+0x470 is nonzero. Otherwise the slot ends at L45.
                        c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                        if ((int)c.V0 < 0)
                        {
                            c.V0 = 4u;
                        }
                        else
                        {
                            c.V0 = 4u;
                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                            if (c.V1 != c.V0)
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x470u);
                                if (c.V0 == 0)
                                {
                                    goto L45;
                                }
                            }
                        }
                        // A nonzero signed S1+0x46C skips this update. Otherwise S1+0x470 counts
                        // down by one, and a value that was already 0 wraps negative and is put
                        // back to 0. On reaching 0 with bit 0x20000 of S1+0x6C clear, S1-4 and
                        // S1+0 are zeroed.
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x46Cu);
                        if (c.V0 == 0)
                        {
                            c.V0 = m.ReadU16(c.S1 + 0x470u);
                            c.V0 -= 1u;
                            m.WriteU16(c.S1 + 0x470u, (ushort)c.V0);
                            c.V0 <<= 16;
                            if ((int)c.V0 < 0)
                            {
                                m.WriteU16(c.S1 + 0x470u, (ushort)0);
                            }
                            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x470u);
                            if (c.V0 != 0)
                            {
                                c.V1 = 131072u;
                            }
                            else
                            {
                                c.V1 = 131072u;
                                c.V0 = m.ReadU32(c.S1 + 0x6Cu);
                                c.V0 &= c.V1;
                                if (c.V0 == 0)
                                {
                                    m.WriteU16(c.S1 - 0x4u, (ushort)0);
                                    m.WriteU16(c.S1 + 0x0u, (ushort)0);
                                }
                            }
                            // With bit 0x10 of S1+0x6C set, only base+8 moves by S1-4, and only
                            // while it stays within 1100 of the signed halfword at 0x800D6EA0 on
                            // the side it moves toward; 0xFFFFFBB4 is -1100. Example: base+8 =
                            // 2000, global 1000, step 5 gives 2005, but at 2100 it stops.
                            c.V0 = m.ReadU32(c.S1 + 0x6Cu);
                            c.V0 &= 16u;
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x4u);
                                c.A0 = m.ReadU16(c.S1 - 0x4u);
                                if ((int)c.V0 <= 0)
                                {
                                    c.V0 = 0x800D0000u;
                                }
                                else
                                {
                                    c.V0 = 0x800D0000u;
                                    c.V1 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x6EA0u);
                                    c.V1 -= c.V0;
                                    c.V1 = (int)c.V1 < 1100 ? 1u : 0u;
                                    c.V0 = m.ReadU16(c.S1 - 0x1Cu);
                                    if (c.V1 == 0)
                                    {
                                        c.V0 += c.A0;
                                        goto L35;
                                    }
                                    c.V0 += c.A0;
                                    m.WriteU16(c.S1 - 0x1Cu, (ushort)c.V0);
                                    goto L35;
                                }
                                c.V1 = (uint)(short)m.ReadU16(c.S1 - 0x1Cu);
                                c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x6EA0u);
                                c.V1 -= c.V0;
                                c.V0 = 0xFFFFFBB4u;
                                c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                                c.V1 = m.ReadU16(c.S1 - 0x1Cu);
                                if (c.V0 == 0)
                                {
                                    c.V0 = c.V1 + c.A0;
                                }
                                else
                                {
                                    c.V0 = c.V1 + c.A0;
                                    m.WriteU16(c.S1 - 0x1Cu, (ushort)c.V0);
                                }
                            }
                            else
                            {
                                // Without bit 0x10, base+8 gains S1-4 and base+0x0C gains S1+0,
                                // with no limit.
                                c.V0 = m.ReadU16(c.S1 - 0x1Cu);
                                c.A0 = m.ReadU16(c.S1 - 0x4u);
                                c.V1 = m.ReadU16(c.S1 - 0x18u);
                                c.A1 = m.ReadU16(c.S1 + 0x0u);
                                c.V0 += c.A0;
                                c.V1 += c.A1;
                                m.WriteU16(c.S1 - 0x1Cu, (ushort)c.V0);
                                m.WriteU16(c.S1 - 0x18u, (ushort)c.V1);
                            }
                            L35:
                            c.V0 = m.ReadU32(c.S1 + 0x470u);
                            if (c.V0 != 0)
                            {
                                c.V0 = m.ReadU16(c.S1 + 0x3CEu);
                                c.V0 += 2u;
                                c.V0 <<= 16;
                                c.V1 = (uint)((int)c.V0 >> 16);
                                c.V0 = c.V1 < 7u ? 1u : 0u;
                                if (c.V0 == 0)
                                {
                                    c.V0 = 0x80090000u;
                                }
                                else
                                {
                                    c.V0 = 0x80090000u;
                                    c.V0 += 0x5B4Cu;
                                    c.V1 <<= 2;
                                    c.V1 += c.V0;
                                    c.V0 = m.ReadU32(c.V1);
                                    // The table word is matched against seven addresses, each
                                    // leading to a label below. Any other word is called through
                                    // Dispatcher, and the method returns right after that call.
                                    switch (c.V0)
                                    {
                                        case 0x80023638u: goto L36;
                                        case 0x80023658u: goto L37;
                                        case 0x80023678u: goto L38;
                                        case 0x80023698u: goto L39;
                                        case 0x800236B8u: goto L40;
                                        case 0x800236D8u: goto L41;
                                        case 0x80023718u: goto L42;
                                        default:
                                            Dispatcher.Call(c, m, c.V0);
                                            return;
                                    }
                                    L36:
                                    c.V1 = m.ReadU16(c.S1 - 0x4u);
                                    c.A0 = m.ReadU16(c.S1 + 0x0u);
                                    c.V0 = c.V1 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 22);
                                    c.V1 -= c.V0;
                                    c.V0 = c.A0 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 22);
                                    goto L43;
                                    L37:
                                    c.V1 = m.ReadU16(c.S1 - 0x4u);
                                    c.A0 = m.ReadU16(c.S1 + 0x0u);
                                    c.V0 = c.V1 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 21);
                                    c.V1 -= c.V0;
                                    c.V0 = c.A0 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 21);
                                    goto L43;
                                    L38:
                                    c.V1 = m.ReadU16(c.S1 - 0x4u);
                                    c.A0 = m.ReadU16(c.S1 + 0x0u);
                                    c.V0 = c.V1 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 20);
                                    c.V1 -= c.V0;
                                    c.V0 = c.A0 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 20);
                                    goto L43;
                                    L39:
                                    c.V1 = m.ReadU16(c.S1 - 0x4u);
                                    c.A0 = m.ReadU16(c.S1 + 0x0u);
                                    c.V0 = c.V1 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 19);
                                    c.V1 -= c.V0;
                                    c.V0 = c.A0 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 19);
                                    goto L43;
                                    L40:
                                    c.V1 = m.ReadU16(c.S1 - 0x4u);
                                    c.A0 = m.ReadU16(c.S1 + 0x0u);
                                    c.V0 = c.V1 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 18);
                                    c.V1 -= c.V0;
                                    c.V0 = c.A0 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 18);
                                    goto L43;
                                    L41:
                                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x470u);
                                    c.V0 = (int)c.V1 < 9 ? 1u : 0u;
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = (int)c.V1 < 11 ? 1u : 0u;
                                    }
                                    else
                                    {
                                        c.V0 = (int)c.V1 < 11 ? 1u : 0u;
                                        if (c.V0 == 0)
                                        {
                                            m.WriteU16(c.S1 - 0x4u, (ushort)0);
                                            m.WriteU16(c.S1 + 0x0u, (ushort)0);
                                        }
                                        c.V0 = m.ReadU16(c.S1 - 0x4u);
                                        c.V1 = m.ReadU16(c.S1 + 0x0u);
                                        c.V0 += 30u;
                                        c.V1 += 30u;
                                        m.WriteU16(c.S1 - 0x4u, (ushort)c.V0);
                                        m.WriteU16(c.S1 + 0x0u, (ushort)c.V1);
                                        goto L44;
                                    }
                                    L42:
                                    c.V1 = m.ReadU16(c.S1 - 0x4u);
                                    c.A0 = m.ReadU16(c.S1 + 0x0u);
                                    c.V0 = c.V1 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 17);
                                    c.V1 -= c.V0;
                                    c.V0 = c.A0 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 17);
                                    L43:
                                    c.A0 -= c.V0;
                                    m.WriteU16(c.S1 - 0x4u, (ushort)c.V1);
                                    m.WriteU16(c.S1 + 0x0u, (ushort)c.A0);
                                }
                                L44:
                                c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x4u);
                            }
                            else
                            {
                                // With S1+0x470 and S1+0x472 both zero, decay applies only when
                                // S1-0x1A is zero and S1+0x3F8 is 12. Both halfwords then lose an
                                // eighth; 80 becomes 70.
                                c.V0 = (uint)(short)m.ReadU16(c.S1 - 0x1Au);
                                if (c.V0 != 0)
                                {
                                    c.V0 = 12u;
                                    goto L45;
                                }
                                c.V0 = 12u;
                                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x3F8u);
                                if (c.V1 != c.V0)
                                {
                                    goto L45;
                                }
                                c.V1 = m.ReadU16(c.S1 - 0x4u);
                                c.V0 = c.V1 << 16;
                                c.V0 = (uint)((int)c.V0 >> 19);
                                c.V1 -= c.V0;
                                m.WriteU16(c.S1 - 0x4u, (ushort)c.V1);
                                c.V1 = m.ReadU16(c.S1 + 0x0u);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 - 0x4u);
                                c.V0 = c.V1 << 16;
                                c.V0 = (uint)((int)c.V0 >> 19);
                                c.V1 -= c.V0;
                                m.WriteU16(c.S1 + 0x0u, (ushort)c.V1);
                            }
                            // func_800219F4 is called once with signed S1-4 and once with signed
                            // S1+0, and each result is subtracted from the halfword that was
                            // passed in. A0 for the second call is read before the first store,
                            // which does not touch S1+0.
                            c.RA = 0x800237A4u;
                            func_800219F4(c, m);
                            c.V1 = m.ReadU16(c.S1 - 0x4u);
                            c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x0u);
                            c.V1 -= c.V0;
                            m.WriteU16(c.S1 - 0x4u, (ushort)c.V1);
                            c.RA = 0x800237B8u;
                            func_800219F4(c, m);
                            c.V1 = m.ReadU16(c.S1 + 0x0u);
                            c.V1 -= c.V0;
                            m.WriteU16(c.S1 + 0x0u, (ushort)c.V1);
                        }
                    }
                }
                L45:
                c.S2 += 1u;
                L46:
                c.S1 = c.S1 + 1620u;
                c.T0 = m.ReadU32(c.SP + 36u);
                c.S3 = c.S3 + 1620u;
                c.T0 = c.T0 + 1620u;
                m.WriteU32(c.SP + 36u, c.T0);
                c.T0 = m.ReadU32(c.SP + 40u);
                // The loop stops after slot 1, when S2 reaches 2. Stack word 40 is written on both
                // the continuing path and the exit path.
                c.V0 = ((int)c.S2 < 2) ? 1u : 0u;
                c.T0 = c.T0 + 1u;
                if (c.V0 == 0)
                    break;
                m.WriteU32(c.SP + 40u, c.T0);
            }
            m.WriteU32(c.SP + 40u, c.T0);
            // Reloads RA, FP and S7 down to S0 from the slots written on entry and releases the
            // 88-byte frame.
            c.RA = m.ReadU32(c.SP + 84u);
            c.FP = m.ReadU32(c.SP + 80u);
            c.S7 = m.ReadU32(c.SP + 76u);
            c.S6 = m.ReadU32(c.SP + 72u);
            c.S5 = m.ReadU32(c.SP + 68u);
            c.S4 = m.ReadU32(c.SP + 64u);
            c.S3 = m.ReadU32(c.SP + 60u);
            c.S2 = m.ReadU32(c.SP + 56u);
            c.S1 = m.ReadU32(c.SP + 52u);
            c.S0 = m.ReadU32(c.SP + 48u);
            c.SP = c.SP + 88u;
        }
    }
}
