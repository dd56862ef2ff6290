/*
 * Three routines that work on numbered records through a shared register convention: arguments go
 * in A0–A3, further arguments go in stack slots from SP+16, and a result comes back in V0. Each
 * one turns an index into two addresses. One is a record with a 1620-byte stride at 0x800AD984 +
 * index*1620, which is also reached as 0x800AD330 + (index+1)*1620. The other is an 80-byte entry
 * at 0x800D61F0 + index*80. ptr_80113E6C copies func_8007FB10's output into an object, keeps the
 * halfword at +22 between 2000 and 10000 by negating the step at +34, and counts +24 down.
 * func_80113FE8 and func_80114450 make further calls only when the record's words at +0x34 and
 * +0x30 hold particular values. Each routine saves the S registers it uses and RA in its own stack
 * frame and restores them before returning.
 */
using System.Runtime.CompilerServices;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// A0 is an object pointer, kept in S0 for the whole method; its halfword at +52 selects both
    /// the record and the 80-byte entry that are passed to func_8007FB10.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113E6C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113E6Cu);
        // The 96-byte frame holds the saved S0 and RA at +88 and +92, two outgoing stack arguments
        // at +16 and +20, and the output buffer from +24.
        c.SP -= 96;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        // A1 points func_8007FB10 at the buffer at SP+24; afterwards the method reads buffer
        // offsets 8, 10 and 12 (SP+32, SP+34, SP+36).
        c.A1 = c.SP + 24;
        c.A3 = 0;
        m.WriteU32(c.SP + 92, c.RA);
        // The index is sign-extended from the halfword at object+52; for index 2 the entry is at
        // 0x800D61F0+160 and the record at 0x800AD984+3240.
        c.A0 = unchecked((uint)(short)m.ReadU16(c.S0 + 52));
        // Fifth and sixth arguments of func_8007FB10: -80 at SP+16 and -105 at SP+20.
        c.V0 = 0xFFFFFFB0;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 0xFFFFFF97;
        c.V1 = 0x800D0000;
        c.V1 += 0x61F0;
        m.WriteU32(c.SP + 20, c.V0);
        // (i*4 + i) << 4 is i*80; for i = 3 this gives 240, so A2 is the word at 0x800D61F0 + 240
        // + 0x38.
        c.V0 = c.A0 << 2;
        c.V0 += c.A0;
        c.V0 <<= 4;
        c.V0 += c.V1;
        c.A2 = m.ReadU32(c.V0 + 0x38);
        // The shift chain gives ((i*8 - i)*4 - i) = 27i, then (27i*16 - 27i)*4 = 1620i; for i = 1
        // that is 1620 (0x654).
        c.V0 = c.A0 << 3;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        // 0x800B0000 - 0x267C = 0x800AD984, the base of the 1620-byte records.
        c.A0 = 0x800B0000;
        c.A0 -= 0x267C;
        c.A0 = c.V1 + c.A0;
        c.RA = 0x80113EE0;
        func_8007FB10(c, m);
        // The three output halfwords go to object +8, +10 and +12. The object's +34 is read first
        // into V1 because it is the step added to +22 just below.
        c.V0 = m.ReadU16(c.SP + 32);
        c.V1 = m.ReadU16(c.S0 + 34);
        m.WriteU16(c.S0 + 8, unchecked((ushort)(c.V0 & 0xFFFFu)));
        c.V0 = m.ReadU16(c.SP + 34);
        m.WriteU16(c.S0 + 10, unchecked((ushort)(c.V0 & 0xFFFFu)));
        c.V0 = m.ReadU16(c.S0 + 22);
        c.A0 = m.ReadU16(c.SP + 36);
        // The store at +22 keeps only 16 bits, but V0 still holds the unmasked sum, so the next
        // line sign-extends its low halfword before the comparison.
        c.V0 += c.V1;
        m.WriteU16(c.S0 + 22, unchecked((ushort)(c.V0 & 0xFFFFu)));
        c.V0 = unchecked((uint)((int)(c.V0 << 16) >> 16));
        // Lower bound: a signed result below 2000 is pinned to 2000 and the step at +34 is
        // negated. Both branches store A0 (buffer offset 12) to +12.
        c.V0 = unchecked((uint)((int)c.V0 < 0x7D0 ? 1 : 0));
        if (c.V0 == 0)
        {
            m.WriteU16(c.S0 + 12, unchecked((ushort)(c.A0 & 0xFFFFu)));
        }
        else
        {
            m.WriteU16(c.S0 + 12, unchecked((ushort)(c.A0 & 0xFFFFu)));
            // Example: +22 = 2010 and +34 = -30 give 1980, so +22 becomes 2000 and +34 becomes 30.
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 34));
            c.V1 = 0x7D0;
            m.WriteU16(c.S0 + 22, unchecked((ushort)(c.V1 & 0xFFFFu)));
            c.V0 = 0 - c.V0;
            m.WriteU16(c.S0 + 34, unchecked((ushort)(c.V0 & 0xFFFFu)));
        }
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 22));
        // Upper bound: values up to 10000 pass, and 10001 or more is pinned to 10000 with +34
        // negated. For example, 9990 + 25 = 10015 becomes 10000 with step -25. This check reads
        // +22 again, so it sees any lower-bound clamp.
        c.V0 = unchecked((uint)((int)c.V0 < 0x2711 ? 1 : 0));
        if (c.V0 != 0)
        {
            c.V1 = 0x2710;
        }
        else
        {
            c.V1 = 0x2710;
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 34));
            m.WriteU16(c.S0 + 22, unchecked((ushort)(c.V1 & 0xFFFFu)));
            c.V0 = 0 - c.V0;
            m.WriteU16(c.S0 + 34, unchecked((ushort)(c.V0 & 0xFFFFu)));
        }
        // +18 advances by the halfword at +36 with 16-bit wraparound; the sum is stored on both
        // branches.
        c.V0 = m.ReadU16(c.S0 + 18);
        c.A0 = m.ReadU16(c.S0 + 36);
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S0 + 24));
        c.V0 += c.A0;
        // The countdown at +24 is tested signed and before the decrement below, so any value under
        // 6, including zero and negatives, triggers func_8006D58C.
        c.V1 = unchecked((uint)((int)c.V1 < 6 ? 1 : 0));
        if (c.V1 == 0)
        {
            m.WriteU16(c.S0 + 18, unchecked((ushort)(c.V0 & 0xFFFFu)));
        }
        else
        {
            m.WriteU16(c.S0 + 18, unchecked((ushort)(c.V0 & 0xFFFFu)));
            c.A0 = c.S0;
            c.A1 = m.ReadU16(c.S0 + 38);
            c.A2 = m.ReadU16(c.S0 + 40);
            c.A3 = m.ReadU16(c.S0 + 42);
            // Each of +38, +40 and +42 becomes x - (x >> 1) with an arithmetic shift, which is x/2
            // rounded up: 100 gives 50, 101 gives 51, and -101 gives -50. The results go in A1–A3,
            // with the object in A0.
            c.A1 <<= 16;
            c.V0 = unchecked((uint)((int)c.A1 >> 16));
            c.A1 = unchecked((uint)((int)c.A1 >> 17));
            c.A1 = c.V0 - c.A1;
            c.A2 <<= 16;
            c.V0 = unchecked((uint)((int)c.A2 >> 16));
            c.A2 = unchecked((uint)((int)c.A2 >> 17));
            c.A2 = c.V0 - c.A2;
            c.A3 <<= 16;
            c.V0 = unchecked((uint)((int)c.A3 >> 16));
            c.A3 = unchecked((uint)((int)c.A3 >> 17));
            c.A3 = c.V0 - c.A3;
            c.RA = 0x80113FB4;
            func_8006D58C(c, m);
        }
        // The decrement is stored as 16 bits, and shifting left by 16 tests the low halfword as
        // signed. So 1→0 and 0→0xFFFF (-1) both call func_80043B50 with the object.
        c.V0 = m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 - 1;
        m.WriteU16(c.S0 + 24, unchecked((ushort)(c.V0 & 0xFFFFu)));
        c.V0 = c.V0 << 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 0x80113FD8;
            func_80043B50(c, m);
        }
        // Restoring RA, S0 and SP undoes the prologue, so the caller gets its S0 back.
        c.RA = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 96;
        return;
    }

    /// <summary>
    /// func_80113FE8 takes an index in A0, kept in S3. The record's halfword at +0x10 sets an x
    /// offset S1 and a value S2, and func_8007FB10 fills a buffer at SP+24. Then, for each of seven
    /// (+0x34 value, +0x30 range) pairs that holds, func_8005E164 is called with a point derived
    /// from buffer offsets 8 and 12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113FE8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113FE8u);
        c.SP -= 112;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A0;
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        // The record is 0x800AD330 + (i+1)*1620, using the same 1620 shift chain; this is the same
        // address as 0x800AD984 + i*1620, which is passed to func_8007FB10 below.
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.SP + 104, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.V0 = m.ReadU16(c.V0 + 0x10);
        // The low 12 bits are compared with 0x800. For example, 0x1A00 masks to 0xA00, and minus
        // 0x800 leaves 0x200 > 0, giving S1 = -200 and S2 = 1. Values 0..0x7FF give S1 = 200 and
        // S2 = -1.
        c.V0 &= 0xFFF;
        c.V0 -= 0x800;
        if ((int)c.V0 > 0)
        {
            c.S1 = 0xFFFFFF38;
            c.S2 = 1;
            c.V0 = c.S3 << 3;
        }
        else if ((int)c.V0 >= 0)
        {
            c.V0 = c.S3 << 3;
        }
        else
        {
            c.S1 = 0xC8;
            c.S2 = 0xFFFFFFFF;
            c.V0 = c.S3 << 3;
        }
        c.V0 -= c.S3;
        c.V0 <<= 2;
        c.V0 -= c.S3;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        // S0 keeps 0x800AD984 across the call, so subtracting 0x654 (1620) later yields the
        // 0x800AD330 base.
        c.S0 = 0x800B0000;
        c.S0 -= 0x267C;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24;
        c.V1 = 0x800D0000;
        c.V1 += 0x61F0;
        c.V0 = c.S3 << 2;
        c.V0 += c.S3;
        c.V0 <<= 4;
        c.V0 += c.V1;
        // Unlike ptr_80113E6C, both stack arguments are zero here, and A2 comes from the 80-byte
        // entry's +0x1C word instead of +0x38.
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V0 + 0x1C);
        c.A3 = 0;
        c.RA = 0x801140BC;
        func_8007FB10(c, m);
        c.S0 -= 0x654;
        c.V1 = c.S3 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.S0;
        c.V1 = m.ReadU32(c.A0 + 0x34);
        c.V0 = 0x6F;
        // The +0x34 value must be 0x6F. Then +0x30 minus 4, compared unsigned against 9, accepts
        // 4..12 inclusive; values below 4 wrap to large numbers and fail.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 0x30);
            c.V0 -= 4;
            c.V0 = unchecked((uint)(c.V0 < 9 ? 1 : 0));
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000;
                c.RA = 0x80114114;
                // Only the low 6 bits of func_8003246C's V0 are used. The argument is x = buffer+8
                // + S1, with A1 = -50 and A3 = S2. Example: buffer+8 = 100 with S1 = -200 gives
                // -100, and buffer+12 = 40 with V0&63 = 10 gives 40 + 10 - 32 = 18.
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFCE;
                c.A3 = c.S2;
                c.V0 &= 0x3F;
                c.A0 = unchecked((uint)(short)m.ReadU16(c.SP + 32));
                c.A2 = unchecked((uint)(short)m.ReadU16(c.SP + 36));
                c.A0 = c.A0 + c.S1;
                // Adding 0..63 and then subtracting 32 spreads the second coordinate over -32..+31
                // around buffer offset 12.
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x20;
                c.RA = 0x80114138;
                func_8005E164(c, m);
            }
        }
        // A0 was overwritten by the previous call's arguments, so the record address is rebuilt
        // from S3. Each of the seven blocks reads +0x34 again and is tested on its own.
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V1 = c.S3 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 0x34);
        c.V0 = 0x70;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 0x30);
            c.V0 -= 4;
            c.V0 = unchecked((uint)(c.V0 < 9 ? 1 : 0));
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000;
                c.RA = 0x80114194;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFCE;
                c.A3 = c.S2;
                c.V0 &= 0x3F;
                c.A0 = unchecked((uint)(short)m.ReadU16(c.SP + 32));
                c.A2 = unchecked((uint)(short)m.ReadU16(c.SP + 36));
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x20;
                c.RA = 0x801141B8;
                func_8005E164(c, m);
            }
        }
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V1 = c.S3 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 0x34);
        c.V0 = 0x71;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 0x30);
            c.V0 -= 4;
            c.V0 = unchecked((uint)(c.V0 < 9 ? 1 : 0));
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000;
                c.RA = 0x80114214;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFCE;
                c.A3 = c.S2;
                c.V0 &= 0x3F;
                c.A0 = unchecked((uint)(short)m.ReadU16(c.SP + 32));
                c.A2 = unchecked((uint)(short)m.ReadU16(c.SP + 36));
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x20;
                c.RA = 0x80114238;
                func_8005E164(c, m);
            }
        }
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V1 = c.S3 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 0x34);
        c.V0 = 0x8C;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 0x30);
            // For 0x8C the range is wider: minus 3, then under 14, accepts 3..16.
            c.V0 -= 3;
            c.V0 = unchecked((uint)(c.V0 < 0xE ? 1 : 0));
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000;
                c.RA = 0x80114294;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFCE;
                c.A3 = c.S2;
                c.V0 &= 0x3F;
                c.A0 = unchecked((uint)(short)m.ReadU16(c.SP + 32));
                c.A2 = unchecked((uint)(short)m.ReadU16(c.SP + 36));
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x20;
                c.RA = 0x801142B8;
                func_8005E164(c, m);
            }
        }
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V1 = c.S3 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 0x34);
        c.V0 = 0x8E;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 0x30);
            // For 0x8E there is no subtraction, so +0x30 values 0..15 pass.
            c.V0 = unchecked((uint)(c.V0 < 0x10 ? 1 : 0));
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000;
                c.RA = 0x80114310;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFCE;
                c.A3 = c.S2;
                c.V0 &= 0x3F;
                c.A0 = unchecked((uint)(short)m.ReadU16(c.SP + 32));
                c.A2 = unchecked((uint)(short)m.ReadU16(c.SP + 36));
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x20;
                c.RA = 0x80114334;
                func_8005E164(c, m);
            }
        }
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V1 = c.S3 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 0x34);
        c.V0 = 0x7D;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 0x30);
            c.V0 -= 4;
            c.V0 = unchecked((uint)(c.V0 < 9 ? 1 : 0));
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000;
                c.RA = 0x80114390;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFCE;
                c.A3 = c.S2;
                c.V0 &= 0x3F;
                c.A0 = unchecked((uint)(short)m.ReadU16(c.SP + 32));
                c.A2 = unchecked((uint)(short)m.ReadU16(c.SP + 36));
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x20;
                c.RA = 0x801143B4;
                func_8005E164(c, m);
            }
        }
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V1 = c.S3 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 0x34);
        c.V0 = 0x49;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 0x30);
            // For 0x49, +0x30 must be 0x39..0x3E (57..62).
            c.V0 -= 0x39;
            c.V0 = unchecked((uint)(c.V0 < 6 ? 1 : 0));
            if (c.V0 != 0)
            {
                // S1 is negated before the call, which mirrors the x offset: -200 becomes 200, and
                // 200 becomes -200. The prologue's saved S1 is restored at the end.
                c.S1 = 0 - c.S1;
                c.RA = 0x80114410;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFCE;
                c.A3 = c.S2;
                c.V0 &= 0x3F;
                c.A0 = unchecked((uint)(short)m.ReadU16(c.SP + 32));
                c.A2 = unchecked((uint)(short)m.ReadU16(c.SP + 36));
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x20;
                c.RA = 0x80114434;
                func_8005E164(c, m);
            }
        }
        // Restores RA and S0–S3 from the 112-byte frame in the reverse of the prologue's saves.
        c.RA = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 112;
        return;
    }

    /// <summary>
    /// func_80114450 takes an index in A0, kept in S1, and reads the same record's +0x34 and +0x30.
    /// For the pairs (0x75, 3), (0x79, 4) and (0x36, 2), it calls func_80064470 with the index and
    /// passes the V0 it returns, plus the index, to a fixed chain of calls with per-case constants.
    /// Any other pair makes no calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114450(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114450u);
        c.SP -= 56;
        m.WriteU32(c.SP + 44, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V1 = c.S1 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 = c.V1 + c.A0;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 40, c.S0);
        c.A0 = m.ReadU32(c.V1 + 0x34);
        c.V0 = 0x75;
        // 0x75 is tested first; otherwise a signed compare with 0x76 picks which single value to
        // try. For example, 0x79 fails the 0x75 test, is not below 0x76, matches 0x79, and then
        // needs +0x30 = 4.
        if (c.A0 == c.V0)
        {
            c.V1 = m.ReadU32(c.V1 + 0x30);
            c.V0 = 3;
            if (c.V1 == c.V0)
            {
                c.A0 = c.S1;
                c.RA = 0x80114658;
                func_80064470(c, m);
                // S0 keeps func_80064470's result across the later calls and supplies A0 for each
                // of them; A1 is always the index.
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 6;
                c.RA = 0x8011466C;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0xA;
                c.RA = 0x8011467C;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 1;
                c.RA = 0x8011468C;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 2;
                c.RA = 0x8011469C;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0xA;
                c.RA = 0x801146AC;
                func_80064688(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                // func_800646D8 gets 200 in both A2 and A3, and zeros in stack arguments five to
                // eight (SP+16..28).
                c.A2 = 0xC8;
                c.A3 = c.A2;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                m.WriteU32(c.SP + 24, 0);
                m.WriteU32(c.SP + 28, 0);
                c.RA = 0x801146D0;
                func_800646D8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                // func_80064764 gets A2 = 11 and A3 = 0, plus six stack arguments at SP+16..36: 0,
                // 0, 12, 0, 0, 35.
                c.A2 = 0xB;
                c.A3 = 0;
                c.V0 = 0xC;
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = 0x23;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                m.WriteU32(c.SP + 28, 0);
                m.WriteU32(c.SP + 32, 0);
                m.WriteU32(c.SP + 36, c.V0);
                c.RA = 0x80114708;
                func_80064764(c, m);
            }
        }
        else
        {
            c.V0 = unchecked((uint)((int)c.A0 < 0x76 ? 1 : 0));
            if (c.V0 == 0)
            {
                c.V0 = 0x79;
                if (c.A0 != c.V0)
                {
                    c.V0 = 4;
                }
                else
                {
                    c.V0 = 4;
                    c.V1 = m.ReadU32(c.V1 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S1;
                        c.RA = 0x801144DC;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        // The 0x79 chain uses 8, 10, 1 and 0 for the first four calls and skips
                        // func_80064688. Its func_80064764 call gets A2 = 2 and stack arguments 0,
                        // 0, 3, 0, 80, 0.
                        c.A2 = 8;
                        c.RA = 0x801144F0;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0xA;
                        c.RA = 0x80114500;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1;
                        c.RA = 0x80114510;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0;
                        c.RA = 0x80114520;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0xC8;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 16, 0);
                        m.WriteU32(c.SP + 20, 0);
                        m.WriteU32(c.SP + 24, 0);
                        m.WriteU32(c.SP + 28, 0);
                        c.RA = 0x80114544;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 2;
                        c.A3 = 0;
                        c.V0 = 3;
                        m.WriteU32(c.SP + 24, c.V0);
                        c.V0 = 0x50;
                        m.WriteU32(c.SP + 16, 0);
                        m.WriteU32(c.SP + 20, 0);
                        m.WriteU32(c.SP + 28, 0);
                        m.WriteU32(c.SP + 32, c.V0);
                        m.WriteU32(c.SP + 36, 0);
                        c.RA = 0x80114708;
                        func_80064764(c, m);
                    }
                }
            }
            else
            {
                c.V0 = 0x36;
                if (c.A0 == c.V0)
                {
                    c.V0 = 2;
                    c.V1 = m.ReadU32(c.V1 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S1;
                        c.RA = 0x80114590;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        // The 0x36 chain uses 7, 20, 1 and 0, then 45 for func_80064688. Its
                        // func_80064764 call gets A2 = 4 and stack arguments 0, 0, 6, -25, 70, 0.
                        c.A2 = 7;
                        c.RA = 0x801145A4;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0x14;
                        c.RA = 0x801145B4;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1;
                        c.RA = 0x801145C4;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0;
                        c.RA = 0x801145D4;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0x2D;
                        c.RA = 0x801145E4;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0xC8;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 16, 0);
                        m.WriteU32(c.SP + 20, 0);
                        m.WriteU32(c.SP + 24, 0);
                        m.WriteU32(c.SP + 28, 0);
                        c.RA = 0x80114608;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 4;
                        c.A3 = 0;
                        c.V0 = 6;
                        m.WriteU32(c.SP + 24, c.V0);
                        c.V0 = 0xFFFFFFE7;
                        m.WriteU32(c.SP + 28, c.V0);
                        c.V0 = 0x46;
                        m.WriteU32(c.SP + 16, 0);
                        m.WriteU32(c.SP + 20, 0);
                        m.WriteU32(c.SP + 32, c.V0);
                        m.WriteU32(c.SP + 36, 0);
                        c.RA = 0x80114708;
                        func_80064764(c, m);
                    }
                }
                else
                {
                    c.V0 = 2;
                }
            }
        }
        // Restores RA, S1 and S0 from the 56-byte frame on every path, whether or not a chain ran.
        c.RA = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP += 56;
        return;
    }
}
