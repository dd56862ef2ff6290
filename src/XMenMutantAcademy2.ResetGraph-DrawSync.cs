/*
 * Exposes the graphics reset, debug, display-mask and draw-sync entry points. Most of them pass
 * the same CpuContext and memory straight to GpuPatches or LibGpu, which read their arguments from
 * the context registers and leave their results there. GetGraphDebug is the exception: it builds
 * its result from one byte of memory instead of forwarding.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetGraph(CpuContext c, IMemory m) {
            GpuPatches.ResetGraph(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGraphDebug(CpuContext c, IMemory m) {
            GpuPatches.SetGraphDebug(c, m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetGraphDebug(CpuContext c, IMemory m) {
            uint v;
            v = 2148022848;
            // Records entry in the diagnostics call ring first. Because the result is a single
            // zero-extended byte, the upper 24 bits of V0 are always zero.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(v);
            c.V0 = 0x800B0000;
            // Returns the byte at 0x800A8836 (the debug level SetGraphDebug sets), zero-extended into V0.
            c.V0 = (uint)m.ReadU8(c.V0 - 0x77CA);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawSyncCallback(CpuContext c, IMemory m) {
            GpuPatches.DrawSyncCallback(c, m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDispMask(CpuContext c, IMemory m) {
            GpuPatches.SetDispMask(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawSync(CpuContext c, IMemory m) {
            LibGpu.DrawSync(c, m);
        }
    }
}
