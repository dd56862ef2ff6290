/*
 * Routines that work on a CpuContext of MIPS-style registers and an IMemory address space, each
 * starting by recording its own address with CallRing.Enter. ptr_80110EF0_WOL_rel2 fills a
 * nine-word table with code addresses, several of which are the entry points of the other methods
 * here. Those methods set up fixed-stride records in memory: 244-byte records at 0x800D6B48,
 * 0x654-byte records at 0x800AD330, and 160-byte word lists at 0x800D57A0. func_80111248_WOL_rel2
 * later reads two of the 0x654-byte records and writes three halfwords for each. Arguments arrive
 * in A0 to A2, and methods that call others keep their values in S registers, which they save and
 * restore in a stack frame.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Stores six code addresses and three zeros into the nine words at A0 (offsets 0x00 to 0x20).
    /// V0 still holds 0x801110EC on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_WOL_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110EF0);
        // Each address is 0x80110000 plus a low part; for example, 0x80110000 + 0x0F48 =
        // 0x80110F48, which is the entry of the empty method below.
        c.V0 = 0x80110000;
        c.V0 = unchecked(c.V0 + 0x00000F48);
        m.WriteU32(c.A0 + 0x0000, c.V0);
        c.V0 = 0x80110000;
        c.V0 = unchecked(c.V0 + 0x00000F50);
        m.WriteU32(c.A0 + 0x0004, c.V0);
        c.V0 = 0x80110000;
        c.V0 = unchecked(c.V0 + 0x0000333C);
        m.WriteU32(c.A0 + 0x0018, c.V0);
        c.V0 = 0x80110000;
        c.V0 = unchecked(c.V0 + 0x00001334);
        m.WriteU32(c.A0 + 0x001C, c.V0);
        c.V0 = 0x80110000;
        c.V0 = unchecked(c.V0 + 0x00000F78);
        m.WriteU32(c.A0 + 0x0010, c.V0);
        c.V0 = 0x80110000;
        c.V0 = unchecked(c.V0 + 0x000010EC);
        // V0 already holds 0x801110EC while the three zero words are stored, and is only then
        // written to offset 0x14. The zero stores use no register, so their position in this
        // sequence does not matter.
        m.WriteU32(c.A0 + 0x0008, 0);
        m.WriteU32(c.A0 + 0x000C, 0);
        m.WriteU32(c.A0 + 0x0020, 0);
        m.WriteU32(c.A0 + 0x0014, c.V0);
        return;
    }

    /// <summary>
    /// Only records its address. Its address fills slot 0x00 of the table above, so a call through
    /// that slot does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F48_WOL_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F48);
        return;
    }

    /// <summary>
    /// Calls func_8001FFA8 with the first two arguments swapped: A0 moves to A1 through V0, and A1
    /// moves to A0. RA is kept at SP+0x10 in a 0x18-byte frame because the call overwrites it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F50_WOL_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F50);
        c.SP = unchecked(c.SP - 0x00000018);
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 0x0010, c.RA);
        c.A1 = c.V0;
        c.RA = 0x80110F68;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 0x0010);
        c.SP = unchecked(c.SP + 0x00000018);
        return;
    }

    /// <summary>
    /// Fills record A0 of a 244-byte-stride array at 0x800D6B48 with fixed word values. A0 serves
    /// only as the index and is replaced by a value right after the address is computed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F78_WOL_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F78);
        c.V1 = 0x800D0000;
        c.V1 = unchecked(c.V1 + 0x6B48);
        // The address is A0*244 + base: 16a-a=15a, *4=60a, +a=61a, *4=244a. For A0 = 2 this gives
        // 0x800D6B48 + 0x1E8 = 0x800D6D30.
        c.V0 = c.A0 << 4;
        c.V0 = unchecked(c.V0 - c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 + c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 + c.V1);
        c.V1 = 0x000000AE;
        c.A2 = 0x0000009D;
        m.WriteU32(c.V0 + 0x000000E0, c.V1);
        c.V1 = 0x0000009E;
        m.WriteU32(c.V0 + 0x00000014, c.V1);
        c.V1 = 0x00000003;
        m.WriteU32(c.V0 + 0x0000001C, c.V1);
        c.V1 = 0x000000A4;
        c.A0 = 0x000000A5;
        c.A1 = 0x000000A6;
        m.WriteU32(c.V0 + 0x000000A0, c.V1);
        c.V1 = 0x000000A7;
        m.WriteU32(c.V0 + 0x000000C8, c.V1);
        c.V1 = 0x000000A9;
        m.WriteU32(c.V0 + 0x000000D0, c.V1);
        c.V1 = 0x000000AA;
        m.WriteU32(c.V0 + 0x000000D4, c.V1);
        c.V1 = 0x000000AC;
        m.WriteU32(c.V0 + 0x000000DC, c.V1);
        c.V1 = 0x000000AD;
        m.WriteU32(c.V0 + 0x00000028, c.V1);
        c.V1 = 0x000000A3;
        m.WriteU32(c.V0 + 0x00000008, c.V1);
        c.V1 = 0x000000C5;
        m.WriteU32(c.V0 + 0x00000034, c.V1);
        c.V1 = 0x000000C6;
        m.WriteU32(c.V0 + 0x00000038, c.V1);
        c.V1 = 0x000000CB;
        m.WriteU32(c.V0 + 0x0000003C, c.V1);
        c.V1 = 0x000000CC;
        m.WriteU32(c.V0 + 0x00000040, c.V1);
        c.V1 = 0x000000C9;
        m.WriteU32(c.V0 + 0x00000044, c.V1);
        c.V1 = 0x000000CA;
        m.WriteU32(c.V0 + 0x00000048, c.V1);
        c.V1 = 0x000000C7;
        m.WriteU32(c.V0 + 0x0000004C, c.V1);
        c.V1 = 0x000000C8;
        m.WriteU32(c.V0 + 0x00000050, c.V1);
        c.V1 = 0x000000C1;
        m.WriteU32(c.V0 + 0x00000054, c.V1);
        c.V1 = 0x000000C2;
        m.WriteU32(c.V0 + 0x00000058, c.V1);
        c.V1 = 0x000000C3;
        m.WriteU32(c.V0 + 0x0000005C, c.V1);
        c.V1 = 0x000000C4;
        m.WriteU32(c.V0 + 0x00000060, c.V1);
        c.V1 = 0x000000BF;
        m.WriteU32(c.V0 + 0x00000064, c.V1);
        c.V1 = 0x000000C0;
        m.WriteU32(c.V0 + 0x00000068, c.V1);
        // A0, A1 and A2 each carry a value stored at several offsets, and each register is
        // reloaded only after its last store. Moving these stores can therefore write the wrong
        // constant. A0 holds 0xA5 for offsets 0x10, 0xCC and 0xD8, then 0x94 for 0xB0, 0x84, 0x88
        // and 0x74. A2 holds 0x9D for 0x00, 0xA8, 0xAC and 0xBC.
        c.V1 = 0x00000090;
        m.WriteU32(c.V0 + 0x00000010, c.A0);
        m.WriteU32(c.V0 + 0x000000CC, c.A0);
        m.WriteU32(c.V0 + 0x000000D8, c.A0);
        c.A0 = 0x00000094;
        m.WriteU32(c.V0 + 0x0000006C, c.V1);
        c.V1 = 0x00000091;
        m.WriteU32(c.V0 + 0x000000C4, c.A1);
        m.WriteU32(c.V0 + 0x000000C0, c.A1);
        c.A1 = 0x00000092;
        m.WriteU32(c.V0 + 0x00000080, c.V1);
        c.V1 = 0x00000095;
        m.WriteU32(c.V0 + 0x00000000, c.A2);
        m.WriteU32(c.V0 + 0x000000B0, c.A0);
        m.WriteU32(c.V0 + 0x0000007C, c.A1);
        m.WriteU32(c.V0 + 0x0000008C, c.V1);
        c.V1 = 0x000000EB;
        m.WriteU32(c.V0 + 0x0000009C, c.V1);
        c.V1 = 0x000000E0;
        m.WriteU32(c.V0 + 0x000000A4, c.V1);
        c.V1 = 0x000000DE;
        m.WriteU32(c.V0 + 0x00000088, c.A0);
        m.WriteU32(c.V0 + 0x00000084, c.A0);
        m.WriteU32(c.V0 + 0x00000070, c.A1);
        m.WriteU32(c.V0 + 0x00000074, c.A0);
        m.WriteU32(c.V0 + 0x000000A8, c.A2);
        m.WriteU32(c.V0 + 0x000000AC, c.A2);
        // Words 0xB4 and 0xE4 to 0xEC are zeroed. Offsets 0x04, 0x0C, 0x18 and 0x90 to 0x98 are
        // never written and keep their old contents.
        m.WriteU32(c.V0 + 0x000000B4, 0);
        m.WriteU32(c.V0 + 0x000000BC, c.A2);
        m.WriteU32(c.V0 + 0x000000E4, 0);
        m.WriteU32(c.V0 + 0x000000E8, 0);
        m.WriteU32(c.V0 + 0x000000EC, 0);
        m.WriteU32(c.V0 + 0x000000F0, c.V1);
        return;
    }

    /// <summary>
    /// Sets up record A0+1 of the 0x654-byte array at 0x800AD330. It stores the index A0+1 in the
    /// record's first halfword and passes the record to func_80047960 twice. It then sets a count
    /// of 30 at +0x440 and builds a word list at 0x800D57A0 + A0*0xA0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801110EC_WOL_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801110EC);
        c.SP = unchecked(c.SP - 0x00000020);
        c.A2 = c.A0;
        c.A3 = 0x800B0000;
        c.A3 = unchecked(c.A3 - 0x00002CD0);
        // 8a-a=7a, *4=28a, -a=27a, and S1 = 27a*15*4 = 1620a = 0x654*a, plus base+0x654. S0 below
        // repeats this for a+1 without the extra 0x654, so S0 and S1 hold the same address; A0 = 0
        // gives 0x800AD984 for both.
        c.V0 = c.A2 << 3;
        c.V0 = unchecked(c.V0 - c.A2);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 - c.A2);
        // S0, S1, S2 and RA go into the 0x20-byte frame before use and come back at the end. This
        // keeps the caller's values and lets the S registers carry addresses across both calls.
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = unchecked(c.S1 - c.V0);
        c.S1 = c.S1 << 2;
        c.V0 = unchecked(c.A3 + 0x00000654);
        c.S1 = unchecked(c.S1 + c.V0);
        c.A0 = c.S1;
        c.A1 = 0x00000015;
        c.V1 = unchecked(c.A2 + 0x00000001);
        c.V0 = c.V1 << 3;
        c.V0 = unchecked(c.V0 - c.V1);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 - c.V1);
        m.WriteU32(c.SP + 0x0010, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = unchecked(c.S0 - c.V0);
        c.S0 = c.S0 << 2;
        c.S0 = unchecked(c.S0 + c.A3);
        m.WriteU32(c.SP + 0x001C, c.RA);
        m.WriteU32(c.SP + 0x0018, c.S2);
        m.WriteU16(c.S0 + 0x0000, (ushort) c.V1);
        // S2 = A0*160 + 0x800D57A0 (4a+a=5a, then *32). For A0 = 1 this is 0x800D5840.
        c.V1 = c.A2 << 2;
        c.V1 = unchecked(c.V1 + c.A2);
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000;
        c.V0 = unchecked(c.V0 + 0x57A0);
        c.S2 = unchecked(c.V1 + c.V0);
        c.RA = 0x8011117C;
        func_80047960(c, m);
        // A0 is reloaded from S1 because the first call may have changed it; the second call gets
        // the same record with 0xE.
        c.A0 = c.S1;
        c.A1 = 0x0000000E;
        c.RA = 0x80111188;
        func_80047960(c, m);
        c.A0 = 0;
        c.A1 = 0xFFFFFFFF;
        c.V1 = c.S2;
        c.V0 = 0x0000001E;
        m.WriteU16(c.S0 + 0x0440, (ushort) c.V0);
        // Writes 0xFFFFFFFF to words from S2 onward, rereading the signed count at S0+0x440 on
        // each pass. The store comes before the test, so at least one word is written even if the
        // count is zero or negative. With the 30 just stored, words 0 to 29 (0x00 to 0x74) are
        // filled.
        while (true)
        {
            m.WriteU32(c.V1 + 0x0000, c.A1);
            c.V0 = (uint) (short) m.ReadU16(c.S0 + 0x0440);
            c.A0 = unchecked(c.A0 + 0x00000001);
            c.V0 = ((int) c.A0 < (int) c.V0) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.V1 = unchecked(c.V1 + 0x00000004);
        }
        c.V1 = unchecked(c.V1 + 0x00000004);
        // Selected words then get small numbers over the -1 fill: 0 at 0x00, 1 to 9 at 0x04–0x0C,
        // 0x18–0x20 and 0x2C–0x34, 10 at 0x38 and 0x3C, 11 and 12 at 0x4C and 0x50, 13 at 0x54 and
        // 0x58, and 14 at 0x68. All other words stay -1.
        c.V0 = 0x00000001;
        m.WriteU32(c.S2 + 0x0004, c.V0);
        c.V0 = 0x00000002;
        m.WriteU32(c.S2 + 0x0008, c.V0);
        c.V0 = 0x00000003;
        m.WriteU32(c.S2 + 0x000C, c.V0);
        c.V0 = 0x00000004;
        m.WriteU32(c.S2 + 0x0018, c.V0);
        c.V0 = 0x00000005;
        m.WriteU32(c.S2 + 0x001C, c.V0);
        c.V0 = 0x00000006;
        m.WriteU32(c.S2 + 0x0020, c.V0);
        c.V0 = 0x00000007;
        m.WriteU32(c.S2 + 0x002C, c.V0);
        c.V0 = 0x00000008;
        m.WriteU32(c.S2 + 0x0030, c.V0);
        c.V0 = 0x00000009;
        c.A0 = 0x0000000A;
        m.WriteU32(c.S2 + 0x0034, c.V0);
        c.V0 = 0x0000000B;
        m.WriteU32(c.S2 + 0x004C, c.V0);
        c.V0 = 0x0000000C;
        c.V1 = 0x0000000D;
        m.WriteU32(c.S2 + 0x0050, c.V0);
        c.V0 = 0x0000000E;
        m.WriteU32(c.S2 + 0x0000, 0);
        m.WriteU32(c.S2 + 0x003C, c.A0);
        m.WriteU32(c.S2 + 0x0058, c.V1);
        m.WriteU32(c.S2 + 0x0068, c.V0);
        m.WriteU32(c.S2 + 0x0054, c.V1);
        m.WriteU32(c.S2 + 0x0038, c.A0);
        c.RA = m.ReadU32(c.SP + 0x001C);
        c.S2 = m.ReadU32(c.SP + 0x0018);
        c.S1 = m.ReadU32(c.SP + 0x0014);
        c.S0 = m.ReadU32(c.SP + 0x0010);
        c.SP = unchecked(c.SP + 0x00000020);
        return;
    }

    /// <summary>
    /// Checks the first two 0x654-byte records at 0x800AD330, the ones ptr_801110EC_WOL_rel2 builds
    /// for A0 = 0 and 1. When a record's signed halfword at +0x406 equals 2, this writes three
    /// halfwords to the 6-byte slot at 0x800DF168 + 6*k.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111248_WOL_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111248);
        c.A3 = 0;
        c.V0 = 0x800B0000;
        c.T2 = unchecked(c.V0 - 0x00002CD0);
        c.V0 = 0x80110000;
        c.T1 = unchecked(c.V0 + 0x3D54);
        c.T0 = 0x0000001C;
        c.V0 = 0x800E0000;
        c.A0 = unchecked(c.V0 - 0x00000E98);
        c.A2 = 0x00000654;
        while (true)
        {
            c.A1 = unchecked(c.A2 + c.T2);
            c.V1 = (uint) (short) m.ReadU16(c.A1 + 0x0406);
            c.V0 = 0x00000002;
            if (c.V1 == c.V0)
            {
                // The selector at +0x408 is sign-extended and then compared as unsigned, so
                // negative values count as large. Only 0 to 5 pick a word from the six-word table
                // at 0x80113D54; a value of 6 or more leaves the slot as it was.
                c.V1 = (uint) (short) m.ReadU16(c.A1 + 0x0408);
                c.V0 = (c.V1 < 0x00000006) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 = unchecked(c.V0 + c.T1);
                    c.V0 = m.ReadU32(c.V0 + 0x0000);
                    // The table word is compared with fixed addresses, and each match writes its
                    // own triple to the slot. 0x801113B0 writes 0x1C three times, and 0x801113D8
                    // writes nothing.
                    switch (c.V0)
                    {
                        case 0x80111368:
                            c.V0 = 0x0000002F;
                            m.WriteU16(c.A0 + 0x0000, (ushort) c.V0);
                            c.V0 = 0x00000061;
                            m.WriteU16(c.A0 + 0x0002, (ushort) c.V0);
                            c.V0 = 0x000000B1;
                            m.WriteU16(c.A0 + 0x0004, (ushort) c.V0);
                            break;
                        case 0x80111380:
                            c.V0 = 0x00000078;
                            m.WriteU16(c.A0 + 0x0000, (ushort) c.V0);
                            c.V0 = 0x00000040;
                            m.WriteU16(c.A0 + 0x0002, (ushort) c.V0);
                            c.V0 = 0x0000001A;
                            m.WriteU16(c.A0 + 0x0004, (ushort) c.V0);
                            break;
                        case 0x80111398:
                            c.V0 = 0x00000060;
                            m.WriteU16(c.A0 + 0x0000, (ushort) c.V0);
                            c.V0 = 0x0000006A;
                            m.WriteU16(c.A0 + 0x0002, (ushort) c.V0);
                            c.V0 = 0x00000074;
                            m.WriteU16(c.A0 + 0x0004, (ushort) c.V0);
                            break;
                        case 0x801113B0:
                            m.WriteU16(c.A0 + 0x0000, (ushort) c.T0);
                            m.WriteU16(c.A0 + 0x0002, (ushort) c.T0);
                            m.WriteU16(c.A0 + 0x0004, (ushort) c.T0);
                            break;
                        case 0x801113C0:
                            c.V0 = 0x000000D2;
                            m.WriteU16(c.A0 + 0x0000, (ushort) c.V0);
                            c.V0 = 0x0000009B;
                            m.WriteU16(c.A0 + 0x0002, (ushort) c.V0);
                            c.V0 = 0x00000064;
                            m.WriteU16(c.A0 + 0x0004, (ushort) c.V0);
                            break;
                        case 0x801113D8:
                            break;
                        // Any other table word is called as a code address through Dispatcher. The
                        // method then returns at once, so the remaining records are not checked.
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // The slot pointer advances 6 bytes per record whether or not anything was written. A3
            // counts records, and the loop stops after two.
            c.A0 = unchecked(c.A0 + 0x00000006);
            c.A3 = unchecked(c.A3 + 0x00000001);
            c.V0 = ((int) c.A3 < 0x00000002) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.A2 = unchecked(c.A2 + 0x00000654);
        }
        c.A2 = unchecked(c.A2 + 0x00000654);
        return;
    }

    /// <summary>
    /// Keeps RA in a 0x18-byte frame and calls address 0x80111354 through Dispatcher, passing A0 to
    /// A3 as received. func_80111354_WOL_rel2 records that same address on entry. This method's own
    /// address is stored at offset 0x1C of the table built by ptr_80110EF0_WOL_rel2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111334(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111334);
        c.SP = unchecked(c.SP - 0x00000018);
        m.WriteU32(c.SP + 0x0010, c.RA);
        c.RA = 0x80111344;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80111354);
        c.RA = m.ReadU32(c.SP + 0x0010);
        c.SP = unchecked(c.SP + 0x00000018);
        return;
    }

    /// <summary>
    /// Makes six calls to func_80058018, one for each word of the table at 0x80113D6C, while using
    /// and advancing a counter held at the address in A0. Each call gets A0 = the table word, A1 =
    /// 0x800AB2A0 and A2 = 0x800B2BA8 + 44*counter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111354_WOL_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111354);
        // S0 to S5 and RA are saved in the 0x30-byte frame so the loop's pointers and counts
        // survive the calls and the caller gets its values back.
        c.SP = unchecked(c.SP - 0x00000030);
        m.WriteU32(c.SP + 0x001C, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x0018, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 0x0024, c.S5);
        c.S5 = unchecked(c.V0 + 0x00002BA8);
        c.V0 = 0x800E0000;
        m.WriteU32(c.SP + 0x0020, c.S4);
        c.S4 = unchecked(c.V0 - 0x00002678);
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.S1 = 0x00000050;
        c.V0 = 0x80110000;
        m.WriteU32(c.SP + 0x0010, c.S0);
        c.S0 = unchecked(c.V0 + 0x3D6C);
        m.WriteU32(c.SP + 0x0028, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0 + 0x0000);
            c.S0 = unchecked(c.S0 + 0x00000004);
            c.S2 = unchecked(c.S2 + 0x00000001);
            c.A1 = 0x800B0000;
            c.V0 = m.ReadU32(c.S3 + 0x0000);
            c.A1 = unchecked(c.A1 - 0x00004D60);
            // 44*v is built as 2v+v=3v, *4=12v, -v=11v, *4=44v. A counter of 3 gives 0x800B2BA8 +
            // 0x84 = 0x800B2C2C.
            c.A2 = c.V0 << 1;
            c.A2 = unchecked(c.A2 + c.V0);
            c.A2 = c.A2 << 2;
            c.A2 = unchecked(c.A2 - c.V0);
            c.A2 = c.A2 << 2;
            c.A2 = unchecked(c.A2 + c.S5);
            c.RA = 0x801113CC;
            func_80058018(c, m);
            // The counter is read again after the call, so the value stored and incremented
            // includes any change func_80058018 made to it. It goes to S4+S1, which starts at
            // 0x800DD988 + 0x50 = 0x800DD9D8 and steps by 4.
            c.V1 = m.ReadU32(c.S3 + 0x0000);
            c.V0 = unchecked(c.S1 + c.S4);
            m.WriteU32(c.V0 + 0x0000, c.V1);
            c.V0 = m.ReadU32(c.S3 + 0x0000);
            c.V0 = unchecked(c.V0 + 0x00000001);
            m.WriteU32(c.S3 + 0x0000, c.V0);
            // S2 was incremented before the call, so this test ends the loop after the sixth pass.
            // A counter that starts at 3 stores 3 to 8 and is left at 9.
            c.V0 = ((int) c.S2 < 0x00000006) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = unchecked(c.S1 + 0x00000004);
        }
        c.S1 = unchecked(c.S1 + 0x00000004);
        c.RA = m.ReadU32(c.SP + 0x0028);
        c.S5 = m.ReadU32(c.SP + 0x0024);
        c.S4 = m.ReadU32(c.SP + 0x0020);
        c.S3 = m.ReadU32(c.SP + 0x001C);
        c.S2 = m.ReadU32(c.SP + 0x0018);
        c.S1 = m.ReadU32(c.SP + 0x0014);
        c.S0 = m.ReadU32(c.SP + 0x0010);
        c.SP = unchecked(c.SP + 0x00000030);
        return;
    }
}
