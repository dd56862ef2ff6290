/*
 * Sets up and steps a 1580-byte record, and fills 64-byte slot entries, all through the registers
 * in CpuContext and the guest memory in IMemory. func_8010D244 picks the record from the index
 * that func_80057280 returns and fills it from a 1620-byte entry chosen by its first argument. It
 * stores the address of ptr_8010D4B0 at record +1528; ptr_8010D4B0 later replaces that with the
 * address of ptr_8010D66C, which moves the record until +1494 is no longer negative and then makes
 * its closing calls. func_8010D7BC and func_8010D8F4 fill a slot numbered by func_80043984 and put
 * the address of ptr_8010D8B0 or ptr_8010DA0C at slot +56; both of those handlers count +32 up to
 * the limit in +36. Several methods share the buffer at 2148597760 - 9152, which is passed to
 * func_8007FB10 or func_8010B5B4 and read back at +8, +10 and +12.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes an entry number in A0 and a step value in A1, kept in S2 and S3 for the whole
        /// call, and returns nothing in registers; all results are the fields written into the
        /// selected 1580-byte record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010D244(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010D244);
            // Reserves a 48-byte frame; S0 to S3 and RA go to +24..+40 and are restored from the
            // same slots before the frame is released, so the caller sees them unchanged.
            c.SP = c.SP - 48U;
            m.WriteU32(c.SP + 32U, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 36U, c.S3);
            c.S3 = c.A1;
            // The shifts build 7, 27, 405 and then 1620 times (S2 + 1), so S0 = 2148204544 - 11472
            // + 1620 * (S2 + 1). That equals 2148204544 - 9852 + 1620 * S2, the address rebuilt
            // further down, so both point at the same entry.
            c.A0 = 2148204544U; c.A0 = c.A0 - 11472U;
            c.V1 = c.S2 + 1U;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            m.WriteU32(c.SP + 24U, c.S0);
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 + c.A0;
            m.WriteU32(c.SP + 40U, c.RA);
            m.WriteU32(c.SP + 28U, c.S1);
            c.RA = 0x8010D294;
            func_80057280(c, m);
            // The 16-bit result of func_80057280 is sign-extended and scaled by 1580 (3, 99, 395,
            // then 1580 times) to pick a record in the array at 2148204544 + 12936; index 2 gives
            // base + 3160. Its low 16 bits also go to +1520, which ptr_8010D66C later passes to
            // func_800573E8.
            c.A1 = c.V0 << 16;
            c.A1 = (uint)((int)c.A1 >> 16);
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.A0 = c.V1 << 5;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A1;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544U;
            c.A0 = c.A0 + 12936U;
            c.S1 = c.V1 + c.A0;
            c.V1 = 1U;
            m.WriteU8(c.S1 + 1516U, (byte)c.V1);
            c.V1 = 1U;
            m.WriteU16(c.S1 + 1520U, (ushort)c.V0);
            // 2148597760 - 11088 is the address of ptr_8010D4B0; it is stored at +1528, which
            // ptr_8010D4B0 overwrites with the address of ptr_8010D66C.
            c.V0 = 2148597760U; c.V0 = c.V0 - 11088U;
            // +1518 starts at 0. ptr_8010D4B0 calls func_800566F8 only while it is 0, and switches
            // stage once it is no longer below +1510.
            m.WriteU16(c.S1 + 1518U, (ushort)0);
            m.WriteU16(c.S1, (ushort)c.V1);
            m.WriteU32(c.S1 + 1528U, c.V0);
            m.WriteU8(c.S1 + 1568U, (byte)c.V1);
            // +1522 keeps the entry number, from which ptr_8010D4B0 rebuilds both the table row
            // and the entry address.
            m.WriteU16(c.S1 + 1522U, (ushort)c.S2);
            c.V0 = (uint)m.ReadU16(c.S0 + 52U);
            m.WriteU16(c.S1 + 1532U, (ushort)c.V0);
            // The byte at entry +6 picks the starting pair: zero gives column 10 with +1514 = 60;
            // non-zero gives column 13 with +1514 = -60 (4294967236 as a signed word). Only the
            // low 16 bits are stored.
            c.V0 = (uint)m.ReadU8(c.S0 + 6U);
            if (c.V0 == 0U) {
                c.V0 = 13U;
                c.V0 = 10U;
                m.WriteU16(c.S1 + 1512U, (ushort)c.V0);
                c.V0 = 60U;
            } else {
                c.V0 = 13U;
                m.WriteU16(c.S1 + 1512U, (ushort)c.V0);
                c.V0 = 4294967236U;
            }
            m.WriteU16(c.S1 + 1514U, (ushort)c.V0);
            // A0 becomes the same entry S0 pointed to. The table word comes from 2148335616 +
            // 25072 + 80 * S2 + 4 * (+1512), so rows hold 20 words; for S2 = 1 and column 13 it is
            // base + 80 + 52.
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544U; c.A0 = c.A0 - 9852U;
            c.A0 = c.V1 + c.A0;
            c.S0 = 2148597760U; c.S0 = c.S0 - 9152U;
            c.A2 = 2148335616U; c.A2 = c.A2 + 25072U;
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1512U);
            c.A3 = (uint)(short)m.ReadU16(c.S1 + 1514U);
            c.V0 = c.V0 << 4;
            // The words at SP + 16 and + 20 are the fifth and sixth arguments to func_8007FB10,
            // both zero. A1 points at the shared buffer, whose +8, +10 and +12 halfwords are read
            // after the call.
            m.WriteU32(c.SP + 16U, 0U);
            m.WriteU32(c.SP + 20U, 0U);
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            c.A2 = m.ReadU32(c.V1);
            c.A1 = c.S0;
            c.RA = 0x8010D394;
            func_8007FB10(c, m);
            // The next four calls take the record in A0: func_80058478 with 1, func_800584D4 with
            // the buffer's signed halfwords at +8, +10 and +12, func_800584E4 with three zeros,
            // and func_800584F4 with 4096 three times.
            c.A0 = c.S1;
            c.A1 = 1U;
            c.RA = 0x8010D3A0;
            func_80058478(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8U);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 10U);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12U);
            c.A0 = c.S1;
            c.RA = 0x8010D3B4;
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0U;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D3C8;
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 4096U;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D3DC;
            func_800584F4(c, m);
            c.V0 = 2148401152U;
            // +1510 holds the step value from A1. ptr_8010D4B0 uses it as the limit for the +1518
            // counter, then replaces it with 50 or -50, which ptr_8010D66C adds to +1492.
            m.WriteU16(c.S1 + 1510U, (ushort)c.S3);
            // The word read here is a global index. +1212 is set to 2148204544 + 11176 + 44 *
            // index (3, 12, 11, then 44 times); index 2 gives base + 88.
            c.A0 = m.ReadU32(c.V0 - 9480U);
            c.V0 = 4294966996U;
            // +1232 gets -300 and +1258 gets -100. The three halfwords from +1236 get 6096, and
            // those from +1250 get 128.
            m.WriteU16(c.S1 + 1232U, (ushort)c.V0);
            c.V0 = 6096U;
            c.V1 = 128U;
            m.WriteU16(c.S1 + 1236U, (ushort)c.V0);
            m.WriteU16(c.S1 + 1238U, (ushort)c.V0);
            m.WriteU16(c.S1 + 1240U, (ushort)c.V0);
            c.V0 = 1U;
            m.WriteU8(c.S1 + 1257U, (byte)c.V0);
            c.V0 = 4294967196U;
            m.WriteU16(c.S1 + 1250U, (ushort)c.V1);
            m.WriteU16(c.S1 + 1252U, (ushort)c.V1);
            m.WriteU16(c.S1 + 1254U, (ushort)c.V1);
            c.V1 = 2148204544U; c.V1 = c.V1 + 11176U;
            m.WriteU8(c.S1 + 1217U, (byte)0);
            m.WriteU8(c.S1 + 1216U, (byte)0);
            m.WriteU8(c.S1 + 1219U, (byte)0);
            m.WriteU8(c.S1 + 1218U, (byte)0);
            m.WriteU8(c.S1 + 1221U, (byte)0);
            m.WriteU8(c.S1 + 1220U, (byte)0);
            m.WriteU8(c.S1 + 1222U, (byte)0);
            m.WriteU8(c.S1 + 1260U, (byte)0);
            m.WriteU8(c.S1 + 1261U, (byte)0);
            m.WriteU16(c.S1 + 1226U, (ushort)0);
            m.WriteU16(c.S1 + 1228U, (ushort)0);
            m.WriteU16(c.S1 + 1230U, (ushort)0);
            m.WriteU16(c.S1 + 1234U, (ushort)0);
            m.WriteU8(c.S1 + 1248U, (byte)0);
            m.WriteU8(c.S1 + 1256U, (byte)0);
            m.WriteU16(c.S1 + 1258U, (ushort)c.V0);
            m.WriteU8(c.S1 + 1248U, (byte)0);
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.A0 = c.S3;
            c.V0 = c.V0 + c.V1;
            // +1224 holds the negated step value; A1 = 30 stores -30, which is 0xFFE2 in 16 bits.
            c.A0 = 0U - c.A0;
            m.WriteU32(c.S1 + 1212U, c.V0);
            m.WriteU16(c.S1 + 1224U, (ushort)c.A0);
            m.WriteU8(c.S1 + 1257U, (byte)0);
            c.RA = m.ReadU32(c.SP + 40U);
            c.S3 = m.ReadU32(c.SP + 36U);
            c.S2 = m.ReadU32(c.SP + 32U);
            c.S1 = m.ReadU32(c.SP + 28U);
            c.S0 = m.ReadU32(c.SP + 24U);
            c.SP = c.SP + 48U;
        }
        /// <summary>
        /// Stage handler for the record in A0. It sets +0 to 0xFFFF and +1517 to 1, and hands the
        /// record's entry and record +1536 to func_80072B14. It then repeats the func_8007FB10 call
        /// made at set-up and saves the buffer's +8, +10 and +12 as signed words at +1556, +1560
        /// and +1564.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010D4B0(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010D4B0);
            c.SP = c.SP - 48U;
            m.WriteU32(c.SP + 32U, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 40U, c.RA);
            m.WriteU32(c.SP + 36U, c.S3);
            m.WriteU32(c.SP + 28U, c.S1);
            m.WriteU32(c.SP + 24U, c.S0);
            c.V1 = (uint)m.ReadU16(c.S2 + 1518U);
            c.V0 = uint.MaxValue;
            m.WriteU16(c.S2, (ushort)c.V0);
            c.V0 = 1U;
            m.WriteU8(c.S2 + 1517U, (byte)c.V0);
            // +1568 is set to 1 on both paths. Only the path where +1518 is 0 calls func_800566F8,
            // with A0 still holding the record and A1 = 0.
            if (c.V1 != 0U) {
                m.WriteU8(c.S2 + 1568U, (byte)c.V0);
            } else {
                m.WriteU8(c.S2 + 1568U, (byte)c.V0);
                c.A1 = 0U;
                c.RA = 0x8010D4F0;
                func_800566F8(c, m);
            }
            // The same index arithmetic as in func_8010D244: the table word sits at table + 80 *
            // (+1522) + 4 * (+1512), and A0 becomes the 1620-byte entry for +1522.
            c.A1 = c.S2 + 1536U;
            c.S1 = 2148335616U; c.S1 = c.S1 + 25072U;
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1512U);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522U);
            c.V1 = c.V1 << 2;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.S1;
            c.V0 = c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = 2148204544U;
            c.S3 = c.V0 - 9852U;
            c.A2 = m.ReadU32(c.V1);
            c.A0 = c.A0 + c.S3;
            c.RA = 0x8010D54C;
            func_80072B14(c, m);
            // The second lookup repeats that address math, with +1514 in A3 and two zero stack
            // arguments, matching the set-up call.
            c.S0 = 2148597760U; c.S0 = c.S0 - 9152U;
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 1522U);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1512U);
            c.A3 = (uint)(short)m.ReadU16(c.S2 + 1514U);
            c.A1 = c.S0;
            m.WriteU32(c.SP + 16U, 0U);
            m.WriteU32(c.SP + 20U, 0U);
            c.V0 = c.A2 << 3;
            c.V0 = c.V0 - c.A2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A2;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V1 = c.V1 << 2;
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.S1;
            c.A2 = m.ReadU32(c.V1);
            c.A0 = c.A0 + c.S3;
            c.RA = 0x8010D5AC;
            func_8007FB10(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 8U);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1510U);
            m.WriteU32(c.S2 + 1556U, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10U);
            m.WriteU32(c.S2 + 1560U, c.V0);
            c.V0 = (uint)m.ReadU16(c.S2 + 1518U);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 12U);
            // The counter +1518 is read unsigned and compared with the signed limit +1510. While
            // it is below the limit, only +1564 is stored. Once it reaches the limit, the record
            // moves on; limit 30 with counter 30 takes the else path. A negative limit takes it on
            // the first pass, since the unsigned counter is never below it.
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0U) {
                m.WriteU32(c.S2 + 1564U, c.A0);
            } else {
                m.WriteU32(c.S2 + 1564U, c.A0);
                c.V0 = 2148597760U;
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522U);
                c.V0 = c.V0 - 10644U;
                // +1568 is cleared, and +1528 gets 2148597760 - 10644, the address of
                // ptr_8010D66C.
                m.WriteU8(c.S2 + 1568U, (byte)0);
                m.WriteU32(c.S2 + 1528U, c.V0);
                // The address works out to entry(+1522) + 16, since 1620 * (n + 1) - 1604 = 1620 *
                // n + 16. The low 12 bits of that halfword, minus 2048, set the step's sign: 2048
                // to 4095 give 50, and 0 to 2047 give -50 (4294967246).
                c.A0 = c.A0 + 1U;
                c.V1 = c.A0 << 3;
                c.V1 = c.V1 - c.A0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.A0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.S3 + c.V0;
                c.V0 = (uint)m.ReadU16(c.V0 - 1604U);
                c.V0 = c.V0 & 4095U;
                c.V0 = c.V0 - 2048U;
                if ((int)c.V0 >= 0) {
                    c.V0 = 50U;
                } else {
                    c.V0 = 50U; c.V0 = 4294967246U;
                }
                // +1512 becomes -100, and the saved buffer values are copied in 16 bits to +1492,
                // +1494 and +1496, which ptr_8010D66C then updates.
                m.WriteU16(c.S2 + 1510U, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S2 + 1556U);
                c.A0 = (uint)m.ReadU16(c.S2 + 1560U);
                c.A1 = (uint)m.ReadU16(c.S2 + 1564U);
                c.V0 = 4294967196U;
                m.WriteU16(c.S2 + 1512U, (ushort)c.V0);
                m.WriteU16(c.S2 + 1492U, (ushort)c.V1);
                m.WriteU16(c.S2 + 1494U, (ushort)c.A0);
                m.WriteU16(c.S2 + 1496U, (ushort)c.A1);
            }
            c.RA = m.ReadU32(c.SP + 40U);
            c.S3 = m.ReadU32(c.SP + 36U);
            c.S2 = m.ReadU32(c.SP + 32U);
            c.S1 = m.ReadU32(c.SP + 28U);
            c.S0 = m.ReadU32(c.SP + 24U);
            c.SP = c.SP + 48U;
        }
        /// <summary>
        /// Stage handler for the record in A0. Each call moves +1492 by +1510 when it lies strictly
        /// inside the bounds from an 8-byte table entry, adds +1512 to +1494 and raises +1512 by
        /// 40. Once +1494 is no longer negative, it makes three func_8010C7A4 calls and the closing
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010D66C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010D66C);
            c.SP = c.SP - 56U;
            m.WriteU32(c.SP + 32U, c.S2);
            c.S2 = c.A0;
            // The bounds entry is 2148139008 + 5968 + 8 * the global word at 2148204544 - 20536.
            // +1492 moves only when -first < x < second, as signed halfwords; bounds 200 and 300
            // let x = -150 move, but not x = -200 or x = 300.
            c.V1 = 2148139008U;
            c.V0 = 2148204544U; c.V0 = m.ReadU32(c.V0 - 20536U);
            c.V1 = c.V1 + 5968U;
            m.WriteU32(c.SP + 48U, c.RA);
            m.WriteU32(c.SP + 44U, c.S5);
            m.WriteU32(c.SP + 40U, c.S4);
            m.WriteU32(c.SP + 36U, c.S3);
            m.WriteU32(c.SP + 28U, c.S1);
            m.WriteU32(c.SP + 24U, c.S0);
            c.A0 = (uint)m.ReadU16(c.S2 + 1492U);
            c.V0 = c.V0 << 3;
            c.A1 = c.V0 + c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.A1);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1492U);
            c.V0 = 0U - c.V0;
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0U) {
                c.V0 = (uint)(short)m.ReadU16(c.A1 + 2U);
                c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                if (c.V0 != 0U) {
                    c.V0 = (uint)m.ReadU16(c.S2 + 1510U);
                    c.V0 = c.A0 + c.V0;
                    m.WriteU16(c.S2 + 1492U, (ushort)c.V0);
                }
            }
            // +1494 gains +1512, then +1512 gains 40 on both branches. Starting from the -100 that
            // ptr_8010D4B0 leaves, +1494 changes by -100, -60, -20, +20, +60 and so on. The else
            // branch runs on the first call whose new +1494 is 0 or more.
            c.V0 = (uint)m.ReadU16(c.S2 + 1494U);
            c.V1 = (uint)m.ReadU16(c.S2 + 1512U);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S2 + 1494U, (ushort)c.V0);
            c.V0 = c.V1;
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1494U);
            c.V0 = c.V0 + 40U;
            if ((int)c.V1 < 0) {
                m.WriteU16(c.S2 + 1512U, (ushort)c.V0);
            } else {
                m.WriteU16(c.S2 + 1512U, (ushort)c.V0);
                c.S3 = 255U;
                c.S1 = 0U;
                c.S5 = 127U;
                c.S4 = 227U;
                // S1 is raised before the test, so the loop runs exactly three times. Each pass
                // takes the low byte of two func_8003246C results: A2 = +1492 + (0..255) - 127 and
                // A3 = (0..255) - 227. A0 and A1 both hold +1522, and +1496 is the stack argument.
                while (true) {
                    c.S1 = c.S1 + 1U;
                    c.RA = 0x8010D728;
                    func_8003246C(c, m);
                    c.S0 = (uint)(short)m.ReadU16(c.S2 + 1492U);
                    c.V0 = c.V0 & c.S3;
                    c.S0 = c.S0 + c.V0;
                    c.S0 = c.S0 - c.S5;
                    c.RA = 0x8010D73C;
                    func_8003246C(c, m);
                    c.A2 = c.S0;
                    c.V0 = c.V0 & c.S3;
                    c.A3 = c.V0 - c.S4;
                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522U);
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1496U);
                    c.A1 = c.A0;
                    m.WriteU32(c.SP + 16U, c.V1);
                    c.RA = 0x8010D75C;
                    func_8010C7A4(c, m);
                    c.V0 = (uint)((int)c.S1 < 3 ? 1 : 0);
                    if (c.V0 == 0U) {
                        break;
                    }
                    c.A0 = 259U;
                }
                // After the loop, func_80023D28 gets 259 and 0. Its result goes to func_80067F80
                // with 127 twice, then to func_80066E3C. Last, func_800573E8 receives the signed
                // index that func_8010D244 stored at +1520.
                c.A0 = 259U;
                c.A1 = 0U;
                c.RA = 0x8010D770;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = 127U;
                c.A2 = c.A1;
                c.RA = 0x8010D784;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 0x8010D78C;
                func_80066E3C(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 1520U);
                c.RA = 0x8010D798;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 48U);
            c.S5 = m.ReadU32(c.SP + 44U);
            c.S4 = m.ReadU32(c.SP + 40U);
            c.S3 = m.ReadU32(c.SP + 36U);
            c.S2 = m.ReadU32(c.SP + 32U);
            c.S1 = m.ReadU32(c.SP + 28U);
            c.S0 = m.ReadU32(c.SP + 24U);
            c.SP = c.SP + 56U;
        }
        /// <summary>
        /// Takes an id in A0, values for +8 and +10 in A1 and A2, a value for +18 in A3, and a
        /// fifth argument from the caller's stack as the limit at +36. The slot number from
        /// func_80043984 is written to the global word at 2148204544 - 20056 either way. The slot
        /// is filled only when that number is not 0xFFFFFFFF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010D7BC(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010D7BC);
            c.SP = c.SP - 40U;
            m.WriteU32(c.SP + 32U, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 24U, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28U, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 20U, c.S1);
            c.S1 = c.A3;
            m.WriteU32(c.SP + 36U, c.RA);
            m.WriteU32(c.SP + 16U, c.S0);
            c.RA = 0x8010D7EC;
            func_80043984(c, m);
            c.V1 = 2148204544U;
            c.S0 = c.V0;
            c.V0 = uint.MaxValue;
            if (c.S0 == c.V0) {
                m.WriteU32(c.V1 - 20056U, c.S0);
            } else {
                m.WriteU32(c.V1 - 20056U, c.S0);
                c.A0 = c.S4 + 1U;
                c.A1 = 3U;
                c.V0 = 2148204544U; c.V0 = c.V0 - 3352U;
                // The slot address is 2148204544 - 3352 + 64 * number; number 3 gives base - 3352
                // + 192. +56 gets 2148597760 - 10064, the address of ptr_8010D8B0.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 2148597760U; c.V0 = c.V0 - 10064U;
                m.WriteU32(c.S0 + 56U, c.V0);
                // func_80010D3C gets id + 1 and 3, and its result is kept at +2.
                c.RA = 0x8010D828;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                // +20 and +24 get 2048 and +22 gets 5120. +32, the counter that ptr_8010D8B0
                // raises, starts at 0.
                c.V1 = 2048U;
                m.WriteU16(c.S0 + 2U, (ushort)c.V0);
                c.V0 = 5120U;
                m.WriteU8(c.S0 + 4U, (byte)0);
                m.WriteU16(c.S0 + 8U, (ushort)c.S2);
                m.WriteU16(c.S0 + 10U, (ushort)c.S3);
                m.WriteU16(c.S0 + 12U, (ushort)0);
                m.WriteU16(c.S0 + 14U, (ushort)0);
                m.WriteU16(c.S0 + 16U, (ushort)0);
                m.WriteU16(c.S0 + 18U, (ushort)c.S1);
                m.WriteU16(c.S0 + 20U, (ushort)c.V1);
                m.WriteU16(c.S0 + 22U, (ushort)c.V0);
                m.WriteU16(c.S0 + 24U, (ushort)c.V1);
                m.WriteU16(c.S0 + 32U, (ushort)0);
                m.WriteU16(c.S0 + 34U, (ushort)0);
                // SP + 56 is the caller's SP + 16 once this 40-byte frame is counted, which is the
                // fifth argument.
                c.V0 = m.ReadU32(c.SP + 56U);
                c.A1 = 0U;
                m.WriteU16(c.S0 + 52U, (ushort)c.S4);
                m.WriteU16(c.S0 + 36U, (ushort)c.V0);
                c.V0 = 128U;
                m.WriteU16(c.S0 + 38U, (ushort)c.V0);
                m.WriteU16(c.S0 + 40U, (ushort)c.V0);
                m.WriteU16(c.S0 + 42U, (ushort)c.V0);
                c.RA = 0x8010D88C;
                func_8006D400(c, m);
                m.WriteU16(c.S0 + 30U, (ushort)0);
            }
            c.RA = m.ReadU32(c.SP + 36U);
            c.S4 = m.ReadU32(c.SP + 32U);
            c.S3 = m.ReadU32(c.SP + 28U);
            c.S2 = m.ReadU32(c.SP + 24U);
            c.S1 = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 40U;
        }
        /// <summary>
        /// Per-call tick for the slot in A0. It raises the 16-bit counter at +32 and calls
        /// func_80043B50 with the same slot once the signed counter is no longer below the signed
        /// limit at +36. With limit 3, the first two calls only count and the third makes the call;
        /// a limit of 0 or less makes the call at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010D8B0(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010D8B0);
            c.SP = c.SP - 24U;
            m.WriteU32(c.SP + 16U, c.RA);
            c.V0 = (uint)m.ReadU16(c.A0 + 32U);
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 36U);
            c.V0 = c.V0 + 1U;
            m.WriteU16(c.A0 + 32U, (ushort)c.V0);
            // The shift pair sign-extends the new counter so the comparison is signed; 0x8000
            // reads as -32768.
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0U) {
                c.RA = 0x8010D8E4;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 24U;
        }
        /// <summary>
        /// Takes an id in A0 and a limit in A1. It gets a slot number, stores it and stops on
        /// 0xFFFFFFFF, as func_8010D7BC does. Otherwise it first calls func_8010B5B4 with the
        /// sign-extended id, 0 and the shared buffer, then fills the slot, copying the buffer's +8,
        /// +10 and +12 halfwords to the same slot offsets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010D8F4(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010D8F4);
            c.SP = c.SP - 40U;
            m.WriteU32(c.SP + 28U, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 32U, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 16U, c.S0);
            c.S0 = 2148204544U;
            m.WriteU32(c.SP + 36U, c.RA);
            m.WriteU32(c.SP + 24U, c.S2);
            m.WriteU32(c.SP + 20U, c.S1);
            c.RA = 0x8010D920;
            func_80043984(c, m);
            c.S2 = c.V0;
            c.V0 = uint.MaxValue;
            if (c.S2 == c.V0) {
                m.WriteU32(c.S0 - 20056U, c.S2);
            } else {
                m.WriteU32(c.S0 - 20056U, c.S2);
                c.A0 = c.S3 << 16;
                c.A0 = (uint)((int)c.A0 >> 16);
                c.A1 = 0U;
                c.S1 = 2148597760U; c.S1 = c.S1 - 9152U;
                c.A2 = c.S1;
                c.RA = 0x8010D94C;
                func_8010B5B4(c, m);
                c.V0 = 2148204544U; c.V0 = c.V0 - 3352U;
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 2U;
                // +56 gets 2148597760 - 9716, the address of ptr_8010DA0C, and +2 gets 28.
                // func_8006D2C8 and later func_8006D400 are both called with the slot and 2.
                c.V0 = 2148597760U; c.V0 = c.V0 - 9716U;
                m.WriteU32(c.S0 + 56U, c.V0);
                c.V0 = 28U;
                m.WriteU16(c.S0 + 2U, (ushort)c.V0);
                c.RA = 0x8010D97C;
                func_8006D2C8(c, m);
                m.WriteU8(c.S0 + 4U, (byte)0);
                c.V0 = (uint)m.ReadU16(c.S1 + 8U);
                c.A0 = c.S0;
                m.WriteU16(c.S0 + 8U, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 10U);
                c.A1 = 2U;
                m.WriteU16(c.S0 + 10U, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S1 + 12U);
                // +20, +22 and +24 get 1024, and +38, +40 and +42 get 125, 166 and 218. +32 starts
                // at 0, +36 holds the limit and +52 the id.
                c.V0 = 1024U;
                m.WriteU16(c.S0 + 20U, (ushort)c.V0);
                m.WriteU16(c.S0 + 22U, (ushort)c.V0);
                m.WriteU16(c.S0 + 24U, (ushort)c.V0);
                c.V0 = 125U;
                m.WriteU16(c.S0 + 38U, (ushort)c.V0);
                c.V0 = 166U;
                m.WriteU16(c.S0 + 40U, (ushort)c.V0);
                c.V0 = 218U;
                m.WriteU16(c.S0 + 14U, (ushort)0);
                m.WriteU16(c.S0 + 16U, (ushort)0);
                m.WriteU16(c.S0 + 18U, (ushort)0);
                m.WriteU16(c.S0 + 32U, (ushort)0);
                m.WriteU16(c.S0 + 34U, (ushort)0);
                m.WriteU16(c.S0 + 36U, (ushort)c.S4);
                m.WriteU16(c.S0 + 42U, (ushort)c.V0);
                m.WriteU16(c.S0 + 52U, (ushort)c.S3);
                m.WriteU16(c.S0 + 12U, (ushort)c.V1);
                c.RA = 0x8010D9E8;
                func_8006D400(c, m);
                m.WriteU16(c.S0 + 30U, (ushort)0);
            }
            c.RA = m.ReadU32(c.SP + 36U);
            c.S4 = m.ReadU32(c.SP + 32U);
            c.S3 = m.ReadU32(c.SP + 28U);
            c.S2 = m.ReadU32(c.SP + 24U);
            c.S1 = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 40U;
        }
        /// <summary>
        /// Per-call tick with the same +32 and +36 counter test as ptr_8010D8B0. It carries on even
        /// after func_80043B50, calling func_8010B5B4 with the signed id from +52, 0 and the shared
        /// buffer. It then copies the buffer's +8, +10 and +12 into the slot, so the slot takes
        /// that buffer's values on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010DA0C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010DA0C);
            c.SP = c.SP - 32U;
            m.WriteU32(c.SP + 20U, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24U, c.RA);
            m.WriteU32(c.SP + 16U, c.S0);
            c.V0 = (uint)m.ReadU16(c.S1 + 32U);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 36U);
            c.V0 = c.V0 + 1U;
            m.WriteU16(c.S1 + 32U, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0U) {
                c.S0 = 2148597760U;
            } else {
                c.S0 = 2148597760U;
                c.RA = 0x8010DA4C;
                func_80043B50(c, m);
            }
            c.S0 = c.S0 - 9152U;
            c.A1 = 0U;
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 52U);
            c.A2 = c.S0;
            c.RA = 0x8010DA60;
            func_8010B5B4(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 8U);
            m.WriteU16(c.S1 + 8U, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 10U);
            m.WriteU16(c.S1 + 10U, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 12U);
            m.WriteU16(c.S1 + 12U, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 24U);
            c.S1 = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 32U;
        }
    }
}
