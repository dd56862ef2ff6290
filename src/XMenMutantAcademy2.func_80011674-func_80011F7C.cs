/*
 * Three routines work on an emulated register set (CpuContext) and memory (IMemory), passing
 * arguments in A0–A3 and results in V0. func_80011674 uses a per-slot halfword to choose a group
 * of constant words and writes them into an 80-byte record. func_80011DF4 resets two 0xF4-byte
 * records, then calls one handler per slot from a 56-byte-entry table. func_80011F7C looks up to
 * 18 files with CdSearchFile and stores 16-bit start and end values. func_80011DF4 picks its
 * handlers with the same halfword that func_80011674 reads for A0 = 0 and A0 = 1.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes an index in A0 and reads a signed halfword for it. It sends that halfword through
        /// a 35-entry jump table, then fills the 0x50-byte record at 0x800D61F0 + A0*0x50 with one
        /// of five fixed groups of words. On return, A2 holds that record's address on every path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80011674(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80011674);
            // A2 becomes ((A0*4)+A0)*16 = A0*80. For example, A0 = 2 gives 0xA0, and the record
            // starts at 0x800D6290 once A3 is added.
            c.A2 = c.A0 << 2;
            c.A2 = c.A2 + c.A0;
            c.A2 = c.A2 << 4;
            c.A3 = 0x800D0000;
            c.A3 += 0x61F0;
            c.A1 = 0x800B0000;
            c.A1 -= 0x2CD0;
            // The incremented index is scaled by 27, then by 60, giving 1620 (0x654) per step. For
            // A0 = 0, V0 is 0x800AD330 + 0x654 = 0x800AD984, and the halfword comes from
            // 0x800ADD8A.
            c.A0 += 1;
            c.V1 = c.A0 << 3;
            c.V1 -= c.A0;
            c.V1 <<= 2;
            c.V1 -= c.A0;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.V0 += c.A1;
            // The halfword is sign-extended and then compared as unsigned, so any negative value
            // becomes huge and fails the test. Only values 0 through 34 reach the table.
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x00000406);
            c.V0 = ((uint)c.V1) < ((uint)0x00000023) ? 1u : 0u;
            // An out-of-range value still leaves A2 at the record address, but the record is not
            // written at all.
            if (c.V0 == 0)
            {
                c.A2 = c.A2 + c.A3;
                return;
            }
            c.A2 = c.A2 + c.A3;
            c.V0 = 0x80090000;
            c.V0 += 0x540C;
            // Entries are 4 bytes starting at 0x8009540C. For example, a halfword of 3 reads the
            // target word at 0x80095418.
            c.V1 <<= 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // Each inline group writes 15 words, at offsets 0x4 to 0x38 and at 0x48. Offsets 0x3C
            // to 0x44 are left alone. The value left in V0 by the group is stored at 0x4C after
            // the switch.
            switch (c.V0)
            {
                case 0x800116E8u:
                case 0x80011868u:
                case 0x800118E8u:
                case 0x80011968u:
                case 0x800119E8u:
                case 0x80011AE8u:
                case 0x80011B68u:
                case 0x80011BE8u:
                case 0x80011CE8u:
                    c.V0 = 0x00000001;
                    m.WriteU32(c.A2 + 0x00000004, c.V0);
                    c.V0 = 0x00000002;
                    m.WriteU32(c.A2 + 0x00000008, c.V0);
                    c.V0 = 0x00000003;
                    m.WriteU32(c.A2 + 0x0000000C, c.V0);
                    c.V0 = 0x00000006;
                    m.WriteU32(c.A2 + 0x00000010, c.V0);
                    c.V0 = 0x00000007;
                    m.WriteU32(c.A2 + 0x00000014, c.V0);
                    c.V0 = 0x00000008;
                    m.WriteU32(c.A2 + 0x00000018, c.V0);
                    c.V0 = 0x0000000B;
                    m.WriteU32(c.A2 + 0x0000001C, c.V0);
                    c.V0 = 0x0000000C;
                    m.WriteU32(c.A2 + 0x00000020, c.V0);
                    c.V0 = 0x0000000D;
                    m.WriteU32(c.A2 + 0x00000024, c.V0);
                    c.V0 = 0x0000000F;
                    m.WriteU32(c.A2 + 0x00000028, c.V0);
                    c.V0 = 0x00000012;
                    m.WriteU32(c.A2 + 0x0000002C, c.V0);
                    c.V0 = 0x00000013;
                    m.WriteU32(c.A2 + 0x00000030, c.V0);
                    c.V0 = 0x00000015;
                    m.WriteU32(c.A2 + 0x00000034, c.V0);
                    c.V0 = 0x00000018;
                    m.WriteU32(c.A2 + 0x00000038, c.V0);
                    c.V0 = 0x00000014;
                    m.WriteU32(c.A2 + 0x00000048, c.V0);
                    c.V0 = 0x0000000E;
                    break;
                case 0x80011768u:
                    c.V0 = 0x00000001;
                    m.WriteU32(c.A2 + 0x00000004, c.V0);
                    c.V0 = 0x00000002;
                    m.WriteU32(c.A2 + 0x00000008, c.V0);
                    c.V0 = 0x00000003;
                    m.WriteU32(c.A2 + 0x0000000C, c.V0);
                    c.V0 = 0x00000006;
                    m.WriteU32(c.A2 + 0x00000010, c.V0);
                    c.V0 = 0x00000007;
                    m.WriteU32(c.A2 + 0x00000014, c.V0);
                    c.V0 = 0x00000008;
                    m.WriteU32(c.A2 + 0x00000018, c.V0);
                    c.V0 = 0x0000000B;
                    m.WriteU32(c.A2 + 0x0000001C, c.V0);
                    c.V0 = 0x0000000C;
                    m.WriteU32(c.A2 + 0x00000020, c.V0);
                    c.V0 = 0x0000000D;
                    m.WriteU32(c.A2 + 0x00000024, c.V0);
                    c.V0 = 0x0000000F;
                    m.WriteU32(c.A2 + 0x00000028, c.V0);
                    c.V0 = 0x00000013;
                    m.WriteU32(c.A2 + 0x0000002C, c.V0);
                    c.V0 = 0x00000014;
                    m.WriteU32(c.A2 + 0x00000030, c.V0);
                    c.V0 = 0x00000016;
                    m.WriteU32(c.A2 + 0x00000034, c.V0);
                    c.V0 = 0x0000001A;
                    m.WriteU32(c.A2 + 0x00000038, c.V0);
                    c.V0 = 0x00000015;
                    m.WriteU32(c.A2 + 0x00000048, c.V0);
                    c.V0 = 0x0000000E;
                    break;
                case 0x800117E8u:
                case 0x80011A68u:
                    c.V0 = 0x00000001;
                    m.WriteU32(c.A2 + 0x00000004, c.V0);
                    c.V0 = 0x00000002;
                    m.WriteU32(c.A2 + 0x00000008, c.V0);
                    c.V0 = 0x00000003;
                    m.WriteU32(c.A2 + 0x0000000C, c.V0);
                    c.V0 = 0x00000006;
                    m.WriteU32(c.A2 + 0x00000010, c.V0);
                    c.V0 = 0x00000007;
                    m.WriteU32(c.A2 + 0x00000014, c.V0);
                    c.V0 = 0x00000008;
                    m.WriteU32(c.A2 + 0x00000018, c.V0);
                    c.V0 = 0x0000000B;
                    m.WriteU32(c.A2 + 0x0000001C, c.V0);
                    c.V0 = 0x0000000C;
                    m.WriteU32(c.A2 + 0x00000020, c.V0);
                    c.V0 = 0x0000000D;
                    m.WriteU32(c.A2 + 0x00000024, c.V0);
                    c.V0 = 0x0000000F;
                    m.WriteU32(c.A2 + 0x00000028, c.V0);
                    c.V0 = 0x00000012;
                    m.WriteU32(c.A2 + 0x0000002C, c.V0);
                    c.V0 = 0x00000013;
                    m.WriteU32(c.A2 + 0x00000030, c.V0);
                    c.V0 = 0x00000015;
                    m.WriteU32(c.A2 + 0x00000034, c.V0);
                    c.V0 = 0x00000019;
                    m.WriteU32(c.A2 + 0x00000038, c.V0);
                    c.V0 = 0x00000014;
                    m.WriteU32(c.A2 + 0x00000048, c.V0);
                    c.V0 = 0x0000000E;
                    break;
                // This case and 0x80011D68 exchange the values for 0x48 and 0x4C compared with the
                // first three groups. Here 0xE goes to 0x48 and the final V0 of 0x15 goes to 0x4C.
                case 0x80011C68u:
                    c.V0 = 0x00000001;
                    m.WriteU32(c.A2 + 0x00000004, c.V0);
                    c.V0 = 0x00000002;
                    m.WriteU32(c.A2 + 0x00000008, c.V0);
                    c.V0 = 0x00000003;
                    m.WriteU32(c.A2 + 0x0000000C, c.V0);
                    c.V0 = 0x00000006;
                    m.WriteU32(c.A2 + 0x00000010, c.V0);
                    c.V0 = 0x00000007;
                    m.WriteU32(c.A2 + 0x00000014, c.V0);
                    c.V0 = 0x00000008;
                    m.WriteU32(c.A2 + 0x00000018, c.V0);
                    c.V0 = 0x0000000B;
                    m.WriteU32(c.A2 + 0x0000001C, c.V0);
                    c.V0 = 0x00000013;
                    m.WriteU32(c.A2 + 0x00000020, c.V0);
                    c.V0 = 0x00000014;
                    m.WriteU32(c.A2 + 0x00000024, c.V0);
                    c.V0 = 0x00000016;
                    m.WriteU32(c.A2 + 0x00000028, c.V0);
                    c.V0 = 0x0000000C;
                    m.WriteU32(c.A2 + 0x0000002C, c.V0);
                    c.V0 = 0x0000000D;
                    m.WriteU32(c.A2 + 0x00000030, c.V0);
                    c.V0 = 0x0000000F;
                    m.WriteU32(c.A2 + 0x00000034, c.V0);
                    c.V0 = 0x00000019;
                    m.WriteU32(c.A2 + 0x00000038, c.V0);
                    c.V0 = 0x0000000E;
                    m.WriteU32(c.A2 + 0x00000048, c.V0);
                    c.V0 = 0x00000015;
                    break;
                case 0x80011D68u:
                    c.V0 = 0x00000001;
                    m.WriteU32(c.A2 + 0x00000004, c.V0);
                    c.V0 = 0x00000002;
                    m.WriteU32(c.A2 + 0x00000008, c.V0);
                    c.V0 = 0x00000003;
                    m.WriteU32(c.A2 + 0x0000000C, c.V0);
                    c.V0 = 0x00000006;
                    m.WriteU32(c.A2 + 0x00000010, c.V0);
                    c.V0 = 0x00000007;
                    m.WriteU32(c.A2 + 0x00000014, c.V0);
                    c.V0 = 0x00000008;
                    m.WriteU32(c.A2 + 0x00000018, c.V0);
                    c.V0 = 0x0000000B;
                    m.WriteU32(c.A2 + 0x0000001C, c.V0);
                    c.V0 = 0x00000012;
                    m.WriteU32(c.A2 + 0x00000020, c.V0);
                    c.V0 = 0x00000013;
                    m.WriteU32(c.A2 + 0x00000024, c.V0);
                    c.V0 = 0x00000015;
                    m.WriteU32(c.A2 + 0x00000028, c.V0);
                    c.V0 = 0x0000000C;
                    m.WriteU32(c.A2 + 0x0000002C, c.V0);
                    c.V0 = 0x0000000D;
                    m.WriteU32(c.A2 + 0x00000030, c.V0);
                    c.V0 = 0x0000000F;
                    m.WriteU32(c.A2 + 0x00000034, c.V0);
                    c.V0 = 0x00000018;
                    m.WriteU32(c.A2 + 0x00000038, c.V0);
                    c.V0 = 0x0000000E;
                    m.WriteU32(c.A2 + 0x00000048, c.V0);
                    c.V0 = 0x00000014;
                    break;
                // This target returns with the record untouched, including offsets 0 and 0x4C.
                case 0x80011DECu:
                    return;
                default:
                    // Any other table target runs through the dispatcher with the current
                    // registers, and the writes to offsets 0 and 0x4C are skipped.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // Only the five inline groups reach this point, so offset 0 is cleared only after a
            // group has been written.
            m.WriteU32(c.A2 + 0x00000000, 0);
            m.WriteU32(c.A2 + 0x0000004C, c.V0);
        }

        /// <summary>
        /// Sets up the two 0xF4-byte records at 0x800D6B48 by seeding several fields from each
        /// record's word 0 and storing fixed constants. It then calls, for slots 0 and 1, the
        /// handler chosen by each slot's halfword.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80011DF4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80011DF4);
            // The 0x20-byte frame holds S0 at +0x10, S1 at +0x14 and RA at +0x18. All three are
            // reloaded from there before SP is restored.
            c.SP -= 0x20;
            m.WriteU32(c.SP + 0x00000010, c.S0);
            c.S0 = 0x800D0000;
            c.S0 += 0x6B48;
            c.A0 = c.S0;
            c.A1 = 0;
            // The length 0x1E8 equals 2 × 0xF4, so the memset call covers exactly the two records
            // that the loops below visit.
            c.A2 = 0x000001E8;
            m.WriteU32(c.SP + 0x00000018, c.RA);
            m.WriteU32(c.SP + 0x00000014, c.S1);
            c.RA = 0x80011E1C;
            memset(c, m);
            c.V1 = 0;
            // V1 counts 0 then 1, copying word 0 of each record into offset 4. The pointer moves
            // by 0xF4 only when another pass follows.
            while (true)
            {
                c.V0 = m.ReadU32(c.S0);
                c.V1 = c.V1 + 1;
                m.WriteU32(c.S0 + 0x00000004, c.V0);
                c.V0 = ((int)c.V1 < (int)0x00000002) ? 1u : 0u;
                if (c.V0 == 0) break;
                c.S0 = c.S0 + 0x000000F4;
            }
            c.S0 = c.S0 + 0x000000F4;
            c.V1 = 1;
            c.V0 = 0x800D0000;
            c.V0 += 0x6B48;
            c.V0 = c.V0 + 0x000000F4;
            // V1 counts down from 1 and stops at -1. This visits record 1 (base + 0xF4) first,
            // then record 0, writing zero at offset 0xC.
            while (true)
            {
                m.WriteU32(c.V0 + 0x0000000C, 0);
                c.V1 = c.V1 - 1;
                if ((int)c.V1 < 0) break;
                c.V0 = c.V0 - 0x000000F4;
            }
            c.V0 = c.V0 - 0x000000F4;
            c.V1 = 0;
            c.V0 = 0x800D0000;
            c.A0 = c.V0 + 0x6B48;
            // This runs after the zeroing loop, so offset 0xC of each record ends up holding the
            // copy of word 0.
            while (true)
            {
                c.V0 = m.ReadU32(c.A0);
                c.V1 = c.V1 + 1;
                m.WriteU32(c.A0 + 0x0000000C, c.V0);
                c.V0 = ((int)c.V1 < (int)0x00000002) ? 1u : 0u;
                if (c.V0 == 0) break;
                c.A0 = c.A0 + 0x000000F4;
            }
            c.A0 = c.A0 + 0x000000F4;
            c.V1 = 0;
            c.V0 = 0x800D0000;
            c.A0 = c.V0 + 0x6B48;
            // Same pattern as above, copying word 0 into offset 0x20 of both records.
            while (true)
            {
                c.V0 = m.ReadU32(c.A0);
                c.V1 = c.V1 + 1;
                m.WriteU32(c.A0 + 0x00000020, c.V0);
                c.V0 = ((int)c.V1 < (int)0x00000002) ? 1u : 0u;
                if (c.V0 == 0) break;
                c.A0 = c.A0 + 0x000000F4;
            }
            c.A0 = c.A0 + 0x000000F4;
            c.A0 = 0x00000029;
            c.V1 = 1;
            c.V0 = 0x800D0000;
            c.V0 += 0x6B48;
            c.V0 = c.V0 + 0x000000F4;
            // Stores 0x29 at offset 0x24, visiting record 1 and then record 0.
            while (true)
            {
                m.WriteU32(c.V0 + 0x00000024, c.A0);
                c.V1 = c.V1 - 1;
                if ((int)c.V1 < 0) break;
                c.V0 = c.V0 - 0x000000F4;
            }
            c.V0 = c.V0 - 0x000000F4;
            c.A0 = 0x00000005;
            c.V1 = 1;
            c.V0 = 0x800D0000;
            c.V0 += 0x6B48;
            c.V0 = c.V0 + 0x000000F4;
            // Stores 5 at offset 0x2C of both records, in the same downward order.
            while (true)
            {
                m.WriteU32(c.V0 + 0x0000002C, c.A0);
                c.V1 = c.V1 - 1;
                if ((int)c.V1 < 0) break;
                c.V0 = c.V0 - 0x000000F4;
            }
            c.V0 = c.V0 - 0x000000F4;
            c.V1 = 0;
            c.V0 = 0x800D0000;
            c.A0 = c.V0 + 0x6B48;
            // Copies word 0 into offset 0x30 of both records.
            while (true)
            {
                c.V0 = m.ReadU32(c.A0);
                c.V1 = c.V1 + 1;
                m.WriteU32(c.A0 + 0x00000030, c.V0);
                c.V0 = ((int)c.V1 < (int)0x00000002) ? 1u : 0u;
                if (c.V0 == 0) break;
                c.A0 = c.A0 + 0x000000F4;
            }
            c.A0 = c.A0 + 0x000000F4;
            c.S1 = 0x800D0000;
            c.S0 = 0x800B0000;
            c.S0 -= 0x2CD0;
            // 0xA5A = 0x406 + 0x654. This is the same halfword that func_80011674 reads when A0 =
            // 0.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x00000A5A);
            c.S1 += 0x43D0;
            // The index is scaled by 56 as (V1*8 − V1)*8. For example, index 3 gives 0xA8, and the
            // handler word is read from 0x800D43D0 + 0xA8 + 0x10 = 0x800D4488.
            c.V0 = c.V1 << 3;
            c.V0 -= c.V1;
            c.V0 <<= 3;
            c.V0 += c.S1;
            c.V0 = m.ReadU32(c.V0 + 0x00000010);
            c.A0 = 0;
            c.RA = 0x80011F40;
            // A0 = 0 tells the handler which slot it serves. The second lookup below reuses S0 and
            // S1, so it relies on the callee preserving them.
            Dispatcher.Call(c, m, c.V0);
            // 0x10AE = 0x406 + 2 × 0x654. This matches func_80011674's halfword for A0 = 1, and
            // the handler is then called with A0 = 1.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x000010AE);
            c.V0 = c.V1 << 3;
            c.V0 -= c.V1;
            c.V0 <<= 3;
            c.V0 += c.S1;
            c.V0 = m.ReadU32(c.V0 + 0x00000010);
            c.A0 = 0x00000001;
            c.RA = 0x80011F68;
            Dispatcher.Call(c, m, c.V0);
            c.RA = m.ReadU32(c.SP + 0x00000018);
            c.S1 = m.ReadU32(c.SP + 0x00000014);
            c.S0 = m.ReadU32(c.SP + 0x00000010);
            c.SP += 0x20;
        }

        /// <summary>
        /// When the word at GP+0x7F8 is nonzero, walks up to 18 sixteen-byte entries from
        /// 0x8009CDD0. For each entry it resolves the name pointer at offset 8 with CdSearchFile
        /// and stores a 16-bit start at offset 4 and a 16-bit end at offset 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80011F7C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80011F7C);
            // A zero flag skips the whole loop, so the routine only builds and tears down its
            // frame.
            c.V0 = m.ReadU32(c.GP + 0x000007F8);
            c.SP -= 0x38;
            m.WriteU32(c.SP + 0x00000030, c.RA);
            m.WriteU32(c.SP + 0x0000002C, c.S1);
            if (c.V0 == 0)
            {
                m.WriteU32(c.SP + 0x00000028, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 0x00000028, c.S0);
                c.S1 = 0;
                c.V0 = 0x800A0000;
                c.V0 -= 0x3230;
                // S0 points at offset 6 of the first entry (0x8009CDD6). The name is read at S0+2
                // (offset 8), the start is written at S0−2 (offset 4) and the end at S0 (offset
                // 6).
                c.S0 = c.V0 + 0x00000006;
                while (true)
                {
                    c.A1 = m.ReadU32(c.S0 + 0x00000002);
                    // SP+0x10 is a buffer inside the frame, below the saved S0 at +0x28. A zero V0
                    // from the search ends the loop and leaves every later entry unchanged.
                    c.A0 = c.SP + 0x00000010;
                    c.RA = 0x80011FB0;
                    CdSearchFile(c, m);
                    if (c.V0 == 0) break;
                    c.A0 = c.SP + 0x00000010;
                    c.RA = 0x80011FC0;
                    // func_80087ECC gets the same filled buffer, and its V0 result becomes the
                    // stored start value.
                    func_80087ECC(c, m);
                    c.V1 = m.ReadU32(c.SP + 0x00000014);
                    c.S1 = c.S1 + 1;
                    // The value is cut to 16 bits, so any result above 0xFFFF loses its high bits.
                    m.WriteU16(c.S0 - 0x0002, (ushort)(c.V0));
                    // The word at SP+0x14 is divided by 2048 with truncation. For example, a start
                    // of 100 and a word of 0x3000 give 6 units, so the end stored is 100 + 6 − 1 =
                    // 105. A word of 0x3100 gives the same result.
                    c.V1 = c.V1 >> 11;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 - 1;
                    m.WriteU16(c.S0, (ushort)(c.V0));
                    // S1 is incremented before the test, so at most 18 entries are filled. The
                    // last one is at 0x8009CDD0 + 17 × 16 = 0x8009CEE0.
                    c.V0 = ((int)c.S1 < (int)0x00000012) ? 1u : 0u;
                    c.S0 = c.S0 + 0x00000010;
                    if (c.V0 == 0) break;
                }
            }
            c.RA = m.ReadU32(c.SP + 0x00000030);
            c.S1 = m.ReadU32(c.SP + 0x0000002C);
            c.S0 = m.ReadU32(c.SP + 0x00000028);
            c.SP += 0x00000038;
        }
    }
}
