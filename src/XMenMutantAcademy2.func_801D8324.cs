/*
 * Restores the halfwords at 0x800AAACC and 0x800AAACE from the snapshot func_801D82F8 stored at
 * 0x800A201C +48 and +52. It then calls func_800705A0 with A0 = 512 and A1 = 240, the same call
 * func_801D8240 makes after an accepted step.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D8324(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D8324);
            c.SP = c.SP - 24;
            c.V1 = 0x800A0000;
            c.V1 = c.V1 + 8220;
            c.V0 = 0x800B0000;
            m.WriteU32(c.SP + 16, c.RA);   // sw
            c.A0 = m.ReadU16(c.V1 + 48);   // lhu
            c.A1 = 240;
            m.WriteU16(c.V0 - 21812, (ushort)c.A0);   // sh
            c.V0 = c.V0 - 21812;
            c.V1 = m.ReadU16(c.V1 + 52);   // lhu
            // A0 is set only now because it served as scratch for the first halfword above.
            c.A0 = 512;
            m.WriteU16(c.V0 + 2, (ushort)c.V1);   // sh
            c.RA = 0x801D8358;
            func_800705A0(c, m);
            c.RA = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 24;
            return;
        }

    }
}
