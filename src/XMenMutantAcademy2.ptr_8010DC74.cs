/*
 * This advances the 64-byte record in A0 by adding the halfwords at 32, 34 and 36 to those at 8,
 * 10 and 12, wrapping at 16 bits. It then calls func_80043B50 on the record unless the new value
 * at 10, read as signed, is below -99.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010DC74(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010DC74);
            c.SP -= 24;
            c.A2 = c.A0;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = (uint)m.ReadU16(c.A2 + 8);
            c.A0 = (uint)m.ReadU16(c.A2 + 32);
            c.V1 = (uint)m.ReadU16(c.A2 + 10);
            c.A1 = (uint)m.ReadU16(c.A2 + 34);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.A2 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A2 + 12);
            c.A0 = (uint)m.ReadU16(c.A2 + 36);
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.A2 + 10, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 10);
            c.V0 = c.V0 + c.A0;
            // For example, 10 at -90 plus -20 gives -110, so func_80043B50 is skipped; a result of
            // -99 or higher makes the call.
            c.V1 = (uint)((int)c.V1 < -99 ? 1 : 0);
            if (c.V1 != 0)
            {
                m.WriteU16(c.A2 + 12, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.A2 + 12, (ushort)c.V0);
                c.A0 = c.A2;
                c.RA = 0x8010DCC4; func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24;
        }
    }
}
