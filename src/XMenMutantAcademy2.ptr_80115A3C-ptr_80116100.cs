/*
 * Creates and updates entries in a table of 64-byte slots that starts at 0x800B0000-3352, plus
 * three setters for a small group of globals at 0x800B0000-22288, -22280 and -22276. func_80115AD0
 * and func_80115EF4 each take a slot index from func_80043984, save it at 0x800B0000-20056, fill
 * the slot, and write a handler address into its +56 word: 0x80115C2C for the first and 0x80116100
 * for the second. Those are the addresses ptr_80115C2C and ptr_80116100 pass to CallRing.Enter.
 * Each handler reads fields its creator set, such as the +52 index, the +32 value and the +24
 * counter, so a slot must be filled before its handler runs. Both handlers also use a shared
 * scratch buffer at 0x80116C40, reading its halfwords +8, +10 and +12 as x, y and z.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Advances an object whose address is passed in A0. It adds 1 to the halfword at +32,
        /// subtracts 50 from +10, and adds 100 to each of +20, +22 and +24. It then passes +38, +40
        /// and +42, each minus the new +32, to func_8006D58C. For example, if +32 is 4 and +38 is
        /// 20, +32 becomes 5 and A1 is 15.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80115A3C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115A3C);
            // Reserves a 24-byte emulated stack frame to save S0 and RA, because both calls below
            // may overwrite them.
            c.SP = c.SP - 24;
            m.WriteU32((c.SP + 16), c.S0);
            c.S0 = c.A0;
            m.WriteU32((c.SP + 20), c.RA);
            c.V0 = (uint)m.ReadU16((c.S0 + 32));
            c.V1 = (uint)m.ReadU16((c.S0 + 10));
            c.A1 = (uint)(short)m.ReadU16((c.S0 + 38));
            c.A2 = (uint)(short)m.ReadU16((c.S0 + 40));
            c.A3 = (uint)(short)m.ReadU16((c.S0 + 42));
            c.V0 = c.V0 + 1;
            m.WriteU16((c.S0 + 32), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((c.S0 + 20));
            c.V1 = c.V1 - 50;
            m.WriteU16((c.S0 + 10), (ushort)c.V1);
            c.V1 = (uint)m.ReadU16((c.S0 + 22));
            c.V0 = c.V0 + 100;
            m.WriteU16((c.S0 + 20), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((c.S0 + 24));
            c.V1 = c.V1 + 100;
            m.WriteU16((c.S0 + 22), (ushort)c.V1);
            // Re-reads +32 after the increment was stored, so the amount subtracted below already
            // includes this call's +1.
            c.V1 = (uint)(short)m.ReadU16((c.S0 + 32));
            c.V0 = c.V0 + 100;
            c.A1 = c.A1 - c.V1;
            c.A2 = c.A2 - c.V1;
            c.A3 = c.A3 - c.V1;
            m.WriteU16((c.S0 + 24), (ushort)c.V0);
            c.RA = 0x80115AA8;
            func_8006D58C(c, m);
            // Tests the stored +38 again rather than the reduced A1, and hands the object to
            // func_80043B50 once that halfword is zero or negative.
            c.V0 = (uint)(short)m.ReadU16((c.S0 + 38));
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S0;
                c.RA = 0x80115AC0;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32((c.SP + 20));
            c.S0 = m.ReadU32((c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }
        /// <summary>
        /// Takes A0 as an index and A1..A3 as a start position. It allocates a slot, sets it up to
        /// move toward a target point, and registers ptr_80115C2C as the slot's handler. A result
        /// of -1 from func_80043984 is stored and nothing else is done.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80115AD0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115AD0);
            c.SP = c.SP - 48;
            m.WriteU32((c.SP + 24), c.S2);
            c.S2 = c.A0;
            m.WriteU32((c.SP + 28), c.S3);
            c.S3 = c.A1;
            m.WriteU32((c.SP + 32), c.S4);
            c.S4 = c.A2;
            m.WriteU32((c.SP + 36), c.S5);
            c.S5 = c.A3;
            m.WriteU32((c.SP + 40), c.RA);
            m.WriteU32((c.SP + 20), c.S1);
            m.WriteU32((c.SP + 16), c.S0);
            c.RA = 0x80115B04;
            func_80043984(c, m);
            c.V1 = 2148204544;
            c.S0 = c.V0;
            c.V0 = 4294967295;
            // The index goes to the global at 0x800B0000-20056 on both paths, so a failed
            // allocation leaves -1 there.
            if (c.S0 == c.V0)
            {
                m.WriteU32(c.V1 - 20056, c.S0);
            }
            else
            {
                m.WriteU32(c.V1 - 20056, c.S0);
                c.A0 = c.S2 + 1;
                c.A1 = 4;
                c.V0 = 2148204544;
                c.V0 = c.V0 - 3352;
                // Each slot is 64 bytes, so index 3 maps to 0x800B0000-3352+192.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 2148597760;
                c.V0 = c.V0 + 23596;
                m.WriteU32((c.S0 + 56), c.V0);
                c.RA = 0x80115B40;
                // The call receives the index plus 1 and the constant 4; its result is saved as
                // the slot's +2 halfword.
                func_80010D3C(c, m);
                c.A0 = c.S2;
                c.A1 = 2;
                // S1 keeps the buffer address at 0x80116C40 because A2 is only valid for the call.
                // The target coordinates are read back through S1 afterward.
                c.S1 = 2148597760;
                c.S1 = c.S1 + 27712;
                c.A2 = c.S1;
                m.WriteU16((c.S0 + 2), (ushort)c.V0);
                // The position comes from the arguments. The +14..+18 halfwords are cleared, and
                // 1024 is stored in each of +20, +22 and +24.
                c.V0 = 1024;
                m.WriteU8((c.S0 + 4), (byte)0);
                m.WriteU16((c.S0 + 8), (ushort)c.S3);
                m.WriteU16((c.S0 + 10), (ushort)c.S4);
                m.WriteU16((c.S0 + 12), (ushort)c.S5);
                m.WriteU16((c.S0 + 14), (ushort)0);
                m.WriteU16((c.S0 + 16), (ushort)0);
                m.WriteU16((c.S0 + 18), (ushort)0);
                m.WriteU16((c.S0 + 20), (ushort)c.V0);
                m.WriteU16((c.S0 + 22), (ushort)c.V0);
                m.WriteU16((c.S0 + 24), (ushort)c.V0);
                c.RA = 0x80115B88;
                func_801145B4(c, m);
                // Adds the squared differences between the buffer point and the start point. For a
                // target 300 and 400 away on x and z, the sum is 250000. SquareRoot0 turns that
                // sum into the distance stored at +32, which ptr_80115C2C uses as its scale.
                c.V0 = (uint)(short)m.ReadU16((c.S1 + 8));
                c.V0 = c.V0 - c.S3;
                var t_0 = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)t_0;
                c.HI = (uint)(t_0 >> 32);
                c.V0 = (uint)(short)m.ReadU16((c.S1 + 10));
                c.A0 = c.LO;
                c.V0 = c.V0 - c.S4;
                var t_1 = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)t_1;
                c.HI = (uint)(t_1 >> 32);
                c.V0 = (uint)(short)m.ReadU16((c.S1 + 12));
                c.V1 = c.LO;
                c.V0 = c.V0 - c.S5;
                var t_2 = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)t_2;
                c.HI = (uint)(t_2 >> 32);
                c.A0 = c.A0 + c.V1;
                c.T1 = c.LO;
                c.A0 = c.A0 + c.T1;
                c.RA = 0x80115BD0;
                SquareRoot0(c, m);
                c.A0 = c.S0;
                c.A1 = 128;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16((c.S0 + 32), (ushort)c.V0);
                m.WriteU16((c.S0 + 34), (ushort)0);
                m.WriteU16((c.S0 + 36), (ushort)0);
                c.RA = 0x80115BF0;
                // Passes 128 as all three arguments, the same value ptr_80115C2C produces when the
                // slot is at its farthest recorded distance.
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 2;
                m.WriteU16((c.S0 + 52), (ushort)c.S2);
                c.RA = 0x80115C00;
                func_8006D400(c, m);
                // 4294967146 is -150, so the +30 halfword holds 0xFF6A.
                c.V0 = 4294967146;
                m.WriteU16((c.S0 + 30), (ushort)c.V0);
            }
            c.RA = m.ReadU32((c.SP + 40));
            c.S5 = m.ReadU32((c.SP + 36));
            c.S4 = m.ReadU32((c.SP + 32));
            c.S3 = m.ReadU32((c.SP + 28));
            c.S2 = m.ReadU32((c.SP + 24));
            c.S1 = m.ReadU32((c.SP + 20));
            c.S0 = m.ReadU32((c.SP + 16));
            c.SP = c.SP + 48;
            return;
        }
        /// <summary>
        /// Per-slot handler created by func_80115AD0. It refreshes the target point for the index
        /// stored at +52, then moves the slot 25 units toward that point and updates the 128-based
        /// values from the distance ratio.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80115C2C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115C2C);
            c.SP = c.SP - 40;
            m.WriteU32((c.SP + 28), c.S3);
            c.S3 = c.A0;
            c.A1 = 2;
            c.V0 = 2148597760;
            m.WriteU32((c.SP + 16), c.S0);
            c.S0 = c.V0 + 27712;
            m.WriteU32((c.SP + 32), c.RA);
            m.WriteU32((c.SP + 24), c.S2);
            m.WriteU32((c.SP + 20), c.S1);
            c.A0 = (uint)(short)m.ReadU16((c.S3 + 52));
            c.A2 = c.S0;
            c.RA = 0x80115C60;
            func_801145B4(c, m);
            // The x test passes only if the slot's x lies within 10 of the target's x, inclusive.
            // For a target x of 100, that means 90 through 110. The y and z tests below work the
            // same way, and func_80043B50 runs only when all three pass.
            c.A0 = (uint)(short)m.ReadU16((c.S0 + 8));
            c.V1 = (uint)(short)m.ReadU16((c.S3 + 8));
            c.V0 = c.A0 - 10;
            c.V0 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V0 = c.A0 + 10;
            }
            else
            {
                c.V0 = c.A0 + 10;
                c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V1 = 2148597760;
                    c.A0 = (uint)(short)m.ReadU16((c.S0 + 10));
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 10));
                    c.V0 = c.A0 - 10;
                    c.V0 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        c.V0 = c.A0 + 10;
                    }
                    else
                    {
                        c.V0 = c.A0 + 10;
                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V1 = 2148597760;
                            c.A2 = (uint)(short)m.ReadU16((c.S0 + 12));
                            c.V1 = (uint)(short)m.ReadU16((c.S3 + 12));
                            c.V0 = c.A2 - 10;
                            c.V0 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A2 + 10;
                            }
                            else
                            {
                                c.V0 = c.A2 + 10;
                                c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                if (c.V0 == 0)
                                {
                                    c.V1 = 2148597760;
                                    c.A0 = c.S3;
                                    c.RA = 0x80115CD4;
                                    func_80043B50(c, m);
                                }
                            }
                        }
                    }
                }
            }
            // Whether or not the proximity call ran, control reaches this point. The buffer
            // address is rebuilt here because the calls may have changed V1. dx, dy and dz are
            // kept in S0..S2 for the steps below.
            c.V1 = 2148597760;
            c.V1 = c.V1 + 27712;
            c.A0 = (uint)(short)m.ReadU16((c.V1 + 8));
            c.V0 = (uint)(short)m.ReadU16((c.S3 + 8));
            c.S0 = c.A0 - c.V0;
            var t_0 = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)t_0;
            c.HI = (uint)(t_0 >> 32);
            c.A0 = (uint)(short)m.ReadU16((c.V1 + 10));
            c.V0 = (uint)(short)m.ReadU16((c.S3 + 10));
            c.A1 = c.LO;
            c.S1 = c.A0 - c.V0;
            var t_1 = (long)(int)c.S1 * (long)(int)c.S1;
            c.LO = (uint)t_1;
            c.HI = (uint)(t_1 >> 32);
            c.V1 = (uint)(short)m.ReadU16((c.V1 + 12));
            c.V0 = (uint)(short)m.ReadU16((c.S3 + 12));
            c.A0 = c.LO;
            c.S2 = c.V1 - c.V0;
            var t_2 = (long)(int)c.S2 * (long)(int)c.S2;
            c.LO = (uint)t_2;
            c.HI = (uint)(t_2 >> 32);
            c.A0 = c.A1 + c.A0;
            c.V1 = c.LO;
            c.A0 = c.A0 + c.V1;
            c.RA = 0x80115D30;
            SquareRoot0(c, m);
            c.A3 = c.V0;
            // A zero distance would divide by zero below, so that case calls func_80043B50
            // instead.
            if (c.A3 == 0)
            {
                c.A0 = c.S3;
                c.RA = 0x80115D44;
                func_80043B50(c, m);
            }
            else
            {
                // The signed compare raises +32 to any larger distance. This keeps +32 at least as
                // large as the current distance, which also keeps it nonzero as the divisor
                // further down.
                c.V0 = (uint)(short)m.ReadU16((c.S3 + 32));
                c.V0 = ((int)c.V0 < (int)c.A3) ? 1u : 0u;
                c.A1 = c.S0 << 1;
                if (c.V0 != 0)
                {
                    m.WriteU16((c.S3 + 32), (ushort)c.A3);
                }
                // Computes (2dx+dx)*8+dx, which is 25*dx, and divides it by the distance, giving a
                // step of length about 25 along the line to the target. With dx 300, dz 400 and
                // distance 500, the steps are 15 and 20.
                c.A1 = c.A1 + c.S0;
                c.A1 = c.A1 << 3;
                c.A1 = c.A1 + c.S0;
                DivideWithBreak(c, m, c.A1, c.A3);
                c.A1 = c.LO;
                c.A2 = c.S1 << 1;
                c.A2 = c.A2 + c.S1;
                c.A2 = c.A2 << 3;
                c.A2 = c.A2 + c.S1;
                DivideWithBreak(c, m, c.A2, c.A3);
                c.A2 = c.LO;
                c.V1 = c.S2 << 1;
                c.V1 = c.V1 + c.S2;
                c.V1 = c.V1 << 3;
                c.V1 = c.V1 + c.S2;
                DivideWithBreak(c, m, c.V1, c.A3);
                c.V1 = c.LO;
                c.V0 = (uint)(short)m.ReadU16((c.S3 + 32));
                // Computes distance*128 divided by the largest distance, then uses 128 minus that.
                // A distance of 500 with +32 at 1000 gives 128-64, so 64 is passed for all three
                // arguments.
                c.A3 = c.A3 << 7;
                DivideWithBreak(c, m, c.A3, c.V0);
                c.A3 = c.LO;
                // The position halfwords are updated with 16-bit wraparound.
                c.V0 = (uint)m.ReadU16((c.S3 + 8));
                c.A0 = c.S3;
                c.V0 = c.V0 + c.A1;
                m.WriteU16((c.A0 + 8), (ushort)c.V0);
                c.V0 = (uint)m.ReadU16((c.A0 + 10));
                c.A1 = (uint)m.ReadU16((c.A0 + 12));
                c.V0 = c.V0 + c.A2;
                c.A1 = c.A1 + c.V1;
                m.WriteU16((c.A0 + 12), (ushort)c.A1);
                c.A1 = 128;
                c.A1 = c.A1 - c.A3;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16((c.A0 + 10), (ushort)c.V0);
                c.RA = 0x80115E84;
                func_8006D58C(c, m);
            }
            c.RA = m.ReadU32((c.SP + 32));
            c.S3 = m.ReadU32((c.SP + 28));
            c.S2 = m.ReadU32((c.SP + 24));
            c.S1 = m.ReadU32((c.SP + 20));
            c.S0 = m.ReadU32((c.SP + 16));
            c.SP = c.SP + 40;
            return;
        }
        /// <summary>
        /// Performs signed 32-bit division into LO (quotient, truncated toward zero) and HI
        /// (remainder). A zero divisor calls Bios.Break and leaves LO and HI as they were.
        /// </summary>
        private static void DivideWithBreak(CpuContext c, IMemory m, uint dividend, uint divisor)
        {
            if (divisor != 0)
            {
                // C# would throw on int.MinValue / -1, so this case is set by hand to LO =
                // 0x80000000 and HI = 0. Bios.Break is then also called below.
                if (dividend == 2147483648 && divisor == 4294967295)
                {
                    c.LO = 2147483648;
                    c.HI = 0;
                }
                else
                {
                    c.LO = (uint)((int)dividend / (int)divisor);
                    c.HI = (uint)((int)dividend % (int)divisor);
                }
            }
            else
            {
                Bios.Break(c, m);
            }
            // Leaves 0x80000000 in the At register as a side effect on every call.
            c.At = 2147483648;
            if (divisor == 4294967295 && dividend == c.At)
            {
                Bios.Break(c, m);
            }
        }
        /// <summary>
        /// Sets the global at 0x800B0000-22288 to 1. It stores the low 16 bits of A0,
        /// sign-extended, at -22276, so 0xFFFF becomes -1. It stores the low byte of A1 at -22280.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80115EA0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115EA0);
            c.V1 = 2148204544;
            c.V0 = 1;
            m.WriteU32(c.V1 - 22288, c.V0);
            c.V0 = 2148204544;
            c.A0 = c.A0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            m.WriteU32(c.V0 - 22276, c.A0);
            c.V0 = 2148204544;
            c.A1 = c.A1 & 255;
            m.WriteU32(c.V0 - 22280, c.A1);
            return;
        }
        /// <summary>
        /// Adds the sign-extended low byte of A0 to the word at 0x800B0000-22280. An A0 of 0xFF
        /// subtracts 1. The sum is not masked, so it can leave the 0..255 range that func_80115EA0
        /// stores.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80115ECC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115ECC);
            c.V0 = 2148204544;
            c.A0 = c.A0 << 24;
            c.V1 = m.ReadU32(c.V0 - 22280);
            c.A0 = (uint)((int)c.A0 >> 24);
            c.V1 = c.V1 + c.A0;
            m.WriteU32(c.V0 - 22280, c.V1);
            return;
        }
        /// <summary>
        /// Clears the word at 0x800B0000-22288, which func_80115EA0 sets to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80115EE8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115EE8);
            c.V0 = 2148204544;
            m.WriteU32(c.V0 - 22288, 0);
            return;
        }
        /// <summary>
        /// Takes an index (A0), a value passed on as A1+1, a value for +32 (A2), a counter for +24
        /// (A3), and three stack words. It allocates a slot, places it at a point from
        /// func_8007FB10, and registers ptr_80116100 as the slot's handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80115EF4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115EF4);
            // The frame is 120 bytes, so the caller's stack arguments at its SP+16..+24 are read
            // here at SP+136..+144.
            c.SP = c.SP - 120;
            m.WriteU32((c.SP + 100), c.S3);
            c.S3 = c.A0;
            m.WriteU32((c.SP + 88), c.S0);
            c.S0 = c.A1;
            m.WriteU32((c.SP + 108), c.S5);
            c.S5 = c.A2;
            m.WriteU32((c.SP + 112), c.S6);
            c.S6 = c.A3;
            m.WriteU32((c.SP + 116), c.RA);
            m.WriteU32((c.SP + 104), c.S4);
            m.WriteU32((c.SP + 96), c.S2);
            m.WriteU32((c.SP + 92), c.S1);
            c.RA = 0x80115F2C;
            func_80043984(c, m);
            c.V1 = 2148204544;
            c.S2 = c.V0;
            c.V0 = 4294967295;
            if (c.S2 == c.V0)
            {
                m.WriteU32(c.V1 - 20056, c.S2);
            }
            else
            {
                m.WriteU32(c.V1 - 20056, c.S2);
                c.A0 = c.S0 + 1;
                c.A1 = 12;
                c.V0 = 2148204544;
                c.V0 = c.V0 - 3352;
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 2148597760;
                c.V0 = c.V0 + 24832;
                m.WriteU32((c.S0 + 56), c.V0);
                c.RA = 0x80115F68;
                func_80010D3C(c, m);
                // The three stack arguments become A1..A3 for func_8006D58C.
                c.A1 = m.ReadU32((c.SP + 136));
                c.A2 = m.ReadU32((c.SP + 140));
                c.A3 = m.ReadU32((c.SP + 144));
                c.A0 = c.S0;
                m.WriteU16((c.S0 + 2), (ushort)c.V0);
                c.RA = 0x80115F80;
                func_8006D58C(c, m);
                c.S1 = 2148204544;
                c.RA = 0x80115F88;
                // Only the low 12 bits of this call's result are kept, giving 0..4095, and they
                // are stored at +18 further down.
                func_8003246C(c, m);
                // Builds S3*1620 with shifts: 8S3-S3 = 7S3, then 28S3-S3 = 27S3, then (16*27S3 -
                // 27S3)*4 = 1620*S3. The records at 0x800B0000-9852 are therefore 1620 bytes
                // apart.
                c.V1 = c.S3 << 3;
                c.V1 = c.V1 - c.S3;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S3;
                c.A0 = c.V1 << 4;
                c.A0 = c.A0 - c.V1;
                c.A0 = c.A0 << 2;
                c.S1 = c.S1 - 9852;
                c.A0 = c.A0 + c.S1;
                // func_8007FB10 writes into the local buffer at SP+24. Its +8, +10 and +12
                // halfwords, read at SP+32..36, become the slot's position.
                c.A1 = c.SP + 24;
                c.A2 = c.S5;
                c.A3 = 0;
                c.S4 = c.V0 & 4095;
                m.WriteU32((c.SP + 16), 0);
                m.WriteU32((c.SP + 20), 0);
                c.RA = 0x80115FC8;
                func_8007FB10(c, m);
                c.V0 = (uint)m.ReadU16((c.SP + 32));
                m.WriteU16((c.S0 + 8), (ushort)c.V0);
                c.V0 = (uint)m.ReadU16((c.SP + 34));
                m.WriteU16((c.S0 + 10), (ushort)c.V0);
                c.V0 = (uint)m.ReadU16((c.SP + 36));
                // Record S3+1 minus 590 is the halfword at offset 1030 of record S3.
                c.V1 = c.S3 + 1;
                m.WriteU16((c.S0 + 12), (ushort)c.V0);
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.S1 = c.S1 + c.V1;
                c.V0 = (uint)m.ReadU16((c.S1 - 590));
                // After subtracting 6, the unsigned compare accepts only the original values 6
                // through 30. A value of 5 becomes -1, which is very large as unsigned, so it
                // falls through to 3000.
                c.V0 = c.V0 - 6;
                c.V0 = c.V0 << 16;
                c.V1 = (uint)((int)c.V0 >> 16);
                c.V0 = (c.V1 < 25) ? 1u : 0u;
                uint fieldValue = 3000;
                if (c.V0 == 0)
                {
                    c.V0 = 2148597760;
                }
                else
                {
                    // Reads one word per value from the table at 0x80116B84. For example, a value
                    // of 10 reads the entry at offset 16.
                    c.V0 = 2148597760;
                    c.V0 = c.V0 + 27524;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = (uint)m.ReadU32(c.V1);
                    // Only three table words are recognized: 0x80116048 selects 6500, 0x80116060
                    // selects 2500, and 0x80116078 keeps 3000. Any other word is passed to
                    // Dispatcher.Call, and this method returns right after without running the
                    // setup below.
                    switch (c.V0)
                    {
                        case 0x80116048:
                            fieldValue = 6500;
                            break;
                        case 0x80116060:
                            fieldValue = 2500;
                            break;
                        case 0x80116078:
                            break;
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
                // The slot address is rebuilt from S2 because A0 and V1 were changed by the calls
                // above.
                c.V0 = 2148204544;
                c.V0 = c.V0 - 3352;
                c.V1 = c.S2 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = fieldValue;
                m.WriteU16((c.V1 + 20), (ushort)c.V0);
                m.WriteU16((c.V1 + 22), (ushort)c.V0);
                c.V0 = 2148204544;
                c.V0 = c.V0 - 3352;
                c.A0 = c.S2 << 6;
                c.A0 = c.A0 + c.V0;
                c.A1 = 2;
                // 4294967276 is -20 and is stored in the +30 halfword. The +60 byte is set to 1
                // below.
                c.V0 = 4294967276;
                m.WriteU16((c.A0 + 30), (ushort)c.V0);
                c.V0 = 1;
                m.WriteU16((c.A0 + 24), (ushort)c.S6);
                m.WriteU8((c.A0 + 4), (byte)0);
                m.WriteU16((c.A0 + 14), (ushort)0);
                m.WriteU16((c.A0 + 16), (ushort)0);
                m.WriteU16((c.A0 + 18), (ushort)c.S4);
                m.WriteU16((c.A0 + 52), (ushort)c.S3);
                m.WriteU16((c.A0 + 32), (ushort)c.S5);
                m.WriteU8((c.A0 + 60), (byte)c.V0);
                c.RA = 0x801160D8;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32((c.SP + 116));
            c.S6 = m.ReadU32((c.SP + 112));
            c.S5 = m.ReadU32((c.SP + 108));
            c.S4 = m.ReadU32((c.SP + 104));
            c.S3 = m.ReadU32((c.SP + 100));
            c.S2 = m.ReadU32((c.SP + 96));
            c.S1 = m.ReadU32((c.SP + 92));
            c.S0 = m.ReadU32((c.SP + 88));
            c.SP = c.SP + 120;
            return;
        }
        /// <summary>
        /// Per-slot handler created by func_80115EF4. It moves the slot to a point that
        /// func_8007FB10 computes for the stored index and value. It also bumps +18 up or down by
        /// 75, fades the three values, and releases the slot when the +24 counter runs out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80116100(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80116100);
            c.SP = c.SP - 40;
            m.WriteU32((c.SP + 28), c.S1);
            c.S1 = c.A0;
            m.WriteU32((c.SP + 24), c.S0);
            c.S0 = 2148597760;
            c.S0 = c.S0 + 27712;
            c.A1 = c.S0;
            c.A3 = 0;
            c.A0 = 2148204544;
            m.WriteU32((c.SP + 32), c.RA);
            c.V1 = (uint)(short)m.ReadU16((c.S1 + 52));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 32));
            c.A0 = c.A0 - 9852;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            // Uses the same 1620-byte stride as func_80115EF4 (27*15*4). This time the point is
            // written into the shared buffer at 0x80116C40 rather than onto the stack.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.RA = 0x80116160;
            func_8007FB10(c, m);
            c.A0 = 2148597760;
            c.V0 = (uint)m.ReadU16((c.S0 + 8));
            // The word at 0x80116C3C toggles between 0 and 1 across calls, and +18 moves +75 or
            // -75 with it. One global serves every slot, so two such slots updated in turn see
            // opposite phases. Any value other than 0 or 1 leaves both the word and +18 unchanged.
            c.V1 = m.ReadU32(c.A0 + 27708);
            m.WriteU16((c.S1 + 8), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((c.S0 + 10));
            m.WriteU16((c.S1 + 10), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((c.S0 + 12));
            if (c.V1 == 0)
            {
                m.WriteU16((c.S1 + 12), (ushort)c.V0);
                c.V0 = (uint)m.ReadU16((c.S1 + 18));
                c.V1 = 1;
                m.WriteU32(c.A0 + 27708, c.V1);
                c.V0 = c.V0 + 75;
                m.WriteU16((c.S1 + 18), (ushort)c.V0);
            }
            else
            {
                m.WriteU16((c.S1 + 12), (ushort)c.V0);
                c.V0 = 1;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)m.ReadU16((c.S1 + 18));
                    m.WriteU32(c.A0 + 27708, 0);
                    c.V0 = c.V0 - 75;
                    m.WriteU16((c.S1 + 18), (ushort)c.V0);
                }
            }
            // While the counter is below 5, each of +38, +40 and +42 is reduced by a quarter,
            // rounded down. The shift by 18 divides the sign-extended halfword by 4, so 100 gives
            // 75 and -7 gives -5. The results are passed to func_8006D58C.
            c.V0 = (uint)(short)m.ReadU16((c.S1 + 24));
            c.V0 = ((int)c.V0 < 5) ? 1u : 0u;
            c.A0 = c.S1;
            if (c.V0 != 0)
            {
                c.A1 = (uint)m.ReadU16((c.S1 + 38));
                c.A2 = (uint)m.ReadU16((c.S1 + 40));
                c.A3 = (uint)m.ReadU16((c.S1 + 42));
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
                c.RA = 0x8011620C;
                func_8006D58C(c, m);
            }
            // The counter drops by 1 on each call, and the slot goes to func_80043B50 once the
            // 16-bit result is zero or negative. Starting at 10, the fade runs while the counter
            // is 4, 3, 2 and 1 before the decrement, and the release happens on the tenth call.
            c.V0 = (uint)m.ReadU16((c.S1 + 24));
            c.V0 = c.V0 - 1;
            m.WriteU16((c.S1 + 24), (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S1;
                c.RA = 0x80116230;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32((c.SP + 32));
            c.S1 = m.ReadU32((c.SP + 28));
            c.S0 = m.ReadU32((c.SP + 24));
            c.SP = c.SP + 40;
            return;
        }
    }
}
