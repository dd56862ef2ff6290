/*
 * Each method here works on one register context c and the memory m: arguments arrive in A0–A3,
 * results go back mostly through memory, and each method first passes its own entry address to
 * CallRing.Enter. GsGetTimInfo unpacks a length-prefixed block header into a fixed output layout.
 * ptr_80107EF0_MYS_rel1 fills a nine-word table at A0 with the entry addresses of the routines
 * that follow, ending in a zero word. The other routines set up or react to 0x654-byte records
 * based at 0x800AD330, plus their 160-byte and 244-byte side tables. ptr_8010852C runs
 * func_80108554 and then func_80108448, in that order.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Copies the flag word at A0 to A1+0. If bit 3 of the flags is set, a first block is unpacked
    /// into A1+16..+24 and a second block into A1+4..+12; otherwise only one block is unpacked,
    /// into A1+4..+12, and A1+16..+24 are left as they were.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GsGetTimInfo(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80094E14);
        // The whole flag word is stored before bit 3 is tested, so the caller gets the flags on
        // both paths.
        c.V0 = m.ReadU32(c.A0);
        m.WriteU32(c.A1, c.V0);
        c.V0 >>= 3;
        c.V0 &= 1;
        if (c.V0 != 0)
        {
            // A0 now points at the first block's length word; the length is rounded down to a
            // multiple of 4 and added to that address, so V0 lands on the second block's length
            // word (for example 0x2E becomes 0x2C).
            c.A0 += 4;
            c.V0 = m.ReadU32(c.A0);
            c.V0 >>= 2;
            c.V0 <<= 2;
            c.V0 = c.A0 + c.V0;
            c.A0 += 4;
            c.V1 = m.ReadU16(c.A0);
            m.WriteU16(c.A1 + 16, (ushort)c.V1);
            c.V1 = m.ReadU16(c.A0 + 2);
            c.A0 += 4;
            m.WriteU16(c.A1 + 18, (ushort)c.V1);
            c.V1 = m.ReadU16(c.A0);
            // Steps V0 past the second block's length word so the four halfwords below are read
            // from just after it.
            c.V0 += 4;
            m.WriteU16(c.A1 + 20, (ushort)c.V1);
            c.V1 = m.ReadU16(c.A0 + 2);
            c.A0 += 4;
            // A1+24 receives the address just past the first block's four halfwords.
            m.WriteU32(c.A1 + 24, c.A0);
            m.WriteU16(c.A1 + 22, (ushort)c.V1);
            c.V1 = m.ReadU16(c.V0);
            m.WriteU16(c.A1 + 4, (ushort)c.V1);
            c.V1 = m.ReadU16(c.V0 + 2);
            c.V0 += 4;
            m.WriteU16(c.A1 + 6, (ushort)c.V1);
            c.V1 = m.ReadU16(c.V0);
            m.WriteU16(c.A1 + 8, (ushort)c.V1);
            c.V1 = m.ReadU16(c.V0 + 2);
            c.V0 += 4;
            // A1+12 receives the address just past the second block's four halfwords, matching the
            // single-block path below.
            m.WriteU32(c.A1 + 12, c.V0);
            m.WriteU16(c.A1 + 10, (ushort)c.V1);
            return;
        }
        // Without bit 3 the flag word and one length word are skipped (8 bytes), and the block's
        // halfwords follow directly.
        c.A0 += 8;
        c.V0 = m.ReadU16(c.A0);
        m.WriteU16(c.A1 + 4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A0 + 2);
        c.A0 += 4;
        m.WriteU16(c.A1 + 6, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A0);
        m.WriteU16(c.A1 + 8, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A0 + 2);
        c.A0 += 4;
        m.WriteU32(c.A1 + 12, c.A0);
        m.WriteU16(c.A1 + 10, (ushort)c.V0);
    }

    /// <summary>
    /// Each slot is an address built from a high half and an offset: for example 0x80110000 -
    /// 0x7F20 = 0x801080E0, the entry of ptr_801080E0. The slots are written out of order, but
    /// every one is set before return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_MYS_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107EF0);
        c.V0 = 0x80100000;
        c.V0 += 0x7F58;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 0x80100000;
        c.V0 += 0x7F60;
        m.WriteU32(c.A0 + 4, c.V0);
        c.V0 = 0x80100000;
        c.V0 += 0x7F88;
        m.WriteU32(c.A0 + 8, c.V0);
        c.V0 = 0x80110000;
        c.V0 -= 0x7F20;
        m.WriteU32(c.A0 + 12, c.V0);
        c.V0 = 0x80110000;
        c.V0 -= 0x5D5C;
        m.WriteU32(c.A0 + 24, c.V0);
        c.V0 = 0x80110000;
        c.V0 -= 0x7AD4;
        m.WriteU32(c.A0 + 28, c.V0);
        c.V0 = 0x80110000;
        c.V0 -= 0x7E88;
        m.WriteU32(c.A0 + 16, c.V0);
        c.V0 = 0x80110000;
        c.V0 -= 0x7D14;
        // The ninth slot, at +32, is set to zero.
        m.WriteU32(c.A0 + 32, 0);
        m.WriteU32(c.A0 + 20, c.V0);
    }

    /// <summary>
    /// Does nothing beyond the entry record; its address sits in slot 0 of the table above.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F58_MYS_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F58);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F60_MYS_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F60);
        c.SP -= 24;
        // A0 and A1 are exchanged through V0 before the call, so func_80008FA8's first argument is
        // this routine's second; RA is kept in the 24-byte frame across the call.
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 16, c.RA);
        c.A1 = c.V0;
        c.RA = 0x80107F78;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// S3 holds the record passed in A0. The byte at +6 picks between one call to func_80074618 or
    /// a call to func_80074618 followed by func_800747D4. S0–S3 are saved because the two-call path
    /// needs them after the first call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F88(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F88);
        c.SP -= 40;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        // Zero takes the single-call path, which stores 0x15; non-zero stores 0xF, calls, then
        // stores 0x15 and makes the second call.
        c.V0 = m.ReadU8(c.S3 + 6);
        if (c.V0 == 0)
        {
            c.S0 = c.A1 << 4;
            c.A0 = c.S3;
            c.V0 = c.A1 << 4;
            c.V0 -= c.A1;
            c.V0 <<= 4;
            // A3 = A1 * 240 + 0x800D62B0; for A1 = 2 this is 0x800D6490.
            c.A3 = 0x800D0000;
            c.A3 += 0x62B0;
            c.A3 = c.V0 + c.A3;
            c.T0 = 0x800D0000;
            // The record's signed halfword at +0 (the one-based index that ptr_801082EC stores)
            // selects a 160-byte entry: (id - 1) * 160 + 0x800D5058, and 0x15 goes into its word
            // at +0x58.
            c.V1 = (uint)(short)m.ReadU16(c.A0);
            c.T0 += 0x5058;
            c.V1--;
            c.V0 = c.V1 << 2;
            c.V0 += c.V1;
            c.V0 <<= 5;
            c.V0 += c.T0;
            c.V1 = 0x15;
            c.T0 -= 0xA0;
            m.WriteU32(c.V0 + 0x58, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.A0);
            // A1 = id * 160 + 0x800D4FB8, the same entry as above (for id = 3 both give
            // 0x800D5198), so the callee receives the entry whose +0x58 word was just set. A2 is
            // the signed halfword at record +0x440.
            c.A2 = (uint)(short)m.ReadU16(c.A0 + 0x440);
            c.A1 = c.V0 << 2;
            c.A1 += c.V0;
            c.A1 <<= 5;
            c.A1 += c.T0;
            c.RA = 0x801080C4;
            func_80074618(c, m);
        }
        else
        {
            // Same 240-byte entry address as in the other branch, kept in S0 so it can be passed
            // again as A3 to the second call.
            c.S0 = c.A1 << 4;
            c.S0 -= c.A1;
            c.S0 <<= 4;
            c.V0 = 0x800D0000;
            c.V0 += 0x62B0;
            c.S0 = c.S0 + c.V0;
            c.A3 = c.S0;
            c.S1 = 0x800D0000;
            c.S1 += 0x5058;
            c.V1 = (uint)(short)m.ReadU16(c.S3);
            c.S2 = c.S1 - 0xA0;
            c.V1--;
            c.V0 = c.V1 << 2;
            c.V0 += c.V1;
            c.V0 <<= 5;
            c.V0 += c.S1;
            c.V1 = 0xF;
            m.WriteU32(c.V0 + 0x58, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.S3);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 0x440);
            c.A1 = c.V0 << 2;
            c.A1 += c.V0;
            c.A1 <<= 5;
            c.A1 += c.S2;
            c.RA = 0x80108014;
            func_80074618(c, m);
            // A0 and the index are reloaded from S3 because the call may have changed the argument
            // registers.
            c.A0 = c.S3;
            c.V1 = (uint)(short)m.ReadU16(c.A0);
            // The second call gets A2 = 0x16 instead of the record's +0x440 halfword.
            c.A2 = 0x16;
            c.V1--;
            c.V0 = c.V1 << 2;
            c.V0 += c.V1;
            c.V0 <<= 5;
            c.V0 += c.S1;
            c.V1 = 0x15;
            m.WriteU32(c.V0 + 0x58, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.A0);
            c.A3 = c.S0;
            c.A1 = c.V0 << 2;
            c.A1 += c.V0;
            c.A1 <<= 5;
            c.A1 += c.S2;
            c.RA = 0x80108058;
            func_800747D4(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    /// <summary>
    /// Picks between two pairs of calls using the halfword at record +0x408, always passing 0x1C to
    /// the first call and 0x1D to the second; S0 and S1 keep the record and A1 across those calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801080E0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801080E0);
        c.SP -= 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        c.V1 = m.ReadU16(c.S0 + 0x408);
        c.V0 = c.V1 - 2;
        // Unsigned test: V1 - 2 < 2 holds only for 2 and 3, since 0 and 1 wrap to large values.
        c.V0 = (c.V0 < 2) ? 1u : 0u;
        c.S1 = c.A1;
        bool clearEffects = c.V0 != 0;
        if (!clearEffects)
        {
            // When that test fails, the halfword is sign-extended and compared with 5, so the flag
            // is set for 2, 3 or 5.
            c.V0 = c.V1 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V1 = 5;
            clearEffects = c.V0 == c.V1;
        }
        c.A0 = c.S0;
        if (clearEffects)
        {
            c.A1 = 0x1C;
            c.RA = 0x8010812C;
            func_80047960(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1D;
            c.RA = 0x80108138;
            func_80047960(c, m);
        }
        else
        {
            // The other path passes the original A1 and a zero third argument to func_80049D90 and
            // func_8004A93C.
            c.A1 = c.S1;
            c.A2 = 0;
            c.A3 = 0x1C;
            c.RA = 0x80108150;
            func_80049D90(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0;
            c.A3 = 0x1D;
            c.RA = 0x80108164;
            func_8004A93C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }

    /// <summary>
    /// Fills one 244-byte entry of the table at 0x800D6B48 with fixed word values; the entry is A0
    /// * 244 bytes in, so A0 = 1 gives 0x800D6C3C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108178(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108178);
        c.V1 = 0x800D0000;
        c.V1 += 0x6B48;
        // (((A0 * 15) * 4) + A0) * 4 = A0 * 244.
        c.V0 = c.A0 << 4;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V0 <<= 2;
        c.V0 += c.V1;
        // The writes run up to +0xF0, the entry's last word; +4, +0xC, +0x18, +0x20, +0x24, +0x2C,
        // +0x30, +0x78, +0x90–+0x98 and +0xB8 are never written and keep their old values.
        c.V1 = 0x301;
        c.A2 = 0x2F0;
        m.WriteU32(c.V0 + 0xE0, c.V1);
        c.V1 = 0x2F1;
        m.WriteU32(c.V0 + 0x14, c.V1);
        c.V1 = 3;
        m.WriteU32(c.V0 + 0x1C, c.V1);
        c.V1 = 0x2F7;
        c.A0 = 0x2F8;
        c.A1 = 0x2F9;
        m.WriteU32(c.V0 + 0xA0, c.V1);
        c.V1 = 0x2FA;
        m.WriteU32(c.V0 + 0xC8, c.V1);
        c.V1 = 0x2FC;
        m.WriteU32(c.V0 + 0xD0, c.V1);
        c.V1 = 0x2FD;
        m.WriteU32(c.V0 + 0xD4, c.V1);
        c.V1 = 0x2FF;
        m.WriteU32(c.V0 + 0xDC, c.V1);
        c.V1 = 0x300;
        m.WriteU32(c.V0 + 0x28, c.V1);
        c.V1 = 0x2F6;
        m.WriteU32(c.V0 + 8, c.V1);
        c.V1 = 0x316;
        m.WriteU32(c.V0 + 0x34, c.V1);
        c.V1 = 0x317;
        m.WriteU32(c.V0 + 0x38, c.V1);
        c.V1 = 0x31C;
        m.WriteU32(c.V0 + 0x3C, c.V1);
        c.V1 = 0x31D;
        m.WriteU32(c.V0 + 0x40, c.V1);
        c.V1 = 0x31A;
        m.WriteU32(c.V0 + 0x44, c.V1);
        c.V1 = 0x31B;
        m.WriteU32(c.V0 + 0x48, c.V1);
        c.V1 = 0x318;
        m.WriteU32(c.V0 + 0x4C, c.V1);
        c.V1 = 0x319;
        m.WriteU32(c.V0 + 0x50, c.V1);
        c.V1 = 0x312;
        m.WriteU32(c.V0 + 0x54, c.V1);
        c.V1 = 0x313;
        m.WriteU32(c.V0 + 0x58, c.V1);
        c.V1 = 0x314;
        m.WriteU32(c.V0 + 0x5C, c.V1);
        c.V1 = 0x315;
        m.WriteU32(c.V0 + 0x60, c.V1);
        c.V1 = 0x310;
        m.WriteU32(c.V0 + 0x64, c.V1);
        c.V1 = 0x311;
        m.WriteU32(c.V0 + 0x68, c.V1);
        // A0, A1 and A2 are reused as value holders, so the same constant is stored in several
        // slots (0x2F8 at +0x10, +0xCC, +0xD8; 0x2F0 at +0, +0xA8, +0xAC, +0xBC).
        c.V1 = 0x2E3;
        m.WriteU32(c.V0 + 0x10, c.A0);
        m.WriteU32(c.V0 + 0xCC, c.A0);
        m.WriteU32(c.V0 + 0xD8, c.A0);
        c.A0 = 0x2E7;
        m.WriteU32(c.V0 + 0x6C, c.V1);
        c.V1 = 0x2E4;
        m.WriteU32(c.V0 + 0xC4, c.A1);
        m.WriteU32(c.V0 + 0xC0, c.A1);
        c.A1 = 0x2E5;
        m.WriteU32(c.V0 + 0x80, c.V1);
        c.V1 = 0x2E8;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 0xB0, c.A0);
        m.WriteU32(c.V0 + 0x7C, c.A1);
        m.WriteU32(c.V0 + 0x8C, c.V1);
        c.V1 = 0x33A;
        m.WriteU32(c.V0 + 0x9C, c.V1);
        c.V1 = 0x333;
        m.WriteU32(c.V0 + 0xA4, c.V1);
        c.V1 = 0x330;
        m.WriteU32(c.V0 + 0x88, c.A0);
        m.WriteU32(c.V0 + 0x84, c.A0);
        m.WriteU32(c.V0 + 0x70, c.A1);
        m.WriteU32(c.V0 + 0x74, c.A0);
        m.WriteU32(c.V0 + 0xA8, c.A2);
        m.WriteU32(c.V0 + 0xAC, c.A2);
        m.WriteU32(c.V0 + 0xB4, 0);
        m.WriteU32(c.V0 + 0xBC, c.A2);
        m.WriteU32(c.V0 + 0xE4, 0);
        m.WriteU32(c.V0 + 0xE8, 0);
        m.WriteU32(c.V0 + 0xEC, 0);
        m.WriteU32(c.V0 + 0xF0, c.V1);
    }

    /// <summary>
    /// Initialises record number A0 + 1 and its 160-byte slot table: stores the one-based index,
    /// calls func_80047960 twice, then fills the slot table with -1 and fixed values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801082EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801082EC);
        c.SP -= 32;
        c.A2 = c.A0;
        c.A3 = 0x800B0000;
        c.A3 -= 0x2CD0;
        // V0 = 27 * A2 and S1 = V0 * 60 = 0x654 * A2, plus 0x800AD330 + 0x654: the record at
        // 0x800AD330 + 0x654 * (A2 + 1).
        c.V0 = c.A2 << 3;
        c.V0 -= c.A2;
        c.V0 <<= 2;
        c.V0 -= c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 -= c.V0;
        c.S1 <<= 2;
        c.V0 = c.A3 + 0x654;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 0x14;
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        m.WriteU32(c.SP + 16, c.S0);
        // S0 is computed from A2 + 1 with the same factor 0x654 and ends at the same address as
        // S1.
        c.S0 = c.V0 << 4;
        c.S0 -= c.V0;
        c.S0 <<= 2;
        c.S0 += c.A3;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        // The record's first halfword gets A2 + 1, the one-based value that ptr_80107F88 reads and
        // reduces by 1.
        m.WriteU16(c.S0, (ushort)c.V1);
        c.V1 = c.A2 << 2;
        c.V1 += c.A2;
        c.V1 <<= 5;
        c.V0 = 0x800D0000;
        c.V0 += 0x57A0;
        // S2 = A2 * 160 + 0x800D57A0, the 160-byte slot table for this record.
        c.S2 = c.V1 + c.V0;
        c.RA = 0x8010837C;
        // func_80047960 is called with 0x14 and then 0xE, both on this record.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 0xE;
        c.RA = 0x80108388;
        func_80047960(c, m);
        c.A0 = 0;
        c.A1 = 0xFFFFFFFF;
        c.V1 = c.S2;
        c.V0 = 0x1F;
        // 0x1F is stored at record +0x440 before the fill loop, which reads it as its bound.
        m.WriteU16(c.S0 + 0x440, (ushort)c.V0);
        // Writes -1 into consecutive words from S2, re-reading the signed bound at +0x440 after
        // each write; with 0x1F it writes 31 words, S2+0 through S2+0x78.
        while (true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x440);
            c.A0++;
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0) break;
            c.V1 += 4;
        }
        c.V1 += 4;
        // Selected slots are then overwritten: +0 with 0, and others with 1 to 0xE, where 0xA and
        // 0xD each go into two slots. The remaining filled slots stay -1.
        c.V0 = 1;
        m.WriteU32(c.S2 + 4, c.V0);
        c.V0 = 2;
        m.WriteU32(c.S2 + 8, c.V0);
        c.V0 = 3;
        m.WriteU32(c.S2 + 0xC, c.V0);
        c.V0 = 4;
        m.WriteU32(c.S2 + 0x18, c.V0);
        c.V0 = 5;
        m.WriteU32(c.S2 + 0x1C, c.V0);
        c.V0 = 6;
        m.WriteU32(c.S2 + 0x20, c.V0);
        c.V0 = 7;
        m.WriteU32(c.S2 + 0x2C, c.V0);
        c.V0 = 8;
        m.WriteU32(c.S2 + 0x30, c.V0);
        c.V0 = 9;
        c.A0 = 0xA;
        m.WriteU32(c.S2 + 0x34, c.V0);
        c.V0 = 0xB;
        m.WriteU32(c.S2 + 0x48, c.V0);
        c.V0 = 0xC;
        c.V1 = 0xD;
        m.WriteU32(c.S2 + 0x4C, c.V0);
        c.V0 = 0xE;
        m.WriteU32(c.S2, 0);
        m.WriteU32(c.S2 + 0x3C, c.A0);
        m.WriteU32(c.S2 + 0x54, c.V1);
        m.WriteU32(c.S2 + 0x64, c.V0);
        m.WriteU32(c.S2 + 0x50, c.V1);
        m.WriteU32(c.S2 + 0x38, c.A0);
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }

    /// <summary>
    /// Visits the records at 0x800AD330 + 0x654 and + 0xCA8. For each one whose halfword at +0x406
    /// is 0xE, it writes three halfwords into its own six-byte triple starting at 0x800DF168.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108448(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108448);
        c.A3 = 0;
        c.V0 = 0x800B0000;
        c.T4 = c.V0 - 0x2CD0;
        c.V0 = 0x80110000;
        c.T3 = c.V0 - 0x45D0;
        c.T2 = 100;
        c.T1 = 75;
        c.T0 = 200;
        c.V0 = 0x800E0000;
        // A0 = 0x800E0000 - 0xE98 = 0x800DF168 and advances 6 bytes per record, so record 1's
        // triple is at 0x800DF16E.
        c.A0 = c.V0 - 0xE98;
        c.A2 = 0x654;
        while (true)
        {
            c.A1 = c.A2 + c.T4;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x406);
            c.V0 = 0xE;
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x408);
                // The signed halfword at +0x408 is compared unsigned with 6, so only 0–5 reach the
                // lookup; negative values fail the test, and values of 6 or more skip to the next
                // record.
                c.V0 = (c.V1 < 6) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    // The word at 0x8010BA30 + 4 * state is a code address, and the switch matches
                    // on that address.
                    c.V0 = c.V1 << 2;
                    c.V0 += c.T3;
                    c.V0 = m.ReadU32(c.V0);
                    switch (c.V0)
                    {
                        case 0x801084B0:
                            // Cases that land on the local code store one triple (100s, 75s, 200s
                            // or one of two mixed sets); the 0x80108510 case writes nothing. Each
                            // of these continues with the next record.
                            m.WriteU16(c.A0, (ushort)c.T2);
                            m.WriteU16(c.A0 + 2, (ushort)c.T2);
                            m.WriteU16(c.A0 + 4, (ushort)c.T2);
                            break;
                        case 0x801084C0:
                            m.WriteU16(c.A0, (ushort)c.T1);
                            m.WriteU16(c.A0 + 2, (ushort)c.T1);
                            m.WriteU16(c.A0 + 4, (ushort)c.T1);
                            break;
                        case 0x801084D0:
                            c.V0 = 0x36;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 0x42;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            c.V0 = 0x8C;
                            m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            break;
                        case 0x801084E8:
                            m.WriteU16(c.A0, (ushort)c.T0);
                            m.WriteU16(c.A0 + 2, (ushort)c.T0);
                            m.WriteU16(c.A0 + 4, (ushort)c.T0);
                            break;
                        case 0x801084F8:
                            c.V0 = 0xD6;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 0x8E;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            c.V0 = 0x68;
                            m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            break;
                        case 0x80108510:
                            break;
                        // Every other known target is called directly and the method returns at
                        // once, so the second record is not visited after such a call.
                        case 0x80108E4C:
                            call_80108E4C(c, m);
                            return;
                        case 0x80108E94:
                            call_80108E94(c, m);
                            return;
                        case 0x80108F04:
                            call_80108F04(c, m);
                            return;
                        case 0x80108F4C:
                            call_80108F4C(c, m);
                            return;
                        case 0x80108F94:
                            call_80108F94(c, m);
                            return;
                        case 0x80108FDC:
                            call_80108FDC(c, m);
                            return;
                        case 0x80109050:
                            call_80109050(c, m);
                            return;
                        case 0x80109C0C:
                            call_80109C0C(c, m);
                            return;
                        case 0x80109CEC:
                            func_80109CEC(c, m);
                            return;
                        case 0x80109DDC:
                            ptr_80109DDC(c, m);
                            return;
                        case 0x80109ECC:
                            call_80109ECC(c, m);
                            return;
                        case 0x80109FBC:
                            call_80109FBC(c, m);
                            return;
                        case 0x8010A0AC:
                            call_8010A0AC(c, m);
                            return;
                        case 0x8010A19C:
                            call_8010A19C(c, m);
                            return;
                        case 0x8010A290:
                            call_8010A290(c, m);
                            return;
                        // An unlisted address goes to Dispatcher.Call, and the method returns.
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // Only two records are handled: A3 counts 0 and 1.
            c.A0 = c.A0 + 6;
            c.A3++;
            c.V0 = ((int)c.A3 < 2) ? 1u : 0u;
            if (c.V0 == 0) break;
            c.A2 = c.A2 + 0x654;
        }
        c.A2 = c.A2 + 0x654;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010852C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010852C);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x8010853C;
        // A0 from the caller goes unchanged to func_80108554; func_80108448 sets its own
        // registers, so it does not depend on what the first call leaves behind.
        func_80108554(c, m);
        c.RA = 0x80108544;
        func_80108448(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Runs three rounds with A0 pointing at a counter word. Each round calls func_80058018 with
    /// the next word from the table at 0x8010BDEC, the fixed address 0x800AB2A0, and a 44-byte
    /// entry at 0x800B2BA8 chosen by the counter. It then stores the counter and increments it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108554(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108554);
        // S0–S5 are saved because the loop keeps its table cursor, count, store offset, counter
        // pointer and both bases in them across each call.
        c.SP -= 48;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.V0 + 0x2BA8;
        c.V0 = 0x800E0000;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 0x2678;
        m.WriteU32(c.SP + 20, c.S1);
        // S1 starts at 0xE4, so the counter values go to 0x800DD988 + 0xE4, + 0xE8 and + 0xEC.
        c.S1 = 0xE4;
        c.V0 = 0x80110000;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 - 0x4214;
        m.WriteU32(c.SP + 40, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4;
            c.S2++;
            c.A1 = 0x800B0000;
            c.V0 = m.ReadU32(c.S3);
            c.A1 -= 0x4D60;
            // A2 = ((V0 * 3 * 4) - V0) * 4 = V0 * 44 + 0x800B2BA8; a counter of 5 gives
            // 0x800B2C84.
            c.A2 = c.V0 << 1;
            c.A2 += c.V0;
            c.A2 <<= 2;
            c.A2 -= c.V0;
            c.A2 <<= 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 0x801085CC;
            func_80058018(c, m);
            // The counter is read again after the call, so the stored and incremented value is
            // whatever is in memory at that point. Starting from 5 with no change by the callee,
            // 5, 6 and 7 are stored and the counter ends at 8.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0++;
            m.WriteU32(c.S3, c.V0);
            c.V0 = ((int)c.S2 < 3) ? 1u : 0u;
            if (c.V0 == 0) break;
            c.S1 = c.S1 + 4;
        }
        c.S1 = c.S1 + 4;
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 48;
    }
}
