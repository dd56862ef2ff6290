/*
 * Walks four blocks of 0x7A4 bytes starting at 0x800DF178, after first calling func_80064934. In
 * each block whose byte at +0x20 is nonzero, it visits as many 96-byte records as the byte at
 * +0x21 gives. For each record it copies 24 signed halfwords from +0x54..+0x83 into two 12-word
 * stack arrays and passes them to func_8006D9F4 with a count of 2. Loop state lives in S0–S6 so it
 * survives those calls, and all saved registers and RA are restored before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80065F4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80065F4Cu);
        // The 144-byte frame holds the two 12-word arrays at SP+0x10 and SP+0x40 and the eight
        // saved registers at SP+0x70..0x8C; all are read back before SP is raised again.
        c.SP -= 144u;
        m.WriteU32(c.SP + 0x8Cu, c.RA);
        m.WriteU32(c.SP + 0x88u, c.S6);
        m.WriteU32(c.SP + 0x84u, c.S5);
        m.WriteU32(c.SP + 0x80u, c.S4);
        m.WriteU32(c.SP + 0x7Cu, c.S3);
        m.WriteU32(c.SP + 0x78u, c.S2);
        m.WriteU32(c.SP + 0x74u, c.S1);
        m.WriteU32(c.SP + 0x70u, c.S0);
        c.RA = 0x80065F74u; func_80064934(c, m);
        c.S6 = 0u;
        c.V0 = 0x800E0000u;
        // S5 = 0x800E0000 - 0xE88 = 0x800DF178, the base that every block and record offset is
        // added to.
        c.S5 = (uint)(c.V0 - 0xE88u);
        c.S4 = c.S6;
        // Outer loop runs S6 = 0 and 1 with S4 as its byte offset (0, then 0xF48); each pass
        // covers two blocks, so the blocks sit at offsets 0, 0x7A4, 0xF48 and 0x16EC.
        while (true)
        {
            c.S3 = 0u;
            c.S2 = c.S4;
            c.S1 = c.S3;
            // Inner loop runs S3 = 0 and 1; S1 is the offset within the outer pair (0 or 0x7A4)
            // and S2 = S4 + S1 is the block's full offset.
            while (true)
            {
                c.V1 = unchecked((uint)((int)c.S2 + (int)c.S5));
                // A zero byte at +0x20 skips the block without reading its count.
                c.V0 = (uint)m.ReadU8(c.V1 + 0x20u);
                if (c.V0 != 0u)
                {
                    c.A0 = c.S1;
                    c.V0 = (uint)m.ReadU8(c.V1 + 0x21u);
                    if (c.V0 == 0u)
                    {
                        c.S0 = 0u;
                    }
                    else
                    {
                        c.S0 = 0u;
                        while (true)
                        {
                            // Record address = base + S4 + S1 + S0*96, with 96 built as ((S0*2 +
                            // S0) << 5); e.g. the third record (S0 = 2) of the second block is at
                            // 0x800DF178 + 0x7A4 + 0xC0 = 0x800DF9DC.
                            c.V1 = c.S0 << 1;
                            c.V1 = unchecked((uint)((int)c.V1 + (int)c.S0));
                            c.V1 = c.V1 << 5;
                            c.V1 = unchecked((uint)((int)c.V1 + (int)c.A0));
                            c.V1 = unchecked((uint)((int)c.V1 + (int)c.S4));
                            c.V1 = unchecked((uint)((int)c.V1 + (int)c.S5));
                            // The region 0x54..0x83 is eight triplets of halfwords at 0x54, 0x5A,
                            // 0x60, 0x66, 0x6C, 0x72, 0x78 and 0x7E; the array at SP+0x10 receives
                            // the triplets at 0x60, 0x54, 0x78 and 0x6C in that order, and the
                            // array at SP+0x40 receives 0x5A, 0x66, 0x72 and 0x7E in order.
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x54u);
                            m.WriteU32(c.SP + 0x1Cu, c.V0);
                            // Each halfword is sign-extended before being stored as a word, so
                            // 0xFFFE becomes 0xFFFFFFFE (-2).
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x56u);
                            m.WriteU32(c.SP + 0x20u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x58u);
                            m.WriteU32(c.SP + 0x24u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x60u);
                            m.WriteU32(c.SP + 0x10u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x62u);
                            m.WriteU32(c.SP + 0x14u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x64u);
                            m.WriteU32(c.SP + 0x18u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x6Cu);
                            m.WriteU32(c.SP + 0x34u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x6Eu);
                            m.WriteU32(c.SP + 0x38u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x70u);
                            m.WriteU32(c.SP + 0x3Cu, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x78u);
                            m.WriteU32(c.SP + 0x28u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x7Au);
                            m.WriteU32(c.SP + 0x2Cu, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x7Cu);
                            m.WriteU32(c.SP + 0x30u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x5Au);
                            m.WriteU32(c.SP + 0x40u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x5Cu);
                            m.WriteU32(c.SP + 0x44u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x5Eu);
                            m.WriteU32(c.SP + 0x48u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x66u);
                            m.WriteU32(c.SP + 0x4Cu, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x68u);
                            m.WriteU32(c.SP + 0x50u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x6Au);
                            m.WriteU32(c.SP + 0x54u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x72u);
                            m.WriteU32(c.SP + 0x58u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x74u);
                            m.WriteU32(c.SP + 0x5Cu, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x76u);
                            // S0 is bumped before the call, so the test after the call compares
                            // the number of records already done with the count.
                            c.S0 = unchecked((uint)((int)c.S0 + 1));
                            m.WriteU32(c.SP + 0x60u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x7Eu);
                            c.A0 = unchecked((uint)((int)c.SP + 0x10));
                            m.WriteU32(c.SP + 0x64u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x80u);
                            c.A1 = unchecked((uint)((int)c.SP + 0x40));
                            m.WriteU32(c.SP + 0x68u, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x82u);
                            // func_8006D9F4 gets A0 = SP+0x10, A1 = SP+0x40 and A2 = 2.
                            c.A2 = 2u;
                            m.WriteU32(c.SP + 0x6Cu, c.V0);
                            c.RA = 0x800660F4u; func_8006D9F4(c, m);
                            c.V0 = unchecked((uint)((int)c.S2 + (int)c.S5));
                            // The count at +0x21 is read again after every call instead of being
                            // kept in a register, so the loop stops against whatever value is
                            // there when a record finishes.
                            c.V0 = (uint)m.ReadU8(c.V0 + 0x21u);
                            c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            // A0 was overwritten with the array pointer for the call, so it is set
                            // back to S1 before the next record address is formed.
                            c.A0 = c.S1;
                        }
                        c.A0 = c.S1;
                    }
                }
                // Step to the next 0x7A4-byte block.
                c.S2 = unchecked((uint)((int)c.S2 + 0x7A4));
                c.S3 = unchecked((uint)((int)c.S3 + 1));
                c.V0 = (uint)((int)c.S3 < 2 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S1 = unchecked((uint)((int)c.S1 + 0x7A4));
            }
            c.S1 = unchecked((uint)((int)c.S1 + 0x7A4));
            c.S6 = unchecked((uint)((int)c.S6 + 1));
            c.V0 = (uint)((int)c.S6 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            // 0xF48 is two block strides, moving past the pair the inner loop just covered.
            c.S4 = unchecked((uint)((int)c.S4 + 0xF48));
        }
        c.S4 = unchecked((uint)((int)c.S4 + 0xF48));
        c.RA = m.ReadU32(c.SP + 0x8Cu);
        c.S6 = m.ReadU32(c.SP + 0x88u);
        c.S5 = m.ReadU32(c.SP + 0x84u);
        c.S4 = m.ReadU32(c.SP + 0x80u);
        c.S3 = m.ReadU32(c.SP + 0x7Cu);
        c.S2 = m.ReadU32(c.SP + 0x78u);
        c.S1 = m.ReadU32(c.SP + 0x74u);
        c.S0 = m.ReadU32(c.SP + 0x70u);
        c.SP += 144u;
    }
}
