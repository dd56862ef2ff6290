/*
 * Runs a set of per-call routines that work on a CpuContext and IMemory. They follow MIPS-style
 * conventions: A0–A3 carry arguments, a fifth argument sits at the caller's SP+16, V0 returns
 * results, and RA plus any S registers used are saved in a c.SP frame and restored before return.
 * Several routines spawn effects when low bits of the shared word at 0x800B0000 - 20684 are zero.
 * Two routines push a stack buffer through table indices rooted at 0x800B0000 - 11472. The rest
 * allocate, advance and retire entries in a 100-slot table of 10-byte records at 0x800D0000 +
 * 30840.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Tries up to three independent spawns. Each one gets a handle from func_80023D28 (id in A0,
    /// A1 = 0), configures it through func_800680D0 and func_80067F80, then hands it to
    /// func_80066E3C. The triggers are: low 6 bits of a func_8003246C result are zero; low 6 bits
    /// of the shared word are zero; low 8 bits of another func_8003246C result are zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800283F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800283F4u);
        // RA and S0 go into the 24-byte frame because every call overwrites RA and S0 carries the
        // handle across calls.
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 20u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x80028404u; func_8003246C(c, m);
        c.V0 = c.V0 & 63u;
        if (c.V0 == 0u)
        {
            c.A0 = 341u;
            c.A1 = 0u;
            c.RA = 0x8002841Cu; func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x80028424u; func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 = c.V0 & 7u;
            // Masking with 7 and adding 17 gives a value from 17 to 24.
            c.A1 = c.V0 + 17u;
            c.RA = 0x80028434u; func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 8u;
            c.A2 = c.A1;
            c.RA = 0x80028444u; func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x8002844Cu; func_80066E3C(c, m);
        }
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20684u);
        c.V0 = c.V0 & 63u;
        if (c.V0 != 0u)
        {
            c.A0 = 341u;
        }
        else
        {
            c.A0 = 341u;
            c.A1 = 0u;
            c.RA = 0x8002846Cu; func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x80028474u; func_8003246C(c, m);
            c.V1 = 0x66660000u;
            c.V1 = c.V1 | 0x6667u;
            // Multiplying by 0x66666667, shifting HI right by 1 and subtracting the sign bit is
            // signed division by 5, truncated toward zero; V0 minus 5q is then the remainder.
            // Example: 23 gives q = 4, remainder 3, so A1 = 13. A non-negative value gives 10 to
            // 14 and a negative value gives 6 to 10.
            c.LO = (uint)((long)(int)c.V0 * (long)(int)c.V1); c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.V1) >> 32);
            c.A0 = c.S0;
            c.V1 = (uint)((int)c.V0 >> 31);
            c.A3 = c.HI;
            c.A1 = (uint)((int)c.A3 >> 1);
            c.A1 = c.A1 - c.V1;
            c.V1 = c.A1 << 2;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + 10u;
            c.A1 = c.V0 & 0xffffu;
            c.RA = 0x800284ACu; func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = c.A1;
            c.RA = 0x800284BCu; func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x800284C4u; func_80066E3C(c, m);
        }
        c.RA = 0x800284CCu; func_8003246C(c, m);
        c.V0 = c.V0 & 255u;
        if (c.V0 == 0u)
        {
            c.RA = 0x800284E0u; func_8003246C(c, m);
            // An odd result selects id 340; an even result selects 339.
            c.V0 = c.V0 & 1u;
            if (c.V0 != 0u)
            {
                c.A0 = 340u;
            }
            else
            {
                c.A0 = 340u;
                c.A0 = 339u;
            }
            c.A1 = 0u;
            c.RA = 0x800284F8u; func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 20u;
            c.RA = 0x80028508u; func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 30u;
            c.A2 = c.A1;
            c.RA = 0x80028518u; func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80028520u; func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// Computes the shared word divided by 11 (signed) using 0x2E8BA2E9. When the word is an exact
    /// multiple of 11 it calls func_80027F90. When the word at 0x800B0000 - 22368 is zero it calls
    /// func_80028178. It then calls func_800283F4 unconditionally. Example: 33 gives q = 3 and 11q
    /// = 33, so the call runs; 34 also gives 33, so it is skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80028530(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80028530u);
        c.V0 = 0x2e8b0000u;
        c.A0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.A0 - 20684u);
        c.V0 = c.V0 | 0xa2e9u;
        c.LO = (uint)((long)(int)c.A0 * (long)(int)c.V0); c.HI = (uint)(((long)(int)c.A0 * (long)(int)c.V0) >> 32);
        c.SP = c.SP - 24u;
        c.V0 = (uint)((int)c.A0 >> 31);
        c.A1 = c.HI;
        c.V1 = (uint)((int)c.A1 >> 1);
        c.V1 = c.V1 - c.V0;
        // ((q << 1) + q) << 2, minus q, equals 11q.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        if (c.A0 != c.V0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 0x80028578u; func_80027F90(c, m);
        }
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 22368u);
        if (c.V0 == 0u)
        {
            c.RA = 0x80028594u; func_80028178(c, m);
        }
        c.RA = 0x8002859Cu; func_800283F4(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// Lowers the word at GP+852 by 900 when the shared word is even and raises it by 2000 when it
    /// is odd, wrapping as unsigned. It then passes the SP+16 buffer to func_8006EDC8 three times,
    /// with indices 8, 11 and 13. Between calls only the halfwords at buffer offsets 14 and 18
    /// (zero) and 16 are set here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800285AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800285ACu);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20684u);
        c.SP = c.SP - 88u;
        m.WriteU32(c.SP + 84u, c.RA);
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 80u, c.S0);
            c.V0 = m.ReadU32(c.GP + 852u);
            c.V0 = c.V0 - 900u;
        }
        else
        {
            m.WriteU32(c.SP + 80u, c.S0);
            c.V0 = m.ReadU32(c.GP + 852u);
            c.V0 = c.V0 + 2000u;
        }
        m.WriteU32(c.GP + 852u, c.V0);
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 11472u;
        c.A0 = c.S0;
        c.A1 = c.SP + 16u;
        // The halfword is read after the updated word is stored, so it reflects this call's
        // adjustment.
        c.V0 = (uint)m.ReadU16(c.GP + 852u);
        c.A2 = 8u;
        // Offset 16 takes v, then v + 500, then -v. Example: v = 1000 gives 1000, 1500, then
        // 0xFC18.
        m.WriteU16(c.SP + 30u, (ushort)0u);
        m.WriteU16(c.SP + 34u, (ushort)0u);
        m.WriteU16(c.SP + 32u, (ushort)c.V0);
        c.RA = 0x8002860Cu; func_8006EDC8(c, m);
        c.A0 = c.S0;
        c.A1 = c.SP + 16u;
        c.V0 = (uint)m.ReadU16(c.GP + 852u);
        c.A2 = 11u;
        c.V0 = c.V0 + 500u;
        m.WriteU16(c.SP + 32u, (ushort)c.V0);
        c.RA = 0x80028628u; func_8006EDC8(c, m);
        c.A0 = c.S0;
        c.A1 = c.SP + 16u;
        c.V0 = (uint)m.ReadU16(c.GP + 852u);
        c.A2 = 13u;
        c.V0 = 0u - c.V0;
        m.WriteU16(c.SP + 32u, (ushort)c.V0);
        c.RA = 0x80028644u; func_8006EDC8(c, m);
        c.RA = m.ReadU32(c.SP + 84u);
        c.S0 = m.ReadU32(c.SP + 80u);
        c.SP = c.SP + 88u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80028654(CpuContext c, IMemory m)
    {
        // Only records the entry with CallRing; no registers or memory change.
        CallRing.Enter(0x80028654u);
    }
    /// <summary>
    /// Steps the GP+868 counter by 2 and feeds the SP+24 buffer to func_8006EDC8 for indices 0–7
    /// and then 5 again. It then moves the word at GP+860 by the step held at GP+864, whose sign
    /// follows the GP+856 flag, and calls func_8007FB10. After clamping the buffer copy and
    /// updating the flag, it repeats the index pass with func_8006ECD8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002865C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002865Cu);
        // The buffer takes the value from before the +2, and the reset only matches exactly
        // 0x1000, so an odd starting value would step past it.
        c.V0 = (uint)m.ReadU16(c.GP + 868u);
        c.V1 = m.ReadU32(c.GP + 868u);
        c.SP = c.SP - 104u;
        m.WriteU32(c.SP + 96u, c.RA);
        m.WriteU32(c.SP + 92u, c.S1);
        m.WriteU32(c.SP + 88u, c.S0);
        m.WriteU16(c.SP + 38u, (ushort)0u);
        m.WriteU16(c.SP + 42u, (ushort)0u);
        c.V1 = c.V1 + 2u;
        m.WriteU16(c.SP + 40u, (ushort)c.V0);
        c.V0 = 0x1000u;
        m.WriteU32(c.GP + 868u, c.V1);
        if (c.V1 != c.V0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            m.WriteU32(c.GP + 868u, 0u);
        }
        c.S1 = 0x800B0000u;
        c.A0 = c.S1 - 11472u;
        // A0 is reloaded on every pass because callees may overwrite argument registers; S1 keeps
        // the base because it is callee-saved.
        while (true)
        {
            c.A1 = c.SP + 24u;
            c.A2 = c.S0;
            c.RA = 0x800286ACu; func_8006EDC8(c, m);
            c.S0 = c.S0 + 1u;
            c.V0 = (uint)((int)c.S0 < 8 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 = c.S1 - 11472u;
        }
        c.A0 = c.S1 - 11472u;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.A1 = c.SP + 24u;
        // Index 5 is processed a second time after the loop.
        c.A2 = 5u;
        c.RA = 0x800286D0u; func_8006EDC8(c, m);
        // A zero flag adds 1 to the step; a set flag subtracts 1. The step is then added to
        // GP+860. Example: flag 0, step 3, value 40 gives step 4 and value 44.
        c.V0 = m.ReadU32(c.GP + 856u);
        if (c.V0 == 0u)
        {
            c.V0 = m.ReadU32(c.GP + 864u);
            c.V0 = c.V0 + 1u;
        }
        else
        {
            c.V0 = m.ReadU32(c.GP + 864u);
            c.V0 = c.V0 - 1u;
        }
        m.WriteU32(c.GP + 864u, c.V0);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.A1 = c.SP + 24u;
        c.A2 = 0u;
        c.V0 = m.ReadU32(c.GP + 860u);
        c.V1 = m.ReadU32(c.GP + 864u);
        // SP+16 and SP+20 are the fifth and sixth arguments to func_8007FB10; they are zero, as
        // are A2 and A3.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.GP + 860u, c.V0);
        c.A3 = c.A2;
        c.RA = 0x8002872Cu; func_8007FB10(c, m);
        // Only the 16-bit copy at SP+34 is clamped to ±500 (0xfffffe0c is -500). GP+860 keeps its
        // value, but the step is zeroed whenever a clamp applies.
        c.V0 = (uint)m.ReadU16(c.GP + 860u);
        m.WriteU16(c.SP + 34u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 501 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = 500u;
        }
        else
        {
            c.V0 = 500u;
            m.WriteU32(c.GP + 864u, 0u);
            m.WriteU16(c.SP + 34u, (ushort)c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16(c.SP + 34u);
        c.V0 = (uint)((int)c.V0 < -500 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0xfffffe0cu;
        }
        else
        {
            c.V0 = 0xfffffe0cu;
            m.WriteU32(c.GP + 864u, 0u);
            m.WriteU16(c.SP + 34u, (ushort)c.V0);
        }
        // A copy above 50 sets the flag, so the step then falls by 1 per call. A copy below -50
        // clears it. Values from -50 to 50 leave the flag unchanged.
        c.V1 = (uint)(short)m.ReadU16(c.SP + 34u);
        c.V0 = (uint)((int)c.V1 < 51 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = (uint)((int)c.V1 < -50 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.S0 = 0u;
            }
            else
            {
                c.S0 = 0u;
                m.WriteU32(c.GP + 856u, 0u);
            }
        }
        else
        {
            c.V0 = (uint)((int)c.V1 < -50 ? 1 : 0);
            c.V0 = 1u;
            m.WriteU32(c.GP + 856u, c.V0);
            c.S0 = 0u;
        }
        // The second pass sees the same buffer, including the clamped value.
        c.S1 = 0x800B0000u;
        c.A0 = c.S1 - 11472u;
        while (true)
        {
            c.A1 = c.SP + 24u;
            c.A2 = c.S0;
            c.RA = 0x800287B4u; func_8006ECD8(c, m);
            c.S0 = c.S0 + 1u;
            c.V0 = (uint)((int)c.S0 < 8 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 = c.S1 - 11472u;
        }
        c.A0 = c.S1 - 11472u;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.A1 = c.SP + 24u;
        c.A2 = 5u;
        c.RA = 0x800287D8u; func_8006ECD8(c, m);
        c.RA = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 104u;
    }
    /// <summary>
    /// Manages a handle at GP+876 (-1 means none), a count at GP+872 and a limit at GP+3188. While
    /// a handle is held, each call increments the count. During the final 30 counts it passes 10 -
    /// (count - (limit - 30)) / 3 as A1 and A2 to func_80067F80. The handle is dropped once the
    /// count passes the limit. Then come the two 1-in-64 spawns as in func_800283F4 with id 344,
    /// and, when the low 11 bits of the shared word are zero, a new handle from func_800675A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800287EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800287ECu);
        c.A0 = m.ReadU32(c.GP + 876u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, c.S0);
        c.S0 = 0xffffffffu;
        if (c.A0 == c.S0)
        {
            m.WriteU32(c.SP + 28u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 28u, c.RA);
            c.A1 = m.ReadU32(c.GP + 872u);
            c.A2 = m.ReadU32(c.GP + 3188u);
            c.V1 = c.A1 + 1u;
            c.V0 = c.A2 - 30u;
            // Tests limit - 30 < new count. Example: limit 130 and old count 105 give new count
            // 106 and V0 = 105 + 31 - 130 = 6. Dividing by 3 via 0x55555556 gives 2, so A1 = 8. At
            // new count 130 the result is 0.
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            m.WriteU32(c.GP + 872u, c.V1);
            if (c.V0 == 0u)
            {
                c.V1 = 0x55550000u;
            }
            else
            {
                c.V1 = 0x55550000u;
                c.V1 = c.V1 | 0x5556u;
                c.V0 = c.A1 + 31u;
                c.V0 = c.V0 - c.A2;
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.V1); c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.V1) >> 32);
                c.V0 = (uint)((int)c.V0 >> 31);
                c.A1 = 0xau;
                c.T0 = c.HI;
                c.V0 = c.T0 - c.V0;
                c.A1 = c.A1 - c.V0;
                // The result is sign-extended from 16 bits before being passed on.
                c.A1 = c.A1 << 16;
                c.A1 = (uint)((int)c.A1 >> 16);
                c.A2 = c.A1;
                c.RA = 0x80028858u; func_80067F80(c, m);
            }
            c.V1 = m.ReadU32(c.GP + 872u);
            c.V0 = m.ReadU32(c.GP + 3188u);
            // The comparison uses the stored count, so the handle becomes -1 on the call where the
            // count first exceeds the limit.
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0u)
            {
                m.WriteU32(c.GP + 876u, c.S0);
            }
        }
        c.RA = 0x8002887Cu; func_8003246C(c, m);
        c.V0 = c.V0 & 63u;
        if (c.V0 == 0u)
        {
            c.A0 = 344u;
            c.A1 = 0u;
            c.RA = 0x80028894u; func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x8002889Cu; func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 = c.V0 & 7u;
            c.A1 = c.V0 + 17u;
            c.RA = 0x800288ACu; func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 8u;
            c.A2 = c.A1;
            c.RA = 0x800288BCu; func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x800288C4u; func_80066E3C(c, m);
        }
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20684u);
        c.V0 = c.V0 & 63u;
        if (c.V0 == 0u)
        {
            c.A0 = 344u;
            c.A1 = 0u;
            c.RA = 0x800288E8u; func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x800288F0u; func_8003246C(c, m);
            c.V1 = 0x66660000u;
            c.V1 = c.V1 | 0x6667u;
            c.LO = (uint)((long)(int)c.V0 * (long)(int)c.V1); c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.V1) >> 32);
            c.A0 = c.S0;
            c.V1 = (uint)((int)c.V0 >> 31);
            c.T0 = c.HI;
            c.A1 = (uint)((int)c.T0 >> 1);
            c.A1 = c.A1 - c.V1;
            c.V1 = c.A1 << 2;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + 10u;
            c.A1 = c.V0 & 0xffffu;
            c.RA = 0x80028928u; func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = c.A1;
            c.RA = 0x80028938u; func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80028940u; func_80066E3C(c, m);
        }
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20684u);
        c.V0 = c.V0 & 0x7ffu;
        if (c.V0 == 0u)
        {
            c.RA = 0x80028960u; func_8003246C(c, m);
            // Calls with A0 = 343, A1 = A2 = A3 = 30 and a fifth argument from 100 to 227, which
            // also becomes the new limit. The count is reset before the call, and the result
            // overwrites GP+876 whether or not a handle was already held.
            c.A0 = 343u;
            c.A1 = 0x1eu;
            c.A2 = c.A1;
            c.V0 = c.V0 & 0x7fu;
            c.V0 = c.V0 + 0x64u;
            c.A3 = c.A1;
            m.WriteU32(c.GP + 3188u, c.V0);
            m.WriteU32(c.GP + 872u, 0u);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x80028988u; func_800675A0(c, m);
            m.WriteU32(c.GP + 876u, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    /// <summary>
    /// Scans the 100 entries and returns in V0 the index of the first one whose signed halfword at
    /// +8 is -1. It returns 0 when no entry matches. It touches only V0, V1, A0 and A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002899C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002899Cu);
        c.V1 = 0u;
        c.A1 = 0xffffffffu;
        c.V0 = 0x800D0000u;
        c.A0 = c.V0 + 30840u;
        while (true)
        {
            // Sign extension makes a stored 0xFFFF equal to A1's 0xffffffff.
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 8u);
            if (c.V0 == c.A1)
            {
                c.V0 = c.V1;
                return;
            }
            c.V0 = c.V1;
            c.V1 = c.V1 + 1u;
            c.V0 = (uint)((int)c.V1 < 100 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 = c.A0 + 10u;
        }
        c.A0 = c.A0 + 10u;
        c.V0 = 0u;
    }
    /// <summary>
    /// Writes 0xFFFF to halfword +8 of the entry at A0. This is the marker func_8002899C looks for,
    /// and func_80028A68 skips entries that carry it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800289DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800289DCu);
        c.V0 = 0xffffffffu;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
    }
    /// <summary>
    /// Fills the slot chosen by func_8002899C: +0 from A0, +2 from A1, +4 from A2, +8 from A3, +6
    /// from the fifth argument. Each is truncated to 16 bits, so an A3 of 0xFFFF leaves the slot
    /// still matching the unused marker.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800289E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800289E8u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 32u, c.S4);
        // The caller's SP+16 is SP+56 after this 40-byte frame.
        c.S4 = m.ReadU32(c.SP + 56u);
        m.WriteU32(c.SP + 16u, c.S0);
        // The arguments are moved to S registers because func_8002899C overwrites A0 and A1.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 36u, c.RA);
        c.S3 = c.A3;
        c.RA = 0x80028A1Cu; func_8002899C(c, m);
        // ((i << 2) + i) << 1 is i * 10. Example: index 3 gives byte offset 30.
        c.V1 = c.V0 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 30840u;
        c.V1 = c.V1 + c.V0;
        m.WriteU16(c.V1, (ushort)c.S0);
        m.WriteU16(c.V1 + 2u, (ushort)c.S1);
        m.WriteU16(c.V1 + 4u, (ushort)c.S2);
        m.WriteU16(c.V1 + 8u, (ushort)c.S3);
        m.WriteU16(c.V1 + 6u, (ushort)c.S4);
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
    /// <summary>
    /// Walks all 100 entries and skips those whose +8 field is -1. Each remaining entry either
    /// advances and is passed to func_8006D674, or is retired through func_800289DC. An entry
    /// advances only if its step at +6 is nonzero and its signed +0 is below 5000 before the
    /// addition. Example: +0 = 4990 and step 8 give 4998; the next call gives 5006; the call after
    /// that retires it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80028A68(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80028A68u);
        c.SP = c.SP - 136u;
        c.V0 = 0x800D0000u;
        m.WriteU32(c.SP + 116u, c.S1);
        c.S1 = c.V0 + 30840u;
        m.WriteU32(c.SP + 124u, c.S3);
        c.S3 = 0u;
        m.WriteU32(c.SP + 120u, c.S2);
        c.S2 = 0x40u;
        m.WriteU32(c.SP + 112u, c.S0);
        // S1 points at the entry and S0 at entry + 4, so S0 - 2, S0, S0 + 2 and S0 + 4 address
        // fields +2, +4, +6 and +8.
        c.S0 = c.S1 + 4u;
        m.WriteU32(c.SP + 128u, c.RA);
        while (true)
        {
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 4u);
            c.V0 = 0xffffffffu;
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 2u);
                c.A0 = (uint)m.ReadU16(c.S0 + 2u);
                bool active = false;
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.V1 = (uint)m.ReadU16(c.S1);
                    c.V0 = (uint)((int)c.V0 < 5000 ? 1 : 0);
                    active = c.V0 != 0u;
                    c.V0 = c.V1 + c.A0;
                }
                if (active)
                {
                    m.WriteU16(c.S1, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 2u);
                    c.V0 = c.V0 << 2;
                    // Four times the step is a multiple of 4 even after 16-bit truncation, so it
                    // can never equal 0xFFFF, and an advanced entry stays live until it is retired
                    // here.
                    m.WriteU16(c.S0 + 4u, (ushort)c.V0);
                    // SP+16 through SP+60 hold four triples: (e0, e2, e4), (e0, e2 + 15, e4), (e0
                    // - e8, e2, e4) and (e0 - e8, e2 + 15, e4). A0 points at them.
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0 - 2u);
                    m.WriteU32(c.SP + 20u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0);
                    m.WriteU32(c.SP + 24u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    m.WriteU32(c.SP + 28u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0 - 2u);
                    c.V0 = c.V0 + 15u;
                    m.WriteU32(c.SP + 32u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0);
                    m.WriteU32(c.SP + 36u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 4u);
                    c.V0 = c.V0 - c.V1;
                    m.WriteU32(c.SP + 40u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0 - 2u);
                    m.WriteU32(c.SP + 44u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0);
                    m.WriteU32(c.SP + 48u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 4u);
                    c.V0 = c.V0 - c.V1;
                    m.WriteU32(c.SP + 52u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0 - 2u);
                    c.A0 = c.SP + 16u;
                    c.V0 = c.V0 + 15u;
                    m.WriteU32(c.SP + 56u, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0);
                    // A1 points at a second block at SP+64: six words of 0x40 followed by six zero
                    // words.
                    c.A1 = c.SP + 64u;
                    m.WriteU32(c.SP + 64u, c.S2);
                    m.WriteU32(c.SP + 68u, c.S2);
                    m.WriteU32(c.SP + 72u, c.S2);
                    m.WriteU32(c.SP + 76u, c.S2);
                    m.WriteU32(c.SP + 60u, c.V0);
                    m.WriteU32(c.SP + 80u, c.S2);
                    m.WriteU32(c.SP + 84u, c.S2);
                    m.WriteU32(c.SP + 88u, 0u);
                    m.WriteU32(c.SP + 92u, 0u);
                    m.WriteU32(c.SP + 96u, 0u);
                    m.WriteU32(c.SP + 100u, 0u);
                    m.WriteU32(c.SP + 104u, 0u);
                    m.WriteU32(c.SP + 108u, 0u);
                    c.RA = 0x80028BC8u; func_8006D674(c, m);
                }
                else
                {
                    // Reached when the step is zero or +0 is 5000 or more; the entry's +8 field is
                    // set back to 0xFFFF.
                    c.A0 = c.S1;
                    c.RA = 0x80028AD0u; func_800289DC(c, m);
                }
            }
            c.S3 = c.S3 + 1u;
            c.S0 = c.S0 + 10u;
            c.V0 = (uint)((int)c.S3 < 100 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S1 = c.S1 + 10u;
        }
        c.S1 = c.S1 + 10u;
        c.RA = m.ReadU32(c.SP + 128u);
        c.S3 = m.ReadU32(c.SP + 124u);
        c.S2 = m.ReadU32(c.SP + 120u);
        c.S1 = m.ReadU32(c.SP + 116u);
        c.S0 = m.ReadU32(c.SP + 112u);
        c.SP = c.SP + 136u;
    }
}
