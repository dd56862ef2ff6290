/*
 * Stores values into a record whose base address is in T2. The new value comes from A3, or from T0
 * under a 16-bit slot mask in T1. Each routine first reports its address through CallRing.Enter
 * and then writes fixed offsets of that record. It then reloads RA from SP+0x18 and adds 32 to SP,
 * so it relies on its caller having opened a 32-byte frame with RA saved there. The mask routines
 * walk sixteen consecutive halfword or word slots and update only those whose bit in T1 is set; a
 * few routines instead look up a table, call another routine, remap T0 or unpack and rescale A3
 * before storing.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Splits A3 into two bytes: bits 8..15 go to the halfword at T2+0x55E and bits 0..7 to the
        /// halfword at T2+0x560, so A3 = 0x1234 stores 0x12 and 0x34. The mask after the arithmetic
        /// shift makes the sign of A3 irrelevant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035808(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035808);
            c.V0 = (uint)((int)c.A3 >> 8);
            c.V0 = c.V0 & 255u;
            m.WriteU16(c.T2 + 0x55Eu, (ushort)c.V0);
            c.V0 = c.A3 & 255u;
            m.WriteU16(c.T2 + 0x560u, (ushort)c.V0);
            // Reloads the saved return address and releases the caller's 32-byte frame; every
            // routine here ends with this same pair, so a change to the frame size or RA slot has
            // to be made for all of them alike.
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores only the low byte of A3 at T2+0x558; higher bits of A3 are dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035820(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035820);
            m.WriteU8(c.T2 + 0x558u, (byte)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores only the low byte of A3 at T2+0x55A.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035828(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035828);
            m.WriteU8(c.T2 + 0x55Au, (byte)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores the low 16 bits of A3 at T2+0x566.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035830(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035830);
            m.WriteU16(c.T2 + 0x566u, (ushort)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Splits A3 into halves: the high half goes to T2+0x568 and the low half to T2+0x56A, so
        /// A3 = 0x00050007 gives 5 and 7. The arithmetic shift only affects bits above 15, which
        /// the 16-bit store discards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035838(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035838);
            c.V0 = (uint)((int)c.A3 >> 16);
            m.WriteU16(c.T2 + 0x568u, (ushort)c.V0);
            m.WriteU16(c.T2 + 0x56Au, (ushort)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Writes the low byte of A3 to T2+0x442 and sets the byte at T2+0x443 to 100 when A3 is
        /// nonzero, else to 0. The test looks at all 32 bits of A3, so A3 = 0x100 stores 0 at 0x442
        /// yet 100 at 0x443.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035848(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035848);
            if (c.A3 == 0u) {
                m.WriteU8(c.T2 + 0x442u, (byte)c.A3);
                m.WriteU8(c.T2 + 0x443u, (byte)0u);
            } else {
                m.WriteU8(c.T2 + 0x442u, (byte)c.A3);
                c.V0 = 0x64u;
                m.WriteU8(c.T2 + 0x443u, (byte)c.V0);
            }
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Takes a column index from A3 bits 8 and up, optionally translates it, loads a word from
        /// a table of 80-byte rows and passes it, with T2, to one of two callees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035864(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035864);
            // When the byte at T2+6 is nonzero, the index in T0 is replaced by the word at
            // 0x800A0700 + 4*index; otherwise the shifted A3 is used directly.
            c.V0 = (uint)m.ReadU8(c.T2 + 0x6u);
            if (c.V0 == 0u) {
                c.T0 = (uint)((int)c.A3 >> 8);
            } else {
                c.T0 = (uint)((int)c.A3 >> 8);
                c.V1 = 2148139008u;
                c.V1 = c.V1 + 1792u;
                c.V0 = c.T0 << 2;
                c.V0 = c.V0 + c.V1;
                c.T0 = m.ReadU32(c.V0);
            }
            
            // Bit 0 of A3 chooses the callee: clear calls func_800479BC, set calls func_80047960.
            // Apart from that, both branches build identical arguments.
            c.V0 = c.A3 & 1u;
            if (c.V0 == 0u) {
                c.A1 = 2148335616u;
                c.A1 = c.A1 + 25072u;
                // The row is the signed halfword at T2+0 minus 1, scaled by 80 as (r*4 + r)*16,
                // and the column is T0*4, both added to 0x800D61F0. With halfword 3 and T0 = 2,
                // the word comes from 0x800D61F0 + 160 + 8 = 0x800D6298.
                c.V1 = (uint)(short)m.ReadU16(c.T2 + 0x0u);
                c.A0 = c.T0 << 2;
                c.V1 = c.V1 - 1u;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 4;
                c.A0 = c.A0 + c.V0;
                c.A0 = c.A0 + c.A1;
                c.A1 = m.ReadU32(c.A0 + 0x0u);
                // A1 carries the table word and A0 the record base as callee arguments; RA is set
                // to the matching return address just before the call.
                c.A0 = c.T2 + 0x0u;
                c.RA = 0x800358FCu; func_800479BC(c, m);
            } else {
                // Mirrors the clear-bit branch except for the callee and its return address.
                c.A1 = 2148335616u;
                c.A1 = c.A1 + 25072u;
                c.V1 = (uint)(short)m.ReadU16(c.T2 + 0x0u);
                c.A0 = c.T0 << 2;
                c.V1 = c.V1 - 1u;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 4;
                c.A0 = c.A0 + c.V0;
                c.A0 = c.A0 + c.A1;
                c.A1 = m.ReadU32(c.A0 + 0x0u);
                c.A0 = c.T2 + 0x0u;
                c.RA = 0x800358C4u; func_80047960(c, m);
            }
            // Reloading RA from the frame after the call replaces the return address that was set
            // just before it.
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// For each i from 0 to 15 whose bit is set in T1, stores T0 as a halfword at T2+0x1B6+2*i.
        /// T1 = 0x0005 updates the slots at T2+0x1B6 and T2+0x1BA. Bits of T1 above 15 are never
        /// tested.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035904(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035904);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU16(c.A0 + 0x1B6u, (ushort)c.T0);
                }
                
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                // A0 advances 2 bytes per pass in step with the bit counter A1, so slot i sits at
                // offset 2*i.
                c.A0 = c.A0 + 2u;
            }
            // A0 is left at T2+32 when the routine returns.
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the same masked halfword fill as the routine above, into sixteen slots starting at
        /// T2+0x196.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035938(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035938);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU16(c.A0 + 0x196u, (ushort)c.T0);
                }
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the masked halfword fill into sixteen slots starting at T2+0x1D6.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8003596C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8003596C);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU16(c.A0 + 0x1D6u, (ushort)c.T0);
                }
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the masked halfword fill into slots starting at T2+0x1F6, with an extra side effect
        /// when slot 8 is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800359A0(CpuContext c, IMemory m) {
            CallRing.Enter(0x800359A0);
            c.A1 = 0u;
            // A3 is reused as the constant 8 for the slot comparison, so its incoming value plays
            // no part here.
            c.A3 = 0x8u;
            c.V0 = 2148335616u;
            c.A2 = c.V0 + 19936u;
            c.V1 = 1u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    // When bit 8 of T1 is set, the halfword at 0x800D4DE8 (base 0x800D4DE0 plus 8)
                    // is set to 1 before slot 8 itself is written; no other slot touches it.
                    if (c.A1 == c.A3) {
                        m.WriteU16(c.A2 + 0x8u, (ushort)c.V1);
                    }
                    m.WriteU16(c.A0 + 0x1F6u, (ushort)c.T0);
                }
                
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the masked halfword fill into sixteen slots starting at T2+0x216.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800359F0(CpuContext c, IMemory m) {
            CallRing.Enter(0x800359F0);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU16(c.A0 + 0x216u, (ushort)c.T0);
                }
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the masked halfword fill into slots starting at T2+0x276, where T0 may be replaced
        /// by a constant chosen from a halfword in a second record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035A24(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035A24);
            c.A1 = 0u;
            c.V0 = 2148204544u;
            c.T4 = c.V0 - 11472u;
            c.A0 = 0x20u;
            c.T3 = 0x1Fu;
            c.A3 = 0x22u;
            c.A2 = c.T2 + 0x0u;
            while (true) {
                // The second record is found from the halfword at T2+0, which is read at the
                // record base rather than at A2, so every pass uses the same one. That value XOR 3
                // is sign-extended and multiplied by 1620, built as ((7v*4 - v)*16 - 27v)*4, then
                // added to 0x800AD330. A halfword of 1 gives v = 2 and an offset of 3240.
                c.V0 = (uint)m.ReadU16(c.T2 + 0x0u);
                c.V0 = c.V0 ^ 3u;
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.T4;
                // The signed halfword at offset 0x406 of that record selects the remapping; values
                // other than 0x20 and 0x14 leave T0 unchanged.
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406u);
                // When it is 0x20, a T0 of 0x1F, 0x20, 0x22 or 0x25 becomes 0x641, 0x642, 0x643 or
                // 0x646 respectively; any other T0 is stored as is.
                if (c.V1 == c.A0) {
                    c.V0 = 0x14u;
                    if (c.T0 == c.T3) {
                        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                        c.V0 = c.V0 & 1u;
                        if (c.V0 == 0u) {
                            c.V0 = 0x641u;
                        } else {
                            c.V0 = 0x641u;
                            m.WriteU16(c.A2 + 0x276u, (ushort)c.V0);
                        }
                    } else {
                        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                        c.V0 = c.V0 & 1u;
                        if (c.T0 == c.A0) {
                            if (c.V0 == 0u) {
                                c.V0 = 0x642u;
                            } else {
                                c.V0 = 0x642u;
                                m.WriteU16(c.A2 + 0x276u, (ushort)c.V0);
                            }
                        } else if (c.T0 == c.A3) {
                            c.V0 = 0x25u;
                            c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                            c.V0 = c.V0 & 1u;
                            if (c.V0 == 0u) {
                                c.V0 = 0x643u;
                            } else {
                                c.V0 = 0x643u;
                                m.WriteU16(c.A2 + 0x276u, (ushort)c.V0);
                            }
                        } else {
                            c.V0 = 0x25u;
                            if (c.T0 == c.V0) {
                                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                                c.V0 = c.V0 & 1u;
                                if (c.V0 == 0u) {
                                    c.V0 = 0x646u;
                                } else {
                                    c.V0 = 0x646u;
                                    m.WriteU16(c.A2 + 0x276u, (ushort)c.V0);
                                }
                            } else {
                                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                                c.V0 = c.V0 & 1u;
                                if (c.V0 != 0u) {
                                    m.WriteU16(c.A2 + 0x276u, (ushort)c.T0);
                                }
                            }
                        }
                    }
                } else {
                    // When it is 0x14, a T0 of 0x1F, 0x20 or 0x22 becomes 0x432, 0x433 or 0x434;
                    // 0x25 and all other values are stored unchanged.
                    c.V0 = 0x14u;
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                        c.V0 = c.V0 & 1u;
                        if (c.T0 == c.T3) {
                            if (c.V0 == 0u) {
                                c.V0 = 0x432u;
                            } else {
                                c.V0 = 0x432u;
                                m.WriteU16(c.A2 + 0x276u, (ushort)c.V0);
                            }
                        } else if (c.T0 == c.A0) {
                            c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                            c.V0 = c.V0 & 1u;
                            if (c.V0 == 0u) {
                                c.V0 = 0x433u;
                            } else {
                                c.V0 = 0x433u;
                                m.WriteU16(c.A2 + 0x276u, (ushort)c.V0);
                            }
                        } else {
                            c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                            c.V0 = c.V0 & 1u;
                            if (c.T0 == c.A3) {
                                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                                c.V0 = c.V0 & 1u;
                                if (c.V0 == 0u) {
                                    c.V0 = 0x434u;
                                } else {
                                    c.V0 = 0x434u;
                                    m.WriteU16(c.A2 + 0x276u, (ushort)c.V0);
                                }
                            } else if (c.V0 != 0u) {
                                m.WriteU16(c.A2 + 0x276u, (ushort)c.T0);
                            }
                        }
                    } else {
                        c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                        c.V0 = c.V0 & 1u;
                        if (c.V0 != 0u) {
                            m.WriteU16(c.A2 + 0x276u, (ushort)c.T0);
                        }
                    }
                }
                
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                // A2 advances 2 bytes per pass, so slot i is written at T2+0x276+2*i.
                c.A2 = c.A2 + 2u;
            }
            c.A2 = c.A2 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the masked halfword fill into sixteen slots starting at T2+0x2D6.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035B78(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035B78);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU16(c.A0 + 0x2D6u, (ushort)c.T0);
                }
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the masked halfword fill into sixteen slots starting at T2+0x2F6.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035BAC(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035BAC);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU16(c.A0 + 0x2F6u, (ushort)c.T0);
                }
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the masked halfword fill into sixteen slots starting at T2+0x316.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035BE0(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035BE0);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU16(c.A0 + 0x316u, (ushort)c.T0);
                }
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Does the masked halfword fill into sixteen slots starting at T2+0x336.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035C14(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035C14);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU16(c.A0 + 0x336u, (ushort)c.T0);
                }
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Fills sixteen word slots at T2+0x358+4*i with T0 under the T1 mask, and skips the fill
        /// entirely when the byte at T2+0x584 is nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035C48(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035C48);
            c.V0 = (uint)m.ReadU8(c.T2 + 0x584u);
            if (c.V0 != 0u) {
                c.A1 = 0u;
            } else {
                c.A1 = 0u;
                c.A0 = c.T2 + 0x0u;
                while (true) {
                    c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                    c.V0 = c.V0 & 1u;
                    if (c.V0 != 0u) {
                        m.WriteU32(c.A0 + 0x358u, c.T0);
                    }
                    c.A1 = c.A1 + 1u;
                    c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        break;
                    }
                    // These are word slots, so A0 steps by 4; T1 = 0x8001 writes slots 0 and 15,
                    // at T2+0x358 and T2+0x394.
                    c.A0 = c.A0 + 4u;
                }
                c.A0 = c.A0 + 4u;
            }
            
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Fills sixteen word slots at T2+0x398+4*i under the T1 mask, storing A3 rather than T0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035C88(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035C88);
            c.A1 = 0u;
            c.A0 = c.T2 + 0x0u;
            while (true) {
                c.V0 = (uint)((int)c.T1 >> ((int)c.A1 & 31));
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    m.WriteU32(c.A0 + 0x398u, c.A3);
                }
                c.A1 = c.A1 + 1u;
                c.V0 = ((int)c.A1 < 16) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.A0 + 4u;
            }
            c.A0 = c.A0 + 4u;
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores A3 times 256 at T2+0x47C, so A3 = 3 stores 0x300; bits of A3 above 7 are lost in
        /// the 16-bit store.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035CBC(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035CBC);
            c.V0 = c.A3 << 8;
            m.WriteU16(c.T2 + 0x47Cu, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores A3 unscaled in the same halfword at T2+0x47C that the routine above fills with a
        /// scaled value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035CC8(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035CC8);
            m.WriteU16(c.T2 + 0x47Cu, (ushort)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores A3 times 256 at T2+0x47A; as above, only the low 8 bits of A3 survive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035CD0(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035CD0);
            c.V0 = c.A3 << 8;
            m.WriteU16(c.T2 + 0x47Au, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores A3 unscaled at T2+0x47A.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035CDC(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035CDC);
            m.WriteU16(c.T2 + 0x47Au, (ushort)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Unpacks A3 into six bit fields and stores them as halfwords from T2+0x522 to T2+0x52C,
        /// most of them rebiased around zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035CE4(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035CE4);
            // The fields by bit position are 0-2 (3 bits); 3-7 and 8-12 (5 bits each); and 13-18,
            // 19-24 and 25-30 (6 bits each). Bit 31 is not used.
            c.A1 = c.A3 & 7u;
            c.A3 = (uint)((int)c.A3 >> 3);
            c.V0 = c.A3 & 31u;
            c.A3 = (uint)((int)c.A3 >> 5);
            c.V1 = c.A3 & 31u;
            c.A3 = (uint)((int)c.A3 >> 5);
            c.A0 = c.A3 & 63u;
            c.A3 = (uint)((int)c.A3 >> 6);
            // The word at GP+0x7E0 serves as scratch. The 3-bit field stored here is read back as
            // a halfword into A2 and ends up at T2+0x522. The later stores overwrite the slot with
            // each other field in turn, leaving the last 6-bit field there at return.
            m.WriteU32(c.GP + 0x7E0u, c.A1);
            c.A1 = c.A3 & 63u;
            c.A2 = (uint)m.ReadU16(c.GP + 0x7E0u);
            c.A3 = (uint)((int)c.A3 >> 6);
            m.WriteU32(c.GP + 0x7E0u, c.V0);
            // Each 5-bit field becomes v*16 - 256, a range of -256 to 240; a field of 16 gives 0
            // and a field of 31 gives 240.
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 - 256u;
            m.WriteU32(c.GP + 0x7E0u, c.V1);
            c.V1 = c.V1 << 4;
            c.V1 = c.V1 - 256u;
            m.WriteU32(c.GP + 0x7E0u, c.A0);
            // The 6-bit fields at bits 13-18 and 25-30 become v*2 - 64, a range of -64 to 62. The
            // field at bits 19-24 becomes v*2 - 32, a range of -32 to 94.
            c.A0 = c.A0 << 1;
            c.A0 = c.A0 - 64u;
            m.WriteU32(c.GP + 0x7E0u, c.A1);
            c.A1 = c.A1 << 1;
            c.A1 = c.A1 - 32u;
            m.WriteU16(c.T2 + 0x524u, (ushort)c.V0);
            c.V0 = c.A3 & 63u;
            m.WriteU32(c.GP + 0x7E0u, c.V0);
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 - 64u;
            m.WriteU16(c.T2 + 0x526u, (ushort)c.V1);
            m.WriteU16(c.T2 + 0x528u, (ushort)c.A0);
            m.WriteU16(c.T2 + 0x52Au, (ushort)c.A1);
            m.WriteU16(c.T2 + 0x52Cu, (ushort)c.V0);
            m.WriteU16(c.T2 + 0x522u, (ushort)c.A2);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores the low byte of A3 at T2+0x3DC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035D70(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035D70);
            m.WriteU8(c.T2 + 0x3DCu, (byte)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores the low 16 bits of A3 at T2+0x564.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035D78(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035D78);
            m.WriteU16(c.T2 + 0x564u, (ushort)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores the low 16 bits of A3 at T2+0x184.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035D80(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035D80);
            m.WriteU16(c.T2 + 0x184u, (ushort)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Splits the low byte p of A3 into two 4096-scaled shares of 200. p*4096/100 goes to
        /// T2+0x16, and (200-p)*4096/100 goes to both T2+0x14 and T2+0x18. Bits 8 and up of A3 go
        /// to the byte at T2+0x449.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035D88(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035D88);
            // Multiplying by 0x51EB851F, keeping the high 32 bits and shifting right 5 divides by
            // 100. So p = 50 gives 204800/100 = 2048 and 614400/100 = 6144.
            c.A1 = 1374355456u;
            c.A1 = c.A1 | 34079u;
            c.A0 = c.A3 & 255u;
            c.V0 = c.A0 << 12;
            long product = (long)(int)c.V0 * (long)(int)c.A1;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.V1 = 0xC8u;
            c.A2 = c.HI;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 12;
            long remainderProduct = (long)(int)c.V1 * (long)(int)c.A1;
            c.LO = (uint)remainderProduct;
            c.HI = (uint)(remainderProduct >> 32);
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU8(c.T2 + 0x449u, (byte)c.V0);
            c.V0 = (uint)((int)c.A2 >> 5);
            // For p above 200 the second dividend is negative, and subtracting its sign (-1)
            // rounds the quotient toward zero, so p = 255 gives -225280/100 = -2252. The first
            // dividend is at most 255*4096 and never negative, so it needs no such step.
            c.V1 = (uint)((int)c.V1 >> 31);
            m.WriteU16(c.T2 + 0x16u, (ushort)c.V0);
            c.T0 = c.HI;
            c.V0 = (uint)((int)c.T0 >> 5);
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.T2 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.T2 + 0x18u, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Stores the low byte of A3 at T2+0x3E4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035DDC(CpuContext c, IMemory m) {
            CallRing.Enter(0x80035DDC);
            m.WriteU8(c.T2 + 0x3E4u, (byte)c.A3);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 32u;
        }

    }
};
