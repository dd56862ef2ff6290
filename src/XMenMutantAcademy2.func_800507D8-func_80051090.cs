/*
 * Routines that work on two selector values, 0 and 1, each with a 1620-byte block whose signed
 * halfword at offset 0x406 picks rows of a word table at 0x800DE008 (rows 52 bytes apart, selector
 * columns 936 bytes apart, each entry a count followed by words). func_800507D8 turns entry words
 * into 0x1C-byte records appended through a caller-held cursor. func_80050C88 builds one such
 * record through func_80050C20 and hands it to func_8004FDA8, and func_800509FC passes a single
 * entry word to func_800744D8. func_80050D24 fills a list at 0x800DE758 with indices 0 to 15 that
 * pass func_801CFD84, shuffles it with func_80051090, and resets the GP-relative positions.
 * func_80050EDC then advances those positions on each call, so func_80050D24 must run first to set
 * the mode at GP+0xE94 and the last index at GP+0x568.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    /// <summary>
    /// Recompiled code for XMenMutantAcademy2.
    /// </summary>
    public static partial class XMenMutantAcademy2
    {
        
        /// <summary>
        /// FUN_800507d8.
        /// Stack frame: 0 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800507D8(CpuContext c, IMemory m)
        {
            // A0 points to a word cursor that each appended record advances, A1 is a selector
            // handled for 0 and 1, and A2 is compared with 0x1A and halved for the second pass; V0
            // returns 1 if any record was appended, else 0.
            CallRing.Enter(0x800507D8u);
            // A3 keeps the cursor pointer because A0 is reused below as a base address and then as
            // a counter.
            c.A3 = c.A0;
            // T2 becomes the opposite selector, 1 when A1 is 0 and 0 when A1 is 1; T4 starts at 0
            // and is set to 1 only inside a copy loop, which makes it the return flag.
            if (c.A1 != 0)
            {
                c.T4 = 0;
            }
            else
            {
                // delay ---
                c.T4 = 0;
                c.T2 = 1;
                goto l_8005081C;
            }
            // delay ---
            c.V0 = 1;
            if (c.A1 != c.V0)
            {
                // delay ---
                c.A0 = 0x800B0000;
                goto l_80050824;
            }
            else
            {
                // delay ---
                c.A0 = 0x800B0000;
                c.T2 = 0;
            }

            l_8005081C:
            // delay ---
            c.A0 = 0x800B0000;

            // Base 0x800AD330 plus 1620 × (T2 + 1) is the same block that func_80050C88 reaches as
            // 0x800AD984 plus 1620 × T2, since 0x2CD0 − 0x267C = 1620.
            l_80050824:
            c.A0 = c.A0 - 0x2CD0;
            // The shift-and-subtract chain computes 1620 × (T2 + 1): 8v − v = 7v, 28v − v = 27v,
            // 432v − 27v = 405v, then ×4; for T2 = 1 the offset is 3240.
            c.V0 = c.T2 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU16(c.V0 + 0x406);
            // Shifting the halfword to the top and back sign-extends it into T6, and the shift by
            // 17 leaves it halved, rounding toward minus infinity, in V1; 0xFFFE gives T6 = −2 and
            // V1 = −1.
            c.V0 = c.V0 << 16;
            c.T6 = (uint)((int)c.V0 >> 16);
            c.V1 = (uint)((int)c.V0 >> 17);
            c.V0 = 0x1A;
            // The first pass runs only when A2 equals 0x1A; on both paths T3 keeps the arithmetic
            // half of the incoming A2 for the second pass, taken before A2 is overwritten.
            if (c.A2 != c.V0)
            {
                // delay ---
                c.T3 = (uint)((int)c.A2 >> 1);
            }
            else
            {
                // delay ---
                c.T3 = (uint)((int)c.A2 >> 1);
                // A2 = 52 × V1 selects the row: 2v + v = 3v, 12v + v = 13v, then ×4.
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.A2 = c.V0;
                c.V0 = 0x800E0000;
                c.T5 = c.V0 - 0x1FF8;
                // T1 = 936 × A1 selects the column for A1 itself: 7a, 28a + a = 29a, 116a + a =
                // 117a, then ×8; A1 = 1 gives 936 bytes.
                c.V0 = c.A1 << 3;
                c.V0 = c.V0 - c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A1;
                c.T1 = c.V0 << 3;
                c.V0 = c.A2 + c.T1;
                // T0 addresses the entry's first word, a signed count; a count of zero or less
                // appends nothing and leaves T4 at 0.
                c.T0 = c.V0 + c.T5;
                c.V0 = m.ReadU32(c.T0);
                if ((int)c.V0 <= 0)
                {
                    c.A0 = 0;
                }
                else
                {
                    c.A0 = 0;

                    // Element i is the word 4 + 4i bytes past T0, because A2 grows by 4 per pass
                    // and the read adds 4; the count is reread from T0 on each pass.
                    while (true)
                    {
                        c.V0 = c.A2 + c.T1;
                        c.V0 = c.V0 + c.T5;
                        // Each record is seven words at the cursor: word 0 the element, word 1 the
                        // constant 0x15, word 2 the selector A1, words 4 and 5 zero and word 6 the
                        // element index; word 3 is not written.
                        c.V1 = m.ReadU32(c.A3);
                        c.V0 = m.ReadU32(c.V0 + 0x04);
                        m.WriteU32(c.V1, c.V0);
                        c.V1 = m.ReadU32(c.A3);
                        c.V0 = 0x15;
                        m.WriteU32(c.V1 + 0x04, c.V0);
                        c.V0 = m.ReadU32(c.A3);
                        m.WriteU32(c.V0 + 0x08, c.A1);
                        c.V0 = m.ReadU32(c.A3);
                        m.WriteU32(c.V0 + 0x18, c.A0);
                        c.V0 = m.ReadU32(c.A3);
                        m.WriteU32(c.V0 + 0x10, 0);
                        c.V0 = m.ReadU32(c.A3);
                        c.T4 = 1;
                        m.WriteU32(c.V0 + 0x14, 0);
                        // Advancing the stored cursor by 0x1C lets the next record, and the next
                        // call, append after this one; the cursor is reread from A3 before every
                        // store, so these stores must keep their order.
                        c.V0 = m.ReadU32(c.A3);
                        c.V0 = c.V0 + 0x1C;
                        m.WriteU32(c.A3, c.V0);
                        c.V0 = m.ReadU32(c.T0);
                        // A0 counts records written and the loop ends once it is no longer below
                        // the count; a count of 3 writes indices 0, 1 and 2.
                        c.A0 = c.A0 + c.T4;
                        c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
                        if (c.V0 == 0)
                        {
                            break;
                        }

                        c.A2 = c.A2 + 0x04;
                    }

                    c.A2 = c.A2 + 0x04;
                }
            }

            // The second pass runs only when T6, the opposite selector's sign-extended halfword,
            // is 0x14 or 0x20; otherwise T4 is returned as it stands.
            c.V0 = 0x14;
            if (c.T6 == c.V0)
            {
                // delay ---
                c.V0 = 0x20;
            }
            else
            {
                // delay ---
                c.V0 = 0x20;
                if (c.T6 != c.V0)
                {
                    goto l_80050B20;
                }
            }

            // Here the row comes from T3, half the original A2, and the column from T2, the
            // opposite selector, yet the records still carry A1 in word 2 and their indices
            // restart at 0.
            c.V0 = c.T3 << 1;
            c.V0 = c.V0 + c.T3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T3;
            c.V0 = c.V0 << 2;
            c.A2 = c.V0;
            c.V0 = 0x800E0000;
            c.T3 = c.V0 - 0x1FF8;
            c.V0 = c.T2 << 3;
            c.V0 = c.V0 - c.T2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T2;
            c.T1 = c.V0 << 3;
            c.V0 = c.A2 + c.T1;
            c.T0 = c.V0 + c.T3;
            c.V0 = m.ReadU32(c.T0);
            if ((int)c.V0 <= 0)
            {
                c.A0 = 0;
            }
            else
            {
                c.A0 = 0;

                while (true)
                {
                    c.V0 = c.A2 + c.T1;
                    c.V0 = c.V0 + c.T3;
                    c.V1 = m.ReadU32(c.A3);
                    c.V0 = m.ReadU32(c.V0 + 0x04);
                    m.WriteU32(c.V1, c.V0);
                    c.V1 = m.ReadU32(c.A3);
                    c.V0 = 0x15;
                    m.WriteU32(c.V1 + 0x04, c.V0);
                    c.V0 = m.ReadU32(c.A3);
                    m.WriteU32(c.V0 + 0x08, c.A1);
                    c.V0 = m.ReadU32(c.A3);
                    m.WriteU32(c.V0 + 0x18, c.A0);
                    c.V0 = m.ReadU32(c.A3);
                    m.WriteU32(c.V0 + 0x10, 0);
                    c.V0 = m.ReadU32(c.A3);
                    c.T4 = 1;
                    m.WriteU32(c.V0 + 0x14, 0);
                    c.V0 = m.ReadU32(c.A3);
                    c.V0 = c.V0 + 0x1C;
                    m.WriteU32(c.A3, c.V0);
                    c.V0 = m.ReadU32(c.T0);
                    c.A0 = c.A0 + c.T4;
                    c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }

                    c.A2 = c.A2 + 0x04;
                }

                c.A2 = c.A2 + 0x04;
            }

            // V0 is 1 when either pass appended at least one record.
            l_80050B20:
            // delay ---
            c.V0 = c.T4;
        }

        
        /// <summary>
        /// FUN_800509fc.
        /// Stack frame: 24 bytes.
        /// Named references: FUN_800744d8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800509FC(CpuContext c, IMemory m)
        {
            // A0 is a selector handled for 0 and 1 and A2 a word offset added into the table
            // address; each call passes at most one table word to func_800744D8 and may step a
            // counter at GP+0x55C.
            CallRing.Enter(0x800509FCu);
            // The 24-byte frame holds only the saved return address, which every exit path
            // restores.
            c.SP = c.SP - 0x18;
            c.T2 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            // Same 1620 × (selector + 1) block offset as func_800507D8; T3 gets the sign-extended
            // halfword for A0 and T1 its half.
            c.V0 = c.T2 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 0x10, c.RA);
            c.V0 = m.ReadU16(c.V0 + 0x406);
            c.V0 = c.V0 << 16;
            c.T3 = (uint)((int)c.V0 >> 16);
            // T0 becomes the opposite selector, 1 for A0 = 0 and 0 for A0 = 1, and that selector's
            // halfword is read into V1 and halved into A3.
            if (c.T2 != 0)
            {
                // delay ---
                c.T1 = (uint)((int)c.V0 >> 17);
            }
            else
            {
                // delay ---
                c.T1 = (uint)((int)c.V0 >> 17);
                c.T0 = 1;
                goto l_80050A94;
            }

            // delay ---
            c.V0 = 1;
            if (c.T2 != c.V0)
            {
                // delay ---
                c.A0 = 0x800B0000;
                goto l_80050A9C;
            }
            else
            {
                // delay ---
                c.A0 = 0x800B0000;
                c.T0 = 0;
            }

            l_80050A94:
            // delay ---
            c.A0 = 0x800B0000;

            l_80050A9C:
            c.A0 = c.A0 - 0x2CD0;
            c.V0 = c.T0 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU16(c.V0 + 0x406);
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.A3 = (uint)((int)c.V0 >> 17);
            c.V0 = 0x1A;
            // If T3 is 0x1A and V1 is 0x14, the GP+0x55C counter picks the entry; if T3 is 0x1A
            // and V1 is anything else, row A3 and column T2 are used; if T3 is not 0x1A, row T1
            // and column T0 are used when V1 is 0x14 or 0x20, and otherwise nothing is called.
            if (c.T3 != c.V0)
            {
                // delay ---
                c.V0 = 0x14;
            }
            else
            {
                // delay ---
                c.V0 = 0x14;
                if (c.V1 != c.V0)
                {
                    // delay ---
                    c.A0 = 0x800E0000;
                }
                else
                {
                    // delay ---
                    c.A0 = 0x800E0000;
                    // With the counter at 0 the entry uses the opposite selector's row A3 and this
                    // selector's column T2; with any other counter value it uses row T1 and the
                    // opposite column T0.
                    c.V0 = m.ReadU32(c.GP + 0x55C);
                    if (c.V0 != 0)
                    {
                        // delay ---
                        c.A0 = c.A0 - 0x1FF8;
                    }
                    else
                    {
                        // delay ---
                        c.A0 = c.A0 - 0x1FF8;
                        c.A0 = 0x800E0000;
                        c.A0 = c.A0 - 0x1FF8;
                        // Address = 0x800DE008 + 4 × (13 × row + A2) + 936 × column, the same row
                        // and column spacing as func_800507D8, so A2 steps in whole words.
                        c.V1 = c.A3 << 1;
                        c.V1 = c.V1 + c.A3;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.A3;
                        c.V1 = c.V1 + c.A2;
                        c.V1 = c.V1 << 2;
                        c.V0 = c.T2 << 3;
                        c.V0 = c.V0 - c.T2;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.T2;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.T2;
                        goto l_80050B70;
                    }

                    c.V1 = c.T1 << 1;
                    c.V1 = c.V1 + c.T1;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.T1;
                    c.V1 = c.V1 + c.A2;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.T0 << 3;
                    c.V0 = c.V0 - c.T0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;

                    l_80050B70:
                    c.V0 = c.V0 << 3;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.A0;
                    // The word 0x1C bytes past that address, element 6 of the entry when A2 is 0,
                    // goes in A0 to func_800744D8.
                    c.A0 = m.ReadU32(c.V1 + 0x1C);
                    c.RA = 0x80050B4C;
                    func_800744D8(c, m);
                    // The counter is raised after each call on this path and reset when it reaches
                    // 4, so it runs 0, 1, 2, 3 and back to 0.
                    c.V0 = m.ReadU32(c.GP + 0x55C);
                    c.V0 = c.V0 + 1;
                    m.WriteU32(c.GP + 0x55C, c.V0);
                    c.V1 = m.ReadU32(c.GP + 0x55C);
                    c.V0 = 4;
                    if (c.V1 != c.V0)
                    {
                        goto l_80050BF8;
                    }

                    m.WriteU32(c.GP + 0x55C, 0);
                    goto l_80050BF8;
                }

                // T3 was 0x1A but V1 was not 0x14: row A3 and column T2 are used and the counter
                // is left alone.
                c.A0 = c.A0 - 0x1FF8;
                c.V1 = c.A3 << 1;
                c.V1 = c.V1 + c.A3;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A3;
                c.V1 = c.V1 + c.A2;
                c.V1 = c.V1 << 2;
                c.V0 = c.T2 << 3;
                c.V0 = c.V0 - c.T2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.T2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.T2;
                goto l_80050BF0;
            }

            // V0 still holds 0x14 here, so the opposite value V1 is tested against 0x14 and then
            // 0x20.
            if (c.V1 == c.V0)
            {
                // delay ---
                c.V0 = 0x20;
            }
            else
            {
                // delay ---
                c.V0 = 0x20;
                if (c.V1 != c.V0)
                {
                    goto l_80050BF8;
                }
            }

            c.A0 = 0x800E0000;
            c.A0 = c.A0 - 0x1FF8;
            c.V1 = c.T1 << 1;
            c.V1 = c.V1 + c.T1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.T1;
            c.V1 = c.V1 + c.A2;
            c.V1 = c.V1 << 2;
            c.V0 = c.T0 << 3;
            c.V0 = c.V0 - c.T0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T0;

            l_80050BF0:
            c.V0 = c.V0 << 3;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A0;
            c.A0 = m.ReadU32(c.V1 + 0x1C);
            c.RA = 0x80050C10;
            func_800744D8(c, m);
            l_80050BF8:
            c.RA = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 0x18;
        }

        
        /// <summary>
        /// FUN_80050c20.
        /// Stack frame: 0 bytes.
        /// Called by: FUN_80050c88.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80050C20(CpuContext c, IMemory m)
        {
            // Fills one 0x1C-byte record at A0 from a table of 20-byte entries at 0x800A1A1C
            // indexed by A2, and returns in V0 the address just past it, A0 + 0x1C.
            CallRing.Enter(0x80050C20u);
            // A1 chooses the halfword, offset 0xC of the entry when A1 is 0 and offset 0xE
            // otherwise; it is sign-extended before being stored as word 0.
            if (c.A1 != 0)
            {
                // delay ---
                c.V0 = 0x800A0000;
            }
            else
            {
                // delay ---
                c.V0 = 0x800A0000;
                c.V0 = c.V0 + 0x1A1C;
                // The entry offset is 20 × A2: 4a + a = 5a, then ×4; A2 = 3 reads the entry at
                // 0x800A1A58.
                c.V1 = c.A2 << 2;
                c.V1 = c.V1 + c.A2;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0xC);
                m.WriteU32(c.A0 + 0x10, 0);
                goto l_80050C68;
            }

            c.V0 = c.V0 + 0x1A1C;
            c.V1 = c.A2 << 2;
            c.V1 = c.V1 + c.A2;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0xE);
            m.WriteU32(c.A0 + 0x10, 0);

            l_80050C68:
            m.WriteU32(c.A0, c.V0);
            c.V0 = 4;
            m.WriteU32(c.A0 + 0x04, c.V0);
            // lui ---
            c.V0 = 0x80050000;
            c.V0 = c.V0 - 0x7B0;
            m.WriteU32(c.A0 + 0x14, c.V0);
            c.V0 = c.A0 + 0x1C;
            m.WriteU32(c.A0 + 0x08, c.A1);
        }

        
        /// <summary>
        /// FUN_80050c88.
        /// Stack frame: 32 bytes.
        /// Named references: FUN_80050c20; FUN_8004fda8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80050C88(CpuContext c, IMemory m)
        {
            // A0 is a selector whose signed halfword at 0x800AD984 + 1620 × selector + 0x406 is
            // read; −1 clears the word at GP+0x550 instead of building a record.
            CallRing.Enter(0x80050C88u);
            c.SP = c.SP - 0x20;
            c.A1 = c.A0;
            // lui ---
            c.V0 = 0x800E0000;
            c.A0 = c.V0 - 0x2420;
            // 1620 × A1 by shifts: 27a, then 405a, then ×4; selector 1 lands 0x654 bytes past the
            // base.
            c.V0 = c.A1 << 3;
            c.V0 = c.V0 - c.A1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0x267C;
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.SP + 0x18, c.RA);
            // The sign-extending read makes 0xFFFF equal to uint.MaxValue, the −1 case.
            c.A2 = (uint)(short)m.ReadU16(c.V1 + 0x406);
            c.V0 = uint.MaxValue;
            if (c.A2 != c.V0)
            {
                // For selector 0 the word stored at SP+0x10 is 0x1C, otherwise the all-ones value
                // still in V0; A3 gets the halfword at +0x408 on both paths.
                if (c.A1 == 0)
                {
                    // delay ---
                    c.A1 = 0;
                    c.A3 = (uint)(short)m.ReadU16(c.V1 + 0x408);
                    c.V0 = 0x1C;
                }
                else
                {
                    // delay ---
                    c.A3 = (uint)(short)m.ReadU16(c.V1 + 0x408);
                }

                m.WriteU32(c.SP + 0x10, c.V0);
                c.RA = 0x80050CF8;
                // A0 = 0x800DDBE0 is the record buffer, A1 the selector and A2 the halfword that
                // func_80050C20 uses as its table index.
                func_80050C20(c, m);
                // move ---
                c.A0 = c.V0;
                // V0 from func_80050C20 points just past the new record, so the all-ones word
                // lands in word 1 of the following slot before that pointer is passed to
                // func_8004FDA8.
                c.V0 = uint.MaxValue;
                m.WriteU32(c.A0 + 0x04, c.V0);
                c.RA = 0x80050D08;
                func_8004FDA8(c, m);
            }
            else
            {
                m.WriteU32(c.GP + 0x550, 0);
            }

            c.RA = m.ReadU32(c.SP + 0x18);
            c.SP = c.SP + 0x20;
        }

        
        /// <summary>
        /// FUN_80050d24.
        /// Stack frame: 56 bytes.
        /// Named references: FUN_801cfd84; FUN_801cfec8; FUN_80051090.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80050D24(CpuContext c, IMemory m)
        {
            // A0 is a mode kept at GP+0xE94 for func_80050EDC and A1 an index to leave out; modes
            // 3 and 1 rebuild the list at 0x800DE758, and every mode then sets GP+0x560 to 0 and
            // GP+0x564 to 1 and returns list entry 0 doubled.
            CallRing.Enter(0x80050D24u);
            // The frame saves RA and S0 to S5, which are restored together at the end.
            c.SP = c.SP - 0x38;
            m.WriteU32(c.SP + 0x28, c.S4);
            c.V0 = 3;
            m.WriteU32(c.SP + 0x30, c.RA);
            m.WriteU32(c.SP + 0x2C, c.S5);
            m.WriteU32(c.SP + 0x24, c.S3);
            m.WriteU32(c.SP + 0x20, c.S2);
            m.WriteU32(c.SP + 0x1C, c.S1);
            m.WriteU32(c.SP + 0x18, c.S0);
            m.WriteU32(c.GP + 0xE94, c.A0);
            if (c.A0 != c.V0)
            {
                // move ---
                c.S4 = c.A1;
            }
            else
            {
                // move ---
                c.S4 = c.A1;
                // move ---
                c.S2 = 0;
                // move ---
                c.S0 = c.S2;
                // lui ---
                c.V0 = 0x800E0000;
                // Mode 3: S1 is the write pointer into the list, S2 the count and S0 the
                // candidate, from 0 to 15.
                c.S1 = c.V0 - 0x18A8;

                while (true)
                {
                    // move ---
                    c.A0 = c.S0;
                    c.RA = 0x80050D6C;
                    // A candidate is kept only when func_801CFD84 returns 0 for it and it is not
                    // A1; with A1 = 2 and zero returned for 0, 2 and 5, the list becomes 0, 5 with
                    // count 2.
                    func_801CFD84(c, m);
                    if (c.V0 == 0 && c.S0 != c.S4)
                    {
                        m.WriteU32(c.S1, c.S0);
                        c.S1 = c.S1 + 4;
                        c.S2 = c.S2 + 1;
                    }

                    c.S0 = c.S0 + 1;
                    // li ---
                    c.V0 = 0x10;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }

                    // delay ---
                    // lui ---
                    c.A0 = 0x800E0000;
                }

                // lui ---
                c.A0 = 0x800E0000;
                c.A0 = c.A0 - 0x18A8;
                // move ---
                c.S0 = c.S2;
                // move ---
                c.A1 = c.S0;
                c.RA = 0x80050DA8;
                // The kept entries are shuffled in place and count − 1 is stored at GP+0x568 as
                // the last index; a count of 0 stores −1, after which func_80050EDC returns −1.
                func_80051090(c, m);
                c.V0 = c.S0 - 1;
                m.WriteU32(c.GP + 0x568, c.V0);
                // lui ---
                c.V0 = 0x800E0000;
                goto l_80051078;
            }

            c.V0 = 1;
            if (c.A0 != c.V0)
            {
                // lui ---
                c.V0 = 0x800E0000;
            }
            else
            {
                // lui ---
                c.V0 = 0x800E0000;
                // move ---
                c.S3 = 0;
                // Mode 1: the word at 0x80099564 + 4 × A1 is copied to a stack word whose address
                // goes to func_801CFEC8, and the value found there afterwards is one more index to
                // leave out.
                c.V1 = 0x800A0000;
                c.V1 = c.V1 - 0x6A9C;
                c.V0 = c.S4 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0);
                c.A0 = c.SP + 0x10;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.RA = 0x80050DE8;
                func_801CFEC8(c, m);
                // lui ---
                c.V0 = 0x800E0000;
                // S3 ends as 1 only when the halfword at 0x800DEFF4 is zero, A1 is non-zero and
                // the stack word is non-zero; in every other case it stays 0.
                c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x100C);
                if (c.V0 != 0)
                {
                    // delay ---
                    c.S5 = 9;
                }
                else
                {
                    // delay ---
                    c.S5 = 9;
                    // li ---
                    c.S2 = 0;
                    if (c.S4 == 0)
                    {
                        goto l_80050EDC;
                    }

                    // delay ---
                    // li ---
                    c.S2 = 0;
                    c.V0 = m.ReadU32(c.SP + 0x10);
                    // Unsigned 0 < x is 1 for any non-zero x.
                    c.S3 = (uint)(c.S3 < c.V0 ? 1 : 0);
                }

                // li ---
                c.S2 = 0;
                l_80050EDC:
                // move ---
                c.S0 = c.S2;
                // lui ---
                c.V0 = 0x800E0000;
                c.S1 = c.V0 - 0x18A8;

                while (true)
                {
                    // move ---
                    c.A0 = c.S0;
                    c.RA = 0x80050E28;
                    func_801CFD84(c, m);
                    // Mode 1 keeps a candidate when func_801CFD84 returns 0, it is neither A1 nor
                    // the stack word, and, when S3 is 1, it is not 0.
                    if (c.V0 == 0 && c.S0 != c.S4)
                    {
                        c.V0 = m.ReadU32(c.SP + 0x10);
                        if (c.S0 != c.V0)
                        {
                            if (c.S0 != 0 || c.S3 == 0)
                            {
                                m.WriteU32(c.S1, c.S0);
                                c.S1 = c.S1 + 4;
                                c.S2 = c.S2 + 1;
                            }
                        }
                    }

                    c.S0 = c.S0 + 1;
                    // li ---
                    c.V0 = 0x10;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }

                    // delay ---
                    // lui ---
                    c.V0 = 0x800E0000;
                }

                // lui ---
                c.V0 = 0x800E0000;
                c.S0 = c.V0 - 0x18A8;
                // move ---
                c.A0 = c.S0;
                // move ---
                c.A1 = c.S2;
                c.RA = 0x80050E84;
                func_80051090(c, m);
                // After the shuffle, S3 = 1 forces entry 5 (offset 0x14) to 0, entry 9 is
                // overwritten with the stack word and 9 is stored as the last index, so
                // func_80050EDC walks entries 0 to 9 whatever the count was.
                if (c.S3 == 0)
                {
                    // delay ---
                    c.V0 = c.S5 << 2;
                }
                else
                {
                    // delay ---
                    c.V0 = c.S5 << 2;
                    m.WriteU32(c.S0 + 0x14, 0);
                }

                c.V1 = m.ReadU32(c.SP + 0x10);
                c.V0 = c.V0 + c.S0;
                m.WriteU32(c.GP + 0x568, c.S5);
                m.WriteU32(c.V0, c.V1);
                // lui ---
                c.V0 = 0x800E0000;
            }

            // Every mode reaches here; modes other than 3 and 1 reuse the list and last index left
            // by an earlier call.
            l_80051078:
            c.V0 = m.ReadU32(c.V0 - 0x18A8);
            c.RA = m.ReadU32(c.SP + 0x30);
            c.S5 = m.ReadU32(c.SP + 0x2C);
            c.S4 = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            // li ---
            c.V1 = 1;
            m.WriteU32(c.GP + 0x560, 0);
            m.WriteU32(c.GP + 0x564, c.V1);
            // Shifting by V1 = 1 doubles list entry 0 as the return value, the same doubling
            // func_80050EDC applies.
            c.V0 = c.V0 << ((int)c.V1 & 31);
            c.SP = c.SP + 0x38;
        }

        
        /// <summary>
        /// FUN_80050edc.
        /// Stack frame: 24 bytes.
        /// Named references: rand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80050EDC(CpuContext c, IMemory m)
        {
            // Returns the next entry of the list at 0x800DE758 doubled, or −1 when the last index
            // at GP+0x568 is below the next position at GP+0x564; GP+0x560 holds the position
            // returned previously.
            CallRing.Enter(0x80050EDCu);
            c.V1 = m.ReadU32(c.GP + 0x564);
            c.V0 = m.ReadU32(c.GP + 0x568);
            c.SP = c.SP - 0x18;
            m.WriteU32(c.SP + 0x14, c.RA);
            // The comparison is signed, so a last index of −1, or of 0 with next position 1,
            // returns −1 and changes no state.
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0)
            {
                m.WriteU32(c.SP + 0x10, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 0x10, c.S0);
                c.V0 = uint.MaxValue;
                goto l_80050FEC;
            }

            c.V0 = 0x800E0000;
            c.S0 = c.V0 - 0x18A8;
            c.V1 = m.ReadU32(c.GP + 0xE94);
            c.V0 = 3;
            // In mode 3 and with the previous position p above 0, entry p is swapped with entry
            // rand() mod (p + 1); when that remainder is p itself nothing moves.
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.GP + 0x560);
                if ((int)c.V0 > 0)
                {
                    c.RA = 0x80050F30;
                    rand(c, m);
                    c.A0 = m.ReadU32(c.GP + 0x560);
                    c.V1 = c.A0 + 1;
                    if (c.V1 != 0)
                    {
                        if (c.V0 == 0x80000000 && c.V1 == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.V0 / (int)c.V1);
                            c.HI = (uint)((int)c.V0 % (int)c.V1);
                        }
                    }

                    // The divisor p + 1 is at least 2 on this path, so neither break check fires.
                    if (c.V1 == 0)
                    {
                        // delay ---
                        Bios.Break(c, m);
                    }

                    // delay ---
                    c.At = 0xFFFFFFFF;
                    if (c.V1 != c.At)
                    {
                        // delay ---
                        c.At = 0x80000000;
                    }
                    else
                    {
                        // delay ---
                        c.At = 0x80000000;
                        if (c.V0 == c.At)
                        {
                            // delay ---
                            Bios.Break(c, m);
                        }
                    }

                    // delay ---
                    c.A1 = c.HI;
                    if (c.A0 == c.A1)
                    {
                        // delay ---
                        c.V1 = c.A0 << 2;
                    }
                    else
                    {
                        // delay ---
                        c.V1 = c.A0 << 2;
                        c.V1 = c.V1 + c.S0;
                        c.V0 = c.A1 << 2;
                        c.V0 = c.V0 + c.S0;
                        c.A0 = m.ReadU32(c.V0);
                        c.A1 = m.ReadU32(c.V1);
                        m.WriteU32(c.V1, c.A0);
                        m.WriteU32(c.V0, c.A1);
                    }
                }
            }

            // The next position becomes the current one, and the next position then advances by 1
            // or wraps to 0 once it has reached the last index, so the list is walked as a cycle.
            c.V1 = m.ReadU32(c.GP + 0x564);
            c.V0 = m.ReadU32(c.GP + 0x568);
            c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            m.WriteU32(c.GP + 0x560, c.V1);
            if (c.V0 == 0)
            {
                c.V0 = c.V1 + 1;
            }
            else
            {
                // delay ---
                c.V0 = c.V1 + 1;
                m.WriteU32(c.GP + 0x564, c.V0);
                // lui ---
                c.V0 = 0x800E0000;
                goto l_80050FCC;
            }

            m.WriteU32(c.GP + 0x564, 0);
            // lui ---
            c.V0 = 0x800E0000;
            // With last index 3 after func_80050D24, successive calls return entries 1, 2, 3, 0, 1
            // and so on, each doubled, with mode 3 possibly reshuffling earlier entries before
            // each step.
            l_80050FCC:
            c.V1 = m.ReadU32(c.GP + 0x560);
            c.V0 = c.V0 - 0x18A8;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            c.V0 = c.V0 << 1;
            l_80050FEC:
            c.RA = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 0x18;
        }

        
        /// <summary>
        /// FUN_80050fec.
        /// Stack frame: 0 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80050FEC(CpuContext c, IMemory m)
        {
            // Returns in V0 the word at 0x800995AC + 4 × A0, the same table func_80051008 starts
            // from.
            CallRing.Enter(0x80050FECu);
            c.V0 = 0x800A0000;
            c.V0 = c.V0 - 0x6A54;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.V0;
            c.V0 = m.ReadU32(c.A0);
        }

        
        /// <summary>
        /// FUN_80051008.
        /// Stack frame: 24 bytes.
        /// Named references: FUN_80051228.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80051008(CpuContext c, IMemory m)
        {
            // Picks a starting value from the table at 0x800995AC at index (A0 >> 1) − 18q, then
            // counts down until func_80051228 returns non-zero for the value, which comes back in
            // V0.
            CallRing.Enter(0x80051008u);
            // lui ---
            c.V0 = 0x38E30000;
            c.V0 = c.V0 | 0x8E39;
            c.V1 = (uint)((int)c.A0 >> 1);
            // q is the high word of (A0 >> 1) × 0x38E38E39, shifted right by 2, minus A0's sign
            // word (−1 for negatives); A0 = 40 gives 20, high word 4, q = 1 and index 20 − 18 = 2.
            long product = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.SP = c.SP - 0x18;
            c.A0 = (uint)((int)c.A0 >> 31);
            m.WriteU32(c.SP + 0x14, c.RA);
            m.WriteU32(c.SP + 0x10, c.S0);
            c.A1 = c.HI;
            c.V0 = (uint)((int)c.A1 >> 2);
            c.A0 = c.V0 - c.A0;
            // 18q is built as (8q + q) × 2.
            c.V0 = c.A0 << 3;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 1;
            c.A0 = c.V1 - c.V0;
            c.V1 = 0x800A0000;
            c.V1 = c.V1 - 0x6A54;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.V1;
            c.S0 = m.ReadU32(c.V0);

            // Each try passes the current value in A0 to func_80051228; on a zero result the value
            // is decremented and tried again, so the result is the first value, counting down from
            // the table entry, that it accepts.
            while (true)
            {
                c.A0 = c.S0;
                c.RA = 0x80051060;
                func_80051228(c, m);
                if (c.V0 != 0)
                {
                    // move ---
                    c.V0 = c.S0;
                    break;
                }

                // move ---
                c.V0 = c.S0;
                c.S0 = c.S0 - 1;
            }

            c.RA = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 0x18;
        }

        
        /// <summary>
        /// FUN_80051080.
        /// Stack frame: 0 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80051080(CpuContext c, IMemory m)
        {
            // Stores 0x11 in the word at 0x800DE770, entry 6 of the list at 0x800DE758 that
            // func_80050D24 fills, since 0x18A8 − 0x1890 = 0x18, six words.
            CallRing.Enter(0x80051080u);
            // lui ---
            c.V1 = 0x800E0000;
            c.V0 = 0x11;
            m.WriteU32(c.V1 - 0x1890, c.V0);
        }

        
        /// <summary>
        /// FUN_80051090.
        /// Stack frame: 40 bytes.
        /// Called by: FUN_80050d24.
        /// Named references: rand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80051090(CpuContext c, IMemory m)
        {
            // Shuffles A1 words starting at A0 in place: for each position i from 0 it swaps
            // element i with element rand() mod count; a count of zero or less leaves the array
            // untouched.
            CallRing.Enter(0x80051090u);
            c.SP = c.SP - 0x28;
            m.WriteU32(c.SP + 0x1C, c.S3);
            // move ---
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x18, c.S2);
            // S3 keeps the base, S2 the count, S1 the index i and S0 the address of element i, all
            // in saved registers so they survive each rand call.
            c.S2 = c.A1;
            m.WriteU32(c.SP + 0x14, c.S1);
            // move ---
            c.S1 = 0;
            m.WriteU32(c.SP + 0x20, c.RA);
            if ((int)c.S2 <= 0)
            {
                m.WriteU32(c.SP + 0x10, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 0x10, c.S0);
                // move ---
                c.S0 = c.S3;

                while (true)
                {
                    c.RA = 0x800510C4;
                    rand(c, m);
                    // The rand() result is divided by the count with signed division and the
                    // remainder HI is the partner index; count 3 and rand() = 7 give 1.
                    if (c.S2 != 0)
                    {
                        if (c.V0 == 0x80000000 && c.S2 == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.V0 / (int)c.S2);
                            c.HI = (uint)((int)c.V0 % (int)c.S2);
                        }
                    }

                    // The count is above 0 inside the loop, so neither break check fires.
                    if (c.S2 == 0)
                    {
                        // delay ---
                        Bios.Break(c, m);
                    }

                    // delay ---
                    c.At = 0xFFFFFFFF;
                    if (c.S2 != c.At)
                    {
                        // delay ---
                        c.At = 0x80000000;
                    }
                    else
                    {
                        // delay ---
                        c.At = 0x80000000;
                        if (c.V0 == c.At)
                        {
                            // delay ---
                            Bios.Break(c, m);
                        }
                    }

                    c.V1 = c.HI;
                    // Equal indices skip the swap since it would change nothing.
                    if (c.S1 == c.V1)
                    {
                        // delay ---
                        c.V0 = c.V1 << 2;
                    }
                    else
                    {
                        // delay ---
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.S3;
                        c.V1 = m.ReadU32(c.V0);
                        c.A0 = m.ReadU32(c.S0);
                        m.WriteU32(c.S0, c.V1);
                        m.WriteU32(c.V0, c.A0);
                    }

                    // The loop stops after count passes, one per element.
                    c.S1 = c.S1 + 1;
                    c.V0 = (uint)((int)c.S1 < (int)c.S2 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }

                    // delay ---
                    c.S0 = c.S0 + 4;
                }

                c.S0 = c.S0 + 4;
            }

            // S0 to S3 and RA are restored so the caller's values survive.
            c.RA = m.ReadU32(c.SP + 0x20);
            c.S3 = m.ReadU32(c.SP + 0x1C);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 0x28;
        }
    }
}
