/*
 * Five entry points fill in one 64-byte record and differ only in the constants they write first:
 * the value at offset 32, whether offset 34 gets -95, and which of two addresses goes into offset
 * 56. The record is chosen by S4 from a table based at 0x800B0000 - 3352. After those writes, each
 * method stores func_80010D3C's result for index S7+1 at offset 2 and passes the record to
 * func_8006D58C. It then picks one word from an 80-byte-row table and hands it to func_8007FB10
 * together with a stack buffer at SP+24, and copies three halfwords from that buffer into the
 * record. It mirrors the record when a 12-bit field of the 1620-byte entry for S7+1 is at most
 * 2048, writes fixed defaults, and passes the record to func_8006D400. S4, S7 and FP must be set
 * on entry, and SP must point at a 128-byte frame whose slots SP+88 to SP+124 hold saved S0
 * through S7, FP and RA, which every method reloads before freeing the frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Writes 190 at record offset 32, leaves offset 34 as it was, and stores 0x80110000 - 21764 at
    /// offset 56 before running the shared sequence.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A4F0(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010A4F0u);
        // Record address is 0x800B0000 - 3352 + S4*64, so records are 64 bytes apart; for example
        // S4 = 3 lands 192 bytes past the table base.
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S4 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 190u;
        // Offset 32 is treated as a signed 16-bit value: the mirror branch below reads it back
        // sign-extended and negates it, so this constant is what gets flipped.
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 21764u;
        m.WriteU32(c.V1 + 56u, c.V0);
        // S0 keeps S7+1 for both this call's argument and the 1620-byte entry address computed
        // after it.
        c.S0 = c.S7 + 1u;
        c.A0 = c.S0;
        c.A1 = 0u;
        // Every variant passes the same fixed RA values to its callees, so these return addresses
        // do not identify which variant ran.
        c.RA = 0x8010A660u;
        func_80010D3C(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 3352u;
        c.A0 = c.S4 << 6;
        c.S1 = c.A0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // V0 is not touched between the call and this store, so offset 2 receives func_80010D3C's
        // return value; it is written before func_8006D58C runs, with A1 to A3 all set to 128.
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x8010A688u;
        func_8006D58C(c, m);
        c.V0 = 0x800B0000u;
        // A1 is the base of a table of 1620-byte entries, and the shift chain multiplies S0 by
        // 1620: 8x-x = 7x, times 4 = 28x, minus x = 27x, times 16 minus 27x = 405x, times 4 =
        // 1620x. With S7 = 2, S0 = 3 and the entry sits 4860 bytes past A1.
        c.A1 = c.V0 - 11472u;
        c.V0 = c.S0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.A1;
        c.V0 = (uint)m.ReadU8(c.S0 + 6u);
        // The byte at entry offset 6 picks the table column: zero gives 10, any nonzero value ends
        // with 13 because the second assignment replaces the first.
        if (c.V0 == 0u) {
            c.V1 = 10u;
        } else {
            c.V1 = 10u;
            c.V1 = 13u;
        }
        // The same 1620 multiply is applied to S7, then A1 + 1620 is added, so A0 lands on the
        // same entry address as S0 (1620*S7 + 1620 = 1620*(S7+1)) and becomes func_8007FB10's
        // first argument.
        c.V0 = c.S7 << 3;
        c.V0 = c.V0 - c.S7;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S7;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.A1 + 1620u;
        c.A0 = c.A0 + c.V0;
        // A1 points at a buffer on the caller's frame; the halfwords read back after the call from
        // SP+32, SP+34 and SP+36 are at offsets 8, 10 and 12 of this buffer.
        c.A1 = c.SP + 24u;
        c.A2 = 0x800D0000u;
        c.A2 = c.A2 + 25072u;
        // V1 becomes 4*column + 80*S7 added to 0x800D0000 + 25072, so rows are 80 bytes (20 words)
        // and the column selects a word within the row; for S7 = 1 and column 13 the word is 80 +
        // 52 = 132 bytes in.
        c.V1 = c.V1 << 2;
        c.V0 = c.S7 << 2;
        c.V0 = c.V0 + c.S7;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        // The stack slots at SP+16 and SP+20, just past the four register arguments, are cleared
        // before func_8007FB10 is called.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0u;
        c.RA = 0x8010A720u;
        func_8007FB10(c, m);
        // Only the low 12 bits of the entry's halfword at offset 16 count; subtracting 2048 and
        // testing the signed result sends masked values 0 to 2048 into the mirror branch. For
        // example 0x1400 masks to 1024 and gives -1024, so it mirrors; 3000 masks to 952 and gives
        // 952, so it does not; exactly 2048 also mirrors.
        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if ((int)c.V0 <= 0) {
            c.V0 = 1u;
            // Mirror branch: FP is negated for use at offset 8 below, offset 6 becomes 1, offset
            // 16 becomes 2048, and offset 32 is negated as a signed value, so 190 is stored as
            // 0xFF42 (-190).
            c.FP = 0u - c.FP;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        } else {
            // Non-mirror branch clears offsets 6 and 16 and leaves FP and offset 32 unchanged; the
            // 1 loaded into V0 here is overwritten before it is used.
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        // This address equals S1; it is rebuilt from S4 because A0 was reused as a call argument.
        c.A0 = c.S4 << 6;
        c.A0 = c.A0 + c.V0;
        m.WriteU16(c.A0 + 36u, (ushort)0);
        // Offset 8 is the buffer's first halfword plus FP, cut to 16 bits, so after a mirror the
        // negated FP is in effect subtracted.
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V0 = c.V0 + c.FP;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        c.A1 = 0u;
        m.WriteU16(c.A0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 1000u;
        m.WriteU16(c.A0 + 20u, (ushort)c.V0);
        m.WriteU16(c.A0 + 22u, (ushort)c.V0);
        c.V0 = 1024u;
        m.WriteU16(c.A0 + 18u, (ushort)c.V0);
        // 4294967196 is 0xFFFFFF9C; only the low half 0xFF9C, which is -100 as a signed 16-bit
        // value, reaches offset 30.
        c.V0 = 4294967196u;
        m.WriteU16(c.A0 + 24u, (ushort)0);
        m.WriteU8(c.A0 + 4u, (byte)0);
        m.WriteU16(c.A0 + 14u, (ushort)0);
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        // Offset 52 keeps only the low 16 bits of S7, and offset 12 takes the buffer's third
        // halfword read above into V1.
        m.WriteU16(c.A0 + 52u, (ushort)c.S7);
        m.WriteU16(c.A0 + 12u, (ushort)c.V1);
        // func_8006D400 runs after all record writes, with A0 still holding the record address and
        // A1 set to 0.
        c.RA = 0x8010A7C8u;
        func_8006D400(c, m);
        // The saved registers are reloaded from SP+88 to SP+124 and SP is raised by 128, which
        // frees the frame, including the buffer at SP+24.
        c.RA = m.ReadU32(c.SP + 124u);
        c.FP = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }

    /// <summary>
    /// Same sequence as call_8010A4F0, except that offset 32 starts at 1, offset 34 gets -95, and
    /// offset 56 gets 0x80110000 - 21368, which is 396 above the address used by the 190 and 100
    /// variants.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A514(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010A514u);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S4 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 1u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        // 4294967201 is 0xFFFFFFA1; the 16-bit store keeps 0xFFA1, which is -95 signed.
        c.V0 = 4294967201u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 21368u;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.S0 = c.S7 + 1u;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.RA = 0x8010A660u;
        func_80010D3C(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 3352u;
        c.A0 = c.S4 << 6;
        c.S1 = c.A0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x8010A688u;
        func_8006D58C(c, m);
        c.V0 = 0x800B0000u;
        // Same 1620-byte entry lookup for S7+1 as in call_8010A4F0; the later A0 computation
        // points at this same entry.
        c.A1 = c.V0 - 11472u;
        c.V0 = c.S0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.A1;
        c.V0 = (uint)m.ReadU8(c.S0 + 6u);
        if (c.V0 == 0u) {
            c.V1 = 10u;
        } else {
            c.V1 = 10u;
            c.V1 = 13u;
        }
        c.V0 = c.S7 << 3;
        c.V0 = c.V0 - c.S7;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S7;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.A1 + 1620u;
        c.A0 = c.A0 + c.V0;
        c.A1 = c.SP + 24u;
        c.A2 = 0x800D0000u;
        c.A2 = c.A2 + 25072u;
        c.V1 = c.V1 << 2;
        c.V0 = c.S7 << 2;
        c.V0 = c.V0 + c.S7;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        // The word at 80*S7 + 4*column in the 80-byte-row table becomes func_8007FB10's third
        // argument.
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0u;
        c.RA = 0x8010A720u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if ((int)c.V0 <= 0) {
            c.V0 = 1u;
            // Here the mirror turns offset 32 from 1 into 0xFFFF (-1); neither branch touches the
            // -95 at offset 34.
            c.FP = 0u - c.FP;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        } else {
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.A0 = c.S4 << 6;
        c.A0 = c.A0 + c.V0;
        m.WriteU16(c.A0 + 36u, (ushort)0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V0 = c.V0 + c.FP;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        c.A1 = 0u;
        m.WriteU16(c.A0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 1000u;
        m.WriteU16(c.A0 + 20u, (ushort)c.V0);
        m.WriteU16(c.A0 + 22u, (ushort)c.V0);
        c.V0 = 1024u;
        m.WriteU16(c.A0 + 18u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.A0 + 24u, (ushort)0);
        m.WriteU8(c.A0 + 4u, (byte)0);
        m.WriteU16(c.A0 + 14u, (ushort)0);
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        m.WriteU16(c.A0 + 52u, (ushort)c.S7);
        m.WriteU16(c.A0 + 12u, (ushort)c.V1);
        c.RA = 0x8010A7C8u;
        func_8006D400(c, m);
        // Same epilogue as call_8010A4F0: saved registers are reloaded and the 128-byte frame is
        // released.
        c.RA = m.ReadU32(c.SP + 124u);
        c.FP = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }

    /// <summary>
    /// Same as call_8010A514 apart from the starting value 21 at offset 32; offset 34 and offset 56
    /// get the same values as there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A538(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010A538u);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S4 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 21u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 4294967201u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 21368u;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.S0 = c.S7 + 1u;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.RA = 0x8010A660u;
        func_80010D3C(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 3352u;
        c.A0 = c.S4 << 6;
        c.S1 = c.A0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x8010A688u;
        func_8006D58C(c, m);
        c.V0 = 0x800B0000u;
        c.A1 = c.V0 - 11472u;
        c.V0 = c.S0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.A1;
        // Entry byte 6 again selects column 10 when zero and 13 otherwise.
        c.V0 = (uint)m.ReadU8(c.S0 + 6u);
        if (c.V0 == 0u) {
            c.V1 = 10u;
        } else {
            c.V1 = 10u;
            c.V1 = 13u;
        }
        c.V0 = c.S7 << 3;
        c.V0 = c.V0 - c.S7;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S7;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.A1 + 1620u;
        c.A0 = c.A0 + c.V0;
        c.A1 = c.SP + 24u;
        c.A2 = 0x800D0000u;
        c.A2 = c.A2 + 25072u;
        c.V1 = c.V1 << 2;
        c.V0 = c.S7 << 2;
        c.V0 = c.V0 + c.S7;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0u;
        c.RA = 0x8010A720u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        // In this variant a mirror stores 0xFFEB (-21) at offset 32.
        if ((int)c.V0 <= 0) {
            c.V0 = 1u;
            c.FP = 0u - c.FP;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        } else {
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.A0 = c.S4 << 6;
        c.A0 = c.A0 + c.V0;
        m.WriteU16(c.A0 + 36u, (ushort)0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V0 = c.V0 + c.FP;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        c.A1 = 0u;
        m.WriteU16(c.A0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 1000u;
        m.WriteU16(c.A0 + 20u, (ushort)c.V0);
        m.WriteU16(c.A0 + 22u, (ushort)c.V0);
        c.V0 = 1024u;
        m.WriteU16(c.A0 + 18u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.A0 + 24u, (ushort)0);
        m.WriteU8(c.A0 + 4u, (byte)0);
        m.WriteU16(c.A0 + 14u, (ushort)0);
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        m.WriteU16(c.A0 + 52u, (ushort)c.S7);
        m.WriteU16(c.A0 + 12u, (ushort)c.V1);
        c.RA = 0x8010A7C8u;
        func_8006D400(c, m);
        // Same epilogue: saved registers come back from SP+88 to SP+124 before SP moves up by 128.
        c.RA = m.ReadU32(c.SP + 124u);
        c.FP = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }

    /// <summary>
    /// Same as call_8010A514 apart from the starting value 41 at offset 32.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A55C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010A55Cu);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S4 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 41u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 4294967201u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 21368u;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.S0 = c.S7 + 1u;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.RA = 0x8010A660u;
        func_80010D3C(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 3352u;
        c.A0 = c.S4 << 6;
        c.S1 = c.A0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x8010A688u;
        func_8006D58C(c, m);
        c.V0 = 0x800B0000u;
        c.A1 = c.V0 - 11472u;
        c.V0 = c.S0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.A1;
        // Entry byte 6 picks column 10 or 13 exactly as in the other variants.
        c.V0 = (uint)m.ReadU8(c.S0 + 6u);
        if (c.V0 == 0u) {
            c.V1 = 10u;
        } else {
            c.V1 = 10u;
            c.V1 = 13u;
        }
        c.V0 = c.S7 << 3;
        c.V0 = c.V0 - c.S7;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S7;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.A1 + 1620u;
        c.A0 = c.A0 + c.V0;
        c.A1 = c.SP + 24u;
        c.A2 = 0x800D0000u;
        c.A2 = c.A2 + 25072u;
        c.V1 = c.V1 << 2;
        c.V0 = c.S7 << 2;
        c.V0 = c.V0 + c.S7;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0u;
        c.RA = 0x8010A720u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        // In this variant a mirror stores 0xFFD7 (-41) at offset 32.
        if ((int)c.V0 <= 0) {
            c.V0 = 1u;
            c.FP = 0u - c.FP;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        } else {
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.A0 = c.S4 << 6;
        c.A0 = c.A0 + c.V0;
        m.WriteU16(c.A0 + 36u, (ushort)0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V0 = c.V0 + c.FP;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        c.A1 = 0u;
        m.WriteU16(c.A0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 1000u;
        m.WriteU16(c.A0 + 20u, (ushort)c.V0);
        m.WriteU16(c.A0 + 22u, (ushort)c.V0);
        c.V0 = 1024u;
        m.WriteU16(c.A0 + 18u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.A0 + 24u, (ushort)0);
        m.WriteU8(c.A0 + 4u, (byte)0);
        m.WriteU16(c.A0 + 14u, (ushort)0);
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        m.WriteU16(c.A0 + 52u, (ushort)c.S7);
        m.WriteU16(c.A0 + 12u, (ushort)c.V1);
        c.RA = 0x8010A7C8u;
        func_8006D400(c, m);
        // Same epilogue: saved registers are reloaded and the 128-byte frame is released.
        c.RA = m.ReadU32(c.SP + 124u);
        c.FP = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }

    /// <summary>
    /// Matches call_8010A4F0 except for the starting value 100 at offset 32; like that variant it
    /// leaves offset 34 alone and stores 0x80110000 - 21764 at offset 56.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A580(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010A580u);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S4 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 100u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 21764u;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.S0 = c.S7 + 1u;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.RA = 0x8010A660u;
        func_80010D3C(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 3352u;
        c.A0 = c.S4 << 6;
        c.S1 = c.A0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x8010A688u;
        func_8006D58C(c, m);
        c.V0 = 0x800B0000u;
        c.A1 = c.V0 - 11472u;
        c.V0 = c.S0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.A1;
        // Entry byte 6 picks column 10 or 13 for the table lookup below.
        c.V0 = (uint)m.ReadU8(c.S0 + 6u);
        if (c.V0 == 0u) {
            c.V1 = 10u;
        } else {
            c.V1 = 10u;
            c.V1 = 13u;
        }
        c.V0 = c.S7 << 3;
        c.V0 = c.V0 - c.S7;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S7;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.A1 + 1620u;
        c.A0 = c.A0 + c.V0;
        c.A1 = c.SP + 24u;
        c.A2 = 0x800D0000u;
        c.A2 = c.A2 + 25072u;
        c.V1 = c.V1 << 2;
        c.V0 = c.S7 << 2;
        c.V0 = c.V0 + c.S7;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0u;
        c.RA = 0x8010A720u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        // In this variant a mirror stores 0xFF9C (-100) at offset 32, the same bit pattern that is
        // written to offset 30 below.
        if ((int)c.V0 <= 0) {
            c.V0 = 1u;
            c.FP = 0u - c.FP;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        } else {
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.A0 = c.S4 << 6;
        c.A0 = c.A0 + c.V0;
        m.WriteU16(c.A0 + 36u, (ushort)0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V0 = c.V0 + c.FP;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        c.A1 = 0u;
        m.WriteU16(c.A0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 1000u;
        m.WriteU16(c.A0 + 20u, (ushort)c.V0);
        m.WriteU16(c.A0 + 22u, (ushort)c.V0);
        c.V0 = 1024u;
        m.WriteU16(c.A0 + 18u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.A0 + 24u, (ushort)0);
        m.WriteU8(c.A0 + 4u, (byte)0);
        m.WriteU16(c.A0 + 14u, (ushort)0);
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        m.WriteU16(c.A0 + 52u, (ushort)c.S7);
        m.WriteU16(c.A0 + 12u, (ushort)c.V1);
        c.RA = 0x8010A7C8u;
        func_8006D400(c, m);
        // Same epilogue: saved registers are reloaded from the frame and SP is raised by 128.
        c.RA = m.ReadU32(c.SP + 124u);
        c.FP = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }
}
