/*
 * Visits the four records 3, 2, 1, 0 of the 0x654-byte record array at 0x800B0000-0x267C. A record
 * with -1 in its +0x406 halfword, or a nonzero byte at +0x592, gets 1 in bytes +4 and +0x592 and a
 * zeroed word at +0x2C. Any other record is passed to func_8007100C with its +2 halfword and two
 * words looked up by its +0x406 value.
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
public static void func_80048A0C(CpuContext c, IMemory m)
{
    CallRing.Enter(0x80048A0Cu);
    c.SP = c.SP - 0x30u;
    m.WriteU32(c.SP + 0x18u, c.S2);
    c.S2 = 3u;
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 0x267Cu;
    m.WriteU32(c.SP + 0x24u, c.S5);
    c.S5 = c.V0 - 0x654u;
    c.V1 = 0x800A0000u;
    m.WriteU32(c.SP + 0x20u, c.S4);
    c.S4 = c.V1 - 0x3F0Cu;
    c.V1 = 0x800A0000u;
    m.WriteU32(c.SP + 0x1Cu, c.S3);
    c.S3 = c.V1 - 0x3E50u;
    m.WriteU32(c.SP + 0x14u, c.S1);
    c.S1 = 0x1950u;
    m.WriteU32(c.SP + 0x10u, c.S0);
    // S0 starts at record 3, since 3*0x654 = 0x12FC. S1+S5 starts at the same address, because S5
    // is the base minus one record and S1 is four records, and both step back by 0x654 together.
    c.S0 = c.V0 + 0x12FCu;
    m.WriteU32(c.SP + 0x28u, c.RA);
    // The signed counter runs 3, 2, 1, 0 and the loop stops once it goes negative, so exactly four
    // records are visited.
    do
    {
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x406u));
        c.V0 = 0xFFFFFFFFu;
        if (c.V1 == c.V0)
        {
            c.V0 = 1u;
            goto L0;
        }
        c.V0 = 1u;
        c.V0 = m.ReadU8(c.S0 + 0x592u);
        if (c.V0 != 0u)
        {
            c.V0 = 1u;
            goto L0;
        }
        c.V0 = 1u;
        // A1 and A2 are read from word tables at 0x800A0000-0x3F0C and 0x800A0000-0x3E50 at key*4;
        // key 2 reads offset 8 in each.
        c.V0 = c.S1 + c.S5;
        c.V1 = c.V1 << 2;
        c.A1 = c.V1 + c.S4;
        c.V1 = c.V1 + c.S3;
        c.A0 = unchecked((uint)(short)m.ReadU16(c.V0 + 0x2u));
        c.A1 = m.ReadU32(c.A1);
        c.A2 = m.ReadU32(c.V1);
        c.S1 = c.S1 - 0x654u;
        c.RA = 0x80048A98u;
        func_8007100C(c, m);
        c.S0 = c.S0 - 0x654u;
        goto L1;
    L0:
        m.WriteU8(c.S0 + 0x4u, (byte)c.V0);
        m.WriteU8(c.S0 + 0x592u, (byte)c.V0);
        m.WriteU32(c.S0 + 0x2Cu, 0u);
        c.S1 = c.S1 - 0x654u;
        c.S0 = c.S0 - 0x654u;
    L1:
        c.S2 = c.S2 - 1u;
    } while ((int)(c.S2) >= 0);
    c.RA = m.ReadU32(c.SP + 0x28u);
    c.S5 = m.ReadU32(c.SP + 0x24u);
    c.S4 = m.ReadU32(c.SP + 0x20u);
    c.S3 = m.ReadU32(c.SP + 0x1Cu);
    c.S2 = m.ReadU32(c.SP + 0x18u);
    c.S1 = m.ReadU32(c.SP + 0x14u);
    c.S0 = m.ReadU32(c.SP + 0x10u);
    c.SP = c.SP + 0x30u;
}
}
