/*
 * When the signed byte at 0x801DEB00 is nonzero, calls func_801D4880 with A1 = 1, leaving the
 * caller's A0 unchanged; otherwise it just returns.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D7ECC(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D7ECC);
            c.V0 = 0x801E0000;
            c.V0 = (uint)(sbyte)m.ReadU8(c.V0 - 5376);   // lb
            // The stack frame is opened after the byte is read and before the branch, so both
            // paths store and reload RA in the same slot.
            c.SP = c.SP - 24;
            if (c.V0 == 0)  {
                m.WriteU32(c.SP + 16, c.RA);   // sw
            }
            else {
                m.WriteU32(c.SP + 16, c.RA);   // sw
                c.A1 = 1;
                c.RA = 0x801D7EE8;
                func_801D4880(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 24;
            return;
        }

    }
}
