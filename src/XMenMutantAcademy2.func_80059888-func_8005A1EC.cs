/*
 * Code for a table of 1580-byte records at a fixed base, run on an emulated MIPS register set
 * (CpuContext) and memory (IMemory). func_80059888 walks ten word entries and passes each one that
 * is not filtered out to func_80058018. It also writes a running counter into a ten-word array.
 * func_80059D20 and func_8005A1EC each get a slot number from func_80057280, zero that slot's
 * record and fill it through func_800599A0 or func_80059FD8. Those fill methods derive addresses
 * from entries 1, 2 and 3 of the array func_80059888 writes. ptr_80059DA0 works on one record,
 * driven by the step value the fill methods reset at +1518.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Runs ten steps over a word table starting at S0 and a ten-word output array starting at
        /// S1. A0 points to a counter word. Each step calls func_80058018 unless the filter below
        /// skips it. Each step also stores the counter into the output slot and then increments the
        /// counter. The counter therefore always ends 10 higher than it started, however many calls
        /// were skipped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void func_80059888(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x80059888);
                // Reserves 40 bytes of emulated stack and saves S0–S4 and RA there, because the
                // loop keeps its state in those registers across the func_80058018 calls.
                c.SP = c.SP - 40;
                m.WriteU32(c.SP + 28, c.S3);
                // S3 keeps the counter pointer for the whole loop. S2 counts steps from 0 to 10.
                c.S3 = c.A0;
                m.WriteU32(c.SP + 24, c.S2);
                c.S2 = 0;
                // Each constant is built as an upper half plus a signed offset. S4 is the base of
                // 44-byte elements, S1 is the output array and S0 is the input table.
                c.V0 = 2148204544;
                m.WriteU32(c.SP + 32, c.S4);
                c.S4 = c.V0 + 11176;
                c.V0 = 2148401152;
                m.WriteU32(c.SP + 20, c.S1);
                c.S1 = c.V0 - 9848;
                c.V0 = 2148139008;
                m.WriteU32(c.SP + 16, c.S0);
                c.S0 = c.V0 + 7916;
                m.WriteU32(c.SP + 36, c.RA);
                while (true)
                {
                    c.V0 = 2148401152;
                    // The mode word is reread on every step, so a change made by func_80058018
                    // affects the later steps.
                    c.V1 = m.ReadU32(c.V0 - 5120);
                    c.V0 = 4;
                    bool modeMatches = c.V1 == c.V0;
                    c.V0 = 7;
                    bool skipCall = false;
                    // The filter is checked only when the mode is 4 or 7; in any other mode every
                    // entry is passed on.
                    if (modeMatches || c.V1 == c.V0) {
                        c.V1 = m.ReadU32(c.S0 + 0);
                        c.V0 = c.V1 - 451;
                        // The unsigned compare of value minus 451 against 2 matches exactly 451
                        // and 452. Smaller values wrap to large numbers and fail. Together with
                        // the six listed values, eight entry values are skipped.
                        c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
                        skipCall = c.V0 != 0
                            || c.V1 == 443
                            || c.V1 == 445
                            || c.V1 == 457
                            || c.V1 == 455
                            || c.V1 == 442
                            || c.V1 == 449;
                    }
                    if (!skipCall) {
                        // Arguments are A0 = the current table entry, A1 = a fixed address, and A2
                        // = the 44-byte element picked by the counter's current value.
                        c.A1 = 2148204544;
                        c.A1 = c.A1 - 19808;
                        c.V0 = m.ReadU32(c.S3 + 0);
                        c.A0 = m.ReadU32(c.S0 + 0);
                        // The shifts and adds multiply by 44: 2v+v=3v, ×4=12v, −v=11v, ×4=44v. For
                        // a counter of 5 this gives S4+220.
                        c.A2 = c.V0 << 1;
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 << 2;
                        c.A2 = c.A2 - c.V0;
                        c.A2 = c.A2 << 2;
                        c.A2 = c.A2 + c.S4;
                        c.RA = 2147850580;
                        func_80058018(c, m);
                    }
                    // This bookkeeping runs whether or not the call was made, so the table and
                    // array stay in step with S2.
                    c.S0 = c.S0 + 4;
                    c.V0 = m.ReadU32(c.S3 + 0);
                    c.S2 = c.S2 + 1;
                    // The slot receives the counter value before it is incremented. Starting from
                    // 5, slots 0–9 receive 5 through 14 and the counter ends at 15.
                    m.WriteU32(c.S1 + 0, c.V0);
                    c.V0 = m.ReadU32(c.S3 + 0);
                    c.V0 = c.V0 + 1;
                    m.WriteU32(c.S3 + 0, c.V0);
                    // The signed compare ends the loop after the tenth step. S1 advances only when
                    // another step follows.
                    c.V0 = (uint)(((int)c.S2 < 10) ? 1 : 0);
                    if (c.V0 == 0) {
                        break;
                    }
                    c.S1 = c.S1 + 4;
                }
                c.S1 = c.S1 + 4;
                // Restores the saved registers and releases the 40-byte frame, leaving the
                // caller's S0–S4 unchanged.
                c.RA = m.ReadU32(c.SP + 36);
                c.S4 = m.ReadU32(c.SP + 32);
                c.S3 = m.ReadU32(c.SP + 28);
                c.S2 = m.ReadU32(c.SP + 24);
                c.S1 = m.ReadU32(c.SP + 20);
                c.S0 = m.ReadU32(c.SP + 16);
                c.SP = c.SP + 40;
            }

        /// <summary>
        /// Fills the record for slot A0 with fixed settings. It sets a few fields directly, then
        /// calls a fixed series of setters twice: once with A1=0 and once with A1=1. The caller
        /// zeroes the record first, so fields no setter touches stay zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void func_800599A0(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x800599a0);
                c.SP = c.SP - 48;
                m.WriteU32(c.SP + 24, c.S0);
                // Computes the record address as base + 1580·A0: 3a, then 3a+96a=99a, ×4=396a,
                // −a=395a, ×4=1580a. The 1580 stride matches the memset length used by
                // func_80059D20. For A0=2 the offset is 3160.
                c.S0 = c.A0 << 1;
                c.S0 = c.S0 + c.A0;
                c.V0 = c.S0 << 5;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.A0;
                c.S0 = c.S0 << 2;
                c.V0 = 2148204544;
                c.V0 = c.V0 + 12936;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 1;
                c.V0 = c.A1;
                m.WriteU32(c.SP + 44, c.RA);
                m.WriteU32(c.SP + 40, c.S4);
                m.WriteU32(c.SP + 36, c.S3);
                m.WriteU32(c.SP + 32, c.S2);
                m.WriteU32(c.SP + 28, c.S1);
                // Sets the byte at +1516 to 1 and the step halfword at +1518 to 0. ptr_80059DA0
                // branches on that step value.
                m.WriteU8(c.S0 + 1516, (byte)c.V0);
                // 0x80060000 − 25184 equals 0x80059DA0, the address ptr_80059DA0 passes to
                // CallRing.Enter. The record at +1528 therefore holds that method's address.
                c.V0 = 2147876864;
                c.V0 = c.V0 - 25184;
                m.WriteU16(c.S0 + 1518, 0);
                m.WriteU32(c.S0 + 1528, c.V0);
                c.RA = 2147850760;
                func_80058418(c, m);
                c.A0 = c.S0;
                c.A1 = 2;
                c.RA = 2147850772;
                func_80058478(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                // 4294966696 is −600 as a 32-bit value.
                c.A2 = 4294966696;
                c.A3 = c.A1;
                c.RA = 2147850792;
                func_800584D4(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147850812;
                func_800584E4(c, m);
                c.A0 = c.S0;
                c.A1 = 3500;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147850832;
                func_800584F4(c, m);
                c.A0 = c.S0;
                // S3 is the ten-word array func_80059888 fills. S2 is the same base of 44-byte
                // elements. Both are kept in saved registers so the second pass can reuse them.
                c.S3 = 2148401152;
                c.S3 = c.S3 - 9848;
                c.A1 = 0;
                c.S2 = 2148204544;
                // Array entry 1 (offset 4) selects the 44-byte element for pass 0; the multiply is
                // the same ×44 sequence as in func_80059888.
                c.V0 = m.ReadU32(c.S3 + 4);
                c.S2 = c.S2 + 11176;
                c.A2 = c.V0 << 1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 + c.S2;
                c.RA = 2147850888;
                func_80058504(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147850908;
                func_8005857C(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147850928;
                func_800586D8(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147850948;
                func_80058834(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147850968;
                func_80058990(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147850988;
                func_80058AEC(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // Under the MIPS o32 convention, the fifth and sixth arguments are passed at SP+16
                // and SP+20. That is why these calls write the stack before the call.
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147851016;
                func_80058C48(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // 1024 and 3000 are held in S4 and S1 because the A-registers and stack slots are
                // overwritten by each call, and the second pass needs the same values.
                c.S4 = 1024;
                m.WriteU32(c.SP + 16, c.S4);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147851048;
                func_80058DEC(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = 3000;
                c.S1 = c.A3;
                m.WriteU32(c.SP + 16, c.S1);
                m.WriteU32(c.SP + 20, c.S1);
                c.RA = 2147851080;
                func_80058F90(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = 2;
                c.RA = 2147851100;
                func_80059134(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147851128;
                func_80059290(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = 1;
                c.RA = 2147851148;
                func_80059434(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147851168;
                func_80059590(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = 100;
                c.RA = 2147851188;
                func_800596EC(c, m);
                c.A0 = c.S0;
                // Pass 1 uses array entry 2 (offset 8). Its setter calls repeat pass 0's
                // arguments, with A1=1 selecting the second target.
                c.V0 = m.ReadU32(c.S3 + 8);
                c.A1 = 1;
                // The shift amount is A1 & 31 = 1, so this is the same ×44 sequence.
                c.A2 = c.V0 << ((int)c.A1 & 31);
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 + c.S2;
                c.RA = 2147851228;
                func_80058504(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                c.RA = 2147851248;
                func_8005857C(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                c.RA = 2147851268;
                func_800586D8(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                c.RA = 2147851288;
                func_80058834(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                c.RA = 2147851308;
                func_80058990(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                c.RA = 2147851328;
                func_80058AEC(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147851356;
                func_80058C48(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                m.WriteU32(c.SP + 16, c.S4);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147851384;
                func_80058DEC(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = 3000;
                m.WriteU32(c.SP + 16, c.S1);
                m.WriteU32(c.SP + 20, c.S1);
                c.RA = 2147851412;
                func_80058F90(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = 2;
                c.RA = 2147851432;
                func_80059134(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147851460;
                func_80059290(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A1;
                c.RA = 2147851480;
                func_80059434(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = c.A2;
                c.RA = 2147851500;
                func_80059590(c, m);
                c.A0 = c.S0;
                c.A1 = 1;
                c.A2 = 0;
                c.A3 = 100;
                c.RA = 2147851520;
                func_800596EC(c, m);
                // Restores RA and S0–S4 and releases the 48-byte frame.
                c.RA = m.ReadU32(c.SP + 44);
                c.S4 = m.ReadU32(c.SP + 40);
                c.S3 = m.ReadU32(c.SP + 36);
                c.S2 = m.ReadU32(c.SP + 32);
                c.S1 = m.ReadU32(c.SP + 28);
                c.S0 = m.ReadU32(c.SP + 24);
                c.SP = c.SP + 48;
            }

        /// <summary>
        /// Allocates and initialises a record. The 16-bit slot number from func_80057280 selects
        /// the record, which is zeroed and filled by func_800599A0. The full return value is then
        /// stored at +1520.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void func_80059D20(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x80059d20);
                c.SP = c.SP - 32;
                m.WriteU32(c.SP + 28, c.RA);
                m.WriteU32(c.SP + 24, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                m.WriteU32(c.SP + 16, c.S0);
                c.RA = 2147851576;
                // The V0 result is kept whole in S2 for the later store, and also sign-extended
                // from 16 bits into S1 for indexing.
                func_80057280(c, m);
                c.S2 = c.V0;
                // The shift left and arithmetic shift right by 16 keep only the low halfword as a
                // signed value. For example, 0x0001FFFE becomes −2.
                c.S1 = c.S2 << 16;
                c.S1 = (uint)((int)c.S1 >> 16);
                c.S0 = c.S1 << 1;
                c.S0 = c.S0 + c.S1;
                c.V0 = c.S0 << 5;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.S1;
                c.S0 = c.S0 << 2;
                c.V0 = 2148204544;
                c.V0 = c.V0 + 12936;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = 1580;
                c.RA = 2147851644;
                // Zeroes all 1580 bytes of the record before func_800599A0 fills it.
                memset(c, m);
                c.A0 = c.S1;
                c.RA = 2147851652;
                // A0 is the sign-extended slot, so func_800599A0 recomputes the same record
                // address as S0.
                func_800599A0(c, m);
                // The halfword at +1520 is written last because the memset above would have
                // cleared it. ptr_80059DA0 reads it back and passes it to func_800573E8.
                m.WriteU16(c.S0 + 1520, (ushort)c.S2);
                c.RA = m.ReadU32(c.SP + 28);
                c.S2 = m.ReadU32(c.SP + 24);
                c.S1 = m.ReadU32(c.SP + 20);
                c.S0 = m.ReadU32(c.SP + 16);
                c.SP = c.SP + 32;
            }

        /// <summary>
        /// Updates the record in A0 according to its step t, the halfword at +1518. It writes a
        /// pair of mirrored offsets and a level value into two field groups 56 bytes apart, and
        /// starts effects at t=10 and t=30. At t=70 it sets up a second record, resets t to 0 and
        /// passes this record's +1520 value to func_800573E8. The step value is not advanced here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void ptr_80059DA0(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x80059da0);
                c.SP = c.SP - 32;
                m.WriteU32(c.SP + 20, c.S1);
                // S1 keeps the record pointer across all calls.
                c.S1 = c.A0;
                m.WriteU32(c.SP + 24, c.RA);
                m.WriteU32(c.SP + 16, c.S0);
                // Only at t=0 is func_800566F8 called, with A0 still the record and A1=0.
                c.V0 = m.ReadU16(c.S1 + 1518);
                if (c.V0 == 0) {
                    c.A1 = 0;
                    c.RA = 2147851724;
                    func_800566F8(c, m);
                }
                c.V1 = m.ReadU16(c.S1 + 1518);
                c.V0 = 65535;
                // The step is reread after the possible call. Then +0 is set to 0xFFFF and the
                // byte at +1517 is set to 1 on every run.
                m.WriteU16(c.S1 + 0, (ushort)c.V0);
                c.V0 = 1;
                m.WriteU8(c.S1 + 1517, (byte)c.V0);
                // Offsets are written for t<36 and for t≥56, and left unchanged for t from 36 to
                // 55.
                c.V0 = (uint)((c.V1 < 36) ? 1 : 0);
                bool writeOffsets = true;
                if (c.V0 == 0) {
                    c.V0 = c.V1;
                    c.V0 = (uint)((c.V1 < 56) ? 1 : 0);
                    if (c.V0 != 0) {
                        writeOffsets = false;
                    } else {
                        // For t≥56 the step is reduced by 19 before scaling, so t=56 is treated
                        // like 37.
                        c.V0 = m.ReadU16(c.S1 + 1518);
                        c.A1 = m.ReadU16(c.GP + 1500);
                        c.A0 = m.ReadU16(c.S1 + 1518);
                        c.V0 = c.V0 - 19;
                        c.V1 = c.V0 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 1;
                        c.V0 = c.A1 - c.V0;
                        c.A0 = c.A0 - 19;
                    }
                } else {
                    // The sequence multiplies by 150: 5v, 80v−5v=75v, ×2=150v. V0 becomes W−150t,
                    // where W is the halfword at GP+1500. For t=10 that is W−1500.
                    c.V0 = c.V1;
                    c.V1 = c.V0 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 1;
                    c.A1 = m.ReadU16(c.GP + 1500);
                    c.A0 = m.ReadU16(c.S1 + 1518);
                    c.V0 = c.A1 - c.V0;
                }
                if (writeOffsets) {
                    // The same ×150 is applied to A0, and the result is W subtracted from it.
                    // +1280 therefore gets 150t−W, the negation of the value at +1224, truncated
                    // to 16 bits.
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    m.WriteU16(c.S1 + 1224, (ushort)c.V0);
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 1;
                    c.V0 = c.V0 - c.A1;
                    m.WriteU16(c.S1 + 1280, (ushort)c.V0);
                }
                // The two equality checks run one after the other. Each rereads t, so at most one
                // of the two effect sequences runs per call.
                c.V1 = m.ReadU16(c.S1 + 1518);
                c.V0 = 10;
                if (c.V1 != c.V0) {
                    c.V0 = 30;
                } else {
                    c.V0 = 30;
                    c.A0 = 29;
                    c.A1 = 0;
                    c.RA = 2147851908;
                    // At t=10, a value is obtained from func_80023D28(29, 0) and passed to
                    // func_800680D0 with 60, to func_80067F80 with 0, 0 and then to func_80066E3C.
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    c.A0 = c.S0;
                    c.A1 = 60;
                    c.RA = 2147851924;
                    func_800680D0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 0;
                    c.A2 = c.A1;
                    c.RA = 2147851940;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 2147851948;
                    func_80066E3C(c, m);
                    c.V1 = m.ReadU16(c.S1 + 1518);
                    c.V0 = 30;
                }
                // At t=30 the same sequence runs, but func_80067F80 receives 90, 90.
                if (c.V1 != c.V0) {
                    c.A0 = 29;
                } else {
                    c.A0 = 29;
                    c.A1 = 0;
                    c.RA = 2147851972;
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    c.A0 = c.S0;
                    c.A1 = 60;
                    c.RA = 2147851988;
                    func_800680D0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 90;
                    c.A2 = c.A1;
                    c.RA = 2147852004;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 2147852012;
                    func_80066E3C(c, m);
                }
                c.A0 = m.ReadU16(c.S1 + 1518);
                // The unsigned compare of t−12 against 24 selects 12–35, where the level is
                // 5·(t−12). For example, t=12 gives 0 and t=35 gives 115.
                c.V0 = c.A0 - 12;
                c.V0 = (uint)((c.V0 < 24) ? 1 : 0);
                bool writeLevels = true;
                if (c.V0 != 0) {
                    c.V0 = c.A0 & 65535;
                    c.V0 = c.V0 - 12;
                    c.V1 = c.V0 << 2;
                    c.V1 = c.V1 + c.V0;
                } else {
                    c.V0 = c.A0 & 65535;
                    c.V1 = c.A0 & 65535;
                    // At t=36 the level is 255.
                    c.V0 = 36;
                    if (c.V1 == c.V0) {
                        c.V0 = c.A0 - 37;
                        c.V1 = 255;
                    } else {
                        c.V0 = c.A0 - 37;
                        c.V0 = c.V0 & 65535;
                        // For t from 37 to 55 the level is 255−8·(t−36). For example, t=37 gives
                        // 247 and t=55 gives 103.
                        c.V0 = (uint)((c.V0 < 19) ? 1 : 0);
                        c.V1 = 255;
                        if (c.V0 != 0) {
                            c.V0 = m.ReadU16(c.S1 + 1518);
                            c.V0 = c.V0 - 36;
                            c.V0 = c.V0 << 3;
                            c.V1 = c.V1 - c.V0;
                        } else {
                            // For t from 56 to 69 the level is 100−6·(t−56), and the bytes at
                            // +1248 and +1304 are set to 2. For example, t=56 gives 100 and t=69
                            // gives 22. For t<12 or t≥70 no level is written.
                            c.V0 = c.A0 - 56;
                            c.V0 = c.V0 & 65535;
                            c.V0 = (uint)((c.V0 < 14) ? 1 : 0);
                            if (c.V0 == 0) {
                                c.V0 = 2;
                                writeLevels = false;
                            } else {
                                c.V0 = 2;
                                c.V1 = m.ReadU16(c.S1 + 1518);
                                m.WriteU8(c.S1 + 1248, (byte)c.V0);
                                m.WriteU8(c.S1 + 1304, (byte)c.V0);
                                c.V1 = c.V1 - 56;
                                c.V0 = c.V1 << 1;
                                c.V0 = c.V0 + c.V1;
                                c.V0 = c.V0 << 1;
                                c.V1 = 100;
                                c.V1 = c.V1 - c.V0;
                            }
                        }
                    }
                }
                // The level goes into three halfwords in each group, starting at +1250 and +1306.
                if (writeLevels) {
                    m.WriteU16(c.S1 + 1250, (ushort)c.V1);
                    m.WriteU16(c.S1 + 1252, (ushort)c.V1);
                    m.WriteU16(c.S1 + 1254, (ushort)c.V1);
                    m.WriteU16(c.S1 + 1306, (ushort)c.V1);
                    m.WriteU16(c.S1 + 1308, (ushort)c.V1);
                    m.WriteU16(c.S1 + 1310, (ushort)c.V1);
                }
                // At t=70 func_8005A1EC runs first. The record is then passed on through the
                // sign-extended handle at +1520, with t reset to 0 before func_800573E8 is called.
                c.V1 = m.ReadU16(c.S1 + 1518);
                c.V0 = 70;
                if (c.V1 == c.V0) {
                    c.RA = 2147852216;
                    func_8005A1EC(c, m);
                    c.A0 = (uint)((short)m.ReadU16(c.S1 + 1520));
                    m.WriteU16(c.S1 + 1518, 0);
                    c.RA = 2147852228;
                    func_800573E8(c, m);
                }
                c.RA = m.ReadU32(c.SP + 24);
                c.S1 = m.ReadU32(c.SP + 20);
                c.S0 = m.ReadU32(c.SP + 16);
                c.SP = c.SP + 32;
            }

        /// <summary>
        /// Fills the record for slot A0 the same way func_800599A0 does, but with a single pass
        /// (A1=0) and different values. It stores a different code address at +1528.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void func_80059FD8(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x80059fd8);
                c.SP = c.SP - 32;
                m.WriteU32(c.SP + 24, c.S0);
                // The record address is base + 1580·A0, computed with the same sequence as in
                // func_800599A0.
                c.S0 = c.A0 << 1;
                c.S0 = c.S0 + c.A0;
                c.V0 = c.S0 << 5;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.A0;
                c.S0 = c.S0 << 2;
                c.V0 = 2148204544;
                c.V0 = c.V0 + 12936;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 1;
                c.V0 = c.A1;
                m.WriteU32(c.SP + 28, c.RA);
                m.WriteU8(c.S0 + 1516, (byte)c.V0);
                c.V0 = 2147876864;
                c.V0 = c.V0 - 23956;
                m.WriteU16(c.S0 + 1518, 0);
                m.WriteU32(c.S0 + 1528, c.V0);
                c.RA = 2147852336;
                func_80058418(c, m);
                c.A0 = c.S0;
                // func_80058478 receives 1 here where func_800599A0 passes 2. The setter series
                // runs only once, so the settings with A1=1 keep whatever earlier writes left
                // there.
                c.A1 = 1;
                c.RA = 2147852348;
                func_80058478(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                // 4294966716 is −580 as a 32-bit value.
                c.A2 = 4294966716;
                c.A3 = c.A1;
                c.RA = 2147852368;
                func_800584D4(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147852388;
                func_800584E4(c, m);
                c.A0 = c.S0;
                c.A1 = 4096;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147852408;
                func_800584F4(c, m);
                c.A0 = c.S0;
                // The offset −9836 is 12 bytes past the array func_80059888 fills, so array entry
                // 3 selects the 44-byte element.
                c.V0 = 2148401152;
                c.V0 = m.ReadU32(c.V0 - 9836);
                c.A1 = 0;
                c.A2 = c.V0 << 1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 2;
                c.V0 = 2148204544;
                c.V0 = c.V0 + 11176;
                c.A2 = c.A2 + c.V0;
                c.RA = 2147852460;
                func_80058504(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147852480;
                func_8005857C(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147852500;
                func_800586D8(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147852520;
                func_80058834(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147852540;
                func_80058990(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147852560;
                func_80058AEC(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147852588;
                func_80058C48(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.V0 = 1024;
                m.WriteU32(c.SP + 16, c.V0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147852620;
                func_80058DEC(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = 4096;
                c.V0 = c.A3;
                m.WriteU32(c.SP + 16, c.V0);
                m.WriteU32(c.SP + 20, c.V0);
                c.RA = 2147852652;
                func_80058F90(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = 2;
                c.RA = 2147852672;
                func_80059134(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                // 30 goes in A3 and in both stack argument slots.
                c.A3 = 30;
                c.V0 = c.A3;
                m.WriteU32(c.SP + 16, c.V0);
                m.WriteU32(c.SP + 20, c.V0);
                c.RA = 2147852704;
                func_80059290(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = 1;
                c.RA = 2147852724;
                func_80059434(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147852744;
                func_80059590(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                // 4294966896 is −400 as a 32-bit value.
                c.A3 = 4294966896;
                c.RA = 2147852764;
                func_800596EC(c, m);
                c.RA = m.ReadU32(c.SP + 28);
                c.S0 = m.ReadU32(c.SP + 24);
                c.SP = c.SP + 32;
            }

        /// <summary>
        /// Same sequence as func_80059D20: get a slot from func_80057280, zero its 1580 bytes, fill
        /// it with func_80059FD8 and store the full return value at +1520.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void func_8005A1EC(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x8005a1ec);
                c.SP = c.SP - 32;
                m.WriteU32(c.SP + 28, c.RA);
                m.WriteU32(c.SP + 24, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                m.WriteU32(c.SP + 16, c.S0);
                c.RA = 2147852804;
                func_80057280(c, m);
                c.S2 = c.V0;
                c.S1 = c.S2 << 16;
                c.S1 = (uint)((int)c.S1 >> 16);
                c.S0 = c.S1 << 1;
                c.S0 = c.S0 + c.S1;
                c.V0 = c.S0 << 5;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.S1;
                c.S0 = c.S0 << 2;
                c.V0 = 2148204544;
                c.V0 = c.V0 + 12936;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = 1580;
                c.RA = 2147852872;
                // The record is cleared before the fill, and the handle at +1520 is written after
                // it, so the memset cannot erase the handle.
                memset(c, m);
                c.A0 = c.S1;
                c.RA = 2147852880;
                func_80059FD8(c, m);
                // Only the low 16 bits of the func_80057280 result are kept at +1520.
                m.WriteU16(c.S0 + 1520, (ushort)c.S2);
                c.RA = m.ReadU32(c.SP + 28);
                c.S2 = m.ReadU32(c.SP + 24);
                c.S1 = m.ReadU32(c.SP + 20);
                c.S0 = m.ReadU32(c.SP + 16);
                c.SP = c.SP + 32;
            }
    }
}
