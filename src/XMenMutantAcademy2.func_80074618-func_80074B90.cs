/*
 * These routines keep per-object animation state in a table of 172-byte records at 0x800E9490,
 * picking a record by the signed short at +2 of the object passed in A0 (func_80074AB4 takes the
 * record pointer itself). A record points at +0 to an array of 80-byte entries, at +100 to 12-byte
 * entries, at +104 to 6-byte slots of three shorts, and at +16 and +108 to further per-element
 * arrays, with the element count at +4. Some routines build or overwrite the three-short slots and
 * copy them sign-extended into an entry's +24, +28 and +32 words. Others set each entry's +72 word
 * to its parent entry. Two routines walk every element, call func_80083038 with that element's
 * data and its entry's +4 field, and write results into the entry arrays. Arguments arrive in A0
 * to A3, with further ones at SP+16 and SP+20; results return in V0.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Builds parent-relative offsets for elements 1 to A2-1. A1 is an int array of parent
        /// indices and A3 becomes the record's +104 slot array. Each entry's +72 word is linked to
        /// its parent entry, or to the record's +92 word when the parent is -1. The three offset
        /// shorts are then copied sign-extended into entry +24, +28 and +32, and entry +0 is
        /// cleared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80074618(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147006952)); // 0x80074618
            // Reserves 8 bytes of emulated stack to save S0, which the loop uses as a base; it is
            // restored before returning.
            c.SP = c.SP - 8u;
            c.T8 = c.A0;
            c.T9 = c.A2;
            m.WriteU32(c.SP, c.S0);
            // The record index is sign-extended, then scaled by 172 through shifts and
            // subtractions (3v, 12v, 11v, 44v, 43v, 172v); index 2 gives 344 bytes past
            // 0x800E9490.
            c.V1 = unchecked((uint)((short)m.ReadU16(c.T8 + 2u)));
            c.T5 = 1u;
            c.V0 = c.V1 << checked((int)(c.T5 & 31u));
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = unchecked((uint)(-2146500608));
            c.V1 = c.V1 - 27504u; // 0x800E9490
            // T2 is the record address and T7 its +0 pointer to the 80-byte entries.
            c.T2 = c.V0 + c.V1;
            c.T7 = m.ReadU32(c.T2);
            // The loop starts at element 1 and runs while i < A2, so element 0 is never touched;
            // with A2 of 0 or 1 only the +104 pointer is stored.
            c.V0 = (uint)(((int)c.T5 < (int)c.T9) ? 1 : 0);
            if (c.V0 == 0)
            {
                m.WriteU32(c.T2 + 104u, c.A3);
            }
            else
            {
                m.WriteU32(c.T2 + 104u, c.A3);
                // S0 is set to table+20 so that adding 172*index and then 72 addresses the
                // record's +92 word.
                c.S0 = c.V1 + 20u;
                // Per-element cursors for i = 1: T3 is the 80-byte entry, T1 the 6-byte slot
                // offset, T4 the parent index A1[i], and T6 = 12*i+4 the offset into the +100
                // table.
                c.T3 = c.T7 + 80u;
                c.T1 = 6u;
                c.T4 = c.A1 + 4u;
                c.T6 = 16u;
                do
                {
                    c.A0 = m.ReadU32(c.T4);
                    c.V0 = 4294967295u;
                    // A parent index of -1 marks an element without a parent.
                    if (c.A0 != c.V0)
                    {
                        c.V1 = m.ReadU32(c.T2 + 100u);
                        c.V0 = c.V1 + c.T6;
                        c.A3 = m.ReadU32(c.V0);
                        c.T0 = m.ReadU32(c.V0 + 4u);
                        // Scales the parent index by 12 to reach the parent's 12-byte entry at +4,
                        // matching the element's own +4 and +8 words read just above.
                        c.V0 = c.A0 << 1;
                        c.V0 = c.V0 + c.A0;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + 4u;
                        c.V0 = c.V1 + c.V0;
                        // The three components are the upper half of the +4 word and the low and
                        // high halves of the +8 word.
                        c.A0 = unchecked((uint)(((int)c.A3) >> 16));
                        c.A1 = c.T0;
                        c.A2 = unchecked((uint)(((int)c.T0) >> 16));
                        c.A3 = m.ReadU32(c.V0);
                        c.T0 = m.ReadU32(c.V0 + 4u);
                        c.V0 = m.ReadU32(c.T2 + 104u);
                        c.V1 = unchecked((uint)(((int)c.A3) >> 16));
                        c.V0 = c.T1 + c.V0;
                        // Each stored component is the element minus the parent, truncated to 16
                        // bits; for element 300 and parent 100 the slot holds 200.
                        c.A0 = c.A0 - c.V1;
                        c.A1 = c.A1 - c.T0;
                        // The +104 pointer is re-read before every store instead of being held in
                        // a register.
                        m.WriteU16(c.V0, (ushort)(c.A0 & 0xFFFF));
                        c.V0 = m.ReadU32(c.T2 + 104u);
                        c.V1 = unchecked((uint)(((int)c.T0) >> 16));
                        c.V0 = c.T1 + c.V0;
                        m.WriteU16(c.V0 + 2u, (ushort)(c.A1 & 0xFFFF));
                        c.V0 = m.ReadU32(c.T2 + 104u);
                        c.A2 = c.A2 - c.V1;
                        c.V0 = c.T1 + c.V0;
                        m.WriteU16(c.V0 + 4u, (ushort)(c.A2 & 0xFFFF));
                        // The parent index is read again and scaled by 80 to address the parent's
                        // entry, which is stored as this entry's +72 link.
                        c.V1 = m.ReadU32(c.T4);
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.T7 + c.V0;
                    }
                    else
                    {
                        // With no parent, the slot's first two shorts are zeroed, the third is
                        // left as it was, and the link comes from the record's +92 word.
                        c.V0 = m.ReadU32(c.T2 + 104u);
                        c.V0 = c.T1 + c.V0;
                        m.WriteU16(c.V0, (ushort)0);
                        c.V0 = m.ReadU32(c.T2 + 104u);
                        c.V0 = c.T1 + c.V0;
                        m.WriteU16(c.V0 + 2u, (ushort)0);
                        c.V1 = unchecked((uint)((short)m.ReadU16(c.T8 + 2u)));
                        c.V0 = c.V1 << 1;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S0;
                        c.V0 = m.ReadU32(c.V0 + 72u);
                    }
                    m.WriteU32(c.T3 + 72u, c.V0);
                    // The slot's three shorts are read back sign-extended into entry +24, +28 and
                    // +32, so values of 0x8000 and above become negative.
                    c.V0 = m.ReadU32(c.T2 + 104u);
                    c.V0 = c.T1 + c.V0;
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.V0)));
                    m.WriteU32(c.T3 + 24u, c.V0);
                    c.V0 = m.ReadU32(c.T2 + 104u);
                    c.T4 = c.T4 + 4u;
                    c.V0 = c.T1 + c.V0;
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.V0 + 2u)));
                    // The cursors advance by their strides: 12 bytes in the +100 table, 6 per
                    // slot, 4 per parent index and 80 per entry.
                    c.T6 = c.T6 + 12u;
                    m.WriteU32(c.T3 + 28u, c.V0);
                    c.V0 = m.ReadU32(c.T2 + 104u);
                    c.T5 = c.T5 + 1u;
                    c.V0 = c.T1 + c.V0;
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.V0 + 4u)));
                    c.T1 = c.T1 + 6u;
                    m.WriteU32(c.T3, 0u);
                    m.WriteU32(c.T3 + 32u, c.V0);
                    c.V0 = (uint)(((int)c.T5 < (int)c.T9) ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.T3 = c.T3 + 80u;
                } while (true);
                c.T3 = c.T3 + 80u;
            }
            // Restores the caller's S0 and releases the 8-byte frame.
            c.S0 = m.ReadU32(c.SP);
            c.SP = c.SP + 8u;
        }

        /// <summary>
        /// For element A2, stores A3 as the record's +104 array. It writes only the first short of
        /// slot A2, as the parent's +6 short (parent index read from A1[A2]) minus the element's
        /// own. It then sets entry A2's +24 word to that value sign-extended and clears its +0
        /// word.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800747D4(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147006508)); // 0x800747D4
            c.V0 = unchecked((uint)((short)m.ReadU16(c.A0 + 2u)));
            // Precomputes element strides: T1 = 6i for the slot, A0 = 12i for the +100 entry, T0
            // becomes 80i for the entry, and A1 = &A1[i].
            c.A0 = c.A2 << 1;
            c.A0 = c.A0 + c.A2;
            c.T1 = c.A0 << 1;
            c.T0 = c.A2 << 2;
            c.A1 = c.T0 + c.A1;
            c.A0 = c.A0 << 2;
            c.T0 = c.T0 + c.A2;
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = unchecked((uint)(-2146500608));
            c.V0 = c.V0 - 27504u; // 0x800E9490
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.V1 + 104u, c.A3);
            c.A1 = m.ReadU32(c.A1);
            c.A3 = c.T1 + c.A3;
            c.V0 = c.A1 << 1;
            c.V0 = c.V0 + c.A1;
            c.A1 = m.ReadU32(c.V1 + 100u);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.A0 = c.A0 + c.A1;
            // Both shorts are read unsigned and the difference is truncated: 0x0010 - 0x0030 =
            // 0xFFE0, which is read back below as -32.
            c.V0 = (uint)m.ReadU16(c.V0 + 6u);
            c.A0 = (uint)m.ReadU16(c.A0 + 6u);
            c.A1 = m.ReadU32(c.V1);
            c.V0 = c.V0 - c.A0;
            m.WriteU16(c.A3, (ushort)(c.V0 & 0xFFFF));
            c.V0 = m.ReadU32(c.V1 + 104u);
            c.T0 = c.T0 << 4;
            c.T1 = c.T1 + c.V0;
            c.V0 = unchecked((uint)((short)m.ReadU16(c.T1)));
            c.A1 = c.A1 + c.T0;
            m.WriteU32(c.A1, 0u);
            m.WriteU32(c.A1 + 24u, c.V0);
        }

        /// <summary>
        /// Sets all three shorts of slot A1 to A3 and the two stack arguments at SP+16 and SP+20,
        /// after storing A2 as the record's +104 array. It then copies them sign-extended into
        /// entry A1's +24, +28 and +32 words and clears entry +0. Values are cut to 16 bits, so
        /// 0x12345 reads back as 0x2345 and 0xFFFF as -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80074874(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147006348)); // 0x80074874
            c.T0 = c.A1 << 1;
            c.V0 = unchecked((uint)((short)m.ReadU16(c.A0 + 2u)));
            c.T0 = c.T0 + c.A1;
            c.A0 = c.V0 << 1;
            c.A0 = c.A0 + c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = unchecked((uint)(-2146500608));
            c.V0 = c.V0 - 27504u; // 0x800E9490
            c.A0 = c.A0 + c.V0;
            c.T1 = m.ReadU32(c.A0);
            c.T0 = c.T0 << 1;
            // The new array pointer is stored first because every later store and read goes
            // through the record's +104 field.
            m.WriteU32(c.A0 + 104u, c.A2);
            c.A2 = c.T0 + c.A2;
            m.WriteU16(c.A2, (ushort)(c.A3 & 0xFFFF));
            c.V0 = m.ReadU32(c.A0 + 104u);
            c.V1 = m.ReadU32(c.SP + 16u);
            c.V0 = c.T0 + c.V0;
            m.WriteU16(c.V0 + 2u, (ushort)(c.V1 & 0xFFFF));
            c.V0 = m.ReadU32(c.A0 + 104u);
            c.V1 = m.ReadU32(c.SP + 20u);
            c.V0 = c.T0 + c.V0;
            m.WriteU16(c.V0 + 4u, (ushort)(c.V1 & 0xFFFF));
            c.V0 = c.A1 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 4;
            c.V1 = m.ReadU32(c.A0 + 104u);
            c.T1 = c.T1 + c.V0;
            c.V1 = c.T0 + c.V1;
            c.V0 = unchecked((uint)((short)m.ReadU16(c.V1)));
            // V1 is entry+4, so the +20, +24 and +28 displacements land on entry +24, +28 and +32.
            c.V1 = c.T1 + 4u;
            m.WriteU32(c.V1 + 20u, c.V0);
            c.V0 = m.ReadU32(c.A0 + 104u);
            c.V0 = c.T0 + c.V0;
            c.V0 = unchecked((uint)((short)m.ReadU16(c.V0 + 2u)));
            m.WriteU32(c.V1 + 24u, c.V0);
            c.V0 = m.ReadU32(c.A0 + 104u);
            c.T0 = c.T0 + c.V0;
            c.V0 = unchecked((uint)((short)m.ReadU16(c.T0 + 4u)));
            m.WriteU32(c.V1 + 28u, c.V0);
            m.WriteU32(c.T1, 0u);
        }

        /// <summary>
        /// Copies the three raw 16-bit values of slot A1 from the record's +104 array into A2+8,
        /// A2+10 and A2+12. No sign extension is applied and the record is not changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80074938(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147006152)); // 0x80074938
            c.V0 = unchecked((uint)((short)m.ReadU16(c.A0 + 2u)));
            c.A0 = c.A1 << 1;
            c.A0 = c.A0 + c.A1;
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = unchecked((uint)(-2146500608));
            c.V0 = c.V0 - 27504u; // 0x800E9490
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 104u);
            c.A0 = c.A0 << 1;
            c.V0 = c.A0 + c.V0;
            c.V0 = (uint)m.ReadU16(c.V0);
            m.WriteU16(c.A2 + 8u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = m.ReadU32(c.V1 + 104u);
            c.V0 = c.A0 + c.V0;
            c.V0 = (uint)m.ReadU16(c.V0 + 2u);
            m.WriteU16(c.A2 + 10u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = m.ReadU32(c.V1 + 104u);
            c.A0 = c.A0 + c.V0;
            c.V0 = (uint)m.ReadU16(c.A0 + 4u);
            m.WriteU16(c.A2 + 12u, (ushort)(c.V0 & 0xFFFF));
        }

        /// <summary>
        /// Returns in V0 the sign-extended short at +8 of the first 12-byte entry in the record's
        /// +100 table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800749B4(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147006028)); // 0x800749B4
            c.V1 = unchecked((uint)((short)m.ReadU16(c.A0 + 2u)));
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = unchecked((uint)(-2146500608));
            c.V1 = c.V1 - 27504u; // 0x800E9490
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0 + 100u);
            c.V0 = unchecked((uint)((short)m.ReadU16(c.V0 + 8u)));
        }

        /// <summary>
        /// Performs only the parent-linking part of func_80074618 for elements 1 to A2-1. It sets
        /// each entry's +72 word to the parent's 80-byte entry, or to the record's +92 word when
        /// A1[i] is -1, and writes no offsets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800749F8(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147005960)); // 0x800749F8
            c.V1 = unchecked((uint)((short)m.ReadU16(c.A0 + 2u)));
            c.T0 = 1u;
            c.V0 = c.V1 << checked((int)(c.T0 & 31u));
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = unchecked((uint)(-2146500608));
            c.A3 = c.V1 - 27504u; // 0x800E9490
            c.V0 = c.V0 + c.A3;
            c.V1 = (uint)(((int)c.T0 < (int)c.A2) ? 1 : 0);
            c.T1 = m.ReadU32(c.V0);
            // With A2 of 0 or 1 it returns at once, leaving T3 at -1.
            if (c.V1 == 0)
            {
                c.T3 = 4294967295u;
                return;
            }
            c.T3 = 4294967295u;
            // T2 = table+20, so 172*index + T2 + 72 addresses the record's +92 word; A3 walks the
            // entries starting at entry 1.
            c.T2 = c.A3 + 20u;
            c.A3 = c.T1 + 80u;
            c.A1 = c.A1 + 4u;
            do
            {
                c.V1 = m.ReadU32(c.A1);
                if (c.V1 == c.T3)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.T1 + c.V0;
                    goto L0;
                }
                // For a -1 parent the record address is recomputed from the object's index on
                // every pass.
                c.V0 = unchecked((uint)((short)m.ReadU16(c.A0 + 2u)));
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.T2;
                c.V0 = m.ReadU32(c.V1 + 72u);
                L0:
                m.WriteU32(c.A3 + 72u, c.V0);
                c.A3 = c.A3 + 80u;
                c.T0 = c.T0 + 1u;
                c.V0 = (uint)(((int)c.T0 < (int)c.A2) ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A1 = c.A1 + 4u;
            } while (true);
            c.A1 = c.A1 + 4u;
        }

        /// <summary>
        /// A0 is the record itself. For each element i from 0 while i &lt; the count at record+4,
        /// it calls func_80083038 with the i-th 12-byte entry of the +100 table and entry i's +4
        /// field. It then copies that 12-byte entry's shorts at +0, +2 and +4 sign-extended into
        /// +32, +36 and +40 of element i in the +16 array. It copies the shorts at +6, +8 and +10
        /// into +24, +28 and +32 of entry i in the +0 array. A count of zero or less does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80074AB4(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147005772)); // 0x80074AB4
            // A 48-byte frame saves RA and S0 to S6, which hold the loop cursors across the call.
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 40u, c.S6);
            c.S6 = c.A0;
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.S4 = m.ReadU32(c.S6);
            c.S3 = m.ReadU32(c.S6 + 100u);
            c.V0 = m.ReadU32(c.S6 + 4u);
            c.V1 = m.ReadU32(c.S6 + 16u);
            if ((int)c.V0 <= 0)
            {
                c.S5 = 0u;
            }
            else
            {
                c.S5 = 0u;
                // Cursors point past their first field so that negative displacements reach
                // earlier ones: S2 at +16 entry +40, S0 at 12-byte entry +10, S1 at entry +32.
                c.S2 = c.V1 + 40u;
                c.S0 = c.S3 + 10u;
                c.S1 = c.S4 + 32u;
                do
                {
                    c.A0 = c.S3;
                    c.A1 = c.S4 + 4u;
                    c.RA = unchecked((uint)-2147005684);
                    func_80083038(c, m);
                    // These copies come after func_80083038 returns, so they see anything the call
                    // wrote to the 12-byte entry.
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.S3)));
                    m.WriteU32(c.S2 - 8u, c.V0);
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.S0 - 8u)));
                    c.S4 = c.S4 + 80u;
                    m.WriteU32(c.S2 - 4u, c.V0);
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.S0 - 6u)));
                    c.S3 = c.S3 + 12u;
                    m.WriteU32(c.S2, c.V0);
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.S0 - 4u)));
                    c.S5 = c.S5 + 1u;
                    m.WriteU32(c.S1 - 8u, c.V0);
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.S0 - 2u)));
                    c.S2 = c.S2 + 80u;
                    m.WriteU32(c.S1 - 4u, c.V0);
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.S0)));
                    c.S0 = c.S0 + 12u;
                    m.WriteU32(c.S1, c.V0);
                    // The count is re-read from record+4 after each call rather than cached.
                    c.V0 = m.ReadU32(c.S6 + 4u);
                    c.V0 = (uint)(((int)c.S5 < (int)c.V0) ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S1 = c.S1 + 80u;
                } while (true);
                c.S1 = c.S1 + 80u;
            }
            c.RA = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// Selects frame A0 from the data block of the 16-byte entry A1 in the table at 0x800F4C78
        /// and applies it to every element of record A2. Each element mapped through record+108
        /// gets its three shorts adjusted, passed to func_80083038 and written into the +16 and +0
        /// entry arrays. Elements mapped to -1 take their values from the record's +104 slots
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80074B90(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147005552)); // 0x80074B90
            c.SP = c.SP - 72u;
            c.V0 = unchecked((uint)(-2146500608));
            c.V0 = c.V0 + 19576u; // 0x800F4C78
            // The entry's +12 word points just past a short n, read at -2, which sets the frame
            // size.
            c.A1 = c.A1 << 4;
            c.A1 = c.A1 + c.V0;
            c.V0 = c.A0 << 1;
            m.WriteU32(c.SP + 68u, c.RA);
            m.WriteU32(c.SP + 64u, c.FP);
            m.WriteU32(c.SP + 60u, c.S7);
            m.WriteU32(c.SP + 56u, c.S6);
            m.WriteU32(c.SP + 52u, c.S5);
            m.WriteU32(c.SP + 48u, c.S4);
            m.WriteU32(c.SP + 44u, c.S3);
            m.WriteU32(c.SP + 40u, c.S2);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            c.S7 = m.ReadU32(c.A1 + 12u);
            // A frame is 6*n halfwords and data starts 2 bytes past the pointer; for A0 = 2 and n
            // = 10, LO = 120 and S7 = pointer + 242.
            c.V0 = c.V0 + c.A0;
            c.V1 = unchecked((uint)((short)m.ReadU16(c.S7 - 2u)));
            c.V0 = c.V0 << 1;
            // The signed 64-bit product is split into HI and LO as on the CPU; only LO is used.
            long a = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.FP = c.A2;
            c.S5 = m.ReadU32(c.FP);
            c.S6 = m.ReadU32(c.FP + 104u);
            c.S7 = c.S7 + 2u;
            c.A3 = c.LO;
            c.V0 = c.A3 << 1;
            // The record's +136 word is kept at SP+24, and its bit 30 is kept at SP+28 once the
            // loop is entered.
            c.A3 = m.ReadU32(c.FP + 136u);
            c.S7 = c.S7 + c.V0;
            m.WriteU32(c.SP + 24u, c.A3);
            c.V0 = m.ReadU32(c.FP + 4u);
            c.V1 = m.ReadU32(c.FP + 16u);
            if ((int)c.V0 <= 0)
            {
                c.S3 = 0u;
            }
            else
            {
                c.S3 = 0u;
                c.V0 = 1073741824u;
                c.V0 = c.A3 & c.V0;
                m.WriteU32(c.SP + 28u, c.V0);
                // S2 walks the +16 array at entry +40, S1 the 80-byte entries at +32, S6 and S4
                // the start and +4 of each +104 slot, and S5 each entry.
                c.S2 = c.V1 + 40u;
                c.S1 = c.S5 + 32u;
                c.S4 = c.S6 + 4u;
                do
                {
                    // record+108 holds one int per element giving its place in the frame; -1
                    // selects the slot path instead.
                    c.V1 = c.S3 << 2;
                    c.V0 = m.ReadU32(c.FP + 108u);
                    c.V1 = c.V1 + c.V0;
                    c.V1 = m.ReadU32(c.V1);
                    c.V0 = 4294967295u;
                    if (c.V1 != c.V0)
                    {
                        c.A1 = c.S5 + 4u;
                    }
                    else
                    {
                        // Unmapped elements copy the +104 slot's three shorts sign-extended into
                        // entry +24, +28 and +32, then skip the call and the clearing of entry +0.
                        c.A1 = c.S5 + 4u;
                        c.V0 = unchecked((uint)((short)m.ReadU16(c.S6)));
                        m.WriteU32(c.S1 - 8u, c.V0);
                        c.V0 = unchecked((uint)((short)m.ReadU16(c.S4 - 2u)));
                        m.WriteU32(c.S1 - 4u, c.V0);
                        c.V0 = unchecked((uint)((short)m.ReadU16(c.S4)));
                        m.WriteU32(c.S1, c.V0);
                        goto L1;
                    }
                    // A positive index k is scaled by 6 halfwords (12 bytes per element), so k = 3
                    // reads 36 bytes into the frame; zero stays at the frame start.
                    if ((int)c.V1 <= 0)
                    {
                        c.V0 = c.V1 << 2;
                    }
                    else
                    {
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V1 = c.V1 + c.V0;
                    }
                    c.V0 = c.V1 << 1;
                    c.S0 = c.V0 + c.S7;
                    // The first three halfwords are staged at SP+16 to SP+21 because func_80083038
                    // receives them through A0 = SP+16.
                    c.V1 = (uint)m.ReadU16(c.S0);
                    m.WriteU16(c.SP + 16u, (ushort)(c.V1 & 0xFFFF));
                    c.V0 = (uint)m.ReadU16(c.S0 + 2u);
                    m.WriteU16(c.SP + 18u, (ushort)(c.V0 & 0xFFFF));
                    c.V0 = (uint)m.ReadU16(c.S0 + 4u);
                    c.V1 = c.V1 & 32768u;
                    // Bit 15 of the first halfword is a flag: it zeroes entry +72 and is then
                    // cleared from the value.
                    if (c.V1 == 0)
                    {
                        m.WriteU16(c.SP + 20u, (ushort)(c.V0 & 0xFFFF));
                    }
                    else
                    {
                        m.WriteU16(c.SP + 20u, (ushort)(c.V0 & 0xFFFF));
                        m.WriteU32(c.S1 + 40u, 0u);
                        c.V0 = (uint)m.ReadU16(c.SP + 16u);
                        c.V0 = c.V0 & 32767u;
                        m.WriteU16(c.SP + 16u, (ushort)(c.V0 & 0xFFFF));
                    }
                    c.V0 = (uint)m.ReadU16(c.SP + 16u);
                    // The first value is lowered by 4096, so 0x9800 becomes 0x1800 after the flag
                    // is removed and then 0x0800. It is stored shifted left 16 into +16 array
                    // entry +32, here as 0x08000000.
                    c.V0 = c.V0 - 4096u;
                    m.WriteU16(c.SP + 16u, (ushort)(c.V0 & 0xFFFF));
                    c.V0 = c.V0 << 16;
                    m.WriteU32(c.S2 - 8u, c.V0);
                    // The second and third values are sign-extended and shifted left 16 into +36
                    // and +40.
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.SP + 18u)));
                    c.V0 = c.V0 << 16;
                    m.WriteU32(c.S2 - 4u, c.V0);
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.SP + 20u)));
                    c.A0 = c.SP + 16u;
                    c.V0 = c.V0 << 16;
                    m.WriteU32(c.S2, c.V0);
                    c.RA = unchecked((uint)-2147005180);
                    func_80083038(c, m);
                    // Element 0 skips the writes from the frame's last three halfwords when
                    // record+136 is nonzero, but still clears entry +0.
                    if (c.S3 == 0)
                    {
                        c.A3 = m.ReadU32(c.SP + 24u);
                        if (c.A3 != 0)
                        {
                            goto L0;
                        }
                    }
                    // Entry +28 always takes the halfword at +8; entry +24 and +32 take those at
                    // +6 and +10 only when bit 30 of record+136 is clear.
                    c.V0 = unchecked((uint)((short)m.ReadU16(c.S0 + 8u)));
                    m.WriteU32(c.S1 - 4u, c.V0);
                    c.A3 = m.ReadU32(c.SP + 28u);
                    if (c.A3 == 0)
                    {
                        c.V0 = unchecked((uint)((short)m.ReadU16(c.S0 + 6u)));
                        m.WriteU32(c.S1 - 8u, c.V0);
                        c.V0 = unchecked((uint)((short)m.ReadU16(c.S0 + 10u)));
                        m.WriteU32(c.S1, c.V0);
                    }
                    L0:
                    m.WriteU32(c.S5, 0u);
                    L1:
                    c.S3 = c.S3 + 1u;
                    c.S4 = c.S4 + 6u;
                    c.S6 = c.S6 + 6u;
                    c.S1 = c.S1 + 80u;
                    c.S5 = c.S5 + 80u;
                    c.V0 = m.ReadU32(c.FP + 4u);
                    c.V0 = (uint)(((int)c.S3 < (int)c.V0) ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S2 = c.S2 + 80u;
                } while (true);
                c.S2 = c.S2 + 80u;
            }
            // Restores RA, FP and S0 to S7 and releases the 72-byte frame.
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
    }
}
