/*
 * Runs game-object updates on an emulated CPU context: arguments arrive in A0–A3 (more on the
 * stack), results return in V0, and S registers and RA are saved in a stack frame and restored
 * before returning. The shared state is a table of 64-byte entries based at 0x800B0000-3352,
 * addressed by slot index times 64, plus a global word at 0x800B0000-20056 that holds the slot
 * most recently taken by func_801146F4 (-1 if none). func_801146F4 claims and fills a slot and
 * installs ptr_801147E8's address at +56. On each call, ptr_801147E8 counts that slot down and
 * frees it at zero. func_801148C0 calls func_80112E50, then adjusts the slot named by the global
 * word. ptr_80114520 updates one large object and copies its position into the two slots it
 * references.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Entry: 80114520
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114520(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114520u);
        // The 32-byte frame keeps S0–S2 and RA. They are restored in the reverse block at the end,
        // so any new early exit must pass through it.
        c.SP = c.SP - 32u;
        _ = m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        _ = m.WriteU32(c.SP + 28u, c.RA);
        _ = m.WriteU32(c.SP + 24u, c.S2);
        _ = m.WriteU32(c.SP + 20u, c.S1);
        // The two slot indices at +1572 and +1576 are loaded before the possible call below. Later
        // steps use these loaded values even if that call changes the object.
        c.S1 = m.ReadU32(c.S0 + 1572u);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        c.S2 = m.ReadU32(c.S0 + 1576u);
        // Only when the counter at +1518 is zero is func_800566F8 called, with the object still in
        // A0 and A1 = 0.
        if (c.V0 == 0u)
        {
            c.V0 = 0xFFFFFFFFu;
            c.A1 = 0u;
            c.RA = 0x80114554u;
            func_800566F8(c, m);
        }
        c.V0 = 0xFFFFFFFFu;
        _ = m.WriteU16(c.S0, (ushort)c.V0); // type sh
        c.V0 = 1u;
        _ = m.WriteU8(c.S0 + 1517u, (byte)c.V0); // type sb
        c.V0 = (uint)m.ReadU16(c.S0 + 1492u);
        c.A0 = (uint)m.ReadU16(c.S0 + 1510u);
        c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V0 = c.V0 + c.A0;
        // For counter n below 5, the lines below compute 25n, multiply it by 8, and add 100,
        // giving 200n+100. For example, n=2 writes 500 to all three halfwords.
        c.V1 = (uint)(c.V1 < 5u ? 1 : 0);
        _ = m.WriteU16(c.S0 + 1492u, (ushort)c.V0); // type sh
        if (c.V1 != 0u)
        {
            c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + 100u;
            _ = m.WriteU16(c.S0 + 1236u, (ushort)c.V0); // type sh
            _ = m.WriteU16(c.S0 + 1238u, (ushort)c.V0); // type sh
            _ = m.WriteU16(c.S0 + 1240u, (ushort)c.V0); // type sh
        }
        c.A0 = (uint)m.ReadU16(c.S0 + 1518u);
        // Multiplying by 0xAAAAAAAB and shifting the high word right by 3 yields n/12 for any
        // 16-bit n. The remainder is then n - 12q. For example, n=27 gives q=2 and remainder 3.
        c.V0 = 0xAAAA0000u;
        c.V0 = c.V0 | 0xAAABu;
        ulong product = (ulong)c.A0 * (ulong)c.V0;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.A2 = c.HI;
        c.V1 = c.A2 >> 3;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 & 65535u;
        c.V0 = (uint)((int)c.A0 < 3 ? 1 : 0);
        // Remainders 3 to 8 take this branch (+1506 down 500, +1504 up 500). Remainders 0–2 and
        // 9–11 take the opposite branch.
        if (c.V0 == 0u && (int)c.A0 < 9)
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 1506u);
            c.V1 = (uint)m.ReadU16(c.S0 + 1504u);
            c.V0 = c.V0 - 500u;
            c.V1 = c.V1 + 500u;
        }
        else
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 1506u);
            c.V1 = (uint)m.ReadU16(c.S0 + 1504u);
            c.V0 = c.V0 + 500u;
            c.V1 = c.V1 - 500u;
        }
        _ = m.WriteU16(c.S0 + 1506u, (ushort)c.V0); // type sh
        _ = m.WriteU16(c.S0 + 1504u, (ushort)c.V1); // type sh
        // Entry address is base + index*64. A1 and S1 end up pointing at the two referenced
        // entries.
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 3352u;
        c.V0 = c.S1 << 6;
        c.V1 = (uint)m.ReadU16(c.S0 + 1492u);
        c.A1 = c.V0 + c.A0;
        _ = m.WriteU16(c.A1 + 8u, (ushort)c.V1); // type sh
        c.V0 = (uint)m.ReadU16(c.S0 + 1494u);
        _ = m.WriteU16(c.A1 + 10u, (ushort)c.V0); // type sh
        c.V0 = (uint)m.ReadU16(c.S0 + 1496u);
        _ = m.WriteU16(c.A1 + 12u, (ushort)c.V0); // type sh
        c.V0 = c.S2 << 6;
        c.V1 = (uint)m.ReadU16(c.S0 + 1492u);
        c.S1 = c.V0 + c.A0;
        _ = m.WriteU16(c.S1 + 8u, (ushort)c.V1); // type sh
        c.V0 = (uint)m.ReadU16(c.S0 + 1494u);
        _ = m.WriteU16(c.S1 + 10u, (ushort)c.V0); // type sh
        c.V0 = (uint)m.ReadU16(c.S0 + 1496u);
        _ = m.WriteU16(c.S1 + 12u, (ushort)c.V0); // type sh
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        // Both entries get countdown 150-n at +24. For example, n=40 gives 110. V1 still holds 150
        // at the second subtraction.
        c.V1 = 150u;
        c.V0 = c.V1 - c.V0;
        _ = m.WriteU16(c.A1 + 24u, (ushort)c.V0); // type sh
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V1 = c.V1 - c.V0;
        _ = m.WriteU16(c.S1 + 24u, (ushort)c.V1); // type sh
        // +1230 and +1234 grow by 1000 and +1232 by 400 on every call, each wrapping at 16 bits.
        c.V0 = (uint)m.ReadU16(c.S0 + 1230u);
        c.V1 = (uint)m.ReadU16(c.S0 + 1232u);
        c.V0 = c.V0 + 1000u;
        _ = m.WriteU16(c.S0 + 1230u, (ushort)c.V0); // type sh
        c.V0 = (uint)m.ReadU16(c.S0 + 1234u);
        c.V1 = c.V1 + 400u;
        _ = m.WriteU16(c.S0 + 1232u, (ushort)c.V1); // type sh
        c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V0 = c.V0 + 1000u;
        c.V1 = (uint)(c.V1 < 151u ? 1 : 0);
        _ = m.WriteU16(c.S0 + 1234u, (ushort)c.V0); // type sh
        // Once n reaches 151, both entries are passed to func_80043B50, then func_800573E8 gets
        // the sign-extended halfword at +1520.
        if (c.V1 == 0u)
        {
            c.A0 = c.A1;
            c.RA = 0x801146C8u;
            func_80043B50(c, m);
            c.A0 = c.S1;
            c.RA = 0x801146D0u;
            func_80043B50(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
            c.RA = 0x801146DCu;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    // Entry: 801146f4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801146F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801146F4u);
        // A0–A3 are parked in S2–S5. After the 48-byte frame, the fifth to seventh arguments sit
        // at SP+64, +68 and +72.
        c.SP = c.SP - 48u;
        _ = m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A0;
        _ = m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        _ = m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A2;
        _ = m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.A3;
        _ = m.WriteU32(c.SP + 40u, c.RA);
        _ = m.WriteU32(c.SP + 20u, c.S1);
        _ = m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x80114728u;
        // func_80043984 receives A0–A3 unchanged. Its V0 is treated as a slot index, with -1
        // meaning none.
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // The result is stored to the global word even when it is -1, so later readers such as
        // func_801148C0 can tell that no slot was taken.
        _ = m.WriteU32(c.V1 - 20056u, c.S1); // type sw
        if (c.S1 != c.V0)
        {
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            c.A1 = m.ReadU32(c.SP + 64u);
            c.V0 = c.V0 + 18408u;
            // 0x80110000+18408 equals 0x801147E8, the entry of ptr_801147E8 in this file.
            _ = m.WriteU32(c.S0 + 56u, c.V0); // type sw
            c.V0 = 0xBu;
            _ = m.WriteU16(c.S0 + 2u, (ushort)c.V0); // type sh
            c.A2 = m.ReadU32(c.SP + 68u);
            c.A3 = m.ReadU32(c.SP + 72u);
            c.A0 = c.S0;
            c.RA = 0x80114774u;
            // func_8006D58C gets the entry plus the fifth to seventh arguments.
            func_8006D58C(c, m);
            c.RA = 0x8011477Cu;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V1 = 3000u;
            // Only the low 12 bits of func_8003246C's result are kept, giving 0 to 4095 at +18.
            c.V0 = c.V0 & 4095u;
            _ = m.WriteU16(c.A0 + 18u, (ushort)c.V0); // type sh
            // This is -20, stored as halfword 0xFFEC at +30.
            c.V0 = 4294967276u;
            _ = m.WriteU16(c.A0 + 8u, (ushort)c.S2); // type sh
            _ = m.WriteU16(c.A0 + 10u, (ushort)c.S3); // type sh
            _ = m.WriteU16(c.A0 + 12u, (ushort)c.S4); // type sh
            _ = m.WriteU16(c.A0 + 20u, (ushort)c.V1); // type sh
            _ = m.WriteU16(c.A0 + 22u, (ushort)c.V1); // type sh
            // The fourth argument becomes the countdown at +24 that ptr_801147E8 decrements.
            _ = m.WriteU16(c.A0 + 24u, (ushort)c.S5); // type sh
            _ = m.WriteU8(c.A0 + 4u, (byte)0); // type sb
            _ = m.WriteU16(c.A0 + 14u, (ushort)0); // type sh
            _ = m.WriteU16(c.A0 + 16u, (ushort)0); // type sh
            _ = m.WriteU16(c.A0 + 30u, (ushort)c.V0); // type sh
            c.RA = 0x801147C0u;
            // A1 was set to 2 above, and A0 is the entry.
            func_8006D400(c, m);
            // Returns the slot index. On failure, V0 still holds the -1 loaded before the test.
            c.V0 = c.S1;
        }
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }

    // Entry: 801147E8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801147E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801147E8u);
        c.SP = c.SP - 24u;
        _ = m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x80110000u;
        // This global word is shared by all entries and flips between 0 and 1 on each call, so
        // successive calls alternate +75 and -75 at +18. Any other value leaves both the word and
        // +18 unchanged.
        c.V1 = m.ReadU32(c.A0 + 25964u);
        _ = m.WriteU32(c.SP + 20u, c.RA);
        if (c.V1 == 0u)
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 18u);
            c.V1 = 1u;
            _ = m.WriteU32(c.A0 + 25964u, c.V1); // type sw
            c.V0 = c.V0 + 75u;
            _ = m.WriteU16(c.S0 + 18u, (ushort)c.V0); // type sh
        }
        else
        {
            c.V0 = 1u;
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                _ = m.WriteU32(c.A0 + 25964u, 0u);
                c.V0 = c.V0 - 75u;
                _ = m.WriteU16(c.S0 + 18u, (ushort)c.V0); // type sh
            }
        }

        // The countdown is read signed. While it is below 5, the halfwords at +38, +40 and +42 are
        // each reduced by a quarter before being passed on.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 24u);
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        c.A0 = c.S0;
        if (c.V0 != 0u)
        {
            c.A1 = (uint)m.ReadU16(c.S0 + 38u);
            c.A2 = (uint)m.ReadU16(c.S0 + 40u);
            c.A3 = (uint)m.ReadU16(c.S0 + 42u);
            c.A1 = c.A1 << 16;
            // T0 is the signed value and A1 is that value shifted right arithmetically by 2. So
            // 100 gives 100-25=75, and -3 gives -3-(-1)=-2.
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
            c.RA = 0x8011488Cu;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 24u);
        c.V0 = c.V0 - 1u;
        _ = m.WriteU16(c.S0 + 24u, (ushort)c.V0); // type sh
        // Shifting by 16 tests the stored 16-bit countdown as signed. A result of 0 or any
        // negative value frees the entry through func_80043B50.
        c.V0 = c.V0 << 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 0x801148B0u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // Entry: 801148C0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801148C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801148C0u);
        c.SP = c.SP - 40u;
        _ = m.WriteU32(c.SP + 24u, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        // This computes 7k, then 27k, 405k and 1620k for k=i+1, selecting the 1620-byte record
        // after record i. For example, i=0 gives base+1620.
        c.V0 = c.S0 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        _ = m.WriteU32(c.SP + 32u, c.RA);
        _ = m.WriteU32(c.SP + 28u, c.S1);
        // A nonzero byte at +6 chooses the word at +12 of 80-byte record i in the table at
        // 0x800D0000+25072. A zero byte chooses the word at +24.
        c.V0 = (uint)m.ReadU8(c.V0 + 6u);
        if (c.V0 != 0u)
        {
            // The caller's A2 is kept in S1 because A2 is overwritten here but is needed for the
            // switch below.
            c.S1 = c.A2;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 12u);
            c.V0 = 6000u;
        }
        else
        {
            c.S1 = c.A2;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 24u);
            c.V0 = 6000u;
        }

        c.A0 = c.S0;
        // func_80112E50 gets A0=i, A1 as received, A2 the chosen word, A3=10, and 6000 in both
        // stack argument slots.
        c.A3 = 10u;
        _ = m.WriteU32(c.SP + 16u, c.V0);
        _ = m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x80114968u;
        func_80112E50(c, m);
        c.V0 = 0x800B0000u;
        // Reads the slot index that func_801146F4 stores. When it is -1, nothing else is changed.
        c.V1 = m.ReadU32(c.V0 - 20056u);
        c.V0 = 0xFFFFFFFFu;
        if (c.V1 == c.V0)
        {
            c.V0 = 0x800B0000u;
        }
        else
        {
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            // 0x80110000+12472 is written at +56 of that slot.
            c.V0 = c.V0 + 12472u;
            _ = m.WriteU32(c.V1 + 56u, c.V0); // type sw
            // Each case writes +34, +36 and +18. Selector 0 gives -100, -50, -420; selector 1
            // gives -100, -50, -550; selector 2 gives -100, 30, -800. Other values leave these
            // fields as they were.
            switch (c.S1)
            {
                case 0u:
                    c.V0 = 4294967196u;
                    _ = m.WriteU16(c.V1 + 34u, (ushort)c.V0); // type sh
                    c.V0 = 4294967246u;
                    _ = m.WriteU16(c.V1 + 36u, (ushort)c.V0); // type sh
                    c.V0 = 4294966876u;
                    _ = m.WriteU16(c.V1 + 18u, (ushort)c.V0); // type sh
                    break;
                case 1u:
                    c.V0 = 4294967196u;
                    _ = m.WriteU16(c.V1 + 34u, (ushort)c.V0); // type sh
                    c.V0 = 4294967246u;
                    _ = m.WriteU16(c.V1 + 36u, (ushort)c.V0); // type sh
                    c.V0 = 4294966746u;
                    _ = m.WriteU16(c.V1 + 18u, (ushort)c.V0); // type sh
                    break;
                case 2u:
                    c.V0 = 4294967196u;
                    _ = m.WriteU16(c.V1 + 34u, (ushort)c.V0); // type sh
                    c.V0 = 30u;
                    _ = m.WriteU16(c.V1 + 36u, (ushort)c.V0); // type sh
                    c.V0 = 4294966496u;
                    _ = m.WriteU16(c.V1 + 18u, (ushort)c.V0); // type sh
                    break;
            }
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.S0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU16(c.V0 + 16u);
            c.V0 = c.V0 & 4095u;
            // A masked halfword below 2048 goes negative here, and +18 and +34 are then negated.
            c.V0 = c.V0 - 2048u;
            c.V1 = 0x800B0000u;
            if ((int)c.V0 < 0)
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20056u);
                c.V1 = c.V1 - 3352u;
                c.V0 = c.V0 << 6;
                c.V0 = c.V0 + c.V1;
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 18u);
                c.A0 = (uint)(short)m.ReadU16(c.V0 + 34u);
                c.V1 = 0u - c.V1;
                c.A0 = 0u - c.A0;
                _ = m.WriteU16(c.V0 + 18u, (ushort)c.V1); // type sh
                _ = m.WriteU16(c.V0 + 34u, (ushort)c.A0); // type sh
                c.V1 = 0x800B0000u;
            }
            // The slot index is re-read from the global word. The slot adds +34 to +8 and +36 to
            // +10. For example, selector 0 with masked value 1000 makes +34 equal 100, so +8 rises
            // by 100 and +10 falls by 50.
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20056u);
            c.V1 = c.V1 - 3352u;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.V1;
            c.V1 = (uint)m.ReadU16(c.V0 + 8u);
            c.A1 = (uint)m.ReadU16(c.V0 + 34u);
            c.A0 = (uint)m.ReadU16(c.V0 + 10u);
            c.A2 = (uint)m.ReadU16(c.V0 + 36u);
            c.V1 = c.V1 + c.A1;
            c.A0 = c.A0 + c.A2;
            _ = m.WriteU16(c.V0 + 8u, (ushort)c.V1); // type sh
            _ = m.WriteU16(c.V0 + 10u, (ushort)c.A0); // type sh
        }

        c.RA = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }
}
