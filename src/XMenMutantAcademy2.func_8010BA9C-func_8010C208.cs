/*
 * Sets up and steps records that live in a table of 64-byte slots at 0x800AF2E8, working through
 * MIPS registers held in CpuContext and RAM reached through IMemory. Each spawn routine asks
 * func_80043984 for a slot index and stores that index, or −1, in the word at 0x800AB1A8. On −1 it
 * gives up; otherwise it fills the slot's fields and writes a routine address into the slot's +56
 * word. Three of those addresses equal the entry values of ptr_8010BBC0, ptr_8010BE10 and
 * ptr_8010C0D8. Each of those three takes the slot address in A0, moves a counter and passes the
 * slot to func_80043B50 when the counter runs out. ptr_8010C0D8 also spawns two records through
 * func_8010C208 on every call, and with func_8010BEC8 it keeps a live count in the byte at
 * 0x800AB268.
 */
using System.Runtime.CompilerServices;
using Silk.NET.Input;
using ImGuiNET;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

#pragma warning disable 1591

namespace Recompiled;

public unsafe static partial class XMenMutantAcademy2
{
    /// <summary>
    /// func_8010BA9C(id, A1, A2) fills a slot whose +56 word is 0x8010BBC0, the value ptr_8010BBC0
    /// passes to CallRing.Enter, and then calls func_8005E630 with ten arguments. The id is stored
    /// at +52 and, plus one, is passed to func_80010D3C. A1 and A2 go to +8 and +12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BA9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BA9C);
        // A 64-byte frame is opened and S0–S3 and RA are saved, because the calls below may
        // overwrite them. The arguments move into S1–S3 so they survive those calls.
        c.SP = c.SP - 64;
        m.WriteU32(c.SP + 44, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 48, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 52, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 56, c.RA);
        m.WriteU32(c.SP + 40, c.S0);
        c.RA = 0x8010BAC4;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        // The index is published at 0x800AB1A8 before the check, so a failed allocation also
        // leaves −1 there.
        m.WriteU32(c.V1 - 0x4E58, c.S0);
        if (c.S0 == c.V0) goto L0;
        c.A0 = c.S1 + 1;
        c.A1 = 3;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 - 0xD18;
        // The slot address is 0x800AF2E8 + index*64; for example, index 3 gives 0x800AF3A8.
        c.S0 = c.S0 << 6;
        c.S0 = c.S0 + c.V0;
        c.V0 = 0x80110000;
        // 0x80110000 − 0x4440 = 0x8010BBC0.
        c.V0 = c.V0 - 0x4440;
        m.WriteU32(c.S0 + 56, c.V0);
        c.RA = 0x8010BB00;
        func_80010D3C(c, m);
        c.A0 = c.S0;
        c.A1 = 128;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The halfword at +2 keeps func_80010D3C's result for (id+1, 3); ptr_8010BBC0 rewrites it
        // using later second arguments.
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
        c.RA = 0x8010BB18;
        func_8006D58C(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        // 0xFFFFFF06 stored as a halfword puts −250 at +10. +20 and +22 start at 0x2000 (8192),
        // and ptr_8010BBC0 adds 500 to them per step once its counter at +24, starting at 0 here,
        // reaches 4.
        c.V0 = 0xFFFFFF06;
        m.WriteU16(c.A0 + 10, (ushort)c.V0);
        c.V0 = 0x2000;
        m.WriteU16(c.A0 + 20, (ushort)c.V0);
        m.WriteU16(c.A0 + 22, (ushort)c.V0);
        c.V0 = 0x32;
        m.WriteU16(c.A0 + 8, (ushort)c.S2);
        m.WriteU16(c.A0 + 12, (ushort)c.S3);
        m.WriteU16(c.A0 + 24, (ushort)0);
        m.WriteU8(c.A0 + 4, 0);
        m.WriteU16(c.A0 + 14, (ushort)0);
        m.WriteU16(c.A0 + 16, (ushort)0);
        m.WriteU16(c.A0 + 18, (ushort)0);
        m.WriteU16(c.A0 + 30, (ushort)c.V0);
        m.WriteU16(c.A0 + 52, (ushort)c.S1);
        c.RA = 0x8010BB60;
        func_8006D400(c, m);
        c.A0 = c.S1;
        c.A1 = c.S2;
        c.A2 = c.S3;
        // Arguments beyond A0–A3 go in the outgoing area from SP+16 up, as in the MIPS o32 layout.
        // They are 6000 (again, like A3), 255, 64, 210, 6 and −50 (0xFFFFFFCE).
        c.A3 = 0x1770;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 0xFF;
        m.WriteU32(c.SP + 20, c.V0);
        c.V0 = 0x40;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 0xD2;
        m.WriteU32(c.SP + 28, c.V0);
        c.V0 = 6;
        m.WriteU32(c.SP + 32, c.V0);
        c.V0 = 0xFFFFFFCE;
        m.WriteU32(c.SP + 36, c.V0);
        c.RA = 0x8010BBA4;
        func_8005E630(c, m);
    L0:
        c.RA = m.ReadU32(c.SP + 56);
        c.S3 = m.ReadU32(c.SP + 52);
        c.S2 = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 64;
        return;
    }

