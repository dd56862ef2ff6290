/*
 * Resets up to four 1620-byte records chosen by bits 0 to 3 of the mask in A0. For each set bit it
 * zeroes several fields of that slot's record, copies one halfword to the field before it, clears
 * one word in a per-slot table indexed by that halfword, and calls func_80036D6C with the record's
 * address. Callee-saved registers and RA are spilled to a 56-byte frame and restored before
 * returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{

using RecompOne.Runtime.Diagnostics;


public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003A64C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8003A64C);
        // The frame holds S0 to S7 and RA at offsets 16 to 48, so the loop can use them freely.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 44u, c.S7);
        c.S7 = c.A0;
        c.V0 =  2148204544u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.V0 - 9852u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 0u;
        m.WriteU32(c.SP + 40u, c.S6);
        c.S6 = c.S2 - 1620u;
        c.V0 =  2148335616u;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.V0 - 32672u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.S1;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = 1620u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.S2 + 1078u;
        m.WriteU32(c.SP + 48u, c.RA);
        while (true) {
            // Bit S1 of the mask selects the slot; for example, A0 = 5 resets only slots 0 and 2.
            c.V0 = (uint)((int)c.S7 >> ((int)c.S1 & 31));
            c.V0 = c.V0 & 1u;
            if ((int)c.V0 == 0) {
            c.V0 = c.S3 + c.S6;
            } else {
            c.V0 = c.S3 + c.S6;
            m.WriteU32(c.S0 - 874u, 0u);
            m.WriteU32(c.S0 - 870u, 0u);
            m.WriteU32(c.S0 - 866u, 0u);
            m.WriteU32(c.S0 - 834u, 0u);
            m.WriteU16(c.S0 + 8u, (ushort)0);
            m.WriteU8(c.S0 + 343u, (byte)0);
            m.WriteU16(c.S0 + 2u, (ushort)0);
            m.WriteU16(c.S0 + 406u, (ushort)0);
            // S3 + S6 equals S2 here, so this reads the same halfword at S0 that the next line
            // reads as a signed index.
            c.V1 = (uint)m.ReadU16(c.V0 + 1078u);
            c.V0 = (uint)(short)m.ReadU16(c.S0);
            c.A0 = c.S2;
            // The index times 4, plus the slot offset S4 (80 bytes per slot), picks the word
            // cleared in the table at S5.
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S4;
            c.V0 = c.V0 + c.S5;
            m.WriteU16(c.S0 - 2u, (ushort)c.V1);
            m.WriteU32(c.V0, 0u);
            c.RA = 2147722992u;
            func_80036D6C(c, m);
            }
            // All per-slot pointers advance together so they stay aligned to slot S1 + 1.
            c.S0 = c.S0 + 1620u;
            c.S2 = c.S2 + 1620u;
            c.S4 = c.S4 + 80u;
            c.S1 = c.S1 + 1u;
            c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
            if ((int)c.V0 == 0) {
            break;
            }
            c.S3 = c.S3 + 1620u;
        }
        c.S3 = c.S3 + 1620u;
        c.RA = m.ReadU32(c.SP + 48u);
        c.S7 = m.ReadU32(c.SP + 44u);
        c.S6 = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 56u;
        return;
    }
} // class XMenMutantAcademy2
} // namespace Recompiled
