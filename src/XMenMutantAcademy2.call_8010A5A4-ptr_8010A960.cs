/*
 * Sets up and then updates 64-byte records in a table at 0x800B0000 - 3352, chosen by S4, using
 * 1620-byte entries of a second table at 0x800B0000 - 11472. The three call_ methods run one body;
 * they differ only in what they first store at record offsets +32, +34 and +56. Each then fills
 * the record from S7, the incoming FP and a buffer in its own stack frame, and passes it to
 * func_8006D400. The record keeps S7 at +52. ptr_8010A7F8 and ptr_8010A960 take a record pointer
 * in A0 and read +52 back to reach second-table entry +52 plus 1, the same entry the call_ methods
 * used.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Allocates no stack frame. It expects SP to point at a 128-byte frame whose slots 88..124
    /// hold S0-S7, FP and RA, and it restores and releases that frame before returning. S4 selects
    /// the record, S7 the table entries, and FP is a signed offset applied to +8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A5A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A5A4);
        c.V0 = 0x800B0000u;
        // 0x800B0000 - 3352 = 0x800AF2E8. Records are 64 bytes apart, so S4 = 3 gives 0x800AF2E8 +
        // 192 = 0x800AF3A8.
        c.V0 = unchecked((uint)((int)c.V0 - 3352));
        c.V1 = c.S4 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 0x00000078u; // 120
        m.WriteU16((uint)(c.V1 + 32), (ushort)c.V0);
        c.V0 = 0x80110000u;
        // 0x80110000 - 21764 = 0x8010AAFC, stored as a full 32-bit word at +56.
        c.V0 = unchecked((uint)((int)c.V0 - 21764));
        m.WriteU32((uint)(c.V1 + 56), c.V0);
        // S0 keeps S7 + 1 across the calls below. It is both the argument to func_80010D3C and the
        // index into the 1620-byte table.
        c.S0 = unchecked((uint)((int)c.S7 + 1));
        c.A0 = c.S0;
        c.A1 = 0x00000000u;
        c.RA = 0x8010A660u;
        // The halfword result in V0 is stored at record +2 below. The store comes after A0-A3 are
        // set up for func_8006D58C, which still reads V0 from this call.
        func_80010D3C(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = unchecked((uint)((int)c.V1 - 3352));
        c.A0 = c.S4 << 6;
        // S1 holds the record pointer across func_8006D58C and is used by the flip test further
        // down.
        c.S1 = c.A0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0x00000080u; // 128
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16((uint)(c.S1 + 2), (ushort)c.V0);
        c.RA = 0x8010A688u;
        func_8006D58C(c, m);
        c.V0 = 0x800B0000u;
        c.A1 = unchecked((uint)((int)c.V0 - 11472));
        c.V0 = c.S0 << 3;
        // These shifts and subtractions multiply by 1620: 8x-x = 7x, times 4 = 28x, minus x = 27x,
        // times 15 = 405x, times 4 = 1620x. For S7 = 2, S0 = 3 gives 4860.
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S0));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S0));
        c.V1 = c.V0 << 4;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.A1;
        // Byte +6 of the second-table entry chooses slot 13 when it is nonzero and slot 10 when it
        // is zero. The choice feeds the word lookup below.
        c.V0 = m.ReadU8(c.S0 + 6);
        if (c.V0 == 0)
        {
            c.V1 = 0x0000000Au;
        }
        else
        {
            c.V1 = 0x0000000Au;
            c.V1 = 0x0000000Du;
        }

        c.V0 = c.S7 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S7));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S7));
        c.A0 = c.V0 << 4;
        c.A0 = unchecked((uint)((int)c.A0 - (int)c.V0));
        c.A0 = c.A0 << 2;
        // 1620 * S7 + base + 1620 is the same entry address already held in S0, i.e. entry S7 + 1.
        c.V0 = c.A1 + 0x654u; // 1620
        c.A0 = c.A0 + c.V0;
        // SP + 24 is a buffer in the caller's frame. The halfwords read later at SP+32..36 lie
        // 8..12 bytes into it.
        c.A1 = unchecked(c.SP + 24u);
        c.A2 = 0x800D0000u;
        // 0x800D0000 + 25072 = 0x800D61F0. Each S7 owns 80 bytes (S7*5*16) holding 4-byte words.
        // For S7 = 1 with the flag set, the word read is at offset 80 + 4*13 = 132.
        c.A2 = unchecked((uint)((int)c.A2 + 25072));
        c.V1 = c.V1 << 2;
        c.V0 = c.S7 << 2;
        c.V0 = c.V0 + c.S7;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        // These are the fifth and sixth argument slots for func_8007FB10, both passed as zero, as
        // is A3.
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0x00000000u;
        c.RA = 0x8010A720u;
        func_8007FB10(c, m);
        c.V0 = m.ReadU16(c.S0 + 16);
        // The low 12 bits of entry +16 are compared with 2048. For example, 0x1800 masks to 2048
        // and takes the first branch, while 0x0A00 masks to 2560 and takes the second.
        c.V0 = c.V0 & 0xFFFu;
        c.V0 = unchecked((uint)((int)c.V0 - 2048));
        if ((int)c.V0 <= 0)
        {
            c.V0 = 0x00000001u;
            // In the first branch, FP is negated, so the offset added to +8 below has the opposite
            // sign. +6 becomes 1, +16 becomes 2048, and the signed halfword at +32 is negated.
            c.FP = 0u - c.FP;
            m.WriteU8((uint)(c.S1 + 6), (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
            c.V1 = 0x00000800u; // 2048
            m.WriteU16((uint)(c.S1 + 16), (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16((uint)(c.S1 + 32), (ushort)c.V0);
        }
        else
        {
            c.V0 = 0x00000001u;
            // In the second branch, FP is left as it is and +6 and +16 are cleared.
            m.WriteU8((uint)(c.S1 + 6), (byte)0);
            m.WriteU16((uint)(c.S1 + 16), (ushort)0);
        }

        c.V0 = 0x800B0000u;
        c.V0 = unchecked((uint)((int)c.V0 - 3352));
        // The record address is rebuilt from S4 because A0 was used for other values above.
        c.A0 = c.S4 << 6;
        c.A0 = c.A0 + c.V0;
        m.WriteU16((uint)(c.A0 + 36), (ushort)0);
        // +8 takes the buffer halfword at SP+32 plus FP, truncated to 16 bits. +10 and +12 copy
        // SP+34 and SP+36 unchanged.
        c.V0 = m.ReadU16(c.SP + 32);
        c.V0 = c.V0 + c.FP;
        m.WriteU16((uint)(c.A0 + 8), (ushort)c.V0);
        c.V0 = m.ReadU16(c.SP + 34);
        c.A1 = 0x00000000u;
        m.WriteU16((uint)(c.A0 + 10), (ushort)c.V0);
        c.V1 = m.ReadU16(c.SP + 36);
        c.V0 = 0x000003E8u; // 1000
        m.WriteU16((uint)(c.A0 + 20), (ushort)c.V0);
        m.WriteU16((uint)(c.A0 + 22), (ushort)c.V0);
        c.V0 = 0x00000400u; // 1024
        m.WriteU16((uint)(c.A0 + 18), (ushort)c.V0);
        // Only the low 16 bits reach memory, so +30 holds 0xFF9C, which is -100 as a signed
        // halfword.
        c.V0 = 0xFFFFFF9Cu; // 4294967196
        m.WriteU16((uint)(c.A0 + 24), (ushort)0);
        m.WriteU8((uint)(c.A0 + 4), (byte)0);
        m.WriteU16((uint)(c.A0 + 14), (ushort)0);
        m.WriteU16((uint)(c.A0 + 30), (ushort)c.V0);
        // Keeps the low 16 bits of S7. ptr_8010A7F8 and ptr_8010A960 read this back sign-extended
        // to find the table entry.
        m.WriteU16((uint)(c.A0 + 52), (ushort)c.S7);
        m.WriteU16((uint)(c.A0 + 12), (ushort)c.V1);
        c.RA = 0x8010A7C8u;
        // func_8006D400 gets the record in A0 and zero in A1. Its stores are done before S0-S7 are
        // reloaded.
        func_8006D400(c, m);
        // Restores the registers saved in the 128-byte frame and pops it. The caller's S4, S7 and
        // FP therefore return unchanged.
        c.RA = m.ReadU32(c.SP + 124);
        c.FP = m.ReadU32(c.SP + 120);
        c.S7 = m.ReadU32(c.SP + 116);
        c.S6 = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 128;
        return;
    }

    /// <summary>
    /// Same steps as call_8010A5A4, except that +34 is also set to 100. ptr_8010A960 adds +34 to
    /// +10 on each call, so this record starts with a step of 100.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A5EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A5EC);
        c.V0 = 0x800B0000u;
        c.V0 = unchecked((uint)((int)c.V0 - 3352));
        c.V1 = c.S4 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 0x00000078u; // 120
        m.WriteU16((uint)(c.V1 + 32), (ushort)c.V0);
        // +34 is the growing step that ptr_8010A960 adds to +10.
        c.V0 = 0x00000064u; // 100
        m.WriteU16((uint)(c.V1 + 34), (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = unchecked((uint)((int)c.V0 - 21764));
        m.WriteU32((uint)(c.V1 + 56), c.V0);
        c.S0 = unchecked((uint)((int)c.S7 + 1));
        c.A0 = c.S0;
        c.A1 = 0x00000000u;
        c.RA = 0x8010A660u;
        func_80010D3C(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = unchecked((uint)((int)c.V1 - 3352));
        c.A0 = c.S4 << 6;
        c.S1 = c.A0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0x00000080u; // 128
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16((uint)(c.S1 + 2), (ushort)c.V0);
        c.RA = 0x8010A688u;
        func_8006D58C(c, m);
        c.V0 = 0x800B0000u;
        c.A1 = unchecked((uint)((int)c.V0 - 11472));
        c.V0 = c.S0 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S0));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S0));
        c.V1 = c.V0 << 4;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.A1;
        c.V0 = m.ReadU8(c.S0 + 6);
        if (c.V0 == 0)
        {
            c.V1 = 0x0000000Au;
        }
        else
        {
            c.V1 = 0x0000000Au;
            c.V1 = 0x0000000Du;
        }

        c.V0 = c.S7 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S7));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S7));
        c.A0 = c.V0 << 4;
        c.A0 = unchecked((uint)((int)c.A0 - (int)c.V0));
        c.A0 = c.A0 << 2;
        c.V0 = c.A1 + 0x654u; // 1620
        c.A0 = c.A0 + c.V0;
        c.A1 = unchecked(c.SP + 24u);
        c.A2 = 0x800D0000u;
        c.A2 = unchecked((uint)((int)c.A2 + 25072));
        c.V1 = c.V1 << 2;
        c.V0 = c.S7 << 2;
        c.V0 = c.V0 + c.S7;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0x00000000u;
        c.RA = 0x8010A720u;
        // The same func_8007FB10 call as in call_8010A5A4, with the buffer at SP + 24 and the word
        // chosen by S7 and the +6 flag.
        func_8007FB10(c, m);
        c.V0 = m.ReadU16(c.S0 + 16);
        c.V0 = c.V0 & 0xFFFu;
        c.V0 = unchecked((uint)((int)c.V0 - 2048));
        if ((int)c.V0 <= 0)
        {
            c.V0 = 0x00000001u;
            c.FP = 0u - c.FP;
            m.WriteU8((uint)(c.S1 + 6), (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
            c.V1 = 0x00000800u; // 2048
            m.WriteU16((uint)(c.S1 + 16), (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16((uint)(c.S1 + 32), (ushort)c.V0);
        }
        else
        {
            c.V0 = 0x00000001u;
            m.WriteU8((uint)(c.S1 + 6), (byte)0);
            m.WriteU16((uint)(c.S1 + 16), (ushort)0);
        }

        c.V0 = 0x800B0000u;
        c.V0 = unchecked((uint)((int)c.V0 - 3352));
        c.A0 = c.S4 << 6;
        c.A0 = c.A0 + c.V0;
        m.WriteU16((uint)(c.A0 + 36), (ushort)0);
        c.V0 = m.ReadU16(c.SP + 32);
        c.V0 = c.V0 + c.FP;
        m.WriteU16((uint)(c.A0 + 8), (ushort)c.V0);
        c.V0 = m.ReadU16(c.SP + 34);
        c.A1 = 0x00000000u;
        m.WriteU16((uint)(c.A0 + 10), (ushort)c.V0);
        c.V1 = m.ReadU16(c.SP + 36);
        c.V0 = 0x000003E8u; // 1000
        m.WriteU16((uint)(c.A0 + 20), (ushort)c.V0);
        m.WriteU16((uint)(c.A0 + 22), (ushort)c.V0);
        c.V0 = 0x00000400u; // 1024
        m.WriteU16((uint)(c.A0 + 18), (ushort)c.V0);
        c.V0 = 0xFFFFFF9Cu; // 4294967196
        m.WriteU16((uint)(c.A0 + 24), (ushort)0);
        m.WriteU8((uint)(c.A0 + 4), (byte)0);
        m.WriteU16((uint)(c.A0 + 14), (ushort)0);
        m.WriteU16((uint)(c.A0 + 30), (ushort)c.V0);
        m.WriteU16((uint)(c.A0 + 52), (ushort)c.S7);
        m.WriteU16((uint)(c.A0 + 12), (ushort)c.V1);
        c.RA = 0x8010A7C8u;
        func_8006D400(c, m);
        c.RA = m.ReadU32(c.SP + 124);
        c.FP = m.ReadU32(c.SP + 120);
        c.S7 = m.ReadU32(c.SP + 116);
        c.S6 = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 128;
        return;
    }

    /// <summary>
    /// Same steps as call_8010A5A4, except that +32 and +34 are zeroed and a different word is
    /// stored at +56. With +32 zero, the negation in the flip branch leaves it zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A618(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A618);
        c.V0 = 0x800B0000u;
        c.V0 = unchecked((uint)((int)c.V0 - 3352));
        c.V1 = c.S4 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 0x80110000u;
        // 0x80110000 - 22536 = 0x8010A7F8, the same value ptr_8010A7F8 passes to CallRing.Enter.
        c.V0 = unchecked((uint)((int)c.V0 - 22536));
        m.WriteU16((uint)(c.V1 + 32), (ushort)0);
        m.WriteU16((uint)(c.V1 + 34), (ushort)0);
        m.WriteU32((uint)(c.V1 + 56), c.V0);
        c.S0 = unchecked((uint)((int)c.S7 + 1));
        c.A0 = c.S0;
        c.A1 = 0x00000000u;
        c.RA = 0x8010A660u;
        func_80010D3C(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = unchecked((uint)((int)c.V1 - 3352));
        c.A0 = c.S4 << 6;
        c.S1 = c.A0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0x00000080u; // 128
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16((uint)(c.S1 + 2), (ushort)c.V0);
        c.RA = 0x8010A688u;
        func_8006D58C(c, m);
        c.V0 = 0x800B0000u;
        c.A1 = unchecked((uint)((int)c.V0 - 11472));
        c.V0 = c.S0 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S0));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S0));
        c.V1 = c.V0 << 4;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.A1;
        c.V0 = m.ReadU8(c.S0 + 6);
        if (c.V0 == 0)
        {
            c.V1 = 0x0000000Au;
        }
        else
        {
            c.V1 = 0x0000000Au;
            c.V1 = 0x0000000Du;
        }

        c.V0 = c.S7 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S7));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.S7));
        c.A0 = c.V0 << 4;
        c.A0 = unchecked((uint)((int)c.A0 - (int)c.V0));
        c.A0 = c.A0 << 2;
        c.V0 = c.A1 + 0x654u; // 1620
        c.A0 = c.A0 + c.V0;
        c.A1 = unchecked(c.SP + 24u);
        c.A2 = 0x800D0000u;
        c.A2 = unchecked((uint)((int)c.A2 + 25072));
        c.V1 = c.V1 << 2;
        c.V0 = c.S7 << 2;
        c.V0 = c.V0 + c.S7;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0x00000000u;
        c.RA = 0x8010A720u;
        func_8007FB10(c, m);
        c.V0 = m.ReadU16(c.S0 + 16);
        c.V0 = c.V0 & 0xFFFu;
        c.V0 = unchecked((uint)((int)c.V0 - 2048));
        // With the masked value at or below 2048, +6 becomes 1. ptr_8010A7F8 does not read this
        // record byte; it reads byte +6 of the table entry instead.
        if ((int)c.V0 <= 0)
        {
            c.V0 = 0x00000001u;
            c.FP = 0u - c.FP;
            m.WriteU8((uint)(c.S1 + 6), (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
            c.V1 = 0x00000800u; // 2048
            m.WriteU16((uint)(c.S1 + 16), (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16((uint)(c.S1 + 32), (ushort)c.V0);
        }
        else
        {
            c.V0 = 0x00000001u;
            m.WriteU8((uint)(c.S1 + 6), (byte)0);
            m.WriteU16((uint)(c.S1 + 16), (ushort)0);
        }

        c.V0 = 0x800B0000u;
        c.V0 = unchecked((uint)((int)c.V0 - 3352));
        c.A0 = c.S4 << 6;
        c.A0 = c.A0 + c.V0;
        m.WriteU16((uint)(c.A0 + 36), (ushort)0);
        c.V0 = m.ReadU16(c.SP + 32);
        c.V0 = c.V0 + c.FP;
        m.WriteU16((uint)(c.A0 + 8), (ushort)c.V0);
        c.V0 = m.ReadU16(c.SP + 34);
        c.A1 = 0x00000000u;
        m.WriteU16((uint)(c.A0 + 10), (ushort)c.V0);
        c.V1 = m.ReadU16(c.SP + 36);
        c.V0 = 0x000003E8u; // 1000
        m.WriteU16((uint)(c.A0 + 20), (ushort)c.V0);
        m.WriteU16((uint)(c.A0 + 22), (ushort)c.V0);
        c.V0 = 0x00000400u; // 1024
        m.WriteU16((uint)(c.A0 + 18), (ushort)c.V0);
        c.V0 = 0xFFFFFF9Cu; // 4294967196
        m.WriteU16((uint)(c.A0 + 24), (ushort)0);
        m.WriteU8((uint)(c.A0 + 4), (byte)0);
        m.WriteU16((uint)(c.A0 + 14), (ushort)0);
        m.WriteU16((uint)(c.A0 + 30), (ushort)c.V0);
        m.WriteU16((uint)(c.A0 + 52), (ushort)c.S7);
        m.WriteU16((uint)(c.A0 + 12), (ushort)c.V1);
        c.RA = 0x8010A7C8u;
        func_8006D400(c, m);
        c.RA = m.ReadU32(c.SP + 124);
        c.FP = m.ReadU32(c.SP + 120);
        c.S7 = m.ReadU32(c.SP + 116);
        c.S6 = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 128;
        return;
    }

    /// <summary>
    /// Takes a record pointer in A0 and rewrites its +8, +10 and +12 halfwords. It first calls
    /// func_8010A220 with the record's fields, then copies three halfwords out of the buffer filled
    /// by func_8007FB10. It uses its own 112-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A7F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A7F8);
        c.SP = c.SP - 112;
        m.WriteU32((uint)(c.SP + 96), c.S0);
        // S0 holds the record for the whole method, because it is reused after both calls.
        c.S0 = c.A0;
        c.A0 = 0x800B0000u;
        m.WriteU32((uint)(c.SP + 108), c.RA);
        m.WriteU32((uint)(c.SP + 104), c.S2);
        m.WriteU32((uint)(c.SP + 100), c.S1);
        // The record's +52 value plus 1 indexes the 1620-byte table, matching S7 + 1 in the call_
        // methods.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 52);
        c.A0 = unchecked((uint)((int)c.A0 - 11472));
        c.V0 = unchecked((uint)((int)c.V0 + 1));
        c.V1 = c.V0 << 3;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V1 = c.V1 << 2;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V0 = c.V1 << 4;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU8(c.V0 + 6);
        // Entry byte +6 picks slot 10 with A3 = 75 when it is zero, or slot 13 with A3 = -75
        // (0xFFFFFFB5) when it is nonzero. S1 and S2 keep these across func_8010A220.
        if (c.V0 == 0)
        {
            c.S2 = 0x0000000Du;
            c.S2 = 0x0000000Au;
            c.S1 = 0x0000004Bu; // 75
        }
        else
        {
            c.S2 = 0x0000000Du;
            c.S1 = 0xFFFFFFB5u; // 4294967221
        }

        // 0x55555556 is used for a signed divide by 3. The high word of T0*0x55555556, minus T0's
        // sign bit, is T0/3 truncated toward zero.
        c.V1 = 0x55550000u;
        c.V1 = c.V1 | 0x00005556u;
        c.V0 = 0x800B0000u;
        // 0x800B0000 - 20684 = 0x800AAF34, a global word that is reduced modulo 3 below.
        c.T0 = m.ReadU32(c.V0 - 20684);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 14);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 52);
        long product = unchecked((long)(int)c.T0 * (int)c.V1);
        c.LO = (uint)product; c.HI = (uint)(product >> 32);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
        // The stack argument slots take +14, +16 and +18 sign-extended, then T0 mod 3. A0-A3 take
        // +52, +8, +10 and +12.
        m.WriteU32((uint)(c.SP + 16), c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 16);
        m.WriteU32((uint)(c.SP + 20), c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 18);
        c.V1 = (uint)((int)c.T0 >> 31);
        m.WriteU32((uint)(c.SP + 24), c.V0);
        c.T1 = c.HI;
        c.V1 = unchecked(c.T1 - c.V1);
        // T0 - 3*(T0/3) is the remainder with T0's sign. For T0 = 10 the quotient is 3 and the
        // slot gets 1; for T0 = -10 the quotient is -3 and the slot gets -1.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.T0 = unchecked(c.T0 - c.V0);
        m.WriteU32((uint)(c.SP + 28), c.T0);
        c.RA = 0x8010A8C0u;
        // S0, S1 and S2 are relied on to survive this call, because the second lookup below uses
        // them.
        func_8010A220(c, m);
        c.A1 = unchecked(c.SP + 32u);
        c.A3 = c.S1;
        c.A0 = 0x800D0000u;
        c.A0 = unchecked((uint)((int)c.A0 + 25072));
        c.T0 = (uint)(short)m.ReadU16(c.S0 + 52);
        // Word lookup as in the call_ methods: 0x800D61F0 + 80*(+52) + 4*S2.
        c.V1 = c.S2 << 2;
        m.WriteU32((uint)(c.SP + 16), 0);
        m.WriteU32((uint)(c.SP + 20), 0);
        c.V0 = c.T0 << 2;
        c.V0 = c.V0 + c.T0;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A0;
        c.V0 = c.T0 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.T0));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.T0));
        c.A2 = m.ReadU32(c.V1);
        c.V1 = c.V0 << 4;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        // 0x800B0000 - 9852 = 0x800AD984, which is 1620 bytes past the table at 0x800AD330. So A0
        // is again entry (+52) + 1.
        c.A0 = unchecked((uint)((int)c.A0 - 9852));
        c.A0 = c.V1 + c.A0;
        c.RA = 0x8010A924u;
        func_8007FB10(c, m);
        // SP+40..44 lie 8..12 bytes into the SP + 32 buffer handed to func_8007FB10. They
        // overwrite the record's +8, +10 and +12.
        c.V0 = m.ReadU16(c.SP + 40);
        m.WriteU16((uint)(c.S0 + 8), (ushort)c.V0);
        c.V0 = m.ReadU16(c.SP + 42);
        m.WriteU16((uint)(c.S0 + 10), (ushort)c.V0);
        c.V0 = m.ReadU16(c.SP + 44);
        m.WriteU16((uint)(c.S0 + 12), (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 108);
        c.S2 = m.ReadU32(c.SP + 104);
        c.S1 = m.ReadU32(c.SP + 100);
        c.S0 = m.ReadU32(c.SP + 96);
        c.SP = c.SP + 112;
        return;
    }

    /// <summary>
    /// Takes a record pointer in A0 and advances it by fixed steps: +8 moves by ±19, +10 by the
    /// step at +34, +34 by 10, +14 by 100 and +18 by 500. It then calls func_8010A220 with the
    /// updated fields and makes five dispatched calls at jittered copies of the +8/+10/+12 point.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A960(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A960);
        c.SP = c.SP - 56;
        m.WriteU32((uint)(c.SP + 40), c.S2);
        c.S2 = c.A0;
        c.A0 = 0x800B0000u;
        m.WriteU32((uint)(c.SP + 48), c.RA);
        m.WriteU32((uint)(c.SP + 44), c.S3);
        m.WriteU32((uint)(c.SP + 36), c.S1);
        m.WriteU32((uint)(c.SP + 32), c.S0);
        // Same entry lookup as ptr_8010A7F8: entry index is +52 plus 1, with a stride of 1620.
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 52);
        c.A0 = unchecked((uint)((int)c.A0 - 11472));
        c.V0 = unchecked((uint)((int)c.V0 + 1));
        c.V1 = c.V0 << 3;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V1 = c.V1 << 2;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V0 = c.V1 << 4;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU16(c.V0 + 16);
        c.V0 = c.V0 & 0xFFFu;
        c.V0 = unchecked((uint)((int)c.V0 - 2048));
        // Masked entry +16 above 2048 adds 19 to +8, otherwise 19 is subtracted. This is the
        // reverse of the call_ test, which cleared +6 and +16 when the value was above 2048.
        if ((int)c.V0 > 0)
        {
            c.V0 = m.ReadU16(c.S2 + 8);
            c.V0 = unchecked((uint)((int)c.V0 + 19));
        }
        else
        {
            c.V0 = m.ReadU16(c.S2 + 8);
            c.V0 = unchecked((uint)((int)c.V0 - 19));
        }

        m.WriteU16((uint)(c.S2 + 8), (ushort)c.V0);
        c.A3 = 0x55550000u;
        c.A3 = c.A3 | 0x00005556u;
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 52);
        c.A1 = (uint)(short)m.ReadU16(c.S2 + 8);
        // +34 is read unsigned before it grows. With +34 = 100, +10 gains 100 and +34 becomes 110,
        // so the next call adds 110 to +10.
        c.A2 = (uint)m.ReadU16(c.S2 + 34);
        c.V0 = m.ReadU16(c.S2 + 10);
        c.V1 = c.A2;
        c.V0 = c.V0 + c.A2;
        c.V1 = unchecked((uint)((int)c.V1 + 10));
        m.WriteU16((uint)(c.S2 + 34), (ushort)c.V1);
        c.V1 = 0x800B0000u;
        m.WriteU16((uint)(c.S2 + 10), (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S2 + 14);
        // T0 gets the same global word at 0x800AAF34 as in ptr_8010A7F8. The multiply uses A3's
        // constant before A3 is reloaded with +12 below.
        c.T0 = m.ReadU32(c.V1 - 20684);
        c.A2 = (uint)(short)m.ReadU16(c.S2 + 10);
        c.V0 = unchecked((uint)((int)c.V0 + 100));
        long product = unchecked((long)(int)c.T0 * (int)c.A3);
        c.LO = (uint)product; c.HI = (uint)(product >> 32);
        m.WriteU16((uint)(c.S2 + 14), (ushort)c.V0);
        c.V0 = m.ReadU16(c.S2 + 18);
        c.A3 = (uint)(short)m.ReadU16(c.S2 + 12);
        // +14 and +18 are read back after their increments, so func_8010A220 sees the new values,
        // as it does for +8 and +10 in A1 and A2.
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 14);
        c.V0 = c.V0 + 500u;
        m.WriteU16((uint)(c.S2 + 18), (ushort)c.V0);
        m.WriteU32((uint)(c.SP + 16), c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 16);
        c.S3 = 0x00000000u;
        m.WriteU32((uint)(c.SP + 20), c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 18);
        c.V1 = (uint)((int)c.T0 >> 31);
        m.WriteU32((uint)(c.SP + 24), c.V0);
        c.T1 = c.HI;
        c.V1 = unchecked(c.T1 - c.V1);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        // T0 mod 3, computed as in ptr_8010A7F8, goes into the fourth stack slot.
        c.T0 = unchecked(c.T0 - c.V0);
        m.WriteU32((uint)(c.SP + 28), c.T0);
        c.RA = 0x8010AA74u;
        func_8010A220(c, m);
        // S3 counts from 1. The test after each pass continues while S3 < 5, so the body runs five
        // times, with S3 = 1 to 5.
        do
        {
            c.S3 = unchecked((uint)((int)c.S3 + 1));
            c.RA = 0x8010AA7Cu;
            func_8003246C(c, m);
            c.S1 = (uint)(short)m.ReadU16(c.S2 + 8);
            // Each func_8003246C result is cut to 0..127 and shifted to -64..63. For example, V0 =
            // 0x1F5 gives 117 - 64 = 53. S1 and S0 hold the first two offsets across the later
            // calls.
            c.V0 = c.V0 & 0x7Fu;
            c.S1 = c.S1 + c.V0;
            c.S1 = unchecked((uint)((int)c.S1 - 64));
            c.RA = 0x8010AA90u;
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.S2 + 10);
            c.V0 = c.V0 & 0x7Fu;
            c.S0 = c.S0 + c.V0;
            c.S0 = unchecked((uint)((int)c.S0 - 64));
            c.RA = 0x8010AAA4u;
            func_8003246C(c, m);
            // A0-A2 are the record's +8, +10 and +12 plus their offsets. A3 is 150, and the stack
            // slots hold 64 and 120. The record itself is not changed by the offsets.
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.A3 = 0x00000096u; // 150
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 12);
            c.V1 = 0x00000040u; // 64
            m.WriteU32((uint)(c.SP + 16), c.V1);
            c.V1 = 0x00000078u; // 120
            c.V0 = c.V0 & 0x7Fu;
            m.WriteU32((uint)(c.SP + 20), c.V1);
            c.A2 = c.A2 + c.V0;
            c.A2 = unchecked((uint)((int)c.A2 - 64));
            c.RA = 0x8010AAD4u;
            // The target 0x8010B47C is reached through Dispatcher.Call rather than a direct method
            // call.
            Dispatcher.Call(c, m, 0x8010B47Cu);
            c.V0 = (int)c.S3 < 5 ? 1u : 0u;
        } while (c.V0 != 0);
        // Restores S0-S3 and RA and releases the 56-byte frame.
        c.RA = m.ReadU32(c.SP + 48);
        c.S3 = m.ReadU32(c.SP + 44);
        c.S2 = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.SP = c.SP + 56;
        return;
    }
}
