/*
 * Scales six halfwords in the block at 0x1F800000. Offsets 0, 2 and 4 are multiplied by a word
 * from the table at 0x800A0000 + 9972, selected by the index at GP+1836. Offsets 6, 8 and 10 are
 * multiplied by the constant 4369 only when the word at GP+4188 is nonzero. Each product is
 * shifted right by 12 and truncated to 16 bits.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800743DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007_43DC);
        c.A2 = (uint)(0x1F80_0000);
        c.V0 = (uint)(2148139008);
        c.V0 = (uint)(c.V0 + 9972);
        c.V1 = m.ReadU32(c.GP + 1836);
        c.A1 = (uint)(((short)m.ReadU16(c.A2)));
        // The index is multiplied by 4 to address 32-bit entries; the same entry is re-read before
        // each multiply. A factor of 2048 halves each value: 1000 × 2048 >> 12 = 500.
        c.V1 = (uint)(c.V1 << 2);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V0 = m.ReadU32(c.V1);
        {
            long __r = (long)(int)c.A1 * (long)(int)c.V0;
            c.LO = (uint)__r;
            c.HI = (uint)(__r >> 32);
        }
        c.V0 = (uint)(((short)m.ReadU16(c.A2 + 2)));
        c.V0 = (uint)(c.V0 << 16);
        c.A1 = c.LO;
        c.A1 = (uint)(((int)c.A1) >> 12);
        m.WriteU16((uint)(c.A2 + 0), (ushort)c.A1);
        c.A0 = m.ReadU32(c.V1);
        c.A1 = (uint)(((int)c.V0) >> 16);
        {
            long __r = (long)(int)c.A1 * (long)(int)c.A0;
            c.LO = (uint)__r;
            c.HI = (uint)(__r >> 32);
        }
        c.V0 = (uint)(((short)m.ReadU16(c.A2 + 4)));
        c.V0 = (uint)(c.V0 << 16);
        c.A1 = c.LO;
        c.A1 = (uint)(((int)c.A1) >> 12);
        m.WriteU16((uint)(c.A2 + 2), (ushort)c.A1);
        c.V1 = m.ReadU32(c.V1);
        c.A1 = (uint)(((int)c.V0) >> 16);
        {
            long __r = (long)(int)c.A1 * (long)(int)c.V1;
            c.LO = (uint)__r;
            c.HI = (uint)(__r >> 32);
        }
        c.V0 = m.ReadU32(c.GP + 4188);
        c.A1 = c.LO;
        c.A1 = (uint)(((int)c.A1) >> 12);
        m.WriteU16((uint)(c.A2 + 4), (ushort)c.A1);
        // When the word at GP+4188 is zero, only offsets 0–4 change.
        if (c.V0 == 0)
        {
            return;
        }
        c.V0 = (uint)(((short)m.ReadU16(c.A2 + 6)));
        c.V0 = (uint)(c.V0 << 16);
        c.A1 = (uint)(((int)c.V0) >> 16);
        // x×16 + x gives 17x, and 17x + 17x×256 gives 4369x; shifting right by 12 multiplies by
        // about 1.0667, so 3000 becomes 13107000 >> 12 = 3199.
        c.V0 = (uint)(c.A1 << 4);
        c.V0 = (uint)(c.V0 + c.A1);
        c.V1 = (uint)(c.V0 << 8);
        c.A1 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(((short)m.ReadU16(c.A2 + 8)));
        c.A1 = (uint)(((int)(c.A1)) >> (12 & 31));
        m.WriteU16((uint)(c.A2 + 6), (ushort)c.A1);
        c.V0 = (uint)(c.V0 << 16);
        c.A1 = (uint)(((int)c.V0) >> 16);
        c.V0 = (uint)(c.A1 << 4);
        c.V0 = (uint)(c.V0 + c.A1);
        c.V1 = (uint)(c.V0 << 8);
        c.A1 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(((short)m.ReadU16(c.A2 + 10)));
        c.A1 = (uint)(((int)(c.A1)) >> (12 & 31));
        m.WriteU16((uint)(c.A2 + 8), (ushort)c.A1);
        c.V0 = (uint)(c.V0 << 16);
        c.A1 = (uint)(((int)c.V0) >> 16);
        c.V0 = (uint)(c.A1 << 4);
        c.V0 = (uint)(c.V0 + c.A1);
        c.V1 = (uint)(c.V0 << 8);
        c.A1 = (uint)(c.V0 + c.V1);
        c.A1 = (uint)(((int)(c.A1)) >> (12 & 31));
        m.WriteU16((uint)(c.A2 + 10), (ushort)c.A1);
    }

}
