/*
 * Checks the 1620-byte record selected by the index in A0. Only when its word at +52 equals 478
 * and its word at +48 equals 12 does it make two rounds of calls. Each round calls func_8007FB10
 * to fill a stack buffer at SP+24 from one field of the index's 80-byte table entry. It then calls
 * func_8004431C ten times, using two halfwords from that buffer and random offsets drawn from
 * func_8003246C. RA and the callee-saved S0–S3 are kept in a 112-byte frame and restored on both
 * the early-exit path and the full path.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109634(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80109634u);
            // The prologue reserves 112 bytes and saves S3 first, because S3 is overwritten with
            // the index on the next step. RA and S0–S2 are saved a few steps later, still before
            // any call.
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 100u, c.S3);
            c.S3 = c.A0;
            c.V0 = 2148204544u;
            // A1 is the first constant minus 11472, and records are 1620 bytes apart. So this base
            // with (S3+1), the later base+1620 with S3, and base-9852 with S3 all name the same
            // record.
            c.A1 = c.V0 - 11472u;
            c.V1 = c.S3 + 1u;
            // The shift-and-subtract chain multiplies x = S3+1 by 1620 through 7x, 28x, 27x, 405x
            // and 1620x. For example, S3 = 2 gives 3*1620 = 4860, so A0 = A1 + 4860.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A1;
            m.WriteU32(c.SP + 104u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            // Word +52 is compared with 478 and word +48 with 12. Any mismatch goes straight to
            // the epilogue without making a call.
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 478u;
            bool isMove = c.V1 == c.V0;
            c.V0 = 12u;
            if (isMove)
            {
                c.V1 = m.ReadU32(c.A0 + 48u);
                bool isFrame = c.V1 == c.V0;
                // V0 starts as S3*8 before the branch, so the taken path can finish 1620*S3
                // without starting over.
                c.V0 = c.S3 << 3;
                if (isFrame)
                {
                    c.V0 = c.V0 - c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S3;
                    c.A0 = c.V0 << 4;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 2;
                    c.V0 = c.A1 + 1620u;
                    c.A0 = c.A0 + c.V0;
                    // A1 is the stack buffer passed to func_8007FB10. The loop later reads signed
                    // halfwords at SP+32 and SP+36, which are offsets 8 and 12 into that buffer.
                    c.A1 = c.SP + 24u;
                    c.A3 = 0u;
                    c.V1 = 2148335616u;
                    c.V1 = c.V1 + 25072u;
                    // The second table (the second constant plus 25072) has 80-byte entries,
                    // indexed as S3*5*16. This round passes the word at +12 of entry S3, and the
                    // second round passes the word at +24.
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = m.ReadU32(c.V0 + 12u);
                    c.S2 = c.A3;
                    // SP+16 and SP+20 are the fifth and sixth argument slots of the MIPS
                    // stack-passing convention. Both are zeroed for this call and then reused for
                    // each func_8004431C call.
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.RA = 2148570864u;
                    func_8007FB10(c, m);
                    bool again;
                    do
                    {
                        // S2 starts at 0, is incremented first, and the loop repeats while S2 <
                        // 10, so the body runs ten times with S2 = 1..10.
                        c.S2 = c.S2 + 1u;
                        c.RA = 2148570872u;
                        func_8003246C(c, m);
                        // (r & 127) - 64 gives S0 in -64..63, and -(r & 7) gives S1 in -7..0. For
                        // example, r = 133 gives 5 - 64 = -59, and r = 13 gives -5.
                        c.S0 = c.V0 & 127u;
                        c.S0 = c.S0 - 64u;
                        c.RA = 2148570884u;
                        func_8003246C(c, m);
                        c.S1 = c.V0 & 7u;
                        c.S1 = 0u - c.S1;
                        c.RA = 2148570896u;
                        func_8003246C(c, m);
                        c.A1 = 0u;
                        c.A3 = c.S0;
                        c.V0 = c.V0 & 127u;
                        // func_8004431C gets the two buffer halfwords as A0 and A2, S0 as A3, and
                        // S1 plus a third random value in -64..63 in the stack slots.
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                        c.V0 = c.V0 - 64u;
                        m.WriteU32(c.SP + 16u, c.S1);
                        m.WriteU32(c.SP + 20u, c.V0);
                        c.RA = 2148570932u;
                        func_8004431C(c, m);
                        c.V0 = (int)c.S2 < 10 ? 1u : 0u;
                        again = c.V0 != 0u;
                        // S3*8 is computed on every pass but only used after the last pass, as the
                        // start of 1620*S3 for the second round.
                        c.V0 = c.S3 << 3;
                    } while (again);
                    c.V0 = c.V0 - c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S3;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.A0 = 2148204544u;
                    // Base minus 9852 equals base minus 11472 plus 1620, so A0 addresses the same
                    // record as before.
                    c.A0 = c.A0 - 9852u;
                    c.A0 = c.V1 + c.A0;
                    c.A1 = c.SP + 24u;
                    c.A3 = 0u;
                    c.V1 = 2148335616u;
                    c.V1 = c.V1 + 25072u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = m.ReadU32(c.V0 + 24u);
                    c.S2 = c.A3;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.RA = 2148571032u;
                    func_8007FB10(c, m);
                    // This is the same ten-pass loop as the first round, now reading the buffer
                    // that func_8007FB10 refilled from field +24.
                    do
                    {
                        c.S2 = c.S2 + 1u;
                        c.RA = 2148571040u;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 127u;
                        c.S0 = c.S0 - 64u;
                        c.RA = 2148571052u;
                        func_8003246C(c, m);
                        c.S1 = c.V0 & 7u;
                        c.S1 = 0u - c.S1;
                        c.RA = 2148571064u;
                        func_8003246C(c, m);
                        c.A1 = 0u;
                        c.A3 = c.S0;
                        c.V0 = c.V0 & 127u;
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                        c.V0 = c.V0 - 64u;
                        m.WriteU32(c.SP + 16u, c.S1);
                        m.WriteU32(c.SP + 20u, c.V0);
                        c.RA = 2148571100u;
                        func_8004431C(c, m);
                        c.V0 = (int)c.S2 < 10 ? 1u : 0u;
                    } while (c.V0 != 0u);
                }
            }
            // Both the early-exit path and the full path arrive here, so every caller gets RA,
            // S0–S3 and SP back unchanged.
            c.RA = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
        }
    }
}
