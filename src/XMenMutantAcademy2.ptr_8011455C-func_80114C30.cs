/*
 * Sets up and updates records of 0x62C bytes at 0x800B3288, working on a MIPS-style register
 * context c and memory m, where A0–A3 carry arguments and V0 the result. func_80114C30 gets a slot
 * from func_80057280, clears its record and calls func_801146D4 for defaults, which include
 * 0x80114A60 (the entry address ptr_80114A60 records) at +0x5F8. func_80114C30 then stores the
 * table index, the slot, a limit chosen by A1 and a handle from func_8005E630. ptr_80114A60 reads
 * those fields back to set per-phase bytes, fade values and the handle's 64-byte entry, and calls
 * func_800573E8 with the stored slot once the u16 at +0x5EE passes the limit. ptr_8011455C
 * separately fills another record from several func_8003246C results, and func_801146B4 only
 * forwards to func_801142DC. Every method saves RA and the S registers it uses in a frame cut from
 * SP and restores them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Takes a record in A0, kept in S2, and fills it from the u16 at +0x34: its low byte picks a
    /// row and its sign-extended high byte a column in the tables used below, while each
    /// func_8003246C result in V0 is reduced into a range before use.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011455C(CpuContext c,IMemory m) {
        // Records the entry address 0x8011455C, written in decimal, with the CallRing diagnostic.
        CallRing.Enter(2148615516);
        // Frame of 0x68 bytes: S0–S2 and RA at +0x58..+0x64, the output buffer of func_8007FB10
        // from +0x18, and the two stack-passed arguments at +0x10 and +0x14.
        c.SP -= 0x68;
        m.WriteU32(c.SP + 0x60, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x64, c.RA);
        m.WriteU32(c.SP + 0x5C, c.S1);
        m.WriteU32(c.SP + 0x58, c.S0);
        c.S0 = (uint)(m.ReadU16(c.S2 + 0x00000034));
        c.V0 = 3000;
        m.WriteU16(c.S2 + 0x00000014, (ushort)(c.V0));
        c.V0 = 1000;
        m.WriteU16(c.S2 + 0x00000016, (ushort)(c.V0));
        // The shift pair below leaves bits 8–15 sign-extended in S0, e.g. 0x0203 gives S1 = 3, S0
        // = 2, while 0xFF03 gives S0 = -1.
        c.S1 = c.S0 & 0xFF;
        c.S0 <<= 16;
        c.S0 = (uint)((int)c.S0 >> 24);
        // RA is loaded with the address after the call site before each call, as a jal would,
        // which is why the entry RA was saved first.
        c.RA = 0x80114598;
        func_8003246C(c, m);
        // 0x55555556 is the signed divide-by-3 multiplier: HI is V0/3 rounded down, and
        // subtracting the sign bit turns it into truncation; V0 then becomes V0 mod 3 (-2..2), so
        // A1 ranges 1..5. Example: V0 = 7 gives HI = 2, 7 - 6 = 1, A1 = 4.
        c.V1 = 0x55550000;
        c.V1 |= 0x5556;
        c.LO = (uint)((int)c.V0 * (long)(int)c.V1);
        c.HI = (uint)(((int)c.V0 * (long)(int)c.V1) >> 32);
        c.A0 = c.S1 + 1;
        c.A1 = (uint)((int)c.V0 >> 0x1F);
        c.T0 = c.HI;
        c.A1 = c.T0 - c.A1;
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 - c.V1;
        c.A1 = c.V0 + 3;
        c.RA = 0x801145C8;
        func_80010D3C(c, m);
        // The u16 at +2 takes func_80010D3C's result, called with row + 1 and the value above.
        m.WriteU16(c.S2 + 0x00000002, (ushort)(c.V0));
        c.RA = 0x801145D0;
        func_8003246C(c, m);
        // Row stride of 1620 (0x654) built from shifts: 8r - r = 7r, 28r - r = 27r, 432r - 27r =
        // 405r, times 4 = 1620r, added to 0x800AD984.
        c.V1 = c.S1 << 3;
        c.V1 -= c.S1;
        c.V1 <<= 2;
        c.V1 -= c.S1;
        c.A1 = c.V1 << 4;
        c.A1 -= c.V1;
        c.A1 <<= 2;
        c.A0 = 0x800B0000U;
        c.A0 -= 0x267C;
        c.A0 = c.A1 + c.A0;
        c.A1 = c.SP + 0x18;
        // Fifth argument is the func_8003246C result masked into 0x40..0x7F; the sixth is 0.
        c.V0 &= 0x3F;
        c.V0 += 0x40;
        c.V1 = 0x800D0000U;
        c.V1 += 0x61F0;
        // Column times 4 plus row times 80 indexes 80-byte rows of u32 at 0x800D61F0; e.g. row 2,
        // column 3 reads 0x800D61F0 + 160 + 12.
        c.S0 <<= 2;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = c.S1 << 2;
        c.V0 += c.S1;
        c.V0 <<= 4;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 + c.V1;
        m.WriteU32(c.SP + 0x14, 0);
        c.A2 = m.ReadU32(c.S0);
        c.A3 = 0;
        c.RA = 0x80114638;
        func_8007FB10(c, m);
        // func_8007FB10 filled the buffer at SP+0x18; its halfwords at buffer offsets 8, 0xA and
        // 0xC are copied to +8, +0xA and +0xC.
        c.V0 = (uint)(m.ReadU16(c.SP + 0x20));
        m.WriteU16(c.S2 + 0x00000008, (ushort)(c.V0));
        c.V0 = (uint)(m.ReadU16(c.SP + 0x22));
        m.WriteU16(c.S2 + 0x0000000A, (ushort)(c.V0));
        c.V0 = (uint)(m.ReadU16(c.SP + 0x24));
        m.WriteU16(c.S2 + 0x0000000C, (ushort)(c.V0));
        c.RA = 0x8011465C;
        func_8003246C(c, m);
        // S0 becomes 0x200..0x3FF, and the low bit of a further result decides whether it is
        // negated before the low 16 bits go to +0x12.
        c.V0 &= 0x1FF;
        c.S0 = c.V0 + 0x200;
        c.RA = 0x80114668;
        func_8003246C(c, m);
        c.V0 &= 1;
        if (c.V0 != 0)
        {
            c.S0 = 0 - c.S0;
        }
        // The u16 at +0x18 is decremented and stored; shifting left 16 tests bit 15 of the result,
        // so func_80043B50 runs with the record when the count wraps from 0 to 0xFFFF or otherwise
        // lands at 0x8000 or above.
        c.V0 = (uint)(m.ReadU16(c.S2 + 0x00000018));
        m.WriteU16(c.S2 + 0x00000012, (ushort)(c.S0));
        c.V0 = c.V0 - 1;
        m.WriteU16(c.S2 + 0x00000018, (ushort)(c.V0));
        c.V0 <<= 16;
        if ((int)(c.V0) < 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8011469C;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP += 0x68;
        }
    /// <summary>
    /// Leaves A0–A3 untouched and calls func_801142DC inside an 0x18-byte frame; only RA needs
    /// saving.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801146B4(CpuContext c,IMemory m) {
        CallRing.Enter(2148615860);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.RA = 0x801146C4;
        func_801142DC(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
        }
    /// <summary>
    /// Writes defaults into the record of the slot in A0; func_80114C30 clears the record with
    /// memset before calling this, so only the fields below are set here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801146D4(CpuContext c,IMemory m) {
        CallRing.Enter(2148615892);
        c.SP -= 0x38;
        m.WriteU32(c.SP + 0x18, c.S0);
        // Record address = 0x800B3288 + 1580 * slot: 3a, 3a + 96a = 99a, 396a - a = 395a, times 4
        // = 1580 (0x62C); slot 2 gives 0x800B3EE0.
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 <<= 2;
        c.S0 -= c.A0;
        c.S0 <<= 2;
        c.V0 = 0x800B0000U;
        c.V0 += 0x3288;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        // A1 = 1 is both func_80058418's second argument and, through V0, the byte stored at
        // +0x5EC.
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x30, c.RA);
        m.WriteU32(c.SP + 0x2C, c.S5);
        m.WriteU32(c.SP + 0x28, c.S4);
        m.WriteU32(c.SP + 0x24, c.S3);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x1C, c.S1);
        // +0x5EC = 1, +0x5EE = 0, and +0x5F8 gets 0x80114A60, the entry address of ptr_80114A60,
        // which later reads +0x5EE.
        m.WriteU8(c.S0 + 0x000005EC, (byte)(c.V0));
        c.V0 = 0x80110000U;
        c.V0 += 0x4A60;
        m.WriteU16(c.S0 + 0x000005EE, (ushort)(0));
        m.WriteU32(c.S0 + 0x000005F8, c.V0);
        c.RA = 0x80114740;
        // S0 keeps the record so every setter that follows receives it as A0.
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.RA = 0x8011474C;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114760;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114774;
        func_800584E4(c, m);
        c.A0 = c.S0;
        // func_800584F4 receives 0x1000 for all three arguments, unlike the zeroed setters around
        // it.
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114788;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // S4 = 0x800DD988; the u32 at +0xB8, and later +0xBC, picks a 44-byte entry at 0x800B2BA8:
        // 3v, 12v - v = 11v, times 4 = 44v.
        c.S4 = 0x800E0000U;
        c.S4 -= 0x2678;
        c.A1 = 0;
        c.S3 = 0x800B0000U;
        c.V0 = m.ReadU32(c.S4 + 0x000000B8);
        c.S3 = c.S3 + 0x2BA8;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 0x801147C0;
        func_80058504(c, m);
        // The setters from func_8005857C through func_800596EC run twice, first with A1 = 0 and
        // again after the second func_80058504 call with A1 = 1; the other arguments match in both
        // passes.
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801147D4;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801147E8;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801147FC;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114810;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114824;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Calls from here also take arguments at SP+0x10 and SP+0x14.
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80114840;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // S5, S2 and S1 keep 0x400, 0x1000 and 0x80 so the A1 = 1 pass can store the same stack
        // arguments again.
        c.S5 = 0x400;
        m.WriteU32(c.SP + 0x10, c.S5);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80114860;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x1000;
        c.S2 = c.A3;
        m.WriteU32(c.SP + 0x10, c.S2);
        m.WriteU32(c.SP + 0x14, c.S2);
        c.RA = 0x80114880;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2;
        c.RA = 0x80114894;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x80;
        c.S1 = c.A3;
        m.WriteU32(c.SP + 0x10, c.S1);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.RA = 0x801148B4;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801148C8;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801148DC;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801148F0;
        func_800596EC(c, m);
        c.A0 = c.S0;
        c.V0 = m.ReadU32(c.S4 + 0x000000BC);
        c.A1 = 1;
        // Shifting by A1 = 1 is the same doubling as before, so the u32 at +0xBC picks entry 44v.
        c.A2 = c.V0 << ((int)(c.A1) & 0x1F);
        c.A2 = c.A2 + c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 0x80114918;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011492C;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80114940;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80114954;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80114968;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011497C;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80114998;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, c.S5);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x801149B4;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x1000;
        m.WriteU32(c.SP + 0x10, c.S2);
        m.WriteU32(c.SP + 0x14, c.S2);
        c.RA = 0x801149D0;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 2;
        c.RA = 0x801149E4;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x80;
        m.WriteU32(c.SP + 0x10, c.S1);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.RA = 0x80114A00;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80114A14;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80114A28;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80114A3C;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 0x30);
        c.S5 = m.ReadU32(c.SP + 0x2C);
        c.S4 = m.ReadU32(c.SP + 0x28);
        c.S3 = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x38;
        }
    /// <summary>
    /// Works on a record set up by func_80114C30, using its table index at +0x5F2, the u16 n at
    /// +0x5EE and the limit L at +0x624, and updates record fields and the 64-byte entry picked by
    /// +0x628.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114A60(CpuContext c,IMemory m) {
        CallRing.Enter(2148616800);
        c.SP -= 0x68;
        m.WriteU32(c.SP + 0x58, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x64, c.RA);
        m.WriteU32(c.SP + 0x60, c.S2);
        m.WriteU32(c.SP + 0x5C, c.S1);
        // S1 is the sign-extended table index; S2 is L, one of 10, 14, 17, 27, or 0 when the
        // selector was 4 or more.
        c.S1 = (uint)(short)(m.ReadU16(c.S0 + 0x000005F2));
        c.V0 = (uint)(m.ReadU16(c.S0 + 0x000005EE));
        c.S2 = m.ReadU32(c.S0 + 0x00000624);
        // func_800566F8 is called with (record, 0) only when n is 0.
        if (c.V0 == 0)
        {
            c.A1 = 0;
            c.RA = 0x80114A94;
            func_800566F8(c, m);
        }
        c.A0 = (uint)(m.ReadU16(c.S0 + 0x000005EE));
        // 0xAAAAAAAB times n, high word shifted right by 1, is unsigned n / 3, so A0 becomes n mod
        // 3; e.g. n = 7: HI = 4, 4 >> 1 = 2, 7 - 6 = 1.
        c.V0 = 0xAAAA0000U;
        c.V0 |= 0xAAAB;
        c.LO = (uint)((ulong)c.A0 * c.V0);
        c.HI = (uint)(((ulong)c.A0 * c.V0) >> 32);
        // +0 gets 0xFFFF and +0x5ED gets 1.
        c.V0 = 0xFFFFFFFF;
        m.WriteU16(c.S0 + 0x00000000, (ushort)(c.V0));
        c.V0 = 1;
        m.WriteU8(c.S0 + 0x000005ED, (byte)(c.V0));
        c.T0 = c.HI;
        c.V1 = c.T0 >> 1;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.A0;
        c.A0 = c.A0 - c.V0;
        // From n = 5 up, +0x4C1 and +0x4F9 hold 5; below that they take the byte at +0x5EE. +0x4FE
        // gets n mod 3 in both branches.
        c.V1 = (uint)((c.V1 < 0x00000005) ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU8(c.S0 + 0x000004FE, (byte)(c.A0));
            c.V0 = 5;
            m.WriteU8(c.S0 + 0x000004C1, (byte)(c.V0));
            m.WriteU8(c.S0 + 0x000004F9, (byte)(c.V0));
        }
        else
        {
            m.WriteU8(c.S0 + 0x000004FE, (byte)(c.A0));
            c.V0 = (uint)(m.ReadU8(c.S0 + 0x000005EE));
            c.V1 = c.V0;
            m.WriteU8(c.S0 + 0x000004C1, (byte)(c.V0));
            m.WriteU8(c.S0 + 0x000004F9, (byte)(c.V1));
        }
        // A0 = 0x800AD984 + 1620 * index, the same row func_80114C30 passed to func_8007FB10.
        c.V0 = c.S1 << 3;
        c.V0 -= c.S1;
        c.V0 <<= 2;
        c.V0 -= c.S1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = 0x800B0000U;
        c.A0 -= 0x267C;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 0x18;
        // +0x4D2 grows by 200 and +0x50A shrinks by 200 on each run, both wrapping at 16 bits.
        c.V0 = (uint)(m.ReadU16(c.S0 + 0x000004D2));
        c.V1 = (uint)(m.ReadU16(c.S0 + 0x0000050A));
        c.V0 = c.V0 + 0xC8;
        c.V1 = c.V1 - 0xC8;
        m.WriteU16(c.S0 + 0x0000050A, (ushort)(c.V1));
        c.V1 = 0x800D0000U;
        c.V1 += 0x61F0;
        m.WriteU16(c.S0 + 0x000004D2, (ushort)(c.V0));
        c.V0 = c.S1 << 2;
        c.V0 += c.S1;
        c.V0 <<= 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        // A2 is the u32 at +0x1C of the index's 80-byte row at 0x800D61F0; the buffer's halfwords
        // at offsets 8, 0xA and 0xC go to +0x5D4, +0x5D6 and +0x5D8.
        c.A2 = m.ReadU32(c.V0 + 0x0000001C);
        c.A3 = 0;
        c.RA = 0x80114B6C;
        func_8007FB10(c, m);
        c.V0 = (uint)(m.ReadU16(c.SP + 0x20));
        c.V1 = (uint)(m.ReadU16(c.S0 + 0x000005EE));
        m.WriteU16(c.S0 + 0x000005D4, (ushort)(c.V0));
        c.V0 = (uint)(m.ReadU16(c.SP + 0x22));
        m.WriteU16(c.S0 + 0x000005D6, (ushort)(c.V0));
        c.V0 = (uint)(m.ReadU16(c.SP + 0x24));
        m.WriteU16(c.S0 + 0x000005D8, (ushort)(c.V0));
        // Once n + 3 reaches L, six u16 fields get 0x80 - 32 * (n + 3 - L): with L = 10, n = 7
        // gives 0x80, n = 9 gives 0x40, n = 10 gives 0x20.
        c.V0 = c.S2 - 3;
        c.V0 = (uint)(((int)c.V1 < (int)c.V0) ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V1 = c.V1 + 3;
        }
        else
        {
            c.V1 = c.V1 + 3;
            c.V1 = c.V1 - c.S2;
            c.V1 <<= 5;
            c.V0 = 0x80;
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S0 + 0x000004E2, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x000004E4, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x000004E6, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x0000051A, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x0000051C, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x0000051E, (ushort)(c.V0));
        }
        // +0x628 holds the func_8005E630 result; times 64 it picks an entry at 0x800AF2E8 whose +8
        // and +0xC receive +0x5D4 and +0x5D8.
        c.V1 = 0x800B0000U;
        c.V1 -= 0x0D18;
        c.V0 = m.ReadU32(c.S0 + 0x00000628);
        c.A0 = (uint)(m.ReadU16(c.S0 + 0x000005D4));
        c.V0 <<= 6;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0 + 0x00000008, (ushort)(c.A0));
        c.V0 = m.ReadU32(c.S0 + 0x00000628);
        c.A0 = (uint)(m.ReadU16(c.S0 + 0x000005D8));
        c.V0 <<= 6;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0 + 0x0000000C, (ushort)(c.A0));
        // When n exceeds L, func_800573E8 gets the slot number saved at +0x5F0.
        c.V0 = (uint)(m.ReadU16(c.S0 + 0x000005EE));
        c.V0 = (uint)(((int)c.S2 < (int)(c.V0)) ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = (uint)(short)(m.ReadU16(c.S0 + 0x000005F0));
            c.RA = 0x80114C18;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP += 0x68;
        }
    /// <summary>
    /// Takes a table index in A0 and a selector in A1, sets up a record in the slot func_80057280
    /// returns, and returns that slot, sign-extended from 16 bits, in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114C30(CpuContext c,IMemory m) {
        CallRing.Enter(2148617264);
        // Frame of 0x80 bytes: saved registers at +0x68..+0x7C, func_8007FB10's buffer at +0x28,
        // and stack arguments at +0x10..+0x24.
        c.SP -= 0x80;
        m.WriteU32(c.SP + 0x70, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x74, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x7C, c.RA);
        m.WriteU32(c.SP + 0x78, c.S4);
        m.WriteU32(c.SP + 0x6C, c.S1);
        m.WriteU32(c.SP + 0x68, c.S0);
        c.RA = 0x80114C58;
        // S4 keeps the slot and S0 its sign-extended low 16 bits, which give the record address by
        // the 1580 stride.
        func_80057280(c, m);
        c.S4 = c.V0;
        c.S0 = c.S4 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.V0 = c.S0 << 1;
        c.V0 = c.V0 + c.S0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 <<= 2;
        c.V0 -= c.S0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000U;
        c.V1 += 0x3288;
        c.S1 = c.V0 + c.V1;
        // memset clears the whole 0x62C-byte record, exactly one stride, before func_801146D4
        // writes its defaults.
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = 0x62C;
        c.RA = 0x80114C9C;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x80114CA4;
        func_801146D4(c, m);
        // First func_8007FB10 call uses the index's 1620-byte row and the u32 at +0x1C of its
        // 80-byte row, writing the buffer at SP+0x28.
        c.V0 = c.S2 << 3;
        c.V0 -= c.S2;
        c.V0 <<= 2;
        c.V0 -= c.S2;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 0x800B0000U;
        c.S0 -= 0x267C;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 0x28;
        c.V1 = 0x800D0000U;
        c.V1 += 0x61F0;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 <<= 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.A2 = m.ReadU32(c.V0 + 0x0000001C);
        c.A3 = 0;
        c.RA = 0x80114CFC;
        func_8007FB10(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114D10;
        func_800584D4(c, m);
        // (index + 1) * 1620 from 0x800AD984, minus 0x644, lands at offset 0x10 of the index's
        // row; e.g. index 0: 0x800AD984 + 1620 - 1604 = 0x800AD994.
        c.V1 = c.S2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S0 = c.S0 + c.V1;
        c.V0 = (uint)(m.ReadU16(c.S0 - 0x00000644));
        // func_800584E4 is called with (record, 0, 0x800, 0) only when the low 12 bits of that u16
        // are below 0x800.
        c.V0 &= 0x00000FFF;
        c.V0 -= 0x00000800;
        if ((int)(c.V0) >= 0)
        {
            c.V0 = 1;
        }
        else
        {
            c.V0 = 1;
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = 0x800;
            c.A3 = c.A1;
            c.RA = 0x80114D60;
            func_800584E4(c, m);
            c.V0 = 1;
        }
        // Index and slot are stored for ptr_80114A60 to read back.
        m.WriteU16(c.S1 + 0x000005F2, (ushort)(c.S2));
        m.WriteU16(c.S1 + 0x000005F0, (ushort)(c.S4));
        // Selectors 0..3 set L at +0x624 to 10, 14, 17 or 27; larger selectors leave the 0 from
        // memset.
        if (c.S3 < 4)
        {
            c.V0 = c.S3 switch
            {
                0 => 0xAu,
                1 => 0xEu,
                2 => 0x11u,
                _ => 0x1Bu,
            };
            m.WriteU32(c.S1 + 0x00000624, c.V0);
        }
        c.V0 = c.S2 << 3;
        c.V0 -= c.S2;
        c.V0 <<= 2;
        c.V0 -= c.S2;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = 0x800B0000U;
        c.A0 -= 0x267C;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 0x28;
        c.V1 = 0x800D0000U;
        c.V1 += 0x61F0;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 <<= 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        // Second func_8007FB10 call uses +0x14 of the 80-byte row; the buffer's signed halfwords
        // at offsets 8 and 0xC become A1 and A2 of func_8005E630.
        c.A2 = m.ReadU32(c.V0 + 0x00000014);
        c.A3 = 0;
        c.RA = 0x80114E1C;
        func_8007FB10(c, m);
        c.A0 = c.S2;
        c.A3 = 0x1F40;
        c.A1 = (uint)(short)(m.ReadU16(c.SP + 0x30));
        c.A2 = (uint)(short)(m.ReadU16(c.SP + 0x34));
        c.V0 = c.A3;
        // Stack arguments for func_8005E630 are 0x1F40, 0x40, 0x40, 0xB4, L from +0x624, and -50
        // (0xFFFFFFCE); A3 is also 0x1F40.
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = 0x40;
        m.WriteU32(c.SP + 0x14, c.V0);
        m.WriteU32(c.SP + 0x18, c.V0);
        c.V0 = 0xB4;
        c.V1 = 0x800B0000U;
        c.V1 += 0x3288;
        // The record address is rebuilt from S4 because S1 and S0 were reused above.
        c.S1 = c.S4 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        m.WriteU32(c.SP + 0x1C, c.V0);
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 <<= 2;
        c.S0 -= c.S1;
        c.S0 <<= 2;
        c.S0 = c.S0 + c.V1;
        c.V1 = m.ReadU32(c.S0 + 0x00000624);
        c.V0 = 0xFFFFFFCE;
        m.WriteU32(c.SP + 0x24, c.V0);
        m.WriteU32(c.SP + 0x20, c.V1);
        c.RA = 0x80114E8C;
        func_8005E630(c, m);
        // The result is kept at +0x628 for ptr_80114A60 to scale by 64; +0x621 is set to 1, and V0
        // returns the slot.
        m.WriteU32(c.S0 + 0x00000628, c.V0);
        c.V0 = c.S1;
        c.V1 = 1;
        m.WriteU8(c.S0 + 0x00000621, (byte)(c.V1));
        c.RA = m.ReadU32(c.SP + 0x7C);
        c.S4 = m.ReadU32(c.SP + 0x78);
        c.S3 = m.ReadU32(c.SP + 0x74);
        c.S2 = m.ReadU32(c.SP + 0x70);
        c.S1 = m.ReadU32(c.SP + 0x6C);
        c.S0 = m.ReadU32(c.SP + 0x68);
        c.SP += 0x80;
        }
}
