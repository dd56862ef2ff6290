/*
 * Tries to pair the record whose index arrives in A0 with a second record whose index
 * func_80037278 returns. A successful pair sets +0x41C to 8 in this record and to 0xC in the
 * other, and sets +0x587 to 1 in both. func_8001C0B4 saves S0 to S7 and RA and sets S5, S1, S2 and
 * V0, and func_8001C0B4_Body reads these without setting them. The body branches on the +0x32
 * halfword of this record's entry in the pointer table at 0x800C62C0. In the nonzero branch every
 * failed check returns. In the zero branch, most late failures fall back to advancing the record's
 * +0x30 word and calling func_8001DE28 and func_8003917C.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// The body has many early returns and leaves the frame alone, so every saved register is
        /// restored here after it finishes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001C0B4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001C0B4);
        // The frame holds S0 to S7 and RA at +0x20 to +0x40, the two stack arguments at +0x10 and
        // +0x14, and the two result slots at +0x18 and +0x1C that func_80037278 fills.
        c.SP = c.SP - 0x48;
        m.WriteU32(c.SP + 0x34, c.S5);
        c.S5 = c.A0;
        // S5 * 1620 is the byte offset of record S5, since each record is 0x654 bytes long; index
        // 3 gives 4860. S1 is the array base 0x800AD984, and S2 is this record's address.
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 0x24, c.S1);
        c.S1 = c.V0 - 0x267C;
        m.WriteU32(c.SP + 0x28, c.S2);
        c.S2 = c.V1 + c.S1;
        // V0 is left at 0x800C0000; the body adds 0x62C0 to it to reach the pointer table.
        c.V0 = 0x800C0000;
        m.WriteU32(c.SP + 0x40, c.RA);
        m.WriteU32(c.SP + 0x3C, c.S7);
        m.WriteU32(c.SP + 0x38, c.S6);
        m.WriteU32(c.SP + 0x30, c.S4);
        m.WriteU32(c.SP + 0x2C, c.S3);
        m.WriteU32(c.SP + 0x20, c.S0);
        // The body relies on S1, S2, S5 and V0 as set above, so those assignments must stay before
        // this call.
        func_8001C0B4_Body(c, m);
        c.RA = m.ReadU32(c.SP + 0x40);
        c.S7 = m.ReadU32(c.SP + 0x3C);
        c.S6 = m.ReadU32(c.SP + 0x38);
        c.S5 = m.ReadU32(c.SP + 0x34);
        c.S4 = m.ReadU32(c.SP + 0x30);
        c.S3 = m.ReadU32(c.SP + 0x2C);
        c.S2 = m.ReadU32(c.SP + 0x28);
        c.S1 = m.ReadU32(c.SP + 0x24);
        c.S0 = m.ReadU32(c.SP + 0x20);
        c.SP = c.SP + 0x48;
        return;
        }

        /// <summary>
        /// Works on this record at S2 and on the other record whose index is stored at SP+0x18. The
        /// other record's address is built as (index + 1) * 1620 plus base minus 0x654, which lands
        /// on index * 1620 plus base.
        /// </summary>
        private static void func_8001C0B4_Body(CpuContext c, IMemory m)
        {
        // S3 is this record's +0x34 table index. S4 and S7 are the sign-extended halfwords at
        // +0x32 and +0x2E of the entry that S3 selects, and S6 is the table base.
        c.S3 = m.ReadU32(c.S2 + 0x34);
        c.S6 = c.V0 + 0x62C0;
        c.V0 = c.S3 << 2;
        c.S0 = c.V0 + c.S6;
        c.V0 = m.ReadU32(c.S0);
        c.S4 = (uint)(short)m.ReadU16(c.V0 + 0x32);
        c.S7 = (uint)(short)m.ReadU16(c.V0 + 0x2E);
        // A nonzero +0x32 halfword serves as a second table index (S4) in this branch.
        if (c.S4 != 0)
        {
            c.S0 = (uint)(short)m.ReadU16(c.V0 + 0x4A);
            c.V0 = 0x1;
            // The entry's +0x4A halfword must be 1. S0 keeps that 1 and is later matched against
            // the other record's state.
            if (c.S0 != c.V0) return;
            c.V0 = m.ReadU32(c.S2 + 0x30);
            // This record's +0x30 word must equal the entry's +0x2E halfword, and its +0x44 word
            // must be zero.
            if (c.V0 != c.S7) return;
            c.V0 = m.ReadU32(c.S2 + 0x44);
            if (c.V0 != 0) return;
            c.A1 = c.SP + 0x18;
            c.A2 = c.SP + 0x1C;
            c.RA = 0x8001C170;
            // A0 still holds the incoming record index. func_80037278 writes an index to SP+0x18
            // and a second value to SP+0x1C, and both are read back from the stack.
            func_80037278(c, m);
            // From here S1 is base minus 0x654, so adding (index + 1) * 1620 gives a record
            // address.
            c.S1 = c.S1 - 0x654;
            c.V0 = m.ReadU32(c.SP + 0x18);
            // Passes the +0x10 halfwords of this record and the other record to func_80036ABC,
            // then takes the absolute value of its signed result.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x10);
            c.V0 = c.V0 + 0x1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S1;
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x10);
            c.RA = 0x8001C1AC;
            func_80036ABC(c, m);
            if ((int)c.V0 < 0)
            {
                c.V0 = 0x0 - c.V0;
            }
            // Below 0x400, the +0x22 halfword of S4's entry replaces S4, and a zero there ends the
            // call. At 0x400 or more, S4 keeps its value.
            c.V0 = ((int)c.V0 < 0x400) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = c.S4 << 2;
            }
            else
            {
                c.V0 = c.S4 << 2;
                c.V0 = c.V0 + c.S6;
                c.V0 = m.ReadU32(c.V0);
                c.A2 = (uint)(short)m.ReadU16(c.V0 + 0x22);
                c.S4 = c.A2;
                if (c.A2 == 0) return;
            }
            // When the flag at 0x800B0000-0x52F8 is set and the word at 0x800B0000-0x52D0 equals
            // the other index, nothing is paired.
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x52F8);
            if (c.V0 != 0)
            {
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32(c.V1 - 0x52D0);
                c.V0 = m.ReadU32(c.SP + 0x18);
                if (c.V1 == c.V0) return;
            }
            c.V1 = m.ReadU32(c.SP + 0x18);
            c.A2 = 0xFFFFFFFF;
            // An other index of 0xFFFFFFFF (-1) ends the call.
            if (c.V1 == c.A2) return;
            c.V0 = m.ReadU32(c.S2 + 0x34);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S6;
            c.A1 = m.ReadU32(c.V0);
            c.A0 = m.ReadU32(c.SP + 0x1C);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0x2C);
            // The SP+0x1C value must lie strictly between the signed +0x2C and +0x48 halfwords of
            // this record's entry. With +0x2C = 10 and +0x48 = 20, only 11 to 19 pass.
            c.V0 = ((int)c.V0 < (int)c.A0) ? 1u : 0u;
            if (c.V0 == 0) return;
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0x48);
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            c.V1 = c.V1 + 0x1;
            if (c.V0 == 0) return;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.S1;
            // The other record's +0x586 byte and both records' +0x588 bytes must be zero. The
            // other record's +0x422 and +0x424 halfwords must both read 0xFFFF, which sign-extends
            // to -1 to match A2, and its +0xA halfword must be zero.
            c.V0 = (uint)m.ReadU8(c.V1 + 0x586);
            if (c.V0 != 0) return;
            c.V0 = (uint)m.ReadU8(c.S2 + 0x588);
            if (c.V0 != 0) return;
            c.V0 = (uint)m.ReadU8(c.V1 + 0x588);
            if (c.V0 != 0) return;
            c.A0 = (uint)(short)m.ReadU16(c.V1 + 0x422);
            if (c.A0 != c.A2) return;
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x424);
            if (c.V0 != c.A0) return;
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0xA);
            if (c.V0 != 0) return;
            c.V0 = m.ReadU32(c.V1 + 0x34);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S6;
            c.V0 = m.ReadU32(c.V0);
            // The table entry for the other record's own +0x34 index must have a zero byte at
            // +0x4.
            c.V0 = (uint)m.ReadU8(c.V0 + 0x4);
            if (c.V0 != 0)
            {
                c.V0 = 0x2;
                return;
            }
            c.V0 = 0x2;
            // The other record's +0x41C state is accepted only if it is 0, 1 (held in S0), 2, 5,
            // 6, 0xC or 0x1B; any other value returns.
            c.V1 = (uint)(short)m.ReadU16(c.V1 + 0x41C);
            if (c.V1 != c.V0)
            {
                if (c.V1 == 0)
                {
                    c.V0 = 0x5;
                }
                else
                {
                    c.V0 = 0x5;
                    if (c.V1 != c.V0)
                    {
                        if (c.V1 == c.S0)
                        {
                            c.V0 = 0x1B;
                        }
                        else
                        {
                            c.V0 = 0x1B;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x6;
                            }
                            else
                            {
                                c.V0 = 0x6;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 0xC;
                                }
                                else
                                {
                                    c.V0 = 0xC;
                                    if (c.V1 != c.V0) return;
                                }
                            }
                        }
                    }
                }
            }
            // func_8001A2C8 receives this index, the other index, 0 and this record's table index.
            // A nonzero result stops the pairing before any state is written.
            c.A0 = c.S5;
            c.A1 = m.ReadU32(c.SP + 0x18);
            c.A2 = 0x0;
            c.A3 = c.S3;
            c.RA = 0x8001C358;
            func_8001A2C8(c, m);
            if (c.V0 != 0)
            {
                c.V0 = 0x8;
                return;
            }
            c.V0 = 0x8;
            c.S1 = 0x800B0000;
            c.S1 = c.S1 - 0x2CD0;
            c.S0 = 0x800C0000;
            // This record's state becomes 8 and the other record's becomes 0xC. S1 and S0 are
            // reloaded with base minus 0x654 and the table address for the writes that follow.
            m.WriteU16(c.S2 + 0x41C, (ushort)(c.V0 & 0xFFFF));
            c.A1 = m.ReadU32(c.SP + 0x18);
            c.S0 = c.S0 + 0x62C0;
            c.V1 = c.A1 + 0x1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.S1;
            c.V0 = 0xC;
            m.WriteU16(c.V1 + 0x41C, (ushort)(c.V0 & 0xFFFF));
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S0;
            c.V1 = m.ReadU32(c.V0);
            // func_8001E2AC gets this index, the other index (still in A1), S4 and the entry's
            // +0x26 halfword. On the stack it also gets the same entry's +0x34 halfword and +0x11
            // byte.
            c.A3 = (uint)(short)m.ReadU16(c.V1 + 0x26);
            c.V1 = (uint)(short)m.ReadU16(c.V1 + 0x34);
            m.WriteU32(c.SP + 0x10, c.V1);
            c.V0 = m.ReadU32(c.V0);
            c.A0 = c.S5;
            c.V0 = (uint)m.ReadU8(c.V0 + 0x11);
            c.A2 = c.S4;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x8001C3DC;
            func_8001E2AC(c, m);
            c.V1 = m.ReadU32(c.SP + 0x18);
            c.A0 = 0x1;
            c.V1 = c.V1 + 0x1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            // The other record's +0x593 byte is copied from byte +0xA of S4's entry, which may be
            // the replacement taken from +0x22.
            c.V0 = c.S4 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = m.ReadU32(c.V0);
            c.V1 = c.V1 << 2;
            c.V0 = (uint)m.ReadU8(c.V0 + 0xA);
            c.V1 = c.V1 + c.S1;
            m.WriteU8(c.V1 + 0x593, (byte)(c.V0 & 0xFF));
            // Both records then get 1 in their +0x587 byte.
            m.WriteU8(c.S2 + 0x587, (byte)(c.A0 & 0xFF));
            c.V0 = m.ReadU32(c.SP + 0x18);
            c.V0 = c.V0 + 0x1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S1;
            m.WriteU8(c.V0 + 0x587, (byte)(c.A0 & 0xFF));
        }
        else
        {
            // With a zero +0x32 halfword the +0x4A and +0x30 checks still apply, but +0x44 is not
            // tested, and S3 rather than S4 may be replaced.
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x4A);
            c.V0 = 0x1;
            if (c.V1 != c.V0) return;
            c.V0 = m.ReadU32(c.S2 + 0x30);
            if (c.V0 != c.S7)
            {
                c.A0 = c.S5;
                return;
            }
            c.A0 = c.S5;
            c.A1 = c.SP + 0x18;
            c.A2 = c.SP + 0x1C;
            c.RA = 0x8001C480;
            // Same search as the other branch; A0 is again this record's index.
            func_80037278(c, m);
            c.V0 = m.ReadU32(c.SP + 0x18);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x10);
            c.V0 = c.V0 + 0x1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            // S1 is still the unadjusted base here, so (index + 1) * 1620 - 0x644 reaches the
            // other record's +0x10 halfword, because 0x654 - 0x644 = 0x10.
            c.V0 = c.S1 + c.V0;
            c.A1 = (uint)(short)m.ReadU16(c.V0 - 0x644);
            c.RA = 0x8001C4B8;
            func_80036ABC(c, m);
            if ((int)c.V0 < 0)
            {
                c.V0 = 0x0 - c.V0;
            }
            c.V0 = ((int)c.V0 < 0x400) ? 1u : 0u;
            // Within 0x400, a nonzero +0x22 halfword of this record's entry (S0 still points at
            // its table slot) replaces S3. A zero leaves S3 unchanged rather than returning.
            if (c.V0 != 0)
            {
                c.V0 = m.ReadU32(c.S0);
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x22);
                if (c.V0 != 0)
                {
                    c.S3 = c.V0;
                }
            }
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x52F8);
            if (c.V0 != 0)
            {
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32(c.V1 - 0x52D0);
                c.V0 = m.ReadU32(c.SP + 0x18);
                // A match with the global index returns without running the fallback.
                if (c.V1 == c.V0) return;
            }
            c.A1 = m.ReadU32(c.SP + 0x18);
            c.A2 = 0xFFFFFFFF;
            c.V0 = 0x800C0000;
            // From this test on, every failed condition drops to the fallback at the end instead
            // of returning.
            if (c.A1 != c.A2)
            {
                c.V1 = m.ReadU32(c.S2 + 0x34);
                c.V0 = c.V0 + 0x62C0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V1 = m.ReadU32(c.V1);
                c.A0 = m.ReadU32(c.SP + 0x1C);
                // The range test on SP+0x1C uses the entry for the record's +0x34 index, not the
                // possibly replaced S3.
                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x2C);
                c.V0 = ((int)c.V0 < (int)c.A0) ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x48);
                    c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                    c.A0 = 0x800B0000;
                    if (c.V0 != 0)
                    {
                        c.A0 = c.A0 - 0x2CD0;
                        c.V1 = c.A1 + 0x1;
                        c.V0 = c.V1 << 3;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V0 = (uint)m.ReadU8(c.V1 + 0x586);
                        c.A0 = c.S5;
                        if (c.V0 == 0)
                        {
                            c.V0 = (uint)m.ReadU8(c.S2 + 0x588);
                            if (c.V0 == 0)
                            {
                                c.V0 = (uint)m.ReadU8(c.V1 + 0x588);
                                if (c.V0 == 0)
                                {
                                    c.A0 = (uint)(short)m.ReadU16(c.V1 + 0x422);
                                    if (c.A0 == c.A2)
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x424);
                                        if (c.V0 == c.A0)
                                        {
                                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0xA);
                                            // A nonzero +0xA halfword on the other record skips
                                            // pairing and goes to the fallback.
                                            if (c.V0 != 0)
                                            {
                                                c.V0 = 0x2;
                                            }
                                            else
                                            {
                                                c.V0 = 0x2;
                                                // In this branch the accepted states of the other
                                                // record are 0, 1, 2, 6 and 0x1B; 5 and 0xC are not
                                                // accepted.
                                                c.V1 = (uint)(short)m.ReadU16(c.V1 + 0x41C);
                                                bool paired = true;
                                                if (c.V1 != c.V0)
                                                {
                                                    if (c.V1 == 0)
                                                    {
                                                        c.V0 = 0x1;
                                                    }
                                                    else
                                                    {
                                                        c.V0 = 0x1;
                                                        if (c.V1 == c.V0)
                                                        {
                                                            c.V0 = 0x1B;
                                                        }
                                                        else
                                                        {
                                                            c.V0 = 0x1B;
                                                            if (c.V1 == c.V0)
                                                            {
                                                                c.V0 = 0x6;
                                                            }
                                                            else
                                                            {
                                                                c.V0 = 0x6;
                                                                paired = c.V1 == c.V0;
                                                                c.A0 = c.S5;
                                                            }
                                                        }
                                                    }
                                                }
                                                if (paired)
                                                {
                                                    c.A0 = 0x800B0000;
                                                    c.V0 = m.ReadU32(c.SP + 0x18);
                                                    c.A0 = c.A0 - 0x2CD0;
                                                    c.V0 = c.V0 + 0x1;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.A0;
                                                    // The other record's +0x41C is read again and tested
                                                    // for 9, 0xC or 0xB to choose how this record's
                                                    // +0x53A halfword is updated.
                                                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x41C);
                                                    c.V0 = 0x9;
                                                    bool counted = true;
                                                    if (c.V1 == c.V0)
                                                    {
                                                        c.V0 = 0xC;
                                                    }
                                                    else
                                                    {
                                                        c.V0 = 0xC;
                                                        if (c.V1 == c.V0)
                                                        {
                                                            c.V0 = 0xB;
                                                        }
                                                        else
                                                        {
                                                            c.V0 = 0xB;
                                                            counted = c.V1 == c.V0;
                                                            c.V0 = 0x1;
                                                        }
                                                    }
                                                    // A matching state increments +0x53A. Otherwise
                                                    // +0x53A is set to 1 and the word for this index in
                                                    // the array at 0x800D6EE8 is cleared. Both paths set
                                                    // +0x53C and +0x53E to 0x32 (50) and +0x540 to S3.
                                                    if (counted)
                                                    {
                                                        c.V0 = (uint)m.ReadU16(c.S2 + 0x53A);
                                                        c.V1 = 0x32;
                                                        m.WriteU16(c.S2 + 0x540, (ushort)(c.S3 & 0xFFFF));
                                                        m.WriteU16(c.S2 + 0x53C, (ushort)(c.V1 & 0xFFFF));
                                                        m.WriteU16(c.S2 + 0x53E, (ushort)(c.V1 & 0xFFFF));
                                                        c.V0 = c.V0 + 0x1;
                                                        m.WriteU16(c.S2 + 0x53A, (ushort)(c.V0 & 0xFFFF));
                                                    }
                                                    else
                                                    {
                                                        m.WriteU16(c.S2 + 0x53A, (ushort)(c.V0 & 0xFFFF));
                                                        c.V0 = 0x32;
                                                        c.V1 = 0x800D0000;
                                                        c.V1 = c.V1 + 0x6EE8;
                                                        m.WriteU16(c.S2 + 0x53C, (ushort)(c.V0 & 0xFFFF));
                                                        m.WriteU16(c.S2 + 0x53E, (ushort)(c.V0 & 0xFFFF));
                                                        c.V0 = c.S5 << 2;
                                                        c.V0 = c.V0 + c.V1;
                                                        m.WriteU16(c.S2 + 0x540, (ushort)(c.S3 & 0xFFFF));
                                                        m.WriteU32(c.V0, 0x0);
                                                    }
                                                    // Marks the pair the same way as the other branch: 8
                                                    // on this record, 0xC on the other.
                                                    c.V0 = 0x8;
                                                    c.S0 = 0x800B0000;
                                                    m.WriteU16(c.S2 + 0x41C, (ushort)(c.V0 & 0xFFFF));
                                                    c.A1 = m.ReadU32(c.SP + 0x18);
                                                    c.S0 = c.S0 - 0x2CD0;
                                                    c.V1 = c.A1 + 0x1;
                                                    c.V0 = c.V1 << 3;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V1 = c.V0 << 4;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 + c.S0;
                                                    c.V0 = 0xC;
                                                    m.WriteU16(c.V1 + 0x41C, (ushort)(c.V0 & 0xFFFF));
                                                    c.V1 = 0x800C0000;
                                                    c.V1 = c.V1 + 0x62C0;
                                                    c.V0 = c.S3 << 2;
                                                    c.V0 = c.V0 + c.V1;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    // func_8001E3FC gets this index, the other index in
                                                    // A1, S3 and the +0x26 halfword of S3's entry. On
                                                    // the stack it also gets S7, the +0x2E value.
                                                    c.A0 = c.S5;
                                                    c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x26);
                                                    c.A2 = c.S3;
                                                    m.WriteU32(c.SP + 0x10, c.S7);
                                                    c.RA = 0x8001C720;
                                                    func_8001E3FC(c, m);
                                                    // Both records get 1 in +0x587, and this path
                                                    // returns without running the fallback.
                                                    c.A0 = 0x1;
                                                    m.WriteU8(c.S2 + 0x587, (byte)(c.A0 & 0xFF));
                                                    c.V0 = m.ReadU32(c.SP + 0x18);
                                                    c.V0 = c.V0 + 0x1;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.S0;
                                                    m.WriteU8(c.V0 + 0x587, (byte)(c.A0 & 0xFF));
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Fallback: increments this record's +0x30 word, the value compared with S7 at the
            // start. It then calls func_8001DE28 with this index, 0, 0 and the +0x11 byte of S3's
            // entry, and func_8003917C with this record's address and 3.
            c.A0 = c.S5;
            c.V1 = 0x800C0000;
            c.V0 = m.ReadU32(c.S2 + 0x30);
            c.V1 = c.V1 + 0x62C0;
            c.V0 = c.V0 + 0x1;
            m.WriteU32(c.S2 + 0x30, c.V0);
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0);
            c.A1 = 0x0;
            c.A3 = (uint)m.ReadU8(c.V0 + 0x11);
            c.A2 = c.A1;
            c.RA = 0x8001C790;
            func_8001DE28(c, m);
            c.A0 = c.S2;
            c.A1 = 0x3;
            c.RA = 0x8001C79C;
            func_8003917C(c, m);
        }
        }
    }
}
