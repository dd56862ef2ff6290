/*
 * Sets up one 1580-byte record chosen by the low 16 bits of func_80057280's result. The caller's
 * A0 is kept in the record at +1522 and also picks a 1620-byte entry in a second table. The record
 * gets header fields, ptr_80109A24's address at +1528, four helper calls and a block of fields
 * around +1212. func_8007FB10 and func_8005E630 are then called with arguments built on the stack.
 * S0-S3 and RA are spilled on entry and restored before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109830(CpuContext c, IMemory m)
    {
        {
            CallRing.Enter(0x80109830u);
            c.SP = c.SP - 64;
            m.WriteU32(c.SP + 52, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 56, c.RA);
            m.WriteU32(c.SP + 48, c.S2);
            m.WriteU32(c.SP + 44, c.S1);
            m.WriteU32(c.SP + 40, c.S0);
            c.RA = 0x80109850u;
            func_80057280(c, m);
            // Sign-extends the low 16 bits of the result, then the shifts and adds below give S0 =
            // 1580 * index: 3i, plus 96i makes 99i, times 4 is 396i, minus i is 395i, times 4 is
            // 1580i. For index 2 the record starts 3160 bytes past the table base.
            c.A0 = c.V0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V1 = c.S0 << 5;
            c.S0 = c.S0 + c.V1;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 12936u;
            c.S0 = c.S0 + c.V1;
            c.A0 = c.S0;
            c.A1 = 1u;
            c.V1 = c.A1;
            c.S2 = c.A1;
            // V0 still holds func_80057280's full result here; only its low half is kept at +1520,
            // which ptr_80109A24 later passes to func_800573E8.
            m.WriteU16(c.S0 + 1520, (ushort)c.V0);
            // 0x80110000 - 26076 is 0x80109A24, the address of ptr_80109A24, saved in the record
            // at +1528.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 26076u;
            m.WriteU8(c.S0 + 1516, (byte)c.V1);
            m.WriteU16(c.S0 + 1518, (ushort)0u);
            m.WriteU16(c.S0, (ushort)c.S2);
            m.WriteU32(c.S0 + 1528, c.V0);
            m.WriteU16(c.S0 + 1522, (ushort)c.S3);
            m.WriteU8(c.S0 + 1568, (byte)c.S2);
            c.RA = 0x801098B8u;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            // 4294967096 is -200 as a signed 32-bit argument.
            c.A2 = 4294967096u;
            c.A3 = c.A1;
            c.RA = 0x801098CCu;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801098E0u;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801098F4u;
            func_800584F4(c, m);
            // Scales the caller's index by 1620: 7n, 28n, 27n, then 15 * 27n = 405n, times 4 =
            // 1620n. ptr_80109A24 uses the same stride and base.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.S1 = 0x80110000u;
            c.S1 = c.S1 - 9152u;
            c.A1 = c.S1;
            c.A2 = 16u;
            c.A3 = 0u;
            c.V0 = 0x800E0000u;
            // Loaded before the stores below. Afterwards it is multiplied by 44 (3v, 12v, 11v,
            // 44v) to index a table at 0x800B0000+11176, and that entry's address is saved at
            // +1212.
            c.V1 = m.ReadU32(c.V0 - 9512);
            c.V0 = 4u;
            m.WriteU8(c.S0 + 1217, (byte)c.V0);
            c.V0 = 1024u;
            m.WriteU16(c.S0 + 1230, (ushort)c.V0);
            c.V0 = 4294966272u;
            m.WriteU16(c.S0 + 1232, (ushort)c.V0);
            c.V0 = 4096u;
            m.WriteU16(c.S0 + 1236, (ushort)c.V0);
            m.WriteU16(c.S0 + 1238, (ushort)c.V0);
            m.WriteU16(c.S0 + 1240, (ushort)c.V0);
            c.V0 = 2u;
            m.WriteU8(c.S0 + 1248, (byte)c.V0);
            c.V0 = 128u;
            m.WriteU8(c.S0 + 1216, (byte)0u);
            m.WriteU16(c.S0 + 1224, (ushort)0u);
            m.WriteU16(c.S0 + 1226, (ushort)0u);
            m.WriteU16(c.S0 + 1228, (ushort)0u);
            m.WriteU16(c.S0 + 1234, (ushort)0u);
            m.WriteU16(c.S0 + 1250, (ushort)c.V0);
            m.WriteU16(c.S0 + 1252, (ushort)c.V0);
            m.WriteU16(c.S0 + 1254, (ushort)c.V0);
            m.WriteU8(c.S0 + 1256, (byte)c.S2);
            m.WriteU8(c.S0 + 1257, (byte)0u);
            m.WriteU16(c.S0 + 1258, (ushort)0u);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 11176u;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.S0 + 1212, c.V0);
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x801099C8u;
            func_8007FB10(c, m);
            // func_8005E630 gets six stack words at SP+16..36: 6000, 3, 128, 3, 8 and -50
            // (4294967246).
            c.A3 = 6000u;
            c.V0 = c.A3;
            c.V1 = 3u;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = 128u;
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = 8u;
            m.WriteU32(c.SP + 32, c.V0);
            c.V0 = 4294967246u;
            m.WriteU32(c.SP + 20, c.V1);
            m.WriteU32(c.SP + 28, c.V1);
            m.WriteU32(c.SP + 36, c.V0);
            // Read after func_8007FB10, which received S1 as its second argument, so they reflect
            // anything it wrote there.
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 12);
            c.A0 = c.S3;
            c.RA = 0x80109A08u;
            func_8005E630(c, m);
            c.RA = m.ReadU32(c.SP + 56);
            c.S3 = m.ReadU32(c.SP + 52);
            c.S2 = m.ReadU32(c.SP + 48);
            c.S1 = m.ReadU32(c.SP + 44);
            c.S0 = m.ReadU32(c.SP + 40);
            c.SP = c.SP + 64;
            return;
        }
    }
}
