/*
 * Updates objects kept in emulated memory, using a CpuContext of MIPS-style registers and an
 * IMemory. func_80113174 claims a 64-byte slot through func_80043984 and fills it from a 1620-byte
 * record and an 80-byte table row. It also stores ptr_8011334C's entry value in the slot at +56.
 * ptr_80112FE4 and ptr_8011334C each advance the object in A0 by one step, and pass it to
 * func_80043B50 once its counter at +24 reaches a limit. func_80113524 runs a fixed sequence of
 * calls and then calls func_80113174 ten times. func_80113644 and func_80113794_TOA_rel2 make
 * further calls only when a record's words at +52 and +48 hold set values.
 */
using System.Text.Json;
using Silk.NET.Input;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Execution;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
        /// <summary>
        /// Advances the object in A0 by one step. It refreshes +8, +10 and +12 from func_8007FB10,
        /// adds +32, +34 and +36 into +14, +16 and +18, and passes three-quarter copies of +38, +40
        /// and +42 to func_8006D58C. It then lowers +20 and +22 by 1500 and, once the counter at
        /// +24 reaches 20, passes the object to func_80043B50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112FE4(CpuContext c, IMemory m) {
            
            CallRing.Enter(2148610020);
            // Reserves a 96-byte frame; S0 and RA are saved at +88 and +92 and restored before
            // return.
            c.SP = c.SP - 96;
            m.WriteU32(c.SP + 88, c.S0);
            c.S0 = c.A0;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 11472;
            m.WriteU32(c.SP + 92, c.RA);
            // The signed halfword at +52 is the index; idx+1 selects a 1620-byte record in the
            // table that starts at the base minus 11472.
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 52);
            c.A1 = c.V0;
            // Multiplies idx+1 by 1620 using only shifts and subtractions: 7x, then 28x-x = 27x,
            // then 432x-27x = 405x, then times 4 = 1620x. For example, idx 2 gives 4860.
            c.V0 = c.A3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            // A nonzero byte at +6 of that record selects row offset 24 instead of 12 (V1 becomes
            // 6 instead of 3, then is multiplied by 4 below).
            if (c.V0 == 0) {
                c.V1 = 3;
            } else {
                c.V1 = 3;
                c.V1 = 6;
            }
            // Recomputes idx*1620 and adds base+1620, which is the same record address as above,
            // and passes it as the first argument.
            c.V0 = c.A3 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24;
            c.A2 = 2148335616;
            c.A2 = c.A2 + 25072;
            // Builds the address in the second table as idx*80 plus 12 or 24. For example, idx 1
            // with the flag set reads the word at table+104.
            c.V1 = c.V1 << 2;
            c.V0 = c.A3 << 2;
            c.V0 = c.V0 + c.A3;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            // The zero words at SP+16 and SP+20 are the fifth and sixth arguments. A1 points to
            // the buffer at SP+24, whose halfwords at +8, +10 and +12 (SP+32..36) are read back
            // after the call.
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            // RA is set to the return point before each call; the copy saved at SP+92 restores the
            // caller's RA at exit.
            c.RA = 2148610196;
            func_8007FB10(c, m);
            c.A1 = (uint)m.ReadU16(c.S0 + 38);
            c.A2 = (uint)m.ReadU16(c.S0 + 40);
            c.A3 = (uint)m.ReadU16(c.S0 + 42);
            c.T0 = (uint)m.ReadU16(c.S0 + 34);
            c.T1 = (uint)m.ReadU16(c.S0 + 36);
            // Sign-extends each of +38, +40 and +42 and subtracts a quarter using an arithmetic
            // shift by 2, so 100 becomes 75 and -100 becomes -75.
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A2 = c.V1 - c.A2;
            c.A3 = c.A3 << 16;
            c.V1 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A3 = c.V1 - c.A3;
            // Copies the first two result halfwords to +8 and +10; the third is stored at +12 a
            // few lines below.
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            c.V1 = (uint)m.ReadU16(c.S0 + 32);
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            // Adds +32, +34 and +36 into +14, +16 and +18. The stores keep only 16 bits, so the
            // sums wrap.
            c.V0 = (uint)m.ReadU16(c.S0 + 14);
            c.T2 = (uint)m.ReadU16(c.SP + 36);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 14, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 16);
            c.V1 = (uint)m.ReadU16(c.S0 + 18);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 12, (ushort)c.T2);
            c.V0 = c.V0 + c.T0;
            c.V1 = c.V1 + c.T1;
            m.WriteU16(c.S0 + 16, (ushort)c.V0);
            m.WriteU16(c.S0 + 18, (ushort)c.V1);
            c.RA = 2148610340;
            func_8006D58C(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 20);
            c.V1 = (uint)m.ReadU16(c.S0 + 22);
            // +20 and +22 drop by 1500 on every call and wrap as 16-bit values.
            c.V0 = c.V0 - 1500;
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 24);
            c.V1 = c.V1 - 1500;
            m.WriteU16(c.S0 + 22, (ushort)c.V1);
            // +24 counts calls. When its signed value is 20 or more, func_80043B50 receives the
            // object on this call and on each later call while the value stays at or above 20.
            c.V0 = c.V0 + 1;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.RA = 2148610404;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 96;
        }

        /// <summary>
        /// Claims a slot and initialises it for the index in A0; the original A1..A3 are forwarded
        /// to func_8006D58C. func_80043984 returns a slot number or -1. The result is stored at the
        /// base minus 20056 in either case, and nothing else happens on -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113174(CpuContext c, IMemory m) {
            
            CallRing.Enter(2148610420);
            // Uses a 120-byte frame; the four arguments are kept in S2..S5 so they survive the
            // calls.
            c.SP = c.SP - 120;
            m.WriteU32(c.SP + 96, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 100, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 108, c.S5);
            c.S5 = c.A3;
            m.WriteU32(c.SP + 112, c.RA);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 2148610472;
            func_80043984(c, m);
            c.V1 = 2148204544;
            c.A2 = c.V0;
            c.V0 = uint.MaxValue;
            if (c.A2 == c.V0) {
                m.WriteU32(c.V1 - 20056, c.A2);
            } else {
                m.WriteU32(c.V1 - 20056, c.A2);
                c.S0 = c.S2 + 1;
                c.A0 = c.S0;
                c.A1 = 11;
                c.V0 = 2148204544;
                c.V0 = c.V0 - 3352;
                // The slot address is the base minus 3352 plus slot*64; for example, slot 3 lies
                // 192 bytes in.
                c.V1 = c.A2 << 6;
                c.S1 = c.V1 + c.V0;
                // 2148597760 + 13132 = 2148610892, the value ptr_8011334C passes to
                // CallRing.Enter; it is stored in the slot's word at +56.
                c.V0 = 2148597760;
                c.V0 = c.V0 + 13132;
                m.WriteU32(c.S1 + 56, c.V0);
                c.RA = 2148610536;
                // func_80010D3C receives idx+1 and 11, and its result becomes the halfword at +2.
                func_80010D3C(c, m);
                c.A0 = c.S1;
                c.A1 = c.S3;
                c.A2 = c.S4;
                c.A3 = c.S5;
                m.WriteU16(c.S1 + 2, (ushort)c.V0);
                c.RA = 2148610560;
                func_8006D58C(c, m);
                c.RA = 2148610568;
                // The low 12 bits of this result (0..4095) are held in S0 and written to +18
                // further down.
                func_8003246C(c, m);
                c.A3 = 3;
                c.V1 = 2148204544;
                c.A1 = c.V1 - 11472;
                // Performs the same 1620-byte record lookup as ptr_80112FE4, with the shift count
                // 3 held in A3. A3 is then reused as the row selector, 3 or 6.
                c.A0 = c.S0 << ((int)c.A3 & 31);
                c.A0 = c.A0 - c.S0;
                c.A0 = c.A0 << 2;
                c.A0 = c.A0 - c.S0;
                c.V1 = c.A0 << 4;
                c.V1 = c.V1 - c.A0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A1;
                c.V1 = (uint)m.ReadU8(c.V1 + 6);
                if (c.V1 == 0) {
                    c.S0 = c.V0 & 4095;
                } else {
                    c.S0 = c.V0 & 4095;
                    c.A3 = 6;
                }
                c.V0 = c.S2 << 3;
                c.V0 = c.V0 - c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S2;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.V0 = c.A1 + 1620;
                c.A0 = c.A0 + c.V0;
                c.A1 = c.SP + 24;
                c.A2 = 2148335616;
                c.A2 = c.A2 + 25072;
                c.V1 = c.A3 << 2;
                c.V0 = c.S2 << 2;
                c.V0 = c.V0 + c.S2;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A2;
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                c.A2 = m.ReadU32(c.V1);
                c.A3 = 0u;
                c.RA = 2148610724;
                func_8007FB10(c, m);
                c.V0 = (uint)m.ReadU16(c.SP + 32);
                m.WriteU16(c.S1 + 8, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 34);
                m.WriteU16(c.S1 + 10, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 36);
                m.WriteU16(c.S1 + 12, (ushort)c.V0);
                c.RA = 2148610760;
                func_8003246C(c, m);
                // Sets +20 to 4096..6143 and +22 to 1000..3047 from the low 11 bits of two further
                // func_8003246C results.
                c.V0 = c.V0 & 2047;
                c.V0 = c.V0 + 4096;
                m.WriteU16(c.S1 + 20, (ushort)c.V0);
                c.RA = 2148610776;
                func_8003246C(c, m);
                c.V0 = c.V0 & 2047;
                c.V0 = c.V0 + 1000;
                m.WriteU16(c.S1 + 22, (ushort)c.V0);
                // Clears +24, the counter that ptr_8011334C raises towards 30, together with byte
                // +4 and the halfwords +14 and +16.
                m.WriteU16(c.S1 + 24, (ushort)0);
                m.WriteU8(c.S1 + 4, (byte)0);
                m.WriteU16(c.S1 + 14, (ushort)0);
                m.WriteU16(c.S1 + 16, (ushort)0);
                m.WriteU16(c.S1 + 18, (ushort)c.S0);
                c.RA = 2148610812;
                func_8003246C(c, m);
                c.A0 = c.S1;
                c.A1 = 2;
                // Sets +36 to 30..157, the step that ptr_8011334C adds to or takes from +18. +30
                // becomes 50, +52 the index and byte +60 becomes 1, and then func_8006D400 is
                // called with the slot and 2.
                c.V0 = c.V0 & 127;
                c.V0 = c.V0 + 30;
                m.WriteU16(c.A0 + 36, (ushort)c.V0);
                c.V0 = 50;
                m.WriteU16(c.A0 + 30, (ushort)c.V0);
                c.V0 = 1;
                m.WriteU16(c.A0 + 52, (ushort)c.S2);
                m.WriteU8(c.A0 + 60, (byte)c.V0);
                c.RA = 2148610856;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 112);
            c.S5 = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 120;
        }

        /// <summary>
        /// Advances a slot whose +56 word was set by func_80113174. It refreshes +8..+12 as
        /// ptr_80112FE4 does and sends reduced copies of +38, +40 and +42 to func_8006D58C. It also
        /// moves +18 by +36 in a direction that flips on each call, and passes the object to
        /// func_80043B50 once +24 reaches 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8011334C(CpuContext c, IMemory m) {
            
            CallRing.Enter(2148610892);
            c.SP = c.SP - 96;
            m.WriteU32(c.SP + 88, c.S0);
            c.S0 = c.A0;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 11472;
            m.WriteU32(c.SP + 92, c.RA);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 52);
            c.A1 = c.V0;
            c.V0 = c.A3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            if (c.V0 == 0) {
                c.V1 = 3;
            } else {
                c.V1 = 3;
                c.V1 = 6;
            }
            c.V0 = c.A3 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24;
            c.A2 = 2148335616;
            c.A2 = c.A2 + 25072;
            c.V1 = c.V1 << 2;
            c.V0 = c.A3 << 2;
            c.V0 = c.V0 + c.A3;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 2148611068;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            // The counter is read before this call's increment. Counts 0..19 reduce each value by
            // an eighth (shift by 19) and later counts halve it (shift by 17), so 80 becomes 70 or
            // 40.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V1 = (uint)m.ReadU16(c.SP + 36);
            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
            if (c.V0 == 0) {
                m.WriteU16(c.S0 + 12, (ushort)c.V1);
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 38);
                c.A2 = (uint)m.ReadU16(c.S0 + 40);
                c.A3 = (uint)m.ReadU16(c.S0 + 42);
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 17);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 17);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 17);
            } else {
                m.WriteU16(c.S0 + 12, (ushort)c.V1);
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 38);
                c.A2 = (uint)m.ReadU16(c.S0 + 40);
                c.A3 = (uint)m.ReadU16(c.S0 + 42);
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 19);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 19);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 19);
            }
            // This step is shared by both branches and finishes the third reduced value.
            c.A3 = c.V0 - c.A3;
            c.RA = 2148611244;
            func_8006D58C(c, m);
            // The word at 2148597760 + 18104 is shared by every object this routine updates and
            // toggles between 0 and 1 on each call. As a result, +18 gains +36 on one call and
            // loses it on the next, whichever object is being updated.
            c.A1 = 2148597760;
            c.V0 = m.ReadU32(c.A1 + 18104);
            if (c.V0 != 0) {
                c.V1 = 1;
                c.V0 = (uint)m.ReadU16(c.S0 + 18);
                c.V1 = (uint)m.ReadU16(c.S0 + 36);
                m.WriteU32(c.A1 + 18104, 0u);
                c.V0 = c.V0 - c.V1;
            } else {
                c.V1 = 1;
                c.V0 = (uint)m.ReadU16(c.S0 + 18);
                c.A0 = (uint)m.ReadU16(c.S0 + 36);
                m.WriteU32(c.A1 + 18104, c.V1);
                c.V0 = c.V0 + c.A0;
            }
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
            // The limit here is 30, against 20 in ptr_80112FE4.
            c.V0 = (uint)m.ReadU16(c.S0 + 24);
            c.V0 = c.V0 + 1;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.RA = 2148611348;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 96;
        }

        /// <summary>
        /// For the index in A0, calls func_80112A30 with 0, 255, 0, then func_8005E630 placed at
        /// the current slot's +8 and +12, then func_80112A30 with 255, 255, 255, then func_80112DF0
        /// with 0, 255, 0. It finishes with ten calls of func_80113174.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113524(CpuContext c, IMemory m) {
            
            CallRing.Enter(2148611364);
            c.SP = c.SP - 64;
            m.WriteU32(c.SP + 48, c.S2);
            c.S2 = c.A0;
            c.A1 = 0;
            c.A2 = 255;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 56, c.RA);
            m.WriteU32(c.SP + 52, c.S3);
            m.WriteU32(c.SP + 44, c.S1);
            m.WriteU32(c.SP + 40, c.S0);
            c.RA = 2148611408;
            func_80112A30(c, m);
            c.A0 = c.S2;
            c.A3 = 4000;
            c.V1 = 2148204544;
            c.S0 = c.V1;
            c.S3 = c.V1 - 3352;
            // Reads the slot number from the global that func_80113174 also writes, and passes the
            // signed halfwords +8 and +12 of that slot as A1 and A2.
            c.V0 = m.ReadU32(c.S0 - 20056);
            c.V1 = 100;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S3;
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 12);
            // A3 is 4000, and six stack words follow at SP+16..36: 4000, 100, 200, 100, 15 and -20
            // (4294967276 read as signed).
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = 200;
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = 15;
            m.WriteU32(c.SP + 32, c.V0);
            c.V0 = 4294967276u;
            m.WriteU32(c.SP + 20, c.V1);
            m.WriteU32(c.SP + 28, c.V1);
            m.WriteU32(c.SP + 36, c.V0);
            c.RA = 2148611496;
            func_8005E630(c, m);
            c.A0 = c.S2;
            c.A1 = 255;
            c.A2 = c.A1;
            c.V1 = m.ReadU32(c.S0 - 20056);
            c.A3 = c.A1;
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.S3;
            // Stores the func_8005E630 result at +36 of the slot named by the global and keeps its
            // sign-extended value in S1.
            m.WriteU16(c.V1 + 36, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.S1 = (uint)((int)c.V0 >> 16);
            c.RA = 2148611540;
            func_80112A30(c, m);
            c.V1 = m.ReadU32(c.S0 - 20056);
            c.V0 = uint.MaxValue;
            // After the second func_80112A30 call, the global is tested for -1 before S1 is
            // written back to +36 of the slot it names.
            if (c.V1 == c.V0) {
                c.V0 = c.V1 << 6;
            } else {
                c.V0 = c.V1 << 6;
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.V0 + 36, (ushort)c.S1);
            }
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = 255;
            c.A3 = c.A1;
            c.RA = 2148611584;
            func_80112DF0(c, m);
            // S0 counts 0..9, so func_80113174 runs exactly ten times with A1..A3 set to 0, 255,
            // 0. A0 is reloaded on each pass because the callee may change it.
            c.S0 = 0;
            c.A0 = c.S2;
            while (true) {
                c.A1 = 0;
                c.A2 = 255;
                c.A3 = c.A1;
                c.RA = 2148611608;
                func_80113174(c, m);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < 10 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.S2;
            }
            c.A0 = c.S2;
            c.RA = m.ReadU32(c.SP + 56);
            c.S3 = m.ReadU32(c.SP + 52);
            c.S2 = m.ReadU32(c.SP + 48);
            c.S1 = m.ReadU32(c.SP + 44);
            c.S0 = m.ReadU32(c.SP + 40);
            c.SP = c.SP + 64;
        }

        /// <summary>
        /// Acts only when record idx+1 has 728 in its word at +52 and 26..39 in its word at +48. It
        /// then runs the same pair twice, first with word +24 and then with word +12 of the 80-byte
        /// row. In each pair, func_8007FB10 fills the buffer at SP+24, and func_8004431C receives
        /// the three result halfwords, 0 and a negated func_8003246C value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113644(CpuContext c, IMemory m) {
            
            CallRing.Enter(2148611652);
            c.SP = c.SP - 104;
            c.A2 = c.A0;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 11472;
            c.A1 = c.V0;
            c.V1 = c.A2 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A1;
            m.WriteU32(c.SP + 100, c.RA);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 728;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V0 - 26;
                // The unsigned comparison after subtracting 26 tests 26..39 in one step. 30 gives
                // 4 and passes; 25 wraps to a huge value and fails; 40 gives 14 and fails.
                c.V0 = (uint)(c.V0 < 14 ? 1 : 0);
                if (c.V0 == 0) {
                    c.V0 = c.A2 << 3;
                } else {
                    c.V0 = c.A2 << 3;
                    c.V0 = c.V0 - c.A2;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A2;
                    c.S1 = c.V0 << 4;
                    c.S1 = c.S1 - c.V0;
                    c.S1 = c.S1 << 2;
                    c.V0 = c.A1 + 1620;
                    c.S1 = c.S1 + c.V0;
                    c.A0 = c.S1;
                    c.A1 = c.SP + 24;
                    // S2 holds -50, which is the sixth argument to both func_8007FB10 calls. S0 is
                    // the row at idx*80 in the table at 2148335616+25072.
                    c.S2 = 4294967246u;
                    c.V0 = 2148335616;
                    c.V0 = c.V0 + 25072;
                    c.S0 = c.A2 << 2;
                    c.S0 = c.S0 + c.A2;
                    c.S0 = c.S0 << 4;
                    c.S0 = c.S0 + c.V0;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, c.S2);
                    c.A2 = m.ReadU32(c.S0 + 24);
                    c.A3 = 0u;
                    c.RA = 2148611848;
                    func_8007FB10(c, m);
                    c.RA = 2148611856;
                    func_8003246C(c, m);
                    c.A3 = 0u;
                    c.V0 = c.V0 & 31;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A1 = (uint)(short)m.ReadU16(c.SP + 34);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    // Negates the value in 0..31, so the fifth argument to func_8004431C lies in
                    // -31..0.
                    c.V0 = 0u - c.V0;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0u);
                    c.RA = 2148611892;
                    func_8004431C(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.SP + 24;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, c.S2);
                    c.A2 = m.ReadU32(c.S0 + 12);
                    c.A3 = 0u;
                    c.RA = 2148611920;
                    func_8007FB10(c, m);
                    c.RA = 2148611928;
                    func_8003246C(c, m);
                    c.A3 = 0u;
                    c.V0 = c.V0 & 31;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A1 = (uint)(short)m.ReadU16(c.SP + 34);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.V0 = 0u - c.V0;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0u);
                    c.RA = 2148611964;
                    func_8004431C(c, m);
                }
            }
            c.RA = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 104;
        }

        /// <summary>
        /// Derives a sign from halfword +16 of record idx+1, fills the SP+24 buffer with
        /// func_8007FB10 using word +28 of the 80-byte row, and calls func_8005E164 when word +52
        /// is 727 and word +48 is 51..57.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113794_TOA_rel2(CpuContext c, IMemory m) {
            
            CallRing.Enter(2148611988);
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 92, c.S1);
            c.S1 = c.A0;
            c.A0 = 2148204544;
            c.A0 = c.A0 - 11472;
            c.V0 = c.S1 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 104, c.RA);
            m.WriteU32(c.SP + 100, c.S3);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 88, c.S0);
            // The low 12 bits of +16 minus 2048 choose the offset: above zero gives S3 = 400 and
            // S2 = 1, below zero gives -400 and -1. For example, 3000 gives +400 and 1000 gives
            // -400.
            c.V0 = (uint)m.ReadU16(c.V0 + 16);
            c.V0 = c.V0 & 4095;
            c.V0 = c.V0 - 2048;
            if ((int)c.V0 > 0) {
                c.S3 = 400;
                c.S2 = 1;
                c.V0 = c.S1 << 3;
            } else if ((int)c.V0 >= 0) {
                c.V0 = c.S1 << 3;
            } else {
                c.V0 = c.S1 << 3;
                c.S3 = 4294966896u;
                c.S2 = uint.MaxValue;
            }
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            // The base minus 9852 equals the base minus 11472 plus 1620, so A0 is again record
            // idx+1. S0 is moved back by 1620 below for the second lookup.
            c.S0 = 2148204544;
            c.S0 = c.S0 - 9852;
            c.A0 = c.A0 + c.S0;
            c.A1 = c.SP + 24;
            c.V1 = 2148335616;
            c.V1 = c.V1 + 25072;
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.A2 = m.ReadU32(c.V0 + 28);
            c.A3 = 0u;
            c.RA = 2148612200;
            func_8007FB10(c, m);
            c.S0 = c.S0 - 1620;
            c.V1 = c.S1 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.S0;
            // The same unsigned range test as in func_80113644, here on 51..57; for example, 50
            // wraps and fails, and 58 gives 7 and fails.
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 727;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V0 - 51;
                c.V0 = (uint)(c.V0 < 7 ? 1 : 0);
                if (c.V0 != 0) {
                    c.RA = 2148612288;
                    func_8003246C(c, m);
                    // func_8005E164 receives the first result halfword plus S3, then -50, then the
                    // third result halfword plus a value in -32..31 (the 0..63 mask minus 32), and
                    // finally S2.
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32;
                    c.RA = 2148612324;
                    func_8005E164(c, m);
                }
            }
            c.RA = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
        }
    }
