/*
 * Resets the cursor byte at object +21 to 0, then reloads the two-entry table at 0x801E0BEC from
 * 0x800A201C through func_801D7F3C. A fresh pass therefore starts at the first entry with the
 * stored values.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D8008(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D8008);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);   // sw
            m.WriteU8(c.A0 + 21, (byte)0);   // sb
            c.RA = 0x801D8018;
            func_801D7F3C(c, m);
            c.RA = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 24;
            return;
        }

    }
}
