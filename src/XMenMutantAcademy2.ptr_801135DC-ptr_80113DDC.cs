/*
 * Four routines that set up and animate records of 0x62C (1580) bytes in a table at 0x800B3288.
 * func_80113CAC gets a record index from func_80057280, zeroes that record, and has func_801137C0
 * fill it through a fixed series of calls. It then copies values from a 1620-byte entry table at
 * 0x800AD984 into the record. func_801137C0 clears the frame counter at +1518 and stores
 * 0x80113DDC, the entry address of ptr_80113DDC, at +0x5F8. ptr_801135DC and ptr_80113DDC take a
 * record pointer in A0 and turn that counter into scale and fade halfwords in groups spaced 0x38
 * bytes apart; once the fade reaches 0 they pass the index kept at +1520 to func_800573E8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Per-frame update for a record with three 0x38-byte groups. It reads the counter at +1518 but
    /// never advances it. Counters 5 through 8 fade the groups out, and a counter of 8 or more
    /// triggers func_800573E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801135DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801135DCu);
        // Reserves 24 bytes of emulated stack and saves S0 and RA there. S0 then keeps the record
        // pointer across calls that may change A0, and both registers are restored at the end.
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        // A zero counter marks the first run: func_800566F8 is called with the record still in A0
        // and A1 = 0 before any field is written.
        c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
        if (c.V0 == 0u)
        {
            c.A1 = 0u;
            c.RA = 0x80113604u;
            func_800566F8(c, m);
        }
        // The counter is read again rather than reused, so any value func_800566F8 left there is
        // what the rest of the routine uses.
        c.V1 = m.ReadU16((uint)(c.S0 + 1518u));
        c.V0 = 0xFFFFFFFFu;
        // Stores 0xFFFF into the record's first halfword, which func_801137C0 reads as a signed
        // element count, so it reads as -1. The byte at +1517 is set to 1.
        m.WriteU16((uint)c.S0, (ushort)(c.V0));
        c.V0 = 0x1u;
        m.WriteU8((uint)(c.S0 + 1517u), (byte)(c.V0));
        // Builds 500*v from the counter v by shifts: 32v-v=31v, times 4 is 124v, plus v is 125v,
        // times 4 is 500v. A0 becomes 500v+0x1000, e.g. v=3 gives 5596.
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.A0 = c.V0 + 0x1000u;
        // Builds 100*v the same way (3v, 24v, 25v, 100v) for the group's first halfword at 0x4D0.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        // The v<5 test is taken before the stores so that the branch below can choose the fade
        // value.
        c.V1 = (c.V1 < 0x5u) ? 1u : 0u;
        m.WriteU16((uint)(c.S0 + 0x4d0u), (ushort)(c.V0));
        // The three halfwords 0x4D4, 0x4D6 and 0x4D8 all get 500v+4096; 0x4D4 is stored in both
        // branches. Every store keeps only the low 16 bits.
        m.WriteU16((uint)(c.S0 + 0x4d8u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x4d6u), (ushort)(c.A0));
        // Below 5 the fade stays 255. From 5 on it is 255-85*(v-5): v=5 gives 255, 6 gives 170, 7
        // gives 85, 8 gives 0.
        if (c.V1 == 0u)
        {
            m.WriteU16((uint)(c.S0 + 0x4d4u), (ushort)(c.A0));
            c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
            c.V0 = c.V0 - 0x5u;
            // Forms 85x as 5x plus 80x (5x shifted left by 4), with x=v-5.
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0xFFu;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            m.WriteU16((uint)(c.S0 + 0x4d4u), (ushort)(c.A0));
            c.A0 = 0xFFu;
        }
        c.V1 = m.ReadU16((uint)(c.S0 + 1518u));
        // The fade value goes into all three halfwords 0x4E2 to 0x4E6 of the first group.
        m.WriteU16((uint)(c.S0 + 0x4e6u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x4e4u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x4e2u), (ushort)(c.A0));
        // Second group, 0x38 bytes past the first: the same 500v+4096 goes to 0x50C, 0x50E and
        // 0x510.
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.A0 = c.V0 + 0x1000u;
        c.V0 = c.V1;
        // The counter's low bit is stored as a byte at 0x4FE, so it alternates 0, 1, 0 from frame
        // to frame.
        c.V0 = c.V0 & 1u;
        // The counter is negated before the multiply, so 0x508 gets -100v. For v=2 that is -200,
        // stored as 0xFF38.
        c.V1 = 0u - c.V1;
        m.WriteU8((uint)(c.S0 + 0x4feu), (byte)(c.V0));
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU16((uint)(c.S0 + 1518u));
        c.V0 = c.V0 << 2;
        m.WriteU16((uint)(c.S0 + 0x508u), (ushort)(c.V0));
        m.WriteU16((uint)(c.S0 + 0x510u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x50eu), (ushort)(c.A0));
        // Same fade rule as the first group, for 0x51A to 0x51E.
        c.V1 = (c.V1 < 0x5u) ? 1u : 0u;
        if (c.V1 == 0u)
        {
            m.WriteU16((uint)(c.S0 + 0x50cu), (ushort)(c.A0));
            c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
            c.V0 = c.V0 - 0x5u;
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0xFFu;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            m.WriteU16((uint)(c.S0 + 0x50cu), (ushort)(c.A0));
            c.A0 = 0xFFu;
        }
        c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
        m.WriteU16((uint)(c.S0 + 0x51eu), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x51cu), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x51au), (ushort)(c.A0));
        // Third group: 2500v+4096, built as 5v, 40v, 39v, 624v, 625v, 2500v. For v=4 this gives
        // 14096, written to 0x544, 0x546 and 0x548.
        c.V1 = c.V0 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + 0x1000u;
        // Same below-5 fade rule, written to 0x552 to 0x556.
        c.V0 = (c.V0 < 0x5u) ? 1u : 0u;
        m.WriteU16((uint)(c.S0 + 0x548u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x546u), (ushort)(c.A0));
        if (c.V0 == 0u)
        {
            m.WriteU16((uint)(c.S0 + 0x544u), (ushort)(c.A0));
            c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
            c.V0 = c.V0 - 0x5u;
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0xFFu;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            m.WriteU16((uint)(c.S0 + 0x544u), (ushort)(c.A0));
            c.A0 = 0xFFu;
        }
        c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
        m.WriteU16((uint)(c.S0 + 0x556u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x554u), (ushort)(c.A0));
        // A counter of 8 or more, the frame where the fade reaches 0, calls func_800573E8 with the
        // sign-extended halfword at +1520. func_80113CAC stores the record's own index there. Both
        // branches store 0x552 first.
        c.V0 = (c.V0 < 0x8u) ? 1u : 0u;
        if (c.V0 != 0u)
        {
            m.WriteU16((uint)(c.S0 + 0x552u), (ushort)(c.A0));
        }
        else
        {
            m.WriteU16((uint)(c.S0 + 0x552u), (ushort)(c.A0));
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1520u));
            c.RA = 0x801137B0u;
            func_800573E8(c, m);
        }
        // Restores RA and S0 and releases the 24-byte frame.
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Initializes record number A0 at 0x800B3288 + 1580*A0, with the multiplier built as 3i, 99i,
    /// 396i, 395i, 1580i; index 2 gives 0x800B3EE0. It issues a fixed series of calls for selector
    /// 0 in A1, then repeats most of them for selector 1 with different values. Its per-element
    /// loops are bounded by the signed count at record+0, which is read again after every call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801137C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801137C0u);
        // The 48-byte frame saves RA and S0 to S3 at 0x18 to 0x28. Slots 0x10 and 0x14 carry the
        // fifth and sixth arguments of the calls below.
        c.SP = c.SP - 48u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 0x3288u;
        m.WriteU32(c.SP + 0x1cu, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x24u, c.S3);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x18u, c.S0);
        // Sets the byte at +1516 to 1 and clears the counter at +0x5EE (+1518), so the update
        // routines treat their next run as the first. It also stores 0x80113DDC, the entry address
        // of ptr_80113DDC, at +0x5F8.
        m.WriteU8((uint)(c.S1 + 1516u), (byte)(c.V0));
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 0x3DDCu;
        m.WriteU16((uint)(c.S1 + 0x5eeu), (ushort)(0));
        m.WriteU32((uint)(c.S1 + 0x5f8u), c.V0);
        c.RA = 0x80113824u;
        // Calls func_80058418 with A1=1, then func_80058478 with A1=2, each on the record in A0.
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 0x2u;
        c.RA = 0x80113830u;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80113844u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80113858u;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011386Cu;
        // Passes 0x1000 in A1, A2 and A3 alike, where the two calls before it passed zeros.
        func_800584F4(c, m);
        c.A0 = c.S1;
        // Reads the word w at 0x800DDA84 and maps it to 0x800B2BA8 + 44*w (3w, 12w, 11w, 44w). For
        // w=3 this gives 0x800B2C2C, which is passed as A2 with selector 0.
        c.V0 = m.ReadU32((uint)(0x800E0000u - 0x257Cu));
        c.A1 = 0x0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x801138A0u;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801138B4u;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801138C8u;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801138DCu;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801138F0u;
        func_80058990(c, m);
        // A count of 0 or less skips the loop. When called from func_80113CAC the record was just
        // zeroed, and this routine itself writes only +1516, +1518 and +0x5F8 before this read, so
        // a positive count can only come from the calls above.
        c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0x0u;
        }
        else
        {
            c.S0 = 0x0u;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0x0u;
                // A3 is the signed remainder s0-2*trunc(s0/2); adding the sign bit before the
                // arithmetic shift rounds toward zero. Elements therefore get 0, 1, 0, 1 in turn.
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S0 >> 31;
                c.A3 = c.S0 + c.A3;
                c.A3 = (uint)((int)c.A3 >> 1);
                c.A3 = c.A3 << 1;
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 0xFFu;
                c.RA = 0x80113928u;
                func_80058AEC(c, m);
                // The count is read again after each call, so a change made by func_80058AEC
                // changes the bound.
                c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
                c.S0 = c.S0 + 0x1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0x0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Zeroes the fifth and sixth argument slots for func_80058C48.
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x80113958u;
        func_80058C48(c, m);
        c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0x0u;
        }
        else
        {
            c.S0 = 0x0u;
            c.S2 = c.S0;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0x0u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.A1;
                // The fifth argument is the upper half of S2, which grows by 0x640000 per pass, so
                // element n gets 100n. The sixth argument stays 0.
                c.V0 = (uint)((int)c.S2 >> 16);
                m.WriteU32(c.SP + 0x10u, c.V0);
                m.WriteU32(c.SP + 0x14u, 0u);
                c.RA = 0x8011398Cu;
                func_80058DEC(c, m);
                c.V0 = 0x640000u;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
                c.S0 = c.S0 + 0x1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0x0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            // Reads the count again for the next test. On the empty path V0 still holds the count
            // of 0 or less, so the next loop is skipped too.
            c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
        }
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0x0u;
        }
        else
        {
            c.S0 = 0x0u;
            // S3 and S2 carry 6000 and 5000 in their upper halves and each grows by 200 per
            // element. Element n gets A3 = 5000+200n, fifth argument 6000+200n and sixth
            // 5000+200n, so n=2 gives 5400, 6400, 5400.
            c.S3 = 0x17700000u;
            c.S2 = 0x13880000u;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0x0u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = (uint)((int)c.S2 >> 16);
                c.V0 = (uint)((int)c.S3 >> 16);
                m.WriteU32(c.SP + 0x10u, c.V0);
                m.WriteU32(c.SP + 0x14u, c.A3);
                c.RA = 0x801139E0u;
                func_80058F90(c, m);
                c.V0 = 0xC80000u;
                c.S3 = c.S3 + c.V0;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
                c.S0 = c.S0 + 0x1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0x0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = 0x2u;
        c.RA = 0x80113A14u;
        // Calls func_80059134 with A3=2, then func_80059290 for element 0 with 0xFF in A3 and in
        // both stack slots.
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = 0xFFu;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10u, c.V0);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80113A34u;
        func_80059290(c, m);
        c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
        // This loop starts at element 4 and runs while 4 < count; elements 1 to 3 are not touched
        // here. The low byte of S2 gives 255, 170, 85, 0 and then wraps to 171.
        c.S0 = 0x4u;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0x0u)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            c.S2 = 0xFFFFFFFFu;
            while (true)
            {
                c.A0 = c.S1;
                c.A1 = 0x0u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S2 & 0xFFu;
                m.WriteU32(c.SP + 0x10u, c.A3);
                m.WriteU32(c.SP + 0x14u, c.A3);
                c.RA = 0x80113A68u;
                func_80059290(c, m);
                c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
                c.S0 = c.S0 + 0x1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0x0u) break;
                c.S2 = c.S2 - 0x55u;
            }
            c.S2 = c.S2 - 0x55u;
            c.A0 = c.S1;
        }
        // A0 already holds the record on both paths.
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80113A90u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80113AA4u;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80113AB8u;
        func_800596EC(c, m);
        c.A0 = c.S1;
        // Reads the next word, at 0x800DDA88, and maps it the same way to 0x800B2BA8 + 44*w for
        // selector 1. The shift by A1&31 is a shift by 1.
        c.V0 = m.ReadU32((uint)(0x800E0000u - 0x2578u));
        c.A1 = 0x1u;
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80113AECu;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        c.RA = 0x80113B00u;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        c.RA = 0x80113B14u;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        c.RA = 0x80113B28u;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        c.RA = 0x80113B3Cu;
        func_80058990(c, m);
        // For selector 1, func_80058AEC is called once, for element 0 with A3=0, instead of once
        // per element.
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        c.RA = 0x80113B50u;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x80113B6Cu;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x80113B88u;
        func_80058DEC(c, m);
        c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0x0u;
        }
        else
        {
            c.S0 = 0x0u;
            // Each selector-1 element n gets 6000+900n in A3 and in both stack slots; element 1
            // gets 6900.
            c.S2 = 0x17700000u;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0x1u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = (uint)((int)c.S2 >> 16);
                m.WriteU32(c.SP + 0x10u, c.A3);
                m.WriteU32(c.SP + 0x14u, c.A3);
                c.RA = 0x80113BB8u;
                func_80058F90(c, m);
                c.V0 = 0x3840000u;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
                c.S0 = c.S0 + 0x1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0x0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = 0x2u;
        c.RA = 0x80113BE8u;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = 0xFFu;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10u, c.V0);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80113C08u;
        func_80059290(c, m);
        // This bound is count-1, so the last element is skipped; the loop starts at element 4 with
        // the same 255, 170, 85 fade steps.
        c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
        c.S0 = 0x4u;
        c.V0 = c.V0 - 0x1u;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0x0u)
        {
            c.S2 = 0xFFFFFFFFu;
        }
        else
        {
            c.S2 = 0xFFFFFFFFu;
            while (true)
            {
                c.A0 = c.S1;
                c.A1 = 0x1u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S2 & 0xFFu;
                m.WriteU32(c.SP + 0x10u, c.A3);
                m.WriteU32(c.SP + 0x14u, c.A3);
                c.RA = 0x80113C3Cu;
                func_80059290(c, m);
                c.V0 = (uint)(short)m.ReadU16((uint)c.S1);
                c.S0 = c.S0 + 0x1u;
                c.V0 = c.V0 - 0x1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0x0u) break;
                c.S2 = c.S2 - 0x55u;
            }
            c.S2 = c.S2 - 0x55u;
        }
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        // func_80059434 gets A3=1 for selector 1, where selector 0 passed 0.
        c.A3 = c.A1;
        c.RA = 0x80113C68u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        c.RA = 0x80113C7Cu;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0x0u;
        // 0xFFFFFF9C is -100 as a signed 32-bit value.
        c.A3 = 0xFFFFFF9Cu;
        c.RA = 0x80113C90u;
        func_800596EC(c, m);
        // Restores RA and S0 to S3 and releases the 48-byte frame.
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Takes an entry number a in A0 and a value in A1. It obtains a record index, then zeroes and
    /// initializes that record, fills fields from entry a of the 1620-byte table, and returns the
    /// sign-extended index in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113CAC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113CACu);
        // Uses a 120-byte frame: a buffer at SP+0x18 is passed to func_8007FB10, slots 0x10 and
        // 0x14 hold stack arguments, and the saved registers sit at 0x58 to 0x70.
        c.SP = c.SP - 120u;
        m.WriteU32(c.SP + 0x5cu, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x6cu, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 0x70u, c.RA);
        m.WriteU32(c.SP + 0x68u, c.S4);
        m.WriteU32(c.SP + 0x64u, c.S3);
        m.WriteU32(c.SP + 0x60u, c.S2);
        m.WriteU32(c.SP + 0x58u, c.S0);
        // func_80057280 receives the incoming A0 and A1 unchanged. Its result is kept whole in S4,
        // and its low 16 bits, sign-extended, become the record index in S3.
        c.RA = 0x80113CD8u;
        func_80057280(c, m);
        c.S4 = c.V0;
        c.S3 = c.S4 << 16;
        c.S3 = (uint)((int)c.S3 >> 16);
        // Record address = 0x800B3288 + 1580*index, the same mapping func_801137C0 uses.
        c.S0 = c.S3 << 1;
        c.S0 = c.S0 + c.S3;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S3;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288u;
        c.S0 = c.S0 + c.V0;
        // Clears the whole 0x62C-byte record before func_801137C0 runs, so every field that
        // routine does not set starts at 0.
        c.A0 = c.S0;
        c.A1 = 0x0u;
        c.A2 = 0x62Cu;
        c.RA = 0x80113D1Cu;
        memset(c, m);
        c.A0 = c.S3;
        c.RA = 0x80113D24u;
        func_801137C0(c, m);
        // Entry address = 0x800AD984 + 1620*a, built as 7a, 28a, 27a, 405a, 1620a; a=1 gives
        // 0x800ADFD8.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S2 = 0x800B0000u;
        c.S2 = c.S2 - 0x267Cu;
        c.A0 = c.A0 + c.S2;
        c.A1 = c.SP + 0x18u;
        c.A2 = c.S5;
        c.A3 = 0x0u;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x80113D64u;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        // The signed halfwords at buffer offsets 8 and 12, filled by func_8007FB10, become A1 and
        // A3 of func_800584D4, with A2 set to 0.
        c.A1 = (uint)(short)m.ReadU16((uint)(c.SP + 0x20u));
        c.A3 = (uint)(short)m.ReadU16((uint)(c.SP + 0x24u));
        c.A2 = 0x0u;
        c.RA = 0x80113D78u;
        func_800584D4(c, m);
        c.V0 = 0x1u;
        // Stores a at +1522 and sets the byte at +1569 to 1.
        m.WriteU16((uint)(c.S0 + 1522u), (ushort)(c.S1));
        c.S1 = c.S1 + 0x1u;
        m.WriteU8((uint)(c.S0 + 1569u), (byte)(c.V0));
        // Recomputes the table address for a+1 and reads 0x620 below it. Since 1620-1568 = 52,
        // this is the halfword at offset 52 of entry a, which is copied to +1532.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S2 = c.S2 + c.V1;
        // +1520 gets the low half of func_80057280's result, which is the record index; the update
        // routines later pass it to func_800573E8.
        m.WriteU16((uint)(c.S0 + 1520u), (ushort)(c.S4));
        c.V1 = m.ReadU16((uint)(c.S2 - 0x620u));
        c.V0 = c.S3;
        m.WriteU16((uint)(c.S0 + 1532u), (ushort)(c.V1));
        c.RA = m.ReadU32(c.SP + 0x70u);
        c.S5 = m.ReadU32(c.SP + 0x6cu);
        c.S4 = m.ReadU32(c.SP + 0x68u);
        c.S3 = m.ReadU32(c.SP + 0x64u);
        c.S2 = m.ReadU32(c.SP + 0x60u);
        c.S1 = m.ReadU32(c.SP + 0x5cu);
        c.S0 = m.ReadU32(c.SP + 0x58u);
        c.SP = c.SP + 120u;
    }

    /// <summary>
    /// Per-frame update installed at +0x5F8 by func_801137C0. It works like ptr_801135DC but on two
    /// groups, starts the fade at a counter of 4 and calls func_800573E8 at 7 or more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113DDC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113DDCu);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
        if (c.V0 == 0u)
        {
            c.A1 = 0u;
            c.RA = 0x80113E04u;
            func_800566F8(c, m);
        }
        c.V1 = m.ReadU16((uint)(c.S0 + 1518u));
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16((uint)c.S0, (ushort)(c.V0));
        c.V0 = 0x1u;
        m.WriteU8((uint)(c.S0 + 1517u), (byte)(c.V0));
        // A0 = 200v+5000, built as 3v, 24v, 25v, 200v; v=2 gives 5400.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.A0 = c.V0 + 0x1388u;
        c.V0 = c.V1;
        // The counter's low bit is stored as a byte at 0x4C6.
        c.V0 = c.V0 & 1u;
        m.WriteU8((uint)(c.S0 + 0x4c6u), (byte)(c.V0));
        // Stores 100v (3v, 24v, 25v, 100v) at 0x4D0.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        m.WriteU16((uint)(c.S0 + 0x4d0u), (ushort)(c.V0));
        // Recomputes 200v+5000 into V0 for 0x4D6, while A0 holds the same value for 0x4D4 and
        // 0x4D8.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + 0x1388u;
        c.V1 = (c.V1 < 0x4u) ? 1u : 0u;
        m.WriteU16((uint)(c.S0 + 0x4d8u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x4d4u), (ushort)(c.A0));
        // Fade: 255 below 4, then 255-85*(v-4). v=4 gives 255, 5 gives 170, 6 gives 85, 7 gives 0.
        if (c.V1 == 0u)
        {
            m.WriteU16((uint)(c.S0 + 0x4d6u), (ushort)(c.V0));
            c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
            c.V0 = c.V0 - 0x4u;
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0xFFu;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            m.WriteU16((uint)(c.S0 + 0x4d6u), (ushort)(c.V0));
            c.A0 = 0xFFu;
        }
        c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
        m.WriteU16((uint)(c.S0 + 0x4e6u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x4e4u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x4e2u), (ushort)(c.A0));
        // Second group: 900v+6000, built as 7v, 224v, 225v, 900v. v=3 gives 8700, written to
        // 0x50C, 0x50E and 0x510.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 5;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + 0x1770u;
        c.V0 = (c.V0 < 0x4u) ? 1u : 0u;
        m.WriteU16((uint)(c.S0 + 0x510u), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x50eu), (ushort)(c.A0));
        if (c.V0 == 0u)
        {
            m.WriteU16((uint)(c.S0 + 0x50cu), (ushort)(c.A0));
            c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
            c.V0 = c.V0 - 0x4u;
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0xFFu;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            m.WriteU16((uint)(c.S0 + 0x50cu), (ushort)(c.A0));
            c.A0 = 0xFFu;
        }
        c.V0 = m.ReadU16((uint)(c.S0 + 1518u));
        m.WriteU16((uint)(c.S0 + 0x51eu), (ushort)(c.A0));
        m.WriteU16((uint)(c.S0 + 0x51cu), (ushort)(c.A0));
        // A counter of 7 or more, the frame where this fade reaches 0, passes the index at +1520
        // to func_800573E8 after 0x51A is stored.
        c.V0 = (c.V0 < 0x7u) ? 1u : 0u;
        if (c.V0 != 0u)
        {
            m.WriteU16((uint)(c.S0 + 0x51au), (ushort)(c.A0));
        }
        else
        {
            m.WriteU16((uint)(c.S0 + 0x51au), (ushort)(c.A0));
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1520u));
            c.RA = 0x80113F38u;
            func_800573E8(c, m);
        }
        // Restores RA and S0 and releases the 24-byte frame.
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
