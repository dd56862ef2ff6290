/*
 * These routines share fixed-address tables. One is a 1620-byte block per index at
 * 0x800B0000-9852, whose byte +6 selects between two words. Another is an 80-byte entry per index
 * at 0x800D0000+25072. The last is a set of 64-byte slots at 0x800B0000-3352 that func_80043984
 * hands out. func_80113CE0 clears and fills a 1580-byte block for one index and sets some
 * per-index words. func_801141E4 (through func_80113FA8) and func_801142DC claim a slot, fill it
 * from func_8007FB10 output and store the address of ptr_80114094 or ptr_80114444 in its word +56.
 * Those two routines then update the slot on each call, counting halfword +24, and pass it to
 * func_80043B50 when the count runs out.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context; using RecompOne.Runtime.Memory; using RecompOne.Runtime.Diagnostics; using RecompOne.Runtime.Cache;
namespace Recompiled {
    public static unsafe partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113CE0(CpuContext c, IMemory m) {
            CallRing.Enter(0x80113CE0u);
            // Reserves a 112-byte frame. S0–S4 and RA are saved at +88..+108 and reloaded from the
            // same slots at the end. +16 and +20 carry the fifth and sixth call arguments, and +24
            // onward is the output buffer handed to func_8007FB10.
            c.SP -= 112u;
            m.WriteU32(c.SP + 100u, c.S3);
            // S3 keeps the caller's index from A0 for the whole routine, and every per-index
            // lookup below is keyed on it.
            c.S3 = c.A0;
            m.WriteU32(c.SP + 108u, c.RA);
            m.WriteU32(c.SP + 104u, c.S4);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = 0x80113D04u;
            XMenMutantAcademy2.func_80057280(c, m);
            c.S4 = c.V0;
            // Keeps only the low 16 bits of the func_80057280 result, sign-extended; e.g.
            // 0x00010002 becomes 2.
            c.S1 = (uint)(int)(((int)(c.S4 >> 0)) << 16);
            c.S1 = (uint)(int)(((int)c.S1) >> 16);
            // This shift-and-add chain makes S0 = 1580*S1 (3, 99, 396, 395, then 1580 times S1),
            // added to base 0x800B0000+12936; e.g. S1=2 gives an offset of 3160.
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            // memset zeroes exactly 1580 bytes, the same as the stride, so only this index's block
            // is cleared.
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = 1580u;
            c.RA = 0x80113D48u;
            XMenMutantAcademy2.memset(c, m);
            // func_801135A8 gets the truncated 16-bit value S1, not the caller's index in S3.
            c.A0 = c.S1;
            c.RA = 0x80113D50u;
            XMenMutantAcademy2.func_801135A8(c, m);
            // The same kind of chain gives 1620*S3 (27, 405, then 1620 times S3) added to
            // 0x800B0000-9852, so each index owns a 1620-byte block; e.g. S3=1 gives base+1620.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S1 = 0x800B0000u;
            c.S1 = c.S1 - 9852;
            c.A0 = c.A0 + c.S1;
            // A1 points at the stack buffer at SP+24 that func_8007FB10 fills; this routine does
            // not read it back.
            c.A1 = c.SP + 24u;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072;
            // S2 = 4*S3 is kept for the per-index word slots near 0x80120000. V0 = 80*S3 selects
            // the 80-byte entry, whose word +28 becomes A2.
            c.S2 = c.S3 << 2;
            c.V0 = c.S2 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 0x80113DA8u;
            XMenMutantAcademy2.func_8007FB10(c, m);
            // func_800584D4 and then func_800584E4 each receive the freshly cleared block with
            // three zero arguments.
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113DBCu;
            XMenMutantAcademy2.func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113DD0u;
            XMenMutantAcademy2.func_800584E4(c, m);
            // S1 drops by 1620 so that adding 1620*(S3+1) lands on the same block that 1620*S3
            // reached above. The later blocks use the same +1 form with base 0x800B0000-11472,
            // which is likewise 1620 below 0x800B0000-9852.
            c.S1 = c.S1 - 1620;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.S1;
            // Fills the cleared block. +1522 gets the caller's index and +1520 the func_80057280
            // result. +1512 gets 0xFF6A, which is -150 as a signed halfword, and +1532 gets
            // halfword +52 of the index's 1620-byte block.
            m.WriteU16(c.S0 + 1522, (ushort)c.S3);
            m.WriteU16(c.S0 + 1520, (ushort)c.S4);
            c.A0 = (uint)(ushort)m.ReadU16(c.V1 + 52);
            c.V0 = 0xFFFFFF6Au;
            m.WriteU16(c.S0 + 1512, (ushort)c.V0);
            m.WriteU16(c.S0 + 1532, (ushort)c.A0);
            // Keeps the low 12 bits of halfword +16 (0..4095) and subtracts 2048. The result is
            // positive only for 2049..4095: 3000 gives 952 and stores 2048, while 2048 gives 0 and
            // stores 0.
            c.V0 = (uint)(ushort)m.ReadU16(c.V1 + 16);
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            // Both branches load 0x80120000 first. Only the else path completes the address and
            // jumps past the zero store.
            if ((int)c.V0 <= 0) {
                c.V0 = 0x80120000u;
            } else {
                c.V0 = 0x80120000u;
                c.V0 = c.V0 - 28104;
                c.V0 = c.S2 + c.V0;
                c.V1 = 2048u;
                m.WriteU32(c.V0 + 0, c.V1);
                goto block_5;
            }
            c.V0 = c.V0 - 28104;
            c.V0 = c.S2 + c.V0;
            m.WriteU32(c.V0 + 0, 0);
            block_5:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472;
            // Byte +6 of the index's 1620-byte block sets the word at 0x80120000-27688+4*S3: 1
            // when the byte is nonzero, 0 when it is zero.
            c.V0 = c.S3 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            if (c.V0 == 0u) {
                c.V0 = 0x80120000u;
            } else {
                c.V0 = 0x80120000u;
                c.V0 = c.V0 - 27688;
                c.V1 = c.S3 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = 1u;
                m.WriteU32(c.V1 + 0, c.V0);
                goto block_8;
            }
            c.V1 = 0x80120000u;
            c.V1 = c.V1 - 27688;
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.V0 + 0, 0);
            block_8:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472;
            // Byte +6 is read again, this time to pick which word of the 80-byte entry goes to S2:
            // +40 when set, +52 when clear. func_801141E4 makes the same choice.
            c.V0 = c.S3 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            if (c.V0 == 0u) {
                c.V1 = 0x800D0000u;
            } else {
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.S2 = m.ReadU32(c.V0 + 40);
                c.A0 = c.S3;
                goto block_11;
            }
            c.V1 = c.V1 + 25072;
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.S2 = m.ReadU32(c.V0 + 52);
            c.A0 = c.S3;
            block_11:
            c.A1 = c.S2;
            c.A2 = 35u;
            c.A3 = 128u;
            // Clears the word at 0x80120000-28096+4*S3 before the two func_80115E7C calls.
            c.V1 = 0x80120000u;
            c.V1 = c.V1 - 28096;
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.V1;
            // S0 and S1 hold the constants 128 and 64 because those registers keep their values
            // across calls. The two func_80115E7C calls differ only in the fourth argument, 128
            // and then 64.
            c.S1 = 64u;
            c.S0 = c.A3;
            m.WriteU32(c.V0 + 0, 0u);
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S0);
            c.RA = 0x80113F5Cu;
            XMenMutantAcademy2.func_80115E7C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 35u;
            c.A3 = c.S1;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S0);
            c.RA = 0x80113F78u;
            XMenMutantAcademy2.func_80115E7C(c, m);
            c.A0 = c.S3;
            c.RA = 0x80113F80u;
            XMenMutantAcademy2.func_8011342C(c, m);
            // Returns the func_80057280 result sign-extended from 16 bits, the same value S1 held.
            // The shift reads S4 before S4 is restored.
            c.V0 = c.S4 << 16;
            c.RA = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.V0 = (uint)(int)(((int)c.V0) >> 16);
            c.SP += 112u;
        }
        /// <summary>
        /// Claims a 64-byte slot through func_80043984 and fills it unless the result is
        /// 0xFFFFFFFF. A1, A2 and A3 become halfwords +8, +10 and +12, and A0 goes to +52. It sets
        /// 4000 at +20 and +22, -50 at +30 and a zero counter at +24, then ends with
        /// func_8006D400(slot, 2).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113FA8(CpuContext c, IMemory m) {
            CallRing.Enter(0x80113FA8u);
            c.SP -= 40u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A3;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 36u, c.RA);
            c.S0 = 0x800B0000u;
            c.RA = 0x80113FDCu;
            XMenMutantAcademy2.func_80043984(c, m);
            c.V1 = c.V0;
            c.V0 = 4294967295u;
            if (c.V1 == c.V0) {
                // The func_80043984 result is stored at 0x800B0000-20056 on both paths, including
                // when it is -1.
                m.WriteU32(c.S0 - 20056, c.V1);
            } else {
                m.WriteU32(c.S0 - 20056, c.V1);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352;
                // Slot address = 0x800B0000-3352 + 64*index; e.g. index 3 gives base+192.
                c.S0 = c.V1 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 128u;
                // 0x80110000+16532 equals 0x80114094, the address of ptr_80114094, which is stored
                // at slot +56.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 16532;
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 25u;
                c.A2 = c.A1;
                c.A3 = 180u;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.RA = 0x80114024u;
                XMenMutantAcademy2.func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 2u;
                c.V0 = 4000u;
                m.WriteU16(c.A0 + 20, (ushort)c.V0);
                m.WriteU16(c.A0 + 22, (ushort)c.V0);
                // 0xFFFFFFCE truncated to a halfword is 0xFFCE, i.e. -50, written to +30.
                c.V0 = 0xFFFFFFCEu;
                m.WriteU16(c.A0 + 32, (ushort)0u);
                m.WriteU16(c.A0 + 34, (ushort)0u);
                m.WriteU16(c.A0 + 36, (ushort)0u);
                m.WriteU16(c.A0 + 8, (ushort)c.S1);
                m.WriteU16(c.A0 + 10, (ushort)c.S2);
                m.WriteU16(c.A0 + 12, (ushort)c.S3);
                // The counter at +24 starts at 0; ptr_80114094 uses it to choose a phase and
                // increments it on each call.
                m.WriteU16(c.A0 + 24, (ushort)0u);
                m.WriteU8(c.A0 + 4, (byte)0u);
                m.WriteU16(c.A0 + 14, (ushort)0u);
                m.WriteU16(c.A0 + 16, (ushort)0u);
                m.WriteU16(c.A0 + 18, (ushort)0u);
                m.WriteU16(c.A0 + 30, (ushort)c.V0);
                m.WriteU16(c.A0 + 52, (ushort)c.S4);
                c.RA = 0x80114074u;
                XMenMutantAcademy2.func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 40u;
        }
        /// <summary>
        /// Runs on the slot passed in A0 and keys each phase on the signed counter at +24. It
        /// writes 28 at +2, sets three words near 0x800B0000 and reloads +20/+22 on counters 0–1,
        /// then shrinks +22 from counter 2 onward. At counter 4 and later it also grows +20, and
        /// once the counter reaches 10 it hands the slot to func_80043B50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80114094(CpuContext c, IMemory m) {
            CallRing.Enter(0x80114094u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.RA);
            c.S0 = c.A0;
            c.RA = 0x801140A8u;
            XMenMutantAcademy2.func_8003246C(c, m);
            c.V1 = 28u;
            // The func_8003246C result is masked to 0..1023; adding 4096 later gives 4096..5119
            // for +20/+22.
            c.V0 = c.V0 & 1023u;
            m.WriteU16(c.S0 + 2, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 24);
            // Counters 0 and 1 store 1 at 0x800B0000-22288 and 2 at -22276. -22280 becomes 255 for
            // counter 0 and 64 for counter 1, and any later counter stores only 0 at -22288.
            c.V1 = (int)c.V1 < 2 ? 1u : 0u;
            if (c.V1 == 0) {
                c.A1 = c.V0 + 4096;
            } else {
                c.A1 = c.V0 + 4096;
                c.V1 = 0x800B0000u;
                c.V0 = 1u;
                m.WriteU32(c.V1 - 22288, c.V0);
                c.V1 = 0x800B0000u;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 24);
                c.V0 = 2u;
                if (c.A0 != 0u) {
                    m.WriteU32(c.V1 - 22276, c.V0);
                } else {
                    m.WriteU32(c.V1 - 22276, c.V0);
                    c.V1 = 0x800B0000u;
                    c.V0 = 255u;
                    m.WriteU32(c.V1 - 22280, c.V0);
                    goto block_2;
                }
                c.V1 = 0x800B0000u;
                c.V0 = 64u;
                m.WriteU32(c.V1 - 22280, c.V0);
                goto block_2;
            }
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 22288, 0u);
            block_2:
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V0 = (int)c.V0 < 2 ? 1u : 0u;
            // For counters below 2, +20 and +22 are both reloaded with 4096 plus the masked value.
            if (c.V0 != 0u) {
                m.WriteU16(c.S0 + 20, (ushort)c.A1);
                m.WriteU16(c.S0 + 22, (ushort)c.A1);
            }
            // The unsigned test (counter-2)<3 is true only for counters 2, 3 and 4, since negative
            // counters wrap to large values. Each of those calls removes 1200 from +22 and clamps
            // it to 0 if the 16-bit result is negative.
            c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 24);
            c.V0 = c.V0 - 2u;
            c.V0 = c.V0 < 3u ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 22);
                c.V0 = c.V0 - 1200u;
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                c.V0 = c.V0 << 16;
                if ((int)c.V0 < 0) {
                    m.WriteU16(c.S0 + 22, (ushort)0u);
                }
            }
            // From counter 4 on, +20 grows by 2000, wrapping at 16 bits, and +22 falls by 300 with
            // a floor of 100. Trace from 4596: 3396, 2196, then 996 minus 300 gives 696 at counter
            // 4, 396 at 5, and 96 clamped to 100 at 6.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V0 = (int)c.V0 < 4 ? 1u : 0u;
            if (c.V0 == 0) {
                c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 20);
                c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 22);
                c.V1 = c.V1 + 2000u;
                c.V0 = c.V0 - 300u;
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                c.V0 = c.V0 << 16;
                c.V0 = (uint)(int)(((int)c.V0) >> 16);
                c.V0 = (int)c.V0 < 100 ? 1u : 0u;
                if (c.V0 == 0u) {
                    m.WriteU16(c.S0 + 20, (ushort)c.V1);
                } else {
                    m.WriteU16(c.S0 + 20, (ushort)c.V1);
                    c.V0 = 100u;
                    m.WriteU16(c.S0 + 22, (ushort)c.V0);
                }
            }
            // The counter is written back already incremented. Starting from 0, the tenth call
            // raises it to 10 and passes the slot to func_80043B50.
            c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 24);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)(int)(((int)c.V0) >> 16);
            c.V0 = (int)c.V0 < 10 ? 1u : 0u;
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.RA = 0x801141D4u;
                XMenMutantAcademy2.func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }
        /// <summary>
        /// Takes an index in A0 and an offset in A1. It picks word +40 or +52 of the index's
        /// 80-byte entry from byte +6 and runs func_8007FB10 on the index's 1620-byte block with
        /// A3=-50. The three halfwords it returns go to func_80113FA8, with A1 added to the middle
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801141E4(CpuContext c, IMemory m) {
            CallRing.Enter(0x801141E4u);
            c.SP -= 104u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472;
            // Uses the (index+1) form from base 0x800B0000-11472, which reaches the same 1620-byte
            // block as 1620*index from 0x800B0000-9852.
            c.V0 = c.S0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 96u, c.RA);
            m.WriteU32(c.SP + 92u, c.S1);
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            if (c.V0 == 0u) {
                c.S1 = c.A1;
            } else {
                c.S1 = c.A1;
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S0 << 2;
                c.V0 = c.V0 + c.S0;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A2 = m.ReadU32(c.V0 + 40);
                c.V0 = c.S0 << 3;
                goto block_3;
            }
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 52);
            c.V0 = c.S0 << 3;
            // Both branches leave V0 = 8*S0, and this chain finishes 1620*S0 for the block
            // address.
            block_3:
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24u;
            // 4294967246 is -50 as a 32-bit value, passed as the fourth argument.
            c.A3 = 4294967246u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801142B0u;
            XMenMutantAcademy2.func_8007FB10(c, m);
            c.A0 = c.S0;
            // The halfwords are sign-extended before A1 is added, so func_80113FA8 stores (second
            // value + A1) truncated to 16 bits at +10.
            c.A1 = (uint)(short)m.ReadU16(c.SP + 32);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 34);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 36);
            c.A2 = c.A2 + c.S1;
            c.RA = 0x801142C8u;
            XMenMutantAcademy2.func_80113FA8(c, m);
            c.RA = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP += 104u;
        }
        /// <summary>
        /// Takes an index in A0, a sub-index in A1, a value for +18 in A2 and a starting counter in
        /// A3. It claims a slot, installs ptr_80114444 and stores func_80010D3C(index+1, 3) at +2.
        /// It copies func_8007FB10 coordinates into +8/+10/+12 and packs both indices into +52.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801142DC(CpuContext c, IMemory m) {
            CallRing.Enter(0x801142DCu);
            c.SP -= 112u;
            m.WriteU32(c.SP + 92u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 96u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 104u, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 100u, c.S3);
            c.S3 = c.A3;
            m.WriteU32(c.SP + 108u, c.RA);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = 0x8011430Cu;
            XMenMutantAcademy2.func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 4294967295u;
            if (c.S0 == c.V0) {
                m.WriteU32(c.V1 - 20056, c.S0);
            } else {
                m.WriteU32(c.V1 - 20056, c.S0);
                c.A0 = c.S1 + 1u;
                c.A1 = 3u;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352;
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                // 0x80110000+17476 equals 0x80114444, the address of ptr_80114444, which is stored
                // at slot +56.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 17476;
                m.WriteU32(c.S0 + 56, c.V0);
                c.RA = 0x80114348u;
                XMenMutantAcademy2.func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 255u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.RA = 0x80114360u;
                XMenMutantAcademy2.func_8006D58C(c, m);
                c.V0 = c.S1 << 3;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.SP + 24u;
                c.A2 = 0x800D0000u;
                c.A2 = c.A2 + 25072;
                // A2 for func_8007FB10 is the word at 0x800D0000+25072 + 80*A0 + 4*A1; e.g. A0=1
                // and A1=2 give offset 88.
                c.V1 = c.S2 << 2;
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A2;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.A2 = m.ReadU32(c.V1 + 0);
                c.A3 = 0u;
                c.RA = 0x801143C0u;
                XMenMutantAcademy2.func_8007FB10(c, m);
                m.WriteU16(c.S0 + 32, (ushort)0u);
                m.WriteU16(c.S0 + 34, (ushort)0u);
                m.WriteU16(c.S0 + 36, (ushort)0u);
                c.V0 = (uint)(ushort)m.ReadU16(c.SP + 32);
                c.A0 = c.S0;
                m.WriteU16(c.A0 + 8, (ushort)c.V0);
                c.V0 = (uint)(ushort)m.ReadU16(c.SP + 34);
                c.A1 = 2u;
                m.WriteU16(c.A0 + 10, (ushort)c.V0);
                c.V1 = (uint)(ushort)m.ReadU16(c.SP + 36);
                // Sets 3000 at +20 and +22, and 0xFFFB (-5 as a halfword) at +30.
                c.V0 = 3000u;
                m.WriteU16(c.A0 + 20, (ushort)c.V0);
                m.WriteU16(c.A0 + 22, (ushort)c.V0);
                c.V0 = 0xFFFFFFFBu;
                m.WriteU16(c.A0 + 30, (ushort)c.V0);
                // +52 packs the sub-index in the high byte and the index in the low byte, which
                // ptr_80114444 unpacks; e.g. A0=1 and A1=3 give 0x0301.
                c.V0 = c.S2 << 8;
                c.V0 = c.S1 | c.V0;
                // The starting counter goes to +24. ptr_80114444 decrements it on each call and
                // hands the slot to func_80043B50 once it goes below 0, which happens on call
                // number A3+1.
                m.WriteU16(c.A0 + 24, (ushort)c.S3);
                m.WriteU8(c.A0 + 4, (byte)0u);
                m.WriteU16(c.A0 + 14, (ushort)0u);
                m.WriteU16(c.A0 + 16, (ushort)0u);
                m.WriteU16(c.A0 + 18, (ushort)c.S4);
                m.WriteU16(c.A0 + 52, (ushort)c.V0);
                m.WriteU16(c.A0 + 12, (ushort)c.V1);
                c.RA = 0x80114424u;
                XMenMutantAcademy2.func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP += 112u;
        }
        /// <summary>
        /// Runs on the slot built by func_801142DC. It unpacks the two indices from +52 and stores
        /// func_80010D3C(index+1, 3..5) at +2. It reruns func_8007FB10 with the same table word to
        /// refresh +8/+10/+12, then counts +24 down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80114444(CpuContext c, IMemory m) {
            CallRing.Enter(0x80114444u);
            c.SP -= 104u;
            m.WriteU32(c.SP + 96u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 100u, c.RA);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            // The low byte becomes the index S1 and the high byte, sign-extended, becomes the
            // sub-index S0; e.g. 0x0301 gives 1 and 3.
            c.S0 = (uint)(ushort)m.ReadU16(c.S2 + 52);
            c.S1 = c.S0 & 255u;
            c.S0 = (uint)(int)(((int)(c.S0 << 16)) >> 24);
            c.RA = 0x80114474u;
            XMenMutantAcademy2.func_8003246C(c, m);
            // Multiplying by 0x55555556 and subtracting the sign bit from HI gives V0/3 truncated
            // toward zero. V0-3q is then the remainder, and A1 = remainder+3 is 3, 4 or 5 for a
            // non-negative V0; e.g. 10 gives q=3, remainder 1, A1=4.
            c.V1 = 0x55550000u;
            c.V1 = c.V1 | 21846;
            long a = (long)((int)c.V0) * (long)((int)c.V1);
            c.LO =(uint) a;
            c.HI =(uint)(a >> 32);
            c.A0 = c.S1 + 1u;
            c.A1 = (uint)(int)(((int)c.V0) >> 31);
            c.T0 = c.HI;
            c.A1 = c.T0 - c.A1;
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V0 - c.V1;
            c.A1 = c.V0 + 3u;
            c.RA = 0x801144A4u;
            XMenMutantAcademy2.func_80010D3C(c, m);
            c.V1 = c.S1 << 3;
            c.V1 = c.V1 - c.S1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S1;
            c.A1 = c.V1 << 4;
            c.A1 = c.A1 - c.V1;
            c.A1 = c.A1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852;
            c.A0 = c.A1 + c.A0;
            c.A1 = c.SP + 24u;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072;
            // 4*sub-index + 80*index + 0x800D0000+25072 is the same word func_801142DC read, so
            // func_8007FB10 sees the same inputs each call.
            c.S0 = c.S0 << 2;
            m.WriteU16(c.S2 + 2, (ushort)c.V0);
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 + c.V1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.S0 + 0);
            c.A3 = 0u;
            c.RA = 0x80114508u;
            XMenMutantAcademy2.func_8007FB10(c, m);
            // The buffer halfwords at SP+32, SP+34 and SP+36 overwrite +8, +10 and +12 on every
            // call.
            c.V0 = (uint)(ushort)m.ReadU16(c.SP + 32);
            m.WriteU16(c.S2 + 8, (ushort)c.V0);
            c.V0 = (uint)(ushort)m.ReadU16(c.SP + 34);
            m.WriteU16(c.S2 + 10, (ushort)c.V0);
            c.V0 = (uint)(ushort)m.ReadU16(c.S2 + 24);
            c.V1 = (uint)(ushort)m.ReadU16(c.SP + 36);
            // Decrements the counter at +24. A signed 16-bit result below zero sends the slot to
            // func_80043B50, while +12 is written on both paths.
            c.V0 = c.V0 - 1u;
            m.WriteU16(c.S2 + 24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if ((int)c.V0 >= 0) {
                m.WriteU16(c.S2 + 12, (ushort)c.V1);
            } else {
                m.WriteU16(c.S2 + 12, (ushort)c.V1);
                c.A0 = c.S2;
                c.RA = 0x80114544u;
                XMenMutantAcademy2.func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP += 104u;
        }
    }
}
