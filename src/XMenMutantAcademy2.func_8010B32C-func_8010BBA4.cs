/*
 * Sets up and steps a 1580-byte record in a table at 0x800B3288 and a 64-byte slot in a table at
 * 0x800AF2E8, working on MIPS registers in CpuContext and guest memory in IMemory. func_8010BBA4
 * gets an index from func_80057280, clears that record, has func_8010B32C configure its two
 * channels, positions it from func_8007FB10 output and spawns a slot through func_8010BA20. The
 * record stores 0x8010B84C at +1528 and the slot stores 0x8010BAF4 at +56, the entry addresses of
 * ptr_8010B84C and ptr_8010BAF4, which take that record or slot in A0 and step its values.
 * Arguments travel in A0–A3, with the fifth and sixth at SP+16 and SP+20.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Configures record A0 through one fixed call sequence per channel: channel 0, then
        /// channel 1. The record's first halfword is its element count. The per-element loops
        /// re-read it after every call, so a callee that changes it changes the iteration count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B32C(CpuContext c, IMemory m) {
            // Reports this routine's own guest address to the runtime call ring before any other
            // work.
            CallRing.Enter(0x8010B32Cu);
            // Adds -48 to open a 48-byte frame. SP+24..SP+40 keep S0–S3 and RA; SP+16 and SP+20
            // are the outgoing fifth and sixth arguments.
            c.SP = c.SP + 4294967248u;
            // Shift-and-add chain for index*1580: 3A0, then 99A0, 396A0, 395A0, 1580A0. For A0=2
            // that gives 3160, the byte offset of the third record.
            c.V0 = (c.A0 << 1);
            c.V0 = (c.V0 + c.A0);
            c.V1 = (c.V0 << 5);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.A0);
            c.V0 = (c.V0 << 2);
            // 0x800B0000+12936 is 0x800B3288, the table base; S1 keeps the record address for
            // every later call.
            c.V1 = (2148204544u);
            c.V1 = (c.V1 + 12936u);
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = (c.V0 + c.V1);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.V0 = c.A1;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 24u, c.S0);
            // Marks byte +1516 with 1, zeroes the step counter at +1518 that ptr_8010B84C reads,
            // and stores the entry address of ptr_8010B84C at +1528.
            m.WriteU8((c.S1 + 1516u), (byte)c.V0);
            // 0x80110000-18356 gives 0x8010B84C.
            c.V0 = (2148597760u);
            c.V0 = (c.V0 - 18356u);
            m.WriteU16((c.S1 + 1518u), (ushort)(0u));
            m.WriteU32((c.S1 + 1528u), c.V0);
            // Each call is preceded by loading RA with an address inside this routine, standing in
            // for the MIPS return address the callee sees.
            c.RA = (2148578192u);
            func_80058418(c, m);
            c.A0 = c.S1;
            c.A1 = (2u);
            c.RA = (2148578204u);
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578224u);
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578244u);
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = (4096u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578264u);
            func_800584F4(c, m);
            // Channel 0 selects an entry of a 44-byte-stride table at 0x800B2BA8, indexed by the
            // word at 0x800DDA0C: the chain gives 3v, 12v, 11v, 44v.
            c.A0 = c.S1;
            c.V0 = (2148401152u);
            c.V0 = m.ReadU32(c.V0 - 9716u);
            c.A1 = (0u);
            c.A2 = (c.V0 << 1);
            c.A2 = (c.A2 + c.V0);
            c.A2 = (c.A2 << 2);
            c.A2 = (c.A2 - c.V0);
            c.A2 = (c.A2 << 2);
            c.V0 = (2148204544u);
            c.V0 = (c.V0 + 11176u);
            c.A2 = (c.A2 + c.V0);
            c.RA = (2148578316u);
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578336u);
            func_8005857C(c, m);
            // Count is sign-extended; zero or negative skips the loop, and otherwise it runs as
            // do-while with S0 from 0.
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if ((int)c.V0 <= (int)(0u)) {
                c.S0 = (0u);
            } else {
                c.S0 = (0u);
                c.A0 = c.S1;
                while (true) {
                    c.A1 = (0u);
                    // The element index goes in twice, as a halfword in A2 and as its low byte in
                    // A3.
                    c.A2 = (c.S0 & 65535u);
                    c.A3 = (c.S0 & 255u);
                    c.RA = (2148578372u);
                    func_800586D8(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = (c.S0 + 1u);
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578412u);
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578432u);
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578452u);
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Fifth and sixth arguments of func_80058C48 are zero.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = (2148578480u);
            func_80058C48(c, m);
            // The fifth argument here starts at 0 and falls by 200 per element: 0, -200, -400...
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if ((int)c.V0 <= (int)(0u)) {
                c.S0 = (0u);
            } else {
                c.S0 = (0u);
                c.S2 = c.S0;
                c.A0 = c.S1;
                while (true) {
                    c.A1 = (0u);
                    c.A2 = (c.S0 & 65535u);
                    c.A3 = c.A1;
                    // S2 holds a 16.16 value; the arithmetic shift keeps the sign, so negative
                    // steps come through.
                    c.V0 = (uint)((int)(c.S2) >> 16);
                    m.WriteU32(c.SP + 16u, c.V0);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.RA = (2148578532u);
                    func_80058DEC(c, m);
                    // 0xFF380000 is -13107200 as a signed word, which is -200 in the upper half.
                    c.V0 = (4281860096u);
                    c.S2 = (c.S2 + c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = (c.S0 + 1u);
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
                c.V0 = (uint)(short)m.ReadU16(c.S1);
            }
            // After the first loop V0 is a fresh count; on the skip path it still holds the
            // non-positive count, so this loop is skipped too.
            if ((int)c.V0 <= (int)(0u)) {
                c.S0 = (0u);
            } else {
                c.S0 = (0u);
                // Both accumulators start at 0x10000000, which is 4096 in the upper half. Per
                // element S3 adds 2500 and S2 adds 2000: element 0 gets (4096, 4096/4096), element
                // 1 gets (6596, 6096/6096).
                c.S3 = (268435456u);
                c.S2 = c.S3;
                c.A0 = c.S1;
                while (true) {
                    c.A1 = (0u);
                    c.A2 = (c.S0 & 65535u);
                    // S2's value goes in both A3 and the sixth argument; S3's value is the fifth.
                    c.A3 = (uint)((int)(c.S2) >> 16);
                    c.V0 = (uint)((int)(c.S3) >> 16);
                    m.WriteU32(c.SP + 16u, c.V0);
                    m.WriteU32(c.SP + 20u, c.A3);
                    c.RA = (2148578616u);
                    func_80058F90(c, m);
                    c.V0 = (163840000u);
                    c.S3 = (c.S3 + c.V0);
                    c.V0 = (131072000u);
                    c.S2 = (c.S2 + c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = (c.S0 + 1u);
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = (2u);
            c.RA = (2148578672u);
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = (255u);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = (2148578704u);
            func_80059290(c, m);
            // Fades run from element 3 while index < count-2, so a count of 8 touches elements 3,
            // 4 and 5. A count of 5 or less skips it; the unsigned subtraction turns negative when
            // compared signed.
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            c.S0 = (3u);
            c.V0 = (c.V0 - 2u);
            c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.A0 = c.S1;
            } else {
                c.A0 = c.S1;
                // S2 starts at 0xFFFFFFFF. Its low byte after each -85 step goes 255, 170, 85, 0,
                // so those are the values elements 3 onward receive.
                c.S2 = (4294967295u);
                while (true) {
                    c.A0 = c.S1;
                    c.A1 = (0u);
                    c.A2 = (c.S0 & 65535u);
                    c.A3 = (c.S2 & 255u);
                    m.WriteU32(c.SP + 16u, c.A3);
                    m.WriteU32(c.SP + 20u, c.A3);
                    c.RA = (2148578760u);
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = (c.S0 + 1u);
                    c.V0 = (c.V0 - 2u);
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    c.S2 = (c.S2 - 85u);
                }
                c.S2 = (c.S2 - 85u);
                c.A0 = c.S1;
            }
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578804u);
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578824u);
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = (0u);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = (2148578844u);
            func_800596EC(c, m);
            c.A0 = c.S1;
            c.V0 = (2148401152u);
            // Channel 1 takes its index from the next word, 0x800DDA10, into the same
            // 44-byte-stride table.
            c.V0 = m.ReadU32(c.V0 - 9712u);
            c.A1 = (1u);
            // A1 is 1 here, so the variable shift is the same <<1 as channel 0's chain.
            c.A2 = (c.V0 << ((int)(c.A1) & 31));
            c.A2 = (c.A2 + c.V0);
            c.A2 = (c.A2 << 2);
            c.A2 = (c.A2 - c.V0);
            c.A2 = (c.A2 << 2);
            c.V0 = (2148204544u);
            c.V0 = (c.V0 + 11176u);
            c.A2 = (c.A2 + c.V0);
            c.RA = (2148578896u);
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = c.A2;
            c.RA = (2148578916u);
            func_8005857C(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = c.A2;
            c.RA = (2148578936u);
            // Channel 1 makes one func_800586D8 call for element 0 instead of the per-element loop
            // of channel 0.
            func_800586D8(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = c.A2;
            c.RA = (2148578956u);
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = c.A2;
            c.RA = (2148578976u);
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = c.A2;
            c.RA = (2148578996u);
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = (2148579024u);
            func_80058C48(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if ((int)c.V0 <= (int)(0u)) {
                c.S0 = (0u);
            } else {
                c.S0 = (0u);
                c.S2 = c.S0;
                c.A0 = c.S1;
                while (true) {
                    c.A1 = (1u);
                    c.A2 = (c.S0 & 65535u);
                    c.A3 = (0u);
                    c.V0 = (uint)((int)(c.S2) >> 16);
                    m.WriteU32(c.SP + 16u, c.V0);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.RA = (2148579076u);
                    func_80058DEC(c, m);
                    // Channel 1 steps the fifth argument by +200 per element: 0, 200, 400...
                    c.V0 = (13107200u);
                    c.S2 = (c.S2 + c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = (c.S0 + 1u);
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
                c.V0 = (uint)(short)m.ReadU16(c.S1);
            }
            if ((int)c.V0 <= (int)(0u)) {
                c.S0 = (0u);
            } else {
                c.S0 = (0u);
                c.S3 = (268435456u);
                c.S2 = c.S3;
                c.A0 = c.S1;
                while (true) {
                    c.A1 = (1u);
                    c.A2 = (c.S0 & 65535u);
                    c.A3 = (uint)((int)(c.S2) >> 16);
                    c.V0 = (uint)((int)(c.S3) >> 16);
                    m.WriteU32(c.SP + 16u, c.V0);
                    m.WriteU32(c.SP + 20u, c.A3);
                    c.RA = (2148579160u);
                    func_80058F90(c, m);
                    // Channel 1 steps are larger: S3 adds 3500 per element and S2 adds 2500, both
                    // starting at 4096.
                    c.V0 = (229376000u);
                    c.S3 = (c.S3 + c.V0);
                    c.V0 = (163840000u);
                    c.S2 = (c.S2 + c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = (c.S0 + 1u);
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = (2u);
            c.RA = (2148579216u);
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = (255u);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = (2148579248u);
            func_80059290(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            // Channel 1 fades from element 5 while index < count, with the same 255, 170, 85, 0
            // low-byte sequence.
            c.S0 = (5u);
            c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.S2 = (4294967295u);
            } else {
                c.S2 = (4294967295u);
                while (true) {
                    c.A0 = c.S1;
                    c.A1 = (1u);
                    c.A2 = (c.S0 & 65535u);
                    c.A3 = (c.S2 & 255u);
                    m.WriteU32(c.SP + 16u, c.A3);
                    m.WriteU32(c.SP + 20u, c.A3);
                    c.RA = (2148579296u);
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = (c.S0 + 1u);
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) break;
                    c.S2 = (c.S2 - 85u);
                }
                c.S2 = (c.S2 - 85u);
            }
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            // Channel 1 passes 2 as the fourth argument of func_80059434, where channel 0 passed
            // 0.
            c.A3 = (2u);
            c.RA = (2148579336u);
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = c.A2;
            c.RA = (2148579356u);
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = (1u);
            c.A2 = (0u);
            c.A3 = c.A2;
            c.RA = (2148579376u);
            func_800596EC(c, m);
            // Restores the callee-saved registers and RA in the reverse layout of the prologue,
            // then releases the 48 bytes.
            c.RA = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// Advances record A0 by the step count s at +1518. It writes the positions and fades for
        /// two channel groups and, when s reaches 8, resets s and hands off. The values follow the
        /// same per-index steps func_8010B32C uses: -200/+200 offsets, 2000/2500/3500 increments
        /// from 4096 and a 255-by-85 fade.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010B84C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010B84Cu);
            c.SP = c.SP + 4294967272u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            // At step 0 only, calls func_800566F8 with the record still in A0 and A1=0.
            c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
            if (c.V0 == (0u)) {
                c.A1 = (0u);
                c.RA = (2148579444u);
                func_800566F8(c, m);
            }
            // The step is re-read after the call, and its byte at the same offset goes to byte
            // +1217.
            c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
            c.A0 = (uint)m.ReadU8(c.S0 + 1518u);
            c.V0 = (4294967295u);
            // Overwrites the count halfword at +0 with 0xFFFF and sets byte +1517 to 1.
            m.WriteU16(c.S0 + 0u, (ushort)c.V0);
            c.V0 = (1u);
            m.WriteU8(c.S0 + 1517u, (byte)c.V0);
            // Chain 32s-s, then <<2, +s and <<4 gives 2000s; A1 becomes 4096+2000s for +1236 and
            // +1240. The negated chain gives -200s for +1232; for s=2 that is 8096 and -400.
            c.V0 = (c.V1 << 5);
            c.V0 = (c.V0 - c.V1);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 4);
            c.A1 = (c.V0 + 4096u);
            c.V1 = (0u - c.V1);
            c.V0 = (c.V1 << 1);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 3);
            c.V0 = (c.V0 + c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
            c.V0 = (c.V0 << 3);
            m.WriteU8(c.S0 + 1217u, (byte)c.A0);
            m.WriteU16(c.S0 + 1232u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1240u, (ushort)c.A1);
            m.WriteU16(c.S0 + 1236u, (ushort)c.A1);
            // This chain gives 2500s, so +1238 holds 4096+2500s in both branches.
            c.V0 = (c.V1 << 2);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 3);
            c.V0 = (c.V0 - c.V1);
            c.V0 = (c.V0 << 4);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 + 4096u);
            // Fade for +1250..+1254: 255 for s<3, otherwise 255-85(s-3), so s=4 gives 170 and s=6
            // gives 0.
            c.V1 = ((c.V1 < 3u) ? 1u : 0u);
            if (c.V1 == 0u) {
                m.WriteU16(c.S0 + 1238u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
                c.V0 = (c.V0 - 3u);
                c.V1 = (c.V0 << 2);
                c.V1 = (c.V1 + c.V0);
                c.V0 = (c.V1 << 4);
                c.V1 = (c.V1 + c.V0);
                c.V0 = (255u);
                c.A1 = (c.V0 - c.V1);
            } else {
                m.WriteU16(c.S0 + 1238u, (ushort)c.V0);
                c.A1 = (255u);
            }
            c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
            c.V0 = (6u);
            m.WriteU16(c.S0 + 1254u, (ushort)c.A1);
            m.WriteU16(c.S0 + 1252u, (ushort)c.A1);
            // Only at s==6, when the fade has reached 0, byte +1257 is set to 1.
            if (c.V1 != c.V0) {
                m.WriteU16(c.S0 + 1250u, (ushort)c.A1);
            } else {
                m.WriteU16(c.S0 + 1250u, (ushort)c.A1);
                c.V0 = (1u);
                m.WriteU8(c.S0 + 1257u, (byte)c.V0);
            }
            // The second group mirrors channel 1. +1288 gets 200s, +1292 and +1296 get 4096+2500s,
            // and +1294 gets 4096+3500s (the 1000s-125s chain is 875s, times 4).
            c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
            c.V0 = (c.V1 << 2);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 3);
            c.V0 = (c.V0 - c.V1);
            c.V0 = (c.V0 << 4);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 2);
            c.A1 = (c.V0 + 4096u);
            c.V0 = (c.V1 << 1);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 3);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 3);
            m.WriteU16(c.S0 + 1288u, (ushort)c.V0);
            c.V0 = (c.V1 << 5);
            c.V0 = (c.V0 - c.V1);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 + c.V1);
            c.V1 = (c.V0 << 3);
            c.V1 = (c.V1 - c.V0);
            c.V1 = (c.V1 << 2);
            c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
            c.V1 = (c.V1 + 4096u);
            m.WriteU16(c.S0 + 1296u, (ushort)c.A1);
            m.WriteU16(c.S0 + 1292u, (ushort)c.A1);
            // Its fade starts two steps later: 255 while s<5, then 255-85(s-5).
            c.V0 = ((c.V0 < 5u) ? 1u : 0u);
            if (c.V0 == 0u) {
                m.WriteU16(c.S0 + 1294u, (ushort)c.V1);
                c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
                c.V0 = (c.V0 - 5u);
                c.V1 = (c.V0 << 2);
                c.V1 = (c.V1 + c.V0);
                c.V0 = (c.V1 << 4);
                c.V1 = (c.V1 + c.V0);
                c.V0 = (255u);
                c.A1 = (c.V0 - c.V1);
            } else {
                m.WriteU16(c.S0 + 1294u, (ushort)c.V1);
                c.A1 = (255u);
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
            m.WriteU16(c.S0 + 1310u, (ushort)c.A1);
            m.WriteU16(c.S0 + 1308u, (ushort)c.A1);
            // From s>=8 the step is cleared and func_800573E8 is called with the signed halfword
            // at +1520, which func_8010BBA4 set from func_80057280's result.
            c.V0 = ((c.V0 < 8u) ? 1u : 0u);
            if (c.V0 != 0u) {
                m.WriteU16(c.S0 + 1306u, (ushort)c.A1);
            } else {
                m.WriteU16(c.S0 + 1306u, (ushort)c.A1);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
                m.WriteU16(c.S0 + 1518u, (ushort)(0u));
                c.RA = (2148579856u);
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Takes three values in A0–A2 and asks func_80043984 for a slot index. It records that
        /// index at 0x800AB1A8. When the index is not -1, it fills that 64-byte slot and starts it
        /// through func_8006D58C and func_8006D400.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010BA20(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010BA20u);
            c.SP = c.SP + 4294967256u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 32u, c.RA);
            c.S0 = (2148204544u);
            c.RA = (2148579916u);
            // A0 still holds the caller's first argument. The result is stored at 0x800AB1A8 on
            // both paths, so -1 is recorded as well.
            func_80043984(c, m);
            c.V1 = c.V0;
            c.V0 = (4294967295u);
            if (c.V1 == c.V0) {
                m.WriteU32((c.S0 - 20056u), c.V1);
            } else {
                m.WriteU32((c.S0 - 20056u), c.V1);
                c.V0 = (2148204544u);
                c.V0 = (c.V0 - 3352u);
                // Slot address is 0x800AF2E8 + index*64; index 3 gives 0x800AF3A8.
                c.S0 = (c.V1 << 6);
                c.S0 = (c.S0 + c.V0);
                c.A0 = c.S0;
                c.A1 = (255u);
                // 0x80110000-17676 is 0x8010BAF4, the entry of ptr_8010BAF4, stored at slot +56;
                // +2 gets 30.
                c.V0 = (2148597760u);
                c.V0 = (c.V0 - 17676u);
                m.WriteU32(c.S0 + 56u, c.V0);
                c.V0 = (30u);
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = (2148579988u);
                func_8006D58C(c, m);
                // A0 is reloaded because the call just made may change it.
                c.A0 = c.S0;
                c.A1 = (2u);
                c.V0 = (4096u);
                // +20 and +22 start at 4096 and 7096, and the three inputs land at +8/+10/+12. The
                // counter at +24 starts at 0, which ptr_8010BAF4 tests; +30 gets 50.
                m.WriteU16((c.A0 + 20u), (ushort)c.V0);
                c.V0 = (7096u);
                m.WriteU16((c.A0 + 22u), (ushort)c.V0);
                c.V0 = (50u);
                m.WriteU16((c.A0 + 8u), (ushort)c.S1);
                m.WriteU16((c.A0 + 10u), (ushort)c.S2);
                m.WriteU16((c.A0 + 12u), (ushort)c.S3);
                m.WriteU16((c.A0 + 24u), (ushort)(0u));
                m.WriteU8((c.A0 + 4u), (byte)(0u));
                m.WriteU16((c.A0 + 14u), (ushort)(0u));
                m.WriteU16((c.A0 + 16u), (ushort)(0u));
                m.WriteU16((c.A0 + 18u), (ushort)(0u));
                m.WriteU16((c.A0 + 30u), (ushort)c.V0);
                c.RA = (2148580056u);
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Per-step update of slot A0. It moves +20 and +22, lowers +10, scales three signed
        /// halfwords and counts steps; from the 20th step onward it calls func_80043B50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010BAF4(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010BAF4u);
            c.SP = c.SP + 4294967272u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = (uint)m.ReadU16(c.S0 + 20u);
            c.V1 = (uint)m.ReadU16(c.S0 + 22u);
            c.A1 = (uint)m.ReadU16(c.S0 + 38u);
            c.A2 = (uint)m.ReadU16(c.S0 + 40u);
            c.A3 = (uint)m.ReadU16(c.S0 + 42u);
            // +20 grows by 1150 and +22 by 1200 each step, wrapping as 16-bit values.
            c.V0 = (c.V0 + 1150u);
            c.V1 = (c.V1 + 1200u);
            // Each of +38, +40 and +42 is sign-extended and reduced by its arithmetic quarter: 255
            // becomes 255-63=192, and -5 becomes -5-(-2)=-3.
            c.A1 = (c.A1 << 16);
            c.T0 = (uint)((int)(c.A1) >> 16);
            c.A1 = (uint)((int)(c.A1) >> 18);
            c.A2 = (c.A2 << 16);
            m.WriteU16((c.S0 + 22u), (ushort)c.V1);
            c.V1 = (uint)((int)(c.A2) >> 16);
            c.A2 = (uint)((int)(c.A2) >> 18);
            c.A3 = (c.A3 << 16);
            c.A1 = (c.T0 - c.A1);
            m.WriteU16((c.S0 + 20u), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 10u);
            c.A2 = (c.V1 - c.A2);
            // +10 drops by 50 per step.
            c.V0 = (c.V0 - 50u);
            m.WriteU16((c.S0 + 10u), (ushort)c.V0);
            c.V0 = (uint)((int)(c.A3) >> 16);
            c.A3 = (uint)((int)(c.A3) >> 18);
            c.A3 = (c.V0 - c.A3);
            c.RA = (2148580200u);
            func_8006D58C(c, m);
            // The counter is compared as a signed halfword after incrementing; starting from 0,
            // the 20th call is the first to reach 20.
            c.V0 = (uint)m.ReadU16(c.S0 + 24u);
            c.V0 = (c.V0 + 1u);
            m.WriteU16((c.S0 + 24u), (ushort)c.V0);
            c.V0 = (c.V0 << 16);
            c.V0 = (uint)((int)(c.V0) >> 16);
            c.V0 = (((int)c.V0 < 20) ? 1u : 0u);
            // The counter is not reset here, so every call after the 20th also reaches
            // func_80043B50.
            if (c.V0 == 0u) {
                c.A0 = c.S0;
                c.RA = (2148580244u);
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Creates a record from A0 and A1. It takes an index from func_80057280, clears and
        /// configures that record, then positions channel 0 and spawns a slot from func_8007FB10
        /// output. It returns the sign-extended index in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010BBA4(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010BBA4u);
            // Adds -112 to open a 112-byte frame; SP+24 onward is a scratch buffer for
            // func_8007FB10.
            c.SP = c.SP + 4294967184u;
            m.WriteU32(c.SP + 96u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 104u, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 108u, c.RA);
            m.WriteU32(c.SP + 100u, c.S3);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = (2148580300u);
            func_80057280(c, m);
            // S3 keeps the full result for +1520; S1 is its low halfword sign-extended, used as
            // the record index.
            c.S3 = c.V0;
            c.S1 = (c.S3 << 16);
            c.S1 = (uint)((int)(c.S1) >> 16);
            // Same 1580-stride chain as func_8010B32C, giving the record address in S0.
            c.S0 = (c.S1 << 1);
            c.S0 = (c.S0 + c.S1);
            c.V0 = (c.S0 << 5);
            c.S0 = (c.S0 + c.V0);
            c.S0 = (c.S0 << 2);
            c.S0 = (c.S0 - c.S1);
            c.S0 = (c.S0 << 2);
            c.V0 = (2148204544u);
            c.V0 = (c.V0 + 12936u);
            c.S0 = (c.S0 + c.V0);
            c.A0 = c.S0;
            c.A1 = (0u);
            c.A2 = (1580u);
            c.RA = (2148580368u);
            // Clears all 1580 bytes before configuration. Any field written before this call would
            // be lost.
            memset(c, m);
            c.A0 = c.S1;
            c.RA = (2148580376u);
            // func_8010B32C recomputes the same address from the index in A0.
            func_8010B32C(c, m);
            // Chain 7, 28, 27, 432, 405, times 4 gives A0*1620; the table base is 0x800AD984, so
            // A0=1 selects 0x800ADFD8.
            c.V0 = (c.S2 << 3);
            c.V0 = (c.V0 - c.S2);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.S2);
            c.V1 = (c.V0 << 4);
            c.V1 = (c.V1 - c.V0);
            c.V1 = (c.V1 << 2);
            c.A0 = (2148204544u);
            c.A0 = (c.A0 - 9852u);
            c.A0 = (c.V1 + c.A0);
            // func_8007FB10 writes into the buffer; the halfwords read back at SP+32 and SP+36 are
            // buffer offsets 8 and 12.
            c.A1 = (c.SP + 24u);
            c.A2 = (c.S4);
            c.A3 = (0u);
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = (2148580440u);
            func_8007FB10(c, m);
            c.A0 = c.S0;
            c.A1 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A2 = (0u);
            c.RA = (2148580460u);
            // Those two values replace the zeros func_8010B32C gave func_800584D4 for channel 0.
            func_800584D4(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
            // 4294966996 is -300, the middle argument to func_8010BA20.
            c.A1 = (4294966996u);
            c.RA = (2148580476u);
            func_8010BA20(c, m);
            c.V0 = c.S1;
            // Written after the memset and setup, so +1522 holds the low halfword of A0 and +1520
            // that of func_80057280's result.
            m.WriteU16((c.S0 + 1522u), (ushort)c.S2);
            m.WriteU16((c.S0 + 1520u), (ushort)c.S3);
            c.RA = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
        }
    }
}
