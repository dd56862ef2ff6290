/*
 * Two kinds of records are set up here, and each gets the address of a routine in this file stored
 * inside it. func_80114464 takes a slot number from func_80057280 and zeroes the 1580-byte record
 * at 0x800B3288 + 1580*slot. It then calls func_80113F48, which stores ptr_801142D4's address at
 * +1528 and runs a fixed series of func_8005xxxx calls for indices 0 and 1. Finally func_80114464
 * fills the record from a 1620-byte entry of the table at 0x800AD984, writing +1520, +1522 and
 * +1572, which ptr_801142D4 later reads. func_801145E4 fills a 64-byte record at 0x800AF2E8 +
 * 64*handle and stores ptr_801146EC's address at +56. ptr_801146EC then recomputes that record's
 * +2 halfword from its +52 field and a global counter mod 3.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Initialises the record for slot A0; the shift/add chain yields A0*1580 (3A0, +96A0 =
        /// 99A0, *4 = 396A0, -A0 = 395A0, *4 = 1580A0), so slot 2 lands 3160 bytes past 0x800B3288.
        /// The record base stays in S0 and is passed as A0 to every call; nothing is returned.
        /// S0–S5 and RA are saved at SP+24..48, and SP+16/SP+20 carry the fifth and sixth arguments
        /// of the calls that take them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113F48(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113F48u);
            c.SP -= 0x38;
            m.WriteU32(c.SP + 0x00000000 + 24, c.S0);
            c.S0 = c.A0 << (int)1;
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << (int)5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << (int)2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << (int)2;
            // 0x800B0000 + 12936 = 0x800B3288, the same table that func_80114464 zeroes before
            // calling here.
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 1u;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 0x00000000 + 48, c.RA);
            m.WriteU32(c.SP + 0x00000000 + 44, c.S5);
            m.WriteU32(c.SP + 0x00000000 + 40, c.S4);
            m.WriteU32(c.SP + 0x00000000 + 36, c.S3);
            m.WriteU32(c.SP + 0x00000000 + 32, c.S2);
            m.WriteU32(c.SP + 0x00000000 + 28, c.S1);
            // Byte +1516 becomes 1 and halfword +1518 becomes 0; ptr_801142D4 tests +1518 and
            // calls func_800566F8 while it is still zero.
            m.WriteU8(c.S0 + 1516, (byte)c.V0);
            // 0x80110000 + 17108 = 0x801142D4, the address of ptr_801142D4, stored at +1528.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 17108u;
            m.WriteU16(c.S0 + 1518, (ushort)0);
            m.WriteU32(c.S0 + 1528, c.V0);
            c.RA = 0x80113FB4u;
            // Record-wide setup in fixed order: func_80058418 with 1, func_80058478 with 2, then
            // triples of zeros for func_800584D4 and func_800584E4, and 0x1000 three times for
            // func_800584F4.
            func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.RA = 0x80113FC0u;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113FD4u;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113FE8u;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113FFCu;
            func_800584F4(c, m);
            c.A0 = c.S0;
            // S4 = 0x800DD988 and S3 = 0x800B2BA8. The word at S4+260 (index 0), and later at
            // S4+264 (index 1), is scaled by 44 (3v, *4, -v, *4) and added to S3. A value of 3
            // therefore passes 0x800B2BA8+132 to func_80058504.
            c.S4 = 0x800E0000u;
            c.S4 = c.S4 - 9848u;
            c.A1 = 0u;
            c.S3 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S4 + 260u);
            c.S3 = c.S3 + 11176u;
            c.A2 = c.V0 << (int)1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << (int)2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << (int)2;
            c.A2 = c.A2 + c.S3;
            c.RA = 0x80114034u;
            func_80058504(c, m);
            // This is the per-index sequence for A1 = 0. The constants placed in S5 (0x400), S2
            // (0x1000) and S1 (0x80) live in saved registers so the A1 = 1 pass can reuse them as
            // stack arguments.
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80114048u;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011405Cu;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80114070u;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80114084u;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80114098u;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // The fifth and sixth arguments go on the stack at SP+16 and SP+20, both zero for
            // func_80058C48.
            m.WriteU32(c.SP + 0x00000000 + 16, 0u);
            m.WriteU32(c.SP + 0x00000000 + 20, 0u);
            c.RA = 0x801140B4u;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.S5 = 0x400u;
            m.WriteU32(c.SP + 0x00000000 + 16, c.S5);
            m.WriteU32(c.SP + 0x00000000 + 20, 0u);
            c.RA = 0x801140D4u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 0x1000u;
            c.S2 = c.A3;
            m.WriteU32(c.SP + 0x00000000 + 16, c.S2);
            m.WriteU32(c.SP + 0x00000000 + 20, c.S2);
            c.RA = 0x801140F4u;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 0x2u;
            c.RA = 0x80114108u;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 0x80u;
            c.S1 = c.A3;
            m.WriteU32(c.SP + 0x00000000 + 16, c.S1);
            m.WriteU32(c.SP + 0x00000000 + 20, c.S1);
            c.RA = 0x80114128u;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 0x1u;
            c.RA = 0x8011413Cu;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80114150u;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80114164u;
            func_800596EC(c, m);
            c.A0 = c.S0;
            c.V0 = m.ReadU32(c.S4 + 264u);
            c.A1 = 0x1u;
            // A1 is 1 here, so this shift doubles V0 exactly like the first pass's <<1, giving the
            // same 44-byte stride from S3.
            c.A2 = c.V0 << (int)((int)c.A1 & 31);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << (int)2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << (int)2;
            c.A2 = c.A2 + c.S3;
            c.RA = 0x8011418Cu;
            func_80058504(c, m);
            // The second pass, with A1 = 1, repeats the A1 = 0 sequence call for call with
            // identical remaining arguments.
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801141A0u;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801141B4u;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801141C8u;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801141DCu;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801141F0u;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x00000000 + 16, 0u);
            m.WriteU32(c.SP + 0x00000000 + 20, 0u);
            c.RA = 0x8011420Cu;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x00000000 + 16, c.S5);
            m.WriteU32(c.SP + 0x00000000 + 20, 0u);
            c.RA = 0x80114228u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = 0x1000u;
            m.WriteU32(c.SP + 0x00000000 + 16, c.S2);
            m.WriteU32(c.SP + 0x00000000 + 20, c.S2);
            c.RA = 0x80114244u;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = 0x2u;
            c.RA = 0x80114258u;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = 0x80u;
            m.WriteU32(c.SP + 0x00000000 + 16, c.S1);
            m.WriteU32(c.SP + 0x00000000 + 20, c.S1);
            c.RA = 0x80114274u;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A1;
            c.RA = 0x80114288u;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8011429Cu;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801142B0u;
            func_800596EC(c, m);
            // Restores the callee-saved registers and RA from the frame before unwinding 0x38
            // bytes.
            c.RA = m.ReadU32(c.SP + 0x00000000 + 48);
            c.S5 = m.ReadU32(c.SP + 0x00000000 + 44);
            c.S4 = m.ReadU32(c.SP + 0x00000000 + 40);
            c.S3 = m.ReadU32(c.SP + 0x00000000 + 36);
            c.S2 = m.ReadU32(c.SP + 0x00000000 + 32);
            c.S1 = m.ReadU32(c.SP + 0x00000000 + 28);
            c.S0 = m.ReadU32(c.SP + 0x00000000 + 24);
            c.SP = c.SP + 0x38;
            return;
        }

        /// <summary>
        /// Takes a record base in A0, as laid out by func_80114464. It reads word +1572 into S2,
        /// halfword +1518, and signed halfword +1522 into S1, which func_80114464 set to the table
        /// entry index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801142D4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801142D4u);
            c.SP -= 0x70;
            m.WriteU32(c.SP + 0x00000000 + 88, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x00000000 + 108, c.RA);
            m.WriteU32(c.SP + 0x00000000 + 104, c.S4);
            m.WriteU32(c.SP + 0x00000000 + 100, c.S3);
            m.WriteU32(c.SP + 0x00000000 + 96, c.S2);
            m.WriteU32(c.SP + 0x00000000 + 92, c.S1);
            c.S2 = m.ReadU32(c.S0 + 1572);
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 1522);
            // When +1518 is zero, func_800566F8 runs with the record still in A0 and A1 = 0. Both
            // branches then recompute the same V0 = S1*8.
            if (c.V0 != 0u)
            {
                c.V0 = c.S1 << (int)3;
            }
            else
            {
                c.V0 = c.S1 << (int)3;
                c.A1 = 0u;
                c.RA = 0x80114310u;
                func_800566F8(c, m);
                c.V0 = c.S1 << (int)3;
            }
            // The chain gives S1*1620 (7, 28, 27, 432, 405, then *4). Added to 0x800AD984 it
            // addresses entry S1 of the 1620-byte table, so entry 1 is 0x800ADFD8.
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << (int)2;
            c.V0 = c.V0 - c.S1;
            c.A0 = c.V0 << (int)4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << (int)2;
            c.V0 = 0x800B0000u;
            c.S3 = c.V0 - 9852u;
            c.A0 = c.A0 + c.S3;
            c.A1 = c.SP + 0x00000018;
            // S4 = 0xFFFFFFFF; its low 16 bits are written to record +0 here and to the halfword
            // at 0x8011777C before func_800573E8.
            c.S4 = uint.MaxValue;
            c.V0 = 0x1u;
            m.WriteU8(c.S0 + 1517, (byte)c.V0);
            // The fifth and sixth arguments are -140 and 0. A2 is the word at +28 of 80-byte entry
            // S1 in the table at 0x800D61F0, and A1 is the stack buffer at SP+24 that
            // func_8007FB10 fills.
            c.V0 = 4294967156u;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            m.WriteU16(c.S0 + 0, (ushort)c.S4);
            m.WriteU32(c.SP + 0x00000000 + 16, c.V0);
            c.V0 = c.S1 << (int)2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << (int)4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x00000000 + 20, 0u);
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 0x8011437Cu;
            func_8007FB10(c, m);
            // Multiplying by 0xAAAAAAAB and shifting HI right by 1 gives the unsigned quotient
            // v/3. Then v - 3*(v/3) is v mod 3; for v = 7 that is quotient 2, remainder 1.
            c.A0 = (uint)m.ReadU16(c.S0 + 1518);
            c.V1 = 0xAAAA0000u;
            c.V1 = c.V1 | 43691u;
            c.LO = (uint)((ulong)c.A0 * c.V1);
            c.HI = (uint)(((ulong)c.A0 * c.V1) >> 32);
            // SP+32, SP+34 and SP+36 are offsets 8, 10 and 12 of the buffer filled by
            // func_8007FB10. They are copied into +1492, +1494 and +1496.
            c.V0 = (uint)m.ReadU16(c.SP + 0x00000000 + 32);
            c.A1 = c.A0;
            m.WriteU16(c.S0 + 1492, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x00000000 + 34);
            c.A3 = c.HI;
            m.WriteU16(c.S0 + 1494, (ushort)c.V0);
            c.A2 = (uint)m.ReadU16(c.SP + 0x00000000 + 36);
            c.LO = (uint)((ulong)c.A1 * c.V1);
            c.HI = (uint)(((ulong)c.A1 * c.V1) >> 32);
            // The low byte of +1518 goes to both +1217 and +1273, and the mod-3 remainder goes to
            // both +1222 and +1278.
            c.V1 = (uint)m.ReadU8(c.S0 + 1518);
            c.T1 = c.HI;
            m.WriteU16(c.S0 + 1496, (ushort)c.A2);
            c.V0 = c.V1;
            m.WriteU8(c.S0 + 1217, (byte)c.V1);
            c.V1 = c.A3 >> (int)1;
            m.WriteU8(c.S0 + 1273, (byte)c.V0);
            c.V0 = c.V1 << (int)1;
            c.V0 = c.V0 + c.V1;
            c.A0 = c.A0 - c.V0;
            m.WriteU8(c.S0 + 1222, (byte)c.A0);
            c.V1 = c.T1 >> (int)1;
            c.V0 = c.V1 << (int)1;
            c.V0 = c.V0 + c.V1;
            c.V1 = c.A1;
            c.A1 = c.A1 - c.V0;
            // This is a signed compare of the +1518 value against the +1572 word. When the value
            // is not less, skip stays false and func_800573E8 runs.
            c.V1 = ((int)c.V1 < (int)c.S2) ? 1u : 0u;
            bool skip = false;
            if (c.V1 == 0u)
            {
                m.WriteU8(c.S0 + 1278, (byte)c.A1);
            }
            else
            {
                m.WriteU8(c.S0 + 1278, (byte)c.A1);
                // (S1+1)*1620 - 1568 equals S1*1620 + 52, so this reads the word at offset 52 of
                // the same table entry. A value of 0x3BF or 0x3ED suppresses the call.
                c.V0 = c.S1 + 1u;
                c.V1 = c.V0 << (int)3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << (int)2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << (int)4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << (int)2;
                c.V0 = c.S3 + c.V0;
                c.V1 = m.ReadU32(c.V0 - 1568u);
                c.V0 = 0x3BFu;
                skip = c.V1 == c.V0;
                c.V0 = 0x3EDu;
                if (c.V1 == c.V0)
                {
                    skip = true;
                }
            }
            if (!skip)
            {
                // A0 is the signed +1520 halfword, the low half of func_80057280's result stored
                // by func_80114464. The halfword at 0x8011777C is set to 0xFFFF first.
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
                c.V0 = 0x80110000u;
                m.WriteU16(c.V0 + 30588u, (ushort)c.S4);
                c.RA = 0x80114444u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x00000000 + 108);
            c.S4 = m.ReadU32(c.SP + 0x00000000 + 104);
            c.S3 = m.ReadU32(c.SP + 0x00000000 + 100);
            c.S2 = m.ReadU32(c.SP + 0x00000000 + 96);
            c.S1 = m.ReadU32(c.SP + 0x00000000 + 92);
            c.S0 = m.ReadU32(c.SP + 0x00000000 + 88);
            c.SP = c.SP + 0x70;
            return;
        }

        /// <summary>
        /// Builds a new record. A0 is the 1620-byte table entry index, and A1 is stored at +1572.
        /// The slot (the sign-extended low 16 bits of func_80057280's result) is returned in V0,
        /// set from S2 on both branches and not overwritten afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114464(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114464u);
            c.SP -= 0x78;
            m.WriteU32(c.SP + 0x00000000 + 100, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x00000000 + 108, c.S5);
            c.S5 = c.A1;
            m.WriteU32(c.SP + 0x00000000 + 112, c.RA);
            m.WriteU32(c.SP + 0x00000000 + 104, c.S4);
            m.WriteU32(c.SP + 0x00000000 + 96, c.S2);
            m.WriteU32(c.SP + 0x00000000 + 92, c.S1);
            m.WriteU32(c.SP + 0x00000000 + 88, c.S0);
            c.RA = 0x80114490u;
            func_80057280(c, m);
            c.S4 = c.V0;
            // Sign-extends the low half of the result, so 0x00010003 gives slot 3; the full value
            // stays in S4.
            c.V0 = c.S4 << (int)16;
            c.S2 = (uint)((int)c.V0 >> 16);
            // The same 1580-byte stride and 0x800B3288 base as func_80113F48 address the slot's
            // record.
            c.V0 = c.S2 << (int)1;
            c.V0 = c.V0 + c.S2;
            c.V1 = c.V0 << (int)5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << (int)2;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << (int)2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 12936u;
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = 1580u;
            c.RA = 0x801144D4u;
            // memset(record, 0, 1580) runs before func_80113F48, so every field that function does
            // not set starts at zero.
            memset(c, m);
            c.A0 = c.S2;
            c.RA = 0x801144DCu;
            func_80113F48(c, m);
            // Addresses table entry S3 the same way ptr_801142D4 does. The buffer that
            // func_8007FB10 fills supplies signed halfwords at offsets 8, 10 and 12, which go to
            // func_800584D4 and replace the zeros set during init.
            c.V0 = c.S3 << (int)3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << (int)2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << (int)4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << (int)2;
            c.S0 = 0x800B0000u;
            c.S0 = c.S0 - 9852u;
            c.A0 = c.A0 + c.S0;
            c.A1 = c.SP + 0x00000018;
            c.V0 = 4294967156u;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            m.WriteU32(c.SP + 0x00000000 + 16, c.V0);
            c.V0 = c.S3 << (int)2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << (int)4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x00000000 + 20, 0u);
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 0x80114538u;
            func_8007FB10(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x00000000 + 32);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x00000000 + 34);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 0x00000000 + 36);
            c.A0 = c.S1;
            c.RA = 0x8011454Cu;
            func_800584D4(c, m);
            // Subtracting 1620 and then adding (S3+1)*1620 leaves S0 at 0x800AD984 + 1620*S3, the
            // same entry.
            c.S0 = c.S0 - 1620u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << (int)3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << (int)2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << (int)4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << (int)2;
            c.S0 = c.V1 + c.S0;
            c.V0 = (uint)m.ReadU16(c.S0 + 16u);
            // Takes the low 12 bits of entry +16 minus 2048, which is negative below 2048. For
            // 0x1300 the low bits are 0x300 = 768, so func_800584E4(record, 0, 0x800, 0) runs.
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 >= 0)
            {
                c.V0 = c.S2;
            }
            else
            {
                c.V0 = c.S2;
                c.A0 = c.S1;
                c.A1 = 0u;
                c.A2 = 0x800u;
                c.A3 = 0u;
                c.RA = 0x801145A0u;
                func_800584E4(c, m);
                c.V0 = c.S2;
            }
            // Stores the fields that ptr_801142D4 reads: +1522 = index, +1520 = low half of S4,
            // +1572 = A1. It also sets byte +1569 to 1 and copies entry halfword +52 to +1532.
            m.WriteU16(c.S1 + 1522, (ushort)c.S3);
            m.WriteU16(c.S1 + 1520, (ushort)c.S4);
            m.WriteU32(c.S1 + 1572, c.S5);
            c.A0 = (uint)m.ReadU16(c.S0 + 52u);
            c.V1 = 0x1u;
            m.WriteU8(c.S1 + 1569, (byte)c.V1);
            m.WriteU16(c.S1 + 1532, (ushort)c.A0);
            c.RA = m.ReadU32(c.SP + 0x00000000 + 112);
            c.S5 = m.ReadU32(c.SP + 0x00000000 + 108);
            c.S4 = m.ReadU32(c.SP + 0x00000000 + 104);
            c.S3 = m.ReadU32(c.SP + 0x00000000 + 100);
            c.S2 = m.ReadU32(c.SP + 0x00000000 + 96);
            c.S1 = m.ReadU32(c.SP + 0x00000000 + 92);
            c.S0 = m.ReadU32(c.SP + 0x00000000 + 88);
            c.SP = c.SP + 0x78;
            return;
        }

        /// <summary>
        /// Arguments A0–A3 are kept in S2–S5. The handle from func_80043984 is stored in the global
        /// word at 0x800AB1A8 either way. On 0xFFFFFFFF the function returns 0; otherwise it fills
        /// the handle's 64-byte record and returns the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801145E4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801145E4u);
            c.SP -= 0x30;
            m.WriteU32(c.SP + 0x00000000 + 24, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 0x00000000 + 28, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 0x00000000 + 32, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 0x00000000 + 36, c.S5);
            c.S5 = c.A3;
            m.WriteU32(c.SP + 0x00000000 + 40, c.RA);
            m.WriteU32(c.SP + 0x00000000 + 20, c.S1);
            m.WriteU32(c.SP + 0x00000000 + 16, c.S0);
            c.RA = 0x80114618u;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S1 = c.V0;
            c.V0 = uint.MaxValue;
            if (c.S1 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, c.S1);
                c.V0 = 0u;
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, c.S1);
                c.A0 = c.S2 + 1u;
                c.A1 = 0u;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352u;
                // The record lives at 0x800AF2E8 + 64*handle; handle 3 gives 0x800AF3A8.
                c.S0 = c.S1 << (int)6;
                c.S0 = c.S0 + c.V0;
                // 0x80110000 + 18156 = 0x801146EC, the address of ptr_801146EC, stored at record
                // +56.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 18156u;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.RA = 0x80114654u;
                // func_80010D3C(A0+1, 0) fills +2. ptr_801146EC later recomputes it from +52 plus
                // 1, with the counter mod 3 instead of 0.
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x80u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 0x8011466Cu;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x2u;
                // A0 still holds the record here. +20 and +22 get 4000, and +30 gets -100
                // (0xFF9C). +8, +10 and +12 receive the original A1–A3, and +52 the original A0.
                c.V0 = 4000u;
                m.WriteU16(c.A0 + 20u, (ushort)c.V0);
                m.WriteU16(c.A0 + 22u, (ushort)c.V0);
                c.V0 = 4294967196u;
                m.WriteU16(c.A0 + 32u, (ushort)0);
                m.WriteU16(c.A0 + 34u, (ushort)0);
                m.WriteU16(c.A0 + 36u, (ushort)0);
                m.WriteU16(c.A0 + 8u, (ushort)c.S3);
                m.WriteU16(c.A0 + 10u, (ushort)c.S4);
                m.WriteU16(c.A0 + 12u, (ushort)c.S5);
                m.WriteU16(c.A0 + 24u, (ushort)0);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 14u, (ushort)0);
                m.WriteU16(c.A0 + 16u, (ushort)0);
                m.WriteU16(c.A0 + 18u, (ushort)0);
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                m.WriteU16(c.A0 + 52u, (ushort)c.S2);
                // func_8006D400(record, 2) is called only after every field above is written.
                c.RA = 0x801146BCu;
                func_8006D400(c, m);
                c.V0 = c.S1;
            }
            c.RA = m.ReadU32(c.SP + 0x00000000 + 40);
            c.S5 = m.ReadU32(c.SP + 0x00000000 + 36);
            c.S4 = m.ReadU32(c.SP + 0x00000000 + 32);
            c.S3 = m.ReadU32(c.SP + 0x00000000 + 28);
            c.S2 = m.ReadU32(c.SP + 0x00000000 + 24);
            c.S1 = m.ReadU32(c.SP + 0x00000000 + 20);
            c.S0 = m.ReadU32(c.SP + 0x00000000 + 16);
            c.SP = c.SP + 0x30;
            return;
        }

        /// <summary>
        /// A0 is a 64-byte record filled by func_801145E4; only +52 is read and only +2 is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801146EC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801146ECu);
            c.SP -= 0x18;
            m.WriteU32(c.SP + 0x00000000 + 16, c.S0);
            c.S0 = c.A0;
            // The signed multiply by 0x55555556 gives v/3 truncated toward zero, after HI minus
            // the sign bit. The remainder v - 3q keeps the sign of v: v = 7 gives 1, and v = -7
            // gives q = -2, remainder -1.
            c.A0 = 0x55550000u;
            c.V0 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V0 - 20684u);
            c.A0 = c.A0 | 21846u;
            c.LO = (uint)((long)(int)c.V1 * (int)c.A0);
            c.HI = (uint)(((long)(int)c.V1 * (int)c.A0) >> 32);
            m.WriteU32(c.SP + 0x00000000 + 20, c.RA);
            // Signed +52 plus 1 matches the A0+1 that func_801145E4 passed to func_80010D3C.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 52u);
            c.V0 = (uint)((int)c.V1 >> 31);
            c.A0 = c.A0 + 1u;
            c.A2 = c.HI;
            c.V0 = c.A2 - c.V0;
            c.A1 = c.V0 << (int)1;
            c.A1 = c.A1 + c.V0;
            c.A1 = c.V1 - c.A1;
            c.RA = 0x80114734u;
            func_80010D3C(c, m);
            // Only the low 16 bits of func_80010D3C's result are stored at +2.
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 0x00000000 + 20);
            c.S0 = m.ReadU32(c.SP + 0x00000000 + 16);
            c.SP = c.SP + 0x18;
            return;
        }
    }
}
