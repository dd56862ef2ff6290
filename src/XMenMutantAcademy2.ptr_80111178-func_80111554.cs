/*
 * Fills fixed guest-memory tables using MIPS-style routines that share a CpuContext register file
 * and an IMemory. Arguments come in A0, and the routines that make calls spill S registers and RA
 * to a frame below SP and restore them on exit. ptr_80111178 writes constant words into one
 * 244-byte record chosen by A0. ptr_801112EC prepares one 0x654-byte record and a 160-byte slot
 * table for index A0. ptr_8011152C runs func_80111554, which makes three func_80058018 calls
 * numbered by a counter at A0, and then func_80111448, which sets three halfwords for each of the
 * first two 0x654-byte records according to a state value.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Computes the record address as 0x800D6B48 + A0 * 244 and stores fixed words into it, leaving
    /// several offsets (such as 0x4, 0xC and 0x18) unwritten. On return V0 holds the record
    /// address, and A0, A1, A2 and V1 have been overwritten.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111178(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111178);
        c.V1 = 0x800D0000;
        c.V1 += 0x6B48;
        // The shift and subtract chain yields 244 * A0: 16a - a = 15a, times 4 is 60a, plus a is
        // 61a, times 4 is 244a. For A0 = 2 this gives 488 (0x1E8), so the record starts at
        // 0x800D6D30.
        c.V0 = (uint)((int)c.A0 << 4);
        c.V0 -= c.A0;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 += c.A0;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 += c.V1;
        c.V1 = 0x301;
        // A2 keeps 0x2F0 to the end and supplies offsets 0x0, 0xA8, 0xAC and 0xBC. A0 and A1 are
        // reused below to hold constants that are stored more than once.
        c.A2 = 0x2F0;
        m.WriteU32(c.V0 + 0xE0, c.V1);
        c.V1 = 0x2F1;
        m.WriteU32(c.V0 + 0x14, c.V1);
        c.V1 = 0x3;
        m.WriteU32(c.V0 + 0x1C, c.V1);
        c.V1 = 0x2F7;
        // 0x2F8 goes to offsets 0x10, 0xCC and 0xD8, and 0x2F9 goes to 0xC0 and 0xC4. The caller's
        // index in A0 is no longer needed once V0 holds the address.
        c.A0 = 0x2F8;
        c.A1 = 0x2F9;
        m.WriteU32(c.V0 + 0xA0, c.V1);
        c.V1 = 0x2FA;
        m.WriteU32(c.V0 + 0xC8, c.V1);
        c.V1 = 0x2FC;
        m.WriteU32(c.V0 + 0xD0, c.V1);
        c.V1 = 0x2FD;
        m.WriteU32(c.V0 + 0xD4, c.V1);
        c.V1 = 0x2FF;
        m.WriteU32(c.V0 + 0xDC, c.V1);
        c.V1 = 0x300;
        m.WriteU32(c.V0 + 0x28, c.V1);
        c.V1 = 0x2F6;
        m.WriteU32(c.V0 + 0x8, c.V1);
        c.V1 = 0x316;
        m.WriteU32(c.V0 + 0x34, c.V1);
        c.V1 = 0x317;
        m.WriteU32(c.V0 + 0x38, c.V1);
        c.V1 = 0x31C;
        m.WriteU32(c.V0 + 0x3C, c.V1);
        c.V1 = 0x31D;
        m.WriteU32(c.V0 + 0x40, c.V1);
        c.V1 = 0x31A;
        m.WriteU32(c.V0 + 0x44, c.V1);
        c.V1 = 0x31B;
        m.WriteU32(c.V0 + 0x48, c.V1);
        c.V1 = 0x318;
        m.WriteU32(c.V0 + 0x4C, c.V1);
        c.V1 = 0x319;
        m.WriteU32(c.V0 + 0x50, c.V1);
        c.V1 = 0x312;
        m.WriteU32(c.V0 + 0x54, c.V1);
        c.V1 = 0x313;
        m.WriteU32(c.V0 + 0x58, c.V1);
        c.V1 = 0x314;
        m.WriteU32(c.V0 + 0x5C, c.V1);
        c.V1 = 0x315;
        m.WriteU32(c.V0 + 0x60, c.V1);
        c.V1 = 0x310;
        m.WriteU32(c.V0 + 0x64, c.V1);
        c.V1 = 0x311;
        m.WriteU32(c.V0 + 0x68, c.V1);
        c.V1 = 0x2E3;
        m.WriteU32(c.V0 + 0x10, c.A0);
        m.WriteU32(c.V0 + 0xCC, c.A0);
        m.WriteU32(c.V0 + 0xD8, c.A0);
        // A0 and A1 are reloaded with 0x2E7 and 0x2E5, and each of these fills several more
        // offsets below.
        c.A0 = 0x2E7;
        m.WriteU32(c.V0 + 0x6C, c.V1);
        c.V1 = 0x2E4;
        m.WriteU32(c.V0 + 0xC4, c.A1);
        m.WriteU32(c.V0 + 0xC0, c.A1);
        c.A1 = 0x2E5;
        m.WriteU32(c.V0 + 0x80, c.V1);
        c.V1 = 0x2E8;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 0xB0, c.A0);
        m.WriteU32(c.V0 + 0x7C, c.A1);
        m.WriteU32(c.V0 + 0x8C, c.V1);
        c.V1 = 0x33A;
        m.WriteU32(c.V0 + 0x9C, c.V1);
        c.V1 = 0x333;
        m.WriteU32(c.V0 + 0xA4, c.V1);
        c.V1 = 0x330;
        m.WriteU32(c.V0 + 0x88, c.A0);
        m.WriteU32(c.V0 + 0x84, c.A0);
        m.WriteU32(c.V0 + 0x70, c.A1);
        m.WriteU32(c.V0 + 0x74, c.A0);
        m.WriteU32(c.V0 + 0xA8, c.A2);
        m.WriteU32(c.V0 + 0xAC, c.A2);
        // Offsets 0xB4, 0xE4, 0xE8 and 0xEC are cleared, and 0xF0, the last word of the 244-byte
        // record, gets 0x330.
        m.WriteU32(c.V0 + 0xB4, 0);
        m.WriteU32(c.V0 + 0xBC, c.A2);
        m.WriteU32(c.V0 + 0xE4, 0);
        m.WriteU32(c.V0 + 0xE8, 0);
        m.WriteU32(c.V0 + 0xEC, 0);
        m.WriteU32(c.V0 + 0xF0, c.V1);
    }

    /// <summary>
    /// Initializes record A0 + 1 of a 0x654-byte table based at 0x800AD330 and calls func_80047960
    /// twice on it. It then fills a 160-byte slot table at 0x800D57A0 + A0 * 160 with -1 and writes
    /// fixed small indices into chosen slots. S0, S1, S2 and RA are saved in a 0x20-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801112EC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801112EC);
        c.SP -= 0x20;
        c.A2 = c.A0;
        c.A3 = 0x800B0000;
        c.A3 = c.A3 - 0x2CD0;
        // The chain gives 7a, 28a and 27a, then 27a * 15 = 405a, and times 4 is 1620a (0x654 * a).
        // Adding A3 + 0x654 gives the address of record a + 1. S0 is computed again from a + 1
        // below and lands on the same address: a = 0 gives 0x800AD984 for both.
        c.V0 = (uint)((int)c.A2 << 3);
        c.V0 = (uint)((int)c.V0 - (int)c.A2);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)((int)c.V0 - (int)c.A2);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 0x654;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 0x14;
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = (uint)((int)c.V0 - (int)c.V1);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)((int)c.V0 - (int)c.V1);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x18, c.S2);
        // The record's first halfword is set to its one-based number, a + 1, before the calls.
        m.WriteU16(c.S0, (ushort)(uint)c.V1);
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000;
        c.V0 = c.V0 + 0x57A0;
        // S2 = 0x800D57A0 + a * 160 (a * 5, shifted left by 5). It is held in a saved register so
        // it survives both calls.
        c.S2 = c.V1 + c.V0;
        c.RA = 0x8011137C;
        func_80047960(c, m);
        // A0 is reloaded from S1 because the first call may change it. Both calls get the same
        // record, with 0x14 and then 0xE in A1.
        c.A0 = c.S1;
        c.A1 = 0xE;
        c.RA = 0x80111388;
        func_80047960(c, m);
        c.A0 = 0;
        c.A1 = 0xFFFFFFFF;
        c.V1 = c.S2;
        c.V0 = 0x1F;
        // The halfword at record + 0x440 is the slot count for the loop below. Setting it to 0x1F
        // makes the loop write 31 words (0x7C bytes) of 0xFFFFFFFF starting at S2.
        m.WriteU16(c.S0 + 0x440, (ushort)(uint)c.V0);
        // The loop writes before it compares, so at least one word is written even if the count is
        // 0 or negative. The count is re-read from memory as a signed halfword on each pass. With
        // 31, A0 runs from 1 to 31, and the loop stops after the write to slot 30.
        while (true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x440);
            c.A0 = c.A0 + 1;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.V1 = c.V1 + 4;
        }
        c.V1 = c.V1 + 4;
        // Chosen slots then receive 0 to 0xE. Slot 0 gets 0, slots 14 and 15 (0x38, 0x3C) both get
        // 0xA, and slots 20 and 21 (0x50, 0x54) both get 0xD. Unlisted slots keep -1.
        c.V0 = 1;
        m.WriteU32(c.S2 + 4, c.V0);
        c.V0 = 2;
        m.WriteU32(c.S2 + 8, c.V0);
        c.V0 = 3;
        m.WriteU32(c.S2 + 0xC, c.V0);
        c.V0 = 4;
        m.WriteU32(c.S2 + 0x18, c.V0);
        c.V0 = 5;
        m.WriteU32(c.S2 + 0x1C, c.V0);
        c.V0 = 6;
        m.WriteU32(c.S2 + 0x20, c.V0);
        c.V0 = 7;
        m.WriteU32(c.S2 + 0x2C, c.V0);
        c.V0 = 8;
        m.WriteU32(c.S2 + 0x30, c.V0);
        c.V0 = 9;
        c.A0 = 0xA;
        m.WriteU32(c.S2 + 0x34, c.V0);
        c.V0 = 0xB;
        m.WriteU32(c.S2 + 0x48, c.V0);
        c.V0 = 0xC;
        c.V1 = 0xD;
        m.WriteU32(c.S2 + 0x4C, c.V0);
        c.V0 = 0xE;
        m.WriteU32(c.S2, 0);
        m.WriteU32(c.S2 + 0x3C, c.A0);
        m.WriteU32(c.S2 + 0x54, c.V1);
        m.WriteU32(c.S2 + 0x64, c.V0);
        m.WriteU32(c.S2 + 0x50, c.V1);
        m.WriteU32(c.S2 + 0x38, c.A0);
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }

    /// <summary>
    /// Checks a state halfword in each of the two records at 0x800AD330 + 0x654 and 0x800AD330 +
    /// 0xCA8. When the state is 0xE and a sub-value is below 6, it sets three halfwords in a 6-byte
    /// entry at 0x800DF168 + 6 * k. It reads no input registers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111448(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111448);
        c.A3 = 0;
        c.V0 = 0x800B0000;
        c.T4 = c.V0 - 0x2CD0;
        c.V0 = 0x80110000;
        c.T3 = c.V0 + 0x4A30;
        c.T2 = 0x64;
        c.T1 = 0x4B;
        c.T0 = 0xC8;
        c.V0 = 0x800E0000;
        c.A0 = c.V0 - 0xE98;
        // A2 starts at 0x654, so the first record examined is the one ptr_801112EC fills for index
        // 0.
        c.A2 = 0x654;
        while (true)
        {
            c.A1 = c.A2 + c.T4;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x406);
            c.V0 = 0xE;
            // Only state 0xE at +0x406 selects work. Any other value skips straight to the next
            // entry.
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x408);
                // The compare is unsigned, so a negative sub-value, sign-extended from the
                // halfword, fails. Only 0 to 5 index the six-entry jump table at 0x80114A30.
                c.V0 = c.V1 < 6 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 += c.T3;
                    c.V0 = m.ReadU32(c.V0);
                    // The table word is a guest code address. The first five cases write constant
                    // triples: 100, 75 or 200 repeated, or one of two mixed triples. 0x80111510
                    // writes nothing. Every other target is entered as a tail call, and this
                    // routine returns at once without visiting the remaining record.
                    switch (c.V0)
                    {
                        case 0x801114B0:
                            m.WriteU16(c.A0, (ushort)(uint)c.T2);
                            m.WriteU16(c.A0 + 2, (ushort)(uint)c.T2);
                            m.WriteU16(c.A0 + 4, (ushort)(uint)c.T2);
                            break;
                        case 0x801114C0:
                            m.WriteU16(c.A0, (ushort)(uint)c.T1);
                            m.WriteU16(c.A0 + 2, (ushort)(uint)c.T1);
                            m.WriteU16(c.A0 + 4, (ushort)(uint)c.T1);
                            break;
                        case 0x801114D0:
                            c.V0 = 0x36;
                            m.WriteU16(c.A0, (ushort)(uint)c.V0);
                            c.V0 = 0x42;
                            m.WriteU16(c.A0 + 2, (ushort)(uint)c.V0);
                            c.V0 = 0x8C;
                            m.WriteU16(c.A0 + 4, (ushort)(uint)c.V0);
                            break;
                        case 0x801114E8:
                            m.WriteU16(c.A0, (ushort)(uint)c.T0);
                            m.WriteU16(c.A0 + 2, (ushort)(uint)c.T0);
                            m.WriteU16(c.A0 + 4, (ushort)(uint)c.T0);
                            break;
                        case 0x801114F8:
                            c.V0 = 0xD6;
                            m.WriteU16(c.A0, (ushort)(uint)c.V0);
                            c.V0 = 0x8E;
                            m.WriteU16(c.A0 + 2, (ushort)(uint)c.V0);
                            c.V0 = 0x68;
                            m.WriteU16(c.A0 + 4, (ushort)(uint)c.V0);
                            break;
                        case 0x80111510:
                            break;
                        case 0x80111DEC:
                            call_80111E4C(c, m);
                            return;
                        case 0x80111E34:
                            call_80111E94(c, m);
                            return;
                        case 0x80111EA4:
                            call_80111F04(c, m);
                            return;
                        case 0x80111EEC:
                            call_80111F4C(c, m);
                            return;
                        case 0x80111F34:
                            call_80111F94(c, m);
                            return;
                        case 0x80111F7C:
                            call_80111FDC(c, m);
                            return;
                        case 0x80111FF0:
                            call_80112050(c, m);
                            return;
                        case 0x80112BAC:
                            call_80112C0C(c, m);
                            return;
                        case 0x80112C8C:
                            func_80112CEC(c, m);
                            return;
                        case 0x80112D7C:
                            ptr_80112DDC(c, m);
                            return;
                        case 0x80112E6C:
                            call_80112ECC(c, m);
                            return;
                        case 0x80112F5C:
                            call_80112FBC(c, m);
                            return;
                        case 0x8011304C:
                            call_801130AC(c, m);
                            return;
                        case 0x8011313C:
                            call_8011319C(c, m);
                            return;
                        case 0x80113230:
                            call_80113290(c, m);
                            return;
                        default:
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // A0 steps to the next 6-byte entry and A3 counts records. The loop stops when A3
            // reaches 2, so both records are visited only when no tail call is taken.
            c.A0 = c.A0 + 6;
            c.A3 = c.A3 + 1;
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.A2 = c.A2 + 0x654;
        }
        c.A2 = c.A2 + 0x654;
    }

    /// <summary>
    /// Runs func_80111554 with the caller's A0 unchanged, then func_80111448. Only RA is saved,
    /// because nothing else is kept across the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011152C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8011152C);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.RA = 0x8011153C;
        func_80111554(c, m);
        c.RA = 0x80111544;
        func_80111448(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    /// <summary>
    /// Calls func_80058018 three times. A0 comes from consecutive words of a table at 0x80114DEC,
    /// and A1 is fixed at 0x800AB2A0. A2 points at a 44-byte slot at 0x800B2BA8, chosen by the
    /// counter that the caller's A0 points to. After each call the counter is stored at 0x800DD988
    /// + 0xE4, 0xE8 or 0xEC and then incremented.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111554(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111554);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x1C, c.S3);
        // S3 keeps the counter's address across the calls. The counter is read from memory each
        // time, so a change made by func_80058018 shows up in both the stored value and the next
        // slot.
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 0x24, c.S5);
        c.S5 = c.V0 + 0x2BA8;
        c.V0 = 0x800E0000;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = c.V0 - 0x2678;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = 0xE4;
        c.V0 = 0x80110000;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.V0 + 0x4DEC;
        m.WriteU32(c.SP + 0x28, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4;
            c.S2 = c.S2 + 1;
            c.A1 = 0x800B0000;
            c.A1 = c.A1 - 0x4D60;
            c.V0 = m.ReadU32(c.S3);
            // The chain gives 2v + v = 3v, times 4 is 12v, minus v is 11v, and times 4 is 44v.
            // With the counter at 5, A2 = 0x800B2BA8 + 220 = 0x800B2C84.
            c.A2 = (uint)((int)c.V0 << 1);
            c.A2 = (uint)((int)c.A2 + (int)c.V0);
            c.A2 = (uint)((int)c.A2 << 2);
            c.A2 = (uint)((int)c.A2 - (int)c.V0);
            c.A2 = (uint)((int)c.A2 << 2);
            c.A2 = c.A2 + c.S5;
            c.RA = 0x801115CC;
            func_80058018(c, m);
            // The counter is read after the call. If the callee leaves it alone and it starts at
            // 5, the words at +0xE4, +0xE8 and +0xEC receive 5, 6 and 7, and the counter ends at
            // 8.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S3, c.V0);
            // S2 is incremented before the call, so the loop exits after the third pass.
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = c.S1 + 4;
        }
        c.S1 = c.S1 + 4;
        c.RA = m.ReadU32(c.SP + 0x28);
        c.S5 = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x30;
    }
}
