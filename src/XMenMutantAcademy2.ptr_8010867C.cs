/*
 * Runs two passes over a pair of records, one per loop index held in S4 (0 and 1), and fires
 * effect calls keyed on two words in each record: a move id at S5+8 and a step value at S5+4. Each
 * pass picks an active or inactive path from three record fields, then walks a compare chain of
 * move ids and, on a matching step or step range, fills a shared parameter block at S3 and calls
 * helpers that read it. SP+40 carries the byte offset of the current record between passes, and
 * the block at S3 keeps whatever fields earlier calls left. Several move handlers share tail code
 * through labels, so values placed in T0, V0, A0 and A1 before a jump are inputs to that tail.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// NoInlining makes the JIT keep this large body as its own method rather than copying it into
    /// callers. The method saves every callee-saved register it uses, runs the two-pass loop and
    /// restores them, so the caller's S0–S7, FP and RA come back unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8010867C(CpuContext c, IMemory m)
    {
        // The prologue reserves 88 bytes, saves registers at SP+48..SP+84 and seeds the loop
        // state. S4 = 0 is the record index, S3 = 2148597760 - 17340 is the parameter block, S7 =
        // 32 and S6 = 250 are reused as stack arguments, FP = 5 is compared against the step, and
        // SP+40 = 0 is the record offset. The stores at SP+16..SP+36 below are the outgoing
        // argument words that callees taking more than four arguments read.
        CallRing.Enter(0x8010867Cu);
        // addiu $sp, $sp, -0x58
        c.SP = c.SP - 88u;
        // sw $s4, 0x40($sp)
        m.WriteU32(c.SP + 64u, c.S4);
        // move $s4, $zero
        c.S4 = 0u;
        // lui $v0, 0x8011
        c.V0 = 2148597760u;
        // sw $s3, 0x3C($sp)
        m.WriteU32(c.SP + 60u, c.S3);
        // addiu $s3, $v0, -0x43BC
        c.S3 = c.V0 - 17340u;
        // sw $s7, 0x4C($sp)
        m.WriteU32(c.SP + 76u, c.S7);
        // li $s7, 0x20
        c.S7 = 32u;
        // sw $s6, 0x48($sp)
        m.WriteU32(c.SP + 72u, c.S6);
        // li $s6, 0xFA
        c.S6 = 250u;
        // sw $fp, 0x50($sp)
        m.WriteU32(c.SP + 80u, c.FP);
        // li $fp, 5
        c.FP = 5u;
        // sw $ra, 0x54($sp)
        m.WriteU32(c.SP + 84u, c.RA);
        // sw $s5, 0x44($sp)
        m.WriteU32(c.SP + 68u, c.S5);
        // sw $s2, 0x38($sp)
        m.WriteU32(c.SP + 56u, c.S2);
        // sw $s1, 0x34($sp)
        m.WriteU32(c.SP + 52u, c.S1);
        // sw $s0, 0x30($sp)
        m.WriteU32(c.SP + 48u, c.S0);
        // sw $zero, 0x28($sp)
        m.WriteU32(c.SP + 40u, 0u);
        // Runs for S4 = 0 and then S4 = 1. Every path through the body raises S4 by exactly one,
        // either at L_Next or just before a jump to L_LoopEnd, and the loop breaks once S4 reaches
        // 2.
        while(true) {
        // The record address is (2148204544 - 9852) plus the offset at SP+40. For example, on the
        // second pass the offset is 1620, so V1 is that base + 1620.
        c.V0 = 2148204544u;
        c.T0 = m.ReadU32(c.SP + 40u);
        c.V0 = c.V0 - 9852u;
        c.V1 = c.T0 + c.V0;
        // A nonzero signed halfword at V1+1104 sends the pass straight to the active path. When it
        // is zero, the words at V1+68 and V1+80 must both be nonzero to stay active, and either
        // one being zero selects L_Inactive.
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 1104u);
        if (c.V0 != 0u) {
            // S5 = V1+44 is set on both arms, so the move id sits at V1+52 (S5+8) and the step at
            // V1+48 (S5+4). The rest of the pass reads through S5.
            c.S5 = c.V1 + 44u;
        } else {
            c.S5 = c.V1 + 44u;
            c.V0 = m.ReadU32(c.V1 + 68u);
            if (c.V0 == 0u) {goto L_Inactive;}
            c.V0 = m.ReadU32(c.V1 + 80u);
            if (c.V0 == 0u) {goto L_Inactive;}
        }
        // The active path acts only on moves 1444 and 1443. Any other move id skips to L_Next
        // without calling anything.
        c.V1 = m.ReadU32(c.S5 + 8u);
        c.V0 = 1444u;
        if (c.V1 != c.V0) {
            c.V0 = 1443u;
        } else {
            c.V0 = 1443u;
            // (step - 1) < 3 as an unsigned compare accepts steps 1..3. Step 0 wraps to 4294967295
            // and fails, and step 4 gives 3, which also fails.
            c.V0 = m.ReadU32(c.S5 + 4u);
            c.V0 = c.V0 - 1u;
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A1 = 3u;
            } else {
                c.A1 = 3u;
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x8010873Cu;
                // func_80108328 receives (S4, 3, S3, 25). func_8005D914 then takes A0 = S4, A1..A3
                // = signed halfwords at S3+8, +10 and +12, and stack words 32, 250, 250. This
                // means func_8005D914 reads fields of S3 after func_80108328 has run.
                func_80108328(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                m.WriteU32(c.SP + 16u, c.S7);
                m.WriteU32(c.SP + 20u, c.S6);
                m.WriteU32(c.SP + 24u, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x8010875Cu;
                func_8005D914(c, m);
                // The move id is read again after the calls. If it is still 1444, the compare with
                // 1443 below fails and the pass ends at L_Next, so a 1444 record gets one call
                // pair per pass.
                c.V1 = m.ReadU32(c.S5 + 8u);
            }
            c.V0 = 1443u;
        }
        // Move 1443 on the active path repeats the same step-1..3 call pair as 1444 and then ends
        // the pass directly.
        if (c.V1 != c.V0) {goto L_Next;}
        c.V0 = m.ReadU32(c.S5 + 4u);
        c.V0 = c.V0 - 1u;
        c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
        if (c.V0 == 0u) {
            c.A0 = c.S4;
            goto L_Next;
        }
        c.A0 = c.S4;
        c.A1 = 3u;
        c.A2 = c.S3;
        c.A3 = 25u;
        c.RA = 0x80108794u;
        func_80108328(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
        m.WriteU32(c.SP + 16u, c.S7);
        m.WriteU32(c.SP + 20u, c.S6);
        m.WriteU32(c.SP + 24u, c.S6);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 10u);
        c.A3 = (uint)(short)m.ReadU16(c.S3 + 12u);
        c.A0 = c.S4;
        c.RA = 0x801087B4u;
        func_8005D914(c, m);
        // S4 is raised here and control jumps to L_LoopEnd, which skips the increment at L_Next.
        // Paths that reach L_Next must not raise S4 themselves.
        c.S4 = c.S4 + 1u;
        goto L_LoopEnd;
        // The inactive path first calls func_80109C54(S4) on every such pass. It then tests move
        // ids in a chain where the value loaded into V0 on each branch is the next id to compare:
        // 1427, then 1425, 1428, 1429, 1426, then 1430/1431/1432.
        L_Inactive: ;
        c.A0 = c.S4;
        c.RA = 0x801087C4u;
        func_80109C54(c, m);
        c.V1 = m.ReadU32(c.S5 + 8u);
        c.V0 = 1427u;
        if (c.V1 != c.V0) {
            c.V0 = 1425u;
        } else {
            c.V0 = 1425u;
            c.V0 = m.ReadU32(c.S5 + 4u);
            // Move 1427 fires at step 5, which equals FP. It first stores S4 at S3+52 and S3+36
            // and 5 at S3+32, then calls func_80109F30(S3).
            if (c.V0 != c.FP) {
                c.V0 = c.V0 - 6u;
            } else {
                c.V0 = c.V0 - 6u;
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x801087F8u;
                func_80108328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.FP);
                c.RA = 0x8010880Cu;
                func_80109F30(c, m);
                c.A0 = c.S3;
                // A1 = 2148597760 - 23236 is the second argument of the dispatched call at
                // L_SpawnBurst. T0 = 1100 is the value L_SpawnBurst writes to S3+34.
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23236u;
                c.T0 = 4608u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                c.T0 = 1100u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                goto L_SpawnBurst;
            }
            // After the step-5 case, (step - 6) < 5 accepts steps 6..10, which take the flash
            // path. Step 11 gives 5 and fails. Step 4 wraps to 4294967294 and fails, so it ends at
            // L_Next.
            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x8010884Cu;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1425 fires at step 6. It runs the same setup as 1427 but passes A1 = base - 23388
        // to the dispatched call.
        if (c.V1 != c.V0) {
            c.V0 = 1428u;
        } else {
            c.V0 = 1428u;
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 6u;
            if (c.V1 != c.V0) {
                c.V0 = c.V1 - 7u;
            } else {
                c.V0 = c.V1 - 7u;
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x8010888Cu;
                func_80108328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.FP);
                c.RA = 0x801088A0u;
                func_80109F30(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23388u;
                c.T0 = 4608u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                c.T0 = 1100u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                // S3+34 = 1100 is written here before the dispatched call, because this block
                // continues into its own func_8005E630 call instead of reaching L_SpawnBurst.
                m.WriteU16(c.S3 + 34u, (ushort) c.T0);
                c.RA = 0x801088C8u;
                // This call goes through the runtime dispatcher by guest address, with A0 = S3 and
                // A1 as set above, instead of through a direct func_ method.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
                // func_8005E630 gets A0 = S4, A1/A2 = signed halfwords at S3+8 and S3+12, and A3 =
                // 6000. Its stack words are 6000, 32, 250, 250, 8 and 4294967271, which is -25
                // when read as a signed int.
                c.A3 = 6000u;
                c.V0 = c.A3;
                c.T0 = 8u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = 4294967271u;
                m.WriteU32(c.SP + 20u, c.S7);
                m.WriteU32(c.SP + 24u, c.S6);
                m.WriteU32(c.SP + 28u, c.S6);
                m.WriteU32(c.SP + 32u, c.T0);
                m.WriteU32(c.SP + 36u, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x80108900u;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                // A1 = base - 21728 becomes the argument of func_8010A5F0 at L_SetTrail.
                // L_SetTrail itself does not set A1.
                c.A1 = c.A1 - 21728u;
                goto L_SetTrail;
            }
            // After step 6, (step - 7) < 4 flashes on steps 7..10.
            c.V0 = (uint)(c.V0 < 4u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x8010892Cu;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1428 fires at step 8 and shares the 1427 tail through L_SpawnBurst, with the same
        // dispatched-call argument base - 23236.
        if (c.V1 != c.V0) {
            c.V0 = 1429u;
        } else {
            c.V0 = 1429u;
            c.V0 = m.ReadU32(c.S5 + 4u);
            c.T0 = 8u;
            if (c.V0 != c.T0) {
                c.V0 = c.V0 - 9u;
            } else {
                c.V0 = c.V0 - 9u;
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x8010896Cu;
                func_80108328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.FP);
                c.RA = 0x80108980u;
                func_80109F30(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23236u;
                c.T0 = 4608u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                c.T0 = 1100u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                goto L_SpawnBurst;
            }
            // (step - 9) < 2 flashes only on steps 9 and 10.
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x801089C0u;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1429 fires at step 7. It dispatches with base - 23620, calls func_8005E630 and
        // enters L_SetTrail with A1 = base - 22240.
        if (c.V1 != c.V0) {
            c.V0 = 1426u;
        } else {
            c.V0 = 1426u;
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 7u;
            if (c.V1 != c.V0) {
                c.V0 = c.V1 - 8u;
            } else {
                c.V0 = c.V1 - 8u;
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80108A00u;
                func_80108328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.FP);
                c.RA = 0x80108A14u;
                func_80109F30(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23620u;
                c.T0 = 4608u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                c.T0 = 1100u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 34u, (ushort) c.T0);
                c.RA = 0x80108A3Cu;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
                c.A3 = 6000u;
                c.V0 = c.A3;
                c.T0 = 8u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = 4294967271u;
                m.WriteU32(c.SP + 20u, c.S7);
                m.WriteU32(c.SP + 24u, c.S6);
                m.WriteU32(c.SP + 28u, c.S6);
                m.WriteU32(c.SP + 32u, c.T0);
                m.WriteU32(c.SP + 36u, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x80108A74u;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22240u;
                goto L_SetTrail;
            }
            // (step - 8) < 3 flashes on steps 8..10.
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x80108AA0u;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1426 fires at step 7. It does the full dispatch, func_8005E630 and func_8010A5F0
        // sequence inline and then calls func_8010AEAC(S4), which none of the shared tails call.
        if (c.V1 != c.V0) {
            c.V0 = 1430u;
        } else {
            c.V0 = 1430u;
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 7u;
            if (c.V1 != c.V0) {
                c.V0 = c.V1 - 8u;
            } else {
                c.V0 = c.V1 - 8u;
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80108AE0u;
                func_80108328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.FP);
                c.RA = 0x80108AF4u;
                func_80109F30(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23388u;
                c.T0 = 4608u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                c.T0 = 1100u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 34u, (ushort) c.T0);
                c.RA = 0x80108B1Cu;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
                c.A3 = 6000u;
                c.V0 = c.A3;
                c.T0 = 8u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = 4294967271u;
                m.WriteU32(c.SP + 20u, c.S7);
                m.WriteU32(c.SP + 24u, c.S6);
                m.WriteU32(c.SP + 28u, c.S6);
                m.WriteU32(c.SP + 32u, c.T0);
                m.WriteU32(c.SP + 36u, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x80108B54u;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 21728u;
                // These fill S3+20 = 3072, +22 = 2, +52 = S4, +32 = 8 and +34 = 1000 for
                // func_8010A5F0, whose second argument is base - 21728.
                c.T0 = 3072u;
                m.WriteU16(c.S3 + 36u, (ushort) c.V0);
                c.V0 = 2u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                c.T0 = 8u;
                m.WriteU16(c.S3 + 22u, (ushort) c.V0);
                c.V0 = 1000u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.T0);
                m.WriteU16(c.S3 + 34u, (ushort) c.V0);
                c.RA = 0x80108B8Cu;
                func_8010A5F0(c, m);
                c.A0 = c.S4;
                c.RA = 0x80108B94u;
                func_8010AEAC(c, m);
                c.S4 = c.S4 + 1u;
                goto L_LoopEnd;
            }
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x80108BB8u;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Moves 1430, 1431 and 1432 share one rule: at step 23 only, func_80109C5C(S4) runs. Any
        // other step ends at L_Next. An id outside all three jumps on to the 1433 test.
        if (c.V1 == c.V0) {
            c.V0 = 1431u;
        } else {
            c.V0 = 1431u;
            if (c.V1 == c.V0) {
                c.V0 = 1432u;
            } else {
                c.V0 = 1432u;
                if (c.V1 != c.V0) {
                    c.V0 = 1433u;
                    goto L_State1433;
                }
                c.V0 = 1433u;
            }
        }
        c.V1 = m.ReadU32(c.S5 + 4u);
        c.V0 = 23u;
        if (c.V1 != c.V0) {goto L_Next;}
        c.A0 = c.S4;
        c.RA = 0x80108BFCu;
        func_80109C5C(c, m);
        c.S4 = c.S4 + 1u;
        goto L_LoopEnd;
        // Move 1433 fires L_Launch at step 5 and flashes on steps 6..10. With any other step, A0 =
        // S4 and control falls into the following id tests, none of which match 1433, so the pass
        // ends at L_Next.
        L_State1433: ;
        if (c.V1 == c.V0) {
            c.V0 = m.ReadU32(c.S5 + 4u);
            if (c.V0 == c.FP) {
                c.V0 = c.V0 - 6u;
                goto L_Launch;
            }
            c.V0 = c.V0 - 6u;
            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
            } else {
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80108C38u;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.V0 = 255u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.V0);
                goto L_Flash;
            }
        }
        // Move 1434 fires L_Launch at step 7 and flashes on steps 8..10.
        c.V1 = m.ReadU32(c.S5 + 8u);
        c.V0 = 1434u;
        if (c.V1 != c.V0) {
            c.V0 = 1435u;
        } else {
            c.V0 = 1435u;
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 7u;
            if (c.V1 == c.V0) {
                c.V0 = c.V1 - 8u;
                goto L_Launch;
            }
            c.V0 = c.V1 - 8u;
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x80108C88u;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1435 fires L_Launch at step 9 by falling through. Any other step goes to
        // L_State1435Rest, and any other id continues at L_State1444.
        if (c.V1 != c.V0) {
            c.V0 = 1444u;
            goto L_State1444;
        }
        c.V0 = 1444u;
        c.V1 = m.ReadU32(c.S5 + 4u);
        c.V0 = 9u;
        if (c.V1 != c.V0) {
            c.V0 = 10u;
            goto L_State1435Rest;
        }
        c.V0 = 10u;
        // L_Launch runs the set-up/dispatch/func_8005E630/func_8010A5F0 sequence. It dispatches
        // with base - 23620 and calls func_8010A5F0 with base - 22240 and S3+32 = 10. It does not
        // call a per-index finisher afterward.
        L_Launch: ;
        c.A0 = c.S4;
        c.A1 = 2u;
        c.A2 = c.S3;
        c.A3 = 25u;
        c.RA = 0x80108CC8u;
        func_80108328(c, m);
        c.A0 = c.S3;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 36u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.FP);
        c.RA = 0x80108CDCu;
        func_80109F30(c, m);
        c.A0 = c.S3;
        c.A1 = 2148597760u;
        c.A1 = c.A1 - 23620u;
        // S3+20 is 5120 here, while the L_SpawnBurst paths write 4608 before dispatching.
        c.V0 = 5120u;
        c.T0 = 1100u;
        m.WriteU16(c.S3 + 20u, (ushort) c.V0);
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 36u, (ushort) c.S4);
        m.WriteU16(c.S3 + 34u, (ushort) c.T0);
        c.RA = 0x80108D04u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
        c.A3 = 6000u;
        c.V0 = c.A3;
        // S0 = 10 fills the fifth stack word for func_8005E630 and is stored again at S3+32 later.
        // It is kept in a callee-saved register so the callee leaves it intact.
        c.S0 = 10u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 4294967271u;
        m.WriteU32(c.SP + 20u, c.S7);
        m.WriteU32(c.SP + 24u, c.S6);
        m.WriteU32(c.SP + 28u, c.S6);
        m.WriteU32(c.SP + 32u, c.S0);
        m.WriteU32(c.SP + 36u, c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
        c.A0 = c.S4;
        c.RA = 0x80108D3Cu;
        func_8005E630(c, m);
        c.A0 = c.S3;
        c.A1 = 2148597760u;
        c.A1 = c.A1 - 22240u;
        c.T0 = 3072u;
        // S3+36 takes V0 as func_8005E630 leaves it, not the -25 passed on the stack. No code that
        // changes V0 may go between that call and this store. The same holds for the stores at
        // L_SetTrail and in moves 1426, 1444, 1443, 1457 and 1450. Move 1455 stores it too but
        // then overwrites S3+36 with -1 before func_8010A5F0.
        m.WriteU16(c.S3 + 36u, (ushort) c.V0);
        c.V0 = 2u;
        m.WriteU16(c.S3 + 22u, (ushort) c.V0);
        c.V0 = 1000u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 20u, (ushort) c.T0);
        m.WriteU16(c.S3 + 32u, (ushort) c.S0);
        m.WriteU16(c.S3 + 34u, (ushort) c.V0);
        c.RA = 0x80108D70u;
        func_8010A5F0(c, m);
        c.S4 = c.S4 + 1u;
        goto L_LoopEnd;
        // With V0 = 10, move 1435 flashes only at step 10. Steps other than 9 and 10 end at
        // L_Next.
        L_State1435Rest: ;
        if (c.V1 != c.V0) {
            c.A0 = c.S4;
            goto L_Next;
        }
        c.A0 = c.S4;
        c.A1 = 2u;
        c.A2 = c.S3;
        c.A3 = 25u;
        c.RA = 0x80108D90u;
        func_80108328(c, m);
        c.A0 = c.S3;
        c.V0 = 255u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.V0);
        goto L_Flash;
        // This is the inactive-path handling of move 1444. Step 1 clears the slot through
        // L_ClearSlot, steps 2..3 get the func_80108328/func_8005D914 pair, and step 5 fires a
        // longer effect.
        L_State1444: ;
        if (c.V1 != c.V0) {
            c.V0 = 1443u;
        } else {
            c.V0 = 1443u;
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 1u;
            // The step-1 test runs before the 1..3 range test. Because of that, step 1 reaches
            // L_ClearSlot without the call pair.
            if (c.V1 == c.V0) {
                c.V0 = c.V1 - 1u;
                goto L_ClearSlot;
            }
            c.V0 = c.V1 - 1u;
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A1 = 3u;
            } else {
                c.A1 = 3u;
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80108DD8u;
                func_80108328(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                m.WriteU32(c.SP + 16u, c.S7);
                m.WriteU32(c.SP + 20u, c.S6);
                m.WriteU32(c.SP + 24u, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x80108DF8u;
                func_8005D914(c, m);
            }
            c.V0 = m.ReadU32(c.S5 + 4u);
            if (c.V0 != c.FP) {
                c.V0 = c.V0 - 6u;
            } else {
                c.V0 = c.V0 - 6u;
                c.A0 = c.S4;
                c.RA = 0x80108E10u;
                // At step 5, func_8010B800(S4) runs before func_80108328(S4, 3, S3, 25) and the
                // dispatched call with base - 23236.
                func_8010B800(c, m);
                c.A0 = c.S4;
                c.A1 = 3u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80108E24u;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23236u;
                c.V0 = 8192u;
                c.T0 = 1100u;
                m.WriteU16(c.S3 + 20u, (ushort) c.V0);
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 34u, (ushort) c.T0);
                c.RA = 0x80108E4Cu;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
                c.A3 = 6000u;
                c.V0 = c.A3;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = 28u;
                m.WriteU32(c.SP + 20u, c.S7);
                m.WriteU32(c.SP + 24u, c.S6);
                m.WriteU32(c.SP + 28u, c.S6);
                // This func_8005E630 call passes 28 and 0 as its last two stack words, where most
                // others pass a small count and -25.
                m.WriteU32(c.SP + 32u, c.V0);
                m.WriteU32(c.SP + 36u, 0u);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x80108E80u;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22692u;
                // After the S3+36 store, S3 gets +20 = 5120, +22 = 3, +32 = 22, +52 = S4 and +34 =
                // 1000. func_8010A5F0 then receives base - 22692.
                m.WriteU16(c.S3 + 36u, (ushort) c.V0);
                c.V0 = 5120u;
                m.WriteU16(c.S3 + 20u, (ushort) c.V0);
                c.V0 = 3u;
                m.WriteU16(c.S3 + 22u, (ushort) c.V0);
                c.V0 = 22u;
                m.WriteU16(c.S3 + 32u, (ushort) c.V0);
                c.V0 = 1000u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 34u, (ushort) c.V0);
                c.RA = 0x80108EB8u;
                func_8010A5F0(c, m);
                c.A0 = c.S3;
                // L_FinishSetup writes S4 to S3+52 and S3+36 and 10 to S3+32, then calls
                // func_80109F30 with A0 = S3 as set here.
                goto L_FinishSetup;
            }
            // (step - 6) < 30 flashes on steps 6..35, a much longer range than the other moves.
            // This flash passes A1 = 3 to func_80108328.
            c.V0 = (uint)(c.V0 < 30u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 3u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x80108EDCu;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1443 differs from 1444 in two ways: it clears the slot at step 0 instead of step 1,
        // and its step-5 effect uses base - 23388 and base - 21728.
        if (c.V1 != c.V0) {
            c.V0 = 1445u;
            goto L_State1445;
        }
        c.V0 = 1445u;
        c.V0 = m.ReadU32(c.S5 + 4u);
        if (c.V0 != 0u) {
            c.V0 = c.V0 - 1u;
            goto L_State1443Rest;
        }
        c.V0 = c.V0 - 1u;
        // L_ClearSlot writes three words below 2148204544: 0 at -22124, S4 at -19784 and 0 at
        // -19788. Moves 1445 and 1455 write the same pattern but put 1 and 2 in the -19788 word.
        L_ClearSlot: ;
        c.V0 = 2148204544u;
        m.WriteU32(c.V0 - 22124u, 0u);
        c.V0 = 2148204544u;
        m.WriteU32(c.V0 - 19784u, c.S4);
        c.V0 = 2148204544u;
        m.WriteU32(c.V0 - 19788u, 0u);
        goto L_Next;
        // Steps 1..3 get the call pair here because the step-0 case has already left. Step 0
        // itself gives 4294967295 and could not pass the test anyway.
        L_State1443Rest: ;
        c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
        if (c.V0 == 0u) {
            c.A1 = 3u;
        } else {
            c.A1 = 3u;
            c.A0 = c.S4;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x80108F40u;
            func_80108328(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
            m.WriteU32(c.SP + 16u, c.S7);
            m.WriteU32(c.SP + 20u, c.S6);
            m.WriteU32(c.SP + 24u, c.S6);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.A3 = (uint)(short)m.ReadU16(c.S3 + 12u);
            c.A0 = c.S4;
            c.RA = 0x80108F60u;
            func_8005D914(c, m);
        }
        c.V0 = m.ReadU32(c.S5 + 4u);
        if (c.V0 != c.FP) {
            c.V0 = c.V0 - 6u;
        } else {
            c.V0 = c.V0 - 6u;
            c.A0 = c.S4;
            c.RA = 0x80108F78u;
            func_8010B800(c, m);
            c.A0 = c.S4;
            c.A1 = 3u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x80108F8Cu;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.A1 = 2148597760u;
            c.A1 = c.A1 - 23388u;
            c.V0 = 8192u;
            c.T0 = 1100u;
            m.WriteU16(c.S3 + 20u, (ushort) c.V0);
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 36u, (ushort) c.S4);
            m.WriteU16(c.S3 + 34u, (ushort) c.T0);
            c.RA = 0x80108FB4u;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
            c.A3 = 6000u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 28u;
            m.WriteU32(c.SP + 20u, c.S7);
            m.WriteU32(c.SP + 24u, c.S6);
            m.WriteU32(c.SP + 28u, c.S6);
            m.WriteU32(c.SP + 32u, c.V0);
            m.WriteU32(c.SP + 36u, 0u);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
            c.A0 = c.S4;
            c.RA = 0x80108FE8u;
            func_8005E630(c, m);
            c.A0 = c.S3;
            c.A1 = 2148597760u;
            c.A1 = c.A1 - 21728u;
            m.WriteU16(c.S3 + 36u, (ushort) c.V0);
            c.V0 = 5120u;
            m.WriteU16(c.S3 + 20u, (ushort) c.V0);
            c.V0 = 3u;
            m.WriteU16(c.S3 + 22u, (ushort) c.V0);
            c.V0 = 22u;
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            c.V0 = 1000u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 34u, (ushort) c.V0);
            c.RA = 0x80109020u;
            func_8010A5F0(c, m);
            c.A0 = c.S3;
            goto L_FinishSetup;
        }
        c.V0 = (uint)(c.V0 < 30u ? 1 : 0);
        if (c.V0 == 0u) {
            c.A0 = c.S4;
            goto L_Next;
        }
        c.A0 = c.S4;
        c.A1 = 3u;
        c.A2 = c.S3;
        c.A3 = 25u;
        c.RA = 0x80109044u;
        func_80108328(c, m);
        c.A0 = c.S3;
        c.V0 = 255u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.V0);
        goto L_Flash;
        // Move 1445 acts only at step 0, where it records S4 with a third word of 1. With any
        // other step, control falls through to the remaining id tests.
        L_State1445: ;
        if (c.V1 == c.V0) {
            c.V0 = m.ReadU32(c.S5 + 4u);
            if (c.V0 != 0u) {
                c.V0 = 2148204544u;
            } else {
                c.V0 = 2148204544u;
                m.WriteU32(c.V0 - 22124u, 0u);
                c.V0 = 2148204544u;
                c.V1 = 2148204544u;
                m.WriteU32(c.V0 - 19784u, c.S4);
                c.V0 = 1u;
                m.WriteU32(c.V1 - 19788u, c.V0);
                goto L_Next;
            }
        }
        // Move 1446 fires a three-part setup at step 1, gives the func_8005D6FC pair on steps
        // 2..56, and flashes on steps 2..77.
        c.V1 = m.ReadU32(c.S5 + 8u);
        c.V0 = 1446u;
        if (c.V1 != c.V0) {
            c.V0 = 1454u;
        } else {
            c.V0 = 1454u;
            c.S1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 1u;
            if (c.S1 != c.V0) {
                c.A0 = c.S4;
            } else {
                c.A0 = c.S4;
                // A1 = V0 = 1 is the first selector passed to func_80108328. S1 still holds the
                // step, 1, when it is written to S3+22.
                c.A1 = c.V0;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x801090BCu;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22240u;
                // uint.MaxValue stored as a halfword becomes 0xFFFF, which is -1 as a signed
                // short. S2, S0 = 2048 and S1 = 55 are kept in callee-saved registers so the
                // second func_8010A5F0 setup can reuse them after the first call.
                c.S2 = uint.MaxValue;
                c.S0 = 2048u;
                m.WriteU16(c.S3 + 22u, (ushort) c.S1);
                c.S1 = 55u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S2);
                m.WriteU16(c.S3 + 20u, (ushort) c.S0);
                m.WriteU16(c.S3 + 32u, (ushort) c.S1);
                m.WriteU16(c.S3 + 34u, (ushort) 0);
                c.RA = 0x801090F0u;
                func_8010A5F0(c, m);
                // The second pass resets A1 to base - 22240 and rewrites the S3 fields, changing
                // only S3+22 to 2. The callees may change A1 and the block, so every field is
                // written again before the call.
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80109104u;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22240u;
                c.V0 = 2u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S2);
                m.WriteU16(c.S3 + 20u, (ushort) c.S0);
                m.WriteU16(c.S3 + 22u, (ushort) c.V0);
                m.WriteU16(c.S3 + 32u, (ushort) c.S1);
                m.WriteU16(c.S3 + 34u, (ushort) 0);
                c.RA = 0x80109130u;
                func_8010A5F0(c, m);
                // The third part selects 3, writes 10 to S3+32 and calls func_80109F30. It then
                // calls func_8005D6FC with the S3+8/+10/+12 halfwords and stack words 32, 250,
                // 250.
                c.A0 = c.S4;
                c.A1 = 3u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80109144u;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.V0 = 10u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.V0);
                c.RA = 0x8010915Cu;
                func_80109F30(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                m.WriteU32(c.SP + 16u, c.S7);
                m.WriteU32(c.SP + 20u, c.S6);
                m.WriteU32(c.SP + 24u, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x8010917Cu;
                func_8005D6FC(c, m);
                c.S4 = c.S4 + 1u;
                goto L_LoopEnd;
            }
            // (step - 2) < 55 accepts steps 2..56. For example, step 56 gives 54 and passes, while
            // step 57 gives 55 and fails.
            c.V0 = c.S1 - 2u;
            c.V0 = (uint)(c.V0 < 55u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A1 = 3u;
            } else {
                c.A1 = 3u;
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x801091A4u;
                func_80108328(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                m.WriteU32(c.SP + 16u, c.S7);
                m.WriteU32(c.SP + 20u, c.S6);
                m.WriteU32(c.SP + 24u, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x801091C4u;
                func_8005D6FC(c, m);
            }
            // The flash range 2..77 overlaps the pair range, so steps 2..56 receive both the
            // func_8005D6FC pair and a flash in the same pass.
            c.V0 = m.ReadU32(c.S5 + 4u);
            c.V0 = c.V0 - 2u;
            c.V0 = (uint)(c.V0 < 76u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x801091ECu;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1454 fires at step 15, which is kept in S0 and later written to S3+32. It flashes
        // on steps 16..30. Lower steps fall through to the remaining id tests and end at L_Next.
        if (c.V1 != c.V0) {
            c.V0 = 15u;
        } else {
            c.V0 = 15u;
            c.S0 = m.ReadU32(c.S5 + 4u);
            if (c.S0 != c.V0) {
                c.V0 = c.S0 - 16u;
            } else {
                c.V0 = c.S0 - 16u;
                // func_8007FB10 gets A0 = the current record address (same sum as at the loop
                // top), A1 = S3, A2 = a word from a table, A3 = 0, and stack words -200
                // (4294967096) and 0. The table word is at 2148335616 + 25072 + S4*80.
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 9852u;
                c.A1 = c.S3;
                c.V0 = 4294967096u;
                c.V1 = 2148335616u;
                c.V1 = c.V1 + 25072u;
                m.WriteU32(c.SP + 16u, c.V0);
                // S4*80 is built as ((S4 << 2) + S4) << 4. For example, S4 = 1 gives (4 + 1) * 16
                // = 80 bytes into the table.
                c.V0 = c.S4 << 2;
                c.V0 = c.V0 + c.S4;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.T0 = m.ReadU32(c.SP + 40u);
                c.A3 = 0u;
                m.WriteU32(c.SP + 20u, 0u);
                c.A2 = m.ReadU32(c.V0);
                c.A0 = c.T0 + c.A0;
                c.RA = 0x8010925Cu;
                func_8007FB10(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23236u;
                c.V0 = 8192u;
                m.WriteU16(c.S3 + 20u, (ushort) c.V0);
                c.V0 = 800u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 34u, (ushort) c.V0);
                c.RA = 0x80109284u;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
                // The second step selects 3 and writes S4, S4, 5 to S3+52, +36, +32 for
                // func_80109F30.
                c.A0 = c.S4;
                c.A1 = 3u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80109298u;
                func_80108328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.FP);
                c.RA = 0x801092ACu;
                func_80109F30(c, m);
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x801092C0u;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22240u;
                c.V0 = uint.MaxValue;
                c.T0 = 3072u;
                m.WriteU16(c.S3 + 36u, (ushort) c.V0);
                c.V0 = 2u;
                m.WriteU16(c.S3 + 22u, (ushort) c.V0);
                c.V0 = 1000u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                m.WriteU16(c.S3 + 32u, (ushort) c.S0);
                m.WriteU16(c.S3 + 34u, (ushort) c.V0);
                c.RA = 0x801092F8u;
                func_8010A5F0(c, m);
                // The last part rewrites only S3+52 and S3+22 = 1. S3+20 = 3072, +32 = 15, +34 =
                // 1000 and +36 = 0xFFFF are whatever the previous func_8010A5F0 call left in the
                // block. A1 is set again because calls may change it.
                c.A0 = c.S4;
                c.A1 = 1u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x8010930Cu;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22240u;
                c.V0 = 1u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 22u, (ushort) c.V0);
                c.RA = 0x80109328u;
                func_8010A5F0(c, m);
                c.S4 = c.S4 + 1u;
                goto L_LoopEnd;
            }
            // (step - 16) < 15 flashes on steps 16..30. Steps 0..14 wrap to large values and fall
            // through.
            c.V0 = (uint)(c.V0 < 15u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
            } else {
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x8010934Cu;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.V0 = 255u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.V0);
                goto L_Flash;
            }
        }
        // Move 1455 records S4 at step 0 with a third word of 2 and fires L_FinishSetup at step
        // 25. Steps 26..50 get a brighter 511 flash, step 27 adds a launch, and some steps call
        // the func_8010BBE0/func_8010BC08 helpers.
        c.V1 = m.ReadU32(c.S5 + 8u);
        c.V0 = 1455u;
        if (c.V1 != c.V0) {
            c.V0 = 1457u;
            goto L_State1457;
        }
        c.V0 = 1457u;
        c.V1 = m.ReadU32(c.S5 + 4u);
        if (c.V1 != 0u) {
            c.V0 = 25u;
        } else {
            c.V0 = 25u;
            c.V0 = 2148204544u;
            m.WriteU32(c.V0 - 22124u, 0u);
            c.V0 = 2148204544u;
            c.V1 = 2148204544u;
            m.WriteU32(c.V0 - 19784u, c.S4);
            c.V0 = 2u;
            m.WriteU32(c.V1 - 19788u, c.V0);
            goto L_Next;
        }
        if (c.V1 != c.V0) {
            c.A0 = c.S4;
            goto L_State1455Rest;
        }
        c.A0 = c.S4;
        c.A1 = 2u;
        c.A2 = c.S3;
        // A3 takes V0, which is 25 here, the same value the other func_80108328 calls pass as a
        // literal.
        c.A3 = c.V0;
        c.RA = 0x801093B8u;
        func_80108328(c, m);
        c.A0 = c.S3;
        L_FinishSetup: ;
        c.V0 = 10u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 36u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.V0);
        c.RA = 0x801093D0u;
        func_80109F30(c, m);
        c.S4 = c.S4 + 1u;
        goto L_LoopEnd;
        L_State1455Rest: ;
        // (step - 28) < 10 calls func_8010BBE0 with -23 (4294967273) on steps 28..37.
        c.V0 = c.V1 - 28u;
        c.V0 = (uint)(c.V0 < 10u ? 1 : 0);
        if (c.V0 != 0u) {
            c.A0 = 4294967273u;
            c.RA = 0x801093F0u;
            func_8010BBE0(c, m);
        }
        c.V1 = m.ReadU32(c.S5 + 4u);
        c.V0 = 38u;
        // Step 38 calls func_8010BC08. No argument registers are loaded for it here.
        if (c.V1 == c.V0) {
            c.RA = 0x80109408u;
            func_8010BC08(c, m);
        }
        c.V0 = m.ReadU32(c.S5 + 4u);
        c.V0 = c.V0 - 26u;
        // (step - 26) < 25 accepts steps 26..50 and writes 511 to S3+32 before calling
        // func_80109F8C. It does not go through L_Flash.
        c.V0 = (uint)(c.V0 < 25u ? 1 : 0);
        if (c.V0 == 0u) {
            c.A0 = c.S4;
        } else {
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x80109430u;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 511u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            c.RA = 0x80109444u;
            func_80109F8C(c, m);
        }
        // Step 27 also falls in 26..50, so at step 27 the 511 flash runs first and then this
        // launch.
        c.V1 = m.ReadU32(c.S5 + 4u);
        c.V0 = 27u;
        if (c.V1 != c.V0) {
            c.A0 = 2148204544u;
            goto L_Next;
        }
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u;
        c.A1 = c.S3;
        c.V0 = 4294967096u;
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.S4;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.T0 = m.ReadU32(c.SP + 40u);
        c.A3 = 0u;
        m.WriteU32(c.SP + 20u, 0u);
        // Unlike move 1454, A2 is read from the table entry plus 28, at 2148335616 + 25072 + S4*80
        // + 28.
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.A0 = c.T0 + c.A0;
        c.RA = 0x80109494u;
        func_8007FB10(c, m);
        c.A0 = c.S3;
        c.A1 = 2148597760u;
        c.A1 = c.A1 - 23236u;
        c.V0 = 10240u;
        c.S0 = 3000u;
        m.WriteU16(c.S3 + 20u, (ushort) c.V0);
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 36u, (ushort) c.S4);
        m.WriteU16(c.S3 + 34u, (ushort) c.S0);
        c.RA = 0x801094BCu;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
        // Here A3 and the first stack word are 10240 instead of 6000, and SP+32 = 10.
        c.A3 = 10240u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 10u;
        m.WriteU32(c.SP + 32u, c.V0);
        c.V0 = 4294967271u;
        m.WriteU32(c.SP + 20u, c.S7);
        m.WriteU32(c.SP + 24u, c.S6);
        m.WriteU32(c.SP + 28u, c.S6);
        m.WriteU32(c.SP + 36u, c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
        c.A0 = c.S4;
        c.RA = 0x801094F4u;
        func_8005E630(c, m);
        c.A0 = c.S3;
        c.A1 = 2148597760u;
        c.A1 = c.A1 - 22692u;
        m.WriteU16(c.S3 + 36u, (ushort) c.V0);
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S3 + 36u, (ushort) c.V0);
        c.V0 = 9216u;
        m.WriteU16(c.S3 + 20u, (ushort) c.V0);
        c.V0 = 2u;
        m.WriteU16(c.S3 + 22u, (ushort) c.V0);
        c.V0 = 17u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.V0);
        m.WriteU16(c.S3 + 34u, (ushort) c.S0);
        c.RA = 0x80109530u;
        func_8010A5F0(c, m);
        // func_8010BBB4 is called with (2, 255) after func_8010A5F0.
        c.A0 = 2u;
        c.A1 = 255u;
        c.RA = 0x8010953Cu;
        func_8010BBB4(c, m);
        c.S4 = c.S4 + 1u;
        goto L_LoopEnd;
        // Move 1457 fires at step 6 and flashes on steps 7..10 with 100 written to S3+32 instead
        // of 255.
        L_State1457: ;
        if (c.V1 != c.V0) {
            c.V0 = 1450u;
        } else {
            c.V0 = 1450u;
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 6u;
            if (c.V1 != c.V0) {
                c.V0 = c.V1 - 7u;
            } else {
                c.V0 = c.V1 - 7u;
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x80109570u;
                func_80108328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.FP);
                c.RA = 0x80109584u;
                func_80109F30(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23236u;
                c.T0 = 4608u;
                // 4294967146 is -150 as a signed value and goes into S3+34 for the dispatched
                // call.
                c.V0 = 4294967146u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 34u, (ushort) c.V0);
                c.RA = 0x801095ACu;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
                c.A3 = 6000u;
                c.V0 = c.A3;
                c.S0 = 10u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = 4294967271u;
                m.WriteU32(c.SP + 20u, c.S7);
                m.WriteU32(c.SP + 24u, c.S6);
                m.WriteU32(c.SP + 28u, c.S6);
                m.WriteU32(c.SP + 32u, c.S0);
                m.WriteU32(c.SP + 36u, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x801095E4u;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22692u;
                c.T0 = 3072u;
                m.WriteU16(c.S3 + 36u, (ushort) c.V0);
                c.V0 = 2u;
                m.WriteU16(c.S3 + 22u, (ushort) c.V0);
                // V0 = 4294967196, which is -100, and L_CommitTrail writes it to S3+34 instead of
                // the 1000 that L_SetTrail supplies. A1 = base - 22692 is also in place for
                // func_8010A5F0.
                c.V0 = 4294967196u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                m.WriteU16(c.S3 + 32u, (ushort) c.S0);
                goto L_CommitTrail;
            }
            c.V0 = (uint)(c.V0 < 4u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x80109630u;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 100u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1450 runs a burst at step 26 and then keeps testing the step without jumping. Steps
        // 27..34 call func_8010BBE0(-28), step 35 calls func_8010BC08, and steps 27..50 get a 511
        // flash. Step 56 fires a second effect, and steps 57..77 flash.
        if (c.V1 != c.V0) {
            c.V0 = 1321u;
        } else {
            c.V0 = 1321u;
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 26u;
            if (c.V1 != c.V0) {
                c.A0 = c.S4;
            } else {
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x8010966Cu;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.V0 = 10u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.V0);
                c.RA = 0x80109684u;
                func_80109F30(c, m);
                // S1 (record address) and S0 (table entry address) stay in callee-saved registers.
                // That lets the second func_8007FB10 call reuse them after the dispatched call,
                // reading A2 from [S0] again.
                c.S1 = 2148204544u;
                c.S1 = c.S1 - 9852u;
                c.A1 = c.S3;
                c.S2 = 4294967096u;
                c.V0 = 2148335616u;
                c.V0 = c.V0 + 25072u;
                c.S0 = c.S4 << 2;
                c.S0 = c.S0 + c.S4;
                c.S0 = c.S0 << 4;
                c.S0 = c.S0 + c.V0;
                c.T0 = m.ReadU32(c.SP + 40u);
                c.A3 = 0u;
                m.WriteU32(c.SP + 16u, c.S2);
                m.WriteU32(c.SP + 20u, 0u);
                c.A2 = m.ReadU32(c.S0);
                c.S1 = c.T0 + c.S1;
                c.A0 = c.S1;
                c.RA = 0x801096CCu;
                func_8007FB10(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23236u;
                c.V0 = 12288u;
                m.WriteU16(c.S3 + 20u, (ushort) c.V0);
                c.V0 = 4294967146u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 34u, (ushort) c.V0);
                c.RA = 0x801096F4u;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
                c.A0 = c.S1;
                c.A1 = c.S3;
                m.WriteU32(c.SP + 16u, c.S2);
                m.WriteU32(c.SP + 20u, 0u);
                c.A2 = m.ReadU32(c.S0);
                c.A3 = 0u;
                c.RA = 0x80109710u;
                func_8007FB10(c, m);
                c.A3 = 6000u;
                c.V0 = c.A3;
                c.S0 = 15u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = 4294967271u;
                m.WriteU32(c.SP + 20u, c.S7);
                m.WriteU32(c.SP + 24u, c.S6);
                m.WriteU32(c.SP + 28u, c.S6);
                m.WriteU32(c.SP + 32u, c.S0);
                m.WriteU32(c.SP + 36u, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x80109748u;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22692u;
                m.WriteU16(c.S3 + 36u, (ushort) c.V0);
                c.V0 = 10240u;
                m.WriteU16(c.S3 + 20u, (ushort) c.V0);
                c.V0 = 2u;
                m.WriteU16(c.S3 + 22u, (ushort) c.V0);
                c.V0 = 3000u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.S0);
                m.WriteU16(c.S3 + 34u, (ushort) c.V0);
                c.RA = 0x8010977Cu;
                func_8010A5F0(c, m);
                c.A0 = 2u;
                c.A1 = 255u;
                c.RA = 0x80109788u;
                func_8010BBB4(c, m);
            }
            // The step-26 block has no jump, so the range checks below still run in the same pass.
            // Step 26 itself fails them, since 26 - 27 wraps.
            c.V0 = m.ReadU32(c.S5 + 4u);
            c.V0 = c.V0 - 27u;
            c.V0 = (uint)(c.V0 < 8u ? 1 : 0);
            if (c.V0 != 0u) {
                // 4294967268 is -28, the func_8010BBE0 argument for steps 27..34.
                c.A0 = 4294967268u;
                c.RA = 0x801097A8u;
                func_8010BBE0(c, m);
            }
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 35u;
            if (c.V1 == c.V0) {
                c.RA = 0x801097C0u;
                func_8010BC08(c, m);
            }
            c.V0 = m.ReadU32(c.S5 + 4u);
            c.V0 = c.V0 - 27u;
            c.V0 = (uint)(c.V0 < 24u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
            } else {
                c.A0 = c.S4;
                c.A1 = 2u;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x801097E8u;
                func_80108328(c, m);
                c.A0 = c.S3;
                c.V0 = 511u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.V0);
                c.RA = 0x801097FCu;
                func_80109F8C(c, m);
            }
            // Step 56 repeats the move-1426-style effect, but with S3+36 first set to S4 ^ 1 and
            // func_8010AD64(S4) called at the end.
            c.V1 = m.ReadU32(c.S5 + 4u);
            c.V0 = 56u;
            if (c.V1 != c.V0) {
                c.A1 = 2u;
            } else {
                c.A1 = 2u;
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25u;
                c.RA = 0x8010981Cu;
                func_80108328(c, m);
                c.A0 = c.S3;
                // With only indexes 0 and 1, S4 ^ 1 is the other pass's index: S4 = 0 gives 1 and
                // S4 = 1 gives 0. It is written to S3+36 before func_80109F30, then S3+36 is
                // overwritten with S4.
                c.V0 = c.S4 ^ 1u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.V0);
                m.WriteU16(c.S3 + 32u, (ushort) c.FP);
                c.RA = 0x80109834u;
                func_80109F30(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 23236u;
                c.T0 = 4608u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                c.T0 = 1100u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 36u, (ushort) c.S4);
                m.WriteU16(c.S3 + 34u, (ushort) c.T0);
                c.RA = 0x8010985Cu;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
                c.A3 = 6000u;
                c.V0 = c.A3;
                c.T0 = 8u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = 4294967271u;
                m.WriteU32(c.SP + 20u, c.S7);
                m.WriteU32(c.SP + 24u, c.S6);
                m.WriteU32(c.SP + 28u, c.S6);
                m.WriteU32(c.SP + 32u, c.T0);
                m.WriteU32(c.SP + 36u, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.A0 = c.S4;
                c.RA = 0x80109894u;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 2148597760u;
                c.A1 = c.A1 - 22692u;
                c.T0 = 3072u;
                m.WriteU16(c.S3 + 36u, (ushort) c.V0);
                c.V0 = 2u;
                m.WriteU16(c.S3 + 20u, (ushort) c.T0);
                c.T0 = 8u;
                m.WriteU16(c.S3 + 22u, (ushort) c.V0);
                c.V0 = 1000u;
                m.WriteU16(c.S3 + 52u, (ushort) c.S4);
                m.WriteU16(c.S3 + 32u, (ushort) c.T0);
                m.WriteU16(c.S3 + 34u, (ushort) c.V0);
                c.RA = 0x801098CCu;
                func_8010A5F0(c, m);
                c.A0 = c.S4;
                c.RA = 0x801098D4u;
                func_8010AD64(c, m);
            }
            // (step - 57) < 21 flashes on steps 57..77. This flash also writes 400 to S3+18, which
            // no other flash path here writes.
            c.V0 = m.ReadU32(c.S5 + 4u);
            c.V0 = c.V0 - 57u;
            c.V0 = (uint)(c.V0 < 21u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S4;
                goto L_Next;
            }
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            c.A3 = 25u;
            c.RA = 0x801098FCu;
            func_80108328(c, m);
            c.A0 = c.S3;
            c.V0 = 255u;
            m.WriteU16(c.S3 + 32u, (ushort) c.V0);
            c.V0 = 400u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 18u, (ushort) c.V0);
            goto L_Flash;
        }
        // Move 1321 fires at step 3 and flashes on steps 4..10. Any other id goes to L_State1403.
        if (c.V1 != c.V0) {
            c.V0 = 1403u;
            goto L_State1403;
        }
        c.V0 = 1403u;
        c.V1 = m.ReadU32(c.S5 + 4u);
        c.V0 = 3u;
        if (c.V1 != c.V0) {
            c.V0 = c.V1 - 4u;
            goto L_State1321Rest;
        }
        c.V0 = c.V1 - 4u;
        c.A0 = c.S4;
        c.A1 = 2u;
        c.A2 = c.S3;
        c.A3 = 25u;
        c.RA = 0x80109944u;
        func_80108328(c, m);
        c.A0 = c.S3;
        // S0 = S4 ^ 1 is kept across func_80109F30 so that S3+36 gets the other index on both
        // writes, before and after that call.
        c.S0 = c.S4 ^ 1u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 36u, (ushort) c.S0);
        m.WriteU16(c.S3 + 32u, (ushort) c.FP);
        c.RA = 0x8010995Cu;
        func_80109F30(c, m);
        c.A0 = c.S3;
        c.A1 = 2148597760u;
        c.A1 = c.A1 - 23236u;
        c.T0 = 4608u;
        m.WriteU16(c.S3 + 20u, (ushort) c.T0);
        c.T0 = 1100u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 36u, (ushort) c.S0);
        // L_SpawnBurst expects T0 = 1100, A0 = S3 and A1 = the dispatched call's second argument,
        // which every jump here loads beforehand. The only difference between callers is that A1
        // value and what S3+36 holds.
        L_SpawnBurst: ;
        m.WriteU16(c.S3 + 34u, (ushort) c.T0);
        c.RA = 0x80109984u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
        c.A3 = 6000u;
        c.V0 = c.A3;
        // T0 is reused as 8 for the fifth stack word once its 1100 has been stored.
        c.T0 = 8u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 4294967271u;
        m.WriteU32(c.SP + 20u, c.S7);
        m.WriteU32(c.SP + 24u, c.S6);
        m.WriteU32(c.SP + 28u, c.S6);
        m.WriteU32(c.SP + 32u, c.T0);
        m.WriteU32(c.SP + 36u, c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
        c.A0 = c.S4;
        c.RA = 0x801099BCu;
        func_8005E630(c, m);
        c.A0 = c.S3;
        c.A1 = 2148597760u;
        c.A1 = c.A1 - 22692u;
        // L_SetTrail expects A1 = the func_8010A5F0 argument. Falling in from above gives base -
        // 22692, move 1425 jumps in with base - 21728, and move 1429 with base - 22240.
        L_SetTrail: ;
        c.T0 = 3072u;
        m.WriteU16(c.S3 + 36u, (ushort) c.V0);
        c.V0 = 2u;
        m.WriteU16(c.S3 + 20u, (ushort) c.T0);
        c.T0 = 8u;
        m.WriteU16(c.S3 + 22u, (ushort) c.V0);
        c.V0 = 1000u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.T0);
        // L_CommitTrail writes V0 to S3+34: 1000 when coming from L_SetTrail, -100 from move 1457.
        // It then calls func_8010A5F0 and func_8010AC20(S4).
        L_CommitTrail: ;
        m.WriteU16(c.S3 + 34u, (ushort) c.V0);
        c.RA = 0x801099F4u;
        func_8010A5F0(c, m);
        c.A0 = c.S4;
        c.RA = 0x801099FCu;
        func_8010AC20(c, m);
        c.S4 = c.S4 + 1u;
        goto L_LoopEnd;
        // (step - 4) < 7 flashes move 1321 on steps 4..10.
        L_State1321Rest: ;
        c.V0 = (uint)(c.V0 < 7u ? 1 : 0);
        if (c.V0 == 0u) {
            c.A0 = c.S4;
            goto L_Next;
        }
        c.A0 = c.S4;
        c.A1 = 2u;
        c.A2 = c.S3;
        c.A3 = 25u;
        c.RA = 0x80109A20u;
        func_80108328(c, m);
        c.A0 = c.S3;
        c.V0 = 255u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.V0);
        goto L_Flash;
        // Move 1403 fires a double effect at step 53 and a double flash on steps 54..81. Any other
        // id, and a step outside these, ends at L_Next.
        L_State1403: ;
        if (c.V1 != c.V0) {
            c.V0 = 53u;
            goto L_Next;
        }
        c.V0 = 53u;
        c.V1 = m.ReadU32(c.S5 + 4u);
        if (c.V1 != c.V0) {
            c.V0 = c.V1 - 54u;
        } else {
            c.V0 = c.V1 - 54u;
            c.A0 = c.S4;
            c.A1 = 2u;
            c.A2 = c.S3;
            // This move passes A3 = 4294967271 (-25) to func_80108328 instead of the 25 used by
            // every other move here.
            c.A3 = 4294967271u;
            c.RA = 0x80109A60u;
            func_80108328(c, m);
            c.A0 = c.S3;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 36u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.FP);
            c.RA = 0x80109A74u;
            func_80109F30(c, m);
            c.A0 = c.S3;
            c.A1 = 2148597760u;
            c.A1 = c.A1 - 23620u;
            c.T0 = 4608u;
            m.WriteU16(c.S3 + 20u, (ushort) c.T0);
            c.T0 = 1100u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 36u, (ushort) c.S4);
            m.WriteU16(c.S3 + 34u, (ushort) c.T0);
            c.RA = 0x80109A9Cu;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
            c.A0 = c.S3;
            c.A1 = 2148597760u;
            c.A1 = c.A1 - 22240u;
            // S2 = -1, S1 = 28 and S0 = 1000 stay in callee-saved registers so both func_8010A5F0
            // setups can write the same S3+36, +32 and +34 values. Only the func_80108328 selector
            // and S3+22 differ, 2 then 1.
            c.S2 = uint.MaxValue;
            c.T0 = 3072u;
            c.V0 = 2u;
            c.S1 = 28u;
            c.S0 = 1000u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 36u, (ushort) c.S2);
            m.WriteU16(c.S3 + 20u, (ushort) c.T0);
            m.WriteU16(c.S3 + 22u, (ushort) c.V0);
            m.WriteU16(c.S3 + 32u, (ushort) c.S1);
            m.WriteU16(c.S3 + 34u, (ushort) c.S0);
            c.RA = 0x80109AD8u;
            func_8010A5F0(c, m);
            c.A0 = c.S4;
            c.A1 = 1u;
            c.A2 = c.S3;
            c.A3 = 4294967271u;
            c.RA = 0x80109AECu;
            func_80108328(c, m);
            c.A0 = c.S3;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 36u, (ushort) c.S4);
            m.WriteU16(c.S3 + 32u, (ushort) c.FP);
            c.RA = 0x80109B00u;
            func_80109F30(c, m);
            c.A0 = c.S3;
            c.A1 = 2148597760u;
            c.A1 = c.A1 - 23620u;
            c.T0 = 4608u;
            m.WriteU16(c.S3 + 20u, (ushort) c.T0);
            c.T0 = 1100u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 36u, (ushort) c.S4);
            m.WriteU16(c.S3 + 34u, (ushort) c.T0);
            c.RA = 0x80109B28u;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010A2A4u);
            c.A0 = c.S3;
            c.A1 = 2148597760u;
            c.A1 = c.A1 - 22240u;
            c.T0 = 3072u;
            c.V0 = 1u;
            m.WriteU16(c.S3 + 52u, (ushort) c.S4);
            m.WriteU16(c.S3 + 36u, (ushort) c.S2);
            m.WriteU16(c.S3 + 20u, (ushort) c.T0);
            m.WriteU16(c.S3 + 22u, (ushort) c.V0);
            m.WriteU16(c.S3 + 32u, (ushort) c.S1);
            m.WriteU16(c.S3 + 34u, (ushort) c.S0);
            c.RA = 0x80109B58u;
            func_8010A5F0(c, m);
            c.A0 = c.S4;
            c.RA = 0x80109B60u;
            // After both halves, func_8010AFF8(S4) runs, then func_80108328 with selector 3 and a
            // final func_8005E630 whose stack words are 6000, 32, 250, 250, 28, -25.
            func_8010AFF8(c, m);
            c.A0 = c.S4;
            c.A1 = 3u;
            c.A2 = c.S3;
            c.A3 = 4294967271u;
            c.RA = 0x80109B74u;
            func_80108328(c, m);
            c.A3 = 6000u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 28u;
            m.WriteU32(c.SP + 32u, c.V0);
            c.V0 = 4294967271u;
            m.WriteU32(c.SP + 20u, c.S7);
            m.WriteU32(c.SP + 24u, c.S6);
            m.WriteU32(c.SP + 28u, c.S6);
            m.WriteU32(c.SP + 36u, c.V0);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
            c.A0 = c.S4;
            c.RA = 0x80109BACu;
            func_8005E630(c, m);
            c.S4 = c.S4 + 1u;
            goto L_LoopEnd;
        }
        // (step - 54) < 28 accepts steps 54..81. For example, step 81 gives 27 and passes, while
        // step 82 gives 28 and fails.
        c.V0 = (uint)(c.V0 < 28u ? 1 : 0);
        if (c.V0 == 0u) {
            c.A0 = c.S4;
            goto L_Next;
        }
        c.A0 = c.S4;
        c.A1 = 2u;
        c.A2 = c.S3;
        c.A3 = 25u;
        c.RA = 0x80109BD0u;
        func_80108328(c, m);
        c.A0 = c.S3;
        c.S0 = 255u;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.S0);
        // This range calls func_80109F8C after a selector-2 setup and again at L_Flash after a
        // selector-1 setup. S0 = 255 is held across the first call so both writes to S3+32 are
        // 255.
        c.RA = 0x80109BE4u;
        func_80109F8C(c, m);
        c.A0 = c.S4;
        c.A1 = 1u;
        c.A2 = c.S3;
        c.A3 = 25u;
        c.RA = 0x80109BF8u;
        func_80108328(c, m);
        c.A0 = c.S3;
        m.WriteU16(c.S3 + 52u, (ushort) c.S4);
        m.WriteU16(c.S3 + 32u, (ushort) c.S0);
        // Every jump to L_Flash and the fall-in above load A0 = S3 first, so func_80109F8C
        // receives the parameter block as its first argument.
        L_Flash: ;
        c.RA = 0x80109C0Cu;
        func_80109F8C(c, m);
        // Paths that did not already raise S4 come here, including all cases where no step
        // matched.
        L_Next: ;
        c.S4 = c.S4 + 1u;
        L_LoopEnd: ;
        // T0 = current offset + 1620 is computed before the exit test. For example, after the
        // first pass S4 = 1, so the loop continues with offset 1620. After the second pass S4 = 2
        // and the loop exits with T0 = 3240.
        c.T0 = m.ReadU32(c.SP + 40u);
        c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
        c.T0 = c.T0 + 1620u;
        // The compare is signed on S4, and S4 only takes the values 1 and 2 here.
        if (c.V0 == 0u) {break;}
        m.WriteU32(c.SP + 40u, c.T0);
        }
        // The final offset, 3240, is written back to SP+40 before the epilogue reloads the saved
        // registers and frees the 88-byte frame.
        m.WriteU32(c.SP + 40u, c.T0);
        // lw $ra, 0x54($sp)
        c.RA = m.ReadU32(c.SP + 84u);
        // lw $fp, 0x50($sp)
        c.FP = m.ReadU32(c.SP + 80u);
        // lw $s7, 0x4C($sp)
        c.S7 = m.ReadU32(c.SP + 76u);
        // lw $s6, 0x48($sp)
        c.S6 = m.ReadU32(c.SP + 72u);
        // lw $s5, 0x44($sp)
        c.S5 = m.ReadU32(c.SP + 68u);
        // lw $s4, 0x40($sp)
        c.S4 = m.ReadU32(c.SP + 64u);
        // lw $s3, 0x3C($sp)
        c.S3 = m.ReadU32(c.SP + 60u);
        // lw $s2, 0x38($sp)
        c.S2 = m.ReadU32(c.SP + 56u);
        // lw $s1, 0x34($sp)
        c.S1 = m.ReadU32(c.SP + 52u);
        // lw $s0, 0x30($sp)
        c.S0 = m.ReadU32(c.SP + 48u);
        // addiu $sp, $sp, 0x58
        c.SP = c.SP + 88u;
        // jr $ra
        return;
    }

}
