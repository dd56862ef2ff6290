/*
 * PadInfoMode passes the CPU context and memory straight to LibPad.PadInfoMode, which does all the
 * work. NoInlining keeps it as its own call frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PadInfoMode(CpuContext c, IMemory m)
        {
            LibPad.PadInfoMode(c, m);
        }
    }
}
