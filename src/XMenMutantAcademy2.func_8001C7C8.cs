/*
 * Combines two 1620-byte records from one table: the one at index A0 (S0) is the source and the
 * one at index A1 (S1) is the target. A heading at offset 16 of the target is set from the source
 * and wrapped, and counters are bumped. Fields are copied across and optional helpers run. The
 * target's index picks a packed table entry, whose fields are unpacked into the source record
 * before the final helper call.
 */
using RecompOne.Runtime.Abi;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001C7C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001C7C8u);
        // Frame of 40 bytes holds S0–S3 and RA; all are reloaded before the return.
        c.SP -= 40u;
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 20, c.S1);
        c.S2 = c.A1;
        // Computes A0*1620 by shifts and subtracts: 8x-x=7x, *4=28x, -x=27x, then 27x*16-27x=405x,
        // *4=1620x; e.g. A0=2 gives offset 3240 from the table base 0x800AD984.
        c.V0 = c.A0 << 3;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A2 = 0x800B0000u;
        c.A2 = unchecked(c.A2 - 9852u);
        c.S0 = c.V1 + c.A2;
        c.V0 = c.S2 << 3;
        c.V0 -= c.S2;
        c.V0 <<= 2;
        c.V0 -= c.S2;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S1 = c.V1 + c.A2;
        c.RA = 0x8001C830u;
        func_8001A5A4(c, m);
        c.V0 = m.ReadU16(c.S0 + 16u);
        // Target heading is source[16]+2048 plus source[388], wrapped by 4096 into about
        // -2048..2048; e.g. 1000+2048+200=3248, which is not below 2049, so it becomes -848.
        c.V0 = unchecked(c.V0 + 2048u);
        m.WriteU16(c.S1 + 16u, unchecked((ushort)(c.V0)));
        c.V1 = m.ReadU16(c.S0 + 388u);
        c.V1 = c.V0 + c.V1;
        c.V0 = c.V1 << 16;
        c.V0 = unchecked((uint)((int)c.V0 >> 16));
        c.V0 = (uint)((int)c.V0 < 0x801 ? 1 : 0);
        if (c.V0 != 0u)
        {
            m.WriteU16(c.S1 + 16u, unchecked((ushort)(c.V1)));
        }
        else
        {
            m.WriteU16(c.S1 + 16u, unchecked((ushort)(c.V1)));
            c.V0 = unchecked(c.V1 - 4096u);
            m.WriteU16(c.S1 + 16u, unchecked((ushort)(c.V0)));
        }
        // Second wrap: a signed value under -2048 gets 4096 added and is stored again; other
        // values are left as stored.
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 16u));
        c.V1 = m.ReadU16(c.S1 + 16u);
        c.V0 = (uint)((int)c.V0 < -2048 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = unchecked(c.V1 + 4096u);
        }
        else
        {
            c.V0 = unchecked(c.V1 + 4096u);
            m.WriteU16(c.S1 + 16u, unchecked((ushort)(c.V0)));
        }
        c.A0 = c.S1;
        c.RA = 0x8001C888u;
        func_80038D68(c, m);
        // Source halfwords 1360 and 1362 always advance by one; 1364 advances only when the
        // target's signed halfword at 1052 equals 27.
        c.V0 = m.ReadU16(c.S0 + 1360u);
        c.V1 = m.ReadU16(c.S0 + 1362u);
        c.V0 = unchecked(c.V0 + 1u);
        c.V1 = unchecked(c.V1 + 1u);
        m.WriteU16(c.S0 + 1360u, unchecked((ushort)(c.V0)));
        m.WriteU16(c.S0 + 1362u, unchecked((ushort)(c.V1)));
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S1 + 1052u));
        c.V0 = 0x1Bu;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU16(c.S0 + 1364u);
            c.V0 = unchecked(c.V0 + 1u);
            m.WriteU16(c.S0 + 1364u, unchecked((ushort)(c.V0)));
        }
        c.V0 = m.ReadU8(c.S0 + 48u);
        // Moves source halfword 1006 into the target at 1008 and clears it in the source.
        c.V1 = m.ReadU16(c.S0 + 1006u);
        m.WriteU8(c.S0 + 1465u, unchecked((byte)(c.V0)));
        m.WriteU16(c.S1 + 1008u, unchecked((ushort)(c.V1)));
        m.WriteU16(c.S0 + 1006u, 0);
        c.V0 = m.ReadU8(c.S1 + 1490u);
        if (c.V0 == 0u)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            c.A1 = 0u;
            c.RA = 0x8001C8ECu;
            func_80042108(c, m);
        }
        // Word table at 0x800C62C0 indexed by the target's word at 52; byte 3 of the pointed-to
        // entry decides whether source byte 6 is copied to the target.
        c.V1 = 0x800C0000u;
        c.V0 = m.ReadU32(c.S1 + 52u);
        c.V1 = unchecked(c.V1 + 25280u);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 + c.V1);
        c.V0 = m.ReadU32(c.V0);
        c.V0 = m.ReadU8(c.V0 + 3u);
        if (c.V0 != 0u)
        {
            c.V0 = m.ReadU8(c.S0 + 6u);
            m.WriteU8(c.S1 + 6u, unchecked((byte)(c.V0)));
        }
        c.A0 = c.S2;
        c.RA = 0x8001C92Cu;
        func_8001528C(c, m);
        // The helper's result, scaled by 4, picks a word at source+856; a zero word falls back to
        // the table at 0x800AB4F0+576 with the same offset.
        c.A0 = c.V0 << 2;
        c.V0 = unchecked(c.S0 + c.A0);
        c.V1 = m.ReadU32(c.V0 + 856u);
        if (c.V1 != 0u)
        {
            c.A3 = c.V1 & 15u;
        }
        else
        {
            c.A3 = c.V1 & 15u;
            c.V0 = 0x800B0000u;
            c.V0 = unchecked(c.V0 - 19216u);
            c.V0 = unchecked(c.A0 + c.V0);
            c.V1 = m.ReadU32(c.V0 + 576u);
            c.A3 = c.V1 & 15u;
        }
        // Unpacks A3=bits 0–3, S3=4–7, S2=8–11, S1=12–16; e.g. 0x1234 gives 4, 3, 2, 1. This
        // overwrites the S1 and S2 record and index values, so later steps use only S0.
        c.V0 = unchecked((uint)((int)c.V1 >> 4));
        c.S3 = c.V0 & 15u;
        c.V0 = unchecked((uint)((int)c.V1 >> 8));
        c.S2 = c.V0 & 15u;
        c.V0 = unchecked((uint)((int)c.V1 >> 12));
        c.S1 = c.V0 & 31u;
        if (c.A3 != 0u || c.S3 != 0u || c.S2 != 0u || c.S1 != 0u)
        {
            if (c.A3 != 0u)
            {
                // Arguments are the source's signed halfword 0 minus 1, its word at 52, and its
                // word at 48 plus 1; word 100 is zeroed first.
                c.A0 = unchecked((uint)(short)m.ReadU16(c.S0));
                c.A1 = m.ReadU32(c.S0 + 52u);
                c.A2 = m.ReadU32(c.S0 + 48u);
                m.WriteU32(c.S0 + 100u, 0u);
                c.A0 = unchecked(c.A0 - 1u);
                c.A2 = unchecked(c.A2 + 1u);
                c.RA = 0x8001C9B4u;
                func_80036BF4(c, m);
            }
            m.WriteU16(c.S0 + 1168u, unchecked((ushort)(c.S2)));
            m.WriteU16(c.S0 + 1170u, unchecked((ushort)(c.S1)));
            m.WriteU16(c.S0 + 1104u, unchecked((ushort)(c.S3)));
        }
        c.A0 = c.S0;
        c.A1 = m.ReadU32(c.S0 + 52u);
        c.A2 = m.ReadU32(c.S0 + 48u);
        // Sets source byte 1412 to 1 before passing the source with its words 52 and 48.
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1412u, unchecked((byte)(c.V0)));
        c.RA = 0x8001C9D8u;
        func_80033EC0(c, m);
        c.V1 = 0x800C0000u;
        // Same table, now indexed by the source's word at 52; a nonzero byte 24 there is stored as
        // source halfword 1330.
        c.V0 = m.ReadU32(c.S0 + 52u);
        c.V1 = unchecked(c.V1 + 25280u);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 + c.V1);
        c.V1 = m.ReadU32(c.V0);
        c.V0 = m.ReadU8(c.V1 + 24u);
        if (c.V0 != 0u)
        {
            c.V0 = m.ReadU8(c.V1 + 24u);
            m.WriteU16(c.S0 + 1330u, unchecked((ushort)(c.V0)));
        }
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40u;
        return;
    }
}
