/*
 * Sets up and refreshes fixed tables in memory reached through IMemory, passing arguments and
 * results in CpuContext fields. ptr_80112B4C fills a 1620-byte record and a 160-byte slot list for
 * one index, ptr_801129DC fills a 244-byte record with constants, and ptr_80112D90 runs
 * func_80112DB8 and then func_80112CA8. func_80112CA8 walks two 1620-byte records and, where a
 * record's halfword at offset 1030 is 30, writes a three-halfword entry chosen through a six-word
 * address table. call_80112CD0 and the call_80112D0C to call_80112D74 entries split that same loop
 * into pieces that can be dispatched on their own, sharing loop state through A0, A2, A3, T2 and
 * T3.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_801129AC_PSY_rel2(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801129ACu);
        // Opens a 24-byte frame whose slot at +16 keeps RA, because setting RA for the nested call
        // would otherwise lose the return address.
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        // Sign-extends the halfword at A0+1032. Only the value 2 leads to the call, so for example
        // 3 or 0xFFFE (read as -2) just sets A2 and returns.
        c.V1 = unchecked((uint)(short)m.ReadU16(c.A0 + 1032u));
        c.V0 = 2u;
        if (c.V1 != c.V0)
        {
            c.A2 = 11u;
        }
        else
        {
            // A2 is 11 on both paths. On this path func_80111218 also gets A3 = 27, while A0 and
            // A1 pass through unchanged from the caller.
            c.A2 = 11u;
            c.A3 = 27u;
            c.RA = 0x801129CCu;
            func_80111218(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_801129DC(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801129DCu);
        // 0x800D0000 + 27464 = 0x800D6B48 is the base of an array of 244-byte records indexed by
        // A0, with no bound check on A0.
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 27464u;
        // The shift-and-add chain computes A0*244: 16A0 - A0 = 15A0, times 4 gives 60A0, plus A0
        // gives 61A0, times 4 gives 244A0. For A0 = 2 the record starts at 0x800D6B48 + 488 =
        // 0x800D6D30.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        // Constants are staged in V1, A0, A1 and A2 and reused, so several fields share a value:
        // 1469 lands at offsets 0, 168, 172 and 188, 1477 at 16, 204 and 216, and 1478 at 192 and
        // 196.
        c.V1 = 1487u;
        c.A2 = 1469u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 1470u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 1476u;
        c.A0 = 1477u;
        c.A1 = 1478u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 1479u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 1481u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 1482u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 1484u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 1485u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 1475u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 1502u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 1503u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 1508u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 1509u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 1506u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 1507u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 1504u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 1505u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 1498u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 1499u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 1500u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 1501u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 1496u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 1497u;
        m.WriteU32(c.V0 + 104u, c.V1);
        c.V1 = 1458u;
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        // A0 and A1 get new constants only after their earlier values are stored, so the order of
        // these loads and stores decides each field: 1460 goes to 116, 132, 136 and 176, and 1459
        // goes to 112 and 124.
        c.A0 = 1460u;
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        c.A1 = 1459u;
        m.WriteU32(c.V0 + 108u, c.V1);
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 1461u;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.A1);
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 1545u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 1538u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 1536u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 112u, c.A1);
        m.WriteU32(c.V0 + 116u, c.A0);
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        // Offsets 180, 228, 232 and 236 are cleared. Offsets such as 4, 12, 24 and 144 are never
        // written and keep whatever they held.
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 228u, 0u);
        m.WriteU32(c.V0 + 232u, 0u);
        m.WriteU32(c.V0 + 236u, 0u);
        // Offset 240 is the last word inside the 244-byte stride. V0 is left holding the record
        // address.
        m.WriteU32(c.V0 + 240u, c.V1);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112B4C(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112B4Cu);
        // The 32-byte frame saves S0, S1, S2 and RA, because those hold the record address, the
        // list address and the return address across both calls.
        c.SP -= 32u;
        c.A2 = c.A0;
        // A3 = 0x800B0000 - 11472 = 0x800AD330 is the base of the 1620-byte records.
        c.A3 = 0x800B0000u;
        c.A3 = c.A3 - 11472u;
        // 8A2 - A2 = 7A2, times 4 is 28A2, minus A2 is 27A2. Then 16*27A2 - 27A2 = 405A2, and
        // times 4 gives 1620A2, so S1 = A3 + 1620*(A2+1).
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
        c.A1 = 15u;
        // S0 runs the same multiply on A2+1 and adds no extra 1620, so S0 equals S1. For A2 = 0
        // both are 0x800AD984; for A2 = 1 both are 0x800ADFD8.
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
        // The record's first halfword gets the 1-based number A2+1, truncated to 16 bits.
        m.WriteU16(c.S0, unchecked((ushort)c.V1));
        // 4A2 + A2 = 5A2, times 32 is 160A2, so S2 points at a slot list at 0x800D57A0 + 160*A2.
        // S2 is a saved field, so it survives both calls.
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 22432u;
        c.S2 = c.V1 + c.V0;
        c.RA = 0x80112BDCu;
        // func_80047960 runs twice on the same record, first with A1 = 15 and then with 21. A0 is
        // reloaded from S1 before the second call because the first call may change A0.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 21u;
        c.RA = 0x80112BE8u;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = uint.MaxValue;
        c.V1 = c.S2;
        c.V0 = 0x1Fu;
        // The count 31 is stored at record offset 1088 after both calls. The fill loop re-reads it
        // as a signed halfword on every pass.
        m.WriteU16(c.S0 + 1088u, unchecked((ushort)c.V0));
        // This do-while writes 0xFFFFFFFF into successive words from S2 until the counter reaches
        // the stored count, so 31 words (124 bytes) are set. A count of zero or below still writes
        // one word.
        while (true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 1088u));
            c.A0 = c.A0 + 1u;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V1 = c.V1 + 4u;
        }
        c.V1 = c.V1 + 4u;
        // Chosen slots then get the values 0 to 14. Offsets 0, 4, 8 and 12 get 0 to 3, offsets 24,
        // 28 and 32 get 4 to 6, and so on up to offset 96, which gets 14. Offsets 56 and 60 both
        // get 13, and offsets 80 and 84 both get 10. Every offset is below 124, so all lie inside
        // the filled range.
        c.V0 = 0x1u;
        m.WriteU32(c.S2 + 4u, c.V0);
        c.V0 = 0x2u;
        m.WriteU32(c.S2 + 8u, c.V0);
        c.V0 = 0x3u;
        m.WriteU32(c.S2 + 12u, c.V0);
        c.V0 = 0x4u;
        m.WriteU32(c.S2 + 24u, c.V0);
        c.V0 = 0x5u;
        m.WriteU32(c.S2 + 28u, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.S2 + 32u, c.V0);
        c.V0 = 0x7u;
        m.WriteU32(c.S2 + 44u, c.V0);
        c.V0 = 0x8u;
        m.WriteU32(c.S2 + 72u, c.V0);
        c.V0 = 0x9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 76u, c.V0);
        c.V0 = 0xBu;
        m.WriteU32(c.S2 + 48u, c.V0);
        c.V0 = 0xCu;
        c.V1 = 0xDu;
        m.WriteU32(c.S2 + 52u, c.V0);
        c.V0 = 0xEu;
        m.WriteU32(c.S2 + 0u, 0u);
        m.WriteU32(c.S2 + 84u, c.A0);
        m.WriteU32(c.S2 + 60u, c.V1);
        m.WriteU32(c.S2 + 96u, c.V0);
        m.WriteU32(c.S2 + 56u, c.V1);
        m.WriteU32(c.S2 + 80u, c.A0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80112CA8(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112CA8u);
        // A3 counts the records 0 and 1, and A0 walks two 6-byte entries from 0x800DF168. A2 is
        // the record offset from T3 = 0x800AD330; it starts at 1620, the record ptr_80112B4C fills
        // for index 0.
        c.A3 = 0;
        c.V0 = 0x800B0000u;
        c.T3 = c.V0 - 11472u;
        c.V0 = 0x80110000u;
        // T2 = 0x80114E18 is a six-word table of target addresses. T1 = 90 and T0 = 188 are the
        // fill values for two of the cases.
        c.T2 = c.V0 + 19992u;
        c.T1 = 90u;
        c.T0 = 188u;
        c.V0 = 0x800E0000u;
        c.A0 = c.V0 - 3736u;
        c.A2 = 0x654;
        while (true)
        {
            c.A1 = c.A2 + c.T3;
            // Only a record whose signed halfword at 1030 equals 30 is examined further. Any other
            // value skips to the next entry and leaves its 6 bytes unchanged.
            c.V1 = unchecked((uint)(short)m.ReadU16(c.A1 + 1030u));
            c.V0 = 0x1Eu;
            if (c.V1 == c.V0)
            {
                c.V1 = unchecked((uint)(short)m.ReadU16(c.A1 + 1032u));
                // The unsigned compare with 6 also rejects negative halfwords, since sign
                // extension makes them huge, so only selectors 0 to 5 index the table. Other
                // selectors compute an unused V0 and fall through.
                c.V0 = c.V1 < 0x6u ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.T2;
                    // The word at T2 + 4*selector picks a case; selector 2, for example, reads
                    // 0x80114E20. The cases write 100, 92, 208; three 90s; three 188s; 6, 28, 78;
                    // or 250, 202, 130. The 0x80112D74 case writes nothing.
                    c.V0 = m.ReadU32(c.V0);
                    switch (c.V0)
                    {
                        case 0x80112D0Cu:
                            c.V0 = 100u;
                            m.WriteU16(c.A0, unchecked((ushort)c.V0));
                            c.V0 = 92u;
                            m.WriteU16(c.A0 + 2u, unchecked((ushort)c.V0));
                            c.V0 = 208u;
                            m.WriteU16(c.A0 + 4u, unchecked((ushort)c.V0));
                            break;
                        case 0x80112D24u:
                            m.WriteU16(c.A0 + 0u, unchecked((ushort)c.T1));
                            m.WriteU16(c.A0 + 2u, unchecked((ushort)c.T1));
                            m.WriteU16(c.A0 + 4u, unchecked((ushort)c.T1));
                            break;
                        case 0x80112D34u:
                            m.WriteU16(c.A0 + 0u, unchecked((ushort)c.T0));
                            m.WriteU16(c.A0 + 2u, unchecked((ushort)c.T0));
                            m.WriteU16(c.A0 + 4u, unchecked((ushort)c.T0));
                            break;
                        case 0x80112D44u:
                            c.V0 = 6u;
                            m.WriteU16(c.A0 + 0u, unchecked((ushort)c.V0));
                            c.V0 = 28u;
                            m.WriteU16(c.A0 + 2u, unchecked((ushort)c.V0));
                            c.V0 = 78u;
                            m.WriteU16(c.A0 + 4u, unchecked((ushort)c.V0));
                            break;
                        case 0x80112D5Cu:
                            c.V0 = 250u;
                            m.WriteU16(c.A0 + 0u, unchecked((ushort)c.V0));
                            c.V0 = 202u;
                            m.WriteU16(c.A0 + 2u, unchecked((ushort)c.V0));
                            c.V0 = 130u;
                            m.WriteU16(c.A0 + 4u, unchecked((ushort)c.V0));
                            break;
                        case 0x80112D74u:
                            break;
                        default:
                            // A table word that matches no case goes to Dispatcher.Call with the
                            // whole CpuContext. This method then returns at once, without visiting
                            // later records.
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // Each pass moves the output on by 6 bytes and the counter by 1. With a limit of 2 the
            // loop runs exactly twice unless the dispatch leaves early.
            c.A0 = c.A0 + 6u;
            c.A3 = c.A3 + 1u;
            c.V0 = (uint)((int)c.A3 < 0x2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A2 = c.A2 + 1620u;
        }
        // A2 gets one more 1620 on exit, so a full run leaves A2 = 4860.
        c.A2 = c.A2 + 1620u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80112CD0(CpuContext c, IMemory m) 
    {
        // Re-enters the top of func_80112CA8's loop with no setup, so A0, A2, A3, T2 and T3 must
        // already hold that loop's values. Here every table word for selectors 0 to 5 goes to
        // Dispatcher.Call. The call_80112D0C to call_80112D74 entries use the same addresses as
        // the case labels; each writes its case's halfwords and then comes back here for the next
        // record.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112CD0u);
        while (true)
        {
            c.A1 = c.A2 + c.T3;
            c.V1 = unchecked((uint)(short)m.ReadU16(c.A1 + 1030u));
            c.V0 = 0x1Eu;
            if (c.V1 == c.V0)
            {
                c.V1 = unchecked((uint)(short)m.ReadU16(c.A1 + 1032u));
                c.V0 = c.V1 < 0x6u ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.T2;
                    c.V0 = m.ReadU32(c.V0);
                    // Returns right after the dispatch, so this method itself visits no later
                    // record.
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
                }
            }
            c.A0 = c.A0 + 6u;
            c.A3 = c.A3 + 1u;
            c.V0 = (uint)((int)c.A3 < 0x2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A2 = c.A2 + 1620u;
        }
        // On a normal exit A2 has moved one record past the last one checked.
        c.A2 = c.A2 + 1620u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80112D0C(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112D0Cu);
        // Writes 100, 92, 208 at A0, then runs the loop tail. While A3 is under 2, it adds 1620 to
        // A2 and continues in call_80112CD0; otherwise it adds 1620 and returns. Entered with A3 =
        // 0, it moves on to the second record; entered with A3 = 1, it ends.
        c.V0 = 100u;
        m.WriteU16(c.A0, unchecked((ushort)c.V0));
        c.V0 = 92u;
        m.WriteU16(c.A0 + 2u, unchecked((ushort)c.V0));
        c.V0 = 208u;
        m.WriteU16(c.A0 + 4u, unchecked((ushort)c.V0));
        c.A0 = c.A0 + 6u;
        c.A3 = c.A3 + 1u;
        c.V0 = (uint)((int)c.A3 < 0x2 ? 1 : 0);
        if (c.V0 != 0u) { c.A2 = c.A2 + 1620u; call_80112CD0(c, m); return; }
        c.A2 = c.A2 + 1620u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80112D24(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112D24u);
        // Writes T1 into all three halfwords, so T1 must still be 90 from func_80112CA8's setup.
        // The tail matches call_80112D0C.
        m.WriteU16(c.A0, unchecked((ushort)c.T1));
        m.WriteU16(c.A0 + 2u, unchecked((ushort)c.T1));
        m.WriteU16(c.A0 + 4u, unchecked((ushort)c.T1));
        c.A0 = c.A0 + 6u;
        c.A3 = c.A3 + 1u;
        c.V0 = (uint)((int)c.A3 < 0x2 ? 1 : 0);
        if (c.V0 != 0u) { c.A2 = c.A2 + 1620u; call_80112CD0(c, m); return; }
        c.A2 = c.A2 + 1620u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80112D34(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112D34u);
        // Works like call_80112D24 but writes T0, which func_80112CA8 sets to 188.
        m.WriteU16(c.A0 + 0u, unchecked((ushort)c.T0));
        m.WriteU16(c.A0 + 2u, unchecked((ushort)c.T0));
        m.WriteU16(c.A0 + 4u, unchecked((ushort)c.T0));
        c.A0 = c.A0 + 6u;
        c.A3 = c.A3 + 1u;
        c.V0 = (uint)((int)c.A3 < 0x2 ? 1 : 0);
        if (c.V0 != 0u) { c.A2 = c.A2 + 1620u; call_80112CD0(c, m); return; }
        c.A2 = c.A2 + 1620u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80112D44(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112D44u);
        // Writes 6, 28, 78, then continues like call_80112D0C.
        c.V0 = 6u;
        m.WriteU16(c.A0 + 0u, unchecked((ushort)c.V0));
        c.V0 = 28u;
        m.WriteU16(c.A0 + 2u, unchecked((ushort)c.V0));
        c.V0 = 78u;
        m.WriteU16(c.A0 + 4u, unchecked((ushort)c.V0));
        c.A0 = c.A0 + 6u;
        c.A3 = c.A3 + 1u;
        c.V0 = (uint)((int)c.A3 < 0x2 ? 1 : 0);
        if (c.V0 != 0u) { c.A2 = c.A2 + 1620u; call_80112CD0(c, m); return; }
        c.A2 = c.A2 + 1620u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80112D5C(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112D5Cu);
        // Writes 250, 202, 130, then continues the loop the same way.
        c.V0 = 250u;
        m.WriteU16(c.A0, unchecked((ushort)c.V0));
        c.V0 = 202u;
        m.WriteU16(c.A0 + 2u, unchecked((ushort)c.V0));
        c.V0 = 130u;
        m.WriteU16(c.A0 + 4u, unchecked((ushort)c.V0));
        c.A0 = c.A0 + 6u;
        c.A3 = c.A3 + 1u;
        c.V0 = (uint)((int)c.A3 < 0x2 ? 1 : 0);
        if (c.V0 != 0u) { c.A2 = c.A2 + 1620u; call_80112CD0(c, m); return; }
        c.A2 = c.A2 + 1620u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80112D74(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112D74u);
        // Writes nothing and only advances, so this record's 6-byte entry keeps its earlier
        // contents.
        c.A0 = c.A0 + 6u;
        c.A3 = c.A3 + 1u;
        c.V0 = (uint)((int)c.A3 < 0x2 ? 1 : 0);
        if (c.V0 != 0u) { c.A2 = c.A2 + 1620u; call_80112CD0(c, m); return; }
        c.A2 = c.A2 + 1620u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112D90(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112D90u);
        // func_80112DB8 gets the caller's A0 unchanged. func_80112CA8 sets its own A0 and ignores
        // the incoming value. RA is saved at SP+16 because both calls overwrite it.
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 0x80112DA0u;
        func_80112DB8(c, m);
        c.RA = 0x80112DA8u;
        func_80112CA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80112DB8(CpuContext c, IMemory m) 
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112DB8u);
        // The 48-byte frame saves S0 to S5 and RA, which carry the counter address, the bases and
        // the loop state across func_80058018.
        c.SP -= 48u;
        m.WriteU32(c.SP + 28u, c.S3);
        // S3 keeps A0, the address of a counter word that each pass reads and raises by one.
        c.S3 = c.A0;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        // Clears the word at 0x80114E38, directly after the two-word list at 0x80114E30 that S0
        // walks. That list starts 24 bytes past 0x80114E18, right after the six-word table
        // func_80112CA8 uses.
        m.WriteU32(c.V0 + 20024u, 0u);
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 36u, c.S5);
        // S5 = 0x800B2BA8 is the base of 44-byte items picked by the counter. S4 = 0x800DD988,
        // plus S1 (456, then 460), is where each counter value used is stored.
        c.S5 = c.V0 + 11176u;
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 - 9848u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 456u;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 + 20016u;
        m.WriteU32(c.SP + 40u, c.RA);
        while (true)
        {
            // Each pass gives func_80058018 the next list word in A0, 0x800AB2A0 in A1 and S5 +
            // 44*counter in A2.
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808u;
            // 2V + V = 3V, times 4 is 12V, minus V is 11V, times 4 is 44V. With a counter of 5 the
            // first pass uses S5 + 220 and the second uses S5 + 264.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 0x80112E38u;
            func_80058018(c, m);
            // The counter is re-read after the call, then stored and raised. Entering with 5
            // stores 5 at S4+456 and 6 at S4+460, and leaves the counter at 7.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3, c.V0);
            // The loop runs exactly two passes, and S1 advances by 4 on both exits.
            c.V0 = (uint)((int)c.S2 < 0x2 ? 1 : 0);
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
