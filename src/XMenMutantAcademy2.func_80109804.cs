/*
 * Reads a 12-bit value from the 1620-byte record selected by A0 and turns it into a sideways
 * offset S1 and a sign S2. It then fills a stack buffer through func_8007FB10 from field +28 of
 * the index's 80-byte table entry. Next come eight checks in a row, each matching word +52 of the
 * record against one code and word +48 against one or two windows. Every match calls func_8005E164
 * once, with a position taken from the buffer, moved sideways by S1 and vertically by a random
 * -32..31. Some checks negate or double S1, and that change carries into the checks after them.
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
        public static void func_80109804(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80109804u);
            // The prologue reserves 112 bytes and saves S3 before the index replaces it. RA and
            // S0–S2 are saved before the first call.
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 100u, c.S3);
            c.S3 = c.A0;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.S3 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            // The record address is the constant minus 11472 plus 1620*(S3+1), built as x*7, *28,
            // *27, *405, *1620.
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 104u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.V0 = m.ReadU16(c.V0 + 16u);
            // The low 12 bits (0..4095) are centred on 2048. For example, a halfword of 6656 masks
            // to 2560, and 2560 - 2048 = 512 > 0, which selects S1 = 100 and S2 = 1.
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 > 0)
            {
                c.S1 = 100u;
                c.S2 = 1u;
            }
            else if ((int)c.V0 < 0)
            {
                // These uint constants are -100 and -1 in two's complement. A value of exactly
                // 2048 takes neither branch, so S1 and S2 keep whatever they held on entry.
                c.S1 = 4294967196u;
                c.S2 = 4294967295u;
            }
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            // S0 is set to the constant minus 9852. Plus 1620*S3, this reaches the same record,
            // and after the call it becomes the table base once 1620 is taken off.
            c.S0 = 2148204544u;
            c.S0 = c.S0 - 9852u;
            c.A0 = c.A0 + c.S0;
            c.A1 = c.SP + 24u;
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            // A2 is the word at +28 of entry S3 in the second table. A1 = SP+24 is the buffer
            // filled by func_8007FB10, and both stack argument slots are zeroed.
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 2148571352u;
            func_8007FB10(c, m);
            // S0 is callee-saved, so it survives func_8007FB10. Dropping 1620 gives back base
            // minus 11472 for the usual (S3+1) address form.
            c.S0 = c.S0 - 1620u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.S0;
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 458u;
            // Code 458 needs word +48 in 2..10. The unsigned test (v - 2) < 9 catches both ends at
            // once, because v = 0 or 1 wraps to a huge value and fails.
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48u);
                c.V0 = c.V0 - 2u;
                c.V0 = c.V0 < 9 ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.A0 = 2148204544u;
                    c.RA = 2148571440u;
                    func_8003246C(c, m);
                    // A1 is -50. A3 is the sign in S2, and A0 is the signed halfword at SP+32 plus
                    // S1. A2 is the halfword at SP+36 plus (r & 63) - 32, a random -32..31; for
                    // example, r = 70 gives 6 - 32 = -26.
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63u;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.A0 = c.A0 + c.S1;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 2148571476u;
                    func_8005E164(c, m);
                }
            }
            // Each check rebuilds the record address from S3 and rereads word +52. So if no callee
            // changes that word, at most one of the eight codes can match.
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 513u;
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48u);
                c.V0 = c.V0 - 2u;
                // Code 513 accepts word +48 values 2..11.
                c.V0 = c.V0 < 10 ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.A0 = 2148204544u;
                    c.RA = 2148571568u;
                    func_8003246C(c, m);
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63u;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.A0 = c.A0 + c.S1;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 2148571604u;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 514u;
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48u);
                c.V0 = c.V0 - 3u;
                // Code 514 accepts 3..13, tested as (v - 3) < 11.
                c.V0 = c.V0 < 11 ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.A0 = 2148204544u;
                    c.RA = 2148571696u;
                    func_8003246C(c, m);
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63u;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.A0 = c.A0 + c.S1;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 2148571732u;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 515u;
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48u);
                c.V0 = c.V0 - 3u;
                // Code 515 accepts 3..18.
                c.V0 = c.V0 < 16 ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.A0 = 2148204544u;
                    c.RA = 2148571824u;
                    func_8003246C(c, m);
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63u;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.A0 = c.A0 + c.S1;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 2148571860u;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 510u;
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48u);
                c.V0 = c.V1 - 2u;
                // Code 510 has two windows: 2..7 through (v - 2) < 6, and otherwise 13..15 through
                // (v - 13) < 3. spawn holds which one, if either, matched.
                c.V0 = c.V0 < 6 ? 1u : 0u;
                bool spawn = true;
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 - 13u;
                    c.V0 = c.V0 < 3 ? 1u : 0u;
                    spawn = c.V0 != 0u;
                }
                // The signed test v < 8 tells the windows apart. In 2..7, S1 is negated (100
                // becomes -100). In 13..15, S1 is doubled (100 becomes 200).
                c.V0 = (int)c.V1 < 8 ? 1u : 0u;
                if (spawn)
                {
                    if (c.V0 != 0u)
                    {
                        c.S1 = 0u - c.S1;
                    }
                    else
                    {
                        // The change to S1 is not undone, so any later check that also fires
                        // starts from this new offset.
                        c.S1 = c.S1 << 1;
                    }
                    c.RA = 2148571988u;
                    func_8003246C(c, m);
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63u;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.A0 = c.A0 + c.S1;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 2148572024u;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 511u;
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48u);
                c.V0 = c.V1 - 3u;
                // Code 511 uses windows 3..8 and 17..20.
                c.V0 = c.V0 < 6 ? 1u : 0u;
                bool spawn = true;
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 - 17u;
                    c.V0 = c.V0 < 4 ? 1u : 0u;
                    spawn = c.V0 != 0u;
                }
                // v < 9 marks the 3..8 window, which negates S1. The 17..20 window keeps S1 as it
                // is.
                c.V0 = (int)c.V1 < 9 ? 1u : 0u;
                if (spawn)
                {
                    if (c.V0 != 0u)
                    {
                        c.S1 = 0u - c.S1;
                    }
                    c.RA = 2148572144u;
                    func_8003246C(c, m);
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63u;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.A0 = c.A0 + c.S1;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 2148572180u;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 512u;
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48u);
                c.V0 = c.V1 - 2u;
                // Code 512 uses windows 2..6 and 21..24. v < 7 negates S1 only in the first
                // window.
                c.V0 = c.V0 < 5 ? 1u : 0u;
                bool spawn = true;
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 - 21u;
                    c.V0 = c.V0 < 4 ? 1u : 0u;
                    spawn = c.V0 != 0u;
                }
                c.V0 = (int)c.V1 < 7 ? 1u : 0u;
                if (spawn)
                {
                    if (c.V0 != 0u)
                    {
                        c.S1 = 0u - c.S1;
                    }
                    c.RA = 2148572300u;
                    func_8003246C(c, m);
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63u;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.A0 = c.A0 + c.S1;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 2148572336u;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V1 = c.S3 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 1316u;
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48u);
                c.V0 = c.V1 - 3u;
                // Code 1316 uses the same windows as 511, 3..8 and 17..20, and the same rule for
                // negating S1.
                c.V0 = c.V0 < 6 ? 1u : 0u;
                bool spawn = true;
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 - 17u;
                    c.V0 = c.V0 < 4 ? 1u : 0u;
                    spawn = c.V0 != 0u;
                }
                c.V0 = (int)c.V1 < 9 ? 1u : 0u;
                if (spawn)
                {
                    if (c.V0 != 0u)
                    {
                        c.S1 = 0u - c.S1;
                    }
                    c.RA = 2148572456u;
                    func_8003246C(c, m);
                    c.A1 = 4294967246u;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 63u;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.A0 = c.A0 + c.S1;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 2148572492u;
                    func_8005E164(c, m);
                }
            }
            // The epilogue restores RA and S0–S3 from the frame and releases the 112 bytes. This
            // also hands the caller back its own S1 and S2, undoing the direction values set
            // above.
            c.RA = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
        }
    }
}
