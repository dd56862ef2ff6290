/*
 * Routines here move a 64-byte object record, link and index record lists, and fill a shared
 * halfword block, all working on register context c and memory m. Arguments arrive in A0–A3 and
 * results return in V0, and each routine saves RA and any S register it uses in a stack frame that
 * it opens and later closes. func_8002BE78 sets up a record and stores at offset 56 the entry
 * address of ptr_8002BCA0. ptr_8002BCA0 then steps that record from an origin toward a target,
 * choosing a new target on arrival, and both routines derive offset 10 through func_8002BC10.
 * func_8002C284 and the first two cases of func_8002C0F4 write the same fields of the block at
 * 2148335616 + 28312. func_8002C180 copies in the block whose first word func_8002C0F4 switches
 * on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Bios;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Calls func_8002BBE8 inside a 24-byte frame, saving RA at SP+16 and restoring it
        /// afterwards so the caller's return address survives the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002BBF0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BBF0u);
            c.SP = (uint)((int)c.SP - 24);
            m.WriteU32((uint)((long)c.SP + (long)(16)), (uint)((ulong)c.RA));
            c.RA = (uint)(0x8002BC00uL);
            func_8002BBE8(c, m);
            c.RA = (uint)(m.ReadU32((uint)((long)c.SP + (long)(16))));
            c.SP = (uint)((int)c.SP + 24);
        }
        /// <summary>
        /// Takes two signed 16-bit inputs in A0 and A1 and returns a signed 16-bit value in V0: (75
        /// × rsin(P + 8·A1)) &gt;&gt; 12 plus (75 × rcos(P + 32·A0 + 20)) &gt;&gt; 12, minus 300,
        /// where P is the word at 2148204544 − 22060. Example: a sine result of 4096 and a cosine
        /// result of 0 give 75 + 0 − 300 = −225.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002BC10(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BC10u);
            c.SP = (uint)((int)c.SP - 24);
            m.WriteU32((uint)((long)c.SP + (long)(16)), (uint)((ulong)c.S0));
            c.S0 = (uint)((ulong)c.A0);
            // Shifting left 16 and then arithmetically right 13 sign-extends the low halfword of
            // A1 and multiplies it by 8. For example, A1 = 0xFFFF (−1) yields −8.
            c.A1 = (uint)((ulong)c.A1 << 16);
            c.A0 = (uint)(2148204544uL);
            c.A0 = m.ReadU32((uint)((long)c.A0 + (long)(-22060)));
            c.A1 = (uint)(((int)c.A1) >> (int)13);
            m.WriteU32((uint)((long)c.SP + (long)(20)), (uint)((ulong)c.RA));
            c.A0 = (uint)((ulong)c.A1 + (ulong)c.A0);
            c.RA = (uint)(0x8002BC38uL);
            rsin(c, m);
            c.S0 = (uint)((ulong)c.S0 << 16);
            c.V1 = (uint)(2148204544uL);
            // P is read again after rsin. S0 still holds the first input here because it is
            // callee-saved.
            c.V1 = m.ReadU32((uint)((long)c.V1 + (long)(-22060)));
            // Shifting left 16 and then right 11 sign-extends the first input and scales it by 32.
            // The cosine argument therefore steps 32 per unit, against 8 per unit for the sine
            // argument.
            c.S0 = (uint)(((int)c.S0) >> (int)11);
            c.S0 = (uint)((ulong)c.S0 + (ulong)c.V1);
            c.A0 = (uint)((ulong)c.S0 + (ulong)(20uL));
            // The sine result is moved into S0 so that it survives the rcos call, which returns
            // its own result in V0.
            c.S0 = (uint)((ulong)c.V0);
            c.RA = (uint)(0x8002BC58uL);
            rcos(c, m);
            // The shifts compute 75 × sine: (x<<2)+x gives 5x, and 16·5x − 5x gives 75x. The >>12
            // then rescales the product; for example, 2048 × 75 = 153600, and 153600 >> 12 = 37.
            c.V1 = (uint)((ulong)c.S0 << 2);
            c.V1 = (uint)((ulong)c.V1 + (ulong)c.S0);
            c.A0 = (uint)((ulong)c.V1 << 4);
            c.A0 = (uint)((ulong)c.A0 - (ulong)c.V1);
            c.A0 = (uint)(((int)c.A0) >> (int)12);
            // The same ×75 and >>12 steps are applied to the cosine result.
            c.V1 = (uint)((ulong)c.V0 << 2);
            c.V1 = (uint)((ulong)c.V1 + (ulong)c.V0);
            c.V0 = (uint)((ulong)c.V1 << 4);
            c.V0 = (uint)((ulong)c.V0 - (ulong)c.V1);
            c.V0 = (uint)(((int)c.V0) >> (int)12);
            c.A0 = (uint)((ulong)c.A0 + (ulong)c.V0);
            // The sum is offset by 300. Shifting left 16 and then right 16 keeps only the low 16
            // bits, sign-extended, as the result.
            c.A0 = (uint)((ulong)c.A0 - (ulong)(300uL));
            c.A0 = (uint)((ulong)c.A0 << 16);
            c.RA = (uint)(m.ReadU32((uint)((long)c.SP + (long)(20))));
            c.S0 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(16))));
            c.V0 = (uint)(((int)c.A0) >> (int)16);
            c.SP = (uint)((int)c.SP + 24);
        }
        /// <summary>
        /// Advances the record at A0 one step along a straight line and writes the new position to
        /// offsets 8 and 12. The line runs from an origin held at GP+3202/GP+3204 to a target at
        /// offsets 32/36. Offset 34 is a progress value on a 4096 scale, raised on every call by
        /// the step stored at offset 24. When the position comes within squared distance 50 of the
        /// target, the current position becomes the new origin and a new target and step are
        /// computed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8002BCA0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BCA0u);
            c.SP = (uint)((int)c.SP - 24);
            m.WriteU32((uint)((long)c.SP + (long)(16)), (uint)((ulong)c.S0));
            c.S0 = (uint)((ulong)c.A0);
            m.WriteU32((uint)((long)c.SP + (long)(20)), (uint)((ulong)c.RA));
            // dx is target x (offset 32) minus current x (offset 8), truncated to signed 16 bits
            // and squared into LO. dy is computed the same way from offsets 36 and 12.
            c.V0 = (uint)(((ushort)m.ReadU16((uint)((long)c.S0 + (long)(32)))));
            c.A1 = (uint)(((ushort)m.ReadU16((uint)((long)c.S0 + (long)(8)))));
            c.V0 = (uint)((ulong)c.V0 - (ulong)c.A1);
            c.V0 = (uint)((ulong)c.V0 << 16);
            c.V0 = (uint)(((int)c.V0) >> (int)16);
            {
                long hilo = (long)((int)c.V0) * (long)((int)c.V0);
                c.LO = (uint)(hilo);
                c.HI = (uint)((ulong)(hilo) >> 32);
            }
            c.V1 = (uint)(((ushort)m.ReadU16((uint)((long)c.S0 + (long)(12)))));
            c.V0 = (uint)(((ushort)m.ReadU16((uint)((long)c.S0 + (long)(36)))));
            c.V0 = (uint)((ulong)c.V0 - (ulong)c.V1);
            c.A0 = (uint)(c.LO);
            c.V0 = (uint)((ulong)c.V0 << 16);
            c.V0 = (uint)(((int)c.V0) >> (int)16);
            {
                long hilo = (long)((int)c.V0) * (long)((int)c.V0);
                c.LO = (uint)(hilo);
                c.HI = (uint)((ulong)(hilo) >> 32);
            }
            c.V1 = (uint)(c.LO);
            c.V0 = (uint)((ulong)c.A0 + (ulong)c.V1);
            // This is the arrival test: dx² + dy² must be below 50, which means a distance of
            // about 7 or less. For example, dx = 5 and dy = 4 give 41, which takes the new-target
            // branch.
            c.V0 = (uint)((((int)c.V0 < 50)) ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(((ushort)m.ReadU16((uint)((long)c.S0 + (long)(12)))));
                // A1 still holds the current x from offset 8, and V0 holds the current y from
                // offset 12; together they become the origin for the interpolation below. The
                // origin is stored at GP offsets rather than in the record, so every record
                // handled by this routine shares it.
                m.WriteU16((uint)((long)c.GP + (long)(3202)), (ushort)((ulong)c.A1));
                m.WriteU16((uint)((long)c.GP + (long)(3204)), (ushort)((ulong)c.V0));
                c.RA = (uint)(0x8002BD14uL);
                func_8003246C(c, m);
                // Only the low 12 bits of the func_8003246C result are kept, so r is in the range
                // 0–4095.
                c.V0 = (uint)((ulong)c.V0 & 4095uL);
                // The shifts compute 7600 × r (15r, then 119r, then 475r, then ×16). After >>12
                // and −3800, r = 0..4095 maps onto −3800..3798 for the target at offset 32.
                c.V1 = (uint)((ulong)c.V0 << 4);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 3);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 2);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 4);
                c.V1 = (uint)(((int)c.V1) >> (int)12);
                c.V1 = (uint)((ulong)c.V1 - (ulong)(3800uL));
                m.WriteU16((uint)((long)c.S0 + (long)(32)), (ushort)((ulong)c.V1));
                c.RA = (uint)(0x8002BD44uL);
                func_8003246C(c, m);
                // The new target at offset 32 is reloaded sign-extended and squared for the
                // distance calculation below.
                c.V1 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(32)))));
                {
                    long hilo = (long)((int)c.V1) * (long)((int)c.V1);
                    c.LO = (uint)(hilo);
                    c.HI = (uint)((ulong)(hilo) >> 32);
                }
                c.V0 = (uint)((ulong)c.V0 & 4095uL);
                // This computes 500 × r >> 12 + 4000, which maps r = 0..4095 onto 4000..4499 for
                // the target at offset 36.
                c.V1 = (uint)((ulong)c.V0 << 5);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 2);
                c.V1 = (uint)((ulong)c.V1 + (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 2);
                c.V1 = (uint)(((int)c.V1) >> (int)12);
                c.V1 = (uint)((ulong)c.V1 + (ulong)(4000uL));
                c.A0 = (uint)(c.LO);
                c.V0 = (uint)((ulong)c.V1 << 16);
                c.V0 = (uint)(((int)c.V0) >> (int)16);
                {
                    long hilo = (long)((int)c.V0) * (long)((int)c.V0);
                    c.LO = (uint)(hilo);
                    c.HI = (uint)((ulong)(hilo) >> 32);
                }
                m.WriteU16((uint)((long)c.S0 + (long)(36)), (ushort)((ulong)c.V1));
                c.A2 = (uint)(c.LO);
                // A0 = tx² + ty², measured from zero rather than from the origin. Its largest
                // value is 3800² + 4499², about 34.7 million, which fits in int32.
                c.A0 = (uint)((ulong)c.A0 + (ulong)c.A2);
                c.RA = (uint)(0x8002BD90uL);
                SquareRoot0(c, m);
                // Multiplying by 0x66666667, taking HI, shifting right by 2 and subtracting the
                // sign bit is a signed division by 10 that rounds toward zero.
                c.A0 = (uint)(1717960704uL);
                c.A0 = (uint)((ulong)c.A0 | (ulong)(26215uL));
                c.V0 = (uint)((ulong)c.V0 << 16);
                c.V1 = (uint)(((int)c.V0) >> (int)16);
                {
                    long hilo = (long)((int)c.V1) * (long)((int)c.A0);
                    c.LO = (uint)(hilo);
                    c.HI = (uint)((ulong)(hilo) >> 32);
                }
                c.V0 = (uint)(((int)c.V0) >> (int)31);
                c.V1 = (uint)((ulong)c.HI);
                c.V1 = (uint)(((int)c.V1) >> (int)2);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 16);
                c.V1 = (uint)(((int)c.V1) >> (int)16);
                // The step is 4096 divided by (distance / 10). Example: a target of (3000, 4000)
                // gives a square root of 5000, then 500, then 4096 / 500 = 8, so progress reaches
                // 4096 after about 512 calls.
                c.V0 = (uint)(4096uL);
                if (c.V1 != 0u)
                {
                    // The divide puts the quotient in LO and the remainder in HI, and is skipped
                    // when the divisor is zero. The special case sidesteps the C# overflow of
                    // int.MinValue / −1.
                    if ((int)c.V0 == unchecked((int)0x80000000u) && (int)c.V1 == -1) { c.LO = 0x80000000u; c.HI = 0; }
                    else { c.LO = (uint)((int)c.V0 / (int)c.V1); c.HI = (uint)((int)c.V0 % (int)c.V1); }
                }
                // Bios.Break runs on a zero divisor, or on a −1 divisor with a 0x80000000
                // dividend. The dividend here is 4096, so the second check never fires.
                if (c.V1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = (uint)(4294967295uL);
                if (c.V1 != c.At)
                {
                    c.At = (uint)(2147483648uL);
                }
                else
                {
                    c.At = (uint)(2147483648uL);
                    if (c.V0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = (uint)(c.LO);
                // Progress at offset 34 restarts at 0, and the new step is stored at offset 24.
                m.WriteU16((uint)((long)c.S0 + (long)(34)), (ushort)0);
                m.WriteU16((uint)((long)c.S0 + (long)(24)), (ushort)((ulong)c.V0));
            }
            // This interpolates: new x = origin x + ((tx − ox) × t) >> 12, with t taken from
            // offset 34, so at t = 4096 x lands on the target. Example: ox = 100, tx = 1100 and t
            // = 2048 give 100 + 500 = 600.
            c.V0 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(32)))));
            c.V1 = (uint)(((short)m.ReadU16((uint)((long)c.GP + (long)(3202)))));
            c.A0 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(34)))));
            c.V0 = (uint)((ulong)c.V0 - (ulong)c.V1);
            {
                long hilo = (long)((int)c.V0) * (long)((int)c.A0);
                c.LO = (uint)(hilo);
                c.HI = (uint)((ulong)(hilo) >> 32);
            }
            c.V0 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(36)))));
            c.V1 = (uint)(((short)m.ReadU16((uint)((long)c.GP + (long)(3204)))));
            c.T0 = (uint)(c.LO);
            c.V0 = (uint)((ulong)c.V0 - (ulong)c.V1);
            {
                long hilo = (long)((int)c.V0) * (long)((int)c.A0);
                c.LO = (uint)(hilo);
                c.HI = (uint)((ulong)(hilo) >> 32);
            }
            // The origin values are reloaded unsigned. Adding them and storing the result as
            // halfwords keeps only the low 16 bits.
            c.A1 = (uint)(((ushort)m.ReadU16((uint)((long)c.GP + (long)(3204)))));
            c.V0 = (uint)(((ushort)m.ReadU16((uint)((long)c.GP + (long)(3202)))));
            c.V1 = (uint)(((int)c.T0) >> (int)12);
            c.V0 = (uint)((ulong)c.V0 + (ulong)c.V1);
            m.WriteU16((uint)((long)c.S0 + (long)(8)), (ushort)((ulong)c.V0));
            // The newly stored x and y are passed sign-extended as the two inputs of
            // func_8002BC10, and its result becomes offset 10.
            c.A0 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(8)))));
            c.A2 = (uint)(c.LO);
            c.V0 = (uint)(((int)c.A2) >> (int)12);
            c.A1 = (uint)((ulong)c.A1 + (ulong)c.V0);
            m.WriteU16((uint)((long)c.S0 + (long)(12)), (ushort)((ulong)c.A1));
            c.A1 = (uint)((ulong)c.A1 << 16);
            c.A1 = (uint)(((int)c.A1) >> (int)16);
            c.RA = (uint)(0x8002BE54uL);
            func_8002BC10(c, m);
            // Progress is advanced only after the position has been computed, so each call uses
            // the progress from before its own increment. Progress is not capped here and resets
            // only at arrival.
            c.V1 = (uint)(((ushort)m.ReadU16((uint)((long)c.S0 + (long)(34)))));
            c.A0 = (uint)(((ushort)m.ReadU16((uint)((long)c.S0 + (long)(24)))));
            m.WriteU16((uint)((long)c.S0 + (long)(10)), (ushort)((ulong)c.V0));
            c.V1 = (uint)((ulong)c.V1 + (ulong)c.A0);
            m.WriteU16((uint)((long)c.S0 + (long)(34)), (ushort)((ulong)c.V1));
            c.RA = (uint)(m.ReadU32((uint)((long)c.SP + (long)(20))));
            c.S0 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(16))));
            c.SP = (uint)((int)c.SP + 24);
            return;
        }
        /// <summary>
        /// Gets a slot index from func_80043984 and, unless it is −1, initialises the 64-byte
        /// record at 2148204544 − 3352 + 64 × index so that ptr_8002BCA0 can move it. When the
        /// index is −1, memory is left untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002BE78(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BE78u);
            c.SP = (uint)((int)c.SP - 32);
            m.WriteU32((uint)((long)c.SP + (long)(24)), (uint)((ulong)c.RA));
            m.WriteU32((uint)((long)c.SP + (long)(20)), (uint)((ulong)c.S1));
            m.WriteU32((uint)((long)c.SP + (long)(16)), (uint)((ulong)c.S0));
            c.RA = (uint)(0x8002BE8CuL);
            func_80043984(c, m);
            c.S0 = (uint)((ulong)c.V0);
            c.V0 = (uint)(4294967295uL);
            if (c.S0 == c.V0)
            {
                c.V0 = (uint)(2148204544uL);
            }
            else
            {
                c.V0 = (uint)(2148204544uL);
                c.V0 = (uint)((ulong)c.V0 - (ulong)(3352uL));
                // The record address is base + index × 64; for example, index 3 starts 192 bytes
                // past the base.
                c.S0 = (uint)((ulong)c.S0 << 6);
                c.S0 = (uint)((ulong)c.S0 + (ulong)c.V0);
                c.A0 = (uint)((ulong)c.S0);
                c.A1 = (uint)(128uL);
                // 2147680256 − 17248 works out to 0x8002BCA0, the address that ptr_8002BCA0 passes
                // to CallRing.Enter. It is stored as the record's word at offset 56.
                c.V0 = (uint)(2147680256uL);
                c.V0 = (uint)((ulong)c.V0 - (ulong)(17248uL));
                c.S1 = (uint)(100uL);
                // S1 = 100 is later written to offsets 2 and 30. func_8006D58C receives the record
                // in A0 and 128 in each of A1, A2 and A3.
                c.A2 = (uint)((ulong)c.A1);
                c.A3 = (uint)((ulong)c.A1);
                m.WriteU32((uint)((long)c.S0 + (long)(56)), (uint)((ulong)c.V0));
                m.WriteU16((uint)((long)c.S0 + (long)(2)), (ushort)((ulong)c.S1));
                c.RA = (uint)(0x8002BED0uL);
                func_8006D58C(c, m);
                c.RA = (uint)(0x8002BED8uL);
                // This uses the same mask-and-scale mapping as ptr_8002BCA0: offset 8 gets a value
                // in −3800..3798 and offset 12 gets a value in 4000..4499.
                func_8003246C(c, m);
                c.V0 = (uint)((ulong)c.V0 & 4095uL);
                c.V1 = (uint)((ulong)c.V0 << 4);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 3);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 2);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 4);
                c.V1 = (uint)(((int)c.V1) >> (int)12);
                c.V1 = (uint)((ulong)c.V1 - (ulong)(3800uL));
                m.WriteU16((uint)((long)c.S0 + (long)(8)), (ushort)((ulong)c.V1));
                c.RA = (uint)(0x8002BF08uL);
                func_8003246C(c, m);
                c.V0 = (uint)((ulong)c.V0 & 4095uL);
                c.V1 = (uint)((ulong)c.V0 << 5);
                c.V1 = (uint)((ulong)c.V1 - (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 2);
                c.V1 = (uint)((ulong)c.V1 + (ulong)c.V0);
                c.V1 = (uint)((ulong)c.V1 << 2);
                c.V1 = (uint)(((int)c.V1) >> (int)12);
                c.V1 = (uint)((ulong)c.V1 + (ulong)(4000uL));
                c.A1 = (uint)((ulong)c.V1 << 16);
                c.A0 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(8)))));
                c.A1 = (uint)(((int)c.A1) >> (int)16);
                m.WriteU16((uint)((long)c.S0 + (long)(12)), (ushort)((ulong)c.V1));
                c.RA = (uint)(0x8002BF3CuL);
                func_8002BC10(c, m);
                // A0 is reloaded from S0 because func_8002BC10 overwrites A0.
                c.A0 = (uint)((ulong)c.S0);
                c.V1 = (uint)(((ushort)m.ReadU16((uint)((long)c.A0 + (long)(8)))));
                c.A2 = (uint)(((ushort)m.ReadU16((uint)((long)c.A0 + (long)(12)))));
                c.A1 = (uint)(0uL);
                m.WriteU16((uint)((long)c.A0 + (long)(10)), (ushort)((ulong)c.V0));
                // Offsets 20 and 22 get 8192. Step, progress, offsets 14–18 and byte 4 start at 0,
                // offset 30 gets 100, and offset 52 gets 99.
                c.V0 = (uint)(8192uL);
                m.WriteU16((uint)((long)c.A0 + (long)(20)), (ushort)((ulong)c.V0));
                m.WriteU16((uint)((long)c.A0 + (long)(22)), (ushort)((ulong)c.V0));
                c.V0 = (uint)(99uL);
                m.WriteU16((uint)((long)c.A0 + (long)(24)), (ushort)0);
                m.WriteU16((uint)((long)c.A0 + (long)(34)), (ushort)0);
                m.WriteU16((uint)((long)c.A0 + (long)(14)), (ushort)0);
                m.WriteU16((uint)((long)c.A0 + (long)(16)), (ushort)0);
                m.WriteU16((uint)((long)c.A0 + (long)(18)), (ushort)0);
                m.WriteU8((uint)((long)c.A0 + (long)(4)), (byte)0);
                m.WriteU16((uint)((long)c.A0 + (long)(30)), (ushort)((ulong)c.S1));
                m.WriteU16((uint)((long)c.A0 + (long)(52)), (ushort)((ulong)c.V0));
                // The target at offsets 32/36 is set equal to the start position. The first
                // ptr_8002BCA0 call therefore sees a squared distance of 0, takes the arrival
                // branch, and sets a real target and step.
                m.WriteU16((uint)((long)c.A0 + (long)(32)), (ushort)((ulong)c.V1));
                m.WriteU16((uint)((long)c.A0 + (long)(36)), (ushort)((ulong)c.A2));
                c.RA = (uint)(0x8002BF8CuL);
                // func_8006D400 receives the record, 0, and the start value of offset 12.
                func_8006D400(c, m);
            }
            c.RA = (uint)(m.ReadU32((uint)((long)c.SP + (long)(24))));
            c.S1 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(20))));
            c.S0 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(16))));
            c.SP = (uint)((int)c.SP + 32);
            return;
        }
        /// <summary>
        /// Only reports its entry address to CallRing.Enter; it reads and writes no other state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002BFA0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BFA0u);
            return;
        }
        /// <summary>
        /// Only reports its entry address to CallRing.Enter; it reads and writes no other state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002BFA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BFA8u);
            return;
        }
        /// <summary>
        /// Stores the address 2148204544 + 30688 into two words, at 2148204544 − 20048 and
        /// 2148204544 − 20032, so both hold the same value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002BFB0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BFB0u);
            c.V0 = (uint)(2148204544uL);
            c.V0 = (uint)((ulong)c.V0 + (ulong)(30688uL));
            c.At = (uint)(2148204544uL);
            m.WriteU32((uint)((long)c.At + (long)(-20048)), (uint)((ulong)c.V0));
            c.At = (uint)(2148204544uL);
            m.WriteU32((uint)((long)c.At + (long)(-20032)), (uint)((ulong)c.V0));
            return;
        }
        /// <summary>
        /// Clears 400 bytes at 2148335616 − 32672, then walks the 32-byte records starting at A1
        /// for group A0. Nonzero words at offsets 24 and 28 are converted in place from an index n
        /// to base + n × 32, where base is the word at 2148204544 − 21144. A record whose halfword
        /// 0 is −2 or less is registered in the group's 12-word row. If the first record's halfword
        /// 0 is −999, nothing after the clear is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002BFD0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BFD0u);
            c.SP = (uint)((int)c.SP - 32);
            m.WriteU32((uint)((long)c.SP + (long)(20)), (uint)((ulong)c.S1));
            c.S1 = (uint)((ulong)c.A0);
            m.WriteU32((uint)((long)c.SP + (long)(16)), (uint)((ulong)c.S0));
            c.S0 = (uint)((ulong)c.A1);
            c.A0 = (uint)(2148335616uL);
            c.A0 = (uint)((ulong)c.A0 - (ulong)(32672uL));
            c.A1 = (uint)(0uL);
            m.WriteU32((uint)((long)c.SP + (long)(24)), (uint)((ulong)c.RA));
            c.A2 = (uint)(400uL);
            c.RA = (uint)(0x8002BFFCuL);
            memset(c, m);
            c.V1 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(0)))));
            c.V0 = (uint)(4294966297uL);
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)(2148204544uL);
            }
            else
            {
                c.V0 = (uint)(2148204544uL);
                c.A1 = (uint)(2148204544uL);
                c.A1 = m.ReadU32((uint)((long)c.A1 + (long)(-21144)));
                c.T0 = (uint)((ulong)c.V0 + (ulong)(28504uL));
                c.V0 = (uint)((ulong)c.S1 << 1);
                c.V0 = (uint)((ulong)c.V0 + (ulong)c.S1);
                // A2 = group × 48 selects the row, the same 48-byte row that func_8002C0BC clears.
                // For example, group 2 starts 96 bytes into the table at 2148204544 + 28504.
                c.A2 = (uint)((ulong)c.V0 << 4);
                c.A3 = (uint)(4294966297uL);
                // A0 runs 32 bytes ahead of S0, so A0 − 8 and A0 − 4 address offsets 24 and 28 of
                // the current record.
                c.A0 = (uint)((ulong)c.S0 + (ulong)(32uL));
                while (true)
                {
                    c.V0 = (uint)(m.ReadU32((uint)((long)c.A0 + (long)(-8))));
                    // A zero word stays zero, while any other value n is replaced by base + n ×
                    // 32. For example, n = 3 becomes base + 96.
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)(((ulong)c.V0 << 5) & 0xFFFFFFFF);
                    }
                    else
                    {
                        c.V0 = (uint)(((ulong)c.V0 << 5) & 0xFFFFFFFF);
                        c.V0 = (uint)((ulong)c.A1 + (ulong)c.V0);
                        m.WriteU32((uint)((long)c.A0 + (long)(-8)), (uint)((ulong)c.V0));
                    }
                    c.V0 = (uint)(m.ReadU32((uint)((long)c.A0 + (long)(-4))));
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)(((ulong)c.V0 << 5) & 0xFFFFFFFF);
                    }
                    else
                    {
                        c.V0 = (uint)(((ulong)c.V0 << 5) & 0xFFFFFFFF);
                        c.V0 = (uint)((ulong)c.A1 + (ulong)c.V0);
                        m.WriteU32((uint)((long)c.A0 + (long)(-4)), (uint)((ulong)c.V0));
                    }
                    c.V1 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(0)))));
                    // A halfword 0 value v ≤ −2 selects slot −v − 2 of the row; for example, v =
                    // −5 selects slot 3, 12 bytes into the row. The slot receives A0, the address
                    // just past the current record, and the write happens only when the slot does
                    // not already hold that address.
                    c.V0 = (uint)((((int)c.V1 < -1)) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)(0uL) - (uint)c.V1;
                    }
                    else
                    {
                        c.V0 = (uint)(0uL) - (uint)c.V1;
                        c.V0 = (uint)((ulong)c.V0 - (ulong)(2uL));
                        c.V0 = (uint)((ulong)c.V0 << 2);
                        c.V0 = (uint)((ulong)c.V0 + (ulong)c.A2);
                        c.V1 = (uint)((ulong)c.V0 + (ulong)c.T0);
                        c.V0 = (uint)(m.ReadU32((uint)((long)c.V1 + (long)(0))));
                        if (c.V0 != c.A0)
                        {
                            m.WriteU32((uint)((long)c.V1 + (long)(0)), (uint)((ulong)c.A0));
                        }
                    }
                    c.S0 = (uint)((ulong)c.S0 + (ulong)(32uL));
                    // The walk stops at the next record whose halfword 0 is −999, so the list has
                    // to end with such a record.
                    c.V0 = (uint)(((short)m.ReadU16((uint)((long)c.S0 + (long)(0)))));
                    if (c.V0 == c.A3) break;
                    c.A0 = (uint)((ulong)c.A0 + (ulong)(32uL));
                }
                c.A0 = (uint)((ulong)c.A0 + (ulong)(32uL));
            }
            c.RA = (uint)(m.ReadU32((uint)((long)c.SP + (long)(24))));
            c.S1 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(20))));
            c.S0 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(16))));
            c.SP = (uint)((int)c.SP + 32);
            return;
        }
        /// <summary>
        /// Zeroes the 12 words of row A0 in the table at 2148204544 + 28504, the rows that
        /// func_8002BFD0 fills. Row n starts at n × 48; for example, row 1 covers bytes 48–95.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002C0BC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002C0BCu);
            c.A1 = (uint)(0uL);
            c.V0 = (uint)(2148204544uL);
            c.A2 = (uint)((ulong)c.V0 + (ulong)(28504uL));
            c.V0 = (uint)((ulong)c.A0 << 1);
            c.V0 = (uint)((ulong)c.V0 + (ulong)c.A0);
            c.V1 = (uint)((ulong)c.V0 << 4);
            while (true)
            {
                c.V0 = (uint)((ulong)c.V1 + (ulong)c.A2);
                m.WriteU32((uint)((long)c.V0 + (long)(0)), (uint)(0uL));
                c.A1 = (uint)((ulong)c.A1 + (ulong)(1uL));
                c.V0 = (uint)((((int)c.A1 < 12)) ? 1 : 0);
                if (c.V0 == 0u) break;
                c.V1 = (uint)((ulong)c.V1 + (ulong)(4uL));
            }
            c.V1 = (uint)((ulong)c.V1 + (ulong)(4uL));
            return;
        }
        /// <summary>
        /// Reads the word at 2148401152 − 32448. Values of 6 or more, compared unsigned and so
        /// including negative values, return at once. Otherwise the word at 2148073472 + 24260 + 4
        /// × value is read, and control goes to the case that matches that address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002C0F4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002C0F4u);
            c.V0 = (uint)(2148401152uL);
            c.V1 = (uint)(m.ReadU32((uint)((long)c.V0 + (long)(-32448))));
            c.V0 = (uint)(((c.V1 < (uint)(6uL)) ? 1 : 0));
            if (c.V0 == 0u)
            {
                c.V0 = (uint)(2148073472uL);
                return;
            }
            c.V0 = (uint)(2148073472uL);
            c.V0 = (uint)((ulong)c.V0 + (ulong)(24260uL));
            c.V1 = (uint)((ulong)c.V1 << 2);
            c.V1 = (uint)((ulong)c.V1 + (ulong)c.V0);
            c.V0 = (uint)(m.ReadU32((uint)((long)c.V1 + (long)(0))));
            // The first two cases write fixed values to halfwords 8–16 of the block at 2148335616
            // + 28312, the fields that func_8002C284 computes. The third case does nothing, listed
            // addresses call their method, and any other address goes through Dispatcher.Call.
            switch (c.V0)
            {
                case 0x8002C128u:
                    c.V0 = (uint)(2148335616uL);
                    c.V0 = (uint)((ulong)c.V0 + (ulong)(28312uL));
                    // 4294966546 truncated to a halfword is −750, stored at offset 10; offsets 8,
                    // 12, 14 and 16 become 0.
                    c.V1 = (uint)(4294966546uL);
                    m.WriteU16((uint)((long)c.V0 + (long)(8)), (ushort)0);
                    m.WriteU16((uint)((long)c.V0 + (long)(10)), (ushort)((ulong)c.V1));
                    m.WriteU16((uint)((long)c.V0 + (long)(12)), (ushort)0);
                    m.WriteU16((uint)((long)c.V0 + (long)(14)), (ushort)0);
                    m.WriteU16((uint)((long)c.V0 + (long)(16)), (ushort)0);
                    return;
                case 0x8002C14Cu:
                    c.V0 = (uint)(2148335616uL);
                    c.V0 = (uint)((ulong)c.V0 + (ulong)(28312uL));
                    // Stores 2000 at offsets 8 and 12, −1000 at offset 10, −200 at offset 14 and
                    // −2000 at offset 16. Each negative constant is 2³² minus its magnitude,
                    // truncated to a halfword.
                    c.A0 = (uint)(2000uL);
                    c.V1 = (uint)(4294966296uL);
                    m.WriteU16((uint)((long)c.V0 + (long)(10)), (ushort)((ulong)c.V1));
                    c.V1 = (uint)(4294967096uL);
                    m.WriteU16((uint)((long)c.V0 + (long)(14)), (ushort)((ulong)c.V1));
                    c.V1 = (uint)(4294965296uL);
                    m.WriteU16((uint)((long)c.V0 + (long)(8)), (ushort)((ulong)c.A0));
                    m.WriteU16((uint)((long)c.V0 + (long)(12)), (ushort)((ulong)c.A0));
                    m.WriteU16((uint)((long)c.V0 + (long)(16)), (ushort)((ulong)c.V1));
                    return;
                case 0x8002C178u: return;
                case 0x8002D264u: call_8002D264(c, m); return;
                case 0x8002D278u: call_8002D278(c, m); return;
                case 0x8002D2B0u: call_8002D2B0(c, m); return;
                case 0x8002D2E8u: call_8002D2E8(c, m); return;
                case 0x8002D324u: call_8002D324(c, m); return;
                case 0x8002D358u: call_8002D358(c, m); return;
                case 0x8002D394u: call_8002D394(c, m); return;
                case 0x8002D3D0u: call_8002D3D0(c, m); return;
                case 0x8002D408u: call_8002D408(c, m); return;
                case 0x8002D444u: call_8002D444(c, m); return;
                case 0x8002D480u: call_8002D480(c, m); return;
                case 0x8002D4BCu: call_8002D4BC(c, m); return;
                case 0x8002D4F8u: call_8002D4F8(c, m); return;
                case 0x8002D534u: call_8002D534(c, m); return;
                case 0x8002D570u: call_8002D570(c, m); return;
                case 0x8002D5ACu: call_8002D5AC(c, m); return;
                case 0x8002D5E8u: call_8002D5E8(c, m); return;
                case 0x8002D624u: call_8002D624(c, m); return;
                case 0x8002D660u: call_8002D660(c, m); return;
                default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
            }
        }
        /// <summary>
        /// Saves the byte at 2148204544 − 20708 to GP+3236, then copies 136 bytes from 2148139008 −
        /// 76 to 2148401152 − 32448, the block whose first word func_8002C0F4 switches on. The loop
        /// moves 16 bytes per pass until the source reaches start + 128, which takes 8 passes, and
        /// the last 8 bytes are copied after the loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002C180(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002C180u);
            c.V0 = (uint)(2148401152uL);
            c.A0 = (uint)((ulong)c.V0 - (ulong)(32448uL));
            c.V0 = (uint)(2148139008uL);
            c.V1 = (uint)((ulong)c.V0 - (ulong)(76uL));
            c.V0 = (uint)(2148204544uL);
            c.V0 = (uint)(m.ReadU8((uint)((long)c.V0 + (long)(-20708))));
            c.A1 = (uint)((ulong)c.V1 + (ulong)(128uL));
            m.WriteU8((uint)((long)c.GP + (long)(3236)), (byte)((ulong)c.V0));
            while (true)
            {
                c.A2 = (uint)(m.ReadU32((uint)((long)c.V1 + (long)(0))));
                c.A3 = (uint)(m.ReadU32((uint)((long)c.V1 + (long)(4))));
                c.T0 = (uint)(m.ReadU32((uint)((long)c.V1 + (long)(8))));
                c.T1 = (uint)(m.ReadU32((uint)((long)c.V1 + (long)(12))));
                m.WriteU32((uint)((long)c.A0 + (long)(0)), (uint)((ulong)c.A2));
                m.WriteU32((uint)((long)c.A0 + (long)(4)), (uint)((ulong)c.A3));
                m.WriteU32((uint)((long)c.A0 + (long)(8)), (uint)((ulong)c.T0));
                m.WriteU32((uint)((long)c.A0 + (long)(12)), (uint)((ulong)c.T1));
                c.V1 = (uint)((ulong)c.V1 + (ulong)(16uL));
                if ((uint)((ulong)c.V1) == c.A1) break;
                c.A0 = (uint)((ulong)c.A0 + (ulong)(16uL));
            }
            // A0 is advanced here because the loop exits before its own increment.
            c.A0 = (uint)((ulong)c.A0 + (ulong)(16uL));
            c.A2 = (uint)(m.ReadU32((uint)((long)c.V1 + (long)(0))));
            c.A3 = (uint)(m.ReadU32((uint)((long)c.V1 + (long)(4))));
            m.WriteU32((uint)((long)c.A0 + (long)(0)), (uint)((ulong)c.A2));
            m.WriteU32((uint)((long)c.A0 + (long)(4)), (uint)((ulong)c.A3));
            return;
        }
        /// <summary>
        /// Compares the string at A0 with the string at 2148204544 − 22628 using strcmp. On a match
        /// it returns the word at A0 + 8. Otherwise it returns the word at offset 4 of the record
        /// that the word at 2148204544 − 20840 points to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002C1E0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002C1E0u);
            c.SP = (uint)((int)c.SP - 24);
            m.WriteU32((uint)((long)c.SP + (long)(16)), (uint)((ulong)c.S0));
            // A0 is kept in S0, which is callee-saved, so it is still available after the strcmp
            // call.
            c.S0 = (uint)((ulong)c.A0);
            c.A1 = (uint)(2148204544uL);
            m.WriteU32((uint)((long)c.SP + (long)(20)), (uint)((ulong)c.RA));
            c.A1 = (uint)((ulong)c.A1 - (ulong)(22628uL));
            c.RA = (uint)(0x8002C1FCuL);
            strcmp(c, m);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(2148204544uL);
                c.V0 = m.ReadU32((uint)((long)c.V0 + (long)(-20840)));
                c.V0 = (uint)(m.ReadU32((uint)((long)c.V0 + (long)(4))));
            }
            else
            {
                c.V0 = (uint)(m.ReadU32((uint)((long)c.S0 + (long)(8))));
            }
            c.RA = (uint)(m.ReadU32((uint)((long)c.SP + (long)(20))));
            c.S0 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(16))));
            c.SP = (uint)((int)c.SP + 24);
            return;
        }
        /// <summary>
        /// Takes entry A0 from the pointer table at 2148270080 + 24224. It calls func_8002C284,
        /// with the index from A1 and the address 12 bytes into the entry, only when that index is
        /// below (entry word at offset 8) − 1 in a signed comparison. Example: with a count of 5,
        /// indices 0–3 make the call and indices of 4 or more do nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002C230(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002C230u);
            c.SP = (uint)((int)c.SP - 24);
            c.V1 = (uint)((ulong)c.A1);
            c.V0 = (uint)(2148270080uL);
            c.V0 = (uint)((ulong)c.V0 + (ulong)(24224uL));
            c.A0 = (uint)((ulong)c.A0 << 2);
            c.A0 = (uint)((ulong)c.A0 + (ulong)c.V0);
            m.WriteU32((uint)((long)c.SP + (long)(16)), (uint)((ulong)c.RA));
            c.A1 = (uint)(m.ReadU32((uint)((long)c.A0 + (long)(0))));
            c.V0 = (uint)(m.ReadU32((uint)((long)c.A1 + (long)(8))));
            c.V0 = (uint)((ulong)c.V0 - (ulong)(1uL));
            c.V0 = (uint)((((int)c.V1 < (int)c.V0)) ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A1 = (uint)((ulong)c.A1 + (ulong)(12uL));
            }
            else
            {
                c.A1 = (uint)((ulong)c.A1 + (ulong)(12uL));
                c.A0 = (uint)((ulong)c.V1);
                c.RA = (uint)(0x8002C274uL);
                func_8002C284(c, m);
            }
            c.RA = (uint)(m.ReadU32((uint)((long)c.SP + (long)(16))));
            c.SP = (uint)((int)c.SP + 24);
            return;
        }
        /// <summary>
        /// Reads element A0 of the 12-byte elements at A1 as two signed triples, a at offsets 0/2/4
        /// and b at 6/8/10, and fills the block at 2148335616 + 28312. Halfword 8 gets a0 and
        /// halfword 12 gets a1, and halfword 10 gets −a2. Halfword 14 gets ratan2(b2 − a2,
        /// sqrt((a0−b0)² + (a1−b1)²)), and halfword 16 gets ratan2(a0 − b0, a1 − b1) + 2048.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002C284(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002C284u);
            c.SP = (uint)((int)c.SP - 40);
            // The element offset is index × 12, computed as ((2i + i) << 2); for example, index 2
            // gives 24 bytes.
            c.V0 = (uint)((ulong)c.A0 << 1);
            c.V0 = (uint)((ulong)c.V0 + (ulong)c.A0);
            c.V0 = (uint)((ulong)c.V0 << 2);
            c.A1 = (uint)((ulong)c.A1 + (ulong)c.V0);
            m.WriteU32((uint)((long)c.SP + (long)(32)), (uint)((ulong)c.RA));
            m.WriteU32((uint)((long)c.SP + (long)(28)), (uint)((ulong)c.S3));
            m.WriteU32((uint)((long)c.SP + (long)(24)), (uint)((ulong)c.S2));
            m.WriteU32((uint)((long)c.SP + (long)(20)), (uint)((ulong)c.S1));
            m.WriteU32((uint)((long)c.SP + (long)(16)), (uint)((ulong)c.S0));
            c.A0 = (uint)(((short)m.ReadU16((uint)((long)c.A1 + (long)(0)))));
            c.S3 = (uint)(((short)m.ReadU16((uint)((long)c.A1 + (long)(6)))));
            c.S3 = (uint)((ulong)c.A0 - (ulong)c.S3);
            {
                // Each square is formed as a 64-bit product, and LO keeps its low 32 bits.
                long hilo = (long)((int)c.S3) * (long)((int)c.S3);
                c.LO = (uint)(hilo);
                c.HI = (uint)((ulong)(hilo) >> 32);
            }
            c.V1 = (uint)(((short)m.ReadU16((uint)((long)c.A1 + (long)(2)))));
            c.S2 = (uint)(((short)m.ReadU16((uint)((long)c.A1 + (long)(8)))));
            c.A2 = (uint)(c.LO);
            c.S2 = (uint)((ulong)c.V1 - (ulong)c.S2);
            {
                long hilo = (long)((int)c.S2) * (long)((int)c.S2);
                c.LO = (uint)(hilo);
                c.HI = (uint)((ulong)(hilo) >> 32);
            }
            c.S1 = (uint)(2148335616uL);
            c.S1 = (uint)((ulong)c.S1 + (ulong)(28312uL));
            c.S0 = (uint)(((short)m.ReadU16((uint)((long)c.A1 + (long)(4)))));
            c.V0 = (uint)(((short)m.ReadU16((uint)((long)c.A1 + (long)(10)))));
            // −a2 is stored first; adding b2 afterwards gives b2 − a2 for the first ratan2
            // argument.
            c.S0 = (uint)(0uL) - (uint)c.S0;
            m.WriteU16((uint)((long)c.S1 + (long)(10)), (ushort)((ulong)c.S0));
            c.S0 = (uint)((ulong)c.S0 + (ulong)c.V0);
            m.WriteU16((uint)((long)c.S1 + (long)(8)), (ushort)((ulong)c.A0));
            m.WriteU16((uint)((long)c.S1 + (long)(12)), (ushort)((ulong)c.V1));
            c.T0 = (uint)(c.LO);
            c.A0 = (uint)((ulong)c.A2 + (ulong)c.T0);
            c.RA = (uint)(0x8002C308uL);
            // The SquareRoot0 result becomes the second ratan2 argument. S0, S2 and S3 keep their
            // differences across the calls because they are callee-saved.
            SquareRoot0(c, m);
            c.A0 = (uint)((ulong)c.S0);
            c.A1 = (uint)((ulong)c.V0);
            c.RA = (uint)(0x8002C314uL);
            ratan2(c, m);
            c.A0 = (uint)((ulong)c.S3);
            c.A1 = (uint)((ulong)c.S2);
            m.WriteU16((uint)((long)c.S1 + (long)(14)), (ushort)((ulong)c.V0));
            c.RA = (uint)(0x8002C324uL);
            ratan2(c, m);
            // 2048 is added to the second angle before it is stored at offset 16.
            c.V0 = (uint)((ulong)c.V0 + (ulong)(2048uL));
            m.WriteU16((uint)((long)c.S1 + (long)(16)), (ushort)((ulong)c.V0));
            // Restores RA and S0–S3 from the frame slots written at entry, then releases the
            // 40-byte frame.
            c.RA = (uint)(m.ReadU32((uint)((long)c.SP + (long)(32))));
            c.S3 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(28))));
            c.S2 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(24))));
            c.S1 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(20))));
            c.S0 = (uint)(m.ReadU32((uint)((long)c.SP + (long)(16))));
            c.SP = (uint)((int)c.SP + 40);
            return;
        }
    }
}
