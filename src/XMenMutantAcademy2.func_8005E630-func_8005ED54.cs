/*
 * Sets up and updates short-lived records and draws jittered, segmented strips between two
 * positions. func_8005E630 gets a slot index from func_80043984 and fills the 64-byte record at
 * that index from its register and stack arguments. It also stores 0x8005E758 in the record, which
 * is the address of ptr_8005E758. ptr_8005E758 grows or shrinks three 16-bit values on each call,
 * passes them to func_8005D6FC twice, and hands the record to func_80043B50 once its countdown
 * runs out. func_8005E90C walks from one object's position to another's in equal steps and draws
 * two quads per step through func_8006D674; func_8005ED24 calls it with fixed stack values, and
 * func_8005ED54 claims the first free entry of a four-entry table.
 */
using System.Buffers;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dynarec;
using RecompOne.Runtime.Logging;
using RecompOne.Runtime.Lifting;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Process;
using RecompOne.Runtime.Runtime;
using RecompOne.Runtime.Snapshot;
using RecompOne.Runtime.Vfpu;
using static Runtime;
using RecompOne.Runtime.PspHal;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Stack arguments five to ten are read at SP+64..SP+84, which is the caller's SP+16..SP+36
        /// past this 48-byte frame. The slot index comes back in V0, or -1 when func_80043984
        /// returns -1, and in that case no record is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005E630(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005E630);
            c.SP = c.SP - 48;
            
            // A0..A3 are moved into callee-saved S5, S2, S3 and S4 so they survive the calls
            // below.
            m.WriteU32(c.SP + 36, c.S5);
            c.S5 = c.A0;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 32, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 40, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);

            c.RA = 0x8005E664;
            func_80043984(c, m);
            c.S1 = c.V0;
            c.V0 = unchecked((uint)(-1));
            c.At = 0x800B0000;

            // The slot index is stored to the global at 0x800B0000-20056 before the check, so -1
            // is stored too.
            m.WriteU32(c.At - 20056, c.S1);
            if (c.S1 == c.V0) {
                c.V0 = 0x800B0000;
                c.V0 = unchecked((uint)(-1));
            } else {
                c.V0 = 0x800B0000;
                c.V0 = c.V0 - 3352;
                // The record address is the table base 0x800B0000-3352 plus index*64; index 3, for
                // example, gives base+192.
                c.S0 = c.S1 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 0;
                // 0x80060000-6312 equals 0x8005E758, the entry of ptr_8005E758, and it is stored
                // at record offset 56.
                c.V0 = 0x80060000;
                c.V0 = c.V0 - 6312;
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 10;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.RA = 0x8005E6B0;
                // func_8006D58C gets the record and zeros in A1..A3. A0 is reloaded from S0
                // afterwards because the call may change it.
                func_8006D58C(c, m);
                // Offsets 32, 34 and 36 take stack arguments six to eight. ptr_8005E758 uses each
                // one both as the source of its per-call step and as the upper limit for offsets
                // 38, 40 and 42.
                c.V0 = m.ReadU32(c.SP + 68);
                c.A0 = c.S0;
                m.WriteU16(c.A0 + 32, (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 72);
                m.WriteU16(c.A0 + 34, (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 76);
                // Only the low 16 bits are kept. Offsets 8, 10 and 12 (A1, argument ten, A2) are
                // the three values ptr_8005E758 passes to func_8005D6FC in A1..A3.
                m.WriteU16(c.A0 + 8, (ushort)c.S2);
                m.WriteU16(c.A0 + 36, (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 84);
                m.WriteU16(c.A0 + 12, (ushort)c.S3);
                m.WriteU16(c.A0 + 20, (ushort)c.S4);
                m.WriteU16(c.A0 + 10, (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 64);
                m.WriteU16(c.A0 + 22, (ushort)c.V0);
                // Offset 24 gets stack argument nine, the countdown that ptr_8005E758 decrements
                // once per call.
                c.V0 = m.ReadU32(c.SP + 80);
                c.A1 = 2;
                m.WriteU8(c.A0 + 4, (byte)0);
                m.WriteU16(c.A0 + 16, (ushort)0);
                m.WriteU16(c.A0 + 18, (ushort)0);
                m.WriteU16(c.A0 + 52, (ushort)c.S5);
                m.WriteU16(c.A0 + 24, (ushort)c.V0);
                c.V0 = 1024;
                m.WriteU16(c.A0 + 14, (ushort)c.V0);
                c.V0 = 50;
                m.WriteU16(c.A0 + 30, (ushort)c.V0);
                c.V0 = 1;
                m.WriteU8(c.A0 + 60, (byte)c.V0);
                c.RA = 0x8005E728;
                // func_8006D400 receives the filled record in A0 and 2 in A1.
                func_8006D400(c, m);
                // On success the caller gets the slot index, not the record address.
                c.V0 = c.S1;
            }
            c.RA = m.ReadU32(c.SP + 40);
            c.S5 = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 48;
        }

        /// <summary>
        /// A0 is a record filled by func_8005E630. While the countdown at offset 24 is 4 or more,
        /// each value at 38/40/42 grows by a quarter of its limit and is clamped. Below 4, copies
        /// shrunk by a quarter go to func_8006D58C and the stored values stay unchanged. The stored
        /// values and the halfwords at 8/10/12 then go to func_8005D6FC, once with A0=0 and once
        /// with A0=1. Last, the countdown is decremented and the record passed to func_80043B50
        /// when it reaches zero or below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8005E758(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005E758);
            c.SP = c.SP - 40;
            
            m.WriteU32(c.SP + 32, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 36, c.RA);
            // The countdown is read signed, so a wrapped value such as 0xFFFF counts as -1 and
            // takes this shrinking branch.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V0 = (int)c.V0 < 4 ? 1u : 0u;
            if (c.V0 != 0) {
                c.A1 = m.ReadU16(c.S0 + 38);
                c.A2 = m.ReadU16(c.S0 + 40);
                c.A3 = m.ReadU16(c.S0 + 42);
                // Shifting left 16 and then arithmetic right 16 sign-extends the halfword; right
                // 18 instead yields it divided by 4, rounded down. Each result is v - (v>>2): 100
                // gives 75, -100 gives -75, and -3 gives -2 because -3>>2 is -1.
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)(c.A1) >> 16);
                c.A1 = (uint)((int)(c.A1) >> 18);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)(c.A2) >> 16);
                c.A2 = (uint)((int)(c.A2) >> 18);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)(c.A3) >> 16);
                c.A3 = (uint)((int)(c.A3) >> 18);
                c.A3 = c.V0 - c.A3;
            } else {
                c.V1 = m.ReadU16(c.S0 + 32);
                c.V0 = m.ReadU16(c.S0 + 38);
                c.A0 = m.ReadU16(c.S0 + 34);
                c.A1 = m.ReadU16(c.S0 + 36);
                // Each current value grows by its limit shifted right by two. With limit 200 and
                // start 0 it becomes 50, 100, 150, 200 and then stays at 200 through the clamp.
                c.V1 = c.V1 << 16;
                c.V1 = (uint)((int)(c.V1) >> 18);
                c.V0 = c.V0 + c.V1;
                c.A0 = c.A0 << 16;
                c.A0 = (uint)((int)(c.A0) >> 18);
                c.A1 = c.A1 << 16;
                c.A1 = (uint)((int)(c.A1) >> 18);
                m.WriteU16(c.S0 + 38, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 40);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S0 + 40, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 42);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 38);
                c.V0 = c.V0 + c.A1;
                // The clamp is a signed test of limit < value. With limit -200 and value 0, the
                // first step gives -50, which is above -200, so the value is set straight to -200.
                c.V1 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
                m.WriteU16(c.S0 + 42, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 32);
                if (c.V1 != 0) {
                    m.WriteU16(c.S0 + 38, (ushort)c.V0);
                }
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 40);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
                c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                c.V1 = m.ReadU16(c.S0 + 34);
                if (c.V0 != 0) {
                    m.WriteU16(c.S0 + 40, (ushort)c.V1);
                }
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 42);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 36);
                c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                c.V1 = m.ReadU16(c.S0 + 36);
                if (c.V0 != 0) {
                    m.WriteU16(c.S0 + 42, (ushort)c.V1);
                }
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 38);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 40);
                c.A3 = (uint)(short)m.ReadU16(c.S0 + 42);
                // The other branch reaches func_8006D58C with the caller's A0, which equals S0 as
                // well.
                c.A0 = c.S0;
            }
            c.RA = 0x8005E878;
            func_8006D58C(c, m);
            // SP+16..24 carry the fifth to seventh arguments (the current values at 38/40/42).
            // A1..A3 carry the halfwords at 8/10/12, and A0 selects 0 here and 1 on the second
            // call.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 38);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 40);
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 42);
            c.A0 = 0;
            m.WriteU32(c.SP + 24, c.V0);
            c.RA = 0x8005E8A8;
            func_8005D6FC(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 38);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 40);
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 42);
            c.A0 = 1;
            m.WriteU32(c.SP + 24, c.V0);
            c.RA = 0x8005E8D8;
            func_8005D6FC(c, m);
            // The decrement is done on the zero-extended halfword. Shifting left 16 tests the sign
            // of the new halfword, so a count of 1 going to 0 triggers the release, and so does 0
            // wrapping to 0xFFFF.
            c.V0 = m.ReadU16(c.S0 + 24);
            c.V0 = c.V0 - 1;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0) {
                c.A0 = c.S0;
                c.RA = 0x8005E8FC;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Signed division of T0 by T1 puts the quotient in LO and the remainder in HI; callers
        /// here read only LO. When T1 is 0, LO and HI keep their previous values and Bios.Break
        /// runs. For 0x80000000 / -1, which would throw OverflowException as a C# int division, LO
        /// becomes 0x80000000, HI becomes 0, and Bios.Break also runs. At is overwritten.
        /// </summary>
        private static void DivideT0ByT1(CpuContext c, IMemory m) {
            if (c.T1 != 0) {
                if (c.T0 == 0x80000000 && c.T1 == uint.MaxValue) {
                    c.LO = 0x80000000;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)c.T0 / (int)c.T1);
                    c.HI = (uint)((int)c.T0 % (int)c.T1);
                }
            }
            if (c.T1 == 0) {
                Bios.Break(c, m);
            }
            c.At = unchecked((uint)(-1));
            bool divisorIsMinusOne = c.T1 == c.At;
            c.At = 0x80000000;
            if (divisorIsMinusOne && c.T0 == c.At) {
                Bios.Break(c, m);
            }
        }

        /// <summary>
        /// The inputs are A0 = start object and A1 = end object, with positions as signed halfwords
        /// at 8/10/12, plus A2 = step count N and A3 = width. Stack arguments five to seven are
        /// read at SP+208..216. The path is cut into N+1 segments, each with randomized-looking
        /// jitter from func_8003246C, and every segment is drawn as a narrow and a wide quad
        /// through func_8006D674.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005E90C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005E90C);
            c.SP = c.SP - 192;
            
            m.WriteU32(c.SP + 160, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 152, c.S0);
            // The halfword at offset 16 of the global at 0x800D0000+28312 is the angle given to
            // rsin and rcos.
            c.S0 = 0x800D0000;
            c.S0 = c.S0 + 28312;
            m.WriteU32(c.SP + 188, c.RA);
            m.WriteU32(c.SP + 184, c.FP);
            m.WriteU32(c.SP + 180, c.S7);
            m.WriteU32(c.SP + 176, c.S6);
            m.WriteU32(c.SP + 172, c.S5);
            m.WriteU32(c.SP + 168, c.S4);
            m.WriteU32(c.SP + 164, c.S3);
            m.WriteU32(c.SP + 156, c.S1);
            // A0 and A2 go into the caller's argument home slots at SP+192 and SP+200 and are
            // reloaded from there, since the calls clobber A registers.
            m.WriteU32(c.SP + 192, c.A0);
            m.WriteU32(c.SP + 200, c.A2);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 16);
            c.S1 = c.A3;
            c.RA = 0x8005E958;
            rsin(c, m);
            // The rsin result times the width is negated and then shifted right 12 into FP. A
            // result of 2048 with width 100 gives -204800>>12 = -50.
            long temp_sin = (int)c.V0 * (long)(int)c.S1;
            c.LO = (uint)temp_sin; c.HI = (uint)(temp_sin >> 32);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 16);
            c.T0 = c.LO;
            c.V0 = 0 - c.T0;
            c.FP = (uint)((int)(c.V0) >> 12);
            c.RA = 0x8005E970;
            rcos(c, m);
            long temp_cos = (int)c.V0 * (long)(int)c.S1;
            c.LO = (uint)temp_cos; c.HI = (uint)(temp_cos >> 32);
            c.T0 = m.ReadU32(c.SP + 192);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 8);
            c.V0 = (uint)(short)m.ReadU16(c.T0 + 8);
            c.S7 = c.S1;
            // The per-axis deltas, end minus start, are dx at SP+116, dy in A1 and dz at SP+124.
            c.V1 = c.V1 - c.V0;
            m.WriteU32(c.SP + 116, c.V1);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 10);
            c.V1 = (uint)(short)m.ReadU16(c.T0 + 10);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 12);
            c.V0 = (uint)(short)m.ReadU16(c.T0 + 12);
            c.T0 = m.ReadU32(c.SP + 116);
            c.A1 = c.A1 - c.V1;
            c.A0 = c.A0 - c.V0;
            m.WriteU32(c.SP + 124, c.A0);
            if ((int)c.A1 >= 0) {
                c.A0 = c.A1;
            } else {
                c.A0 = c.A1;
                c.A0 = 0 - c.A0;
            }
            c.T1 = c.LO;
            c.T1 = (uint)((int)(c.T1) >> 12);
            m.WriteU32(c.SP + 128, c.T1);
            c.T1 = m.ReadU32(c.SP + 124);
            if ((int)c.T0 >= 0) {
                c.V0 = c.T0;
            } else {
                c.V0 = c.T0;
                c.V0 = 0 - c.V0;
            }
            if ((int)c.T1 >= 0) {
                c.V1 = c.T1;
            } else {
                c.V1 = c.T1;
                c.V1 = 0 - c.V1;
            }
            c.V0 = c.V0 + c.V1;
            // If |dx|+|dz| < |dy|, the vertical offset S7 is zeroed and the rcos/rsin offsets are
            // kept. Otherwise the x and z offsets (SP+128, FP) are zeroed and S7 keeps the full
            // width. For dx=10, dz=0, dy=50 the x/z offsets are used, and equal sums go to the
            // second case.
            c.V0 = (int)c.V0 < (int)c.A0 ? 1u : 0u;
            if (c.V0 == 0) {
                m.WriteU32(c.SP + 120, c.A1);
                m.WriteU32(c.SP + 128, 0x0);
                c.FP = 0;
            } else {
                m.WriteU32(c.SP + 120, c.A1);
                c.S7 = 0;
            }
            c.T0 = m.ReadU32(c.SP + 116);
            c.T1 = m.ReadU32(c.SP + 200);
            // Each delta is divided by N with truncation toward zero, so dx=-10 with N=4 gives -2.
            // The steps land in SP+116 (x), SP+120 (y) and SP+124 (z); N=0 reaches Bios.Break.
            DivideT0ByT1(c, m);
            c.T0 = c.LO;
            m.WriteU32(c.SP + 116, c.T0);
            c.T0 = m.ReadU32(c.SP + 120);
            DivideT0ByT1(c, m);
            c.T0 = c.LO;
            c.T1 = m.ReadU32(c.SP + 192);
            // SP+112 is the loop counter, and S3..S5 hold the previous point, starting at the
            // start object's position.
            m.WriteU32(c.SP + 112, 0);
            m.WriteU32(c.SP + 120, c.T0);
            c.S3 = (uint)(short)m.ReadU16(c.T1 + 8);
            c.S4 = (uint)(short)m.ReadU16(c.T1 + 10);
            c.S5 = (uint)(short)m.ReadU16(c.T1 + 12);
            c.T0 = m.ReadU32(c.SP + 124);
            c.T1 = m.ReadU32(c.SP + 200);
            DivideT0ByT1(c, m);
            c.T0 = c.LO;
            // T1 still holds N because DivideT0ByT1 leaves it alone. N of -1 or less skips
            // drawing; otherwise the body runs N+1 times, so N=3 draws four segments.
            c.V0 = c.T1 + 1;
            if ((int)c.V0 <= 0) {
                m.WriteU32(c.SP + 124, c.T0);
            } else {
                m.WriteU32(c.SP + 124, c.T0);
                c.T0 = m.ReadU32(c.SP + 128);
                c.S6 = c.SP + 64;
                // SP+136/140/144 accumulate the z/y/x offsets from the start to the current
                // unjittered point. SP+132 holds half the x offset.
                m.WriteU32(c.SP + 136, 0x0);
                m.WriteU32(c.SP + 140, 0x0);
                m.WriteU32(c.SP + 144, 0x0);
                c.T0 = (uint)((int)(c.T0) >> 1);
                m.WriteU32(c.SP + 132, c.T0);
                while (true) {
                    c.RA = 0x8005EAF4;
                    // Each coordinate is start + accumulated step + 64 - (func_8003246C result &
                    // 127), which places it within -63..+64 of the straight-line point.
                    func_8003246C(c, m);
                    c.T1 = m.ReadU32(c.SP + 192);
                    c.T0 = m.ReadU32(c.SP + 144);
                    c.V1 = (uint)(short)m.ReadU16(c.T1 + 8);
                    c.V0 = c.V0 & 127;
                    c.V1 = c.V1 + c.T0;
                    c.V1 = c.V1 + 64;
                    c.S1 = c.V1 - c.V0;
                    c.RA = 0x8005EB14;
                    func_8003246C(c, m);
                    c.T1 = m.ReadU32(c.SP + 192);
                    c.T0 = m.ReadU32(c.SP + 140);
                    c.V1 = (uint)(short)m.ReadU16(c.T1 + 10);
                    c.V0 = c.V0 & 127;
                    c.V1 = c.V1 + c.T0;
                    c.V1 = c.V1 + 64;
                    c.S2 = c.V1 - c.V0;
                    c.RA = 0x8005EB34;
                    func_8003246C(c, m);
                    c.A2 = 255;
                    c.A1 = 11;
                    c.A0 = c.S6 + 44;
                    c.T1 = m.ReadU32(c.SP + 192);
                    c.T0 = m.ReadU32(c.SP + 136);
                    c.V1 = (uint)(short)m.ReadU16(c.T1 + 12);
                    c.V0 = c.V0 & 127;
                    c.V1 = c.V1 + c.T0;
                    c.V1 = c.V1 + 64;
                    c.S0 = c.V1 - c.V0;
                    // 255 is written to 12 words from SP+108 down to SP+64; A1 runs from 11 to -1,
                    // and the loop stops after the write at SP+64.
                    while (true) {
                        m.WriteU32(c.A0, c.A2);
                        c.A1 = c.A1 - 1;
                        if ((int)c.A1 < 0) break;
                        c.A0 = c.A0 - 4;
                    }
                    c.A0 = c.A0 - 4;
                    // Four 3-word points at SP+16..60 form a quad: previous minus half offset,
                    // current minus, previous plus, current plus. The half offsets are SP+132,
                    // S7>>1 and FP>>1, so width 100 on the vertical case gives ±50 in y.
                    c.A0 = c.SP + 16;
                    c.A1 = c.SP + 64;
                    c.A2 = (uint)((int)(c.S7) >> 1);
                    c.T1 = m.ReadU32(c.SP + 132);
                    c.V1 = (uint)((int)(c.FP) >> 1);
                    c.V0 = c.S3 - c.T1;
                    m.WriteU32(c.SP + 16, c.V0);
                    c.V0 = c.S4 - c.A2;
                    m.WriteU32(c.SP + 20, c.V0);
                    c.V0 = c.S5 - c.V1;
                    m.WriteU32(c.SP + 24, c.V0);
                    c.V0 = c.S1 - c.T1;
                    m.WriteU32(c.SP + 28, c.V0);
                    c.V0 = c.S2 - c.A2;
                    m.WriteU32(c.SP + 32, c.V0);
                    c.V0 = c.S0 - c.V1;
                    m.WriteU32(c.SP + 36, c.V0);
                    c.V0 = c.S3 + c.T1;
                    m.WriteU32(c.SP + 40, c.V0);
                    c.V0 = c.S4 + c.A2;
                    m.WriteU32(c.SP + 44, c.V0);
                    c.V0 = c.S5 + c.V1;
                    m.WriteU32(c.SP + 48, c.V0);
                    c.V0 = c.S1 + c.T1;
                    c.A2 = c.S2 + c.A2;
                    c.V1 = c.S0 + c.V1;
                    m.WriteU32(c.SP + 52, c.V0);
                    m.WriteU32(c.SP + 56, c.A2);
                    m.WriteU32(c.SP + 60, c.V1);
                    c.RA = 0x8005EBE4;
                    func_8006D674(c, m);
                    c.A1 = 0;
                    c.A3 = 8;
                    c.A2 = 4;
                    c.A0 = c.S6;
                    // The three caller stack values at SP+208..216 are copied into SP+64.. four
                    // times, one triple per point. The last store happens after the loop because
                    // the break comes before it.
                    while (true) {
                        c.V1 = c.S6 + c.A3;
                        c.A3 = c.A3 + 12;
                        c.V0 = c.S6 + c.A2;
                        c.A2 = c.A2 + 12;
                        c.T0 = m.ReadU32(c.SP + 208);
                        c.A1 = c.A1 + 3;
                        m.WriteU32(c.A0, c.T0);
                        c.T1 = m.ReadU32(c.SP + 212);
                        c.A0 = c.A0 + 12;
                        m.WriteU32(c.V0, c.T1);
                        c.T0 = m.ReadU32(c.SP + 216);
                        c.V0 = (int)c.A1 < 12 ? 1u : 0u;
                        if (c.V0 == 0) break;
                        m.WriteU32(c.V1, c.T0);
                    }
                    m.WriteU32(c.V1, c.T0);
                    // The second quad uses the full offsets, twice the half offsets of the first
                    // quad.
                    c.A0 = c.SP + 16;
                    c.T1 = m.ReadU32(c.SP + 128);
                    c.A1 = c.SP + 64;
                    c.V0 = c.S3 - c.T1;
                    m.WriteU32(c.SP + 16, c.V0);
                    c.V0 = c.S4 - c.S7;
                    m.WriteU32(c.SP + 20, c.V0);
                    c.V0 = c.S5 - c.FP;
                    m.WriteU32(c.SP + 24, c.V0);
                    c.V0 = c.S1 - c.T1;
                    m.WriteU32(c.SP + 28, c.V0);
                    c.V0 = c.S2 - c.S7;
                    m.WriteU32(c.SP + 32, c.V0);
                    c.V0 = c.S0 - c.FP;
                    m.WriteU32(c.SP + 36, c.V0);
                    c.V0 = c.S3 + c.T1;
                    m.WriteU32(c.SP + 40, c.V0);
                    c.V0 = c.S4 + c.S7;
                    m.WriteU32(c.SP + 44, c.V0);
                    c.V0 = c.S5 + c.FP;
                    m.WriteU32(c.SP + 48, c.V0);
                    c.V0 = c.S1 + c.T1;
                    m.WriteU32(c.SP + 52, c.V0);
                    c.V0 = c.S2 + c.S7;
                    m.WriteU32(c.SP + 56, c.V0);
                    c.V0 = c.S0 + c.FP;
                    m.WriteU32(c.SP + 60, c.V0);
                    c.RA = 0x8005EC9C;
                    func_8006D674(c, m);
                    c.T0 = m.ReadU32(c.SP + 136);
                    c.T1 = m.ReadU32(c.SP + 124);
                    // The jittered current point becomes the previous one, so consecutive segments
                    // share endpoints; the accumulators advance by one step each.
                    c.S3 = c.S1;
                    c.T0 = c.T0 + c.T1;
                    m.WriteU32(c.SP + 136, c.T0);
                    c.T0 = m.ReadU32(c.SP + 140);
                    c.T1 = m.ReadU32(c.SP + 120);
                    c.S4 = c.S2;
                    c.T0 = c.T0 + c.T1;
                    m.WriteU32(c.SP + 140, c.T0);
                    c.T0 = m.ReadU32(c.SP + 144);
                    c.T1 = m.ReadU32(c.SP + 116);
                    c.S5 = c.S0;
                    c.T0 = c.T0 + c.T1;
                    m.WriteU32(c.SP + 144, c.T0);
                    c.T0 = m.ReadU32(c.SP + 112);
                    c.T1 = m.ReadU32(c.SP + 200);
                    c.T0 = c.T0 + 1;
                    c.V0 = c.T1 + 1;
                    c.V0 = (int)c.T0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0) break;
                    m.WriteU32(c.SP + 112, c.T0);
                }
                m.WriteU32(c.SP + 112, c.T0);
            }
            c.RA = m.ReadU32(c.SP + 188);
            c.FP = m.ReadU32(c.SP + 184);
            c.S7 = m.ReadU32(c.SP + 180);
            c.S6 = m.ReadU32(c.SP + 176);
            c.S5 = m.ReadU32(c.SP + 172);
            c.S4 = m.ReadU32(c.SP + 168);
            c.S3 = m.ReadU32(c.SP + 164);
            c.S2 = m.ReadU32(c.SP + 160);
            c.S1 = m.ReadU32(c.SP + 156);
            c.S0 = m.ReadU32(c.SP + 152);
            c.SP = c.SP + 192;
        }

        /// <summary>
        /// A0..A3 pass through unchanged, and stack arguments five to seven are set to 64, 64 and
        /// 255 at SP+16..24. func_8005E90C reads them at its SP+208..216 after its 192-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005ED24(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005ED24);
            c.SP = c.SP - 40;
            c.V0 = 64;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = 255;
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 24, c.V0);
            c.RA = 0x8005ED44;
            func_8005E90C(c, m);
            c.RA = m.ReadU32(c.SP + 32);
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Scans four 36-byte entries at 0x800E0000-3968 and claims the first whose first word is
        /// zero by setting that word to 1. If all four are nonzero, nothing is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005ED54(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005ED54);
            c.SP = c.SP - 32;
            c.V0 = 0x800E0000;
            c.V1 = c.V0 - 3968;
            c.T0 = 0;
            // Stack arguments five to seven are read at SP+48..56, the caller's SP+16..24 past the
            // 32-byte frame.
            c.T2 = m.ReadU32(c.SP + 48);
            c.T3 = m.ReadU32(c.SP + 52);
            c.T1 = 1;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = m.ReadU32(c.SP + 56);
            c.T4 = 16;
            m.WriteU32(c.SP + 16, c.S0);
            // S0 points 32 bytes into the current entry, so S0-28 through S0 address entry offsets
            // 4 to 32.
            c.S0 = c.V1 + 32;
            m.WriteU32(c.SP + 24, c.RA);
            while (true) {
                c.V0 = m.ReadU32(c.V1);
                if (c.V0 != 0) {
                    c.T0 = c.T0 + 1;
                } else {
                    c.T0 = c.T0 + 1;
                    m.WriteU32(c.V1, c.T1);
                    m.WriteU32(c.S0 - 28, c.A0);
                    m.WriteU32(c.S0 - 24, c.A1);
                    m.WriteU32(c.S0 - 20, c.A2);
                    m.WriteU16(c.S0 - 16, (ushort)c.A3);
                    m.WriteU16(c.S0 - 14, (ushort)c.T2);
                    // Offset 24 gets 2048 when argument seven is nonzero, otherwise 16.
                    if (c.S1 != 0) {
                        m.WriteU16(c.S0 - 12, (ushort)c.T3);
                        c.V0 = 2048;
                        m.WriteU32(c.S0 - 8, c.V0);
                    } else {
                        m.WriteU16(c.S0 - 12, (ushort)c.T3);
                        m.WriteU32(c.S0 - 8, c.T4);
                    }
                    c.RA = 0x8005EDD0;
                    func_8003246C(c, m);
                    // Offset 28 gets func_8003246C's result masked to 0..4095, and offset 32 gets
                    // argument seven as a halfword.
                    c.V0 = c.V0 & 4095;
                    m.WriteU32(c.S0 - 4, c.V0);
                    m.WriteU16(c.S0, (ushort)c.S1);
                    break;
                }
                c.S0 = c.S0 + 36;
                // T0 counts the entries checked, and the scan stops after the fourth.
                c.V0 = (int)c.T0 < 4 ? 1u : 0u;
                if (c.V0 == 0) {
                    c.V1 = c.V1 + 36;
                    break;
                }
                c.V1 = c.V1 + 36;
            }
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }
    }
}
