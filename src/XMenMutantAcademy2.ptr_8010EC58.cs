/*
 * Runs two passes, for index 0 and then index 1, over consecutive 1620-byte records and makes
 * calls that depend on each record's state word (offset 52) and counter word (offset 48). Each
 * pass calls func_8010E7D8 first. It then skips the index if the halfword at +1104 is nonzero, or
 * if the words at +68 and +80 are both nonzero. Otherwise it runs three fixed routines and then a
 * long, fixed sequence of state checks. Each check calls helpers such as func_8010CE7C,
 * func_8007FB10 with a stack buffer, or random-offset bursts through func_8003246C and
 * func_8010D404. The state is re-read after calls, so a handler that changes it lets later checks
 * in the same pass see the new state. The pass index (S3), the 80-byte side-table pointer (S4),
 * the record stride register (S5) and the offset at SP+104 all advance together between passes.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Works only through the register file c and memory m and returns nothing directly.
        /// Results are left in memory and in scratch registers. S0–S7, FP and RA are saved in the
        /// prologue and hold their entry values again on exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010EC58(CpuContext c, IMemory m)
        {
            // Records entry in the runtime's CallRing diagnostics, keyed by this routine's own
            // address, before any register or memory is touched.
            CallRing.Enter(0x8010EC58u);

            // Opens a 152-byte frame. SP+16 to SP+36 is the outgoing area for fifth and later call
            // arguments. SP+40 starts a buffer handed to func_8007FB10. SP+104 holds the per-pass
            // offset. SP+112 to SP+148 keep the saved registers.
            c.SP -= 152;
            // The caller's S3 is stored before S3 is reused as the pass index. Every saved
            // register follows the same pattern: store first, then overwrite.
            m.WriteU32(c.SP + 124, (uint)(c.S3));
            // S3 is the pass index, 0 on the first pass and 1 on the second. It goes to most
            // callees as A0 and also picks per-index globals further down.
            c.S3 = (uint)(0);
            c.V0 = (uint)(2148204544);
            m.WriteU32(c.SP + 144, (uint)(c.FP));
            // FP is the base of the record array. Because S5 starts at 1620 rather than 0, the
            // record for index n lives at FP + 1620*(n+1). For example, index 0 uses FP+1620 and
            // index 1 uses FP+3240.
            c.FP = (uint)(((int)(c.V0) - 11472));
            m.WriteU32(c.SP + 136, (uint)(c.S6));
            // S6 (64) and S7 (128) never change inside the routine. They are stored as the fifth
            // and sixth arguments of most func_8010CE7C calls and as the fifth argument of each
            // func_8010D404 call.
            c.S6 = (uint)(64);
            m.WriteU32(c.SP + 140, (uint)(c.S7));
            c.S7 = (uint)(128);
            c.V0 = (uint)(2148335616);
            m.WriteU32(c.SP + 128, (uint)(c.S4));
            // S4 walks a table of 80-byte entries, one per index. The words at offsets 40 and 52
            // of the current entry are the two values passed as A1 to func_8010CE7C and as A2 to
            // func_8007FB10.
            c.S4 = (uint)(((int)(c.V0) + 25072));
            m.WriteU32(c.SP + 132, (uint)(c.S5));
            // S5 is both the record stride and the offset of the current record from FP. It grows
            // by 1620 per pass, so S5+FP is recomputed wherever the record address is needed
            // again.
            c.S5 = (uint)(1620);
            // RA has to be preserved because every call below loads a new value into it. It is
            // read back from SP+148 in the epilogue.
            m.WriteU32(c.SP + 148, (uint)(c.RA));
            m.WriteU32(c.SP + 120, (uint)(c.S2));
            m.WriteU32(c.SP + 116, (uint)(c.S1));
            m.WriteU32(c.SP + 112, (uint)(c.S0));
            // SP+104 holds the byte offset of the current index inside the area passed to
            // func_8007FB10 (the fixed constant minus 9852). It is 0 on the first pass and 1620 on
            // the second, and it lives on the stack because no spare saved register is left.
            m.WriteU32(c.SP + 104, (uint)(0));
        // Head of the two-pass loop. Control comes back here from the advance step while S3 is
        // below 2.
        L_8010ec98:
            c.A0 = (uint)(c.S3);
            // Before each call, RA is loaded with the return address of that call site; this value
            // is for the callee. Control does not depend on it here, because the C# call returns
            // to the next line either way.
            c.RA = (uint)(2148592816);
            func_8010E7D8(c, m);
            // S0 now holds the current record. In the checks below, the word at +52 selects the
            // state and the word at +48 acts as the counter. Both are read from memory each time
            // instead of being cached.
            c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            // The halfword at +1104 is read sign-extended. Any nonzero value, negative ones
            // included, jumps past the whole body to the advance step, so the other index is still
            // processed.
            c.V0 = (uint)((int)((short)m.ReadU16((uint)((int)((int)(c.S0) + (int)(1104))))));
            if (c.V0 == 0)
            {
                // With +1104 clear, the pass is still skipped when both words at +68 and +80 are
                // nonzero. A zero in either word lets the pass continue.
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(68))));
                if (c.V0 != 0)
                {
                    c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(80))));
                    if (c.V0 != 0)
                    {
                        goto L_80110a8c;
                    }
                }
                // These three routines run before any state check, always in this order and always
                // with the index in A0. Whatever they write to the record decides which state
                // blocks match below.
                c.A0 = (uint)(c.S3);
                c.RA = (uint)(2148592876);
                func_8010EA68(c, m);
                c.A0 = (uint)(c.S3);
                c.RA = (uint)(2148592884);
                func_8010E36C(c, m);
                c.A0 = (uint)(c.S3);
                c.RA = (uint)(2148592892);
                func_8010E1A4(c, m);
                // State 378 gets an extra call to func_8010D60C first. Both branches leave 416 in
                // V0, so the next test checks for state 416.
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(378);
                if (c.V1 == c.V0) goto L_8010ecfc;
                c.V0 = (uint)(416);
                goto L_8010ed00;
            L_8010ecfc:
                c.V0 = (uint)(416);
                c.A0 = (uint)(c.S3);
                c.RA = (uint)(2148592916);
                // After func_8010D60C the state is read again. If that call moved the record to
                // state 416, the 416 block runs in this same pass.
                func_8010D60C(c, m);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(416);
            L_8010ed00:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(2);
                    goto L_8010ed9c;
                }
                c.V0 = (uint)(2);
                // The 416 block runs only on a pass where the counter at +48 equals exactly 2. Any
                // other counter value skips the block.
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 != c.V0) goto L_8010ed9c;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                // A nonzero byte at +6 selects the word at offset 52 of the S4 entry, and zero
                // selects offset 40. The value is kept in S0 because argument registers are not
                // preserved across calls, and the second func_8010CE7C call needs the same A1.
                c.V0 = m.ReadU8((uint)((int)((int)(c.S0) + (int)(6))));
                if (c.V0 == 0) goto L_8010ed30;
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A1 = (uint)(c.S0);
                goto L_8010ed44;
            L_8010ed30:
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A1 = (uint)(c.S0);
            L_8010ed44:
                c.A2 = (uint)(15);
                c.A3 = (uint)(128);
                // SP+16 and SP+20 carry the fifth and sixth arguments, 64 and 128 from S6 and S7.
                // They are stored again before every call because the callee owns that argument
                // area and may overwrite it.
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593008);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(15);
                c.A3 = (uint)(64);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593036);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                // func_80108D48 and func_801099C4 both get selector 0 in state 416. The 417 and
                // 418 blocks repeat this shape with selectors 1 and 2.
                c.A1 = (uint)(0);
                c.RA = (uint)(2148593048);
                func_80108D48(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(0);
                c.RA = (uint)(2148593060);
                func_801099C4(c, m);
            L_8010ed9c:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(417);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(2);
                    goto L_8010eed4;
                }
                c.V0 = (uint)(2);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_8010eed4;
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 == 0) goto L_8010eec8;
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A1 = (uint)(c.S0);
                goto L_8010eedc;
            L_8010eec8:
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A1 = (uint)(c.S0);
            L_8010eedc:
                c.A2 = (uint)(19);
                c.A3 = (uint)(128);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593156);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(19);
                c.A3 = (uint)(64);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593184);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                // Selector 1 ties state 417 to the second slot of func_80108D48 and func_801099C4.
                // The order is the same as in state 416: func_80108D48 first.
                c.A1 = (uint)(1);
                c.RA = (uint)(2148593196);
                func_80108D48(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(1);
                c.RA = (uint)(2148593208);
                func_801099C4(c, m);
            L_8010eed4:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(418);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(419);
                    goto L_8010eee8;
                }
                c.V0 = (uint)(419);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                c.V0 = (uint)(2);
                // The counter must again be exactly 2. A mismatch still goes through L_8010ef58,
                // which re-reads the state before the 419 test.
                if (c.V1 != c.V0) goto L_8010ef58;
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 == 0) goto L_8010ef4c;
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A1 = (uint)(c.S0);
                goto L_8010ef60;
            L_8010ef4c:
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A1 = (uint)(c.S0);
            L_8010ef60:
                c.A2 = (uint)(22);
                c.A3 = (uint)(128);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593304);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(22);
                c.A3 = (uint)(64);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593332);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                // Selector 2 is the last of the three slots used by the 416, 417 and 418 blocks.
                c.A1 = (uint)(2);
                c.RA = (uint)(2148593344);
                func_80108D48(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(2);
                c.RA = (uint)(2148593356);
                func_801099C4(c, m);
                // A0 is refreshed because the next label reads the state through A0, and the calls
                // above overwrote it.
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_8010ef58:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(419);
            // State 419 has three parts. At counter 4 it runs the 22 pair of func_8010CE7C calls.
            // While the counter is below 19 it runs a burst of three randomly offset func_8010D404
            // calls. At counter 4 again, provided the state is still 419, it calls func_8010A3DC
            // with selector 0.
            L_8010eee8:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(4);
                    goto L_8010f1d8;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                // A counter other than 4 skips only the func_8010CE7C pair. The burst and the
                // closing check are still evaluated.
                if (c.V1 != c.V0) goto L_8010f048;
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 == 0) goto L_8010eff0;
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A1 = (uint)(c.S0);
                goto L_8010f004;
            L_8010eff0:
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A1 = (uint)(c.S0);
            L_8010f004:
                c.A2 = (uint)(22);
                c.A3 = (uint)(128);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593452);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(22);
                c.A3 = (uint)(64);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593480);
                func_8010CE7C(c, m);
            L_8010f048:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(419);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(420);
                    goto L_8010f1e8;
                }
                c.V0 = (uint)(420);
                c.V0 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                // This is a signed compare, so a counter that is negative as an int also counts as
                // below 19 and runs the burst. At 19 or more, control jumps to the closing
                // counter-4 check.
                c.V0 = ((int)(c.V0) < (int)(19) ? 1u : 0u);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(419);
                    goto L_8010f128;
                }
                c.V0 = (uint)(419);
                // The +6 byte picks offset 52 (nonzero) or 40 (zero) of the S4 entry, as before.
                // The value becomes A2 for func_8007FB10.
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 == 0) goto L_8010f0a4;
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A0 = (uint)(2148204544);
                goto L_8010f0b4;
            L_8010f0a4:
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A0 = (uint)(2148204544);
            L_8010f0b4:
                c.A0 = (uint)((int)(c.A0) - 9852);
                c.A1 = (uint)(((int)(c.SP) + 40));
                c.A2 = (uint)(c.S0);
                c.T0 = m.ReadU32((uint)(c.SP + 104));
                c.A3 = (uint)(0);
                m.WriteU32(c.SP + 16, (uint)(0));
                m.WriteU32(c.SP + 20, (uint)(0));
                c.A0 = (uint)((int)(c.T0) + (int)(c.A0));
                c.RA = (uint)(2148593592);
                // After this call, the burst reads three signed halfwords from the buffer at
                // SP+48, SP+50 and SP+52, which lie 8, 10 and 12 bytes into the area passed as A1.
                func_8007FB10(c, m);
                // S2 counts burst iterations. It is incremented before each body, so with a limit
                // of 3 the body runs for S2 = 1, 2 and 3 and exits after the third func_8010D404
                // call.
                c.S2 = (uint)(0);
            L_8010f0dc:
                c.S2 = (uint)((int)(c.S2) + 1);
                c.RA = (uint)(2148593604);
                // func_8003246C is called once per coordinate. Only its V0 result is used, masked
                // to its low seven bits.
                func_8003246C(c, m);
                // The halfword at SP+48 is sign-extended and then shifted by (V0 & 127) - 64,
                // which ranges from -64 to +63. For example, a base of 100 with V0 = 421 gives 421
                // & 127 = 37, so 100 + 37 - 64 = 73.
                c.S1 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 48))));
                c.V0 = (uint)((int)(c.V0) & 127);
                c.S1 = (uint)((int)(c.S1) + (int)(c.V0));
                c.S1 = (uint)((int)(c.S1) - 64);
                c.RA = (uint)(2148593624);
                func_8003246C(c, m);
                // The second coordinate comes from SP+50 and is shifted the same way with a fresh
                // func_8003246C result. It is held in S0 because S1 already holds the first.
                c.S0 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 50))));
                c.V0 = (uint)((int)(c.V0) & 127);
                c.S0 = (uint)((int)(c.S0) + (int)(c.V0));
                c.S0 = (uint)((int)(c.S0) - 64);
                c.RA = (uint)(2148593644);
                func_8003246C(c, m);
                c.A0 = (uint)(c.S1);
                c.A1 = (uint)(c.S0);
                c.A3 = (uint)(64);
                c.V1 = (uint)(255);
                // The third coordinate comes from SP+52. func_8010D404 then gets the three shifted
                // values in A0 to A2, with A3 = 64 and fifth and sixth arguments 64 (S6) and 255.
                c.A2 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 52))));
                c.V0 = (uint)((int)(c.V0) & 127);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.V1));
                c.A2 = (uint)((int)(c.A2) + (int)(c.V0));
                c.A2 = (uint)((int)(c.A2) - 64);
                c.RA = (uint)(2148593688);
                func_8010D404(c, m);
                // The burst ends once S2 reaches 3. Each iteration calls func_8003246C three
                // times, so one burst uses nine results.
                c.V0 = ((int)(c.S2) < (int)(3) ? 1u : 0u);
                if (c.V0 == 0) goto L_8010f1b0;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                goto L_8010f0dc;
            L_8010f1b0:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(419);
            // Still in state 419, a counter of exactly 4 calls func_8010A3DC with selector 0.
            // States 420 and 421 use selectors 1 and 2, and state 412 uses selector 3 at counter
            // 5.
            L_8010f128:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(4);
                    goto L_8010f1d8;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_8010f1d8;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                // A0 ends up as the index, and A1 = 0 is the selector for state 419.
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(0);
                c.RA = (uint)(2148593744);
                func_8010A3DC(c, m);
            // State 420 has the same shape as the 419 block: the 22 pair at counter 4, a
            // three-call burst while the counter is below 19, and func_8010A3DC with selector 1 at
            // counter 4.
            L_8010f1d8:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(420);
            L_8010f1e8:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(4);
                    goto L_8010f578;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                // A counter other than 4 skips the 22 pair but still reaches the burst test for
                // state 420.
                if (c.V1 != c.V0) goto L_8010f3e4;
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 == 0) goto L_8010f28c;
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A1 = (uint)(c.S0);
                goto L_8010f3a0;
            L_8010f28c:
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A1 = (uint)(c.S0);
            L_8010f3a0:
                c.A2 = (uint)(22);
                c.A3 = (uint)(128);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593840);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(22);
                c.A3 = (uint)(64);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148593868);
                func_8010CE7C(c, m);
            L_8010f3e4:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(420);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(421);
                    goto L_8010f584;
                }
                c.V0 = (uint)(421);
                c.V0 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                // This is the same signed check against 19 as in state 419. A counter of 19 or
                // more jumps to the closing counter-4 test.
                c.V0 = ((int)(c.V0) < (int)(19) ? 1u : 0u);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(420);
                    goto L_8010f4c4;
                }
                c.V0 = (uint)(420);
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 == 0) goto L_8010f440;
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A0 = (uint)(2148204544);
                goto L_8010f450;
            L_8010f440:
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A0 = (uint)(2148204544);
            L_8010f450:
                c.A0 = (uint)((int)(c.A0) - 9852);
                c.A1 = (uint)(((int)(c.SP) + 40));
                c.A2 = (uint)(c.S0);
                c.T0 = m.ReadU32((uint)(c.SP + 104));
                c.A3 = (uint)(0);
                m.WriteU32(c.SP + 16, (uint)(0));
                m.WriteU32(c.SP + 20, (uint)(0));
                c.A0 = (uint)((int)(c.T0) + (int)(c.A0));
                c.RA = (uint)(2148593980);
                func_8007FB10(c, m);
                // S2 is reset to zero, so this burst again runs exactly three times, independent
                // of any earlier burst in the same pass.
                c.S2 = (uint)(0);
            L_8010f47c:
                c.S2 = (uint)((int)(c.S2) + 1);
                c.RA = (uint)(2148593992);
                func_8003246C(c, m);
                c.S1 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 48))));
                c.V0 = (uint)((int)(c.V0) & 127);
                c.S1 = (uint)((int)(c.S1) + (int)(c.V0));
                c.S1 = (uint)((int)(c.S1) - 64);
                c.RA = (uint)(2148594012);
                func_8003246C(c, m);
                c.S0 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 50))));
                c.V0 = (uint)((int)(c.V0) & 127);
                c.S0 = (uint)((int)(c.S0) + (int)(c.V0));
                c.S0 = (uint)((int)(c.S0) - 64);
                c.RA = (uint)(2148594032);
                func_8003246C(c, m);
                c.A0 = (uint)(c.S1);
                c.A1 = (uint)(c.S0);
                c.A3 = (uint)(64);
                c.V1 = (uint)(255);
                c.A2 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 52))));
                c.V0 = (uint)((int)(c.V0) & 127);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.V1));
                c.A2 = (uint)((int)(c.A2) + (int)(c.V0));
                c.A2 = (uint)((int)(c.A2) - 64);
                c.RA = (uint)(2148594076);
                func_8010D404(c, m);
                c.V0 = ((int)(c.S2) < (int)(3) ? 1u : 0u);
                if (c.V0 == 0) goto L_8010f550;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                goto L_8010f47c;
            L_8010f550:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(420);
            L_8010f4c4:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(4);
                    goto L_8010f578;
                }
                c.V0 = (uint)(4);
                // A counter of exactly 4 in state 420 leads to func_8010A3DC with selector 1.
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_8010f578;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(1);
                c.RA = (uint)(2148594132);
                func_8010A3DC(c, m);
            L_8010f578:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(421);
            L_8010f584:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(4);
                    goto L_8010f914;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_8010f780;
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 == 0) goto L_8010f628;
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A1 = (uint)(c.S0);
                goto L_8010f73c;
            L_8010f628:
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A1 = (uint)(c.S0);
            L_8010f73c:
                c.A2 = (uint)(22);
                c.A3 = (uint)(128);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148594228);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(22);
                c.A3 = (uint)(64);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148594256);
                func_8010CE7C(c, m);
            L_8010f780:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(421);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(443);
                    goto L_8010f968;
                }
                c.V0 = (uint)(443);
                c.V0 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                // Signed check: the state-421 burst runs only while the counter is below 19.
                c.V0 = ((int)(c.V0) < (int)(19) ? 1u : 0u);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(421);
                    goto L_8010f860;
                }
                c.V0 = (uint)(421);
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 == 0) goto L_8010f7dc;
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A0 = (uint)(2148204544);
                goto L_8010f7ec;
            L_8010f7dc:
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A0 = (uint)(2148204544);
            L_8010f7ec:
                c.A0 = (uint)((int)(c.A0) - 9852);
                c.A1 = (uint)(((int)(c.SP) + 40));
                c.A2 = (uint)(c.S0);
                c.T0 = m.ReadU32((uint)(c.SP + 104));
                c.A3 = (uint)(0);
                m.WriteU32(c.SP + 16, (uint)(0));
                m.WriteU32(c.SP + 20, (uint)(0));
                c.A0 = (uint)((int)(c.T0) + (int)(c.A0));
                c.RA = (uint)(2148594368);
                func_8007FB10(c, m);
                // The burst counter restarts at zero for state 421 and again runs three
                // iterations.
                c.S2 = (uint)(0);
            L_8010f818:
                c.S2 = (uint)((int)(c.S2) + 1);
                c.RA = (uint)(2148594380);
                func_8003246C(c, m);
                c.S1 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 48))));
                c.V0 = (uint)((int)(c.V0) & 127);
                c.S1 = (uint)((int)(c.S1) + (int)(c.V0));
                c.S1 = (uint)((int)(c.S1) - 64);
                c.RA = (uint)(2148594400);
                func_8003246C(c, m);
                c.S0 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 50))));
                c.V0 = (uint)((int)(c.V0) & 127);
                c.S0 = (uint)((int)(c.S0) + (int)(c.V0));
                c.S0 = (uint)((int)(c.S0) - 64);
                c.RA = (uint)(2148594420);
                func_8003246C(c, m);
                c.A0 = (uint)(c.S1);
                c.A1 = (uint)(c.S0);
                c.A3 = (uint)(64);
                c.V1 = (uint)(255);
                c.A2 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 52))));
                c.V0 = (uint)((int)(c.V0) & 127);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.V1));
                c.A2 = (uint)((int)(c.A2) + (int)(c.V0));
                c.A2 = (uint)((int)(c.A2) - 64);
                c.RA = (uint)(2148594464);
                func_8010D404(c, m);
                c.V0 = ((int)(c.S2) < (int)(3) ? 1u : 0u);
                if (c.V0 == 0) goto L_8010f8ec;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                goto L_8010f818;
            L_8010f8ec:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(421);
            L_8010f860:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(4);
                    goto L_8010f914;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_8010f914;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(2);
                c.RA = (uint)(2148594520);
                // Selector 2 goes with state 421 at counter 4.
                func_8010A3DC(c, m);
            L_8010f914:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(443);
            // State 443 at counter 3 uses a per-index cache word. It sits at the fixed base minus
            // 21624 for index 0 and minus 21620 for index 1, so the two indexes never share a
            // slot.
            L_8010f968:
                if (c.V1 != c.V0)
                {
                    c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_8010fa2c;
                }
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V0 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                c.T0 = (uint)(3);
                if (c.V0 != c.T0) goto L_8010fa1c;
                // A nonzero index jumps to the slot four bytes higher. With only indexes 0 and 1,
                // this branch is taken exactly for index 1.
                if (c.S3 != 0)
                {
                    c.S0 = (uint)(2148204544);
                    goto L_8010f9d8;
                }
                c.S0 = (uint)(2148204544);
                c.S0 = (uint)(2148204544);
                c.A1 = m.ReadU32((uint)((int)((int)(c.S0) - 21624)));
                // uint.MaxValue (-1 as signed) marks an empty slot. func_8010ACE0 is then called
                // with the index, and its V0 result is stored in the slot. Nothing else happens
                // for this state in this pass.
                c.V0 = uint.MaxValue;
                if (c.A1 != c.V0)
                {
                    c.A0 = (uint)(2148204544);
                    goto L_8010f9fc;
                }
                c.A0 = (uint)(2148204544);
                // A0 is 0 here, which equals S3 on this branch, so func_8010ACE0 gets the index
                // either way.
                c.A0 = (uint)(0);
                c.RA = (uint)(2148594592);
                func_8010ACE0(c, m);
                m.WriteU32((uint)((int)((int)(c.S0) - 21624)), (uint)(c.V0));
                goto L_8010fa1c;
            L_8010f9d8:
                c.A1 = m.ReadU32((uint)((int)((int)(c.S0) - 21620)));
                c.V0 = uint.MaxValue;
                if (c.A1 != c.V0)
                {
                    c.A0 = (uint)(2148204544);
                    goto L_8010f9fc;
                }
                c.A0 = (uint)(2148204544);
                c.A0 = (uint)(c.S3);
                c.RA = (uint)(2148594624);
                func_8010ACE0(c, m);
                m.WriteU32((uint)((int)((int)(c.S0) - 21620)), (uint)(c.V0));
                goto L_8010fa1c;
            L_8010f9fc:
                c.A0 = (uint)((int)(c.A0) + 12936);
                c.V0 = (uint)((int)(c.A1) << 1);
                c.V0 = (uint)((int)(c.V0) + (int)(c.A1));
                c.V1 = (uint)((int)(c.V0) << 5);
                c.V0 = (uint)((int)(c.V0) + (int)(c.V1));
                c.V0 = (uint)((int)(c.V0) << 2);
                c.V0 = (uint)((int)(c.V0) - (int)(c.A1));
                c.V0 = (uint)((int)(c.V0) << 2);
                c.V0 = (uint)((int)(c.V0) + (int)(c.A0));
                c.V1 = (uint)(31);
                // Stores 31 into the halfword at +1518 of the selected entry. With n = 2, that is
                // base + 12936 + 3160 + 1518.
                m.WriteU16((uint)((int)((int)(c.V0) + 1518)), (ushort)(c.V1));
            L_8010fa1c:
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_8010fa2c:
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(350);
                if (c.S1 != c.V0)
                {
                    c.V0 = (uint)(1);
                    goto L_8010fbcc;
                }
                c.V0 = (uint)(1);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 == c.V0) goto L_8010fa9c;
                c.A0 = (uint)(c.S3);
                goto L_8010fb68;
            L_8010fa9c:
                c.A0 = (uint)(c.S3);
                // Four func_8010CE7C calls with A2 = 13: first offset 40 of the S4 entry with A3 =
                // 128 and then 64, then offset 52 with 128 and then 64. Each call reloads A1 from
                // the table, so nothing has to survive in S0.
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148594736);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148594764);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148594792);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148594820);
                func_8010CE7C(c, m);
            L_8010fb68:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.V0 = (uint)(4);
                    goto L_8010fbcc;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 != c.V0) goto L_8010fbcc;
                // A nonzero +6 byte calls func_8010B1E4 with 0 and then uses offset 40 of the S4
                // entry. A zero byte passes 40 and uses offset 52. That is the opposite table word
                // from the one the 416 to 421 blocks pick for the same byte.
                c.V0 = m.ReadU8((uint)((int)((int)(c.S0) + (int)(6))));
                if (c.V0 == 0) goto L_8010fbac;
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(0);
                c.RA = (uint)(2148594880);
                func_8010B1E4(c, m);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A0 = (uint)(2148204544);
                goto L_8010fbc4;
            L_8010fbac:
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(40);
                c.RA = (uint)(2148594904);
                func_8010B1E4(c, m);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A0 = (uint)(2148204544);
            L_8010fbc4:
                c.A0 = (uint)((int)(c.A0) - 9852);
                c.A1 = (uint)(((int)(c.SP) + 40));
                c.A2 = (uint)(c.S0);
                c.T0 = m.ReadU32((uint)(c.SP + 104));
                c.A3 = (uint)(0);
                m.WriteU32(c.SP + 16, (uint)(0));
                m.WriteU32(c.SP + 20, (uint)(0));
                c.A0 = (uint)((int)(c.T0) + (int)(c.A0));
                c.RA = (uint)(2148594948);
                func_8007FB10(c, m);
                c.A0 = (uint)(c.S3);
                // func_8005E630 gets the index in A0, the first and third buffer halfwords (SP+48
                // and SP+52) in A1 and A2, and 6000 in A3. The stack arguments at SP+16 to SP+36
                // are 6000, 128, 128, 180, 8 and -50.
                c.A3 = (uint)(6000);
                c.A1 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 48))));
                c.A2 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 52))));
                c.V0 = (uint)(c.A3);
                m.WriteU32(c.SP + 16, (uint)(c.V0));
                c.V0 = (uint)(180);
                m.WriteU32(c.SP + 28, (uint)(c.V0));
                c.V0 = (uint)(8);
                m.WriteU32(c.SP + 32, (uint)(c.V0));
                // 4294967246 stored as a 32-bit word reads back as -50 when taken as signed.
                c.V0 = (uint)(4294967246);
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                m.WriteU32(c.SP + 24, (uint)(c.S7));
                m.WriteU32(c.SP + 36, (uint)(c.V0));
                c.RA = (uint)(2148595008);
                func_8005E630(c, m);
            L_8010fbcc:
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(424);
                if (c.S1 != c.V0)
                {
                    c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_8010fcd0;
                }
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                c.V0 = (uint)(1);
                if (c.V1 == c.V0) goto L_8010fbfc;
                c.A0 = (uint)(c.S3);
                goto L_8010fc7c;
            L_8010fbfc:
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(16);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148595068);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(16);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148595096);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(16);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148595124);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(16);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148595152);
                func_8010CE7C(c, m);
            L_8010fc7c:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_8010fcd0;
                }
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                // Counter 7 applies only while the state is still 424, which the S1 comparison
                // above checks.
                c.V0 = (uint)(7);
                if (c.V1 != c.V0) goto L_8010fcd0;
                c.V0 = m.ReadU8((uint)((int)((int)(c.S0) + (int)(6))));
                if (c.V0 == 0) goto L_8010fc78;
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(0);
                c.RA = (uint)(2148595212);
                func_8010B1E4(c, m);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A0 = (uint)(2148204544);
                goto L_8010fc90;
            L_8010fc78:
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(40);
                c.RA = (uint)(2148595236);
                func_8010B1E4(c, m);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A0 = (uint)(2148204544);
            L_8010fc90:
                c.A0 = (uint)((int)(c.A0) - 9852);
                c.A1 = (uint)(((int)(c.SP) + 40));
                c.A2 = (uint)(c.S0);
                c.T0 = m.ReadU32((uint)(c.SP + 104));
                c.A3 = (uint)(0);
                m.WriteU32(c.SP + 16, (uint)(0));
                m.WriteU32(c.SP + 20, (uint)(0));
                c.A0 = (uint)((int)(c.T0) + (int)(c.A0));
                c.RA = (uint)(2148595280);
                func_8007FB10(c, m);
                c.A0 = (uint)(c.S3);
                c.A3 = (uint)(6000);
                c.A1 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 48))));
                c.A2 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 52))));
                c.V0 = (uint)(c.A3);
                m.WriteU32(c.SP + 16, (uint)(c.V0));
                c.V0 = (uint)(180);
                m.WriteU32(c.SP + 28, (uint)(c.V0));
                c.V0 = (uint)(8);
                m.WriteU32(c.SP + 32, (uint)(c.V0));
                c.V0 = (uint)(4294967246);
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                m.WriteU32(c.SP + 24, (uint)(c.S7));
                m.WriteU32(c.SP + 36, (uint)(c.V0));
                c.RA = (uint)(2148595340);
                func_8005E630(c, m);
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_8010fcd0:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(446);
                if (c.V1 != c.V0)
                {
                    c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_8010fd58;
                }
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                c.V0 = (uint)(6);
                if (c.V1 == c.V0) goto L_8010fd10;
                c.A0 = (uint)(c.S3);
                goto L_8010fd58;
            L_8010fd10:
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(60);
                c.RA = (uint)(2148595384);
                func_8010B1E4(c, m);
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_8010fd58:
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(384);
                if (c.S1 != c.V0)
                {
                    c.T0 = (uint)(3);
                    goto L_8010fe2c;
                }
                c.T0 = (uint)(3);
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V0 == c.T0) goto L_8010fd80;
                c.A0 = (uint)(c.S3);
                goto L_8010fe08;
            L_8010fd80:
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148595444);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148595472);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148595500);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148595528);
                func_8010CE7C(c, m);
            L_8010fe08:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.T0 = (uint)(3);
                    goto L_8010fe2c;
                }
                c.T0 = (uint)(3);
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V0 != c.T0) goto L_8010fe2c;
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.A0 = (uint)(c.S3);
                // 4294967271 is -25 as a signed word. The same -25 is passed for state 392.
                c.A1 = (uint)(4294967271);
                c.RA = (uint)(2148595572);
                func_8010B1E4(c, m);
            L_8010fe2c:
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                // State 392 runs the 13 quartet at counter 1 and func_8010B1E4 with -25 at counter
                // 4.
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(392);
                if (c.S1 != c.V0)
                {
                    c.V0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_8010ffb0;
                }
                c.V0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                c.V0 = (uint)(1);
                if (c.V1 == c.V0) goto L_8010fea0;
                c.A0 = (uint)(c.S3);
                goto L_8010ff3c;
            L_8010fea0:
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148595632);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148595660);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148595688);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(13);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148595716);
                func_8010CE7C(c, m);
            L_8010ff3c:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.V0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_8010ffb0;
                }
                c.V0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                c.V0 = (uint)(4);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_8010ffb0;
                }
                c.V0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(4294967271);
                c.RA = (uint)(2148595760);
                func_8010B1E4(c, m);
                c.V0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_8010ffb0:
                c.V1 = m.ReadU32((uint)((int)((int)(c.V0) + (int)(52))));
                c.V0 = (uint)(360);
                if (c.V1 != c.V0)
                {
                    c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_801100f8;
                }
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V0 = (uint)(2148204544);
                c.V0 = m.ReadU32((uint)((int)((int)(c.V0) - 22368)));
                if (c.V0 != 0) goto L_801100f8;
                c.RA = (uint)(2148595808);
                func_8003246C(c, m);
                c.V0 = (uint)((int)(c.V0) & 31);
                if (c.V0 != 0) goto L_801100f8;
                // S0 is temporarily 6, or 3 when the low bit of a second func_8003246C result is
                // set. It is passed as A1 to func_8010B6B4. The record address is restored into S0
                // at L_80110048.
                c.S0 = (uint)(6);
                c.RA = (uint)(2148595828);
                func_8003246C(c, m);
                c.V0 = (uint)((int)(c.V0) & 1);
                if (c.V0 != 0)
                {
                    c.S0 = (uint)(3);
                }
                c.RA = (uint)(2148595852);
                // A3 becomes (V0 & 7) + 3, which ranges from 3 to 10, and A2 is fixed at 1024. For
                // example, V0 = 13 gives 5 + 3 = 8.
                func_8003246C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(1024);
                c.V0 = (uint)((int)(c.V0) & 7);
                c.A3 = (uint)((int)(c.V0) + 3);
                c.RA = (uint)(2148595876);
                func_8010B6B4(c, m);
                c.V0 = (uint)(2148204544);
                // The word at the fixed base minus 20056 is an entry number, with -1 meaning none.
                // A valid number n addresses a 64-byte entry at the base minus 3352 plus 64n. For
                // example, n = 3 lands 192 bytes in.
                c.V1 = m.ReadU32((uint)((int)((int)(c.V0) - 20056)));
                c.V0 = uint.MaxValue;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)(2148204544);
                    goto L_80110048;
                }
                c.V0 = (uint)(2148204544);
                c.V0 = (uint)((int)(c.V0) - 3352);
                c.V1 = (uint)((int)(c.V1) << 6);
                c.V1 = (uint)((int)(c.V1) + (int)(c.V0));
                c.V0 = (uint)(2148597760);
                c.V0 = (uint)((int)(c.V0) - 19108);
                // Writes a 32-bit value, built from two fixed constants, into the word at +56 of
                // that entry.
                m.WriteU32((uint)((int)((int)(c.V1) + 56)), (uint)(c.V0));
                c.V0 = (uint)(4294967256);
                // 4294967256 truncated to 16 bits is 65496, which is -40 as a signed halfword. It
                // is stored at +30 of the same entry.
                m.WriteU16((uint)((int)((int)(c.V1) + 30)), (ushort)(c.V0));
            L_80110048:
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.RA = (uint)(2148595936);
                func_8010A4B0(c, m);
            L_801100f8:
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(413);
                if (c.S1 != c.V0)
                {
                    c.V0 = (uint)(1);
                    goto L_80110098;
                }
                c.V0 = (uint)(1);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 == c.V0) goto L_80110068;
                c.A0 = (uint)(c.S3);
                goto L_80110104;
            L_80110068:
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(18);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148595992);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(18);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148596020);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(18);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148596048);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(18);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148596076);
                func_8010CE7C(c, m);
            L_80110104:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.T0 = (uint)(3);
                    goto L_80110098;
                }
                c.T0 = (uint)(3);
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                // A counter of exactly 3 while still in state 413 selects func_8010BC30 slot 0.
                // Afterwards S0 is refreshed for the next block.
                if (c.V0 != c.T0) goto L_80110098;
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(0);
                c.RA = (uint)(2148596120);
                func_8010BC30(c, m);
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110098:
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(414);
                if (c.S1 != c.V0)
                {
                    c.V0 = (uint)(1);
                    goto L_801100e8;
                }
                c.V0 = (uint)(1);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 == c.V0) goto L_801100b8;
                c.A0 = (uint)(c.S3);
                goto L_80110154;
            L_801100b8:
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(24);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148596180);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(24);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148596208);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(24);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148596236);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(24);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148596264);
                func_8010CE7C(c, m);
            L_80110154:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.T0 = (uint)(3);
                    goto L_801100e8;
                }
                c.T0 = (uint)(3);
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V0 != c.T0) goto L_801100e8;
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(1);
                c.RA = (uint)(2148596308);
                func_8010BC30(c, m);
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_801100e8:
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(415);
                if (c.S1 != c.V0)
                {
                    c.V0 = (uint)(1);
                    goto L_80110138;
                }
                c.V0 = (uint)(1);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 == c.V0) goto L_80110108;
                c.A0 = (uint)(c.S3);
                goto L_801101c8;
            L_80110108:
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(24);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148596368);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(24);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148596396);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(24);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148596424);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(24);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148596452);
                func_8010CE7C(c, m);
            L_801101c8:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.V0 = (uint)(4);
                    goto L_80110138;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 != c.V0) goto L_80110138;
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(2);
                c.RA = (uint)(2148596496);
                func_8010BC30(c, m);
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110138:
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(430);
                if (c.S1 == c.V0) goto L_8011014c;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                goto L_8011021c;
            L_8011014c:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                c.V0 = (uint)(1);
                if (c.V1 != c.V0)
                {
                    c.A0 = (uint)(c.S3);
                    goto L_801101dc;
                }
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(69);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148596556);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(69);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148596584);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(69);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148596612);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(69);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148596640);
                func_8010CE7C(c, m);
            L_801101dc:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_8011021c;
                }
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                c.V0 = (uint)(5);
                // Counter 5 is the trigger for func_8010BC30 selector 3, the highest selector
                // passed to that routine here.
                if (c.V1 != c.V0) goto L_8011021c;
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(3);
                c.RA = (uint)(2148596684);
                func_8010BC30(c, m);
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_8011021c:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(433);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(1);
                    goto L_8011053c;
                }
                c.V0 = (uint)(1);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_801102e8;
                // V1 still holds 1 from the counter test, so this checks whether the +6 byte is
                // exactly 1. Here a value of 1 selects offset 40 of the S4 entry and anything else
                // selects 52. That is the reverse of the 416 to 421 blocks, where a nonzero byte
                // chose 52.
                c.V0 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V0 != c.V1) goto L_8011025c;
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A1 = (uint)(c.S0);
                goto L_8011029c;
            L_8011025c:
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A1 = (uint)(c.S0);
            L_8011029c:
                c.A2 = (uint)(41);
                c.A3 = (uint)(128);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148596780);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(41);
                c.A3 = (uint)(64);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148596808);
                func_8010CE7C(c, m);
            L_801102e8:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(433);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(440);
                    goto L_8011077c;
                }
                c.V0 = (uint)(440);
                c.V0 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                // Signed compare against 41, so the state-433 burst covers counters below 41,
                // negative ones included.
                c.V0 = ((int)(c.V0) < (int)(41) ? 1u : 0u);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(1);
                    goto L_8011050c;
                }
                c.V0 = (uint)(1);
                // The same exact-1 rule picks the table word for func_8007FB10: 1 gives offset 40,
                // any other value gives 52.
                c.V1 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V1 == c.V0) goto L_801103f4;
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A0 = (uint)(2148204544);
                goto L_80110404;
            L_801103f4:
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A0 = (uint)(2148204544);
            L_80110404:
                c.A0 = (uint)((int)(c.A0) - 9852);
                c.A1 = (uint)(((int)(c.SP) + 40));
                c.A2 = (uint)(c.S0);
                c.T0 = m.ReadU32((uint)(c.SP + 104));
                c.A3 = (uint)(0);
                m.WriteU32(c.SP + 16, (uint)(0));
                m.WriteU32(c.SP + 20, (uint)(0));
                c.A0 = (uint)((int)(c.T0) + (int)(c.A0));
                c.RA = (uint)(2148596920);
                func_8007FB10(c, m);
                c.S2 = (uint)(0);
            L_8011042c:
                c.S2 = (uint)((int)(c.S2) + 1);
                c.RA = (uint)(2148596932);
                func_8003246C(c, m);
                c.S1 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 48))));
                c.V0 = (uint)((int)(c.V0) & 127);
                c.S1 = (uint)((int)(c.S1) + (int)(c.V0));
                c.S1 = (uint)((int)(c.S1) - 64);
                c.RA = (uint)(2148596952);
                func_8003246C(c, m);
                c.S0 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 50))));
                c.V0 = (uint)((int)(c.V0) & 127);
                c.S0 = (uint)((int)(c.S0) + (int)(c.V0));
                c.S0 = (uint)((int)(c.S0) - 64);
                c.RA = (uint)(2148596972);
                func_8003246C(c, m);
                c.A0 = (uint)(c.S1);
                c.A1 = (uint)(c.S0);
                c.A3 = (uint)(64);
                c.V1 = (uint)(255);
                c.A2 = (uint)((int)((short)m.ReadU16((uint)(c.SP + 52))));
                c.V0 = (uint)((int)(c.V0) & 127);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.V1));
                c.A2 = (uint)((int)(c.A2) + (int)(c.V0));
                c.A2 = (uint)((int)(c.A2) - 64);
                c.RA = (uint)(2148597016);
                func_8010D404(c, m);
                // The limit here is 5, so this burst makes five func_8010D404 calls, each with
                // three fresh random offsets.
                c.V0 = ((int)(c.S2) < (int)(5) ? 1u : 0u);
                if (c.V0 == 0) goto L_8011050c;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                goto L_8011042c;
            L_8011050c:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(433);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(440);
                    goto L_8011077c;
                }
                c.V0 = (uint)(440);
                // After the burst, a counter of exactly 16, with the state still 433, calls
                // func_8010C3FC with 19.
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                c.V0 = (uint)(16);
                if (c.V1 != c.V0) goto L_80110540;
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(19);
                c.RA = (uint)(2148597072);
                func_8010C3FC(c, m);
            L_8011053c:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110540:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(440);
            // State 440 at counter 11 calls func_8010CD68 with the index only, then refreshes A0
            // for the next test.
            L_8011077c:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(11);
                    goto L_80110598;
                }
                c.V0 = (uint)(11);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_80110598;
                c.A0 = (uint)(c.S3);
                c.RA = (uint)(2148597116);
                func_8010CD68(c, m);
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110598:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(439);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(8);
                    goto L_801105e8;
                }
                c.V0 = (uint)(8);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_801105e8;
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(20);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148597180);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(20);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148597208);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(20);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148597236);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(20);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148597264);
                func_8010CE7C(c, m);
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_801105e8:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(431);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(51);
                    goto L_80110660;
                }
                c.V0 = (uint)(51);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_80110660;
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(8);
                c.RA = (uint)(2148597312);
                func_8010C3FC(c, m);
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110660:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(429);
                if (c.V1 != c.V0)
                {
                    c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_80110714;
                }
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                c.V0 = (uint)(51);
                if (c.V1 != c.V0)
                {
                    c.A0 = (uint)(c.S3);
                    goto L_80110714;
                }
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(8);
                c.RA = (uint)(2148597356);
                func_8010C3FC(c, m);
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110714:
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(431);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(429);
                    goto L_80110730;
                }
                c.V0 = (uint)(429);
                c.A0 = (uint)(c.S3);
                c.RA = (uint)(2148597384);
                func_8010D89C(c, m);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(429);
            L_80110730:
                if (c.V1 != c.V0) goto L_80110748;
                c.A0 = (uint)(c.S3);
                c.RA = (uint)(2148597408);
                func_8010D89C(c, m);
            L_80110748:
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(442);
                if (c.S1 != c.V0)
                {
                    c.V0 = (uint)(1);
                    goto L_80110794;
                }
                c.V0 = (uint)(1);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 == c.V0) goto L_80110768;
                c.A0 = (uint)(c.S3);
                goto L_80110804;
            L_80110768:
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(51);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148597464);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(51);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148597492);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(51);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148597520);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(51);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148597548);
                func_8010CE7C(c, m);
            L_80110804:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_80110798;
                }
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                c.V0 = (uint)(36);
                if (c.V1 != c.V0) goto L_80110798;
                // A0 is 1 when S3 is 0 and 0 when S3 is 1. That is the index of the other record,
                // so func_8010E0C8 acts on the opposite index.
                c.A0 = ((uint)(c.S3) < (int)(1) ? 1u : 0u);
                c.RA = (uint)(2148597588);
                func_8010E0C8(c, m);
            L_80110794:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110798:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(437);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(16);
                    goto L_80110500;
                }
                c.V0 = (uint)(16);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(1);
                    goto L_80110500;
                }
                c.V0 = (uint)(1);
                c.V1 = m.ReadU8((uint)((int)((int)(c.A0) + (int)(6))));
                if (c.V1 != c.V0) goto L_801107d4;
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A1 = (uint)(c.S0);
                goto L_80110814;
            L_801107d4:
                c.A0 = (uint)(c.S3);
                c.S0 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A1 = (uint)(c.S0);
            L_80110814:
                c.A2 = (uint)(40);
                c.A3 = (uint)(128);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148597684);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(c.S0);
                c.A2 = (uint)(40);
                c.A3 = (uint)(64);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.RA = (uint)(2148597712);
                func_8010CE7C(c, m);
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110500:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(430);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(431);
                    goto L_8011076c;
                }
                c.V0 = (uint)(431);
                c.V0 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                c.T0 = (uint)(3);
                if (c.V0 != c.T0)
                {
                    c.V0 = (uint)(431);
                    goto L_8011076c;
                }
                c.V0 = (uint)(431);
                c.V0 = (uint)(2148204544);
                m.WriteU32((uint)((int)((int)(c.V0) - 22124)), (uint)(0));
                c.V0 = (uint)(2148204544);
                c.V1 = (uint)(2148204544);
                m.WriteU32((uint)((int)((int)(c.V0) - 19784)), (uint)(c.S3));
                c.V0 = (uint)(1);
                m.WriteU32((uint)((int)((int)(c.V1) - 19788)), (uint)(c.V0));
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(431);
            // State 431 at counter 4 writes the same three globals, with 2 instead of 1 in the
            // word at minus 19788.
            L_8011076c:
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(4);
                    goto L_80110874;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_80110874;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V0 = (uint)(2148204544);
                m.WriteU32((uint)((int)((int)(c.V0) - 22124)), (uint)(0));
                c.V0 = (uint)(2148204544);
                c.V1 = (uint)(2148204544);
                m.WriteU32((uint)((int)((int)(c.V0) - 19784)), (uint)(c.S3));
                c.V0 = (uint)(2);
                m.WriteU32((uint)((int)((int)(c.V1) - 19788)), (uint)(c.V0));
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110874:
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(429);
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(4);
                    goto L_801108b8;
                }
                c.V0 = (uint)(4);
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                if (c.V1 != c.V0) goto L_801108b8;
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V0 = (uint)(2148204544);
                m.WriteU32((uint)((int)((int)(c.V0) - 22124)), (uint)(0));
                c.V0 = (uint)(2148204544);
                c.V1 = (uint)(2148204544);
                m.WriteU32((uint)((int)((int)(c.V0) - 19784)), (uint)(c.S3));
                c.V0 = (uint)(2);
                m.WriteU32((uint)((int)((int)(c.V1) - 19788)), (uint)(c.V0));
            L_801108b8:
                c.A0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                // State 412 at counter 5 calls func_8010A3DC with selector 3, the fourth slot
                // after those used by states 419, 420 and 421.
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(52))));
                c.V0 = (uint)(412);
                if (c.V1 != c.V0)
                {
                    c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                    goto L_80110940;
                }
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
                c.V1 = m.ReadU32((uint)((int)((int)(c.A0) + (int)(48))));
                c.V0 = (uint)(5);
                if (c.V1 != c.V0)
                {
                    c.A0 = (uint)(c.S3);
                    goto L_80110940;
                }
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(3);
                c.RA = (uint)(2148597948);
                func_8010A3DC(c, m);
                c.S0 = (uint)(((int)(c.S5) + (int)(c.FP)));
            L_80110940:
                c.S1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                c.V0 = (uint)(1335);
                if (c.S1 != c.V0)
                {
                    c.V0 = (uint)(1);
                    goto L_80110a8c;
                }
                c.V0 = (uint)(1);
                c.V1 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V1 == c.V0) goto L_8011095c;
                c.A0 = (uint)(c.S3);
                goto L_801109f8;
            L_8011095c:
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(18);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148598008);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(18);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(40))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148598036);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(18);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(128);
                c.RA = (uint)(2148598064);
                func_8010CE7C(c, m);
                c.A0 = (uint)(c.S3);
                c.A2 = (uint)(18);
                m.WriteU32(c.SP + 16, (uint)(c.S6));
                m.WriteU32(c.SP + 20, (uint)(c.S7));
                c.A1 = m.ReadU32((uint)((int)((int)(c.S4) + (int)(52))));
                c.A3 = (uint)(64);
                c.RA = (uint)(2148598092);
                func_8010CE7C(c, m);
            L_801109f8:
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(52))));
                if (c.V0 != c.S1)
                {
                    c.T0 = (uint)(3);
                    goto L_80110a8c;
                }
                c.T0 = (uint)(3);
                c.V0 = m.ReadU32((uint)((int)((int)(c.S0) + (int)(48))));
                if (c.V0 != c.T0)
                {
                    c.A0 = (uint)(c.S3);
                    goto L_80110a8c;
                }
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(0);
                c.RA = (uint)(2148598132);
                func_8010BC30(c, m);
            }
        // Advance step, reached from every path, including the early skips. S4 moves to the next
        // 80-byte entry, S5 and the offset at SP+104 each grow by 1620, and S3 grows by one.
        L_80110a8c:
            c.S4 = (uint)((int)(c.S4) + 80);
            c.S5 = (uint)((int)(c.S5) + 1620);
            c.S3 = (uint)((int)(c.S3) + 1);
            c.T0 = m.ReadU32((uint)(c.SP + 104));
            // Only two passes run: after index 1, S3 becomes 2 and the loop ends.
            c.V0 = ((int)(c.S3) < (int)(2) ? 1u : 0u);
            c.T0 = (uint)((int)(c.T0) + 1620);
            // The new offset is written back on both branches, so after the last pass SP+104 holds
            // 3240.
            if (c.V0 == 0) goto L_80110ab4;
            m.WriteU32(c.SP + 104, (uint)(c.T0));
            goto L_8010ec98;
        L_80110ab4:
            m.WriteU32(c.SP + 104, (uint)(c.T0));
            // Restores RA, FP and S0–S7 from the frame, the same slots the prologue used.
            c.RA = m.ReadU32(c.SP + 148);
            c.FP = m.ReadU32(c.SP + 144);
            c.S7 = m.ReadU32(c.SP + 140);
            c.S6 = m.ReadU32(c.SP + 136);
            c.S5 = m.ReadU32(c.SP + 132);
            c.S4 = m.ReadU32(c.SP + 128);
            c.S3 = m.ReadU32(c.SP + 124);
            c.S2 = m.ReadU32(c.SP + 120);
            c.S1 = m.ReadU32(c.SP + 116);
            c.S0 = m.ReadU32(c.SP + 112);
            // Releases the 152-byte frame, leaving SP at its value on entry.
            c.SP = (uint)((int)(c.SP) + 152);
        }
    }
}
