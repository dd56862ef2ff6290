/*
 * These routines set up and update fixed-layout records in emulated memory through a CpuContext
 * register file and an IMemory bus. Arguments arrive in A0–A3 and results leave in V0, and
 * routines that make calls save RA and the S registers in a stack frame they release before
 * returning. ptr_80110F78 and ptr_801110FC fill 244-, 1620- and 160-byte records at a given index.
 * ptr_80111348 runs func_80111370 and then func_80111258, and func_80111434 claims a 64-byte
 * record whose offset-52 halfword ptr_80111544 later reads back.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Reads a long series of sign-extended bytes into S0, each read replacing the last, then
    /// passes control to Dispatcher.Call with a fixed target; when that call starts, S0 holds only
    /// the byte from the final address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010D49C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148586652u);
        // The (sbyte), (int), (uint) chain sign-extends: a byte of 0xF0 gives S0 = 0xFFFFFFF0,
        // while 0x70 gives 0x00000070.
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294935220u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294935244u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294935268u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294935292u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294935340u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294935316u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294943356u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294943412u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294943516u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294943656u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294943768u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294949732u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294949872u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294949892u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294949912u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294949932u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953644u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953828u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953744u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953828u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953764u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953828u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953784u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953828u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294953804u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294954916u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955020u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294954936u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955020u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294954956u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955020u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294954976u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955020u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294954996u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955492u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955512u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955532u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955552u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955572u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955664u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955684u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955704u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955724u);
        c.S0 = (uint)(int)(sbyte)m.ReadU8(4294955744u);
        Dispatcher.Call(c, m, 2148586852u);
    }

    /// <summary>
    /// Fills a nine-word block at A0 (offsets 0 to 32): six words get addresses formed from one
    /// base plus fixed offsets, and offsets 8, 12 and 32 are cleared.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_PHO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148601584u);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3912u;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3920u;
        m.WriteU32(c.A0 + 4u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 21664u;
        m.WriteU32(c.A0 + 24u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 4936u;
        m.WriteU32(c.A0 + 28u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3960u;
        m.WriteU32(c.A0 + 16u, c.V0);
        c.V0 = 2148597760u;
        // This address is built before the three zero stores but written to offset 20 after them,
        // so V0 still holds it when the method returns.
        c.V0 = c.V0 + 4348u;
        m.WriteU32(c.A0 + 8u, 0u);
        m.WriteU32(c.A0 + 12u, 0u);
        m.WriteU32(c.A0 + 32u, 0u);
        m.WriteU32(c.A0 + 20u, c.V0);
        return;
    }

    /// <summary>
    /// Does nothing after the CallRing.Enter call; registers and memory are left as they were.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F48_PHO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148601672u);
        return;
    }

    /// <summary>
    /// Calls func_8001FFA8 with its first two arguments swapped, using V0 as the temporary, inside
    /// a 24-byte frame that keeps RA at SP+16 across the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F50_PHO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148601680u);
        c.SP = c.SP - 24u;
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A1 = c.V0;
        // RA is set to the return point before the call, as a jump-and-link would, and the saved
        // RA is reloaded afterwards so this method's own return address survives.
        c.RA = 2148601704u;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }

    /// <summary>
    /// Writes fixed values into the 244-byte record at index A0 in a table of such records; the
    /// words at offsets 4, 12, 24, 32, 36, 44, 48, 120, 144, 148, 152 and 184 are not touched and
    /// keep what they held.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F78_PHO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148601720u);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 27464u;
        // The shifts and adds compute A0 × 244: A0·16 − A0 = 15·A0, ×4 = 60·A0, +A0 = 61·A0, ×4 =
        // 244·A0; for A0 = 2 the record starts 488 bytes past the table base.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 579u;
        c.A2 = 561u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 562u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 568u;
        c.A0 = 569u;
        c.A1 = 570u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 571u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 573u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 574u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 576u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 577u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 567u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 604u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 605u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 610u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 611u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 608u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 609u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 606u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 607u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 600u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 601u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 602u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 603u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 598u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 599u;
        m.WriteU32(c.V0 + 104u, c.V1);
        // A0, A1 and A2 each carry one value to several stores: 569 goes to offsets 16, 204 and
        // 216, 570 to 192 and 196, and 561 to 0, 168, 172 and 188; A0 and A1 are then reloaded
        // with 547 and 545 for their later stores.
        c.V1 = 542u;
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        c.A0 = 547u;
        m.WriteU32(c.V0 + 108u, c.V1);
        c.V1 = 543u;
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        c.A1 = 545u;
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 546u;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.A1);
        m.WriteU32(c.V0 + 136u, c.V1);
        c.V1 = 548u;
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 639u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 630u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 556u;
        m.WriteU32(c.V0 + 228u, c.V1);
        c.V1 = 557u;
        m.WriteU32(c.V0 + 232u, c.V1);
        c.V1 = 558u;
        m.WriteU32(c.V0 + 236u, c.V1);
        c.V1 = 641u;
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 112u, c.A1);
        m.WriteU32(c.V0 + 116u, c.A0);
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        // Offset 180 is the only field in this record cleared to zero.
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 240u, c.V1);
        return;
    }

    /// <summary>
    /// Initialises the state for index A0: stamps A0+1 into the first halfword of a 1620-byte
    /// record, passes that record to func_80047960 twice, and fills the first 29 words of a
    /// 160-byte record with −1 before setting selected slots to small numbers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801110FC_PHO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148602108u);
        c.SP = c.SP - 32u;
        c.A2 = c.A0;
        c.A3 = 2148204544u;
        c.A3 = c.A3 - 11472u;
        // S1 and S0 end up at the same address, base + 1620 × (A0 + 1): S1 is 1620·A0 plus
        // base+1620, S0 is 1620·(A0+1) plus base. 27·n is built as (8n − n)·4 − n and 1620·n as
        // (27n·16 − 27n)·4; for A0 = 0 both point 1620 bytes past the base.
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 1620u;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 21u;
        c.V1 = c.A2 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU16(c.S0, (ushort)c.V1);
        // S2 = 160·A0 + table base, from (A0·4 + A0)·32; for A0 = 3 it is 480 bytes in.
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        c.S2 = c.V1 + c.V0;
        // func_80047960 is called with the same record in A0, first with 21 and then with 15 in
        // A1; S0, S1 and S2 carry the addresses across the calls.
        c.RA = 2148602252u;
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 15u;
        c.RA = 2148602264u;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = uint.MaxValue;
        c.V1 = c.S2;
        c.V0 = 29u;
        // The count 29 is stored in the record at offset 1088, and the loop reads it back from
        // there on every pass rather than from a register.
        m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
        // The loop writes before it tests, so at least one word gets −1; it stops once A0 reaches
        // the signed count, so with 29 it covers S2 through S2+112.
        while (true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 1088u);
            c.A0 = c.A0 + 1u;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V1 = c.V1 + 4u;
        }

        // V1 is stepped past the last written word here, but it is overwritten with 13 below
        // before it is read.
        c.V1 = c.V1 + 4u;
        // By word index, slot 0 gets 0, slots 1–3 get 1–3, 6–8 get 4–6, 11–13 get 7–9, 14 and 15
        // both get 10, 18 and 19 get 11 and 12, 20 and 21 both get 13, and 24 gets 14; the other
        // slots up to 28 stay −1.
        c.V0 = 1u;
        m.WriteU32(c.S2 + 4u, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.S2 + 8u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.S2 + 12u, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.S2 + 24u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.S2 + 28u, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.S2 + 32u, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.S2 + 44u, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.S2 + 48u, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 52u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.S2 + 72u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.S2 + 76u, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.S2, 0u);
        m.WriteU32(c.S2 + 60u, c.A0);
        m.WriteU32(c.S2 + 84u, c.V1);
        m.WriteU32(c.S2 + 96u, c.V0);
        m.WriteU32(c.S2 + 80u, c.V1);
        m.WriteU32(c.S2 + 56u, c.A0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
        return;
    }

    /// <summary>
    /// Checks two consecutive 1620-byte records, the ones ptr_801110FC sets up for indices 0 and 1.
    /// For each record whose halfword at offset 1030 is 10, it picks an action from a six-entry
    /// table using the halfword at 1032. The action may write three halfwords into that record's
    /// 6-byte output slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111258(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148602456u);
        c.A3 = 0u;
        c.V0 = 2148204544u;
        c.T1 = c.V0 - 11472u;
        c.V0 = 2148597760u;
        c.T0 = c.V0 + 25756u;
        c.V0 = 2148401152u;
        c.A0 = c.V0 - 3736u;
        c.A2 = 1620u;
        while (true)
        {
            // A1 walks the records: pass 0 reads base+1620 and pass 1 reads base+3240, while A0
            // moves 6 bytes per pass so each record has its own three halfwords.
            c.A1 = c.A2 + c.T1;
            c.V1 = (uint)(int)(short)m.ReadU16(c.A1 + 1030u);
            c.V0 = 10u;
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(int)(short)m.ReadU16(c.A1 + 1032u);
                // The value is read signed but compared unsigned, so negative values fail the < 6
                // test along with 6 and above, and the record is skipped with its output slot
                // unchanged.
                c.V0 = (uint)(c.V1 < 6u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    // Values 0–5 index a word table at T0 with a stride of 4; the word found is
                    // matched against the known targets below.
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.T0;
                    c.V0 = m.ReadU32(c.V0);
                    uint a = c.V0;
                    switch (a)
                    {
                        // The cases in this first group store three fixed halfwords at A0, A0+2
                        // and A0+4, then go on to the next record.
                        case 2148602548u:
                            c.V0 = 150u;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 140u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 4u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case 2148602572u:
                            c.V0 = 255u;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 231u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            m.WriteU16(c.A0 + 4u, (ushort)0);
                            break;
                        case 2148602596u:
                            c.V0 = 45u;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 63u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 85u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case 2148602620u:
                            c.V0 = 220u;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 148u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 2u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case 2148602644u:
                            c.V0 = 254u;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 200u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 132u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        // This target writes nothing and leaves the slot as it was.
                        case 2148602668u:
                            break;
                        // These targets hand control to a helper and return at once, so any record
                        // not yet checked is left unexamined in this call.
                        case 2148610684u:
                            call_8011327C(c, m);
                            return;
                        case 2148610740u:
                            call_801132B4(c, m);
                            return;
                        case 2148610844u:
                            call_8011331C(c, m);
                            return;
                        case 2148610984u:
                            func_801133A8(c, m);
                            return;
                        case 2148611096u:
                            call_80113418(c, m);
                            return;
                        // Any other word is treated as a call target through Dispatcher.Call,
                        // which also ends this method.
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }

            c.A0 = c.A0 + 6u;
            c.A3 = c.A3 + 1u;
            // The pass counter is compared signed, which limits the loop to two records.
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }

            c.A2 = c.A2 + 1620u;
        }

        c.A2 = c.A2 + 1620u;
    }

    /// <summary>
    /// Runs func_80111370 with the caller's A0, then dispatches to the value func_80111258 passes
    /// to CallRing.Enter, so the counter-driven setup runs before the two-record check.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111348(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148602696u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2148602712u;
        func_80111370(c, m);
        c.RA = 2148602720u;
        // The second step goes through Dispatcher.Call by address rather than a direct call; RA is
        // still set to the return point first.
        Dispatcher.Call(c, m, 2148602456u);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// A0 points at a counter. Three times, this reads a pointer from a table, calls func_80058018
    /// with it, a fixed address and the 44-byte slot selected by the counter. It then records the
    /// counter in a word array and increments it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111370(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148602736u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.V0 + 11176u;
        c.V0 = 2148401152u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 - 9848u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 216u;
        c.V0 = 2148597760u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 + 25952u;
        m.WriteU32(c.SP + 40u, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = 2148204544u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808u;
            // A2 = counter × 44 + slot base, since ((n·2 + n)·4 − n)·4 = 44n. With a counter of 5,
            // the passes use slots 220, 264 and 308 bytes in, store 5, 6 and 7 at offsets 216, 220
            // and 224 from S4, and leave the counter at 8.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 2148602856u;
            func_80058018(c, m);
            // The counter is reread after func_80058018, so the stored value and the increment
            // start from whatever is in memory at that point.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3, c.V0);
            // S2 counts passes; the loop ends after the third.
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }

            c.S1 = c.S1 + 4u;
        }

        c.S1 = c.S1 + 4u;
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
        return;
    }

    /// <summary>
    /// Gets an index from func_80043984, called with the caller's arguments, and records it in a
    /// global word. On success it fills the 64-byte record at that index and returns the index in
    /// V0. A0 goes to offset 52 and A1–A3 to offsets 8–12, as halfwords.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111434(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148602932u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 2148602984u;
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S1 = c.V0;
        c.V0 = uint.MaxValue;
        // A result of −1 (0xFFFFFFFF) is still stored to the global, but the method then returns 0
        // without touching any record.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056u, c.S1);
            c.V0 = 0u;
        }
        else
        {
            m.WriteU32(c.V1 - 20056u, c.S1);
            c.A0 = c.S2 + 1u;
            c.A1 = 0u;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            // S0 = index × 64 + table base; index 3 gives 192 bytes in.
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 5444u;
            m.WriteU32(c.S0 + 56u, c.V0);
            c.RA = 2148603044u;
            // func_80010D3C receives A0+1 and 0, and the low 16 bits of its V0 go to offset 2;
            // ptr_80111544 later repeats this call for the same record with a different second
            // argument.
            func_80010D3C(c, m);
            c.A0 = c.S0;
            // A1, A2 and A3 are all 128 for func_8006D58C.
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.RA = 2148603068u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V0 = 4000u;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            // Truncated to 16 bits, 4294967196 becomes 0xFF9C, which reads back as −100 as a
            // signed halfword.
            c.V0 = 4294967196u;
            m.WriteU16(c.A0 + 30u, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU16(c.A0 + 32u, (ushort)0);
            m.WriteU16(c.A0 + 34u, (ushort)0);
            m.WriteU16(c.A0 + 36u, (ushort)0);
            // Only the low 16 bits of each saved argument are kept.
            m.WriteU16(c.A0 + 8u, (ushort)c.S3);
            m.WriteU16(c.A0 + 10u, (ushort)c.S4);
            m.WriteU16(c.A0 + 12u, (ushort)c.S5);
            m.WriteU16(c.A0 + 24u, (ushort)0);
            m.WriteU8(c.A0 + 4u, (byte)0);
            m.WriteU16(c.A0 + 14u, (ushort)0);
            m.WriteU16(c.A0 + 16u, (ushort)0);
            m.WriteU16(c.A0 + 18u, (ushort)0);
            m.WriteU16(c.A0 + 52u, (ushort)c.S2);
            // V0 was set to 1 above, so the byte at offset 60 becomes 1; A1 = 2 is the second
            // argument to func_8006D400.
            m.WriteU8(c.A0 + 60u, (byte)c.V0);
            c.RA = 2148603156u;
            func_8006D400(c, m);
            c.V0 = c.S1;
        }

        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
        return;
    }

    /// <summary>
    /// Recomputes offset 2 of the record at A0. It takes a global counter modulo 3 and calls
    /// func_80010D3C with the record's offset-52 halfword plus one and that remainder, storing the
    /// low 16 bits of the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111544(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148603204u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        c.A0 = 1431633920u;
        c.V0 = 2148204544u;
        c.V1 = m.ReadU32(c.V0 - 20684u);
        c.A0 = c.A0 | 21846u;
        // A signed multiply by 1431655766 keeps the high word as an estimate of counter ÷ 3.
        // Subtracting the sign word (V1 >> 31, which is −1 for negatives) gives a quotient
        // truncated toward zero, and A1 = counter − 3·quotient. For 7: quotient 2, A1 = 1. For −7:
        // HI = −3, quotient −2, A1 = −1, so the remainder takes the counter's sign.
        long a = (long)(int)c.V1 * (long)(int)c.A0;
        c.LO = (uint)a;
        c.HI = (uint)(a >> 32);
        m.WriteU32(c.SP + 20u, c.RA);
        // The offset-52 halfword is read signed, so 0xFFFF gives A0 = 0 after the +1.
        c.A0 = (uint)(int)(short)m.ReadU16(c.S0 + 52u);
        c.V0 = (uint)((int)c.V1 >> 31);
        c.A0 = c.A0 + 1u;
        c.A2 = c.HI;
        c.V0 = c.A2 - c.V0;
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.V1 - c.A1;
        c.RA = 2148603276u;
        func_80010D3C(c, m);
        m.WriteU16(c.S0 + 2u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }
}
