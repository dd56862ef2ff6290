/*
 * The word at 0x800AAFB0 selects a pointer from the table at 0x801F56E8, and the index at
 * 0x801F534C selects a byte behind that pointer, which is stored at 0x801F5354. For indices 0–7,
 * the jump-table entry at 0x801EFB9C + index × 4 chooses the addresses written to 0x801F5340 and
 * 0x801F5360 and whether 0x800AADFC becomes 0 or 1. It then calls func_801F3290 and returns 1 in
 * V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F3154(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F3154u);
        c.SP = c.SP - 24u;
        c.V1 = 0x801F0000u;
        c.V0 = 0x800B0000u;
        c.A0 = 0x801F0000u;
        c.V0 = m.ReadU32(c.V0 - 20560u);
        c.A0 = m.ReadU32(c.A0 + 21324u);
        c.V1 = c.V1 + 22248u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU32(c.V0 + 0u);
        c.V0 = 0x801F0000u;
        m.WriteU32(c.V0 + 21348u, 0u);
        c.V1 = c.V1 + c.A0;
        c.V1 = (uint)m.ReadU8(c.V1 + 0u);
        c.V0 = 0x801F0000u;
        m.WriteU32(c.V0 + 21332u, c.V1);
        // The bound check is unsigned, so any index of 8 or more goes straight to the final call
        // and leaves the stored addresses as they were.
        c.V0 = (uint)(c.A0 < 8u ? 1 : 0);
        if (c.V0 == 0u) goto L_801F3280;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 - 1124u;
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 0u);
        // Each table entry is matched against the case addresses. An entry matching none goes to
        // Dispatcher.Call, and the method returns right after without calling func_801F3290.
        uint sw = c.V0;
        if (sw == 0x801F31C0u) goto L_801F3210;
        if (sw == 0x801F31D0u) goto L_801F321C;
        if (sw == 0x801F31E0u) goto L_801F3228;
        if (sw == 0x801F31F0u) goto L_801F3234;
        if (sw == 0x801F3200u) goto L_801F3240;
        if (sw == 0x801F3210u) goto L_801F324C;
        if (sw == 0x801F3238u) goto L_801F3268;
        if (sw == 0x801F3248u) goto L_801F3274;
        Dispatcher.Call(c, m, c.V0);
        return;
    L_801F3210:
        c.V1 = 0x801F0000u;
        // Six cases store an address from 0x801F52E8 to 0x801F52FC, 4 bytes apart, and clear
        // 0x800AADFC.
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21224u;
        goto L_801F325C;
    L_801F321C:
        c.V1 = 0x801F0000u;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21228u;
        goto L_801F325C;
    L_801F3228:
        c.V1 = 0x801F0000u;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21232u;
        goto L_801F325C;
    L_801F3234:
        c.V1 = 0x801F0000u;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21236u;
        goto L_801F325C;
    L_801F3240:
        c.V1 = 0x801F0000u;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21240u;
        goto L_801F325C;
    L_801F324C:
        c.V1 = 0x801F0000u;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21244u;
    L_801F325C:
        m.WriteU32(c.V1 + 21312u, c.V0);
        // The second address is always the first plus 32, so entry 0x801F31E0 stores 0x801F52F0 at
        // 0x801F5340 and 0x801F5310 at 0x801F5360.
        c.V1 = 0x801F0000u;
        c.V0 = c.V0 + 32u;
        m.WriteU32(c.V1 + 21344u, c.V0);
        c.V0 = 0x800B0000u;
        m.WriteU32(c.V0 - 20996u, 0u);
        goto L_801F3280;
    L_801F3268:
        c.V1 = 0x801F0000u;
        // The last two cases use 0x801F5300 and 0x801F5304 the same way but set 0x800AADFC to 1.
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21248u;
        goto L_801F3284;
    L_801F3274:
        c.V1 = 0x801F0000u;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21252u;
    L_801F3284:
        m.WriteU32(c.V1 + 21312u, c.V0);
        c.V1 = 0x801F0000u;
        c.V0 = c.V0 + 32u;
        m.WriteU32(c.V1 + 21344u, c.V0);
        c.V1 = 0x800B0000u;
        c.V0 = 1u;
        m.WriteU32(c.V1 - 20996u, c.V0);
    L_801F3280:
        c.V0 = 0x801F0000u;
        // The word at 0x801F5358 becomes func_801F3290's A0 argument.
        c.A0 = m.ReadU32(c.V0 + 21336u);
        c.RA = 0x801F3280u;
        func_801F3290(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.V0 = 1u;
        c.SP = c.SP + 24u;
    }
}
