/*
 * Returns 1 in V0 only when the signed halfword at A1+10 is below -300 and the halfword at +36
 * behind pointer slot A2 of the table at 0x800C62C0 has bit 0x100 set; otherwise returns 0.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80032838(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80032838u);
        c.V0 = (uint)(int)(short)m.ReadU16(c.A1 + 10u);
        // For example, -301 passes and -300 does not, and the table is read only when the value
        // passes.
        c.V0 = (uint)((int)(c.V0) < -300 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V1 = 0x800C0000u;
        }
        else
        {
            c.V1 = 0x800C0000u;
            c.V1 = c.V1 + 0x62C0u;
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0);
            c.V1 = m.ReadU16(c.V0 + 36u);
            c.V1 = c.V1 & 0x100u;
            if (c.V1 != 0u)
            {
                c.V0 = 1u;
                return;
            }
            c.V0 = 1u;
        }
        c.V0 = 0u;
    }
}
