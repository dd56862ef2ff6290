/*
 * Reports the current selection through two optional output pointers. When A1 is nonzero, it
 * receives the table word for the signed index byte at 0x801E10CD. When A0 is nonzero, it receives
 * that index itself. A zero pointer skips its write.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D7EF8(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D7EF8);
            if (c.A1 == 0)  {
                c.V1 = 0x801E0000;
            }
            else {
                c.V1 = 0x801E0000;
                c.V0 = 0x801E0000;
                c.V0 = (uint)(sbyte)m.ReadU8(c.V0 + 4301);   // lb
                c.V1 = c.V1 + 3052;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                // The table's entries start 4 bytes past its base, so index 1 reads 0x801E0BEC +
                // 1*4 + 4 = 0x801E0BF4.
                c.V0 = m.ReadU32(c.V0 + 4);   // lw
                m.WriteU32(c.A1, c.V0);   // sw
            }
            if (c.A0 == 0)  {
                c.V0 = 0x801E0000;
            }
            else {
                goto L_801D7F24;
            }
        L_801D7F1C:
            return;
        L_801D7F24:
            c.V0 = 0x801E0000;
            c.V0 = (uint)(sbyte)m.ReadU8(c.V0 + 4301);   // lb
            m.WriteU32(c.A0, c.V0);   // sw
            goto L_801D7F1C;
        }

    }
}
