/*
 * Sets up and updates entries in a table of 0x62C-byte records based at 0x800B3288, using the
 * CpuContext conventions: arguments in A0–A3, extra arguments at SP+0x10 and SP+0x14, and S
 * registers and RA saved in a stack frame and restored before return. func_80111984 gets an index
 * from func_80057280 and clears that record. It then has func_80111418_WOL_rel2 run through the
 * dispatcher to configure three sub-parts numbered 0–2, and fills in the record's bookkeeping
 * fields. The setup stores 0x80111AC8, the address ptr_80111AC8 enters under, at record+0x5F8.
 * ptr_80111AC8 takes a record pointer in A0 and reads back +0x5F0, +0x5F2 and +0x624, which in
 * this code only func_80111984 writes, so it relies on that setup having run on the record first.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Rsp;
using RecompOne.Runtime.Framebuffer;
using RecompOne.Runtime.Audio;
using RecompOne.Runtime.Video;
using static RecompOne.Runtime.Helpers.Helpers;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Expects a record index in A0. Every call below gets the record pointer in A0. The first
        /// two calls apply to the whole record; after them, the same chain of fourteen functions
        /// runs for sub-parts 0, 1 and 2, with the sub-part number in A1 and mostly identical other
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111418_WOL_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111418u);
        c.SP -= 0x28;
        // Shift-and-add multiply: ((3·A0·33)·4 − A0)·4 = 1580·A0, and 1580 is 0x62C, the record
        // size func_80111984 clears. Index 2 gives 3160 (0xC58), so S2 becomes 0x800B3EE0.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000u;
        c.V1 += 0x3288;
        // S2 is callee-saved, so the caller's value is stored before S2 is reused to hold the
        // record pointer for the rest of the method.
        m.WriteU32(c.SP + 0x20, c.S2);
        c.S2 = c.V0 + c.V1;
        c.A0 = c.S2;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x24, c.RA);
        m.WriteU32(c.SP + 0x1C, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        // V0 equals A1 here, so the byte at +0x5EC becomes 1. The halfword at +0x5EE is zeroed; it
        // is the counter that ptr_80111AC8 tests and scales.
        m.WriteU8(c.S2 + 0x5EC, (byte)(c.V0 & 0xFF));
        c.V0 = 0x80110000u;
        c.V0 += 0x1AC8;
        m.WriteU16(c.S2 + 0x5EE, 0x0000);
        // Stores 0x80111AC8, the entry address of ptr_80111AC8, in the record.
        m.WriteU32(c.S2 + 0x5F8, c.V0);
        c.RA = 0x80111478u;
        func_80058418(c, m);
        c.A0 = c.S2;
        c.A1 = 3;
        c.RA = 0x80111484u;
        func_80058478(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111498u;
        func_800584D4(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801114ACu;
        func_800584E4(c, m);
        c.A0 = c.S2;
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801114C0u;
        func_800584F4(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        // Loads the word at 0x800DD9D8 and turns it into a pointer to a 44-byte entry of the table
        // at 0x800B2BA8: ((3v·4) − v)·4 = 44v, so v = 3 selects 0x800B2C2C. The word is re-read
        // before each sub-part, so a callee that changes it changes the entry used by the later
        // sub-parts.
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x2628);
        // S0 is zeroed here so the loop below starts from 0.
        c.S0 = c.A1;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 <<= 2;
        c.V0 = 0x800B0000u;
        c.V0 += 0x2BA8;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x801114F8u;
        func_80058504(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011150Cu;
        func_8005857C(c, m);
        c.A0 = c.S2;
        // S0 starts at 0 and the loop exits once S0 > 0 after the increment, so the body runs
        // exactly once and calls func_800586D8 with A2 = A3 = 0.
        for (;;)
            {
        c.A1 = 0;
        c.A2 = c.S0 & 0xFFFF;
        c.A3 = c.S0 & 0xFF;
        c.RA = 0x80111520u;
        func_800586D8(c, m);
        c.S0 = c.S0 + 1;
        if ((int)c.S0 > 0) break;
        c.A0 = c.S2;
            }
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011153Cu;
        func_80058834(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111550u;
        func_80058990(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111564u;
        func_80058AEC(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The fifth and sixth arguments go in the outgoing stack slots at SP+0x10 and SP+0x14; the
        // register saves sit above them at 0x18–0x24.
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80111580u;
        func_80058C48(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // 0xFFFFFC00 is −1024 as a signed word; all three sub-parts get the same pair.
        c.V0 = 0xFFFFFC00u;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x801115A0u;
        func_80058DEC(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x1000;
        // A3 = 0x1000, fifth argument 0x7D0 (2000), sixth argument 0x1000; each sub-part gets
        // these same values.
        c.V0 = 0x7D0u;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x801115C4u;
        func_80058F90(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2;
        c.RA = 0x801115D8u;
        func_80059134(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x80;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x801115F8u;
        func_80059290(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 1;
        c.RA = 0x8011160Cu;
        func_80059434(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111620u;
        func_80059590(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111634u;
        func_800596EC(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x2628);
        c.S0 = 0;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 <<= 2;
        c.V0 = 0x800B0000u;
        c.V0 += 0x2BA8;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8011166Cu;
        func_80058504(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = c.S0;
        c.A3 = c.S0;
        c.RA = 0x80111680u;
        func_8005857C(c, m);
        c.A0 = c.S2;
        for (;;)
            {
        c.A1 = 1;
        c.A2 = c.S0 & 0xFFFF;
        c.A3 = c.S0 & 0xFF;
        c.RA = 0x80111694u;
        func_800586D8(c, m);
        c.S0 = c.S0 + 1;
        if ((int)c.S0 > 0) break;
        c.A0 = c.S2;
            }
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801116B0u;
        func_80058834(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801116C4u;
        func_80058990(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801116D8u;
        func_80058AEC(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        // Between sub-parts, only the sixth argument of func_80058C48 changes: 0 for sub-part 0,
        // 0xFFFFFF9C (−100) here, and 0x64 (100) for sub-part 2.
        c.V0 = 0xFFFFFF9Cu;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x801116F8u;
        func_80058C48(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 0xFFFFFC00u;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x80111718u;
        func_80058DEC(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x1000;
        c.V0 = 0x7D0u;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x8011173Cu;
        func_80058F90(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 2;
        c.RA = 0x80111750u;
        func_80059134(c, m);
        // Sub-part 0 makes a single func_80059290 call with 0x80 in A3 and both stack slots.
        // Sub-parts 1 and 2 instead make one call per element counted by the signed halfword at
        // record+0, and a count of zero or less skips the calls.
        c.V0 = (uint)(short)m.ReadU16(c.S2);
        if ((int)c.V0 <= 0)
            {
        c.S0 = 0;
            }
        else
            {
        c.S0 = 0;
        // S1 starts at −1 and drops by 0x20 each pass, so the low byte passed in A3 and in both
        // stack slots runs 0xFF, 0xDF, 0xBF and on down. A count of 3 gives the calls (element 0,
        // 255), (1, 223), (2, 191), and after eight elements the byte starts again at 0xFF.
        c.S1 = 0xFFFFFFFF;
        for (;;)
            {
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = c.S0 & 0xFFFF;
        c.A3 = c.S1 & 0xFF;
        m.WriteU32(c.SP + 0x10, c.A3);
        m.WriteU32(c.SP + 0x14, c.A3);
        c.RA = 0x80111780u;
        func_80059290(c, m);
        // The count is re-read from record+0 after each call, so a callee that changes it changes
        // how many elements are visited.
        c.V0 = (uint)(short)m.ReadU16(c.S2);
        c.S0 = c.S0 + 1;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 == 0) break;
        c.S1 = c.S1 - 0x20;
            }
        c.S1 = c.S1 - 0x20;
            }
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x801117A8u;
        func_80059434(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801117BCu;
        func_80059590(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801117D0u;
        func_800596EC(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x2628);
        c.S0 = 0;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 <<= 2;
        c.A2 = c.A2 - c.V0;
        c.A2 <<= 2;
        c.V0 = 0x800B0000u;
        c.V0 += 0x2BA8;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80111808u;
        func_80058504(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = c.S0;
        c.A3 = c.S0;
        c.RA = 0x8011181Cu;
        func_8005857C(c, m);
        c.A0 = c.S2;
        for (;;)
            {
        c.A1 = 2;
        c.A2 = c.S0 & 0xFFFF;
        c.A3 = c.S0 & 0xFF;
        c.RA = 0x80111830u;
        func_800586D8(c, m);
        c.S0 = c.S0 + 1;
        if ((int)c.S0 > 0) break;
        c.A0 = c.S2;
            }
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011184Cu;
        func_80058834(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80111860u;
        func_80058990(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80111874u;
        func_80058AEC(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 0x64u;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x80111894u;
        func_80058C48(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 0xFFFFFC00u;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x801118B4u;
        func_80058DEC(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 0x1000;
        c.V0 = 0x7D0u;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x801118D8u;
        func_80058F90(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x801118ECu;
        func_80059134(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S2);
        if ((int)c.V0 <= 0)
            {
        c.S0 = 0;
            }
        else
            {
        c.S0 = 0;
        c.S1 = 0xFFFFFFFF;
        for (;;)
            {
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = c.S0 & 0xFFFF;
        c.A3 = c.S1 & 0xFF;
        m.WriteU32(c.SP + 0x10, c.A3);
        m.WriteU32(c.SP + 0x14, c.A3);
        c.RA = 0x8011191Cu;
        func_80059290(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S2);
        c.S0 = c.S0 + 1;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 == 0) break;
        c.S1 = c.S1 - 0x20;
            }
        c.S1 = c.S1 - 0x20;
            }
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 1;
        c.RA = 0x80111944u;
        func_80059434(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80111958u;
        func_80059590(c, m);
        c.A0 = c.S2;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011196Cu;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x28;
        }
        
        /// <summary>
        /// Takes two values in A0 and A1, kept in S4 and S5, and returns in V0 the index derived
        /// from func_80057280's result. The record is cleared and configured before the arguments
        /// are stored into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111984(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111984u);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x24, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 0x2C, c.RA);
        m.WriteU32(c.SP + 0x28, c.S6);
        m.WriteU32(c.SP + 0x1C, c.S3);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x14, c.S1);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x801119B4u;
        func_80057280(c, m);
        c.S6 = c.V0;
        // Keeps only the low 16 bits of func_80057280's result, sign-extended: 0x00010002 gives
        // index 2, while 0x0000FFFF gives −1. The full value stays in S6, and its low halfword
        // goes to +0x5F0.
        c.V0 = c.S6 << 16;
        c.S3 = (uint)((int)c.V0 >> 16);
        // Forms the same 1580·index product as func_80111418_WOL_rel2 and keeps it in S0, so it
        // can also be added to the +0x600 offset below.
        c.S0 = c.S3 << 1;
        c.S0 = c.S0 + c.S3;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S3;
        c.S0 <<= 2;
        c.S1 = 0x800B0000u;
        c.S1 += 0x3288;
        c.S2 = c.S0 + c.S1;
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = 0x62C;
        c.RA = 0x801119F8u;
        // Zeroes all 0x62C bytes of the record before setup, so any field the setup does not write
        // starts at 0.
        memset(c, m);
        c.A0 = c.S3;
        c.RA = 0x80111A00u;
        // Runs func_80111418_WOL_rel2 on the cleared record. A0 carries the index, not the
        // pointer, because that method computes the pointer itself.
        Dispatcher.Call(c, m, 0x80111418u);
        // Forms 27·S4 first, then (27·16 − 27)·4 = 1620·S4, which selects a 1620-byte entry of the
        // table at 0x800AD984; S4 = 1 gives 0x800ADFD8.
        c.V0 = c.S4 << 3;
        c.V0 = c.V0 - c.S4;
        c.V0 <<= 2;
        c.V0 = c.V0 - c.S4;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 <<= 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        // S1 becomes 0x800B3888, so A1 = record + 0x600.
        c.S1 = c.S1 + 0x600;
        c.A1 = c.S0 + c.S1;
        c.A2 = c.S5;
        c.RA = 0x80111A38u;
        func_80072B14(c, m);
        // Picks entry S4 of an 80-byte table at 0x800D61F0 (offset S4·5·16) and compares its word
        // at +0x28 with the A1 argument. On a match, the halfwords at +0x4D0, +0x508 and +0x540
        // each gain 0x800, wrapping within 16 bits: 0xF900 becomes 0x0100.
        c.V1 = 0x800D0000u;
        c.V1 += 0x61F0;
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.S4;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0 + 0x28);
        // V0 gets the index in both branches, so the return value does not depend on the match.
        if (c.S5 != c.V0)
            {
        c.V0 = c.S3;
            }
        else
            {
        c.V0 = c.S3;
        c.V0 = (uint)m.ReadU16(c.S2 + 0x4D0);
        c.V1 = (uint)m.ReadU16(c.S2 + 0x540);
        c.V0 = c.V0 + 0x800;
        m.WriteU16(c.S2 + 0x4D0, (ushort)(c.V0 & 0xFFFF));
        c.V0 = (uint)m.ReadU16(c.S2 + 0x508);
        c.V1 = c.V1 + 0x800;
        m.WriteU16(c.S2 + 0x540, (ushort)(c.V1 & 0xFFFF));
        c.V0 = c.V0 + 0x800;
        m.WriteU16(c.S2 + 0x508, (ushort)(c.V0 & 0xFFFF));
        c.V0 = c.S3;
            }
        // V1 = 1 serves for both flag bytes, +0x620 and +0x621. ptr_80111AC8 reads back the
        // arguments stored at +0x624 and +0x5F2 and the halfword at +0x5F0.
        c.V1 = 1;
        m.WriteU8(c.S2 + 0x620, (byte)(c.V1 & 0xFF));
        m.WriteU32(c.S2 + 0x624, c.S5);
        m.WriteU16(c.S2 + 0x5F2, (ushort)(c.S4 & 0xFFFF));
        m.WriteU16(c.S2 + 0x5F0, (ushort)(c.S6 & 0xFFFF));
        m.WriteU8(c.S2 + 0x621, (byte)(c.V1 & 0xFF));
        c.RA = m.ReadU32(c.SP + 0x2C);
        c.S6 = m.ReadU32(c.SP + 0x28);
        c.S5 = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x30;
        }
        
        /// <summary>
        /// Takes a record pointer in A0. When the counter at +0x5EE is 0, it first calls
        /// func_800566F8 and may repeat the 0x800 adjustment. It then marks the record and
        /// recomputes nine halfword levels from the counter. When the counter is 8 or more, it
        /// clears the counter and calls func_800573E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111AC8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111AC8u);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x14, c.S1);
        // Reloads what func_80111984 stored: S1 gets the sign-extended first argument from +0x5F2,
        // and S2 gets the second argument from +0x624.
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x5F2);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x5EE);
        c.S2 = m.ReadU32(c.S0 + 0x624);
        // A0 still holds the record pointer, so func_800566F8 gets the record with A1 = 0.
        if (c.V0 == 0)
            {
        c.A1 = 0;
        c.RA = 0x80111AFCu;
        func_800566F8(c, m);
        c.V0 = 0x800D0000u;
        c.V0 += 0x61F0;
        c.V1 = c.S1 << 2;
        c.V1 = c.V1 + c.S1;
        c.V1 = c.V1 << 4;
        c.V1 = c.V1 + c.V0;
        // Same 80-byte table test as in func_80111984, keyed by the halfword saved from its first
        // argument; a match adds 0x800 to the same three halfwords.
        c.V0 = m.ReadU32(c.V1 + 0x28);
        if (c.S2 == c.V0)
            {
        c.V0 = (uint)m.ReadU16(c.S0 + 0x4D0);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x540);
        c.V0 = c.V0 + 0x800;
        m.WriteU16(c.S0 + 0x4D0, (ushort)(c.V0 & 0xFFFF));
        c.V0 = (uint)m.ReadU16(c.S0 + 0x508);
        c.V1 = c.V1 + 0x800;
        m.WriteU16(c.S0 + 0x540, (ushort)(c.V1 & 0xFFFF));
        c.V0 = c.V0 + 0x800;
        m.WriteU16(c.S0 + 0x508, (ushort)(c.V0 & 0xFFFF));
            }
            }
        // The counter is re-read after the call, so the branch below sees any value func_800566F8
        // left there.
        c.V1 = (uint)m.ReadU16(c.S0 + 0x5EE);
        c.V0 = 0xFFFFFFFFu;
        // Writes 0xFFFF to the halfword at record+0, which is −1 as the signed count
        // func_80111418_WOL_rel2 loops over, and sets the byte at +0x5ED to 1.
        m.WriteU16(c.S0, (ushort)(c.V0 & 0xFFFF));
        c.V0 = 1;
        m.WriteU8(c.S0 + 0x5ED, (byte)(c.V0 & 0xFF));
        // Both branches set +0x620 to 1. Only a zero counter also calls func_80072B14, with the
        // same table entry, record+0x600 and stored argument that func_80111984 used.
        if (c.V1 != 0)
            {
        m.WriteU8(c.S0 + 0x620, (byte)(c.V0 & 0xFF));
            }
        else
            {
        m.WriteU8(c.S0 + 0x620, (byte)(c.V0 & 0xFF));
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 <<= 2;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 <<= 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.S0 + 0x600;
        c.A2 = c.S2;
        c.RA = 0x80111B98u;
        func_80072B14(c, m);
            }
        // Level = 0xFF − 31·n for counter n: n = 0 gives 255, n = 1 gives 224, n = 7 gives 38. The
        // same value is written to nine halfwords.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x5EE);
        c.A0 = (uint)m.ReadU16(c.S0 + 0x5EE);
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V0 = 0xFFu;
        c.V0 = c.V0 - c.V1;
        // The test is unsigned, so counter values of 8 and up take the second branch; n = 8 still
        // writes level 7 before that.
        c.A0 = (uint)(c.A0 < 8 ? 1 : 0);
        m.WriteU16(c.S0 + 0x4E2, (ushort)(c.V0 & 0xFFFF));
        m.WriteU16(c.S0 + 0x4E4, (ushort)(c.V0 & 0xFFFF));
        m.WriteU16(c.S0 + 0x4E6, (ushort)(c.V0 & 0xFFFF));
        m.WriteU16(c.S0 + 0x51A, (ushort)(c.V0 & 0xFFFF));
        m.WriteU16(c.S0 + 0x51C, (ushort)(c.V0 & 0xFFFF));
        m.WriteU16(c.S0 + 0x51E, (ushort)(c.V0 & 0xFFFF));
        m.WriteU16(c.S0 + 0x552, (ushort)(c.V0 & 0xFFFF));
        m.WriteU16(c.S0 + 0x554, (ushort)(c.V0 & 0xFFFF));
        if (c.A0 != 0)
            {
        m.WriteU16(c.S0 + 0x556, (ushort)(c.V0 & 0xFFFF));
            }
        else
            {
        m.WriteU16(c.S0 + 0x556, (ushort)(c.V0 & 0xFFFF));
        // Once the counter reaches 8, it is reset to 0 and func_800573E8 gets the sign-extended
        // value from +0x5F0, the low half of the func_80057280 result saved at setup.
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0);
        m.WriteU16(c.S0 + 0x5EE, 0);
        c.RA = 0x80111BE8u;
        func_800573E8(c, m);
            }
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
        }
        
    }
}
