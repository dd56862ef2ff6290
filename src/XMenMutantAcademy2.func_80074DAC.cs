/*
 * Walks a list of elements and updates each from a record table, in two mirrored forms. The first
 * argument scales by 180 and the second picks a 16-byte entry of the table at 0x80114C78; together
 * they locate a run of 12-byte records. The third argument is a control block that supplies a
 * count, two element arrays with a stride of 0x50, a default-triple array and two index lists.
 * Word 0x80 of the block picks either list 0x70, whose second and third components are negated, or
 * list 0x6C, whose values are used unchanged. For each index other than -1, the element gets a
 * rotated vector via func_80083038 and its word 0 is cleared.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // ============================================================
    // func_80074DAC @ 0x80074DAC
    // ============================================================
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80074DAC(CpuContext c, IMemory m)
    {
        // The routine's own address is passed to CallRing before any register or memory is
        // changed.
        CallRing.Enter(0x8007_4DACu);
        // Adding 0xFFFFFFB0 wraps round to subtracting 0x50, which reserves an 80-byte frame. The
        // add of 0x50 at the end must stay matched to it.
        c.SP += 0xFFFFFFB0;
        m.WriteU32(c.SP + 0x44, c.S7);
        // S7 keeps the third argument for the whole call. Its words at 0x0, 0x4, 0x10, 0x14, 0x68,
        // 0x6C, 0x70, 0x80 and 0x88 drive the loop below.
        c.S7 = c.A2;
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 0x4C78;
        // The second argument selects a 16-byte entry of the table at 0x80114C78. For example, A1
        // = 3 gives 0x80114CA8.
        c.A1 = c.A1 << 4;
        c.A1 = c.A1 + c.V0;
        // These steps compute V0 = A0 * 180. V1 = 3*A0, shifting left by 4 gives 48*A0,
        // subtracting V1 gives 45*A0, and shifting left by 2 gives 180*A0. For A0 = 2, V0 = 360.
        c.V1 = c.A0 << 1;
        c.V1 = c.V1 + c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        m.WriteU32(c.SP + 0x4C, c.RA);
        m.WriteU32(c.SP + 0x48, c.FP);
        m.WriteU32(c.SP + 0x40, c.S6);
        m.WriteU32(c.SP + 0x3C, c.S5);
        m.WriteU32(c.SP + 0x38, c.S4);
        m.WriteU32(c.SP + 0x34, c.S3);
        m.WriteU32(c.SP + 0x30, c.S2);
        m.WriteU32(c.SP + 0x2C, c.S1);
        m.WriteU32(c.SP + 0x28, c.S0);
        // FP starts as the pointer word at entry + 0xC. Two bytes are then skipped and 180*A0 is
        // added, which gives the base of the 12-byte records.
        c.FP = m.ReadU32(c.A1 + 0xC);
        c.S4 = m.ReadU32(c.S7 + 0x0);
        c.S6 = m.ReadU32(c.S7 + 0x68);
        c.A3 = m.ReadU32(c.S7 + 0x88);
        c.FP = c.FP + 0x2;
        c.FP = c.FP + c.V0;
        // Word 0x88 of the block is parked at SP+0x18. It is reread after each call to
        // func_80083038 to decide whether the override is applied.
        m.WriteU32(c.SP + 0x18, c.A3);
        c.V0 = m.ReadU32(c.S7 + 0x80);
        c.V1 = m.ReadU32(c.S7 + 0x10);
        // A nonzero word 0x80 takes this branch, which reads the index list at 0x70 and negates
        // record components. Zero takes the other branch, which reads list 0x6C without negation.
        if (c.V0 != 0u)
        {
            c.V0 = m.ReadU32(c.S7 + 0x4);
            // The count at block + 4 is compared as a signed value, so zero or a negative count
            // skips the loop.
            if ((int)c.V0 <= 0)
            {
                c.S2 = 0u;
            }
            else
            {
                c.S2 = 0u;
                // A2 holds the address S7 + 0x14. This value is stored into an element as a marker
                // and compared after the call.
                c.A2 = c.S7 + 0x14;
                // S3 points 0x28 into the array at [S7+0x10]. S0 is S4 + 0x20, so S0-8, S0-4 and
                // S0 are element offsets 0x18, 0x1C and 0x20. S6 and S5 walk the halfword triples
                // at [S7+0x68].
                c.S3 = c.V1 + 0x28;
                c.S0 = c.S4 + 0x20;
                c.S5 = c.S6 + 0x4;
                while (true)
                {
                    // The list pointer is reread on every pass. Entry S2 is the word at list +
                    // 4*S2.
                    c.V1 = m.ReadU32(c.S7 + 0x70);
                    c.V0 = c.S2 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.A0 = m.ReadU32(c.V0 + 0x0);
                    // Each element first receives the default triple from S6, sign-extended to
                    // words, whatever its index is.
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0);
                    m.WriteU32(c.S0 + 0xFFFFFFF8, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0xFFFFFFFE);
                    m.WriteU32(c.S0 + 0xFFFFFFFC, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x0);
                    m.WriteU32(c.S0 + 0x0, c.V0);
                    c.V0 = 0xFFFFFFFF;
                    // An index of -1 means no record. In that case no call is made, word 0 of the
                    // element is not cleared, and the element keeps the default triple.
                    if (c.A0 == c.V0)
                    {
                        c.A1 = c.S4 + 0x4;
                    }
                    else
                    {
                        c.A1 = c.S4 + 0x4;
                        // The record address is FP + 12*index, since 2n + 4n = 6n halfwords are
                        // shifted left by 1. For example, index 4 gives FP + 48.
                        c.V1 = c.A0 << 1;
                        c.V0 = c.A0 << 2;
                        c.A0 = c.V1 + c.V0;
                        c.V0 = c.A0 << 1;
                        c.S1 = c.V0 + c.FP;
                        // Record halfword 0 goes to SP+0x10, and halfwords 1 and 2 are negated
                        // into SP+0x12 and SP+0x14. Together they form the three-halfword vector
                        // whose address is passed to func_80083038.
                        c.V1 = (uint)m.ReadU16(c.S1 + 0x0);
                        m.WriteU16(c.SP + 0x10, (ushort)c.V1);
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x2);
                        c.V0 = 0u - c.V0;
                        m.WriteU16(c.SP + 0x12, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x4);
                        c.V1 = c.V1 & 0x8000u;
                        c.V0 = 0u - c.V0;
                        // Bit 15 of the first halfword acts as a flag. When it is set, the element
                        // field at +0x48 (S0+0x28) receives S7+0x14, and the bit is cleared before
                        // the value is used.
                        if (c.V1 == 0u)
                        {
                            m.WriteU16(c.SP + 0x14, (ushort)c.V0);
                        }
                        else
                        {
                            m.WriteU16(c.SP + 0x14, (ushort)c.V0);
                            m.WriteU32(c.S0 + 0x28, c.A2);
                            c.V0 = (uint)m.ReadU16(c.SP + 0x10);
                            c.V0 = c.V0 & 0x7FFFu;
                            m.WriteU16(c.SP + 0x10, (ushort)c.V0);
                        }
                        c.V0 = (uint)m.ReadU16(c.SP + 0x10);
                        // 0x1000 is subtracted from the first component after the flag is cleared.
                        // For example, 0x9400 becomes 0x1400 and then 0x0400.
                        c.V0 = c.V0 - 0x1000u;
                        m.WriteU16(c.SP + 0x10, (ushort)c.V0);
                        // Each component is placed in the upper 16 bits of a word in the S3
                        // element, so 0x0400 becomes 0x04000000. The second and third components
                        // are sign-extended first.
                        c.V0 = c.V0 << 16;
                        m.WriteU32(c.S3 + 0xFFFFFFF8, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x12);
                        c.V0 = c.V0 << 16;
                        m.WriteU32(c.S3 + 0xFFFFFFFC, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x14);
                        c.A0 = c.SP + 0x10;
                        c.V0 = c.V0 << 16;
                        m.WriteU32(c.S3 + 0x0, c.V0);
                        // A2 is kept at SP+0x20 across the call and reloaded afterwards. A1 = S4 +
                        // 4, set earlier, is the call's second argument.
                        m.WriteU32(c.SP + 0x20, c.A2);
                        c.RA = 0x80074F24u;
                        func_80083038(c, m);
                        // The override runs only when the element's +0x48 field equals S7+0x14 and
                        // the parked word 0x88 is zero. It replaces element offsets 0x18 to 0x20
                        // with record halfwords 3 to 5, with halfword 3 negated.
                        c.V0 = m.ReadU32(c.S0 + 0x28);
                        c.A2 = m.ReadU32(c.SP + 0x20);
                        if (c.V0 == c.A2)
                        {
                            c.A3 = m.ReadU32(c.SP + 0x18);
                            if (c.A3 == 0u)
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x6);
                                c.V0 = 0u - c.V0;
                                m.WriteU32(c.S0 + 0xFFFFFFF8, c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x8);
                                m.WriteU32(c.S0 + 0xFFFFFFFC, c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xA);
                                m.WriteU32(c.S0 + 0x0, c.V0);
                            }
                        }
                        // Word 0 of the element is cleared only after a record has been applied.
                        m.WriteU32(c.S4 + 0x0, 0u);
                    }
                    // Each pass advances one triple (6 bytes) and one element (0x50 bytes). The
                    // loop ends once S2 reaches the count, which is reread from block + 4.
                    c.S2 = c.S2 + 0x1;
                    c.S5 = c.S5 + 0x6;
                    c.S6 = c.S6 + 0x6;
                    c.S0 = c.S0 + 0x50;
                    c.S4 = c.S4 + 0x50;
                    c.V0 = m.ReadU32(c.S7 + 0x4);
                    c.V0 = (int)c.S2 < (int)c.V0 ? 1u : 0u;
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
            // This branch mirrors the one above but reads index list 0x6C and negates nothing.
            c.V0 = m.ReadU32(c.S7 + 0x4);
            if ((int)c.V0 <= 0)
            {
                c.S2 = 0u;
            }
            else
            {
                c.S2 = 0u;
                c.A2 = c.S7 + 0x14;
                c.S3 = c.V1 + 0x28;
                c.S0 = c.S4 + 0x20;
                c.S5 = c.S6 + 0x4;
                while (true)
                {
                    c.V1 = m.ReadU32(c.S7 + 0x6C);
                    c.V0 = c.S2 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.A0 = m.ReadU32(c.V0 + 0x0);
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0);
                    m.WriteU32(c.S0 + 0xFFFFFFF8, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0xFFFFFFFE);
                    m.WriteU32(c.S0 + 0xFFFFFFFC, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x0);
                    m.WriteU32(c.S0 + 0x0, c.V0);
                    c.V0 = 0xFFFFFFFF;
                    if (c.A0 == c.V0)
                    {
                        c.A1 = c.S4 + 0x4;
                    }
                    else
                    {
                        c.A1 = c.S4 + 0x4;
                        // A positive index n is scaled to 6n halfwords, giving a record at FP +
                        // 12n; for example, 2 gives FP + 24. Index 0 reads the record at FP.
                        if ((int)c.A0 <= 0)
                        {
                            c.V0 = c.A0 << 2;
                        }
                        else
                        {
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A0;
                            c.A0 = c.A0 + c.V0;
                        }
                        c.V0 = c.A0 << 1;
                        c.S1 = c.V0 + c.FP;
                        c.V1 = (uint)m.ReadU16(c.S1 + 0x0);
                        m.WriteU16(c.SP + 0x10, (ushort)c.V1);
                        // In this branch, halfwords 1 and 2 are copied to the vector without
                        // negation.
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x2);
                        m.WriteU16(c.SP + 0x12, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x4);
                        c.V1 = c.V1 & 0x8000u;
                        if (c.V1 == 0u)
                        {
                            m.WriteU16(c.SP + 0x14, (ushort)c.V0);
                        }
                        else
                        {
                            m.WriteU16(c.SP + 0x14, (ushort)c.V0);
                            m.WriteU32(c.S0 + 0x28, c.A2);
                            c.V0 = (uint)m.ReadU16(c.SP + 0x10);
                            c.V0 = c.V0 & 0x7FFFu;
                            m.WriteU16(c.SP + 0x10, (ushort)c.V0);
                        }
                        c.V0 = (uint)m.ReadU16(c.SP + 0x10);
                        c.V0 = c.V0 - 0x1000u;
                        m.WriteU16(c.SP + 0x10, (ushort)c.V0);
                        c.V0 = c.V0 << 16;
                        m.WriteU32(c.S3 + 0xFFFFFFF8, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x12);
                        c.V0 = c.V0 << 16;
                        m.WriteU32(c.S3 + 0xFFFFFFFC, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x14);
                        c.A0 = c.SP + 0x10;
                        c.V0 = c.V0 << 16;
                        m.WriteU32(c.S3 + 0x0, c.V0);
                        m.WriteU32(c.SP + 0x20, c.A2);
                        c.RA = 0x80075098u;
                        func_80083038(c, m);
                        c.V0 = m.ReadU32(c.S0 + 0x28);
                        c.A2 = m.ReadU32(c.SP + 0x20);
                        if (c.V0 == c.A2)
                        {
                            c.A3 = m.ReadU32(c.SP + 0x18);
                            if (c.A3 == 0u)
                            {
                                // The override copies record halfwords 3 to 5 unchanged.
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x6);
                                m.WriteU32(c.S0 + 0xFFFFFFF8, c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x8);
                                m.WriteU32(c.S0 + 0xFFFFFFFC, c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xA);
                                m.WriteU32(c.S0 + 0x0, c.V0);
                            }
                        }
                        m.WriteU32(c.S4 + 0x0, 0u);
                    }
                    c.S2 = c.S2 + 0x1;
                    c.S5 = c.S5 + 0x6;
                    c.S6 = c.S6 + 0x6;
                    c.S0 = c.S0 + 0x50;
                    c.S4 = c.S4 + 0x50;
                    c.V0 = m.ReadU32(c.S7 + 0x4);
                    c.V0 = (int)c.S2 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.S3 = c.S3 + 0x50;
                }
                c.S3 = c.S3 + 0x50;
            }
        }
        // The saved registers are restored and the 0x50-byte frame is released.
        c.RA = m.ReadU32(c.SP + 0x4C);
        c.FP = m.ReadU32(c.SP + 0x48);
        c.S7 = m.ReadU32(c.SP + 0x44);
        c.S6 = m.ReadU32(c.SP + 0x40);
        c.S5 = m.ReadU32(c.SP + 0x3C);
        c.S4 = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP += 0x50;
    }
}
