/*
 * Claims a slot through func_80043984 and, unless it gets -1, fills it from four arguments. A0 is
 * kept at 0x34 and passed plus one, with 5, to func_80010D3C, and A1 to A3 become the halfwords at
 * 0x8, 0xA and 0xC. Two calls to func_8003246C set 0x20 and 0x22 within fixed ranges, and the rest
 * of the slot gets constants. The slot number goes to 0x800AB1A8 before the -1 check, and
 * ptr_801150D8 calls this twice per pass with its own slot's index and halfwords.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void func_80115208(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80115208(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115208);
            c.SP -= 0x28u;
            m.WriteU32((c.SP + 0x14), c.S1);
            // The arguments move to S1 to S4 because the calls below may overwrite A0 to A3; the
            // old S values are saved in the 0x28-byte frame and restored at the end.
            c.S1 = c.A0;
            m.WriteU32((c.SP + 0x18), c.S2);
            c.S2 = c.A1;
            m.WriteU32((c.SP + 0x1C), c.S3);
            c.S3 = c.A2;
            m.WriteU32((c.SP + 0x20), c.S4);
            c.S4 = c.A3;
            m.WriteU32((c.SP + 0x24), c.RA);
            m.WriteU32((c.SP + 0x10), c.S0);
            c.RA = 0x80115238;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32((c.V1 - 0x4E58u), c.S0);
            if (c.S0 != c.V0)
            {
                c.A0 = (c.S1 + 0x1);
                c.A1 = 0x5;
                c.V0 = 0x800B0000u;
                c.V0 -= 0xD18u;
                // As in func_80114A9C, the slot address is 0x800AF2E8 plus the slot number times
                // 64.
                c.S0 <<= 6;
                c.S0 += c.V0;
                c.V0 = 0x80110000u;
                c.V0 += 0x5314u;
                // The word stored at offset 0x38 is 0x80115314.
                m.WriteU32((c.S0 + 0x38), c.V0);
                c.RA = 0x80115274;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x80;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
                c.RA = 0x8011528C;
                func_8006D58C(c, m);
                c.RA = 0x80115294;
                func_8003246C(c, m);
                // Masking to 5 bits and subtracting 16 keeps 0x20 within -16 to 15: a result of
                // 0x47 gives 7, then -9.
                c.V0 = (c.V0 & 0x1Fu);
                c.V0 = (c.V0 - 0x10);
                m.WriteU16((c.S0 + 0x20), (ushort)c.V0);
                c.RA = 0x801152A4;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x2;
                // Masking to 6 bits keeps 0x22 within 0 to 63, whatever func_8003246C returns.
                c.V0 = (c.V0 & 0x3Fu);
                m.WriteU16((c.A0 + 0x22), (ushort)c.V0);
                c.V0 = 0xAu;
                m.WriteU16((c.A0 + 0x24), (ushort)c.V0);
                c.V0 = 0x400u;
                m.WriteU16((c.A0 + 0x14), (ushort)c.V0);
                m.WriteU16((c.A0 + 0x16), (ushort)c.V0);
                // 0x1E gets -200 (0xFFFFFF38), after 0x24 got 10 and 0x14 and 0x16 got 0x400.
                c.V0 = 0xFFFFFF38u;
                m.WriteU16((c.A0 + 0x8), (ushort)c.S2);
                m.WriteU16((c.A0 + 0xA), (ushort)c.S3);
                m.WriteU16((c.A0 + 0xC), (ushort)c.S4);
                m.WriteU16((c.A0 + 0x18), (ushort)c.ZERO);
                m.WriteU8((c.A0 + 0x4), (byte)c.ZERO);
                m.WriteU16((c.A0 + 0xE), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x12), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x1E), (ushort)c.V0);
                m.WriteU16((c.A0 + 0x34), (ushort)c.S1);
                c.RA = 0x801152F4;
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
