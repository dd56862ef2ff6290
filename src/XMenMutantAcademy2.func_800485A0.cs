/*
 * Runs a fixed start-up sequence. It sets a group of globals, then fills four slots with a running
 * data cursor while loading items 0x94, 0x95, 0x96 and 0x8C. After that it calls a long chain of
 * routines in a set order, including func_800483E0 with A0=0 and finally func_80048A0C. The word
 * at 0x800B0000-0x4C20 holds 1 while the chain runs and 5 afterwards.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Lifting;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800485A0(CpuContext c, IMemory m)
{
    CallRing.Enter(0x800485A0u);
    c.V0 = 0x32u;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x5138u, c.V0);
    c.V0 = 0x800B0000u;
    c.V0 = m.ReadU32(c.V0 - 0x52C4u);
    c.SP = c.SP - 0x20u;
    m.WriteU32(c.SP + 0x14u, c.S1);
    c.S1 = 1u;
    m.WriteU32(c.SP + 0x1Cu, c.RA);
    m.WriteU32(c.SP + 0x18u, c.S2);
    m.WriteU32(c.SP + 0x10u, c.S0);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x52F4u, 0u);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x52DCu, c.S1);
    // The word at 0x800A0000-0x1950 is set to 1 only when the word at 0x800B0000-0x52C4 is
    // nonzero; otherwise it keeps its value.
    if (c.V0 == 0u)
    {
        c.V0 = 0x800A0000u;
    }
    else
    {
        c.V0 = 0x800A0000u;
        m.WriteU32(c.V0 - 0x1950u, c.S1);
    }
    c.S2 = 5u;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x4C20u, c.S1);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x552Cu, c.S2);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x4C2Cu, 0u);
    c.A0 = 1u;
    c.RA = 0x8004860Cu;
    func_8006AED4(c, m);
    c.S0 = 0x800B0000u;
    c.S0 = c.S0 - 0x4B98u;
    c.A0 = c.S0;
    c.RA = 0x8004861Cu;
    func_8007087C(c, m);
    // The word at S0+0x1C acts as a cursor. Its value is saved into the next of four consecutive
    // slots from 0x800B0000-0x4D88 and passed as A1 to func_80010AB8, with the item number in A0.
    // The cursor is then advanced by the V0 that call returns; for a cursor of 0x1000 and a return
    // of 0x200, the slot gets 0x1000 and the cursor becomes 0x1200.
    c.A1 = m.ReadU32(c.S0 + 0x1Cu);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x4D88u, c.A1);
    c.A0 = 0x94u;
    c.RA = 0x80048630u;
    func_80010AB8(c, m);
    c.V1 = m.ReadU32(c.S0 + 0x1Cu);
    c.V1 = c.V1 + c.V0;
    m.WriteU32(c.S0 + 0x1Cu, c.V1);
    c.RA = 0x80048644u;
    func_8004FDC8(c, m);
    c.A1 = m.ReadU32(c.S0 + 0x1Cu);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x4D84u, c.A1);
    c.A0 = 0x95u;
    c.RA = 0x80048658u;
    func_80010AB8(c, m);
    c.V1 = m.ReadU32(c.S0 + 0x1Cu);
    c.V1 = c.V1 + c.V0;
    m.WriteU32(c.S0 + 0x1Cu, c.V1);
    c.RA = 0x8004866Cu;
    func_8004FDC8(c, m);
    c.A1 = m.ReadU32(c.S0 + 0x1Cu);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x4D80u, c.A1);
    c.A0 = 0x96u;
    c.RA = 0x80048680u;
    func_80010AB8(c, m);
    c.V1 = m.ReadU32(c.S0 + 0x1Cu);
    c.V1 = c.V1 + c.V0;
    m.WriteU32(c.S0 + 0x1Cu, c.V1);
    c.RA = 0x80048694u;
    func_8004FDC8(c, m);
    c.A1 = m.ReadU32(c.S0 + 0x1Cu);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x4D7Cu, c.A1);
    c.A0 = 0x8Cu;
    c.RA = 0x800486A8u;
    func_80010AB8(c, m);
    c.V1 = m.ReadU32(c.S0 + 0x1Cu);
    c.V1 = c.V1 + c.V0;
    m.WriteU32(c.S0 + 0x1Cu, c.V1);
    c.RA = 0x800486BCu;
    func_8004FDC8(c, m);
    c.RA = 0x800486C4u;
    func_8003612C(c, m);
    c.RA = 0x800486CCu;
    func_80048EDC(c, m);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x4CB0u, c.S1);
    c.RA = 0x800486DCu;
    func_80010FD4(c, m);
    c.RA = 0x800486E4u;
    func_80070FE4(c, m);
    c.RA = 0x800486ECu;
    func_8001F7FC(c, m);
    c.A0 = 0u;
    c.RA = 0x800486F4u;
    // With A0=0, func_800483E0 loads its layout but takes none of its table-entry branches.
    func_800483E0(c, m);
    c.RA = 0x800486FCu;
    func_8004821C(c, m);
    // The word at 0x800B0000-0x52CC is only ever set to 1 here, when the word at GP+0x7F8 is
    // nonzero.
    c.V0 = m.ReadU32(c.GP + 0x7F8u);
    if (c.V0 != 0u)
    {
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x52CCu, c.S1);
    }
    c.A0 = 0u;
    c.RA = 0x8004871Cu;
    func_80050C88(c, m);
    c.S0 = 0x800B0000u;
    c.RA = 0x80048724u;
    func_8004FBB8(c, m);
    c.A0 = 1u;
    c.RA = 0x8004872Cu;
    func_80050C88(c, m);
    // S0 now points at record 0 of the 0x654-byte record array also used by func_8004824C and
    // func_80048A0C, so the two func_8004F0CC calls receive records 0 and 1. Loading S0 before
    // other calls relies on callees preserving S registers, as the MIPS convention requires.
    c.S0 = c.S0 - 0x267Cu;
    c.RA = 0x80048734u;
    func_8004FBB8(c, m);
    c.RA = 0x8004873Cu;
    func_80011DF4(c, m);
    c.A0 = c.S0;
    c.RA = 0x80048744u;
    func_8004F0CC(c, m);
    c.A0 = c.S0 + 0x654u;
    c.RA = 0x8004874Cu;
    func_8004F0CC(c, m);
    c.RA = 0x80048754u;
    func_80049044(c, m);
    c.RA = 0x8004875Cu;
    func_8004FBF0(c, m);
    c.RA = 0x80048764u;
    func_8004FBB8(c, m);
    c.RA = 0x8004876Cu;
    func_8004FCDC(c, m);
    c.RA = 0x80048774u;
    func_8004FBB8(c, m);
    c.A0 = 0u;
    c.RA = 0x8004877Cu;
    func_8004FD0C(c, m);
    c.RA = 0x80048784u;
    func_8004FBB8(c, m);
    c.A0 = 1u;
    c.RA = 0x8004878Cu;
    func_8004FD0C(c, m);
    c.RA = 0x80048794u;
    func_8004FBB8(c, m);
    c.RA = 0x8004879Cu;
    func_8004ED3C(c, m);
    c.RA = 0x800487A4u;
    func_80048A0C(c, m);
    // S2 still holds the 5 loaded earlier, which becomes the final value of the -0x4C20 word.
    c.RA = m.ReadU32(c.SP + 0x1Cu);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x4C20u, c.S2);
    c.S2 = m.ReadU32(c.SP + 0x18u);
    c.S1 = m.ReadU32(c.SP + 0x14u);
    c.S0 = m.ReadU32(c.SP + 0x10u);
    c.SP = c.SP + 0x20u;
}
}
