/*
 * Does the same slot-and-record setup as func_80045A70, but takes the position triple straight
 * from the first three arguments instead of reading it back after func_8007FB10. func_80043984 and
 * func_80044DE4 supply the indices, and -1 from either stops the setup; the second case passes the
 * slot to func_80043B50. The slot index is written to GP+3564 first. The record gets a drawn
 * two-bit value and flags, the slot gets the position, three scaled offsets and fixed fields, and
 * an optional 100-byte entry from func_80044E4C gets eight copies of the position. Saved registers
 * live in a 56-byte frame and are restored on every path.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80045EC0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147770048);
        // Opens a 56-byte frame. Offsets 84 and 88 past the new SP reach the caller's frame and
        // supply FP (a mode flag compared with 2 and 0) and S6 (the multiplier for the offsets).
        c.SP -= 56;
        m.WriteU32(c.SP + 48, c.FP);
        c.FP = m.ReadU32(c.SP + 84);
        m.WriteU32(c.SP + 40, c.S6);
        c.S6 = m.ReadU32(c.SP + 88);
        m.WriteU32(c.SP + 28, c.S3);
        // A0, A1 and A2 become S3, S4 and S5, the position triple. A3 becomes S7, which is later
        // stored at record +20.
        c.S3 = c.A0;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 44, c.S7);
        c.S7 = c.A3;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2147770120;
        func_80043984(c, m);
        c.S2 = c.V0;
        c.S0 = 4294967295u;
        m.WriteU32(c.GP + 3564, c.S2);
        // No slot (-1) skips straight to the register restore.
        if (c.S2 != c.S0)
        {
            c.RA = 2147770148;
            func_80044DE4(c, m);
            c.S1 = c.V0;
            if (c.S1 != c.S0)
            {
                c.S0 = 3;
                c.V1 = 2148204544;
                c.V1 -= 3352;
                // Slot = base + S2*64, with the record index stored at its +52. Record = base +
                // S1*22; its +2 is set to 1 and its +6 is cleared.
                c.V0 = c.S2 << 6;
                c.V0 = c.V0 + c.V1;
                c.V1 = 2148401152;
                c.V1 -= 18448;
                m.WriteU16(c.V0 + 52, (ushort)c.S1);
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 1;
                c.V0 = c.V0 + c.V1;
                c.V1 = 1;
                m.WriteU16(c.V0 + 2, (ushort)c.V1);
                m.WriteU16(c.V0 + 6, (ushort)0);
                // Two-bit draws repeat while they equal 3 (held in S0), leaving 0, 1 or 2 for
                // record byte 0.
                while (true)
                {
                    c.RA = 2147770260;
                    func_8003246C(c, m);
                    c.A0 = c.V0 & 3;
                    if (c.A0 != c.S0) break;
                    c.V0 = 2148401152;
                }
                c.V0 = 2148401152;
                c.V0 -= 18448;
                c.V1 = c.S1 << 1;
                c.V1 = c.V1 + c.S1;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S1;
                c.V1 = c.V1 << 1;
                c.V1 = c.V1 + c.V0;
                c.V0 = 2;
                // Record +16 is 1 only when FP equals 2.
                if (c.FP != c.V0)
                {
                    m.WriteU8(c.V1, (byte)c.A0);
                    m.WriteU16(c.V1 + 16, (ushort)0);
                }
                else
                {
                    m.WriteU8(c.V1, (byte)c.A0);
                    c.V0 = 1;
                    m.WriteU16(c.V1 + 16, (ushort)c.V0);
                }
                c.V0 = 2148204544;
                c.V0 -= 3352;
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                c.V1 = 2148401152;
                c.V1 -= 18448;
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 1;
                c.S1 = c.V0 + c.V1;
                // Slot +56 receives a fixed word and slot +2 the value 15. For func_8006D58C, A0
                // is the slot address and A1–A3 come from the caller's frame at SP+72, +76 and
                // +80.
                c.V0 = 2147745792;
                c.V0 += 24972;
                m.WriteU16(c.S1 + 20, (ushort)c.S7);
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 15;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.A1 = m.ReadU32(c.SP + 72);
                c.A2 = m.ReadU32(c.SP + 76);
                c.A3 = m.ReadU32(c.SP + 80);
                c.A0 = c.S0;
                c.RA = 2147770420;
                func_8006D58C(c, m);
                m.WriteU8(c.S0 + 4, (byte)0);
                // Only the low 16 bits of each coordinate fit in slot +8, +10 and +12.
                m.WriteU16(c.S0 + 8, (ushort)c.S3);
                m.WriteU16(c.S0 + 10, (ushort)c.S4);
                m.WriteU16(c.S0 + 12, (ushort)c.S5);
                c.RA = 2147770440;
                // Each offset is (draw & 7) - 4, in the range -4..3, times S6 as a signed product,
                // keeping the low word. For example, draw 1 with S6 = 8 gives -24. The third
                // offset is written to +36 in both branches below.
                func_8003246C(c, m);
                c.V0 = c.V0 & 7;
                c.V0 = c.V0 - 4;
                long t1 = (long)(int)c.V0 * (long)(int)c.S6;
                c.LO = (uint)t1;
                c.HI = (uint)(t1 >> 32);
                c.T0 = c.LO;
                m.WriteU16(c.S0 + 32, (ushort)c.T0);
                c.RA = 2147770464;
                func_8003246C(c, m);
                c.V0 = c.V0 & 7;
                c.V0 = c.V0 - 4;
                long t2 = (long)(int)c.V0 * (long)(int)c.S6;
                c.LO = (uint)t2;
                c.HI = (uint)(t2 >> 32);
                c.T0 = c.LO;
                m.WriteU16(c.S0 + 34, (ushort)c.T0);
                c.RA = 2147770488;
                func_8003246C(c, m);
                c.V0 = c.V0 & 7;
                c.V0 = c.V0 - 4;
                long t3 = (long)(int)c.V0 * (long)(int)c.S6;
                c.LO = (uint)t3;
                c.HI = (uint)(t3 >> 32);
                c.V0 = 2048;
                m.WriteU16(c.S0 + 20, (ushort)c.V0);
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                m.WriteU16(c.S0 + 24, (ushort)0);
                m.WriteU16(c.S0 + 14, (ushort)0);
                m.WriteU16(c.S0 + 16, (ushort)0);
                m.WriteU16(c.S0 + 18, (ushort)0);
                m.WriteU16(c.S0 + 30, (ushort)0);
                c.T0 = c.LO;
                // When FP is zero, record +8 is set to 0xFFFF. Otherwise the index from
                // func_80044E4C is stored there unless it is -1, in which case the record field is
                // left unwritten.
                if (c.FP == 0)
                {
                    m.WriteU16(c.S0 + 36, (ushort)c.T0);
                    c.V0 = 4294967295u;
                    m.WriteU16(c.S1 + 8, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S0 + 36, (ushort)c.T0);
                    c.RA = 2147770552;
                    func_80044E4C(c, m);
                    c.A0 = c.V0;
                    c.V0 = 4294967295u;
                    if (c.A0 == c.V0)
                    {
                        c.V0 = 2148401152;
                    }
                    else
                    {
                        c.V0 = 2148401152;
                        c.V0 -= 24280;
                        // Entry address = A0*100 plus a base. For example, A0 = 3 gives 300.
                        c.V1 = c.A0 << 1;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = c.V1 << 3;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = 1;
                        m.WriteU16(c.S1 + 8, (ushort)c.A0);
                        m.WriteU16(c.V1 + 96, (ushort)c.V0);
                        // Unlike func_80045A70, this stores the full 32-bit coordinates, eight
                        // times over, in the entry's first 96 bytes.
                        m.WriteU32(c.V1 + 0, c.S3);
                        m.WriteU32(c.V1 + 4, c.S4);
                        m.WriteU32(c.V1 + 8, c.S5);
                        m.WriteU32(c.V1 + 12, c.S3);
                        m.WriteU32(c.V1 + 16, c.S4);
                        m.WriteU32(c.V1 + 20, c.S5);
                        m.WriteU32(c.V1 + 24, c.S3);
                        m.WriteU32(c.V1 + 28, c.S4);
                        m.WriteU32(c.V1 + 32, c.S5);
                        m.WriteU32(c.V1 + 36, c.S3);
                        m.WriteU32(c.V1 + 40, c.S4);
                        m.WriteU32(c.V1 + 44, c.S5);
                        m.WriteU32(c.V1 + 48, c.S3);
                        m.WriteU32(c.V1 + 52, c.S4);
                        m.WriteU32(c.V1 + 56, c.S5);
                        m.WriteU32(c.V1 + 60, c.S3);
                        m.WriteU32(c.V1 + 64, c.S4);
                        m.WriteU32(c.V1 + 68, c.S5);
                        m.WriteU32(c.V1 + 72, c.S3);
                        m.WriteU32(c.V1 + 76, c.S4);
                        m.WriteU32(c.V1 + 80, c.S5);
                        m.WriteU32(c.V1 + 84, c.S3);
                        m.WriteU32(c.V1 + 88, c.S4);
                        m.WriteU32(c.V1 + 92, c.S5);
                    }
                }
            }
            else
            {
                // When no record is available, the slot address base + S2*64 is handed to
                // func_80043B50.
                c.S0 = 3;
                c.V0 = c.S2 << 6;
                c.A0 = 2148204544;
                c.A0 -= 3352;
                c.A0 = c.V0 + c.A0;
                c.RA = 2147770180;
                func_80043B50(c, m);
            }
        }
        // Every path ends here, reloading the saved registers and releasing the 56-byte frame.
        c.RA = m.ReadU32(c.SP + 52);
        c.FP = m.ReadU32(c.SP + 48);
        c.S7 = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 56;
    }
}
