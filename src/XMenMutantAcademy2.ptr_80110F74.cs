/*
 * Runs only when the signed halfword at +1030 of the object in A0 equals 0x16; otherwise it just
 * restores registers. In that case it sets three words at 0x800AF2D8 to -100, -240 and 35, then
 * branches on the halfword at +1572. Values 1 and 0 each set a word in the 160-byte record picked
 * by the object's halfword at +0, and call func_80047960 and func_800479BC on a 1620-byte entry
 * picked by A1. They also drive func_800749F8, func_8006EDC8 and func_80074874 with a shared
 * buffer at 0x800D4DE0. Value 2 only calls func_8007FB10. Every path then writes a fixed pattern
 * of -1 and 15 to 23 into the table at 0x80114E90.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{

[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80110F74(CpuContext c, IMemory m)
{
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80110F74u);
    c.SP = c.SP - 120u;
    m.WriteU32(c.SP + 92u, c.S1);
    c.S1 = c.A0;
    m.WriteU32(c.SP + 96u, c.S2);
    m.WriteU32(c.SP + 116u, c.RA);
    m.WriteU32(c.SP + 112u, c.S6);
    m.WriteU32(c.SP + 108u, c.S5);
    m.WriteU32(c.SP + 104u, c.S4);
    m.WriteU32(c.SP + 100u, c.S3);
    m.WriteU32(c.SP + 88u, c.S0);
    // V1 = *(s16*)(s1 + 1030) i.e. lh
    c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
    c.V0 = 0x16u;
    if (c.V1 != c.V0) {
        c.S2 = c.A1;
    } else {
        c.S2 = c.A1;
        c.S4 = 0x800B0000u;
        c.V0 = 0xFFFFFF9Cu;
        // S3 = 0x800AF2D8. The value 0 path later passes these three words to func_80074874 as its
        // fourth to sixth arguments.
        c.S3 = c.S4 - 3368u;
        m.WriteU32(c.S4 - 3368u, c.V0);
        c.V0 = 0xFFFFFF10u;
        c.S6 = 35u;
        c.V1 = 0x800D0000u;
        c.A3 = c.V1 + 20408u;
        m.WriteU32(c.S3 + 4u, c.V0);
        m.WriteU32(c.S3 + 8u, c.S6);
        c.A2 = (uint)(short)m.ReadU16(c.S1);
        // S5 = 0x800D4FB8 + 160*n, where n is the signed halfword at +0 of the object; n = 3 gives
        // 0x800D5198.
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1572u);
        c.V0 = c.A2 << 2;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 5;
        c.S5 = c.V0 + c.A3;
        c.V0 = 1u;
        if (c.V1 == c.V0) {
            c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
            // The byte at +6 picks between two variants of the value 1 case.
            c.V0 = (uint)m.ReadU8(c.S1 + 6u);
            if (c.V0 == 0u) {
                // The shift-and-subtract chain multiplies A1 by 1620 (7, 28, 27, 432, 405, then
                // 1620). A1 = 2 gives 3240, so S0 = 0x800AE62C.
                c.V0 = c.S2 << 3;
                c.V0 = c.V0 - c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S2;
                c.S0 = c.V0 << 4;
                c.S0 = c.S0 - c.V0;
                c.S0 = c.S0 << 2;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 9852u;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 20u;
                // (n - 1)*160 + 264 equals n*160 + 104, so the 21 lands at offset 104 of the
                // record at S5.
                c.V1 = c.A2 - 1u;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.V0 = c.A3 + c.V0;
                c.V1 = 21u;
                m.WriteU32(c.V0 + 264u, c.V1);
                c.RA = 0x801111F4u;
                func_80047960(c, m);
                c.A0 = c.S0;
                c.A1 = 21u;
                c.RA = 0x80111200u;
                func_800479BC(c, m);
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 19936u;
                // Offsets 14, 16 and 18 of the buffer at 0x800D4DE0 get 3100, 2200 and 400;
                // func_8006EDC8 reads this buffer below.
                c.V0 = 3100u;
                m.WriteU16(c.V1 + 14u, (ushort)c.V0);
                c.V0 = 2200u;
                m.WriteU16(c.V1 + 16u, (ushort)c.V0);
                c.V0 = 400u;
                m.WriteU16(c.V1 + 18u, (ushort)c.V0);
                // The words at 0x80114E78 and 0x80114E7C get -30 and 35. Together with the 10
                // stored at 0x80114E80 after the branch, they become the fourth to sixth arguments
                // of func_80074874.
                c.V1 = 0x80110000u;
                c.V0 = 0xFFFFFFE2u;
                m.WriteU32(c.V1 + 20088u, c.V0);
                c.V0 = 0x80110000u;
                c.V1 = 0x80110000u;
                m.WriteU32(c.V0 + 20092u, c.S6);
            } else {
                c.V0 = c.S2 << 3;
                c.V0 = c.V0 - c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S2;
                c.S0 = c.V0 << 4;
                c.S0 = c.S0 - c.V0;
                c.S0 = c.S0 << 2;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 9852u;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                // With the byte nonzero the codes are 14 and 15 instead of 20 and 21, and the
                // buffer's middle halfword is 0 instead of 2200. The two words get 30 and -35.
                c.A1 = 14u;
                c.V1 = c.A2 - 1u;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.V0 = c.A3 + c.V0;
                c.V1 = 15u;
                m.WriteU32(c.V0 + 264u, c.V1);
                c.RA = 0x80111160u;
                func_80047960(c, m);
                c.A0 = c.S0;
                c.A1 = 15u;
                c.RA = 0x8011116Cu;
                func_800479BC(c, m);
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 19936u;
                c.V1 = 3100u;
                m.WriteU16(c.V0 + 14u, (ushort)c.V1);
                c.V1 = 400u;
                m.WriteU16(c.V0 + 18u, (ushort)c.V1);
                c.V1 = 0x80110000u;
                m.WriteU16(c.V0 + 16u, 0);
                c.V0 = 30u;
                m.WriteU32(c.V1 + 20088u, c.V0);
                c.V1 = 0x80110000u;
                c.V0 = 0xFFFFFFDDu;
                m.WriteU32(c.V1 + 20092u, c.V0);
                c.V1 = 0x80110000u;
            }
            c.V0 = 10u;
            m.WriteU32(c.V1 + 20096u, c.V0);
            c.A0 = c.S1;
            c.A1 = c.S5;
            c.S0 = 0x800D0000u;
            c.S0 = c.S0 + 25024u;
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 1088u);
            // A3 = 0x800D61C0 + 240*n, since the chain computes 15*n and then shifts by 4. A2 is
            // the signed halfword at +1088.
            c.A3 = c.V0 << 4;
            c.A3 = c.A3 - c.V0;
            c.A3 = c.A3 << 4;
            c.A3 = c.A3 + c.S0;
            c.RA = 0x8011126Cu;
            func_800749F8(c, m);
            c.A0 = c.S1;
            c.A1 = 0x800D0000u;
            c.A1 = c.A1 + 19936u;
            c.A2 = 26u;
            c.RA = 0x80111280u;
            func_8006EDC8(c, m);
            c.A0 = c.S1;
            c.A1 = 26u;
            c.V0 = 0x80110000u;
            // A2 = 0x800D61C0 + 240 + 240*A1, which is entry A1 + 1 of the same 240-byte table; A1
            // = 0 gives 0x800D62B0.
            c.A2 = c.S2 << 4;
            c.A2 = c.A2 - c.S2;
            c.A2 = c.A2 << 4;
            c.S0 = c.S0 + 240u;
            c.A3 = m.ReadU32(c.V0 + 20088u);
            c.V0 = 0x80110000u;
            c.V1 = 0x80110000u;
            c.V0 = m.ReadU32(c.V0 + 20092u);
            c.V1 = m.ReadU32(c.V1 + 20096u);
            c.A2 = c.A2 + c.S0;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V1);
            c.RA = 0x801112C0u;
            func_80074874(c, m);
            c.V1 = 0x80110000u;
            c.V0 = uint.MaxValue;
        } else {
            // Only 0 and 2 are tested here; any other value goes straight to the table fill.
            c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
            c.V0 = 2u;
            if (c.V1 == 0u) {
                c.V1 = 0x80110000u;
                c.A0 = c.S1;
                c.A1 = c.S5;
                c.V1 = c.A2 - 1u;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.V0 = c.A3 + c.V0;
                c.V1 = 11u;
                c.S0 = 0x800D0000u;
                c.S0 = c.S0 + 25024u;
                // Offset 104 of the record gets 11 here, and the buffer halfwords at 14, 16 and 18
                // are zeroed before func_8006EDC8.
                m.WriteU32(c.V0 + 264u, c.V1);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.A2 = (uint)(short)m.ReadU16(c.S1 + 1088u);
                c.A3 = c.V0 << 4;
                c.A3 = c.A3 - c.V0;
                c.A3 = c.A3 << 4;
                c.A3 = c.A3 + c.S0;
                c.RA = 0x80111068u;
                func_800749F8(c, m);
                c.A0 = c.S1;
                c.A1 = 0x800D0000u;
                c.A1 = c.A1 + 19936u;
                c.A2 = 26u;
                m.WriteU16(c.A1 + 14u, 0);
                m.WriteU16(c.A1 + 16u, 0);
                m.WriteU16(c.A1 + 18u, 0);
                c.RA = 0x80111088u;
                func_8006EDC8(c, m);
                c.A0 = c.S1;
                c.A1 = 26u;
                c.A2 = c.S2 << 4;
                c.A2 = c.A2 - c.S2;
                c.A2 = c.A2 << 4;
                c.S0 = c.S0 + 240u;
                // These three loads read back the -100, -240 and 35 stored at 0x800AF2D8 on entry.
                c.A3 = m.ReadU32(c.S4 - 3368u);
                c.V0 = m.ReadU32(c.S3 + 4u);
                c.V1 = m.ReadU32(c.S3 + 8u);
                c.A2 = c.A2 + c.S0;
                m.WriteU32(c.SP + 16u, c.V0);
                m.WriteU32(c.SP + 20u, c.V1);
                c.RA = 0x801110BCu;
                func_80074874(c, m);
                c.V0 = c.S2 << 3;
                c.V0 = c.V0 - c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S2;
                c.S0 = c.V0 << 4;
                c.S0 = c.S0 - c.V0;
                c.S0 = c.S0 << 2;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 9852u;
                c.S0 = c.S0 + c.V0;
                // The 1620-byte entry gets func_80047960 with 21 and func_800479BC with 20. These
                // values are swapped relative to the value 1 case with a zero byte, and the calls
                // come after the others rather than before.
                c.A0 = c.S0;
                c.A1 = 21u;
                c.RA = 0x801110F0u;
                func_80047960(c, m);
                c.A0 = c.S0;
                c.A1 = 20u;
                c.RA = 0x801110FCu;
                func_800479BC(c, m);
                c.V1 = 0x80110000u;
                c.V0 = uint.MaxValue;
            } else if (c.V1 == c.V0) {
                c.V1 = 0x80110000u;
                c.A0 = c.S1;
                // func_8007FB10 gets the object, a stack buffer at sp+24, the value 26, and zero
                // in A3 and both stack argument slots.
                c.A1 = c.SP + 24u;
                c.A2 = 26u;
                c.A3 = 0u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 0x801112E4u;
                func_8007FB10(c, m);
                c.V1 = 0x80110000u;
                c.V0 = uint.MaxValue;
            } else {
                c.V1 = 0x80110000u;
                c.V0 = uint.MaxValue;
            }
        }
        // V0 is -1 on every path reaching here. The offsets that get -1 match the fields
        // func_80111604 fills with 0 to 14 in its records. Offsets 112 to 144 get 15 to 23, as in
        // that function's second branch.
        m.WriteU32(c.V1 + 20112u, c.V0);
        c.V1 = c.V1 + 20112u;
        m.WriteU32(c.V1 + 4u, c.V0);
        m.WriteU32(c.V1 + 8u, c.V0);
        m.WriteU32(c.V1 + 12u, c.V0);
        m.WriteU32(c.V1 + 24u, c.V0);
        m.WriteU32(c.V1 + 28u, c.V0);
        m.WriteU32(c.V1 + 32u, c.V0);
        m.WriteU32(c.V1 + 44u, c.V0);
        m.WriteU32(c.V1 + 48u, c.V0);
        m.WriteU32(c.V1 + 52u, c.V0);
        m.WriteU32(c.V1 + 60u, c.V0);
        m.WriteU32(c.V1 + 72u, c.V0);
        m.WriteU32(c.V1 + 76u, c.V0);
        m.WriteU32(c.V1 + 84u, c.V0);
        m.WriteU32(c.V1 + 96u, c.V0);
        m.WriteU32(c.V1 + 80u, c.V0);
        m.WriteU32(c.V1 + 56u, c.V0);
        c.V0 = 15u;
        m.WriteU32(c.V1 + 112u, c.V0);
        c.V0 = 16u;
        m.WriteU32(c.V1 + 116u, c.V0);
        c.V0 = 17u;
        m.WriteU32(c.V1 + 120u, c.V0);
        c.V0 = 18u;
        m.WriteU32(c.V1 + 124u, c.V0);
        c.V0 = 19u;
        m.WriteU32(c.V1 + 128u, c.V0);
        c.V0 = 20u;
        m.WriteU32(c.V1 + 132u, c.V0);
        c.V0 = 21u;
        m.WriteU32(c.V1 + 136u, c.V0);
        c.V0 = 22u;
        m.WriteU32(c.V1 + 140u, c.V0);
        c.V0 = 23u;
        m.WriteU32(c.V1 + 144u, c.V0);
    }
    c.RA = m.ReadU32(c.SP + 116u);
    c.S6 = m.ReadU32(c.SP + 112u);
    c.S5 = m.ReadU32(c.SP + 108u);
    c.S4 = m.ReadU32(c.SP + 104u);
    c.S3 = m.ReadU32(c.SP + 100u);
    c.S2 = m.ReadU32(c.SP + 96u);
    c.S1 = m.ReadU32(c.SP + 92u);
    c.S0 = m.ReadU32(c.SP + 88u);
    c.SP = c.SP + 120u;
}
}
