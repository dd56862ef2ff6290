/*
 * Three routines work over a table of 1620-byte records starting at 0x800AD984 and a parallel
 * table of 240-byte entries starting at 0x800AB7B0, and both tables are indexed by the same small
 * integer. func_80017F08 walks a packed list of 32-bit entries stored inside one record. It
 * filters each entry against func_8003246C and passes the decoded fields to a chain of three
 * calls, then hands the next index to func_8002401C and copies a global word into a record.
 * func_8001807C takes two record indices and gathers values from a series of helpers. It steps the
 * first record along the angle stored in that record, then, under a chain of conditions, either
 * steps the first record back or steps the second one forward. func_80018624 stores a halfword in
 * a record and reports whether it changed.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// A0 is the index of the record whose entry list is scanned, and A1 is the index passed on as
    /// A1+1 to func_8002401C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80017F08(CpuContext c, IMemory m) {
        CallRing.Enter(0x80017F08u);
        // The frame is 0x38 bytes, with S0–S7 and RA saved at 0x10..0x30. They are restored in the
        // block at the end, which every path reaches before SP is released.
        c.SP = (uint)(c.SP - 0x38);
        m.WriteU32((uint)(c.SP + 0x2C), c.S7);
        c.S7 = c.A1;
        // This shift-and-subtract chain multiplies A0 by 1620 (0x654): 8a−a=7a, 7a·4−a=27a,
        // 27a·16−27a=405a, then 405a·4=1620a. For example, A0=2 gives 3240.
        c.V0 = (uint)(c.A0 << 3);
        c.V0 = (uint)(c.V0 - c.A0);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.A0);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.V0 = 0x800B0000u;
        c.V0 = (uint)(c.V0 - 0x267C);
        m.WriteU32((uint)(c.SP + 0x28), c.S6);
        // S6 points at record A0 in the table at 0x800B0000−0x267C = 0x800AD984. It stays fixed
        // through the loop and is also the second argument of func_80023D28.
        c.S6 = (uint)(c.V1 + c.V0);
        m.WriteU32((uint)(c.SP + 0x30), c.RA);
        m.WriteU32((uint)(c.SP + 0x24), c.S5);
        m.WriteU32((uint)(c.SP + 0x20), c.S4);
        m.WriteU32((uint)(c.SP + 0x1C), c.S3);
        m.WriteU32((uint)(c.SP + 0x18), c.S2);
        m.WriteU32((uint)(c.SP + 0x14), c.S1);
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        // The entry count is a signed 16-bit value at +0x4B6, so a zero or negative count skips
        // the loop entirely.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S6 + 0x4B6));
        if ((int)c.V0 <= 0) {
            c.S3 = 0;
        } else {
            c.S3 = 0;
            // S5 advances 4 bytes per pass, so entry i is read from record + 0x4BC + 4·i.
            c.S5 = c.S6;
            while (true) {
                c.S0 = m.ReadU32((uint)(c.S5 + 0x4BC));
                // Bit 24 of the entry becomes bit 8 of the 9-bit id in S1. For example, 0x01000005
                // gives 0x105 and 0x00000005 gives 5.
                c.V0 = 0x1000000;
                c.V0 = (uint)(c.S0 & c.V0);
                if (c.V0 == 0) {
                    c.S1 = (uint)(c.S0 & 0xFF);
                } else {
                    c.S1 = (uint)(c.S0 & 0xFF);
                    c.S1 = (uint)(c.S1 + 0x100);
                }
                // Bits 8–15 go to S2 and bits 16–23 go to S4. Bits 25–30 form a 6-bit threshold in
                // S0, because the 0x3F mask drops the sign bits brought in by the arithmetic
                // shift, so bit 31 is ignored.
                c.V0 = (uint)((int)c.S0 >> 8);
                c.S2 = (uint)(c.V0 & 0xFF);
                c.V0 = (uint)((int)c.S0 >> 16);
                c.S4 = (uint)(c.V0 & 0xFF);
                c.S0 = (uint)((int)c.S0 >> 25);
                c.S0 = (uint)(c.S0 & 0x3F);
                // RA is loaded with the return address before each call so the callee sees its
                // real caller; the same pattern appears at every call.
                c.RA = 0x80017FA4u;
                func_8003246C(c, m);
                // An entry is applied only when the low six bits of func_8003246C's result are not
                // below the threshold. A threshold of 0 always passes, while a threshold of 63
                // passes only when those six bits are all ones.
                c.V0 = (uint)(c.V0 & 0x3F);
                c.V0 = (uint)(((int)c.V0 < (int)c.S0) ? 1 : 0);
                if (c.V0 == 0) {
                    c.A0 = c.S1;
                    c.A1 = c.S6;
                    c.RA = 0x80017FC0u;
                    // func_80023D28 gets the 9-bit id and the record pointer. Its result is kept
                    // in callee-saved S0 and is the first argument of the next three calls.
                    func_80023D28(c, m);
                    // A zero in bits 8–15 is replaced by 0x41 before func_800680D0; any nonzero
                    // value is passed through unchanged.
                    if (c.S2 == 0) {
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = 0x41;
                    } else {
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S2;
                    }
                    c.RA = 0x80017FE4u;
                    func_800680D0(c, m);
                    c.A0 = c.S0;
                    c.A1 = c.S4;
                    // A2 is copied from A1 after A1 was loaded with S4, so func_80067F80 receives
                    // bits 16–23 as both its second and third argument.
                    c.A2 = c.A1;
                    c.RA = 0x80017FF4u;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 0x80017FFCu;
                    func_80066E3C(c, m);
                }
                // The count is re-read from memory on every pass instead of being cached, so a
                // callee that changes +0x4B6 changes how many entries are visited. The loop stops
                // once S3 reaches the current count.
                c.V0 = (uint)(short)m.ReadU16((uint)(c.S6 + 0x4B6));
                c.S3 = (uint)(c.S3 + 1);
                c.V0 = (uint)(((int)c.S3 < (int)c.V0) ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.S5 = (uint)(c.S5 + 4);
            }
            c.S5 = (uint)(c.S5 + 4);
        }
        // S7 still holds the incoming A1 because it is callee-saved across the loop's calls, so
        // func_8002401C receives A1+1.
        c.S0 = (uint)(c.S7 + 1);
        c.A0 = c.S0;
        c.RA = 0x8001801Cu;
        func_8002401C(c, m);
        // The base 0x800B0000−0x2CD0 = 0x800AD330 lies exactly 1620 bytes below 0x800AD984, so
        // base + 1620·(A1+1) lands on record A1. For example, A1=0 gives 0x800AD984, and the word
        // read from 0x800AAF34 is stored at +0x50C of that record.
        c.A0 = 0x800B0000u;
        c.A0 = (uint)(c.A0 - 0x2CD0);
        c.V0 = (uint)(c.S0 << 3);
        c.V0 = (uint)(c.V0 - c.S0);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.S0);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32((uint)(c.V0 - 0x50CC));
        c.V1 = (uint)(c.V1 + c.A0);
        m.WriteU32((uint)(c.V1 + 0x50C), c.V0);
        // The saved registers are restored from the same slots they were written to, then the
        // frame is released.
        c.RA = m.ReadU32((uint)(c.SP + 0x30));
        c.S7 = m.ReadU32((uint)(c.SP + 0x2C));
        c.S6 = m.ReadU32((uint)(c.SP + 0x28));
        c.S5 = m.ReadU32((uint)(c.SP + 0x24));
        c.S4 = m.ReadU32((uint)(c.SP + 0x20));
        c.S3 = m.ReadU32((uint)(c.SP + 0x1C));
        c.S2 = m.ReadU32((uint)(c.SP + 0x18));
        c.S1 = m.ReadU32((uint)(c.SP + 0x14));
        c.S0 = m.ReadU32((uint)(c.SP + 0x10));
        c.SP = (uint)(c.SP + 0x38);
    }
    /// <summary>
    /// A1 is the first record index and A2 the second. A0 is a flag that is read only on the
    /// conditional branch. Every result is written to memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001807C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8001807Cu);
        c.SP = (uint)(c.SP - 0x40);
        m.WriteU32((uint)(c.SP + 0x38), c.FP);
        c.FP = c.A1;
        m.WriteU32((uint)(c.SP + 0x30), c.S6);
        c.S6 = c.A2;
        // A0 goes into SP+0x40, the first word above this 0x40-byte frame (the caller's argument
        // area). It is read back only when deciding whether to set byte +0x5D2.
        m.WriteU32((uint)(c.SP + 0x40), c.A0);
        c.A0 = c.FP;
        c.A1 = c.S6;
        // The same ×1620 chain maps A1 to S1 and A2 to S4, both relative to 0x800AD984. For
        // example, A1=1 gives S1=0x800ADFD8.
        c.V0 = (uint)(c.FP << 3);
        c.V0 = (uint)(c.V0 - c.FP);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.FP);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.A2 = 0x800B0000u;
        c.A2 = (uint)(c.A2 - 0x267C);
        m.WriteU32((uint)(c.SP + 0x1C), c.S1);
        c.S1 = (uint)(c.V1 + c.A2);
        c.V0 = (uint)(c.S6 << 3);
        c.V0 = (uint)(c.V0 - c.S6);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.S6);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        m.WriteU32((uint)(c.SP + 0x28), c.S4);
        c.S4 = (uint)(c.V1 + c.A2);
        m.WriteU32((uint)(c.SP + 0x3C), c.RA);
        m.WriteU32((uint)(c.SP + 0x34), c.S7);
        m.WriteU32((uint)(c.SP + 0x2C), c.S5);
        m.WriteU32((uint)(c.SP + 0x24), c.S3);
        m.WriteU32((uint)(c.SP + 0x20), c.S2);
        m.WriteU32((uint)(c.SP + 0x18), c.S0);
        c.RA = 0x80018108u;
        // Each helper below receives (first index, second index). A0 and A1 are reloaded from FP
        // and S6 before every call, since a callee is free to change the argument registers.
        func_80018BE0(c, m);
        c.A0 = c.FP;
        c.A1 = c.S6;
        // func_80018BE0's result becomes the halfword at +0x464 of the second record.
        // func_80018A6C's result, kept in S3, is the step length used for the unconditional move.
        m.WriteU16((uint)(c.S4 + 0x464), (ushort)c.V0);
        c.RA = 0x80018118u;
        func_80018A6C(c, m);
        c.S3 = c.V0;
        c.A0 = c.FP;
        c.A1 = c.S6;
        c.RA = 0x80018128u;
        func_80018AE8(c, m);
        m.WriteU32((uint)(c.SP + 0x14), c.V0);
        // func_80018AE8's result is parked at SP+0x14 because T0 is not preserved across rsin and
        // rcos. When the result is zero, this block is skipped, and the first record's +0x20,
        // +0x24, +0x3F2 and +0x494 keep their values.
        if (c.V0 != 0) {
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
            c.RA = 0x8001813Cu;
            rsin(c, m);
            c.T0 = m.ReadU32((uint)(c.SP + 0x14));
            // The 64-bit product mirrors the MIPS MULT into HI and LO. Only LO is used, so
            // products wider than 32 bits wrap. For example, a value of 0x20000 and a sine of 4096
            // give LO 0x20000000, which after negation and >>16 becomes −8192.
            long p0 = (long)(int)c.T0 * (long)(int)c.V0;
            c.LO = (uint)p0;
            c.HI = (uint)(p0 >> 32);
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
            c.T0 = c.LO;
            c.V0 = (uint)(0x00000000 - c.T0);
            c.S2 = (uint)((int)c.V0 >> 16);
            c.RA = 0x8001815Cu;
            rcos(c, m);
            c.T0 = m.ReadU32((uint)(c.SP + 0x14));
            long p1 = (long)(int)c.T0 * (long)(int)c.V0;
            c.LO = (uint)p1;
            c.HI = (uint)(p1 >> 32);
            c.A0 = c.FP;
            c.A1 = c.S6;
            c.T0 = c.LO;
            c.V0 = (uint)(0x00000000 - c.T0);
            c.S0 = (uint)((int)c.V0 >> 16);
            c.RA = 0x80018180u;
            func_80018B64(c, m);
            c.A0 = c.FP;
            c.A1 = c.S6;
            m.WriteU16((uint)(c.S1 + 0x3F2), (ushort)c.V0);
            c.RA = 0x80018190u;
            func_800189F0(c, m);
            m.WriteU16((uint)(c.S1 + 0x494), (ushort)c.V0);
            m.WriteU16((uint)(c.S1 + 0x20), (ushort)c.S2);
            m.WriteU16((uint)(c.S1 + 0x24), (ushort)c.S0);
        }
        // The unconditional step is S3 times the sine or cosine of the first record's angle at
        // +0x10, negated and shifted right 12. For example, S3=100 with a sine of 4096 gives
        // −409600>>12 = −100.
        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
        c.RA = 0x800181A8u;
        rsin(c, m);
        long p2 = (long)(int)c.S3 * (long)(int)c.V0;
        c.LO = (uint)p2;
        c.HI = (uint)(p2 >> 32);
        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
        c.T0 = c.LO;
        c.V0 = (uint)(0x00000000 - c.T0);
        c.S7 = (uint)((int)c.V0 >> 12);
        c.RA = 0x800181C0u;
        rcos(c, m);
        long p3 = (long)(int)c.S3 * (long)(int)c.V0;
        c.LO = (uint)p3;
        c.HI = (uint)(p3 >> 32);
        c.A0 = c.FP;
        // The same displacement is added to the 16-bit fields +0x8 and +0xC of the first record
        // (truncated to 16 bits) and to the 32-bit words at +0 and +8 of its 240-byte entry, so
        // both copies move together.
        c.V0 = m.ReadU16((uint)(c.S1 + 0x8));
        c.A1 = c.S6;
        c.V0 = (uint)(c.V0 + c.S7);
        m.WriteU16((uint)(c.S1 + 0x8), (ushort)c.V0);
        c.V0 = m.ReadU16((uint)(c.S1 + 0xC));
        c.T0 = c.LO;
        c.V1 = (uint)(0x00000000 - c.T0);
        c.S5 = (uint)((int)c.V1 >> 12);
        c.V0 = (uint)(c.V0 + c.S5);
        m.WriteU16((uint)(c.S1 + 0xC), (ushort)c.V0);
        // The 240-byte table starts at 0x800B0000−0x4850 = 0x800AB7B0. FP·16−FP=15·FP, then ·16
        // gives 240·FP; for example, index 2 is at 0x800AB990. S2 keeps the base for looking up
        // the second entry.
        c.V0 = 0x800B0000u;
        c.S2 = (uint)(c.V0 - 0x4850);
        c.V0 = (uint)(c.FP << 4);
        c.V0 = (uint)(c.V0 - c.FP);
        c.V0 = (uint)(c.V0 << 4);
        c.S0 = (uint)(c.V0 + c.S2);
        c.V0 = m.ReadU32((uint)(c.S0 + 0x0));
        c.V1 = m.ReadU32((uint)(c.S0 + 0x8));
        c.V0 = (uint)(c.V0 + c.S7);
        c.V1 = (uint)(c.V1 + c.S5);
        m.WriteU32((uint)(c.S0 + 0x0), c.V0);
        m.WriteU32((uint)(c.S0 + 0x8), c.V1);
        c.RA = 0x80018224u;
        // Four results are gathered here. SP+0x10 later supplies a bit-0 flag, S3 a new step
        // length, and SP+0x14 the multiplier for the +0x20 and +0x24 writes. func_800190B4's
        // result goes to the second record's +0x3F2.
        func_8001885C(c, m);
        c.A0 = c.FP;
        c.A1 = c.S6;
        m.WriteU32((uint)(c.SP + 0x10), c.V0);
        c.RA = 0x80018234u;
        func_80018918(c, m);
        c.S3 = c.V0;
        c.A0 = c.FP;
        c.A1 = c.S6;
        c.RA = 0x80018244u;
        func_80018FDC(c, m);
        c.A0 = c.FP;
        c.A1 = c.S6;
        m.WriteU32((uint)(c.SP + 0x14), c.V0);
        c.RA = 0x80018254u;
        func_800190B4(c, m);
        // S5 and S7 are cleared on every path reaching here, so func_80020F54 receives zeros when
        // the backward step is skipped.
        c.S5 = 0;
        m.WriteU16((uint)(c.S4 + 0x3F2), (ushort)c.V0);
        // The rest runs only when the signed halfwords at +0x424 and +0x422 of the first record
        // are both −1. Otherwise the routine returns after the writes above.
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x424));
        c.V0 = 0xFFFFFFFFu;
        if (c.V1 != c.V0) {
            c.S7 = c.S5;
        } else {
            c.S7 = c.S5;
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x422));
            if (c.V0 != c.V1) {
                c.V0 = (uint)(c.S6 << 4);
            } else {
                c.V0 = (uint)(c.S6 << 4);
                c.V0 = (uint)(c.V0 - c.S6);
                c.V0 = (uint)(c.V0 << 4);
                c.V0 = (uint)(c.V0 + c.S2);
                c.A0 = m.ReadU32((uint)(c.S0 + 0x0));
                c.A1 = m.ReadU32((uint)(c.S0 + 0x8));
                // func_8001DD34 receives the +0 and +8 words of the first entry in A0/A1 and of
                // the second entry in A2/A3. Its result, kept in S2, is compared with 1000 and may
                // be subtracted from the step.
                c.A2 = m.ReadU32((uint)(c.V0 + 0x0));
                c.A3 = m.ReadU32((uint)(c.V0 + 0x8));
                c.RA = 0x800182A0u;
                func_8001DD34(c, m);
                // The word table at 0x800C62C0 is indexed by the second record's word at +0x34
                // (×4), and a nonzero first byte of the pointed data calls func_8001D418 with the
                // second index. If that byte is zero, a nonzero word at +0x44 selects a second
                // test through the same table using +0x58. At most one call is made.
                c.A0 = 0x800C0000u;
                c.V1 = m.ReadU32((uint)(c.S4 + 0x34));
                c.A0 = (uint)(c.A0 + 0x62C0);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 + c.A0);
                c.V1 = m.ReadU32((uint)c.V1);
                c.V1 = m.ReadU8((uint)c.V1);
                if (c.V1 != 0) {
                    c.S2 = c.V0;
                    c.A0 = c.S6;
                    c.RA = 0x8001830Cu;
                    func_8001D418(c, m);
                } else {
                    c.S2 = c.V0;
                    c.V0 = m.ReadU32((uint)(c.S4 + 0x44));
                    if (c.V0 != 0) {
                        c.V0 = m.ReadU32((uint)(c.S4 + 0x58));
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = (uint)(c.V0 + c.A0);
                        c.V0 = m.ReadU32((uint)c.V0);
                        c.V0 = m.ReadU8((uint)c.V0);
                        c.A0 = c.S6;
                        if (c.V0 != 0) {
                            c.RA = 0x8001830Cu;
                            func_8001D418(c, m);
                        }
                    }
                }
                // func_80042E40 is called with the second index and 100.
                c.A0 = c.S6;
                c.A1 = 0x64;
                c.RA = 0x80018318u;
                func_80042E40(c, m);
                // The handled branch is taken only when func_80042E40 returns nonzero, S2 is below
                // 1000 (signed), and the first record's word at +0x34 is neither 0xE5 nor 0x449.
                // For example, S2=999 with +0x34=0x10 is handled, while S2=1000 falls into the
                // block at the end.
                bool handled = false;
                if (c.V0 == 0) {
                    c.V0 = (uint)(((int)c.S2 < 0x3E8) ? 1 : 0);
                } else {
                    c.V0 = (uint)(((int)c.S2 < 0x3E8) ? 1 : 0);
                    if (c.V0 == 0) {
                        c.V0 = 0xE5;
                    } else {
                        c.V0 = 0xE5;
                        c.V1 = m.ReadU32((uint)(c.S1 + 0x34));
                        if (c.V1 == c.V0) {
                            c.V0 = 0x449;
                        } else {
                            c.V0 = 0x449;
                            if (c.V1 != c.V0) {
                                handled = true;
                                c.V0 = 0x800B0000u;
                                // A zero flag from the caller's A0 writes byte 1 to +0x5D2 of the
                                // second record; a nonzero flag leaves that byte alone.
                                c.T0 = m.ReadU32((uint)(c.SP + 0x40));
                                if (c.T0 != 0) {
                                    c.A0 = c.FP;
                                } else {
                                    c.A0 = c.FP;
                                    c.V0 = 0x1;
                                    m.WriteU8((uint)(c.S4 + 0x5D2), (byte)c.V0);
                                }
                                c.A1 = c.S6;
                                c.RA = 0x80018360u;
                                // The results go to SP+0x10 (bit-0 flag), S3 (step), SP+0x14
                                // (multiplier) and S0, which is later stored at the first record's
                                // +0x494. The second record's +0x20, +0x22 and +0x24 are then
                                // cleared.
                                func_80019358(c, m);
                                c.A0 = c.FP;
                                c.A1 = c.S6;
                                m.WriteU32((uint)(c.SP + 0x10), c.V0);
                                c.RA = 0x80018370u;
                                func_80019430(c, m);
                                c.S3 = c.V0;
                                c.A0 = c.FP;
                                c.A1 = c.S6;
                                c.RA = 0x80018380u;
                                func_80019524(c, m);
                                c.A0 = c.FP;
                                c.A1 = c.S6;
                                m.WriteU32((uint)(c.SP + 0x14), c.V0);
                                c.RA = 0x80018390u;
                                func_80019618(c, m);
                                c.S0 = c.V0;
                                m.WriteU16((uint)(c.S4 + 0x20), (ushort)0);
                                m.WriteU16((uint)(c.S4 + 0x22), (ushort)0);
                                m.WriteU16((uint)(c.S4 + 0x24), (ushort)0);
                                // The block runs if the step or SP+0x14 is nonzero. T0 is read
                                // only when the step is zero, matching the short-circuit of the
                                // following test. When both are zero, func_80019264 and
                                // func_80020F54 are not called.
                                if (c.S3 == 0) {
                                    c.T0 = m.ReadU32((uint)(c.SP + 0x14));
                                }
                                if (c.S3 != 0 || c.T0 != 0) {
                                    c.T0 = m.ReadU32((uint)(c.SP + 0x10));
                                    // With bit 0 of SP+0x10 set, S2 is subtracted before the
                                    // positive test. So a step of 300 with S2=250 leaves 50, while
                                    // a step of 200 leaves −50 and skips the move.
                                    c.V0 = (uint)(c.T0 & 1);
                                    if (c.V0 == 0) {
                                        c.A0 = c.FP;
                                    } else {
                                        c.A0 = c.FP;
                                        c.S3 = (uint)(c.S3 - c.S2);
                                    }
                                    c.A1 = c.S6;
                                    c.RA = 0x800183D4u;
                                    func_80019264(c, m);
                                    m.WriteU16((uint)(c.S1 + 0x3F2), (ushort)c.V0);
                                    if ((int)c.S3 > 0) {
                                        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
                                        c.RA = 0x800183E8u;
                                        rsin(c, m);
                                        // This is the same displacement as the unconditional step
                                        // but subtracted, moving the first record back along its
                                        // angle in both its 16-bit fields and its 240-byte entry.
                                        long p4 = (long)(int)c.S3 * (long)(int)c.V0;
                                        c.LO = (uint)p4;
                                        c.HI = (uint)(p4 >> 32);
                                        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
                                        c.T0 = c.LO;
                                        c.V0 = (uint)(0x00000000 - c.T0);
                                        c.S7 = (uint)((int)c.V0 >> 12);
                                        c.RA = 0x80018400u;
                                        rcos(c, m);
                                        long p5 = (long)(int)c.S3 * (long)(int)c.V0;
                                        c.LO = (uint)p5;
                                        c.HI = (uint)(p5 >> 32);
                                        c.V0 = m.ReadU16((uint)(c.S1 + 0x8));
                                        c.V0 = (uint)(c.V0 - c.S7);
                                        m.WriteU16((uint)(c.S1 + 0x8), (ushort)c.V0);
                                        c.V0 = m.ReadU16((uint)(c.S1 + 0xC));
                                        c.T0 = c.LO;
                                        c.V1 = (uint)(0x00000000 - c.T0);
                                        c.S5 = (uint)((int)c.V1 >> 12);
                                        c.V0 = (uint)(c.V0 - c.S5);
                                        c.V1 = 0x800B0000u;
                                        c.V1 = (uint)(c.V1 - 0x4850);
                                        m.WriteU16((uint)(c.S1 + 0xC), (ushort)c.V0);
                                        c.V0 = (uint)(c.FP << 4);
                                        c.V0 = (uint)(c.V0 - c.FP);
                                        c.V0 = (uint)(c.V0 << 4);
                                        c.V0 = (uint)(c.V0 + c.V1);
                                        c.V1 = m.ReadU32((uint)(c.V0 + 0x0));
                                        c.A0 = m.ReadU32((uint)(c.V0 + 0x8));
                                        c.V1 = (uint)(c.V1 - c.S7);
                                        c.A0 = (uint)(c.A0 - c.S5);
                                        m.WriteU32((uint)(c.V0 + 0x0), c.V1);
                                        m.WriteU32((uint)(c.V0 + 0x8), c.A0);
                                    }
                                    c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
                                    c.RA = 0x80018468u;
                                    rsin(c, m);
                                    c.T0 = m.ReadU32((uint)(c.SP + 0x14));
                                    long p6 = (long)(int)c.T0 * (long)(int)c.V0;
                                    c.LO = (uint)p6;
                                    c.HI = (uint)(p6 >> 32);
                                    c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
                                    c.T0 = c.LO;
                                    c.V0 = (uint)(0x00000000 - c.T0);
                                    // The first record's +0x20 and +0x24 receive the negations of
                                    // the shifted products, the opposite sign to the values
                                    // written in the block at the end. +0x402 is set to 0xFFFF,
                                    // and func_80020F54 receives the displacement pair S7, S5.
                                    c.S2 = (uint)((int)c.V0 >> 16);
                                    c.RA = 0x80018488u;
                                    rcos(c, m);
                                    c.T0 = m.ReadU32((uint)(c.SP + 0x14));
                                    long p7 = (long)(int)c.T0 * (long)(int)c.V0;
                                    c.LO = (uint)p7;
                                    c.HI = (uint)(p7 >> 32);
                                    c.A0 = c.S7;
                                    c.A1 = c.S5;
                                    c.V0 = (uint)(0x00000000 - c.S2);
                                    m.WriteU16((uint)(c.S1 + 0x20), (ushort)c.V0);
                                    c.V0 = 0xFFFFFFFFu;
                                    m.WriteU16((uint)(c.S1 + 0x494), (ushort)c.S0);
                                    m.WriteU16((uint)(c.S1 + 0x402), (ushort)c.V0);
                                    c.T0 = c.LO;
                                    c.V0 = (uint)(0x00000000 - c.T0);
                                    c.S0 = (uint)((int)c.V0 >> 16);
                                    c.V0 = (uint)(0x00000000 - c.S0);
                                    m.WriteU16((uint)(c.S1 + 0x24), (ushort)c.V0);
                                    c.RA = 0x800184C8u;
                                    func_80020F54(c, m);
                                }
                            }
                        }
                    }
                }
                if (!handled) {
                    // Both 240-byte entries are looked up again and func_8001DD34 is called on the
                    // first record's already moved position. Here the positive test comes before
                    // the subtraction, so a step of 200 with S2=250 and bit 0 set becomes −50 and
                    // is still applied.
                    c.V0 = 0x800B0000u;
                    c.V0 = (uint)(c.V0 - 0x4850);
                    c.V1 = (uint)(c.FP << 4);
                    c.V1 = (uint)(c.V1 - c.FP);
                    c.V1 = (uint)(c.V1 << 4);
                    c.V1 = (uint)(c.V1 + c.V0);
                    c.A0 = m.ReadU32((uint)(c.V1 + 0x0));
                    c.A1 = m.ReadU32((uint)(c.V1 + 0x8));
                    c.V1 = (uint)(c.S6 << 4);
                    c.V1 = (uint)(c.V1 - c.S6);
                    c.V1 = (uint)(c.V1 << 4);
                    c.S0 = (uint)(c.V1 + c.V0);
                    c.A2 = m.ReadU32((uint)(c.S0 + 0x0));
                    c.A3 = m.ReadU32((uint)(c.S0 + 0x8));
                    c.RA = 0x80018510u;
                    func_8001DD34(c, m);
                    if ((int)c.S3 <= 0) {
                        c.S2 = c.V0;
                    } else {
                        c.S2 = c.V0;
                        c.T0 = m.ReadU32((uint)(c.SP + 0x10));
                        c.V0 = (uint)(c.T0 & 1);
                        if (c.V0 != 0) {
                            c.S3 = (uint)(c.S3 - c.S2);
                        }
                        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
                        c.RA = 0x8001853Cu;
                        rsin(c, m);
                        long p8 = (long)(int)c.S3 * (long)(int)c.V0;
                        c.LO = (uint)p8;
                        c.HI = (uint)(p8 >> 32);
                        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
                        c.T0 = c.LO;
                        c.V0 = (uint)(0x00000000 - c.T0);
                        c.S7 = (uint)((int)c.V0 >> 12);
                        c.RA = 0x80018554u;
                        rcos(c, m);
                        long p9 = (long)(int)c.S3 * (long)(int)c.V0;
                        c.LO = (uint)p9;
                        c.HI = (uint)(p9 >> 32);
                        // The displacement is added to the second record's 16-bit +0x8 and +0xC
                        // and to its 240-byte entry in S0, while the angle still comes from the
                        // first record's +0x10.
                        c.V0 = m.ReadU16((uint)(c.S4 + 0x8));
                        c.V0 = (uint)(c.V0 + c.S7);
                        m.WriteU16((uint)(c.S4 + 0x8), (ushort)c.V0);
                        c.V0 = m.ReadU16((uint)(c.S4 + 0xC));
                        c.T0 = c.LO;
                        c.V1 = (uint)(0x00000000 - c.T0);
                        c.S5 = (uint)((int)c.V1 >> 12);
                        c.V0 = (uint)(c.V0 + c.S5);
                        m.WriteU16((uint)(c.S4 + 0xC), (ushort)c.V0);
                        c.V0 = m.ReadU32((uint)(c.S0 + 0x0));
                        c.V1 = m.ReadU32((uint)(c.S0 + 0x8));
                        c.V0 = (uint)(c.V0 + c.S7);
                        c.V1 = (uint)(c.V1 + c.S5);
                        m.WriteU32((uint)(c.S0 + 0x0), c.V0);
                        m.WriteU32((uint)(c.S0 + 0x8), c.V1);
                    }
                    c.A0 = c.FP;
                    c.A1 = c.S6;
                    c.RA = 0x800185A4u;
                    // func_8001918C's result goes to the second record's +0x494. The SP+0x14
                    // multiplier times the sine and cosine of the first record's angle, shifted
                    // right 16, gives the second record's +0x20 and +0x24.
                    func_8001918C(c, m);
                    m.WriteU16((uint)(c.S4 + 0x494), (ushort)c.V0);
                    c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
                    c.RA = 0x800185B4u;
                    rsin(c, m);
                    c.T0 = m.ReadU32((uint)(c.SP + 0x14));
                    long p10 = (long)(int)c.T0 * (long)(int)c.V0;
                    c.LO = (uint)p10;
                    c.HI = (uint)(p10 >> 32);
                    c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x10));
                    c.T0 = c.LO;
                    c.V0 = (uint)(0x00000000 - c.T0);
                    c.S2 = (uint)((int)c.V0 >> 16);
                    c.RA = 0x800185D4u;
                    rcos(c, m);
                    c.T0 = m.ReadU32((uint)(c.SP + 0x14));
                    long p11 = (long)(int)c.T0 * (long)(int)c.V0;
                    c.LO = (uint)p11;
                    c.HI = (uint)(p11 >> 32);
                    m.WriteU16((uint)(c.S4 + 0x20), (ushort)c.S2);
                    c.T0 = c.LO;
                    c.V0 = (uint)(0x00000000 - c.T0);
                    c.S0 = (uint)((int)c.V0 >> 16);
                    m.WriteU16((uint)(c.S4 + 0x24), (ushort)c.S0);
                }
            }
        }
        // The saved registers are restored from their slots, then the 0x40-byte frame is released.
        c.RA = m.ReadU32((uint)(c.SP + 0x3C));
        c.FP = m.ReadU32((uint)(c.SP + 0x38));
        c.S7 = m.ReadU32((uint)(c.SP + 0x34));
        c.S6 = m.ReadU32((uint)(c.SP + 0x30));
        c.S5 = m.ReadU32((uint)(c.SP + 0x2C));
        c.S4 = m.ReadU32((uint)(c.SP + 0x28));
        c.S3 = m.ReadU32((uint)(c.SP + 0x24));
        c.S2 = m.ReadU32((uint)(c.SP + 0x20));
        c.S1 = m.ReadU32((uint)(c.SP + 0x1C));
        c.S0 = m.ReadU32((uint)(c.SP + 0x18));
        c.SP = (uint)(c.SP + 0x40);
    }
    /// <summary>
    /// A0 is a record pointer, not an index, and A1 is the new value, which is always stored at
    /// +0x536. V0 is 0 only when A1 is not 3 and the old signed halfword was 0 or equal to A1;
    /// otherwise it is 1. For example, old 2 and new 2 give 0, old 2 and new 5 give 1, old 0 and
    /// new 5 give 0, and any new value of 3 gives 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80018624(CpuContext c, IMemory m) {
        CallRing.Enter(0x80018624u);
        c.V0 = 3;
        if (c.A1 != c.V0) {
            c.V0 = (uint)(short)m.ReadU16((uint)(c.A0 + 0x536));
            // The old value is sign-extended before being compared with the full 32-bit A1.
            if (c.V0 == 0 || c.V0 == c.A1) {
                m.WriteU16((uint)(c.A0 + 0x536), (ushort)c.A1);
                c.V0 = 0;
                return;
            }
        }
        m.WriteU16((uint)(c.A0 + 0x536), (ushort)c.A1);
        c.V0 = 1;
    }
}
