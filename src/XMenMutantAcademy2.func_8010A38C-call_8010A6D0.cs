/*
 * Builds one 0x62C-byte record in the array at 0x800B3288. The record is chosen by the
 * sign-extended low 16 bits of func_80057280's result, and it is filled for the value passed in A0
 * and a mode value passed in A1. func_8010A38C clears the record and initialises it through
 * helpers fed from the 0x654-byte entries at 0x800AD330 and the 0x50-byte entries at 0x800D61F0.
 * It then maps the mode through a 14-entry address table to one of seven setup variants, each
 * calling func_80058DEC three times and func_8010AB24 twenty times, or to no variant. Every path
 * that returns normally ends by storing the A0 value, the record index and a copied halfword into
 * the record. call_8010A554 and call_8010A6D0 repeat two of those variants plus the shared tail
 * and pop func_8010A38C's frame, so they depend on that frame and on S3 and S4 still holding its
 * values.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes A0 (kept in S3 for the whole method) and A1 (kept in S2, then moved to S1 as the
        /// mode) and returns nothing in V0. It saves S0–S4 and RA in a 0x70-byte frame at
        /// SP+0x58..SP+0x6C; the tail, or a method reached through Dispatcher.Call, reads them back
        /// from those exact slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A38C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A38Cu);
            c.SP = c.SP - 0x70u;
            m.WriteU32(c.SP + 0x64u, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x60u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 0x6Cu, c.RA);
            m.WriteU32(c.SP + 0x68u, c.S4);
            m.WriteU32(c.SP + 0x5Cu, c.S1);
            m.WriteU32(c.SP + 0x58u, c.S0);
            c.RA = 0x8010A3B4u;
            // Only the low 16 bits of this result are used, sign-extended each time they are
            // needed, so a return of 0x00010003 selects record 3.
            func_80057280(c, m);
            c.S4 = c.V0;
            // Multiplies the index by 1580 (0x62C) with shifts: 3i, +96i gives 99i, ×4 gives 396i,
            // −i gives 395i, ×4 gives 1580i. For index 3 the record starts at 0x800B3288 + 0x1284
            // = 0x800B450C.
            c.S0 = c.S4 << 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            c.V0 = c.S0 << 1;
            c.V0 = c.V0 + c.S0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x3288u;
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = 0x62Cu;
            c.RA = 0x8010A3F8u;
            // Zeroes exactly one stride of 0x62C bytes, so the neighbouring records are untouched,
            // and every later field write starts from zero.
            memset(c, m);
            // func_80109748 gets the sign-extended index itself, not the record address.
            c.A0 = c.S0;
            c.RA = 0x8010A400u;
            func_80109748(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            // Multiplies S3+1 by 1620 (0x654): 7v, 28v, 27v, then 432v, 405v, and ×4 gives 1620v.
            // For S3 = 2 the entry is 0x800AD330 + 0x12FC = 0x800AE62C.
            c.V0 = c.S3 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU16(c.V0 + 0x10u);
            // Keeps the low 12 bits of the halfword at +0x10 and compares them with 0x800 as a
            // signed difference. A masked 0x300 gives a negative result and selects 0xC00. A
            // masked 0x900 gives 0x100 and selects 0x400. Exactly 0x800 also takes the 0xC00
            // branch.
            c.V0 = c.V0 & 0xFFFu;
            c.V0 = c.V0 - 0x800u;
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S1;
                c.A1 = 0u;
                c.A2 = 0xC00u;
            }
            else
            {
                c.A0 = c.S1;
                c.A1 = 0u;
                c.A2 = 0x400u;
            }
            // A3 takes the 0 already in A1, so func_800584E4 is called as (record, 0, 0xC00 or
            // 0x400, 0).
            c.A3 = c.A1;
            c.RA = 0x8010A460u;
            func_800584E4(c, m);
            // 0x800AD984 + S3×0x654 equals 0x800AD330 + (S3+1)×0x654, so this is the same table
            // entry whose +0x10 field was just tested.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            // A1 points at a stack area starting at SP+0x18. Under the o32 convention, the words
            // at SP+0x10 and SP+0x14 are the fifth and sixth arguments, here −70 (0xFFFFFFBA) and
            // 0.
            c.A1 = c.SP + 0x18u;
            c.V0 = 0xFFFFFFBAu;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            m.WriteU32(c.SP + 0x10u, c.V0);
            // A2 is the word at +0x38 of the 0x50-byte entry for S3 in the table at 0x800D61F0;
            // for S3 = 1 that is address 0x800D6278.
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x14u, 0u);
            c.A2 = m.ReadU32(c.V0 + 0x38u);
            c.A3 = 0u;
            c.RA = 0x8010A4BCu;
            func_8007FB10(c, m);
            // The mode moves to S1 so that S2 can become the byte stored at +0x4C0, +0x4F8 and
            // +0x530. Modes −1 and 12 store 0, and any other mode stores its own low byte.
            c.S1 = c.S2;
            c.V0 = 0xFFFFFFFFu;
            if (c.S1 == c.V0)
            {
                c.V0 = 0xCu;
                c.S2 = 0u;
                c.V1 = c.S4 << 16;
            }
            else
            {
                c.V0 = 0xCu;
                if (c.S1 == c.V0)
                {
                    c.S2 = 0u;
                }
                c.V1 = c.S4 << 16;
            }
            // S0 held the index until now; it is rebuilt as the record address, because S0 is the
            // base for all field writes from here on.
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x3288u;
            c.S0 = c.S0 + c.V0;
            // These halfwords sit at offsets 8, 0xA and 0xC of the SP+0x18 area handed to
            // func_8007FB10. They are sign-extended into A1–A3 for func_800584D4.
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x20u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x22u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 0x24u);
            c.A0 = c.S0;
            c.RA = 0x8010A51Cu;
            func_800584D4(c, m);
            // Adding 1 and comparing unsigned against 14 accepts modes −1..12 as table indices
            // 0..13. Mode 13 gives 14 and any mode below −1 wraps to a huge value, so both skip
            // the table and go straight to the tail.
            c.V1 = c.S1 + 1u;
            c.V0 = (uint)(c.V1 < 0xEu ? 1 : 0);
            // These byte writes come before the branch, so every path gets them. The 0x8010A780,
            // 0x8010A848 and 0x8010A910 variants later overwrite them.
            m.WriteU8(c.S0 + 0x4C0u, (byte)c.S2);
            m.WriteU8(c.S0 + 0x4F8u, (byte)c.S2);
            if (c.V0 == 0u)
            {
                m.WriteU8(c.S0 + 0x530u, (byte)c.S2);
            }
            else
            {
                m.WriteU8(c.S0 + 0x530u, (byte)c.S2);
                // The table starts at 0x8010BC30 with 4-byte entries, so mode −1 reads 0x8010BC30
                // and mode 12 reads 0x8010BC64.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 - 0x43D0u;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                // Each table word is a code address. The known ones run inline here, and any other
                // address goes to the default case.
                switch (c.V0)
                {
                    // The record address is rebuilt from S4 instead of reusing S0; this variant
                    // and the later ones compute it the same way.
                    case 0x8010A554u:
                        c.V1 = c.S4 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.S0 = c.V1 << 1;
                        c.S0 = c.S0 + c.V1;
                        c.V0 = c.S0 << 5;
                        c.S0 = c.S0 + c.V0;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.V1;
                        c.S0 = c.S0 << 2;
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 + 0x3288u;
                        c.S0 = c.S0 + c.V0;
                        c.A0 = c.S0;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.A3 = c.A1;
                        // 0x800 is written as the fifth argument of all three func_80058DEC calls,
                        // which differ only in A1 = 0, 1, 2. S1 is free to hold it until the loop
                        // reuses S1 as its counter.
                        c.S1 = 0x800u;
                        m.WriteU32(c.SP + 0x10u, c.S1);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A5A4u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 1u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, c.S1);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A5C0u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, c.S1);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A5DCu;
                        func_80058DEC(c, m);
                        c.S1 = 0u;
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 0x5F20u;
                        // Stores 0x8010A0E0 into the record's word at +0x5F8.
                        m.WriteU32(c.S0 + 0x5F8u, c.V0);
                        c.A0 = c.S3;
                        // Counts S1 from 0 and calls func_8010AB24(S3, 0x12, −80) until S1 reaches
                        // 20, so the call runs exactly 20 times.
                        while (true)
                        {
                            c.A1 = 0x12u;
                            c.A2 = 0xFFFFFFB0u;
                            c.RA = 0x8010A5FCu;
                            func_8010AB24(c, m);
                            c.S1 = c.S1 + 1u;
                            c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            // A0 is reloaded before each call because argument registers are not
                            // preserved across calls under o32.
                            c.A0 = c.S3;
                        }
                        c.A0 = c.S3;
                        break;
                    // Same as 0x8010A554 except that the fifth argument is 0 and +0x5F8 receives
                    // 0x80109F78.
                    case 0x8010A614u:
                        c.V1 = c.S4 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.S0 = c.V1 << 1;
                        c.S0 = c.S0 + c.V1;
                        c.V0 = c.S0 << 5;
                        c.S0 = c.S0 + c.V0;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.V1;
                        c.S0 = c.S0 << 2;
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 + 0x3288u;
                        c.S0 = c.S0 + c.V0;
                        c.A0 = c.S0;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.A3 = c.A1;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A660u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 1u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A67Cu;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A698u;
                        func_80058DEC(c, m);
                        c.S1 = 0u;
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 0x6088u;
                        m.WriteU32(c.S0 + 0x5F8u, c.V0);
                        c.A0 = c.S3;
                        while (true)
                        {
                            c.A1 = 0x12u;
                            c.A2 = 0xFFFFFFB0u;
                            c.RA = 0x8010A6B8u;
                            func_8010AB24(c, m);
                            c.S1 = c.S1 + 1u;
                            c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.A0 = c.S3;
                        }
                        c.A0 = c.S3;
                        break;
                    // Unlike the other variants, this one leaves +0x5F8 as zeroed by memset and
                    // passes 0xA to func_8010AB24.
                    case 0x8010A6D0u:
                        c.V1 = c.S4 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.S0 = c.V1 << 1;
                        c.S0 = c.S0 + c.V1;
                        c.V0 = c.S0 << 5;
                        c.S0 = c.S0 + c.V0;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.V1;
                        c.S0 = c.S0 << 2;
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 + 0x3288u;
                        c.S0 = c.S0 + c.V0;
                        c.A0 = c.S0;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.A3 = c.A1;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A71Cu;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 1u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A738u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A754u;
                        func_80058DEC(c, m);
                        c.S1 = 0u;
                        c.A0 = c.S3;
                        while (true)
                        {
                            c.A1 = 0xAu;
                            c.A2 = 0xFFFFFFB0u;
                            c.RA = 0x8010A768u;
                            func_8010AB24(c, m);
                            c.S1 = c.S1 + 1u;
                            c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.A0 = c.S3;
                        }
                        c.A0 = c.S3;
                        break;
                    // Passes 0x400 as A3 to all three func_80058DEC calls, stores 0x8010A26C at
                    // +0x5F8 and clears the three mode bytes. It then runs the loop with A1 =
                    // 0x16.
                    case 0x8010A780u:
                        c.V1 = c.S4 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.S0 = c.V1 << 1;
                        c.S0 = c.S0 + c.V1;
                        c.V0 = c.S0 << 5;
                        c.S0 = c.S0 + c.V0;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.V1;
                        c.S0 = c.S0 << 2;
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 + 0x3288u;
                        c.S0 = c.S0 + c.V0;
                        c.A0 = c.S0;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.A3 = 0x400u;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A7CCu;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 1u;
                        c.A2 = 0u;
                        c.A3 = 0x400u;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A7E8u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        c.A2 = 0u;
                        c.A3 = 0x400u;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A804u;
                        func_80058DEC(c, m);
                        c.S1 = 0u;
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 0x5D94u;
                        m.WriteU8(c.S0 + 0x4C0u, (byte)0);
                        m.WriteU8(c.S0 + 0x4F8u, (byte)0);
                        m.WriteU8(c.S0 + 0x530u, (byte)0);
                        m.WriteU32(c.S0 + 0x5F8u, c.V0);
                        c.A0 = c.S3;
                        while (true)
                        {
                            c.A1 = 0x16u;
                            c.A2 = 0xFFFFFFB0u;
                            c.RA = 0x8010A830u;
                            func_8010AB24(c, m);
                            c.S1 = c.S1 + 1u;
                            c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.A0 = c.S3;
                        }
                        c.A0 = c.S3;
                        break;
                    // Like 0x8010A780 but stores 0x80109E80 at +0x5F8 and loops with A1 = 0xA.
                    case 0x8010A848u:
                        c.V1 = c.S4 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.S0 = c.V1 << 1;
                        c.S0 = c.S0 + c.V1;
                        c.V0 = c.S0 << 5;
                        c.S0 = c.S0 + c.V0;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.V1;
                        c.S0 = c.S0 << 2;
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 + 0x3288u;
                        c.S0 = c.S0 + c.V0;
                        c.A0 = c.S0;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.A3 = 0x400u;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A894u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 1u;
                        c.A2 = 0u;
                        c.A3 = 0x400u;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A8B0u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        c.A2 = 0u;
                        c.A3 = 0x400u;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A8CCu;
                        func_80058DEC(c, m);
                        c.S1 = 0u;
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 0x6180u;
                        m.WriteU32(c.S0 + 0x5F8u, c.V0);
                        m.WriteU8(c.S0 + 0x4C0u, (byte)0);
                        m.WriteU8(c.S0 + 0x4F8u, (byte)0);
                        m.WriteU8(c.S0 + 0x530u, (byte)0);
                        c.A0 = c.S3;
                        while (true)
                        {
                            c.A1 = 0xAu;
                            c.A2 = 0xFFFFFFB0u;
                            c.RA = 0x8010A8F8u;
                            func_8010AB24(c, m);
                            c.S1 = c.S1 + 1u;
                            c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.A0 = c.S3;
                        }
                        c.A0 = c.S3;
                        break;
                    // Stores 0x80109D54 at +0x5F8, sets all three mode bytes to 1 whatever the
                    // mode was, and loops with A1 = 0x17.
                    case 0x8010A910u:
                        c.V1 = c.S4 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.S0 = c.V1 << 1;
                        c.S0 = c.S0 + c.V1;
                        c.V0 = c.S0 << 5;
                        c.S0 = c.S0 + c.V0;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.V1;
                        c.S0 = c.S0 << 2;
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 + 0x3288u;
                        c.S0 = c.S0 + c.V0;
                        c.A0 = c.S0;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.A3 = c.A1;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A95Cu;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 1u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A978u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010A994u;
                        func_80058DEC(c, m);
                        c.S1 = 0u;
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 0x62ACu;
                        m.WriteU32(c.S0 + 0x5F8u, c.V0);
                        c.V0 = 1u;
                        m.WriteU8(c.S0 + 0x4C0u, (byte)c.V0);
                        m.WriteU8(c.S0 + 0x4F8u, (byte)c.V0);
                        m.WriteU8(c.S0 + 0x530u, (byte)c.V0);
                        c.A0 = c.S3;
                        while (true)
                        {
                            c.A1 = 0x17u;
                            c.A2 = 0xFFFFFFB0u;
                            c.RA = 0x8010A9C4u;
                            func_8010AB24(c, m);
                            c.S1 = c.S1 + 1u;
                            c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.A0 = c.S3;
                        }
                        c.A0 = c.S3;
                        break;
                    // Same calls and the same +0x5F8 value (0x80109F78) as 0x8010A614, but the
                    // loop passes −105 (0xFFFFFF97) instead of −80 as A2.
                    case 0x8010A9DCu:
                        c.V1 = c.S4 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.S0 = c.V1 << 1;
                        c.S0 = c.S0 + c.V1;
                        c.V0 = c.S0 << 5;
                        c.S0 = c.S0 + c.V0;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.V1;
                        c.S0 = c.S0 << 2;
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 + 0x3288u;
                        c.S0 = c.S0 + c.V0;
                        c.A0 = c.S0;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.A3 = c.A1;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010AA28u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 1u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010AA44u;
                        func_80058DEC(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 0x10u, 0u);
                        m.WriteU32(c.SP + 0x14u, 0u);
                        c.RA = 0x8010AA60u;
                        func_80058DEC(c, m);
                        c.S1 = 0u;
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 0x6088u;
                        m.WriteU32(c.S0 + 0x5F8u, c.V0);
                        c.A0 = c.S3;
                        while (true)
                        {
                            c.A1 = 0x12u;
                            c.A2 = 0xFFFFFF97u;
                            c.RA = 0x8010AA80u;
                            func_8010AB24(c, m);
                            c.S1 = c.S1 + 1u;
                            c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.A0 = c.S3;
                        }
                        c.A0 = c.S3;
                        break;
                    // This table target does no extra setup and falls through to the tail.
                    case 0x8010AA90u:
                        break;
                    // Runs the fetched address through Dispatcher and returns without the tail or
                    // the frame restore, leaving both to the code run there. call_8010A554 and
                    // call_8010A6D0 below carry that tail and pop the frame themselves.
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // Rebuilds the record address in A1 and the 0x800AD330 entry for S3+1 in V1, the same
            // entry tested near the start.
            c.V0 = c.S4 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 0x3288u;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 5;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A0;
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 0x2CD0u;
            c.V1 = c.S3 + 1u;
            c.A0 = c.V1 << 3;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A2;
            // Stores the low 16 bits of S3 at +0x5F2 and the raw low 16 bits of the func_80057280
            // result at +0x5F0.
            m.WriteU16(c.A1 + 0x5F2u, (ushort)c.S3);
            m.WriteU16(c.A1 + 0x5F0u, (ushort)c.S4);
            // Copies the entry's halfword at +0x34 into the record at +0x5FC, and sets the byte at
            // +0x621 to 1 on every path that reaches here.
            c.A0 = (uint)m.ReadU16(c.V1 + 0x34u);
            c.V1 = 1u;
            m.WriteU8(c.A1 + 0x621u, (byte)c.V1);
            m.WriteU16(c.A1 + 0x5FCu, (ushort)c.A0);
            // Restores from the slots saved at entry and pops the 0x70-byte frame, leaving SP as
            // the caller had it.
            c.RA = m.ReadU32(c.SP + 0x6Cu);
            c.S4 = m.ReadU32(c.SP + 0x68u);
            c.S3 = m.ReadU32(c.SP + 0x64u);
            c.S2 = m.ReadU32(c.SP + 0x60u);
            c.S1 = m.ReadU32(c.SP + 0x5Cu);
            c.S0 = m.ReadU32(c.SP + 0x58u);
            c.SP = c.SP + 0x70u;
        }

        /// <summary>
        /// Runs the 0x8010A554 variant and the shared tail of func_8010A38C without building a
        /// frame. It reads S3, S4 and the saved registers at SP+0x58..SP+0x6C and adds 0x70 to SP,
        /// so it must run while func_8010A38C's frame is the current one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8010A554(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A554u);
            c.V1 = c.S4 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x3288u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.S1 = 0x800u;
            m.WriteU32(c.SP + 0x10u, c.S1);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x8010A5A4u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x10u, c.S1);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x8010A5C0u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x10u, c.S1);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x8010A5DCu;
            func_80058DEC(c, m);
            // S1 is reused as the loop counter after carrying 0x800 into the three calls.
            c.S1 = 0u;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x5F20u;
            m.WriteU32(c.S0 + 0x5F8u, c.V0);
            c.A0 = c.S3;
            while (true)
            {
                c.A1 = 0x12u;
                c.A2 = 0xFFFFFFB0u;
                c.RA = 0x8010A5FCu;
                func_8010AB24(c, m);
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.S3;
            }
            c.A0 = c.S3;
            // The same tail as func_8010A38C: the record gets S3, the S4 index, the copied
            // halfword and the byte 1 at +0x621.
            c.V0 = c.S4 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 0x3288u;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 5;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A0;
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 0x2CD0u;
            c.V1 = c.S3 + 1u;
            c.A0 = c.V1 << 3;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A2;
            m.WriteU16(c.A1 + 0x5F2u, (ushort)c.S3);
            m.WriteU16(c.A1 + 0x5F0u, (ushort)c.S4);
            c.A0 = (uint)m.ReadU16(c.V1 + 0x34u);
            c.V1 = 1u;
            m.WriteU8(c.A1 + 0x621u, (byte)c.V1);
            m.WriteU16(c.A1 + 0x5FCu, (ushort)c.A0);
            // Pops the frame func_8010A38C pushed, so running this with any other frame at SP
            // would load wrong values into RA, S0–S4 and SP.
            c.RA = m.ReadU32(c.SP + 0x6Cu);
            c.S4 = m.ReadU32(c.SP + 0x68u);
            c.S3 = m.ReadU32(c.SP + 0x64u);
            c.S2 = m.ReadU32(c.SP + 0x60u);
            c.S1 = m.ReadU32(c.SP + 0x5Cu);
            c.S0 = m.ReadU32(c.SP + 0x58u);
            c.SP = c.SP + 0x70u;
        }

        /// <summary>
        /// Runs the 0x8010A6D0 variant (no +0x5F8 write, loop with A1 = 0xA) and the shared tail.
        /// It has the same dependence on func_8010A38C's live frame and on S3 and S4 as
        /// call_8010A554.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8010A6D0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A6D0u);
            c.V1 = c.S4 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x3288u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x8010A71Cu;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x8010A738u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x8010A754u;
            func_80058DEC(c, m);
            c.S1 = 0u;
            c.A0 = c.S3;
            // Twenty calls of func_8010AB24(S3, 0xA, −80), with S1 counting from 0 to 20.
            while (true)
            {
                c.A1 = 0xAu;
                c.A2 = 0xFFFFFFB0u;
                c.RA = 0x8010A768u;
                func_8010AB24(c, m);
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 0x14 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.S3;
            }
            c.A0 = c.S3;
            c.V0 = c.S4 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 0x3288u;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 5;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A0;
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 0x2CD0u;
            c.V1 = c.S3 + 1u;
            c.A0 = c.V1 << 3;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A2;
            m.WriteU16(c.A1 + 0x5F2u, (ushort)c.S3);
            m.WriteU16(c.A1 + 0x5F0u, (ushort)c.S4);
            c.A0 = (uint)m.ReadU16(c.V1 + 0x34u);
            c.V1 = 1u;
            m.WriteU8(c.A1 + 0x621u, (byte)c.V1);
            m.WriteU16(c.A1 + 0x5FCu, (ushort)c.A0);
            // Restores the registers func_8010A38C saved and releases its 0x70-byte frame.
            c.RA = m.ReadU32(c.SP + 0x6Cu);
            c.S4 = m.ReadU32(c.SP + 0x68u);
            c.S3 = m.ReadU32(c.SP + 0x64u);
            c.S2 = m.ReadU32(c.SP + 0x60u);
            c.S1 = m.ReadU32(c.SP + 0x5Cu);
            c.S0 = m.ReadU32(c.SP + 0x58u);
            c.SP = c.SP + 0x70u;
        }
    }
}
