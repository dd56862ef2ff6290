/*
 * Scans two 1620-byte slot records that start at 0x800AD330 + 1620 and gives each one per-slot
 * setup, using a MIPS-style register context `c` and memory `m`. Each routine that calls out first
 * saves its return address and the S registers it uses on the stack in memory, then restores them
 * before returning. ptr_80110EF0 fills a nine-word table, and four of its entries are the entry
 * addresses of ptr_80110F48, ptr_80110F50, ptr_80110F78 and ptr_801110EC. ptr_801110EC prepares
 * one slot and a 160-byte record at 0x800D57A0. ptr_8010B71C later reads the slot's status fields
 * and, on matching code pairs, calls helpers or writes shared globals. ptr_80110F78 fills a
 * 244-byte record at 0x800D6B48.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// For slot indexes 0 and 1, this routine checks that the slot is eligible. It then runs
        /// two per-slot helpers and tests the word at +52 and the word at +48 against a fixed list
        /// of code pairs, one pair at a time. Most matches call func_8010A38C, func_8010908C or
        /// func_80109518 and store that call's V0 at 0x8010BCE0. Because each match overwrites that
        /// word, the last pair that matches in this order wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010B71C(CpuContext c, IMemory m)
        {
            // Records this routine's entry address with CallRing before any register or memory
            // change.
            CallRing.Enter(0x8010B71Cu);
            // Opens a 48-byte frame. RA goes to SP+40 and S0..S5 go to SP+16..36. S registers keep
            // their values across the helper calls, so the loop state lives in them, and the
            // epilogue puts the caller's values back.
            c.SP -= 48;
            m.WriteU32(c.SP + 20, c.S1);
            // S1 is the slot index passed as A0 to every helper. It runs over 0 and 1.
            c.S1 = 0;
            c.V0 = 0x800B0000u;
            m.WriteU32(c.SP + 28, c.S3);
            // S3 = 0x800B0000 - 11472 = 0x800AD330, the base of the slot array. Slot s lives at S3
            // + 1620*(s+1).
            c.S3 = c.V0 - 11472;
            m.WriteU32(c.SP + 36, c.S5);
            // S5 holds the constant 1, which several checks compare against the word at +48.
            c.S5 = 1;
            m.WriteU32(c.SP + 32, c.S4);
            // S4 - 17184 = 0x8010BCE0. That is where each helper result picked by a match is
            // stored.
            c.S4 = 0x80110000u;
            m.WriteU32(c.SP + 24, c.S2);
            // S2 starts at one stride (1620), so slot 0 is at S3+1620 rather than at S3 itself.
            c.S2 = 1620;
            m.WriteU32(c.SP + 40, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            while (true)
            {
                // S0 is the current slot's base. As an S register it keeps that value across
                // helper calls.
                c.S0 = c.S2 + c.S3;
                // The halfword at +1104 is read sign-extended. Any nonzero value skips all work
                // for this slot and goes straight to the index increment.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104);
                if (c.V0 == 0)
                {
                    // The slot proceeds when the word at +68 is zero, or when +68 is nonzero and
                    // the word at +80 is zero. It is skipped only when both words are nonzero.
                    c.V0 = m.ReadU32(c.S0 + 68);
                    if (c.V0 != 0)
                        c.V0 = m.ReadU32(c.S0 + 80);
                    if (c.V0 == 0)
                    {
                        // Both helpers run before any code check. The checks below read +52 and
                        // +48 again from memory, so they see whatever these calls leave there.
                        c.A0 = c.S1;
                        c.RA = 0x8010B790u;
                        func_8010B450(c, m);
                        c.A0 = c.S1;
                        c.RA = 0x8010B798u;
                        func_8010AFE8(c, m);

                        // V0 is loaded with each code just before its compare. A0 is set back to
                        // the slot base ahead of each block, because the following block reads
                        // A0+52 and a helper call may have changed A0.
                        c.V1 = m.ReadU32(c.S0 + 52);
                        c.V0 = 0x6B;
                        c.A0 = c.S2 + c.S3;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU32(c.S0 + 48);
                            if (c.V0 == c.S5)
                            {
                                // Pair (0x6B, 1) calls func_8010A38C with the slot index and
                                // selector 0. The other func_8010A38C blocks differ only in their
                                // pair and the A1 selector value.
                                c.A0 = c.S1;
                                c.A1 = 0;
                                c.RA = 0x8010B7C4u;
                                func_8010A38C(c, m);
                                // Stores the helper's V0 at 0x8010BCE0. A later match in this same
                                // pass, or in slot 1's pass, overwrites it.
                                m.WriteU32(c.S4 - 17184, c.V0);
                                // Puts the slot base back in A0 so the next test reads the same
                                // slot's fields.
                                c.A0 = c.S2 + c.S3;
                            }
                        }

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x69;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V0 == c.S5)
                            {
                                // Pair (0x69, 1) uses selector 12.
                                c.A0 = c.S1;
                                c.A1 = 12;
                                c.RA = 0x8010B7F8u;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x6A;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 5;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                // Pair (0x6A, 5) passes 0xFFFFFFFF, which is -1 when read as a
                                // signed value.
                                c.A1 = 0xFFFFFFFFu;
                                c.RA = 0x8010B82Cu;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x49;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x41;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                // Pair (0x49, 0x41) uses selector 2.
                                c.A1 = 2;
                                c.RA = 0x8010B860u;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x82;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x12;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                // Pair (0x82, 0x12) uses selector 0.
                                c.A1 = 0;
                                c.RA = 0x8010B894u;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x7C;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 4;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                // Pair (0x7C, 4) calls func_8010908C with only the slot index set
                                // here. Its V0 is stored in the same result word.
                                c.A0 = c.S1;
                                c.RA = 0x8010B8C4u;
                                func_8010908C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x7B;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 4;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                // Pair (0x7B, 4) makes the same call to func_8010908C.
                                c.A0 = c.S1;
                                c.RA = 0x8010B8F4u;
                                func_8010908C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x6F;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x0E;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                // Pair (0x6F, 0x0E) calls func_80109518 with the slot index. The
                                // next three blocks make the same call for (0x70, 0x0F), (0x71,
                                // 0x10) and (0x8E, 0x12).
                                c.A0 = c.S1;
                                c.RA = 0x8010B924u;
                                func_80109518(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x70;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x0F;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                c.RA = 0x8010B954u;
                                func_80109518(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x71;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x10;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                c.RA = 0x8010B984u;
                                func_80109518(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x8E;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x12;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                c.RA = 0x8010B9B4u;
                                func_80109518(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x6C;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 5;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                // Pairs (0x6C, 5), (0x52, 2), (0x6D, 5) and (0x6E, 5) all call
                                // func_8010A38C with selector 1.
                                c.A1 = 1;
                                c.RA = 0x8010B9E8u;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x52;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 2;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                c.A1 = 1;
                                c.RA = 0x8010BA1Cu;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x6D;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 5;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                c.A1 = 1;
                                c.RA = 0x8010BA50u;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x6E;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 5;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                c.A1 = 1;
                                c.RA = 0x8010BA84u;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x7E;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x1D;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                // Pair (0x7E, 0x1D) uses selector 4.
                                c.A1 = 4;
                                c.RA = 0x8010BAB8u;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x8C;
                        if (c.V1 == c.V0)
                        {
                            // Code 0x8C with +48 == 1 calls nothing. It writes three words
                            // instead, and the next three blocks do the same with a different
                            // final value.
                            c.V0 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V0 == c.S5)
                            {
                                c.V0 = 0x800B0000u;
                                // 0x800B0000 - 22124 = 0x800AA994 is cleared. 0x800AB2B8 gets the
                                // slot index, and 0x800AB2B4 gets 0 here.
                                m.WriteU32(c.V0 - 22124, 0);
                                c.V0 = 0x800B0000u;
                                m.WriteU32(c.V0 - 19784, c.S1);
                                c.V0 = 0x800B0000u;
                                m.WriteU32(c.V0 - 19788, 0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x7C;
                        if (c.V1 == c.V0)
                        {
                            // Code 0x7C is tested a second time, now against +48 == 1, after the
                            // earlier (0x7C, 4) block.
                            c.V0 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V0 == c.S5)
                            {
                                c.V0 = 0x800B0000u;
                                m.WriteU32(c.V0 - 22124, 0);
                                c.V0 = 0x800B0000u;
                                c.V1 = 0x800B0000u;
                                m.WriteU32(c.V0 - 19784, c.S1);
                                c.V0 = 2;
                                // For 0x7C the word at 0x800AB2B4 is set to 2.
                                m.WriteU32(c.V1 - 19788, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x7B;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V0 == c.S5)
                            {
                                c.V0 = 0x800B0000u;
                                m.WriteU32(c.V0 - 22124, 0);
                                c.V0 = 0x800B0000u;
                                c.V1 = 0x800B0000u;
                                m.WriteU32(c.V0 - 19784, c.S1);
                                c.V0 = 3;
                                // For 0x7B the word at 0x800AB2B4 is set to 3.
                                m.WriteU32(c.V1 - 19788, c.V0);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = 0x7D;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S2 + c.S3;
                            if (c.V0 == c.S5)
                            {
                                c.V0 = 0x800B0000u;
                                m.WriteU32(c.V0 - 22124, 0);
                                c.V0 = 0x800B0000u;
                                m.WriteU32(c.V0 - 19784, c.S1);
                                c.V0 = 0x800B0000u;
                                // For 0x7D the word at 0x800AB2B4 is set to 1, the value held in
                                // S5.
                                m.WriteU32(c.V0 - 19788, c.S5);
                            }
                        }
                        c.A0 = c.S2 + c.S3;

                        c.V1 = m.ReadU32(c.A0 + 52);
                        // Code 0x525 is the only code above one byte. A0 is loaded with the slot
                        // index before the test, since only the call uses it.
                        c.V0 = 0x525;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU32(c.A0 + 48);
                            c.A0 = c.S1;
                            if (c.V0 == c.S5)
                            {
                                c.A1 = 0;
                                c.RA = 0x8010BBE0u;
                                func_8010A38C(c, m);
                                m.WriteU32(c.S4 - 17184, c.V0);
                            }
                        }
                    }
                }
                // The compare is signed. After slot 1, S1 is 2, the test yields 0 and the loop
                // ends, so exactly two slots are visited.
                c.S1 = c.S1 + 1;
                c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
                if (c.V0 == 0) break;
                // Advances to the next slot only when the loop goes on.
                c.S2 = c.S2 + 1620;
            }
            c.S2 = c.S2 + 1620;
            // Reloads RA and S0..S5 from the offsets saved at entry, then releases the 48-byte
            // frame.
            c.RA = m.ReadU32(c.SP + 40);
            c.S5 = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 48;
        }
        /// <summary>
        /// Reads sign-extended bytes from a series of addresses into S0 and then hands control on
        /// through the dispatcher.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010BC18(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010BC18u);
            // Each read replaces S0, so only the byte from 0xFFFFA9DC is still in S0 when the next
            // code runs.
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82ACu);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82C0u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82D0u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82E8u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8310u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82F8u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA554u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA614u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA6D0u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA780u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA848u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA910u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAA90u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAA90u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAA90u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAA90u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAA90u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAA90u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAA90u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA9DCu);
            // Continues at 0x8010BC74 through Dispatcher.Call. This routine does not return to a
            // call site of its own.
            Dispatcher.Call(c, m, 0x8010BC74u);
        }
        /// <summary>
        /// Fills a nine-word table at A0. Offsets 0, 4, 16, 20, 24 and 28 get addresses in the
        /// 0x8011xxxx range, and offsets 8, 12 and 32 get zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110EF0_CYC_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80110EF0u);
            c.V0 = 0x80110000u;
            // 0x80110000 + 3912 = 0x80110F48, the address ptr_80110F48 records on entry. It goes
            // to table offset 0.
            c.V0 = c.V0 + 3912;
            m.WriteU32(c.A0, c.V0);
            c.V0 = 0x80110000u;
            // 0x80110000 + 3920 = 0x80110F50 (ptr_80110F50) goes to offset 4.
            c.V0 = c.V0 + 3920;
            m.WriteU32(c.A0 + 4, c.V0);
            c.V0 = 0x80110000u;
            // 0x80110000 + 18204 = 0x8011471C goes to offset 24.
            c.V0 = c.V0 + 18204;
            m.WriteU32(c.A0 + 24, c.V0);
            c.V0 = 0x80110000u;
            // 0x80110000 + 4908 = 0x8011132C goes to offset 28.
            c.V0 = c.V0 + 4908;
            m.WriteU32(c.A0 + 28, c.V0);
            c.V0 = 0x80110000u;
            // 0x80110000 + 3960 = 0x80110F78 (ptr_80110F78) goes to offset 16.
            c.V0 = c.V0 + 3960;
            m.WriteU32(c.A0 + 16, c.V0);
            c.V0 = 0x80110000u;
            // 0x80110000 + 4332 = 0x801110EC (ptr_801110EC) is computed before the three zero
            // stores, and it is written to offset 20 after them.
            c.V0 = c.V0 + 4332;
            m.WriteU32(c.A0 + 8, 0u);
            m.WriteU32(c.A0 + 12, 0u);
            m.WriteU32(c.A0 + 32, 0u);
            m.WriteU32(c.A0 + 20, c.V0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F48_CYC_rel2(CpuContext c, IMemory m)
        {
            // Changes no registers or memory beyond the CallRing record. Its entry address is the
            // one stored at table offset 0 by ptr_80110EF0.
            CallRing.Enter(0x80110F48u);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F50_CYC_rel2(CpuContext c, IMemory m)
        {
            // Swaps the first two arguments and passes them on to func_8001FFA8. Whatever V0 that
            // call leaves is this routine's result.
            CallRing.Enter(0x80110F50u);
            // A 24-byte frame just keeps RA at SP+16 across the nested call.
            c.SP -= 24;
            // V0 is used as scratch for the swap, so A0 and A1 reach the callee in the opposite
            // order.
            c.V0 = c.A0;
            c.A0 = c.A1;
            m.WriteU32(c.SP + 16, c.RA);
            c.A1 = c.V0;
            c.RA = 0x80110F68u;
            func_8001FFA8(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F78_CYC_rel2(CpuContext c, IMemory m)
        {
            // Fills selected words of a 244-byte record chosen by the index in A0. Each field gets
            // a fixed constant.
            CallRing.Enter(0x80110F78u);
            c.V1 = 0x800D0000u;
            // The record array starts at 0x800D0000 + 27464 = 0x800D6B48.
            c.V1 = c.V1 + 27464;
            // Shift-and-add gives A0*244: 16a - a = 15a, then *4 = 60a, +a = 61a, then *4 = 244a.
            // With A0 = 1 the record is at 0x800D6C3C.
            c.V0 = c.A0 << 4;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = 0x49;
            // A2 = 0x37 is reused for offsets 0, 168, 172 and 188.
            c.A2 = 0x37;
            m.WriteU32(c.V0 + 224, c.V1);
            c.V1 = 0x38;
            m.WriteU32(c.V0 + 20, c.V1);
            c.V1 = 0x03;
            m.WriteU32(c.V0 + 28, c.V1);
            c.V1 = 0x3E;
            // A0 and A1 are reused as constant holders. 0x3F goes to offsets 16, 204 and 216, and
            // 0x40 goes to 192 and 196, before both registers are reloaded.
            c.A0 = 0x3F;
            c.A1 = 0x40;
            m.WriteU32(c.V0 + 160, c.V1);
            c.V1 = 0x41;
            m.WriteU32(c.V0 + 200, c.V1);
            c.V1 = 0x43;
            m.WriteU32(c.V0 + 208, c.V1);
            c.V1 = 0x44;
            m.WriteU32(c.V0 + 212, c.V1);
            c.V1 = 0x46;
            m.WriteU32(c.V0 + 220, c.V1);
            c.V1 = 0x47;
            m.WriteU32(c.V0 + 40, c.V1);
            c.V1 = 0x3D;
            m.WriteU32(c.V0 + 8, c.V1);
            c.V1 = 0x61;
            m.WriteU32(c.V0 + 52, c.V1);
            c.V1 = 0x62;
            m.WriteU32(c.V0 + 56, c.V1);
            c.V1 = 0x67;
            m.WriteU32(c.V0 + 60, c.V1);
            c.V1 = 0x68;
            m.WriteU32(c.V0 + 64, c.V1);
            c.V1 = 0x65;
            m.WriteU32(c.V0 + 68, c.V1);
            c.V1 = 0x66;
            m.WriteU32(c.V0 + 72, c.V1);
            c.V1 = 0x63;
            m.WriteU32(c.V0 + 76, c.V1);
            c.V1 = 0x64;
            m.WriteU32(c.V0 + 80, c.V1);
            c.V1 = 0x5D;
            m.WriteU32(c.V0 + 84, c.V1);
            c.V1 = 0x5E;
            m.WriteU32(c.V0 + 88, c.V1);
            c.V1 = 0x5F;
            m.WriteU32(c.V0 + 92, c.V1);
            c.V1 = 0x60;
            m.WriteU32(c.V0 + 96, c.V1);
            c.V1 = 0x5B;
            m.WriteU32(c.V0 + 100, c.V1);
            c.V1 = 0x5C;
            m.WriteU32(c.V0 + 104, c.V1);
            c.V1 = 0x2B;
            m.WriteU32(c.V0 + 16, c.A0);
            m.WriteU32(c.V0 + 204, c.A0);
            m.WriteU32(c.V0 + 216, c.A0);
            // After its reload, A0 = 0x2F goes to offsets 176, 136, 132 and 116, and A1 = 0x2D
            // goes to offsets 124 and 112.
            c.A0 = 0x2F;
            m.WriteU32(c.V0 + 108, c.V1);
            c.V1 = 0x2C;
            m.WriteU32(c.V0 + 196, c.A1);
            m.WriteU32(c.V0 + 192, c.A1);
            c.A1 = 0x2D;
            m.WriteU32(c.V0 + 128, c.V1);
            c.V1 = 0x30;
            m.WriteU32(c.V0, c.A2);
            m.WriteU32(c.V0 + 176, c.A0);
            m.WriteU32(c.V0 + 124, c.A1);
            m.WriteU32(c.V0 + 140, c.V1);
            c.V1 = 0x8A;
            m.WriteU32(c.V0 + 156, c.V1);
            c.V1 = 0x7F;
            m.WriteU32(c.V0 + 164, c.V1);
            c.V1 = 0x7D;
            m.WriteU32(c.V0 + 136, c.A0);
            m.WriteU32(c.V0 + 132, c.A0);
            m.WriteU32(c.V0 + 112, c.A1);
            m.WriteU32(c.V0 + 116, c.A0);
            m.WriteU32(c.V0 + 168, c.A2);
            m.WriteU32(c.V0 + 172, c.A2);
            // Offsets 180, 228, 232 and 236 are cleared. The last word at +240 gets 0x7D. Not
            // every word is written, so for example offsets 4, 12 and 120 keep their previous
            // values.
            m.WriteU32(c.V0 + 180, 0);
            m.WriteU32(c.V0 + 188, c.A2);
            m.WriteU32(c.V0 + 228, 0);
            m.WriteU32(c.V0 + 232, 0);
            m.WriteU32(c.V0 + 236, 0);
            m.WriteU32(c.V0 + 240, c.V1);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801110EC_CYC_rel2(CpuContext c, IMemory m)
        {
            // Prepares slot A0. It sets the slot's index field, runs func_80047960 twice on the
            // slot, and fills the first 28 words of a 160-byte record with a fixed pattern.
            CallRing.Enter(0x801110ECu);
            c.SP -= 32;
            c.A2 = c.A0;
            c.A3 = 0x800B0000u;
            c.A3 = c.A3 - 11472;
            // V0 = ((i*8 - i)*4) - i = 27i. In the next steps S1 = (27i*16 - 27i)*4 = 1620i, plus
            // 0x800AD330 + 1620. So the slot address is the one ptr_8010B71C uses for index i.
            c.V0 = c.A2 << 3;
            c.V0 = c.V0 - c.A2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A2;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.V0 << 4;
            c.S1 = c.S1 - c.V0;
            c.S1 = c.S1 << 2;
            c.V0 = c.A3 + 1620;
            c.S1 = c.S1 + c.V0;
            c.A0 = c.S1;
            c.A1 = 0x14;
            // S0 is built the same way from i+1 on the base alone. It lands on the same address as
            // S1, and both point at slot i.
            c.V1 = c.A2 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 + c.A3;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            // The slot's first halfword gets i+1, so slot 0 stores 1 and slot 1 stores 2.
            m.WriteU16(c.S0, (ushort)c.V1);
            // S2 = 160i + 0x800D57A0 (0x800D0000 + 22432), the record filled below. S2 keeps that
            // value across the two helper calls.
            c.V1 = c.A2 << 2;
            c.V1 = c.V1 + c.A2;
            c.V1 = c.V1 << 5;
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 22432;
            c.S2 = c.V1 + c.V0;
            c.RA = 0x8011117Cu;
            // First call gets the slot address and 0x14. A0 is loaded again before the second
            // call, with 0x0E, because the callee may change A0.
            func_80047960(c, m);
            c.A0 = c.S1;
            c.A1 = 0x0E;
            c.RA = 0x80111188u;
            func_80047960(c, m);
            c.A0 = 0;
            c.A1 = 0xFFFFFFFFu;
            c.V1 = c.S2;
            c.V0 = 0x1C;
            // Stores the count 28 at slot+1088. The loop below reads this halfword again,
            // sign-extended, on every pass.
            m.WriteU16(c.S0 + 1088, (ushort)c.V0);
            while (true)
            {
                // Writes 0xFFFFFFFF before testing the counter, so at least one word is written.
                // With the count at 28, words S2+0 through S2+108 become all-ones.
                m.WriteU32(c.V1, c.A1);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088);
                c.A0 = c.A0 + 1;
                // The signed compare of the incremented counter against the count ends the loop
                // after the 28th write.
                c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) break;
                c.V1 = c.V1 + 4;
            }
            c.V1 = c.V1 + 4;
            c.V0 = 0x01;
            // Overwrites 17 of the 28 words with small values: 0 at +0, 1 to 3 at +4..12, 4 to 6
            // at +24..32, 7 to 9 at +44..52, 10 at +56 and +60, 11 and 12 at +72 and +76, 13 at
            // +80 and +84, and 14 at +96. The other 11 words stay 0xFFFFFFFF.
            m.WriteU32(c.S2 + 4, c.V0);
            c.V0 = 0x02;
            m.WriteU32(c.S2 + 8, c.V0);
            c.V0 = 0x03;
            m.WriteU32(c.S2 + 12, c.V0);
            c.V0 = 0x04;
            m.WriteU32(c.S2 + 24, c.V0);
            c.V0 = 0x05;
            m.WriteU32(c.S2 + 28, c.V0);
            c.V0 = 0x06;
            m.WriteU32(c.S2 + 32, c.V0);
            c.V0 = 0x07;
            m.WriteU32(c.S2 + 44, c.V0);
            c.V0 = 0x08;
            m.WriteU32(c.S2 + 48, c.V0);
            c.V0 = 0x09;
            c.A0 = 0x0A;
            m.WriteU32(c.S2 + 52, c.V0);
            c.V0 = 0x0B;
            m.WriteU32(c.S2 + 72, c.V0);
            c.V0 = 0x0C;
            c.V1 = 0x0D;
            m.WriteU32(c.S2 + 76, c.V0);
            c.V0 = 0x0E;
            m.WriteU32(c.S2, 0);
            m.WriteU32(c.S2 + 60, c.A0);
            m.WriteU32(c.S2 + 84, c.V1);
            m.WriteU32(c.S2 + 96, c.V0);
            m.WriteU32(c.S2 + 80, c.V1);
            m.WriteU32(c.S2 + 56, c.A0);
            // Restores RA and S0..S2 from the offsets saved at entry, then releases the 32-byte
            // frame.
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 32;
        }
    }
}
