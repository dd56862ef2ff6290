/*
 * Runs two passes that each call func_80058018 with three arguments: the next word from a
 * two-entry table at S0 as A0, a fixed address as A1, and a 44-byte slot as A2. The slot is chosen
 * by the counter that A0 pointed to on entry. After each call, the current counter is stored into
 * a word array at S4 + 456, then at S4 + 460, and the counter in memory is incremented, so the
 * passes use consecutive slots. S0 to S5 and RA are spilled to a 48-byte frame and restored before
 * returning.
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
        public static void func_80109DB8(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109DB8u);
        c.SP = (c.SP - 48u);
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A0;
            c.V0 = 2148597760u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0u;
            // Clears the word just past the two-entry table the loop reads, since that table
            // starts 8 bytes lower.
            m.WriteU32(c.V0 - 16840u, 0u);
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.V0 + 11176u;
            c.V0 = 2148401152u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.V0 - 9848u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 456u;
            c.V0 = 2148597760u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.V0 - 16848u;
            m.WriteU32(c.SP + 40u, c.RA);
            while (true) {
                c.A0 = m.ReadU32(c.S0 + 0);
                c.S0 = c.S0 + 4u;
                c.S2 = c.S2 + 1u;
                c.A1 = 2148204544u;
                c.V0 = m.ReadU32(c.S3 + 0);
                c.A1 = c.A1 - 19808u;
                // A2 = counter * 44: doubling plus the original gives 3v, shifting gives 12v,
                // subtracting gives 11v, and the last shift gives 44v. For example, counter 2
                // selects offset 88 from S5.
                c.A2 = c.V0 << 1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 + c.S5;
                c.RA = 0x80109E38u;
                func_80058018(c, m);
                // The counter is read from memory again after the call, so any change the call
                // made to it is what gets recorded.
                c.V1 = m.ReadU32(c.S3 + 0);
                c.V0 = c.S1 + c.S4;
                m.WriteU32(c.V0 + 0, c.V1);
                c.V0 = m.ReadU32(c.S3 + 0);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.S3 + 0, c.V0);
                // S2 counts passes; the loop stops once it reaches 2.
                c.V0 = (int)c.S2 < 2 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }
                c.S1 = c.S1 + 4u;
            }
            c.S1 = c.S1 + 4u;
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = (c.SP + 48u);
        return;
        }
    }
}
