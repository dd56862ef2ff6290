/*
 * Fills one 244-byte record, chosen from a fixed base by the index in A0, with constant word
 * values at fixed offsets, several of them shared by more than one field. Nothing is read. The
 * record address is formed before A0 is reused for a constant, so the index must be in A0 on
 * entry. Offsets 4, 12, 24, 32, 36, 44, 48, 120, 144 to 152 and 184 are not written and keep
 * whatever they held.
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
        public static void ptr_801099DC(CpuContext c, IMemory m) {
        CallRing.Enter(0x801099DCu);
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 27464u;
            // The stride is built from shifts: 16i - i = 15i, times 4 is 60i, plus i is 61i, and
            // times 4 is 244i. Index 2 lands 488 bytes past the base.
            c.V0 = c.A0 << 4;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = 1487u;
            c.A2 = 1469u;
            m.WriteU32(c.V0 + 224u, c.V1);
            c.V1 = 1470u;
            m.WriteU32(c.V0 + 20u, c.V1);
            c.V1 = 3u;
            m.WriteU32(c.V0 + 28u, c.V1);
            c.V1 = 1476u;
            c.A0 = 1477u;
            c.A1 = 1478u;
            m.WriteU32(c.V0 + 160u, c.V1);
            c.V1 = 1479u;
            m.WriteU32(c.V0 + 200u, c.V1);
            c.V1 = 1481u;
            m.WriteU32(c.V0 + 208u, c.V1);
            c.V1 = 1482u;
            m.WriteU32(c.V0 + 212u, c.V1);
            c.V1 = 1484u;
            m.WriteU32(c.V0 + 220u, c.V1);
            c.V1 = 1485u;
            m.WriteU32(c.V0 + 40u, c.V1);
            c.V1 = 1475u;
            m.WriteU32(c.V0 + 8u, c.V1);
            c.V1 = 1502u;
            m.WriteU32(c.V0 + 52u, c.V1);
            c.V1 = 1503u;
            m.WriteU32(c.V0 + 56u, c.V1);
            c.V1 = 1508u;
            m.WriteU32(c.V0 + 60u, c.V1);
            c.V1 = 1509u;
            m.WriteU32(c.V0 + 64u, c.V1);
            c.V1 = 1506u;
            m.WriteU32(c.V0 + 68u, c.V1);
            c.V1 = 1507u;
            m.WriteU32(c.V0 + 72u, c.V1);
            c.V1 = 1504u;
            m.WriteU32(c.V0 + 76u, c.V1);
            c.V1 = 1505u;
            m.WriteU32(c.V0 + 80u, c.V1);
            c.V1 = 1498u;
            m.WriteU32(c.V0 + 84u, c.V1);
            c.V1 = 1499u;
            m.WriteU32(c.V0 + 88u, c.V1);
            c.V1 = 1500u;
            m.WriteU32(c.V0 + 92u, c.V1);
            c.V1 = 1501u;
            m.WriteU32(c.V0 + 96u, c.V1);
            c.V1 = 1496u;
            m.WriteU32(c.V0 + 100u, c.V1);
            c.V1 = 1497u;
            m.WriteU32(c.V0 + 104u, c.V1);
            // From here, registers carry values reused across fields: 1477 goes to offsets 16, 204
            // and 216, 1478 to 192 and 196, and 1458 to 108 and 128.
            c.V1 = 1458u;
            m.WriteU32(c.V0 + 16u, c.A0);
            m.WriteU32(c.V0 + 204u, c.A0);
            m.WriteU32(c.V0 + 216u, c.A0);
            // A0 and A1 are reloaded only after their earlier values are stored, so moving a store
            // below these reloads would write the wrong constant.
            c.A0 = 1460u;
            m.WriteU32(c.V0 + 196u, c.A1);
            m.WriteU32(c.V0 + 192u, c.A1);
            c.A1 = 1459u;
            m.WriteU32(c.V0 + 108u, c.V1);
            m.WriteU32(c.V0 + 128u, c.V1);
            c.V1 = 1461u;
            m.WriteU32(c.V0 + 0u, c.A2);
            m.WriteU32(c.V0 + 176u, c.A0);
            m.WriteU32(c.V0 + 124u, c.A1);
            m.WriteU32(c.V0 + 140u, c.V1);
            // 1469, loaded into A2 at the start, fills offsets 0, 168, 172 and 188; 1460 fills
            // 116, 132, 136 and 176; 1459 fills 112 and 124.
            c.V1 = 1545u;
            m.WriteU32(c.V0 + 156u, c.V1);
            c.V1 = 1538u;
            m.WriteU32(c.V0 + 164u, c.V1);
            c.V1 = 1536u;
            m.WriteU32(c.V0 + 136u, c.A0);
            m.WriteU32(c.V0 + 132u, c.A0);
            m.WriteU32(c.V0 + 112u, c.A1);
            m.WriteU32(c.V0 + 116u, c.A0);
            m.WriteU32(c.V0 + 168u, c.A2);
            m.WriteU32(c.V0 + 172u, c.A2);
            // Offsets 180, 228, 232 and 236 are cleared to zero.
            m.WriteU32(c.V0 + 180u, 0u);
            m.WriteU32(c.V0 + 188u, c.A2);
            m.WriteU32(c.V0 + 228u, 0u);
            m.WriteU32(c.V0 + 232u, 0u);
            m.WriteU32(c.V0 + 236u, 0u);
            m.WriteU32(c.V0 + 240u, c.V1);
        }
    }
}
