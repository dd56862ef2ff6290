/*
 * Runs as the callback whose address func_80063670 stores at +56 of each record it sets up; A0 is
 * the record. It reads the slot from +32 and the count captured at +52. Comparing these with the
 * slot's current count, state and timer, it sets the halfwords at +20, +22 and +28. It then passes
 * three values to func_8006D58C.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800637F4(CpuContext c, IMemory m) {
    CallRing.Enter(0x800637F4u);
c.SP = c.SP - 32u;
    m.WriteU32(c.SP + 16u, c.S0);
    c.S0 = c.A0;
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 22048u;
    m.WriteU32(c.SP + 24u, c.RA);
    m.WriteU32(c.SP + 20u, c.S1);
    c.S1 = (uint)(short)m.ReadU16(c.S0 + 32u);
    c.V1 = (uint)(short)m.ReadU16(c.S0 + 52u);
    c.A0 = c.S1 << 2;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU32(c.V0);
    // Three cases for +20/+22 and +28. A record whose captured count equals the current count,
    // with state 0, gets 3000 and the GP+1612 halfword minus 10. Other records with state 0 get
    // 1800 and the halfword unchanged. With non-zero state, func_8006D400(record, 2) runs first
    // and 2000 is used.
    if (c.V1 == c.V0) {
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 22024u;
        c.V0 = c.A0 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        if (c.V0 != 0u) {
            c.A0 = c.S0;
            goto block_3;
        }
        c.A0 = c.S0;
        c.V0 = (uint)m.ReadU16(c.GP + 1612u);
        c.V1 = 3000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V1);
        m.WriteU16(c.S0 + 22u, (ushort)c.V1);
        c.V0 = c.V0 - 10u;
        m.WriteU16(c.S0 + 28u, (ushort)c.V0);
        goto block_7;
    }
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 22024u;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU32(c.V0);
    if (c.V0 != 0u) {
        c.A0 = c.S0;
    }
    else {
        c.A0 = c.S0;
        c.V1 = (uint)m.ReadU16(c.GP + 1612u);
        c.V0 = 1800u;
        goto block_5;
    }
    block_3:
    c.A1 = 2u;
    c.RA = 0x80063898u;
    func_8006D400(c, m);
    c.V1 = (uint)m.ReadU16(c.GP + 1612u);
    c.V0 = 2000u;
    block_5:
    m.WriteU16(c.S0 + 20u, (ushort)c.V0);
    m.WriteU16(c.S0 + 22u, (ushort)c.V0);
    m.WriteU16(c.S0 + 28u, (ushort)c.V1);
    block_7:
    c.A2 = c.S1 << 2;
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 22024u;
    c.V0 = c.A2 + c.V0;
    c.V0 = m.ReadU32(c.V0);
    if (c.V0 != 0u) {
        c.A1 = 255u;
    }
    else {
        c.A1 = 255u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 22048u;
        c.V0 = c.A2 + c.V0;
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 52u);
        c.V0 = m.ReadU32(c.V0);
        // With state 0, A2 = 255/(captured count + 1), signed; e.g. a captured count of 2 gives
        // 85.
        c.V1 = c.A0 + 1u;
        if (c.V1 != 0u) {
            // LO and HI are written only for a non-zero divisor, with the 0x80000000 / -1 case
            // given fixed results. Bios.Break is called when the divisor is zero, which happens
            // for a captured count of -1, or for that overflow pair.
            if (c.A1 == 0x80000000u && c.V1 == 0xFFFFFFFFu) {
                c.LO = 0x80000000u;
                c.HI = 0u;
            }
            else {
                c.LO = (uint)((int)c.A1 / (int)c.V1);
                c.HI = (uint)((int)c.A1 % (int)c.V1);
            }
        }
        if (c.V1 == 0u) {
            Bios.Break(c, m);
        }
        c.At = 0xFFFFFFFFu;
        if (c.V1 != c.At) {
            c.At = 0x80000000u;
        }
        else {
            c.At = 0x80000000u;
            if (c.A1 == c.At) {
                Bios.Break(c, m);
            }
        }
        c.A2 = c.LO;
        // A record whose captured count differs from the current count, or one that matches while
        // bit 0 of the word at 0x800B0000−20684 is clear, passes (255, 255/(n+1), 0). A matching
        // record with that bit set passes (255, 255, 255).
        if (c.A0 != c.V0) {
            c.A3 = 0u;
            goto block_17;
        }
        c.A3 = 0u;
        c.V0 = 0x800B0000u;
        c.V0 = (uint)(int)m.ReadU32(c.V0 - 20684u);
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0u) {
            goto block_17;
        }
        c.A2 = c.A1;
        goto block_9;
    }
    // With non-zero state the timer decides: below 36, all three values are timer*8 (timer 20
    // gives 160). At 36 or more the values are (255, 255, 255) when bit 0 of the −20684 word is
    // set and (255, 0, 0) when it is clear.
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 22032u;
    c.V0 = c.A2 + c.V0;
    c.A2 = m.ReadU32(c.V0);
    c.V0 = (uint)((int)c.A2 < (int)36u ? 1 : 0);
    if (c.V0 != 0u) {
        c.A2 = c.A2 << 3;
        goto block_15;
    }
    c.A2 = c.A2 << 3;
    c.V0 = 0x800B0000u;
    c.V0 = (uint)(int)m.ReadU32(c.V0 - 20684u);
    c.V0 = c.V0 & 1u;
    if (c.V0 == 0u) {
        c.A1 = 255u;
        goto block_14;
    }
    c.A1 = 255u;
    c.A2 = c.A1;
    block_9:
    c.A3 = c.A1;
    goto block_17;
    block_14:
    c.A2 = 0u;
    goto block_16;
    block_15:
    c.A1 = c.A2;
    block_16:
    c.A3 = c.A2;
    block_17:
    c.A0 = c.S0;
    c.RA = 0x80063994u;
    // func_8006D58C receives the record in A0 and the three values chosen above in A1–A3.
    func_8006D58C(c, m);
    c.RA = m.ReadU32(c.SP + 24u);
    c.S1 = m.ReadU32(c.SP + 20u);
    c.S0 = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 32u;
    }
}
