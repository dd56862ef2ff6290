/*
 * Walks two records 1620 bytes apart, the first at 0x800AD984. For each record whose halfword at
 * +0x450 is zero and whose words at +0x44 and +0x50 are not both nonzero, it calls func_8010A740
 * and then dispatches on two words: the selector at +0x34 and the step value at +0x30. Each
 * selector branch calls routines only on particular step values or step ranges, passing the record
 * index in A0. Many calls also take the block at 0x8010ACA0 (kept in S4), whose signed halfwords
 * at +8 and +0xC are then read back as arguments for later calls. Some branches return at once,
 * while others fall through to later selector tests after rereading the selector. The nested local
 * functions bundle call sequences that repeat across branches and read the registers the prologue
 * sets up (S2 index, S4 block, S5 shifted index, S6 and S7 constants).
 */
namespace Recompiled
{
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Dispatch;
    using RecompOne.Runtime.Diagnostics;

    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// The loop state lives in callee-saved registers so the nested helpers and the called
        /// routines all see the same values. Per the MIPS calling convention, S0–S7, FP and RA are
        /// saved in the prologue and restored before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80108728(CpuContext c, IMemory m)
        {
            // Records entry through CallRing under this routine's own address before the stack
            // frame is built.
            CallRing.Enter(0x80108728);

            // Reserves 0x50 bytes. SP+0x10 to SP+0x27 is the outgoing area for fifth and later
            // arguments, used by CallBurst, CallStrikeChain, CallPartnerMotion and the 0x43D
            // branch. SP+0x28 to SP+0x4F holds the ten saved registers, so argument writes never
            // overlap them.
            c.SP = c.SP - 0x50;
            m.WriteU32(c.SP + 0x0030, c.S2);
            // S2 is the record index: 0 on the first pass and 1 on the second. Almost every call
            // below passes it as A0.
            c.S2 = 0x00000000;
            c.V0 = 0x80110000;
            m.WriteU32(c.SP + 0x0038, c.S4);
            // S4 = 0x80110000 - 0x5360 = 0x8010ACA0. This address is given to func_801093F4 as A2,
            // and its signed halfwords at +8 and +0xC are read afterwards.
            c.S4 = c.V0 - 0x5360;
            m.WriteU32(c.SP + 0x0040, c.S6);
            // S6 (0x1770) and S7 (0x28) are only used by CallBurst, which stores them as its stack
            // arguments at SP+0x10 and SP+0x14.
            c.S6 = 0x00001770;
            m.WriteU32(c.SP + 0x0044, c.S7);
            c.S7 = 0x00000028;
            m.WriteU32(c.SP + 0x0048, c.FP);
            c.FP = 0x800B0000;
            // FP = 0x800B0000 - 0x267C = 0x800AD984, the first record. FP advances by 0x654 each
            // pass, so the second record is at 0x800ADFD8.
            c.FP = c.FP - 0x267C;
            m.WriteU32(c.SP + 0x003C, c.S5);
            // S5 starts at 0, copied from S2 before S2 is first incremented, and grows by 0x10000
            // per pass. The arithmetic S5 >> 16 therefore always equals S2, and branches pass that
            // shifted form to func_8010A424 and func_8010AB90.
            c.S5 = c.S2;
            m.WriteU32(c.SP + 0x004C, c.RA);
            m.WriteU32(c.SP + 0x0034, c.S3);
            m.WriteU32(c.SP + 0x002C, c.S1);
            m.WriteU32(c.SP + 0x0028, c.S0);
            do
            {
                // Signed halfword at record+0x450. Only a zero value lets the record be processed;
                // any other value skips it.
                c.V0 = (uint)(short)m.ReadU16(c.FP + 0x0450);  // lh v0, 0x0450(fp)
                if (c.V0 == 0x00000000)
                {
                    UpdateSlot();
                }
                // FP moves to the next record whether or not UpdateSlot ran, which keeps FP in
                // step with S2 and S5.
                c.FP = c.FP + 0x0654;
                c.V0 = 0x00010000;
                c.S5 = c.S5 + c.V0;
                c.S2 = c.S2 + 1;
                // Signed compare of S2 with 2, so the body runs exactly twice, for S2 = 0 and S2 =
                // 1.
                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
            } while (c.V0 != 0x00000000);
            // Each register is read back from the slot it was saved to. SP is released last so
            // these reads still address this frame.
            c.RA = m.ReadU32(c.SP + 0x004C);
            c.FP = m.ReadU32(c.SP + 0x0048);
            c.S7 = m.ReadU32(c.SP + 0x0044);
            c.S6 = m.ReadU32(c.SP + 0x0040);
            c.S5 = m.ReadU32(c.SP + 0x003C);
            c.S4 = m.ReadU32(c.SP + 0x0038);
            c.S3 = m.ReadU32(c.SP + 0x0034);
            c.S2 = m.ReadU32(c.SP + 0x0030);
            c.S1 = m.ReadU32(c.SP + 0x002C);
            c.S0 = m.ReadU32(c.SP + 0x0028);
            c.SP = c.SP + 0x50;

            // Handles the record at FP for index S2. A return here only leaves this helper; the
            // loop then moves on to the next record.
            void UpdateSlot()
            {
                // If both words at +0x44 and +0x50 are nonzero, the record is left alone. A zero
                // in either word lets processing continue.
                c.V0 = m.ReadU32(c.FP + 0x0044);  // lw v0, 0x0044(fp)
                if (c.V0 != 0x00000000)
                {
                    c.V0 = m.ReadU32(c.FP + 0x0050);  // lw v0, 0x0050(fp)
                    if (c.V0 != 0x00000000)
                    {
                        return;
                    }
                }
                // func_8010A740 runs for every record that passes the two checks, before the
                // selector is read.
                c.A0 = c.S2;  // addu a0, s2, zero
                c.RA = 0x801087AC;
                func_8010A740(c, m);
                // S3 = FP + 0x2C, so S3+8 is record+0x34, the selector compared against the
                // constants below. S3+4 is record+0x30, the step value each branch tests.
                c.S3 = c.FP + 0x002C;
                c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                c.V0 = 0x0000040F;
                // Selector 0x40F acts only on step 0x41. Either way it then falls through to the
                // 0x3F9 test.
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000041;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        // func_801093F4 gets the index, A1 = 3 and the S4 block; the halfwords at
                        // S4+8 and S4+0xC then go to func_8005C6A0 as A0 and A2.
                        c.A1 = 0x00000003;
                        c.A2 = c.S4;
                        c.RA = 0x801087DC;
                        func_801093F4(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x0008);  // lh a0, 0x0008(s4)
                        c.A2 = (uint)(short)m.ReadU16(c.S4 + 0x000C);  // lh a2, 0x000c(s4)
                        c.A1 = 0x00000000;
                        c.RA = 0x801087EC;
                        func_8005C6A0(c, m);
                        // S1 holds the index (S5 >> 16) across both func_8010AB90 calls, because
                        // S1 is callee-saved and A0 is not.
                        c.S1 = (uint)((int)c.S5 >> 16);
                        c.A0 = c.S1;
                        // 0xFFFFFC18 is -1000 as a signed word; the second call below passes -500
                        // (0xFFFFFE0C).
                        c.A1 = 0xFFFFFC18;
                        // The result of func_8005C6A0 is sign-extended from 16 bits, then scaled
                        // by 1580 (0x62C) through shifts and adds: 3v, 99v, 396v, 395v, 1580v. For
                        // v = 2 the offset is 3160 (0xC58).
                        c.V0 = c.V0 << 16;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.A2 = c.V0 << 1;
                        c.A2 = c.A2 + c.V0;
                        c.V1 = c.A2 << 5;
                        c.A2 = c.A2 + c.V1;
                        c.A2 = c.A2 << 2;
                        c.A2 = c.A2 - c.V0;
                        c.A2 = c.A2 << 2;
                        c.S0 = 0x800B0000;
                        // S0 = 0x800B3288 is the base the scaled value is added to. With v = 2, A2
                        // = 0x800B3288 + 0xC58 = 0x800B3EE0. S0 keeps the base for the second
                        // lookup.
                        c.S0 = c.S0 + 0x3288;
                        c.A2 = c.A2 + c.S0;
                        c.RA = 0x8010882C;
                        func_8010AB90(c, m);
                        // The halfwords are reread and func_8005C6A0 is called again, so the
                        // second func_8010AB90 call uses a new result rather than reusing the
                        // first.
                        c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x0008);  // lh a0, 0x0008(s4)
                        c.A2 = (uint)(short)m.ReadU16(c.S4 + 0x000C);  // lh a2, 0x000c(s4)
                        c.A1 = 0x00000000;
                        c.RA = 0x8010883C;
                        func_8005C6A0(c, m);
                        c.A0 = c.S1;
                        c.A1 = 0xFFFFFE0C;
                        // Same sign-extension and 1580 scaling as above, this time paired with A1
                        // = -500.
                        c.V0 = c.V0 << 16;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.A2 = c.V0 << 1;
                        c.A2 = c.A2 + c.V0;
                        c.V1 = c.A2 << 5;
                        c.A2 = c.A2 + c.V1;
                        c.A2 = c.A2 << 2;
                        c.A2 = c.A2 - c.V0;
                        c.A2 = c.A2 << 2;
                        c.A2 = c.A2 + c.S0;
                        c.RA = 0x80108870;
                        func_8010AB90(c, m);
                    }
                    // V1 was replaced by the step value at the test above, so the selector is
                    // reloaded here. Without it, the 0x3F9 test would compare the step value.
                    c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                }
                // Selector 0x3F9 uses subtract-then-unsigned-compare as a range test. step - 5 < 6
                // holds only for steps 5 through 10. Step 4 wraps to 0xFFFFFFFF and fails.
                c.V0 = 0x000003F9;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.V0 = c.V0 - 0x00000005;
                    c.V0 = (uint)(c.V0 < 0x00000006 ? 1 : 0);
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != 0x00000000)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = 0x00000006;
                        c.RA = 0x801088A4;
                        func_8010A748(c, m);
                    }
                }

                // The selector is reread because V1 is not preserved across the call above.
                c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                c.V0 = 0x000003FB;
                // Selectors 0x3FB and 0x3FC act only at step 5 and differ only in the A1 given to
                // func_801093F4 (1 or 2). Both finish with CallPoseTail and return; any other step
                // returns with no call.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.T0 = 0x00000005;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != c.T0)
                    {
                        return;
                    }
                    c.A1 = 0x00000001;
                    c.A2 = c.S4;
                    c.RA = 0x801088D0;
                    func_801093F4(c, m);
                    CallPoseTail();
                    return;
                }

                c.V0 = 0x000003FC;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.T0 = 0x00000005;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != c.T0)
                    {
                        return;
                    }
                    c.A1 = 0x00000002;
                    c.A2 = c.S4;
                    c.RA = 0x801088FC;
                    func_801093F4(c, m);
                    CallPoseTail();
                    return;
                }

                c.V0 = 0x00000427;
                // Selector 0x427: step 4 calls func_80109960(index, 2, 4), with A2 taken from V0,
                // which holds 4 at that point. Step 6 calls func_8010A424 with the shifted index
                // and 0.
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000004;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000002;
                        c.A2 = c.V0;
                        c.RA = 0x80108928;
                        func_80109960(c, m);
                        // The step value is reread after the call. If the first test failed, V1
                        // already holds it from the earlier read.
                        c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    }
                    c.V0 = 0x00000006;
                    c.A0 = (uint)((int)c.S5 >> 16);
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000000;
                        c.RA = 0x80108970;
                        func_8010A424(c, m);
                    }
                    return;
                }

                c.V0 = 0x00000428;
                // Selector 0x428: step 5 calls func_80109960(index, 3, 4), and step 7 calls
                // func_8010A424(index, 0). Both tests read the step value from memory.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.T0 = 0x00000005;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 == c.T0)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = 0x00000004;
                        c.RA = 0x80108958;
                        func_80109960(c, m);
                    }
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000007;
                    c.A0 = (uint)((int)c.S5 >> 16);
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000000;
                        c.RA = 0x80108970;
                        func_8010A424(c, m);
                    }
                    return;
                }

                c.V0 = 0x00000429;
                // Selector 0x429: step 5 calls func_80109960(index, 3, 6) and returns at once, so
                // no later test in this branch runs for step 5. Step 15 calls func_80109960(index,
                // 3, 5). The tests for 19, 7 and 18 follow.
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.T0 = 0x00000005;
                    c.V0 = 0x0000000F;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.T0)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = 0x00000006;
                        c.RA = 0x801089A0;
                        func_80109960(c, m);
                        return;
                    }
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = 0x00000005;
                        c.RA = 0x801089BC;
                        func_80109960(c, m);
                    }
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000013;
                    // At step 19: func_801093F4 with A1 = 3, then func_8005C6A0 on the S4
                    // halfwords, then func_80046DC4.
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0x00000007;
                        c.A0 = c.S2;  // addu a0, s2, zero
                        c.A1 = 0x00000003;
                        c.A2 = c.S4;
                        c.RA = 0x801089DC;
                        func_801093F4(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x0008);  // lh a0, 0x0008(s4)
                        c.A2 = (uint)(short)m.ReadU16(c.S4 + 0x000C);  // lh a2, 0x000c(s4)
                        c.A1 = 0x00000000;
                        c.RA = 0x801089EC;
                        func_8005C6A0(c, m);
                        c.A0 = c.S2;  // addu a0, s2, zero
                        // Here func_80046DC4 gets A1 = A2 = 0, unlike CallPoseTail, which passes
                        // 0x400 and 3.
                        c.A1 = 0x00000000;  // move a1, zero
                        c.A2 = c.A1;  // move a2, a1
                        c.RA = 0x801089FC;
                        func_80046DC4(c, m);
                        c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    }
                    c.V0 = 0x00000007;
                    c.A0 = (uint)((int)c.S5 >> 16);
                    // Step 7 calls func_8010A424 with the shifted index and 0; step 18 passes 1
                    // instead.
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000000;
                        c.RA = 0x80108A14;
                        func_8010A424(c, m);
                    }
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000012;
                    c.A0 = (uint)((int)c.S5 >> 16);
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000001;
                        c.RA = 0x80108A68;
                        func_8010A424(c, m);
                    }
                    return;
                }

                c.V0 = 0x0000042A;
                // Selector 0x42A: step 3 calls func_80109960(index, 3, 6), with A1 copied from V0
                // = 3. Step 5 then calls func_8010A424 with the shifted index and 1.
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000003;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        c.A1 = c.V0;
                        c.A2 = 0x00000006;
                        c.RA = 0x80108A50;
                        func_80109960(c, m);
                    }
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.T0 = 0x00000005;
                    c.A0 = (uint)((int)c.S5 >> 16);
                    if (c.V0 == c.T0)
                    {
                        c.A1 = 0x00000001;
                        c.RA = 0x80108A68;
                        func_8010A424(c, m);
                    }
                    return;
                }

                c.V0 = 0x0000042B;
                if (c.V1 == c.V0)
                {
                    // Selector 0x42B passes the record's own index as partner, so func_8010962C
                    // receives the same index in A0 and A1.
                    CallFrameThreeLink(c.S2);
                    return;
                }

                // Selector 0x42C: step 5 calls func_8010962C(index, index, 2, 4). Steps 5 through
                // 9 then reach func_8010A748. This branch does not return; it falls through to the
                // selector reread below.
                c.V0 = 0x0000042C;
                c.T0 = 0x00000005;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    if (c.V0 == c.T0)
                    {
                        c.V0 = c.V0 - 0x00000005;
                        c.A0 = c.S2;  // addu a0, s2, zero
                        c.A1 = c.S2;
                        c.A2 = 0x00000002;
                        c.A3 = 0x00000004;
                        c.RA = 0x80108ABC;
                        func_8010962C(c, m);
                        c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    }
                    // Range test: step - 5 < 5 holds for steps 5 through 9 only. For example, step
                    // 10 gives 5 and fails.
                    c.V0 = c.V0 - 0x00000005;
                    c.V0 = (uint)(c.V0 < 0x00000005 ? 1 : 0);
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != 0x00000000)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = 0x00000006;
                        c.RA = 0x80108AE0;
                        func_8010A748(c, m);
                    }
                }

                // The selector is reread before the next group of tests, because the calls above
                // need not preserve V1.
                c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                c.V0 = 0x0000042D;
                // Selector 0x42D: step 5 calls func_80109960(index, 2, 10) and returns. Otherwise
                // step - 5 < 11 admits steps 6 through 15 to CallA748IfSet; step 5 never gets
                // there because of the earlier return.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.T0 = 0x00000005;
                    if (c.V0 == c.T0)
                    {
                        c.V0 = c.V0 - 0x00000005;
                        c.A0 = c.S2;  // addu a0, s2, zero
                        c.A1 = 0x00000002;
                        c.A2 = 0x0000000A;
                        c.RA = 0x80108B10;
                        func_80109960(c, m);
                        return;
                    }
                    c.V0 = c.V0 - 0x00000005;
                    c.V0 = (uint)(c.V0 < 0x0000000B ? 1 : 0);
                    CallA748IfSet();
                    return;
                }

                c.V0 = 0x0000042E;
                // Selector 0x42E: step 6 calls func_8010962C(index, index, 2, 8). Then steps 6
                // through 14 (step - 6 < 9) reach 0x8010A960 through CallA960IfSet.
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000006;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        c.A1 = c.S2;
                        c.A2 = 0x00000002;
                        c.A3 = 0x00000008;
                        c.RA = 0x80108B48;
                        func_8010962C(c, m);
                    }
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.V0 = c.V0 - 0x00000006;
                    c.V0 = (uint)(c.V0 < 0x00000009 ? 1 : 0);
                    CallA960IfSet();
                    return;
                }

                c.V0 = 0x00000430;
                // Selector 0x430: steps 45 through 60 (step - 0x2D < 0x10) call 0x8010A960 through
                // Dispatcher with A1 = 3 and A2 = 6. The branch then falls through to the selector
                // reread.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.V0 = c.V0 - 0x0000002D;
                    c.V0 = (uint)(c.V0 < 0x00000010 ? 1 : 0);
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != 0x00000000)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = 0x00000006;
                        c.RA = 0x80108B88;
                        Dispatcher.Call(c, m, 0x8010A960);
                    }
                }

                c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                c.V0 = 0x00000439;
                // Selector 0x439: steps 3 through 7 make the same dispatched call and then reread
                // the selector. If the range test fails, V1 still holds the selector, so the 0x43A
                // test below is valid on both paths.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.V0 = c.V0 - 0x00000003;
                    c.V0 = (uint)(c.V0 < 0x00000005 ? 1 : 0);
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != 0x00000000)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = 0x00000006;
                        c.RA = 0x80108BBC;
                        Dispatcher.Call(c, m, 0x8010A960);
                        c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                    }
                }

                c.V0 = 0x0000043A;
                // Selector 0x43A acts only at step 5. It calls func_801093F4(index, 3, S4),
                // CallBurst with count 6, the dispatched 0x8010A1C0 with (index, S4), and
                // func_80109B3C(index, 3, 7). Every path through this branch returns.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.T0 = 0x00000005;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != c.T0)
                    {
                        return;
                    }
                    c.A1 = 0x00000003;
                    c.A2 = c.S4;
                    c.RA = 0x80108BE8;
                    func_801093F4(c, m);
                    CallBurst(0x00000006, 0x80108C24);
                    c.A0 = c.S2;  // addu a0, s2, zero
                    c.A1 = c.S4;
                    c.RA = 0x80108C30;
                    Dispatcher.Call(c, m, 0x8010A1C0);
                    c.A0 = c.S2;  // addu a0, s2, zero
                    c.A1 = 0x00000003;
                    c.A2 = 0x00000007;
                    c.RA = 0x80108C40;
                    func_80109B3C(c, m);
                    return;
                }

                c.V0 = 0x0000043D;
                // Selector 0x43D: an unsigned step below 4 (steps 0 to 3) goes to CallA748IfSet,
                // with V0 holding the 1 from the compare. Step 7 calls func_8007FB10 on this
                // record, then CallPoseTail. Any other step returns with no call.
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = (uint)(c.V1 < 0x00000004 ? 1 : 0);
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != 0x00000000)
                    {
                        CallA748IfSet();
                        return;
                    }
                    c.V0 = 0x00000007;
                    // A0 is the record itself (FP), not its index; A1 is the S4 block.
                    c.A0 = c.FP;  // addu a0, fp, zero
                    if (c.V1 != c.V0)
                    {
                        return;
                    }
                    c.A1 = c.S4;
                    c.V1 = 0x800D0000;
                    c.V1 = c.V1 + 0x61F0;
                    // The index times 80 is built as ((index << 2) + index) << 4. For index 1 the
                    // entry is 0x800D61F0 + 0x50 = 0x800D6240, and A2 is the word at its +0x18.
                    c.V0 = c.S2 << 2;
                    c.V0 = c.V0 + c.S2;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    // SP+0x10 and SP+0x14 carry the fifth and sixth arguments, both zero. This
                    // follows the MIPS o32 layout, where arguments after A3 sit above the 16-byte
                    // home area.
                    m.WriteU32(c.SP + 0x0010, 0x00000000);
                    m.WriteU32(c.SP + 0x0014, 0x00000000);
                    c.A2 = m.ReadU32(c.V0 + 0x00000018);  // lw a2, 0x0018(v0)
                    c.A3 = 0x00000000;
                    c.RA = 0x80108CA0;
                    func_8007FB10(c, m);
                    CallPoseTail();
                    return;
                }

                c.V0 = 0x0000043E;
                // Selector 0x43E: at step 0, writes 0 to 0x800AA994, the index to 0x800AB2B8, and
                // 0 to 0x800AB2B4. Selectors 0x440 and 0x449 write the same three words but store
                // 1 and 2 in the last one. Steps 9 through 20 (step - 9 < 12) then reach
                // 0x8010A960.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    if (c.V0 == 0x00000000)
                    {
                        c.V0 = 0x800B0000;
                        m.WriteU32(c.V0 - 0x566C, 0x00000000);
                        c.V0 = 0x800B0000;
                        m.WriteU32(c.V0 - 0x4D48, c.S2);
                        c.V0 = 0x800B0000;
                        m.WriteU32(c.V0 - 0x4D4C, 0x00000000);
                        c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    }
                    c.V0 = c.V0 - 0x00000009;
                    c.V0 = (uint)(c.V0 < 0x0000000C ? 1 : 0);
                    CallA960IfSet();
                    return;
                }

                c.V0 = 0x0000043F;
                // Selector 0x43F: steps 0 through 9 (unsigned step < 10) reach 0x8010A960 through
                // CallA960IfSet.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.V0 = (uint)(c.V0 < 0x0000000A ? 1 : 0);
                    CallA960IfSet();
                    return;
                }

                c.V0 = 0x00000440;
                // Selector 0x440 runs a sequence keyed on step values. Step 5:
                // func_80109B3C(index, 2, 5) and CallBurst with count 5. Step 6:
                // CallStrikeChain(2, 0xC00). Step 12: func_80109B3C(index, 1, 4) and CallBurst
                // with count 4. Step 15: CallStrikeChain(1, 0xC00). It then falls through.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    if (c.V0 == 0x00000000)
                    {
                        c.V0 = 0x800B0000;
                        m.WriteU32(c.V0 - 0x566C, 0x00000000);
                        c.V0 = 0x800B0000;
                        c.V1 = 0x800B0000;
                        m.WriteU32(c.V0 - 0x4D48, c.S2);
                        c.V0 = 0x00000001;
                        m.WriteU32(c.V1 - 0x4D4C, c.V0);
                    }
                    else
                    {
                        c.V0 = 0x800B0000;
                    }
                    // The step value is kept in callee-saved S0 so it survives func_80109B3C and
                    // can become CallBurst's count. On that path it is always 5.
                    c.S0 = m.ReadU32(c.S3 + 0x0004);  // lw s0, 0x0004(s3)
                    c.T0 = 0x00000005;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.S0 == c.T0)
                    {
                        c.A1 = 0x00000002;
                        c.A2 = c.T0;
                        c.RA = 0x80108D88;
                        func_80109B3C(c, m);
                        CallBurst(c.S0, 0x80108DC0);
                    }
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000006;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0x0000000C;
                        CallStrikeChain(0x00000002, 0x00000C00, 0x80108DE0);
                        c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    }
                    c.V0 = 0x0000000C;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000001;
                        c.A2 = 0x00000004;
                        c.RA = 0x80108E74;
                        func_80109B3C(c, m);
                        CallBurst(0x00000004, 0x80108EB0);
                    }
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x0000000F;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        CallStrikeChain(0x00000001, 0x00000C00, 0x80108ECC);
                    }
                }

                c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                c.V0 = 0x00000442;
                // Selector 0x442: only step 20 calls CallPartnerMotion, and the branch returns
                // either way.
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000014;
                    if (c.V1 == c.V0)
                    {
                        CallPartnerMotion();
                    }
                    return;
                }

                c.V0 = 0x00000444;
                // Selector 0x444: steps 16 and 35 both call CallPartnerMotion; any other step
                // returns with no call.
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000023;
                    if (c.V1 == 0x00000010 || c.V1 == c.V0)
                    {
                        CallPartnerMotion();
                    }
                    return;
                }

                c.V0 = 0x00000446;
                // Selector 0x446: steps 35 through 45 (step - 0x23 < 11) reach func_8010A748.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.V0 = c.V0 - 0x00000023;
                    c.V0 = (uint)(c.V0 < 0x0000000B ? 1 : 0);
                    CallA748IfSet();
                    return;
                }

                c.V0 = 0x00000449;
                // Selector 0x449: step 0 stores the three values, with 2 in the last. Then: step
                // 8, func_80109B3C(index, 2, 2) and Burst 2; step 9, StrikeChain(2, 0xC00); step
                // 42, func_80109B3C(index, 1, 3) and Burst 3; step 47, StrikeChain(1, 0xC00); step
                // 72, func_80109960(index, 3, 3) and Burst 3; step 75, StrikeChain(3, 0x1800).
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.T0 = 0x00000008;
                    if (c.V0 == 0x00000000)
                    {
                        c.V0 = 0x800B0000;
                        m.WriteU32(c.V0 - 0x566C, 0x00000000);
                        c.V0 = 0x800B0000;
                        c.V1 = 0x800B0000;
                        m.WriteU32(c.V0 - 0x4D48, c.S2);
                        c.V0 = 0x00000002;
                        m.WriteU32(c.V1 - 0x4D4C, c.V0);
                        c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    }
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 == c.T0)
                    {
                        c.A1 = 0x00000002;
                        c.A2 = c.A1;
                        c.RA = 0x80109074;
                        func_80109B3C(c, m);
                        CallBurst(0x00000002, 0x801090B0);
                    }
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x00000009;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0x0000002A;
                        CallStrikeChain(0x00000002, 0x00000C00, 0x801090D0);
                        c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    }
                    c.V0 = 0x0000002A;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000001;
                        c.A2 = 0x00000003;
                        c.RA = 0x80109164;
                        func_80109B3C(c, m);
                        CallBurst(0x00000003, 0x801091A0);
                    }
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x0000002F;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0x00000048;
                        CallStrikeChain(0x00000001, 0x00000C00, 0x801091C0);
                        c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    }
                    c.V0 = 0x00000048;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = c.A1;
                        c.RA = 0x80109254;
                        func_80109960(c, m);
                        CallBurst(0x00000003, 0x80109290);
                    }
                    c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                    c.V0 = 0x0000004B;
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V1 == c.V0)
                    {
                        CallStrikeChain(0x00000003, 0x00001800, 0x801092AC);
                    }
                }

                c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                c.V0 = 0x0000044B;
                // Selector 0x44B: steps 0 through 10 (unsigned step < 11) call
                // func_8010A748(index, 3, 6), then reread the selector for the last test.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                    c.V0 = (uint)(c.V0 < 0x0000000B ? 1 : 0);
                    c.A0 = c.S2;  // addu a0, s2, zero
                    if (c.V0 != 0x00000000)
                    {
                        c.A1 = 0x00000003;
                        c.A2 = 0x00000006;
                        c.RA = 0x80109354;
                        func_8010A748(c, m);
                        c.V1 = m.ReadU32(c.S3 + 0x0008);  // lw v1, 0x0008(s3)
                    }
                }

                // The last selector is 0x52A. Any other selector returns here, leaving 3 in V0.
                c.V0 = 0x0000052A;
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x00000003;
                    return;
                }
                // With only indices 0 and 1, S2 ^ 1 names the other record: 0 maps to 1 and 1 maps
                // to 0.
                CallFrameThreeLink(c.S2 ^ 1);
            }

            // Passes the signed halfwords at S4+8 and S4+0xC to func_8005C6A0 with A1 = 0, then
            // calls func_80046DC4(index, 0x400, 3). Callers run func_801093F4 or func_8007FB10
            // first.
            void CallPoseTail()
            {
                c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x0008);  // lh a0, 0x0008(s4)
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 0x000C);  // lh a2, 0x000c(s4)
                c.A1 = 0x00000000;
                c.RA = 0x80108CB0;
                func_8005C6A0(c, m);
                c.A0 = c.S2;  // addu a0, s2, zero
                c.A1 = 0x00000400;
                c.A2 = 0x00000003;
                c.RA = 0x80108CC0;
                func_80046DC4(c, m);
            }

            // Expects the caller to leave a 0 or 1 range-test result in V0. A0 is set to the index
            // whether or not func_8010A748(index, 3, 6) is called.
            void CallA748IfSet()
            {
                c.A0 = c.S2;  // addu a0, s2, zero
                if (c.V0 != 0x00000000)
                {
                    c.A1 = 0x00000003;
                    c.A2 = 0x00000006;
                    c.RA = 0x801093A8;
                    func_8010A748(c, m);
                }
            }

            // Same contract as CallA960IfSet's sibling: V0 must hold a 0 or 1 range-test result.
            // Here 0x8010A960 is reached by address through Dispatcher.Call instead of a direct
            // method call.
            void CallA960IfSet()
            {
                c.A0 = c.S2;  // addu a0, s2, zero
                if (c.V0 != 0x00000000)
                {
                    c.A1 = 0x00000003;
                    c.A2 = 0x00000006;
                    c.RA = 0x80108D34;
                    Dispatcher.Call(c, m, 0x8010A960);
                }
            }

            // At step 3, calls func_8010962C(index, partner, 2, 3), with A3 taken from V0 = 3. The
            // step value is then reread, and steps 3 through 6 (step - 3 < 4) reach func_8010A748.
            void CallFrameThreeLink(uint partner)
            {
                c.V0 = 0x00000003;
                c.V1 = m.ReadU32(c.S3 + 0x0004);  // lw v1, 0x0004(s3)
                c.A0 = c.S2;  // addu a0, s2, zero
                if (c.V1 == c.V0)
                {
                    c.A1 = partner;
                    c.A2 = 0x00000002;
                    c.A3 = c.V0;
                    c.RA = 0x80109384;
                    func_8010962C(c, m);
                }
                c.V0 = m.ReadU32(c.S3 + 0x0004);  // lw v0, 0x0004(s3)
                c.V0 = c.V0 - 0x00000003;
                c.V0 = (uint)(c.V0 < 0x00000004 ? 1 : 0);
                CallA748IfSet();
            }

            // Calls func_8005E630 with ten arguments. In registers: the index, the halfwords at
            // S4+8 and S4+0xC, and 0x1770. On the stack: S6, S7, 0xA8, 0xF8, count, and -25
            // (0xFFFFFFE7). The stack slots end at SP+0x27, below the saved registers.
            // returnAddress only sets RA.
            void CallBurst(uint count, uint returnAddress)
            {
                c.A0 = c.S2;  // addu a0, s2, zero
                c.V0 = 0x000000A8;
                m.WriteU32(c.SP + 0x0018, c.V0);
                c.V0 = 0x000000F8;
                m.WriteU32(c.SP + 0x001C, c.V0);
                m.WriteU32(c.SP + 0x0020, count);
                c.V0 = 0xFFFFFFE7;
                m.WriteU32(c.SP + 0x0010, c.S6);
                m.WriteU32(c.SP + 0x0014, c.S7);
                m.WriteU32(c.SP + 0x0024, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x0008);  // lh a1, 0x0008(s4)
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 0x000C);  // lh a2, 0x000c(s4)
                c.A3 = 0x00001770;
                c.RA = returnAddress;
                func_8005E630(c, m);
            }

            // Calls, in order: func_801093F4(index, mode, S4); func_8005C6A0 on the S4 halfwords;
            // func_80046DC4(index, 0x400, 3); func_80109E18 with spread as a stack argument; then
            // CallBurst with count 8. RA values are fixed offsets from returnAddress: 0x80108DE0
            // yields 0x80108DF0, 0x80108E00, 0x80108E1C and 0x80108E58.
            void CallStrikeChain(uint mode, uint spread, uint returnAddress)
            {
                c.A0 = c.S2;  // addu a0, s2, zero
                c.A1 = mode;
                c.A2 = c.S4;
                c.RA = returnAddress;
                func_801093F4(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x0008);  // lh a0, 0x0008(s4)
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 0x000C);  // lh a2, 0x000c(s4)
                c.A1 = 0x00000000;
                c.RA = returnAddress + 0x10;
                func_8005C6A0(c, m);
                c.A0 = c.S2;  // addu a0, s2, zero
                c.A1 = 0x00000400;
                c.A2 = 0x00000003;
                c.RA = returnAddress + 0x20;
                func_80046DC4(c, m);
                c.A0 = c.S2;  // addu a0, s2, zero
                c.V0 = spread;
                m.WriteU32(c.SP + 0x0010, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x0008);  // lh a1, 0x0008(s4)
                c.A3 = (uint)(short)m.ReadU16(c.S4 + 0x000C);  // lh a3, 0x000c(s4)
                // 0xFFFFFF6A is -150 as a signed word, passed between the two S4 halfwords in A1
                // and A3.
                c.A2 = 0xFFFFFF6A;
                c.RA = returnAddress + 0x3C;
                func_80109E18(c, m);
                c.T0 = 0x00000008;
                CallBurst(c.T0, returnAddress + 0x78);
            }

            // Targets the other record, index S2 ^ 1. Its address is 0x800AD984 plus that index
            // times 1620, built as 7x, 28x, 27x, 432x, 405x, 1620x. For own index 0, the partner
            // record is 0x800ADFD8.
            void CallPartnerMotion()
            {
                c.A2 = c.S2 ^ 1;
                c.V0 = c.A2 << 3;
                c.V0 = c.V0 - c.A2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A2;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.T0 = 0x800B0000;
                c.T0 = c.T0 - 0x267C;
                c.A0 = c.A0 + c.T0;
                c.A1 = c.S4;
                c.V1 = 0x800D0000;
                c.V1 = c.V1 + 0x61F0;
                // The partner index times 80 selects an entry of the table at 0x800D61F0, and A2
                // is the word at its +0x1C. The 0x43D branch reads +0x18 for the record's own
                // index instead.
                c.V0 = c.A2 << 2;
                c.V0 = c.V0 + c.A2;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.SP + 0x0010, 0x00000000);
                m.WriteU32(c.SP + 0x0014, 0x00000000);
                c.A2 = m.ReadU32(c.V0 + 0x0000001C);  // lw a2, 0x001c(v0)
                c.A3 = 0x00000000;
                c.RA = 0x80108FDC;
                func_8007FB10(c, m);
                // func_80046DC4 and func_8005C6A0 then run for the record's own index and the S4
                // halfwords, in the reverse order of CallPoseTail.
                c.A0 = c.S2;  // addu a0, s2, zero
                c.A1 = 0x00000400;
                c.A2 = 0x00000003;
                c.RA = 0x80108FEC;
                func_80046DC4(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x0008);  // lh a0, 0x0008(s4)
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 0x000C);  // lh a2, 0x000c(s4)
                c.A1 = 0x00000000;
                c.RA = 0x80108FFC;
                func_8005C6A0(c, m);
            }
        }
    }
}
