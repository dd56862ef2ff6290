/*
 * Picks a handler for an object from a descriptor table, and lets two of the handlers build a
 * four-corner coordinate record and push it onto a linked list. The object's signed halfword at
 * offset 2, minus the word at GP+1816, indexes a 140-entry table of 44-byte descriptors at
 * 0x800F0000-3288. func_80072E64 uses the descriptor's first byte and a jump table to choose the
 * handler. func_80072F74 and func_80073384 call func_80073870 first and then use the address
 * returned by func_80073630 as the record. They size the record from the descriptor, scale it by
 * the object's fixed-point factors and place its corners from the object's origin. func_800735EC
 * sets the upper halfword of two words in each of 140 entries of a separate 88-byte-stride table.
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
        /// Validates the object in A0 and forwards it, as A0, to the handler chosen by its
        /// descriptor's first byte. It halts on an index of 140 or more, or on a selector byte of 5
        /// or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80072E64(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80072E64);
            // A 24-byte frame is needed because each handler call overwrites RA, so RA is parked
            // at SP+16 and restored after the switch.
            c.SP = c.SP - 24;
            c.A1 = c.A0;
            c.A0 = 0x800F0000;
            m.WriteU32(c.SP + 16, c.RA);
            // The signed object field minus the global base gives the descriptor index, so an
            // object value equal to the base selects entry 0.
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 2);
            c.V0 = m.ReadU32(c.GP + 1816);
            c.A0 = c.A0 - 3288;
            c.V1 = c.V1 - c.V0;
            // This shift/add chain multiplies the index by 44 (2x, 3x, 12x, 11x, 44x), so index 3
            // lands 132 bytes past the table base.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The comparison is signed, so only indices of 140 or more take the first halt path.
            c.V1 = (uint)((int)c.V1 < 140 ? 1 : 0);
            c.A0 = (uint)m.ReadU8(c.V0);
            // Selector values 0 to 4 pass, and this unsigned compare rejects everything from 5 up.
            c.V0 = (uint)(c.A0 < 5 ? 1 : 0);
            // Out-of-range index: passes three fixed addresses and the constant 6391 to
            // func_8001F130, then spins on Bios.Break and never returns normally.
            if (c.V1 == 0)
            {
                c.A0 = 0x800A0000;
                c.A0 = c.A0 - 23752;
                c.A1 = 0x800A0000;
                c.A2 = 0x800A0000;
                c.A1 = c.A1 - 22948;
                c.A2 = c.A2 - 23688;
                c.A3 = 6391;
                c.RA = 0x80072ECC;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
            // Selector of 5 or more: calls func_8001F130 with one fixed address and halts the same
            // way.
            if (c.V0 == 0)
            {
                c.V0 = 0x800A0000;
                c.A0 = 0x800A0000;
                c.A0 = c.A0 - 22928;
                c.RA = 0x80072F58;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
            // The jump table at 0x800A0000-22736 holds one 4-byte target per selector, so selector
            // 2 reads the word at table+8.
            c.V0 = 0x800A0000;
            c.V0 = c.V0 - 22736;
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint switchTarget = c.V0;
            // Targets are return-site addresses, and each known one maps to a handler call that
            // receives the object in A0.
            switch (switchTarget)
            {
            case 0x80072EFC:
                c.A0 = c.A1;
                c.RA = 0x80072F04;
                func_80073A48(c, m);
                break;
            case 0x80072F0C:
                c.A0 = c.A1;
                c.RA = 0x80072F14;
                func_80073BA8(c, m);
                break;
            case 0x80072F1C:
                c.A0 = c.A1;
                c.RA = 0x80072F24;
                func_80072F74(c, m);
                break;
            case 0x80072F2C:
                c.A0 = c.A1;
                c.RA = 0x80072F34;
                func_8006E31C(c, m);
                break;
            case 0x80072F3C:
                c.A0 = c.A1;
                c.RA = 0x80072F44;
                func_80073384(c, m);
                break;
            // Any other target is passed to the runtime dispatcher, and this method returns at
            // once after it.
            default:
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, switchTarget);
                return;
            }
            // Reached only after a matched case, so the saved RA and the 24-byte frame are unwound
            // here.
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        /// <summary>
        /// Builds a four-corner record for the object and pushes it onto a list slot chosen by the
        /// object's clamped depth at offset 30. It does nothing beyond func_80073870 when the index
        /// is out of range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80072F74(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80072F74);
            // S0 holds the object, S1 the width and S2 the height across the calls below, so all
            // three are saved with RA in a 32-byte frame.
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            c.RA = 0x80072F90;
            func_80073870(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 2);
            c.V0 = m.ReadU32(c.GP + 1816);
            c.V1 = c.V1 - c.V0;
            // Unlike the dispatcher, this compare is unsigned, so a negative difference also
            // counts as out of range.
            c.V0 = (uint)(c.V1 < 140 ? 1 : 0);
            // Out of range: the shift is the only work done before the epilogue, and no record is
            // written.
            if (c.V0 == 0)
            {
                c.V0 = c.V1 << 1;
            }
            else
            {
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V1 = 0x800F0000;
                c.V1 = c.V1 - 3288;
                c.A1 = c.V0 + c.V1;
                // The width at +18 and height at +20 each lose one, so a size of 64 becomes 63.
                c.S1 = (uint)(short)m.ReadU16(c.A1 + 18);
                c.S2 = (uint)(short)m.ReadU16(c.A1 + 20);
                c.V0 = (uint)m.ReadU16(c.A1 + 12);
                c.S1 = c.S1 - 1;
                // The low two bits of the halfword at +12 pick a width multiplier: 0 gives x4, 1
                // gives x2, and 2 or 3 leave it unchanged. For example, 63 becomes 252 in mode 0.
                c.V1 = c.V0 & 3;
                c.S2 = c.S2 - 1;
                if (c.V1 == 0)
                {
                    c.S1 = c.S1 << 2;
                }
                else
                {
                    c.V0 = 1;
                    if (c.V1 == c.V0)
                    {
                        c.S1 = c.S1 << ((int)c.V0 & 31);
                    }
                }
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 20);
                c.V0 = 4096;
                // Width is scaled by the object's factor at +20, with 4096 meaning one. It is
                // multiplied and then arithmetically shifted right by 12 unless the factor is
                // exactly 4096, so 252 at factor 2048 gives 126.
                c.LO = (uint)((long)(int)c.S1 * (long)(int)c.V1);
                c.HI = (uint)(((ulong)((long)(int)c.S1 * (long)(int)c.V1)) >> 32);
                if (c.V1 != c.V0)
                {
                    c.T0 = c.LO;
                    c.S1 = (uint)((int)c.T0 >> 12);
                }
                // Height gets the same treatment with the factor at +22.
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 22);
                c.LO = (uint)((long)(int)c.S2 * (long)(int)c.V1);
                c.HI = (uint)(((ulong)((long)(int)c.S2 * (long)(int)c.V1)) >> 32);
                if (c.V1 != c.V0)
                {
                    c.T0 = c.LO;
                    c.S2 = (uint)((int)c.T0 >> 12);
                }
                c.A0 = c.S0;
                c.RA = 0x80073034;
                // A2 receives the record address, and the corners are written as x,y halfword
                // pairs at 8/10, 16/18, 24/26 and 32/34, relative to the origin at object offsets
                // 26 and 28.
                func_80073630(c, m);
                c.A2 = c.V0;
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 18);
                // With a turn value of -1024, the corners are (x, y+2h), (x, y), (x+w/2, y+2h) and
                // (x+w/2, y), with w/2 an arithmetic shift. The last y is written inside this
                // branch.
                c.V0 = 0xFFFFFC00;
                if (c.V1 == c.V0)
                {
                    c.V0 = 1024;
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    m.WriteU16(c.A2 + 8, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    c.A0 = c.S2 << 1;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.A2 + 10, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    m.WriteU16(c.A2 + 16, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    m.WriteU16(c.A2 + 18, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    c.V1 = (uint)((int)c.S1 >> 1);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.A2 + 24, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.A2 + 26, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.A2 + 32, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    m.WriteU16(c.A2 + 34, (ushort)c.V0);
                }
                else
                {
                    // With a turn value of 1024, the corners are (x+2h, y), (x+2h, y+w/2), (x, y)
                    // and (x, y+w/2). The final y goes through the shared write after the
                    // branches.
                    c.V0 = 1024;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU16(c.S0 + 26);
                        c.V1 = c.S2 << 1;
                        c.V0 = c.V0 + c.V1;
                        m.WriteU16(c.A2 + 8, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S0 + 28);
                        m.WriteU16(c.A2 + 10, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S0 + 26);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU16(c.A2 + 16, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S0 + 28);
                        c.V1 = (uint)((int)c.S1 >> 1);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU16(c.A2 + 18, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S0 + 26);
                        m.WriteU16(c.A2 + 24, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S0 + 28);
                        m.WriteU16(c.A2 + 26, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S0 + 26);
                        m.WriteU16(c.A2 + 32, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.S0 + 28);
                        c.V0 = c.V0 + c.V1;
                    }
                    else
                    {
                        // With a turn value of 2048, the corners run reversed: (x+w, y+h), (x,
                        // y+h), (x+w, y) and (x, y).
                        c.V0 = 2048;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU16(c.S0 + 26);
                            c.V0 = c.V0 + c.S1;
                            m.WriteU16(c.A2 + 8, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 28);
                            c.V0 = c.V0 + c.S2;
                            m.WriteU16(c.A2 + 10, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 26);
                            m.WriteU16(c.A2 + 16, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 28);
                            c.V0 = c.V0 + c.S2;
                            m.WriteU16(c.A2 + 18, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 26);
                            c.V0 = c.V0 + c.S1;
                            m.WriteU16(c.A2 + 24, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 28);
                            m.WriteU16(c.A2 + 26, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 26);
                            m.WriteU16(c.A2 + 32, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 28);
                        }
                        else
                        {
                            // For any other value, the corners are (x, y), (x+w, y), (x, y+h) and
                            // (x+w, y+h).
                            c.V0 = (uint)m.ReadU16(c.S0 + 26);
                            m.WriteU16(c.A2 + 8, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 28);
                            m.WriteU16(c.A2 + 10, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 26);
                            c.V0 = c.V0 + c.S1;
                            m.WriteU16(c.A2 + 16, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 28);
                            m.WriteU16(c.A2 + 18, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 26);
                            m.WriteU16(c.A2 + 24, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 28);
                            c.V0 = c.V0 + c.S2;
                            m.WriteU16(c.A2 + 26, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 26);
                            c.V0 = c.V0 + c.S1;
                            m.WriteU16(c.A2 + 32, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.S0 + 28);
                            c.V0 = c.V0 + c.S2;
                        }
                    }
                    // This stores the fourth corner's y for the 1024, 2048 and default branches,
                    // whose last computed value is still in V0.
                    m.WriteU16(c.A2 + 34, (ushort)c.V0);
                }
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 18);
                c.V0 = 1024;
                // Flips swap different corner pairs because the quarter-turn layouts place the
                // corners differently.
                bool quarterTurn = c.V1 == c.V0;
                c.V0 = 0xFFFFFC00;
                if (quarterTurn || c.V1 == c.V0)
                {
                    // For quarter turns, bit 0 of the byte at +6 swaps x between corners 0 and 2
                    // and between corners 1 and 3.
                    c.V0 = (uint)m.ReadU8(c.S0 + 6);
                    c.V0 = c.V0 & 1;
                    if (c.V0 != 0)
                    {
                        c.A0 = (uint)(short)m.ReadU16(c.A2 + 8);
                        c.V1 = (uint)m.ReadU16(c.A2 + 24);
                        c.V0 = (uint)m.ReadU16(c.A2 + 32);
                        m.WriteU16(c.A2 + 24, (ushort)c.A0);
                        c.A0 = (uint)(short)m.ReadU16(c.A2 + 16);
                        m.WriteU16(c.A2 + 8, (ushort)c.V1);
                        m.WriteU16(c.A2 + 16, (ushort)c.V0);
                        m.WriteU16(c.A2 + 32, (ushort)c.A0);
                    }
                    // For quarter turns, bit 1 swaps y between corners 0 and 1 and between corners
                    // 2 and 3.
                    c.V0 = (uint)m.ReadU8(c.S0 + 6);
                    c.V0 = c.V0 & 2;
                    if (c.V0 != 0)
                    {
                        c.A0 = (uint)(short)m.ReadU16(c.A2 + 10);
                        c.V1 = (uint)m.ReadU16(c.A2 + 18);
                        c.V0 = (uint)m.ReadU16(c.A2 + 34);
                        m.WriteU16(c.A2 + 18, (ushort)c.A0);
                        c.A0 = (uint)(short)m.ReadU16(c.A2 + 26);
                        m.WriteU16(c.A2 + 10, (ushort)c.V1);
                        m.WriteU16(c.A2 + 26, (ushort)c.V0);
                        m.WriteU16(c.A2 + 34, (ushort)c.A0);
                    }
                }
                else
                {
                    // Otherwise, bit 0 swaps x between corners 0 and 1 and between corners 2 and
                    // 3.
                    c.V0 = (uint)m.ReadU8(c.S0 + 6);
                    c.V0 = c.V0 & 1;
                    if (c.V0 != 0)
                    {
                        c.A0 = (uint)(short)m.ReadU16(c.A2 + 8);
                        c.V1 = (uint)m.ReadU16(c.A2 + 16);
                        c.V0 = (uint)m.ReadU16(c.A2 + 32);
                        m.WriteU16(c.A2 + 16, (ushort)c.A0);
                        c.A0 = (uint)(short)m.ReadU16(c.A2 + 24);
                        m.WriteU16(c.A2 + 8, (ushort)c.V1);
                        m.WriteU16(c.A2 + 24, (ushort)c.V0);
                        m.WriteU16(c.A2 + 32, (ushort)c.A0);
                    }
                    // Otherwise, bit 1 swaps y between corners 0 and 2 and between corners 1 and
                    // 3.
                    c.V0 = (uint)m.ReadU8(c.S0 + 6);
                    c.V0 = c.V0 & 2;
                    if (c.V0 != 0)
                    {
                        c.A0 = (uint)(short)m.ReadU16(c.A2 + 10);
                        c.V1 = (uint)m.ReadU16(c.A2 + 26);
                        c.V0 = (uint)m.ReadU16(c.A2 + 34);
                        m.WriteU16(c.A2 + 26, (ushort)c.A0);
                        c.A0 = (uint)(short)m.ReadU16(c.A2 + 18);
                        m.WriteU16(c.A2 + 10, (ushort)c.V1);
                        m.WriteU16(c.A2 + 18, (ushort)c.V0);
                        m.WriteU16(c.A2 + 34, (ushort)c.A0);
                    }
                }
                // The slot index comes from the object's halfword at +30, clamped to 2..2046, so
                // 5000 becomes 2046 and -7 becomes 2.
                c.A3 = (uint)(short)m.ReadU16(c.S0 + 30);
                c.V0 = (uint)((int)c.A3 < 2047 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.A3 = 2046;
                }
                c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
                c.A1 = 0xFF0000;
                if (c.V0 != 0)
                {
                    c.A3 = 2;
                }
                c.A1 = c.A1 | 0xFFFF;
                c.V1 = 0x800F0000;
                // The word at GP+4064 selects a 20-byte entry at 0x800F0000+2872, and that entry's
                // word at +4 is the base of the slot array. Selector 1 reads the entry 20 bytes
                // in.
                c.A0 = m.ReadU32(c.GP + 4064);
                c.V1 = c.V1 + 2872;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0 + 4);
                c.V1 = c.A3 << 2;
                c.V0 = c.V0 + c.V1;
                // This push puts the record at the head of the slot. The slot gets the record's
                // low 24 address bits, and the record's first word gets the slot's old contents
                // with 0x09 in the top byte.
                c.V1 = m.ReadU32(c.V0);
                c.A1 = c.A2 & c.A1;
                m.WriteU32(c.V0, c.A1);
                c.V0 = 0x9000000;
                c.V1 = c.V1 | c.V0;
                m.WriteU32(c.A1, c.V1);
            }
            // The epilogue restores S0 to S2 and RA on both the skip path and the build path.
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }
        /// <summary>
        /// Builds an unflipped four-corner record, sets bit 0 of its byte at +7, and links it into
        /// slot 0 of the current list together with two two-word blocks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80073384(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80073384);
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = c.A0;
            c.V0 = 0x800F0000;
            c.V1 = m.ReadU32(c.V0 + 14456);
            c.A0 = c.V0 + 14456;
            m.WriteU32(c.SP + 36, c.RA);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 28, c.S1);
            // Setup runs only while the word at 0x800F0000+14456 is zero. It fills that block by
            // SetDrawArea from the rectangle (0, 0, 1024, 512) built on the stack.
            if (c.V1 == 0)
            {
                c.A1 = c.SP + 16;
                c.V0 = 1024;
                m.WriteU16(c.SP + 20, (ushort)c.V0);
                c.V0 = 512;
                m.WriteU16(c.SP + 16, (ushort)0);
                m.WriteU16(c.SP + 18, (ushort)0);
                m.WriteU16(c.SP + 22, (ushort)c.V0);
                c.RA = 0x800733CC;
                SetDrawArea(c, m);
                // The same stack area, with its first two halfwords reset to 0, gives
                // SetDrawOffset a zero offset for the block at 0x800F0000-5784.
                c.A0 = 0x800F0000;
                c.A0 = c.A0 - 5784;
                c.A1 = c.SP + 16;
                m.WriteU16(c.SP + 16, (ushort)0);
                m.WriteU16(c.SP + 18, (ushort)0);
                c.RA = 0x800733E4;
                SetDrawOffset(c, m);
            }
            c.A0 = c.S0;
            c.RA = 0x800733EC;
            func_80073870(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 2);
            c.V0 = m.ReadU32(c.GP + 1816);
            c.A0 = c.A0 - c.V0;
            // This uses the same unsigned 140 bound as func_80072F74, and an out-of-range index
            // skips straight to the epilogue.
            c.V0 = (uint)(c.A0 < 140 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = c.A0 << 1;
            }
            else
            {
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V1 = 0x800F0000;
                c.V1 = c.V1 - 3288;
                c.A1 = c.V0 + c.V1;
                c.A0 = 4096;
                // Here the sizes are used as stored, with no minus one and no mode multiplier,
                // before the fixed-point scaling.
                c.S1 = (uint)(short)m.ReadU16(c.A1 + 18);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 20);
                c.S2 = (uint)(short)m.ReadU16(c.A1 + 20);
                c.LO = (uint)((long)(int)c.S1 * (long)(int)c.V1);
                c.HI = (uint)(((ulong)((long)(int)c.S1 * (long)(int)c.V1)) >> 32);
                if (c.V1 != c.A0)
                {
                    c.T0 = c.LO;
                    c.S1 = (uint)((int)c.T0 >> 12);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 22);
                c.LO = (uint)((long)(int)c.S2 * (long)(int)c.V0);
                c.HI = (uint)(((ulong)((long)(int)c.S2 * (long)(int)c.V0)) >> 32);
                if (c.V0 != c.A0)
                {
                    c.T0 = c.LO;
                    c.S2 = (uint)((int)c.T0 >> 12);
                }
                c.A0 = c.S0;
                c.RA = 0x80073464;
                func_80073630(c, m);
                c.A1 = c.V0;
                // Bit 0 of the record's byte at +7 is set without touching its other bits.
                c.V0 = (uint)m.ReadU8(c.A1 + 7);
                c.V0 = c.V0 | 1;
                m.WriteU8(c.A1 + 7, (byte)c.V0);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 18);
                c.V0 = 1024;
                // With a turn value of 1024, the corners are (x+w, y), (x+w, y+h), (x, y) and (x,
                // y+h). Every other value, -1024 included, takes the plain layout.
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    c.V0 = c.V0 + c.S1;
                    m.WriteU16(c.A1 + 8, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    m.WriteU16(c.A1 + 10, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    c.V0 = c.V0 + c.S1;
                    m.WriteU16(c.A1 + 16, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.A1 + 18, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    m.WriteU16(c.A1 + 24, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    m.WriteU16(c.A1 + 26, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    m.WriteU16(c.A1 + 32, (ushort)c.V0);
                }
                else
                {
                    // The plain layout is (x, y), (x+w, y), (x, y+h) and (x+w, y+h).
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    m.WriteU16(c.A1 + 8, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    m.WriteU16(c.A1 + 10, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    c.V0 = c.V0 + c.S1;
                    m.WriteU16(c.A1 + 16, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    m.WriteU16(c.A1 + 18, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    m.WriteU16(c.A1 + 24, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 28);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.A1 + 26, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 26);
                    c.V0 = c.V0 + c.S1;
                    m.WriteU16(c.A1 + 32, (ushort)c.V0);
                }
                // Both layouts end with the fourth corner's y at origin y plus height.
                c.V0 = (uint)m.ReadU16(c.S0 + 28);
                c.V0 = c.V0 + c.S2;
                m.WriteU16(c.A1 + 34, (ushort)c.V0);
                c.A2 = 0xFF0000;
                c.V1 = 0x800F0000;
                c.V1 = c.V1 + 2872;
                c.A2 = c.A2 | 0xFFFF;
                // This time slot 0 of the array selected by GP+4064 is used directly, with no
                // depth offset.
                c.A0 = m.ReadU32(c.GP + 4064);
                c.A3 = c.A1 & c.A2;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V1 = m.ReadU32(c.V0 + 4);
                c.A1 = 0x2000000;
                // The first push links the record with 0x09 in its top byte.
                c.A0 = m.ReadU32(c.V1);
                c.V0 = 0x9000000;
                m.WriteU32(c.V1, c.A3);
                c.A0 = c.A0 | c.V0;
                // The second push links the block at +14456 ahead of the record with 0x02 in its
                // top byte.
                c.V0 = 0x800F0000;
                c.V0 = c.V0 + 14456;
                m.WriteU32(c.A3, c.A0);
                c.A3 = c.V0 & c.A2;
                c.V0 = 0x800F0000;
                c.A0 = m.ReadU32(c.V1);
                c.V0 = c.V0 - 5784;
                m.WriteU32(c.V1, c.A3);
                c.A0 = c.A0 | c.A1;
                m.WriteU32(c.A3, c.A0);
                // The third push links the block at 0x800F0000-5784 ahead of that, so the list
                // reads offset block, area block, record, then the slot's previous chain.
                c.A0 = m.ReadU32(c.V1);
                c.A3 = c.V0 & c.A2;
                m.WriteU32(c.V1, c.A3);
                c.A0 = c.A0 | c.A1;
                m.WriteU32(c.A3, c.A0);
            }
            c.RA = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 40;
        }
        /// <summary>
        /// Sets the upper 16 bits of the words at offsets 80 and 84 in each of 140 entries, 88
        /// bytes apart, starting at 0x800E0000+12504. Lower halfwords are kept, so 0x00001234
        /// becomes 0xFFFF1234.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800735EC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800735EC);
            c.A0 = 0;
            c.A1 = 0xFFFF0000;
            c.V0 = 0x800E0000;
            c.V1 = c.V0 + 12504;
            while (true)
            {
                c.V0 = m.ReadU32(c.V1 + 80);
                c.V0 = c.V0 | c.A1;
                m.WriteU32(c.V1 + 80, c.V0);
                c.V0 = m.ReadU32(c.V1 + 84);
                c.A0 = c.A0 + 1;
                c.V0 = c.V0 | c.A1;
                m.WriteU32(c.V1 + 84, c.V0);
                // The counter increments before the test, so entries 0 through 139 are processed,
                // and the exit comes after the 140th.
                c.V0 = (uint)((int)c.A0 < 140 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.V1 = c.V1 + 88;
            }
            // The extra step leaves V1 at base+140*88, one stride past the last processed entry.
            c.V1 = c.V1 + 88;
        }
    }
}
