/*
 * Claims a record through func_80057280, clears it, sets it up and tags it with its two arguments.
 * The sign-extended low 16 bits of the returned handle pick a 0x62C-byte record in the array at
 * 0x801B3288. The record is zeroed and passed to func_80109B20 and func_800584D4, and it gets four
 * more setup calls when a halfword in the 1620-byte table entry chosen by A0 equals 5. Finally,
 * A0, the handle and A1 are written to record offsets that ptr_80109EA4 reads from its own A0, and
 * V0 returns the record index.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static unsafe void func_8010A09C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A09Cu);
        // The 0x38-byte frame holds RA and S0 to S6, all restored before return; S5 and S6 keep A0
        // and A1 across the nested calls.
        c.SP -= 0x38u;
        m.WriteU32(c.SP + 0x2Cu, c.S5);
        c.S5 = c.A0;
        m.WriteU32(c.SP + 0x30u, c.S6);
        c.S6 = c.A1;
        m.WriteU32(c.SP + 0x34u, c.RA);
        m.WriteU32(c.SP + 0x28u, c.S4);
        m.WriteU32(c.SP + 0x24u, c.S3);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x8010A0CCu;
        func_80057280(c, m);
        c.S4 = c.V0;
        c.V0 = c.S4 << 16;
        c.S3 = (uint)((int)c.V0 >> 16);
        // The index multiplies out as ((3n*33)*4 - n)*4 = 1580n = 0x62C*n, one record per index;
        // for example, n = 2 gives 0x801B3288 + 0xC58 = 0x801B3EE0.
        c.V0 = c.S3 << 1;
        c.V0 = c.V0 + c.S3;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V1 = 0x801B0000u;
        c.V1 = c.V1 + 0x3288u;
        c.S2 = c.V0 + c.V1;
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = 0x62Cu;
        c.RA = 0x8010A110u;
        memset(c, m);
        c.A0 = c.S3;
        c.RA = 0x8010A118u;
        func_80109B20(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        // A2 is -500 as a signed value; A1 and A3 are zero.
        c.A2 = 0xFFFFFE0Cu;
        c.A3 = c.A1;
        c.RA = 0x8010A12Cu;
        func_800584D4(c, m);
        c.A0 = 0x801B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        // The same shift-and-subtract steps give (A0+1)*1620, so the entry is 0x801AD984 +
        // A0*1620, the entry ptr_80109EA4 computes from the stored index.
        c.V0 = c.S5 + 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x408u);
        c.V0 = 0x5u;
        if (c.V1 != c.V0)
        {
            c.V0 = c.S3;
        }
        else
        {
            c.V0 = c.S3;
            c.A0 = c.S2;
            c.A1 = 0u;
            c.A2 = c.A1;
            // The two func_80058F90 calls differ only in A1 (0, then 1); their fifth and sixth
            // arguments, 0xC00 and 0x1000, go on the stack at SP+0x10 and SP+0x14.
            c.A3 = 0x2000u;
            c.S0 = 0xC00u;
            c.S1 = 0x1000u;
            m.WriteU32(c.SP + 0x10u, c.S0);
            m.WriteU32(c.SP + 0x14u, c.S1);
            c.RA = 0x8010A18Cu;
            func_80058F90(c, m);
            c.A0 = c.S2;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = 0x2000u;
            m.WriteU32(c.SP + 0x10u, c.S0);
            m.WriteU32(c.SP + 0x14u, c.S1);
            c.RA = 0x8010A1A8u;
            func_80058F90(c, m);
            c.A0 = c.S2;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // The two func_80058C48 calls also differ only in A1, with stack arguments 0 and 0x5F.
            c.S0 = 0x5Fu;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, c.S0);
            c.RA = 0x8010A1C8u;
            func_80058C48(c, m);
            c.A0 = c.S2;
            c.A1 = 0x1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, c.S0);
            c.RA = 0x8010A1E4u;
            func_80058C48(c, m);
            c.V0 = c.S3;
        }
        // +0x5F2 gets the table index (A0), +0x5F0 the handle, and +0x624 the full A1 with its low
        // byte again at +0x621.
        m.WriteU16(c.S2 + 0x5F2u, (ushort)c.S5);
        m.WriteU16(c.S2 + 0x5F0u, (ushort)c.S4);
        m.WriteU32(c.S2 + 0x624u, c.S6);
        m.WriteU8(c.S2 + 0x621u, (byte)c.S6);
        c.RA = m.ReadU32(c.SP + 0x34u);
        c.S6 = m.ReadU32(c.SP + 0x30u);
        c.S5 = m.ReadU32(c.SP + 0x2Cu);
        c.S4 = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x38u;
    }
}
