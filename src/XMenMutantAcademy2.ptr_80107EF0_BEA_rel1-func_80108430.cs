/*
 * Sets up and refreshes per-slot state held in emulated memory. The main store is an array of
 * 1620-byte records at 0x800AD984, with companion tables of 160-byte records at 0x800D57A0 and
 * 244-byte records at 0x800D6B48. ptr_80107EF0_BEA_rel1 fills a block at A0 with the entry
 * addresses of the other methods here, so callers reach them through that block. ptr_801081E4 and
 * ptr_80108070 initialise one slot from an index in A0, and ptr_80107F50 handles a slot index in
 * A1 against an object in A0. ptr_80108408 runs func_80108430 and then func_80108340; every method
 * first passes its own address to CallRing.Enter.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Fills a 36-byte block at A0 with code addresses and zeros. Each address comes from a
        /// 0x80100000 or 0x80110000 base plus or minus an offset, for example 0x80100000 + 32584 =
        /// 0x80107F48. The resulting layout is: +0 0x80107F48, +4 0x80107F50, +8 and +12 zero, +16
        /// 0x80108070, +20 0x801081E4, +24 0x8010AB20, +28 0x80108408 and +32 zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80107EF0_BEA_rel1(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564720u);
            c.V0 = 2148532224u;
            c.V0 += 32584u;
            m.WriteU32(c.A0 + 0u, c.V0);
            c.V0 = 2148532224u;
            c.V0 += 32592u;
            m.WriteU32(c.A0 + 4u, c.V0);
            c.V0 = 2148597760u;
            c.V0 -= 21728u;
            m.WriteU32(c.A0 + 24u, c.V0);
            c.V0 = 2148597760u;
            c.V0 -= 31736u;
            m.WriteU32(c.A0 + 28u, c.V0);
            c.V0 = 2148597760u;
            c.V0 -= 32656u;
            m.WriteU32(c.A0 + 16u, c.V0);
            c.V0 = 2148597760u;
            // 0x80110000 - 32284 gives 0x801081E4. It is stored at +20 only after the three zero
            // words, so V0 must not be reused in between.
            c.V0 -= 32284u;
            m.WriteU32(c.A0 + 8u, 0u);
            m.WriteU32(c.A0 + 12u, 0u);
            m.WriteU32(c.A0 + 32u, 0u);
            m.WriteU32(c.A0 + 20u, c.V0);
        }

        /// <summary>
        /// Records its own entry and does nothing else. Its address is the one stored at +0 of the
        /// block built above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80107F48_BEA_rel1(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564808u);
        }

        /// <summary>
        /// Takes an object pointer in A0 and a slot index in A1, and works on the record at
        /// 0x800AD984 + 1620 * index. The byte at object+6 picks which of two swapped code sets go
        /// to func_800479BC and func_80047960. It then either decrements object+48 or calls
        /// func_8001FFA8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80107F50_BEA_rel1(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564816u);
            // S0-S2 and RA are saved in a 32-byte frame because they hold the record, the index
            // and the object across the nested calls.
            c.SP -= 32u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = m.ReadU8(c.S2 + 6u);
            // With a nonzero byte, func_800479BC gets 20 and 15 and func_80047960 gets 21 and 14.
            // With a zero byte the roles swap.
            if (c.V0 == 0u) goto L0;
            c.S1 = c.A1;
            // Multiplies the index by 1620 using shifts: (8i - i) * 4 - i = 27i, then (16 * 27i -
            // 27i) * 4 = 1620i. Index 2 gives 3240.
            c.V0 = c.S1 << 3;
            c.V0 -= c.S1;
            c.V0 = c.V0 << 2;
            c.V0 -= c.S1;
            c.S0 = c.V0 << 4;
            c.S0 -= c.V0;
            c.S0 = c.S0 << 2;
            // 0x800B0000 - 9852 = 0x800AD984, the address of record 0.
            c.V0 = 2148204544u;
            c.V0 -= 9852u;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.A1 = 20u;
            // Before each nested call, RA is set to the address just past the call site so it
            // serves as the callee's return address.
            c.RA = 2148564908u;
            func_800479BC(c, m);
            c.A0 = c.S0;
            c.A1 = 15u;
            c.RA = 2148564920u;
            func_800479BC(c, m);
            c.A0 = c.S0;
            c.A1 = 21u;
            c.RA = 2148564932u;
            func_80047960(c, m);
            c.A0 = c.S0;
            c.A1 = 14u;
            // Both branches load the arguments for the last func_80047960 call into A0/A1 and then
            // share that call at L1.
            goto L1;
        L0:
            c.S1 = c.A1;
            c.V0 = c.S1 << 3;
            c.V0 -= c.S1;
            c.V0 = c.V0 << 2;
            c.V0 -= c.S1;
            c.S0 = c.V0 << 4;
            c.S0 -= c.V0;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 -= 9852u;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.A1 = 21u;
            c.RA = 2148564996u;
            func_800479BC(c, m);
            c.A0 = c.S0;
            c.A1 = 14u;
            c.RA = 2148565008u;
            func_800479BC(c, m);
            c.A0 = c.S0;
            c.A1 = 20u;
            c.RA = 2148565020u;
            func_80047960(c, m);
            c.A0 = c.S0;
            c.A1 = 15u;
        L1:
            c.RA = 2148565036u;
            func_80047960(c, m);
            // When object+52 equals 509, the word at object+48 is decremented in place and
            // func_8001FFA8 is skipped. A value of 0 wraps to 0xFFFFFFFF.
            c.V1 = m.ReadU32(c.S2 + 52u);
            c.V0 = 509u;
            if (c.V1 != c.V0) goto L2;
            c.A0 = c.S1;
            c.V0 = m.ReadU32(c.S2 + 48u);
            c.V0 = c.V0 - 1;
            m.WriteU32(c.S2 + 48u, c.V0);
            goto L3;
        L2:
            c.A0 = c.S1;
            c.A1 = c.S2;
            c.RA = 2148565080u;
            func_8001FFA8(c, m);
        L3:
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 32u;
        }

        /// <summary>
        /// Initialises the 244-byte record at 0x800D6B48 + 244 * A0 by storing fixed numbers at
        /// chosen word offsets. Only the listed offsets are written. Words such as +4, +12, +24,
        /// +32, +36, +44, +48, +120 and +144 to +152 keep their old contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80108070(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148565104u);
            c.V1 = 2148335616u;
            c.V1 += 27464u;
            // Computes 244 * index with shifts: (16i - i) * 4 + i = 61i, then times 4 gives 244i.
            // Index 1 gives 0x800D6C3C.
            c.V0 = c.A0 << 4;
            c.V0 -= c.A0;
            c.V0 = c.V0 << 2;
            c.V0 += c.A0;
            c.V0 = c.V0 << 2;
            c.V0 += c.V1;
            c.V1 = 478u;
            c.A2 = 461u;
            m.WriteU32(c.V0 + 224u, c.V1);
            c.V1 = 462u;
            m.WriteU32(c.V0 + 20u, c.V1);
            c.V1 = 3u;
            m.WriteU32(c.V0 + 28u, c.V1);
            c.V1 = 468u;
            // From here A0, A1 and A2 no longer hold the index; they carry values. A0 holds 469
            // for +16, +204 and +216, then 451. A1 holds 470 for +192 and +196, then 449. A2 holds
            // 461 for +0, +168, +172 and +188.
            c.A0 = 469u;
            c.A1 = 470u;
            m.WriteU32(c.V0 + 160u, c.V1);
            c.V1 = 471u;
            m.WriteU32(c.V0 + 200u, c.V1);
            c.V1 = 473u;
            m.WriteU32(c.V0 + 208u, c.V1);
            c.V1 = 474u;
            m.WriteU32(c.V0 + 212u, c.V1);
            c.V1 = 476u;
            m.WriteU32(c.V0 + 220u, c.V1);
            c.V1 = 477u;
            m.WriteU32(c.V0 + 40u, c.V1);
            c.V1 = 467u;
            m.WriteU32(c.V0 + 8u, c.V1);
            c.V1 = 501u;
            m.WriteU32(c.V0 + 52u, c.V1);
            c.V1 = 502u;
            m.WriteU32(c.V0 + 56u, c.V1);
            c.V1 = 507u;
            m.WriteU32(c.V0 + 60u, c.V1);
            c.V1 = 508u;
            m.WriteU32(c.V0 + 64u, c.V1);
            c.V1 = 505u;
            m.WriteU32(c.V0 + 68u, c.V1);
            c.V1 = 506u;
            m.WriteU32(c.V0 + 72u, c.V1);
            c.V1 = 503u;
            m.WriteU32(c.V0 + 76u, c.V1);
            c.V1 = 504u;
            m.WriteU32(c.V0 + 80u, c.V1);
            c.V1 = 497u;
            m.WriteU32(c.V0 + 84u, c.V1);
            c.V1 = 498u;
            m.WriteU32(c.V0 + 88u, c.V1);
            c.V1 = 499u;
            m.WriteU32(c.V0 + 92u, c.V1);
            c.V1 = 500u;
            m.WriteU32(c.V0 + 96u, c.V1);
            c.V1 = 495u;
            m.WriteU32(c.V0 + 100u, c.V1);
            c.V1 = 496u;
            m.WriteU32(c.V0 + 104u, c.V1);
            c.V1 = 447u;
            m.WriteU32(c.V0 + 16u, c.A0);
            m.WriteU32(c.V0 + 204u, c.A0);
            m.WriteU32(c.V0 + 216u, c.A0);
            c.A0 = 451u;
            m.WriteU32(c.V0 + 108u, c.V1);
            c.V1 = 448u;
            m.WriteU32(c.V0 + 196u, c.A1);
            m.WriteU32(c.V0 + 192u, c.A1);
            c.A1 = 449u;
            m.WriteU32(c.V0 + 128u, c.V1);
            c.V1 = 452u;
            m.WriteU32(c.V0 + 0u, c.A2);
            m.WriteU32(c.V0 + 176u, c.A0);
            m.WriteU32(c.V0 + 124u, c.A1);
            m.WriteU32(c.V0 + 140u, c.V1);
            c.V1 = 536u;
            m.WriteU32(c.V0 + 156u, c.V1);
            c.V1 = 529u;
            m.WriteU32(c.V0 + 164u, c.V1);
            c.V1 = 527u;
            m.WriteU32(c.V0 + 136u, c.A0);
            m.WriteU32(c.V0 + 132u, c.A0);
            m.WriteU32(c.V0 + 112u, c.A1);
            m.WriteU32(c.V0 + 116u, c.A0);
            m.WriteU32(c.V0 + 168u, c.A2);
            m.WriteU32(c.V0 + 172u, c.A2);
            // +180, +228, +232 and +236 are cleared to zero, and +240, the last word of the
            // record, gets 527.
            m.WriteU32(c.V0 + 180u, 0u);
            m.WriteU32(c.V0 + 188u, c.A2);
            m.WriteU32(c.V0 + 228u, 0u);
            m.WriteU32(c.V0 + 232u, 0u);
            m.WriteU32(c.V0 + 236u, 0u);
            m.WriteU32(c.V0 + 240u, c.V1);
        }

        /// <summary>
        /// Resets the slot whose index is in A0. It tags the 1620-byte record with index + 1 in its
        /// first halfword and passes the record to func_80047960 with 21, then with 15. It then
        /// rebuilds the 160-byte table at 0x800D57A0 + 160 * index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801081E4(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148565476u);
            c.SP -= 32u;
            c.A2 = c.A0;
            c.A3 = 2148204544u;
            c.A3 -= 11472u;
            c.V0 = c.A2 << 3;
            c.V0 -= c.A2;
            c.V0 = c.V0 << 2;
            c.V0 -= c.A2;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.V0 << 4;
            c.S1 -= c.V0;
            c.S1 = c.S1 << 2;
            // A3 + 1620 = 0x800AD330 + 1620 = 0x800AD984, so S1 is the same record address that
            // ptr_80107F50 uses.
            c.V0 = c.A3 + 1620u;
            c.S1 += c.V0;
            c.A0 = c.S1;
            c.A1 = 21u;
            // S0 is computed as (index + 1) * 1620 + 0x800AD330, which equals S1. The tag and the
            // count at +1088 therefore land in the record passed to func_80047960.
            c.V1 = c.A2 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 -= c.V1;
            c.V0 = c.V0 << 2;
            c.V0 -= c.V1;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.V0 << 4;
            c.S0 -= c.V0;
            c.S0 = c.S0 << 2;
            c.S0 += c.A3;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU16(c.S0 + 0u, (ushort)c.V1);
            // Computes 160 * index as (4i + i) << 5. Index 1 gives 0x800D5840.
            c.V1 = c.A2 << 2;
            c.V1 += c.A2;
            c.V1 = c.V1 << 5;
            c.V0 = 2148335616u;
            c.V0 += 22432u;
            c.S2 = c.V1 + c.V0;
            c.RA = 2148565620u;
            func_80047960(c, m);
            c.A0 = c.S1;
            c.A1 = 15u;
            c.RA = 2148565632u;
            func_80047960(c, m);
            c.A0 = 0u;
            c.A1 = 0xffffffffu;
            c.V1 = c.S2;
            // The count of 28 is stored at record+1088 and read back as a signed halfword on every
            // pass. The loop therefore fills the first 28 words (112 bytes) of the table with
            // 0xFFFFFFFF. The body runs before the test, so at least one word is always written.
            c.V0 = 28u;
            m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
            do
            {
                m.WriteU32(c.V1 + 0u, c.A1);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088u);
                c.A0 += 1u;
                c.V0 = (int)c.A0 < (int)c.V0 ? 1u : 0;
                if (c.V0 == 0u) break;
                c.V1 += 4u;
            } while (true);
            // Selected words are then overwritten: +0 becomes 0, +4..+12 become 1-3, +24..+32
            // become 4-6, +44..+52 become 7-9, +56 and +60 both become 10, +72 and +76 become 11
            // and 12, +80 and +84 both become 13, and +96 becomes 14. Words such as +16, +20, +36,
            // +40, +64, +68, +88, +92 and +100..+108 stay 0xFFFFFFFF.
            c.V1 += 4u;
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
            m.WriteU32(c.S2 + 0u, 0u);
            m.WriteU32(c.S2 + 60u, c.A0);
            m.WriteU32(c.S2 + 84u, c.V1);
            m.WriteU32(c.S2 + 96u, c.V0);
            m.WriteU32(c.S2 + 80u, c.V1);
            m.WriteU32(c.S2 + 56u, c.A0);
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 32u;
        }

        /// <summary>
        /// Checks the first two 1620-byte records. For each record whose halfword at +1030 is 8 and
        /// whose halfword at +1032 is 0-5, it writes three halfwords into the 6-byte entry at
        /// 0x800DF168 + 6 * record. The +1032 value indexes the word table at 0x8010AE2C, and that
        /// word chooses the three values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80108340(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148565824u);
            c.A3 = 0u;
            c.V0 = 2148204544u;
            c.T4 = c.V0 - 11472u;
            c.V0 = 2148597760u;
            c.T3 = c.V0 - 20948u;
            c.T2 = 47u;
            c.T1 = 97u;
            c.T0 = 177u;
            c.V0 = 2148401152u;
            c.A0 = c.V0 - 3736u;
            c.A2 = 1620u;
        L0:
            c.A1 = c.A2 + c.T4;
            // A1 = 0x800AD330 + 1620 * (A3 + 1), which is record A3 of the array at 0x800AD984.
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
            c.V0 = 8u;
            if (c.V1 != c.V0) goto L1;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
            // The test is unsigned, so a negative sign-extended value fails just like any value of
            // 6 or more, and the record is skipped.
            c.V0 = c.V1 < 6u ? 1u : 0;
            if (c.V0 == 0u) goto L1;
            c.V0 = c.V1 << 2;
            c.V0 += c.T3;
            c.V0 = m.ReadU32(c.V0 + 0u);
            {
                // Four known targets map to labels: 0x801083A8 writes 86/127/170, 0x801083C4
                // writes 66/99/154, 0x801083E0 writes 47/97/177, and 0x801083EC writes nothing.
                // Any other word goes to Dispatcher.Call, and the method returns at once without
                // handling the remaining record.
                var __dispatch_target = c.V0;
                if (__dispatch_target == 2148565928u) goto L5;
                if (__dispatch_target == 2148565956u) goto L6;
                if (__dispatch_target == 2148565984u) goto L7;
                if (__dispatch_target == 2148565996u) goto L1;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
            }
        L5:
            c.V0 = 86u;
            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
            c.V0 = 127u;
            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
            c.V0 = 170u;
            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
            goto L1;
        L6:
            c.V0 = 66u;
            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
            c.V0 = 99u;
            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
            c.V0 = 154u;
            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
            goto L1;
        L7:
            m.WriteU16(c.A0 + 0u, (ushort)c.T2);
            m.WriteU16(c.A0 + 2u, (ushort)c.T1);
            m.WriteU16(c.A0 + 4u, (ushort)c.T0);
        L1:
            c.A0 += 6u;
            c.A3 += 1u;
            // This is a signed compare against 2, so the loop runs only for records 0 and 1.
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0u) goto L9;
            c.A2 += 1620u;
            goto L0;
        L9:
            c.A2 += 1620u;
        }

        /// <summary>
        /// Calls func_80108430 with the caller's A0 unchanged, then func_80108340. RA is saved in a
        /// 24-byte frame across the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80108408(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148566024u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2148566040u;
            func_80108430(c, m);
            c.RA = 2148566048u;
            func_80108340(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }

        /// <summary>
        /// Takes in A0 a pointer to a counter and runs three steps. Each step passes three things
        /// to func_80058018: the next word of the list at 0x8010AE44, the address 0x800AB2A0, and
        /// the 44-byte slot at 0x800B2BA8 + 44 * counter. It then stores the counter at 0x800DD988
        /// + 144 + 4 * step and increments it. Starting from 5 with the counter untouched by the
        /// call, the slots are +220, +264 and +308, the stored values are 5, 6 and 7, and the
        /// counter ends at 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80108430(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148566064u);
            c.SP -= 48u;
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
            c.S1 = 144u;
            c.V0 = 2148597760u;
            m.WriteU32(c.SP + 16u, c.S0);
            // 0x80110000 - 20924 = 0x8010AE44, which is 24 bytes past the table that func_80108340
            // indexes with 0-5, so the list begins just after that table's six entries.
            c.S0 = c.V0 - 20924u;
            m.WriteU32(c.SP + 40u, c.RA);
        L0:
            c.A0 = m.ReadU32(c.S0 + 0u);
            c.S0 += 4u;
            c.S2 += 1u;
            c.A1 = 2148204544u;
            c.V0 = m.ReadU32(c.S3 + 0u);
            c.A1 -= 19808u;
            // Computes 44 * counter in stages: 3c, then 12c, then 11c, then 44c.
            c.A2 = c.V0 << 1;
            c.A2 += c.V0;
            c.A2 = c.A2 << 2;
            c.A2 -= c.V0;
            c.A2 = c.A2 << 2;
            c.A2 += c.S5;
            c.RA = 2148566184u;
            func_80058018(c, m);
            // The counter is read again after the call rather than kept from before it. That
            // re-read value is both recorded and incremented.
            c.V1 = m.ReadU32(c.S3 + 0u);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0 + 0u, c.V1);
            c.V0 = m.ReadU32(c.S3 + 0u);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3 + 0u, c.V0);
            // The loop exits once S2 reaches 3, after entries have been written at +144, +148 and
            // +152.
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
            if (c.V0 == 0u) goto L1;
            c.S1 += 4u;
            goto L0;
        L1:
            c.S1 += 4u;
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 48u;
        }
    }
}
