/*
 * Sets up and advances two kinds of objects held in emulated memory: 64-byte slots at 0x800AF2E8
 * and 1580-byte records at 0x800B3288. func_80112C98 gets a slot index from func_80043984, fills
 * the slot's fields and stores the address of ptr_80112D94 at slot+0x38. ptr_80112D94 passes three
 * quarters of three stored halfwords to func_8006D58C and calls func_80043B50 once its countdown
 * runs out. func_80112E18 and func_801131C0 each get a record index from func_80057280, fill the
 * record and store the address of ptr_801130F0 or ptr_80113388 at record+0x5F8. Those two routines
 * write 0xFFFF to +0, change some fields on each call, and pass the stored index to func_800573E8
 * once the halfword at +0x5EE is 7 or more.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes A0–A3 plus a fifth argument from the caller's stack, which is the caller's SP+0x10 and
    /// is read here as SP+0x38 after the 40-byte frame. The slot index from func_80043984 is stored
    /// at 0x800AB1A8 (0x800B0000 − 20056) in both branches. The slot is filled only when that index
    /// is not −1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112C98(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112C98u);
        // The incoming arguments move into S registers so they survive the calls below. The old
        // S0–S4 are saved at SP+0x10..0x20 and RA at SP+0x24, and they are restored at the end.
        c.SP -= 40u;
        m.WriteU32(c.SP + 0x00000020u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x00000014u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 0x00000018u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 0x0000001Cu, c.S3);
        c.S3 = c.A3;
        m.WriteU32(c.SP + 0x00000024u, c.RA);
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.RA = 0x80112CC8u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // A result of −1 means no slot. That −1 is still stored at 0x800AB1A8, so the word reads
        // −1 afterwards.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 20056u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 20056u, c.S0);
            // Arguments for func_80010D3C are the second incoming argument plus one, and 1. The
            // call's result is stored as the slot's halfword at +2.
            c.A0 = c.S1 + 1u;
            c.A1 = 1u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // The slot address is 0x800AF2E8 + index × 64. For example, index 3 gives 0x800AF2E8 +
            // 0xC0 = 0x800AF3A8.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            // 0x80112D94 is the address of ptr_80112D94 below, so slot+0x38 holds a pointer to
            // that routine.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 11668u;
            m.WriteU32(c.S0 + 0x00000038u, c.V0);
            c.RA = 0x80112D04u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 0x00000002u, (ushort)c.V0);
            m.WriteU8(c.S0 + 0x00000004u, (byte)0);
            m.WriteU16(c.S0 + 0x00000008u, (ushort)c.S2);
            m.WriteU16((uint)(c.S0 + 0x0000000Au), (ushort)c.S3);
            // SP+0x38 is the fifth argument. Together with the third and fourth arguments it fills
            // the three halfwords at +8, +0xA and +0xC.
            c.V0 = m.ReadU32(c.SP + 0x00000038u);
            c.A1 = 2u;
            m.WriteU16(c.S0 + 0x0000000Eu, (ushort)0);
            m.WriteU16(c.S0 + 0x00000010u, (ushort)0);
            m.WriteU16(c.S0 + 0x00000012u, (ushort)0);
            m.WriteU16(c.S0 + 0x00000020u, (ushort)0);
            m.WriteU16(c.S0 + 0x00000022u, (ushort)0);
            m.WriteU16((uint)(c.S0 + 0x00000034u), (ushort)c.S4);
            m.WriteU16(c.S0 + 0x0000000Cu, (ushort)c.V0);
            // The three halfwords at +0x14..+0x18 start at 1024. The countdown at +0x24 starts at
            // 8, and ptr_80112D94 decrements it.
            c.V0 = 1024u;
            m.WriteU16(c.S0 + 0x00000014u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x00000016u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x00000018u, (ushort)c.V0);
            c.V0 = 8u;
            m.WriteU16(c.S0 + 0x00000024u, (ushort)c.V0);
            // func_8006D400 receives the slot and 2, because A1 was set to 2 before the field
            // stores.
            c.RA = 0x80112D58u;
            func_8006D400(c, m);
            // func_8006D58C gets the slot and 256 for all three values. ptr_80112D94 later calls
            // the same routine with three-quarter values.
            c.A0 = c.S0;
            c.A1 = 256u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112D6Cu;
            func_8006D58C(c, m);
            c.V0 = 20u;
            m.WriteU16(c.S0 + 0x0000001Eu, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 0x00000024u);
        c.S4 = m.ReadU32(c.SP + 0x00000020u);
        c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
        c.S2 = m.ReadU32(c.SP + 0x00000018u);
        c.S1 = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Takes a slot pointer in A0. For each signed halfword v at +0x26, +0x28 and +0x2A it passes v
    /// − (v &gt;&gt; 2) to func_8006D58C. It then decrements the countdown at +0x24 and calls
    /// func_80043B50 with the slot when the countdown is no longer positive.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112D94(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112D94u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x00000014u, c.RA);
        c.A1 = (uint)m.ReadU16(c.S0 + 0x00000026u);
        c.A2 = (uint)m.ReadU16(c.S0 + 0x00000028u);
        c.A3 = (uint)m.ReadU16(c.S0 + 0x0000002Au);
        // Shifting left 16 and then arithmetically right 16 sign-extends the halfword, while
        // shifting right 18 instead gives it divided by 4, rounded toward minus infinity.
        // Examples: 256 → 256 − 64 = 192, −100 → −100 − (−25) = −75, and 5 → 5 − 1 = 4.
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
        c.RA = 0x80112DE4u;
        func_8006D58C(c, m);
        // The countdown is written back before the test. Starting from the 8 set by func_80112C98,
        // the eighth call brings it to 0 and triggers func_80043B50.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000024u);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S0 + 0x00000024u, (ushort)c.V0);
        // Moving the value into the top half makes the signed test read only its 16 bits. A
        // counter already at 0 therefore wraps to 0xFFFF, reads as −1 and also triggers.
        c.V0 = c.V0 << 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 0x80112E08u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Takes four register arguments plus a fifth at SP+0x40, which is the caller's SP+0x10. It
    /// fills the header of the record chosen by func_80057280 and three 0x38-byte sub-blocks at
    /// +0x4BC, +0x4F4 and +0x52C, then stores ptr_801130F0's address at +0x5F8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112E18(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112E18u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 0x00000020u, c.S4);
        c.S4 = m.ReadU32(c.SP + 0x00000040u);
        m.WriteU32(c.SP + 0x00000028u, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 0x00000014u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 0x00000018u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 0x0000001Cu, c.S3);
        c.S3 = c.A3;
        m.WriteU32(c.SP + 0x0000002Cu, c.RA);
        m.WriteU32(c.SP + 0x00000024u, c.S5);
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.RA = 0x80112E54u;
        func_80057280(c, m);
        // The record address is 0x800B3288 + i × 1580, built from the sign-extended index as ((3i
        // + 96i)·4 − i)·4. For example, i = 2 gives 0x800B3288 + 3160 = 0x800B3EE0.
        c.A0 = c.V0 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V1 = c.S0 << 5;
        c.S0 = c.S0 + c.V1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        c.S0 = c.S0 + c.V1;
        c.A0 = c.S0;
        c.A1 = 3u;
        c.V1 = 1u;
        c.S5 = 1u;
        // In the header, +0x5F0 keeps the index that is later passed to func_800573E8 and +0x5F2
        // keeps the first argument. +0 is set to 1 and +0x5EE is cleared.
        m.WriteU16(c.S0 + 0x000005F0u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 12528u;
        m.WriteU8(c.S0 + 0x000005ECu, (byte)c.V1);
        m.WriteU16(c.S0 + 0x000005EEu, (ushort)0);
        m.WriteU16(c.S0 + 0x00000000u, (ushort)c.S5);
        m.WriteU32(c.S0 + 0x000005F8u, c.V0);
        m.WriteU16(c.S0 + 0x000005F2u, (ushort)c.S6);
        m.WriteU8(c.S0 + 0x000005EDu, (byte)c.S5);
        m.WriteU8(c.S0 + 0x00000620u, (byte)0);
        c.RA = 0x80112EC0u;
        func_80058478(c, m);
        c.A0 = c.S0;
        // Arguments two to four are sign-extended from 16 bits for func_800584D4. func_800584E4
        // then gets zeros and func_800584F4 gets 4096 for all three values.
        c.S1 = c.S1 << 16;
        c.A1 = (uint)((int)c.S1 >> 16);
        c.S2 = c.S2 << 16;
        c.A2 = (uint)((int)c.S2 >> 16);
        c.S3 = c.S3 << 16;
        c.A3 = (uint)((int)c.S3 >> 16);
        c.RA = 0x80112EE0u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112EF4u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112F08u;
        func_800584F4(c, m);
        // 0x800DD988 (0x800E0000 − 9848) is a word table. Its words at +0x138, +0x13C and +0x140
        // each pick a 44-byte entry of the table at 0x800B2BA8 (0x800B0000 + 11176), one entry per
        // sub-block.
        c.A2 = 0x800E0000u;
        c.A2 = c.A2 - 9848u;
        // The value −10 goes only to +0x4CA, while 4 and 128 stay in A3 and A0 and are reused by
        // the first two sub-blocks.
        c.V0 = 4294967286u;
        c.A3 = 4u;
        c.A0 = 128u;
        c.A1 = 0x800B0000u;
        m.WriteU16(c.S0 + 0x000005E6u, (ushort)c.S5);
        c.V1 = m.ReadU32(c.A2 + 0x00000138u);
        c.A1 = c.A1 + 11176u;
        m.WriteU16(c.S0 + 0x000004C8u, (ushort)0);
        m.WriteU16(c.S0 + 0x000004CAu, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x000004CCu, (ushort)0);
        m.WriteU16(c.S0 + 0x000004CEu, (ushort)0);
        m.WriteU16(c.S0 + 0x000004D0u, (ushort)0);
        m.WriteU16(c.S0 + 0x000004D2u, (ushort)0);
        m.WriteU8(c.S0 + 0x000004E0u, (byte)c.A3);
        m.WriteU16(c.S0 + 0x000004E2u, (ushort)c.A0);
        m.WriteU16(c.S0 + 0x000004E4u, (ushort)c.A0);
        m.WriteU16(c.S0 + 0x000004E6u, (ushort)c.A0);
        m.WriteU8(c.S0 + 0x000004E8u, (byte)c.S5);
        m.WriteU8(c.S0 + 0x000004E9u, (byte)0);
        m.WriteU16(c.S0 + 0x000004EAu, (ushort)0);
        m.WriteU8(c.S0 + 0x000004C5u, (byte)0);
        m.WriteU8(c.S0 + 0x000004C4u, (byte)0);
        m.WriteU8(c.S0 + 0x000004ECu, (byte)0);
        m.WriteU8(c.S0 + 0x000004EDu, (byte)0);
        m.WriteU8(c.S0 + 0x000004C6u, (byte)0);
        m.WriteU8(c.S0 + 0x000004C3u, (byte)0);
        m.WriteU8(c.S0 + 0x000004C2u, (byte)0);
        m.WriteU8(c.S0 + 0x000004C1u, (byte)0);
        m.WriteU8(c.S0 + 0x000004C0u, (byte)0);
        // The entry address is 0x800B2BA8 + n × 44, built as (3n·4 − n)·4. For example, n = 3
        // gives 0x800B2BA8 + 132 = 0x800B2C2C.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.S0 + 0x000004BCu, c.V0);
        // Only the first sub-block's halfwords at +0x4D4..+0x4D8 get three times the fifth
        // argument, so 100 gives 300. The other two sub-blocks get the argument unscaled.
        c.V0 = c.S4 << 1;
        c.V0 = c.V0 + c.S4;
        m.WriteU16(c.S0 + 0x000004D4u, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x000004D6u, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x000004D8u, (ushort)c.V0);
        // The second sub-block has the same layout as the first, but its halfwords +0x500..+0x50A
        // are all zero.
        c.V1 = m.ReadU32(c.A2 + 0x0000013Cu);
        m.WriteU16(c.S0 + 0x00000500u, (ushort)0);
        m.WriteU16(c.S0 + 0x00000502u, (ushort)0);
        m.WriteU16(c.S0 + 0x00000504u, (ushort)0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.S0 + 0x000004F4u, c.V0);
        m.WriteU16(c.S0 + 0x00000506u, (ushort)0);
        m.WriteU16(c.S0 + 0x00000508u, (ushort)0);
        m.WriteU16(c.S0 + 0x0000050Au, (ushort)0);
        m.WriteU16(c.S0 + 0x0000050Cu, (ushort)c.S4);
        m.WriteU16(c.S0 + 0x0000050Eu, (ushort)c.S4);
        m.WriteU16(c.S0 + 0x00000510u, (ushort)c.S4);
        m.WriteU8(c.S0 + 0x00000518u, (byte)c.A3);
        m.WriteU16(c.S0 + 0x0000051Au, (ushort)c.A0);
        m.WriteU16(c.S0 + 0x0000051Cu, (ushort)c.A0);
        m.WriteU16(c.S0 + 0x0000051Eu, (ushort)c.A0);
        m.WriteU8(c.S0 + 0x00000520u, (byte)c.S5);
        m.WriteU8(c.S0 + 0x00000521u, (byte)0);
        m.WriteU16(c.S0 + 0x00000522u, (ushort)0);
        m.WriteU8(c.S0 + 0x000004FDu, (byte)0);
        m.WriteU8(c.S0 + 0x000004FCu, (byte)0);
        m.WriteU8(c.S0 + 0x00000524u, (byte)0);
        m.WriteU8(c.S0 + 0x00000525u, (byte)0);
        m.WriteU8(c.S0 + 0x000004FEu, (byte)0);
        m.WriteU8(c.S0 + 0x000004FBu, (byte)0);
        m.WriteU8(c.S0 + 0x000004FAu, (byte)0);
        m.WriteU8(c.S0 + 0x000004F9u, (byte)0);
        m.WriteU8(c.S0 + 0x000004F8u, (byte)0);
        // The third sub-block differs from the others: −100 (4294967196) goes to +0x53A, byte 2
        // instead of 4 goes to +0x550, and 96 instead of 128 goes to +0x552..+0x556.
        c.V1 = m.ReadU32(c.A2 + 0x00000140u);
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 0x0000053Au, (ushort)c.V0);
        c.V0 = 2u;
        m.WriteU16(c.S0 + 0x00000538u, (ushort)0);
        m.WriteU16(c.S0 + 0x0000053Cu, (ushort)0);
        m.WriteU16(c.S0 + 0x0000053Eu, (ushort)0);
        m.WriteU16(c.S0 + 0x00000540u, (ushort)0);
        m.WriteU16(c.S0 + 0x00000542u, (ushort)0);
        m.WriteU16(c.S0 + 0x00000544u, (ushort)c.S4);
        m.WriteU16(c.S0 + 0x00000546u, (ushort)c.S4);
        m.WriteU16(c.S0 + 0x00000548u, (ushort)c.S4);
        m.WriteU8(c.S0 + 0x00000550u, (byte)c.V0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.S0 + 0x0000052Cu, c.V0);
        c.V0 = 96u;
        m.WriteU16(c.S0 + 0x00000552u, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x00000554u, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x00000556u, (ushort)c.V0);
        m.WriteU8(c.S0 + 0x00000558u, (byte)c.S5);
        m.WriteU8(c.S0 + 0x00000559u, (byte)0);
        m.WriteU16(c.S0 + 0x0000055Au, (ushort)0);
        m.WriteU8(c.S0 + 0x00000535u, (byte)0);
        m.WriteU8(c.S0 + 0x00000534u, (byte)0);
        m.WriteU8(c.S0 + 0x0000055Cu, (byte)0);
        m.WriteU8(c.S0 + 0x0000055Du, (byte)0);
        m.WriteU8(c.S0 + 0x00000536u, (byte)0);
        m.WriteU8(c.S0 + 0x00000533u, (byte)0);
        m.WriteU8(c.S0 + 0x00000532u, (byte)0);
        m.WriteU8(c.S0 + 0x00000531u, (byte)0);
        m.WriteU8(c.S0 + 0x00000530u, (byte)0);
        c.RA = m.ReadU32(c.SP + 0x0000002Cu);
        c.S6 = m.ReadU32(c.SP + 0x00000028u);
        c.S5 = m.ReadU32(c.SP + 0x00000024u);
        c.S4 = m.ReadU32(c.SP + 0x00000020u);
        c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
        c.S2 = m.ReadU32(c.SP + 0x00000018u);
        c.S1 = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Takes a record pointer in A0. It writes 0xFFFF to +0 and 1 to +0x5ED, and calls
    /// func_800566F8 only when +0x5EE is 0. It adds 250 to the halfwords +0x4D4..+0x4D8,
    /// +0x50C..+0x510 and +0x544..+0x548 and increments the byte at +0x4F9. Once +0x5EE is 7 or
    /// more, it calls func_800573E8 with the stored index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801130F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801130F0u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x00000014u, c.RA);
        // +0x5EE is read here for the branch and read again further down for the later test. Any
        // change func_800566F8 makes to it is therefore seen by the second test.
        c.V1 = (uint)m.ReadU16(c.S0 + 0x000005EEu);
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S0 + 0x00000000u, (ushort)c.V0);
        c.V0 = 1u;
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S0 + 0x000005EDu, (byte)c.V0);
        }
        else
        {
            m.WriteU8(c.S0 + 0x000005EDu, (byte)c.V0);
            // A0 still holds the record, so the call is func_800566F8(record, 0).
            c.A1 = 0u;
            c.RA = 0x80113120u;
            func_800566F8(c, m);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 0x000004D4u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x000004D8u);
        // Each add wraps at 16 bits. For example, 300 becomes 550, and 65400 would wrap to 114.
        c.V0 = c.V0 + 250u;
        m.WriteU16(c.S0 + 0x000004D4u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x000004D6u);
        c.V1 = c.V1 + 250u;
        m.WriteU16(c.S0 + 0x000004D8u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x0000050Eu);
        c.V0 = c.V0 + 250u;
        m.WriteU16(c.S0 + 0x000004D6u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x0000050Cu);
        c.V1 = c.V1 + 250u;
        m.WriteU16(c.S0 + 0x0000050Eu, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000544u);
        c.V0 = c.V0 + 250u;
        m.WriteU16(c.S0 + 0x0000050Cu, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000510u);
        c.V1 = c.V1 + 250u;
        m.WriteU16(c.S0 + 0x00000544u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000548u);
        c.V0 = c.V0 + 250u;
        m.WriteU16(c.S0 + 0x00000510u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000546u);
        c.V1 = c.V1 + 250u;
        m.WriteU16(c.S0 + 0x00000548u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x000005EEu);
        c.V0 = c.V0 + 250u;
        m.WriteU16(c.S0 + 0x00000546u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU8(c.S0 + 0x000004F9u);
        // This is an unsigned compare of the zero-extended halfword. Values 0..6 skip
        // func_800573E8, and 7 and above call it. The byte at +0x4F9 is incremented, wrapping at
        // 255, in both branches.
        c.V1 = (uint)(c.V1 < 7u ? 1 : 0);
        c.V0 = c.V0 + 1u;
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S0 + 0x000004F9u, (byte)c.V0);
        }
        else
        {
            m.WriteU8(c.S0 + 0x000004F9u, (byte)c.V0);
            // Passes the index saved at +0x5F0, sign-extended from 16 bits.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x000005F0u);
            c.RA = 0x801131B0u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Takes a value in A0 and a pointer in A1 and fills a record like func_80112E18 does, with
    /// several differences. It stores ptr_80113388 at +0x5F8 and passes 1 instead of 3 to
    /// func_80058478. It takes the three values for func_800584D4 from A1, passes (0, 256, 0) to
    /// func_800584E4, and sets up only the sub-block at +0x4BC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801131C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801131C0u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 0x00000014u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.S0 = c.A1;
        m.WriteU32(c.SP + 0x0000001Cu, c.RA);
        m.WriteU32(c.SP + 0x00000018u, c.S2);
        c.RA = 0x801131E0u;
        func_80057280(c, m);
        // The record address is the same as in func_80112E18: 0x800B3288 + index × 1580.
        c.A1 = c.V0 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.A0 = c.V1 << 5;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A1;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936u;
        c.S2 = c.V1 + c.A0;
        c.A0 = c.S2;
        c.A1 = 1u;
        c.V1 = c.A1;
        m.WriteU8(c.S2 + 0x000005ECu, (byte)c.V1);
        c.V1 = c.A1;
        m.WriteU16(c.S2 + 0x000005F0u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 13192u;
        m.WriteU16(c.S2 + 0x000005EEu, (ushort)0);
        m.WriteU16(c.S2 + 0x00000000u, (ushort)c.V1);
        m.WriteU32(c.S2 + 0x000005F8u, c.V0);
        m.WriteU16(c.S2 + 0x000005F2u, (ushort)c.S1);
        m.WriteU8(c.S2 + 0x000005EDu, (byte)c.V1);
        m.WriteU8(c.S2 + 0x00000620u, (byte)0);
        c.RA = 0x8011324Cu;
        func_80058478(c, m);
        // These are the second argument's halfwords at +8, +0xA and +0xC, each sign-extended.
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x00000008u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x0000000Au);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x0000000Cu);
        c.A0 = c.S2;
        c.RA = 0x80113260u;
        func_800584D4(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = 256u;
        c.A3 = c.A1;
        c.RA = 0x80113274u;
        func_800584E4(c, m);
        c.A0 = c.S2;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80113288u;
        func_800584F4(c, m);
        // The entry number is read from 0x800DDACC (0x800E0000 − 9524). That is the word just
        // after the three func_80112E18 reads at 0x800DD988 + 0x138..0x140, and it picks a 44-byte
        // entry of the 0x800B2BA8 table the same way.
        c.V0 = 0x800E0000u;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.V1 = m.ReadU32(c.V0 - 9524u);
        c.S1 = c.S1 + 1u;
        m.WriteU8(c.S2 + 0x000004C1u, (byte)0);
        m.WriteU8(c.S2 + 0x000004C0u, (byte)0);
        m.WriteU16(c.S2 + 0x000004C8u, (ushort)0);
        m.WriteU16(c.S2 + 0x000004CAu, (ushort)0);
        m.WriteU16(c.S2 + 0x000004CCu, (ushort)0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 11176u;
        c.V0 = c.V0 + c.V1;
        // Looks up entry k = first argument + 1 of a table at 0x800AD330 (0x800B0000 − 11472) with
        // a 1620-byte stride, built as (27k·16 − 27k)·4. For example, a first argument of 0 gives
        // k = 1 and reads the byte at 0x800AD984 + 6.
        c.V1 = c.S1 << 3;
        c.V1 = c.V1 - c.S1;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.S1;
        m.WriteU32(c.S2 + 0x000004BCu, c.V0);
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)m.ReadU8(c.V0 + 6u);
        // A nonzero byte stores +250 at +0x4CE, and a zero byte stores −250, which is 0xFF06 as a
        // halfword.
        if (c.V0 != 0u)
        {
            c.V0 = 250u;
        }
        else
        {
            c.V0 = 4294967046u;
        }
        m.WriteU16(c.S2 + 0x000004CEu, (ushort)c.V0);
        // These halfwords start at 5120 here. Neither routine in this class adds to them for this
        // kind of record, since ptr_80113388 does not touch them.
        c.V0 = 5120u;
        m.WriteU16(c.S2 + 0x000004D4u, (ushort)c.V0);
        m.WriteU16(c.S2 + 0x000004D6u, (ushort)c.V0);
        m.WriteU16(c.S2 + 0x000004D8u, (ushort)c.V0);
        c.V0 = 4u;
        m.WriteU8(c.S2 + 0x000004E0u, (byte)c.V0);
        c.V0 = 128u;
        m.WriteU16(c.S2 + 0x000004E2u, (ushort)c.V0);
        m.WriteU16(c.S2 + 0x000004E4u, (ushort)c.V0);
        m.WriteU16(c.S2 + 0x000004E6u, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU16(c.S2 + 0x000004D0u, (ushort)0);
        m.WriteU16(c.S2 + 0x000004D2u, (ushort)0);
        m.WriteU8(c.S2 + 0x000004E8u, (byte)c.V0);
        m.WriteU8(c.S2 + 0x000004E9u, (byte)0);
        m.WriteU16(c.S2 + 0x000004EAu, (ushort)0);
        m.WriteU8(c.S2 + 0x000004C5u, (byte)0);
        m.WriteU8(c.S2 + 0x000004C4u, (byte)0);
        m.WriteU8(c.S2 + 0x000004ECu, (byte)0);
        m.WriteU8(c.S2 + 0x000004EDu, (byte)0);
        m.WriteU8(c.S2 + 0x000004C6u, (byte)0);
        m.WriteU8(c.S2 + 0x000004C3u, (byte)0);
        m.WriteU8(c.S2 + 0x000004C2u, (byte)0);
        m.WriteU8(c.S2 + 0x000004C1u, (byte)0);
        m.WriteU8(c.S2 + 0x000004C0u, (byte)0);
        c.RA = m.ReadU32(c.SP + 0x0000001Cu);
        c.S2 = m.ReadU32(c.SP + 0x00000018u);
        c.S1 = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Takes a record pointer in A0. It starts like ptr_801130F0: 0xFFFF goes to +0, 1 goes to
    /// +0x5ED, and func_800566F8(record, 0) is called when +0x5EE is 0. It then copies results from
    /// func_801123F4 into +0x5D4..+0x5D8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113388(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113388u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 0x00000014u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x00000018u, c.RA);
        m.WriteU32(c.SP + 0x00000010u, c.S0);
        c.V1 = (uint)m.ReadU16(c.S1 + 0x000005EEu);
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S1 + 0x00000000u, (ushort)c.V0);
        c.V0 = 1u;
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S1 + 0x000005EDu, (byte)c.V0);
        }
        else
        {
            m.WriteU8(c.S1 + 0x000005EDu, (byte)c.V0);
            c.A1 = 0u;
            c.RA = 0x801133BCu;
            func_800566F8(c, m);
        }
        // Calls func_801123F4 with the sign-extended +0x5F2, 3 and 0x80113CA0. The buffer address
        // stays in S0 because its halfwords +8, +0xA and +0xC are read after the call.
        c.A1 = 3u;
        c.S0 = 0x80110000u;
        c.S0 = c.S0 + 15520u;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x000005F2u);
        c.A2 = c.S0;
        c.RA = 0x801133D4u;
        func_801123F4(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000008u);
        c.V1 = (uint)m.ReadU16(c.S1 + 0x000005EEu);
        m.WriteU16(c.S1 + 0x000005D4u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000Au);
        // The test reuses the logic of ptr_801130F0 and reads +0x5EE again after the calls. The
        // byte at +0x4C1 is incremented on every call, and func_800573E8 gets the sign-extended
        // index from +0x5F0 only when +0x5EE is 7 or more.
        c.V1 = (uint)(c.V1 < 7u ? 1 : 0);
        m.WriteU16(c.S1 + 0x000005D6u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU8(c.S1 + 0x000004C1u);
        c.A0 = (uint)m.ReadU16(c.S0 + 0x0000000Cu);
        c.V0 = c.V0 + 1u;
        m.WriteU8(c.S1 + 0x000004C1u, (byte)c.V0);
        if (c.V1 != 0u)
        {
            m.WriteU16(c.S1 + 0x000005D8u, (ushort)c.A0);
        }
        else
        {
            m.WriteU16(c.S1 + 0x000005D8u, (ushort)c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x000005F0u);
            c.RA = 0x80113410u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x00000018u);
        c.S1 = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP = c.SP + 32u;
    }
}
