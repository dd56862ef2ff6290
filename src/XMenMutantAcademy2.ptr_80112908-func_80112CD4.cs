/*
 * Fills fixed per-index records and tables in guest memory, each routine working on the guest CPU
 * registers in c and guest memory in m the way MIPS code would. ptr_8011292C writes constant words
 * into a 244-byte record chosen by A0. ptr_80112AAC fills a 1620-byte record and a 160-byte slot
 * table for index A0+1, and also sets four global words. ptr_80112CAC_MAG_rel2 runs func_80112CD4,
 * which makes ten calls to func_80058018 while advancing a counter the caller owns. It then runs
 * func_80112BD4, which checks the records 1620 and 3240 bytes past the same base ptr_80112AAC uses
 * and writes three-halfword entries through a jump table.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// VRAM 2148608264 (0x80112908)
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112908(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148608264u);
        // Reserves a 24-byte frame so RA survives the call at SP+16. A0 and A1 pass through
        // untouched, with 11 and 26 added as the third and fourth arguments.
        c.SP = c.SP - 24u;
        c.A2 = 11u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A3 = 26u;
        // RA is set to the address just past the call, as the jal it replaces would, and the saved
        // value is reloaded afterward.
        c.RA = 2148608284u;
        func_80111170(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// VRAM 2148608300 (0x8011292C)
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8011292C(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148608300u);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 27464u;
        // The record address is base + A0*244: the shifts and adds build 15a, 60a, 61a, then 244a.
        // For example, A0=2 puts the record 488 bytes past 0x800D6B48.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        // Only constant words follow, at offsets 0 through 240, so every store stays inside the
        // 244-byte stride. A0, A1 and A2 are reused as scratch for values that go to several
        // fields, so A0 no longer holds the index afterward.
        c.V1 = 956u;
        c.A2 = 937u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 938u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 944u;
        c.A0 = 945u;
        c.A1 = 946u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 947u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 949u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 950u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 952u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 953u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 943u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 976u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 977u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 982u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 983u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 980u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 981u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 978u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 979u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 972u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 973u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 974u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 975u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 970u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 971u;
        m.WriteU32(c.V0 + 104u, c.V1);
        c.V1 = 922u;
        // 945 goes to offsets 16, 204 and 216, and 946 to 196 and 192. Later 926 lands in four
        // fields and 937 in four.
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        c.A0 = 926u;
        m.WriteU32(c.V0 + 108u, c.V1);
        c.V1 = 923u;
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        c.A1 = 924u;
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 927u;
        m.WriteU32(c.V0 + 0u, c.A2);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.A1);
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 1007u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 1000u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 934u;
        m.WriteU32(c.V0 + 228u, c.V1);
        c.V1 = 935u;
        m.WriteU32(c.V0 + 232u, c.V1);
        c.V1 = 936u;
        m.WriteU32(c.V0 + 236u, c.V1);
        c.V1 = 998u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 112u, c.A1);
        m.WriteU32(c.V0 + 116u, c.A0);
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        // Offset 180 is the only field set to zero.
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 240u, c.V1);
    }

    /// <summary>
    /// VRAM 2148608684 (0x80112AAC)
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112AAC(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148608684u);
        c.T0 = 0u;
        c.T1 = (unchecked((uint)(-1)));
        // A1 first holds the base 0x800B0000-11472, which func_80112BD4 also uses.
        c.A1 = 2148204544u;
        c.A1 = c.A1 - 11472u;
        // The 1620-byte record used is for A0+1, not A0: 8b-b=7b, 28b, 27b, then 432b-27b=405b and
        // 1620b. So A0=0 selects base+1620, the first record func_80112BD4 scans.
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
        // The slot table address is 0x800D57A0 + A0*160 (5a shifted left by 5). It stays in A1 for
        // the fixed stores below and is copied to A0 as the fill cursor.
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        c.A1 = c.V1 + c.V0;
        c.A0 = c.A1;
        c.V1 = 2148335616u;
        c.V0 = 20u;
        // The record's first halfword receives its own index, A0+1.
        m.WriteU16(c.A3 + 0u, (ushort)c.A2);
        // Four global words near 0x800D0000 are set to 20, 21, 14 and 15, whatever A0 is.
        m.WriteU32(c.V1 - 31208u, c.V0);
        c.V1 = 2148335616u;
        c.V0 = 21u;
        m.WriteU32(c.V1 + 21200u, c.V0);
        c.V1 = 2148335616u;
        c.V0 = 14u;
        m.WriteU32(c.V1 - 31400u, c.V0);
        c.V1 = 2148335616u;
        c.V0 = 15u;
        m.WriteU32(c.V1 + 20272u, c.V0);
        c.V0 = 29u;
        // The halfword 29 at record offset 1088 is the fill count for the loop.
        m.WriteU16(c.A3 + 1088u, (ushort)c.V0);
        // Each pass stores 0xFFFFFFFF before the test, and the bound is reread as a signed
        // halfword each time. With 29 this writes exactly 29 words, offsets 0 through 112 of the
        // 160-byte table.
        while (true)
        {
            m.WriteU32(c.A0 + 0u, c.T1);
            c.V0 = (uint)(short)m.ReadU16(c.A3 + 1088u);
            c.T0 = c.T0 + 1u;
            c.V0 = (uint)((int)c.T0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 = c.A0 + 4u;
        }
        c.A0 = c.A0 + 4u;
        // These stores overwrite chosen slots: offset 0 gets 0, 4/8/12 get 1-3, 24/28/32 get 4-6,
        // 44/48/52 get 7-9, 56 and 60 both get 10, 72/76 get 11/12, 80 and 84 both get 13, and 96
        // gets 14. Every other slot keeps the -1 fill.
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
        m.WriteU32(c.A1 + 0u, 0u);
        m.WriteU32(c.A1 + 60u, c.A0);
        m.WriteU32(c.A1 + 84u, c.V1);
        m.WriteU32(c.A1 + 96u, c.V0);
        m.WriteU32(c.A1 + 80u, c.V1);
        m.WriteU32(c.A1 + 56u, c.A0);
    }

    /// <summary>
    /// VRAM 2148608980 (0x80112BD4)
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80112BD4(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148608980u);
        // A3 counts two passes, and T5 is the record base shared with ptr_80112AAC. T4 is a
        // six-entry table of code addresses at 0x80117764, T0-T3 are halfwords preloaded for two
        // cases, and A0 is an output array of 6-byte entries at 0x800DF168.
        c.A3 = 0u;
        c.V0 = 2148204544u;
        c.T5 = c.V0 - 11472u;
        c.V0 = 2148597760u;
        c.T4 = c.V0 + 30564u;
        c.T3 = 116u;
        c.T2 = 44u;
        c.T1 = 149u;
        c.T0 = 50u;
        c.V0 = 2148401152u;
        c.A0 = c.V0 - 3736u;
        // A2 starts at 1620, so the passes look at base+1620 and base+3240, indices 1 and 2 in
        // ptr_80112AAC's numbering.
        c.A2 = 1620u;
        while (true)
        {
            c.A1 = c.A2 + c.T5;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
            c.V0 = 18u;
            // Only a record whose signed halfword at +1030 equals 18 is examined; otherwise its
            // output entry is left as it was.
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
                // The compare is unsigned, so a negative selector at +1032 counts as huge and,
                // like 6 or more, skips the table. The shift in that branch has no further effect.
                c.V0 = (uint)(c.V1 < 6u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    // Selector n reads the word at T4+4n and matches it against known case
                    // addresses. Each listed case writes three halfwords into the current entry;
                    // for example, the one at 2148609112 writes 50 three times.
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.T4;
                    c.V0 = m.ReadU32(c.V0 + 0u);
                    switch (c.V0)
                    {
                        case 2148609088u:
                            c.V0 = 90u;
                            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                            c.V0 = 49u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 107u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case 2148609112u:
                            m.WriteU16(c.A0 + 0u, (ushort)c.T0);
                            m.WriteU16(c.A0 + 2u, (ushort)c.T0);
                            m.WriteU16(c.A0 + 4u, (ushort)c.T0);
                            break;
                        case 2148609128u:
                            m.WriteU16(c.A0 + 0u, (ushort)c.T3);
                            m.WriteU16(c.A0 + 2u, (ushort)c.T2);
                            m.WriteU16(c.A0 + 4u, (ushort)c.T1);
                            break;
                        case 2148609144u:
                            c.V0 = 248u;
                            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                            c.V0 = 188u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 140u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case 2148609168u:
                            // This case writes nothing, leaving the entry as it was.
                            break;
                        default:
                            // An unrecognized table address is handed to the runtime dispatcher
                            // and this function returns at once, so any later pass is skipped.
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                            return;
                    } // end switch on c.V0
                } // end if (c.V0 == 0)
            } // end if (c.V1 == c.V0)
            // The output cursor moves 6 bytes per pass whether or not anything was written, so
            // entry k always pairs with record k+1.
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
    /// VRAM 2148609196 (0x80112CAC)
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112CAC_MAG_rel2(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148609196u);
        // A0 reaches func_80112CD4 unchanged. func_80112BD4 reads no argument registers, so only
        // register and memory effects carry between the two calls.
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2148609212u;
        func_80112CD4(c, m);
        c.RA = 2148609220u;
        func_80112BD4(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// VRAM 2148609236 (0x80112CD4)
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80112CD4(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148609236u);
        // A 48-byte frame holds RA and S0-S5, which keep their values across the ten calls and are
        // restored at the end.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 28u, c.S3);
        // S3 is the caller's pointer to a counter word, which this function advances by ten.
        c.S3 = c.A0;
        c.V1 = 2148597760u;
        c.V0 = unchecked((uint)(-1));
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        // Before the loop, the halfword at 0x8011777C is set to 0xFFFF.
        m.WriteU16(c.V1 + 30588u, (ushort)c.V0);
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 36u, c.S5);
        // S5 is the base of 44-byte slots, and S4 is a word array written from offset 240 through
        // S1. S0 is the cursor over ten source words at 0x80117780.
        c.S5 = c.V0 + 11176u;
        c.V0 = 2148401152u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 - 9848u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 240u;
        c.V0 = 2148597760u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 + 30592u;
        m.WriteU32(c.SP + 40u, c.RA);
        while (true)
        {
            // Each pass passes the next source word as A0, a fixed A1, and A2 = S5 + 44*counter
            // (2v+v=3v, 12v, 11v, 44v). A counter of 3 gives S5+132.
            c.A0 = m.ReadU32(c.S0 + 0u);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = 2148204544u;
            c.V0 = m.ReadU32(c.S3 + 0u);
            c.A1 = c.A1 - 19808u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 2148609368u;
            func_80058018(c, m);
            // After the call the counter is read again, stored in the next word from offset 240
            // (240, 244, ... 276), then incremented. So with a start of 3 the words hold 3 through
            // 12 and the counter ends at 13.
            c.V1 = m.ReadU32(c.S3 + 0u);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0 + 0u, c.V1);
            c.V0 = m.ReadU32(c.S3 + 0u);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3 + 0u, c.V0);
            // S2 was incremented at the top of the pass, so the loop ends after exactly ten calls.
            c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S1 = c.S1 + 4u;
        }
        c.S1 = c.S1 + 4u;
        // RA and S0-S5 are reloaded from their frame slots before the 48 bytes are released.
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
