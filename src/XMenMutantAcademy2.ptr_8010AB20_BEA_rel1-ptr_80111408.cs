/*
 * Updates and initialises per-slot state kept in a table of 1620-byte records starting at
 * 2148204544 − 11472, where slot n uses the entry at offset 1620·(n+1), together with side tables
 * at 2148335616 plus 25072 (80-byte entries), 27464 (244-byte entries) and 22432 (160-byte
 * entries). Every method takes the CPU context c and memory m and passes arguments in A0–A3; where
 * a fifth and sixth argument are needed they go at SP+16 and SP+20. The two-slot walk in
 * ptr_8010AB20 runs seven helpers per active slot. It then acts on pairs of words at record
 * offsets +52 and +48, either calling a helper for the other slot or setting three shared words
 * below 2148204544. ptr_801111E4 and ptr_80111070 fill one slot's fields with fixed values, and
 * ptr_80111408 calls func_80111430 before a two-slot pass that writes halfword triples chosen
 * through a table of code addresses.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Walks two slots, S1 = 0 and 1, whose records sit at S4 + 1620·(S1+1) with S4 = 2148204544 −
    /// 11472; S6 and S7 point into the 80-byte-entry table at 2148335616 + 25072. A slot is skipped
    /// when the signed halfword at +1104 is nonzero, or when the words at +68 and +80 are both
    /// nonzero. Otherwise it runs seven helpers with A0 = slot index, then tests the word at +52
    /// against 532, 528, 517, 527, 518 and 538, each paired with its own required value at +48.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010AB20_BEA_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AB20);
        // Reserves a 128-byte frame; S0–S7 go to offsets 88–116 and RA to 120, and all are
        // restored from those slots before the frame is released. Bytes 16–87 hold outgoing stack
        // arguments and the scratch buffer at SP+24.
        c.SP = c.SP - 128;
        m.WriteU32(c.SP + 92, c.S1);
        c.S1 = 0u;
        m.WriteU32(c.SP + 100, c.S3);
        // S3 is the byte offset of the current record within the table; it starts at 1620 because
        // slot 0 maps to table entry 1, e.g. S1 = 1 gives S3 = 3240.
        c.S3 = 1620u;
        c.V0 = 2148335616u;
        m.WriteU32(c.SP + 116, c.S7);
        c.S7 = c.V0 + 25072;
        m.WriteU32(c.SP + 112, c.S6);
        c.S6 = c.S7;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 104, c.S4);
        c.S4 = c.V0 - 11472;
        m.WriteU32(c.SP + 108, c.S5);
        // S5 starts equal to the record address in S0 and is advanced by 1620 per pass alongside
        // S3; it is the record pointer handed to func_8007FB10.
        c.S5 = c.S4 + c.S3;
        m.WriteU32(c.SP + 120, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 88, c.S0);
        while(true)
        {
            c.S0 = c.S3 + c.S4;
            // A nonzero signed halfword at +1104 skips all processing for this slot and goes
            // straight to the increment at L7.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104);
            if(c.V0 == 0)
            {
                // The slot is skipped only when both +68 and +80 are nonzero; if either is zero
                // the helpers run.
                c.V0 = m.ReadU32(c.S0 + 68);
                if(c.V0 != 0)
                {
                    c.V0 = m.ReadU32(c.S0 + 80);
                    if(c.V0 != 0)
                    {
                        goto L7;
                    }
                }
                // The seven helpers run in this order, each given only the slot index in A0, with
                // RA set to the return address each call expects; the third is reached through
                // Dispatcher.Call by address rather than a direct method call.
                c.A0 = c.S1;
                c.RA = 0x8010ABA4;
                func_80109D68(c, m);
                c.A0 = c.S1;
                c.RA = 0x8010ABAC;
                func_80108F1C(c, m);
                c.A0 = c.S1;
                c.RA = 0x8010ABB4;
                Dispatcher.Call(c, m, 0x80109804);
                c.A0 = c.S1;
                c.RA = 0x8010ABBC;
                func_80109118(c, m);
                c.A0 = c.S1;
                c.RA = 0x8010ABC4;
                func_80109304(c, m);
                c.A0 = c.S1;
                c.RA = 0x8010ABCC;
                func_8010949C(c, m);
                c.A0 = c.S1;
                c.RA = 0x8010ABD4;
                func_80109634(c, m);
                // Case (532, 11): fills a buffer at SP+24 via func_8007FB10, then feeds the three
                // signed halfwords at buffer offsets 8, 10 and 12 (SP+32 to SP+36) to
                // func_80108BF4 three times and finally to func_80108D8C together with the slot
                // index.
                c.V1 = m.ReadU32(c.S0 + 52);
                c.V0 = 532u;
                if(c.V1 != c.V0)
                {
                    c.V0 = 11u;
                }
                else
                {
                    c.V0 = 11u;
                    c.V1 = m.ReadU32(c.S0 + 48);
                    if(c.V1 != c.V0)
                    {
                        c.A0 = c.S5;
                    }
                    else
                    {
                        c.A0 = c.S5;
                        c.A1 = c.SP + 24;
                        // The words at SP+16 and SP+20 are the fifth and sixth arguments, passed
                        // on the stack; both are zero for this call.
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        c.A2 = m.ReadU32(c.S6 + 12);
                        c.A3 = 0u;
                        c.RA = 0x8010AC0C;
                        func_8007FB10(c, m);
                        // A0–A3 are not preserved across calls, so the three halfwords are read
                        // again from the buffer before every call that uses them.
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 34);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        c.RA = 0x8010AC28;
                        func_80108BF4(c, m);
                        c.A3 = 0u;
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 34);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                        // The three func_80108BF4 calls differ only in where 1024 appears:
                        // nowhere, as the fifth (stack) argument, or as A3.
                        c.V0 = 1024u;
                        m.WriteU32(c.SP + 16, c.V0);
                        m.WriteU32(c.SP + 20, 0u);
                        c.RA = 0x8010AC48;
                        func_80108BF4(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 34);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                        c.A3 = 1024u;
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        c.RA = 0x8010AC64;
                        func_80108BF4(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 32);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 34);
                        c.A3 = (uint)(short)m.ReadU16(c.SP + 36);
                        c.A0 = c.S1;
                        c.RA = 0x8010AC78;
                        func_80108D8C(c, m);
                    }
                }
                // From here A0 holds the record address; each test reads +52 from memory again,
                // after any call made by the previous test.
                c.A0 = c.S3 + c.S4;
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = 528u;
                if(c.V1 != c.V0)
                {
                    c.V0 = 517u;
                }
                else
                {
                    c.V0 = 517u;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = 41u;
                    if(c.V1 == c.V0)
                    {
                        // Picks the other slot: S1 = 0 gives S2 = 1 and S1 = 1 gives S2 = 0. The
                        // two labels only share the address computation, and S1 takes no other
                        // values in this loop.
                        if(c.S1 != 0)
                        {
                            c.V0 = 1u;
                        }
                        else
                        {
                            c.V0 = 1u;
                            c.S2 = 1u;
                            goto L0;
                        }
                        if(c.S1 != c.V0)
                        {
                            c.V0 = c.S2 << 2;
                            goto L1;
                        }
                        c.V0 = c.S2 << 2;
                        c.S2 = 0u;
                        L0:;
                        // Offset S2·80 into the S7 table, computed as (S2·4 + S2)·16, e.g. S2 = 1
                        // gives 80; the word at +28 of that entry becomes A1 for func_80108994,
                        // with A0 = S2.
                        c.V0 = c.S2 << 2;
                        L1:;
                        c.V0 = c.V0 + c.S2;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.S7;
                        c.A1 = m.ReadU32(c.V0 + 28);
                        c.A0 = c.S2;
                        c.RA = 0x8010ACD4;
                        func_80108994(c, m);
                        c.A0 = c.S3 + c.S4;
                    }
                    // This path is taken whenever +52 is 528, whether or not +48 was 41, so the
                    // 517 test below always runs.
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = 517u;
                }
                // Case (517, 23): the same other-slot call as the 528/41 case, computing S2 = 1 −
                // S1 again.
                if(c.V1 != c.V0)
                {
                    c.V0 = 23u;
                }
                else
                {
                    c.V0 = 23u;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if(c.V1 != c.V0)
                    {
                        c.A0 = c.S3 + c.S4;
                        goto L4;
                    }
                    c.A0 = c.S3 + c.S4;
                    if(c.S1 != 0)
                    {
                        c.V0 = 1u;
                    }
                    else
                    {
                        c.V0 = 1u;
                        c.S2 = 1u;
                        goto L2;
                    }
                    if(c.S1 != c.V0)
                    {
                        c.V0 = c.S2 << 2;
                        goto L3;
                    }
                    c.V0 = c.S2 << 2;
                    c.S2 = 0u;
                    L2:;
                    c.V0 = c.S2 << 2;
                    L3:;
                    c.V0 = c.V0 + c.S2;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.S7;
                    c.A1 = m.ReadU32(c.V0 + 28);
                    c.A0 = c.S2;
                    c.RA = 0x8010AD30;
                    func_80108994(c, m);
                }
                c.A0 = c.S3 + c.S4;
                L4:;
                // Cases 527/2, 518/7 and 538/3 each clear the word at 2148204544 − 22124, store
                // the slot index at −19784, and set −19788 to 1, 0 and 2 respectively.
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = 527u;
                if(c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if(c.V1 != c.V0)
                    {
                        c.A0 = c.S3 + c.S4;
                        goto L5;
                    }
                    c.A0 = c.S3 + c.S4;
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 22124, 0u);
                    c.V0 = 2148204544u;
                    c.V1 = 2148204544u;
                    m.WriteU32(c.V0 - 19784, c.S1);
                    c.V0 = 1u;
                    m.WriteU32(c.V1 - 19788, c.V0);
                }
                c.A0 = c.S3 + c.S4;
                L5:;
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = 518u;
                if(c.V1 != c.V0)
                {
                    c.V0 = 7u;
                }
                else
                {
                    c.V0 = 7u;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if(c.V1 != c.V0)
                    {
                        c.A0 = c.S3 + c.S4;
                        goto L6;
                    }
                    c.A0 = c.S3 + c.S4;
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 22124, 0u);
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 19784, c.S1);
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 19788, 0u);
                }
                c.A0 = c.S3 + c.S4;
                L6:;
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = 538u;
                if(c.V1 != c.V0)
                {
                    c.V0 = 3u;
                }
                else
                {
                    c.V0 = 3u;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if(c.V1 != c.V0)
                    {
                        c.V0 = 2148204544u;
                    }
                    else
                    {
                        c.V0 = 2148204544u;
                        m.WriteU32(c.V0 - 22124, 0u);
                        c.V0 = 2148204544u;
                        c.V1 = 2148204544u;
                        m.WriteU32(c.V0 - 19784, c.S1);
                        c.V0 = 2u;
                        m.WriteU32(c.V1 - 19788, c.V0);
                    }
                }
            }
            L7:;
            // Advances to the next slot: S3 by one record (1620), S6 by one 80-byte entry, and S1
            // by one; the signed test stops after S1 = 1, so exactly two slots are visited.
            c.S3 = c.S3 + 1620;
            c.S6 = c.S6 + 80;
            c.S1 = c.S1 + 1;
            c.V0 = (((int)c.S1 < (int)2) ? 1u : 0u);
            if(c.V0 == 0) 
                break;
            c.S5 = c.S5 + 1620;
        }
        // S5 gets its final +1620 here, matching the increment the break skipped; the value is
        // then discarded when S5 is restored below.
        c.S5 = c.S5 + 1620;
        c.RA = m.ReadU32(c.SP + 120);
        c.S7 = m.ReadU32(c.SP + 116);
        c.S6 = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 128;
    }
    
    /// <summary>
    /// Loads six sign-extended bytes from fixed addresses into S0, each replacing the last, so only
    /// the byte at 0xFFFF83E0 remains in S0. Control then passes to the code at 0x8010AE44 through
    /// Dispatcher.Call with the same c and m.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010AE2C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AE2C);
        c.S0 = (uint)((sbyte)m.ReadU8(0xFFFF83E0));
        c.S0 = (uint)((sbyte)m.ReadU8(0xFFFF83A8));
        c.S0 = (uint)((sbyte)m.ReadU8(0xFFFF83C4));
        c.S0 = (uint)((sbyte)m.ReadU8(0xFFFF83E0));
        c.S0 = (uint)((sbyte)m.ReadU8(0xFFFF83EC));
        c.S0 = (uint)((sbyte)m.ReadU8(0xFFFF83E0));
        Dispatcher.Call(c, m, 0x8010AE44);
    }

    /// <summary>
    /// Fills nine consecutive words at A0: six addresses formed as 2148597760 plus 3912, 3920,
    /// 4208, 4580, 15136 and 5128 go to fields 0, 4, 16, 20, 24 and 28, and fields 8, 12 and 32 are
    /// zeroed. No frame is used, and V0 is left holding the +4580 address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_BEA_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110EF0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3912;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3920;
        m.WriteU32(c.A0 + 4, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 15136;
        m.WriteU32(c.A0 + 24, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 5128;
        m.WriteU32(c.A0 + 28, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 4208;
        m.WriteU32(c.A0 + 16, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 4580;
        m.WriteU32(c.A0 + 8, 0u);
        m.WriteU32(c.A0 + 12, 0u);
        m.WriteU32(c.A0 + 32, 0u);
        m.WriteU32(c.A0 + 20, c.V0);
    }

    /// <summary>
    /// Does nothing beyond the CallRing entry; registers and memory are left as they were.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F48_BEA_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F48);
    }

    /// <summary>
    /// Takes an object pointer in A0 and a slot index in A1, makes four helper calls on the slot's
    /// 1620-byte record, then either decrements the object's word at +48 or calls func_8001FFA8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F50_BEA_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F50);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        // The byte at +6 selects one of two mirrored orders: nonzero passes 20 and 15 to
        // func_800479BC and 21 and 14 to func_80047960, while zero swaps the two pairs.
        c.V0 = m.ReadU8(c.S2 + 6);
        if(c.V0 == 0)
        {
            c.S1 = c.A1;
        }
        else
        {
            c.S1 = c.A1;
            // Multiplies the index by 1620 with shifts and subtractions: 8n − n = 7n, ·4 = 28n, −n
            // = 27n, ·16 − 27n = 405n, ·4 = 1620n. The base 2148204544 − 9852 lies 1620 above the
            // table start, so index n reaches the same record ptr_8010AB20 uses for slot n.
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 9852;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 20u;
            c.RA = 0x80110FAC;
            func_800479BC(c, m);
            c.A0 = c.S0;
            c.A1 = 15u;
            c.RA = 0x80110FB8;
            func_800479BC(c, m);
            c.A0 = c.S0;
            c.A1 = 21u;
            c.RA = 0x80110FC4;
            func_80047960(c, m);
            c.A0 = c.S0;
            c.A1 = 14u;
            // Both branches end with the same last func_80047960 call at L0, so A1 (14 or 15) is
            // set before the jump.
            goto L0;
        }
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 9852;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 21u;
        c.RA = 0x80111004;
        func_800479BC(c, m);
        c.A0 = c.S0;
        c.A1 = 14u;
        c.RA = 0x80111010;
        func_800479BC(c, m);
        c.A0 = c.S0;
        c.A1 = 20u;
        c.RA = 0x8011101C;
        func_80047960(c, m);
        c.A0 = c.S0;
        c.A1 = 15u;
        L0:;
        c.RA = 0x8011102C;
        func_80047960(c, m);
        // When +52 equals 509 the word at +48 is decremented, wrapping 0 to 0xFFFFFFFF, and
        // func_8001FFA8 is skipped; otherwise func_8001FFA8 gets the index in A0 and the object in
        // A1.
        c.V1 = m.ReadU32(c.S2 + 52);
        c.V0 = 509u;
        if(c.V1 != c.V0)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            c.V0 = m.ReadU32(c.S2 + 48);
            c.V0 = c.V0 - 1;
            m.WriteU32(c.S2 + 48, c.V0);
            goto L1;
        }
        c.A1 = c.S2;
        c.RA = 0x80111058;
        func_8001FFA8(c, m);
        L1:;
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }
    
    /// <summary>
    /// Writes constants into the 244-byte record at 2148335616 + 27464 + 244·A0, with the offset
    /// built as ((16n − n)·4 + n)·4 = 244n, e.g. A0 = 2 gives 488. Most words from 0 to 240 get
    /// values from 447 to 536, +28 gets 3, and 180, 228, 232 and 236 are zeroed; words 4, 12, 24,
    /// 32, 36, 44, 48, 120, 144–152 and 184 are not touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111070(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111070);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 27464;
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        // A0, A1 and A2 are reused as value holders once the index is consumed: A2 = 461 goes to
        // 0, 168, 172 and 188; A0 = 469 goes to 16, 204 and 216 before it becomes 451 for 176,
        // 136, 132 and 116; A1 = 470 goes to 196 and 192 before it becomes 449 for 124 and 112.
        c.V1 = 478u;
        c.A2 = 461u;
        m.WriteU32(c.V0 + 224, c.V1);
        c.V1 = 462u;
        m.WriteU32(c.V0 + 20, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28, c.V1);
        c.V1 = 468u;
        c.A0 = 469u;
        c.A1 = 470u;
        m.WriteU32(c.V0 + 160, c.V1);
        c.V1 = 471u;
        m.WriteU32(c.V0 + 200, c.V1);
        c.V1 = 473u;
        m.WriteU32(c.V0 + 208, c.V1);
        c.V1 = 474u;
        m.WriteU32(c.V0 + 212, c.V1);
        c.V1 = 476u;
        m.WriteU32(c.V0 + 220, c.V1);
        c.V1 = 477u;
        m.WriteU32(c.V0 + 40, c.V1);
        c.V1 = 467u;
        m.WriteU32(c.V0 + 8, c.V1);
        c.V1 = 501u;
        m.WriteU32(c.V0 + 52, c.V1);
        c.V1 = 502u;
        m.WriteU32(c.V0 + 56, c.V1);
        c.V1 = 507u;
        m.WriteU32(c.V0 + 60, c.V1);
        c.V1 = 508u;
        m.WriteU32(c.V0 + 64, c.V1);
        c.V1 = 505u;
        m.WriteU32(c.V0 + 68, c.V1);
        c.V1 = 506u;
        m.WriteU32(c.V0 + 72, c.V1);
        c.V1 = 503u;
        m.WriteU32(c.V0 + 76, c.V1);
        c.V1 = 504u;
        m.WriteU32(c.V0 + 80, c.V1);
        c.V1 = 497u;
        m.WriteU32(c.V0 + 84, c.V1);
        c.V1 = 498u;
        m.WriteU32(c.V0 + 88, c.V1);
        c.V1 = 499u;
        m.WriteU32(c.V0 + 92, c.V1);
        c.V1 = 500u;
        m.WriteU32(c.V0 + 96, c.V1);
        c.V1 = 495u;
        m.WriteU32(c.V0 + 100, c.V1);
        c.V1 = 496u;
        m.WriteU32(c.V0 + 104, c.V1);
        c.V1 = 447u;
        m.WriteU32(c.V0 + 16, c.A0);
        m.WriteU32(c.V0 + 204, c.A0);
        m.WriteU32(c.V0 + 216, c.A0);
        c.A0 = 451u;
        m.WriteU32(c.V0 + 108, c.V1);
        c.V1 = 448u;
        m.WriteU32(c.V0 + 196, c.A1);
        m.WriteU32(c.V0 + 192, c.A1);
        c.A1 = 449u;
        m.WriteU32(c.V0 + 128, c.V1);
        c.V1 = 452u;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 176, c.A0);
        m.WriteU32(c.V0 + 124, c.A1);
        m.WriteU32(c.V0 + 140, c.V1);
        c.V1 = 536u;
        m.WriteU32(c.V0 + 156, c.V1);
        c.V1 = 529u;
        m.WriteU32(c.V0 + 164, c.V1);
        c.V1 = 527u;
        m.WriteU32(c.V0 + 136, c.A0);
        m.WriteU32(c.V0 + 132, c.A0);
        m.WriteU32(c.V0 + 112, c.A1);
        m.WriteU32(c.V0 + 116, c.A0);
        m.WriteU32(c.V0 + 168, c.A2);
        m.WriteU32(c.V0 + 172, c.A2);
        m.WriteU32(c.V0 + 180, 0u);
        m.WriteU32(c.V0 + 188, c.A2);
        m.WriteU32(c.V0 + 228, 0u);
        m.WriteU32(c.V0 + 232, 0u);
        m.WriteU32(c.V0 + 236, 0u);
        m.WriteU32(c.V0 + 240, c.V1);
    }
    
    /// <summary>
    /// Initialises slot A0 = n: its record R = 2148204544 − 11472 + 1620·(n+1), held in both S0 and
    /// S1, and a 160-byte entry at 2148335616 + 22432 + 160n, held in S2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801111E4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801111E4);
        c.SP = c.SP - 32;
        c.A2 = c.A0;
        c.A3 = 2148204544u;
        c.A3 = c.A3 - 11472;
        // S1 and S0 come out equal: S1 is 1620n plus the table start plus 1620, and S0 is
        // 1620·(n+1) plus the table start, e.g. n = 0 gives table start + 1620 for both.
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 1620;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 21u;
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        // Stores n + 1 as the record's first halfword, the same entry number that the record's
        // position implies.
        m.WriteU16(c.S0, ((ushort)c.V1));
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432;
        c.S2 = c.V1 + c.V0;
        c.RA = 0x80111274;
        // A0 = S1 and A1 = 21 were loaded earlier and survive the stores in between; the two
        // func_80047960 calls pass 21 and then 15.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 15u;
        c.RA = 0x80111280;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = uint.MaxValue;
        c.V1 = c.S2;
        c.V0 = 28u;
        // Sets the halfword at +1088 to 28, then the loop fills S2 with 0xFFFFFFFF, reading that
        // count again on each pass. It writes before it tests, so at least one word is written,
        // and with a count of 28 it fills words 0–27 (112 bytes).
        m.WriteU16(c.S0 + 1088, ((ushort)c.V0));
        while(true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088);
            c.A0 = c.A0 + 1;
            c.V0 = (((int)c.A0 < (int)c.V0) ? 1u : 0u);
            if(c.V0 == 0) 
                break;
            c.V1 = c.V1 + 4;
        }
        c.V1 = c.V1 + 4;
        // Overwrites selected words with 0–14: word 0 = 0, words 1–3 = 1–3, 6–8 = 4–6, 11–15 = 7,
        // 8, 9, 10, 10, 18–21 = 11, 12, 13, 13, and word 24 = 14; words 4, 5, 9, 10, 16, 17, 22,
        // 23 and 25–27 keep 0xFFFFFFFF.
        c.V0 = 1u;
        m.WriteU32(c.S2 + 4, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.S2 + 8, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.S2 + 12, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.S2 + 24, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.S2 + 28, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.S2 + 32, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.S2 + 44, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.S2 + 48, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 52, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.S2 + 72, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.S2 + 76, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.S2, 0u);
        m.WriteU32(c.S2 + 60, c.A0);
        m.WriteU32(c.S2 + 84, c.V1);
        m.WriteU32(c.S2 + 96, c.V0);
        m.WriteU32(c.S2 + 80, c.V1);
        m.WriteU32(c.S2 + 56, c.A0);
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }
    
    /// <summary>
    /// For both slots (A3 = 0 and 1, records at table start + 1620·(A3+1)), writes a triple of
    /// halfwords to 2148401152 − 3736 + 6·A3 when the signed halfword at +1030 is 8, with the
    /// triple chosen by the halfword at +1032.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111340(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111340);
        c.A3 = 0u;
        c.V0 = 2148204544u;
        c.T4 = c.V0 - 11472;
        c.V0 = 2148597760u;
        c.T3 = c.V0 + 15916;
        c.T2 = 47u;
        c.T1 = 97u;
        c.T0 = 177u;
        c.V0 = 2148401152u;
        c.A0 = c.V0 - 3736;
        c.A2 = 1620u;
        while(true)
        {
            c.A1 = c.A2 + c.T4;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030);
            c.V0 = 8u;
            if(c.V1 == c.V0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032);
                // The unsigned compare against 6 also rejects negative signed values, since they
                // become large unsigned numbers; values 0–5 index a table of code addresses at
                // 2148597760 + 15916, four bytes per entry.
                c.V0 = (((uint)c.V1 < (uint)6) ? 1u : 0u);
                if(c.V0 == 0)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.T3;
                    c.V0 = m.ReadU32(c.V0);
                    // Known targets map to labels: L0 writes 86, 127, 170; L1 writes 66, 99, 154;
                    // L2 writes 47, 97, 177 from T2, T1 and T0; L3 writes nothing. For example,
                    // +1032 = 2 reads the table entry at +8 and follows whichever of these it
                    // holds.
                    switch(c.V0)
                    {
                        case 0x801113A8:
                        {
                            goto L0;
                        }
                        case 0x801113C4:
                        {
                            goto L1;
                        }
                        case 0x801113E0:
                        {
                            goto L2;
                        }
                        case 0x801113EC:
                        {
                            goto L3;
                        }
                    }
                    // Any other table entry is handed to the dispatcher and this method returns at
                    // once, so the remaining slot is not visited.
                    Dispatcher.Call(c, m, c.V0);
                    return;

                    L0:;
                    c.V0 = 86u;
                    m.WriteU16(c.A0, ((ushort)c.V0));
                    c.V0 = 127u;
                    m.WriteU16(c.A0 + 2, ((ushort)c.V0));
                    c.V0 = 170u;
                    m.WriteU16(c.A0 + 4, ((ushort)c.V0));
                    goto L3;
                    L1:;
                    c.V0 = 66u;
                    m.WriteU16(c.A0, ((ushort)c.V0));
                    c.V0 = 99u;
                    m.WriteU16(c.A0 + 2, ((ushort)c.V0));
                    c.V0 = 154u;
                    m.WriteU16(c.A0 + 4, ((ushort)c.V0));
                    goto L3;
                    L2:;
                    m.WriteU16(c.A0, ((ushort)c.T2));
                    m.WriteU16(c.A0 + 2, ((ushort)c.T1));
                    m.WriteU16(c.A0 + 4, ((ushort)c.T0));
                }
            }
            L3:;
            // The output pointer advances 6 bytes per slot whether or not anything was written, so
            // slot 1 always targets base + 6.
            c.A0 = c.A0 + 6;
            c.A3 = c.A3 + 1;
            c.V0 = (((int)c.A3 < (int)2) ? 1u : 0u);
            if(c.V0 == 0) 
                break;
            c.A2 = c.A2 + 1620;
        }
        c.A2 = c.A2 + 1620;
    }
    
    /// <summary>
    /// Runs func_80111430 and then func_80111340, in that order, inside a 24-byte frame that keeps
    /// RA across both calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111408(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111408);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x80111418;
        func_80111430(c, m);
        c.RA = 0x80111420;
        func_80111340(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
}
