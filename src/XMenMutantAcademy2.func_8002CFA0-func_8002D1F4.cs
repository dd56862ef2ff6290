/*
 * Routines working on a shared table of 64-byte records based at 0x800B0000 - 3352, where byte 4
 * of each record serves as a flag. func_8002D028 and func_8002D078 set that byte to 1 over an
 * index range read from GP-relative words, and func_8002D0C4 clears it for twelve indices held in
 * a 110-byte record. func_8002D1F4 zeroes the word at GP+3376, which func_8002D078 sets to 1, and
 * then runs the clearing routine for records 0 and 1. func_8002CFA0 compares a string against a
 * fixed address and forwards its arguments to func_8002C348 only when they match.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes four register arguments plus a fifth from the caller's stack, which is passed to
        /// strcmp as a string pointer. It stores 10 to a fixed word and compares that string with
        /// the one at 0x800B0000 - 22628. On a match it calls func_8002C348 with the first
        /// argument, the string pointer plus 12, the second and third arguments, and the fourth
        /// moved into the fifth stack slot. On a mismatch it returns with V0 holding strcmp's
        /// nonzero result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002CFA0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002CFA0u);
            // The 48-byte frame keeps S0–S4 and RA at offsets 24–44, and offset 16 carries the
            // outgoing fifth argument.
            c.SP = (uint)(c.SP - 48u);
            m.WriteU32(c.SP + 32u, c.S2);
            // Arguments are moved into callee-saved registers because strcmp overwrites A0–A3 and
            // the values are needed afterwards.
            c.S2 = c.A0;
            m.WriteU32(c.SP + 36u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 40u, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.A3;
            c.A1 = unchecked((uint)((int)2148204544u));
            c.A1 = unchecked((uint)((int)c.A1 - 22628));
            m.WriteU32(c.SP + 24u, c.S0);
            // The caller's stack slot 16 lies 48 + 16 past the new SP, so this reads the fifth
            // argument.
            c.S0 = m.ReadU32(c.SP + 64u);
            c.V0 = 10u;
            m.WriteU32(c.SP + 44u, c.RA);
            c.At = unchecked((uint)((int)2148204544u));
            m.WriteU32(unchecked(c.At - 21204u), c.V0);
            c.A0 = c.S0;
            c.RA = 0x8002CFECu;
            strcmp(c, m);
            // Nonzero means the strings differ. A0 is set to the first argument on both paths.
            if (c.V0 != 0)
            {
                c.A0 = c.S2;
            }
            else
            {
                c.A0 = c.S2;
                m.WriteU32(c.SP + 16u, c.S1);
                // The string pointer is advanced by 12 bytes, so a string at X is passed as X +
                // 12.
                c.A1 = unchecked((uint)((int)c.S0 + 12));
                c.A2 = c.S3;
                c.A3 = c.S4;
                c.RA = 0x8002D008u;
                func_8002C348(c, m);
            }
            // Registers are restored from the same slots they were saved to, so the caller sees
            // S0–S4, RA and SP unchanged.
            c.RA = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = (uint)(c.SP + 48u);
        }

        /// <summary>
        /// Sets byte 4 to 1 in each 64-byte record from index GP+3388 up to, but not including,
        /// GP+3364, using a signed comparison. It stores 1 to a fixed word first, even when the
        /// range is empty. For example, start 2 and end 5 flags records 2, 3 and 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002D028(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D028u);
            c.A0 = m.ReadU32(c.GP + 3388u);
            c.V0 = m.ReadU32(c.GP + 3364u);
            c.V1 = 1u;
            c.At = unchecked((uint)((int)2148204544u));
            m.WriteU32(unchecked(c.At - 21128u), c.V1);
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = c.V1;
                return;
            }
            c.A1 = c.V1;
            c.V0 = unchecked((uint)((int)2148204544u));
            c.V0 = unchecked((uint)((int)c.V0 - 3352));
            // Multiplying the index by 64 gives the record's offset within the table.
            c.V1 = c.A0 << 6;
            c.V1 = c.V1 + c.V0;
            while (true)
            {
                m.WriteU8(c.V1 + 4u, (byte)c.A1);
                // The end bound is reread from memory on every pass.
                c.V0 = m.ReadU32(c.GP + 3364u);
                c.A0 = c.A0 + 1u;
                c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.V1 = c.V1 + 64u;
            }
            c.V1 = c.V1 + 64u;
            // function end of func_8002D028
        }

        /// <summary>
        /// Performs the same range fill on the same table, with bounds taken from GP+3392 and
        /// GP+3368. It stores its 1 to GP+3376, the word that func_8002D1F4 clears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002D078(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D078u);
            c.A0 = m.ReadU32(c.GP + 3392u);
            c.V0 = m.ReadU32(c.GP + 3368u);
            c.V1 = 1u;
            m.WriteU32(c.GP + 3376u, c.V1);
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = c.V1;
                return;
            }
            c.A1 = c.V1;
            c.V0 = unchecked((uint)((int)2148204544u));
            c.V0 = unchecked((uint)((int)c.V0 - 3352));
            c.V1 = c.A0 << 6;
            c.V1 = c.V1 + c.V0;
            while (true)
            {
                m.WriteU8(c.V1 + 4u, (byte)c.A1);
                c.V0 = m.ReadU32(c.GP + 3368u);
                c.A0 = c.A0 + 1u;
                c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.V1 = c.V1 + 64u;
            }
            c.V1 = c.V1 + 64u;
            // function end of func_8002D078
        }

        /// <summary>
        /// Clears byte 4 in twelve records of the 64-byte table. A0 selects a 110-byte record in
        /// the table at 0x800E0000 - 31992, and that record's signed halfwords at offsets 154–176
        /// supply the indices. It then calls func_80030D48.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002D0C4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D0C4u);
            c.SP = (uint)(c.SP - 24u);
            c.A1 = unchecked((uint)((int)2148204544u));
            c.V0 = unchecked((uint)((int)2148401152u));
            c.V0 = unchecked((uint)((int)c.V0 - 31992));
            // The shift-and-subtract sequence computes A0 * 110: ((A0*8 - A0)*8 - A0)*2. For
            // example, A0 = 2 gives 220.
            c.V1 = c.A0 << 3;
            c.V1 = unchecked((uint)((int)c.V1 - (int)c.A0));
            c.V1 = c.V1 << 3;
            c.V1 = unchecked((uint)((int)c.V1 - (int)c.A0));
            c.V1 = c.V1 << 1;
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 154u));
            c.A1 = unchecked((uint)((int)c.A1 - 3352));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 160u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 166u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 172u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            // The offsets are visited in strides of 6 across three passes, and together they cover
            // every halfword from 154 to 176 exactly once.
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 156u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 162u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 168u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 174u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 158u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 164u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 170u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 176u));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU8(c.V0 + 4u, (byte)0);
            // When func_80030D48 runs, A0 still holds the selector and A1 the 64-byte table base.
            c.RA = 0x8002D1E4u;
            func_80030D48(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = (uint)(c.SP + 24u);
            // function end of func_8002D0C4
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002D1F4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D1F4u);
            c.SP = (uint)(c.SP - 24u);
            m.WriteU32(c.SP + 16u, c.S0);
            // S0 is callee-saved, so it survives the calls as the loop counter, and its earlier
            // value is kept on the stack.
            c.S0 = 0u;
            m.WriteU32(c.SP + 20u, c.RA);
            m.WriteU32(c.GP + 3376u, 0u);
            do
            {
                c.A0 = c.S0;
                c.RA = 0x8002D210u;
                func_8002D0C4(c, m);
                c.S0 = c.S0 + 1u;
                // The body runs for S0 = 0 and S0 = 1 and stops once S0 reaches 2.
                c.V0 = ((int)c.S0 < 2) ? 1u : 0u;
            } while (c.V0 != 0);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = (uint)(c.SP + 24u);
            // function end of func_8002D1F4
        }

    }
}
