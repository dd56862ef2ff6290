/*
 * Builds per-index records in fixed regions of the emulated memory, using MIPS-style registers in
 * CpuContext and reads and writes through IMemory. ptr_801080FC_JUG_rel1 takes an index in A0 and
 * stamps a 1620-byte record with index+1. It hands that record to func_80047960 twice, then fills
 * a 160-byte-stride table with -1 and fixed slot values. ptr_80108258 fills a 936-byte record of
 * constant words for the index in A0. ptr_8010863C runs func_80108664, which calls func_80058018
 * six times while advancing a counter at A0. It then runs func_8010855C, which picks three
 * halfwords per record from the records built for indices 0 and 1.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes index i in A0 and addresses the record at 0x800AD330 + 1620*(i+1). S1 and S0 reach
    /// this same address by separate multiply chains. For i = 2: 27*3 = 81, 81*60 = 4860, so the
    /// record sits at base + 4860 and its first halfword gets 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801080FC_JUG_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801080FCu);
        c.SP -= 32;
        c.A2 = c.A0;
        c.A3 = 2148204544u;
        c.A3 = c.A3 - 11472u;
        // V0 = 27*i via (i*8 - i)*4 - i. S1 then becomes 27*i*60 = 1620*i, and adding base + 1620
        // gives the record for i+1.
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        // Callee-saved S0, S1, S2 and RA go to SP+16..28 before they are overwritten, and the
        // epilogue reloads them from the same slots.
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 1620;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 15u;
        // The same arithmetic on i+1 gives S0 = base + 1620*(i+1), equal to S1.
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
        // The record's first halfword gets i+1 before func_80047960 runs on the record.
        m.WriteU16(c.S0, (ushort)c.V1);
        // S2 = 0x800D57A0 + 160*i, from i*5 and then *32.
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        c.S2 = c.V1 + c.V0;
        c.RA = 2148565388u;
        func_80047960(c, m);
        // A0 is reloaded from S1 because the first call may change it. The second call passes 21
        // in A1 instead of 15.
        c.A0 = c.S1;
        c.A1 = 21u;
        c.RA = 2148565400u;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = 0xFFFFFFFFu;
        c.V1 = c.S2;
        // The halfword at record+1088 is set to 28, and the loop below reads it back as a signed
        // count on every pass.
        c.V0 = 28u;
        m.WriteU16(c.S0 + 1088, (ushort)c.V0);
        // Writes 0xFFFFFFFF to successive words at S2 until A0 reaches the count. The first word
        // is written before the test, so a count of 0 or less still yields one write. With a count
        // of 28 the loop fills words S2+0 to S2+108.
        while (true)
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088);
            c.A0 = c.A0 + 1u;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.V1 = c.V1 + 4u;
        }
        c.V1 = c.V1 + 4u;
        // Overwrites chosen words of the -1 table with small ids. Word 0 gets 0, words 1-3 get
        // 1-3, 6-8 get 4-6, 11 gets 7, 18-19 get 8-9 and 12-13 get 11-12. Words 20 and 21 both get
        // 10, words 14 and 15 both get 13, and word 24 gets 14. The other eleven words of the 28
        // stay -1.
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
        m.WriteU32(c.S2 + 72, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 76, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.S2 + 48, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.S2 + 52, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.S2, 0u);
        m.WriteU32(c.S2 + 84, c.A0);
        m.WriteU32(c.S2 + 60, c.V1);
        m.WriteU32(c.S2 + 96, c.V0);
        m.WriteU32(c.S2 + 56, c.V1);
        m.WriteU32(c.S2 + 80, c.A0);
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// Fills the 936-byte record at 0x800DE008 + 936*i for the index in A0. The offset 936*i comes
    /// from ((i*7*4 + i)*4 + i)*8; for i = 1 that is 117*8 = 936. The record is 18 slots of 52
    /// bytes. Each slot's word at +0 is set, and paired values go to +4+4k and +28+4k, which leaves
    /// room for six words in each run. No stack frame is built and nothing is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108258(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108258u);
        c.V1 = 2148401152u;
        c.V1 = c.V1 - 8184u;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V1 = 314u;
        m.WriteU32(c.V0 + 4, c.V1);
        c.V1 = 1317u;
        // A0, A1, A2, A3 and T0 hold constants (4, 2, 230, 229, 331) that several slots share.
        c.A1 = 2u;
        m.WriteU32(c.V0 + 28, c.V1);
        c.V1 = 245u;
        c.A3 = 229u;
        m.WriteU32(c.V0 + 56, c.V1);
        c.V1 = 246u;
        c.A2 = 230u;
        c.A0 = 4u;
        m.WriteU32(c.V0 + 60, c.V1);
        c.V1 = 217u;
        c.T0 = 331u;
        m.WriteU32(c.V0 + 108, c.V1);
        c.V1 = 218u;
        m.WriteU32(c.V0 + 112, c.V1);
        c.V1 = 332u;
        m.WriteU32(c.V0 + 136, c.V1);
        c.V1 = 219u;
        m.WriteU32(c.V0 + 116, c.V1);
        c.V1 = 341u;
        m.WriteU32(c.V0 + 140, c.V1);
        c.V1 = 220u;
        m.WriteU32(c.V0 + 120, c.V1);
        c.V1 = 339u;
        m.WriteU32(c.V0 + 144, c.V1);
        c.V1 = 239u;
        m.WriteU32(c.V0 + 160, c.V1);
        c.V1 = 437u;
        m.WriteU32(c.V0 + 184, c.V1);
        c.V1 = 240u;
        m.WriteU32(c.V0 + 164, c.V1);
        c.V1 = 438u;
        m.WriteU32(c.V0 + 188, c.V1);
        c.V1 = 241u;
        m.WriteU32(c.V0 + 168, c.V1);
        c.V1 = 439u;
        m.WriteU32(c.V0 + 192, c.V1);
        c.V1 = 242u;
        m.WriteU32(c.V0 + 172, c.V1);
        c.V1 = 440u;
        m.WriteU32(c.V0 + 196, c.V1);
        c.V1 = 215u;
        m.WriteU32(c.V0 + 212, c.V1);
        c.V1 = 516u;
        m.WriteU32(c.V0 + 236, c.V1);
        c.V1 = 216u;
        m.WriteU32(c.V0 + 216, c.V1);
        c.V1 = 517u;
        m.WriteU32(c.V0 + 240, c.V1);
        c.V1 = 325u;
        m.WriteU32(c.V0 + 264, c.V1);
        c.V1 = 1328u;
        // Where a slot's leading word is nonzero, it equals the number of pairs stored in that
        // slot (2, 3 or 4). Slots 0, 5, 10, 12, 16 and 17 get 0 yet still receive one or two
        // pairs.
        m.WriteU32(c.V0, 0u);
        m.WriteU32(c.V0 + 52, c.A1);
        m.WriteU32(c.V0 + 80, c.A3);
        m.WriteU32(c.V0 + 84, c.A2);
        m.WriteU32(c.V0 + 104, c.A0);
        m.WriteU32(c.V0 + 132, c.T0);
        m.WriteU32(c.V0 + 156, c.A0);
        m.WriteU32(c.V0 + 208, c.A1);
        m.WriteU32(c.V0 + 260, 0u);
        m.WriteU32(c.V0 + 288, c.V1);
        c.V1 = 243u;
        m.WriteU32(c.V0 + 316, c.V1);
        c.V1 = 726u;
        m.WriteU32(c.V0 + 340, c.V1);
        c.V1 = 244u;
        m.WriteU32(c.V0 + 320, c.V1);
        c.V1 = 727u;
        m.WriteU32(c.V0 + 344, c.V1);
        c.V1 = 225u;
        m.WriteU32(c.V0 + 368, c.V1);
        c.V1 = 820u;
        m.WriteU32(c.V0 + 392, c.V1);
        c.V1 = 226u;
        m.WriteU32(c.V0 + 372, c.V1);
        c.V1 = 821u;
        m.WriteU32(c.V0 + 396, c.V1);
        c.V1 = 227u;
        m.WriteU32(c.V0 + 376, c.V1);
        c.V1 = 822u;
        m.WriteU32(c.V0 + 400, c.V1);
        c.V1 = 228u;
        m.WriteU32(c.V0 + 380, c.V1);
        c.V1 = 823u;
        m.WriteU32(c.V0 + 404, c.V1);
        c.V1 = 235u;
        m.WriteU32(c.V0 + 420, c.V1);
        c.V1 = 915u;
        m.WriteU32(c.V0 + 444, c.V1);
        c.V1 = 236u;
        m.WriteU32(c.V0 + 424, c.V1);
        c.V1 = 916u;
        m.WriteU32(c.V0 + 448, c.V1);
        c.V1 = 237u;
        m.WriteU32(c.V0 + 428, c.V1);
        c.V1 = 913u;
        m.WriteU32(c.V0 + 452, c.V1);
        c.V1 = 238u;
        m.WriteU32(c.V0 + 432, c.V1);
        c.V1 = 914u;
        m.WriteU32(c.V0 + 456, c.V1);
        c.V1 = 223u;
        m.WriteU32(c.V0 + 472, c.V1);
        c.V1 = 1001u;
        m.WriteU32(c.V0 + 496, c.V1);
        c.V1 = 224u;
        m.WriteU32(c.V0 + 476, c.V1);
        c.V1 = 1002u;
        m.WriteU32(c.V0 + 500, c.V1);
        c.V1 = 319u;
        m.WriteU32(c.V0 + 524, c.V1);
        c.V1 = 1322u;
        m.WriteU32(c.V0 + 548, c.V1);
        c.V1 = 1171u;
        m.WriteU32(c.V0 + 312, c.A1);
        m.WriteU32(c.V0 + 364, c.A0);
        m.WriteU32(c.V0 + 416, c.A0);
        m.WriteU32(c.V0 + 468, c.A1);
        m.WriteU32(c.V0 + 520, 0u);
        m.WriteU32(c.V0 + 572, c.A1);
        m.WriteU32(c.V0 + 576, c.A3);
        m.WriteU32(c.V0 + 600, c.V1);
        c.V1 = 1172u;
        m.WriteU32(c.V0 + 604, c.V1);
        c.V1 = 315u;
        m.WriteU32(c.V0 + 628, c.V1);
        c.V1 = 1318u;
        m.WriteU32(c.V0 + 652, c.V1);
        c.V1 = 316u;
        m.WriteU32(c.V0 + 632, c.V1);
        c.V1 = 1319u;
        // A0 changes from 4 to 3 here, so the slots at +676 and +728 get 3.
        c.A0 = 3u;
        m.WriteU32(c.V0 + 656, c.V1);
        c.V1 = 233u;
        m.WriteU32(c.V0 + 680, c.V1);
        c.V1 = 1339u;
        m.WriteU32(c.V0 + 704, c.V1);
        c.V1 = 234u;
        m.WriteU32(c.V0 + 684, c.V1);
        c.V1 = 1340u;
        m.WriteU32(c.V0 + 708, c.V1);
        c.V1 = 247u;
        m.WriteU32(c.V0 + 688, c.V1);
        c.V1 = 1357u;
        m.WriteU32(c.V0 + 712, c.V1);
        c.V1 = 221u;
        m.WriteU32(c.V0 + 732, c.V1);
        c.V1 = 1448u;
        m.WriteU32(c.V0 + 756, c.V1);
        c.V1 = 222u;
        m.WriteU32(c.V0 + 736, c.V1);
        c.V1 = 1449u;
        m.WriteU32(c.V0 + 760, c.V1);
        c.V1 = 248u;
        m.WriteU32(c.V0 + 740, c.V1);
        c.V1 = 1451u;
        m.WriteU32(c.V0 + 764, c.V1);
        c.V1 = 231u;
        m.WriteU32(c.V0 + 784, c.V1);
        c.V1 = 1524u;
        m.WriteU32(c.V0 + 808, c.V1);
        c.V1 = 232u;
        m.WriteU32(c.V0 + 788, c.V1);
        c.V1 = 1525u;
        m.WriteU32(c.V0 + 812, c.V1);
        c.V1 = 335u;
        m.WriteU32(c.V0 + 836, c.V1);
        c.V1 = 1338u;
        m.WriteU32(c.V0 + 860, c.V1);
        c.V1 = 1334u;
        m.WriteU32(c.V0 + 580, c.A2);
        m.WriteU32(c.V0 + 624, 0u);
        m.WriteU32(c.V0 + 676, c.A0);
        m.WriteU32(c.V0 + 728, c.A0);
        m.WriteU32(c.V0 + 780, c.A1);
        m.WriteU32(c.V0 + 832, 0u);
        m.WriteU32(c.V0 + 884, 0u);
        m.WriteU32(c.V0 + 888, c.T0);
        m.WriteU32(c.V0 + 912, c.V1);
    }

    /// <summary>
    /// Reads the 1620-byte records at 0x800AD330 + 1620 and + 3240 and writes one three-halfword
    /// entry per record into a 6-byte-stride array at 0x800DF168. A record gets an entry only if
    /// its signed halfword at +1030 is 20. Its halfword at +1032 then selects the values: 1 gives
    /// 89,85,66; 0 gives 40,168,248; 2 gives 102,102,135; 5 gives 214,142,104. Any other value
    /// leaves the entry as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010855C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010855Cu);
        c.A3 = 0u;
        c.V0 = 2148204544u;
        c.T1 = c.V0 - 11472u;
        c.T0 = 102u;
        c.V0 = 2148401152u;
        c.A0 = c.V0 - 3736u;
        c.A2 = 1620u;
        while (true)
        {
            c.A1 = c.A2 + c.T1;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030);
            c.V0 = 20u;
            // Every path advances A0 by 6 exactly once per record, either at the shared step after
            // the branches or at the two early jumps to L4. Entry k therefore always sits at base
            // + 6*k, whether or not it was written.
            if (c.V1 != c.V0)
            {
                c.V0 = 1u;
            }
            else
            {
                c.V0 = 1u;
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032);
                if (c.V1 == c.V0)
                {
                    c.V0 = 89u;
                }
                else
                {
                    c.V0 = 89u;
                    // The signed test below 2, after ruling out 1, leaves 0 or negative values. A
                    // negative value skips the write.
                    c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        if (c.V1 == 0u)
                        {
                            c.V0 = 40u;
                            goto L0;
                        }
                        c.V0 = 40u;
                        c.A0 = c.A0 + 6u;
                        goto L4;
                    }
                    c.V0 = 2u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 5u;
                        goto L1;
                    }
                    c.V0 = 5u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 214u;
                        goto L2;
                    }
                    c.V0 = 214u;
                    c.A0 = c.A0 + 6u;
                    goto L4;
                    L0:
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V0 = 168u;
                    m.WriteU16(c.A0 + 2, (ushort)c.V0);
                    c.V0 = 248u;
                    goto L3;
                }
                m.WriteU16(c.A0, (ushort)c.V0);
                c.V0 = 85u;
                m.WriteU16(c.A0 + 2, (ushort)c.V0);
                c.V0 = 66u;
                goto L3;
                L1:
                c.V0 = 135u;
                m.WriteU16(c.A0, (ushort)c.T0);
                m.WriteU16(c.A0 + 2, (ushort)c.T0);
                goto L3;
                L2:
                m.WriteU16(c.A0, (ushort)c.V0);
                c.V0 = 142u;
                m.WriteU16(c.A0 + 2, (ushort)c.V0);
                c.V0 = 104u;
                L3:
                m.WriteU16(c.A0 + 4, (ushort)c.V0);
            }
            c.A0 = c.A0 + 6u;
            L4:
            c.A3 = c.A3 + 1u;
            // Two passes, with A3 = 0 and 1. A2 steps by 1620 to reach the next record.
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.A2 = c.A2 + 1620u;
        }
        c.A2 = c.A2 + 1620u;
    }

    /// <summary>
    /// Runs func_80108664 with the caller's A0 unchanged, then func_8010855C. RA is kept in a
    /// 24-byte frame across both calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010863C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010863Cu);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 2148566604u;
        func_80108664(c, m);
        c.RA = 2148566612u;
        func_8010855C(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Uses A0 as a pointer to a 32-bit counter n and makes six calls to func_80058018. Each call
    /// gets the next word of the table at 0x8010AC88 in A0, a fixed A1, and A2 = 0x800B2BA8 + 44*n.
    /// After each call the counter's current value is stored into the next word of S4+312..332 and
    /// the counter is incremented, so it ends six higher.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108664(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108664u);
        c.SP -= 48;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.V0 + 11176u;
        c.V0 = 2148401152u;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 9848u;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 312u;
        c.V0 = 2148597760u;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 - 21368u;
        m.WriteU32(c.SP + 40, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = 2148204544u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808u;
            // 44*n comes from ((n*3)*4 - n)*4. For n = 10: 120 - 10 = 110, then 440.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 2148566748u;
            func_80058018(c, m);
            // The counter is read again after the call, so the stored value includes any change
            // func_80058018 made to it.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3, c.V0);
            // S2 counts passes 1 to 6, and the loop stops after the sixth call.
            c.V0 = (uint)((int)c.S2 < 6 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.S1 = c.S1 + 4u;
        }
        c.S1 = c.S1 + 4u;
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
    }
}
