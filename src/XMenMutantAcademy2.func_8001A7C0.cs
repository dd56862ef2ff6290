/*
 * Handles one interaction between two 1620-byte records in a table whose first record sits at
 * 0x800B0000 − 9852. The "A0 record" is the record for the index in A0, addressed through S2 with
 * its index in S6. The "A2 record" is the record for the index in A2, addressed through S1 with
 * its index in S4. The method copies and clears fields on both, then returns 1 early when their
 * halfwords at offset 1380 form one of the pairs (3,2), (2,1) or (1,3). Otherwise it runs checks
 * against both records, several globals and a table of 4-byte pointers at 0x800C0000 + 25280,
 * calling other methods of this class to update the records. Every exit passes L_8001AC3C, leaving
 * V0 = 1 on most paths and 0 on two; S1, S2, S4, S6 and S7 are read again after calls without
 * being reloaded.
 */
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8001A7C0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001A7C0u);
            // Moves SP down by 72 and stores S0–S7, FP and RA at SP+32..SP+68. L_8001AC3C reads
            // them back and adds the 72 again, so every path must leave through that label.
            c.SP =  (uint)(int)((c.SP) - 72);
            m.WriteU32(c.SP + 56, c.S6);
            c.S6 =  (uint)(int)c.A0;
            // Multiplies the A0 index by 1620 using shifts and subtracts: 8x − x = 7x, ×4 = 28x,
            // −x = 27x, then 16·27x − 27x = 405x, ×4 = 1620x. For index 2 this yields 3240.
            c.V0 =  (uint)(int)(c.S6 << 3);
            c.V0 =  (uint)(int)(c.V0 - c.S6);
            c.V0 =  (uint)(int)(c.V0 << 2);
            c.V0 =  (uint)(int)(c.V0 - c.S6);
            c.V1 =  (uint)(int)(c.V0 << 4);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V1 =  (uint)(int)(c.V1 << 2);
            c.V0 = 0x800B0000u;
            // A0 now holds the table base. S2 becomes base + 1620·S6, the A0 record.
            c.A0 = (uint)(int)(c.V0 - 9852);
            m.WriteU32(c.SP + 40, c.S2);
            c.S2 =  (uint)(int)(c.V1 + c.A0);
            m.WriteU32(c.SP + 68, c.RA);
            m.WriteU32(c.SP + 64, c.FP);
            m.WriteU32(c.SP + 60, c.S7);
            m.WriteU32(c.SP + 52, c.S5);
            m.WriteU32(c.SP + 48, c.S4);
            m.WriteU32(c.SP + 44, c.S3);
            m.WriteU32(c.SP + 36, c.S1);
            m.WriteU32(c.SP + 32, c.S0);
            // Stores the incoming A3 at SP+84, twelve bytes above the 72-byte block. It is read
            // back from there as an argument to func_8001A2C8, func_80023F28, func_80018660 and
            // func_80045A70, and as the column index into the 80-byte rows at 0x800D0000 + 25072.
            m.WriteU32(c.SP + 84, c.A3);
            // Copies word 144 of the A0 record into its word 152. The A2 record gets the same copy
            // a few steps later.
            c.V0 = m.ReadU32(c.S2 + 144);
            c.S4 =  (uint)(int)c.A2;
            m.WriteU32(c.S2 + 152, c.V0);
            // Applies the same ×1620 expansion to the A2 index in S4, so S1 becomes base +
            // 1620·S4. When both indices are equal, S1 and S2 address the same record.
            c.V0 =  (uint)(int)(c.S4 << 3);
            c.V0 =  (uint)(int)(c.V0 - c.S4);
            c.V0 =  (uint)(int)(c.V0 << 2);
            c.V0 =  (uint)(int)(c.V0 - c.S4);
            c.V1 =  (uint)(int)(c.V0 << 4);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V1 =  (uint)(int)(c.V1 << 2);
            c.S1 =  (uint)(int)(c.V1 + c.A0);
            c.V0 = m.ReadU32(c.S1 + 144);
            // Clears halfword 1372 of the A2 record and mirrors its word 144 into 152. This
            // happens before later steps rewrite 144: L_8001AFBC sets it to 16, and the step
            // before func_80023F28(…, 6) sets it to 0.
            m.WriteU16(c.S1 + 1372, (ushort)0);
            m.WriteU32(c.S1 + 152, c.V0);
            // Resets byte 1416 of the A0 record to 0 when it holds 2. Any other value is left
            // unchanged.
            c.V0 = (uint)m.ReadU8(c.S2 + 1416);
            c.A2 = 2u;
            if (c.V0 == c.A2) 
            {
                m.WriteU8(c.S2 + 1416, (byte)0);
            }
            // Cross-links the pair. The A0 record stores the other index in halfword 1112, zero in
            // 1110, and the A2 record's halfword 1052 in 1114. The A2 record stores S6 in 1116 and
            // the A0 record's halfword at offset 52 in 1120.
            m.WriteU16(c.S2 + 1112, (ushort)c.S4);
            c.V0 = (uint)m.ReadU16(c.S1 + 1052);
            m.WriteU16(c.S2 + 1110, (ushort)0);
            m.WriteU16(c.S2 + 1114, (ushort)c.V0);
            // Zeroes halfwords 1572, 1392, 374 and 1118 of the A2 record.
            m.WriteU16(c.S1 + 1572, (ushort)0);
            m.WriteU16(c.S1 + 1392, (ushort)0);
            m.WriteU16(c.S1 + 374, (ushort)0);
            m.WriteU16(c.S1 + 1118, (ushort)0);
            m.WriteU16(c.S1 + 1116, (ushort)c.S6);
            c.V0 = (uint)m.ReadU16(c.S2 + 52);
            // Sets A1 to base − 1620, one record before the first. Indexing it with (index +
            // 1)·1620 reaches the same record as base + index·1620, so the reads of offset 1380
            // below hit S2 or S1. Example: index 0 gives base − 1620 + 1620 = base.
            c.A1 = (uint)(int)(c.A0 - 1620);
            m.WriteU16(c.S1 + 1120, (ushort)c.V0);
            c.V0 = c.S6 + 1u;
            c.V1 =  (uint)(int)(c.V0 << 3);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V1 =  (uint)(int)(c.V1 << 2);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V0 =  (uint)(int)(c.V1 << 4);
            c.V0 =  (uint)(int)(c.V0 - c.V1);
            c.V0 =  (uint)(int)(c.V0 << 2);
            c.V0 =  (uint)(int)(c.V0 + c.A1);
            // A0 keeps the sign-extended halfword 1380 of the A0 record for the three pair
            // comparisons below. A3 holds the constant 3 and A2 the constant 2.
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 1380);
            c.A3 = 3u;
            // Jumps to L_8001A93C when the A0 record's 1380 is 3 and the A2 record's 1380 is 2.
            if (c.A0 != c.A3) 
            {
                c.V0 = c.S4 + 1u;
            } 
            else 
            {
                c.V0 = c.S4 + 1u;
                c.V1 =  (uint)(int)(c.V0 << ((int)c.A3 & 31));
                c.V1 =  (uint)(int)(c.V1 - c.V0);
                c.V1 =  (uint)(int)(c.V1 << 2);
                c.V1 =  (uint)(int)(c.V1 - c.V0);
                c.V0 =  (uint)(int)(c.V1 << 4);
                c.V0 =  (uint)(int)(c.V0 - c.V1);
                c.V0 =  (uint)(int)(c.V0 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.A1);
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 1380);
                if (c.V0 == c.A2) 
                    goto L_8001A93C;
            }
            // The second pair, A0 record 2 against A2 record 1, also jumps to L_8001A93C. Both
            // arms leave V0 = 1, which the next test uses both as the constant 1 and as the +1 in
            // the index.
            if (c.A0 != c.A2) 
            {
                c.V0 = 1u;
            } 
            else 
            {
                c.V0 = 1u;
                c.V0 = c.S4 + 1u;
                c.V1 =  (uint)(int)(c.V0 << 3);
                c.V1 =  (uint)(int)(c.V1 - c.V0);
                c.V1 =  (uint)(int)(c.V1 << 2);
                c.V1 =  (uint)(int)(c.V1 - c.V0);
                c.V0 =  (uint)(int)(c.V1 << 4);
                c.V0 =  (uint)(int)(c.V0 - c.V1);
                c.V0 =  (uint)(int)(c.V0 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.A1);
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 1380);
                c.V0 = 1u;
                if (c.V1 == c.V0) 
                    goto L_8001A93C;
            }
            // The third pair is A0 record 1 against A2 record 3. Any other combination, including
            // equal values, reaches L_8001A94C, with A0 reset to 0x800B0000 for the base
            // computation done there.
            if (c.A0 != c.V0) 
            {
                c.A0 = 0x800B0000u;
                goto L_8001A94C;
            }
            c.A0 = 0x800B0000u;
            c.V0 = c.S4 + c.V0;
            c.V1 =  (uint)(int)(c.V0 << 3);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V1 =  (uint)(int)(c.V1 << 2);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V0 =  (uint)(int)(c.V1 << 4);
            c.V0 =  (uint)(int)(c.V0 - c.V1);
            c.V0 =  (uint)(int)(c.V0 << 2);
            c.V0 =  (uint)(int)(c.V0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 1380);
            if (c.V0 != c.A3) 
                goto L_8001A94C;
            L_8001A93C:
            c.A0 = 0x800B0000u;
            // Rebuilds base − 1620 and steps with S6 + 1, so the byte written is offset 1443 of
            // the A0 record. It is set to 1, and the method returns 1 through L_8001A948.
            c.A0 = (uint)(int)(c.A0 - 11472);
            c.V1 = c.S6 + 1u;
            c.V0 =  (uint)(int)(c.V1 << 3);
            c.V0 =  (uint)(int)(c.V0 - c.V1);
            c.V0 =  (uint)(int)(c.V0 << 2);
            c.V0 =  (uint)(int)(c.V0 - c.V1);
            c.V1 =  (uint)(int)(c.V0 << 4);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V1 =  (uint)(int)(c.V1 << 2);
            c.V1 =  (uint)(int)(c.V1 + c.A0);
            c.V0 = 1u;
            m.WriteU8(c.V1 + 1443, (byte)c.V0);
            // Shared exit with V0 = 1, reached from many of the branches below.
            L_8001A948:
            c.V0 = 1u;
            goto L_8001AC3C;
            L_8001A94C:
            c.V0 = (uint)m.ReadU16(c.S1 + 16);
            c.V1 = (uint)m.ReadU16(c.S1 + 388);
            c.A0 = (uint)(int)(c.A0 - 11472);
            c.V0 =  (uint)(int)(c.V0 + c.V1);
            m.WriteU16(c.S1 + 16, (ushort)c.V0);
            // Reads word 144 of the A2 record using the base − 1620 form with S4 + 1; A0 was
            // reduced by 11472 just above.
            c.V0 = c.S4 + 1u;
            c.V1 =  (uint)(int)(c.V0 << 3);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V1 =  (uint)(int)(c.V1 << 2);
            c.V1 =  (uint)(int)(c.V1 - c.V0);
            c.V0 =  (uint)(int)(c.V1 << 4);
            c.V0 =  (uint)(int)(c.V0 - c.V1);
            c.V0 =  (uint)(int)(c.V0 << 2);
            c.V0 =  (uint)(int)(c.V0 + c.A0);
            c.V0 = m.ReadU32(c.V0 + 144);
            // S7 is the sign-extended halfword 1396 of the A0 record. For the rest of the method
            // it indexes the pointer table at 0x800C0000 + 25280, at 4 bytes per entry.
            c.S7 = (uint)(short)m.ReadU16(c.S2 + 1396);
            c.V0 =  (uint)(int)(c.V0 & 4);
            // When the bit with value 4 is set in the A2 record's word 144, byte 26 of S7's table
            // entry must be nonzero to continue. A zero byte returns 1, keeping the changes made
            // so far.
            if (c.V0 == 0) 
            {
                c.V1 = 0x800C0000u;
            } 
            else 
            {
                c.V1 = 0x800C0000u;
                c.V1 =  (uint)(int)(c.V1 + 25280);
                c.V0 =  (uint)(int)(c.S7 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.V1);
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)m.ReadU8(c.V0 + 26);
                if (c.V0 == 0) 
                {
                    c.V0 = 1u;
                    goto L_8001AC3C;
                }
                c.V0 = 1u;
            }
            c.V0 = 1u;
            // ORs the one-bit mask 1 << (S4 & 31) into halfword 1014 of the A0 record, and clears
            // A2 byte 1419. Only the low 16 bits are stored, so indices 16 and above add no bit.
            // Example: S4 = 3 sets the bit with value 8.
            c.V0 =  (uint)(int)(c.V0 << ((int)c.S4 & 31));
            m.WriteU8(c.S1 + 1419, (byte)0);
            c.V1 = (uint)m.ReadU16(c.S2 + 1014);
            c.A0 = 0x800B0000u;
            // The word at 0x800B0000 − 21240 picks the branch. A nonzero value skips func_8001A6BC
            // and its checks and goes straight to L_8001A9F4.
            c.A0 = m.ReadU32(c.A0 - 21240);
            c.V1 =  (uint)(int)(c.V1 | c.V0);
            if (c.A0 != 0) 
            {
                m.WriteU16(c.S2 + 1014, (ushort)c.V1);
            } 
            else 
            {
                m.WriteU16(c.S2 + 1014, (ushort)c.V1);
                // Calls func_8001A6BC with the A0 record in A0 and the A2 record in A1. A nonzero
                // result continues to the byte checks at L_8001A9F8.
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.RA = 0x8001AA50;
                func_8001A6BC(c, m);
                if (c.V0 != 0) 
                {
                    c.V0 = 2u;
                } 
                else 
                {
                    c.V0 = 2u;
                    // After a zero result, A2 byte 1414 equal to 2 together with a zero A0
                    // halfword 1398 also leads to L_8001A9F8.
                    c.V1 = (uint)m.ReadU8(c.S1 + 1414);
                    if (c.V1 == c.V0) 
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1398);
                        if (c.V0 == 0) 
                            goto L_8001A9F8;
                    }
                    // Otherwise, A2 halfwords 1058 and 1060 both equal to −1, plus a zero halfword
                    // 1348, jump straight to L_8001A9F4. Every other mix falls to L_8001A9F8.
                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 1058);
                    c.V0 = 0xFFFFFFFFu;
                    if (c.V1 == c.V0) 
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1060);
                        if (c.V0 == c.V1) 
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S1 + 1348);
                            if (c.V0 == 0) 
                                goto L_8001A9F4;
                        }
                    }
                }
                L_8001A9F8:
                c.V0 = (uint)m.ReadU8(c.S2 + 1092);
                if (c.V0 == 0) 
                {
                    c.V0 = (uint)m.ReadU8(c.S2 + 1091);
                    if (c.V0 == 0) 
                    {
                        c.V0 = 1u;
                        goto L_8001AC3C;
                    }
                    c.V0 = 1u;
                }
            }
            L_8001A9F4:
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20812);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 21224, 0u);
            if (c.V0 != 0) 
            {
                c.V0 = 0u;
            } 
            else 
            {
                c.V0 = 0u;
                // Calls func_800325DC with the A2 index in A0 and the A2 record in A1.
                c.A0 = c.S4;
                c.A1 = c.S1;
                c.RA = 0x8001AAEC;
                func_800325DC(c, m);
                // Adds halfword 58 of the entry selected by the A2 record's word 52 to A2 halfword
                // 16. A further 2048 is added when that entry's byte 25 is nonzero. Example: 16 =
                // 100, 58 = 30, byte 25 set gives 2178.
                c.A0 = 0x800C0000u;
                c.V0 = m.ReadU32(c.S1 + 52);
                c.A0 =  (uint)(int)(c.A0 + 25280);
                c.V0 =  (uint)(int)(c.V0 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.A0);
                c.V0 = m.ReadU32(c.V0);
                c.A1 = (uint)m.ReadU16(c.S1 + 16);
                c.V1 = (uint)m.ReadU16(c.V0 + 58);
                c.V0 = m.ReadU32(c.S1 + 52);
                c.A1 =  (uint)(int)(c.A1 + c.V1);
                c.V0 =  (uint)(int)(c.V0 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.A0);
                m.WriteU16(c.S1 + 16, (ushort)c.A1);
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)m.ReadU8(c.V0 + 25);
                if (c.V0 == 0) 
                {
                    c.V0 =  (uint)(int)(c.A1 + 2048);
                } 
                else 
                {
                    c.V0 =  (uint)(int)(c.A1 + 2048);
                    m.WriteU16(c.S1 + 16, (ushort)c.V0);
                }
                // When the word at 0x800B0000 − 20904 equals the A2 index, it is set to −1
                // (0xFFFFFFFF). In that case, if A2 word 68 is also zero, A2 halfword 16 gains
                // another 2048.
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20904);
                if (c.S4 != c.V0) 
                {
                    c.V0 = 0xFFFFFFFFu;
                } 
                else 
                {
                    c.V0 = 0xFFFFFFFFu;
                    c.V1 = m.ReadU32(c.S1 + 68);
                    c.At = 0x800B0000u;
                    m.WriteU32(c.At - 20904, c.V0);
                    if (c.V1 == 0) 
                    {
                        c.V0 = (uint)m.ReadU16(c.S1 + 16);
                        c.V0 =  (uint)(int)(c.V0 + 2048);
                        m.WriteU16(c.S1 + 16, (ushort)c.V0);
                    }
                }
                // Runs only when byte 1441 of the A0 record is set. If A0 byte 1438 is nonzero, A2
                // byte 1439 becomes 30 and A2 byte 1091 is cleared. Either way, A0 byte 1438 is
                // then set to 40.
                c.V0 = (uint)m.ReadU8(c.S2 + 1441);
                if (c.V0 != 0) 
                {
                    c.V0 = (uint)m.ReadU8(c.S2 + 1438);
                    if (c.V0 == 0) 
                    {
                        c.V0 = 30u;
                    } 
                    else 
                    {
                        c.V0 = 30u;
                        m.WriteU8(c.S1 + 1439, (byte)c.V0);
                        m.WriteU8(c.S1 + 1091, (byte)0);
                    }
                    c.V0 = 40u;
                    m.WriteU8(c.S2 + 1438, (byte)c.V0);
                }
                // Sets the byte at 0x801F0000 + 23098 to 1 only when the word at GP + 2044 is
                // nonzero and the word at 0x800E0000 − 5120 equals 4. Every arm sets A0 to S6 for
                // the call that follows.
                c.V0 = m.ReadU32(c.GP + 2044);
                if (c.V0 == 0) 
                {
                    c.V0 = 0x800E0000u;
                } 
                else 
                {
                    c.V0 = 0x800E0000u;
                    c.V1 = m.ReadU32(c.V0 - 5120);
                    c.V0 = 4u;
                    if (c.V1 != c.V0) 
                    {
                        c.A0 = c.S6;
                        goto L_8001AAE8;
                    }
                    c.A0 = c.S6;
                    c.V0 = 1u;
                    c.At = 0x801F0000u;
                    m.WriteU8(c.At + 23098, (byte)c.V0);
                }
                c.A0 = c.S6;
                L_8001AAE8:
                c.A1 = c.S4;
                c.A2 = m.ReadU32(c.SP + 84);
                c.A3 = c.S7;
                c.RA = 0x8001ABE4;
                func_8001A2C8(c, m);
                if (c.V0 == 0) 
                {
                    c.V0 = 1u;
                } 
                else 
                {
                    c.V0 = 1u;
                    c.V1 = m.ReadU32(c.S1 + 152);
                    c.V1 =  (uint)(int)(c.V1 | 8);
                    m.WriteU32(c.S1 + 152, c.V1);
                    goto L_8001AC3C;
                }
                // When S7 is 629, sets A2 halfword 1532 to 300. Both arms leave V0 = 30, which is
                // then stored in the word at 0x800B0000 − 20960.
                c.V0 = 629u;
                if (c.S7 != c.V0) 
                {
                    c.V0 = 30u;
                } 
                else 
                {
                    c.V0 = 30u;
                    c.V0 = 300u;
                    m.WriteU16(c.S1 + 1532, (ushort)c.V0);
                    c.V0 = 30u;
                }
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 20960, c.V0);
                c.V0 = 0x800B0000u;
                // Points A0 at the A2 record through base − 1620 and S4 + 1. If its byte 1489 is
                // nonzero, its halfword 16 is replaced by the A0 record's halfword 16 plus 2048,
                // modulo 65536.
                c.A1 = (uint)(int)(c.V0 - 11472);
                c.V1 = c.S4 + 1u;
                c.V0 =  (uint)(int)(c.V1 << 3);
                c.V0 =  (uint)(int)(c.V0 - c.V1);
                c.V0 =  (uint)(int)(c.V0 << 2);
                c.V0 =  (uint)(int)(c.V0 - c.V1);
                c.V1 =  (uint)(int)(c.V0 << 4);
                c.V1 =  (uint)(int)(c.V1 - c.V0);
                c.V1 =  (uint)(int)(c.V1 << 2);
                c.A0 =  (uint)(int)(c.V1 + c.A1);
                c.V0 = (uint)m.ReadU8(c.A0 + 1489);
                if (c.V0 == 0) 
                {
                    c.V0 = c.S6 + 1u;
                } 
                else 
                {
                    c.V0 = c.S6 + 1u;
                    c.V1 =  (uint)(int)(c.V0 << 3);
                    c.V1 =  (uint)(int)(c.V1 - c.V0);
                    c.V1 =  (uint)(int)(c.V1 << 2);
                    c.V1 =  (uint)(int)(c.V1 - c.V0);
                    c.V0 =  (uint)(int)(c.V1 << 4);
                    c.V0 =  (uint)(int)(c.V0 - c.V1);
                    c.V0 =  (uint)(int)(c.V0 << 2);
                    c.V0 =  (uint)(int)(c.V0 + c.A1);
                    c.V0 = (uint)m.ReadU16(c.V0 + 16);
                    c.V0 =  (uint)(int)(c.V0 + 2048);
                    m.WriteU16(c.A0 + 16, (ushort)c.V0);
                }
                // Clears A2 byte 1091 on every arm. The byte-1414 block that follows runs only
                // when A2 halfword 1052 is 9 or 12, or when its word 52 is 4. Otherwise control
                // goes to L_8001AC24 with V0 = 1.
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 1052);
                c.V0 = 9u;
                if (c.V1 == c.V0) 
                {
                    m.WriteU8(c.S1 + 1091, (byte)0);
                } 
                else 
                {
                    m.WriteU8(c.S1 + 1091, (byte)0);
                    c.V0 = 12u;
                    if (c.V1 == c.V0) 
                    {
                        c.V0 = 4u;
                    } 
                    else 
                    {
                        c.V0 = 4u;
                        c.V1 = m.ReadU32(c.S1 + 52);
                        if (c.V1 != c.V0) 
                        {
                            c.V0 = 1u;
                            goto L_8001AC24;
                        }
                        c.V0 = 1u;
                    }
                }
                // Runs when A2 byte 1414 is 1 and A0 halfword 1454 is non-negative, treating 1454
                // as a byte offset into the A0 record. It is skipped, going to L_8001AB88, when A0
                // halfword 1338 is at least 2 and A0 halfword 1340 is at least 40.
                c.A1 = (uint)m.ReadU8(c.S1 + 1414);
                c.V0 = 1u;
                if (c.A1 == c.V0) 
                {
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1454);
                    if ((int)c.V1 >= 0) 
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1338);
                        c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
                        if (c.V0 != 0) 
                        {
                            c.A0 =  (uint)(int)(c.S2 + c.V1);
                        } 
                        else 
                        {
                            c.A0 =  (uint)(int)(c.S2 + c.V1);
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1340);
                            c.V0 = (uint)((int)c.V0 < 40 ? 1 : 0);
                            if (c.V0 == 0) 
                                goto L_8001AB88;
                        }
                        // Increments the byte at A0 record + 1454 + 1460 only while it is below A0
                        // halfword 1452 (signed compare), so it stops at that limit. Example: byte
                        // 4 with limit 5 becomes 5, and a byte of 5 stays 5.
                        c.V1 = (uint)m.ReadU8(c.A0 + 1460);
                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1452);
                        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                        if (c.V0 == 0) 
                        {
                            c.V0 =  (uint)(int)(c.V1 + 1);
                        } 
                        else 
                        {
                            c.V0 =  (uint)(int)(c.V1 + 1);
                            m.WriteU8(c.A0 + 1460, (byte)c.V0);
                        }
                        // When the offset in halfword 1454 is zero, also stores A1, which is 1
                        // here, into A0 halfword 1456.
                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1454);
                        if (c.V0 == 0) 
                        {
                            m.WriteU16(c.S2 + 1456, (ushort)c.A1);
                        }
                    }
                }
                L_8001AB88:
                c.V0 = (uint)m.ReadU16(c.S2 + 1338);
                c.V1 = 50u;
                m.WriteU16(c.S2 + 1344, (ushort)c.S7);
                m.WriteU16(c.S2 + 1340, (ushort)c.V1);
                m.WriteU16(c.S2 + 1342, (ushort)c.V1);
                c.V0 =  (uint)(int)(c.V0 + 1);
                m.WriteU16(c.S2 + 1338, (ushort)c.V0);
                goto L_8001ABEC;
                L_8001AC24:
                m.WriteU16(c.S2 + 1338, (ushort)c.V0);
                c.V0 = 50u;
                m.WriteU16(c.S2 + 1344, (ushort)c.S7);
                m.WriteU16(c.S2 + 1340, (ushort)c.V0);
                m.WriteU16(c.S2 + 1342, (ushort)c.V0);
                L_8001ABEC:
                c.V0 = m.ReadU32(c.S2 + 52);
                if (c.S7 != c.V0) 
                {
                    c.A1 = 0u;
                } 
                else 
                {
                    c.A1 = 0u;
                    c.A1 = (uint)(short)m.ReadU16(c.S2 + 1148);
                }
                if (c.A1 != 0) 
                {
                    c.A0 = c.S6;
                } 
                else 
                {
                    c.A0 = c.S6;
                    c.V1 = 0x800C0000u;
                    c.V1 =  (uint)(int)(c.V1 + 25280);
                    c.V0 =  (uint)(int)(c.S7 << 2);
                    c.V0 =  (uint)(int)(c.V0 + c.V1);
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = (uint)m.ReadU8(c.V0 + 12);
                    c.A1 =  (uint)(int)(c.V0 << 8);
                }
                c.A2 = c.S4;
                c.A3 = 0u;
                c.RA = 0x8001ADB4;
                func_800177D8(c, m);
                // When 1338 is exactly 1, copies the word at index S6 of the array at 0x800D0000 +
                // 28408 into index S6 of the array at 0x800D0000 + 28392. The two arrays start 16
                // bytes apart.
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1338);
                c.V0 = 1u;
                if (c.V1 != c.V0) 
                {
                    c.A0 = 0x800D0000u;
                } 
                else 
                {
                    c.A0 = 0x800D0000u;
                    c.A0 =  (uint)(int)(c.A0 + 28392);
                    c.V1 =  (uint)(int)(c.S6 << 2);
                    c.V0 = 0x800D0000u;
                    c.V0 =  (uint)(int)(c.V0 + 28408);
                    c.V0 =  (uint)(int)(c.V1 + c.V0);
                    c.V0 = m.ReadU32(c.V0);
                    c.V1 =  (uint)(int)(c.V1 + c.A0);
                    m.WriteU32(c.V1, c.V0);
                }
                // When the count in 1338 is 2 or more (signed), calls func_80031C88 with S6 in A0
                // while A1 still holds the count.
                c.A1 = (uint)(short)m.ReadU16(c.S2 + 1338);
                c.V0 = (uint)((int)c.A1 < 2 ? 1 : 0);
                if (c.V0 == 0) 
                {
                    c.A0 = c.S6;
                    c.RA = 0x8001AE00;
                    func_80031C88(c, m);
                }
                // Sets A2 byte 1427 to 12 when the bit with value 4 is set in its word 144 and its
                // byte 1414 is not 4. Otherwise it takes byte 10 of the table entry selected by
                // the A0 record's word 52.
                c.V0 = m.ReadU32(c.S1 + 144);
                c.V0 =  (uint)(int)(c.V0 & 4);
                if (c.V0 == 0) 
                {
                    c.V0 = 4u;
                } 
                else 
                {
                    c.V0 = 4u;
                    c.V1 = (uint)m.ReadU8(c.S1 + 1414);
                    if (c.V1 != c.V0) 
                    {
                        c.V0 = 12u;
                        goto L_8001AB58;
                    }
                    c.V0 = 12u;
                }
                c.V1 = 0x800C0000u;
                c.V0 = m.ReadU32(c.S2 + 52);
                c.V1 =  (uint)(int)(c.V1 + 25280);
                c.V0 =  (uint)(int)(c.V0 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.V1);
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)m.ReadU8(c.V0 + 10);
                L_8001AB58:
                m.WriteU8(c.S1 + 1427, (byte)c.V0);
                // S5 points to the structure at 0x800D0000 + 19936 that is passed to func_8007FB10
                // and read afterwards at offsets 8, 10 and 12. FP points to 80-byte rows at
                // 0x800D0000 + 25072, and S3 = S4·80 (5·S4, then ×16) selects the row for the A2
                // index.
                c.A0 = c.S1;
                c.V0 = 0x800D0000u;
                c.S5 =  (uint)(int)(c.V0 + 19936);
                c.A1 = c.S5;
                c.V0 = 0x800D0000u;
                c.FP =  (uint)(int)(c.V0 + 25072);
                c.V0 =  (uint)(int)(c.S4 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.S4);
                c.S3 =  (uint)(int)(c.V0 << 4);
                // The word read is column A3 of that row, at FP + S3 + A3·4. Example: S4 = 1 and
                // A3 = 2 give offset 80 + 8 = 88. The words at SP+16 and SP+20 are zeroed before
                // the call.
                c.T0 = m.ReadU32(c.SP + 84);
                c.V0 = 0x800C0000u;
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                c.V1 =  (uint)(int)(c.T0 << 2);
                c.V1 =  (uint)(int)(c.V1 + c.S3);
                c.V1 =  (uint)(int)(c.V1 + c.FP);
                c.A2 = m.ReadU32(c.V1);
                // S0 is loaded from 0x800C0000 + 32514 before the call. It is replaced only if the
                // branch below runs.
                c.S0 = (uint)(short)m.ReadU16(c.V0 + 32514);
                c.A3 = 0u;
                c.RA = 0x8001AE9C;
                func_8007FB10(c, m);
                // A signed A0 byte 1517 other than −1 selects a second column in the same row. If
                // A2 byte 6 is nonzero, the column is first remapped through the word table at
                // 0x800A0000 + 1792. After the second func_8007FB10 call, S0 takes S5 halfword 10.
                c.A2 = (uint)(sbyte)m.ReadU8(c.S2 + 1517);
                c.V0 = 0xFFFFFFFFu;
                if (c.A2 != c.V0) 
                {
                    c.V0 = (uint)m.ReadU8(c.S1 + 6);
                    if (c.V0 == 0) 
                    {
                        c.V1 = 0x800A0000u;
                    } 
                    else 
                    {
                        c.V1 = 0x800A0000u;
                        c.V1 =  (uint)(int)(c.V1 + 1792);
                        c.V0 =  (uint)(int)(c.A2 << 2);
                        c.V0 =  (uint)(int)(c.V0 + c.V1);
                        c.A2 = m.ReadU32(c.V0);
                    }
                    c.A0 = c.S1;
                    c.A1 = c.S5;
                    c.V0 =  (uint)(int)(c.A2 << 2);
                    c.V0 =  (uint)(int)(c.V0 + c.S3);
                    c.V0 =  (uint)(int)(c.V0 + c.FP);
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    c.A2 = m.ReadU32(c.V0);
                    c.A3 = 0u;
                    c.RA = 0x8001AEF4;
                    func_8007FB10(c, m);
                    c.S0 = (uint)(short)m.ReadU16(c.S5 + 10);
                }
                // A nonzero low byte from func_80060188(S6) calls func_800602E0 with S6, S5
                // halfword 8, S0 and S5 halfword 12. It then jumps to L_8001AF68, bypassing
                // func_8005D4B4 and the rand loop.
                c.A0 = c.S6;
                c.RA = 0x8001AF00;
                func_80060188(c, m);
                c.V0 =  (uint)(int)(c.V0 & 255);
                if (c.V0 == 0) 
                {
                    c.A0 = c.S6;
                } 
                else 
                {
                    c.A0 = c.S6;
                    c.V0 = 0x800D0000u;
                    c.V0 =  (uint)(int)(c.V0 + 19936);
                    c.A1 = (uint)(short)m.ReadU16(c.V0 + 8);
                    c.A3 = (uint)(short)m.ReadU16(c.V0 + 12);
                    c.A2 = c.S0;
                    c.RA = 0x8001AF24;
                    func_800602E0(c, m);
                    goto L_8001AF68;
                }
                // When the word at GP + 2096 is nonzero, calls func_8005D4B4 with S5 halfword 8,
                // S0, S5 halfword 12 and 0. Otherwise, an A0 record word 52 equal to 1709 skips
                // the call entirely.
                c.V0 = m.ReadU32(c.GP + 2096);
                if (c.V0 == 0) 
                {
                    c.A1 = c.S0;
                } 
                else 
                {
                    c.A1 = c.S0;
                    c.V0 = 0x800D0000u;
                    c.V0 =  (uint)(int)(c.V0 + 19936);
                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 8);
                    c.A2 = (uint)(short)m.ReadU16(c.V0 + 12);
                    c.A3 = 0u;
                    goto L_8001AE10;
                }
                c.V1 = m.ReadU32(c.S2 + 52);
                c.V0 = 1709u;
                if (c.V1 == c.V0) 
                {
                    c.V1 = 0x800C0000u;
                    goto L_8001ADA4;
                }
                // Derives the fourth argument to func_8005D4B4 from byte 12 of S7's table entry,
                // compared unsigned. Below 4 gives 0, 4 to 6 gives 1, and 7 or more gives 2.
                // Example: byte 5 gives A3 = 1.
                c.V1 = 0x800C0000u;
                c.V1 =  (uint)(int)(c.V1 + 25280);
                c.V0 =  (uint)(int)(c.S7 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.V1);
                c.V0 = m.ReadU32(c.V0);
                c.V1 = (uint)m.ReadU8(c.V0 + 12);
                c.V0 = (uint)(c.V1 < 4u ? 1 : 0);
                if (c.V0 == 0) 
                {
                    c.A1 = c.S0;
                } 
                else 
                {
                    c.A1 = c.S0;
                    c.V0 = 0x800D0000u;
                    c.V0 =  (uint)(int)(c.V0 + 19936);
                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 8);
                    c.A2 = (uint)(short)m.ReadU16(c.V0 + 12);
                    c.A3 = 0u;
                    goto L_8001AE10;
                }
                c.V0 = (uint)(c.V1 < 7u ? 1 : 0);
                if (c.V0 != 0) 
                {
                    c.V0 = 0x800D0000u;
                } 
                else 
                {
                    c.V0 = 0x800D0000u;
                    c.A1 = c.S0;
                    c.V0 =  (uint)(int)(c.V0 + 19936);
                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 8);
                    c.A2 = (uint)(short)m.ReadU16(c.V0 + 12);
                    c.A3 = 2u;
                    goto L_8001AE10;
                }
                c.V0 =  (uint)(int)(c.V0 + 19936);
                c.A0 = (uint)(short)m.ReadU16(c.V0 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.V0 + 12);
                c.A3 = 1u;
                L_8001AE10:
                c.RA = 0x8001AFE0;
                func_8005D4B4(c, m);
                L_8001ADA4:
                c.V1 = 0x800C0000u;
                c.V0 = m.ReadU32(c.S2 + 52);
                c.V1 =  (uint)(int)(c.V1 + 25280);
                c.V0 =  (uint)(int)(c.V0 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.V1);
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)m.ReadU8(c.V0 + 12);
                c.V0 = (uint)(c.V0 < 7u ? 1 : 0);
                if (c.V0 != 0) 
                {
                    c.S0 = 0u;
                } 
                else 
                {
                    c.S0 = 0u;
                    c.S3 = 64u;
                    do
                    {
                        // Each pass calls func_80045A70 twice with S4, the saved A3, 8 and 250,
                        // plus words at SP+16..SP+28. The first call passes 250 and 64 in the
                        // first two words, the second 64 and 64. The last word is rand's result
                        // masked to 0..7 plus 16, giving 16 to 23. S3 is reused for 64 because its
                        // row offset is not read again.
                        c.S0 = c.S0 + 1u;
                        c.RA = 0x8001B01C;
                        rand(c, m);
                        c.A0 = c.S4;
                        c.A2 = 8u;
                        c.A3 = 250u;
                        c.V1 = c.A3;
                        c.V0 =  (uint)(int)(c.V0 & 7);
                        c.A1 = m.ReadU32(c.SP + 84);
                        c.V0 =  (uint)(int)(c.V0 + 16);
                        m.WriteU32(c.SP + 16, c.V1);
                        m.WriteU32(c.SP + 20, c.S3);
                        m.WriteU32(c.SP + 24, 0u);
                        m.WriteU32(c.SP + 28, c.V0);
                        c.RA = 0x8001B04C;
                        func_80045A70(c, m);
                        c.RA = 0x8001B054;
                        rand(c, m);
                        c.A0 = c.S4;
                        c.A2 = 8u;
                        c.A3 = 250u;
                        c.V0 =  (uint)(int)(c.V0 & 7);
                        c.A1 = m.ReadU32(c.SP + 84);
                        c.V0 =  (uint)(int)(c.V0 + 16);
                        m.WriteU32(c.SP + 16, c.S3);
                        m.WriteU32(c.SP + 20, c.S3);
                        m.WriteU32(c.SP + 24, 0u);
                        m.WriteU32(c.SP + 28, c.V0);
                        c.RA = 0x8001B080;
                        func_80045A70(c, m);
                        c.V0 = (uint)((int)c.S0 < 3 ? 1 : 0);
                    } while (c.V0 != 0);
                }
                L_8001AF68:
                c.V0 = (uint)(sbyte)m.ReadU8(c.S2 + 1496);
                if (c.V0 != 0) 
                {
                    c.At = 0x800B0000u;
                    m.WriteU32(c.At - 21104, c.V0);
                }
                c.V0 = m.ReadU32(c.S1 + 144);
                // Sets A2 halfword 1052 to 12 on both arms. When the bit with value 4 is set in
                // its word 144, the branch below runs, unless byte 1414 is 4 and byte 1429 is 0.
                // In that case, as when the bit is clear, control continues at L_8001AFBC.
                c.S0 = 12u;
                c.V0 =  (uint)(int)(c.V0 & 4);
                if (c.V0 == 0) 
                {
                    m.WriteU16(c.S1 + 1052, (ushort)c.S0);
                } 
                else 
                {
                    m.WriteU16(c.S1 + 1052, (ushort)c.S0);
                    c.V1 = (uint)m.ReadU8(c.S1 + 1414);
                    c.V0 = 4u;
                    if (c.V1 != c.V0) 
                    {
                        c.A0 = c.S6;
                    } 
                    else 
                    {
                        c.A0 = c.S6;
                        c.V0 = (uint)m.ReadU8(c.S1 + 1429);
                        if (c.V0 == 0) 
                            goto L_8001AFBC;
                    }
                    // This branch clears A2 byte 1429 and calls func_8001970C(S6, S4, 11). It then
                    // stores 12 in 1052 again, calls func_80023F28(S6, S4, saved A3, 11), and
                    // returns 1 on every path.
                    c.A1 = c.S4;
                    c.A2 = 11u;
                    m.WriteU8(c.S1 + 1429, (byte)0);
                    c.RA = 0x8001B0E8;
                    func_8001970C(c, m);
                    c.A0 = c.S6;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.SP + 84);
                    c.A3 = 11u;
                    m.WriteU16(c.S1 + 1052, (ushort)c.S0);
                    c.RA = 0x8001B100;
                    func_80023F28(c, m);
                    // A nonzero A2 word 320 calls func_80069778. Its first argument is the word at
                    // 0x800A0000 + 1740, indexed by the A2 record's signed halfword 0 minus 1; the
                    // others are 1, −1 and 3. Example: halfword 0 = 3 reads the entry at offset 8.
                    c.V0 = m.ReadU32(c.S1 + 320);
                    if (c.V0 == 0) 
                    {
                        c.A1 = 1u;
                        goto L_8001A948;
                    }
                    c.A1 = 1u;
                    c.A2 = 0xFFFFFFFFu;
                    c.V1 = 0x800A0000u;
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);
                    c.V1 =  (uint)(int)(c.V1 + 1740);
                    c.V0 =  (uint)(int)(c.V0 + c.A2);
                    c.V0 =  (uint)(int)(c.V0 << 2);
                    c.V0 =  (uint)(int)(c.V0 + c.V1);
                    c.A0 = m.ReadU32(c.V0);
                    c.A3 = 3u;
                    c.RA = 0x8001B138;
                    func_80069778(c, m);
                    c.V0 = 1u;
                    goto L_8001AC3C;
                }
                L_8001AFBC:
                c.V0 = (uint)m.ReadU8(c.S1 + 1414);
                c.V0 = c.V0 - 3u;
                c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                if (c.V0 == 0) 
                {
                    c.A0 = c.S1;
                } 
                else 
                {
                    // For those values, calls func_8007FB10 with the A2 record, S5 and zeros. It
                    // then copies S5 halfword 10 into A2 halfword 10 and sets A2 words 152 and 144
                    // both to 16.
                    c.A0 = c.S1;
                    c.S0 = 0x800D0000u;
                    c.S0 =  (uint)(int)(c.S0 + 19936);
                    c.A1 = c.S0;
                    c.A2 = 0u;
                    c.A3 = c.A2;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    c.RA = 0x8001B178;
                    func_8007FB10(c, m);
                    c.V0 = (uint)m.ReadU16(c.S0 + 10);
                    m.WriteU16(c.S1 + 10, (ushort)c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
                    c.V1 = 16u;
                    m.WriteU32(c.S1 + 152, c.V1);
                    // Clamps halfword 10 to at most −600: 4294966696 is −600 as a 32-bit value,
                    // and the store keeps its low 16 bits. Example: −800 stays, while −100 becomes
                    // −600.
                    c.V0 = (uint)((int)c.V0 < -599 ? 1 : 0);
                    if (c.V0 != 0) 
                    {
                        m.WriteU32(c.S1 + 144, c.V1);
                    } 
                    else 
                    {
                        m.WriteU32(c.S1 + 144, c.V1);
                        c.V0 = 4294966696u;
                        m.WriteU16(c.S1 + 10, (ushort)c.V0);
                    }
                }
                // Makes the same call, copy and −600 clamp when bit 0x20000 (131072) of A2 word
                // 144 is set. After the 3/4 case above, word 144 holds only 16, so this bit is
                // already clear there.
                c.V0 = m.ReadU32(c.S1 + 144);
                c.V1 = 131072u;
                c.V0 =  (uint)(int)(c.V0 & c.V1);
                if (c.V0 == 0) 
                {
                    c.A0 = c.S1;
                } 
                else 
                {
                    c.A0 = c.S1;
                    c.S0 = 0x800D0000u;
                    c.S0 =  (uint)(int)(c.S0 + 19936);
                    c.A1 = c.S0;
                    c.A2 = 0u;
                    c.A3 = c.A2;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    c.RA = 0x8001B1D8;
                    func_8007FB10(c, m);
                    c.V0 = (uint)m.ReadU16(c.S0 + 10);
                    m.WriteU16(c.S1 + 10, (ushort)c.V0);
                    c.V0 =  (uint)(int)(c.V0 << 16);
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.V0 = (uint)((int)c.V0 < -599 ? 1 : 0);
                    if (c.V0 != 0) 
                    {
                        c.V1 = 4294770688u;
                        goto L_8001B0C0;
                    }
                    c.V1 = 4294770688u;
                    c.V0 = 4294966696u;
                    m.WriteU16(c.S1 + 10, (ushort)c.V0);
                }
                // 0xFFFD0000 OR 0xFFFF gives 0xFFFDFFFF, so the AND clears only bit 0x20000 of A2
                // word 144, on both arms.
                c.V1 = 4294770688u;
                L_8001B0C0:
                c.V0 = m.ReadU32(c.S1 + 144);
                c.V1 =  (uint)(int)(c.V1 | 65535);
                c.V0 =  (uint)(int)(c.V0 & c.V1);
                c.V1 = 0x800C0000u;
                m.WriteU32(c.S1 + 144, c.V0);
                // When halfword 36 of the entry selected by the A2 record's word 52 has the bit
                // with value 16 set, a nonzero A2 halfword 10 is lowered by 700. Example: −600
                // becomes −1300.
                c.V0 = m.ReadU32(c.S1 + 52);
                c.V1 =  (uint)(int)(c.V1 + 25280);
                c.V0 =  (uint)(int)(c.V0 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.V1);
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)m.ReadU16(c.V0 + 36);
                c.V0 =  (uint)(int)(c.V0 & 16);
                if (c.V0 == 0) 
                {
                    c.A0 = c.S6;
                } 
                else 
                {
                    c.A0 = c.S6;
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
                    c.V1 = (uint)m.ReadU16(c.S1 + 10);
                    if (c.V0 == 0) 
                    {
                        c.V0 =  (uint)(int)(c.V1 - 700);
                    } 
                    else 
                    {
                        c.V0 =  (uint)(int)(c.V1 - 700);
                        m.WriteU16(c.S1 + 10, (ushort)c.V0);
                        c.A0 = c.S6;
                    }
                }
                // Calls func_80018C9C with S6 and S4. Afterwards, an A2 halfword 1174 of 2 sets
                // 1052 to 9 and returns 1.
                c.A1 = c.S4;
                c.RA = 0x8001B264;
                func_80018C9C(c, m);
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 1174);
                c.V0 = 2u;
                if (c.V1 != c.V0) 
                {
                    c.V0 = 9u;
                } 
                else 
                {
                    c.V0 = 9u;
                    m.WriteU16(c.S1 + 1052, (ushort)c.V0);
                    goto L_8001A948;
                }
                // Jumps to L_8001B22C only when A2 halfword 10 is non-negative, halfword 1174 is
                // not 1, byte 988 is zero and A0 halfword 1402 is zero. Every other case continues
                // below.
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
                if ((int)c.V0 < 0) 
                {
                    c.A0 = 1u;
                } 
                else 
                {
                    c.A0 = 1u;
                    if (c.V1 != c.A0) 
                    {
                        c.V0 = (uint)m.ReadU8(c.S1 + 988);
                        if (c.V0 == 0) 
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1402);
                            if (c.V0 == 0) 
                                goto L_8001B22C;
                        }
                    }
                }
                // Sets A2 halfword 1172 to 15. If A2 byte 1486 is nonzero and func_8001768C
                // returns 2 or more (signed), it sets 1052 to 9 and 1174 to 2 and returns 1. A
                // smaller result goes on to L_8001B1F4.
                c.V1 = (uint)m.ReadU8(c.S1 + 1486);
                c.V0 = 15u;
                if (c.V1 == 0) 
                {
                    m.WriteU16(c.S1 + 1172, (ushort)c.V0);
                } 
                else 
                {
                    m.WriteU16(c.S1 + 1172, (ushort)c.V0);
                    c.RA = 0x8001B2CC;
                    func_8001768C(c, m);
                    c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
                    if (c.V0 != 0) 
                    {
                        c.A0 = c.S6;
                        goto L_8001B1F4;
                    }
                    c.A0 = c.S6;
                    c.V0 = 1u;
                    c.V1 = 9u;
                    m.WriteU16(c.S1 + 1052, (ushort)c.V1);
                    c.V1 = 2u;
                    m.WriteU16(c.S1 + 1174, (ushort)c.V1);
                    goto L_8001AC3C;
                }
                c.A0 = c.S6;
                L_8001B1F4:
                c.A1 = c.S4;
                c.RA = 0x8001B2FC;
                func_8001885C(c, m);
                c.A0 = 0u;
                c.A1 = c.S6;
                c.A2 = c.S4;
                c.S0 = c.V0;
                c.RA = 0x8001B310;
                func_8001807C(c, m);
                // Sets A2 byte 1491 to 1 if its halfword 1106 is 1 here, or if the value copied
                // into 1106 further down is 1.
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 1106);
                c.A0 = 1u;
                if (c.V0 == c.A0) 
                {
                    m.WriteU8(c.S1 + 1491, (byte)c.A0);
                }
                // Subtracts A0 halfword 1404 from A0 halfword 10. It then copies nonzero A0
                // halfwords: 1406 negated into 34, and 1408 into 1106.
                c.V0 = (uint)m.ReadU16(c.S2 + 10);
                c.V1 = (uint)m.ReadU16(c.S2 + 1404);
                c.V0 =  (uint)(int)(c.V0 - c.V1);
                m.WriteU16(c.S2 + 10, (ushort)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1406);
                c.V1 = (uint)m.ReadU16(c.S2 + 1406);
                if (c.V0 == 0) 
                {
                    c.V0 =  (uint)(int)(0 - c.V1);
                } 
                else 
                {
                    c.V0 =  (uint)(int)(0 - c.V1);
                    m.WriteU16(c.S2 + 34, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1408);
                c.V1 = (uint)m.ReadU16(c.S2 + 1408);
                if (c.V0 != 0) 
                {
                    m.WriteU16(c.S2 + 1106, (ushort)c.V1);
                }
                // Stores the negated A0 halfword 1400 in A2 halfword 34, and A0 halfword 1402 in
                // A2 halfword 1106.
                c.V0 = (uint)m.ReadU16(c.S2 + 1400);
                c.V0 =  (uint)(int)(0 - c.V0);
                m.WriteU16(c.S1 + 34, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 1402);
                m.WriteU16(c.S1 + 1106, (ushort)c.V0);
                c.V0 =  (uint)(int)(c.V0 << 16);
                c.V0 = (uint)((int)c.V0 >> 16);
                if (c.V0 != c.A0) 
                {
                    c.V0 =  (uint)(int)(c.S0 & 2);
                } 
                else 
                {
                    c.V0 =  (uint)(int)(c.S0 & 2);
                    m.WriteU8(c.S1 + 1491, (byte)c.A0);
                }
                // If func_8001885C's result has the bit with value 2, sets A2 halfword 10 to the
                // already reduced A0 halfword 10 minus A0 halfword 1398. It is lowered by a
                // further 256 when A2 halfword 1030 is 20.
                if (c.V0 != 0) 
                {
                    c.V1 = (uint)m.ReadU16(c.S2 + 10);
                    c.V0 = (uint)m.ReadU16(c.S2 + 1398);
                    c.A0 =  (uint)(int)(c.V1 - c.V0);
                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030);
                    c.V0 = 20u;
                    if (c.V1 != c.V0) 
                    {
                        m.WriteU16(c.S1 + 10, (ushort)c.A0);
                        goto L_8001B4F4;
                    }
                    m.WriteU16(c.S1 + 10, (ushort)c.A0);
                    c.V0 =  (uint)(int)(c.A0 - 256);
                } 
                else 
                {
                    // Without that bit, when A2 halfword 10 is non-negative, 1174 is not 1 and
                    // byte 988 is zero, A2 halfword 10 becomes the negated A0 halfword 1398
                    // (L_8001B2C0). Otherwise A0 halfword 1398 is subtracted and the result is
                    // clamped to at most −600, as in the 3/4 case.
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
                    if ((int)c.V0 >= 0) 
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1174);
                        if (c.V0 != c.A0) 
                        {
                            c.V0 = (uint)m.ReadU8(c.S1 + 988);
                            if (c.V0 == 0) 
                                goto L_8001B2C0;
                        }
                    }
                    c.V0 = (uint)m.ReadU16(c.S1 + 10);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1398);
                    c.V0 =  (uint)(int)(c.V0 - c.V1);
                    m.WriteU16(c.S1 + 10, (ushort)c.V0);
                    c.V0 =  (uint)(int)(c.V0 << 16);
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.V0 = (uint)((int)c.V0 < -599 ? 1 : 0);
                    if (c.V0 != 0) 
                    {
                        c.A0 = c.S6;
                        goto L_8001B4F8;
                    }
                    c.A0 = c.S6;
                    c.V0 = 4294966696u;
                    goto L_8001B2D4;
                    L_8001B2C0:
                    c.V0 = (uint)m.ReadU16(c.S2 + 1398);
                    c.V0 =  (uint)(int)(0 - c.V0);
                }
                L_8001B2D4:
                m.WriteU16(c.S1 + 10, (ushort)c.V0);
                L_8001B4F4:
                c.A0 = c.S6;
                L_8001B4F8:
                c.A2 = m.ReadU32(c.SP + 84);
                c.A1 = c.S4;
                c.RA = 0x8001B440;
                func_80018660(c, m);
                c.A2 = c.V0;
                if (c.A2 == 0) 
                {
                    c.A0 = c.S4;
                } 
                else 
                {
                    c.A0 = c.S4;
                    c.A1 = c.A2;
                    c.A2 = 0u;
                    c.RA = 0x8001B458;
                    func_8001DCB4(c, m);
                }
                // A nonzero A2 word 320 calls func_80069778 with the same table lookup as in the
                // bit-4 branch above, but with 0, 180 and 3.
                c.V0 = m.ReadU32(c.S1 + 320);
                if (c.V0 == 0) 
                {
                    c.A1 = 0u;
                } 
                else 
                {
                    c.A1 = 0u;
                    c.A2 = 180u;
                    c.V1 = 0x800A0000u;
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);
                    c.V1 =  (uint)(int)(c.V1 + 1740);
                    c.V0 =  (uint)(int)(c.V0 - 1);
                    c.V0 =  (uint)(int)(c.V0 << 2);
                    c.V0 =  (uint)(int)(c.V0 + c.V1);
                    c.A0 = m.ReadU32(c.V0);
                    c.A3 = 3u;
                    c.RA = 0x8001B490;
                    func_80069778(c, m);
                }
                // Sets A2 halfword 1174 to 2, halfword 1052 to 9 and word 144 to 0, then calls
                // func_80023F28(S6, S4, saved A3, 6).
                c.A0 = c.S6;
                c.A1 = c.S4;
                c.A3 = 6u;
                c.A2 = m.ReadU32(c.SP + 84);
                c.V0 = 2u;
                m.WriteU16(c.S1 + 1174, (ushort)c.V0);
                c.V0 = 9u;
                m.WriteU16(c.S1 + 1052, (ushort)c.V0);
                m.WriteU32(c.S1 + 144, 0u);
                c.RA = 0x8001B4B8;
                func_80023F28(c, m);
                // A nonzero A2 byte 1491 sets bytes 1414 and 1415 to 1 and caps halfword 10.
                // Values at or below −600 stay. Otherwise it becomes −600 when halfword 1030 is
                // 20, else it is capped at −350 (4294966946). Example: −400 stays, while −200
                // becomes −350.
                c.V0 = (uint)m.ReadU8(c.S1 + 1491);
                if (c.V0 == 0) 
                {
                    c.V1 = 1u;
                } 
                else 
                {
                    c.V1 = 1u;
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
                    m.WriteU8(c.S1 + 1414, (byte)c.V1);
                    c.V0 = (uint)((int)c.V0 < -599 ? 1 : 0);
                    if (c.V0 != 0) 
                    {
                        m.WriteU8(c.S1 + 1415, (byte)c.V1);
                    } 
                    else 
                    {
                        m.WriteU8(c.S1 + 1415, (byte)c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030);
                        c.V0 = 20u;
                        if (c.V1 == c.V0) 
                        {
                            c.V0 = 4294966696u;
                            goto L_8001B658;
                        }
                        c.V0 = 4294966696u;
                    }
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
                    c.V0 = (uint)((int)c.V0 < -349 ? 1 : 0);
                    if (c.V0 != 0) 
                    {
                        c.V0 = 0x800C0000u;
                        goto L_8001B660;
                    }
                    c.V0 = 0x800C0000u;
                    c.V0 = 4294966946u;
                    L_8001B658:
                    m.WriteU16(c.S1 + 10, (ushort)c.V0);
                }
                c.V0 = 0x800C0000u;
                L_8001B660:
                c.V0 =  (uint)(int)(c.V0 + 25280);
                c.V1 =  (uint)(int)(c.S7 << 2);
                c.V1 =  (uint)(int)(c.V1 + c.V0);
                c.V0 = m.ReadU32(c.V1);
                c.V1 = (uint)m.ReadU8(c.V0 + 6);
                if (c.V1 == 0) 
                {
                    c.V0 = 1u;
                    goto L_8001AC3C;
                }
                c.V0 = 1u;
                c.V0 = (uint)m.ReadU8(c.S1 + 1491);
                if (c.V0 == 0) 
                {
                    c.V0 = 1u;
                    goto L_8001AC3C;
                }
                c.V0 = 1u;
                c.V0 = (uint)m.ReadU8(c.S1 + 1493);
                if (c.V0 == 0) 
                {
                    c.V0 = 1u;
                } 
                else 
                {
                    c.V0 = 1u;
                    m.WriteU8(c.S1 + 1489, (byte)c.V0);
                    goto L_8001A948;
                }
                m.WriteU8(c.S1 + 1489, (byte)c.V1);
                goto L_8001A948;
                L_8001B22C:
                c.V0 = (uint)m.ReadU8(c.S1 + 1491);
                if (c.V0 == 0) 
                {
                    c.V1 = 0x800C0000u;
                } 
                else 
                {
                    c.V1 = 0x800C0000u;
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
                    m.WriteU8(c.S1 + 1414, (byte)c.A0);
                    c.V0 = (uint)((int)c.V0 < -599 ? 1 : 0);
                    if (c.V0 != 0) 
                    {
                        m.WriteU8(c.S1 + 1415, (byte)c.A0);
                    } 
                    else 
                    {
                        m.WriteU8(c.S1 + 1415, (byte)c.A0);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030);
                        c.V0 = 20u;
                        if (c.V1 == c.V0) 
                        {
                            c.V0 = 4294966696u;
                            goto L_8001B720;
                        }
                        c.V0 = 4294966696u;
                    }
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
                    c.V0 = (uint)((int)c.V0 < -349 ? 1 : 0);
                    if (c.V0 != 0) 
                    {
                        c.V1 = 0x800C0000u;
                        goto L_8001B728;
                    }
                    c.V1 = 0x800C0000u;
                    c.V0 = 4294966946u;
                    L_8001B720:
                    m.WriteU16(c.S1 + 10, (ushort)c.V0);
                    c.V1 = 0x800C0000u;
                }
                L_8001B728:
                c.V1 =  (uint)(int)(c.V1 + 25280);
                c.V0 =  (uint)(int)(c.S7 << 2);
                c.V0 =  (uint)(int)(c.V0 + c.V1);
                c.V0 = m.ReadU32(c.V0);
                c.A0 = c.S6;
                c.V1 = (uint)m.ReadU8(c.V0 + 12);
                c.V0 = (uint)m.ReadU16(c.S1 + 1022);
                c.A1 = c.S4;
                c.V0 =  (uint)(int)(c.V0 + c.V1);
                m.WriteU16(c.S1 + 1022, (ushort)c.V0);
                m.WriteU16(c.S2 + 1104, (ushort)0);
                c.RA = 0x8001B5E4;
                func_8001885C(c, m);
                c.A0 = 0u;
                c.A1 = c.S6;
                c.A2 = c.S4;
                c.RA = 0x8001B5F4;
                func_8001807C(c, m);
                // Makes the same func_80069778 call as in the bit-4 branch, with 1, −1 and 3.
                c.V0 = m.ReadU32(c.S1 + 320);
                if (c.V0 == 0) 
                {
                    c.A1 = 1u;
                } 
                else 
                {
                    c.A1 = 1u;
                    c.A2 = 0xFFFFFFFFu;
                    c.V1 = 0x800A0000u;
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);
                    c.V1 =  (uint)(int)(c.V1 + 1740);
                    c.V0 =  (uint)(int)(c.V0 + c.A2);
                    c.V0 =  (uint)(int)(c.V0 << 2);
                    c.V0 =  (uint)(int)(c.V0 + c.V1);
                    c.A0 = m.ReadU32(c.V0);
                    c.A3 = 3u;
                    c.RA = 0x8001B62C;
                    func_80069778(c, m);
                }
                // A zero result from func_80018660 leaves this block with V0 = 0. A nonzero result
                // calls func_80018660 a second time and checks whether it returns 14.
                c.A0 = c.S6;
                c.A2 = m.ReadU32(c.SP + 84);
                c.A1 = c.S4;
                c.RA = 0x8001B63C;
                func_80018660(c, m);
                if (c.V0 == 0) 
                {
                    c.A0 = c.S6;
                } 
                else 
                {
                    c.A0 = c.S6;
                    c.A2 = m.ReadU32(c.SP + 84);
                    c.A1 = c.S4;
                    c.RA = 0x8001B650;
                    func_80018660(c, m);
                    c.V1 = 14u;
                    if (c.V0 != c.V1) 
                    {
                        c.A0 = c.S6;
                    } 
                    else 
                    {
                        c.A0 = c.S6;
                        // For 14, func_8007FB10 reads column 0 of the A2 index's 80-byte row. Then
                        // A2 halfword 34 becomes −50 (4294967246), 1106 becomes 10 and 1052
                        // becomes 9. Halfword 10 takes S5 halfword 10, which is loaded before
                        // these stores.
                        c.A0 = c.S1;
                        c.S0 = 0x800D0000u;
                        c.S0 =  (uint)(int)(c.S0 + 19936);
                        c.A1 = c.S0;
                        c.V1 = 0x800D0000u;
                        c.V1 =  (uint)(int)(c.V1 + 25072);
                        c.V0 =  (uint)(int)(c.S4 << 2);
                        c.V0 =  (uint)(int)(c.V0 + c.S4);
                        c.V0 =  (uint)(int)(c.V0 << 4);
                        c.V0 =  (uint)(int)(c.V0 + c.V1);
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        c.A2 = m.ReadU32(c.V0);
                        c.A3 = 0u;
                        c.RA = 0x8001B698;
                        func_8007FB10(c, m);
                        c.V1 = (uint)m.ReadU16(c.S0 + 10);
                        c.V0 = 4294967246u;
                        m.WriteU16(c.S1 + 34, (ushort)c.V0);
                        c.V0 = 10u;
                        m.WriteU16(c.S1 + 1106, (ushort)c.V0);
                        c.V0 = 9u;
                        m.WriteU16(c.S1 + 1052, (ushort)c.V0);
                        m.WriteU16(c.S1 + 10, (ushort)c.V1);
                        c.A0 = c.S6;
                    }
                    // Passes a third func_80018660 result to func_8001DCB4 with S4 and 0, and sets
                    // A2 halfword 16 to A0 halfword 16 plus 2048.
                    c.A2 = m.ReadU32(c.SP + 84);
                    c.A1 = c.S4;
                    c.RA = 0x8001B6C8;
                    func_80018660(c, m);
                    c.A0 = c.S4;
                    c.A1 = c.V0;
                    c.A2 = 0u;
                    c.RA = 0x8001B6D8;
                    func_8001DCB4(c, m);
                    c.V0 = (uint)m.ReadU16(c.S2 + 16);
                    c.V0 =  (uint)(int)(c.V0 + 2048);
                    m.WriteU16(c.S1 + 16, (ushort)c.V0);
                    // Returns 1, first calling func_80017F08(S6, S4) when A0 halfword 1206 is
                    // nonzero.
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1206);
                    if (c.V0 == 0) 
                    {
                        c.A0 = c.S6;
                        goto L_8001A948;
                    }
                    c.A0 = c.S6;
                    c.A1 = c.S4;
                    c.RA = 0x8001B700;
                    func_80017F08(c, m);
                    c.V0 = 1u;
                    goto L_8001AC3C;
                }
                // Gives result 0 for this block's fall-through, reached only when func_80018660
                // returns 0 after the func_8001807C call.
                c.V0 = 0u;
            }
            L_8001AC3C:
            c.RA = m.ReadU32(c.SP + 68);
            c.FP = m.ReadU32(c.SP + 64);
            c.S7 = m.ReadU32(c.SP + 60);
            c.S6 = m.ReadU32(c.SP + 56);
            c.S5 = m.ReadU32(c.SP + 52);
            c.S4 = m.ReadU32(c.SP + 48);
            c.S3 = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP =  (uint)(int)(c.SP + 72);
        }
    }
}
