/*
 * Recompiled routines that read and fill emulated program state through a CpuContext register set
 * and an IMemory. They take arguments in A0–A3, and those that call out keep S-registers and RA in
 * a stack frame that they restore before returning. Several routines work on two slot records of
 * 1620 bytes that start 1620 bytes past a shared base at 0x800B0000 − 11472, so slot n sits at
 * base + 1620 × (n + 1). ptr_80113B20_BEA_rel2 runs per-slot calls and reacts to code pairs in
 * each record, and ptr_801080EC_CYC_rel1 resets one slot. func_80108248_CYC_rel1 picks a halfword
 * triple per slot through a jump table, and ptr_8010832C runs func_80108354_CYC_rel1 before it.
 * The remaining routines fill fixed tables from constants.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Visits slots 0 and 1. A slot is processed when its halfword at +1104 is zero and its words
    /// at +68 and +80 are not both nonzero. For such a slot it calls seven per-slot routines with
    /// the slot index in A0. It then compares the record's word at +52 with 532, 528, 517, 527, 518
    /// and 538, and the word at +48 with a second code for each, and runs the action of every pair
    /// that matches. S0–S7 and RA are kept in a 128-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113B20_BEA_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113B20u);
        c.SP = c.SP - 128u;
        m.WriteU32(c.SP + 92u, c.S1);
        // S1 is the slot index given to every call. S3 is the record offset, which starts at 1620
        // so that slot 0 maps to base + 1620.
        c.S1 = 0u;
        m.WriteU32(c.SP + 100u, c.S3);
        c.S3 = 1620u;
        c.V0 = 2148335616u;
        m.WriteU32(c.SP + 116u, c.S7);
        // S7 and S6 both point at a table with one 80-byte entry per slot. S6 advances by 80 each
        // pass, while S7 stays fixed so that the other slot's entry can still be found.
        c.S7 = c.V0 + 25072u;
        m.WriteU32(c.SP + 112u, c.S6);
        c.S6 = c.S7;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 104u, c.S4);
        // S4 is the shared record base. S5 = S4 + S3 tracks the current slot's record and is what
        // func_8007FB10 receives in A0.
        c.S4 = c.V0 - 11472u;
        m.WriteU32(c.SP + 108u, c.S5);
        c.S5 = c.S4 + c.S3;
        m.WriteU32(c.SP + 120u, c.RA);
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 88u, c.S0);
        while (true)
        {
            // S0 = base + 1620 × (slot + 1); for slot 1 that is base + 3240.
            c.S0 = c.S3 + c.S4;
            // A nonzero signed halfword at +1104 skips all work for this slot and jumps straight
            // to the step at L7.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104u);
            if (c.V0 == 0u)
            {
                // The slot is also skipped when the words at +68 and +80 are both nonzero; a zero
                // in either lets it through.
                c.V0 = m.ReadU32(c.S0 + 68u);
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.S0 + 80u);
                    if (c.V0 != 0u)
                    {
                        goto L7;
                    }
                }
                // These seven calls run in this fixed order, each given only the slot index. RA is
                // set to the return address each call would use.
                c.A0 = c.S1;
                c.RA = 0x80113BA4u;
                func_80112D68(c, m);
                c.A0 = c.S1;
                c.RA = 0x80113BACu;
                func_80111F1C(c, m);
                c.A0 = c.S1;
                c.RA = 0x80113BB4u;
                Dispatcher.Call(c, m, 0x80112804u);
                c.A0 = c.S1;
                c.RA = 0x80113BBCu;
                func_80112118(c, m);
                c.A0 = c.S1;
                c.RA = 0x80113BC4u;
                func_80112304(c, m);
                c.A0 = c.S1;
                c.RA = 0x80113BCCu;
                func_8011249C(c, m);
                c.A0 = c.S1;
                c.RA = 0x80113BD4u;
                func_80112634(c, m);
                // Pair 532/11 fetches three values into the local buffer at SP+24 and feeds them
                // to func_80111BF4 three times and then to func_80111D8C.
                c.V1 = m.ReadU32(c.S0 + 52u);
                c.V0 = 532u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 11u;
                }
                else
                {
                    c.V0 = 11u;
                    c.V1 = m.ReadU32(c.S0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S5;
                    }
                    else
                    {
                        c.A0 = c.S5;
                        c.A1 = c.SP + 24u;
                        // SP+16 and SP+20 are the outgoing stack argument words, and they are
                        // written before each call that uses them.
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        // A2 is the word at +12 of this slot's 80-byte entry.
                        c.A2 = m.ReadU32(c.S6 + 12u);
                        c.A3 = 0u;
                        c.RA = 0x80113C0Cu;
                        func_8007FB10(c, m);
                        // The three signed halfwords at SP+32, +34 and +36 (buffer offsets 8, 10
                        // and 12) are read again before each of the next four calls.
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 34u);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.RA = 0x80113C28u;
                        func_80111BF4(c, m);
                        c.A3 = 0u;
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 34u);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                        // The three func_80111BF4 calls differ only in where 1024 goes: nowhere,
                        // in the first stack word at SP+16, or in A3.
                        c.V0 = 1024u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.RA = 0x80113C48u;
                        func_80111BF4(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 34u);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                        c.A3 = 1024u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.RA = 0x80113C64u;
                        func_80111BF4(c, m);
                        // func_80111D8C gets the slot in A0 and the three components in A1–A3.
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 32u);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 34u);
                        c.A3 = (uint)(short)m.ReadU16(c.SP + 36u);
                        c.A0 = c.S1;
                        c.RA = 0x80113C78u;
                        func_80111D8C(c, m);
                    }
                }
                // Pair 528/41 calls func_80111994 on behalf of the other slot. When +52 is not
                // 528, V1 still holds it, so it falls through to the 517 test.
                c.A0 = c.S3 + c.S4;
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 528u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 517u;
                }
                else
                {
                    c.V0 = 517u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    c.V0 = 41u;
                    if (c.V1 == c.V0)
                    {
                        // S2 becomes the other slot: 1 when S1 is 0, and 0 when S1 is 1. The loop
                        // never reaches other values of S1.
                        if (c.S1 != 0u)
                        {
                            c.V0 = 1u;
                        }
                        else
                        {
                            c.V0 = 1u;
                            c.S2 = 1u;
                            goto L0;
                        }
                        if (c.S1 != c.V0)
                        {
                            c.V0 = c.S2 << 2;
                            goto L1;
                        }
                        c.V0 = c.S2 << 2;
                        c.S2 = 0u;
                        L0:
                        c.V0 = c.S2 << 2;
                        L1:
                        c.V0 = c.V0 + c.S2;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.S7;
                        c.A1 = m.ReadU32(c.V0 + 28u);
                        c.A0 = c.S2;
                        c.RA = 0x80113CD4u;
                        func_80111994(c, m);
                        // A0 is reloaded with the record address because the call may change it,
                        // and the next check reads through A0.
                        c.A0 = c.S3 + c.S4;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 517u;
                }
                // Pair 517/23 repeats the other-slot call to func_80111994 with the same choice of
                // S2.
                if (c.V1 != c.V0)
                {
                    c.V0 = 23u;
                }
                else
                {
                    c.V0 = 23u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S3 + c.S4;
                        goto L4;
                    }
                    c.A0 = c.S3 + c.S4;
                    if (c.S1 != 0u)
                    {
                        c.V0 = 1u;
                    }
                    else
                    {
                        c.V0 = 1u;
                        c.S2 = 1u;
                        goto L2;
                    }
                    if (c.S1 != c.V0)
                    {
                        c.V0 = c.S2 << 2;
                        goto L3;
                    }
                    c.V0 = c.S2 << 2;
                    c.S2 = 0u;
                    L2:
                    c.V0 = c.S2 << 2;
                    L3:
                    c.V0 = c.V0 + c.S2;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.S7;
                    c.A1 = m.ReadU32(c.V0 + 28u);
                    c.A0 = c.S2;
                    c.RA = 0x80113D30u;
                    func_80111994(c, m);
                }
                c.A0 = c.S3 + c.S4;
                L4:
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 527u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S3 + c.S4;
                        goto L5;
                    }
                    c.A0 = c.S3 + c.S4;
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 22124u, 0u);
                    c.V0 = 2148204544u;
                    c.V1 = 2148204544u;
                    m.WriteU32(c.V0 - 19784u, c.S1);
                    c.V0 = 1u;
                    m.WriteU32(c.V1 - 19788u, c.V0);
                }
                c.A0 = c.S3 + c.S4;
                L5:
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 518u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 7u;
                }
                else
                {
                    c.V0 = 7u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S3 + c.S4;
                        goto L6;
                    }
                    c.A0 = c.S3 + c.S4;
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 22124u, 0u);
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 19784u, c.S1);
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 19788u, 0u);
                }
                c.A0 = c.S3 + c.S4;
                L6:
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 538u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 3u;
                }
                else
                {
                    c.V0 = 3u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2148204544u;
                    }
                    else
                    {
                        c.V0 = 2148204544u;
                        m.WriteU32(c.V0 - 22124u, 0u);
                        c.V0 = 2148204544u;
                        c.V1 = 2148204544u;
                        m.WriteU32(c.V0 - 19784u, c.S1);
                        c.V0 = 2u;
                        m.WriteU32(c.V1 - 19788u, c.V0);
                    }
                }
            }
            // Every path, including the skips, lands here to step S3 by 1620, S6 by 80 and the
            // slot index by 1. The signed test ends the loop after slot 1.
            L7:
            c.S3 = c.S3 + 1620u;
            c.S6 = c.S6 + 80u;
            c.S1 = c.S1 + 1u;
            c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S5 = c.S5 + 1620u;
        }
        c.S5 = c.S5 + 1620u;
        // Restore the callee registers and RA from the frame, then release its 128 bytes.
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }

    /// <summary>
    /// Loads sign-extended bytes from fixed low addresses into S1, each load replacing the last, so
    /// S1 leaves holding the byte at 5088. Control then continues through the dispatcher at
    /// 0x80113E44 with the registers as they stand.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113E2C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113E2Cu);
        c.S1 = (uint)(sbyte)m.ReadU8(5088u);
        c.S1 = (uint)(sbyte)m.ReadU8(5032u);
        c.S1 = (uint)(sbyte)m.ReadU8(5060u);
        c.S1 = (uint)(sbyte)m.ReadU8(5088u);
        c.S1 = (uint)(sbyte)m.ReadU8(5100u);
        c.S1 = (uint)(sbyte)m.ReadU8(5088u);
        Dispatcher.Call(c, m, 0x80113E44u);
    }

    /// <summary>
    /// Fills a nine-word block at A0. The words at +0, +4, +16, +20, +24 and +28 get fixed
    /// addresses near 0x80100000 and 0x80110000, and +8, +12 and +32 are set to zero. It is a leaf
    /// with no frame and changes only V0, which ends as the value stored at +20.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_CYC_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107EF0u);
        c.V0 = 2148532224u;
        c.V0 = c.V0 + 32584u;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 2148532224u;
        c.V0 = c.V0 + 32592u;
        m.WriteU32(c.A0 + 4u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 18660u;
        m.WriteU32(c.A0 + 24u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 31956u;
        m.WriteU32(c.A0 + 28u, c.V0);
        c.V0 = 2148532224u;
        c.V0 = c.V0 + 32632u;
        m.WriteU32(c.A0 + 16u, c.V0);
        // The value for +20 is computed before the zero stores and written last. None of the
        // stores overlap, so their order has no effect on the result.
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 32532u;
        m.WriteU32(c.A0 + 8u, 0u);
        m.WriteU32(c.A0 + 12u, 0u);
        m.WriteU32(c.A0 + 32u, 0u);
        m.WriteU32(c.A0 + 20u, c.V0);
    }

    /// <summary>
    /// Has no effect beyond passing its address to CallRing.Enter; registers and memory are left as
    /// they came.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F48_CYC_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F48u);
    }

    /// <summary>
    /// Calls func_8001FFA8 with A0 and A1 swapped, using V0 as the temporary. RA is kept in a
    /// 24-byte frame so that the caller's return address survives the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F50_CYC_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F50u);
        c.SP = c.SP - 24u;
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A1 = c.V0;
        c.RA = 0x80107F68u;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Writes fixed values into a 244-byte record chosen by A0 in a table at 0x800D0000 + 27464.
    /// Many of its 61 words get constants, and the words at +180, +228, +232 and +236 are set to
    /// zero. Words such as +4, +12, +24 and +184 are not written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F78_CYC_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F78u);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 27464u;
        // V0 = ((A0 × 16 − A0) × 4 + A0) × 4 = A0 × 244. For A0 = 2 the record starts 488 bytes
        // past the table base.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 73u;
        c.A2 = 55u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 56u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 62u;
        c.A0 = 63u;
        c.A1 = 64u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 65u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 67u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 68u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 70u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 71u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 61u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 97u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 98u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 103u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 104u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 101u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 102u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 99u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 100u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 93u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 94u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 95u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 96u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 91u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 92u;
        m.WriteU32(c.V0 + 104u, c.V1);
        c.V1 = 43u;
        // The input index in A0 has already been used, so A0, A1 and A2 now hold repeated
        // constants. This stores 63 at +16, +204 and +216, 64 at +192 and +196, 47 at +116, +132,
        // +136 and +176, 45 at +112 and +124, and 55 at +0, +168, +172 and +188.
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        c.A0 = 47u;
        m.WriteU32(c.V0 + 108u, c.V1);
        c.V1 = 44u;
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        c.A1 = 45u;
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 48u;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.A1);
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 138u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 127u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 125u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 112u, c.A1);
        m.WriteU32(c.V0 + 116u, c.A0);
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 228u, 0u);
        m.WriteU32(c.V0 + 232u, 0u);
        m.WriteU32(c.V0 + 236u, 0u);
        m.WriteU32(c.V0 + 240u, c.V1);
    }

    /// <summary>
    /// Resets the slot record for index A0. It stores A0 + 1 in the record's first halfword and
    /// calls func_80047960 on the record with 20 and then with 14. It then sets the halfword at
    /// +1088 to 28 and rebuilds that slot's 160-byte word table.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801080EC_CYC_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801080ECu);
        c.SP = c.SP - 32u;
        c.A2 = c.A0;
        c.A3 = 2148204544u;
        c.A3 = c.A3 - 11472u;
        // V0 = (A0 × 8 − A0) × 4 − A0 = 27 × A0, then S1 = (27A0 × 16 − 27A0) × 4 = 1620 × A0,
        // plus base + 1620. For A0 = 1 this gives base + 3240.
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 1620u;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 20u;
        // S0 repeats the sum for A0 + 1 without the extra 1620, so it lands on the same record as
        // S1. It is kept in a callee register so it is still valid after the calls.
        c.V1 = c.A2 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU16(c.S0, (ushort)c.V1);
        // S2 = (A0 × 4 + A0) × 32 = A0 × 160 past 0x800D0000 + 22432, giving one table per slot.
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        c.S2 = c.V1 + c.V0;
        c.RA = 0x8010817Cu;
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 14u;
        c.RA = 0x80108188u;
        func_80047960(c, m);
        // A0 counts from 0 while each word gets 0xFFFFFFFF. The loop stops when the count reaches
        // the signed halfword at +1088, re-read each pass, so with 28 it writes words 0 through 27
        // (112 bytes). The store comes before the test, so at least one word is always written.
        c.A0 = 0u;
        c.A1 = uint.MaxValue;
        c.V1 = c.S2;
        c.V0 = 28u;
        m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
        while (true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088u);
            c.A0 = c.A0 + 1u;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V1 = c.V1 + 4u;
        }
        c.V1 = c.V1 + 4u;
        // Selected words are then overwritten with small values: +0 gets 0, +4 to +12 get 1–3, +24
        // to +32 get 4–6, +44 to +52 get 7–9, +56 and +60 both get 10, +72 and +76 get 11 and 12,
        // +80 and +84 both get 13, and +96 gets 14.
        c.V0 = 1u;
        m.WriteU32(c.S2 + 4u, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.S2 + 8u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.S2 + 12u, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.S2 + 24u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.S2 + 28u, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.S2 + 32u, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.S2 + 44u, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.S2 + 48u, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 52u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.S2 + 72u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.S2 + 76u, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.S2, 0u);
        m.WriteU32(c.S2 + 60u, c.A0);
        m.WriteU32(c.S2 + 84u, c.V1);
        m.WriteU32(c.S2 + 96u, c.V0);
        m.WriteU32(c.S2 + 80u, c.V1);
        m.WriteU32(c.S2 + 56u, c.A0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// For slots 0 and 1, writes a triple of halfwords into a 6-byte entry per slot at 0x800E0000 −
    /// 3736. The triple is chosen by the record's halfword at +1032, through a word table of code
    /// addresses at 0x80110000 − 17384. A slot whose halfword at +1030 is nonzero, or whose index
    /// is not below 6, keeps its entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108248_CYC_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108248u);
        c.A2 = 0u;
        c.V0 = 2148204544u;
        c.T2 = c.V0 - 11472u;
        c.V0 = 2148597760u;
        c.T1 = c.V0 - 17384u;
        c.T0 = 117u;
        c.A3 = 10u;
        c.V0 = 2148401152u;
        c.V1 = c.V0 - 3736u;
        c.A1 = 1620u;
        while (true)
        {
            c.A0 = c.A1 + c.T2;
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 1030u);
            if (c.V0 == 0u)
            {
                c.A0 = (uint)(short)m.ReadU16(c.A0 + 1032u);
                // The index is sign-extended and then compared unsigned, so a negative halfword
                // such as −1 becomes 0xFFFFFFFF and fails the test, just as 6 and above do.
                c.V0 = (uint)(c.A0 < 6u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.A0 << 2;
                }
                else
                {
                    // Entry address = table + index × 4; for index 3 that is table + 12.
                    c.V0 = c.A0 << 2;
                    c.V0 = c.V0 + c.T1;
                    c.V0 = m.ReadU32(c.V0);
                    uint target = c.V0;
                    // The loaded word is matched against known code addresses. Six of them lead to
                    // inline cases that write, or skip, the triple and then move to the next slot.
                    // The other known addresses call their routine and return, and an unmatched
                    // value goes through Dispatcher.Call and also returns, so in those cases the
                    // remaining slot is not visited.
                    if (target <= 0x8010A554u)
                    {
                        if (target <= 0x801082D0u)
                        {
                            if (target == 0x801082ACu)
                            {
                                goto L9;
                            }
                            if (target == 0x801082C0u)
                            {
                                goto L10;
                            }
                            if (target == 0x801082D0u)
                            {
                                goto L11;
                            }
                            goto L8;
                        }
                        if (target <= 0x801082F8u)
                        {
                            if (target == 0x801082E8u)
                            {
                                goto L12;
                            }
                            if (target == 0x801082F8u)
                            {
                                goto L13;
                            }
                            goto L8;
                        }
                        if (target == 0x80108310u)
                        {
                            goto L15;
                        }
                        if (target == 0x8010A554u)
                        {
                            goto L0;
                        }
                        goto L8;
                    }
                    if (target <= 0x8010A780u)
                    {
                        if (target == 0x8010A614u)
                        {
                            goto L1;
                        }
                        if (target == 0x8010A6D0u)
                        {
                            goto L2;
                        }
                        if (target == 0x8010A780u)
                        {
                            goto L3;
                        }
                        goto L8;
                    }
                    if (target <= 0x8010A910u)
                    {
                        if (target == 0x8010A848u)
                        {
                            goto L4;
                        }
                        if (target == 0x8010A910u)
                        {
                            goto L5;
                        }
                        goto L8;
                    }
                    if (target == 0x8010A9DCu)
                    {
                        goto L7;
                    }
                    if (target == 0x8010AA90u)
                    {
                        goto L6;
                    }
                    goto L8;
                    L0:
                    call_8010A554(c, m);
                    return;
                    L1:
                    func_8010A614(c, m);
                    return;
                    L2:
                    call_8010A6D0(c, m);
                    return;
                    L3:
                    call_8010A780(c, m);
                    return;
                    L4:
                    call_8010A848(c, m);
                    return;
                    L5:
                    call_8010A910(c, m);
                    return;
                    L6:
                    call_8010AA90(c, m);
                    return;
                    L7:
                    call_8010A9DC(c, m);
                    return;
                    L8:
                    Dispatcher.Call(c, m, c.V0);
                    return;
                    // The inline cases write 200, 200, 0; then all three 117 from T0; then 59, 86,
                    // 125; then all three 10 from A3; then 218, 174, 140. The case at 0x80108310
                    // writes nothing.
                    L9:
                    c.V0 = 200u;
                    m.WriteU16(c.V1, (ushort)c.V0);
                    m.WriteU16(c.V1 + 2u, (ushort)c.V0);
                    m.WriteU16(c.V1 + 4u, (ushort)0);
                    goto L15;
                    L10:
                    m.WriteU16(c.V1, (ushort)c.T0);
                    m.WriteU16(c.V1 + 2u, (ushort)c.T0);
                    m.WriteU16(c.V1 + 4u, (ushort)c.T0);
                    goto L15;
                    // This case and the 218/174/140 case share the store of the third halfword at
                    // L14.
                    L11:
                    c.V0 = 59u;
                    m.WriteU16(c.V1, (ushort)c.V0);
                    c.V0 = 86u;
                    m.WriteU16(c.V1 + 2u, (ushort)c.V0);
                    c.V0 = 125u;
                    goto L14;
                    L12:
                    m.WriteU16(c.V1, (ushort)c.A3);
                    m.WriteU16(c.V1 + 2u, (ushort)c.A3);
                    m.WriteU16(c.V1 + 4u, (ushort)c.A3);
                    goto L15;
                    L13:
                    c.V0 = 218u;
                    m.WriteU16(c.V1, (ushort)c.V0);
                    c.V0 = 174u;
                    m.WriteU16(c.V1 + 2u, (ushort)c.V0);
                    c.V0 = 140u;
                    L14:
                    m.WriteU16(c.V1 + 4u, (ushort)c.V0);
                }
            }
            // V1 steps 6 bytes per slot whether or not an entry was written, which keeps the
            // entries aligned with the slots.
            L15:
            c.V1 = c.V1 + 6u;
            c.A2 = c.A2 + 1u;
            c.V0 = (uint)((int)c.A2 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A1 = c.A1 + 1620u;
        }
        c.A1 = c.A1 + 1620u;
    }

    /// <summary>
    /// Runs func_80108354_CYC_rel1 and then func_80108248_CYC_rel1 through the dispatcher. It
    /// passes its own A0 through to the first call, and keeps RA in a 24-byte frame around both
    /// calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010832C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010832Cu);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 0x8010833Cu;
        Dispatcher.Call(c, m, 0x80108354u);
        c.RA = 0x80108344u;
        Dispatcher.Call(c, m, 0x80108248u);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Runs ten passes, with A0 pointing to a running counter in memory. Each pass calls
    /// func_80058018 with the next word from a ten-word table at 0x80110000 − 17232 in A0, a fixed
    /// address in A1, and a 44-byte slot chosen by the counter in A2. It then records the counter
    /// in a word array and increments the counter in memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108354_CYC_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108354u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.V0 + 11176u;
        c.V0 = 2148401152u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 - 9848u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 40u;
        c.V0 = 2148597760u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 - 17232u;
        m.WriteU32(c.SP + 40u, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = 2148204544u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808u;
            // A2 = ((n × 2 + n) × 4 − n) × 4 = n × 44 past S5; a counter of 3 gives S5 + 132.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 0x801083CCu;
            func_80058018(c, m);
            // The counter is re-read after the call, so any change func_80058018 makes to it is
            // the value that gets stored and incremented.
            c.V1 = m.ReadU32(c.S3);
            // S1 runs 40, 44, …, 76, so the ten values land in the words at S4 + 40 through S4 +
            // 76. Starting from a counter of 3, they get 3 through 12 and the counter ends at 13.
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3, c.V0);
            // S2 was incremented at the top of the body, so the test after the tenth pass, with S2
            // = 10, ends the loop.
            c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S1 = c.S1 + 4u;
        }
        c.S1 = c.S1 + 4u;
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }
}
