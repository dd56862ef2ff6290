// Stand-in for the recompiler's runtime: the hook points around the memory card and movie routines.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Diagnostics
{
    /// <summary>The hook points: each runs the hook registered under its name and gives its answer (yes when none).</summary>
    public static class Trace
    {
        /// <summary>Hooks by point name; a hook answers whether the routine may run.</summary>
        public static readonly Dictionary<string, Func<CpuContext, IMemory, bool>> Hooks = new();

        static bool Hook(CpuContext c, IMemory m, [CallerMemberName] string point = null) =>
            !Hooks.TryGetValue(point, out var hook) || hook(c, m);

        public static bool MemCardOp(CpuContext c, IMemory m) => Hook(c, m);
        public static bool MemCardOpExit(CpuContext c, IMemory m) => Hook(c, m);
        public static bool ClrCardEvent(CpuContext c, IMemory m) => Hook(c, m);
        public static bool GetCardEventX(CpuContext c, IMemory m) => Hook(c, m);
        public static bool GetCardEventXExit(CpuContext c, IMemory m) => Hook(c, m);
        public static bool PlayMovieEnter(CpuContext c, IMemory m) => Hook(c, m);
        public static bool PlayMovieExit(CpuContext c, IMemory m) => Hook(c, m);
    }

    public static class PreHook
    {
        /// <summary>Whether the routine runs: what the hook point answers.</summary>
        public static bool Run(Func<CpuContext, IMemory, bool> point, CpuContext c, IMemory m) => point(c, m);
    }
}
