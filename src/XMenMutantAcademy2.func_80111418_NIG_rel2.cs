/*
 * Updates the two ten-halfword arrays at +0x628 and +0x63C of the object in A0 from a fresh
 * reading. It fills a stack buffer through func_8007FB10 and func_80072A28 and takes the halfwords
 * at buffer offsets 0xE and 0x10 as the new pair. It compares that pair with the previous pair
 * kept at +0x650 and +0x652, then overwrites the stored pair. Each array entry is shifted by half
 * the change and moved two steps toward zero, then sent with index 0x1C plus i to func_8006EDC8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80111418_NIG_rel2(CpuContext c, IMemory m)
{
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111418u);
    c.SP = c.SP - 0xC8u;
    m.WriteU32(c.SP + 0xB8u, c.S6);
    c.S6 = c.A0;
    c.A1 = c.SP + 0x18u;
    c.A2 = 0u;
    m.WriteU32(c.SP + 0xBCu, c.S7);
    // S7 and T0, spilled to sp+0x98, address the two arrays; S4 and S2 later walk them two bytes
    // per entry.
    c.S7 = (uint)(c.S6 + 0x628u);
    c.T0 = (uint)(c.S6 + 0x63Cu);
    m.WriteU32(c.SP + 0xC4u, c.RA);
    m.WriteU32(c.SP + 0xC0u, c.FP);
    m.WriteU32(c.SP + 0xB4u, c.S5);
    m.WriteU32(c.SP + 0xB0u, c.S4);
    m.WriteU32(c.SP + 0xACu, c.S3);
    m.WriteU32(c.SP + 0xA8u, c.S2);
    m.WriteU32(c.SP + 0xA4u, c.S1);
    m.WriteU32(c.SP + 0xA0u, c.S0);
    c.S0 = m.ReadU16((uint)(c.S6 + 0x650u));
    c.S1 = m.ReadU16((uint)(c.S6 + 0x652u));
    // A2 is zero here, so func_8007FB10 gets zero in A3 and in both stack argument slots at
    // sp+0x10 and sp+0x14.
    c.A3 = c.A2;
    m.WriteU32(c.SP + 0x10u, 0u);
    m.WriteU32(c.SP + 0x14u, 0u);
    m.WriteU32(c.SP + 0x98u, c.T0);
    c.RA = 0x80111474u;
    func_8007FB10(c, m);
    c.A0 = c.S6;
    c.A1 = c.SP + 0x18u;
    c.A2 = 0u;
    c.RA = 0x80111484u;
    func_80072A28(c, m);
    c.S3 = 0u;
    c.S5 = c.S3;
    c.S4 = c.S7;
    c.S2 = m.ReadU32(c.SP + 0x98u);
    c.V0 = (uint)(short)m.ReadU16((uint)(c.SP + 0x26u));
    c.V1 = m.ReadU16((uint)(c.SP + 0x26u));
    // Shifting left then arithmetic right sign-extends the stored halfword, so the difference is
    // signed.
    c.S0 = c.S0 << 16;
    c.S0 = (uint)((int)c.S0 >> 16);
    c.V0 = c.V0 - c.S0;
    // FP is half the change, rounded toward negative infinity by the arithmetic shift: old 100 and
    // new 111 give 11 >> 1 = 5, and a change of -11 gives -6.
    c.FP = (uint)((int)c.V0 >> 1);
    c.T0 = 0u - c.FP;
    c.S1 = c.S1 << 16;
    c.V0 = (uint)(short)m.ReadU16((uint)(c.SP + 0x28u));
    c.S1 = (uint)((int)c.S1 >> 16);
    // Spilled so entry 0 can be reloaded below from the low halfword as -FP.
    m.WriteU32(c.SP + 0x9Cu, c.T0);
    m.WriteU16((uint)(c.S6 + 0x650u), (ushort)c.V1);
    c.V0 = c.V0 - c.S1;
    c.S0 = (uint)((int)c.V0 >> 1);
    c.V0 = m.ReadU16((uint)(c.SP + 0x28u));
    c.S1 = 0u - c.S0;
    // The new pair replaces the stored one only after both halves of the change are taken, so the
    // next call measures from this reading.
    m.WriteU16((uint)(c.S6 + 0x652u), (ushort)c.V0);
    do {
        // Entry 0 is overwritten with minus half the change. Entries 1 to 9 have half the change
        // subtracted from their current value; FP = 5 turns 20 into 15.
        if (c.S3 == 0u) {
            c.T0 = m.ReadU16((uint)(c.SP + 0x9Cu));
            m.WriteU16((uint)c.S7, (ushort)c.T0);
            c.T0 = m.ReadU32(c.SP + 0x98u);
            m.WriteU16((uint)c.T0, (ushort)c.S1);
        } else {
            c.V0 = m.ReadU16((uint)c.S4);
            c.V0 = c.V0 - c.FP;
            m.WriteU16((uint)c.S4, (ushort)c.V0);
            c.V0 = m.ReadU16((uint)c.S2);
            c.V0 = c.V0 - c.S0;
            m.WriteU16((uint)c.S2, (ushort)c.V0);
        }
        // The two tests move the second-array entry two steps toward zero: 5 becomes 3, -5 becomes
        // -3, and 2 or -2 reach 0. Both 1 and -1 end at 1, because the first test drops 1 to -1
        // and the second raises -1 to 1.
        c.V0 = (uint)(short)m.ReadU16((uint)c.S2);
        c.V1 = m.ReadU16((uint)c.S2);
        if ((int)c.V0 <= 0) {
            c.V0 = c.V1 - 2u;
        } else {
            c.V0 = c.V1 - 2u;
            m.WriteU16((uint)c.S2, (ushort)c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16((uint)c.S2);
        c.V1 = m.ReadU16((uint)c.S2);
        if ((int)c.V0 >= 0) {
            c.A3 = c.S5 + c.S7;
        } else {
            c.A3 = c.S5 + c.S7;
            c.V0 = c.V1 + 2u;
            m.WriteU16((uint)c.S2, (ushort)c.V0);
        }
        // Same two-step pull toward zero for the first-array entry, addressed through A3 = S7 +
        // S5.
        c.V0 = (uint)(short)m.ReadU16((uint)c.A3);
        c.V1 = m.ReadU16((uint)c.A3);
        if ((int)c.V0 <= 0) {
            c.V0 = c.V1 - 2u;
        } else {
            c.V0 = c.V1 - 2u;
            m.WriteU16((uint)c.A3, (ushort)c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16((uint)c.A3);
        c.V1 = m.ReadU16((uint)c.A3);
        if ((int)c.V0 >= 0) {
            c.A0 = c.S6;
        } else {
            c.A0 = c.S6;
            c.V0 = c.V1 + 2u;
            m.WriteU16((uint)c.A3, (ushort)c.V0);
        }
        // The stack record's halfwords at 0xE, 0x10 and 0x12 get the first entry, the second entry
        // and zero. A2 takes index 0x1C + i before S3 is incremented.
        c.A1 = c.SP + 0x58u;
        c.A2 = c.S3 + 0x1Cu;
        c.S5 = c.S5 + 0x2u;
        c.S4 = c.S4 + 0x2u;
        c.V0 = m.ReadU16((uint)c.A3);
        c.S3 = c.S3 + 0x1u;
        m.WriteU16((uint)(c.SP + 0x66u), (ushort)c.V0);
        c.V0 = m.ReadU16((uint)c.S2);
        c.S2 = c.S2 + 0x2u;
        m.WriteU16((uint)(c.SP + 0x6Au), 0);
        m.WriteU16((uint)(c.SP + 0x68u), (ushort)c.V0);
        c.RA = 0x801115A0u;
        func_8006EDC8(c, m);
        c.V0 = (uint)((int)c.S3 < 10 ? 1 : 0);
    } while (c.V0 != 0u);
    c.RA = m.ReadU32(c.SP + 0xC4u);
    c.FP = m.ReadU32(c.SP + 0xC0u);
    c.S7 = m.ReadU32(c.SP + 0xBCu);
    c.S6 = m.ReadU32(c.SP + 0xB8u);
    c.S5 = m.ReadU32(c.SP + 0xB4u);
    c.S4 = m.ReadU32(c.SP + 0xB0u);
    c.S3 = m.ReadU32(c.SP + 0xACu);
    c.S2 = m.ReadU32(c.SP + 0xA8u);
    c.S1 = m.ReadU32(c.SP + 0xA4u);
    c.S0 = m.ReadU32(c.SP + 0xA0u);
    c.SP = c.SP + 0xC8u;
}
}
