/*
 * Spawns and runs slots in a table of 64-byte entries at D_800AF2E8. A spawner first gets a slot
 * index from func_80043984 and publishes it at D_800AB1A8. On success it fills the slot's fields
 * and stores a handler's address at offset 56. Spawners are func_8011262C and func_80112850, which
 * func_80112960 and func_80112B3C wrap. Each handler uses func_801123F4 to rebuild three halfwords
 * in the scratch block at D_80113CA0, copies them into the slot and counts down offset 36. Both
 * func_801123F4 and func_801125E4 index the 1620-byte records at D_800AD330 by index plus one.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Written with func_80043984's result on every spawn attempt, including when that result
        /// is the not-found sentinel.
        /// </summary>
        private const uint D_800AB1A8 = 0x800AB1A8u;
        /// <summary>
        /// Base of records spaced 1620 bytes apart (27 * 60); record n lives at base + (n + 1) *
        /// 1620, so index 0 uses the second record.
        /// </summary>
        private const uint D_800AD330 = 0x800AD330u;
        /// <summary>
        /// Base of the 64-byte slot table; a slot's address is (index &lt;&lt; 6) plus this.
        /// </summary>
        private const uint D_800AF2E8 = 0x800AF2E8u;
        /// <summary>
        /// Table of u32 words, 20 per index (80 bytes), from which CallPartRoutine picks one word.
        /// </summary>
        private const uint D_800D61F0 = 0x800D61F0u;
        /// <summary>
        /// Scratch block passed to func_801123F4; its halfwords at 8, 10 and 12 are read back
        /// afterwards and copied into the slot.
        /// </summary>
        private const uint D_80113CA0 = 0x80113CA0u;
        /// <summary>
        /// All-ones value that func_80043984 returns when no slot is handed out; func_80112850
        /// passes it on unchanged.
        /// </summary>
        private const uint VCM_CHARACTER_BATTLE_STATE_NOT_FOUND = 0xFFFFFFFFu;

        /// <summary>
        /// Expects the index in S0 and the vector pointer in S1, as func_801123F4 sets them. It
        /// calls func_8007FB10 with the record address, the vector and a word picked from the
        /// D_800D61F0 table. Byte 6 of the record picks the part number: partWhenClear when the
        /// byte is zero, else partWhenSet.
        /// </summary>
        private static void CallPartRoutine(CpuContext c, IMemory m, uint partWhenClear, uint partWhenSet, uint returnAddress)
        {
            // Example: S0 = 0 gives D_800AD330 + 1620; S0 = 2 gives D_800AD330 + 4860.
            uint record = D_800AD330 + (c.S0 + 1u) * 1620u;
            c.V1 = m.ReadU8(record + 6u) == 0 ? partWhenClear : partWhenSet;
            c.A0 = record;
            c.A1 = c.S1;
            c.V0 = c.S0 * 80u;
            // Word address is part * 4 + index * 80 + table base; e.g. index 1 with part 13 reads
            // D_800D61F0 + 52 + 80 = D_800D61F0 + 132.
            c.V1 = (c.V1 << 2) + c.V0 + D_800D61F0;
            // Zeroes two stack arguments in the caller's frame at SP+16 and SP+20; func_801123F4
            // keeps those bytes below its saved registers for this purpose.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = returnAddress;
            func_8007FB10(c, m);
        }

        /// <summary>
        /// Bounces the step at +32 between +400 and -400. The bounds are checked against +20 before
        /// the step is added, and the step is then added to +20, +22 and +24 alike. Starting from
        /// 5120 with -400, +20 runs 4720, 4320, then flips and climbs to 5920, so it stays within
        /// 4320..5920. A step of any other value is never flipped.
        /// </summary>
        private static void UpdatePulse(CpuContext c, IMemory m, uint entity, uint lift, uint returnAddress)
        {
            c.V1 = (uint)(short)m.ReadU16(entity + 32u);
            // 4294966896 is -400 after sign extension, so this matches a step of -400 while +20
            // (signed) is below 4645.
            if (c.V1 == 4294966896u && (short)m.ReadU16(entity + 20u) < 4645)
            {
                m.WriteU16(entity + 32u, (ushort)400);
                // Re-reads the step so a step just flipped to 400 is not immediately tested
                // against the upper bound with the old value.
                c.V1 = (uint)(short)m.ReadU16(entity + 32u);
            }

            c.V0 = 400u;
            if (c.V1 == c.V0)
            {
                c.V0 = 4294966896u;
                // At 5596 or more while rising, the step turns to -400 before this call's add.
                if ((short)m.ReadU16(entity + 20u) >= 5596)
                {
                    m.WriteU16(entity + 32u, (ushort)c.V0);
                }
            }

            uint step = m.ReadU16(entity + 32u);
            c.V1 = step;
            c.A0 = step;
            c.A1 = step;
            // The three 16-bit sums wrap on the halfword store; there is no clamping.
            c.V0 = m.ReadU16(entity + 20u) + step;
            m.WriteU16(entity + 20u, (ushort)c.V0);

            c.V0 = m.ReadU16(entity + 22u) + c.A0;
            c.V1 = m.ReadU16(entity + 24u) + c.A1;
            m.WriteU16(entity + 24u, (ushort)c.V1);
            c.V1 = D_80113CA0;
            m.WriteU16(entity + 22u, (ushort)c.V0);

            c.V0 = m.ReadU16(c.V1 + 8u);
            m.WriteU16(entity + 8u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.V1 + 10u);
            m.WriteU16(entity + 10u, (ushort)c.V0);

            c.V0 = m.ReadU16(entity + 36u) - 1u;
            // +12 takes the scratch vector's third halfword minus lift: lift is 100 for
            // ptr_801129BC and 0 for ptr_80112B9C_JUG_rel2.
            c.V1 = m.ReadU16(c.V1 + 12u) - lift;
            m.WriteU16(entity + 36u, (ushort)c.V0);
            // Moving the decremented counter into the top 16 bits makes the signed test see it as
            // a 16-bit value, so both 1 -> 0 and 0 -> 0xFFFF count as expired.
            c.V0 <<= 16;
            m.WriteU16(entity + 12u, (ushort)c.V1);
            if ((int)c.V0 <= 0)
            {
                c.A0 = entity;
                c.RA = returnAddress;
                func_80043B50(c, m);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801123F4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801123F4u);
            c.SP -= 56u;
            m.WriteU32(c.SP + 24u, c.S0);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 40u, c.S4);
            m.WriteU32(c.SP + 44u, c.S5);
            m.WriteU32(c.SP + 48u, c.RA);
            c.S0 = c.A0;
            c.S2 = c.A1;
            c.S1 = c.A2;

            c.V0 = c.S2 & 1u;
            if (c.V0 != 0u)
            {
                CallPartRoutine(c, m, 10u, 13u, 2148607172u);
            }

            c.V1 = c.S2 & 3u;
            c.V0 = c.S2 & 2u;
            if (c.V1 == 3u)
            {
                // Snapshot taken only when both bits are set, after the bit 0 call and before the
                // bit 1 call; S3..S5 hold it across the second call.
                c.S3 = (uint)(short)m.ReadU16(c.S1 + 8u);
                c.S4 = (uint)(short)m.ReadU16(c.S1 + 10u);
                c.S5 = (uint)(short)m.ReadU16(c.S1 + 12u);
            }

            if (c.V0 == 0u)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                CallPartRoutine(c, m, 13u, 10u, 2148607360u);
            }

            c.V1 = c.S2 & 3u;
            c.V0 = 3u;
            if (c.V1 == c.V0)
            {
                // Arithmetic shift halves the signed sum, rounding toward negative infinity: 100
                // and 201 give 150, -1 and -2 give -2.
                c.V0 = (uint)((int)(c.S3 + (uint)(short)m.ReadU16(c.S1 + 8u)) >> 1);
                c.V1 = (uint)((int)(c.S4 + (uint)(short)m.ReadU16(c.S1 + 10u)) >> 1);
                m.WriteU16(c.S1 + 8u, (ushort)c.V0);
                m.WriteU16(c.S1 + 10u, (ushort)c.V1);
                c.V0 = (uint)((int)(c.S5 + (uint)(short)m.ReadU16(c.S1 + 12u)) >> 1);
                m.WriteU16(c.S1 + 12u, (ushort)c.V0);
            }

            c.RA = m.ReadU32(c.SP + 48u);
            c.S5 = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP += 56u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801125E4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801125E4u);
            c.A1 = D_800AD330;
            c.A0 = c.A0 + 1u;
            c.V1 = c.A0 * 27u;
            c.V0 = c.V1 * 60u + c.A1;
            c.V0 = m.ReadU16(c.V0 + 16u);
            c.V0 = (uint)((int)((c.V0 & 4095u) - 2048u) >> 31) & 2048u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011262C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011262Cu);
            c.SP -= 48u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 40u, c.RA);
            c.S2 = c.A0;
            c.S3 = c.A1;
            c.S4 = c.A2;
            c.S5 = c.A3;

            c.RA = 2148607584u;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = VCM_CHARACTER_BATTLE_STATE_NOT_FOUND;
            m.WriteU32(D_800AB1A8, c.S0);
            if (c.S0 != c.V0)
            {
                c.A0 = c.S3 + 1u;
                c.A1 = 2u;
                // Slot address is index * 64 + D_800AF2E8.
                c.S0 = (c.S0 << 6) + D_800AF2E8;
                c.V0 = 0x8011275Cu;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.RA = 2148607644u;
                func_80010D3C(c, m);

                c.S1 = D_80113CA0;
                c.A0 = c.S2;
                c.A1 = c.S4;
                c.A2 = c.S1;
                // V0 still holds func_80010D3C's result here and must be stored before
                // func_801123F4 overwrites it.
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 2148607672u;
                func_801123F4(c, m);

                m.WriteU8(c.S0 + 4u, (byte)0);
                c.V0 = m.ReadU16(c.S1 + 8u);
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S1 + 10u);
                m.WriteU16(c.S0 + 10u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S1 + 12u);
                c.A0 = c.S2;
                m.WriteU16(c.S0 + 14u, (ushort)0);
                m.WriteU16(c.S0 + 12u, (ushort)c.V0);
                c.RA = 2148607720u;
                func_801125E4(c, m);

                c.A0 = c.S0;
                c.A1 = 2u;
                // +16 gets 2048 or 0 from func_801125E4.
                m.WriteU16(c.S0 + 16u, (ushort)c.V0);
                c.V0 = 5120u;
                m.WriteU16(c.S0 + 18u, (ushort)0);
                m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                m.WriteU16(c.S0 + 24u, (ushort)c.V0);
                m.WriteU16(c.S0 + 32u, (ushort)c.S3);
                m.WriteU16(c.S0 + 34u, (ushort)c.S4);
                m.WriteU16(c.S0 + 36u, (ushort)c.S5);
                m.WriteU16(c.S0 + 52u, (ushort)c.S2);
                c.RA = 2148607772u;
                func_8006D400(c, m);

                c.A0 = c.S0;
                c.A1 = 64u;
                c.A2 = 64u;
                c.A3 = 64u;
                c.RA = 2148607792u;
                func_8006D58C(c, m);

                c.V0 = 20u;
                m.WriteU16(c.S0 + 30u, (ushort)c.V0);
            }

            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 48u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8011275C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011275Cu);
            c.SP -= 48u;
            m.WriteU32(c.SP + 24u, c.S0);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 40u, c.RA);
            c.S2 = c.A0;
            c.S0 = D_80113CA0;

            c.A0 = (uint)(short)m.ReadU16(c.S2 + 52u);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 34u);
            c.A2 = c.S0;
            c.RA = 2148607888u;
            func_801123F4(c, m);

            c.V0 = m.ReadU16(c.S0 + 8u);
            m.WriteU16(c.S2 + 8u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 10u);
            m.WriteU16(c.S2 + 10u, (ushort)c.V0);

            c.V0 = m.ReadU16(c.S2 + 36u) - 1u;
            c.V1 = m.ReadU16(c.S0 + 12u);
            m.WriteU16(c.S2 + 36u, (ushort)c.V0);
            c.V0 <<= 16;
            m.WriteU16(c.S2 + 12u, (ushort)c.V1);
            // The three func_80112C98 calls below still run in the same invocation after
            // func_80043B50 is called.
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S2;
                c.RA = 2148607948u;
                func_80043B50(c, m);
            }

            c.S3 = 0u;
            do
            {
                c.S3++;
                c.RA = 2148607960u;
                func_8003246C(c, m);
                c.V0 &= 255u;
                c.S0 = (uint)(short)m.ReadU16(c.S2 + 8u) + c.V0 - 127u;

                c.RA = 2148607980u;
                func_8003246C(c, m);
                c.V0 &= 255u;
                c.S1 = (uint)(short)m.ReadU16(c.S2 + 10u) + c.V0 - 127u;

                c.RA = 2148608000u;
                func_8003246C(c, m);
                c.V0 &= 255u;
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 52u);
                c.A1 = (uint)(short)m.ReadU16(c.S2 + 32u);
                c.A2 = c.S0;
                c.A3 = c.S1;
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 12u) + c.V0 - 127u;
                // The third coordinate goes through the stack slot at SP+16 as a fifth argument.
                m.WriteU32(c.SP + 16u, c.V1);
                c.RA = 2148608040u;
                func_80112C98(c, m);
                c.V0 = (int)c.S3 < 3 ? 1u : 0u;
            }
            while (c.V0 != 0u);

            c.RA = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP += 48u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112850(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112850u);
            c.SP -= 48u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 40u, c.RA);
            c.S3 = c.A0;
            c.S4 = c.A1;
            c.S5 = c.A2;

            c.RA = 2148608128u;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S2 = c.V0;
            c.V0 = VCM_CHARACTER_BATTLE_STATE_NOT_FOUND;
            m.WriteU32(D_800AB1A8, c.S2);
            if (c.S2 != c.V0)
            {
                c.A0 = c.S3 + 1u;
                // Passes 0 as the second argument, where func_8011262C passes 2.
                c.A1 = 0u;
                c.RA = 2148608160u;
                func_80010D3C(c, m);

                c.S1 = D_80113CA0;
                c.A0 = c.S3;
                c.A1 = c.S4;
                c.A2 = c.S1;
                c.V1 = D_800AF2E8;
                c.S0 = (c.S2 << 6) + c.V1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 2148608204u;
                func_801123F4(c, m);

                m.WriteU8(c.S0 + 4u, (byte)0);
                c.A0 = c.S0;
                c.V0 = m.ReadU16(c.S1 + 8u);
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                c.A1 = 2u;
                c.V0 = m.ReadU16(c.S1 + 10u);
                m.WriteU16(c.S0 + 10u, (ushort)c.V0);
                c.V1 = m.ReadU16(c.S1 + 12u);

                c.V0 = 5120u;
                m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                m.WriteU16(c.S0 + 24u, (ushort)c.V0);
                c.V0 = 4294966896u;
                m.WriteU16(c.S0 + 14u, (ushort)0);
                m.WriteU16(c.S0 + 16u, (ushort)0);
                m.WriteU16(c.S0 + 18u, (ushort)0);
                // Initial step -400 for UpdatePulse; together with 5120 at +20, the first pulse
                // moves downward.
                m.WriteU16(c.S0 + 32u, (ushort)c.V0);
                m.WriteU16(c.S0 + 34u, (ushort)c.S4);
                m.WriteU16(c.S0 + 36u, (ushort)c.S5);
                m.WriteU16(c.S0 + 52u, (ushort)c.S3);
                m.WriteU16(c.S0 + 12u, (ushort)c.V1);
                c.RA = 2148608292u;
                // A1 was set to 2 above for this call.
                func_8006D400(c, m);

                c.A0 = c.S0;
                c.A1 = 64u;
                c.A2 = 64u;
                c.A3 = 64u;
                c.RA = 2148608312u;
                func_8006D58C(c, m);

                // Returns the slot index; on failure V0 keeps the sentinel loaded before the test.
                c.V0 = c.S2;
            }

            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 48u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112960(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112960u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2148608368u;
            func_80112850(c, m);

            c.A0 = c.V0;
            if (c.A0 == VCM_CHARACTER_BATTLE_STATE_NOT_FOUND)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.A0 = (c.A0 << 6) + D_800AF2E8;
                c.V0 = 0x801129BCu;
                m.WriteU32(c.A0 + 56u, c.V0);
                c.V0 = m.ReadU16(c.A0 + 12u);
                c.V1 = 20u;
                m.WriteU16(c.A0 + 30u, (ushort)c.V1);
                c.V0 += 100u;
                m.WriteU16(c.A0 + 12u, (ushort)c.V0);
            }

            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801129BC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801129BCu);
            c.SP -= 48u;
            m.WriteU32(c.SP + 24u, c.S0);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 40u, c.RA);
            c.S2 = c.A0;

            c.A0 = (uint)(short)m.ReadU16(c.S2 + 52u);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 34u);
            c.A2 = D_80113CA0;
            c.RA = 2148608492u;
            func_801123F4(c, m);

            // UpdatePulse also does the countdown and may call func_80043B50; the loop below runs
            // either way.
            UpdatePulse(c, m, c.S2, 100u, 2148608696u);

            c.S3 = 0u;
            do
            {
                c.S3++;
                c.RA = 2148608708u;
                func_8003246C(c, m);
                c.V0 &= 255u;
                c.S0 = (uint)(short)m.ReadU16(c.S2 + 8u) + c.V0 - 127u;

                c.RA = 2148608728u;
                func_8003246C(c, m);
                c.V0 &= 511u;
                c.S1 = (uint)(short)m.ReadU16(c.S2 + 10u) + c.V0 - 256u;

                c.RA = 2148608748u;
                func_8003246C(c, m);
                c.V0 &= 255u;
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 52u);
                c.A1 = c.A0;
                c.A2 = c.S0;
                c.A3 = c.S1;
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 12u) + c.V0 - 127u;
                m.WriteU32(c.SP + 16u, c.V1);
                c.RA = 2148608788u;
                func_80112C98(c, m);
                c.V0 = (int)c.S3 < 3 ? 1u : 0u;
            }
            while (c.V0 != 0u);

            c.RA = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP += 48u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112B3C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112B3Cu);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2148608844u;
            func_80112850(c, m);

            c.A0 = c.V0;
            if (c.A0 == VCM_CHARACTER_BATTLE_STATE_NOT_FOUND)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.A0 = (c.A0 << 6) + D_800AF2E8;
                c.A1 = 48u;
                c.A2 = 48u;
                c.V0 = 0x80112B9Cu;
                m.WriteU32(c.A0 + 56u, c.V0);
                c.V0 = 4294967196u;
                c.A3 = 48u;
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                c.RA = 2148608908u;
                func_8006D58C(c, m);
            }

            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112B9C_JUG_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112B9Cu);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.RA);
            c.S0 = c.A0;

            c.A0 = (uint)(short)m.ReadU16(c.S0 + 52u);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 34u);
            c.A2 = D_80113CA0;
            c.RA = 2148608960u;
            func_801123F4(c, m);

            UpdatePulse(c, m, c.S0, 0u, 2148609160u);

            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }
    }
}
