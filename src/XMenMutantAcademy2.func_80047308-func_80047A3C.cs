/*
 * Manages several groups of per-slot state in emulated memory through a CpuContext and an IMemory.
 * func_80047308 runs a countdown over four slot timers. For each active timer it derives a clamped
 * value and calls func_8007F96C once per element of a 0x654-byte slot record. When a timer expires
 * it clears per-element bytes and calls func_80012448. Small setters, clearers and a reader handle
 * word flags in 160-byte entries and byte flags in 40-byte entries, chosen by the signed halfword
 * at the object passed in A0. A group of eight 64-byte entries is set up by func_8004761C, claimed
 * one at a time by func_800476DC and advanced by func_8004786C; the first stores the group's start
 * index at GP+0xDCC and the other two read it there, so they depend on it having run.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Walks slots numbered 1 to 4 in S6. Each slot pairs an 8-byte timer at 0x800E0000-0x4A28
    /// (word 0 is a count, word 4 an active flag) with the record at 0x800B0000-0x2CD0 plus
    /// slot*0x654. A slot is processed only when record bytes +4 and +0x592 are zero and its timer
    /// flag is nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80047308(CpuContext c, IMemory m) {
        CallRing.Enter(0x80047308); // func_80047308
        c.SP = c.SP - 64;
        c.T0 = 0x800B0000;
        c.T0 = c.T0 - 0x2CD0;
        m.WriteU32(c.SP + 52, c.S7);
        // S7 holds the current record address. S5 is its offset from the table base, starting at
        // 0x654 so the first record is slot 1, matching S6 = 1. FP trails S5 by 0x654 because it
        // is later added to a base that is 0x654 higher.
        c.S7 = c.T0 + 0x654;
        m.WriteU32(c.SP + 56, c.FP);
        c.FP = 0;
        m.WriteU32(c.SP + 44, c.S5);
        c.S5 = 0x654;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = 0x800E0000;
        c.S2 = c.S2 - 0x4A28;
        m.WriteU32(c.SP + 48, c.S6);
        c.S6 = 1;
        m.WriteU32(c.SP + 60, c.RA);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        while (true) {
            c.T0 = 0x800B0000;
            c.T0 = c.T0 - 0x2CD0;
            c.V1 = c.S5 + c.T0;
            c.V0 = (uint)m.ReadU8(c.V1 + 4);
            if (c.V0 == 0) {
                c.V0 = (uint)m.ReadU8(c.V1 + 0x592);
                if (c.V0 == 0) {
                    // A zero active flag skips the slot entirely.
                    c.V0 = m.ReadU32(c.S2 + 4);
                    if (c.V0 == 0) {
                        c.T0 = 1;
                    } else {
                        c.T0 = 1;
                        m.WriteU8(c.V1 + 0x5CB, (byte)c.T0);
                        c.V0 = m.ReadU32(c.S2);
                        // S1 is twice the timer count, clamped to 10..255 with signed compares. A
                        // count of 3 gives 6 then 10, 60 gives 120, and 200 gives 400 then 255.
                        c.S1 = c.V0 << 1;
                        c.V0 = (uint)((int)c.S1 < 256 ? 1 : 0);
                        if (c.V0 != 0) {
                            c.V0 = (uint)((int)c.S1 < 10 ? 1 : 0);
                        } else {
                            c.V0 = (uint)((int)c.S1 < 10 ? 1 : 0);
                            c.S1 = 255;
                            c.V0 = (uint)((int)c.S1 < 10 ? 1 : 0);
                        }
                        if (c.V0 != 0) {
                            c.S1 = 10;
                        }
                        // The signed halfword at record +0x440 is the element count. Zero or
                        // negative skips the per-element calls.
                        c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x440);
                        if ((int)c.V0 <= 0) {
                            c.S0 = 0;
                        } else {
                            c.S0 = 0;
                            c.S3 = c.FP;
                            c.V0 = 0x800B0000;
                            c.S4 = c.V0 - 0x2CD0;
                            c.T0 = 0x800B0000;
                            while (true) {
                                // T0 is reset to 0x800B0000 at the bottom of every pass, so this
                                // yields the same base each time. That base is 0x654 above the
                                // record table base, so S3 plus it is the same record address as
                                // V1.
                                c.T0 = c.T0 - 0x267C;
                                c.A0 = c.S3 + c.T0;
                                c.A1 = c.S0;
                                c.A2 = c.S1;
                                c.A3 = c.S1;
                                // func_8007F96C receives the record address, the element index, S1
                                // in both A2 and A3, and S1 again in the stack argument slot at
                                // SP+16.
                                m.WriteU32(c.SP + 16, c.S1);
                                c.RA = 0x800473FC; // func_8007F96C
                                func_8007F96C(c, m);
                                c.V0 = c.S5 + c.S4;
                                // The count is reread after each call, so any change the callee
                                // makes to +0x440 moves the loop bound.
                                c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x440);
                                c.S0 = c.S0 + 1;
                                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                                if (c.V0 == 0) {
                                    break;
                                }
                                c.T0 = 0x800B0000;
                            }
                            c.T0 = 0x800B0000;
                        }
                        c.V1 = 0x800B0000;
                        c.V1 = c.V1 - 0x4BD8;
                        // Sets the slot's byte in the table at 0x800B0000-0x4BD8, indexed by slot
                        // number, to 1 on every processed pass.
                        c.V0 = c.S6 + c.V1;
                        c.T0 = 1;
                        m.WriteU8(c.V0, (byte)c.T0);
                        c.V0 = m.ReadU32(c.S2);
                        c.A0 = c.S6;
                        // The count drops by one per pass and is stored in both branches. Only a
                        // signed result of zero or below takes the expiry path.
                        c.V0 = c.V0 - 1;
                        if ((int)c.V0 > 0) {
                            m.WriteU32(c.S2, c.V0);
                        } else {
                            m.WriteU32(c.S2, c.V0);
                            c.T0 = 0x800B0000;
                            c.T0 = c.T0 - 0x2CD0;
                            c.V0 = c.S5 + c.T0;
                            // Expiry clears the active flag, so later passes skip this slot until
                            // something sets the flag again.
                            m.WriteU32(c.S2 + 4, 0);
                            c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x440);
                            if ((int)c.V0 <= 0) {
                                c.S0 = 0;
                            } else {
                                c.S0 = 0;
                                c.V0 = 0x80100000;
                                c.A3 = c.V0 - 0x25B8;
                                c.A2 = c.V1;
                                c.V0 = 0x800B0000;
                                c.A1 = c.V0 - 0x2CD0;
                                // For each element S0 of slot A0, zeroes the byte at
                                // 0x80100000-0x25B8 + A0*40 + S0. For example, slot 2, element 3
                                // is offset 83.
                                c.V0 = c.A0 << 2;
                                while (true) {
                                    c.V0 = c.V0 + c.A0;
                                    c.V0 = c.V0 << 3;
                                    c.V0 = c.S0 + c.V0;
                                    c.V0 = c.V0 + c.A3;
                                    m.WriteU8(c.V0, (byte)0);
                                    // Sets the same slot flag byte to 1 again on each element.
                                    c.V0 = c.A0 + c.A2;
                                    c.T0 = 1;
                                    m.WriteU8(c.V0, (byte)c.T0);
                                    // The shifts give A0*0x654: 8A-A=7A, 28A-A=27A, 432A-27A=405A,
                                    // times 4 is 1620A. So this reads the count at +0x440 of slot
                                    // A0's record.
                                    c.V0 = c.A0;
                                    c.V1 = c.V0 << 3;
                                    c.V1 = c.V1 - c.V0;
                                    c.V1 = c.V1 << 2;
                                    c.V1 = c.V1 - c.V0;
                                    c.V0 = c.V1 << 4;
                                    c.V0 = c.V0 - c.V1;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.A1;
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x440);
                                    c.S0 = c.S0 + 1;
                                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                                    if (c.V0 == 0) {
                                        break;
                                    }
                                    c.V0 = c.A0 << 2;
                                }
                                c.V0 = c.A0 << 2;
                            }
                            // func_80012448 receives the record address after the per-element
                            // bytes are cleared.
                            c.A0 = c.S7;
                            c.RA = 0x800474D4; // func_80012448
                            func_80012448(c, m);
                        }
                    }
                }
            }
            // Record address, both offsets and the timer pointer all advance by one slot together.
            c.S7 = c.S7 + 0x654;
            c.FP = c.FP + 0x654;
            c.S5 = c.S5 + 0x654;
            c.S2 = c.S2 + 8;
            c.T0 = 0x800E0000;
            c.T0 = c.T0 - 0x4A28;
            // Stops once the timer pointer is 32 bytes past its start, so four slots are visited.
            // The compare is signed, but both addresses lie in the same region.
            c.V0 = c.T0 + 32;
            c.V0 = (uint)((int)c.S2 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            c.S6 = c.S6 + 1;
        }
        c.S6 = c.S6 + 1;
        c.RA = m.ReadU32(c.SP + 60);
        c.FP = m.ReadU32(c.SP + 56);
        c.S7 = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 64;
        return;
    }


    /// <summary>
    /// Sets to 1 the word at offset 0 of a 160-byte entry in the table at 0x800B0000-0x4478. The
    /// entry is picked by the signed halfword at A0 minus one, so index 1 is the first entry and
    /// index 3 is 320 bytes in.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004752C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8004752C); // func_8004752C
        c.A1 = 0x800B0000;
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 - 0x4478;
        c.V1 = c.V1 - 1;
        // (n*4+n)<<5 is n*160.
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.V0 = c.V0 + c.A1;
        c.V1 = 1;
        m.WriteU32(c.V0, c.V1);
        return;
    }


    /// <summary>
    /// Same entry lookup, but sets the word at offset 4 to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80047558(CpuContext c, IMemory m) {
        CallRing.Enter(0x80047558); // func_80047558
        c.A1 = 0x800B0000;
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 - 0x4478;
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.V0 = c.V0 + c.A1;
        c.V1 = 1;
        m.WriteU32(c.V0 + 4, c.V1);
        return;
    }


    /// <summary>
    /// Same entry lookup, clearing the word at offset 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80047584(CpuContext c, IMemory m) {
        CallRing.Enter(0x80047584); // func_80047584
        c.A1 = 0x800B0000;
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 - 0x4478;
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.V0, 0);
        return;
    }


    /// <summary>
    /// Same entry lookup, clearing the word at offset 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800475AC(CpuContext c, IMemory m) {
        CallRing.Enter(0x800475AC); // func_800475AC
        c.A1 = 0x800B0000;
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 - 0x4478;
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.V0 + 4, 0);
        return;
    }


    /// <summary>
    /// Clears both words of the 160-byte entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800475D4(CpuContext c, IMemory m) {
        CallRing.Enter(0x800475D4); // func_800475D4
        c.A1 = 0x800B0000;
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 - 0x4478;
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.V0, 0);
        // The index is read again from A0 before the second store rather than reused.
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.V0 + 4, 0);
        return;
    }


    /// <summary>
    /// Sets up eight consecutive 64-byte entries in the table at 0x800B0000-0xD18, starting at the
    /// index in the word at A0. Stores that index at GP+0xDCC and sets each entry's byte +4 to 1.
    /// func_800476DC needs that value to claim an entry, and func_8004786C skips entries holding
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004761C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8004761C); // func_8004761C
        c.SP = c.SP - 72;
        m.WriteU32(c.SP + 48, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 60, c.S5);
        c.S5 = 128;
        m.WriteU32(c.SP + 44, c.S1);
        c.S1 = 0;
        m.WriteU32(c.SP + 56, c.S4);
        c.S4 = 25;
        m.WriteU32(c.SP + 64, c.RA);
        m.WriteU32(c.SP + 52, c.S3);
        m.WriteU32(c.SP + 40, c.S0);
        c.V0 = m.ReadU32(c.S2);
        c.S3 = c.SP + 36;
        m.WriteU32(c.GP + 0xDCC, c.V0);
        c.V0 = 0x800B0000;
        c.V1 = m.ReadU32(c.S2);
        c.V0 = c.V0 - 0xD18;
        // Index*64, so index 3 starts 192 bytes in.
        c.V1 = c.V1 << 6;
        c.S0 = c.V1 + c.V0;
        while (true) {
            c.A0 = c.SP + 24;
            c.A1 = c.S2;
            c.A2 = c.SP + 28;
            c.A3 = c.SP + 32;
            // 25 is stored again on every pass, so each call to func_80048D68 sees 25 at SP+24
            // whatever an earlier call left there. SP+16 and SP+20 carry the fifth and sixth
            // arguments: a pointer to SP+36, and 128.
            m.WriteU32(c.SP + 24, c.S4);
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, c.S5);
            c.RA = 0x8004768C; // func_80048D68
            func_80048D68(c, m);
            // func_8006D58C is called on the current entry with 128 in A1, A2 and A3.
            c.A0 = c.S0;
            c.A1 = 128;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x800476A0; // func_8006D58C
            func_8006D58C(c, m);
            c.V0 = 1;
            m.WriteU8(c.S0 + 4, (byte)c.V0);
            c.S1 = c.S1 + 1;
            // The loop stops after the eighth entry.
            c.V0 = (uint)((int)c.S1 < 8 ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            c.S0 = c.S0 + 64;
        }
        c.S0 = c.S0 + 64;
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


    /// <summary>
    /// Claims the first of the eight entries from the GP+0xDCC index whose byte +4 is nonzero. It
    /// calls func_8006D400(entry, 2), stores arguments as halfwords, and picks a size and limit by
    /// the fifth argument. It then calls func_8006D58C and clears byte +4. If no entry is flagged,
    /// nothing is written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800476DC(CpuContext c, IMemory m) {
        CallRing.Enter(0x800476DC); // func_800476DC
        c.SP = c.SP - 56;
        m.WriteU32(c.SP + 40, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 44, c.S7);
        c.S7 = c.A1;
        m.WriteU32(c.SP + 48, c.FP);
        c.FP = c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 0;
        c.A0 = m.ReadU32(c.GP + 0xDCC);
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 32, c.S4);
        // The fifth argument is read at SP+72 after the frame is reserved (SP+16 in the caller).
        // A3 is spilled to SP+68 so its low half can be read back after the call.
        c.S4 = m.ReadU32(c.SP + 72);
        c.V0 = c.V0 - 0xD18;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 16, c.S0);
        c.V1 = c.A0 << 6;
        c.S2 = c.V1 + c.V0;
        // The test on constant 1 always takes the else branch.
        c.V0 = 1;
        if (c.V0 == 0) {
            m.WriteU32(c.SP + 68, c.A3);
        } else {
            m.WriteU32(c.SP + 68, c.A3);
            c.V0 = 0x800A0000;
            c.V0 = c.V0 - 0x7504;
            // S5 points at word S4 of the table at 0x800A0000-0x7504. It is read only when S4 is
            // below 5.
            c.V1 = c.S4 << 2;
            c.S5 = c.V1 + c.V0;
            c.S3 = unchecked((uint)-1024);
            // S0 is entry+4, so every S0 offset below is 4 more from the entry start; S0+4 is
            // entry+8.
            c.S0 = c.S2 + 4;
            while (true) {
                c.V0 = (uint)m.ReadU8(c.S0);
                if (c.V0 == 0) {
                    c.A0 = c.A0 + 1;
                } else {
                    c.A0 = c.A0 + 1;
                    c.A0 = c.S2;
                    c.A1 = 2;
                    c.RA = 0x80047770; // func_8006D400
                    func_8006D400(c, m);
                    // The first three arguments go to entry +8, +10 and +12, and A3's low half to
                    // +16. Entry +20 and +22 start at 1024, and +30 at 0.
                    m.WriteU16(c.S0 + 4, (ushort)c.S6);
                    m.WriteU16(c.S0 + 6, (ushort)c.S7);
                    m.WriteU16(c.S0 + 8, (ushort)c.FP);
                    c.T0 = (uint)m.ReadU16(c.SP + 68);
                    c.V0 = 1024;
                    m.WriteU16(c.S0 + 16, (ushort)c.V0);
                    m.WriteU16(c.S0 + 18, (ushort)c.V0);
                    // The compare is unsigned, so only 0 to 4 consult the table. Any other value,
                    // negatives included, leaves S1 at 0, and +32 and +14 are not written.
                    c.V0 = (uint)(c.S4 < 5 ? 1 : 0);
                    m.WriteU16(c.S0 + 26, (ushort)0);
                    if (c.V0 == 0) {
                        m.WriteU16(c.S0 + 12, (ushort)c.T0);
                    } else {
                        m.WriteU16(c.S0 + 12, (ushort)c.T0);
                        // Five table values each set S1, passed to func_8006D58C, and the limit at
                        // entry +32. The pairs are 32/12288 and 24/6144 with -1024 at +14, 24/6144
                        // and 16/3072 with 0 at +14, or 40/6072 with 0 at +14 and -200 at +30.
                        c.V0 = m.ReadU32(c.S5);
                        uint pc = c.V0;
                        if (pc == 0x800477AC || pc == 0x800477B8) {
                            if (pc == 0x800477AC) {
                                c.S1 = 32;
                                c.V0 = 12288;
                            } else {
                                c.S1 = 24;
                                c.V0 = 6144;
                            }
                            m.WriteU16(c.S0 + 28, (ushort)c.V0);
                            m.WriteU16(c.S0 + 10, (ushort)c.S3);
                        } else if (pc == 0x800477CC || pc == 0x800477D8) {
                            if (pc == 0x800477CC) {
                                c.S1 = 24;
                                c.V0 = 6144;
                            } else {
                                c.S1 = 16;
                                c.V0 = 3072;
                            }
                            m.WriteU16(c.S0 + 28, (ushort)c.V0);
                            m.WriteU16(c.S0 + 10, (ushort)0);
                        } else if (pc == 0x800477EC) {
                            c.S1 = 40;
                            c.V0 = 6072;
                            m.WriteU16(c.S0 + 28, (ushort)c.V0);
                            c.V0 = unchecked((uint)-200);
                            m.WriteU16(c.S0 + 10, (ushort)0);
                            m.WriteU16(c.S0 + 26, (ushort)c.V0);
                        } else {
                            // Any other table word is handed to Dispatcher.Call, and the method
                            // returns straight after.
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                            return;
                        }
                    }
                    c.A0 = c.S2;
                    c.A1 = c.S1;
                    c.A2 = c.A1;
                    c.A3 = c.A1;
                    c.RA = 0x80047818; // func_8006D58C
                    func_8006D58C(c, m);
                    // Clearing byte +4 marks the entry as claimed. The break ends the search, so
                    // at most one entry is claimed per call.
                    m.WriteU8(c.S0, (byte)0);
                    break;
                }
                c.S0 = c.S0 + 64;
                // The bound is reread from GP+0xDCC on each pass; the search ends once A0 reaches
                // that index plus 8.
                c.V0 = m.ReadU32(c.GP + 0xDCC);
                c.V0 = c.V0 + 8;
                c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.S2 = c.S2 + 64;
            }
            c.S2 = c.S2 + 64;
        }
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


    /// <summary>
    /// Advances each of the eight entries from the GP+0xDCC index whose byte +4 is zero, such as
    /// those claimed by func_800476DC. Entries with a nonzero byte are skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004786C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8004786C); // func_8004786C
        c.SP = c.SP - 40;
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.GP + 0xDCC);
        c.V0 = c.V0 - 0xD18;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.V1 = c.A0 << 6;
        c.S2 = c.V1 + c.V0;
        c.V0 = 1;
        if (c.V0 == 0) {
            c.S1 = c.A0;
        } else {
            c.S1 = c.A0;
            c.V0 = 0x800D0000;
            c.S3 = c.V0 + 0x6E98;
            c.S0 = c.S2 + 4;
            while (true) {
                c.V0 = (uint)m.ReadU8(c.S0);
                if (c.V0 == 0) {
                    // Entry +20 and +22 each grow by 1024 per call, stored as 16-bit values.
                    c.V0 = (uint)m.ReadU16(c.S0 + 16);
                    c.V1 = (uint)m.ReadU16(c.S0 + 18);
                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 28);
                    c.V0 = c.V0 + 1024;
                    c.V1 = c.V1 + 1024;
                    m.WriteU16(c.S0 + 16, (ushort)c.V0);
                    m.WriteU16(c.S0 + 18, (ushort)c.V1);
                    // Entry +18 becomes the halfword at 0x800D0000+0x6E98+16 plus 512, wrapped to
                    // 0..4095. For example, 3800 gives 4312 & 4095 = 216.
                    c.V0 = (uint)m.ReadU16(c.S3 + 16);
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 16);
                    c.V0 = c.V0 + 512;
                    c.V0 = c.V0 & 4095;
                    // The second stage starts once the signed value at entry +20 is no longer
                    // below the limit at +32. With a start of 1024 and a limit of 12288, that
                    // happens on the eleventh call, since 1024 + 11*1024 = 12288.
                    c.V1 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
                    if (c.V1 != 0) {
                        m.WriteU16(c.S0 + 14, (ushort)c.V0);
                    } else {
                        m.WriteU16(c.S0 + 14, (ushort)c.V0);
                        // The signed halfword at entry +38, less 4, is the new size. If it is
                        // exactly 0, byte +4 is set back to 1 so func_800476DC can claim the entry
                        // again. Otherwise func_8006D58C gets the entry and that size in A1 to A3.
                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
                        c.A1 = c.V0 - 4;
                        if (c.A1 == 0) {
                            c.A0 = c.S2;
                            c.V0 = 1;
                            m.WriteU8(c.S0, (byte)c.V0);
                        } else {
                            c.A0 = c.S2;
                            c.A2 = c.A1;
                            c.A3 = c.A1;
                            c.RA = 0x80047918; // func_8006D58C
                            func_8006D58C(c, m);
                        }
                    }
                }
                c.S0 = c.S0 + 64;
                // Same bound as the claim search: the GP+0xDCC index plus 8, reread each pass.
                c.V0 = m.ReadU32(c.GP + 0xDCC);
                c.S1 = c.S1 + 1;
                c.V0 = c.V0 + 8;
                c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.S2 = c.S2 + 64;
            }
            c.S2 = c.S2 + 64;
        }
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
        return;
    }


    /// <summary>
    /// Sets flag A1 for the object at A0 in two tables, using the signed halfword at A0 as the
    /// index. One is the byte at 0x800E0000-0x4A08 + index*40 + A1. The other is the word at
    /// 0x800B0000-0x4478 + (index-1)*160 + A1*4. For index 2 and A1 3, these are byte offset 83 and
    /// word offset 172.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80047960(CpuContext c, IMemory m) {
        CallRing.Enter(0x80047960); // func_80047960
        c.V1 = 0x800E0000;
        c.A2 = (uint)(short)m.ReadU16(c.A0);
        c.V1 = c.V1 - 0x4A08;
        c.V0 = c.A2 << 2;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 3;
        c.V0 = c.A1 + c.V0;
        c.V0 = c.V0 + c.V1;
        c.V1 = 1;
        c.A2 = 0x800B0000;
        c.A2 = c.A2 - 0x4478;
        m.WriteU8(c.V0, (byte)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        // A1 is scaled by 4 for the word table, while the byte table uses it unscaled.
        c.A1 = c.A1 << 2;
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.A1 + c.A2;
        c.V0 = 1;
        m.WriteU32(c.A1, c.V0);
        return;
    }


    /// <summary>
    /// Clears the same byte and word that func_80047960 sets.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800479BC(CpuContext c, IMemory m) {
        CallRing.Enter(0x800479BC); // func_800479BC
        c.V1 = 0x800E0000;
        c.A2 = (uint)(short)m.ReadU16(c.A0);
        c.V1 = c.V1 - 0x4A08;
        c.V0 = c.A2 << 2;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 3;
        c.V0 = c.A1 + c.V0;
        c.V0 = c.V0 + c.V1;
        c.A2 = 0x800B0000;
        c.A2 = c.A2 - 0x4478;
        m.WriteU8(c.V0, (byte)0);
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 << 2;
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.A1 + c.A2;
        m.WriteU32(c.A1, 0);
        return;
    }


    /// <summary>
    /// Returns in V0 the byte at 0x800E0000-0x4A08 + index*40 + A1, zero-extended. This is the byte
    /// func_80047960 and func_800479BC write.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80047A10(CpuContext c, IMemory m) {
        CallRing.Enter(0x80047A10); // func_80047A10
        c.V1 = 0x800E0000;
        c.A0 = (uint)(short)m.ReadU16(c.A0);
        c.V1 = c.V1 - 0x4A08;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 3;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.A1 + c.V1;
        c.V0 = (uint)m.ReadU8(c.A1);
        return;
    }


    /// <summary>
    /// Zeroes the whole 40-byte byte-flag entry for the index at A0 via memset(dest, 0, 40), then
    /// clears byte +0x5CA of the object at A0. The 160-byte word table is left unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80047A3C(CpuContext c, IMemory m) {
        CallRing.Enter(0x80047A3C); // func_80047A3C
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        // A0 is kept in S0 because the memset arguments overwrite A0, and the object is needed
        // again afterwards.
        c.S0 = c.A0;
        c.A0 = 0x800E0000;
        c.A0 = c.A0 - 0x4A08;
        c.A1 = 0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V1 = (uint)(short)m.ReadU16(c.S0);
        c.A2 = 40;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.A0 = c.V0 + c.A0;
        c.RA = 0x80047A74; // memset
        memset(c, m);
        m.WriteU8(c.S0 + 0x5CA, (byte)0);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }
}
