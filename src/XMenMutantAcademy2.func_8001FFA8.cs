/*
 * Updates the record at the address passed in A1, for the index passed in A0, by driving other
 * routines through the shared CpuContext registers and IMemory. It first clears bit 0x40 of the
 * flags at +144 and unlinks any partner named by the signed halfwords +1060 and +1058, resetting
 * both sides of each link in a table of 1620-byte entries. Halfword +1086 then picks one of two
 * paths. When it is set, the descriptor pointed to by +192 is decoded into the words at +116 and
 * +120 and a series of calls, then pending fields are copied into active ones and +1086 is
 * cleared. When it is clear, the flags and the word at +48 decide whether a stored value is
 * re-issued, a countdown state is entered, or func_8001DD84 and related calls settle the record.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Function: func_8001FFA8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001FFA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001FFA8);
        // Builds a 48-byte frame and saves S0–S3 and RA so they can be restored at the end. The
        // record pointer arrives in A1 and lives in S0 for the whole function, because A1 is
        // reused below for the -1 sentinel and for call arguments.
        c.SP = c.SP - 48u; m.WriteU32(c.SP + 36u, c.S3); m.WriteU32(c.SP + 24u, c.S0); c.S0 = c.A1;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        // Clears bit 0x40 of the flag word at +144 (mask 0xFFFFFFBF) before anything else. The S1
        // == 0 path sets it again, and the copy from +148 at the end of the nonzero path
        // overwrites the whole word.
        c.V0 = m.ReadU32(c.S0 + 144u);
        c.V1 = 4294967231u;
        c.V0 = c.V0 & c.V1;
        m.WriteU32(c.S0 + 144u, c.V0);
        // Halfword +1060 is a signed link index, with -1 meaning none. A1 keeps -1 through both
        // unlink blocks and is the value written to clear each link.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1060u);
        c.A1 = uint.MaxValue;
        // A0 moves to S3 because A0 is overwritten with table bases and arguments below, while S3
        // survives the calls.
        c.S3 = c.A0;
        if (c.V0 != c.A1)
        {
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            // This is a shift-and-subtract multiply. (idx+1)*7 becomes 27 after *4-1, then 405
            // after *16-1, then 1620 after *4. For idx 2 the partner entry sits 3*1620 = 4860
            // bytes past the table base.
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // Breaks the link from the partner side: the partner's +1058 back-reference becomes -1
            // and its +1414 byte is cleared.
            m.WriteU16(c.V0 + 1058u, (ushort)c.A1);
            // The index is read again because V0 was consumed building the address, and the same
            // 1620-byte-stride address is rebuilt for the +1414 write.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1060u);
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU8(c.V0 + 1414u, (byte)(0u));
            // This record's own +1060 link and +1414 byte are then reset, so both sides agree that
            // no link exists.
            m.WriteU16(c.S0 + 1060u, (ushort)c.A1);
            m.WriteU8(c.S0 + 1414u, (byte)(0u));
        }
        // Mirrors the block above for the opposite direction: +1058 here names a partner whose
        // +1060 points back.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1058u);
        c.A0 = 2148204544u;
        if (c.V0 != c.A1)
        {
            c.A0 = c.A0 - 11472u;
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 1060u, (ushort)c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1058u);
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU8(c.V0 + 1414u, (byte)(0u));
            m.WriteU16(c.S0 + 1058u, (ushort)c.A1);
            m.WriteU8(c.S0 + 1414u, (byte)(0u));
        }
        // S1 holds the pointer at +192 for the rest of the function. Fields read from it are a
        // signed halfword id at 0, bytes at 2, 3 and 4, and a halfword at 6.
        c.V0 = (uint)m.ReadU8(c.S0 + 1371u);
        c.S1 = m.ReadU32(c.S0 + 192u);
        if (c.V0 != 0)
        {
            c.V1 = 2148270080u;
            if (c.S1 != 0)
            {
                // The id at S1 indexes a table of 32-bit pointers (entry address = id*4 + base). A
                // nonzero halfword at +38 of the pointed-to block clears +1086, which sends
                // control to the zero path below instead of the descriptor path.
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.V1 = c.V1 + 25280u;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 38u);
                if (c.V0 != 0)
                {
                    m.WriteU16(c.S0 + 1086u, (ushort)(0u));
                }
            }
        }
        // +1086 chooses the path: nonzero processes the descriptor in S1, zero runs the settling
        // path. V1 = 0x20000 is the mask the zero path tests at +144.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1086u);
        c.V1 = 131072u;
        if (c.V0 != 0)
        {
            c.V0 = (uint)m.ReadU8(c.S1 + 3u);
            if (c.V0 != 0)
            {
                // When byte 3 is nonzero, the value stored at +120 and +116 is byte2 + 1 - byte3;
                // bytes 2 = 5 and 3 = 2 give 4. A byte 3 of zero stores -1 in both words instead.
                c.V0 = (uint)m.ReadU8(c.S1 + 2u);
                c.V1 = (uint)m.ReadU8(c.S1 + 3u);
                c.V0 = c.V0 + 1u;
                c.V0 = c.V0 - c.V1;
                m.WriteU32(c.S0 + 120u, c.V0);
                // Recomputed from memory so that V0 holds the same result for the +116 store after
                // the branches join.
                c.V0 = (uint)m.ReadU8(c.S1 + 2u);
                c.V1 = (uint)m.ReadU8(c.S1 + 3u);
                c.V0 = c.V0 + 1u;
                c.V0 = c.V0 - c.V1;
            }
            else
            {
                c.V0 = uint.MaxValue;
                m.WriteU32(c.S0 + 120u, c.V0);
            }
            m.WriteU32(c.S0 + 116u, c.V0);
            // The word at +52 is passed to func_8006D644 and its V0 result is compared with the
            // word at +48. Only when they match is +48 decremented.
            c.A0 = m.ReadU32(c.S0 + 52u);
            // RA is set to the address after the call site, as a jal would, so a callee that saves
            // RA stores that value.
            c.RA = 0x80020164;
            func_8006D644(c, m);
            c.V1 = m.ReadU32(c.S0 + 48u);
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 - 1u;
                m.WriteU32(c.S0 + 48u, c.V0);
            }
            else
            {
                c.V0 = c.V1 - 1u;
            }
            c.V0 = 131072u;
            // Without a descriptor, the code calls func_8001DC5C with the caller's index and the
            // word at +244, then sets +1052 to 3 and sets bit 0x40 of the flags.
            if (c.S1 == 0)
            {
                c.A1 = m.ReadU32(c.S0 + 244u);
                c.A0 = c.S3;
                c.RA = 0x8002018C;
                func_8001DC5C(c, m);
                c.V0 = m.ReadU32(c.S0 + 144u);
                c.V1 = 3u;
                m.WriteU16(c.S0 + 1052u, (ushort)c.V1);
                c.V0 = c.V0 | 64u;
                m.WriteU32(c.S0 + 144u, c.V0);
            }
            else
            {
                // The mask here is 0x20010. The rest of the descriptor work is skipped only when
                // bit 0x10 is set and bit 0x20000 is clear; any other combination, including both
                // bits set, continues.
                c.V1 = m.ReadU32(c.S0 + 144u);
                c.V0 = c.V0 | 16u;
                c.V1 = c.V1 & c.V0;
                c.V0 = 16u;
                if (c.V1 == c.V0)
                {
                    c.V1 = 2148270080u;
                }
                else
                {
                    // The word at +52 indexes the same pointer table as above. Byte 0 of its entry
                    // gates a call to func_8001D418 with the signed halfword at +0 minus one, and
                    // that call is made only while halfword +1136 is zero.
                    c.V1 = 2148270080u;
                    c.V0 = m.ReadU32(c.S0 + 52u);
                    c.V1 = c.V1 + 25280u;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = (uint)m.ReadU8(c.V0);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1136u);
                        if (c.V0 == 0)
                        {
                            c.A0 = (uint)(short)m.ReadU16(c.S0);
                            c.A0 = c.A0 - 1u;
                            c.RA = 0x80020200;
                            func_8001D418(c, m);
                        }
                    }
                    // For a nonzero descriptor byte 3, bit 0 of the entry's halfword at +36
                    // selects the second argument to func_8001DD84: 5 when set, 0 when clear.
                    c.V0 = (uint)m.ReadU8(c.S1 + 3u);
                    c.V1 = 2148270080u;
                    if (c.V0 != 0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        c.V1 = c.V1 + 25280u;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = m.ReadU32(c.V0);
                        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
                        c.V0 = c.V0 & 1u;
                        c.A0 = c.S3;
                        if (c.V0 != 0)
                        {
                            c.A1 = 5u;
                        }
                        else
                        {
                            c.A1 = 0u;
                        }
                        c.RA = 0x80020250;
                        func_8001DD84(c, m);
                    }
                    // The signed descriptor byte at +4 encodes an argument and a flag. Positive n
                    // passes n-1 to func_8003917C and leaves S2 at 0; negative n passes ~n (so -3
                    // passes 2) and sets S2 to 1; zero skips the call. S2 is used because it
                    // survives the calls until the +68 store.
                    c.V0 = (uint)(sbyte)m.ReadU8(c.S1 + 4u);
                    c.S2 = 0;
                    if (c.V0 != 0)
                    {
                        c.S2 = c.V0;
                        c.A0 = c.S0;
                        if ((int)c.S2 < 0)
                        {
                            c.A1 = ~c.S2;
                            c.RA = 0x80020274;
                            func_8003917C(c, m);
                            c.S2 = 1u;
                        }
                        else
                        {
                            c.A1 = c.S2 - 1u;
                            c.RA = 0x80020284;
                            func_8003917C(c, m);
                            c.S2 = 0;
                        }
                    }
                    // Only while halfword +1512 is zero, bits 0x800, 0x1000 and 0x2000 of the
                    // descriptor halfword at +6 each arm one 10-byte slot of a per-index record.
                    // The pointer at +192 is reloaded for every test.
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 1512u);
                    if (c.V0 == 0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 192u);
                        c.V0 = (uint)m.ReadU16(c.V0 + 6u);
                        c.V0 = c.V0 & 2048u;
                        c.V1 = 2148401152u;
                        if (c.V0 != 0)
                        {
                            c.V1 = c.V1 - 31608u;
                            // The per-index record stride is S3*16 - S3 = 15*S3, doubled to 30
                            // bytes, so index 2 lands 60 bytes past the base. Each armed slot gets
                            // byte 4 and halfword 20, and the matching halfword on this record
                            // (+1518, +1520 or +1522) is cleared.
                            c.V0 = c.S3 << 4;
                            c.V0 = c.V0 - c.S3;
                            c.V0 = c.V0 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V1 = 4u;
                            m.WriteU8(c.V0 + 4u, (byte)c.V1);
                            c.V1 = 20u;
                            m.WriteU16(c.V0 + 6u, (ushort)c.V1);
                            m.WriteU16(c.S0 + 1518u, (ushort)(0u));
                        }
                        c.V0 = m.ReadU32(c.S0 + 192u);
                        c.V0 = (uint)m.ReadU16(c.V0 + 6u);
                        c.V0 = c.V0 & 4096u;
                        c.V1 = 2148401152u;
                        if (c.V0 != 0)
                        {
                            c.V1 = c.V1 - 31608u;
                            c.V0 = c.S3 << 4;
                            c.V0 = c.V0 - c.S3;
                            c.V0 = c.V0 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V1 = 4u;
                            m.WriteU8(c.V0 + 14u, (byte)c.V1);
                            c.V1 = 20u;
                            m.WriteU16(c.V0 + 16u, (ushort)c.V1);
                            m.WriteU16(c.S0 + 1520u, (ushort)(0u));
                        }
                        c.V0 = m.ReadU32(c.S0 + 192u);
                        c.V0 = (uint)m.ReadU16(c.V0 + 6u);
                        c.V0 = c.V0 & 8192u;
                        c.V1 = 2148401152u;
                        if (c.V0 != 0)
                        {
                            c.V1 = c.V1 - 31608u;
                            c.V0 = c.S3 << 4;
                            c.V0 = c.V0 - c.S3;
                            c.V0 = c.V0 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V1 = 4u;
                            m.WriteU8(c.V0 + 24u, (byte)c.V1);
                            c.V1 = 20u;
                            m.WriteU16(c.V0 + 26u, (ushort)c.V1);
                            c.V1 = 2148401152u;
                            c.V1 = c.V1 - 31696u;
                            // The 0x2000 case also writes 3 into a second table with a 20-byte
                            // stride per index, computed as (S3*4 + S3)*4; index 2 gives 40.
                            c.V0 = c.S3 << 2;
                            c.V0 = c.V0 + c.S3;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.V1 = 3u;
                            m.WriteU16(c.V0, (ushort)c.V1);
                            m.WriteU16(c.S0 + 1522u, (ushort)(0u));
                        }
                    }
                    // func_800334EC is skipped in only one combination: halfword +1030 equal to
                    // 26, descriptor id equal to 1317 and byte +1574 zero. Any mismatch makes the
                    // call.
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
                    c.V0 = 26u;
                    bool skipCall = false;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 1317u;
                        c.V1 = (uint)(short)m.ReadU16(c.S1);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.S0 + 1574u);
                            skipCall = c.V0 == 0;
                        }
                    }
                    else
                    {
                        c.V0 = 1317u;
                    }
                    if (!skipCall)
                    {
                        // The arguments are the caller's index, the descriptor id, bytes 2 and 3,
                        // and the signed halfword at +6. That fifth argument goes at SP+16, the
                        // stack slot the MIPS calling convention uses past the four register
                        // arguments.
                        c.A1 = (uint)(short)m.ReadU16(c.S1);
                        c.A2 = (uint)m.ReadU8(c.S1 + 2u);
                        c.A3 = (uint)m.ReadU8(c.S1 + 3u);
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 6u);
                        c.A0 = c.S3;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x800203D0;
                        func_800334EC(c, m);
                    }
                    // Only the negative-byte case above leaves S2 nonzero, and then +68 receives
                    // 2.
                    c.V0 = 2u;
                    if (c.S2 != 0)
                    {
                        m.WriteU32(c.S0 + 68u, c.V0);
                    }
                }
            }
            // This is the common tail of the nonzero path. The flags at +144 are replaced by the
            // word at +148 with bit 0x40 cleared, and +244 and +1086 are zeroed, so the next call
            // takes the other path unless +1086 is set again. +1084, +248 and +188 are copied into
            // +1082, +228 and +168.
            c.V1 = 4294967231u;
            c.V0 = m.ReadU32(c.S0 + 148u);
            c.A0 = (uint)m.ReadU16(c.S0 + 1084u);
            c.A1 = m.ReadU32(c.S0 + 248u);
            c.V0 = c.V0 & c.V1;
            c.V1 = m.ReadU32(c.S0 + 188u);
            m.WriteU32(c.S0 + 244u, (uint)(0u));
            m.WriteU16(c.S0 + 1086u, (ushort)(0u));
            m.WriteU32(c.S0 + 144u, c.V0);
            c.V0 = c.V0 & 1024u;
            m.WriteU16(c.S0 + 1082u, (ushort)c.A0);
            m.WriteU32(c.S0 + 228u, c.A1);
            m.WriteU32(c.S0 + 168u, c.V1);
            // If bit 0x400 is set in the new flags, the whole flag word is replaced with 1 before
            // func_80036D6C is called on the record.
            if (c.V0 != 0)
            {
                c.V0 = 1u;
                m.WriteU32(c.S0 + 144u, c.V0);
                c.A0 = c.S0;
                c.RA = 0x80020424;
                func_80036D6C(c, m);
            }
            // The flags are re-read after that call, so the 0x800 test sees whatever the call
            // left. When the bit is set, the flag word becomes 2 and func_80036D6C runs again.
            c.V0 = m.ReadU32(c.S0 + 144u);
            c.V0 = c.V0 & 2048u;
            if (c.V0 != 0)
            {
                c.V0 = 2u;
                m.WriteU32(c.S0 + 144u, c.V0);
                c.A0 = c.S0;
                c.RA = 0x80020444;
                func_80036D6C(c, m);
            }
            else
            {
                c.V0 = 2u;
            }
            // Byte +1421 is the inverse of the halfword just copied to +1082: 0 when that halfword
            // is nonzero, 1 when it is zero.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1082u);
            if (c.V0 != 0)
            {
                c.V0 = 1u;
                m.WriteU8(c.S0 + 1421u, (byte)(0u));
            }
            else
            {
                c.V0 = 1u;
                m.WriteU8(c.S0 + 1421u, (byte)c.V0);
            }
        }
        else
        {
            // On the zero path, +1421, +244 and +1086 are cleared first. Then bit 0x20000 of the
            // flags (V1 from above) chooses between re-issuing a stored value and the countdown
            // check.
            c.V0 = m.ReadU32(c.S0 + 144u);
            m.WriteU8(c.S0 + 1421u, (byte)(0u));
            m.WriteU32(c.S0 + 244u, (uint)(0u));
            c.V0 = c.V0 & c.V1;
            m.WriteU16(c.S0 + 1086u, (ushort)(0u));
            bool finishState = true;
            if (c.V0 != 0)
            {
                // A1 starts at 1 and S1 at -1, and each override below sets A1 to 0 and loads S1.
                // When +1030 is 18 and +52 is 954, S1 takes the old +1448 value and +1448 is set
                // to -1. If no later override applies, the inequality test then passes for any old
                // value other than -1.
                c.A1 = 1u;
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
                c.V0 = 18u;
                c.S1 = uint.MaxValue;
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 954u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = uint.MaxValue;
                        c.A1 = 0u;
                        c.S1 = (uint)(short)m.ReadU16(c.S0 + 1448u);
                        m.WriteU16(c.S0 + 1448u, (ushort)c.V0);
                    }
                    else
                    {
                        c.V0 = uint.MaxValue;
                    }
                }
                // When +1052 is not 4, S1 comes from a table of 244-byte entries indexed by the
                // signed halfword at +0 minus one. The offset is (n*15*4 + n)*4 = 244n, so
                // halfword 3 reads 488 bytes past the base. +1448 is reset to -1 here too.
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 1052u);
                c.V0 = 4u;
                c.A0 = 2148335616u;
                if (c.V1 != c.V0)
                {
                    c.A1 = 0u;
                    c.V1 = (uint)(short)m.ReadU16(c.S0);
                    c.A0 = c.A0 + 27464u;
                    c.V1 = c.V1 - 1u;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    c.S1 = m.ReadU32(c.V0);
                    c.V0 = uint.MaxValue;
                    m.WriteU16(c.S0 + 1448u, (ushort)c.V0);
                }
                // Flag bits 0x300000 also load S1 from that table, without touching +1448. This
                // load overrides both loads above.
                c.V0 = m.ReadU32(c.S0 + 144u);
                c.V1 = 3145728u;
                c.V0 = c.V0 & c.V1;
                c.A0 = 2148335616u;
                if (c.V0 != 0)
                {
                    c.A1 = 0u;
                    c.V1 = (uint)(short)m.ReadU16(c.S0);
                    c.A0 = c.A0 + 27464u;
                    c.V1 = c.V1 - 1u;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    c.S1 = m.ReadU32(c.V0);
                }
                c.V0 = uint.MaxValue;
                // Nothing is issued when S1 is -1 or already equals +1448. Otherwise, A1 still
                // positive selects func_80036B08 with extra arguments 0 and 4, and A1 of 0 selects
                // func_8001DC5C. Afterwards +1448 records S1, +1052 becomes 4 and the flags become
                // 0x20010.
                if (c.S1 != c.V0)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 1448u);
                    if (c.S1 != c.V0)
                    {
                        c.A0 = c.S3;
                        if ((int)c.A1 > 0)
                        {
                            c.A1 = c.S1;
                            c.A2 = 0u;
                            c.A3 = 4u;
                            c.RA = 0x80020564;
                            func_80036B08(c, m);
                        }
                        else
                        {
                            c.A1 = c.S1;
                            c.RA = 0x80020574;
                            func_8001DC5C(c, m);
                        }
                        c.V1 = 131072u;
                        c.V1 = c.V1 | 16u;
                        c.V0 = 4u;
                        m.WriteU16(c.S0 + 1448u, (ushort)c.S1);
                        m.WriteU16(c.S0 + 1052u, (ushort)c.V0);
                        m.WriteU32(c.S0 + 144u, c.V1);
                    }
                }
            }
            else
            {
                // A negative halfword at +10 goes straight to the countdown check. A non-negative
                // one requires bit 0x10 in the +36 halfword of the table entry for +52.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
                c.V1 = 2148270080u;
                bool checkState = true;
                if ((int)c.V0 >= 0)
                {
                    c.V0 = m.ReadU32(c.S0 + 52u);
                    c.V1 = c.V1 + 25280u;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = (uint)m.ReadU16(c.V0 + 36u);
                    c.V0 = c.V0 & 16u;
                    checkState = c.V0 != 0;
                }
                if (checkState)
                {
                    // This block runs only when +68 is zero. +48 is decremented if positive, the
                    // flags are set to 0x10, and byte +1421 is set when byte +1468 is zero. It
                    // then calls func_80036D6C and func_8001DE28 (48, 0, 10), sets +1052 to 4 and
                    // +112 to 5, and clears finishState so +48 keeps its decremented value.
                    c.V0 = m.ReadU32(c.S0 + 68u);
                    if (c.V0 == 0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 48u);
                        if ((int)c.V0 > 0)
                        {
                            c.V0 = c.V0 - 1u;
                            m.WriteU32(c.S0 + 48u, c.V0);
                        }
                        else
                        {
                            c.V0 = c.V0 - 1u;
                        }
                        c.V1 = (uint)m.ReadU8(c.S0 + 1468u);
                        c.V0 = 16u;
                        m.WriteU32(c.S0 + 144u, c.V0);
                        if (c.V1 == 0)
                        {
                            c.V0 = 1u;
                            m.WriteU8(c.S0 + 1421u, (byte)c.V0);
                        }
                        c.A0 = c.S0;
                        c.RA = 0x80020610;
                        func_80036D6C(c, m);
                        c.A0 = c.S3;
                        c.A1 = 48u;
                        c.A2 = 0u;
                        c.A3 = 10u;
                        c.RA = 0x80020624;
                        func_8001DE28(c, m);
                        c.V0 = 4u;
                        m.WriteU16(c.S0 + 1052u, (ushort)c.V0);
                        c.V0 = 5u;
                        m.WriteU32(c.S0 + 112u, c.V0);
                        finishState = false;
                    }
                }
            }
            if (finishState)
            {
                // Otherwise +48 is zeroed. The rest runs only with flag bit 0x10 clear, and ANDs
                // +216 with a global word to choose how func_8001DD84 is called.
                c.V0 = m.ReadU32(c.S0 + 144u);
                c.V0 = c.V0 & 16u;
                m.WriteU32(c.S0 + 48u, (uint)(0u));
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU32(c.S0 + 216u);
                    c.V1 = 2148204544u;
                    c.V1 = m.ReadU32(c.V1 - 21256u);
                    c.V0 = c.V0 & c.V1;
                    c.V1 = 2148270080u;
                    bool runTailCall = false;
                    if (c.V0 != 0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        c.V1 = c.V1 + 25280u;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = m.ReadU32(c.V0);
                        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
                        c.V0 = c.V0 & 1u;
                        c.A0 = c.S3;
                        // On a mask hit, bit 0 of the entry's +36 halfword set calls func_8001DD84
                        // with 5. When it is clear, the code calls it with 0, sets the flags to 1,
                        // and then calls func_8001DE28 with 5, 0 and 3.
                        if (c.V0 != 0)
                        {
                            c.A1 = 5u;
                            c.RA = 0x8002069C;
                            func_8001DD84(c, m);
                        }
                        else
                        {
                            c.A1 = 0u;
                            c.RA = 0x800206AC;
                            func_8001DD84(c, m);
                            c.V0 = 1u;
                            m.WriteU32(c.S0 + 144u, c.V0);
                            c.A0 = c.S3;
                            c.A1 = 5u;
                            runTailCall = true;
                        }
                    }
                    else
                    {
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        // S1 keeps the table base across the func_8001DD84 call, since callees
                        // preserve S registers, so the entry can be looked up again afterwards.
                        c.S1 = c.V1 + 25280u;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S1;
                        c.V0 = m.ReadU32(c.V0);
                        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
                        c.V0 = c.V0 & 1u;
                        c.A0 = c.S3;
                        if (c.V0 == 0)
                        {
                            c.A1 = 0u;
                            c.RA = 0x800206F4;
                            func_8001DD84(c, m);
                        }
                        else
                        {
                            c.A1 = 5u;
                            c.RA = 0x80020704;
                            func_8001DD84(c, m);
                            c.V0 = m.ReadU32(c.S0 + 52u);
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 + c.S1;
                            c.V0 = m.ReadU32(c.V0);
                            // After the call with 5, byte 1 of the entry picks func_8001DF00 (0,
                            // 0, 3) when nonzero, or func_8001DE28 (0, 0, 3) when zero.
                            c.V0 = (uint)m.ReadU8(c.V0 + 1u);
                            c.A0 = c.S3;
                            if (c.V0 != 0)
                            {
                                c.A1 = 0u;
                                c.A2 = c.A1;
                                c.A3 = 3u;
                                c.RA = 0x8002073C;
                                func_8001DF00(c, m);
                            }
                            else
                            {
                                c.A1 = 0u;
                                runTailCall = true;
                            }
                        }
                    }
                    // This call is shared by both branches that set runTailCall. A0 and A1 were
                    // loaded in those branches, so only A2 and A3 are filled here.
                    if (runTailCall)
                    {
                        c.A2 = 0u;
                        c.A3 = 3u;
                        c.RA = 0x80020754;
                        func_8001DE28(c, m);
                    }
                }
            }
        }
        // Restores the saved registers and releases the 48-byte frame, so callers see S0–S3 and SP
        // unchanged.
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
    }
}
