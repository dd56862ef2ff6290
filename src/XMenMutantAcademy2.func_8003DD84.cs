/*
 * Takes a record index in A0 and, if that record's signed halfword at +1030 (the selector) is not
 * -1, first clears byte 11 of every object in a selector-defined index range. It then runs three
 * passes over candidates produced by func_800492AC. Before each pass it writes a mode word to
 * record +144 and calls func_80036D6C, and after the last pass it writes 2 there and calls it
 * again. Each pass scores every candidate's element pointers and, when the score is high enough,
 * appends a halfword position and the element count to a 200-slot row kept per index. Each pass
 * has its own row and counter.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003DD84(CpuContext c, IMemory m)
    {
        // The value passed to CallRing.Enter is this routine's own address, the same number that
        // appears in its name.
        CallRing.Enter(2147736964u);
        // Opens a 64-byte frame. Offsets 24–60 hold the saved S0–S7, FP and RA, which the epilogue
        // restores. Offset 16 is a scratch word that is zeroed before each pass and handed to
        // func_800492AC.
        c.SP = c.SP - 64u;
        m.WriteU32(c.SP + 52u, c.S7);
        // S7 keeps the index for the whole call. The shifts and subtractions compute 1620*index:
        // 7i, then 27i, then 405i, then 1620i. For index 2 that is 3240.
        c.S7 = c.A0;
        c.V0 = c.S7 << 3;
        c.V0 = c.V0 - c.S7;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S7;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 9852u;
        m.WriteU32(c.SP + 28u, c.S1);
        // S1 points at the 1620-byte record for the index. Every later read of the selector at
        // S1+1030 goes through this pointer.
        c.S1 = c.V1 + c.V0;
        m.WriteU32(c.SP + 60u, c.RA);
        m.WriteU32(c.SP + 56u, c.FP);
        m.WriteU32(c.SP + 48u, c.S6);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 24u, c.S0);
        // A selector of -1 jumps straight to the epilogue, so nothing is cleared and no pass runs.
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = uint.MaxValue;
        if (c.V1 == c.V0)
        {
            c.V0 = 2148139008u;
            goto block_1;
        }
        // The selector scaled by 4 indexes two word tables. The first gives the start index and
        // the second gives the end index. The clearing loop below runs only if start < end,
        // compared as signed values.
        c.V0 = 2148139008u;
        c.V0 = c.V0 - 16140u;
        c.V1 = c.V1 << 2;
        c.V0 = c.V1 + c.V0;
        c.A0 = m.ReadU32(c.V0);
        c.V0 = 2148139008u;
        c.A1 = c.V0 - 15952u;
        c.V1 = c.V1 + c.A1;
        c.V0 = m.ReadU32(c.V1);
        c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_3;
        }
        c.V0 = 2148270080u;
        c.V0 = c.V0 + 25280u;
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.V0;
    // Walks the object-pointer array at 2148270080+25280 from the start index, with V1 advancing 4
    // bytes per step, and zeroes byte 11 of each object. The range is half-open: start 3 and end 6
    // clears objects 3, 4 and 5.
    block_4:
        c.V0 = m.ReadU32(c.V1);
        m.WriteU8(c.V0 + 11u, (byte)0u);
        // The end bound is re-read through the selector on every iteration rather than held in a
        // register.
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = m.ReadU32(c.V0);
        c.A0 = c.A0 + 1u;
        c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_5;
        }
        c.V1 = c.V1 + 4u;
        goto block_4;
    block_5:
        c.V1 = c.V1 + 4u;
        goto block_6;
    block_3:
        c.V0 = 2148270080u;
    block_6:
        c.A0 = c.S1;
        c.S0 = c.S7 << 1;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 20128u;
        c.V0 = c.S0 + c.V0;
        m.WriteU16(c.V0, (ushort)(short)((ushort)0u));
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 20120u;
        c.V0 = c.S0 + c.V0;
        m.WriteU16(c.V0, (ushort)(short)((ushort)0u));
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 20132u;
        c.V0 = c.S0 + c.V0;
        m.WriteU16(c.V0, (ushort)(short)((ushort)0u));
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 20116u;
        c.V0 = c.S0 + c.V0;
        m.WriteU16(c.V0, (ushort)(short)((ushort)0u));
        // Pass 1 starts by storing mode 2 at record +144 and then calling func_80036D6C with the
        // record in A0. RA is set to the address the callee is expected to return to.
        c.V0 = 2u;
        m.WriteU32(c.S1 + 144u, c.V0);
        c.RA = 0x8003DEAC;
        func_80036D6C(c, m);
        // The word at record +168 is the starting cursor for func_800492AC. S4 is a base pointer
        // read from a 48-byte-stride table indexed by the selector. Recorded positions are later
        // measured from S4.
        c.T8 = m.ReadU32(c.S1 + 168u);
        c.V1 = 2148204544u;
        m.WriteU32(c.SP + 16u, (uint)(int)(int)(0u));
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V1 = c.V1 + 28504u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.S4 = m.ReadU32(c.V0);
        // A zero cursor skips the whole pass and moves on to pass 2.
        if (c.T8 == 0u)
        {
            c.A0 = c.S1;
            goto block_62;
        }
        c.A0 = c.S1;
        // FP keeps 2*index for the pass-1 counter, and S6 is 3*index. S2 is 60*S6, which is
        // 180*index, so S0 = S3+S2 is the candidate buffer for this index. The buffer holds a
        // pointer list at +0 and an element count at +160.
        c.FP = c.S0;
        c.S6 = c.S0 + c.S7;
        c.V0 = c.S6 << 4;
        c.V0 = c.V0 - c.S6;
        c.S2 = c.V0 << 2;
        c.V0 = 2148270080u;
        c.S3 = c.V0 + 23264u;
        c.S0 = c.S2 + c.S3;
        c.A0 = c.S0;
    // Each iteration passes the buffer (A0), the cursor (A1) and the stack scratch word (A2) to
    // func_800492AC. The returned value becomes the next cursor, and the loop continues until it
    // is zero.
    block_8:
        c.A1 = c.T8;
        c.A2 = c.SP + 16u;
        c.RA = 0x8003DF0C;
        func_800492AC(c, m);
        c.T8 = c.V0;
        c.T4 = 0u;
        c.V0 = m.ReadU32(c.S0 + 160u);
        // If the count is zero or negative, the score T3 is set to 0, so the candidate is not
        // recorded.
        if ((int)c.V0 <= (int)0u)
        {
            goto block_9;
        }
        c.T3 = c.T4;
        c.V0 = 2148139008u;
        c.T9 = c.V0 + 3840u;
        c.V0 = 2148139008u;
        c.S5 = c.V0 + 3696u;
        // T7 is the byte offset of the following slot (4*(i+1)), and T6 is the offset of the
        // current slot (S2+4*i). T4 is the element index and T3 the score.
        c.T7 = 4u;
        c.T6 = c.S2;
    block_10:
        c.V0 = m.ReadU32(c.S0 + 160u);
        // The two selector-keyed list searches run only when the candidate has fewer than 3
        // elements. Longer candidates go directly to the element checks.
        c.V0 = ((int)c.V0 < 3) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = c.T6 + c.S3;
            goto block_21;
        }
        c.V0 = c.T6 + c.S3;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V1 = c.V0 << 2;
        c.V0 = c.V1 + c.T9;
        c.V0 = m.ReadU32(c.V0);
        if ((int)c.V0 <= (int)0u)
        {
            c.A2 = 0u;
            goto block_17;
        }
        c.A2 = 0u;
        c.T2 = c.A2;
        c.V0 = c.T6 + c.S3;
        c.T0 = c.V1;
        c.T1 = m.ReadU32(c.V0);
        c.V0 = c.T0 + c.S5;
        c.A3 = m.ReadU32(c.V0);
    // This scans a list of 10-byte entries whose count comes from the table at T9 and whose base
    // comes from the table at S5. It stops at the first entry whose leading halfword equals the
    // current element's leading halfword. A2 counts entries and T2 tracks their byte offset.
    block_15:
        c.A1 = c.A3;
        c.V1 = (uint)(short)m.ReadU16(c.T1);
        c.V0 = (uint)(short)m.ReadU16(c.A1);
        if (c.V1 != c.V0)
        {
            goto block_16;
        }
        // A match goes to block_19, which writes into that entry and then continues with the
        // second list search.
        c.A0 = c.T2;
        goto block_19;
    block_16:
        c.A0 = c.T2;
        c.A3 = c.A1 + 10u;
        c.V0 = c.T0 + c.T9;
        c.V0 = m.ReadU32(c.V0);
        c.A2 = c.A2 + 1u;
        c.V0 = ((int)c.A2 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_18;
        }
        c.T2 = c.A0 + 10u;
        goto block_15;
    block_18:
        c.T2 = c.A0 + 10u;
    block_17:
        c.V0 = 2148139008u;
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = c.V0 + 4772u;
        c.V1 = c.V1 << 2;
        c.V0 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        if ((int)c.V0 <= (int)0u)
        {
            goto block_20;
        }
        c.A2 = 0u;
        c.T1 = c.A2;
        c.V0 = c.T6 + c.S3;
        c.T2 = m.ReadU32(c.V0);
        c.V0 = 2148139008u;
        c.T5 = c.V0 + 4628u;
        c.T0 = c.V1;
        c.V0 = c.T0 + c.T5;
        c.A3 = m.ReadU32(c.V0);
    block_22:
        c.A1 = c.A3;
        c.V1 = (uint)(short)m.ReadU16(c.T2);
        c.V0 = (uint)(short)m.ReadU16(c.A1);
        if (c.V1 != c.V0)
        {
            goto block_23;
        }
        c.A0 = c.T1;
        goto block_26;
    block_23:
        c.A0 = c.T1;
        c.A3 = c.A1 + 10u;
        c.V0 = 2148139008u;
        c.V0 = c.V0 + 4772u;
        c.V0 = c.T0 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        c.A2 = c.A2 + 1u;
        c.V0 = ((int)c.A2 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_25;
        }
        c.T1 = c.A0 + 10u;
        goto block_22;
    block_25:
        c.T1 = c.A0 + 10u;
    block_24:
        c.V0 = c.T6 + c.S3;
    block_21:
        c.V0 = m.ReadU32(c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.V0);
        c.V0 = uint.MaxValue;
        if (c.A1 == c.V0)
        {
            goto block_27;
        }
        c.V1 = 2148270080u;
        c.V1 = c.V1 + 25280u;
        c.V0 = c.A1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0);
        // If the referenced object has a nonzero halfword at +38, the score is forced to 0 and the
        // element loop ends at once, so this candidate is rejected. The outer cursor loop still
        // continues.
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 38u);
        if (c.V0 == 0u)
        {
            c.V0 = 2148335616u;
            goto block_29;
        }
        c.V0 = 2148335616u;
    block_30:
        c.T3 = 0u;
        goto block_43;
    block_29:
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = c.V0 + 27464u;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 156u);
        if (c.A1 == c.V0)
        {
            c.V0 = 6u;
            goto block_30;
        }
        c.V0 = 6u;
        // For selectors 6 and 4 the next-slot test is skipped and the element always goes on to
        // the +12 check.
        if (c.A0 == c.V0)
        {
            c.V0 = 4u;
            goto block_32;
        }
        c.V0 = 4u;
        if (c.A0 == c.V0)
        {
            c.V0 = c.T7 + c.S2;
            goto block_34;
        }
        c.V0 = c.T7 + c.S2;
        // The last element (i == count-1) also goes on to the +12 check. For it, the slot read is
        // the one just past the last pointer.
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.V0 = c.V0 - 1u;
        if (c.T4 == c.V0)
        {
            c.V0 = c.T7 + c.S2;
            goto block_36;
        }
        c.V0 = c.T7 + c.S2;
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        // Otherwise the element counts only if byte 5 of the next element's data is at least 4.
        // Values 0–3 skip the score check.
        c.V0 = (uint)m.ReadU8(c.V0 + 5u);
        c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
        if (c.V0 != 0u)
        {
            goto block_38;
        }
    block_36:
        c.V0 = c.T7 + c.S2;
        goto block_37;
    block_34:
        c.V0 = c.T7 + c.S2;
        goto block_37;
    block_32:
        c.V0 = c.T7 + c.S2;
    block_37:
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = m.ReadU32(c.V0 + 12u);
        if (c.V0 != 0u)
        {
            c.T3 = c.T3 + 1u;
        }
    block_38:
        goto block_39;
    block_27:
        c.V1 = 2148270080u;
    block_39:
        c.T7 = c.T7 + 4u;
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.T4 = c.T4 + 1u;
        c.V0 = ((int)c.T4 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_42;
        }
        c.T6 = c.T6 + 4u;
        goto block_10;
    block_42:
        c.T6 = c.T6 + 4u;
        goto block_43;
    block_20:
        c.A2 = 0u;
        c.V0 = c.T6 + c.S3;
        goto block_21;
    block_19:
        c.V0 = c.T1 - c.S4;
        c.V0 = (uint)((int)c.V0 >> 5);
        m.WriteU16(c.A3 + 6u, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S5;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = c.T2 + c.V0;
        m.WriteU16(c.V0 + 8u, (ushort)c.T4);
        goto block_17;
    block_26:
        c.V0 = c.T2 - c.S4;
        c.V0 = (uint)((int)c.V0 >> 5);
        m.WriteU16(c.A3 + 6u, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T5;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = c.T1 + c.V0;
        m.WriteU16(c.V0 + 8u, (ushort)c.T4);
        goto block_24;
    block_9:
        c.T3 = c.T4;
    block_43:
        c.V0 = ((int)c.T3 < 2) ? 1u : 0u;
        if (c.V0 != 0u)
        {
            c.A1 = 2148401152u;
            goto block_60;
        }
        c.A1 = 2148401152u;
        // Row offset is (S6*8+S7)*16, which is 400*index, and each slot is one halfword of a
        // 200-slot row. With index 1 and counter 5 the slot is 410 bytes into the table. The slot
        // receives (last element pointer - S4) >> 5.
        c.A2 = 2148204544u;
        c.A2 = c.A2 - 20128u;
        c.A2 = c.FP + c.A2;
        c.A1 = c.A1 - 28680u;
        c.A0 = c.S6 << 3;
        c.A0 = c.A0 + c.S7;
        c.A0 = c.A0 << 4;
        c.V1 = (uint)(short)m.ReadU16(c.A2);
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.V1 = c.V1 << 1;
        c.V1 = c.V1 + c.A0;
        c.V0 = c.V0 - 1u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 - c.S4;
        c.V0 = (uint)((int)c.V0 >> 5);
        m.WriteU16(c.V1, (ushort)c.V0);
        c.V1 = 2148401152u;
        c.V0 = (uint)(short)m.ReadU16(c.A2);
        c.V1 = c.V1 - 26280u;
        c.V0 = c.V0 << 1;
        c.V0 = c.V0 + c.A0;
        // A second table with the same row layout receives the low halfword of the element count
        // at +160.
        c.A0 = (uint)m.ReadU16(c.S0 + 160u);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0, (ushort)c.A0);
        // The pass counter is incremented and stored back. When its sign-extended value reaches
        // 200, pass 1 ends early and control jumps to pass 2.
        c.V0 = (uint)m.ReadU16(c.A2);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.A2, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = ((int)c.V0 < 200) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.A0 = c.S1;
            goto block_62;
        }
        c.A0 = c.S1;
    block_60:
        if (c.T8 == 0u)
        {
            goto block_64;
        }
        c.A0 = c.S0;
        goto block_8;
    block_64:
        c.A0 = c.S0;
        c.A0 = c.S1;
    block_62:
        c.V0 = 16u;
        m.WriteU32(c.S1 + 144u, c.V0);
        c.RA = 0x8003E254;
        func_80036D6C(c, m);
        c.T8 = m.ReadU32(c.S1 + 168u);
        c.V1 = 2148204544u;
        m.WriteU32(c.SP + 16u, (uint)(int)(int)(0u));
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V1 = c.V1 + 28504u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.S4 = m.ReadU32(c.V0);
        if (c.T8 == 0u)
        {
            c.S6 = c.S7 << 1;
            goto block_112;
        }
        c.S6 = c.S7 << 1;
        c.S5 = c.S6 + c.S7;
        c.V0 = c.S5 << 4;
        c.V0 = c.V0 - c.S5;
        c.S2 = c.V0 << 2;
        c.V0 = 2148270080u;
        c.S3 = c.V0 + 23264u;
        c.S0 = c.S2 + c.S3;
        // FP is zero throughout this pass, and the FP test at block_91 reads it.
        c.FP = 0u;
        c.A0 = c.S0;
    block_67:
        c.A1 = c.T8;
        c.A2 = c.SP + 16u;
        c.RA = 0x8003E2B4;
        func_800492AC(c, m);
        c.T8 = c.V0;
        c.T4 = 0u;
        c.V0 = m.ReadU32(c.S0 + 160u);
        if ((int)c.V0 <= (int)0u)
        {
            goto block_68;
        }
        c.T3 = c.T4;
        // Pass 2 performs only one list search, using count table +5340 and base table +5196. T5
        // is the next-slot offset here.
        c.V0 = 2148139008u;
        c.T7 = c.V0 + 5340u;
        c.V0 = 2148139008u;
        c.T9 = c.V0 + 5196u;
        c.T5 = 4u;
        c.T6 = c.S2;
    block_69:
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.V0 = ((int)c.V0 < 3) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = c.T6 + c.S3;
            goto block_73;
        }
        c.V0 = c.T6 + c.S3;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V1 = c.V0 << 2;
        c.V0 = c.V1 + c.T7;
        c.V0 = m.ReadU32(c.V0);
        if ((int)c.V0 <= (int)0u)
        {
            c.A2 = 0u;
            goto block_76;
        }
        c.A2 = 0u;
        c.T2 = c.A2;
        c.V0 = c.T6 + c.S3;
        c.T0 = c.V1;
        c.T1 = m.ReadU32(c.V0);
        c.V0 = c.T0 + c.T9;
        c.A3 = m.ReadU32(c.V0);
    block_74:
        c.A1 = c.A3;
        c.V1 = (uint)(short)m.ReadU16(c.T1);
        c.V0 = (uint)(short)m.ReadU16(c.A1);
        if (c.V1 != c.V0)
        {
            goto block_75;
        }
        c.A0 = c.T2;
        goto block_78;
    block_75:
        c.A0 = c.T2;
        c.A3 = c.A1 + 10u;
        c.V0 = c.T0 + c.T7;
        c.V0 = m.ReadU32(c.V0);
        c.A2 = c.A2 + 1u;
        c.V0 = ((int)c.A2 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_77;
        }
        c.T2 = c.A0 + 10u;
        goto block_74;
    block_77:
        c.T2 = c.A0 + 10u;
    block_76:
        c.V0 = c.T6 + c.S3;
    block_73:
        c.V0 = m.ReadU32(c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.V0);
        c.V0 = uint.MaxValue;
        if (c.A1 == c.V0)
        {
            goto block_79;
        }
        c.V1 = 2148270080u;
        c.V1 = c.V1 + 25280u;
        c.V0 = c.A1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 38u);
        if (c.V0 == 0u)
        {
            c.V0 = 2148335616u;
            goto block_81;
        }
        c.V0 = 2148335616u;
    // This is the same rejection as in pass 1. The score is zeroed and the candidate is dropped.
    block_82:
        c.T3 = 0u;
        goto block_91;
    block_81:
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = c.V0 + 27464u;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 156u);
        if (c.A1 == c.V0)
        {
            c.V0 = 6u;
            goto block_82;
        }
        c.V0 = 6u;
        // Selectors 6 and 4 again bypass the byte-5 test on the next element's data.
        if (c.A0 == c.V0)
        {
            c.V0 = 4u;
            goto block_84;
        }
        c.V0 = 4u;
        if (c.A0 == c.V0)
        {
            c.V0 = c.T5 + c.S2;
            goto block_84;
        }
        c.V0 = c.T5 + c.S2;
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.V0 = c.V0 - 1u;
        if (c.T4 == c.V0)
        {
            c.V0 = c.T5 + c.S2;
            goto block_84;
        }
        c.V0 = c.T5 + c.S2;
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = (uint)m.ReadU8(c.V0 + 5u);
        c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
        if (c.V0 != 0u)
        {
            goto block_86;
        }
    block_84:
        c.V0 = c.T5 + c.S2;
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = m.ReadU32(c.V0 + 12u);
        if (c.V0 != 0u)
        {
            c.T3 = c.T3 + 1u;
        }
    block_86:
        goto block_87;
    block_79:
        c.V1 = 2148270080u;
    block_87:
        c.T5 = c.T5 + 4u;
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.T4 = c.T4 + 1u;
        c.V0 = ((int)c.T4 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_90;
        }
        c.T6 = c.T6 + 4u;
        goto block_69;
    block_90:
        c.T6 = c.T6 + 4u;
        goto block_91;
    block_78:
        c.V0 = c.T1 - c.S4;
        c.V0 = (uint)((int)c.V0 >> 5);
        m.WriteU16(c.A3 + 6u, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T9;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = c.T2 + c.V0;
        m.WriteU16(c.V0 + 8u, (ushort)c.T4);
        goto block_76;
    block_68:
        c.T3 = c.T4;
    block_91:
        c.V0 = ((int)c.T3 < 2) ? 1u : 0u;
        if (c.V0 != 0u)
        {
            goto block_109;
        }
        if (c.FP != 0u)
        {
            c.A1 = 2148401152u;
            goto block_109;
        }
        c.A1 = 2148401152u;
        // Pass 2 uses the counter at -20120 and row tables at 2148401152-27880 and -25480. Slot
        // layout and the 200 cap are the same as in pass 1.
        c.A2 = 2148204544u;
        c.A2 = c.A2 - 20120u;
        c.A2 = c.S6 + c.A2;
        c.A1 = c.A1 - 27880u;
        c.A0 = c.S5 << 3;
        c.A0 = c.A0 + c.S7;
        c.A0 = c.A0 << 4;
        c.V1 = (uint)(short)m.ReadU16(c.A2);
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.V1 = c.V1 << 1;
        c.V1 = c.V1 + c.A0;
        c.V0 = c.V0 - 1u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 - c.S4;
        c.V0 = (uint)((int)c.V0 >> 5);
        m.WriteU16(c.V1, (ushort)c.V0);
        c.V1 = 2148401152u;
        c.V0 = (uint)(short)m.ReadU16(c.A2);
        c.V1 = c.V1 - 25480u;
        c.V0 = c.V0 << 1;
        c.V0 = c.V0 + c.A0;
        c.A0 = (uint)m.ReadU16(c.S0 + 160u);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0, (ushort)c.A0);
        c.V0 = (uint)m.ReadU16(c.A2);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.A2, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = ((int)c.V0 < 200) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_112;
        }
        c.V0 = 131072u;
    block_109:
        if (c.T8 == 0u)
        {
            goto block_114;
        }
        c.A0 = c.S0;
        goto block_67;
    block_114:
        c.A0 = c.S0;
        goto block_112;
    block_112:
        c.V0 = 131072u;
        c.V0 = c.V0 | 16u;
        c.A0 = c.S1;
        m.WriteU32(c.S1 + 144u, c.V0);
        c.RA = 0x8003E554;
        func_80036D6C(c, m);
        c.T8 = m.ReadU32(c.S1 + 168u);
        c.V1 = 2148204544u;
        m.WriteU32(c.SP + 16u, (uint)(int)(int)(0u));
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V1 = c.V1 + 28504u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.S4 = m.ReadU32(c.V0);
        if (c.T8 == 0u)
        {
            c.S6 = c.S7 << 1;
            goto block_120;
        }
        c.S6 = c.S7 << 1;
        c.S5 = c.S6 + c.S7;
        c.V0 = c.S5 << 4;
        c.V0 = c.V0 - c.S5;
        c.S2 = c.V0 << 2;
        c.V0 = 2148270080u;
        c.S3 = c.V0 + 23264u;
        c.S0 = c.S2 + c.S3;
        c.A0 = c.S0;
    block_117:
        c.A1 = c.T8;
        c.A2 = c.SP + 16u;
        c.RA = 0x8003E5B0;
        func_800492AC(c, m);
        c.T8 = c.V0;
        c.T4 = 0u;
        c.V0 = m.ReadU32(c.S0 + 160u);
        if ((int)c.V0 <= (int)0u)
        {
            goto block_118;
        }
        c.T3 = c.T4;
        // The list search uses count table +5340, the same table as pass 2, with a different base
        // table at +5680. T6 is the next-slot offset and T5 the current one.
        c.V0 = 2148139008u;
        c.T7 = c.V0 + 5340u;
        c.V0 = 2148139008u;
        c.T9 = c.V0 + 5680u;
        c.T6 = 4u;
        c.T5 = c.S2;
    block_119:
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.V0 = ((int)c.V0 < 3) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = c.T5 + c.S3;
            goto block_123;
        }
        c.V0 = c.T5 + c.S3;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V1 = c.V0 << 2;
        c.V0 = c.V1 + c.T7;
        c.V0 = m.ReadU32(c.V0);
        if ((int)c.V0 <= (int)0u)
        {
            c.A2 = 0u;
            goto block_126;
        }
        c.A2 = 0u;
        c.T2 = c.A2;
        c.V0 = c.T5 + c.S3;
        c.T0 = c.V1;
        c.T1 = m.ReadU32(c.V0);
        c.V0 = c.T0 + c.T9;
        c.A3 = m.ReadU32(c.V0);
    block_124:
        c.A1 = c.A3;
        c.V1 = (uint)(short)m.ReadU16(c.T1);
        c.V0 = (uint)(short)m.ReadU16(c.A1);
        if (c.V1 != c.V0)
        {
            goto block_125;
        }
        c.A0 = c.T2;
        goto block_128;
    block_125:
        c.A0 = c.T2;
        c.A3 = c.A1 + 10u;
        c.V0 = c.T0 + c.T7;
        c.V0 = m.ReadU32(c.V0);
        c.A2 = c.A2 + 1u;
        c.V0 = ((int)c.A2 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_127;
        }
        c.T2 = c.A0 + 10u;
        goto block_124;
    block_127:
        c.T2 = c.A0 + 10u;
    block_126:
        c.V0 = c.T5 + c.S3;
    block_123:
        c.V0 = m.ReadU32(c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.V0);
        c.V0 = uint.MaxValue;
        if (c.A1 == c.V0)
        {
            goto block_129;
        }
        c.V1 = 2148270080u;
        c.V1 = c.V1 + 25280u;
        c.V0 = c.A1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 38u);
        if (c.V0 == 0u)
        {
            c.A0 = 2148335616u;
            goto block_131;
        }
        c.A0 = 2148335616u;
    block_132:
        c.T3 = 0u;
        goto block_141;
    block_131:
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.A0 = c.A0 + 27464u;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU32(c.V0 + 156u);
        if (c.A1 == c.V0)
        {
            goto block_132;
        }
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.V0 = c.V0 - 1u;
        if (c.T4 == c.V0)
        {
            c.V0 = c.T6 + c.S2;
            goto block_134;
        }
        c.V0 = c.T6 + c.S2;
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = (uint)m.ReadU8(c.V0 + 5u);
        c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
        if (c.V0 != 0u)
        {
            goto block_136;
        }
    block_134:
        c.V0 = c.T6 + c.S2;
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = m.ReadU32(c.V0 + 12u);
        if (c.V0 != 0u)
        {
            c.T3 = c.T3 + 1u;
        }
    block_136:
        goto block_137;
    block_129:
        c.V1 = 2148270080u;
    block_137:
        c.T6 = c.T6 + 4u;
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.T4 = c.T4 + 1u;
        c.V0 = ((int)c.T4 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            goto block_140;
        }
        c.T5 = c.T5 + 4u;
        goto block_119;
    block_140:
        c.T5 = c.T5 + 4u;
        goto block_141;
    block_128:
        c.V0 = c.T1 - c.S4;
        c.V0 = (uint)((int)c.V0 >> 5);
        m.WriteU16(c.A3 + 6u, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T9;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = c.T2 + c.V0;
        m.WriteU16(c.V0 + 8u, (ushort)c.T4);
        goto block_126;
    block_118:
        c.T3 = c.T4;
    block_141:
        if ((int)c.T3 <= (int)0u)
        {
            c.A1 = 2148401152u;
            goto block_158;
        }
        c.A1 = 2148401152u;
        // Rows go to tables at 2148401152-29880 (position) and -27080 (count). Layout is the same,
        // at 400*index plus 2*counter.
        c.A2 = 2148204544u;
        c.A2 = c.A2 - 20132u;
        c.A2 = c.S6 + c.A2;
        c.A1 = c.A1 - 29880u;
        c.A0 = c.S5 << 3;
        c.A0 = c.A0 + c.S7;
        c.A0 = c.A0 << 4;
        c.V1 = (uint)(short)m.ReadU16(c.A2);
        c.V0 = m.ReadU32(c.S0 + 160u);
        c.V1 = c.V1 << 1;
        c.V1 = c.V1 + c.A0;
        c.V0 = c.V0 - 1u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 + c.S3;
        c.V0 = m.ReadU32(c.V0);
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 - c.S4;
        c.V0 = (uint)((int)c.V0 >> 5);
        m.WriteU16(c.V1, (ushort)c.V0);
        c.V1 = 2148401152u;
        c.V0 = (uint)(short)m.ReadU16(c.A2);
        c.V1 = c.V1 - 27080u;
        c.V0 = c.V0 << 1;
        c.V0 = c.V0 + c.A0;
        c.A0 = (uint)m.ReadU16(c.S0 + 160u);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0, (ushort)c.A0);
        c.V0 = (uint)m.ReadU16(c.A2);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.A2, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = ((int)c.V0 < 200) ? 1u : 0u;
        // Reaching 200 entries ends pass 3 and jumps to the final mode store with V0 already set
        // to 2.
        if (c.V0 == 0u)
        {
            c.V0 = 2u;
            goto block_161;
        }
        c.V0 = 2u;
    block_158:
        if (c.T8 == 0u)
        {
            goto block_162;
        }
        c.A0 = c.S0;
        goto block_117;
    block_162:
        c.A0 = c.S0;
    block_120:
        c.V0 = 2u;
    block_161:
        m.WriteU32(c.S1 + 144u, c.V0);
        c.A0 = c.S1;
        c.RA = 0x8003E830;
        func_80036D6C(c, m);
    block_1:
        c.RA = m.ReadU32(c.SP + 60u);
        c.FP = m.ReadU32(c.SP + 56u);
        c.S7 = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 64u;
        return;
    }
}
