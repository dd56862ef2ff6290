/*
 * Calls func_80114484 once with the incoming arguments. It then makes exactly three calls to
 * func_8005ED54, each with the same first three values, three new 12-bit values taken from
 * func_8003246C, and a constant 1.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Helpers.CpuArithmetic;
using static RecompOne.Runtime.Helpers.Floating;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113A64(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113a64u);
        addiu(ref c.SP, c.SP, -0x40);
        sw(ref m, c.S3, 0x2cU, c.SP);
        // The incoming A0..A2 are copied into S3..S5, because every call may overwrite the
        // argument registers and the loop must pass the same three values each time.
        addu(ref c.S3, c.A0, c.Zero);
        sw(ref m, c.S4, 0x30U, c.SP);
        addu(ref c.S4, c.A1, c.Zero);
        sw(ref m, c.S5, 0x34U, c.SP);
        addu(ref c.S5, c.A2, c.Zero);
        sw(ref m, c.RA, 0x3cU, c.SP);
        sw(ref m, c.S6, 0x38U, c.SP);
        sw(ref m, c.S2, 0x28U, c.SP);
        sw(ref m, c.S1, 0x24U, c.SP);
        sw(ref m, c.S0, 0x20U, c.SP);
        c.RA = 0x80113a98u;
        func_80114484(c, m);
        addiu(ref c.S2, c.Zero, 0x0);
        addiu(ref c.S6, c.Zero, 0x1);
        do
        {
            // S2 is raised before the test, so the body runs for S2 = 1, 2 and 3 and then stops.
            addiu(ref c.S2, c.S2, 0x1);
            c.RA = 0x80113aa8u;
            func_8003246C(c, m);
            // Masking with 0xFFF keeps each value in 0..4095. The first goes in A3 and the next
            // two in the fifth and sixth argument slots.
            andi(ref c.S1, c.V0, 0xfff);
            c.RA = 0x80113ab0u;
            func_8003246C(c, m);
            andi(ref c.S0, c.V0, 0xfff);
            c.RA = 0x80113ab8u;
            func_8003246C(c, m);
            addu(ref c.A0, c.S3, c.Zero);
            addu(ref c.A1, c.S4, c.Zero);
            addu(ref c.A2, c.S5, c.Zero);
            addu(ref c.A3, c.S1, c.Zero);
            andi(ref c.V0, c.V0, 0xfff);
            sw(ref m, c.S0, 0x10U, c.SP);
            sw(ref m, c.V0, 0x14U, c.SP);
            // The constant 1 is the seventh argument, in stack slot 0x18.
            sw(ref m, c.S6, 0x18U, c.SP);
            c.RA = 0x80113adcu;
            func_8005ED54(c, m);
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
        } while (c.V0 != 0U);
        c.RA = m.ReadU32((uint)(c.SP + 60));
        c.S6 = m.ReadU32((uint)(c.SP + 56));
        c.S5 = m.ReadU32((uint)(c.SP + 52));
        c.S4 = m.ReadU32((uint)(c.SP + 48));
        c.S3 = m.ReadU32((uint)(c.SP + 44));
        c.S2 = m.ReadU32((uint)(c.SP + 40));
        c.S1 = m.ReadU32((uint)(c.SP + 36));
        c.S0 = m.ReadU32((uint)(c.SP + 32));
        addiu(ref c.SP, c.SP, 0x40);
    }

}
