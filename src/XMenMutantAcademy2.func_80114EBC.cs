/*
 * Sets up one 1580-byte record in the array at 0x800B3288, chosen by the index in A0, by writing a
 * few header fields and then making a fixed chain of calls that each take the record address as
 * their first argument. The chain sets up two slots, 0 and 1, with the same sequence from
 * func_80058504 through func_800596EC. Each slot gets a 44-byte entry from the table at
 * 0x800B2BA8, picked by a word at 0x800DD988+192 or +196. The only other difference between the
 * slots is 0x80 versus 0x3C for func_80059290. The values reused across calls are kept in S0–S4,
 * which are saved on entry and restored on exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114EBC(CpuContext ctx, IMemory mem) {
        var c = ctx;
        CallRing.Enter(0x80114EBCu);
        // The 48-byte frame keeps S0–S4 and RA at offsets 24–44. SP+16 and SP+20 carry the fifth
        // and sixth arguments of some calls, following the MIPS o32 convention that the register
        // names reflect.
        c.SP -= 48;
        // S0 is saved first because the next line overwrites it. The other saved registers are
        // stored later, but still before the first call.
        mem.WriteU32(c.SP + 24, c.S0);
        // The shifts and adds give S0 = A0*1580 (3a, 99a, 396a, 395a, then 1580a). For example, A0
        // = 2 gives 3160, so the record address is 0x800B3288 + 0xC58 = 0x800B3EE0.
        c.S0 = c.A0 << 1;
        c.S0 += c.A0;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 <<= 2;
        c.S0 -= c.A0;
        c.S0 <<= 2;
        c.V0 = 0x800B0000u;
        c.V0 += 0x3288u;
        c.S0 += c.V0;
        // The record address stays in S0 across every call and is copied back into A0 before each
        // one.
        c.A0 = c.S0;
        // The value 1 is both the second argument of func_80058418 and the byte stored at +1516.
        c.A1 = 0x1;
        c.V0 = c.A1;
        mem.WriteU32(c.SP + 44, c.RA);
        mem.WriteU32(c.SP + 40, c.S4);
        mem.WriteU32(c.SP + 36, c.S3);
        mem.WriteU32(c.SP + 32, c.S2);
        mem.WriteU32(c.SP + 28, c.S1);
        // Header fields: the byte at +1516 is set to 1, the halfword at +1518 to 0, and the word
        // at +1528 to 0x80115244. That is the entry address of ptr_80115244, which compares +1518
        // against the limit at +1572.
        mem.WriteU8(c.S0 + 1516, (byte)(uint)c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x5244u;
        mem.WriteU16(c.S0 + 1518, (ushort)(uint)0);
        mem.WriteU32(c.S0 + 1528, c.V0);
        //  Call func_80058418
        c.RA = 0x80114F24;
        func_80058418(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x2;
        //  Call func_80058478
        c.RA = 0x80114F30;
        func_80058478(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_800584D4
        c.RA = 0x80114F44;
        func_800584D4(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_800584E4
        c.RA = 0x80114F58;
        func_800584E4(c, mem);
        c.A0 = c.S0;
        // All three values are 0x1000 for func_800584F4, where the two calls before it received
        // zeros.
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_800584F4
        c.RA = 0x80114F6C;
        func_800584F4(c, mem);
        c.A0 = c.S0;
        // S3 = 0x800DD988 and S2 = 0x800B2BA8 live in callee-saved registers, so the slot 1 pass
        // can reuse them after all the intermediate calls.
        c.S3 = 0x800E0000u;
        c.S3 -= 0x2678u;
        c.A1 = 0x0;
        c.S2 = 0x800B0000u;
        c.V0 = mem.ReadU32(c.S3 + 192);
        c.S2 += 0x2BA8u;
        // A2 = 0x800B2BA8 + 44*word, built up as 3v, 12v, 11v, then 44v. For example, a word of 3
        // gives 0x800B2C2C.
        c.A2 = c.V0 << 1;
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.A2 += c.S2;
        //  Call func_80058504
        c.RA = 0x80114FA4;
        func_80058504(c, mem);
        // From here on, slot 0 (A1 = 0) goes through the same calls that slot 1 repeats later with
        // A1 = 1.
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_8005857C
        c.RA = 0x80114FB8;
        func_8005857C(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_800586D8
        c.RA = 0x80114FCC;
        func_800586D8(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_80058834
        c.RA = 0x80114FE0;
        func_80058834(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_80058990
        c.RA = 0x80114FF4;
        func_80058990(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_80058AEC
        c.RA = 0x80115008;
        func_80058AEC(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // func_80058C48 gets zero for both of its stack arguments.
        mem.WriteU32(c.SP + 16, 0x0);
        mem.WriteU32(c.SP + 20, 0x0);
        //  Call func_80058C48
        c.RA = 0x80115024;
        func_80058C48(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // S4 = 0x400 and S1 = 0x1000 are held in callee-saved registers so the slot 1 calls at the
        // matching points can store them again.
        c.S4 = 0x400u;
        mem.WriteU32(c.SP + 16, c.S4);
        mem.WriteU32(c.SP + 20, 0x0);
        //  Call func_80058DEC
        c.RA = 0x80115044;
        func_80058DEC(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = 0x1000u;
        c.S1 = c.A3;
        mem.WriteU32(c.SP + 16, c.S1);
        mem.WriteU32(c.SP + 20, c.S1);
        //  Call func_80058F90
        c.RA = 0x80115064;
        func_80058F90(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = 0x2;
        //  Call func_80059134
        c.RA = 0x80115078;
        func_80059134(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        // 0x80 is passed in A3 and in both stack words. The slot 1 pass uses 0x3C here instead.
        c.A3 = 0x80;
        c.V0 = c.A3;
        mem.WriteU32(c.SP + 16, c.V0);
        mem.WriteU32(c.SP + 20, c.V0);
        //  Call func_80059290
        c.RA = 0x80115098;
        func_80059290(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = 0x1;
        //  Call func_80059434
        c.RA = 0x801150AC;
        func_80059434(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_80059590
        c.RA = 0x801150C0;
        func_80059590(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        //  Call func_800596EC
        c.RA = 0x801150D4;
        func_800596EC(c, mem);
        c.A0 = c.S0;
        // For slot 1, the word at 0x800DD988+196 picks the table entry. The variable shift uses A1
        // & 31 = 1, so it is the same <<1 and the stride stays 44 bytes.
        c.V0 = mem.ReadU32(c.S3 + 196);
        c.A1 = 0x1;
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.A2 += c.S2;
        //  Call func_80058504
        c.RA = 0x801150FC;
        func_80058504(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        //  Call func_8005857C
        c.RA = 0x80115110;
        func_8005857C(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        //  Call func_800586D8
        c.RA = 0x80115124;
        func_800586D8(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        //  Call func_80058834
        c.RA = 0x80115138;
        func_80058834(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        //  Call func_80058990
        c.RA = 0x8011514C;
        func_80058990(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        //  Call func_80058AEC
        c.RA = 0x80115160;
        func_80058AEC(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        mem.WriteU32(c.SP + 16, 0x0);
        mem.WriteU32(c.SP + 20, 0x0);
        //  Call func_80058C48
        c.RA = 0x8011517C;
        func_80058C48(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        mem.WriteU32(c.SP + 16, c.S4);
        mem.WriteU32(c.SP + 20, 0x0);
        //  Call func_80058DEC
        c.RA = 0x80115198;
        func_80058DEC(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = 0x1000u;
        mem.WriteU32(c.SP + 16, c.S1);
        mem.WriteU32(c.SP + 20, c.S1);
        //  Call func_80058F90
        c.RA = 0x801151B4;
        func_80058F90(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = 0x2;
        //  Call func_80059134
        c.RA = 0x801151C8;
        func_80059134(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = 0x3C;
        c.V0 = c.A3;
        mem.WriteU32(c.SP + 16, c.V0);
        mem.WriteU32(c.SP + 20, c.V0);
        //  Call func_80059290
        c.RA = 0x801151E8;
        func_80059290(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A1;
        //  Call func_80059434
        c.RA = 0x801151FC;
        func_80059434(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        //  Call func_80059590
        c.RA = 0x80115210;
        func_80059590(c, mem);
        c.A0 = c.S0;
        c.A1 = 0x1;
        c.A2 = 0x0;
        c.A3 = c.A2;
        //  Call func_800596EC
        c.RA = 0x80115224;
        func_800596EC(c, mem);
        // The saved registers are reloaded from the same frame offsets, and then SP is raised by
        // 48.
        c.RA = mem.ReadU32(c.SP + 44);
        c.S4 = mem.ReadU32(c.SP + 40);
        c.S3 = mem.ReadU32(c.SP + 36);
        c.S2 = mem.ReadU32(c.SP + 32);
        c.S1 = mem.ReadU32(c.SP + 28);
        c.S0 = mem.ReadU32(c.SP + 24);
        c.SP += 48;
    }
}
