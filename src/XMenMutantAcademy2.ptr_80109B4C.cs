/*
 * Sets up entry A0 in two tables. In the 1620-byte table it uses record A0 + 1: it stores A0 + 1
 * as a halfword at the start and a count of 31 at offset 1088. It calls func_80047960 on that
 * record twice, with 15 and then 21. In the 160-byte table entry for A0, it fills the first 31
 * words with 0xFFFFFFFF, then sets selected words to the numbers 0 to 14. S0 to S2 and RA are
 * saved in a 32-byte frame.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using System.Runtime.CompilerServices;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109B4C(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109B4Cu);
        c.SP = (c.SP - 32u);
            c.A2 = c.A0;
            c.A3 = 2148204544u;
            c.A3 = c.A3 - 11472u;
            // Builds 1620 * i with shifts: 8i - i = 7i, times 4 minus i is 27i, times 16 minus 27i
            // is 405i, and times 4 is 1620i. Adding the base plus 1620 makes index 0 land at base
            // + 1620.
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
            c.A1 = 15u;
            // S0 repeats the computation with i + 1 and no extra 1620, so it arrives at the same
            // address as S1 by a different route.
            c.V1 = c.A2 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 + c.A3;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU16(c.S0 + 0u, (ushort)c.V1);
            // The second table uses a stride of 160: 4i + i = 5i, shifted left by 5. Index 3 lands
            // 480 bytes in.
            c.V1 = c.A2 << 2;
            c.V1 = c.V1 + c.A2;
            c.V1 = c.V1 << 5;
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 22432u;
            c.S2 = c.V1 + c.V0;
            c.RA = 0x80109BDCu;
            func_80047960(c, m);
        // A0 is set again from S1 because the first call is not relied on to leave it intact.
        c.A0 = c.S1;
        c.A1 = 21u;
        c.RA = 0x80109BE8u;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = 0xFFFFFFFFu;
        c.V1 = c.S2;
        c.V0 = 31u;
        // The count is stored before the loop, which rereads it from memory on every pass. The
        // body runs before the test, so at least one word is filled; with 31, it covers offsets 0
        // to 120.
        m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
            while (true) {
                m.WriteU32(c.V1 + 0, c.A1);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088u);
                c.A0 = c.A0 + 1u;
                c.V0 = (int)c.A0 < (int)c.V0 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }
                c.V1 = c.V1 + 4u;
            }
            c.V1 = c.V1 + 4u;
            c.V0 = 1u;
            // These stores replace chosen words with numbers: 1 to 3 at offsets 4 to 12, 4 to 6 at
            // 24 to 32, and 7, 8, 9, 11, 12 and 14 at 44, 72, 76, 48, 52 and 96. The value 10 goes
            // to 80 and 84, 13 goes to 56 and 60, and offset 0 gets 0.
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
            m.WriteU32(c.S2 + 72u, c.V0);
            c.V0 = 9u;
            c.A0 = 10u;
            m.WriteU32(c.S2 + 76u, c.V0);
            c.V0 = 11u;
            m.WriteU32(c.S2 + 48u, c.V0);
            c.V0 = 12u;
            c.V1 = 13u;
            m.WriteU32(c.S2 + 52u, c.V0);
            c.V0 = 14u;
            m.WriteU32(c.S2 + 0u, 0u);
            m.WriteU32(c.S2 + 84u, c.A0);
            m.WriteU32(c.S2 + 60u, c.V1);
            m.WriteU32(c.S2 + 96u, c.V0);
            m.WriteU32(c.S2 + 56u, c.V1);
            m.WriteU32(c.S2 + 80u, c.A0);
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = (c.SP + 32u);
        return;
        }
    }
}
