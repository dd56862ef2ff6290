/*
 * This obtains a 64-byte record index from func_80043984 and stores it in the global word at
 * 0x800B0000 - 20056 even when it is -1; the index is also returned in V0. For a valid index it
 * sets up the record at 0x800B0000 - 3352 + index*64. That setup calls func_8006D58C with three
 * 120s and takes coordinates from func_8007FB10 for entity A0. It stores A1 and A2 at offsets 32
 * and 34, A3 at 18 and the fifth argument at 24, then calls func_8006D400 with 2. ptr_8010DC74
 * later adds the halfwords at 32, 34 and 36 to those at 8, 10 and 12.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010DCD4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010DCD4);
            // The arguments move to saved registers: S2 holds the entity index, S4 and S5 the
            // values for offsets 32 and 34, and S3 the value for offset 18.
            c.SP -= 120;
            m.WriteU32(c.SP + 96, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 108, c.S5);
            c.S5 = c.A2;
            m.WriteU32(c.SP + 100, c.S3);
            c.S3 = c.A3;
            m.WriteU32(c.SP + 112, c.RA);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 0x8010DD08; func_80043984(c, m);

            c.V1 = 0x800B0000; // 2148204544
            c.S1 = c.V0;
            c.V0 = 0xFFFFFFFF;
            // Both arms store the index, so the global reads -1 when no record was obtained, and
            // V0 stays -1 as the return value.
            if (c.S1 == c.V0) { m.WriteU32(c.V1 - 20056, c.S1); }
            else
            {
                m.WriteU32(c.V1 - 20056, c.S1);
                c.V0 = 0x800B0000; // 2148204544
                c.V0 = c.V0 - 3352;
                // The record address is k*64 from the base, so index 3 sits at base + 192.
                c.S0 = c.S1 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 120;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.V0 = 0x80110000; // 2148597760
                c.V0 = c.V0 - 8624;
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 13;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.RA = 0x8010DD54; func_8006D58C(c, m);
                c.RA = 0x8010DD5C; func_8003246C(c, m);
                // S2*1620 plus 0x800B0000 - 9852 is the same record that func_8010D60C and
                // func_8010D89C use for index S2. A2 is the word 28 bytes into the entry's 80-byte
                // slot.
                c.V0 = c.S2 << 3;
                c.V0 = c.V0 - c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S2;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000; // 2148204544
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.SP + 24;
                c.V1 = 0x800D0000; // 2148335616
                c.V1 = c.V1 + 25072; // 0x61F0
                c.V0 = c.S2 << 2;
                c.V0 = c.V0 + c.S2;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.A2 = m.ReadU32(c.V0 + 28);
                c.A3 = 0;
                c.RA = 0x8010DDB4; func_8007FB10(c, m);
                c.V0 = (uint)m.ReadU16(c.SP + 32);
                m.WriteU16(c.S0 + 8, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 34);
                // The halfword at buffer offset 10 is lowered by 550 before storing; for example
                // 100 becomes -450, kept as 0xFE3E in 16 bits.
                c.V0 = c.V0 - 550;
                m.WriteU16(c.S0 + 10, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.SP + 36);
                c.V0 = 6000;
                m.WriteU16(c.S0 + 20, (ushort)c.V0);
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                // With the 120-byte frame, SP+136 is SP+16 of the caller's frame, which holds the
                // fifth argument.
                c.V0 = m.ReadU32(c.SP + 136);
                m.WriteU8(c.S0 + 4, (byte)0);
                m.WriteU16(c.S0 + 14, (ushort)0);
                m.WriteU16(c.S0 + 16, (ushort)0);
                m.WriteU16(c.S0 + 52, (ushort)c.S2);
                m.WriteU16(c.S0 + 18, (ushort)c.S3);
                m.WriteU16(c.S0 + 32, (ushort)c.S4);
                m.WriteU16(c.S0 + 34, (ushort)c.S5);
                m.WriteU16(c.S0 + 24, (ushort)c.V0);
                c.V0 = 0xFFFFFFEC;
                m.WriteU16(c.S0 + 30, (ushort)c.V0);
                m.WriteU16(c.S0 + 12, (ushort)c.V1);
                c.RA = 0x8010DE14; func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 2;
                // The last func_8003246C result, masked to 0..4095, sets the halfword at 36, which
                // ptr_8010DC74 adds to offset 12 on each call.
                c.V0 = c.V0 & 4095;
                m.WriteU16(c.A0 + 36, (ushort)c.V0);
                c.RA = 0x8010DE28; func_8006D400(c, m);
                // V0 is set back to S1 so the caller receives the record index rather than
                // func_8006D400's result.
                c.V0 = c.S1;
            }
            c.RA = m.ReadU32(c.SP + 112);
            c.S5 = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP += 120;
        }
    }
}
