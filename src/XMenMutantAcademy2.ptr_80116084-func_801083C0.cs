/*
 * Routines that set up and update fixed-layout records in memory reached through IMemory, taking
 * arguments in the A0–A2 registers of CpuContext. One fills a table at A0 with routine addresses.
 * Others fill per-index records with constants. One adjusts a halfword in a record from the
 * matching field of its paired record. Others write halfword triplets for records 1 and 2 of the
 * 0x654-byte record array at 0x800AD330, the array most of these routines share. Routines that
 * make nested calls spill RA and callee-saved registers into a frame below SP and restore them
 * before returning; ptr_80108398 runs func_801083C0 and then func_801082E0 in that order.
 */
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80116084(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80116084u);
            // Each read sign-extends a byte into S1 and replaces the previous value, so S1 holds
            // the sign-extended byte at 0x2838 when the dispatch runs.
            c.S1 = (uint)((int)(sbyte)m.ReadU8(0x000027D8u));
            c.S1 = (uint)((int)(sbyte)m.ReadU8(0x000027F0u));
            c.S1 = (uint)((int)(sbyte)m.ReadU8(0x00002808u));
            c.S1 = (uint)((int)(sbyte)m.ReadU8(0x00002820u));
            c.S1 = (uint)((int)(sbyte)m.ReadU8(0x00002850u));
            c.S1 = (uint)((int)(sbyte)m.ReadU8(0x00002838u));
            // Control continues at 0x8011609C through the dispatcher, and nothing follows it here.
            Dispatcher.Call(c, m, 0x8011609Cu);
        }


        /// <summary>
        /// Fills nine consecutive words at A0. Offsets 0, 4, 16, 20 and 28 get the addresses of
        /// ptr_80107F50, ptr_80107FF0, ptr_80108018, ptr_80108184 and ptr_80108398. Offsets 24 and
        /// 32 get 0x80108484 and 0x8010AC34, and offsets 8 and 12 are zeroed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80107EF0_SPI_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80107ef0u);
            c.V0 = 0x80100000u;
            c.V0 = c.V0 + 0x7F50u;
            m.WriteU32(c.A0 + 0u, c.V0);
            c.V0 = 0x80100000u;
            c.V0 = c.V0 + 0x7FF0u;
            m.WriteU32(c.A0 + 4u, c.V0);
            // Each address is built by subtracting from the upper half, for example 0x80110000 -
            // 0x7B7C = 0x80108484.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x7B7Cu;
            m.WriteU32(c.A0 + 24u, c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x7C68u;
            m.WriteU32(c.A0 + 28u, c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x53CCu;
            m.WriteU32(c.A0 + 32u, c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x7FE8u;
            m.WriteU32(c.A0 + 16u, c.V0);
            // This address goes to offset 20 only after the two zero stores; the stores hit
            // separate words, so their order does not change the table.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x7E7Cu;
            m.WriteU32(c.A0 + 8u, 0u);
            m.WriteU32(c.A0 + 12u, 0u);
            m.WriteU32(c.A0 + 20u, c.V0);
        }

        
        /// <summary>
        /// Acts only when the word at A0+0x34 equals 0x6AE; otherwise it returns with A1 = 2 and
        /// memory unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80107F50_SPI_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80107f50u);
            c.A2 = c.A0;
            c.V1 = m.ReadU32(c.A2 + 0x00000034u);
            c.V0 = 0x000006AEu;
            if (c.V1 != c.V0)
            {
                c.A1 = 2;
                return;
            }
            c.A1 = 2;
            // The halfword at +0x406 is sign-extended and then compared unsigned against 35, so
            // negative values, like values of 35 and above, fall through with the default step of
            // 2.
            c.V1 = (uint)((short)(m.ReadU16(c.A2 + 0x00000406u)));
            c.V0 = (uint)((c.V1 < 35u) ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 0x80110000u;
            }
            else
            {
                // Reads a word table at 0x8010B630 indexed by value*4; for example, value 3 reads
                // 0x8010B63C.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 - 0x49D0u;
                c.V1 = c.V1 << (int)(c.A1 & 31);
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1 + 0);
                // Three table entries act as markers that choose the step: 0x80107F94 gives 0,
                // 0x80107F9C gives -2, and 0x80107FA0 keeps 2. Any other entry is dispatched as a
                // handler with A2 still pointing at the record, and the halfword update below is
                // skipped.
                if (c.V0 == 0x80107F94u)
                {
                    c.A1 = 0u;
                }
                else if (c.V0 == 0x80107F9Cu)
                {
                    c.A1 = 0xFFFFFFFEu;
                }
                else if (c.V0 != 0x80107FA0u)
                {
                    Dispatcher.Call(c, m, c.V0);
                    return;
                }
            }
            c.A0 = 0x800B0000u;
            // Field 0 XOR 3 selects the other record. When field 0 holds 1 or 2, as ptr_80108184
            // sets it, 1 maps to 2 and 2 maps to 1.
            c.V0 = (uint)((int)(m.ReadU16(c.A2 + 0)));
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.V0 ^ 3;
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            // The shift/subtract chain builds index*1620 through 7x, 27x, 405x and 1620x, matching
            // the 0x654-byte record stride. For example, index 2 gives 0x800AD330 + 3240 =
            // 0x800ADFD8.
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)(m.ReadU16(c.V0 + 10));
            // The sum is stored truncated to 16 bits at this record's +10. For example, 0x0010
            // plus step 2 stores 0x0012, while 0x0001 plus step -2 stores 0xFFFF.
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.A2 + 10, (ushort)c.V0);
        }


        /// <summary>
        /// Calls func_8001FFA8 with A0 and A1 swapped, keeping RA in a 24-byte frame so the
        /// caller's return address survives the nested call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80107FF0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80107ff0u);
            c.SP = c.SP - 24;
            c.V0 = c.A0;
            c.A0 = c.A1;
            m.WriteU32(c.SP + 16, c.RA);
            c.A1 = c.V0;
            c.RA = 0x80108008u;
            func_8001FFA8(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }


        /// <summary>
        /// Fills record A0 of a 244-byte-stride array at 0x800D6B48. The stride comes from 15x,
        /// 60x, 61x and 244x; for example, A0 = 2 gives 0x800D6D30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80108018(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80108018u);
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x6B48u;
            c.V0 = c.A0 << 4;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            // Several constants land in more than one field: 0x666 at 0, 168, 172 and 188; 0x66E
            // at 16, 204 and 216; 0x65D at 116, 132, 136 and 176. Some words in the span, such as
            // 4, 12 and 24, are not written and keep their old values. A0, A1, A2 and V1 double as
            // scratch and hold constants on return.
            c.V1 = 0x00000677u;
            c.A2 = 0x00000666u;
            m.WriteU32(c.V0 + 224, c.V1);
            c.V1 = 0x00000667u;
            m.WriteU32(c.V0 + 20, c.V1);
            c.V1 = 3;
            m.WriteU32(c.V0 + 28, c.V1);
            c.V1 = 0x0000066Du;
            c.A0 = 0x0000066Eu;
            c.A1 = 0x0000066Fu;
            m.WriteU32(c.V0 + 160, c.V1);
            c.V1 = 0x00000670u;
            m.WriteU32(c.V0 + 200, c.V1);
            c.V1 = 0x00000672u;
            m.WriteU32(c.V0 + 208, c.V1);
            c.V1 = 0x00000673u;
            m.WriteU32(c.V0 + 212, c.V1);
            c.V1 = 0x00000675u;
            m.WriteU32(c.V0 + 220, c.V1);
            c.V1 = 0x00000676u;
            m.WriteU32(c.V0 + 40, c.V1);
            c.V1 = 0x0000066Cu;
            m.WriteU32(c.V0 + 8, c.V1);
            c.V1 = 0x0000068Cu;
            m.WriteU32(c.V0 + 52, c.V1);
            c.V1 = 0x0000068Du;
            m.WriteU32(c.V0 + 56, c.V1);
            c.V1 = 0x00000692u;
            m.WriteU32(c.V0 + 60, c.V1);
            c.V1 = 0x00000693u;
            m.WriteU32(c.V0 + 64, c.V1);
            c.V1 = 0x00000690u;
            m.WriteU32(c.V0 + 68, c.V1);
            c.V1 = 0x00000691u;
            m.WriteU32(c.V0 + 72, c.V1);
            c.V1 = 0x0000068Eu;
            m.WriteU32(c.V0 + 76, c.V1);
            c.V1 = 0x0000068Fu;
            m.WriteU32(c.V0 + 80, c.V1);
            c.V1 = 0x00000688u;
            m.WriteU32(c.V0 + 84, c.V1);
            c.V1 = 0x00000689u;
            m.WriteU32(c.V0 + 88, c.V1);
            c.V1 = 0x0000068Au;
            m.WriteU32(c.V0 + 92, c.V1);
            c.V1 = 0x0000068Bu;
            m.WriteU32(c.V0 + 96, c.V1);
            c.V1 = 0x00000686u;
            m.WriteU32(c.V0 + 100, c.V1);
            c.V1 = 0x00000687u;
            m.WriteU32(c.V0 + 104, c.V1);
            c.V1 = 0x00000659u;
            m.WriteU32(c.V0 + 16, c.A0);
            m.WriteU32(c.V0 + 204, c.A0);
            m.WriteU32(c.V0 + 216, c.A0);
            c.A0 = 0x0000065Du;
            m.WriteU32(c.V0 + 108, c.V1);
            m.WriteU32(c.V0 + 128, c.V1);
            c.V1 = 0x0000065Bu;
            m.WriteU32(c.V0 + 0, c.A2);
            m.WriteU32(c.V0 + 196, c.A1);
            m.WriteU32(c.V0 + 192, c.A1);
            m.WriteU32(c.V0 + 176, c.A0);
            m.WriteU32(c.V0 + 124, c.V1);
            m.WriteU32(c.V0 + 140, c.V1);
            m.WriteU32(c.V0 + 112, c.V1);
            c.V1 = 0x000006B3u;
            m.WriteU32(c.V0 + 156, c.V1);
            c.V1 = 0x000006ACu;
            m.WriteU32(c.V0 + 164, c.V1);
            c.V1 = 0x000006AAu;
            m.WriteU32(c.V0 + 136, c.A0);
            m.WriteU32(c.V0 + 132, c.A0);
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
        /// Initialises record A0+1 of the 0x654-byte array at 0x800AD330, and a 160-byte-stride
        /// block at 0x800D57A0 + 160*A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80108184(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80108184u);
            c.SP = c.SP - 32;
            c.A2 = c.A0;
            c.A3 = 0x800B0000u;
            c.A3 = c.A3 - 0x2CD0u;
            c.V0 = c.A2 << 3;
            c.V0 = c.V0 - c.A2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A2;
            m.WriteU32(c.SP + 20, c.S1);
            // S1 and S0 end at the same address, 0x800AD330 + 1620*(A0+1). S1 scales A0 and then
            // adds 0x654, while S0 scales A0+1 directly. For example, A0 = 0 gives 0x800AD984 for
            // both.
            c.S1 = c.V0 << 4;
            c.S1 = c.S1 - c.V0;
            c.S1 = c.S1 << 2;
            c.V0 = c.A3 + 0x654;
            c.S1 = c.S1 + c.V0;
            c.A0 = c.S1;
            c.A1 = 15;
            c.V1 = c.A2 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            // S0, S1, S2 and RA are spilled to SP+16..28 before the calls and reloaded at the end,
            // so the caller sees them unchanged.
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 + c.A3;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            // Field 0 receives the record's own index A0+1, which ptr_80107F50 later XORs with 3
            // to find the paired record.
            m.WriteU16(c.S0 + 0, (ushort)c.V1);
            c.V1 = c.A2 << 2;
            c.V1 = c.V1 + c.A2;
            c.V1 = c.V1 << 5;
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 0x57A0u;
            c.S2 = c.V1 + c.V0;
            c.RA = 0x80108214u;
            // func_80047960 runs twice on the same record, first with A1 = 15 and then with 21. A0
            // is reloaded from S1 because argument registers are not kept across calls.
            func_80047960(c, m);
            c.A0 = c.S1;
            c.A1 = 21;
            c.RA = 0x80108220u;
            func_80047960(c, m);
            c.A0 = 0u;
            c.A1 = 0xFFFFFFFFu;
            c.V1 = c.S2;
            c.V0 = 28;
            // The count 28 is stored at +0x440 and re-read on every pass. Because the test comes
            // after the store, at least one word is written; with 28, the loop writes -1 to the
            // words from S2 to S2+108.
            m.WriteU16(c.S0 + 0x00000440u, (ushort)c.V0);
            while (true)
            {
                m.WriteU32(c.V1 + 0u, c.A1);
                c.V0 = (uint)((short)(m.ReadU16(c.S0 + 0x00000440u)));
                c.A0 = c.A0 + 1u;
                c.V0 = (uint)(((int)c.A0 < (int)c.V0) ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.V1 = c.V1 + 4u;
            }
            // Later stores overwrite chosen slots with 0 to 14: 13 goes to both 56 and 60, and 10
            // to both 80 and 84. Slots such as 16, 20, 36 and 40 keep -1. Nothing later reads this
            // V1 increment.
            c.V1 = c.V1 + 4u;
            c.V0 = 1u;
            m.WriteU32(c.S2 + 4, c.V0);
            c.V0 = 2;
            m.WriteU32(c.S2 + 8, c.V0);
            c.V0 = 3;
            m.WriteU32(c.S2 + 12, c.V0);
            c.V0 = 4;
            m.WriteU32(c.S2 + 24, c.V0);
            c.V0 = 5;
            m.WriteU32(c.S2 + 28, c.V0);
            c.V0 = 6;
            m.WriteU32(c.S2 + 32, c.V0);
            c.V0 = 7;
            m.WriteU32(c.S2 + 44, c.V0);
            c.V0 = 8;
            m.WriteU32(c.S2 + 72, c.V0);
            c.V0 = 9;
            c.A0 = 10;
            m.WriteU32(c.S2 + 76, c.V0);
            c.V0 = 11;
            m.WriteU32(c.S2 + 48, c.V0);
            c.V0 = 12;
            c.V1 = 13;
            m.WriteU32(c.S2 + 52, c.V0);
            c.V0 = 14;
            m.WriteU32(c.S2 + 0, 0u);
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
        /// For records 1 and 2 of the 0x654 array, fills consecutive 6-byte halfword triplets
        /// starting at 0x800DF168. A triplet is written only when the record's +0x406 equals 0x22,
        /// and +0x408 picks the values: 1 gives 25,25,25; 5 gives 182,140,110; 0 gives 212,0,0. Any
        /// other value leaves the triplet as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801082E0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801082e0u);
            c.A3 = 0u;
            c.V0 = 0x800B0000u;
            c.T1 = c.V0 - 0x2CD0u;
            c.T0 = 25;
            c.V0 = 0x800E0000u;
            c.A0 = c.V0 - 0xE98u;
            c.A2 = 0x654u;
            while (true)
            {
                c.A1 = c.A2 + c.T1;
                c.V1 = (uint)((short)(m.ReadU16(c.A1 + 0x00000406u)));
                c.V0 = 0x22u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    c.V1 = (uint)((short)(m.ReadU16(c.A1 + 0x00000408u)));
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)(((int)c.V1 < 2) ? 1 : 0);
                        m.WriteU16(c.A0 + 0, (ushort)c.T0);
                        m.WriteU16(c.A0 + 2, (ushort)c.T0);
                        m.WriteU16(c.A0 + 4, (ushort)c.T0);
                    }
                    else
                    {
                        c.V0 = (uint)(((int)c.V1 < 2) ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = 5;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0xB6u;
                                m.WriteU16(c.A0 + 0, (ushort)c.V0);
                                c.V0 = 0x8Cu;
                                m.WriteU16(c.A0 + 2, (ushort)c.V0);
                                c.V0 = 0x6Eu;
                                m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            }
                            else
                            {
                                c.V0 = 0xB6u;
                            }
                        }
                        else
                        {
                            c.V0 = 5;
                            if (c.V1 == 0u)
                            {
                                c.V0 = 0xD4u;
                                m.WriteU16(c.A0 + 0, (ushort)c.V0);
                                m.WriteU16(c.A0 + 2, (ushort)0);
                                m.WriteU16(c.A0 + 4, (ushort)0);
                            }
                            else
                            {
                                c.V0 = 0xD4u;
                            }
                        }
                    }
                }
                // The output pointer advances by 6 on every pass, whether or not a triplet was
                // written, so record 2 always pairs with 0x800DF16E.
                c.A0 = c.A0 + 6u;
                c.A3 = c.A3 + 1u;
                // The counter is tested after it is incremented, so the loop makes exactly two
                // passes.
                c.V0 = (uint)(((int)c.A3 < 2) ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A2 = c.A2 + 0x654u;
            }
            c.A2 = c.A2 + 0x654u;
        }


        /// <summary>
        /// Passes the incoming A0 unchanged into func_801083C0 and then runs func_801082E0, holding
        /// RA in a 24-byte frame across both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80108398(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80108398u);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x801083A8u;
            func_801083C0(c, m);
            c.RA = 0x801083B0u;
            func_801082E0(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        
        
        /// <summary>
        /// Makes three passes. Each pass calls func_80058018 with the next word from the table at
        /// 0x8010B75C, A1 = 0x800AB2A0, and A2 = 0x800B2BA8 + 44*counter, where counter is the word
        /// at A0. It then stores the counter at 0x800DD988 + 464 + 4*pass and increments the
        /// counter in memory. S0–S5 and RA are saved in a 48-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801083C0(CpuContext c, IMemory m)
        {
    CallRing.Enter(0x801083c0u);
    c.SP = c.SP - 48;
    m.WriteU32(c.SP + 28, c.S3);
    c.S3 = c.A0;
    m.WriteU32(c.SP + 24, c.S2);
    c.S2 = 0u;
    c.V0 = 0x800B0000u;
    m.WriteU32(c.SP + 36, c.S5);
    c.S5 = c.V0 + 0x2BA8u;
    c.V0 = 0x800E0000u;
    m.WriteU32(c.SP + 32, c.S4);
    c.S4 = c.V0 - 0x2678u;
    m.WriteU32(c.SP + 20, c.S1);
    c.S1 = 464;
    c.V0 = 0x80110000u;
    m.WriteU32(c.SP + 16, c.S0);
    c.S0 = c.V0 - 0x48A4u;
    m.WriteU32(c.SP + 40, c.RA);
    while (true)
    {
        c.A0 = m.ReadU32(c.S0 + 0);
        c.S0 = c.S0 + 4;
        c.S2 = c.S2 + 1;
        c.A1 = 0x800B0000u;
        c.V0 = m.ReadU32(c.S3 + 0);
        c.A1 = c.A1 - 0x4D60u;
        // Builds 44*counter through 3x, 12x, 11x and 44x.
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S5;
        c.RA = 0x80108438u;
        func_80058018(c, m);
        // The counter is re-read after the call, so any change func_80058018 makes to it is what
        // gets recorded and incremented. If the callee leaves it alone and it starts at 5, the
        // calls get A2 offsets 220, 264 and 308, words 0x800DDB58..0x800DDB60 get 5, 6 and 7, and
        // the counter ends at 8.
        c.V1 = m.ReadU32(c.S3 + 0);
        c.V0 = c.S1 + c.S4;
        m.WriteU32(c.V0 + 0, c.V1);
        c.V0 = m.ReadU32(c.S3 + 0);
        c.V0 = c.V0 + 1u;
        m.WriteU32(c.S3 + 0, c.V0);
        // S2 is incremented before this test, so the loop body runs for S2 = 1, 2 and 3, three
        // passes in all.
        c.V0 = (uint)(((int)c.S2 < 3) ? 1 : 0);
        if (c.V0 == 0u)
        {
            break;
        }
        c.S1 = c.S1 + 4;
    }
    c.S1 = c.S1 + 4;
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
}
