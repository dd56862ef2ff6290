/*
 * Updates each element of the block passed as the third argument, but takes its vectors from
 * 6-byte halfword triples instead of flagged 12-byte records. The first argument scales by 96 and
 * the second picks a 16-byte entry of the table at 0x80114C78. For each index other than -1, a
 * triple is stored shifted into the S3 element and passed by address to func_80083038, and word 0
 * of the element is cleared. As in the sibling routine, word 0x80 of the block picks list 0x70
 * with negation or list 0x6C without it. The default triple from [S7+0x68] is written only for -1
 * indices.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // ============================================================
    // func_8007513C @ 0x8007513C
    // ============================================================
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007513C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007_513Cu);
        // Adding 0xFFFFFFC0 reserves a 64-byte frame, which is released by the add of 0x40 at the
        // end.
        c.SP += 0xFFFFFFC0;
        m.WriteU32(c.SP + 0x34, c.S7);
        c.S7 = c.A2;
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 0x4C78;
        c.A1 = c.A1 << 4;
        c.A1 = c.A1 + c.V0;
        // V0 = A0 * 96, computed as (3*A0) shifted left by 5. For A0 = 2, V0 = 192.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 5;
        m.WriteU32(c.SP + 0x3C, c.RA);
        m.WriteU32(c.SP + 0x38, c.FP);
        m.WriteU32(c.SP + 0x30, c.S6);
        m.WriteU32(c.SP + 0x2C, c.S5);
        m.WriteU32(c.SP + 0x28, c.S4);
        m.WriteU32(c.SP + 0x24, c.S3);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x1C, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        // S2 is the pointer word at entry + 0xC, plus 2, plus 96*A0. It is the base that record
        // offsets are added to.
        c.S2 = m.ReadU32(c.A1 + 0xC);
        c.S4 = m.ReadU32(c.S7 + 0x0);
        c.S6 = m.ReadU32(c.S7 + 0x68);
        // Word 0x88 of the block stays in FP for the whole loop, so it does not need to be spilled
        // around the call.
        c.FP = m.ReadU32(c.S7 + 0x88);
        c.S2 = c.S2 + 0x2;
        c.S2 = c.S2 + c.V0;
        c.V0 = m.ReadU32(c.S7 + 0x80);
        c.V1 = m.ReadU32(c.S7 + 0x10);
        // A nonzero word 0x80 reads list 0x70 and negates components. Zero reads list 0x6C as
        // stored.
        if (c.V0 != 0u)
        {
            c.V0 = m.ReadU32(c.S7 + 0x4);
            if ((int)c.V0 <= 0)
            {
                c.S1 = 0u;
            }
            else
            {
                c.S1 = 0u;
                c.S3 = c.V1 + 0x28;
                c.S0 = c.S4 + 0x20;
                c.S5 = c.S6 + 0x4;
                while (true)
                {
                    c.V0 = m.ReadU32(c.S7 + 0x70);
                    c.V1 = c.S1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = m.ReadU32(c.V1 + 0x0);
                    c.V0 = 0xFFFFFFFF;
                    // An index of -1 only copies the default triple from S6 into element offsets
                    // 0x18 to 0x20. No call is made and word 0 is not cleared.
                    if (c.V1 == c.V0)
                    {
                        c.A1 = c.S4 + 0x4;
                        c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0);
                        m.WriteU32(c.S0 + 0xFFFFFFF8, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.S5 + 0xFFFFFFFE);
                        m.WriteU32(c.S0 + 0xFFFFFFFC, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x0);
                        m.WriteU32(c.S0 + 0x0, c.V0);
                    }
                    else
                    {
                        c.A1 = c.S4 + 0x4;
                        // A positive n becomes 3n + 3 halfwords, which is a byte offset of 6n + 6;
                        // for example, n = 1 gives 12 and n = 2 gives 18. Index 0 gives offset 0,
                        // so bytes 6 to 0xB are used only by the override.
                        if ((int)c.V1 <= 0)
                        {
                            c.V0 = c.V1 << 1;
                        }
                        else
                        {
                            c.V0 = c.V1 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V1 = c.V0 + 0x3;
                        }
                        c.A0 = c.SP + 0x10;
                        c.V0 = c.V1 << 1;
                        c.V0 = c.V0 + c.S2;
                        // The three halfwords are read signed, and the second and third are
                        // negated. Each value goes into the upper 16 bits of an S3 word, and the
                        // same values are stored at SP+0x10 as the vector passed to func_80083038
                        // with A1 = S4 + 4.
                        c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x0);
                        c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x2);
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x4);
                        c.V1 = 0u - c.V1;
                        c.A2 = 0u - c.V0;
                        c.V0 = c.A3 << 16;
                        m.WriteU32(c.S3 + 0xFFFFFFF8, c.V0);
                        c.V0 = c.V1 << 16;
                        m.WriteU32(c.S3 + 0xFFFFFFFC, c.V0);
                        c.V0 = c.A2 << 16;
                        m.WriteU32(c.S3 + 0x0, c.V0);
                        m.WriteU16(c.SP + 0x10, (ushort)c.A3);
                        m.WriteU16(c.SP + 0x12, (ushort)c.V1);
                        m.WriteU16(c.SP + 0x14, (ushort)c.A2);
                        c.RA = 0x80075264u;
                        func_80083038(c, m);
                        // The override runs only for the first list entry, and only when word 0x88
                        // is zero. It writes the triple at S2 + 6 into element offsets 0x18 to
                        // 0x20, with the first value negated.
                        if (c.S1 == 0u && c.FP == 0u)
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x6);
                            c.V0 = 0u - c.V0;
                            m.WriteU32(c.S0 + 0xFFFFFFF8, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x8);
                            m.WriteU32(c.S0 + 0xFFFFFFFC, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0xA);
                            m.WriteU32(c.S0 + 0x0, c.V0);
                        }
                        // Word 0 of the element is cleared only after a record has been applied.
                        m.WriteU32(c.S4 + 0x0, 0u);
                    }
                    // Each pass advances the counter, one default triple (6 bytes) and one element
                    // (0x50 bytes). The loop ends when S1 reaches the count reread from block + 4.
                    c.S1 = c.S1 + 0x1;
                    c.S5 = c.S5 + 0x6;
                    c.S6 = c.S6 + 0x6;
                    c.S0 = c.S0 + 0x50;
                    c.S4 = c.S4 + 0x50;
                    c.V0 = m.ReadU32(c.S7 + 0x4);
                    c.V0 = (int)c.S1 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.S3 = c.S3 + 0x50;
                }
                c.S3 = c.S3 + 0x50;
            }
        }
        else
        {
            // This branch mirrors the one above, using list 0x6C and applying no negation.
            c.V0 = m.ReadU32(c.S7 + 0x4);
            if ((int)c.V0 <= 0)
            {
                c.S1 = 0u;
            }
            else
            {
                c.S1 = 0u;
                c.S3 = c.V1 + 0x28;
                c.S0 = c.S4 + 0x20;
                c.S5 = c.S6 + 0x4;
                while (true)
                {
                    c.V0 = m.ReadU32(c.S7 + 0x6C);
                    c.V1 = c.S1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = m.ReadU32(c.V1 + 0x0);
                    c.V0 = 0xFFFFFFFF;
                    if (c.V1 == c.V0)
                    {
                        c.A1 = c.S4 + 0x4;
                        c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0);
                        m.WriteU32(c.S0 + 0xFFFFFFF8, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.S5 + 0xFFFFFFFE);
                        m.WriteU32(c.S0 + 0xFFFFFFFC, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x0);
                        m.WriteU32(c.S0 + 0x0, c.V0);
                    }
                    else
                    {
                        c.A1 = c.S4 + 0x4;
                        if ((int)c.V1 <= 0)
                        {
                            c.V0 = c.V1 << 1;
                        }
                        else
                        {
                            c.V0 = c.V1 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V1 = c.V0 + 0x3;
                        }
                        c.A0 = c.SP + 0x10;
                        c.V0 = c.V1 << 1;
                        c.V0 = c.V0 + c.S2;
                        // Here the triple is used exactly as stored.
                        c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x0);
                        c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x2);
                        c.A2 = (uint)(short)m.ReadU16(c.V0 + 0x4);
                        c.V0 = c.A3 << 16;
                        m.WriteU32(c.S3 + 0xFFFFFFF8, c.V0);
                        c.V0 = c.V1 << 16;
                        m.WriteU32(c.S3 + 0xFFFFFFFC, c.V0);
                        c.V0 = c.A2 << 16;
                        m.WriteU32(c.S3 + 0x0, c.V0);
                        m.WriteU16(c.SP + 0x10, (ushort)c.A3);
                        m.WriteU16(c.SP + 0x12, (ushort)c.V1);
                        m.WriteU16(c.SP + 0x14, (ushort)c.A2);
                        c.RA = 0x8007537Cu;
                        func_80083038(c, m);
                        // The same first-entry override is applied, but without negation.
                        if (c.S1 == 0u && c.FP == 0u)
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x6);
                            m.WriteU32(c.S0 + 0xFFFFFFF8, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x8);
                            m.WriteU32(c.S0 + 0xFFFFFFFC, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0xA);
                            m.WriteU32(c.S0 + 0x0, c.V0);
                        }
                        m.WriteU32(c.S4 + 0x0, 0u);
                    }
                    c.S1 = c.S1 + 0x1;
                    c.S5 = c.S5 + 0x6;
                    c.S6 = c.S6 + 0x6;
                    c.S0 = c.S0 + 0x50;
                    c.S4 = c.S4 + 0x50;
                    c.V0 = m.ReadU32(c.S7 + 0x4);
                    c.V0 = (int)c.S1 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.S3 = c.S3 + 0x50;
                }
                c.S3 = c.S3 + 0x50;
            }
        }
        // The saved registers are restored and the 0x40-byte frame is released.
        c.RA = m.ReadU32(c.SP + 0x3C);
        c.FP = m.ReadU32(c.SP + 0x38);
        c.S7 = m.ReadU32(c.SP + 0x34);
        c.S6 = m.ReadU32(c.SP + 0x30);
        c.S5 = m.ReadU32(c.SP + 0x2C);
        c.S4 = m.ReadU32(c.SP + 0x28);
        c.S3 = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x40;
    }
}
