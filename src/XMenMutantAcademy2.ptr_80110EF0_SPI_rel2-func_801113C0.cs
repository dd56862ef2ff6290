/*
 * Setup helpers that work on fixed guest-memory tables through the register context c and memory
 * m. One routine fills a table at A0 with code addresses, several of which are routines here. A
 * set of 1620-byte records at 0x800AD330, indexed by a small id, is shared across them: one
 * routine stamps the id and a slot count into a record, another reads each record's state
 * halfwords at +1030 and +1032 to fill three-halfword entries, and a third adjusts +10 using the
 * record found by xor-ing the record's first halfword with 3. ptr_80111398 runs func_801113C0
 * first and then func_801112E0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills nine words at A0 with absolute code addresses, each built as 0x80110000 plus an
    /// offset; for example, +0 gets 0x80110000+3920 = 0x80110F50 and +20 gets 0x80110000+4484 =
    /// 0x80111184, while words +8 and +12 are zeroed. It reads nothing, so calling it again
    /// rewrites the same values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_SPI_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110EF0u);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 3920u;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 4080u;
        m.WriteU32(c.A0 + 4u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 5252u;
        m.WriteU32(c.A0 + 24u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 5016u;
        m.WriteU32(c.A0 + 28u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 15412u;
        m.WriteU32(c.A0 + 32u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 4120u;
        m.WriteU32(c.A0 + 16u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 4484u;
        m.WriteU32(c.A0 + 8u, 0u);
        m.WriteU32(c.A0 + 12u, 0u);
        m.WriteU32(c.A0 + 20u, c.V0);
    }

    /// <summary>
    /// Changes the halfword at A0+10 by a step chosen from the record's state, but only when the
    /// word at A0+52 equals 1710; otherwise it returns with A1 = 2 and writes nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F50_SPI_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F50u);
        c.A2 = c.A0;
        c.V1 = m.ReadU32(c.A2 + 52u);
        c.V0 = 1710u;
        if (c.V1 != c.V0)
        {
            c.A1 = 2u;
            return;
        }
        c.A1 = 2u;
        // The state halfword at +1030 is sign-extended and then compared unsigned against 35, so
        // negative values skip the table and keep a step of 2, just like values of 35 and up.
        c.V1 = (uint)(short)m.ReadU16(c.A2 + 1030u);
        c.V0 = (uint)(c.V1 < 35u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x80110000u;
        }
        else
        {
            // The jump table is at 0x80114630 (0x80110000+17968). The index is shifted left by A1
            // & 31 = 2, which is four bytes per word, so state 3 reads the word at 0x8011463C.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 17968u;
            c.V1 = c.V1 << (int)(c.A1 & 31);
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // The three known targets only pick the step added below: 0 for 0x80110F94, -2
            // (0xFFFFFFFE, which wraps in the 16-bit store) for 0x80110F9C, and the preset 2 for
            // 0x80110FA0. Any other target runs through Dispatcher.Call, and this method returns
            // without writing.
            switch (c.V0)
            {
                case 0x80110F94u:
                    c.A1 = 0u;
                    break;
                case 0x80110F9Cu:
                    c.A1 = 0xFFFFFFFEu;
                    break;
                case 0x80110FA0u:
                    break;
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        c.A0 = 0x800B0000u;
        // The record's own first halfword is xor-ed with 3 to pick a different record, mapping 1
        // to 2 and 2 to 1, and the result is then sign-extended from 16 bits.
        c.V0 = (uint)(ushort)m.ReadU16(c.A2);
        c.A0 = c.A0 - 11472;
        c.V0 = c.V0 ^ 3u;
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        // The shift-and-subtract chain multiplies by 1620: 8x-x = 7x, 4*7x-x = 27x, 16*27x-27x =
        // 405x, then times 4 gives 1620x. For id 2 the source record is 0x800AD330+3240.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        // The other record's halfword at +10 plus the step is truncated to 16 bits and stored into
        // this record's +10.
        c.V0 = (uint)(ushort)m.ReadU16(c.V0 + 10u);
        c.V0 = c.V0 + c.A1;
        m.WriteU16(c.A2 + 10u, (ushort)(c.V0 & 0xFFFF));
    }

    /// <summary>
    /// Calls func_8001FFA8 with A0 and A1 exchanged and leaves the other argument registers as
    /// received. RA is saved at SP+16 in a 24-byte frame and restored afterwards, because setting
    /// up the call overwrites it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110FF0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110FF0u);
        c.SP = c.SP - 24;
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A1 = c.V0;
        c.RA = 0x80111008u;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Fills one 244-byte record in the table at 0x800D6B48 with fixed word values. The index A0 is
    /// scaled by 244 (16x-x = 15x, times 4 = 60x, plus x = 61x, times 4), so A0 = 2 writes at
    /// 0x800D6B48+488.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111018(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111018u);
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 27464u;
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 1655u;
        c.A2 = 1638u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 1639u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 1645u;
        c.A0 = 1646u;
        c.A1 = 1647u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 1648u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 1650u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 1651u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 1653u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 1654u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 1644u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 1676u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 1677u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 1682u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 1683u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 1680u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 1681u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 1678u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 1679u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 1672u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 1673u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 1674u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 1675u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 1670u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 1671u;
        m.WriteU32(c.V0 + 104u, c.V1);
        // Several values fill more than one slot: 1646 goes to +16, +204 and +216, 1638 goes to
        // +0, +168, +172 and +188, and 1629 goes to +116, +132, +136 and +176. Slots +180, +228,
        // +232 and +236 are cleared.
        c.V1 = 1625u;
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        c.A0 = 1629u;
        m.WriteU32(c.V0 + 108u, c.V1);
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 1627u;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.V1);
        m.WriteU32(c.V0 + 140u, c.V1);
        m.WriteU32(c.V0 + 112u, c.V1);
        c.V1 = 1715u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 1708u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 1706u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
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
    /// Initialises the 1620-byte record for id A0+1 at 0x800AD330 and the 160-byte slot map for
    /// index A0 at 0x800D57A0. S0 and S1 both end up as 0x800AD330 + 1620*(A0+1): S1 adds the 1620
    /// as a separate term, while S0 scales A0+1 directly. For A0 = 0 both are 0x800AD984.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111184(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111184u);
        c.SP = c.SP - 32;
        c.A2 = c.A0;
        c.A3 = 0x800B0000u;
        c.A3 = c.A3 - 11472;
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
        // Stamps the id A0+1 as the record's first halfword, which ptr_80110F50_SPI_rel2 later
        // xors with 3 to find the other record.
        m.WriteU16(c.S0, (ushort)(c.V1 & 0xFFFF));
        // The slot-map address is (4x+x) shifted left by 5, which is 160x, added to 0x800D57A0.
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 22432u;
        c.S2 = c.V1 + c.V0;
        c.RA = 0x80111214u;
        // func_80047960 is called twice on the same record, with A1 = 15 and then 21. S0 to S2 are
        // kept across the calls, but A0 must be reloaded from S1 before the second one.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 21u;
        c.RA = 0x80111220u;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = 4294967295;
        c.V1 = c.S2;
        c.V0 = 28u;
        // The slot count 28 is stored at +1088 and re-read on every pass, so the loop sets the
        // first 28 words (112 bytes) of the slot map to 0xFFFFFFFF. Because the test comes after
        // the store, at least one word is written even if the count were not positive.
        m.WriteU16(c.S0 + 1088u, (ushort)(c.V0 & 0xFFFF));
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
        // Fixed slot positions then receive ids 0 through 14. Ids 10 and 13 each go to two slots
        // (+80/+84 and +56/+60), and the other words among the first 28 stay 0xFFFFFFFF.
        c.V1 = c.V1 + 4u;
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
        m.WriteU32(c.S2 + 72u, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 76u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.S2 + 48u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.S2 + 52u, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.S2, 0u);
        m.WriteU32(c.S2 + 84u, c.A0);
        m.WriteU32(c.S2 + 60u, c.V1);
        m.WriteU32(c.S2 + 96u, c.V0);
        m.WriteU32(c.S2 + 56u, c.V1);
        m.WriteU32(c.S2 + 80u, c.A0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// For records 1 and 2 at 0x800AD330 (offsets 1620 and 3240), writes a three-halfword entry at
    /// 0x800DF168 and 0x800DF16E, but only when the state halfword at +1030 is 34. The sub-state at
    /// +1032 picks the values: 1 gives 25,25,25, 5 gives 182,140,110, and 0 gives 212,0,0. Any
    /// other sub-state, or any state other than 34, leaves that entry unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801112E0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801112E0u);
        c.A3 = 0u;
        c.V0 = 0x800B0000u;
        c.T1 = c.V0 - 11472;
        c.T0 = 25u;
        c.V0 = 0x800E0000u;
        c.A0 = c.V0 - 3736;
        c.A2 = 1620u;
        while (true)
        {
            c.A1 = c.A2 + c.T1;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
            c.V0 = 34u;
            if (c.V1 != c.V0)
            {
                c.V0 = 1u;
            }
            else
            {
                c.V0 = 1u;
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                    m.WriteU16(c.A0, (ushort)(c.T0 & 0xFFFF));
                    m.WriteU16(c.A0 + 2u, (ushort)(c.T0 & 0xFFFF));
                    m.WriteU16(c.A0 + 4u, (ushort)(c.T0 & 0xFFFF));
                }
                else
                {
                    // The signed split against 2 separates the test for 5 from the test for 0, so
                    // negative sub-states land in the second branch and match nothing.
                    c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 5u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 182u;
                            m.WriteU16(c.A0, (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 140u;
                            m.WriteU16(c.A0 + 2u, (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 110u;
                            m.WriteU16(c.A0 + 4u, (ushort)(c.V0 & 0xFFFF));
                        }
                        else
                        {
                            c.V0 = 182u;
                        }
                    }
                    else
                    {
                        c.V0 = 5u;
                        if (c.V1 == 0u)
                        {
                            c.V0 = 212u;
                            m.WriteU16(c.A0, (ushort)(c.V0 & 0xFFFF));
                            m.WriteU16(c.A0 + 2u, (ushort)0);
                            m.WriteU16(c.A0 + 4u, (ushort)0);
                        }
                        else
                        {
                            c.V0 = 212u;
                        }
                    }
                }
            }
            // The output pointer moves 6 bytes per record whether or not an entry was written,
            // which keeps entry n tied to record n+1.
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
    /// Runs func_801113C0 with the incoming A0 and then func_801112E0, which ignores A0 and
    /// rebuilds its entries from the record states.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111398(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111398u);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 0x801113A8u;
        func_801113C0(c, m);
        c.RA = 0x801113B0u;
        func_801112E0(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Registers three items from the word list at 0x8011475C, using the word at A0 as a running
    /// counter that it advances by 3. Each pass calls func_80058018 with the next list word, a
    /// fixed 0x800AB2A0, and a 44-byte slot at 0x800B2BA8 chosen by the counter. It then records
    /// the counter in consecutive words starting at 0x800DD988+464.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801113C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801113C0u);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.V0 + 11176;
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 - 9848;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 464u;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 + 18268;
        m.WriteU32(c.SP + 40u, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4;
            c.S2 = c.S2 + 1u;
            c.A1 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808;
            // Counter times 44: 2x+x = 3x, times 4 = 12x, minus x = 11x, times 4 = 44x. If the
            // counter is 5 on entry, the passes use slots at 0x800B2BA8 + 220, +264 and +308,
            // store 5, 6 and 7 at 0x800DD988+464, +468 and +472, and leave the counter at 8.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 0x80111438u;
            func_80058018(c, m);
            // The counter is read again from memory after the call instead of being kept in a
            // register, so any change func_80058018 makes to that word is picked up here.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3, c.V0);
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S1 = c.S1 + 4;
        }
        c.S1 = c.S1 + 4;
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48;
    }
}
