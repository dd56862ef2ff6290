/*
 * Walks two 1620-byte records, index 0 and then index 1. For each record that passes a gate test,
 * it runs a fixed list of helper calls chosen by the pair of words at offsets 52 and 48 of that
 * record. The loop state lives in callee-saved registers: S1 is the index, S4 and S7 step by 1620
 * to follow the record, and S3 steps by 80 through a parallel table whose words at 20, 28, 40 and
 * 52 become call arguments. Sections run one after another and each rereads the record, so a value
 * changed by an earlier call affects the sections after it. Some sections also look at the other
 * record (index S1 XOR 1) or test a shared global word for divisibility before calling. S0–S7, FP
 * and RA are saved in a 136-byte stack frame on entry and restored before return.
 */
using System;
using ImGuiNET;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Reads nothing from A0–A3 before setting them; both records are reached through fixed
        /// bases, so its effects are the memory writes and whatever the helper calls do. Returns
        /// with SP, S0–S7, FP and RA as they were on entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010D9C4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Passes a fixed identifier to CallRing.Enter before any register or memory work.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148587972u);
            // Frame layout: words at 16, 20 and 24 carry the extra call arguments beyond A0–A3,
            // bytes from 32 form a scratch buffer filled by func_8007FB10, and 96–132 hold the
            // saved registers.
            c.SP = (c.SP - 136u);
            // The caller's S0–S7, FP and RA are stored at offsets 96–132; the restores at the end
            // read the same offsets.
            m.WriteU32(c.SP + 100u, c.S1);
            // S1 is the record index, 0 on the first pass and 1 on the second.
            c.S1 = 0u;
            m.WriteU32(c.SP + 116u, c.S5);
            // S5 = 64 is the value stored into the three stack argument words before most
            // func_8010CEF8 calls.
            c.S5 = 64u;
            c.V0 = 2148335616u;
            m.WriteU32(c.SP + 128u, c.FP);
            // FP is the base of the 80-byte-stride table and stays fixed, so the 1003 section can
            // reach the other index's entry as FP + index * 80.
            c.FP = (c.V0 + 25072u);
            m.WriteU32(c.SP + 108u, c.S3);
            // S3 starts at the same base but advances 80 per pass, so it always points at the
            // current index's entry.
            c.S3 = c.FP;
            m.WriteU32(c.SP + 112u, c.S4);
            // S4 holds (S1 + 1) * 1620, which is 1620 on the first pass and 3240 on the second.
            // The records used are therefore S6 + 1620 and S6 + 3240, never S6 itself.
            c.S4 = 1620u;
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 120u, c.S6);
            // S6 is the fixed base of the 1620-byte records.
            c.S6 = (c.V0 - 11472u);
            m.WriteU32(c.SP + 124u, c.S7);
            // S7 tracks S4 + S6, the current record address, and is passed to func_8007FB10 in the
            // 1002 section.
            c.S7 = (c.S6 + c.S4);
            m.WriteU32(c.SP + 132u, c.RA);
            m.WriteU32(c.SP + 104u, c.S2);
            m.WriteU32(c.SP + 96u, c.S0);

            // Runs exactly twice; the exit test comes after the increments at the bottom.
            while (true)
            {
                // S0 gets the current record address. Later steps recompute S4 + S6 into A0 or S0
                // because helper calls and table loads overwrite those registers.
                c.S0 = c.S4 + c.S6;
                // Gate: a record is processed only if its signed halfword at 1104 is zero and then
                // either the word at 68 is zero or the word at 80 is zero. Example: 1104 = 0, 68 =
                // 5, 80 = 0 leaves V0 = 0, so the record is processed; 68 = 5, 80 = 2 leaves V0 =
                // 2, so it is skipped.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104u);
                if (c.V0 == 0u)
                {
                    // The word at 80 is read only when the word at 68 is nonzero; a zero at 68
                    // already leaves V0 = 0.
                    c.V0 = m.ReadU32(c.S0 + 68u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.S0 + 80u);
                    }
                }

                // A skipped record still reaches the pointer increments at the bottom of the loop.
                if (c.V0 == 0u)
                {
                    // These two calls run for every processed record, before any code-specific
                    // section, with the index as the only argument.
                    c.A0 = c.S1;
                    c.RA = 2148588112u;
                    func_8010D6EC(c, m);
                    c.A0 = c.S1;
                    c.RA = 2148588120u;
                    func_8010CD34(c, m);

                    // Each section below compares the word at 52 with a code and the word at 48
                    // with a value; both must match for its calls to run.
                    c.V1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 5u;
                    if (c.V1 == 984u)
                    {
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            // The byte at 6 picks which table word is passed. In these first
                            // sections nonzero selects offset 40 and zero selects 52; from the 959
                            // section on, the mapping is reversed.
                            c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                            c.A0 = c.S1;
                            // S0 is reused to hold the chosen table word, so it no longer points
                            // at the record; the pointer is rebuilt in A0 afterwards.
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 40u : 52u));
                            c.A1 = c.S0;
                            // The 984, 985, 986 and 998 sections differ mainly in this third
                            // argument: 4000, 4500, 5000 and 7000.
                            c.A2 = 4000u;
                            c.RA = 2148588200u;
                            func_8010A47C(c, m);
                            c.A0 = c.S1;
                            c.A1 = 0u;
                            c.A2 = c.A1;
                            c.RA = 2148588216u;
                            // func_80046DC4 follows, with the index in A0 and zeros in A1 and A2.
                            func_80046DC4(c, m);
                        }
                    }
                    // Rebuilt because the calls above overwrote A0.
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 7u;
                    if (c.V1 == 985u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 40u : 52u));
                            c.A1 = c.S0;
                            c.A2 = 4500u;
                            c.RA = 2148588300u;
                            func_8010A47C(c, m);
                            c.A0 = c.S1;
                            c.A1 = 0u;
                            c.A2 = c.A1;
                            c.RA = 2148588316u;
                            func_80046DC4(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    if (c.V1 == 986u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 9u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 40u : 52u));
                            c.A1 = c.S0;
                            c.A2 = 5000u;
                            c.RA = 2148588400u;
                            func_8010A47C(c, m);
                            c.A0 = c.S1;
                            c.A1 = 0u;
                            c.A2 = c.A1;
                            c.RA = 2148588416u;
                            func_80046DC4(c, m);
                            // Only the taken path needs A0 rebuilt before the word at 52 is
                            // reread; on the other path A0 still holds the record address.
                            c.A0 = c.S4 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                    }
                    // V0 is set before the 998 test because that section requires the word at 48
                    // to equal 7.
                    c.V0 = 7u;
                    if (c.V1 == 998u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 40u : 52u));
                            c.A1 = c.S0;
                            c.A2 = 7000u;
                            c.RA = 2148588500u;
                            func_8010A47C(c, m);
                            c.A0 = c.S1;
                            c.A1 = c.S0;
                            c.RA = 2148588512u;
                            // The table word in S0 is passed again after func_8010A47C, which
                            // relies on S0 surviving that call.
                            func_8010ACAC(c, m);
                            c.A0 = c.S1;
                            c.A1 = 0u;
                            c.A2 = c.A1;
                            c.RA = 2148588528u;
                            func_80046DC4(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    if (c.V1 == 994u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 6u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            // The 994 section calls only func_8010ACAC and func_80046DC4, without
                            // the func_8010A47C step.
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 40u : 52u));
                            c.A1 = c.S0;
                            c.RA = 2148588604u;
                            func_8010ACAC(c, m);
                            c.A0 = c.S1;
                            c.A1 = 0u;
                            c.A2 = c.A1;
                            c.RA = 2148588620u;
                            func_80046DC4(c, m);
                            c.A0 = c.S4 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                    }
                    c.V0 = 3u;
                    if (c.V1 == 959u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.S2 = 2148597760u;
                            // Reversed byte-6 mapping: nonzero picks offset 52, zero picks 40.
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            // Signed halfword at S2 - 6276. A sign-extended -1 equals
                            // uint.MaxValue; in that case func_800573E8 is skipped.
                            c.A0 = (uint)(short)m.ReadU16(c.S2 - 6276u);
                            c.V0 = uint.MaxValue;
                            if (c.A0 != c.V0)
                            {
                                c.RA = 2148588712u;
                                // The stored halfword is its argument in A0.
                                func_800573E8(c, m);
                            }
                            c.A0 = c.S1;
                            c.A1 = c.S1;
                            c.A2 = c.S0;
                            // func_8010CEF8 gets the index in A0 and A1, the table word in A2, 10
                            // in A3, and 64 in each of the three stack argument words.
                            c.A3 = 10u;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.RA = 2148588744u;
                            func_8010CEF8(c, m);
                            c.A0 = c.S1;
                            c.A1 = 7u;
                            c.RA = 2148588756u;
                            // Its result in V0 becomes the new halfword at S2 - 6276, so a later
                            // 959 pass hands that value to func_800573E8 unless it is -1.
                            func_8010B464(c, m);
                            // Keeps only the low 16 bits, and relies on S2 still holding the
                            // address after the three calls.
                            m.WriteU16(c.S2 - 6276u, (ushort)c.V0);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    if (c.V1 == 929u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 3u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            c.A1 = c.S0;
                            c.RA = 2148588836u;
                            // The 929 and 930 sections pass the index and the selected table word
                            // to func_8010BB14. They differ only in the required value at 48: 3
                            // versus 5.
                            func_8010BB14(c, m);
                            c.A0 = c.S4 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                    }
                    c.V0 = 5u;
                    if (c.V1 == 930u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            c.A1 = c.S0;
                            c.RA = 2148588912u;
                            func_8010BB14(c, m);
                        }
                    }
                    c.S0 = c.S4 + c.S6;

                    // S2 keeps the code read here, so the second test can check that the word at
                    // 52 is still 987 after func_8010C378 has run.
                    c.S2 = m.ReadU32(c.S0 + 52u);
                    c.A0 = c.S4 + c.S6;
                    if (c.S2 == 987u)
                    {
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        c.V0 = 5u;
                        if (c.V1 == c.V0)
                        {
                            // The table word at 20 is the second argument.
                            c.A1 = m.ReadU32(c.S3 + 20u);
                            c.A0 = c.S1;
                            c.RA = 2148588960u;
                            func_8010C378(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        c.A0 = c.S4 + c.S6;
                        if (c.V0 == c.S2)
                        {
                            c.V1 = m.ReadU32(c.S0 + 48u);
                            c.V0 = 3u;
                            c.A1 = c.S1;
                            if (c.V1 == c.V0)
                            {
                                // Two calls with A3 = 16: first with the table word at 40, then
                                // with the word at 52, both with the index in A1.
                                c.A0 = c.S1;
                                m.WriteU32(c.SP + 16u, c.S5);
                                m.WriteU32(c.SP + 20u, c.S5);
                                m.WriteU32(c.SP + 24u, c.S5);
                                c.A2 = m.ReadU32(c.S3 + 40u);
                                c.A3 = 16u;
                                c.RA = 2148589020u;
                                func_8010CEF8(c, m);
                                c.A0 = c.S1;
                                c.A1 = c.S1;
                                m.WriteU32(c.SP + 16u, c.S5);
                                m.WriteU32(c.SP + 20u, c.S5);
                                m.WriteU32(c.SP + 24u, c.S5);
                                c.A2 = m.ReadU32(c.S3 + 52u);
                                c.A3 = 16u;
                                c.RA = 2148589052u;
                                func_8010CEF8(c, m);
                                c.A0 = c.S4 + c.S6;
                            }
                        }
                    }

                    // A0 holds the record address whether or not the 987 calls ran.
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    if (c.V1 == 1008u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        // Signed range test: values 12 through 35 pass.
                        if ((int)c.V1 >= 12 && (int)c.V1 < 36)
                        {
                            c.V0 = 2148204544u;
                            // Shared global word. Masking with 7 lets the call happen only on
                            // multiples of 8; for example 16 passes and 20 does not.
                            c.V0 = m.ReadU32(c.V0 - 20684u);
                            c.V0 = c.V0 & 7u;
                            if (c.V0 == 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 28u);
                                c.A0 = c.S1;
                                c.RA = 2148589132u;
                                func_8010C378(c, m);
                            }
                        }
                        c.A0 = c.S4 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 2u;
                        if (c.V1 == 1008u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 48u);
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                c.A1 = c.S1;
                                m.WriteU32(c.SP + 16u, c.S5);
                                m.WriteU32(c.SP + 20u, c.S5);
                                m.WriteU32(c.SP + 24u, c.S5);
                                c.A2 = m.ReadU32(c.S3 + 40u);
                                // Same two-call pattern as the 987 section, with A3 = 75.
                                c.A3 = 75u;
                                c.RA = 2148589200u;
                                func_8010CEF8(c, m);
                                c.A0 = c.S1;
                                c.A1 = c.S1;
                                m.WriteU32(c.SP + 16u, c.S5);
                                m.WriteU32(c.SP + 20u, c.S5);
                                m.WriteU32(c.SP + 24u, c.S5);
                                c.A2 = m.ReadU32(c.S3 + 52u);
                                c.A3 = 75u;
                                c.RA = 2148589232u;
                                func_8010CEF8(c, m);
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    if (c.V1 == 1001u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 10u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            // With 48 = 10, one call uses the reversed byte-6 mapping and A3 = 32.
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            c.A1 = c.S1;
                            c.A2 = c.S0;
                            c.A3 = 32u;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.RA = 2148589328u;
                            func_8010CEF8(c, m);
                        }
                        c.A0 = c.S4 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        if (c.V1 == 1001u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 48u);
                            c.V0 = 81u;
                            c.A1 = c.S1;
                            // With 48 = 81, both table words get a call with A3 = 40.
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S1;
                                m.WriteU32(c.SP + 16u, c.S5);
                                m.WriteU32(c.SP + 20u, c.S5);
                                m.WriteU32(c.SP + 24u, c.S5);
                                c.A2 = m.ReadU32(c.S3 + 40u);
                                c.A3 = 40u;
                                c.RA = 2148589392u;
                                func_8010CEF8(c, m);
                                c.A0 = c.S1;
                                c.A1 = c.S1;
                                m.WriteU32(c.SP + 16u, c.S5);
                                m.WriteU32(c.SP + 20u, c.S5);
                                m.WriteU32(c.SP + 24u, c.S5);
                                c.A2 = m.ReadU32(c.S3 + 52u);
                                c.A3 = 40u;
                                c.RA = 2148589424u;
                                func_8010CEF8(c, m);
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 1002u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 48u);
                        // Signed range 0 through 40.
                        if ((int)c.V0 >= 0 && (int)c.V0 < 41)
                        {
                            c.V1 = 1717960704u;
                            c.V0 = 2148204544u;
                            c.A0 = m.ReadU32(c.V0 - 20684u);
                            c.V1 = c.V1 | 26215u;
                            // Taking the high word of the product with the constant built in V1,
                            // shifting it right by 2 and subtracting the sign gives the global
                            // divided by 10, truncated. Multiplying back by 10 tests for a
                            // multiple of 10. For 30: HI = 12, 12 >> 2 = 3, 3 * 10 = 30, so
                            // func_8010D4D8 runs. For 25: HI = 10, quotient 2, 20 ≠ 25, so it does
                            // not.
                            long tenthProduct = (long)(int)c.A0 * (long)(int)c.V1;
                            c.LO = (uint)tenthProduct;
                            c.HI = (uint)(tenthProduct >> 32);
                            c.V0 = (uint)((int)c.A0 >> 31);
                            c.T0 = c.HI;
                            c.V1 = (uint)((int)c.T0 >> 2);
                            c.V1 = c.V1 - c.V0;
                            c.V0 = c.V1 * 10u;
                            if (c.A0 == c.V0)
                            {
                                c.A1 = m.ReadU32(c.S3 + 28u);
                                c.A0 = c.S1;
                                c.RA = 2148589532u;
                                func_8010D4D8(c, m);
                            }
                        }
                        c.A0 = c.S4 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        if (c.V1 == 1002u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 48u);
                            // Values 80 through 105 call func_8010BE6C, and only when the global
                            // is even.
                            if ((int)c.V1 >= 80 && (int)c.V1 < 106)
                            {
                                c.V0 = 2148204544u;
                                c.V0 = m.ReadU32(c.V0 - 20684u);
                                c.V0 = c.V0 & 1u;
                                if (c.V0 == 0u)
                                {
                                    c.A0 = c.S1;
                                    c.RA = 2148589608u;
                                    func_8010BE6C(c, m);
                                }
                            }
                            c.A0 = c.S4 + c.S6;
                            c.V1 = m.ReadU32(c.A0 + 52u);
                            c.V0 = 128u;
                            if (c.V1 == 1002u)
                            {
                                c.V1 = m.ReadU32(c.A0 + 48u);
                                // At 48 = 128, func_8007FB10 fills the scratch buffer at SP + 32.
                                // Its arguments are the current record (S7), the table word at 28,
                                // zero in A3 and zero in both stack argument words.
                                if (c.V1 == c.V0)
                                {
                                    c.A0 = c.S7;
                                    c.A1 = c.SP + 32u;
                                    m.WriteU32(c.SP + 16u, 0u);
                                    m.WriteU32(c.SP + 20u, 0u);
                                    c.A2 = m.ReadU32(c.S3 + 28u);
                                    c.A3 = 0u;
                                    c.RA = 2148589672u;
                                    func_8007FB10(c, m);
                                    // The signed halfwords at buffer offsets 8 and 12 go to
                                    // func_8005C6A0 as A0 and A2, with A1 = 0. They are read again
                                    // from the buffer for func_800476DC, which also gets zero in
                                    // A3 and in the fifth argument.
                                    c.A0 = (uint)(short)m.ReadU16(c.SP + 40u);
                                    c.A2 = (uint)(short)m.ReadU16(c.SP + 44u);
                                    c.A1 = 0u;
                                    c.RA = 2148589688u;
                                    func_8005C6A0(c, m);
                                    c.A1 = 0u;
                                    c.A0 = (uint)(short)m.ReadU16(c.SP + 40u);
                                    c.A2 = (uint)(short)m.ReadU16(c.SP + 44u);
                                    c.A3 = c.A1;
                                    m.WriteU32(c.SP + 16u, 0u);
                                    c.RA = 2148589712u;
                                    func_800476DC(c, m);
                                    c.A0 = c.S1;
                                    c.A1 = 0u;
                                    c.A2 = c.A1;
                                    c.RA = 2148589728u;
                                    // Ends with the same func_80046DC4 and func_8010A47C (4000)
                                    // pair seen in the 984 section, but in reverse order and with
                                    // the table word at 28.
                                    func_80046DC4(c, m);
                                    c.A0 = c.S1;
                                    c.A1 = m.ReadU32(c.S3 + 28u);
                                    c.A2 = 4000u;
                                    c.RA = 2148589744u;
                                    func_8010A47C(c, m);
                                }
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 5u;
                    if (c.V1 == 960u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            // The 960 section calls func_8010D4D8 with the table word at 28, then
                            // func_8010D5D4 with 64, 64 and 120.
                            c.A1 = m.ReadU32(c.S3 + 28u);
                            c.A0 = c.S1;
                            c.RA = 2148589792u;
                            func_8010D4D8(c, m);
                            c.A0 = c.S1;
                            c.A1 = 64u;
                            c.A2 = c.A1;
                            c.A3 = 120u;
                            c.RA = 2148589812u;
                            func_8010D5D4(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 1u;
                    // The 1010 section with 48 = 1 makes only the func_8010D4D8 call.
                    if (c.V1 == 1010u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A1 = m.ReadU32(c.S3 + 28u);
                            c.A0 = c.S1;
                            c.RA = 2148589860u;
                            func_8010D4D8(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    if (c.V1 == 956u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        // The 956 section with 48 = 65 makes only the func_8010D5D4 call.
                        c.V0 = 65u;
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S1;
                            c.A1 = 64u;
                            c.A2 = c.A1;
                            c.A3 = 120u;
                            c.RA = 2148589916u;
                            func_8010D5D4(c, m);
                        }
                    }
                    c.V0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.V0 + 52u);
                    // The unsigned subtraction and compare test 988 ≤ code ≤ 990 in one step. For
                    // 987 the subtraction wraps to a huge value and fails the < 3 test.
                    c.V0 = c.V1 - 988u;
                    c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                    // S2 is the other index: 1 when S1 is 0, and 0 when S1 is 1.
                    c.S2 = (uint)(c.S1 < 1u ? 1 : 0);
                    if (c.V0 != 0u || c.V1 == 999u)
                    {
                        // A1 becomes the other record, (S2 + 1) * 1620 + S6; with S1 = 0 that is
                        // S6 + 3240.
                        c.V1 = (c.S2 + 1u) * 1620u;
                        c.A1 = c.V1 + c.S6;
                        c.V1 = m.ReadU32(c.A1 + 52u);
                        // func_8010BE6C is called for the other index when three things hold: the
                        // other record's code is 40, the shared global is a multiple of 3, and the
                        // other record's signed halfword at 34 is negative.
                        if (c.V1 == 40u)
                        {
                            c.V1 = 1431633920u;
                            c.V0 = 2148204544u;
                            c.A0 = m.ReadU32(c.V0 - 20684u);
                            c.V1 = c.V1 | 21846u;
                            // Divides by 3 using the high word of the product and a sign
                            // correction, with no shift. Global 9 gives HI = 3, and 3 * 3 = 9
                            // passes; 7 gives HI = 2, and 6 ≠ 7 fails.
                            long thirdProduct = (long)(int)c.A0 * (long)(int)c.V1;
                            c.LO = (uint)thirdProduct;
                            c.HI = (uint)(thirdProduct >> 32);
                            c.V1 = (uint)((int)c.A0 >> 31);
                            c.T0 = c.HI;
                            c.V1 = c.T0 - c.V1;
                            c.V0 = c.V1 * 3u;
                            if (c.A0 == c.V0)
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.A1 + 34u);
                                if ((int)c.V0 < 0)
                                {
                                    c.A0 = c.S2;
                                    c.RA = 2148590084u;
                                    func_8010BE6C(c, m);
                                }
                            }
                        }
                        c.V0 = c.S4 + c.S6;
                        c.V1 = m.ReadU32(c.V0 + 52u);
                        c.A0 = c.S4 + c.S6;
                        // Only for code 999: the same call is made for the other index when the
                        // other record's code is 955, the global is a multiple of 3, and the other
                        // record's word at 48 is below 11 (signed).
                        if (c.V1 == 999u)
                        {
                            c.S2 = (uint)(c.S1 < 1u ? 1 : 0);
                            c.V1 = (c.S2 + 1u) * 1620u;
                            c.A1 = c.V1 + c.S6;
                            c.V1 = m.ReadU32(c.A1 + 52u);
                            if (c.V1 == 955u)
                            {
                                c.V1 = 1431633920u;
                                c.V0 = 2148204544u;
                                c.A0 = m.ReadU32(c.V0 - 20684u);
                                c.V1 = c.V1 | 21846u;
                                long otherThirdProduct = (long)(int)c.A0 * (long)(int)c.V1;
                                c.LO = (uint)otherThirdProduct;
                                c.HI = (uint)(otherThirdProduct >> 32);
                                c.V1 = (uint)((int)c.A0 >> 31);
                                c.T0 = c.HI;
                                c.V1 = c.T0 - c.V1;
                                c.V0 = c.V1 * 3u;
                                if (c.A0 == c.V0)
                                {
                                    c.V0 = m.ReadU32(c.A1 + 48u);
                                    c.V0 = (uint)((int)c.V0 < 11 ? 1 : 0);
                                    if (c.V0 != 0u)
                                    {
                                        c.A0 = c.S2;
                                        c.RA = 2148590232u;
                                        func_8010BE6C(c, m);
                                    }
                                }
                            }
                            c.A0 = c.S4 + c.S6;
                        }
                    }
                    else
                    {
                        // Codes outside 988–990 and 999 skip the cross-record checks, but A0 still
                        // needs the pointer.
                        c.A0 = c.S4 + c.S6;
                    }

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 4u;
                    if (c.V1 == 988u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            c.A1 = c.S1;
                            c.A2 = c.S0;
                            // The 988, 989 and 990 sections with 48 = 4 each make one
                            // func_8010CEF8 call, with A3 = 20, 24 and 26 respectively.
                            c.A3 = 20u;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.RA = 2148590328u;
                            func_8010CEF8(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    if (c.V1 == 989u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 4u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            c.A1 = c.S1;
                            c.A2 = c.S0;
                            c.A3 = 24u;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.RA = 2148590424u;
                            func_8010CEF8(c, m);
                            c.A0 = c.S4 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                    }
                    c.V0 = 4u;
                    if (c.V1 == 990u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            c.A1 = c.S1;
                            c.A2 = c.S0;
                            c.A3 = 26u;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.RA = 2148590520u;
                            func_8010CEF8(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // The 999 section with 48 = 2 gives both table words a call with A3 = 65.
                    if (c.V1 == 999u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 2u;
                        c.A1 = c.S1;
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S1;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.A2 = m.ReadU32(c.S3 + 40u);
                            c.A3 = 65u;
                            c.RA = 2148590584u;
                            func_8010CEF8(c, m);
                            c.A0 = c.S1;
                            c.A1 = c.S1;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.A2 = m.ReadU32(c.S3 + 52u);
                            c.A3 = 65u;
                            c.RA = 2148590616u;
                            func_8010CEF8(c, m);
                            c.A0 = c.S4 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                    }
                    c.V0 = 8u;
                    if (c.V1 == 1003u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            // The 1003 section with 48 = 8 uses 128 instead of 64 for the stack
                            // arguments. That value is held in S0, so S0 no longer points at the
                            // record.
                            c.S2 = (uint)(c.S1 < 1u ? 1 : 0);
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            c.A0 = c.S1;
                            c.A1 = c.S1;
                            c.A2 = c.S0;
                            c.A3 = 60u;
                            c.S0 = 128u;
                            m.WriteU32(c.SP + 16u, c.S0);
                            m.WriteU32(c.SP + 20u, c.S0);
                            m.WriteU32(c.SP + 24u, c.S0);
                            c.RA = 2148590720u;
                            func_8010CEF8(c, m);
                            // The second call passes the other index in A0 and the word at 28 of
                            // the other index's table entry, FP + S2 * 80 + 28. With S1 = 0 that
                            // address is FP + 108.
                            c.A0 = c.S2;
                            c.A1 = c.S1;
                            c.V0 = c.A0 * 80u + c.FP;
                            m.WriteU32(c.SP + 16u, c.S0);
                            m.WriteU32(c.SP + 20u, c.S0);
                            m.WriteU32(c.SP + 24u, c.S0);
                            c.A2 = m.ReadU32(c.V0 + 28u);
                            c.A3 = 60u;
                            c.RA = 2148590768u;
                            func_8010CEF8(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // S0 is set here so the 1006 section has the record pointer even when the 1005
                    // branches do not run.
                    c.S0 = c.S4 + c.S6;
                    if (c.V1 == 1005u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 7u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + (c.V0 != 0u ? 52u : 40u));
                            c.A1 = c.S1;
                            c.A2 = c.S0;
                            c.A3 = 20u;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.RA = 2148590864u;
                            func_8010CEF8(c, m);
                            c.A0 = c.S4 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.S0 = c.S4 + c.S6;
                        if (c.V1 == 1005u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 48u);
                            c.V0 = 40u;
                            c.A0 = c.S1;
                            // The 1005 section with 48 = 40 calls func_8010B464 with 7, as the 959
                            // section does, but its result is not stored.
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 7u;
                                c.RA = 2148590908u;
                                func_8010B464(c, m);
                                c.S0 = c.S4 + c.S6;
                            }
                        }
                    }

                    // S2 keeps the code, so the second 1006 test can tell whether func_8010D4D8
                    // changed the word at 52.
                    c.S2 = m.ReadU32(c.S0 + 52u);
                    c.A0 = c.S4 + c.S6;
                    if (c.S2 == 1006u)
                    {
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        c.V0 = 9u;
                        if (c.V1 == c.V0)
                        {
                            c.A1 = m.ReadU32(c.S3 + 28u);
                            c.A0 = c.S1;
                            c.RA = 2148590956u;
                            func_8010D4D8(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        if (c.V0 == c.S2)
                        {
                            c.V1 = m.ReadU32(c.S0 + 48u);
                            // Values 21 through 30, together with an even global, call
                            // func_8010BE6C for this index.
                            if ((int)c.V1 >= 21 && (int)c.V1 < 31)
                            {
                                c.V0 = 2148204544u;
                                c.V0 = m.ReadU32(c.V0 - 20684u);
                                c.V0 = c.V0 & 1u;
                                if (c.V0 == 0u)
                                {
                                    c.A0 = c.S1;
                                    c.RA = 2148591028u;
                                    func_8010BE6C(c, m);
                                }
                            }
                        }
                        c.A0 = c.S4 + c.S6;
                    }

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 21u;
                    if (c.V1 == 1007u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S1;
                            c.RA = 2148591072u;
                            // The 1007 section with 48 = 21 calls func_8010CC50 with the index
                            // only.
                            func_8010CC50(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 2u;
                    if (c.V1 == 998u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            // The 998, 999 and 1008 sections, at values 2, 2 and 3, write the same
                            // three globals: zero to base - 22124, the index to base - 19784, and
                            // 1, 0 or 2 respectively to base - 19788.
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            m.WriteU32(c.V0 - 19784u, c.S1);
                            m.WriteU32(c.V0 - 19788u, 1u);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 2u;
                    if (c.V1 == 999u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            m.WriteU32(c.V0 - 19784u, c.S1);
                            m.WriteU32(c.V0 - 19788u, 0u);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 3u;
                    if (c.V1 == 1008u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            m.WriteU32(c.V0 - 19784u, c.S1);
                            m.WriteU32(c.V0 - 19788u, 2u);
                        }
                    }
                    c.A0 = c.S4 + c.S6;

                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 5u;
                    // For code 1323, 48 = 5 calls func_8010C378 with the table word at 20. 48 = 4
                    // makes two func_8010CEF8 calls with the other index (S1 XOR 1) in A1 and A3 =
                    // 16. Any other value does nothing.
                    if (c.V1 == 1323u)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 4u;
                        if (c.V1 == 5u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 20u);
                            c.A0 = c.S1;
                            c.RA = 2148591308u;
                            func_8010C378(c, m);
                        }
                        else if (c.V1 == c.V0)
                        {
                            c.A0 = c.S1;
                            c.S0 = c.S1 ^ 1u;
                            c.A1 = c.S0;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.A2 = m.ReadU32(c.S3 + 40u);
                            c.A3 = 16u;
                            c.RA = 2148591356u;
                            func_8010CEF8(c, m);
                            c.A0 = c.S1;
                            c.A1 = c.S0;
                            m.WriteU32(c.SP + 16u, c.S5);
                            m.WriteU32(c.SP + 20u, c.S5);
                            m.WriteU32(c.SP + 24u, c.S5);
                            c.A2 = m.ReadU32(c.S3 + 52u);
                            c.A3 = 16u;
                            c.RA = 2148591388u;
                            func_8010CEF8(c, m);
                        }
                        else
                        {
                            c.A0 = c.S1;
                        }
                    }
                }

                // Advances to the next table entry and record. S4 and S7 move together, so S7
                // stays equal to S4 + S6.
                c.S3 = c.S3 + 80u;
                c.S4 = c.S4 + 1620u;
                c.S1 = c.S1 + 1u;
                c.S7 = c.S7 + 1620u;
                // Signed compare; the loop stops after index 1.
                c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
            }

            // Restores from the offsets used on entry, then releases the frame.
            c.RA = m.ReadU32(c.SP + 132u);
            c.FP = m.ReadU32(c.SP + 128u);
            c.S7 = m.ReadU32(c.SP + 124u);
            c.S6 = m.ReadU32(c.SP + 120u);
            c.S5 = m.ReadU32(c.SP + 116u);
            c.S4 = m.ReadU32(c.SP + 112u);
            c.S3 = m.ReadU32(c.SP + 108u);
            c.S2 = m.ReadU32(c.SP + 104u);
            c.S1 = m.ReadU32(c.SP + 100u);
            c.S0 = m.ReadU32(c.SP + 96u);
            c.SP = c.SP + 136u;
        }
    }
}
