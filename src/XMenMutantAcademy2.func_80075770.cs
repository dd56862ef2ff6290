/*
 * Walks an array of 80-byte records and fills three ints in each one. It either copies a short
 * triple from a side array or blends two packed triples taken from a lookup block. Incoming A1
 * picks a 16-byte entry in a table at 0x800F4C78, and A0 picks a 64-byte step inside the block
 * that entry points to. A2 points at a descriptor holding the record array, the record count,
 * per-record index lists and a mode word. For each record with an index other than -1, two triples
 * 64 bytes apart are decoded and brought together under a 4096 wrap. Their midpoint goes to a
 * second 80-byte array and is passed, with the record's +4 address, to func_80083038. The mode
 * word at A2+128 picks one of two near-identical loops.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80075770(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80075770u);
            // Reserves a 112-byte frame. SP+16..20 hold a 16-bit triple, and SP+24..44 hold two
            // 32-bit triples. SP+48..64 keep pointers and a flag, and SP+72..108 hold the saved
            // registers. SP+120 is the caller's argument slot and is used to keep A2.
            c.SP = c.SP - 112u;
            // V0 becomes 0x800F4C78 (0x800F0000 + 19576), the base of a table of 16-byte entries
            // indexed by incoming A1.
            c.V0 = 0x800F0000u;
            c.V0 = c.V0 + 19576u;
            // A1 * 16 selects the entry; for example, A1 = 3 gives 0x800F4CA8.
            c.A1 = c.A1 << 4;
            c.A1 = c.A1 + c.V0;
            m.WriteU32(c.SP + 108u, c.RA);
            m.WriteU32(c.SP + 104u, c.FP);
            m.WriteU32(c.SP + 100u, c.S7);
            m.WriteU32(c.SP + 96u, c.S6);
            m.WriteU32(c.SP + 92u, c.S5);
            m.WriteU32(c.SP + 88u, c.S4);
            m.WriteU32(c.SP + 84u, c.S3);
            m.WriteU32(c.SP + 80u, c.S2);
            m.WriteU32(c.SP + 76u, c.S1);
            m.WriteU32(c.SP + 72u, c.S0);
            // A2 is spilled to SP+120 so both loops can reload the descriptor after A2 is reused
            // as scratch and after each call to func_80083038.
            m.WriteU32(c.SP + 120u, c.A2);
            // The selected entry's word at +12 is the base pointer of the packed-triple block.
            c.A1 = m.ReadU32(c.A1 + 12u);
            // Incoming A0 is scaled by 64. SP+52 ends up holding base + 2 + A0 * 64, which both
            // loops use as the block start; the raw base written first is replaced at once.
            c.A0 = c.A0 << 6;
            c.S3 = c.A1;
            c.S3 = c.S3 + 2u;
            m.WriteU32(c.SP + 52u, c.A1);
            // Descriptor fields: +0 is the record array walked through FP, +104 is an array of
            // 6-byte short triples walked through S7, and +16 is a second 80-byte array walked
            // through S6 that receives the blended values.
            c.FP = m.ReadU32(c.A2);
            c.S7 = m.ReadU32(c.A2 + 104u);
            c.S6 = m.ReadU32(c.A2 + 16u);
            c.S3 = c.S3 + c.A0;
            m.WriteU32(c.SP + 52u, c.S3);
            // SP+56 keeps descriptor word +136. When it is zero, record 0 also gets an averaged
            // triple after the call.
            c.S3 = m.ReadU32(c.A2 + 136u);
            // Descriptor word +128 selects the loop. Nonzero reads the index list at +112 and
            // flips some signs. Zero reads the list at +108 and flips none.
            c.V0 = m.ReadU32(c.A2 + 128u);
            m.WriteU32(c.SP + 56u, c.S3);
            if (c.V0 != 0u)
            {
                // The record count at +4 is compared as a signed value, so a zero or negative
                // count skips every record.
                c.V0 = m.ReadU32(c.A2 + 4u);
                c.S5 = 0u;
                if ((int)c.V0 > 0)
                {
                    // S0 points 32 bytes into the current record, so S0-8, S0-4 and S0 address its
                    // ints at +24, +28 and +32.
                    c.S0 = c.FP + 32u;
                    do
                    {
                        // The current record's +4 address is parked at SP+48 and later passed as
                        // A1 to func_80083038.
                        c.S3 = c.FP + 4u;
                        m.WriteU32(c.SP + 48u, c.S3);
                        // The descriptor is reloaded from SP+120 on every pass because A2 is
                        // overwritten below.
                        c.S3 = m.ReadU32(c.SP + 120u);
                        // The index word for record S5 is read from the list at descriptor +112,
                        // at 4 bytes per record.
                        c.V0 = m.ReadU32(c.S3 + 112u);
                        c.V1 = c.S5 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = m.ReadU32(c.V1);
                        c.V0 = 0xFFFFFFFFu;
                        // An index of 0xFFFFFFFF (-1) means no table lookup. The record takes the
                        // next 6-byte triple, sign-extended, and this pass neither writes the S6
                        // record nor calls func_80083038.
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S7);
                            m.WriteU32(c.S0 - 8u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.S7 + 2u);
                            m.WriteU32(c.S0 - 4u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.S7 + 4u);
                            m.WriteU32(c.S0, c.V0);
                        }
                        else
                        {
                            // Positive indices move up by one word, so index 0 reads word 0 and
                            // index k > 0 reads word k + 1. For example, index 3 reads the word 16
                            // bytes past the block start. Negative indices other than -1 are used
                            // as they stand.
                            if ((int)c.V1 > 0) c.V1 = c.V1 + 1u;
                            c.A0 = c.V1 << 2;
                            // S4, T8, S1, S2, T9 and the word kept at SP+64 are fixed pointers to
                            // the frame slots SP+28, SP+32, SP+36, SP+40, SP+44 and SP+24, used by
                            // the comparisons below.
                            c.S4 = c.SP + 28u;
                            c.T8 = c.SP + 32u;
                            c.S3 = m.ReadU32(c.SP + 52u);
                            c.S1 = c.SP + 36u;
                            c.A0 = c.A0 + c.S3;
                            c.A2 = m.ReadU32(c.A0);
                            c.S2 = c.SP + 40u;
                            // The packed word holds three signed 10-bit fields at bits 29..20,
                            // 19..10 and 9..0. Each shift pair isolates one field, and the final
                            // <<2 or >>20 scales it by 4, giving values in -2048..2044. For
                            // example, 0x00100402 decodes to (4, 4, 8).
                            c.A2 = c.A2 << 2;
                            c.V0 = (uint)((int)c.A2 >> 22);
                            c.A2 = c.A2 << 10;
                            c.V1 = (uint)((int)c.A2 >> 22);
                            c.A2 = c.A2 << 10;
                            c.A3 = c.V0 << 2;
                            c.T1 = c.V1 << 2;
                            // The first triple (x1, y1, z1) is stored at SP+24, SP+28 and SP+32.
                            // A3, T1 and T2 keep the same three values for the wrap checks.
                            m.WriteU32(c.SP + 24u, c.A3);
                            // The 16-bit triple at SP+16 starts from halfwords read back out of
                            // the first triple's slots. This loop stores it as (x1, -y1, -z1).
                            c.V0 = (uint)m.ReadU16(c.SP + 24u);
                            c.T2 = (uint)((int)c.A2 >> 20);
                            m.WriteU32(c.SP + 32u, c.T2);
                            c.V1 = (uint)m.ReadU16(c.SP + 32u);
                            c.T9 = c.SP + 44u;
                            m.WriteU32(c.SP + 28u, c.T1);
                            m.WriteU16(c.SP + 16u, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.SP + 28u);
                            c.V1 = 0u - c.V1;
                            m.WriteU16(c.SP + 20u, (ushort)c.V1);
                            c.V0 = 0u - c.V0;
                            m.WriteU16(c.SP + 18u, (ushort)c.V0);
                            // The second triple comes from the word 64 bytes (16 words) further
                            // into the block. It is decoded the same way into SP+36, SP+40 and
                            // SP+44 as (x2, y2, z2), and T4 keeps x2.
                            c.A2 = m.ReadU32(c.A0 + 64u);
                            c.S3 = c.SP + 24u;
                            m.WriteU32(c.SP + 64u, c.S3);
                            c.A2 = c.A2 << 2;
                            c.V0 = (uint)((int)c.A2 >> 22);
                            c.A2 = c.A2 << 10;
                            c.V1 = (uint)((int)c.A2 >> 22);
                            c.A2 = c.A2 << 10;
                            c.A1 = c.V0 << 2;
                            c.V1 = c.V1 << 2;
                            c.A0 = (uint)((int)c.A2 >> 20);
                            c.T4 = c.A1;
                            // Each first component is moved by 4096 so that it lies within
                            // -2047..2047 of the matching second component. First, 4096 is added
                            // when the gap (second minus first) is 2048 or more. Then, using the
                            // updated value, 4096 is subtracted when the gap is below -2047.
                            c.V0 = c.T4 - c.A3;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            m.WriteU32(c.SP + 36u, c.A1);
                            m.WriteU32(c.SP + 40u, c.V1);
                            m.WriteU32(c.SP + 44u, c.A0);
                            // Worked case: x1 = -2000 and x2 = 2000 give a gap of 4000, so x1
                            // becomes 2096, the gap becomes -96, and the later -4096 test does not
                            // fire.
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A3 + 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.T0 = c.V1;
                            c.V0 = c.T0 - c.T1;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            c.A3 = c.A0;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.T1 + 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.V0 = c.A3 - c.T2;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.T2 + 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // The lower-bound checks reread the slot, so they see any +4096
                            // already applied above and never move a component twice in the same
                            // direction.
                            c.A2 = m.ReadU32(c.SP + 24u);
                            c.V0 = c.T4 - c.A2;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.A2 = m.ReadU32(c.SP + 28u);
                            c.V0 = c.T0 - c.A2;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.A2 = m.ReadU32(c.SP + 32u);
                            c.V0 = c.A3 - c.A2;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // T0, A2 and A3 will hold an alternate first triple (x1 + 2048, 2048 -
                            // y1, z1 + 2048), built from the wrapped first triple. T7, T6 and T5
                            // get the same form of the second triple, (x2 + 2048, 2048 - y2, z2 +
                            // 2048), for the step after.
                            c.V0 = 2048u;
                            c.T6 = c.V0 - c.T0;
                            c.T5 = c.A3 + c.V0;
                            c.T1 = m.ReadU32(c.SP + 24u);
                            c.T3 = m.ReadU32(c.SP + 28u);
                            c.T2 = m.ReadU32(c.SP + 32u);
                            c.T0 = c.T1 + c.V0;
                            c.A2 = c.V0 - c.T3;
                            c.A3 = c.T2 + c.V0;
                            c.V0 = c.T4 - c.T0;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            c.T7 = c.T4 + 2048u;
                            // The alternate first triple gets the same 4096 wrap toward the second
                            // triple. Adding 6144 to the unshifted component is the same as adding
                            // 4096 to the shifted one.
                            if (c.V0 == 0u) c.T0 = c.T1 + 6144u;
                            c.V0 = c.V1 - c.A2;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.A2 = c.A2 + 4096u;
                            c.V0 = c.A0 - c.A3;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.A3 = c.T2 + 6144u;
                            c.V0 = c.A1 - c.T0;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T0 = c.T0 - 4096u;
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = c.A0 - c.A2;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.A2 = c.A2 - 4096u;
                            c.V0 = m.ReadU32(c.T9);
                            c.V0 = c.V0 - c.A3;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.A3 = c.A3 - 4096u;
                            // The cost of the current first triple is |x2 - x1| + |y2 - y1| + |z2
                            // - z1|. The cost of the alternate is |x2 - T0| + |y2 - A2| + |z2 -
                            // A3|, where each absolute value is taken by flipping a negative
                            // difference.
                            c.V0 = m.ReadU32(c.S1);
                            c.V1 = c.V0 - c.T1;
                            if ((int)c.V1 < 0) c.V1 = c.T1 - c.V0;
                            c.V0 = c.A0 - c.T3;
                            if ((int)c.V0 < 0) c.V0 = c.T3 - c.A0;
                            c.T1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.S1);
                            c.V1 = c.V0 - c.T0;
                            if ((int)c.V1 < 0) c.V1 = c.T0 - c.V0;
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = c.A0 - c.A2;
                            if ((int)c.V0 < 0) c.V0 = c.A2 - c.A0;
                            c.A0 = c.V1 + c.V0;
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.V1 - c.A3;
                            if ((int)c.V0 < 0) c.V0 = c.A3 - c.V1;
                            c.A1 = c.A0 + c.V0;
                            c.A0 = m.ReadU32(c.T9);
                            c.V0 = m.ReadU32(c.T8);
                            c.V1 = c.A0 - c.V0;
                            c.V0 = c.V0 - c.A0;
                            if ((int)c.V1 < 0) c.V0 = c.T1 + c.V0;
                            else c.V0 = c.T1 + c.V1;
                            // The alternate overwrites SP+24..32 only when its cost is strictly
                            // smaller. On a tie, the first triple is kept.
                            c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.S3 = m.ReadU32(c.SP + 64u);
                                m.WriteU32(c.S3, c.T0);
                                m.WriteU32(c.S4, c.A2);
                                m.WriteU32(c.T8, c.A3);
                            }
                            // The same choice is then made for the second triple. Its alternate is
                            // wrapped toward the first triple as it now stands, and it replaces
                            // SP+36..44 only when its summed distance is strictly smaller.
                            c.S3 = m.ReadU32(c.SP + 64u);
                            c.A0 = m.ReadU32(c.S3);
                            c.V0 = c.T7 - c.A0;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.T7 = c.T7 - 4096u;
                            c.A1 = m.ReadU32(c.S4);
                            c.V0 = c.T6 - c.A1;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.T6 = c.T6 - 4096u;
                            c.V1 = m.ReadU32(c.T8);
                            c.V0 = c.T5 - c.V1;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.T5 = c.T5 - 4096u;
                            c.V0 = c.T7 - c.A0;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T7 = c.T7 + 4096u;
                            c.V0 = c.T6 - c.A1;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T6 = c.T6 + 4096u;
                            c.V0 = c.T5 - c.V1;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T5 = c.T5 + 4096u;
                            c.V0 = m.ReadU32(c.S1);
                            c.V1 = c.V0 - c.A0;
                            if ((int)c.V1 < 0) c.V1 = c.A0 - c.V0;
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = c.A0 - c.A1;
                            if ((int)c.V0 < 0) c.V0 = c.A1 - c.A0;
                            c.A2 = c.V1 + c.V0;
                            c.S3 = m.ReadU32(c.SP + 64u);
                            c.V0 = m.ReadU32(c.S3);
                            c.A0 = c.T7 - c.V0;
                            if ((int)c.A0 < 0) c.A0 = c.V0 - c.T7;
                            c.V0 = m.ReadU32(c.S4);
                            c.V1 = c.T6 - c.V0;
                            c.V0 = c.V0 - c.T6;
                            if ((int)c.V1 < 0) c.A0 = c.A0 + c.V0;
                            else c.A0 = c.A0 + c.V1;
                            c.V1 = m.ReadU32(c.T8);
                            c.V0 = c.T5 - c.V1;
                            if ((int)c.V0 < 0) c.V0 = c.V1 - c.T5;
                            c.A1 = c.A0 + c.V0;
                            c.A0 = m.ReadU32(c.T9);
                            c.V0 = m.ReadU32(c.T8);
                            c.V1 = c.A0 - c.V0;
                            c.V0 = c.V0 - c.A0;
                            if ((int)c.V1 < 0) c.V0 = c.A2 + c.V0;
                            else c.V0 = c.A2 + c.V1;
                            c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                            c.T1 = c.SP + 36u;
                            if (c.V0 != 0u)
                            {
                                m.WriteU32(c.S1, c.T7);
                                m.WriteU32(c.S2, c.T6);
                                m.WriteU32(c.T9, c.T5);
                            }
                            c.T2 = c.SP + 40u;
                            c.V1 = m.ReadU32(c.SP + 36u);
                            c.V0 = m.ReadU32(c.SP + 24u);
                            c.A0 = m.ReadU32(c.SP + 40u);
                            c.A1 = m.ReadU32(c.SP + 44u);
                            // The differences, second minus first, overwrite SP+36..44. Each is
                            // then wrapped into -2047..2047 with at most one 4096 step in each
                            // direction.
                            c.A2 = c.V1 - c.V0;
                            c.V0 = m.ReadU32(c.SP + 28u);
                            c.V1 = m.ReadU32(c.SP + 32u);
                            c.T3 = c.SP + 44u;
                            m.WriteU32(c.SP + 36u, c.A2);
                            c.A0 = c.A0 - c.V0;
                            c.A1 = c.A1 - c.V1;
                            c.V0 = ((int)c.A2 < 2048) ? 1u : 0u;
                            m.WriteU32(c.SP + 40u, c.A0);
                            m.WriteU32(c.SP + 44u, c.A1);
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 36u, c.V0);
                            }
                            c.V0 = ((int)c.A0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A0 - 4096u;
                                m.WriteU32(c.SP + 40u, c.V0);
                            }
                            c.V0 = ((int)c.A1 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 44u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 36u);
                            c.V0 = ((int)c.V1 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 36u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 40u);
                            c.V0 = ((int)c.V1 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 40u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 44u);
                            c.V0 = ((int)c.V1 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 44u, c.V0);
                            }
                            // The alternate difference moves all three components together: it
                            // subtracts 2048 from each when dx >= 0 and adds 2048 to each when dx
                            // < 0, then wraps each again. For example, (1900, -100, 50) becomes
                            // (-148, 1948, -1998), since -2148 wraps up by 4096.
                            c.V0 = m.ReadU32(c.SP + 36u);
                            if ((int)c.V0 >= 0)
                            {
                                c.T0 = c.V0 - 2048u;
                                c.V0 = m.ReadU32(c.SP + 40u);
                                c.V1 = m.ReadU32(c.SP + 44u);
                                c.A2 = c.V0 - 2048u;
                                c.V1 = c.V1 - 2048u;
                            }
                            else
                            {
                                c.T0 = c.V0 + 2048u;
                                c.V0 = m.ReadU32(c.SP + 40u);
                                c.V1 = m.ReadU32(c.SP + 44u);
                                c.A2 = c.V0 + 2048u;
                                c.V1 = c.V1 + 2048u;
                            }
                            c.V0 = ((int)c.T0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.T0 = c.T0 - 4096u;
                            c.V0 = ((int)c.A2 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.A2 = c.A2 - 4096u;
                            c.V0 = ((int)c.V1 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.V1 = c.V1 - 4096u;
                            c.V0 = ((int)c.T0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T0 = c.T0 + 4096u;
                            c.V0 = ((int)c.A2 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.A2 = c.A2 + 4096u;
                            c.V0 = ((int)c.V1 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.V1 = c.V1 + 4096u;
                            // The sum |dx| + |dy| + |dz| of the current differences is compared
                            // with the alternate's sum, and the alternate replaces SP+36..44 only
                            // when strictly smaller. In the example above, 2050 is set against
                            // 4094, so the current differences stay.
                            c.V0 = m.ReadU32(c.T1);
                            c.A0 = m.ReadU32(c.T2);
                            if ((int)c.V0 < 0) c.V0 = 0u - c.V0;
                            if ((int)c.A0 < 0) c.A3 = c.V0 - c.A0;
                            else c.A3 = c.V0 + c.A0;
                            c.A0 = c.T0;
                            if ((int)c.A0 < 0) c.A0 = 0u - c.A0;
                            if ((int)c.A2 < 0) c.V0 = c.A0 - c.A2;
                            else c.V0 = c.A0 + c.A2;
                            if ((int)c.V1 < 0) c.A1 = c.V0 - c.V1;
                            else c.A1 = c.V0 + c.V1;
                            c.A0 = m.ReadU32(c.T3);
                            if ((int)c.A0 < 0) c.V0 = c.A3 - c.A0;
                            else c.V0 = c.A3 + c.A0;
                            c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                m.WriteU32(c.T1, c.T0);
                                m.WriteU32(c.T2, c.A2);
                                m.WriteU32(c.T3, c.V1);
                            }
                            // Each difference is halved with an arithmetic shift, which rounds
                            // toward negative; for example, -7 becomes -4. The halves are then
                            // combined with the 16-bit triple at SP+16.
                            c.V0 = m.ReadU32(c.SP + 36u);
                            c.V1 = m.ReadU32(c.SP + 40u);
                            c.A0 = (uint)m.ReadU16(c.SP + 16u);
                            c.V0 = (uint)((int)c.V0 >> 1);
                            m.WriteU32(c.SP + 36u, c.V0);
                            c.V0 = m.ReadU32(c.SP + 44u);
                            c.V1 = (uint)((int)c.V1 >> 1);
                            m.WriteU32(c.SP + 40u, c.V1);
                            c.V1 = (uint)m.ReadU16(c.SP + 36u);
                            c.A1 = (uint)m.ReadU16(c.SP + 40u);
                            c.V0 = (uint)((int)c.V0 >> 1);
                            // The x half is added. For example, x1 = 4 and dx = 100 leave 54 at
                            // SP+16.
                            c.A0 = c.A0 + c.V1;
                            m.WriteU16(c.SP + 16u, (ushort)c.A0);
                            c.A0 = c.A0 << 16;
                            m.WriteU32(c.SP + 44u, c.V0);
                            c.V0 = (uint)m.ReadU16(c.SP + 18u);
                            c.V1 = (uint)m.ReadU16(c.SP + 20u);
                            c.A2 = (uint)m.ReadU16(c.SP + 44u);
                            // This loop subtracts the y and z halves because SP+18 and SP+20 hold
                            // negated components, so all three stay consistent with the midpoint.
                            // The (ushort) stores keep only the low 16 bits of each sum.
                            c.V0 = c.V0 - c.A1;
                            c.V1 = c.V1 - c.A2;
                            m.WriteU16(c.SP + 18u, (ushort)c.V0);
                            m.WriteU16(c.SP + 20u, (ushort)c.V1);
                            // The three 16-bit results go to the S6 record at +32, +36 and +40 as
                            // 32-bit values shifted left by 16, so each halfword sits in the upper
                            // 16 bits.
                            m.WriteU32(c.S6 + 32u, c.A0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 18u);
                            c.A0 = c.SP + 16u;
                            c.V0 = c.V0 << 16;
                            m.WriteU32(c.S6 + 36u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 20u);
                            // func_80083038 receives A0 = SP+16, the 16-bit triple, and A1 = the
                            // current record's +4 address. RA is set to the address the call
                            // returns to.
                            c.A1 = m.ReadU32(c.SP + 48u);
                            c.V0 = c.V0 << 16;
                            m.WriteU32(c.S6 + 40u, c.V0);
                            c.RA = 0x80075EBCu;
                            func_80083038(c, m);
                            // Only record 0, and only when descriptor word +136 was zero, has its
                            // ints at +24..+32 replaced after the call by an average of two more
                            // packed words.
                            if (c.S5 == 0u)
                            {
                                c.S3 = m.ReadU32(c.SP + 56u);
                                if (c.S3 == 0u)
                                {
                                    c.S3 = m.ReadU32(c.SP + 52u);
                                    // These words use another layout: 11-bit fields at bits 31..21
                                    // and 10..0, stored offset by 1024, and a 10-bit field at bits
                                    // 20..11 that is negated, each multiplied by 2. For example,
                                    // 0x80201C04 decodes to (2, -6, 8). The first word is at block
                                    // start + 4 and the second 64 bytes later.
                                    c.A1 = m.ReadU32(c.S3 + 4u);
                                    c.A0 = c.A1 >> 21;
                                    c.A0 = c.A0 - 1024u;
                                    c.A0 = c.A0 << 1;
                                    // In this loop, the first word's x is negated before it is
                                    // stored, and the second word's x is then subtracted. The
                                    // record therefore receives -(x + x') / 2, while y and z
                                    // become (y + y') / 2 and (z + z') / 2.
                                    c.V0 = 0u - c.A0;
                                    m.WriteU32(c.S0 - 8u, c.V0);
                                    c.V0 = c.A1 >> 11;
                                    c.V0 = c.V0 & 1023u;
                                    c.V0 = 0u - c.V0;
                                    c.V0 = c.V0 << 1;
                                    c.V1 = c.A1 & 2047u;
                                    c.V1 = c.V1 - 1024u;
                                    c.V1 = c.V1 << 1;
                                    m.WriteU32(c.S0 - 4u, c.V0);
                                    m.WriteU32(c.S0, c.V1);
                                    c.A1 = m.ReadU32(c.S3 + 68u);
                                    m.WriteU32(c.SP + 24u, c.A0);
                                    m.WriteU32(c.SP + 28u, c.V0);
                                    m.WriteU32(c.SP + 32u, c.V1);
                                    c.A2 = c.A1 >> 21;
                                    c.A2 = c.A2 - 1024u;
                                    c.A2 = c.A2 << 1;
                                    c.A0 = c.A1 >> 11;
                                    c.A0 = c.A0 & 1023u;
                                    c.A0 = 0u - c.A0;
                                    c.A0 = c.A0 << 1;
                                    c.A1 = c.A1 & 2047u;
                                    c.A1 = c.A1 - 1024u;
                                    c.A1 = c.A1 << 1;
                                    m.WriteU32(c.SP + 24u, c.A2);
                                    m.WriteU32(c.SP + 28u, c.A0);
                                    m.WriteU32(c.SP + 32u, c.A1);
                                    c.V0 = m.ReadU32(c.S0 - 8u);
                                    c.V1 = m.ReadU32(c.S0 - 4u);
                                    c.V0 = c.V0 - c.A2;
                                    m.WriteU32(c.S0 - 8u, c.V0);
                                    c.V0 = m.ReadU32(c.S0);
                                    c.V1 = c.V1 + c.A0;
                                    m.WriteU32(c.S0 - 4u, c.V1);
                                    c.V1 = m.ReadU32(c.S0 - 8u);
                                    c.V0 = c.V0 + c.A1;
                                    m.WriteU32(c.S0, c.V0);
                                    c.V0 = m.ReadU32(c.S0 - 4u);
                                    // The sums are halved with arithmetic shifts, so odd sums
                                    // round toward negative; a sum of -7 gives -4, and 7 gives 3.
                                    c.V1 = (uint)((int)c.V1 >> 1);
                                    m.WriteU32(c.S0 - 8u, c.V1);
                                    c.V1 = m.ReadU32(c.S0);
                                    c.V0 = (uint)((int)c.V0 >> 1);
                                    c.V1 = (uint)((int)c.V1 >> 1);
                                    m.WriteU32(c.S0 - 4u, c.V0);
                                    m.WriteU32(c.S0, c.V1);
                                }
                            }
                            // In this loop, every record that took the table path has its word at
                            // +0 cleared, whether or not the record-0 averaging ran. The -1 path
                            // leaves that word unchanged.
                            m.WriteU32(c.FP, 0x0u);
                        }
                        // The loop advances to the next record index, the next 6-byte short triple
                        // and 80 bytes further in both record arrays. The count at +4 is reread
                        // through SP+120 on each pass, so a change made to it during the pass
                        // moves the loop bound.
                        c.S5 = c.S5 + 1u;
                        c.S7 = c.S7 + 6u;
                        c.S0 = c.S0 + 80u;
                        c.S3 = m.ReadU32(c.SP + 120u);
                        c.FP = c.FP + 80u;
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.V0 = ((int)c.S5 < (int)c.V0) ? 1u : 0u;
                        c.S6 = c.S6 + 80u;
                    }
                    while (c.V0 != 0u);
                }
            }
            else
            {
                // With word +128 zero, this loop repeats the same work with three differences,
                // noted where they occur.
                c.S3 = m.ReadU32(c.SP + 120u);
                c.V0 = m.ReadU32(c.S3 + 4u);
                c.S5 = 0u;
                if ((int)c.V0 > 0)
                {
                    c.S0 = c.FP + 32u;
                    do
                    {
                        c.S3 = c.FP + 4u;
                        m.WriteU32(c.SP + 48u, c.S3);
                        c.S3 = m.ReadU32(c.SP + 120u);
                        // Record indices come from the list at descriptor +108 rather than +112.
                        c.V0 = m.ReadU32(c.S3 + 108u);
                        c.V1 = c.S5 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = m.ReadU32(c.V1);
                        c.V0 = 0xFFFFFFFFu;
                        // The -1 case is the same as before: the next sign-extended short triple
                        // is copied into +24..+32 with no call.
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S7);
                            m.WriteU32(c.S0 - 8u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.S7 + 2u);
                            m.WriteU32(c.S0 - 4u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.S7 + 4u);
                            m.WriteU32(c.S0, c.V0);
                        }
                        else
                        {
                            // The index adjustment and the 10-bit field decode are the same as in
                            // the first loop; index k > 0 reads word k + 1.
                            if ((int)c.V1 > 0) c.V1 = c.V1 + 1u;
                            c.A1 = c.V1 << 2;
                            c.S4 = c.SP + 28u;
                            c.T8 = c.SP + 32u;
                            c.S3 = m.ReadU32(c.SP + 52u);
                            c.S1 = c.SP + 36u;
                            c.A1 = c.A1 + c.S3;
                            c.A2 = m.ReadU32(c.A1);
                            c.S2 = c.SP + 40u;
                            c.A2 = c.A2 << 2;
                            c.V0 = (uint)((int)c.A2 >> 22);
                            c.A2 = c.A2 << 10;
                            c.V1 = (uint)((int)c.A2 >> 22);
                            c.A2 = c.A2 << 10;
                            c.A3 = c.V0 << 2;
                            m.WriteU32(c.SP + 24u, c.A3);
                            c.V0 = (uint)m.ReadU16(c.SP + 24u);
                            c.T1 = c.V1 << 2;
                            m.WriteU32(c.SP + 28u, c.T1);
                            c.V1 = (uint)m.ReadU16(c.SP + 28u);
                            c.T2 = (uint)((int)c.A2 >> 20);
                            m.WriteU32(c.SP + 32u, c.T2);
                            c.A0 = (uint)m.ReadU16(c.SP + 32u);
                            c.T9 = c.SP + 44u;
                            // The 16-bit triple at SP+16 starts from (x1, y1, z1) here, with no
                            // negation.
                            m.WriteU16(c.SP + 16u, (ushort)c.V0);
                            m.WriteU16(c.SP + 18u, (ushort)c.V1);
                            m.WriteU16(c.SP + 20u, (ushort)c.A0);
                            c.A2 = m.ReadU32(c.A1 + 64u);
                            c.S3 = c.SP + 24u;
                            m.WriteU32(c.SP + 64u, c.S3);
                            c.A2 = c.A2 << 2;
                            c.V0 = (uint)((int)c.A2 >> 22);
                            c.A2 = c.A2 << 10;
                            c.V1 = (uint)((int)c.A2 >> 22);
                            c.A2 = c.A2 << 10;
                            c.A1 = c.V0 << 2;
                            c.V1 = c.V1 << 2;
                            c.A0 = (uint)((int)c.A2 >> 20);
                            c.T4 = c.A1;
                            c.V0 = c.T4 - c.A3;
                            // The wrap of the first triple toward the second, the alternate forms,
                            // the strictly-smaller cost choices and the difference wrapping below
                            // repeat the first loop step for step.
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            m.WriteU32(c.SP + 36u, c.A1);
                            m.WriteU32(c.SP + 40u, c.V1);
                            m.WriteU32(c.SP + 44u, c.A0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A3 + 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.T0 = c.V1;
                            c.V0 = c.T0 - c.T1;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            c.A3 = c.A0;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.T1 + 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.V0 = c.A3 - c.T2;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.T2 + 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            c.A2 = m.ReadU32(c.SP + 24u);
                            c.V0 = c.T4 - c.A2;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.A2 = m.ReadU32(c.SP + 28u);
                            c.V0 = c.T0 - c.A2;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.A2 = m.ReadU32(c.SP + 32u);
                            c.V0 = c.A3 - c.A2;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            c.V0 = 2048u;
                            c.T6 = c.V0 - c.T0;
                            c.T5 = c.A3 + c.V0;
                            c.T1 = m.ReadU32(c.SP + 24u);
                            c.T3 = m.ReadU32(c.SP + 28u);
                            c.T2 = m.ReadU32(c.SP + 32u);
                            c.T0 = c.T1 + c.V0;
                            c.A2 = c.V0 - c.T3;
                            c.A3 = c.T2 + c.V0;
                            c.V0 = c.T4 - c.T0;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            c.T7 = c.T4 + 2048u;
                            if (c.V0 == 0u) c.T0 = c.T1 + 6144u;
                            c.V0 = c.V1 - c.A2;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.A2 = c.A2 + 4096u;
                            c.V0 = c.A0 - c.A3;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.A3 = c.T2 + 6144u;
                            c.V0 = c.A1 - c.T0;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T0 = c.T0 - 4096u;
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = c.A0 - c.A2;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.A2 = c.A2 - 4096u;
                            c.V0 = m.ReadU32(c.T9);
                            c.V0 = c.V0 - c.A3;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.A3 = c.A3 - 4096u;
                            c.V0 = m.ReadU32(c.S1);
                            c.V1 = c.V0 - c.T1;
                            if ((int)c.V1 < 0) c.V1 = c.T1 - c.V0;
                            c.V0 = c.A0 - c.T3;
                            if ((int)c.V0 < 0) c.V0 = c.T3 - c.A0;
                            c.T1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.S1);
                            c.V1 = c.V0 - c.T0;
                            if ((int)c.V1 < 0) c.V1 = c.T0 - c.V0;
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = c.A0 - c.A2;
                            if ((int)c.V0 < 0) c.V0 = c.A2 - c.A0;
                            c.A0 = c.V1 + c.V0;
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.V1 - c.A3;
                            if ((int)c.V0 < 0) c.V0 = c.A3 - c.V1;
                            c.A1 = c.A0 + c.V0;
                            c.A0 = m.ReadU32(c.T9);
                            c.V0 = m.ReadU32(c.T8);
                            c.V1 = c.A0 - c.V0;
                            c.V0 = c.V0 - c.A0;
                            if ((int)c.V1 < 0) c.V0 = c.T1 + c.V0;
                            else c.V0 = c.T1 + c.V1;
                            c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.S3 = m.ReadU32(c.SP + 64u);
                                m.WriteU32(c.S3, c.T0);
                                m.WriteU32(c.S4, c.A2);
                                m.WriteU32(c.T8, c.A3);
                            }
                            c.S3 = m.ReadU32(c.SP + 64u);
                            c.A0 = m.ReadU32(c.S3);
                            c.V0 = c.T7 - c.A0;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.T7 = c.T7 - 4096u;
                            c.A1 = m.ReadU32(c.S4);
                            c.V0 = c.T6 - c.A1;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.T6 = c.T6 - 4096u;
                            c.V1 = m.ReadU32(c.T8);
                            c.V0 = c.T5 - c.V1;
                            c.V0 = ((int)c.V0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.T5 = c.T5 - 4096u;
                            c.V0 = c.T7 - c.A0;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T7 = c.T7 + 4096u;
                            c.V0 = c.T6 - c.A1;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T6 = c.T6 + 4096u;
                            c.V0 = c.T5 - c.V1;
                            c.V0 = ((int)c.V0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T5 = c.T5 + 4096u;
                            c.V0 = m.ReadU32(c.S1);
                            c.V1 = c.V0 - c.A0;
                            if ((int)c.V1 < 0) c.V1 = c.A0 - c.V0;
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = c.A0 - c.A1;
                            if ((int)c.V0 < 0) c.V0 = c.A1 - c.A0;
                            c.A2 = c.V1 + c.V0;
                            c.S3 = m.ReadU32(c.SP + 64u);
                            c.V0 = m.ReadU32(c.S3);
                            c.A0 = c.T7 - c.V0;
                            if ((int)c.A0 < 0) c.A0 = c.V0 - c.T7;
                            c.V0 = m.ReadU32(c.S4);
                            c.V1 = c.T6 - c.V0;
                            c.V0 = c.V0 - c.T6;
                            if ((int)c.V1 < 0) c.A0 = c.A0 + c.V0;
                            else c.A0 = c.A0 + c.V1;
                            c.V1 = m.ReadU32(c.T8);
                            c.V0 = c.T5 - c.V1;
                            if ((int)c.V0 < 0) c.V0 = c.V1 - c.T5;
                            c.A1 = c.A0 + c.V0;
                            c.A0 = m.ReadU32(c.T9);
                            c.V0 = m.ReadU32(c.T8);
                            c.V1 = c.A0 - c.V0;
                            c.V0 = c.V0 - c.A0;
                            if ((int)c.V1 < 0) c.V0 = c.A2 + c.V0;
                            else c.V0 = c.A2 + c.V1;
                            c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                            c.T1 = c.SP + 36u;
                            if (c.V0 != 0u)
                            {
                                m.WriteU32(c.S1, c.T7);
                                m.WriteU32(c.S2, c.T6);
                                m.WriteU32(c.T9, c.T5);
                            }
                            c.T2 = c.SP + 40u;
                            c.V1 = m.ReadU32(c.SP + 36u);
                            c.V0 = m.ReadU32(c.SP + 24u);
                            c.A0 = m.ReadU32(c.SP + 40u);
                            c.A1 = m.ReadU32(c.SP + 44u);
                            c.A2 = c.V1 - c.V0;
                            c.V0 = m.ReadU32(c.SP + 28u);
                            c.V1 = m.ReadU32(c.SP + 32u);
                            c.T3 = c.SP + 44u;
                            m.WriteU32(c.SP + 36u, c.A2);
                            c.A0 = c.A0 - c.V0;
                            c.A1 = c.A1 - c.V1;
                            c.V0 = ((int)c.A2 < 2048) ? 1u : 0u;
                            m.WriteU32(c.SP + 40u, c.A0);
                            m.WriteU32(c.SP + 44u, c.A1);
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 36u, c.V0);
                            }
                            c.V0 = ((int)c.A0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A0 - 4096u;
                                m.WriteU32(c.SP + 40u, c.V0);
                            }
                            c.V0 = ((int)c.A1 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 44u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 36u);
                            c.V0 = ((int)c.V1 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 36u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 40u);
                            c.V0 = ((int)c.V1 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 40u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 44u);
                            c.V0 = ((int)c.V1 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 44u, c.V0);
                            }
                            c.V0 = m.ReadU32(c.SP + 36u);
                            if ((int)c.V0 >= 0)
                            {
                                c.T0 = c.V0 - 2048u;
                                c.V0 = m.ReadU32(c.SP + 40u);
                                c.V1 = m.ReadU32(c.SP + 44u);
                                c.A2 = c.V0 - 2048u;
                                c.V1 = c.V1 - 2048u;
                            }
                            else
                            {
                                c.T0 = c.V0 + 2048u;
                                c.V0 = m.ReadU32(c.SP + 40u);
                                c.V1 = m.ReadU32(c.SP + 44u);
                                c.A2 = c.V0 + 2048u;
                                c.V1 = c.V1 + 2048u;
                            }
                            c.V0 = ((int)c.T0 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.T0 = c.T0 - 4096u;
                            c.V0 = ((int)c.A2 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.A2 = c.A2 - 4096u;
                            c.V0 = ((int)c.V1 < 2048) ? 1u : 0u;
                            if (c.V0 == 0u) c.V1 = c.V1 - 4096u;
                            c.V0 = ((int)c.T0 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.T0 = c.T0 + 4096u;
                            c.V0 = ((int)c.A2 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.A2 = c.A2 + 4096u;
                            c.V0 = ((int)c.V1 < -2047) ? 1u : 0u;
                            if (c.V0 != 0u) c.V1 = c.V1 + 4096u;
                            c.V0 = m.ReadU32(c.T1);
                            c.A0 = m.ReadU32(c.T2);
                            if ((int)c.V0 < 0) c.V0 = 0u - c.V0;
                            if ((int)c.A0 < 0) c.A3 = c.V0 - c.A0;
                            else c.A3 = c.V0 + c.A0;
                            c.A0 = c.T0;
                            if ((int)c.A0 < 0) c.A0 = 0u - c.A0;
                            if ((int)c.A2 < 0) c.V0 = c.A0 - c.A2;
                            else c.V0 = c.A0 + c.A2;
                            if ((int)c.V1 < 0) c.A1 = c.V0 - c.V1;
                            else c.A1 = c.V0 + c.V1;
                            c.A0 = m.ReadU32(c.T3);
                            if ((int)c.A0 < 0) c.V0 = c.A3 - c.A0;
                            else c.V0 = c.A3 + c.A0;
                            c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                            if (c.V0 != 0u)
                            {
                                m.WriteU32(c.T1, c.T0);
                                m.WriteU32(c.T2, c.A2);
                                m.WriteU32(c.T3, c.V1);
                            }
                            c.V0 = m.ReadU32(c.SP + 36u);
                            c.V1 = m.ReadU32(c.SP + 40u);
                            c.A0 = (uint)m.ReadU16(c.SP + 16u);
                            c.V0 = (uint)((int)c.V0 >> 1);
                            m.WriteU32(c.SP + 36u, c.V0);
                            c.V0 = m.ReadU32(c.SP + 44u);
                            c.V1 = (uint)((int)c.V1 >> 1);
                            m.WriteU32(c.SP + 40u, c.V1);
                            c.V1 = (uint)m.ReadU16(c.SP + 36u);
                            c.A1 = (uint)m.ReadU16(c.SP + 40u);
                            c.V0 = (uint)((int)c.V0 >> 1);
                            // All three halved differences are added here, so SP+16 ends at the
                            // first triple plus half the chosen difference on every component.
                            c.A0 = c.A0 + c.V1;
                            m.WriteU16(c.SP + 16u, (ushort)c.A0);
                            c.A0 = c.A0 << 16;
                            m.WriteU32(c.SP + 44u, c.V0);
                            c.V0 = (uint)m.ReadU16(c.SP + 18u);
                            c.V1 = (uint)m.ReadU16(c.SP + 20u);
                            c.A2 = (uint)m.ReadU16(c.SP + 44u);
                            c.V0 = c.V0 + c.A1;
                            c.V1 = c.V1 + c.A2;
                            m.WriteU16(c.SP + 18u, (ushort)c.V0);
                            m.WriteU16(c.SP + 20u, (ushort)c.V1);
                            // The output to the S6 record at +32, +36 and +40 and the call to
                            // func_80083038 take the same form as in the first loop.
                            m.WriteU32(c.S6 + 32u, c.A0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 18u);
                            c.A0 = c.SP + 16u;
                            c.V0 = c.V0 << 16;
                            m.WriteU32(c.S6 + 36u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 20u);
                            c.A1 = m.ReadU32(c.SP + 48u);
                            c.V0 = c.V0 << 16;
                            m.WriteU32(c.S6 + 40u, c.V0);
                            c.RA = 0x800766ACu;
                            func_80083038(c, m);
                            if (c.S5 == 0u)
                            {
                                c.S3 = m.ReadU32(c.SP + 56u);
                                if (c.S3 == 0u)
                                {
                                    c.S3 = m.ReadU32(c.SP + 52u);
                                    // For record 0 with word +136 zero, the two words are decoded
                                    // as in the first loop but x is not negated. Each of +24, +28
                                    // and +32 becomes the sum of the two decoded components,
                                    // halved toward negative.
                                    c.A1 = m.ReadU32(c.S3 + 4u);
                                    c.A0 = c.A1 >> 21;
                                    c.A0 = c.A0 - 1024u;
                                    c.A0 = c.A0 << 1;
                                    c.V0 = c.A1 >> 11;
                                    c.V0 = c.V0 & 1023u;
                                    c.V0 = 0u - c.V0;
                                    c.V0 = c.V0 << 1;
                                    c.V1 = c.A1 & 2047u;
                                    c.V1 = c.V1 - 1024u;
                                    c.V1 = c.V1 << 1;
                                    m.WriteU32(c.S0 - 8u, c.A0);
                                    m.WriteU32(c.S0 - 4u, c.V0);
                                    m.WriteU32(c.S0, c.V1);
                                    c.A1 = m.ReadU32(c.S3 + 68u);
                                    m.WriteU32(c.SP + 24u, c.A0);
                                    m.WriteU32(c.SP + 28u, c.V0);
                                    m.WriteU32(c.SP + 32u, c.V1);
                                    c.A2 = c.A1 >> 21;
                                    c.A2 = c.A2 - 1024u;
                                    c.A2 = c.A2 << 1;
                                    c.A0 = c.A1 >> 11;
                                    c.A0 = c.A0 & 1023u;
                                    c.A0 = 0u - c.A0;
                                    c.A0 = c.A0 << 1;
                                    c.A1 = c.A1 & 2047u;
                                    c.A1 = c.A1 - 1024u;
                                    c.A1 = c.A1 << 1;
                                    m.WriteU32(c.SP + 24u, c.A2);
                                    m.WriteU32(c.SP + 28u, c.A0);
                                    m.WriteU32(c.SP + 32u, c.A1);
                                    c.V0 = m.ReadU32(c.S0 - 8u);
                                    c.V1 = m.ReadU32(c.S0 - 4u);
                                    c.V0 = c.V0 + c.A2;
                                    m.WriteU32(c.S0 - 8u, c.V0);
                                    c.V0 = m.ReadU32(c.S0);
                                    c.V1 = c.V1 + c.A0;
                                    m.WriteU32(c.S0 - 4u, c.V1);
                                    c.V1 = m.ReadU32(c.S0 - 8u);
                                    c.V0 = c.V0 + c.A1;
                                    m.WriteU32(c.S0, c.V0);
                                    c.V0 = m.ReadU32(c.S0 - 4u);
                                    c.V1 = (uint)((int)c.V1 >> 1);
                                    m.WriteU32(c.S0 - 8u, c.V1);
                                    c.V1 = m.ReadU32(c.S0);
                                    c.V0 = (uint)((int)c.V0 >> 1);
                                    c.V1 = (uint)((int)c.V1 >> 1);
                                    m.WriteU32(c.S0 - 4u, c.V0);
                                    m.WriteU32(c.S0, c.V1);
                                    // In this loop, the word at +0 is cleared only here, for
                                    // record 0 with word +136 zero; other table-path records keep
                                    // it.
                                    m.WriteU32(c.FP, 0x0u);
                                }
                            }
                        }
                        // The loop advances in the same way as the first loop, with the count at
                        // descriptor +4 reread on each pass.
                        c.S5 = c.S5 + 1u;
                        c.S7 = c.S7 + 6u;
                        c.S0 = c.S0 + 80u;
                        c.S3 = m.ReadU32(c.SP + 120u);
                        c.FP = c.FP + 80u;
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.V0 = ((int)c.S5 < (int)c.V0) ? 1u : 0u;
                        c.S6 = c.S6 + 80u;
                    }
                    while (c.V0 != 0u);
                }
            }
            // RA, FP and S0..S7 are restored from the frame, and the 112-byte frame is released.
            // V0, V1, A0..A3 and the T registers keep whatever scratch values the last pass left.
            c.RA = m.ReadU32(c.SP + 108u);
            c.FP = m.ReadU32(c.SP + 104u);
            c.S7 = m.ReadU32(c.SP + 100u);
            c.S6 = m.ReadU32(c.SP + 96u);
            c.S5 = m.ReadU32(c.SP + 92u);
            c.S4 = m.ReadU32(c.SP + 88u);
            c.S3 = m.ReadU32(c.SP + 84u);
            c.S2 = m.ReadU32(c.SP + 80u);
            c.S1 = m.ReadU32(c.SP + 76u);
            c.S0 = m.ReadU32(c.SP + 72u);
            c.SP = c.SP + 112u;
        }
    }
}
