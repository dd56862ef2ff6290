/*
 * Copies the signed halfwords at 0x800AAACC and 0x800AAACE, as sign-extended words, into
 * 0x800A201C +48 and +52. This is the same snapshot func_801D82F8 takes. It then calls the empty
 * func_801D831C.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D8368(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D8368);
            c.SP = c.SP - 24;
            c.V0 = 0x800B0000;
            c.A0 = c.V0 - 21812;
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 21812);   // lh
            c.V1 = 0x800A0000;
            m.WriteU32(c.SP + 16, c.RA);   // sw
            c.A0 = (uint)(short)m.ReadU16(c.A0 + 2);   // lh
            c.V1 = c.V1 + 8220;
            // func_801D8324 later reads these words back as halfwords to restore the pair.
            m.WriteU32(c.V1 + 48, c.V0);   // sw
            m.WriteU32(c.V1 + 52, c.A0);   // sw
            c.RA = 0x801D8394;
            func_801D831C(c, m);
            c.RA = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 24;
            return;
        }

    }
}
