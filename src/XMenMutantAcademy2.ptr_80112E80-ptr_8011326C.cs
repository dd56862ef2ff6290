/*
 * Four routines each take an object pointer in A0 and run one step of an update driven by the
 * halfword at +1518. Each writes 0xFFFF to the object's first halfword and 1 to byte +1517. It
 * then calls func_8007FB10 with a 1620-byte record and a word from an 80-byte table, both chosen
 * by the signed index at +1522, plus a stack buffer whose halfwords are copied into the object
 * afterwards. Each stores a value derived from +1518 into the three bytes at +1217, +1273 and
 * +1329, which lie 56 bytes apart. On a per-routine limit, or a failed record check in two
 * routines, it zeroes +1518 and calls func_800573E8 with the signed halfword at +1520.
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
        /// Refreshes the object from the record at index +1522, writes +1518 plus 2 into the byte
        /// fields, and resets once +1518 is 7 or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112E80(CpuContext c, IMemory m)
        {
            // The constant passed to CallRing.Enter equals the hex address in the method's name.
            CallRing.Enter(2148609664u);
            c.SP -= 104u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 96u, c.RA);
            m.WriteU32(c.SP + 92u, c.S1);
            // V0 keeps the +1518 value only for the zero test; both branches then overwrite it.
            c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
            c.S1 = (uint)(short)(m.ReadU16(c.S0 + 1522u));
            if (c.V0 != 0u)
            {
                c.V0 = c.S1 << 3;
            }
            else
            {
                // Only when +1518 is zero is func_800566F8 called, with the object still in A0 and
                // A1 = 0. S1 is callee-saved, so the index survives the call and V0 is rebuilt
                // from it.
                c.V0 = c.S1 << 3;
                c.A1 = 0u;
                c.RA = 2148609708u;
                func_800566F8(c, m);
                c.V0 = c.S1 << 3;
            }

            // The shift-and-subtract chain computes index * 1620 without a multiply: 8i - i = 7i,
            // times 4 is 28i, minus i is 27i, then 27i * 16 - 27i = 405i, times 4 is 1620i. Index
            // 2 gives 3240.
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            // A1 points at a stack buffer from SP+24. The halfwords the call leaves at SP+32,
            // SP+34 and SP+36 are read back below.
            c.A1 = c.SP + 24u;
            c.V0 = uint.MaxValue;
            m.WriteU16(c.S0, unchecked((ushort)(c.V0)));
            c.V0 = 1u;
            m.WriteU8(c.S0 + 1517u, unchecked((byte)(c.V0)));
            // 4294967226 is -70 as a signed word. It goes to SP+16 as the fifth argument under the
            // MIPS convention, and SP+20 gets zero as the sixth.
            c.V0 = 4294967226u;
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            m.WriteU32(c.SP + 16u, c.V0);
            // Index * 5 * 16 = index * 80 selects an entry in a second table, and that entry's
            // word at offset 56 becomes A2. Index 2 reads base + 160 + 56.
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A3 = 0u;
            c.RA = 2148609816u;
            func_8007FB10(c, m);
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            m.WriteU16(c.S0 + 1492u, unchecked((ushort)(c.V0)));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            m.WriteU16(c.S0 + 1494u, unchecked((ushort)(c.V0)));
            // +1518 is reread after the call. The value plus 2 is truncated to a byte, so 4 stores
            // 6 and 300 stores 46.
            c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
            c.A0 = (uint)(m.ReadU16(c.SP + 36u));
            c.V1 = c.V0;
            c.V0 = c.V0 + 2u;
            // The limit test uses the value before the +2, so values 0 through 6 leave +1518
            // untouched.
            c.V1 = (uint)((c.V1 < 7u) ? 1 : 0);
            m.WriteU8(c.S0 + 1217u, unchecked((byte)(c.V0)));
            m.WriteU8(c.S0 + 1273u, unchecked((byte)(c.V0)));
            m.WriteU8(c.S0 + 1329u, unchecked((byte)(c.V0)));
            if (c.V1 != 0u)
            {
                m.WriteU16(c.S0 + 1496u, unchecked((ushort)(c.A0)));
            }
            else
            {
                // At 7 or more, +1518 is zeroed and func_800573E8 gets the sign-extended halfword
                // at +1520 in A0.
                m.WriteU16(c.S0 + 1496u, unchecked((ushort)(c.A0)));
                c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1520u));
                m.WriteU16(c.S0 + 1518u, (ushort)0);
                c.RA = 2148609892u;
                func_800573E8(c, m);
            }

            // Restores the callee-saved registers and RA from the slots they were saved to, then
            // releases the 104-byte frame.
            c.RA = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
        }

        /// <summary>
        /// Same call setup as above. It then sets the flags at +1257, +1313 and +1369, writes +1518
        /// minus 3 into the byte fields, and lets +1518 stay below 12 without a reset only while
        /// the index's record still matches +1532.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112F78(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148609912u);
            c.SP -= 104u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            c.V0 = uint.MaxValue;
            m.WriteU32(c.SP + 92u, c.S1);
            // S1 holds the constant 1, which is stored to +1517 and to the flags. Being
            // callee-saved, it survives func_8007FB10.
            c.S1 = 1u;
            m.WriteU32(c.SP + 96u, c.RA);
            m.WriteU16(c.S0, unchecked((ushort)(c.V0)));
            c.V0 = 4294967226u;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852u;
            c.A1 = (uint)(short)(m.ReadU16(c.S0 + 1522u));
            c.A3 = 0u;
            m.WriteU8(c.S0 + 1517u, unchecked((byte)(c.S1)));
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            c.V0 = c.A1 << 3;
            c.V0 = c.V0 - c.A1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.A1 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A1 = c.SP + 24u;
            c.RA = 2148610044u;
            func_8007FB10(c, m);
            c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
            // The three flag bytes are 1 only for +1518 values 0 to 3 and 0 otherwise.
            c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
            if (c.V0 != 0u)
            {
                m.WriteU8(c.S0 + 1257u, unchecked((byte)(c.S1)));
                m.WriteU8(c.S0 + 1313u, unchecked((byte)(c.S1)));
                m.WriteU8(c.S0 + 1369u, unchecked((byte)(c.S1)));
            }
            else
            {
                m.WriteU8(c.S0 + 1257u, (byte)0);
                m.WriteU8(c.S0 + 1313u, (byte)0);
                m.WriteU8(c.S0 + 1369u, (byte)0);
            }

            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            m.WriteU16(c.S0 + 1492u, unchecked((ushort)(c.V0)));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            m.WriteU16(c.S0 + 1494u, unchecked((ushort)(c.V0)));
            // Only the byte at +1518 feeds the byte fields, so the stored result wraps at 8 bits:
            // 1 gives 254 and 10 gives 7.
            c.V0 = (uint)(m.ReadU8(c.S0 + 1518u));
            c.A0 = (uint)(m.ReadU16(c.SP + 36u));
            c.V1 = c.V0;
            c.V0 = c.V0 - 3u;
            m.WriteU8(c.S0 + 1217u, unchecked((byte)(c.V0)));
            c.V0 = (uint)(m.ReadU8(c.S0 + 1518u));
            c.V1 = c.V1 - 3u;
            m.WriteU8(c.S0 + 1273u, unchecked((byte)(c.V1)));
            c.V1 = (uint)(m.ReadU16(c.S0 + 1518u));
            m.WriteU16(c.S0 + 1496u, unchecked((ushort)(c.A0)));
            c.V0 = c.V0 - 3u;
            // The limit uses the full halfword, so a value of 12 or more always resets.
            c.V1 = (uint)((c.V1 < 12u) ? 1 : 0);
            bool skipReset = false;
            if (c.V1 == 0u)
            {
                m.WriteU8(c.S0 + 1329u, unchecked((byte)(c.V0)));
            }
            else
            {
                m.WriteU8(c.S0 + 1329u, unchecked((byte)(c.V0)));
                // 11472 is 9852 + 1620, so base - 11472 + (index + 1) * 1620 addresses the same
                // record passed to func_8007FB10. Index 0 gives base - 9852.
                c.A0 = 2148204544u;
                c.V1 = (uint)(short)(m.ReadU16(c.S0 + 1522u));
                c.A0 = c.A0 - 11472u;
                c.V1 = c.V1 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A0;
                c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1532u));
                c.V0 = m.ReadU32(c.V1 + 52u);
                // The reset is skipped only when that record's word at +52 equals the
                // sign-extended halfword at +1532.
                skipReset = c.A0 == c.V0;
            }

            if (!skipReset)
            {
                // The reset path zeroes +1518 and passes +1520 to func_800573E8.
                c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1520u));
                m.WriteU16(c.S0 + 1518u, (ushort)0);
                c.RA = 2148610252u;
                func_800573E8(c, m);
            }

            c.RA = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
        }

        /// <summary>
        /// This variant also sets byte +1568 and calls func_80072B14 after func_8007FB10. It stores
        /// the three buffer halfwords sign-extended as words at +1556, +1560 and +1564, instead of
        /// as halfwords at +1492 to +1496.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801130E0(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148610272u);
            c.SP -= 104u;
            m.WriteU32(c.SP + 92u, c.S1);
            c.S1 = c.A0;
            c.A1 = c.SP + 24u;
            c.V0 = uint.MaxValue;
            m.WriteU32(c.SP + 100u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 88u, c.S0);
            m.WriteU16(c.S1, unchecked((ushort)(c.V0)));
            c.V0 = 1u;
            m.WriteU8(c.S1 + 1517u, unchecked((byte)(c.V0)));
            m.WriteU8(c.S1 + 1568u, unchecked((byte)(c.V0)));
            c.V0 = 4294967226u;
            // S0 (the 80-byte table base) and S2 (the 1620-byte table base) are callee-saved, so
            // both stay valid after func_8007FB10 and are reused for the second call.
            c.S0 = 2148335616u;
            c.S0 = c.S0 + 25072u;
            c.V1 = (uint)(short)(m.ReadU16(c.S1 + 1522u));
            c.A3 = 0u;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = 2148204544u;
            c.S2 = c.V0 - 9852u;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.S0;
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A0 = c.A0 + c.S2;
            c.RA = 2148610412u;
            func_8007FB10(c, m);
            // The index is reread from +1522 and both addresses are recomputed. func_80072B14
            // therefore receives the same record and table word as func_8007FB10, with A1 = object
            // + 1536.
            c.V1 = (uint)(short)(m.ReadU16(c.S1 + 1522u));
            c.A1 = c.S1 + 1536u;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.S0;
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S2;
            c.RA = 2148610476u;
            func_80072B14(c, m);
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 32u));
            // The byte fields get the byte at +1518 unchanged, with no offset.
            c.A1 = (uint)(m.ReadU8(c.S1 + 1518u));
            m.WriteU32(c.S1 + 1556u, c.V0);
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V1 = c.A1;
            m.WriteU32(c.S1 + 1560u, c.V0);
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.V0 = (uint)(m.ReadU16(c.S1 + 1518u));
            c.A0 = c.V1;
            m.WriteU8(c.S1 + 1217u, unchecked((byte)(c.A1)));
            m.WriteU8(c.S1 + 1273u, unchecked((byte)(c.V1)));
            m.WriteU8(c.S1 + 1329u, unchecked((byte)(c.A0)));
            // A +1518 value of 8 or more always resets. Below 8, the reset is avoided only if the
            // record's +52 word equals +1532 and its +68 word is zero.
            c.V0 = (uint)((c.V0 < 8u) ? 1 : 0);
            bool skipReset = false;
            if (c.V0 == 0u)
            {
                m.WriteU32(c.S1 + 1564u, c.A2);
            }
            else
            {
                m.WriteU32(c.S1 + 1564u, c.A2);
                c.V1 = (uint)(short)(m.ReadU16(c.S1 + 1522u));
                // S2 - 1620 + (index + 1) * 1620 equals S2 + index * 1620, the same record used
                // above.
                c.A0 = c.S2 - 1620u;
                c.V1 = c.V1 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V1 = (uint)(short)(m.ReadU16(c.S1 + 1532u));
                c.V0 = m.ReadU32(c.A0 + 52u);
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.A0 + 68u);
                    skipReset = c.V0 == 0u;
                }
            }

            if (!skipReset)
            {
                // Besides zeroing +1518, this path sets the three flags at +1257, +1313 and +1369
                // to 1 before calling func_800573E8 with +1520.
                c.A0 = (uint)(short)(m.ReadU16(c.S1 + 1520u));
                c.V0 = 1u;
                m.WriteU16(c.S1 + 1518u, (ushort)0);
                m.WriteU8(c.S1 + 1257u, unchecked((byte)(c.V0)));
                m.WriteU8(c.S1 + 1313u, unchecked((byte)(c.V0)));
                m.WriteU8(c.S1 + 1369u, unchecked((byte)(c.V0)));
                c.RA = 2148610644u;
                func_800573E8(c, m);
            }

            c.RA = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
        }

        /// <summary>
        /// Only S0 and RA are saved, in a 96-byte frame. The byte fields cycle with +1518, and the
        /// reset fires at 21.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8011326C(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148610668u);
            c.SP -= 96u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            c.V0 = uint.MaxValue;
            m.WriteU32(c.SP + 92u, c.RA);
            m.WriteU16(c.S0, unchecked((ushort)(c.V0)));
            c.V0 = 1u;
            m.WriteU8(c.S0 + 1517u, unchecked((byte)(c.V0)));
            c.V0 = 4294967226u;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852u;
            c.A1 = (uint)(short)(m.ReadU16(c.S0 + 1522u));
            c.A3 = 0u;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            c.V0 = c.A1 << 3;
            c.V0 = c.V0 - c.A1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.A1 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A1 = c.SP + 24u;
            c.RA = 2148610796u;
            func_8007FB10(c, m);
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            m.WriteU16(c.S0 + 1492u, unchecked((ushort)(c.V0)));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            m.WriteU16(c.S0 + 1494u, unchecked((ushort)(c.V0)));
            c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
            c.V1 = (uint)(m.ReadU16(c.SP + 36u));
            // Values 0 and 1 are stored as they are. From 2 upward, the byte is (+1518 mod 5) + 2.
            c.V0 = (uint)((c.V0 < 2u) ? 1 : 0);
            if (c.V0 == 0u)
            {
                m.WriteU16(c.S0 + 1496u, unchecked((ushort)(c.V1)));
                c.V1 = (uint)(m.ReadU16(c.S0 + 1518u));
                // 3435921408 | 52429 forms 0xCCCCCCCD. The high word of the product shifted right
                // by 2 is the value divided by 5, and subtracting five times that leaves the
                // remainder. For 13, the quotient is 2 and the remainder 3, stored as 5.
                c.V0 = 3435921408u;
                c.V0 = c.V0 | 52429u;
                ulong multTemp4 = (ulong)((ulong)c.V1 * (ulong)c.V0);
                c.LO = (uint)multTemp4;
                c.HI = (uint)(multTemp4 >> 32);
                c.T0 = c.HI;
                c.A0 = c.T0 >> 2;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 & 65535u;
                c.V1 = c.V1 + 2u;
                m.WriteU8(c.S0 + 1217u, unchecked((byte)(c.V1)));
            }
            else
            {
                m.WriteU16(c.S0 + 1496u, unchecked((ushort)(c.V1)));
                c.V1 = (uint)(m.ReadU16(c.S0 + 1518u));
                m.WriteU8(c.S0 + 1217u, unchecked((byte)(c.V1)));
            }

            // Both branches leave the stored value in V1, so +1273 and +1329 receive the same byte
            // as +1217.
            m.WriteU8(c.S0 + 1273u, unchecked((byte)(c.V1)));
            m.WriteU8(c.S0 + 1329u, unchecked((byte)(c.V1)));
            c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
            // The routine resets once +1518 is 21 or more, with no record check.
            c.V0 = (uint)((c.V0 < 21u) ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1520u));
                m.WriteU16(c.S0 + 1518u, (ushort)0);
                c.RA = 2148610940u;
                func_800573E8(c, m);
            }

            c.RA = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 96u;
        }
    }
}
