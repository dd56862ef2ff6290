/*
 * ORs a 32-bit mask into the word at offset 4 of the block whose pointer is stored at 0x800A2844.
 * The mask is read from a word table at 0x800A284C, indexed by A0's low 16 bits times 4.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartRCnt(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081284);
            c.V0 = c.A0 & 0xFFFF;
            c.A0 = c.V0 << 2;
            c.A1 = 0x800A0000;
            c.A1 = m.ReadU32(c.A1 + 0x2844);
            c.At = 0x800A0000;
            c.At = c.At + c.A0;
            c.A0 = m.ReadU32(c.At + 0x284C);
            c.V1 = m.ReadU32(c.A1 + 0x4);
            // V0 is 1 for index 0 to 2 and 0 otherwise. The mask read and the OR above do not
            // depend on this test.
            c.V0 = c.V0 < 0x3 ? 1U : 0U;
            c.V1 = c.V1 | c.A0;
            m.WriteU32(c.A1 + 0x4, c.V1);
            return;
        }

    }
}
