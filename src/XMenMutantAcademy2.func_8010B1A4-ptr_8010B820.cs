/*
 * Creates and animates entries in a table of 64-byte records at 0x800B0000 - 3352. Three spawn
 * routines each get a slot index from func_80043984, write that index (or -1) to the word at
 * 0x800B0000 - 20056, and fill in the record. Each also stores at offset 56 the address of its
 * paired update routine: func_8010B1A4 pairs with ptr_8010B30C, func_8010B50C with ptr_8010B5FC,
 * and func_8010B688 with ptr_8010B820. The update routines take the record in A0, change its
 * fields on each call and hand it to func_80043B50 when a per-record counter runs out.
 * func_8010B688 and ptr_8010B820 share a live count at 0x80110000 - 16840 that limits how many of
 * their records can exist.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Spawns a record for index A0 with A2 as its countdown. The position comes from
    /// func_8007FB10, and the three halfwords at +20..+24 start at 3072. Nothing beyond the slot
    /// global is written if allocation fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B1A4(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B1A4u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 24u, c.S0);
        c.RA = 0x8010B1CCu;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = uint.MaxValue;
        // func_80043984 returns uint.MaxValue when no slot is free. The global gets the result on
        // both paths, so callers can read -1 there as failure.
        if (c.S0 == c.V0) {
            m.WriteU32(c.V1 - 20056u, c.S0);
        } else {
            m.WriteU32(c.V1 - 20056u, c.S0);
            c.A0 = c.S1 + 1u;
            c.A1 = 5u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // The record address is base + index * 64; index 3 gives base + 192.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 19700u;
            // 0x80110000 - 19700 is 0x8010B30C, the address of ptr_8010B30C, stored as this
            // record's update routine.
            m.WriteU32(c.S0 + 56u, c.V0);
            c.RA = 0x8010B208u;
            func_80010D3C(c, m);
            // The shifts and subtractions compute A1 = index * 1620 (8x - x = 7x, times 4 = 28x,
            // minus x = 27x, times 15 = 405x, times 4 = 1620x). Index 2 selects the entry 3240
            // bytes past 0x800B0000 - 9852.
            c.V1 = c.S2 << 3;
            c.V1 = c.V1 - c.S2;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S2;
            c.A1 = c.V1 << 4;
            c.A1 = c.A1 - c.V1;
            c.A1 = c.A1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.A1 + c.A0;
            c.S1 = 0x80110000u;
            c.S1 = c.S1 - 16516u;
            c.A1 = c.S1;
            // V0 still holds func_80010D3C's result here, because none of the lines since the call
            // write V0.
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.V0 = 0xFFFFFFD8u;
            m.WriteU8(c.S0 + 4u, (byte)0x0);
            // The words at SP+16 and SP+20 (-40 and -178) are the fifth and sixth arguments to
            // func_8007FB10, beyond the four register arguments.
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 0xFFFFFF4Eu;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            m.WriteU32(c.SP + 20u, c.V0);
            // index * 80 (5x, times 16) selects a 80-byte entry at 0x800D0000 + 25072. Its word at
            // +56 becomes the third argument.
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A3 = 0u;
            c.RA = 0x8010B278u;
            func_8007FB10(c, m);
            c.A0 = c.S0;
            c.A1 = 64u;
            // The position is taken from the buffer at 0x80110000 - 16516 that was passed to
            // func_8007FB10. Y is lowered by 128 and Z raised by 50.
            c.V0 = (uint)m.ReadU16(c.S1 + 8u);
            c.A2 = c.A1;
            m.WriteU16(c.S0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 10u);
            c.A3 = c.A1;
            c.V0 = c.V0 - 128u;
            m.WriteU16(c.S0 + 10u, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.S1 + 12u);
            c.V0 = 3072u;
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU16(c.S0 + 14u, (ushort)0);
            m.WriteU16(c.S0 + 16u, (ushort)0);
            m.WriteU16(c.S0 + 18u, (ushort)0);
            // The countdown at +32 comes from the caller's A2. The direction at +34 starts at 1.
            m.WriteU16(c.S0 + 32u, (ushort)c.S3);
            m.WriteU16(c.S0 + 34u, (ushort)c.V0);
            m.WriteU16(c.S0 + 36u, (ushort)0);
            m.WriteU16(c.S0 + 52u, (ushort)c.S2);
            c.V1 = c.V1 + 50u;
            m.WriteU16(c.S0 + 12u, (ushort)c.V1);
            c.RA = 0x8010B2DCu;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 4u;
            c.RA = 0x8010B2E8u;
            func_8006D400(c, m);
            // The halfword at +30 is set to 150 only after func_8006D400 returns.
            c.V0 = 150u;
            m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Per-call update for records from func_8010B1A4. It counts +32 down, re-reads the anchor
    /// position through func_8007FB10, and moves +20 and +22 by 150 times the direction at +34. The
    /// direction flips at fixed bounds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B30C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B30Cu);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 24u, c.S0);
        // The countdown wraps at 16 bits, so only a stored value of 1 reaches zero. A stored 0
        // becomes 65535 and keeps the record for many more calls.
        c.V0 = (uint)m.ReadU16(c.S1 + 32u);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if (c.V0 == 0u) {
            c.RA = 0x8010B344u;
            // A0 still holds the record. The rest of the update still runs on it after
            // func_80043B50 returns.
            func_80043B50(c, m);
        }
        // The index saved at +52 repeats the spawn-time calculation: index * 1620 for A0, index *
        // 80 for the word at +56, and the same two stack arguments.
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.V0 = 0xFFFFFFD8u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 0xFFFFFF4Eu;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852u;
        c.S0 = 0x80110000u;
        c.S0 = c.S0 - 16516u;
        c.A3 = 0u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.A1 << 3;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        c.V0 = c.A1 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A1 = c.S0;
        c.RA = 0x8010B3B0u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 8u);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 34u);
        m.WriteU16(c.S1 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 10u);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 34u);
        c.V0 = c.V0 - 128u;
        m.WriteU16(c.S1 + 10u, (ushort)c.V0);
        // The direction is multiplied by 150 (5x, times 15, times 2). A direction of -1 subtracts
        // 150 from both +20 and +22.
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 1;
        c.V0 = (uint)m.ReadU16(c.S1 + 20u);
        c.A1 = (uint)m.ReadU16(c.S0 + 12u);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S1 + 20u, (ushort)c.V0);
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 1;
        c.V0 = (uint)m.ReadU16(c.S1 + 22u);
        c.A1 = c.A1 + 50u;
        m.WriteU16(c.S1 + 12u, (ushort)c.A1);
        c.V0 = c.V0 + c.V1;
        c.V1 = c.A0;
        m.WriteU16(c.S1 + 22u, (ushort)c.V0);
        c.V0 = 1u;
        // From the start value of 3072, growth runs 3222, 3372, 3522, 3672. At 3672, which is not
        // below 3573, the direction becomes -1.
        if (c.V1 == c.V0) {
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 20u);
            c.V0 = ((int)c.V0 < 3573) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V0 = uint.MaxValue;
            } else {
                c.V0 = uint.MaxValue;
                m.WriteU16(c.S1 + 34u, (ushort)c.V0);
            }
        }
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 34u);
        c.V0 = uint.MaxValue;
        // Shrinking stops once +20 drops below 2572 (3672 steps down to 2472), and the direction
        // returns to 1. The two bounds keep the value swinging between these limits.
        if (c.V1 == c.V0) {
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 20u);
            c.V0 = ((int)c.V0 < 2572) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = 1u;
            } else {
                c.V0 = 1u;
                m.WriteU16(c.S1 + 34u, (ushort)c.V0);
            }
        }
        c.RA = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Calls func_8010B688 fifteen times with the same four global words, then calls func_8010B50C
    /// once with the first three of them and A3 = 0. S1..S4 hold the shared upper address half
    /// across the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B47C_PSY_rel1(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B47Cu);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 0u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = 0x800B0000u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = 0x800B0000u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0x800B0000u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 0x800B0000u;
        m.WriteU32(c.SP + 36u, c.RA);
        for (;;) {
            c.A0 = m.ReadU32(c.S4 - 21164u);
            c.A1 = m.ReadU32(c.S3 - 21156u);
            c.A2 = m.ReadU32(c.S2 - 21152u);
            c.A3 = m.ReadU32(c.S1 - 21148u);
            c.S0 = c.S0 + 1u;
            c.RA = 0x8010B4C4u;
            func_8010B688(c, m);
            // S0 is incremented before the test, so the loop ends after the call that makes it 15.
            // That gives exactly 15 calls.
            c.V0 = ((int)c.S0 < 15) ? 1u : 0u;
            if (c.V0 == 0u) {
                break;
            }
            c.V0 = 0x800B0000u;
        }
        c.V0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.V0 - 21164u);
        c.V0 = 0x800B0000u;
        c.A1 = m.ReadU32(c.V0 - 21156u);
        c.V0 = 0x800B0000u;
        c.A2 = m.ReadU32(c.V0 - 21152u);
        c.A3 = 0u;
        c.RA = 0x8010B4ECu;
        func_8010B50C(c, m);
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Spawns a record at position (A1, A2, A3) for index A0. Its three halfwords at +20..+24 are
    /// set to 8192, its counter at +32 is zeroed, and it is updated by ptr_8010B5FC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B50C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B50Cu);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x8010B53Cu;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = uint.MaxValue;
        // On failure only the -1 is written to the slot global, as in func_8010B1A4.
        if (c.S0 == c.V0) {
            m.WriteU32(c.V1 - 20056u, c.S0);
        } else {
            m.WriteU32(c.V1 - 20056u, c.S0);
            c.A0 = c.S2 + 1u;
            c.A1 = 0u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 18948u;
            // 0x80110000 - 18948 is 0x8010B5FC, the address of ptr_8010B5FC.
            m.WriteU32(c.S0 + 56u, c.V0);
            c.RA = 0x8010B578u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 128u;
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.V0 = 8192u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU8(c.S0 + 4u, (byte)0x0);
            m.WriteU16(c.S0 + 8u, (ushort)c.S1);
            m.WriteU16(c.S0 + 10u, (ushort)c.S3);
            m.WriteU16(c.S0 + 12u, (ushort)c.S4);
            m.WriteU16(c.S0 + 14u, (ushort)0);
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            // +32 starts at 0 because ptr_8010B5FC counts it up to its limit.
            m.WriteU16(c.S0 + 32u, (ushort)0);
            m.WriteU16(c.S0 + 34u, (ushort)0);
            m.WriteU16(c.S0 + 36u, (ushort)0);
            m.WriteU16(c.S0 + 52u, (ushort)c.S2);
            c.RA = 0x8010B5C4u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.RA = 0x8010B5D0u;
            func_8006D400(c, m);
            c.V0 = 1u;
            // 0xFFFFFF6A stored as a halfword is -150.
            c.V1 = 0xFFFFFF6Au;
            m.WriteU16(c.S0 + 30u, (ushort)c.V1);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Per-call update for records from func_8010B50C. It passes three quarters of the halfwords at
    /// +38, +40 and +42 to func_8006D58C and releases the record on its 16th call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B5FC(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B5FCu);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.A1 = (uint)m.ReadU16(c.S0 + 38u);
        c.A2 = (uint)m.ReadU16(c.S0 + 40u);
        c.A3 = (uint)m.ReadU16(c.S0 + 42u);
        // Each value is sign-extended and then reduced by itself shifted right by 2 (arithmetic).
        // For 128 that gives 128 - 32 = 96, and for -5 it gives -5 - (-2) = -3.
        c.A1 = c.A1 << 16;
        c.T0 = (uint)((int)(c.A1) >> 16);
        c.A1 = (uint)((int)(c.A1) >> 18);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)((int)(c.A2) >> 16);
        c.A2 = (uint)((int)(c.A2) >> 18);
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)(c.A3) >> 16);
        c.A3 = (uint)((int)(c.A3) >> 18);
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8010B64Cu;
        func_8006D58C(c, m);
        // +32 starts at 0 from the spawn, so the count reaches 16, and the record is freed, on the
        // 16th call.
        c.V0 = (uint)m.ReadU16(c.S0 + 32u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S0 + 32u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)(c.V0) >> 16);
        c.V0 = ((int)c.V0 < 16) ? 1u : 0u;
        if (c.V0 == 0u) {
            c.A0 = c.S0;
            c.RA = 0x8010B678u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Spawns one record near (A1, A2, A3) for index A0 with random drift, and returns 1 in V0. It
    /// returns 0 when the live count is 31 or more or no slot is free.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B688(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B688u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 0x80110000u;
        c.V0 = m.ReadU32(c.S0 - 16840u);
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 40u, c.RA);
        // The live count is compared as signed. Any value 31 or above refuses a new record before
        // allocation is attempted.
        c.V0 = ((int)c.V0 < 31) ? 1u : 0u;
        bool allocated = false;
        if (c.V0 == 0u) {
            m.WriteU32(c.SP + 24u, c.S2);
        } else {
            m.WriteU32(c.SP + 24u, c.S2);
            c.RA = 0x8010B6D0u;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.A2 = c.V0;
            c.V0 = uint.MaxValue;
            if (c.A2 != c.V0) {
                m.WriteU32(c.V1 - 20056u, c.A2);
                allocated = true;
            } else {
                m.WriteU32(c.V1 - 20056u, c.A2);
            }
        }
        // A missing slot and a full count both fall to V0 = 0. Only the first of these writes the
        // slot global.
        if (!allocated) {
            c.V0 = 0u;
        } else {
            c.A0 = c.S1 + 1u;
            c.A1 = 1u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.A2 << 6;
            c.S1 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            // The live count goes up only after a slot is obtained. ptr_8010B820 takes it back
            // down when it frees the record.
            c.V1 = m.ReadU32(c.S0 - 16840u);
            c.V0 = c.V0 - 18400u;
            // 0x80110000 - 18400 is 0x8010B820, the address of ptr_8010B820.
            m.WriteU32(c.S1 + 56u, c.V0);
            c.V1 = c.V1 + c.A1;
            m.WriteU32(c.S0 - 16840u, c.V1);
            c.RA = 0x8010B720u;
            func_80010D3C(c, m);
            c.A0 = c.S1;
            c.A1 = 256u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 0x8010B738u;
            func_8006D58C(c, m);
            c.RA = 0x8010B740u;
            func_8003246C(c, m);
            // Each func_8003246C result is masked: & 4095 gives 0..4095 for +18, and & 31 with a
            // random sign bit gives -31..31 for each step at +32 and +34.
            c.S2 = c.V0 & 4095u;
            c.RA = 0x8010B748u;
            func_8003246C(c, m);
            // S0 is reused from here on, since the live-count address is no longer needed. It is
            // restored from the stack on exit.
            c.S0 = c.V0 & 31u;
            c.RA = 0x8010B750u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 1u;
            if (c.V0 != 0u) {
                c.S0 = 0u - c.S0;
            }
            m.WriteU16(c.S1 + 32u, (ushort)c.S0);
            c.RA = 0x8010B768u;
            func_8003246C(c, m);
            c.S0 = c.V0 & 31u;
            c.RA = 0x8010B770u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 1u;
            if (c.V0 != 0u) {
                c.S0 = 0u - c.S0;
            }
            m.WriteU16(c.S1 + 34u, (ushort)c.S0);
            m.WriteU16(c.S1 + 36u, (ushort)0);
            c.RA = 0x8010B78Cu;
            func_8003246C(c, m);
            // (r & 127) - 64 spreads each coordinate from 64 below to 63 above the caller's value.
            c.V0 = c.V0 & 127u;
            c.V0 = c.S3 + c.V0;
            c.V0 = c.V0 - 64u;
            m.WriteU16(c.S1 + 8u, (ushort)c.V0);
            c.RA = 0x8010B7A0u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 127u;
            c.V0 = c.S4 + c.V0;
            c.V0 = c.V0 - 64u;
            m.WriteU16(c.S1 + 10u, (ushort)c.V0);
            c.RA = 0x8010B7B4u;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.V0 = c.V0 & 127u;
            c.V0 = c.S5 + c.V0;
            c.V0 = c.V0 - 64u;
            m.WriteU16(c.A0 + 12u, (ushort)c.V0);
            c.V0 = 2048u;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            // +24 starts at 0 because ptr_8010B820 uses it as its age counter. 0xFFFFFF9C stored
            // as a halfword is -100.
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 24u, (ushort)0);
            m.WriteU8(c.A0 + 4u, (byte)0x0);
            m.WriteU16(c.A0 + 14u, (ushort)0);
            m.WriteU16(c.A0 + 16u, (ushort)0);
            m.WriteU16(c.A0 + 18u, (ushort)c.S2);
            m.WriteU16(c.A0 + 30u, (ushort)c.V0);
            c.RA = 0x8010B7F8u;
            func_8006D400(c, m);
            c.V0 = 1u;
        }
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Per-call update for records from func_8010B688. It moves X and Y by the random steps and
    /// ages the record through +24. From age 5 on, it also grows +20 and +22 and rescales through
    /// func_8006D58C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B820(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B820u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        // Growth is skipped while the signed age is below 5. Ages 5 through 10 each add 100, so
        // 2048 ends at 2648.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 24u);
        c.V0 = ((int)c.V0 < 5) ? 1u : 0u;
        if (c.V0 == 0u) {
            // The values passed to func_8006D58C use the same three-quarter reduction of +38, +40
            // and +42 as ptr_8010B5FC.
            c.V0 = (uint)m.ReadU16(c.S0 + 20u);
            c.A1 = (uint)m.ReadU16(c.S0 + 38u);
            c.A2 = (uint)m.ReadU16(c.S0 + 40u);
            c.A3 = (uint)m.ReadU16(c.S0 + 42u);
            c.V0 = c.V0 + 100u;
            c.A1 = c.A1 << 16;
            c.T0 = (uint)((int)(c.A1) >> 16);
            c.A1 = (uint)((int)(c.A1) >> 18);
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)(c.A2) >> 16);
            c.A2 = (uint)((int)(c.A2) >> 18);
            c.A3 = c.A3 << 16;
            c.A1 = c.T0 - c.A1;
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 22u);
            c.A2 = c.V1 - c.A2;
            c.V0 = c.V0 + 100u;
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            c.V0 = (uint)((int)(c.A3) >> 16);
            c.A3 = (uint)((int)(c.A3) >> 18);
            c.A3 = c.V0 - c.A3;
            c.RA = 0x8010B89Cu;
            func_8006D58C(c, m);
        }
        // Only +8 and +10 move; +12 is not changed here, and the step at +36 is not read.
        c.V0 = (uint)m.ReadU16(c.S0 + 8u);
        c.V1 = (uint)m.ReadU16(c.S0 + 32u);
        c.A0 = (uint)m.ReadU16(c.S0 + 34u);
        c.V0 = c.V0 + c.V1;
        c.V1 = (uint)m.ReadU16(c.S0 + 10u);
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 24u);
        c.V1 = c.V1 + c.A0;
        // The age is incremented after the growth test. The 11th call brings it to 11 and takes
        // the free path.
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S0 + 24u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)(c.V0) >> 16);
        c.V0 = ((int)c.V0 < 11) ? 1u : 0u;
        if (c.V0 != 0u) {
            // The new Y is stored on both paths, before any release.
            m.WriteU16(c.S0 + 10u, (ushort)c.V1);
        } else {
            m.WriteU16(c.S0 + 10u, (ushort)c.V1);
            c.A0 = c.S0;
            c.RA = 0x8010B8E0u;
            func_80043B50(c, m);
            // The shared live count is lowered here, so func_8010B688 can spawn again once fewer
            // than 31 remain.
            c.V1 = 0x80110000u;
            c.V0 = m.ReadU32(c.V1 - 16840u);
            c.V0 = c.V0 - 1u;
            m.WriteU32(c.V1 - 16840u, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

}
