/*
 * Sets up and updates records in global tables: 64-byte slots whose index comes from
 * func_80043984, and 1580-byte entries whose index comes from func_80057280. func_80043984 returns
 * −1 when there is no slot, and each index it returns, −1 included, is written to one global word.
 * func_80115168, func_801157A4 and func_801159B8 fill a 64-byte slot's fields and pass it to
 * func_8006D58C and func_8006D400. ptr_8011525C works on a slot with the same layout and counts
 * its +36 halfword down by one on each call. func_80115440_FOR_rel2 initializes a 1580-byte entry,
 * including two 56-byte sub-blocks, and ptr_801156C0 advances the counters and values it set.
 * func_801152F8, reached through ptr_80115408 with three global words, runs a ten-pass loop of
 * calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Gets a 64-byte slot from func_80043984 and fills it from four arguments. A0 goes to +52, and
    /// A0 + 1 is passed with 4 to func_80010D3C, whose result lands at +2. A1 goes to +8, A2 to +10
    /// and A3 to the +36 halfword. When func_80043984 returns −1, only the global slot-index word
    /// is written and no slot is touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80115168(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148618600u);
        // 40-byte frame: S0–S4 and RA are saved at +16..+36, so the arguments can stay in S
        // registers across the calls below.
        c.SP -= 40u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = (uint)((int)c.A0);
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = (uint)((int)c.A1);
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = (uint)((int)c.A2);
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = (uint)((int)c.A3);
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 2148618648u;
        func_80043984(c, m);
        // Base minus 20056 is a global word that receives the slot index in both branches, −1
        // included.
        c.V1 = 2148204544u;
        c.S0 = (uint)((int)(c.V0));
        c.V0 = 4294967295u;
        // 4294967295 is −1 as a 32-bit value, the "no slot" result.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 20056u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 20056u, c.S0);
            c.A0 = c.S3 + 1;
            c.A1 = 4u;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            // Slot address = index × 64 + (base − 3352). For example, index 3 gives base − 3352 +
            // 192.
            c.S0 = (uint)(c.S0 << (int)(6 & 31));
            c.S0 = c.S0 + c.V0;
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 21084u;
            // +56 gets a constant word built from two parts, the same for every slot this method
            // fills.
            m.WriteU32(c.S0 + 56u, c.V0);
            c.RA = 2148618708u;
            func_80010D3C(c, m);
            c.A0 = (uint)((int)(c.S0));
            c.A1 = 128u;
            m.WriteU16(c.S0 + 2u, (ushort)(c.V0));
            c.V0 = 1024u;
            c.A2 = (uint)((int)(c.A1));
            c.A3 = (uint)((int)(c.A1));
            m.WriteU8(c.S0 + 4u, 0);
            m.WriteU16(c.S0 + 8u, (ushort)(c.S1));
            m.WriteU16(c.S0 + 10u, (ushort)(c.S2));
            m.WriteU16(c.S0 + 12u, 0);
            m.WriteU16(c.S0 + 14u, 0);
            m.WriteU16(c.S0 + 16u, 0);
            m.WriteU16(c.S0 + 18u, 0);
            // +20, +22 and +24 all get 1024 here; func_801159B8 writes 4096 to the same three
            // fields.
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            m.WriteU16(c.S0 + 32u, 0);
            m.WriteU16(c.S0 + 34u, 0);
            m.WriteU16(c.S0 + 36u, (ushort)(c.S4));
            c.RA = 2148618788u;
            // func_8006D58C gets the slot in A0 and 128 in each of A1–A3.
            func_8006D58C(c, m);
            c.A0 = (uint)((int)(c.S0));
            c.A1 = 2u;
            m.WriteU16(c.S0 + 52u, (ushort)(c.S3));
            c.RA = 2148618804u;
            func_8006D400(c, m);
            // 4294967146 truncated to 16 bits is −150 as a signed halfword. It is stored at +30
            // after func_8006D400(slot, 2) has run.
            c.V0 = 4294967146u;
            m.WriteU16(c.S0 + 30u, (ushort)(c.V0));
        }
        // Restores the registers saved on entry and returns SP to its entry value.
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 40u;
    }

    /// <summary>
    /// Per-call step for a 64-byte slot in A0. While the signed +36 counter is below 3 (negative
    /// values included), it passes three values derived from +38, +40 and +42 to func_8006D58C. In
    /// every case the counter is then decremented by one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011525C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148618844u);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = (uint)((int)c.A0);
        m.WriteU32(c.SP + 20u, c.RA);
        // +36 is read as a signed halfword, so 0xFFFF counts as −1 and passes the below-3 test.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 36u);
        if (c.V0 != 0u)
        {
            c.V0 = (int)c.V0 < 3 ? 1u : 0u;
        }
        else
        {
            // Only when the counter is exactly 0 is func_80043B50 called on the slot first. +36 is
            // then read again, so that call can change which path follows.
            c.V0 = (int)c.V0 < 3 ? 1u : 0u;
            c.RA = 2148618884u;
            func_80043B50(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 36u);
            c.V0 = (int)c.V0 < 3 ? 1u : 0u;
        }
        if (c.V0 == 0u)
        {
            c.A0 = (uint)((int)(c.S0));
        }
        else
        {
            c.A0 = (uint)((int)(c.S0));
            c.A1 = (uint)m.ReadU16(c.S0 + 38u);
            c.A2 = (uint)m.ReadU16(c.S0 + 40u);
            c.A3 = (uint)m.ReadU16(c.S0 + 42u);
            // Each of +38, +40 and +42 becomes x − (x >> 2) on its sign-extended value. Shifting
            // left 16 and then right 18 arithmetically gives x / 4 rounded toward −∞. Example: x =
            // 100 → 100 − 25 = 75; x = −101 → −101 − (−26) = −75.
            c.A1 = (uint)(c.A1 << (int)(16u & 31));
            c.T0 = (uint)((int)c.A1 >> (int)(16u & 31));
            c.A1 = (uint)((int)c.A1 >> (int)(18u & 31));
            c.A2 = (uint)(c.A2 << (int)(16u & 31));
            c.V1 = (uint)((int)c.A2 >> (int)(16u & 31));
            c.A2 = (uint)((int)c.A2 >> (int)(18u & 31));
            c.A3 = (uint)(c.A3 << (int)(16u & 31));
            c.V0 = (uint)((int)c.A3 >> (int)(16u & 31));
            c.A3 = (uint)((int)c.A3 >> (int)(18u & 31));
            // The three results go in A1–A3 with the slot still in A0, the same order
            // func_80115168 uses with 128, 128, 128.
            c.A1 = (uint)(c.T0 - c.A1);
            c.A2 = (uint)(c.V1 - c.A2);
            c.A3 = (uint)(c.V0 - c.A3);
            c.RA = 2148618968u;
            func_8006D58C(c, m);
        }
        // The decrement happens whether or not func_8006D58C ran. It is stored as 16 bits, so 0
        // becomes 0xFFFF, which is read as −1 on the next call.
        c.V0 = (uint)m.ReadU16(c.S0 + 36u);
        c.V0 = (uint)(c.V0 - 1);
        m.WriteU16(c.S0 + 36u, (ushort)(c.V0));
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }

    /// <summary>
    /// Runs ten passes. Each pass calls func_8003246C five times, masks the results into small
    /// ranges and passes them, with A1–A3, to func_80045EC0 and func_8004431C. Each pass then calls
    /// func_800436F8(64, 200, 64). V0 = 1 on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801152F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148619000u);
        // 80-byte frame: SP+16..+36 is the outgoing area for arguments beyond A0–A3, and
        // SP+40..+72 holds the saved S0–S7 and RA.
        c.SP -= 80u;
        m.WriteU32(c.SP + 56u, c.S4);
        c.S4 = (uint)((int)c.A1);
        m.WriteU32(c.SP + 60u, c.S5);
        c.S5 = (uint)((int)c.A2);
        m.WriteU32(c.SP + 64u, c.S6);
        c.S6 = (uint)((int)c.A3);
        m.WriteU32(c.SP + 68u, c.S7);
        // S7 = 10 is the pass limit and S2 the pass counter. S3 = 32 is written as two stack
        // arguments on each pass.
        c.S7 = 10u;
        m.WriteU32(c.SP + 48u, c.S2);
        c.S2 = 0u;
        m.WriteU32(c.SP + 52u, c.S3);
        c.S3 = 32u;
        m.WriteU32(c.SP + 72u, c.RA);
        m.WriteU32(c.SP + 44u, c.S1);
        m.WriteU32(c.SP + 40u, c.S0);
        while (true)
        {
            // The counter is bumped before the work, so the test at the bottom ends the loop after
            // the tenth pass.
            c.S2 = c.S2 + 1;
            c.RA = 2148619072u;
            func_8003246C(c, m);
            // (v & 31) + 10 gives 10..41. For example, v = 0x47 → 7 + 10 = 17; this value goes in
            // A3.
            c.S0 = c.V0 & 31u;
            c.S0 = c.S0 + 10u;
            c.RA = 2148619084u;
            func_8003246C(c, m);
            c.A0 = (uint)((int)(c.S4));
            c.A1 = (uint)((int)(c.S5));
            c.A2 = (uint)((int)(c.S6));
            c.A3 = (uint)((int)(c.S0));
            c.V1 = 250u;
            // Stack arguments for func_80045EC0: +16 = 32, +20 = 250, +24 = 32, +28 = 1, and +32 =
            // (v & 15) + 10, which falls in 10..25.
            m.WriteU32(c.SP + 20u, c.V1);
            c.V1 = 1u;
            c.V0 = c.V0 & 15u;
            c.V0 = c.V0 + 10u;
            m.WriteU32(c.SP + 16u, (uint)c.S3);
            m.WriteU32(c.SP + 24u, (uint)c.S3);
            m.WriteU32(c.SP + 28u, c.V1);
            m.WriteU32(c.SP + 32u, c.V0);
            c.RA = 2148619140u;
            func_80045EC0(c, m);
            c.RA = 2148619148u;
            func_8003246C(c, m);
            c.S1 = c.V0 & 31u;
            c.RA = 2148619156u;
            func_8003246C(c, m);
            // v & 63 negated gives 0 down to −63, passed at SP+16 to func_8004431C. S1 (0..31)
            // goes in A3 and another 0..31 value goes at SP+20.
            c.S0 = c.V0 & 63u;
            c.S0 = 0u - c.S0;
            c.RA = 2148619168u;
            func_8003246C(c, m);
            c.A0 = (uint)((int)(c.S4));
            c.A1 = (uint)((int)(c.S5));
            c.A2 = (uint)((int)(c.S6));
            c.A3 = (uint)((int)(c.S1));
            c.V0 = c.V0 & 31u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148619200u;
            func_8004431C(c, m);
            // A0 and A2 both get 64, A2 through the copy; A1 = 200.
            c.A0 = 64u;
            c.A1 = 200u;
            c.A2 = (uint)((int)(c.A0));
            c.RA = 2148619216u;
            func_800436F8(c, m);
            // Signed compare, so the loop exits once the counter reaches 10.
            c.V0 = (int)c.S2 < (int)c.S7 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.V0 = 1u;
        }
        // V0 = 1 is the value this method returns.
        c.V0 = 1u;
        c.RA = m.ReadU32(c.SP + 72u);
        c.S7 = m.ReadU32(c.SP + 68u);
        c.S6 = m.ReadU32(c.SP + 64u);
        c.S5 = m.ReadU32(c.SP + 60u);
        c.S4 = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP += 80u;
    }

    /// <summary>
    /// Loads the global words at base −21164, −21156 and −21152 into A0–A2, sets A3 = 0, and calls
    /// func_801152F8. Its 24-byte frame only needs to save RA.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80115408(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148619272u);
        c.SP -= 24u;
        c.V0 = 2148204544u;
        c.V1 = 2148204544u;
        c.A2 = 2148204544u;
        c.A0 = m.ReadU32(c.V0 - 21164u);
        c.A1 = m.ReadU32(c.V1 - 21156u);
        c.A2 = m.ReadU32(c.A2 - 21152u);
        m.WriteU32(c.SP + 16u, c.RA);
        c.A3 = 0u;
        c.RA = 2148619312u;
        func_801152F8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }

    /// <summary>
    /// Initializes one 1580-byte entry for the argument in A0, at the index returned by
    /// func_80057280. The entry's header fields are set, then func_801145B4, func_80058478,
    /// func_800584D4, func_800584E4 and func_800584F4 are called on it. After that, two 56-byte
    /// sub-blocks at +1212 and +1268 are filled with the same defaults. Some values are copied from
    /// a 1620-byte table entry chosen by argument + 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80115440_FOR_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148619328u);
        c.SP -= 32u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = (uint)((int)c.A0);
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 2148619356u;
        func_80057280(c, m);
        c.A0 = (uint)((int)(c.S2));
        c.A1 = 1u;
        c.S0 = 2148597760u;
        c.S0 = c.S0 + 27712u;
        c.A2 = (uint)((int)(c.S0));
        // The index is sign-extended from 16 bits, then multiplied by 1580 using shifts: 3t, 99t,
        // 396t, 395t, 1580t. For example, index 2 puts the entry at base + 12936 + 3160.
        c.T0 = (uint)(c.V0 << (int)(16u & 31));
        c.T0 = (uint)((int)c.T0 >> (int)(16u & 31));
        c.V1 = (uint)(c.T0 << (int)(c.A1 & 31));
        c.V1 = (uint)(c.V1 + c.T0);
        c.A3 = (uint)(c.V1 << (int)(5u & 31));
        c.V1 = (uint)(c.V1 + c.A3);
        c.V1 = (uint)(c.V1 << (int)(2u & 31));
        c.V1 = (uint)(c.V1 - c.T0);
        c.V1 = (uint)(c.V1 << (int)(2u & 31));
        c.A3 = 2148204544u;
        c.A3 = c.A3 + 12936u;
        c.S1 = (uint)(c.V1 + c.A3);
        c.V1 = (uint)((int)(c.A1));
        // Header: +1516 = 1, +0 = 1, +1518 = 0, +1520 = the index, +1522 = the argument, +1568 =
        // 0. ptr_801156C0 later reads +1518 and +1520 and overwrites +0.
        m.WriteU8(c.S1 + 1516u, (byte)(c.V1));
        c.V1 = (uint)((int)(c.A1));
        m.WriteU16(c.S1 + 1520u, (ushort)(c.V0));
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 22208u;
        m.WriteU16(c.S1 + 1518u, 0);
        m.WriteU16(c.S1 + 0u, (ushort)(c.V1));
        m.WriteU32(c.S1 + 1528u, c.V0);
        m.WriteU16(c.S1 + 1522u, (ushort)(c.S2));
        m.WriteU8(c.S1 + 1568u, 0);
        // func_801145B4 receives the argument, 1, and the table address held in S0. S0 is kept in
        // a saved register because its signed halfwords at +8, +10 and +12 go to func_800584D4
        // afterward.
        c.RA = 2148619472u;
        func_801145B4(c, m);
        c.A0 = (uint)((int)(c.S1));
        c.A1 = 2u;
        c.RA = 2148619484u;
        func_80058478(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 10u);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12u);
        c.A0 = (uint)((int)(c.S1));
        c.RA = 2148619504u;
        func_800584D4(c, m);
        c.A0 = (uint)((int)(c.S1));
        c.A1 = 0u;
        c.A2 = (uint)((int)(c.A1));
        c.A3 = (uint)((int)(c.A1));
        c.RA = 2148619524u;
        func_800584E4(c, m);
        c.A0 = (uint)((int)(c.S1));
        c.A1 = 3072u;
        c.A2 = (uint)((int)(c.A1));
        c.A3 = (uint)((int)(c.A1));
        c.RA = 2148619544u;
        func_800584F4(c, m);
        c.V0 = 2148401152u;
        c.A0 = 2148204544u;
        m.WriteU16(c.S1 + 1510u, 0);
        m.WriteU16(c.S1 + 1512u, 0);
        m.WriteU16(c.S1 + 1514u, 0);
        // The +1212 pointer is a global word v scaled to v × 44 + (base + 11176), built as 3v,
        // 12v, 11v, 44v. For example, v = 3 adds 132.
        c.V1 = m.ReadU32(c.V0 - 9476u);
        c.A0 = c.A0 - 11472u;
        m.WriteU16(c.S1 + 1224u, 0);
        m.WriteU16(c.S1 + 1226u, 0);
        m.WriteU16(c.S1 + 1228u, 0);
        m.WriteU16(c.S1 + 1230u, 0);
        c.V0 = (uint)(c.V1 << (int)(1u & 31));
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(c.V0 << (int)(2u & 31));
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << (int)(2u & 31));
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 11176u;
        c.V0 = (uint)(c.V0 + c.V1);
        m.WriteU32(c.S1 + 1212u, c.V0);
        // Entry in another table: (argument + 1) × 1620 + (base − 11472), built as 7n, 28n, 27n,
        // 432n, 405n, 1620n. For example, argument 0 gives offset 1620.
        c.V0 = (uint)(c.S2 + 1);
        c.V1 = (uint)(c.V0 << (int)(3u & 31));
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << (int)(2u & 31));
        c.V1 = (uint)(c.V1 - c.V0);
        c.V0 = (uint)(c.V1 << (int)(4u & 31));
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << (int)(2u & 31));
        c.V0 = (uint)(c.V0 + c.A0);
        c.V0 = (uint)m.ReadU16(c.V0 + 16u);
        // Keeps the low 12 bits of that entry's +16 halfword and subtracts 2048. Shifting left 16
        // keeps the sign of a value in −2048..2047, so values above 2048 pick 1024 and values
        // 0..2048 pick 3072. Examples: 2304 → 256 > 0 → 1024; 100 → −1948 → 3072.
        c.V0 = (uint)(c.V0 & 4095u);
        c.V0 = (uint)(c.V0 - 2048u);
        c.V0 = (uint)(c.V0 << (int)(16u & 31));
        if ((int)c.V0 > 0)
        {
            c.V0 = 1024u;
        }
        else
        {
            c.V0 = 1024u;
            c.V0 = 3072u;
        }
        m.WriteU16(c.S1 + 1232u, (ushort)(c.V0));
        // Constants shared by both sub-blocks: 4096 for three halfwords, 128 for three more, a 1/0
        // byte pair, a byte of 2, and a halfword of 100.
        c.A2 = 4096u;
        c.A1 = 128u;
        c.A3 = 1u;
        c.T1 = 2u;
        c.T0 = 100u;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        // The 1620-byte entry address is recomputed because V0 was reused. That entry's +52
        // halfword is copied to +1532.
        c.V0 = (uint)(c.S2 + 1);
        c.V1 = (uint)(c.V0 << (int)(3u & 31));
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << (int)(2u & 31));
        c.V1 = (uint)(c.V1 - c.V0);
        c.V0 = (uint)(c.V1 << (int)(4u & 31));
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << (int)(2u & 31));
        c.V0 = (uint)(c.V0 + c.A0);
        m.WriteU16(c.S1 + 1234u, 0);
        m.WriteU16(c.S1 + 1236u, (ushort)(c.A2));
        m.WriteU16(c.S1 + 1238u, (ushort)(c.A2));
        m.WriteU16(c.S1 + 1240u, (ushort)(c.A2));
        m.WriteU16(c.S1 + 1250u, (ushort)(c.A1));
        m.WriteU16(c.S1 + 1252u, (ushort)(c.A1));
        m.WriteU16(c.S1 + 1254u, (ushort)(c.A1));
        m.WriteU8(c.S1 + 1217u, 0);
        m.WriteU8(c.S1 + 1216u, 0);
        m.WriteU8(c.S1 + 1256u, (byte)(c.A3));
        m.WriteU8(c.S1 + 1257u, 0);
        m.WriteU8(c.S1 + 1248u, (byte)(c.T1));
        m.WriteU16(c.S1 + 1258u, (ushort)(c.T0));
        c.V0 = (uint)m.ReadU16(c.V0 + 52u);
        m.WriteU8(c.S1 + 1569u, (byte)(c.A3));
        m.WriteU16(c.S1 + 1532u, (ushort)(c.V0));
        c.V0 = 2148401152u;
        // The second sub-block's pointer uses the global word 4 bytes past the one used for +1212,
        // with the same 44-byte scaling.
        c.V1 = m.ReadU32(c.V0 - 9472u);
        c.V0 = (uint)m.ReadU16(c.S1 + 1232u);
        // The fields from here down mirror +1224..+1258 at 56 bytes higher. +1288 is the
        // exception: it copies the 1024 or 3072 value stored at +1232.
        m.WriteU16(c.S1 + 1280u, 0);
        m.WriteU16(c.S1 + 1282u, 0);
        m.WriteU16(c.S1 + 1284u, 0);
        m.WriteU16(c.S1 + 1286u, 0);
        m.WriteU16(c.S1 + 1290u, 0);
        m.WriteU16(c.S1 + 1292u, (ushort)(c.A2));
        m.WriteU16(c.S1 + 1294u, (ushort)(c.A2));
        m.WriteU16(c.S1 + 1296u, (ushort)(c.A2));
        m.WriteU16(c.S1 + 1306u, (ushort)(c.A1));
        m.WriteU16(c.S1 + 1308u, (ushort)(c.A1));
        m.WriteU16(c.S1 + 1310u, (ushort)(c.A1));
        m.WriteU8(c.S1 + 1273u, 0);
        m.WriteU8(c.S1 + 1272u, 0);
        m.WriteU16(c.S1 + 1288u, (ushort)(c.V0));
        c.V0 = (uint)(c.V1 << (int)(1u & 31));
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(c.V0 << (int)(2u & 31));
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << (int)(2u & 31));
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 11176u;
        c.V0 = (uint)(c.V0 + c.V1);
        m.WriteU32(c.S1 + 1268u, c.V0);
        m.WriteU8(c.S1 + 1312u, (byte)(c.A3));
        m.WriteU8(c.S1 + 1313u, 0);
        m.WriteU8(c.S1 + 1304u, (byte)(c.T1));
        m.WriteU16(c.S1 + 1314u, (ushort)(c.T0));
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 32u;
    }

    /// <summary>
    /// Per-call update of an entry that func_80115440_FOR_rel2 set up, passed in A0. It writes
    /// 0xFFFF to +0 and 1 to +1517, and calls func_800566F8(entry, 0) only while +1518 is 0. It
    /// bumps the +1217 byte, advances the +1286 halfword by 250 with wrap at 4096, and calls
    /// func_800573E8 with the index from +1520 once +1518 reaches 12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801156C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148619968u);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = (uint)((int)c.A0);
        m.WriteU32(c.SP + 20u, c.RA);
        // +1518 is read here and again below but is never changed in this method.
        c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V0 = 4294967295u;
        m.WriteU16(c.S0 + 0u, (ushort)(c.V0));
        c.V0 = 1u;
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S0 + 1517u, (byte)(c.V0));
        }
        else
        {
            m.WriteU8(c.S0 + 1517u, (byte)(c.V0));
            c.A1 = 0u;
            c.RA = 2148620016u;
            func_800566F8(c, m);
        }
        c.V0 = (uint)m.ReadU8(c.S0 + 1217u);
        c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V0 = (uint)(c.V0 + 1);
        // Unsigned compare. While +1518 is 0..2, only the byte at +1273 is also incremented. From
        // 3 up, the halfwords at +1306..+1310 drop by 12 and +1292 drops by 300; for example, the
        // first such call takes 128 → 116 and 4096 → 3796.
        c.V1 = (uint)(c.V1 < 3u ? 1u : 0u);
        if (c.V1 == 0u)
        {
            m.WriteU8(c.S0 + 1217u, (byte)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S0 + 1306u);
            c.V1 = (uint)m.ReadU16(c.S0 + 1308u);
            c.V0 = (uint)(c.V0 - 12);
            m.WriteU16(c.S0 + 1306u, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S0 + 1310u);
            c.V1 = (uint)(c.V1 - 12);
            m.WriteU16(c.S0 + 1308u, (ushort)(c.V1));
            c.V1 = (uint)m.ReadU16(c.S0 + 1292u);
            c.V0 = (uint)(c.V0 - 12);
            c.V1 = (uint)(c.V1 - 300);
            m.WriteU16(c.S0 + 1310u, (ushort)(c.V0));
            m.WriteU16(c.S0 + 1292u, (ushort)(c.V1));
        }
        else
        {
            m.WriteU8(c.S0 + 1217u, (byte)(c.V0));
            c.V0 = (uint)m.ReadU8(c.S0 + 1273u);
            c.V0 = (uint)(c.V0 + 1);
            m.WriteU8(c.S0 + 1273u, (byte)(c.V0));
        }
        c.V1 = (uint)m.ReadU16(c.S0 + 1286u);
        // The sum is stored first, then checked sign-extended. If it reaches 4096, the stored
        // value is replaced by old − 3845, which equals the sum minus 4095. Example: old 3900 →
        // sum 4150 → stored 55.
        c.V0 = (uint)(c.V1 + 250);
        m.WriteU16(c.S0 + 1286u, (ushort)(c.V0));
        c.V0 = (uint)(c.V0 << (int)(16u & 31));
        c.V0 = (uint)((int)c.V0 >> (int)(16u & 31));
        c.V0 = (int)c.V0 < 4096 ? 1u : 0u;
        if (c.V0 != 0u)
        {
            c.V0 = (uint)(c.V1 - 3845);
        }
        else
        {
            c.V0 = (uint)(c.V1 - 3845);
            m.WriteU16(c.S0 + 1286u, (ushort)(c.V0));
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        // Unsigned; from 12 up, func_800573E8 runs on every call with the signed index from +1520.
        c.V0 = (uint)(c.V0 < 12u ? 1u : 0u);
        if (c.V0 == 0u)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
            c.RA = 2148620180u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }

    /// <summary>
    /// Sets up as many as two 64-byte slots from A0–A3 and a fifth stack argument, after a call to
    /// func_8005E630. Each slot comes from func_80043984, is filled by func_801159B8, and is then
    /// passed to func_80010D3C and func_8006D400. The second slot is only requested if the first
    /// was obtained.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801157A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148620196u);
        c.SP -= 80u;
        m.WriteU32(c.SP + 52u, c.S3);
        c.S3 = (uint)((int)c.A0);
        m.WriteU32(c.SP + 40u, c.S0);
        c.S0 = (uint)((int)c.A1);
        m.WriteU32(c.SP + 68u, c.S7);
        c.S7 = (uint)((int)c.A2);
        c.A1 = (uint)((int)(c.S7));
        // A3 is stored at SP+92, the caller's SP+12, because both func_801159B8 calls need it.
        // SP+96, the caller's SP+16, is the fifth argument, kept in S6.
        m.WriteU32(c.SP + 92u, c.A3);
        // func_8005E630 gets A0 unchanged, A1 = the A2 argument, A2 = the fifth argument and A3 =
        // 6000. Its stack words are 6000, 256, 256, 256, 5 and −50 (4294967246).
        c.A3 = 6000u;
        m.WriteU32(c.SP + 64u, c.S6);
        c.S6 = m.ReadU32(c.SP + 96u);
        c.V0 = (uint)((int)(c.A3));
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 256u;
        c.V1 = 5u;
        m.WriteU32(c.SP + 20u, c.V0);
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 28u, c.V0);
        c.V0 = 4294967246u;
        m.WriteU32(c.SP + 76u, c.RA);
        m.WriteU32(c.SP + 72u, c.FP);
        m.WriteU32(c.SP + 60u, c.S5);
        m.WriteU32(c.SP + 56u, c.S4);
        m.WriteU32(c.SP + 48u, c.S2);
        m.WriteU32(c.SP + 44u, c.S1);
        m.WriteU32(c.SP + 32u, c.V1);
        m.WriteU32(c.SP + 36u, c.V0);
        c.A2 = (uint)((int)(c.S6));
        c.RA = 2148620316u;
        func_8005E630(c, m);
        c.RA = 2148620324u;
        func_80043984(c, m);
        c.S2 = (uint)((int)(c.V0));
        c.V1 = 2148204544u;
        // The slot index, −1 included, goes to the same global word that func_80115168 writes.
        m.WriteU32(c.V1 - 20056u, c.S2);
        c.V1 = 4294967295u;
        if (c.S2 == c.V1)
        {
            c.S1 = (uint)(c.S2 << (int)(6 & 31));
        }
        else
        {
            // Same 64-byte slot layout and base as func_80115168.
            c.S1 = (uint)(c.S2 << (int)(6 & 31));
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352u;
            c.S1 = (uint)(c.S1 + c.V1);
            c.A0 = (uint)((int)(c.S1));
            c.A1 = (uint)((int)(c.S3));
            c.A2 = (uint)((int)(c.S7));
            c.A3 = m.ReadU32(c.SP + 92u);
            // func_801159B8 gets the slot, the A0 and A2 arguments and the stored A3. Its stack
            // words are the fifth argument and 50 (5 for the second slot).
            c.V0 = 50u;
            m.WriteU32(c.SP + 16u, c.S6);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148620392u;
            func_801159B8(c, m);
            // S5 = A1 argument + 1 is reused for the second slot. func_80010D3C gets 10 here and
            // 11 for the second slot, and its result goes to +2.
            c.S5 = c.S0 + 1;
            c.A0 = (uint)((int)(c.S5));
            c.A1 = 10u;
            c.V0 = 2148597760u;
            // FP holds this constant so the second slot's +56 gets the same word.
            c.FP = c.V0 + 23100u;
            m.WriteU32(c.S1 + 56u, c.FP);
            c.RA = 2148620420u;
            func_80010D3C(c, m);
            c.A0 = (uint)((int)(c.S1));
            c.A1 = 2u;
            m.WriteU16(c.S1 + 2u, (ushort)(c.V0));
            c.RA = 2148620436u;
            func_8006D400(c, m);
            // Computes A0 argument × 1620 + (base − 9852). Since −9852 = −11472 + 1620, this is
            // the same entry func_80115440_FOR_rel2 reads for argument + 1.
            c.V0 = (uint)(c.S3 << (int)(3u & 31));
            c.V0 = (uint)(c.V0 - c.S3);
            c.V0 = (uint)(c.V0 << (int)(2u & 31));
            c.V0 = (uint)(c.V0 - c.S3);
            c.S0 = (uint)(c.V0 << (int)(4u & 31));
            c.S0 = (uint)(c.S0 - c.V0);
            c.S0 = (uint)(c.S0 << (int)(2u & 31));
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 9852u;
            c.S0 = (uint)(c.S0 + c.V0);
            c.A0 = (uint)((int)(c.S0));
            c.A1 = (uint)((int)(c.S2));
            c.A2 = 1240u;
            // S4 is not loaded from an argument; it keeps its value from entry. +30 becomes 100 ×
            // S4 + 100, built as 3s, 24s, 25s, 100s; for example, S4 = 2 gives 300.
            c.V0 = (uint)(c.S4 << (int)(1u & 31));
            c.V0 = (uint)(c.V0 + c.S4);
            c.V0 = (uint)(c.V0 << (int)(3u & 31));
            c.V0 = (uint)(c.V0 + c.S4);
            c.V0 = (uint)(c.V0 << (int)(2u & 31));
            c.S4 = (uint)(c.V0 + 100u);
            m.WriteU16(c.S1 + 30u, (ushort)(c.S4));
            c.RA = 2148620520u;
            // Four calls to func_80013E74 pass the table entry, the first slot's index, and 1240,
            // 1241, 1242 or 1236. S2 still holds the first index until func_80043984 runs again.
            func_80013E74(c, m);
            c.A0 = (uint)((int)(c.S0));
            c.A1 = (uint)((int)(c.S2));
            c.A2 = 1241u;
            c.RA = 2148620536u;
            func_80013E74(c, m);
            c.A0 = (uint)((int)(c.S0));
            c.A1 = (uint)((int)(c.S2));
            c.A2 = 1242u;
            c.RA = 2148620552u;
            func_80013E74(c, m);
            c.A0 = (uint)((int)(c.S0));
            c.A1 = (uint)((int)(c.S2));
            c.A2 = 1236u;
            c.RA = 2148620568u;
            func_80013E74(c, m);
            c.RA = 2148620576u;
            // Second slot: same steps as the first, but func_8006D400 gets 3 instead of 2, and +30
            // gets the same 100 × S4 + 100.
            func_80043984(c, m);
            c.S2 = (uint)((int)(c.V0));
            c.V1 = 2148204544u;
            m.WriteU32(c.V1 - 20056u, c.S2);
            c.V1 = 4294967295u;
            if (c.S2 == c.V1)
            {
                c.S0 = (uint)(c.S2 << (int)(6 & 31));
            }
            else
            {
                c.S0 = (uint)(c.S2 << (int)(6 & 31));
                c.V1 = 2148204544u;
                c.V1 = c.V1 - 3352u;
                c.S0 = (uint)(c.S0 + c.V1);
                c.A0 = (uint)((int)(c.S0));
                c.A1 = (uint)((int)(c.S3));
                c.A2 = (uint)((int)(c.S7));
                c.A3 = m.ReadU32(c.SP + 92u);
                c.V1 = 5u;
                m.WriteU32(c.SP + 16u, c.S6);
                m.WriteU32(c.SP + 20u, c.V1);
                c.RA = 2148620644u;
                func_801159B8(c, m);
                c.A0 = (uint)((int)(c.S5));
                c.A1 = 11u;
                m.WriteU32(c.S0 + 56u, c.FP);
                c.RA = 2148620660u;
                func_80010D3C(c, m);
                c.A0 = (uint)((int)(c.S0));
                c.A1 = 3u;
                m.WriteU16(c.S0 + 2u, (ushort)(c.V0));
                c.RA = 2148620676u;
                func_8006D400(c, m);
                m.WriteU16(c.S0 + 30u, (ushort)(c.S4));
            }
        }
        c.RA = m.ReadU32(c.SP + 76u);
        c.FP = m.ReadU32(c.SP + 72u);
        c.S7 = m.ReadU32(c.SP + 68u);
        c.S6 = m.ReadU32(c.SP + 64u);
        c.S5 = m.ReadU32(c.SP + 60u);
        c.S4 = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP += 80u;
    }

    /// <summary>
    /// Fills the 64-byte slot in A0. A2 goes to +8, A3 to +10, the fifth stack word (SP+48, the
    /// caller's SP+16) to +12, and the sixth (SP+52) to +32. It zeroes +4, +14..+18, +34 and +36,
    /// and sets +20..+24 to 4096. It then calls func_8006D58C(slot, 128, 128, 128) and stores A1 at
    /// +52 afterward.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801159B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148620728u);
        c.SP -= 32u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = (uint)((int)c.A0);
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = (uint)((int)c.A1);
        c.V0 = 4096u;
        c.V1 = m.ReadU32(c.SP + 48u);
        c.A0 = m.ReadU32(c.SP + 52u);
        c.A1 = 128u;
        m.WriteU32(c.SP + 24u, c.RA);
        // A2 and A3 are stored before they are overwritten with 128 for the call.
        m.WriteU16(c.S0 + 8u, (ushort)(c.A2));
        c.A2 = (uint)((int)(c.A1));
        m.WriteU16(c.S0 + 10u, (ushort)(c.A3));
        c.A3 = (uint)((int)(c.A1));
        m.WriteU8(c.S0 + 4u, 0);
        m.WriteU16(c.S0 + 14u, 0);
        m.WriteU16(c.S0 + 16u, 0);
        m.WriteU16(c.S0 + 18u, 0);
        m.WriteU16(c.S0 + 20u, (ushort)(c.V0));
        m.WriteU16(c.S0 + 22u, (ushort)(c.V0));
        m.WriteU16(c.S0 + 24u, (ushort)(c.V0));
        m.WriteU16(c.S0 + 34u, 0);
        m.WriteU16(c.S0 + 36u, 0);
        // The sixth argument, loaded into A0 earlier, is stored before A0 is reloaded with the
        // slot.
        m.WriteU16(c.S0 + 32u, (ushort)(c.A0));
        c.A0 = (uint)((int)(c.S0));
        m.WriteU16(c.S0 + 12u, (ushort)(c.V1));
        c.RA = 2148620836u;
        func_8006D58C(c, m);
        // A1 was copied to S1 on entry because A1 is set to 128 before the call.
        m.WriteU16(c.S0 + 52u, (ushort)(c.S1));
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 32u;
    }
}
