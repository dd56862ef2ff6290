/*
 * Fills one 64-byte slot returned by func_80043984. It takes a position from A1-A3, per-call
 * deltas from the three stack arguments and a size from func_8003246C, installs ptr_80109F2C as
 * handler, then passes the slot to func_8006D400.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109E28(CpuContext c, IMemory m)
    {
        {
            CallRing.Enter(0x80109E28u);
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 32, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 36, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x80109E58u;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 4294967295u;
            // When func_80043984 returns all-ones the slot setup is skipped, but the value is
            // still stored at 0x800B0000-20056.
            if (c.S0 == c.V0)
            {
            m.WriteU32(c.V1 - 20056, c.S0);
            }
            else
            {
            m.WriteU32(c.V1 - 20056, c.S0);
            c.A0 = c.S1 + 1;
            c.A1 = 4u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352;
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            // 0x80110000 - 24788 is 0x80109F2C, the address of ptr_80109F2C.
            c.V0 = c.V0 - 24788;
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x80109E94u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x80109EACu;
            func_8006D58C(c, m);
            c.RA = 0x80109EB4u;
            func_8003246C(c, m);
            c.A0 = c.S0;
            m.WriteU16(c.A0 + 8, (ushort)c.S2);
            m.WriteU16(c.A0 + 10, (ushort)c.S3);
            m.WriteU16(c.A0 + 12, (ushort)c.S4);
            // SP+56, +60 and +64 are the caller's SP+16, +20 and +24, i.e. the fifth to seventh
            // arguments; they go to +32, +34 and +36.
            c.V1 = m.ReadU32(c.SP + 56);
            c.A1 = 2u;
            m.WriteU16(c.A0 + 32, (ushort)c.V1);
            c.V1 = m.ReadU32(c.SP + 60);
            c.V0 = c.V0 & 1023u;
            m.WriteU16(c.A0 + 34, (ushort)c.V1);
            c.V1 = m.ReadU32(c.SP + 64);
            // Size at +20 and +22 is (value & 1023) + 800, so 800..1823; ptr_80109F2C lowers both
            // by 100 each call.
            c.V0 = c.V0 + 800;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 4294967196u;
            m.WriteU16(c.A0 + 24, (ushort)0u);
            m.WriteU8(c.A0 + 4, (byte)0u);
            m.WriteU16(c.A0 + 14, (ushort)0u);
            m.WriteU16(c.A0 + 18, (ushort)0u);
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            m.WriteU16(c.A0 + 36, (ushort)c.V1);
            c.RA = 0x80109F0Cu;
            func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
            return;
        }
    }
}
