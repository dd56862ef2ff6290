using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Poses every bone of one object for the time in A0. A1 selects a 16-byte entry of the
        /// table at 0x800F4C78, whose word at +12 points at the animation data. A2 is the object.
        /// The routine finds the two frames around A0, computes a blend weight, writes three angles
        /// per bone, and writes a position for bone 0 only. The object's word at +128 picks the
        /// loop. Nonzero uses the index table at +112 and negates X position and Y/Z angles; zero
        /// uses the table at +108 and writes values unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8007BCDC(CpuContext c, IMemory m) {
            CallRing.Enter(0x8007BCDCu);
            // addiu r29, r29, -128
            c.SP = (uint)c.SP + unchecked((uint)-128);
            // lui r2, 32783
            c.V0 = 0x800F0000u;
            // addiu r2, r2, 19576
            c.V0 = (uint)(c.V0 + 19576);
            // sll r5, r5, 4
            c.A1 = (uint)(c.A1) << 4;
            // addu r5, r5, r2
            c.A1 = (uint)(c.A1 + c.V0);
            // sw r31, 124(r29)
            m.WriteU32(c.SP + 124, (uint)c.RA);
            // sw r30, 120(r29)
            m.WriteU32(c.SP + 120, (uint)c.FP);
            // sw r23, 116(r29)
            m.WriteU32(c.SP + 116, (uint)c.S7);
            // sw r22, 112(r29)
            m.WriteU32(c.SP + 112, (uint)c.S6);
            // sw r21, 108(r29)
            m.WriteU32(c.SP + 108, (uint)c.S5);
            // sw r20, 104(r29)
            m.WriteU32(c.SP + 104, (uint)c.S4);
            // sw r19, 100(r29)
            m.WriteU32(c.SP + 100, (uint)c.S3);
            // sw r18, 96(r29)
            m.WriteU32(c.SP + 96, (uint)c.S2);
            // sw r17, 92(r29)
            m.WriteU32(c.SP + 92, (uint)c.S1);
            // sw r16, 88(r29)
            m.WriteU32(c.SP + 88, (uint)c.S0);
            // lw r5, 12(r5)
            c.A1 = (uint)m.ReadU32(c.A1 + 12);
            // or r15, r5, r0
            c.T7 = (uint)(c.A1);
            // addiu r15, r15, -2
            c.T7 = (uint)(c.T7 + unchecked((uint)-2));
            // sw r5, 56(r29)
            m.WriteU32(c.SP + 56, (uint)c.A1);
            // sw r15, 56(r29)
            m.WriteU32(c.SP + 56, (uint)c.T7);
            // lh r5, 0(r15)
            c.A1 = (uint)(short)m.ReadU16(c.T7);
            // The halfword two bytes before the data pointer is the number of angle words per
            // frame; zero means 15. Both arms also park A2 at SP+136, the argument home slot just
            // above this 128-byte frame. It is reloaded from there throughout, because A2 is
            // reused as scratch.
            if (c.A1 != 0) {
                // sw r6, 136(r29)
                m.WriteU32(c.SP + 136, (uint)c.A2);
            } else {
                // sw r6, 136(r29)
                m.WriteU32(c.SP + 136, (uint)c.A2);
                // addiu r5, r0, 15
                c.A1 = (uint)(0 + 15);
            }
            // lw r15, 56(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 56);
            // addiu r15, r15, 4
            c.T7 = (uint)(c.T7 + 4);
            // sw r15, 56(r29)
            m.WriteU32(c.SP + 56, (uint)c.T7);
            // addiu r15, r15, 4
            c.T7 = (uint)(c.T7 + 4);
            // sw r15, 60(r29)
            m.WriteU32(c.SP + 60, (uint)c.T7);
            // lw r15, 56(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 56);
            // addiu r19, r0, 0
            c.S3 = (uint)(0 + 0);
            // lhu r2, 0(r15)
            c.V0 = (uint)m.ReadU16(c.T7);
            // lw r15, 60(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 60);
            // sll r2, r2, 16
            c.V0 = (uint)(c.V0) << 16;
            // sra r2, r2, 16
            c.V0 = (uint)((int)(c.V0) >> 16);
            // addiu r3, r2, -1
            c.V1 = (uint)(c.V0 + unchecked((uint)-1));
            // The halfword at data+2 is the frame count, and frame records start at data+6. Each
            // record is a 4-byte leading word followed by (per-frame count + 2) words, so the
            // stride is count·4 + 12. With the default of 15 the stride is 72 bytes. With fewer
            // than two frames the search is skipped, and both pointers stay on record 0.
            if ((int)c.V1 <= 0) {
                // sw r15, 56(r29)
                m.WriteU32(c.SP + 56, (uint)c.T7);
            } else {
                // sw r15, 56(r29)
                m.WriteU32(c.SP + 56, (uint)c.T7);
                // sll r2, r5, 2
                c.V0 = (uint)(c.A1) << 2;
                // addiu r5, r2, 12
                c.A1 = (uint)(c.V0 + 12);
                // This scans forward to the first record whose leading word is greater than A0,
                // using a signed compare. SP+60 is left on the record before it and SP+56 on that
                // record. The scan runs at most count − 1 steps, so a time past the last record
                // leaves SP+56 on the last record and SP+60 on the one before it.
                while (true) {
                    // lw r15, 56(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 56);
                    // lw r2, 0(r15)
                    c.V0 = (uint)m.ReadU32(c.T7);
                    // slt r2, r4, r2
                    c.V0 = (uint)(((int)(c.A0) < (int)(c.V0) ? 1 : 0));
                    // If this happens on the very first record, both pointers still name record 0.
                    // The span is then zero and no blend is done.
                    if (c.V0 != 0) {
                        goto L0;
                    }
                    // sw r15, 60(r29)
                    m.WriteU32(c.SP + 60, (uint)c.T7);
                    // addu r15, r15, r5
                    c.T7 = (uint)(c.T7 + c.A1);
                    // addiu r19, r19, 1
                    c.S3 = (uint)(c.S3 + 1);
                    // slt r2, r19, r3
                    c.V0 = (uint)(((int)(c.S3) < (int)(c.V1) ? 1 : 0));
                    if (c.V0 == 0) {
                        break;
                    }
                    // sw r15, 56(r29)
                    m.WriteU32(c.SP + 56, (uint)c.T7);
                }
                // sw r15, 56(r29)
                m.WriteU32(c.SP + 56, (uint)c.T7);
            }
            // lw r15, 56(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 56);
            // V0 and V1 receive the next and previous leading words. The word at 0x800AB010 is
            // added to twice the elapsed time. When it is nonzero, the weight is nonzero even when
            // A0 equals the previous time.
            L0: ;
            // lw r2, 0(r15)
            c.V0 = (uint)m.ReadU32(c.T7);
            // lw r15, 60(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 60);
            // lw r3, 0(r15)
            c.V1 = (uint)m.ReadU32(c.T7);
            // lui r5, 32779
            c.A1 = 0x800B0000u;
            // lw r5, -20464(r5)
            c.A1 = (uint)m.ReadU32(c.A1 - 20464);
            // subu r2, r2, r3
            c.V0 = (uint)((uint)(c.V0) - (uint)(c.V1));
            // sw r2, 76(r29)
            m.WriteU32(c.SP + 76, (uint)c.V0);
            // subu r2, r4, r3
            c.V0 = (uint)((uint)(c.A0) - (uint)(c.V1));
            // sll r2, r2, 1
            c.V0 = (uint)(c.V0) << 1;
            // lw r15, 76(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 76);
            // addu r2, r2, r5
            c.V0 = (uint)(c.V0 + c.A1);
            // sll r15, r15, 1
            c.T7 = (uint)(c.T7) << 1;
            // SP+76 holds twice the span and doubles as the blend flag. Zero means every bone
            // takes the previous record's values alone. That happens when both pointers name
            // records with equal leading words, or when A0 equals the previous time and the global
            // word is zero. FP is set to 1 in that case.
            if (c.T7 == 0) {
                // sw r15, 76(r29)
                m.WriteU32(c.SP + 76, (uint)c.T7);
            } else {
                // sw r15, 76(r29)
                m.WriteU32(c.SP + 76, (uint)c.T7);
                if (c.V1 != c.A0 || c.A1 != 0) {
                    goto L1;
                }
            }
            // sw r0, 76(r29)
            m.WriteU32(c.SP + 76, (uint)0);
            // addiu r30, r0, 1
            c.FP = (uint)(0 + 1);
            goto L2;
            // The blend weight is on a 4096 = fully-next scale: (((A0 − prev)·2 + global) << 12) /
            // ((next − prev)·2). Example: prev 10, next 14, A0 12, global 0 gives (4 << 12) / 8 =
            // 2048. With global 1 it gives 20480 / 8 = 2560. The weight is not clamped: A0 = 20
            // with the same two records gives 10240. The shift is done in 32 bits, so a numerator
            // above 524287 wraps.
            L1: ;
            c.T7 = (uint)m.ReadU32(c.SP + 76);
            c.V0 = (uint)(c.V0) << 12;
            if (c.T7 != 0) {
                // This is signed division with the CPU's defined results: quotient to LO,
                // remainder to HI. int.MinValue / −1 yields 0x80000000 and 0 instead of throwing.
                // On this path the divisor is twice a nonzero span, so it is even and never zero.
                if (c.V0 == 0x80000000u && c.T7 == uint.MaxValue) {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)(c.V0) / (int)(c.T7));
                    c.HI = (uint)((int)(c.V0) % (int)(c.T7));
                }
            }
            if (c.T7 == 0) {
                Bios.Break(c, m);
            }
            c.At = uint.MaxValue;
            if (c.T7 != c.At) {
                c.At = 0x80000000u;
            } else {
                c.At = 0x80000000u;
                if (c.V0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            // FP carries the weight through the whole bone loop. The loop relies on it surviving
            // each call to func_8007D0DC, since FP is a callee-saved register. It is restored from
            // SP+120 on exit.
            c.FP = (uint)(c.LO);
            // Both record pointers now skip the leading word, so they address the per-bone words.
            // Object fields are cached in the frame: +0 is the bone records (80-byte stride) at
            // SP+48, +104 the 6-byte rest triples at SP+64, +16 a second 80-byte-stride array at
            // SP+72, and +136 at SP+68.
            L2: ;
            // lw r15, 60(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 60);
            // addiu r15, r15, 4
            c.T7 = (uint)(c.T7 + 4);
            // sw r15, 60(r29)
            m.WriteU32(c.SP + 60, (uint)c.T7);
            // lw r15, 56(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 56);
            // addiu r15, r15, 4
            c.T7 = (uint)(c.T7 + 4);
            // sw r15, 56(r29)
            m.WriteU32(c.SP + 56, (uint)c.T7);
            // lw r15, 136(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 136);
            // lw r15, 0(r15)
            c.T7 = (uint)m.ReadU32(c.T7);
            // sw r15, 48(r29)
            m.WriteU32(c.SP + 48, (uint)c.T7);
            // lw r15, 136(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 136);
            // lw r15, 104(r15)
            c.T7 = (uint)m.ReadU32(c.T7 + 104);
            // sw r15, 64(r29)
            m.WriteU32(c.SP + 64, (uint)c.T7);
            // lw r15, 136(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 136);
            // lw r15, 16(r15)
            c.T7 = (uint)m.ReadU32(c.T7 + 16);
            // sw r15, 72(r29)
            m.WriteU32(c.SP + 72, (uint)c.T7);
            // lw r15, 136(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 136);
            // lw r2, 128(r15)
            c.V0 = (uint)m.ReadU32(c.T7 + 128);
            // lw r15, 136(r15)
            c.T7 = (uint)m.ReadU32(c.T7 + 136);
            // The object's word at +128 chooses between the mirrored loop below and the plain loop
            // that follows it.
            if (c.V0 == 0) {
                // sw r15, 68(r29)
                m.WriteU32(c.SP + 68, (uint)c.T7);
            } else {
                // sw r15, 68(r29)
                m.WriteU32(c.SP + 68, (uint)c.T7);
                // lw r15, 136(r29)
                c.T7 = (uint)m.ReadU32(c.SP + 136);
                // lw r2, 4(r15)
                c.V0 = (uint)m.ReadU32(c.T7 + 4);
                // addiu r19, r0, 0
                c.S3 = (uint)(0 + 0);
                // The object's word at +4 is the bone count; zero or negative poses nothing. S3
                // counts bones from 0 and is reread against +4 on every pass.
                if ((int)c.V0 <= 0) {
                    goto L25;
                }
                // addiu r19, r0, 0
                c.S3 = (uint)(0 + 0);
                // lw r15, 48(r29)
                c.T7 = (uint)m.ReadU32(c.SP + 48);
                // addiu r16, r15, 32
                c.S0 = (uint)(c.T7 + 32);
                // S0 tracks bone record +32, so S0 − 8, S0 − 4 and S0 address the +24, +28 and +32
                // fields. SP+52 is set to record +4 for the later call.
                while (true) {
                    // lw r15, 48(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 48);
                    // addiu r15, r15, 4
                    c.T7 = (uint)(c.T7 + 4);
                    // sw r15, 52(r29)
                    m.WriteU32(c.SP + 52, (uint)c.T7);
                    // lw r15, 136(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 136);
                    // lw r2, 112(r15)
                    c.V0 = (uint)m.ReadU32(c.T7 + 112);
                    // sll r3, r19, 2
                    c.V1 = (uint)(c.S3) << 2;
                    // addu r3, r3, r2
                    c.V1 = (uint)(c.V1 + c.V0);
                    // lw r17, 0(r3)
                    c.S1 = (uint)m.ReadU32(c.V1);
                    // An index of −1 copies the rest triple's sign-extended shorts into
                    // +24/+28/+32. It decodes no angles, makes no call and leaves word 0 as is. It
                    // is not negated, even in this mirrored loop.
                    c.V0 = uint.MaxValue;
                    if (c.S1 == c.V0) {
                        // lw r15, 64(r29)
                        c.T7 = (uint)m.ReadU32(c.SP + 64);
                        // lh r2, 0(r15)
                        c.V0 = (uint)(short)m.ReadU16(c.T7);
                        // sw r2, -8(r16)
                        m.WriteU32(c.S0 - 8, (uint)c.V0);
                        // lh r2, 2(r15)
                        c.V0 = (uint)(short)m.ReadU16(c.T7 + 2);
                        // sw r2, -4(r16)
                        m.WriteU32(c.S0 - 4, (uint)c.V0);
                        // lh r2, 4(r15)
                        c.V0 = (uint)(short)m.ReadU16(c.T7 + 4);
                        // sw r2, 0(r16)
                        m.WriteU32(c.S0, (uint)c.V0);
                    } else {
                        // A positive index skips the two words after word 0. Those 8 bytes are
                        // where bone 0's position (three shorts) is read. Example: index 3 reads
                        // word 5, at byte offset 20. Zero and negative indices other than −1 are
                        // used unchanged.
                        if ((int)c.S1 > 0) {
                            // addiu r17, r17, 2
                            c.S1 = (uint)(c.S1 + 2);
                        }
                        // lw r15, 76(r29)
                        c.T7 = (uint)m.ReadU32(c.SP + 76);
                        if (c.T7 != 0) {
                            // sll r3, r17, 2
                            c.V1 = (uint)(c.S1) << 2;
                        } else {
                            // With no blend, only the previous record's word is decoded. This
                            // mirrored loop negates Y and Z and keeps X. Together with the negated
                            // X position of bone 0, that is a reflection across the YZ plane. The
                            // negated Z is stored after the jump.
                            c.V1 = (uint)(c.S1) << 2;
                            c.T7 = (uint)m.ReadU32(c.SP + 60);
                            c.V0 = (uint)(c.S1) << 2;
                            c.V0 = (uint)(c.V0 + c.T7);
                            c.A1 = (uint)m.ReadU32(c.V0);
                            c.A1 = (uint)(c.A1) << 2;
                            c.V0 = (uint)((int)(c.A1) >> 22);
                            c.A1 = (uint)(c.A1) << 10;
                            c.V1 = (uint)((int)(c.A1) >> 22);
                            c.A1 = (uint)(c.A1) << 10;
                            c.V0 = (uint)(c.V0) << 2;
                            c.V1 = (uint)(c.V1) << 2;
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                            c.V0 = (uint)((int)(c.A1) >> 20);
                            m.WriteU32(c.SP + 28, (uint)c.V1);
                            c.V1 = (uint)(0u - (uint)(c.V1));
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                            c.V0 = (uint)(0u - (uint)(c.V0));
                            m.WriteU32(c.SP + 28, (uint)c.V1);
                            goto L12;
                        }
                        // S6, S7 and T9 address the next-frame angles at SP+24..32. S4, S5 and S2
                        // address the previous-frame angles at SP+36..44. SP+80 keeps a second
                        // copy of the previous Z for reloading.
                        c.S6 = (uint)(c.SP + 24);
                        c.S7 = (uint)(c.SP + 28);
                        c.T9 = (uint)(c.SP + 32);
                        c.S4 = (uint)(c.SP + 36);
                        c.S5 = (uint)(c.SP + 40);
                        c.T7 = (uint)m.ReadU32(c.SP + 56);
                        c.S2 = (uint)(c.SP + 44);
                        c.V0 = (uint)(c.V1 + c.T7);
                        c.A1 = (uint)m.ReadU32(c.V0);
                        c.T7 = (uint)m.ReadU32(c.SP + 60);
                        // Each packed angle word holds three signed 10-bit fields: X in bits
                        // 29–20, Y in bits 19–10 and Z in bits 9–0. The top two bits are dropped.
                        // Each field is scaled by 4, giving −2048..2044 on a 4096-per-turn scale.
                        // Z needs only a shift right by 20, because after 22 bits of left shift
                        // that shift already includes the ×4. Example: an X field of 0x1FF gives
                        // 2044, and 0x200 gives −2048.
                        c.A1 = (uint)(c.A1) << 2;
                        c.V0 = (uint)((int)(c.A1) >> 22);
                        c.A1 = (uint)(c.A1) << 10;
                        c.A0 = (uint)((int)(c.A1) >> 22);
                        c.A1 = (uint)(c.A1) << 10;
                        c.T0 = (uint)((int)(c.A1) >> 20);
                        c.V1 = (uint)(c.V1 + c.T7);
                        c.A2 = (uint)(c.V0) << 2;
                        c.A1 = (uint)m.ReadU32(c.V1);
                        c.A0 = (uint)(c.A0) << 2;
                        m.WriteU32(c.SP + 24, (uint)c.A2);
                        m.WriteU32(c.SP + 28, (uint)c.A0);
                        m.WriteU32(c.SP + 32, (uint)c.T0);
                        c.A1 = (uint)(c.A1) << 2;
                        c.V0 = (uint)((int)(c.A1) >> 22);
                        c.A1 = (uint)(c.A1) << 10;
                        c.V1 = (uint)((int)(c.A1) >> 22);
                        c.A1 = (uint)(c.A1) << 10;
                        c.T8 = (uint)(c.V0) << 2;
                        c.V1 = (uint)(c.V1) << 2;
                        c.A1 = (uint)((int)(c.A1) >> 20);
                        c.T3 = (uint)(c.T8);
                        // This unwraps the next-frame angles so each lies within a half turn of
                        // the previous frame's angle. It adds 4096 when prev − next ≥ 2048 and
                        // subtracts 4096 when prev − next < −2047. Example: previous 2000 and next
                        // −2000 become 2000 and 2096, a step of 96 instead of 4000.
                        c.V0 = (uint)((uint)(c.T3) - (uint)(c.A2));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        m.WriteU32(c.SP + 36, (uint)c.T8);
                        m.WriteU32(c.SP + 40, (uint)c.V1);
                        m.WriteU32(c.SP + 80, (uint)c.A1);
                        if (c.V0 != 0) {
                            m.WriteU32(c.SP + 44, (uint)c.A1);
                        } else {
                            m.WriteU32(c.SP + 44, (uint)c.A1);
                            c.V0 = (uint)(c.A2 + 4096);
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                        }
                        c.A3 = (uint)(c.V1);
                        c.V0 = (uint)((uint)(c.A3) - (uint)(c.A0));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)(c.A0 + 4096);
                        } else {
                            c.V0 = (uint)(c.A0 + 4096);
                            m.WriteU32(c.SP + 28, (uint)c.V0);
                        }
                        c.A2 = (uint)m.ReadU32(c.SP + 80);
                        c.V0 = (uint)((uint)(c.A2) - (uint)(c.T0));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)(c.T0 + 4096);
                        } else {
                            c.V0 = (uint)(c.T0 + 4096);
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                        }
                        c.A1 = (uint)m.ReadU32(c.SP + 24);
                        c.V0 = (uint)((uint)(c.T3) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                        } else {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                        }
                        c.A1 = (uint)m.ReadU32(c.SP + 28);
                        c.V0 = (uint)((uint)(c.A3) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                        } else {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 28, (uint)c.V0);
                        }
                        c.A1 = (uint)m.ReadU32(c.SP + 32);
                        c.V0 = (uint)((uint)(c.A2) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                        } else {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                        }
                        // This builds the second Euler solution for the same orientation, (x +
                        // 2048, 2048 − y, z + 2048). T0/A2/A3 hold it for the next frame. T6/T5/T4
                        // hold it for the previous frame and are wrapped later, against the next
                        // frame's final values.
                        c.V0 = 2048;
                        c.T5 = (uint)((uint)(c.V0) - (uint)(c.A3));
                        c.T4 = (uint)(c.A2 + c.V0);
                        c.A1 = (uint)m.ReadU32(c.SP + 24);
                        c.T2 = (uint)m.ReadU32(c.SP + 28);
                        c.T1 = (uint)m.ReadU32(c.SP + 32);
                        c.T0 = (uint)(c.A1 + c.V0);
                        c.A2 = (uint)((uint)(c.V0) - (uint)(c.T2));
                        c.A3 = (uint)(c.T1 + c.V0);
                        c.V0 = (uint)((uint)(c.T3) - (uint)(c.T0));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.T6 = (uint)(c.T3 + 2048);
                        } else {
                            c.T6 = (uint)(c.T3 + 2048);
                            // Adding 6144 is the half-turn offset plus one full turn in a single
                            // step. This keeps the alternate within a half turn of the previous
                            // angle.
                            c.T0 = (uint)(c.A1 + 6144);
                        }
                        c.V0 = (uint)((uint)(c.V1) - (uint)(c.A2));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.A2 = (uint)(c.A2 + 4096);
                        }
                        c.T7 = (uint)m.ReadU32(c.SP + 80);
                        c.V0 = (uint)((uint)(c.T7) - (uint)(c.A3));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)((uint)(c.T8) - (uint)(c.T0));
                        } else {
                            c.V0 = (uint)((uint)(c.T8) - (uint)(c.T0));
                            c.A3 = (uint)(c.T1 + 6144);
                        }
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.T0 = (uint)(c.T0 + unchecked((uint)-4096));
                        }
                        c.A0 = (uint)m.ReadU32(c.S5);
                        c.V0 = (uint)((uint)(c.A0) - (uint)(c.A2));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.A2 = (uint)(c.A2 + unchecked((uint)-4096));
                        }
                        c.V0 = (uint)m.ReadU32(c.S2);
                        c.V0 = (uint)((uint)(c.V0) - (uint)(c.A3));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.A3 = (uint)(c.A3 + unchecked((uint)-4096));
                        }
                        // This compares the two candidate next-frame triples by the sum of
                        // absolute per-axis differences from the previous frame. The alternate
                        // replaces SP+24..32 only when its sum is strictly smaller, so ties keep
                        // the decoded values. Example: previous (0, 1000, 0) and next (2000, 1100,
                        // 2000) cost 4100. The alternate (−48, 948, −48) costs 148, so the
                        // alternate is kept.
                        c.V0 = (uint)m.ReadU32(c.S4);
                        c.V1 = (uint)((uint)(c.V0) - (uint)(c.A1));
                        if ((int)c.V1 < 0) {
                            c.V1 = (uint)((uint)(c.A1) - (uint)(c.V0));
                        }
                        c.V0 = (uint)((uint)(c.A0) - (uint)(c.T2));
                        if ((int)c.V0 >= 0) {
                            c.T1 = (uint)(c.V1 + c.V0);
                        } else {
                            c.T1 = (uint)(c.V1 + c.V0);
                            c.V0 = (uint)((uint)(c.T2) - (uint)(c.A0));
                            c.T1 = (uint)(c.V1 + c.V0);
                        }
                        c.V0 = (uint)m.ReadU32(c.S4);
                        c.V1 = (uint)((uint)(c.V0) - (uint)(c.T0));
                        if ((int)c.V1 < 0) {
                            c.V1 = (uint)((uint)(c.T0) - (uint)(c.V0));
                        }
                        c.A0 = (uint)m.ReadU32(c.S5);
                        c.V0 = (uint)((uint)(c.A0) - (uint)(c.A2));
                        if ((int)c.V0 < 0) {
                            c.V0 = (uint)((uint)(c.A2) - (uint)(c.A0));
                        }
                        c.A0 = (uint)(c.V1 + c.V0);
                        c.V1 = (uint)m.ReadU32(c.S2);
                        c.V0 = (uint)((uint)(c.V1) - (uint)(c.A3));
                        if ((int)c.V0 >= 0) {
                            c.A1 = (uint)(c.A0 + c.V0);
                        } else {
                            c.A1 = (uint)(c.A0 + c.V0);
                            c.V0 = (uint)((uint)(c.A3) - (uint)(c.V1));
                            c.A1 = (uint)(c.A0 + c.V0);
                        }
                        c.A0 = (uint)m.ReadU32(c.S2);
                        c.V0 = (uint)m.ReadU32(c.T9);
                        c.V1 = (uint)((uint)(c.A0) - (uint)(c.V0));
                        if ((int)c.V1 < 0) {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        } else {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                            c.V0 = (uint)(c.T1 + c.V1);
                            c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                            if (c.V0 == 0) {
                                goto L4;
                            }
                            m.WriteU32(c.S6, (uint)c.T0);
                            goto L3;
                        }
                        c.V0 = (uint)(c.T1 + c.V0);
                        c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                        if (c.V0 == 0) {
                            goto L4;
                        }
                        m.WriteU32(c.S6, (uint)c.T0);
                        L3: ;
                        m.WriteU32(c.S7, (uint)c.A2);
                        m.WriteU32(c.T9, (uint)c.A3);
                        L4: ;
                        // The same test is applied to the previous frame's alternate, measured
                        // against the next-frame triple as it now stands. Only SP+36..44 can
                        // change here; the next triple is left alone.
                        c.A0 = (uint)m.ReadU32(c.S6);
                        c.V0 = (uint)((uint)(c.T6) - (uint)(c.A0));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.T6 = (uint)(c.T6 + unchecked((uint)-4096));
                        }
                        c.A1 = (uint)m.ReadU32(c.S7);
                        c.V0 = (uint)((uint)(c.T5) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.T5 = (uint)(c.T5 + unchecked((uint)-4096));
                        }
                        c.V1 = (uint)m.ReadU32(c.T9);
                        c.V0 = (uint)((uint)(c.T4) - (uint)(c.V1));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)((uint)(c.T6) - (uint)(c.A0));
                        } else {
                            c.V0 = (uint)((uint)(c.T6) - (uint)(c.A0));
                            c.T4 = (uint)(c.T4 + unchecked((uint)-4096));
                        }
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)((uint)(c.T5) - (uint)(c.A1));
                        } else {
                            c.V0 = (uint)((uint)(c.T5) - (uint)(c.A1));
                            c.T6 = (uint)(c.T6 + 4096);
                        }
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)((uint)(c.T4) - (uint)(c.V1));
                        } else {
                            c.V0 = (uint)((uint)(c.T4) - (uint)(c.V1));
                            c.T5 = (uint)(c.T5 + 4096);
                        }
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.T4 = (uint)(c.T4 + 4096);
                        }
                        c.V0 = (uint)m.ReadU32(c.S4);
                        c.V1 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        if ((int)c.V1 < 0) {
                            c.V1 = (uint)((uint)(c.A0) - (uint)(c.V0));
                        }
                        c.A0 = (uint)m.ReadU32(c.S5);
                        c.V0 = (uint)((uint)(c.A0) - (uint)(c.A1));
                        if ((int)c.V0 >= 0) {
                            c.A2 = (uint)(c.V1 + c.V0);
                        } else {
                            c.A2 = (uint)(c.V1 + c.V0);
                            c.V0 = (uint)((uint)(c.A1) - (uint)(c.A0));
                            c.A2 = (uint)(c.V1 + c.V0);
                        }
                        c.V0 = (uint)m.ReadU32(c.S6);
                        c.A0 = (uint)((uint)(c.T6) - (uint)(c.V0));
                        if ((int)c.A0 < 0) {
                            c.A0 = (uint)((uint)(c.V0) - (uint)(c.T6));
                        }
                        c.V0 = (uint)m.ReadU32(c.S7);
                        c.V1 = (uint)((uint)(c.T5) - (uint)(c.V0));
                        if ((int)c.V1 < 0) {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.T5));
                        } else {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.T5));
                            c.A0 = (uint)(c.A0 + c.V1);
                            goto L5;
                        }
                        c.A0 = (uint)(c.A0 + c.V0);
                        L5: ;
                        c.V1 = (uint)m.ReadU32(c.T9);
                        c.V0 = (uint)((uint)(c.T4) - (uint)(c.V1));
                        if ((int)c.V0 >= 0) {
                            c.A1 = (uint)(c.A0 + c.V0);
                        } else {
                            c.A1 = (uint)(c.A0 + c.V0);
                            c.V0 = (uint)((uint)(c.V1) - (uint)(c.T4));
                            c.A1 = (uint)(c.A0 + c.V0);
                        }
                        c.A0 = (uint)m.ReadU32(c.S2);
                        c.V0 = (uint)m.ReadU32(c.T9);
                        c.V1 = (uint)((uint)(c.A0) - (uint)(c.V0));
                        if ((int)c.V1 < 0) {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        } else {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                            c.V0 = (uint)(c.A2 + c.V1);
                            c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                            if (c.V0 != 0) {
                                c.T1 = (uint)(c.SP + 24);
                                goto L6;
                            }
                            c.T1 = (uint)(c.SP + 24);
                            c.T2 = (uint)(c.SP + 28);
                            goto L8;
                        }
                        c.V0 = (uint)(c.A2 + c.V0);
                        c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                        if (c.V0 == 0) {
                            c.T1 = (uint)(c.SP + 24);
                            goto L7;
                        }
                        c.T1 = (uint)(c.SP + 24);
                        L6: ;
                        m.WriteU32(c.S4, (uint)c.T6);
                        m.WriteU32(c.S5, (uint)c.T5);
                        m.WriteU32(c.S2, (uint)c.T4);
                        c.T1 = (uint)(c.SP + 24);
                        L7: ;
                        c.T2 = (uint)(c.SP + 28);
                        L8: ;
                        // These are the per-axis deltas between the two chosen triples. In this
                        // mirrored loop X is next − prev, but Y and Z are prev − next. Each delta
                        // is wrapped by first subtracting 4096 when ≥ 2048, then adding 4096 when
                        // < −2047. Because of that order, exactly −2048 ends as 2048, so the range
                        // is −2047..2048.
                        c.V1 = (uint)m.ReadU32(c.SP + 24);
                        c.V0 = (uint)m.ReadU32(c.SP + 36);
                        c.A0 = (uint)m.ReadU32(c.SP + 28);
                        c.A1 = (uint)m.ReadU32(c.SP + 32);
                        c.A2 = (uint)((uint)(c.V1) - (uint)(c.V0));
                        c.V0 = (uint)m.ReadU32(c.SP + 40);
                        c.V1 = (uint)m.ReadU32(c.SP + 44);
                        c.T3 = (uint)(c.SP + 32);
                        m.WriteU32(c.SP + 24, (uint)c.A2);
                        c.A0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        c.V1 = (uint)((uint)(c.V1) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.A2) < 2048 ? 1 : 0));
                        m.WriteU32(c.SP + 28, (uint)c.A0);
                        if (c.V0 != 0) {
                            m.WriteU32(c.SP + 32, (uint)c.V1);
                        } else {
                            m.WriteU32(c.SP + 32, (uint)c.V1);
                            c.V0 = (uint)(c.A2 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                        }
                        c.V0 = (uint)(((int)(c.A0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)(((int)(c.V1) < 2048 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.V1) < 2048 ? 1 : 0));
                            c.V0 = (uint)(c.A0 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 28, (uint)c.V0);
                            c.V0 = (uint)(((int)(c.V1) < 2048 ? 1 : 0));
                        }
                        if (c.V0 != 0) {
                            c.V0 = (uint)(c.V1 + unchecked((uint)-4096));
                        } else {
                            c.V0 = (uint)(c.V1 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                        }
                        c.V1 = (uint)m.ReadU32(c.SP + 24);
                        c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.V1 + 4096);
                        } else {
                            c.V0 = (uint)(c.V1 + 4096);
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                        }
                        c.V1 = (uint)m.ReadU32(c.SP + 28);
                        c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.V1 + 4096);
                        } else {
                            c.V0 = (uint)(c.V1 + 4096);
                            m.WriteU32(c.SP + 28, (uint)c.V0);
                        }
                        c.V1 = (uint)m.ReadU32(c.SP + 32);
                        c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.V1 + 4096);
                        } else {
                            c.V0 = (uint)(c.V1 + 4096);
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                        }
                        // This builds a second candidate for the deltas: all three are moved by
                        // half a turn, downward when the X delta is ≥ 0 and upward otherwise, then
                        // re-wrapped. Example: deltas (1500, 1500, 1500) become (−548, −548,
                        // −548).
                        c.V0 = (uint)m.ReadU32(c.SP + 24);
                        if ((int)c.V0 >= 0) {
                            c.T0 = (uint)(c.V0 + unchecked((uint)-2048));
                        } else {
                            c.T0 = (uint)(c.V0 + unchecked((uint)-2048));
                            c.T0 = (uint)(c.V0 + 2048);
                            c.V0 = (uint)m.ReadU32(c.SP + 28);
                            c.V1 = (uint)m.ReadU32(c.SP + 32);
                            c.A2 = (uint)(c.V0 + 2048);
                            c.V1 = (uint)(c.V1 + 2048);
                            goto L9;
                        }
                        c.V0 = (uint)m.ReadU32(c.SP + 28);
                        c.V1 = (uint)m.ReadU32(c.SP + 32);
                        c.A2 = (uint)(c.V0 + unchecked((uint)-2048));
                        c.V1 = (uint)(c.V1 + unchecked((uint)-2048));
                        L9: ;
                        c.V0 = (uint)(((int)(c.T0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)(((int)(c.A2) < 2048 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.A2) < 2048 ? 1 : 0));
                            c.T0 = (uint)(c.T0 + unchecked((uint)-4096));
                        }
                        if (c.V0 != 0) {
                            c.V0 = (uint)(((int)(c.V1) < 2048 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.V1) < 2048 ? 1 : 0));
                            c.A2 = (uint)(c.A2 + unchecked((uint)-4096));
                        }
                        if (c.V0 != 0) {
                            c.V0 = (uint)(((int)(c.T0) < -2047 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.T0) < -2047 ? 1 : 0));
                            c.V1 = (uint)(c.V1 + unchecked((uint)-4096));
                        }
                        if (c.V0 == 0) {
                            c.V0 = (uint)(((int)(c.A2) < -2047 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.A2) < -2047 ? 1 : 0));
                            c.T0 = (uint)(c.T0 + 4096);
                        }
                        if (c.V0 == 0) {
                            c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                            c.A2 = (uint)(c.A2 + 4096);
                        }
                        if (c.V0 != 0) {
                            c.V1 = (uint)(c.V1 + 4096);
                        }
                        // T1, T2 and T3 address the X, Y and Z deltas. The shifted deltas replace
                        // them only when the sum of their magnitudes is strictly smaller. In the
                        // example, 1644 against 4500 means the shifted deltas are kept.
                        c.V0 = (uint)m.ReadU32(c.T1);
                        c.A0 = (uint)m.ReadU32(c.T2);
                        if ((int)c.V0 < 0) {
                            c.V0 = (uint)(0u - (uint)(c.V0));
                        }
                        if ((int)c.A0 >= 0) {
                            c.A3 = (uint)(c.V0 + c.A0);
                        } else {
                            c.A3 = (uint)(c.V0 + c.A0);
                            c.A3 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        }
                        if ((int)c.T0 >= 0) {
                            c.A0 = (uint)(c.T0);
                        } else {
                            c.A0 = (uint)(c.T0);
                            c.A0 = (uint)(0u - (uint)(c.A0));
                        }
                        if ((int)c.A2 >= 0) {
                            c.V0 = (uint)(c.A0 + c.A2);
                        } else {
                            c.V0 = (uint)(c.A0 + c.A2);
                            c.V0 = (uint)((uint)(c.A0) - (uint)(c.A2));
                        }
                        if ((int)c.V1 >= 0) {
                            c.A1 = (uint)(c.V0 + c.V1);
                        } else {
                            c.A1 = (uint)(c.V0 + c.V1);
                            c.A1 = (uint)((uint)(c.V0) - (uint)(c.V1));
                        }
                        c.A0 = (uint)m.ReadU32(c.T3);
                        if ((int)c.A0 < 0) {
                            c.V0 = (uint)(c.A3 + c.A0);
                        } else {
                            c.V0 = (uint)(c.A3 + c.A0);
                            c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                            if (c.V0 == 0) {
                                goto L11;
                            }
                            m.WriteU32(c.T1, (uint)c.T0);
                            goto L10;
                        }
                        c.V0 = (uint)((uint)(c.A3) - (uint)(c.A0));
                        c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                        if (c.V0 == 0) {
                            goto L11;
                        }
                        m.WriteU32(c.T1, (uint)c.T0);
                        L10: ;
                        m.WriteU32(c.T2, (uint)c.A2);
                        m.WriteU32(c.T3, (uint)c.V1);
                        L11: ;
                        c.V0 = (uint)m.ReadU32(c.SP + 24);
                        // The weight is applied per axis: X = prev + (dX·w >> 12). Only the low 32
                        // bits of the 64-bit product are used, and the shift is arithmetic.
                        // Example: prev 2000, dX 96, w 2048 gives 2048.
                        long scaledX = (long)(int)(c.V0) * (long)(int)(c.FP);
                        c.LO = (uint)scaledX;
                        c.HI = (uint)(scaledX >> 32);
                        c.A3 = (uint)(c.LO);
                        c.V0 = (uint)m.ReadU32(c.SP + 28);
                        long scaledY = (long)(int)(c.V0) * (long)(int)(c.FP);
                        c.LO = (uint)scaledY;
                        c.HI = (uint)(scaledY >> 32);
                        c.A0 = (uint)(c.LO);
                        c.V0 = (uint)m.ReadU32(c.SP + 32);
                        c.V1 = (uint)m.ReadU32(c.SP + 36);
                        long scaledZ = (long)(int)(c.V0) * (long)(int)(c.FP);
                        c.LO = (uint)scaledZ;
                        c.HI = (uint)(scaledZ >> 32);
                        c.V0 = (uint)((int)(c.A3) >> 12);
                        m.WriteU32(c.SP + 24, (uint)c.V0);
                        c.V0 = (uint)(c.V0 + c.V1);
                        c.V1 = (uint)m.ReadU32(c.SP + 40);
                        m.WriteU32(c.SP + 24, (uint)c.V0);
                        c.V0 = (uint)((int)(c.A0) >> 12);
                        m.WriteU32(c.SP + 28, (uint)c.V0);
                        // The Y delta here is prev − next, and prev is subtracted afterwards. The
                        // stored value is therefore the negated blend, −(prev + (next −
                        // prev)·w/4096), up to rounding. This matches the negated Y and Z of the
                        // unblended mirrored path.
                        c.V0 = (uint)((uint)(c.V0) - (uint)(c.V1));
                        c.V1 = (uint)m.ReadU32(c.SP + 44);
                        m.WriteU32(c.SP + 28, (uint)c.V0);
                        c.A1 = (uint)(c.LO);
                        c.V0 = (uint)((int)(c.A1) >> 12);
                        m.WriteU32(c.SP + 32, (uint)c.V0);
                        c.V0 = (uint)((uint)(c.V0) - (uint)(c.V1));
                        L12: ;
                        m.WriteU32(c.SP + 32, (uint)c.V0);
                        // The three angles are truncated to 16 bits and packed at SP+16. That
                        // address goes in A0 and bone record +4 in A1. The same angles, shifted
                        // left 16, go to +32/+36/+40 of the matching record in the +16 array.
                        // Examples: 2048 becomes 0x08000000, and −48 becomes 0xFFD00000.
                        c.A0 = (uint)(c.SP + 16);
                        c.V1 = (uint)m.ReadU16(c.SP + 24);
                        c.A2 = (uint)m.ReadU16(c.SP + 28);
                        c.A3 = (uint)m.ReadU16(c.SP + 32);
                        c.V0 = (uint)m.ReadU32(c.SP + 24);
                        c.A1 = (uint)m.ReadU32(c.SP + 52);
                        c.T7 = (uint)m.ReadU32(c.SP + 72);
                        c.V0 = (uint)(c.V0) << 16;
                        m.WriteU16(c.SP + 16, (ushort)c.V1);
                        m.WriteU16(c.SP + 18, (ushort)c.A2);
                        m.WriteU16(c.SP + 20, (ushort)c.A3);
                        m.WriteU32(c.T7 + 32, (uint)c.V0);
                        c.V0 = (uint)m.ReadU32(c.SP + 28);
                        c.V1 = (uint)m.ReadU32(c.SP + 32);
                        c.V0 = (uint)(c.V0) << 16;
                        c.V1 = (uint)(c.V1) << 16;
                        m.WriteU32(c.T7 + 36, (uint)c.V0);
                        m.WriteU32(c.T7 + 40, (uint)c.V1);
                        // RA is set to the return point before the call. Afterwards the loop still
                        // needs S0, S1, S3 and FP to hold the bone pointer, index, counter and
                        // weight.
                        c.RA = 0x8007C624u;
                        func_8007D0DC(c, m);
                        // Only bone 0 gets a position, and only when the object's word at +136 is
                        // zero. The position is three shorts read at record + index·4 + 4.
                        if (c.S3 == 0) {
                            c.T7 = (uint)m.ReadU32(c.SP + 68);
                            if (c.T7 == 0) {
                                c.T7 = (uint)m.ReadU32(c.SP + 76);
                                if (c.T7 != 0) {
                                    c.V0 = (uint)(c.S1) << 2;
                                } else {
                                    // With no blend, the previous record's shorts are written
                                    // directly. The bone receives a negated X, while SP+24 keeps
                                    // the unnegated value.
                                    c.V0 = (uint)(c.S1) << 2;
                                    c.T7 = (uint)m.ReadU32(c.SP + 60);
                                    c.V0 = (uint)(c.V0 + 4);
                                    c.T0 = (uint)(c.T7 + c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.T0);
                                    c.V1 = (uint)(short)m.ReadU16(c.T0 + 2);
                                    c.A0 = (uint)(short)m.ReadU16(c.T0 + 4);
                                    m.WriteU32(c.SP + 24, (uint)c.V0);
                                    c.V0 = (uint)(0u - (uint)(c.V0));
                                    m.WriteU32(c.SP + 28, (uint)c.V1);
                                    m.WriteU32(c.SP + 32, (uint)c.A0);
                                    m.WriteU32(c.S0 - 8, (uint)c.V0);
                                    m.WriteU32(c.S0 - 4, (uint)c.V1);
                                    m.WriteU32(c.S0, (uint)c.A0);
                                    goto L13;
                                }
                                // For the blend, Y and Z are prev + ((next − prev)·w >> 12). X is
                                // computed from prev − next with prev subtracted, which gives the
                                // negated blended X.
                                c.T7 = (uint)m.ReadU32(c.SP + 56);
                                c.V0 = (uint)(c.V0 + 4);
                                c.T0 = (uint)(c.T7 + c.V0);
                                c.V1 = (uint)(short)m.ReadU16(c.T0);
                                c.A2 = (uint)(short)m.ReadU16(c.T0 + 2);
                                c.T7 = (uint)m.ReadU32(c.SP + 60);
                                c.A3 = (uint)(short)m.ReadU16(c.T0 + 4);
                                c.T0 = (uint)(c.T7 + c.V0);
                                c.A0 = (uint)(short)m.ReadU16(c.T0 + 2);
                                c.V0 = (uint)((uint)(c.A2) - (uint)(c.A0));
                                long blendY = (long)(int)(c.V0) * (long)(int)(c.FP);
                                c.LO = (uint)blendY;
                                c.HI = (uint)(blendY >> 32);
                                c.A1 = (uint)(short)m.ReadU16(c.T0 + 4);
                                c.T1 = (uint)(c.LO);
                                c.V0 = (uint)((uint)(c.A3) - (uint)(c.A1));
                                long blendZ = (long)(int)(c.V0) * (long)(int)(c.FP);
                                c.LO = (uint)blendZ;
                                c.HI = (uint)(blendZ >> 32);
                                m.WriteU32(c.SP + 24, (uint)c.V1);
                                m.WriteU32(c.SP + 28, (uint)c.A2);
                                m.WriteU32(c.SP + 32, (uint)c.A3);
                                c.A2 = (uint)(short)m.ReadU16(c.T0);
                                c.V0 = (uint)(c.LO);
                                m.WriteU32(c.SP + 40, (uint)c.A0);
                                c.V1 = (uint)((uint)(c.A2) - (uint)(c.V1));
                                long blendX = (long)(int)(c.V1) * (long)(int)(c.FP);
                                c.LO = (uint)blendX;
                                c.HI = (uint)(blendX >> 32);
                                m.WriteU32(c.SP + 44, (uint)c.A1);
                                m.WriteU32(c.SP + 36, (uint)c.A2);
                                c.V1 = (uint)((int)(c.T1) >> 12);
                                c.V1 = (uint)(c.V1 + c.A0);
                                c.V0 = (uint)((int)(c.V0) >> 12);
                                c.V0 = (uint)(c.V0 + c.A1);
                                m.WriteU32(c.SP + 28, (uint)c.V1);
                                m.WriteU32(c.S0 - 4, (uint)c.V1);
                                m.WriteU32(c.SP + 32, (uint)c.V0);
                                m.WriteU32(c.S0, (uint)c.V0);
                                m.WriteU32(c.S0 - 4, (uint)c.V1);
                                c.A3 = (uint)(c.LO);
                                c.V0 = (uint)((int)(c.A3) >> 12);
                                c.V0 = (uint)((uint)(c.V0) - (uint)(c.A2));
                                m.WriteU32(c.SP + 24, (uint)c.V0);
                                m.WriteU32(c.S0 - 8, (uint)c.V0);
                            }
                        }
                        // Word 0 of the bone record is cleared for every bone that took the angle
                        // path. Entries of −1 skip this.
                        L13: ;
                        c.T7 = (uint)m.ReadU32(c.SP + 48);
                        m.WriteU32(c.T7, (uint)0);
                    }
                    // lw r15, 64(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 64);
                    // addiu r15, r15, 6
                    c.T7 = (uint)(c.T7 + 6);
                    // sw r15, 64(r29)
                    m.WriteU32(c.SP + 64, (uint)c.T7);
                    // lw r15, 48(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 48);
                    // addiu r15, r15, 80
                    c.T7 = (uint)(c.T7 + 80);
                    // sw r15, 48(r29)
                    m.WriteU32(c.SP + 48, (uint)c.T7);
                    // lw r15, 136(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 136);
                    // addiu r19, r19, 1
                    c.S3 = (uint)(c.S3 + 1);
                    // lw r2, 4(r15)
                    c.V0 = (uint)m.ReadU32(c.T7 + 4);
                    // lw r15, 72(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 72);
                    // addiu r16, r16, 80
                    c.S0 = (uint)(c.S0 + 80);
                    // addiu r15, r15, 80
                    c.T7 = (uint)(c.T7 + 80);
                    // slt r2, r19, r2
                    c.V0 = (uint)(((int)(c.S3) < (int)(c.V0) ? 1 : 0));
                    // The rest-triple pointer advances 6 bytes; the bone records and the +16 array
                    // advance 80 bytes each. The loop exits once S3 reaches the count at object
                    // +4.
                    if (c.V0 == 0) {
                        break;
                    }
                    // sw r15, 72(r29)
                    m.WriteU32(c.SP + 72, (uint)c.T7);
                }
                // sw r15, 72(r29)
                m.WriteU32(c.SP + 72, (uint)c.T7);
                goto L25;
            }
            // lw r15, 136(r29)
            c.T7 = (uint)m.ReadU32(c.SP + 136);
            // lw r2, 4(r15)
            c.V0 = (uint)m.ReadU32(c.T7 + 4);
            // This is the plain loop. It uses the index table at +108 and matches the mirrored
            // loop except that no value is negated.
            if ((int)c.V0 <= 0) {
                // addiu r19, r0, 0
                c.S3 = (uint)(0 + 0);
            } else {
                // addiu r19, r0, 0
                c.S3 = (uint)(0 + 0);
                // lw r15, 48(r29)
                c.T7 = (uint)m.ReadU32(c.SP + 48);
                // addiu r16, r15, 32
                c.S0 = (uint)(c.T7 + 32);
                while (true) {
                    // lw r15, 48(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 48);
                    // addiu r15, r15, 4
                    c.T7 = (uint)(c.T7 + 4);
                    // sw r15, 52(r29)
                    m.WriteU32(c.SP + 52, (uint)c.T7);
                    // lw r15, 136(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 136);
                    // lw r2, 108(r15)
                    c.V0 = (uint)m.ReadU32(c.T7 + 108);
                    // sll r3, r19, 2
                    c.V1 = (uint)(c.S3) << 2;
                    // addu r3, r3, r2
                    c.V1 = (uint)(c.V1 + c.V0);
                    // lw r17, 0(r3)
                    c.S1 = (uint)m.ReadU32(c.V1);
                    // An index of −1 copies the rest triple unchanged, as in the mirrored loop.
                    c.V0 = uint.MaxValue;
                    if (c.S1 == c.V0) {
                        // lw r15, 64(r29)
                        c.T7 = (uint)m.ReadU32(c.SP + 64);
                        // lh r2, 0(r15)
                        c.V0 = (uint)(short)m.ReadU16(c.T7);
                        // sw r2, -8(r16)
                        m.WriteU32(c.S0 - 8, (uint)c.V0);
                        // lh r2, 2(r15)
                        c.V0 = (uint)(short)m.ReadU16(c.T7 + 2);
                        // sw r2, -4(r16)
                        m.WriteU32(c.S0 - 4, (uint)c.V0);
                        // lh r2, 4(r15)
                        c.V0 = (uint)(short)m.ReadU16(c.T7 + 4);
                        // sw r2, 0(r16)
                        m.WriteU32(c.S0, (uint)c.V0);
                    } else {
                        if ((int)c.S1 > 0) {
                            // addiu r17, r17, 2
                            c.S1 = (uint)(c.S1 + 2);
                        }
                        // lw r15, 76(r29)
                        c.T7 = (uint)m.ReadU32(c.SP + 76);
                        // With no blend, X, Y and Z are decoded from the previous record and
                        // stored as they are.
                        if (c.T7 != 0) {
                            // sll r3, r17, 2
                            c.V1 = (uint)(c.S1) << 2;
                        } else {
                            c.V1 = (uint)(c.S1) << 2;
                            c.T7 = (uint)m.ReadU32(c.SP + 60);
                            c.V0 = (uint)(c.S1) << 2;
                            c.V0 = (uint)(c.V0 + c.T7);
                            c.A1 = (uint)m.ReadU32(c.V0);
                            c.A1 = (uint)(c.A1) << 2;
                            c.V0 = (uint)((int)(c.A1) >> 22);
                            c.A1 = (uint)(c.A1) << 10;
                            c.V1 = (uint)((int)(c.A1) >> 22);
                            c.A1 = (uint)(c.A1) << 10;
                            c.V0 = (uint)(c.V0) << 2;
                            c.V1 = (uint)(c.V1) << 2;
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                            c.V0 = (uint)((int)(c.A1) >> 20);
                            m.WriteU32(c.SP + 28, (uint)c.V1);
                            goto L23;
                        }
                        c.S6 = (uint)(c.SP + 24);
                        c.S7 = (uint)(c.SP + 28);
                        c.T9 = (uint)(c.SP + 32);
                        c.S4 = (uint)(c.SP + 36);
                        c.S5 = (uint)(c.SP + 40);
                        c.T7 = (uint)m.ReadU32(c.SP + 56);
                        c.S2 = (uint)(c.SP + 44);
                        c.V0 = (uint)(c.V1 + c.T7);
                        c.A1 = (uint)m.ReadU32(c.V0);
                        c.T7 = (uint)m.ReadU32(c.SP + 60);
                        // This uses the same 10-bit field layout and ×4 scaling as the mirrored
                        // loop.
                        c.A1 = (uint)(c.A1) << 2;
                        c.V0 = (uint)((int)(c.A1) >> 22);
                        c.A1 = (uint)(c.A1) << 10;
                        c.A0 = (uint)((int)(c.A1) >> 22);
                        c.A1 = (uint)(c.A1) << 10;
                        c.T0 = (uint)((int)(c.A1) >> 20);
                        c.V1 = (uint)(c.V1 + c.T7);
                        c.A2 = (uint)(c.V0) << 2;
                        c.A1 = (uint)m.ReadU32(c.V1);
                        c.A0 = (uint)(c.A0) << 2;
                        m.WriteU32(c.SP + 24, (uint)c.A2);
                        m.WriteU32(c.SP + 28, (uint)c.A0);
                        m.WriteU32(c.SP + 32, (uint)c.T0);
                        c.A1 = (uint)(c.A1) << 2;
                        c.V0 = (uint)((int)(c.A1) >> 22);
                        c.A1 = (uint)(c.A1) << 10;
                        c.V1 = (uint)((int)(c.A1) >> 22);
                        c.A1 = (uint)(c.A1) << 10;
                        c.T8 = (uint)(c.V0) << 2;
                        c.V1 = (uint)(c.V1) << 2;
                        c.A1 = (uint)((int)(c.A1) >> 20);
                        c.T3 = (uint)(c.T8);
                        c.V0 = (uint)((uint)(c.T3) - (uint)(c.A2));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        m.WriteU32(c.SP + 36, (uint)c.T8);
                        m.WriteU32(c.SP + 40, (uint)c.V1);
                        m.WriteU32(c.SP + 80, (uint)c.A1);
                        if (c.V0 != 0) {
                            m.WriteU32(c.SP + 44, (uint)c.A1);
                        } else {
                            m.WriteU32(c.SP + 44, (uint)c.A1);
                            c.V0 = (uint)(c.A2 + 4096);
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                        }
                        c.A3 = (uint)(c.V1);
                        c.V0 = (uint)((uint)(c.A3) - (uint)(c.A0));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)(c.A0 + 4096);
                        } else {
                            c.V0 = (uint)(c.A0 + 4096);
                            m.WriteU32(c.SP + 28, (uint)c.V0);
                        }
                        c.A2 = (uint)m.ReadU32(c.SP + 80);
                        c.V0 = (uint)((uint)(c.A2) - (uint)(c.T0));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)(c.T0 + 4096);
                        } else {
                            c.V0 = (uint)(c.T0 + 4096);
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                        }
                        c.A1 = (uint)m.ReadU32(c.SP + 24);
                        c.V0 = (uint)((uint)(c.T3) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                        } else {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                        }
                        c.A1 = (uint)m.ReadU32(c.SP + 28);
                        c.V0 = (uint)((uint)(c.A3) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                        } else {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 28, (uint)c.V0);
                        }
                        c.A1 = (uint)m.ReadU32(c.SP + 32);
                        c.V0 = (uint)((uint)(c.A2) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                        } else {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                        }
                        // This builds the same alternate Euler triple, chosen by the same strict
                        // sum-of-differences test.
                        c.V0 = 2048;
                        c.T5 = (uint)((uint)(c.V0) - (uint)(c.A3));
                        c.T4 = (uint)(c.A2 + c.V0);
                        c.A1 = (uint)m.ReadU32(c.SP + 24);
                        c.T2 = (uint)m.ReadU32(c.SP + 28);
                        c.T1 = (uint)m.ReadU32(c.SP + 32);
                        c.T0 = (uint)(c.A1 + c.V0);
                        c.A2 = (uint)((uint)(c.V0) - (uint)(c.T2));
                        c.A3 = (uint)(c.T1 + c.V0);
                        c.V0 = (uint)((uint)(c.T3) - (uint)(c.T0));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.T6 = (uint)(c.T3 + 2048);
                        } else {
                            c.T6 = (uint)(c.T3 + 2048);
                            c.T0 = (uint)(c.A1 + 6144);
                        }
                        c.V0 = (uint)((uint)(c.V1) - (uint)(c.A2));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.A2 = (uint)(c.A2 + 4096);
                        }
                        c.T7 = (uint)m.ReadU32(c.SP + 80);
                        c.V0 = (uint)((uint)(c.T7) - (uint)(c.A3));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)((uint)(c.T8) - (uint)(c.T0));
                        } else {
                            c.V0 = (uint)((uint)(c.T8) - (uint)(c.T0));
                            c.A3 = (uint)(c.T1 + 6144);
                        }
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.T0 = (uint)(c.T0 + unchecked((uint)-4096));
                        }
                        c.A0 = (uint)m.ReadU32(c.S5);
                        c.V0 = (uint)((uint)(c.A0) - (uint)(c.A2));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.A2 = (uint)(c.A2 + unchecked((uint)-4096));
                        }
                        c.V0 = (uint)m.ReadU32(c.S2);
                        c.V0 = (uint)((uint)(c.V0) - (uint)(c.A3));
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.A3 = (uint)(c.A3 + unchecked((uint)-4096));
                        }
                        c.V0 = (uint)m.ReadU32(c.S4);
                        c.V1 = (uint)((uint)(c.V0) - (uint)(c.A1));
                        if ((int)c.V1 < 0) {
                            c.V1 = (uint)((uint)(c.A1) - (uint)(c.V0));
                        }
                        c.V0 = (uint)((uint)(c.A0) - (uint)(c.T2));
                        if ((int)c.V0 >= 0) {
                            c.T1 = (uint)(c.V1 + c.V0);
                        } else {
                            c.T1 = (uint)(c.V1 + c.V0);
                            c.V0 = (uint)((uint)(c.T2) - (uint)(c.A0));
                            c.T1 = (uint)(c.V1 + c.V0);
                        }
                        c.V0 = (uint)m.ReadU32(c.S4);
                        c.V1 = (uint)((uint)(c.V0) - (uint)(c.T0));
                        if ((int)c.V1 < 0) {
                            c.V1 = (uint)((uint)(c.T0) - (uint)(c.V0));
                        }
                        c.A0 = (uint)m.ReadU32(c.S5);
                        c.V0 = (uint)((uint)(c.A0) - (uint)(c.A2));
                        if ((int)c.V0 < 0) {
                            c.V0 = (uint)((uint)(c.A2) - (uint)(c.A0));
                        }
                        c.A0 = (uint)(c.V1 + c.V0);
                        c.V1 = (uint)m.ReadU32(c.S2);
                        c.V0 = (uint)((uint)(c.V1) - (uint)(c.A3));
                        if ((int)c.V0 >= 0) {
                            c.A1 = (uint)(c.A0 + c.V0);
                        } else {
                            c.A1 = (uint)(c.A0 + c.V0);
                            c.V0 = (uint)((uint)(c.A3) - (uint)(c.V1));
                            c.A1 = (uint)(c.A0 + c.V0);
                        }
                        c.A0 = (uint)m.ReadU32(c.S2);
                        c.V0 = (uint)m.ReadU32(c.T9);
                        c.V1 = (uint)((uint)(c.A0) - (uint)(c.V0));
                        if ((int)c.V1 < 0) {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        } else {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                            c.V0 = (uint)(c.T1 + c.V1);
                            c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                            if (c.V0 == 0) {
                                goto L15;
                            }
                            m.WriteU32(c.S6, (uint)c.T0);
                            goto L14;
                        }
                        c.V0 = (uint)(c.T1 + c.V0);
                        c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                        if (c.V0 == 0) {
                            goto L15;
                        }
                        m.WriteU32(c.S6, (uint)c.T0);
                        L14: ;
                        m.WriteU32(c.S7, (uint)c.A2);
                        m.WriteU32(c.T9, (uint)c.A3);
                        L15: ;
                        c.A0 = (uint)m.ReadU32(c.S6);
                        c.V0 = (uint)((uint)(c.T6) - (uint)(c.A0));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.T6 = (uint)(c.T6 + unchecked((uint)-4096));
                        }
                        c.A1 = (uint)m.ReadU32(c.S7);
                        c.V0 = (uint)((uint)(c.T5) - (uint)(c.A1));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.T5 = (uint)(c.T5 + unchecked((uint)-4096));
                        }
                        c.V1 = (uint)m.ReadU32(c.T9);
                        c.V0 = (uint)((uint)(c.T4) - (uint)(c.V1));
                        c.V0 = (uint)(((int)(c.V0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)((uint)(c.T6) - (uint)(c.A0));
                        } else {
                            c.V0 = (uint)((uint)(c.T6) - (uint)(c.A0));
                            c.T4 = (uint)(c.T4 + unchecked((uint)-4096));
                        }
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)((uint)(c.T5) - (uint)(c.A1));
                        } else {
                            c.V0 = (uint)((uint)(c.T5) - (uint)(c.A1));
                            c.T6 = (uint)(c.T6 + 4096);
                        }
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)((uint)(c.T4) - (uint)(c.V1));
                        } else {
                            c.V0 = (uint)((uint)(c.T4) - (uint)(c.V1));
                            c.T5 = (uint)(c.T5 + 4096);
                        }
                        c.V0 = (uint)(((int)(c.V0) < -2047 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.T4 = (uint)(c.T4 + 4096);
                        }
                        c.V0 = (uint)m.ReadU32(c.S4);
                        c.V1 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        if ((int)c.V1 < 0) {
                            c.V1 = (uint)((uint)(c.A0) - (uint)(c.V0));
                        }
                        c.A0 = (uint)m.ReadU32(c.S5);
                        c.V0 = (uint)((uint)(c.A0) - (uint)(c.A1));
                        if ((int)c.V0 >= 0) {
                            c.A2 = (uint)(c.V1 + c.V0);
                        } else {
                            c.A2 = (uint)(c.V1 + c.V0);
                            c.V0 = (uint)((uint)(c.A1) - (uint)(c.A0));
                            c.A2 = (uint)(c.V1 + c.V0);
                        }
                        c.V0 = (uint)m.ReadU32(c.S6);
                        c.A0 = (uint)((uint)(c.T6) - (uint)(c.V0));
                        if ((int)c.A0 < 0) {
                            c.A0 = (uint)((uint)(c.V0) - (uint)(c.T6));
                        }
                        c.V0 = (uint)m.ReadU32(c.S7);
                        c.V1 = (uint)((uint)(c.T5) - (uint)(c.V0));
                        if ((int)c.V1 < 0) {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.T5));
                        } else {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.T5));
                            c.A0 = (uint)(c.A0 + c.V1);
                            goto L16;
                        }
                        c.A0 = (uint)(c.A0 + c.V0);
                        L16: ;
                        c.V1 = (uint)m.ReadU32(c.T9);
                        c.V0 = (uint)((uint)(c.T4) - (uint)(c.V1));
                        if ((int)c.V0 >= 0) {
                            c.A1 = (uint)(c.A0 + c.V0);
                        } else {
                            c.A1 = (uint)(c.A0 + c.V0);
                            c.V0 = (uint)((uint)(c.V1) - (uint)(c.T4));
                            c.A1 = (uint)(c.A0 + c.V0);
                        }
                        c.A0 = (uint)m.ReadU32(c.S2);
                        c.V0 = (uint)m.ReadU32(c.T9);
                        c.V1 = (uint)((uint)(c.A0) - (uint)(c.V0));
                        if ((int)c.V1 < 0) {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        } else {
                            c.V0 = (uint)((uint)(c.V0) - (uint)(c.A0));
                            c.V0 = (uint)(c.A2 + c.V1);
                            c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                            if (c.V0 != 0) {
                                c.T1 = (uint)(c.SP + 24);
                                goto L17;
                            }
                            c.T1 = (uint)(c.SP + 24);
                            c.T2 = (uint)(c.SP + 28);
                            goto L19;
                        }
                        c.V0 = (uint)(c.A2 + c.V0);
                        c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                        if (c.V0 == 0) {
                            c.T1 = (uint)(c.SP + 24);
                            goto L18;
                        }
                        c.T1 = (uint)(c.SP + 24);
                        L17: ;
                        m.WriteU32(c.S4, (uint)c.T6);
                        m.WriteU32(c.S5, (uint)c.T5);
                        m.WriteU32(c.S2, (uint)c.T4);
                        c.T1 = (uint)(c.SP + 24);
                        L18: ;
                        c.T2 = (uint)(c.SP + 28);
                        L19: ;
                        // Here all three deltas are next − prev, wrapped into −2047..2048.
                        c.V1 = (uint)m.ReadU32(c.SP + 24);
                        c.V0 = (uint)m.ReadU32(c.SP + 36);
                        c.A0 = (uint)m.ReadU32(c.SP + 28);
                        c.A1 = (uint)m.ReadU32(c.SP + 32);
                        c.A2 = (uint)((uint)(c.V1) - (uint)(c.V0));
                        c.V0 = (uint)m.ReadU32(c.SP + 40);
                        c.V1 = (uint)m.ReadU32(c.SP + 44);
                        c.T3 = (uint)(c.SP + 32);
                        m.WriteU32(c.SP + 24, (uint)c.A2);
                        c.A0 = (uint)((uint)(c.A0) - (uint)(c.V0));
                        c.A1 = (uint)((uint)(c.A1) - (uint)(c.V1));
                        c.V0 = (uint)(((int)(c.A2) < 2048 ? 1 : 0));
                        m.WriteU32(c.SP + 28, (uint)c.A0);
                        if (c.V0 != 0) {
                            m.WriteU32(c.SP + 32, (uint)c.A1);
                        } else {
                            m.WriteU32(c.SP + 32, (uint)c.A1);
                            c.V0 = (uint)(c.A2 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                        }
                        c.V0 = (uint)(((int)(c.A0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)(((int)(c.A1) < 2048 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.A1) < 2048 ? 1 : 0));
                            c.V0 = (uint)(c.A0 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 28, (uint)c.V0);
                            c.V0 = (uint)(((int)(c.A1) < 2048 ? 1 : 0));
                        }
                        if (c.V0 != 0) {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                        } else {
                            c.V0 = (uint)(c.A1 + unchecked((uint)-4096));
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                        }
                        c.V1 = (uint)m.ReadU32(c.SP + 24);
                        c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.V1 + 4096);
                        } else {
                            c.V0 = (uint)(c.V1 + 4096);
                            m.WriteU32(c.SP + 24, (uint)c.V0);
                        }
                        c.V1 = (uint)m.ReadU32(c.SP + 28);
                        c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.V1 + 4096);
                        } else {
                            c.V0 = (uint)(c.V1 + 4096);
                            m.WriteU32(c.SP + 28, (uint)c.V0);
                        }
                        c.V1 = (uint)m.ReadU32(c.SP + 32);
                        c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                        if (c.V0 == 0) {
                            c.V0 = (uint)(c.V1 + 4096);
                        } else {
                            c.V0 = (uint)(c.V1 + 4096);
                            m.WriteU32(c.SP + 32, (uint)c.V0);
                        }
                        // The deltas are moved by half a turn and kept only if the sum of
                        // magnitudes is strictly smaller, as above.
                        c.V0 = (uint)m.ReadU32(c.SP + 24);
                        if ((int)c.V0 >= 0) {
                            c.T0 = (uint)(c.V0 + unchecked((uint)-2048));
                        } else {
                            c.T0 = (uint)(c.V0 + unchecked((uint)-2048));
                            c.T0 = (uint)(c.V0 + 2048);
                            c.V0 = (uint)m.ReadU32(c.SP + 28);
                            c.V1 = (uint)m.ReadU32(c.SP + 32);
                            c.A2 = (uint)(c.V0 + 2048);
                            c.V1 = (uint)(c.V1 + 2048);
                            goto L20;
                        }
                        c.V0 = (uint)m.ReadU32(c.SP + 28);
                        c.V1 = (uint)m.ReadU32(c.SP + 32);
                        c.A2 = (uint)(c.V0 + unchecked((uint)-2048));
                        c.V1 = (uint)(c.V1 + unchecked((uint)-2048));
                        L20: ;
                        c.V0 = (uint)(((int)(c.T0) < 2048 ? 1 : 0));
                        if (c.V0 != 0) {
                            c.V0 = (uint)(((int)(c.A2) < 2048 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.A2) < 2048 ? 1 : 0));
                            c.T0 = (uint)(c.T0 + unchecked((uint)-4096));
                        }
                        if (c.V0 != 0) {
                            c.V0 = (uint)(((int)(c.V1) < 2048 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.V1) < 2048 ? 1 : 0));
                            c.A2 = (uint)(c.A2 + unchecked((uint)-4096));
                        }
                        if (c.V0 != 0) {
                            c.V0 = (uint)(((int)(c.T0) < -2047 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.T0) < -2047 ? 1 : 0));
                            c.V1 = (uint)(c.V1 + unchecked((uint)-4096));
                        }
                        if (c.V0 == 0) {
                            c.V0 = (uint)(((int)(c.A2) < -2047 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.A2) < -2047 ? 1 : 0));
                            c.T0 = (uint)(c.T0 + 4096);
                        }
                        if (c.V0 == 0) {
                            c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                        } else {
                            c.V0 = (uint)(((int)(c.V1) < -2047 ? 1 : 0));
                            c.A2 = (uint)(c.A2 + 4096);
                        }
                        if (c.V0 != 0) {
                            c.V1 = (uint)(c.V1 + 4096);
                        }
                        c.V0 = (uint)m.ReadU32(c.T1);
                        c.A0 = (uint)m.ReadU32(c.T2);
                        if ((int)c.V0 < 0) {
                            c.V0 = (uint)(0u - (uint)(c.V0));
                        }
                        if ((int)c.A0 >= 0) {
                            c.A3 = (uint)(c.V0 + c.A0);
                        } else {
                            c.A3 = (uint)(c.V0 + c.A0);
                            c.A3 = (uint)((uint)(c.V0) - (uint)(c.A0));
                        }
                        if ((int)c.T0 >= 0) {
                            c.A0 = (uint)(c.T0);
                        } else {
                            c.A0 = (uint)(c.T0);
                            c.A0 = (uint)(0u - (uint)(c.A0));
                        }
                        if ((int)c.A2 >= 0) {
                            c.V0 = (uint)(c.A0 + c.A2);
                        } else {
                            c.V0 = (uint)(c.A0 + c.A2);
                            c.V0 = (uint)((uint)(c.A0) - (uint)(c.A2));
                        }
                        if ((int)c.V1 >= 0) {
                            c.A1 = (uint)(c.V0 + c.V1);
                        } else {
                            c.A1 = (uint)(c.V0 + c.V1);
                            c.A1 = (uint)((uint)(c.V0) - (uint)(c.V1));
                        }
                        c.A0 = (uint)m.ReadU32(c.T3);
                        if ((int)c.A0 < 0) {
                            c.V0 = (uint)(c.A3 + c.A0);
                        } else {
                            c.V0 = (uint)(c.A3 + c.A0);
                            c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                            if (c.V0 == 0) {
                                goto L22;
                            }
                            m.WriteU32(c.T1, (uint)c.T0);
                            goto L21;
                        }
                        c.V0 = (uint)((uint)(c.A3) - (uint)(c.A0));
                        c.V0 = (uint)(((int)(c.A1) < (int)(c.V0) ? 1 : 0));
                        if (c.V0 == 0) {
                            goto L22;
                        }
                        m.WriteU32(c.T1, (uint)c.T0);
                        L21: ;
                        m.WriteU32(c.T2, (uint)c.A2);
                        m.WriteU32(c.T3, (uint)c.V1);
                        L22: ;
                        // Each axis is prev + (delta·w >> 12), with no negation.
                        c.V0 = (uint)m.ReadU32(c.SP + 24);
                        long scaledX = (long)(int)(c.V0) * (long)(int)(c.FP);
                        c.LO = (uint)scaledX;
                        c.HI = (uint)(scaledX >> 32);
                        c.A3 = (uint)(c.LO);
                        c.V0 = (uint)m.ReadU32(c.SP + 28);
                        long scaledY = (long)(int)(c.V0) * (long)(int)(c.FP);
                        c.LO = (uint)scaledY;
                        c.HI = (uint)(scaledY >> 32);
                        c.A0 = (uint)(c.LO);
                        c.V0 = (uint)m.ReadU32(c.SP + 32);
                        c.V1 = (uint)m.ReadU32(c.SP + 36);
                        long scaledZ = (long)(int)(c.V0) * (long)(int)(c.FP);
                        c.LO = (uint)scaledZ;
                        c.HI = (uint)(scaledZ >> 32);
                        c.V0 = (uint)((int)(c.A3) >> 12);
                        m.WriteU32(c.SP + 24, (uint)c.V0);
                        c.V0 = (uint)(c.V0 + c.V1);
                        c.V1 = (uint)m.ReadU32(c.SP + 40);
                        m.WriteU32(c.SP + 24, (uint)c.V0);
                        c.V0 = (uint)((int)(c.A0) >> 12);
                        m.WriteU32(c.SP + 28, (uint)c.V0);
                        c.V0 = (uint)(c.V0 + c.V1);
                        c.V1 = (uint)m.ReadU32(c.SP + 44);
                        m.WriteU32(c.SP + 28, (uint)c.V0);
                        c.A1 = (uint)(c.LO);
                        c.V0 = (uint)((int)(c.A1) >> 12);
                        m.WriteU32(c.SP + 32, (uint)c.V0);
                        c.V0 = (uint)(c.V0 + c.V1);
                        L23: ;
                        m.WriteU32(c.SP + 32, (uint)c.V0);
                        c.A0 = (uint)(c.SP + 16);
                        c.V1 = (uint)m.ReadU16(c.SP + 24);
                        c.A2 = (uint)m.ReadU16(c.SP + 28);
                        c.A3 = (uint)m.ReadU16(c.SP + 32);
                        c.V0 = (uint)m.ReadU32(c.SP + 24);
                        c.A1 = (uint)m.ReadU32(c.SP + 52);
                        c.T7 = (uint)m.ReadU32(c.SP + 72);
                        c.V0 = (uint)(c.V0) << 16;
                        m.WriteU16(c.SP + 16, (ushort)c.V1);
                        m.WriteU16(c.SP + 18, (ushort)c.A2);
                        m.WriteU16(c.SP + 20, (ushort)c.A3);
                        m.WriteU32(c.T7 + 32, (uint)c.V0);
                        c.V0 = (uint)m.ReadU32(c.SP + 28);
                        c.V1 = (uint)m.ReadU32(c.SP + 32);
                        c.V0 = (uint)(c.V0) << 16;
                        c.V1 = (uint)(c.V1) << 16;
                        m.WriteU32(c.T7 + 36, (uint)c.V0);
                        m.WriteU32(c.T7 + 40, (uint)c.V1);
                        // RA is set to the return point before the call. The same S registers and
                        // FP must survive it.
                        c.RA = 0x8007CED0u;
                        func_8007D0DC(c, m);
                        if (c.S3 == 0) {
                            c.T7 = (uint)m.ReadU32(c.SP + 68);
                            if (c.T7 == 0) {
                                c.T7 = (uint)m.ReadU32(c.SP + 76);
                                if (c.T7 != 0) {
                                    c.V0 = (uint)(c.S1) << 2;
                                } else {
                                    // Bone 0's position is copied unchanged when there is no
                                    // blend.
                                    c.V0 = (uint)(c.S1) << 2;
                                    c.T7 = (uint)m.ReadU32(c.SP + 60);
                                    c.V0 = (uint)(c.V0 + 4);
                                    c.T0 = (uint)(c.T7 + c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.T0);
                                    c.V1 = (uint)(short)m.ReadU16(c.T0 + 2);
                                    c.A0 = (uint)(short)m.ReadU16(c.T0 + 4);
                                    m.WriteU32(c.SP + 24, (uint)c.V0);
                                    m.WriteU32(c.SP + 28, (uint)c.V1);
                                    m.WriteU32(c.SP + 32, (uint)c.A0);
                                    m.WriteU32(c.S0 - 8, (uint)c.V0);
                                    m.WriteU32(c.S0 - 4, (uint)c.V1);
                                    m.WriteU32(c.S0, (uint)c.A0);
                                    goto L24;
                                }
                                c.T7 = (uint)m.ReadU32(c.SP + 56);
                                c.V0 = (uint)(c.V0 + 4);
                                c.T0 = (uint)(c.T7 + c.V0);
                                c.V1 = (uint)(short)m.ReadU16(c.T0);
                                c.A2 = (uint)(short)m.ReadU16(c.T0 + 2);
                                c.T7 = (uint)m.ReadU32(c.SP + 60);
                                c.A3 = (uint)(short)m.ReadU16(c.T0 + 4);
                                c.T0 = (uint)(c.T7 + c.V0);
                                c.A0 = (uint)(short)m.ReadU16(c.T0 + 2);
                                c.V0 = (uint)((uint)(c.A2) - (uint)(c.A0));
                                long blendY = (long)(int)(c.V0) * (long)(int)(c.FP);
                                c.LO = (uint)blendY;
                                c.HI = (uint)(blendY >> 32);
                                c.A1 = (uint)(short)m.ReadU16(c.T0 + 4);
                                c.T1 = (uint)(c.LO);
                                c.V0 = (uint)((uint)(c.A3) - (uint)(c.A1));
                                long blendZ = (long)(int)(c.V0) * (long)(int)(c.FP);
                                c.LO = (uint)blendZ;
                                c.HI = (uint)(blendZ >> 32);
                                m.WriteU32(c.SP + 24, (uint)c.V1);
                                m.WriteU32(c.SP + 28, (uint)c.A2);
                                m.WriteU32(c.SP + 32, (uint)c.A3);
                                c.A2 = (uint)(short)m.ReadU16(c.T0);
                                c.V0 = (uint)(c.LO);
                                m.WriteU32(c.SP + 40, (uint)c.A0);
                                // X uses next − prev here, so the blended X position is not
                                // mirrored.
                                c.V1 = (uint)((uint)(c.V1) - (uint)(c.A2));
                                long blendX = (long)(int)(c.V1) * (long)(int)(c.FP);
                                c.LO = (uint)blendX;
                                c.HI = (uint)(blendX >> 32);
                                m.WriteU32(c.SP + 44, (uint)c.A1);
                                m.WriteU32(c.SP + 36, (uint)c.A2);
                                c.V1 = (uint)((int)(c.T1) >> 12);
                                c.V1 = (uint)(c.V1 + c.A0);
                                c.V0 = (uint)((int)(c.V0) >> 12);
                                c.V0 = (uint)(c.V0 + c.A1);
                                m.WriteU32(c.SP + 28, (uint)c.V1);
                                m.WriteU32(c.S0 - 4, (uint)c.V1);
                                m.WriteU32(c.SP + 32, (uint)c.V0);
                                m.WriteU32(c.S0, (uint)c.V0);
                                m.WriteU32(c.S0 - 4, (uint)c.V1);
                                c.A3 = (uint)(c.LO);
                                c.V0 = (uint)((int)(c.A3) >> 12);
                                c.V0 = (uint)(c.V0 + c.A2);
                                m.WriteU32(c.SP + 24, (uint)c.V0);
                                m.WriteU32(c.S0 - 8, (uint)c.V0);
                            }
                        }
                        // Word 0 of the bone record is cleared, as in the mirrored loop.
                        L24: ;
                        c.T7 = (uint)m.ReadU32(c.SP + 48);
                        m.WriteU32(c.T7, (uint)0);
                    }
                    // lw r15, 64(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 64);
                    // addiu r15, r15, 6
                    c.T7 = (uint)(c.T7 + 6);
                    // sw r15, 64(r29)
                    m.WriteU32(c.SP + 64, (uint)c.T7);
                    // lw r15, 48(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 48);
                    // addiu r15, r15, 80
                    c.T7 = (uint)(c.T7 + 80);
                    // sw r15, 48(r29)
                    m.WriteU32(c.SP + 48, (uint)c.T7);
                    // lw r15, 136(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 136);
                    // addiu r19, r19, 1
                    c.S3 = (uint)(c.S3 + 1);
                    // lw r2, 4(r15)
                    c.V0 = (uint)m.ReadU32(c.T7 + 4);
                    // lw r15, 72(r29)
                    c.T7 = (uint)m.ReadU32(c.SP + 72);
                    // addiu r16, r16, 80
                    c.S0 = (uint)(c.S0 + 80);
                    // addiu r15, r15, 80
                    c.T7 = (uint)(c.T7 + 80);
                    // slt r2, r19, r2
                    c.V0 = (uint)(((int)(c.S3) < (int)(c.V0) ? 1 : 0));
                    if (c.V0 == 0) {
                        break;
                    }
                    // sw r15, 72(r29)
                    m.WriteU32(c.SP + 72, (uint)c.T7);
                }
                // sw r15, 72(r29)
                m.WriteU32(c.SP + 72, (uint)c.T7);
            }
            // Both loops, the empty-count cases and the mirrored exit all meet here. The saved
            // registers are restored before the frame is released.
            L25: ;
            // lw r31, 124(r29)
            c.RA = (uint)m.ReadU32(c.SP + 124);
            // lw r30, 120(r29)
            c.FP = (uint)m.ReadU32(c.SP + 120);
            // lw r23, 116(r29)
            c.S7 = (uint)m.ReadU32(c.SP + 116);
            // lw r22, 112(r29)
            c.S6 = (uint)m.ReadU32(c.SP + 112);
            // lw r21, 108(r29)
            c.S5 = (uint)m.ReadU32(c.SP + 108);
            // lw r20, 104(r29)
            c.S4 = (uint)m.ReadU32(c.SP + 104);
            // lw r19, 100(r29)
            c.S3 = (uint)m.ReadU32(c.SP + 100);
            // lw r18, 96(r29)
            c.S2 = (uint)m.ReadU32(c.SP + 96);
            // lw r17, 92(r29)
            c.S1 = (uint)m.ReadU32(c.SP + 92);
            // lw r16, 88(r29)
            c.S0 = (uint)m.ReadU32(c.SP + 88);
            // addiu r29, r29, 128
            c.SP = (uint)c.SP + 128u;
        }
    }
}
