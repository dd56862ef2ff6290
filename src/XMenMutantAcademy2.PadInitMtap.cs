/*
 * PadInitMtap passes the CPU context and memory to PadPatches.PadInitMtap rather than LibPad,
 * which does all the work. NoInlining keeps it as a separate frame.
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
        public static void PadInitMtap(CpuContext c, IMemory m)
        {
            PadPatches.PadInitMtap(c, m);
        }
    }
}
