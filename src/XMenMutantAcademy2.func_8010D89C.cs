/*
 * For the entry index in A0, this loads the word 48 bytes into its 1620-byte record into S5 and
 * uses it to choose extra work around a fixed sequence. When S5 equals 5, four func_8010CE7C calls
 * with A2 = 70 come first. On every path, func_8007FB10 fills a stack buffer twice, from the words
 * 40 and 52 bytes into the entry's 80-byte table slot. Each fill is followed by two func_8010D404
 * calls at jittered buffer coordinates. When S5 is 36..55, func_8005ED54 runs at the plain
 * coordinates; when it is exactly 36, two more func_8010CE7C calls and a func_8005E630 call
 * follow, with a 64-byte record patched after each func_8010CE7C.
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
        public static void func_8010D89C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010D89C);
            // This reserves a 136-byte frame. Slots 16..36 carry stack arguments (six of them for
            // func_8005E630), 40 onward is the func_8007FB10 buffer, and 104..128 hold the saved
            // S0–S5 and RA.
            c.SP -= 136;
            m.WriteU32(c.SP + 116, c.S3);
            c.S3 = c.A0;
            c.V0 = 0x800B0000; // 2148204544
            m.WriteU32(c.SP + 120, c.S4);
            c.S4 = c.V0 - 11472;

            // This computes (S3+1)*1620 by shifts, going through *7, *27 and *405 to *1620. For S3
            // = 0 the record is S4 + 1620.
            c.V0 = c.S3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S4;

            m.WriteU32(c.SP + 128, c.RA);
            m.WriteU32(c.SP + 124, c.S5);
            m.WriteU32(c.SP + 112, c.S2);
            m.WriteU32(c.SP + 108, c.S1);
            m.WriteU32(c.SP + 104, c.S0);

            // S5 keeps this word for the whole method, where it is tested against 5, against the
            // range 36..55 and against 36.
            c.S5 = m.ReadU32(c.V0 + 48);
            c.V0 = 5;
            if (c.S5 != c.V0)
            {
                c.V0 = c.S3 << 3;
            }
            else
            {
                c.V0 = c.S3 << 3;
                // This is the same four-call pattern as in func_8010D60C, but with A2 = 70 and
                // entered only when the word equals 5.
                c.A2 = 70;
                c.S2 = 64;
                c.S1 = 128;
                c.V0 = 0x800D0000; // 2148335616
                c.V0 = c.V0 + 25072; // 0x61F0
                c.S0 = c.S3 << 2;
                c.S0 = c.S0 + c.S3;
                c.S0 = c.S0 << 4;
                // S0 = table base + S3*80, the entry's 80-byte slot, and A1 takes its words at 40
                // and 52.
                c.S0 = c.S0 + c.V0;

                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                c.A1 = m.ReadU32(c.S0 + 40);
                c.A3 = c.S1;
                c.RA = 0x8010D934; func_8010CE7C(c, m);
                c.A0 = c.S3;
                c.A2 = 70;

                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                c.A1 = m.ReadU32(c.S0 + 40);
                c.A3 = c.S2;
                c.RA = 0x8010D950; func_8010CE7C(c, m);
                c.A0 = c.S3;
                c.A2 = 70;

                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                c.A1 = m.ReadU32(c.S0 + 52);
                c.A3 = c.S1;
                c.RA = 0x8010D96C; func_8010CE7C(c, m);
                c.A0 = c.S3;
				c.A2 = 70;

                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                c.A1 = m.ReadU32(c.S0 + 52);
                c.A3 = c.S2;
                c.RA = 0x8010D988; func_8010CE7C(c, m);

                c.V0 = c.S3 << 3;
            }

            // This completes S3*1620 from the V0 = S3*8 left by either arm, and adding S4 + 1620
            // gives the record tested above.
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.S4 + 1620; // 0x654
            c.A0 = c.A0 + c.V0;
            // The buffer sits at SP+40 because SP+16..36 are used for stack arguments, so the
            // coordinates are the halfwords at SP+48, 50 and 52.
            c.A1 = c.SP + 40;
            c.A3 = 0;

            c.V1 = 0x800D0000; // 2148335616
            c.V1 = c.V1 + 25072; // 0x61F0
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 40);
            c.S2 = c.A3;
            c.RA = 0x8010D9E0; func_8007FB10(c, m);
            
            // max 2
            while (true)
            {
                // S2 counts 1 and then 2, so func_8010D404 runs twice per pass.
                c.S2 = c.S2 + 1;
                c.RA = 0x8010D9E8; func_8003246C(c, m);
                // Each offset is (func_8003246C result & 0x7F) - 64, in -64..63. For example, a
                // halfword of -300 with a result of 0x85 (& 0x7F = 5) gives -359.
                c.S1 = (uint)(short)m.ReadU16(c.SP + 48);
                c.V0 = c.V0 & 0x7F;
                c.S1 = c.S1 + c.V0;
                c.S1 = c.S1 - 64;
                c.RA = 0x8010D9FC; func_8003246C(c, m);
                c.S0 = (uint)(short)m.ReadU16(c.SP + 50);
                c.V0 = c.V0 & 0x7F;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 - 64;
                c.RA = 0x8010DA10; func_8003246C(c, m);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A3 = 64;

                c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
                c.V1 = c.A3;
                m.WriteU32(c.SP + 16, c.V1);
                c.V1 = 255;
                c.V0 = c.V0 & 0x7F;
                m.WriteU32(c.SP + 20, c.V1);
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 64;
                c.RA = 0x8010DA40; func_8010D404(c, m);
                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                if (c.V0 == 0) break;
                c.V0 = c.S3 << 3;
            }

            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // 0x800B0000 - 9852 equals S4 + 1620, so this targets the same record, while A2
            // switches to the word at slot offset 52.
            c.A0 = 0x800B0000; // 2148204544
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 40;
            c.A3 = 0;

            c.V1 = 0x800D0000; // 2148335616
            c.V1 = c.V1 + 25072; // 0x61F0
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 52);
            c.S2 = c.A3;
            c.RA = 0x8010DAA4; func_8007FB10(c, m);

            // max 2
            while (true)
            {
                c.S2 = c.S2 + 1;
                c.RA = 0x8010DAAC; func_8003246C(c, m);
                c.S1 = (uint)(short)m.ReadU16(c.SP + 48);
                c.V0 = c.V0 & 0x7F;
                c.S1 = c.S1 + c.V0;
                c.S1 = c.S1 - 64;
                c.RA = 0x8010DAC0; func_8003246C(c, m);
                c.S0 = (uint)(short)m.ReadU16(c.SP + 50);
                c.V0 = c.V0 & 0x7F;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 - 64;
                c.RA = 0x8010DAD4; func_8003246C(c, m);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A3 = 64;

                // S4 is overwritten with 64 here, which is the value the S5 == 36 block below
                // passes as its fifth argument from S4.
                c.S4 = c.A3;
                c.V1 = 255;
                c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
                c.V0 = c.V0 & 0x7F;
                m.WriteU32(c.SP + 16, c.S4);
                m.WriteU32(c.SP + 20, c.V1);
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 64;
                c.RA = 0x8010DB04; func_8010D404(c, m);
                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                if (c.V0 == 0) break;
                c.V0 = c.S5 - 36;
            }

            // Subtracting first and then comparing unsigned tests 36 <= S5 <= 55 in one step. S5 =
            // 40 gives 4 < 20 and passes, while S5 = 30 wraps to a huge value and fails.
            c.V0 = c.S5 - 36;
            c.V0 = (uint)(c.V0 < 20 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 36;
            }
            else
            {
                // V0 = 36 is needed for the equality test that follows, and the calls in this arm
                // overwrite V0, so 36 is loaded again at the arm's end.
                c.V0 = 36;
                c.RA = 0x8010DB24; func_8003246C(c, m);
                // Three func_8003246C results masked to 0..4095 become A3 and the fifth and sixth
                // arguments. The seventh argument is 1, and A0..A2 are the buffer coordinates
                // without jitter.
                c.S1 = c.V0 & 4095;
                c.RA = 0x8010DB2C; func_8003246C(c, m);
                c.S0 = c.V0 & 4095;
                c.RA = 0x8010DB34; func_8003246C(c, m);
				c.A3 = c.S1;
                c.A0 = (uint)(short)m.ReadU16(c.SP + 48);
                c.A1 = (uint)(short)m.ReadU16(c.SP + 50);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
                c.V0 = c.V0 & 4095;
                m.WriteU32(c.SP + 20, c.V0);
                c.V0 = 1;
                m.WriteU32(c.SP + 16, c.S0);
                m.WriteU32(c.SP + 24, c.V0);
                c.RA = 0x8010DB5C; func_8005ED54(c, m);
                c.V0 = 36;
            }
            // Only S5 == 36 goes further; for 37..55, only func_8005ED54 ran.
            if (c.S5 != c.V0) { c.A0 = c.S3; }
            else
            {
                c.A0 = c.S3;
                c.A2 = 18;
                c.V0 = 64;
                // S5 can be reused as 128 because the state word is not tested again.
                c.S5 = 128;
                c.V1 = 0x800D0000; // 2148335616
				c.V1 = c.V1 + 25072; // 0x61F0
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.S0 = c.V0 + c.V1;
                m.WriteU32(c.SP + 20, c.S5);
                c.A1 = m.ReadU32(c.S0 + 52);
                c.A3 = c.S5;
                c.RA = 0x8010DBA0; func_8010CE7C(c, m);
                // The word at 0x800B0000 - 20056 holds the 64-byte record index that func_8010DCD4
                // stores, and -1 there means no record. S1 keeps -1 for both comparisons.
                c.S2 = 0x800B0000; c.V1 = m.ReadU32(c.S2 - 20056);
                c.S1 = 0xFFFFFFFF;
                // For a valid index k, the record is at 0x800B0000 - 3352 + k*64 (k = 3 gives
                // offset 192), and its word at 56 is set to a fixed value.
                if (c.V1 == c.S1) { c.V0 = 0x800B0000; } // 2148204544
                else { c.V0 = 0x800B0000; c.V0 = c.V0 - 3352; c.V1 = c.V1 << 6; c.V1 = c.V1 + c.V0; c.V0 = 0x80110000; c.V0 = c.V0 - 11956; m.WriteU32(c.V1 + 56, c.V0); }
                c.A0 = c.S3;
                c.A2 = 18;
                m.WriteU32(c.SP + 16, c.S4);
                m.WriteU32(c.SP + 20, c.S5);
                c.A1 = m.ReadU32(c.S0 + 52);
                c.A3 = 64;

                c.RA = 0x8010DBE8; func_8010CE7C(c, m);
                c.V1 = m.ReadU32(c.S2 - 20056);
                if (c.V1 == c.S1) { c.V0 = 0x800B0000; } // 2148204544
                else { c.V0 = 0x800B0000; c.V0 = c.V0 - 3352; c.V1 = c.V1 << 6; c.V1 = c.V1 + c.V0; c.V0 = 0x80110000; c.V0 = c.V0 - 11956; m.WriteU32(c.V1 + 56, c.V0); }
                // func_8005E630 gets the entry index, the first and third buffer coordinates, and
                // A3 = 6000. Its stack arguments are 6000, 100, 100, 180, 30 and -50, where
                // 0xFFFFFFCE is -50 as a signed word.
                c.A0 = c.S3;
                c.A3 = 6000;
                c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
                c.V0 = c.A3;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 100;
                m.WriteU32(c.SP + 20, c.V0);
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = 180;
                m.WriteU32(c.SP + 28, c.V0);
                c.V0 = 30;
                m.WriteU32(c.SP + 32, c.V0);
                c.V0 = 0xFFFFFFCE;
                m.WriteU32(c.SP + 36, c.V0);
                c.RA = 0x8010DC50; func_8005E630(c, m);

            }
            // The saved registers are reloaded from their prologue slots and the 136-byte frame is
            // released.
            c.RA = m.ReadU32(c.SP + 128);
            c.S5 = m.ReadU32(c.SP + 124);
            c.S4 = m.ReadU32(c.SP + 120);
            c.S3 = m.ReadU32(c.SP + 116);
            c.S2 = m.ReadU32(c.SP + 112);
            c.S1 = m.ReadU32(c.SP + 108);
            c.S0 = m.ReadU32(c.SP + 104);
            c.SP += 136;
        }
    }
}
