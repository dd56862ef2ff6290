/*
 * Sets up and updates per-slot records kept in fixed global tables. Each record is found by
 * multiplying an index with a chain of shifts and adds: 1580-byte records start at 0x800C3288 and
 * 1620-byte records at 0x800BD984. func_8010D4D8 gets a slot number from func_80057280, zeroes
 * that 1580-byte record, has func_8010D1A0 fill in its defaults, and then copies into it three
 * halfwords that func_8007FB10 derives from the 1620-byte record. func_8010D1A0 also stores the
 * address of ptr_8010D414 in the record, and ptr_8010D414 takes a record pointer and updates its
 * counter and three halfwords. func_8010D5D4 and func_8010D6EC act on the 1620-byte entry for an
 * index they are given. Every method builds its own stack frame, saving the S registers and RA it
 * uses and restoring them before it returns.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010D1A0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148585888);
        c.SP -= 0x28;
        // The chain computes A0 * 1580 in steps: 3*A0, 99*A0, 396*A0, 395*A0 and then 1580*A0. For
        // example, A0 = 2 gives 3160 (0xC58), so the record starts at 0x800C3288 + 0xC58 =
        // 0x800C3EE0.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800C0000;
        c.V1 = c.V1 + 0x3288;
        // S1 is callee-saved, so it is stored before it is overwritten; S0, S2 and RA are stored
        // below, and all four are restored from the same slots at the end.
        m.WriteU32(c.SP + 0x1C, c.S1);
        // S1 holds the record pointer for the rest of the method, and A0 is reloaded from it
        // before every call because a callee may change the argument registers.
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x24, c.RA);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x18, c.S0);
        // Byte 0x5EC is set to 1 and the halfword at 0x5EE is cleared; ptr_8010D414 reads 0x5EE as
        // a counter and compares it against 15 and 20.
        m.WriteU8(c.S1 + 0x5EC, (byte)(c.V0));
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x2BEC;
        m.WriteU16(c.S1 + 0x5EE, (ushort)(0));
        // 0x80110000 - 0x2BEC = 0x8010D414, the address ptr_8010D414 passes to CallRing.Enter, so
        // the word at record offset 0x5F8 holds that method's address.
        m.WriteU32(c.S1 + 0x5F8, c.V0);
        c.RA = 0x8010D200;
        func_80058418(c, m);
        {
            c.A0 = c.S1;
            c.A1 = 1;
            c.RA = 0x8010D20C;
            func_80058478(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D220;
            func_800584D4(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D234;
            func_800584E4(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D248;
            func_800584F4(c, m);
        }
        {
            c.A0 = c.S1;
            c.V0 = 0x800E0000;
            // The word loaded from 0x800DDA98 is an index into a table with 44-byte entries at
            // 0x800C2BA8 (3v, 12v, 11v, 44v). For example, v = 5 gives 0x800C2BA8 + 220 =
            // 0x800C2C84, which is passed in A2.
            c.V0 = m.ReadU32(c.V0 - 0x2568);
            c.A1 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800C0000;
            c.V0 = c.V0 + 0x2BA8;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8010D27C;
            func_80058504(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D290;
            func_8005857C(c, m);
        }
        // The loop count is the signed halfword at record offset 0, so zero or a negative value
        // makes no calls. It is read again after each call, which means a callee that changes it
        // also changes how many iterations run.
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        c.S0 = 0;
        if ((int)c.V0 > 0)
        {
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0;
                // The element index is passed twice, masked to 16 bits and to 8 bits; past 255 the
                // 8-bit copy wraps, so element 256 passes 0 in A3.
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S0 & 0xFFu;
                c.RA = 0x8010D2B4;
                func_800586D8(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = ((int)c.S0 < (int)c.V0) ? (uint)1 : 0;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D2DC;
            func_80058834(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D2F0;
            func_80058990(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D304;
            func_80058AEC(c, m);
        }
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The fifth and sixth arguments go in the caller's outgoing stack area at SP+0x10 and
        // SP+0x14, above the space for A0–A3.
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8010D320;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.V0 = 1024;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8010D340;
        func_80058DEC(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        c.S0 = 0;
        if ((int)c.V0 > 0)
        {
            // S2 steps by 196608000, which is 3000 << 16, so the arithmetic shift gives 3000,
            // 6000, 9000 for elements 0, 1 and 2. From the eleventh element the sum passes 2^31
            // and turns negative: S2 = 2162688000 yields -32536.
            c.S2 = 196608000;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = (uint)((int)c.S2 >> 16);
                // The same value is passed in A3 and in both stack argument slots.
                m.WriteU32(c.SP + 0x10, c.A3);
                m.WriteU32(c.SP + 0x14, c.A3);
                c.RA = 0x8010D370;
                func_80058F90(c, m);
                c.V0 = 196608000;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = ((int)c.S0 < (int)c.V0) ? (uint)1 : 0;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D3A0;
            func_80059134(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 128;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x8010D3C0;
            func_80059290(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 1;
            c.RA = 0x8010D3D4;
            func_80059434(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010D3E8;
            func_80059590(c, m);
        }
        {
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            // 0xFFFFFF9C is -100 as a signed 32-bit value.
            c.A3 = 0xFFFFFF9C;
            c.RA = 0x8010D3FC;
            func_800596EC(c, m);
        }
        // Restores RA and the S registers from the frame and releases the 0x28 bytes it reserved.
        c.RA = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 40;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010D414(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148586516);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        // S0 holds the record pointer for the whole method, and A0 still holds that pointer when
        // func_800566F8 is called.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        // When the counter at 0x5EE is zero, func_800566F8 runs first with A1 = 0. The counter is
        // read again afterwards, so whatever that call changes is used below.
        c.V0 = m.ReadU16(c.S0 + 0x5EE);
        if (c.V0 == 0)
        {
            c.A1 = 0;
            c.RA = 0x8010D43C;
            func_800566F8(c, m);
        }
        c.A0 = m.ReadU8(c.S0 + 0x5EE);
        c.V1 = m.ReadU16(c.S0 + 0x5EE);
        c.V0 = 0xFFFFFFFF;
        // Halfword 0, which func_8010D1A0 reads as the element count, is set to 0xFFFF (-1 as
        // signed), and byte 0x5ED is set to 1.
        m.WriteU16(c.S0, (ushort)(c.V0));
        c.V0 = 1;
        m.WriteU8(c.S0 + 0x5ED, (byte)(c.V0));
        // This is an unsigned comparison. A counter of 15 or more adds 500 to the halfwords at
        // 0x4D4, 0x4D6 and 0x4D8, and below 15 it adds 1000. Both branches also copy the byte read
        // at 0x5EE into 0x4C1. The sums wrap at 16 bits, so 65200 + 500 stores 164.
        c.V1 = (c.V1 < 15u) ? (uint)1 : 0;
        if (c.V1 == 0)
        {
            m.WriteU8(c.S0 + 0x4C1, (byte)(c.A0));
            c.V0 = m.ReadU16(c.S0 + 0x4D4);
            c.V1 = m.ReadU16(c.S0 + 0x4D8);
            c.V0 = c.V0 + 0x1F4;
            m.WriteU16(c.S0 + 0x4D4, (ushort)(c.V0));
            c.V0 = m.ReadU16(c.S0 + 0x4D6);
            c.V1 = c.V1 + 0x1F4;
            m.WriteU16(c.S0 + 0x4D8, (ushort)(c.V1));
            c.V0 = c.V0 + 0x1F4;
        }
        else
        {
            m.WriteU8(c.S0 + 0x4C1, (byte)(c.A0));
            c.V0 = m.ReadU16(c.S0 + 0x4D4);
            c.V1 = m.ReadU16(c.S0 + 0x4D8);
            c.V0 = c.V0 + 0x3E8;
            m.WriteU16(c.S0 + 0x4D4, (ushort)(c.V0));
            c.V0 = m.ReadU16(c.S0 + 0x4D6);
            c.V1 = c.V1 + 0x3E8;
            m.WriteU16(c.S0 + 0x4D8, (ushort)(c.V1));
            c.V0 = c.V0 + 0x3E8;
        }
        // Both branches share this store to 0x4D6, each using the V0 value it computed.
        m.WriteU16(c.S0 + 0x4D6, (ushort)(c.V0));
        c.V0 = m.ReadU16(c.S0 + 0x5EE);
        // At 20 or more, the counter is reset to 0 and func_800573E8 gets the signed halfword at
        // 0x5F0, the value func_8010D4D8 stored from func_80057280.
        c.V0 = (c.V0 < 20u) ? (uint)1 : 0;
        if (c.V0 == 0)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0);
            m.WriteU16(c.S0 + 0x5EE, (ushort)(0));
            c.RA = 0x8010D4C8;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 24;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010D4D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148586712);
        c.SP -= 0x70;
        m.WriteU32(c.SP + 0x60, c.S2);
        // A0 (the index into the 1620-byte table) is kept in S2 and A1 in S4; both are still in A0
        // and A1 when func_80057280 is called.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x68, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 0x6C, c.RA);
        m.WriteU32(c.SP + 0x64, c.S3);
        m.WriteU32(c.SP + 0x5C, c.S1);
        m.WriteU32(c.SP + 0x58, c.S0);
        c.RA = 0x8010D500;
        func_80057280(c, m);
        // S3 keeps the full return value, while S1 is its low 16 bits sign-extended by shifting
        // left 16 and then arithmetically right 16. For example, 0x00010003 gives 3 and 0x0000FFFF
        // gives -1. S0 then becomes 0x800C3288 + 1580*S1.
        c.S3 = c.V0;
        c.S1 = (c.S3 << 16);
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800C0000;
        c.V0 = c.V0 + 0x3288;
        c.S0 = c.S0 + c.V0;
        // All 1580 bytes are zeroed before func_8010D1A0 writes its defaults, so fields it does
        // not set start at zero. Swapping the two calls would wipe the defaults.
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = 1580;
        c.RA = 0x8010D544;
        memset(c, m);
        c.A0 = c.S1;
        c.RA = 0x8010D54C;
        func_8010D1A0(c, m);
        // Computes S2 * 1620 through 8, 7, 28, 27, 432, 405 and 1620, then adds the base
        // 0x800BD984. For example, S2 = 1 gives 0x800BDFD8.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800C0000;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        // func_8007FB10 fills a buffer starting at SP+0x18, and its two stack arguments are zero.
        c.A1 = c.SP + 0x18;
        c.A2 = c.S4;
        c.A3 = 0;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8010D58C;
        func_8007FB10(c, m);
        // The signed halfwords at buffer offsets 8, 10 and 12 replace the zeros that func_8010D1A0
        // passed to func_800584D4.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x20);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x22);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x24);
        c.A0 = c.S0;
        c.RA = 0x8010D5A0;
        func_800584D4(c, m);
        // The method returns the sign-extended slot number in V0. It then sets byte 0x4ED to 1 and
        // stores the low 16 bits of the table index at 0x5F2 and of the func_80057280 result at
        // 0x5F0.
        c.V0 = c.S1;
        c.V1 = 1;
        m.WriteU8(c.S0 + 0x4ED, (byte)(c.V1));
        m.WriteU16(c.S0 + 0x5F2, (ushort)(c.S2));
        m.WriteU16(c.S0 + 0x5F0, (ushort)(c.S3));
        c.RA = m.ReadU32(c.SP + 0x6C);
        c.S4 = m.ReadU32(c.SP + 0x68);
        c.S3 = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP += 112;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010D5D4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148586964);
        c.SP -= 0x80;
        m.WriteU32(c.SP + 0x6C, c.S1);
        // The four arguments are copied into S1–S4 so they survive the calls. Each call below gets
        // A1 = 0x14, with S2 and S3 in A2 and A3 and S4 as the stack argument.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x70, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x74, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x78, c.S4);
        c.S4 = c.A3;
        c.A1 = 0x14;
        c.A2 = c.S2;
        c.A3 = c.S3;
        m.WriteU32(c.SP + 0x7C, c.RA);
        m.WriteU32(c.SP + 0x68, c.S0);
        // S4 is the fifth argument, placed at SP+0x10.
        m.WriteU32(c.SP + 0x10, c.S4);
        c.RA = 0x8010D614;
        func_8005F730(c, m);
        // func_8005FB50 is called exactly 10 times with the same arguments. The stack slot is
        // rewritten before each call because the callee may use it.
        c.S0 = 0;
        while (true)
        {
            m.WriteU32(c.SP + 0x10, c.S4);
            c.A0 = c.S1;
            c.A1 = 0x14;
            c.A2 = c.S2;
            c.A3 = c.S3;
            c.RA = 0x8010D630;
            func_8005FB50(c, m);
            c.S0 = c.S0 + 1;
            c.V0 = ((int)c.S0 < 10) ? (uint)1 : 0;
            if (c.V0 == 0)
            {
                break;
            }
            c.V0 = c.S1 << 3;
        }
        // Uses the same 1620-byte stride and 0x800BD984 base as func_8010D4D8, indexed by S1.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800C0000;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 0x28;
        // S1*80 indexes a table at 0x800D61F0, and the word at offset 28 of that entry becomes A2.
        // For example, S1 = 3 reads 0x800D62FC.
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 0x61F0;
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.A2 = m.ReadU32(c.V0 + 28);
        c.A3 = 0;
        c.RA = 0x8010D694;
        func_8007FB10(c, m);
        c.A0 = c.S1;
        c.A3 = 10000;
        // Only buffer offsets 8 and 12 are read (SP+0x30 and SP+0x34, with the buffer at SP+0x28);
        // offset 10 is skipped.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x34);
        c.V0 = c.A3;
        // The stack slots 0x10 through 0x24 get 10000, S2, S3, S4, 0x14 and -50 (0xFFFFFFCE),
        // which with A0–A3 makes ten arguments.
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = 0x14;
        m.WriteU32(c.SP + 0x20, c.V0);
        c.V0 = 0xFFFFFFCE;
        m.WriteU32(c.SP + 0x14, c.S2);
        m.WriteU32(c.SP + 0x18, c.S3);
        m.WriteU32(c.SP + 0x1C, c.S4);
        m.WriteU32(c.SP + 0x24, c.V0);
        c.RA = 0x8010D6CC;
        func_8005E630(c, m);
        c.RA = m.ReadU32(c.SP + 0x7C);
        c.S4 = m.ReadU32(c.SP + 0x78);
        c.S3 = m.ReadU32(c.SP + 0x74);
        c.S2 = m.ReadU32(c.SP + 0x70);
        c.S1 = m.ReadU32(c.SP + 0x6C);
        c.S0 = m.ReadU32(c.SP + 0x68);
        c.SP += 128;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010D6EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148587244);
        c.SP -= 0x38;
        m.WriteU32(c.SP + 0x2C, c.S1);
        // The address is built from S1+1 on the base 0x800BD330. Because 0x800BD330 + 1620 =
        // 0x800BD984, this is the same entry the other methods use for index S1; the method reads
        // its words at offsets 52 and 48.
        c.S1 = c.A0;
        c.A0 = 0x800C0000;
        c.A0 = c.A0 - 0x2CD0;
        c.V1 = c.S1 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        m.WriteU32(c.SP + 0x34, c.RA);
        m.WriteU32(c.SP + 0x30, c.S2);
        m.WriteU32(c.SP + 0x28, c.S0);
        c.A0 = m.ReadU32(c.V1 + 52);
        // There are three cases on the word at 52: 996 (0x3E4), 997 and 993 (0x3E1). Each case
        // also needs the word at 48 to be 8, 3 or 4 respectively before it runs the call chain
        // from func_80064470 to func_80064764.
        c.V0 = 0x3E4;
        if (c.A0 == c.V0)
        {
            c.V1 = m.ReadU32(c.V1 + 48);
            c.V0 = 8;
            if (c.V1 == c.V0)
            {
                // The result of func_80064470 stays in S0 and is passed as A0 to every later call,
                // with the index in A1.
                c.A0 = c.S1;
                c.RA = 0x8010D844;
                func_80064470(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 5;
                c.RA = 0x8010D858;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 20;
                c.RA = 0x8010D868;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 1;
                c.RA = 0x8010D878;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0;
                c.RA = 0x8010D888;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 25;
                c.RA = 0x8010D898;
                func_80064688(c, m);
                // In all three cases func_800646D8 gets A2 = 116, A3 = 44 and the stack arguments
                // 149, 0, 0 and 0.
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 116;
                c.A3 = 44;
                c.V0 = 149;
                m.WriteU32(c.SP + 0x10, c.V0);
                m.WriteU32(c.SP + 0x14, 0);
                m.WriteU32(c.SP + 0x18, 0);
                m.WriteU32(c.SP + 0x1C, 0);
                c.RA = 0x8010D8C0;
                func_800646D8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 2;
                c.A3 = 0;
                c.V0 = 3;
                m.WriteU32(c.SP + 0x18, c.V0);
                c.V0 = 0x4B;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, 0);
                m.WriteU32(c.SP + 0x1C, 0);
                m.WriteU32(c.SP + 0x20, c.V0);
                m.WriteU32(c.SP + 0x24, 0);
                c.RA = 0x8010D9AC;
                func_80064764(c, m);
            }
        }
        else
        {
            // A signed comparison splits the values other than 996: at 997 or above only 997
            // proceeds, and below 997 only 993 does.
            c.V0 = ((int)c.A0 < 997) ? (uint)1 : 0;
            if (c.V0 == 0)
            {
                c.V0 = 0x3E5;
                if (c.A0 == c.V0)
                {
                    c.V0 = 3;
                    // S2 keeps the word at 48 (equal to 3 here) and passes it as the stack
                    // argument at SP+0x18.
                    c.S2 = m.ReadU32(c.V1 + 48);
                    if (c.S2 == c.V0)
                    {
                        c.A0 = c.S1;
                        c.RA = 0x8010D900;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        // This case differs from the 996 case in the constants it passes: 10 to
                        // func_80064538, 10 to func_80064688 and 100 at SP+0x20.
                        c.A2 = 10;
                        c.RA = 0x8010D914;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 20;
                        c.RA = 0x8010D924;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1;
                        c.RA = 0x8010D934;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0;
                        c.RA = 0x8010D944;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 10;
                        c.RA = 0x8010D954;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 116;
                        c.A3 = 44;
                        c.V0 = 149;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        m.WriteU32(c.SP + 0x14, 0);
                        m.WriteU32(c.SP + 0x18, 0);
                        m.WriteU32(c.SP + 0x1C, 0);
                        c.RA = 0x8010D97C;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 2;
                        c.A3 = 0;
                        c.V0 = 100;
                        m.WriteU32(c.SP + 0x10, 0);
                        m.WriteU32(c.SP + 0x14, 0);
                        m.WriteU32(c.SP + 0x18, c.S2);
                        m.WriteU32(c.SP + 0x1C, 0);
                        m.WriteU32(c.SP + 0x20, c.V0);
                        m.WriteU32(c.SP + 0x24, 0);
                        c.RA = 0x8010D9AC;
                        func_80064764(c, m);
                    }
                }
                else
                {
                    // A miss leaves the comparison constant in V0: 3 for values above 997, 4 for
                    // other values below 997, and 8, 3 or 4 when the word at 52 matches but the
                    // word at 48 does not.
                    c.V0 = 3;
                }
            }
            else
            {
                c.V0 = 0x3E1;
                if (c.A0 == c.V0)
                {
                    c.V0 = 4;
                    c.V1 = m.ReadU32(c.V1 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S1;
                        c.RA = 0x8010D784;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        // The 993 case passes 8 and 50 where the 996 case passes 5 and 25. Its
                        // func_80064764 call below gets A2 = 12, 13 at SP+0x18 and 0 at SP+0x20.
                        c.A2 = 8;
                        c.RA = 0x8010D798;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 20;
                        c.RA = 0x8010D7A8;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1;
                        c.RA = 0x8010D7B8;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0;
                        c.RA = 0x8010D7C8;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 50;
                        c.RA = 0x8010D7D8;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 116;
                        c.A3 = 44;
                        c.V0 = 149;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        m.WriteU32(c.SP + 0x14, 0);
                        m.WriteU32(c.SP + 0x18, 0);
                        m.WriteU32(c.SP + 0x1C, 0);
                        c.RA = 0x8010D800;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 12;
                        c.A3 = 0;
                        c.V0 = 13;
                        m.WriteU32(c.SP + 0x10, 0);
                        m.WriteU32(c.SP + 0x14, 0);
                        m.WriteU32(c.SP + 0x18, c.V0);
                        m.WriteU32(c.SP + 0x1C, 0);
                        m.WriteU32(c.SP + 0x20, 0);
                        m.WriteU32(c.SP + 0x24, 0);
                        c.RA = 0x8010D9AC;
                        func_80064764(c, m);
                    }
                }
                else
                {
                    c.V0 = 4;
                }
            }
        }
        // Restores RA, S2, S1 and S0 and releases the 0x38-byte frame on every path.
        c.RA = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP += 56;
    }
}
