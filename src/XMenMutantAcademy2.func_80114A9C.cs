/*
 * Claims a 64-byte slot through func_80043984 and, unless it gets -1, sets that slot up for
 * ptr_80114BC0 and then calls func_8005E630. The slot number is written to 0x800AB1A8 before the
 * -1 check, so a failed claim is recorded there too. A0 is kept at slot offset 0x34, and A1 and A2
 * become the halfwords at 0x8 and 0xC. S0 to S3 and RA are saved in a 0x40-byte frame and restored
 * at the end, so the caller sees them unchanged.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void func_80114A9C(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114A9C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114A9C);
            c.SP -= 0x40u;
            m.WriteU32((c.SP + 0x2C), c.S1);
            // The arguments move into saved registers because each call below may overwrite A0 to
            // A3.
            c.S1 = c.A0;
            m.WriteU32((c.SP + 0x30), c.S2);
            c.S2 = c.A1;
            m.WriteU32((c.SP + 0x34), c.S3);
            c.S3 = c.A2;
            m.WriteU32((c.SP + 0x38), c.RA);
            m.WriteU32((c.SP + 0x28), c.S0);
            c.RA = 0x80114AC4;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32((c.V1 - 0x4E58u), c.S0);
            if (c.S0 != c.V0)
            {
                c.A0 = (c.S1 + 0x1);
                c.A1 = 0x3;
                c.V0 = 0x800B0000u;
                c.V0 -= 0xD18u;
                // The slot address is 0x800AF2E8 plus the slot number times 64, so slot 3 is at
                // 0x800AF3A8.
                c.S0 <<= 6;
                c.S0 += c.V0;
                c.V0 = 0x80110000u;
                c.V0 += 0x4BC0u;
                // 0x80114BC0 is the address of ptr_80114BC0, which reads this slot's counter at
                // 0x18 and A0 value at 0x34.
                m.WriteU32((c.S0 + 0x38), c.V0);
                c.RA = 0x80114B00;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x80;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // V0 holds func_80010D3C's result for A0 plus one and 3; ptr_80114BC0 later
                // rewrites offset 0x2 with the same function, passing the counter plus 3 instead.
                m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
                c.RA = 0x80114B18;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x2;
                c.V0 = 0xFFFFFF06u;
                m.WriteU16((c.A0 + 0xA), (ushort)c.V0);
                c.V0 = 0x2000u;
                m.WriteU16((c.A0 + 0x14), (ushort)c.V0);
                m.WriteU16((c.A0 + 0x16), (ushort)c.V0);
                c.V0 = 0x32u;
                m.WriteU16((c.A0 + 0x8), (ushort)c.S2);
                m.WriteU16((c.A0 + 0xC), (ushort)c.S3);
                // The counter at 0x18 starts at zero, and ptr_80114BC0 counts it up to 11 before
                // passing the slot to func_80043B50.
                m.WriteU16((c.A0 + 0x18), (ushort)c.ZERO);
                m.WriteU8((c.A0 + 0x4), (byte)c.ZERO);
                m.WriteU16((c.A0 + 0xE), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x10), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x12), (ushort)c.ZERO);
                m.WriteU16((c.A0 + 0x1E), (ushort)c.V0);
                m.WriteU16((c.A0 + 0x34), (ushort)c.S1);
                c.RA = 0x80114B60;
                func_8006D400(c, m);
                c.A0 = c.S1;
                c.A1 = c.S2;
                c.A2 = c.S3;
                c.A3 = 0x1770;
                c.V0 = c.A3;
                // Arguments past the fourth go on the stack from SP+0x10, so func_8005E630 gets
                // 0x1770 twice, then 0xFF, 0x40, 0xD2, 6 and -50 (0xFFFFFFCE).
                m.WriteU32((c.SP + 0x10), c.V0);
                c.V0 = 0xFFu;
                m.WriteU32((c.SP + 0x14), c.V0);
                c.V0 = 0x40u;
                m.WriteU32((c.SP + 0x18), c.V0);
                c.V0 = 0xD2u;
                m.WriteU32((c.SP + 0x1C), c.V0);
                c.V0 = 0x6u;
                m.WriteU32((c.SP + 0x20), c.V0);
                c.V0 = 0xFFFFFFCEu;
                m.WriteU32((c.SP + 0x24), c.V0);
                c.RA = 0x80114BA4;
                func_8005E630(c, m);
            }
            c.RA = m.ReadU32((c.SP + 0x38));
            c.S3 = m.ReadU32((c.SP + 0x34));
            c.S2 = m.ReadU32((c.SP + 0x30));
            c.S1 = m.ReadU32((c.SP + 0x2C));
            c.S0 = m.ReadU32((c.SP + 0x28));
            c.SP += 0x40;
        }
    }
}
