/*
 * Sets up and steps 0x62C-byte records in a table at 0x800B3288, and creates 64-byte entries in a
 * table at 0x800AF2E8, by working on MIPS registers in CpuContext and memory through IMemory.
 * func_8010999C takes a record number from func_80057280, zeroes that record and has func_801094C8
 * fill its defaults, which include storing ptr_80109AE4's address at +0x5F8. It then passes two
 * halfwords, written into a stack buffer by func_8007FB10, to func_800584D4 and to func_80109CEC,
 * which fills an entry and stores ptr_80109DE4's address in it. ptr_80109AE4 moves record fields
 * by amounts chosen by the phase halfword at +0x5EE, and ptr_80109DE4 counts an entry down before
 * passing it to func_80043B50. Each method saves the callee-saved registers and RA it uses in its
 * own stack frame and restores them before returning.
 */
namespace Recompiled;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills the defaults of record A0 through a fixed chain of setter calls on sub-slots 0, 1 and
    /// 2, each taking the record address in A0 and the slot number in A1. func_8010999C calls it
    /// right after zeroing the record, so any field that no setter touches stays zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801094C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801094C8);
        c.SP -= 48;
        m.WriteU32(c.SP + 24, c.S0);
        // Multiplies the index by 0x62C using shifts and adds: 3i, then 99i, 396i, 395i and
        // finally 1580i. Index 2 gives 3160, so that record starts at 0x800B3288 + 3160.
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288;
        c.S0 = c.S0 + c.V0;
        // S0 keeps the record address for the whole method because it is callee-saved and survives
        // each call. A0 is reloaded from S0 before every call because argument registers are not
        // preserved across calls.
        c.A0 = c.S0;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        // Byte +0x5EC becomes 1, and the halfword at +0x5EE, which ptr_80109AE4 reads as its
        // phase, becomes 0.
        m.WriteU8(c.S0 + 0x05EC, (byte)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x651C;
        m.WriteU16(c.S0 + 0x05EE, (ushort)0);
        // 0x80110000 - 0x651C is 0x80109AE4, the address ptr_80109AE4 reports to CallRing; it is
        // stored as the word at +0x5F8.
        m.WriteU32(c.S0 + 0x05F8, c.V0);
        c.RA = 0x80109530u;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000003;
        c.RA = 0x8010953Cu;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109550u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109564u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00001000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109578u;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // S3 = 0x800DD988 and S2 = 0x800B2BA8 stay live across the calls. The word at S3+0x60
        // picks slot 0's entry and the word at S3+0x5C picks the entries for slots 1 and 2, each
        // at 0x800B2BA8 + 44 * word.
        c.S3 = 0x800E0000u;
        c.S3 = c.S3 - 0x2678;
        c.A1 = 0;
        c.S2 = 0x800B0000u;
        c.V0 = m.ReadU32(c.S3 + 0x60);
        c.S2 = c.S2 + 0x2BA8;
        // Scales the word by 44 in steps of 3v, 12v, 11v and 44v. A word of 2 points A2 at
        // 0x800B2BA8 + 88.
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S2;
        c.RA = 0x801095B0u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801095C4u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801095D8u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801095ECu;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109600u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109614u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // SP+0x10 and SP+0x14 are the outgoing stack slots for arguments beyond A0 to A3. They are
        // set again before each call that takes more than four arguments.
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80109630u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8010964Cu;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        // S4 keeps 0x1000 across calls so that the slot 1 and slot 2 calls to func_80058F90 can
        // reuse it as their sixth argument.
        c.A3 = 0x00001000;
        c.S4 = c.A3;
        m.WriteU32(c.SP + 0x10, c.S4);
        m.WriteU32(c.SP + 0x14, c.S4);
        c.RA = 0x8010966Cu;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2;
        c.RA = 0x80109680u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x00000080;
        // S1 keeps 0x80 for the stack arguments of func_80059290 in all three slots.
        c.S1 = c.A3;
        m.WriteU32(c.SP + 0x10, c.S1);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.RA = 0x801096A0u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801096B4u;
        // func_80059434 gets 0 as its fourth argument for slot 0 but 1 for slots 1 and 2.
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801096C8u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801096DCu;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // Slot 1 reads the word at S3+0x5C instead of S3+0x60. The shift by A1 & 31, with A1 = 1,
        // is the same doubling as before, so A2 is again S2 + 44 * word.
        c.V0 = m.ReadU32(c.S3 + 0x5c);
        c.A1 = 1;
        c.A2 = c.V0 << ((int)(c.A1) & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S2;
        c.RA = 0x80109704u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109718u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010972Cu;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109740u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109754u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109768u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80109784u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x801097A0u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x00001000;
        // The fifth argument to func_80058F90 doubles from slot to slot: 0x1000 for slot 0, 0x2000
        // here and 0x4000 for slot 2. The other values stay at 0x1000.
        c.V0 = 0x00002000;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.S4);
        c.RA = 0x801097C0u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 2;
        c.RA = 0x801097D4u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x00000080;
        m.WriteU32(c.SP + 0x10, c.S1);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.RA = 0x801097F0u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x80109804u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109818u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010982Cu;
        func_800596EC(c, m);
        c.A0 = c.S0;
        c.V0 = m.ReadU32(c.S3 + 0x5c);
        c.A1 = 2;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        // A1 = 2 also serves as the shift amount here, which gives the same 44 * word offset.
        c.A2 = c.A2 << ((int)(c.A1) & 31);
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << ((int)(c.A1) & 31);
        c.A2 = c.A2 + c.S2;
        c.RA = 0x80109854u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109868u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010987Cu;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109890u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801098A4u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801098B8u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x801098D4u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x801098F0u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 0x00001000;
        c.V0 = 0x00004000;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.S4);
        c.RA = 0x80109910u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x80109924u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 0x00000080;
        m.WriteU32(c.SP + 0x10, c.S1);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.RA = 0x80109940u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 1;
        c.RA = 0x80109954u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109968u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010997Cu;
        func_800596EC(c, m);
        // Restores the saved registers so that S0 to S4 hold the caller's values again on return.
        c.RA = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 48;
    }

    /// <summary>
    /// Takes an index in A0 and gets a record number from func_80057280. It clears and initializes
    /// that record, then positions it using data that func_8007FB10 writes, and creates one 64-byte
    /// entry at the same position through func_80109CEC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010999C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010999C);
        // 120-byte frame: SP+0x10 to 0x1C carry outgoing stack arguments, SP+0x20 is a buffer
        // filled by func_8007FB10, and SP+96 to 112 hold the saved registers.
        c.SP -= 120;
        m.WriteU32(c.SP + 104, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 112, c.RA);
        m.WriteU32(c.SP + 108, c.S3);
        m.WriteU32(c.SP + 100, c.S1);
        m.WriteU32(c.SP + 96, c.S0);
        c.RA = 0x801099BCu;
        func_80057280(c, m);
        c.S3 = c.V0;
        // Only the low 16 bits of the returned value, sign-extended, index the record table. S3
        // keeps the full value for the store at +0x5F0.
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        // Uses the same 1580 * n (0x62C) scaling as func_801094C8, so this address matches the
        // record that call initializes.
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288;
        c.S0 = c.S0 + c.V0;
        // Zeroes all 0x62C bytes before func_801094C8 runs, because that method sets only selected
        // fields.
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = 0x0000062C;
        c.RA = 0x80109A00u;
        memset(c, m);
        c.A0 = c.S1;
        c.RA = 0x80109A08u;
        func_801094C8(c, m);
        // Scales the original A0 by 1620 for the table at 0x800AD984, in steps of 7s, 28s, 27s,
        // 432s, 405s and 1620s. s = 1 gives 0x800AD984 + 1620.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 0x20;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 0x61F0;
        // Scales A0 by 80 into the table at 0x800D61F0 and loads the word at +0x1C of that element
        // as func_8007FB10's third argument. For example, s = 2 reads 0x800D61F0 + 160 + 0x1C.
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V0 + 0x001C);
        c.A3 = 0;
        c.RA = 0x80109A60u;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        // The halfwords at buffer offsets 8 and 12 (SP+0x28 and SP+0x2C) are read sign-extended.
        // They go to func_800584D4 as its second and fourth arguments with 0 between them,
        // replacing the zeros that func_801094C8 passed.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x28);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x2C);
        c.A2 = 0;
        c.RA = 0x80109A74u;
        func_800584D4(c, m);
        c.A2 = 0x00002710;
        c.A3 = c.A2;
        c.S1 = 1;
        c.V1 = 0x00000040;
        // +0x5F2 keeps the original A0 and +0x5F0 the value from func_80057280, which ptr_80109AE4
        // later passes to func_800573E8. Byte +0x621 becomes 1.
        m.WriteU16(c.S0 + 0x05f2, (ushort)c.S2);
        m.WriteU16(c.S0 + 0x05f0, (ushort)c.S3);
        m.WriteU8(c.S0 + 0x0621, (byte)c.S1);
        // Arguments for func_80109CEC: the same two halfwords, 0x2710 twice, and the stack values
        // 0x40, 0xFF, 0x40 and 0x14. func_80109CEC stores the 0x14 (20) as the countdown that
        // ptr_80109DE4 decrements.
        c.A0 = (uint)(short)m.ReadU16(c.SP + 0x28);
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x2C);
        c.V0 = 0x000000FF;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.V0 = 0x00000014;
        m.WriteU32(c.SP + 0x10, c.V1);
        m.WriteU32(c.SP + 0x18, c.V1);
        m.WriteU32(c.SP + 0x1C, c.V0);
        c.RA = 0x80109AB4u;
        func_80109CEC(c, m);
        // func_80109CEC returns its entry index in V0. The entry address is 0x800AF2E8 + 64 *
        // index, and byte +0x3C of that entry is set from S1, which still holds 1.
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 0xD18;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.V1;
        m.WriteU8(c.V0 + 0x003C, (byte)c.S1);
        c.RA = m.ReadU32(c.SP + 112);
        c.S3 = m.ReadU32(c.SP + 108);
        c.S2 = m.ReadU32(c.SP + 104);
        c.S1 = m.ReadU32(c.SP + 100);
        c.S0 = m.ReadU32(c.SP + 96);
        c.SP += 120;
    }

    /// <summary>
    /// Takes a record address in A0 and moves fields of the record by fixed amounts chosen by the
    /// halfword at +0x5EE. Once that halfword is at least 20, it passes the id at +0x5F0 to
    /// func_800573E8 and zeroes the halfword. The method itself never increments +0x5EE.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109AE4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109AE4);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x05EE);
        // func_800566F8 gets the record and 0 only while the phase is 0. Both paths then store
        // 0xFFFF in the halfword at +0 and 1 in byte +0x5ED.
        if (c.V0 != 0)
        {
            c.V0 = 0xFFFFFFFFu;
        }
        else
        {
            c.V0 = 0xFFFFFFFFu;
            c.A1 = 0;
            c.RA = 0x80109B0Cu;
            func_800566F8(c, m);
            c.V0 = 0xFFFFFFFFu;
        }
        m.WriteU16(c.S0, (ushort)(c.V0));
        c.V0 = 1;
        m.WriteU8(c.S0 + 0x05ED, (byte)(c.V0));
        // Every sum here is cut to 16 bits on store, so fields wrap around instead of saturating.
        // +0x4D4 and +0x4D8 gain 300 (0x12C) and +0x4D6 gains 1000 (0x3E8).
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x04D4);
        c.V1 = (ushort)m.ReadU16(c.S0 + 0x04D6);
        c.V0 = c.V0 + 0x12C;
        m.WriteU16(c.S0 + 0x04D4, (ushort)(c.V0));
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x04D8);
        c.V1 = c.V1 + 0x3E8;
        m.WriteU16(c.S0 + 0x04D6, (ushort)(c.V1));
        c.V1 = (ushort)m.ReadU16(c.S0 + 0x05EE);
        c.V0 = c.V0 + 0x12C;
        // Phases 0 to 9 move +0x50C and +0x510 up by 1200 and +0x50E down by 400. From phase 10
        // the steps shrink to 300 and 100.
        c.V1 = (c.V1 < 0xA ? 1u : 0u);
        if (c.V1 == 0)
        {
            m.WriteU16(c.S0 + 0x04D8, (ushort)(c.V0));
            c.V0 = (ushort)m.ReadU16(c.S0 + 0x050C);
            c.V1 = (ushort)m.ReadU16(c.S0 + 0x0510);
            c.V0 = c.V0 + 0x12C;
            m.WriteU16(c.S0 + 0x050C, (ushort)(c.V0));
            c.V0 = (ushort)m.ReadU16(c.S0 + 0x050E);
            c.V1 = c.V1 + 0x12C;
            m.WriteU16(c.S0 + 0x0510, (ushort)(c.V1));
            c.V0 = c.V0 - 0x64;
        }
        else
        {
            m.WriteU16(c.S0 + 0x04D8, (ushort)(c.V0));
            c.V0 = (ushort)m.ReadU16(c.S0 + 0x050C);
            c.V1 = (ushort)m.ReadU16(c.S0 + 0x0510);
            c.V0 = c.V0 + 0x4B0;
            m.WriteU16(c.S0 + 0x050C, (ushort)(c.V0));
            c.V0 = (ushort)m.ReadU16(c.S0 + 0x050E);
            c.V1 = c.V1 + 0x4B0;
            m.WriteU16(c.S0 + 0x0510, (ushort)(c.V1));
            c.V0 = c.V0 - 0x190;
        }
        m.WriteU16(c.S0 + 0x050E, (ushort)(c.V0));
        // On every call, +0x544 and +0x548 gain 400 and +0x546 loses 400.
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x0544);
        c.V1 = (ushort)m.ReadU16(c.S0 + 0x0546);
        c.V0 = c.V0 + 0x190;
        m.WriteU16(c.S0 + 0x0544, (ushort)(c.V0));
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x0548);
        c.V1 = c.V1 - 0x190;
        m.WriteU16(c.S0 + 0x0546, (ushort)(c.V1));
        c.V1 = (ushort)m.ReadU16(c.S0 + 0x05EE);
        c.V0 = c.V0 + 0x190;
        // From phase 9, +0x4D0 gains 100 - 5 * (phase - 9) instead of a flat 100. Phase 12 gives
        // 100 - 15 = 85.
        c.V1 = (c.V1 < 0x9 ? 1u : 0u);
        if (c.V1 == 0)
        {
            m.WriteU16(c.S0 + 0x0548, (ushort)(c.V0));
            c.A0 = (ushort)m.ReadU16(c.S0 + 0x04D0);
            c.V1 = (ushort)m.ReadU16(c.S0 + 0x05EE);
            c.A0 = c.A0 + 0x64;
            c.V1 = c.V1 - 0x9;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.A0 = c.A0 - c.V0;
            m.WriteU16(c.S0 + 0x04D0, (ushort)(c.A0));
        }
        else
        {
            m.WriteU16(c.S0 + 0x0548, (ushort)(c.V0));
            c.V0 = (ushort)m.ReadU16(c.S0 + 0x04D0);
            c.V0 = c.V0 + 0x64;
            m.WriteU16(c.S0 + 0x04D0, (ushort)(c.V0));
        }
        // On every call, +0x508 drops by 60 and +0x540 drops by 300.
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x0508);
        c.V0 = c.V0 - 0x3C;
        m.WriteU16(c.S0 + 0x0508, (ushort)(c.V0));
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x0540);
        c.V1 = (ushort)m.ReadU16(c.S0 + 0x05EE);
        c.V0 = c.V0 - 0x12C;
        m.WriteU16(c.S0 + 0x0540, (ushort)(c.V0));
        // The unsigned test phase - 9 < 5 is true only for phases 9 to 13, because a smaller phase
        // wraps to a large value.
        c.V0 = c.V1 - 0x9;
        c.V0 = (c.V0 < 0x5 ? 1u : 0u);
        if (c.V0 == 0)
        {
            c.V0 = c.V1 & 0xFFFF;
            c.V1 = c.V1 & 0xFFFF;
            c.V0 = 0xD;
            if (c.V1 != c.V0)
            {
                c.V0 = 1;
            }
            else
            {
                c.V0 = 1;
                m.WriteU8(c.S0 + 0x0521, (byte)(c.V0));
            }
        }
        else
        {
            // Phases 9 to 13 write 128 - 25 * (phase - 8) to the three halfwords +0x51A, +0x51C
            // and +0x51E, giving 103, 78, 53, 28 and 3.
            c.V0 = c.V1 & 0xFFFF;
            c.V0 = c.V0 - 0x8;
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x80;
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S0 + 0x051A, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x051C, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x051E, (ushort)(c.V0));
        }
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x05EE);
        // From phase 16, 128 - 25 * (phase - 15) goes to the halfwords +0x4E2 to +0x4E6 and +0x552
        // to +0x556. Phase 16 gives 103 and phase 19 gives 28.
        c.V0 = (c.V0 < 0x10 ? 1u : 0u);
        if (c.V0 == 0)
        {
            c.V0 = (ushort)m.ReadU16(c.S0 + 0x05EE);
            c.V0 = c.V0 - 0xF;
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x80;
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S0 + 0x04E2, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x04E4, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x04E6, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x0552, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x0554, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x0556, (ushort)(c.V0));
        }
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x05EE);
        // At phase 20 or more, the signed id at +0x5F0 goes to func_800573E8 and the phase is
        // reset to 0. The next call therefore takes the phase 0 path again and calls
        // func_800566F8.
        c.V0 = (c.V0 < 0x14 ? 1u : 0u);
        if (c.V0 == 0)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x05F0);
            c.RA = 0x80109CD8u;
            func_800573E8(c, m);
            m.WriteU16(c.S0 + 0x05EE, (ushort)0);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Asks func_80043984 for an entry index and stores it at 0x800AB1A8. On success it fills the
    /// 64-byte entry at 0x800AF2E8 + 64 * index from four register and four stack arguments, then
    /// returns the index in V0. On -1 it returns -1 without touching the table.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109CEC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109CEC);
        // After this 48-byte frame is pushed, the caller's stack arguments at its SP+0x10 to 0x1C
        // sit at SP+0x40 to 0x4C.
        c.SP -= 48;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80109D20u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // The index is written to 0x800AB1A8 on both paths, so a failed request also leaves -1
        // there.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58, (c.S1));
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58, (c.S1));
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0xD18;
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            // 0x80110000 - 0x621C is 0x80109DE4, the address ptr_80109DE4 reports to CallRing; it
            // is stored in word +0x38, and halfword +2 becomes 10.
            c.V0 = 0x80110000u;
            c.A1 = m.ReadU32(c.SP + 0x40);
            c.V0 = c.V0 - 0x621C;
            m.WriteU32(c.S0 + 0x0038, (c.V0));
            c.V0 = 0x0000000A;
            m.WriteU16(c.S0 + 0x0002, (ushort)(c.V0));
            c.A2 = m.ReadU32(c.SP + 0x44);
            c.A3 = m.ReadU32(c.SP + 0x48);
            // The first three stack arguments go to func_8006D58C along with the entry. A0 is set
            // again afterward because the call does not preserve argument registers.
            c.A0 = c.S0;
            c.RA = 0x80109D6Cu;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            m.WriteU16(c.A0 + 0x0020, (ushort)(0));
            m.WriteU16(c.A0 + 0x0022, (ushort)(0));
            m.WriteU16(c.A0 + 0x0024, (ushort)(0));
            // +8 and +0xC take the first two register arguments, with +0xA zero, and +0x14 and
            // +0x16 take the third and fourth. +0x18 takes the fourth stack argument, which is the
            // countdown that ptr_80109DE4 reads.
            m.WriteU16(c.A0 + 0x0008, (ushort)(c.S2));
            m.WriteU16(c.A0 + 0x000A, (ushort)(0));
            m.WriteU16(c.A0 + 0x000C, (ushort)(c.S3));
            m.WriteU16(c.A0 + 0x0014, (ushort)(c.S4));
            m.WriteU16(c.A0 + 0x0016, (ushort)(c.S5));
            c.V0 = m.ReadU32(c.SP + 0x4C);
            c.A1 = 2;
            m.WriteU8(c.A0 + 0x0004, (byte)0);
            m.WriteU16(c.A0 + 0x0010, (ushort)(0));
            m.WriteU16(c.A0 + 0x0012, (ushort)(0));
            m.WriteU16(c.A0 + 0x0018, (ushort)(c.V0));
            // +0xE becomes 0x400 and +0x1E becomes 0xFFCE, which is -50 as a signed halfword.
            // func_8006D400 then gets the entry with A1 = 2.
            c.V0 = 0x00000400;
            m.WriteU16(c.A0 + 0x000E, (ushort)(c.V0));
            c.V0 = 0xFFFFFFCEu;
            m.WriteU16(c.A0 + 0x001E, (ushort)(c.V0));
            c.RA = 0x80109DBCu;
            func_8006D400(c, m);
            c.V0 = c.S1;
        }
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 48;
    }

    /// <summary>
    /// Takes an entry address in A0. While the signed countdown at +0x18 is below 4, it shrinks
    /// three halfwords by a quarter through func_8006D58C. It then decrements the countdown and
    /// passes the entry to func_80043B50 once the countdown reaches zero or below.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109DE4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109DE4);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x0018);
        c.V0 = ((int)c.V0 < 0x4 ? 1u : 0u);
        if (c.V0 != 0)
        {
            // Each halfword at +0x26, +0x28 and +0x2A is sign-extended and reduced by its
            // arithmetic quarter. 100 becomes 100 - 25 = 75, and -100 becomes -100 + 25 = -75.
            c.A1 = (ushort)m.ReadU16(c.S0 + 0x0026);
            c.A2 = (ushort)m.ReadU16(c.S0 + 0x0028);
            c.A3 = (ushort)m.ReadU16(c.S0 + 0x002A);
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
            c.RA = 0x80109E48u;
            func_8006D58C(c, m);
        }
        c.V0 = (ushort)m.ReadU16(c.S0 + 0x0018);
        c.V0 = c.V0 - 0x1;
        m.WriteU16(c.S0 + 0x0018, (ushort)(c.V0));
        // Shifting left by 16 makes the signed test see only the low 16 bits, so 0 and the values
        // 0x8000 to 0xFFFF both pass. Starting from the 20 stored by func_80109CEC, with no other
        // change, the twentieth call reaches 0, and the quarter reduction runs on the calls that
        // see 3, 2 and 1.
        c.V0 = c.V0 << 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 0x80109E6Cu;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
}
