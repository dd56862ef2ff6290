using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // Base Address: 0x8010D084

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010D084(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x8010D084);            // 1.

            // Each of the six reads overwrites S0, so only the byte from 0xFFFF9838 is still in S0
            // afterwards. Each byte is sign-extended, so 0x80 becomes 0xFFFFFF80.
            c.S0 =  (uint)(sbyte)(m.ReadU8((uint)0xFFFF97D8));

            c.S0 =  (uint)(sbyte)(m.ReadU8((uint)0xFFFF97F0));

            c.S0 =  (uint)(sbyte)(m.ReadU8((uint)0xFFFF9808));

            c.S0 =  (uint)(sbyte)(m.ReadU8((uint)0xFFFF9820));

            c.S0 =  (uint)(sbyte)(m.ReadU8((uint)0xFFFF9850));

            c.S0 =  (uint)(sbyte)(m.ReadU8((uint)0xFFFF9838));

            // Execution continues at 0x8010D09C, which is 0x18 bytes (six 4-byte instructions)
            // past this routine's base. S0 still holds the last byte read.
            Dispatcher.Call(c, m, (uint)0x8010D09C);

            // *** IMMEDIATE RETURN ***

        }
        // Base Address: 0x80110EF0

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110EF0_SAB_rel2(CpuContext c, IMemory m)
        {
            // Fills nine 32-bit slots at A0 with routine addresses: +0x0 gets 0x80110F50, +0x4
            // gets 0x80110F8C, +0xC gets 0x8011246C, +0x10 gets 0x801124AC, +0x14 gets 0x80112620,
            // +0x18 gets 0x80115988 and +0x1C gets 0x8011286C. Slots +0x8 and +0x20 are zeroed.
            // The +0x14 value stays in V0 across the two zero stores, which don't touch V0.
            CallRing.Enter((uint)0x80110EF0);            // 1.

            // 00000001 HACKci_80110EF0 (lui v0, 0x8011)
            c.V0 = (uint)0x80110000;

            // 00000002 HACKfflw_80110EF4 (addiu v0, v0, 0xf50)
            c.V0 = (uint)((c.V0 + 0xF50) & 0xFFFFFFFF);

            // 00000003 HACKci_80110EF8 (sw v0, 0x0(a0))
            m.WriteU32((uint)((c.A0 + (0x00000000)) & 0xFFFFFFFF), c.V0);

            // 00000004 HACKfflw_80110EFC (lui v0, 0x8011)
            c.V0 = (uint)0x80110000;

            // 00000005 HACKfflw_80110F00 (addiu v0, v0, 0xf8c)
            c.V0 = (uint)((c.V0 + 0xF8C) & 0xFFFFFFFF);

            // 00000006 HACKci_80110F04 (sw v0, 0x4(a0))
            m.WriteU32((uint)((c.A0 + (0x4)) & 0xFFFFFFFF), c.V0);

            // 00000007 HACKfflw_80110F08 (lui v0, 0x8011)
            c.V0 = (uint)0x80110000;

            // 00000008 HACKfflw_80110F0C (addiu v0, v0, 0x246c)
            c.V0 = (uint)((c.V0 + 0x246C) & 0xFFFFFFFF);

            // 00000009 HACKci_80110F10 (sw v0, 0xc(a0))
            m.WriteU32((uint)((c.A0 + (0xc)) & 0xFFFFFFFF), c.V0);

            // 00000010 HACKfflw_80110F14 (lui v0, 0x8011)
            c.V0 = (uint)0x80110000;

            // 00000011 HACKfflw_80110F18 (addiu v0, v0, 0x5988)
            c.V0 = (uint)((c.V0 + 0x5988) & 0xFFFFFFFF);

            // 00000012 HACKci_80110F1C (sw v0, 0x18(a0))
            m.WriteU32((uint)((c.A0 + (0x18)) & 0xFFFFFFFF), c.V0);

            // 00000013 HACKfflw_80110F20 (lui v0, 0x8011)
            c.V0 = (uint)0x80110000;

            // 00000014 HACKfflw_80110F24 (addiu v0, v0, 0x286c)
            c.V0 = (uint)((c.V0 + 0x286C) & 0xFFFFFFFF);

            // 00000015 HACKci_80110F28 (sw v0, 0x1c(a0))
            m.WriteU32((uint)((c.A0 + (0x1c)) & 0xFFFFFFFF), c.V0);

            // 00000016 HACKfflw_80110F2C (lui v0, 0x8011)
            c.V0 = (uint)0x80110000;

            // 00000017 HACKfflw_80110F30 (addiu v0, v0, 0x24ac)
            c.V0 = (uint)((c.V0 + 0x24AC) & 0xFFFFFFFF);

            // 00000018 HACKci_80110F34 (sw v0, 0x10(a0))
            m.WriteU32((uint)((c.A0 + (0x10)) & 0xFFFFFFFF), c.V0);

            // 00000019 HACKfflw_80110F38 (lui v0, 0x8011)
            c.V0 = (uint)0x80110000;

            // 00000020 HACKfflw_80110F3C (addiu v0, v0, 0x2620)
            c.V0 = (uint)((c.V0 + 0x2620) & 0xFFFFFFFF);

            // 00000021 HACKci_80110F40 (sw zero, 0x8(a0))
            m.WriteU32((uint)((c.A0 + (0x8)) & 0xFFFFFFFF), (uint)0);

            // 00000022 HACKi_80110F44 (sw zero, 0x20(a0))
            m.WriteU32((uint)((c.A0 + (0x00000020)) & 0xFFFFFFFF), (uint)0);

            // 00000023 HACKci_80110F48 (sw v0, 0x14(a0))
            m.WriteU32((uint)((c.A0 + (0x14)) & 0xFFFFFFFF), c.V0);

            // *** IMMEDIATE RETURN ***

        }
        // Base Address: 0x80110F50

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F50_SAB_rel2(CpuContext c, IMemory m)
        {
            // A zero halfword at A0+0x5FE returns with no writes and leaves A0 as 0x800B0000.
            // Otherwise A0 ends as 0x800ABF18. Record (A1+1) of 0xE0 bytes is taken from there,
            // since (v*8-v)*32 = v*224. For A1 = 0 that gives 0x800ABFF8. The record's words at
            // +0xC, +0x14 and +0x1C are cleared.
            CallRing.Enter((uint)0x80110F50);            // 1.

            // 00000001 fflw_80110F50 (lh v0, 0x5fe(a0))
            c.V0 =  (uint)(short)(m.ReadU16((uint)((c.A0 + (0x5fe)) & 0xFFFFFFFF)));

            // 00000002 beq v0, zero
            if (c.V0 == 0)
            {
                // 00000003 lui a0, 0x800b
                c.A0 = (uint)0x800B0000;

                // *** IMMEDIATE RETURN ***
                return;
            }

            // 00000001 (lui a0, 0x800b)
            c.A0 = (uint)0x800B0000;

            // 00000002 (addiu a0, a0, -0x40e8)
            c.A0 = (uint)((c.A0 - 0x40E8) & 0xFFFFFFFF);

            // 00000003 (addiu v1, a1, 0x1)
            c.V1 = (uint)((c.A1 + 0x1) & 0xFFFFFFFF);

            // 00000004 (sll v0, v1, 3)
            c.V0 = (uint)(c.V1 << 3);

            // 00000005 (subu v0, v0, v1)
            c.V0 = (uint)((c.V0 - c.V1) & 0xFFFFFFFF);

            // 00000006 (sll v0, v0, 5)
            c.V0 = (uint)(c.V0 << 5);

            // 00000007 (addu v0, v0, a0)
            c.V0 = (uint)((c.V0 + c.A0) & 0xFFFFFFFF);

            // 00000008 (sw zero, 0xc(v0))
            m.WriteU32((uint)((c.V0 + (0xc)) & 0xFFFFFFFF), (uint)0);

            // 00000009 (sw zero, 0x14(v0))
            m.WriteU32((uint)((c.V0 + (0x00000014)) & 0xFFFFFFFF), (uint)0);

            // 00000010 (sw zero, 0x1c(v0))
            m.WriteU32((uint)((c.V0 + (0x1c)) & 0xFFFFFFFF), (uint)0);

            // *** IMMEDIATE RETURN ***

        }
        // Base Address: 0x80110F8C

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F8C_SAB_rel2(CpuContext c, IMemory m)
        {
            // Swaps A0 and A1 through V0 before the call, so the callee gets them in reverse
            // order. RA is kept in a 24-byte frame at SP+16.
            CallRing.Enter((uint)0x80110F8C);            // 1.

            // 00000001 shadowcopy addiu sp, sp, -0x18
            c.SP = (uint)((c.SP - 24) & 0xFFFFFFFF);

            // 00000002 HACKci_80110F8C (addu v0, zero, a0)
            c.V0 = (uint)((0 + c.A0) & 0xFFFFFFFF);

            // 00000003 HACKci_80110F90 (addu a0, zero, a1)
            c.A0 = (uint)((0 + c.A1) & 0xFFFFFFFF);

            // 00000004 HACKsw_80110F94 (sw ra, 0x10(sp))
            m.WriteU32((uint)((c.SP + (16))), c.RA);

            // 00000005 HACKci_80110F98_rel2 (addu a1, zero, v0)
            c.A1 = (uint)((0 + c.V0) & 0xFFFFFFFF);

            // 00000006 HACKci_USE_80110F9C (jal FUN_8001ffa8)
            c.RA = (uint)0x80110FA4;
            // RA is reloaded from the frame after the call because the callee may overwrite it. SP
            // is then restored by the same 24 bytes.
            func_8001FFA8(c, m);

            // 00000007 HACKlw_80110FA0 (lw ra, 0x10(sp))
            c.RA = m.ReadU32((uint)((c.SP + (16))));

            // 00000008 shadowcopy addiu sp, sp, 0x18
            c.SP = (uint)((c.SP + 24) & 0xFFFFFFFF);

            // *** RETURN ***

        }
    }
}
