/*
 * For each of four records, searches the record's list of 12-byte entries for the first one that
 * matches the record's pending value at +0xF4 and passes several range and threshold checks, then
 * applies that entry to the record. func_8001FF44 drives the scan: unless one of two global values
 * is non-zero, it calls func_8001F978 once per record, on records 0x654 bytes apart. func_8001F978
 * works on the record passed in A0 and held in S0, and returns 1 in V0 when it applied an entry
 * and 0 otherwise. On success it clears +0xF4, so later calls return 0 until something sets that
 * word again. Values move only through the shared CpuContext registers and IMemory, and each
 * method keeps the S registers, FP and RA it uses in its stack frame and restores them before
 * returning.
 */
namespace Recompiled;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes the record address in A0. Returns 1 in V0 only when an entry was found and applied.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001F978(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147613048u);
        // The 0x50-byte frame keeps the saved registers at 0x28 to 0x4C. SP+0x18 and SP+0x1C hold
        // two bytes of the chosen entry, SP+0x20 holds the first entry index, and SP+0x10 is the
        // fifth argument slot for func_800334EC.
        c.SP -= 0x50;
        m.WriteU32(c.SP + 0x28, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x44, c.S7);
        c.S7 = 0x00000000u;
        m.WriteU32(c.SP + 0x4C, c.RA);
        m.WriteU32(c.SP + 0x48, c.FP);
        m.WriteU32(c.SP + 0x40, c.S6);
        m.WriteU32(c.SP + 0x3C, c.S5);
        m.WriteU32(c.SP + 0x38, c.S4);
        m.WriteU32(c.SP + 0x34, c.S3);
        m.WriteU32(c.SP + 0x30, c.S2);
        m.WriteU32(c.SP + 0x2C, c.S1);
        m.WriteU32(c.SP + 0x18, 0x00000000u);
        c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x0));
        m.WriteU32(c.SP + 0x1C, 0x00000000u);
        // The short at +0 is treated as a 1-based record number, so A1 becomes the 0-based index
        // used for the 80-byte row below.
        c.A1 = c.V0 - 0x1;
        c.V0 = m.ReadU32(c.S0 + 0xF4);
        c.A2 = m.ReadU32(c.S0 + 0x34);
        // With nothing pending at +0xF4, the method goes straight to returning 0.
        if (c.V0 == 0x00000000)
        {
            c.FP = c.S7;
        }
        else
        {
            c.FP = c.S7;
            // The row address is 0x800D0000 - 0x7FA0 + A1*80 + (signed +0x436)*4, so A1 = 1 and
            // +0x436 = 2 give offset 88. A non-zero word there blocks the scan and the method
            // returns 0.
            c.A0 = 0x800D0000u;
            c.A0 -= 0x7FA0;
            c.V0 = c.A1 << 2;
            c.V0 += c.A1;
            c.V1 = (uint)((short)m.ReadU16(c.S0 + 0x436));
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 << 2;
            c.V1 += c.V0;
            c.V1 += c.A0;
            c.V0 = m.ReadU32(c.V1 + 0x0);
            if (c.V0 != 0x00000000)
            {
                c.V0 = 0x00000000u;
                goto L6;
            }
            c.V0 = 0x00000000u;
            // The word at +0x34 indexes a pointer table at 0x800C62C0. The block it points to
            // gives the first entry index at +0x28, kept at SP+0x20, and the entry count at +0x2A,
            // kept in S6. S4 counts the entries tried.
            c.V1 = 0x800C0000u;
            c.V1 += 0x62C0;
            c.V0 = c.A2 << 2;
            c.V0 += c.V1;
            c.V1 = m.ReadU32(c.V0 + 0x0);
            c.S4 = c.S7;
            c.S6 = (uint)((short)m.ReadU16(c.V1 + 0x2A));
            c.V1 = (uint)((short)m.ReadU16(c.V1 + 0x28));
            c.V0 = (uint)((int)c.FP < (int)c.S6 ? 1 : 0);
            // A count of zero or less skips the loop, so no entry can match and the method returns
            // 0.
            if (c.V0 == 0x00000000)
            {
                m.WriteU32(c.SP + 0x20, c.V1);
            }
            else
            {
                m.WriteU32(c.SP + 0x20, c.V1);
                // S5 holds 0x525. When this value appears in +0xF4 or in an entry's +4 field, it
                // is resolved below instead of being compared directly.
                c.S5 = 0x525u;
                c.S1 = c.V1;
                while (true)
                {
                    // The entries form an array of 12-byte items whose address is at +0xC4: S1*3
                    // shifted left by 2 is S1*12. A0 becomes 0x2F minus the entry's span (+2 minus
                    // +0), so +0 = 10 and +2 = 20 give 37.
                    c.V1 = c.S1 << 1;
                    c.V1 += c.S1;
                    c.V1 = c.V1 << 2;
                    c.V0 = m.ReadU32(c.S0 + 0xC4);
                    c.V1 += c.V0;
                    c.A0 = (uint)((short)m.ReadU16(c.V1 + 0x2));
                    c.V0 = (uint)((short)m.ReadU16(c.V1 + 0x0));
                    c.V1 = (uint)m.ReadU8(c.V1 + 0x7);
                    c.A0 -= c.V0;
                    c.V0 = 0x2Fu;
                    c.A0 = c.V0 - c.A0;
                    c.V0 = 0x1u;
                    // A non-zero S2 marks the entry as rejected. When kind byte +7 is 1, the entry
                    // is rejected only if A0 is at least both the short at +0x53E and the word at
                    // +0x15C. Kinds other than 1 and 2 are never rejected here.
                    if (c.V1 != c.V0)
                    {
                        c.S2 = 0x00000000u;
                    }
                    else
                    {
                        c.S2 = 0x00000000u;
                        c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x53E));
                        c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
                        if (c.V0 != 0x00000000)
                        {
                            goto L0;
                        }
                        c.V0 = m.ReadU32(c.S0 + 0x15C);
                        c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
                        c.S2 = c.V0 ^ 0x00000001;
                        goto L0;
                    }
                    c.V0 = 0x2u;
                    // A kind 2 entry is rejected when A0 is at least the short at +0x53E. It is
                    // also rejected when the short at +0x40C is not -1 and the row that value
                    // selects has a negative short at +0xA.
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x53E));
                        c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
                        if (c.V0 == 0x00000000)
                        {
                            c.S2 = 0x00000001u;
                        }
                        c.V1 = (uint)((short)m.ReadU16(c.S0 + 0x40C));
                        c.V0 = 0xFFFFFFFFu;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.V1 + 0x1;
                        }
                        else
                        {
                            // The row offset from 0x800B0000 - 0x2CD0 is (+0x40C + 1) * 1620,
                            // built by shifts through 7n, 28n, 27n, 432n and 405n. For example,
                            // +0x40C = 0 gives offset 1620.
                            c.V0 = c.V1 + 0x1;
                            c.V1 = c.V0 << 3;
                            c.V1 -= c.V0;
                            c.V1 = c.V1 << 2;
                            c.V1 -= c.V0;
                            c.V0 = c.V1 << 4;
                            c.V0 -= c.V1;
                            c.V0 = c.V0 << 2;
                            c.T0 = 0x800B0000u;
                            c.T0 -= 0x2CD0;
                            c.V0 += c.T0;
                            c.V0 = (uint)((short)m.ReadU16(c.V0 + 0xA));
                            if ((int)c.V0 < 0x0)
                            {
                                c.S2 = 0x00000001u;
                            }
                        }
                    }
                // The key at +0xF4 is used as it is, except when it equals S5. Then func_8001F878
                // computes the key from the record if byte +0x626 is non-zero; otherwise the key
                // becomes -1.
                L0: 
                    c.V0 = (uint)m.ReadU8(c.S0 + 0x626);
                    c.S3 = m.ReadU32(c.S0 + 0xF4);
                    if (c.V0 != 0x00000000)
                    {
                        if (c.S3 != c.S5)
                        {
                            c.V0 = c.S1 << 1;
                            goto L1;
                        }
                        c.V0 = c.S1 << 1;
                        c.A0 = c.S0;
                        c.RA = 0x8001FB28u;
                        func_8001F878(c, m);
                        c.S3 = c.V0;
                    }
                    else
                    {
                        if (c.S3 != c.S5)
                        {
                            c.V0 = c.S1 << 1;
                            goto L1;
                        }
                        c.V0 = c.S1 << 1;
                        c.S3 = 0xFFFFFFFFu;
                    }
                    c.V0 = c.S1 << 1;
                // The entry's short at +4 is resolved the same way, except that the S5 value
                // becomes -2 when +0x626 is zero. With that byte zero, an entry holding S5
                // therefore never equals a key that held S5.
                L1: 
                    c.V0 += c.S1;
                    c.V1 = m.ReadU32(c.S0 + 0xC4);
                    c.V0 = c.V0 << 2;
                    c.V0 += c.V1;
                    c.V1 = (uint)m.ReadU8(c.S0 + 0x626);
                    c.V0 = (uint)((short)m.ReadU16(c.V0 + 0x4));
                    if (c.V1 != 0x00000000)
                    {
                        if (c.V0 == c.S5)
                        {
                            c.A0 = c.S0;
                            c.RA = 0x8001FB70u;
                            func_8001F878(c, m);
                        }
                    }
                    else
                    {
                        if (c.V0 == c.S5)
                        {
                            c.V0 = 0xFFFFFFFEu;
                        }
                    }
                    // Entries whose resolved value differs from the key go straight to the next
                    // entry.
                    if (c.V0 != c.S3)
                    {
                        c.V0 = c.S1 << 1;
                    }
                    else
                    {
                        c.V0 = c.S1 << 1;
                        c.V0 += c.S1;
                        c.V1 = m.ReadU32(c.S0 + 0xC4);
                        c.V0 = c.V0 << 2;
                        // The entry goes on to the rejection check when the word at +0x30 lies
                        // above +0 and not above +2, so +0 = 10 and +2 = 20 accept 11 through 20.
                        // Outside that range, it still goes on if the short at +0x450 or the word
                        // at +0x44 is non-zero.
                        c.A0 = c.V0 + c.V1;
                        c.V0 = (uint)((short)m.ReadU16(c.A0 + 0x0));
                        c.V1 = m.ReadU32(c.S0 + 0x30);
                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                        if (c.V0 != 0x00000000)
                        {
                            c.V0 = (uint)((short)m.ReadU16(c.A0 + 0x2));
                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                            if (c.V0 == 0x00000000)
                            {
                                goto L2;
                            }
                        }
                        c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x450));
                        if (c.V0 == 0x00000000)
                        {
                            c.V0 = m.ReadU32(c.S0 + 0x44);
                            if (c.V0 == 0x00000000)
                            {
                                goto L3;
                            }
                        }
                    // A rejected entry is skipped. Otherwise it is chosen only when the short at
                    // +0x450 is below the entry's byte +6, and, if +0x44 is non-zero, the word at
                    // +0x48 is also below that byte.
                    L2: 
                        if (c.S2 != 0x00000000)
                        {
                            c.V0 = c.S1 << 1;
                        }
                        else
                        {
                            c.V0 = c.S1 << 1;
                            c.V0 += c.S1;
                            c.V1 = m.ReadU32(c.S0 + 0xC4);
                            c.V0 = c.V0 << 2;
                            c.V1 = c.V0 + c.V1;
                            c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x450));
                            c.A0 = (uint)m.ReadU8(c.V1 + 0x6);
                            c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
                            if (c.V0 != 0x00000000)
                            {
                                c.V0 = m.ReadU32(c.S0 + 0x44);
                                if (c.V0 != 0x00000000)
                                {
                                    c.V0 = m.ReadU32(c.S0 + 0x48);
                                    c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
                                    if (c.V0 == 0x00000000)
                                    {
                                        goto L3;
                                    }
                                }
                                // On a match, bytes +8, +9 and +0xA go to SP+0x18, FP and SP+0x1C,
                                // S7 becomes 1, and the loop ends with S4 still counting up to
                                // this entry.
                                c.T0 = (uint)m.ReadU8(c.V1 + 0x8);
                                m.WriteU32(c.SP + 0x18, c.T0);
                                c.FP = (uint)m.ReadU8(c.V1 + 0x9);
                                c.V1 = (uint)m.ReadU8(c.V1 + 0xA);
                                c.S7 = 0x00000001u;
                                m.WriteU32(c.SP + 0x1C, c.V1);
                                goto L4;
                            }
                        }
                    }
                // The loop stops after S6 entries, and the first entry that passes every check
                // wins.
                L3: 
                    c.S4 += 0x1;
                    c.V0 = (uint)((int)c.S4 < (int)c.S6 ? 1 : 0);
                    if (c.V0 == 0x00000000)
                    {
                        break;
                    }
                    c.S1 += 0x1;
                }
                c.S1 += 0x1;
            }
        // S7 is still 0 only when no entry matched, and that path returns 0.
        L4: 
            if (c.S7 == 0x00000000)
            {
                c.A0 = 0x800C0000u;
            }
            else
            {
                // The short at +0x450 is cleared on each match. If byte +1 differs between the
                // table blocks for the matched key S3 and for +0x34, byte +0x58A becomes 1 minus
                // byte +6 of the record.
                c.A0 = 0x800C0000u;
                c.A0 += 0x62C0;
                c.V0 = c.S3 << 2;
                c.V1 = m.ReadU32(c.S0 + 0x34);
                c.V0 += c.A0;
                m.WriteU16(c.S0 + 0x450, unchecked((ushort)0x00000000u));
                c.V0 = m.ReadU32(c.V0 + 0x0);
                c.V1 = c.V1 << 2;
                c.V1 += c.A0;
                c.V1 = m.ReadU32(c.V1 + 0x0);
                c.V0 = (uint)m.ReadU8(c.V0 + 0x1);
                c.V1 = (uint)m.ReadU8(c.V1 + 0x1);
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x00000001u;
                }
                else
                {
                    c.V0 = 0x00000001u;
                    c.V1 = (uint)m.ReadU8(c.S0 + 0x6);
                    c.V0 -= c.V1;
                    m.WriteU8(c.S0 + 0x58A, unchecked((byte)c.V0));
                }
                // func_8001D418 receives the 0-based record index in A0.
                c.A0 = (uint)((short)m.ReadU16(c.S0 + 0x0));
                c.A0 -= 0x1;
                c.RA = 0x8001FCC8u;
                func_8001D418(c, m);
                c.V0 = 0x00000003u;
                m.WriteU32(c.S0 + 0x64, c.V0);
                // SP+0x20 plus S4 gives the matched entry's index again, so its signed byte +0xB
                // can be read.
                c.T0 = m.ReadU32(c.SP + 0x20);
                c.V1 = c.T0 + c.S4;
                c.V0 = c.V1 << 1;
                c.V0 += c.V1;
                c.V1 = m.ReadU32(c.S0 + 0xC4);
                c.V0 = c.V0 << 2;
                c.V0 += c.V1;
                c.V1 = m.ReadU32(c.S0 + 0x44);
                c.A1 = (uint)((sbyte)m.ReadU8(c.V0 + 0xB));
                // The word at +0x44 is cleared only when +0x58 equals +0x34, +0x54 equals +0x30
                // plus 1, and the entry's byte +0xB is non-zero.
                if (c.V1 != 0x00000000)
                {
                    c.V1 = m.ReadU32(c.S0 + 0x58);
                    c.V0 = m.ReadU32(c.S0 + 0x34);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0x30);
                        c.V1 = m.ReadU32(c.S0 + 0x54);
                        c.V0 += 0x1;
                        if (c.V1 == c.V0 && c.A1 != 0x00000000)
                        {
                            m.WriteU32(c.S0 + 0x44, 0x00000000u);
                        }
                    }
                }
                c.A0 = c.S0;
                c.RA = 0x8001FD3Cu;
                func_8003917C(c, m);
                // The word at +0x30 is raised by 1 while the first func_8006D644 call runs, and
                // that call's V0 is not read. The second call's result minus 1 then replaces
                // +0x30. Both calls take the word at +0x34 in A0.
                c.V0 = m.ReadU32(c.S0 + 0x30);
                c.A0 = m.ReadU32(c.S0 + 0x34);
                c.V0 += 0x1;
                m.WriteU32(c.S0 + 0x30, c.V0);
                c.RA = 0x8001FD50u;
                func_8006D644(c, m);
                c.A0 = m.ReadU32(c.S0 + 0x34);
                c.RA = 0x8001FD5Cu;
                func_8006D644(c, m);
                c.V0 = c.V0 - 0x1;
                m.WriteU32(c.S0 + 0x30, c.V0);
                c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x0));
                c.V1 = (uint)((short)m.ReadU16(c.S0 + 0x5E8));
                // When the short at +0x5E8 is zero, bits 0x800, 0x1000 and 0x2000 of the short at
                // (+0xC0)+6 are checked in turn. Each set bit writes byte 4 and short 20 into its
                // own 10-byte slot of a 30-byte row, and clears +0x5EE, +0x5F0 or +0x5F2.
                if (c.V1 != 0x00000000)
                {
                    c.A1 = c.V0 - 0x1;
                }
                else
                {
                    c.A1 = c.V0 - 0x1;
                    c.V0 = m.ReadU32(c.S0 + 0xC0);
                    c.V0 = (uint)m.ReadU16(c.V0 + 0x6);
                    c.V0 = c.V0 & 0x800;
                    if (c.V0 == 0x00000000)
                    {
                        c.V1 = 0x800E0000u;
                    }
                    else
                    {
                        c.V1 = 0x800E0000u;
                        c.V1 -= 0x7B78;
                        // The row offset from 0x800E0000 - 0x7B78 is A1*30, computed as A1*16 - A1
                        // and then doubled. Record number 3 gives A1 = 2 and offset 60.
                        c.V0 = c.A1 << 4;
                        c.V0 -= c.A1;
                        c.V0 = c.V0 << 1;
                        c.V0 += c.V1;
                        c.V1 = 0x4u;
                        m.WriteU8(c.V0 + 0x4, unchecked((byte)c.V1));
                        c.V1 = 0x14u;
                        m.WriteU16(c.V0 + 0x6, unchecked((ushort)c.V1));
                        m.WriteU16(c.S0 + 0x5EE, unchecked((ushort)0x00000000u));
                    }
                    c.V0 = m.ReadU32(c.S0 + 0xC0);
                    c.V0 = (uint)m.ReadU16(c.V0 + 0x6);
                    c.V0 = c.V0 & 0x1000;
                    if (c.V0 == 0x00000000)
                    {
                        c.V1 = 0x800E0000u;
                    }
                    else
                    {
                        c.V1 = 0x800E0000u;
                        c.V1 -= 0x7B78;
                        c.V0 = c.A1 << 4;
                        c.V0 -= c.A1;
                        c.V0 = c.V0 << 1;
                        c.V0 += c.V1;
                        c.V1 = 0x4u;
                        m.WriteU8(c.V0 + 0xE, unchecked((byte)c.V1));
                        c.V1 = 0x14u;
                        m.WriteU16(c.V0 + 0x10, unchecked((ushort)c.V1));
                        m.WriteU16(c.S0 + 0x5F0, unchecked((ushort)0x00000000u));
                    }
                    c.V0 = m.ReadU32(c.S0 + 0xC0);
                    c.V0 = (uint)m.ReadU16(c.V0 + 0x6);
                    c.V0 = c.V0 & 0x2000;
                    if (c.V0 == 0x00000000)
                    {
                        c.V1 = 0x800E0000u;
                    }
                    else
                    {
                        c.V1 = 0x800E0000u;
                        c.V1 -= 0x7B78;
                        c.V0 = c.A1 << 4;
                        c.V0 -= c.A1;
                        c.V0 = c.V0 << 1;
                        c.V0 += c.V1;
                        c.V1 = 0x4u;
                        m.WriteU8(c.V0 + 0x18, unchecked((byte)c.V1));
                        c.V1 = 0x14u;
                        m.WriteU16(c.V0 + 0x1A, unchecked((ushort)c.V1));
                        // Bit 0x2000 also stores 3 in row A1*20 of the 20-byte-row table at
                        // 0x800E0000 - 0x7BD0.
                        c.V1 = 0x800E0000u;
                        c.V1 -= 0x7BD0;
                        c.V0 = c.A1 << 2;
                        c.V0 += c.A1;
                        c.V0 = c.V0 << 2;
                        c.V0 += c.V1;
                        c.V1 = 0x3u;
                        m.WriteU16(c.V0 + 0x0, unchecked((ushort)c.V1));
                        m.WriteU16(c.S0 + 0x5F2, unchecked((ushort)0x00000000u));
                    }
                }
                // Bit 0 of the short at +0x42 in the key's table block decides whether
                // func_800376BC runs with the record in A0 and the key in A1.
                c.V1 = 0x800C0000u;
                c.V1 += 0x62C0;
                c.V0 = c.S3 << 2;
                c.V0 += c.V1;
                c.V0 = m.ReadU32(c.V0 + 0x0);
                c.V0 = (uint)m.ReadU16(c.V0 + 0x42);
                c.V0 = c.V0 & 0x1;
                if (c.V0 == 0x00000000)
                {
                    c.A0 = c.S0;
                }
                else
                {
                    c.A0 = c.S0;
                    c.A1 = c.S3;
                    c.RA = 0x8001FE98u;
                    func_800376BC(c, m);
                }
                // func_800334EC receives the 0-based record index, the key, entry bytes +8 and +9
                // in A2 and A3, and byte +0xA as the stack argument at SP+0x10.
                c.A1 = c.S3;
                c.A3 = c.FP;
                c.A0 = (uint)((short)m.ReadU16(c.S0 + 0x0));
                c.T0 = m.ReadU32(c.SP + 0x1C);
                c.A2 = m.ReadU32(c.SP + 0x18);
                c.A0 -= 0x1;
                m.WriteU32(c.SP + 0x10, c.T0);
                c.RA = 0x8001FEB8u;
                func_800334EC(c, m);
                c.V0 = (uint)m.ReadU16(c.S0 + 0x43C);
                c.V1 = m.ReadU32(c.S0 + 0xBC);
                c.A0 = m.ReadU32(c.S0 + 0x94);
                // +0x542 becomes 1 and +0x43E is cleared, and +0x43C is copied to +0x43A. +0xF4 is
                // cleared, so the next call returns 0 at once.
                c.A2 = 0x00000001u;
                m.WriteU16(c.S0 + 0x542, unchecked((ushort)c.A2));
                m.WriteU32(c.S0 + 0xF4, 0x00000000u);
                m.WriteU16(c.S0 + 0x43E, unchecked((ushort)0x00000000u));
                m.WriteU16(c.S0 + 0x43A, unchecked((ushort)c.V0));
                c.T0 = m.ReadU32(c.SP + 0x18);
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 0x43A));
                // Both +0x74 and +0x78 get byte +8 minus byte +9 minus 1. For example, 10 and 3
                // give 6.
                c.V0 = c.T0 - c.FP;
                c.V0 -= 0x1;
                m.WriteU32(c.S0 + 0x74, c.V0);
                m.WriteU32(c.S0 + 0x78, c.V0);
                m.WriteU32(c.S0 + 0xA8, c.V1);
                // Byte +0x58D becomes 1 when the copied +0x43A value is zero and 0 otherwise.
                // Meanwhile, +0x90 takes the word at +0x94 and +0xA8 takes the word at +0xBC.
                if (c.A1 == 0x00000000)
                {
                    m.WriteU32(c.S0 + 0x90, c.A0);
                }
                else
                {
                    m.WriteU32(c.S0 + 0x90, c.A0);
                    m.WriteU8(c.S0 + 0x58D, unchecked((byte)0x00000000u));
                    goto L5;
                }
                m.WriteU8(c.S0 + 0x58D, unchecked((byte)c.A2));
            L5: 
                c.V0 = 0x00000001u;
                goto L6;
            }
        }
        // Reached by paths that applied no entry, so V0 is 0.
        c.V0 = 0x00000000u;
    // Restores every register saved on entry and releases the frame, leaving V0 as the return
    // value.
    L6: 
        c.RA = m.ReadU32(c.SP + 0x4C);
        c.FP = m.ReadU32(c.SP + 0x48);
        c.S7 = m.ReadU32(c.SP + 0x44);
        c.S6 = m.ReadU32(c.SP + 0x40);
        c.S5 = m.ReadU32(c.SP + 0x3C);
        c.S4 = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP += 0x50;
    }
    /// <summary>
    /// Takes no register input and returns no value; its only effect is through func_8001F978 on
    /// the four records.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001FF44(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147614532u);
        // A non-zero byte at 0x800B0000 - 0x5100 skips all record work, though RA, S1 and S0 are
        // still saved and restored.
        c.V0 = 0x800B0000u;
        c.V0 = (uint)m.ReadU8(c.V0 - 0x5100);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x18, c.RA);
        m.WriteU32(c.SP + 0x14, c.S1);
        if (c.V0 != 0x00000000)
        {
            m.WriteU32(c.SP + 0x10, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 0x10, c.S0);
            c.V0 = 0x800B0000u;
            // A non-zero word at 0x800B0000 - 0x5760 also skips the scan.
            c.V0 = m.ReadU32(c.V0 - 0x5760);
            if (c.V0 != 0x00000000)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                // S1 walks four records 0x654 bytes apart, starting at 0x800B0000 - 0x267C, while
                // S0 counts 0 through 3. The V0 result of func_8001F978 is not checked, so every
                // record is processed whatever the earlier ones returned.
                c.S1 = c.V0 - 0x267C;
                c.S0 = 0x00000000u;
                while (true)
                {
                    c.A0 = c.S1;
                    c.RA = 0x8001FF84u;
                    func_8001F978(c, m);
                    c.S0 = c.S0 + 0x1;
                    c.V0 = (uint)((int)c.S0 < 4 ? 1 : 0);
                    if (c.V0 == 0x00000000)
                    {
                        break;
                    }
                    c.S1 += 0x654;
                }
                c.S1 += 0x654;
            }
        }
        // Restores RA, S1 and S0, so the caller sees them unchanged.
        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }
}
