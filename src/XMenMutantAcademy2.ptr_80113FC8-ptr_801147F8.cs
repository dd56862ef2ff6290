/*
 * Runs a three-phase sequence on one object in emulated memory, plus a routine that fills up to 25
 * records of 64 bytes and the per-record routine those records point to. ptr_80113FC8 reads a
 * phase number and a counter from the object and applies that phase's per-call updates. When the
 * counter passes a stored limit, it moves to the next phase, reinitialising fields and resetting
 * the counter. func_801145B4 picks one of three argument sets for func_8007FB10 from a selector,
 * indexing a table with a 1620-byte stride, and ptr_80113FC8 calls the same callee with the same
 * stride. func_801146C4 stores the address of ptr_801147F8 in each record it fills, and
 * ptr_801147F8 passes that record's +52 value back into func_801145B4. Each routine carves its
 * frame from SP and restores RA and the S registers it uses before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {

        /// <summary>
        /// Per-call update for the object whose address arrives in A0 and stays in S2 throughout.
        /// The signed halfword at +1512 is a phase (0, 1 or 2), the halfword at +1518 a counter and
        /// the signed halfword at +1510 its limit. The phase block runs first, then the tail at L1
        /// compares limit with counter and may advance the phase. The only value this routine ever
        /// writes to +1518 is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113FC8(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148614088u); // 0x80113FC8
            // 56-byte frame: S0–S3 and RA are saved at +32..+48, while +16, +20 and +24 carry the
            // fifth to seventh arguments of the calls below.
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 40u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 48u, c.RA);
            m.WriteU32(c.SP + 44u, c.S3);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            // Every call sets the halfword at +0 to 0xFFFF and the byte at +1517 to 1 whatever the
            // phase. func_800566F8 (A0 still the object, A1 = 0) runs only when the counter is
            // zero, which is the value both phase transitions below leave in it.
            c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
            c.V0 = uint.MaxValue;
            m.WriteU16(c.S2 + 0u, (ushort)c.V0);
            c.V0 = 1u;
            if (c.V1 != 0u)
            {
                m.WriteU8(c.S2 + 1517u, (byte)c.V0);
            }
            else
            {
                m.WriteU8(c.S2 + 1517u, (byte)c.V0);
                c.A1 = 0u;
                c.RA = 2148614148u; // 0x80114004
                func_800566F8(c, m);
            }
            // The phase is sign-extended into V1 and kept there for the later comparisons with 1
            // and 2; the phase-0 block ends with a jump to L1, so its reuse of V1 does no harm.
            c.V1 = (uint)((short)m.ReadU16(c.S2 + 1512u));
            if (c.V1 != 0u)
            {
                c.S0 = 2148597760u; // 0x80110000
            }
            else
            {
                c.S0 = 2148597760u; // 0x80110000
                // S0 points at a block whose signed halfwords +8, +10 and +12 are passed here and
                // again to func_8005D6FC in phase 2; ptr_801147F8 uses the same block.
                c.S0 = c.S0 + 27712u;
                c.A1 = c.S0;
                c.A3 = 0u;
                c.A0 = 2148335616u; // 0x800D0000
                c.V1 = (uint)m.ReadU16(c.S2 + 1522u);
                c.A0 = c.A0 + 25072u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                // Index = (halfword at +1522) XOR 1, sign-extended from 16 bits, so 0 gives 1 and
                // 1 gives 0; the next lines read the word at table 0x800D0000+25072 plus index*80
                // (index*5, then *16).
                c.V1 = c.V1 ^ 1u;
                c.V1 = c.V1 << 16;
                c.V1 = (uint)((int)c.V1 >> 16);
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.A0;
                c.A2 = m.ReadU32(c.V0 + 0u);
                // This shift/subtract chain yields index*1620: 8i−i=7i, ×4=28i, −i=27i,
                // ×16−27i=405i, ×4=1620i. For example, index 1 selects offset 1620 in the table at
                // 0x800B0000−9852.
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 2148204544u; // 0x800B0000
                c.A0 = c.A0 - 9852u;
                c.A0 = c.V1 + c.A0;
                c.RA = 2148614272u; // 0x80114080
                // func_8007FB10 receives the 1620-byte entry in A0, the S0 block in A1, the word
                // from the 80-byte table in A2, and zero for A3 and both stack arguments.
                func_8007FB10(c, m);
                c.A0 = c.S2;
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 8u));
                c.A3 = (uint)((short)m.ReadU16(c.S0 + 12u));
                // A2 is −3500 as a signed 32-bit value.
                c.A2 = 4294963796u;
                c.RA = 2148614292u; // 0x80114094
                func_800584D4(c, m);
                // Byte +1217 flips its lowest bit on every phase-0 call.
                c.V0 = (uint)m.ReadU8(c.S2 + 1217u);
                c.V1 = (uint)((short)m.ReadU16(c.S2 + 1250u));
                c.V0 = c.V0 ^ 1u;
                // This is a signed test: the halfwords +1250, +1252 and +1254 each grow by 5 only
                // while +1250 is below 65 (60 becomes 65, then growth stops). The other branch
                // stores nothing.
                c.V1 = (uint)((int)c.V1 < 65 ? 1 : 0);
                m.WriteU8(c.S2 + 1217u, (byte)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 1250u);
                if (c.V1 == 0u)
                {
                    c.V0 = c.V0 + 5u;
                }
                else
                {
                    c.V0 = c.V0 + 5u;
                    m.WriteU16(c.S2 + 1250u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S2 + 1252u);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1254u);
                    c.V0 = c.V0 + 5u;
                    c.V1 = c.V1 + 5u;
                    m.WriteU16(c.S2 + 1252u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1254u, (ushort)c.V1);
                }
                // With the counter below 5 the loop is skipped; from 5 upward it runs exactly
                // twice per call, with S3 counting 1 and 2.
                c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
                c.V0 = (uint)((c.V0 < 5u) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.S3 = 0u;
                    goto L1_label;
                }
                c.S3 = 0u;
                do 
                {
                    c.S3 = c.S3 + 1u;
                    c.RA = 2148614380u; // 0x801140EC
                    // Three func_8003246C results feed one func_80044648 call. The first two are
                    // masked to 0..511 and shifted by −256, offsetting the signed halfwords +1492
                    // and +1496 by −256..+255 into A0 and A2. The third, masked to 0..31, becomes
                    // −10..−41 as the fifth argument.
                    func_8003246C(c, m);
                    c.S1 = (uint)((short)m.ReadU16(c.S2 + 1492u));
                    c.V0 = c.V0 & 511u;
                    c.S1 = c.S1 + c.V0;
                    c.S1 = c.S1 - 256u;
                    c.RA = 2148614400u; // 0x80114100
                    func_8003246C(c, m);
                    c.S0 = (uint)((short)m.ReadU16(c.S2 + 1496u));
                    c.V0 = c.V0 & 511u;
                    c.S0 = c.S0 + c.V0;
                    c.S0 = c.S0 - 256u;
                    c.RA = 2148614420u; // 0x80114114
                    func_8003246C(c, m);
                    c.A0 = c.S1;
                    c.A1 = 0u;
                    c.A2 = c.S0;
                    c.A3 = c.A1;
                    c.V0 = c.V0 & 31u;
                    c.V0 = 0u - c.V0;
                    c.V0 = c.V0 - 10u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.RA = 2148614460u; // 0x8011413C
                    func_80044648(c, m);
                    // func_800436F8(32, 255, 255) follows each func_80044648 call.
                    c.A0 = 32u;
                    c.A1 = 255u;
                    c.A2 = c.A1;
                    c.RA = 2148614476u; // 0x8011414C
                    func_800436F8(c, m);
                    c.V0 = (uint)((int)c.S3 < 2 ? 1 : 0);
                } while (c.V0 != 0u);
                goto L1_label;
            }
            // A0 = 1 serves as the phase-1 compare value, as the increment for byte +1217, and in
            // phase 2 as the value written to byte +1257.
            c.A0 = 1u;
            if (c.V1 != c.A0)
            {
                c.V0 = 2u;
            }
            else
            {
                c.V0 = 2u;
                // Phase 1: while (counter & 2) is zero, byte +1217 counts up but stops at 12 (11
                // becomes 12, then no further).
                c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
                c.V0 = c.V0 & 2u;
                if (c.V0 == 0u)
                {
                    c.V1 = (uint)m.ReadU8(c.S2 + 1217u);
                    c.V0 = (uint)((c.V1 < 12u) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = c.V1 + c.A0;
                    }
                    else
                    {
                        c.V0 = c.V1 + c.A0;
                        m.WriteU8(c.S2 + 1217u, (byte)c.V0);
                    }
                }
                c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
                // A counter of exactly 6 calls func_80115EA0(2, 255).
                c.V0 = 6u;
                if (c.V1 != c.V0)
                {
                    c.A0 = 2u;
                }
                else
                {
                    c.A0 = 2u;
                    c.A1 = 255u;
                    c.RA = 2148614576u; // 0x801141B0
                    func_80115EA0(c, m);
                }
                c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
                // Subtracting 7 and then comparing unsigned selects counters 7 and 8 (results 0
                // and 1), while 6 wraps to 0xFFFFFFFF and fails. Those two counters call
                // func_80115ECC with A0 = −51.
                c.V0 = c.V0 - 7u;
                c.V0 = (uint)((c.V0 < 2u) ? 1 : 0);
                if (c.V0 == 0u)
                {
                    goto L1_label;
                }
                c.A0 = 4294967245u;
                c.RA = 2148614608u; // 0x801141D0
                func_80115ECC(c, m);
                goto L1_label;
            }
            // Phase 2; any phase other than 0, 1 or 2 goes straight to L1 with no per-phase work.
            if (c.V1 == c.V0)
            {
                // While flag byte +1257 is zero, a counter with (counter & 2) clear increments
                // byte +1217 with no cap. A counter with that bit set and a value of 14 or more
                // sets +1257 to 1, which ends this block on later calls.
                c.V0 = (uint)m.ReadU8(c.S2 + 1257u);
                if (c.V0 == 0u)
                {
                    c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
                    c.V0 = c.V1 & 2u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.V1 & 65535;
                    }
                    else
                    {
                        c.V0 = c.V1 & 65535;
                        c.V0 = (uint)m.ReadU8(c.S2 + 1217u);
                        c.V0 = c.V0 + 1u;
                        m.WriteU8(c.S2 + 1217u, (byte)c.V0);
                        goto L0_label;
                    }
                    c.V0 = (uint)((c.V0 < 14u) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        m.WriteU8(c.S2 + 1257u, (byte)c.A0);
                    }
                }
                L0_label:;
                // Counter 2 or 3 (same wrap-around test) calls func_80115ECC(−51), and counter 3
                // also calls func_80115EE8.
                c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
                c.V0 = c.V0 - 2u;
                c.V0 = (uint)((c.V0 < 2u) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.A0 = 4294967245u;
                    c.RA = 2148614728u; // 0x80114248
                    func_80115ECC(c, m);
                }
                c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
                c.V0 = 3u;
                if (c.V1 == c.V0)
                {
                    c.RA = 2148614752u; // 0x80114260
                    func_80115EE8(c, m);
                }
                // From counter 11 on, +1282 and +1338 drop by 25 and 30 per call instead of 10 and
                // 15.
                c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
                c.V0 = (uint)((c.V0 < 11u) ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)m.ReadU16(c.S2 + 1282u);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1338u);
                    c.V0 = c.V0 - 25u;
                    c.V1 = c.V1 - 30u;
                }
                else
                {
                    c.V0 = (uint)m.ReadU16(c.S2 + 1282u);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1338u);
                    c.V0 = c.V0 - 10u;
                    c.V1 = c.V1 - 15u;
                }
                m.WriteU16(c.S2 + 1282u, (ushort)c.V0);
                m.WriteU16(c.S2 + 1338u, (ushort)c.V1);
                // Halfwords +1292..+1296 grow by 750 and +1348..+1352 by 1150 per call, wrapping
                // at 16 bits. These pairs, like +1282/+1338 and +1306/+1362, lie 56 bytes apart in
                // the two blocks that the phase 1→2 transition initialises with one layout.
                c.V0 = (uint)m.ReadU16(c.S2 + 1292u);
                c.V1 = (uint)m.ReadU16(c.S2 + 1296u);
                c.V0 = c.V0 + 750u;
                m.WriteU16(c.S2 + 1292u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 1294u);
                c.V1 = c.V1 + 750u;
                m.WriteU16(c.S2 + 1296u, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S2 + 1350u);
                c.V0 = c.V0 + 750u;
                m.WriteU16(c.S2 + 1294u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 1348u);
                c.V1 = c.V1 + 1150u;
                m.WriteU16(c.S2 + 1350u, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
                c.V0 = c.V0 + 1150u;
                m.WriteU16(c.S2 + 1348u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 1352u);
                c.V1 = (uint)((c.V1 < 14u) ? 1 : 0);
                c.V0 = c.V0 + 1150u;
                if (c.V1 != 0u)
                {
                    m.WriteU16(c.S2 + 1352u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S2 + 1352u, (ushort)c.V0);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1306u);
                    c.A0 = (uint)m.ReadU16(c.S2 + 1308u);
                    c.A1 = (uint)m.ReadU16(c.S2 + 1364u);
                    // From counter 14 on, each of +1306, +1308, +1310, +1362, +1364 and +1366
                    // loses a quarter of itself: value − (signed value >> 2). So 255 becomes 192,
                    // then 144, then 108, and values 0..3 stop changing.
                    c.V0 = c.V1 << 16;
                    c.V0 = (uint)((int)c.V0 >> 18);
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.A0 << 16;
                    c.V0 = (uint)((int)c.V0 >> 18);
                    m.WriteU16(c.S2 + 1306u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1310u);
                    c.A0 = c.A0 - c.V0;
                    m.WriteU16(c.S2 + 1308u, (ushort)c.A0);
                    c.A0 = (uint)m.ReadU16(c.S2 + 1362u);
                    c.V0 = c.V1 << 16;
                    c.V0 = (uint)((int)c.V0 >> 18);
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.A0 << 16;
                    c.V0 = (uint)((int)c.V0 >> 18);
                    c.A0 = c.A0 - c.V0;
                    c.V0 = c.A1 << 16;
                    c.V0 = (uint)((int)c.V0 >> 18);
                    m.WriteU16(c.S2 + 1310u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1366u);
                    c.A1 = c.A1 - c.V0;
                    m.WriteU16(c.S2 + 1362u, (ushort)c.A0);
                    m.WriteU16(c.S2 + 1364u, (ushort)c.A1);
                    c.V0 = c.V1 << 16;
                    c.V0 = (uint)((int)c.V0 >> 18);
                    c.V1 = c.V1 - c.V0;
                    m.WriteU16(c.S2 + 1366u, (ushort)c.V1);
                }
                // Two func_8005D6FC calls differ only in A0 (0, then 1). Both take A1–A3 from the
                // S0 block and the fifth to seventh arguments from +1306, +1308 and +1310.
                c.S0 = 2148597760u; // 0x80110000
                c.S0 = c.S0 + 27712u;
                c.V0 = (uint)((short)m.ReadU16(c.S2 + 1306u));
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 8u));
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = (uint)((short)m.ReadU16(c.S2 + 1308u));
                c.A2 = (uint)((short)m.ReadU16(c.S0 + 10u));
                m.WriteU32(c.SP + 20u, c.V0);
                c.A3 = (uint)((short)m.ReadU16(c.S0 + 12u));
                c.V0 = (uint)((short)m.ReadU16(c.S2 + 1310u));
                c.A0 = 0u;
                m.WriteU32(c.SP + 24u, c.V0);
                c.RA = 2148615072u; // 0x801143A0
                func_8005D6FC(c, m);
                c.V0 = (uint)((short)m.ReadU16(c.S2 + 1306u));
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 8u));
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = (uint)((short)m.ReadU16(c.S2 + 1308u));
                c.A2 = (uint)((short)m.ReadU16(c.S0 + 10u));
                m.WriteU32(c.SP + 20u, c.V0);
                c.A3 = (uint)((short)m.ReadU16(c.S0 + 12u));
                c.V0 = (uint)((short)m.ReadU16(c.S2 + 1310u));
                c.A0 = 1u;
                m.WriteU32(c.SP + 24u, c.V0);
                c.RA = 2148615116u; // 0x801143CC
                func_8005D6FC(c, m);
            }
            L1_label:;
            // Phase advance test compares the signed limit +1510 with the counter read as
            // 0..65535; with limit 8, the phase advances once the counter reaches 9.
            c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
            c.V0 = (uint)((short)m.ReadU16(c.S2 + 1510u));
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.S1 = (uint)((short)m.ReadU16(c.S2 + 1512u));
                if (c.S1 != 0u)
                {
                    c.V0 = 1u;
                }
                else
                {
                    // Phase 0 → 1 sets limit 8 and clears the counter and byte +1217. It sets
                    // +1250..+1254 to 230, which is past the phase-0 growth cap of 65. It also
                    // sets +1226 to −2900 and +1258 to −300, clears +1496, and copies three
                    // halfwords from 0x80110000+27684 into +1236..+1240.
                    c.V0 = 1u;
                    c.V0 = 1u;
                    m.WriteU16(c.S2 + 1512u, (ushort)c.V0);
                    c.V0 = 2148401152u; // 0x800E0000
                    c.V1 = m.ReadU32(c.V0 - 9508u);
                    c.V0 = 4294964396u;
                    m.WriteU16(c.S2 + 1226u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1496u, (ushort)0);
                    // +1212 = 0x800B0000+11176 + n*44, where n is the word at 0x800E0000−9508:
                    // 2n+n=3n, ×4=12n, −n=11n, ×4=44n. For example, n = 2 gives offset 88.
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V1 = 2148204544u; // 0x800B0000
                    c.V1 = c.V1 + 11176u;
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.S2 + 1212u, c.V0);
                    c.V0 = 2148597760u; // 0x80110000
                    c.V1 = (uint)m.ReadU16(c.V0 + 27684u);
                    c.V0 = c.V0 + 27684u;
                    m.WriteU16(c.S2 + 1236u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.V0 + 2u);
                    m.WriteU16(c.S2 + 1238u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.V0 + 4u);
                    c.V0 = 4294966996u;
                    m.WriteU16(c.S2 + 1258u, (ushort)c.V0);
                    c.V0 = 230u;
                    m.WriteU16(c.S2 + 1250u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1252u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1254u, (ushort)c.V0);
                    c.V0 = 8u;
                    m.WriteU8(c.S2 + 1217u, (byte)0);
                    m.WriteU16(c.S2 + 1518u, (ushort)0);
                    m.WriteU16(c.S2 + 1510u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1240u, (ushort)c.V1);
                    goto L2_label;
                }
                if (c.S1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    // Phase 1 → 2 first calls func_80058478(object, 3). It then fills two blocks
                    // 56 bytes apart, starting at +1268 and +1324, each with a pointer word, five
                    // zeroed halfwords, a start value (3500 or 3700), three halfwords of 2048 or
                    // 6144, bytes 2 and 1, and three halfwords of 255. Finally it sets limit 25
                    // and clears the counter.
                    c.V0 = 2u;
                    c.A0 = c.S2;
                    c.A1 = 3u;
                    c.S0 = 2u;
                    m.WriteU16(c.S2 + 1512u, (ushort)c.S0);
                    c.RA = 2148615328u; // 0x801144A0
                    func_80058478(c, m);
                    c.A2 = 2148401152u; // 0x800E0000
                    c.A2 = c.A2 - 9848u;
                    c.A0 = m.ReadU32(c.A2 + 344u);
                    c.V0 = 3500u;
                    m.WriteU16(c.S2 + 1282u, (ushort)c.V0);
                    c.V0 = 2048u;
                    c.V1 = 255u;
                    c.A1 = 2148204544u; // 0x800B0000
                    c.A1 = c.A1 + 11176u;
                    m.WriteU16(c.S2 + 1280u, (ushort)0);
                    m.WriteU16(c.S2 + 1284u, (ushort)0);
                    m.WriteU16(c.S2 + 1286u, (ushort)0);
                    m.WriteU16(c.S2 + 1288u, (ushort)0);
                    m.WriteU16(c.S2 + 1290u, (ushort)0);
                    m.WriteU16(c.S2 + 1292u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1294u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1296u, (ushort)c.V0);
                    m.WriteU8(c.S2 + 1304u, (byte)c.S0);
                    m.WriteU8(c.S2 + 1312u, (byte)c.S1);
                    m.WriteU16(c.S2 + 1306u, (ushort)c.V1);
                    m.WriteU16(c.S2 + 1308u, (ushort)c.V1);
                    m.WriteU16(c.S2 + 1310u, (ushort)c.V1);
                    // Each block pointer is 0x800B0000+11176 + k*44, the same 44-byte stride used
                    // for +1212, with k read from the words at +344 and +348 of the area at
                    // 0x800E0000−9848.
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A1;
                    m.WriteU32(c.S2 + 1268u, c.V0);
                    c.A0 = m.ReadU32(c.A2 + 348u);
                    c.V0 = 3700u;
                    m.WriteU16(c.S2 + 1338u, (ushort)c.V0);
                    c.V0 = 6144u;
                    m.WriteU16(c.S2 + 1348u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1350u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1352u, (ushort)c.V0);
                    c.V0 = 25u;
                    m.WriteU16(c.S2 + 1336u, (ushort)0);
                    m.WriteU16(c.S2 + 1340u, (ushort)0);
                    m.WriteU16(c.S2 + 1342u, (ushort)0);
                    m.WriteU16(c.S2 + 1344u, (ushort)0);
                    m.WriteU16(c.S2 + 1346u, (ushort)0);
                    m.WriteU8(c.S2 + 1360u, (byte)c.S0);
                    m.WriteU8(c.S2 + 1368u, (byte)c.S1);
                    m.WriteU16(c.S2 + 1362u, (ushort)c.V1);
                    m.WriteU16(c.S2 + 1364u, (ushort)c.V1);
                    m.WriteU16(c.S2 + 1366u, (ushort)c.V1);
                    m.WriteU16(c.S2 + 1510u, (ushort)c.V0);
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A1;
                    m.WriteU32(c.S2 + 1324u, c.V0);
                    m.WriteU16(c.S2 + 1518u, (ushort)0);
                    goto L2_label;
                }
                // Phase 2 has no further transition: whenever its limit is passed, the signed
                // halfword +1520 goes to func_800573E8.
                if (c.S1 == c.V0)
                {
                    c.A0 = (uint)((short)m.ReadU16(c.S2 + 1520u));
                    c.RA = 2148615576u; // 0x80114598
                    func_800573E8(c, m);
                }
            }
            L2_label:;
            c.RA = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = c.SP + 56u;
        }

        /// <summary>
        /// Calls func_8007FB10 with one of three preset argument sets chosen by the low byte of A1,
        /// or returns without calling. A0 indexes the table at 0x800B0000−9852 with 1620-byte
        /// entries, built by the same shift chain as in ptr_80113FC8. The incoming A2 is passed on
        /// as A1, and A2 becomes 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801145B4(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148615604u); // 0x801145B4
            c.SP = c.SP - 32u;
            // Only the low 8 bits select, so a selector of 0x101 behaves as 1.
            c.A1 = c.A1 & 255;
            c.V0 = 1u;
            if (c.A1 == c.V0)
            {
                m.WriteU32(c.SP + 24u, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 24u, c.RA);
                c.V0 = (uint)((int)c.A1 < 2 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    // Selector 0 jumps to L0: A3 = −290, with stack arguments 20 and −50.
                    if (c.A1 == 0u)
                    {
                        c.V0 = c.A0 << 3;
                        goto L0_label;
                    }
                    c.V0 = c.A0 << 3;
                    goto L4_label;
                }
                c.V0 = 2u;
                if (c.A1 == c.V0)
                {
                    // Selector 2 jumps to L1: A3 = −300, with stack arguments 0 and −65.
                    c.V0 = c.A0 << 3;
                    goto L1_label;
                }
                // Selectors 3..255 jump to L4, which only restores RA and SP.
                c.V0 = c.A0 << 3;
                goto L4_label;
                L0_label:;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 2148204544u; // 0x800B0000
                c.A0 = c.A0 - 9852u;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.A2;
                c.A2 = 16u;
                c.A3 = 4294967006u;
                c.V0 = 20u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = 4294967246u;
                goto L3_label;
            }
            // Selector 1: A3 = −400, with stack arguments 0 and −40; it shares L2 with selector 2.
            c.V0 = c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u; // 0x800B0000
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.A2;
            c.A2 = 16u;
            c.A3 = 4294966896u;
            c.V0 = 4294967256u;
            goto L2_label;
            L1_label:;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u; // 0x800B0000
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.A2;
            c.A2 = 16u;
            c.A3 = 4294966996u;
            c.V0 = 4294967231u;
            // L2 stores the zero fifth argument; selector 0 enters at L3 having already stored 20
            // there.
            L2_label:;
            m.WriteU32(c.SP + 16u, 0u);
            L3_label:;
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148615860u; // 0x801146B4
            func_8007FB10(c, m);
            L4_label:;
            c.RA = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Runs 25 passes, each filling a 64-byte record at the slot number returned by
        /// func_80043984. A return of 0xFFFFFFFF skips the fill but still counts toward the 25. A0
        /// (kept in S5) is stored in each record's +52 and, plus one, passed to func_80010D3C. A1
        /// (S3) points at halfwords +8/+10/+12, which are copied into each record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801146C4(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148615876u); // 0x801146C4
            // Values needed across the calls live in callee-saved registers: S7 holds the record
            // array base 0x800B0000−3352, S6 holds 0x80110000+18424 (ptr_801147F8's entry
            // address), S4 holds 2048, S1 holds the pass number, and S2 holds the +10 offset.
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 0u;
            m.WriteU32(c.SP + 48u, c.FP);
            c.FP = 2148204544u; // 0x800B0000
            c.V0 = 2148204544u; // 0x800B0000
            m.WriteU32(c.SP + 44u, c.S7);
            c.S7 = c.V0 - 3352u;
            c.V0 = 2148597760u; // 0x80110000
            m.WriteU32(c.SP + 40u, c.S6);
            c.S6 = c.V0 + 18424u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = 2048u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.S1;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            while (true)
            {
                c.RA = 2148615968u; // 0x80114720
                func_80043984(c, m);
                c.S0 = c.V0;
                c.V0 = uint.MaxValue;
                if (c.S0 == c.V0)
                {
                    // The returned slot is written to 0x800B0000−20056 on every pass, including
                    // the 0xFFFFFFFF case.
                    m.WriteU32(c.FP - 20056, c.S0);
                }
                else
                {
                    m.WriteU32(c.FP - 20056, c.S0);
                    c.A0 = c.S5 + 1u;
                    c.A1 = 3u;
                    // Record address = slot*64 + array base, so slot 3 starts 192 bytes in.
                    c.S0 = c.S0 << 6;
                    c.S0 = c.S0 + c.S7;
                    // +56 receives ptr_801147F8's address; that routine later reads this record's
                    // +52.
                    m.WriteU32(c.S0 + 56u, c.S6);
                    c.RA = 2148616008u; // 0x80114748
                    // func_80010D3C(A0+1, 3) runs, and its result is stored in halfword +2.
                    func_80010D3C(c, m);
                    m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                    m.WriteU8(c.S0 + 4u, (byte)0);
                    c.V0 = (uint)m.ReadU16(c.S3 + 8u);
                    c.A0 = c.S0;
                    m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S3 + 10u);
                    c.A1 = 0u;
                    // +10 is the source +10 plus S2, which starts at 0 and drops by 64 each pass:
                    // pass 0 adds 0, pass 1 adds −64, and pass 24 adds −1536.
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.S0 + 10u, (ushort)c.V0);
                    c.V1 = (uint)m.ReadU16(c.S3 + 12u);
                    c.V0 = 5120u;
                    m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                    c.V0 = 128u;
                    m.WriteU16(c.S0 + 14u, (ushort)0);
                    m.WriteU16(c.S0 + 16u, (ushort)0);
                    m.WriteU16(c.S0 + 18u, (ushort)0);
                    m.WriteU16(c.S0 + 20u, (ushort)c.S4);
                    m.WriteU16(c.S0 + 24u, (ushort)c.S4);
                    // +32 holds the pass number 0..24, not the slot.
                    m.WriteU16(c.S0 + 32u, (ushort)c.S1);
                    m.WriteU16(c.S0 + 34u, (ushort)0);
                    m.WriteU16(c.S0 + 36u, (ushort)0);
                    m.WriteU16(c.S0 + 38u, (ushort)c.V0);
                    m.WriteU16(c.S0 + 40u, (ushort)c.V0);
                    m.WriteU16(c.S0 + 42u, (ushort)c.V0);
                    m.WriteU16(c.S0 + 52u, (ushort)c.S5);
                    m.WriteU16(c.S0 + 12u, (ushort)c.V1);
                    c.RA = 2148616116u; // 0x801147B4
                    // func_8006D400(record, 0) runs after every field except +30 is set; +30 is
                    // cleared only after it returns.
                    func_8006D400(c, m);
                    m.WriteU16(c.S0 + 30u, (ushort)0);
                }
                // S1 counts 0..24, so the loop makes exactly 25 passes.
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 25 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S2 = c.S2 - 64u;
            }
            c.S2 = c.S2 - 64u;
            c.RA = m.ReadU32(c.SP + 52u);
            c.FP = m.ReadU32(c.SP + 48u);
            c.S7 = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 56u;
        }

        /// <summary>
        /// Per-record routine whose address func_801146C4 stores at +56; A0 is the record, kept in
        /// S1. It calls func_801145B4 with the record's signed +52 as index, selector 0 and the
        /// block at 0x80110000+27712 as A2. It then calls func_80043B50(record) only when the
        /// block's signed +10 is below the record's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801147F8(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148616184u); // 0x801147F8
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = 2148597760u; // 0x80110000
            c.S0 = c.S0 + 27712u;
            c.A1 = 0u;
            m.WriteU32(c.SP + 24u, c.RA);
            c.A0 = (uint)((short)m.ReadU16(c.S1 + 52u));
            c.A2 = c.S0;
            c.RA = 2148616228u; // 0x80114824
            func_801145B4(c, m);
            c.V0 = (uint)((short)m.ReadU16(c.S0 + 10u));
            c.V1 = (uint)((short)m.ReadU16(c.S1 + 10u));
            // Signed compare, so equal values do not trigger func_80043B50, and a negative record
            // +10 triggers it only if the block value is more negative.
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.A0 = c.S1;
                c.RA = 2148616260u; // 0x80114844
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }
    }
}