    /// <summary>
    /// ptr_8010BBC0 steps a slot from func_8010BA9C. Its counter at +24 picks a short path for
    /// values 0–3 and a growth path for 4–10, and the slot goes to func_80043B50 once the counter
    /// reaches 11.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010BBC0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BBC0);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.A1 = (uint)(short)m.ReadU16(c.S0+24);
        c.A0 = (uint)(short)m.ReadU16(c.S0+52);
        // Counter values 0–3 call func_80010D3C(id+1, counter+3), so the second arguments are 3,
        // 4, 5 and 6. The result refreshes +2.
        c.V0 = (((int)(c.A1) < (int)(4)) ? 1u : 0u);
        c.A0 = c.A0 + 1;
        if (c.V0 == 0) goto L0;
        c.A1 = c.A1 + 3;
        c.RA = 0x8010BBEC;
        func_80010D3C(c, m);
        // The counter is read again after the call. If it is still below 4, +2 is written and
        // growth is skipped; otherwise +2 is written and control falls into the growth path.
        c.V1 = (uint)(short)m.ReadU16(c.S0+24);
        c.V1 = (((int)(c.V1) < (int)(4)) ? 1u : 0u);
        if (c.V1 == 0) goto L1;
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
        goto L2;
    L1:
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
    L0:
        c.A0 = c.S0;
        // Each of +38, +40 and +42 is sign-extended from 16 bits and reduced to x − (x >> 1),
        // which is half rounded up: 128 → 64, 127 → 64, −3 → −1.
        c.A1 = (uint)m.ReadU16(c.S0+38);
        c.V0 = (uint)m.ReadU16(c.S0+20);
        c.A2 = (uint)m.ReadU16(c.S0+40);
        c.A3 = (uint)m.ReadU16(c.S0+42);
        c.A1 = c.A1 << 16;
        c.V1 = (uint)(((int)c.A1) >> 16);
        c.A1 = (uint)(((int)c.A1) >> 17);
        c.A1 = c.V1 - c.A1;
        // +20 and +22 each grow by 500 (0x1F4), with their writes interleaved with the halving.
        c.V0 = c.V0 + 0x1F4;
        c.A2 = c.A2 << 16;
        c.V1 = (uint)(((int)c.A2) >> 16);
        c.A2 = (uint)(((int)c.A2) >> 17);
        c.A3 = c.A3 << 16;
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0+22);
        c.A2 = c.V1 - c.A2;
        c.V0 = c.V0 + 0x1F4;
        m.WriteU16(c.S0 + 22, (ushort)c.V0);
        c.V0 = (uint)(((int)c.A3) >> 16);
        c.A3 = (uint)(((int)c.A3) >> 17);
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8010BC5C;
        func_8006D58C(c, m);
    L2:
        c.V0 = (uint)m.ReadU16(c.S0+24);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)(((int)c.V0) >> 16);
        c.V0 = (((int)(c.V0) < (int)(11)) ? 1u : 0u);
        if (c.V0 != 0) goto L3;
        c.A0 = c.S0;
        c.RA = 0x8010BC88;
        func_80043B50(c, m);
    L3:
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// ptr_8010BC98 loads the words at 0x800AAD54, 0x800AAD5C and 0x800AAD60 as A0–A2 and forwards
    /// them to func_8010BCD0. The V0 of 1 from that call is left as its own result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010BC98(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BC98);
        c.V0 = 0x800B0000;
        c.V1 = 0x800B0000;
        c.A2 = 0x800B0000;
        c.A0 = m.ReadU32(c.V0-0x52AC);
        c.A1 = m.ReadU32(c.V1-0x52A4);
        c.A2 = m.ReadU32(c.A2-0x52A0);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x8010BCC0;
        func_8010BCD0(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// func_8010BCD0 passes its three arguments to func_8010BA9C and then to func_8010B7AC, calls
    /// func_8010B658, and always returns 1 in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BCD0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BCD0);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 28, c.RA);
        c.S2 = c.A2;
        c.RA = 0x8010BCF4;
        func_8010BA9C(c, m);
        // A0–A2 are reloaded from S0–S2 because func_8010BA9C overwrote them, for example by
        // setting A0 to id+1.
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = c.S2;
        c.RA = 0x8010BD04;
        func_8010B7AC(c, m);
        // func_8010B658 receives the argument registers as func_8010B7AC left them; they are not
        // reloaded.
        c.RA = 0x8010BD0C;
        func_8010B658(c, m);
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.V0 = 1;
        c.SP = c.SP + 32;
        return;
    }

    /// <summary>
    /// func_8010BD28(id, A1, A2, A3) follows func_8010BA9C but pairs the slot with 0x8010BE10
    /// (0x80110000 − 0x41F0, ptr_8010BE10's entry value). It uses 7 for func_80010D3C and 255 for
    /// func_8006D58C, stores A1–A3 at +8, +10 and +12, and writes neither +16 nor +52.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BD28(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BD28);
        c.SP = c.SP - 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8010BD58;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        m.WriteU32(c.V1 - 0x4E58, c.S0);
        if (c.S0 == c.V0) goto L0;
        c.A0 = c.S1 + 1;
        c.A1 = 7;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 - 0xD18;
        c.S0 = c.S0 << 6;
        c.S0 = c.S0 + c.V0;
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x41F0;
        m.WriteU32(c.S0 + 56, c.V0);
        c.RA = 0x8010BD94;
        func_80010D3C(c, m);
        c.A0 = c.S0;
        c.A1 = 255;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
        c.RA = 0x8010BDAC;
        func_8006D58C(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        // 0xFFFFFF9C as a halfword is −100 at +30. Here +20, +22 and the counter +24 all start at
        // 0.
        c.V0 = 0xFFFFFF9C;
        m.WriteU16(c.A0 + 32, (ushort)0);
        m.WriteU16(c.A0 + 34, (ushort)0);
        m.WriteU16(c.A0 + 36, (ushort)0);
        m.WriteU16(c.A0 + 8, (ushort)c.S2);
        m.WriteU16(c.A0 + 10, (ushort)c.S3);
        m.WriteU16(c.A0 + 12, (ushort)c.S4);
        m.WriteU16(c.A0 + 20, (ushort)0);
        m.WriteU16(c.A0 + 22, (ushort)0);
        m.WriteU16(c.A0 + 24, (ushort)0);
        m.WriteU8(c.A0 + 4, 0);
        m.WriteU16(c.A0 + 14, (ushort)0);
        m.WriteU16(c.A0 + 18, (ushort)0);
        m.WriteU16(c.A0 + 30, (ushort)c.V0);
        c.RA = 0x8010BDF0;
        func_8006D400(c, m);
    L0:
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
        return;
    }

    /// <summary>
    /// ptr_8010BE10 steps a slot from func_8010BD28. Each call clears +18, adds 4000 to +20 and
    /// +22, and halves +38/+40/+42 as ptr_8010BBC0 does before passing them to func_8006D58C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010BE10(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BE10);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0+20);
        c.A1 = (uint)m.ReadU16(c.S0+38);
        c.A2 = (uint)m.ReadU16(c.S0+40);
        c.A3 = (uint)m.ReadU16(c.S0+42);
        m.WriteU16(c.S0 + 18, (ushort)0);
        // Starting from 0, +20 and +22 read 4000, 8000 and so on up to 28000 after seven calls,
        // which still fits a signed halfword.
        c.V0 = c.V0 + 0xFA0;
        c.A1 = c.A1 << 16;
        c.T0 = (uint)(((int)c.A1) >> 16);
        c.A1 = (uint)(((int)c.A1) >> 17);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)(((int)c.A2) >> 16);
        c.A2 = (uint)(((int)c.A2) >> 17);
        c.A3 = c.A3 << 16;
        c.A1 = c.T0 - c.A1;
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0+22);
        c.A2 = c.V1 - c.A2;
        c.V0 = c.V0 + 0xFA0;
        m.WriteU16(c.S0 + 22, (ushort)c.V0);
        c.V0 = (uint)(((int)c.A3) >> 16);
        c.A3 = (uint)(((int)c.A3) >> 17);
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8010BE7C;
        func_8006D58C(c, m);
        // The counter at +24, starting from 0, reaches 7 on the seventh call, and the slot then
        // goes to func_80043B50.
        c.V0 = (uint)m.ReadU16(c.S0+24);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)(((int)c.V0) >> 16);
        c.V0 = (((int)(c.V0) < (int)(7)) ? 1u : 0u);
        if (c.V0 != 0) goto L0;
        c.A0 = c.S0;
        c.RA = 0x8010BEA8;
        func_80043B50(c, m);
    L0:
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// func_8010BEB8 only opens and closes a 16-byte frame and touches nothing else.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BEB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BEB8);
        c.SP = c.SP - 16;
        c.SP = c.SP + 16;
        return;
    }

    /// <summary>
    /// func_8010BEC8(id, flag, count) spawns a slot paired with 0x8010C0D8, ptr_8010C0D8's entry
    /// value. The byte at 0x800AB268 counts its slots not yet freed by ptr_8010C0D8, and while that
    /// byte equals 2 the call does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BEC8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BEC8);
        c.SP = c.SP - 112;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 92, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 104, c.S4);
        c.S4 = c.A2;
        c.V0 = 0x800B0000;
        // This equality check runs before allocation, so a blocked call leaves both the count and
        // 0x800AB1A8 untouched.
        c.V1 = (uint)m.ReadU8(c.V0-0x4D98);
        c.V0 = 2;
        m.WriteU32(c.SP + 108, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 88, c.S0);
        if (c.V1 == c.V0) goto L0;
        c.RA = 0x8010BF08;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        m.WriteU32(c.V1 - 0x4E58, c.S0);
        // A failed allocation returns before the live count is raised.
        if (c.S0 == c.V0) goto L0;
        // Both branches give column 10 and step 75 when exactly one of "flag nonzero" and "entry
        // byte +6 is 1" holds; otherwise they give 13 and −75 (0xFFFFFFB5). For example, flag 0
        // with byte 1 gives 10 and 75.
        if (c.S1 == 0) goto L2;
        c.A0 = 0x800B0000;
        goto L3;
    L2:
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x2CD0;
        // The entry address is 0x800AD330 + 1620*(id+1), built with shifts: 7v, then 27v, then
        // 405v, then 1620v. For id 0 this is 0x800AD984.
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = (uint)m.ReadU8(c.V0+6);
        c.V0 = 1;
        if (c.V1 == c.V0) goto L4;
        c.S1 = 13;
        c.S2 = 0xFFFFFFB5;
        goto L5;
    L4:
        c.S1 = 10;
        goto L6;
    L3:
        c.A0 = c.A0 - 0x2CD0;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = (uint)m.ReadU8(c.V0+6);
        c.V0 = 1;
        if (c.V1 != c.V0) goto L7;
        c.S1 = 13;
        c.S2 = 0xFFFFFFB5;
        goto L5;
    L7:
        c.S1 = 10;
    L6:
        c.S2 = 75;
    L5:
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 24;
        c.A3 = 0;
        // A2 is the word at 0x800D61F0 + 80*id + 4*column, so column 10 reads offset 40 of the
        // id's row and column 13 reads offset 52. A1 points to a buffer at SP+24, and A3 and the
        // fifth and sixth arguments are 0.
        c.T0 = 0x800B0000;
        c.A2 = 0x800D0000;
        c.A2 = c.A2 + 0x61F0;
        c.V1 = c.S1 << 2;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU8(c.T0-0x4D98);
        c.V1 = c.V1 + c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V1);
        c.V0 = c.V0 + 1;
        m.WriteU8(c.T0 - 0x4D98, (byte)c.V0);
        c.RA = 0x8010C020;
        func_8007FB10(c, m);
        c.A0 = c.S3 + 1;
        c.A1 = 4;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 - 0xD18;
        c.S0 = c.S0 << 6;
        c.S0 = c.S0 + c.V0;
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x3F28;
        m.WriteU32(c.S0 + 56, c.V0);
        c.RA = 0x8010C048;
        func_80010D3C(c, m);
        c.A0 = c.S0;
        c.A1 = 128;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
        c.RA = 0x8010C060;
        func_8006D58C(c, m);
        // +32 holds ±75, +34 the column and +36 the count. ptr_8010C0D8 reuses +32 and +34 to
        // repeat the func_8007FB10 call and counts +36 down.
        m.WriteU16(c.S0 + 32, (ushort)c.S2);
        m.WriteU16(c.S0 + 34, (ushort)c.S1);
        m.WriteU16(c.S0 + 36, (ushort)c.S4);
        // +8, +10 and +12 take the halfwords at offsets 8, 10 and 12 of the buffer given to
        // func_8007FB10.
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        c.A0 = c.S0;
        m.WriteU16(c.A0 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34);
        c.A1 = 2;
        m.WriteU16(c.A0 + 10, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36);
        // +20 and +22 start at 0x1C00 (7168) and +30 at 500. +52 keeps the id for ptr_8010C0D8's
        // table lookups.
        c.V0 = 0x1C00;
        m.WriteU16(c.A0 + 20, (ushort)c.V0);
        m.WriteU16(c.A0 + 22, (ushort)c.V0);
        c.V0 = 0x1F4;
        m.WriteU16(c.A0 + 24, (ushort)0);
        m.WriteU8(c.A0 + 4, 0);
        m.WriteU16(c.A0 + 14, (ushort)0);
        m.WriteU16(c.A0 + 18, (ushort)0);
        m.WriteU16(c.A0 + 30, (ushort)c.V0);
        m.WriteU16(c.A0 + 52, (ushort)c.S3);
        m.WriteU16(c.A0 + 12, (ushort)c.V1);
        c.RA = 0x8010C0B8;
        func_8006D400(c, m);
    L0:
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112;
        return;
    }

    /// <summary>
    /// ptr_8010C0D8 steps a slot from func_8010BEC8. It repeats the func_8007FB10 lookup, cycles
    /// +18, copies the buffer's halfwords into +8/+10/+12, spawns two records there through
    /// func_8010C208, and counts +36 down.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010C0D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C0D8);
        c.SP = c.SP - 104;
        m.WriteU32(c.SP + 92, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800B0000;
        m.WriteU32(c.SP + 96, c.RA);
        m.WriteU32(c.SP + 88, c.S0);
        // Addressing matches func_8010BEC8 but reads from the slot: entry 0x800AD984 + 1620*(+52)
        // and word 0x800D61F0 + 80*(+52) + 4*(+34). A3 here is the stored ±75 from +32.
        c.T0 = (uint)(short)m.ReadU16(c.S1+52);
        c.A2 = (uint)(short)m.ReadU16(c.S1+34);
        c.A3 = (uint)(short)m.ReadU16(c.S1+32);
        c.A0 = c.A0 - 0x267C;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.V0 = c.T0 << 3;
        c.V0 = c.V0 - c.T0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.T0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 0x61F0;
        c.A2 = c.A2 << 2;
        c.V0 = c.T0 << 2;
        c.V0 = c.V0 + c.T0;
        c.V0 = c.V0 << 4;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 + c.V1;
        c.A2 = m.ReadU32(c.A2);
        c.A1 = c.SP + 24;
        c.RA = 0x8010C154;
        func_8007FB10(c, m);
        // +18 steps by 250 and resets to 0 once the new value is 4097 or more. 3750 → 4000 is kept
        // but 4000 → 4250 becomes 0, so the field cycles over 17 values.
        c.V0 = (uint)m.ReadU16(c.S1+18);
        c.V0 = c.V0 + 0xFA;
        m.WriteU16(c.S1 + 18, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)(((int)c.V0) >> 16);
        c.V0 = (((int)(c.V0) < (int)(4097)) ? 1u : 0u);
        if (c.V0 != 0) goto L0;
        m.WriteU16(c.S1 + 18, (ushort)0);
    L0:
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        m.WriteU16(c.S1 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34);
        m.WriteU16(c.S1 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 36);
        c.S0 = 0;
        m.WriteU16(c.S1 + 12, (ushort)c.V0);
    // The loop runs exactly twice. The four arguments are reloaded each pass because func_8010C208
    // overwrites A0–A3.
    L1:
        c.A0 = (uint)(short)m.ReadU16(c.S1+52);
        c.A1 = (uint)(short)m.ReadU16(c.S1+8);
        c.A2 = (uint)(short)m.ReadU16(c.S1+10);
        c.A3 = (uint)(short)m.ReadU16(c.S1+12);
        c.S0 = c.S0 + 1;
        c.RA = 0x8010C1B8;
        func_8010C208(c, m);
        c.V0 = (((int)(c.S0) < (int)(2)) ? 1u : 0u);
        if (c.V0 != 0) goto L1;
        // Only the low 16 bits of +36 are tested after the decrement. A count of N therefore lasts
        // N calls, and a starting 0 wraps to 0xFFFF and lasts 65536 calls.
        c.V0 = (uint)m.ReadU16(c.S1+36);
        c.V0 = c.V0 - 1;
        m.WriteU16(c.S1 + 36, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V1 = 0x800B0000;
        if (c.V0 != 0) goto L2;
        // On the last call the live count at 0x800AB268 drops by one before the slot goes to
        // func_80043B50, which lets func_8010BEC8 spawn again.
        c.V0 = (uint)m.ReadU8(c.V1-0x4D98);
        c.A0 = c.S1;
        c.V0 = c.V0 - 1;
        m.WriteU8(c.V1 - 0x4D98, (byte)c.V0);
        c.RA = 0x8010C1F4;
        func_80043B50(c, m);
    L2:
        c.RA = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 104;
        return;
    }

    /// <summary>
    /// func_8010C208(id, x, y, z) spawns a slot paired with 0x8010C314 (0x80110000 − 0x3CEC). The
    /// slot keeps x, y and z at +8/+10/+12 and the id at +52.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C208(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C208);
        c.SP = c.SP - 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8010C238;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        m.WriteU32(c.V1 - 0x4E58, c.S0);
        if (c.S0 == c.V0) goto L0;
        c.A0 = c.S1 + 1;
        c.A1 = 5;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 - 0xD18;
        c.S0 = c.S0 << 6;
        c.S0 = c.S0 + c.V0;
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x3CEC;
        m.WriteU32(c.S0 + 56, c.V0);
        c.RA = 0x8010C274;
        func_80010D3C(c, m);
        c.A0 = c.S0;
        c.A1 = 128;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
        c.RA = 0x8010C28C;
        func_8006D58C(c, m);
        // Two func_8003246C results are masked: (r & 31) − 16 puts −16..15 at +32, and r & 63 puts
        // 0..63 at +34. +36 starts at 10.
        c.RA = 0x8010C294;
        func_8003246C(c, m);
        c.V0 = c.V0 & 31;
        c.V0 = c.V0 - 16;
        m.WriteU16(c.S0 + 32, (ushort)c.V0);
        c.RA = 0x8010C2A4;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.V0 = c.V0 & 63;
        m.WriteU16(c.A0 + 34, (ushort)c.V0);
        c.V0 = 10;
        m.WriteU16(c.A0 + 36, (ushort)c.V0);
        // +20 and +22 start at 0x400 (1024), and 0xFFFFFF38 as a halfword puts −200 at +30.
        c.V0 = 0x400;
        m.WriteU16(c.A0 + 20, (ushort)c.V0);
        m.WriteU16(c.A0 + 22, (ushort)c.V0);
        c.V0 = 0xFFFFFF38;
        m.WriteU16(c.A0 + 8, (ushort)c.S2);
        m.WriteU16(c.A0 + 10, (ushort)c.S3);
        m.WriteU16(c.A0 + 12, (ushort)c.S4);
        m.WriteU16(c.A0 + 24, (ushort)0);
        m.WriteU8(c.A0 + 4, 0);
        m.WriteU16(c.A0 + 14, (ushort)0);
        m.WriteU16(c.A0 + 18, (ushort)0);
        m.WriteU16(c.A0 + 30, (ushort)c.V0);
        m.WriteU16(c.A0 + 52, (ushort)c.S1);
        c.RA = 0x8010C2F4;
        func_8006D400(c, m);
    L0:
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
        return;
    }
}
