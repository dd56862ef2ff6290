/*
 * Selects and runs one of several fixed call sequences for the record at 0x800AD330 + (S3+1)*1620,
 * where S3 is the caller's A0. The word at record offset 0x34, minus 0x533, indexes a 16-entry
 * table of code addresses at 0x8010BBFC, and each target becomes a label here. Every case body
 * first checks the word at offset 0x30 against an expected value. If it matches, the body obtains
 * a value from func_80064470 and passes it with S3 through a chain of calls, some of which receive
 * extra arguments in stack slots. Values outside the table range go to a fallback that tests a
 * halfword at offset 0x406. Every path except unknown dispatch ends in the shared epilogue.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B2A4(CpuContext c, IMemory m)
        {
            // The prologue reserves a 0x40-byte frame, saves RA and S0–S3, and moves A0 into S3.
            // It then reads the word at record offset 0x34 and subtracts 0x533. Because the
            // compare is unsigned, values below 0x533 wrap to large numbers, so only 0x533..0x542
            // pass the test. For example, 0x535 gives index 2, while 0x530 wraps and goes to
            // L_8010BB18.
            CallRing.Enter(0x8010B2A4);
            // 8010B2A4: addiu $sp, $sp, -0x40
            c.SP = c.SP - 0x40u;
            // 8010B2A8: sw $s3, 0x34($sp)
            m.WriteU32(c.SP + 0x34u, c.S3);
            // 8010B2AC: move $s3, $a0
            c.S3 = c.A0;
            // 8010B2B0: lui $a0, 0x800B
            c.A0 = 0x800B0000u;
            // 8010B2B4: addiu $a0, $a0, -0x2CD0
            c.A0 = c.A0 - 0x2CD0u;
            // 8010B2B8: addiu $v0, $s3, 0x1
            c.V0 = c.S3 + 0x1u;
            // 8010B2BC: sll $v1, $v0, 3
            c.V1 = c.V0 << 3;
            // 8010B2C0: subu $v1, $v1, $v0
            c.V1 = c.V1 - c.V0;
            // 8010B2C4: sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // 8010B2C8: subu $v1, $v1, $v0
            c.V1 = c.V1 - c.V0;
            // 8010B2CC: sll $v0, $v1, 4
            c.V0 = c.V1 << 4;
            // 8010B2D0: subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // 8010B2D4: sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // 8010B2D8: addu $v0, $v0, $a0
            c.V0 = c.V0 + c.A0;
            // 8010B2DC: sw $ra, 0x38($sp)
            m.WriteU32(c.SP + 0x38u, c.RA);
            // 8010B2E0: sw $s2, 0x30($sp)
            m.WriteU32(c.SP + 0x30u, c.S2);
            // 8010B2E4: sw $s1, 0x2C($sp)
            m.WriteU32(c.SP + 0x2Cu, c.S1);
            // 8010B2E8: sw $s0, 0x28($sp)
            m.WriteU32(c.SP + 0x28u, c.S0);
            // 8010B2EC: lw $v0, 0x34($v0)
            c.V0 = m.ReadU32(c.V0 + 0x34u);
            // 8010B2F0: addiu $v1, $v0, -0x533
            c.V1 = c.V0 - 0x533u;
            // 8010B2F4: sltiu $v0, $v1, 0x10
            c.V0 = (uint)((c.V1 < 0x10u) ? 1 : 0);
            // 8010B2F8: beqz $v0, L_8010BB18
            // 8010B2FC: lui $v0, 0x8011
            if (c.V0 == 0u) { c.V0 = 0x80110000u; goto L_8010BB18; }
            // This assignment repeats the branch delay slot, which runs on both paths, so V0 holds
            // 0x80110000 whichever way the branch goes. Subtracting 0x4404 gives the table base
            // 0x8010BBFC. The index is scaled by 4 per entry, so index 2 reads the word at
            // 0x8010BC04.
            c.V0 = 0x80110000u;
            // 8010B300: addiu $v0, $v0, -0x4404
            c.V0 = c.V0 - 0x4404u;
            // 8010B304: sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // 8010B308: addu $v1, $v1, $v0
            c.V1 = c.V1 + c.V0;
            // 8010B30C: lw $v0, 0x0($v1)
            c.V0 = m.ReadU32(c.V1 + 0x0u);
            // The table holds code addresses, and this switch maps each known address to its
            // label. Several table slots may name the same label, and the address 0x8010BB18 leads
            // to the same fallback as an out-of-range value.
            switch (c.V0) {
                case 0x8010B320u: goto L_8010B320;
                case 0x8010B410u: goto L_8010B410;
                case 0x8010B4FCu: goto L_8010B4FC;
                case 0x8010B5ECu: goto L_8010B5EC;
                case 0x8010B6E0u: goto L_8010B6E0;
                case 0x8010B738u: goto L_8010B738;
                case 0x8010B850u: goto L_8010B850;
                case 0x8010B964u: goto L_8010B964;
                case 0x8010BB18u: goto L_8010BB18;
                // An address not listed here is handed to Dispatcher.Call, and the method then
                // returns at once.
                default: Dispatcher.Call(c, m, c.V0); return;
            }

        // Case 0x8010B320 recomputes the record address and requires the word at offset 0x30 to
        // equal 3; any other value leaves through the epilogue.
        L_8010B320:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x3u;
            if (c.V1 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010B364u;
            // The func_80064470 result is kept in S2 and passed as A0 to every following call,
            // with S3 as A1.
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x5u;
            c.RA = 0x8010B378u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFu;
            c.RA = 0x8010B388u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B398u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1u;
            c.RA = 0x8010B3A8u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1Eu;
            c.RA = 0x8010B3B8u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            c.V0 = 0x4u;
            // These four stack slots complete the eight-argument call to func_800646D8, with 0xFF
            // in A2 and 0xEC in A3.
            m.WriteU32(c.SP + 0x10u, c.V0);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010B3E0u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xCu;
            c.A3 = 0u;
            c.V0 = 0xDu;
            m.WriteU32(c.SP + 0x18u, c.V0);
            // 0xFFFFFFB5 is -75 as a signed word. The slot at SP+0x24 is not written here because
            // the shared tail at L_8010BB04 writes it.
            c.V0 = 0xFFFFFFB5u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            m.WriteU32(c.SP + 0x20u, 0u);
            // The tail at L_8010BB04 stores 0 at SP+0x24 and then calls func_80064764 with A2 =
            // 0xC and A3 = 0.
            goto L_8010BB04;

        // Case 0x8010B410 requires the value 4. It differs from case 0x8010B320 only in that
        // func_80064538 receives 6 instead of 5.
        L_8010B410:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // S0 keeps the loaded value so it can be written as a stack argument later.
            c.S0 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x4u;
            if (c.S0 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010B454u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x6u;
            c.RA = 0x8010B468u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFu;
            c.RA = 0x8010B478u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B488u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1u;
            c.RA = 0x8010B498u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1Eu;
            c.RA = 0x8010B4A8u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            // S0 was checked to be 4, so this stores 4.
            m.WriteU32(c.SP + 0x10u, c.S0);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010B4CCu;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xCu;
            c.A3 = 0u;
            c.V0 = 0xDu;
            m.WriteU32(c.SP + 0x18u, c.V0);
            c.V0 = 0xFFFFFFB5u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            m.WriteU32(c.SP + 0x20u, 0u);
            goto L_8010BB04;

        // Case 0x8010B4FC requires the value 5 and otherwise passes exactly the same arguments as
        // case 0x8010B320.
        L_8010B4FC:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x5u;
            if (c.V1 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010B540u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x5u;
            c.RA = 0x8010B554u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFu;
            c.RA = 0x8010B564u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B574u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1u;
            c.RA = 0x8010B584u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1Eu;
            c.RA = 0x8010B594u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            c.V0 = 0x4u;
            m.WriteU32(c.SP + 0x10u, c.V0);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010B5BCu;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xCu;
            c.A3 = 0u;
            c.V0 = 0xDu;
            m.WriteU32(c.SP + 0x18u, c.V0);
            c.V0 = 0xFFFFFFB5u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            m.WriteU32(c.SP + 0x20u, 0u);
            goto L_8010BB04;

        // Case 0x8010B5EC requires 4. In this case func_80064638 receives 2 and func_80064688
        // receives 0xA, where the earlier cases pass 1 and 0x1E.
        L_8010B5EC:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.S0 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x4u;
            if (c.S0 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010B630u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x5u;
            c.RA = 0x8010B644u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFu;
            c.RA = 0x8010B654u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B664u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B674u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xAu;
            c.RA = 0x8010B684u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            // S0 is 4 here, as the check above guarantees.
            m.WriteU32(c.SP + 0x10u, c.S0);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010B6A8u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xCu;
            // 0xFFFFFFCE is -50 as a signed word. It goes both to A3 and to the slot at SP+0x10,
            // and 0x32 (50) fills the slots at 0x1C and 0x20.
            c.A3 = 0xFFFFFFCEu;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10u, c.V0);
            c.V0 = 0xDu;
            m.WriteU32(c.SP + 0x18u, c.V0);
            c.V0 = 0x32u;
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            m.WriteU32(c.SP + 0x20u, c.V0);
            // This case stores 0 in the slots at 0x14 and 0x24, where cases 0x8010B6E0 and
            // 0x8010B738 store 25.
            m.WriteU32(c.SP + 0x24u, 0u);
            // L_8010B830 makes the func_80064764 call with the stack slots already filled, then
            // calls func_80064878 with 0xA.
            goto L_8010B830;

        // Case 0x8010B6E0 requires 4. After calling func_80064470 it sets A2 to 5 and joins case
        // 0x8010B738 at L_8010B78C.
        L_8010B6E0:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.S0 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x4u;
            if (c.S0 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010B724u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x5u;
            // A0, A1 and A2 are already loaded for the func_80064538 call that starts at the join
            // point.
            goto L_8010B78C;

        // Case 0x8010B738 requires 4 and sets A2 to 6. It then falls into L_8010B78C, so it
        // differs from case 0x8010B6E0 only in this argument.
        L_8010B738:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.S0 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x4u;
            if (c.S0 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010B77Cu;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x6u;

        // This point is shared by cases 0x8010B6E0 and 0x8010B738. A2 still holds the value each
        // case set, 5 or 6, and S0 still holds 4 from the check.
        L_8010B78C:
            c.RA = 0x8010B794u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFu;
            c.RA = 0x8010B7A4u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B7B4u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B7C4u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xAu;
            c.RA = 0x8010B7D4u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            m.WriteU32(c.SP + 0x10u, c.S0);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010B7F8u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xCu;
            c.A3 = 0xFFFFFFCEu;
            c.V0 = c.A3;
            // V1 = 0x19 (25) is stored at both SP+0x14 and SP+0x24. Slots 0x1C and 0x20 get 50,
            // and slot 0x10 and A3 get -50.
            c.V1 = 0x19u;
            m.WriteU32(c.SP + 0x10u, c.V0);
            c.V0 = 0xDu;
            m.WriteU32(c.SP + 0x18u, c.V0);
            c.V0 = 0x32u;
            m.WriteU32(c.SP + 0x14u, c.V1);
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            m.WriteU32(c.SP + 0x20u, c.V0);
            m.WriteU32(c.SP + 0x24u, c.V1);

        // L_8010B830 is reached by goto from case 0x8010B5EC and by fall-through from L_8010B78C,
        // in both cases with every stack argument already stored.
        L_8010B830:
            c.RA = 0x8010B838u;
            func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xAu;
            c.RA = 0x8010B848u;
            // A0 and A1 are reloaded because the call to func_80064764 may have changed the
            // argument registers.
            func_80064878(c, m);
            goto L_8010BB5C;

        // Case 0x8010B850 requires the value 2. It passes 7 to func_80064538 and 0xF to
        // func_80064688, and writes the constant 4 at SP+0x10.
        L_8010B850:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x2u;
            if (c.V1 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010B894u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x7u;
            c.RA = 0x8010B8A8u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFu;
            c.RA = 0x8010B8B8u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B8C8u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1u;
            c.RA = 0x8010B8D8u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFu;
            c.RA = 0x8010B8E8u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            c.V0 = 0x4u;
            m.WriteU32(c.SP + 0x10u, c.V0);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010B910u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xCu;
            c.A3 = 0xFFFFFFCEu;
            c.V0 = c.A3;
            c.V1 = 0x19u;
            m.WriteU32(c.SP + 0x10u, c.V0);
            c.V0 = 0xDu;
            m.WriteU32(c.SP + 0x18u, c.V0);
            c.V0 = 0x32u;
            m.WriteU32(c.SP + 0x14u, c.V1);
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            // Unlike the L_8010B78C path, this slot gets 25 rather than 50, while slot 0x1C still
            // gets 50.
            m.WriteU32(c.SP + 0x20u, c.V1);
            m.WriteU32(c.SP + 0x24u, c.V1);
            c.RA = 0x8010B94Cu;
            func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            // 0x28 (40) is passed to func_80064878, where L_8010B830 passes 0xA.
            c.A2 = 0x28u;
            c.RA = 0x8010B95Cu;
            func_80064878(c, m);
            goto L_8010BB5C;

        // Case 0x8010B964 accepts two values at offset 0x30, either 8 or 0x13, and runs two full
        // call sequences.
        L_8010B964:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x8u;
            // V0 becomes 0x13 on both paths because the delay-slot load runs either way. For 8 the
            // second compare is skipped; any other value is then compared with 0x13.
            if (c.V1 == c.V0) { c.V0 = 0x13u; }
            else { c.V0 = 0x13u; if (c.V1 != c.V0) { goto L_8010BB5C; } }
            // The first sequence passes 7, 0x14, 3, 2 and 0x1E to the five configuration calls.
            c.A0 = c.S3;
            c.RA = 0x8010B9B0u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x7u;
            c.RA = 0x8010B9C4u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x14u;
            c.RA = 0x8010B9D4u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x3u;
            c.RA = 0x8010B9E4u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B9F4u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1Eu;
            c.RA = 0x8010BA04u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            // S1 = 4 is set in a register that callees preserve under the MIPS convention, so the
            // second sequence can reuse it at SP+0x10.
            c.S1 = 0x4u;
            m.WriteU32(c.SP + 0x10u, c.S1);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010BA2Cu;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.A3 = 0u;
            c.V0 = 0x3u;
            // S0 = 50 is likewise kept across the calls and is written to SP+0x20 in both
            // func_80064764 calls.
            c.S0 = 0x32u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, c.V0);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            m.WriteU32(c.SP + 0x20u, c.S0);
            m.WriteU32(c.SP + 0x24u, 0u);
            c.RA = 0x8010BA60u;
            // This call gets A2 = 2, with 3 at SP+0x18 and zeros elsewhere except SP+0x20.
            func_80064764(c, m);
            // A second func_80064470 call replaces S2, and the same configuration calls are
            // repeated for the new value.
            c.A0 = c.S3;
            c.RA = 0x8010BA68u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x7u;
            c.RA = 0x8010BA7Cu;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x14u;
            c.RA = 0x8010BA8Cu;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x3u;
            c.RA = 0x8010BA9Cu;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010BAACu;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1Eu;
            c.RA = 0x8010BABCu;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            m.WriteU32(c.SP + 0x10u, c.S1);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010BAE0u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            // The second func_80064764 call uses A2 = 5 and 6 at SP+0x18, compared with 2 and 3 in
            // the first. It falls through to L_8010BB04, which stores 0 at SP+0x24.
            c.A2 = 0x5u;
            c.A3 = 0u;
            c.V0 = 0x6u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, c.V0);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            m.WriteU32(c.SP + 0x20u, c.S0);

        // This tail is reached by goto from cases 0x8010B320, 0x8010B410 and 0x8010B4FC, and by
        // fall-through from case 0x8010B964.
        L_8010BB04:
            m.WriteU32(c.SP + 0x24u, 0u);
            c.RA = 0x8010BB10u;
            func_80064764(c, m);
            goto L_8010BB5C;

        // The fallback runs for values outside 0x533..0x542 and for table slots that name
        // 0x8010BB18. It reads the halfword at record offset 0x406, sign-extended.
        L_8010BB18:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406u);
            c.V0 = 0x1Au;
            // Only the value 0x1A (26) leads to the call below; otherwise the method goes straight
            // to the epilogue.
            if (c.V1 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010BB5Cu;
            // RA is set to the epilogue's address, and execution falls into the epilogue after the
            // call.
            func_800644F0(c, m);

        // This restores RA and S0–S3 from the slots the prologue filled and releases the 0x40-byte
        // frame. Every path reaches it except the default dispatch.
        L_8010BB5C:
            c.RA = m.ReadU32(c.SP + 0x38u);
            c.S3 = m.ReadU32(c.SP + 0x34u);
            c.S2 = m.ReadU32(c.SP + 0x30u);
            c.S1 = m.ReadU32(c.SP + 0x2Cu);
            c.S0 = m.ReadU32(c.SP + 0x28u);
            c.SP = c.SP + 0x40u;
        }
    }
}
