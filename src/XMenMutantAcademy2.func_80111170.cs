/*
 * Updates three ordered chains of points for the object whose pointer arrives in A0, using A1 as a
 * row index and A3 as a column index. It first marks a per-row byte, loads three per-row counts
 * and picks a ±90 step from the object. If the row's once-only byte is still zero, it sorts the
 * 8-byte entries returned by func_80070444 into three pointer lists by the sign and size of each
 * entry's first halfword. It then copies the leading entries into per-row slots offset by a
 * reference position and stores the new counts back. For each list, func_8007FB10 seeds the first
 * one or two points, and a loop moves every later point to the point one or two places before it
 * plus an offset scaled by 250 over its SquareRoot0 length, bent toward a target position near the
 * reference.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes its arguments in registers. A0 is an object pointer whose halfwords at +0, +8,
        /// +12, +16 and +1088 and bytes at +6 and +1482 are read. A1 indexes per-row tables with
        /// strides of 4, 8, 40, 160 and 240 bytes. A2 is only forwarded to func_8007FB10, and A3 is
        /// kept in S2 as a column index. All callee-saved registers, FP and RA are restored before
        /// exit, and no result is placed in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111170(CpuContext c, IMemory m)
        {
            // Passes this routine's own address to CallRing.Enter before any register or memory
            // changes.
            CallRing.Enter(0x80111170);
            // Opens a 104-byte frame. SP+16 and SP+20 are the outgoing fifth and sixth argument
            // words, SP+24 through SP+56 are locals, and SP+64 through SP+100 hold saved
            // registers. SP+104 through SP+112 are the caller's home slots for A0 to A2.
            c.SP = c.SP - 104;
            // S2 is saved before anything else because it takes over A3 for the whole routine, and
            // every helper call may overwrite A3 itself.
            m.WriteU32(c.SP + 72, c.S2);
            c.S2 = c.A3;
            c.V1 = 2148204544u;
            c.V0 = 160;
            c.T4 = c.A1;
            // A0, A1 and later A2 are parked in the caller's home slots. Each later use reloads
            // them from SP+104, SP+108 or SP+112, because helpers are free to change the argument
            // registers.
            m.WriteU32(c.SP + 104, c.A0);
            m.WriteU32(c.SP + 108, c.A1);
            c.A0 = c.T4 + 1;
            // Sets the global word at 2148204544-20940 to 160. The high-list and low-list loops
            // add the halfword at this address to each point's second coordinate, and it is set to
            // 120 before the middle-list loop.
            m.WriteU32(c.V1 - 20940, c.V0);
            c.V1 = 2148466688u;
            c.V1 = c.V1 + 3024;
            // Builds (A1+1)*40 + A3 by shift and add: (A1+1)<<2 plus itself gives times 5, and <<3
            // gives times 40. For A1=0 and A3=2 the offset is 42, so byte 2148466688+3024+42
            // becomes 1 at the store below.
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 3;
            c.V0 = c.S2 + c.V0;
            c.V0 = c.V0 + c.V1;
            c.V1 = 1;
            // The callee-saved registers are stored after the early arithmetic but before the
            // first call. They are restored from these same slots at the end.
            m.WriteU32(c.SP + 100, c.RA);
            m.WriteU32(c.SP + 96, c.FP);
            m.WriteU32(c.SP + 92, c.S7);
            m.WriteU32(c.SP + 88, c.S6);
            m.WriteU32(c.SP + 84, c.S5);
            m.WriteU32(c.SP + 80, c.S4);
            m.WriteU32(c.SP + 76, c.S3);
            m.WriteU32(c.SP + 68, c.S1);
            m.WriteU32(c.SP + 64, c.S0);
            m.WriteU32(c.SP + 112, c.A2);
            m.WriteU8(c.V0, (byte)(c.V1 & 0xFF));
            // Loads three per-row counts, indexed by V1 = A1*4. FP comes from 2148270080+25256,
            // SP+32 from 2148204544+30512 and SP+28 from 2148335616-30048. The rebuild block
            // zeroes all three and writes them back to these same tables, so the loaded values are
            // only used when that block is skipped.
            c.V0 = 2148270080u;
            c.V0 = c.V0 + 25256;
            c.V1 = (uint)((int)c.T4 << 2);
            c.V0 = c.V1 + c.V0;
            c.FP = m.ReadU32(c.V0);
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 30512;
            c.V0 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V0);
            c.T7 = m.ReadU32(c.SP + 104);
            m.WriteU32(c.SP + 32, c.V0);
            c.V0 = 2148335616u;
            c.V0 = c.V0 - 30048;
            c.V1 = c.V1 + c.V0;
            c.V1 = m.ReadU32(c.V1);
            m.WriteU32(c.SP + 28, c.V1);
            // The byte at object+1482 selects helpers. The value 1 calls func_80047960(object,
            // A3). The byte is read again afterwards, so if that helper set it to 0, func_800479BC
            // also runs in the same call.
            c.V1 = m.ReadU8(c.T7 + 1482);
            c.V0 = 1;
            c.A0 = c.T7;
            if (c.V1 == c.V0)
            {
                c.A1 = c.S2;
                c.RA = 0x80111240;
                func_80047960(c, m);
            }
            // The object pointer is reloaded from its home slot, since func_80047960 may have
            // changed A0 and T7.
            c.T8 = m.ReadU32(c.SP + 104);
            c.V0 = m.ReadU8(c.T8 + 1482);
            c.A0 = c.T8;
            if (c.V0 == 0)
            {
                c.A1 = c.S2;
                c.RA = 0x80111260;
                func_800479BC(c, m);
            }
            // SP+52 becomes +90 or -90 from two inputs: the signed halfword at object+16 and the
            // byte at object+6. A positive halfword gives 90 only when the byte is nonzero; zero
            // or negative gives 90 only when the byte is zero. The byte therefore flips the sign
            // the halfword would choose. 0xFFFFFFA6 is -90.
            c.T9 = m.ReadU32(c.SP + 104);
            c.V0 = (uint)((int)(short)m.ReadU16(c.T9 + 16));
            c.T4 = 0xFFFFFFA6u;
            if ((int)c.V0 <= 0)
            {
                c.T8 = m.ReadU32(c.SP + 104);
                c.V0 = m.ReadU8(c.T8 + 6);
                c.T9 = 0xFFFFFFA6u;
                m.WriteU32(c.SP + 52, c.T9);
                if (c.V0 == 0)
                {
                    c.T4 = 90;
                    m.WriteU32(c.SP + 52, c.T4);
                }
            }
            else
            {
                // T9 still holds the object pointer loaded at the halfword read above, so object+6
                // is read without another reload.
                c.V0 = m.ReadU8(c.T9 + 6);
                m.WriteU32(c.SP + 52, c.T4);
                if (c.V0 != 0)
                {
                    c.T7 = 90;
                    m.WriteU32(c.SP + 52, c.T7);
                }
            }
            // S0 is the shared output buffer at 2148335616+19936, which every func_8007FB10 call
            // in this routine fills. Here the call gets the object, the buffer, the caller's A2, a
            // fourth argument of 0, and stack words 0 and 1000 at SP+16 and SP+20.
            c.S0 = 2148335616u;
            c.S0 = c.S0 + 19936;
            c.A1 = c.S0;
            c.A3 = 0;
            c.A0 = m.ReadU32(c.SP + 104);
            c.A2 = m.ReadU32(c.SP + 112);
            c.V0 = 1000;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x801112DC;
            func_8007FB10(c, m);
            // The differences buffer+8 minus object+8 and buffer+12 minus object+12, both signed
            // halfwords, go to ratan2 as A0 and A1. The low 16 bits of its V0 are stored as a
            // halfword at buffer+16.
            c.V1 = (uint)((int)(short)m.ReadU16(c.S0 + 8));
            c.T7 = m.ReadU32(c.SP + 104);
            c.V0 = (uint)((int)(short)m.ReadU16(c.S0 + 12));
            c.A0 = (uint)((int)(short)m.ReadU16(c.T7 + 8));
            c.A1 = (uint)((int)(short)m.ReadU16(c.T7 + 12));
            c.A0 = c.V1 - c.A0;
            c.A1 = c.V0 - c.A1;
            c.RA = 0x801112FC;
            ratan2(c, m);
            c.V1 = 2148335616u;
            // The ratan2 result is sign-extended from 16 bits by shifting left 16 and then
            // arithmetic right 16. It is passed with the signed halfword at 2148335616+28328 to
            // func_80036ABC.
            c.A0 = c.V0 << 16;
            c.A1 = (uint)((int)(short)m.ReadU16(c.V1 + 28328));
            c.A0 = (uint)((int)c.A0 >> 16);
            m.WriteU16(c.S0 + 16, (ushort)(c.V0 & 0xFFFF));
            c.RA = 0x80111314;
            func_80036ABC(c, m);
            // Takes the absolute value of func_80036ABC's result. Below 1024 selects -125
            // (0xFFFFFF83); anything else selects 125. For a result of -700, 700 is below 1024, so
            // -125 is chosen.
            if ((int)c.V0 < 0)
            {
                c.V0 = 0u - c.V0;
            }
            c.V0 = ((int)c.V0 < 1024) ? 1u : 0u;
            c.A1 = 2148335616u;
            c.A1 = c.A1 - 32272;
            if (c.V0 != 0)
            {
                // Both arms form the same address, 2148335616-32272 + (A1+1)*160 + A3*4, and
                // differ only in the stored value. With A1=0 and A3=2, offset 168 receives the
                // chosen ±125.
                c.T8 = m.ReadU32(c.SP + 108);
                c.V1 = c.S2 << 2;
                c.A0 = c.T8 + 1;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 5;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A1;
                c.V0 = 0xFFFFFF83u;
            }
            else
            {
                c.T9 = m.ReadU32(c.SP + 108);
                c.V1 = c.S2 << 2;
                c.A0 = c.T9 + 1;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 5;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A1;
                c.V0 = 125;
            }
            m.WriteU32(c.V1, c.V0);
            // func_80070444 receives the object, A3 and the address of local SP+24. The code
            // treats its V0 as an entry count, kept in S1, and the word left at SP+24 as a pointer
            // to that many 8-byte entries.
            c.A1 = c.S2;
            c.A0 = m.ReadU32(c.SP + 104);
            c.A2 = c.SP + 24;
            c.RA = 0x80111394;
            func_80070444(c, m);
            // The per-row byte at 2148204544-21512 + A1 gates the rebuild. The block runs only
            // while this byte is zero and sets it to 1 before anything else, so a later call with
            // the same A1 skips the rebuild unless the byte is cleared again.
            c.V1 = 2148204544u;
            c.T4 = m.ReadU32(c.SP + 108);
            c.V1 = c.V1 - 21512;
            c.A3 = c.T4 + c.V1;
            c.V1 = m.ReadU8(c.A3);
            c.S1 = c.V0;
            if (c.V1 == 0)
            {
                c.A1 = c.S2;
                c.S0 = 2148335616u;
                c.S0 = c.S0 + 19936;
                c.A2 = c.S0;
                c.A0 = m.ReadU32(c.SP + 104);
                c.V0 = 1;
                m.WriteU8(c.A3, (byte)(c.V0 & 0xFF));
                c.RA = 0x801113D4;
                // After func_80074938(object, A3, buffer) the three list counts restart at zero
                // (FP, SP+28 and SP+32), and S5 becomes the entry index. S3, T5 and T6 capture
                // buffer+8, buffer+10 minus 1, and buffer+12 for offsetting the copied entries
                // later.
                func_80074938(c, m);
                c.FP = 0;
                m.WriteU32(c.SP + 28, 0);
                c.V0 = (uint)((int)(short)m.ReadU16(c.S0 + 10));
                c.S5 = c.FP;
                m.WriteU32(c.SP + 32, 0);
                c.S3 = (uint)((int)(short)m.ReadU16(c.S0 + 8));
                c.T6 = (uint)((int)(short)m.ReadU16(c.S0 + 12));
                c.T5 = c.V0 - 1;
                // Each entry is filed by its first signed halfword v. If v is 6 or more, it goes
                // to the high list at 2148335616-30560, counted in FP. If v is -6 or less, it goes
                // to the low list at 2148335616+17160, counted in SP+28. Values from -5 to 5 go to
                // the middle list at 2148270080+24720, counted in SP+32. All lists use A3 = A1*40
                // as the row offset, so each row holds ten word-sized pointer slots.
                if ((int)c.S1 > 0)
                {
                    c.V0 = 2148335616u;
                    c.T3 = c.V0 - 30560;
                    c.T7 = m.ReadU32(c.SP + 108);
                    c.T1 = m.ReadU32(c.SP + 24);
                    c.V0 = c.T7 << 2;
                    c.V0 = c.V0 + c.T7;
                    c.A3 = c.V0 << 3;
                    do
                    {
                        // Here v < 6 is false, so v is at least 6. The comparison against -5 is
                        // recomputed but not used in this arm.
                        c.V1 = (uint)((int)(short)m.ReadU16(c.T1));
                        c.V0 = ((int)c.V1 < 6) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V0 = ((int)c.V1 < -5) ? 1u : 0u;
                            c.A0 = 0;
                            // Finds the insert position. The new key is entry+2 plus |v|/6. The
                            // scan stops at the first stored entry whose own key (its +2 halfword
                            // plus |its first halfword|/6) is strictly greater. Equal keys
                            // therefore land after existing ones, and the list stays ascending.
                            // With an empty list the scan is skipped and position 0 is used.
                            if ((int)c.FP > 0)
                            {
                                // Taking the high word of a multiply by 0x2AAAAAAB divides the
                                // absolute value by 6. For v=30, HI is 5, so with a +2 halfword of
                                // 100 the key is 105. Subtracting the sign bit of the absolute
                                // value leaves the quotient unchanged for sign-extended halfwords.
                                c.T0 = 0x2AAA0000u;
                                c.T0 = c.T0 | 0xAAAB;
                                c.V0 = c.V1;
                                if ((int)c.V1 < 0)
                                {
                                    c.V0 = 0u - c.V0;
                                }
                                Multiply(c.V0, c.T0);
                                c.A1 = c.A3;
                                c.V1 = (uint)((int)(short)m.ReadU16(c.T1 + 2));
                                c.V0 = (uint)((int)c.V0 >> 31);
                                c.T4 = c.HI;
                                c.V0 = c.T4 - c.V0;
                                c.A2 = c.V1 + c.V0;
                                while (true)
                                {
                                    c.V0 = c.A1 + c.T3;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.V0 = (uint)((int)(short)m.ReadU16(c.V1));
                                    if ((int)c.V0 < 0)
                                    {
                                        c.V0 = 0u - c.V0;
                                    }
                                    Multiply(c.V0, c.T0);
                                    c.V1 = (uint)((int)(short)m.ReadU16(c.V1 + 2));
                                    c.V0 = (uint)((int)c.V0 >> 31);
                                    c.T4 = c.HI;
                                    c.V0 = c.T4 - c.V0;
                                    c.V1 = c.V1 + c.V0;
                                    c.V1 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                    c.V0 = c.A0 << 2;
                                    if (c.V1 != 0)
                                    {
                                        break;
                                    }
                                    c.A0 = c.A0 + 1;
                                    c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                                    c.A1 = c.A1 + 4;
                                    if (c.V0 == 0)
                                    {
                                        break;
                                    }
                                }
                            }
                            // Inserts by shifting the tail up one slot. The new entry pointer goes
                            // at the found position, each displaced pointer moves to the next slot
                            // up to the old count, and the last displaced pointer lands at slot
                            // count. Inserting at position 1 into [p0, p1, p2] gives [p0, new, p1,
                            // p2]. FP then grows by one.
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.T3;
                            c.A2 = m.ReadU32(c.V0);
                            c.A0 = c.A0 + 1;
                            m.WriteU32(c.V0, c.T1);
                            c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A0 << 2;
                                c.A1 = c.V0 + c.A3;
                                do
                                {
                                    c.V0 = c.A1 + c.T3;
                                    c.A1 = c.A1 + 4;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1;
                                    m.WriteU32(c.V0, c.A2);
                                    c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                                    c.A2 = c.V1;
                                } while (c.V0 != 0);
                            }
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.T3;
                            m.WriteU32(c.V0, c.A2);
                            c.FP = c.FP + 1;
                        }
                        else
                        {
                            // v is below 6 in this arm. Values of -6 and lower go to the low list,
                            // whose count lives only in SP+28 and is reloaded from the stack on
                            // every test because T7 is reused.
                            c.V0 = ((int)c.V1 < -5) ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.T7 = m.ReadU32(c.SP + 28);
                                c.A0 = 0;
                                if ((int)c.T7 > 0)
                                {
                                    c.T0 = 0x2AAA0000u;
                                    c.T0 = c.T0 | 0xAAAB;
                                    if ((int)c.V1 < 0)
                                    {
                                        c.V1 = 0u - c.V1;
                                    }
                                    // Uses the same key as the high list, entry+2 plus |v|/6
                                    // through the 0x2AAAAAAB multiply-high, with the same strict
                                    // greater-than stop, so ties keep arrival order.
                                    Multiply(c.V1, c.T0);
                                    c.V0 = 2148335616u;
                                    c.T2 = c.V0 + 17160;
                                    c.A1 = c.A3;
                                    c.V0 = (uint)((int)(short)m.ReadU16(c.T1 + 2));
                                    c.V1 = (uint)((int)c.V1 >> 31);
                                    c.T4 = c.HI;
                                    c.V1 = c.T4 - c.V1;
                                    c.A2 = c.V0 + c.V1;
                                    while (true)
                                    {
                                        c.V0 = c.A1 + c.T2;
                                        c.V1 = m.ReadU32(c.V0);
                                        c.V0 = (uint)((int)(short)m.ReadU16(c.V1));
                                        if ((int)c.V0 < 0)
                                        {
                                            c.V0 = 0u - c.V0;
                                        }
                                        Multiply(c.V0, c.T0);
                                        c.V1 = (uint)((int)(short)m.ReadU16(c.V1 + 2));
                                        c.V0 = (uint)((int)c.V0 >> 31);
                                        c.T4 = c.HI;
                                        c.V0 = c.T4 - c.V0;
                                        c.V1 = c.V1 + c.V0;
                                        c.V1 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                        if (c.V1 != 0)
                                        {
                                            break;
                                        }
                                        c.T7 = m.ReadU32(c.SP + 28);
                                        c.A0 = c.A0 + 1;
                                        c.V0 = ((int)c.A0 < (int)c.T7) ? 1u : 0u;
                                        c.A1 = c.A1 + 4;
                                        if (c.V0 == 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                                // Recomputes the low-list base into V1, because the search loop
                                // held it in T2. It then performs the same shift-up insertion and
                                // increments the count stored at SP+28.
                                c.V0 = 2148335616u;
                                c.V1 = c.V0 + 17160;
                                c.V0 = c.A0 << 2;
                                c.V0 = c.V0 + c.A3;
                                c.V0 = c.V0 + c.V1;
                                c.A2 = m.ReadU32(c.V0);
                                m.WriteU32(c.V0, c.T1);
                                c.T8 = m.ReadU32(c.SP + 28);
                                c.A0 = c.A0 + 1;
                                c.V0 = ((int)c.A0 < (int)c.T8) ? 1u : 0u;
                                if (c.V0 != 0)
                                {
                                    c.V0 = c.A0 << 2;
                                    c.T0 = c.V1;
                                    c.A1 = c.V0 + c.A3;
                                    do
                                    {
                                        c.V0 = c.A1 + c.T0;
                                        c.A1 = c.A1 + 4;
                                        c.V1 = m.ReadU32(c.V0);
                                        c.A0 = c.A0 + 1;
                                        m.WriteU32(c.V0, c.A2);
                                        c.T9 = m.ReadU32(c.SP + 28);
                                        c.V0 = ((int)c.A0 < (int)c.T9) ? 1u : 0u;
                                        c.A2 = c.V1;
                                    } while (c.V0 != 0);
                                }
                                c.V1 = 2148335616u;
                                c.V1 = c.V1 + 17160;
                                c.V0 = c.A0 << 2;
                                c.V0 = c.V0 + c.A3;
                                c.V0 = c.V0 + c.V1;
                                m.WriteU32(c.V0, c.A2);
                                c.T4 = m.ReadU32(c.SP + 28);
                                c.T4 = c.T4 + 1;
                                m.WriteU32(c.SP + 28, c.T4);
                            }
                            else
                            {
                                // For -5 to 5 the key is just the signed halfword at entry+2,
                                // compared with the +2 halfword of each stored entry. Ties again
                                // go after existing entries, and the count lives in SP+32.
                                c.T7 = m.ReadU32(c.SP + 32);
                                c.A0 = 0;
                                if ((int)c.T7 > 0)
                                {
                                    c.V0 = 2148270080u;
                                    c.A2 = c.V0 + 24720;
                                    c.A1 = (uint)((int)(short)m.ReadU16(c.T1 + 2));
                                    c.V1 = c.A3;
                                    while (true)
                                    {
                                        c.V0 = c.V1 + c.A2;
                                        c.V0 = m.ReadU32(c.V0);
                                        c.V0 = (uint)((int)(short)m.ReadU16(c.V0 + 2));
                                        c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                                        if (c.V0 != 0)
                                        {
                                            break;
                                        }
                                        c.T8 = m.ReadU32(c.SP + 32);
                                        c.A0 = c.A0 + 1;
                                        c.V0 = ((int)c.A0 < (int)c.T8) ? 1u : 0u;
                                        c.V1 = c.V1 + 4;
                                        if (c.V0 == 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                                c.V0 = 2148270080u;
                                c.V1 = c.V0 + 24720;
                                c.V0 = c.A0 << 2;
                                c.V0 = c.V0 + c.A3;
                                c.V0 = c.V0 + c.V1;
                                c.A2 = m.ReadU32(c.V0);
                                m.WriteU32(c.V0, c.T1);
                                c.T9 = m.ReadU32(c.SP + 32);
                                c.A0 = c.A0 + 1;
                                c.V0 = ((int)c.A0 < (int)c.T9) ? 1u : 0u;
                                if (c.V0 != 0)
                                {
                                    c.V0 = c.A0 << 2;
                                    c.T0 = c.V1;
                                    c.A1 = c.V0 + c.A3;
                                    do
                                    {
                                        c.V0 = c.A1 + c.T0;
                                        c.A1 = c.A1 + 4;
                                        c.V1 = m.ReadU32(c.V0);
                                        c.A0 = c.A0 + 1;
                                        m.WriteU32(c.V0, c.A2);
                                        c.T4 = m.ReadU32(c.SP + 32);
                                        c.V0 = ((int)c.A0 < (int)c.T4) ? 1u : 0u;
                                        c.A2 = c.V1;
                                    } while (c.V0 != 0);
                                }
                                c.V1 = 2148270080u;
                                c.V1 = c.V1 + 24720;
                                c.V0 = c.A0 << 2;
                                c.V0 = c.V0 + c.A3;
                                c.V0 = c.V0 + c.V1;
                                m.WriteU32(c.V0, c.A2);
                                c.T7 = m.ReadU32(c.SP + 32);
                                c.T7 = c.T7 + 1;
                                m.WriteU32(c.SP + 32, c.T7);
                            }
                        }
                        // Moves to the next 8-byte entry. The loop runs S1 times and is skipped
                        // entirely when func_80070444 returned zero or a negative count.
                        c.S5 = c.S5 + 1;
                        c.V0 = ((int)c.S5 < (int)c.S1) ? 1u : 0u;
                        c.T1 = c.T1 + 8;
                    } while (c.V0 != 0);
                }
                // Copies five 8-byte entries into per-row slots at row offset A1*8. High[0] goes
                // to 2148335616+27952, middle[0] to 2148335616+21088, low[0] to 2148270080+25048,
                // high[1] to 2148204544+30648, and low[1] to 2148270080+32568. Each slot is read
                // through the pointer stored in the list row, and CopyEight leaves T9 and T4
                // overwritten.
                c.A2 = 2148335616u;
                c.A2 = c.A2 + 27952;
                c.T0 = 2148335616u;
                c.T0 = c.T0 - 30560;
                c.T1 = 2148335616u;
                c.T1 = c.T1 + 21088;
                c.A0 = 2148270080u;
                c.A0 = c.A0 + 25048;
                c.A1 = 2148204544u;
                c.T8 = m.ReadU32(c.SP + 108);
                c.A1 = c.A1 + 30648;
                c.A3 = c.T8 << 3;
                c.T2 = c.T8 << 2;
                c.V1 = c.T2 + c.T8;
                c.V1 = c.V1 << 3;
                c.T0 = c.V1 + c.T0;
                c.A2 = c.A3 + c.A2;
                c.V0 = m.ReadU32(c.T0);
                c.T1 = c.A3 + c.T1;
                CopyEight(c.V0, c.A2);
                c.V0 = 2148270080u;
                c.V0 = c.V0 + 24720;
                c.V0 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                c.A0 = c.A3 + c.A0;
                CopyEight(c.V0, c.T1);
                c.V0 = 2148335616u;
                c.V0 = c.V0 + 17160;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                c.A1 = c.A3 + c.A1;
                CopyEight(c.V0, c.A0);
                c.V0 = m.ReadU32(c.T0 + 4);
                c.T0 = 2148335616u;
                c.T0 = c.T0 + 20568;
                CopyEight(c.V0, c.A1);
                c.V0 = 2148270080u;
                c.V0 = c.V0 + 32568;
                c.V1 = m.ReadU32(c.V1 + 4);
                c.A3 = c.A3 + c.V0;
                CopyEight(c.V1, c.A3);
                // Each copy is treated as three halfwords. The first gets buffer+8 added, the
                // second buffer+10 minus 1, and the third buffer+12, all wrapping at 16 bits on
                // store. A copy (10, 0, -4) with buffer values (100, 50, 200) becomes (110, 49,
                // 196).
                c.V0 = m.ReadU16(c.A2);
                c.V1 = m.ReadU16(c.A2 + 4);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.A2, (ushort)c.V0);
                c.V0 = m.ReadU16(c.A2 + 2);
                c.V1 = c.V1 + c.T6;
                m.WriteU16(c.A2 + 4, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                m.WriteU16(c.A2 + 2, (ushort)c.V0);
                c.V0 = m.ReadU16(c.A0);
                c.V1 = m.ReadU16(c.A0 + 4);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.A0, (ushort)c.V0);
                c.V0 = m.ReadU16(c.A0 + 2);
                c.V1 = c.V1 + c.T6;
                m.WriteU16(c.A0 + 4, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                m.WriteU16(c.A0 + 2, (ushort)c.V0);
                c.V0 = m.ReadU16(c.A1);
                c.V1 = m.ReadU16(c.A1 + 4);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.A1, (ushort)c.V0);
                c.V0 = m.ReadU16(c.A1 + 2);
                c.V1 = c.V1 + c.T6;
                c.V0 = c.V0 + c.T5;
                m.WriteU16(c.A1 + 2, (ushort)c.V0);
                m.WriteU16(c.A1 + 4, (ushort)c.V1);
                c.V0 = m.ReadU16(c.A3);
                c.A0 = m.ReadU32(c.SP + 104);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.A3, (ushort)c.V0);
                c.V0 = m.ReadU16(c.A3 + 2);
                c.V1 = m.ReadU16(c.A3 + 4);
                c.V0 = c.V0 + c.T5;
                c.V1 = c.V1 + c.T6;
                m.WriteU16(c.A3 + 2, (ushort)c.V0);
                c.V0 = 2148335616u;
                m.WriteU16(c.A3 + 4, (ushort)c.V1);
                c.T9 = m.ReadU32(c.SP + 108);
                c.V0 = c.V0 + 25264;
                // S0 = 2148335616+25264 + A1*240, built as ((A1<<4) - A1)<<4. For A1=2 the offset
                // is 480. S0 is passed to func_80074618 and func_80074874.
                c.S0 = c.T9 << 4;
                c.S0 = c.S0 - c.T9;
                c.S0 = c.S0 << 4;
                c.S0 = c.S0 + c.V0;
                c.V0 = m.ReadU16(c.T1);
                c.V1 = m.ReadU16(c.T1 + 4);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.T1, (ushort)c.V0);
                c.V0 = m.ReadU16(c.T1 + 2);
                c.V1 = c.V1 + c.T6;
                m.WriteU16(c.T1 + 4, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                m.WriteU16(c.T1 + 2, (ushort)c.V0);
                // Stores the rebuilt counts into the three per-row count tables read near the
                // start, using T2 = A1*4. The loops below still use FP, SP+32 and SP+28 directly.
                c.V0 = 2148270080u;
                c.V0 = c.V0 + 25256;
                c.V0 = c.T2 + c.V0;
                m.WriteU32(c.V0, c.FP);
                c.V0 = 2148204544u;
                c.V0 = c.V0 + 30512;
                c.T4 = m.ReadU32(c.SP + 32);
                c.V0 = c.T2 + c.V0;
                m.WriteU32(c.V0, c.T4);
                c.V0 = 2148335616u;
                c.V0 = c.V0 - 30048;
                c.T7 = m.ReadU32(c.SP + 28);
                c.T2 = c.T2 + c.V0;
                m.WriteU32(c.T2, c.T7);
                // Writes -1 into the word at 2148335616+20568 + (h-1)*160 + A3*4, where h is the
                // signed halfword at object+0. func_80074618 then receives the object, the start
                // of that same 160-byte row (formed as h*160 plus the base minus 160), the signed
                // halfword at object+1088, and S0.
                c.T8 = m.ReadU32(c.SP + 104);
                c.A1 = c.S2 << 2;
                c.V1 = (uint)((int)(short)m.ReadU16(c.T8));
                c.A3 = c.S0;
                c.V1 = c.V1 - 1;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.A1 = c.A1 + c.V0;
                c.A1 = c.A1 + c.T0;
                c.V0 = 0xFFFFFFFFu;
                c.T0 = c.T0 - 160;
                m.WriteU32(c.A1, c.V0);
                c.V0 = (uint)((int)(short)m.ReadU16(c.T8));
                c.A2 = (uint)((int)(short)m.ReadU16(c.T8 + 1088));
                c.A1 = c.V0 << 2;
                c.A1 = c.A1 + c.V0;
                c.A1 = c.A1 << 5;
                c.A1 = c.A1 + c.T0;
                c.RA = 0x801119C0;
                func_80074618(c, m);
                // func_80074874 gets the object, A3, S0, a fourth argument of 0, and 0 in both
                // stack argument words.
                c.A1 = c.S2;
                c.A2 = c.S0;
                c.A0 = m.ReadU32(c.SP + 104);
                c.A3 = 0;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 0x801119DC;
                func_80074874(c, m);
            }
            // From here the code runs whether or not the rebuild happened. func_8007FB10 with A2
            // and A3 both 0 and stack words 0 and -200 (0xFFFFFF38) fills the buffer. Its +8 and
            // +12 halfwords are saved at SP+44 and SP+48 as the reference x and z for all three
            // point loops.
            c.S1 = 2148335616u;
            c.S1 = c.S1 + 19936;
            c.A1 = c.S1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.A0 = m.ReadU32(c.SP + 104);
            c.V0 = 0xFFFFFF38u;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80111A04;
            func_8007FB10(c, m);
            // The next call passes the three halfwords of the per-row copy at 2148335616+27952
            // (high[0] after offsetting) as A3 and the two stack words. The buffer's +8, +10 and
            // +12 results are then written into high-list element 0 through the pointer at the
            // start of the list row.
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 27952;
            c.A0 = m.ReadU32(c.SP + 104);
            c.T9 = m.ReadU32(c.SP + 108);
            c.A2 = m.ReadU32(c.SP + 112);
            c.S2 = c.T9 << 3;
            c.V0 = c.S2 + c.V0;
            c.V1 = (uint)((int)(short)m.ReadU16(c.V0 + 2));
            c.A3 = (uint)((int)(short)m.ReadU16(c.V0));
            m.WriteU32(c.SP + 16, c.V1);
            c.V0 = (uint)((int)(short)m.ReadU16(c.V0 + 4));
            m.WriteU32(c.SP + 20, c.V0);
            c.T4 = (uint)((int)(short)m.ReadU16(c.S1 + 8));
            m.WriteU32(c.SP + 44, c.T4);
            c.T7 = (uint)((int)(short)m.ReadU16(c.S1 + 12));
            c.A1 = c.S1;
            m.WriteU32(c.SP + 48, c.T7);
            c.RA = 0x80111A54;
            func_8007FB10(c, m);
            c.V0 = 2148335616u;
            c.T8 = m.ReadU32(c.SP + 108);
            c.V0 = c.V0 - 30560;
            c.S0 = c.T8 << 2;
            c.S0 = c.S0 + c.T8;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 + c.V0;
            c.S4 = m.ReadU32(c.S0);
            c.V0 = m.ReadU16(c.S1 + 8);
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 10);
            c.A0 = m.ReadU32(c.SP + 104);
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 12);
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            // Repeats this with the copy at 2148204544+30648, and the result goes into high-list
            // element 1 through the pointer at S0+4.
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 30648;
            c.S2 = c.S2 + c.V0;
            c.V0 = (uint)((int)(short)m.ReadU16(c.S2 + 2));
            c.A3 = (uint)((int)(short)m.ReadU16(c.S2));
            c.A2 = m.ReadU32(c.SP + 112);
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = (uint)((int)(short)m.ReadU16(c.S2 + 4));
            c.A1 = c.S1;
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80111AC4;
            func_8007FB10(c, m);
            c.A0 = m.ReadU32(c.SP + 104);
            c.S4 = m.ReadU32(c.S0 + 4);
            c.V0 = m.ReadU16(c.S1 + 8);
            c.S6 = 250;
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 10);
            c.A2 = m.ReadU32(c.SP + 112);
            c.A1 = c.S1;
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 12);
            // A final call with fourth argument 150 and stack words 0 and 40 gives the target. S7
            // is its x, and its z is kept in S1 and at SP+36. S6 = 250 is the spacing factor used
            // in every loop.
            c.A3 = 150;
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            c.T9 = 40;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, c.T9);
            c.RA = 0x80111B04;
            func_8007FB10(c, m);
            c.S7 = (uint)((int)(short)m.ReadU16(c.S1 + 8));
            c.S1 = (uint)((int)(short)m.ReadU16(c.S1 + 12));
            c.T4 = m.ReadU32(c.SP + 44);
            c.T7 = m.ReadU32(c.SP + 48);
            // SP+40 takes SquareRoot0 of dx*dx + dz*dz between this target and the reference at
            // SP+44 and SP+48. When both differences are 0, dx is forced to 4 so A0 holds 16
            // instead of 0. The same guard precedes every SquareRoot0 call below.
            c.S0 = c.S7 - c.T4;
            c.S2 = c.S1 - c.T7;
            m.WriteU32(c.SP + 36, c.S1);
            if (c.S0 == 0 && c.S2 == 0)
            {
                c.S0 = 4;
            }
            Multiply(c.S0, c.S0);
            c.V0 = c.LO;
            Multiply(c.S2, c.S2);
            c.S5 = 2;
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 0x80111B54;
            SquareRoot0(c, m);
            m.WriteU32(c.SP + 40, c.V0);
            // Walks high-list elements from index 2 up to FP-1. Each element S3 is paired with the
            // element two places before it, S4, whose byte offset is kept in SP+56 starting at 0.
            // With FP of 2 or less the loop does not run.
            c.V0 = ((int)c.S5 < (int)c.FP) ? 1u : 0u;
            if (c.V0 != 0)
            {
                m.WriteU32(c.SP + 56, 0);
                do
                {
                    c.V0 = c.S5 << 2;
                    c.T7 = 2148335616u;
                    c.T7 = c.T7 - 30560;
                    c.T9 = 2148335616u;
                    c.T9 = c.T9 - 30560;
                    c.T4 = m.ReadU32(c.SP + 108);
                    c.T8 = m.ReadU32(c.SP + 56);
                    c.V1 = c.T4 << 2;
                    c.V1 = c.V1 + c.T4;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.T7;
                    c.V1 = c.T8 + c.V1;
                    c.V1 = c.V1 + c.T9;
                    c.S4 = m.ReadU32(c.V1);
                    c.V1 = 2148204544u;
                    c.S3 = m.ReadU32(c.V0);
                    c.T4 = m.ReadU32(c.SP + 44);
                    c.V1 = m.ReadU16(c.V1 - 20940);
                    c.T7 = m.ReadU32(c.SP + 48);
                    // S0 and S2 take the element's x and z relative to the reference before the
                    // element is moved, so the distance computed after the nudge still reflects
                    // the old position. The element's second halfword then grows by the global
                    // halfword set to 160 on entry.
                    c.V0 = (uint)((int)(short)m.ReadU16(c.S3));
                    c.A0 = (uint)((int)(short)m.ReadU16(c.S3 + 4));
                    c.S0 = c.V0 - c.T4;
                    c.V0 = m.ReadU16(c.S3 + 2);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    // The x nudge is A1 = (word at 2148204544-20004 divided by the index S5) minus
                    // (func_8003246C's result mod 20). It is subtracted when the target x is less
                    // than the reference x and added otherwise, so a target exactly at the
                    // reference adds.
                    c.V0 = ((int)c.S7 < (int)c.T4) ? 1u : 0u;
                    c.S2 = c.A0 - c.T7;
                    if (c.V0 != 0)
                    {
                        c.RA = 0x80111BE8;
                        func_8003246C(c, m);
                        c.V1 = 2148204544u;
                        c.A1 = m.ReadU32(c.V1 - 20004);
                        Divide(c.A1, c.S5);
                        c.A1 = c.LO;
                        c.V1 = 0x66660000u;
                        c.V1 = c.V1 | 0x6667;
                        // Multiply-high by 0x66666667 followed by an arithmetic shift right of 3
                        // divides by 20, rounding toward zero. Subtracting 20 times that quotient
                        // leaves a remainder with the sign of the original value. For 47: 47/20 is
                        // 2, and 47-40 is 7. With a global word of 600 and S5=3, the nudge is
                        // 200-7 = 193.
                        Multiply(c.V0, c.V1);
                        c.V1 = c.HI;
                        c.A0 = (uint)((int)c.V1 >> 3);
                        c.V1 = (uint)((int)c.V0 >> 31);
                        c.A0 = c.A0 - c.V1;
                        c.V1 = c.A0 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = c.V1 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = m.ReadU16(c.S3);
                        c.A1 = c.A1 - c.V0;
                        c.V1 = c.V1 - c.A1;
                    }
                    else
                    {
                        c.RA = 0x80111C64;
                        func_8003246C(c, m);
                        c.V1 = 2148204544u;
                        c.A1 = m.ReadU32(c.V1 - 20004);
                        Divide(c.A1, c.S5);
                        c.A1 = c.LO;
                        c.V1 = 0x66660000u;
                        c.V1 = c.V1 | 0x6667;
                        Multiply(c.V0, c.V1);
                        c.V1 = c.HI;
                        c.A0 = (uint)((int)c.V1 >> 3);
                        c.V1 = (uint)((int)c.V0 >> 31);
                        c.A0 = c.A0 - c.V1;
                        c.V1 = c.A0 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = c.V1 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = m.ReadU16(c.S3);
                        c.A1 = c.A1 - c.V0;
                        c.V1 = c.V1 + c.A1;
                    }
                    // After the x change, the third halfword moves by SP+52, which is ±90 each
                    // step.
                    m.WriteU16(c.S3, (ushort)c.V1);
                    c.V0 = m.ReadU16(c.S3 + 4);
                    c.T4 = m.ReadU32(c.SP + 52);
                    c.V0 = c.V0 + c.T4;
                    m.WriteU16(c.S3 + 4, (ushort)c.V0);
                    if (c.S0 == 0 && c.S2 == 0)
                    {
                        c.S0 = 4;
                    }
                    Multiply(c.S0, c.S0);
                    c.V0 = c.LO;
                    Multiply(c.S2, c.S2);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80111D1C;
                    SquareRoot0(c, m);
                    // A1 keeps the old-position distance from the reference. S0, S1 and S2 become
                    // this element minus the earlier element S4 on all three axes, using the
                    // just-updated values.
                    c.A1 = c.V0;
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3));
                    c.A3 = (uint)((int)(short)m.ReadU16(c.S4));
                    c.A0 = (uint)((int)(short)m.ReadU16(c.S3 + 2));
                    c.V0 = (uint)((int)(short)m.ReadU16(c.S4 + 2));
                    c.A2 = (uint)((int)(short)m.ReadU16(c.S4 + 4));
                    c.T4 = m.ReadU32(c.SP + 40);
                    c.S0 = c.V1 - c.A3;
                    c.S1 = c.A0 - c.V0;
                    c.V0 = c.T4 + 64;
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3 + 4));
                    c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                    c.S2 = c.V1 - c.A2;
                    // Near the reference, meaning the distance is below SP+40 plus 64, the offset
                    // is blended with a pull. Here k = SP+40 - (distance - 64), capped at 64 and
                    // always at least 1. Each axis becomes (offset*(64-k) + pull*k) >> 6, where
                    // the pulls are target x minus S4 x, 250, and target z minus S4 z. For
                    // SP+40=100 and distance 120, k is 44, so the result is 20/64 of the offset
                    // plus 44/64 of the pull.
                    if (c.V0 != 0)
                    {
                        c.V0 = c.A1 - 64;
                        c.A1 = c.T4 - c.V0;
                        c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.A1 = 64;
                        }
                        c.V0 = 64;
                        c.V0 = c.V0 - c.A1;
                        Multiply(c.S0, c.V0);
                        c.S0 = c.LO;
                        Multiply(c.S1, c.V0);
                        c.S1 = c.LO;
                        Multiply(c.S2, c.V0);
                        c.S2 = c.LO;
                        c.V0 = c.S7 - c.A3;
                        Multiply(c.V0, c.A1);
                        c.V1 = c.LO;
                        Multiply(c.S6, c.A1);
                        c.T4 = m.ReadU32(c.SP + 36);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        Multiply(c.V0, c.A1);
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S1 = c.S1 + c.A0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                        c.T0 = c.LO;
                        c.S2 = c.S2 + c.T0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                    }
                    // On odd indices the first axis is scaled by 1.5 (S0 plus S0>>1) and the third
                    // axis is halved. On even indices nothing changes, because the shifted value
                    // computed there is discarded.
                    c.V0 = c.S5 & 1;
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)c.S0 >> 1);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.S0 >> 1);
                        c.S0 = c.S0 + c.V0;
                        c.S2 = (uint)((int)c.S2 >> 1);
                    }
                    // The length is taken in two steps: first over the first two axes, then that
                    // result combined with the third. Each axis is multiplied by 250 and divided
                    // by this length, and the element is set to S4 plus the scaled offset. If
                    // SquareRoot0 gives 50 for an offset (30, 0, 40), the new offset is (150, 0,
                    // 200).
                    if (c.S0 == 0 && c.S1 == 0)
                    {
                        c.S0 = 4;
                    }
                    Multiply(c.S0, c.S0);
                    c.V0 = c.LO;
                    Multiply(c.S1, c.S1);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80111E2C;
                    SquareRoot0(c, m);
                    Multiply(c.V0, c.V0);
                    c.V0 = c.LO;
                    Multiply(c.S2, c.S2);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80111E4C;
                    SquareRoot0(c, m);
                    Multiply(c.S0, c.S6);
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    Divide(c.V1, c.A1);
                    c.V1 = c.LO;
                    Multiply(c.S1, c.S6);
                    c.T0 = c.LO;
                    Divide(c.T0, c.A1);
                    c.A0 = c.LO;
                    Multiply(c.S2, c.S6);
                    c.T0 = c.LO;
                    Divide(c.T0, c.A1);
                    c.A1 = c.LO;
                    c.V0 = m.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 2);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 4);
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3 + 2));
                    c.V0 = c.V0 + c.A1;
                    m.WriteU16(c.S3 + 4, (ushort)c.V0);
                    // Clamps the second halfword: any positive value after placement is replaced
                    // with 0.
                    if ((int)c.V1 > 0)
                    {
                        m.WriteU16(c.S3 + 2, 0);
                    }
                    // SP+56 advances by one word together with S5, keeping S4 exactly two elements
                    // behind S3.
                    c.S5 = c.S5 + 1;
                    c.T4 = m.ReadU32(c.SP + 56);
                    c.V0 = ((int)c.S5 < (int)c.FP) ? 1u : 0u;
                    c.T4 = c.T4 + 4;
                    m.WriteU32(c.SP + 56, c.T4);
                } while (c.V0 != 0);
            }
            // Repeats the high-list steps for the low list. Its per-row copies at 2148270080+25048
            // and 2148270080+32568 seed low elements 0 and 1. The target call then uses a fourth
            // argument of -150 (0xFFFFFF6A) with stack words 0 and 40.
            c.S1 = 2148335616u;
            c.V0 = 2148270080u;
            c.V0 = c.V0 + 25048;
            c.A0 = m.ReadU32(c.SP + 104);
            c.T7 = m.ReadU32(c.SP + 108);
            c.A2 = m.ReadU32(c.SP + 112);
            c.S2 = c.T7 << 3;
            c.V0 = c.S2 + c.V0;
            c.A3 = (uint)((int)(short)m.ReadU16(c.V0));
            c.V1 = (uint)((int)(short)m.ReadU16(c.V0 + 2));
            c.S1 = c.S1 + 19936;
            m.WriteU32(c.SP + 16, c.V1);
            c.V0 = (uint)((int)(short)m.ReadU16(c.V0 + 4));
            c.A1 = c.S1;
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80111FA0;
            func_8007FB10(c, m);
            c.V0 = 2148335616u;
            c.T8 = m.ReadU32(c.SP + 108);
            c.V0 = c.V0 + 17160;
            c.S0 = c.T8 << 2;
            c.S0 = c.S0 + c.T8;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 + c.V0;
            c.S4 = m.ReadU32(c.S0);
            c.V0 = m.ReadU16(c.S1 + 8);
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 10);
            c.A0 = m.ReadU32(c.SP + 104);
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 12);
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            c.V0 = 2148270080u;
            c.V0 = c.V0 + 32568;
            c.S2 = c.S2 + c.V0;
            c.V0 = (uint)((int)(short)m.ReadU16(c.S2 + 2));
            c.A3 = (uint)((int)(short)m.ReadU16(c.S2));
            c.A2 = m.ReadU32(c.SP + 112);
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = (uint)((int)(short)m.ReadU16(c.S2 + 4));
            c.A1 = c.S1;
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80112010;
            func_8007FB10(c, m);
            c.A0 = m.ReadU32(c.SP + 104);
            c.S4 = m.ReadU32(c.S0 + 4);
            c.V0 = m.ReadU16(c.S1 + 8);
            c.S6 = 250;
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 10);
            c.A2 = m.ReadU32(c.SP + 112);
            c.A1 = c.S1;
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 12);
            c.A3 = 0xFFFFFF6Au;
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            c.T9 = 40;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, c.T9);
            c.RA = 0x80112050;
            func_8007FB10(c, m);
            c.S7 = (uint)((int)(short)m.ReadU16(c.S1 + 8));
            c.S1 = (uint)((int)(short)m.ReadU16(c.S1 + 12));
            c.T4 = m.ReadU32(c.SP + 44);
            c.T7 = m.ReadU32(c.SP + 48);
            c.S0 = c.S7 - c.T4;
            c.S2 = c.S1 - c.T7;
            m.WriteU32(c.SP + 36, c.S1);
            if (c.S0 == 0 && c.S2 == 0)
            {
                c.S0 = 4;
            }
            Multiply(c.S0, c.S0);
            c.V0 = c.LO;
            Multiply(c.S2, c.S2);
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 0x8011209C;
            // The reference in SP+44 and SP+48 is still the one from the -200 call. Only the
            // target, SP+36 and SP+40 are recomputed for this list.
            SquareRoot0(c, m);
            c.T4 = m.ReadU32(c.SP + 28);
            c.S5 = 2;
            m.WriteU32(c.SP + 40, c.V0);
            // The low-list loop runs from index 2 while the index is below the count in SP+28. FP
            // is reused as the byte offset of the element two places back, which is safe because
            // the high-list count is no longer needed.
            c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
            // S0 is loaded with the upper part of the buffer address before the test, because the
            // loop body overwrites S0. It is reloaded after the loop so the addition that follows
            // always forms the buffer address.
            c.S0 = 2148335616u;
            if (c.V0 != 0)
            {
                c.FP = 0;
                do
                {
                    c.V0 = c.S5 << 2;
                    c.T8 = 2148335616u;
                    c.T8 = c.T8 + 17160;
                    c.T9 = 2148335616u;
                    c.T9 = c.T9 + 17160;
                    c.T7 = m.ReadU32(c.SP + 108);
                    c.T4 = m.ReadU32(c.SP + 44);
                    c.V1 = c.T7 << 2;
                    c.V1 = c.V1 + c.T7;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.T8;
                    c.V1 = c.FP + c.V1;
                    c.V1 = c.V1 + c.T9;
                    c.S4 = m.ReadU32(c.V1);
                    c.V1 = 2148204544u;
                    c.S3 = m.ReadU32(c.V0);
                    c.V1 = m.ReadU16(c.V1 - 20940);
                    c.T7 = m.ReadU32(c.SP + 48);
                    c.V0 = (uint)((int)(short)m.ReadU16(c.S3));
                    c.A0 = (uint)((int)(short)m.ReadU16(c.S3 + 4));
                    c.S0 = c.V0 - c.T4;
                    c.V0 = m.ReadU16(c.S3 + 2);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    // The comparison is reversed from the high list. The nudge is added when the
                    // reference x is less than the target x and subtracted otherwise, so a target
                    // exactly at the reference subtracts.
                    c.V0 = ((int)c.T4 < (int)c.S7) ? 1u : 0u;
                    c.S2 = c.A0 - c.T7;
                    if (c.V0 != 0)
                    {
                        c.RA = 0x80112134;
                        func_8003246C(c, m);
                        c.V1 = 2148204544u;
                        c.A1 = m.ReadU32(c.V1 - 20004);
                        Divide(c.A1, c.S5);
                        c.A1 = c.LO;
                        c.V1 = 0x66660000u;
                        c.V1 = c.V1 | 0x6667;
                        Multiply(c.V0, c.V1);
                        c.V1 = c.HI;
                        c.A0 = (uint)((int)c.V1 >> 3);
                        c.V1 = (uint)((int)c.V0 >> 31);
                        c.A0 = c.A0 - c.V1;
                        c.V1 = c.A0 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = c.V1 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = m.ReadU16(c.S3);
                        c.A1 = c.A1 - c.V0;
                        c.V1 = c.V1 + c.A1;
                    }
                    else
                    {
                        c.RA = 0x801121B0;
                        func_8003246C(c, m);
                        c.V1 = 2148204544u;
                        c.A1 = m.ReadU32(c.V1 - 20004);
                        Divide(c.A1, c.S5);
                        c.A1 = c.LO;
                        c.V1 = 0x66660000u;
                        c.V1 = c.V1 | 0x6667;
                        Multiply(c.V0, c.V1);
                        c.V1 = c.HI;
                        c.A0 = (uint)((int)c.V1 >> 3);
                        c.V1 = (uint)((int)c.V0 >> 31);
                        c.A0 = c.A0 - c.V1;
                        c.V1 = c.A0 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = c.V1 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = m.ReadU16(c.S3);
                        c.A1 = c.A1 - c.V0;
                        c.V1 = c.V1 - c.A1;
                    }
                    m.WriteU16(c.S3, (ushort)c.V1);
                    c.V0 = m.ReadU16(c.S3 + 4);
                    c.T4 = m.ReadU32(c.SP + 52);
                    c.V0 = c.V0 + c.T4;
                    m.WriteU16(c.S3 + 4, (ushort)c.V0);
                    if (c.S0 == 0 && c.S2 == 0)
                    {
                        c.S0 = 4;
                    }
                    Multiply(c.S0, c.S0);
                    c.V0 = c.LO;
                    Multiply(c.S2, c.S2);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80112268;
                    SquareRoot0(c, m);
                    c.A1 = c.V0;
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3));
                    c.A3 = (uint)((int)(short)m.ReadU16(c.S4));
                    c.A0 = (uint)((int)(short)m.ReadU16(c.S3 + 2));
                    c.V0 = (uint)((int)(short)m.ReadU16(c.S4 + 2));
                    c.A2 = (uint)((int)(short)m.ReadU16(c.S4 + 4));
                    c.T4 = m.ReadU32(c.SP + 40);
                    c.S0 = c.V1 - c.A3;
                    c.S1 = c.A0 - c.V0;
                    c.V0 = c.T4 + 64;
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3 + 4));
                    c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                    c.S2 = c.V1 - c.A2;
                    if (c.V0 != 0)
                    {
                        c.V0 = c.A1 - 64;
                        c.A1 = c.T4 - c.V0;
                        c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.A1 = 64;
                        }
                        c.V0 = 64;
                        c.V0 = c.V0 - c.A1;
                        Multiply(c.S0, c.V0);
                        c.S0 = c.LO;
                        Multiply(c.S1, c.V0);
                        c.S1 = c.LO;
                        Multiply(c.S2, c.V0);
                        c.S2 = c.LO;
                        c.V0 = c.S7 - c.A3;
                        Multiply(c.V0, c.A1);
                        c.V1 = c.LO;
                        Multiply(c.S6, c.A1);
                        c.T4 = m.ReadU32(c.SP + 36);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        Multiply(c.V0, c.A1);
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S1 = c.S1 + c.A0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                        c.T0 = c.LO;
                        c.S2 = c.S2 + c.T0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                    }
                    c.V0 = c.S5 & 1;
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)c.S0 >> 1);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.S0 >> 1);
                        c.S0 = c.S0 + c.V0;
                        c.S2 = (uint)((int)c.S2 >> 1);
                    }
                    if (c.S0 == 0 && c.S1 == 0)
                    {
                        c.S0 = 4;
                    }
                    Multiply(c.S0, c.S0);
                    c.V0 = c.LO;
                    Multiply(c.S1, c.S1);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80112378;
                    SquareRoot0(c, m);
                    Multiply(c.V0, c.V0);
                    c.V0 = c.LO;
                    Multiply(c.S2, c.S2);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x80112398;
                    SquareRoot0(c, m);
                    Multiply(c.S0, c.S6);
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    Divide(c.V1, c.A1);
                    c.V1 = c.LO;
                    Multiply(c.S1, c.S6);
                    c.T0 = c.LO;
                    Divide(c.T0, c.A1);
                    c.A0 = c.LO;
                    Multiply(c.S2, c.S6);
                    c.T0 = c.LO;
                    Divide(c.T0, c.A1);
                    c.A1 = c.LO;
                    c.V0 = m.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 2);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 4);
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3 + 2));
                    c.V0 = c.V0 + c.A1;
                    m.WriteU16(c.S3 + 4, (ushort)c.V0);
                    if ((int)c.V1 > 0)
                    {
                        m.WriteU16(c.S3 + 2, 0);
                    }
                    c.T4 = m.ReadU32(c.SP + 28);
                    c.S5 = c.S5 + 1;
                    c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
                    c.FP = c.FP + 4;
                } while (c.V0 != 0);
                c.S0 = 2148335616u;
            }
            c.S0 = c.S0 + 19936;
            c.T1 = 2148204544u;
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 21088;
            c.A0 = m.ReadU32(c.SP + 104);
            c.T7 = m.ReadU32(c.SP + 108);
            c.A2 = m.ReadU32(c.SP + 112);
            c.V1 = c.T7 << 3;
            c.V1 = c.V1 + c.V0;
            c.A3 = (uint)((int)(short)m.ReadU16(c.V1));
            c.T0 = (uint)((int)(short)m.ReadU16(c.V1 + 2));
            c.V0 = 120;
            // The global halfword added to second coordinates is now set to 120 for the middle
            // list. func_8007FB10 with the copy at 2148335616+21088 then seeds middle element 0.
            m.WriteU32(c.T1 - 20940, c.V0);
            m.WriteU32(c.SP + 16, c.T0);
            c.V0 = (uint)((int)(short)m.ReadU16(c.V1 + 4));
            c.A1 = c.S0;
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x801124F4;
            func_8007FB10(c, m);
            c.V1 = 2148270080u;
            c.V1 = c.V1 + 24720;
            c.T8 = m.ReadU32(c.SP + 108);
            c.A0 = m.ReadU32(c.SP + 104);
            c.V0 = c.T8 << 2;
            c.V0 = c.V0 + c.T8;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.S4 = m.ReadU32(c.V0);
            c.V0 = m.ReadU16(c.S0 + 8);
            c.A1 = c.S0;
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 10);
            c.A2 = m.ReadU32(c.SP + 112);
            c.A3 = 0;
            m.WriteU16(c.S4 + 2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 12);
            c.T9 = 40;
            m.WriteU16(c.S4 + 4, (ushort)c.V0);
            // The target call for the middle list uses a fourth argument of 0 and stack words 0
            // and 80, formed as 40+40.
            c.V0 = c.T9 + c.T9;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80112550;
            func_8007FB10(c, m);
            c.S7 = (uint)((int)(short)m.ReadU16(c.S0 + 8));
            c.S0 = (uint)((int)(short)m.ReadU16(c.S0 + 12));
            c.T4 = m.ReadU32(c.SP + 44);
            c.T8 = m.ReadU32(c.SP + 48);
            c.S6 = 250;
            m.WriteU32(c.SP + 36, c.S0);
            c.T7 = m.ReadU32(c.SP + 36);
            c.S0 = c.S7 - c.T4;
            c.S2 = c.T7 - c.T8;
            if (c.S0 == 0 && c.S2 == 0)
            {
                c.S0 = 4;
            }
            Multiply(c.S0, c.S0);
            c.V0 = c.LO;
            Multiply(c.S2, c.S2);
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 0x801125A4;
            SquareRoot0(c, m);
            c.T4 = m.ReadU32(c.SP + 32);
            // The middle loop starts at index 1 and pairs each element with the one just before
            // it. It runs while the index is below SP+32, so it is skipped when that count is 1 or
            // less.
            c.S5 = 1;
            m.WriteU32(c.SP + 40, c.V0);
            c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
            c.FP = 0;
            if (c.V0 != 0)
            {
                do
                {
                    c.V0 = c.S5 << 2;
                    c.T8 = 2148270080u;
                    c.T8 = c.T8 + 24720;
                    c.T9 = 2148270080u;
                    c.T9 = c.T9 + 24720;
                    c.A0 = 2148204544u;
                    c.T7 = m.ReadU32(c.SP + 108);
                    c.A0 = m.ReadU16(c.A0 - 20940);
                    c.V1 = c.T7 << 2;
                    c.V1 = c.V1 + c.T7;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.T8;
                    c.V1 = c.FP + c.V1;
                    c.S3 = m.ReadU32(c.V0);
                    c.V1 = c.V1 + c.T9;
                    c.V0 = m.ReadU16(c.S3 + 2);
                    c.S4 = m.ReadU32(c.V1);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    // Unlike the other loops, the x nudge here is only func_8003246C's result mod
                    // 20, and it is always added. The third halfword moves by half of SP+52, which
                    // is ±45.
                    c.RA = 0x80112610;
                    func_8003246C(c, m);
                    c.V1 = 0x66660000u;
                    c.V1 = c.V1 | 0x6667;
                    Multiply(c.V0, c.V1);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.T4 = c.HI;
                    c.A0 = (uint)((int)c.T4 >> 3);
                    c.A0 = c.A0 - c.V1;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.A0 = m.ReadU16(c.S3);
                    c.V1 = m.ReadU16(c.S3 + 4);
                    c.A0 = c.A0 + c.V0;
                    m.WriteU16(c.S3, (ushort)c.A0);
                    c.T7 = m.ReadU32(c.SP + 52);
                    c.A0 = (uint)((int)(short)m.ReadU16(c.S3));
                    c.T8 = m.ReadU32(c.SP + 48);
                    c.V0 = (uint)((int)c.T7 >> 1);
                    c.V1 = c.V1 + c.V0;
                    c.V0 = c.V1 << 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    m.WriteU16(c.S3 + 4, (ushort)c.V1);
                    c.T9 = m.ReadU32(c.SP + 44);
                    // The distance for the blend here uses the updated x and z, sign-extended from
                    // the stored halfwords, rather than the position before the nudge.
                    c.S0 = c.A0 - c.T9;
                    c.S2 = c.V0 - c.T8;
                    if (c.S0 == 0 && c.S2 == 0)
                    {
                        c.S0 = 4;
                    }
                    Multiply(c.S0, c.S0);
                    c.V0 = c.LO;
                    Multiply(c.S2, c.S2);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x801126AC;
                    SquareRoot0(c, m);
                    c.A1 = c.V0;
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3));
                    c.A3 = (uint)((int)(short)m.ReadU16(c.S4));
                    c.A0 = (uint)((int)(short)m.ReadU16(c.S3 + 2));
                    c.V0 = (uint)((int)(short)m.ReadU16(c.S4 + 2));
                    c.A2 = (uint)((int)(short)m.ReadU16(c.S4 + 4));
                    c.T4 = m.ReadU32(c.SP + 40);
                    c.S0 = c.V1 - c.A3;
                    c.S1 = c.A0 - c.V0;
                    c.V0 = c.T4 + 64;
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3 + 4));
                    c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                    c.S2 = c.V1 - c.A2;
                    if (c.V0 != 0)
                    {
                        c.V0 = c.A1 - 64;
                        c.A1 = c.T4 - c.V0;
                        c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.A1 = 64;
                        }
                        c.V0 = 64;
                        c.V0 = c.V0 - c.A1;
                        Multiply(c.S0, c.V0);
                        c.S0 = c.LO;
                        Multiply(c.S1, c.V0);
                        c.S1 = c.LO;
                        Multiply(c.S2, c.V0);
                        c.S2 = c.LO;
                        c.V0 = c.S7 - c.A3;
                        Multiply(c.V0, c.A1);
                        c.V1 = c.LO;
                        Multiply(c.S6, c.A1);
                        c.T4 = m.ReadU32(c.SP + 36);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        Multiply(c.V0, c.A1);
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S1 = c.S1 + c.A0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                        c.T0 = c.LO;
                        c.S2 = c.S2 + c.T0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                    }
                    // There is no odd/even scaling in this loop. The same two-step length and 250
                    // scaling place the element relative to its predecessor, and a positive second
                    // halfword is clamped to 0.
                    if (c.S0 == 0 && c.S1 == 0)
                    {
                        c.S0 = 4;
                    }
                    Multiply(c.S0, c.S0);
                    c.V0 = c.LO;
                    Multiply(c.S1, c.S1);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x801127A8;
                    SquareRoot0(c, m);
                    Multiply(c.V0, c.V0);
                    c.V0 = c.LO;
                    Multiply(c.S2, c.S2);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x801127C8;
                    SquareRoot0(c, m);
                    Multiply(c.S0, c.S6);
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    Divide(c.V1, c.A1);
                    c.V1 = c.LO;
                    Multiply(c.S1, c.S6);
                    c.T0 = c.LO;
                    Divide(c.T0, c.A1);
                    c.A0 = c.LO;
                    Multiply(c.S2, c.S6);
                    c.T0 = c.LO;
                    Divide(c.T0, c.A1);
                    c.A1 = c.LO;
                    c.V0 = m.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 2);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S3 + 2, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 4);
                    c.V1 = (uint)((int)(short)m.ReadU16(c.S3 + 2));
                    c.V0 = c.V0 + c.A1;
                    m.WriteU16(c.S3 + 4, (ushort)c.V0);
                    if ((int)c.V1 > 0)
                    {
                        m.WriteU16(c.S3 + 2, 0);
                    }
                    c.T4 = m.ReadU32(c.SP + 32);
                    c.S5 = c.S5 + 1;
                    c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
                    c.FP = c.FP + 4;
                } while (c.V0 != 0);
            }
            // Restores every callee-saved register, FP and RA from the frame and releases the 104
            // bytes. V0 keeps whatever the last helper left in it.
            c.RA = m.ReadU32(c.SP + 100);
            c.FP = m.ReadU32(c.SP + 96);
            c.S7 = m.ReadU32(c.SP + 92);
            c.S6 = m.ReadU32(c.SP + 88);
            c.S5 = m.ReadU32(c.SP + 84);
            c.S4 = m.ReadU32(c.SP + 80);
            c.S3 = m.ReadU32(c.SP + 76);
            c.S2 = m.ReadU32(c.SP + 72);
            c.S1 = m.ReadU32(c.SP + 68);
            c.S0 = m.ReadU32(c.SP + 64);
            c.SP = c.SP + 104;

            // Performs a signed 32-by-32 multiply into the 64-bit LO/HI pair. Plain products read
            // LO, while the divide-by-constant sequences read HI.
            void Multiply(uint left, uint right)
            {
                long product = (long)(int)left * (long)(int)right;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }

            // Performs a signed divide, placing the quotient in LO and the remainder in HI,
            // truncating toward zero. A zero divisor leaves LO and HI unchanged and calls
            // Bios.Break. int.MinValue divided by -1 sets LO to int.MinValue and HI to 0 and also
            // calls Bios.Break. At always ends as 0x80000000.
            void Divide(uint dividend, uint divisor)
            {
                if (divisor != 0)
                {
                    // This case is handled separately because C# integer division of int.MinValue
                    // by -1 throws an OverflowException instead of wrapping.
                    if (dividend == 0x80000000u && divisor == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)dividend / (int)divisor);
                        c.HI = (uint)((int)dividend % (int)divisor);
                    }
                }
                if (divisor == 0)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                bool overflows = divisor == c.At;
                c.At = 0x80000000u;
                if (overflows && dividend == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            // Copies 8 bytes from source to target with no alignment requirement, using left and
            // right partial-word reads and writes for each 4-byte half. T9 and T4 serve as scratch
            // and hold the two copied words afterwards.
            void CopyEight(uint source, uint target)
            {
                c.T9 = m.ReadWordLeft(c.T9, source + 3);
                c.T9 = m.ReadWordRight(c.T9, source);
                c.T4 = m.ReadWordLeft(c.T4, source + 7);
                c.T4 = m.ReadWordRight(c.T4, source + 4);
                m.WriteWordLeft(target + 3, c.T9);
                m.WriteWordRight(target, c.T9);
                m.WriteWordLeft(target + 7, c.T4);
                m.WriteWordRight(target + 4, c.T4);
            }
        }
    }
}
