/*
 * Runs a pass over two 1620-byte blocks, for indices 0 and 1, that start at 0x800AD984. It works
 * through the emulated MIPS registers in CpuContext and the IMemory address space. For each index
 * it always calls func_801177D8. Unless the block's halfword at +0x450 is nonzero, or its words
 * +0x44 and +0x50 are both nonzero, it then makes three fixed calls and runs a long series of
 * independent checks on the block's +0x34 word and +0x30 word. Each matching check calls helpers
 * with the index in A0 and with constants from an 80-byte-per-index table at 0x800D61F0, or it
 * writes a few global words. S0–S7, FP and RA are saved in a 152-byte stack frame and restored
 * before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Every input comes from fixed addresses and from the register state. Callees get their
        /// first four arguments in A0–A3 and the fifth and later ones as words from SP+16 upward,
        /// following the MIPS O32 layout this frame reserves room for. V0 is left holding whatever
        /// the last step put there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80117C58(CpuContext c, IMemory m)
        {
            // CallRing.Enter receives 0x80117C58, the same address that names this method, before
            // any register or stack change is made.
            CallRing.Enter(2148629592u);
            // Reserves a 152-byte frame. SP+16..SP+36 carry stack arguments to callees, SP+40
            // onward is a buffer that func_8007FB10 fills, SP+104 holds the running 1620-byte
            // offset, and SP+112..SP+148 keep the saved registers.
            c.SP -= 152u;
            // S3 is saved before it is zeroed because it becomes the loop index, 0 and then 1,
            // passed in A0 to the per-index callees throughout the body.
            m.WriteU32(c.SP + 124u, c.S3);
            c.S3 = 0u;
            // V0 is only scratch for building the FP base here; it is overwritten before any call
            // reads it.
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 144u, c.FP);
            // FP = 0x800B0000 − 11472 = 0x800AD330. Each block is addressed as FP + S5. FP is
            // saved first because it is callee-saved and is held for the whole loop.
            c.FP = c.V0 - 11472u;
            m.WriteU32(c.SP + 136u, c.S6);
            // S6 and S7 hold 64 and 128 for the whole call. They are the words stored at SP+16 and
            // SP+20 before most func_80115E7C calls, so each store copies a register instead of
            // building an immediate.
            c.S6 = 64u;
            m.WriteU32(c.SP + 140u, c.S7);
            c.S7 = 128u;
            c.V0 = 2148335616u;
            m.WriteU32(c.SP + 128u, c.S4);
            // S4 = 0x800D0000 + 25072 = 0x800D61F0, the first row of a table with one 80-byte row
            // per index; index 1 uses 0x800D6240. The words at row+0x28 and row+0x34 are the table
            // values passed on to func_80115E7C and func_8007FB10.
            c.S4 = c.V0 + 25072u;
            m.WriteU32(c.SP + 132u, c.S5);
            // S5 starts at 1620 rather than 0, so the first block is FP + 1620 = 0x800AD984. Each
            // pass adds another 1620, which gives 0x800ADFD8 for index 1.
            c.S5 = 1620u;
            m.WriteU32(c.SP + 148u, c.RA);
            m.WriteU32(c.SP + 120u, c.S2);
            m.WriteU32(c.SP + 116u, c.S1);
            m.WriteU32(c.SP + 112u, c.S0);
            // SP+104 holds 1620 × index, so 0 and then 1620. Added later to 0x800AD984, it
            // rebuilds the same block address as FP + S5 for func_8007FB10. It must therefore
            // advance in step with S5 at the bottom of the loop.
            m.WriteU32(c.SP + 104u, 0u);
            while (true)
            {
                // func_801177D8 runs for each index before any of the gate checks. It is called
                // even when the +0x450 halfword or the +0x44/+0x50 words cause the rest of the
                // pass to be skipped.
                c.A0 = c.S3;
                // Each call first stores its return address in RA. Because RA is overwritten this
                // way at every call site, the caller's RA is saved at SP+148 in the prologue and
                // reloaded at the end.
                c.RA = 0x80117CB0u;
                func_801177D8(c, m);
                // S0 is the current block's address: 0x800AD984 for index 0, 0x800ADFD8 for index
                // 1. S0 is later reused for table words and global bases, so the block address is
                // recomputed as FP + S5 wherever it is needed again.
                c.S0 = c.S5 + c.FP;
                // The halfword at +0x450 is sign-extended. Any nonzero value, negative ones
                // included, skips all remaining work for this index and goes straight to the loop
                // advance.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x450u);
                if (c.V0 == 0u)
                {
                    // When +0x44 is zero, V0 stays zero and the body runs. When +0x44 is nonzero,
                    // V0 takes +0x50, so the body runs only if +0x50 is zero. For example, +0x44 =
                    // 5 with +0x50 = 0 runs the body, while +0x44 = 5 with +0x50 = 2 skips it.
                    c.V0 = m.ReadU32(c.S0 + 0x44u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0x50u);
                    }
                    if (c.V0 == 0u)
                    {
                        // Three unconditional calls run in this fixed order, with only the index
                        // set in A0. They come ahead of every +0x34 check, so the checks below see
                        // any change these calls make to the block.
                        c.A0 = c.S3;
                        c.RA = 0x80117CECu;
                        func_80117A68(c, m);
                        c.A0 = c.S3;
                        c.RA = 0x80117CF4u;
                        func_8011736C(c, m);
                        c.A0 = c.S3;
                        c.RA = 0x80117CFCu;
                        func_801171A4(c, m);
                        // The +0x34 word selects which of the following blocks act. The checks are
                        // independent ifs, not an else-chain, and the word is reread after each
                        // one. A callee that changes +0x34 can therefore make a later check in the
                        // same pass match as well.
                        c.V1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = 0x1A0u;
                        // For 0x17A, func_8011660C is called and +0x34 is reread into V1. Without
                        // that reread, the 0x1A0 test below would compare the value from before
                        // the call.
                        if (c.V1 == 0x17Au)
                        {
                            c.A0 = c.S3;
                            c.RA = 0x80117D14u;
                            func_8011660C(c, m);
                            c.V1 = m.ReadU32(c.S0 + 0x34u);
                        }

                        // 0x1A0, 0x1A1 and 0x1A2 share one shape. When +0x30 equals 2,
                        // func_80115E7C is called twice on one table word, then func_80111D48 and
                        // func_801129C4 each get (index, k). Here k is 0, 1 or 2 for the three
                        // values, and A2 is 15, 19 or 22.
                        c.V0 = 2u;
                        if (c.V1 == 0x1A0u)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                // The byte at +0x6 picks the table word: zero selects row+0x28,
                                // any other value selects row+0x34. The chosen word is kept in S0
                                // because both func_80115E7C calls below take it as A1.
                                c.V0 = m.ReadU8(c.S0 + 0x6u);
                                c.A0 = c.S3;
                                if (c.V0 == 0u)
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x28u);
                                }
                                else
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x34u);
                                }
                                // func_80115E7C receives (index, table word, 15, 128), with 64 at
                                // SP+16 and 128 at SP+20. The second call differs only in A3 = 64.
                                // The stack words are written again before each call because under
                                // O32 the callee owns that argument area and may overwrite it.
                                c.A1 = c.S0;
                                c.A2 = 15u;
                                c.A3 = 128u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80117D70u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S0;
                                c.A2 = 15u;
                                c.A3 = 64u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80117D8Cu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                // The second argument 0 ties this block to the first of the three
                                // paired calls; the 0x1A1 and 0x1A2 blocks pass 1 and 2 to the
                                // same two functions.
                                c.A1 = 0u;
                                c.RA = 0x80117D98u;
                                func_80111D48(c, m);
                                c.A0 = c.S3;
                                c.A1 = 0u;
                                c.RA = 0x80117DA4u;
                                func_801129C4(c, m);
                            }
                        }
                        // A0 was last used as an argument register, so the block address is
                        // rebuilt from FP + S5 before +0x34 is read again.
                        c.A0 = c.S5 + c.FP;

                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.V0 = 2u;
                        if (c.V1 == 0x1A1u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = m.ReadU8(c.A0 + 0x6u);
                                c.A0 = c.S3;
                                if (c.V0 == 0u)
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x28u);
                                }
                                else
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x34u);
                                }
                                c.A1 = c.S0;
                                // This matches the 0x1A0 case except that A2 = 19 and the second
                                // argument to func_80111D48 and func_801129C4 is 1.
                                c.A2 = 19u;
                                c.A3 = 128u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80117E04u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S0;
                                c.A2 = 19u;
                                c.A3 = 64u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80117E20u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = 1u;
                                c.RA = 0x80117E2Cu;
                                func_80111D48(c, m);
                                c.A0 = c.S3;
                                c.A1 = 1u;
                                c.RA = 0x80117E38u;
                                func_801129C4(c, m);
                            }
                        }
                        c.A0 = c.S5 + c.FP;

                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        // In the 0x1A2 case the +0x34 reread sits after the +0x30 test inside the
                        // outer branch. V1 is refreshed whether or not the calls ran, and A0 is
                        // restored inside the inner branch before that read uses it.
                        if (c.V1 == 0x1A2u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            c.V0 = 2u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = m.ReadU8(c.A0 + 0x6u);
                                c.A0 = c.S3;
                                if (c.V0 == 0u)
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x28u);
                                }
                                else
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x34u);
                                }
                                c.A1 = c.S0;
                                c.A2 = 22u;
                                c.A3 = 128u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80117E98u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S0;
                                c.A2 = 22u;
                                c.A3 = 64u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80117EB4u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = 2u;
                                c.RA = 0x80117EC0u;
                                func_80111D48(c, m);
                                c.A0 = c.S3;
                                c.A1 = 2u;
                                c.RA = 0x80117ECCu;
                                func_801129C4(c, m);
                                // A0 held the index for func_801129C4, so the block address is
                                // rebuilt before the reread below uses A0 as its base.
                                c.A0 = c.S5 + c.FP;
                            }
                            c.V1 = m.ReadU32(c.A0 + 0x34u);
                        }

                        // 0x1A3, 0x1A4 and 0x1A5 each run up to three stages, and every stage
                        // rechecks +0x34 first. At +0x30 = 4 there are two func_80115E7C calls
                        // with A2 = 22. While +0x30 is below 19 (signed) there is a three-call
                        // burst of func_80116404. At +0x30 = 4 again, func_801133DC(index, k) is
                        // called with k = 0, 1 or 2. A +0x30 of 4 satisfies all three stages in
                        // one pass.
                        c.V0 = 4u;
                        if (c.V1 == 0x1A3u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = m.ReadU8(c.A0 + 0x6u);
                                c.A0 = c.S3;
                                if (c.V0 == 0u)
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x28u);
                                }
                                else
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x34u);
                                }
                                c.A1 = c.S0;
                                c.A2 = 22u;
                                c.A3 = 128u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80117F2Cu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S0;
                                c.A2 = 22u;
                                c.A3 = 64u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80117F48u;
                                func_80115E7C(c, m);
                            }
                            // The block address and +0x34 are reloaded because the two
                            // func_80115E7C calls may have changed the selector; the burst runs
                            // only while it is still 0x1A3.
                            c.A0 = c.S5 + c.FP;
                            c.V1 = m.ReadU32(c.A0 + 0x34u);
                            if (c.V1 == 0x1A3u)
                            {
                                c.V0 = m.ReadU32(c.A0 + 0x30u);
                                // The compare is signed, so a negative +0x30 also counts as below
                                // 19. A word such as 0xFFFFFFFF, which is −1, therefore runs the
                                // burst.
                                c.V0 = ((int)c.V0 < 19) ? 1u : 0u;
                                if (c.V0 != 0u)
                                {
                                    // This byte test is written the other way round, nonzero
                                    // first, but it picks the same words as the first stage:
                                    // nonzero gives row+0x34 and zero gives row+0x28.
                                    c.V0 = m.ReadU8(c.A0 + 0x6u);
                                    if (c.V0 != 0u)
                                    {
                                        c.S0 = m.ReadU32(c.S4 + 0x34u);
                                    }
                                    else
                                    {
                                        c.S0 = m.ReadU32(c.S4 + 0x28u);
                                    }
                                    // A0 = 0x800AD984 + (SP+104) = 0x800AD984 + 1620 × index,
                                    // which equals FP + S5, the current block. func_8007FB10 gets
                                    // that block, the stack buffer at SP+40, the table word, A3 =
                                    // 0, and zeros at SP+16 and SP+20. Signed halfwords are then
                                    // read from buffer offsets 8, 10 and 12, which are SP+48,
                                    // SP+50 and SP+52.
                                    c.A0 = 2148204544u;
                                    c.A0 = c.A0 - 9852u;
                                    c.A1 = c.SP + 40u;
                                    c.A2 = c.S0;
                                    c.T0 = m.ReadU32(c.SP + 104u);
                                    c.A3 = 0u;
                                    m.WriteU32(c.SP + 16u, 0u);
                                    m.WriteU32(c.SP + 20u, 0u);
                                    c.A0 = c.T0 + c.A0;
                                    c.RA = 0x80117FB8u;
                                    func_8007FB10(c, m);
                                    // S2 counts passes. It is incremented at the top and the loop
                                    // breaks once S2 reaches 3, so the body runs exactly three
                                    // times, with S2 = 1, 2 and 3.
                                    c.S2 = 0u;
                                    while (true)
                                    {
                                        c.S2 = c.S2 + 1u;
                                        c.RA = 0x80117FC4u;
                                        // Each coordinate is the buffer halfword plus (V0 & 0x7F)
                                        // − 0x40, an offset from −64 to +63 around the stored
                                        // value. For example, halfword 100 with V0 = 0x1234 gives
                                        // 0x34 = 52, so 100 + 52 − 64 = 88.
                                        func_8003246C(c, m);
                                        // The halfword is sign-extended first, so a stored 0xFFF0
                                        // enters as −16 and the offset arithmetic stays correct
                                        // under 32-bit wraparound.
                                        c.S1 = (uint)(short)m.ReadU16(c.SP + 48u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        c.S1 = c.S1 + c.V0;
                                        c.S1 = c.S1 - 0x40u;
                                        c.RA = 0x80117FD8u;
                                        func_8003246C(c, m);
                                        c.S0 = (uint)(short)m.ReadU16(c.SP + 50u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        c.S0 = c.S0 + c.V0;
                                        c.S0 = c.S0 - 0x40u;
                                        c.RA = 0x80117FECu;
                                        func_8003246C(c, m);
                                        // func_80116404 receives the three shifted values in
                                        // A0–A2, A3 = 0x40, 64 at SP+16 and 0xFF at SP+20. The
                                        // buffer at SP+40 is not refilled inside the loop, so all
                                        // three calls start from the same halfwords and differ
                                        // only in their V0-derived offsets.
                                        c.A0 = c.S1;
                                        c.A1 = c.S0;
                                        c.A3 = 0x40u;
                                        c.V1 = 0xFFu;
                                        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        m.WriteU32(c.SP + 16u, c.S6);
                                        m.WriteU32(c.SP + 20u, c.V1);
                                        c.A2 = c.A2 + c.V0;
                                        c.A2 = c.A2 - 0x40u;
                                        c.RA = 0x80118018u;
                                        func_80116404(c, m);
                                        // This signed compare against 3 ends the loop right after
                                        // the third func_80116404 call.
                                        c.V0 = ((int)c.S2 < 3) ? 1u : 0u;
                                        if (c.V0 == 0u)
                                        {
                                            break;
                                        }
                                        c.A0 = c.S5 + c.FP;
                                    }
                                    // After the burst, +0x34 is reread so the final stage tests
                                    // the current selector, not the one read before the calls.
                                    c.A0 = c.S5 + c.FP;
                                    c.V1 = m.ReadU32(c.A0 + 0x34u);
                                }
                                // If the burst was skipped, V1 still holds 0x1A3 from the reread
                                // just before it. In that case this check passes whenever the
                                // enclosing one did, and only +0x30 decides.
                                c.V0 = 4u;
                                if (c.V1 == 0x1A3u)
                                {
                                    c.V1 = m.ReadU32(c.A0 + 0x30u);
                                    if (c.V1 == c.V0)
                                    {
                                        // func_801133DC(index, 0) is the last stage for 0x1A3; the
                                        // 0x1A4 and 0x1A5 copies pass 1 and 2.
                                        c.A0 = c.S3;
                                        c.A1 = 0u;
                                        c.RA = 0x80118050u;
                                        func_801133DC(c, m);
                                    }
                                }
                            }
                        }
                        // The block address is rebuilt because A0 last held an argument, and V1 is
                        // refreshed for the 0x1A4 test.
                        c.A0 = c.S5 + c.FP;
                        c.V1 = m.ReadU32(c.A0 + 0x34u);

                        c.V0 = 4u;
                        // 0x1A4 repeats the 0x1A3 sequence step for step: two func_80115E7C calls
                        // at +0x30 = 4, the three-call burst while +0x30 < 19, then func_801133DC
                        // with 1. The three copies stay identical apart from that last argument.
                        if (c.V1 == 0x1A4u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = m.ReadU8(c.A0 + 0x6u);
                                c.A0 = c.S3;
                                if (c.V0 == 0u)
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x28u);
                                }
                                else
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x34u);
                                }
                                c.A1 = c.S0;
                                c.A2 = 22u;
                                c.A3 = 128u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x801180B0u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S0;
                                c.A2 = 22u;
                                c.A3 = 64u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x801180CCu;
                                func_80115E7C(c, m);
                            }
                            c.A0 = c.S5 + c.FP;
                            c.V1 = m.ReadU32(c.A0 + 0x34u);
                            if (c.V1 == 0x1A4u)
                            {
                                c.V0 = m.ReadU32(c.A0 + 0x30u);
                                c.V0 = ((int)c.V0 < 19) ? 1u : 0u;
                                if (c.V0 != 0u)
                                {
                                    c.V0 = m.ReadU8(c.A0 + 0x6u);
                                    if (c.V0 != 0u)
                                    {
                                        c.S0 = m.ReadU32(c.S4 + 0x34u);
                                    }
                                    else
                                    {
                                        c.S0 = m.ReadU32(c.S4 + 0x28u);
                                    }
                                    // This uses the same address arithmetic as the 0x1A3 burst:
                                    // 0x800AD984 plus 1620 × index gives the current block for
                                    // func_8007FB10.
                                    c.A0 = 2148204544u;
                                    c.A0 = c.A0 - 9852u;
                                    c.A1 = c.SP + 40u;
                                    c.A2 = c.S0;
                                    c.T0 = m.ReadU32(c.SP + 104u);
                                    c.A3 = 0u;
                                    m.WriteU32(c.SP + 16u, 0u);
                                    m.WriteU32(c.SP + 20u, 0u);
                                    c.A0 = c.T0 + c.A0;
                                    c.RA = 0x8011813Cu;
                                    func_8007FB10(c, m);
                                    c.S2 = 0u;
                                    while (true)
                                    {
                                        c.S2 = c.S2 + 1u;
                                        c.RA = 0x80118148u;
                                        func_8003246C(c, m);
                                        c.S1 = (uint)(short)m.ReadU16(c.SP + 48u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        c.S1 = c.S1 + c.V0;
                                        c.S1 = c.S1 - 0x40u;
                                        c.RA = 0x8011815Cu;
                                        func_8003246C(c, m);
                                        c.S0 = (uint)(short)m.ReadU16(c.SP + 50u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        c.S0 = c.S0 + c.V0;
                                        c.S0 = c.S0 - 0x40u;
                                        c.RA = 0x80118170u;
                                        func_8003246C(c, m);
                                        c.A0 = c.S1;
                                        c.A1 = c.S0;
                                        c.A3 = 0x40u;
                                        c.V1 = 0xFFu;
                                        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        m.WriteU32(c.SP + 16u, c.S6);
                                        m.WriteU32(c.SP + 20u, c.V1);
                                        c.A2 = c.A2 + c.V0;
                                        c.A2 = c.A2 - 0x40u;
                                        c.RA = 0x8011819Cu;
                                        func_80116404(c, m);
                                        // The burst again stops after three func_80116404 calls,
                                        // with S2 running 1 to 3.
                                        c.V0 = ((int)c.S2 < 3) ? 1u : 0u;
                                        if (c.V0 == 0u)
                                        {
                                            break;
                                        }
                                        c.A0 = c.S5 + c.FP;
                                    }
                                    c.A0 = c.S5 + c.FP;
                                    c.V1 = m.ReadU32(c.A0 + 0x34u);
                                }
                                c.V0 = 4u;
                                if (c.V1 == 0x1A4u)
                                {
                                    c.V1 = m.ReadU32(c.A0 + 0x30u);
                                    if (c.V1 == c.V0)
                                    {
                                        c.A0 = c.S3;
                                        c.A1 = 1u;
                                        c.RA = 0x801181D4u;
                                        func_801133DC(c, m);
                                    }
                                }
                            }
                        }
                        c.A0 = c.S5 + c.FP;
                        c.V1 = m.ReadU32(c.A0 + 0x34u);

                        c.V0 = 4u;
                        // 0x1A5 is the third copy of the pattern and ends in func_801133DC(index,
                        // 2).
                        if (c.V1 == 0x1A5u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = m.ReadU8(c.A0 + 0x6u);
                                c.A0 = c.S3;
                                if (c.V0 == 0u)
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x28u);
                                }
                                else
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x34u);
                                }
                                c.A1 = c.S0;
                                c.A2 = 22u;
                                c.A3 = 128u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80118234u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S0;
                                c.A2 = 22u;
                                c.A3 = 64u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80118250u;
                                func_80115E7C(c, m);
                            }
                            c.A0 = c.S5 + c.FP;
                            c.V1 = m.ReadU32(c.A0 + 0x34u);
                            if (c.V1 == 0x1A5u)
                            {
                                c.V0 = m.ReadU32(c.A0 + 0x30u);
                                c.V0 = ((int)c.V0 < 19) ? 1u : 0u;
                                if (c.V0 != 0u)
                                {
                                    c.V0 = m.ReadU8(c.A0 + 0x6u);
                                    if (c.V0 != 0u)
                                    {
                                        c.S0 = m.ReadU32(c.S4 + 0x34u);
                                    }
                                    else
                                    {
                                        c.S0 = m.ReadU32(c.S4 + 0x28u);
                                    }
                                    // The fill and burst are the same as for 0x1A3 and 0x1A4, with
                                    // the current block found again from the SP+104 offset.
                                    c.A0 = 2148204544u;
                                    c.A0 = c.A0 - 9852u;
                                    c.A1 = c.SP + 40u;
                                    c.A2 = c.S0;
                                    c.T0 = m.ReadU32(c.SP + 104u);
                                    c.A3 = 0u;
                                    m.WriteU32(c.SP + 16u, 0u);
                                    m.WriteU32(c.SP + 20u, 0u);
                                    c.A0 = c.T0 + c.A0;
                                    c.RA = 0x801182C0u;
                                    func_8007FB10(c, m);
                                    c.S2 = 0u;
                                    while (true)
                                    {
                                        c.S2 = c.S2 + 1u;
                                        c.RA = 0x801182CCu;
                                        func_8003246C(c, m);
                                        c.S1 = (uint)(short)m.ReadU16(c.SP + 48u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        c.S1 = c.S1 + c.V0;
                                        c.S1 = c.S1 - 0x40u;
                                        c.RA = 0x801182E0u;
                                        func_8003246C(c, m);
                                        c.S0 = (uint)(short)m.ReadU16(c.SP + 50u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        c.S0 = c.S0 + c.V0;
                                        c.S0 = c.S0 - 0x40u;
                                        c.RA = 0x801182F4u;
                                        func_8003246C(c, m);
                                        c.A0 = c.S1;
                                        c.A1 = c.S0;
                                        c.A3 = 0x40u;
                                        c.V1 = 0xFFu;
                                        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        m.WriteU32(c.SP + 16u, c.S6);
                                        m.WriteU32(c.SP + 20u, c.V1);
                                        c.A2 = c.A2 + c.V0;
                                        c.A2 = c.A2 - 0x40u;
                                        c.RA = 0x80118320u;
                                        func_80116404(c, m);
                                        c.V0 = ((int)c.S2 < 3) ? 1u : 0u;
                                        if (c.V0 == 0u)
                                        {
                                            break;
                                        }
                                        c.A0 = c.S5 + c.FP;
                                    }
                                    c.A0 = c.S5 + c.FP;
                                    c.V1 = m.ReadU32(c.A0 + 0x34u);
                                }
                                c.V0 = 4u;
                                if (c.V1 == 0x1A5u)
                                {
                                    c.V1 = m.ReadU32(c.A0 + 0x30u);
                                    if (c.V1 == c.V0)
                                    {
                                        c.A0 = c.S3;
                                        c.A1 = 2u;
                                        c.RA = 0x80118358u;
                                        func_801133DC(c, m);
                                    }
                                }
                            }
                        }
                        c.A0 = c.S5 + c.FP;
                        c.V1 = m.ReadU32(c.A0 + 0x34u);

                        // S0 is set to the block address before the 0x1BB test so that the 0x15E
                        // check below has it whether or not this block runs.
                        c.S0 = c.S5 + c.FP;
                        if (c.V1 == 0x1BBu)
                        {
                            c.V0 = m.ReadU32(c.A0 + 0x30u);
                            // 0x1BB at +0x30 = 3 works on a per-index global slot. Index 0 uses
                            // the word at 0x800B0000 − 21624 = 0x800AAB88, and index 1 uses the
                            // word at 0x800AAB8C.
                            c.T0 = 3u;
                            if (c.V0 == c.T0)
                            {
                                c.S0 = 2148204544u;
                                uint slotOffset = c.S3 != 0u ? 21620u : 21624u;
                                c.A1 = m.ReadU32(c.S0 - slotOffset);
                                c.V0 = uint.MaxValue;
                                c.A0 = 2148204544u;
                                // A slot value of 0xFFFFFFFF means no entry is held. In that case
                                // func_80113CE0(index) is called and its V0 is stored in the slot,
                                // so the next matching pass takes the other branch unless that
                                // call returned 0xFFFFFFFF.
                                if (c.A1 == c.V0)
                                {
                                    c.A0 = c.S3;
                                    c.RA = c.S3 != 0u ? 0x801183C0u : 0x801183A0u;
                                    func_80113CE0(c, m);
                                    m.WriteU32(c.S0 - slotOffset, c.V0);
                                }
                                else
                                {
                                    // Otherwise the slot indexes 1580-byte entries starting at
                                    // 0x800B0000 + 12936 = 0x800B3288, and the halfword at
                                    // entry+1518 is set to 31. For example, slot 2 gives
                                    // 0x800B3288 + 3160 = 0x800B3EE0, so the write lands at
                                    // 0x800B44CE.
                                    c.A0 = c.A0 + 12936u;
                                    c.V0 = c.A1 * 1580u + c.A0;
                                    c.V1 = 31u;
                                    m.WriteU16(c.V0 + 1518u, (ushort)c.V1);
                                }
                                // S0 is reset to the block address because it held 0x800B0000 for
                                // the slot addressing above.
                                c.S0 = c.S5 + c.FP;
                            }
                        }

                        // The selector is kept in S1, a callee-saved register. After the first
                        // stage's calls, the code can then test whether +0x34 still equals the
                        // value that opened this block.
                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = 1u;
                        // For 0x15E at +0x30 = 1, func_80115E7C runs four times with A2 = 13. It
                        // covers both table words, row+0x28 and then row+0x34, each with A3 = 128
                        // and then 64.
                        if (c.S1 == 0x15Eu)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x80118430u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x8011844Cu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x80118468u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x80118484u;
                                func_80115E7C(c, m);
                            }
                            // The second stage requires +0x34 to be unchanged by those calls and
                            // +0x30 to equal 4.
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            if (c.V0 == c.S1)
                            {
                                c.V0 = 4u;
                                c.V1 = m.ReadU32(c.S0 + 0x30u);
                                if (c.V1 == c.V0)
                                {
                                    // The byte at +0x6 picks both the func_801141E4 argument and
                                    // the table word. Nonzero gives A1 = 0 and row+0x28; zero
                                    // gives A1 = 40 and row+0x34. The word is loaded into S0 after
                                    // the call, which is why the block address is rebuilt further
                                    // down.
                                    c.V0 = m.ReadU8(c.S0 + 0x6u);
                                    if (c.V0 != 0u)
                                    {
                                        c.A0 = c.S3;
                                        c.A1 = 0u;
                                        c.RA = 0x801184C0u;
                                        func_801141E4(c, m);
                                        c.S0 = m.ReadU32(c.S4 + 0x28u);
                                    }
                                    else
                                    {
                                        c.A0 = c.S3;
                                        c.A1 = 40u;
                                        c.RA = 0x801184D8u;
                                        func_801141E4(c, m);
                                        c.S0 = m.ReadU32(c.S4 + 0x34u);
                                    }
                                    // func_8007FB10 fills the stack buffer from the current block,
                                    // 0x800AD984 + 1620 × index, using the chosen table word. Only
                                    // the halfwords at buffer offsets 8 and 12 (SP+48 and SP+52)
                                    // are used afterwards in this block.
                                    c.A0 = 2148204544u;
                                    c.A0 = c.A0 - 9852u;
                                    c.A1 = c.SP + 40u;
                                    c.A2 = c.S0;
                                    c.T0 = m.ReadU32(c.SP + 104u);
                                    c.A3 = 0u;
                                    m.WriteU32(c.SP + 16u, 0u);
                                    m.WriteU32(c.SP + 20u, 0u);
                                    c.A0 = c.T0 + c.A0;
                                    c.RA = 0x80118504u;
                                    func_8007FB10(c, m);
                                    // func_8005E630 takes ten arguments. A0 is the index, A1 and
                                    // A2 are the two sign-extended buffer halfwords, and A3 is
                                    // 6000. The stack words are SP+16 = 6000, SP+20 = 128, SP+24 =
                                    // 128, SP+28 = 180, SP+32 = 8 and SP+36 = 0xFFFFFFCE, which is
                                    // −50 as a signed word.
                                    c.A0 = c.S3;
                                    c.A3 = 6000u;
                                    c.A1 = (uint)(short)m.ReadU16(c.SP + 48u);
                                    c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                                    c.V0 = c.A3;
                                    m.WriteU32(c.SP + 16u, c.V0);
                                    c.V0 = 180u;
                                    m.WriteU32(c.SP + 28u, c.V0);
                                    c.V0 = 8u;
                                    m.WriteU32(c.SP + 32u, c.V0);
                                    c.V0 = 0xFFFFFFCEu;
                                    m.WriteU32(c.SP + 20u, c.S7);
                                    m.WriteU32(c.SP + 24u, c.S7);
                                    m.WriteU32(c.SP + 36u, c.V0);
                                    c.RA = 0x80118540u;
                                    func_8005E630(c, m);
                                }
                            }
                        }

                        // 0x1A8 follows the 0x15E pattern, with A2 = 16 for the four func_80115E7C
                        // calls and 7 as the +0x30 value for the second stage. The func_801141E4
                        // choice and the func_8005E630 arguments are the same as for 0x15E.
                        c.S0 = c.S5 + c.FP;
                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.A0 = c.S5 + c.FP;
                        if (c.S1 == 0x1A8u)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.V0 = 1u;
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 16u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x8011857Cu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 16u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x80118598u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 16u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x801185B4u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 16u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x801185D0u;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            // A0 gets the block address before the inner test so the 0x1BE read
                            // below has a valid base on every path out of this block.
                            c.A0 = c.S5 + c.FP;
                            if (c.V0 == c.S1)
                            {
                                c.V1 = m.ReadU32(c.S0 + 0x30u);
                                c.V0 = 7u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = m.ReadU8(c.S0 + 0x6u);
                                    if (c.V0 != 0u)
                                    {
                                        c.A0 = c.S3;
                                        c.A1 = 0u;
                                        c.RA = 0x8011860Cu;
                                        func_801141E4(c, m);
                                        c.S0 = m.ReadU32(c.S4 + 0x28u);
                                    }
                                    else
                                    {
                                        c.A0 = c.S3;
                                        c.A1 = 40u;
                                        c.RA = 0x80118624u;
                                        func_801141E4(c, m);
                                        c.S0 = m.ReadU32(c.S4 + 0x34u);
                                    }
                                    c.A0 = 2148204544u;
                                    c.A0 = c.A0 - 9852u;
                                    c.A1 = c.SP + 40u;
                                    c.A2 = c.S0;
                                    c.T0 = m.ReadU32(c.SP + 104u);
                                    c.A3 = 0u;
                                    m.WriteU32(c.SP + 16u, 0u);
                                    m.WriteU32(c.SP + 20u, 0u);
                                    c.A0 = c.T0 + c.A0;
                                    c.RA = 0x80118650u;
                                    func_8007FB10(c, m);
                                    c.A0 = c.S3;
                                    c.A3 = 6000u;
                                    c.A1 = (uint)(short)m.ReadU16(c.SP + 48u);
                                    c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                                    c.V0 = c.A3;
                                    m.WriteU32(c.SP + 16u, c.V0);
                                    c.V0 = 180u;
                                    m.WriteU32(c.SP + 28u, c.V0);
                                    c.V0 = 8u;
                                    m.WriteU32(c.SP + 32u, c.V0);
                                    c.V0 = 0xFFFFFFCEu;
                                    m.WriteU32(c.SP + 20u, c.S7);
                                    m.WriteU32(c.SP + 24u, c.S7);
                                    m.WriteU32(c.SP + 36u, c.V0);
                                    c.RA = 0x8011868Cu;
                                    func_8005E630(c, m);
                                    c.A0 = c.S5 + c.FP;
                                }
                            }
                        }

                        // 0x1BE at +0x30 = 6 calls func_801141E4(index, 60). S0 is prepared before
                        // the test so the 0x180 check reads the right block either way.
                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.S0 = c.S5 + c.FP;
                        if (c.V1 == 0x1BEu)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            c.V0 = 6u;
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 60u;
                                c.RA = 0x801186B8u;
                                func_801141E4(c, m);
                                c.S0 = c.S5 + c.FP;
                            }
                        }

                        // For 0x180 at +0x30 = 3, there are four func_80115E7C calls with A2 = 13.
                        // If +0x34 is still 0x180 and +0x30 is still 3, func_801141E4(index,
                        // 0xFFFFFFE7) follows, which is −25 as a signed word. Both stages test the
                        // same value 3, so both act in one pass unless the first stage's calls
                        // change the block.
                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.T0 = 3u;
                        if (c.S1 == 0x180u)
                        {
                            c.V0 = m.ReadU32(c.S0 + 0x30u);
                            c.A0 = c.S3;
                            if (c.V0 == c.T0)
                            {
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x801186F4u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x80118710u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x8011872Cu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x80118748u;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            c.T0 = 3u;
                            if (c.V0 == c.S1)
                            {
                                c.V0 = m.ReadU32(c.S0 + 0x30u);
                                c.S0 = c.S5 + c.FP;
                                if (c.V0 == c.T0)
                                {
                                    c.A0 = c.S3;
                                    c.A1 = 0xFFFFFFE7u;
                                    c.RA = 0x80118774u;
                                    func_801141E4(c, m);
                                }
                            }
                        }
                        c.S0 = c.S5 + c.FP;

                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = c.S5 + c.FP;
                        // 0x188 mirrors 0x180, but it opens at +0x30 = 1 and passes −25 to
                        // func_801141E4 at +0x30 = 4. V0 carries the block address out of this
                        // section for the 0x168 check.
                        if (c.S1 == 0x188u)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.V0 = 1u;
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x801187B0u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x801187CCu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x801187E8u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 13u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x80118804u;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            if (c.V0 == c.S1)
                            {
                                c.V1 = m.ReadU32(c.S0 + 0x30u);
                                c.V0 = c.S5 + c.FP;
                                if (c.V1 == 4u)
                                {
                                    c.A0 = c.S3;
                                    c.A1 = 0xFFFFFFE7u;
                                    c.RA = 0x80118830u;
                                    func_801141E4(c, m);
                                }
                            }
                            // V0 gets the block address on every path through the 0x188 block,
                            // because the next read uses V0 as its base.
                            c.V0 = c.S5 + c.FP;
                        }

                        c.V1 = m.ReadU32(c.V0 + 0x34u);
                        c.S0 = c.S5 + c.FP;
                        // 0x168 adds two more conditions. The global word at 0x800B0000 − 22368 =
                        // 0x800AA8A0 must be zero, and the low five bits of func_8003246C's V0
                        // must all be zero, which holds for one value in every 32.
                        if (c.V1 == 0x168u)
                        {
                            c.V0 = 2148204544u;
                            c.V0 = m.ReadU32(c.V0 - 22368u);
                            if (c.V0 == 0u)
                            {
                                c.RA = 0x80118860u;
                                func_8003246C(c, m);
                                c.V0 = c.V0 & 31u;
                                if (c.V0 == 0u)
                                {
                                    // S0 starts at 6 and becomes 3 when the low bit of the next
                                    // func_8003246C result is set. A third result gives A3 = (V0 &
                                    // 7) + 3, a value from 3 to 10; for example, V0 = 0x2D gives 5
                                    // + 3 = 8.
                                    c.S0 = 6u;
                                    c.RA = 0x80118874u;
                                    func_8003246C(c, m);
                                    c.V0 = c.V0 & 1u;
                                    if (c.V0 != 0u)
                                    {
                                        c.S0 = 3u;
                                    }
                                    c.RA = 0x8011888Cu;
                                    func_8003246C(c, m);
                                    // func_801146B4 receives (index, 6 or 3, 1024, a value from 3
                                    // to 10).
                                    c.A0 = c.S3;
                                    c.A1 = c.S0;
                                    c.A2 = 1024u;
                                    c.V0 = c.V0 & 7u;
                                    c.A3 = c.V0 + 3u;
                                    c.RA = 0x801188A4u;
                                    func_801146B4(c, m);
                                    // The word at 0x800B0000 − 20056 = 0x800AB1A8 is an element
                                    // index, and 0xFFFFFFFF skips the writes. Otherwise the
                                    // element is (index << 6) + 0x800AF2E8, with 64-byte elements.
                                    // It receives 0x8011455C at +56 and 0xFFD8 (−40) at its +30
                                    // halfword. For example, index 5 gives 0x800AF2E8 + 320 =
                                    // 0x800AF428.
                                    c.V0 = 2148204544u;
                                    c.V1 = m.ReadU32(c.V0 - 20056u);
                                    c.V0 = 2148204544u;
                                    if (c.V1 != uint.MaxValue)
                                    {
                                        c.V0 = c.V0 - 3352u;
                                        c.V1 = c.V1 << 6;
                                        c.V1 = c.V1 + c.V0;
                                        c.V0 = 2148597760u;
                                        c.V0 = c.V0 + 17756u;
                                        m.WriteU32(c.V1 + 56u, c.V0);
                                        c.V0 = 0xFFFFFFD8u;
                                        m.WriteU16(c.V1 + 30u, (ushort)c.V0);
                                    }
                                    // S0 is restored to the block address for the checks that
                                    // follow. func_801134B0 is called without loading any argument
                                    // register here.
                                    c.S0 = c.S5 + c.FP;
                                    c.RA = 0x801188E0u;
                                    func_801134B0(c, m);
                                }
                            }
                        }

                        // 0x19D, 0x19E, 0x19F and 0x1AE share one pattern. At +0x30 = 1 there are
                        // four func_80115E7C calls on both table words, with A2 = 18, 24, 24 and
                        // 69. Then, if +0x34 is unchanged, func_80114C30(index, k) is called with
                        // k = 0, 1, 2 and 3 when +0x30 equals 3, 3, 4 and 5 respectively.
                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = 1u;
                        if (c.S1 == 0x19Du)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 18u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x80118918u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 18u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x80118934u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 18u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x80118950u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 18u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x8011896Cu;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            c.T0 = 3u;
                            if (c.V0 == c.S1)
                            {
                                c.V0 = m.ReadU32(c.S0 + 0x30u);
                                c.S0 = c.S5 + c.FP;
                                if (c.V0 == c.T0)
                                {
                                    c.A0 = c.S3;
                                    c.A1 = 0u;
                                    c.RA = 0x80118998u;
                                    func_80114C30(c, m);
                                }
                            }
                        }
                        c.S0 = c.S5 + c.FP;

                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = 1u;
                        // 0x19E uses A2 = 24 and has its second stage at +0x30 = 3 with k = 1.
                        if (c.S1 == 0x19Eu)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 24u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x801189D4u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 24u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x801189F0u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 24u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x80118A0Cu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 24u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x80118A28u;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            c.T0 = 3u;
                            if (c.V0 == c.S1)
                            {
                                c.V0 = m.ReadU32(c.S0 + 0x30u);
                                c.S0 = c.S5 + c.FP;
                                if (c.V0 == c.T0)
                                {
                                    c.A0 = c.S3;
                                    c.A1 = 1u;
                                    c.RA = 0x80118A54u;
                                    func_80114C30(c, m);
                                }
                            }
                        }
                        c.S0 = c.S5 + c.FP;

                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = 1u;
                        // 0x19F uses A2 = 24 and has its second stage at +0x30 = 4 with k = 2.
                        if (c.S1 == 0x19Fu)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 24u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x80118A90u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 24u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x80118AACu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 24u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x80118AC8u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 24u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x80118AE4u;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            if (c.V0 == c.S1)
                            {
                                c.V1 = m.ReadU32(c.S0 + 0x30u);
                                c.V0 = 4u;
                                c.S0 = c.S5 + c.FP;
                                if (c.V1 == c.V0)
                                {
                                    c.A0 = c.S3;
                                    c.A1 = 2u;
                                    c.RA = 0x80118B10u;
                                    func_80114C30(c, m);
                                }
                            }
                        }
                        c.S0 = c.S5 + c.FP;

                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.A0 = c.S5 + c.FP;
                        // 0x1AE uses A2 = 69 and has its second stage at +0x30 = 5 with k = 3. A
                        // separate 0x1AE check further down handles +0x30 = 3 with global writes.
                        if (c.S1 == 0x1AEu)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.V0 = 1u;
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 69u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x80118B4Cu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 69u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x80118B68u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 69u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x80118B84u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 69u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x80118BA0u;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            c.A0 = c.S5 + c.FP;
                            if (c.V0 == c.S1)
                            {
                                c.V1 = m.ReadU32(c.S0 + 0x30u);
                                c.V0 = 5u;
                                if (c.V1 == c.V0)
                                {
                                    c.A0 = c.S3;
                                    c.A1 = 3u;
                                    c.RA = 0x80118BCCu;
                                    func_80114C30(c, m);
                                    c.A0 = c.S5 + c.FP;
                                }
                            }
                        }

                        // 0x1B1 has three stages. At +0x30 = 1 there are two func_80115E7C calls
                        // with A2 = 41. While +0x30 is below 41 (signed) there is a five-call
                        // func_80116404 burst. At +0x30 = 16, func_801153FC(index, 19) is called.
                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.V0 = 1u;
                        if (c.V1 == 0x1B1u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                // Here the byte at +0x6 is compared with 1, not with zero. Exactly
                                // 1 selects row+0x28, and any other value selects row+0x34. Byte
                                // values 0 and 1 therefore map to the opposite words from the
                                // 0x1A0–0x1A5 blocks.
                                c.V0 = m.ReadU8(c.A0 + 0x6u);
                                c.A0 = c.S3;
                                if (c.V0 == c.V1)
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x28u);
                                }
                                else
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x34u);
                                }
                                c.A1 = c.S0;
                                c.A2 = 41u;
                                c.A3 = 128u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80118C2Cu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S0;
                                c.A2 = 41u;
                                c.A3 = 64u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80118C48u;
                                func_80115E7C(c, m);
                            }
                            c.A0 = c.S5 + c.FP;
                            c.V1 = m.ReadU32(c.A0 + 0x34u);
                            if (c.V1 == 0x1B1u)
                            {
                                c.V0 = m.ReadU32(c.A0 + 0x30u);
                                c.V0 = ((int)c.V0 < 41) ? 1u : 0u;
                                if (c.V0 != 0u)
                                {
                                    c.V0 = 1u;
                                    // The burst's table word uses the same exact-1 test as the
                                    // first stage of this block.
                                    c.V1 = m.ReadU8(c.A0 + 0x6u);
                                    if (c.V1 == c.V0)
                                    {
                                        c.S0 = m.ReadU32(c.S4 + 0x28u);
                                    }
                                    else
                                    {
                                        c.S0 = m.ReadU32(c.S4 + 0x34u);
                                    }
                                    c.A0 = 2148204544u;
                                    c.A0 = c.A0 - 9852u;
                                    c.A1 = c.SP + 40u;
                                    c.A2 = c.S0;
                                    c.T0 = m.ReadU32(c.SP + 104u);
                                    c.A3 = 0u;
                                    m.WriteU32(c.SP + 16u, 0u);
                                    m.WriteU32(c.SP + 20u, 0u);
                                    c.A0 = c.T0 + c.A0;
                                    c.RA = 0x80118CB8u;
                                    func_8007FB10(c, m);
                                    // This burst has five passes: S2 runs from 1 to 5 and the loop
                                    // ends when S2 reaches 5.
                                    c.S2 = 0u;
                                    while (true)
                                    {
                                        c.S2 = c.S2 + 1u;
                                        c.RA = 0x80118CC4u;
                                        func_8003246C(c, m);
                                        c.S1 = (uint)(short)m.ReadU16(c.SP + 48u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        c.S1 = c.S1 + c.V0;
                                        c.S1 = c.S1 - 0x40u;
                                        c.RA = 0x80118CD8u;
                                        func_8003246C(c, m);
                                        c.S0 = (uint)(short)m.ReadU16(c.SP + 50u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        c.S0 = c.S0 + c.V0;
                                        c.S0 = c.S0 - 0x40u;
                                        c.RA = 0x80118CECu;
                                        func_8003246C(c, m);
                                        c.A0 = c.S1;
                                        c.A1 = c.S0;
                                        c.A3 = 0x40u;
                                        c.V1 = 0xFFu;
                                        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                                        c.V0 = c.V0 & 0x7Fu;
                                        m.WriteU32(c.SP + 16u, c.S6);
                                        m.WriteU32(c.SP + 20u, c.V1);
                                        c.A2 = c.A2 + c.V0;
                                        c.A2 = c.A2 - 0x40u;
                                        c.RA = 0x80118D18u;
                                        func_80116404(c, m);
                                        c.V0 = ((int)c.S2 < 5) ? 1u : 0u;
                                        if (c.V0 == 0u)
                                        {
                                            break;
                                        }
                                        c.A0 = c.S5 + c.FP;
                                    }
                                    c.A0 = c.S5 + c.FP;
                                    c.V1 = m.ReadU32(c.A0 + 0x34u);
                                }
                                // If the burst was skipped, V1 still equals 0x1B1 here, so only
                                // +0x30 = 16 decides the func_801153FC call. Since 16 is below 41,
                                // the burst has always run in a pass where this call fires.
                                if (c.V1 == 0x1B1u)
                                {
                                    c.V1 = m.ReadU32(c.A0 + 0x30u);
                                    c.V0 = 16u;
                                    if (c.V1 == c.V0)
                                    {
                                        c.A0 = c.S3;
                                        c.A1 = 19u;
                                        c.RA = 0x80118D50u;
                                        func_801153FC(c, m);
                                    }
                                }
                            }
                        }
                        c.A0 = c.S5 + c.FP;
                        c.V1 = m.ReadU32(c.A0 + 0x34u);

                        // 0x1B8 at +0x30 = 11 calls func_80115D68 with only the index.
                        c.V0 = 11u;
                        if (c.V1 == 0x1B8u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S3;
                                c.RA = 0x80118D7Cu;
                                func_80115D68(c, m);
                            }
                        }
                        c.A0 = c.S5 + c.FP;

                        // 0x1B7 at +0x30 = 8 makes the four func_80115E7C calls with A2 = 20 and
                        // has no second stage.
                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.V0 = 8u;
                        if (c.V1 == 0x1B7u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S3;
                                c.A2 = 20u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x80118DBCu;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 20u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x80118DD8u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 20u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x80118DF4u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 20u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x80118E10u;
                                func_80115E7C(c, m);
                            }
                        }
                        c.A0 = c.S5 + c.FP;

                        // 0x1AF and 0x1AD at +0x30 = 51 both call func_801153FC(index, 8).
                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.V0 = 51u;
                        if (c.V1 == 0x1AFu)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S3;
                                c.A1 = 8u;
                                c.RA = 0x80118E40u;
                                func_801153FC(c, m);
                            }
                        }
                        c.A0 = c.S5 + c.FP;

                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.S0 = c.S5 + c.FP;
                        if (c.V1 == 0x1ADu)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            c.V0 = 51u;
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 8u;
                                c.RA = 0x80118E6Cu;
                                func_801153FC(c, m);
                                c.S0 = c.S5 + c.FP;
                            }
                        }

                        // func_8011689C(index) runs whenever +0x34 is 0x1AF or 0x1AD, regardless
                        // of +0x30. The word is reread after the first call, so if that call turns
                        // 0x1AF into 0x1AD the function runs twice in one pass. V0 is reloaded
                        // with 0x1AD inside the branch because the call overwrote it.
                        c.V1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = 0x1ADu;
                        if (c.V1 == 0x1AFu)
                        {
                            c.A0 = c.S3;
                            c.RA = 0x80118E88u;
                            func_8011689C(c, m);
                            c.V1 = m.ReadU32(c.S0 + 0x34u);
                            c.V0 = 0x1ADu;
                        }
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.RA = 0x80118EA0u;
                            func_8011689C(c, m);
                        }

                        // For 0x1BA at +0x30 = 1, there are four func_80115E7C calls with A2 = 51.
                        // At +0x30 = 36, func_801170C8 is called with A0 = (index < 1). That is 1
                        // for index 0 and 0 for index 1, so it receives the other index, not the
                        // current one.
                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = 1u;
                        if (c.S1 == 0x1BAu)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 51u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x80118ED8u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 51u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x80118EF4u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 51u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x80118F10u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 51u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x80118F2Cu;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            c.A0 = c.S5 + c.FP;
                            if (c.V0 == c.S1)
                            {
                                c.V1 = m.ReadU32(c.S0 + 0x30u);
                                c.V0 = 36u;
                                if (c.V1 == c.V0)
                                {
                                    c.A0 = (c.S3 < 1u) ? 1u : 0u;
                                    c.RA = 0x80118F54u;
                                    func_801170C8(c, m);
                                }
                            }
                        }
                        c.A0 = c.S5 + c.FP;

                        // 0x1B5 at +0x30 = 16 makes two func_80115E7C calls with A2 = 40. Its byte
                        // test is the reverse of 0x1B1's: exactly 1 selects row+0x34, and anything
                        // else selects row+0x28.
                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.V0 = 16u;
                        if (c.V1 == 0x1B5u)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 1u;
                                c.V1 = m.ReadU8(c.A0 + 0x6u);
                                c.A0 = c.S3;
                                if (c.V1 == c.V0)
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x34u);
                                }
                                else
                                {
                                    c.S0 = m.ReadU32(c.S4 + 0x28u);
                                }
                                c.A1 = c.S0;
                                c.A2 = 40u;
                                c.A3 = 128u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80118FB4u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S0;
                                c.A2 = 40u;
                                c.A3 = 64u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.RA = 0x80118FD0u;
                                func_80115E7C(c, m);
                            }
                        }
                        c.A0 = c.S5 + c.FP;

                        // 0x1AE, 0x1AF and 0x1AD write three globals instead of calling anything.
                        // They store 0 at 0x800AA994 (0x800B0000 − 22124), the index at 0x800AB2B8
                        // (− 19784), and a code at 0x800AB2B4 (− 19788). The code is 1 for 0x1AE
                        // at +0x30 = 3 and 2 for 0x1AF or 0x1AD at +0x30 = 4. If both indices
                        // match in one call, index 1 runs later and its values remain.
                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        if (c.V1 == 0x1AEu)
                        {
                            c.V0 = m.ReadU32(c.A0 + 0x30u);
                            c.T0 = 3u;
                            if (c.V0 == c.T0)
                            {
                                c.V0 = 2148204544u;
                                m.WriteU32(c.V0 - 22124u, 0u);
                                c.V0 = 2148204544u;
                                c.V1 = 2148204544u;
                                m.WriteU32(c.V0 - 19784u, c.S3);
                                c.V0 = 1u;
                                m.WriteU32(c.V1 - 19788u, c.V0);
                                c.A0 = c.S5 + c.FP;
                                // V1 is refreshed here so the 0x1AF test sees the current word.
                                // When this branch is skipped, V1 already holds the value read
                                // just above.
                                c.V1 = m.ReadU32(c.A0 + 0x34u);
                            }
                        }

                        c.V0 = 4u;
                        if (c.V1 == 0x1AFu)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 2148204544u;
                                m.WriteU32(c.V0 - 22124u, 0u);
                                c.V0 = 2148204544u;
                                c.V1 = 2148204544u;
                                m.WriteU32(c.V0 - 19784u, c.S3);
                                c.V0 = 2u;
                                m.WriteU32(c.V1 - 19788u, c.V0);
                            }
                        }
                        c.A0 = c.S5 + c.FP;

                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.V0 = 4u;
                        if (c.V1 == 0x1ADu)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 2148204544u;
                                m.WriteU32(c.V0 - 22124u, 0u);
                                c.V0 = 2148204544u;
                                c.V1 = 2148204544u;
                                m.WriteU32(c.V0 - 19784u, c.S3);
                                c.V0 = 2u;
                                m.WriteU32(c.V1 - 19788u, c.V0);
                            }
                        }
                        c.A0 = c.S5 + c.FP;

                        // 0x19C at +0x30 = 5 calls func_801133DC(index, 3). This is the same
                        // function the 0x1A3–0x1A5 blocks call with 0, 1 and 2.
                        c.V1 = m.ReadU32(c.A0 + 0x34u);
                        c.S0 = c.S5 + c.FP;
                        if (c.V1 == 0x19Cu)
                        {
                            c.V1 = m.ReadU32(c.A0 + 0x30u);
                            c.V0 = 5u;
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 3u;
                                c.RA = 0x801190BCu;
                                func_801133DC(c, m);
                                c.S0 = c.S5 + c.FP;
                            }
                        }

                        // For 0x537 at +0x30 = 1, there are four func_80115E7C calls with A2 = 18.
                        // At +0x30 = 3 with +0x34 unchanged, func_80114C30(index, 0) is called,
                        // the same call 0x19D makes.
                        c.S1 = m.ReadU32(c.S0 + 0x34u);
                        c.V0 = 1u;
                        if (c.S1 == 0x537u)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30u);
                            c.A0 = c.S3;
                            if (c.V1 == c.V0)
                            {
                                c.A2 = 18u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 128u;
                                c.RA = 0x801190F8u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 18u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x28u);
                                c.A3 = 64u;
                                c.RA = 0x80119114u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 18u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 128u;
                                c.RA = 0x80119130u;
                                func_80115E7C(c, m);
                                c.A0 = c.S3;
                                c.A2 = 18u;
                                m.WriteU32(c.SP + 16u, c.S6);
                                m.WriteU32(c.SP + 20u, c.S7);
                                c.A1 = m.ReadU32(c.S4 + 0x34u);
                                c.A3 = 64u;
                                c.RA = 0x8011914Cu;
                                func_80115E7C(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 0x34u);
                            c.T0 = 3u;
                            if (c.V0 == c.S1)
                            {
                                c.V0 = m.ReadU32(c.S0 + 0x30u);
                                c.A0 = c.S3;
                                if (c.V0 == c.T0)
                                {
                                    c.A1 = 0u;
                                    c.RA = 0x80119174u;
                                    func_80114C30(c, m);
                                }
                            }
                        }
                    }
                }

                // Advances to the next index: the table row moves 80 bytes, the block offset moves
                // 1620 bytes and the index goes up by one. T0 becomes the next value of the SP+104
                // offset.
                c.S4 = c.S4 + 80u;
                c.S5 = c.S5 + 1620u;
                c.S3 = c.S3 + 1u;
                c.T0 = m.ReadU32(c.SP + 104u);
                // The compare is signed, and the loop ends after index 1, so each call processes
                // two blocks. T0 is computed before the test, so the store after the loop writes
                // 3240.
                c.V0 = ((int)c.S3 < 2) ? 1u : 0u;
                c.T0 = c.T0 + 1620u;
                if (c.V0 == 0u)
                {
                    break;
                }
                m.WriteU32(c.SP + 104u, c.T0);
            }
            m.WriteU32(c.SP + 104u, c.T0);
            // Reloads RA, FP and S0–S7 from the frame slots the prologue filled, then releases the
            // 152 bytes, so the caller's registers come back unchanged.
            c.RA = m.ReadU32(c.SP + 148u);
            c.FP = m.ReadU32(c.SP + 144u);
            c.S7 = m.ReadU32(c.SP + 140u);
            c.S6 = m.ReadU32(c.SP + 136u);
            c.S5 = m.ReadU32(c.SP + 132u);
            c.S4 = m.ReadU32(c.SP + 128u);
            c.S3 = m.ReadU32(c.SP + 124u);
            c.S2 = m.ReadU32(c.SP + 120u);
            c.S1 = m.ReadU32(c.SP + 116u);
            c.S0 = m.ReadU32(c.SP + 112u);
            c.SP += 152u;
        }
    }
}
