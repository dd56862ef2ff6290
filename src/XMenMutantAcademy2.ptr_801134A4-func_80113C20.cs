/*
 * These routines update and set up object records passed in A0. Most handlers advance a signed
 * counter at +36 each time they run and move the halfword at +34 and the pairs it feeds. As the
 * counter nears a limit they call func_8006D58C with values derived from +38..+42, and once the
 * limit is passed they pass the object to func_80043B50. Limits come from a table of 4-byte
 * entries at a fixed base plus 19512, indexed by the object's +32; an entry's first halfword names
 * a 64-byte slot whose +8 and +12 are kept in step with the object, and func_801135F0 fills such
 * slots and entries. Several paths look up a 1620-byte record chosen by the object's signed +52
 * plus one, and keep the object when that record's +52 word is 1425, 1426 or 1443. Each routine
 * spills the callee-saved registers it uses and RA to its stack frame and restores them before
 * returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Services;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Timing;
using RecompOne.Runtime.Traps;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
    /// <summary>
    /// Runs func_801133BC on the object while its counter is low, then keeps or removes the object
    /// based on the linked record. A counter that is already high sends the object straight to
    /// func_80043B50.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_801134A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611236u);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        // Adding one and testing below 9 lets every counter value up to 7 take the update branch,
        // negative values included; 8 and above skip it.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 36);
        c.V0 = c.V0 + 1u;
        c.V0 = (uint)((int)c.V0 < 9 ? 1 : 0);
        bool skipRemove = false;
        if (c.V0 != 0u) {
            c.A0 = c.S0;
            c.RA = 2148611284u;
            func_801133BC(c, m);
            c.A0 = 2148204544u;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 52);
            c.A0 = c.A0 - 11472u;
            c.V0 = c.V0 + 1u;
            // The record address is the base minus 11472, plus (n+1)*1620, where n is the signed
            // +52. The shifts and subtractions build 7n, then 27n, then 405n, and the final shift
            // multiplies by four; for example, n=0 lands 1620 bytes past base-11472.
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 52);
            // An unsigned subtract-and-compare catches 1425 and 1426 in a single test, because
            // smaller values wrap to huge numbers and fail it.
            c.V0 = c.V1 - 1425u;
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
            skipRemove = c.V0 != 0u;
            c.V0 = 1443u;
            if (!skipRemove) {
                skipRemove = c.V1 == c.V0;
                // func_801133BC and the address math overwrote A0, so the object pointer is put
                // back for func_80043B50.
                c.A0 = c.S0;
            }
        }
        // This is reached with the original A0 when the counter is 8 or more, or when the record
        // word is none of 1425, 1426 or 1443.
        if (!skipRemove) {
            c.RA = 2148611372u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        }

    /// <summary>
    /// Each call adds 100 to +34 (1024 when the counter is 4), copies the sum to +20 and +22, and
    /// increments the counter. Starting from zeros, calls 1–4 give 100 to 400, and call 5 gives
    /// 1424 and starts calling func_8006D58C. Call 9 reaches 1824, and its counter of 9 removes the
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8011353C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611388u);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 36);
        c.V0 = 4u;
        if (c.V1 == c.V0) {
            c.V0 = (uint)m.ReadU16(c.S0 + 34);
            c.V0 = c.V0 + 1024u;
        } else {
            c.V0 = (uint)m.ReadU16(c.S0 + 34);
            c.V0 = c.V0 + 100u;
        }
        // The 16-bit store wraps any overflow of the sum.
        m.WriteU16(c.S0 + 34, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 34);
        c.V1 = (uint)m.ReadU16(c.S0 + 36);
        c.A0 = c.V0;
        c.V1 = c.V1 + 1u;
        m.WriteU16(c.S0 + 36, (ushort)c.V1);
        // The new counter is sign-extended so that the test against 5 is signed.
        c.V1 = c.V1 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.V1 = (uint)((int)c.V1 < 5 ? 1 : 0);
        // Both +20 and +22 get the new +34 value on either path.
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        if (c.V1 != 0u) {
            m.WriteU16(c.S0 + 22, (ushort)c.A0);
        } else {
            m.WriteU16(c.S0 + 22, (ushort)c.A0);
            c.A0 = c.S0;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 38);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 40);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 42);
            // Each signed halfword from +38..+42 is reduced by 16 before the call; for example,
            // 256 becomes 240.
            c.A1 = c.A1 - 16u;
            c.A2 = c.A2 - 16u;
            c.A3 = c.A3 - 16u;
            c.RA = 2148611524u;
            func_8006D58C(c, m);
        }
        // The counter is re-read from memory after the possible call.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 36);
        c.V0 = (uint)((int)c.V0 < 9 ? 1 : 0);
        if (c.V0 == 0u) {
            c.A0 = c.S0;
            c.RA = 2148611552u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        }

    /// <summary>
    /// Gets a slot index from func_80043984, with A0 as the parent object and A1 kept for the
    /// child's +56, and builds a 64-byte child in that slot from the parent's fields. It also
    /// writes the parent's +36 and +32 into the 19512 table entry that the child's +32 selects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801135F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611568u);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2148611600u;
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S0 = c.V0;
        c.V0 = uint.MaxValue;
        // The index is published to the word at base-20056 even when it is -1; a -1 skips all the
        // setup.
        if (c.S0 == c.V0) {
            m.WriteU32(c.V1 - 20056, c.S0);
        } else {
            m.WriteU32(c.V1 - 20056, c.S0);
            c.A1 = 1u;
            // The slot address is base-3352 plus index*64; for example, index 3 is 192 bytes in.
            c.S0 = c.S0 << 6;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 52);
            c.S0 = c.S0 + c.V0;
            // func_80010D3C gets the parent's signed +52 plus one, with A1 of 1, and its result
            // goes to the child's +2.
            c.A0 = c.A0 + c.A1;
            c.RA = 2148611652u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 2148611668u;
            func_8006D2C8(c, m);
            m.WriteU32(c.S0 + 56, c.S2);
            c.V0 = (uint)m.ReadU16(c.S1 + 52);
            m.WriteU16(c.S0 + 52, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.S1 + 22);
            // The child's +34 starts at 75, the value that the update handlers toggle between 75
            // and -75.
            c.V0 = 75u;
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
            m.WriteU16(c.S0 + 36, (ushort)0);
            // The child's +32 is the parent's +22 minus one, which picks the table entry the
            // update handlers read for the limit and the slot.
            c.V1 = c.V1 - 1u;
            m.WriteU16(c.S0 + 32, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.S1 + 8);
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 10);
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 12);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 12, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 20);
            // func_8006D58C receives 256 in each of A1, A2 and A3 for the child.
            c.A1 = 256u;
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 20);
            c.A2 = c.A1;
            m.WriteU16(c.S0 + 22, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 20);
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.RA = 2148611784u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            // +14..+18 are zeroed after func_8006D58C returns.
            m.WriteU16(c.S0 + 14, (ushort)0);
            m.WriteU16(c.S0 + 16, (ushort)0);
            m.WriteU16(c.S0 + 18, (ushort)0);
            c.V0 = (uint)m.ReadU16(c.S1 + 34);
            c.A1 = 2u;
            m.WriteU16(c.S0 + 30, (ushort)c.V0);
            c.RA = 2148611816u;
            func_8006D400(c, m);
            // An entry sits at the table base plus index*4. Halfword 0 takes the parent's +36, and
            // halfword 2 (the OR adds 2 because index<<2 has clear low bits) takes the parent's
            // +32.
            c.A0 = 2148597760u;
            c.A0 = c.A0 + 19512u;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
            c.V1 = (uint)m.ReadU16(c.S1 + 36);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0, (ushort)c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
            c.V1 = (uint)m.ReadU16(c.S1 + 32);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 | 2u;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0, (ushort)c.V1);
            // The first halfword of the following entry (index*4+4) is clamped to zero if it is
            // negative.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + 4u;
            c.V1 = c.V0 + c.A0;
            c.V0 = (uint)(short)m.ReadU16(c.V1);
            if ((int)c.V0 < 0) {
                m.WriteU16(c.V1, (ushort)0);
            }
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        }

    /// <summary>
    /// Moves +20 and +22 by the speed at +34, toggles that speed between 75 and -75, and advances
    /// the counter against the entry limit. It calls func_8006D58C near the limit and removes the
    /// object past it, then copies +8 and +12 into the linked slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8011375C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611932u);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        // +20 and +22 each grow by +34 with 16-bit wrap; a speed of -75 decreases them.
        c.V0 = (uint)m.ReadU16(c.S0 + 20);
        c.A0 = (uint)m.ReadU16(c.S0 + 34);
        c.V1 = (uint)m.ReadU16(c.S0 + 22);
        c.A1 = c.A0;
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S0 + 22, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 34);
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        c.V0 = 75u;
        bool setSpeed = false;
        if (c.V1 != c.V0) {
            c.V0 = 1431633920u;
        } else {
            c.V0 = 1431633920u;
            c.V1 = (uint)m.ReadU16(c.S0 + 36);
            c.V0 = c.V0 | 21846u;
            c.V1 = c.V1 << 16;
            c.A0 = (uint)((int)c.V1 >> 16);
            // The high word of n*1431655766 is n/3 rounded down, and subtracting the sign bit
            // turns that into truncation. A0 therefore ends up holding n mod 3; for example, n=7
            // gives q=2 and a remainder of 1, and n=-4 gives q=-1 and a remainder of -1.
            long a = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.V1 = (uint)((int)c.V1 >> 31);
            c.T1 = c.HI;
            c.V1 = c.T1 - c.V1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 16;
            // A zero low half of the remainder means the counter is divisible by 3, so a speed of
            // 75 flips to -75 (4294967221 as unsigned).
            setSpeed = c.A0 == 0u;
            c.V0 = 4294967221u;
        }
        // A speed of -75 returns to 75 when the counter is even. A speed of 75 whose counter is
        // not divisible by 3 is left as it is.
        if (!setSpeed) {
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 34);
            c.V0 = 4294967221u;
            c.A0 = 2148597760u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)m.ReadU16(c.S0 + 36);
                c.V0 = c.V0 & 1u;
                if (c.V0 == 0u) {
                    c.V0 = 75u;
                    setSpeed = true;
                }
            }
        }
        if (setSpeed) {
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
            // On the flip path A0 held the counter, so it is reset to the base the table address
            // needs.
            c.A0 = 2148597760u;
        }
        c.S1 = c.A0 + 19512u;
        c.V1 = (uint)m.ReadU16(c.S0 + 36);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.V1 = c.V1 + 1u;
        m.WriteU16(c.S0 + 36, (ushort)c.V1);
        c.V1 = c.V1 << 16;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 | 2u;
        c.V0 = c.V0 + c.S1;
        c.V0 = (uint)(short)m.ReadU16(c.V0);
        c.V1 = (uint)((int)c.V1 >> 16);
        c.V0 = c.V0 - 4u;
        // The new counter is compared with the limit minus 4. From that point on, func_8006D58C
        // gets each of +38..+42 minus its arithmetic quarter; for example, 256 becomes 192, and
        // -10 becomes -10-(-3) = -7.
        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
        if (c.V1 != 0u) {
            c.A0 = c.S0;
        } else {
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S0 + 38);
            c.A2 = (uint)m.ReadU16(c.S0 + 40);
            c.A3 = (uint)m.ReadU16(c.S0 + 42);
            c.A1 = c.A1 << 16;
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A1 = c.T0 - c.A1;
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            c.RA = 2148612228u;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 36);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 | 2u;
        c.V0 = c.V0 + c.S1;
        c.V0 = (uint)(short)m.ReadU16(c.V0);
        // A counter past the limit sends the object to func_80043B50, but the slot copy below
        // still runs.
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0u) {
            c.A0 = c.S0;
            c.RA = 2148612276u;
            func_80043B50(c, m);
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S1;
        c.V1 = (uint)(short)m.ReadU16(c.V0);
        c.V0 = uint.MaxValue;
        // The comparison with -1 works because the halfword was sign-extended. Only +8 and +12 are
        // copied into the slot; +10 is not.
        if (c.V1 == c.V0) {
            c.A0 = 2148204544u;
        } else {
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 3352u;
            c.V0 = c.V1 << 6;
            c.V1 = (uint)m.ReadU16(c.S0 + 8);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 8, (ushort)c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = (uint)(short)m.ReadU16(c.V0);
            c.V1 = (uint)m.ReadU16(c.S0 + 12);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 12, (ushort)c.V1);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        }

    /// <summary>
    /// Uses the same +20/+22 advance and 75/-75 toggle as ptr_8011375C. It then fills +8..+12 from
    /// a buffer that func_80111328 is given, and applies the same limit, removal and slot copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113920(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612384u);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.V0 = (uint)m.ReadU16(c.S1 + 20);
        c.A0 = (uint)m.ReadU16(c.S1 + 34);
        c.V1 = (uint)m.ReadU16(c.S1 + 22);
        c.A1 = c.A0;
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S1 + 22, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 34);
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.S1 + 20, (ushort)c.V0);
        c.V0 = 75u;
        bool setSpeed = false;
        if (c.V1 != c.V0) {
            c.V0 = 1431633920u;
        } else {
            c.V0 = 1431633920u;
            c.V1 = (uint)m.ReadU16(c.S1 + 36);
            c.V0 = c.V0 | 21846u;
            c.V1 = c.V1 << 16;
            c.A0 = (uint)((int)c.V1 >> 16);
            long a = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.V1 = (uint)((int)c.V1 >> 31);
            c.T0 = c.HI;
            c.V1 = c.T0 - c.V1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 16;
            setSpeed = c.A0 == 0u;
            c.V0 = 4294967221u;
        }
        if (!setSpeed) {
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 34);
            c.V0 = 4294967221u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)m.ReadU16(c.S1 + 36);
                c.V0 = c.V0 & 1u;
                if (c.V0 == 0u) {
                    c.V0 = 75u;
                    setSpeed = true;
                }
            }
        }
        if (setSpeed) {
            m.WriteU16(c.S1 + 34, (ushort)c.V0);
        }
        c.S0 = 2148597760u;
        c.S0 = c.S0 + 19524u;
        // The buffer at base+19524 goes in A2 and 25 goes in A3. A0 is the signed +52 and A1 is
        // the signed +32 plus one, and the counter is incremented before the call.
        c.A2 = c.S0;
        c.A3 = 25u;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 52);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 32);
        c.V0 = (uint)m.ReadU16(c.S1 + 36);
        c.A1 = c.A1 + 1u;
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S1 + 36, (ushort)c.V0);
        c.RA = 2148612596u;
        func_80111328(c, m);
        // The halfwords at buffer +8, +10 and +12 are copied into the object's +8..+12 after the
        // call.
        c.V0 = (uint)m.ReadU16(c.S0 + 8);
        m.WriteU16(c.S1 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 10);
        m.WriteU16(c.S1 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 12);
        c.V1 = 2148597760u;
        m.WriteU16(c.S1 + 12, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
        // S0 is reused here as the base of the 19512 entry table.
        c.S0 = c.V1 + 19512u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 | 2u;
        c.V0 = c.V0 + c.S0;
        c.V0 = (uint)(short)m.ReadU16(c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 36);
        c.V0 = c.V0 - 4u;
        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
        if (c.V1 != 0u) {
            c.A0 = c.S1;
        } else {
            c.A0 = c.S1;
            c.A1 = (uint)m.ReadU16(c.S1 + 38);
            c.A2 = (uint)m.ReadU16(c.S1 + 40);
            c.A3 = (uint)m.ReadU16(c.S1 + 42);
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
            c.RA = 2148612740u;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 36);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 | 2u;
        c.V0 = c.V0 + c.S0;
        c.V0 = (uint)(short)m.ReadU16(c.V0);
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0u) {
            c.A0 = c.S1;
            c.RA = 2148612788u;
            func_80043B50(c, m);
        }
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S0;
        c.V0 = (uint)(short)m.ReadU16(c.V0);
        // Unlike ptr_8011375C, the slot copy here is skipped for slot index 0, not for -1.
        if (c.V0 == 0u) {
            c.A0 = 2148204544u;
        } else {
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 3352u;
            c.V0 = c.V0 << 6;
            c.V1 = (uint)m.ReadU16(c.S1 + 8);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 8, (ushort)c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = (uint)(short)m.ReadU16(c.V0);
            c.V1 = (uint)m.ReadU16(c.S1 + 12);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 12, (ushort)c.V1);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        }

    /// <summary>
    /// Runs func_80113920 while the counter plus one is at most the entry's limit, then applies the
    /// same record test as ptr_801134A4. With a limit of 10, a counter of 9 updates and a counter
    /// of 10 removes the object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80113B20_HAV_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612896u);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        c.V1 = 2148597760u;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.V1 = c.V1 + 19512u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 | 2u;
        c.V0 = c.V0 + c.V1;
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 36);
        c.V0 = (uint)(short)m.ReadU16(c.V0);
        c.V1 = c.V1 + 1u;
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        bool skipRemove = false;
        if (c.V0 == 0u) {
            c.A0 = c.S0;
            c.RA = 2148612968u;
            func_80113920(c, m);
            c.A0 = 2148204544u;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 52);
            c.A0 = c.A0 - 11472u;
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 52);
            // This is the same keep-alive test on the 1620-byte record: 1425 and 1426 through the
            // unsigned range test, and 1443 by equality.
            c.V0 = c.V1 - 1425u;
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
            skipRemove = c.V0 != 0u;
            c.V0 = 1443u;
            if (!skipRemove) {
                skipRemove = c.V1 == c.V0;
                c.A0 = c.S0;
            }
        }
        if (!skipRemove) {
            c.RA = 2148613056u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        }

    /// <summary>
    /// Takes an index in A0 and returns in V0. The result is 3072 when the low 12 bits of the
    /// halfword at +16 of record A0+1 are 2048 or less, and 1024 otherwise; for example, 2048 gives
    /// 3072, 2049 gives 1024, and 4096 masks to 0 and gives 3072.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113BD0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148613072u);
        c.A1 = 2148204544u;
        c.A1 = c.A1 - 11472u;
        c.A0 = c.A0 + 1u;
        c.V1 = c.A0 << 3;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V1 = (uint)m.ReadU16(c.V0 + 16);
        c.V1 = c.V1 & 4095u;
        c.V1 = c.V1 - 2048u;
        // V0 is set to 1024 on both paths, and the fall-through then overwrites it with 3072.
        if ((int)c.V1 > 0) {
            c.V0 = 1024u;
            return;
        } else { c.V0 = 1024u; }
        c.V0 = 3072u;
        }

    /// <summary>
    /// Gets a record number from func_80057280 and, unless it is -1, sets up a 1580-byte record for
    /// index A0. It calls func_8011423C on the record, picks a pointer for +1528 from the player
    /// record's type word, and fills two pointer groups from words in a global block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113C20(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148613152u);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2148613176u;
        func_80057280(c, m);
        c.A1 = c.V0;
        c.V0 = c.A1 << 16;
        // Only the sign-extended low 16 bits select the record, while +1520 stores the returned
        // value as a halfword.
        c.A0 = (uint)((int)c.V0 >> 16);
        c.V0 = uint.MaxValue;
        if (c.A0 == c.V0) {
            c.V0 = c.A0 << 1;
        } else {
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V1 = 2148204544u;
            c.V1 = c.V1 + 12936u;
            // The record address is base+12936 plus n*1580, built as 3n, 99n, 396n and 395n, then
            // multiplied by four; for example, n=2 is 3160 bytes in.
            c.S0 = c.V0 + c.V1;
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 1520, (ushort)c.A1);
            c.A1 = c.S1;
            c.A2 = 2u;
            c.A3 = 25u;
            c.RA = 2148613260u;
            // func_8011423C receives the record, the index, 2 and 25.
            func_8011423C(c, m);
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // This reads the same 1620-byte record used elsewhere, taken for the index plus one.
            c.V1 = m.ReadU32(c.V0 + 52);
            c.V0 = 1425u;
            // 1425 or 1443 selects base+17776 and anything else selects base+17548; 1426 takes the
            // base+17548 path here.
            if (c.V1 == c.V0) {
                c.V0 = 2148597760u;
                c.V0 = c.V0 + 17776u;
            } else {
                c.V0 = 2148597760u;
                c.V0 = 1443u;
                if (c.V1 != c.V0) {
                    c.V0 = 2148597760u;
                    c.V0 = c.V0 + 17548u;
                } else {
                    c.V0 = 2148597760u;
                    c.V0 = 2148597760u;
                    c.V0 = c.V0 + 17776u;
                }
            }
            m.WriteU32(c.S0 + 1528, c.V0);
            c.A1 = 2148401152u;
            c.A1 = c.A1 - 9848u;
            c.A0 = 2148204544u;
            c.V1 = m.ReadU32(c.A1 + 436);
            c.A0 = c.A0 + 11176u;
            m.WriteU16(c.S0 + 1230, (ushort)0);
            m.WriteU16(c.S0 + 1232, (ushort)0);
            m.WriteU16(c.S0 + 1234, (ushort)0);
            // The word at +436 of the block selects a 44-byte element after base+11176, built as
            // 3k, 12k, 11k and then times four; for example, k=2 is 88 bytes in.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.S0 + 1212, c.V0);
            c.V1 = m.ReadU32(c.A1 + 440);
            m.WriteU16(c.S0 + 1286, (ushort)0);
            m.WriteU16(c.S0 + 1288, (ushort)0);
            m.WriteU16(c.S0 + 1290, (ushort)0);
            // The word at +440 does the same for +1268. The two groups sit 56 bytes apart, each a
            // pointer followed by three halfwords zeroed 18 to 22 bytes after it.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.S0 + 1268, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        }
    
    }
}
