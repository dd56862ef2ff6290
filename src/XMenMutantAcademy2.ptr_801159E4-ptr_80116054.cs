/*
 * Sets up and steps a 1580-byte record and the 64-byte slots it owns in the table at
 * 0x800B0000−0xD18. func_80115C50 zeroes the record picked by func_80057280's result and links it
 * to a 1620-byte entry at 0x800B0000−0x2CD0. ptr_801159E4 works on such a record and reads the
 * +1522 and +1520 halfwords that func_80115C50 stores. While its phase halfword at +1518 is zero,
 * it claims two slots through func_80115EA8 and func_80115EF8, then moves offset groups inside the
 * record and copies base-plus-offset values into both slots on each call. ptr_80116054 steps one
 * slot, swinging slot+18 through a global toggle and counting slot+24 down to func_80043B50.
 * func_80115D34 stands apart: for a qualifying entry it fills two stack buffers through
 * func_8007FB10 and passes them to func_8005ED24.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes a record pointer in A0, kept in S1. The 40-byte frame saves S0–S2 and RA, and its
        /// SP+16 word carries the fifth argument, which func_80115EA8 reads at its own SP+56.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801159E4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801159E4u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 24u, c.S0);
            // The halfword at +1518 acts as a phase. Zero runs the setup calls, 11 or more enables
            // the entry test, and 40 or more ends the sequence.
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            // The sign-extended index that func_80115C50 stored. It selects the 1620-byte entry
            // (S2+1) below and is the first argument of both func_80115EA8 calls.
            c.S2 = (uint)(short)m.ReadU16(c.S1 + 1522u);
            // Both branches leave V0 = 0xFFFFFFFF, so the halfword at +0 is set to 0xFFFF on every
            // call. Only phase zero also calls func_800566F8, with the record still in A0 and A1 =
            // 0.
            if (c.V0 != 0u) { c.V0 = 0xFFFFFFFFu; }
            else
            {
                c.V0 = 0xFFFFFFFFu;
                c.A1 = 0u;
                c.RA = 0x80115A14u;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFFu;
            }
            m.WriteU16(c.S1 + 0u, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V1 = 1u;
            c.V0 = (uint)((c.V0 < 11u) ? 1 : 0);
            bool narrowSpread = false;
            // Byte +1517 gets 1 on both paths. Only a phase of 11 or more goes on to read the
            // entry.
            if (c.V0 != 0u)
            {
                m.WriteU8(c.S1 + 1517u, unchecked((byte)c.V1));
            }
            else
            {
                m.WriteU8(c.S1 + 1517u, unchecked((byte)c.V1));
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 0x2CD0u;
                // The multiply chain gives x*7, then *4 − x = 27x, then *15 = 405x, then *4 =
                // 1620x. So the entry is table + (S2+1)*1620, and S2 = 0 gives table + 1620.
                c.V0 = c.S2 + 1u;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V1 = m.ReadU32(c.V0 + 52u);
                c.V0 = 0x3EFu;
                // narrowSpread is true only when the phase is at least 11 and that entry's word at
                // +52 equals 0x3EF.
                narrowSpread = c.V1 == c.V0;
            }
            // The narrow case moves only the triples at +1230 and +1286, by +130 and −130. The
            // other case moves +1236 and +1292 by +500, +1226 and +1282 by −100, and the same two
            // triples by +30 and −30. All sums are stored as 16-bit values and wrap.
            if (narrowSpread)
            {
                c.V0 = (uint)m.ReadU16(c.S1 + 1230u);
                c.V1 = (uint)m.ReadU16(c.S1 + 1232u);
                c.V0 = c.V0 + 130u;
                m.WriteU16(c.S1 + 1230u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1234u);
                c.V1 = c.V1 + 130u;
                m.WriteU16(c.S1 + 1232u, unchecked((ushort)c.V1));
                c.V1 = (uint)m.ReadU16(c.S1 + 1286u);
                c.V0 = c.V0 + 130u;
                m.WriteU16(c.S1 + 1234u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1288u);
                c.V1 = c.V1 - 130u;
                m.WriteU16(c.S1 + 1286u, unchecked((ushort)c.V1));
                c.V1 = (uint)m.ReadU16(c.S1 + 1290u);
                c.V0 = c.V0 - 130u;
                c.V1 = c.V1 - 130u;
            }
            else
            {
                c.V0 = (uint)m.ReadU16(c.S1 + 1236u);
                c.V1 = (uint)m.ReadU16(c.S1 + 1238u);
                c.V0 = c.V0 + 500u;
                m.WriteU16(c.S1 + 1236u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1240u);
                c.V1 = c.V1 + 500u;
                m.WriteU16(c.S1 + 1238u, unchecked((ushort)c.V1));
                c.V1 = (uint)m.ReadU16(c.S1 + 1292u);
                c.V0 = c.V0 + 500u;
                m.WriteU16(c.S1 + 1240u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1294u);
                c.V1 = c.V1 + 500u;
                m.WriteU16(c.S1 + 1292u, unchecked((ushort)c.V1));
                c.V1 = (uint)m.ReadU16(c.S1 + 1296u);
                c.V0 = c.V0 + 500u;
                m.WriteU16(c.S1 + 1294u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1226u);
                c.V1 = c.V1 + 500u;
                m.WriteU16(c.S1 + 1296u, unchecked((ushort)c.V1));
                c.V1 = (uint)m.ReadU16(c.S1 + 1282u);
                c.V0 = c.V0 - 100u;
                m.WriteU16(c.S1 + 1226u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1230u);
                c.V1 = c.V1 - 100u;
                m.WriteU16(c.S1 + 1282u, unchecked((ushort)c.V1));
                c.V1 = (uint)m.ReadU16(c.S1 + 1232u);
                c.V0 = c.V0 + 30u;
                m.WriteU16(c.S1 + 1230u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1234u);
                c.V1 = c.V1 + 30u;
                m.WriteU16(c.S1 + 1232u, unchecked((ushort)c.V1));
                c.V1 = (uint)m.ReadU16(c.S1 + 1286u);
                c.V0 = c.V0 + 30u;
                m.WriteU16(c.S1 + 1234u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1288u);
                c.V1 = c.V1 - 30u;
                m.WriteU16(c.S1 + 1286u, unchecked((ushort)c.V1));
                c.V1 = (uint)m.ReadU16(c.S1 + 1290u);
                c.V0 = c.V0 - 30u;
                c.V1 = c.V1 - 30u;
            }
            // Shared tail of both branches: the last two halfwords of the +1286 triple are written
            // with the values each branch left in V0 and V1.
            m.WriteU16(c.S1 + 1288u, unchecked((ushort)c.V0));
            m.WriteU16(c.S1 + 1290u, unchecked((ushort)c.V1));
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            // At phase zero, two slots are claimed with identical arguments: index S2, 0x14 (which
            // ends up in slot+24), and 0x19 three times, the third through SP+16. The returned
            // indices go to +1244 and +1300, 56 bytes apart to match the loop stride.
            if (c.V0 != 0u) { c.A2 = 0u; }
            else
            {
                c.A2 = 0u;
                c.A0 = c.S2;
                c.A1 = 0x14u;
                c.A2 = 0x19u;
                c.A3 = c.A2;
                c.S0 = c.A2;
                m.WriteU32(c.SP + 16u, c.S0);
                c.RA = 0x80115B84u;
                func_80115EA8(c, m);
                c.A0 = c.S2;
                c.A1 = 0x14u;
                c.A2 = 0x19u;
                c.A3 = c.A2;
                m.WriteU16(c.S1 + 1244u, unchecked((ushort)c.V0));
                m.WriteU32(c.SP + 16u, c.S0);
                c.RA = 0x80115BA0u;
                func_80115EA8(c, m);
                m.WriteU16(c.S1 + 1300u, unchecked((ushort)c.V0));
                // A2 is cleared on both paths because it is the loop counter below.
                c.A2 = 0u;
            }
            c.V0 = 0x800B0000u;
            // T0 is the slot table; slot k starts at T0 + k*64.
            c.T0 = c.V0 - 0xD18u;
            c.A3 = 0x28u;
            c.A1 = c.S1;
            // Runs exactly twice, stopping when A2 reaches 2, with A1 at the record and then at
            // record+56. Each pass writes the base halfwords at +1492..+1496 plus that pass's
            // offsets at +1224..+1228 (or +1280..+1284) into slot+8..+12.
            do
            {
                // The slot index comes from +1244 on the first pass and +1300 on the second,
                // sign-extended. Index 3 addresses T0+192.
                c.A0 = (uint)(short)m.ReadU16(c.A1 + 1244u);
                c.V0 = (uint)m.ReadU16(c.S1 + 1492u);
                c.V1 = (uint)m.ReadU16(c.A1 + 1224u);
                c.A0 = c.A0 << 6;
                c.A0 = c.A0 + c.T0;
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 8u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1494u);
                c.V1 = (uint)m.ReadU16(c.A1 + 1226u);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 10u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1496u);
                c.V1 = (uint)m.ReadU16(c.A1 + 1228u);
                c.A2 = c.A2 + 1u;
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 12u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
                // slot+24 = 40 − phase, so phase 0 writes 40 and phase 39 writes 1.
                c.V0 = c.A3 - c.V0;
                m.WriteU16(c.A0 + 24u, unchecked((ushort)c.V0));
                c.V0 = (uint)((int)c.A2 < 2 ? 1 : 0);
                if (c.V0 == 0u) { break; }
                c.A1 = c.A1 + 56u;
            }
            while (true);
            c.A1 = c.A1 + 56u;
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            // At phase 40 or above, the phase returns to 0 and func_800573E8 receives the
            // sign-extended value from +1520 that func_80115C50 stored.
            c.V0 = (uint)((c.V0 < 40u) ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520u);
                m.WriteU16(c.S1 + 1518u, unchecked((ushort)0u));
                c.RA = 0x80115C38u;
                func_800573E8(c, m);
            }
            // Restores RA, S0–S2 and SP in the reverse of the entry saves, so the caller gets them
            // back unchanged.
            c.RA = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Takes an index in A0, kept in S4, and sets up the record selected by func_80057280's
        /// result. Returns the sign-extended low 16 bits of that result in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80115C50(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115C50u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x80115C74u;
            func_80057280(c, m);
            c.S3 = c.V0;
            // Low 16 bits of the func_80057280 result, sign-extended by a left shift and an
            // arithmetic right shift of 16.
            c.S2 = c.S3 << 16;
            c.S2 = (uint)((int)c.S2 >> 16);
            // The chain gives 3x, 99x, 396x, 395x, then 1580x, so record = 0x800B3288 + x*1580.
            // For x = 2 that is 0x800B3288 + 3160.
            c.S1 = c.S2 << 1;
            c.S1 = c.S1 + c.S2;
            c.V0 = c.S1 << 5;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 << 2;
            c.S1 = c.S1 - c.S2;
            c.S1 = c.S1 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x3288u;
            c.S1 = c.S1 + c.V0;
            c.A0 = c.S1;
            c.A1 = 0u;
            // 0x62C is 1580, exactly one record, so every field starts at zero before the setup
            // calls, including the phase at +1518.
            c.A2 = 0x62Cu;
            c.RA = 0x80115CB8u;
            memset(c, m);
            c.A0 = c.S2;
            c.RA = 0x80115CC0u;
            // func_80115618 receives only the sign-extended index in A0.
            func_80115618(c, m);
            c.A0 = c.S1;
            c.A1 = 0x800B0000u;
            c.A1 = c.A1 - 0x2CD0u;
            // The same 1620-byte entry that ptr_801159E4 uses, at table + (S4+1)*1620. S0 keeps it
            // for the reads after the call.
            c.V1 = c.S4 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 + c.A1;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12u);
            c.A2 = 0u;
            c.RA = 0x80115D00u;
            // func_800584D4 receives the record in A0, the sign-extended halfwords at entry+8 and
            // entry+12 in A1 and A3, and 0 in A2.
            func_800584D4(c, m);
            // Stores the fields ptr_801159E4 relies on. +1522 holds the index that finds the entry
            // again, +1520 the value passed to func_800573E8 at phase 40, and +1532 the halfword
            // at entry+52.
            m.WriteU16(c.S1 + 1522u, unchecked((ushort)c.S4));
            m.WriteU16(c.S1 + 1520u, unchecked((ushort)c.S3));
            c.V1 = (uint)m.ReadU16(c.S0 + 52u);
            // V0 = S2 is the return value; the restores that follow do not touch V0.
            c.V0 = c.S2;
            m.WriteU16(c.S1 + 1532u, unchecked((ushort)c.V1));
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Takes an index in A0 and acts only when entry (index+1) of the 1620-byte table has 0x3EB
        /// in its word at +52. Its signed word at +48 must also lie between 8 and 63 inclusive. In
        /// every other case it only unwinds its 168-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80115D34(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115D34u);
            c.SP = c.SP - 168u;
            c.A1 = c.A0;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V1 = c.A1 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            m.WriteU32(c.SP + 160u, c.RA);
            m.WriteU32(c.SP + 156u, c.S1);
            m.WriteU32(c.SP + 152u, c.S0);
            c.V1 = m.ReadU32(c.A0 + 52u);
            c.V0 = 0x3EBu;
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48u);
                // A value below 8, or one of 64 or more, falls through to the register restores
                // with nothing done.
                c.V0 = (uint)((int)c.V1 < 8 ? 1 : 0);
                if (c.V0 != 0u) { c.V0 = (uint)((int)c.V1 < 64 ? 1 : 0); }
                else
                {
                    c.V0 = (uint)((int)c.V1 < 64 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        // Byte +6 of the entry chooses which word of this index's 80-byte row at
                        // 0x800D61F0 goes to func_8007FB10: +40 when the byte is zero, +52
                        // otherwise.
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 == 0u)
                        {
                            // S1 is 1 when the index is 0 and 0 for any other index. It selects
                            // the other entry for the second buffer.
                            c.S1 = (uint)((c.A1 < 1u) ? 1 : 0);
                            c.V1 = 0x800D0000u;
                            c.V1 = c.V1 + 0x61F0u;
                            // Row = 0x800D61F0 + index*80, computed as (x*4 + x)*16. Index 1 gives
                            // 0x800D6240.
                            c.V0 = c.A1 << 2;
                            c.V0 = c.V0 + c.A1;
                            c.V0 = c.V0 << 4;
                            c.V0 = c.V0 + c.V1;
                            c.A2 = m.ReadU32(c.V0 + 40u);
                            c.V0 = c.A1 << 3;
                        }
                        else
                        {
                            c.S1 = (uint)((c.A1 < 1u) ? 1 : 0);
                            c.V1 = 0x800D0000u;
                            c.V1 = c.V1 + 0x61F0u;
                            c.V0 = c.A1 << 2;
                            c.V0 = c.V0 + c.A1;
                            c.V0 = c.V0 << 4;
                            c.V0 = c.V0 + c.V1;
                            c.A2 = m.ReadU32(c.V0 + 52u);
                            c.V0 = c.A1 << 3;
                        }
                        // 0x800B0000−0x267C + index*1620 is the same address as 0x800B0000−0x2CD0
                        // + (index+1)*1620, because 0x2CD0 − 0x267C = 0x654 = 1620.
                        c.V0 = c.V0 - c.A1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.A1;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 2;
                        c.S0 = 0x800B0000u;
                        c.S0 = c.S0 - 0x267Cu;
                        c.A0 = c.A0 + c.S0;
                        // The first buffer, at SP+24, is filled by func_8007FB10 from this index's
                        // entry, with A3 and the stack words at SP+16 and SP+20 all zero.
                        c.A1 = c.SP + 24u;
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.RA = 0x80115E2Cu;
                        func_8007FB10(c, m);
                        c.V0 = c.S1 << 3;
                        c.V0 = c.V0 - c.S1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S1;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 2;
                        c.A0 = c.A0 + c.S0;
                        // The second buffer, at SP+88, is filled from the other entry using word
                        // +28 of that entry's 80-byte row.
                        c.S0 = c.SP + 88u;
                        c.A1 = c.S0;
                        c.V1 = 0x800D0000u;
                        c.V1 = c.V1 + 0x61F0u;
                        c.V0 = c.S1 << 2;
                        c.V0 = c.V0 + c.S1;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.V1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.V0 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80115E80u;
                        func_8007FB10(c, m);
                        // func_8005ED24 receives both buffers, plus 10 and 20 as its last two
                        // arguments.
                        c.A0 = c.SP + 24u;
                        c.A1 = c.S0;
                        c.A2 = 0xAu;
                        c.A3 = 0x14u;
                        c.RA = 0x80115E94u;
                        func_8005ED24(c, m);
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 160u);
            c.S1 = m.ReadU32(c.SP + 156u);
            c.S0 = m.ReadU32(c.SP + 152u);
            c.SP = c.SP + 168u;
        }

        /// <summary>
        /// Reorders its arguments for func_80115EF8. That call gets A0 in both A0 and A1, 0 in A2,
        /// and the caller's A1 in A3. The caller's A2, A3 and fifth argument (read at SP+56) become
        /// stack words at SP+16..+24. Returns the slot index unchanged in V0, after clearing
        /// slot+34 that func_80115EF8 set to 1, so ptr_80116054 skips its refresh for these slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80115EA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115EA8u);
            c.SP = c.SP - 40u;
            c.V1 = c.A1;
            c.V0 = m.ReadU32(c.SP + 56u);
            c.A1 = c.A0;
            m.WriteU32(c.SP + 16u, c.A2);
            c.A2 = 0u;
            m.WriteU32(c.SP + 20u, c.A3);
            c.A3 = c.V1;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.V0);
            c.RA = 0x80115ED4u;
            func_80115EF8(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0xD18u;
            c.V1 = c.V0 << 6;
            c.V1 = c.V1 + c.A0;
            m.WriteU16(c.V1 + 34u, unchecked((ushort)0u));
            c.RA = m.ReadU32(c.SP + 32u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Claims a slot via func_80043984 and fills it, returning the slot index in V0, or
        /// 0xFFFFFFFF with nothing filled. A0 is an entry index, A1 plus one goes to func_80010D3C,
        /// A2 feeds func_8007FB10 and slot+32, and A3 goes to slot+24. The three stack words at
        /// SP+136..+144 are forwarded to func_8006D58C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80115EF8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115EF8u);
            c.SP = c.SP - 120u;
            m.WriteU32(c.SP + 100u, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 104u, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 108u, c.S5);
            c.S5 = c.A3;
            m.WriteU32(c.SP + 112u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            c.RA = 0x80115F2Cu;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S2 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            // The claimed index, 0xFFFFFFFF included, is written to the global at
            // 0x800B0000−0x4E58 on both paths.
            if (c.S2 == c.V0) { m.WriteU32(c.V1 - 0x4E58u, c.S2); }
            else
            {
                m.WriteU32(c.V1 - 0x4E58u, c.S2);
                c.A0 = c.S0 + 1u;
                c.A1 = 4u;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 0xD18u;
                // Slot = 0x800B0000−0xD18 + index*64; index 2 gives base + 128.
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x6054u;
                // slot+56 gets 0x80116054, the same address ptr_80116054 passes to CallRing.Enter.
                m.WriteU32(c.S0 + 56u, c.V0);
                c.RA = 0x80115F68u;
                func_80010D3C(c, m);
                // This frame is 120 bytes, so the caller's stack words at its SP+16..+24 are read
                // here at SP+136..+144.
                c.A1 = m.ReadU32(c.SP + 136u);
                c.A2 = m.ReadU32(c.SP + 140u);
                c.A3 = m.ReadU32(c.SP + 144u);
                c.A0 = c.S0;
                m.WriteU16(c.S0 + 2u, unchecked((ushort)c.V0));
                c.RA = 0x80115F80u;
                func_8006D58C(c, m);
                c.RA = 0x80115F88u;
                func_8003246C(c, m);
                c.V1 = c.S3 << 3;
                c.V1 = c.V1 - c.S3;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S3;
                c.A1 = c.V1 << 4;
                c.A1 = c.A1 - c.V1;
                c.A1 = c.A1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 0x267Cu;
                c.A0 = c.A1 + c.A0;
                c.A1 = c.SP + 24u;
                c.A2 = c.S4;
                c.A3 = 0u;
                // func_8003246C's result, masked to 0..4095, is kept for slot+18, which
                // ptr_80116054 later moves by ±75.
                c.S1 = c.V0 & 4095;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 0x80115FCCu;
                func_8007FB10(c, m);
                // Copies halfwords +8, +10 and +12 of the SP+24 buffer into slot+8..+12. The +12
                // value waits in V1 until its write further down.
                c.V0 = (uint)m.ReadU16(c.SP + 32u);
                c.A0 = c.S0;
                m.WriteU16(c.A0 + 8u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.SP + 34u);
                c.A1 = 2u;
                m.WriteU16(c.A0 + 10u, unchecked((ushort)c.V0));
                c.V1 = (uint)m.ReadU16(c.SP + 36u);
                // Fixed values: 3000 goes into slot+20 and slot+22, and 0xFFEC (−20 as a signed
                // halfword) into slot+30.
                c.V0 = 0xBB8u;
                m.WriteU16(c.A0 + 20u, unchecked((ushort)c.V0));
                m.WriteU16(c.A0 + 22u, unchecked((ushort)c.V0));
                c.V0 = 0xFFFFFFECu;
                m.WriteU16(c.A0 + 30u, unchecked((ushort)c.V0));
                // The single V0 = 1 serves both slot+34 and byte slot+60. A nonzero slot+34 makes
                // ptr_80116054 refresh slot+8..+12 on each call.
                c.V0 = 1u;
                m.WriteU16(c.A0 + 24u, unchecked((ushort)c.S5));
                m.WriteU8(c.A0 + 4u, unchecked((byte)0u));
                m.WriteU16(c.A0 + 14u, unchecked((ushort)0u));
                m.WriteU16(c.A0 + 16u, unchecked((ushort)0u));
                m.WriteU16(c.A0 + 18u, unchecked((ushort)c.S1));
                m.WriteU16(c.A0 + 52u, unchecked((ushort)c.S3));
                m.WriteU16(c.A0 + 32u, unchecked((ushort)c.S4));
                m.WriteU16(c.A0 + 34u, unchecked((ushort)c.V0));
                m.WriteU8(c.A0 + 60u, unchecked((byte)c.V0));
                m.WriteU16(c.A0 + 12u, unchecked((ushort)c.V1));
                c.RA = 0x8011602Cu;
                // func_8006D400 receives the slot and A1 = 2. V0 is then set back to the slot
                // index so that it is returned.
                func_8006D400(c, m);
                c.V0 = c.S2;
            }
            c.RA = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 120u;
        }

        /// <summary>
        /// Takes a slot pointer in A0, kept in S0, laid out as func_80115EF8 fills it. Advances it
        /// one step: an optional refresh of slot+8..+12, a ±75 swing on slot+18, a scaled
        /// func_8006D58C call near the end, and a countdown in slot+24.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80116054(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80116054u);
            c.SP = c.SP - 96u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 92u, c.RA);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 52u);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 34u);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 32u);
            // When slot+34 is nonzero, func_8007FB10 rebuilds the SP+24 buffer from the 1620-byte
            // entry for slot+52, with A2 = slot+32. Halfwords +8..+12 of that buffer are then
            // copied back into the slot.
            if (c.V0 == 0u) { c.V0 = c.V1 << 3; }
            else
            {
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 0x267Cu;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.SP + 24u;
                c.A3 = 0u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 0x801160B0u;
                func_8007FB10(c, m);
                c.V0 = (uint)m.ReadU16(c.SP + 32u);
                m.WriteU16(c.S0 + 8u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.SP + 34u);
                m.WriteU16(c.S0 + 10u, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.SP + 36u);
                m.WriteU16(c.S0 + 12u, unchecked((ushort)c.V0));
            }
            c.A0 = 0x80110000u;
            // The word at 0x801177A8 is one toggle shared by every slot: 0 becomes 1 with slot+18
            // + 75, and 1 becomes 0 with slot+18 − 75. Any other value leaves both unchanged. If
            // two slots are stepped alternately, one always gets +75 and the other −75.
            c.V1 = m.ReadU32(c.A0 + 0x77A8u);
            if (c.V1 == 0u)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                c.V1 = 1u;
                m.WriteU32(c.A0 + 0x77A8u, c.V1);
                c.V0 = c.V0 + 75u;
                m.WriteU16(c.S0 + 18u, unchecked((ushort)c.V0));
            }
            else
            {
                c.V0 = 1u;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                    m.WriteU32(c.A0 + 0x77A8u, 0u);
                    c.V0 = c.V0 - 75u;
                    m.WriteU16(c.S0 + 18u, unchecked((ushort)c.V0));
                }
            }
            // Only while the signed count in slot+24 is below 5 does func_8006D58C run. Each
            // halfword at +38, +40 and +42 is cut by a quarter as v − (v >> 2), so 100 becomes 75
            // and −3 becomes −2, since the shift rounds toward minus infinity.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24u);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0u) { c.A0 = c.S0; }
            else
            {
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 38u);
                c.A2 = (uint)m.ReadU16(c.S0 + 40u);
                c.A3 = (uint)m.ReadU16(c.S0 + 42u);
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 18);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 18);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 18);
                c.A3 = c.V0 - c.A3;
                c.RA = 0x8011616Cu;
                func_8006D58C(c, m);
            }
            // The count drops by one as a 16-bit value, and the left shift by 16 tests that
            // halfword's sign. A new value of 0, or anything from 0x8000 up, passes the slot to
            // func_80043B50. From 20 with no other writer, func_8006D58C runs when the count reads
            // 4, 3, 2 and 1, and the call reading 1 also reaches func_80043B50.
            c.V0 = (uint)m.ReadU16(c.S0 + 24u);
            c.V0 = c.V0 - 1u;
            m.WriteU16(c.S0 + 24u, unchecked((ushort)c.V0));
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S0;
                c.RA = 0x80116190u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 96u;
        }
    }
}
