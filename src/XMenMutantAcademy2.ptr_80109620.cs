/*
 * Resets the 1620-byte record for slot A0, found at base+1620*(A0+1), from the same base and
 * stride that func_8010977C scans, along with a matching 160-byte block in a second table. It
 * stamps the record's first halfword with A0+1 and calls func_80047960 on the record twice, with
 * 21 and then 15 in A1. It then fills the block's first 29 words with 0xFFFFFFFF and overwrites
 * selected words with small constants.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109620(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109620u);
        c.SP = c.SP - 32u;
        c.A2 = c.A0;
        c.A3 = 2148204544u;
        c.A3 = c.A3 - 11472u;
        // S1 = A0*1620 + base + 1620, built as 8a-a = 7a, shifted left by 2 to 28a, minus a to
        // 27a, then 16*27a-27a = 405a, shifted left by 2 to 1620a.
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 1620u;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 21u;
        c.V1 = c.A2 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16u, c.S0);
        // S0 computes base + 1620*(A0+1) by the same steps, so S0 and S1 address the same record;
        // slot 0 gives base+1620.
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU16(c.S0 + 0u, (ushort)c.V1);
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        // The offset into the second table is A0*160, built as 4a+a = 5a, shifted left by 5 to
        // 160a.
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        c.S2 = c.V1 + c.V0;
        c.RA = 2148570800u;
        // For this first call A2 still holds the slot index.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 15u;
        c.RA = 2148570812u;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = 4294967295u;
        c.V1 = c.S2;
        c.V0 = 29u;
        // The fill count is kept at record offset 1088 and re-read on each pass. The store happens
        // before the test, so at least one word is written, and with 29 the words from S2 through
        // S2+112 become 0xFFFFFFFF.
        m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
        while (true) {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088u);
            c.A0 = c.A0 + 1u;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u) {
                break;
            }
            c.V1 = c.V1 + 4u;
        }
        c.V1 = c.V1 + 4u;
        c.V0 = 1u;
        m.WriteU32(c.S2 + 4u, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.S2 + 8u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.S2 + 12u, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.S2 + 24u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.S2 + 28u, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.S2 + 32u, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.S2 + 44u, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.S2 + 48u, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 52u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.S2 + 72u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.S2 + 76u, c.V0);
        c.V0 = 14u;
        // Offsets 56 and 60 get 10, 80 and 84 get 13, and 0 gets 0; words not named here, such as
        // 16, 20, 36 and 40, stay 0xFFFFFFFF.
        m.WriteU32(c.S2 + 0u, 0u);
        m.WriteU32(c.S2 + 60u, c.A0);
        m.WriteU32(c.S2 + 84u, c.V1);
        m.WriteU32(c.S2 + 96u, c.V0);
        m.WriteU32(c.S2 + 80u, c.V1);
        m.WriteU32(c.S2 + 56u, c.A0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }
}
