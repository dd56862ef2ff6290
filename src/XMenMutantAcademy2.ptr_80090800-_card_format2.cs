/*
 * Drives memory card access through eight kernel events and shared words at 0x80106598 to
 * 0x801065D4: eight event handles, then two groups of four flag words, 0x801065B8 to 0x801065C4
 * and 0x801065C8 to 0x801065D4 (the x group). _card_start opens and enables the events and clears
 * both groups, and ptr_80090800 and ptr_80090814 are its last two handlers, which raise x-group
 * flags. _get_card_event and _get_card_event_x spin until their group holds a nonzero weighted
 * sum, test four events, clear the group and return half the sum; the _chk_ variants only compute
 * the sum. _card_format2 builds a 128-byte buffer per card block, writes each with retries under
 * those waits, and ends with a card load. Arguments travel in CpuContext registers, results come
 * back in V0, and saved registers live on the emulated stack in memory.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /* @0x80090800 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80090800(CpuContext c, IMemory m)
    {
        // Raises the flag word 0x801065D0 to 1 and returns 0 in V0. _card_start registers this
        // address as the handler of its seventh event, and this word carries weight 4 in the sums
        // built by _get_card_event_x and _chk_card_event_x.
        CallRing.Enter(0x80090800u);
        /* 80090800: li $v0,0x1 */
        c.V0 = 0x1u /* 1 */;
        /* 80090804: lui $at,0x8010 */
        c.At = 0x80100000u /* 2148532224 */;
        /* 80090808: sw $v0,0x65d0($at) */
        m.WriteU32(c.At + 0x65d0u, c.V0 /* 1 */);
        /* 8009080C: jr $ra */
        /* 80090810: li $v0,0x0 */
        c.V0 = 0x0u /* 0 */;
    }

    /* @0x80090814 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80090814(CpuContext c, IMemory m)
    {
        // Raises 0x801065D4 to 1 and returns 0; this is the eighth handler _card_start registers.
        // The word has weight 8, so when it is the only flag set _get_card_event_x returns 8 >> 1
        // = 4, the value _card_format2 answers with a _card_clear.
        CallRing.Enter(0x80090814u);
        /* 80090814: li $v0,0x1 */
        c.V0 = 0x1u /* 1 */;
        /* 80090818: lui $at,0x8010 */
        c.At = 0x80100000u /* 2148532224 */;
        /* 8009081C: sw $v0,0x65d4($at) */
        m.WriteU32(c.At + 0x65d4u, c.V0 /* 1 */);
        /* 80090820: jr $ra */
        /* 80090824: li $v0,0x0 */
        c.V0 = 0x0u /* 0 */;
    }

    /* @0x80090828 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _card_start(CpuContext c, IMemory m)
    {
        // Inside a critical section, opens eight events with mode 0x1000. Four use class
        // 0xF4000001 and four use 0xF0000011, each with specs 4, 0x8000, 0x100 and 0x2000, and A3
        // runs from 0x80090788 to 0x80090814 in steps of 0x14. Handles go to the words 0x80106598
        // to 0x801065B4. All are enabled and the flags cleared before the section is left.
        CallRing.Enter(0x80090828u);
        /* 80090828: addiu $sp,$sp,-0x18 */
        c.SP = c.SP - 0x18u;
        /* 8009082C: sw $ra,0x14($sp) */
        m.WriteU32(c.SP + 0x14u, c.RA);
        /* 80090830: sw $s0,0x10($sp) */
        m.WriteU32(c.SP + 0x10u, c.S0);
        // Before every call RA is loaded with the address after the call site, so a callee that
        // saves or reads RA sees a consistent value.
        c.RA = 0x80090838u;
        EnterCriticalSection(c, m);
        c.A0 = 0xf4000000u /* 4093640704 */;
        c.A0 = c.A0 | 0x1u;
        c.A1 = 0x4u /* 4 */;
        c.A2 = 0x1000u /* 4096 */;
        c.A3 = 0x80090000u /* 2148139008 */;
        c.A3 = c.A3 + 0x788u;
        // EnterCriticalSection's result is kept in callee-saved S0 so it survives all sixteen
        // later calls and decides at the end whether ExitCriticalSection runs.
        c.S0 = c.V0;
        c.RA = 0x80090858u;
        OpenEvent(c, m);
        c.A0 = 0xf4000000u /* 4093640704 */;
        c.A0 = c.A0 | 0x1u;
        c.A1 = 0x8000u /* 32768 */;
        c.A3 = 0x80090000u /* 2148139008 */;
        c.A3 = c.A3 + 0x79Cu;
        c.At = 0x80100000u /* 2148532224 */;
        // Each handle is stored one call late, after the next event's arguments are set; the store
        // has to stay ahead of the next OpenEvent because that call overwrites V0.
        m.WriteU32(c.At + 0x6598u, c.V0);
        c.A2 = 0x1000u /* 4096 */;
        c.RA = 0x8009087Cu;
        OpenEvent(c, m);
        c.A0 = 0xf4000000u /* 4093640704 */;
        c.A0 = c.A0 | 0x1u;
        c.A1 = 0x100u /* 256 */;
        c.A3 = 0x80090000u /* 2148139008 */;
        c.A3 = c.A3 + 0x7B0u;
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x659Cu, c.V0);
        c.A2 = 0x1000u /* 4096 */;
        c.RA = 0x800908A0u;
        OpenEvent(c, m);
        c.A0 = 0xf4000000u /* 4093640704 */;
        c.A0 = c.A0 | 0x1u;
        c.A1 = 0x2000u /* 8192 */;
        c.A3 = 0x80090000u /* 2148139008 */;
        c.A3 = c.A3 + 0x7C4u;
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65A0u, c.V0);
        c.A2 = 0x1000u /* 4096 */;
        c.RA = 0x800908C4u;
        OpenEvent(c, m);
        c.A0 = 0xf0000000u /* 4026531840 */;
        c.A0 = c.A0 | 0x11u;
        c.A1 = 0x4u /* 4 */;
        c.A3 = 0x80090000u /* 2148139008 */;
        c.A3 = c.A3 + 0x7D8u;
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65A4u, c.V0);
        c.A2 = 0x1000u /* 4096 */;
        c.RA = 0x800908E8u;
        OpenEvent(c, m);
        c.A0 = 0xf0000000u /* 4026531840 */;
        c.A0 = c.A0 | 0x11u;
        c.A1 = 0x8000u /* 32768 */;
        c.A3 = 0x80090000u /* 2148139008 */;
        c.A3 = c.A3 + 0x7ECu;
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65A8u, c.V0);
        c.A2 = 0x1000u /* 4096 */;
        c.RA = 0x8009090Cu;
        OpenEvent(c, m);
        c.A0 = 0xf0000000u /* 4026531840 */;
        c.A0 = c.A0 | 0x11u;
        c.A1 = 0x100u /* 256 */;
        c.A3 = 0x80090000u /* 2148139008 */;
        c.A3 = c.A3 + 0x800u;
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65ACu, c.V0);
        c.A2 = 0x1000u /* 4096 */;
        c.RA = 0x80090930u;
        OpenEvent(c, m);
        c.A0 = 0xf0000000u /* 4026531840 */;
        c.A0 = c.A0 | 0x11u;
        c.A1 = 0x2000u /* 8192 */;
        c.A3 = 0x80090000u /* 2148139008 */;
        c.A3 = c.A3 + 0x814u;
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65B0u, c.V0);
        c.A2 = 0x1000u /* 4096 */;
        c.RA = 0x80090954u;
        OpenEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x6598u);
        c.At = 0x80100000u /* 2148532224 */;
        // The eighth handle is stored only here, after A0 already holds the first handle for the
        // enable pass, so the enables run in the same order the handles were stored.
        m.WriteU32(c.At + 0x65B4u, c.V0);
        c.RA = 0x80090968u;
        EnableEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x659Cu);
        c.RA = 0x80090978u;
        EnableEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A0u);
        c.RA = 0x80090988u;
        EnableEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A4u);
        c.RA = 0x80090998u;
        EnableEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A8u);
        c.RA = 0x800909A8u;
        EnableEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65ACu);
        c.RA = 0x800909B8u;
        EnableEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65B0u);
        c.RA = 0x800909C8u;
        EnableEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65B4u);
        c.RA = 0x800909D8u;
        EnableEvent(c, m);
        c.RA = 0x800909E0u;
        // Clearing comes after all eight enables, so both flag groups start at zero and every
        // event has been tested once before any card call waits on them.
        _clr_card_event(c, m);
        c.V0 = 0x1u /* 1 */;
        // When EnterCriticalSection returned anything other than 1, the section is not left here.
        if (c.S0 == c.V0)
        {
            c.RA = 0x800909F4u;
            ExitCriticalSection(c, m);
        }

        // Restores RA and S0 from the 0x18-byte frame built on entry.
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 0x18u;
    }

    /* @0x80090A04 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _clr_card_event(CpuContext c, IMemory m)
    {
        // When the pre-hook returns false the body is skipped entirely: no event is tested and no
        // flag word changes.
        if (!PreHook.Run(Trace.ClrCardEvent, c, m))
            return;

        _clr_card_event_Impl(c, m);
    }

    /* @0x80090A04 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _clr_card_event_Impl(CpuContext c, IMemory m)
    {
        // Tests all eight handles in storage order and ignores each result, then zeroes both flag
        // groups; it keeps only RA on a 0x18-byte frame.
        CallRing.Enter(0x80090A04u);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x6598u);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.RA = 0x80090A1Cu;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x659Cu);
        c.RA = 0x80090A2Cu;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A0u);
        c.RA = 0x80090A3Cu;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A4u);
        c.RA = 0x80090A4Cu;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A8u);
        c.RA = 0x80090A5Cu;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65ACu);
        c.RA = 0x80090A6Cu;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65B0u);
        c.RA = 0x80090A7Cu;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65B4u);
        c.RA = 0x80090A8Cu;
        TestEvent(c, m);
        c.At = 0x80100000u /* 2148532224 */;
        // Zero is written to 0x801065C4 and then copied down word by word through C0, BC and B8,
        // so all four end at 0; the chain below does the same from 0x801065D4 down to 0x801065C8.
        m.WriteU32(c.At + 0x65C4u, 0x0u /* 0 */);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65C4u);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65C0u, c.V0);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65C0u);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65BCu, c.V0);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65BCu);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65B8u, c.V0);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65D4u, 0x0u /* 0 */);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65D4u);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65D0u, c.V0);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65D0u);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65CCu, c.V0);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65CCu);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65C8u, c.V0);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 0x18u;
    }

    /* @0x80090B0C */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _get_card_event(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80090B0Cu);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x14u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        // Spins until the weighted sum is nonzero, with 0x801065B8, BC, C0 and C4 counting 1, 2, 4
        // and 8. Nothing inside the loop writes those words, so it only ends once other code
        // raises one of them.
        do
        {
            c.V0 = 0x80100000u /* 2148532224 */;
            c.V0 = m.ReadU32(c.V0 + 0x65BCu);
            c.A0 = 0x80100000u /* 2148532224 */;
            c.A0 = m.ReadU32(c.A0 + 0x65B8u);
            c.V1 = 0x80100000u /* 2148532224 */;
            c.V1 = m.ReadU32(c.V1 + 0x65C0u);
            c.V0 = c.V0 << 1;
            c.A0 = c.A0 + c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x80100000u /* 2148532224 */;
            c.V0 = m.ReadU32(c.V0 + 0x65C4u);
            c.A0 = c.A0 + c.V1;
            c.V0 = c.V0 << 3;
            c.S0 = c.A0 + c.V0;
        } while (c.S0 == 0u);
        // Only handles five to eight, the class 0xF0000011 events, are tested here before this
        // group of flags is cleared with the same chained copy as in _clr_card_event_Impl.
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A8u);
        c.RA = 0x80090B68u;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65ACu);
        c.RA = 0x80090B78u;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65B0u);
        c.RA = 0x80090B88u;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65B4u);
        c.RA = 0x80090B98u;
        TestEvent(c, m);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65C4u, 0x0u /* 0 */);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65C4u);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65C0u, c.V0);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65C0u);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65BCu, c.V0);
        c.V1 = 0x80100000u /* 2148532224 */;
        c.V1 = m.ReadU32(c.V1 + 0x65BCu);
        // The sum is halved with an arithmetic shift: a lone flag of 1 at 0x801065B8 gives 0, at
        // BC gives 1, at C0 gives 2 and at C4 gives 4. The later store to 0x801065B8 leaves V0
        // untouched.
        c.V0 = (uint)((int)c.S0 >> 1);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65B8u, c.V1);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 0x18u;
    }

    /* @0x80090BE4 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _get_card_event_x(CpuContext c, IMemory m)
    {
        // The exit trace runs only when the pre-hook let the body run; a false pre-hook returns
        // with V0 as the hook left it.
        if (!PreHook.Run(Trace.GetCardEventX, c, m))
            return;

        _get_card_event_x_Impl(c, m);
        Trace.GetCardEventXExit(c, m);
    }

    /* @0x80090BE4 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _get_card_event_x_Impl(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80090BE4u);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x14u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        // Same wait as _get_card_event, over 0x801065C8, CC, D0 and D4 with weights 1, 2, 4 and 8.
        // A raise by ptr_80090800 alone gives a sum of 4 and a result of 2; by ptr_80090814 alone,
        // a sum of 8 and a result of 4.
        do
        {
            c.V0 = 0x80100000u /* 2148532224 */;
            c.V0 = m.ReadU32(c.V0 + 0x65CCu);
            c.A0 = 0x80100000u /* 2148532224 */;
            c.A0 = m.ReadU32(c.A0 + 0x65C8u);
            c.V1 = 0x80100000u /* 2148532224 */;
            c.V1 = m.ReadU32(c.V1 + 0x65D0u);
            c.V0 = c.V0 << 1;
            c.A0 = c.A0 + c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x80100000u /* 2148532224 */;
            c.V0 = m.ReadU32(c.V0 + 0x65D4u);
            c.A0 = c.A0 + c.V1;
            c.V0 = c.V0 << 3;
            c.S0 = c.A0 + c.V0;
        } while (c.S0 == 0u);
        // This variant tests the first four handles, the class 0xF4000001 events, then clears the
        // x group.
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x6598u);
        c.RA = 0x80090C40u;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x659Cu);
        c.RA = 0x80090C50u;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A0u);
        c.RA = 0x80090C60u;
        TestEvent(c, m);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65A4u);
        c.RA = 0x80090C70u;
        TestEvent(c, m);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65D4u, 0x0u /* 0 */);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65D4u);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65D0u, c.V0);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65D0u);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65CCu, c.V0);
        c.V1 = 0x80100000u /* 2148532224 */;
        c.V1 = m.ReadU32(c.V1 + 0x65CCu);
        c.V0 = (uint)((int)c.S0 >> 1);
        c.At = 0x80100000u /* 2148532224 */;
        m.WriteU32(c.At + 0x65C8u, c.V1);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 0x18u;
    }

    /* @0x80090CBC */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _chk_card_event(CpuContext c, IMemory m)
    {
        // Non-blocking form of _get_card_event: V0 gets the unhalved weighted sum of 0x801065B8 to
        // C4, 0 when nothing is raised, and no flag or event is touched. With only 0x801065C0 at 1
        // it returns 4, where _get_card_event would return 2.
        CallRing.Enter(0x80090CBCu);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65BCu);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65B8u);
        c.V1 = 0x80100000u /* 2148532224 */;
        c.V1 = m.ReadU32(c.V1 + 0x65C0u);
        c.V0 = c.V0 << 1;
        c.A0 = c.A0 + c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65C4u);
        c.A0 = c.A0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.A0 + c.V0;
    }

    /* @0x80090CF8 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _chk_card_event_x(CpuContext c, IMemory m)
    {
        // Non-blocking form for the x group: returns the unhalved sum of 0x801065C8 to D4 without
        // clearing anything, so a lone raise of 0x801065D4 reads as 8 here.
        CallRing.Enter(0x80090CF8u);
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65CCu);
        c.A0 = 0x80100000u /* 2148532224 */;
        c.A0 = m.ReadU32(c.A0 + 0x65C8u);
        c.V1 = 0x80100000u /* 2148532224 */;
        c.V1 = m.ReadU32(c.V1 + 0x65D0u);
        c.V0 = c.V0 << 1;
        c.A0 = c.A0 + c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x80100000u /* 2148532224 */;
        c.V0 = m.ReadU32(c.V0 + 0x65D4u);
        c.A0 = c.A0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.A0 + c.V0;
    }

    /* @0x80090D34 */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _card_format2(CpuContext c, IMemory m)
    {
        // Works in four phases, each later one running only while every earlier write succeeded:
        // fifteen 32-byte entries to blocks 1 to 15, twenty words to blocks 16 to 35, a fixed
        // header to block 0, then a load.
        CallRing.Enter(0x80090D34u);
        c.SP = c.SP - 0x38u;
        m.WriteU32(c.SP + 0x20u, c.S4);
        // The caller's A0 is kept in S4 and passed unchanged as A0 to every _card_write,
        // _card_clear and _card_load call.
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x30u, c.FP);
        // FP counts load attempts in the last phase and starts at zero.
        c.FP = 0u;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = 0u;
        m.WriteU32(c.SP + 0x28u, c.S6);
        c.S6 = 0x80100000u /* 2148532224 */;
        // S6 points at the 128-byte block buffer at 0x80106818, which every write phase rebuilds.
        c.S6 = c.S6 + 0x6818u;
        m.WriteU32(c.SP + 0x2Cu, c.S7);
        // S7 holds 4, the _get_card_event_x result that triggers a _card_clear before the next
        // attempt.
        c.S7 = 0x4u /* 4 */;
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        c.S3 = 0x80100000u /* 2148532224 */;
        // S3 walks the fifteen 32-byte entries starting at 0x801065D8, one per value of S2.
        c.S3 = c.S3 + 0x65D8u;
        m.WriteU32(c.SP + 0x34u, c.RA);
        m.WriteU32(c.SP + 0x24u, c.S5);
        m.WriteU32(c.SP + 0x14u, c.S1);
        m.WriteU32(c.SP + 0x10u, c.S0);
        bool finished = false;
        while (true)
        {
            c.A0 = c.S6;
            c.A1 = 0x80u /* 128 */;
            c.RA = 0x80090D8Cu;
            // Both the buffer and the current entry are zeroed before the entry is filled, so
            // unset fields read as 0.
            bzero(c, m);
            c.A0 = c.S3;
            c.A1 = 0x20u /* 32 */;
            c.RA = 0x80090D98u;
            bzero(c, m);
            // V1 = S2 * 32, so these stores land in the entry S3 points at: word 0xA0 at +0, word
            // 0 at +4, halfword 0xFFFF at +8. For S2 = 2 the entry starts at 0x80106618.
            c.V1 = c.S2 << 5;
            c.A3 = 0xa0u /* 160 */;
            c.V0 = 0xffffu /* 65535 */;
            c.At = 0x80100000u /* 2148532224 */;
            c.At = c.At + c.V1;
            m.WriteU32(c.At + 0x65D8u, c.A3);
            c.At = 0x80100000u /* 2148532224 */;
            c.At = c.At + c.V1;
            m.WriteU32(c.At + 0x65DCu, 0x0u /* 0 */);
            c.At = 0x80100000u /* 2148532224 */;
            c.At = c.At + c.V1;
            m.WriteU16(c.At + 0x65E0u, unchecked((ushort)c.V0) /* 65535 */);
            // The 32-byte entry is copied to the front of the buffer as eight words, each moved
            // with a left/right read and write pair so the copy works at any alignment.
            c.V0 = m.ReadWordLeft(c.V0, c.S3 + 0x3u);
            c.V0 = m.ReadWordRight(c.V0, c.S3 + 0x0u);
            c.V1 = m.ReadWordLeft(c.V1, c.S3 + 0x7u);
            c.V1 = m.ReadWordRight(c.V1, c.S3 + 0x4u);
            c.A0 = m.ReadWordLeft(c.A0, c.S3 + 0xBu);
            c.A0 = m.ReadWordRight(c.A0, c.S3 + 0x8u);
            c.A1 = m.ReadWordLeft(c.A1, c.S3 + 0xFu);
            c.A1 = m.ReadWordRight(c.A1, c.S3 + 0xCu);
            m.WriteWordLeft(c.S6 + 0x3u, c.V0);
            m.WriteWordRight(c.S6 + 0x0u, c.V0);
            m.WriteWordLeft(c.S6 + 0x7u, c.V1);
            m.WriteWordRight(c.S6 + 0x4u, c.V1);
            m.WriteWordLeft(c.S6 + 0xBu, c.A0);
            m.WriteWordRight(c.S6 + 0x8u, c.A0);
            m.WriteWordLeft(c.S6 + 0xFu, c.A1);
            m.WriteWordRight(c.S6 + 0xCu, c.A1);
            c.V0 = m.ReadWordLeft(c.V0, c.S3 + 0x13u);
            c.V0 = m.ReadWordRight(c.V0, c.S3 + 0x10u);
            c.V1 = m.ReadWordLeft(c.V1, c.S3 + 0x17u);
            c.V1 = m.ReadWordRight(c.V1, c.S3 + 0x14u);
            c.A0 = m.ReadWordLeft(c.A0, c.S3 + 0x1Bu);
            c.A0 = m.ReadWordRight(c.A0, c.S3 + 0x18u);
            c.A1 = m.ReadWordLeft(c.A1, c.S3 + 0x1Fu);
            c.A1 = m.ReadWordRight(c.A1, c.S3 + 0x1Cu);
            m.WriteWordLeft(c.S6 + 0x13u, c.V0);
            m.WriteWordRight(c.S6 + 0x10u, c.V0);
            m.WriteWordLeft(c.S6 + 0x17u, c.V1);
            m.WriteWordRight(c.S6 + 0x14u, c.V1);
            m.WriteWordLeft(c.S6 + 0x1Bu, c.A0);
            m.WriteWordRight(c.S6 + 0x18u, c.A0);
            m.WriteWordLeft(c.S6 + 0x1Fu, c.A1);
            m.WriteWordRight(c.S6 + 0x1Cu, c.A1);
            // Entry S2 goes to card block S2 + 1, so the fifteen entries fill blocks 1 to 15.
            c.S5 = c.S2 + 1u;
            c.S1 = 0u;
            c.A0 = c.S6;
            c.A1 = 0u;
            // V1 counts down from 126 and the loop leaves on the 127th byte, so V0 ends as the XOR
            // of buffer bytes 0 to 126 and A0 points at byte 127.
            c.V1 = 0x7Eu /* 126 */;
            while (true)
            {
                c.V0 = (uint)m.ReadU8(c.A0 + 0x0u);
                c.A0 = c.A0 + 0x1u;
                c.V1 = c.V1 - 0x1u;
                c.V0 = c.A1 ^ c.V0;
                if ((int)c.V1 < 0)
                    break;

                c.A1 = c.V0;
            }

            c.A1 = c.V0;
            // Byte 127 takes the checksum, so the XOR of all 128 bytes is zero.
            m.WriteU8(c.A0 + 0x0u, (byte)c.V0);
            // Up to eight attempts, each clearing the flags, writing the buffer and waiting on the
            // x group. A result of 0 is success. A result of 4 adds a flag clear, _card_clear and
            // a second wait whose result is not checked; any other nonzero result just counts.
            do
            {
                c.RA = 0x80090E80u;
                _clr_card_event(c, m);
                c.A0 = c.S4;
                c.A2 = 0x80100000u /* 2148532224 */;
                c.A2 = c.A2 + 0x6818u;
                c.A1 = c.S5;
                c.RA = 0x80090E94u;
                _card_write(c, m);
                c.RA = 0x80090E9Cu;
                _get_card_event_x(c, m);
                c.S0 = c.V0;
                if (c.S0 == 0u)
                    break;

                if (c.S0 == c.S7)
                {
                    c.RA = 0x80090EB8u;
                    _clr_card_event(c, m);
                    c.A0 = c.S4;
                    c.RA = 0x80090EC0u;
                    _card_clear(c, m);
                    c.RA = 0x80090EC8u;
                    _get_card_event_x(c, m);
                }

                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 8 ? 1 : 0);
            } while (c.V0 != 0u);

            // S0 still nonzero means all eight attempts failed; finished skips every later phase
            // and the failing result reaches the caller in V0.
            if (c.S0 != 0u)
            {
                c.S2 = c.S2 + 1u;
                finished = true;
                break;
            }

            c.S2 = c.S2 + 1u;
            // Stops once S2 reaches 15, after block 15 is written.
            c.V0 = (uint)((int)c.S2 < 15 ? 1 : 0);
            if (c.V0 == 0u)
                break;

            // Next entry, 32 bytes on.
            c.S3 = c.S3 + 32u;
        }

        if (!finished)
        {
            c.S3 = c.S3 + 32u;
            c.S2 = 0u;
            c.S6 = 0x80100000u /* 2148532224 */;
            c.S6 = c.S6 + 0x6818u;
            c.S7 = 0x4u /* 4 */;
            c.S3 = 0x80100000u /* 2148532224 */;
            // The word table at 0x801067B8 lies 15 * 32 bytes past 0x801065D8, so its twenty words
            // follow the entries directly and end at 0x80106808, just below the buffer.
            c.S3 = c.S3 + 0x67B8u;
            while (true)
            {
                c.A3 = 0xFFFFFFFFu;
                // Each word is set to all ones and becomes the only nonzero content of the buffer,
                // bytes 0 to 3, ahead of the checksum.
                m.WriteU32(c.S3, c.A3);
                c.A0 = c.S6;
                c.A1 = 0x80u /* 128 */;
                c.RA = 0x80090F18u;
                bzero(c, m);
                c.V0 = m.ReadWordLeft(c.V0, c.S3 + 0x3u);
                c.V0 = m.ReadWordRight(c.V0, c.S3 + 0x0u);
                m.WriteWordLeft(c.S6 + 0x3u, c.V0);
                m.WriteWordRight(c.S6 + 0x0u, c.V0);
                // Blocks run from 16 to 35: S2 = 0 gives 16 and S2 = 19 gives 35.
                c.S5 = c.S2 + 16u;
                c.S1 = 0u;
                c.A0 = c.S6;
                c.A1 = 0u;
                c.V1 = 0x7Eu /* 126 */;
                while (true)
                {
                    c.V0 = (uint)m.ReadU8(c.A0 + 0x0u);
                    c.A0 = c.A0 + 0x1u;
                    c.V1 = c.V1 - 0x1u;
                    c.V0 = c.A1 ^ c.V0;
                    if ((int)c.V1 < 0)
                        break;

                    c.A1 = c.V0;
                }

                c.A1 = c.V0;
                m.WriteU8(c.A0 + 0x0u, (byte)c.V0);
                // Same eight-attempt write and wait as in the first phase, with S7 = 4 again
                // selecting the clear path.
                do
                {
                    c.RA = 0x80090F64u;
                    _clr_card_event(c, m);
                    c.A0 = c.S4;
                    c.A2 = 0x80100000u /* 2148532224 */;
                    c.A2 = c.A2 + 0x6818u;
                    c.A1 = c.S5;
                    c.RA = 0x80090F78u;
                    _card_write(c, m);
                    c.RA = 0x80090F80u;
                    _get_card_event_x(c, m);
                    c.S0 = c.V0;
                    if (c.S0 == 0u)
                        break;

                    if (c.S0 == c.S7)
                    {
                        c.RA = 0x80090F9Cu;
                        _clr_card_event(c, m);
                        c.A0 = c.S4;
                        c.RA = 0x80090FA4u;
                        _card_clear(c, m);
                        c.RA = 0x80090FACu;
                        _get_card_event_x(c, m);
                    }

                    c.S1 = c.S1 + 1u;
                    c.V0 = (uint)((int)c.S1 < 8 ? 1 : 0);
                } while (c.V0 != 0u);

                if (c.S0 != 0u)
                {
                    c.S2 = c.S2 + 1u;
                    finished = true;
                    break;
                }

                c.S2 = c.S2 + 1u;
                // Twenty words, then the header phase.
                c.V0 = (uint)((int)c.S2 < 20 ? 1 : 0);
                if (c.V0 == 0u)
                    break;

                // Next word, 4 bytes on.
                c.S3 = c.S3 + 4u;
            }
        }

        if (!finished)
        {
            c.S3 = c.S3 + 4u;
            c.S0 = 0x80100000u /* 2148532224 */;
            // The header buffer is zeroed, given two fixed bytes at offsets 0 and 1, and
            // checksummed like the others, so block 0 is written only after blocks 1 to 35
            // succeeded.
            c.S0 = c.S0 + 0x6818u;
            c.A0 = c.S0;
            c.A1 = 0x80u /* 128 */;
            c.RA = 0x80090FE4u;
            bzero(c, m);
            c.S1 = 0u;
            c.A0 = 0u;
            c.V1 = 0x7Eu /* 126 */;
            c.V0 = 0x4Du /* 77 */;
            m.WriteU8(c.S0, (byte)c.V0);
            c.V0 = 0x43u /* 67 */;
            m.WriteU8(c.S0 + 0x1u, (byte)c.V0);
            while (true)
            {
                c.V0 = (uint)m.ReadU8(c.S0 + 0x0u);
                c.S0 = c.S0 + 0x1u;
                c.V1 = c.V1 - 0x1u;
                c.V0 = c.A0 ^ c.V0;
                if ((int)c.V1 < 0)
                    break;

                c.A0 = c.V0;
            }

            c.A0 = c.V0;
            m.WriteU8(c.S0 + 0x0u, (byte)c.V0);
            // S2 is no longer a counter here; it holds 4 and plays the role S7 has in the earlier
            // phases.
            c.S2 = 0x4u /* 4 */;
            do
            {
                c.RA = 0x80091028u;
                _clr_card_event(c, m);
                c.A0 = c.S4;
                c.A2 = 0x80100000u /* 2148532224 */;
                c.A2 = c.A2 + 0x6818u;
                c.A1 = 0u;
                c.RA = 0x8009103Cu;
                _card_write(c, m);
                c.RA = 0x80091044u;
                _get_card_event_x(c, m);
                c.S0 = c.V0;
                if (c.S0 == 0u)
                    break;

                if (c.S0 == c.S2)
                {
                    c.RA = 0x80091060u;
                    _clr_card_event(c, m);
                    c.A0 = c.S4;
                    c.RA = 0x80091068u;
                    _card_clear(c, m);
                    c.RA = 0x80091070u;
                    _get_card_event_x(c, m);
                }

                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 8 ? 1 : 0);
            } while (c.V0 != 0u);

            // A nonzero result after eight attempts ends the routine with that result in V0.
            c.V0 = c.S0;
            if (c.S0 != 0u)
                finished = true;
        }

        if (!finished)
        {
            // Last phase: up to eight loads, each waiting on the non-x group through
            // _get_card_event. A result of 0 ends the loop; otherwise FP counts the try and a flag
            // clear, _card_clear and x-group wait follow.
            do
            {
                c.RA = 0x80091090u;
                _clr_card_event(c, m);
                c.A0 = c.S4;
                c.RA = 0x80091098u;
                _card_load(c, m);
                c.RA = 0x800910A0u;
                _get_card_event(c, m);
                c.S0 = c.V0;
                if (c.S0 == 0u)
                {
                    c.V0 = 0u;
                    break;
                }

                c.V0 = 0u;
                c.FP = c.FP + 1u;
                c.RA = 0x800910B4u;
                _clr_card_event(c, m);
                c.A0 = c.S4;
                c.RA = 0x800910BCu;
                _card_clear(c, m);
                c.RA = 0x800910C4u;
                _get_card_event_x(c, m);
                c.V0 = (uint)((int)c.FP < 8 ? 1 : 0);
            } while (c.V0 != 0u);
        }

        // V0 returns S0: 0 after a successful load, or the last nonzero event result of whichever
        // phase stopped. The saved registers then come back from the 0x38-byte frame.
        c.V0 = c.S0;
        c.RA = m.ReadU32(c.SP + 0x34u);
        c.FP = m.ReadU32(c.SP + 0x30u);
        c.S7 = m.ReadU32(c.SP + 0x2Cu);
        c.S6 = m.ReadU32(c.SP + 0x28u);
        c.S5 = m.ReadU32(c.SP + 0x24u);
        c.S4 = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x38u;
    }
}
