/*
 * Two routines share one shape: each uses S1 to find a 1620-byte record in a table and compares
 * the word at offset 48 of that record with a state code, 2 in call_801130AC and 6 in
 * call_8011319C. On a match, func_80064470 is called with S1, and its result is kept in S0. S0 and
 * S1 are then passed as the first two arguments to a fixed chain of calls, which differ only in
 * their constant arguments. Both routines finish by restoring S0, S1 and RA from a 56-byte stack
 * frame and releasing it, and call_80113290 does only that restore.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Helpers;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Runs the setup chain only when the record's state word is 2. Otherwise it goes straight to
    /// the frame restore.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801130AC(CpuContext c, IMemory m) 
    {
        CallRing.Enter(0x801130AC);
        // The two steps give a table base of 0x800AD330 (0x800B0000 minus 0x2CD0).
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472;
        // The shift-and-subtract steps scale S1+1 by 7, then 27, then 405, then 1620. For S1=0 the
        // record starts at 0x800AD984, and the state word is read from 0x800AD9B4.
        c.V0 = c.S1 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 2;
        if (c.V1 == c.V0)
        {
            c.A0 = c.S1;
            c.RA = 0x801130F0;
            func_80064470(c, m);
            // S0 is overwritten here. The caller's value comes back from the stack at SP+40 in the
            // restore below.
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 8;
            c.RA = 0x80113104;
            func_80064538(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 25;
            c.RA = 0x80113114;
            func_80064588(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 1;
            c.RA = 0x80113124;
            func_800645E8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0;
            c.RA = 0x80113134;
            func_80064638(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0;
            c.RA = 0x80113144;
            func_80064688(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 164;
            c.A3 = c.A2;
            c.V0 = c.A2;
            // Under the MIPS o32 convention, arguments after A0–A3 start at SP+16. So
            // func_800646D8 receives 164 as its third, fourth and fifth arguments, followed by
            // three zeros.
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0);
            m.WriteU32(c.SP + 24, 0);
            m.WriteU32(c.SP + 28, 0);
            c.RA = 0x8011316C;
            func_800646D8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 12;
            c.A3 = 0;
            c.V0 = 13;
            m.WriteU32(c.SP + 24, c.V0);
            // Read as a signed 32-bit value, 0xFFFFFF06 is -250. It goes in the eighth argument
            // slot, at SP+28.
            c.V0 = 0xFFFFFF06;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            m.WriteU32(c.SP + 28, c.V0);
            m.WriteU32(c.SP + 32, 0);
            m.WriteU32(c.SP + 36, 0);
            // 0x80113290 is the entry of call_80113290, which performs the same restore as the
            // lines below.
            c.RA = 0x80113290;
            func_80064764(c, m);
        }
        // This expects the 56-byte frame to be in place already, with S0, S1 and RA saved at
        // SP+40, SP+44 and SP+48. Both the matched and unmatched paths end here.
        c.RA = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 56;
    }

    /// <summary>
    /// Same flow as call_801130AC, but it checks for state 6 and uses different constants: 7, 10
    /// and 2 in A2, 3 at SP+24, and 75 at SP+32 instead of a value at SP+28.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8011319C(CpuContext c, IMemory m) 
    {
        CallRing.Enter(0x8011319C);
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472;
        c.V0 = c.S1 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 6;
        if (c.V1 == c.V0)
        {
            c.A0 = c.S1;
            c.RA = 0x801131E0;
            func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 7;
            c.RA = 0x801131F4;
            func_80064538(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 25;
            c.RA = 0x80113204;
            func_80064588(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 1;
            c.RA = 0x80113214;
            func_800645E8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0;
            c.RA = 0x80113224;
            func_80064638(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 10;
            c.RA = 0x80113234;
            func_80064688(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 164;
            c.A3 = c.A2;
            c.V0 = c.A2;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0);
            m.WriteU32(c.SP + 24, 0);
            m.WriteU32(c.SP + 28, 0);
            c.RA = 0x8011325C;
            func_800646D8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 2;
            c.A3 = 0;
            c.V0 = 3;
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = 0x0000004B;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            m.WriteU32(c.SP + 28, 0);
            m.WriteU32(c.SP + 32, c.V0);
            m.WriteU32(c.SP + 36, 0);
            c.RA = 0x80113290;
            func_80064764(c, m);
        }
        c.RA = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 56;
    }

    /// <summary>
    /// Only the shared frame restore: it reloads RA, S1 and S0 and pops 56 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80113290(CpuContext c, IMemory m) 
    {
        CallRing.Enter(0x80113290);
        c.RA = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 56;
    }
}
