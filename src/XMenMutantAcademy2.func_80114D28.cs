/*
 * Claims a slot from func_80043984 the same way func_80114A9C does and, unless it gets -1, sets it
 * up for ptr_80114E10, whose address goes into offset 0x38. The slot number is written to
 * 0x800AB1A8 before the -1 check. A1, A2 and A3 become the halfwords at 0x8, 0xA and 0xC; A0 only
 * feeds func_80010D3C and is not stored in the slot.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void func_80114D28(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114D28(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114D28);
            c.SP -= 0x28u;
            m.WriteU32((c.SP + 0x14), c.S1);
            // The arguments move to S1 to S4 because the calls below may overwrite A0 to A3; the
            // old S values are saved in the 0x28-byte frame.
            c.S1 = c.A0;
            m.WriteU32((c.SP + 0x18), c.S2);
            c.S2 = c.A1;
            m.WriteU32((c.SP + 0x1C), c.S3);
            c.S3 = c.A2;
            m.WriteU32((c.SP + 0x20), c.S4);
            c.S4 = c.A3;
            m.WriteU32((c.SP + 0x24), c.RA);
            m.WriteU32((c.SP + 0x10), c.S0);
            c.RA = 0x80114D58;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32((c.V1 - 0x4E58u), c.S0);
            if (c.S0 != c.V0)
            {
                c.A0 = (c.S1 + 0x1);
                c.A1 = 0x7;
                c.V0 = 0x800B0000u;
                c.V0 -= 0xD18u;
                // Slots are 64 bytes from 0x800AF2E8, so slot 5 lands at 0x800AF428.
                c.S0 <<= 6;
                c.S0 += c.V0;
                c.V0 = 0x80110000u;
                c.V0 += 0x4E10u;
                m.WriteU32((c.S0 + 0x38), c.V0);
                c.RA = 0x80114D94;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0xFF;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // Offset 0x2 takes func_80010D3C's result for A0 plus one and 7.
                m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
                c.RA = 0x80114DAC;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x2;
                c.V0 = 0xFFFFFF9Cu;
                m.WriteU16((c.A0 + 0x20), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x22), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x24), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x8), (ushort)c.S2);
                m.WriteU16((c.A0 + 0xA), (ushort)c.S3);
                m.WriteU16((c.A0 + 0xC), (ushort)c.S4);
                m.WriteU16((c.A0 + 0x14), (ushort)c.ZERO);
                // 0x14 and 0x16 start at zero here; ptr_80114E10 adds 4000 to each per call.
                m.WriteU16((c.A0 + 0x16), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x18), (ushort)c.ZERO);
                m.WriteU8((c.A0 + 0x4), (byte)c.ZERO);
                m.WriteU16((c.A0 + 0xE), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x12), (ushort)c.ZERO);
                // Offset 0x1E gets -100 (0xFFFFFF9C), and the counter at 0x18, zeroed above, is
                // what ptr_80114E10 counts up to 7.
                m.WriteU16((c.A0 + 0x1E), (ushort)c.V0);
                c.RA = 0x80114DF0;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32((c.SP + 0x24));
            c.S4 = m.ReadU32((c.SP + 0x20));
            c.S3 = m.ReadU32((c.SP + 0x1C));
            c.S2 = m.ReadU32((c.SP + 0x18));
            c.S1 = m.ReadU32((c.SP + 0x14));
            c.S0 = m.ReadU32((c.SP + 0x10));
            c.SP += 0x28;
        }
    }
}
