/*
 * Tests pairs of in-memory records for nearness and, when their halfword codes fall into matching
 * groups, runs helper routines on both. func_800150D0 walks a six-slot list of record pointers
 * with a parallel list of halfword codes, and passes each non-null pointer and its code to
 * func_80014AD8. That function compares the record against a second six-slot pointer list with its
 * own codes. For each close, matching pair it first calls func_80014848 with the two records,
 * which computes their midpoint, then runs func_800148BC, func_80014980 or func_80014A24 on each
 * record according to that record's code group. A separate, wider range check lets codes 615 and
 * 307..309 set three shared words and make an indirect call through a stored pointer. Each method
 * saves RA and any S registers it changes in its own stack frame and restores them before
 * returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Recompiled;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // .text func_80014848 VA 2147567688
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80014848(CpuContext c, IMemory m) { CallRing.Enter(2147567688u);
        // Opens a 24-byte frame. RA is stored at SP+16 because the jump to func_8005D4B4
        // overwrites it, and it is reloaded after that call returns.
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA); // sw
        // Reads the signed 16-bit values at offsets 8, 10 and 12 of both records. The record in A1
        // is the base point and the record in A0 is the far end.
        c.T2 = (uint)(short)m.ReadU16(c.A1 + 8);
        c.A3 = (uint)(short)m.ReadU16(c.A0 + 8);
        c.T1 = (uint)(short)m.ReadU16(c.A1 + 10);
        c.T0 = (uint)(short)m.ReadU16(c.A1 + 12);
        c.A2 = (uint)(short)m.ReadU16(c.A0 + 12);
        c.A3 = c.A3 - c.T2;
        // Adds the sign bit before the arithmetic shift so the halving truncates toward zero. A
        // difference of -15 becomes -14 >> 1 = -7, where a plain shift would give -8.
        c.V0 = c.A3 >> 31;
        c.A3 = c.A3 + c.V0;
        c.A3 = (uint)((int)c.A3 >> 1);
        c.A2 = c.A2 - c.T0;
        // This is the last read through the incoming A0, so A0 can be overwritten with the
        // midpoint x on the next line.
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 10);
        c.A0 = c.T2 + c.A3;
        // The three midpoints go out in A0, A1 and A2, with A3 fixed at 2. Example: offset 8
        // values of 10 (A1) and 30 (A0) give 10 + (20 >> 1) = 20.
        c.A3 = 2;
        c.V0 = c.V0 - c.T1;
        c.V1 = c.V0 >> 31;
        c.V0 = c.V0 + c.V1;
        c.V0 = (uint)((int)c.V0 >> 1);
        c.V1 = c.A2 >> 31;
        c.A2 = c.A2 + c.V1;
        c.A2 = (uint)((int)c.A2 >> 1);
        c.A1 = c.T1 + c.V0;
        c.A2 = c.T0 + c.A2;
        c.RA = 0x800148AC;
        func_8005D4B4(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    // .text func_800148BC VA 2147567804
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800148BC(CpuContext c, IMemory m) { CallRing.Enter(2147567804u);
        // Sets up a 64-byte frame with S0 to S3 and RA saved at SP+40..56. SP+16..32 is the
        // outgoing area for the fifth to ninth arguments of func_80045EC0.
        c.SP = c.SP - 64;
        m.WriteU32(c.SP + 48, c.S2); // sw
        // The record pointer is kept in S2 because A0 is reloaded on every pass.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 44, c.S1); // sw
        c.S1 = 0;
        m.WriteU32(c.SP + 52, c.S3); // sw
        // S3 holds the constant 150, which is written to three stack arguments on each pass.
        c.S3 = 150;
        m.WriteU32(c.SP + 56, c.RA); // sw
        m.WriteU32(c.SP + 40, c.S0); // sw
        // Runs exactly ten times. S1 is incremented before the test, so the loop exits after the
        // pass in which S1 reaches 10.
        do {
            c.S1 = c.S1 + 1;
            c.RA = 0x800148E8;
            func_8003246C(c, m);
            // The value func_8003246C leaves in V0 is masked to 0..31 and offset by 10, giving
            // 10..41 for the fourth argument.
            c.S0 = c.V0 & 31;
            c.S0 = c.S0 + 10;
            c.RA = 0x800148F4;
            func_8003246C(c, m);
            c.V1 = 1;
            // The second returned value is masked to 0..15 plus 10, giving 10..25 as the ninth
            // argument at SP+32. SP+28 is fixed at 1.
            c.V0 = c.V0 & 15;
            c.V0 = c.V0 + 10;
            // Coordinates are read from the record again on every pass, so any change that
            // func_80045EC0 makes at offsets 8..12 shows up in later passes.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 8);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 10);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 12);
            c.A3 = c.S0;
            m.WriteU32(c.SP + 16, c.S3); // sw
            m.WriteU32(c.SP + 20, c.S3); // sw
            m.WriteU32(c.SP + 24, c.S3); // sw
            m.WriteU32(c.SP + 28, c.V1); // sw
            m.WriteU32(c.SP + 32, c.V0); // sw
            c.RA = 0x80014928;
            func_80045EC0(c, m);
            c.V0 = (uint)((int)c.S1 < 10 ? 1 : 0);
        } while (c.V0 != 0);
        // S1 becomes 0x800AF2E8, the base of a table of 64-byte entries indexed by halfwords of
        // the record.
        c.S1 = 0x800B0000;
        c.S1 = c.S1 - 3352;
        // Both indices, at offsets 18 and 14, are read before any func_80043B50 call, so those
        // calls cannot change which entries are used. Index 3, for example, addresses 0x800AF2E8 +
        // 192.
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 18);
        c.S0 = (uint)(short)m.ReadU16(c.S2 + 14);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S1;
        c.RA = 0x80014950;
        func_80043B50(c, m);
        // func_80043B50 runs three times in a fixed order: on the offset 18 entry, on the record
        // itself, then on the offset 14 entry.
        c.A0 = c.S2;
        c.RA = 0x80014958;
        func_80043B50(c, m);
        c.S0 = c.S0 << 6;
        c.A0 = c.S0 + c.S1;
        c.RA = 0x80014964;
        func_80043B50(c, m);
        c.RA = m.ReadU32(c.SP + 56);
        c.S3 = m.ReadU32(c.SP + 52);
        c.S2 = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 64;
        return;
    }

    // .text func_80014980 VA 2147568000
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80014980(CpuContext c, IMemory m) { CallRing.Enter(2147568000u);
        // Sets up a 48-byte frame. SP+16 and SP+20 carry the fifth and sixth arguments of
        // func_8004431C.
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 36, c.S3); // sw
        c.S3 = c.A0;
        m.WriteU32(c.SP + 32, c.S2); // sw
        c.S2 = 0;
        m.WriteU32(c.SP + 40, c.RA); // sw
        m.WriteU32(c.SP + 28, c.S1); // sw
        m.WriteU32(c.SP + 24, c.S0); // sw
        // Runs fifteen passes, counted the same way as the ten-pass loop in func_800148BC.
        do {
            c.S2 = c.S2 + 1;
            c.RA = 0x800149A8;
            func_8003246C(c, m);
            // The first value is (r & 31) - 16, giving -16..15, passed in A3.
            c.S1 = c.V0 & 31;
            c.S1 = c.S1 - 16;
            c.RA = 0x800149B4;
            func_8003246C(c, m);
            // The second value is negated after masking, giving -63..0 at SP+16. A masked value of
            // 0 stays 0.
            c.S0 = c.V0 & 63;
            c.S0 = 0 - c.S0;
            c.RA = 0x800149C0;
            func_8003246C(c, m);
            // The third value is again -16..15 and goes to SP+20.
            c.V0 = c.V0 & 31;
            c.V0 = c.V0 - 16;
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 8);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 10);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
            c.A3 = c.S1;
            m.WriteU32(c.SP + 16, c.S0); // sw
            m.WriteU32(c.SP + 20, c.V0); // sw
            c.RA = 0x800149E4;
            func_8004431C(c, m);
            // Each pass ends with func_800436F8(64, 200, 64). A2 is copied from A0, so both hold
            // 64.
            c.A0 = 64;
            c.A1 = 200;
            c.A2 = c.A0;
            c.RA = 0x800149F4;
            func_800436F8(c, m);
            c.V0 = (uint)((int)c.S2 < 15 ? 1 : 0);
        } while (c.V0 != 0);
        // After the loop, the record is passed once to func_80043B50.
        c.A0 = c.S3;
        c.RA = 0x80014A08;
        func_80043B50(c, m);
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48;
        return;
    }

    // .text func_80014A24 VA 2147568164
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80014A24(CpuContext c, IMemory m) { CallRing.Enter(2147568164u);
        // Runs the same ten-pass loop as func_800148BC, but the three stack arguments at SP+16..24
        // come from the caller's A1..A3 instead of the constant 150. The incoming A0..A3 are moved
        // into S2..S5 because the argument registers are rewritten on each pass.
        c.SP = c.SP - 72;
        m.WriteU32(c.SP + 48, c.S2); // sw
        c.S2 = c.A0;
        m.WriteU32(c.SP + 52, c.S3); // sw
        c.S3 = c.A1;
        m.WriteU32(c.SP + 56, c.S4); // sw
        c.S4 = c.A2;
        m.WriteU32(c.SP + 60, c.S5); // sw
        c.S5 = c.A3;
        m.WriteU32(c.SP + 44, c.S1); // sw
        c.S1 = 0;
        m.WriteU32(c.SP + 64, c.RA); // sw
        m.WriteU32(c.SP + 40, c.S0); // sw
        do {
            c.S1 = c.S1 + 1;
            c.RA = 0x80014A60;
            func_8003246C(c, m);
            c.S0 = c.V0 & 31;
            c.S0 = c.S0 + 10;
            c.RA = 0x80014A6C;
            func_8003246C(c, m);
            c.V1 = 1;
            c.V0 = c.V0 & 15;
            c.V0 = c.V0 + 10;
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 8);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 10);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 12);
            // As in func_800148BC, A3 gets 10..41, SP+28 gets 1 and SP+32 gets 10..25.
            c.A3 = c.S0;
            m.WriteU32(c.SP + 16, c.S3); // sw
            m.WriteU32(c.SP + 20, c.S4); // sw
            m.WriteU32(c.SP + 24, c.S5); // sw
            m.WriteU32(c.SP + 28, c.V1); // sw
            m.WriteU32(c.SP + 32, c.V0); // sw
            c.RA = 0x80014AA0;
            func_80045EC0(c, m);
            c.V0 = (uint)((int)c.S1 < 10 ? 1 : 0);
        } while (c.V0 != 0);
        // Unlike func_800148BC, only the record itself goes to func_80043B50 after the loop, and
        // no 64-byte table entries are touched.
        c.A0 = c.S2;
        c.RA = 0x80014AB4;
        func_80043B50(c, m);
        c.RA = m.ReadU32(c.SP + 64);
        c.S5 = m.ReadU32(c.SP + 60);
        c.S4 = m.ReadU32(c.SP + 56);
        c.S3 = m.ReadU32(c.SP + 52);
        c.S2 = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 72;
        return;
    }

    // .text func_80014AD8 VA 2147568344
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80014AD8(CpuContext c, IMemory m) { CallRing.Enter(2147568344u);
        // The A0 record stays in S2 and its code A1 in S3 for the whole scan. FP, S7, S6 and S5
        // are loaded with 705, 304, 302 and 305 so the group tests below can compare against
        // registers.
        c.SP = c.SP - 56;
        m.WriteU32(c.SP + 24, c.S2); // sw
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28, c.S3); // sw
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32, c.S4); // sw
        c.S4 = 0;
        m.WriteU32(c.SP + 48, c.FP); // sw
        c.FP = 705;
        m.WriteU32(c.SP + 44, c.S7); // sw
        c.S7 = 304;
        m.WriteU32(c.SP + 40, c.S6); // sw
        c.S6 = 302;
        m.WriteU32(c.SP + 36, c.S5); // sw
        c.S5 = 305;
        m.WriteU32(c.SP + 52, c.RA); // sw
        m.WriteU32(c.SP + 20, c.S1); // sw
        m.WriteU32(c.SP + 16, c.S0); // sw
        // Scans six slots, with S4 running from 0 to 5.
        do {
            // Slot S4 addresses a word at 0x800AE5D8 + 4*S4, the slot record (S0), and a halfword
            // at 0x800AE5F0 + 2*S4, its code (S1). The 24-byte pointer list ends exactly where the
            // code list begins.
            c.V0 = c.S4 << 2;
            c.T0 = 0x800B0000;
            c.T0 = c.T0 - 11472;
            c.V0 = c.V0 + c.T0;
            c.S0 = m.ReadU32(c.V0 + 4776);
            c.V0 = c.S4 << 1;
            // A null pointer skips both range checks and all calls for that slot.
            if (c.S0 != 0) {
                c.T0 = 0x800B0000;
                c.T0 = c.T0 - 11472;
                c.V0 = c.V0 + c.T0;
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 10);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 10);
                // The code is sign-extended, so a halfword above 0x7FFF becomes negative and
                // matches none of the groups below.
                c.S1 = (uint)(short)m.ReadU16(c.V0 + 4800);
                c.V1 = c.V1 - c.A0;
                // The absolute difference of the offset 10 values must be below 200, and on the
                // lines below the offset 8 difference must be below 300. Equal values give 0 and
                // pass.
                if ((int)c.V1 < 0) c.V1 = 0 - c.V1;
                c.V1 = (uint)((int)c.V1 < 200 ? 1 : 0);
                if (c.V1 != 0) {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 8);
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 8);
                    c.V0 = c.V0 - c.V1;
                    if ((int)c.V0 < 0) c.V0 = 0 - c.V0;
                    c.V0 = (uint)((int)c.V0 < 300 ? 1 : 0);
                    if (c.V0 != 0) {
                        // Codes fall into four groups: 419..421, 705, the set {302, 304, 305, 306}
                        // (303 is not in it), and 612..614 or 1328. Subtracting the low bound and
                        // comparing unsigned against 3 tests a three-value range in one step: 418
                        // wraps to 0xFFFFFFFF and fails, 421 gives 2 and passes, and 422 gives 3
                        // and fails.
                        if (c.S3 - 419 < 3u) {
                            c.V0 = c.S1 - 419;
                            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                            // Every matched pair follows the same order: func_80014848 with both
                            // records, then the routine for S3's group on the A0 record, then the
                            // routine for S1's group on the slot record. 419..421 uses
                            // func_800148BC, 705 uses func_80014980, the 302..306 set uses
                            // func_80014A24(150, 64, 120), and 612..614 or 1328 uses
                            // func_80014A24(200, 250, 64).
                            if (c.V0 != 0) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014BC0;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.RA = 0x80014BC8;
                                func_800148BC(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80014BD0;
                                func_800148BC(c, m);
                            }
                            // The S1 tests are separate ifs, not else-ifs. S1 stays in a register
                            // and the groups do not overlap, so at most one of them runs for a
                            // given code.
                            if (c.S1 == c.FP) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014BE4;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.RA = 0x80014BEC;
                                func_800148BC(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80014BF4;
                                func_80014980(c, m);
                            }
                            if (c.S1 == c.S7 || c.S1 == c.S6 || c.S1 == c.S5 || c.S1 == 306) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014C20;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.RA = 0x80014C28;
                                func_800148BC(c, m);
                                c.A0 = c.S0;
                                c.A1 = 150;
                                c.A2 = 64;
                                c.A3 = 120;
                                c.RA = 0x80014C3C;
                                func_80014A24(c, m);
                            }
                            // A0 is set to the record ahead of the test and serves as the first
                            // argument of func_80014848 when the branch is taken.
                            c.V0 = c.S1 - 612;
                            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                            c.A0 = c.S2;
                            if (c.V0 != 0 || c.S1 == 1328) {
                                c.A1 = c.S0;
                                c.RA = 0x80014C60;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.RA = 0x80014C68;
                                func_800148BC(c, m);
                                c.A0 = c.S0;
                                c.A1 = 200;
                                c.A2 = 250;
                                c.A3 = 64;
                                c.RA = 0x80014C7C;
                                func_80014A24(c, m);
                            }
                        }
                        // In the 705 group for S3, the A0 record gets func_80014980.
                        if (c.S3 == c.FP) {
                            c.V0 = c.S1 - 419;
                            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                            if (c.V0 != 0) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014C9C;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.RA = 0x80014CA4;
                                func_80014980(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80014CAC;
                                func_800148BC(c, m);
                            }
                            // S3 equals FP inside this block, so this branch matches slot code
                            // 705.
                            if (c.S1 == c.S3) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014CC0;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.RA = 0x80014CC8;
                                func_80014980(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80014CD0;
                                func_80014980(c, m);
                            }
                            if (c.S1 == c.S7 || c.S1 == c.S6 || c.S1 == c.S5 || c.S1 == 306) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014CFC;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.RA = 0x80014D04;
                                func_80014980(c, m);
                                c.A0 = c.S0;
                                c.A1 = 150;
                                c.A2 = 64;
                                c.A3 = 120;
                                c.RA = 0x80014D18;
                                func_80014A24(c, m);
                            }
                            c.V0 = c.S1 - 612;
                            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                            c.A0 = c.S2;
                            if (c.V0 != 0 || c.S1 == 1328) {
                                c.A1 = c.S0;
                                c.RA = 0x80014D3C;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.RA = 0x80014D44;
                                func_80014980(c, m);
                                c.A0 = c.S0;
                                c.A1 = 200;
                                c.A2 = 250;
                                c.A3 = 64;
                                c.RA = 0x80014D58;
                                func_80014A24(c, m);
                            }
                        }
                        // In the 302..306 set for S3, the A0 record gets func_80014A24(150, 64,
                        // 120). A1..A3 are reloaded before every later func_80014A24 call because
                        // that function rewrites them in its loop.
                        if (c.S3 == c.S7 || c.S3 == c.S6 || c.S3 == c.S5 || c.S3 == 306) {
                            c.V0 = c.S1 - 419;
                            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                            if (c.V0 != 0) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014D94;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.A1 = 150;
                                c.A2 = 64;
                                c.A3 = 120;
                                c.RA = 0x80014DA8;
                                func_80014A24(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80014DB0;
                                func_800148BC(c, m);
                            }
                            if (c.S1 == c.FP) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014DC4;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.A1 = 150;
                                c.A2 = 64;
                                c.A3 = 120;
                                c.RA = 0x80014DD8;
                                func_80014A24(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80014DE0;
                                func_80014980(c, m);
                            }
                            if (c.S1 == c.S7 || c.S1 == c.S6 || c.S1 == c.S5 || c.S1 == 306) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014E0C;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.A1 = 150;
                                c.A2 = 64;
                                c.A3 = 120;
                                c.RA = 0x80014E20;
                                func_80014A24(c, m);
                                c.A0 = c.S0;
                                c.A1 = 150;
                                c.A2 = 64;
                                c.A3 = 120;
                                c.RA = 0x80014E34;
                                func_80014A24(c, m);
                            }
                            c.V0 = c.S1 - 612;
                            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                            c.A0 = c.S2;
                            if (c.V0 != 0 || c.S1 == 1328) {
                                c.A1 = c.S0;
                                c.RA = 0x80014E5C;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.A1 = 150;
                                c.A2 = 64;
                                c.A3 = 120;
                                c.RA = 0x80014E70;
                                func_80014A24(c, m);
                                c.A0 = c.S0;
                                c.A1 = 200;
                                c.A2 = 250;
                                c.A3 = 64;
                                c.RA = 0x80014E84;
                                func_80014A24(c, m);
                            }
                        }
                        // In the 612..614 or 1328 group for S3, the A0 record gets
                        // func_80014A24(200, 250, 64).
                        c.V0 = c.S3 - 612;
                        c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                        if (c.V0 != 0 || c.S3 == 1328) {
                            c.V0 = c.S1 - 419;
                            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                            if (c.V0 != 0) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014EB8;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.A1 = 200;
                                c.A2 = 250;
                                c.A3 = 64;
                                c.RA = 0x80014ECC;
                                func_80014A24(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80014ED4;
                                func_800148BC(c, m);
                            }
                            if (c.S1 == c.FP) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014EE8;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.A1 = 200;
                                c.A2 = 250;
                                c.A3 = 64;
                                c.RA = 0x80014EFC;
                                func_80014A24(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80014F04;
                                func_80014980(c, m);
                            }
                            if (c.S1 == c.S7 || c.S1 == c.S6 || c.S1 == c.S5 || c.S1 == 306) {
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.RA = 0x80014F30;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.A1 = 200;
                                c.A2 = 250;
                                c.A3 = 64;
                                c.RA = 0x80014F44;
                                func_80014A24(c, m);
                                c.A0 = c.S0;
                                c.A1 = 150;
                                c.A2 = 64;
                                c.A3 = 120;
                                c.RA = 0x80014F58;
                                func_80014A24(c, m);
                            }
                            c.V0 = c.S1 - 612;
                            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                            c.A0 = c.S2;
                            if (c.V0 != 0 || c.S1 == 1328) {
                                c.A1 = c.S0;
                                c.RA = 0x80014F7C;
                                func_80014848(c, m);
                                c.A0 = c.S2;
                                c.A1 = 200;
                                c.A2 = 250;
                                c.A3 = 64;
                                c.RA = 0x80014F90;
                                func_80014A24(c, m);
                                c.A0 = c.S0;
                                c.A1 = 200;
                                c.A2 = 250;
                                c.A3 = 64;
                                c.RA = 0x80014FA4;
                                func_80014A24(c, m);
                            }
                        }
                    }
                }
                // A second, wider test runs for every non-empty slot, whether or not a pair
                // matched above. The offset 10 difference must be below 500 and the offset 8
                // difference below 300, and both are read again after any calls above.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 10);
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 10);
                c.V0 = c.V0 - c.V1;
                if ((int)c.V0 < 0) c.V0 = 0 - c.V0;
                c.V0 = (uint)((int)c.V0 < 500 ? 1 : 0);
                if (c.V0 != 0) {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 8);
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 8);
                    c.V0 = c.V0 - c.V1;
                    if ((int)c.V0 < 0) c.V0 = 0 - c.V0;
                    c.V0 = (uint)((int)c.V0 < 300 ? 1 : 0);
                    if (c.V0 != 0) {
                        // Caller code 615 with slot code 307..309 writes 1 to the word at
                        // 0x800AAD54. It then stores the slot record's offset 8 and offset 12
                        // values at 0x800AAD5C and 0x800AAD60 before the indirect call.
                        if (c.S3 == 615 && c.S1 - 307 < 3u) {
                            c.V0 = 0x800D0000;
                            c.V1 = (uint)(short)m.ReadU16(c.S0 + 8);
                            c.A0 = (uint)(short)m.ReadU16(c.S0 + 12);
                            // The call target is the word at 0x800D44D0, read into A1 ahead of the
                            // stores and handed to Dispatcher.Call. A0 still holds the offset 12
                            // value at the call.
                            c.A1 = m.ReadU32(c.V0 + 17616);
                            c.V0 = 1;
                            c.At = 0x800B0000;
                            m.WriteU32(c.At - 21164, c.V0);
                            c.At = 0x800B0000;
                            m.WriteU32(c.At - 21156, c.V1);
                            c.At = 0x800B0000;
                            m.WriteU32(c.At - 21152, c.A0);
                            c.RA = 0x8001503C;
                            Dispatcher.Call(c, m, c.A1);
                            c.A0 = c.S0;
                            c.RA = 0x80015044;
                            func_80043B50(c, m);
                        }
                        // This case swaps the roles: it writes 0 and the A0 record's values, then
                        // passes that record to func_80043B50. It excludes the case above, since
                        // S3 cannot be both 615 and 307..309.
                        if (c.S3 - 307 < 3u && c.S1 == 615) {
                            c.V0 = 0x800D0000;
                            c.V1 = (uint)(short)m.ReadU16(c.S2 + 8);
                            c.A0 = (uint)(short)m.ReadU16(c.S2 + 12);
                            c.V0 = m.ReadU32(c.V0 + 17616);
                            c.At = 0x800B0000;
                            m.WriteU32(c.At - 21164, 0);
                            c.At = 0x800B0000;
                            m.WriteU32(c.At - 21156, c.V1);
                            c.At = 0x800B0000;
                            m.WriteU32(c.At - 21152, c.A0);
                            c.RA = 0x80015088;
                            Dispatcher.Call(c, m, c.V0);
                            c.A0 = c.S2;
                            c.RA = 0x80015090;
                            func_80043B50(c, m);
                        }
                    }
                }
            }
            // The counter advances for empty slots too, so all six slots are visited on every
            // call.
            c.S4 = c.S4 + 1;
            c.V0 = (uint)((int)c.S4 < 6 ? 1 : 0);
        } while (c.V0 != 0);
        c.RA = m.ReadU32(c.SP + 52);
        c.FP = m.ReadU32(c.SP + 48);
        c.S7 = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 56;
        return;
    }

    // .text func_800150D0 VA 2147569872
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800150D0(CpuContext c, IMemory m) { CallRing.Enter(2147569872u);
        // S0 and S1 both start at 0x800AD330. S1 steps by 4 through a word list at offset 3156
        // (0x800ADF84), and S0 steps by 2 through a halfword list at offset 3180 (0x800ADF9C).
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.S2); // sw
        c.S2 = 0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 16, c.S0); // sw
        c.S0 = c.V0 - 11472;
        m.WriteU32(c.SP + 20, c.S1); // sw
        c.S1 = c.S0;
        m.WriteU32(c.SP + 28, c.RA); // sw
        while (true) {
            // A null word skips the slot. Otherwise the pointer and its sign-extended code go to
            // func_80014AD8, so each non-empty slot here is tested against all six slots of that
            // list, up to 36 pairings per call.
            c.A0 = m.ReadU32(c.S1 + 3156);
            if (c.A0 != 0) {
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 3180);
                c.RA = 0x80015110;
                func_80014AD8(c, m);
            }
            // Runs six passes. S2 counts up and the loop breaks once it reaches 6, before S1 would
            // advance past the last word.
            c.S0 = c.S0 + 2;
            c.S2 = c.S2 + 1;
            c.V0 = (uint)((int)c.S2 < 6 ? 1 : 0);
            if (c.V0 == 0) break;
            c.S1 = c.S1 + 4;
        }
        c.S1 = c.S1 + 4;
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        return;
    }
}
