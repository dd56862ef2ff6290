/*
 * Builds and then animates three chains of points for the object passed in A0 and the slot index
 * passed in A1, working only through the CpuContext registers and the IMemory image. The chains
 * are kept as pointer lists that the code's labels call high, mid and low. Each call first marks a
 * per-slot flag byte and refreshes the object's ratan2 heading toward a point from func_8007FB10,
 * then stores a ±25 turn value. On the first call for a slot, guarded by a byte table, it sorts
 * the samples returned by func_80070444 into the three lists and seeds their end points. Every
 * call then re-anchors the first one or two points of each list and walks the rest, re-spacing
 * each point from its predecessor and pulling it toward a target point.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Inputs: A0 is an object pointer, spilled to SP+0x60. A1 is a slot index, spilled to
        /// SP+0x64, and selects a row in every per-slot table. A2 is spilled to SP+0x68 and passed
        /// to most func_8007FB10 calls. A3 is moved into S2 and indexes the flag-byte and turn
        /// tables. The list counts come from three global tables indexed by A1 and are written back
        /// only on the one-time build path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80107FB4(CpuContext c, IMemory m)
        {
            // Logged before the stack frame is built, so CallRing records every entry whichever
            // path is taken afterwards.
            CallRing.Enter(0x80107FB4);
            // Reserves a 0x60-byte frame. SP+0x10/0x14 hold the fifth and sixth outgoing arguments
            // and SP+0x18 receives func_80070444's sample pointer. SP+0x1C and SP+0x20 hold the
            // low and mid counts, SP+0x24/0x28 a target x/z, SP+0x2C/0x30 an anchor x/z and
            // SP+0x34 a loop offset. SP+0x38..0x5C hold saved registers, and SP+0x60..0x68 hold
            // the spilled A0..A2.
            c.SP -= 0x60;
            m.WriteU32(c.SP + 0x40, c.S2);
            // A3 goes into the callee-saved S2 because it must survive every call below; it is
            // also passed as A1 to several helpers.
            c.S2 = c.A3;
            c.V1 = 0x800B0000u;
            c.V0 = 0x78;
            c.T4 = c.A1;
            // A0 and A1 are spilled so they can be reloaded after calls overwrite the argument
            // registers; A2 is spilled the same way a few lines below.
            m.WriteU32(c.SP + 0x60, c.A0);
            m.WriteU32(c.SP + 0x64, c.A1);
            c.A0 = c.T4 + 1;
            // Seeds the shared word at 0x800AAE34 (0x800B0000 - 0x51CC) with 0x78. Each chain loop
            // adds its low halfword to a point's +2 component, and the method leaves 0x28 there on
            // exit.
            m.WriteU32(c.V1 - 0x51CC, c.V0);
            c.V1 = 0x800F0000u;
            c.V1 = c.V1 + 0xBD0;
            c.V0 = c.A0 << 2;
            m.WriteU32(c.SP + 0x3C, c.S1);
            // S1 = (A1 + 1) * 5, built as ((A1 + 1) << 2) + (A1 + 1). Shifted left by 3 it gives a
            // 40-byte row offset, and shifted left by 5 a 160-byte offset, both used below.
            c.S1 = c.V0 + c.A0;
            c.V0 = c.S1 << 3;
            c.V0 = c.S2 + c.V0;
            c.V0 = c.V0 + c.V1;
            c.V1 = 1;
            // RA and the callee-saved registers are stored so they can be restored in one block at
            // the single exit that every path reaches.
            m.WriteU32(c.SP + 0x5C, c.RA);
            m.WriteU32(c.SP + 0x58, c.FP);
            m.WriteU32(c.SP + 0x54, c.S7);
            m.WriteU32(c.SP + 0x50, c.S6);
            m.WriteU32(c.SP + 0x4C, c.S5);
            m.WriteU32(c.SP + 0x48, c.S4);
            m.WriteU32(c.SP + 0x44, c.S3);
            m.WriteU32(c.SP + 0x38, c.S0);
            m.WriteU32(c.SP + 0x68, c.A2);
            // Sets the byte at column S2 of row A1 + 1 in the 40-byte-per-row table at 0x800F0BD0
            // to 1. For example, A1 = 0 and S2 = 3 give 0x800F0BD0 + 40 + 3.
            m.WriteU8(c.V0, (byte)c.V1);
            c.V0 = 0x800C0000u;
            c.V0 = c.V0 + 0x62A8;
            // V1 = A1 * 4 indexes three word tables in a row; the three counts are loaded once
            // here and used by both the build and the update paths.
            c.V1 = c.T4 << 2;
            c.V0 = c.V1 + c.V0;
            // FP takes the high-list count from 0x800C62A8[A1] and stays in that register through
            // the build path.
            c.FP = m.ReadU32(c.V0);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x7730;
            c.V0 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V0);
            c.T7 = m.ReadU32(c.SP + 0x60);
            // The mid-list count from 0x800B7730[A1] is parked at SP+0x20 because no register is
            // left for it.
            m.WriteU32(c.SP + 0x20, c.V0);
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 - 0x7560;
            c.V1 = c.V1 + c.V0;
            c.V1 = m.ReadU32(c.V1);
            // The low-list count from 0x800C8AA0[A1] (0x800D0000 - 0x7560) is parked at SP+0x1C.
            m.WriteU32(c.SP + 0x1C, c.V1);
            // The byte at object offset 0x5CA selects helpers. When it is 1, func_80047960(object,
            // S2) runs; the byte is then read again, and func_800479BC runs when it is 0 at that
            // point.
            c.V1 = (uint)m.ReadU8(c.T7 + 0x5CA);
            c.V0 = 1;
            if (c.V1 != c.V0)
            {
                c.A0 = c.T7;
            } else
            {
                c.A0 = c.T7;
                c.A1 = c.S2;
                // RA is loaded with the address following each call site before the callee runs,
                // because callees receive the whole register file through c.
                c.RA = 0x80108084u;
                func_80047960(c, m);
            }
            // Both the object pointer and the byte are reloaded from memory, so any change
            // func_80047960 made to the byte is seen by the next test.
            c.T8 = m.ReadU32(c.SP + 0x60);
            c.V0 = (uint)m.ReadU8(c.T8 + 0x5CA);
            if (c.V0 != 0)
            {
                c.S0 = 0x800D0000u;
            } else
            {
                c.S0 = 0x800D0000u;
                c.A0 = c.T8;
                c.A1 = c.S2;
                c.RA = 0x801080A8u;
                func_800479BC(c, m);
                c.S0 = 0x800D0000u;
            }
            // S0 points at the scratch buffer at 0x800D4DE0. The code reads func_8007FB10's
            // results back from its offsets 8, 10 and 12 as x, y and z.
            c.S0 = c.S0 + 0x4DE0;
            c.A1 = c.S0;
            c.A3 = 0;
            c.A0 = m.ReadU32(c.SP + 0x60);
            c.A2 = m.ReadU32(c.SP + 0x68);
            c.V0 = 0x3E8;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x801080D0u;
            // func_8007FB10(object, buffer, saved A2, 0) is called with stack arguments 0 and 1000
            // (0x3E8).
            func_8007FB10(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.T9 = m.ReadU32(c.SP + 0x60);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A0 = (uint)(short)m.ReadU16(c.T9 + 8);
            c.A1 = (uint)(short)m.ReadU16(c.T9 + 12);
            // ratan2 receives the buffer's +8/+12 halfwords minus the object's own +8/+12
            // halfwords, giving the heading from the object toward the point just computed.
            c.A0 = c.V1 - c.A0;
            c.A1 = c.V0 - c.A1;
            c.RA = 0x801080F0u;
            ratan2(c, m);
            c.V1 = 0x800D0000u;
            // The heading's low 16 bits are stored at buffer offset 16. The value is sign-extended
            // by shifting left then arithmetic-right by 16, and passed with the halfword at
            // 0x800D6EA8 to func_80036ABC.
            c.A0 = c.V0 << 16;
            c.A1 = (uint)(short)m.ReadU16(c.V1 + 0x6EA8);
            c.A0 = (uint)((int)c.A0 >> 16);
            m.WriteU16(c.S0 + 16, (ushort)c.V0);
            c.RA = 0x80108108u;
            func_80036ABC(c, m);
            // The absolute value of func_80036ABC's result is compared with 0x400. A result of
            // -300 gives 300 < 1024 and picks the -25 branch; a result of 2000 picks +25.
            if ((int)c.V0 < 0)
            {
                c.V0 = 0 - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0x400 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A0 = 0x800D0000u;
            } else
            {
                c.A0 = 0x800D0000u;
                c.A0 = c.A0 - 0x7E10;
                // Both branches address the word at 0x800C81F0 + S2 * 4 + (A1 + 1) * 160 (S1 *
                // 32); only the stored value differs: -25 (0xFFFFFFE7) here, 25 in the other
                // branch.
                c.V0 = c.S2 << 2;
                c.V1 = c.S1 << 5;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + c.A0;
                c.V1 = 0xFFFFFFE7u;
                goto storeTurn;
            }
            c.A0 = c.A0 - 0x7E10;
            c.V0 = c.S2 << 2;
            c.V1 = c.S1 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 + c.A0;
            c.V1 = 0x19;
        storeTurn:
            m.WriteU32(c.V0, c.V1);
            c.A1 = c.S2;
            c.A0 = m.ReadU32(c.SP + 0x60);
            // func_80070444(object, S2, SP+0x18) returns a sample count in V0 and leaves a pointer
            // in SP+0x18. That pointer is walked in 8-byte steps, and each sample's +0 and +2
            // halfwords are read.
            c.A2 = c.SP + 0x18;
            c.RA = 0x80108168u;
            func_80070444(c, m);
            c.V1 = 0x800B0000u;
            c.T4 = m.ReadU32(c.SP + 0x64);
            // The byte at 0x800AABF8 + A1 is a one-time flag per slot. When it is non-zero, the
            // whole list-building block is skipped and only the chain update below runs.
            c.V1 = c.V1 - 0x5408;
            c.A3 = c.T4 + c.V1;
            c.V1 = (uint)m.ReadU8(c.A3);
            // These 64-bit locals only carry products into LO and HI; HI is read for the
            // divide-by-6 sort keys, and LO everywhere else.
            long highKey;
            long highEntry;
            long lowKey;
            long lowEntry;
            if (c.V1 != 0)
            {
                // S1 keeps func_80070444's sample count as the bound of the sort loop.
                c.S1 = c.V0;
            } else
            {
                c.S1 = c.V0;
                c.A1 = c.S2;
                c.S0 = 0x800D0000u;
                c.S0 = c.S0 + 0x4DE0;
                c.A2 = c.S0;
                c.A0 = m.ReadU32(c.SP + 0x60);
                c.V0 = 1;
                // The flag is set before the build, so every later call for this slot goes
                // straight to the update.
                m.WriteU8(c.A3, (byte)c.V0);
                c.RA = 0x801081A8u;
                // func_80074938(object, S2, buffer) runs before the counts are cleared. The
                // buffer's +8/+10/+12 halfwords read after it returns become the offset applied to
                // the seeded points.
                func_80074938(c, m);
                // All three counts restart at zero: FP for high, SP+0x1C for low and SP+0x20 for
                // mid. The insertions below overwrite whatever pointers the rows already held.
                c.FP = 0;
                m.WriteU32(c.SP + 0x1C, 0);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 10);
                c.S5 = c.FP;
                m.WriteU32(c.SP + 0x20, 0);
                // S3, T5 and T6 hold the buffer's x, y - 1 and z; they are added to the five
                // seeded points after sorting.
                c.S3 = (uint)(short)m.ReadU16(c.S0 + 8);
                c.T6 = (uint)(short)m.ReadU16(c.S0 + 12);
                // With a count of 0 or less the sort loop is skipped and all three counts stay 0.
                if ((int)c.S1 <= 0)
                {
                    c.T5 = c.V0 - 1;
                } else
                {
                    c.T5 = c.V0 - 1;
                    c.V0 = 0x800D0000u;
                    // T3 is the high-list base 0x800C88A0. A3 = A1 * 40 selects this slot's
                    // 40-byte row of 4-byte pointers, and the same offset is used in all three
                    // list tables.
                    c.T3 = c.V0 - 0x7760;
                    c.T7 = m.ReadU32(c.SP + 0x64);
                    c.T1 = m.ReadU32(c.SP + 0x18);
                    c.V0 = c.T7 << 2;
                    c.V0 = c.V0 + c.T7;
                    c.A3 = c.V0 << 3;
                    while (true)
                    {
                        // Each sample is classed by its signed +0 halfword: 6 or more goes to
                        // high, less than -5 to low, and -5..5 to mid. For example, 7 is high, -6
                        // is low and 0 is mid.
                        c.V1 = (uint)(short)m.ReadU16(c.T1);
                        c.V0 = (uint)((int)c.V1 < 6 ? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = (uint)((int)c.V1 < -5 ? 1 : 0);
                        } else
                        {
                            c.V0 = (uint)((int)c.V1 < -5 ? 1 : 0);
                            if ((int)c.FP <= 0)
                            {
                                c.A0 = 0;
                            } else
                            {
                                c.A0 = 0;
                                // 0x2AAAAAAB is just above 2^32 / 6, so the high word of its
                                // 64-bit product with a non-negative value is that value divided
                                // by 6. For example, 30 * 0x2AAAAAAB has a high word of 5.
                                c.T0 = 0x2AAA0000u;
                                c.T0 = c.T0 | 0xAAAB;
                                if ((int)c.V1 >= 0)
                                {
                                    c.V0 = c.V1;
                                } else
                                {
                                    c.V0 = c.V1;
                                    c.V0 = 0 - c.V0;
                                }
                                // The new sample's sort key is its +2 halfword plus |+0| / 6. The
                                // sign-bit correction V0 >> 31 is 0 here because the value was
                                // made non-negative. For example, +0 = 12 and +2 = -40 give a key
                                // of -38.
                                highKey = (long)(int)c.V0 * (long)(int)c.T0;
                                c.LO = (uint)highKey;
                                c.HI = (uint)(highKey >> 32);
                                c.A1 = c.A3;
                                c.V1 = (uint)(short)m.ReadU16(c.T1 + 2);
                                c.V0 = (uint)((int)c.V0 >> 31);
                                c.T4 = c.HI;
                                c.V0 = c.T4 - c.V0;
                                c.A2 = c.V1 + c.V0;
                                // Linear scan of the existing high entries from index 0; A1 walks
                                // the row 4 bytes per entry.
                                while (true)
                                {
                                    c.V0 = c.A1 + c.T3;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.V1);
                                    if ((int)c.V0 < 0)
                                    {
                                        c.V0 = 0 - c.V0;
                                    }
                                    // The same |+0| / 6 + (+2) key is computed for the entry
                                    // already stored at this position.
                                    highEntry = (long)(int)c.V0 * (long)(int)c.T0;
                                    c.LO = (uint)highEntry;
                                    c.HI = (uint)(highEntry >> 32);
                                    c.V1 = (uint)(short)m.ReadU16(c.V1 + 2);
                                    c.V0 = (uint)((int)c.V0 >> 31);
                                    c.T4 = c.HI;
                                    c.V0 = c.T4 - c.V0;
                                    c.V1 = c.V1 + c.V0;
                                    // The new sample goes before the first entry whose key is
                                    // strictly greater, so samples with equal keys keep their
                                    // arrival order.
                                    c.V1 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                                    if (c.V1 != 0)
                                    {
                                        c.V0 = c.A0 << 2;
                                        goto insertHigh;
                                    }
                                    c.V0 = c.A0 << 2;
                                    c.A0 = c.A0 + 1;
                                    c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                                    // No greater key was found: A0 now equals FP, and the sample
                                    // is appended.
                                    if (c.V0 == 0)
                                    {
                                        break;
                                    }
                                    c.A1 = c.A1 + 4;
                                }
                                c.A1 = c.A1 + 4;
                            }
                            // Reached when the list is empty or the scan ran off the end; A0 holds
                            // the insertion index in both cases.
                            c.V0 = c.A0 << 2;
                        insertHigh:
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.T3;
                            // The pointer at the chosen slot is saved in A2 before the sample
                            // pointer T1 replaces it.
                            c.A2 = m.ReadU32(c.V0);
                            c.A0 = c.A0 + 1;
                            m.WriteU32(c.V0, c.T1);
                            c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A0 << 2;
                            } else
                            {
                                c.V0 = c.A0 << 2;
                                c.A1 = c.V0 + c.A3;
                                // Each later slot up to the old count takes the pointer displaced
                                // from the slot before it. For example, inserting at index 1 into
                                // [a, b, c] gives [a, new, b, c].
                                while (true)
                                {
                                    c.V0 = c.A1 + c.T3;
                                    c.A1 = c.A1 + 4;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1;
                                    m.WriteU32(c.V0, c.A2);
                                    c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                                    if (c.V0 == 0)
                                    {
                                        break;
                                    }
                                    c.A2 = c.V1;
                                }
                                c.A2 = c.V1;
                            }
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.T3;
                            // The last displaced pointer lands in slot FP, the old count, which
                            // lengthens the list by one.
                            m.WriteU32(c.V0, c.A2);
                            // The count grows by one, and control skips the low and mid tests for
                            // this sample.
                            c.FP = c.FP + 1;
                            goto nextSample;
                        }
                        // V0 holds the < -5 test result, computed on both sides of the branch
                        // above.
                        if (c.V0 != 0)
                        {
                            // The low count lives on the stack, so it is reloaded from SP+0x1C
                            // before each comparison and after each insertion.
                            c.T7 = m.ReadU32(c.SP + 0x1C);
                            if ((int)c.T7 <= 0)
                            {
                                c.A0 = 0;
                            } else
                            {
                                c.A0 = 0;
                                c.T0 = 0x2AAA0000u;
                                c.T0 = c.T0 | 0xAAAB;
                                if ((int)c.V1 < 0)
                                {
                                    c.V1 = 0 - c.V1;
                                }
                                // Same |+0| / 6 + (+2) key as the high list; the entries compared
                                // against come from base 0x800D4308.
                                lowKey = (long)(int)c.V1 * (long)(int)c.T0;
                                c.LO = (uint)lowKey;
                                c.HI = (uint)(lowKey >> 32);
                                c.V0 = 0x800D0000u;
                                c.T2 = c.V0 + 0x4308;
                                c.A1 = c.A3;
                                c.V0 = (uint)(short)m.ReadU16(c.T1 + 2);
                                c.V1 = (uint)((int)c.V1 >> 31);
                                c.T4 = c.HI;
                                c.V1 = c.T4 - c.V1;
                                c.A2 = c.V0 + c.V1;
                                while (true)
                                {
                                    c.V0 = c.A1 + c.T2;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.V1);
                                    if ((int)c.V0 < 0)
                                    {
                                        c.V0 = 0 - c.V0;
                                    }
                                    lowEntry = (long)(int)c.V0 * (long)(int)c.T0;
                                    c.LO = (uint)lowEntry;
                                    c.HI = (uint)(lowEntry >> 32);
                                    c.V1 = (uint)(short)m.ReadU16(c.V1 + 2);
                                    c.V0 = (uint)((int)c.V0 >> 31);
                                    c.T4 = c.HI;
                                    c.V0 = c.T4 - c.V0;
                                    c.V1 = c.V1 + c.V0;
                                    c.V1 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                                    // Strict comparison again, so an equal key is placed after
                                    // existing entries.
                                    if (c.V1 != 0)
                                    {
                                        c.V0 = 0x800D0000u;
                                        goto insertLow;
                                    }
                                    c.V0 = 0x800D0000u;
                                    c.T7 = m.ReadU32(c.SP + 0x1C);
                                    c.A0 = c.A0 + 1;
                                    c.V0 = (uint)((int)c.A0 < (int)c.T7 ? 1 : 0);
                                    if (c.V0 == 0)
                                    {
                                        break;
                                    }
                                    c.A1 = c.A1 + 4;
                                }
                                c.A1 = c.A1 + 4;
                            }
                            c.V0 = 0x800D0000u;
                        insertLow:
                            c.V1 = c.V0 + 0x4308;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            // Same insert-and-shift as the high list, bounded by the low count
                            // instead of FP.
                            c.A2 = m.ReadU32(c.V0);
                            m.WriteU32(c.V0, c.T1);
                            c.T8 = m.ReadU32(c.SP + 0x1C);
                            c.A0 = c.A0 + 1;
                            c.V0 = (uint)((int)c.A0 < (int)c.T8 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A0 << 2;
                            } else
                            {
                                c.V0 = c.A0 << 2;
                                c.T0 = c.V1;
                                c.A1 = c.V0 + c.A3;
                                while (true)
                                {
                                    c.V0 = c.A1 + c.T0;
                                    c.A1 = c.A1 + 4;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1;
                                    m.WriteU32(c.V0, c.A2);
                                    c.T9 = m.ReadU32(c.SP + 0x1C);
                                    c.V0 = (uint)((int)c.A0 < (int)c.T9 ? 1 : 0);
                                    if (c.V0 == 0)
                                    {
                                        break;
                                    }
                                    c.A2 = c.V1;
                                }
                                c.A2 = c.V1;
                            }
                            c.V1 = 0x800D0000u;
                            c.V1 = c.V1 + 0x4308;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.V0, c.A2);
                            // The low count is bumped in its stack slot.
                            c.T4 = m.ReadU32(c.SP + 0x1C);
                            c.T4 = c.T4 + 1;
                            m.WriteU32(c.SP + 0x1C, c.T4);
                        } else
                        {
                            // Mid samples are ordered only by their +2 halfword, with no |+0|
                            // term; the list base is 0x800C6090.
                            c.T7 = m.ReadU32(c.SP + 0x20);
                            if ((int)c.T7 <= 0)
                            {
                                c.A0 = 0;
                            } else
                            {
                                c.A0 = 0;
                                c.V0 = 0x800C0000u;
                                c.A2 = c.V0 + 0x6090;
                                c.A1 = (uint)(short)m.ReadU16(c.T1 + 2);
                                c.V1 = c.A3;
                                while (true)
                                {
                                    c.V0 = c.V1 + c.A2;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 2);
                                    // The strict comparison keeps equal +2 values in arrival order
                                    // here too.
                                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = 0x800C0000u;
                                        goto insertMid;
                                    }
                                    c.V0 = 0x800C0000u;
                                    c.T8 = m.ReadU32(c.SP + 0x20);
                                    c.A0 = c.A0 + 1;
                                    c.V0 = (uint)((int)c.A0 < (int)c.T8 ? 1 : 0);
                                    if (c.V0 == 0)
                                    {
                                        break;
                                    }
                                    c.V1 = c.V1 + 4;
                                }
                                c.V1 = c.V1 + 4;
                            }
                            c.V0 = 0x800C0000u;
                        insertMid:
                            c.V1 = c.V0 + 0x6090;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            // Same insert-and-shift as the other two lists, bounded by the mid
                            // count at SP+0x20.
                            c.A2 = m.ReadU32(c.V0);
                            m.WriteU32(c.V0, c.T1);
                            c.T9 = m.ReadU32(c.SP + 0x20);
                            c.A0 = c.A0 + 1;
                            c.V0 = (uint)((int)c.A0 < (int)c.T9 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A0 << 2;
                            } else
                            {
                                c.V0 = c.A0 << 2;
                                c.T0 = c.V1;
                                c.A1 = c.V0 + c.A3;
                                while (true)
                                {
                                    c.V0 = c.A1 + c.T0;
                                    c.A1 = c.A1 + 4;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1;
                                    m.WriteU32(c.V0, c.A2);
                                    c.T4 = m.ReadU32(c.SP + 0x20);
                                    c.V0 = (uint)((int)c.A0 < (int)c.T4 ? 1 : 0);
                                    if (c.V0 == 0)
                                    {
                                        break;
                                    }
                                    c.A2 = c.V1;
                                }
                                c.A2 = c.V1;
                            }
                            c.V1 = 0x800C0000u;
                            c.V1 = c.V1 + 0x6090;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.V0, c.A2);
                            // The mid count is bumped in its stack slot.
                            c.T7 = m.ReadU32(c.SP + 0x20);
                            c.T7 = c.T7 + 1;
                            m.WriteU32(c.SP + 0x20, c.T7);
                        }
                    nextSample:
                        c.S5 = c.S5 + 1;
                        c.V0 = (uint)((int)c.S5 < (int)c.S1 ? 1 : 0);
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.T1 = c.T1 + 8;
                    }
                    c.T1 = c.T1 + 8;
                }
                // Five destination tables each hold 8 bytes per slot at A1 * 8: 0x800D6D30,
                // 0x800D5260, 0x800C61D8, 0x800B77B8 and 0x800C7F38.
                c.A2 = 0x800D0000u;
                c.A2 = c.A2 + 0x6D30;
                c.T0 = 0x800D0000u;
                c.T0 = c.T0 - 0x7760;
                c.T1 = 0x800D0000u;
                c.T1 = c.T1 + 0x5260;
                c.A0 = 0x800C0000u;
                c.A0 = c.A0 + 0x61D8;
                c.A1 = 0x800B0000u;
                c.T8 = m.ReadU32(c.SP + 0x64);
                c.A1 = c.A1 + 0x77B8;
                c.A3 = c.T8 << 3;
                c.T2 = c.T8 << 2;
                c.V1 = c.T2 + c.T8;
                c.V1 = c.V1 << 3;
                c.T0 = c.V1 + c.T0;
                c.A2 = c.A3 + c.A2;
                c.V0 = m.ReadU32(c.T0);
                c.T1 = c.A3 + c.T1;
                // The eight bytes at high entry 0 are copied into 0x800D6D30 + A1*8 using paired
                // left/right word reads and writes, which work for any alignment of source or
                // destination.
                c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3);
                c.T9 = m.ReadWordRight (c.T9, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7);
                c.T4 = m.ReadWordRight (c.T4, c.V0 + 4);
                m.WriteWordLeft(c.A2 + 3, c.T9);
                m.WriteWordRight(c.A2, c.T9);
                m.WriteWordLeft(c.A2 + 7, c.T4);
                m.WriteWordRight(c.A2 + 4, c.T4);
                // Mid entry 0 is copied into 0x800D5260 + A1*8.
                c.V0 = 0x800C0000u;
                c.V0 = c.V0 + 0x6090;
                c.V0 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                c.A0 = c.A3 + c.A0;
                c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3);
                c.T9 = m.ReadWordRight (c.T9, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7);
                c.T4 = m.ReadWordRight (c.T4, c.V0 + 4);
                m.WriteWordLeft(c.T1 + 3, c.T9);
                m.WriteWordRight(c.T1, c.T9);
                m.WriteWordLeft(c.T1 + 7, c.T4);
                m.WriteWordRight(c.T1 + 4, c.T4);
                // Low entry 0 is copied into 0x800C61D8 + A1*8; V1 keeps the address of the low
                // row so low entry 1 can be read from V1 + 4 below.
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 0x4308;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                c.A1 = c.A3 + c.A1;
                c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3);
                c.T9 = m.ReadWordRight (c.T9, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7);
                c.T4 = m.ReadWordRight (c.T4, c.V0 + 4);
                m.WriteWordLeft(c.A0 + 3, c.T9);
                m.WriteWordRight(c.A0, c.T9);
                m.WriteWordLeft(c.A0 + 7, c.T4);
                m.WriteWordRight(c.A0 + 4, c.T4);
                // High entry 1 (T0 + 4) is copied into 0x800B77B8 + A1*8.
                c.V0 = m.ReadU32(c.T0 + 4);
                c.T0 = 0x800D0000u;
                c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3);
                c.T9 = m.ReadWordRight (c.T9, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7);
                c.T4 = m.ReadWordRight (c.T4, c.V0 + 4);
                m.WriteWordLeft(c.A1 + 3, c.T9);
                m.WriteWordRight(c.A1, c.T9);
                m.WriteWordLeft(c.A1 + 7, c.T4);
                m.WriteWordRight(c.A1 + 4, c.T4);
                // Low entry 1 is copied into 0x800C7F38 + A1*8.
                c.V0 = 0x800C0000u;
                c.V0 = c.V0 + 0x7F38;
                c.V1 = m.ReadU32(c.V1 + 4);
                c.A3 = c.A3 + c.V0;
                c.T9 = m.ReadWordLeft(c.T9, c.V1 + 3);
                c.T9 = m.ReadWordRight (c.T9, c.V1);
                c.T4 = m.ReadWordLeft(c.T4, c.V1 + 7);
                c.T4 = m.ReadWordRight (c.T4, c.V1 + 4);
                m.WriteWordLeft(c.A3 + 3, c.T9);
                m.WriteWordRight(c.A3, c.T9);
                m.WriteWordLeft(c.A3 + 7, c.T4);
                m.WriteWordRight(c.A3 + 4, c.T4);
                // Each copy's +0, +2 and +4 halfwords are offset by S3, T5 and T6 from the buffer;
                // the additions wrap at 16 bits.
                c.V0 = (uint)m.ReadU16(c.A2);
                c.V1 = (uint)m.ReadU16(c.A2 + 4);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.A2, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.A2 + 2);
                c.V1 = c.V1 + c.T6;
                m.WriteU16(c.A2 + 4, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                m.WriteU16(c.A2 + 2, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.A0);
                c.V1 = (uint)m.ReadU16(c.A0 + 4);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.A0, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.A0 + 2);
                c.V1 = c.V1 + c.T6;
                m.WriteU16(c.A0 + 4, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                m.WriteU16(c.A0 + 2, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.A1);
                c.V1 = (uint)m.ReadU16(c.A1 + 4);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.A1, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.A1 + 2);
                c.V1 = c.V1 + c.T6;
                c.V0 = c.V0 + c.T5;
                m.WriteU16(c.A1 + 2, (ushort)c.V0);
                m.WriteU16(c.A1 + 4, (ushort)c.V1);
                c.V0 = (uint)m.ReadU16(c.A3);
                c.A0 = m.ReadU32(c.SP + 0x60);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.A3, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.A3 + 2);
                c.V1 = (uint)m.ReadU16(c.A3 + 4);
                c.V0 = c.V0 + c.T5;
                c.V1 = c.V1 + c.T6;
                m.WriteU16(c.A3 + 2, (ushort)c.V0);
                c.V0 = 0x800D0000u;
                m.WriteU16(c.A3 + 4, (ushort)c.V1);
                c.T9 = m.ReadU32(c.SP + 0x64);
                c.V0 = c.V0 + 0x62B0;
                // S0 = 0x800D62B0 + A1 * 240, computed as ((A1 << 4) - A1) << 4, and passed to
                // both calls below.
                c.S0 = c.T9 << 4;
                c.S0 = c.S0 - c.T9;
                c.S0 = c.S0 << 4;
                c.S0 = c.S0 + c.V0;
                c.V0 = (uint)m.ReadU16(c.T1);
                c.V1 = (uint)m.ReadU16(c.T1 + 4);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.T1, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.T1 + 2);
                c.V1 = c.V1 + c.T6;
                m.WriteU16(c.T1 + 4, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                m.WriteU16(c.T1 + 2, (ushort)c.V0);
                // Only here are the three new counts written back to their per-slot tables; the
                // update path below uses whatever counts were loaded at entry.
                c.V0 = 0x800C0000u;
                c.V0 = c.V0 + 0x62A8;
                c.V0 = c.T2 + c.V0;
                m.WriteU32(c.V0, c.FP);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 + 0x7730;
                c.T4 = m.ReadU32(c.SP + 0x20);
                c.V0 = c.T2 + c.V0;
                m.WriteU32(c.V0, c.T4);
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 - 0x7560;
                c.T7 = m.ReadU32(c.SP + 0x1C);
                c.T2 = c.T2 + c.V0;
                m.WriteU32(c.T2, c.T7);
                c.T8 = m.ReadU32(c.SP + 0x60);
                // Word +108 of the 160-byte record at 0x800D5058 + (object halfword +0 - 1) * 160
                // is set to -1. For example, a halfword of 3 selects 0x800D5058 + 320.
                c.T0 = c.T0 + 0x5058;
                c.V1 = (uint)(short)m.ReadU16(c.T8);
                c.A3 = c.S0;
                c.V1 = c.V1 - 1;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.V0 = c.V0 + c.T0;
                c.V1 = 0xFFFFFFFFu;
                // T0 is moved back one record, so A1 = base - 160 + halfword * 160 names the same
                // record that was just marked.
                c.T0 = c.T0 - 160;
                m.WriteU32(c.V0 + 108, c.V1);
                c.V0 = (uint)(short)m.ReadU16(c.T8);
                c.A2 = (uint)(short)m.ReadU16(c.T8 + 0x440);
                c.A1 = c.V0 << 2;
                c.A1 = c.A1 + c.V0;
                c.A1 = c.A1 << 5;
                c.A1 = c.A1 + c.T0;
                c.RA = 0x8010878Cu;
                // func_80074618(object, record, object halfword +0x440, S0 block).
                func_80074618(c, m);
                c.A1 = c.S2;
                c.A2 = c.S0;
                c.A0 = m.ReadU32(c.SP + 0x60);
                c.A3 = 0;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, 0);
                c.RA = 0x801087A8u;
                // func_80074874(object, S2, S0 block, 0), with stack arguments 0 and 0, ends the
                // one-time setup.
                func_80074874(c, m);
            }
            c.S1 = 0x800D0000u;
            c.S1 = c.S1 + 0x4DE0;
            c.A1 = c.S1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.A0 = m.ReadU32(c.SP + 0x60);
            c.V0 = 0xFFFFFF38u;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x801087D0u;
            // The per-call update starts here. func_8007FB10(object, buffer, 0, 0) with stack
            // arguments 0 and -200 (0xFFFFFF38) produces the anchor whose x/z are saved below.
            func_8007FB10(c, m);
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 0x6D30;
            c.A0 = m.ReadU32(c.SP + 0x60);
            c.T9 = m.ReadU32(c.SP + 0x64);
            c.A2 = m.ReadU32(c.SP + 0x68);
            // The seeded point at 0x800D6D30 + A1*8 supplies A3 (x) and the two stack arguments
            // (y, z) for the next func_8007FB10 call.
            c.S2 = c.T9 << 3;
            c.V0 = c.S2 + c.V0;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 2);
            c.A3 = (uint)(short)m.ReadU16(c.V0);
            m.WriteU32(c.SP + 0x10, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 4);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.T4 = (uint)(short)m.ReadU16(c.S1 + 8);
            // The anchor x/z from the -200 call are kept at SP+0x2C/SP+0x30; all three chains
            // measure distances from them.
            m.WriteU32(c.SP + 0x2C, c.T4);
            c.T7 = (uint)(short)m.ReadU16(c.S1 + 12);
            c.A1 = c.S1;
            m.WriteU32(c.SP + 0x30, c.T7);
            c.RA = 0x80108820u;
            func_8007FB10(c, m);
            c.V0 = 0x800D0000u;
            c.T8 = m.ReadU32(c.SP + 0x64);
            c.V0 = c.V0 - 0x7760;
            c.S0 = c.T8 << 2;
            c.S0 = c.S0 + c.T8;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 + c.V0;
            // S4 is high entry 0. The new buffer result is written into it, which re-anchors the
            // chain's first point each call.
            c.S4 = m.ReadU32(c.S0);
            c.V0 = (uint)m.ReadU16(c.S1 + 8);
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 10);
            c.A0 = m.ReadU32(c.SP + 0x60);
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 12);
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x77B8;
            // The second seeded point, at 0x800B77B8 + A1*8, produces high entry 1 the same way.
            c.S2 = c.S2 + c.V0;
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 2);
            c.A3 = (uint)(short)m.ReadU16(c.S2);
            c.A2 = m.ReadU32(c.SP + 0x68);
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 4);
            c.A1 = c.S1;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x80108890u;
            func_8007FB10(c, m);
            c.A0 = m.ReadU32(c.SP + 0x60);
            c.S4 = m.ReadU32(c.S0 + 4);
            c.V0 = (uint)m.ReadU16(c.S1 + 8);
            c.S6 = 100;
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 10);
            c.A2 = m.ReadU32(c.SP + 0x68);
            c.A1 = c.S1;
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 12);
            // A third call with the fixed arguments 100, 0x7D and 0x14 gives the target point; its
            // x/z go to SP+0x24/SP+0x28 and pull chain points in the loop.
            c.A3 = c.S6;
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            c.V0 = 0x7D;
            c.T9 = 0x14;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, c.T9);
            c.RA = 0x801088D4u;
            func_8007FB10(c, m);
            c.T4 = (uint)(short)m.ReadU16(c.S1 + 8);
            c.T7 = m.ReadU32(c.SP + 0x2C);
            c.T8 = m.ReadU32(c.SP + 0x30);
            m.WriteU32(c.SP + 0x24, c.T4);
            c.S1 = (uint)(short)m.ReadU16(c.S1 + 12);
            // Horizontal offset from the anchor to the target. When both components are 0, dx is
            // forced to 4, so the squared sum is 16 rather than 0.
            c.S0 = c.T4 - c.T7;
            m.WriteU32(c.SP + 0x28, c.S1);
            long highStartDxSqJump;
            long highStartDxSqZero;
            if (c.S0 != 0)
            {
                c.S1 = c.S1 - c.T8;
            } else
            {
                c.S1 = c.S1 - c.T8;
                if (c.S1 != 0)
                {
                    // dx is 0 but dz is not, so dx² = 0 goes straight to the distance sum.
                    highStartDxSqJump = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)highStartDxSqJump;
                    c.HI = (uint)(highStartDxSqJump >> 32);
                    goto highStartDistance;
                }
                highStartDxSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)highStartDxSqZero;
                c.HI = (uint)(highStartDxSqZero >> 32);
                c.S0 = 4;
            }
            long highStartDxSq = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)highStartDxSq;
            c.HI = (uint)(highStartDxSq >> 32);
        highStartDistance:
            c.V0 = c.LO;
            long highStartDzSq = (long)(int)c.S1 * (long)(int)c.S1;
            c.LO = (uint)highStartDzSq;
            c.HI = (uint)(highStartDzSq >> 32);
            // S5 = 2 because entries 0 and 1 were just placed.
            c.S5 = 2;
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 0x80108928u;
            SquareRoot0(c, m);
            // S7 is the anchor-to-target horizontal distance, the reference radius for the blend
            // in the loop.
            c.S7 = c.V0;
            // With fewer than three high entries there is nothing to walk.
            c.V0 = (uint)((int)c.S5 < (int)c.FP ? 1 : 0);
            long highDxSqJump;
            long highDxSqZero;
            long highDxSq;
            long highDzSq;
            long highScaledX;
            long highScaledY;
            long highScaledZ;
            long highPullX;
            long highPullY;
            long highPullZ;
            long highFlatXSq;
            long highFlatXSqZero;
            long highFlatXSqMin;
            long highFlatYSq;
            long highFlatLenSq;
            long highDepthSq;
            long highStepX;
            long highStepY;
            long highStepZ;
            if (c.V0 == 0)
            {
                c.S1 = 0x800D0000u;
            } else
            {
                c.S1 = 0x800D0000u;
                // SP+0x34 is a byte offset into the row that trails S5 by two entries and starts
                // at entry 0.
                m.WriteU32(c.SP + 0x34, 0);
                while (true)
                {
                    c.V0 = c.S5 << 2;
                    c.T7 = 0x800D0000u;
                    c.T7 = c.T7 - 0x7760;
                    c.T9 = 0x800D0000u;
                    c.T9 = c.T9 - 0x7760;
                    c.A0 = 0x800B0000u;
                    c.T4 = m.ReadU32(c.SP + 0x64);
                    c.T8 = m.ReadU32(c.SP + 0x34);
                    // The low halfword of the word at 0x800AAE34 is added to the point's +2
                    // component before the distance test.
                    c.A0 = (uint)m.ReadU16(c.A0 - 0x51CC);
                    c.V1 = c.T4 << 2;
                    c.V1 = c.V1 + c.T4;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.T7;
                    c.V1 = c.T8 + c.V1;
                    c.V1 = c.V1 + c.T9;
                    // S3 is entry S5, the point being moved, and S4 is entry S5 - 2, the point it
                    // is placed from.
                    c.S3 = m.ReadU32(c.V0);
                    c.S4 = m.ReadU32(c.V1);
                    c.T4 = m.ReadU32(c.SP + 0x2C);
                    c.T7 = m.ReadU32(c.SP + 0x30);
                    c.V0 = (uint)(short)m.ReadU16(c.S3);
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                    // Horizontal offset of S3 from the anchor, with the same both-zero guard as
                    // above.
                    c.S0 = c.V0 - c.T4;
                    c.V0 = (uint)m.ReadU16(c.S3 + 2);
                    c.S1 = c.V1 - c.T7;
                    c.V0 = c.V0 + c.A0;
                    if (c.S0 != 0)
                    {
                        m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    } else
                    {
                        m.WriteU16(c.S3 + 2, (ushort)c.V0);
                        if (c.S1 != 0)
                        {
                            highDxSqJump = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)highDxSqJump;
                            c.HI = (uint)(highDxSqJump >> 32);
                            goto highDistance;
                        }
                        highDxSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)highDxSqZero;
                        c.HI = (uint)(highDxSqZero >> 32);
                        c.S0 = 4;
                    }
                    highDxSq = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)highDxSq;
                    c.HI = (uint)(highDxSq >> 32);
                highDistance:
                    c.V0 = c.LO;
                    highDzSq = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)highDzSq;
                    c.HI = (uint)(highDzSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x801089D8u;
                    SquareRoot0(c, m);
                    // A1 is S3's horizontal distance from the anchor.
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)m.ReadU16(c.S3);
                    c.A3 = (uint)(short)m.ReadU16(c.S4);
                    c.A0 = (uint)(short)m.ReadU16(c.S3 + 2);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 2);
                    c.A2 = (uint)(short)m.ReadU16(c.S4 + 4);
                    // S0, S2 and S1 become S3 minus S4 in x, y and z.
                    c.S0 = c.V1 - c.A3;
                    c.S2 = c.A0 - c.V0;
                    c.V0 = c.S7 + 64;
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                    // Points closer to the anchor than S7 + 64 have their offset blended toward
                    // the target; farther points keep their own direction.
                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.S1 = c.V1 - c.A2;
                    } else
                    {
                        c.S1 = c.V1 - c.A2;
                        // Blend weight A1 = S7 + 64 - distance, capped at 64, and always at least
                        // 1 on this path. For example, S7 = 200 and distance 220 give A1 = 44 and
                        // V0 = 64 - 44 = 20.
                        c.V0 = c.A1 - 64;
                        c.A1 = c.S7 - c.V0;
                        c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = 64;
                        } else
                        {
                            c.V0 = 64;
                            c.A1 = 64;
                        }
                        c.V0 = c.V0 - c.A1;
                        highScaledX = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)highScaledX;
                        c.HI = (uint)(highScaledX >> 32);
                        c.S0 = c.LO;
                        highScaledY = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)highScaledY;
                        c.HI = (uint)(highScaledY >> 32);
                        c.S2 = c.LO;
                        highScaledZ = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)highScaledZ;
                        c.HI = (uint)(highScaledZ >> 32);
                        c.T4 = m.ReadU32(c.SP + 0x24);
                        c.S1 = c.LO;
                        c.V0 = c.T4 - c.A3;
                        // The pull terms are target x minus S4.x, the constant S6 (100) for y, and
                        // target z minus S4.z, each multiplied by A1.
                        highPullX = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)highPullX;
                        c.HI = (uint)(highPullX >> 32);
                        c.V1 = c.LO;
                        highPullY = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)highPullY;
                        c.HI = (uint)(highPullY >> 32);
                        c.T4 = m.ReadU32(c.SP + 0x28);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        highPullZ = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)highPullZ;
                        c.HI = (uint)(highPullZ >> 32);
                        // Each component becomes (own * V0 + pull * A1) >> 6. With own dx 64 and
                        // pull 128 at weights 20/44, (1280 + 5632) >> 6 = 108; with A1 = 64 the
                        // point's own offset drops out.
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S2 = c.S2 + c.A0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                        c.T0 = c.LO;
                        c.S1 = c.S1 + c.T0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                    }
                    // On odd S5 the x offset is scaled by 1.5 (S0 + (S0 >> 1)). For example, 40
                    // becomes 60, and -3 becomes -5 because the shift rounds down.
                    c.V0 = c.S5 & 1;
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)c.S0 >> 1);
                    } else
                    {
                        c.V0 = (uint)((int)c.S0 >> 1);
                        c.S0 = c.S0 + c.V0;
                    }
                    // If x and y are both 0, x is forced to 4, so the sum passed to SquareRoot0 is
                    // at least 16.
                    if (c.S0 != 0)
                    {
                        highFlatXSq = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)highFlatXSq;
                        c.HI = (uint)(highFlatXSq >> 32);
                    } else
                    {
                        highFlatXSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)highFlatXSqZero;
                        c.HI = (uint)(highFlatXSqZero >> 32);
                        if (c.S2 == 0)
                        {
                            c.S0 = 4;
                            highFlatXSqMin = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)highFlatXSqMin;
                            c.HI = (uint)(highFlatXSqMin >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    highFlatYSq = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)highFlatYSq;
                    c.HI = (uint)(highFlatYSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80108AE4u;
                    // The length of (x, y, z) is built in two steps: flat = SquareRoot0(x² + y²),
                    // then SquareRoot0(flat² + z²).
                    SquareRoot0(c, m);
                    highFlatLenSq = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)highFlatLenSq;
                    c.HI = (uint)(highFlatLenSq >> 32);
                    c.V0 = c.LO;
                    highDepthSq = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)highDepthSq;
                    c.HI = (uint)(highDepthSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80108B04u;
                    SquareRoot0(c, m);
                    highStepX = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)highStepX;
                    c.HI = (uint)(highStepX >> 32);
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    // Signed x * 100 / length, with LO as the quotient and HI as the remainder. A
                    // zero divisor skips the divide and calls Bios.Break.
                    if (c.A1 != 0)
                    {
                        if (c.V1 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    // Divisor -1 with dividend 0x80000000 also calls Bios.Break, and LO is set to
                    // 0x80000000 instead of using a C# divide, which would throw.
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.V1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    // The y step uses the same divide and guards.
                    highStepY = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)highStepY;
                    c.HI = (uint)(highStepY >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0)
                    {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.T0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    // The z step uses the same divide and guards.
                    highStepZ = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)highStepZ;
                    c.HI = (uint)(highStepZ >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0)
                    {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.T0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    // S3 = S4 + step, placing the point about 100 units from S4. If SquareRoot0
                    // returns 30 and then 50 for the offset (30, 0, 40), the step is (60, 0, 80).
                    c.V0 = (uint)m.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S4 + 2);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S4 + 4);
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 2);
                    c.V0 = c.V0 + c.A1;
                    // A resulting y above 0 is written back as 0, so no point ends with a positive
                    // y.
                    if ((int)c.V1 <= 0)
                    {
                        m.WriteU16(c.S3 + 4, (ushort)c.V0);
                    } else
                    {
                        m.WriteU16(c.S3 + 4, (ushort)c.V0);
                        m.WriteU16(c.S3 + 2, (ushort)0);
                    }
                    // S5 and the trailing offset advance together; the offset is stored when the
                    // loop continues and once more after it exits.
                    c.S5 = c.S5 + 1;
                    c.T4 = m.ReadU32(c.SP + 0x34);
                    c.V0 = (uint)((int)c.S5 < (int)c.FP ? 1 : 0);
                    c.T4 = c.T4 + 4;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    m.WriteU32(c.SP + 0x34, c.T4);
                }
                m.WriteU32(c.SP + 0x34, c.T4);
                c.S1 = 0x800D0000u;
            }
            // Low chain: entries 0 and 1 are re-anchored from the points seeded at 0x800C61D8 and
            // 0x800C7F38, in the same way as the high chain.
            c.V0 = 0x800C0000u;
            c.V0 = c.V0 + 0x61D8;
            c.A0 = m.ReadU32(c.SP + 0x60);
            c.T7 = m.ReadU32(c.SP + 0x64);
            c.A2 = m.ReadU32(c.SP + 0x68);
            c.S2 = c.T7 << 3;
            c.V0 = c.S2 + c.V0;
            c.A3 = (uint)(short)m.ReadU16(c.V0);
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 2);
            c.S1 = c.S1 + 0x4DE0;
            m.WriteU32(c.SP + 0x10, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 4);
            c.A1 = c.S1;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x80108C58u;
            func_8007FB10(c, m);
            c.V0 = 0x800D0000u;
            c.T8 = m.ReadU32(c.SP + 0x64);
            c.V0 = c.V0 + 0x4308;
            c.S0 = c.T8 << 2;
            c.S0 = c.S0 + c.T8;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 + c.V0;
            c.S4 = m.ReadU32(c.S0);
            c.V0 = (uint)m.ReadU16(c.S1 + 8);
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 10);
            c.A0 = m.ReadU32(c.SP + 0x60);
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 12);
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            c.V0 = 0x800C0000u;
            c.V0 = c.V0 + 0x7F38;
            c.S2 = c.S2 + c.V0;
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 2);
            c.A3 = (uint)(short)m.ReadU16(c.S2);
            c.A2 = m.ReadU32(c.SP + 0x68);
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 4);
            c.A1 = c.S1;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x80108CC8u;
            func_8007FB10(c, m);
            c.S4 = m.ReadU32(c.S0 + 4);
            c.V0 = (uint)m.ReadU16(c.S1 + 8);
            c.A0 = m.ReadU32(c.SP + 0x60);
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 10);
            c.A2 = m.ReadU32(c.SP + 0x68);
            c.A1 = c.S1;
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 12);
            // The low chain's target call passes -100 (0xFFFFFF9C) where the high chain passed
            // 100.
            c.A3 = 0xFFFFFF9Cu;
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            c.V0 = 0x7D;
            c.T9 = 0x14;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, c.T9);
            c.RA = 0x80108D08u;
            func_8007FB10(c, m);
            c.T4 = (uint)(short)m.ReadU16(c.S1 + 8);
            c.T7 = m.ReadU32(c.SP + 0x2C);
            c.T8 = m.ReadU32(c.SP + 0x30);
            c.S6 = 100;
            // The low target x/z overwrite SP+0x24/SP+0x28, while the anchor at SP+0x2C/SP+0x30
            // from the -200 call is reused unchanged.
            m.WriteU32(c.SP + 0x24, c.T4);
            c.S1 = (uint)(short)m.ReadU16(c.S1 + 12);
            c.S0 = c.T4 - c.T7;
            m.WriteU32(c.SP + 0x28, c.S1);
            long lowStartDxSqJump;
            long lowStartDxSqZero;
            if (c.S0 != 0)
            {
                c.S1 = c.S1 - c.T8;
            } else
            {
                c.S1 = c.S1 - c.T8;
                if (c.S1 != 0)
                {
                    lowStartDxSqJump = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)lowStartDxSqJump;
                    c.HI = (uint)(lowStartDxSqJump >> 32);
                    goto lowStartDistance;
                }
                lowStartDxSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)lowStartDxSqZero;
                c.HI = (uint)(lowStartDxSqZero >> 32);
                c.S0 = 4;
            }
            long lowStartDxSq = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)lowStartDxSq;
            c.HI = (uint)(lowStartDxSq >> 32);
        lowStartDistance:
            c.V0 = c.LO;
            long lowStartDzSq = (long)(int)c.S1 * (long)(int)c.S1;
            c.LO = (uint)lowStartDzSq;
            c.HI = (uint)(lowStartDzSq >> 32);
            // S7 becomes the anchor-to-low-target distance, and the loop is bounded by the low
            // count at SP+0x1C.
            c.S5 = 2;
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 0x80108D60u;
            SquareRoot0(c, m);
            c.T4 = m.ReadU32(c.SP + 0x1C);
            c.S7 = c.V0;
            c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
            long lowDxSqJump;
            long lowDxSqZero;
            long lowDxSq;
            long lowDzSq;
            long lowScaledX;
            long lowScaledY;
            long lowScaledZ;
            long lowPullX;
            long lowPullY;
            long lowPullZ;
            long lowFlatXSq;
            long lowFlatXSqZero;
            long lowFlatXSqMin;
            long lowFlatYSq;
            long lowFlatLenSq;
            long lowDepthSq;
            long lowStepX;
            long lowStepY;
            long lowStepZ;
            if (c.V0 != 0)
            {
                // FP is free at this point and becomes the byte offset trailing S5 by two entries.
                c.FP = 0;
                while (true)
                {
                    c.V0 = c.S5 << 2;
                    c.T8 = 0x800D0000u;
                    c.T8 = c.T8 + 0x4308;
                    c.T9 = 0x800D0000u;
                    c.T9 = c.T9 + 0x4308;
                    c.A0 = 0x800B0000u;
                    c.T7 = m.ReadU32(c.SP + 0x64);
                    c.T4 = m.ReadU32(c.SP + 0x2C);
                    c.A0 = (uint)m.ReadU16(c.A0 - 0x51CC);
                    c.V1 = c.T7 << 2;
                    c.V1 = c.V1 + c.T7;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.T8;
                    c.V1 = c.FP + c.V1;
                    c.V1 = c.V1 + c.T9;
                    // S3 is low entry S5, and S4 is low entry S5 - 2.
                    c.S3 = m.ReadU32(c.V0);
                    c.S4 = m.ReadU32(c.V1);
                    c.T7 = m.ReadU32(c.SP + 0x30);
                    c.V0 = (uint)(short)m.ReadU16(c.S3);
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                    c.S0 = c.V0 - c.T4;
                    c.V0 = (uint)m.ReadU16(c.S3 + 2);
                    c.S1 = c.V1 - c.T7;
                    c.V0 = c.V0 + c.A0;
                    if (c.S0 != 0)
                    {
                        m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    } else
                    {
                        m.WriteU16(c.S3 + 2, (ushort)c.V0);
                        if (c.S1 != 0)
                        {
                            lowDxSqJump = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)lowDxSqJump;
                            c.HI = (uint)(lowDxSqJump >> 32);
                            goto lowDistance;
                        }
                        lowDxSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)lowDxSqZero;
                        c.HI = (uint)(lowDxSqZero >> 32);
                        c.S0 = 4;
                    }
                    lowDxSq = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)lowDxSq;
                    c.HI = (uint)(lowDxSq >> 32);
                lowDistance:
                    c.V0 = c.LO;
                    lowDzSq = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)lowDzSq;
                    c.HI = (uint)(lowDzSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80108E10u;
                    SquareRoot0(c, m);
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)m.ReadU16(c.S3);
                    c.A3 = (uint)(short)m.ReadU16(c.S4);
                    c.A0 = (uint)(short)m.ReadU16(c.S3 + 2);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 2);
                    c.A2 = (uint)(short)m.ReadU16(c.S4 + 4);
                    c.S0 = c.V1 - c.A3;
                    c.S2 = c.A0 - c.V0;
                    c.V0 = c.S7 + 64;
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.S1 = c.V1 - c.A2;
                    } else
                    {
                        c.S1 = c.V1 - c.A2;
                        // Same capped weight as the high chain; the pull y term is again S6 = 100
                        // times the weight.
                        c.V0 = c.A1 - 64;
                        c.A1 = c.S7 - c.V0;
                        c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = 64;
                        } else
                        {
                            c.V0 = 64;
                            c.A1 = 64;
                        }
                        c.V0 = c.V0 - c.A1;
                        lowScaledX = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)lowScaledX;
                        c.HI = (uint)(lowScaledX >> 32);
                        c.S0 = c.LO;
                        lowScaledY = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)lowScaledY;
                        c.HI = (uint)(lowScaledY >> 32);
                        c.S2 = c.LO;
                        lowScaledZ = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)lowScaledZ;
                        c.HI = (uint)(lowScaledZ >> 32);
                        c.T4 = m.ReadU32(c.SP + 0x24);
                        c.S1 = c.LO;
                        c.V0 = c.T4 - c.A3;
                        lowPullX = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)lowPullX;
                        c.HI = (uint)(lowPullX >> 32);
                        c.V1 = c.LO;
                        lowPullY = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)lowPullY;
                        c.HI = (uint)(lowPullY >> 32);
                        c.T4 = m.ReadU32(c.SP + 0x28);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        lowPullZ = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)lowPullZ;
                        c.HI = (uint)(lowPullZ >> 32);
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S2 = c.S2 + c.A0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                        c.T0 = c.LO;
                        c.S1 = c.S1 + c.T0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                    }
                    // Same odd-index 1.5 stretch of x as the high chain.
                    c.V0 = c.S5 & 1;
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)c.S0 >> 1);
                    } else
                    {
                        c.V0 = (uint)((int)c.S0 >> 1);
                        c.S0 = c.S0 + c.V0;
                    }
                    if (c.S0 != 0)
                    {
                        lowFlatXSq = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)lowFlatXSq;
                        c.HI = (uint)(lowFlatXSq >> 32);
                    } else
                    {
                        lowFlatXSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)lowFlatXSqZero;
                        c.HI = (uint)(lowFlatXSqZero >> 32);
                        if (c.S2 == 0)
                        {
                            c.S0 = 4;
                            lowFlatXSqMin = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)lowFlatXSqMin;
                            c.HI = (uint)(lowFlatXSqMin >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    lowFlatYSq = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)lowFlatYSq;
                    c.HI = (uint)(lowFlatYSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80108F1Cu;
                    SquareRoot0(c, m);
                    lowFlatLenSq = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)lowFlatLenSq;
                    c.HI = (uint)(lowFlatLenSq >> 32);
                    c.V0 = c.LO;
                    lowDepthSq = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)lowDepthSq;
                    c.HI = (uint)(lowDepthSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80108F3Cu;
                    SquareRoot0(c, m);
                    lowStepX = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)lowStepX;
                    c.HI = (uint)(lowStepX >> 32);
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    // Same guarded divides as the high chain, turning the offset into a 100-length
                    // step.
                    if (c.A1 != 0)
                    {
                        if (c.V1 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.V1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    lowStepY = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)lowStepY;
                    c.HI = (uint)(lowStepY >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0)
                    {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.T0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    lowStepZ = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)lowStepZ;
                    c.HI = (uint)(lowStepZ >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0)
                    {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.T0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    c.V0 = (uint)m.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S4 + 2);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S4 + 4);
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 2);
                    c.V0 = c.V0 + c.A1;
                    // A positive y is clamped to 0, as in the high chain.
                    if ((int)c.V1 <= 0)
                    {
                        m.WriteU16(c.S3 + 4, (ushort)c.V0);
                    } else
                    {
                        m.WriteU16(c.S3 + 4, (ushort)c.V0);
                        m.WriteU16(c.S3 + 2, (ushort)0);
                    }
                    c.T4 = m.ReadU32(c.SP + 0x1C);
                    c.S5 = c.S5 + 1;
                    c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.FP = c.FP + 4;
                }
                c.FP = c.FP + 4;
            }
            c.T7 = m.ReadU32(c.SP + 0x60);
            // If bit 0 of the object's word at +0x90 is set, the shared word becomes 0x50 before
            // the mid chain reads it; otherwise it keeps its current value.
            c.V0 = m.ReadU32(c.T7 + 0x90);
            c.V0 = c.V0 & 1;
            if (c.V0 == 0)
            {
                c.S6 = 100;
            } else
            {
                c.S6 = 100;
                c.V1 = 0x800B0000u;
                c.V0 = 0x50;
                m.WriteU32(c.V1 - 0x51CC, c.V0);
            }
            c.S0 = 0x800D0000u;
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 0x5260;
            c.A0 = m.ReadU32(c.SP + 0x60);
            c.T8 = m.ReadU32(c.SP + 0x64);
            c.A2 = m.ReadU32(c.SP + 0x68);
            c.V1 = c.T8 << 3;
            // The mid chain has a single seeded point: the one at 0x800D5260 + A1*8 produces mid
            // entry 0.
            c.V1 = c.V1 + c.V0;
            c.A3 = (uint)(short)m.ReadU16(c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 2);
            c.S0 = c.S0 + 0x4DE0;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 4);
            c.A1 = c.S0;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x801090B4u;
            func_8007FB10(c, m);
            c.V1 = 0x800C0000u;
            c.V1 = c.V1 + 0x6090;
            c.T9 = m.ReadU32(c.SP + 0x64);
            c.A0 = m.ReadU32(c.SP + 0x60);
            c.V0 = c.T9 << 2;
            c.V0 = c.V0 + c.T9;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            // S4 holds mid entry 0 and serves as the predecessor of entry 1.
            c.S4 = m.ReadU32(c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 8);
            c.A1 = c.S0;
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 10);
            c.A2 = m.ReadU32(c.SP + 0x68);
            c.A3 = 0;
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 12);
            c.T4 = 0x14;
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            c.V0 = 0x7D;
            m.WriteU32(c.SP + 0x10, c.V0);
            // The mid target call uses 0, 0x7D and 40 (T4 + T4).
            c.V0 = c.T4 + c.T4;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x80109114u;
            func_8007FB10(c, m);
            c.T7 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.T8 = m.ReadU32(c.SP + 0x2C);
            c.T4 = m.ReadU32(c.SP + 0x30);
            m.WriteU32(c.SP + 0x24, c.T7);
            c.S0 = (uint)(short)m.ReadU16(c.S0 + 12);
            m.WriteU32(c.SP + 0x28, c.S0);
            c.T9 = m.ReadU32(c.SP + 0x28);
            // S0 and S1 are the mid target's x/z offset from the same anchor, with the same
            // both-zero guard.
            c.S0 = c.T7 - c.T8;
            long midStartDxSqJump;
            long midStartDxSqZero;
            if (c.S0 != 0)
            {
                c.S1 = c.T9 - c.T4;
            } else
            {
                c.S1 = c.T9 - c.T4;
                if (c.S1 != 0)
                {
                    midStartDxSqJump = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)midStartDxSqJump;
                    c.HI = (uint)(midStartDxSqJump >> 32);
                    goto midStartDistance;
                }
                midStartDxSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)midStartDxSqZero;
                c.HI = (uint)(midStartDxSqZero >> 32);
                c.S0 = 4;
            }
            long midStartDxSq = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)midStartDxSq;
            c.HI = (uint)(midStartDxSq >> 32);
        midStartDistance:
            c.V0 = c.LO;
            long midStartDzSq = (long)(int)c.S1 * (long)(int)c.S1;
            c.LO = (uint)midStartDzSq;
            c.HI = (uint)(midStartDzSq >> 32);
            // S5 starts at 1 because only entry 0 was re-anchored.
            c.S5 = 1;
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 0x80109170u;
            SquareRoot0(c, m);
            c.T4 = m.ReadU32(c.SP + 0x20);
            c.S7 = c.V0;
            c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 0x800C0000u;
            } else
            {
                c.V0 = 0x800C0000u;
                // FP holds the mid-list base 0x800C6090 for the whole loop.
                c.FP = c.V0 + 0x6090;
                while (true)
                {
                    c.V1 = c.S5 << 2;
                    c.A0 = 0x800B0000u;
                    c.T7 = m.ReadU32(c.SP + 0x64);
                    c.T8 = m.ReadU32(c.SP + 0x2C);
                    c.A0 = (uint)m.ReadU16(c.A0 - 0x51CC);
                    c.V0 = c.T7 << 2;
                    c.V0 = c.V0 + c.T7;
                    c.V0 = c.V0 << 3;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.FP;
                    // S3 is mid entry S5; unlike the other two chains, its predecessor S4 is the
                    // entry directly before it.
                    c.S3 = m.ReadU32(c.V1);
                    c.T9 = m.ReadU32(c.SP + 0x30);
                    c.V0 = (uint)(short)m.ReadU16(c.S3);
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                    c.S0 = c.V0 - c.T8;
                    c.V0 = (uint)m.ReadU16(c.S3 + 2);
                    c.S1 = c.V1 - c.T9;
                    c.V0 = c.V0 + c.A0;
                    long midDxSqJump;
                    long midDxSqZero;
                    if (c.S0 != 0)
                    {
                        m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    } else
                    {
                        m.WriteU16(c.S3 + 2, (ushort)c.V0);
                        if (c.S1 != 0)
                        {
                            midDxSqJump = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)midDxSqJump;
                            c.HI = (uint)(midDxSqJump >> 32);
                            goto midDistance;
                        }
                        midDxSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)midDxSqZero;
                        c.HI = (uint)(midDxSqZero >> 32);
                        c.S0 = 4;
                    }
                    long midDxSq = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)midDxSq;
                    c.HI = (uint)(midDxSq >> 32);
                midDistance:
                    c.V0 = c.LO;
                    long midDzSq = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)midDzSq;
                    c.HI = (uint)(midDzSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80109204u;
                    SquareRoot0(c, m);
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)m.ReadU16(c.S3);
                    c.A3 = (uint)(short)m.ReadU16(c.S4);
                    c.A0 = (uint)(short)m.ReadU16(c.S3 + 2);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 2);
                    c.A2 = (uint)(short)m.ReadU16(c.S4 + 4);
                    c.S0 = c.V1 - c.A3;
                    c.S2 = c.A0 - c.V0;
                    c.V0 = c.S7 + 64;
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                    long midScaledX;
                    long midScaledY;
                    long midScaledZ;
                    long midPullX;
                    long midPullY;
                    long midPullZ;
                    if (c.V0 == 0)
                    {
                        c.S1 = c.V1 - c.A2;
                    } else
                    {
                        c.S1 = c.V1 - c.A2;
                        c.V0 = c.A1 - 64;
                        c.A1 = c.S7 - c.V0;
                        c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = 64;
                        } else
                        {
                            c.V0 = 64;
                            c.A1 = 64;
                        }
                        c.V0 = c.V0 - c.A1;
                        midScaledX = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)midScaledX;
                        c.HI = (uint)(midScaledX >> 32);
                        c.S0 = c.LO;
                        midScaledY = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)midScaledY;
                        c.HI = (uint)(midScaledY >> 32);
                        c.S2 = c.LO;
                        midScaledZ = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)midScaledZ;
                        c.HI = (uint)(midScaledZ >> 32);
                        c.T4 = m.ReadU32(c.SP + 0x24);
                        c.S1 = c.LO;
                        c.V0 = c.T4 - c.A3;
                        midPullX = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)midPullX;
                        c.HI = (uint)(midPullX >> 32);
                        c.V1 = c.LO;
                        midPullY = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)midPullY;
                        c.HI = (uint)(midPullY >> 32);
                        c.T4 = m.ReadU32(c.SP + 0x28);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        midPullZ = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)midPullZ;
                        c.HI = (uint)(midPullZ >> 32);
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S2 = c.S2 + c.A0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                        c.T0 = c.LO;
                        c.S1 = c.S1 + c.T0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                    }
                    long midFlatXSq;
                    long midFlatXSqZero;
                    long midFlatXSqMin;
                    // The mid chain has no odd-index x stretch, only the both-zero guard.
                    if (c.S0 != 0)
                    {
                        midFlatXSq = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)midFlatXSq;
                        c.HI = (uint)(midFlatXSq >> 32);
                    } else
                    {
                        midFlatXSqZero = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)midFlatXSqZero;
                        c.HI = (uint)(midFlatXSqZero >> 32);
                        if (c.S2 == 0)
                        {
                            c.S0 = 4;
                            midFlatXSqMin = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)midFlatXSqMin;
                            c.HI = (uint)(midFlatXSqMin >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    long midFlatYSq = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)midFlatYSq;
                    c.HI = (uint)(midFlatYSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80109300u;
                    SquareRoot0(c, m);
                    long midFlatLenSq = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)midFlatLenSq;
                    c.HI = (uint)(midFlatLenSq >> 32);
                    c.V0 = c.LO;
                    long midDepthSq = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)midDepthSq;
                    c.HI = (uint)(midDepthSq >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80109320u;
                    SquareRoot0(c, m);
                    long midStepX = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)midStepX;
                    c.HI = (uint)(midStepX >> 32);
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    if (c.A1 != 0)
                    {
                        if (c.V1 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.V1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    long midStepY = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)midStepY;
                    c.HI = (uint)(midStepY >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0)
                    {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.T0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    long midStepZ = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)midStepZ;
                    c.HI = (uint)(midStepZ >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0)
                    {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u)
                        {
                            c.LO = 2147483648u;
                            c.HI = 0;
                        } else
                        {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At)
                    {
                        c.At = 2147483648u;
                    } else
                    {
                        c.At = 2147483648u;
                        if (c.T0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    c.V0 = (uint)m.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S4 + 2);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S4 + 4);
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 2);
                    c.V0 = c.V0 + c.A1;
                    // A positive y is clamped to 0, as in the other chains.
                    if ((int)c.V1 <= 0)
                    {
                        m.WriteU16(c.S3 + 4, (ushort)c.V0);
                    } else
                    {
                        m.WriteU16(c.S3 + 4, (ushort)c.V0);
                        m.WriteU16(c.S3 + 2, (ushort)0);
                    }
                    c.T4 = m.ReadU32(c.SP + 0x20);
                    c.S5 = c.S5 + 1;
                    c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    // The moved point becomes the predecessor for the next entry.
                    c.S4 = c.S3;
                }
                c.S4 = c.S3;
            }
            c.V1 = 0x800B0000u;
            // The saved registers are restored from the frame before it is released.
            c.RA = m.ReadU32(c.SP + 0x5C);
            c.FP = m.ReadU32(c.SP + 0x58);
            c.S7 = m.ReadU32(c.SP + 0x54);
            c.S6 = m.ReadU32(c.SP + 0x50);
            c.S5 = m.ReadU32(c.SP + 0x4C);
            c.S4 = m.ReadU32(c.SP + 0x48);
            c.S3 = m.ReadU32(c.SP + 0x44);
            c.S2 = m.ReadU32(c.SP + 0x40);
            c.S1 = m.ReadU32(c.SP + 0x3C);
            c.S0 = m.ReadU32(c.SP + 0x38);
            c.V0 = 0x28;
            // Every exit leaves 0x28 in the shared word, whether 0x78 or 0x50 was in use during
            // this call.
            m.WriteU32(c.V1 - 0x51CC, c.V0);
            // Releases the 0x60-byte frame taken at entry.
            c.SP = c.SP + 0x60;
        }
    }
}
