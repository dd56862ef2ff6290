/*
 * Sets up and updates fixed-size records of 0x62C bytes kept in a table at 0x800B3288, using the
 * CpuContext register convention: arguments in A0–A3 plus stack words at SP+0x10/0x14, result in
 * V0, with S registers and RA saved in each frame. func_801090CC takes a record index from
 * func_80057280, zeroes that record, has func_80108C00 write its defaults and configure three
 * slots, then stores the caller's values over them. func_80108C00 also stores at +0x5F8 the entry
 * address of ptr_801091AC. ptr_801091AC takes a record pointer and reads fields that func_801090CC
 * wrote (+0x5EE, +0x5F0, +0x5F2), adjusts groups of halfwords, and may run a seven-pass loop of
 * calls.
 */
namespace Recompiled {
    using System;
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Exceptions;
    using RecompOne.Runtime.Memory;
    using u32 = System.UInt32;

    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes a record index in A0, writes a few header fields of that record and runs a fixed
        /// sequence of configuration calls on it: first record-wide, then the same group for slots
        /// 0, 1 and 2. Nothing is cleared here; fields it does not write keep whatever they held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80108C00(CpuContext c, IMemory m) {
            CallRing.Enter(0x80108C00);
            // The 0x30-byte frame saves S0–S4 and RA at +0x18..+0x2C; +0x10 and +0x14 serve as the
            // fifth and sixth argument words for the calls below.
            c.SP -= 0x30;
            m.WriteU32((c.SP + 0x18), (c.S0));
            // S0 = index × 1580 built from shifts: 2a+a=3a, 3a+96a=99a, ×4=396a, −a=395a, ×4=1580a
            // (0x62C), then plus 0x800B3288; e.g. index 2 gives 0x800B3288 + 3160 = 0x800B3EE0.
            c.S0 = (c.A0 << 1);
            c.S0 = (c.S0 + c.A0);
            c.V0 = (c.S0 << 5);
            c.S0 = (c.S0 + c.V0);
            c.S0 = (c.S0 << 2);
            c.S0 = (c.S0 - c.A0);
            c.S0 = (c.S0 << 2);
            c.V0 = 0x800B0000;
            c.V0 = (c.V0 + 0x3288);
            c.S0 = (c.S0 + c.V0);
            c.A0 = c.S0;
            // A1 = 1 is both the argument to func_80058418 and, through V0, the byte stored at
            // +0x5EC.
            c.A1 = 0x1;
            c.V0 = c.A1;
            m.WriteU32((c.SP + 0x2C), (c.RA));
            m.WriteU32((c.SP + 0x28), (c.S4));
            m.WriteU32((c.SP + 0x24), (c.S3));
            m.WriteU32((c.SP + 0x20), (c.S2));
            m.WriteU32((c.SP + 0x1C), (c.S1));
            // +0x5EE, cleared here, is the halfword ptr_801091AC compares with 0, 5 and 32; +0x5F8
            // gets 0x80110000 − 0x6E54 = 0x801091AC, the entry address of ptr_801091AC.
            m.WriteU8(((u32)(c.S0 + 0x05EC)), (byte)(c.V0));
            c.V0 = 0x80110000;
            c.V0 = (c.V0 - 0x6E54);
            m.WriteU16(((u32)(c.S0 + 0x05EE)), (ushort)(0));
            m.WriteU32((c.S0 + 0x05F8), (c.V0));
            c.RA = 0x80108C68;
            // Each call gets the record in A0; S0 survives calls, so A0 is reloaded from S0 right
            // after every return.
            func_80058418(c, m);            c.A0 = c.S0;
            c.A1 = 0x3;
            c.RA = 0x80108C74;
            func_80058478(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108C88;
            // These zeros for func_800584D4 are replaced when func_801090CC calls it again with
            // its caller's three values.
            func_800584D4(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108C9C;
            func_800584E4(c, m);            c.A0 = c.S0;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108CB0;
            func_800584F4(c, m);            c.A0 = c.S0;
            // S4 = 0x800DD988 and S3 = 0x800B2BA8, a table of 44-byte entries; the word at S4+0x54
            // selects slot 0's entry.
            c.S4 = 0x800E0000;
            c.S4 = (c.S4 - 0x2678);
            // A1 is the slot number; the calls through func_800596EC configure slot 0, and the
            // same sequence follows with A1 = 1 and A1 = 2.
            c.A1 = 0x0;
            c.S3 = 0x800B0000;
            c.V0 = m.ReadU32(((u32)(c.S4 + 0x54)));
            c.S3 = (c.S3 + 0x2BA8);
            // A2 = S3 + v×44: 2v+v=3v, ×4=12v, −v=11v, ×4=44v; e.g. v = 3 gives 0x800B2BA8 + 132 =
            // 0x800B2C2C.
            c.A2 = (c.V0 << 1);
            c.A2 = (c.A2 + c.V0);
            c.A2 = (c.A2 << 2);
            c.A2 = (c.A2 - c.V0);
            c.A2 = (c.A2 << 2);
            c.A2 = (c.A2 + c.S3);
            c.RA = 0x80108CE8;
            func_80058504(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108CFC;
            func_8005857C(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108D10;
            func_800586D8(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108D24;
            func_80058834(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108D38;
            func_80058990(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108D4C;
            func_80058AEC(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // The two stack words are the fifth and sixth arguments, zero for this call and the
            // next.
            m.WriteU32((c.SP + 0x10), 0x0);
            m.WriteU32((c.SP + 0x14), 0x0);
            c.RA = 0x80108D68;
            func_80058C48(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32((c.SP + 0x10), 0x0);
            m.WriteU32((c.SP + 0x14), 0x0);
            c.RA = 0x80108D84;
            func_80058DEC(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = 0x1000;
            // S2 keeps 0x1000 across calls, so the slot 1 and slot 2 blocks reuse it for these
            // stack arguments without reloading.
            c.S2 = c.A3;
            m.WriteU32((c.SP + 0x10), (c.S2));
            m.WriteU32((c.SP + 0x14), (c.S2));
            c.RA = 0x80108DA4;
            func_80058F90(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = 0x4;
            c.RA = 0x80108DB8;
            func_80059134(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = 0xB4;
            // S1 likewise keeps 0xB4 (180) for the stack arguments of the later func_80059290
            // calls.
            c.S1 = c.A3;
            m.WriteU32((c.SP + 0x10), (c.S1));
            m.WriteU32((c.SP + 0x14), (c.S1));
            c.RA = 0x80108DD8;
            func_80059290(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108DEC;
            // A3 differs by slot: func_80059434 gets 0 for slot 0 and 1 for slots 1 and 2, while
            // func_80059590 gets 1 for slot 0 and 0 for the other two.
            func_80059434(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = 0x1;
            c.RA = 0x80108E00;
            func_80059590(c, m);            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108E14;
            func_800596EC(c, m);            c.A0 = c.S0;
            // Slot 1's entry uses the word at S4+0x58 and the same ×44 formula; shifting by A1 (1)
            // is the same <<1 step.
            c.V0 = m.ReadU32(((u32)(c.S4 + 0x58)));
            c.A1 = 0x1;
            c.A2 = (c.V0 << (int)c.A1);
            c.A2 = (c.A2 + c.V0);
            c.A2 = (c.A2 << 2);
            c.A2 = (c.A2 - c.V0);
            c.A2 = (c.A2 << 2);
            c.A2 = (c.A2 + c.S3);
            c.RA = 0x80108E3C;
            func_80058504(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108E50;
            func_8005857C(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108E64;
            func_800586D8(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108E78;
            func_80058834(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108E8C;
            func_80058990(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108EA0;
            func_80058AEC(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            m.WriteU32((c.SP + 0x10), 0x0);
            m.WriteU32((c.SP + 0x14), 0x0);
            c.RA = 0x80108EBC;
            func_80058C48(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            m.WriteU32((c.SP + 0x10), 0x0);
            m.WriteU32((c.SP + 0x14), 0x0);
            c.RA = 0x80108ED8;
            func_80058DEC(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = 0x1000;
            m.WriteU32((c.SP + 0x10), (c.S2));
            m.WriteU32((c.SP + 0x14), (c.S2));
            c.RA = 0x80108EF4;
            func_80058F90(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = 0x4;
            c.RA = 0x80108F08;
            func_80059134(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = 0xB4;
            m.WriteU32((c.SP + 0x10), (c.S1));
            m.WriteU32((c.SP + 0x14), (c.S1));
            c.RA = 0x80108F24;
            func_80059290(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A1;
            c.RA = 0x80108F38;
            func_80059434(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108F4C;
            func_80059590(c, m);            c.A0 = c.S0;
            c.A1 = 0x1;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108F60;
            func_800596EC(c, m);            c.A0 = c.S0;
            // Slot 2 also reads the word at S4+0x58; with A1 = 2, the shifts by A1 are the <<2
            // steps of the ×44 formula.
            c.V0 = m.ReadU32(((u32)(c.S4 + 0x58)));
            c.A1 = 0x2;
            c.A2 = (c.V0 << 1);
            c.A2 = (c.A2 + c.V0);
            c.A2 = (c.A2 << (int)c.A1);
            c.A2 = (c.A2 - c.V0);
            c.A2 = (c.A2 << (int)c.A1);
            c.A2 = (c.A2 + c.S3);
            c.RA = 0x80108F88;
            func_80058504(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108F9C;
            func_8005857C(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108FB0;
            func_800586D8(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108FC4;
            func_80058834(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108FD8;
            func_80058990(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80108FEC;
            func_80058AEC(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            m.WriteU32((c.SP + 0x10), 0x0);
            m.WriteU32((c.SP + 0x14), 0x0);
            c.RA = 0x80109008;
            func_80058C48(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            m.WriteU32((c.SP + 0x10), 0x0);
            m.WriteU32((c.SP + 0x14), 0x0);
            c.RA = 0x80109024;
            func_80058DEC(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = 0x1000;
            m.WriteU32((c.SP + 0x10), (c.S2));
            m.WriteU32((c.SP + 0x14), (c.S2));
            c.RA = 0x80109040;
            func_80058F90(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = 0x4;
            c.RA = 0x80109054;
            func_80059134(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = 0xB4;
            m.WriteU32((c.SP + 0x10), (c.S1));
            m.WriteU32((c.SP + 0x14), (c.S1));
            c.RA = 0x80109070;
            func_80059290(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = 0x1;
            c.RA = 0x80109084;
            func_80059434(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x80109098;
            func_80059590(c, m);            c.A0 = c.S0;
            c.A1 = 0x2;
            c.A2 = 0x0;
            c.A3 = c.A2;
            c.RA = 0x801090AC;
            // Restores the saved registers and frees the 0x30-byte frame.
            func_800596EC(c, m);            c.RA = m.ReadU32((c.SP + 0x2C));
            c.S4 = m.ReadU32((c.SP + 0x28));
            c.S3 = m.ReadU32((c.SP + 0x24));
            c.S2 = m.ReadU32((c.SP + 0x20));
            c.S1 = m.ReadU32((c.SP + 0x1C));
            c.S0 = m.ReadU32((c.SP + 0x18));
            c.SP = (c.SP + 0x30);
            return;
        }

        /// <summary>
        /// Sets up a record: the caller's A0–A3 are moved into S6, S2, S3 and S4, which survive the
        /// calls below. Returns in V0 the record index from func_80057280, sign-extended from 16
        /// bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801090CC(CpuContext c, IMemory m) {
            CallRing.Enter(0x801090CC);
            c.SP -= 0x30;
            m.WriteU32((c.SP + 0x28), (c.S6));
            c.S6 = c.A0;
            m.WriteU32((c.SP + 0x18), (c.S2));
            c.S2 = c.A1;
            m.WriteU32((c.SP + 0x1C), (c.S3));
            c.S3 = c.A2;
            m.WriteU32((c.SP + 0x20), (c.S4));
            c.S4 = c.A3;
            m.WriteU32((c.SP + 0x2C), (c.RA));
            m.WriteU32((c.SP + 0x24), (c.S5));
            m.WriteU32((c.SP + 0x14), (c.S1));
            m.WriteU32((c.SP + 0x10), (c.S0));
            c.RA = 0x80109104;
            // The raw result is kept in S5; S1 is its low 16 bits sign-extended, so 0x00010003
            // gives index 3.
            func_80057280(c, m);            c.S5 = c.V0;
            c.S1 = (c.S5 << 16);
            c.S1 = (uint)((int)(c.S1) >> 16);
            c.S0 = (c.S1 << 1);
            c.S0 = (c.S0 + c.S1);
            c.V0 = (c.S0 << 5);
            c.S0 = (c.S0 + c.V0);
            // Same 1580-byte stride and 0x800B3288 base as func_80108C00, so S0 is the record that
            // call will set up.
            c.S0 = (c.S0 << 2);
            c.S0 = (c.S0 - c.S1);
            c.S0 = (c.S0 << 2);
            c.V0 = 0x800B0000;
            c.V0 = (c.V0 + 0x3288);
            c.S0 = (c.S0 + c.V0);
            c.A0 = c.S0;
            c.A1 = 0x0;
            // memset zeroes all 0x62C bytes first; func_80108C00 writes only selected fields, so
            // everything else starts at zero.
            c.A2 = 0x62C;
            c.RA = 0x80109148;
            memset(c, m);
            // func_80108C00 takes the index, not the address, and recomputes the same record
            // address from it.
            c.A0 = c.S1;
            c.RA = 0x80109150;
            func_80108C00(c, m);            c.A0 = c.S0;
            // The caller's A1–A3, cut to signed 16 bits, replace the zeros func_80108C00 passed to
            // func_800584D4; e.g. 0x0001FFFE becomes −2. This call must follow func_80108C00 or
            // the zeros would win.
            c.S2 = (c.S2 << 16);
            c.A1 = (uint)((int)(c.S2) >> 16);
            c.S3 = (c.S3 << 16);
            c.A2 = (uint)((int)(c.S3) >> 16);
            c.S4 = (c.S4 << 16);
            c.A3 = (uint)((int)(c.S4) >> 16);
            c.RA = 0x80109170;
            func_800584D4(c, m);
            // V0 = S1 is the method's result; nothing after this line writes V0.
            c.V0 = c.S1;
            c.V1 = 0x1;
            // +0x5F2 gets the caller's A0, which ptr_801091AC uses as its table index; +0x5F0 gets
            // func_80057280's result, later passed to func_800573E8; byte +0x621 is set to 1.
            m.WriteU16(((u32)(c.S0 + 0x05F2)), (ushort)(c.S6));
            m.WriteU16(((u32)(c.S0 + 0x05F0)), (ushort)(c.S5));
            m.WriteU8(((u32)(c.S0 + 0x0621)), (byte)(c.V1));
            // Restores the saved registers and frees the 0x30-byte frame.
            c.RA = m.ReadU32((c.SP + 0x2C));
            c.S6 = m.ReadU32((c.SP + 0x28));
            c.S5 = m.ReadU32((c.SP + 0x24));
            c.S4 = m.ReadU32((c.SP + 0x20));
            c.S3 = m.ReadU32((c.SP + 0x1C));
            c.S2 = m.ReadU32((c.SP + 0x18));
            c.S1 = m.ReadU32((c.SP + 0x14));
            c.S0 = m.ReadU32((c.SP + 0x10));
            c.SP = (c.SP + 0x30);
            return;
        }

        /// <summary>
        /// Updates one record passed in A0 and kept in S1. The 0x70-byte frame holds a buffer at
        /// SP+0x18 that func_8007FB10 fills; halfwords at SP+0x20 and SP+0x24 are read from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801091AC(CpuContext c, IMemory m) {
            CallRing.Enter(0x801091AC);
            c.SP -= 0x70;
            m.WriteU32((c.SP + 0x5C), (c.S1));
            c.S1 = c.A0;
            m.WriteU32((c.SP + 0x6C), (c.RA));
            m.WriteU32((c.SP + 0x68), (c.S4));
            m.WriteU32((c.SP + 0x64), (c.S3));
            m.WriteU32((c.SP + 0x60), (c.S2));
            m.WriteU32((c.SP + 0x58), (c.S0));
            // S2 is the signed index stored at +0x5F2 by func_801090CC.
            c.V0 = m.ReadU16(((u32)(c.S1 + 0x05EE)));
            c.S2 = (uint)(short)m.ReadU16(((u32)(c.S1 + 0x05F2)));
            // func_800566F8 runs only while +0x5EE is zero, with A0 still the record and A1 = 0;
            // both paths then store 0xFFFF in halfword +0.
            if (c.V0 != c.Zero) {
                c.V0 = 0xFFFFFFFF;
            } else {
                c.V0 = 0xFFFFFFFF;
                c.A1 = 0x0;
                c.RA = 0x801091E4;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFF;
            }
            m.WriteU16(((u32)(c.S1 + 0x0)), (ushort)(c.V0));
            // Byte +0x5ED becomes 1 on both paths; +0x5EE values of 5 or more are clamped to 5, so
            // 9 becomes 5 and 3 stays 3.
            c.V0 = m.ReadU16(((u32)(c.S1 + 0x05EE)));
            c.V1 = 0x1;
            c.V0 = (c.V0 < 0x5) ? 1u : 0u;
            if (c.V0 != c.Zero) {
                m.WriteU8(((u32)(c.S1 + 0x05ED)), (byte)(c.V1));
            } else {
                m.WriteU8(((u32)(c.S1 + 0x05ED)), (byte)(c.V1));
                c.V0 = 0x5;
                m.WriteU16(((u32)(c.S1 + 0x05EE)), (ushort)(c.V0));
            }
            // A0 = S2 × 1620: 8s−s=7s, ×4=28s, −s=27s, ×16−27s=405s, ×4=1620s; the base is
            // 0x800AD984, so S2 = 2 gives 0x800AE62C.
            c.V0 = (c.S2 << 3);
            c.V0 = (c.V0 - c.S2);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.S2);
            c.A0 = (c.V0 << 4);
            c.A0 = (c.A0 - c.V0);
            c.A0 = (c.A0 << 2);
            c.S0 = 0x800B0000;
            c.S0 = (c.S0 - 0x267C);
            c.A0 = (c.A0 + c.S0);
            c.A1 = (c.SP + 0x18);
            // A2 is the word at +0x1C of entry S2 in an 80-byte table at 0x800D61F0 (S2 × 5 × 16).
            c.V1 = 0x800D0000;
            c.V1 = (c.V1 + 0x61F0);
            c.V0 = (c.S2 << 2);
            c.V0 = (c.V0 + c.S2);
            c.V0 = (c.V0 << 4);
            c.V0 = (c.V0 + c.V1);
            m.WriteU32((c.SP + 0x10), 0x0);
            m.WriteU32((c.SP + 0x14), 0x0);
            c.A2 = m.ReadU32(((u32)(c.V0 + 0x1C)));
            c.A3 = 0x0;
            c.RA = 0x80109260;
            // Each run advances +0x4D0 by 200, +0x540 by 400 and +0x508 by 300; 16-bit stores make
            // these wrap at 65536.
            func_8007FB10(c, m);            c.V0 = m.ReadU16(((u32)(c.S1 + 0x04D0)));
            c.V1 = m.ReadU16(((u32)(c.S1 + 0x0540)));
            c.V0 = c.V0 + 0xC8;
            m.WriteU16(((u32)(c.S1 + 0x04D0)), (ushort)(c.V0));
            c.V0 = m.ReadU16(((u32)(c.S1 + 0x0508)));
            c.V1 = c.V1 + 0x190;
            m.WriteU16(((u32)(c.S1 + 0x0540)), (ushort)(c.V1));
            c.V0 = c.V0 + 0x12C;
            m.WriteU16(((u32)(c.S1 + 0x0508)), (ushort)(c.V0));
            // Buffer halfwords at SP+0x20 and SP+0x24 are copied, sign-extended, into +0x5D4 and
            // +0x5D8.
            c.V0 = (uint)(short)m.ReadU16(((u32)(c.SP + 0x20)));
            // S0 drops by 1620 while the index becomes S2+1, so 1620×(S2+1) − 1620 + base lands on
            // the same 1620-byte entry as before; S2 = 0 gives the base.
            c.S0 = c.S0 - 0x654;
            m.WriteU16(((u32)(c.S1 + 0x05D4)), (ushort)(c.V0));
            c.V0 = (uint)(short)m.ReadU16(((u32)(c.SP + 0x24)));
            c.V1 = (c.S2 + 0x1);
            m.WriteU16(((u32)(c.S1 + 0x05D8)), (ushort)(c.V0));
            c.V0 = (c.V1 << 3);
            c.V0 = (c.V0 - c.V1);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.V1);
            c.V1 = (c.V0 << 4);
            c.V1 = (c.V1 - c.V0);
            c.V1 = (c.V1 << 2);
            c.A0 = (c.V1 + c.S0);
            c.V0 = m.ReadU32(((u32)(c.A0 + 0x30)));
            // A signed word at +0x30 of that entry below 27 skips all adjustments: 26 skips, 27
            // proceeds.
            c.V0 = ((int)(c.V0) < 0x1B) ? 1u : 0u;
            if (c.V0 == c.Zero) {
                // Adds 250 to +0x4D6, +0x546 and +0x50E.
                c.V0 = m.ReadU16(((u32)(c.S1 + 0x04D6)));
                c.V1 = m.ReadU16(((u32)(c.S1 + 0x0546)));
                c.V0 = c.V0 + 0xFA;
                m.WriteU16(((u32)(c.S1 + 0x04D6)), (ushort)(c.V0));
                c.V0 = m.ReadU16(((u32)(c.S1 + 0x050E)));
                c.V1 = c.V1 + 0xFA;
                m.WriteU16(((u32)(c.S1 + 0x0546)), (ushort)(c.V1));
                c.V0 = c.V0 + 0xFA;
                m.WriteU16(((u32)(c.S1 + 0x050E)), (ushort)(c.V0));
                c.V0 = m.ReadU32(((u32)(c.A0 + 0x30)));
                c.V0 = ((int)(c.V0) < 0x1B) ? 1u : 0u;
                if (c.V0 == c.Zero) {
                    // Subtracts 12 from nine halfwords in three groups: +0x4E2..+0x4E6,
                    // +0x51A..+0x51E and +0x552..+0x556.
                    c.V0 = m.ReadU16(((u32)(c.S1 + 0x04E2)));
                    c.V1 = m.ReadU16(((u32)(c.S1 + 0x04E4)));
                    c.V0 = c.V0 - 0xC;
                    m.WriteU16(((u32)(c.S1 + 0x04E2)), (ushort)(c.V0));
                    c.V0 = m.ReadU16(((u32)(c.S1 + 0x04E6)));
                    c.V1 = c.V1 - 0xC;
                    m.WriteU16(((u32)(c.S1 + 0x04E4)), (ushort)(c.V1));
                    c.V1 = m.ReadU16(((u32)(c.S1 + 0x051A)));
                    c.V0 = c.V0 - 0xC;
                    m.WriteU16(((u32)(c.S1 + 0x04E6)), (ushort)(c.V0));
                    c.V0 = m.ReadU16(((u32)(c.S1 + 0x051C)));
                    c.V1 = c.V1 - 0xC;
                    m.WriteU16(((u32)(c.S1 + 0x051A)), (ushort)(c.V1));
                    c.V1 = m.ReadU16(((u32)(c.S1 + 0x051E)));
                    c.V0 = c.V0 - 0xC;
                    m.WriteU16(((u32)(c.S1 + 0x051C)), (ushort)(c.V0));
                    c.V0 = m.ReadU16(((u32)(c.S1 + 0x0552)));
                    c.V1 = c.V1 - 0xC;
                    m.WriteU16(((u32)(c.S1 + 0x051E)), (ushort)(c.V1));
                    c.V1 = m.ReadU16(((u32)(c.S1 + 0x0554)));
                    c.V0 = c.V0 - 0xC;
                    m.WriteU16(((u32)(c.S1 + 0x0552)), (ushort)(c.V0));
                    c.V0 = m.ReadU16(((u32)(c.S1 + 0x0556)));
                    c.V1 = c.V1 - 0xC;
                    m.WriteU16(((u32)(c.S1 + 0x0554)), (ushort)(c.V1));
                    // The sign test reads +0x4E2 after its decrement: 5 becomes −7, so all nine
                    // are zeroed and func_800573E8 gets the signed +0x5F0 value; 20 becomes 8 and
                    // nothing is reset. +0x556 is stored on both paths before any zeroing.
                    c.V1 = (uint)(short)m.ReadU16(((u32)(c.S1 + 0x04E2)));
                    c.V0 = c.V0 - 0xC;
                    if ((int)(c.V1) >= (int)(c.Zero)) {
                        m.WriteU16(((u32)(c.S1 + 0x0556)), (ushort)(c.V0));
                    } else {
                        m.WriteU16(((u32)(c.S1 + 0x0556)), (ushort)(c.V0));
                        c.A0 = (uint)(short)m.ReadU16(((u32)(c.S1 + 0x05F0)));
                        m.WriteU16(((u32)(c.S1 + 0x04E2)), (ushort)(0));
                        m.WriteU16(((u32)(c.S1 + 0x04E4)), (ushort)(0));
                        m.WriteU16(((u32)(c.S1 + 0x04E6)), (ushort)(0));
                        m.WriteU16(((u32)(c.S1 + 0x051A)), (ushort)(0));
                        m.WriteU16(((u32)(c.S1 + 0x051C)), (ushort)(0));
                        m.WriteU16(((u32)(c.S1 + 0x051E)), (ushort)(0));
                        m.WriteU16(((u32)(c.S1 + 0x0552)), (ushort)(0));
                        m.WriteU16(((u32)(c.S1 + 0x0554)), (ushort)(0));
                        m.WriteU16(((u32)(c.S1 + 0x0556)), (ushort)(0));
                        c.RA = 0x801093A8;
                        func_800573E8(c, m);
                    }
                }
            }
            // The rest runs only when signed +0x4E2 is at least 21 and +0x5EE is below 32; the V1
            // set in the other branch is not read.
            c.V0 = (uint)(short)m.ReadU16(((u32)(c.S1 + 0x04E2)));
            c.V0 = ((int)(c.V0) < 0x15) ? 1u : 0u;
            if (c.V0 == c.Zero) {
                c.V0 = m.ReadU16(((u32)(c.S1 + 0x05EE)));
                c.V0 = (c.V0 < 0x20) ? 1u : 0u;
                if (c.V0 == c.Zero) {
                    c.V1 = 1717960704;
                } else {
                    c.V1 = 1717960704;
                    c.V0 = 0x800B0000;
                    // The word at 0x800AAF34 is multiplied by 0x66666667; HI>>2 minus the sign bit
                    // is the quotient q of x/10 truncated toward zero, and 10q is compared with x.
                    // For x = 40, q = 4 and 40 matches, so func_8005C6A0 runs; for x = 37, q = 3
                    // and 30 does not.
                    c.A0 = m.ReadU32(((u32)(c.V0 - 0x50CC)));
                    c.V1 = c.V1 | 0x6667;
                    var s64 = (long)(int)c.A0 * (long)(int)c.V1;
                    c.LO = (uint)(s64);
                    c.HI = (uint)((ulong)s64 >> 32);
                    c.V0 = (uint)(((int)(c.A0)) >> 31);
                    c.T0 = c.HI;
                    c.V1 = (uint)(((int)(c.T0)) >> 2);
                    c.V1 = c.V1 - c.V0;
                    c.V0 = (c.V1 << 2);
                    c.V0 = c.V0 + c.V1;
                    c.V0 = (c.V0 << 1);
                    if (c.A0 != c.V0) {
                        c.S4 = 0x0;
                    } else {
                        c.S4 = 0x0;
                        // func_8005C6A0 gets the buffer halfwords from SP+0x20 and SP+0x24 as A0
                        // and A2, with A1 = 0; the loop counter S4 starts at 0 on both paths.
                        c.A0 = (uint)(short)m.ReadU16(((u32)(c.SP + 0x20)));
                        c.A2 = (uint)(short)m.ReadU16(((u32)(c.SP + 0x24)));
                        c.A1 = 0x0;
                        c.RA = 0x80109414;
                        func_8005C6A0(c, m);            c.S4 = 0x0;
                    }
                    // S4 is incremented before the test, so the body runs for S4 = 1..7, seven
                    // passes. S1, S2 and S3 are overwritten here, so the record pointer and index
                    // are lost until the epilogue restores them.
                    do {
                        c.S4 = c.S4 + 1;
                        c.RA = 0x80109420;
                        func_8003246C(c, m);                c.V1 = (uint)(short)m.ReadU16(((u32)(c.SP + 0x20)));
                        // S3 = the SP+0x20 halfword − 256 + (r & 0x1FF), a range of −256..+255
                        // around it; S2 = the SP+0x24 halfword − 128 + (r & 0xFF), −128..+127
                        // around it. Each r is a fresh func_8003246C result.
                        c.S3 = c.V0 & 0x1FF;
                        c.V1 = c.V1 - 0x100;
                        c.S3 = c.S3 + c.V1;
                        c.RA = 0x80109434;
                        func_8003246C(c, m);                c.V1 = (uint)(short)m.ReadU16(((u32)(c.SP + 0x24)));
                        c.S2 = c.V0 & 0xFF;
                        c.V1 = c.V1 - 0x80;
                        c.S2 = c.S2 + c.V1;
                        c.RA = 0x80109448;
                        // S1 lies in −32..31, S0 in −63..0, and the fifth value, built on the next
                        // call, in −32..31.
                        func_8003246C(c, m);                c.S1 = c.V0 & 0x3F;
                        c.S1 = c.S1 - 0x20;
                        c.RA = 0x80109454;
                        func_8003246C(c, m);                c.S0 = c.V0 & 0x3F;
                        c.S0 = c.Zero - c.S0;
                        c.RA = 0x80109460;
                        func_8003246C(c, m);                c.A0 = c.S3;
                        c.A1 = 0x0;
                        c.A2 = c.S2;
                        c.A3 = c.S1;
                        c.V0 = c.V0 & 0x3F;
                        c.V0 = c.V0 - 0x20;
                        // The stack words are the fifth and sixth arguments to func_8004431C; A1
                        // is 0.
                        m.WriteU32((c.SP + 0x10), c.S0);
                        m.WriteU32((c.SP + 0x14), c.V0);
                        c.RA = 0x80109484;
                        // Each pass then calls func_800436F8 with 0x70, 0x47 and 0, and
                        // func_800437DC with 2.
                        func_8004431C(c, m);                c.A0 = 0x70;
                        c.A1 = 0x47;
                        c.A2 = 0x0;
                        c.RA = 0x80109494;
                        func_800436F8(c, m);                c.A0 = 0x2;
                        c.RA = 0x8010949C;
                        func_800437DC(c, m);                c.V0 = ((int)(c.S4) < 0x7) ? 1u : 0u;
                    } while (c.V0 != c.Zero);
                }
            }
            // Restores S0–S4 and RA, including the record pointer overwritten in the loop, and
            // frees the 0x70-byte frame.
            c.RA = m.ReadU32((c.SP + 0x6C));
            c.S4 = m.ReadU32((c.SP + 0x68));
            c.S3 = m.ReadU32((c.SP + 0x64));
            c.S2 = m.ReadU32((c.SP + 0x60));
            c.S1 = m.ReadU32((c.SP + 0x5C));
            c.S0 = m.ReadU32((c.SP + 0x58));
            c.SP = (c.SP + 0x70);
            return;
        }
    }
}
