/*
 * Builds up to 10 or 16 output blocks of 20-byte entries for one slot given in A0, from the
 * 172-byte record at 0x800E9490 + 172 * slot. The count depends on whether A1 equals 1, and one of
 * two setup calls runs to match. For each block, two values taken from tables at 0x800A27C4 and
 * 0x800A2804 are looked up in the record's word array, and candidate items are gathered through
 * func_8007D674. The 92-byte records of each type-2 part of the chosen element are then walked.
 * Records whose derived keys match a gathered item are rotated to the end of their run, together
 * with a parallel 8-byte array, and pointers already stored in earlier blocks are shifted so they
 * still follow their records. Those moved records are then written as entries at the cursor kept
 * in GP+4240. Per-slot tables strided 160 bytes carry state between phases, and AssertFailed stops
 * on any broken bound.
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
    /// Takes its inputs in A0 (slot) and A1 (selects the setup call) and leaves its results only in
    /// memory. RA, FP and S0..S7 are saved in a 152-byte frame and restored at exit. Values that
    /// must outlive calls live in the frame: +24 block count, +52 is 8000 * slot, +64 the current
    /// block base, +104 is 4 * block index, +80/+84 the spilled T7/T8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007DB00(CpuContext c, IMemory m)
    {
        // Reports the entry address to CallRing before any register or memory is touched.
        CallRing.Enter(0x8007DB00u); // func_8007DB00
        // Callee-saved registers go at +112..+148. The words at +16 and +20 are the stack
        // arguments later given to func_8007D674.
        c.SP = c.SP - 152u;
        // T7 holds the slot for the whole method. It is spilled to SP+80 before each call and
        // reloaded afterwards, so later code always uses the saved value.
        c.T7 = c.A0;
        c.T8 = 0u;
        c.V0 = 0x80100000u;
        // T0 = 0x800FE0C0, the per-slot table that the record phase fills with moved-record
        // counts.
        c.T0 = c.V0 - 8000u;
        // Computes A3 = 8000 * slot as ((32s - s) * 4 + s) * 64 = 125s * 64. For slot 2 that is
        // 16000, which is where that slot's sixteen 500-byte blocks start.
        c.V0 = c.T7 << 5;
        c.V0 = c.V0 - c.T7;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T7;
        c.A3 = c.V0 << 6;
        c.V0 = 0x800F0000u;
        // A2 starts at 0x800F43A8, the base of the block area, and steps 500 bytes per iteration.
        c.A2 = c.V0 + 17320u;
        c.V0 = c.T7 << 2;
        c.V0 = c.V0 + c.T7;
        // Computes A0 = 160 * slot as (4s + s) * 32. This is the stride of every per-slot table
        // based at 0x80100000 minus an offset; only the first 16 words at T0 are cleared here.
        c.A0 = c.V0 << 5;
        m.WriteU32(c.SP + 148u, c.RA);
        m.WriteU32(c.SP + 144u, c.FP);
        m.WriteU32(c.SP + 140u, c.S7);
        m.WriteU32(c.SP + 136u, c.S6);
        m.WriteU32(c.SP + 132u, c.S5);
        m.WriteU32(c.SP + 128u, c.S4);
        m.WriteU32(c.SP + 124u, c.S3);
        m.WriteU32(c.SP + 120u, c.S2);
        m.WriteU32(c.SP + 116u, c.S1);
        m.WriteU32(c.SP + 112u, c.S0);
        // Zeroes the first word of each of the slot's 16 blocks, which marks them empty, and the
        // first 16 words at T0. GP+4240 is left at block 15, but the main loop resets it before
        // any write.
        do
        {
            c.V1 = c.A3 + c.A2;
            c.A2 = c.A2 + 500u;
            c.V0 = c.A0 + c.T0;
            c.A0 = c.A0 + 4u;
            c.T8 = c.T8 + 1u;
            m.WriteU32(c.V0, 0u);
            c.V0 = (uint)(c.T8 < 16u ? 1 : 0);
            m.WriteU32(c.GP + 4240u, c.V1);
            m.WriteU32(c.V1, 0u);
        } while (c.V0 != 0u);

        // Parks the slot at SP+80 across the setup call. The branch taken fixes the block count at
        // SP+24: 10 when A1 is 1, otherwise 16.
        c.V0 = 1u;
        m.WriteU32(c.SP + 80u, c.T7);
        if (c.A1 == c.V0)
        {
            c.RA = 0x8007DBA0u;
            func_8007DA7C(c, m);
            c.T7 = m.ReadU32(c.SP + 80u);
            // With only 10 blocks built, blocks 10..15 keep the zero first word written above.
            c.T2 = 0xAu;
            m.WriteU32(c.SP + 24u, c.T2);
        }
        else
        {
            c.RA = 0x8007DBB8u;
            func_8007D9B0(c, m);
            c.T3 = 0x10u;
            m.WriteU32(c.SP + 24u, c.T3);
            c.T7 = m.ReadU32(c.SP + 80u);
        }

        // Computes V1 = 172 * slot + 0x800E9490 through ((((2s + s) * 4 - s) * 4 - s) * 4). For
        // slot 1 this gives 0x800E953C. The record's +4 word is the count N used by every search
        // below, +16 points to 80-byte elements, and +108 points to the N-word value array.
        c.V0 = 0x800F0000u;
        c.V0 = c.V0 - 27504u;
        c.V1 = c.T7 << 1;
        c.V1 = c.V1 + c.T7;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.T7;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.T7;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 4u);
        c.S0 = 0u;
        // Clears N words of the slot's per-element counters at 0x800FD868 + 160 * slot. N is
        // reread and compared signed on each pass, so N <= 0 clears nothing.
        if ((int)c.V0 > 0)
        {
            c.V0 = 0x80100000u;
            c.A1 = c.V0 - 10136u;
            c.V0 = c.T7 << 2;
            c.V0 = c.V0 + c.T7;
            c.A0 = c.V0 << 5;
            do
            {
                c.V0 = c.A0 + c.A1;
                m.WriteU32(c.V0, 0u);
                c.V0 = m.ReadU32(c.V1 + 4u);
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                c.A0 = c.A0 + 4u;
            } while (c.V0 != 0u);
        }

        c.V0 = 0x800F0000u;
        c.V0 = c.V0 - 27504u;
        c.V1 = c.T7 << 1;
        c.V1 = c.V1 + c.T7;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.T7;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.T7;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 4u);
        // Clears N flag bytes at 0x800FE2A0, one per value-array entry. These flags have no slot
        // offset, and they mark entries already claimed by the first lookup.
        c.FP = 0u;
        if ((int)c.V0 > 0)
        {
            c.V0 = 0x80100000u;
            c.A0 = c.V0 - 7520u;
            c.V0 = c.FP + c.A0;
            while (true)
            {
                m.WriteU8(c.V0, (byte)0);
                c.V0 = m.ReadU32(c.V1 + 4u);
                c.FP = c.FP + 1u;
                c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0u)
                    break;
                c.V0 = c.FP + c.A0;
            }
            c.V0 = c.FP + c.A0;
        }

        // Main loop over blocks t = 0..count-1. T8 is t, and it is also the number of finished
        // blocks, which bounds the relink scan below.
        c.T4 = m.ReadU32(c.SP + 24u);
        c.T8 = 0u;
        if (c.T4 != 0u)
        {
            c.V0 = c.T7 << 5;
            c.V0 = c.V0 - c.T7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T7;
            c.V0 = c.V0 << 6;
            c.T6 = 0x800F0000u;
            c.T6 = c.T6 + 17320u;
            // SP+52 + SP+64 is the start of block t. SP+104 is 4t, the byte offset into every
            // per-block table.
            m.WriteU32(c.SP + 52u, c.V0);
            m.WriteU32(c.SP + 64u, c.T6);
            m.WriteU32(c.SP + 104u, 0u);
            do
            {
                c.A1 = c.T7 << 1;
                c.V1 = c.A1 + c.T7;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.T7;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.T7;
                c.V1 = c.V1 << 2;
                c.T3 = 0x800F0000u;
                c.T3 = c.T3 - 27504u;
                c.T9 = m.ReadU32(c.SP + 52u);
                c.T2 = m.ReadU32(c.SP + 64u);
                c.A0 = c.V1 + c.T3;
                c.V0 = c.T9 + c.T2;
                // Empties block t and makes GP+4240 its entry cursor. A null +108 pointer leaves
                // the loop before T8 is incremented, so later blocks stay as cleared at the start.
                m.WriteU32(c.V0, 0u);
                c.V1 = m.ReadU32(c.A0 + 108u);
                m.WriteU32(c.GP + 4240u, c.V0);
                if (c.V1 == 0u)
                    break;

                // First lookup: the target is word t of the table at 0x800A27C4. An empty array (N
                // <= 0) fails before any search.
                c.V0 = m.ReadU32(c.A0 + 4u);
                c.FP = 0u;
                if ((int)c.V0 <= 0)
                    AssertFailed(c, m, 22348u, 2534u, 0x8007DE30u);
                c.V0 = 0x800A0000u;
                c.T4 = m.ReadU32(c.SP + 104u);
                c.V0 = c.V0 + 10180u;
                c.V0 = c.T4 + c.V0;
                c.A0 = m.ReadU32(c.V0);
                c.V0 = 0x80100000u;
                c.A2 = c.V0 - 7520u;
                c.V0 = c.A1 + c.T7;
                // Scans the value array for an FP whose value equals the target. A match on 10 or
                // 13 is taken only while its flag byte is 0, so blocks asking for those values get
                // distinct entries. Any other value is taken at its first match whatever its flag.
                // Example: array [13, 7, 13] with flag[0] = 1 and target 13 gives FP = 2.
                while (true)
                {
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.T7;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.T7;
                    c.V0 = c.V0 << 2;
                    c.T6 = 0x800F0000u;
                    c.T6 = c.T6 - 27504u;
                    c.V0 = c.V0 + c.T6;
                    c.V1 = m.ReadU32(c.V0 + 108u);
                    c.V0 = c.FP << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V1 = m.ReadU32(c.V0);
                    c.V0 = c.FP + c.A2;
                    if (c.V1 == c.A0)
                    {
                        c.V0 = (uint)m.ReadU8(c.V0);
                        if (c.V0 == 0u || (c.V1 != 13u && c.V1 != 10u))
                            break;
                    }
                    c.A1 = c.T7 << 1;
                    c.V0 = c.A1 + c.T7;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.T7;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.T7;
                    c.V0 = c.V0 << 2;
                    c.T9 = 0x800F0000u;
                    c.T9 = c.T9 - 27504u;
                    c.V0 = c.V0 + c.T9;
                    c.V0 = m.ReadU32(c.V0 + 4u);
                    c.FP = c.FP + 1u;
                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u)
                        break;
                    c.V0 = c.A1 + c.T7;
                }
                c.V0 = c.T7 << 1;
                c.V0 = c.V0 + c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T7;
                c.V0 = c.V0 << 2;
                c.T2 = 0x800F0000u;
                c.T2 = c.T2 - 27504u;
                c.V0 = c.V0 + c.T2;
                c.V0 = m.ReadU32(c.V0 + 4u);
                // FP reaching N means no usable match, which is fatal. A1 is set first because the
                // second lookup needs 2 * slot.
                c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                c.A1 = c.T7 << 1;
                if (c.V0 == 0u)
                    AssertFailed(c, m, 22348u, 2534u, 0x8007DE30u);

                c.V0 = 0x80100000u;
                c.V0 = c.V0 - 7520u;
                c.V0 = c.FP + c.V0;
                // Claims entry FP so that a later block asking for 10 or 13 skips it.
                c.V1 = 1u;
                m.WriteU8(c.V0, (byte)c.V1);
                c.V0 = c.A1 + c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T7;
                c.V0 = c.V0 << 2;
                c.T3 = 0x800F0000u;
                c.T3 = c.T3 - 27504u;
                c.V0 = c.V0 + c.T3;
                c.V0 = m.ReadU32(c.V0 + 4u);
                // Second lookup: the target is word t of the table at 0x800A2804, which starts 64
                // bytes after the first table. The first equal value wins, and flags are neither
                // checked nor set.
                c.S6 = 0u;
                if ((int)c.V0 <= 0)
                    AssertFailed(c, m, 22316u, 2543u, 0x8007DF20u);
                c.V0 = 0x800A0000u;
                c.T4 = m.ReadU32(c.SP + 104u);
                c.V0 = c.V0 + 10244u;
                c.V0 = c.T4 + c.V0;
                c.A2 = m.ReadU32(c.V0);
                c.V0 = c.A1 + c.T7;
                while (true)
                {
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.T7;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.T7;
                    c.V0 = c.V0 << 2;
                    c.T6 = 0x800F0000u;
                    c.T6 = c.T6 - 27504u;
                    c.A0 = c.V0 + c.T6;
                    c.V1 = m.ReadU32(c.A0 + 108u);
                    c.V0 = c.S6 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = m.ReadU32(c.V0);
                    if (c.V0 == c.A2)
                        break;
                    c.V0 = m.ReadU32(c.A0 + 4u);
                    c.S6 = c.S6 + 1u;
                    c.V0 = (uint)((int)c.S6 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u)
                        break;
                    c.V0 = c.A1 + c.T7;
                }
                c.V0 = m.ReadU32(c.A0 + 4u);
                c.V0 = (uint)((int)c.S6 < (int)c.V0 ? 1 : 0);
                c.S0 = 0u;
                // S6 reaching N means not found and asserts.
                if (c.V0 == 0u)
                    AssertFailed(c, m, 22316u, 2543u, 0x8007DF20u);

                // Stores FP at 0x800FDAC0 + 160 * slot + 4t and S6 at 0x800FBCE8 plus the same
                // offset. The relink step compares each finished block's stored S6 against the
                // current FP.
                c.V0 = 0x80100000u;
                c.V0 = c.V0 - 9536u;
                c.V1 = c.T7 << 2;
                c.V1 = c.V1 + c.T7;
                c.V1 = c.V1 << 5;
                c.T2 = 0x800F0000u;
                c.T9 = m.ReadU32(c.SP + 104u);
                c.T2 = c.T2 - 27504u;
                c.V1 = c.T9 + c.V1;
                c.V0 = c.V1 + c.V0;
                m.WriteU32(c.V0, c.FP);
                c.V0 = 0x80100000u;
                c.V0 = c.V0 - 17176u;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.T7 << 1;
                c.V0 = c.V0 + c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.T2;
                m.WriteU32(c.V1, c.S6);
                // V1 = FP * 80 + record[+16], computed as (4FP + FP) * 16, which is the element
                // chosen by the first lookup. Its +28 word is an item count and its +24 word
                // points to 8-byte items.
                c.V1 = c.FP << 2;
                c.V1 = c.V1 + c.FP;
                c.V0 = m.ReadU32(c.V0 + 16u);
                c.V1 = c.V1 << 4;
                c.V1 = c.V1 + c.V0;
                c.S7 = m.ReadU32(c.V1 + 28u);
                c.A2 = m.ReadU32(c.V1 + 24u);
                c.S5 = c.S0;
                // For each item, calls func_8007D674 with A0 = slot, A1 = FP, A2 = item address,
                // A3 = S6, and stack words set to the current positions in the lists at 0x800FBEC8
                // and 0x800FDCA0. A nonzero V0 appends the item index S0 to the list at 0x800FBF18
                // and advances all three lists by 4 together.
                if ((int)c.S7 > 0)
                {
                    c.S4 = c.A2;
                    c.V0 = 0x80100000u;
                    c.S3 = c.V0 - 16616u;
                    c.V0 = 0x80100000u;
                    c.S2 = c.V0 - 9056u;
                    c.V0 = 0x80100000u;
                    c.S1 = c.V0 - 16696u;
                    do
                    {
                        c.A0 = c.T7;
                        c.A1 = c.FP;
                        c.A2 = c.S4;
                        c.A3 = c.S6;
                        m.WriteU32(c.SP + 16u, c.S1);
                        m.WriteU32(c.SP + 20u, c.S2);
                        m.WriteU32(c.SP + 80u, c.T7);
                        m.WriteU32(c.SP + 84u, c.T8);
                        c.RA = 0x8007DFECu;
                        func_8007D674(c, m);
                        c.T7 = m.ReadU32(c.SP + 80u);
                        c.T8 = m.ReadU32(c.SP + 84u);
                        if (c.V0 != 0u)
                        {
                            // At most 20 items may be accepted per block, and S5 counts them.
                            c.V0 = (uint)((int)c.S5 < 20 ? 1 : 0);
                            m.WriteU32(c.S3, c.S0);
                            if (c.V0 == 0u)
                                AssertFailed(c, m, 22284u, 2571u, 0x8007E024u);
                            c.S3 = c.S3 + 4u;
                            c.S2 = c.S2 + 4u;
                            c.S1 = c.S1 + 4u;
                            c.S5 = c.S5 + 1u;
                        }
                        c.S0 = c.S0 + 1u;
                        c.V0 = (uint)((int)c.S0 < (int)c.S7 ? 1 : 0);
                        c.S4 = c.S4 + 8u;
                    } while (c.V0 != 0u);
                }

                // Stores the accepted count for block t at 0x800FBC48 + 4t, with no slot offset;
                // both later phases read it from there. SP+28 starts the part index j at 0.
                c.V0 = 0x80100000u;
                c.V0 = c.V0 - 17336u;
                c.T4 = 0x800F0000u;
                c.T4 = c.T4 - 27504u;
                c.A0 = c.FP << 2;
                c.T3 = m.ReadU32(c.SP + 104u);
                c.V1 = c.A0 + c.FP;
                m.WriteU32(c.SP + 28u, 0u);
                c.V0 = c.T3 + c.V0;
                m.WriteU32(c.V0, c.S5);
                c.V0 = c.T7 << 1;
                c.V0 = c.V0 + c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.T4;
                // The element's signed halfword at +0 is the part count (SP+32). Its +4 word
                // points to an array of part pointers (SP+36). Its +12 word points to a parallel
                // array of pointers to 8-byte item arrays (SP+40).
                c.V0 = m.ReadU32(c.V0 + 16u);
                c.V1 = c.V1 << 4;
                c.V1 = c.V1 + c.V0;
                c.T6 = m.ReadU32(c.V1 + 4u);
                m.WriteU32(c.SP + 36u, c.T6);
                c.T9 = unchecked((uint)(short)m.ReadU16(c.V1));
                m.WriteU32(c.SP + 32u, c.T9);
                c.V1 = m.ReadU32(c.V1 + 12u);
                m.WriteU32(c.SP + 40u, c.V1);
                if ((int)c.T9 > 0)
                {
                    c.V0 = 0x80100000u;
                    c.V0 = c.V0 - 10136u;
                    c.V1 = c.T7 << 2;
                    c.V1 = c.V1 + c.T7;
                    c.V1 = c.V1 << 5;
                    // SP+56 = 160 * slot, and SP+60 is the address of counter[FP]. That counter
                    // therefore accumulates moved records over every part, and over every block
                    // that chooses the same element.
                    m.WriteU32(c.SP + 56u, c.V1);
                    c.V1 = c.A0 + c.V1;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU32(c.SP + 60u, c.V1);
                    do
                    {
                        c.T2 = m.ReadU32(c.SP + 36u);
                        c.V1 = 2u;
                        // A part starts with a header word whose low 16 bits give its record count
                        // and whose bits 16..18 give a type. Only type 2 is processed; its 92-byte
                        // records follow at P + 4.
                        c.T0 = m.ReadU32(c.T2);
                        c.T3 = m.ReadU32(c.SP + 40u);
                        c.V0 = m.ReadU32(c.T0);
                        c.S4 = m.ReadU32(c.T3);
                        c.S6 = c.V0 & 0xFFFFu;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.V0 = c.V0 & 7u;
                        c.S1 = c.T0 + 4u;
                        if (c.V0 == c.V1)
                        {
                            c.T4 = m.ReadU32(c.SP + 60u);
                            c.S5 = 0u;
                            m.WriteU32(c.SP + 48u, 0u);
                            c.V0 = m.ReadU32(c.T4);
                            c.S7 = c.S5;
                            // Excludes the counter[FP] records that earlier passes already moved
                            // to the end. S2 = P + 4 + 92 * (S6 - 1), with 92 * S6 formed as ((2S6
                            // + S6) * 8 - S6) * 4. SP+44 = S4 + 8 * (S6 - 1). Example: count 7
                            // with counter 2 gives S6 = 5, S2 = P + 372 and SP+44 = S4 + 32.
                            c.S6 = c.S6 - c.V0;
                            c.V0 = c.S6 << 1;
                            c.V0 = c.V0 + c.S6;
                            c.V0 = c.V0 << 3;
                            c.V0 = c.V0 - c.S6;
                            c.V0 = c.V0 << (int)(c.V1 & 31u);
                            c.V0 = c.S1 + c.V0;
                            c.S2 = c.V0 - 92u;
                            c.V0 = c.S6 << 3;
                            c.V0 = c.S4 + c.V0;
                            c.V0 = c.V0 - 8u;
                            m.WriteU32(c.SP + 44u, c.V0);
                            if ((int)c.S6 > 0)
                            {
                                c.V0 = 0x80100000u;
                                c.V0 = c.V0 - 17336u;
                                c.T6 = m.ReadU32(c.SP + 104u);
                                // S3 runs 92 bytes ahead of S1, so S3 - 12, S3 - 8 and S3 - 4 are
                                // the record's words at +80, +84 and +88. T1 points at block t's
                                // accepted count.
                                c.S3 = c.T0 + 96u;
                                c.T1 = c.T6 + c.V0;
                                do
                                {
                                    c.S0 = 0u;
                                    // Each key is (word + 0xE0800000) shifted right arithmetically
                                    // by 3, which is (word - 0x1F800000) / 8 rounded down;
                                    // 0x1F800040 gives 8. The three keys are kept at SP+100, SP+96
                                    // and SP+92.
                                    c.T9 = 0xE0800000u;
                                    c.V0 = m.ReadU32(c.S3 - 12u);
                                    c.V1 = m.ReadU32(c.S3 - 8u);
                                    c.V0 = c.V0 + c.T9;
                                    c.V0 = (uint)((int)c.V0 >> 3);
                                    c.V1 = c.V1 + c.T9;
                                    m.WriteU32(c.SP + 100u, c.V0);
                                    c.V0 = m.ReadU32(c.S3 - 4u);
                                    c.V1 = (uint)((int)c.V1 >> 3);
                                    m.WriteU32(c.SP + 96u, c.V1);
                                    c.V1 = m.ReadU32(c.T1);
                                    c.V0 = c.V0 + c.T9;
                                    c.V0 = (uint)((int)c.V0 >> 3);
                                    m.WriteU32(c.SP + 92u, c.V0);
                                    // Looks for an accepted index equal to any of the three keys.
                                    // With no match, the scan moves on to the next record; with a
                                    // match, this record is moved to the end of the run.
                                    if ((int)c.V1 > 0)
                                    {
                                        c.V0 = 0x80100000u;
                                        c.T5 = c.V0 - 17176u;
                                        c.V0 = c.S0 << 2;
                                        while (true)
                                        {
                                            c.T2 = 0x80100000u;
                                            c.T2 = c.T2 - 16616u;
                                            c.V0 = c.V0 + c.T2;
                                            c.V0 = m.ReadU32(c.V0);
                                            c.T3 = m.ReadU32(c.SP + 100u);
                                            if (c.T3 != c.V0)
                                            {
                                                c.T4 = m.ReadU32(c.SP + 96u);
                                                if (c.T4 != c.V0)
                                                {
                                                    c.T6 = m.ReadU32(c.SP + 92u);
                                                    if (c.T6 != c.V0)
                                                    {
                                                        c.V0 = m.ReadU32(c.T1);
                                                        c.S0 = c.S0 + 1u;
                                                        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                                                        if (c.V0 == 0u)
                                                            break;
                                                        c.V0 = c.S0 << 2;
                                                        continue;
                                                    }
                                                }
                                            }

                                            // Before the move, each finished block whose stored S6
                                            // equals FP has its entries relinked, so that earlier
                                            // entries still name the same record data after the
                                            // shift. Each entry's three pointers at +4..+12 are
                                            // passed to RelinkTriangleRef, walking 20 bytes at a
                                            // time while the next +4 word is nonzero.
                                            c.A1 = 0u;
                                            if ((int)c.T8 > 0)
                                            {
                                                c.A3 = 0x800F0000u;
                                                c.A3 = c.A3 + 17320u;
                                                c.A2 = m.ReadU32(c.SP + 56u);
                                                do
                                                {
                                                    c.V0 = c.A2 + c.T5;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    if (c.V0 == c.FP)
                                                    {
                                                        c.T9 = m.ReadU32(c.SP + 52u);
                                                        c.V1 = c.T9 + c.A3;
                                                        c.V0 = m.ReadU32(c.V1 + 4u);
                                                        if (c.V0 != 0u)
                                                        {
                                                            c.A0 = c.V1 + 4u;
                                                            do
                                                            {
                                                                RelinkTriangleRef(c, m, c.A0);
                                                                RelinkTriangleRef(c, m, c.A0 + 4u);
                                                                RelinkTriangleRef(c, m, c.A0 + 8u);
                                                                c.A0 = c.A0 + 20u;
                                                                c.V0 = m.ReadU32(c.A0);
                                                            } while (c.V0 != 0u);
                                                        }
                                                    }
                                                    c.A3 = c.A3 + 500u;
                                                    c.A1 = c.A1 + 1u;
                                                    c.V0 = (uint)((int)c.A1 < (int)c.T8 ? 1 : 0);
                                                    c.A2 = c.A2 + 4u;
                                                } while (c.V0 != 0u);
                                            }

                                            // Saves the 92-byte record at S1 into scratch at
                                            // 0x800FDED0: five 16-byte steps up to S1 + 80, then
                                            // the last 12 bytes.
                                            c.V0 = 0x80100000u;
                                            c.V0 = c.V0 - 8496u;
                                            c.V1 = c.S1;
                                            c.A0 = c.S1 + 80u;
                                            do
                                            {
                                                c.T2 = m.ReadU32(c.V1);
                                                c.T3 = m.ReadU32(c.V1 + 4u);
                                                c.T4 = m.ReadU32(c.V1 + 8u);
                                                c.T6 = m.ReadU32(c.V1 + 12u);
                                                m.WriteU32(c.V0, c.T2);
                                                m.WriteU32(c.V0 + 4u, c.T3);
                                                m.WriteU32(c.V0 + 8u, c.T4);
                                                m.WriteU32(c.V0 + 12u, c.T6);
                                                c.V1 = c.V1 + 16u;
                                                c.V0 = c.V0 + 16u;
                                            } while (c.V1 != c.A0);
                                            c.A0 = c.S1;
                                            c.A1 = c.S3;
                                            c.T9 = m.ReadU32(c.V1);
                                            c.T2 = m.ReadU32(c.V1 + 4u);
                                            c.T3 = m.ReadU32(c.V1 + 8u);
                                            m.WriteU32(c.V0, c.T9);
                                            m.WriteU32(c.V0 + 4u, c.T2);
                                            m.WriteU32(c.V0 + 8u, c.T3);
                                            // Sets A0 = S1, A1 = S1 + 92 and A2 = 92 * (S6 - S5 -
                                            // 1), the span from the following record to the end of
                                            // the run. For example, S6 = 5 and S5 = 1 give 276
                                            // bytes. T0, T1, T7 and T8 are spilled around memcpy
                                            // and reloaded afterwards.
                                            c.V0 = c.S6 - c.S5;
                                            c.V0 = c.V0 - 1u;
                                            c.A2 = c.V0 << 1;
                                            c.A2 = c.A2 + c.V0;
                                            c.A2 = c.A2 << 3;
                                            c.A2 = c.A2 - c.V0;
                                            c.A2 = c.A2 << 2;
                                            m.WriteU32(c.SP + 72u, c.T0);
                                            m.WriteU32(c.SP + 76u, c.T1);
                                            m.WriteU32(c.SP + 80u, c.T7);
                                            m.WriteU32(c.SP + 84u, c.T8);
                                            c.RA = 0x8007E384u;
                                            memcpy(c, m);
                                            c.V1 = c.S2;
                                            c.V0 = 0x80100000u;
                                            c.V0 = c.V0 - 8496u;
                                            c.A0 = c.V0 + 80u;
                                            c.T8 = m.ReadU32(c.SP + 84u);
                                            c.T7 = m.ReadU32(c.SP + 80u);
                                            c.T1 = m.ReadU32(c.SP + 76u);
                                            c.T0 = m.ReadU32(c.SP + 72u);
                                            // Writes the saved record into the last slot S2. This
                                            // completes the rotation that RelinkTriangleRef
                                            // assumed: S1 moves to S2 and the records between move
                                            // down 92 bytes.
                                            do
                                            {
                                                c.T6 = m.ReadU32(c.V0);
                                                c.T9 = m.ReadU32(c.V0 + 4u);
                                                c.T2 = m.ReadU32(c.V0 + 8u);
                                                c.T3 = m.ReadU32(c.V0 + 12u);
                                                m.WriteU32(c.V1, c.T6);
                                                m.WriteU32(c.V1 + 4u, c.T9);
                                                m.WriteU32(c.V1 + 8u, c.T2);
                                                m.WriteU32(c.V1 + 12u, c.T3);
                                                c.V0 = c.V0 + 16u;
                                                c.V1 = c.V1 + 16u;
                                            } while (c.V0 != c.A0);
                                            // Rotates the parallel 8-byte item array the same way.
                                            // The 8 bytes at S4 are read with Left/Right word
                                            // pairs into scratch at 0x800AB430. memcpy gets S4, S4
                                            // + 8 and 8 * (S6 - S5 - 1), and the saved bytes are
                                            // then stored at SP+44.
                                            c.A0 = c.S4;
                                            c.A1 = c.S4 + 8u;
                                            c.A2 = c.S6 - c.S5;
                                            c.A2 = c.A2 - 1u;
                                            c.A2 = c.A2 << 3;
                                            c.T4 = m.ReadU32(c.V0);
                                            c.T6 = m.ReadU32(c.V0 + 4u);
                                            c.T9 = m.ReadU32(c.V0 + 8u);
                                            m.WriteU32(c.V1, c.T4);
                                            m.WriteU32(c.V1 + 4u, c.T6);
                                            m.WriteU32(c.V1 + 8u, c.T9);
                                            c.T9 = 0x800B0000u;
                                            c.T9 = c.T9 - 19408u;
                                            c.T3 = m.ReadWordLeft(c.T3, c.S4 + 3u);
                                            c.T3 = m.ReadWordRight(c.T3, c.S4);
                                            c.T4 = m.ReadWordLeft(c.T4, c.S4 + 7u);
                                            c.T4 = m.ReadWordRight(c.T4, c.S4 + 4u);
                                            m.WriteWordLeft(c.T9 + 3u, c.T3);
                                            m.WriteWordRight(c.T9, c.T3);
                                            m.WriteWordLeft(c.T9 + 7u, c.T4);
                                            m.WriteWordRight(c.T9 + 4u, c.T4);
                                            m.WriteU32(c.SP + 72u, c.T0);
                                            m.WriteU32(c.SP + 76u, c.T1);
                                            m.WriteU32(c.SP + 80u, c.T7);
                                            m.WriteU32(c.SP + 84u, c.T8);
                                            c.RA = 0x8007E438u;
                                            memcpy(c, m);
                                            // S7 counts moved records. The cursors step back one
                                            // record and S5 drops by one, so the increments below
                                            // revisit the same index, which now holds the
                                            // shifted-down record. The bound S6 - S7 shrinks, so
                                            // moved records are not examined again.
                                            c.S7 = c.S7 + 1u;
                                            c.S3 = c.S3 - 92u;
                                            c.S1 = c.S1 - 92u;
                                            c.S4 = c.S4 - 8u;
                                            c.T2 = m.ReadU32(c.SP + 44u);
                                            c.T9 = 0x800B0000u;
                                            c.T9 = c.T9 - 19408u;
                                            c.T3 = m.ReadWordLeft(c.T3, c.T9 + 3u);
                                            c.T3 = m.ReadWordRight(c.T3, c.T9);
                                            c.T4 = m.ReadWordLeft(c.T4, c.T9 + 7u);
                                            c.T4 = m.ReadWordRight(c.T4, c.T9 + 4u);
                                            m.WriteWordLeft(c.T2 + 3u, c.T3);
                                            m.WriteWordRight(c.T2, c.T3);
                                            m.WriteWordLeft(c.T2 + 7u, c.T4);
                                            m.WriteWordRight(c.T2 + 4u, c.T4);
                                            c.T0 = m.ReadU32(c.SP + 72u);
                                            c.T1 = m.ReadU32(c.SP + 76u);
                                            c.T7 = m.ReadU32(c.SP + 80u);
                                            c.T8 = m.ReadU32(c.SP + 84u);
                                            c.S5 = c.S5 - 1u;
                                            break;
                                        }
                                    }
                                    c.S3 = c.S3 + 92u;
                                    c.S1 = c.S1 + 92u;
                                    c.S5 = c.S5 + 1u;
                                    c.V0 = c.S6 - c.S7;
                                    c.V0 = (uint)((int)c.S5 < (int)c.V0 ? 1 : 0);
                                    c.S4 = c.S4 + 8u;
                                } while (c.V0 != 0u);
                                // Resets S1 to the first record for the entry phase.
                                c.S1 = c.T0 + 4u;
                            }

                            // Stores S7 at 0x800FE0C0 + 160 * slot + 4t and adds it to
                            // counter[FP]. Also stores P + 92 * (S6 - S7) at 0x800FA168 plus the
                            // same offset, which is 4 bytes before the first moved record: for S6
                            // = 5 and S7 = 2 it is P + 276. A later type-2 part of the same block
                            // overwrites both words.
                            c.V0 = 0x80100000u;
                            c.V0 = c.V0 - 8000u;
                            c.V1 = c.S6 << 1;
                            c.V1 = c.V1 + c.S6;
                            c.V1 = c.V1 << 3;
                            c.T2 = m.ReadU32(c.SP + 104u);
                            c.T3 = m.ReadU32(c.SP + 56u);
                            c.V1 = c.V1 - c.S6;
                            c.A0 = c.T2 + c.T3;
                            c.V0 = c.A0 + c.V0;
                            m.WriteU32(c.V0, c.S7);
                            c.T4 = m.ReadU32(c.SP + 60u);
                            c.V1 = c.V1 << 2;
                            c.V0 = m.ReadU32(c.T4);
                            c.V1 = c.T0 + c.V1;
                            c.V0 = c.V0 + c.S7;
                            m.WriteU32(c.T4, c.V0);
                            c.V0 = 0x80100000u;
                            c.V0 = c.V0 - 24216u;
                            c.A0 = c.A0 + c.V0;
                            c.V0 = c.S7 << 1;
                            c.V0 = c.V0 + c.S7;
                            c.V0 = c.V0 << 3;
                            c.V0 = c.V0 - c.S7;
                            c.V0 = c.V0 << 2;
                            c.V1 = c.V1 - c.V0;
                            m.WriteU32(c.A0, c.V1);
                            // Reloads S4 so that A0 = S4 + 6 is the halfword inside each 8-byte
                            // item. S5 now walks all S6 records, moved ones included, and T5 =
                            // record + 88.
                            c.T6 = m.ReadU32(c.SP + 40u);
                            c.S4 = m.ReadU32(c.T6);
                            c.S5 = 0u;
                            if ((int)c.S6 > 0)
                            {
                                c.S2 = 0x800A0000u;
                                c.A2 = 0x800B0000u;
                                c.V0 = 0x80100000u;
                                c.S3 = c.V0 - 16616u;
                                c.A0 = c.S4 + 6u;
                                c.T5 = c.T0 + 92u;
                                do
                                {
                                    // Writes a candidate entry at the cursor: +0 is 0, +4, +8 and
                                    // +12 all point at the record, and bytes +16..+18 are 1, 2, 3.
                                    // The entry is kept only if a match below makes +0 nonzero.
                                    c.V0 = 1u;
                                    c.T9 = 0xE0800000u;
                                    c.V1 = m.ReadU32(c.GP + 4240u);
                                    m.WriteU32(c.V1, 0u);
                                    m.WriteU32(c.V1 + 12u, c.S1);
                                    m.WriteU32(c.V1 + 8u, c.S1);
                                    m.WriteU32(c.V1 + 4u, c.S1);
                                    m.WriteU8(c.V1 + 16u, (byte)c.V0);
                                    c.V1 = m.ReadU32(c.GP + 4240u);
                                    c.V0 = 2u;
                                    m.WriteU8(c.V1 + 17u, (byte)c.V0);
                                    c.V1 = m.ReadU32(c.GP + 4240u);
                                    c.V0 = 3u;
                                    m.WriteU8(c.V1 + 18u, (byte)c.V0);
                                    c.V0 = m.ReadU32(c.T5 - 8u);
                                    c.V1 = m.ReadU32(c.T5 - 4u);
                                    c.V0 = c.V0 + c.T9;
                                    c.V0 = (uint)((int)c.V0 >> 3);
                                    c.V1 = c.V1 + c.T9;
                                    m.WriteU32(c.SP + 100u, c.V0);
                                    c.V0 = m.ReadU32(c.T5);
                                    c.T2 = m.ReadU32(c.SP + 100u);
                                    c.V1 = (uint)((int)c.V1 >> 3);
                                    m.WriteU32(c.SP + 96u, c.V1);
                                    c.V0 = c.V0 + c.T9;
                                    c.V0 = (uint)((int)c.V0 >> 3);
                                    m.WriteU32(c.SP + 92u, c.V0);
                                    // Each key must be below 128 unsigned, so a word below
                                    // 0x1F800000, which gives a negative key, also fails.
                                    c.V0 = (uint)(c.T2 < 128u ? 1 : 0);
                                    c.T1 = c.S1;
                                    if (c.V0 == 0u)
                                        AssertFailed(c, m, 22264u, 2771u, 0x8007E5ECu);
                                    c.T3 = m.ReadU32(c.SP + 96u);
                                    c.V0 = (uint)(c.T3 < 128u ? 1 : 0);
                                    c.A1 = 0x800A0000u;
                                    if (c.V0 == 0u)
                                        AssertFailed(c, m, 22240u, 2772u, 0x8007E620u);
                                    c.T4 = m.ReadU32(c.SP + 92u);
                                    c.V0 = (uint)(c.T4 < 128u ? 1 : 0);
                                    if (c.V0 == 0u)
                                    {
                                        c.V0 = 0x80100000u;
                                        AssertFailed(c, m, 22216u, 2773u, 0x8007E658u);
                                    }
                                    c.V0 = 0x80100000u;
                                    c.T6 = m.ReadU32(c.SP + 104u);
                                    c.V0 = c.V0 - 17336u;
                                    c.V1 = c.T6 + c.V0;
                                    c.V0 = m.ReadU32(c.V1);
                                    c.S0 = 0u;
                                    // For each accepted index equal to a key, sets entry +0 to the
                                    // record address. The key's word (+4, +8 or +12) takes the
                                    // word from the 0x800FBEC8 list, and its byte (+16, +17 or
                                    // +18) takes the byte from the 0x800FDCA0 list. Bit 1, 2 or 4
                                    // is then set in the item's halfword. Keys are tested in
                                    // order, and only the first equal key counts for each list
                                    // element.
                                    if ((int)c.V0 > 0)
                                    {
                                        c.S4 = c.V1;
                                        c.V0 = 0x80100000u;
                                        c.T0 = c.V0 - 9056u;
                                        c.V0 = 0x80100000u;
                                        c.A3 = c.V0 - 16696u;
                                        c.A1 = c.S3;
                                        do
                                        {
                                            c.V0 = m.ReadU32(c.A1);
                                            c.T9 = m.ReadU32(c.SP + 100u);
                                            if (c.T9 == c.V0)
                                            {
                                                c.V1 = m.ReadU32(c.GP + 4240u);
                                                m.WriteU32(c.V1, c.T1);
                                                c.V0 = m.ReadU32(c.A3);
                                                m.WriteU32(c.V1 + 4u, c.V0);
                                                c.V0 = (uint)m.ReadU8(c.T0);
                                                m.WriteU8(c.V1 + 16u, (byte)c.V0);
                                                c.V0 = (uint)m.ReadU16(c.A0);
                                                c.V0 = c.V0 | 1u;
                                                m.WriteU16(c.A0, (ushort)c.V0);
                                            }
                                            else
                                            {
                                                c.T2 = m.ReadU32(c.SP + 96u);
                                                if (c.T2 == c.V0)
                                                {
                                                    c.V1 = m.ReadU32(c.GP + 4240u);
                                                    m.WriteU32(c.V1, c.T1);
                                                    c.V0 = m.ReadU32(c.A3);
                                                    m.WriteU32(c.V1 + 8u, c.V0);
                                                    c.V0 = (uint)m.ReadU8(c.T0);
                                                    m.WriteU8(c.V1 + 17u, (byte)c.V0);
                                                    c.V0 = (uint)m.ReadU16(c.A0);
                                                    c.V0 = c.V0 | 2u;
                                                    m.WriteU16(c.A0, (ushort)c.V0);
                                                }
                                                else
                                                {
                                                    c.T3 = m.ReadU32(c.SP + 92u);
                                                    if (c.T3 == c.V0)
                                                    {
                                                        c.V1 = m.ReadU32(c.GP + 4240u);
                                                        m.WriteU32(c.V1, c.T1);
                                                        c.V0 = m.ReadU32(c.A3);
                                                        m.WriteU32(c.V1 + 12u, c.V0);
                                                        c.V0 = (uint)m.ReadU8(c.T0);
                                                        m.WriteU8(c.V1 + 18u, (byte)c.V0);
                                                        c.V0 = (uint)m.ReadU16(c.A0);
                                                        c.V0 = c.V0 | 4u;
                                                        m.WriteU16(c.A0, (ushort)c.V0);
                                                    }
                                                }
                                            }
                                            c.T0 = c.T0 + 4u;
                                            c.A3 = c.A3 + 4u;
                                            c.V0 = m.ReadU32(c.S4);
                                            c.S0 = c.S0 + 1u;
                                            c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                                            c.A1 = c.A1 + 4u;
                                        } while (c.V0 != 0u);
                                    }
                                    // A kept entry must come from a moved record, meaning S5 >= S6
                                    // - S7. Keeping it counts it at SP+48, zeroes the next entry's
                                    // +0 word, and advances the cursor by 20.
                                    c.V0 = m.ReadU32(c.GP + 4240u);
                                    c.V0 = m.ReadU32(c.V0);
                                    if (c.V0 != 0u)
                                    {
                                        c.V0 = c.S6 - c.S7;
                                        c.V0 = (uint)((int)c.S5 < (int)c.V0 ? 1 : 0);
                                        c.A1 = 0x800A0000u;
                                        if (c.V0 != 0u)
                                            AssertFailed(c, m, 22192u, 2823u, 0x8007E7B4u);
                                        c.T4 = m.ReadU32(c.SP + 48u);
                                        c.V0 = m.ReadU32(c.GP + 4240u);
                                        c.T4 = c.T4 + 1u;
                                        m.WriteU32(c.SP + 48u, c.T4);
                                        m.WriteU32(c.V0 + 20u, 0u);
                                        c.T6 = m.ReadU32(c.SP + 52u);
                                        c.T9 = m.ReadU32(c.SP + 64u);
                                        c.V1 = c.V0 + 20u;
                                        m.WriteU32(c.GP + 4240u, c.V1);
                                        c.V0 = c.T6 + c.T9;
                                        // The cursor must stay below block start + 500. From the
                                        // block start, 24 entries fit (cursor 480), and keeping a
                                        // 25th moves the cursor to 500 and fails.
                                        c.V0 = c.V0 + 500u;
                                        c.V1 = (uint)(c.V1 < c.V0 ? 1 : 0);
                                        c.A1 = 0x800A0000u;
                                        if (c.V1 == 0u)
                                            AssertFailed(c, m, 22168u, 2827u, 0x8007E80Cu);
                                    }
                                    c.S5 = c.S5 + 1u;
                                    c.T5 = c.T5 + 92u;
                                    c.S1 = c.S1 + 92u;
                                    c.V0 = (uint)((int)c.S5 < (int)c.S6 ? 1 : 0);
                                    c.A0 = c.A0 + 8u;
                                } while (c.V0 != 0u);
                            }
                            // Each moved record must yield exactly one kept entry.
                            c.T2 = m.ReadU32(c.SP + 48u);
                            c.A0 = 0x800A0000u;
                            if (c.S7 != c.T2)
                                AssertFailed(c, m, 22120u, 2831u, 0x8007E85Cu);
                        }
                        // Advances the part index j and both part-pointer cursors by 4.
                        c.T3 = m.ReadU32(c.SP + 28u);
                        c.T4 = m.ReadU32(c.SP + 36u);
                        c.T6 = m.ReadU32(c.SP + 40u);
                        c.T9 = m.ReadU32(c.SP + 32u);
                        c.T3 = c.T3 + 1u;
                        c.T4 = c.T4 + 4u;
                        c.T6 = c.T6 + 4u;
                        c.V0 = (uint)((int)c.T3 < (int)c.T9 ? 1 : 0);
                        m.WriteU32(c.SP + 28u, c.T3);
                        m.WriteU32(c.SP + 36u, c.T4);
                        m.WriteU32(c.SP + 40u, c.T6);
                    } while (c.V0 != 0u);
                }
                // Moves to the next block: base plus 500 and table offset plus 4.
                c.T8 = c.T8 + 1u;
                c.T2 = m.ReadU32(c.SP + 64u);
                c.T3 = m.ReadU32(c.SP + 104u);
                c.T4 = m.ReadU32(c.SP + 24u);
                c.T2 = c.T2 + 500u;
                c.T3 = c.T3 + 4u;
                c.V0 = (uint)((int)c.T8 < (int)c.T4 ? 1 : 0);
                m.WriteU32(c.SP + 64u, c.T2);
                m.WriteU32(c.SP + 104u, c.T3);
            } while (c.V0 != 0u);
        }

        // Restores the registers saved in the prologue and releases the 152-byte frame.
        c.RA = m.ReadU32(c.SP + 148u);
        c.FP = m.ReadU32(c.SP + 144u);
        c.S7 = m.ReadU32(c.SP + 140u);
        c.S6 = m.ReadU32(c.SP + 136u);
        c.S5 = m.ReadU32(c.SP + 132u);
        c.S4 = m.ReadU32(c.SP + 128u);
        c.S3 = m.ReadU32(c.SP + 124u);
        c.S2 = m.ReadU32(c.SP + 120u);
        c.S1 = m.ReadU32(c.SP + 116u);
        c.S0 = m.ReadU32(c.SP + 112u);
        c.SP = c.SP + 152u;
    }

    // Adjusts one stored triangle pointer after the triangle at S1 was moved to the end (S2).
    private static void RelinkTriangleRef(CpuContext c, IMemory m, uint slot)
    {
        // Compares unsigned against S1 (the record being moved) and S2 (the last record of the
        // run). A pointer equal to S1 becomes S2, a pointer in (S1, S2] drops 92 bytes, and any
        // other pointer is left as is. Example: with S1 = 0x100 and S2 = 0x1B8, the pointer 0x15C
        // becomes 0x100.
        c.V1 = m.ReadU32(slot);
        c.V0 = (uint)(c.S1 < c.V1 ? 1 : 0);
        if (c.S1 == c.V1)
        {
            m.WriteU32(slot, c.S2);
        }
        else if (c.V0 != 0u)
        {
            c.V0 = (uint)(c.S2 < c.V1 ? 1 : 0);
            if (c.V0 == 0u)
                m.WriteU32(slot, c.V1 - 92u);
            c.V0 = c.V1 - 92u;
        }
        else
        {
            c.V0 = (uint)(c.S2 < c.V1 ? 1 : 0);
        }
    }

    // Reports a failed check and halts.
    private static void AssertFailed(CpuContext c, IMemory m, uint messageOffset, uint line, uint returnAddress)
    {
        // Loads A0 and A2 with fixed addresses, A1 with 0x800A0000 minus messageOffset, A3 with
        // the line number, and RA with the caller's return address. It then calls func_8001F130
        // and loops on Bios.Break with no exit condition.
        c.A0 = 0x800A0000u;
        c.A0 = c.A0 - 22416u;
        c.A1 = 0x800A0000u;
        c.A1 = c.A1 - messageOffset;
        c.A2 = 0x800B0000u;
        c.A2 = c.A2 - 21684u;
        c.A3 = line;
        c.RA = returnAddress;
        func_8001F130(c, m);
        while (true)
            Bios.Break(c, m);
    }
}
}
