/*
 * _card_create2 claims a chain of entries in a 15-entry table held on the card and writes the
 * changed entries back. It reads sector 0 and checks its first two bytes, then loads sectors 1–15
 * into 32-byte entries at 0x801065D8. Next it rebuilds which entries are reachable, rejects a name
 * already in use, links enough available entries, writes each marked entry back with a trailing
 * XOR byte, and finally calls _card_load. Every card request is wrapped in _clr_card_event, the
 * request and _get_card_event_x, retried up to eight times. It returns 0 on success, -1 if too few
 * entries are available, -2 on a header mismatch, -3 if the name exists, or the last nonzero event
 * result. bzero and strncpy are the byte helpers it uses.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _card_create2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80091104u);
            // Sets up a 72-byte frame. RA, FP and S0–S7 are saved at SP+32..68, the name pointer
            // from A1 at SP+16 and the requested entry count from A2 at SP+20. SP+24 is zeroed as
            // the attempt counter for the final _card_load loop.
            c.SP = c.SP - 72u;
            m.WriteU32(c.SP + 56u, c.S6);
            c.S6 = c.A0;
            m.WriteU32(c.SP + 52u, c.S5);
            c.S5 = 0u;
            m.WriteU32(c.SP + 32u, c.S0);
            // S0 = 0x80106818, the 128-byte sector buffer used by every read, write and copy
            // below. The card argument from A0 is kept in S6 for all card calls.
            c.S0 = 0x80100000u;
            c.S0 = c.S0 + 0x6818u;
            c.A0 = c.S0;
            m.WriteU32(c.SP + 16u, c.A1);
            c.A1 = 128u;
            m.WriteU32(c.SP + 68u, c.RA);
            m.WriteU32(c.SP + 64u, c.FP);
            m.WriteU32(c.SP + 60u, c.S7);
            m.WriteU32(c.SP + 48u, c.S4);
            m.WriteU32(c.SP + 44u, c.S3);
            m.WriteU32(c.SP + 40u, c.S2);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 20u, c.A2);
            m.WriteU32(c.SP + 24u, 0u);

            c.RA = 0x80091158u;
            bzero(c, m);
            c.S1 = 0u;
            c.A0 = c.S0;
            c.A1 = 128u;

            c.RA = 0x80091168u;
            bzero(c, m);
            // An event result of 4 triggers _card_clear before the next attempt; any other nonzero
            // result simply retries.
            c.S2 = 4u;
            // Reads index 0 into the buffer, with at most eight attempts counted in S1. A zero
            // result from _get_card_event_x ends the loop at once as success.
            do
            {
                c.RA = 0x80091174u;
                _clr_card_event(c, m);
                c.A0 = c.S6;
                c.A2 = 0x80100000u;
                c.A2 = c.A2 + 0x6818u;
                c.A1 = 0u;

                c.RA = 0x80091188u;
                _card_read(c, m);

                c.RA = 0x80091190u;
                _get_card_event_x(c, m);
                c.S0 = c.V0;
                if (c.S0 == 0u) { break; }
                if (c.S0 == c.S2)
                {
                    c.RA = 0x800911ACu;
                    _clr_card_event(c, m);
                    c.A0 = c.S6;

                    c.RA = 0x800911B4u;
                    _card_clear(c, m);

                    c.RA = 0x800911BCu;
                    _get_card_event_x(c, m);
                }
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 8 ? 1 : 0);

            } while (c.V0 != 0u);
            // After eight failed attempts S0 still holds the last nonzero result, and that value
            // is returned unchanged.
            if (c.S0 != 0u)
            {
                c.V0 = c.S0;
                goto done;
            }
            c.V0 = c.S0;
            // The buffer's first two bytes must be 0x4D then 0x43. Any other value returns -2
            // (0xFFFFFFFE) before the table is touched.
            c.A0 = 0x80100000u;
            c.A0 = c.A0 + 0x6818u;
            c.V1 = (uint)m.ReadU8(c.A0 + 0u);
            c.V0 = 0x4Du;
            if (c.V1 != c.V0)
            {
                c.V0 = 0xFFFFFFFEu;
                goto done;
            }
            c.V0 = 0xFFFFFFFEu;
            c.V1 = (uint)m.ReadU8(c.A0 + 1u);
            c.V0 = 0x43u;
            if (c.V1 != c.V0)
            {
                c.V0 = 0xFFFFFFFEu;
                goto done;
            }
            c.V0 = 0xFFFFFFFEu;
            // S3 is the index read next (1..15) and S1 counts the reads done. S4 walks the table
            // from 0x801065D8 in 32-byte steps, S7 points at the buffer, and FP = 4 plays the part
            // S2 had above.
            c.S1 = 0u;
            c.S7 = c.A0;
            c.FP = 4u;
            c.S4 = 0x80100000u;
            c.S4 = c.S4 + 0x65D8u;
            c.S3 = 1u;
            while (true)
            {
                c.At = 0x80100000u;
                c.At = c.At + c.S3;
                // Address 0x80106807 + S3 is the mark byte for entry S3 - 1. So reading index 1
                // clears mark 0, and index 15 clears mark 14 of the array at 0x80106808.
                m.WriteU8(c.At + 0x6807u, (byte)0);
                c.A0 = c.S7;
                c.A1 = 128u;

                c.RA = 0x8009122Cu;
                bzero(c, m);
                c.S2 = 0u;
                c.A0 = c.S7;
                c.A1 = 128u;

                c.RA = 0x8009123Cu;
                bzero(c, m);
                // Same eight-attempt read as for index 0, here for index S3.
                do
                {
                    c.RA = 0x80091244u;
                    _clr_card_event(c, m);
                    c.A0 = c.S6;
                    c.A2 = 0x80100000u;
                    c.A2 = c.A2 + 0x6818u;
                    c.A1 = c.S3;

                    c.RA = 0x80091258u;
                    _card_read(c, m);

                    c.RA = 0x80091260u;
                    _get_card_event_x(c, m);
                    c.S0 = c.V0;
                    if (c.S0 == 0u) { break; }
                    if (c.S0 == c.FP)
                    {
                        c.RA = 0x8009127Cu;
                        _clr_card_event(c, m);
                        c.A0 = c.S6;

                        c.RA = 0x80091284u;
                        _card_clear(c, m);

                        c.RA = 0x8009128Cu;
                        _get_card_event_x(c, m);
                    }
                    c.S2 = c.S2 + 1u;
                    c.V0 = (uint)((int)c.S2 < 8 ? 1 : 0);

                } while (c.V0 != 0u);
                // If an index still fails after eight attempts, the whole call ends with its event
                // result. Entries already copied stay in the table.
                if (c.S0 != 0u)
                {
                    c.S1 = c.S1 + 1u;
                    c.V0 = c.S0;
                    goto done;
                }
                c.S1 = c.S1 + 1u;
                c.A1 = 0x80100000u;
                c.A1 = c.A1 + 0x6818u;
                // Copies the sector's first 32 bytes into the current table entry using left/right
                // word pairs, so neither address has to be 4-byte aligned.
                c.V0 = m.ReadWordLeft(c.V0, c.A1 + 3u);
                c.V0 = m.ReadWordRight(c.V0, c.A1);
                c.V1 = m.ReadWordLeft(c.V1, c.A1 + 7u);
                c.V1 = m.ReadWordRight(c.V1, c.A1 + 4u);
                c.A0 = m.ReadWordLeft(c.A0, c.A1 + 11u);
                c.A0 = m.ReadWordRight(c.A0, c.A1 + 8u);
                m.WriteWordLeft(c.S4 + 3u, c.V0);
                m.WriteWordRight(c.S4, c.V0);
                m.WriteWordLeft(c.S4 + 7u, c.V1);
                m.WriteWordRight(c.S4 + 4u, c.V1);
                m.WriteWordLeft(c.S4 + 11u, c.A0);
                m.WriteWordRight(c.S4 + 8u, c.A0);
                c.V0 = m.ReadWordLeft(c.V0, c.A1 + 15u);
                c.V0 = m.ReadWordRight(c.V0, c.A1 + 12u);
                c.V1 = m.ReadWordLeft(c.V1, c.A1 + 19u);
                c.V1 = m.ReadWordRight(c.V1, c.A1 + 16u);
                c.A0 = m.ReadWordLeft(c.A0, c.A1 + 23u);
                c.A0 = m.ReadWordRight(c.A0, c.A1 + 20u);
                m.WriteWordLeft(c.S4 + 15u, c.V0);
                m.WriteWordRight(c.S4 + 12u, c.V0);
                m.WriteWordLeft(c.S4 + 19u, c.V1);
                m.WriteWordRight(c.S4 + 16u, c.V1);
                m.WriteWordLeft(c.S4 + 23u, c.A0);
                m.WriteWordRight(c.S4 + 20u, c.A0);
                c.V0 = m.ReadWordLeft(c.V0, c.A1 + 27u);
                c.V0 = m.ReadWordRight(c.V0, c.A1 + 24u);
                c.V1 = m.ReadWordLeft(c.V1, c.A1 + 31u);
                c.V1 = m.ReadWordRight(c.V1, c.A1 + 28u);
                m.WriteWordLeft(c.S4 + 27u, c.V0);
                m.WriteWordRight(c.S4 + 24u, c.V0);
                m.WriteWordLeft(c.S4 + 31u, c.V1);
                m.WriteWordRight(c.S4 + 28u, c.V1);
                c.S4 = c.S4 + 32u;
                // Stops once S1 reaches 15, meaning entries 0..14 are all loaded.
                c.V0 = (uint)((int)c.S1 < 15 ? 1 : 0);
                if (c.V0 == 0u) { break; }
                c.S3 = c.S3 + 1u;
            }
            c.S3 = c.S3 + 1u;
            // Marks every entry reachable from an entry whose first word is 0x51. The head itself
            // is marked, then the halfword at entry+8 is followed as the index of the next entry,
            // marking each one. The walk stops at an index of 15 or more or a link of 0xFFFF.
            c.S1 = 0u;
            c.A3 = 0x51u;
            c.A1 = 1u;
            c.A2 = 0xFFFFu;
            c.V1 = c.S1 << 5;
            while (true)
            {
                c.V0 = 0x80100000u;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0 + 0x65D8u);
                if (c.V0 == c.A3)
                {
                    c.At = 0x80100000u;
                    c.At = c.At + c.S1;
                    m.WriteU8(c.At + 0x6808u, (byte)c.A1);
                    c.V0 = 0x80100000u;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = (uint)m.ReadU16(c.V0 + 0x65E0u);
                    if (c.V0 == c.A2)
                    {
                        c.V1 = c.S1;
                    }
                    else
                    {
                        c.V1 = c.S1;
                        c.A0 = 0xFFFFu;
                        c.V0 = c.V1 << 5;
                        // Example: head 2 with link 5, where entry 5 has link 0xFFFF, marks 2 and
                        // 5 and stops. A link of 15 or more stops before anything further is
                        // marked.
                        while (true)
                        {
                            c.V1 = 0x80100000u;
                            c.V1 = c.V1 + c.V0;
                            c.V1 = (uint)m.ReadU16(c.V1 + 0x65E0u);
                            c.V0 = (uint)(c.V1 < 15u ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.V1 << 5;
                                break;
                            }
                            c.V0 = c.V1 << 5;
                            c.At = 0x80100000u;
                            c.At = c.At + c.V1;
                            m.WriteU8(c.At + 0x6808u, (byte)c.A1);
                            c.At = 0x80100000u;
                            c.At = c.At + c.V0;
                            c.V0 = (uint)m.ReadU16(c.At + 0x65E0u);
                            if (c.V0 == c.A0) { break; }
                            c.V0 = c.V1 << 5;
                        }
                        c.V0 = c.V1 << 5;
                    }
                }
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 15 ? 1 : 0);
                if (c.V0 == 0u) { break; }
                c.V1 = c.S1 << 5;
            }
            c.V1 = c.S1 << 5;
            c.S1 = 0u;
            c.V1 = 0xA0u;
            // Every entry left unmarked gets 0xA0 written to its first word. Entries on no chain
            // therefore count as available in the scans below.
            do
            {
                c.V0 = 0x80100000u;
                c.V0 = c.V0 + c.S1;
                c.V0 = (uint)(sbyte)m.ReadU8(c.V0 + 0x6808u);
                if (c.V0 != 0u)
                {
                    c.V0 = c.S1 << 5;
                }
                else
                {
                    c.V0 = c.S1 << 5;
                    c.At = 0x80100000u;
                    c.At = c.At + c.V0;
                    m.WriteU32(c.At + 0x65D8u, c.V1);
                }
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 15 ? 1 : 0);

            } while (c.V0 != 0u);
            // For each entry whose first word is 0x51, strcmp compares the string at entry+10 with
            // the name saved at SP+16. On a match, func_8001F130 is called with 0x8009B8A0, the
            // entry's name and the given name, and the function returns -3 (0xFFFFFFFD).
            c.S1 = 0u;
            c.S2 = 0x51u;
            c.S0 = 0x80100000u;
            c.S0 = c.S0 + 0x65E2u;
            while (true)
            {
                c.V0 = c.S1 << 5;
                c.At = 0x80100000u;
                c.At = c.At + c.V0;
                c.V0 = m.ReadU32(c.At + 0x65D8u);
                if (c.V0 == c.S2)
                {
                    c.A1 = m.ReadU32(c.SP + 16u);
                    c.A0 = c.S0;

                    c.RA = 0x80091458u;
                    strcmp(c, m);
                    if (c.V0 == 0u)
                    {
                        c.A0 = 0x800A0000u;
                        c.A0 = c.A0 - 0x4760u;
                        c.A2 = m.ReadU32(c.SP + 16u);
                        c.A1 = c.S0;

                        c.RA = 0x800914E4u;
                        func_8001F130(c, m);
                        c.V0 = 0xFFFFFFFDu;
                        goto done;
                    }
                }
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 15 ? 1 : 0);
                if (c.V0 == 0u) { break; }
                c.S0 = c.S0 + 32u;
            }
            c.S0 = c.S0 + 32u;
            // Counts available entries into S5: those whose first word ANDed with 0xF0 equals
            // 0xA0, so 0xA1 counts but 0x51 does not. It also resets all 15 marks to 0, so they
            // can be reused as write-back flags.
            c.S1 = 0u;
            c.V1 = 0xA0u;
            c.V0 = c.S1 << 5;
            while (true)
            {
                c.At = 0x80100000u;
                c.At = c.At + c.V0;
                c.V0 = m.ReadU32(c.At + 0x65D8u);
                c.At = 0x80100000u;
                c.At = c.At + c.S1;
                m.WriteU8(c.At + 0x6808u, (byte)0);
                c.V0 = c.V0 & 0xF0u;
                if (c.V0 == c.V1)
                {
                    c.S5 = c.S5 + 1u;
                }
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 15 ? 1 : 0);
                if (c.V0 == 0u) { break; }
                c.V0 = c.S1 << 5;
            }
            c.V0 = c.S1 << 5;
            // The comparison is signed. Fewer available entries than requested returns -1 before
            // the table is changed.
            c.T0 = m.ReadU32(c.SP + 20u);
            c.V0 = (uint)((int)c.S5 < (int)c.T0 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 0xFFFFFFFFu;
                goto done;
            }
            c.V0 = 0xFFFFFFFFu;
            c.S5 = 0u;
            c.V1 = 0u;
            c.S1 = 0u;
            c.T0 = m.ReadU32(c.SP + 20u);
            // S0 points at each entry's first word and S4 at its name field (entry+10). S3 is the
            // byte offset 32*i, S2 the mark byte, and V1 the index of the last claimed entry. FP
            // is the requested count shifted left by 13, i.e. 8192 per entry, so a count of 3
            // gives 0x6000.
            c.S7 = 1u;
            c.V0 = 0x80100000u;
            c.V0 = c.V0 + 0x65E2u;
            c.S0 = c.V0 - 10u;
            c.S3 = 0u;
            c.S2 = 0x80100000u;
            c.S2 = c.S2 + 0x6808u;
            c.S4 = c.V0;
            c.FP = c.T0 << 13;
            while (true)
            {
                c.V0 = m.ReadU32(c.S0);
                c.T0 = 0xA0u;
                c.V0 = c.V0 & 0xF0u;
                // Claims available entries in index order. The first becomes the head: first word
                // 0x51, FP stored at entry+4, and the name copied with strncpy limited to 20
                // bytes. Each later entry gets 0x52 and is linked from the previous claimed
                // entry's halfword at +8.
                if (c.V0 == c.T0)
                {
                    if (c.S5 != 0u)
                    {
                        c.V0 = c.V1 << 5;
                        c.V1 = c.S1;
                        c.At = 0x80100000u;
                        c.At = c.At + c.V0;
                        m.WriteU16(c.At + 0x65E0u, (ushort)c.S1);
                        c.T0 = 0x52u;
                        m.WriteU32(c.S0, c.T0);
                    }
                    else
                    {
                        c.V0 = c.V1 << 5;
                        c.A0 = c.S4;
                        c.A1 = m.ReadU32(c.SP + 16u);
                        c.T0 = 0x51u;
                        m.WriteU32(c.S0, c.T0);
                        c.At = 0x80100000u;
                        c.At = c.At + c.S3;
                        m.WriteU32(c.At + 0x65DCu, c.FP);
                        c.A2 = 20u;

                        c.RA = 0x80091560u;
                        strncpy(c, m);
                        c.V1 = c.S1;
                    }
                    // Every claimed entry is marked, so the write-back pass writes it; that
                    // includes entries whose link was just changed.
                    m.WriteU8(c.S2, (byte)c.S7);
                    c.T0 = m.ReadU32(c.SP + 20u);
                    c.S5 = c.S5 + 1u;
                    c.V0 = (uint)((int)c.S5 < (int)c.T0 ? 1 : 0);
                    // When the requested count is reached, the last entry's link becomes 0xFFFF,
                    // and with two or more entries its first word becomes 0x53. Example: available
                    // entries 2, 5, 7 with count 3 give 2 = 0x51 (size 0x6000, link 5), 5 = 0x52
                    // (link 7), 7 = 0x53 (link 0xFFFF). A count of 0 or less still claims one
                    // head, because the test comes after the first claim.
                    if (c.V0 != 0u)
                    {
                        c.T0 = 0xFFFFu;
                    }
                    else
                    {
                        c.T0 = 0xFFFFu;
                        c.At = 0x80100000u;
                        c.At = c.At + c.S3;
                        m.WriteU16(c.At + 0x65E0u, (ushort)c.T0);
                        c.V0 = (uint)((int)c.S5 < 2 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.V0 = 0x53u;
                            break;
                        }
                        c.V0 = 0x53u;
                        m.WriteU32(c.S0, c.V0);
                        break;
                    }
                }
                c.S0 = c.S0 + 32u;
                c.S3 = c.S3 + 32u;
                c.S2 = c.S2 + 1u;
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 15 ? 1 : 0);
                if (c.V0 == 0u) { break; }
                c.S4 = c.S4 + 32u;
            }
            c.S4 = c.S4 + 32u;
            // Writes marked entries back from index 14 down to 0, and entry i goes to index i + 1
            // on the card. S4 starts at 0x80106798, which is table entry 14, and moves back 32
            // bytes each step.
            c.S1 = 14u;
            c.S5 = 0x80100000u;
            c.S5 = c.S5 + 0x6818u;
            c.S7 = 4u;
            c.S4 = 0x80100000u;
            c.S4 = c.S4 + 0x6798u;
            while (true)
            {
                c.V0 = 0x80100000u;
                c.V0 = c.V0 + c.S1;
                c.V0 = (uint)(sbyte)m.ReadU8(c.V0 + 0x6808u);
                if (c.V0 == 0u)
                {
                    c.A0 = c.S5;
                }
                else
                {
                    c.A0 = c.S5;
                    c.A1 = 128u;

                    c.RA = 0x8009160Cu;
                    // The buffer is cleared first, so bytes 32..126 are zero and only the entry's
                    // 32 bytes affect the check byte.
                    bzero(c, m);
                    c.V0 = m.ReadWordLeft(c.V0, c.S4 + 3u);
                    c.V0 = m.ReadWordRight(c.V0, c.S4);
                    c.V1 = m.ReadWordLeft(c.V1, c.S4 + 7u);
                    c.V1 = m.ReadWordRight(c.V1, c.S4 + 4u);
                    c.A0 = m.ReadWordLeft(c.A0, c.S4 + 11u);
                    c.A0 = m.ReadWordRight(c.A0, c.S4 + 8u);
                    c.A1 = m.ReadWordLeft(c.A1, c.S4 + 15u);
                    c.A1 = m.ReadWordRight(c.A1, c.S4 + 12u);
                    m.WriteWordLeft(c.S5 + 3u, c.V0);
                    m.WriteWordRight(c.S5, c.V0);
                    m.WriteWordLeft(c.S5 + 7u, c.V1);
                    m.WriteWordRight(c.S5 + 4u, c.V1);
                    m.WriteWordLeft(c.S5 + 11u, c.A0);
                    m.WriteWordRight(c.S5 + 8u, c.A0);
                    m.WriteWordLeft(c.S5 + 15u, c.A1);
                    m.WriteWordRight(c.S5 + 12u, c.A1);
                    c.V0 = m.ReadWordLeft(c.V0, c.S4 + 19u);
                    c.V0 = m.ReadWordRight(c.V0, c.S4 + 16u);
                    c.V1 = m.ReadWordLeft(c.V1, c.S4 + 23u);
                    c.V1 = m.ReadWordRight(c.V1, c.S4 + 20u);
                    c.A0 = m.ReadWordLeft(c.A0, c.S4 + 27u);
                    c.A0 = m.ReadWordRight(c.A0, c.S4 + 24u);
                    c.A1 = m.ReadWordLeft(c.A1, c.S4 + 31u);
                    c.A1 = m.ReadWordRight(c.A1, c.S4 + 28u);
                    m.WriteWordLeft(c.S5 + 19u, c.V0);
                    m.WriteWordRight(c.S5 + 16u, c.V0);
                    m.WriteWordLeft(c.S5 + 23u, c.V1);
                    m.WriteWordRight(c.S5 + 20u, c.V1);
                    m.WriteWordLeft(c.S5 + 27u, c.A0);
                    m.WriteWordRight(c.S5 + 24u, c.A0);
                    m.WriteWordLeft(c.S5 + 31u, c.A1);
                    m.WriteWordRight(c.S5 + 28u, c.A1);
                    c.S3 = c.S1 + 1u;
                    c.S2 = 0u;
                    c.A0 = c.S5;
                    c.A1 = 0u;
                    c.V1 = 126u;
                    // V1 counts from 126 down to -1, so exactly 127 bytes are read. Their XOR is
                    // stored in byte 127, where A0 points when the loop ends. Example: if byte 0
                    // is 0x51 and every other byte is zero, byte 127 becomes 0x51.
                    while (true)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 0u);
                        c.A0 = c.A0 + 1u;
                        c.V1 = c.V1 - 1u;
                        c.V0 = c.A1 ^ c.V0;
                        if ((int)c.V1 < 0) { break; }
                        c.A1 = c.V0;
                    }
                    c.A1 = c.V0;
                    m.WriteU8(c.A0 + 0u, (byte)c.V0);
                    // Same eight-attempt pattern, this time with _card_write. A final failure
                    // returns its event result, leaving lower-index marked entries unwritten.
                    do
                    {
                        c.RA = 0x800916C4u;
                        _clr_card_event(c, m);
                        c.A0 = c.S6;
                        c.A2 = 0x80100000u;
                        c.A2 = c.A2 + 0x6818u;
                        c.A1 = c.S3;

                        c.RA = 0x800916D8u;
                        _card_write(c, m);

                        c.RA = 0x800916E0u;
                        _get_card_event_x(c, m);
                        c.S0 = c.V0;
                        if (c.S0 == 0u) { break; }
                        if (c.S0 == c.S7)
                        {
                            c.RA = 0x800916FCu;
                            _clr_card_event(c, m);
                            c.A0 = c.S6;

                            c.RA = 0x80091704u;
                            _card_clear(c, m);

                            c.RA = 0x8009170Cu;
                            _get_card_event_x(c, m);
                        }
                        c.S2 = c.S2 + 1u;
                        c.V0 = (uint)((int)c.S2 < 8 ? 1 : 0);

                    } while (c.V0 != 0u);
                    if (c.S0 != 0u)
                    {
                        c.V0 = c.S0;
                        goto done;
                    }
                    c.V0 = c.S0;
                }
                c.S1 = c.S1 - 1u;
                if ((int)c.S1 < 0) { break; }
                c.S4 = c.S4 - 32u;
            }
            c.S4 = c.S4 - 32u;
            // Calls _card_load and checks the result with _get_card_event, not the _x form; a zero
            // result returns 0. Otherwise the card is cleared and the load retried, with the count
            // kept at SP+24. After eight attempts in total, the last _card_load result is
            // returned.
            while (true)
            {
                c.RA = 0x80091738u;
                _clr_card_event(c, m);
                c.A0 = c.S6;

                c.RA = 0x80091740u;
                _card_load(c, m);

                c.RA = 0x80091748u;
                _get_card_event(c, m);
                c.S0 = c.V0;
                if (c.S0 == 0u)
                {
                    c.V0 = 0u;
                    goto done;
                }
                c.V0 = 0u;

                c.RA = 0x8009175Cu;
                _clr_card_event(c, m);
                c.A0 = c.S6;

                c.RA = 0x80091764u;
                _card_clear(c, m);

                c.RA = 0x8009176Cu;
                _get_card_event_x(c, m);
                c.T0 = m.ReadU32(c.SP + 24u);
                c.T0 = c.T0 + 1u;
                c.V0 = (uint)((int)c.T0 < 8 ? 1 : 0);
                if (c.V0 == 0u) { break; }
                m.WriteU32(c.SP + 24u, c.T0);
            }
            m.WriteU32(c.SP + 24u, c.T0);
            c.V0 = c.S0;
// Every exit lands here with V0 already set. RA and the callee-saved registers are restored, then
// the 72-byte frame is released.
done:
            c.RA = m.ReadU32(c.SP + 68u);
            c.FP = m.ReadU32(c.SP + 64u);
            c.S7 = m.ReadU32(c.SP + 60u);
            c.S6 = m.ReadU32(c.SP + 56u);
            c.S5 = m.ReadU32(c.SP + 52u);
            c.S4 = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = c.SP + 72u;
        }
        /// <summary>
        /// Writes A1 zero bytes starting at A0 and returns the start address in V0. A null A0, or a
        /// count of 0 or less, writes nothing and returns 0. Example: A0 = 0x80106818 with A1 = 128
        /// clears that whole buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void bzero(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800917C4u);
            if (c.A0 == 0u)
            {
                c.V0 = 0u;
                return;
            }
            c.V0 = 0u;
            if ((int)c.A1 > 0)
            {
                c.V0 = c.A0;
            }
            else
            {
                c.V0 = c.A0;
                c.V0 = 0u;
                return;
            }
            while (true)
            {
                m.WriteU8(c.A0 + 0u, (byte)0);
                c.A1 = c.A1 - 1u;
                // The count is decremented before the test, so exactly A1 bytes are written.
                if ((int)c.A1 <= 0) { break; }
                c.A0 = c.A0 + 1u;
            }
            c.A0 = c.A0 + 1u;
        }
        /// <summary>
        /// Copies at most A2 bytes from A1 to A0 and returns the destination in V0. Once a zero
        /// byte has been copied, the rest of the A2 bytes are filled with zeros. A source longer
        /// than A2 leaves no terminating zero. A null destination or source returns 0 without
        /// copying.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void strncpy(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800917F4u);
            if (c.A0 == 0u)
            {
                c.V0 = 0u;
                return;
            }
            c.V0 = 0u;
            if (c.A1 == 0u)
            {
                c.V1 = 0u;
                return;
            }
            c.V1 = 0u;
            if ((int)c.A2 <= 0)
            {
                c.A3 = c.A0;
            }
            else
            {
                c.A3 = c.A0;
                do
                {
                    c.V0 = (uint)m.ReadU8(c.A1 + 0u);
                    c.A1 = c.A1 + 1u;
                    m.WriteU8(c.A0 + 0u, (byte)c.V0);
                    if (c.V0 != 0u)
                    {
                        c.A0 = c.A0 + 1u;
                    }
                    else
                    {
                        c.A0 = c.A0 + 1u;
                        c.V1 = c.V1 + 1u;
                        // Example: source "AB" with A2 = 5 writes A, B and a zero, then pads with
                        // two more zeros while V1 goes 3, 4, 5, and returns when V1 reaches 5.
                        while (true)
                        {
                            c.V0 = (uint)((int)c.V1 < (int)c.A2 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A3;
                                return;
                            }
                            c.V0 = c.A3;
                            m.WriteU8(c.A0 + 0u, (byte)0);
                            c.A0 = c.A0 + 1u;
                            c.V1 = c.V1 + 1u;
                        }
                    }
                    c.V1 = c.V1 + 1u;
                    c.V0 = (uint)((int)c.V1 < (int)c.A2 ? 1 : 0);

                } while (c.V0 != 0u);
            }
            c.V0 = c.A3;
        }
    }
}
