/*
 * Builds the 160-byte record for the slot index in A1 and passes it to func_80074550, then updates
 * the arrays of the object in A0. The record lives at 0x800D57A0 + index*160 and gets fixed
 * numbers 0 to 14 at set offsets. If func_8007D050, given the word at +0x34 of the object, returns
 * less than 16, offsets 0x70 to 0x90 get -1 and the routine at 0x80111418 is dispatched with the
 * object and index. Otherwise those offsets get 15 to 23 and func_801113A4 clears the object's
 * arrays.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80111604(CpuContext c, IMemory m)
{
    // 0x80111604

    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111604u);
    c.SP = c.SP - 0x28u;
    m.WriteU32(c.SP + 0x14u, c.S1);
    c.S1 = c.A0;
    m.WriteU32(c.SP + 0x1Cu, c.S3);
    c.S3 = c.A1;
    // S2 = index*5, so S2 << 5 is index*160 for this record and S2 << 6 below is index*320. Index
    // 2 gives 0x800D58E0 here and 0x800D5CA0 in the second table.
    c.V0 = c.S3 << 2;
    m.WriteU32(c.SP + 0x18u, c.S2);
    c.S2 = c.V0 + c.S3;
    c.V1 = c.S2 << 5;
    c.V0 = 0x800D0000u + 0x57A0u;
    m.WriteU32(c.SP + 0x20u, c.RA);
    m.WriteU32(c.SP + 0x10u, c.S0);
    c.A0 = m.ReadU32(c.S1 + 0x34u);
    c.S0 = c.V1 + c.V0;
    c.RA = 0x80111644u;
    func_8007D050(c, m);
    // Signed compare, so negative results also take the first branch.
    c.V0 = (uint)((int)c.V0 < 0x10 ? 1 : 0);
    if (c.V0 != 0u)
    {
        c.A1 = c.S0;
        c.A0 = c.S1;
        // Record fields: +0 gets 0 and +0x4/0x8/0xC get 1 to 3. +0x18/0x1C/0x20 get 4 to 6 and
        // +0x2C/0x30/0x34 get 7 to 9. +0x38 and +0x3C get 10, +0x48 and +0x4C get 11 and 12, +0x50
        // and +0x54 get 13, and +0x60 gets 14.
        c.V0 = 1u;
        m.WriteU32(c.A1 + 0x4u, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.A1 + 0x8u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.A1 + 0xCu, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.A1 + 0x18u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.A1 + 0x1Cu, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.A1 + 0x20u, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.A1 + 0x2Cu, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.A1 + 0x30u, c.V0);
        c.V0 = 9u;
        c.A2 = 10u;
        m.WriteU32(c.A1 + 0x34u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.A1 + 0x48u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.A1 + 0x4Cu, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.A1 + 0x60u, c.V0);
        // In this branch the nine words at +0x70 to +0x90 all get -1.
        c.V0 = uint.MaxValue;
        m.WriteU32(c.A1 + 0x70u, c.V0);
        m.WriteU32(c.A1 + 0x74u, c.V0);
        m.WriteU32(c.A1 + 0x78u, c.V0);
        m.WriteU32(c.A1 + 0x7Cu, c.V0);
        m.WriteU32(c.A1 + 0x80u, c.V0);
        m.WriteU32(c.A1 + 0x84u, c.V0);
        m.WriteU32(c.A1 + 0x88u, c.V0);
        m.WriteU32(c.A1 + 0x8Cu, c.V0);
        m.WriteU32(c.A1 + 0x90u, c.V0);
        c.V0 = c.S2 << 6;
        c.A3 = 0x800D0000u + 0x5A20u;
        m.WriteU32(c.A1, 0u);
        m.WriteU32(c.A1 + 0x3Cu, c.A2);
        m.WriteU32(c.A1 + 0x54u, c.V1);
        m.WriteU32(c.A1 + 0x50u, c.V1);
        m.WriteU32(c.A1 + 0x38u, c.A2);
        // func_80074550 receives the object, the record, the sign-extended halfword at +0x440 of
        // the object and the 320-byte entry at 0x800D5A20 + index*320.
        c.A2 = (uint)(short)m.ReadU16(c.S1 + 0x440u);
        c.A3 = c.V0 + c.A3;
        c.RA = 0x80111710u;
        func_80074550(c, m);
        c.A0 = c.S1;
        c.A1 = c.S3;
        c.RA = 0x8011171Cu;
        // Reaches func_80111418_NIG_rel2 through the dispatcher with A0 = object and A1 = index.
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80111418u);
    }
    else
    {
        // The record layout matches the first branch, except that +0x70 to +0x90 take the
        // consecutive values 15 to 23.
        c.A1 = c.S0;
        c.A0 = c.S1;
        c.V0 = 1u;
        m.WriteU32(c.A1 + 0x4u, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.A1 + 0x8u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.A1 + 0xCu, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.A1 + 0x18u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.A1 + 0x1Cu, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.A1 + 0x20u, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.A1 + 0x2Cu, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.A1 + 0x30u, c.V0);
        c.V0 = 9u;
        c.A2 = 10u;
        m.WriteU32(c.A1 + 0x34u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.A1 + 0x48u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.A1 + 0x4Cu, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.A1 + 0x60u, c.V0);
        c.V0 = 15u;
        m.WriteU32(c.A1 + 0x70u, c.V0);
        c.V0 = 16u;
        m.WriteU32(c.A1 + 0x74u, c.V0);
        c.V0 = 17u;
        m.WriteU32(c.A1 + 0x78u, c.V0);
        c.V0 = 18u;
        m.WriteU32(c.A1 + 0x7Cu, c.V0);
        c.V0 = 19u;
        m.WriteU32(c.A1 + 0x80u, c.V0);
        c.V0 = 20u;
        m.WriteU32(c.A1 + 0x84u, c.V0);
        c.V0 = 21u;
        m.WriteU32(c.A1 + 0x88u, c.V0);
        c.V0 = 22u;
        m.WriteU32(c.A1 + 0x8Cu, c.V0);
        c.V0 = 23u;
        m.WriteU32(c.A1 + 0x90u, c.V0);
        c.V0 = c.S2 << 6;
        c.A3 = 0x800D0000u + 0x5A20u;
        m.WriteU32(c.A1, 0u);
        m.WriteU32(c.A1 + 0x3Cu, c.A2);
        m.WriteU32(c.A1 + 0x54u, c.V1);
        m.WriteU32(c.A1 + 0x50u, c.V1);
        m.WriteU32(c.A1 + 0x38u, c.A2);
        c.A2 = (uint)(short)m.ReadU16(c.S1 + 0x440u);
        c.A3 = c.V0 + c.A3;
        c.RA = 0x80111804u;
        func_80074550(c, m);
        c.A0 = c.S1;
        c.RA = 0x8011180Cu;
        // A0 is reloaded with the object because argument registers are not preserved across
        // calls.
        func_801113A4(c, m);
    }
    c.RA = m.ReadU32(c.SP + 0x20u);
    c.S3 = m.ReadU32(c.SP + 0x1Cu);
    c.S2 = m.ReadU32(c.SP + 0x18u);
    c.S1 = m.ReadU32(c.SP + 0x14u);
    c.S0 = m.ReadU32(c.SP + 0x10u);
    c.SP = c.SP + 0x28u;
}
}
