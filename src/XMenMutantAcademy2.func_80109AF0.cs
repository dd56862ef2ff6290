/*
 * Fills a 64-byte slot returned by func_80043984 and then issues two batches of follow-up calls
 * around the point given in A1-A3. The slot gets that point, a size of 2048, a zero counter at +24
 * and ptr_80109D38 as its handler, and is then passed to func_8006D400. Five passes then call
 * func_8004431C and func_800436F8 with offsets built from masked func_8003246C results. Ten more
 * passes call func_80109E28 with deltas spread around an angle. When func_80043984 returns
 * all-ones, both loops are skipped.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109AF0(CpuContext c, IMemory m)
    {
        {
            CallRing.Enter(0x80109AF0u);
            c.SP = c.SP - 72;
            m.WriteU32(c.SP + 48, c.S4);
            // With the 72-byte frame open, SP+88 is the caller's SP+16, the fifth argument; it
            // becomes the base angle in S4.
            c.S4 = m.ReadU32(c.SP + 88);
            m.WriteU32(c.SP + 64, c.FP);
            c.FP = c.A0;
            m.WriteU32(c.SP + 52, c.S5);
            c.S5 = c.A1;
            m.WriteU32(c.SP + 56, c.S6);
            c.S6 = c.A2;
            m.WriteU32(c.SP + 60, c.S7);
            c.S7 = c.A3;
            m.WriteU32(c.SP + 68, c.RA);
            m.WriteU32(c.SP + 44, c.S3);
            m.WriteU32(c.SP + 40, c.S2);
            m.WriteU32(c.SP + 36, c.S1);
            m.WriteU32(c.SP + 32, c.S0);
            c.RA = 0x80109B34u;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.A2 = c.V0;
            c.V0 = 4294967295u;
            // An all-ones result skips setup and both loops; the result is stored at
            // 0x800B0000-20056 on either path.
            if (c.A2 == c.V0)
            {
            m.WriteU32(c.V1 - 20056, c.A2);
            }
            else
            {
            m.WriteU32(c.V1 - 20056, c.A2);
            c.S0 = c.FP + 1;
            c.A0 = c.S0;
            c.A1 = 1u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352;
            // Slot address is 0x800B0000-3352 plus index * 64, so index 3 lands 192 bytes in.
            c.V1 = c.A2 << 6;
            c.S1 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 25288;
            m.WriteU16(c.S1 + 32, (ushort)0u);
            // 0x80110000 - 25288 is 0x80109D38, so ptr_80109D38 becomes this slot's handler; it
            // counts the zeroed +24 field up to 5.
            m.WriteU32(c.S1 + 56, c.V0);
            c.RA = 0x80109B78u;
            func_80010D3C(c, m);
            c.A0 = c.S1;
            c.A1 = 90u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S1 + 2, (ushort)c.V0);
            c.RA = 0x80109B90u;
            func_8006D58C(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472;
            // Reads the halfword at +16 of the 1620-byte entry for FP+1, with the stride built as
            // in func_80109830, and keeps its low 12 bits.
            c.V1 = c.S0 << 3;
            c.V1 = c.V1 - c.S0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU16(c.V0 + 16);
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            // Subtracting 2048 lets the sign test split 0..4095. Values 2048..4095 keep S4, while
            // 0..2047 mirror it to 2048 - S4, so 300 becomes 1748.
            if ((int)c.V0 >= 0)
            {
            c.A0 = c.S1;
            }
            else
            {
            c.A0 = c.S1;
            c.S4 = 0u - c.S4;
            c.S4 = c.S4 + 2048u;
            }
            c.A1 = 2u;
            c.V0 = 2048u;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 4294967196u;
            m.WriteU16(c.A0 + 34, (ushort)0u);
            m.WriteU16(c.A0 + 36, (ushort)0u);
            m.WriteU16(c.A0 + 8, (ushort)c.S5);
            m.WriteU16(c.A0 + 10, (ushort)c.S6);
            m.WriteU16(c.A0 + 12, (ushort)c.S7);
            m.WriteU16(c.A0 + 24, (ushort)0u);
            m.WriteU8(c.A0 + 4, (byte)0u);
            m.WriteU16(c.A0 + 14, (ushort)0u);
            m.WriteU16(c.A0 + 18, (ushort)c.S4);
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            m.WriteU16(c.A0 + 52, (ushort)c.FP);
            c.RA = 0x80109C1Cu;
            func_8006D400(c, m);
            c.S3 = 0u;
            // Runs exactly five times because S3 is bumped before the S3 < 5 test. Each pass hands
            // func_8004431C the point plus offsets of -16..15, -63..0 and -16..15.
            do
            {
                c.S3 = c.S3 + 1;
                c.RA = 0x80109C28u;
                func_8003246C(c, m);
                c.S1 = c.V0 & 31u;
                c.S1 = c.S1 - 16;
                c.RA = 0x80109C34u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 63u;
                c.S0 = 0u - c.S0;
                c.RA = 0x80109C40u;
                func_8003246C(c, m);
                c.A0 = c.S5;
                c.A1 = c.S6;
                c.A2 = c.S7;
                c.A3 = c.S1;
                c.V0 = c.V0 & 31u;
                c.V0 = c.V0 - 16;
                m.WriteU32(c.SP + 16, c.S0);
                m.WriteU32(c.SP + 20, c.V0);
                c.RA = 0x80109C64u;
                func_8004431C(c, m);
                c.A0 = 64u;
                c.A1 = 200u;
                c.A2 = c.A0;
                c.RA = 0x80109C74u;
                func_800436F8(c, m);
                c.V0 = (uint)((int)c.S3 < 5 ? 1 : 0);
            } while (c.V0 != 0u);
            c.S3 = 0u;
            // Ten passes. Each takes a magnitude of 0..15 and an angle from S4 - 512 to S4 + 511.
            do
            {
                c.S3 = c.S3 + 1;
                c.RA = 0x80109C8Cu;
                func_8003246C(c, m);
                c.S2 = c.V0 & 15u;
                c.RA = 0x80109C94u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 1023u;
                c.S0 = c.S4 + c.S0;
                c.S0 = c.S0 - 512;
                c.A0 = c.S0;
                c.RA = 0x80109CA8u;
                rcos(c, m);
                // rcos and rsin scale 1.0 to 4096, so the product is shifted down 12 and negated;
                // magnitude 10 at a cosine of 4096 gives -10.
                var prod = (ulong)(long)(int)c.S2 * (ulong)(long)(int)c.V0;
                c.LO = (uint)prod;
                c.HI = (uint)(prod >> 32);
                c.A0 = c.S0;
                c.T0 = c.LO;
                c.S1 = (uint)((int)c.T0 >> 12);
                c.S1 = 0u - c.S1;
                c.RA = 0x80109CC0u;
                rsin(c, m);
                var prod_1 = (ulong)(long)(int)c.S2 * (ulong)(long)(int)c.V0;
                c.LO = (uint)prod_1;
                c.HI = (uint)(prod_1 >> 32);
                c.T0 = c.LO;
                c.S0 = (uint)((int)c.T0 >> 12);
                c.S0 = 0u - c.S0;
                c.RA = 0x80109CD4u;
                func_8003246C(c, m);
                c.A0 = c.FP;
                c.A1 = c.S5;
                c.A2 = c.S6;
                c.A3 = c.S7;
                c.V0 = c.V0 & 7u;
                c.V0 = c.V0 - 4;
                // These become func_80109E28's fifth to seventh arguments, which it stores at
                // +32..+36 and ptr_80109F2C adds to the position. The third is 0..7 minus 4, so
                // -4..3.
                m.WriteU32(c.SP + 16, c.S1);
                m.WriteU32(c.SP + 20, c.S0);
                m.WriteU32(c.SP + 24, c.V0);
                c.RA = 0x80109CFCu;
                func_80109E28(c, m);
                c.V0 = (uint)((int)c.S3 < 10 ? 1 : 0);
            } while (c.V0 != 0u);
            }
            c.RA = m.ReadU32(c.SP + 68);
            c.FP = m.ReadU32(c.SP + 64);
            c.S7 = m.ReadU32(c.SP + 60);
            c.S6 = m.ReadU32(c.SP + 56);
            c.S5 = m.ReadU32(c.SP + 52);
            c.S4 = m.ReadU32(c.SP + 48);
            c.S3 = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP = c.SP + 72;
            return;
        }
    }
}
