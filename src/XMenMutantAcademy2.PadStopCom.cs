/*
 * PadStopCom passes the CPU context and memory straight to LibPad.PadStopCom, which does all the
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
        public static void PadStopCom(CpuContext c, IMemory m)
        {
            LibPad.PadStopCom(c, m);
        }
    }
}
