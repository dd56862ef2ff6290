/*
 * Called by func_801DC1E4 when its countdown at 0x801E3BD4 reaches zero: after CD_flush it reloads
 * that countdown, adds one to the reload count at 0x801E3BD8, and issues CD_cw.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801DC4B4(CpuContext c, IMemory m) {
        CallRing.Enter(0x801DC4B4);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = unchecked((uint)0x801DC4C4);
        // CD_flush runs before any of the globals are touched.
        CD_flush(c, m) /* jal */;
        c.V0 = unchecked((uint)0x801E0000);
        c.V0 += unchecked((uint)15320);
        c.V1 = m.ReadU32(c.V0);
        // The byte at 0x801E3B94 indexes a table of 4-byte words at 0x801E3BE0, so byte 3 reads
        // the word at 0x801E3BEC.
        c.A0 = unchecked((uint)m.ReadU8(c.V0 - 68));
        c.V1 += 1;
        c.A0 <<= 2;
        m.WriteU32(c.V0, c.V1);
        c.V1 = unchecked((uint)0x801E0000);
        c.V1 += c.A0;
        c.V1 = m.ReadU32(c.V1 + 15328);
        if (c.V1 == 0) {
            c.A0 = c.V0 - 4;
            goto label_1;
        }
        c.A0 = c.V0 - 4;
        // A nonzero entry is multiplied by 60 through shifts, ((v<<4)-v)<<2; an entry of 2 gives
        // (32-2)*4 = 120. A zero entry gives 30 instead.
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        goto label_2;
        label_1:
        c.V0 = 30;
        label_2:
        m.WriteU32(c.A0, c.V0);
        c.V0 = unchecked((uint)0x801E0000);
        c.V0 += unchecked((uint)15252);
        c.A2 = 0;
        // The byte used as the table index is also CD_cw's first argument, with the word at
        // 0x801E3B9C, 0 and 1 as the others; V0 is 0 on return.
        c.A0 = unchecked((uint)m.ReadU8(c.V0));
        c.A1 = m.ReadU32(c.V0 + 8);
        c.A3 = 1;
        c.RA = unchecked((uint)0x801DC52C);
        CD_cw(c, m) /* jal */;
        c.RA = m.ReadU32(c.SP + 16);
        c.V0 = 0;
        c.SP += 24;
    }
}
