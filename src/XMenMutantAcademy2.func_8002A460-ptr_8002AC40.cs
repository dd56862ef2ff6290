/*
 * Runs a set of timed effects through shared memory tables. func_8002A460 seeds five 16-bit
 * countdowns and a byte table, and func_8002A570 later counts them down, toggling pairs of flag
 * bytes when one expires. func_8002A724 and func_8002AA40 test bits of values from func_8003246C
 * to decide whether to run a fixed call sequence that starts with func_80023D28. func_8002A774 and
 * func_8002A9C0 claim 64-byte records through func_80043984 and fill their fields. ptr_8002A934
 * then moves a record each call and releases it past a bound, keeping the byte counter at GP+3206
 * in step with func_8002A774.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;


public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Seeds the state func_8002A570 works on. It sets one flag byte, writes 4 into eleven bytes of
    /// one table and 1 into offsets 26 to 30 of the byte table func_8002A570 toggles, then fills
    /// five 16-bit countdowns with reload values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A460(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A460);
        // The 32-byte frame holds the saved S0, S1 and RA, which are restored at the end so the
        // caller's registers survive.
        c.SP -= 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 0u;
        c.V0 = 2148335616;
        m.WriteU32(c.SP + 16, c.S0);
        // S0 points at the first of five consecutive 16-bit countdowns, the same table
        // func_8002A570 decrements.
        c.S0 = c.V0 + 30520;
        c.A1 = 1u;
        c.V0 = 2148335616;
        c.V0 = c.V0 + 24672;
        c.V1 = 4u;
        c.A0 = 2148335616;
        c.A0 = c.A0 + 24872;
        m.WriteU32(c.SP + 24, c.RA);
        // The byte written here is also set to 1 by func_8002A9C0.
        c.At = 2148204544;
        m.WriteU8((c.At - 19364), (byte)(uint)(c.A1));
        m.WriteU8((c.V0 + 22), (byte)(uint)(c.V1));
        m.WriteU8((c.V0 + 26), (byte)(uint)(c.V1));
        m.WriteU8((c.A0 + 26), (byte)(uint)(c.A1));
        m.WriteU8((c.V0 + 24), (byte)(uint)(c.V1));
        m.WriteU8((c.V0 + 27), (byte)(uint)(c.V1));
        m.WriteU8((c.A0 + 27), (byte)(uint)(c.A1));
        m.WriteU8((c.V0 + 23), (byte)(uint)(c.V1));
        m.WriteU8((c.V0 + 28), (byte)(uint)(c.V1));
        m.WriteU8((c.A0 + 28), (byte)(uint)(c.A1));
        m.WriteU8((c.V0 + 19), (byte)(uint)(c.V1));
        m.WriteU8((c.V0 + 29), (byte)(uint)(c.V1));
        m.WriteU8((c.A0 + 29), (byte)(uint)(c.A1));
        m.WriteU8((c.V0 + 25), (byte)(uint)(c.V1));
        m.WriteU8((c.V0 + 30), (byte)(uint)(c.V1));
        m.WriteU8((c.A0 + 30), (byte)(uint)(c.A1));
        m.WriteU8((c.V0 + 35), (byte)(uint)(c.V1));
        // Runs exactly five times, with S1 going 1..5. Each pass stores (V0 & 15) + 15 from
        // func_8003246C, so a return of 0x23 gives 3 + 15 = 18; every stored value lies within
        // 15..30.
        while (true)
        {
            c.S1 += 1u;
            c.RA = 2147656932u;
            func_8003246C(c, m);
            c.V0 &= 15u;
            c.V0 += 15u;
            m.WriteU16(c.S0, (ushort)(uint)c.V0);
            // The signed compare ends the loop once S1 reaches 5, after the fifth halfword at S0 +
            // 8 has been written.
            c.V0 = ((int)c.S1 < 5) ? 1u : 0u;
            if (c.V0 == 0u) break;
            c.S0 += 2u;
        }
        c.S0 += 2u;
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Acts only when the low six bits of func_8003246C's result are all zero. It then passes
    /// argument 358 to func_80023D28 and sends that result through func_800680D0 (with 32),
    /// func_80067F80 (with 127 twice) and func_80066E3C; otherwise it does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A510(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A510);
        c.SP -= 24;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2147656992u;
        func_8003246C(c, m);
        c.V0 &= 63u;
        if (c.V0 == 0u)
        {
            c.A0 = 358u;
            c.A1 = 0u;
            c.RA = 2147657016u;
            func_80023D28(c, m);
            // S0 keeps the result across the three calls, because A0 is reloaded from it before
            // each one.
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 32u;
            c.RA = 2147657032u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 127u;
            // A2 copies A1, so func_80067F80 receives 127 in both.
            c.A2 = c.A1;
            c.RA = 2147657048u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147657056u;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Ticks the five countdowns once per call. When one expires it toggles a pair of flag bytes
    /// and reloads that countdown, then always ends by calling func_8002A510.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A570(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A570);
        c.SP -= 48;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = 0u;
        c.V0 = 2148335616;
        m.WriteU32(c.SP + 32, c.S4);
        // S4 is the base of the byte table that func_8002A460 marks at offsets 26..30; the offsets
        // read below are added to it.
        c.S4 = c.V0 + 24872;
        c.V0 = 2148335616;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 + 30520;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 2u;
        c.V0 = 2148139008;
        m.WriteU32(c.SP + 36, c.S5);
        // S5 and S2 point at a table of four-byte entries, each holding two signed 16-bit offsets
        // into the S4 table. S1 starts at 2 so it addresses the second offset of entry 0.
        c.S5 = c.V0 - 220;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.S5;
        m.WriteU32(c.SP + 40, c.RA);
        while (true)
        {
            // The decrement wraps at 16 bits, and shifting left 16 tests only the low halfword. A
            // countdown of 1 therefore triggers here, while one already at 0 wraps to 65535
            // without triggering.
            c.V0 = m.ReadU16(c.S0);
            c.V0 -= 1u;
            m.WriteU16(c.S0, (ushort)(uint)c.V0);
            c.V0 <<= 16;
            if (c.V0 == 0u)
            {
                c.V0 = (uint)(short)(m.ReadU16(c.S2));
                c.V1 = c.V0 + c.S4;
                c.V0 = m.ReadU8(c.V1);
                // Toggles the pair. If the first byte is set, it is cleared and the second set;
                // otherwise the first is set and the second cleared. One byte of the pair ends as
                // 1 and the other as 0, unless both offsets are equal.
                if (c.V0 != 0u)
                {
                    c.V0 = c.S1 + c.S5;
                    m.WriteU8(c.V1, (byte)0);
                    c.V0 = (uint)(short)(m.ReadU16(c.V0));
                    c.V1 = 1u;
                    c.V0 += c.S4;
                    m.WriteU8(c.V0, (byte)(uint)(c.V1));
                }
                else
                {
                    c.V0 = 1u;
                    m.WriteU8(c.V1, (byte)(uint)(c.V0));
                    c.V0 = c.S1 + c.S5;
                    c.V0 = (uint)(short)(m.ReadU16(c.V0));
                    c.V0 += c.S4;
                    m.WriteU8(c.V0, (byte)0);
                }
                c.RA = 2147657256u;
                // Reloads the expired countdown with (V0 & 15) + 15, which is 15..30 ticks.
                func_8003246C(c, m);
                c.V0 &= 15u;
                c.V0 += 15u;
                m.WriteU16(c.S0, (ushort)(uint)c.V0);
            }
            // Per pass, the countdown pointer advances 2, the second-offset index 4 and the
            // counter 1. Five passes run, and S2 moves to the next entry only when the loop
            // continues.
            c.S0 += 2u;
            c.S1 += 4u;
            c.S3 += 1u;
            c.V0 = ((int)c.S3 < 5) ? 1u : 0u;
            if (c.V0 == 0u) break;
            c.S2 += 4u;
        }
        c.S2 += 4u;
        c.RA = 2147657300u;
        // func_8002A510 runs on every call, after all five countdowns are handled.
        func_8002A510(c, m);
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 48;
        return;
    }

    /// <summary>
    /// Resets to zero the byte counter at GP+3206, which func_8002A774 increments, ptr_8002A934
    /// decrements and func_8002A724 checks against four.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A678(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A678);
        m.WriteU8((c.GP + 3206), (byte)0);
        return;
    }

    /// <summary>
    /// Makes a two-tier check on func_8003246C results. If the low 8 bits of the first are zero, it
    /// uses argument 362 with 20 and then 80. Otherwise a second call's low 7 bits must be zero,
    /// and it uses 363 with 22 + (value &amp; 7), which is 22..29, and then 30. Either tier sends
    /// func_80023D28's result through the same call sequence as func_8002A510; if neither fires,
    /// nothing else happens.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A684(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A684);
        c.SP -= 24;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2147657364u;
        func_8003246C(c, m);
        c.V0 &= 255u;
        bool chosen = false;
        if (c.V0 == 0u)
        {
            c.A0 = 362u;
            c.A1 = 0u;
            c.RA = 2147657384u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 20u;
            c.RA = 2147657400u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 80u;
            chosen = true;
        }
        else
        {
            c.A0 = 362u;
            c.RA = 2147657420u;
            func_8003246C(c, m);
            c.V0 &= 127u;
            if (c.V0 == 0u)
            {
                c.A0 = 363u;
                c.A1 = 0u;
                c.RA = 2147657444u;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.RA = 2147657452u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.V0 &= 7u;
                c.A1 = c.V0 + 22u;
                c.RA = 2147657468u;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 30u;
                chosen = true;
            }
        }
        // chosen carries which tier ran into the shared tail. A1 holds that tier's value (80 or
        // 30), and A2 copies it so func_80067F80 receives it twice.
        if (chosen)
        {
            c.A2 = c.A1;
            c.RA = 2147657484u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147657492u;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Each call runs func_8002A684. It then starts a record via func_8002A774 only when the count
    /// at GP+3206 is below four and the low five bits of func_8003246C's result are zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A724(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A724);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 2147657524u;
        func_8002A684(c, m);
        c.V0 = m.ReadU8((c.GP + 3206));
        // The unsigned compare lets only counts 0..3 pass.
        c.V0 = (c.V0 < 4u) ? 1u : 0u;
        if (c.V0 != 0u)
        {
            c.RA = 2147657552u;
            func_8003246C(c, m);
            c.V0 &= 31u;
            if (c.V0 == 0u)
            {
                c.RA = 2147657572u;
                func_8002A774(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Claims a slot index from func_80043984 and stores it at At - 20056. Unless the index is -1,
    /// it counts the slot at GP+3206 and fills that 64-byte record with a direction, start
    /// position, step and several randomized fields.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A774(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A774);
        c.SP -= 32;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2147657612u;
        func_80043984(c, m);
        c.V1 = c.V0 << 16;
        // The index is sign-extended from 16 bits into S0, while S2 keeps the raw value for
        // recomputing the record address later. Any result whose low half is 0xFFFF compares equal
        // to -1 and means nothing beyond the global store changes.
        c.S0 = (uint)((int)c.V1 >> 16);
        c.S2 = c.V0;
        c.V0 = 4294967295u;
        c.At = 2148204544;
        m.WriteU32((c.At - 20056), c.S0);
        if (c.S0 != c.V0)
        {
            c.V0 = m.ReadU8((c.GP + 3206));
            c.V0 += 1u;
            // The counter grows by one per claimed record, and ptr_8002A934 undoes this on
            // release.
            m.WriteU8((c.GP + 3206), (byte)(uint)(c.V0));
            // S1 is the direction: -1, or 1 when the low bit of the next func_8003246C result is
            // zero.
            c.S1 = 4294967295u;
            c.RA = 2147657668u;
            func_8003246C(c, m);
            c.V0 &= 1u;
            if (c.V0 == 0u)
            {
                c.S1 = 1u;
            }
            c.RA = 2147657692u;
            func_8003246C(c, m);
            // V1 = 0x55555556. The high word of the signed product, minus the sign bit, is V0 / 3,
            // and the following steps compute V0 - 3 * quotient, the remainder mod 3. For V0 = 100
            // the quotient is 33 and the remainder 1, so offset 2 gets 101. A negative V0 gives a
            // remainder of -2..0, so the range is 98..102.
            c.V1 = 1431633920u;
            c.V1 |= 21846u;
            {
                long lhs = (int)(c.V0);
                long rhs = (int)(c.V1);
                lhs *= rhs;
                c.LO = (uint)lhs;
                c.HI = (uint)((ulong)lhs >> 32);
            }
            c.V1 = 2148204544;
            c.V1 -= 3352;
            // Record address = base + index * 64, so index 3 lands 192 bytes past the base.
            c.A0 = c.S0 << 6;
            c.S0 = c.A0 + c.V1;
            c.A0 = c.S0;
            c.A1 = 255u;
            c.V1 = 2147680256;
            c.V1 -= 22220;
            c.A2 = (uint)((int)c.V0 >> 31);
            c.A3 = c.A1;
            // The value stored at offset 56 equals the number ptr_8002A934 passes to
            // CallRing.Enter.
            m.WriteU32((c.S0 + 56), c.V1);
            c.T0 = c.HI;
            c.A2 = c.T0 - c.A2;
            c.V1 = c.A2 << 1;
            c.V1 += c.A2;
            c.V0 -= c.V1;
            c.V0 += 100u;
            c.A2 = c.A1;
            m.WriteU16((c.S0 + 2), (ushort)(uint)c.V0);
            c.RA = 2147657784u;
            // func_8006D58C receives the record with 255 in A1, A2 and A3.
            func_8006D58C(c, m);
            // The start position at offset 8 is opposite the travel direction: -3999 when S1 is 1
            // and 3999 when it is -1. ptr_8002A934 then moves it toward the far bound.
            c.V0 = c.S1 << 16;
            if ((int)(c.V0) > 0)
            {
                c.V0 = 4294963297u;
            }
            else
            {
                c.V0 = 3999u;
            }
            m.WriteU16((c.S0 + 8), (ushort)(uint)c.V0);
            c.RA = 2147657808u;
            func_8003246C(c, m);
            c.A0 = 2148204544;
            c.A0 -= 3352;
            // The address is recomputed from S2: shifting left 16 and then arithmetic right 10
            // sign-extends the index and multiplies it by 64, giving the same record as before.
            c.V1 = c.S2 << 16;
            c.V1 = (uint)((int)c.V1 >> 10);
            c.S0 = c.V1 + c.A0;
            // Offset 10 gets -(500 + (V0 & 1023)), which is -500..-1523, and offset 12 gets 50.
            c.V0 &= 1023u;
            c.V0 += 500u;
            c.V0 = 0u - c.V0;
            m.WriteU16((c.S0 + 10), (ushort)(uint)c.V0);
            c.V0 = 50u;
            m.WriteU16((c.S0 + 12), (ushort)(uint)c.V0);
            c.RA = 2147657856u;
            func_8003246C(c, m);
            // Offset 20 gets 1024..2047, and offset 22 gets one and a half times that; for
            // example, 1024 gives 1536.
            c.V0 &= 1023u;
            c.V0 += 1024u;
            c.V1 = c.V0 >> 1;
            m.WriteU16((c.S0 + 20), (ushort)(uint)c.V0);
            c.V0 += c.V1;
            m.WriteU16((c.S0 + 22), (ushort)(uint)c.V0);
            m.WriteU16((c.S0 + 24), (ushort)0);
            c.RA = 2147657888u;
            func_8003246C(c, m);
            // The per-call step stored at offset 32 is (10 + (V0 & 31)) * S1, so 10..41 in the
            // travel direction. Offset 36 keeps S1 for ptr_8002A934's bound check.
            c.V0 &= 31u;
            c.V0 += 10u;
            c.V1 = c.S1 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            {
                long lhs = (int)(c.V0);
                long rhs = (int)(c.V1);
                lhs *= rhs;
                c.LO = (uint)lhs;
                c.HI = (uint)((ulong)lhs >> 32);
            }
            m.WriteU16((c.S0 + 34), (ushort)0);
            m.WriteU16((c.S0 + 36), (ushort)(uint)c.S1);
            c.T0 = c.LO;
            m.WriteU16((c.S0 + 32), (ushort)(uint)c.T0);
            // V1 still holds the sign-extended direction, so offset 16 gets 2048 only when moving
            // positive. Offsets 14 and 18 are zero either way.
            if ((int)(c.V1) > 0)
            {
                c.V0 = 2048u;
                m.WriteU16((c.S0 + 18), (ushort)0);
                m.WriteU16((c.S0 + 14), (ushort)0);
                m.WriteU16((c.S0 + 16), (ushort)(uint)c.V0);
            }
            else
            {
                m.WriteU16((c.S0 + 18), (ushort)0);
                m.WriteU16((c.S0 + 14), (ushort)0);
                m.WriteU16((c.S0 + 16), (ushort)0);
            }
            c.V0 = 2148204544;
            c.V0 -= 3352;
            c.S0 = c.S2 << 16;
            c.S0 = (uint)((int)c.S0 >> 10);
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.V0 = 150u;
            m.WriteU8((c.S0 + 4), (byte)0);
            m.WriteU16((c.S0 + 30), (ushort)(uint)c.V0);
            c.RA = 2147658004u;
            // func_8006D400 gets the record and 0, after offset 4 is cleared and offset 30 set to
            // 150; offset 52 is set to 99 after the call.
            func_8006D400(c, m);
            c.V0 = 99u;
            m.WriteU16((c.S0 + 52), (ushort)(uint)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Updates a record from func_8002A774 each call, checking the bound before adding the step at
    /// offset 32 to the position at offset 8, with 16-bit wrap. With a positive direction, 4001 or
    /// more releases the record; with a negative one, below -4000 does; direction 0 never does. A
    /// release decrements GP+3206 and passes the record to func_80043B50, and the step is still
    /// added on that call. Example: a record starting at -3999 with step 20 reaches 4001 after 400
    /// calls and is released on the 401st.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8002A934(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A934);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V1 = (uint)(short)(m.ReadU16(c.S0 + 36));
        bool release = false;
        if ((int)(c.V1) > 0)
        {
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + 8));
            c.V0 = ((int)c.V0 < 4001) ? 1u : 0u;
            release = c.V0 == 0u;
        }
        else if ((int)(c.V1) < 0)
        {
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + 8));
            c.V0 = ((int)c.V0 < -4000) ? 1u : 0u;
            release = c.V0 != 0u;
        }
        if (release)
        {
            c.V0 = m.ReadU8((c.GP + 3206));
            c.V0 -= 1u;
            m.WriteU8((c.GP + 3206), (byte)(uint)(c.V0));
            c.A0 = c.S0;
            c.RA = 2147658140u;
            func_80043B50(c, m);
        }
        c.V0 = (uint)(ushort)(m.ReadU16(c.S0 + 8));
        c.V1 = (uint)(ushort)(m.ReadU16(c.S0 + 32));
        c.V0 = c.V0 + c.V1;
        m.WriteU16((c.S0 + 8), (ushort)(uint)c.V0);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Sets the flag byte to 1, then claims up to two records and initializes them through
    /// func_8002ABBC with 0 and 1. The second is claimed only if the first succeeded. Each index is
    /// stored at At - 20056, so that word ends holding the last result, including -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A9C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002A9C0);
        c.SP -= 32;
        c.V0 = 1u;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.At = 2148204544;
        m.WriteU8((c.At - 19364), (byte)(uint)(c.V0));
        c.S1 = 4294967295u;
        c.RA = 2147658212u;
        func_80043984(c, m);
        c.At = 2148204544;
        m.WriteU32((c.At - 20056), c.V0);
        c.A0 = c.V0 << 6;
        // A full 32-bit compare against -1, with no sign-extension of the low 16 bits. A0 already
        // holds index * 64 and gets the base added below.
        if (c.V0 != c.S1)
        {
            c.V0 = 2148204544;
            c.S0 = c.V0 - 3352;
            c.A0 = c.A0 + c.S0;
            c.A1 = 0u;
            c.RA = 2147658248u;
            func_8002ABBC(c, m);
            c.RA = 2147658256u;
            func_80043984(c, m);
            c.At = 2148204544;
            m.WriteU32((c.At - 20056), c.V0);
            c.A0 = c.V0 << 6;
            if (c.V0 != c.S1)
            {
                c.A0 = c.A0 + c.S0;
                c.A1 = 1u;
                c.RA = 2147658284u;
                func_8002ABBC(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Makes a three-tier check. If the low 8 bits of the first func_8003246C result are zero, it
    /// uses 364 with 28 + (value mod 7) and then 40. Otherwise, if the low 9 bits of a second
    /// result are zero, it uses 366 with 30 + (value mod 3) and then 60. Otherwise, if the low 8
    /// bits of a third are zero, it uses 367 with 30 + (value mod 3) and then 20. The shared tail
    /// works as in func_8002A684.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002AA40(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002AA40);
        c.SP -= 24;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2147658320u;
        func_8003246C(c, m);
        c.V0 &= 255u;
        bool chosen = false;
        if (c.V0 == 0u)
        {
            c.A0 = 364u;
            c.A1 = 0u;
            c.RA = 2147658340u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 2147658348u;
            func_8003246C(c, m);
            // V1 = 0x92492493, which is negative as a signed int. Adding V0 to the high product
            // word, shifting right 2 and subtracting the sign gives V0 / 7, and V0 - 7 * quotient
            // gives the remainder. For V0 = 100 the quotient is 14 and the remainder 2, so A1
            // becomes 30.
            c.V1 = 2454257664u;
            c.V1 |= 9363u;
            {
                long lhs = (int)(c.V0);
                long rhs = (int)(c.V1);
                lhs *= rhs;
                c.LO = (uint)lhs;
                c.HI = (uint)((ulong)lhs >> 32);
            }
            c.A0 = c.S0;
            c.V1 = (uint)((int)c.V0 >> 31);
            c.A3 = c.HI;
            c.A1 = c.A3 + c.V0;
            c.A1 = (uint)((int)c.A1 >> 2);
            c.A1 = c.A1 - c.V1;
            c.V1 = c.A1 << 3;
            c.V1 -= c.A1;
            c.V0 -= c.V1;
            c.V0 += 28u;
            // Masking keeps the low 16 bits, which matters when a negative V0 made the sum wrap.
            c.A1 = c.V0 & 0xFFFF;
            c.RA = 2147658408u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 40u;
            chosen = true;
        }
        else
        {
            c.A0 = 364u;
            c.RA = 2147658428u;
            func_8003246C(c, m);
            c.V0 &= 511u;
            if (c.V0 == 0u)
            {
                c.A0 = 366u;
                c.A1 = 0u;
                c.RA = 2147658448u;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.RA = 2147658456u;
                func_8003246C(c, m);
                // Uses the same divide-by-3 steps as func_8002A774: V0 = 100 gives remainder 1, so
                // A1 = 31.
                c.V1 = 1431633920u;
                c.V1 |= 21846u;
                {
                    long lhs = (int)(c.V0);
                    long rhs = (int)(c.V1);
                    lhs *= rhs;
                    c.LO = (uint)lhs;
                    c.HI = (uint)((ulong)lhs >> 32);
                }
                c.A0 = c.S0;
                c.A1 = (uint)((int)c.V0 >> 31);
                c.A3 = c.HI;
                c.A1 = c.A3 - c.A1;
                c.V1 = c.A1 << 1;
                c.V1 += c.A1;
                c.V0 -= c.V1;
                c.V0 += 30u;
                c.A1 = c.V0 & 0xFFFF;
                c.RA = 2147658508u;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 60u;
                chosen = true;
            }
            else
            {
                c.A0 = 366u;
                c.RA = 2147658528u;
                func_8003246C(c, m);
                c.V0 &= 255u;
                if (c.V0 == 0u)
                {
                    c.A0 = 367u;
                    c.A1 = 0u;
                    c.RA = 2147658552u;
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    c.RA = 2147658560u;
                    func_8003246C(c, m);
                    c.V1 = 1431633920u;
                    c.V1 |= 21846u;
                    {
                        long lhs = (int)(c.V0);
                        long rhs = (int)(c.V1);
                        lhs *= rhs;
                        c.LO = (uint)lhs;
                        c.HI = (uint)((ulong)lhs >> 32);
                    }
                    c.A0 = c.S0;
                    c.A1 = (uint)((int)c.V0 >> 31);
                    c.A3 = c.HI;
                    c.A1 = c.A3 - c.A1;
                    c.V1 = c.A1 << 1;
                    c.V1 += c.A1;
                    c.V0 -= c.V1;
                    c.V0 += 30u;
                    c.A1 = c.V0 & 0xFFFF;
                    c.RA = 2147658612u;
                    func_800680D0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 20u;
                    chosen = true;
                }
            }
        }
        if (chosen)
        {
            c.A2 = c.A1;
            c.RA = 2147658628u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147658636u;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Calls func_8002AA40 once, saving RA in its own frame around the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002AB9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002AB9C);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 2147658668u;
        func_8002AA40(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Initializes the 64-byte record in A0 and stores the low byte of A1 at offset 52;
    /// func_8002A9C0 passes 0 and 1. It sets offset 14 to 1024, offsets 20, 22 and 24 to 12488,
    /// offsets 30 and 2 to 100, and clears 16 and 18. It then calls func_8006D58C with 128 three
    /// times, func_8006D400 with 4, and func_8002AC60 with the record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002ABBC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002ABBC);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        c.V1 = c.A1 & 255u;
        c.A1 = 128u;
        c.V0 = 1024u;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU16((c.S0 + 14), (ushort)(uint)c.V0);
        c.V0 = 12488u;
        m.WriteU16((c.S0 + 20), (ushort)(uint)c.V0);
        m.WriteU16((c.S0 + 22), (ushort)(uint)c.V0);
        m.WriteU16((c.S0 + 24), (ushort)(uint)c.V0);
        c.V0 = 100u;
        m.WriteU16((c.S0 + 30), (ushort)(uint)c.V0);
        m.WriteU16((c.S0 + 2), (ushort)(uint)c.V0);
        c.V0 = 2147680256;
        c.V0 -= 21440;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16((c.S0 + 16), (ushort)0);
        m.WriteU16((c.S0 + 18), (ushort)0);
        // The value at offset 56 equals the number ptr_8002AC40 passes to CallRing.Enter.
        m.WriteU32((c.S0 + 56), c.V0);
        m.WriteU16((c.S0 + 52), (ushort)(uint)c.V1);
        c.RA = 2147658780u;
        func_8006D58C(c, m);
        c.A0 = c.S0;
        c.A1 = 4u;
        c.RA = 2147658792u;
        func_8006D400(c, m);
        // S0 keeps the record, so A0 is reloaded from it before each later call.
        c.A0 = c.S0;
        c.RA = 2147658800u;
        func_8002AC60(c, m);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Forwards to func_8002AC60 with A0 unchanged, so the caller's record argument passes straight
    /// through.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8002AC40(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002AC40);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 2147658832u;
        func_8002AC60(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }
}
