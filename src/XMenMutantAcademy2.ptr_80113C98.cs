/*
 * Per-call update for a record set up by func_80113B10, with A0 pointing at the record. Each call
 * sets the halfword at +0 to 0xFFFF and the bytes at +0x5ED and +0x620 to 1, and removes a quarter
 * of each of the halfwords at +0x4E2, +0x4E4 and +0x4E6. While +0x5EE is zero, it also runs
 * func_800566F8 and rebuilds the words at +0x614..+0x61C from the 1620-byte record indexed by
 * +0x5F2. Once +0x4E2 falls below 16, it clears +0x5EE and passes the halfword at +0x5F0 to
 * func_800573E8.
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
    public static void ptr_80113C98(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113c98u);
        addiu(ref c.SP, c.SP, -0x28);
        sw(ref m, c.S2, 0x20U, c.SP);
        // The record pointer is kept in S2 because every call below may overwrite A0.
        addu(ref c.S2, c.A0, c.Zero);
        sw(ref m, c.RA, 0x24U, c.SP);
        sw(ref m, c.S1, 0x1cU, c.SP);
        sw(ref m, c.S0, 0x18U, c.SP);
        c.V0 = (uint)m.ReadU16((uint)(c.S2 + 1518));
        if (c.V0 == 0)
        {
            // A0 still holds the record, so func_800566F8 gets the record and 0.
            addu(ref c.A1, c.Zero, c.Zero);
            c.RA = 0x80113cc8u;
            func_800566F8(c, m);
        }
        c.A0 = (uint)m.ReadU16((uint)(c.S2 + 1250));
        c.V1 = (uint)m.ReadU16((uint)(c.S2 + 1252));
        c.V0 = 0xffff;
        sh(ref m, c.V0, 0x0U, c.S2);
        c.V0 = 0x1;
        sb(ref m, c.V0, 0x5edU, c.S2);
        sb(ref m, c.V0, 0x620U, c.S2);
        // Shifting left by 16 and then arithmetically right by 18 is the signed halfword divided
        // by 4, rounding down. The new value is the old value minus that amount, so 0x80 (128)
        // becomes 96 and 54 becomes 41.
        c.V0 = c.A0 << 16;
        c.V0 = (uint)((int)c.V0 >> 18);
        subu(ref c.A0, c.A0, c.V0);
        c.V0 = c.V1 << 16;
        c.V0 = (uint)((int)c.V0 >> 18);
        sh(ref m, c.A0, 0x4e2U, c.S2);
        c.A0 = (uint)m.ReadU16((uint)(c.S2 + 1254));
        subu(ref c.V1, c.V1, c.V0);
        sh(ref m, c.V1, 0x4e4U, c.S2);
        // +0x5EE is read again after the possible func_800566F8 call, instead of reusing the first
        // result.
        c.V1 = (uint)m.ReadU16((uint)(c.S2 + 1518));
        c.V0 = c.A0 << 16;
        c.V0 = (uint)((int)c.V0 >> 18);
        subu(ref c.A0, c.A0, c.V0);
        if (c.V1 != 0)
        {
            sh(ref m, c.A0, 0x4e6U, c.S2);
        }
        else
        {
            sh(ref m, c.A0, 0x4e6U, c.S2);
            c.S1 = 0x80110000u;
            addiu(ref c.S1, c.S1, 0x5210);
            addu(ref c.A1, c.S1, c.Zero);
            // The arguments are the record, the 0x80115210 buffer, 0x1A and 0, with 500 and 0 in
            // the stack argument slots.
            c.A2 = 0x1a;
            c.V0 = 0x1f4;
            c.S0 = 0x800B0000u;
            addiu(ref c.S0, c.S0, -9852);
            c.V1 = (uint)(short)m.ReadU16((uint)(c.S2 + 1522));
            addu(ref c.A3, c.Zero, c.Zero);
            sw(ref m, c.V0, 0x10U, c.SP);
            sw(ref m, c.Zero, 0x14U, c.SP);
            // The signed index at +0x5F2, stored by func_80113B10 from its A0, is multiplied by
            // 1620 to reach a record in the 0x800AD984 array.
            sll(ref c.V0, c.V1, 3);
            subu(ref c.V0, c.V0, c.V1);
            sll(ref c.V0, c.V0, 2);
            subu(ref c.V0, c.V0, c.V1);
            sll(ref c.A0, c.V0, 4);
            subu(ref c.A0, c.A0, c.V0);
            sll(ref c.A0, c.A0, 2);
            addu(ref c.A0, c.A0, c.S0);
            c.RA = 0x80113d70u;
            func_8007FB10(c, m);
            // func_80072B14 gets the same record, the address record+0x600 of this slot, and 0x1A.
            addiu(ref c.A1, c.S2, 0x600);
            c.V1 = (uint)(short)m.ReadU16((uint)(c.S2 + 1522));
            c.A2 = 0x1a;
            sll(ref c.V0, c.V1, 3);
            subu(ref c.V0, c.V0, c.V1);
            sll(ref c.V0, c.V0, 2);
            subu(ref c.V0, c.V0, c.V1);
            sll(ref c.A0, c.V0, 4);
            subu(ref c.A0, c.A0, c.V0);
            sll(ref c.A0, c.A0, 2);
            addu(ref c.A0, c.A0, c.S0);
            c.RA = 0x80113da0u;
            func_80072B14(c, m);
            // The signed halfwords at buffer offsets 8, 10 and 12 are widened to words at +0x614,
            // +0x618 and +0x61C.
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 8));
            sw(ref m, c.V0, 0x614U, c.S2);
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 10));
            sw(ref m, c.V0, 0x618U, c.S2);
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 12));
            sw(ref m, c.V0, 0x61cU, c.S2);
        }
        // The test uses the new +0x4E2 value, read signed. Starting from 0x80 with no other
        // changes, it goes 96, 72, 54, 41, 31, 24, 18, 14, so the eighth call is the first to
        // clear +0x5EE and call func_800573E8.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S2 + 1250));
        c.V0 = (uint)((int)c.V0 < 16 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S2 + 1520));
            sh(ref m, 0x0, 0x5eeU, c.S2);
            c.RA = 0x80113de4u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32((uint)(c.SP + 36));
        c.S2 = m.ReadU32((uint)(c.SP + 32));
        c.S1 = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        addiu(ref c.SP, c.SP, 0x28);
    }

}
