// Stand-in for the recompiler's runtime: calls through a register (function pointers, jump tables, the
// kernel's call tables at 0xA0/0xB0/0xC0, and overlay regions that hold one of several code blocks).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Kernel;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Dispatch
{
    public static class Dispatcher
    {
        static readonly Regex FunctionName = new Regex("^(?:func|ptr|call)_([0-9A-Fa-f]{8})(?:_(front|practice|[A-Z]{3}_rel[12]))?$");
        static readonly Dictionary<uint, Action<CpuContext, IMemory>> Functions = new Dictionary<uint, Action<CpuContext, IMemory>>();
        static readonly Dictionary<uint, Dictionary<string, Action<CpuContext, IMemory>>> Variants =
            new Dictionary<uint, Dictionary<string, Action<CpuContext, IMemory>>>();
        static readonly Dictionary<string, string> Loaded = new Dictionary<string, string>();

        /// <summary>Maps every function of the class named after its address, overlay variants by their suffix, and
        /// every other function at the address it enters (its first CallRing.Enter).</summary>
        public static void Register(Type type)
        {
            foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
            {
                var match = FunctionName.Match(method.Name);
                var parameters = method.GetParameters();
                if (method.ReturnType != typeof(void) || parameters.Length != 2 ||
                    parameters[0].ParameterType != typeof(CpuContext) || parameters[1].ParameterType != typeof(IMemory))
                    continue;
                var function = method.CreateDelegate<Action<CpuContext, IMemory>>();
                if (!match.Success)
                {
                    if (Entered(method) is uint entry) Functions.TryAdd(entry, function);
                    continue;
                }
                uint address = Convert.ToUInt32(match.Groups[1].Value, 16);
                if (!match.Groups[2].Success)
                    Functions[address] = function;
                else if (Variants.TryGetValue(address, out var variants))
                    variants[match.Groups[2].Value] = function;
                else
                    Variants[address] = new Dictionary<string, Action<CpuContext, IMemory>> { [match.Groups[2].Value] = function };
            }
        }

        /// <summary>The address a function enters: the constant loaded just before its first call to CallRing.Enter.</summary>
        static uint? Entered(MethodInfo method)
        {
            byte[] il = method.GetMethodBody()?.GetILAsByteArray() ?? Array.Empty<byte>();
            for (int i = 0; i + 10 <= il.Length; i++)
            {
                if (il[i] != 0x20 || il[i + 5] != 0x28 || il[i + 9] != 0x0A) continue; // ldc.i4 address; call (a member of another assembly)
                MethodBase called;
                try { called = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 6)); }
                catch (ArgumentException) { continue; } // operand bytes that only look like the two instructions
                if (called.DeclaringType == typeof(CallRing) && called.Name == nameof(CallRing.Enter))
                    return (uint)BitConverter.ToInt32(il, i + 1);
            }
            return null;
        }

        /// <summary>The region an overlay's code goes into: the first fighter's, the second's, or the menu code's.</summary>
        static string RegionOf(string overlay) =>
            overlay.EndsWith("_rel1") ? "0x80107EF0" : overlay.EndsWith("_rel2") ? "0x80110EF0" : "0x801F0000";

        /// <summary>Tells the runtime which overlay (a suffix such as WOL_rel1, CYC_rel2, front, practice) its region now holds.</summary>
        public static void Load(string overlay)
        {
            if (!Variants.Values.Any(v => v.ContainsKey(overlay)))
                throw new ArgumentException($"no overlay is named {overlay}");
            Loaded[RegionOf(overlay)] = overlay;
        }

        /// <summary>The overlays named so far, as "region=overlay".</summary>
        public static IEnumerable<string> LoadedOverlays() => Loaded.Select(r => $"{r.Key}={r.Value}");

        public static void ClearOverlays() => Loaded.Clear();

        /// <summary>Calls the function at the address; ends the run when nothing answers it.</summary>
        public static void Call(CpuContext c, IMemory m, uint address)
        {
            if (address == 0xA0 || address == 0xB0 || address == 0xC0)
            {
                KernelTables.Call(c, m, address);
                return;
            }
            if (Variants.TryGetValue(address, out var variants))
            {
                string region = RegionOf(variants.Keys.First());
                if (Loaded.TryGetValue(region, out var overlay) && variants.TryGetValue(overlay, out var variant))
                {
                    variant(c, m);
                    return;
                }
                if (!Functions.ContainsKey(address))
                    throw new RunEnded($"call to 0x{address:X8} in the overlay region at {region}, which holds " +
                        $"{(overlay ?? "no overlay named")}; the variants there: {string.Join(", ", variants.Keys)}");
            }
            if (!Functions.TryGetValue(address, out var function))
                throw new RunEnded($"call to 0x{address:X8}: no function answers that address");
            function(c, m);
        }
    }
}
