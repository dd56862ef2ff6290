/*
 * Obtains a handle from func_80043984, stores it at 0x800B0000−20056 and returns it in V0, with -1
 * meaning no record. For any other handle, it sets up the 64-byte record at 0x800B0000−3352 +
 * handle*64 for the slot in A0, using A1, A2 and A3 as field values. The word at +56 is set to
 * 0x80060000+14324, the address of ptr_800637F4. That method reads back the slot stored here at
 * +32 and the count stored at +52.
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
    public static void func_80063670(CpuContext c, IMemory m) {
    CallRing.Enter(0x80063670u);
c.SP = c.SP - 48u;
    m.WriteU32(c.SP + 24u, c.S2);
    c.S2 = c.A0;
    m.WriteU32(c.SP + 28u, c.S3);
    c.S3 = c.A1;
    m.WriteU32(c.SP + 32u, c.S4);
    c.S4 = c.A2;
    m.WriteU32(c.SP + 36u, c.S5);
    c.S5 = c.A3;
    m.WriteU32(c.SP + 40u, c.RA);
    m.WriteU32(c.SP + 20u, c.S1);
    m.WriteU32(c.SP + 16u, c.S0);
    c.RA = 0x800636A4u;
    func_80043984(c, m);
    c.S1 = c.V0;
    c.V0 = 0xFFFFFFFFu;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 20056u, c.S1);
    // On -1, V0 still holds -1 from the line above, so the caller receives it as the result.
    if (c.S1 == c.V0) {
        c.V1 = c.S1 << 6;
    }
    else {
        c.V1 = c.S1 << 6;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.A3 = c.V1 + c.V0;
        c.V0 = 0x80060000u;
        c.V0 = c.V0 + 14324u;
        c.A1 = 0x800A0000u;
        c.A1 = c.A1 - 16492u;
        c.V1 = c.S2 << 2;
        c.A2 = 0x800B0000u;
        c.A2 = c.A2 - 22048u;
        m.WriteU32(c.A3 + 56u, c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 22040u;
        c.V0 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        c.A0 = m.ReadU32(c.V0);
        c.V1 = m.ReadU32(c.V1);
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 1;
        c.V0 = c.V0 + c.A1;
        // The current sequence entry (row*5 + count) is read unsigned: 0 or 1 stores 33 at +2, 2
        // or 3 stores 34, and any larger value leaves +2 untouched.
        c.V1 = (uint)m.ReadU16(c.V0);
        c.V0 = (uint)(c.V1 < 2u ? 1 : 0);
        if (c.V0 != 0u) {
            c.V0 = 33u;
        }
        else {
            c.V0 = 33u;
            c.V0 = c.V1 - 2u;
            // Subtracting 2 and masking to 16 bits turns the test for 2 or 3 into a single
            // unsigned compare.
            c.V0 = c.V0 & 65535u;
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
            if (c.V0 == 0u) {
                c.V0 = 34u;
                goto block_4;
            }
            c.V0 = 34u;
        }
        m.WriteU16(c.A3 + 2u, (ushort)c.V0);
        block_4:
        c.S0 = c.S1 << 6;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 255u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80063764u;
        // func_8006D58C gets the record and 255 in all three value arguments, the same form
        // ptr_800637F4 later uses to pass its chosen values.
        func_8006D58C(c, m);
        c.A0 = c.S0;
        c.V0 = 1800u;
        m.WriteU16(c.A0 + 20u, (ushort)c.V0);
        m.WriteU16(c.A0 + 22u, (ushort)c.V0);
        c.V0 = 10u;
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        c.V0 = c.S2 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 22048u;
        c.V0 = c.V0 + c.V1;
        // A1 and A2 are written both at +8/+10 and at +26/+28, and A3 at +18; each is truncated to
        // 16 bits.
        m.WriteU16(c.A0 + 8u, (ushort)c.S3);
        m.WriteU16(c.A0 + 10u, (ushort)c.S4);
        m.WriteU16(c.A0 + 12u, (ushort)0);
        m.WriteU16(c.A0 + 26u, (ushort)c.S3);
        m.WriteU16(c.A0 + 28u, (ushort)c.S4);
        m.WriteU16(c.A0 + 24u, (ushort)0);
        m.WriteU8(c.A0 + 4u, (byte)0);
        m.WriteU16(c.A0 + 14u, (ushort)0);
        m.WriteU16(c.A0 + 16u, (ushort)0);
        m.WriteU16(c.A0 + 18u, (ushort)c.S5);
        m.WriteU8(c.A0 + 6u, (byte)0);
        // Only the halfword at the start of the slot's count word is read and stored at +52;
        // ptr_800637F4 compares it with the live count.
        c.V0 = (uint)m.ReadU16(c.V0);
        c.A1 = 0u;
        m.WriteU16(c.A0 + 32u, (ushort)c.S2);
        m.WriteU16(c.A0 + 52u, (ushort)c.V0);
        c.RA = 0x800637CCu;
        // func_8006D400 gets the record and 0; ptr_800637F4 calls it with 2 once the slot's state
        // is non-zero.
        func_8006D400(c, m);
        c.V0 = c.S1;
    }
    c.RA = m.ReadU32(c.SP + 40u);
    c.S5 = m.ReadU32(c.SP + 36u);
    c.S4 = m.ReadU32(c.SP + 32u);
    c.S3 = m.ReadU32(c.SP + 28u);
    c.S2 = m.ReadU32(c.SP + 24u);
    c.S1 = m.ReadU32(c.SP + 20u);
    c.S0 = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 48u;
    }
}
