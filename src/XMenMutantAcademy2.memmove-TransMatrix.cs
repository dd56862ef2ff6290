/*
 * Provides byte copying, a hand-off for program exit, table-driven fixed-point sine and cosine
 * over a 4096-step angle, setup of the Gte unit, and Gte-assisted square root, vector
 * normalization and 3x3 matrix composition and application. Arguments arrive in CpuContext
 * registers A0–A3 and results leave in V0; data moves through IMemory. Each trig, root and
 * normalize routine reads signed 16-bit entries from fixed-address tables in memory. The Gte
 * registers are shared state between calls: the matrix loaders leave a matrix in control registers
 * 0–4, and ApplyRotMatrix depends on that. The VectorNormal wrappers pass the vector in T0–T2 to
 * VectorNormalCore, get the result back in T0–T2, and keep their return address in A3 during the
 * call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void memmove(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081F04u);
            c.A3 = c.A0;
            // A3 keeps the destination so that it can be returned. The comparison is unsigned.
            // When the destination is at or above the source, the copy runs from the last byte
            // downward, so an overlapping source below the destination is read before it is
            // overwritten.
            c.V0 = (uint)((c.A3 < c.A1) ? 1 : 0);
            if (c.V0 == 0u)
            {
                // The count is tested as a signed value, so a count of zero or less copies nothing
                // and falls through to return A0, which is still the destination.
                c.V0 = c.A2;
                c.A2 = c.A2 - 1u;
                if ((int)c.V0 > 0)
                {
                    while (true)
                    {
                        // Trace for a count of 3: A2 takes the values 2, 1 and 0. Offsets 2 and 1
                        // are written inside the loop. At offset 0 the loop breaks after the read,
                        // and the write just after the loop stores that last byte.
                        c.A0 = c.A3 + c.A2;
                        c.V0 = c.A1 + c.A2;
                        c.V1 = c.A2;
                        c.V0 = (uint)m.ReadU8(c.V0);
                        c.A2 = c.A2 - 1u;
                        if ((int)c.V1 <= 0) break;
                        m.WriteU8(c.A0, (byte)c.V0);
                    }
                    m.WriteU8(c.A0, (byte)c.V0);
                    // The backward path returns here and never reaches the shared V0 = A0 at the
                    // end.
                    c.V0 = c.A3;
                    return;
                }
            }
            else
            {
                c.V0 = c.A2;
                c.A2 = c.A2 - 1u;
                // This is the forward path, used when the destination is below the source. It is
                // also signed, so a count of zero or less copies nothing.
                if ((int)c.V0 > 0)
                {
                    // Trace for a count of 3: V1 holds the count left before each decrement (2, 1,
                    // 0), so three bytes are read and written and the loop exits after the write
                    // where V1 is 0.
                    while (true)
                    {
                        c.V0 = (uint)m.ReadU8(c.A1);
                        c.A1 = c.A1 + 1u;
                        c.V1 = c.A2;
                        c.A2 = c.A2 - 1u;
                        m.WriteU8(c.A3, (byte)c.V0);
                        if ((int)c.V1 <= 0) break;
                        c.A3 = c.A3 + 1u;
                    }
                    c.A3 = c.A3 + 1u;
                }
            }
            // Both paths that reach this point leave A0 unchanged, so V0 returns the original
            // destination.
            c.V0 = c.A0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void exit(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081F74u);
            // Hands off to Dispatcher.Call with 176 in T2 as the target and 56 in T1. A0 is left
            // as the caller set it, so any argument it holds reaches the dispatched code.
            c.T2 = 176u;
            c.T1 = 56u;
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void rsin(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081F84u);
            c.SP = c.SP - 24u;
            // Sine is odd, so a negative angle is negated, reduced modulo 4096 and looked up, and
            // the result is negated again. For example, -1024 becomes 1024, and the value of
            // sin_1(1024) is returned negated.
            if ((int)c.A0 < 0)
            {
                // The caller's RA goes into a 24-byte stack frame because the call below replaces
                // RA.
                m.WriteU32(c.SP + 16u, c.RA);
                c.A0 = 0u - c.A0;
                // The mask keeps only the low 12 bits, which gives the 0..4095 range that sin_1
                // expects. For example, 5000 becomes 904.
                c.A0 = c.A0 & 4095u;
                c.RA = 0x80081FACu;
                // call
                sin_1(c, m);
                c.V0 = 0u - c.V0;
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.RA);
                c.A0 = c.A0 & 4095u;
                c.RA = 0x80081F98u;
                // call
                sin_1(c, m);
            }
            // RA and SP are restored on both paths. V0 keeps the value from sin_1, negated on the
            // negative path.
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void sin_1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081FC0u);
            // Expects 0..4095 and reads one quarter-wave table at the fixed base plus 10500 that
            // is indexed 0..1024. The other three quarters are obtained by reflecting the index
            // and flipping the sign.
            c.V0 = (uint)(((int)c.A0 < 2049) ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(((int)c.A0 < 1025) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    // First quarter, 0..1024: the table entry at the angle itself, sign-extended
                    // from 16 bits.
                    c.V0 = c.A0 << 1;
                    c.At = 2148139008u;
                    c.At = c.At + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.At + 10500u);
                    return;
                }
                c.V0 = c.A0 << 1;
                c.V0 = 2048u;
                // Second quarter, 1025..2048: mirrored index 2048 - A0. For example, 1500 reads
                // entry 548.
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 1;
                c.At = 2148139008u;
                c.At = c.At + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.At + 10500u);
                return;
            }
            c.V0 = (uint)(((int)c.A0 < 1025) ? 1 : 0);
            c.V0 = (uint)(((int)c.A0 < 3073) ? 1 : 0);
            if (c.V0 == 0u)
            {
                // Fourth quarter, 3073..4095: mirrored index 4096 - A0, negated. For example, 3500
                // reads entry 596 and negates it.
                c.V0 = c.A0 << 1;
                c.V0 = 4096u;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 1;
                c.At = 2148139008u;
                c.At = c.At + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.At + 10500u);
                c.V0 = 0u - c.V0;
                return;
            }
            // Third quarter, 2049..3072: 6404 + 2*A0 equals 10500 + 2*(A0 - 2048), so this reads
            // entry A0 - 2048 of the same table, negated. For example, 2500 reads entry 452.
            c.V0 = c.A0 << 1;
            c.At = 2148139008u;
            c.At = c.At + c.V0;
            c.V0 = (uint)(short)m.ReadU16(c.At + 6404u);
            c.V0 = 0u - c.V0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void rcos(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082054u);
            // Cosine is even, so a negative angle is only negated, with no sign flip afterwards.
            // The mask then reduces it modulo 4096.
            if ((int)c.A0 < 0)
            {
                c.A0 = 0u - c.A0;
            }
            c.A0 = c.A0 & 4095u;
            c.V0 = (uint)(((int)c.A0 < 2049) ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(((int)c.A0 < 1025) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    // Range 0..1024 reads entry 1024 - A0, so angle 0 reads entry 1024.
                    c.V0 = 1024u;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 1;
                    c.At = 2148139008u;
                    c.At = c.At + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.At + 10500u);
                    return;
                }
                c.V0 = 1024u;
                // Range 1025..2048: 8452 + 2*A0 equals 10500 + 2*(A0 - 1024), so this reads entry
                // A0 - 1024, negated. Angle 2048 reads entry 1024 negated.
                c.V0 = c.A0 << 1;
                c.At = 2148139008u;
                c.At = c.At + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.At + 8452u);
                c.V0 = 0u - c.V0;
                return;
            }
            c.V0 = (uint)(((int)c.A0 < 1025) ? 1 : 0);
            c.V0 = (uint)(((int)c.A0 < 3073) ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 3072u;
                // Range 3073..4095: 4356 + 2*A0 equals 10500 + 2*(A0 - 3072), so this reads entry
                // A0 - 3072 with a positive sign.
                c.V0 = c.A0 << 1;
                c.At = 2148139008u;
                c.At = c.At + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.At + 4356u);
                return;
            }
            // Range 2049..3072 reads entry 3072 - A0, negated. Angle 3072 reads entry 0.
            c.V0 = 3072u;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 1;
            c.At = 2148139008u;
            c.At = c.At + c.V0;
            c.V0 = (uint)(short)m.ReadU16(c.At + 10500u);
            c.V0 = 0u - c.V0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitGeom(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800820FCu);
            c.At = 2148139008u;
            // RA is held in a fixed memory word rather than on the stack while _patch_gte runs,
            // and is reloaded from that word afterwards. Only one activation can use that slot at
            // a time.
            m.WriteU32(c.At + 12564u, c.RA);
            c.RA = 0x8008210Cu;
            // call
            _patch_gte(c, m);
            c.RA = 2148139008u;
            c.RA = m.ReadU32(c.RA + 12564u);
            // Sets bit 30 of SR and keeps all other bits as they were.
            c.V0 = c.SR;
            c.V1 = 1073741824u;
            c.V0 = c.V0 | c.V1;
            c.SR = c.V0;
            // Loads fixed constants into Gte control registers 29, 30, 26, 27 and 28, then clears
            // 24 and 25. All of these writes come after the call to _patch_gte.
            c.T0 = 341u;
            Gte.WriteControl(29, c.T0);
            c.T0 = 256u;
            Gte.WriteControl(30, c.T0);
            c.T0 = 1000u;
            Gte.WriteControl(26, c.T0);
            c.T0 = 4294963102u;
            Gte.WriteControl(27, c.T0);
            c.T0 = 20971520u;
            Gte.WriteControl(28, c.T0);
            Gte.WriteControl(24, 0u);
            Gte.WriteControl(25, 0u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SquareRoot0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082184u);
            // The value read back from data register 31 selects the normalizing shift. A result of
            // 32 makes the routine return 0.
            Gte.Write(30, c.A0);
            c.V0 = Gte.Read(31);
            c.At = 32u;
            if (c.V0 != c.At)
            {
                c.T0 = c.V0 & 1u;
                c.At = 4294967294u;
                // The read-back value is rounded down to even. The result shift is (31 - even) >>
                // 1. For example, a value of 10 gives a result shift of 10.
                c.T2 = c.V0 & c.At;
                c.T1 = 31u;
                c.T1 = c.T1 - c.T2;
                c.T1 = (uint)((int)c.T1 >> 1);
                c.T3 = c.T2 - 24u;
                // Moves the input so that the even count lines up with 24. With a count of 10, A0
                // is shifted right by 14. With a count of 26, it is shifted left by 2.
                if ((int)c.T3 >= 0)
                {
                    c.T4 = c.A0 << ((int)c.T3 & 31);
                    c.T3 = 24u;
                }
                else
                {
                    c.T3 = 24u;
                    c.T3 = c.T3 - c.T2;
                    c.T4 = (uint)((int)c.A0 >> ((int)c.T3 & 31));
                }
                // The table at the base plus 12580 starts at index 64, so the shifted value has 64
                // subtracted before it is doubled into a byte offset.
                c.T4 = c.T4 - 64u;
                c.T4 = c.T4 << 1;
                c.T5 = 2148139008u;
                c.T5 = c.T5 + c.T4;
                c.T5 = (uint)(short)m.ReadU16(c.T5 + 12580u);
                // The table entry is scaled back up by the result shift and then divided by 4096
                // with an unsigned shift.
                c.T5 = c.T5 << ((int)c.T1 & 31);
                c.V0 = c.T5 >> 12;
                return;
            }
            c.V0 = 0u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void VectorNormalS(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082214u);
            // Reads three 32-bit components and writes the normalized result as three 16-bit
            // values at A1, A1+2 and A1+4.
            c.T0 = m.ReadU32(c.A0);
            c.T1 = m.ReadU32(c.A0 + 4u);
            c.T2 = m.ReadU32(c.A0 + 8u);
            // A3 holds the return address because VectorNormalCore does not touch A0, A1 or A3, so
            // A1 is still the output pointer after the call.
            c.A3 = c.RA;
            c.RA = 0x80082270u;
            // call
            VectorNormalCore(c, m);
            m.WriteU16(c.A1, (ushort)c.T0);
            m.WriteU16(c.A1 + 2u, (ushort)c.T1);
            m.WriteU16(c.A1 + 4u, (ushort)c.T2);
            c.RA = c.A3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void VectorNormal(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082228u);
            // Same as VectorNormalS, but the output is stored as three full 32-bit words.
            c.T0 = m.ReadU32(c.A0);
            c.T1 = m.ReadU32(c.A0 + 4u);
            c.T2 = m.ReadU32(c.A0 + 8u);
            c.A3 = c.RA;
            c.RA = 0x80082240u;
            // call
            VectorNormalCore(c, m);
            m.WriteU32(c.A1, c.T0);
            m.WriteU32(c.A1 + 4u, c.T1);
            m.WriteU32(c.A1 + 8u, c.T2);
            c.RA = c.A3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void VectorNormalSS(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082258u);
            // Reads three sign-extended 16-bit components and writes three 16-bit results.
            c.T0 = (uint)(short)m.ReadU16(c.A0);
            c.T1 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.T2 = (uint)(short)m.ReadU16(c.A0 + 4u);
            c.A3 = c.RA;
            c.RA = 0x80082270u;
            // call
            VectorNormalCore(c, m);
            m.WriteU16(c.A1, (ushort)c.T0);
            m.WriteU16(c.A1 + 2u, (ushort)c.T1);
            m.WriteU16(c.A1 + 4u, (ushort)c.T2);
            c.RA = c.A3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void VectorNormalCore(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082288u);
            // Input comes in T0–T2 and output goes out in T0–T2. The first Gte operation's three
            // outputs are summed into V0, which then goes through the same even-count
            // normalization as SquareRoot0.
            Gte.Write(9, c.T0);
            Gte.Write(10, c.T1);
            Gte.Write(11, c.T2);
            Gte.Execute(1252000808u);
            c.T3 = Gte.Read(25);
            c.T4 = Gte.Read(26);
            c.T5 = Gte.Read(27);
            c.T3 = c.T3 + c.T4;
            c.V0 = c.T3 + c.T5;
            Gte.Write(30, c.V0);
            c.V1 = Gte.Read(31);
            c.At = 4294967294u;
            c.V1 = c.V1 & c.At;
            c.T6 = 31u;
            c.T6 = c.T6 - c.V1;
            c.T6 = (uint)((int)c.T6 >> 1);
            c.T3 = c.V1 - 24u;
            if ((int)c.T3 >= 0)
            {
                c.T4 = c.V0 << ((int)c.T3 & 31);
            }
            else
            {
                c.T3 = 24u;
                c.T3 = c.T3 - c.V1;
                c.T4 = (uint)((int)c.V0 >> ((int)c.T3 & 31));
            }
            c.T4 = c.T4 - 64u;
            c.T4 = c.T4 << 1;
            c.T5 = 2148139008u;
            c.T5 = c.T5 + c.T4;
            // Looks up a factor in a second table at the base plus 12984, indexed from 64 like the
            // root table. The factor is written to data register 8 ahead of the second Gte
            // operation on the original components.
            c.T5 = (uint)(short)m.ReadU16(c.T5 + 12984u);
            Gte.Write(8, c.T5);
            Gte.Write(9, c.T0);
            Gte.Write(10, c.T1);
            Gte.Write(11, c.T2);
            Gte.Execute(1267728445u);
            c.T0 = Gte.Read(25);
            c.T1 = Gte.Read(26);
            c.T2 = Gte.Read(27);
            // Each output component is shifted right arithmetically by (31 - even count) >> 1, so
            // its sign is kept.
            c.T0 = (uint)((int)c.T0 >> ((int)c.T6 & 31));
            c.T1 = (uint)((int)c.T1 >> ((int)c.T6 & 31));
            c.T2 = (uint)((int)c.T2 >> ((int)c.T6 & 31));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CompMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082348u);
            // The first matrix at A0 goes into control registers 0–4 and stays there after return.
            // The second matrix's three columns are transformed one at a time, and the products
            // are stored row-major at A2.
            c.T0 = m.ReadU32(c.A0);
            c.T1 = m.ReadU32(c.A0 + 4u);
            c.T2 = m.ReadU32(c.A0 + 8u);
            c.T3 = m.ReadU32(c.A0 + 12u);
            c.T4 = m.ReadU32(c.A0 + 16u);
            Gte.WriteControl(0, c.T0);
            Gte.WriteControl(1, c.T1);
            Gte.WriteControl(2, c.T2);
            Gte.WriteControl(3, c.T3);
            Gte.WriteControl(4, c.T4);
            // Column 0: the halfword at +0 goes in the low half and the high half of the word at
            // +4 (the halfword at +6) goes in the high half. Data register 1 gets the word at +12.
            c.T0 = (uint)m.ReadU16(c.A1);
            c.T1 = m.ReadU32(c.A1 + 4u);
            c.T2 = m.ReadU32(c.A1 + 12u);
            c.At = 4294901760u;
            c.T1 = c.T1 & c.At;
            c.T0 = c.T0 | c.T1;
            Gte.Write(0, c.T0);
            Gte.Write(1, c.T2);
            Gte.Execute(1246257170u);
            // Column 1 takes the halfwords at +2 and +8 plus the sign-extended halfword at +14.
            c.T0 = (uint)m.ReadU16(c.A1 + 2u);
            c.T1 = m.ReadU32(c.A1 + 8u);
            c.T2 = (uint)(short)m.ReadU16(c.A1 + 14u);
            c.T1 = c.T1 << 16;
            c.T0 = c.T0 | c.T1;
            c.T3 = Gte.Read(9);
            c.T4 = Gte.Read(10);
            c.T5 = Gte.Read(11);
            Gte.Write(0, c.T0);
            Gte.Write(1, c.T2);
            Gte.Execute(1246257170u);
            // Column 2 takes the halfword at +4, the high half of the word at +8 (the halfword at
            // +10), and the word at +16.
            c.T0 = (uint)m.ReadU16(c.A1 + 4u);
            c.T1 = m.ReadU32(c.A1 + 8u);
            c.T2 = m.ReadU32(c.A1 + 16u);
            c.At = 4294901760u;
            c.T1 = c.T1 & c.At;
            c.T0 = c.T0 | c.T1;
            c.T6 = Gte.Read(9);
            c.T7 = Gte.Read(10);
            c.T8 = Gte.Read(11);
            Gte.Write(0, c.T0);
            Gte.Write(1, c.T2);
            Gte.Execute(1246257170u);
            // Results are packed as pairs of 16-bit values. Word 0 holds row 0 of columns 0 and 1,
            // word 12 holds row 2 of columns 0 and 1, and offset 16 holds row 2 of column 2.
            c.T3 = c.T3 & 65535u;
            c.T6 = c.T6 << 16;
            c.T6 = c.T6 | c.T3;
            m.WriteU32(c.A2, c.T6);
            c.T5 = c.T5 & 65535u;
            c.T8 = c.T8 << 16;
            c.T8 = c.T8 | c.T5;
            m.WriteU32(c.A2 + 12u, c.T8);
            c.T0 = Gte.Read(9);
            c.T1 = Gte.Read(10);
            m.WriteU32(c.A2 + 16u, Gte.StoreWord(11));
            // A1's translation is packed from its low 16 bits and put through A0's matrix. The
            // result is then added to A0's translation to form the output translation.
            c.T5 = (uint)m.ReadU16(c.A1 + 20u);
            c.T6 = m.ReadU32(c.A1 + 24u);
            c.T2 = m.ReadU32(c.A1 + 28u);
            c.T6 = c.T6 << 16;
            c.T5 = c.T5 | c.T6;
            Gte.Write(0, c.T5);
            Gte.Write(1, c.T2);
            Gte.Execute(1246257170u);
            c.T4 = c.T4 << 16;
            c.T0 = c.T0 & 65535u;
            c.T0 = c.T0 | c.T4;
            // Word 4 holds row 0 of column 2 and row 1 of column 0. Word 8 holds row 1 of columns
            // 1 and 2. Every row of the result is now stored.
            m.WriteU32(c.A2 + 4u, c.T0);
            c.T7 = c.T7 & 65535u;
            c.T1 = c.T1 << 16;
            c.T1 = c.T1 | c.T7;
            m.WriteU32(c.A2 + 8u, c.T1);
            c.T0 = Gte.Read(25);
            c.T1 = Gte.Read(26);
            c.T2 = Gte.Read(27);
            // All of A1's matrix data and A0's translation are read before stores that overlap
            // them, so A2 may equal A0 or A1.
            c.T3 = m.ReadU32(c.A0 + 20u);
            c.T4 = m.ReadU32(c.A0 + 24u);
            c.T5 = m.ReadU32(c.A0 + 28u);
            c.T0 = c.T0 + c.T3;
            c.T1 = c.T1 + c.T4;
            c.T2 = c.T2 + c.T5;
            m.WriteU32(c.A2 + 20u, c.T0);
            m.WriteU32(c.A2 + 24u, c.T1);
            m.WriteU32(c.A2 + 28u, c.T2);
            c.V0 = c.A2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyMatrixLV(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800824A8u);
            c.T0 = m.ReadU32(c.A0);
            c.T1 = m.ReadU32(c.A0 + 4u);
            c.T2 = m.ReadU32(c.A0 + 8u);
            c.T3 = m.ReadU32(c.A0 + 12u);
            c.T4 = m.ReadU32(c.A0 + 16u);
            Gte.WriteControl(0, c.T0);
            Gte.WriteControl(1, c.T1);
            Gte.WriteControl(2, c.T2);
            Gte.WriteControl(3, c.T3);
            Gte.WriteControl(4, c.T4);
            c.T0 = m.ReadU32(c.A1);
            c.T1 = m.ReadU32(c.A1 + 4u);
            c.T2 = m.ReadU32(c.A1 + 8u);
            // Each 32-bit component is split on its magnitude into a high part (value >> 15) and a
            // low part (value & 32767), both carrying the input's sign. For example, -40000 gives
            // a high part of -1 and a low part of -7232, and 100000 gives 3 and 1696.
            if ((int)c.T0 < 0)
            {
                c.T0 = 0u - c.T0;
                c.T3 = (uint)((int)c.T0 >> 15);
                c.T3 = 0u - c.T3;
                c.T0 = c.T0 & 32767u;
                c.T0 = 0u - c.T0;
            }
            else
            {
                c.T3 = (uint)((int)c.T0 >> 15);
                c.T0 = c.T0 & 32767u;
            }
            if ((int)c.T1 < 0)
            {
                c.T1 = 0u - c.T1;
                c.T4 = (uint)((int)c.T1 >> 15);
                c.T4 = 0u - c.T4;
                c.T1 = c.T1 & 32767u;
                c.T1 = 0u - c.T1;
            }
            else
            {
                c.T4 = (uint)((int)c.T1 >> 15);
                c.T1 = c.T1 & 32767u;
            }
            if ((int)c.T2 < 0)
            {
                c.T2 = 0u - c.T2;
                c.T5 = (uint)((int)c.T2 >> 15);
                c.T5 = 0u - c.T5;
                c.T2 = c.T2 & 32767u;
                c.T2 = 0u - c.T2;
            }
            else
            {
                c.T5 = (uint)((int)c.T2 >> 15);
                c.T2 = c.T2 & 32767u;
            }
            // The high parts are transformed first and their results saved in T3–T5. The low parts
            // then go through a second operation.
            Gte.Write(9, c.T3);
            Gte.Write(10, c.T4);
            Gte.Write(11, c.T5);
            Gte.Execute(1245831186u);
            c.T3 = Gte.Read(25);
            c.T4 = Gte.Read(26);
            c.T5 = Gte.Read(27);
            Gte.Write(9, c.T0);
            Gte.Write(10, c.T1);
            Gte.Write(11, c.T2);
            Gte.Execute(1246355474u);
            // Each high-part result is multiplied by 8. The shift is applied to the magnitude and
            // the sign restored afterwards.
            if ((int)c.T3 < 0)
            {
                c.T3 = 0u - c.T3;
                c.T3 = c.T3 << 3;
                c.T3 = 0u - c.T3;
            }
            else
            {
                c.T3 = c.T3 << 3;
            }
            if ((int)c.T4 < 0)
            {
                c.T4 = 0u - c.T4;
                c.T4 = c.T4 << 3;
                c.T4 = 0u - c.T4;
            }
            else
            {
                c.T4 = c.T4 << 3;
            }
            if ((int)c.T5 < 0)
            {
                c.T5 = 0u - c.T5;
                c.T5 = c.T5 << 3;
                c.T5 = 0u - c.T5;
            }
            else
            {
                c.T5 = c.T5 << 3;
            }
            c.T0 = Gte.Read(25);
            c.T1 = Gte.Read(26);
            c.T2 = Gte.Read(27);
            // The scaled high-part results are added to the low-part results, giving three 32-bit
            // output words. V0 returns the output pointer.
            c.T0 = c.T0 + c.T3;
            c.T1 = c.T1 + c.T4;
            c.T2 = c.T2 + c.T5;
            m.WriteU32(c.A2, c.T0);
            m.WriteU32(c.A2 + 4u, c.T1);
            m.WriteU32(c.A2 + 8u, c.T2);
            c.V0 = c.A2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyRotMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082608u);
            // Does not load a matrix, so it applies whatever control registers 0–4 hold from an
            // earlier call such as ApplyMatrix or CompMatrix. It reads a packed 16-bit vector of
            // two words.
            c.T0 = m.ReadU32(c.A0);
            c.T1 = m.ReadU32(c.A0 + 4u);
            Gte.Write(0, c.T0);
            Gte.Write(1, c.T1);
            Gte.Execute(1246257170u);
            m.WriteU32(c.A1, Gte.StoreWord(9));
            m.WriteU32(c.A1 + 4u, Gte.StoreWord(10));
            m.WriteU32(c.A1 + 8u, Gte.StoreWord(11));
            c.V0 = c.A1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082638u);
            c.T0 = m.ReadU32(c.A0);
            c.T1 = m.ReadU32(c.A0 + 4u);
            c.T2 = m.ReadU32(c.A0 + 8u);
            c.T3 = m.ReadU32(c.A0 + 12u);
            c.T4 = m.ReadU32(c.A0 + 16u);
            Gte.WriteControl(0, c.T0);
            Gte.WriteControl(1, c.T1);
            Gte.WriteControl(2, c.T2);
            Gte.WriteControl(3, c.T3);
            Gte.WriteControl(4, c.T4);
            // Loads A0's matrix into the control registers and leaves it there. It then transforms
            // the two-word packed vector at A1 and stores three 32-bit results at A2.
            Gte.LoadWord(0, m.ReadU32(c.A1));
            Gte.LoadWord(1, m.ReadU32(c.A1 + 4u));
            Gte.Execute(1246257170u);
            m.WriteU32(c.A2, Gte.StoreWord(25));
            m.WriteU32(c.A2 + 4u, Gte.StoreWord(26));
            m.WriteU32(c.A2 + 8u, Gte.StoreWord(27));
            c.V0 = c.A2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TransMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082688u);
            // Copies only the three translation words from A1 into offsets 20, 24 and 28 of the
            // matrix at A0. The rotation part is untouched, and V0 returns A0.
            c.T0 = m.ReadU32(c.A1);
            c.T1 = m.ReadU32(c.A1 + 4u);
            c.T2 = m.ReadU32(c.A1 + 8u);
            m.WriteU32(c.A0 + 20u, c.T0);
            m.WriteU32(c.A0 + 24u, c.T1);
            m.WriteU32(c.A0 + 28u, c.T2);
            c.V0 = c.A0;
        }
    }
}
