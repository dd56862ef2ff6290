/*
 * Sends the two stored words at 0x800A201C back out and then resyncs the table. The signed
 * halfwords at +36 and +32 go to func_80066BF0 with A1 = 1 and A1 = 0 respectively, matching the
 * slot numbering ptr_801D8028 uses for table indices. func_801D7F3C then reloads the table from
 * those same words.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D7FC4(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D7FC4);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);   // sw
            c.S0 = 0x800A0000;
            c.S0 = c.S0 + 8220;
            m.WriteU32(c.SP + 20, c.RA);   // sw
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 36);   // lh
            c.A1 = 1;
            c.RA = 0x801D7FE4;
            func_80066BF0(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 32);   // lh
            c.A1 = 0;
            c.RA = 0x801D7FF0;
            func_80066BF0(c, m);
            c.RA = 0x801D7FF8;
            func_801D7F3C(c, m);
            c.RA = m.ReadU32(c.SP + 20);   // lw
            c.S0 = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 24;
            return;
        }

    }
}
