/*
 * Runs per-record update and setup work on emulated memory, using a CPU register context c and a
 * memory interface m. Two records 1620 bytes long, at 1620 and 3240 bytes past one shared base,
 * are walked by ptr_8010B2CC and func_80111204 and set up one at a time by ptr_8011110C.
 * ptr_8010B2CC runs a fixed chain of helper calls for each active record, then reacts to
 * code/value pairs stored at record offsets 52 and 48. Other routines fill tables with constants,
 * and ptr_801112F0 runs func_80111318 before func_80111204. Every routine first records its entry
 * with CallRing; ptr_8010B2CC, ptr_80110F50_TOA_rel2 and ptr_801112F0 also keep RA in a stack
 * frame so it survives their calls.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Visits two records, S1 = 0 then 1, at S3 + 1620*(S1+1). A record is skipped when its
    /// halfword at offset 1104 is nonzero, or when its words at 68 and 80 are both nonzero.
    /// Otherwise five helpers are called with the record index in A0. Then a series of code/value
    /// pairs is tested, with the code at offset 52 and the value at offset 48. Each matching pair
    /// triggers a call or a write to shared words.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8010B2CC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148577996u);
        // Opens a 48-byte frame. S0 to S5 and RA are stored here and reloaded at the end, so the
        // caller sees them unchanged even though this routine and its callees overwrite them.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 28u, c.S3);
        // S3 is the base of the record array. S2 holds the byte offset of the current record and
        // starts at 1620, so record 0 lies 1620 bytes past the base and record 1 lies 3240 bytes
        // past it.
        c.S3 = c.V0 - 11472u;
        m.WriteU32(c.SP + 32u, c.S4);
        // S4 keeps the constant 3, which is the value compared at offset 48 for codes 705, 704,
        // 733 and 1336.
        c.S4 = 3u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 36u, c.S5);
        // S5 is the base of a second table with 1580-byte entries, indexed by the result of
        // func_8010950C.
        c.S5 = c.V0 + 12936u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 1620u;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        while (true)
        {
            c.S0 = c.S2 + c.S3;
            // The halfword is sign-extended before the test, so any nonzero bit pattern, negative
            // ones included, sends control to L10.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104u);
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32(c.S0 + 68u);
                if (c.V0 != 0u)
                {
                    // The record is skipped only when the word at 68 and the word at 80 are both
                    // nonzero; if either is zero, processing goes on.
                    c.V0 = m.ReadU32(c.S0 + 80u);
                    if (c.V0 != 0u)
                    {
                        goto L10;
                    }
                }
                // The five helpers run in this fixed order, each with the record index 0 or 1 in
                // A0. A0 is reloaded before each call because a callee may change it.
                c.A0 = c.S1;
                c.RA = 2148578116u;
                func_8010AFD4(c, m);
                c.A0 = c.S1;
                c.RA = 2148578124u;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 2148575124u);
                c.A0 = c.S1;
                c.RA = 2148578132u;
                func_8010A644(c, m);
                c.A0 = c.S1;
                c.RA = 2148578140u;
                func_8010AAD0(c, m);
                c.A0 = c.S1;
                c.RA = 2148578148u;
                func_8010A900(c, m);
                // S0 still points at the record here because S registers survive the calls. The
                // code at offset 52 is read after the helpers have run, so a helper that changes
                // it changes which of the following branches fire.
                c.V1 = m.ReadU32(c.S0 + 52u);
                c.V0 = 705u;
                if (c.V1 != c.V0)
                {
                    c.A0 = c.S2 + c.S3;
                }
                else
                {
                    c.A0 = c.S2 + c.S3;
                    c.V0 = m.ReadU32(c.S0 + 48u);
                    if (c.V0 != c.S4)
                    {
                        c.A1 = c.S1;
                    }
                    else
                    {
                        // Code 705 with value 3 calls func_80108DC0 with the record index in both
                        // A0 and A1 and with 3 in A2.
                        c.A1 = c.S1;
                        c.A0 = c.S1;
                        c.A2 = 3u;
                        c.RA = 2148578192u;
                        func_80108DC0(c, m);
                        c.A0 = c.S2 + c.S3;
                    }
                }

                // From here on, each test reloads A0 with the record address before reading, since
                // the call just made may have overwritten A0.
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 712u;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.A0 + 48u);
                    // Code 712 calls func_8010950C only when the value at offset 48 is zero.
                    if (c.V0 != 0u)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L0;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148578236u;
                    func_8010950C(c, m);
                }
                // Both paths reach L0 with A0 holding the record address, so the next test reads
                // the same record.
                c.A0 = c.S2 + c.S3;
                L0: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 713u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L1;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148578280u;
                    func_8010950C(c, m);
                    // The result of func_8010950C in V0 is scaled by shifts and adds: 3x, then
                    // 99x, 396x, 395x and finally 1580x. For a result of 2 the entry lies 3160
                    // bytes past S5, and the word at offset 1528 of that entry receives a fixed
                    // constant.
                    c.A0 = c.V0;
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V1 = c.V0 << 5;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S5;
                    c.V1 = 2148597760u;
                    c.V1 = c.V1 - 26620u;
                    m.WriteU32(c.V0 + 1528u, c.V1);
                }
                c.A0 = c.S2 + c.S3;
                L1: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 683u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    // Code 683 with value 2 does the same work as code 713 with value 1: the same
                    // scaling and the same constant are stored.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L2;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148578372u;
                    func_8010950C(c, m);
                    c.A0 = c.V0;
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V1 = c.V0 << 5;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S5;
                    c.V1 = 2148597760u;
                    c.V1 = c.V1 - 26620u;
                    m.WriteU32(c.V0 + 1528u, c.V1);
                }
                c.A0 = c.S2 + c.S3;
                L2: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 674u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 61u;
                }
                else
                {
                    c.V0 = 61u;
                    // Code 674 with value 61 uses the same scaling but stores a different
                    // constant, 272 higher than the one used for codes 713 and 683.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L3;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148578464u;
                    func_8010950C(c, m);
                    c.A0 = c.V0;
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V1 = c.V0 << 5;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S5;
                    c.V1 = 2148597760u;
                    c.V1 = c.V1 - 26348u;
                    m.WriteU32(c.V0 + 1528u, c.V1);
                }
                c.A0 = c.S2 + c.S3;
                L3: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 704u;
                if (c.V1 == c.V0)
                {
                    // Codes 704 (value 3), 724 (value 6) and 722 (value 13) each call
                    // func_8010A524 with the record index. Each is checked in turn against the
                    // code re-read from offset 52.
                    c.V0 = m.ReadU32(c.A0 + 48u);
                    if (c.V0 != c.S4)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L4;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148578556u;
                    func_8010A524(c, m);
                }
                c.A0 = c.S2 + c.S3;
                L4: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 724u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 6u;
                }
                else
                {
                    c.V0 = 6u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L5;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148578600u;
                    func_8010A524(c, m);
                }
                c.A0 = c.S2 + c.S3;
                L5: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 722u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 13u;
                }
                else
                {
                    c.V0 = 13u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L6;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.A0 = c.S1;
                    c.RA = 2148578644u;
                    func_8010A524(c, m);
                }
                c.A0 = c.S2 + c.S3;
                L6: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 721u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    // Codes 721 (value 1), 733 (value 3) and 737 (value 1) write the same three
                    // shared words. Zero goes to base-22124 and the record index to base-19784. A
                    // selector goes to base-19788: here it is 1, because V1 still holds the
                    // matched value, while it is 0 for 733 and 2 for 737.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L7;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 22124u, 0u);
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 19784u, c.S1);
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 19788u, c.V1);
                }
                c.A0 = c.S2 + c.S3;
                L7: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 733u;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.A0 + 48u);
                    if (c.V0 != c.S4)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L8;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 22124u, 0u);
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 19784u, c.S1);
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 19788u, 0u);
                }
                c.A0 = c.S2 + c.S3;
                L8: ;

                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 737u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S2 + c.S3;
                        goto L9;
                    }
                    c.A0 = c.S2 + c.S3;
                    c.V0 = 2148204544u;
                    m.WriteU32(c.V0 - 22124u, 0u);
                    c.V0 = 2148204544u;
                    c.V1 = 2148204544u;
                    m.WriteU32(c.V0 - 19784u, c.S1);
                    c.V0 = 2u;
                    m.WriteU32(c.V1 - 19788u, c.V0);
                }
                c.A0 = c.S2 + c.S3;
                L9: ;

                // Code 1336 with value 3 calls func_80108DC0 with this record's index in A0 and
                // the other record's index in A1, because S1 ^ 1 turns 0 into 1 and 1 into 0. A2
                // is set to 3.
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 1336u;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.A0 + 48u);
                    if (c.V0 != c.S4)
                    {
                        c.A0 = c.S1;
                    }
                    else
                    {
                        c.A0 = c.S1;
                        c.A1 = c.S1 ^ 1u;
                        c.A2 = 3u;
                        c.RA = 2148578876u;
                        func_80108DC0(c, m);
                    }
                }
            }

        // Moves to the next record. The signed test ends the loop once S1 reaches 2, so exactly
        // two records are visited whether or not they were skipped.
        L10:
            c.S1 = c.S1 + 1u;
            c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S2 = c.S2 + 1620u;
        }
        c.S2 = c.S2 + 1620u;
        // Restores RA, S0 to S5 and the stack pointer from the frame saved on entry.
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Loads twelve signed bytes from fixed addresses into S0, each load replacing the one before.
    /// When control moves on, S0 therefore holds the sign-extended byte from the last address read.
    /// It then hands over to the dispatcher with a fixed target and leaves RA as it was given, so
    /// the target sees this routine's return address.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8010B670(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148578928u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935140u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935164u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935188u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935204u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935252u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935228u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935760u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935800u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935840u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935652u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935688u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294935724u);
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 2148578976u);
    }
    /// <summary>
    /// Fills a nine-word block at A0. The words at offsets 0, 4, 16, 20, 24 and 28 get constants
    /// formed from one shared base plus an offset, and the words at 8, 12 and 32 are set to zero.
    /// A0 must point at 36 writable bytes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_TOA_rel2(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148601584u);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3912u;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3920u;
        m.WriteU32(c.A0 + 4u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 17100u;
        m.WriteU32(c.A0 + 24u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 4848u;
        m.WriteU32(c.A0 + 28u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3992u;
        m.WriteU32(c.A0 + 16u, c.V0);
        c.V0 = 2148597760u;
        // The value for offset 20 is formed here but stored last, after the three zero words.
        c.V0 = c.V0 + 4364u;
        m.WriteU32(c.A0 + 8u, 0u);
        m.WriteU32(c.A0 + 12u, 0u);
        m.WriteU32(c.A0 + 32u, 0u);
        m.WriteU32(c.A0 + 20u, c.V0);
    }
    /// <summary>
    /// Only records its entry in the diagnostic call ring; it changes no other register or memory.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80110F48_TOA_rel2(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148601672u);
    }
    /// <summary>
    /// Takes a record in A0 and a second value in A1. When the record's word at offset 52 is 703,
    /// it decrements the word at 48 and returns without calling anything. Otherwise it calls
    /// func_8001FFA8 with the two arguments swapped: A1 goes into A0 and the record into A1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80110F50_TOA_rel2(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148601680u);
        c.SP = c.SP - 24u;
        // A2 keeps the record pointer because A0 and A1 are rewritten before the call.
        c.A2 = c.A0;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V1 = m.ReadU32(c.A2 + 52u);
        c.V0 = 703u;
        if (c.V1 != c.V0)
        {
            c.A0 = c.A1;
        }
        else
        {
            c.A0 = c.A1;
            c.V0 = m.ReadU32(c.A2 + 48u);
            // The decrement is unsigned, so a value of 0 wraps to 0xFFFFFFFF rather than stopping
            // at zero.
            c.V0 = c.V0 - 1u;
            m.WriteU32(c.A2 + 48u, c.V0);
            goto L0;
        }
        c.A1 = c.A2;
        c.RA = 2148601736u;
        func_8001FFA8(c, m);
    L0:
        ;
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// Writes fixed codes into entry A0 of a table with 244-byte entries. Only the offsets listed
    /// below are written; the other words of the entry, such as those at 4, 12 and 24, keep their
    /// previous contents.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80110F98(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148601752u);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 27464u;
        // The entry offset is A0 * 244, built as 16x, 15x, 60x, 61x, then 244x. For A0 = 2 the
        // entry begins 488 bytes past the base.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 674u;
        // Some codes are held in A0, A1 and A2 and stored to several fields: 657 to offsets 0,
        // 168, 172 and 188; 665 to 16, 204 and 216; 666 to 192 and 196; 648 to 116, 132, 136 and
        // 176; and 646 to 112 and 124.
        c.A2 = 657u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 658u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 664u;
        // A0 is reused for a code after the entry address has been formed, so the index argument
        // is no longer available from here on.
        c.A0 = 665u;
        c.A1 = 666u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 667u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 669u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 670u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 672u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 673u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 663u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 695u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 696u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 701u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 702u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 699u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 700u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 697u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 698u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 691u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 692u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 693u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 694u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 689u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 690u;
        m.WriteU32(c.V0 + 104u, c.V1);
        c.V1 = 644u;
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        c.A0 = 648u;
        m.WriteU32(c.V0 + 108u, c.V1);
        c.V1 = 645u;
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        c.A1 = 646u;
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 649u;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.A1);
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 730u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 723u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 721u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 112u, c.A1);
        m.WriteU32(c.V0 + 116u, c.A0);
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        // Offsets 180, 228, 232 and 236 are cleared to zero, and offset 240, the last word of the
        // entry, receives 721.
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 228u, 0u);
        m.WriteU32(c.V0 + 232u, 0u);
        m.WriteU32(c.V0 + 236u, 0u);
        m.WriteU32(c.V0 + 240u, c.V1);
    }
    /// <summary>
    /// Sets up record A0. It stores A0+1 as the halfword at the record start and 28 as the halfword
    /// at offset 1088. It then fills a 160-byte slot of a second table with -1 words and writes a
    /// fixed layout of small numbers over parts of that slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8011110C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148602124u);
        c.T0 = 0u;
        c.T1 = uint.MaxValue;
        c.A1 = 2148204544u;
        c.A1 = c.A1 - 11472u;
        // The record address is base + 1620*(A0+1), built from A0+1 as 7x, 28x, 27x, 432x, 405x,
        // then 1620x. For A0 = 0 this is 1620 bytes past the base, the same place where the loops
        // in ptr_8010B2CC and func_80111204 find record 0.
        c.A2 = c.A0 + 1u;
        c.V1 = c.A2 << 3;
        c.V1 = c.V1 - c.A2;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A2;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.A3 = c.V0;
        // The slot address is 160*A0 plus a second base, built as 5x then 160x, so slot 1 starts
        // 160 bytes after slot 0.
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        c.A1 = c.V1 + c.V0;
        c.V1 = c.A1;
        c.V0 = 28u;
        m.WriteU16(c.A3, (ushort)c.A2);
        m.WriteU16(c.A3 + 1088u, (ushort)c.V0);
        // The count is re-read on each pass from the halfword at record offset 1088 and compared
        // as a signed value. Because the store comes before the test, at least one word is written
        // even for a count of zero or less. With the 28 stored above, 28 words (112 bytes) become
        // -1.
        while (true)
        {
            m.WriteU32(c.V1, c.T1);
            c.V0 = (uint)(short)m.ReadU16(c.A3 + 1088u);
            c.T0 = c.T0 + 1u;
            c.V0 = (uint)((int)c.T0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V1 = c.V1 + 4u;
        }
        // Fixed numbers 0 to 14 then overwrite chosen words of the slot, and words not named keep
        // -1. Offsets 56 and 60 both get 10, and offsets 80 and 84 both get 13.
        c.V1 = c.V1 + 4u;
        c.V0 = 1u;
        m.WriteU32(c.A1 + 4u, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.A1 + 8u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.A1 + 12u, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.A1 + 24u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.A1 + 28u, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.A1 + 32u, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.A1 + 44u, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.A1 + 48u, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.A1 + 52u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.A1 + 72u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.A1 + 76u, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.A1, 0u);
        m.WriteU32(c.A1 + 60u, c.A0);
        m.WriteU32(c.A1 + 84u, c.V1);
        m.WriteU32(c.A1 + 96u, c.V0);
        m.WriteU32(c.A1 + 80u, c.V1);
        m.WriteU32(c.A1 + 56u, c.A0);
    }
    /// <summary>
    /// Visits two records (A3 = 0 and 1) with the same base and 1620-byte stride as ptr_8010B2CC,
    /// and writes three halfwords into a 6-byte output slot per record. Only records whose halfword
    /// at 1030 equals 12 and whose halfword at 1032 is 0 to 5 are handled. That index picks a word
    /// from a six-entry table at T1, and the chosen word decides what happens.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80111204(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148602372u);
        c.A3 = 0u;
        c.V0 = 2148204544u;
        c.T2 = c.V0 - 11472u;
        c.V0 = 2148597760u;
        // T0 holds 80, the value written to all three halfwords for one of the table words.
        c.T1 = c.V0 + 18032u;
        c.T0 = 80u;
        c.V0 = 2148401152u;
        // A0 is the output pointer. It moves 6 bytes per record whether or not anything was
        // written, so record 1's slot always starts 6 bytes after record 0's.
        c.A0 = c.V0 - 3736u;
        c.A2 = 1620u;
        while (true)
        {
            c.A1 = c.A2 + c.T2;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
            c.V0 = 12u;
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
                // The index is compared unsigned after sign extension, so a negative halfword
                // becomes a large number and fails the test, just as 6 or more does.
                c.V0 = (uint)(c.V1 < 6u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.T1;
                    c.V0 = m.ReadU32(c.V0);
                    // The table word is matched against fixed values. Matches in the lower group
                    // write constants inline. Matches in the upper group hand over to one of six
                    // call_ helpers, and any other value goes to the dispatcher with the word
                    // itself as the target.
                    uint a = c.V0;
                    if (a <= 2148602580u)
                    {
                        if (a <= 2148602516u)
                        {
                            if (a == 2148602468u)
                            {
                                goto L6;
                            }
                            if (a == 2148602492u)
                            {
                                goto L7;
                            }
                            if (a == 2148602516u)
                            {
                                goto L8;
                            }
                        }
                        else
                        {
                            if (a == 2148602532u)
                            {
                                goto L9;
                            }
                            if (a == 2148602556u)
                            {
                                goto L10;
                            }
                            // This table word writes nothing and only moves on to the next record.
                            if (a == 2148602580u)
                            {
                                goto L12;
                            }
                        }
                    }
                    else
                    {
                        if (a <= 2148603052u)
                        {
                            if (a == 2148602980u)
                            {
                                goto L2;
                            }
                            if (a == 2148603016u)
                            {
                                goto L3;
                            }
                            if (a == 2148603052u)
                            {
                                goto L4;
                            }
                            goto L5;
                        }
                        if (a != 2148603088u)
                        {
                            if (a == 2148603128u)
                            {
                                goto L0;
                            }
                            if (a == 2148603168u)
                            {
                                goto L1;
                            }
                            goto L5;
                        }
                        call_801114D0(c, m);
                        return;
                        L0: ;
                        call_801114F8(c, m);
                        return;
                        L1: ;
                        call_80111520(c, m);
                        return;
                        L2: ;
                        call_80111464(c, m);
                        return;
                        L3: ;
                        call_80111488(c, m);
                        return;
                        L4: ;
                        call_801114AC(c, m);
                        return;
                    }
                L5:
                    ;
                    // In the helper and dispatcher cases this method returns at once without
                    // reaching L12, so its loop does not go on to another record.
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            L6:
                    ;
                    // The first inline case writes 110, 38 and 114. The others write 127, 16, 3,
                    // or 34, 58, 76, or 172, 164, 92, and all share the third store at L11.
                    c.V0 = 110u;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V0 = 38u;
                    m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                    c.V0 = 114u;
                    goto L11;
            L7:
                    ;
                    c.V0 = 127u;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V0 = 16u;
                    m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                    c.V0 = 3u;
                    goto L11;
            L8:
                    ;
                    // This case stores 80 to all three halfwords and jumps straight to L12,
                    // skipping the store at L11.
                    m.WriteU16(c.A0, (ushort)c.T0);
                    m.WriteU16(c.A0 + 2u, (ushort)c.T0);
                    m.WriteU16(c.A0 + 4u, (ushort)c.T0);
                    goto L12;
            L9:
                    ;
                    c.V0 = 34u;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V0 = 58u;
                    m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                    c.V0 = 76u;
                    goto L11;
            L10:
                    ;
                    c.V0 = 172u;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V0 = 164u;
                    m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                    c.V0 = 92u;
                L11:
                    ;
                    m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                }
            }
        L12:
            ;
            c.A0 = c.A0 + 6u;
            c.A3 = c.A3 + 1u;
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A2 = c.A2 + 1620u;
        }
        c.A2 = c.A2 + 1620u;
    }
    /// <summary>
    /// Runs func_80111318 and then func_80111204, in that order, keeping RA in a 24-byte frame so
    /// the return address survives both calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_801112F0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148602608u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2148602624u;
        func_80111318(c, m);
        c.RA = 2148602632u;
        func_80111204(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
