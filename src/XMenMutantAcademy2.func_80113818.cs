/*
 * Drives a timed sequence for one slot, using the same flag and counter bytes at
 * 0x80115200/0x80115202 + index (A3) as func_801137C4. Nothing happens while the flag is zero.
 * When the counter is zero, a start-up step runs: func_8011360C, then func_8007FB10 on the
 * 1620-byte record for the slot, whose result buffer at 0x80115210 feeds func_80113A64 and
 * func_801131D0. When the counter equals A2, the record is reset and the flag is cleared. The
 * counter is then incremented on every active call.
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
    public static void func_80113818(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113818u);
        addiu(ref c.SP, c.SP, -0x30);
        sw(ref m, c.S1, 0x1cU, c.SP);
        // A0 and A1 are parked in V1 and T0 because A0..A2 are reloaded for func_8011360C. A2 and
        // A3 survive calls in S3 and S1.
        addu(ref c.V1, c.A0, c.Zero);
        addu(ref c.T0, c.A1, c.Zero);
        sw(ref m, c.S3, 0x24U, c.SP);
        sw(ref m, c.S2, 0x20U, c.SP);
        c.V0 = 0x80110000u;
        addiu(ref c.V0, c.V0, 0x5200);
        addu(ref c.V0, c.A3, c.V0);
        sw(ref m, c.RA, 0x28U, c.SP);
        sw(ref m, c.S0, 0x18U, c.SP);
        c.V0 = (uint)m.ReadU8((uint)(c.V0 + 0U));
        addu(ref c.S1, c.A3, c.Zero);
        // A zero flag skips straight to the epilogue, so the counter is not touched.
        if (c.V0 == 0)
        {
            addu(ref c.S3, c.A2, c.Zero);
        }
        else
        {
            addu(ref c.S3, c.A2, c.Zero);
            c.V0 = 0x80110000u;
            addiu(ref c.V0, c.V0, 0x5202);
            addu(ref c.S2, c.A3, c.V0);
            c.V0 = (uint)m.ReadU8((uint)(c.S2 + 0U));
            // A non-zero count skips the start-up calls and goes straight to the end-of-sequence
            // test.
            if (c.V0 != 0)
            {
                addu(ref c.A0, c.A3, c.Zero);
            }
            else
            {
                // The call gets the slot index in A0 and the caller's original A0 and A1 in A1 and
                // A2.
                addu(ref c.A0, c.A3, c.Zero);
                addu(ref c.A1, c.V1, c.Zero);
                addu(ref c.A2, c.T0, c.Zero);
                c.RA = 0x80113880u;
                func_8011360C(c, m);
                // This computes index*1620 by shifts: 8i-i = 7i, then 28i, then 27i, then
                // 27i*16-27i = 405i, then *4 = 1620i. Slot 1 therefore points at 0x800AD984 + 1620
                // = 0x800ADFD8.
                sll(ref c.V0, c.S1, 3);
                subu(ref c.V0, c.V0, c.S1);
                sll(ref c.V0, c.V0, 2);
                subu(ref c.V0, c.V0, c.S1);
                sll(ref c.V1, c.V0, 4);
                subu(ref c.V1, c.V1, c.V0);
                sll(ref c.V1, c.V1, 2);
                c.A0 = 0x800B0000u;
                addiu(ref c.A0, c.A0, -9852);
                addu(ref c.A0, c.V1, c.A0);
                c.S0 = 0x80110000u;
                addiu(ref c.S0, c.S0, 0x5210);
                addu(ref c.A1, c.S0, c.Zero);
                c.V1 = 0x800D0000u;
                addiu(ref c.V1, c.V1, 0x61f0);
                // The third argument comes from a table at 0x800D61F0 with 80-byte rows per slot.
                // Offset 28 selects the eighth word of the row. func_80113DFC reads other words of
                // the same rows.
                sll(ref c.V0, c.S1, 2);
                addu(ref c.V0, c.V0, c.S1);
                sll(ref c.V0, c.V0, 4);
                addu(ref c.V0, c.V0, c.V1);
                // Stack slots 0x10 and 0x14 are the fifth and sixth arguments. Both are zero here.
                sw(ref m, c.Zero, 0x10U, c.SP);
                sw(ref m, c.Zero, 0x14U, c.SP);
                c.A2 = m.ReadU32((uint)(c.V0 + 28));
                addu(ref c.A3, c.Zero, c.Zero);
                c.RA = 0x801138e0u;
                func_8007FB10(c, m);
                // The three signed halfwords at 0x80115218, 0x8011521A and 0x8011521C sit at
                // offsets 8, 10 and 12 of the buffer that was just passed to func_8007FB10.
                c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 8));
                c.A1 = (uint)(short)m.ReadU16((uint)(c.S0 + 10));
                c.A2 = (uint)(short)m.ReadU16((uint)(c.S0 + 12));
                addu(ref c.A3, c.Zero, c.Zero);
                c.RA = 0x801138f4u;
                func_80113A64(c, m);
                c.A1 = (uint)(short)m.ReadU16((uint)(c.S0 + 8));
                c.A2 = (uint)(short)m.ReadU16((uint)(c.S0 + 10));
                c.A3 = (uint)(short)m.ReadU16((uint)(c.S0 + 12));
                // SP+64 is 16 bytes above the caller's stack pointer, the fifth-argument slot
                // under the O32 convention, so func_801131D0 receives this method's fifth
                // argument.
                c.A0 = m.ReadU32((uint)(c.SP + 64));
                c.RA = 0x8011390cu;
                func_801131D0(c, m);
                // The count is read back from memory instead of reusing the zero, so the test
                // below sees the byte as it stands after the three calls. With A2 = 0 the reset
                // can follow in the same call.
                c.V0 = (uint)m.ReadU8((uint)(c.S2 + 0));
            }
            // Only a count equal to the caller's A2 reaches the reset branch.
            if (c.S3 != c.V0)
            {
                c.V1 = 0x80110000u;
            }
            else
            {
                c.V1 = 0x80110000u;
                c.V0 = 0x800B0000u;
                addiu(ref c.S0, c.V0, -11472);
                addiu(ref c.V1, c.S1, 0x1);
                sll(ref c.V0, c.V1, 3);
                subu(ref c.V0, c.V0, c.V1);
                sll(ref c.V0, c.V0, 2);
                subu(ref c.V0, c.V0, c.V1);
                sll(ref c.V1, c.V0, 4);
                subu(ref c.V1, c.V1, c.V0);
                sll(ref c.V1, c.V1, 2);
                // 0x800AD330 + (index+1)*1620 equals 0x800AD984 + index*1620, so this is the same
                // record that func_8007FB10 received.
                addu(ref c.A1, c.V1, c.S0);
                c.V1 = m.ReadU32((uint)(c.A1 + 52));
                c.V0 = 0x480;
                // A word of 0x480 at +52 adds 0x800 to the halfword at +16, modulo 0x1000.
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x484;
                }
                else
                {
                    c.V0 = 0x484;
                    // The halfword is read signed, so 0x300 becomes 0xB00, 0xA00 becomes 0x200,
                    // and 0xF800 (-2048) becomes 0.
                    c.V0 = unchecked((uint)(int)(short)m.ReadU16((uint)(c.A1 + 16)));
                    addiu(ref c.V0, c.V0, 0x800);
                    andi(ref c.V0, c.V0, 0xfff);
                    sh(ref m, c.V0, 0x10U, c.A1);
                    c.V1 = m.ReadU32((uint)(c.A1 + 52));
                    c.V0 = 0x484;
                }
                // Byte +0x58D is cleared on both paths. Only a word of 0x484 sets +0x41C to 4 and
                // runs the two calls. Any other value zeroes +0x41C.
                if (c.V1 != c.V0)
                {
                    sb(ref m, 0x0, 0x58dU, c.A1);
                    sh(ref m, 0x0, 0x41cU, c.A1);
                    c.A0 = 0x800B0000u;
                }
                else
                {
                    sb(ref m, 0x0, 0x58dU, c.A1);
                    c.A0 = 0x1;
                    // A bit mask of the slot for func_8003A64C, for example slot 1 gives 2.
                    c.A0 <<= (int)(c.S1 & 0x1F);
                    c.V0 = 0x4;
                    sh(ref m, c.V0, 0x41cU, c.A1);
                    c.V0 = 0x10;
                    sw(ref m, c.V0, 0x90U, c.A1);
                    c.V0 = 0x14;
                    sh(ref m, 0x0, 0x22U, c.A1);
                    sh(ref m, c.V0, 0x452U, c.A1);
                    c.RA = 0x801139a4u;
                    func_8003A64C(c, m);
                    sll(ref c.V0, c.S1, 3);
                    subu(ref c.V0, c.V0, c.S1);
                    sll(ref c.V0, c.V0, 2);
                    subu(ref c.V0, c.V0, c.S1);
                    sll(ref c.A0, c.V0, 4);
                    subu(ref c.A0, c.A0, c.V0);
                    sll(ref c.A0, c.A0, 2);
                    // idx*1620 + 0x800AD330 + 0x654 is again the slot's record, passed to
                    // func_80036D6C.
                    addiu(ref c.V0, c.S0, 0x654);
                    addu(ref c.A0, c.A0, c.V0);
                    c.RA = 0x801139ccu;
                    func_80036D6C(c, m);
                    c.A0 = 0x800B0000u;
                }
                addiu(ref c.A0, c.A0, -11472);
                addiu(ref c.V1, c.S1, 0x1);
                sll(ref c.V0, c.V1, 3);
                subu(ref c.V0, c.V0, c.V1);
                sll(ref c.V0, c.V0, 2);
                subu(ref c.V0, c.V0, c.V1);
                sll(ref c.V1, c.V0, 4);
                subu(ref c.V1, c.V1, c.V0);
                sll(ref c.V1, c.V1, 2);
                addu(ref c.V1, c.V1, c.A0);
                c.V0 = 0x80110000u;
                addiu(ref c.V0, c.V0, 0x5202);
                addu(ref c.V0, c.S1, c.V0);
                sb(ref m, 0x0, 0x591U, c.V1);
                sb(ref m, 0x0, 0x586U, c.V1);
                // Both the counter and the flag are cleared. The shared increment below then
                // leaves the counter at 1, but the zero flag makes later calls return at once.
                sb(ref m, 0x0, 0x0U, c.V0);
                c.V0 = 0x80110000u;
                addiu(ref c.V0, c.V0, 0x5200);
                addu(ref c.V0, c.S1, c.V0);
                sb(ref m, 0x0, 0x0U, c.V0);
                c.V1 = 0x80110000u;
            }
            // The shared increment runs on every path that found the flag set. For example, with
            // A2 = 3 the counts 0 (start-up), 1 and 2 just advance, and at 3 the reset runs.
            addiu(ref c.V1, c.V1, 0x5202);
            addu(ref c.V1, c.S1, c.V1);
            c.V0 = (uint)m.ReadU8((uint)(c.V1 + 0));
            addiu(ref c.V0, c.V0, 0x1);
            sb(ref m, c.V0, 0x0U, c.V1);
        }
        c.RA = m.ReadU32((uint)(c.SP + 40));
        c.S3 = m.ReadU32((uint)(c.SP + 36));
        c.S2 = m.ReadU32((uint)(c.SP + 32));
        c.S1 = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        addiu(ref c.SP, c.SP, 0x30);
    }

}
