/*
 * Fills two consecutive 64-byte destination records with preset numbers, chosen by a 16-bit index
 * read from two matching 1620-byte source entries. For each pair, a nonzero word at source offset
 * 320 leaves the record untouched. Otherwise the signed index at offset 1030 selects an entry in a
 * 35-entry table of code addresses, and that entry jumps to a preset block that stores halfwords,
 * bytes and a word into the record. Records that pass the first check then run a common tail that
 * clears the words at record offsets 36 and 56. An unrecognised table entry instead hands control
 * to the dispatcher. Callee-saved registers serve as a bank of shared constants and are restored
 * on the normal exit.
 */
namespace Recompiled;

using Recompiled;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;


public static partial class XMenMutantAcademy2 {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8004E3BC(CpuContext c, IMemory m) {
        CallRing.Enter(0x8004E3BC);
        // Reserves 32 bytes, one 4-byte slot for each of S0 through S7. They are saved at SP+0
        // through SP+28 below and reloaded from the same slots at the end.
        c.SP = c.SP - 32;
        // A2 is built from an upper half and a negative offset and points at the first destination
        // record. Each loop pass advances it by 64.
        c.V0 = 0x800D0000;
        c.A2 = c.V0 - 30688;
        // S1 is built the same way and points at the first source entry. It advances by 1620
        // between passes, so record n always pairs with source entry n.
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 4, c.S1);
        c.S1 = c.V0 - 9852;
        m.WriteU32(c.SP + 28, c.S7);
        // S7 counts records from 0. The exit test stops the loop once it reaches 2, so two records
        // are handled.
        c.S7 = 0;
        // From here to the loop, registers get constants that the preset blocks copy into fields.
        // T0 = 6 goes to record offset 0 in every block. A3 = 2200, T3 = 500 and T1 = 99 recur in
        // halfword fields, and the smaller values mostly fill byte fields. Loading them once lets
        // each block store them by register.
        c.T0 = 6;
        c.A3 = 2200;
        c.T1 = 99;
        c.T7 = 20;
        // Each S register is written to its stack slot before it receives its new constant. This
        // keeps the caller's value for the restore at the end.
        m.WriteU32(c.SP + 12, c.S3);
        c.S3 = 85;
        m.WriteU32(c.SP + 20, c.S5);
        c.S5 = 110;
        m.WriteU32(c.SP + 0, c.S0);
        c.S0 = 35;
        m.WriteU32(c.SP + 16, c.S4);
        c.S4 = 185;
        m.WriteU32(c.SP + 24, c.S6);
        c.S6 = 25;
        c.T9 = 170;
        c.T6 = 200;
        m.WriteU32(c.SP + 8, c.S2);
        c.S2 = 15;
        c.T3 = 500;
        c.T2 = 40;
        c.T5 = 30;
        c.T8 = 100;
        c.T4 = 128;
        // A0 = A2 + 56. Negative offsets from it reach the header fields at record offsets 2 to
        // 36, and A0 itself addresses the word at record offset 56 used by the common tail.
        c.A0 = c.A2 + 56;
        // One pass per record. The counter test after the pointer increments decides whether a
        // second pass runs.
        while (true) {
            // A nonzero word at source offset 320 skips every write for this record, including the
            // common tail, and goes straight to the pointer increments.
            c.V0 = m.ReadU32(c.S1 + 320);
            if (c.V0 == 0) {
                // The halfword at source offset 1030 is sign-extended. A stored 0xFFFF therefore
                // becomes 0xFFFFFFFF in V1.
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030);
                // V1 is unsigned here, so only 0 through 34 pass. Negative indexes fail along with
                // 35 and above; for example, -1 becomes 0xFFFFFFFF and is rejected like 35.
                c.V0 = (uint)(c.V1 < 35 ? 1 : 0);
                // A failed index skips the table and every preset block but still falls through to
                // the common tail at L_8004ECDC. The words at offsets 36 and 56 are therefore
                // written even then.
                if (c.V0 == 0) {
                    c.V0 = 0x800A0000;
                } else {
                    c.V0 = 0x800A0000;
                    // The table address is formed like the other bases. Index times 4 selects a
                    // 4-byte entry; for example, index 3 reads the word 12 bytes past the table
                    // start.
                    c.V0 = c.V0 - 29528;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32(c.V1);
                    // Each entry holds a code address. A known address jumps to its block below,
                    // and several of the 35 indexes can share one of the 19 listed labels.
                    switch (c.V0) {
                        case 0x8004E47C: goto L_8004E47C;
                        case 0x8004E4E4: goto L_8004E4E4;
                        case 0x8004E564: goto L_8004E564;
                        case 0x8004E5D8: goto L_8004E5D8;
                        case 0x8004E650: goto L_8004E650;
                        case 0x8004E6C8: goto L_8004E6C8;
                        case 0x8004E74C: goto L_8004E74C;
                        case 0x8004E7C0: goto L_8004E7C0;
                        case 0x8004E834: goto L_8004E834;
                        case 0x8004E8AC: goto L_8004E8AC;
                        case 0x8004E91C: goto L_8004E91C;
                        case 0x8004E998: goto L_8004E998;
                        case 0x8004EA04: goto L_8004EA04;
                        case 0x8004EA7C: goto L_8004EA7C;
                        case 0x8004EAF4: goto L_8004EAF4;
                        case 0x8004EB74: goto L_8004EB74;
                        case 0x8004EBE4: goto L_8004EBE4;
                        case 0x8004EC5C: goto L_8004EC5C;
                        // An entry equal to the tail's own address runs only the common tail. All
                        // preset fields keep their previous contents.
                        case 0x8004ECDC: goto L_8004ECDC;
                    }
                    // Any other address goes to Dispatcher.Call, and this method returns
                    // immediately afterwards. On that path the common tail, any remaining loop
                    // pass and the register restore at the end do not run.
                    Dispatcher.Call(c, m, c.V0); return;
                    // Writes 6 at offset 0, 1000 at 2, 2200 at 4 and 8, 800 at 6, 99 at 10, 20 at
                    // 12 and 185 as the word at 28, plus bytes 15 to 25. It leaves V0 = 190 and
                    // jumps to L_8004E740, which puts 190 at byte 26 and 15 at offset 32.
                    L_8004E47C:
                    c.V0 = 1000;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 800;
                    m.WriteU16(c.A0 - 50, (ushort)c.V0);
                    c.V0 = 140;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 105;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 50;
                    m.WriteU8(c.A0 - 32, (byte)c.V0);
                    // This 190 is not stored here. The register stores that follow do not touch
                    // V0, so the value is still there when L_8004E740 writes it to byte offset 26.
                    c.V0 = 190;
                    m.WriteU16(c.A0 - 52, (ushort)c.A3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.T7);
                    m.WriteU8(c.A0 - 41, (byte)c.S3);
                    m.WriteU8(c.A0 - 40, (byte)c.S5);
                    m.WriteU8(c.A0 - 39, (byte)c.S0);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU32(c.A0 - 28, c.S4);
                    m.WriteU8(c.A0 - 37, (byte)c.S0);
                    m.WriteU8(c.A0 - 36, (byte)c.S6);
                    m.WriteU8(c.A0 - 35, (byte)c.T9);
                    m.WriteU8(c.A0 - 31, (byte)c.T6);
                    goto L_8004E740;
                    // Writes 550 at offset 2, 1500 at 4, 500 at 6, 1000 at 8, 40 at 12 and 200 as
                    // the word at 28. Bytes 15 and 18 get 40 and 0. The last V0 load, 30, becomes
                    // offset 32 at L_8004ECD8.
                    L_8004E4E4:
                    c.V0 = 550;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 1500;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 1000;
                    m.WriteU16(c.A0 - 48, (ushort)c.V0);
                    c.V0 = 70;
                    m.WriteU8(c.A0 - 39, (byte)c.V0);
                    c.V0 = 200;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 50;
                    m.WriteU8(c.A0 - 36, (byte)c.V0);
                    c.V0 = 64;
                    m.WriteU8(c.A0 - 35, (byte)c.V0);
                    c.V0 = 190;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 90;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 225;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    // This 30 is the value L_8004ECD8 stores at offset 32. The stores in between
                    // use other registers, so V0 still holds it on arrival, and the later blocks
                    // that end at L_8004ECD8 rely on the same pattern.
                    c.V0 = 30;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.T2);
                    m.WriteU8(c.A0 - 41, (byte)c.T2);
                    m.WriteU8(c.A0 - 40, (byte)c.S5);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 37, (byte)c.S5);
                    m.WriteU8(c.A0 - 32, (byte)c.T5);
                    m.WriteU8(c.A0 - 30, (byte)c.T9);
                    goto L_8004ECD8;
                    // Writes 1100 at offset 2, 3000 at 4, 500 at 6, 2200 at 8, 15 at 12 and 215 as
                    // the word at 28, with byte 18 cleared to 0. Offset 32 receives the trailing
                    // V0 of 10.
                    L_8004E564:
                    c.V0 = 1100;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 3000;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 195;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 215;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 32;
                    m.WriteU8(c.A0 - 37, (byte)c.V0);
                    c.V0 = 130;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 155;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 10;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.S2);
                    m.WriteU8(c.A0 - 41, (byte)c.T8);
                    m.WriteU8(c.A0 - 39, (byte)c.T2);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 36, (byte)c.T7);
                    m.WriteU8(c.A0 - 35, (byte)c.T9);
                    m.WriteU8(c.A0 - 34, (byte)c.T8);
                    m.WriteU8(c.A0 - 32, (byte)c.S6);
                    m.WriteU8(c.A0 - 30, (byte)c.T6);
                    goto L_8004ECD8;
                    // Same halfword layout as the block above (1100, 3000, 500, 2200, 99, 15). The
                    // word at 28 is 190, byte 18 gets 100 from T8 rather than 0, and offset 32
                    // gets 10.
                    L_8004E5D8:
                    c.V0 = 1100;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 3000;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 175;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 190;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 64;
                    m.WriteU8(c.A0 - 35, (byte)c.V0);
                    c.V0 = 140;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 180;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 150;
                    m.WriteU8(c.A0 - 30, (byte)c.V0);
                    c.V0 = 10;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.S2);
                    m.WriteU8(c.A0 - 41, (byte)c.S5);
                    m.WriteU8(c.A0 - 39, (byte)c.T5);
                    m.WriteU8(c.A0 - 38, (byte)c.T8);
                    m.WriteU8(c.A0 - 37, (byte)c.T2);
                    m.WriteU8(c.A0 - 36, (byte)c.T5);
                    m.WriteU8(c.A0 - 33, (byte)c.S5);
                    m.WriteU8(c.A0 - 32, (byte)c.T2);
                    goto L_8004ECD8;
                    // Writes 550 at offset 2, 1500 at 4, 40 at 12 and 180 as the word at 28. Bytes
                    // 21 and 23 both take 128 from T4, and offset 32 gets 30.
                    L_8004E650:
                    c.V0 = 550;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 1500;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 95;
                    m.WriteU8(c.A0 - 41, (byte)c.V0);
                    c.V0 = 115;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 70;
                    m.WriteU8(c.A0 - 39, (byte)c.V0);
                    c.V0 = 180;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 160;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 150;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 30;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.T2);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 37, (byte)c.T8);
                    m.WriteU8(c.A0 - 36, (byte)c.T5);
                    m.WriteU8(c.A0 - 35, (byte)c.T4);
                    m.WriteU8(c.A0 - 33, (byte)c.T4);
                    m.WriteU8(c.A0 - 32, (byte)c.S6);
                    m.WriteU8(c.A0 - 30, (byte)c.T9);
                    goto L_8004ECD8;
                    // Writes 1000 at offset 2, 2200 at 4 and 8, 800 at 6 and 165 as the word at
                    // 28, and byte 18 gets 64. V1 = 25 fills both halfword 12 and byte 20. The
                    // block ends with V0 = 150 and falls straight into L_8004E740, so byte 26 =
                    // 150 and offset 32 = 15.
                    L_8004E6C8:
                    c.V0 = 1000;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 800;
                    c.V1 = 25;
                    m.WriteU16(c.A0 - 50, (ushort)c.V0);
                    c.V0 = 105;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 64;
                    m.WriteU8(c.A0 - 38, (byte)c.V0);
                    c.V0 = 165;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 50;
                    m.WriteU8(c.A0 - 37, (byte)c.V0);
                    c.V0 = 160;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 138;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 190;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 150;
                    m.WriteU16(c.A0 - 52, (ushort)c.A3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.V1);
                    m.WriteU8(c.A0 - 41, (byte)c.T4);
                    m.WriteU8(c.A0 - 39, (byte)c.S0);
                    m.WriteU8(c.A0 - 36, (byte)c.V1);
                    m.WriteU8(c.A0 - 35, (byte)c.S3);
                    m.WriteU8(c.A0 - 32, (byte)c.T5);
                    // Shared ending for the first block (by jump) and the block just above (by
                    // falling through). It stores V0 as byte offset 26 and S2's 15 as offset 32,
                    // then jumps past L_8004ECD8 so that 15 is not overwritten.
                    L_8004E740:
                    m.WriteU8(c.A0 - 30, (byte)c.V0);
                    m.WriteU16(c.A0 - 24, (ushort)c.S2);
                    goto L_8004ECDC;
                    // Writes 600 at offset 2, 1700 at 4, 45 at 12 and 165 as the word at 28. It
                    // stores 15 at offset 32 itself and jumps past L_8004ECD8 to the tail.
                    L_8004E74C:
                    c.V0 = 600;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 1700;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 45;
                    m.WriteU16(c.A0 - 44, (ushort)c.V0);
                    c.V0 = 70;
                    m.WriteU8(c.A0 - 39, (byte)c.V0);
                    c.V0 = 165;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 190;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    // This 138 goes to byte offset 23 further down, not to offset 32. Offset 32 is
                    // filled from S2 before the jump.
                    c.V0 = 138;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU8(c.A0 - 41, (byte)c.T8);
                    m.WriteU8(c.A0 - 40, (byte)c.T4);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 37, (byte)c.T4);
                    m.WriteU8(c.A0 - 36, (byte)c.T5);
                    m.WriteU8(c.A0 - 35, (byte)c.T4);
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    m.WriteU8(c.A0 - 32, (byte)c.T7);
                    m.WriteU8(c.A0 - 31, (byte)c.T4);
                    m.WriteU8(c.A0 - 30, (byte)c.T9);
                    m.WriteU16(c.A0 - 24, (ushort)c.S2);
                    goto L_8004ECDC;
                    // Writes 1100 at offset 2, 2200 at 4 and 8, 500 at 6, 20 at 12 and 175 as the
                    // word at 28. Bytes 16 and 25 get 200 from T6, and offset 32 gets 10.
                    L_8004E7C0:
                    c.V0 = 1100;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 16;
                    m.WriteU8(c.A0 - 39, (byte)c.V0);
                    c.V0 = 175;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 150;
                    m.WriteU8(c.A0 - 35, (byte)c.V0);
                    c.V0 = 160;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 130;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 180;
                    m.WriteU8(c.A0 - 30, (byte)c.V0);
                    c.V0 = 10;
                    m.WriteU16(c.A0 - 52, (ushort)c.A3);
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.T7);
                    m.WriteU8(c.A0 - 41, (byte)c.T4);
                    m.WriteU8(c.A0 - 40, (byte)c.T6);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 37, (byte)c.S0);
                    m.WriteU8(c.A0 - 36, (byte)c.S6);
                    m.WriteU8(c.A0 - 32, (byte)c.T2);
                    m.WriteU8(c.A0 - 31, (byte)c.T6);
                    goto L_8004ECD8;
                    // Writes 550 at offset 2, 1500 at 4, 45 at 12 and 190 as the word at 28. Byte
                    // 22 takes S4's 185 truncated to a byte (it fits unchanged), and offset 32
                    // gets 30.
                    L_8004E834:
                    c.V0 = 550;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 1500;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 45;
                    m.WriteU16(c.A0 - 44, (ushort)c.V0);
                    c.V0 = 115;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 190;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 65;
                    m.WriteU8(c.A0 - 35, (byte)c.V0);
                    c.V0 = 135;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 225;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 30;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU8(c.A0 - 41, (byte)c.S3);
                    m.WriteU8(c.A0 - 39, (byte)c.S0);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 37, (byte)c.T4);
                    m.WriteU8(c.A0 - 36, (byte)c.T2);
                    m.WriteU8(c.A0 - 34, (byte)c.S4);
                    m.WriteU8(c.A0 - 32, (byte)c.T5);
                    m.WriteU8(c.A0 - 30, (byte)c.T6);
                    goto L_8004ECD8;
                    // Writes 1100 at offset 2, 3000 at 4, 15 at 12 and 175 as the word at 28. Byte
                    // 18 gets 64, and bytes 16, 25 and 26 all get 200 from T6. Offset 32 gets 10.
                    L_8004E8AC:
                    c.V0 = 1100;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 3000;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 16;
                    m.WriteU8(c.A0 - 39, (byte)c.V0);
                    c.V0 = 64;
                    m.WriteU8(c.A0 - 38, (byte)c.V0);
                    c.V0 = 175;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 165;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 10;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.S2);
                    m.WriteU8(c.A0 - 41, (byte)c.T8);
                    m.WriteU8(c.A0 - 40, (byte)c.T6);
                    m.WriteU8(c.A0 - 37, (byte)c.T7);
                    m.WriteU8(c.A0 - 36, (byte)c.S0);
                    m.WriteU8(c.A0 - 35, (byte)c.S3);
                    m.WriteU8(c.A0 - 33, (byte)c.T8);
                    m.WriteU8(c.A0 - 32, (byte)c.T5);
                    m.WriteU8(c.A0 - 31, (byte)c.T6);
                    m.WriteU8(c.A0 - 30, (byte)c.T6);
                    goto L_8004ECD8;
                    // Writes 600 at offset 2, 1500 at 4, 40 at 12 and 180 as the word at 28. The
                    // trailing V0 = 135 goes to byte 25. Offset 32 gets 20 from T7 directly, and
                    // the block then jumps past L_8004ECD8.
                    L_8004E91C:
                    c.V0 = 600;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 1500;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 120;
                    m.WriteU8(c.A0 - 41, (byte)c.V0);
                    c.V0 = 180;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 180;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 70;
                    m.WriteU8(c.A0 - 37, (byte)c.V0);
                    c.V0 = 145;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 10;
                    m.WriteU8(c.A0 - 32, (byte)c.V0);
                    c.V0 = 135;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.T2);
                    m.WriteU8(c.A0 - 39, (byte)c.T2);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 36, (byte)c.S0);
                    m.WriteU8(c.A0 - 35, (byte)c.S3);
                    m.WriteU8(c.A0 - 33, (byte)c.T9);
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    m.WriteU8(c.A0 - 30, (byte)c.S4);
                    m.WriteU16(c.A0 - 24, (ushort)c.T7);
                    goto L_8004ECDC;
                    // Writes 600 at offset 2, 2200 at 4 and 8, and 45 at 12. The single V0 = 190
                    // is stored both as the word at 28 and as byte 22 before V0 is reloaded.
                    // Offset 32 gets 30.
                    L_8004E998:
                    c.V0 = 600;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 45;
                    m.WriteU16(c.A0 - 44, (ushort)c.V0);
                    c.V0 = 165;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 190;
                    m.WriteU32(c.A0 - 28, c.V0);
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 130;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 30;
                    m.WriteU16(c.A0 - 52, (ushort)c.A3);
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU8(c.A0 - 41, (byte)c.S3);
                    m.WriteU8(c.A0 - 39, (byte)c.T2);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 37, (byte)c.T4);
                    m.WriteU8(c.A0 - 36, (byte)c.S0);
                    m.WriteU8(c.A0 - 35, (byte)c.T4);
                    m.WriteU8(c.A0 - 32, (byte)c.T7);
                    m.WriteU8(c.A0 - 31, (byte)c.T9);
                    m.WriteU8(c.A0 - 30, (byte)c.T9);
                    goto L_8004ECD8;
                    // Writes 1100 at offset 2, 2200 at 4 and 8, 500 at 6, 15 at 12 and 165 as the
                    // word at 28. Bytes 17 and 24 take 30 from T5, and offset 32 gets 10.
                    L_8004EA04:
                    c.V0 = 1100;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 105;
                    m.WriteU8(c.A0 - 41, (byte)c.V0);
                    c.V0 = 165;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 45;
                    m.WriteU8(c.A0 - 37, (byte)c.V0);
                    c.V0 = 155;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 125;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 180;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 150;
                    m.WriteU8(c.A0 - 30, (byte)c.V0);
                    c.V0 = 10;
                    m.WriteU16(c.A0 - 52, (ushort)c.A3);
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.S2);
                    m.WriteU8(c.A0 - 40, (byte)c.T6);
                    m.WriteU8(c.A0 - 39, (byte)c.T5);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 36, (byte)c.S6);
                    m.WriteU8(c.A0 - 35, (byte)c.T4);
                    m.WriteU8(c.A0 - 32, (byte)c.T5);
                    goto L_8004ECD8;
                    // Writes 600 at offset 2 and 2200 at 4 and 8. V1 = 35 fills halfword 12 and
                    // byte 20, and S4's 185 fills the word at 28 and byte 26. Byte 18 is 60, and
                    // offset 32 gets 30.
                    L_8004EA7C:
                    c.V0 = 600;
                    c.V1 = 35;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 130;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 60;
                    m.WriteU8(c.A0 - 38, (byte)c.V0);
                    c.V0 = 105;
                    m.WriteU8(c.A0 - 37, (byte)c.V0);
                    c.V0 = 145;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 165;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 175;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 30;
                    m.WriteU16(c.A0 - 52, (ushort)c.A3);
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.V1);
                    m.WriteU8(c.A0 - 41, (byte)c.T8);
                    m.WriteU8(c.A0 - 39, (byte)c.T5);
                    m.WriteU32(c.A0 - 28, c.S4);
                    m.WriteU8(c.A0 - 36, (byte)c.V1);
                    m.WriteU8(c.A0 - 35, (byte)c.T4);
                    m.WriteU8(c.A0 - 32, (byte)c.T7);
                    m.WriteU8(c.A0 - 30, (byte)c.S4);
                    goto L_8004ECD8;
                    // Writes 750 at offset 2, 2200 at 4 and 8, 35 at 12 and 185 from S4 as the
                    // word at 28. V0 = 180 becomes byte 26, and offset 32 gets 20 from T7 before
                    // the jump to the tail.
                    L_8004EAF4:
                    c.V0 = 750;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 35;
                    m.WriteU16(c.A0 - 44, (ushort)c.V0);
                    c.V0 = 90;
                    m.WriteU8(c.A0 - 41, (byte)c.V0);
                    c.V0 = 135;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 55;
                    m.WriteU8(c.A0 - 37, (byte)c.V0);
                    c.V0 = 145;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    c.V0 = 130;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 50;
                    m.WriteU8(c.A0 - 32, (byte)c.V0);
                    c.V0 = 190;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 180;
                    m.WriteU16(c.A0 - 52, (ushort)c.A3);
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU8(c.A0 - 39, (byte)c.T5);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU32(c.A0 - 28, c.S4);
                    m.WriteU8(c.A0 - 36, (byte)c.T5);
                    m.WriteU8(c.A0 - 35, (byte)c.T4);
                    m.WriteU8(c.A0 - 30, (byte)c.V0);
                    m.WriteU16(c.A0 - 24, (ushort)c.T7);
                    goto L_8004ECDC;
                    // Writes 600 at offset 2, 1500 at 4, 45 at 12 and 190 as the word at 28. Bytes
                    // 19, 22 and 25 take 200 from T6, and offset 32 gets 30.
                    L_8004EB74:
                    c.V0 = 600;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 1500;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 45;
                    m.WriteU16(c.A0 - 44, (ushort)c.V0);
                    c.V0 = 50;
                    m.WriteU8(c.A0 - 39, (byte)c.V0);
                    c.V0 = 190;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 135;
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 30;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU8(c.A0 - 41, (byte)c.S3);
                    m.WriteU8(c.A0 - 40, (byte)c.S5);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 37, (byte)c.T6);
                    m.WriteU8(c.A0 - 36, (byte)c.S0);
                    m.WriteU8(c.A0 - 35, (byte)c.T8);
                    m.WriteU8(c.A0 - 34, (byte)c.T6);
                    m.WriteU8(c.A0 - 32, (byte)c.T7);
                    m.WriteU8(c.A0 - 31, (byte)c.T6);
                    m.WriteU8(c.A0 - 30, (byte)c.T9);
                    goto L_8004ECD8;
                    // Writes 1100 at offset 2, 3000 at 4 and 160 as the word at 28. V1 = 5 fills
                    // both halfword 12 and offset 32. Bytes 18 and 19 are cleared, byte 24 gets 6
                    // from T0 and byte 25 gets 254. V0 = 150 becomes byte 26.
                    L_8004EBE4:
                    c.V0 = 1100;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 3000;
                    c.V1 = 5;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 225;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 160;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 65;
                    m.WriteU8(c.A0 - 35, (byte)c.V0);
                    c.V0 = 254;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 150;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU16(c.A0 - 44, (ushort)c.V1);
                    m.WriteU8(c.A0 - 41, (byte)c.T4);
                    m.WriteU8(c.A0 - 39, (byte)c.T2);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 37, (byte)0);
                    m.WriteU8(c.A0 - 36, (byte)c.T2);
                    m.WriteU8(c.A0 - 34, (byte)c.T2);
                    m.WriteU8(c.A0 - 33, (byte)c.T5);
                    m.WriteU8(c.A0 - 32, (byte)c.T0);
                    m.WriteU8(c.A0 - 30, (byte)c.V0);
                    m.WriteU16(c.A0 - 24, (ushort)c.V1);
                    goto L_8004ECDC;
                    // Writes 600 at offset 2, 2000 at 4, 45 at 12 and 160 as the word at 28. One
                    // V0 = 130 fills both bytes 22 and 23. The last V0 of 30 falls into L_8004ECD8
                    // and becomes offset 32.
                    L_8004EC5C:
                    c.V0 = 600;
                    m.WriteU16(c.A2, (ushort)c.T0);
                    m.WriteU16(c.A0 - 54, (ushort)c.V0);
                    c.V0 = 2000;
                    m.WriteU16(c.A0 - 52, (ushort)c.V0);
                    c.V0 = 45;
                    m.WriteU16(c.A0 - 44, (ushort)c.V0);
                    c.V0 = 125;
                    m.WriteU8(c.A0 - 40, (byte)c.V0);
                    c.V0 = 160;
                    m.WriteU32(c.A0 - 28, c.V0);
                    c.V0 = 90;
                    m.WriteU8(c.A0 - 37, (byte)c.V0);
                    c.V0 = 65;
                    m.WriteU8(c.A0 - 35, (byte)c.V0);
                    c.V0 = 130;
                    m.WriteU8(c.A0 - 34, (byte)c.V0);
                    m.WriteU8(c.A0 - 33, (byte)c.V0);
                    c.V0 = 120;
                    m.WriteU8(c.A0 - 31, (byte)c.V0);
                    c.V0 = 165;
                    m.WriteU8(c.A0 - 30, (byte)c.V0);
                    c.V0 = 30;
                    m.WriteU16(c.A0 - 50, (ushort)c.T3);
                    m.WriteU16(c.A0 - 48, (ushort)c.A3);
                    m.WriteU16(c.A0 - 46, (ushort)c.T1);
                    m.WriteU8(c.A0 - 41, (byte)c.T8);
                    m.WriteU8(c.A0 - 39, (byte)c.T2);
                    m.WriteU8(c.A0 - 38, (byte)0);
                    m.WriteU8(c.A0 - 36, (byte)c.T2);
                    m.WriteU8(c.A0 - 32, (byte)c.T7);
                    // Shared store of V0 as the halfword at offset 32. The blocks that jump here,
                    // and the one above that falls through, all load this value last.
                    L_8004ECD8:
                    m.WriteU16(c.A0 - 24, (ushort)c.V0);
                }
                // Common tail for every record that passed the offset-320 check, whether it went
                // through a preset block, the tail-only table entry or an out-of-range index. It
                // zeroes the word at record offset 36.
                L_8004ECDC:
                m.WriteU32(c.A0 - 20, 0);
                c.V1 = 0;
                c.A1 = 255;
                // V1 starts at 0 and is incremented before the test. The store of 255 runs for V1
                // = 1, 2 and 3, three times in all, and the loop exits with V1 = 4.
                while (true) {
                    c.V1 = c.V1 + 1;
                    c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
                    if (c.V0 == 0) { break; }
                    m.WriteU32(c.A0, c.A1);
                }
                // A fourth store of 255 goes to the same word at record offset 56. The store after
                // it leaves that word holding 0.
                m.WriteU32(c.A0, c.A1);
                m.WriteU32(c.A0, 0);
            }
            // Both record pointers move by 64, the record size. The counter advances for skipped
            // records too, so each record slot stays paired with its source entry.
            c.S7 = c.S7 + 1;
            c.A0 = c.A0 + 64;
            c.A2 = c.A2 + 64;
            c.V0 = (uint)((int)c.S7 < 2 ? 1 : 0);
            if (c.V0 == 0) { break; }
            // The source pointer moves by 1620 only when the exit test has allowed another pass.
            c.S1 = c.S1 + 1620;
        }
        c.S1 = c.S1 + 1620;
        // Reloads S7 down to S0 from the slots they were saved in and releases the 32-byte frame.
        // Only the normal loop exit reaches this point.
        c.S7 = m.ReadU32(c.SP + 28);
        c.S6 = m.ReadU32(c.SP + 24);
        c.S5 = m.ReadU32(c.SP + 20);
        c.S4 = m.ReadU32(c.SP + 16);
        c.S3 = m.ReadU32(c.SP + 12);
        c.S2 = m.ReadU32(c.SP + 8);
        c.S1 = m.ReadU32(c.SP + 4);
        c.S0 = m.ReadU32(c.SP + 0);
        c.SP = c.SP + 32;
    }

}
