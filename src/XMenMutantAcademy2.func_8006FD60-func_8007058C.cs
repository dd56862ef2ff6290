/*
 * Builds a fixed-point transform block and publishes a copy of it, measures and formats a timing
 * readout, loads colour-matrix state from record tables, applies a display width, and looks up or
 * toggles entries in shared tables. Every function takes the register context c and memory m,
 * reads arguments from A0–A3 and returns in V0; those that call others save RA and saved registers
 * in a stack frame and restore them before leaving. func_80070370 writes the width index at
 * GP+1836 that func_8006FD60 later uses to pick a scale factor, and the flag at GP+4188 selects
 * alternative constants in both func_8006FD60 and func_80070004. func_80070228 drives
 * func_800701C4 three times. func_80070444 and func_800704A8 index the same 172-byte record table
 * that func_80070228 checks.
 */
namespace Recompiled
{
    using RecompOne.Runtime.Diagnostics;
    /// <summary>
    /// Static entry points for PSX MIPS functions.
    /// </summary>
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Fills the 32-byte block at 0x800E8680 from a template, scales and adjusts it, computes
        /// its translation and copies the result to 0x800E20A0. S0–S6 and RA live in a 72-byte
        /// frame and are restored before return, and the word at GP+4192 is cleared on exit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8006FD60(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x8006FD60u);
            c.SP = c.SP - 72;
            m.WriteU32(c.SP + 60, c.S5);
            c.S5 = 0x800F0000u;
            // The word at GP+1832 becomes SetGeomScreen's argument, so it is loaded before A0 is
            // reused.
            c.A0 = m.ReadU32(c.GP + 1832);
            c.V0 = 0x800A0000u;
            m.WriteU32(c.SP + 68, c.RA);
            m.WriteU32(c.SP + 64, c.S6);
            m.WriteU32(c.SP + 56, c.S4);
            m.WriteU32(c.SP + 52, c.S3);
            m.WriteU32(c.SP + 48, c.S2);
            m.WriteU32(c.SP + 44, c.S1);
            m.WriteU32(c.SP + 40, c.S0);
            // Copies eight words from the template at 0x800A26D4 into the working block at
            // S5-31104, two words per step. This function never writes the template, so each call
            // starts from the same values.
            c.T2 = c.V0 + 9940;
            c.T1 = c.S5 - 31104;
            c.A3 = m.ReadU32(c.T2);
            c.T0 = m.ReadU32(c.T2 + 4);
            m.WriteU32(c.T1, c.A3);
            m.WriteU32(c.T1 + 4, c.T0);
            c.A3 = m.ReadU32(c.T2 + 8);
            c.T0 = m.ReadU32(c.T2 + 12);
            m.WriteU32(c.T1 + 8, c.A3);
            m.WriteU32(c.T1 + 12, c.T0);
            c.A3 = m.ReadU32(c.T2 + 16);
            c.T0 = m.ReadU32(c.T2 + 20);
            m.WriteU32(c.T1 + 16, c.A3);
            m.WriteU32(c.T1 + 20, c.T0);
            c.A3 = m.ReadU32(c.T2 + 24);
            c.T0 = m.ReadU32(c.T2 + 28);
            m.WriteU32(c.T1 + 24, c.A3);
            m.WriteU32(c.T1 + 28, c.T0);
            // S3 keeps the block address across the calls below, because argument registers are
            // overwritten by each call.
            c.S3 = c.S5 - 31104;
            c.RA = 0x8006FDE0u;
            SetGeomScreen(c, m);
            c.A0 = c.S3;
            c.V0 = 0x800D0000u;
            c.S4 = c.V0 + 28312;
            c.S6 = c.SP + 24;
            c.A1 = c.S6;
            // The signed halfwords at S4+14, +16 and +18 are negated into S2, S0 and S1, saved
            // registers that survive ScaleMatrix. The halfwords at +20, +22 and +24 are
            // sign-extended into the three-word vector at SP+24, which ScaleMatrix receives in A1.
            c.S2 = (uint)(short)m.ReadU16(c.S4 + 14);
            c.V0 = (uint)(short)m.ReadU16(c.S4 + 20);
            c.V1 = (uint)(short)m.ReadU16(c.S4 + 22);
            c.A2 = (uint)(short)m.ReadU16(c.S4 + 24);
            c.S2 = 0u - c.S2;
            m.WriteU32(c.SP + 24, c.V0);
            m.WriteU32(c.SP + 28, c.V1);
            m.WriteU32(c.SP + 32, c.A2);
            c.S0 = (uint)(short)m.ReadU16(c.S4 + 16);
            c.S1 = (uint)(short)m.ReadU16(c.S4 + 18);
            c.S0 = 0u - c.S0;
            c.S1 = 0u - c.S1;
            c.RA = 0x8006FE28u;
            ScaleMatrix(c, m);
            // The negated values are packed as three halfwords at SP+16 and passed with the block
            // to func_80083038.
            c.A0 = c.SP + 16;
            c.A1 = c.S3;
            m.WriteU16(c.SP + 16, (ushort)c.S2);
            m.WriteU16(c.SP + 18, (ushort)c.S0);
            m.WriteU16(c.SP + 20, (ushort)c.S1);
            c.RA = 0x8006FE40u;
            func_80083038(c, m);
            // Picks a scale factor from the four-word table at 0x800A26F4, right after the
            // template, indexed by the value at GP+1836 that func_80070370 sets to 0–3. Index 2
            // reads offset 8.
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 + 9972;
            c.V1 = m.ReadU32(c.GP + 1836);
            c.A0 = (uint)(short)m.ReadU16(c.S5 - 31104);
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // Each of the first three halfwords (offsets 0, 2, 4) is multiplied by the factor and
            // shifted right 12, so 4096 acts as 1.0. A factor of 4096 leaves 1000 as 1000, and
            // 2048 gives 500. Only the low 16 bits are stored back.
            long a = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.A0 = c.LO; c.A0 = (uint)((int)c.A0 >> 12);
            m.WriteU16(c.S5 - 31104, (ushort)c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 2);
            c.V0 = m.ReadU32(c.V1);
            long e = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)e;
            c.HI = (uint)(e >> 32);
            c.A0 = c.LO; c.A0 = (uint)((int)c.A0 >> 12);
            m.WriteU16(c.S3 + 2, (ushort)c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 4);
            c.V0 = m.ReadU32(c.V1);
            long g = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)g;
            c.HI = (uint)(g >> 32);
            // GP+4188 is read before the last shift. When it is zero, the halfwords at offsets 6,
            // 8 and 10 are left as they are.
            c.V0 = m.ReadU32(c.GP + 4188);
            c.A0 = c.LO; c.A0 = (uint)((int)c.A0 >> 12);
            if (c.V0 == 0)
            {
            m.WriteU16(c.S3 + 4, (ushort)c.A0); }
            else
            {
            // Each value x becomes (x*17 + x*17*256) >> 12, which is x*4369 >> 12, about x*1.067.
            // For example, 4096 becomes 4369.
            m.WriteU16(c.S3 + 4, (ushort)c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 6);
            c.V0 = c.A0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 8;
            c.A0 = c.V0 + c.V1; c.A0 = (uint)((int)c.A0 >> 12);
            m.WriteU16(c.S3 + 6, (ushort)c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 8);
            c.V0 = c.A0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 8;
            c.A0 = c.V0 + c.V1; c.A0 = (uint)((int)c.A0 >> 12);
            m.WriteU16(c.S3 + 8, (ushort)c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 10);
            c.V0 = c.A0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 8;
            c.A0 = c.V0 + c.V1; c.A0 = (uint)((int)c.A0 >> 12);
            m.WriteU16(c.S3 + 10, (ushort)c.A0); }
            // When the signed halfword at 0x800E857E equals 512, the halfwords at offsets 6, 8 and
            // 10 are doubled, after any 4369 scaling above.
            c.V0 = 0x800F0000u;
            c.V1 = (uint)(short)m.ReadU16(c.V0 - 31362);
            c.V0 = 512;
            if (c.V1 != c.V0)
            {
            c.A0 = c.S3; }
            else
            {
            c.A0 = c.S3;
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 6);
            c.A0 = c.A0 << 1;
            m.WriteU16(c.S3 + 6, (ushort)c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 8);
            c.A0 = c.A0 << 1;
            m.WriteU16(c.S3 + 8, (ushort)c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 10);
            c.A0 = c.A0 << 1;
            m.WriteU16(c.S3 + 10, (ushort)c.A0);
            c.A0 = c.S3; }
            // Builds a second vector at SP+24 from the negated halfwords at S4+8, +10 and +12.
            // ApplyMatrixLV gets the block in A0, this vector in A1 and block+20 as its output in
            // A2, so the result lands inside the block. The word at block+32 is zeroed beforehand.
            c.A1 = c.S6;
            c.V0 = (uint)(short)m.ReadU16(c.S4 + 8);
            c.A2 = c.A0 + 20;
            m.WriteU32(c.A0 + 32, 0);
            c.V0 = 0u - c.V0;
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S4 + 10);
            c.V1 = (uint)(short)m.ReadU16(c.S4 + 12);
            c.V0 = 0u - c.V0;
            c.V1 = 0u - c.V1;
            m.WriteU32(c.SP + 28, c.V0);
            m.WriteU32(c.SP + 32, c.V1);
            c.RA = 0x8006FF8Cu;
            ApplyMatrixLV(c, m);
            // RA and S6 are reloaded early. The finished block is then copied to 0x800E20A0 with
            // the same two-word pattern as the first copy.
            c.RA = m.ReadU32(c.SP + 68);
            c.S6 = m.ReadU32(c.SP + 64);
            c.V0 = 0x800E0000u;
            c.T2 = c.S5 - 31104;
            c.T1 = c.V0 + 8352;
            c.A3 = m.ReadU32(c.T2);
            c.T0 = m.ReadU32(c.T2 + 4);
            m.WriteU32(c.T1, c.A3);
            m.WriteU32(c.T1 + 4, c.T0);
            c.A3 = m.ReadU32(c.T2 + 8);
            c.T0 = m.ReadU32(c.T2 + 12);
            m.WriteU32(c.T1 + 8, c.A3);
            m.WriteU32(c.T1 + 12, c.T0);
            c.A3 = m.ReadU32(c.T2 + 16);
            c.T0 = m.ReadU32(c.T2 + 20);
            m.WriteU32(c.T1 + 16, c.A3);
            m.WriteU32(c.T1 + 20, c.T0);
            c.A3 = m.ReadU32(c.T2 + 24);
            c.T0 = m.ReadU32(c.T2 + 28);
            m.WriteU32(c.T1 + 24, c.A3);
            m.WriteU32(c.T1 + 28, c.T0);
            c.S5 = m.ReadU32(c.SP + 60);
            c.S4 = m.ReadU32(c.SP + 56);
            c.S3 = m.ReadU32(c.SP + 52);
            c.S2 = m.ReadU32(c.SP + 48);
            c.S1 = m.ReadU32(c.SP + 44);
            c.S0 = m.ReadU32(c.SP + 40);
            m.WriteU32(c.GP + 4192, 0);
            c.SP = c.SP + 72;
        }

        /// <summary>
        /// Counts calls in the word at GP+1872. On the hundredth call it samples VSync(-1), takes
        /// the difference from the previous sample at GP+4016, stores a rate at GP+1820 and formats
        /// two readouts into the buffer at 0x800E86B0. V0 returns that buffer address on every
        /// call, whether or not the buffer was rewritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80070004(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x80070004u);
            c.SP = c.SP - 32;
            c.V0 = m.ReadU32(c.GP + 1872);
            c.V1 = 100;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.GP + 1872, c.V0);
            // The test is for equality, and the counter returns to 0 only on the path that reaches
            // 100, so the other 99 calls do only the increment.
            if (c.V0 != c.V1)
            {
            c.V0 = 0x800F0000u; }
            else
            {
            c.V0 = 0x800F0000u;
            c.A0 = 0xFFFFFFFFu;
            c.RA = 0x80070038u;
            VSync(c, m);
            // The first dividend is 5000 when GP+4188 is nonzero and 6000 otherwise. The VSync
            // sample goes to S2 so it survives the later calls.
            c.V1 = m.ReadU32(c.GP + 4188);
            if (c.V1 == 0)
            {
            c.S2 = c.V0; }
            else
            {
            c.S2 = c.V0;
            c.V1 = m.ReadU32(c.GP + 4016);
            c.V0 = 5000; goto L0; }
            c.V1 = m.ReadU32(c.GP + 4016);
            c.V0 = 6000;
            L0:
            c.V1 = c.S2 - c.V1;
            // Here elapsed is the new sample minus the baseline. C# integer division throws for
            // int.MinValue / -1, so that case gets the MIPS result (LO = int.MinValue, HI = 0)
            // directly. A zero divisor skips the division, leaving LO as it was.
            if (c.V1 != 0)
            {
            if (c.V0 == 0x80000000u && c.V1 == 0xFFFFFFFFu)
            {
                c.LO = 0x80000000u; c.HI = 0;
            }
            else
            {
                c.LO = (uint)((int)c.V0 / (int)c.V1); c.HI = (uint)((int)c.V0 % (int)c.V1);
            }
            }
            if (c.V1 == 0)
            {
                Bios.Break(c, m);
            }
            // Bios.Break is called for a zero divisor, and also for a divisor of -1 with a
            // dividend of int.MinValue. The same guarded pattern repeats for the next two
            // divisions.
            c.At = 0xFFFFFFFFu;
            if (c.V1 != c.At)
            {
            c.At = 0x80000000u; }
            else
            {
            c.At = 0x80000000u;
            if (c.V0 == c.At)
            {
                Bios.Break(c, m); }
            }
            // For example, an elapsed of 120 with GP+4188 zero stores 6000/120 = 50 at GP+1820.
            c.V0 = c.LO;
            m.WriteU32(c.GP + 1820, c.V0);
            // A2 becomes 6000/elapsed using 6000 whatever GP+4188 holds, and it is sprintf's first
            // value.
            c.V0 = m.ReadU32(c.GP + 4016);
            c.A2 = 6000;
            c.V0 = c.S2 - c.V0;
            if (c.V0 != 0)
            {
            if (c.A2 == 0x80000000u && c.V0 == 0xFFFFFFFFu)
            {
                c.LO = 0x80000000u; c.HI = 0;
            }
            else
            {
                c.LO = (uint)((int)c.A2 / (int)c.V0); c.HI = (uint)((int)c.A2 % (int)c.V0);
            }
            }
            if (c.V0 == 0)
            {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (c.V0 != c.At)
            {
            c.At = 0x80000000u; }
            else
            {
            c.At = 0x80000000u;
            if (c.A2 == c.At)
            {
                Bios.Break(c, m); }
            }
            c.A2 = c.LO;
            // 589824 | 10176 = 600000, a hundred times 6000, so 600000/elapsed keeps two more
            // decimal digits.
            c.T0 = 589824;
            c.T0 = c.T0 | 10176;
            if (c.V0 != 0)
            {
            if (c.T0 == 0x80000000u && c.V0 == 0xFFFFFFFFu)
            {
                c.LO = 0x80000000u; c.HI = 0;
            }
            else
            {
                c.LO = (uint)((int)c.T0 / (int)c.V0); c.HI = (uint)((int)c.T0 % (int)c.V0);
            }
            }
            if (c.V0 == 0)
            {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (c.V0 != c.At)
            {
            c.At = 0x80000000u; }
            else
            {
            c.At = 0x80000000u;
            if (c.T0 == c.At)
            {
                Bios.Break(c, m); }
            }
            c.T0 = c.LO;
            // Multiplying by 0x51EB851F, taking HI, shifting right 5 and subtracting the sign bit
            // gives q = T0/100 truncated toward zero. The shifts and adds then build 100*q as
            // ((3q*8)+q)*4, and A3 = T0 - 100q is the remainder. For example, elapsed 130 gives A2
            // = 46 and 600000/130 = 4615, so A3 = 15.
            c.S1 = 1374355456;
            c.S1 = c.S1 | 34079;
            long a = (long)(int)c.T0 * (long)(int)c.S1;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            // sprintf writes into the buffer at S0, using the format at A1 with A2 and A3 as its
            // two values.
            c.S0 = 0x800F0000u;
            c.S0 = c.S0 - 31056;
            c.A0 = c.S0;
            c.A1 = 0x800A0000u;
            c.A1 = c.A1 - 23612;
            c.V1 = c.HI; c.V0 = (uint)((int)c.V1 >> 5);
            c.V1 = (uint)((int)c.T0 >> 31);
            c.V0 = c.V0 - c.V1;
            c.A3 = c.V0 << 1;
            c.A3 = c.A3 + c.V0;
            c.A3 = c.A3 << 3;
            c.A3 = c.A3 + c.V0;
            c.A3 = c.A3 << 2;
            c.A3 = c.T0 - c.A3;
            c.RA = 0x8007014Cu;
            sprintf(c, m);
            // The second string is appended: sprintf's return in V0, the character count, is added
            // to the buffer start. Its values are elapsed/100 in A2 and elapsed%100 in A3,
            // computed by the same multiply; elapsed 130 gives 1 and 30.
            c.A3 = m.ReadU32(c.GP + 4016);
            c.A3 = c.S2 - c.A3;
            long e = (long)(int)c.A3 * (long)(int)c.S1;
            c.LO = (uint)e;
            c.HI = (uint)(e >> 32);
            c.A0 = c.V0 + c.S0;
            c.A1 = 0x800A0000u;
            c.A1 = c.A1 - 23600;
            c.V0 = (uint)((int)c.A3 >> 31);
            c.V1 = c.HI; c.A2 = (uint)((int)c.V1 >> 5);
            c.A2 = c.A2 - c.V0;
            c.V0 = c.A2 << 1;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 2;
            c.A3 = c.A3 - c.V0;
            c.RA = 0x80070194u;
            sprintf(c, m);
            // Resets the counter and takes a fresh VSync(-1) sample as the next baseline, so time
            // spent formatting is left out of the next measurement.
            m.WriteU32(c.GP + 1872, 0);
            c.A0 = 0xFFFFFFFFu;
            c.RA = 0x800701A0u;
            VSync(c, m);
            m.WriteU32(c.GP + 4016, c.V0);
            c.V0 = 0x800F0000u; }
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            // Both paths reach here with V0 = 0x800F0000, so the result is the buffer address.
            c.V0 = c.V0 - 31056;
            c.SP = c.SP + 32;
        }

        /// <summary>
        /// Negates the three words at A1, A1+8 and A1+16 and stores them as halfwords in six-byte
        /// slot A0 of the vector table at 0x800E2008; slot 2 starts at +12. It then normalizes that
        /// slot in place by passing it as both arguments to VectorNormalSS. Only the low 16 bits of
        /// each negated word are kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800701C4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x800701C4u);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.A2 = m.ReadU32(c.A1);
            c.A1 = c.A1 + 8;
            c.V1 = 0x800E0000u;
            c.V1 = c.V1 + 8200;
            // Computes A0*6 as ((A0*2)+A0)*2.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 + c.V1;
            c.V1 = m.ReadU32(c.A1);
            c.A0 = m.ReadU32(c.A1 + 8);
            c.A2 = 0u - c.A2;
            c.V1 = 0u - c.V1;
            c.A0 = 0u - c.A0;
            m.WriteU16(c.V0 + 4, (ushort)c.A0);
            // A0 and A1 both receive the slot address.
            c.A0 = c.V0; c.A1 = c.A0;
            m.WriteU16(c.V0, (ushort)c.A2);
            m.WriteU16(c.V0 + 2, (ushort)c.V1);
            c.RA = 0x80070218u;
            VectorNormalSS(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Loads colour state for record A0: three vectors via func_800701C4, a 3x3 matrix via
        /// SetColorMatrix and a back colour via SetBackColor. For a nonzero A0, the 172-byte record
        /// at 0x800E9490 + 172*A0 must have a nonzero word at +132, or nothing is loaded. Index 0
        /// skips that check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80070228(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x80070228u);
            c.SP = c.SP - 24;
            c.A1 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            if (c.A1 == 0)
            {
            m.WriteU32(c.SP + 16, c.S0); }
            else
            {
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = 0x800F0000u;
            c.V0 = c.V0 - 27504;
            // Computes 172*A0 as ((A0*3*4 - A0)*4 - A0)*4, that is 11a, then 43a, then 172a.
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 132);
            if (c.V0 == 0)
            {
                goto L0; } }
            c.A0 = 0;
            // The source record is at 0x800ABF18 + 224*A0, with 224*A0 built as (A0*8 - A0)*32.
            // Its three 48-byte groups start at +36, +84 and +132, and the words at +0, +8 and +16
            // of each group form one vector.
            c.S0 = c.A1 << 3;
            c.S0 = c.S0 - c.A1;
            c.S0 = c.S0 << 5;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 16616;
            c.S0 = c.S0 + c.V0;
            c.A1 = c.S0 + 36;
            c.RA = 0x80070298u;
            func_800701C4(c, m);
            c.A0 = 1;
            c.A1 = c.S0 + 84;
            c.RA = 0x800702A4u;
            func_800701C4(c, m);
            c.A0 = 2;
            c.A1 = c.S0 + 132;
            c.RA = 0x800702B0u;
            func_800701C4(c, m);
            // The unsigned halfwords at +60/+68/+76, +108/+116/+124 and +156/+164/+172 are
            // multiplied by 16, so 255 becomes 4080. They are written into the matrix at
            // 0x800E8558 so that each group fills one column, at offsets 0/6/12, 2/8/14 and
            // 4/10/16.
            c.V0 = (uint)m.ReadU16(c.S0 + 60);
            c.A0 = 0x800F0000u;
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 - 31400, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 68);
            c.A0 = c.A0 - 31400;
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 + 6, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 76);
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 + 12, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 108);
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 + 2, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 116);
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 124);
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 + 14, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 156);
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 + 4, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 164);
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 + 10, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 172);
            c.V0 = c.V0 << 4;
            m.WriteU16(c.A0 + 16, (ushort)c.V0);
            // A0 still holds the matrix address here.
            c.RA = 0x80070344u;
            SetColorMatrix(c, m);
            // The words at +12, +20 and +28 are shifted right arithmetically by 4, dividing by 16
            // and rounding down, before SetBackColor.
            c.A0 = m.ReadU32(c.S0 + 12);
            c.A1 = m.ReadU32(c.S0 + 20);
            c.A2 = m.ReadU32(c.S0 + 28);
            c.A0 = (uint)((int)c.A0 >> 4);
            c.A1 = (uint)((int)c.A1 >> 4);
            c.A2 = (uint)((int)c.A2 >> 4);
            c.RA = 0x80070360u;
            SetBackColor(c, m);
            L0:
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Applies a width A0 and a value A1: records an index for four widths, clears an area when
        /// the width grows, and resets the geometry offset and screen value. It then calls
        /// func_800705A0 with the same two arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80070370(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x80070370u);
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 28, c.S1);
            c.S1 = c.A1;
            // Widths 320, 384, 512 and 640 set GP+1836 to 0, 1, 2 and 3. Any other width leaves
            // the previous index, which func_8006FD60 uses to choose its scale factor.
            c.V0 = 320;
            if (c.S0 != c.V0)
            {
            m.WriteU32(c.SP + 32, c.RA); }
            else
            {
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.GP + 1836, 0); }
            c.V0 = 384;
            if (c.S0 != c.V0)
            {
            c.V0 = 512; }
            else
            {
            c.V0 = 512;
            c.V0 = 1;
            m.WriteU32(c.GP + 1836, c.V0);
            c.V0 = 512; }
            if (c.S0 != c.V0)
            {
            c.V0 = 640; }
            else
            {
            c.V0 = 640;
            c.V0 = 2;
            m.WriteU32(c.GP + 1836, c.V0);
            c.V0 = 640; }
            if (c.S0 != c.V0)
            {
            c.V0 = 3; }
            else
            {
            c.V0 = 3;
            m.WriteU32(c.GP + 1836, c.V0); }
            // Compares the previous call's width at GP+4136 with the new one as signed values.
            // Only a larger new width triggers the clear.
            c.V0 = m.ReadU32(c.GP + 4136);
            c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
            if (c.V0 == 0)
            {
            c.A1 = 0;
            goto L0; }
            c.A1 = 0;
            // ClearImage gets a rectangle at SP+16 with x 0, y 0, width A0 and height 2*A1, and
            // colour 0, 0, 0. For example, 640 and 240 clear 640 by 480.
            c.A0 = c.SP + 16;
            c.V0 = c.S1 << 1;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.SP + 16, (ushort)0);
            m.WriteU16(c.SP + 18, (ushort)0);
            m.WriteU16(c.SP + 20, (ushort)c.S0);
            m.WriteU16(c.SP + 22, (ushort)c.V0);
            c.RA = 0x80070404u;
            ClearImage(c, m);
            L0:
            c.A0 = 0;
            c.V0 = 2;
            // Stores the new width as the baseline for the next call, and 2 at GP+1840.
            m.WriteU32(c.GP + 4136, c.S0);
            m.WriteU32(c.GP + 1840, c.V0);
            c.A1 = c.A0;
            c.RA = 0x8007041Cu;
            SetGeomOffset(c, m);
            // func_8006FD60 takes its screen value from GP+1832, but this call fixes it at 1000.
            c.A0 = 1000;
            c.RA = 0x80070424u;
            SetGeomScreen(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.RA = 0x80070430u;
            func_800705A0(c, m);
            c.RA = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Returns the word at +28 of entry A1 in V0 and writes the word at +24 to the address in
        /// A2. The signed halfword at A0+2 selects the record at 0x800E9490 + 172*index, whose word
        /// at +16 points to an array of 80-byte entries. For example, A1 = 3 gives offset 240.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80070444(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x80070444u);
            c.A3 = 0x800F0000u;
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 2);
            c.A3 = c.A3 - 27504;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A3;
            // Computes A1*80 as (A1*4 + A1)*16.
            c.V1 = c.A1 << 2;
            c.V1 = c.V1 + c.A1;
            c.A0 = m.ReadU32(c.V0 + 16);
            c.V1 = c.V1 << 4;
            c.A0 = c.V1 + c.A0;
            c.A0 = m.ReadU32(c.A0 + 24);
            m.WriteU32(c.A2, c.A0);
            // The array pointer at record+16 is read again here rather than kept from the first
            // read.
            c.V0 = m.ReadU32(c.V0 + 16);
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 28);
        }

        /// <summary>
        /// Searches entry A1, located as in func_80070444, for the first item whose header matches.
        /// On a match it returns the header's low 16 bits in V0 and stores the item address plus 4
        /// at the address passed in A2. It returns 0 and leaves that address untouched when nothing
        /// matches or the count is zero or negative.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800704A8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x800704A8u);
            c.T2 = c.A2;
            c.A2 = 0x800F0000u;
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 2);
            c.A2 = c.A2 - 27504;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A2;
            c.V1 = c.A1 << 2;
            c.V1 = c.V1 + c.A1;
            c.V0 = m.ReadU32(c.V0 + 16);
            c.V1 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            // The entry begins with a signed halfword item count and, at +4, a pointer to an array
            // of item pointers, read four bytes at a time.
            c.A2 = (uint)(short)m.ReadU16(c.V1);
            c.T0 = m.ReadU32(c.V1 + 4);
            if ((int)c.A2 <= 0)
            {
            c.A3 = 0; }
            else
            {
            c.A3 = 0;
            c.T1 = 2;
            do { c.A0 = m.ReadU32(c.T0);
            c.T0 = c.T0 + 4;
            c.V0 = m.ReadU32(c.A0);
            // The header's upper half is shifted down. An item matches when bit 3 of that half
            // (bit 19 of the word) is clear and its low three bits equal 2. For example,
            // 0x00020010 matches and returns 0x10, while 0x000A0010 fails because 0xA & 15 is at
            // least 8.
            c.A1 = c.V0 & 65535;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V1 = c.V0 & 7;
            c.V0 = c.V0 & 15;
            c.V0 = (uint)((int)c.V0 < 8 ? 1 : 0);
            if (c.V0 != 0)
            {
                if (c.V1 != c.T1)
                {
                c.A3 = c.A3 + 1; }
                else
                {
                c.A3 = c.A3 + 1;
                c.V0 = c.A0 + 4;
                m.WriteU32(c.T2, c.V0);
                c.V0 = c.A1;
                return; }
            }
            else
            {
                c.A3 = c.A3 + 1;
            }
            // Every non-matching item advances the count, so the loop runs at most count times.
            c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0);
            }
            while (c.V0 != 0); }
            c.V0 = 0;
        }

        /// <summary>
        /// Writes the low bytes of A0, A1 and A2 into two copies of a three-byte field at
        /// 0x800E81C0+25 and +117. It then sets the byte before each copy, at +24 and +116, to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8007055C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x8007055Cu);
            c.V0 = 0x800F0000u;
            c.V0 = c.V0 - 32320;
            c.V1 = 1;
            m.WriteU8(c.V0 + 25, (byte)c.A0);
            m.WriteU8(c.V0 + 26, (byte)c.A1);
            m.WriteU8(c.V0 + 27, (byte)c.A2);
            m.WriteU8(c.V0 + 117, (byte)c.A0);
            m.WriteU8(c.V0 + 118, (byte)c.A1);
            m.WriteU8(c.V0 + 119, (byte)c.A2);
            m.WriteU8(c.V0 + 24, (byte)c.V1);
            m.WriteU8(c.V0 + 116, (byte)c.V1);
        }

        /// <summary>
        /// Clears the two bytes at 0x800E81C0+24 and +116 that func_8007055C sets to 1, leaving the
        /// three bytes after each unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8007058C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x8007058Cu);
            c.V0 = 0x800F0000u;
            c.V0 = c.V0 - 32320;
            m.WriteU8(c.V0 + 24, (byte)0);
            m.WriteU8(c.V0 + 116, (byte)0);
        }
    }
}
