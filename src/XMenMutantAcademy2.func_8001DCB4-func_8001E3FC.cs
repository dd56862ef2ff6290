/*
 * Works on a table of 1620-byte records indexed by small integers. The record for index n sits at
 * 0x800AD330 + 1620*(n+1), and each method builds that address inline from shifts and
 * subtractions. Guest registers live in CpuContext and guest memory in IMemory, using the MIPS
 * convention: arguments in A0–A3, a fifth and sixth at the caller's SP+16 and SP+20, and a result
 * in V0. Used S registers and RA are saved in a stack frame and restored before return. Besides a
 * distance estimate, the methods set per-record codes at +1052 and +1054, call shared routines
 * keyed by a 61-words-per-index table, and link two records by storing each one's index in the
 * other (+1058 on the second, +1060 on the first).
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Sets up the record for index A0 with extra values A1 and A2. It clears the words at +68 and
    /// +72, calls func_8001D9BC with (record, A1, A2), stores A2 at +48, then calls func_80033EC0
    /// with (record, A1, A2). A1 and A2 are parked in S1 and S2 so they survive the first call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001DCB4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001DCB4u);
        c.SP = (uint)(c.SP - 32u);
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A2;
        // Multiplies A0 by 1620 in two stages: (A0*8 − A0)*4 − A0 = 27*A0, then (27*A0*16 −
        // 27*A0)*4 = 1620*A0. For A0 = 2: 14, 56, 54, then 864 − 54 = 810, and 810*4 = 3240.
        c.V0 = (uint)(c.A0 << 3);
        c.V0 = (uint)(c.V0 - c.A0);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.A0);
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = (uint)(c.V0 << 4);
        c.S0 = (uint)(c.S0 - c.V0);
        c.S0 = (uint)(c.S0 << 2);
        // 0x800B0000 − 9852 = 0x800AD984, which is 0x800AD330 + 1620. Adding 1620*A0 therefore
        // reaches the same record that the other methods address as base + 1620*(index+1).
        c.V0 = 2148204544u;
        c.V0 = (uint)(c.V0 - 9852u);
        c.S0 = (uint)(c.S0 + c.V0);
        c.A0 = c.S0;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.S0 + 68u, 0u);
        m.WriteU32(c.S0 + 72u, 0u);
        c.RA = 0x8001DD08u;
        func_8001D9BC(c, m);
        // Arguments are reloaded from S0–S2 because func_8001D9BC may overwrite the argument
        // registers.
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = c.S2;
        m.WriteU32(c.A0 + 48u, c.S2);
        c.RA = 0x8001DD1Cu;
        func_80033EC0(c, m);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)(c.SP + 32u);
    }

    /// <summary>
    /// Returns in V0 a cheap distance between points (A0,A1) and (A2,A3): the larger absolute
    /// difference plus 3*(smaller &gt;&gt; 3), roughly max + 3/8 of min. For (10,0) and (0,20): dx
    /// = 10, dy = 20, so the else branch gives 3*(10&gt;&gt;3) + 20 = 23, against a true distance
    /// of about 22.4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001DD34(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001DD34u);
        c.A0 = (uint)(c.A0 - c.A2);
        // Absolute value via two's-complement negation. The difference is taken as signed, so
        // either point order gives the same dx.
        if ((int)c.A0 < 0)
        {
            c.A0 = (uint)(0u - c.A0);
        }
        c.A1 = (uint)(c.A1 - c.A3);
        if ((int)c.A1 < 0)
        {
            c.A1 = (uint)(0u - c.A1);
        }
        // V0 is 1 only when dy < dx. When dy equals dx, the else branch runs and yields the same
        // sum as the other branch would.
        c.V0 = (uint)((int)c.A1 < (int)c.A0 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V1 = (uint)((int)c.A1 >> 3);
        }
        else
        {
            c.V1 = (uint)((int)c.A1 >> 3);
            // Here dx is the smaller, or equal, difference; it is the one scaled by 3/8.
            c.V1 = (uint)((int)c.A0 >> 3);
            // V1 + (V1 << 1) is 3*V1. Because the shift to eighths comes first, any remainder
            // below 8 is dropped: for min = 7 the added term is 0.
            c.V0 = (uint)(c.V1 << 1);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V0 = (uint)(c.V1 + c.A1);
            return;
        }
        c.V0 = (uint)(c.V1 << 1);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V0 = (uint)(c.V1 + c.A0);
    }

    /// <summary>
    /// For index A0 and slot A1: if the signed halfword at +1030 is −1, nothing is written and V0
    /// is 1. Otherwise it stores the slot at +1052, stores 0xFFFF at +1054 unless the slot is 1,
    /// and reads entry 61*index + slot from the word table at 0x800D6B48. When that entry is not
    /// 0xFFFFFFFF, it calls func_8001DC5C(index, entry).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001DD84(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001DD84u);
        c.SP = (uint)(c.SP - 24u);
        c.A2 = c.A0;
        c.A0 = 2148204544u;
        c.A0 = (uint)(c.A0 - 11472u);
        // The index is kept in A2 because A0 is reused for the base and then for the −1 constant.
        c.V1 = (uint)(c.A2 + 1u);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.V1 = (uint)(c.V1 + c.A0);
        m.WriteU32(c.SP + 16u, c.RA);
        // Sign extension makes a stored 0xFFFF compare equal to the 0xFFFFFFFF in A0.
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 1030u);
        c.A0 = 4294967295u;
        if (c.V0 == c.A0)
        {
            c.V0 = 1u;
        }
        else
        {
            c.V0 = 1u;
            if (c.A1 != c.V0)
            {
                // A0 still holds 0xFFFFFFFF, so the halfword written is 0xFFFF.
                m.WriteU16(c.V1 + 1054u, (ushort)c.A0);
            }
            m.WriteU16(c.V1 + 1052u, (ushort)c.A1);
            // 0x800D0000 + 27464 = 0x800D6B48, the start of the word table.
            c.V1 = 2148335616u;
            c.V1 = (uint)(c.V1 + 27464u);
            // ((index*16 − index)*4 + index) = 61*index, then plus the slot, then times 4 for word
            // size. For index 1 and slot 3 that is 64 words, a byte offset of 256.
            c.V0 = (uint)(c.A2 << 4);
            c.V0 = (uint)(c.V0 - c.A2);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.A2);
            c.V0 = (uint)(c.V0 + c.A1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.A1 = m.ReadU32(c.V0);
            // A0 is still 0xFFFFFFFF here, so an entry of all ones skips the call.
            if (c.A1 != c.A0)
            {
                c.A0 = c.A2;
                c.RA = 0x8001DE18u;
                func_8001DC5C(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = (uint)(c.SP + 24u);
    }

    /// <summary>
    /// For index A0 and slot A1, with A2 and A3 passed through from the caller: when the slot is
    /// not 1, it sets +1054 to 0xFFFF. If +1030 is not −1, it passes table entry 61*index + slot to
    /// func_80036B08 as A1. In every case it then writes slot + 1 at +112.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001DE28(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001DE28u);
        c.SP = (uint)(c.SP - 32u);
        c.T0 = c.A0;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A1;
        c.V0 = 1u;
        m.WriteU32(c.SP + 24u, c.RA);
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.SP + 16u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.S0);
            c.A0 = 2148204544u;
            c.A0 = (uint)(c.A0 - 11472u);
            // V0 was set to 1 two lines earlier, so T0 + V0 is index + 1, the same record computed
            // again below.
            c.V1 = (uint)(c.T0 + c.V0);
            c.V0 = (uint)(c.V1 << 3);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V1 = (uint)(c.V0 << 4);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.A0);
            c.V0 = 4294967295u;
            m.WriteU16(c.V1 + 1054u, (ushort)c.V0);
        }
        c.A0 = 2148204544u;
        c.A0 = (uint)(c.A0 - 11472u);
        c.V1 = (uint)(c.T0 + 1u);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        // The record address is kept in S0 so that +112 can still be written after the call.
        c.S0 = (uint)(c.V1 + c.A0);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
        c.V0 = 4294967295u;
        if (c.V1 == c.V0)
        {
            c.V1 = 2148335616u;
        }
        else
        {
            c.V1 = 2148335616u;
            c.V1 = (uint)(c.V1 + 27464u);
            c.V0 = (uint)(c.T0 << 4);
            c.V0 = (uint)(c.V0 - c.T0);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.T0);
            c.V0 = (uint)(c.V0 + c.S1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.A1 = m.ReadU32(c.V0);
            c.A0 = c.T0;
            c.RA = 0x8001DEE4u;
            // A2 and A3 are never touched in this method, so the caller's third and fourth
            // arguments reach func_80036B08 unchanged.
            func_80036B08(c, m);
        }
        // Slot 0 stores 1 and slot 1 stores 2. This happens even when +1030 is −1 and no call was
        // made.
        c.V0 = (uint)(c.S1 + 1u);
        m.WriteU32(c.S0 + 112u, c.V0);
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)(c.SP + 32u);
    }

    /// <summary>
    /// Follows exactly the same steps as func_8001DE28, but hands the table entry to func_80036C9C
    /// instead of func_80036B08.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001DF00(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001DF00u);
        c.SP = (uint)(c.SP - 32u);
        c.T0 = c.A0;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A1;
        c.V0 = 1u;
        m.WriteU32(c.SP + 24u, c.RA);
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.SP + 16u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.S0);
            c.A0 = 2148204544u;
            c.A0 = (uint)(c.A0 - 11472u);
            c.V1 = (uint)(c.T0 + c.V0);
            c.V0 = (uint)(c.V1 << 3);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V1 = (uint)(c.V0 << 4);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.A0);
            c.V0 = 4294967295u;
            m.WriteU16(c.V1 + 1054u, (ushort)c.V0);
        }
        c.A0 = 2148204544u;
        c.A0 = (uint)(c.A0 - 11472u);
        c.V1 = (uint)(c.T0 + 1u);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.S0 = (uint)(c.V1 + c.A0);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
        c.V0 = 4294967295u;
        if (c.V1 == c.V0)
        {
            c.V1 = 2148335616u;
        }
        else
        {
            c.V1 = 2148335616u;
            c.V1 = (uint)(c.V1 + 27464u);
            c.V0 = (uint)(c.T0 << 4);
            c.V0 = (uint)(c.V0 - c.T0);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.T0);
            c.V0 = (uint)(c.V0 + c.S1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.A1 = m.ReadU32(c.V0);
            c.A0 = c.T0;
            c.RA = 0x8001DFBCu;
            func_80036C9C(c, m);
        }
        c.V0 = (uint)(c.S1 + 1u);
        m.WriteU32(c.S0 + 112u, c.V0);
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)(c.SP + 32u);
    }

    /// <summary>
    /// Pairs record a (A0) with record b (A1), using k (A2) and value v (A3). It sets a's +1052 to
    /// 8, and sets b's +1052 to 12 unless bit 0x100 is set in the halfword at +36 of the object
    /// pointed to by table entry k. It calls func_80036B08(a, k, 5, 5) and func_8003A64C(1 &lt;&lt;
    /// b), then updates b according to those flag bits, and finally links the two records.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001DFD8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001DFD8u);
        c.SP = (uint)(c.SP - 48u);
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A1;
        c.A1 = c.A2;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 28u, c.S3);
        // S3 holds the table base 0x800AD330 for the whole method; the record for index n is at S3
        // + 1620*(n+1).
        c.S3 = c.V0 - 11472u;
        c.V1 = (uint)(c.S4 + 1u);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = (uint)(c.V1 + c.S3);
        c.V0 = 8u;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU16(c.S0 + 1052u, (ushort)c.V0);
        // 0x800C0000 + 25280 = 0x800C62C0 is a table of 32-bit pointers. S2 keeps the address of
        // entry k, so the pointer is read again after the two calls instead of being reused.
        c.V0 = 2148270080u;
        c.V0 = (uint)(c.V0 + 25280u);
        c.V1 = (uint)(c.A1 << 2);
        c.S2 = (uint)(c.V1 + c.V0);
        c.V0 = m.ReadU32(c.S2);
        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
        // Bit 0x100 of the halfword at +36 of the pointed-to object decides whether b's +1052 is
        // set to 12.
        c.V0 = (uint)(c.V0 & 256u);
        if (c.V0 != 0u)
        {
            c.S5 = c.A3;
        }
        else
        {
            c.S5 = c.A3;
            c.V1 = (uint)(c.S1 + 1u);
            c.V0 = (uint)(c.V1 << 3);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V1 = (uint)(c.V0 << 4);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.S3);
            c.V0 = 12u;
            m.WriteU16(c.V1 + 1052u, (ushort)c.V0);
        }
        c.A0 = c.S4;
        c.A2 = 5u;
        c.A3 = c.A2;
        c.RA = 0x8001E0A0u;
        func_80036B08(c, m);
        c.A0 = 1u;
        // Only the low five bits of b count: b = 2 gives mask 4, and b = 33 also gives 2.
        c.A0 = c.A0 << ((int)c.S1 & 31);
        c.RA = 0x8001E0ACu;
        func_8003A64C(c, m);
        c.V0 = m.ReadU32(c.S2);
        c.V1 = (uint)m.ReadU16(c.V0 + 36u);
        c.V0 = (uint)(c.V1 & 256u);
        // With 0x100 set, b's call and field updates are skipped and only the final linking runs.
        // Bit 0x80 is tested only when 0x100 is clear.
        if (c.V0 != 0u)
        {
            c.A1 = 2148204544u;
        }
        else
        {
            c.A1 = 2148204544u;
            c.V0 = (uint)(c.V1 & 128u);
            if (c.V0 != 0u)
            {
                // For a 0x80 object: b's +1026 becomes 0xFFFF, +100 becomes 6, and +402 takes v,
                // with no call.
                c.V1 = (uint)(c.S1 + 1u);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 + c.S3);
                c.V0 = 4294967295u;
                m.WriteU16(c.V1 + 1026u, (ushort)c.V0);
                c.V0 = 6u;
                m.WriteU32(c.V1 + 100u, c.V0);
                m.WriteU16(c.V1 + 402u, (ushort)c.S5);
            }
            else
            {
                c.V1 = (uint)(c.S1 + 1u);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(c.V1 + c.S3);
                c.V1 = (uint)m.ReadU8(c.S0 + 6u);
                c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                // Set only on the path where a's and b's bytes at +6 differ and a's byte at +1495
                // is zero. All other cases fall through to the block below.
                bool partnerHandled = false;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)m.ReadU8(c.S0 + 1495u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = 4294967295u;
                    }
                    else
                    {
                        c.V0 = 4294967295u;
                        c.V1 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                        m.WriteU16(c.A0 + 1026u, (ushort)c.V0);
                        c.V0 = 6u;
                        m.WriteU32(c.A0 + 100u, c.V0);
                        c.V0 = 32u;
                        // +1030 of b, read as signed, selects the call: not 32 calls
                        // func_80036C9C(b, 12, 0, 4), and 32 calls func_80036B08(b, 1593, 0, 4).
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S1;
                            c.A1 = 12u;
                            c.A2 = 0u;
                            c.A3 = 4u;
                            c.RA = 0x8001E184u;
                            func_80036C9C(c, m);
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.A1 = 1593u;
                            c.A2 = 0u;
                            c.A3 = 4u;
                            c.RA = 0x8001E1F0u;
                            func_80036B08(c, m);
                        }
                        c.A0 = 2148204544u;
                        partnerHandled = true;
                    }
                }
                if (!partnerHandled)
                {
                    c.A0 = 2148204544u;
                    c.A0 = (uint)(c.A0 - 11472u);
                    c.V1 = (uint)(c.S1 + 1u);
                    c.V0 = (uint)(c.V1 << 3);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V1 = (uint)(c.V0 << 4);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V1 = (uint)(c.V1 << 2);
                    c.V1 = (uint)(c.V1 + c.A0);
                    c.V0 = 4294967295u;
                    m.WriteU16(c.V1 + 1026u, (ushort)c.V0);
                    c.V0 = 6u;
                    m.WriteU32(c.V1 + 100u, c.V0);
                    c.V1 = (uint)(short)m.ReadU16(c.V1 + 1030u);
                    c.V0 = 32u;
                    c.A0 = c.S1;
                    // In the shared path the code is 10 unless b's +1030 is 32, in which case it
                    // is 1591; either way the call is func_80036B08(b, code, 0, 4).
                    if (c.V1 != c.V0)
                    {
                        c.A1 = 10u;
                    }
                    else
                    {
                        c.A1 = 1591u;
                    }
                    c.A2 = 0u;
                    c.A3 = 4u;
                    c.RA = 0x8001E1F0u;
                    func_80036B08(c, m);
                    c.A0 = 2148204544u;
                }
                // Both sub-paths set A0 to 0x800B0000 first, so this produces the base again
                // before b's +402 receives v.
                c.A0 = (uint)(c.A0 - 11472u);
                c.V0 = (uint)(c.S1 + 1u);
                c.V1 = (uint)(c.V0 << 3);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V0 = (uint)(c.V1 << 4);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 + c.A0);
                m.WriteU16(c.V0 + 402u, (ushort)c.S5);
                c.A1 = 2148204544u;
            }
        }
        // A1 was set to 0x800B0000 on every branch, so this yields the base. A0 then becomes b's
        // record and V1 becomes a's.
        c.A1 = (uint)(c.A1 - 11472u);
        c.V1 = (uint)(c.S1 + 1u);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.A0 = (uint)(c.V0 << 4);
        c.A0 = (uint)(c.A0 - c.V0);
        c.A0 = (uint)(c.A0 << 2);
        c.A0 = (uint)(c.A0 + c.A1);
        c.V1 = (uint)(c.S4 + 1u);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.V1 = (uint)(c.V1 + c.A1);
        c.V0 = 1u;
        // Cross-links the pair: b stores a at +1058 and a stores b at +1060. b's +112 is cleared,
        // and the byte at +1415 is set to 1 in both records.
        m.WriteU16(c.A0 + 1058u, (ushort)c.S4);
        m.WriteU32(c.A0 + 112u, 0u);
        m.WriteU16(c.V1 + 1060u, (ushort)c.S1);
        m.WriteU8(c.V1 + 1415u, (byte)c.V0);
        m.WriteU8(c.A0 + 1415u, (byte)c.V0);
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)(c.SP + 48u);
    }

    /// <summary>
    /// Pairs record a (A0) with b (A1), taking p (A2), q (A3) and a fifth and sixth argument from
    /// the caller's stack. It sets a's +1052 to 8 and b's to 12, and clears b's +112. It sets up b
    /// via func_8001DCB4(b, q, fifth − sixth), calls func_80036B08(a, p, fifth, sixth), sets a's
    /// +100 to 3, copies several fields from a to b, and cross-links the two.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001E2AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001E2ACu);
        c.SP = (uint)(c.SP - 48u);
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 40u, c.S6);
        c.S6 = c.A2;
        c.A0 = c.S5;
        c.A1 = c.A3;
        c.A2 = 2148204544u;
        c.A2 = (uint)(c.A2 - 11472u);
        c.V1 = (uint)(c.S4 + 1u);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = (uint)(c.V0 << 4);
        c.S1 = (uint)(c.S1 - c.V0);
        c.S1 = (uint)(c.S1 << 2);
        c.S1 = (uint)(c.S1 + c.A2);
        c.V0 = 8u;
        c.V1 = (uint)(c.S5 + 1u);
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S1 + 1052u, (ushort)c.V0);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.S0 = (uint)(c.V0 << 4);
        c.S0 = (uint)(c.S0 - c.V0);
        c.S0 = (uint)(c.S0 << 2);
        c.S0 = (uint)(c.S0 + c.A2);
        // With a 48-byte frame, SP+64 and SP+68 are the caller's SP+16 and SP+20. Fifth = 10 and
        // sixth = 4 would give A2 = 6 for func_8001DCB4.
        c.S2 = m.ReadU32(c.SP + 64u);
        c.S3 = m.ReadU32(c.SP + 68u);
        c.V0 = 12u;
        m.WriteU16(c.S0 + 1052u, (ushort)c.V0);
        m.WriteU32(c.S0 + 112u, 0u);
        c.A2 = (uint)(c.S2 - c.S3);
        c.RA = 0x8001E358u;
        func_8001DCB4(c, m);
        c.A0 = c.S4;
        c.A1 = c.S6;
        c.A2 = c.S2;
        c.A3 = c.S3;
        c.RA = 0x8001E36Cu;
        func_80036B08(c, m);
        // The copy runs after both calls, so b receives a's values as they stand after
        // func_80036B08: halfwords +8, +10, +12, +14, +16 and +18, and bytes +6 and +1418.
        c.V1 = (uint)m.ReadU16(c.S1 + 8u);
        c.V0 = 3u;
        m.WriteU32(c.S1 + 100u, c.V0);
        m.WriteU16(c.S0 + 8u, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S1 + 12u);
        m.WriteU16(c.S0 + 12u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU8(c.S1 + 6u);
        m.WriteU8(c.S0 + 6u, (byte)c.V0);
        c.V0 = (uint)m.ReadU8(c.S1 + 1418u);
        m.WriteU8(c.S0 + 1418u, (byte)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 10u);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 14u);
        m.WriteU16(c.S0 + 14u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 16u);
        m.WriteU16(c.S0 + 16u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 18u);
        m.WriteU16(c.S0 + 1058u, (ushort)c.S4);
        m.WriteU16(c.S0 + 18u, (ushort)c.V0);
        m.WriteU16(c.S1 + 1060u, (ushort)c.S5);
        c.RA = m.ReadU32(c.SP + 44u);
        c.S6 = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)(c.SP + 48u);
    }

    /// <summary>
    /// Pairs record a (A0) with b (A1) like func_8001E2AC, but makes no func_80036B08 call and
    /// leaves a's +100 alone. Before b is set up with func_8001DCB4(b, A3, fifth argument), a's
    /// bytes +6 and +1418 are copied to b. Afterwards +6 is copied again along with halfwords +8 to
    /// +18, b's +112 is cleared, and the indices are cross-linked through +1058 and +1060.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001E3FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001E3FCu);
        c.SP = (uint)(c.SP - 40u);
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A1;
        c.A0 = 2148204544u;
        c.A0 = (uint)(c.A0 - 11472u);
        c.V1 = (uint)(c.S3 + 1u);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = (uint)(c.V0 << 4);
        c.S1 = (uint)(c.S1 - c.V0);
        c.S1 = (uint)(c.S1 << 2);
        c.S1 = (uint)(c.S1 + c.A0);
        c.V0 = 8u;
        c.V1 = (uint)(c.S2 + 1u);
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S1 + 1052u, (ushort)c.V0);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.S0 = (uint)(c.V0 << 4);
        c.S0 = (uint)(c.S0 - c.V0);
        c.S0 = (uint)(c.S0 << 2);
        c.S0 = (uint)(c.S0 + c.A0);
        c.V0 = 12u;
        m.WriteU16(c.S0 + 1052u, (ushort)c.V0);
        // This first copy means b already holds a's +6 and +1418 bytes while func_8001DCB4 runs.
        c.V0 = (uint)m.ReadU8(c.S1 + 6u);
        m.WriteU8(c.S0 + 6u, (byte)c.V0);
        c.V0 = (uint)m.ReadU8(c.S1 + 1418u);
        c.A0 = c.S2;
        m.WriteU8(c.S0 + 1418u, (byte)c.V0);
        // With a 40-byte frame, SP+56 is the caller's SP+16, the fifth argument. It becomes
        // func_8001DCB4's A2 and ends up in b's +48.
        c.A2 = m.ReadU32(c.SP + 56u);
        c.A1 = c.A3;
        c.RA = 0x8001E4A0u;
        func_8001DCB4(c, m);
        // +6 is copied a second time after the call, so b ends with a's current value whatever
        // func_8001DCB4 left there.
        c.V0 = (uint)m.ReadU8(c.S1 + 6u);
        m.WriteU8(c.S0 + 6u, (byte)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 8u);
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 10u);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 12u);
        m.WriteU16(c.S0 + 12u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 14u);
        m.WriteU16(c.S0 + 14u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 16u);
        m.WriteU16(c.S0 + 16u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 18u);
        m.WriteU16(c.S0 + 1058u, (ushort)c.S3);
        m.WriteU32(c.S0 + 112u, 0u);
        m.WriteU16(c.S0 + 18u, (ushort)c.V0);
        m.WriteU16(c.S1 + 1060u, (ushort)c.S2);
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)(c.SP + 40u);
    }
}
