/*
 * Performs 35 sign-extended byte reads from 0x7F94, 0x7F9C and 0x7FA0 into S0, then passes control
 * to 0x8010B6C0 through Dispatcher.Call. Each read replaces the one before, so only the last
 * value, from 0x7F94, is in S0 when the call is made. The method sets up no stack frame and saves
 * no registers.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;


namespace Recompiled;
#pragma warning disable CS0219

public static partial class XMenMutantAcademy2 {
    // ptr_8010B630 (VRAM 0x8010B630)
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8010B630(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B630u);
        // S0 is changed here without being saved first, so the new value is what 0x8010B6C0 sees.
        c.S0 = (uint)(sbyte)m.ReadU8(0x7F94);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7F9C);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7F94);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7F94);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7F94);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7FA0);
        c.S0 = (uint)(sbyte)m.ReadU8(0x7F94);
        // Execution continues at 0x8010B6C0 with the same context and memory. Nothing follows in
        // this method, so it returns as soon as that call returns.
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010B6C0u);
    }
}
