/*
 * For the entry whose index arrives in A0, this reads a word 48 bytes into that entry's 1620-byte
 * record, and calls func_8010CE7C four times only when that word is zero. It then fills a stack
 * buffer through func_8007FB10 twice: first from the word 40 bytes into the entry's 80-byte table
 * slot, then from the word 52 bytes in. After each fill it calls func_8010D404 three times at the
 * buffer's coordinates, each shifted by values from func_8003246C. S3 keeps the index and S4 keeps
 * the record base across every call.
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
        public static void func_8010D60C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010D60C);
            // This reserves a 112-byte frame. Slots 16 and 20 carry the fifth and sixth callee
            // arguments, 24 onward is the func_8007FB10 buffer, and 88..108 hold the saved S0–S4
            // and RA that the epilogue restores.
            c.SP -= 112;
            m.WriteU32(c.SP + 100, c.S3);
            c.S3 = c.A0;
            c.V0 = 0x800B0000; // 2148204544
            m.WriteU32(c.SP + 104, c.S4);
            // S4 becomes the base from which 1620-byte records are indexed. It sits in a saved
            // register so it is still valid after the calls below.
            c.S4 = c.V0 - 11472;

            // This is a shift-and-subtract multiply of (S3+1): first *7, then *27, then *405, then
            // *1620. For S3 = 2 this gives 3*1620 = 4860, so the record read is at S4 + 4860, one
            // stride past index S3.
            c.V0 = c.S3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S4;

            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);

            // The word 48 bytes into that record picks the branch, and any nonzero value skips the
            // four func_8010CE7C calls.
            c.V0 = m.ReadU32(c.V0 + 48);
            if (c.V0 != 0)
            {
                // V0 = S3*8 is the first step of the S3*1620 multiply that continues after the
                // branch, so both arms must leave it in V0.
                c.V0 = c.S3 << 3;
            }
            else
            {
                c.V0 = c.S3 << 3;
                c.A2 = 90;
                // S2 = 64 and S1 = 128 are kept in saved registers so A3 and the two stack
                // arguments can be set again for each call without recomputing them.
                c.S2 = 64;
                c.S1 = 128;
                c.V0 = 0x800D0000; // 2148335616
                c.V0 = c.V0 + 25072; // 0x61F0
                // S0 = S3*5*16 + table base gives each index an 80-byte slot, e.g. index 2 at
                // offset 160. The words at slot offsets 40 and 52 feed A1.
                c.S0 = c.S3 << 2;
                c.S0 = c.S0 + c.S3;
                c.S0 = c.S0 << 4;
                c.S0 = c.S0 + c.V0;

                // The fifth and sixth arguments go in stack slots 16 and 20, which are written
                // again before every call.
                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                c.A1 = m.ReadU32(c.S0 + 40);
                c.A3 = c.S1;
                // The four calls differ only in A1 and A3: the word at offset 40 with 128, the
                // same word with 64, then the word at offset 52 with 128, then with 64. A0 and A2
                // are reloaded after each call because argument registers are not kept across
                // calls.
                c.RA = 0x8010D6A0; func_8010CE7C(c, m);
                c.A0 = c.S3;
                c.A2 = 90;

                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                c.A1 = m.ReadU32(c.S0 + 40);
                c.A3 = c.S2;
                c.RA = 0x8010D6BC; func_8010CE7C(c, m);
                c.A0 = c.S3;
                c.A2 = 90;

                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                c.A1 = m.ReadU32(c.S0 + 52);
                c.A3 = c.S1;
                c.RA = 0x8010D6D8; func_8010CE7C(c, m);
                c.A0 = c.S3;
                c.A2 = 90;

                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, c.S1);
                c.A1 = m.ReadU32(c.S0 + 52);
                c.A3 = c.S2;
                c.RA = 0x8010D6F4; func_8010CE7C(c, m);

                c.V0 = c.S3 << 3;
            }

            // This finishes S3*1620 from V0 = S3*8. Adding S4 + 1620 lands on the same record as
            // the flag check, S4 + (S3+1)*1620.
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.S4 + 1620; // 0x654
            c.A0 = c.A0 + c.V0;
            // A1 points func_8007FB10 at the buffer at SP+24. The halfwords at SP+32, 34 and 36
            // (buffer offsets 8, 10, 12) are the coordinates read in the loop.
            c.A1 = c.SP + 24;
            c.A3 = 0;

            c.V1 = 0x800D0000; // 2148335616
            c.V1 = c.V1 + 25072; // 0x61F0
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            // A2 is the word 40 bytes into the entry's 80-byte slot, while A3 and both stack
            // arguments are zero.
            c.A2 = m.ReadU32(c.V0 + 40);
            // S2 takes A3's zero as the loop counter.
            c.S2 = c.A3;
            c.RA = 0x8010D74C; func_8007FB10(c, m);

            // The loop runs three times: S2 goes 1, 2, 3, and the loop ends once S2 is no longer
            // below 3.
            while (true)
            {
                c.S2 = c.S2 + 1;
                c.RA = 0x8010D754; func_8003246C(c, m);
                // Each coordinate is the sign-extended halfword plus the preceding func_8003246C
                // result masked to 0..127, minus 64, giving an offset in -64..63. For example, 500
                // with a result of 200 (200 & 0x7F = 72) becomes 508.
                c.S1 = (uint)(short)m.ReadU16(c.SP + 32);
                c.V0 = c.V0 & 0x7F;
                c.S1 = c.S1 + c.V0;
                c.S1 = c.S1 - 64;
                c.RA = 0x8010D768; func_8003246C(c, m);
                c.S0 = (uint)(short)m.ReadU16(c.SP + 34);
                c.V0 = c.V0 & 0x7F;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 - 64;
                c.RA = 0x8010D77C; func_8003246C(c, m);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A3 = 64;

                // The third func_8003246C result, still in V0, supplies the offset for the third
                // coordinate. A3 and the fifth argument are 64, and the sixth is 255.
                c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                c.V1 = c.A3;
                m.WriteU32(c.SP + 16, c.V1);
                c.V1 = 255;
                c.V0 = c.V0 & 0x7F;
                m.WriteU32(c.SP + 20, c.V1);
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 64;
                c.RA = 0x8010D7AC; func_8010D404(c, m);
                c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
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
            // 0x800B0000 - 9852 equals S4 + 1620 (11472 - 1620 = 9852), so A0 is the same record
            // passed to the first func_8007FB10 call.
            c.A0 = 0x800B0000; // 2148204544
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24;
            c.A3 = 0;

            c.V1 = 0x800D0000; // 2148335616
            c.V1 = c.V1 + 25072; // 0x61F0
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            // This pass fills the buffer from the word 52 bytes into the slot instead of 40.
            c.A2 = m.ReadU32(c.V0 + 52);
            c.S2 = c.A3;
            c.RA = 0x8010D810; func_8007FB10(c, m);

            // This is the same three-pass loop as above, now run over the refilled buffer.
            while (true)
            {
                c.S2 = c.S2 + 1;
                c.RA = 0x8010D818; func_8003246C(c, m);
                c.S1 = (uint)(short)m.ReadU16(c.SP + 32);
                c.V0 = c.V0 & 0x7F;
                c.S1 = c.S1 + c.V0;
                c.S1 = c.S1 - 64;
                c.RA = 0x8010D82C; func_8003246C(c, m);
                c.S0 = (uint)(short)m.ReadU16(c.SP + 34);
                c.V0 = c.V0 & 0x7F;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 - 64;
                c.RA = 0x8010D840; func_8003246C(c, m);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A3 = 64;

                c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                c.V1 = c.A3;
                m.WriteU32(c.SP + 16, c.V1);
                c.V1 = 255;
                c.V0 = c.V0 & 0x7F;
                m.WriteU32(c.SP + 20, c.V1);
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 64;
                c.RA = 0x8010D870; func_8010D404(c, m);
                c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
                if (c.V0 == 0) break;
            }
            // The saved registers are reloaded from the slots the prologue used before the
            // 112-byte frame is released.
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP += 112;
        }
    }
}
