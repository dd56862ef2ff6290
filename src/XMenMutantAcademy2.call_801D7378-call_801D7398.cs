/*
 * Two entry points run one update of a block of words at 0x801E0000 plus offsets 0x968–0xB8C,
 * together with a byte buffer at 0x801F8F48. Each calls func_801D7C4C with that buffer, the
 * address 0x801E0B78 and a small code. It then counts down the word at 0x801E096C and reacts to
 * bits 0x8000, 0x2000 and 0x40 of S2: the first two toggle flag words, while the third settles the
 * flag pairs through func_801D7AF4 or func_801CB9B0 and zeroes the buffer's first byte. Each may
 * call func_8006BFF0 up to three times, then writes S5 to 0x800AAAB4 and restores RA, S0–S5 and SP
 * from a 0x38-byte frame. call_801D7398 differs only in using code 0x4A and in first setting
 * 0x801E0B7C to 1 and 0x801E0B80 to 0.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Entry with code 0x49. It expects SP to point at a 0x38-byte frame whose slots 0x18–0x30
        /// hold the S0–S5 and RA values restored at the end. S2 must hold the bit mask tested
        /// below, S3 and S4 the stack arguments for the last two func_8006BFF0 calls, and S5 the
        /// word written to 0x800AAAB4 on exit. Nothing is stored into that frame here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D7378(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D7378);
            // A0 = 0x801F8F48 (0x80200000 − 0x70B8), the byte buffer that is zeroed at L7, tested
            // before the func_8006BFF0 calls and passed to the first of them. A1 = 0x801E0B78, the
            // word that later scales the first call's A1.
            c.A0 = 0x80200000;
            c.A0 = c.A0 - 0x70B8;
            c.A1 = 0x801E0000;
            c.A1 = c.A1 + 0xB78;
            c.A2 = 0x49;
            c.RA = 0x801D7390;
            func_801D7C4C(c, m);

            // Counts down the word at 0x801E096C and stores the result on both branches. Only a
            // result of 0 also clears 0x801DE4A4. A counter already at 0 wraps to 0xFFFFFFFF,
            // which is nonzero, so 0x801DE4A4 is left alone in that case.
            c.V1 = 0x801E0000;
            c.V0 = m.ReadU32(c.V1 + 0x96C);
            c.V0 = c.V0 - 1;
            if (c.V0 != 0) { m.WriteU32(c.V1 + 0x96C, c.V0); }
            else
            {
                m.WriteU32(c.V1 + 0x96C, c.V0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 0x1B5C, 0);
            }

            // Bits 0x8000 and 0x2000 of S2 lead to the same toggles: if 0x801E0B84 is set, go to
            // L0; otherwise, if 0x801E0B7C is set, go to L1. If bit 0x8000 finds neither word set,
            // bit 0x2000 is still tested. If neither bit reaches a toggle, control goes to L2 for
            // bit 0x40.
            c.V0 = c.S2 & 0x8000;
            if (c.V0 == 0) { c.V0 = 0x801E0000; }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 != 0) { c.V0 = 0x801E0000; goto L0; }
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB7C);
                if (c.V0 != 0) { c.V0 = 0x801E0000; goto L1; }
                c.V0 = 0x801E0000;
            }
            c.V0 = c.S2 & 0x2000;
            if (c.V0 == 0) { c.V0 = 0x801E0000; goto L2; }
            c.V0 = 0x801E0000;
            c.V0 = m.ReadU32(c.V0 + 0xB84);
            // When 0x801E0B84 is nonzero, this branch leaves the if and falls into L0.
            if (c.V0 != 0) { c.V0 = 0x801E0000; }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB7C);
                if (c.V0 == 0) { c.V0 = 0x801E0000; goto L2; }
                c.V0 = 0x801E0000;
                goto L1;
            }

            // L0 flips bit 0 of 0x801E0B88 and falls through into L1. So when 0x801E0B84 and
            // 0x801E0B7C are both nonzero, 0x801E0B88 and 0x801E0B80 are both flipped in one call.
            // Example: B88 = 1 becomes 0, and B88 = 2 becomes 3.
            L0:
            c.V1 = 0x801E0000;
            c.V0 = m.ReadU32(c.V1 + 0xB88);
            c.V0 = c.V0 ^ 1;
            m.WriteU32(c.V1 + 0xB88, c.V0);
            c.V0 = 0x801E0000;
            L1:
            c.V0 = m.ReadU32(c.V0 + 0xB7C);
            if (c.V0 == 0) { c.V1 = 0x801E0000; }
            else
            {
                c.V1 = 0x801E0000;
                c.V0 = m.ReadU32(c.V1 + 0xB80);
                c.V0 = c.V0 ^ 1;
                m.WriteU32(c.V1 + 0xB80, c.V0);
            }
            // Either toggle path calls func_801D4480 with 6 and then skips all bit 0x40 handling,
            // going straight to the checks at L8.
            c.A0 = 0x6;
            c.RA = 0x801D755C;
            func_801D4480(c, m);

            c.V0 = 0x801E0000;
            goto L8;
            L2:
            c.V0 = c.S2 & 0x40;
            if (c.V0 == 0) { c.V0 = 0x801E0000; }
            else
            {
                c.V0 = 0x801E0000;
                c.A0 = 0x8;
                c.RA = 0x801D7578;
                func_801D4480(c, m);
                c.V0 = 0x801E0000;
                c.V1 = m.ReadU32(c.V0 + 0xB84);
                c.V0 = 0x801E0000;
                // Route table: B84 and B88 both set goes to L4; B84 set with B88 clear goes to L3;
                // B84 clear with B7C set goes to L3. B84 and B7C both clear goes to L6, which only
                // clears 0x801E0968.
                if (c.V1 != 0) { m.WriteU32(c.V0 + 0xB8C, 0); }
                else
                {
                    m.WriteU32(c.V0 + 0xB8C, 0);
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if (c.V0 == 0) { c.V0 = 0x801E0000; goto L6; }
                    c.V0 = 0x801E0000;
                    goto L3;
                }
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB88);
                if (c.V0 != 0) { c.V0 = 0x801E0000; goto L4; }
                c.V0 = 0x801E0000;
                c.V0 = 0x801E0000;
                // L3 reaches func_801D7AF4 at L4 only when 0x801E0B7C and 0x801E0B80 are both
                // nonzero; otherwise it goes straight to L5.
                L3:
                c.V0 = m.ReadU32(c.V0 + 0xB7C);
                if (c.V0 == 0) { c.V0 = 0x801E0000; goto L5; }
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB80);
                if (c.V0 == 0) { c.V0 = 0x801E0000; goto L5; }
                c.V0 = 0x801E0000;
                // L4 picks the argument for func_801D7AF4: 0x51 when 0x801E0B84 and 0x801E0B88 are
                // both nonzero, otherwise 0x4F. Example: B84 = 1 and B88 = 0 gives 0x4F.
                L4:
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 == 0) { c.A0 = 0x4F; }
                else
                {
                    c.A0 = 0x4F;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB88);
                    if (c.V0 != 0) { c.A0 = 0x51; }
                }
                c.RA = 0x801D7610;
                func_801D7AF4(c, m);
                // L5 checks the B84/B88 pair before the B7C/B80 pair, so if both pairs are fully
                // set, only the first is handled in this call. A fully set pair calls
                // func_801CB9B0 with A0 = 0, A2 = 0x801CDE88 and A3 = 0, with A1 = 2 for the first
                // pair or 1 for the second.
                L5:
                c.S1 = 0x801E0000;
                c.V0 = m.ReadU32(c.S1 + 0xB84);
                if (c.V0 == 0) { c.S0 = 0x801E0000; }
                else
                {
                    c.S0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.S0 + 0xB88);
                    if (c.V0 == 0) { c.A0 = 0; }
                    else
                    {
                        c.A0 = 0;
                        c.A1 = 0x2;
                        c.A2 = 0x801D0000;
                        c.A2 = c.A2 - 0x2178;
                        c.A3 = c.A0;
                        c.RA = 0x801D7648;
                        func_801CB9B0(c, m);
                        // After the call, the countdown word at 0x801E096C is reloaded with 1,
                        // both words of the pair are zeroed through S1 and S0, and 0x801E0B8C is
                        // set to 1.
                        c.V0 = 0x801E0000;
                        c.V1 = 0x1;
                        m.WriteU32(c.V0 + 0x96C, c.V1);
                        c.V0 = 0x801E0000;
                        m.WriteU32(c.S1 + 0xB84, 0);
                        m.WriteU32(c.S0 + 0xB88, 0);
                        m.WriteU32(c.V0 + 0xB8C, c.V1);
                        goto L7;
                    }
                }
                c.S1 = 0x801E0000;
                c.V0 = m.ReadU32(c.S1 + 0xB7C);
                if (c.V0 == 0) { c.S0 = 0x801E0000; }
                else
                {
                    c.S0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.S0 + 0xB80);
                    if (c.V0 == 0) { c.A0 = 0; }
                    else
                    {
                        c.A0 = 0;
                        c.A1 = 0x1;
                        c.A2 = 0x801D0000;
                        c.A2 = c.A2 - 0x2178;
                        c.A3 = c.A0;
                        c.RA = 0x801D76A0;
                        func_801CB9B0(c, m);
                        // Same as for the first pair, except that 0x801E0B8C keeps the 0 stored at
                        // the start of the bit 0x40 handling.
                        c.V1 = 0x801E0000;
                        c.V0 = 0x1;
                        m.WriteU32(c.V1 + 0x96C, c.V0);
                        m.WriteU32(c.S1 + 0xB7C, 0);
                        m.WriteU32(c.S0 + 0xB80, 0);
                        goto L7;
                    }
                }
                // Neither pair is fully set: 0x801DE4A4, all four flag words, 0x801E0968 and
                // 0x801E0B8C are zeroed. The countdown word is left as it is.
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 0x1B5C, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB84, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB88, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB7C, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB80, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0x968, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB8C, 0);
                goto L7;
                L6:
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0x968, 0);
                // L7 is reached by every bit 0x40 route and zeroes the buffer's first byte.
                // Because that byte is tested at the func_8006BFF0 gate below, none of those calls
                // run on a bit 0x40 route.
                L7:
                c.V0 = 0x80200000;
                m.WriteU8(c.V0 - 0x70B8, 0);
                c.V0 = 0x801E0000;
            }
            // L8: 0xB7 goes to 0x801DE4A8 and 1 to 0x801DE4A4 only when the countdown word,
            // 0x801E0B84 and 0x801E0B7C are all zero.
            L8:
            c.V0 = m.ReadU32(c.V0 + 0x96C);
            if (c.V0 != 0) { c.V0 = 0x801E0000; }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 != 0) { c.V0 = 0x801E0000; }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if (c.V0 != 0) { c.V0 = 0x801E0000; }
                    else
                    {
                        c.V0 = 0x801E0000;
                        c.V1 = 0x801E0000;
                        c.V0 = 0xB7;
                        m.WriteU32(c.V1 - 0x1B58, c.V0);
                        c.V1 = 0x801E0000;
                        c.V0 = 0x1;
                        m.WriteU32(c.V1 - 0x1B5C, c.V0);
                        c.V0 = 0x801E0000;
                    }
                }
            }
            // If 0x801E0968 is zero, 0x801DE4A4 is cleared, overriding any 1 stored just above.
            // All func_8006BFF0 calls are then skipped and control goes to the final store.
            c.V0 = m.ReadU32(c.V0 + 0x968);
            if (c.V0 != 0) { c.V1 = 0x80200000; }
            else
            {
                c.V1 = 0x80200000;
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 0x1B5C, 0);
                goto L13;
            }
            c.V0 = c.V1 - 0x70B8;
            if (c.V0 == 0) { c.V0 = 0x800B0000; goto L14; }
            c.V0 = 0x800B0000;
            // The buffer's first byte gates the calls: zero skips to L13. Otherwise S1 and S0
            // start as 0xFF9ABCFA, and bit 3 of the word at 0x800A2020 replaces S0 with
            // 0xFF358DF4. 0x800AAAB4 holds 10 while the calls run and gets S5 back at L14.
            c.V0 = (uint)m.ReadU8(c.V1 - 0x70B8);
            if (c.V0 == 0) { c.S1 = 0xFF9A0000; }
            else
            {
                c.S1 = 0xFF9A0000;
                c.S1 = c.S1 | 0xBCFA;
                c.S0 = 0xFF9A0000;
                c.S0 = c.S0 | 0xBCFA;
                c.V0 = 0x800B0000;
                c.V1 = 0x800A0000;
                c.V1 = m.ReadU32(c.V1 + 0x2020);
                c.A1 = 0xA;
                c.V1 = c.V1 & 0x8;
                if (c.V1 == 0) { m.WriteU32(c.V0 - 0x554C, c.A1); }
                else
                {
                    m.WriteU32(c.V0 - 0x554C, c.A1);
                    c.S0 = 0xFF350000;
                    c.S0 = c.S0 | 0x8DF4;
                }
                // A1 for the first call: if 0x801E0B84 or 0x801E0B7C is nonzero, it is 0x1D − 10 ×
                // the word at 0x801E0B78 (the shift-add forms ×5, then the next shift doubles it).
                // Otherwise, at L9, it is 10 − 5 × that word, using the 10 still in A1. Example
                // with the word = 2: 29 − 20 = 9, or 10 − 10 = 0. Larger words wrap as unsigned.
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 != 0) { c.V0 = 0x801E0000; }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if (c.V0 == 0) { c.V0 = 0x801E0000; goto L9; }
                    c.V0 = 0x801E0000;
                }
                c.V1 = m.ReadU32(c.V0 + 0xB78);
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 1;
                c.V1 = 0x1D;
                c.A1 = c.V1 - c.V0;
                goto L10;
                L9:
                c.V1 = m.ReadU32(c.V0 + 0xB78);
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.A1 = c.A1 - c.V0;
                L10:
                c.A0 = 0;
                c.A2 = 0x800000;
                c.A2 = c.A2 | 0x8080;
                c.A3 = c.A0;
                c.V0 = 0x80200000;
                c.V0 = c.V0 - 0x70B8;
                m.WriteU32(c.SP + 0x0010, c.V0);
                c.RA = 0x801D7840;
                func_8006BFF0(c, m);
                // If 0x801E0B84 and 0x801E0B7C are both zero, the function ends after this one
                // call. Otherwise 0xB2 goes to 0x801DE4A8 and 1 to 0x801DE4A4, and two more calls
                // follow.
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 != 0) { c.V1 = 0x801E0000; }
                else
                {
                    c.V1 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if (c.V0 == 0) { c.V0 = 0x800B0000; goto L14; }
                    c.V0 = 0x800B0000;
                }
                c.V0 = 0xB2;
                c.A0 = 0x801E0000;
                m.WriteU32(c.V1 - 0x1B58, c.V0);
                c.V0 = 0x801E0000;
                // The two further calls use A0 = −20 (0xFFFFFFEC) and then 20, with A1 = 0x21, A3
                // = 0, and S3 and then S4 at SP+0x10. If 0x801E0B88 or 0x801E0B80 is nonzero, the
                // first call gets S0 as A2 and the second gets S1. If both are zero (L11), the two
                // A2 values swap.
                c.V1 = m.ReadU32(c.V0 + 0xB88);
                c.V0 = 0x1;
                if (c.V1 != 0) { m.WriteU32(c.A0 - 0x1B5C, c.V0); }
                else
                {
                    m.WriteU32(c.A0 - 0x1B5C, c.V0);
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB80);
                    if (c.V0 == 0) { c.A0 = 0xFFFFFFEC; goto L11; }
                    c.A0 = 0xFFFFFFEC;
                }
                c.A0 = 0xFFFFFFEC;
                c.A1 = 0x21;
                c.A2 = c.S0;
                c.A3 = 0;
                m.WriteU32(c.SP + 0x0010, c.S3);
                c.RA = 0x801D78B4;
                func_8006BFF0(c, m);
                c.A0 = 0x14;
                c.A1 = 0x21;
                c.A2 = c.S1;
                goto L12;
                L11:
                c.A1 = 0x21;
                c.A2 = c.S1;
                c.A3 = 0;
                m.WriteU32(c.SP + 0x0010, c.S3);
                c.RA = 0x801D78D8;
                func_8006BFF0(c, m);
                c.A0 = 0x14;
                c.A1 = 0x21;
                c.A2 = c.S0;
                L12:
                c.A3 = 0;
                m.WriteU32(c.SP + 0x0010, c.S4);
                c.RA = 0x801D78F0;
                func_8006BFF0(c, m);
            }
            // Every path ends here by writing S5 to 0x800AAAB4, which replaces the 10 stored for
            // the calls. It then reloads RA and S0–S5 from the frame and pops its 0x38 bytes.
            L13:
            c.V0 = 0x800B0000;
            L14:
            m.WriteU32(c.V0 - 0x554C, c.S5);
            c.RA = m.ReadU32(c.SP + 0x0030);
            c.S5 = m.ReadU32(c.SP + 0x002C);
            c.S4 = m.ReadU32(c.SP + 0x0028);
            c.S3 = m.ReadU32(c.SP + 0x0024);
            c.S2 = m.ReadU32(c.SP + 0x0020);
            c.S1 = m.ReadU32(c.SP + 0x001C);
            c.S0 = m.ReadU32(c.SP + 0x0018);
            c.SP = c.SP + 0x0038;
            return;
        }

        /// <summary>
        /// Same sequence as call_801D7378, but it passes code 0x4A to func_801D7C4C and sets
        /// 0x801E0B7C to 1 and 0x801E0B80 to 0 before that call. It has the same requirements on
        /// SP, S2–S5 and the frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D7398(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D7398);
            c.A0 = 0x80200000;
            c.A0 = c.A0 - 0x70B8;
            c.A1 = 0x801E0000;
            c.A1 = c.A1 + 0xB78;
            c.A2 = 0x4A;
            c.V1 = 0x801E0000;
            c.V0 = 0x1;
            // Unless func_801D7C4C changes these words, setting B7C here means bits 0x8000 or
            // 0x2000 flip 0x801E0B80 from 0 to 1, and the L8 check does not store 0xB7.
            m.WriteU32(c.V1 + 0xB7C, c.V0);
            c.V0 = 0x801E0000;
            m.WriteU32(c.V0 + 0xB80, 0);
            c.RA = 0x801D73C4;
            func_801D7C4C(c, m);

            // Same countdown as the first entry: a result of 0 also clears 0x801DE4A4, and a
            // counter at 0 wraps to 0xFFFFFFFF.
            c.V1 = 0x801E0000;
            c.V0 = m.ReadU32(c.V1 + 0x96C);
            c.V0 = c.V0 - 1;
            if (c.V0 != 0) { m.WriteU32(c.V1 + 0x96C, c.V0); }
            else
            {
                m.WriteU32(c.V1 + 0x96C, c.V0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 0x1B5C, 0);
            }

            // Bits 0x8000 and 0x2000 of S2 route to L0, L1 or L2 exactly as in call_801D7378.
            c.V0 = c.S2 & 0x8000;
            if (c.V0 == 0) { c.V0 = 0x801E0000; }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 != 0) { c.V0 = 0x801E0000; goto L0; }
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB7C);
                if (c.V0 != 0) { c.V0 = 0x801E0000; goto L1; }
                c.V0 = 0x801E0000;
            }
            c.V0 = c.S2 & 0x2000;
            if (c.V0 == 0) { c.V0 = 0x801E0000; goto L2; }
            c.V0 = 0x801E0000;
            c.V0 = m.ReadU32(c.V0 + 0xB84);
            if (c.V0 != 0) { c.V0 = 0x801E0000; }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB7C);
                if (c.V0 == 0) { c.V0 = 0x801E0000; goto L2; }
                c.V0 = 0x801E0000;
                goto L1;
            }

            // L0 flips 0x801E0B88 and falls into L1. L1 flips 0x801E0B80 whenever 0x801E0B7C is
            // nonzero, which is the case after the store on entry unless func_801D7C4C cleared it.
            L0:
            c.V1 = 0x801E0000;
            c.V0 = m.ReadU32(c.V1 + 0xB88);
            c.V0 = c.V0 ^ 1;
            m.WriteU32(c.V1 + 0xB88, c.V0);
            c.V0 = 0x801E0000;
            L1:
            c.V0 = m.ReadU32(c.V0 + 0xB7C);
            if (c.V0 == 0) { c.V1 = 0x801E0000; }
            else
            {
                c.V1 = 0x801E0000;
                c.V0 = m.ReadU32(c.V1 + 0xB80);
                c.V0 = c.V0 ^ 1;
                m.WriteU32(c.V1 + 0xB80, c.V0);
            }
            c.A0 = 0x6;
            c.RA = 0x801D755C;
            func_801D4480(c, m);

            c.V0 = 0x801E0000;
            goto L8;
            // L2 handles bit 0x40 with the same route table: func_801D4480 gets 8, 0x801E0B8C is
            // cleared, then the flag pairs choose L3, L4, L5 or L6.
            L2:
            c.V0 = c.S2 & 0x40;
            if (c.V0 == 0) { c.V0 = 0x801E0000; }
            else
            {
                c.V0 = 0x801E0000;
                c.A0 = 0x8;
                c.RA = 0x801D7578;
                func_801D4480(c, m);
                c.V0 = 0x801E0000;
                c.V1 = m.ReadU32(c.V0 + 0xB84);
                c.V0 = 0x801E0000;
                if (c.V1 != 0) { m.WriteU32(c.V0 + 0xB8C, 0); }
                else
                {
                    m.WriteU32(c.V0 + 0xB8C, 0);
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if (c.V0 == 0) { c.V0 = 0x801E0000; goto L6; }
                    c.V0 = 0x801E0000;
                    goto L3;
                }
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB88);
                if (c.V0 != 0) { c.V0 = 0x801E0000; goto L4; }
                c.V0 = 0x801E0000;
                c.V0 = 0x801E0000;
                L3:
                c.V0 = m.ReadU32(c.V0 + 0xB7C);
                if (c.V0 == 0) { c.V0 = 0x801E0000; goto L5; }
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB80);
                if (c.V0 == 0) { c.V0 = 0x801E0000; goto L5; }
                c.V0 = 0x801E0000;
                L4:
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 == 0) { c.A0 = 0x4F; }
                else
                {
                    c.A0 = 0x4F;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB88);
                    if (c.V0 != 0) { c.A0 = 0x51; }
                }
                c.RA = 0x801D7610;
                func_801D7AF4(c, m);
                // The B84/B88 pair is checked before the B7C/B80 pair. A fully set pair calls
                // func_801CB9B0 with A1 = 2 or 1, reloads 0x801E096C with 1 and clears that pair.
                L5:
                c.S1 = 0x801E0000;
                c.V0 = m.ReadU32(c.S1 + 0xB84);
                if (c.V0 == 0) { c.S0 = 0x801E0000; }
                else
                {
                    c.S0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.S0 + 0xB88);
                    if (c.V0 == 0) { c.A0 = 0; }
                    else
                    {
                        c.A0 = 0;
                        c.A1 = 0x2;
                        c.A2 = 0x801D0000;
                        c.A2 = c.A2 - 0x2178;
                        c.A3 = c.A0;
                        c.RA = 0x801D7648;
                        func_801CB9B0(c, m);
                        c.V0 = 0x801E0000;
                        c.V1 = 0x1;
                        m.WriteU32(c.V0 + 0x96C, c.V1);
                        c.V0 = 0x801E0000;
                        m.WriteU32(c.S1 + 0xB84, 0);
                        m.WriteU32(c.S0 + 0xB88, 0);
                        m.WriteU32(c.V0 + 0xB8C, c.V1);
                        goto L7;
                    }
                }
                c.S1 = 0x801E0000;
                c.V0 = m.ReadU32(c.S1 + 0xB7C);
                if (c.V0 == 0) { c.S0 = 0x801E0000; }
                else
                {
                    c.S0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.S0 + 0xB80);
                    if (c.V0 == 0) { c.A0 = 0; }
                    else
                    {
                        c.A0 = 0;
                        c.A1 = 0x1;
                        c.A2 = 0x801D0000;
                        c.A2 = c.A2 - 0x2178;
                        c.A3 = c.A0;
                        c.RA = 0x801D76A0;
                        func_801CB9B0(c, m);
                        c.V1 = 0x801E0000;
                        c.V0 = 0x1;
                        m.WriteU32(c.V1 + 0x96C, c.V0);
                        m.WriteU32(c.S1 + 0xB7C, 0);
                        m.WriteU32(c.S0 + 0xB80, 0);
                        goto L7;
                    }
                }
                // No pair is fully set: all flag words, 0x801DE4A4, 0x801E0968 and 0x801E0B8C are
                // zeroed, so the 1 written to 0x801E0B7C on entry does not survive this path.
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 0x1B5C, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB84, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB88, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB7C, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB80, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0x968, 0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xB8C, 0);
                goto L7;
                L6:
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0x968, 0);
                // L7 zeroes the buffer's first byte, so the func_8006BFF0 calls below are skipped
                // on every bit 0x40 route.
                L7:
                c.V0 = 0x80200000;
                m.WriteU8(c.V0 - 0x70B8, 0);
                c.V0 = 0x801E0000;
            }
            // L8 stores 0xB7 and 1 only when 0x801E096C, 0x801E0B84 and 0x801E0B7C are all zero.
            L8:
            c.V0 = m.ReadU32(c.V0 + 0x96C);
            if (c.V0 != 0) { c.V0 = 0x801E0000; }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 != 0) { c.V0 = 0x801E0000; }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if (c.V0 != 0) { c.V0 = 0x801E0000; }
                    else
                    {
                        c.V0 = 0x801E0000;
                        c.V1 = 0x801E0000;
                        c.V0 = 0xB7;
                        m.WriteU32(c.V1 - 0x1B58, c.V0);
                        c.V1 = 0x801E0000;
                        c.V0 = 0x1;
                        m.WriteU32(c.V1 - 0x1B5C, c.V0);
                        c.V0 = 0x801E0000;
                    }
                }
            }
            // A zero in 0x801E0968 clears 0x801DE4A4 and skips straight to the final store.
            c.V0 = m.ReadU32(c.V0 + 0x968);
            if (c.V0 != 0) { c.V1 = 0x80200000; }
            else
            {
                c.V1 = 0x80200000;
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 0x1B5C, 0);
                goto L13;
            }
            c.V0 = c.V1 - 0x70B8;
            if (c.V0 == 0) { c.V0 = 0x800B0000; goto L14; }
            c.V0 = 0x800B0000;
            // If the buffer byte is nonzero, S1 and S0 are set up as in the first entry, and
            // 0x800AAAB4 holds 10 while the calls run.
            c.V0 = (uint)m.ReadU8(c.V1 - 0x70B8);
            if (c.V0 == 0) { c.S1 = 0xFF9A0000; }
            else
            {
                c.S1 = 0xFF9A0000;
                c.S1 = c.S1 | 0xBCFA;
                c.S0 = 0xFF9A0000;
                c.S0 = c.S0 | 0xBCFA;
                c.V0 = 0x800B0000;
                c.V1 = 0x800A0000;
                c.V1 = m.ReadU32(c.V1 + 0x2020);
                c.A1 = 0xA;
                c.V1 = c.V1 & 0x8;
                if (c.V1 == 0) { m.WriteU32(c.V0 - 0x554C, c.A1); }
                else
                {
                    m.WriteU32(c.V0 - 0x554C, c.A1);
                    c.S0 = 0xFF350000;
                    c.S0 = c.S0 | 0x8DF4;
                }
                // A1 for the first call is 0x1D − 10 × the word at 0x801E0B78 when 0x801E0B84 or
                // 0x801E0B7C is nonzero, and 10 − 5 × that word otherwise. Example with the word =
                // 1: 19 versus 5.
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 != 0) { c.V0 = 0x801E0000; }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if (c.V0 == 0) { c.V0 = 0x801E0000; goto L9; }
                    c.V0 = 0x801E0000;
                }
                c.V1 = m.ReadU32(c.V0 + 0xB78);
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 1;
                c.V1 = 0x1D;
                c.A1 = c.V1 - c.V0;
                goto L10;
                L9:
                c.V1 = m.ReadU32(c.V0 + 0xB78);
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.A1 = c.A1 - c.V0;
                L10:
                c.A0 = 0;
                c.A2 = 0x800000;
                c.A2 = c.A2 | 0x8080;
                c.A3 = c.A0;
                c.V0 = 0x80200000;
                c.V0 = c.V0 - 0x70B8;
                m.WriteU32(c.SP + 0x0010, c.V0);
                c.RA = 0x801D7840;
                func_8006BFF0(c, m);
                // If 0x801E0B84 and 0x801E0B7C are both zero, the function ends after one call.
                // Otherwise 0xB2 and 1 go to 0x801DE4A8 and 0x801DE4A4.
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if (c.V0 != 0) { c.V1 = 0x801E0000; }
                else
                {
                    c.V1 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if (c.V0 == 0) { c.V0 = 0x800B0000; goto L14; }
                    c.V0 = 0x800B0000;
                }
                c.V0 = 0xB2;
                c.A0 = 0x801E0000;
                m.WriteU32(c.V1 - 0x1B58, c.V0);
                c.V0 = 0x801E0000;
                // The first remaining call takes S0 as A2 when 0x801E0B88 or 0x801E0B80 is
                // nonzero, and S1 otherwise. The last call takes the other value.
                c.V1 = m.ReadU32(c.V0 + 0xB88);
                c.V0 = 0x1;
                if (c.V1 != 0) { m.WriteU32(c.A0 - 0x1B5C, c.V0); }
                else
                {
                    m.WriteU32(c.A0 - 0x1B5C, c.V0);
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB80);
                    if (c.V0 == 0) { c.A0 = 0xFFFFFFEC; goto L11; }
                    c.A0 = 0xFFFFFFEC;
                }
                c.A0 = 0xFFFFFFEC;
                c.A1 = 0x21;
                c.A2 = c.S0;
                c.A3 = 0;
                m.WriteU32(c.SP + 0x0010, c.S3);
                c.RA = 0x801D78B4;
                func_8006BFF0(c, m);
                c.A0 = 0x14;
                c.A1 = 0x21;
                c.A2 = c.S1;
                goto L12;
                L11:
                c.A1 = 0x21;
                c.A2 = c.S1;
                c.A3 = 0;
                m.WriteU32(c.SP + 0x0010, c.S3);
                c.RA = 0x801D78D8;
                func_8006BFF0(c, m);
                c.A0 = 0x14;
                c.A1 = 0x21;
                c.A2 = c.S0;
                L12:
                c.A3 = 0;
                m.WriteU32(c.SP + 0x0010, c.S4);
                c.RA = 0x801D78F0;
                func_8006BFF0(c, m);
            }
            // Every path writes S5 to 0x800AAAB4 and restores RA, S0–S5 and SP from the 0x38-byte
            // frame.
            L13:
            c.V0 = 0x800B0000;
            L14:
            m.WriteU32(c.V0 - 0x554C, c.S5);
            c.RA = m.ReadU32(c.SP + 0x0030);
            c.S5 = m.ReadU32(c.SP + 0x002C);
            c.S4 = m.ReadU32(c.SP + 0x0028);
            c.S3 = m.ReadU32(c.SP + 0x0024);
            c.S2 = m.ReadU32(c.SP + 0x0020);
            c.S1 = m.ReadU32(c.SP + 0x001C);
            c.S0 = m.ReadU32(c.SP + 0x0018);
            c.SP = c.SP + 0x0038;
            return;
        }

    }
}
