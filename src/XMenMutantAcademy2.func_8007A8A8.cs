/*
 * Samples a block of keyed records at the lookup value in A0 and writes blended triples for every
 * element of the object whose pointer arrives in A2. A1 selects a 16-byte table entry whose word
 * at +12 leads to the record block. The code finds the two records whose keys bracket A0 and
 * derives a blend fraction in FP, where 4096 means the whole gap. Each element is mapped through
 * an index table to a slot in the records; its packed triples from both records are aligned modulo
 * 4096, blended, written to the element's output block and passed to func_8007D0DC. The word at
 * A2+128 picks one of two near-identical branches, which differ in their index table and in which
 * components they negate.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007A8A8(CpuContext c, IMemory m) {
        // Receives this routine's own address constant once per entry; nothing in this method
        // reads it back.
        CallRing.Enter(2147985576u);
        // The 128-byte frame is laid out as follows. SP+16..21 holds three halfwords passed to
        // func_8007D0DC. SP+24..44 holds two working triples. SP+48..80 holds cursors and flags.
        // SP+88..124 holds the saved registers.
        c.SP = c.SP - 128u;
        // V0 becomes the base of a table of 16-byte entries; the shift by 4 below turns entry
        // number A1 into a byte offset, so A1 = 3 selects base+48.
        c.V0 = 2148466688u;
        c.V0 = c.V0 + 19576u;
        c.A1 = c.A1 << 4;
        c.A1 = c.A1 + c.V0;
        // The return address and the callee-saved registers are stored because the body uses FP
        // for the blend fraction and S0–S7 for loop state; the epilogue reloads them in the same
        // slots.
        m.WriteU32(c.SP + 124u, c.RA);
        m.WriteU32(c.SP + 120u, c.FP);
        m.WriteU32(c.SP + 116u, c.S7);
        m.WriteU32(c.SP + 112u, c.S6);
        m.WriteU32(c.SP + 108u, c.S5);
        m.WriteU32(c.SP + 104u, c.S4);
        m.WriteU32(c.SP + 100u, c.S3);
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 92u, c.S1);
        m.WriteU32(c.SP + 88u, c.S0);
        // The entry's word at +12 is a pointer, called P here; the header halfwords sit at P-2 and
        // P+2, and the records start at P+6.
        c.A1 = m.ReadU32(c.A1 + 12u);
        c.T7 = c.A1 - 2u;
        // Only the second store survives, so SP+56 starts as P-2; this slot is the moving cursor
        // that later walks the records.
        m.WriteU32(c.SP + 56u, c.A1);
        m.WriteU32(c.SP + 56u, c.T7);
        // The signed halfword at P-2 is the per-record count n, which sets the record stride to
        // 4n+8 bytes: one key word followed by n+1 data words.
        c.A1 = (uint)(short)m.ReadU16(c.T7);
        // A2 goes to the caller's argument home slot at SP+136, above this frame. A2 is reused as
        // scratch from here on, so every later access to the object rereads its pointer from that
        // slot.
        m.WriteU32(c.SP + 136u, c.A2);
        // A zero count is treated as 15, which gives a 68-byte stride.
        if (c.A1 == 0u) {
            c.A1 = 15u;
        }
        // The cursor moves to P+2, where the record count lives, and SP+60 is set to P+6, the
        // first record.
        c.T7 = m.ReadU32(c.SP + 56u);
        c.T7 = c.T7 + 4u;
        m.WriteU32(c.SP + 56u, c.T7);
        c.T7 = c.T7 + 4u;
        m.WriteU32(c.SP + 60u, c.T7);
        c.T7 = m.ReadU32(c.SP + 56u);
        c.S3 = 0u;
        // Shifting left and then arithmetically right by 16 sign-extends the count halfword; V1 =
        // count-1 is the number of gaps between records that the search may step over.
        c.V0 = (uint)m.ReadU16(c.T7);
        c.T7 = m.ReadU32(c.SP + 60u);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V1 = c.V0 - 1u;
        // Both cursors now point at the first record. They stay there when the loop does not run
        // (count 0 or 1) and when A0 is below the second record's key.
        m.WriteU32(c.SP + 56u, c.T7);
        // The comparison is signed, so a record count of 0 gives V1 = -1 and the search is
        // skipped.
        if ((int)c.V1 > 0) {
            // Stride = 4n+8 bytes; for example, n = 3 gives 20 bytes per record.
            c.V0 = c.A1 << 2;
            c.A1 = c.V0 + 8u;
            // The search leaves SP+60 on the last record whose key is ≤ A0 and SP+56 on the record
            // after it. Example with keys 0, 10, 20 and A0 = 15: the first pass moves to records
            // 0/1, the second to 1/2, and the loop then stops at S3 = 2. With A0 = 25 the loop
            // stops at the same pair, because the search is capped at count-1 steps.
            while (true) {
                c.T7 = m.ReadU32(c.SP + 56u);
                c.V0 = m.ReadU32(c.T7);
                // The search stops at the first key greater than A0, so the keys are read as an
                // ascending sequence.
                c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 != 0u) {
                    break;
                }
                // The current record becomes the lower bracket before the upper cursor moves on by
                // one stride.
                m.WriteU32(c.SP + 60u, c.T7);
                c.T7 = c.T7 + c.A1;
                c.S3 = c.S3 + 1u;
                c.V0 = ((int)c.S3 < (int)c.V1) ? 1u : 0u;
                m.WriteU32(c.SP + 56u, c.T7);
                if (c.V0 == 0u) {
                    break;
                }
            }
        }
        // V0 is the upper bracket's key and V1 the lower bracket's key.
        c.T7 = m.ReadU32(c.SP + 56u);
        c.V0 = m.ReadU32(c.T7);
        c.T7 = m.ReadU32(c.SP + 60u);
        c.V1 = m.ReadU32(c.T7);
        // A1 is a word loaded from a fixed global address; it is added, unscaled, to the doubled
        // distance from the lower key.
        c.A1 = 2148204544u;
        c.A1 = m.ReadU32(c.A1 - 20464u);
        // SP+76 ends up as 2×(upper key − lower key), and V0 as 2×(A0 − lower key) + A1. Both are
        // doubled so the fraction keeps the same ratio while the global offset counts in half
        // steps.
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 76u, c.V0);
        c.V0 = c.A0 - c.V1;
        c.V0 = c.V0 << 1;
        c.T7 = m.ReadU32(c.SP + 76u);
        c.V0 = c.V0 + c.A1;
        c.T7 = c.T7 << 1;
        m.WriteU32(c.SP + 76u, c.T7);
        // A zero span, or A0 sitting exactly on the lower key with a zero offset, clears SP+76.
        // Later code treats SP+76 = 0 as "use the lower record alone". The FP = 1 set here is
        // never read on that path, since every multiply by FP lies on the blend path.
        if (c.T7 == 0u || (c.V1 == c.A0 && c.A1 == 0u)) {
            m.WriteU32(c.SP + 76u, 0u);
            c.FP = 1u;
        } else {
            // On this path SP+76 holds a nonzero doubled span.
            c.T7 = m.ReadU32(c.SP + 76u);
            // The numerator is shifted by 12 so the quotient counts 4096 as the full gap. Example:
            // keys 10 and 20, A0 = 15, offset 0 gives 40960 / 20 = 2048. With offset 1 it gives
            // 45056 / 20 = 2252, truncated toward zero. With A0 = 25 the result is 6144, above
            // 4096. The shift keeps only 32 bits, so 2×(A0 − lower key) + offset must stay within
            // ±2^19.
            c.V0 = c.V0 << 12;
            if (c.T7 != 0u) {
                // Signed divide with LO taking the quotient and HI the remainder. int.MinValue /
                // -1 is given quotient int.MinValue and remainder 0 instead of letting C# throw an
                // OverflowException.
                if (c.V0 == 0x80000000u && c.T7 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                } else {
                    c.LO = (uint)((int)c.V0 / (int)c.T7);
                    c.HI = (uint)((int)c.V0 % (int)c.T7);
                }
            }
            // These checks raise Bios.Break on the two conditions the processor's divide traps on:
            // a zero divisor, and int.MinValue divided by -1. The At register is left holding
            // 0x80000000 either way.
            if (c.T7 == 0u) {
                Bios.Break(c, m);
            }
            c.At = uint.MaxValue;
            if (c.T7 != c.At) {
                c.At = 2147483648u;
            } else {
                c.At = 2147483648u;
                if (c.V0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            // FP keeps the fraction for the rest of the routine and is shared by every element;
            // the epilogue restores the caller's FP.
            c.FP = c.LO;
        }
        // Both cursors step past the key word, so data word k of either record is at cursor + 4k.
        c.T7 = m.ReadU32(c.SP + 60u);
        c.T7 = c.T7 + 4u;
        m.WriteU32(c.SP + 60u, c.T7);
        c.T7 = m.ReadU32(c.SP + 56u);
        c.T7 = c.T7 + 4u;
        m.WriteU32(c.SP + 56u, c.T7);
        // SP+48 receives the object's word at +0, the element array base; elements are 80 bytes
        // apart, and the cursor advances by that much per pass.
        c.T7 = m.ReadU32(c.SP + 136u);
        c.T7 = m.ReadU32(c.T7);
        m.WriteU32(c.SP + 48u, c.T7);
        // SP+64 receives the word at +104, an array of three-halfword entries with a 6-byte
        // stride; it is read only for elements whose index is -1.
        c.T7 = m.ReadU32(c.SP + 136u);
        c.T7 = m.ReadU32(c.T7 + 104u);
        m.WriteU32(c.SP + 64u, c.T7);
        // SP+72 receives the word at +16, the output block array, which also uses an 80-byte
        // stride; each result is written at +32, +36 and +40 of the current block.
        c.T7 = m.ReadU32(c.SP + 136u);
        c.T7 = m.ReadU32(c.T7 + 16u);
        m.WriteU32(c.SP + 72u, c.T7);
        // V0 is the branch selector at +128. SP+68 receives the word at +136; when that word is
        // nonzero, the extra step for element 0 after the call is skipped.
        c.T7 = m.ReadU32(c.SP + 136u);
        c.V0 = m.ReadU32(c.T7 + 128u);
        c.T7 = m.ReadU32(c.T7 + 136u);
        m.WriteU32(c.SP + 68u, c.T7);
        // A nonzero selector reads the index table at +112 and negates some results. Zero takes
        // the else branch, which reads the table at +108 and negates nothing.
        if (c.V0 != 0u) {
            c.T7 = m.ReadU32(c.SP + 136u);
            // The element count is read from A2+4 and treated as signed; a count ≤ 0 processes no
            // elements. The count is reread after every element.
            c.V0 = m.ReadU32(c.T7 + 4u);
            c.S3 = 0u;
            if ((int)c.V0 > 0) {
                c.T7 = m.ReadU32(c.SP + 48u);
                // S0 = element base + 32, so S0-8, S0-4 and S0 address the element's words at +24,
                // +28 and +32.
                c.S0 = c.T7 + 32u;
                while (true) {
                    c.T7 = m.ReadU32(c.SP + 48u);
                    // SP+52 = element + 4, which is passed to func_8007D0DC as A1.
                    c.T7 = c.T7 + 4u;
                    m.WriteU32(c.SP + 52u, c.T7);
                    c.T7 = m.ReadU32(c.SP + 136u);
                    // S1 = table[S3], a word index into the record data for this element.
                    c.V0 = m.ReadU32(c.T7 + 112u);
                    c.V1 = c.S3 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.S1 = m.ReadU32(c.V1);
                    c.V0 = uint.MaxValue;
                    // An index of -1 means the element has no record slot. The three signed
                    // halfwords at the current triple-array entry are sign-extended into element
                    // +24..+32. The call and the clearing of the element's first word are both
                    // skipped.
                    if (c.S1 == c.V0) {
                        c.T7 = m.ReadU32(c.SP + 64u);
                        c.V0 = (uint)(short)m.ReadU16(c.T7);
                        m.WriteU32(c.S0 - 8u, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T7 + 2u);
                        m.WriteU32(c.S0 - 4u, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T7 + 4u);
                        m.WriteU32(c.S0, c.V0);
                    } else {
                        // Slot 0 maps to data word 0, and slot k > 0 maps to word k+1. Word 1 is
                        // left for element 0's second packed word, which is read at data + 4·S1 +
                        // 4 below. Example: S1 = 2 reads word 3.
                        if ((int)c.S1 > 0) {
                            c.S1 = c.S1 + 1u;
                        }
                        // V1 = byte offset of the slot's data word, used only by the blend path.
                        c.T7 = m.ReadU32(c.SP + 76u);
                        c.V1 = c.S1 << 2;
                        // Taken when SP+76 is zero: only the lower record (SP+60) is unpacked.
                        if (c.T7 == 0u) {
                            c.T7 = m.ReadU32(c.SP + 60u);
                            c.V0 = c.S1 << 2;
                            c.V0 = c.V0 + c.T7;
                            // The word holds three signed 10-bit fields at bits 29..20, 19..10 and
                            // 9..0. Each pair of shifts isolates and sign-extends one field, and
                            // the final <<2 (or >>20 instead of >>22) scales it by 4. Results are
                            // multiples of 4 in -2048..2044; a field of 0x3FF gives -4, and 0x1FF
                            // gives 2044.
                            c.A1 = m.ReadU32(c.V0);
                            c.A1 = c.A1 << 2;
                            c.V0 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.V1 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.V0 = c.V0 << 2;
                            c.V1 = c.V1 << 2;
                            m.WriteU32(c.SP + 24u, c.V0);
                            c.V0 = (uint)((int)c.A1 >> 20);
                            m.WriteU32(c.SP + 28u, c.V1);
                            // This branch negates the second and third components. SP+28 is
                            // rewritten with -y, and -z stays in V0 until the shared store after
                            // the branch.
                            c.V1 = 0u - c.V1;
                            m.WriteU32(c.SP + 32u, c.V0);
                            c.V0 = 0u - c.V0;
                            m.WriteU32(c.SP + 28u, c.V1);
                        } else {
                            // S6/S7/T9 address SP+24/28/32, which hold the upper record's triple
                            // (B). S4/S5/S2 address SP+36/40/44, which hold the lower record's
                            // triple (A). The adjust-and-replace steps below go through these
                            // addresses so each test sees earlier updates.
                            c.S6 = c.SP + 24u;
                            c.S7 = c.SP + 28u;
                            c.T9 = c.SP + 32u;
                            c.S4 = c.SP + 36u;
                            c.S5 = c.SP + 40u;
                            c.T7 = m.ReadU32(c.SP + 56u);
                            c.S2 = c.SP + 44u;
                            // The upper record's slot word is unpacked into A2, A0 and T0 and
                            // stored as B at SP+24..32, using the same field layout as the
                            // no-blend unpacking.
                            c.V0 = c.V1 + c.T7;
                            c.A1 = m.ReadU32(c.V0);
                            // The lower record's slot word is unpacked into T8, V1 and A1 and
                            // stored as A at SP+36..44. T3 also keeps A.x, and SP+80 keeps a copy
                            // of A.z.
                            c.T7 = m.ReadU32(c.SP + 60u);
                            c.A1 = c.A1 << 2;
                            c.V0 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.A0 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.T0 = (uint)((int)c.A1 >> 20);
                            c.V1 = c.V1 + c.T7;
                            c.A2 = c.V0 << 2;
                            c.A1 = m.ReadU32(c.V1);
                            c.A0 = c.A0 << 2;
                            m.WriteU32(c.SP + 24u, c.A2);
                            m.WriteU32(c.SP + 28u, c.A0);
                            m.WriteU32(c.SP + 32u, c.T0);
                            c.A1 = c.A1 << 2;
                            c.V0 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.V1 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.T8 = c.V0 << 2;
                            c.V1 = c.V1 << 2;
                            c.A1 = (uint)((int)c.A1 >> 20);
                            // First alignment pass: for each component, if A − B ≥ 2048, B gets
                            // 4096 added. Example: A.x = 2000 and B.x = -2000 give a difference of
                            // 4000, so B.x becomes 2096.
                            c.T3 = c.T8;
                            c.V0 = c.T3 - c.A2;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            m.WriteU32(c.SP + 36u, c.T8);
                            m.WriteU32(c.SP + 40u, c.V1);
                            m.WriteU32(c.SP + 80u, c.A1);
                            // SP+44 is written on both sides; only the else side also moves B.x up
                            // by 4096.
                            if (c.V0 != 0u) {
                                m.WriteU32(c.SP + 44u, c.A1);
                            } else {
                                m.WriteU32(c.SP + 44u, c.A1);
                                c.V0 = c.A2 + 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            // The same test is applied to the y components, with A3 holding A.y.
                            c.A3 = c.V1;
                            c.V0 = c.A3 - c.A0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = c.A0 + 4096u;
                            } else {
                                c.V0 = c.A0 + 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            // The same test is applied to the z components, comparing the copy of
                            // A.z at SP+80 with the unpacked B.z in T0.
                            c.A2 = m.ReadU32(c.SP + 80u);
                            c.V0 = c.A2 - c.T0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = c.T0 + 4096u;
                            } else {
                                c.V0 = c.T0 + 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // Second pass: if A − B < -2047, B loses 4096. Since each field lies
                            // in -2048..2044, the two passes leave every |A − B| at 2047 or less.
                            // The V0 computed on the unchanged side is never used.
                            c.A1 = m.ReadU32(c.SP + 24u);
                            c.V0 = c.T3 - c.A1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A1 - 4096u;
                            } else {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.A1 = m.ReadU32(c.SP + 28u);
                            c.V0 = c.A3 - c.A1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A1 - 4096u;
                            } else {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.A1 = m.ReadU32(c.SP + 32u);
                            c.V0 = c.A2 - c.A1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A1 - 4096u;
                            } else {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // The candidate triple C = (B.x+2048, 2048−B.y, B.z+2048) is built
                            // from the aligned B, and T6/T5/T4 hold the same transform of A for
                            // the test further down.
                            c.V0 = 2048u;
                            c.T5 = c.V0 - c.A3;
                            c.T4 = c.A2 + c.V0;
                            c.A1 = m.ReadU32(c.SP + 24u);
                            c.T2 = m.ReadU32(c.SP + 28u);
                            c.T1 = m.ReadU32(c.SP + 32u);
                            // T0 = C.x, A2 = C.y and A3 = C.z; T2 and T1 keep B.y and B.z for the
                            // distance sums.
                            c.T0 = c.A1 + c.V0;
                            c.A2 = c.V0 - c.T2;
                            c.A3 = c.T1 + c.V0;
                            c.V0 = c.T3 - c.T0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            // C is wrapped against A in the same two-pass way. Adding 6144 to B.x
                            // equals C.x + 4096, and the same holds for B.z + 6144 further down.
                            if (c.V0 != 0u) {
                                c.T6 = c.T3 + 2048u;
                            } else {
                                c.T6 = c.T3 + 2048u;
                                c.T0 = c.A1 + 6144u;
                            }
                            // V1 still holds A.y here, so this tests A.y − C.y ≥ 2048.
                            c.V0 = c.V1 - c.A2;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.A2 = c.A2 + 4096u;
                            }
                            // SP+80 is A.z, so this tests A.z − C.z ≥ 2048.
                            c.T7 = m.ReadU32(c.SP + 80u);
                            c.V0 = c.T7 - c.A3;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = c.T8 - c.T0;
                            } else {
                                c.V0 = c.T8 - c.T0;
                                c.A3 = c.T1 + 6144u;
                            }
                            // The second pass lowers any C component that is more than 2047 above
                            // A.
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.T0 = c.T0 - 4096u;
                            }
                            c.A0 = m.ReadU32(c.S5);
                            c.V0 = c.A0 - c.A2;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.A2 = c.A2 - 4096u;
                            }
                            c.V0 = m.ReadU32(c.S2);
                            c.V0 = c.V0 - c.A3;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.A3 = c.A3 - 4096u;
                            }
                            // T1 accumulates |A.x − B.x| + |A.y − B.y|; each absolute value is
                            // taken by flipping a negative difference.
                            c.V0 = m.ReadU32(c.S4);
                            c.V1 = c.V0 - c.A1;
                            if ((int)c.V1 < 0) {
                                c.V1 = c.A1 - c.V0;
                            }
                            // On the negative side, the first sum is overwritten by the one using
                            // the flipped difference.
                            c.V0 = c.A0 - c.T2;
                            if ((int)c.V0 >= 0) {
                                c.T1 = c.V1 + c.V0;
                            } else {
                                c.T1 = c.V1 + c.V0;
                                c.V0 = c.T2 - c.A0;
                                c.T1 = c.V1 + c.V0;
                            }
                            // A1 becomes the summed distance |A − C| over all three components.
                            c.V0 = m.ReadU32(c.S4);
                            c.V1 = c.V0 - c.T0;
                            if ((int)c.V1 < 0) {
                                c.V1 = c.T0 - c.V0;
                            }
                            c.A0 = m.ReadU32(c.S5);
                            c.V0 = c.A0 - c.A2;
                            if ((int)c.V0 < 0) {
                                c.V0 = c.A2 - c.A0;
                            }
                            c.A0 = c.V1 + c.V0;
                            c.V1 = m.ReadU32(c.S2);
                            c.V0 = c.V1 - c.A3;
                            if ((int)c.V0 >= 0) {
                                c.A1 = c.A0 + c.V0;
                            } else {
                                c.A1 = c.A0 + c.V0;
                                c.V0 = c.A3 - c.V1;
                                c.A1 = c.A0 + c.V0;
                            }
                            // The z term |A.z − B.z| is added, which completes the summed distance
                            // from A to B.
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = m.ReadU32(c.T9);
                            c.V1 = c.A0 - c.V0;
                            if ((int)c.V1 < 0) {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.T1 + c.V0;
                            } else {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.T1 + c.V1;
                            }
                            // C replaces B only when it is strictly closer. Example: A = (100, 0,
                            // 0) and B = (1000, 2000, 0) give C = (-1048, 48, 0) after wrapping;
                            // the distances are 1196 against 2900, so C is used.
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 != 0u) {
                                m.WriteU32(c.S6, c.T0);
                                m.WriteU32(c.S7, c.A2);
                                m.WriteU32(c.T9, c.A3);
                            }
                            // The same test is now run on A. Its candidate (T6, T5, T4) is wrapped
                            // against the possibly replaced B, so the signs of the adjustments are
                            // reversed relative to the test on B.
                            c.A0 = m.ReadU32(c.S6);
                            c.V0 = c.T6 - c.A0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.T6 = c.T6 - 4096u;
                            }
                            c.A1 = m.ReadU32(c.S7);
                            c.V0 = c.T5 - c.A1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.T5 = c.T5 - 4096u;
                            }
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.T4 - c.V1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = c.T6 - c.A0;
                            } else {
                                c.V0 = c.T6 - c.A0;
                                c.T4 = c.T4 - 4096u;
                            }
                            // This raises any candidate component that is more than 2047 below B.
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.T5 - c.A1;
                            } else {
                                c.V0 = c.T5 - c.A1;
                                c.T6 = c.T6 + 4096u;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.T4 - c.V1;
                            } else {
                                c.V0 = c.T4 - c.V1;
                                c.T5 = c.T5 + 4096u;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.T4 = c.T4 + 4096u;
                            }
                            // A2 becomes |A − B| summed over x and y; the z term is added further
                            // down.
                            c.V0 = m.ReadU32(c.S4);
                            c.V1 = c.V0 - c.A0;
                            if ((int)c.V1 < 0) {
                                c.V1 = c.A0 - c.V0;
                            }
                            c.A0 = m.ReadU32(c.S5);
                            c.V0 = c.A0 - c.A1;
                            if ((int)c.V0 >= 0) {
                                c.A2 = c.V1 + c.V0;
                            } else {
                                c.A2 = c.V1 + c.V0;
                                c.V0 = c.A1 - c.A0;
                                c.A2 = c.V1 + c.V0;
                            }
                            // A0 and A1 accumulate |candidate − B| over all three components.
                            c.V0 = m.ReadU32(c.S6);
                            c.A0 = c.T6 - c.V0;
                            if ((int)c.A0 < 0) {
                                c.A0 = c.V0 - c.T6;
                            }
                            c.V0 = m.ReadU32(c.S7);
                            c.V1 = c.T5 - c.V0;
                            if ((int)c.V1 < 0) {
                                c.V0 = c.V0 - c.T5;
                                c.A0 = c.A0 + c.V0;
                            } else {
                                c.V0 = c.V0 - c.T5;
                                c.A0 = c.A0 + c.V1;
                            }
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.T4 - c.V1;
                            if ((int)c.V0 >= 0) {
                                c.A1 = c.A0 + c.V0;
                            } else {
                                c.A1 = c.A0 + c.V0;
                                c.V0 = c.V1 - c.T4;
                                c.A1 = c.A0 + c.V0;
                            }
                            // The z term completes the distance from A to B.
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = m.ReadU32(c.T9);
                            c.V1 = c.A0 - c.V0;
                            if ((int)c.V1 < 0) {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.A2 + c.V0;
                            } else {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.A2 + c.V1;
                            }
                            // A is replaced only when its candidate is strictly closer; T1/T2/T3
                            // are set to address SP+24/28/32 for the final comparison.
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            c.T1 = c.SP + 24u;
                            if (c.V0 != 0u) {
                                m.WriteU32(c.S4, c.T6);
                                m.WriteU32(c.S5, c.T5);
                                m.WriteU32(c.S2, c.T4);
                            }
                            c.T2 = c.SP + 28u;
                            // The difference D is formed. In this branch D.x = B.x − A.x, while
                            // D.y = A.y − B.y and D.z = A.z − B.z, which gives negated y and z
                            // results once A is subtracted below.
                            c.V1 = m.ReadU32(c.SP + 24u);
                            c.V0 = m.ReadU32(c.SP + 36u);
                            c.A0 = m.ReadU32(c.SP + 28u);
                            c.A1 = m.ReadU32(c.SP + 32u);
                            // D.x goes to SP+24, D.y to SP+28 and D.z to SP+32, replacing B.
                            c.A2 = c.V1 - c.V0;
                            c.V0 = m.ReadU32(c.SP + 40u);
                            c.V1 = m.ReadU32(c.SP + 44u);
                            c.T3 = c.SP + 32u;
                            m.WriteU32(c.SP + 24u, c.A2);
                            c.A0 = c.V0 - c.A0;
                            c.V1 = c.V1 - c.A1;
                            c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                            m.WriteU32(c.SP + 28u, c.A0);
                            // Each D component of 2048 or more loses 4096.
                            if (c.V0 != 0u) {
                                m.WriteU32(c.SP + 32u, c.V1);
                            } else {
                                m.WriteU32(c.SP + 32u, c.V1);
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.V0 = (uint)((int)c.A0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                                c.V0 = c.A0 - 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                            }
                            if (c.V0 != 0u) {
                                c.V0 = c.V1 - 4096u;
                            } else {
                                c.V0 = c.V1 - 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // Each D component below -2047 gains 4096, so every D component ends
                            // in -2047..2047.
                            c.V1 = m.ReadU32(c.SP + 24u);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.V1 + 4096u;
                            } else {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 28u);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.V1 + 4096u;
                            } else {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 32u);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.V1 + 4096u;
                            } else {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // The alternative D' shifts all three components by 2048 toward zero,
                            // choosing the direction from the sign of D.x alone. D.x ≥ 0 subtracts
                            // 2048 from each; otherwise 2048 is added to each.
                            c.V0 = m.ReadU32(c.SP + 24u);
                            if ((int)c.V0 >= 0) {
                                c.T0 = c.V0 - 2048u;
                                c.V0 = m.ReadU32(c.SP + 28u);
                                c.V1 = m.ReadU32(c.SP + 32u);
                                c.A2 = c.V0 - 2048u;
                                c.V1 = c.V1 - 2048u;
                            } else {
                                c.T0 = c.V0 + 2048u;
                                c.V0 = m.ReadU32(c.SP + 28u);
                                c.V1 = m.ReadU32(c.SP + 32u);
                                c.A2 = c.V0 + 2048u;
                                c.V1 = c.V1 + 2048u;
                            }
                            // D' is wrapped the same way: 4096 is removed from components ≥ 2048
                            // and added to components < -2047.
                            c.V0 = (uint)((int)c.T0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                                c.T0 = c.T0 - 4096u;
                            }
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                                c.A2 = c.A2 - 4096u;
                            }
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
                                c.V1 = c.V1 - 4096u;
                            }
                            if (c.V0 == 0u) {
                                c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
                                c.T0 = c.T0 + 4096u;
                            }
                            if (c.V0 == 0u) {
                                c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                                c.A2 = c.A2 + 4096u;
                            }
                            if (c.V0 != 0u) {
                                c.V1 = c.V1 + 4096u;
                            }
                            // A3 = |D.x| + |D.y|. A1 gets the summed magnitude of D' below, and
                            // the z term of D is added at the end.
                            c.V0 = m.ReadU32(c.T1);
                            c.A0 = m.ReadU32(c.T2);
                            if ((int)c.V0 < 0) {
                                c.V0 = 0u - c.V0;
                            }
                            if ((int)c.A0 >= 0) {
                                c.A3 = c.V0 + c.A0;
                            } else {
                                c.A3 = c.V0 + c.A0;
                                c.A3 = c.V0 - c.A0;
                            }
                            // Absolute values of the three D' components are summed into A1.
                            if ((int)c.T0 >= 0) {
                                c.A0 = c.T0;
                            } else {
                                c.A0 = c.T0;
                                c.A0 = 0u - c.A0;
                            }
                            if ((int)c.A2 >= 0) {
                                c.V0 = c.A0 + c.A2;
                            } else {
                                c.V0 = c.A0 + c.A2;
                                c.V0 = c.A0 - c.A2;
                            }
                            if ((int)c.V1 >= 0) {
                                c.A1 = c.V0 + c.V1;
                            } else {
                                c.A1 = c.V0 + c.V1;
                                c.A1 = c.V0 - c.V1;
                            }
                            // V0 becomes the full |D| sum once |D.z| is added.
                            c.A0 = m.ReadU32(c.T3);
                            if ((int)c.A0 < 0) {
                                c.V0 = c.A3 - c.A0;
                            } else {
                                c.V0 = c.A3 + c.A0;
                            }
                            // D' replaces D only when its summed magnitude is strictly smaller; a
                            // tie keeps D.
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 != 0u) {
                                m.WriteU32(c.T1, c.T0);
                                m.WriteU32(c.T2, c.A2);
                                m.WriteU32(c.T3, c.V1);
                            }
                            // Each D component is multiplied by FP. Only the low 32 bits, taken
                            // through LO, are used, and the arithmetic >>12 rounds toward negative
                            // infinity.
                            c.V0 = m.ReadU32(c.SP + 24u);
                            long xProduct = (long)(int)c.V0 * (long)(int)c.FP;
                            c.LO = (uint)xProduct;
                            c.HI = (uint)(xProduct >> 32);
                            c.A3 = c.LO;
                            c.V0 = m.ReadU32(c.SP + 28u);
                            long yProduct = (long)(int)c.V0 * (long)(int)c.FP;
                            c.LO = (uint)yProduct;
                            c.HI = (uint)(yProduct >> 32);
                            c.A0 = c.LO;
                            c.V0 = m.ReadU32(c.SP + 32u);
                            c.V1 = m.ReadU32(c.SP + 36u);
                            long zProduct = (long)(int)c.V0 * (long)(int)c.FP;
                            c.LO = (uint)zProduct;
                            c.HI = (uint)(zProduct >> 32);
                            // x = A.x + (D.x·FP >> 12). Example: A.x = 100, D.x = 200, FP = 1024
                            // gives 150.
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU32(c.SP + 24u, c.V0);
                            c.V0 = c.V0 + c.V1;
                            c.V1 = m.ReadU32(c.SP + 40u);
                            m.WriteU32(c.SP + 24u, c.V0);
                            // y = (D.y·FP >> 12) − A.y. Example: A.y = 100, B.y = 300, FP = 1024
                            // gives D.y = -200, so -50 − 100 = -150.
                            c.V0 = (uint)((int)c.A0 >> 12);
                            m.WriteU32(c.SP + 28u, c.V0);
                            c.V0 = c.V0 - c.V1;
                            c.V1 = m.ReadU32(c.SP + 44u);
                            m.WriteU32(c.SP + 28u, c.V0);
                            c.A1 = c.LO;
                            // z follows the same form as y; the result is left in V0 for the
                            // shared store.
                            c.V0 = (uint)((int)c.A1 >> 12);
                            m.WriteU32(c.SP + 32u, c.V0);
                            c.V0 = c.V0 - c.V1;
                        }
                        // Both the no-blend path and the blend path leave the third result in V0;
                        // this store puts it at SP+32.
                        m.WriteU32(c.SP + 32u, c.V0);
                        // The low halfwords of the three results are packed at SP+16, SP+18 and
                        // SP+20, and A0 points at them for the call.
                        c.A0 = c.SP + 16u;
                        c.V1 = (uint)m.ReadU16(c.SP + 24u);
                        c.A2 = (uint)m.ReadU16(c.SP + 28u);
                        c.A3 = (uint)m.ReadU16(c.SP + 32u);
                        // Each result is shifted into the upper 16 bits and written to the output
                        // block at +32, +36 and +40. Example: -4 becomes 0xFFFC0000.
                        c.V0 = m.ReadU32(c.SP + 24u);
                        c.A1 = m.ReadU32(c.SP + 52u);
                        c.T7 = m.ReadU32(c.SP + 72u);
                        c.V0 = c.V0 << 16;
                        m.WriteU16(c.SP + 16u, (ushort)c.V1);
                        m.WriteU16(c.SP + 18u, (ushort)c.A2);
                        m.WriteU16(c.SP + 20u, (ushort)c.A3);
                        // T7 is the output block for this element; it advances by 80 per element
                        // together with the element cursor.
                        m.WriteU32(c.T7 + 32u, c.V0);
                        c.V0 = m.ReadU32(c.SP + 28u);
                        c.V1 = m.ReadU32(c.SP + 32u);
                        c.V0 = c.V0 << 16;
                        c.V1 = c.V1 << 16;
                        m.WriteU32(c.T7 + 36u, c.V0);
                        m.WriteU32(c.T7 + 40u, c.V1);
                        // RA is loaded with the return address constant before the call. After the
                        // call the code relies only on S0, S1, S3, FP and stack slots, which
                        // callees save and restore as this routine does.
                        c.RA = 2147987952u;
                        func_8007D0DC(c, m);
                        // The extra step runs only for the first element, and only when the
                        // object's word at +136 is zero.
                        if (c.S3 == 0u) {
                            c.T7 = m.ReadU32(c.SP + 68u);
                            if (c.T7 == 0u) {
                                // As in the main step, SP+76 = 0 means the lower record is used
                                // alone.
                                c.T7 = m.ReadU32(c.SP + 76u);
                                if (c.T7 == 0u) {
                                    // Data word S1+1 of the lower record is read. For slot 0 that
                                    // is word 1, which the slot mapping above leaves unused.
                                    c.V1 = c.S1 << 2;
                                    c.T7 = m.ReadU32(c.SP + 60u);
                                    c.V0 = c.S1 << 2;
                                    c.V0 = c.V0 + c.T7;
                                    c.T0 = m.ReadU32(c.V0 + 4u);
                                    // x = ((w >> 21) − 1024) × 2. The 11-bit field is unsigned
                                    // with a bias of 1024, so a field of 1536 gives 1024.
                                    c.A0 = c.T0 >> 21;
                                    c.A0 = c.A0 - 1024u;
                                    c.A0 = c.A0 << 1;
                                    // y = −(((w >> 11) & 1023) × 2). The 10-bit field is unsigned
                                    // and its value is negated.
                                    c.V0 = c.T0 >> 11;
                                    c.V0 = c.V0 & 1023u;
                                    c.V0 = 0u - c.V0;
                                    c.V0 = c.V0 << 1;
                                    // z = ((w & 2047) − 1024) × 2, using the same bias as x.
                                    c.V1 = c.T0 & 2047u;
                                    c.V1 = c.V1 - 1024u;
                                    c.V1 = c.V1 << 1;
                                    m.WriteU32(c.SP + 24u, c.A0);
                                    // This branch stores −x into element +24. The stack copy at
                                    // SP+24 keeps the un-negated x.
                                    c.A0 = 0u - c.A0;
                                    m.WriteU32(c.SP + 28u, c.V0);
                                    m.WriteU32(c.SP + 32u, c.V1);
                                    m.WriteU32(c.S0 - 8u, c.A0);
                                    m.WriteU32(c.S0 - 4u, c.V0);
                                    m.WriteU32(c.S0, c.V1);
                                } else {
                                    // In the blend path, the same word is read from both records.
                                    // The upper record's word gives A3/A0/A2, and the lower
                                    // record's gives V1/A1/A0.
                                    c.V1 = c.S1 << 2;
                                    c.T7 = m.ReadU32(c.SP + 56u);
                                    c.V0 = c.V1 + c.T7;
                                    c.T0 = m.ReadU32(c.V0 + 4u);
                                    c.T7 = m.ReadU32(c.SP + 60u);
                                    // The shifts here are logical, so the fields come out unsigned
                                    // before the bias is taken away.
                                    c.A3 = c.T0 >> 21;
                                    c.A0 = c.T0 >> 11;
                                    c.A2 = c.T0 & 2047u;
                                    c.V1 = c.V1 + c.T7;
                                    c.A3 = c.A3 - 1024u;
                                    c.T0 = m.ReadU32(c.V1 + 4u);
                                    c.A3 = c.A3 << 1;
                                    c.V1 = c.T0 >> 21;
                                    c.V1 = c.V1 - 1024u;
                                    c.V1 = c.V1 << 1;
                                    // V0 = lower x − upper x, scaled by FP. Subtracting lower x
                                    // afterwards gives the negated blend −(lower + (upper −
                                    // lower)·FP/4096).
                                    c.V0 = c.V1 - c.A3;
                                    long rootXProduct = (long)(int)c.V0 * (long)(int)c.FP;
                                    c.LO = (uint)rootXProduct;
                                    c.HI = (uint)(rootXProduct >> 32);
                                    c.A0 = c.A0 & 1023u;
                                    c.A0 = 0u - c.A0;
                                    c.A0 = c.A0 << 1;
                                    c.A1 = c.T0 >> 11;
                                    c.A1 = c.A1 & 1023u;
                                    c.A1 = 0u - c.A1;
                                    c.T1 = c.LO;
                                    c.A1 = c.A1 << 1;
                                    // V0 = upper y − lower y, scaled by FP; lower y is added back
                                    // afterwards.
                                    c.V0 = c.A0 - c.A1;
                                    long rootYProduct = (long)(int)c.V0 * (long)(int)c.FP;
                                    c.LO = (uint)rootYProduct;
                                    c.HI = (uint)(rootYProduct >> 32);
                                    c.A2 = c.A2 - 1024u;
                                    c.A2 = c.A2 << 1;
                                    m.WriteU32(c.SP + 24u, c.A3);
                                    m.WriteU32(c.SP + 28u, c.A0);
                                    m.WriteU32(c.SP + 32u, c.A2);
                                    c.A0 = c.T0 & 2047u;
                                    c.A0 = c.A0 - 1024u;
                                    c.V0 = c.LO;
                                    c.A0 = c.A0 << 1;
                                    // A2 = upper z − lower z, scaled by FP. There is no
                                    // modulo-4096 alignment on this path, so the blend is a plain
                                    // linear one; lower z 100, upper z 300 and FP 2048 give 200.
                                    c.A2 = c.A2 - c.A0;
                                    long rootZProduct = (long)(int)c.A2 * (long)(int)c.FP;
                                    c.LO = (uint)rootZProduct;
                                    c.HI = (uint)(rootZProduct >> 32);
                                    m.WriteU32(c.SP + 36u, c.V1);
                                    m.WriteU32(c.SP + 40u, c.A1);
                                    m.WriteU32(c.SP + 44u, c.A0);
                                    // The x result goes to element +24, and SP+24 keeps a copy.
                                    c.A2 = (uint)((int)c.T1 >> 12);
                                    c.A2 = c.A2 - c.V1;
                                    // The y result goes to element +28.
                                    c.V1 = (uint)((int)c.V0 >> 12);
                                    c.V1 = c.V1 + c.A1;
                                    m.WriteU32(c.SP + 24u, c.A2);
                                    m.WriteU32(c.S0 - 8u, c.A2);
                                    m.WriteU32(c.SP + 28u, c.V1);
                                    m.WriteU32(c.S0 - 4u, c.V1);
                                    c.A3 = c.LO;
                                    // The z result goes to element +32; the next two stores
                                    // rewrite element +24 and +28 with the values they already
                                    // hold.
                                    c.V0 = (uint)((int)c.A3 >> 12);
                                    c.V0 = c.V0 + c.A0;
                                    m.WriteU32(c.SP + 32u, c.V0);
                                    m.WriteU32(c.S0, c.V0);
                                    m.WriteU32(c.S0 - 8u, c.A2);
                                    m.WriteU32(c.S0 - 4u, c.V1);
                                }
                            }
                        }
                        // The element's first word is cleared after its call, and only for
                        // elements with a record slot.
                        c.T7 = m.ReadU32(c.SP + 48u);
                        m.WriteU32(c.T7, 0u);
                    }
                    // The triple-array cursor advances on every element, including index -1
                    // elements, so entry i always belongs to element i.
                    c.T7 = m.ReadU32(c.SP + 64u);
                    c.T7 = c.T7 + 6u;
                    m.WriteU32(c.SP + 64u, c.T7);
                    // The element cursor, S0 and the output block cursor each move by 80 bytes.
                    c.T7 = m.ReadU32(c.SP + 48u);
                    c.T7 = c.T7 + 80u;
                    m.WriteU32(c.SP + 48u, c.T7);
                    c.T7 = m.ReadU32(c.SP + 136u);
                    // S3 counts elements. Its value 0 marks the first element for the extra step.
                    c.S3 = c.S3 + 1u;
                    c.V0 = m.ReadU32(c.T7 + 4u);
                    c.T7 = m.ReadU32(c.SP + 72u);
                    c.S0 = c.S0 + 80u;
                    c.T7 = c.T7 + 80u;
                    // The loop compares against a fresh read of A2+4; the final output cursor is
                    // still stored on exit.
                    c.V0 = ((int)c.S3 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        break;
                    }
                    m.WriteU32(c.SP + 72u, c.T7);
                }
                // SP+72 is left one block past the last element handled.
                m.WriteU32(c.SP + 72u, c.T7);
            }
        } else {
            // With the selector zero, this branch repeats the same flow. It reads the index table
            // at +108 and negates none of the results.
            c.T7 = m.ReadU32(c.SP + 136u);
            // As in the first branch, a count ≤ 0 processes no elements.
            c.V0 = m.ReadU32(c.T7 + 4u);
            c.S3 = 0u;
            if ((int)c.V0 > 0) {
                c.T7 = m.ReadU32(c.SP + 48u);
                c.S0 = c.T7 + 32u;
                while (true) {
                    c.T7 = m.ReadU32(c.SP + 48u);
                    c.T7 = c.T7 + 4u;
                    m.WriteU32(c.SP + 52u, c.T7);
                    c.T7 = m.ReadU32(c.SP + 136u);
                    // The index table used in this branch sits at object offset +108.
                    c.V0 = m.ReadU32(c.T7 + 108u);
                    c.V1 = c.S3 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.S1 = m.ReadU32(c.V1);
                    c.V0 = uint.MaxValue;
                    // An index of -1 copies the halfword triple, exactly as in the first branch.
                    if (c.S1 == c.V0) {
                        c.T7 = m.ReadU32(c.SP + 64u);
                        c.V0 = (uint)(short)m.ReadU16(c.T7);
                        m.WriteU32(c.S0 - 8u, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T7 + 2u);
                        m.WriteU32(c.S0 - 4u, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T7 + 4u);
                        m.WriteU32(c.S0, c.V0);
                    } else {
                        // This uses the same slot-to-word mapping: slot k > 0 reads word k+1.
                        if ((int)c.S1 > 0) {
                            c.S1 = c.S1 + 1u;
                        }
                        // SP+76 again chooses between the single-record path and the blended path.
                        c.T7 = m.ReadU32(c.SP + 76u);
                        c.V1 = c.S1 << 2;
                        // This is the single-record unpacking of the lower record's slot word.
                        if (c.T7 == 0u) {
                            c.T7 = m.ReadU32(c.SP + 60u);
                            c.V0 = c.S1 << 2;
                            c.V0 = c.V0 + c.T7;
                            c.A1 = m.ReadU32(c.V0);
                            c.A1 = c.A1 << 2;
                            c.V0 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.V1 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            // Unlike the first branch, y is stored as unpacked.
                            c.V0 = c.V0 << 2;
                            c.V1 = c.V1 << 2;
                            m.WriteU32(c.SP + 24u, c.V0);
                            // z stays un-negated in V0 until the shared store.
                            c.V0 = (uint)((int)c.A1 >> 20);
                            m.WriteU32(c.SP + 28u, c.V1);
                        } else {
                            // The stack triples have the same layout: B from the upper record at
                            // SP+24..32 and A from the lower record at SP+36..44.
                            c.S6 = c.SP + 24u;
                            c.S7 = c.SP + 28u;
                            c.T9 = c.SP + 32u;
                            c.S4 = c.SP + 36u;
                            c.S5 = c.SP + 40u;
                            c.T7 = m.ReadU32(c.SP + 56u);
                            c.S2 = c.SP + 44u;
                            // The upper record's slot word is unpacked into B, with the same
                            // shifts and scaling as the first branch.
                            c.V0 = c.V1 + c.T7;
                            c.A1 = m.ReadU32(c.V0);
                            c.T7 = m.ReadU32(c.SP + 60u);
                            c.A1 = c.A1 << 2;
                            c.V0 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.A0 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.T0 = (uint)((int)c.A1 >> 20);
                            c.V1 = c.V1 + c.T7;
                            c.A2 = c.V0 << 2;
                            c.A1 = m.ReadU32(c.V1);
                            c.A0 = c.A0 << 2;
                            m.WriteU32(c.SP + 24u, c.A2);
                            m.WriteU32(c.SP + 28u, c.A0);
                            m.WriteU32(c.SP + 32u, c.T0);
                            c.A1 = c.A1 << 2;
                            c.V0 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.V1 = (uint)((int)c.A1 >> 22);
                            c.A1 = c.A1 << 10;
                            c.T8 = c.V0 << 2;
                            c.V1 = c.V1 << 2;
                            c.A1 = (uint)((int)c.A1 >> 20);
                            c.T3 = c.T8;
                            c.V0 = c.T3 - c.A2;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            m.WriteU32(c.SP + 36u, c.T8);
                            m.WriteU32(c.SP + 40u, c.V1);
                            m.WriteU32(c.SP + 80u, c.A1);
                            // The two-pass alignment keeps each B component within 2047 of A.
                            if (c.V0 != 0u) {
                                m.WriteU32(c.SP + 44u, c.A1);
                            } else {
                                m.WriteU32(c.SP + 44u, c.A1);
                                c.V0 = c.A2 + 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.A3 = c.V1;
                            c.V0 = c.A3 - c.A0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = c.A0 + 4096u;
                            } else {
                                c.V0 = c.A0 + 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.A2 = m.ReadU32(c.SP + 80u);
                            c.V0 = c.A2 - c.T0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = c.T0 + 4096u;
                            } else {
                                c.V0 = c.T0 + 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // The second pass lowers B components that are more than 2047 above A.
                            c.A1 = m.ReadU32(c.SP + 24u);
                            c.V0 = c.T3 - c.A1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A1 - 4096u;
                            } else {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.A1 = m.ReadU32(c.SP + 28u);
                            c.V0 = c.A3 - c.A1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A1 - 4096u;
                            } else {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.A1 = m.ReadU32(c.SP + 32u);
                            c.V0 = c.A2 - c.A1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A1 - 4096u;
                            } else {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // The candidate C = (B.x+2048, 2048−B.y, B.z+2048) and A's matching
                            // candidate are built as in the first branch.
                            c.V0 = 2048u;
                            c.T5 = c.V0 - c.A3;
                            c.T4 = c.A2 + c.V0;
                            c.A1 = m.ReadU32(c.SP + 24u);
                            c.T2 = m.ReadU32(c.SP + 28u);
                            c.T1 = m.ReadU32(c.SP + 32u);
                            c.T0 = c.A1 + c.V0;
                            c.A2 = c.V0 - c.T2;
                            c.A3 = c.T1 + c.V0;
                            // C is wrapped against A, and 6144 again stands for candidate + 4096.
                            c.V0 = c.T3 - c.T0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.T6 = c.T3 + 2048u;
                            } else {
                                c.T6 = c.T3 + 2048u;
                                c.T0 = c.A1 + 6144u;
                            }
                            c.V0 = c.V1 - c.A2;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.A2 = c.A2 + 4096u;
                            }
                            c.T7 = m.ReadU32(c.SP + 80u);
                            c.V0 = c.T7 - c.A3;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = c.T8 - c.T0;
                            } else {
                                c.V0 = c.T8 - c.T0;
                                c.A3 = c.T1 + 6144u;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.T0 = c.T0 - 4096u;
                            }
                            c.A0 = m.ReadU32(c.S5);
                            c.V0 = c.A0 - c.A2;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.A2 = c.A2 - 4096u;
                            }
                            c.V0 = m.ReadU32(c.S2);
                            c.V0 = c.V0 - c.A3;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.A3 = c.A3 - 4096u;
                            }
                            // The summed distances |A − B| and |A − C| are computed with the same
                            // absolute-value steps.
                            c.V0 = m.ReadU32(c.S4);
                            c.V1 = c.V0 - c.A1;
                            if ((int)c.V1 < 0) {
                                c.V1 = c.A1 - c.V0;
                            }
                            c.V0 = c.A0 - c.T2;
                            if ((int)c.V0 >= 0) {
                                c.T1 = c.V1 + c.V0;
                            } else {
                                c.T1 = c.V1 + c.V0;
                                c.V0 = c.T2 - c.A0;
                                c.T1 = c.V1 + c.V0;
                            }
                            c.V0 = m.ReadU32(c.S4);
                            c.V1 = c.V0 - c.T0;
                            if ((int)c.V1 < 0) {
                                c.V1 = c.T0 - c.V0;
                            }
                            c.A0 = m.ReadU32(c.S5);
                            c.V0 = c.A0 - c.A2;
                            if ((int)c.V0 < 0) {
                                c.V0 = c.A2 - c.A0;
                            }
                            c.A0 = c.V1 + c.V0;
                            c.V1 = m.ReadU32(c.S2);
                            c.V0 = c.V1 - c.A3;
                            if ((int)c.V0 >= 0) {
                                c.A1 = c.A0 + c.V0;
                            } else {
                                c.A1 = c.A0 + c.V0;
                                c.V0 = c.A3 - c.V1;
                                c.A1 = c.A0 + c.V0;
                            }
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = m.ReadU32(c.T9);
                            c.V1 = c.A0 - c.V0;
                            if ((int)c.V1 < 0) {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.T1 + c.V0;
                            } else {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.T1 + c.V1;
                            }
                            // C replaces B only if it is strictly closer.
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 != 0u) {
                                m.WriteU32(c.S6, c.T0);
                                m.WriteU32(c.S7, c.A2);
                                m.WriteU32(c.T9, c.A3);
                            }
                            // A's candidate is wrapped against the current B.
                            c.A0 = m.ReadU32(c.S6);
                            c.V0 = c.T6 - c.A0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.T6 = c.T6 - 4096u;
                            }
                            c.A1 = m.ReadU32(c.S7);
                            c.V0 = c.T5 - c.A1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.T5 = c.T5 - 4096u;
                            }
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.T4 - c.V1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = c.T6 - c.A0;
                            } else {
                                c.V0 = c.T6 - c.A0;
                                c.T4 = c.T4 - 4096u;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.T5 - c.A1;
                            } else {
                                c.V0 = c.T5 - c.A1;
                                c.T6 = c.T6 + 4096u;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.T4 - c.V1;
                            } else {
                                c.V0 = c.T4 - c.V1;
                                c.T5 = c.T5 + 4096u;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.T4 = c.T4 + 4096u;
                            }
                            // These are the sums for A against its candidate.
                            c.V0 = m.ReadU32(c.S4);
                            c.V1 = c.V0 - c.A0;
                            if ((int)c.V1 < 0) {
                                c.V1 = c.A0 - c.V0;
                            }
                            c.A0 = m.ReadU32(c.S5);
                            c.V0 = c.A0 - c.A1;
                            if ((int)c.V0 >= 0) {
                                c.A2 = c.V1 + c.V0;
                            } else {
                                c.A2 = c.V1 + c.V0;
                                c.V0 = c.A1 - c.A0;
                                c.A2 = c.V1 + c.V0;
                            }
                            c.V0 = m.ReadU32(c.S6);
                            c.A0 = c.T6 - c.V0;
                            if ((int)c.A0 < 0) {
                                c.A0 = c.V0 - c.T6;
                            }
                            c.V0 = m.ReadU32(c.S7);
                            c.V1 = c.T5 - c.V0;
                            if ((int)c.V1 < 0) {
                                c.V0 = c.V0 - c.T5;
                                c.A0 = c.A0 + c.V0;
                            } else {
                                c.V0 = c.V0 - c.T5;
                                c.A0 = c.A0 + c.V1;
                            }
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.T4 - c.V1;
                            if ((int)c.V0 >= 0) {
                                c.A1 = c.A0 + c.V0;
                            } else {
                                c.A1 = c.A0 + c.V0;
                                c.V0 = c.V1 - c.T4;
                                c.A1 = c.A0 + c.V0;
                            }
                            c.A0 = m.ReadU32(c.S2);
                            c.V0 = m.ReadU32(c.T9);
                            c.V1 = c.A0 - c.V0;
                            if ((int)c.V1 < 0) {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.A2 + c.V0;
                            } else {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.A2 + c.V1;
                            }
                            // A is replaced only if its candidate is strictly closer.
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            c.T1 = c.SP + 24u;
                            if (c.V0 != 0u) {
                                m.WriteU32(c.S4, c.T6);
                                m.WriteU32(c.S5, c.T5);
                                m.WriteU32(c.S2, c.T4);
                            }
                            c.T2 = c.SP + 28u;
                            // In this branch D = B − A for all three components, so no result is
                            // negated.
                            c.V1 = m.ReadU32(c.SP + 24u);
                            c.V0 = m.ReadU32(c.SP + 36u);
                            c.A0 = m.ReadU32(c.SP + 28u);
                            c.A1 = m.ReadU32(c.SP + 32u);
                            // D.x = B.x − A.x is stored to SP+24.
                            c.A2 = c.V1 - c.V0;
                            c.V0 = m.ReadU32(c.SP + 40u);
                            c.V1 = m.ReadU32(c.SP + 44u);
                            c.T3 = c.SP + 32u;
                            m.WriteU32(c.SP + 24u, c.A2);
                            // D.y = B.y − A.y and D.z = B.z − A.z.
                            c.A0 = c.A0 - c.V0;
                            c.A1 = c.A1 - c.V1;
                            c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                            m.WriteU32(c.SP + 28u, c.A0);
                            // Each D component is wrapped into -2047..2047.
                            if (c.V0 != 0u) {
                                m.WriteU32(c.SP + 32u, c.A1);
                            } else {
                                m.WriteU32(c.SP + 32u, c.A1);
                                c.V0 = c.A2 - 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.V0 = (uint)((int)c.A0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.A1 < 2048 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.A1 < 2048 ? 1 : 0);
                                c.V0 = c.A0 - 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                                c.V0 = (uint)((int)c.A1 < 2048 ? 1 : 0);
                            }
                            if (c.V0 != 0u) {
                                c.V0 = c.A1 - 4096u;
                            } else {
                                c.V0 = c.A1 - 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // Components below -2047 gain 4096.
                            c.V1 = m.ReadU32(c.SP + 24u);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.V1 + 4096u;
                            } else {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 24u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 28u);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.V1 + 4096u;
                            } else {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 28u, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 32u);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.V1 + 4096u;
                            } else {
                                c.V0 = c.V1 + 4096u;
                                m.WriteU32(c.SP + 32u, c.V0);
                            }
                            // D' is formed by shifting all three components by 2048, with the
                            // direction taken from the sign of D.x.
                            c.V0 = m.ReadU32(c.SP + 24u);
                            if ((int)c.V0 >= 0) {
                                c.T0 = c.V0 - 2048u;
                                c.V0 = m.ReadU32(c.SP + 28u);
                                c.V1 = m.ReadU32(c.SP + 32u);
                                c.A2 = c.V0 - 2048u;
                                c.V1 = c.V1 - 2048u;
                            } else {
                                c.T0 = c.V0 + 2048u;
                                c.V0 = m.ReadU32(c.SP + 28u);
                                c.V1 = m.ReadU32(c.SP + 32u);
                                c.A2 = c.V0 + 2048u;
                                c.V1 = c.V1 + 2048u;
                            }
                            // D' is wrapped the same way.
                            c.V0 = (uint)((int)c.T0 < 2048 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                                c.T0 = c.T0 - 4096u;
                            }
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                                c.A2 = c.A2 - 4096u;
                            }
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
                                c.V1 = c.V1 - 4096u;
                            }
                            if (c.V0 == 0u) {
                                c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
                                c.T0 = c.T0 + 4096u;
                            }
                            if (c.V0 == 0u) {
                                c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                                c.A2 = c.A2 + 4096u;
                            }
                            if (c.V0 != 0u) {
                                c.V1 = c.V1 + 4096u;
                            }
                            // The summed magnitudes are compared, and D' wins only when strictly
                            // smaller.
                            c.V0 = m.ReadU32(c.T1);
                            c.A0 = m.ReadU32(c.T2);
                            if ((int)c.V0 < 0) {
                                c.V0 = 0u - c.V0;
                            }
                            if ((int)c.A0 >= 0) {
                                c.A3 = c.V0 + c.A0;
                            } else {
                                c.A3 = c.V0 + c.A0;
                                c.A3 = c.V0 - c.A0;
                            }
                            if ((int)c.T0 >= 0) {
                                c.A0 = c.T0;
                            } else {
                                c.A0 = c.T0;
                                c.A0 = 0u - c.A0;
                            }
                            if ((int)c.A2 >= 0) {
                                c.V0 = c.A0 + c.A2;
                            } else {
                                c.V0 = c.A0 + c.A2;
                                c.V0 = c.A0 - c.A2;
                            }
                            if ((int)c.V1 >= 0) {
                                c.A1 = c.V0 + c.V1;
                            } else {
                                c.A1 = c.V0 + c.V1;
                                c.A1 = c.V0 - c.V1;
                            }
                            c.A0 = m.ReadU32(c.T3);
                            if ((int)c.A0 < 0) {
                                c.V0 = c.A3 - c.A0;
                            } else {
                                c.V0 = c.A3 + c.A0;
                            }
                            // On a tie, D is kept.
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 != 0u) {
                                m.WriteU32(c.T1, c.T0);
                                m.WriteU32(c.T2, c.A2);
                                m.WriteU32(c.T3, c.V1);
                            }
                            // Each result is A + (D·FP >> 12). Example: A.x = 100, B.x = 300, FP =
                            // 1024 gives 150.
                            c.V0 = m.ReadU32(c.SP + 24u);
                            long xProduct = (long)(int)c.V0 * (long)(int)c.FP;
                            c.LO = (uint)xProduct;
                            c.HI = (uint)(xProduct >> 32);
                            c.A3 = c.LO;
                            c.V0 = m.ReadU32(c.SP + 28u);
                            long yProduct = (long)(int)c.V0 * (long)(int)c.FP;
                            c.LO = (uint)yProduct;
                            c.HI = (uint)(yProduct >> 32);
                            c.A0 = c.LO;
                            c.V0 = m.ReadU32(c.SP + 32u);
                            c.V1 = m.ReadU32(c.SP + 36u);
                            long zProduct = (long)(int)c.V0 * (long)(int)c.FP;
                            c.LO = (uint)zProduct;
                            c.HI = (uint)(zProduct >> 32);
                            // The x result is stored at SP+24.
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU32(c.SP + 24u, c.V0);
                            c.V0 = c.V0 + c.V1;
                            c.V1 = m.ReadU32(c.SP + 40u);
                            m.WriteU32(c.SP + 24u, c.V0);
                            // y is added to A.y rather than subtracted as in the first branch.
                            c.V0 = (uint)((int)c.A0 >> 12);
                            m.WriteU32(c.SP + 28u, c.V0);
                            c.V0 = c.V0 + c.V1;
                            c.V1 = m.ReadU32(c.SP + 44u);
                            m.WriteU32(c.SP + 28u, c.V0);
                            c.A1 = c.LO;
                            // z is added to A.z; the sum is stored at the shared point below.
                            c.V0 = (uint)((int)c.A1 >> 12);
                            m.WriteU32(c.SP + 32u, c.V0);
                            c.V0 = c.V0 + c.V1;
                        }
                        // This stores the third result from whichever path ran.
                        m.WriteU32(c.SP + 32u, c.V0);
                        c.A0 = c.SP + 16u;
                        c.V1 = (uint)m.ReadU16(c.SP + 24u);
                        c.A2 = (uint)m.ReadU16(c.SP + 28u);
                        c.A3 = (uint)m.ReadU16(c.SP + 32u);
                        c.V0 = m.ReadU32(c.SP + 24u);
                        c.A1 = m.ReadU32(c.SP + 52u);
                        c.T7 = m.ReadU32(c.SP + 72u);
                        // The output block layout and the halfword triple are the same as in the
                        // first branch.
                        c.V0 = c.V0 << 16;
                        m.WriteU16(c.SP + 16u, (ushort)c.V1);
                        m.WriteU16(c.SP + 18u, (ushort)c.A2);
                        m.WriteU16(c.SP + 20u, (ushort)c.A3);
                        m.WriteU32(c.T7 + 32u, c.V0);
                        c.V0 = m.ReadU32(c.SP + 28u);
                        c.V1 = m.ReadU32(c.SP + 32u);
                        c.V0 = c.V0 << 16;
                        c.V1 = c.V1 << 16;
                        m.WriteU32(c.T7 + 36u, c.V0);
                        m.WriteU32(c.T7 + 40u, c.V1);
                        // The call is made with A0 = SP+16 and A1 = element + 4.
                        c.RA = 2147990268u;
                        func_8007D0DC(c, m);
                        // The extra step runs only for the first element, and only when the word
                        // at +136 is zero.
                        if (c.S3 == 0u) {
                            c.T7 = m.ReadU32(c.SP + 68u);
                            if (c.T7 == 0u) {
                                c.T7 = m.ReadU32(c.SP + 76u);
                                if (c.T7 == 0u) {
                                    // This is the single-record unpacking of data word S1+1.
                                    c.V1 = c.S1 << 2;
                                    c.T7 = m.ReadU32(c.SP + 60u);
                                    c.V0 = c.S1 << 2;
                                    c.V0 = c.V0 + c.T7;
                                    c.T0 = m.ReadU32(c.V0 + 4u);
                                    // x = ((w >> 21) − 1024) × 2, y = −(((w >> 11) & 1023) × 2)
                                    // and z = ((w & 2047) − 1024) × 2.
                                    c.A0 = c.T0 >> 21;
                                    c.A0 = c.A0 - 1024u;
                                    c.A0 = c.A0 << 1;
                                    c.V0 = c.T0 >> 11;
                                    c.V0 = c.V0 & 1023u;
                                    c.V0 = 0u - c.V0;
                                    c.V0 = c.V0 << 1;
                                    c.V1 = c.T0 & 2047u;
                                    c.V1 = c.V1 - 1024u;
                                    c.V1 = c.V1 << 1;
                                    // Unlike the first branch, x is stored to element +24 without
                                    // negation.
                                    m.WriteU32(c.SP + 24u, c.A0);
                                    m.WriteU32(c.SP + 28u, c.V0);
                                    m.WriteU32(c.SP + 32u, c.V1);
                                    m.WriteU32(c.S0 - 8u, c.A0);
                                    m.WriteU32(c.S0 - 4u, c.V0);
                                    m.WriteU32(c.S0, c.V1);
                                } else {
                                    // In the blend path, the upper record's word gives A3/A0/A2
                                    // and the lower record's word gives V1/A1/A0.
                                    c.V1 = c.S1 << 2;
                                    c.T7 = m.ReadU32(c.SP + 56u);
                                    c.V0 = c.V1 + c.T7;
                                    c.T0 = m.ReadU32(c.V0 + 4u);
                                    c.T7 = m.ReadU32(c.SP + 60u);
                                    c.A3 = c.T0 >> 21;
                                    c.A0 = c.T0 >> 11;
                                    c.A2 = c.T0 & 2047u;
                                    c.V1 = c.V1 + c.T7;
                                    c.A3 = c.A3 - 1024u;
                                    c.T0 = m.ReadU32(c.V1 + 4u);
                                    c.A3 = c.A3 << 1;
                                    c.V1 = c.T0 >> 21;
                                    c.V1 = c.V1 - 1024u;
                                    c.V1 = c.V1 << 1;
                                    // V0 = upper x − lower x, so x = lower x + (V0·FP >> 12).
                                    c.V0 = c.A3 - c.V1;
                                    long rootXProduct = (long)(int)c.V0 * (long)(int)c.FP;
                                    c.LO = (uint)rootXProduct;
                                    c.HI = (uint)(rootXProduct >> 32);
                                    c.A0 = c.A0 & 1023u;
                                    c.A0 = 0u - c.A0;
                                    c.A0 = c.A0 << 1;
                                    c.A1 = c.T0 >> 11;
                                    c.A1 = c.A1 & 1023u;
                                    c.A1 = 0u - c.A1;
                                    c.T1 = c.LO;
                                    c.A1 = c.A1 << 1;
                                    // V0 = upper y − lower y, scaled by FP.
                                    c.V0 = c.A0 - c.A1;
                                    long rootYProduct = (long)(int)c.V0 * (long)(int)c.FP;
                                    c.LO = (uint)rootYProduct;
                                    c.HI = (uint)(rootYProduct >> 32);
                                    c.A2 = c.A2 - 1024u;
                                    c.A2 = c.A2 << 1;
                                    m.WriteU32(c.SP + 24u, c.A3);
                                    m.WriteU32(c.SP + 28u, c.A0);
                                    m.WriteU32(c.SP + 32u, c.A2);
                                    c.A0 = c.T0 & 2047u;
                                    c.A0 = c.A0 - 1024u;
                                    c.V0 = c.LO;
                                    c.A0 = c.A0 << 1;
                                    // A2 = upper z − lower z, scaled by FP; lower z is added
                                    // afterwards.
                                    c.A2 = c.A2 - c.A0;
                                    long rootZProduct = (long)(int)c.A2 * (long)(int)c.FP;
                                    c.LO = (uint)rootZProduct;
                                    c.HI = (uint)(rootZProduct >> 32);
                                    m.WriteU32(c.SP + 36u, c.V1);
                                    m.WriteU32(c.SP + 40u, c.A1);
                                    m.WriteU32(c.SP + 44u, c.A0);
                                    // All three results are lower + (upper − lower)·FP/4096,
                                    // stored to element +24..+32.
                                    c.A2 = (uint)((int)c.T1 >> 12);
                                    c.A2 = c.A2 + c.V1;
                                    c.V1 = (uint)((int)c.V0 >> 12);
                                    c.V1 = c.V1 + c.A1;
                                    m.WriteU32(c.SP + 24u, c.A2);
                                    m.WriteU32(c.S0 - 8u, c.A2);
                                    m.WriteU32(c.SP + 28u, c.V1);
                                    m.WriteU32(c.S0 - 4u, c.V1);
                                    c.A3 = c.LO;
                                    c.V0 = (uint)((int)c.A3 >> 12);
                                    c.V0 = c.V0 + c.A0;
                                    m.WriteU32(c.SP + 32u, c.V0);
                                    m.WriteU32(c.S0, c.V0);
                                    m.WriteU32(c.S0 - 8u, c.A2);
                                    m.WriteU32(c.S0 - 4u, c.V1);
                                }
                            }
                        }
                        // The first word of each element that has a slot is cleared.
                        c.T7 = m.ReadU32(c.SP + 48u);
                        m.WriteU32(c.T7, 0u);
                    }
                    // The triple cursor moves by 6 bytes, and the element and output cursors move
                    // by 80 bytes.
                    c.T7 = m.ReadU32(c.SP + 64u);
                    c.T7 = c.T7 + 6u;
                    m.WriteU32(c.SP + 64u, c.T7);
                    c.T7 = m.ReadU32(c.SP + 48u);
                    c.T7 = c.T7 + 80u;
                    m.WriteU32(c.SP + 48u, c.T7);
                    c.T7 = m.ReadU32(c.SP + 136u);
                    c.S3 = c.S3 + 1u;
                    c.V0 = m.ReadU32(c.T7 + 4u);
                    c.T7 = m.ReadU32(c.SP + 72u);
                    c.S0 = c.S0 + 80u;
                    c.T7 = c.T7 + 80u;
                    // The loop continues while S3 is below the count reread from A2+4.
                    c.V0 = ((int)c.S3 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        break;
                    }
                    m.WriteU32(c.SP + 72u, c.T7);
                }
                m.WriteU32(c.SP + 72u, c.T7);
            }
        }
        // Each saved register is reloaded from the slot it was stored in at entry.
        c.RA = m.ReadU32(c.SP + 124u);
        c.FP = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        // The 128-byte frame is released. V0 and the other scratch registers hold whatever the
        // last step left in them.
        c.SP = c.SP + 128u;
    }
}
