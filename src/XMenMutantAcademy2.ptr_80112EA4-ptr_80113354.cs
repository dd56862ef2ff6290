/*
 * Sets up and steps 0x62c-byte records kept in a table at 0x800B3288, and fills 64-byte slots at
 * 0x800AF2E8. func_8011309C gets a slot number from func_80057280, clears that record and stores
 * its A0 index at 0x5f2, the call result at 0x5f0 and the A1 limit at 0x624. ptr_80112EA4 takes
 * such a record in A0 and uses the index at 0x5f2 to reach an entry of a 0x654-byte-stride table
 * at 0x800AD984. It copies three halfwords produced from that entry into the record and shifts
 * several fields. During the last five counts before the limit it fades six fields down from 255,
 * and once the counter at 0x5ee reaches the limit it clears the counter and passes the value at
 * 0x5f0 to func_800573E8. func_80113220 fills a slot from its arguments and installs ptr_80113354
 * at +0x38; that handler counts in +0x18 and calls func_80043B50 once the count reaches 2.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

// Recompiled MIPS functions.
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Expects A0 to point at a record prepared by func_8011309C. The 120-byte frame holds
        /// saved S0–S4 and RA, a buffer at SP+0x20 that func_8007FB10 fills, and the words at
        /// SP+16..24 that carry the fifth to seventh call arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112EA4(CpuContext c, IMemory m) {
            // Records the guest entry address in the diagnostic call ring before any guest state
            // changes.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112ea4);
            c.SP -= 120;
            m.WriteU32(c.SP + 108, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 116, c.RA);
            m.WriteU32(c.SP + 112, c.S4);
            m.WriteU32(c.SP + 104, c.S2);
            m.WriteU32(c.SP + 100, c.S1);
            m.WriteU32(c.SP + 96, c.S0);
            // The index at 0x5f2 is sign-extended; the word at 0x624 is the count limit used by
            // the fade and reset below.
            c.S0 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x5f2));
            c.V0 = (uint)m.ReadU16(c.S3 + 0x5ee);
            c.S4 = m.ReadU32(c.S3 + 0x624);
            // func_800566F8 runs only while the counter at 0x5ee is zero, that is on the first
            // pass after a reset, with A0 still the record and A1 = 0; V0 is recomputed afterwards
            // because the call may change it.
            if (c.V0 != 0u) {
                c.V0 = c.S0 << 3;
            } else {
                c.V0 = c.S0 << 3;
                c.A1 = 0u;
                c.RA = 0x80112ee0;
                func_800566F8(c, m);
                c.V0 = c.S0 << 3;
            }
            // Shift-and-subtract multiply by 1620: 7i, 28i, 27i, 432i, 405i, 1620i, so S0 =
            // 0x800AD984 + i*0x654; for i = 2 that is 0x800AE62C.
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x800b0000;
            c.V0 = c.V0 - 0x267c;
            c.S0 = c.V1 + c.V0;
            c.A0 = c.S0;
            c.A1 = c.S3 + 0x600;
            c.A2 = 0x16;
            c.V0 = 0xffffffff;
            // Sets the first halfword to 0xffff and the bytes at 0x5ed and 0x620 to 1, then passes
            // the entry, the record's 0x600 area and 0x16 to func_80072B14.
            m.WriteU16(c.S3 + 0, (ushort)c.V0);
            c.V0 = 1;
            m.WriteU8(c.S3 + 0x5ed, (byte)c.V0);
            m.WriteU8(c.S3 + 0x620, (byte)c.V0);
            c.RA = 0x80112f2c;
            func_80072B14(c, m);
            c.A0 = c.S0;
            c.A1 = c.SP + 0x20;
            c.A2 = 0x16;
            c.A3 = 0;
            // Fifth and sixth arguments go on the stack as zero; func_8007FB10 writes into the
            // buffer at SP+0x20, and its halfwords at +8, +10 and +12 are read next.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x80112f48;
            func_8007FB10(c, m);
            // The three halfwords go to 0x5d4, 0x5d6 and 0x5d8; on every call 0x508 drops by 400
            // and 0x4d0 rises by 400, both wrapping at 16 bits.
            c.V0 = (uint)m.ReadU16(c.SP + 0x28);
            c.V1 = (uint)m.ReadU16(c.S3 + 0x508);
            m.WriteU16(c.S3 + 0x5d4, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x2a);
            m.WriteU16(c.S3 + 0x5d6, (ushort)c.V0);
            c.A0 = (uint)m.ReadU16(c.SP + 0x2c);
            c.V0 = (uint)m.ReadU16(c.S3 + 0x4d0);
            c.V1 = c.V1 - 0x190;
            m.WriteU16(c.S3 + 0x508, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S3 + 0x5ee);
            c.V0 = c.V0 + 0x190;
            m.WriteU16(c.S3 + 0x4d0, (ushort)c.V0);
            c.V0 = c.S4 - 5;
            // Signed test of counter < limit-5. The store to 0x5d8 happens in both branches, but
            // only the else branch does the work for the final five counts.
            c.V0 = (uint)((int)((int)(c.V1)) < (int)((int)c.V0) ? 1 : 0);
            if (c.V0 != 0u) {
                m.WriteU16(c.S3 + 0x5d8, (ushort)c.A0);
            } else {
                m.WriteU16(c.S3 + 0x5d8, (ushort)c.A0);
                // With d = counter+5-limit, the steps build 3d, 48d and 51d, giving 255-51d. With
                // limit 30 and counter 27, d = 2 and the six fields get 153; at counter 30 they
                // reach 0.
                c.V0 = c.V1 + 5;
                c.V0 = c.V0 - c.S4;
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.V1 << 4;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0xff;
                c.V0 = c.V0 - c.V1;
                m.WriteU16(c.S3 + 0x4e2, (ushort)c.V0);
                m.WriteU16(c.S3 + 0x4e4, (ushort)c.V0);
                m.WriteU16(c.S3 + 0x4e6, (ushort)c.V0);
                m.WriteU16(c.S3 + 0x51a, (ushort)c.V0);
                m.WriteU16(c.S3 + 0x51c, (ushort)c.V0);
                m.WriteU16(c.S3 + 0x51e, (ushort)c.V0);
                // In the same final stretch, 0x4d4 and 0x4d8 grow by 800 and 0x50c and 0x510 by
                // 1200 per call.
                c.V0 = (uint)m.ReadU16(c.S3 + 0x4d4);
                c.V1 = (uint)m.ReadU16(c.S3 + 0x4d8);
                c.V0 = c.V0 + 0x320;
                m.WriteU16(c.S3 + 0x4d4, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S3 + 0x50c);
                c.V1 = c.V1 + 0x320;
                m.WriteU16(c.S3 + 0x4d8, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S3 + 0x510);
                c.V0 = c.V0 + 0x4b0;
                c.V1 = c.V1 + 0x4b0;
                m.WriteU16(c.S3 + 0x50c, (ushort)c.V0);
                m.WriteU16(c.S3 + 0x510, (ushort)c.V1);
            }
            // func_8007F96C gets the entry, 0x16, and 255 in A2, A3 and the fifth stack argument.
            c.A0 = c.S0;
            c.A1 = 0x16;
            c.A2 = 0xff;
            c.A3 = c.A2;
            c.V0 = c.A2;
            m.WriteU32(c.SP + 16, c.V0);
            c.RA = 0x80113010;
            func_8007F96C(c, m);
            c.A0 = 0;
            c.S2 = 0x96;
            c.S1 = 0x40;
            // Both func_8005D6FC calls get the three sign-extended buffer halfwords plus 0x96,
            // 0x40 and 0x78 on the stack, first with A0 = 0 and then with A0 = 1. The halfwords
            // are reloaded because the first call may change A1–A3, while S0–S2 keep the constants
            // across it.
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x28);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x2a);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 0x2c);
            c.S0 = 0x78;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 24, c.S0);
            c.RA = 0x8011303c;
            func_8005D6FC(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x28);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x2a);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 0x2c);
            c.A0 = 1;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 24, c.S0);
            c.RA = 0x8011305c;
            func_8005D6FC(c, m);
            // This function never increments 0x5ee. Once the counter is not below the limit, it is
            // cleared and the sign-extended value at 0x5f0 goes to func_800573E8; the zero also
            // makes func_800566F8 run on the next call.
            c.V0 = (uint)m.ReadU16(c.S3 + 0x5ee);
            c.V0 = (uint)((int)c.V0 < (int)c.S4 ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 0x5f0);
                m.WriteU16(c.S3 + 0x5ee, (ushort)0);
                c.RA = 0x8011307c;
                func_800573E8(c, m);
            }
            // Restores the callee-saved registers and RA and releases the frame, mirroring the
            // prologue.
            c.RA = m.ReadU32(c.SP + 116);
            c.S4 = m.ReadU32(c.SP + 112);
            c.S3 = m.ReadU32(c.SP + 108);
            c.S2 = m.ReadU32(c.SP + 104);
            c.S1 = m.ReadU32(c.SP + 100);
            c.S0 = m.ReadU32(c.SP + 96);
            c.SP += 120;
        }

        /// <summary>
        /// Takes an index in A0 and a count limit in A1, gets a slot number from func_80057280,
        /// sets up the matching record and returns the slot number in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011309C(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8011309c);
            c.SP -= 56;
            m.WriteU32(c.SP + 44, c.S5);
            c.S5 = c.A0;
            m.WriteU32(c.SP + 48, c.S6);
            c.S6 = c.A1;
            m.WriteU32(c.SP + 52, c.RA);
            m.WriteU32(c.SP + 40, c.S4);
            m.WriteU32(c.SP + 36, c.S3);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 28, c.S1);
            m.WriteU32(c.SP + 24, c.S0);
            c.RA = 0x801130cc;
            func_80057280(c, m);
            c.S4 = c.V0;
            // Only the low 16 bits of the result are used, sign-extended, for addressing; the full
            // value stays in S4 and is stored at 0x5f0.
            c.V0 = c.S4 << 16;
            c.S3 = unchecked((uint)((int)(c.V0) >> 16));
            // Multiply by 1580 (3s, 99s, 396s, 395s, 1580s) and add 0x800B3288, so slot 1 lands at
            // 0x800B38B4. 1580 is 0x62c, the size memset clears, so each record is wiped whole.
            c.V0 = c.S3 << 1;
            c.V0 = c.V0 + c.S3;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800b0000;
            c.V1 = c.V1 + 0x3288;
            c.S2 = c.V0 + c.V1;
            c.A0 = c.S2;
            c.A1 = 0u;
            c.A2 = 0x62c;
            c.RA = 0x80113110;
            memset(c, m);
            c.A0 = c.S3;
            c.RA = 0x80113118;
            func_80112B20(c, m);
            // func_800584D4 gets the record, 0, -500 (0xfffffe0c) and 0.
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = 0xfffffe0c;
            c.A3 = c.A1;
            c.RA = 0x8011312c;
            func_800584D4(c, m);
            // (A0+1)*1620 + 0x800AD330 equals A0*1620 + 0x800AD984, the same entry ptr_80112EA4
            // later reaches through 0x5f2. The halfword at 0x408 of that entry is compared with 5.
            c.A0 = 0x800b0000;
            c.A0 = c.A0 - 0x2cd0;
            c.V0 = c.S5 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x408);
            c.V0 = 5;
            if (c.V1 != c.V0) {
                c.V0 = c.S3;
            } else {
                // Only for value 5, func_80058F90 is called with A1 = 0 and then 1, A3 = 0x2000
                // and stack arguments 0xc00 and 0x1000. func_80058C48 follows the same way, with
                // zeros and 0x5f.
                c.V0 = c.S3;
                c.A0 = c.S2;
                c.A1 = 0u;
                c.A2 = c.A1;
                c.A3 = 0x2000;
                c.S0 = 0xc00;
                c.S1 = 0x1000;
                m.WriteU32(c.SP + 16, c.S0);
                m.WriteU32(c.SP + 20, c.S1);
                c.RA = 0x8011318c;
                func_80058F90(c, m);
                c.A0 = c.S2;
                c.A1 = 1u;
                c.A2 = 0;
                c.A3 = 0x2000;
                m.WriteU32(c.SP + 16, c.S0);
                m.WriteU32(c.SP + 20, c.S1);
                c.RA = 0x801131a8;
                func_80058F90(c, m);
                c.A0 = c.S2;
                c.A1 = 0u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.S0 = 0x5f;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, c.S0);
                c.RA = 0x801131c8;
                func_80058C48(c, m);
                c.A0 = c.S2;
                c.A1 = 1u;
                c.A2 = 0;
                c.A3 = c.A2;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, c.S0);
                c.RA = 0x801131e4;
                func_80058C48(c, m);
                c.V0 = c.S3;
            }
            // These stores come after memset and the setup calls, so nothing clears them. 0x624
            // holds the full limit and 0x621 its low byte. V0 holds the slot number on both paths
            // and is returned.
            m.WriteU16(c.S2 + 0x5f2, (ushort)c.S5);
            m.WriteU16(c.S2 + 0x5f0, (ushort)c.S4);
            m.WriteU32(c.S2 + 0x624, c.S6);
            m.WriteU8(c.S2 + 0x621, (byte)c.S6);
            c.RA = m.ReadU32(c.SP + 0x34);
            c.S6 = m.ReadU32(c.SP + 0x30);
            c.S5 = m.ReadU32(c.SP + 0x2c);
            c.S4 = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1c);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP += 56;
        }

        /// <summary>
        /// A0 goes to +0x34 and, plus one, to func_80010D3C. A1–A3 go to +8, +10 and +12. The
        /// caller's fifth to seventh stack arguments, here at SP+64..72, go to +14, +16 and +18.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113220(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80113220);
            c.SP -= 48;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = m.ReadU32(c.SP + 0x4c);
            m.WriteU32(c.SP + 40, c.S6);
            c.S6 = c.A0;
            m.WriteU32(c.SP + 28, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 32, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 36, c.S5);
            c.S5 = c.A3;
            m.WriteU32(c.SP + 44, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x8011325c;
            // The result of func_80043984 is stored to the global at 0x800AB1A8 on both paths; -1
            // ends the function without touching any slot.
            func_80043984(c, m);
            c.V1 = 0x800b0000;
            c.S0 = c.V0;
            c.S1 = 1;
            c.V0 = 0xffffffff;
            if (c.S0 == c.V0) {
                m.WriteU32(c.V1 - 0x4e58, c.S0);
            } else {
                m.WriteU32(c.V1 - 0x4e58, c.S0);
                c.A0 = c.S6 + 1;
                c.A1 = 1u;
                c.V0 = 0x800b0000;
                c.V0 = c.V0 - 0xd18;
                // Slots are 64 bytes apart from 0x800AF2E8, so slot 3 is at 0x800AF3A8.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                // Installs the address of ptr_80113354 at +0x38 of the slot.
                c.V0 = 0x80110000;
                c.V0 = c.V0 + 0x3354;
                m.WriteU32(c.S0 + 0x38, c.V0);
                c.RA = 0x8011329c;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x20;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // V0 here is the result of func_80010D3C.
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.RA = 0x801132b4;
                func_8006D58C(c, m);
                m.WriteU16(c.S0 + 0x20, (ushort)0);
                m.WriteU16(c.S0 + 0x22, (ushort)0);
                m.WriteU16(c.S0 + 0x24, (ushort)0);
                m.WriteU16(c.S0 + 8, (ushort)c.S3);
                m.WriteU16(c.S0 + 10, (ushort)c.S4);
                m.WriteU16(c.S0 + 12, (ushort)c.S5);
                c.RA = 0x801132d0;
                func_8003246C(c, m);
                // Each func_8003246C result keeps its low 10 bits plus 0x708, so +0x14 and +0x16
                // lie in 1800..2823. A0 is reloaded from S0 because the call may change it.
                c.V0 = c.V0 & 0x3ff;
                c.V0 = c.V0 + 0x708;
                m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
                c.RA = 0x801132e0;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.V0 = c.V0 & 0x3ff;
                c.V0 = c.V0 + 0x708;
                m.WriteU16(c.A0 + 0x16, (ushort)c.V0);
                // +0x18 starts at zero and is counted up by ptr_80113354.
                m.WriteU16(c.A0 + 0x18, (ushort)0);
                m.WriteU8(c.A0 + 4, (byte)0);
                c.V0 = m.ReadU32(c.SP + 64);
                m.WriteU16(c.A0 + 14, (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 68);
                m.WriteU16(c.A0 + 16, (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 72);
                c.A1 = 2u;
                m.WriteU16(c.A0 + 52, (ushort)c.S6);
                m.WriteU16(c.A0 + 18, (ushort)c.V0);
                // +30 gets -50 as 0xffce before func_8006D400 is called with the slot and 2.
                c.V0 = 0xffffffce;
                m.WriteU16(c.A0 + 30, (ushort)c.V0);
                c.RA = 0x8011332c;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x2c);
            c.S6 = m.ReadU32(c.SP + 0x28);
            c.S5 = m.ReadU32(c.SP + 0x24);
            c.S4 = m.ReadU32(c.SP + 0x20);
            c.S3 = m.ReadU32(c.SP + 0x1c);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP += 48;
        }

        /// <summary>
        /// A0 is a slot whose +0x18 was zeroed by func_80113220. The halfword is incremented and,
        /// when its sign-extended value is 2 or more, func_80043B50 is called with the same slot.
        /// The first call gives 1 and does nothing; the second gives 2 and makes the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113354(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80113354);
            c.SP -= 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = (uint)m.ReadU16(c.A0 + 0x18);
            c.V0 = c.V0 + 1;
            m.WriteU16(c.A0 + 24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = unchecked((uint)((int)(c.V0) >> 16));
            c.V0 = (uint)((int)((int)(c.V0)) < 2 ? 1 : 0);
            if (c.V0 == 0u) {
                c.RA = 0x80113388;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x10);
            c.SP += 24;
        }
    }
}
