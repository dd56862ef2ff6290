/*
 * Routines that move and retire objects held in emulated memory, plus helpers that reset and
 * search three fixed pools of slots. Arguments arrive in A0–A3 (and, for func_80044988, also from
 * the caller's stack) through the shared CpuContext, results come back in V0, and the routines
 * that make calls save and restore the S registers and RA they use on the emulated stack.
 * func_80044988 claims a free 14-byte slot from the pool that func_8004491C clears and
 * func_80044948 searches, fills that slot and a 64-byte record, and stores the value 0x80044B94 in
 * the record at +56. ptr_80044B94 later reads that slot through the record until it passes the
 * record to func_80043B50 and marks the slot free. ptr_80044728 and ptr_8004484C add a record's
 * halfwords at +32/+34/+36 to those at +8/+10/+12 and pass the record to func_80043B50 when +10 or
 * +8 goes past set limits.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Steps the record at A0: adds the three velocity halfwords to the position halfwords,
        /// grows the +34 value by an eighth of itself with a floor of -100, derives +22 from
        /// -(+10), and calls func_8006D58C and func_80043B50 once +10 falls below -1000 and -1999.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80044728(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044728u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, (uint)c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, (uint)c.RA);
            // All three sums are stored as 16-bit values, so they wrap rather than saturate.
            c.V0 = (uint)m.ReadU16(c.S0 + 8u);
            c.A0 = (uint)m.ReadU16(c.S0 + 32u);
            c.V1 = (uint)m.ReadU16(c.S0 + 10u);
            c.A1 = (uint)m.ReadU16(c.S0 + 34u);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.S0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 12u);
            c.A0 = (uint)m.ReadU16(c.S0 + 36u);
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S0 + 10u, (ushort)c.V1);
            c.V1 = c.A1;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.S0 + 12u, (ushort)c.V0);
            // V1 still holds the old +34 value; shifting it left 16 and then arithmetically right
            // 19 gives the sign-extended value divided by 8 and rounded down, e.g. -40 becomes -40
            // + -5 = -45 and 40 becomes 45.
            c.V0 = c.V1 << 16;
            c.V0 = (uint)((int)c.V0 >> 19);
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.S0 + 34u, (ushort)c.V1);
            c.V1 = c.V1 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            // Only the low end is clamped: a sign-extended result below -100 is replaced with
            // 0xFF9C, which is -100 as a halfword.
            c.V1 = (uint)((int)c.V1 < -100 ? 1 : 0);
            c.V0 = 0xffffff9cu;
            if (c.V1 != 0)
            {
                m.WriteU16(c.S0 + 34u, (ushort)c.V0);
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 10u);
            c.V1 = 0x200u;
            m.WriteU16(c.S0 + 20u, (ushort)c.V1);
            // +22 becomes -(+10) * 18, built as x*16 + x*2; for example +10 = -100 gives 1800.
            c.V0 = 0u - c.V0;
            c.V1 = c.V0 << 4;
            c.V0 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.S0 + 22u, (ushort)c.V1);
            c.V1 = c.V1 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            // Values of 8001 or more (as a signed halfword) are cut to 0x1F40 = 8000, so +10 =
            // -500 (9000) stores 8000.
            c.V1 = (uint)((int)c.V1 < 8001 ? 1 : 0);
            c.V0 = 0x1f40u;
            if (c.V1 == 0)
            {
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            }
            // The signed +10 is reloaded after the writes above, and below -1000 the record is
            // passed to func_8006D58C with the +38/+40/+42 halfwords reduced to half.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
            c.V0 = (uint)((int)c.V0 < -1000 ? 1 : 0);
            c.A0 = c.S0;
            if (c.V0 != 0)
            {
                c.A1 = (uint)m.ReadU16(c.S0 + 38u);
                c.A2 = (uint)m.ReadU16(c.S0 + 40u);
                c.A3 = (uint)m.ReadU16(c.S0 + 42u);
                // Each argument is v minus (v >> 1) on the sign-extended value, which rounds
                // toward the larger half: 100 gives 50, 101 gives 51, -101 gives -50.
                c.A1 = c.A1 << 16;
                c.T0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 17);
                c.A2 = c.A2 << 16;
                c.V1 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 17);
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 17);
                c.A1 = c.T0 - c.A1;
                c.A2 = c.V1 - c.A2;
                c.A3 = c.V0 - c.A3;
                c.RA = 0x80044820u;
                func_8006D58C(c, m);
            }
            // +10 is read again after func_8006D58C returns, so a change made by that call decides
            // whether func_80043B50 runs.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
            c.V0 = (uint)((int)c.V0 < -1999 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = c.S0;
                c.RA = 0x8004483cu;
                func_80043B50(c, m);
            }
            c.RA = (uint)m.ReadU32(c.SP + 20u);
            c.S0 = (uint)m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
        /// <summary>
        /// Steps the record at A0 like ptr_80044728 but without acceleration, then calls
        /// func_80043B50 when +8 is more than 1100 away from a global halfword, and again when +10
        /// is above zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8004484C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004484cu);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, (uint)c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, (uint)c.RA);
            c.V0 = (uint)m.ReadU16(c.S0 + 8u);
            c.V1 = (uint)m.ReadU16(c.S0 + 32u);
            c.A0 = (uint)m.ReadU16(c.S0 + 34u);
            c.A1 = (uint)m.ReadU16(c.S0 + 36u);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 10u);
            c.V1 = (uint)m.ReadU16(c.S0 + 12u);
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S0 + 12u, (ushort)c.V1);
            c.V1 = 0x800d0000u;
            m.WriteU16(c.S0 + 10u, (ushort)c.V0);
            // Both values are sign-extended halfwords; the distance is made positive, so +8 = 300
            // against a global of -900 gives 1200, which is not below 1101 and leads to the call.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.V1 = (uint)(short)m.ReadU16(c.V1 + 0x6ea0u);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0)
            {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 1101 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A0 = c.S0;
                c.RA = 0x800448c0u;
                func_80043B50(c, m);
            }
            // +22 is computed here as +10 * 18 with the same 8000 cap used in ptr_80044728.
            c.V0 = (uint)m.ReadU16(c.S0 + 10u);
            c.V1 = 0x100u;
            m.WriteU16(c.S0 + 20u, (ushort)c.V1);
            c.V1 = c.V0 << 4;
            c.V0 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.S0 + 22u, (ushort)c.V1);
            c.V1 = c.V1 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.V1 = (uint)((int)c.V1 < 8001 ? 1 : 0);
            c.V0 = 0x1f40u;
            if (c.V1 == 0)
            {
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            }
            // The signed +10 is taken before +22 is set to 0x2EE0 (12000); any value above zero
            // sends the record to func_80043B50.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 10u);
            c.V0 = 0x2ee0u;
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            if ((int)c.V1 > 0)
            {
                c.A0 = c.S0;
                c.RA = 0x8004490cu;
                func_80043B50(c, m);
            }
            c.RA = (uint)m.ReadU32(c.SP + 20u);
            c.S0 = (uint)m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
        /// <summary>
        /// Sets the first halfword of every one of the 16 slots of 14 bytes to 0xFFFF, the marker
        /// func_80044948 treats as free.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004491C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004491cu);
            c.A0 = 0xffffffffu;
            c.V1 = 0xfu;
            c.V0 = 0x800e0000u;
            c.V0 = c.V0 - 0x48f0u;
            // 0xD2 is 15 * 14, so the walk starts at the last slot and moves down one slot per
            // pass.
            c.V0 = c.V0 + 0xd2u;
            while (true)
            {
                m.WriteU16(c.V0 + 0u, (ushort)c.A0);
                c.V1 = c.V1 - 1u;
                // V1 counts 15 down to 0 before going negative, giving exactly 16 writes.
                if ((int)c.V1 < 0)
                {
                    break;
                }
                c.V0 = c.V0 - 14u;
            }
            c.V0 = c.V0 - 14u;
        }
        /// <summary>
        /// Returns in V0 the index of the first of the 16 slots whose first halfword is 0xFFFF, or
        /// -1 when none is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80044948(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044948u);
            c.V1 = c.V1 & 0x0u;
            c.A1 = 0xffffffffu;
            c.V0 = 0x800e0000u;
            c.A0 = c.V0 - 0x48f0u;
            while (true)
            {
                // The halfword is sign-extended, so 0xFFFF becomes 0xFFFFFFFF and matches A1.
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 0u);
                if (c.V0 == c.A1)
                {
                    c.V0 = c.V1;
                    return;
                }
                c.V0 = c.V1;
                c.V1 = c.V1 + 1u;
                c.V0 = (uint)((int)c.V1 < 16 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.A0 + 14u;
            }
            c.A0 = c.A0 + 14u;
            c.V0 = 0xffffffffu;
        }
        /// <summary>
        /// Creates an object: gets a record index from func_80043984, claims a free slot, fills
        /// slot and record from A0–A3 and five stack arguments, and sets the record's position from
        /// func_8007FB10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80044988(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044988u);
            c.SP = c.SP - 120u;
            m.WriteU32(c.SP + 104u, (uint)c.S4);
            // With SP lowered by 120, SP+136 through SP+152 are the caller's SP+16 through SP+32,
            // i.e. the fifth to ninth arguments; 0x90 is the seventh.
            c.S4 = (uint)m.ReadU32(c.SP + 0x90u);
            m.WriteU32(c.SP + 100u, (uint)c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 96u, (uint)c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 108u, (uint)c.S5);
            c.S5 = c.A2;
            m.WriteU32(c.SP + 112u, (uint)c.S6);
            c.S6 = c.A3;
            m.WriteU32(c.SP + 116u, (uint)c.RA);
            m.WriteU32(c.SP + 92u, (uint)c.S1);
            m.WriteU32(c.SP + 88u, (uint)c.S0);
            c.RA = 0x800449c4u;
            func_80043984(c, m);
            c.S0 = c.V0;
            c.S1 = 0xffffffffu;
            // The index is stored at GP+0xDEC before it is checked, so -1 is stored too.
            m.WriteU32(c.GP + 0xdecu, (uint)c.S0);
            if (c.S0 != c.S1)
            {
                c.RA = 0x800449e0u;
                func_80044948(c, m);
                c.T1 = c.V0;
                c.V0 = 0x800b0000u;
                // With no free slot, the record just obtained (index * 64 from its table base) is
                // passed straight to func_80043B50 and nothing else is filled in.
                if (c.T1 == c.S1)
                {
                    c.V0 = c.S0 << 6;
                    c.A0 = 0x800b0000u;
                    c.A0 = c.A0 - 0xd18u;
                    c.A0 = c.V0 + c.A0;
                    c.RA = 0x80044a00u;
                    func_80043B50(c, m);
                }
                else
                {
                    c.S1 = c.V0 - 0x2cd0u;
                    // The shift-subtract chain multiplies A0+1 by 1620 (7, 27, 405, then times 4);
                    // A0 = 2 gives byte +6 of the row at 4860 from the base.
                    c.V0 = c.S3 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S1;
                    c.V0 = (uint)m.ReadU8(c.V0 + 6u);
                    c.V1 = 0x800a0000u;
                    // A nonzero flag byte swaps A1 for the word at index A1 of the table at
                    // 0x800A2704 before it is used.
                    if (c.V0 != 0)
                    {
                        c.V1 = c.V1 + 0x2704u;
                        c.V0 = c.S2 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.S2 = (uint)m.ReadU32(c.V0 + 0u);
                    }
                    c.V0 = 0x800b0000u;
                    c.V0 = c.V0 - 0xd18u;
                    c.S0 = c.S0 << 6;
                    c.S0 = c.S0 + c.V0;
                    c.T0 = 0x800d0000u;
                    c.T0 = c.T0 + 0x61f0u;
                    // The word read is at 0x800D61F0 + A0*80 + A1*4, so each A0 selects a row of
                    // 20 words.
                    c.V1 = c.S2 << 2;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.T0;
                    c.S2 = (uint)m.ReadU32(c.V1 + 0u);
                    c.V1 = 0x800e0000u;
                    c.V1 = c.V1 - 0x48f0u;
                    c.V0 = c.T1 << 3;
                    c.V0 = c.V0 - c.T1;
                    c.V0 = c.V0 << 1;
                    c.A2 = (uint)m.ReadU32(c.SP + 136u);
                    c.A3 = (uint)m.ReadU32(c.SP + 140u);
                    c.V0 = c.V0 + c.V1;
                    // Slot layout: +0 A0, +2 the word just read, +4 byte seventh argument, +6
                    // eighth, +8 ninth, +10 counter reset to 0, +12 A2.
                    m.WriteU16(c.V0 + 0u, (ushort)c.S3);
                    m.WriteU16(c.V0 + 10u, (ushort)0);
                    m.WriteU16(c.V0 + 12u, (ushort)c.S5);
                    m.WriteU8(c.V0 + 4u, (byte)c.S4);
                    c.V1 = (uint)m.ReadU32(c.SP + 148u);
                    c.A0 = c.S0;
                    m.WriteU16(c.V0 + 6u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU32(c.SP + 152u);
                    c.A1 = c.S6;
                    m.WriteU16(c.V0 + 2u, (ushort)c.S2);
                    m.WriteU16(c.V0 + 8u, (ushort)c.V1);
                    c.V0 = 0x80040000u;
                    c.V0 = c.V0 + 0x4b94u;
                    // The record gets 0x80044B94 at +56, its slot index at +52 and 14 at +2;
                    // ptr_80044B94 finds its slot through +52.
                    m.WriteU32(c.S0 + 56u, (uint)c.V0);
                    c.V0 = 0xeu;
                    m.WriteU16(c.S0 + 52u, (ushort)c.T1);
                    m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                    c.RA = 0x80044aecu;
                    // func_8006D58C receives the record with A3 and the fifth and sixth arguments.
                    func_8006D58C(c, m);
                    c.V0 = c.S3 << 3;
                    c.V0 = c.V0 - c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S3;
                    c.A0 = c.V0 << 4;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 2;
                    // 0x654 is 1620, so A0*1620 + base + 1620 addresses the same row as the flag
                    // check above.
                    c.V0 = c.S1 + 0x654u;
                    c.A0 = c.A0 + c.V0;
                    c.A1 = c.SP + 24u;
                    c.A2 = c.S2;
                    c.A3 = 0x0u;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.RA = 0x80044b28u;
                    // func_8007FB10 fills a buffer at SP+24 with the two stack arguments set to
                    // zero; halfwords 8, 10 and 12 of that buffer become the record's +8/+10/+12.
                    func_8007FB10(c, m);
                    m.WriteU8(c.S0 + 4u, (byte)0);
                    c.V0 = (uint)m.ReadU16(c.SP + 32u);
                    m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.SP + 34u);
                    m.WriteU16(c.S0 + 10u, (ushort)c.V0);
                    c.V1 = (uint)m.ReadU16(c.SP + 36u);
                    // Both +20 and +22 start at 0x800, the starting value that ptr_80044B94 grows
                    // toward the slot's +8 target.
                    c.V0 = 0x800u;
                    m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                    m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                    c.V0 = 0xffffff9cu;
                    m.WriteU16(c.S0 + 14u, (ushort)0);
                    m.WriteU16(c.S0 + 16u, (ushort)0);
                    m.WriteU16(c.S0 + 18u, (ushort)0);
                    m.WriteU16(c.S0 + 30u, (ushort)c.V0);
                    m.WriteU16(c.S0 + 12u, (ushort)c.V1);
                }
            }
            c.RA = (uint)m.ReadU32(c.SP + 116u);
            c.S6 = (uint)m.ReadU32(c.SP + 112u);
            c.S5 = (uint)m.ReadU32(c.SP + 108u);
            c.S4 = (uint)m.ReadU32(c.SP + 104u);
            c.S3 = (uint)m.ReadU32(c.SP + 100u);
            c.S2 = (uint)m.ReadU32(c.SP + 96u);
            c.S1 = (uint)m.ReadU32(c.SP + 92u);
            c.S0 = (uint)m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 120u;
        }
        /// <summary>
        /// Called with a record made by func_80044988: re-reads position from func_8007FB10, turns
        /// +18, grows +20/+22 toward a target, counts calls in the slot, and releases record and
        /// slot when the count reaches the slot's limit or a row flag is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80044B94(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044b94u);
            c.SP = c.SP - 120u;
            m.WriteU32(c.SP + 92u, (uint)c.S1);
            c.S1 = c.A0;
            c.A1 = c.SP + 24u;
            c.T1 = 0x800e0000u;
            c.T1 = c.T1 - 0x48f0u;
            c.A3 = 0u;
            c.A0 = 0x800b0000u;
            m.WriteU32(c.SP + 116u, (uint)c.RA);
            m.WriteU32(c.SP + 112u, (uint)c.S6);
            m.WriteU32(c.SP + 108u, (uint)c.S5);
            m.WriteU32(c.SP + 104u, (uint)c.S4);
            m.WriteU32(c.SP + 100u, (uint)c.S3);
            m.WriteU32(c.SP + 96u, (uint)c.S2);
            m.WriteU32(c.SP + 88u, (uint)c.S0);
            // The slot index at +52 times 14 locates the slot; S3 points at its +10 counter.
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
            c.A0 = c.A0 - 0x267cu;
            c.T0 = c.V0 << 3;
            c.T0 = c.T0 - c.V0;
            c.T0 = c.T0 << 1;
            c.V0 = c.T0 + c.T1;
            c.T1 = c.T1 + 10u;
            c.S4 = (uint)(short)m.ReadU16(c.V0 + 0u);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 2u);
            c.S6 = (uint)m.ReadU16(c.V0 + 12u);
            c.S5 = (uint)m.ReadU16(c.V0 + 6u);
            c.S2 = (uint)m.ReadU16(c.V0 + 8u);
            c.S0 = (uint)m.ReadU8(c.V0 + 4u);
            c.S3 = c.T0 + c.T1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.V0 = c.S4 << 3;
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // This is base + (row+1)*1620 + 0x654 from func_80044988 written as a single constant,
            // so both calls read the same row.
            c.A0 = c.V1 + c.A0;
            c.RA = 0x80044c34u;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            m.WriteU16(c.S1 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34u);
            m.WriteU16(c.S1 + 10u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 36u);
            c.S0 = c.S0 & 0xffu;
            m.WriteU16(c.S1 + 12u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 18u);
            // Slot byte +4 chooses direction: zero adds the slot's +6 step to +18, nonzero
            // subtracts it.
            if (c.S0 == 0)
            {
                c.V0 = c.V0 + c.S5;
            }
            else
            {
                c.V0 = c.V0 - c.S5;
            }
            m.WriteU16(c.S1 + 18u, (ushort)c.V0);
            c.V0 = c.S2 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 20u);
            c.A0 = (uint)m.ReadU16(c.S1 + 20u);
            // Below the signed target (slot +8) both +20 and +22 grow by 1000 and may overshoot,
            // then the next call snaps them to the target: 2048, 3048, 4048, 5048, then 5000 for a
            // target of 5000.
            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V1 != 0)
            {
                c.V1 = c.A0 + 1000u;
                c.V0 = (uint)m.ReadU16(c.S1 + 22u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V1);
                c.V0 = c.V0 + 1000u;
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
            }
            else
            {
                c.V1 = c.A0 + 1000u;
                c.V0 = c.S6 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU16(c.S1 + 20u, (ushort)c.S2);
                m.WriteU16(c.S1 + 22u, (ushort)c.S2);
                // The counter is tested before it is incremented; with a limit of 30, counts 10 to
                // 29 trigger the call below.
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 0u);
                c.V0 = c.V0 - 0x14u;
                c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                c.A0 = c.S1;
                if (c.V1 == 0)
                {
                    c.A1 = (uint)m.ReadU16(c.S1 + 38u);
                    c.A2 = (uint)m.ReadU16(c.S1 + 40u);
                    c.A3 = (uint)m.ReadU16(c.S1 + 42u);
                    // Each argument is v - (v >> 2), three quarters rounded up: 100 gives 75, -100
                    // gives -75.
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
                    c.RA = 0x80044d0cu;
                    func_8006D58C(c, m);
                }
            }
            // The new count and the limit are both compared as signed 16-bit values by shifting
            // each left 16 bits.
            c.V0 = (uint)m.ReadU16(c.S3 + 0u);
            c.V1 = c.S6 << 16;
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S3 + 0u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            bool release = c.V0 == 0;
            c.A0 = 0x800b0000u;
            if (!release)
            {
                c.A0 = c.A0 - 0x2cd0u;
                c.V0 = c.S4 + 1u;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                // Byte +0x5CF of the row for slot +0 also forces release when it is nonzero.
                c.V0 = (uint)m.ReadU8(c.V0 + 0x5cfu);
                release = c.V0 != 0x0u;
            }
            if (release)
            {
                c.A0 = c.S1;
                c.RA = 0x80044d6cu;
                func_80043B50(c, m);
                c.V1 = 0x800e0000u;
                // The slot index is read from the record again after func_80043B50, and that
                // slot's first halfword is set to 0xFFFF so func_80044948 can return it.
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 52u);
                c.V1 = c.V1 - 0x48f0u;
                c.V0 = c.A0 << 3;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 1;
                c.V0 = c.V0 + c.V1;
                c.V1 = 0xffffffffu;
                m.WriteU16(c.V0 + 0u, (ushort)c.V1);
            }
            c.RA = (uint)m.ReadU32(c.SP + 116u);
            c.S6 = (uint)m.ReadU32(c.SP + 112u);
            c.S5 = (uint)m.ReadU32(c.SP + 108u);
            c.S4 = (uint)m.ReadU32(c.SP + 104u);
            c.S3 = (uint)m.ReadU32(c.SP + 100u);
            c.S2 = (uint)m.ReadU32(c.SP + 96u);
            c.S1 = (uint)m.ReadU32(c.SP + 92u);
            c.S0 = (uint)m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 120u;
        }
        /// <summary>
        /// Writes 0xFFFF into the halfword at +2 of every one of 50 entries of 22 bytes, the marker
        /// func_80044DE4 looks for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80044DB8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044db8u);
            c.A0 = 0xffffffffu;
            c.V1 = 0x31u;
            c.V0 = 0x800e0000u;
            c.V0 = c.V0 - 0x4810u;
            // 0x436 is 49 * 22, so the loop starts at the last entry; this pool begins 0xE0 bytes
            // (16 * 14) after the slot pool.
            c.V0 = c.V0 + 0x436u;
            while (true)
            {
                m.WriteU16(c.V0 + 2u, (ushort)c.A0);
                c.V1 = c.V1 - 1u;
                if ((int)c.V1 < 0)
                {
                    break;
                }
                c.V0 = c.V0 - 22u;
            }
            c.V0 = c.V0 - 22u;
        }
        /// <summary>
        /// Returns in V0 the index of the first of the 50 entries whose +2 halfword is 0xFFFF, or
        /// -1 when every entry is in use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80044DE4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044de4u);
            c.V1 = c.V1 & 0x0u;
            c.A1 = 0xffffffffu;
            c.V0 = 0x800e0000u;
            c.A0 = c.V0 - 0x4810u;
            while (true)
            {
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 2u);
                if (c.V0 == c.A1)
                {
                    c.V0 = c.V1;
                    return;
                }
                c.V0 = c.V1;
                c.V1 = c.V1 + 1u;
                c.V0 = (uint)((int)c.V1 < 50 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.A0 + 22u;
            }
            c.A0 = c.A0 + 22u;
            c.V0 = 0xffffffffu;
        }
        /// <summary>
        /// Clears the halfword at +96 in each of 50 entries of 100 bytes, walking down from the
        /// last one at 0x1324 = 49 * 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80044E24(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044e24u);
            c.V1 = 0x31u;
            c.V0 = 0x800e0000u;
            c.V0 = c.V0 - 0x5ed8u;
            c.V0 = c.V0 + 0x1324u;
            while (true)
            {
                m.WriteU16(c.V0 + 96u, (ushort)0);
                c.V1 = c.V1 - 1u;
                if ((int)c.V1 < 0)
                {
                    break;
                }
                c.V0 = c.V0 - 100u;
            }
            c.V0 = c.V0 - 100u;
        }
        /// <summary>
        /// Returns in V0 the index of the first of the 50 entries cleared by func_80044E24 whose
        /// +96 halfword is still zero, or -1 when none is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80044E4C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80044e4cu);
            c.V1 = c.V1 & 0x0u;
            c.V0 = 0x800e0000u;
            c.A0 = c.V0 - 0x5ed8u;
            while (true)
            {
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 96u);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1;
                    return;
                }
                c.V0 = c.V1;
                c.V1 = c.V1 + 1u;
                c.V0 = (uint)((int)c.V1 < 50 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.A0 + 100u;
            }
            c.A0 = c.A0 + 100u;
            c.V0 = 0xffffffffu;
        }
    }
}
