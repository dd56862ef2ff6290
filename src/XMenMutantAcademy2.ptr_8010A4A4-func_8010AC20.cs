/*
 * Runs per-call update steps on objects laid out in memory. Most of these routines take an object
 * address in A0 and work on its halfword fields: a step counter at +0x24, a signed rate at +0x22
 * and a slot number at +0x20. An object is passed to func_80043B50 once its counter passes a
 * limit. The routines share a 4-byte-per-slot table at 0x8010BC38, 64-byte records at 0x800AF2E8,
 * and 1620-byte records at 0x800AD330 indexed by a value plus one. func_8010A5F0 builds a 64-byte
 * record and its slot entry, which ptr_8010A75C, func_8010A920 and ptr_8010AB20_HAV_rel1 read back
 * on later calls. Non-leaf routines save RA and the S registers they use in a stack frame and
 * restore them on every exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // MIPS: ptr_8010A4A4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A4A4(CpuContext c, IMemory m)
    {
        // While the counter at +0x24 is 7 or less, runs func_8010A3BC on the object. It then
        // passes the object to func_80043B50 unless the 1620-byte record selected by +0x34 holds
        // the word 0x591, 0x592 or 0x5A3 at its +0x34. With the counter at 8 or more, it goes
        // straight to func_80043B50.
        CallRing.Enter(0x8010A4A4);
        // Opens a 24-byte frame; S0 is saved because it holds the object across the calls below.
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x24); }
        c.V0 += 1;
        // Counter plus one below 9 means a signed counter of at most 7. For example, 7 gives 8 and
        // continues, while 8 gives 9 and branches to the func_80043B50 path.
        unchecked { c.V0 = (uint)((int)c.V0 < 9 ? 1 : 0); }
        if (c.V0 == 0) goto L_8010A508;
        c.A0 = c.S0;
        c.RA = 0x8010A4D4;
        func_8010A3BC(c, m);
        c.A0 = unchecked((uint)(0x800B0000));
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x34); }
        // The base is 0x800B0000 - 0x2CD0 = 0x800AD330.
        c.A0 -= 0x2CD0;
        c.V0 += 1;
        // Multiplies n = field + 1 by 1620 through shifts and subtractions: 8n - n = 7n, times 4 =
        // 28n, minus n = 27n, times 16 minus itself = 405n, times 4 = 1620n. A field value of 0
        // therefore selects 0x800AD330 + 1620.
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 0x34);
        unchecked { c.V0 = c.V1 - 0x591; }
        // The unsigned compare after subtracting 0x591 matches only 0x591 and 0x592; smaller
        // values wrap to large numbers and fail.
        unchecked { c.V0 = (uint)c.V0 < 2 ? 1u : 0u; }
        if (c.V0 != 0)
        {
            c.V0 = 0x5A3;
            goto L_8010A530;
        }
        // 0x5A3 also skips func_80043B50; any other word falls through to it.
        c.V0 = 0x5A3;
        if (c.V1 == c.V0)
        {
            c.A0 = c.S0;
            goto L_8010A530;
        }
        c.A0 = c.S0;
L_8010A508:
        c.RA = 0x8010A52C;
        func_80043B50(c, m);
// This epilogue is shared by all paths.
L_8010A530:
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    // MIPS: ptr_8010A53C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A53C(CpuContext c, IMemory m)
    {
        // Advances the rate at +0x22 by 100 per call, or by 0x400 when the counter is exactly 4,
        // and mirrors it into +0x14 and +0x16. It then increments the counter and calls
        // func_8006D58C once the new counter reaches 5. When the new counter reaches 9, it passes
        // the object to func_80043B50.
        CallRing.Enter(0x8010A53C);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x24); }
        c.V0 = 0x4;
        // The compare uses the sign-extended counter, so only the value 4 takes the 0x400 step.
        if (c.V1 == c.V0) goto L_8010A574;
        unchecked { c.V0 = (uint)m.ReadU16(c.S0 + 0x22); }
        c.V0 += 0x64;
        goto L_8010A578;
L_8010A574:
        unchecked { c.V0 = (uint)m.ReadU16(c.S0 + 0x22); }
        c.V0 += 0x400;
L_8010A578:
        m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x22);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x24);
        c.A0 = c.V0;
        // The incremented counter is written back before both tests, which use the new value; old
        // counters 4 through 8 trigger func_8006D58C.
        c.V1 += 1;
        m.WriteU16(c.S0 + 0x24, (ushort)c.V1);
        // Shifting left and then arithmetically right by 16 sign-extends the 16-bit counter.
        unchecked { c.V1 = c.V1 << 16; }
        unchecked { c.V1 = (uint)((int)c.V1 >> 16); }
        unchecked { c.V1 = (uint)((int)c.V1 < 5 ? 1 : 0); }
        m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
        if (c.V1 != 0)
        {
            m.WriteU16(c.S0 + 0x16, (ushort)c.A0);
            goto L_8010A630;
        }
        m.WriteU16(c.S0 + 0x16, (ushort)c.A0);
        c.A0 = c.S0;
        unchecked { c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x26); }
        unchecked { c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x28); }
        unchecked { c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x2A); }
        // Each of the three signed fields at +0x26, +0x28 and +0x2A is lowered by 0x10 for the
        // call, e.g. 0x100 becomes 0xF0; the fields themselves are not written here.
        c.A1 -= 0x10;
        c.A2 -= 0x10;
        c.A3 -= 0x10;
        c.RA = 0x8010A5C4;
        func_8006D58C(c, m);
L_8010A630:
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x24); }
        // A counter below 9 returns with no more work. At 9 or more the object goes to
        // func_80043B50, and the early return skips the second epilogue.
        c.V0 = unchecked((uint)((int)c.V0 < 9 ? 1 : 0));
        if (c.V0 != 0) goto L_8010A678;
        c.A0 = c.S0;
        c.RA = 0x8010A5E0;
        func_80043B50(c, m);
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
        return;
L_8010A678:
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    // MIPS: func_8010A5F0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A5F0(CpuContext c, IMemory m)
    {
        // Takes a source object in A0 and a word in A1, and gets a 64-byte record index from
        // func_80043984 with A0 and A1 still in place. On -1 it only stores that result. Otherwise
        // it fills the record from the source's fields, calls three setup routines on it, and
        // writes the slot table entry chosen by the record's +0x20.
        CallRing.Enter(0x8010A5F0);
        // Opens a 32-byte frame; S1 keeps the source object and S2 keeps the A1 word across the
        // calls.
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x8010A610;
        func_80043984(c, m);
        c.V1 = unchecked((uint)(0x800B0000));
        c.S0 = c.V0;
        c.V0 = unchecked((uint)(-1));
        // The returned index, -1 included, is stored at 0x800B0000 - 0x4E58 = 0x800AB1A8 on both
        // paths.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
            goto L_8010A750;
        }
        m.WriteU32(c.V1 - 0x4E58, c.S0);
        c.A1 = 1;
        // The record address is index * 64 + 0x800AF2E8 (0x800B0000 - 0xD18); for example, index 3
        // gives 0x800AF3A8.
        c.S0 = c.S0 << 6;
        c.V0 = unchecked((uint)(0x800B0000));
        c.V0 -= 0xD18;
        unchecked { c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x34); }
        c.S0 += c.V0;
        // func_80010D3C receives the source's +0x34 plus one, with A1 = 1; its V0 result is kept
        // as the record's halfword at +2.
        c.A0 += c.A1;
        c.RA = 0x8010A644;
        func_80010D3C(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
        c.RA = 0x8010A654;
        func_8006D2C8(c, m);
        // The A1 word goes to +0x38, and +0x34 is copied so later lookups by +0x34 use the
        // source's value.
        m.WriteU32(c.S0 + 0x38, c.S2);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x34);
        m.WriteU16(c.S0 + 0x34, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.S1 + 0x16);
        c.V0 = 0x4B;
        // The rate starts at 0x4B and the counter at 0; these are the values ptr_8010A75C and
        // func_8010A920 step and toggle.
        m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x24, (ushort)0);
        // The slot number is one below the source's +0x16. It selects the entry of the table at
        // 0x8010BC38 written below and read by the update routines.
        c.V1 -= 1;
        m.WriteU16(c.S0 + 0x20, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x08);
        m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x0A);
        m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x0C);
        c.A0 = c.S0;
        m.WriteU16(c.S0 + 0xC, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x14);
        // +0x14, +0x16 and +0x18 all receive the source's +0x14. func_8006D58C then gets the
        // record with 0x100 in A1, A2 and A3.
        c.A1 = 0x100;
        m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x14);
        c.A2 = c.A1;
        m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x14);
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
        c.RA = 0x8010A6C8;
        func_8006D58C(c, m);
        c.A0 = c.S0;
        m.WriteU16(c.S0 + 0xE, (ushort)0);
        m.WriteU16(c.S0 + 0x10, (ushort)0);
        m.WriteU16(c.S0 + 0x12, (ushort)0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x22);
        // After +0x1E takes the source's +0x22, func_8006D400 is called with the record and 2.
        c.A1 = 2;
        m.WriteU16(c.S0 + 0x1E, (ushort)c.V0);
        c.RA = 0x8010A6E8;
        func_8006D400(c, m);
        c.A0 = unchecked((uint)(0x80110000));
        // The table at 0x80110000 - 0x43C8 = 0x8010BC38 has 4-byte entries: +0 gets the source's
        // +0x24 and +2 gets its +0x20. Slot 5, for example, writes 0x8010BC4C and 0x8010BC4E.
        c.A0 -= 0x43C8;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20); }
        unchecked { c.V1 = (uint)m.ReadU16(c.S1 + 0x24); }
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU16(c.V0, (ushort)c.V1);
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20); }
        unchecked { c.V1 = (uint)m.ReadU16(c.S1 + 0x20); }
        c.V0 <<= 2;
        c.V0 |= 2;
        c.V0 += c.A0;
        m.WriteU16(c.V0, (ushort)c.V1);
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20); }
        c.V0 <<= 2;
        // Offset 4 reaches the first halfword of the following entry; a negative value there is
        // cleared to 0, and non-negative values are left alone.
        c.V0 += 4;
        c.V1 = c.V0 + c.A0;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V1); }
        if ((int)c.V0 >= 0) goto L_8010A750;
        m.WriteU16(c.V1, (ushort)0);
L_8010A750:
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }

    // MIPS: ptr_8010A75C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A75C(CpuContext c, IMemory m)
    {
        // Updates a record built by func_8010A5F0. It adds the rate to +0x14 and +0x16, flips the
        // rate between 0x4B and -0x4B on a counter schedule, and increments the counter. It then
        // tests the counter against the slot entry's limit. Finally it copies +8 and +0xC into the
        // 64-byte record named by the entry's first halfword.
        CallRing.Enter(0x8010A75C);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x18, c.RA);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x14);
        c.A0 = (uint)m.ReadU16(c.S0 + 0x22);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x16);
        c.A1 = c.A0;
        // Both sums use the rate before this call's toggle, so a flipped rate applies from the
        // next call.
        c.V1 += c.A1;
        m.WriteU16(c.S0 + 0x16, (ushort)c.V1);
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x22); }
        c.V0 += c.A0;
        m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
        c.V0 = 0x4B;
        // At +0x4B, the rate becomes -0x4B when the counter is a multiple of 3. At -0x4B, it
        // becomes +0x4B when the counter is even. Any other rate is left unchanged.
        if (c.V1 != c.V0)
        {
            c.V0 = unchecked((uint)(0x5555 << 16));
            goto L_8010A88C;
        }
        c.V0 = unchecked((uint)(0x5555 << 16));
        c.V1 = (uint)m.ReadU16(c.S0 + 0x24);
        c.V0 |= 0x5556;
        c.V1 = c.V1 << 16;
        unchecked { c.A0 = (uint)((int)c.V1 >> 16); }
        // Multiplying by 0x55555556 and keeping the high word gives about a third of the counter,
        // and subtracting the sign bit rounds toward zero. For counter 7, q = 2 and 7 - 3*2 = 1.
        long mult_8010A75C = (long)(int)c.A0 * (long)(int)c.V0;
        c.LO = (uint)mult_8010A75C;
        c.HI = (uint)(mult_8010A75C >> 32);
        unchecked { c.V1 = (uint)((int)c.V1 >> 31); }
        c.T1 = c.HI;
        c.V1 = c.T1 - c.V1;
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        // The remainder is the counter minus 3q. Shifting left 16 keeps its low 16 bits, so a zero
        // result means the counter divides by 3.
        c.A0 -= c.V0;
        c.A0 <<= 16;
        if (c.A0 == 0)
        {
            unchecked { c.V0 = (uint)(-0x4B); }
            goto L_8010A808;
        }
        unchecked { c.V0 = (uint)(-0x4B); }
L_8010A88C:
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x22); }
        unchecked { c.V0 = (uint)(-0x4B); }
        if (c.V1 != c.V0)
        {
            c.A0 = unchecked((uint)(0x80110000));
            goto L_8010A8A4;
        }
        c.A0 = unchecked((uint)(0x80110000));
        unchecked { c.V0 = (uint)m.ReadU16(c.S0 + 0x24); }
        // An odd counter keeps -0x4B; an even counter falls through to store 0x4B.
        c.V0 &= 0x1;
        if (c.V0 != 0)
        {
            c.S1 = c.A0 - 0x43C8;
            goto L_8010A8A8;
        }
        c.S1 = c.A0 - 0x43C8;
        c.V0 = 0x4B;
L_8010A808:
        m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
        c.A0 = unchecked((uint)(0x80110000));
L_8010A8A4:
        c.S1 = c.A0 - 0x43C8;
L_8010A8A8:
        unchecked { c.V1 = (uint)m.ReadU16(c.S0 + 0x24); }
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20); }
        // The counter is stored before the comparisons below, which therefore use the new value.
        c.V1 += 1;
        m.WriteU16(c.S0 + 0x24, (ushort)c.V1);
        unchecked { c.V1 <<= 16; }
        unchecked { c.V0 = c.V0 << 2; }
        c.V0 |= 0x2;
        c.V0 += c.S1;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V0); }
        unchecked { c.V1 = (uint)((int)c.V1 >> 16); }
        // The limit is the signed halfword at entry +2. func_8006D58C is called once the counter
        // reaches limit - 4; a limit of 20 calls it from counter 16 onward.
        c.V0 -= 0x4;
        c.V1 = unchecked((uint)((int)c.V1 < (int)c.V0 ? 1 : 0));
        if (c.V1 != 0)
        {
            c.A0 = c.S0;
            goto L_8010A944;
        }
        c.A0 = c.S0;
        unchecked { c.A1 = (uint)m.ReadU16(c.S0 + 0x26); }
        unchecked { c.A2 = (uint)m.ReadU16(c.S0 + 0x28); }
        unchecked { c.A3 = (uint)m.ReadU16(c.S0 + 0x2A); }
        // Each field is sign-extended by >>16 and also shifted arithmetically by 18, which is the
        // value divided by 4 rounded down. The difference is about three quarters: 256 becomes
        // 192, and -10 becomes -10 - (-3) = -7.
        c.A1 <<= 16;
        unchecked { c.T0 = (uint)((int)c.A1 >> 16); }
        unchecked { c.A1 = (uint)((int)c.A1 >> 18); }
        c.A2 <<= 16;
        unchecked { c.V1 = (uint)((int)c.A2 >> 16); }
        unchecked { c.A2 = (uint)((int)c.A2 >> 18); }
        c.A3 <<= 16;
        unchecked { c.V0 = (uint)((int)c.A3 >> 16); }
        unchecked { c.A3 = (uint)((int)c.A3 >> 18); }
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8010A884;
        func_8006D58C(c, m);
L_8010A944:
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20); }
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x24); }
        unchecked { c.V0 = c.V0 << 2; }
        c.V0 |= 0x2;
        c.V0 += c.S1;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V0); }
        // A counter strictly above the limit sends the object to func_80043B50; the record copy
        // below still runs afterward.
        c.V0 = unchecked((uint)((int)c.V0 < (int)c.V1 ? 1 : 0));
        if (c.V0 == 0) goto L_8010A998;
        c.A0 = c.S0;
        c.RA = 0x8010A8B4;
        func_80043B50(c, m);
L_8010A998:
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20); }
        unchecked { c.V0 = c.V0 << 2; }
        c.V0 += c.S1;
        // Entry +0 is a 64-byte record index, and -1 skips the copy. Otherwise the record at
        // 0x800AF2E8 + index * 64 gets this object's +8 and +0xC halfwords.
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.V0); }
        c.V0 = unchecked((uint)(-1));
        if (c.V1 == c.V0)
        {
            c.A0 = unchecked((uint)(0x800B0000));
            goto L_8010A9CC;
        }
        c.A0 = unchecked((uint)(0x800B0000));
        c.A0 -= 0xD18;
        unchecked { c.V0 = c.V1 << 6; }
        unchecked { c.V1 = (uint)m.ReadU16(c.S0 + 0x08); }
        c.V0 += c.A0;
        m.WriteU16(c.V0 + 0x8, (ushort)c.V1);
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20); }
        unchecked { c.V0 = c.V0 << 2; }
        c.V0 += c.S1;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V0); }
        unchecked { c.V1 = (uint)m.ReadU16(c.S0 + 0x0C); }
        c.V0 = unchecked(c.V0 << 6);
        c.V0 += c.A0;
        m.WriteU16(c.V0 + 0xC, (ushort)c.V1);
L_8010A9CC:
        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }

    // MIPS: func_8010A920
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A920(CpuContext c, IMemory m)
    {
        // Applies the same rate step and toggle as ptr_8010A75C, then increments the counter. It
        // passes +0x34, slot + 1, the block at 0x8010BC44 and 0x19 to func_80108328, and copies
        // the block's +8, +0xA and +0xC into the object. It then runs the same three-quarter call,
        // limit test and record copy, except that 0 rather than -1 means no record.
        CallRing.Enter(0x8010A920);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x14);
        c.A0 = (uint)m.ReadU16(c.S1 + 0x22);
        c.V1 = (uint)m.ReadU16(c.S1 + 0x16);
        c.A1 = c.A0;
        c.V1 += c.A1;
        m.WriteU16(c.S1 + 0x16, (ushort)c.V1);
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x22); }
        c.V0 += c.A0;
        m.WriteU16(c.S1 + 0x14, (ushort)c.V0);
        c.V0 = 0x4B;
        if (c.V1 != c.V0)
        {
            c.V0 = unchecked((uint)(0x5555 << 16));
            goto L_8010A9EC;
        }
        c.V0 = unchecked((uint)(0x5555 << 16));
        c.V1 = (uint)m.ReadU16(c.S1 + 0x24);
        c.V0 |= 0x5556;
        c.V1 = c.V1 << 16;
        unchecked { c.A0 = (uint)((int)c.V1 >> 16); }
        long mult_8010A920 = (long)(int)c.A0 * (long)(int)c.V0;
        c.LO = (uint)mult_8010A920;
        c.HI = (uint)(mult_8010A920 >> 32);
        unchecked { c.V1 = (uint)((int)c.V1 >> 31); }
        // This divide-by-3 step matches ptr_8010A75C, with T0 holding the high product word.
        c.T0 = c.HI;
        c.V1 = c.T0 - c.V1;
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.A0 -= c.V0;
        c.A0 <<= 16;
        if (c.A0 == 0)
        {
            unchecked { c.V0 = (uint)(-0x4B); }
            goto L_8010A968;
        }
        unchecked { c.V0 = (uint)(-0x4B); }
L_8010A9EC:
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x22); }
        unchecked { c.V0 = (uint)(-0x4B); }
        if (c.V1 != c.V0)
        {
            c.S0 = unchecked((uint)(0x80110000));
            goto L_8010A9F8;
        }
        c.S0 = unchecked((uint)(0x80110000));
        unchecked { c.V0 = (uint)m.ReadU16(c.S1 + 0x24); }
        c.V0 &= 0x1;
        if (c.V0 != 0)
        {
            c.S0 -= 0x43BC;
            goto L_8010A9FC;
        }
        c.S0 -= 0x43BC;
        c.V0 = 0x4B;
L_8010A968:
        m.WriteU16(c.S1 + 0x22, (ushort)c.V0);
        c.S0 = unchecked((uint)(0x80110000));
L_8010A9F8:
        c.S0 -= 0x43BC;
L_8010A9FC:
        c.A2 = c.S0;
        c.A3 = 0x19;
        unchecked { c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x34); }
        unchecked { c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x20); }
        unchecked { c.V0 = (uint)m.ReadU16(c.S1 + 0x24); }
        // The counter increment is stored before func_80108328 runs, and A1 is the slot number
        // plus one.
        c.A1 += 1;
        c.V0 += 1;
        m.WriteU16(c.S1 + 0x24, (ushort)c.V0);
        c.RA = 0x8010A9F4;
        func_80108328(c, m);
        // These copies happen after the call, so the object receives the block's contents as they
        // stand then.
        unchecked { c.V0 = (uint)m.ReadU16(c.S0 + 0x8); }
        m.WriteU16(c.S1 + 0x08, (ushort)c.V0);
        unchecked { c.V0 = (uint)m.ReadU16(c.S0 + 0xA); }
        m.WriteU16(c.S1 + 0xA, (ushort)c.V0);
        unchecked { c.V0 = (uint)m.ReadU16(c.S0 + 0xC); }
        c.V1 = unchecked((uint)(0x80110000));
        m.WriteU16(c.S1 + 0xC, (ushort)c.V0);
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x20); }
        // S0 switches to the slot table 0x8010BC38 for the limit and record lookups.
        c.S0 = c.V1 - 0x43C8;
        unchecked { c.V0 = c.V0 << 2; }
        c.V0 |= 0x2;
        c.V0 += c.S0;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V0); }
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x24); }
        c.V0 -= 0x4;
        c.V1 = unchecked((uint)((int)c.V1 < (int)c.V0 ? 1 : 0));
        if (c.V1 != 0)
        {
            c.A0 = c.S1;
            goto L_8010AAC0;
        }
        c.A0 = c.S1;
        unchecked { c.A1 = (uint)m.ReadU16(c.S1 + 0x26); }
        unchecked { c.A2 = (uint)m.ReadU16(c.S1 + 0x28); }
        unchecked { c.A3 = (uint)m.ReadU16(c.S1 + 0x2A); }
        c.A1 <<= 16;
        unchecked { c.V0 = (uint)((int)c.A1 >> 16); }
        unchecked { c.A1 = (uint)((int)c.A1 >> 18); }
        c.A1 = c.V0 - c.A1;
        c.A2 <<= 16;
        unchecked { c.V0 = (uint)((int)c.A2 >> 16); }
        unchecked { c.A2 = (uint)((int)c.A2 >> 18); }
        c.A2 = c.V0 - c.A2;
        c.A3 <<= 16;
        unchecked { c.V0 = (uint)((int)c.A3 >> 16); }
        unchecked { c.A3 = (uint)((int)c.A3 >> 18); }
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8010AA84;
        func_8006D58C(c, m);
L_8010AAC0:
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x20); }
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x24); }
        unchecked { c.V0 = c.V0 << 2; }
        c.V0 |= 0x2;
        c.V0 += c.S0;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V0); }
        c.V0 = unchecked((uint)((int)c.V0 < (int)c.V1 ? 1 : 0));
        if (c.V0 == 0) goto L_8010AB10;
        c.A0 = c.S1;
        c.RA = 0x8010AAB4;
        func_80043B50(c, m);
L_8010AB10:
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x20); }
        unchecked { c.V0 = c.V0 << 2; }
        c.V0 += c.S0;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V0); }
        // Here only a zero entry skips the copy.
        if (c.V0 == 0)
        {
            c.A0 = unchecked((uint)(0x800B0000));
            goto L_8010AB44;
        }
        c.A0 = unchecked((uint)(0x800B0000));
        c.A0 -= 0xD18;
        unchecked { c.V0 = c.V0 << 6; }
        unchecked { c.V1 = (uint)m.ReadU16(c.S1 + 0x08); }
        c.V0 += c.A0;
        m.WriteU16(c.V0 + 0x8, (ushort)c.V1);
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x20); }
        unchecked { c.V0 = c.V0 << 2; }
        c.V0 += c.S0;
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V0); }
        unchecked { c.V1 = (uint)m.ReadU16(c.S1 + 0x0C); }
        c.V0 = unchecked(c.V0 << 6);
        c.V0 += c.A0;
        m.WriteU16(c.V0 + 0xC, (ushort)c.V1);
L_8010AB44:
        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }

    // MIPS: ptr_8010AB20_HAV_rel1
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010AB20_HAV_rel1(CpuContext c, IMemory m)
    {
        // Sends the object to func_80043B50 once counter + 1 exceeds the slot limit. Otherwise it
        // runs func_8010A920, then ends the object unless the 1620-byte record for +0x34 holds
        // 0x591, 0x592 or 0x5A3.
        CallRing.Enter(0x8010AB20);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        c.V1 = unchecked((uint)(0x80110000));
        m.WriteU32(c.SP + 0x14, c.RA);
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20); }
        c.V1 -= 0x43C8;
        c.V0 = c.V0 << 2;
        c.V0 |= 0x2;
        c.V0 = c.V0 + c.V1;
        unchecked { c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x24); }
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.V0); }
        c.V1 += 1;
        // limit < counter + 1 is the same as counter >= limit; limit 12 with counter 12 goes
        // straight to func_80043B50.
        unchecked { c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0); }
        if (c.V0 != 0) goto L_8010AB60;
        c.A0 = c.S0;
        c.RA = 0x8010AB68;
        func_8010A920(c, m);
        c.A0 = unchecked((uint)(0x800B0000));
        // +0x34 is read after func_8010A920 returns; the record address is 0x800AD330 + (value +
        // 1) * 1620, as in ptr_8010A4A4.
        unchecked { c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x34); }
        c.A0 -= 0x2CD0;
        c.V0 += 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 0x34);
        unchecked { c.V0 = c.V1 - 0x591; }
        unchecked { c.V0 = (uint)c.V0 < 2 ? 1u : 0u; }
        if (c.V0 != 0)
        {
            c.V0 = 0x5A3;
            goto L_8010AB80;
        }
        c.V0 = 0x5A3;
        if (c.V1 == c.V0)
        {
            c.A0 = c.S0;
            goto L_8010AB80;
        }
        c.A0 = c.S0;
L_8010AB60:
        c.RA = 0x8010ABC0;
        func_80043B50(c, m);
L_8010AB80:
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    // MIPS: func_8010ABD0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010ABD0(CpuContext c, IMemory m)
    {
        // Leaf with no frame. For the index in A0, it reads the halfword at +0x10 of the record at
        // 0x800AD330 + (A0 + 1) * 1620. It returns 0x400 in V0 when the low 12 bits exceed 0x800,
        // else 0xC00; A0 and V1 are overwritten.
        CallRing.Enter(0x8010ABD0);
        c.A1 = unchecked((uint)(0x800B0000));
        c.A1 -= 0x2CD0;
        c.A0 += 1;
        c.V1 = c.A0 << 3;
        c.V1 -= c.A0;
        c.V1 <<= 2;
        c.V1 -= c.A0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A1;
        c.V1 = (uint)m.ReadU16(c.V0 + 0x10);
        c.V1 &= 0xFFF;
        // 0x900 leaves 0x100 > 0 and returns 0x400, while 0x800 leaves 0 and 0x7FF leaves -1, both
        // returning 0xC00. Bits above the low 12 are masked off first, so 0x1900 acts like 0x900.
        c.V1 -= 0x800;
        if ((int)c.V1 > 0)
        {
            c.V0 = 0x400;
            return;
        }
        c.V0 = 0x400;
        c.V0 = 0xC00;
    }

    // MIPS: func_8010AC20
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010AC20(CpuContext c, IMemory m)
    {
        // Takes an index in A0 and a slot number from func_80057280; if the slot is not -1, it
        // sets up the 1580-byte record for that slot. It stores the number at +0x5F0 and calls
        // func_8010B23C. It picks one of two addresses for +0x5F8 from the index's 1620-byte
        // record, and stores two 44-byte-entry addresses selected by words read from 0x800DD988.
        CallRing.Enter(0x8010AC20);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x8010AC38;
        func_80057280(c, m);
        c.A1 = c.V0;
        // Only the low 16 bits of the result count, sign-extended, so any value whose low half is
        // 0xFFFF gives -1 and skips all setup.
        c.V0 = c.A1 << 16;
        unchecked { c.A0 = (uint)((int)c.V0 >> 16); }
        c.V0 = 0xFFFFFFFF;
        if (c.A0 == c.V0)
        {
            c.V0 = c.A0 << 1;
            goto L_8010ACB8;
        }
        // Multiplies by 1580 through 3a, 96a, 99a, 396a and 395a, then times 4. Slot 2 gives
        // 0x800B3288 + 3160 = 0x800B3EE0.
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V1 = unchecked((uint)(0x800B0000 + 0x3288));
        c.S0 = c.V0 + c.V1;
        c.A0 = c.S0;
        m.WriteU16(c.S0 + 0x5F0, (ushort)c.A1);
        // func_8010B23C gets the record in A0, the index in A1, 2 in A2 and 0x19 in A3.
        c.A1 = c.S1;
        c.A2 = 2;
        c.A3 = 0x19;
        c.RA = 0x8010AC8C;
        func_8010B23C(c, m);
        c.A0 = unchecked((uint)(0x800B0000));
        c.A0 -= 0x2CD0;
        c.V0 = c.S1 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 0x34);
        c.V0 = 0x591;
        // Only 0x591 and 0x5A3 choose 0x80110000 - 0x4A90 = 0x8010B570. Every other value, 0x592
        // included, chooses 0x80110000 - 0x4B74 = 0x8010B48C.
        if (c.V1 == c.V0)
        {
            c.V0 = unchecked((uint)(0x80110000));
            goto L_8010AC78;
        }
        c.V0 = unchecked((uint)(0x80110000));
        c.V0 = 0x5A3;
        if (c.V1 != c.V0)
        {
            c.V0 = unchecked((uint)(0x80110000));
            goto L_8010AC74;
        }
        c.V0 = unchecked((uint)(0x80110000));
        c.V0 = unchecked((uint)(0x80110000));
L_8010AC78:
        c.V0 -= 0x4A90;
        goto L_8010AC7C;
L_8010AC74:
        c.V0 -= 0x4B74;
L_8010AC7C:
        m.WriteU32(c.S0 + 0x5F8, c.V0);
        c.A1 = unchecked((uint)(0x800E0000));
        // The words at 0x800DD988 + 0x1B4 and + 0x1B8 index 44-byte entries at 0x800B2BA8. The
        // chain computes 3v, 12v and 11v, then times 4 = 44v; index 2 gives 0x800B2C00.
        c.A1 -= 0x2678;
        c.A0 = unchecked((uint)(0x800B0000));
        c.V1 = m.ReadU32(c.A1 + 0x1B4);
        c.A0 += 0x2BA8;
        // Each address, stored at +0x4BC and at +0x4F4, is paired with three zeroed halfwords:
        // +0x4CE to +0x4D2 and +0x506 to +0x50A.
        m.WriteU16(c.S0 + 0x4CE, (ushort)0);
        m.WriteU16(c.S0 + 0x4D0, (ushort)0);
        m.WriteU16(c.S0 + 0x4D2, (ushort)0);
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.S0 + 0x4BC, c.V0);
        c.V1 = m.ReadU32(c.A1 + 0x1B8);
        m.WriteU16(c.S0 + 0x506, (ushort)0);
        m.WriteU16(c.S0 + 0x508, (ushort)0);
        m.WriteU16(c.S0 + 0x50A, (ushort)0);
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.S0 + 0x4F4, c.V0);
L_8010ACB8:
        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }
}
