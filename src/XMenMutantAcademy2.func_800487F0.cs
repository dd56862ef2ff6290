/*
 * Calls func_8006D644 with the caller's A0, A1 and A2, then passes those three plus a record
 * halfword to func_8007981C. It next turns the word array at A1 into differences of neighbours and
 * finishes with func_80079554. The record index is the first stack argument, read at SP+0x38 past
 * this 0x28-byte frame.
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
public static void func_800487F0(CpuContext c, IMemory m)
{
    CallRing.Enter(0x800487F0u);
    c.SP = c.SP - 0x28u;
    m.WriteU32(c.SP + 0x18u, c.S2);
    c.S2 = c.A0;
    m.WriteU32(c.SP + 0x14u, c.S1);
    c.S1 = c.A1;
    m.WriteU32(c.SP + 0x10u, c.S0);
    m.WriteU32(c.SP + 0x1Cu, c.S3);
    c.S3 = m.ReadU32(c.SP + 0x38u);
    m.WriteU32(c.SP + 0x20u, c.RA);
    c.S0 = c.A2;
    c.RA = 0x8004881Cu;
    func_8006D644(c, m);
    c.A0 = c.S2;
    c.A1 = c.S1;
    c.A2 = c.S0;
    c.T0 = 0x800B0000u;
    c.T0 = c.T0 - 0x2CD0u;
    // Index+1 from base 0x800B0000-0x2CD0 lands on the same 0x654-byte record that index reaches
    // from 0x800B0000-0x267C; A3 gets that record's sign-extended halfword at +2.
    c.V1 = c.S3 + 1u;
    c.A3 = c.V1 << 3;
    c.A3 = c.A3 - c.V1;
    c.A3 = c.A3 << 2;
    c.A3 = c.A3 - c.V1;
    c.V1 = c.A3 << 4;
    c.V1 = c.V1 - c.A3;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 + c.T0;
    c.A3 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x2u));
    c.S0 = c.V0;
    c.RA = 0x80048860u;
    func_8007981C(c, m);
    // Starting from the count returned by func_8006D644, the loop walks from the last element down
    // to element 1, replacing each with itself minus its predecessor. Going downward means each
    // predecessor is still unchanged when it is used; count 3 with 3, 5, 9 gives 3, 2, 4.
    c.S0 = c.S0 - 0x1u;
    if ((int)(c.S0) <= 0)
    {
        c.V0 = c.S0 << 2;
    }
    else
    {
        c.V0 = c.S0 << 2;
        c.A0 = c.V0 + c.S1;
        do
        {
            c.V0 = m.ReadU32(c.A0);
            c.V1 = m.ReadU32(c.A0 - 0x4u);
            c.S0 = c.S0 - 0x1u;
            c.V0 = c.V0 - c.V1;
            m.WriteU32(c.A0, c.V0);
            if ((int)(c.S0) <= 0) break;
            c.A0 = c.A0 - 4u;
        } while (true);
        c.A0 = c.A0 - 4u;
    }
    c.A0 = c.S2;
    c.A1 = 0x800B0000u;
    c.A1 = c.A1 - 0x2CD0u;
    c.V0 = m.ReadU32(c.S1 + 0x4u);
    c.V1 = c.S3 + 1u;
    // Element 0 is then overwritten with element 1, so the example ends as 2, 2, 4; this copy
    // happens even when the loop did not run.
    m.WriteU32(c.S1 + 0x0u, c.V0);
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    c.V1 = c.V0 << 4;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 + c.A1;
    // A1 is the negated, sign-extended halfword at +0x49A, which func_8004824C fills from +0xC; A2
    // is the halfword at +2.
    c.A1 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x49Au));
    c.A2 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x2u));
    c.A1 = 0u - c.A1;
    c.RA = 0x800488D4u;
    func_80079554(c, m);
    c.RA = m.ReadU32(c.SP + 0x20u);
    c.S3 = m.ReadU32(c.SP + 0x1Cu);
    c.S2 = m.ReadU32(c.SP + 0x18u);
    c.S1 = m.ReadU32(c.SP + 0x14u);
    c.S0 = m.ReadU32(c.SP + 0x10u);
    c.SP = c.SP + 0x28u;
}
}
