/*
 * Claims a slot number from func_80057280 and fills the 1580-byte record for that slot at
 * 0x800B3288. It then stores the caller's A0 and the address of ptr_80113C98 in the record and
 * sets its transform-like fields through func_80058478, func_800584D4, func_800584E4 and
 * func_800584F4. The fields from +0x4BC to +0x4ED get fixed starting values, and ptr_80113C98
 * reads and changes the same offsets.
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
    public static void func_80113B10(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113b10u);
        addiu(ref c.SP, c.SP, -0x20);
        sw(ref m, c.S2, 0x18U, c.SP);
        addu(ref c.S2, c.A0, c.Zero);
        sw(ref m, c.RA, 0x1cU, c.SP);
        sw(ref m, c.S1, 0x14U, c.SP);
        sw(ref m, c.S0, 0x10U, c.SP);
        c.RA = 0x80113b2cu;
        func_80057280(c, m);
        addu(ref c.A2, c.V0, c.Zero);
        // Only the low 16 bits of the result are tested, sign-extended, so 0xFFFF acts as -1 and
        // skips all setup. A2 keeps the full value for the halfword store at +0x5F0.
        sll(ref c.V0, c.A2, 16);
        sra(ref c.V1, c.V0, 16);
        c.V0 = uint.MaxValue;
        if (c.V1 != c.V0)
        {
            // This computes slot*1580: 3v, then 99v (3v+96v), then 396v, then 395v, then 1580v.
            // Slot 2 therefore starts at 0x800B3288 + 0xC58 = 0x800B3EE0.
            sll(ref c.S0, c.V1, 1);
            addu(ref c.S0, c.S0, c.V1);
            sll(ref c.V0, c.S0, 5);
            addu(ref c.S0, c.S0, c.V0);
            sll(ref c.S0, c.S0, 2);
            subu(ref c.S0, c.S0, c.V1);
            sll(ref c.S0, c.S0, 2);
            c.V0 = 0x800B0000u;
            addiu(ref c.V0, c.V0, 0x3288);
            addu(ref c.S0, c.S0, c.V0);
            addu(ref c.A0, c.S0, c.Zero);
            addiu(ref c.A1, c.Zero, 0x1);
            c.V0 = 0x1;
            addiu(ref c.S1, c.Zero, 0x1);
            sb(ref m, c.V0, 0x5ecU, c.S0);
            c.V0 = 0x80110000u;
            addiu(ref c.V0, c.V0, 0x3c98);
            // The halfword at +0x5EE starts at zero, and in ptr_80113C98 that value selects the
            // func_800566F8 call and the recompute path.
            sh(ref m, 0x0, 0x5eeU, c.S0);
            sh(ref m, c.S1, 0x0U, c.S0);
            sh(ref m, c.A2, 0x5f0U, c.S0);
            // 0x80113C98 is the entry address of ptr_80113C98, stored as a word in the record.
            sw(ref m, c.V0, 0x5f8U, c.S0);
            // The caller's A0 is stored at +0x5F2. ptr_80113C98 reads it back as an index into the
            // 1620-byte records at 0x800AD984.
            sh(ref m, c.S2, 0x5f2U, c.S0);
            sb(ref m, c.S1, 0x620U, c.S0);
            sb(ref m, c.S1, 0x5edU, c.S0);
            c.RA = 0x80113ba4u;
            func_80058478(c, m);
            addu(ref c.A0, c.S0, c.Zero);
            addiu(ref c.A1, c.Zero, 0x0);
            addu(ref c.A2, c.A1, c.Zero);
            addu(ref c.A3, c.A1, c.Zero);
            c.RA = 0x80113bb8u;
            func_800584D4(c, m);
            addu(ref c.A0, c.S0, c.Zero);
            addiu(ref c.A1, c.Zero, 0x0);
            addu(ref c.A2, c.A1, c.Zero);
            addu(ref c.A3, c.A1, c.Zero);
            c.RA = 0x80113bccu;
            func_800584E4(c, m);
            addu(ref c.A0, c.S0, c.Zero);
            // func_800584D4 and func_800584E4 get three zeros each, and func_800584F4 gets 0x1000
            // three times.
            addiu(ref c.A1, c.Zero, 0x1000);
            addu(ref c.A2, c.A1, c.Zero);
            addu(ref c.A3, c.A1, c.Zero);
            c.RA = 0x80113be0u;
            func_800584F4(c, m);
            c.V0 = 0x800E0000u;
            // The word at 0x800DDAB4 is loaded before V0 is reused for constants and only becomes
            // an index at the end.
            c.V1 = m.ReadU32((uint)(c.V0 - 9548));
            c.V0 = 0x400;
            sh(ref m, c.V0, 0x4d0U, c.S0);
            c.V0 = 0x800;
            sh(ref m, c.V0, 0x4d2U, c.S0);
            sh(ref m, c.V0, 0x4d4U, c.S0);
            sh(ref m, c.V0, 0x4d6U, c.S0);
            sh(ref m, c.V0, 0x4d8U, c.S0);
            c.V0 = 0x2;
            sb(ref m, c.V0, 0x4e0U, c.S0);
            c.V0 = 0x80;
            sh(ref m, 0x0, 0x4c8U, c.S0);
            sh(ref m, 0x0, 0x4caU, c.S0);
            sh(ref m, 0x0, 0x4ccU, c.S0);
            sh(ref m, 0x0, 0x4ceU, c.S0);
            // The three halfwords at +0x4E2, +0x4E4 and +0x4E6 start at 0x80. ptr_80113C98 removes
            // a quarter of each value on every call.
            sh(ref m, c.V0, 0x4e2U, c.S0);
            sh(ref m, c.V0, 0x4e4U, c.S0);
            sh(ref m, c.V0, 0x4e6U, c.S0);
            sb(ref m, c.S1, 0x4e8U, c.S0);
            sb(ref m, 0x0, 0x4e9U, c.S0);
            sh(ref m, 0x0, 0x4eaU, c.S0);
            sb(ref m, 0x0, 0x4c5U, c.S0);
            sb(ref m, 0x0, 0x4c4U, c.S0);
            sb(ref m, 0x0, 0x4ecU, c.S0);
            sb(ref m, 0x0, 0x4edU, c.S0);
            sb(ref m, 0x0, 0x4c6U, c.S0);
            sb(ref m, 0x0, 0x4c3U, c.S0);
            sb(ref m, 0x0, 0x4c2U, c.S0);
            sb(ref m, 0x0, 0x4c1U, c.S0);
            sb(ref m, 0x0, 0x4c0U, c.S0);
            // This computes value*44 (3v, then 12v, then 11v, then 44v) and stores the address
            // 0x800B2BA8 + 44*value at +0x4BC. A value of 3 gives 0x800B2C2C.
            sll(ref c.V0, c.V1, 1);
            addu(ref c.V0, c.V0, c.V1);
            sll(ref c.V0, c.V0, 2);
            subu(ref c.V0, c.V0, c.V1);
            sll(ref c.V0, c.V0, 2);
            c.V1 = 0x800B0000u;
            addiu(ref c.V1, c.V1, 0x2ba8);
            addu(ref c.V0, c.V0, c.V1);
            sw(ref m, c.V0, 0x4bcU, c.S0);
        }
        c.RA = m.ReadU32((uint)(c.SP + 28));
        c.S2 = m.ReadU32((uint)(c.SP + 24));
        c.S1 = m.ReadU32((uint)(c.SP + 20));
        c.S0 = m.ReadU32((uint)(c.SP + 16));
        addiu(ref c.SP, c.SP, 0x20);
    }

}
