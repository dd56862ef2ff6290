/*
 * Sets up and updates fixed-size 1580-byte records in a table at 0x80360000 + 12936, each found by
 * index × 1580. func_8010B098 gets an index from func_80057280, zeroes that record, and has
 * func_8010A98C fill it in through a fixed series of setter calls, four times over with slot
 * numbers 0 to 3. It then registers the record with func_80072B14 and stores its own two arguments
 * and the func_80057280 result in the record. ptr_8010B1DC takes a record address and reads those
 * stored fields back. On each call it writes a level of 255 - 31 × n into twelve halfwords, where
 * n is the counter at +1518. Once n reaches 8 it clears the counter and passes the saved
 * func_80057280 result to func_800573E8. All three treat CpuContext and IMemory as MIPS-style
 * registers and memory, and each undoes the stack frame it builds.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A98C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A98C);
            // Builds a 40-byte frame: RA at +36, S2 at +32, S1 at +28 and S0 at +24. SP+16 and
            // SP+20 hold the fifth and sixth argument words for callees, as in the MIPS O32
            // convention.
            c.SP = c.SP - 40;

            // Multiplies the index in A0 by 1580 with shifts and adds: 2a, 3a, 99a (3a + 96a),
            // 396a, 395a, then 1580a. For index 2 that gives 3160, the same stride func_8010B098
            // uses for its memset length.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            // Base of the record table; S1 becomes the record address and stays fixed across every
            // call below.
            c.V1 = 0x80360000;
            c.V1 = c.V1 + 12936;

            m.WriteU32(c.SP + 28, c.S1);
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 1;
            c.V0 = c.A1;

            m.WriteU32(c.SP + 36, c.RA);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 24, c.S0);

            // Record defaults: byte 1 at +1516, halfword 0 at +1518 (the counter ptr_8010B1DC
            // reads), and the address 0x80370000 - 20004 at +1528.
            m.WriteU8(c.S1 + 1516, (byte)(c.V0));
            c.V0 = 0x80370000;
            c.V0 = c.V0 - 20004;

            m.WriteU16(c.S1 + 1518, (ushort)(0));
            m.WriteU32(c.S1 + 1528, c.V0);

            // The first five calls take the record in A0 and plain values in A1–A3: 1; then 4;
            // then zeros twice; then 4096 three times. From func_80058504 on, one run of calls is
            // made four times with A1 = 0, 1, 2, 3.
            c.RA = 0x8010A9EC;
            func_80058418(c, m);
            c.A0 = c.S1;
            c.A1 = 4;

            c.RA = 0x8010A9F8;
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010AA0C;
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010AA20;
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 4096;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010AA34;
            func_800584F4(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            // Reads a global word v and points A2 at entry v of a 44-byte-stride table at
            // 0x80360000 + 11176, via 2v, 3v, 12v, 11v, 44v. With v = 3, A2 is base + 132. Each of
            // the four slots repeats this read.
            c.V0 = 0x80240000;
            c.V0 = m.ReadU32(c.V0 - 9720);
            c.S0 = c.A1;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x80360000;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8010AA6C;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010AA80;
            func_8005857C(c, m);

            // Runs exactly once. S0 starts at 0, is incremented to 1 after the call, and the
            // signed test 1 <= 0 fails, so the call gets A2 = 0 and A3 = 0.
            do
            {
                c.A0 = c.S1;
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;

                c.RA = 0x8010AA94;
                func_800586D8(c, m);
                c.S0 = c.S0 + 1;
            } while ((int)c.S0 <= 0);

            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010AAB0;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010AAC4;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010AAD8;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            // The fifth and sixth arguments go on the stack at SP+16 and SP+20: here 0 and
            // 0xFFFFFFB5, which is -75 as a signed word. Slots 1, 2 and 3 pass -25, 25 and 75 in
            // the same place.
            c.V0 = 4294967221U;

            m.WriteU32(c.SP + 16, 0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AAF8;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            // -1024 as a signed word, passed as both stack arguments; every slot uses this same
            // pair.
            c.V0 = 4294966272U;

            m.WriteU32(c.SP + 16, c.V0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AB18;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            // A3 = 4096 with stack arguments 3000 and 4096, the same for all four slots.
            c.A3 = 4096;
            c.V0 = 3000;

            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = c.A3;

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AB3C;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = 2;
            c.RA = 0x8010AB50;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            // Slot 0 makes a single func_80059290 call with 128 in A3 and in both stack words.
            // Slots 1–3 instead loop over a count read from the record.
            c.A3 = 128;
            c.V0 = c.A3;

            m.WriteU32(c.SP + 16, c.V0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AB70;
            func_80059290(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = 1;
            c.RA = 0x8010AB84;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010AB98;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;

            c.A3 = c.A1;
            c.RA = 0x8010ABAC;
            func_800596EC(c, m);
            // Slot 1 repeats the slot 0 sequence with A1 = 1. S0 is reset to 0 so the single-pass
            // loop below again passes 0.
            c.A0 = c.S1;
            c.A1 = 1;
            c.V0 = 0x80240000;
            c.V0 = m.ReadU32(c.V0 - 9720);
            c.S0 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x80360000;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8010ABE4;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = c.S0;

            c.A3 = c.S0;
            c.RA = 0x8010ABF8;
            func_8005857C(c, m);

            do
            {
                c.A0 = c.S1;
                c.A1 = 1;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;

                c.RA = 0x8010AC0C;
                func_800586D8(c, m);
                c.S0 = c.S0 + 1;
            } while ((int)c.S0 <= 0);

            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AC28;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AC3C;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AC50;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = c.A2;
            c.V0 = 4294967271U;

            m.WriteU32(c.SP + 16, 0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AC70;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = c.A2;
            c.V0 = 4294966272U;

            m.WriteU32(c.SP + 16, c.V0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AC90;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = 4096;
            c.V0 = 3000;

            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = c.A3;

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010ACB4;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = 2;
            c.RA = 0x8010ACC8;
            func_80059134(c, m);
            // Sign-extends the halfword at the start of the record and uses it as a count. When it
            // is 0 or negative, the func_80059290 loop is skipped for this slot.
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);

            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                // S2 supplies a per-entry byte. Its low byte starts at 255 and drops by 32 each
                // pass, so entries 0, 1 and 2 get 255, 223 and 191. That byte goes in A3 and in
                // both stack words.
                c.S2 = 0xFFFFFFFF;

                do
                {
                    c.A0 = c.S1;
                    c.A1 = 1;
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = c.S2 & 0xFF;

                    m.WriteU32(c.SP + 16, c.A3);

                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x8010ACF8;
                    func_80059290(c, m);
                    // The count is re-read after each call, so the loop follows whatever the
                    // halfword at +0 holds at that moment. It exits once the incremented index is
                    // no longer below that count (signed compare).
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);

                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1U : 0U;

                    if (c.V0 == 0) break;
                    c.S2 = c.S2 - 32;
                } while (true);

                c.S2 = c.S2 - 32;
            }

            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = c.A1;
            c.RA = 0x8010AD20;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AD34;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AD48;
            func_800596EC(c, m);
            // Starts the slot 2 sequence. The shifts by A1 here are shifts by 2, giving the same
            // 44-byte stride as the other slots.
            c.A0 = c.S1;
            c.A1 = 2;
            c.V0 = 0x80240000;
            c.V0 = m.ReadU32(c.V0 - 9720);
            c.S0 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << (int)c.A1;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << (int)c.A1;
            c.V0 = 0x80360000;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8010AD80;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = c.S0;

            c.A3 = c.S0;
            c.RA = 0x8010AD94;
            func_8005857C(c, m);

            do
            {
                c.A0 = c.S1;
                c.A1 = 2;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;

                c.RA = 0x8010ADA8;
                func_800586D8(c, m);
                c.S0 = c.S0 + 1;
            } while ((int)c.S0 <= 0);

            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010ADC4;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010ADD8;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010ADEC;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = c.A2;
            // Slot 2 passes +25 here where slots 0 and 1 passed -75 and -25.
            c.V0 = 25;

            m.WriteU32(c.SP + 16, 0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AE0C;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = c.A2;
            c.V0 = 4294966272U;

            m.WriteU32(c.SP + 16, c.V0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AE2C;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = 4096;
            c.V0 = 3000;

            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = c.A3;

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AE50;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = c.A1;
            c.RA = 0x8010AE64;
            func_80059134(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);

            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                c.S2 = 0xFFFFFFFF;

                do
                {
                    c.A0 = c.S1;
                    c.A1 = 2;
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = c.S2 & 0xFF;

                    m.WriteU32(c.SP + 16, c.A3);

                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x8010AE94;
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);

                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1U : 0U;

                    if (c.V0 == 0) break;
                    c.S2 = c.S2 - 32;
                } while (true);

                c.S2 = c.S2 - 32;
            }

            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = 1;

            c.RA = 0x8010AEBC;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AED0;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AEE4;
            func_800596EC(c, m);
            // Starts slot 3, the last. Apart from A1 = 3 and 75 on the stack for func_80058C48, it
            // matches slots 1 and 2.
            c.A0 = c.S1;
            c.A1 = 3;
            c.V0 = 0x80240000;
            c.V0 = m.ReadU32(c.V0 - 9720);
            c.S0 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x80360000;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8010AF1C;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = c.S0;

            c.A3 = c.S0;
            c.RA = 0x8010AF30;
            func_8005857C(c, m);

            do
            {
                c.A0 = c.S1;
                c.A1 = 3;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;

                c.RA = 0x8010AF44;
                func_800586D8(c, m);
                c.S0 = c.S0 + 1;
            } while ((int)c.S0 <= 0);

            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AF60;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AF74;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010AF88;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = c.A2;
            c.V0 = 75;

            m.WriteU32(c.SP + 16, 0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AFA8;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = c.A2;
            c.V0 = 4294966272U;

            m.WriteU32(c.SP + 16, c.V0);

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AFC8;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = 4096;
            c.V0 = 3000;

            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = c.A3;

            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010AFEC;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = 2;
            c.RA = 0x8010B000;
            func_80059134(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);

            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                c.S2 = 0xFFFFFFFF;

                do
                {
                    c.A0 = c.S1;
                    c.A1 = 3;
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = c.S2 & 0xFF;

                    m.WriteU32(c.SP + 16, c.A3);

                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x8010B030;
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);

                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1U : 0U;

                    if (c.V0 == 0) break;
                    c.S2 = c.S2 - 32;
                } while (true);

                c.S2 = c.S2 - 32;
            }

            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;
            c.A3 = 1;

            c.RA = 0x8010B058;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010B06C;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.A2 = 0;

            c.A3 = c.A2;
            c.RA = 0x8010B080;
            func_800596EC(c, m);
            // Restores RA and S0–S2 from the frame and pops the 40 bytes, so the caller's S
            // registers survive all the calls above.
            c.RA = m.ReadU32(c.SP + 36);

            c.S2 = m.ReadU32(c.SP + 32);

            c.S1 = m.ReadU32(c.SP + 28);

            c.S0 = m.ReadU32(c.SP + 24);

            c.SP = c.SP + 40;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B098(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010B098);
            // Builds a 48-byte frame saving RA and S0–S6. The first two arguments are kept in S4
            // and S5 across every call.
            c.SP = c.SP - 48;

            m.WriteU32(c.SP + 32, c.S4);

            c.S4 = c.A0;

            m.WriteU32(c.SP + 36, c.S5);

            c.S5 = c.A1;

            m.WriteU32(c.SP + 44, c.RA);

            m.WriteU32(c.SP + 40, c.S6);

            m.WriteU32(c.SP + 28, c.S3);

            m.WriteU32(c.SP + 24, c.S2);

            m.WriteU32(c.SP + 20, c.S1);

            m.WriteU32(c.SP + 16, c.S0);

            c.RA = 0x8010B0C8;
            func_80057280(c, m);
            // The func_80057280 result is kept whole in S6, to be stored at +1520. Its low 16
            // bits, sign-extended, become the record index S3. S0 is index × 1580 by the same
            // shift sequence as func_8010A98C, and S2 is the record address.
            c.S6 = c.V0;
            c.V0 = c.S6 << 16;
            c.S3 = (uint)((int)c.V0 >> 16);
            c.S0 = c.S3 << 1;
            c.S0 = c.S0 + c.S3;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S3;
            c.S0 = c.S0 << 2;
            c.S1 = 0x80360000;
            c.S1 = c.S1 + 12936;
            c.S2 = c.S0 + c.S1;
            // Clears all 1580 bytes of the record before func_8010A98C initializes it; memset
            // takes destination, fill byte and length in A0–A2.
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = 1580;
            c.RA = 0x8010B10C;
            memset(c, m);
            // func_8010A98C gets the index, not the address, and rebuilds the same address from
            // it.
            c.A0 = c.S3;
            c.RA = 0x8010B114;
            func_8010A98C(c, m);
            // Computes S4 × 1620 for the table at 0x80340000 - 9852, via 8s, 7s, 28s, 27s, then
            // 27s × 16 - 27s = 405s, times 4. For S4 = 1, A0 is base + 1620.
            c.V0 = c.S4 << 3;
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x80340000;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            // S1 still holds the table base here, so S0 + S1 + 1536 is the record address plus
            // 1536.
            c.S1 = c.S1 + 1536;
            c.A1 = c.S0 + c.S1;
            c.A2 = c.S5;
            c.RA = 0x8010B14C;
            func_80072B14(c, m);
            // Reads the word at +40 of an 80-byte-stride entry (S4 × 5 × 16) in the table at
            // 0x80270000 + 25072 and compares it with the second argument.
            c.V1 = 0x80270000;
            c.V1 = c.V1 + 25072;
            c.V0 = c.S4 << 2;
            c.V0 = c.V0 + c.S4;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0 + 40);

            if (c.S5 != c.V0)
            {
                c.V0 = c.S3;
            }
            else
            {
                // On a match, adds 2048 to the halfwords at +1232, +1344 and +1288. The ushort
                // store wraps, so 65000 + 2048 stores 1512.
                c.V0 = c.S3;
                c.V0 = m.ReadU16(c.S2 + 1232);
                c.V1 = m.ReadU16(c.S2 + 1344);
                c.V0 = c.V0 + 2048;

                m.WriteU16(c.S2 + 1232, (ushort)(c.V0));
                c.V0 = m.ReadU16(c.S2 + 1288);
                c.V1 = c.V1 + 2048;

                m.WriteU16(c.S2 + 1344, (ushort)(c.V1));
                c.V0 = c.V0 + 2048;

                m.WriteU16(c.S2 + 1288, (ushort)(c.V0));
                c.V0 = c.S3;
            }

            // Sets byte 1 at +1568 and +1569, and stores S5 at +1572, S4 as a halfword at +1522
            // and the func_80057280 result at +1520. On both branches, V0 carries the record index
            // back to the caller.
            c.V1 = 1;

            m.WriteU8(c.S2 + 1568, (byte)(c.V1));

            m.WriteU32(c.S2 + 1572, c.S5);

            m.WriteU16(c.S2 + 1522, (ushort)(c.S4));

            m.WriteU16(c.S2 + 1520, (ushort)(c.S6));

            m.WriteU8(c.S2 + 1569, (byte)(c.V1));
            // Restores RA and S0–S6 and pops the frame.
            c.RA = m.ReadU32(c.SP + 44);

            c.S6 = m.ReadU32(c.SP + 40);

            c.S5 = m.ReadU32(c.SP + 36);

            c.S4 = m.ReadU32(c.SP + 32);

            c.S3 = m.ReadU32(c.SP + 28);

            c.S2 = m.ReadU32(c.SP + 24);

            c.S1 = m.ReadU32(c.SP + 20);

            c.S0 = m.ReadU32(c.SP + 16);

            c.SP = c.SP + 48;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010B1DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010B1DC);
            // Builds a 32-byte frame saving RA and S0–S2. S0 holds the record address passed in A0
            // throughout.
            c.SP = c.SP - 32;

            m.WriteU32(c.SP + 16, c.S0);

            c.S0 = c.A0;

            m.WriteU32(c.SP + 28, c.RA);

            m.WriteU32(c.SP + 24, c.S2);

            m.WriteU32(c.SP + 20, c.S1);
            // Reads back what func_8010B098 stored: its first argument as a signed halfword at
            // +1522, the counter at +1518, and its second argument at +1572.
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 1522);
            c.V0 = m.ReadU16(c.S0 + 1518);
            c.S2 = m.ReadU32(c.S0 + 1572);

            // Only when the counter is 0: calls func_800566F8 with the record still in A0 and 0 in
            // A1. It then repeats the 80-stride table check from func_8010B098 using the index
            // read from +1522.
            if (c.V0 == 0)
            {
                c.A1 = 0;

                c.RA = 0x8010B210;
                func_800566F8(c, m);
                c.V0 = 0x80270000;
                c.V0 = c.V0 + 25072;
                c.V1 = c.S1 << 2;
                c.V1 = c.V1 + c.S1;
                c.V1 = c.V1 << 4;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1 + 40);

                if (c.S2 == c.V0)
                {
                    // On a match, adds 2048 to four halfwords 56 bytes apart: +1232, +1288, +1344
                    // and +1400.
                    c.V0 = m.ReadU16(c.S0 + 1232);
                    c.V1 = m.ReadU16(c.S0 + 1288);
                    c.V0 = c.V0 + 2048;

                    m.WriteU16(c.S0 + 1232, (ushort)(c.V0));
                    c.V0 = m.ReadU16(c.S0 + 1344);
                    c.V1 = c.V1 + 2048;

                    m.WriteU16(c.S0 + 1288, (ushort)(c.V1));
                    c.V1 = m.ReadU16(c.S0 + 1400);
                    c.V0 = c.V0 + 2048;
                    c.V1 = c.V1 + 2048;

                    m.WriteU16(c.S0 + 1344, (ushort)(c.V0));

                    m.WriteU16(c.S0 + 1400, (ushort)(c.V1));
                }
            }

            // Reads the counter again, after func_800566F8 may have run. The halfword at +0
            // becomes 0xFFFF, which func_8010A98C's sign-extending count reads would see as -1.
            // Bytes +1517 and +1568 become 1.
            c.V1 = m.ReadU16(c.S0 + 1518);
            c.V0 = 0xFFFFFFFF;

            m.WriteU16(c.S0 + 0, (ushort)(c.V0));
            c.V0 = 1;

            m.WriteU8(c.S0 + 1517, (byte)(c.V0));

            // With the counter at 0, the record is passed to func_80072B14 again with the same
            // three arguments func_8010B098 used. These are the 1620-stride entry for the stored
            // index, the record + 1536, and the word from +1572.
            if (c.V1 != 0)
            {
                m.WriteU8(c.S0 + 1568, (byte)(c.V0));
            }
            else
            {
                m.WriteU8(c.S0 + 1568, (byte)(c.V0));
                c.V0 = c.S1 << 3;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x80340000;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.S0 + 1536;
                c.A2 = c.S2;
                c.RA = 0x8010B2B8;
                func_80072B14(c, m);
            }

            // Derives a level from the counter n as 255 - 31n: n = 0 gives 255, n = 3 gives 162, n
            // = 8 gives 7. A0 flags whether n is below 8 (unsigned compare).
            c.V0 = m.ReadU16(c.S0 + 1518);
            c.A0 = m.ReadU16(c.S0 + 1518);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V0 = 255;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.A0 < 8 ? 1U : 0U;

            // The level goes into three consecutive halfwords in each of four groups 56 bytes
            // apart, at +1250, +1306, +1362 and +1418. The last store sits in both branches, so
            // all twelve are always written.
            m.WriteU16(c.S0 + 1250, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1252, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1254, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1306, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1308, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1310, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1362, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1364, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1366, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1418, (ushort)(c.V0));

            m.WriteU16(c.S0 + 1420, (ushort)(c.V0));

            // When n is 8 or more, the counter is cleared and the signed halfword at +1520 is
            // passed to func_800573E8 in A0. This is the func_80057280 result saved by
            // func_8010B098. The counter is only read or cleared here, never advanced.
            if (c.A0 != 0)
            {
                m.WriteU16(c.S0 + 1422, (ushort)(c.V0));
            }
            else
            {
                m.WriteU16(c.S0 + 1422, (ushort)(c.V0));
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);

                m.WriteU16(c.S0 + 1518, (ushort)(0));
                c.RA = 0x8010B314;
                func_800573E8(c, m);
            }

            // Restores RA and S0–S2 and pops the 32-byte frame.
            c.RA = m.ReadU32(c.SP + 28);

            c.S2 = m.ReadU32(c.SP + 24);

            c.S1 = m.ReadU32(c.SP + 20);

            c.S0 = m.ReadU32(c.SP + 16);

            c.SP = c.SP + 32;
        }
    }
}
