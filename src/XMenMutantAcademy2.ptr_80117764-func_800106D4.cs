/*
 * Loads numbered files into memory, either through the Cd* routines or through PCopen, PClseek and
 * PCclose, and keeps the shared state in GP-relative words. func_80010018 sets the GP+0x894 flag
 * and records a header at GP+0x7E8, whose table of 8-byte offset and size entries starts at
 * header+0x800 and is kept at GP+0x808. While that flag is set, indices 62 and up are resolved
 * through that table inside file 61, whose located record is cached at 0x800AD318. func_80010140
 * starts a whole-file load, and func_80010310 then steps it through the state word at GP+0x888.
 * func_800103CC starts a read in 2048-byte units that func_80010658 continues, using a cursor at
 * GP+0x87C and an end at GP+0x878. func_800106D4 loads a whole file through the PC* calls and pads
 * the last unit with 0xFF.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Reads six sign-extended bytes into S1 in turn, so only the byte from 0x2C78 remains in S1
    /// when Dispatcher.Call is made with target 0x8011777C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80117764(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011_7764);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000_2C68);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000_2C40);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000_2C58);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000_2C68);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000_2C90);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000_2C78);
        Dispatcher.Call(c, m, 0x8011_777C);
    }

    /// <summary>
    /// Writes 1 to the word at GP+0x7F8 and to the word at 0x800AADF8 (0x800B0000 - 0x5208);
    /// GP+0x7F8 is the word that func_800100DC and func_8001010C test before doing any work.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010000(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_0000);
        c.V0 = 0x0000_0001;
        m.WriteU32(c.GP + 0x7F8, c.V0);
        c.At = 0x800B_0000;
        m.WriteU32(c.At - 0x5208, c.V0);
    }

    /// <summary>
    /// A0 is the address of a word holding a header pointer and A1 is an output word; the GP+0x894
    /// word set to 1 here makes the three loaders use table lookups for indices 62 and up.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010018(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_0018);
        c.SP = c.SP - 0x20;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = 0x0000_0001;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.GP + 0x894, c.S1);
        c.A1 = m.ReadU32(c.S0);
        // Index 61 (0x3D) goes to func_80010AB8 with the current header pointer; 61 is the index
        // whose record the loaders cache for the table lookups.
        c.A0 = 0x0000_003D;
        c.RA = 0x8001_0048;
        func_80010AB8(c, m);
        c.A1 = 0x800B_0000;
        c.A1 = c.A1 - 0x5C40;
        // The header pointer is reloaded after the call and kept at GP+0x7E8; strncmp then
        // compares its first 4 bytes with the string at 0x800AA3C0 (0x800B0000 - 0x5C40).
        c.A0 = m.ReadU32(c.S0);
        m.WriteU32(c.GP + 0x7E8, c.A0);
        c.A2 = 0x0000_0004;
        c.RA = 0x8001_0064;
        strncmp(c, m);
        // On a mismatch, 0x80094F28 is passed to func_8001F130; on a match whose word at +8 is not
        // 1, 0x80094F4C is passed instead; a match with +8 equal to 1 skips the call. The table
        // setup below runs in all three cases.
        if (c.V0 == 0)
        {
            c.A0 = 0x8009_0000;
        }
        else
        {
            c.A0 = 0x8009_0000;
            c.A0 = c.A0 + 0x4F28;
            goto L_80010104;
        }
        c.V0 = m.ReadU32(c.GP + 0x7E8);
        c.V0 = m.ReadU32(c.V0 + 0x0008);
        if (c.V0 == c.S1)
        {
            c.A0 = 0x8009_0000;
            goto L_8001011C;
        }
        c.A0 = 0x8009_0000;
        c.A0 = c.A0 + 0x4F4C;
    L_80010104:
        c.RA = 0x8001_0098;
        func_8001F130(c, m);
    L_8001011C:
        c.A0 = m.ReadU32(c.GP + 0x7E8);
        // The 8-byte entries begin 0x800 bytes past the header, and GP+0x808 holds their address
        // for all three loaders.
        c.V0 = c.A0 + 0x800;
        m.WriteU32(c.GP + 0x808, c.V0);
        c.V1 = m.ReadU32(c.S0);
        c.V0 = m.ReadU32(c.A0 + 0x000C);
        // Moves the pointer past the 0x800-byte header and its table, where the word at +0xC is
        // the entry count times 8; a count of 10 moves it by 0x800 + 80 = 0x850. The result goes
        // to both *A0 and *A1.
        c.V1 = c.V1 + 0x800;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        m.WriteU32(c.S0, c.V1);
        m.WriteU32(c.S2, c.V1);
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// Calls CdInit and then CdSetDebug with 0 only while GP+0x7F8 is nonzero; otherwise it only
    /// builds and drops its frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800100DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_00DC);
        c.V0 = m.ReadU32(c.GP + 0x7F8);
        c.SP = c.SP - 0x18;
        if (c.V0 == 0)
        {
            m.WriteU32(c.SP + 0x10, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 0x10, c.RA);
            c.RA = 0x8001_00F4;
            CdInit(c, m);
            c.A0 = 0x0000_0000;
            c.RA = 0x8001_00FC;
            CdSetDebug(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// While GP+0x7F8 is nonzero, returns whatever func_80010310 leaves in V0; otherwise V0 is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001010C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_010C);
        c.V0 = m.ReadU32(c.GP + 0x7F8);
        c.SP = c.SP - 0x18;
        if (c.V0 == 0)
        {
            m.WriteU32(c.SP + 0x10, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 0x10, c.RA);
            c.RA = 0x8001_0124;
            func_80010310(c, m);
            goto L_80010134;
        }
        c.V0 = 0x0000_0000;
    L_80010134:
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// A0 is the file index and A1 the destination, which is saved at GP+0x890 for func_80010310.
    /// Resolves a 24-byte file record at SP+0x190, repeats CdControlB on it, then arms the
    /// whole-file read state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010140(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_0140);
        c.SP = c.SP - 0x1C0;
        m.WriteU32(c.SP + 0x1B0, c.S0);
        c.S0 = c.A0;
        // The path is assembled in the 0x180-byte area from SP+0x10, starting with the string at
        // 0x800AA3C8.
        c.A0 = c.SP + 0x10;
        m.WriteU32(c.GP + 0x890, c.A1);
        c.A1 = 0x800B_0000;
        c.A1 = c.A1 - 0x5C38;
        m.WriteU32(c.SP + 0x1B8, c.RA);
        m.WriteU32(c.SP + 0x1B4, c.S1);
        c.RA = 0x8001_0168;
        strcpy(c, m);
        c.V0 = m.ReadU32(c.GP + 0x894);
        // With GP+0x894 clear, every index is searched by name. With it set, indices below 62 are
        // searched and indices from 62 up copy the cached record from 0x800AD318 (0x800B0000 -
        // 0x2CE8).
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x800A_0000;
                goto L_8001013C;
            }
            c.V0 = 0x800A_0000;
            c.V0 = 0x800B_0000;
            c.T2 = c.V0 - 0x2CE8;
            c.A3 = m.ReadU32(c.T2);
            c.T0 = m.ReadU32(c.T2 + 0x0004);
            c.T1 = m.ReadU32(c.T2 + 0x0008);
            m.WriteU32(c.SP + 0x190, c.A3);
            m.WriteU32(c.SP + 0x194, c.T0);
            m.WriteU32(c.SP + 0x198, c.T1);
            c.A3 = m.ReadU32(c.T2 + 0x000C);
            c.T0 = m.ReadU32(c.T2 + 0x0010);
            c.T1 = m.ReadU32(c.T2 + 0x0014);
            m.WriteU32(c.SP + 0x19C, c.A3);
            m.WriteU32(c.SP + 0x1A0, c.T0);
            m.WriteU32(c.SP + 0x1A4, c.T1);
            goto L_80010194;
        }
        c.V0 = 0x800A_0000;
    L_8001013C:
        c.V0 = c.V0 + 0x1870;
        c.V1 = c.S0 << 2;
        c.V1 = c.V1 + c.V0;
        c.A1 = m.ReadU32(c.V1);
        c.A0 = c.SP + 0x10;
        c.RA = 0x8001_01DC;
        strcat(c, m);
        c.A0 = c.SP + 0x10;
        c.A1 = 0x800B_0000;
        c.A1 = c.A1 - 0x5C34;
        c.RA = 0x8001_01EC;
        strcat(c, m);
        c.A0 = c.SP + 0x190;
        c.A1 = c.SP + 0x10;
        c.RA = 0x8001_01F8;
        CdSearchFile(c, m);
        // A zero result from CdSearchFile means no record was filled, and exit is called.
        if (c.V0 == 0)
        {
            c.RA = 0x8001_0208;
            exit(c, m);
        }
    L_80010194:
        c.V0 = m.ReadU32(c.GP + 0x894);
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x0000_003D;
                goto L_8001022C;
            }
            c.V0 = 0x0000_003D;
            // The entry address is the GP+0x808 table plus (index - 62) * 8, so index 64 selects
            // offset 16; the entry's second word replaces the record's size word at +4.
            c.S0 = c.S0 - 0x0000_003E;
            c.S0 = c.S0 << 3;
            c.V0 = m.ReadU32(c.GP + 0x808);
            c.S1 = c.SP + 0x190;
            c.V0 = c.S0 + c.V0;
            c.V0 = m.ReadU32(c.V0 + 0x0004);
            c.A0 = c.S1;
            m.WriteU32(c.SP + 0x194, c.V0);
            c.RA = 0x8001_0244;
            func_80087ECC(c, m);
            c.V1 = m.ReadU32(c.GP + 0x808);
            c.S0 = c.S0 + c.V1;
            c.A0 = m.ReadU32(c.S0);
            c.A1 = c.S1;
            // The entry's first word is shifted right by 11, which gives 2048-byte units, and
            // added to func_80087ECC's result for the record; CdIntToPos writes that back as the
            // record's position. A first word of 0x5000 adds 10.
            c.A0 = (uint)((int)c.A0 >> 11);
            c.A0 = c.V0 + c.A0;
            c.RA = 0x8001_0264;
            CdIntToPos(c, m);
            m.WriteU8(c.SP + 0x1A8, 0x0000_0000);
            goto L_80010270;
        }
        c.V0 = 0x0000_003D;
    L_8001022C:
        if (c.S0 != c.V0)
        {
            c.V0 = 0x800B_0000;
        }
        else
        {
            c.V0 = 0x800B_0000;
            c.T2 = c.V0 - 0x2CE8;
            c.A3 = m.ReadU32(c.SP + 0x190);
            c.T0 = m.ReadU32(c.SP + 0x194);
            c.T1 = m.ReadU32(c.SP + 0x198);
            m.WriteU32(c.T2, c.A3);
            m.WriteU32(c.T2 + 0x0004, c.T0);
            m.WriteU32(c.T2 + 0x0008, c.T1);
            c.A3 = m.ReadU32(c.SP + 0x19C);
            c.T0 = m.ReadU32(c.SP + 0x1A0);
            c.T1 = m.ReadU32(c.SP + 0x1A4);
            m.WriteU32(c.T2 + 0x000C, c.A3);
            m.WriteU32(c.T2 + 0x0010, c.T0);
            m.WriteU32(c.T2 + 0x0014, c.T1);
            c.V0 = 0x0000_2000;
            m.WriteU32(c.SP + 0x194, c.V0);
        }
        m.WriteU8(c.SP + 0x1A8, 0x0000_0000);
    L_80010270:
        c.S0 = 0x0000_0004;
        c.A0 = 0x0000_0015;
    // CdControlB is issued with 0x15 on the record, and issued again for as long as the byte at
    // SP+0x1A8, zeroed beforehand, comes back as 4.
    L_80010278:
        c.A1 = c.SP + 0x190;
        c.A2 = c.SP + 0x1A8;
        c.RA = 0x8001_02CC;
        CdControlB(c, m);
        c.V0 = (uint)m.ReadU8(c.SP + 0x1A8);
        if (c.V0 == c.S0)
        {
            c.A0 = 0x0000_0015;
            goto L_80010278;
        }
        c.A0 = 0x0000_0015;
        c.V1 = m.ReadU32(c.SP + 0x194);
        c.RA = m.ReadU32(c.SP + 0x1B8);
        c.S1 = m.ReadU32(c.SP + 0x1B4);
        c.S0 = m.ReadU32(c.SP + 0x1B0);
        // Setting GP+0x888 to 1 arms func_80010310. The size is rounded up to 2048-byte units: the
        // count goes to GP+0x874, the exact size to GP+0x884, and V0 returns count << 11, so a
        // size of 0x2001 gives a count of 5 and a V0 of 0x2800.
        c.V0 = 0x0000_0001;
        m.WriteU32(c.GP + 0x888, c.V0);
        c.V0 = c.V1 + 0x7FF;
        c.A0 = c.V0 >> 11;
        c.V0 = c.A0 << 11;
        m.WriteU32(c.GP + 0x874, c.A0);
        m.WriteU32(c.GP + 0x884, c.V1);
        c.SP = c.SP + 448;
    }

    /// <summary>
    /// Advances the load started by func_80010140 through GP+0x888: state 1 waits with CdSync,
    /// state 2 waits with CdReadSync, and completion resets the state to 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010310(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_0310);
        c.SP = c.SP - 0x18;
        c.V1 = m.ReadU32(c.GP + 0x888);
        c.V0 = 0x0000_0001;
        if (c.V1 != c.V0)
        {
            m.WriteU32(c.SP + 0x10, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 0x10, c.RA);
            c.A0 = c.V0;
            c.A1 = 0x0000_0000;
            c.RA = 0x8001_0330;
            CdSync(c, m);
            // In state 1, a CdSync result of 0 returns the count from GP+0x874 and a result of 5
            // returns 0xFFFFFFFF, both leaving the state at 1. Any other result issues CdRead with
            // that count, the GP+0x890 buffer and 0x80, then sets state 2, which is checked at
            // once in the same call.
            c.V1 = c.V0;
            if (c.V1 != 0)
            {
                c.V0 = 0x0000_0005;
            }
            else
            {
                c.V0 = 0x0000_0005;
                c.V0 = m.ReadU32(c.GP + 0x874);
                goto L_80010314;
            }
            if (c.V1 == c.V0)
            {
                c.V0 = 0xFFFF_FFFF;
                goto L_80010314;
            }
            c.V0 = 0xFFFF_FFFF;
            c.A0 = m.ReadU32(c.GP + 0x874);
            c.A1 = m.ReadU32(c.GP + 0x890);
            c.A2 = 0x0000_0080;
            c.RA = 0x8001_0360;
            CdRead(c, m);
            c.V0 = 0x0000_0002;
            m.WriteU32(c.GP + 0x888, c.V0);
        }
        // In state 2, a nonzero CdReadSync result is returned and the state stays 2; a result of
        // zero resets the state to 0 and returns 0.
        c.V1 = m.ReadU32(c.GP + 0x888);
        c.V0 = 0x0000_0002;
        if (c.V1 != c.V0)
        {
            c.A0 = 0x800B_0000;
        }
        else
        {
            c.A0 = 0x800B_0000;
            c.A0 = 0x0000_0001;
            c.A1 = 0x0000_0000;
            c.RA = 0x8001_0384;
            CdReadSync(c, m);
            c.V1 = c.V0;
            if (c.V1 != 0)
            {
                c.V0 = c.V1;
                goto L_80010314;
            }
            c.V0 = c.V1;
            m.WriteU32(c.GP + 0x888, 0x0000_0000);
            goto L_80010314;
        }
        // A state other than 1 or 2 reaches this point, including 0 after a finished load. It
        // calls func_800324B8 with 0x800AA3D0, 0x800AA3D8, 0x80094F6C and 0x160, then returns 0.
        c.A0 = c.A0 - 0x5C30;
        c.A1 = 0x800B_0000;
        c.A1 = c.A1 - 0x5C28;
        c.A2 = 0x8009_0000;
        c.A2 = c.A2 + 0x4F6C;
        c.A3 = 0x0000_0160;
        c.RA = 0x8001_03B8;
        func_800324B8(c, m);
        c.V0 = 0x0000_0000;
    L_80010314:
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// A0 is the index and A1 the destination. Resolves the record as func_80010140 does, sets the
    /// start position in GP+0x87C, the end in GP+0x878 and the size in GP+0x880, then reads the
    /// first unit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800103CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_03CC);
        c.SP = c.SP - 0xC0;
        m.WriteU32(c.SP + 0xB0, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0xB8, c.S2);
        c.S2 = c.A1;
        c.V0 = 0x800B_0000;
        m.WriteU32(c.SP + 0xB4, c.S1);
        c.S1 = c.V0 - 0x5C38;
        // A zero destination leads to a call of func_800324B8 with 0x80094F7C, 0x800AA3D8,
        // 0x80094F8C and 0x174, and execution continues after it.
        if (c.S2 != 0)
        {
            m.WriteU32(c.SP + 0xBC, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 0xBC, c.RA);
            c.A0 = 0x8009_0000;
            c.A0 = c.A0 + 0x4F7C;
            c.A1 = 0x800B_0000;
            c.A1 = c.A1 - 0x5C28;
            c.A2 = 0x8009_0000;
            c.A2 = c.A2 + 0x4F8C;
            c.A3 = 0x0000_0174;
            c.RA = 0x8001_0414;
            func_800324B8(c, m);
        }
        c.A0 = c.SP + 0x10;
        c.A1 = c.S1;
        c.RA = 0x8001_0420;
        strcpy(c, m);
        c.V0 = m.ReadU32(c.GP + 0x894);
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x800A_0000;
                goto L_8001047C;
            }
            c.V0 = 0x800A_0000;
            c.V0 = 0x800B_0000;
            c.T3 = c.V0 - 0x2CE8;
            c.T0 = m.ReadU32(c.T3);
            c.T1 = m.ReadU32(c.T3 + 0x0004);
            c.T2 = m.ReadU32(c.T3 + 0x0008);
            m.WriteU32(c.SP + 0x90, c.T0);
            m.WriteU32(c.SP + 0x94, c.T1);
            m.WriteU32(c.SP + 0x98, c.T2);
            c.T0 = m.ReadU32(c.T3 + 0x000C);
            c.T1 = m.ReadU32(c.T3 + 0x0010);
            c.T2 = m.ReadU32(c.T3 + 0x0014);
            m.WriteU32(c.SP + 0x9C, c.T0);
            m.WriteU32(c.SP + 0xA0, c.T1);
            m.WriteU32(c.SP + 0xA4, c.T2);
            goto L_800104D4;
        }
        c.V0 = 0x800A_0000;
    L_8001047C:
        c.V0 = c.V0 + 0x1870;
        c.V1 = c.S0 << 2;
        c.V1 = c.V1 + c.V0;
        c.A1 = m.ReadU32(c.V1);
        c.A0 = c.SP + 0x10;
        c.RA = 0x8001_0494;
        strcat(c, m);
        c.A0 = c.SP + 0x10;
        c.A1 = 0x800B_0000;
        c.A1 = c.A1 - 0x5C34;
        c.RA = 0x8001_04A4;
        strcat(c, m);
        c.S1 = c.SP + 0x90;
        c.A0 = c.S1;
        c.A1 = c.SP + 0x10;
        c.RA = 0x8001_04B4;
        CdSearchFile(c, m);
        if (c.V0 == 0)
        {
            c.RA = 0x8001_04C4;
            exit(c, m);
        }
        // After a name search, the cursor starts at func_80087ECC's value for the found record.
        c.A0 = c.S1;
        c.RA = 0x8001_04CC;
        func_80087ECC(c, m);
        m.WriteU32(c.GP + 0x87C, c.V0);
    L_800104D4:
        c.V0 = m.ReadU32(c.GP + 0x894);
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x0000_003D;
                goto L_80010584;
            }
            c.V0 = 0x0000_003D;
            c.S0 = c.S0 - 0x0000_003E;
            c.S0 = c.S0 << 3;
            c.V0 = m.ReadU32(c.GP + 0x808);
            c.S1 = c.SP + 0x90;
            c.V0 = c.S0 + c.V0;
            c.V0 = m.ReadU32(c.V0 + 0x0004);
            c.A0 = c.S1;
            m.WriteU32(c.SP + 0x94, c.V0);
            c.RA = 0x8001_050C;
            func_80087ECC(c, m);
            // For table entries, the cursor is the base value plus the entry's first word >> 11,
            // and the record's position is rewritten to match it.
            c.V1 = m.ReadU32(c.GP + 0x808);
            c.S0 = c.S0 + c.V1;
            c.V1 = m.ReadU32(c.S0);
            c.V1 = (uint)((int)c.V1 >> 11);
            c.A0 = c.V0 + c.V1;
            m.WriteU32(c.GP + 0x87C, c.A0);
            c.A1 = c.S1;
            c.RA = 0x8001_0534;
            CdIntToPos(c, m);
            m.WriteU8(c.SP + 0xA8, 0x0000_0000);
            goto L_800106E4;
        }
        c.V0 = 0x0000_003D;
    L_80010584:
        if (c.S0 != c.V0)
        {
            c.V0 = 0x800B_0000;
        }
        else
        {
            c.V0 = 0x800B_0000;
            c.T3 = c.V0 - 0x2CE8;
            c.T0 = m.ReadU32(c.SP + 0x90);
            c.T1 = m.ReadU32(c.SP + 0x94);
            c.T2 = m.ReadU32(c.SP + 0x98);
            m.WriteU32(c.T3, c.T0);
            m.WriteU32(c.T3 + 0x0004, c.T1);
            m.WriteU32(c.T3 + 0x0008, c.T2);
            c.T0 = m.ReadU32(c.SP + 0x9C);
            c.T1 = m.ReadU32(c.SP + 0xA0);
            c.T2 = m.ReadU32(c.SP + 0xA4);
            m.WriteU32(c.T3 + 0x000C, c.T0);
            m.WriteU32(c.T3 + 0x0010, c.T1);
            m.WriteU32(c.T3 + 0x0014, c.T2);
            c.V0 = 0x0000_2000;
            m.WriteU32(c.SP + 0x94, c.V0);
        }
        m.WriteU8(c.SP + 0xA8, 0x0000_0000);
    L_800106E4:
        c.S0 = 0x0000_0004;
        c.A0 = 0x0000_0015;
    L_800106EC:
        c.A1 = c.SP + 0x90;
        c.A2 = c.SP + 0xA8;
        c.RA = 0x8001_059C;
        CdControlB(c, m);
        c.V0 = (uint)m.ReadU8(c.SP + 0xA8);
        if (c.V0 == c.S0)
        {
            c.A0 = 0x0000_0015;
            goto L_800106EC;
        }
        c.A0 = 0x0000_0015;
        c.A0 = 0x0000_0000;
        c.A2 = m.ReadU32(c.SP + 0x94);
        c.V1 = m.ReadU32(c.GP + 0x87C);
        // The end is the cursor plus the size rounded up to 2048-byte units; a size of 0x1800
        // starting at position P gives an end of P+3.
        c.V0 = c.A2 + 0x7FF;
        c.V0 = c.V0 >> 11;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.GP + 0x878, c.V0);
        m.WriteU32(c.GP + 0x880, c.A2);
        c.A1 = c.A0;
        c.RA = 0x8001_05D4;
        // CdSync(0, 0) runs before CdRead with a count of 1 into the destination, and the cursor
        // then moves forward by one.
        CdSync(c, m);
        c.A0 = 0x0000_0001;
        c.A1 = c.S2;
        c.A2 = 0x0000_0080;
        c.RA = 0x8001_05E4;
        CdRead(c, m);
        c.V0 = m.ReadU32(c.GP + 0x87C);
        c.V1 = m.ReadU32(c.GP + 0x878);
        c.V0 = c.V0 + 0x0000_0001;
        m.WriteU32(c.GP + 0x87C, c.V0);
        // Returns 0x800 while the cursor is still below the end, otherwise the full size. A size
        // of 0x1800 returns 0x800 on this call, while a size of 0x500 reaches the end at once and
        // returns 0x500.
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = 0x0000_0800;
        }
        else
        {
            c.V0 = 0x0000_0800;
            c.V0 = m.ReadU32(c.SP + 0x94);
        }
        c.RA = m.ReadU32(c.SP + 0xBC);
        c.S2 = m.ReadU32(c.SP + 0xB8);
        c.S1 = m.ReadU32(c.SP + 0xB4);
        c.S0 = m.ReadU32(c.SP + 0xB0);
        c.SP = c.SP + 192;
    }

    /// <summary>
    /// Sets V0 to 0 and does nothing else.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001061C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_061C);
        c.V0 = 0x0000_0000;
    }

    /// <summary>
    /// When CdReadSync(1, 0) returns 0, the cursor at GP+0x87C and the end at GP+0x878 are both
    /// cleared, so func_80010658 returns 0 until func_800103CC starts a new read. V0 keeps
    /// CdReadSync's result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010624(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_0624);
        c.SP = c.SP - 0x18;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.A0 = 0x0000_0001;
        c.A1 = 0x0000_0000;
        c.RA = 0x8001_0638;
        CdReadSync(c, m);
        if (c.V0 == 0)
        {
            m.WriteU32(c.GP + 0x87C, 0x0000_0000);
            m.WriteU32(c.GP + 0x878, 0x0000_0000);
        }
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Continues a read started by func_800103CC into the buffer in A0, issuing one CdRead with a
    /// count of 1 per call; once the cursor is not below the end (signed compare), it returns 0
    /// without reading.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010658(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_0658);
        c.V0 = m.ReadU32(c.GP + 0x87C);
        c.V1 = m.ReadU32(c.GP + 0x878);
        c.SP = c.SP - 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 0x14, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 0x14, c.RA);
            c.V0 = 0x0000_0000;
            goto L_800106C4;
        }
        c.A0 = 0x0000_0000;
        c.A1 = c.A0;
        c.RA = 0x8001_068C;
        CdSync(c, m);
        c.A0 = 0x0000_0001;
        c.A1 = c.S0;
        c.A2 = 0x0000_0080;
        c.RA = 0x8001_069C;
        CdRead(c, m);
        c.V1 = m.ReadU32(c.GP + 0x87C);
        c.V0 = m.ReadU32(c.GP + 0x878);
        c.A0 = c.V1 + 0x0000_0001;
        c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
        m.WriteU32(c.GP + 0x87C, c.A0);
        // After the advance, returns 0x800 while units remain, otherwise GP+0x880 minus cursor <<
        // 11; a size of 0x1900 with a cursor of 3 gives 0x1900 - 0x1800 = 0x100.
        if (c.V0 != 0)
        {
            c.V0 = 0x0000_0800;
        }
        else
        {
            c.V0 = 0x0000_0800;
            c.V1 = m.ReadU32(c.GP + 0x880);
            c.V0 = c.A0 << 11;
            c.V0 = c.V1 - c.V0;
        }
    L_800106C4:
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// A0 is the index and A1 the destination. Loads the whole file through the PC* calls, using a
    /// path that starts with the string at 0x800AA3E0 (0x800B0000 - 0x5C20) followed by the name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800106D4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001_06D4);
        c.SP = c.SP - 0x1A8;
        m.WriteU32(c.SP + 0x190, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x19C, c.S3);
        c.S3 = c.A1;
        c.A0 = c.SP + 0x10;
        c.A1 = 0x800B_0000;
        c.A1 = c.A1 - 0x5C20;
        m.WriteU32(c.SP + 0x1A0, c.RA);
        m.WriteU32(c.SP + 0x198, c.S2);
        m.WriteU32(c.SP + 0x194, c.S1);
        c.RA = 0x8001_0704;
        strcpy(c, m);
        c.V0 = m.ReadU32(c.GP + 0x894);
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V1 = 0x800A_0000;
                goto L_80010760;
            }
            c.V1 = 0x800A_0000;
            // With GP+0x894 set and the index at 62 or above, the name comes from 0x800A1964,
            // which is 0x800A1870 + 0xF4, slot 61 of the name table, so these indices are read out
            // of file 61.
            c.V0 = 0x800A_0000;
            c.A1 = m.ReadU32(c.V0 + 0x1964);
            goto L_8001075C;
        }
        c.V1 = 0x800A_0000;
    L_80010760:
        c.V1 = c.V1 + 0x1870;
        c.V0 = c.S0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A1 = m.ReadU32(c.V0);
    L_8001075C:
        c.A0 = c.SP + 0x10;
        c.RA = 0x8001_0748;
        strcat(c, m);
        c.A0 = c.SP + 0x10;
        c.A1 = 0x0000_0000;
        c.A2 = c.A1;
        c.RA = 0x8001_0758;
        // PCopen is called with the path, 0 and 0; the handle returned in V0 is kept in S2 for the
        // seeks, the read and the close.
        PCopen(c, m);
        c.V1 = m.ReadU32(c.GP + 0x894);
        if (c.V1 == 0)
        {
            c.S2 = c.V0;
        }
        else
        {
            c.S2 = c.V0;
            c.V0 = (uint)((int)c.S0 < 62 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x0000_003D;
                goto L_800107F4;
            }
            c.V0 = 0x0000_003D;
            // Table entry (index - 62) * 8 supplies the seek offset (first word, with origin 0)
            // and the byte count (second word).
            c.S0 = c.S0 - 0x0000_003E;
            c.A0 = c.S2;
            c.V1 = m.ReadU32(c.GP + 0x808);
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 + c.V1;
            c.A1 = m.ReadU32(c.V0);
            c.S1 = m.ReadU32(c.V0 + 0x0004);
            c.A2 = 0x0000_0000;
            goto L_80010838;
        }
        c.V0 = 0x0000_003D;
    L_800107F4:
        if (c.S0 != c.V0)
        {
            c.A0 = c.S2;
        }
        else
        {
            c.A0 = c.S2;
            // Index 61 gets a fixed size of 0x2000 and is read from offset 0.
            c.S1 = 0x0000_2000;
            goto L_80010824;
        }
        // For other files, PClseek(handle, 0, 2) gives the size, and a second seek to 0 with
        // origin 0 follows before the read.
        c.A1 = 0x0000_0000;
        c.A2 = 0x0000_0002;
        c.RA = 0x8001_07B8;
        PClseek(c, m);
        c.S1 = c.V0;
        c.A0 = c.S2;
    L_80010824:
        c.A1 = 0x0000_0000;
        c.A2 = c.A1;
    L_80010838:
        c.S0 = c.S1 + 0x7FF;
        c.RA = 0x8001_07D0;
        PClseek(c, m);
        if ((int)c.S0 < 0)
        {
            c.S0 = c.S1 + 0x0FFE;
        }
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = c.S1;
        c.S0 = (uint)((int)c.S0 >> 11);
        c.S0 = c.S0 << 11;
        c.RA = 0x8001_07F4;
        // func_8008CCEC receives the handle, the destination and the exact size, and PCclose
        // releases the handle afterwards.
        func_8008CCEC(c, m);
        c.A0 = c.S2;
        c.RA = 0x8001_07FC;
        PCclose(c, m);
        // The bytes between the exact size and the rounded size are set to 0xFF just past the
        // loaded data, 0x1800 - 0x1234 = 0x5CC bytes in the example.
        c.A0 = c.S3 + c.S1;
        c.A1 = c.S0 - c.S1;
        c.A2 = 0x0000_00FF;
        c.RA = 0x8001_080C;
        memset(c, m);
        c.RA = m.ReadU32(c.SP + 0x1A0);
        c.S3 = m.ReadU32(c.SP + 0x19C);
        c.S2 = m.ReadU32(c.SP + 0x198);
        // V0 returns the rounded size, and GP+0x884 gets the exact size, the same word that
        // func_80010140 sets.
        c.V0 = c.S0;
        m.WriteU32(c.GP + 0x884, c.S1);
        c.S1 = m.ReadU32(c.SP + 0x194);
        c.S0 = m.ReadU32(c.SP + 0x190);
        c.SP = c.SP + 0x1A8;
    }
}
