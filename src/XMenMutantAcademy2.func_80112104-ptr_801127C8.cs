/*
 * Sets up and advances entries kept as 64-byte slots in a pool at 0x800AF2E8, working on an
 * emulated MIPS register file c and memory m. func_80112104 and func_801122C4 each take a slot
 * index from func_80043984 and reset the slot through func_801123F8. They then place it using
 * func_8007FB10 with a 1620-byte record and an 80-byte table row chosen by their first argument,
 * and store at slot offset 56 the address of ptr_801126F8 or ptr_801127C8. Those two routines and
 * ptr_8011251C each advance one slot per call and pass it to func_80043B50 once a counter or
 * position passes a limit. func_8011246C shifts the halfwords at 0x22 and 0x24 of two slots named
 * in an index array.
 */
#pragma warning disable CS8625

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Annotations;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Functions;
using RecompOne.Runtime.Pointers;

using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Reflection.Emit;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Host;
using RecompOne.Runtime.ISA;

namespace Recompiled {
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Claims a slot and sets it up for ptr_801126F8. A0 selects the record and table row used for
    /// placement. A1 is multiplied by what func_80112111F20 returns for A0, A2 becomes the step at
    /// 0x22, and A3 picks one of two presets for 0x14, 0x16 and 0x18. V0 returns the slot index, or
    /// 0 when func_80043984 gave -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112104(CpuContext c, IMemory m) {
        CallRing.Enter(0x80112104);
        // The 0x40-byte frame keeps SP+0x10 and SP+0x14 free for the fifth and sixth arguments of
        // func_8007FB10; 0x18 to 0x38 hold the saved registers.
        c.SP -= 0x40;
        m.WriteU32(c.SP + 0x0020, c.S2);
        // Arguments are moved into callee-saved registers so they survive the calls below.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x002C, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 0x0030, c.S6);
        c.S6 = c.A2;
        m.WriteU32(c.SP + 0x0034, c.S7);
        c.S7 = c.A3;
        m.WriteU32(c.SP + 0x0038, c.RA);
        m.WriteU32(c.SP + 0x0028, c.S4);
        m.WriteU32(c.SP + 0x0024, c.S3);
        m.WriteU32(c.SP + 0x001C, c.S1);
        m.WriteU32(c.SP + 0x0018, c.S0);
        c.RA = 0x80112140;
        // V0 comes back as a slot index, or as -1 (0xFFFFFFFF) when none is available.
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S3 = c.V0;
        c.V0 = 0xFFFFFFFF;
        // Both paths store the claim result in the global word at 0x800AB1A8 (0x800B0000 -
        // 0x4E58), so that word reads -1 after a failed claim.
        if (c.S3 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58, c.S3);
            c.V0 = 0x00000000;
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S3);
            // Slot address = index * 64 + 0x800AF2E8 (0x800B0000 - 0xD18); for example, index 3
            // gives 0x800AF3E8.
            c.V1 = c.S3 << 6;
            c.V0 = 0x800B0000;
            c.V0 = unchecked((uint)((int)c.V0 - 0xD18));
            c.S1 = c.V1 + c.V0;
            c.A0 = c.S1;
            c.A1 = c.S2;
            c.RA = 0x80112178;
            // Common fields are reset first, with A0 stored at 0x34; the placement fields are
            // written afterwards.
            func_801123F8(c, m);
            // The shift-and-subtract chain multiplies A0 by 1620: 8x - x = 7x, 4*7x - x = 27x,
            // 16*27x - 27x = 405x, 4*405x = 1620x. For A0 = 2 the record is at 0x800AD984 + 3240.
            c.V0 = c.S2 << 3;
            c.V0 = unchecked((uint)((int)c.V0 - (int)c.S2));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)((int)c.V0 - (int)c.S2));
            c.V1 = c.V0 << 4;
            c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
            c.V1 = c.V1 << 2;
            c.S0 = 0x800B0000;
            c.S0 = unchecked((uint)((int)c.S0 - 0x267C));
            c.S4 = c.V1 + c.S0;
            c.A0 = c.S4;
            c.A1 = c.S3;
            c.RA = 0x801121AC;
            func_80013E14(c, m);
            c.V0 = 0x80110000;
            // 0x801126F8 is the address of ptr_801126F8; it is written to slot offset 56.
            c.V0 = unchecked((uint)((int)c.V0 + 0x26F8));
            c.V1 = unchecked(c.S2 + 1);
            m.WriteU32(c.S1 + 56, c.V0);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)((int)c.V0 - (int)c.V1));
            c.V1 = c.V0 << 4;
            c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
            c.V1 = c.V1 << 2;
            // S0 becomes 0x800AD984 + 1620*(A0+1); subtracting 0x64E (1614) lands on byte 6 of
            // record A0 itself, since 1620 - 1614 = 6.
            c.S0 = unchecked((uint)((int)c.S0 + (int)c.V1));
            c.V0 = m.ReadU8(c.S0 - 0x64E);
            // The fourth argument to func_8007FB10 is 50, or -50 (0xFFFFFFCE) when that record
            // byte is nonzero.
            c.A3 = 0x00000032;
            if (c.V0 != 0) {
                c.A3 = 0xFFFFFFCE;
            }
            c.A0 = c.S4;
            c.S0 = 0x80110000;
            c.S0 = unchecked((uint)((int)c.S0 + 0x38B0));
            // -65 (0xFFFFFFBF) and 0 are passed as the fifth and sixth arguments at SP+0x10 and
            // SP+0x14, where the MIPS o32 convention puts arguments past the fourth.
            c.V0 = 0xFFFFFFBF;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x61F0;
            m.WriteU32(c.SP + 0x0010, c.V0);
            // Row A0 of an 80-byte-stride table at 0x800D61F0: (4x + x) * 16 = 80x. The word at
            // row offset 0x38 becomes the third argument.
            c.V0 = c.S2 << 2;
            c.V0 = unchecked((uint)((int)c.V0 + (int)c.S2));
            c.V0 = c.V0 << 4;
            c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
            m.WriteU32(c.SP + 0x0014, 0x00000000);
            c.A2 = m.ReadU32(c.V0 + 0x0038);
            c.A1 = c.S0;
            c.RA = 0x8011222C;
            // func_8007FB10 is given the buffer 0x801138B0. Its halfwords at 8, 0x0A and 0x0C are
            // copied into the same offsets of the slot right after.
            func_8007FB10(c, m);
            c.V0 = m.ReadU16(c.S0 + 0x0008);
            m.WriteU16(c.S1 + 0x0008, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0x000A);
            m.WriteU16(c.S1 + 0x000A, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0x000C);
            c.A0 = c.S2;
            m.WriteU16(c.S1 + 0x000C, (ushort)c.V0);
            c.RA = 0x80112254;
            // The V0 result is multiplied, signed, by the saved second argument. Only LO, the low
            // 32 bits, is used, and the halfword store keeps just its low 16 bits.
            func_80111F20(c, m);
            long product = (long)(int)c.V0 * (int)c.S5;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            // Offset 0x22 gets the third argument and 0x24 the slot index. ptr_801126F8 adds the
            // halfwords at 0x20 and 0x22 to offsets 8 and 0x0A on each call.
            m.WriteU16(c.S1 + 0x0022, (ushort)c.S6);
            m.WriteU16(c.S1 + 0x0024, (ushort)c.S3);
            c.T0 = c.LO;
            // A nonzero fourth argument sets 0x14 and 0x16 to 0x2000 with floor 0x1800 at 0x18;
            // otherwise they start at 0x1400 with floor 0x1000. ptr_801126F8 lowers them by 0x100
            // per call down to the floor, which takes 8 calls versus 4.
            if (c.S7 != 0) {
                m.WriteU16(c.S1 + 0x0020, (ushort)c.T0);
                c.V0 = 0x2000;
                m.WriteU16(c.S1 + 0x0014, (ushort)c.V0);
                m.WriteU16(c.S1 + 0x0016, (ushort)c.V0);
                c.V0 = 0x1800;
            } else {
                m.WriteU16(c.S1 + 0x0020, (ushort)c.T0);
                c.V0 = 0x1400;
                m.WriteU16(c.S1 + 0x0014, (ushort)c.V0);
                m.WriteU16(c.S1 + 0x0016, (ushort)c.V0);
                c.V0 = 0x1000;
            }
            m.WriteU16(c.S1 + 0x0018, (ushort)c.V0);
            // On success the slot index is returned; a claim of slot 0 also returns 0.
            c.V0 = c.S3;
        }
        c.RA = m.ReadU32(c.SP + 0x0038);
        c.S7 = m.ReadU32(c.SP + 0x0034);
        c.S6 = m.ReadU32(c.SP + 0x0030);
        c.S5 = m.ReadU32(c.SP + 0x002C);
        c.S4 = m.ReadU32(c.SP + 0x0028);
        c.S3 = m.ReadU32(c.SP + 0x0024);
        c.S2 = m.ReadU32(c.SP + 0x0020);
        c.S1 = m.ReadU32(c.SP + 0x001C);
        c.S0 = m.ReadU32(c.SP + 0x0018);
        c.SP += 0x40;
        return;
    }
    /// <summary>
    /// Claims a slot and sets it up for ptr_801127C8. A0 selects the record and table row, and A1
    /// is the centre of a window stored as A1 - 2 and A1 + 2. V0 is -1 on a failed claim; on
    /// success it is left at 50 and carries no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801122C4(CpuContext c, IMemory m) {
        CallRing.Enter(0x801122C4);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x0020, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x0024, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x0018, c.S0);
        c.S0 = 0x800B0000;
        m.WriteU32(c.SP + 0x0028, c.RA);
        m.WriteU32(c.SP + 0x001C, c.S1);
        c.RA = 0x801122EC;
        func_80043984(c, m);
        c.V1 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.V1 == c.V0) {
            // The same global as in func_80112104 receives the claim result, including -1.
            m.WriteU32(c.S0 - 0x4E58, c.V1);
        } else {
            m.WriteU32(c.S0 - 0x4E58, c.V1);
            c.S0 = c.V1 << 6;
            c.V0 = 0x800B0000;
            c.V0 = unchecked((uint)((int)c.V0 - 0xD18));
            c.S0 = unchecked((uint)((int)c.S0 + (int)c.V0));
            c.A0 = c.S0;
            // func_801123F8 gets A0 XOR 1. Offset 0x34 is rewritten with A0 at the end of this
            // method, so only the func_80010D3C call inside it, and the halfword that call leaves
            // at offset 2, see the flipped index.
            c.A1 = c.S2 ^ 1;
            c.RA = 0x80112318;
            func_801123F8(c, m);
            c.V1 = 0x800B0000;
            // 0x800B0000 - 0x2CD0 + 0x654 equals 0x800AD984, the same record base as in
            // func_80112104, here with the same 1620-byte stride.
            c.V1 = unchecked((uint)((int)c.V1 - 0x2CD0));
            c.V0 = c.S2 << 3;
            c.V0 = unchecked((uint)((int)c.V0 - (int)c.S2));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)((int)c.V0 - (int)c.S2));
            c.A0 = c.V0 << 4;
            c.A0 = unchecked((uint)((int)c.A0 - (int)c.V0));
            c.A0 = c.A0 << 2;
            c.V1 = unchecked((uint)((int)c.V1 + 0x654));
            c.A0 = unchecked((uint)((int)c.A0 + (int)c.V1));
            c.S1 = 0x80110000;
            c.S1 = unchecked((uint)((int)c.S1 + 0x38B0));
            c.A1 = c.S1;
            c.V0 = 0x80110000;
            c.V0 = unchecked((uint)((int)c.V0 + 0x27C8));
            // 0x801127C8 is the address of ptr_801127C8, stored at slot offset 56.
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 0xFFFFFFBF;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x61F0;
            m.WriteU32(c.SP + 0x0010, c.V0);
            c.V0 = c.S2 << 2;
            c.V0 = unchecked((uint)((int)c.V0 + (int)c.S2));
            c.V0 = c.V0 << 4;
            c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
            m.WriteU32(c.SP + 0x0014, 0x00000000);
            c.A2 = m.ReadU32(c.V0 + 0x0038);
            // The fourth argument is 0 here instead of the plus or minus 50 used by func_80112104;
            // the stack arguments are the same.
            c.A3 = 0x00000000;
            c.RA = 0x8011238C;
            func_8007FB10(c, m);
            c.V0 = m.ReadU16(c.S1 + 0x0008);
            m.WriteU16(c.S0 + 0x0008, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 0x000A);
            m.WriteU16(c.S0 + 0x000A, (ushort)c.V0);
            c.V1 = m.ReadU16(c.S1 + 0x000C);
            // With A1 = 10, offset 0x22 = 8 and 0x24 = 12. ptr_801127C8 starts its fade steps once
            // counter 0x20 reaches 8 and hands the slot to func_80043B50 when it reaches 12, which
            // is five fade steps.
            c.V0 = unchecked((uint)((int)c.S3 - 2));
            m.WriteU16(c.S0 + 0x0022, (ushort)c.V0);
            c.V0 = unchecked((uint)((int)c.S3 + 2));
            m.WriteU16(c.S0 + 0x0024, (ushort)c.V0);
            c.V0 = 0x1400;
            m.WriteU16(c.S0 + 0x0014, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x0016, (ushort)c.V0);
            c.V0 = 0x32;
            // Counter 0x20 and fade level 0x18 start at 0, and offset 0x1E gets 50.
            m.WriteU16(c.S0 + 0x0020, 0x00000000);
            m.WriteU16(c.S0 + 0x0018, 0x00000000);
            m.WriteU16(c.S0 + 0x001E, (ushort)c.V0);
            // Overwrites the flipped index that func_801123F8 stored, so the per-call routine
            // looks up record A0.
            m.WriteU16(c.S0 + 0x0034, (ushort)c.S2);
            m.WriteU16(c.S0 + 0x000C, (ushort)c.V1);
        }
        c.RA = m.ReadU32(c.SP + 0x0028);
        c.S3 = m.ReadU32(c.SP + 0x0024);
        c.S2 = m.ReadU32(c.SP + 0x0020);
        c.S1 = m.ReadU32(c.SP + 0x001C);
        c.S0 = m.ReadU32(c.SP + 0x0018);
        c.SP += 0x30;
        return;
    }
    /// <summary>
    /// Resets the slot at A0 for index A1. Offset 2 gets func_80010D3C(A1 + 1, 0); byte 4 and the
    /// halfwords at 0x0E, 0x10, 0x12 and 0x1E are cleared; 0x34 gets A1. The slot is then passed to
    /// func_8006D58C with three 0x80 values and to func_8006D400 with 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801123F8(CpuContext c, IMemory m) {
        CallRing.Enter(0x801123F8);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x0010, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.S1 = c.A1;
        // A1 is kept in S1 because offset 0x34 is written with it after the call.
        c.A0 = unchecked(c.S1 + 1);
        m.WriteU32(c.SP + 0x0018, c.RA);
        c.A1 = 0x00000000;
        c.RA = 0x8011241C;
        func_80010D3C(c, m);
        c.A0 = c.S0;
        // One 0x80 value is copied into A1, A2 and A3, so func_8006D58C receives three equal
        // values.
        c.A1 = 0x00000080;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 0x0002, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x000E, 0x00000000);
        m.WriteU16(c.S0 + 0x0010, 0x00000000);
        m.WriteU16(c.S0 + 0x0012, 0x00000000);
        m.WriteU16(c.S0 + 0x0034, (ushort)c.S1);
        c.RA = 0x80112444;
        func_8006D58C(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000002;
        c.RA = 0x80112450;
        func_8006D400(c, m);
        m.WriteU8(c.S0 + 0x0004, 0x00000000);
        m.WriteU16(c.S0 + 0x001E, 0x00000000);
        c.RA = m.ReadU32(c.SP + 0x0018);
        c.S1 = m.ReadU32(c.SP + 0x0014);
        c.S0 = m.ReadU32(c.SP + 0x0010);
        c.SP += 0x20;
        return;
    }
    /// <summary>
    /// For the two slot indices stored as words at A0 and A0+4, passes each slot to func_8006D58C
    /// with 0x80, 0x80, 0x80, then adds A1 to its halfwords at 0x22 and 0x24, moving both bounds by
    /// the same amount.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011246C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011246C);
        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x001C, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.S1 = 0x00000000;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 0x0018, c.S2);
        c.S2 = unchecked((uint)((int)c.V0 - 0xD18));
        m.WriteU32(c.SP + 0x0010, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x0020, c.RA);
        // Runs exactly twice. S1 counts 1 and then 2, and the loop exits when it is no longer
        // below 2, so A0 must point at two valid indices.
        while (true) {
            c.A1 = 0x00000080;
            c.A2 = c.A1;
            // The index is reread from memory before each use, so the slot address is recomputed
            // three times per pass.
            c.A0 = m.ReadU32(c.S0);
            c.A3 = c.A1;
            c.A0 = c.A0 << 6;
            c.A0 = unchecked((uint)((int)c.A0 + (int)c.S2));
            c.RA = 0x801124B4;
            func_8006D58C(c, m);
            c.V1 = m.ReadU32(c.S0);
            c.V1 = c.V1 << 6;
            c.V1 = unchecked((uint)((int)c.V1 + (int)c.S2));
            c.V0 = m.ReadU16(c.V1 + 0x0022);
            // Halfword stores wrap at 16 bits, and a negative A1 moves both values down.
            c.V0 = unchecked((uint)((int)c.V0 + (int)c.S3));
            m.WriteU16(c.V1 + 0x0022, (ushort)c.V0);
            c.V1 = m.ReadU32(c.S0);
            c.S1 = unchecked(c.S1 + 1);
            c.V1 = c.V1 << 6;
            c.V1 = unchecked((uint)((int)c.V1 + (int)c.S2));
            c.V0 = m.ReadU16(c.V1 + 0x0024);
            c.V0 = unchecked((uint)((int)c.V0 + (int)c.S3));
            m.WriteU16(c.V1 + 0x0024, (ushort)c.V0);
            c.V0 = (((int)c.S1 < 2) ? 1u : 0u);
            if (c.V0 == 0) break;
            c.S0 = unchecked(c.S0 + 4);
        }
        c.S0 = unchecked(c.S0 + 4);
        c.RA = m.ReadU32(c.SP + 0x0020);
        c.S3 = m.ReadU32(c.SP + 0x001C);
        c.S2 = m.ReadU32(c.SP + 0x0018);
        c.S1 = m.ReadU32(c.SP + 0x0014);
        c.S0 = m.ReadU32(c.SP + 0x0010);
        c.SP += 0x28;
        return;
    }
    /// <summary>
    /// Advances one slot per call. Placement is looked up again from the record and row named by
    /// the signed index at 0x34, and counter 0x20 is incremented. Fade steps run once the counter
    /// reaches 0x22, and position plus shifted values go to func_8005D6FC twice. The slot is handed
    /// to func_80043B50 once the counter reaches 0x24.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011251C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011251C);
        c.SP -= 0x38;
        m.WriteU32(c.SP + 0x002C, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x0020, c.S0);
        c.S0 = 0x80110000;
        c.S0 = unchecked((uint)((int)c.S0 + 0x38B0));
        c.A1 = c.S0;
        c.A3 = 0x00000000;
        c.V0 = 0xFFFFFFBF;
        c.V1 = 0x800D0000;
        m.WriteU32(c.SP + 0x0030, c.RA);
        m.WriteU32(c.SP + 0x0028, c.S2);
        m.WriteU32(c.SP + 0x0024, c.S1);
        // The index is sign-extended from 16 bits. It picks both the 80-byte table row for A2 and
        // the 1620-byte record for A0, as in the set-up methods.
        c.A0 = (uint)(short)m.ReadU16(c.S3 + 0x0034);
        c.V1 = c.V1 + 0x61F0;
        m.WriteU32(c.SP + 0x0010, c.V0);
        m.WriteU32(c.SP + 0x0014, 0x00000000);
        c.V0 = c.A0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.A0));
        c.V0 = c.V0 << 4;
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.A2 = m.ReadU32(c.V0 + 0x0038);
        c.V0 = c.A0 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.A0));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.A0));
        c.V1 = c.V0 << 4;
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.V0));
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000;
        c.A0 = unchecked((uint)((int)c.A0 - 0x267C));
        c.A0 = unchecked((uint)((int)c.V1 + (int)c.A0));
        c.RA = 0x801125A0;
        // Same call shape as in func_801122C4: buffer 0x801138B0, fourth argument 0, stack
        // arguments -65 and 0.
        func_8007FB10(c, m);
        c.V0 = m.ReadU16(c.S0 + 0x0008);
        c.V1 = m.ReadU16(c.S3 + 0x0012);
        m.WriteU16(c.S3 + 0x0008, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0x000A);
        m.WriteU16(c.S3 + 0x000A, (ushort)c.V0);
        c.A0 = m.ReadU16(c.S0 + 0x000C);
        c.V0 = m.ReadU16(c.S3 + 0x0020);
        // Offset 0x12 grows by 75 per call and wraps at 16 bits.
        c.V1 = unchecked((uint)((int)c.V1 + 0x4B));
        m.WriteU16(c.S3 + 0x0012, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.S3 + 0x0022);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S3 + 0x0020, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        // The incremented counter and 0x22 are compared as signed 16-bit values. While the counter
        // is below 0x22, only the copy of offset 0x0C happens.
        c.V0 = (((int)c.V0 < (int)c.V1) ? 1u : 0u);
        if (c.V0 != 0) {
            m.WriteU16(c.S3 + 0x000C, (ushort)c.A0);
        } else {
            m.WriteU16(c.S3 + 0x000C, (ushort)c.A0);
            c.A0 = c.S3;
            c.A1 = m.ReadU16(c.S3 + 0x0026);
            c.A2 = m.ReadU16(c.S3 + 0x0028);
            c.A3 = m.ReadU16(c.S3 + 0x002A);
            // Each halfword at 0x26, 0x28 and 0x2A is sign-extended to v and turned into v - (v >>
            // 2) with arithmetic shifts, about three quarters of v: 128 gives 96, and -128 gives
            // -128 - (-32) = -96.
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A1 = unchecked(c.V0 - c.A1);
            c.A2 = c.A2 << 16;
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A2 = unchecked(c.V0 - c.A2);
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A3 = unchecked(c.V0 - c.A3);
            c.RA = 0x8011262C;
            func_8006D58C(c, m);
            // Offset 0x18 counts the fade steps taken; below, it is the shift amount.
            c.V0 = m.ReadU16(c.S3 + 0x0018);
            c.V0 = unchecked(c.V0 + 1);
            m.WriteU16(c.S3 + 0x0018, (ushort)c.V0);
        }
        c.A0 = 0x00000000;
        // The stack arguments are 0x30, 0xF0 and 0xFF shifted right by the low 5 bits of offset
        // 0x18. Level 0 gives 48, 240, 255 and level 2 gives 12, 60, 63, so each fade step halves
        // them.
        c.S0 = 0x00000030;
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 0x0008);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 0x000A);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x0018);
        c.A3 = (uint)(short)m.ReadU16(c.S3 + 0x000C);
        c.V0 = (uint)((int)c.S0 >> ((int)(c.V0 & 31)));
        m.WriteU32(c.SP + 0x0010, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x0018);
        c.S1 = 0x000000F0;
        c.V0 = (uint)((int)c.S1 >> ((int)(c.V0 & 31)));
        m.WriteU32(c.SP + 0x0014, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x0018);
        c.S2 = 0x000000FF;
        c.V0 = (uint)((int)c.S2 >> ((int)(c.V0 & 31)));
        m.WriteU32(c.SP + 0x0018, c.V0);
        c.RA = 0x80112680;
        // First call uses A0 = 0 with the signed halfwords at 8, 0x0A and 0x0C.
        func_8005D6FC(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 0x0008);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 0x000A);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x0018);
        c.A3 = (uint)(short)m.ReadU16(c.S3 + 0x000C);
        // S0, S1 and S2 still hold 0x30, 0xF0 and 0xFF. The second call, with A0 = 1, shifts them
        // again by a fresh read of 0x18.
        c.S0 = (uint)((int)c.S0 >> ((int)(c.V0 & 31)));
        m.WriteU32(c.SP + 0x0010, c.S0);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x0018);
        c.S1 = (uint)((int)c.S1 >> ((int)(c.V0 & 31)));
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x0018);
        c.A0 = 0x00000001;
        c.S2 = (uint)((int)c.S2 >> ((int)(c.V0 & 31)));
        m.WriteU32(c.SP + 0x0018, c.S2);
        c.RA = 0x801126BC;
        func_8005D6FC(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x0020);
        c.V1 = (uint)(short)m.ReadU16(c.S3 + 0x0024);
        c.V0 = (((int)c.V0 < (int)c.V1) ? 1u : 0u);
        // When the signed counter at 0x20 is no longer below the limit at 0x24, the slot goes to
        // func_80043B50.
        if (c.V0 == 0) {
            c.A0 = c.S3;
            c.RA = 0x801126DC;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x0030);
        c.S3 = m.ReadU32(c.SP + 0x002C);
        c.S2 = m.ReadU32(c.SP + 0x0028);
        c.S1 = m.ReadU32(c.SP + 0x0024);
        c.S0 = m.ReadU32(c.SP + 0x0020);
        c.SP += 0x38;
        return;
    }
    /// <summary>
    /// Advances a slot set up by func_80112104. It adds the steps at 0x20 and 0x22 to offsets 8 and
    /// 0x0A, adds 75 to 0x12, and lowers 0x14 and 0x16 toward the floor at 0x18. It passes the slot
    /// to func_80043B50 once offset 8 leaves a range read from a table.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801126F8(CpuContext c, IMemory m) {
        CallRing.Enter(0x801126F8);
        c.SP -= 0x18;
        // No callee-saved registers are used, so the slot pointer lives in A2 and the frame holds
        // only RA.
        c.A2 = c.A0;
        m.WriteU32(c.SP + 0x0010, c.RA);
        c.V0 = m.ReadU16(c.A2 + 0x0008);
        c.A0 = m.ReadU16(c.A2 + 0x0020);
        c.V1 = m.ReadU16(c.A2 + 0x000A);
        c.A1 = m.ReadU16(c.A2 + 0x0022);
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.A0));
        m.WriteU16(c.A2 + 0x0008, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A2 + 0x0012);
        c.A0 = (uint)(short)m.ReadU16(c.A2 + 0x0014);
        c.V1 = unchecked((uint)((int)c.V1 + (int)c.A1));
        m.WriteU16(c.A2 + 0x000A, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.A2 + 0x0018);
        c.V0 = unchecked((uint)((int)c.V0 + 0x4B));
        // 0x14 and the floor at 0x18 are compared as signed values. When 0x14 is not above the
        // floor, the lowered value is computed but not stored, so 0x14 stops at the floor, or up
        // to 0xFF below it when the gap is not a multiple of 0x100.
        c.V1 = (((int)c.V1 < (int)c.A0) ? 1u : 0u);
        m.WriteU16(c.A2 + 0x0012, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A2 + 0x0014);
        if (c.V1 == 0) {
            c.V0 = unchecked((uint)((int)c.V0 - 0x100));
        } else {
            c.V0 = unchecked((uint)((int)c.V0 - 0x100));
            m.WriteU16(c.A2 + 0x0014, (ushort)c.V0);
        }
        c.V1 = (uint)(short)m.ReadU16(c.A2 + 0x0016);
        c.V0 = (uint)(short)m.ReadU16(c.A2 + 0x0018);
        c.V0 = (((int)c.V0 < (int)c.V1) ? 1u : 0u);
        c.V1 = m.ReadU16(c.A2 + 0x0016);
        // The same rule lowers 0x16 against the same floor.
        if (c.V0 == 0) {
            c.V0 = unchecked((uint)((int)c.V1 - 0x100));
        } else {
            c.V0 = unchecked((uint)((int)c.V1 - 0x100));
            m.WriteU16(c.A2 + 0x0016, (ushort)c.V0);
        }
        // The bounds entry is picked by the word at 0x800AAFC8 (0x800B0000 - 0x5038). Entry =
        // 0x800A1750 + index * 8, with signed halfwords lo at +0 and hi at +2.
        c.V1 = 0x800A0000;
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 0x5038);
        c.V1 = unchecked((uint)((int)c.V1 + 0x1750));
        c.V0 = c.V0 << 3;
        c.A0 = unchecked(c.V0 + c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.A0);
        c.V1 = (uint)(short)m.ReadU16(c.A2 + 0x0008);
        c.V0 = unchecked((uint)(0 - (int)c.V0));
        // The slot is out of range when offset 8 is below -lo or above hi; lo = 160 and hi = 160
        // keep -160 through 160. The hi test runs only when the lo test fails, so V0 is 1 if
        // either bound is crossed.
        c.V0 = (((int)c.V1 < (int)c.V0) ? 1u : 0u);
        if (c.V0 == 0) {
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x0002);
            c.V0 = (((int)c.V0 < (int)c.V1) ? 1u : 0u);
        }
        if (c.V0 != 0) {
            c.A0 = c.A2;
            c.RA = 0x801127B8;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x0010);
        c.SP += 0x18;
        return;
    }
    /// <summary>
    /// Advances a slot set up by func_801122C4. It follows the same steps as ptr_8011251C for
    /// placement, counter 0x20 and the fade steps, but makes no func_8005D6FC calls. The slot goes
    /// to func_80043B50 when the counter reaches 0x24.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801127C8(CpuContext c, IMemory m) {
        CallRing.Enter(0x801127C8);
        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x001C, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x0018, c.S0);
        c.S0 = 0x80110000;
        c.S0 = unchecked((uint)((int)c.S0 + 0x38B0));
        c.A1 = c.S0;
        c.A3 = 0x00000000;
        c.V0 = 0xFFFFFFBF;
        c.V1 = 0x800D0000;
        m.WriteU32(c.SP + 0x0020, c.RA);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x0034);
        c.V1 = c.V1 + 0x61F0;
        m.WriteU32(c.SP + 0x0010, c.V0);
        m.WriteU32(c.SP + 0x0014, 0x00000000);
        c.V0 = c.A0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.A0));
        c.V0 = c.V0 << 4;
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.V1 = 0x800B0000;
        // 0x800B0000 - 0x2CD0 + 0x654 again gives the record base 0x800AD984.
        c.V1 = unchecked((uint)((int)c.V1 - 0x2CD0));
        c.A2 = m.ReadU32(c.V0 + 0x0038);
        c.V0 = c.A0 << 3;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.A0));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.A0));
        c.A0 = c.V0 << 4;
        c.A0 = unchecked((uint)((int)c.A0 - (int)c.V0));
        c.A0 = c.A0 << 2;
        c.V1 = unchecked((uint)((int)c.V1 + 0x654));
        c.A0 = unchecked((uint)((int)c.A0 + (int)c.V1));
        c.RA = 0x80112848;
        func_8007FB10(c, m);
        c.V0 = m.ReadU16(c.S0 + 0x0008);
        c.V1 = m.ReadU16(c.S1 + 0x0012);
        m.WriteU16(c.S1 + 0x0008, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0x000A);
        m.WriteU16(c.S1 + 0x000A, (ushort)c.V0);
        c.A0 = m.ReadU16(c.S0 + 0x000C);
        c.V0 = m.ReadU16(c.S1 + 0x0020);
        c.V1 = unchecked((uint)((int)c.V1 + 0x4B));
        m.WriteU16(c.S1 + 0x0012, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x0022);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S1 + 0x0020, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (((int)c.V0 < (int)c.V1) ? 1u : 0u);
        // While the signed counter is below 0x22, no fade step runs.
        if (c.V0 != 0) {
            m.WriteU16(c.S1 + 0x000C, (ushort)c.A0);
        } else {
            m.WriteU16(c.S1 + 0x000C, (ushort)c.A0);
            c.A0 = c.S1;
            c.A1 = m.ReadU16(c.S1 + 0x0026);
            c.A2 = m.ReadU16(c.S1 + 0x0028);
            c.A3 = m.ReadU16(c.S1 + 0x002A);
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A1 = unchecked(c.V0 - c.A1);
            c.A2 = c.A2 << 16;
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A2 = unchecked(c.V0 - c.A2);
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A3 = unchecked(c.V0 - c.A3);
            c.RA = 0x801128D4;
            func_8006D58C(c, m);
            c.V0 = m.ReadU16(c.S1 + 0x0018);
            c.V0 = unchecked(c.V0 + 1);
            m.WriteU16(c.S1 + 0x0018, (ushort)c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x0020);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x0024);
        c.V0 = (((int)c.V0 < (int)c.V1) ? 1u : 0u);
        // When the counter is no longer below 0x24, the slot is handed to func_80043B50.
        if (c.V0 == 0) {
            c.A0 = c.S1;
            c.RA = 0x80112904;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x0020);
        c.S1 = m.ReadU32(c.SP + 0x001C);
        c.S0 = m.ReadU32(c.SP + 0x0018);
        c.SP += 0x28;
        return;
    }
}
}
