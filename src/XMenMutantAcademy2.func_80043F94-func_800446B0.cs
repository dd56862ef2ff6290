/*
 * Updates two 1620-byte records and fills 64-byte slots from them. func_80043F94 walks records 0
 * and 1. For each, it normalizes a direction taken from a 224-byte-stride table and derives a
 * clamped 0–100 level. It then runs a chain of status checks that decides whether the record's 12
 * slot bytes clear per-record flags (calling func_8007F96C) or set them. func_8004431C claims a
 * slot through func_80043984, publishes its index at GP+0x0DEC and fills it from its six
 * arguments. func_80044648 and func_800446B0 call it and then overwrite fields of that same slot,
 * so they rely on the index being published first. ptr_8004440C steps a slot's fields each call,
 * and func_800444D0 builds a position and a sine/cosine pair from a record before filling a slot.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Runs over record indices 0 and 1 held in FP. Each record whose id halfword is not -1
        /// gets a normalized direction, calls to func_800729BC and func_8007FB10, the status checks
        /// that set S4, and a walk over the 12 slot bytes for its id. Records with id -1 do none of
        /// this, but every cursor still advances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80043F94(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80043F94u);
            // Reserves a 104-byte frame. S0–S7, FP and RA are saved here and restored before
            // return, because the loop keeps its cursors in them.
            c.SP -= 104u;
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 84u, c.S5);
            // S5 is the current record's base: base-9852 for record 0, plus 1620 per record. S3 =
            // S5+1030 is the id halfword, so S3-1020, S3-1022, S3-1026 and S3+393 reach S5+10,
            // S5+8, S5+4 and S5+1423.
            c.S5 = (c.V0 - 9852);
            m.WriteU32(c.SP + 96u, c.FP);
            c.FP = 0;
            m.WriteU32(c.SP + 76u, c.S3);
            c.S3 = (c.S5 + 1030);
            m.WriteU32(c.SP + 92u, c.S7);
            // S7 is the record's offset into the flag bytes (40, then 80), and S6 is the record
            // number counted from 1. Both advance with FP at the loop end.
            c.S7 = 40;
            m.WriteU32(c.SP + 88u, c.S6);
            c.S6 = 1;
            c.V0 = 2148335616u;
            c.V0 = (c.V0 + 25072);
            c.T0 = 224;
            m.WriteU32(c.SP + 100u, c.RA);
            m.WriteU32(c.SP + 80u, c.S4);
            m.WriteU32(c.SP + 72u, c.S2);
            m.WriteU32(c.SP + 68u, c.S1);
            m.WriteU32(c.SP + 64u, c.S0);
            // SP+56 and SP+60 are two more cursors kept on the stack: a table pointer stepped by
            // 80 bytes per record and a byte offset stepped by 224 per record.
            m.WriteU32(c.SP + 56u, c.V0);
            m.WriteU32(c.SP + 60u, c.T0);
            while (true)
            {
                // The id is sign-extended, so a stored 0xFFFF reads as -1, equals V0 and skips
                // this record's work.
                c.V1 = (uint)(short)m.ReadU16(c.S3);
                c.V0 = 0xFFFFFFFFu;
                if (c.V1 == c.V0)
                {
                    c.T0 = 2148204544u;
                }
                else
                {
                    c.T0 = 2148204544u;
                    c.T1 = m.ReadU32(c.SP + 60u);
                    c.T0 = (c.T0 - 16616);
                    // V1 addresses this record's 224-byte block; the halfwords at +36, +44 and +52
                    // are copied into a three-halfword vector at SP+48.
                    c.V1 = (c.T1 + c.T0);
                    c.V0 = (uint)m.ReadU16(c.V1 + 36);
                    m.WriteU16(c.SP + 48u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.V1 + 44);
                    c.A0 = (c.SP + 48u);
                    m.WriteU16(c.SP + 50u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.V1 + 52);
                    c.A1 = c.A0;
                    m.WriteU16(c.SP + 52u, (ushort)c.V0);
                    c.RA = 2147762224u;
                    // A0 and A1 both point at SP+48, so the vector is normalized in place before
                    // its first and third parts are read back.
                    VectorNormalSS(c, m);
                    c.A0 = c.FP;
                    c.A1 = (c.SP + 24u);
                    c.T1 = 4096;
                    c.V0 = (uint)m.ReadU16(c.SP + 48u);
                    c.V1 = (uint)m.ReadU16(c.SP + 52u);
                    c.T0 = c.T1;
                    // Builds nine halfwords at SP+24..40: 4096 at +24 and +40, the negated first
                    // part at +26, the negated third part at +38 and zeros elsewhere.
                    // func_800729BC gets the record index in A0 and this block in A1.
                    m.WriteU16(c.SP + 24u, (ushort)c.T1);
                    m.WriteU16(c.SP + 28u, 0);
                    m.WriteU16(c.SP + 30u, 0);
                    m.WriteU16(c.SP + 32u, 0);
                    m.WriteU16(c.SP + 34u, 0);
                    m.WriteU16(c.SP + 36u, 0);
                    m.WriteU16(c.SP + 40u, (ushort)c.T0);
                    c.V0 = (0u - c.V0);
                    c.V1 = (0u - c.V1);
                    m.WriteU16(c.SP + 26u, (ushort)c.V0);
                    m.WriteU16(c.SP + 38u, (ushort)c.V1);
                    c.RA = 2147762296u;
                    func_800729BC(c, m);
                    c.A0 = 1717960704u;
                    c.V1 = (uint)m.ReadU16(c.S3 - 1020u);
                    // A0 becomes 0x66666667. Taking HI of the signed product, shifting it right by
                    // 2 and subtracting the sign bit divides the signed halfword at S5+10 by 10,
                    // truncating toward zero.
                    c.A0 |= 26215u;
                    c.V1 <<= 16;
                    c.V0 = (uint)((int)c.V1 >> 16);
                    { long _p = (long)((int)c.V0) * (long)((int)c.A0); c.LO = (uint)_p; c.HI = (uint)(_p >> 32); }
                    c.V1 = (uint)((int)c.V1 >> 31);
                    c.T0 = c.HI;
                    c.V0 = (uint)((int)c.T0 >> 2);
                    c.V0 = (c.V0 - c.V1);
                    c.V0 <<= 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    // S1 = value/10 + 128, then clamped to 0..100. Examples: 350 gives 163, capped
                    // to 100; -2000 gives -72, forced to 0; -900 gives 38.
                    c.S1 = (c.V0 + 128);
                    if ((int)c.S1 >= 0)
                    {
                        c.V0 = (uint)((int)c.S1 < 101 ? 1 : 0);
                    }
                    else
                    {
                        // A negative level becomes 0, and V0 is recomputed so the upper-bound test
                        // below sees 0 < 101 and keeps it.
                        c.V0 = (uint)((int)c.S1 < 101 ? 1 : 0);
                        c.S1 = 0;
                        c.V0 = (uint)((int)c.S1 < 101 ? 1 : 0);
                    }
                    if (c.V0 != 0u)
                    {
                        c.A0 = c.S5;
                    }
                    else
                    {
                        c.A0 = c.S5;
                        // Any level of 101 or more is capped at 100.
                        c.S1 = 100;
                    }
                    c.A1 = 2148335616u;
                    c.T1 = m.ReadU32(c.SP + 56u);
                    c.A1 = (c.A1 + 19936);
                    m.WriteU32(c.SP + 16u, 0);
                    m.WriteU32(c.SP + 20u, 0);
                    // A2 is the word under the SP+56 cursor; A3 and both stack argument slots are
                    // zero.
                    c.A2 = m.ReadU32(c.T1);
                    c.A3 = 0;
                    c.RA = 2147762408u;
                    func_8007FB10(c, m);
                    c.V0 = 2148401152u;
                    c.V1 = m.ReadU32(c.V0 - 5120u);
                    c.V0 = 4;
                    int resumeAt = 1;
                    bool skipStatusChecks = false;
                    // When this word equals 4, the checks continue only if the word at the second
                    // address equals S6, this record's 1-based number. Otherwise they are skipped
                    // with S4 = 1.
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 2148204544u;
                        c.V0 = m.ReadU32(c.V0 - 20508u);
                        c.S4 = 1;
                        if (c.S6 != c.V0)
                            skipStatusChecks = true;
                    }
                    // resumeAt records how far the checks got, so the code after them knows
                    // whether S0 = 0 and S2 = S7 still need setting. Every path reaches the slot
                    // loop with S0 = 0 and S2 = S7.
                    if (!skipStatusChecks)
                    {
                        c.V0 = 2148204544u;
                        c.V0 = m.ReadU32(c.V0 - 20768u);
                        c.S4 = 1;
                        // A nonzero word here, or a nonzero byte at S5+1423 or S5+4, leaves S4 =
                        // 1, so the slot loop sets flags instead of clearing them.
                        if (c.V0 == 0u)
                        {
                            c.V0 = (uint)m.ReadU8(c.S3 + 393u);
                            c.S0 = 0;
                            if (c.V0 != 0u)
                            {
                                resumeAt = 2;
                            }
                            else
                            {
                                c.V0 = (uint)m.ReadU8(c.S3 - 1026u);
                                c.T0 = 2148335616u;
                                if (c.V0 != 0u)
                                {
                                    resumeAt = 2;
                                }
                                else
                                {
                                    c.T0 = (c.T0 + 28312);
                                    // The remaining tests read halfwords at +8, +10 and +16 of
                                    // another structure; the one at +10 must be below -99 for them
                                    // to continue.
                                    c.V0 = (uint)(short)m.ReadU16(c.T0 + 10);
                                    c.V0 = (uint)((int)c.V0 < -99 ? 1 : 0);
                                    c.S2 = c.S7;
                                    if (c.V0 == 0u)
                                    {
                                        resumeAt = 3;
                                    }
                                    else
                                    {
                                        c.A0 = (uint)(short)m.ReadU16(c.T0 + 8);
                                        c.V1 = (uint)(short)m.ReadU16(c.S3 - 1022u);
                                        // Compares the record's halfword at S5+8 with the
                                        // structure's +8 using a margin of 2200 each side. Being
                                        // more than 2200 below while +16 is zero ends the checks
                                        // with S4 = 1.
                                        c.V0 = (c.A0 - 2200);
                                        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                                        if (c.V0 != 0u)
                                        {
                                            c.V0 = (uint)(short)m.ReadU16(c.T0 + 16);
                                            if (c.V0 == 0u)
                                                resumeAt = 3;
                                        }
                                        c.V0 = (c.A0 + 2200);
                                        if (resumeAt != 3)
                                        {
                                            // Being more than 2200 above while +16 is zero also
                                            // leaves S4 = 1 and skips marking; every other case
                                            // reaches the marking step.
                                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                            bool markSlot = true;
                                            if (c.V0 == 0u)
                                            {
                                                c.T1 = 2148335616u;
                                            }
                                            else
                                            {
                                                c.T1 = (2148335616u + 28312u);
                                                c.V0 = (uint)(short)m.ReadU16(c.T1 + 16);
                                                if (c.V0 == 0u)
                                                {
                                                    c.S4 = 1;
                                                    markSlot = false;
                                                }
                                            }
                                            c.T0 = 2148139008u;
                                            if (markSlot)
                                            {
                                                c.T0 = (c.T0 - 9132);
                                                // Slot rows are 12 bytes per id (id*2+id, then *4).
                                                // This reads byte 0 of the id's row and uses it to
                                                // index this record's flag bytes at offset S7.
                                                c.V1 = (uint)(short)m.ReadU16(c.S3);
                                                c.T1 = 2148401152u;
                                                c.V0 = c.V1 << 1;
                                                c.V0 = (c.V0 + c.V1);
                                                c.V0 <<= 2;
                                                c.V0 = (c.V0 + c.T0);
                                                c.V0 = (uint)m.ReadU8(c.V0);
                                                c.T1 = (c.T1 - 18952);
                                                c.V0 = (c.V0 + c.S7);
                                                c.V0 = (c.V0 + c.T1);
                                                c.V1 = (uint)m.ReadU8(c.V0);
                                                c.V0 = 1;
                                                // Only this path sets S4 = 0, so only here does the
                                                // slot loop clear flags and call func_8007F96C.
                                                c.S4 = 0;
                                                // If that first slot's flag byte was 1, the byte at
                                                // index S6 of a per-record status array is set to 2.
                                                if (c.V1 == c.V0)
                                                {
                                                    c.V0 = 2148204544u;
                                                    c.V0 = (c.V0 - 19416);
                                                    c.V0 = (c.S6 + c.V0);
                                                    c.V1 = 2;
                                                    m.WriteU8(c.V0, (byte)c.V1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (resumeAt <= 1)
                        c.S0 = 0;
                    if (resumeAt <= 2)
                        c.S2 = c.S7;
                    c.T0 = 2148139008u;
                    while (true)
                    {
                        // Walks bytes 0..11 of the id's row. A zero byte is skipped; a nonzero
                        // byte n names the flag byte at flag base + S2 + n.
                        c.V0 = (uint)(short)m.ReadU16(c.S3);
                        c.T0 = (c.T0 - 9132);
                        c.V1 = c.V0 << 1;
                        c.V1 = (c.V1 + c.V0);
                        c.V1 <<= 2;
                        c.V1 = (c.S0 + c.V1);
                        c.V1 = (c.V1 + c.T0);
                        c.V0 = (uint)m.ReadU8(c.V1);
                        if (c.V0 != 0u)
                        {
                            // With S4 = 0, the flag byte is cleared and func_8007F96C gets the
                            // record base in A0, the slot byte in A1, and the level S1 in A2, A3
                            // and the first stack slot.
                            if (c.S4 == 0u)
                            {
                                c.V0 = (c.V0 + c.S2);
                                c.A0 = c.S5;
                                c.T0 = 2148401152u;
                                c.T0 = (c.T0 - 18952);
                                c.A2 = c.S1;
                                c.V0 = (uint)m.ReadU8(c.V1);
                                c.T1 = 2148139008u;
                                c.V0 = (c.V0 + c.S2);
                                c.V0 = (c.V0 + c.T0);
                                m.WriteU8(c.V0, (byte)0);
                                c.V1 = (uint)(short)m.ReadU16(c.S3);
                                c.T1 = (c.T1 - 9132);
                                c.V0 = c.V1 << 1;
                                c.V0 = (c.V0 + c.V1);
                                c.V0 <<= 2;
                                c.V0 = (c.S0 + c.V0);
                                c.V0 = (c.V0 + c.T1);
                                c.A1 = (uint)m.ReadU8(c.V0);
                                c.A3 = c.S1;
                                m.WriteU32(c.SP + 16u, c.S1);
                                c.RA = 2147762856u;
                                func_8007F96C(c, m);
                            }
                            else
                            {
                                // With S4 nonzero, the flag byte is set to 1, the value the
                                // marking step compares against.
                                c.V0 = (c.V0 + c.S2);
                                c.T1 = 2148401152u;
                                c.T1 = (c.T1 - 18952);
                                c.V0 = (c.V0 + c.T1);
                                c.V1 = 1;
                                m.WriteU8(c.V0, (byte)c.V1);
                            }
                        }
                        c.S0 = (c.S0 + 1);
                        c.V0 = (uint)((int)c.S0 < 12 ? 1 : 0);
                        if (c.V0 == 0u)
                            break;
                        c.T0 = 2148139008u;
                    }
                    c.T0 = 2148139008u;
                }
                // Advances every per-record cursor together. The stack cursors step by 80 and 224
                // so they stay aligned with S5 and S3 for the next record.
                c.S7 = (c.S7 + 40);
                c.S6 = (c.S6 + 1);
                c.FP = (c.FP + 1);
                c.S3 = (c.S3 + 1620);
                c.S5 = (c.S5 + 1620);
                c.V0 = (uint)((int)c.FP < 2 ? 1 : 0);
                c.T0 = m.ReadU32(c.SP + 56u);
                c.T1 = m.ReadU32(c.SP + 60u);
                c.T0 = (c.T0 + 80);
                c.T1 = (c.T1 + 224);
                m.WriteU32(c.SP + 56u, c.T0);
                // The loop ends once FP reaches 2. SP+56 is stored before this test and SP+60 on
                // either path, so both stack cursors end advanced.
                if (c.V0 == 0u)
                    break;
                m.WriteU32(c.SP + 60u, c.T1);
            }
            m.WriteU32(c.SP + 60u, c.T1);
            // Restores the registers saved at entry and releases the 104-byte frame.
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP += 104;
            return;
        }

        /// <summary>
        /// Claims a slot from func_80043984, which receives this method's A0–A3 unchanged. The
        /// returned index is stored at GP+0x0DEC even when it is -1, so callers can test it. A
        /// valid slot gets its fields filled from the four register arguments and the two stack
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8004431C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004431Cu);
            c.SP -= 40u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 2147763020u;
            func_80043984(c, m);
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.GP + (uint)(int)(short)0x0DEC, c.S0);
            if (c.S0 == c.V0)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                c.V0 = 2148204544u;
                c.V0 = (c.V0 - 3352);
                c.S0 <<= 6;
                // Slot address = base-3352 + index*64 via the shift by 6; for example, index 3
                // gives base-3352+192.
                c.S0 = (c.S0 + c.V0);
                c.A0 = c.S0;
                c.V0 = 2147745792u;
                c.V0 = (c.V0 + 17420);
                // 2147745792 + 17420 equals 0x8004440C, the same number ptr_8004440C passes to
                // CallRing.Enter, stored as this slot's +56 word.
                m.WriteU32(c.S0 + 56u, c.V0);
                c.V0 = 13;
                c.A1 = 255;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 2147763092u;
                // func_8006D58C receives the slot in A0 and 255 in each of A1, A2 and A3.
                func_8006D58C(c, m);
                m.WriteU16(c.S0 + 30u, 0);
                m.WriteU8(c.S0 + 4u, 0);
                // The arguments are stored as halfwords, so only their low 16 bits are kept.
                m.WriteU16(c.S0 + 8u, (ushort)c.S1);
                m.WriteU16(c.S0 + 10u, (ushort)c.S2);
                m.WriteU16(c.S0 + 12u, (ushort)c.S3);
                m.WriteU16(c.S0 + 32u, (ushort)c.S4);
                // With a 40-byte frame, SP+56 and SP+60 are the caller's SP+16 and SP+20, the
                // fifth and sixth arguments, stored at +34 and +36.
                c.V0 = m.ReadU32(c.SP + 56u);
                m.WriteU16(c.S0 + 34u, (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 60u);
                m.WriteU16(c.S0 + 24u, 0);
                m.WriteU16(c.S0 + 14u, 0);
                m.WriteU16(c.S0 + 16u, 0);
                m.WriteU16(c.S0 + 36u, (ushort)c.V0);
                c.V0 = 2048;
                // +20 and +22 both start at 2048; ptr_8004440C adds 300 to each per call.
                m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                c.RA = 2147763164u;
                func_8003246C(c, m);
                c.A0 = 2;
                // The result of func_8003246C is masked to 0..4095 and stored at +18; for example,
                // 5000 becomes 904.
                c.V0 &= 4095;
                m.WriteU16(c.S0 + 18u, (ushort)c.V0);
                c.RA = 2147763180u;
                // func_800437DC is called with A0 = 2 only after the slot is filled.
                func_800437DC(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 40;
            return;
        }

        /// <summary>
        /// Advances the slot in A0 by one step. +20 and +22 grow by 300, and +8, +10 and +12 gain
        /// the values at +32, +34 and +36. The values at +38, +40 and +42, each reduced by about a
        /// quarter, go with the slot to func_8006D58C. Once the signed +20 reaches 6000, the slot
        /// is passed to func_80043B50.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8004440C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004440Cu);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = (uint)m.ReadU16(c.S0 + 20u);
            c.V1 = (uint)m.ReadU16(c.S0 + 22u);
            c.A1 = (uint)m.ReadU16(c.S0 + 32u);
            c.A2 = (uint)m.ReadU16(c.S0 + 34u);
            c.A3 = (uint)m.ReadU16(c.S0 + 42u);
            c.V0 = (c.V0 + 300);
            c.V1 = (c.V1 + 300);
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 8u);
            c.A3 <<= 16;
            m.WriteU16(c.S0 + 22u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 10u);
            // These additions wrap at 16 bits, since only the low halfword is written back.
            c.V0 = (c.V0 + c.A1);
            m.WriteU16(c.S0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 12u);
            c.V1 = (c.V1 + c.A2);
            m.WriteU16(c.S0 + 10u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 36u);
            c.A1 = (uint)m.ReadU16(c.S0 + 38u);
            c.A2 = (uint)m.ReadU16(c.S0 + 40u);
            c.V0 = (c.V0 + c.V1);
            c.A1 <<= 16;
            // Each of +38, +40 and +42 is sign-extended and also shifted right by 18, giving the
            // value divided by 4 rounded toward minus infinity. Subtracting leaves about three
            // quarters: 100 gives 75, and -3 gives -3-(-1) = -2.
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 <<= 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            m.WriteU16(c.S0 + 12u, (ushort)c.V0);
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            // The reduced values go only to func_8006D58C in A1–A3 and are not written back; A0
            // still holds the slot.
            c.A1 = (c.T0 - c.A1);
            c.A2 = (c.V1 - c.A2);
            c.A3 = (c.V0 - c.A3);
            c.RA = 2147763364u;
            func_8006D58C(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 20u);
            // Starting from 2048, +20 reads 5948 after 13 calls and 6248 after 14, so the 14th
            // call reaches func_80043B50.
            c.V0 = (uint)((int)c.V0 < 6000 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
                c.RA = 2147763392u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 24;
            return;
        }

        /// <summary>
        /// Fills a slot through func_8004431C for record A0. A position comes from func_8007FB10
        /// using the record's table row, and A3 is turned into a sine/cosine pair using the
        /// record's angle at +16 plus A2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800444D0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800444D0u);
            // 184-byte frame, so the caller's fifth argument sits at SP+200.
            c.SP = (c.SP - 184);
            c.T1 = c.A0;
            c.T0 = c.A1;
            m.WriteU32(c.SP + 164u, c.S3);
            c.S3 = c.A2;
            c.V0 = 2148204544u;
            c.A0 = (c.V0 - 11472);
            c.V1 = (c.T1 + 1);
            c.V0 = (c.V1 << 3);
            c.V0 = (c.V0 - c.V1);
            c.V0 <<= 2;
            c.V0 = (c.V0 - c.V1);
            c.V1 = (c.V0 << 4);
            c.V1 = (c.V1 - c.V0);
            c.V1 <<= 2;
            m.WriteU32(c.SP + 168u, c.S4);
            // Computes (A0+1)*1620 by shifts and subtracts: 7x, 28x, 27x, then 432x-27x = 405x,
            // times 4. Added to base-11472, this is base-9852 + A0*1620, the record address
            // func_80043F94 uses.
            c.S4 = (c.V1 + c.A0);
            m.WriteU32(c.SP + 176u, c.RA);
            m.WriteU32(c.SP + 172u, c.S5);
            m.WriteU32(c.SP + 160u, c.S2);
            m.WriteU32(c.SP + 156u, c.S1);
            m.WriteU32(c.SP + 152u, c.S0);
            c.V0 = (uint)m.ReadU8(c.S4 + 6u);
            // When the byte at record+6 is nonzero, A1 is replaced by the word at index A1 of a
            // lookup table and the angle offset A2 is negated.
            if (c.V0 == 0u)
            {
                c.S5 = c.A3;
            }
            else
            {
                c.S5 = c.A3;
                c.V1 = (2148139008u + 9988);
                c.V0 = (c.T0 << 2);
                c.V0 = (c.V0 + c.V1);
                c.T0 = m.ReadU32(c.V0);
                c.S3 = (0u - c.S3);
            }
            c.V0 = (c.T1 << 3);
            c.V0 = (c.V0 - c.T1);
            c.V0 <<= 2;
            c.V0 = (c.V0 - c.T1);
            c.S1 = (c.V0 << 4);
            c.S1 = (c.S1 - c.V0);
            c.S1 <<= 2;
            c.V0 = (c.A0 + 1620);
            // S1 is A0*1620 + base-11472 + 1620, the same address as S4.
            c.S1 = (c.S1 + c.V0);
            c.A0 = c.S1;
            c.A1 = (c.SP + 24u);
            c.A3 = 0;
            c.S2 = (2148335616u + 25072);
            c.V0 = (c.T0 << 2);
            c.S0 = (c.T1 << 2);
            c.S0 = (c.S0 + c.T1);
            c.S0 <<= 4;
            // A2 is the word at table+25072 + A0*80 + A1*4, the 80-byte-per-record table
            // func_80043F94 walks. The stack arguments are 50 and 0, and the output buffer is
            // SP+24.
            c.V0 = (c.V0 + c.S0);
            c.V0 = (c.V0 + c.S2);
            c.T0 = m.ReadU32(c.V0);
            c.V0 = 50;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0);
            c.A2 = c.T0;
            c.RA = 2147763640u;
            func_8007FB10(c, m);
            c.A0 = c.S1;
            c.S0 = (c.S0 + c.S2);
            // func_80072A28 gets the record, a buffer at SP+88 and the first word of the record's
            // table row.
            c.A2 = m.ReadU32(c.S0);
            c.A1 = (c.SP + 88u);
            c.RA = 2147763660u;
            func_80072A28(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S4 + 16u);
            // Angle = signed halfword at record+16 plus A2, which may have been negated above.
            c.A0 = (c.A0 + c.S3);
            c.RA = 2147763672u;
            rsin(c, m);
            { long _p = (long)((int)c.S5) * (long)((int)c.V0); c.LO = (uint)_p; c.HI = (uint)(_p >> 32); }
            c.A0 = (uint)(short)m.ReadU16(c.S4 + 16u);
            c.A0 = (c.A0 + c.S3);
            c.T2 = c.LO;
            // rsin's result times A3, shifted right by 12, gives the first component; for example,
            // 2048 and A3 = 100 give 50. rcos does the same for the second component.
            c.S0 = (uint)((int)c.T2 >> 12);
            c.RA = 2147763700u;
            rcos(c, m);
            { long _p = (long)((int)c.S5) * (long)((int)c.V0); c.LO = (uint)_p; c.HI = (uint)(_p >> 32); }
            c.A3 = c.S0;
            // The position passed in A0–A2 is the halfwords at SP+32..36, bytes 8..12 of the
            // buffer func_8007FB10 filled.
            c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = m.ReadU32(c.SP + 200u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
            // The fifth argument is negated and passed on as fifth; the cosine part is sixth.
            // After func_8004431C stores them, each ptr_8004440C step moves +8 by the sine part,
            // +10 by the negated argument and +12 by the cosine part.
            c.V0 = (0u - c.V0);
            m.WriteU32(c.SP + 16u, c.V0);
            c.T2 = c.LO;
            c.V0 = (uint)((int)c.T2 >> 12);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2147763748u;
            func_8004431C(c, m);
            c.RA = m.ReadU32(c.SP + 176u);
            c.S5 = m.ReadU32(c.SP + 172u);
            c.S4 = m.ReadU32(c.SP + 168u);
            c.S3 = m.ReadU32(c.SP + 164u);
            c.S2 = m.ReadU32(c.SP + 160u);
            c.S1 = m.ReadU32(c.SP + 156u);
            c.S0 = m.ReadU32(c.SP + 152u);
            c.SP += 184;
            return;
        }

        /// <summary>
        /// Forwards all six arguments to func_8004431C. If a slot was claimed (GP+0x0DEC not -1),
        /// it then replaces the slot's +56 word and sets +20 to 512, +18 to 0 and +22 to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80044648(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044648u);
            c.SP -= 32u;
            // After the 32-byte frame, SP+48 and SP+52 are the caller's stack arguments; they are
            // copied to the outgoing slots while A0–A3 pass through untouched.
            c.V0 = m.ReadU32(c.SP + 48u);
            c.V1 = m.ReadU32(c.SP + 52u);
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V1);
            c.RA = 2147763812u;
            func_8004431C(c, m);
            // Reads the index func_8004431C just published, so the overrides land on the slot this
            // call made.
            c.V1 = m.ReadU32(c.GP + (uint)(int)(short)0x0DEC);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 == c.V0)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                c.V0 = 2148204544u;
                c.V0 = (c.V0 - 3352);
                // Same 64-byte slot addressing as func_8004431C.
                c.V1 <<= 6;
                c.V1 = (c.V1 + c.V0);
                c.V0 = 2147745792u;
                c.V0 = (c.V0 + 18216);
                m.WriteU32(c.V1 + 56u, c.V0);
                c.V0 = 512;
                m.WriteU16(c.V1 + 20u, (ushort)c.V0);
                c.V0 = 1;
                m.WriteU16(c.V1 + 18u, 0);
                m.WriteU16(c.V1 + 22u, (ushort)c.V0);
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.SP += 32;
            return;
        }

        /// <summary>
        /// Same forwarding as func_80044648. A claimed slot then gets +20 = 256, +18 = 2048, a
        /// different +56 word, and +22 = 18 times its +10 halfword.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800446B0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800446B0u);
            c.SP -= 32u;
            c.V0 = m.ReadU32(c.SP + 48u);
            c.V1 = m.ReadU32(c.SP + 52u);
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V1);
            c.RA = 2147763916u;
            func_8004431C(c, m);
            c.A0 = m.ReadU32(c.GP + (uint)(int)(short)0x0DEC);
            c.V0 = 0xFFFFFFFFu;
            if (c.A0 == c.V0)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                c.V0 = 2148204544u;
                c.V0 = (c.V0 - 3352);
                c.A0 <<= 6;
                c.A0 = (c.A0 + c.V0);
                c.V0 = 256;
                m.WriteU16(c.A0 + 20u, (ushort)c.V0);
                c.V0 = 2147745792u;
                // +10 holds the second argument's low 16 bits, stored by func_8004431C.
                c.V1 = (uint)m.ReadU16(c.A0 + 10u);
                c.V0 = (c.V0 + 18508);
                m.WriteU32(c.A0 + 56u, c.V0);
                c.V0 = 2048;
                m.WriteU16(c.A0 + 18u, (ushort)c.V0);
                // (x<<4)+(x<<1) = 18x; with +10 = 100 the result is 1800, kept to 16 bits on
                // store.
                c.V0 = c.V1 << 4;
                c.V1 <<= 1;
                c.V0 = (c.V0 + c.V1);
                m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.SP += 32;
            return;
        }
    }
}
