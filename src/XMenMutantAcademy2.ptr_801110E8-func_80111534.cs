/*
 * Sets up and uses per-index data held in fixed guest memory tables, working on emulated MIPS
 * registers in CpuContext and on guest memory through IMemory. Each method lowers SP to reserve a
 * stack frame and saves RA and the callee-saved registers it uses. It passes arguments in A0–A3,
 * with further ones at SP+16 and SP+20, and restores the registers and SP before returning.
 * ptr_801110E8 prepares the record for an index and fills that index's 160-byte slot table, while
 * ptr_80111244 forwards to func_80111264, which fills six consecutive 44-byte slots driven by a
 * counter. The last two methods pick one word from a per-index 80-byte table, based on flag bits
 * and a byte in the index's 1620-byte record, and hand it to a helper together with that record.
 */
using System.Runtime.CompilerServices;
using RecompOne;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes an index i in A0 and works on two areas. The first is the record at base+1620*(i+1),
    /// where base is 0x800B0000-11472 (2148204544-11472). The second is a 160-byte slot table at
    /// 0x800D0000+22432+160*i. Example: i=2 gives the record at base+4860 and the table at
    /// 0x800D0000+22752.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801110E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801110E8u);
        c.SP = c.SP - 32u;
        c.A2 = c.A0;
        c.A3 = 2148204544u;
        c.A3 = c.A3 - 11472u;
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        // S0–S2 and RA are stored into the frame between the arithmetic steps, each before it is
        // first overwritten, and all are reloaded at the end.
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 1620u;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 21u;
        // S0 repeats the same computation starting from i+1, so it reaches the same address as S1;
        // the record's first halfword is then set to the low 16 bits of i+1.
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
        // 160*i is computed as ((i*4+i)<<5). S2 holds the slot table address across both calls, so
        // it lives in a callee-saved register.
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        c.S2 = c.V1 + c.V0;
        // RA is set to the guest return address before each call. Both calls get the record in A0,
        // the first with 21 in A1 and the second with 15.
        c.RA = 2148602232u;
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 15u;
        c.RA = 2148602244u;
        func_80047960(c, m);
        // A0 counts the words written and A1 holds the fill value 0xFFFFFFFF.
        c.A0 = 0u;
        c.A1 = uint.MaxValue;
        c.V1 = c.S2;
        // The word count 28 is stored as a halfword at record+1088, and the loop reads it back
        // from there.
        c.V0 = 28u;
        m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
        // Runs as a do-while: it writes one -1 word, then continues while the counter is below the
        // signed halfword at record+1088. That fills 28 words (112 bytes) of the 160-byte slot
        // table, and a count of zero or less would still write one word.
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
        // Selected words are then overwritten. Word indices 0-3 get 0-3, 6-8 get 4-6, 11-13 get
        // 7-9, 14 and 15 both get 10, 18-19 get 11-12, 20 and 21 both get 13, and 24 gets 14.
        // Indices 4, 5, 9, 10, 16, 17, 22, 23 and 25-27 keep -1.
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
    /// Saves RA in its own frame and calls func_80111264 with A0-A3 unchanged, serving as a second
    /// entry point to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111244(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111244u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2148602452u;
        func_80111264(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// A0 points at a word counter n, and the loop runs six times. Each pass takes the next word
    /// from the table at 0x80110000+19484 and calls func_80058018 with that word, the fixed address
    /// 0x800B0000-19808 in A1, and the 44-byte slot 0x800B0000+11176+44*n in A2. It then stores n
    /// into the word array at 0x800E0000-9848, starting at offset 432, and increments n.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111264(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111264u);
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
        c.S1 = 432u;
        c.V0 = 2148597760u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 + 19484u;
        m.WriteU32(c.SP + 40u, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = 2148204544u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808u;
            // 44*n is built in steps: 3n, then 12n, then 11n, then 44n.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 2148602588u;
            func_80058018(c, m);
            // The counter is read again after the call, so the stored value and the increment use
            // whatever is in memory at that point.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3, c.V0);
            // Example: starting from n=5, slots 5-10 are filled, offsets 432 through 452 of the
            // array receive 5 through 10, and the counter ends at 11.
            c.V0 = (uint)((int)c.S2 < 6 ? 1 : 0);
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

    /// <summary>
    /// Arguments are an index i (A0), flag bits (A1), a pointer p (A2) and a value v (A3). Bit 2
    /// and bit 1 each trigger one call of func_8007FB10. Each call passes the record
    /// base+1620*(i+1), p, a word from the 80-byte table at 0x800D0000+25072+80*i, v or -v, and
    /// zeros as the fifth and sixth arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111328(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111328u);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 24u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.A2;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A3;
        c.V0 = c.S3 & 2u;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 48u, c.S6);
        m.WriteU32(c.SP + 44u, c.S5);
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 40u, c.S4);
        }
        else
        {
            m.WriteU32(c.SP + 40u, c.S4);
            c.A0 = 2148204544u;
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
            // The byte at offset 6 of the record chooses the table entry: a nonzero byte uses
            // entry 10 with v, and zero uses entry 13 with -v. In both branches, entry 10 always
            // pairs with v and entry 13 with -v.
            c.V0 = (uint)m.ReadU8(c.V0 + 6u);
            if (c.V0 != 0u)
            {
                c.T0 = 10u;
            }
            else
            {
                c.T0 = 10u;
                c.T0 = 13u;
                c.A3 = 0u - c.S2;
            }

            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u;
            // 0x800B0000-9852 equals the record base plus 1620, so A0 is the same record address
            // read above, computed from i instead of i+1.
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25072u;
            c.V1 = c.T0 << 2;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            // The fifth and sixth arguments go into the outgoing argument area at SP+16 and SP+20.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A1 = c.S1;
            c.RA = 2148602884u;
            func_8007FB10(c, m);
        }

        // When both bits are set, the signed halfwords at p+8, p+10 and p+12 are captured after
        // the first call. They are kept in callee-saved S4-S6 so that they survive the second
        // call.
        c.V1 = c.S3 & 3u;
        c.V0 = 3u;
        if (c.V1 != c.V0)
        {
            c.V0 = c.S3 & 1u;
        }
        else
        {
            c.V0 = c.S3 & 1u;
            c.S4 = (uint)(short)m.ReadU16(c.S1 + 8u);
            c.S5 = (uint)(short)m.ReadU16(c.S1 + 10u);
            c.S6 = (uint)(short)m.ReadU16(c.S1 + 12u);
        }

        if (c.V0 == 0u)
        {
            c.A0 = 2148204544u;
        }
        else
        {
            c.A0 = 2148204544u;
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
            c.V0 = (uint)m.ReadU8(c.V0 + 6u);
            // The bit-1 call makes the opposite choice: a zero byte gives entry 10 with v, and
            // nonzero gives entry 13 with -v. So when both bits are set, the two calls use both
            // entries.
            if (c.V0 == 0u)
            {
                c.T0 = 13u;
                c.T0 = 10u;
                c.A3 = c.S2;
            }
            else
            {
                c.T0 = 13u;
                c.A3 = 0u - c.S2;
            }

            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25072u;
            c.V1 = c.T0 << 2;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A1 = c.S1;
            c.RA = 2148603084u;
            func_8007FB10(c, m);
        }

        c.V1 = c.S3 & 3u;
        c.V0 = 3u;
        // With both bits set, each of the three halfwords becomes the mean of its value after the
        // first call and after the second. The arithmetic shift rounds toward negative infinity:
        // 100 and 60 give 80, while -3 and 0 give -2.
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 8u);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 10u);
            c.V0 = c.S4 + c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            c.V1 = c.S5 + c.V1;
            m.WriteU16(c.S1 + 8u, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 12u);
            c.V1 = (uint)((int)c.V1 >> 1);
            m.WriteU16(c.S1 + 10u, (ushort)c.V1);
            c.V0 = c.S6 + c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            m.WriteU16(c.S1 + 12u, (ushort)c.V0);
        }

        c.RA = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// Takes an index i (A0), flag bits (A1) and a destination pointer (A2), and selects entry 13
    /// or 10 of the index's 80-byte word table the same way func_80111328 does. It then passes the
    /// record, a 32-byte stack buffer at SP+16 and the selected word to func_80072B14, and finally
    /// copies that buffer to the destination.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111534(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111534u);
        c.SP = c.SP - 56u;
        c.A3 = c.A0;
        m.WriteU32(c.SP + 48u, c.S0);
        c.S0 = c.A2;
        c.V0 = c.A1 & 2u;
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 52u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 52u, c.RA);
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.A3 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 6u);
            if (c.V0 == 0u)
            {
                c.V1 = 13u;
            }
            else
            {
                c.V1 = 13u;
                c.V1 = 10u;
            }
        }

        // Bit 1 is tested after bit 2 and writes the same V1, so when both bits are set the bit-1
        // choice wins: a zero byte gives 10, nonzero gives 13.
        c.V0 = c.A1 & 1u;
        if (c.V0 == 0u)
        {
            c.A0 = 2148204544u;
        }
        else
        {
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.A3 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 6u);
            if (c.V0 == 0u)
            {
                c.V1 = 10u;
            }
            else
            {
                c.V1 = 10u;
                c.V1 = 13u;
            }
        }

        c.V0 = c.A3 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.A2 = 2148204544u;
        c.A2 = c.A2 - 9852u;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 25072u;
        // The table word address is 0x800D0000+25072+80*i+4*entry.
        c.V1 = c.V1 << 2;
        c.V0 = c.A3 << 2;
        c.V0 = c.V0 + c.A3;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A1;
        c.A0 = c.A0 + c.A2;
        c.A2 = m.ReadU32(c.V1);
        c.A1 = c.SP + 16u;
        c.RA = 2148603436u;
        func_80072B14(c, m);
        // Eight words are copied in two groups of four, from SP+16..SP+44 to dest+0..dest+28.
        c.T0 = m.ReadU32(c.SP + 16u);
        c.T1 = m.ReadU32(c.SP + 20u);
        c.T2 = m.ReadU32(c.SP + 24u);
        c.T3 = m.ReadU32(c.SP + 28u);
        m.WriteU32(c.S0, c.T0);
        m.WriteU32(c.S0 + 4u, c.T1);
        m.WriteU32(c.S0 + 8u, c.T2);
        m.WriteU32(c.S0 + 12u, c.T3);
        c.T0 = m.ReadU32(c.SP + 32u);
        c.T1 = m.ReadU32(c.SP + 36u);
        c.T2 = m.ReadU32(c.SP + 40u);
        c.T3 = m.ReadU32(c.SP + 44u);
        m.WriteU32(c.S0 + 16u, c.T0);
        m.WriteU32(c.S0 + 20u, c.T1);
        m.WriteU32(c.S0 + 24u, c.T2);
        m.WriteU32(c.S0 + 28u, c.T3);
        c.RA = m.ReadU32(c.SP + 52u);
        c.S0 = m.ReadU32(c.SP + 48u);
        c.SP = c.SP + 56u;
    }
}
