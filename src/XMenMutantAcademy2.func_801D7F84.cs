/*
 * Copies two halfwords from each of four 12-byte records starting at 0x801DE728 into four 64-byte
 * records starting at 0x801F7610. The halfwords at record +2 and +4 land at +282 and +284.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D7F84(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D7F84);
            c.A1 = 0;
            c.V0 = 0x801E0000;
            c.A0 = c.V0 - 6360;
            c.V0 = 0x801F0000;
            c.V1 = c.V0 + 30224;
            do  {
                c.V0 = m.ReadU16(c.A0 + 2);   // lhu
                c.A1 = c.A1 + 1;
                m.WriteU16(c.V1 + 282, (ushort)c.V0);   // sh
                c.V0 = m.ReadU16(c.A0 + 4);   // lhu
                c.A0 = c.A0 + 12;
                m.WriteU16(c.V1 + 284, (ushort)c.V0);   // sh
                // A1 is incremented before this test, so the loop runs for A1 = 1, 2, 3, 4 and
                // exits after the fourth copy.
                c.V0 = (int)c.A1 < 4 ? 1u : 0u;
                if (c.V0 == 0)  {
                    break;
                }
                c.V1 = c.V1 + 64;
            } while (true);
            c.V1 = c.V1 + 64;   // addiu
            return;
        }

    }
}
