/*
 * Translated routines that fill and update records in fixed memory tables through CpuContext
 * registers and IMemory, following the MIPS calling convention: arguments in A0–A3 and in stack
 * slots from SP+0x10, results in V0, and callee-saved S registers spilled to the frame and
 * restored before return. func_8010BB14 turns an index into a 1620-byte entry address and passes
 * it to func_8010B748. func_8010B748 takes the index returned by func_80043984, sets up that
 * 64-byte record, links it to a second record and stores ptr_8010B9B0's address in it;
 * ptr_8010B9B0 reads those fields back. func_8010BE6C clears a 1580-byte entry and has
 * func_8010BB64 fill it, which stores ptr_8010BF78's address; ptr_8010BF78 rewrites entry fields
 * from the counter at +0x5EE.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Arguments: A0 is passed on to func_80013E14, A1 (kept in S3) is an index into the 1620-byte
    /// table at 0x800AD984, and A2 (kept in S5) goes to func_8007FB10 and is saved in slot A1 of
    /// the word table at 0x8010E868. func_80043984 supplies a record index. That index is written
    /// to 0x800AB1A8 even when it is -1, and -1 skips all other setup.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void func_8010B748(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B748u);
        // The 0x88-byte frame holds outgoing stack arguments at SP+0x10..0x24, the func_8007FB10
        // output buffer at SP+0x28 and the saved registers at SP+0x68..0x80.
        c.SP = c.SP - 0x88;
        m.WriteU32(c.SP + 0x6C, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x74, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x7C, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 0x80, c.RA);
        m.WriteU32(c.SP + 0x78, c.S4);
        m.WriteU32(c.SP + 0x70, c.S2);
        m.WriteU32(c.SP + 0x68, c.S0);
        c.RA = 0x8010B778u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        // -1 from func_80043984 means no record: only the global store happens, then the saved
        // registers are restored.
        c.V0 = 0xFFFFFFFFu;
        if(c.S0 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.RA = 0x8010B798u;
            func_80013E14(c, m);
            // S1 = index+1 is the argument to func_80010D3C and later addresses the next 1620-byte
            // entry.
            c.S1 = c.S3 + 1;
            c.A0 = c.S1;
            c.A1 = 0x00000003u;
            c.V0 = 0x800B0000u;
            // S4 is the base of the 64-byte record table at 0x800AF2E8. S2 = index*64 + base, so
            // record 3 lands at 0x800AF3A8.
            c.S4 = c.V0 - 0xD18;
            c.V0 = c.S0 << 6;
            c.S2 = c.V0 + c.S4;
            // 0x80110000-0x4650 = 0x8010B9B0, the entry address of ptr_8010B9B0, stored at +0x38
            // of the record.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x4650;
            m.WriteU16(c.S2 + 0x20, (ushort)(0));
            m.WriteU32(c.S2 + 0x38, c.V0);
            c.RA = 0x8010B7C8u;
            func_80010D3C(c, m);
            c.A0 = c.S2;
            c.A1 = 0x00000040u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // The halfword result of func_80010D3C(index+1, 3) goes to +0x02.
            m.WriteU16(c.S2 + 0x02, (ushort)(c.V0));
            c.RA = 0x8010B7E0u;
            func_8006D58C(c, m);
            // 1620*index is built by shifts: 7i, 27i, 405i, then 1620i. With index 2 the entry is
            // 0x800AD984+0xCA8 = 0x800AE62C. S0 keeps the table base for the second lookup below.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = c.S0 - 0x267C;
            c.A0 = c.A0 + c.S0;
            // func_8007FB10 fills the buffer at SP+0x28. The three halfwords used afterwards are
            // at buffer offsets 8, 10 and 12 (SP+0x30..0x34).
            c.A1 = c.SP + 0x28;
            c.A2 = c.S5;
            c.A3 = 0;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.RA = 0x8010B820u;
            func_8007FB10(c, m);
            m.WriteU16(c.S2 + 0x22, (ushort)(0));
            m.WriteU16(c.S2 + 0x24, (ushort)(0));
            c.V0 = (uint)m.ReadU16(c.SP + 0x30);
            c.A0 = c.S2;
            m.WriteU16(c.S2 + 0x08, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 0x32);
            c.A1 = 2;
            m.WriteU16(c.S2 + 0x0A, (ushort)(c.V0));
            c.V1 = (uint)m.ReadU16(c.SP + 0x34);
            // +0x14/+0x16 start at 4000 and +0x1E at 0xFF9C (-100 as a signed halfword). +0x34
            // keeps the table index and +0x18 is a zeroed counter; ptr_8010B9B0 reads both back.
            c.V0 = 4000;
            m.WriteU16(c.S2 + 0x14, (ushort)(c.V0));
            m.WriteU16(c.S2 + 0x16, (ushort)(c.V0));
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.S2 + 0x18, (ushort)(0));
            m.WriteU8(c.S2 + 0x04, (byte)(0));
            m.WriteU16(c.S2 + 0x0E, (ushort)(0));
            m.WriteU16(c.S2 + 0x12, (ushort)(0));
            m.WriteU16(c.S2 + 0x1E, (ushort)(c.V0));
            m.WriteU16(c.S2 + 0x34, (ushort)(c.S3));
            m.WriteU16(c.S2 + 0x0C, (ushort)(c.V1));
            c.RA = 0x8010B874u;
            func_8006D400(c, m);
            // The halfwords are sign-extended before they go to func_8010B5E4. Its V0 is used as a
            // second record index: it is saved at +0x20 and scaled by 64 below.
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x32);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 0x34);
            c.A0 = c.S3;
            c.RA = 0x8010B888u;
            func_8010B5E4(c, m);
            c.A0 = c.V0;
            // S0 + 1620*(index+1) - 0x644 equals entry(index) + 0x10, because 1620-1604 = 16.
            // ptr_8010B9B0 tests the same halfword.
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = (uint)m.ReadU16(c.S2 + 0x0A);
            c.S0 = c.S0 + c.V1;
            m.WriteU16(c.S2 + 0x20, (ushort)(c.A0));
            c.V1 = (uint)m.ReadU16(c.S0 - 0x644);
            // The second halfword (+0x0A) is lowered by 50 on both paths.
            c.V0 = c.V0 - 0x32;
            // The test passes when the low 12 bits are at most 0x800. For example 0x1900 gives
            // 0x900-0x800 > 0 and takes the else path.
            c.V1 = c.V1 & 0xFFF;
            c.V1 = c.V1 - 0x800;
            if((int)c.V1 <= 0) {
                // On this path both records get +0x12 = 0xFC00 (-1024), +0x08 of each drops by
                // 220, and T0 = -150 offsets func_8005E630's A1.
                m.WriteU16(c.S2 + 0x0A, (ushort)(c.V0));
                c.V0 = 0xFFFFFC00u;
                c.V1 = c.A0 << 6;
                c.V1 = c.V1 + c.S4;
                m.WriteU16(c.S2 + 0x12, (ushort)(c.V0));
                m.WriteU16(c.V1 + 0x12, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.S2 + 0x08);
                c.V0 = c.V0 - 0xDC;
                m.WriteU16(c.S2 + 0x08, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.V1 + 0x08);
                c.T0 = 0xFFFFFF6Au;
                c.V0 = c.V0 - 0xDC;
            } else {
                // Mirror of the first path: +1024, +220 on both records and T0 = +150.
                m.WriteU16(c.S2 + 0x0A, (ushort)(c.V0));
                c.V0 = 0x400;
                c.V1 = c.A0 << 6;
                c.V1 = c.V1 + c.S4;
                m.WriteU16(c.S2 + 0x12, (ushort)(c.V0));
                m.WriteU16(c.V1 + 0x12, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.S2 + 0x08);
                c.V0 = c.V0 + 0xDC;
                m.WriteU16(c.S2 + 0x08, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.V1 + 0x08);
                c.T0 = 0x96;
                c.V0 = c.V0 + 0xDC;
            }
            // The partner record's adjusted +0x08 is written here for both paths.
            m.WriteU16(c.V1 + 0x08, (ushort)(c.V0));
            c.A0 = c.S3;
            // func_8005E630 gets A0 = index, A1 = first halfword + T0, A2 = third halfword and A3
            // = 6000. Its stack arguments are 6000, 32, 32, 210, 10 and -50.
            c.A3 = 0x1770;
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x34);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = 0x20;
            m.WriteU32(c.SP + 0x14, c.V0);
            m.WriteU32(c.SP + 0x18, c.V0);
            c.V0 = 0xD2;
            m.WriteU32(c.SP + 0x1C, c.V0);
            c.V0 = 0xA;
            m.WriteU32(c.SP + 0x20, c.V0);
            c.V0 = 0xFFFFFFCEu;
            m.WriteU32(c.SP + 0x24, c.V0);
            c.A1 = c.A1 + c.T0;
            c.RA = 0x8010B978u;
            func_8005E630(c, m);
            // Slot index of the word table at 0x8010E868 (4 bytes per slot) saves A2. ptr_8010B9B0
            // reloads it as func_8007FB10's third argument.
            c.V1 = 0x80110000u;
            c.V1 = c.V1 - 0x1798;
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.V0, c.S5);
        }
        // Both paths end here: saved registers come back in reverse and SP is restored by 0x88.
        c.RA = m.ReadU32(c.SP + 0x80);
        c.S5 = m.ReadU32(c.SP + 0x7C);
        c.S4 = m.ReadU32(c.SP + 0x78);
        c.S3 = m.ReadU32(c.SP + 0x74);
        c.S2 = m.ReadU32(c.SP + 0x70);
        c.S1 = m.ReadU32(c.SP + 0x6C);
        c.S0 = m.ReadU32(c.SP + 0x68);
        c.SP = c.SP + 0x88;
        return;
    }

    /// <summary>
    /// Takes A0 = a 64-byte record set up by func_8010B748. It rebuilds the func_8007FB10 triple
    /// from the entry index at +0x34 and the word saved for that index, then writes it to this
    /// record and to the partner record named at +0x20. It also sets +0x14/+0x16 from func_8003246C
    /// and counts calls in +0x18.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void ptr_8010B9B0(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B9B0u);
        c.SP = c.SP - 0x68;
        m.WriteU32(c.SP + 0x5C, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x58, c.S0);
        // A1 = 0x8010E868 + 4*index, so A2 becomes the word func_8010B748 saved for this index.
        c.A0 = 0x80110000u;
        c.A0 = c.A0 - 0x1798;
        c.V0 = 0x800B0000u;
        // T0 = 0x800AD330 is exactly 1620 below 0x800AD984. Entry (index+1) from T0 plus 0x10 is
        // therefore the same halfword func_8010B748 tested.
        c.T0 = c.V0 - 0x2CD0;
        m.WriteU32(c.SP + 0x64, c.RA);
        m.WriteU32(c.SP + 0x60, c.S2);
        c.A3 = (uint)(short)m.ReadU16(c.S1 + 0x34);
        c.S2 = (uint)(short)m.ReadU16(c.S1 + 0x20);
        c.A1 = c.A3 << 2;
        c.V0 = c.A3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T0;
        c.A1 = c.A1 + c.A0;
        c.V0 = (uint)m.ReadU16(c.V0 + 0x10);
        c.A2 = m.ReadU32(c.A1);
        c.V0 = c.V0 & 0xFFF;
        c.V0 = c.V0 - 0x800;
        // Same split as in func_8010B748: -220 (0xFFFFFF24) when the low 12 bits are at most
        // 0x800, otherwise +220.
        if((int)c.V0 <= 0) {
            c.S0 = 0xFFFFFF24u;
        } else {
            c.S0 = 0xFFFFFF24u;
            c.S0 = 0xDC;
        }
        c.V0 = c.A3 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        // T0 + 0x654 = 0x800AD984, so A0 addresses the same 1620-byte entry func_8010B748 used.
        c.V0 = c.T0 + 0x654;
        c.A0 = c.A0 + c.V0;
        c.A1 = c.SP + 0x18;
        c.A3 = 0;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8010BA60u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.SP + 0x20);
        // Only the first halfword gets the ±220 offset. The other two are copied as returned,
        // without the -50 applied in func_8010B748.
        c.V0 = c.V0 + c.S0;
        m.WriteU16(c.S1 + 0x08, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.SP + 0x22);
        m.WriteU16(c.S1 + 0x0A, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.SP + 0x24);
        m.WriteU16(c.S1 + 0x0C, (ushort)(c.V0));
        c.RA = 0x8010BA88u;
        func_8003246C(c, m);
        // The low 10 bits plus 4000 give a value in 4000..5023, stored to both +0x14 and +0x16.
        c.V0 = c.V0 & 0x3FF;
        c.V0 = c.V0 + 0xFA0;
        m.WriteU16(c.S1 + 0x14, (ushort)(c.V0));
        m.WriteU16(c.S1 + 0x16, (ushort)(c.V0));
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 0xD18;
        // The partner record (index from +0x20, 64-byte stride) receives the three halfwords just
        // written here, so the two records hold the same values.
        c.V1 = c.S2 << 6;
        c.A0 = (uint)m.ReadU16(c.S1 + 0x08);
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 0x08, (ushort)(c.A0));
        c.V0 = (uint)m.ReadU16(c.S1 + 0x0A);
        m.WriteU16(c.S0 + 0x0A, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S1 + 0x0C);
        m.WriteU16(c.S0 + 0x0C, (ushort)(c.V0));
        // The counter increments as 16 bits and is sign-extended for the test. Going from 9 to 10
        // fails the <10 test, so func_80043B50 runs on this record and then on the partner. Any
        // count of 10 or more does the same.
        c.V0 = (uint)m.ReadU16(c.S1 + 0x18);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S1 + 0x18, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 10 ? 1u : 0u);
        if(c.V0 == 0) {
            c.A0 = c.S1;
            c.RA = 0x8010BAF4u;
            func_80043B50(c, m);
            c.A0 = c.S0;
            c.RA = 0x8010BAFCu;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Wrapper: with A0 = index i and A1 = value, it calls func_8010B748(0x800AD984 + 1620*i, i,
    /// value) using the same 1620-stride arithmetic.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void func_8010BB14(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010BB14u);
        c.SP = c.SP - 0x18;
        c.A3 = c.A0;
        c.A2 = c.A1;
        c.V0 = c.A3 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.A1 = c.A3;
        c.RA = 0x8010BB54u;
        func_8010B748(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
        return;
    }

    /// <summary>
    /// Takes A0 = slot n and fills the 1580-byte entry at 0x800B3288 + 1580n through a fixed series
    /// of calls, each getting the entry pointer in A0. The signed halfword at entry+0 is an element
    /// count. Four loops walk it, and it is re-read after every call, so a call that changes it
    /// changes the loop bound.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void func_8010BB64(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010BB64u);
        c.SP = c.SP - 0x30;
        // 1580n comes from 3n, 99n, 396n, 395n, then 1580n. n = 2 gives offset 3160.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 0x3288;
        m.WriteU32(c.SP + 0x1C, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0x00000001u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x28, c.RA);
        m.WriteU32(c.SP + 0x24, c.S3);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x18, c.S0);
        // +0x5EC = 1, the counter +0x5EE = 0, and +0x5F8 = 0x80110000-0x4088 = 0x8010BF78, the
        // entry address of ptr_8010BF78.
        m.WriteU8(c.S1 + 0x5EC, (byte)(c.V0));
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x4088;
        m.WriteU16(c.S1 + 0x5EE, (ushort)(0));
        m.WriteU32(c.S1 + 0x5F8, c.V0);
        c.RA = 0x8010BBC8u;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 0x00000001u;
        c.RA = 0x8010BBD4u;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BBE8u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BBFCu;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x00001000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BC10u;
        func_800584F4(c, m);
        c.A0 = c.S1;
        // A2 = 0x800B2BA8 + 44*g, where g is the word at 0x800DDA94. For g = 3 that is 0x800B2BA8
        // + 132.
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x256C);
        c.A1 = 0;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010BC44u;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BC58u;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BC6Cu;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BC80u;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BC94u;
        func_80058990(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        // A count of zero or less skips the loop. Otherwise each loop runs as a do-while over i =
        // 0..count-1.
        if((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            // Signed multiply by 0x55555556 puts roughly i/3 in HI; subtracting i's sign bit
            // truncates it. A3 = i - 3q is i mod 3. For i = 7, HI = 2 and A3 = 1. The product for
            // the next i is computed before the loop test.
            c.S2 = 0x55550000u;
            c.S2 = c.S2 | 0x5556;
            long product = (long)(int)c.S0 * (long)(int)c.S2;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            long loopProduct;
            while(true) {
                c.A0 = c.S1;
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.V0 = (uint)((int)c.S0 >> 31);
                c.T0 = c.HI;
                c.V0 = c.T0 - c.V0;
                c.A3 = c.V0 << 1;
                c.A3 = c.A3 + c.V0;
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 0xFF;
                c.RA = 0x8010BCDCu;
                func_80058AEC(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if(c.V0 == 0) {
                    break;
                }
                loopProduct = (long)(int)c.S0 * (long)(int)c.S2;
                c.LO = (uint)loopProduct;
                c.HI = (uint)(loopProduct >> 32);
            }
            long finalProduct = (long)(int)c.S0 * (long)(int)c.S2;
            c.LO = (uint)finalProduct;
            c.HI = (uint)(finalProduct >> 32);
        }
        c.S0 = 0;
        c.RA = 0x8010BCF8u;
        // r = func_8003246C & 0xFF and S3 = -r. The fifth argument of func_80058C48 is i*(-r) cut
        // to a signed 16 bits, so r = 10 gives 0, -10, -20.
        func_8003246C(c, m);
        c.V0 = c.V0 & 0xFF;
        c.V1 = (uint)(short)m.ReadU16(c.S1);
        if((int)c.V1 <= 0) {
            c.S3 = 0 - c.V0;
        } else {
            c.S3 = 0 - c.V0;
            c.S2 = c.S0;
            while(true) {
                c.A0 = c.S1;
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.A1;
                c.V0 = c.S2 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU32(c.SP + 0x10, c.V0);
                m.WriteU32(c.SP + 0x14, 0);
                c.RA = 0x8010BD34u;
                func_80058C48(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if(c.V0 == 0) {
                    break;
                }
                c.S2 = c.S2 + c.S3;
            }
            c.S2 = c.S2 + c.S3;
        }
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        if((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.S2 = c.S0;
            c.A0 = c.S1;
            while(true) {
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.A1;
                c.V0 = (uint)((int)c.S2 >> 16);
                m.WriteU32(c.SP + 0x10, c.V0);
                m.WriteU32(c.SP + 0x14, 0);
                c.RA = 0x8010BD7Cu;
                func_80058DEC(c, m);
                // S2 grows by 0xC80000 per element, so S2>>16 passes 0, 200, 400... to
                // func_80058DEC.
                c.V0 = 0xC80000u;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if(c.V0 == 0) {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.V0 = (uint)(short)m.ReadU16(c.S1);
        }
        if((int)c.V0 <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            // func_80058F90 gets 8000, 7000, 6000... (8000 - 1000i as a signed 16-bit value) in A3
            // and in both stack slots.
            c.S2 = 0x1F40;
            while(true) {
                c.A0 = c.S1;
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S2 << 16;
                c.A3 = (uint)((int)c.A3 >> 16);
                m.WriteU32(c.SP + 0x10, c.A3);
                m.WriteU32(c.SP + 0x14, c.A3);
                c.RA = 0x8010BDCCu;
                func_80058F90(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if(c.V0 == 0) {
                    break;
                }
                c.S2 = c.S2 - 0x3E8;
            }
            c.S2 = c.S2 - 0x3E8;
        }
        // After the per-element loops, five more calls finish the entry with fixed arguments: 2,
        // then 0x80 with 0x80/0x80 on the stack, then 1, 0 and 0.
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x2;
        c.RA = 0x8010BDF4u;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x80;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x8010BE14u;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x1;
        c.RA = 0x8010BE28u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BE3Cu;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BE50u;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 0x28);
        c.S3 = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP = c.SP + 0x30;
        return;
    }

    /// <summary>
    /// Takes A0 = an index into the 1620-byte table at 0x800AD984 and the 80-byte table at
    /// 0x800D61F0. The low 16 bits of func_80057280's result, sign-extended, select a 1580-byte
    /// entry. The entry is zeroed, filled by func_8010BB64, then given a func_8007FB10 triple. V0
    /// returns the sign-extended slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void func_8010BE6C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010BE6Cu);
        c.SP = c.SP - 0x70;
        m.WriteU32(c.SP + 0x60, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x68, c.RA);
        m.WriteU32(c.SP + 0x64, c.S3);
        m.WriteU32(c.SP + 0x5C, c.S1);
        m.WriteU32(c.SP + 0x58, c.S0);
        c.RA = 0x8010BE8Cu;
        func_80057280(c, m);
        c.S3 = c.V0;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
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
        c.A0 = c.S0;
        // memset clears all 0x62C bytes, so func_8010BB64 starts from zeros, including the count
        // at +0 and the counter at +0x5EE.
        c.A1 = 0;
        c.A2 = 0x62C;
        c.RA = 0x8010BED0u;
        memset(c, m);
        c.A0 = c.S1;
        c.RA = 0x8010BED8u;
        func_8010BB64(c, m);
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
        c.A1 = c.SP + 0x18;
        // 0x800D61F0 + 80*index (index*5, then *16); the word at +0x1C of that row is
        // func_8007FB10's A2.
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 0x61F0;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.A2 = m.ReadU32(c.V0 + 0x1C);
        c.A3 = 0;
        c.RA = 0x8010BF30u;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x20);
        // The second halfword is read unsigned, raised by 1000, then cut to signed 16 bits. 0x7F00
        // + 1000 = 0x82E8 becomes -32024.
        c.A2 = (uint)m.ReadU16(c.SP + 0x22);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x24);
        c.A2 = c.A2 + 0x3E8;
        c.A2 = c.A2 << 16;
        c.A2 = (uint)((int)c.A2 >> 16);
        c.RA = 0x8010BF50u;
        // Overrides the 0,0,0 that func_8010BB64 passed to func_800584D4.
        func_800584D4(c, m);
        c.V0 = c.S1;
        // +0x5F2 keeps the A0 index. +0x5F0 keeps the raw slot's low 16 bits, which ptr_8010BF78
        // passes to func_800573E8.
        m.WriteU16(c.S0 + 0x5F2, (ushort)(c.S2));
        m.WriteU16(c.S0 + 0x5F0, (ushort)(c.S3));
        c.RA = m.ReadU32(c.SP + 0x68);
        c.S3 = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP = c.SP + 0x70;
        return;
    }

    /// <summary>
    /// Takes A0 = a 1580-byte entry and rewrites fields from its counter t at +0x5EE, using the
    /// per-index formulas of func_8010BB64's loops: 200t, 8000-1000t, t mod 3, and t times the
    /// signed word at +0x624. When t is 0, +0x624 first gets -(func_8003246C &amp; 0xFF) and
    /// func_800566F8(entry, 0) runs. For t of 8 or more, func_800573E8 also runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void ptr_8010BF78(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010BF78u);
        c.SP = c.SP - 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x5EE);
        if(c.V0 != 0) {
            c.V0 = 0xFFFFFFFFu;
        } else {
            c.V0 = 0xFFFFFFFFu;
            c.RA = 0x8010BFA0u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0xFF;
            c.V0 = 0 - c.V0;
            m.WriteU32(c.S0 + 0x624, c.V0);
            c.A0 = c.S0;
            c.A1 = 0;
            c.RA = 0x8010BFB8u;
            func_800566F8(c, m);
            c.V0 = 0xFFFFFFFFu;
        }
        // Both paths leave V0 = -1, so the first halfword is set to 0xFFFF whatever t is.
        m.WriteU16(c.S0, (ushort)(c.V0));
        c.V0 = 1;
        c.V1 = (uint)m.ReadU16(c.S0 + 0x5EE);
        // Unsigned multiply by 0xAAAAAAAB; HI>>1 below is t/3. For t = 5 that gives 1.
        c.A0 = 0xAAAA0000u;
        c.A0 = c.A0 | 0xAAAB;
        m.WriteU8(c.S0 + 0x5ED, (byte)(c.V0));
        c.A1 = c.V1;
        ulong unsignedProduct = (ulong)c.A1 * (ulong)c.A0;
        c.LO = (uint)unsignedProduct;
        c.HI = (uint)(unsignedProduct >> 32);
        // 200t from 3t, 24t, 25t, then 200t. t = 5 stores 1000 at +0x4D0.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        m.WriteU16(c.S0 + 0x4D0, (ushort)(c.V0));
        // 1000t from 31t, 124t, 125t, then 1000t. 8000-1000t goes to +0x4D4, +0x4D6 and +0x4D8 as
        // 16 bits: t = 5 gives 3000, and t = 9 gives 0xFC18 (-1000).
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A0 = c.V1;
        c.A3 = c.HI;
        c.V1 = m.ReadU32(c.S0 + 0x624);
        c.V0 = c.V0 << 3;
        // Signed product of the +0x624 word and t. Its low 32 bits land in T0 and are stored at
        // +0x4CA as 16 bits, so -10 with t = 3 stores -30.
        long signedProduct = (long)(int)c.V1 * (long)(int)c.A0;
        c.LO = (uint)signedProduct;
        c.HI = (uint)(signedProduct >> 32);
        c.V1 = 0x1F40;
        c.V1 = c.V1 - c.V0;
        m.WriteU16(c.S0 + 0x4D8, (ushort)(c.V1));
        m.WriteU16(c.S0 + 0x4D6, (ushort)(c.V1));
        m.WriteU16(c.S0 + 0x4D4, (ushort)(c.V1));
        c.V1 = c.A3 >> 1;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.A0;
        // t - 3*(t/3) is t mod 3. t = 5 stores 2 at +0x4C6.
        c.A1 = c.A1 - c.V0;
        // The test is unsigned, so only t of 8 or more reaches func_800573E8, which gets the
        // signed +0x5F0 halfword saved by func_8010BE6C.
        c.V1 = (uint)(c.V1 < 0x00000008u ? 1u : 0u);
        m.WriteU8(c.S0 + 0x4C6, (byte)(c.A1));
        c.T0 = c.LO;
        if(c.V1 != 0) {
            m.WriteU16(c.S0 + 0x4CA, (ushort)(c.T0));
        } else {
            m.WriteU16(c.S0 + 0x4CA, (ushort)(c.T0));
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0);
            c.RA = 0x8010C060u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
        return;
    }

}
