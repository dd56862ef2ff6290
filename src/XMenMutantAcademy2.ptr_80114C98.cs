/*
 * Loads the words at 0x800AAD54, 0x800AAD5C and 0x800AAD60 as the three arguments of func_80114CD0
 * and calls it. Only RA is saved, in an 0x18-byte frame, because no S register is used.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void ptr_80114C98(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80114C98(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114C98);
            c.V0 = 0x800B0000u;
            c.V1 = 0x800B0000u;
            c.A2 = 0x800B0000u;
            c.A0 = m.ReadU32((c.V0 - 0x52ACu));
            c.A1 = m.ReadU32((c.V1 - 0x52A4u));
            c.A2 = m.ReadU32((c.A2 - 0x52A0u));
            c.SP -= 0x18u;
            m.WriteU32((c.SP + 0x10), c.RA);
            c.RA = 0x80114CC0;
            func_80114CD0(c, m);
            c.RA = m.ReadU32((c.SP + 0x10));
            c.SP += 0x18;
        }
    }
}
