/*
 * Copies the 224-byte record at 0x8009F37C over the buffer at 0x8009E1A8, stores 23 at GP+3220,
 * then passes buffer words 204, 212 and 220 to func_8007055C.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025D04(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025D04u);
        c.V0 = 0x800a0000u;
        c.V1 = c.V0 - 0x1e58;
        c.V0 = 0x800a0000u;
        c.V0 = c.V0 - 0xc84;
        c.A0 = c.V0 + 0xe0;
        // Copies four words per pass until V0 reaches 0x8009F45C (start plus 0xE0), which gives 14
        // passes.
        while (true)
        {
            c.A3 = m.ReadU32((uint)(c.V0));
            c.T0 = m.ReadU32((uint)(c.V0 + 4));
            c.T1 = m.ReadU32((uint)(c.V0 + 8));
            c.T2 = m.ReadU32((uint)(c.V0 + 12));
            m.WriteU32((uint)(c.V1), c.A3);
            m.WriteU32((uint)(c.V1 + 4), c.T0);
            m.WriteU32((uint)(c.V1 + 8), c.T1);
            m.WriteU32((uint)(c.V1 + 12), c.T2);
            c.V0 = c.V0 + 16u;
            if (c.V0 == c.A0)
            {
                break;
            }
            c.V1 = c.V1 + 16u;
        }
        c.V1 = c.V1 + 16u;
        c.V0 = 23u;
        m.WriteU32((uint)(c.GP + 3220), c.V0);
        c.V0 = 0x800a0000u;
        c.V0 = c.V0 - 0x1e58;
        // These reads must follow the copy, because offsets 204 through 223 lie in the block just
        // written.
        c.A0 = m.ReadU32((uint)(c.V0 + 204));
        c.A1 = m.ReadU32((uint)(c.V0 + 212));
        c.A2 = m.ReadU32((uint)(c.V0 + 220));
        c.RA = 0x80025fa8;
        func_8007055C(c, m);
        // Pops a 24-byte frame with RA at SP+16; this method never pushed it, so the caller must
        // have.
        c.RA = m.ReadU32((uint)(c.SP + 16));
        c.SP = c.SP + 24u;
    }
}
