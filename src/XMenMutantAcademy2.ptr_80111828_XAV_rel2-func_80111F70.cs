/*
 * For each of two 1620-byte entries in a table at 0x800B0000 - 9852, ptr_80111828_XAV_rel2 reads a
 * code word and a value word and, for particular code and value pairs, fires one or more routines.
 * func_80111F70 is one of those routines: it claims up to two 64-byte records from a pool, fills
 * them, and writes their slot indices to a caller buffer. func_80111F20 reads a 12-bit field from
 * the same entry table and turns it into +1 or -1. All three work on an emulated MIPS register
 * file (CpuContext) and memory (IMemory): arguments go in A0–A3 and stack words from SP+0x10,
 * results come back in V0, and each routine saves and restores the registers it uses. Most calls
 * pass the entry index in A0, and a few branches act on the other entry through index ^ 1.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Walks entries 0 and 1 with S2 as the index and S6 as the byte offset S2 * 1620. S4 +
        /// 14496 is the two-word buffer given to func_80111F70. S5 (0x80110000 + 14512) is a block
        /// whose halfwords at +8, +10 and +12 are copied elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111828_XAV_rel2(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111828u);
            // Allocates a 0x40-byte frame. The S registers and RA saved here are reloaded at the
            // end, so callers see them unchanged.
            c.SP -= 0x40u;
            m.WriteU32(c.SP + 0x28u, (uint)(c.S2));
            c.S2 = 0u;
            m.WriteU32(c.SP + 0x30u, (uint)(c.S4));
            c.S4 = 0x80110000u;
            c.V0 = 0x80110000u;
            m.WriteU32(c.SP + 0x34u, (uint)(c.S5));
            c.S5 = c.V0 + 14512;
            m.WriteU32(c.SP + 0x38u, (uint)(c.S6));
            c.S6 = c.S2;
            m.WriteU32(c.SP + 0x3Cu, (uint)(c.RA));
            m.WriteU32(c.SP + 0x2Cu, (uint)(c.S3));
            m.WriteU32(c.SP + 0x24u, (uint)(c.S1));
            m.WriteU32(c.SP + 0x20u, (uint)(c.S0));
            do
            {
                // V1 becomes the current entry's address, 0x800B0000 - 9852 plus S6, so entry 1
                // starts 1620 bytes after entry 0.
                c.V0 = 0x800B0000u;
                c.V0 -= 9852u;
                c.V1 = c.S6 + c.V0;
                // The entry is skipped entirely when the signed halfword at +1104 is non-zero.
                c.V0 = (uint)(short)m.ReadU16(c.V1 + 1104);
                if (c.V0 == 0u)
                {
                    // The entry is also skipped when the words at +68 and +80 are both non-zero.
                    // S0 is set to entry + 44 on either path, so S0 + 4 (entry + 48) is the value
                    // and S0 + 8 (entry + 52) is the code tested below.
                    c.V0 = m.ReadU32(c.V1 + 68);
                    if (c.V0 == 0u)
                    {
                        c.S0 = c.V1 + 44;
                    }
                    else
                    {
                        c.S0 = c.V1 + 44;
                        c.V0 = m.ReadU32(c.V1 + 80);
                        if (c.V0 != 0u)
                        {
                            goto loc_80111EE4;
                        }
                    }
                    // The chain compares the code against a fixed list in order. Each V0
                    // assignment on both sides of an if/else only preloads the constant for the
                    // next comparison, so the 1552 set here is what the following if tests.
                    c.V1 = m.ReadU32(c.S0 + 8);
                    c.V0 = 1551u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1552u;
                    }
                    else
                    {
                        // Codes 1551, 1552 and 1553 act only when the value is 0. They call
                        // func_80111F70 for this entry with 7 through the shared tail at
                        // loc_80111C48; any other value moves on to the next entry.
                        c.V0 = 1552u;
                        c.V0 = m.ReadU32(c.S0 + 4);
                        if (c.V0 != 0u)
                        {
                            c.A0 = c.S2;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S2;
                        c.A1 = 7u;
                        goto loc_80111C48;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1553u;
                    }
                    else
                    {
                        c.V0 = 1553u;
                        c.V0 = m.ReadU32(c.S0 + 4);
                        if (c.V0 != 0u)
                        {
                            c.A0 = c.S2;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S2;
                        c.A1 = 7u;
                        goto loc_80111C48;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1555u;
                    }
                    else
                    {
                        c.V0 = 1555u;
                        c.V0 = m.ReadU32(c.S0 + 4);
                        if (c.V0 != 0u)
                        {
                            c.A0 = c.S2;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S2;
                        c.A1 = 7u;
                        goto loc_80111C48;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1595u;
                    }
                    else
                    {
                        // Code 1555 uses unsigned range tests: value - 1 < 2 matches 1..2 and
                        // value - 10 < 3 matches 10..12. A value of 0 wraps to 0xFFFFFFFF and
                        // fails. Either match calls func_80112918(entry, 27, 28).
                        c.V0 = 1595u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = c.V1 - 1;
                        c.V0 = (c.V0 < 2u) ? 1u : 0u;
                        if (c.V0 != 0u)
                        {
                            c.A0 = c.S2;
                            goto loc_80111E8C;
                        }
                        c.A0 = c.S2;
                        c.V0 = c.V1 - 10;
                        c.V0 = (c.V0 < 3u) ? 1u : 0u;
                        goto loc_80111E84;
                    }
                    // Code 1595 fires func_80112918 for values 2..7, 1596 for 2..8 and 1597 for
                    // 2..13, all through loc_80111E84 with V0 carrying the range result.
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 4);
                        c.V0 = c.V0 - 2;
                        c.V0 = (c.V0 < 6u) ? 1u : 0u;
                        goto loc_80111E84;
                    }
                    c.V0 = 1596u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 4);
                        c.V0 = c.V0 - 2;
                        c.V0 = (c.V0 < 7u) ? 1u : 0u;
                        goto loc_80111E84;
                    }
                    c.V0 = 1597u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 4);
                        c.V0 = c.V0 - 2;
                        c.V0 = (c.V0 < 12u) ? 1u : 0u;
                        goto loc_80111E84;
                    }
                    c.V0 = 1598u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1599u;
                    }
                    else
                    {
                        // Codes 1598, 1599 and 1600 act only at value 3. They call func_80111F70
                        // with 7, then func_80112104(entry, 150, Y, 0) with Y = 0, 50 or -60, then
                        // func_80112CD8 with the same first three arguments.
                        c.V0 = 1599u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 3u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S2;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S2;
                        c.A1 = 7u;
                        c.A2 = c.S4 + 14496;
                        c.RA = 0x801119B4u;
                        func_80111F70(c, m);
                        c.A0 = c.S2;
                        c.A1 = 150u;
                        c.A2 = 0u;
                        c.A3 = c.A2;
                        c.RA = 0x801119C8u;
                        func_80112104(c, m);
                        // Stack word SP+0x10 is the fifth argument of func_80112CD8. It is 0 for
                        // these codes and 1 on the code 1611, value 7 path.
                        m.WriteU32(c.SP + 0x10u, (uint)(0u));
                        goto loc_80111BE4;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1600u;
                    }
                    else
                    {
                        c.V0 = 1600u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 3u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S2;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S2;
                        c.A1 = 7u;
                        c.A2 = c.S4 + 14496;
                        c.RA = 0x801119F4u;
                        func_80111F70(c, m);
                        c.A0 = c.S2;
                        c.A1 = 150u;
                        c.A2 = 50u;
                        c.A3 = 0u;
                        c.RA = 0x80111A08u;
                        func_80112104(c, m);
                        m.WriteU32(c.SP + 0x10u, (uint)(0u));
                        c.A0 = c.S2;
                        c.A1 = 150u;
                        c.A2 = 50u;
                        goto loc_80111BF0;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1613u;
                    }
                    else
                    {
                        c.V0 = 1613u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 3u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S2;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S2;
                        c.A1 = 7u;
                        c.A2 = c.S4 + 14496;
                        c.RA = 0x80111A40u;
                        func_80111F70(c, m);
                        c.A0 = c.S2;
                        c.A1 = 150u;
                        // 4294967236 is -60 as a 32-bit two's complement value.
                        c.A2 = 4294967236u;
                        c.A3 = 0u;
                        c.RA = 0x80111A54u;
                        func_80112104(c, m);
                        m.WriteU32(c.SP + 0x10u, (uint)(0u));
                        c.A0 = c.S2;
                        c.A1 = 150u;
                        c.A2 = 4294967236u;
                        goto loc_80111BF0;
                    }
                    c.V1 = m.ReadU32(c.S0 + 8);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1614u;
                    }
                    else
                    {
                        c.V0 = 1614u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 3u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S2;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S2;
                        // Code 1613 at value 3 calls func_80111F70 with 13.
                        c.A1 = 13u;
                        goto loc_80111C48;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1615u;
                    }
                    else
                    {
                        c.V0 = 1615u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 6u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S4 + 14496;
                            goto loc_80111EE4;
                        }
                        // Code 1614 at value 6 passes the buffer at S4 + 14496 (the one
                        // func_80111F70 fills) to the routine at 0x8011246C through the
                        // dispatcher, with 147 in A1.
                        c.A0 = c.S4 + 14496;
                        c.A1 = 147u;
                        c.RA = 0x80111AB0u;
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8011246Cu);
                        c.S6 = c.S6 + 1620;
                        goto loc_80111EE8;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1616u;
                    }
                    else
                    {
                        c.V0 = 1616u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 9u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S2;
                            goto loc_80111EE4;
                        }
                        // Code 1615 at value 9 calls func_801122C4(entry, 144).
                        c.A0 = c.S2;
                        c.A1 = 144u;
                        c.RA = 0x80111AD8u;
                        func_801122C4(c, m);
                        c.S6 = c.S6 + 1620;
                        goto loc_80111EE8;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1618u;
                    }
                    else
                    {
                        c.V0 = 1618u;
                        // Code 1616 at value 6 keeps the value in S1 and runs the dispatched
                        // routine with A1 = 6. It then rereads the value and calls func_801122C4
                        // on the other entry (S2 ^ 1) with 216 only if the value is still 6, so a
                        // change during that call cancels it.
                        c.S1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 6u;
                        if (c.S1 != c.V0)
                        {
                            c.A0 = c.S4 + 14496;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S4 + 14496;
                        c.A1 = c.V0;
                        c.RA = 0x80111B00u;
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8011246Cu);
                        c.V0 = m.ReadU32(c.S0 + 4);
                        if (c.V0 != c.S1)
                        {
                            c.A0 = c.S2 ^ 1;
                            goto loc_80111EE4;
                        }
                        c.A0 = c.S2 ^ 1;
                        c.A1 = 216u;
                        c.RA = 0x80111B18u;
                        func_801122C4(c, m);
                        c.S6 = c.S6 + 1620;
                        goto loc_80111EE8;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 13u;
                    }
                    else
                    {
                        // Code 1618 at value 13 calls func_801122C4(entry, 142). Unlike the cases
                        // above, it then falls through into the 1619 and 1611 tests with a freshly
                        // read code, so a code changed by that call can fire a second case in the
                        // same pass.
                        c.V0 = 13u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.A1 = 142u;
                            c.RA = 0x80111B40u;
                            func_801122C4(c, m);
                        }
                    }
                    c.V1 = m.ReadU32(c.S0 + 8);
                    c.V0 = 1619u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1611u;
                    }
                    else
                    {
                        // Code 1619 at value 13 calls func_80111F70 with 197. The code is read
                        // again afterwards for the same reason.
                        c.V0 = 1611u;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 13u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.A1 = 197u;
                            c.A2 = c.S4 + 14496;
                            c.RA = 0x80111B6Cu;
                            func_80111F70(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 8);
                        c.V0 = 1611u;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1612u;
                        goto loc_80111C08;
                    }
                    c.V0 = 1612u;
                    // Code 1611 at value 0 writes 0 to the word at 0x800B0000 - 22124, the entry
                    // index to the word at -19784, and 0 to the word at -19788. Codes 1612 and
                    // 1621 do the same with 1 and 2 in that last word, so it tells the three codes
                    // apart.
                    c.V1 = m.ReadU32(c.S0 + 4);
                    if (c.V1 != 0u)
                    {
                        c.V0 = 4u;
                    }
                    else
                    {
                        c.V0 = 4u;
                        c.V0 = 0x800B0000u;
                        m.WriteU32(c.V0 - 22124, (uint)(0u));
                        c.V0 = 0x800B0000u;
                        m.WriteU32(c.V0 - 19784, (uint)(c.S2));
                        c.V0 = 0x800B0000u;
                        m.WriteU32(c.V0 - 19788, (uint)(0u));
                        goto loc_80111EE4;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2;
                    }
                    else
                    {
                        // At value 4 this calls func_80111F70 with 46. The value is then reread,
                        // and at 7 it calls func_80112104(entry, 150, 0, 1) and then func_80112CD8
                        // with a fifth argument of 1.
                        c.A0 = c.S2;
                        c.A1 = 46u;
                        c.A2 = c.S4 + 14496;
                        c.RA = 0x80111BBCu;
                        func_80111F70(c, m);
                    }
                    c.V1 = m.ReadU32(c.S0 + 4);
                    c.V0 = 7u;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2;
                        goto loc_80111EE4;
                    }
                    c.A0 = c.S2;
                    c.A1 = 150u;
                    c.A2 = 0u;
                    c.A3 = 1u;
                    c.RA = 0x80111BDCu;
                    func_80112104(c, m);
                    c.V1 = 1u;
                    m.WriteU32(c.SP + 0x10u, (uint)(c.V1));
loc_80111BE4:
                    c.A0 = c.S2;
                    c.A1 = 150u;
                    c.A2 = 0u;
loc_80111BF0:
                    c.V0 <<= 16;
                    c.A3 = unchecked((uint)(((int)c.V0) >> 16));
                    c.RA = 0x80111BFCu;
                    func_80112CD8(c, m);
                    // Each case that finishes advances S6 itself and jumps to loc_80111EE8,
                    // skipping the increment at loc_80111EE4, so 1620 is added exactly once per
                    // entry.
                    c.S6 = c.S6 + 1620;
                    goto loc_80111EE8;
loc_80111C08:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1621u;
                        goto loc_80111E50;
                    }
                    // Code 1612: value 0 writes the three words above with 1 as the last one, and
                    // value 6 calls func_80111F70 with 45.
                    c.V0 = 1621u;
                    c.A0 = m.ReadU32(c.S0 + 4);
                    if (c.A0 != 0u)
                    {
                        c.V0 = 6u;
                    }
                    else
                    {
                        c.V0 = 6u;
                        c.V0 = 0x800B0000u;
                        m.WriteU32(c.V0 - 22124, (uint)(0u));
                        c.V0 = 0x800B0000u;
                        c.V1 = 0x800B0000u;
                        m.WriteU32(c.V0 - 19784, (uint)(c.S2));
                        c.V0 = 1u;
                        m.WriteU32(c.V1 - 19788, (uint)(c.V0));
                        goto loc_80111EE4;
                    }
                    if (c.A0 != c.V0)
                    {
                        c.V0 = 8u;
                        goto loc_80111C60;
                    }
                    c.V0 = 8u;
                    c.A0 = c.S2;
                    c.A1 = 45u;
// Shared tail for every case that calls func_80111F70 with the entry index, the A1 chosen by the
// jumping case, and the buffer at S4 + 14496.
loc_80111C48:
                    c.A2 = c.S4 + 14496;
                    c.RA = 0x80111C54u;
                    func_80111F70(c, m);
                    c.S6 = c.S6 + 1620;
                    goto loc_80111EE8;
loc_80111C60:
                    if (c.A0 != c.V0)
                    {
                        c.V0 = c.A0 - 8;
                    }
                    else
                    {
                        // Value 8 calls func_80112F7C(entry, 43) and func_80046DC4(entry, 0, 0),
                        // then calls func_8007FB10 on the other entry.
                        c.V0 = c.A0 - 8;
                        c.A0 = c.S2;
                        c.A1 = 43u;
                        c.RA = 0x80111C70u;
                        func_80112F7C(c, m);
                        c.A0 = c.S2;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.RA = 0x80111C80u;
                        func_80046DC4(c, m);
                        // Multiplies S2 ^ 1 by 1620 with shifts and subtractions: 7x, 28x, 27x,
                        // 432x, 405x, 1620x. For entry 0 this yields entry 1's address, 0x800B0000
                        // - 9852 + 1620.
                        c.V1 = c.S2 ^ 1;
                        c.V0 = c.V1 << 3;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 9852u;
                        c.A0 = c.V1 + c.A0;
                        c.A1 = c.S5;
                        // A2 is the word at 0x800D0000 + 25072 + S2 * 80 + 28, from an
                        // 80-byte-stride table indexed by the current entry, not the other one.
                        // SP+0x10 and SP+0x14 are the fifth and sixth arguments, both 0.
                        c.V1 = 0x800D0000u;
                        c.V1 = c.V1 + 25072;
                        c.V0 = c.S2 << 2;
                        c.V0 = c.V0 + c.S2;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.V1;
                        m.WriteU32(c.SP + 0x10u, (uint)(0u));
                        m.WriteU32(c.SP + 0x14u, (uint)(0u));
                        c.A2 = m.ReadU32(c.V0 + 28);
                        c.A3 = 0u;
                        c.RA = 0x80111CDCu;
                        func_8007FB10(c, m);
                        // func_80113628 gets the entry index sign-extended from 16 bits and the
                        // three halfwords at S5 + 8, +10 and +12, each sign-extended.
                        c.A0 = c.S2 << 16;
                        c.A1 = (uint)(short)m.ReadU16(c.S5 + 8);
                        c.A2 = (uint)(short)m.ReadU16(c.S5 + 10);
                        c.A3 = (uint)(short)m.ReadU16(c.S5 + 12);
                        c.A0 = unchecked((uint)(((int)c.A0) >> 16));
                        c.RA = 0x80111CF4u;
                        func_80113628(c, m);
                        // Copies those three halfwords to 0x80110000 + 14504, 14506 and 14508,
                        // where the value 46 branch below reads them back.
                        c.V1 = m.ReadU16(c.S5 + 8);
                        c.V0 = 0x80110000u;
                        m.WriteU16(c.V0 + 14504, (ushort)(c.V1));
                        c.V1 = m.ReadU16(c.S5 + 10);
                        c.V0 = 0x80110000u;
                        m.WriteU16(c.V0 + 14506, (ushort)(c.V1));
                        c.V1 = m.ReadU16(c.S5 + 12);
                        c.V0 = 0x80110000u;
                        m.WriteU16(c.V0 + 14508, (ushort)(c.V1));
                        goto loc_80111EE4;
                    }
                    // For other values, value - 8 < 44 unsigned selects 9..51; value 8 was handled
                    // above and lower values wrap and fail.
                    c.V0 = (c.V0 < 44u) ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        c.V0 = 0x66660000u;
                    }
                    else
                    {
                        // Divides value - 9 by 10 with the signed magic multiply: the high word of
                        // the product with 0x66666667, shifted right 2, minus the sign bit, is the
                        // quotient. Equality with quotient * 10 means values 9, 19, 29, 39 and 49
                        // call func_80046DC4(entry, 0, 0) and end the entry. For value 29, 20
                        // gives 2 and 2 * 10 = 20, a match.
                        c.V0 = 0x66660000u;
                        c.V0 = c.V0 | 26215u;
                        c.A0 = c.A0 - 9;
                        long product = (long)(int)c.A0 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.V0 = unchecked((uint)(((int)c.A0) >> 31));
                        c.T0 = c.HI;
                        c.V1 = unchecked((uint)(((int)c.T0) >> 2));
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 1;
                        if (c.A0 != c.V0)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.A1 = 0u;
                            c.A2 = c.A1;
                            c.RA = 0x80111D64u;
                            func_80046DC4(c, m);
                            c.S6 = c.S6 + 1620;
                            goto loc_80111EE8;
                        }
                    }
                    // Value 38 calls func_80113828(2, 255). The value is reread afterwards, so a
                    // change made by that call is seen by the tests that follow.
                    c.V1 = m.ReadU32(c.S0 + 4);
                    c.V0 = 38u;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = 2u;
                    }
                    else
                    {
                        c.A0 = 2u;
                        c.A1 = 255u;
                        c.RA = 0x80111D84u;
                        func_80113828(c, m);
                    }
                    // value - 39 < 6 matches 39..44, but 39 already ended in the multiple-of-10
                    // case, so func_80113854(-36) runs only for 40..44. 4294967260 is -36.
                    c.V0 = m.ReadU32(c.S0 + 4);
                    c.V0 = c.V0 - 39;
                    c.V0 = (c.V0 < 6u) ? 1u : 0u;
                    if (c.V0 != 0u)
                    {
                        c.A0 = 4294967260u;
                        c.RA = 0x80111DA4u;
                        func_80113854(c, m);
                    }
                    c.V1 = m.ReadU32(c.S0 + 4);
                    c.V0 = 45u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 46u;
                    }
                    else
                    {
                        // Value 45 calls func_8011387C and then rereads the value.
                        c.V0 = 46u;
                        c.RA = 0x80111DBCu;
                        func_8011387C(c, m);
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 46u;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x80110000u;
                        goto loc_80111EE4;
                    }
                    // Value 46 calls func_801134F8 with the saved halfwords at 14504 and 14506 and
                    // sets the halfword at 0x800B0000 - 22104 to 1. It then runs the inner loop
                    // three times: S3 becomes 1, 2 and 3, and the loop exits at 3.
                    c.V0 = 0x80110000u;
                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 14504);
                    c.V0 = 0x80110000u;
                    c.A1 = (uint)(short)m.ReadU16(c.V0 + 14506);
                    c.S3 = 0u;
                    c.RA = 0x80111DE0u;
                    func_801134F8(c, m);
                    c.V1 = 0x800B0000u;
                    c.V0 = 1u;
                    m.WriteU16(c.V1 - 22104, (ushort)(c.V0));
                    do
                    {
                        // Each pass draws three values from func_8003246C and keeps the low 12
                        // bits (0..4095) of each. They go to func_8005ED54 as A3, SP+0x10 and
                        // SP+0x14, with 1 at SP+0x18 and the three saved halfwords in A0..A2.
                        c.S3 = c.S3 + 1u;
                        c.RA = 0x80111DF4u;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 4095u;
                        c.RA = 0x80111DFCu;
                        func_8003246C(c, m);
                        c.S1 = c.V0 & 4095u;
                        c.RA = 0x80111E04u;
                        func_8003246C(c, m);
                        c.A3 = c.S0;
                        c.V0 = c.V0 & 4095u;
                        m.WriteU32(c.SP + 0x14u, (uint)(c.V0));
                        c.V0 = 0x80110000u;
                        c.A0 = (uint)(short)m.ReadU16(c.V0 + 14504);
                        c.V0 = 1u;
                        m.WriteU32(c.SP + 0x18u, (uint)(c.V0));
                        c.V0 = 0x80110000u;
                        c.V1 = 0x80110000u;
                        c.A1 = (uint)(short)m.ReadU16(c.V0 + 14506);
                        c.A2 = (uint)(short)m.ReadU16(c.V1 + 14508);
                        m.WriteU32(c.SP + 0x10u, (uint)(c.S1));
                        c.RA = 0x80111E38u;
                        func_8005ED54(c, m);
                        c.V0 = ((int)c.S3 < 3) ? 1u : 0u;
                    } while (c.V0 != 0u);
                    c.S6 = c.S6 + 1620;
                    goto loc_80111EE8;
loc_80111E50:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1622u;
                        goto loc_80111EA4;
                    }
                    // Code 1621: value 0 writes the three words with 2 as the last one, and value
                    // - 5 < 8 matches 5..12, which calls func_80112918(entry, 27, 28) through
                    // loc_80111E84.
                    c.V0 = 1622u;
                    c.V0 = m.ReadU32(c.S0 + 4);
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.V0 - 5;
                    }
                    else
                    {
                        c.V0 = c.V0 - 5;
                        c.V0 = 0x800B0000u;
                        m.WriteU32(c.V0 - 22124, (uint)(0u));
                        c.V0 = 0x800B0000u;
                        c.V1 = 0x800B0000u;
                        m.WriteU32(c.V0 - 19784, (uint)(c.S2));
                        c.V0 = 2u;
                        m.WriteU32(c.V1 - 19788, (uint)(c.V0));
                        goto loc_80111EE4;
                    }
                    c.V0 = (c.V0 < 8u) ? 1u : 0u;
// V0 must hold a 0 or 1 range result from the case that jumped here.
loc_80111E84:
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.S2;
                        goto loc_80111EE4;
                    }
                    c.A0 = c.S2;
loc_80111E8C:
                    c.A1 = 27u;
                    c.A2 = 28u;
                    c.RA = 0x80111E9Cu;
                    func_80112918(c, m);
                    c.S6 = c.S6 + 1620;
                    goto loc_80111EE8;
loc_80111EA4:
                    if (c.V1 == c.V0)
                    {
                        // Code 1622: any value below 30 calls func_80112918(entry, 27, 28). The
                        // value is then reread, and at 16 func_80113114(entry, 34) also runs. A
                        // code not in the list ends up doing nothing.
                        c.V0 = m.ReadU32(c.S0 + 4);
                        c.V0 = (c.V0 < 30u) ? 1u : 0u;
                        if (c.V0 == 0u)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.A1 = 27u;
                            c.A2 = 28u;
                            c.RA = 0x80111ECCu;
                            func_80112918(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = 16u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.A1 = 34u;
                            c.RA = 0x80111EE4u;
                            func_80113114(c, m);
                        }
                    }
                }
// Reached by skipped entries and by cases whose last step did not advance S6 themselves.
loc_80111EE4:
                c.S6 = c.S6 + 1620;
loc_80111EE8:
                c.S2 = c.S2 + 1u;
                // The outer loop runs for S2 = 0 and 1 only.
                c.V0 = ((int)c.S2 < 2) ? 1u : 0u;
            } while (c.V0 != 0u);
            // Restores the registers saved in the prologue and releases the frame.
            c.RA = m.ReadU32(c.SP + 0x3C);
            c.S6 = m.ReadU32(c.SP + 0x38);
            c.S5 = m.ReadU32(c.SP + 0x34);
            c.S4 = m.ReadU32(c.SP + 0x30);
            c.S3 = m.ReadU32(c.SP + 0x2C);
            c.S2 = m.ReadU32(c.SP + 0x28);
            c.S1 = m.ReadU32(c.SP + 0x24);
            c.S0 = m.ReadU32(c.SP + 0x20);
            c.SP += 0x40u;
        }

        /// <summary>
        /// Returns V0 = 1 when the low 12 bits of the halfword at +16 of entry A0 exceed 2048, and
        /// V0 = -1 when they are 0..2048. It overwrites A0 and A1 and uses no stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111F20(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111F20u);
            c.A1 = 0x800B0000u;
            c.A1 = c.A1 - 11472u;
            // The base 0x800B0000 - 11472 is exactly 1620 below 0x800B0000 - 9852, so the +1
            // cancels and entry A0 of the shared table is addressed. For example, A0 = 0 lands on
            // 0x800B0000 - 9852.
            c.A0 = c.A0 + 1u;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V1 = m.ReadU16(c.V0 + 16);
            // (value & 4095) - 2048 is compared as signed. 3072 gives 1024 > 0 and V0 = 1; 2048
            // gives 0 and V0 = -1; 100 gives a negative result and V0 = -1.
            c.V1 = c.V1 & 4095u;
            c.V1 = c.V1 - 2048u;
            if ((int)c.V1 > 0)
            {
                c.V0 = 1u;
                return;
            }
            c.V0 = 1u;
            c.V0 = 4294967295u;
        }

        /// <summary>
        /// Takes an entry index in A0, a number in A1 and a pointer in A2. It calls func_8007FB10
        /// for that entry, then claims and sets up to two 64-byte records, writing each slot index
        /// to A2 and then A2 + 4. If func_80043984 returns -1, the loop stops with nothing more
        /// written, so the buffer may hold fewer than two new indices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111F70(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111F70u);
            c.SP -= 0x40u;
            m.WriteU32(c.SP + 0x28u, (uint)(c.S4));
            // S4 keeps the index, S6 the A1 value and S0 the pointer, because A0..A2 are reused as
            // arguments below.
            c.S4 = c.A0;
            m.WriteU32(c.SP + 0x30u, (uint)(c.S6));
            c.S6 = c.A1;
            m.WriteU32(c.SP + 0x18u, (uint)(c.S0));
            c.S0 = c.A2;
            // Same 1620-byte multiply as elsewhere: entry = index * 1620 + 0x800B0000 - 9852. A1
            // is the block at 0x80110000 + 14512, kept in S5 for the copies into each record.
            c.V0 = c.S4 << 3;
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.A1 = 0x80110000u;
            c.A1 = c.A1 + 14512;
            c.A3 = 0u;
            m.WriteU32(c.SP + 0x20u, (uint)(c.S2));
            c.S2 = c.A3;
            // The fifth argument (SP+0x10) is -65 in two's complement and the sixth (SP+0x14) is
            // 0. A2 is the word at 0x800D0000 + 25072 + index * 80 + 56, a different offset of the
            // table that ptr_80111828_XAV_rel2 reads at +28.
            c.V0 = 4294967231u;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072;
            m.WriteU32(c.SP + 0x10u, (uint)(c.V0));
            c.V0 = c.S4 << 2;
            c.V0 = c.V0 + c.S4;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x3Cu, (uint)(c.RA));
            m.WriteU32(c.SP + 0x38u, (uint)(c.FP));
            m.WriteU32(c.SP + 0x34u, (uint)(c.S7));
            m.WriteU32(c.SP + 0x2Cu, (uint)(c.S5));
            m.WriteU32(c.SP + 0x24u, (uint)(c.S3));
            m.WriteU32(c.SP + 0x1Cu, (uint)(c.S1));
            m.WriteU32(c.SP + 0x14u, (uint)(0u));
            c.A2 = m.ReadU32(c.V0 + 56);
            c.S5 = c.A1;
            c.RA = 0x80112010u;
            func_8007FB10(c, m);
            // FP is the base of the 64-byte record pool at 0x800B0000 - 3352, and S7 is the
            // address 0x80110000 + 9500 stored into each record at +56. S3 walks the output buffer
            // and S2 counts records made.
            c.V0 = 0x800B0000u;
            c.FP = c.V0 - 3352u;
            c.V0 = 0x80110000u;
            c.S7 = c.V0 + 9500;
            c.S3 = c.S0;
            while (true)
            {
                c.RA = 0x8011202Cu;
                // func_80043984 returns a slot index or -1. The result is stored to the word at
                // 0x800B0000 - 20056 before the -1 test, so that word holds -1 after a failed
                // claim.
                func_80043984(c, m);
                c.S1 = c.V0;
                c.T0 = 0x800B0000u;
                c.V0 = 4294967295u;
                if (c.S1 == c.V0)
                {
                    m.WriteU32(c.T0 - 20056, (uint)(c.S1));
                    break;
                }
                m.WriteU32(c.T0 - 20056, (uint)(c.S1));
                // Record address = pool + slot * 64; for example, slot 3 is pool + 192.
                c.V0 = c.S1 << 6;
                c.S0 = c.V0 + c.FP;
                c.A0 = c.S0;
                c.A1 = c.S4;
                c.RA = 0x80112054u;
                // func_801123F8 receives the record and entry index before the fields below are
                // written, so those writes replace anything it put at the same offsets.
                func_801123F8(c, m);
                c.A0 = c.S0;
                c.A1 = 32u;
                // Copies S5 + 8, +10 and +12 to record + 8, +10 and +12, and sets +34 and +36 to
                // A1 - 2 and A1 + 2 (for A1 = 7, 5 and 9). It zeroes +32 and +24 and sets +20 and
                // +22 to 5120, then calls func_8006D58C with the record and 32 in A1, A2 and A3.
                m.WriteU32(c.S0 + 56, (uint)(c.S7));
                c.V0 = m.ReadU16(c.S5 + 8);
                c.A2 = c.A1;
                m.WriteU16(c.S0 + 8, (ushort)(c.V0));
                c.V0 = m.ReadU16(c.S5 + 10);
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 10, (ushort)(c.V0));
                c.V1 = m.ReadU16(c.S5 + 12);
                c.V0 = c.S6 - 2;
                m.WriteU16(c.S0 + 34, (ushort)(c.V0));
                c.V0 = c.S6 + 2;
                m.WriteU16(c.S0 + 36, (ushort)(c.V0));
                c.V0 = 5120u;
                m.WriteU16(c.S0 + 32, (ushort)(0u));
                m.WriteU16(c.S0 + 20, (ushort)(c.V0));
                m.WriteU16(c.S0 + 22, (ushort)(c.V0));
                m.WriteU16(c.S0 + 24, (ushort)(0u));
                m.WriteU16(c.S0 + 12, (ushort)(c.V1));
                c.RA = 0x801120A8u;
                func_8006D58C(c, m);
                c.V0 = 1u;
                if (c.S2 != c.V0)
                {
                    // Each slot index goes to the current output word. The second record (S2 = 1)
                    // also gets 700 added to its halfword at +18, which wraps modulo 65536.
                    m.WriteU32(c.S3, (uint)(c.S1));
                }
                else
                {
                    m.WriteU32(c.S3, (uint)(c.S1));
                    c.V0 = m.ReadU16(c.S0 + 18);
                    c.V0 = c.V0 + 700;
                    m.WriteU16(c.S0 + 18, (ushort)(c.V0));
                }
                // At most two records are made, and S3 advances 4 bytes between them.
                c.S2 = c.S2 + 1u;
                c.V0 = ((int)c.S2 < 2) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S3 = c.S3 + 4u;
            }
            c.S3 = c.S3 + 4u;
            // Restores every saved register, including FP and S7, and releases the 0x40-byte
            // frame.
            c.RA = m.ReadU32(c.SP + 0x3C);
            c.FP = m.ReadU32(c.SP + 0x38);
            c.S7 = m.ReadU32(c.SP + 0x34);
            c.S6 = m.ReadU32(c.SP + 0x30);
            c.S5 = m.ReadU32(c.SP + 0x2C);
            c.S4 = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP += 0x40u;
        }
    }
}
