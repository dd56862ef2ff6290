/*
 * Applies signed step deltas A0 and A1 to two signed halfwords, the first at 0x800AAACC and the
 * second at 0x800AAACE. The first is kept within -23..23 and the second within 0..23, and a step
 * that would leave its range is dropped. Returns V0 = 1 when both deltas are zero. Otherwise it
 * returns 1 if any nonzero delta was applied, calling func_800705A0(512, 240) in that case, and 0
 * when every requested step was rejected.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D8240(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D8240);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);   // sw
            c.S0 = 1;
            if (c.A0 == 0)  {
                m.WriteU32(c.SP + 20, c.RA);   // sw
            }
            else {
                m.WriteU32(c.SP + 20, c.RA);   // sw
                c.A2 = 0x800B0000;
                c.V0 = (uint)(short)m.ReadU16(c.A2 - 21812);   // lh
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V0 + 23;
                // The unsigned compare of new+23 folds both bounds into one test. For 23+1 the sum
                // is 47, which is not below 47, so it is rejected; for -23-1 the sum wraps to
                // 0xFFFFFFFF and is also rejected.
                c.V1 = c.V1 < 47 ? 1u : 0u;
                if (c.V1 != 0)  {
                    m.WriteU16(c.A2 - 21812, (ushort)c.V0);   // sh
                }
            }
            if (c.A1 == 0)  {
                c.V0 = 0x800B0000;
            }
            else {
                c.V0 = 0x800B0000;
                c.A2 = c.V0 - 21812;
                c.V0 = (uint)(short)m.ReadU16(c.A2 + 2);   // lh
                c.V0 = c.V0 + c.A1;
                // This compare is unsigned, so a negative result such as 0 + (-1) wraps high and
                // is rejected just like 24.
                c.A3 = c.V0 < 24 ? 1u : 0u;
                if (c.A3 != 0)  {
                    m.WriteU16(c.A2 + 2, (ushort)c.V0);   // sh
                }
            }
            if (c.A0 == 0)  {
                if (c.A1 == 0)  {
                    c.V0 = c.S0;
                    goto L_801D82F4;
                }
                c.V0 = c.S0;
            }
            if (c.A0 == 0)  {
                c.S0 = 0;
            }
            else {
                c.S0 = 0;
                if (c.V1 != 0)  {
                    goto L_801D82E0;
                }
            }
            if (c.A1 == 0)  {
                goto L_801D82F0;
            }
            if (c.A3 == 0)  {
                goto L_801D82F0;
            }
        L_801D82E0:
            c.S0 = 1;
        L_801D82F0:
            if (c.S0 == 0)  {
                c.A0 = 512;
            }
            else {
                c.A0 = 512;
                c.A1 = 240;
                c.RA = 0x801D82E4;
                func_800705A0(c, m);
            }
            c.V0 = c.S0;
        L_801D82F4:
            c.RA = m.ReadU32(c.SP + 20);   // lw
            c.S0 = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 24;
            return;
        }

    }
}
