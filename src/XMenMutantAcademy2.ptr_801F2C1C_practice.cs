/*
 * Repositions the six records whose indices sit in the slot array at 0x801F57A0. It uses the same
 * 8-byte entries at 0x801F54D0 and the same block at 0x801F57B8 that func_801F2D54 filled them
 * from. One loop covers slots 0–2 and another slots 3–5, and the two differ only in how +28 is
 * formed. It calls nothing and uses no stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F2C1C_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F2C1Cu);
        c.T0 = 0u;
        c.V0 = 0x800B0000u;
        c.T2 = c.V0 - 3352u;
        c.V0 = 0x801F0000u;
        c.T1 = c.V0 + 22456u;
        c.V0 = 0x801F0000u;
        c.A2 = c.V0 + 22432u;
        c.V0 = 0x801F0000u;
        c.A3 = c.V0 + 21712u;
    L_801F2C4C:
        c.T0 = c.T0 + 1u;
        // T0 counts 1 to 3, while A2 steps 4 bytes through the slots and A3 8 bytes through the
        // entries; each record is at index × 64 + 0x800AF2E8.
        c.A0 = m.ReadU32(c.A2 + 0u);
        c.V1 = (uint)m.ReadU16(c.T1 + 16u);
        c.A1 = (uint)m.ReadU16(c.T1 + 44u);
        c.V0 = (uint)m.ReadU16(c.A3 + 0u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.T2;
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 + c.V1;
        // +26 is entry halfword 0 plus block halfwords +16 and +44, as in func_801F2D54.
        m.WriteU16(c.A0 + 26u, (ushort)c.V0);
        c.A0 = (uint)m.ReadU16(c.A3 + 2u);
        c.A3 = c.A3 + 8u;
        c.V1 = m.ReadU32(c.A2 + 0u);
        c.V0 = (uint)m.ReadU16(c.T1 + 20u);
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.T2;
        c.V0 = c.V0 + c.A0;
        // For slots 0–2, +28 is entry halfword 2 plus block +20 only, without the +48 halfword
        // that the second loop adds.
        m.WriteU16(c.V1 + 28u, (ushort)c.V0);
        c.V1 = m.ReadU32(c.A2 + 0u);
        c.V0 = (uint)m.ReadU16(c.T1 + 24u);
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.T2;
        c.V0 = c.V0 + 400u;
        // In both loops, +30 becomes block halfword +24 plus 400.
        m.WriteU16(c.V1 + 30u, (ushort)c.V0);
        c.V0 = (int)c.T0 < 3 ? 1u : 0u;
        if (c.V0 == 0) goto L_801F2D44;
        c.A2 = c.A2 + 4u;
        goto L_801F2C4C;
    L_801F2D44:
        c.A2 = c.A2 + 4u;
        // The second loop restarts at slot 3 (0x801F57AC) and entry 3 (0x801F54E8) and counts T0
        // from 3 up to 6.
        c.T0 = 3u;
        c.V0 = 0x800B0000u;
        c.T2 = c.V0 - 3352u;
        c.V0 = 0x801F0000u;
        c.T1 = c.V0 + 22456u;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 22432u;
        c.A2 = c.V0 + 12u;
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21712u;
        c.A3 = c.V0 + 24u;
    L_801F2DA4:
        c.T0 = c.T0 + 1u;
        c.A0 = m.ReadU32(c.A2 + 0u);
        c.V1 = (uint)m.ReadU16(c.T1 + 16u);
        c.A1 = (uint)m.ReadU16(c.T1 + 44u);
        c.V0 = (uint)m.ReadU16(c.A3 + 0u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.T2;
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.A0 + 26u, (ushort)c.V0);
        c.A1 = (uint)m.ReadU16(c.A3 + 2u);
        c.A3 = c.A3 + 8u;
        c.V1 = m.ReadU32(c.A2 + 0u);
        c.V0 = (uint)m.ReadU16(c.T1 + 20u);
        c.A0 = (uint)m.ReadU16(c.T1 + 48u);
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.T2;
        c.V0 = c.V0 + c.A0;
        c.A1 = c.A1 + c.V0;
        m.WriteU16(c.V1 + 28u, (ushort)c.A1);
        c.V1 = m.ReadU32(c.A2 + 0u);
        c.V0 = (uint)m.ReadU16(c.T1 + 24u);
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.T2;
        c.V0 = c.V0 + 400u;
        m.WriteU16(c.V1 + 30u, (ushort)c.V0);
        c.V0 = (int)c.T0 < 6 ? 1u : 0u;
        if (c.V0 == 0) goto L_801F2EA0;
        c.A2 = c.A2 + 4u;
        goto L_801F2DA4;
    L_801F2EA0:
        c.A2 = c.A2 + 4u;
    }
}
