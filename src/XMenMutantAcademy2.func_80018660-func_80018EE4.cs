/*
 * Looks up per-record values in an array of 1620-byte records in emulated memory, where record i
 * sits at 0x800AD330 + 1620 × (i + 1). The record index arrives in A0 and the result leaves in V0,
 * following the MIPS register convention on the shared CpuContext. Most methods turn a key in A1
 * into a slot k through func_8001513C, func_8001528C or func_80015344, then read the signed
 * halfword at 2k plus a field offset inside the record. When that entry is zero, several fall back
 * to a shared halfword table at 0x800AB4F0, read at the same 2k and at the record field offset
 * minus 0x196. The ones that start with func_8001513C retry with func_8001528C when the first slot
 * is zero or its entry is zero. Methods that call helpers save RA and the S registers they use in
 * a stack frame and restore them before returning, so callers see those registers unchanged.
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
        /// Returns in V0 a signed 16-bit value for record A0 and key A1, taken from field 0x276 at
        /// slot k. It tries the slot from func_8001513C first, then the slot from func_8001528C,
        /// and finally the shared table at 0x800AB4F0 + 0xE0. The value is then forced to 0 when
        /// both it and the word at 0x34 of the record indexed by A1 belong to the same listed code
        /// set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018660(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018660u);
            // Opens a 32-byte frame with S0–S2 at 0x10–0x18 and RA at 0x1C. S2 keeps the record
            // index and S1 keeps the key across both helper calls.
            c.SP = (uint)(c.SP - 0x20);
            m.WriteU32(c.SP + 0x000000018, ((uint)(c.S2 * 1)));
            c.S2 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.S1 * 1)));
            c.S1 = ((uint)(c.A1 * 1));
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            // S0 holds the chosen value. Starting it at zero makes the second lookup run whenever
            // the first is skipped or reads zero.
            c.S0 = 0;
            m.WriteU32(c.SP + 0x00000001C, ((uint)(c.RA * 1)));
            c.A0 = ((uint)(c.S1 * 1));
            c.RA = 0x80018688;
            func_8001513C(c, m);
            // A slot of zero from func_8001513C skips the first read entirely, so S0 stays zero.
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.A1 = 0x800B0000;
            }
            else
            {
                c.A1 = 0x800B0000;
                c.A1 = (uint)(c.A1 - 0x2CD0);
                c.A0 = (uint)(c.V0 << 1);
                // Multiplies (index + 1) by 1620 using shifts and subtractions: 8x − x = 7x, ×4 =
                // 28x, −x = 27x, ×16 = 432x, −27x = 405x, ×4 = 1620x. For index 0 this gives 1620,
                // so record 0 starts at 0x800AD330 + 0x654 = 0x800AD984.
                c.V1 = (uint)(c.S2 + 0x1);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(c.A0 + c.V1);
                c.A0 = (uint)(c.A0 + c.A1);
                // The halfword is sign-extended, so stored values of 0x8000 and above come back as
                // 0xFFFF8000 and up. Only an exact zero counts as empty.
                c.V0 = ((uint)(short)m.ReadU16(c.A0 + 0x00000276));
                if (c.V0 != ((uint)(0 * 1)))
                {
                    c.S0 = ((uint)(c.V0 * 1));
                }
            }
            if (c.S0 != ((uint)(0 * 1)))
            {
                c.A0 = 0x800B0000;
            }
            else
            {
                c.A0 = 0x800B0000;
                c.A0 = ((uint)(c.S1 * 1));
                c.RA = 0x800186E4;
                // Second attempt with the slot from func_8001528C. A1 becomes 2 × that slot and is
                // reused by the table fallback below.
                func_8001528C(c, m);
                c.A0 = 0x800B0000;
                c.A0 = (uint)(c.A0 - 0x2CD0);
                c.A1 = (uint)(c.V0 << 1);
                c.V0 = (uint)(c.S2 + 0x1);
                c.V1 = (uint)(c.V0 << 3);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V0 = (uint)(c.V1 << 4);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.A1 + c.V0);
                c.V0 = (uint)(c.V0 + c.A0);
                c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000276));
                if (c.V0 != ((uint)(0 * 1)))
                {
                    c.S0 = ((uint)(c.V0 * 1));
                }
                else
                {
                    c.S0 = ((uint)(c.V0 * 1));
                    c.V0 = 0x800B0000;
                    // The fallback table is at 0x800AB4F0. It is read at the same 2 × slot, at
                    // offset 0xE0, which is the record field 0x276 minus 0x196. This value is
                    // taken even when it is zero.
                    c.V0 = (uint)(c.V0 - 0x4B10);
                    c.V0 = (uint)(c.A1 + c.V0);
                    c.S0 = ((uint)(short)m.ReadU16(c.V0 + 0x000000E0));
                }
                c.A0 = 0x800B0000;
            }
            // Both branches arrive here with A0 = 0x800B0000, so this produces the array base
            // 0x800AD330 for the index computation that follows.
            c.A0 = (uint)(c.A0 - 0x2CD0);
            // This record is indexed by S1, the key argument, not by the record index in S2 used
            // above.
            c.V0 = (uint)(c.S1 + 0x1);
            c.V1 = (uint)(c.V0 << 3);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V0 = (uint)(c.V1 << 4);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.A0);
            // Reads the full 32-bit word at offset 0x34 of that record for the code-set
            // comparison.
            c.V1 = ((uint)(m.ReadU32(c.V0 + 0x00000034)));
            // The unsigned subtraction makes this true only for 0x1F and 0x20, because values
            // below 0x1F wrap to large numbers and fail.
            if (((uint)(c.S0 - 0x1F)) < ((uint)(0x2 * 1))
                || c.S0 is 0x22u or 0xDDu or 0x3BBu or 0x4DCu or 0x432u or 0x433u or 0x434u or 0x641u or 0x642u or 0x643u or 0x698u)
            {
                // Zero is returned only when both values are in the set. For example, S0 = 0x22
                // with a word of 0x20 returns 0, while S0 = 0x22 with a word of 0x21 returns 0x22.
                if (((uint)(c.V1 - 0x1F)) < ((uint)(0x2 * 1))
                    || c.V1 is 0x22u or 0xDDu or 0x3BBu or 0x4DCu or 0x432u or 0x433u or 0x434u or 0x641u or 0x642u or 0x643u or 0x698u)
                {
                    c.V0 = ((uint)(0x0 * 1));
                }
                else
                {
                    c.V0 = ((uint)(c.S0 * 1));
                }
            }
            else
            {
                c.V0 = ((uint)(c.S0 * 1));
            }
            // Restores the saved registers and frees the frame, leaving the result in V0.
            c.RA = ((uint)(m.ReadU32(c.SP + 0x00000001C)));
            c.S2 = ((uint)(m.ReadU32(c.SP + 0x000000018)));
            c.S1 = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x20);
        }

        /// <summary>
        /// Returns in V0 the signed halfword at field 0x1B6 of record A0 for key A1. It uses the
        /// func_8001513C slot when that slot is nonzero and its entry is nonzero, and otherwise the
        /// func_8001528C slot. There is no shared-table fallback, so zero can be returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001885C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001885Cu);
            c.SP = (uint)(c.SP - 0x20);
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.S1 * 1)));
            c.S1 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            c.S0 = ((uint)(c.A1 * 1));
            m.WriteU32(c.SP + 0x000000018, ((uint)(c.RA * 1)));
            c.A0 = ((uint)(c.S0 * 1));
            c.RA = 0x8001887C;
            func_8001513C(c, m);
            // found stays false when the slot is zero or the entry read is zero, and either case
            // moves on to the second helper.
            bool found = false;
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.A1 = 0x800B0000;
            }
            else
            {
                c.A1 = 0x800B0000;
                c.A1 = (uint)(c.A1 - 0x2CD0);
                c.A0 = (uint)(c.V0 << 1);
                c.V1 = (uint)(c.S1 + 0x1);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(c.A0 + c.V1);
                c.A0 = (uint)(c.A0 + c.A1);
                c.V0 = ((uint)(short)m.ReadU16(c.A0 + 0x000001B6));
                found = c.V0 != ((uint)(0 * 1));
            }
            if (!found)
            {
                // Reloads the key from S0, where it was kept across the first call, since A0 no
                // longer holds it.
                c.A0 = c.S0;
                c.RA = 0x800188CC;
                func_8001528C(c, m);
                c.A1 = 0x800B0000;
                c.A1 = (uint)(c.A1 - 0x2CD0);
                c.V0 = (uint)(c.V0 << 1);
                c.A0 = (uint)(c.S1 + 0x1);
                c.V1 = (uint)(c.A0 << 3);
                c.V1 = (uint)(c.V1 - c.A0);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 - c.A0);
                c.A0 = (uint)(c.V1 << 4);
                c.A0 = (uint)(c.A0 - c.V1);
                c.A0 = (uint)(c.A0 << 2);
                c.V0 = (uint)(c.V0 + c.A0);
                c.V0 = (uint)(c.V0 + c.A1);
                // Whatever this read yields is returned, zero included.
                c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x000001B6));
            }
            c.RA = ((uint)(m.ReadU32(c.SP + 0x000000018)));
            c.S1 = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x20);
        }

        /// <summary>
        /// Follows the same two-stage search as func_8001885C but on field 0x196. When the second
        /// stage also reads zero, it falls back to the shared table at offset 0, indexed by the
        /// func_8001528C slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018918(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018918u);
            c.SP = (uint)(c.SP - 0x20);
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.S1 * 1)));
            c.S1 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            c.S0 = ((uint)(c.A1 * 1));
            m.WriteU32(c.SP + 0x000000018, ((uint)(c.RA * 1)));
            c.A0 = ((uint)(c.S0 * 1));
            c.RA = 0x80018938;
            func_8001513C(c, m);
            bool found = false;
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.A1 = 0x800B0000;
            }
            else
            {
                c.A1 = 0x800B0000;
                c.A1 = (uint)(c.A1 - 0x2CD0);
                c.A0 = (uint)(c.V0 << 1);
                c.V1 = (uint)(c.S1 + 0x1);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(c.A0 + c.V1);
                c.A0 = (uint)(c.A0 + c.A1);
                c.V0 = ((uint)(short)m.ReadU16(c.A0 + 0x00000196));
                found = c.V0 != ((uint)(0 * 1));
            }
            if (!found)
            {
                c.A0 = c.S0;
                c.RA = 0x80018988;
                func_8001528C(c, m);
                c.A0 = 0x800B0000;
                c.A0 = (uint)(c.A0 - 0x2CD0);
                c.A1 = (uint)(c.V0 << 1);
                c.V0 = (uint)(c.S1 + 0x1);
                c.V1 = (uint)(c.V0 << 3);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V0 = (uint)(c.V1 << 4);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.A1 + c.V0);
                c.V0 = (uint)(c.V0 + c.A0);
                c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000196));
                // Only a zero from the second slot reaches the table. A zero from the first stage
                // always goes to func_8001528C first.
                if (c.V0 == ((uint)(0 * 1)))
                {
                    c.V0 = 0x800B0000;
                    c.V0 = (uint)(c.V0 - 0x4B10);
                    c.V0 = (uint)(c.A1 + c.V0);
                    // Table offset 0 pairs with record field 0x196, the same 0x196 gap used by
                    // every fallback here.
                    c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000000));
                }
            }
            c.RA = ((uint)(m.ReadU32(c.SP + 0x000000018)));
            c.S1 = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x20);
        }

        /// <summary>
        /// Single-stage lookup. The slot k comes from func_80015344 on key A1. V0 gets the signed
        /// halfword at field 0x316 of record A0, or the table entry at 0x800AB4F0 + 2k + 0x180 when
        /// the record entry is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800189F0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800189F0u);
            // Opens a 24-byte frame holding S0 and RA. S0 carries the record index across the
            // helper call.
            c.SP = (uint)(c.SP - 0x18);
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            c.S0 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.RA * 1)));
            c.A0 = ((uint)(c.A1 * 1));
            c.RA = 0x80018A08;
            func_80015344(c, m);
            c.A0 = 0x800B0000;
            c.A0 = (uint)(c.A0 - 0x2CD0);
            c.A1 = (uint)(c.V0 << 1);
            // S0 is incremented in place to get the one-based stride factor. Its caller's value is
            // restored from the frame at the end.
            c.S0 = (uint)(c.S0 + 0x1);
            c.V1 = (uint)(c.S0 << 3);
            c.V1 = (uint)(c.V1 - c.S0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 - c.S0);
            c.V0 = (uint)(c.V1 << 4);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.A1 + c.V0);
            c.V0 = (uint)(c.V0 + c.A0);
            c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000316));
            // The fallback runs only when the record entry is exactly zero. The table value is
            // returned as is, even if it is also zero.
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.V0 = 0x800B0000;
                c.V0 = (uint)(c.V0 - 0x4B10);
                c.V0 = (uint)(c.A1 + c.V0);
                c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000180));
            }
            c.RA = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x18);
        }

        /// <summary>
        /// Follows the pattern of func_800189F0 on field 0x196 with table offset 0. It reads the
        /// same field as func_80018918 but takes its slot only from func_80015344.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018A6C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018A6Cu);
            c.SP = (uint)(c.SP - 0x18);
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            c.S0 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.RA * 1)));
            c.A0 = ((uint)(c.A1 * 1));
            c.RA = 0x80018A84;
            func_80015344(c, m);
            c.A0 = 0x800B0000;
            c.A0 = (uint)(c.A0 - 0x2CD0);
            c.A1 = (uint)(c.V0 << 1);
            c.S0 = (uint)(c.S0 + 0x1);
            c.V1 = (uint)(c.S0 << 3);
            c.V1 = (uint)(c.V1 - c.S0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 - c.S0);
            c.V0 = (uint)(c.V1 << 4);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.A1 + c.V0);
            c.V0 = (uint)(c.V0 + c.A0);
            c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000196));
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.V0 = 0x800B0000;
                c.V0 = (uint)(c.V0 - 0x4B10);
                c.V0 = (uint)(c.A1 + c.V0);
                c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000000));
            }
            c.RA = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x18);
        }

        /// <summary>
        /// Follows the pattern of func_800189F0 on field 0x2D6, with the table at offset 0x140.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018AE8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018AE8u);
            c.SP = (uint)(c.SP - 0x18);
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            c.S0 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.RA * 1)));
            c.A0 = ((uint)(c.A1 * 1));
            c.RA = 0x80018B00;
            func_80015344(c, m);
            c.A0 = 0x800B0000;
            c.A0 = (uint)(c.A0 - 0x2CD0);
            c.A1 = (uint)(c.V0 << 1);
            c.S0 = (uint)(c.S0 + 0x1);
            c.V1 = (uint)(c.S0 << 3);
            c.V1 = (uint)(c.V1 - c.S0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 - c.S0);
            c.V0 = (uint)(c.V1 << 4);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.A1 + c.V0);
            c.V0 = (uint)(c.V0 + c.A0);
            c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x000002D6));
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.V0 = 0x800B0000;
                c.V0 = (uint)(c.V0 - 0x4B10);
                c.V0 = (uint)(c.A1 + c.V0);
                c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000140));
            }
            c.RA = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x18);
        }

        /// <summary>
        /// Follows the pattern of func_800189F0 on field 0x2F6, with the table at offset 0x160.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018B64(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018B64u);
            c.SP = (uint)(c.SP - 0x18);
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            c.S0 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.RA * 1)));
            c.A0 = ((uint)(c.A1 * 1));
            c.RA = 0x80018B7C;
            func_80015344(c, m);
            c.A0 = 0x800B0000;
            c.A0 = (uint)(c.A0 - 0x2CD0);
            c.A1 = (uint)(c.V0 << 1);
            c.S0 = (uint)(c.S0 + 0x1);
            c.V1 = (uint)(c.S0 << 3);
            c.V1 = (uint)(c.V1 - c.S0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 - c.S0);
            c.V0 = (uint)(c.V1 << 4);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.A1 + c.V0);
            c.V0 = (uint)(c.V0 + c.A0);
            c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x000002F6));
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.V0 = 0x800B0000;
                c.V0 = (uint)(c.V0 - 0x4B10);
                c.V0 = (uint)(c.A1 + c.V0);
                c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000160));
            }
            c.RA = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x18);
        }

        /// <summary>
        /// Follows the two-helper search of func_8001885C on field 0x336. It also has no table
        /// fallback, so zero can be returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018BE0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018BE0u);
            c.SP = (uint)(c.SP - 0x20);
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.S1 * 1)));
            c.S1 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            c.S0 = ((uint)(c.A1 * 1));
            m.WriteU32(c.SP + 0x000000018, ((uint)(c.RA * 1)));
            c.A0 = ((uint)(c.S0 * 1));
            c.RA = 0x80018C00;
            func_8001513C(c, m);
            bool found = false;
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.A1 = 0x800B0000;
            }
            else
            {
                c.A1 = 0x800B0000;
                c.A1 = (uint)(c.A1 - 0x2CD0);
                c.A0 = (uint)(c.V0 << 1);
                c.V1 = (uint)(c.S1 + 0x1);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(c.A0 + c.V1);
                c.A0 = (uint)(c.A0 + c.A1);
                c.V0 = ((uint)(short)m.ReadU16(c.A0 + 0x00000336));
                found = c.V0 != ((uint)(0 * 1));
            }
            if (!found)
            {
                c.A0 = c.S0;
                c.RA = 0x80018C50;
                func_8001528C(c, m);
                c.A1 = 0x800B0000;
                c.A1 = (uint)(c.A1 - 0x2CD0);
                c.V0 = (uint)(c.V0 << 1);
                c.A0 = (uint)(c.S1 + 0x1);
                c.V1 = (uint)(c.A0 << 3);
                c.V1 = (uint)(c.V1 - c.A0);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 - c.A0);
                c.A0 = (uint)(c.V1 << 4);
                c.A0 = (uint)(c.A0 - c.V1);
                c.A0 = (uint)(c.A0 << 2);
                c.V0 = (uint)(c.V0 + c.A0);
                c.V0 = (uint)(c.V0 + c.A1);
                c.V0 = ((uint)(short)m.ReadU16(c.V0 + 0x00000336));
            }
            c.RA = ((uint)(m.ReadU32(c.SP + 0x000000018)));
            c.S1 = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x20);
        }

        /// <summary>
        /// Fills two three-halfword groups inside record A0 from key A1 instead of returning a
        /// value. A slot counts as present when any of its fields 0x216, 0x1D6 or 0x1F6 is nonzero.
        /// If the func_8001513C slot is present, it fills 0x576–0x57A and the method ends without
        /// touching 0x57C–0x580. Otherwise the func_8001528C slot, or its table row, fills
        /// 0x576–0x57A, and the func_80015344 slot, or its table row, fills 0x57C–0x580.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018C9C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018C9Cu);
            c.SP = (uint)(c.SP - 0x20);
            c.V1 = ((uint)(c.A0 * 1));
            m.WriteU32(c.SP + 0x000000014, ((uint)(c.S1 * 1)));
            c.S1 = ((uint)(c.A1 * 1));
            c.A0 = ((uint)(c.S1 * 1));
            // The stride here is 1620 × index with no +1. The base 0x800AD984 equals 0x800AD330 +
            // 1620, so S0 points at the same record that the other methods address for this index.
            c.V0 = (uint)(c.V1 << 3);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V1 = (uint)(c.V0 << 4);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)(c.V1 << 2);
            c.V0 = 0x800B0000;
            c.V0 = (uint)(c.V0 - 0x267C);
            m.WriteU32(c.SP + 0x000000010, ((uint)(c.S0 * 1)));
            m.WriteU32(c.SP + 0x000000018, ((uint)(c.RA * 1)));
            // S0 keeps the record address across all three helper calls.
            c.S0 = (uint)(c.V1 + c.V0);
            c.RA = 0x80018CE4;
            func_8001513C(c, m);
            c.A0 = ((uint)(c.V0 * 1));
            bool found = false;
            // A zero slot means no first-stage lookup, so found stays false and the fallback path
            // runs.
            if (c.A0 == ((uint)(0 * 1)))
            {
                c.V0 = (uint)(c.A0 << 1);
            }
            else
            {
                c.V0 = (uint)(c.A0 << 1);
                c.V1 = (uint)(c.S0 + c.V0);
                c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x00000216));
                // Checks 0x216, then 0x1D6, then 0x1F6, stopping at the first nonzero field. Only
                // whether any of them is nonzero matters, not which one.
                if (c.V0 == ((uint)(0 * 1)))
                {
                    c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x000001D6));
                }
                if (c.V0 == ((uint)(0 * 1)))
                {
                    c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x000001F6));
                }
                found = c.V0 != ((uint)(0 * 1));
                c.V0 = (uint)(c.A0 << 1);
            }
            if (found)
            {
                // The copies use unsigned reads and halfword stores, so the bits move without sign
                // extension. The fixed mapping is 0x1D6→0x576, 0x1F6→0x578 and 0x216→0x57A.
                c.V0 = (uint)(c.S0 + c.V0);
                c.V1 = ((uint)(m.ReadU16(c.V0 + 0x00000216)));
                m.WriteU16(c.S0 + 0x0000057A, ((ushort)c.V1));
                c.V1 = ((uint)(m.ReadU16(c.V0 + 0x000001D6)));
                m.WriteU16(c.S0 + 0x00000576, ((ushort)c.V1));
                c.V0 = ((uint)(m.ReadU16(c.V0 + 0x000001F6)));
                m.WriteU16(c.S0 + 0x00000578, ((ushort)c.V0));
            }
            else
            {
                c.A0 = ((uint)(c.S1 * 1));
                c.RA = 0x80018D54;
                // Retries with the func_8001528C slot, applying the same any-of-three presence
                // test.
                func_8001528C(c, m);
                c.A0 = ((uint)(c.V0 * 1));
                c.A1 = (uint)(c.A0 << 1);
                c.V1 = (uint)(c.S0 + c.A1);
                c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x00000216));
                if (c.V0 == ((uint)(0 * 1)))
                {
                    c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x000001D6));
                }
                if (c.V0 == ((uint)(0 * 1)))
                {
                    c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x000001F6));
                }
                if (c.V0 != ((uint)(0 * 1)))
                {
                    c.V0 = (uint)(c.A0 << 1);
                    c.V0 = (uint)(c.S0 + c.V0);
                    c.V1 = ((uint)(m.ReadU16(c.V0 + 0x00000216)));
                    m.WriteU16(c.S0 + 0x0000057A, ((ushort)c.V1));
                    c.V1 = ((uint)(m.ReadU16(c.V0 + 0x000001D6)));
                    m.WriteU16(c.S0 + 0x00000576, ((ushort)c.V1));
                    c.V0 = ((uint)(m.ReadU16(c.V0 + 0x000001F6)));
                    m.WriteU16(c.S0 + 0x00000578, ((ushort)c.V0));
                }
                else
                {
                    c.V0 = (uint)(c.A0 << 1);
                    c.V0 = 0x800B0000;
                    c.V0 = (uint)(c.V0 - 0x4B10);
                    // The table offsets 0x80, 0x40 and 0x60 are the record offsets 0x216, 0x1D6
                    // and 0x1F6 minus 0x196, so the table copy keeps the same mapping onto 0x57A,
                    // 0x576 and 0x578. The row is copied even if all three entries are zero.
                    c.V0 = (uint)(c.A1 + c.V0);
                    c.V1 = ((uint)(m.ReadU16(c.V0 + 0x00000080)));
                    m.WriteU16(c.S0 + 0x0000057A, ((ushort)c.V1));
                    c.V1 = ((uint)(m.ReadU16(c.V0 + 0x00000040)));
                    m.WriteU16(c.S0 + 0x00000576, ((ushort)c.V1));
                    c.V0 = ((uint)(m.ReadU16(c.V0 + 0x00000060)));
                    m.WriteU16(c.S0 + 0x00000578, ((ushort)c.V0));
                }
                // The second group comes from the func_80015344 slot and is written only on this
                // path, to 0x57C, 0x57E and 0x580 in the same field order.
                c.A0 = ((uint)(c.S1 * 1));
                c.RA = 0x80018DF0;
                func_80015344(c, m);
                c.A0 = ((uint)(c.V0 * 1));
                c.A1 = (uint)(c.A0 << 1);
                c.V1 = (uint)(c.S0 + c.A1);
                c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x00000216));
                if (c.V0 == ((uint)(0 * 1)))
                {
                    c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x000001D6));
                }
                if (c.V0 == ((uint)(0 * 1)))
                {
                    c.V0 = ((uint)(short)m.ReadU16(c.V1 + 0x000001F6));
                }
                if (c.V0 != ((uint)(0 * 1)))
                {
                    c.V0 = (uint)(c.A0 << 1);
                    c.V0 = (uint)(c.S0 + c.V0);
                    c.V1 = ((uint)(m.ReadU16(c.V0 + 0x00000216)));
                    m.WriteU16(c.S0 + 0x00000580, ((ushort)c.V1));
                    c.V1 = ((uint)(m.ReadU16(c.V0 + 0x000001D6)));
                    m.WriteU16(c.S0 + 0x0000057C, ((ushort)c.V1));
                    c.V0 = ((uint)(m.ReadU16(c.V0 + 0x000001F6)));
                    m.WriteU16(c.S0 + 0x0000057E, ((ushort)c.V0));
                }
                else
                {
                    c.V0 = (uint)(c.A0 << 1);
                    c.V0 = 0x800B0000;
                    c.V0 = (uint)(c.V0 - 0x4B10);
                    // This group's table fallback also reads offsets 0x80, 0x40 and 0x60 at 2 ×
                    // the func_80015344 slot.
                    c.V0 = (uint)(c.A1 + c.V0);
                    c.V1 = ((uint)(m.ReadU16(c.V0 + 0x00000080)));
                    m.WriteU16(c.S0 + 0x00000580, ((ushort)c.V1));
                    c.V1 = ((uint)(m.ReadU16(c.V0 + 0x00000040)));
                    m.WriteU16(c.S0 + 0x0000057C, ((ushort)c.V1));
                    c.V0 = ((uint)(m.ReadU16(c.V0 + 0x00000060)));
                    m.WriteU16(c.S0 + 0x0000057E, ((ushort)c.V0));
                }
            }
            c.RA = ((uint)(m.ReadU32(c.SP + 0x000000018)));
            c.S1 = ((uint)(m.ReadU32(c.SP + 0x000000014)));
            c.S0 = ((uint)(m.ReadU32(c.SP + 0x000000010)));
            c.SP = (uint)(c.SP + 0x20);
        }

        /// <summary>
        /// Leaf method with no frame. V0 gets the unsigned byte at offset 0x3E4 of record A0,
        /// zero-extended to 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018E98(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018E98u);
            c.A1 = 0x800B0000;
            c.A1 = (uint)(c.A1 - 0x2CD0);
            // A0 is overwritten with index + 1. Like the other argument registers, it is not
            // preserved for the caller.
            c.A0 = (uint)(c.A0 + 0x1);
            c.V0 = (uint)(c.A0 << 3);
            c.V0 = (uint)(c.V0 - c.A0);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 - c.A0);
            c.V1 = (uint)(c.V0 << 4);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.A1);
            c.V0 = ((uint)(m.ReadU8(c.V1 + 0x000003E4)));
            if (c.V0 == ((uint)(0 * 1)))
            {
                c.V0 = ((uint)(0 * 1));
            }
        }

        /// <summary>
        /// Leaf method. V0 gets the signed halfword at offset 0x3E8 of record A0, or 3 when that
        /// halfword is zero. For example, a stored 0xFFFE returns 0xFFFFFFFE, and a stored 0
        /// returns 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80018EE4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80018EE4u);
            c.A1 = 0x800B0000;
            c.A1 = (uint)(c.A1 - 0x2CD0);
            c.A0 = (uint)(c.A0 + 0x1);
            c.V1 = (uint)(c.A0 << 3);
            c.V1 = (uint)(c.V1 - c.A0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 - c.A0);
            c.V0 = (uint)(c.V1 << 4);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.A1);
            c.V1 = ((uint)(short)m.ReadU16(c.V0 + 0x000003E8));
            if (c.V1 != ((uint)(0 * 1)))
            {
                c.V0 = ((uint)(c.V1 * 1));
            }
            else
            {
                c.V0 = ((uint)(c.V1 * 1));
                // The default of 3 replaces only a zero entry. Any nonzero value, negative ones
                // included, is returned unchanged.
                c.V0 = ((uint)(0x3 * 1));
            }
        }
    }
}
