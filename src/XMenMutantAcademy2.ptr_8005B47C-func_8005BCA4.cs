/*
 * Works on a table of 1580-byte records at 0x800B3288, where index i is at 0x800B3288 + 1580*i.
 * func_8005B8A0 and func_8005BCA4 get an index from func_80057280, zero that record, and pass the
 * index to func_8005B68C or func_8005BA8C, which fill it through a fixed chain of setup calls.
 * They then store the index at +1520. ptr_8005B47C and ptr_8005B920 take a record pointer in A0
 * and read the u16 counter at +1518. They build a libgte matrix from data at 0x800D6E98 to place a
 * point and, once the counter reaches a limit, zero it and pass the +1520 index to func_800573E8.
 * Every method uses the emulated MIPS convention: arguments in A0–A3 with extras at SP+16/SP+20,
 * RA set to the return address before each call, and saved S registers reloaded before SP is
 * released.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes a record pointer in A0. Rotates the offset (0, 0, z) by a matrix built from three
        /// angles at 0x800D6E98+14..18 and adds it to the u16 position at 0x800D6E98+8..12, storing
        /// the sum at +1492..1496. Both z and a second value, written to six fields, step with the
        /// counter n at +1518.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8005B47C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005B47C);
            // The 128-byte frame holds saved S0/S1/RA at +112..120, the matrix at SP+16, the
            // translation at SP+48, the angles at SP+64, the offset at SP+72, the result at SP+80
            // and the scale at SP+96.
            c.SP = c.SP - 128;
            m.WriteU32(c.SP + 112, c.S0);
            // S0 keeps the record pointer for the whole method, because A0 is overwritten for
            // every call.
            c.S0 = c.A0;
            m.WriteU32(c.SP + 116, c.S1);
            // SP+48 is cleared by the 16-byte memset, so TransMatrix later receives (0, 0, 0).
            c.S1 = c.SP + 48;
            c.A0 = c.S1;
            c.A1 = 0;
            m.WriteU32(c.SP + 120, c.RA);
            c.A2 = 16;
            c.RA = 0x8005B4A4;
            memset(c, m);
            // A zero counter marks a first pass, and only then is func_800566F8(record, 0) called.
            // Both branches leave V0 = 0xFFFFFFFF, so +0 is always set to 0xFFFF.
            c.V0 = m.ReadU16(c.S0 + 1518);
            if (c.V0 != 0) {
                c.V0 = 0xFFFFFFFF;
            } else {
                c.V0 = 0xFFFFFFFF;
                c.A0 = c.S0;
                c.A1 = 0;
                c.RA = 0x8005B4C0;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFF;
            }
            m.WriteU16(c.S0 + 0, ((ushort)c.V0));
            // Byte +1517 and u16 +1534 are set to 1 on every call.
            c.V0 = 1;
            m.WriteU8(c.S0 + 1517, ((byte)c.V0));
            c.V0 = 1;
            m.WriteU16(c.S0 + 1534, ((ushort)c.V0));
            // 0x800D0000 + 28312 = 0x800D6E98. The three u16 at +14, +16 and +18 are copied both
            // into the record at +1498..1502 and into the angle vector at SP+64 read by
            // RotMatrixYXZ.
            c.V0 = 0x800D0000;
            c.V0 = c.V0 + 28312;
            c.V1 = m.ReadU16(c.V0 + 14);
            m.WriteU16(c.S0 + 1498, ((ushort)c.V1));
            c.V1 = m.ReadU16(c.V0 + 16);
            c.A0 = c.SP + 64;
            m.WriteU16(c.S0 + 1500, ((ushort)c.V1));
            c.V1 = m.ReadU16(c.V0 + 18);
            c.A1 = c.SP + 16;
            m.WriteU16(c.S0 + 1502, ((ushort)c.V1));
            c.V1 = m.ReadU16(c.V0 + 14);
            c.A2 = m.ReadU16(c.V0 + 16);
            c.A3 = m.ReadU16(c.V0 + 18);
            // 0x1000 is 1.0 in libgte's 4.12 fixed point, so ScaleMatrix with (0x1000, 0x1000,
            // 0x1000) leaves the rotation values unchanged.
            c.V0 = 0x1000;
            m.WriteU32(c.SP + 96, c.V0);
            m.WriteU32(c.SP + 100, c.V0);
            m.WriteU32(c.SP + 104, c.V0);
            m.WriteU16(c.SP + 64, ((ushort)c.V1));
            m.WriteU16(c.SP + 66, ((ushort)c.A2));
            m.WriteU16(c.SP + 68, ((ushort)c.A3));
            c.RA = 0x8005B530;
            // A0 (angles at SP+64) and A1 (matrix at SP+16) were loaded earlier, between the field
            // copies.
            RotMatrixYXZ(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.S1;
            c.RA = 0x8005B53C;
            TransMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 96;
            c.RA = 0x8005B548;
            ScaleMatrix(c, m);
            // The offset vector has x = 0 and y = 0; only z depends on the counter.
            m.WriteU16(c.SP + 72, ((ushort)0));
            m.WriteU16(c.SP + 74, ((ushort)0));
            c.V0 = m.ReadU16(c.S0 + 1518);
            // For n < 6 the shifts give 5n, then 75n, then 2400n, so z = 22300 - 2400n: n=0 gives
            // 22300 and n=5 gives 10300. For n ≥ 6, z is 0x1EDC = 7900, the value the formula
            // would give at n=6, so z falls in steps and then holds.
            c.V0 = c.V0 < 6 ? 1u : 0u;
            if (c.V0 != 0) {
                c.V1 = m.ReadU16(c.S0 + 1518);
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 5;
                c.V0 = 0x571C;
                c.V0 = c.V0 - c.V1;
            } else {
                c.V0 = 0x1EDC;
            }
            m.WriteU16(c.SP + 76, ((ushort)c.V0));
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 72;
            c.A2 = c.SP + 80;
            c.RA = 0x8005B5A4;
            // ApplyMatrix multiplies only the 3x3 part of the matrix at SP+16 by the short vector
            // at SP+72, writing 32-bit components to SP+80, +84 and +88.
            ApplyMatrix(c, m);
            c.A0 = 0x800D0000;
            c.A0 = c.A0 + 28312;
            // Only the low halves of the 32-bit results are read. Each is added to the matching
            // u16 at 0x800D6E98+8/10/12 and stored at +1492/1494/1496, truncated to 16 bits.
            c.V0 = m.ReadU16(c.A0 + 8);
            c.V1 = m.ReadU16(c.SP + 80);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 1492, ((ushort)c.V0));
            c.V0 = m.ReadU16(c.A0 + 10);
            c.V1 = m.ReadU16(c.SP + 84);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 1494, ((ushort)c.V0));
            c.V0 = m.ReadU16(c.A0 + 12);
            c.V1 = m.ReadU16(c.SP + 88);
            c.A0 = m.ReadU16(c.S0 + 1518);
            c.V0 = c.V0 + c.V1;
            // A0 keeps n, and V1 holds n masked to 16 bits for the range tests below.
            c.V1 = c.A0 & 0xFFFF;
            m.WriteU16(c.S0 + 1496, ((ushort)c.V0));
            // The second value depends on n: n < 6 gives 5n (0..25); n = 6 gives 255; n = 7..24
            // gives 255 - 8(n-6), e.g. 247 at n=7 and 111 at n=24; n ≥ 25 gives 100. The (n-6) <
            // 19 test can only see n ≥ 7, since n = 6 is caught first.
            c.V0 = c.V1 < 6 ? 1u : 0u;
            if (c.V0 != 0) {
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
            } else {
                c.V0 = c.V1 << 2;
                c.V0 = 6;
                if (c.V1 == c.V0) {
                    c.V0 = c.A0 - 6;
                    c.V0 = 0xFF;
                } else {
                    c.V0 = c.A0 - 6;
                    c.V0 = c.V0 & 0xFFFF;
                    c.V0 = c.V0 < 19 ? 1u : 0u;
                    c.V1 = 0xFF;
                    if (c.V0 != 0) {
                        c.V0 = m.ReadU16(c.S0 + 1518);
                        c.V0 = c.V0 - 6;
                        c.V0 = c.V0 << 3;
                        c.V0 = c.V1 - c.V0;
                    } else {
                        c.V0 = 0x64;
                    }
                }
            }
            // The same value goes into two groups of three u16 fields, +1250..1254 and
            // +1306..1310.
            m.WriteU16(c.S0 + 1250, ((ushort)c.V0));
            m.WriteU16(c.S0 + 1252, ((ushort)c.V0));
            m.WriteU16(c.S0 + 1254, ((ushort)c.V0));
            m.WriteU16(c.S0 + 1306, ((ushort)c.V0));
            m.WriteU16(c.S0 + 1308, ((ushort)c.V0));
            m.WriteU16(c.S0 + 1310, ((ushort)c.V0));
            c.V0 = m.ReadU16(c.S0 + 1518);
            // At n ≥ 70 the counter is zeroed before func_800573E8 is called with the
            // sign-extended index from +1520. This method reads n but never advances it.
            c.V0 = c.V0 < 70 ? 1u : 0u;
            if (c.V0 == 0) {
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
                m.WriteU16(c.S0 + 1518, ((ushort)0));
                c.RA = 0x8005B678;
                func_800573E8(c, m);
            }
            // Restores RA, S1 and S0 from the frame before releasing the 128 bytes.
            c.RA = m.ReadU32(c.SP + 120);
            c.S1 = m.ReadU32(c.SP + 116);
            c.S0 = m.ReadU32(c.SP + 112);
            c.SP = c.SP + 128;
        }

        /// <summary>
        /// Takes an index in A0 and forms its record address with shifts: 3i, 99i, 396i, 395i, then
        /// 1580i, plus 0x800B3288. For example, index 2 gives 0x800B3EE0. It sets flag and counter
        /// fields, then passes the record as A0 to each setup call in a fixed order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005B68C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005B68C);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            // The value 1 is both the byte stored at +1516 and the second argument of the first
            // setup call.
            c.A1 = 1;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU8(c.S0 + 1516, ((byte)c.V0));
            // 0x80060000 - 18144 = 0x8005B920, the entry address of ptr_8005B920, which is stored
            // as a word at +1528. The counter at +1518 is zeroed here too.
            c.V0 = 0x80060000;
            c.V0 = c.V0 - 18144;
            m.WriteU16(c.S0 + 1518, ((ushort)0));
            m.WriteU32(c.S0 + 1528, c.V0);
            c.RA = 0x8005B6E4;
            func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.RA = 0x8005B6F0;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            // 0xFFFFFDBC is -580 as a signed 32-bit value.
            c.A2 = 0xFFFFFDBC;
            c.A3 = c.A1;
            c.RA = 0x8005B704;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005B718;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005B72C;
            func_800584F4(c, m);
            c.A0 = c.S0;
            // The word at 0x800E0000 - 9820 = 0x800DD9A4 indexes 44-byte entries at 0x800B2BA8
            // (shifts give 3v, 12v, 11v, then 44v). The entry address is passed as A2, so v = 1
            // gives 0x800B2BD4.
            c.V0 = 0x800E0000;
            c.V0 = m.ReadU32(c.V0 - 9820);
            c.A1 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8005B760;
            func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005B774;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005B788;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005B79C;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005B7B0;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005B7C4;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Under o32 the fifth and sixth arguments sit at SP+16 and SP+20; both are 0 for this
            // call.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8005B7E0;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // This call's fifth argument is 0x400 and its sixth is 0.
            c.V0 = 0x400;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8005B800;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            // A3 and both stack arguments are 0x1000.
            c.A3 = 0x1000;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8005B820;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 2;
            c.RA = 0x8005B834;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x80;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8005B854;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 1;
            c.RA = 0x8005B868;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005B87C;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            // 0xFFFFF8F8 is -1800 as a signed 32-bit value.
            c.A3 = 0xFFFFF8F8;
            c.RA = 0x8005B890;
            func_800596EC(c, m);
            // Restores RA and S0 and releases the 32-byte frame.
            c.RA = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 32;
        }

        /// <summary>
        /// Takes an index from func_80057280 and clears 0x62C = 1580 bytes, exactly one record, so
        /// every field func_8005B68C leaves alone reads 0. The memset must come before the init
        /// call or it would erase the defaults. The index is stored after the init call, which does
        /// not touch +1520.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005B8A0(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005B8A0);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x8005B8B8;
            func_80057280(c, m);
            c.S2 = c.V0;
            // S2 keeps the raw return value, and S1 is its low 16 bits sign-extended. A return of
            // 3 gives S1 = 3, and a return of 0xFFFF gives S1 = -1; the index is used exactly as
            // returned.
            c.S1 = c.S2 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = 0x62C;
            c.RA = 0x8005B8FC;
            memset(c, m);
            c.A0 = c.S1;
            c.RA = 0x8005B904;
            func_8005B68C(c, m);
            // The ptr_ methods read +1520 back as a signed 16-bit value and pass it to
            // func_800573E8.
            m.WriteU16(c.S0 + 1520, ((ushort)c.S2));
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }

        /// <summary>
        /// Follows the same flow as ptr_8005B47C but uses the offset z = 8000 + 25n, writes no
        /// second-value fields, and resets at n ≥ 71. S0 is also saved, because it holds 0x800D6E98
        /// across ApplyMatrix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8005B920(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005B920);
            c.SP = c.SP - 128;
            m.WriteU32(c.SP + 116, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 120, c.S2);
            // S2 points at SP+48, the 16 bytes the memset zeroes, giving TransMatrix a zero
            // translation.
            c.S2 = c.SP + 48;
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = 16;
            m.WriteU32(c.SP + 124, c.RA);
            m.WriteU32(c.SP + 112, c.S0);
            c.RA = 0x8005B94C;
            memset(c, m);
            c.V0 = m.ReadU16(c.S1 + 1518);
            if (c.V0 != 0) {
                c.V0 = 0xFFFFFFFF;
            } else {
                c.V0 = 0xFFFFFFFF;
                c.A0 = c.S1;
                c.A1 = 0;
                c.RA = 0x8005B968;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFF;
            }
            m.WriteU16(c.S1 + 0, ((ushort)c.V0));
            c.V0 = 1;
            m.WriteU8(c.S1 + 1517, ((byte)c.V0));
            c.V0 = 1;
            // S0 = 0x800D6E98 stays in a saved register so the position reads after ApplyMatrix
            // can still use it.
            c.S0 = 0x800D0000;
            c.S0 = c.S0 + 28312;
            m.WriteU16(c.S1 + 1534, ((ushort)c.V0));
            c.V0 = m.ReadU16(c.S0 + 14);
            m.WriteU16(c.S1 + 1498, ((ushort)c.V0));
            c.V0 = m.ReadU16(c.S0 + 16);
            c.A0 = c.SP + 64;
            m.WriteU16(c.S1 + 1500, ((ushort)c.V0));
            c.V0 = m.ReadU16(c.S0 + 18);
            c.A1 = c.SP + 16;
            m.WriteU16(c.S1 + 1502, ((ushort)c.V0));
            c.V1 = m.ReadU16(c.S0 + 14);
            c.A2 = m.ReadU16(c.S0 + 16);
            c.A3 = m.ReadU16(c.S0 + 18);
            c.V0 = 0x1000;
            m.WriteU32(c.SP + 96, c.V0);
            m.WriteU32(c.SP + 100, c.V0);
            m.WriteU32(c.SP + 104, c.V0);
            m.WriteU16(c.SP + 64, ((ushort)c.V1));
            m.WriteU16(c.SP + 66, ((ushort)c.A2));
            m.WriteU16(c.SP + 68, ((ushort)c.A3));
            c.RA = 0x8005B9D8;
            RotMatrixYXZ(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.S2;
            c.RA = 0x8005B9E4;
            TransMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 96;
            c.RA = 0x8005B9F0;
            ScaleMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 72;
            m.WriteU16(c.SP + 72, ((ushort)0));
            m.WriteU16(c.SP + 74, ((ushort)0));
            c.V1 = m.ReadU16(c.S1 + 1518);
            c.A2 = c.SP + 80;
            // The shifts give 3n, 24n, then 25n, and 0x1F40 adds 8000. So n=0 gives z = 8000 and
            // n=70 gives 9750.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 + 0x1F40;
            m.WriteU16(c.SP + 76, ((ushort)c.V0));
            c.RA = 0x8005BA24;
            ApplyMatrix(c, m);
            c.V0 = m.ReadU16(c.S0 + 8);
            c.V1 = m.ReadU16(c.SP + 80);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S1 + 1492, ((ushort)c.V0));
            c.V0 = m.ReadU16(c.S0 + 10);
            c.V1 = m.ReadU16(c.SP + 84);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S1 + 1494, ((ushort)c.V0));
            c.V0 = m.ReadU16(c.S0 + 12);
            c.A0 = m.ReadU16(c.SP + 88);
            c.V1 = m.ReadU16(c.S1 + 1518);
            c.V0 = c.V0 + c.A0;
            // n < 71 failing means n ≥ 71, which zeroes the counter and calls func_800573E8.
            c.V1 = c.V1 < 71 ? 1u : 0u;
            m.WriteU16(c.S1 + 1496, ((ushort)c.V0));
            if (c.V1 == 0) {
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520);
                m.WriteU16(c.S1 + 1518, ((ushort)0));
                c.RA = 0x8005BA74;
                func_800573E8(c, m);
            }
            // Restores RA, S2, S1 and S0 and releases the 128-byte frame.
            c.RA = m.ReadU32(c.SP + 124);
            c.S2 = m.ReadU32(c.SP + 120);
            c.S1 = m.ReadU32(c.SP + 116);
            c.S0 = m.ReadU32(c.SP + 112);
            c.SP = c.SP + 128;
        }

        /// <summary>
        /// Builds the same record address as func_8005B68C and makes the same calls in the same
        /// order, with three differences. The word at +1528 becomes 0x8005BD24, the table index is
        /// read from 0x800DD9A8, and func_80058C48 gets -200 as its fifth argument instead of 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005BA8C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005BA8C);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 1;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU8(c.S0 + 1516, ((byte)c.V0));
            c.V0 = 0x80060000;
            // 0x80060000 - 17116 = 0x8005BD24.
            c.V0 = c.V0 - 17116;
            m.WriteU16(c.S0 + 1518, ((ushort)0));
            m.WriteU32(c.S0 + 1528, c.V0);
            c.RA = 0x8005BAE4;
            func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.RA = 0x8005BAF0;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = 0xFFFFFDBC;
            c.A3 = c.A1;
            c.RA = 0x8005BB04;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005BB18;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005BB2C;
            func_800584F4(c, m);
            c.A0 = c.S0;
            c.V0 = 0x800E0000;
            // 0x800E0000 - 9816 = 0x800DD9A8, the word four bytes after the one func_8005B68C
            // reads.
            c.V0 = m.ReadU32(c.V0 - 9816);
            c.A1 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8005BB60;
            func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005BB74;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005BB88;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005BB9C;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005BBB0;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005BBC4;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // 0xFFFFFF38 is -200 as a signed value and is passed at SP+16.
            c.V0 = 0xFFFFFF38;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8005BBE4;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 0x400;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8005BC04;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x1000;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8005BC24;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 2;
            c.RA = 0x8005BC38;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x80;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8005BC58;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 1;
            c.RA = 0x8005BC6C;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8005BC80;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0xFFFFF8F8;
            c.RA = 0x8005BC94;
            func_800596EC(c, m);
            // Restores RA and S0 and releases the 32-byte frame.
            c.RA = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 32;
        }

        /// <summary>
        /// Mirrors func_8005B8A0 step for step, but fills the zeroed record through func_8005BA8C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005BCA4(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005BCA4);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x8005BCBC;
            func_80057280(c, m);
            c.S2 = c.V0;
            c.S1 = c.S2 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = 0x62C;
            c.RA = 0x8005BD00;
            memset(c, m);
            c.A0 = c.S1;
            c.RA = 0x8005BD08;
            func_8005BA8C(c, m);
            // The raw low 16 bits of func_80057280's result go to +1520 after initialisation,
            // where the ptr_ methods read them as the index.
            m.WriteU16(c.S0 + 1520, ((ushort)c.S2));
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }
    }
}
