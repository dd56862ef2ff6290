/*
 * For two consecutive records, ptr_8011333C runs a fixed table of state checks and fires follow-up
 * calls when a record's word at +0x34 and word at +0x30 match one listed pair. On each pass, S4
 * holds the index (0 then 1). S5+S6 and FP track the record base, which starts at 0x800AD984 and
 * steps 0x654 per index. S3 walks a second table from 0x800D61F0 in steps of 0x50. Most matches
 * pass the index and a word taken from the S3 row to func_80111984, and store its result in the
 * shared word at 0x80113D84. ptr_80113D54 loads a handful of signed bytes into S1 and then hands
 * control to the dispatcher at 0x80113D6C.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Runs one pass over records 0 and 1 inside a 0x80-byte stack frame. Each pass calls
    /// func_80113334 and func_80112E7C for the index. Unless the record is marked to be skipped, it
    /// then walks the state checks in a fixed order. The checks do not exclude each other: +0x34 is
    /// read again after every check, so a call that moves the record to a later listed state can
    /// fire that later check in the same pass. Every callee-saved register it uses is stored on
    /// entry and reloaded from the same slot before return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011333C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011333Cu);
        // Slots 0x58 to 0x7C hold S0 to S7, FP and RA. Slots 0x10 and 0x14 are the extra arguments
        // for func_8007FB10, and SP+0x18 is the area whose address is passed with them, so the
        // layout must stay below 0x58.
        c.SP -= 0x80;
        m.WriteU32(c.SP + 0x68, (uint)(c.S4));
        // S4 is the index, 0 on the first pass and 1 on the second; it is the A0 argument of every
        // per-index call below.
        c.S4 = 0u;
        m.WriteU32(c.SP + 0x74, (uint)(c.S7));
        // Only the upper half is kept here, so S7+0x3D84 addresses 0x80113D84, the word that
        // receives each stored call result.
        c.S7 = 0x80110000u;
        m.WriteU32(c.SP + 0x6C, (uint)(c.S5));
        // S5 is the offset of the current record from S6; starting at 0x654 makes the first record
        // S6+0x654 = 0x800AD984.
        c.S5 = 0x654u;
        c.V0 = 0x800D0000u;
        m.WriteU32(c.SP + 0x64, (uint)(c.S3));
        // 0x800D0000 + 0x61F0 = 0x800D61F0, the first 0x50-byte row; rows supply words at +0x1C,
        // +0x28 and +0x34.
        c.S3 = (uint)(c.V0 + 0x61F0u);
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 0x70, (uint)(c.S6));
        // 0x800B0000 - 0x2CD0 = 0x800AD330, the base that S5 is added to.
        c.S6 = (uint)(c.V0 - 0x2CD0u);
        m.WriteU32(c.SP + 0x78, (uint)(c.FP));
        // FP starts equal to S5+S6 and is advanced by the same 0x654 whenever the loop repeats, so
        // it always names the current record; it is the A0 passed to func_8007FB10.
        c.FP = (uint)(c.S6 + c.S5);
        m.WriteU32(c.SP + 0x7C, (uint)(c.RA));
        m.WriteU32(c.SP + 0x60, (uint)(c.S2));
        m.WriteU32(c.SP + 0x5C, (uint)(c.S1));
        m.WriteU32(c.SP + 0x58, (uint)(c.S0));
        while (true)
        {
            // These two calls run for every index before the skip tests, so a skipped record still
            // gets them.
            c.A0 = (uint)(c.S4);
            c.RA = 0x80113390u;
            func_80113334(c, m);
            c.A0 = (uint)(c.S4);
            c.RA = 0x80113398u;
            func_80112E7C(c, m);
            // A0 is the record base for the reads below; it is rebuilt from S5+S6 after any call
            // because each call takes the index in A0.
            c.A0 = (uint)(c.S5 + c.S6);
            // The halfword at +0x450 is sign-extended and tested against zero; any nonzero value,
            // positive or negative, jumps past every state check to NextPlayer.
            c.V0 = ((uint)((short)(m.ReadU16(c.A0 + 0x450))));
            if (c.V0 == 0u)
            {
                // The record is also skipped when the words at +0x44 and +0x50 are both nonzero;
                // if either is zero, the checks run.
                c.V0 = m.ReadU32(c.A0 + 0x44);
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.A0 + 0x50);
                    if (c.V0 != 0u)
                    {
                        goto NextPlayer;
                    }
                }
                // The first group handles state 0xCF with steps 5, 0xD, 0x14 and 0x1A. A record
                // whose +0x34 is not 0xCF falls straight through to the 0xCD group.
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0xCFu;
                if (c.V1 != c.V0)
                {
                    c.V0 = 5u;
                }
                else
                {
                    c.V0 = 5u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        // The byte at +0x6 picks which row word goes in A1. Here a nonzero byte
                        // selects row+0x28 and zero selects row+0x34; the next listed step swaps
                        // the two, and the choice keeps alternating through the table.
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113414u;
                        func_80111984(c, m);
                        // Each match overwrites 0x80113D84, so after a pass the word holds the
                        // result of the last match, or keeps its old value if nothing matched.
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                    c.A0 = (uint)(c.S5 + c.S6);
                    // State is read again here, after a possible call, so a change made by
                    // func_80111984 decides the next check.
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xCFu;
                    // On a mismatch V1 already holds the +0x34 value, so the jump loads 0xCD and
                    // compares at CompareState205 without another read.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0xCDu;
                        goto CompareState205;
                    }
                    c.V0 = 0xCDu;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    // At step 0xD a nonzero +0x6 byte selects row+0x34, the reverse of step 5.
                    c.V0 = 0xDu;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113464u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                        c.A0 = (uint)(c.S5 + c.S6);
                    }
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xCFu;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x14u;
                    }
                    else
                    {
                        c.V0 = 0x14u;
                        c.V1 = m.ReadU32(c.A0 + 0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 0x28);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 0x34);
                            }
                            c.A0 = (uint)(c.S4);
                            c.RA = 0x801134B4u;
                            func_80111984(c, m);
                            m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                        }
                        c.A0 = (uint)(c.S5 + c.S6);
                        c.V1 = m.ReadU32(c.A0 + 0x34);
                        c.V0 = 0xCFu;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 0xCDu;
                            goto CompareState205;
                        }
                        c.V0 = 0xCDu;
                        c.V1 = m.ReadU32(c.A0 + 0x30);
                        // Step 0x1A is the last 0xCF step; on a mismatch, ReadState205 reads the
                        // state again using the record base still in A0.
                        c.V0 = 0x1Au;
                        if (c.V1 != c.V0)
                        {
                            goto ReadState205;
                        }
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113504u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                }
                // Rebuilt because a call in the 0xCF group may have replaced A0.
                c.A0 = (uint)(c.S5 + c.S6);
            ReadState205:
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0xCDu;
            // The 0xCD group checks steps 2, 7, 0xA and 0xD in turn, with the +0x6 byte
            // alternating between row+0x28 and row+0x34.
            CompareState205:
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113554u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                    c.A0 = (uint)(c.S5 + c.S6);
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xCDu;
                    if (c.V1 != c.V0)
                    {
                        // Once the state is known not to be 0xCD, the remaining 0xCD steps are
                        // skipped and the 0x98 compare uses the value already in V1.
                        c.V0 = 0x98u;
                        goto CompareState152;
                    }
                    c.V0 = 0x98u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    c.V0 = 7u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x801135A4u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                        c.A0 = (uint)(c.S5 + c.S6);
                    }
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xCDu;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0xAu;
                    }
                    else
                    {
                        c.V0 = 0xAu;
                        c.V1 = m.ReadU32(c.A0 + 0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 0x28);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 0x34);
                            }
                            c.A0 = (uint)(c.S4);
                            c.RA = 0x801135F4u;
                            func_80111984(c, m);
                            m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                        }
                        c.A0 = (uint)(c.S5 + c.S6);
                        c.V1 = m.ReadU32(c.A0 + 0x34);
                        c.V0 = 0xCDu;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 0x98u;
                            goto CompareState152;
                        }
                        c.V0 = 0x98u;
                        c.V1 = m.ReadU32(c.A0 + 0x30);
                        c.V0 = 0xDu;
                        if (c.V1 != c.V0)
                        {
                            // ReadState152 refreshes the state from the record base, which is
                            // still in A0 because no call was made on this path.
                            goto ReadState152;
                        }
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113644u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                }
                c.A0 = (uint)(c.S5 + c.S6);
            ReadState152:
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0x98u;
            // The 0x98 group checks step 3, where a nonzero byte selects row+0x34, then step 7,
            // where it selects row+0x28.
            CompareState152:
                if (c.V1 != c.V0)
                {
                    c.V0 = 3u;
                }
                else
                {
                    c.V0 = 3u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113694u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                    c.A0 = (uint)(c.S5 + c.S6);
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0x98u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0xBAu;
                        goto CompareState186;
                    }
                    c.V0 = 0xBAu;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    c.V0 = 7u;
                    if (c.V1 != c.V0)
                    {
                        goto ReadState186;
                    }
                    c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                    if (c.V0 != 0u)
                    {
                        c.A1 = m.ReadU32(c.S3 + 0x28);
                    }
                    else
                    {
                        c.A1 = m.ReadU32(c.S3 + 0x34);
                    }
                    c.A0 = (uint)(c.S4);
                    c.RA = 0x801136E4u;
                    func_80111984(c, m);
                    m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                }
                c.A0 = (uint)(c.S5 + c.S6);
            ReadState186:
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0xBAu;
            // The 0xBA group checks step 2, where a nonzero byte selects row+0x34, then step 5,
            // where it selects row+0x28.
            CompareState186:
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113734u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                    c.A0 = (uint)(c.S5 + c.S6);
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xBAu;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x9Cu;
                        goto CompareState156;
                    }
                    c.V0 = 0x9Cu;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    c.V0 = 5u;
                    if (c.V1 != c.V0)
                    {
                        goto ReadState156;
                    }
                    c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                    if (c.V0 != 0u)
                    {
                        c.A1 = m.ReadU32(c.S3 + 0x28);
                    }
                    else
                    {
                        c.A1 = m.ReadU32(c.S3 + 0x34);
                    }
                    c.A0 = (uint)(c.S4);
                    c.RA = 0x80113784u;
                    func_80111984(c, m);
                    m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                }
                c.A0 = (uint)(c.S5 + c.S6);
            ReadState156:
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0x9Cu;
            // State 0x9C has the single step 4; a nonzero byte selects row+0x28.
            CompareState156:
                if (c.V1 != c.V0)
                {
                    c.V0 = 4u;
                }
                else
                {
                    c.V0 = 4u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x801137D4u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                }
                c.A0 = (uint)(c.S5 + c.S6);
                // State 0xEF step 6. On a mismatch, V0 is set to 0xB0 while V1 still holds the
                // state, so the following 0xB0 test needs no new read.
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0xEFu;
                if (c.V1 != c.V0)
                {
                    c.V0 = 0xB0u;
                }
                else
                {
                    c.V0 = 0xB0u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    c.V0 = 6u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113824u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                        c.A0 = (uint)(c.S5 + c.S6);
                    }
                    // After a possible call the state is read again, so the 0xB0 test sees any
                    // change.
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xB0u;
                }
                // State 0xB0 step 2; a nonzero byte selects row+0x34.
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113874u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                }
                c.A0 = (uint)(c.S5 + c.S6);
                c.V1 = m.ReadU32(c.A0 + 0x34);
                // State 0xB2 step 3 comes first, followed by state 0xB1 step 2, in the same
                // preloaded-compare pattern.
                c.V0 = 0xB2u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 0xB1u;
                }
                else
                {
                    c.V0 = 0xB1u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    c.V0 = 3u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x801138C4u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                        c.A0 = (uint)(c.S5 + c.S6);
                    }
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xB1u;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113914u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                }
                c.A0 = (uint)(c.S5 + c.S6);
                c.V1 = m.ReadU32(c.A0 + 0x34);
                // State 0xD6 step 3 is followed by state 0xD7 steps 2 and 7, then state 0xDC step
                // 7.
                c.V0 = 0xD6u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 0xD7u;
                }
                else
                {
                    c.V0 = 0xD7u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    c.V0 = 3u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113964u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                        c.A0 = (uint)(c.S5 + c.S6);
                    }
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xD7u;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x801139B4u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                    c.A0 = (uint)(c.S5 + c.S6);
                    c.V1 = m.ReadU32(c.A0 + 0x34);
                    c.V0 = 0xD7u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0xDCu;
                        goto CompareState220;
                    }
                    c.V0 = 0xDCu;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    c.V0 = 7u;
                    if (c.V1 != c.V0)
                    {
                        goto ReadState220;
                    }
                    c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                    if (c.V0 != 0u)
                    {
                        c.A1 = m.ReadU32(c.S3 + 0x28);
                    }
                    else
                    {
                        c.A1 = m.ReadU32(c.S3 + 0x34);
                    }
                    c.A0 = (uint)(c.S4);
                    c.RA = 0x80113A04u;
                    func_80111984(c, m);
                    m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                }
                c.A0 = (uint)(c.S5 + c.S6);
            ReadState220:
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0xDCu;
            // State 0xDC step 7; a nonzero byte selects row+0x28.
            CompareState220:
                if (c.V1 != c.V0)
                {
                    c.V0 = 7u;
                }
                else
                {
                    c.V0 = 7u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = ((uint)(m.ReadU8(c.A0 + 0x6)));
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x28);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 0x34);
                        }
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113A54u;
                        func_80111984(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                }
                c.A0 = (uint)(c.S5 + c.S6);
                // State 0xAE step 0x26 ignores the +0x6 byte. It calls func_80111984 with row+0x28
                // and then with row+0x34, and only the first result is written to 0x80113D84. S0
                // receives the record base on every path because it survives the calls.
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0xAEu;
                if (c.V1 != c.V0)
                {
                    c.S0 = (uint)(c.S5 + c.S6);
                }
                else
                {
                    c.S0 = (uint)(c.S5 + c.S6);
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    c.V0 = 0x26u;
                    if (c.V1 == c.V0)
                    {
                        c.A1 = m.ReadU32(c.S3 + 0x28);
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113A88u;
                        func_80111984(c, m);
                        c.A1 = m.ReadU32(c.S3 + 0x34);
                        c.A0 = (uint)(c.S4);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                        c.RA = 0x80113A98u;
                        func_80111984(c, m);
                        c.S0 = (uint)(c.S5 + c.S6);
                    }
                }
                // S1 keeps the state value read here. On the 0xDE path it is later compared
                // against a fresh read, to confirm the state is still 0xDE after the calls.
                c.S1 = m.ReadU32(c.S0 + 0x34);
                c.V0 = 0xDEu;
                if (c.S1 != c.V0)
                {
                    c.S2 = (uint)(c.S5 + c.S6);
                }
                else
                {
                    c.S2 = (uint)(c.S5 + c.S6);
                    c.V1 = m.ReadU32(c.S0 + 0x30);
                    c.V0 = 7u;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = (uint)(c.FP);
                    }
                    else
                    {
                        c.A0 = (uint)(c.FP);
                        // func_8007FB10 gets the record base, the address SP+0x18, row+0x1C and
                        // zero in A0 to A3, plus two zero words in the stack slots at SP+0x10 and
                        // SP+0x14.
                        c.A1 = (uint)(c.SP + 0x18);
                        m.WriteU32(c.SP + 0x10, (uint)(0u));
                        m.WriteU32(c.SP + 0x14, (uint)(0u));
                        c.A2 = m.ReadU32(c.S3 + 0x1C);
                        c.A3 = 0u;
                        c.RA = 0x80113AD4u;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(c.S4);
                        // The signed halfwords at SP+0x20 and SP+0x24 are 8 and 0xC bytes into the
                        // area passed above. They become A1 and A3 of func_801120CC, with A2 = 0.
                        c.A1 = ((uint)((short)(m.ReadU16(c.SP + 0x20))));
                        c.A3 = ((uint)((short)(m.ReadU16(c.SP + 0x24))));
                        c.A2 = 0u;
                        c.RA = 0x80113AE8u;
                        func_801120CC(c, m);
                        m.WriteU32(c.S7 + 0x3D84, (uint)(c.V0));
                    }
                    // If the state is still 0xDE and the step is 0x36, func_800573E8 receives the
                    // word at 0x80113D84. That word may have been set earlier in this pass or left
                    // from an earlier one.
                    c.V0 = m.ReadU32(c.S0 + 0x34);
                    if (c.V0 != c.S1)
                    {
                        c.S2 = (uint)(c.S5 + c.S6);
                    }
                    else
                    {
                        c.S2 = (uint)(c.S5 + c.S6);
                        c.V1 = m.ReadU32(c.S0 + 0x30);
                        c.V0 = 0x36u;
                        if (c.V1 == c.V0)
                        {
                            c.A0 = m.ReadU32(c.S7 + 0x3D84);
                            c.RA = 0x80113B18u;
                            func_800573E8(c, m);
                        }
                    }
                }
                // State 0xED step 0 raises the 16-bit value at +0x512 by 0x2710 (10000) per pass,
                // up to a cap, after calling func_8011299C.
                c.V1 = m.ReadU32(c.S2 + 0x34);
                c.V0 = 0xEDu;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S2 + 0x30);
                    if (c.V0 == 0u)
                    {
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113B40u;
                        func_8011299C(c, m);
                        c.V0 = ((uint)(m.ReadU16(c.S2 + 0x512)));
                        c.V1 = 0xB400u;
                        c.V0 = ((uint)(c.V0 + 0x2710));
                        m.WriteU16(c.S2 + 0x512, (ushort)(c.V0));
                        c.V0 = ((uint)(c.V0 & 0xFFFF));
                        // The cap is 0xB400 (46080). For example, 0xB000 + 0x2710 = 0xD710 exceeds
                        // it and is stored as 0xB400. The test runs after masking to 16 bits, so a
                        // sum past 0xFFFF wraps: 0xF000 + 0x2710 is stored as 0x1710 and is not
                        // capped.
                        c.V0 = (uint)(c.V1 < c.V0 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.S1 = 0x10620000u;
                        }
                        else
                        {
                            c.S1 = 0x10620000u;
                            m.WriteU16(c.S2 + 0x512, (ushort)(c.V1));
                        }
                        c.V0 = ((uint)(m.ReadU16(c.S2 + 0x512)));
                        // S1 becomes 0x10624DD3. Taking HI of value*S1 and shifting right 4 gives
                        // value/250 rounded down: 46080 gives 184 and 10000 gives 40. S1 survives
                        // the calls, so the second product reuses it.
                        c.S1 = ((uint)(c.S1 | 0x4DD3));
                        // +0x510 receives a copy of the capped value.
                        m.WriteU16(c.S2 + 0x510, (ushort)(c.V0));
                        c.V0 = ((uint)(c.V0 & 0xFFFF));
                        ulong product = (ulong)c.V0 * (ulong)c.S1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.A0 = (uint)(c.S4);
                        // Shifts and subtracts give S0 = 110*S4: 8*S4 - S4 = 7*S4, then 56*S4 - S4
                        // = 55*S4, doubled. Added to 0x800E0000 - 0x7CF8 = 0x800D8308, this names
                        // a 110-byte row per index, whose halfwords at +0x54 and +0x52 feed the
                        // two calls.
                        c.S0 = c.S4 << 3;
                        c.S0 = ((uint)(c.S0 - c.S4));
                        c.S0 = c.S0 << 3;
                        c.S0 = ((uint)(c.S0 - c.S4));
                        c.S0 = c.S0 << 1;
                        c.V0 = 0x800E0000u;
                        c.V0 = ((uint)(c.V0 - 0x7CF8u));
                        c.S0 = ((uint)(c.S0 + c.V0));
                        c.A1 = ((uint)((short)(m.ReadU16(c.S0 + 0x54))));
                        // A2 is the quotient from HI, masked to 16 bits.
                        c.T0 = c.HI;
                        c.A2 = c.T0 >> 4;
                        c.A2 = ((uint)(c.A2 & 0xFFFF));
                        c.RA = 0x80113BB0u;
                        func_80030560(c, m);
                        // The product is formed again because the call does not preserve V0 or HI.
                        // Reading +0x512 again lets the second call see any change made by the
                        // first.
                        c.V0 = ((uint)(m.ReadU16(c.S2 + 0x512)));
                        ulong productAgain = (ulong)c.V0 * (ulong)c.S1;
                        c.LO = (uint)productAgain;
                        c.HI = (uint)(productAgain >> 32);
                        c.A0 = (uint)(c.S4);
                        c.A1 = ((uint)((short)(m.ReadU16(c.S0 + 0x52))));
                        c.T0 = c.HI;
                        c.A2 = c.T0 >> 4;
                        c.A2 = ((uint)(c.A2 & 0xFFFF));
                        c.RA = 0x80113BD4u;
                        func_80030560(c, m);
                    }
                }
                c.S2 = (uint)(c.S5 + c.S6);
                // State 0x539 step 0 repeats the 0xED work but adds only 0xA per pass. For
                // example, 240 becomes 250, which gives a quotient of 1.
                c.V1 = m.ReadU32(c.S2 + 0x34);
                c.V0 = 0x539u;
                if (c.V1 != c.V0)
                {
                    c.A0 = (uint)(c.S5 + c.S6);
                }
                else
                {
                    c.A0 = (uint)(c.S5 + c.S6);
                    c.V0 = m.ReadU32(c.S2 + 0x30);
                    if (c.V0 == 0u)
                    {
                        c.A0 = (uint)(c.S4);
                        c.RA = 0x80113C00u;
                        func_8011299C(c, m);
                        c.V0 = ((uint)(m.ReadU16(c.S2 + 0x512)));
                        c.V1 = 0xB400u;
                        c.V0 = ((uint)(c.V0 + 0xA));
                        m.WriteU16(c.S2 + 0x512, (ushort)(c.V0));
                        c.V0 = ((uint)(c.V0 & 0xFFFF));
                        c.V0 = (uint)(c.V1 < c.V0 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.S1 = 0x10620000u;
                        }
                        else
                        {
                            c.S1 = 0x10620000u;
                            m.WriteU16(c.S2 + 0x512, (ushort)(c.V1));
                        }
                        c.V0 = ((uint)(m.ReadU16(c.S2 + 0x512)));
                        c.S1 = ((uint)(c.S1 | 0x4DD3));
                        m.WriteU16(c.S2 + 0x510, (ushort)(c.V0));
                        c.V0 = ((uint)(c.V0 & 0xFFFF));
                        ulong product = (ulong)c.V0 * (ulong)c.S1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.A0 = (uint)(c.S4);
                        c.S0 = c.S4 << 3;
                        c.S0 = ((uint)(c.S0 - c.S4));
                        c.S0 = c.S0 << 3;
                        c.S0 = ((uint)(c.S0 - c.S4));
                        c.S0 = c.S0 << 1;
                        c.V0 = 0x800E0000u;
                        c.V0 = ((uint)(c.V0 - 0x7CF8u));
                        c.S0 = ((uint)(c.S0 + c.V0));
                        c.A1 = ((uint)((short)(m.ReadU16(c.S0 + 0x54))));
                        c.T0 = c.HI;
                        c.A2 = c.T0 >> 4;
                        c.A2 = ((uint)(c.A2 & 0xFFFF));
                        c.RA = 0x80113C70u;
                        func_80030560(c, m);
                        c.V0 = ((uint)(m.ReadU16(c.S2 + 0x512)));
                        ulong productAgain = (ulong)c.V0 * (ulong)c.S1;
                        c.LO = (uint)productAgain;
                        c.HI = (uint)(productAgain >> 32);
                        c.A0 = (uint)(c.S4);
                        c.A1 = ((uint)((short)(m.ReadU16(c.S0 + 0x52))));
                        c.T0 = c.HI;
                        c.A2 = c.T0 >> 4;
                        c.A2 = ((uint)(c.A2 & 0xFFFF));
                        c.RA = 0x80113C94u;
                        func_80030560(c, m);
                        c.A0 = (uint)(c.S5 + c.S6);
                    }
                }
                // State 0xDC step 2 writes 0 to 0x800AA994, the index to 0x800AB2B8 and 0 to
                // 0x800AB2B4.
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0xDCu;
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    // On any other step, CheckState222 is reached with A0 already holding the
                    // record base.
                    if (c.V1 != c.V0)
                    {
                        c.A0 = (uint)(c.S5 + c.S6);
                        goto CheckState222;
                    }
                    c.A0 = (uint)(c.S5 + c.S6);
                    c.V0 = 0x800B0000u;
                    m.WriteU32(c.V0 - 0x566C, (uint)(0u));
                    c.V0 = 0x800B0000u;
                    m.WriteU32(c.V0 - 0x4D48, (uint)(c.S4));
                    c.V0 = 0x800B0000u;
                    m.WriteU32(c.V0 - 0x4D4C, (uint)(0u));
                }
                c.A0 = (uint)(c.S5 + c.S6);
            CheckState222:
                c.V1 = m.ReadU32(c.A0 + 0x34);
                c.V0 = 0xDEu;
                // State 0xDE step 2 makes the same writes but stores 1 at 0x800AB2B4, so that word
                // tells which of the two states set the index.
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 0x30);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x800B0000u;
                    }
                    else
                    {
                        c.V0 = 0x800B0000u;
                        m.WriteU32(c.V0 - 0x566C, (uint)(0u));
                        c.V0 = 0x800B0000u;
                        c.V1 = 0x800B0000u;
                        m.WriteU32(c.V0 - 0x4D48, (uint)(c.S4));
                        c.V0 = 1u;
                        m.WriteU32(c.V1 - 0x4D4C, (uint)(c.V0));
                    }
                }
            }
        // Record offset, S3 row and index advance together. The signed test S4 < 2 ends the loop
        // after index 1, and the skip paths land here too, so every index is advanced.
        NextPlayer:
            c.S5 = ((uint)(c.S5 + 0x654));
            c.S3 = ((uint)(c.S3 + 0x50));
            c.S4 = ((uint)(c.S4 + 0x1));
            c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            // FP is advanced only when another pass follows, keeping it equal to S5+S6 at the top
            // of the loop.
            c.FP = ((uint)(c.FP + 0x654));
        }
        c.FP = ((uint)(c.FP + 0x654));
        // Registers are reloaded from the slots written on entry, and SP is raised by the same
        // 0x80 before returning.
        c.RA = m.ReadU32(c.SP + 0x7C);
        c.FP = m.ReadU32(c.SP + 0x78);
        c.S7 = m.ReadU32(c.SP + 0x74);
        c.S6 = m.ReadU32(c.SP + 0x70);
        c.S5 = m.ReadU32(c.SP + 0x6C);
        c.S4 = m.ReadU32(c.SP + 0x68);
        c.S3 = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP = ((uint)(c.SP + 0x80));
        return;
    }

    /// <summary>
    /// Loads signed bytes from six fixed low addresses into S1 and then continues execution at
    /// 0x80113D6C through the dispatcher.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113D54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113D54u);
        // Each load sign-extends one byte into S1 and replaces the previous value, so S1 reaches
        // the dispatcher holding the sign-extended byte at 0x1300.
        c.S1 = (uint)(sbyte)(m.ReadU8(0x12A8));
        c.S1 = (uint)(sbyte)(m.ReadU8(0x12C0));
        c.S1 = (uint)(sbyte)(m.ReadU8(0x12D8));
        c.S1 = (uint)(sbyte)(m.ReadU8(0x12F0));
        c.S1 = (uint)(sbyte)(m.ReadU8(0x1318));
        c.S1 = (uint)(sbyte)(m.ReadU8(0x1300));
        // Control passes on with the context as it stands, and this method adds nothing after the
        // call.
        Dispatcher.Call(c, m, 0x80113D6Cu);
    }
}
