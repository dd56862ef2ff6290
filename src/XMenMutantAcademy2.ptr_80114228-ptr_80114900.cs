/*
 * Spawns and updates 64-byte slots in a table at 0x800AF2E8. func_8011447C_GAM_rel2 and
 * func_801147AC claim a slot through func_80043984, publish its index (or -1) in the word at
 * 0x800AB1A8, fill position and counter fields, and store in slot word +0x38 the address that
 * ptr_80114570_GAM_rel2 or ptr_80114900 passes to CallRing.Enter. Those two per-slot methods
 * advance the slot, count ticks in halfword +0x18, and pass the slot to func_80043B50 once the
 * count reaches 10 or 11. ptr_80114228 and ptr_80114900 spawn batches by calling address
 * 0x8011447C through the Dispatcher, and ptr_80114900 reads the published index back to patch each
 * new slot's steps. func_80114658 runs a fixed sequence of six four-call setups.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Host;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Relocations.XMenMA2_FRE_Relocs;
using static RecompOne.Symbols.XMenMA2_FRE_Symbols;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Advances the record in A0 (kept in S2), reports it to func_80113220, and spawns five slots
    /// around its position through address 0x8011447C. On each call that brings counter +0x18 to 24
    /// or more, it also picks a new +0x20 step, resets the counter, replaces the +0x38 word and
    /// makes 20 calls to func_80045EC0. The sign-extended +0x34 halfword, kept in S4, is the first
    /// argument to func_80113220, func_80114D28 and func_80114EB8, and selects a 1620-byte record
    /// in that branch.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114228(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114228);
        // Opens a 0x40-byte frame: +0x10..+0x20 hold outgoing stack arguments, and S0–S4 and RA
        // are saved at +0x28..+0x3C.
        c.SP = c.SP - 0x40;
        m.WriteU32(c.SP + 0x30, c.S2);
        c.S2 = c.A0;
        // A2 becomes 0x55555556, the multiplier for the signed divide-by-3 done through HI below.
        c.A2 = 0x55550000;
        c.A2 |= 0x5556;
        m.WriteU32(c.SP + 0x34, c.S3);
        c.S3 = 0;
        m.WriteU32(c.SP + 0x3C, c.RA);
        m.WriteU32(c.SP + 0x38, c.S4);
        m.WriteU32(c.SP + 0x2C, c.S1);
        m.WriteU32(c.SP + 0x28, c.S0);
        c.S4 = c.Sx(m.ReadU16(c.S2 + 0x34));
        c.A3 = c.Sx(m.ReadU16(c.S2 + 0xC));
        c.V0 = m.ReadU16(c.S2 + 0x12);
        c.V1 = m.ReadU16(c.S2 + 8);
        c.A1 = m.ReadU16(c.S2 + 0x20);
        // Adds 500 to +0x12, the +0x20 step to +8 and the +0x22 step to +0xA, then raises +0x22 by
        // 10. The writes come before the sign-extended re-reads of +8, +0xA and +0x12, so
        // func_80113220 sees the updated values.
        c.V0 += 500;
        c.V1 += c.A1;
        m.WriteU16(c.S2 + 0x12, c.U16(c.V0));
        c.V0 = m.ReadU16(c.S2 + 0xA);
        c.A1 = 0x800B0000;
        m.WriteU16(c.S2 + 8, c.U16(c.V1));
        c.V1 = m.ReadU16(c.S2 + 0x22);
        // T0 is the word at 0x800AAF34 (0x800B0000 - 0x50CC); only its remainder modulo 3 is
        // passed on.
        c.T0 = m.ReadU32(c.A1 - 0x50CC);
        c.A1 = c.Sx(m.ReadU16(c.S2 + 8));
        c.V0 += c.V1;
        m.WriteU16(c.S2 + 0xA, c.U16(c.V0));
        c.V0 = c.V1;
        {var a = (long)(int)c.T0 * (long)(int)c.A2; c.LO = (uint)a; c.HI = (uint)((ulong)a >> 32);}
        c.A2 = c.Sx(m.ReadU16(c.S2 + 0xA));
        c.V1 = c.Sx(m.ReadU16(c.S2 + 0xE));
        c.V0 += 10;
        m.WriteU16(c.S2 + 0x22, c.U16(c.V0));
        // Stack arguments for func_80113220: +0x10 is sx(+0xE), +0x14 is sx(+0x10), +0x18 is
        // sx(+0x12) after the +500, and +0x1C is the remainder. The register arguments are S4 and
        // the sign-extended +8, +0xA and +0xC.
        m.WriteU32(c.SP + 0x10, c.V1);
        c.V0 = c.Sx(m.ReadU16(c.S2 + 0x10));
        c.A0 = c.S4;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.V0 = c.Sx(m.ReadU16(c.S2 + 0x12));
        c.V1 = (uint)((int)c.T0 >> 31);
        m.WriteU32(c.SP + 0x18, c.V0);
        c.T1 = c.HI;
        c.V1 = c.T1 - c.V1;
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.T0 = c.T0 - c.V0;
        m.WriteU32(c.SP + 0x1C, c.T0);
        c.RA = 0x801142E4;
        func_80113220(c, m);
        // Runs five iterations, since S3 counts 1..5 before the test. Each offsets +8, +0xA and
        // +0xC by (func_8003246C result & 0x7F) - 0x40, which is -64..63, and calls address
        // 0x8011447C with A3 = 0x96 and stack words 0x40 and 0x78. These spawns keep the zero
        // +0x20..+0x24 steps that func_8011447C_GAM_rel2 writes.
        do {
            c.S3 += 1;
            c.RA = 0x801142EC;
            func_8003246C(c, m);
            c.S1 = c.Sx(m.ReadU16(c.S2 + 8));
            c.V0 &= 0x7F;
            c.S1 += c.V0;
            c.S1 -= 0x40;
            c.RA = 0x80114300;
            func_8003246C(c, m);
            c.S0 = c.Sx(m.ReadU16(c.S2 + 0xA));
            c.V0 &= 0x7F;
            c.S0 += c.V0;
            c.S0 -= 0x40;
            c.RA = 0x80114314;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.A3 = 0x96;
            c.A2 = c.Sx(m.ReadU16(c.S2 + 0xC));
            c.V1 = 0x40;
            m.WriteU32(c.SP + 0x10, c.V1);
            c.V1 = 0x78;
            c.V0 &= 0x7F;
            m.WriteU32(c.SP + 0x14, c.V1);
            c.A2 += c.V0;
            c.A2 -= 0x40;
            c.RA = 0x80114344;
            Dispatcher.Call(c, m, 0x8011447C);
            c.V0 = (long)(int)c.S3 < 5 ? 1u : 0u;
        } while (c.V0 != 0);
        // Tick counter +0x18 is stored as 16 bits and compared after sign extension; below 24 the
        // method goes straight to the epilogue. Example: 23 becomes 24 and takes the else branch,
        // which resets it to 0.
        c.V0 = m.ReadU16(c.S2 + 0x18);
        c.V0 += 1;
        m.WriteU16(c.S2 + 0x18, c.U16(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (long)(int)c.V0 < 24 ? 1u : 0u;
        if (c.V0 != 0) {
            c.V0 = 0x118;
        } else {
            c.V0 = 0x118;
            // Sets +0x20 to 280, then flips it to -280 based on halfword +0x10 of a 1620-byte
            // record in the table at 0x800AD330.
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            m.WriteU16(c.S2 + 0x20, c.U16(c.V0));
            // The shift/subtract chain computes (S4 + 1) * 1620: n*8 - n = 7n, *4 - n = 27n, *16 -
            // 27n = 405n, *4 = 1620n. Example: S4 = 0 gives offset 0x654, so the halfword is read
            // from 0x800AD994.
            c.V0 = c.S4 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 += c.A0;
            c.V0 = m.ReadU16(c.V0 + 0x10);
            c.V0 &= 0xFFF;
            // Subtracting 0x800 from a 12-bit value leaves it negative exactly when the value is
            // 0..0x7FF; only that case writes -280.
            c.V0 -= 0x800;
            if ((long)(int)c.V0 >= 0) {
                c.V0 = 0xFFFFFEE8;
            } else {
                c.V0 = 0xFFFFFEE8;
                m.WriteU16(c.S2 + 0x20, c.U16(c.V0));
            }
            c.A0 = c.S4;
            // Resets the loop and tick counters and replaces the +0x38 word with 0x801140DC. This
            // happens before the two calls that take S4 and the record's +8, +0xA and +0xC.
            c.S3 = 0;
            c.V0 = 0x80110000;
            c.A1 = c.Sx(m.ReadU16(c.S2 + 8));
            c.A2 = c.Sx(m.ReadU16(c.S2 + 0xA));
            c.A3 = c.Sx(m.ReadU16(c.S2 + 0xC));
            c.V0 += 0x40DC;
            m.WriteU16(c.S2 + 0x18, c.U16(0));
            m.WriteU32(c.S2 + 0x38, c.V0);
            c.RA = 0x801143E8;
            func_80114D28(c, m);
            c.A1 = c.Sx(m.ReadU16(c.S2 + 8));
            c.A2 = c.Sx(m.ReadU16(c.S2 + 0xA));
            c.A3 = c.Sx(m.ReadU16(c.S2 + 0xC));
            c.A0 = c.S4;
            c.RA = 0x801143FC;
            func_80114EB8(c, m);
            // Runs twenty iterations of func_80045EC0 with the record's +8, +0xA and +0xC. A3 is
            // (result & 0x1F) + 10, in 10..41, and the stack words are 0x96, 0x40, 0x78, 1 and
            // (second result & 0xF) + 10, in 10..25.
            do {
                c.S3 += 1;
                c.RA = 0x80114404;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x1F;
                c.S0 += 10;
                c.RA = 0x80114410;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.A0 = c.Sx(m.ReadU16(c.S2 + 8));
                c.A1 = c.Sx(m.ReadU16(c.S2 + 0xA));
                c.A2 = c.Sx(m.ReadU16(c.S2 + 0xC));
                c.V1 = 0x96;
                m.WriteU32(c.SP + 0x10, c.V1);
                c.V1 = 0x40;
                m.WriteU32(c.SP + 0x14, c.V1);
                c.V1 = 0x78;
                m.WriteU32(c.SP + 0x18, c.V1);
                c.V1 = 1;
                c.V0 &= 0xF;
                c.V0 += 10;
                m.WriteU32(c.SP + 0x1C, c.V1);
                m.WriteU32(c.SP + 0x20, c.V0);
                c.RA = 0x80114450;
                func_80045EC0(c, m);
                c.V0 = (long)(int)c.S3 < 20 ? 1u : 0u;
            } while (c.V0 != 0);
        }
        // Restores RA and the callee-saved registers from the frame and releases it; each method
        // here ends with this mirror of its prologue.
        c.RA = m.ReadU32(c.SP + 0x3C);
        c.S4 = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP = c.SP + 0x40;
    }
    /// <summary>
    /// Claims a slot through func_80043984 and initializes it at position (A0, A1, A2), stored as
    /// 16-bit halfwords. The index, or -1, is written to the word at 0x800AB1A8 on both paths,
    /// which is how ptr_80114900 finds the slot just made. A3 and the caller's stack words +0x10
    /// and +0x14 (read at this frame's +0x38 and +0x3C, 0x28 higher) go to func_8006D58C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011447C_GAM_rel2(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011447C);
        c.SP = c.SP - 0x28;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A3;
        m.WriteU32(c.SP + 0x24, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x801144AC;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        // A result of -1 means no slot was claimed; the value is still published so callers can
        // test it.
        if (c.S0 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
            c.V0 = 0x800B0000;
            c.V0 -= 0xD18;
            // Slot address is 0x800AF2E8 + index * 64; for example, index 3 gives 0x800AF3A8.
            c.S0 = c.S0 << 6;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.V0 = 0x80110000;
            // +0x38 receives 0x80114570, the address that ptr_80114570_GAM_rel2 passes to
            // CallRing.Enter; +2 gets 0x1C.
            c.V0 += 0x4570;
            m.WriteU32(c.S0 + 0x38, c.V0);
            c.V0 = 0x1C;
            m.WriteU16(c.S0 + 2, c.U16(c.V0));
            c.A2 = m.ReadU32(c.SP + 0x38);
            c.A3 = m.ReadU32(c.SP + 0x3C);
            c.A1 = c.S1;
            c.RA = 0x801144F8;
            func_8006D58C(c, m);
            c.RA = 0x80114500;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            c.V1 = 0xC8;
            // +0x12 takes the low 12 bits of a func_8003246C result, 0..4095. The +0x20..+0x24
            // steps start at zero, +0x14 and +0x16 at 200, tick counter +0x18 at 0 and +0x1E at
            // -100; func_8006D400 then gets the slot and A1 = 2.
            c.V0 &= 0xFFF;
            m.WriteU16(c.A0 + 0x12, c.U16(c.V0));
            c.V0 = 0xFFFFFF9C;
            m.WriteU16(c.A0 + 0x20, c.U16(0));
            m.WriteU16(c.A0 + 0x22, c.U16(0));
            m.WriteU16(c.A0 + 0x24, c.U16(0));
            m.WriteU16(c.A0 + 8, c.U16(c.S2));
            m.WriteU16(c.A0 + 0xA, c.U16(c.S3));
            m.WriteU16(c.A0 + 0xC, c.U16(c.S4));
            m.WriteU16(c.A0 + 0x14, c.U16(c.V1));
            m.WriteU16(c.A0 + 0x16, c.U16(c.V1));
            m.WriteU16(c.A0 + 0x18, c.U16(0));
            m.WriteU8(c.A0 + 0x4, 0);
            m.WriteU16(c.A0 + 0xE, c.U16(0));
            m.WriteU16(c.A0 + 0x10, c.U16(0));
            m.WriteU16(c.A0 + 0x1E, c.U16(c.V0));
            c.RA = 0x80114550;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x28;
    }
    /// <summary>
    /// Per-tick update for a slot made by func_8011447C_GAM_rel2. It passes scaled +0x26..+0x2A
    /// values to func_8006D58C, moves +8, +0xA and +0xC by their +0x20, +0x22 and +0x24 steps (plus
    /// 12 on +0xA), and eases a negative +0x22 toward zero. Once its tick counter reaches 10, it
    /// hands the slot to func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114570_GAM_rel2(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114570);
        c.SP = c.SP - 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.A1 = m.ReadU16(c.S0 + 0x26);
        c.A2 = m.ReadU16(c.S0 + 0x28);
        c.A3 = m.ReadU16(c.S0 + 0x2A);
        // Each halfword is sign-extended (<<16, >>16) and also shifted right arithmetically by 18
        // to get x >> 2; x - (x >> 2) is passed on. Example: 100 gives 75, -100 gives -75, and -1
        // gives 0 because -1 >> 2 stays -1. A0 is untouched since entry, so func_8006D58C receives
        // the slot.
        c.A1 = c.A1 << 16;
        c.T0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 18);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 18);
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 18);
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        c.RA = 0x801145C0;
        func_8006D58C(c, m);
        c.V0 = m.ReadU16(c.S0 + 8);
        c.V1 = m.ReadU16(c.S0 + 0x20);
        c.A0 = m.ReadU16(c.S0 + 0xA);
        c.A1 = m.ReadU16(c.S0 + 0x24);
        c.V0 += c.V1;
        // +0xA moves by its +0x22 step plus a constant 12 every tick.
        c.A0 += 12;
        m.WriteU16(c.S0 + 8, c.U16(c.V0));
        c.V0 = m.ReadU16(c.S0 + 0x22);
        c.V1 = m.ReadU16(c.S0 + 0xC);
        c.V0 += c.A0;
        m.WriteU16(c.S0 + 0xA, c.U16(c.V0));
        c.V0 = c.Sx(m.ReadU16(c.S0 + 0x22));
        c.V1 += c.A1;
        m.WriteU16(c.S0 + 0xC, c.U16(c.V1));
        c.V1 = m.ReadU16(c.S0 + 0x22);
        // A negative +0x22 rises by 9 per tick, and any positive value is then cleared, so +0x22
        // leaves this method at 0 or below. Example: -32 becomes -23, while -5 becomes 4 and is
        // cleared to 0.
        if ((long)(int)c.V0 >= 0) {
            c.V0 = c.V1 + 9;
        } else {
            c.V0 = c.V1 + 9;
            m.WriteU16(c.S0 + 0x22, c.U16(c.V0));
        }
        c.V0 = c.Sx(m.ReadU16(c.S0 + 0x22));
        if ((long)(int)c.V0 <= 0) {
        } else {
            m.WriteU16(c.S0 + 0x22, c.U16(0));
        }
        // The counter starts at 0 in func_8011447C_GAM_rel2, so the tenth call reaches 10 and
        // calls func_80043B50. Later calls do the same while the sign-extended count stays at 10
        // or more.
        c.V0 = m.ReadU16(c.S0 + 0x18);
        c.V0 += 1;
        m.WriteU16(c.S0 + 0x18, c.U16(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (long)(int)c.V0 < 10 ? 1u : 0u;
        if (c.V0 != 0) {
        } else {
            c.A0 = c.S0;
            c.RA = 0x80114648;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }
    /// <summary>
    /// Runs six identical four-call groups on the V0 results of func_80023D28(id, 0), with ids
    /// 0x59, 9, 1, 0, 0x16 and 0x15. Each result is passed to func_800680D0 with 0x3C, 0x14, 0x16,
    /// 0x16, 0x32 or 0x2D in turn, then to func_80067F80 with 0x32 twice, then to func_80066E3C. S0
    /// carries the result across the calls because A0 is reloaded before each one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114658(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114658);
        c.SP = c.SP - 0x18;
        c.A0 = 0x59;
        c.A1 = 0;
        m.WriteU32(c.SP + 0x14, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x80114670;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x3C;
        c.RA = 0x80114680;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32;
        c.A2 = c.A1;
        c.RA = 0x80114690;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x80114698;
        func_80066E3C(c, m);
        c.A0 = 9;
        c.A1 = 0;
        c.RA = 0x801146A4;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x14;
        c.RA = 0x801146B4;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32;
        c.A2 = c.A1;
        c.RA = 0x801146C4;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x801146CC;
        func_80066E3C(c, m);
        c.A0 = 1;
        c.A1 = 0;
        c.RA = 0x801146D8;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x16;
        c.RA = 0x801146E8;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32;
        c.A2 = c.A1;
        c.RA = 0x801146F8;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x80114700;
        func_80066E3C(c, m);
        c.A0 = 0;
        c.A1 = c.A0;
        c.RA = 0x8011470C;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x16;
        c.RA = 0x8011471C;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32;
        c.A2 = c.A1;
        c.RA = 0x8011472C;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x80114734;
        func_80066E3C(c, m);
        c.A0 = 0x16;
        c.A1 = 0;
        c.RA = 0x80114740;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x32;
        c.RA = 0x80114750;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32;
        c.A2 = c.A1;
        c.RA = 0x80114760;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x80114768;
        func_80066E3C(c, m);
        c.A0 = 0x15;
        c.A1 = 0;
        c.RA = 0x80114774;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x2D;
        c.RA = 0x80114784;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32;
        c.A2 = c.A1;
        c.RA = 0x80114794;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8011479C;
        func_80066E3C(c, m);
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }
    /// <summary>
    /// Claims and publishes a slot like func_8011447C_GAM_rel2, then sets it up with A0 in +0x34,
    /// position (A1, -250, A2) and +0x38 = 0x80114900, the address ptr_80114900 records. It then
    /// makes ten func_80045EC0 calls at that position. A0 + 1 with A1 = 2 goes to func_80010D3C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801147AC(CpuContext c, IMemory m) {
        CallRing.Enter(0x801147AC);
        c.SP = c.SP - 0x48;
        m.WriteU32(c.SP + 0x2C, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x38, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 0x3C, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 0x40, c.RA);
        m.WriteU32(c.SP + 0x34, c.S3);
        m.WriteU32(c.SP + 0x30, c.S2);
        m.WriteU32(c.SP + 0x28, c.S0);
        c.RA = 0x801147DC;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.S0 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
            c.A0 = c.S1 + 1;
            c.A1 = 2;
            c.V0 = 0x800B0000;
            c.V0 -= 0xD18;
            c.S0 = c.S0 << 6;
            c.S0 += c.V0;
            c.V0 = 0x80110000;
            c.V0 += 0x4900;
            m.WriteU32(c.S0 + 0x38, c.V0);
            c.RA = 0x80114818;
            // The V0 from func_80010D3C is stored in +2 only after A0..A3 are loaded for
            // func_8006D58C, which takes the slot and 0xFF three times.
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0xFF;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, c.U16(c.V0));
            c.RA = 0x80114830;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            // Sets +0xA to -250 (0xFFFFFF06), +0x14 and +0x16 to 0x23E8 (9192) and +0x1E to 50;
            // the counter, byte +4 and +0xE..+0x12 start at zero.
            c.V0 = 0xFFFFFF06;
            m.WriteU16(c.A0 + 0xA, c.U16(c.V0));
            c.V0 = 0x23E8;
            m.WriteU16(c.A0 + 0x14, c.U16(c.V0));
            m.WriteU16(c.A0 + 0x16, c.U16(c.V0));
            c.V0 = 0x32;
            m.WriteU16(c.A0 + 8, c.U16(c.S4));
            m.WriteU16(c.A0 + 0xC, c.U16(c.S5));
            m.WriteU16(c.A0 + 0x18, c.U16(0));
            m.WriteU8(c.A0 + 0x4, 0);
            m.WriteU16(c.A0 + 0xE, c.U16(0));
            m.WriteU16(c.A0 + 0x10, c.U16(0));
            m.WriteU16(c.A0 + 0x12, c.U16(0));
            m.WriteU16(c.A0 + 0x1E, c.U16(c.V0));
            m.WriteU16(c.A0 + 0x34, c.U16(c.S1));
            c.RA = 0x80114878;
            func_8006D400(c, m);
            // Ten iterations of the same func_80045EC0 pattern as the second loop in ptr_80114228,
            // at the fixed point (A1, -250, A2); S3 and S2 hold the stack words 0x96 and 0x40
            // across calls.
            c.S1 = 0;
            c.S3 = 0x96;
            c.S2 = 0x40;
            do {
                c.S1 += 1;
                c.RA = 0x8011488C;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x1F;
                c.S0 += 10;
                c.RA = 0x80114898;
                func_8003246C(c, m);
                c.A0 = c.S4;
                c.A1 = 0xFFFFFF06;
                c.A2 = c.S5;
                c.A3 = c.S0;
                c.V1 = 0x78;
                m.WriteU32(c.SP + 0x18, c.V1);
                c.V1 = 1;
                c.V0 &= 0xF;
                c.V0 += 10;
                m.WriteU32(c.SP + 0x10, c.S3);
                m.WriteU32(c.SP + 0x14, c.S2);
                m.WriteU32(c.SP + 0x1C, c.V1);
                m.WriteU32(c.SP + 0x20, c.V0);
                c.RA = 0x801148D0;
                func_80045EC0(c, m);
                c.V0 = (long)(int)c.S1 < 10 ? 1u : 0u;
            } while (c.V0 != 0);
        }
        c.RA = m.ReadU32(c.SP + 0x40);
        c.S5 = m.ReadU32(c.SP + 0x3C);
        c.S4 = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP = c.SP + 0x48;
    }
    /// <summary>
    /// Per-tick update for a slot made by func_801147AC. It passes the same scaled +0x26..+0x2A
    /// values to func_8006D58C. On the call that finds +0x18 at 0, it stores 0x2D in the word at
    /// 0x800AAD90 and spawns 20 slots through address 0x8011447C. On the eleventh call, when the
    /// counter reaches 11, it hands the slot to func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114900(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114900);
        c.SP = c.SP - 0x30;
        m.WriteU32(c.SP + 0x24, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x2C, c.RA);
        m.WriteU32(c.SP + 0x28, c.S4);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x1C, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        c.A1 = m.ReadU16(c.S3 + 0x26);
        c.A2 = m.ReadU16(c.S3 + 0x28);
        c.A3 = m.ReadU16(c.S3 + 0x2A);
        // Uses the same x - (x >> 2) scaling as ptr_80114570_GAM_rel2, with A0 still holding the
        // slot.
        c.A1 = c.A1 << 16;
        c.V0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 18);
        c.A1 = c.V0 - c.A1;
        c.A2 = c.A2 << 16;
        c.V0 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 18);
        c.A2 = c.V0 - c.A2;
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 18);
        c.A3 = c.V0 - c.A3;
        c.RA = 0x80114960;
        func_8006D58C(c, m);
        c.V0 = c.Sx(m.ReadU16(c.S3 + 0x18));
        if (c.V0 != 0) {
            c.V0 = 0x800B0000;
        } else {
            c.V0 = 0x800B0000;
            c.V1 = 0x2D;
            m.WriteU32(c.V0 - 0x5270, c.V1);
            c.S1 = 0;
            c.S2 = 0x800B0000;
            c.V0 = 0x800B0000;
            c.S4 = c.V0 - 0xD18;
            // Places each spawn at +8 and +0xC offset by (result & 0x1FF) - 0x100, which is
            // -256..255, with the second coordinate fixed at -20. A3 = 0x96 and stack words 0x40
            // and 0x78 match the spawns in ptr_80114228.
            do {
                c.RA = 0x80114990;
                func_8003246C(c, m);
                c.S0 = c.Sx(m.ReadU16(c.S3 + 8));
                c.V0 &= 0x1FF;
                c.S0 += c.V0;
                c.S0 -= 0x100;
                c.RA = 0x801149A4;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 0xFFFFFFEC;
                c.A3 = 0x96;
                c.A2 = c.Sx(m.ReadU16(c.S3 + 0xC));
                c.V1 = 0x40;
                m.WriteU32(c.SP + 0x10, c.V1);
                c.V1 = 0x78;
                c.V0 &= 0x1FF;
                m.WriteU32(c.SP + 0x14, c.V1);
                c.A2 += c.V0;
                c.A2 -= 0x100;
                c.RA = 0x801149D4;
                Dispatcher.Call(c, m, 0x8011447C);
                // The callee publishes the new index at 0x800AB1A8 (S2 keeps 0x800B0000); on -1
                // this spawn's steps are skipped. Otherwise the slot at S4 + index*64 gets +0x20
                // in -64..63, +0x22 in -159..-32 and +0x24 in -64..63, which ptr_80114570_GAM_rel2
                // applies each tick.
                c.V1 = m.ReadU32(c.S2 - 0x4E58);
                c.V0 = 0xFFFFFFFF;
                if (c.V1 != c.V0) {
                    c.RA = 0x801149EC;
                    func_8003246C(c, m);
                    c.V0 &= 0x7F;
                    c.V1 = m.ReadU32(c.S2 - 0x4E58);
                    c.V0 -= 0x40;
                    c.V1 = c.V1 << 6;
                    c.V1 += c.S4;
                    m.WriteU16(c.V1 + 0x20, c.U16(c.V0));
                    c.RA = 0x80114A08;
                    func_8003246C(c, m);
                    c.V0 &= 0x7F;
                    c.V0 = 0 - c.V0;
                    c.V1 = m.ReadU32(c.S2 - 0x4E58);
                    c.V0 -= 0x20;
                    c.V1 = c.V1 << 6;
                    c.V1 += c.S4;
                    m.WriteU16(c.V1 + 0x22, c.U16(c.V0));
                    c.RA = 0x80114A28;
                    func_8003246C(c, m);
                    c.V0 &= 0x7F;
                    c.V1 = m.ReadU32(c.S2 - 0x4E58);
                    c.V0 -= 0x40;
                    c.V1 = c.V1 << 6;
                    c.V1 += c.S4;
                    m.WriteU16(c.V1 + 0x24, c.U16(c.V0));
                }
                c.S1 += 1;
                c.V0 = (long)(int)c.S1 < 20 ? 1u : 0u;
            } while (c.V0 != 0);
        }
        // The first-tick branch tests +0x18 before this increment, so the spawn burst runs only on
        // the call that finds the counter at 0.
        c.V0 = m.ReadU16(c.S3 + 0x18);
        c.V0 += 1;
        m.WriteU16(c.S3 + 0x18, c.U16(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (long)(int)c.V0 < 11 ? 1u : 0u;
        if (c.V0 != 0) {
        } else {
            c.A0 = c.S3;
            c.RA = 0x80114A7C;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x2C);
        c.S4 = m.ReadU32(c.SP + 0x28);
        c.S3 = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP = c.SP + 0x30;
    }
}
