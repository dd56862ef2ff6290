/*
 * Copies the 224-byte record at 0x8009F0DC over the buffer at 0x8009E1A8, stores 26 at GP+3220,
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
    public static void call_80025C2C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025C2Cu);
        c.V0 = 0x800a0000u;
        c.V1 = c.V0 - 0x1e58;
        c.V0 = 0x800a0000u;
        c.V0 = c.V0 - 0xf24;
        c.A0 = c.V0 + 0xe0;
        // Copies four words per pass until V0 reaches 0x8009F1BC (start plus 0xE0), which gives 14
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
        c.V0 = 26u;
        m.WriteU32((uint)(c.GP + 3220), c.V0);
        c.V0 = 0x800a0000u;
        c.V0 = c.V0 - 0x1e58;
        // These offsets sit inside the 224 bytes just copied, so the arguments come from this
        // method's record.
        c.A0 = m.ReadU32((uint)(c.V0 + 204));
        c.A1 = m.ReadU32((uint)(c.V0 + 212));
        c.A2 = m.ReadU32((uint)(c.V0 + 220));
        c.RA = 0x80025fa8;
        func_8007055C(c, m);
        // Releases a 24-byte frame holding RA at SP+16 that the caller must already have set up.
        c.RA = m.ReadU32((uint)(c.SP + 16));
        c.SP = c.SP + 24u;
    }
}
