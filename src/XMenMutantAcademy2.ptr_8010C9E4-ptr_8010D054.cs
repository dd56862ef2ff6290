/*
 * Runs a two-part sequence on a 1580-byte record and the two 64-byte slots it spawns.
 * func_8010CC50 zeroes a record chosen by func_80057280, then stores the source index at +1522,
 * the func_80057280 result at +1520 and a halfword of that index's 1620-byte entry at +1532. On
 * each call, ptr_8010C9E4 reads those fields back and moves the halfwords of two 56-byte
 * sub-blocks at +1224 and +1280. When the phase at +1518 is zero, it also spawns the two slots
 * through func_8010CEA8 and func_8010CEF8. func_8010CEF8 points each slot's +56 at ptr_8010D054,
 * which updates the slot and frees it when its countdown runs out; func_8010CD34 separately pairs
 * two 1620-byte entries for func_8005ED24.
 */
namespace Recompiled;
using System.Runtime.CompilerServices;
using Silk.NET.Input;
using ImGuiNET;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

public static partial class XMenMutantAcademy2
{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010C9E4(CpuContext c, IMemory m) {
            CallRing.Enter(2148583908u);
            // The 40-byte frame saves S0–S2 and RA at +24..+36, and the epilogue restores them, so
            // the callees may clobber those registers.
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 28u, c.S1);
            // S1 holds the record base for the whole call, and every offset below is taken from
            // it. The layout matches the one func_8010CC50 fills.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 24u, c.S0);
            // +1518 is read unsigned as the phase, and +1522 is sign-extended as the source index.
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            c.S2 = (uint)(short)m.ReadU16(c.S1 + 1522u);
            // func_800566F8 runs only in phase 0, with A0 still equal to the record and A1 = 0.
            // Both branches leave V0 = uint.MaxValue for the store that follows.
            if (c.V0 != 0u) {
                c.V0 = uint.MaxValue;
            } else {
                c.V0 = uint.MaxValue;
                c.A1 = 0u;
                c.RA = 2148583956u;
                func_800566F8(c, m);
                c.V0 = uint.MaxValue;
            }
            // Every call writes 0xFFFF, the low half of uint.MaxValue, into the record's first
            // halfword.
            m.WriteU16(c.S1, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V1 = 1u;
            // Phases 0–10 skip the table lookup and always take the +500/−100/±30 adjustment
            // below. Byte +1517 is set to 1 on both branches.
            c.V0 = (uint)(c.V0 < 11u ? 1 : 0);
            if (c.V0 != 0u) {
                m.WriteU8(c.S1 + 1517u, (byte)c.V1);
            } else {
                m.WriteU8(c.S1 + 1517u, (byte)c.V1);
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 11472u;
                // This computes V0 = (S2+1)×1620 through 7x, 27x, 405x and 1620x, then adds the
                // base 2148204544−11472 to select the index's 1620-byte entry. For example, index
                // 0 gives base+1620.
                c.V0 = c.S2 + 1u;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V1 = m.ReadU32(c.V0 + 52u);
                c.V0 = 1007u;
                // When the entry's word at +52 equals 1007, +1230..+1234 each gain 130 and
                // +1286..+1290 each lose 130, and the +500 and −100 changes are skipped. The last
                // two stores happen after L0, which both paths share.
                if (c.V1 == c.V0) {
                    c.V0 = (uint)m.ReadU16(c.S1 + 1230u);
                    c.V1 = (uint)m.ReadU16(c.S1 + 1232u);
                    c.V0 = c.V0 + 130u;
                    m.WriteU16(c.S1 + 1230u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 1234u);
                    c.V1 = c.V1 + 130u;
                    m.WriteU16(c.S1 + 1232u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.S1 + 1286u);
                    c.V0 = c.V0 + 130u;
                    m.WriteU16(c.S1 + 1234u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 1288u);
                    c.V1 = c.V1 - 130u;
                    m.WriteU16(c.S1 + 1286u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.S1 + 1290u);
                    c.V0 = c.V0 - 130u;
                    c.V1 = c.V1 - 130u;
                    goto L0;
                }
            }
            // The default path runs in phase 0–10 or when the tag is not 1007. It adds 500 to
            // +1236..+1240 and +1292..+1296, subtracts 100 from +1226 and +1282, adds 30 to
            // +1230..+1234 and subtracts 30 from +1286..+1290. Each store wraps to 16 bits.
            c.V0 = (uint)m.ReadU16(c.S1 + 1236u);
            c.V1 = (uint)m.ReadU16(c.S1 + 1238u);
            c.V0 = c.V0 + 500u;
            m.WriteU16(c.S1 + 1236u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1240u);
            c.V1 = c.V1 + 500u;
            m.WriteU16(c.S1 + 1238u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S1 + 1292u);
            c.V0 = c.V0 + 500u;
            m.WriteU16(c.S1 + 1240u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1294u);
            c.V1 = c.V1 + 500u;
            m.WriteU16(c.S1 + 1292u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S1 + 1296u);
            c.V0 = c.V0 + 500u;
            m.WriteU16(c.S1 + 1294u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1226u);
            c.V1 = c.V1 + 500u;
            m.WriteU16(c.S1 + 1296u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S1 + 1282u);
            c.V0 = c.V0 - 100u;
            m.WriteU16(c.S1 + 1226u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1230u);
            c.V1 = c.V1 - 100u;
            m.WriteU16(c.S1 + 1282u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S1 + 1232u);
            c.V0 = c.V0 + 30u;
            m.WriteU16(c.S1 + 1230u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1234u);
            c.V1 = c.V1 + 30u;
            m.WriteU16(c.S1 + 1232u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S1 + 1286u);
            c.V0 = c.V0 + 30u;
            m.WriteU16(c.S1 + 1234u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1288u);
            c.V1 = c.V1 - 30u;
            m.WriteU16(c.S1 + 1286u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S1 + 1290u);
            c.V0 = c.V0 - 30u;
            c.V1 = c.V1 - 30u;
            L0: ;
            m.WriteU16(c.S1 + 1288u, (ushort)c.V0);
            m.WriteU16(c.S1 + 1290u, (ushort)c.V1);
            // The phase is re-read. In phase 0, two slots are spawned with identical arguments
            // (index, 20, 25, 25 and a fifth of 25), and their slot numbers go to +1244 and +1300,
            // one per 56-byte sub-block. The A registers are reloaded because the first call may
            // change them.
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            if (c.V0 != 0u) {
                c.A2 = 0u;
            } else {
                c.A2 = 0u;
                c.A0 = c.S2;
                c.A1 = 20u;
                c.A2 = 25u;
                c.A3 = c.A2;
                c.S0 = c.A2;
                // The fifth argument goes at SP+16, where func_8010CEA8 finds it at its own SP+56
                // after its 40-byte frame.
                m.WriteU32(c.SP + 16u, c.S0);
                c.RA = 2148584324u;
                func_8010CEA8(c, m);
                c.A0 = c.S2;
                c.A1 = 20u;
                c.A2 = 25u;
                c.A3 = c.A2;
                m.WriteU16(c.S1 + 1244u, (ushort)c.V0);
                m.WriteU32(c.SP + 16u, c.S0);
                c.RA = 2148584352u;
                func_8010CEA8(c, m);
                m.WriteU16(c.S1 + 1300u, (ushort)c.V0);
                // A2 = 0 on both branches; it starts the two-pass loop counter.
                c.A2 = 0u;
            }
            // T0 is the base of the 64-byte slot array at 2148204544−3352, and A3 = 40 is the
            // phase limit.
            c.V0 = 2148204544u;
            c.T0 = c.V0 - 3352u;
            c.A3 = 40u;
            c.A1 = c.S1;
            while (true) {
                // Each pass takes A1 as the record and then the record plus 56. The slot address
                // is the sub-block's signed slot number ×64 + T0. Slot +8/+10/+12 receive record
                // +1492/+1494/+1496 plus the sub-block's +1224/+1226/+1228.
                c.A0 = (uint)(short)m.ReadU16(c.A1 + 1244u);
                c.V0 = (uint)m.ReadU16(c.S1 + 1492u);
                c.V1 = (uint)m.ReadU16(c.A1 + 1224u);
                c.A0 = c.A0 << 6;
                c.A0 = c.A0 + c.T0;
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 8u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 1494u);
                c.V1 = (uint)m.ReadU16(c.A1 + 1226u);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 10u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 1496u);
                c.V1 = (uint)m.ReadU16(c.A1 + 1228u);
                c.A2 = c.A2 + 1u;
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 12u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
                c.V0 = c.A3 - c.V0;
                // Slot +24 becomes 40 minus the phase; for example, phase 30 gives 10, which
                // ptr_8010D054 counts down. This overwrites the 20 that func_8010CEF8 stored
                // there.
                m.WriteU16(c.A0 + 24u, (ushort)c.V0);
                // The loop exits once A2 reaches 2, so the 56-byte advance happens only between
                // the two passes.
                c.V0 = (uint)((int)c.A2 < 2 ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.A1 = c.A1 + 56u;
            }
            c.A1 = c.A1 + 56u;
            // When the phase is 40 or more, it is reset to 0 and func_800573E8 receives the signed
            // halfword at +1520. The phase is not advanced anywhere in this method.
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V0 = (uint)(c.V0 < 40u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520u);
                m.WriteU16(c.S1 + 1518u, (ushort)0);
                c.RA = 2148584504u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Takes a source index in A0, claims and clears a 1580-byte record, fills its key fields
        /// and returns the record number in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010CC50(CpuContext c, IMemory m) {
            CallRing.Enter(2148584528u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 2148584564u;
            func_80057280(c, m);
            c.S3 = c.V0;
            // S2 is the low 16 bits of the func_80057280 result, sign-extended. S1 = S2×1580
            // through 3x, 99x, 396x, 395x and 1580x, plus the base 2148204544+12936; for example,
            // record 2 sits at base+3160.
            c.S2 = c.S3 << 16;
            c.S2 = (uint)((int)c.S2 >> 16);
            c.S1 = c.S2 << 1;
            c.S1 = c.S1 + c.S2;
            c.V0 = c.S1 << 5;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 << 2;
            c.S1 = c.S1 - c.S2;
            c.S1 = c.S1 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S1 = c.S1 + c.V0;
            c.A0 = c.S1;
            c.A1 = 0u;
            // The memset length equals the record stride, so exactly one record is cleared, and
            // every field ptr_8010C9E4 reads, including the phase, starts at zero.
            c.A2 = 1580u;
            c.RA = 2148584632u;
            memset(c, m);
            c.A0 = c.S2;
            c.RA = 2148584640u;
            func_8010C618(c, m);
            c.A0 = c.S1;
            c.A1 = 2148204544u;
            c.A1 = c.A1 - 11472u;
            // This is the same (index+1)×1620 entry computation as in ptr_8010C9E4. S0 is
            // callee-saved, so it still points at the entry for the +52 read after func_800584D4.
            c.V1 = c.S4 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 + c.A1;
            // func_800584D4 receives the record, the sign-extended halfwords at entry+8 and
            // entry+12, and 0 between them.
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12u);
            c.A2 = 0u;
            c.RA = 2148584704u;
            func_800584D4(c, m);
            // These stores follow the memset, which would otherwise clear them. +1522 is the index
            // that ptr_8010C9E4 loads into S2, and +1520 is the value it later passes to
            // func_800573E8.
            m.WriteU16(c.S1 + 1522u, (ushort)c.S4);
            m.WriteU16(c.S1 + 1520u, (ushort)c.S3);
            // +1532 receives a halfword from entry+52, the field that ptr_8010C9E4 and
            // func_8010CD34 read as a 32-bit word.
            c.V1 = (uint)m.ReadU16(c.S0 + 52u);
            c.V0 = c.S2;
            m.WriteU16(c.S1 + 1532u, (ushort)c.V1);
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Takes an index in A0 and calls the routines below only when its entry's word at +52 is
        /// 1003 and its signed word at +48 lies in 8..63. Otherwise it returns without calling
        /// anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010CD34(CpuContext c, IMemory m) {
            CallRing.Enter(2148584756u);
            c.SP = c.SP - 168u;
            c.A1 = c.A0;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            // The entry address is (index+1)×1620 + (2148204544−11472), the same addressing as in
            // the other methods.
            c.V1 = c.A1 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            m.WriteU32(c.SP + 160u, c.RA);
            m.WriteU32(c.SP + 156u, c.S1);
            m.WriteU32(c.SP + 152u, c.S0);
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 1003u;
            if (c.V1 == c.V0) {
                c.V1 = m.ReadU32(c.A0 + 48u);
                // The +48 value is tested signed: 7 returns, 8 and 63 proceed, and 64 returns.
                c.V0 = (uint)((int)c.V1 < 8 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = (uint)((int)c.V1 < 64 ? 1 : 0);
                } else {
                    c.V0 = (uint)((int)c.V1 < 64 ? 1 : 0);
                    if (c.V0 != 0u) {
                        // Byte +6 of the entry picks which word of the index's 80-byte record at
                        // 2148335616+25072 feeds func_8007FB10: +52 when the byte is nonzero and
                        // +40 when it is zero. The index is scaled by 80 as 5x shifted left by 4.
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 == 0u) {
                            // S1 is the partner index: 1 when the index is 0 and 0 for any other
                            // index.
                            c.S1 = (uint)(c.A1 < 1u ? 1 : 0);
                        } else {
                            c.S1 = (uint)(c.A1 < 1u ? 1 : 0);
                            c.V1 = 2148335616u;
                            c.V1 = c.V1 + 25072u;
                            c.V0 = c.A1 << 2;
                            c.V0 = c.V0 + c.A1;
                            c.V0 = c.V0 << 4;
                            c.V0 = c.V0 + c.V1;
                            c.A2 = m.ReadU32(c.V0 + 52u);
                            c.V0 = c.A1 << 3;
                            goto L0;
                        }
                        c.V1 = 2148335616u;
                        c.V1 = c.V1 + 25072u;
                        c.V0 = c.A1 << 2;
                        c.V0 = c.V0 + c.A1;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.V1;
                        c.A2 = m.ReadU32(c.V0 + 40u);
                        c.V0 = c.A1 << 3;
                        L0: ;
                        // A0 = index×1620 + (2148204544−9852) addresses the same entry as above,
                        // since −11472 + 1620 = −9852.
                        c.V0 = c.V0 - c.A1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.A1;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 2;
                        c.S0 = 2148204544u;
                        c.S0 = c.S0 - 9852u;
                        c.A0 = c.A0 + c.S0;
                        // func_8007FB10 fills the 64-byte stack buffer at SP+24 for this entry; A3
                        // and both stack arguments are zero.
                        c.A1 = c.SP + 24u;
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.RA = 2148585004u;
                        func_8007FB10(c, m);
                        // The partner gets the same lookup, with word +28 of its 80-byte record as
                        // the selector and SP+88 as the buffer. S0 is reused to hold that buffer
                        // pointer.
                        c.V0 = c.S1 << 3;
                        c.V0 = c.V0 - c.S1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S1;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 2;
                        c.A0 = c.A0 + c.S0;
                        c.S0 = c.SP + 88u;
                        c.A1 = c.S0;
                        c.V1 = 2148335616u;
                        c.V1 = c.V1 + 25072u;
                        c.V0 = c.S1 << 2;
                        c.V0 = c.V0 + c.S1;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.V1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.V0 + 28u);
                        c.A3 = 0u;
                        c.RA = 2148585088u;
                        func_8007FB10(c, m);
                        // Both filled buffers go to func_8005ED24 together with 10 and 20.
                        c.A0 = c.SP + 24u;
                        c.A1 = c.S0;
                        c.A2 = 10u;
                        c.A3 = 20u;
                        c.RA = 2148585108u;
                        func_8005ED24(c, m);
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 160u);
            c.S1 = m.ReadU32(c.SP + 156u);
            c.S0 = m.ReadU32(c.SP + 152u);
            c.SP = c.SP + 168u;
        }
        /// <summary>
        /// Reorders its five inputs for func_8010CEF8. A0 goes in as both the first and second
        /// arguments, 0 as the third and A1 as the fourth, while A2, A3 and the fifth argument
        /// become the three stack arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010CEA8(CpuContext c, IMemory m) {
            CallRing.Enter(2148585128u);
            c.SP = c.SP - 40u;
            c.V1 = c.A1;
            // The caller's fifth argument, at its SP+16, is at SP+56 here because of this method's
            // 40-byte frame.
            c.V0 = m.ReadU32(c.SP + 56u);
            c.A1 = c.A0;
            m.WriteU32(c.SP + 16u, c.A2);
            c.A2 = 0u;
            m.WriteU32(c.SP + 20u, c.A3);
            c.A3 = c.V1;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.V0);
            c.RA = 2148585172u;
            func_8010CEF8(c, m);
            // V0 is the slot number returned by func_8010CEF8. Clearing slot+34 overrides the 1
            // written there, so ptr_8010D054 does not re-read the position from the owner entry
            // for this slot.
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 3352u;
            c.V1 = c.V0 << 6;
            c.V1 = c.V1 + c.A0;
            m.WriteU16(c.V1 + 34u, (ushort)0);
            c.RA = m.ReadU32(c.SP + 32u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Allocates a 64-byte slot through func_80043984, which returns −1 when none is free, then
        /// initialises it and returns the slot number, or −1, in V0. A0 is the owner index, A2 the
        /// lookup selector and A3 the countdown; the three stack arguments go to func_8006D58C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010CEF8(CpuContext c, IMemory m) {
            CallRing.Enter(2148585208u);
            c.SP = c.SP - 120u;
            m.WriteU32(c.SP + 100u, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 104u, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 108u, c.S5);
            c.S5 = c.A3;
            m.WriteU32(c.SP + 112u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            c.RA = 2148585260u;
            func_80043984(c, m);
            c.V1 = 2148204544u;
            c.S2 = c.V0;
            c.V0 = uint.MaxValue;
            // The result, including −1, is stored in the global word at 2148204544−20056 on both
            // branches. On −1, V0 stays uint.MaxValue and nothing else is touched.
            if (c.S2 == c.V0) {
                m.WriteU32(c.V1 - 20056u, c.S2);
            } else {
                m.WriteU32(c.V1 - 20056u, c.S2);
                c.A0 = c.S0 + 1u;
                c.A1 = 4u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                // Slot+56 receives 2148597760−12204 = 2148585556, the same value ptr_8010D054
                // passes to CallRing.Enter. ptr_8010D054 reads the fields initialised here.
                c.V0 = 2148597760u;
                c.V0 = c.V0 - 12204u;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.RA = 2148585320u;
                // func_80010D3C receives the second argument plus one and the value 4, and its
                // result is stored at slot+2.
                func_80010D3C(c, m);
                // The caller's three stack arguments lie at +136..+144 of this 120-byte frame and
                // become A1..A3 for func_8006D58C.
                c.A1 = m.ReadU32(c.SP + 136u);
                c.A2 = m.ReadU32(c.SP + 140u);
                c.A3 = m.ReadU32(c.SP + 144u);
                c.A0 = c.S0;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 2148585344u;
                func_8006D58C(c, m);
                c.RA = 2148585352u;
                func_8003246C(c, m);
                c.V1 = c.S3 << 3;
                c.V1 = c.V1 - c.S3;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S3;
                c.A1 = c.V1 << 4;
                c.A1 = c.A1 - c.V1;
                c.A1 = c.A1 << 2;
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 9852u;
                c.A0 = c.A1 + c.A0;
                c.A1 = c.SP + 24u;
                c.A2 = c.S4;
                c.A3 = 0u;
                // The func_8003246C result is masked to 0..4095 and stored at +18; for example,
                // 5000 becomes 904.
                c.S1 = c.V0 & 4095u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 2148585420u;
                func_8007FB10(c, m);
                // The owner entry's lookup buffer provides the initial +8/+10/+12, just as
                // ptr_8010D054 refreshes them later.
                c.V0 = (uint)m.ReadU16(c.SP + 32u);
                c.A0 = c.S0;
                m.WriteU16(c.A0 + 8u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 34u);
                c.A1 = 2u;
                m.WriteU16(c.A0 + 10u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.SP + 36u);
                // +20 and +22 get 3000, +30 gets 65516 (−20 in 16 bits), +24 the countdown
                // argument, +52 the owner index and +32 the selector. +34 and byte +60 get 1,
                // while byte +4, +14 and +16 are cleared.
                c.V0 = 3000u;
                m.WriteU16(c.A0 + 20u, (ushort)c.V0);
                m.WriteU16(c.A0 + 22u, (ushort)c.V0);
                c.V0 = 4294967276u;
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                c.V0 = 1u;
                m.WriteU16(c.A0 + 24u, (ushort)c.S5);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 14u, (ushort)0);
                m.WriteU16(c.A0 + 16u, (ushort)0);
                m.WriteU16(c.A0 + 18u, (ushort)c.S1);
                m.WriteU16(c.A0 + 52u, (ushort)c.S3);
                m.WriteU16(c.A0 + 32u, (ushort)c.S4);
                m.WriteU16(c.A0 + 34u, (ushort)c.V0);
                m.WriteU8(c.A0 + 60u, (byte)c.V0);
                m.WriteU16(c.A0 + 12u, (ushort)c.V1);
                c.RA = 2148585516u;
                // func_8006D400 runs with the slot and 2 only after every field is set.
                func_8006D400(c, m);
                c.V0 = c.S2;
            }
            c.RA = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 120u;
        }
        /// <summary>
        /// Updates one 64-byte slot passed in A0, using the layout func_8010CEF8 sets up, and frees
        /// the slot once its countdown at +24 runs out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010D054(CpuContext c, IMemory m) {
            CallRing.Enter(2148585556u);
            c.SP = c.SP - 96u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 92u, c.RA);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 52u);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 34u);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 32u);
            // When +34 is nonzero, this repeats func_8010CEF8's func_8007FB10 lookup on the owner
            // entry (index at +52, selector at +32) and copies +8/+10/+12 from the buffer. Slots
            // spawned through func_8010CEA8 have +34 = 0 and keep their current position.
            if (c.V0 == 0u) {
                c.V0 = c.V1 << 3;
            } else {
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 9852u;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.SP + 24u;
                c.A3 = 0u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 2148585648u;
                func_8007FB10(c, m);
                c.V0 = (uint)m.ReadU16(c.SP + 32u);
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 34u);
                m.WriteU16(c.S0 + 10u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 36u);
                m.WriteU16(c.S0 + 12u, (ushort)c.V0);
            }
            c.A0 = 2148597760u;
            // The shared word at 2148597760−6232 acts as a toggle. At 0, +18 gains 75 and the word
            // becomes 1; at 1, +18 loses 75 and the word becomes 0; any other value leaves both
            // unchanged. Because every slot shares the word, back-to-back calls alternate the
            // direction.
            c.V1 = m.ReadU32(c.A0 - 6232u);
            if (c.V1 == 0u) {
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                c.V1 = 1u;
                m.WriteU32(c.A0 - 6232u, c.V1);
                c.V0 = c.V0 + 75u;
            } else {
                c.V0 = 1u;
                if (c.V1 != c.V0) {
                    goto L0;
                }
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                m.WriteU32(c.A0 - 6232u, 0u);
                c.V0 = c.V0 - 75u;
            }
            m.WriteU16(c.S0 + 18u, (ushort)c.V0);
            L0: ;
            // While the signed countdown is below 5, func_8006D58C receives x − (x>>2) for each of
            // +38/+40/+42, with an arithmetic shift. For example, 100 gives 75, −100 gives −75 and
            // 3 gives 3; the stored halfwords are not written here.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24u);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S0;
            } else {
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 38u);
                c.A2 = (uint)m.ReadU16(c.S0 + 40u);
                c.A3 = (uint)m.ReadU16(c.S0 + 42u);
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 18);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 18);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 18);
                c.A3 = c.V0 - c.A3;
                c.RA = 2148585836u;
                func_8006D58C(c, m);
            }
            // The countdown decrements and its low 16 bits are tested signed. Going from 1 to 0,
            // or from 0 to −1, passes the slot to func_80043B50.
            c.V0 = (uint)m.ReadU16(c.S0 + 24u);
            c.V0 = c.V0 - 1u;
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0) {
                c.A0 = c.S0;
                c.RA = 2148585872u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 96u;
        }
}
