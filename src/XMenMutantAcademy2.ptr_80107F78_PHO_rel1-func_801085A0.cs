/*
 * Sets up and refreshes game-state records held in fixed memory tables: 244-byte entries of
 * constant words, a table of 1620-byte entries at 0x800AD330, 160-byte word blocks, and 64-byte
 * records allocated through func_80043984 at 0x800AF2E8. func_801085A0 builds one record from a
 * 1620-byte entry and its arguments. It then has func_80108434 allocate a second record and stores
 * the second record's index in the first. func_80108434 puts the address value of ptr_80108544
 * into each record it creates, and that method later recomputes the record's +2 halfword.
 * ptr_80108348 runs func_80108370, which advances a caller-held counter three times, before
 * dispatching to func_80108258, which writes halfword triples selected by per-entry state.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills one 244-byte entry of the table at 0x800D6B48, selected by A0, with fixed word values.
    /// No value depends on prior memory, so a repeated call for the same index rewrites the same
    /// constants.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F78_PHO_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010_7F78);
        c.V1 = 0x800D_0000;
        c.V1 += 0x6B48;
        // The shift/subtract/add chain computes A0 * 244: 16a - a = 15a, times 4 = 60a, plus a =
        // 61a, times 4 = 244a. For A0 = 2 the entry begins 488 (0x1E8) bytes past the base.
        c.V0 = c.A0 << 4;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V0 <<= 2;
        c.V0 += c.V1;
        // Stores are not in address order, and some values are loaded once and stored to several
        // offsets. A2 holds 0x231 to the end, A0 is reused as 0x239 then 0x223, and A1 as 0x23A
        // then 0x221.
        c.V1 = 0x243;
        c.A2 = 0x231;
        m.WriteU32(c.V0 + 0xE0, c.V1);
        c.V1 = 0x232;
        m.WriteU32(c.V0 + 0x14, c.V1);
        c.V1 = 3;
        m.WriteU32(c.V0 + 0x1C, c.V1);
        c.V1 = 0x238;
        c.A0 = 0x239;
        c.A1 = 0x23A;
        m.WriteU32(c.V0 + 0xA0, c.V1);
        c.V1 = 0x23B;
        m.WriteU32(c.V0 + 0xC8, c.V1);
        c.V1 = 0x23D;
        m.WriteU32(c.V0 + 0xD0, c.V1);
        c.V1 = 0x23E;
        m.WriteU32(c.V0 + 0xD4, c.V1);
        c.V1 = 0x240;
        m.WriteU32(c.V0 + 0xDC, c.V1);
        c.V1 = 0x241;
        m.WriteU32(c.V0 + 0x28, c.V1);
        c.V1 = 0x237;
        m.WriteU32(c.V0 + 0x8, c.V1);
        c.V1 = 0x25C;
        m.WriteU32(c.V0 + 0x34, c.V1);
        c.V1 = 0x25D;
        m.WriteU32(c.V0 + 0x38, c.V1);
        c.V1 = 0x262;
        m.WriteU32(c.V0 + 0x3C, c.V1);
        c.V1 = 0x263;
        m.WriteU32(c.V0 + 0x40, c.V1);
        c.V1 = 0x260;
        m.WriteU32(c.V0 + 0x44, c.V1);
        c.V1 = 0x261;
        m.WriteU32(c.V0 + 0x48, c.V1);
        c.V1 = 0x25E;
        m.WriteU32(c.V0 + 0x4C, c.V1);
        c.V1 = 0x25F;
        m.WriteU32(c.V0 + 0x50, c.V1);
        c.V1 = 0x258;
        m.WriteU32(c.V0 + 0x54, c.V1);
        c.V1 = 0x259;
        m.WriteU32(c.V0 + 0x58, c.V1);
        c.V1 = 0x25A;
        m.WriteU32(c.V0 + 0x5C, c.V1);
        c.V1 = 0x25B;
        m.WriteU32(c.V0 + 0x60, c.V1);
        c.V1 = 0x256;
        m.WriteU32(c.V0 + 0x64, c.V1);
        c.V1 = 0x257;
        m.WriteU32(c.V0 + 0x68, c.V1);
        c.V1 = 0x21E;
        m.WriteU32(c.V0 + 0x10, c.A0);
        m.WriteU32(c.V0 + 0xCC, c.A0);
        m.WriteU32(c.V0 + 0xD8, c.A0);
        c.A0 = 0x223;
        m.WriteU32(c.V0 + 0x6C, c.V1);
        c.V1 = 0x21F;
        m.WriteU32(c.V0 + 0xC4, c.A1);
        m.WriteU32(c.V0 + 0xC0, c.A1);
        c.A1 = 0x221;
        m.WriteU32(c.V0 + 0x80, c.V1);
        c.V1 = 0x222;
        m.WriteU32(c.V0 + 0x0, c.A2);
        m.WriteU32(c.V0 + 0xB0, c.A0);
        m.WriteU32(c.V0 + 0x7C, c.A1);
        m.WriteU32(c.V0 + 0x88, c.V1);
        c.V1 = 0x224;
        m.WriteU32(c.V0 + 0x8C, c.V1);
        c.V1 = 0x27F;
        m.WriteU32(c.V0 + 0x9C, c.V1);
        c.V1 = 0x276;
        m.WriteU32(c.V0 + 0xA4, c.V1);
        c.V1 = 0x22C;
        m.WriteU32(c.V0 + 0xE4, c.V1);
        c.V1 = 0x22D;
        m.WriteU32(c.V0 + 0xE8, c.V1);
        c.V1 = 0x22E;
        m.WriteU32(c.V0 + 0xEC, c.V1);
        c.V1 = 0x281;
        m.WriteU32(c.V0 + 0x84, c.A0);
        m.WriteU32(c.V0 + 0x70, c.A1);
        m.WriteU32(c.V0 + 0x74, c.A0);
        m.WriteU32(c.V0 + 0xA8, c.A2);
        m.WriteU32(c.V0 + 0xAC, c.A2);
        // +0xB4 is the only field written as zero. The last store, at +0xF0, is the highest offset
        // and still lies inside the 244-byte stride.
        m.WriteU32(c.V0 + 0xB4, 0);
        m.WriteU32(c.V0 + 0xBC, c.A2);
        m.WriteU32(c.V0 + 0xF0, c.V1);
        return;
    }

    /// <summary>
    /// For index a = A0, initialises entry a+1 of the 1620-byte table at 0x800AD330 and the
    /// 160-byte block a at 0x800D57A0. RA and S0-S2 go on a 32-byte frame because pointers must
    /// survive the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801080FC_PHO_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010_80FC);
        c.SP -= 32;
        c.A2 = c.A0;
        c.A3 = 0x800B_0000;
        c.A3 -= 0x2CD0;
        // V0 = 27a (8a - a = 7a, times 4, minus a), then S1 = 27a * 15 * 4 = 1620a. Adding base +
        // 0x654 gives base + 1620*(a+1). S0, computed below from a+1, lands on the same address,
        // so both point at entry a+1.
        c.V0 = c.A2 << 3;
        c.V0 -= c.A2;
        c.V0 <<= 2;
        c.V0 -= c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 -= c.V0;
        c.S1 <<= 2;
        c.V0 = c.A3 + 0x654;
        c.S1 += c.V0;
        c.A0 = c.S1;
        c.A1 = 21;
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 -= c.V0;
        c.S0 <<= 2;
        c.S0 += c.A3;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        // The entry's first halfword is set to its own table index a+1; for a = 0 this writes 1 at
        // 0x800AD984.
        m.WriteU16(c.S0, (ushort)c.V1);
        // S2 = 160a + 0x800D57A0 (4a + a = 5a, shifted left by 5), and it is kept in a saved
        // register across both calls.
        c.V1 = c.A2 << 2;
        c.V1 += c.A2;
        c.V1 <<= 5;
        c.V0 = 0x800D_0000;
        c.V0 += 0x57A0;
        c.S2 = c.V1 + c.V0;
        // func_80047960 is called twice on the same entry pointer, first with A1 = 21 and then
        // with A1 = 15.
        c.RA = 0x8010_818C;
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 15;
        c.RA = 0x8010_8198;
        func_80047960(c, m);
        c.A0 = 0;
        c.A1 = uint.MaxValue;
        c.V1 = c.S2;
        c.V0 = 29;
        // The count 29 is stored at entry +0x440 before the loop and re-read as a signed halfword
        // on each pass. The store comes before the test, so the loop writes 0xFFFFFFFF to words
        // 0..28 of the block (116 bytes).
        m.WriteU16(c.S0 + 0x440, (ushort)c.V0);
        while (true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x440);
            c.A0 += 1;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0)
                break;
            c.V1 += 4;
        }
        c.V1 += 4;
        // Selected words are then overwritten: byte offset 0 becomes 0; offsets 4-12, 24-32, 44-52
        // and 72-76 get 1 to 9, 11 and 12 in order; 56 and 60 both get 10; 80 and 84 both get 13;
        // and 96 gets 14. The rest stay 0xFFFFFFFF.
        c.V0 = 1;
        m.WriteU32(c.S2 + 4, c.V0);
        c.V0 = 2;
        m.WriteU32(c.S2 + 8, c.V0);
        c.V0 = 3;
        m.WriteU32(c.S2 + 12, c.V0);
        c.V0 = 4;
        m.WriteU32(c.S2 + 24, c.V0);
        c.V0 = 5;
        m.WriteU32(c.S2 + 28, c.V0);
        c.V0 = 6;
        m.WriteU32(c.S2 + 32, c.V0);
        c.V0 = 7;
        m.WriteU32(c.S2 + 44, c.V0);
        c.V0 = 8;
        m.WriteU32(c.S2 + 48, c.V0);
        c.V0 = 9;
        c.A0 = 10;
        m.WriteU32(c.S2 + 52, c.V0);
        c.V0 = 11;
        m.WriteU32(c.S2 + 72, c.V0);
        c.V0 = 12;
        c.V1 = 13;
        m.WriteU32(c.S2 + 76, c.V0);
        c.V0 = 14;
        m.WriteU32(c.S2, 0);
        m.WriteU32(c.S2 + 60, c.A0);
        m.WriteU32(c.S2 + 84, c.V1);
        m.WriteU32(c.S2 + 96, c.V0);
        m.WriteU32(c.S2 + 80, c.V1);
        m.WriteU32(c.S2 + 56, c.A0);
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
        return;
    }

    // Function uses function pointers
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108258(CpuContext c, IMemory m)
    {
        // Walks entries 1 and 2 of the 1620-byte table (A2 = 0x654 and 0xCA8 past 0x800AD330)
        // alongside 6-byte slots starting at 0x800DF168. An entry is acted on only when its signed
        // halfword at +0x406 equals 10 and its halfword at +0x408 is below 6. That value indexes
        // the word table at 0x8010D49C.
        CallRing.Enter(0x8010_8258);
        c.A3 = 0;
        c.V0 = 0x800B_0000;
        c.T1 = c.V0 - 0x2CD0;
        c.V0 = 0x8011_0000;
        c.T0 = c.V0 - 0x2B64;
        c.V0 = 0x800E_0000;
        c.A0 = c.V0 - 0xE98;
        c.A2 = 0x654;
        while (true)
        {
            c.A1 = c.A2 + c.T1;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x406);
            c.V0 = 0xA;
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x408);
                c.V0 = (uint)(c.V1 < 6u ? 1 : 0);
                if (c.V0 == 0)
                {
                    // The compare is unsigned on a sign-extended halfword, so negative values also
                    // take this path, which writes nothing for the entry.
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 += c.T0;
                    c.V0 = m.ReadU32(c.V0 + 0x0);
                    // The table word is matched as a code address. Five values write a fixed
                    // halfword triple to the current slot, 0x8010832C writes nothing, and these
                    // six continue the loop. Every other value is called directly or through
                    // Dispatcher.Call and then returns at once, so entry 2 is skipped when this
                    // happens on entry 1.
                    switch (c.V0)
                    {
                        case 0x8010_82B4:
                            c.V0 = 0x96;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 0x8C;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            c.V0 = 4;
                            m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            break;
                        case 0x8010_82CC:
                            c.V0 = 0xFF;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 0xE7;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            m.WriteU16(c.A0 + 4, (ushort)0x0);
                            break;
                        case 0x8010_82E4:
                            c.V0 = 0x2D;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 0x3F;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            c.V0 = 0x55;
                            m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            break;
                        case 0x8010_82FC:
                            c.V0 = 0xDC;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 0x94;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            c.V0 = 2;
                            m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            break;
                        case 0x8010_8314:
                            c.V0 = 0xFE;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 0xC8;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            c.V0 = 0x84;
                            m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            break;
                        case 0x8010_832C:
                            break;
                        case 0x8010_A27C:
                            call_8010A27C(c, m);
                            return;
                        case 0x8010_A2B4:
                            call_8010A2B4(c, m);
                            return;
                        case 0x8010_A31C:
                            call_8010A31C(c, m);
                            return;
                        case 0x8010_A3A8:
                            func_8010A3A8(c, m);
                            return;
                        case 0x8010_A418:
                            call_8010A418(c, m);
                            return;
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // A0 advances by 6 for every entry whether or not it was written, so entry 1 always
            // maps to 0x800DF168 and entry 2 to 0x800DF16E.
            c.A0 += 6;
            c.A3 = c.A3 + 1;
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0)
                break;
            c.A2 += 0x654;
        }
        c.A2 += 0x654;
        return;
    }

    /// <summary>
    /// Runs func_80108370 with the caller's A0 unchanged, then reaches func_80108258 through
    /// Dispatcher.Call. RA is saved on a 24-byte frame since both calls overwrite it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108348(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010_8348);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x8010_8358;
        func_80108370(c, m);
        c.RA = 0x8010_8360;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80108258);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// A0 points to a counter word. Three times, it takes the next word from the table at
    /// 0x8010D560 and calls func_80058018 with it, 0x800AB2A0, and an address 44*counter past
    /// 0x800B2BA8. It then records the counter at 0x800DD988 + 0xD8, 0xDC and 0xE0 in turn and
    /// increments it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108370(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010_8370);
        c.SP -= 48;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B_0000;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.V0 + 0x2BA8;
        c.V0 = 0x800E_0000;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 0x2678;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 0xD8;
        c.V0 = 0x8011_0000;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 - 0x2AA0;
        m.WriteU32(c.SP + 40, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0 + 0x0);
            c.S0 += 4;
            c.S2 = ((c.S2) + (1));
            c.A1 = 0x800B_0000;
            c.V0 = m.ReadU32(c.S3 + 0x0);
            c.A1 -= 0x4D60;
            // A2 = counter * 44: 2v + v = 3v, times 4 = 12v, minus v = 11v, times 4 = 44v. A
            // counter of 5 gives 0x800B2BA8 + 220.
            c.A2 = c.V0 << 1;
            c.A2 = ((c.A2) + (c.V0));
            c.A2 = c.A2 << 2;
            c.A2 = ((c.A2) - (c.V0));
            c.A2 = c.A2 << 2;
            c.A2 = ((c.A2) + (c.S5));
            c.RA = 0x8010_83E8;
            func_80058018(c, m);
            // The counter is re-read from memory after the call, so any change func_80058018 made
            // to it is what gets recorded and incremented. With no such change, a counter of 5
            // stores 5, 6, 7 and ends at 8.
            c.V1 = m.ReadU32(c.S3 + 0x0);
            c.V0 = ((c.S1) + (c.S4));
            m.WriteU32(c.V0 + 0x0, c.V1);
            c.V0 = m.ReadU32(c.S3 + 0x0);
            c.V0 = ((c.V0) + (1));
            m.WriteU32(c.S3 + 0x0, c.V0);
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
            if (c.V0 == 0)
                break;
            c.S1 = ((c.S1) + (4));
        }
        c.S1 = ((c.S1) + (4));
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 48;
        return;
    }

    /// <summary>
    /// Allocates a record by calling func_80043984 with A0-A3 still as received, and stores the
    /// result at 0x800AB1A8 in both outcomes. On -1 it returns 0. Otherwise it initialises the
    /// 64-byte record and returns its index in V0: A0 is kept as a halfword at +52, and A1-A3 go to
    /// +8, +10 and +12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108434(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010_8434);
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
        c.RA = 0x8010_8468;
        func_80043984(c, m);
        c.V1 = 0x800B_0000;
        c.S1 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S1);
            c.V0 = 0;
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S1);
            c.A0 = ((c.S2) + (1));
            c.A1 = 0;
            c.V0 = 0x800B_0000;
            c.V0 -= 0xD18;
            // Record address is index << 6 plus 0x800AF2E8, so index 3 gives 0x800AF3E8.
            c.S0 = c.S1 << 6;
            c.S0 = ((c.S0) + (c.V0));
            c.V0 = 0x8011_0000;
            c.V0 = ((c.V0) - (31420));
            // +56 gets 0x80108544, the same value as the entry address of ptr_80108544 in this
            // file, which recomputes +2 from the +52 field.
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x8010_84A4;
            // func_80010D3C(A0+1, 0) gives the +2 halfword. ptr_80108544 makes the same call with
            // its second argument taken from a global word modulo 3.
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x8010_84BC;
            // func_8006D58C is called on the record with 0x80 in A1, A2 and A3 before the
            // remaining fields are written.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x0002;
            c.V0 = 0x0FA0;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            // +20 and +22 get 0x0FA0, and +30 gets -100 (0xFF9C as a halfword). +14 to +18, +24,
            // +32 to +36 and byte +4 are cleared. V0 is loaded with 1 early and stored to byte +60
            // after the other writes.
            c.V0 = 0xFFFFFF9C;
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            c.V0 = 0x0001;
            m.WriteU16(c.A0 + 32, (ushort)0x0);
            m.WriteU16(c.A0 + 34, (ushort)0x0);
            m.WriteU16(c.A0 + 36, (ushort)0x0);
            m.WriteU16(c.A0 + 8, (ushort)c.S3);
            m.WriteU16(c.A0 + 10, (ushort)c.S4);
            m.WriteU16(c.A0 + 12, (ushort)c.S5);
            m.WriteU16(c.A0 + 24, (ushort)0x0);
            m.WriteU8(c.A0 + 4, (byte)0x0);
            m.WriteU16(c.A0 + 14, (ushort)0x0);
            m.WriteU16(c.A0 + 16, (ushort)0x0);
            m.WriteU16(c.A0 + 18, (ushort)0x0);
            m.WriteU16(c.A0 + 52, (ushort)c.S2);
            m.WriteU8(c.A0 + 60, (byte)c.V0);
            c.RA = 0x8010_8514;
            // func_8006D400 runs last with A1 = 2. V0 is then replaced by the index, so that
            // call's own result is not returned.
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
        return;
    }

    /// <summary>
    /// Given a record pointer in A0, refreshes its +2 halfword by calling func_80010D3C with two
    /// arguments: the signed halfword at +52 plus 1, and the word at 0x800AAF34 reduced modulo 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108544(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010_8544);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x55550000;
        c.V0 = 0x800B_0000;
        c.V1 = m.ReadU32(c.V0 - 20684);
        c.A0 = c.A0 | 0x5556;
        // Multiplying by 0x55555556, keeping the high word and subtracting the sign gives the
        // quotient by 3, truncated toward zero; A1 = x - 3q is the remainder. For x = 7: high word
        // 2, sign 0, q = 2, A1 = 1. For x = -7: high word -3, sign -1, q = -2, A1 = -1.
        long n = (long)(int)c.V1 * (long)(int)c.A0;
        c.LO = (uint)n;
        c.HI = (uint)(n >> 32);
        m.WriteU32(c.SP + 20, c.RA);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x34);
        c.V0 = (uint)((int)c.V1 >> 31);
        c.A0 = c.A0 + 1;
        c.A2 = c.HI;
        c.V0 = c.A2 - c.V0;
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.V1 - c.A1;
        c.RA = 0x8010_858C;
        func_80010D3C(c, m);
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Takes A0, an index in A1, A2, A3 and a fifth word from the caller's stack at SP+16. After a
    /// failed allocation it only stores -1 to 0x800AB1A8. Otherwise it fills one 64-byte record
    /// from entry A1+1 of the 1620-byte table, allocates a linked second record through
    /// func_80108434, and stores a func_8005E630 result in the first record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801085A0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010_85A0);
        c.SP -= 144;
        m.WriteU32(c.SP + 132, c.S7);
        // The fifth argument sits at SP+160 because the frame has already been lowered by 144
        // bytes.
        c.S7 = m.ReadU32(c.SP + 160);
        m.WriteU32(c.SP + 104, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 116, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 136, c.FP);
        c.FP = c.A2;
        m.WriteU32(c.SP + 124, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 140, c.RA);
        m.WriteU32(c.SP + 128, c.S6);
        m.WriteU32(c.SP + 120, c.S4);
        m.WriteU32(c.SP + 112, c.S2);
        m.WriteU32(c.SP + 108, c.S1);
        c.RA = 0x8010_85E4;
        func_80043984(c, m);
        c.V1 = 0x800B_0000;
        c.S4 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.S4 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S4);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S4);
            c.A0 = c.S0;
            c.A1 = c.S4;
            c.RA = 0x8010_8604;
            // func_80013E14 receives the caller's A0 and the new index; that A0 is not used again.
            func_80013E14(c, m);
            c.S1 = ((c.S3) + (1));
            c.A0 = c.S1;
            c.A1 = 3;
            c.V0 = 0x800B_0000;
            c.V0 -= 0xD18;
            c.S0 = c.S4 << 6;
            c.S0 = ((c.S0) + (c.V0));
            c.V0 = 0x8011_0000;
            // +32 is cleared here and later set to the second record's index. +56 gets 0x80108848.
            c.V0 = ((c.V0) - (30648));
            m.WriteU16(c.S0 + 32, (ushort)0x0);
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x8010_8634;
            // The second argument to func_80010D3C is 3 here, where func_80108434 passes 0.
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.A0 + 2, (ushort)c.V0);
            c.RA = 0x8010_864C;
            func_8006D58C(c, m);
            c.A0 = 0x800B_0000;
            c.A0 -= 0x2CD0;
            // (A1+1)*1620 + 0x800AD330 selects entry A1+1, and its byte +6 decides what goes into
            // A2 and A3. If the byte is 0, A2 is the word at +0x30 of the 80-byte entry at
            // 0x800D61F0 + 80*A1 and A3 = -300. Otherwise A2 is the word at +0x24 and A3 = 300.
            c.V1 = ((c.S1) << 3);
            c.V1 = ((c.V1) - (c.S1));
            c.V1 = c.V1 << 2;
            c.V1 = ((c.V1) - (c.S1));
            c.V0 = ((c.V1) << 4);
            c.V0 = ((c.V0) - (c.V1));
            c.V0 = c.V0 << 2;
            c.V0 = ((c.V0) + (c.A0));
            c.V0 = (uint)m.ReadU8(c.V0 + 0x6);
            if (c.V0 == 0)
            {
                c.V1 = 0x800D_0000;
                c.V1 = c.V1 + 0x61F0;
                c.V0 = c.S3 << 2;
                c.V0 = ((c.V0) + (c.S3));
                c.V0 = c.V0 << 4;
                c.V0 = ((c.V0) + (c.V1));
                c.A2 = m.ReadU32(c.V0 + 0x30);
                c.A3 = 0xFFFFFED4;
            }
            else
            {
                c.V1 = 0x800D_0000;
                c.V1 = c.V1 + 0x61F0;
                c.V0 = c.S3 << 2;
                c.V0 = ((c.V0) + (c.S3));
                c.V0 = c.V0 << 4;
                c.V0 = ((c.V0) + (c.V1));
                c.A2 = m.ReadU32(c.V0 + 0x24);
                c.A3 = 0x12C;
            }
            c.V0 = c.S3 << 3;
            c.V0 = ((c.V0) - (c.S3));
            c.V0 = c.V0 << 2;
            c.V0 = ((c.V0) - (c.S3));
            // A0 = A1*1620 + 0x800AD984, which is entry A1+1 again, since 0x800AD984 = 0x800AD330
            // + 0x654. func_8007FB10 also gets the buffer at SP+40 plus stack words -100 and 0.
            // The halfwords at SP+48, SP+50 and SP+52 in that buffer are read afterwards.
            c.A0 = c.V0 << 4;
            c.A0 = ((c.A0) - (c.V0));
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B_0000;
            c.S0 = ((c.S0) - (9852));
            c.A0 = ((c.A0) + (c.S0));
            c.A1 = c.SP + 40;
            c.S6 = 0xFFFFFF9C;
            m.WriteU32(c.SP + 16, c.S6);
            m.WriteU32(c.SP + 20, 0x0);
            c.RA = 0x8010_86FC;
            func_8007FB10(c, m);
            // S0 returns to 0x800AD330, so S2 addresses entry A1+1 once more.
            c.S0 = ((c.S0) - (1620));
            c.V1 = ((c.S3) + (1));
            c.V0 = ((c.V1) << 3);
            c.V0 = ((c.V0) - (c.V1));
            c.V0 = c.V0 << 2;
            c.V0 = ((c.V0) - (c.V1));
            c.V1 = c.V0 << 4;
            c.V1 = ((c.V1) - (c.V0));
            c.V1 = c.V1 << 2;
            c.S2 = ((c.V1) + (c.S0));
            c.V0 = m.ReadU16(c.S2 + 0x10);
            // The halfword at +0x10 is masked to its low 12 bits and reduced by 2048. Results of
            // 2048 to 4095 leave the A3 argument unchanged; 0 to 2047 replace it with 2048 - A3.
            // For example, A3 = 300 with a field of 0x100 gives 1748.
            c.V0 &= 0xFFF;
            c.V0 = ((c.V0) - (2048));
            if ((int)c.V0 >= 0)
            {
                c.S1 = 0x800B_0000;
            }
            else
            {
                c.S1 = 0x800B_0000;
                c.S5 = ((0) - (c.S5));
                c.S5 = ((c.S5) + (2048));
            }
            c.S1 -= 0xD18;
            c.S0 = c.S4 << 6;
            c.S0 = ((c.S0) + (c.S1));
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 34, (ushort)c.S7);
            m.WriteU16(c.S0 + 36, (ushort)0x0);
            c.V0 = (uint)m.ReadU16(c.SP + 50);
            c.V1 = (uint)m.ReadU16(c.SP + 48);
            // The fifth argument is added to the SP+50 halfword inside the buffer. Both this
            // record's +10 and the A2 later passed to func_80108434 therefore include it.
            c.V0 = ((c.V0) + (c.S7));
            m.WriteU16(c.SP + 50, (ushort)c.V0);
            m.WriteU16(c.S0 + 8, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.SP + 50);
            c.A1 = 2;
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 52);
            c.V0 = 0x0FA0;
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            m.WriteU16(c.S0 + 22, (ushort)c.V0);
            // +8, +10 and +12 come from the buffer. +20 and +22 get 0x0FA0, +24 the original A2,
            // +18 the adjusted A3 and +30 gets -100. +34 holds the fifth argument and +52 holds
            // A1, while byte +4, +14 and +36 are cleared.
            m.WriteU16(c.S0 + 24, (ushort)c.FP);
            m.WriteU8(c.S0 + 4, (byte)0x0);
            m.WriteU16(c.S0 + 14, (ushort)0x0);
            m.WriteU16(c.S0 + 18, (ushort)c.S5);
            m.WriteU16(c.S0 + 30, (ushort)c.S6);
            m.WriteU16(c.S0 + 52, (ushort)c.S3);
            m.WriteU16(c.S0 + 12, (ushort)c.V1);
            c.RA = 0x8010_87AC;
            func_8006D400(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 50);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 52);
            c.A0 = c.S3;
            c.RA = 0x8010_87C0;
            // The second record is allocated with index A1 and the three sign-extended buffer
            // halfwords. Its +18 is then overwritten with the adjusted A3, its index goes into the
            // first record's +32, and the first record's byte +60 becomes 1.
            func_80108434(c, m);
            c.A0 = c.S3;
            c.A3 = 0x0FA0;
            c.V1 = c.V0 << 6;
            c.V1 = ((c.V1) + (c.S1));
            m.WriteU16(c.V1 + 18, (ushort)c.S5);
            c.V1 = 1;
            m.WriteU16(c.S0 + 32, (ushort)c.V0);
            c.V0 = c.A3;
            m.WriteU8(c.S0 + 60, (byte)c.V1);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 0x8);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 0xC);
            c.V1 = 0xC8;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = 0x64;
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = 0xFFFFFFEC;
            m.WriteU32(c.SP + 20, c.V1);
            m.WriteU32(c.SP + 28, c.V1);
            m.WriteU32(c.SP + 32, c.FP);
            m.WriteU32(c.SP + 36, c.V0);
            c.RA = 0x8010_8814;
            // func_8005E630 gets A1, the signed halfwords at +8 and +0xC of entry A1+1, and 0x0FA0
            // in A3. It also gets six stack words: 0x0FA0, 200, 100, 200, the original A2 and -20.
            // Its result goes to +36 as a halfword.
            func_8005E630(c, m);
            m.WriteU16(c.S0 + 36, (ushort)c.V0);
        }
        // After a failed allocation V0 still holds 0xFFFFFFFF here; otherwise it holds
        // func_8005E630's result.
        c.RA = m.ReadU32(c.SP + 140);
        c.FP = m.ReadU32(c.SP + 136);
        c.S7 = m.ReadU32(c.SP + 132);
        c.S6 = m.ReadU32(c.SP + 128);
        c.S5 = m.ReadU32(c.SP + 124);
        c.S4 = m.ReadU32(c.SP + 120);
        c.S3 = m.ReadU32(c.SP + 116);
        c.S2 = m.ReadU32(c.SP + 112);
        c.S1 = m.ReadU32(c.SP + 108);
        c.S0 = m.ReadU32(c.SP + 104);
        c.SP += 144;
        return;
    }

}
