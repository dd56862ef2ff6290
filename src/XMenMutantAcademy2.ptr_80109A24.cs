/*
 * Handler whose address func_80109830 stores at +1528; A0 is that 1580-byte record. It marks the
 * record's first halfword, sets two flag bytes and calls func_80072B14 with the entry picked by
 * +1522. It then acts on the count at +1518.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Address: 0x8010'9A24
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109A24(CpuContext c, IMemory m)
    {
        {
            CallRing.Enter(0x80109A24u);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            c.V0 = 4294967295u;
            m.WriteU32(c.SP + 20, c.RA);
            // Replaces the 1 that func_80109830 wrote at +0 with 0xFFFF.
            m.WriteU16(c.S0, (ushort)c.V0);
            c.V0 = 1u;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A1 = c.S0 + 1536;
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1522);
            c.A2 = 16u;
            m.WriteU8(c.S0 + 1517, (byte)c.V0);
            m.WriteU8(c.S0 + 1568, (byte)c.V0);
            // Same 1620 * index arithmetic as func_80109830, so index 2 reaches 3240 bytes past
            // the table base.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.RA = 0x80109A80u;
            func_80072B14(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);
            // Once +1518 is 6 or more, the byte at +1217, which func_80109830 sets to 4, drops by
            // one on each call.
            c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
            if (c.V0 == 0u)
            {
            c.V0 = (uint)m.ReadU8(c.S0 + 1217);
            c.V0 = c.V0 - 1;
            m.WriteU8(c.S0 + 1217, (byte)c.V0);
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);
            c.V0 = (uint)(c.V0 < 9u ? 1 : 0);
            // At 9 or more, six words in a block at 0x800A0000-7768 are cleared, and func_800573E8
            // gets the sign-extended value saved at +1520.
            if (c.V0 != 0u)
            {
            c.V0 = 0x800A0000u;
            }
            else
            {
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 - 7768;
            m.WriteU32(c.V0 + 132, 0u);
            m.WriteU32(c.V0 + 140, 0u);
            m.WriteU32(c.V0 + 148, 0u);
            m.WriteU32(c.V0 + 156, 0u);
            m.WriteU32(c.V0 + 172, 0u);
            m.WriteU32(c.V0 + 164, 0u);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
            c.RA = 0x80109AE0u;
            func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }
    }
}
