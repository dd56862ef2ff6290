/*
 * Runs the command list tied to one record, but only when the record's word at offset 48 differs
 * from a cached copy kept for the same index. The index in A0 selects a 1620-byte record and a
 * cached word. When the two values differ and no blocking flag is set, 8-byte entries are read
 * from a list chosen by the record's word at offset 52. Each entry whose 16-bit key equals the
 * offset-48 value is passed to func_800357BC and then to a handler chosen by its 16-bit code
 * through a table of jump targets. Handlers unpack the entry's 32-bit parameter into fields of
 * this record or a linked record, into global words, or into arguments for other functions. The
 * walk ends after an entry with code 0, and func_80037510 then receives the index; a few handlers
 * leave earlier.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes the record index in A0. For the whole walk, S2 holds the record address and S7 the
        /// list selector from offset 52. S6 is fixed at -1 and FP at 1, so handlers compare against
        /// those registers instead of loading the constants again. All state lives in the emulated
        /// registers of c and in memory m; nothing is returned through the C# signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8003438C(CpuContext c, IMemory m) {
            // CallRing.Enter is called with a fixed constant before any other work, so it runs on
            // every path, including the one that ends at once.
            CallRing.Enter(2147697548u);
            c.V0 = 2148204544u;
            // This global word is read before the frame is built. When it is nonzero, the method
            // only saves the registers, stores A0 and restores them, doing no other work.
            c.V0 = m.ReadU32(c.V0 - 21188u);
            // Opens a 104-byte frame. RA, FP and S7 down to S0 are saved at SP+100 down to SP+64
            // and are read back from the same slots at l112. SP+48, SP+52 and SP+56 serve as
            // locals during the walk, and the words from SP+16 upward are filled before calls that
            // take more than four arguments.
            c.SP = c.SP - 104u;
            m.WriteU32(c.SP + 100u, c.RA);
            m.WriteU32(c.SP + 96u, c.FP);
            m.WriteU32(c.SP + 92u, c.S7);
            m.WriteU32(c.SP + 88u, c.S6);
            m.WriteU32(c.SP + 84u, c.S5);
            m.WriteU32(c.SP + 80u, c.S4);
            m.WriteU32(c.SP + 76u, c.S3);
            m.WriteU32(c.SP + 72u, c.S2);
            m.WriteU32(c.SP + 68u, c.S1);
            m.WriteU32(c.SP + 64u, c.S0);
            // A0 is stored at SP+104, the word just above this frame, on both branches. Later code
            // reads the index from there because A0 is reused as an argument for many calls.
            if (c.V0 != 0u) {
                m.WriteU32(c.SP + 104u, c.A0);
            } else {
                m.WriteU32(c.SP + 104u, c.A0);
                // Multiplies the index by 1620 using shifts and subtractions: 8a−a=7a, ×4=28a,
                // −a=27a, then 27a×16−27a=405a and ×4=1620a. For index 2 the offset is 3240. The
                // same sequence appears wherever another record is located by its index.
                c.V0 = c.A0 << 3;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 9852u;
                // S2 is the record for this index. Every plain offset in the rest of this method
                // is relative to it, unless a linked record is computed explicitly.
                c.S2 = c.V1 + c.V0;
                c.V0 = 2148139008u;
                c.V0 = c.V0 + 1776u;
                c.V1 = c.A0 << 2;
                // V1 points at the per-index word in an array of 4-byte slots; index 3, for
                // example, is 12 bytes past the array start. That word holds the last offset-48
                // value that was acted on.
                c.V1 = c.V1 + c.V0;
                c.A0 = m.ReadU32(c.S2 + 48u);
                c.V0 = m.ReadU32(c.V1);
                // When offset 48 still equals the cached copy, nothing else happens, and
                // func_80037510 is not called either.
                if (c.A0 != c.V0) {
                    // The cache is written before the blocking checks below. If offset 68 or the
                    // globals stop this run, the same offset-48 value will not start the list on a
                    // later call; only a new value will.
                    m.WriteU32(c.V1, c.A0);
                    c.V0 = m.ReadU32(c.S2 + 68u);
                    // A nonzero word at record offset 68 suppresses the whole walk.
                    if (c.V0 == 0u) {
                        c.V0 = 2148204544u;
                        c.V0 = m.ReadU32(c.V0 - 22820u);
                        // T0 is set to 1 on both branches, so the loop below is entered whenever
                        // this point is passed. If the global word read here is nonzero and a
                        // second global word is also nonzero, the method jumps straight to l112.
                        if (c.V0 == 0u) {
                            c.T0 = 1u;
                        } else {
                            c.T0 = 1u;
                            c.V0 = 2148204544u;
                            c.V0 = m.ReadU32(c.V0 - 20464u);
                            if (c.V0 != 0u) {
                                goto l112;
                            }
                        }
                        // SP+52 holds the code of the entry being handled. It is primed here with
                        // T0; the test after l111 reads it to end the walk once an entry with code
                        // 0 has been handled.
                        m.WriteU32(c.SP + 52u, c.T0);
                        c.T0 = m.ReadU32(c.S2 + 48u);
                        c.S7 = m.ReadU32(c.S2 + 52u);
                        c.V0 = m.ReadU32(c.GP + 1108u);
                        // SP+48 keeps the offset-48 value as it stood before the walk. Entries are
                        // matched against this snapshot, so handlers that change offset 48 during
                        // the walk do not change which later entries match. S7 keeps the offset-52
                        // word that selects the list.
                        m.WriteU32(c.SP + 48u, c.T0);
                        c.T0 = m.ReadU32(c.SP + 104u);
                        // The global at GP+1108 is compared with this index. If it matches and the
                        // global at GP+3456 differs from this record's list selector, the word at
                        // a fixed address is set to 15 and GP+1108 is set to -1. Handler l107 sets
                        // these three globals, and l108 resets them the same way.
                        if (c.V0 == c.T0) {
                            c.V0 = m.ReadU32(c.GP + 3456u);
                            if (c.V0 == c.S7) {
                                c.V0 = 2148401152u;
                            } else {
                                c.V0 = 2148401152u;
                                c.V1 = 15u;
                                m.WriteU32(c.V0 - 32316u, c.V1);
                                c.V0 = 4294967295u;
                                m.WriteU32(c.GP + 1108u, c.V0);
                            }
                        }
                        // The entry counter at offset 1056 restarts at 0 and is advanced at l111
                        // after each entry, so every call walks the list from its first entry.
                        m.WriteU16(c.S2 + 1056u, 0);
                        c.T0 = m.ReadU32(c.SP + 52u);
                        if (c.T0 == 0u) {
                            c.T0 = c.S7 << 2;
                        } else {
                            c.T0 = c.S7 << 2;
                            // SP+56 = selector × 4, the byte offset of this list's pointer in a
                            // table of 4-byte pointers.
                            m.WriteU32(c.SP + 56u, c.T0);
                            c.S6 = 4294967295u;
                            // S6 = -1 and FP = 1 stay fixed for the rest of the method; many
                            // handlers test links and flags against them.
                            c.FP = 1u;
                            c.V0 = 2148204544u;
                            while (true) {
                                c.T0 = m.ReadU32(c.SP + 56u);
                                // V0 is reset to the same constant at the bottom of each pass, so
                                // this addition always produces the same table base. S0 ends up as
                                // the address of the pointer for list S7.
                                c.V0 = c.V0 + 21304u;
                                c.S0 = c.T0 + c.V0;
                                // Each entry is 8 bytes: a signed 16-bit key at +0, a signed
                                // 16-bit code at +2 and a 32-bit parameter at +4. Counter 3, for
                                // example, reads the entry 24 bytes past the list pointer.
                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1056u);
                                c.V1 = m.ReadU32(c.S0);
                                c.V0 = c.V0 << 3;
                                c.V0 = c.V0 + c.V1;
                                c.V1 = (uint)(short)m.ReadU16(c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.V0 + 2u);
                                // The code is parked in SP+52 because V0 is overwritten by the
                                // calls and handlers that follow.
                                m.WriteU32(c.SP + 52u, c.V0);
                                c.V0 = 4294967294u;
                                // A key of -2 is replaced by one less than the result of
                                // func_8006D644 for this list selector. That is the same value
                                // that l84 and l92 clamp offset 48 to, so such an entry matches
                                // when offset 48 sits at that value.
                                if (c.V1 == c.V0) {
                                    c.A0 = c.S7;
                                    c.RA = 2147697912u;
                                    func_8006D644(c, m);
                                    c.V1 = c.V0 - 1u;
                                }
                                c.T0 = m.ReadU32(c.SP + 48u);
                                // Only entries whose key equals the snapshot run. A key of -1
                                // never runs, even when the snapshot is -1, but the walk still
                                // steps past it.
                                if (c.V1 == c.T0) {
                                    if (c.V1 == c.S6) {
                                        c.A0 = c.S2;
                                    } else {
                                        c.A0 = c.S2;
                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1056u);
                                        c.V1 = m.ReadU32(c.S0);
                                        c.V0 = c.V0 << 3;
                                        c.V0 = c.V0 + c.V1;
                                        // S1 keeps the entry's 32-bit parameter for the handlers
                                        // below. In their comments, byte 0 is its low byte and
                                        // byte 3 its top byte.
                                        c.S1 = m.ReadU32(c.V0 + 4u);
                                        c.A1 = m.ReadU32(c.SP + 52u);
                                        c.A2 = c.S1;
                                        c.RA = 2147697972u;
                                        // func_800357BC receives the record, the code and the
                                        // parameter for every matching entry, including entries
                                        // whose code has no slot in the table and the final entry
                                        // with code 0.
                                        func_800357BC(c, m);
                                        c.T0 = m.ReadU32(c.SP + 52u);
                                        c.V1 = c.T0 - 1u;
                                        // Codes 1 to 126 select a slot in a 126-word table. Code 0
                                        // becomes 0xFFFFFFFF after the subtraction and fails this
                                        // unsigned test, as does any negative code or any code
                                        // above 126; such entries only advance the walk.
                                        c.V0 = (uint)(c.V1 < 126u ? 1 : 0);
                                        if (c.V0 == 0u) {
                                            c.V0 = 2148139008u;
                                        } else {
                                            c.V0 = 2148139008u;
                                            // The slot for code n sits 4×(n−1) bytes into the
                                            // table and holds a target address. The switch maps
                                            // each known target to a label here.
                                            c.V0 = c.V0 - 31536u;
                                            c.V1 = c.V1 << 2;
                                            c.V1 = c.V1 + c.V0;
                                            c.V0 = m.ReadU32(c.V1);
                                            switch (c.V0) {
                                                case 2147698024u: goto l55;
                                                case 2147698112u: goto l56;
                                                case 2147698200u: goto l57;
                                                case 2147698208u: goto l58;
                                                case 2147698216u: goto l59;
                                                case 2147698340u: goto l60;
                                                case 2147698356u: goto l61;
                                                case 2147698364u: goto l62;
                                                case 2147698480u: goto l64;
                                                case 2147698584u: goto l65;
                                                case 2147698608u: goto l66;
                                                case 2147698684u: goto l68;
                                                case 2147698832u: goto l69;
                                                case 2147698924u: goto l70;
                                                case 2147698968u: goto l71;
                                                case 2147699044u: goto l72;
                                                case 2147699172u: goto l73;
                                                case 2147699264u: goto l74;
                                                case 2147699296u: goto l75;
                                                case 2147699332u: goto l76;
                                                case 2147699344u: goto l77;
                                                case 2147699368u: goto l79;
                                                case 2147699392u: goto l80;
                                                case 2147699416u: goto l81;
                                                case 2147699432u: goto l82;
                                                case 2147699480u: goto l83;
                                                case 2147699620u: goto l84;
                                                case 2147699788u: goto l85;
                                                case 2147700020u: goto l92;
                                                case 2147700084u: goto l93;
                                                case 2147700460u: goto l95;
                                                case 2147700664u: goto l98;
                                                case 2147700732u: goto l99;
                                                case 2147700792u: goto l100;
                                                case 2147700852u: goto l101;
                                                case 2147701204u: goto l104;
                                                case 2147701232u: goto l105;
                                                case 2147701248u: goto l106;
                                                case 2147701384u: goto l107;
                                                case 2147701460u: goto l108;
                                                case 2147701524u: goto l109;
                                                case 2147701612u: goto l110;
                                                case 2147701916u: goto l111;
                                                case 2147702792u: goto l0;
                                                case 2147702816u: goto l1;
                                                case 2147702824u: goto l3;
                                                case 2147702832u: goto l5;
                                                case 2147702840u: goto l6;
                                                case 2147702856u: goto l4;
                                                case 2147702884u: goto l31;
                                                case 2147703044u: goto l17;
                                                case 2147703096u: goto l18;
                                                case 2147703148u: goto l27;
                                                case 2147703200u: goto l26;
                                                case 2147703280u: goto l19;
                                                case 2147703332u: goto l22;
                                                case 2147703672u: goto l23;
                                                case 2147703724u: goto l25;
                                                case 2147703776u: goto l24;
                                                case 2147703828u: goto l28;
                                                case 2147703880u: goto l21;
                                                case 2147703944u: goto l20;
                                                case 2147703996u: goto l35;
                                                case 2147704008u: goto l36;
                                                case 2147704016u: goto l29;
                                                case 2147704028u: goto l30;
                                                case 2147704036u: goto l32;
                                                case 2147704176u: goto l40;
                                                case 2147704184u: goto l43;
                                                case 2147704192u: goto l45;
                                                case 2147704200u: goto l46;
                                                case 2147704284u: goto l47;
                                                case 2147704292u: goto l48;
                                                case 2147704300u: goto l49;
                                                case 2147704324u: goto l7;
                                                case 2147704332u: goto l33;
                                                case 2147704448u: goto l34;
                                                case 2147704532u: goto l37;
                                                case 2147704540u: goto l38;
                                                case 2147704548u: goto l44;
                                                case 2147704560u: goto l50;
                                                case 2147704568u: goto l51;
                                                case 2147704576u: goto l53;
                                                case 2147704584u: goto l8;
                                                case 2147704612u: goto l39;
                                                case 2147704620u: goto l42;
                                                case 2147704628u: goto l52;
                                                case 2147704644u: goto l41;
                                                case 2147704660u: goto l16;
                                                case 2147704668u: goto l9;
                                                case 2147704676u: goto l14;
                                                case 2147704684u: goto l15;
                                                case 2147704692u: goto l10;
                                                case 2147704700u: goto l11;
                                                case 2147704708u: goto l12;
                                                case 2147704716u: goto l13;
                                                case 2147704720u: goto l2;
                                                default: goto l54;
                                            }
                                            // Labels l0 to l53 hand the rest of the work to a
                                            // call_ helper and return at once. For them neither
                                            // the step at l111 nor the register restore at l112
                                            // runs in this method.
                                            l0: ;
                                            call_80035808(c, m);
                                            return;
                                            l1: ;
                                            call_80035820(c, m);
                                            return;
                                            l2: ;
                                            call_80035F90(c, m);
                                            return;
                                            l3: ;
                                            call_80035828(c, m);
                                            return;
                                            l4: ;
                                            call_80035848(c, m);
                                            return;
                                            l5: ;
                                            call_80035830(c, m);
                                            return;
                                            l6: ;
                                            call_80035838(c, m);
                                            return;
                                            l7: ;
                                            call_80035E04(c, m);
                                            return;
                                            l8: ;
                                            call_80035F08(c, m);
                                            return;
                                            l9: ;
                                            call_80035F5C(c, m);
                                            return;
                                            l10: ;
                                            call_80035F74(c, m);
                                            return;
                                            l11: ;
                                            call_80035F7C(c, m);
                                            return;
                                            l12: ;
                                            call_80035F84(c, m);
                                            return;
                                            l13: ;
                                            call_80035F8C(c, m);
                                            return;
                                            l14: ;
                                            call_80035F64(c, m);
                                            return;
                                            l15: ;
                                            call_80035F6C(c, m);
                                            return;
                                            l16: ;
                                            call_80035F54(c, m);
                                            return;
                                            l17: ;
                                            call_80035904(c, m);
                                            return;
                                            l18: ;
                                            call_80035938(c, m);
                                            return;
                                            l19: ;
                                            call_800359F0(c, m);
                                            return;
                                            l20: ;
                                            call_80035C88(c, m);
                                            return;
                                            l21: ;
                                            call_80035C48(c, m);
                                            return;
                                            l22: ;
                                            call_80035A24(c, m);
                                            return;
                                            l23: ;
                                            call_80035B78(c, m);
                                            return;
                                            l24: ;
                                            call_80035BE0(c, m);
                                            return;
                                            l25: ;
                                            call_80035BAC(c, m);
                                            return;
                                            l26: ;
                                            call_800359A0(c, m);
                                            return;
                                            l27: ;
                                            call_8003596C(c, m);
                                            return;
                                            l28: ;
                                            call_80035C14(c, m);
                                            return;
                                            l29: ;
                                            call_80035CD0(c, m);
                                            return;
                                            l30: ;
                                            call_80035CDC(c, m);
                                            return;
                                            l31: ;
                                            call_80035864(c, m);
                                            return;
                                            l32: ;
                                            call_80035CE4(c, m);
                                            return;
                                            l33: ;
                                            call_80035E0C(c, m);
                                            return;
                                            l34: ;
                                            call_80035E80(c, m);
                                            return;
                                            l35: ;
                                            call_80035CBC(c, m);
                                            return;
                                            l36: ;
                                            call_80035CC8(c, m);
                                            return;
                                            l37: ;
                                            call_80035ED4(c, m);
                                            return;
                                            l38: ;
                                            call_80035EDC(c, m);
                                            return;
                                            l39: ;
                                            call_80035F24(c, m);
                                            return;
                                            l40: ;
                                            call_80035D70(c, m);
                                            return;
                                            l41: ;
                                            call_80035F44(c, m);
                                            return;
                                            l42: ;
                                            call_80035F2C(c, m);
                                            return;
                                            l43: ;
                                            call_80035D78(c, m);
                                            return;
                                            l44: ;
                                            call_80035EE4(c, m);
                                            return;
                                            l45: ;
                                            call_80035D80(c, m);
                                            return;
                                            l46: ;
                                            call_80035D88(c, m);
                                            return;
                                            l47: ;
                                            call_80035DDC(c, m);
                                            return;
                                            l48: ;
                                            call_80035DE4(c, m);
                                            return;
                                            l49: ;
                                            call_80035DEC(c, m);
                                            return;
                                            l50: ;
                                            call_80035EF0(c, m);
                                            return;
                                            l51: ;
                                            call_80035EF8(c, m);
                                            return;
                                            l52: ;
                                            call_80035F34(c, m);
                                            return;
                                            l53: ;
                                            call_80035F00(c, m);
                                            return;
                                            l54: ;
                                            // Targets with no label here are passed to
                                            // Dispatcher.@Call with the target address in V0. The
                                            // method then returns at once, as in the call_ cases.
                                            Dispatcher.@Call(c, m, c.V0);
                                            return;
                                            l55: ;
                                            // Handler l55 copies byte 1 to offset 1104 only while
                                            // that halfword is 0, then byte 2 to 1168 and byte 3
                                            // to 1170. For parameter 0x04030201 with offset 1104
                                            // at 0, the three fields become 2, 3 and 4.
                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1104u);
                                            if (c.V0 != 0u) {
                                                c.V0 = (uint)((int)c.S1 >> 16);
                                            } else {
                                                c.V0 = (uint)((int)c.S1 >> 16);
                                                c.V0 = (uint)((int)c.S1 >> 8);
                                                c.V0 = c.V0 & 255u;
                                                m.WriteU16(c.S2 + 1104u, (ushort)c.V0);
                                                c.V0 = (uint)((int)c.S1 >> 16);
                                            }
                                            c.V1 = m.ReadU32(c.S2 + 68u);
                                            c.V0 = c.V0 & 255u;
                                            m.WriteU16(c.S2 + 1168u, (ushort)c.V0);
                                            // The top byte is taken with a logical shift and so
                                            // already lies in 0–255. Bytes 1 and 2 use arithmetic
                                            // shifts and need the 255 mask.
                                            c.V0 = c.S1 >> 24;
                                            // With offset 68 nonzero, or byte 0 equal to 0, the
                                            // handler ends here. Otherwise offset 100 is cleared
                                            // and func_80036BF4 is called through l63 with byte 0
                                            // in A3.
                                            if (c.V1 != 0u) {
                                                m.WriteU16(c.S2 + 1170u, (ushort)c.V0);
                                                goto l111;
                                            }
                                            m.WriteU16(c.S2 + 1170u, (ushort)c.V0);
                                            c.A3 = c.S1 & 255u;
                                            if (c.A3 == 0u) {
                                                goto l111;
                                            }
                                            c.A1 = m.ReadU32(c.S2 + 52u);
                                            c.A0 = (uint)(short)m.ReadU16(c.S2);
                                            c.A2 = m.ReadU32(c.S2 + 48u);
                                            m.WriteU32(c.S2 + 100u, 0u);
                                            goto l63;
                                            l56: ;
                                            // Handler l56 writes into the record linked by the
                                            // signed halfword at offset 1036; -1 means no link and
                                            // ends the handler. The link is turned into an address
                                            // with the same ×1620 sequence used for S2.
                                            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1036u);
                                            if (c.V1 == c.S6) {
                                                c.V0 = c.V1 << 3;
                                                goto l111;
                                            }
                                            c.V0 = c.V1 << 3;
                                            c.V0 = c.V0 - c.V1;
                                            c.V0 = c.V0 << 2;
                                            c.V0 = c.V0 - c.V1;
                                            c.V1 = c.V0 << 4;
                                            c.V1 = c.V1 - c.V0;
                                            c.V1 = c.V1 << 2;
                                            c.V0 = 2148204544u;
                                            c.V0 = c.V0 - 9852u;
                                            c.V1 = c.V1 + c.V0;
                                            // Byte 0 goes to the linked record's 1104, not byte 1
                                            // as in l55. Byte 2 goes to its 1168 and byte 3 to its
                                            // 1170, and its byte 1445 is cleared.
                                            c.V0 = c.S1 & 255u;
                                            m.WriteU16(c.V1 + 1104u, (ushort)c.V0);
                                            c.V0 = (uint)((int)c.S1 >> 16);
                                            c.V0 = c.V0 & 255u;
                                            m.WriteU16(c.V1 + 1168u, (ushort)c.V0);
                                            c.V0 = c.S1 >> 24;
                                            m.WriteU16(c.V1 + 1170u, (ushort)c.V0);
                                            m.WriteU8(c.V1 + 1445u, 0);
                                            goto l111;
                                            l57: ;
                                            // Handlers l57 and l58 store the parameter's low byte
                                            // at offset 1445 and its low halfword at offset 1572
                                            // respectively.
                                            m.WriteU8(c.S2 + 1445u, (byte)c.S1);
                                            goto l111;
                                            l58: ;
                                            m.WriteU16(c.S2 + 1572u, (ushort)c.S1);
                                            goto l111;
                                            l59: ;
                                            // Handler l59 does nothing while offset 48 is 0.
                                            // Otherwise the parameter is added to the three
                                            // halfwords at 1518, 1520 and 1522, wrapping at 16
                                            // bits. Each is capped from above at 5120, 7680 and
                                            // 10240 respectively; for example, 5000 plus 300 in
                                            // the first becomes 5120. No lower limit is applied.
                                            c.V0 = m.ReadU32(c.S2 + 48u);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
                                            c.V1 = (uint)m.ReadU16(c.S2 + 1520u);
                                            c.V0 = c.V0 + c.S1;
                                            m.WriteU16(c.S2 + 1518u, (ushort)c.V0);
                                            c.V0 = (uint)m.ReadU16(c.S2 + 1522u);
                                            c.V1 = c.V1 + c.S1;
                                            m.WriteU16(c.S2 + 1520u, (ushort)c.V1);
                                            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                                            c.V0 = c.V0 + c.S1;
                                            // The caps use signed tests. A sum that wraps past
                                            // 32767 reads back as negative, passes the test and is
                                            // kept as it is.
                                            c.V1 = (uint)((int)c.V1 < 5121 ? 1 : 0);
                                            if (c.V1 != 0u) {
                                                m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                                            } else {
                                                m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                                                c.V0 = 5120u;
                                                m.WriteU16(c.S2 + 1518u, (ushort)c.V0);
                                            }
                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                                            c.V0 = (uint)((int)c.V0 < 7681 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                c.V0 = 7680u;
                                            } else {
                                                c.V0 = 7680u;
                                                m.WriteU16(c.S2 + 1520u, (ushort)c.V0);
                                            }
                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                                            c.V0 = (uint)((int)c.V0 < 10241 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                c.V0 = 10240u;
                                                goto l111;
                                            }
                                            c.V0 = 10240u;
                                            m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                                            goto l111;
                                            l60: ;
                                            // Handler l60 sets the flag byte at 1430 to 1 and
                                            // stores byte 0 at 1431. Handler l61 only clears the
                                            // flag, leaving 1431 unchanged.
                                            c.V0 = 1u;
                                            m.WriteU8(c.S2 + 1430u, (byte)c.V0);
                                            m.WriteU8(c.S2 + 1431u, (byte)c.S1);
                                            goto l111;
                                            l61: ;
                                            m.WriteU8(c.S2 + 1430u, 0);
                                            goto l111;
                                            l62: ;
                                            // Handler l62 behaves as l55, but only runs when byte
                                            // 1441 is nonzero; otherwise nothing is stored.
                                            c.V0 = (uint)m.ReadU8(c.S2 + 1441u);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1104u);
                                            if (c.V0 != 0u) {
                                                c.V0 = (uint)((int)c.S1 >> 16);
                                            } else {
                                                c.V0 = (uint)((int)c.S1 >> 16);
                                                c.V0 = (uint)((int)c.S1 >> 8);
                                                c.V0 = c.V0 & 255u;
                                                m.WriteU16(c.S2 + 1104u, (ushort)c.V0);
                                                c.V0 = (uint)((int)c.S1 >> 16);
                                            }
                                            c.V1 = m.ReadU32(c.S2 + 68u);
                                            c.V0 = c.V0 & 255u;
                                            m.WriteU16(c.S2 + 1168u, (ushort)c.V0);
                                            c.V0 = c.S1 >> 24;
                                            if (c.V1 != 0u) {
                                                m.WriteU16(c.S2 + 1170u, (ushort)c.V0);
                                                goto l111;
                                            }
                                            m.WriteU16(c.S2 + 1170u, (ushort)c.V0);
                                            c.A3 = c.S1 & 255u;
                                            if (c.A3 == 0u) {
                                                goto l111;
                                            }
                                            c.A1 = m.ReadU32(c.S2 + 52u);
                                            c.A0 = (uint)(short)m.ReadU16(c.S2);
                                            c.A2 = m.ReadU32(c.S2 + 48u);
                                            // l63 is the shared tail of l55 and l62. A0 = signed
                                            // halfword at offset 0 minus 1, A1 = offset 52, A2 =
                                            // offset 48 plus 1, and A3 = byte 0. For example,
                                            // offset 0 of 2 and offset 48 of 5 give A0 = 1 and A2
                                            // = 6.
                                            l63: ;
                                            c.A0 = c.A0 - 1u;
                                            c.A2 = c.A2 + 1u;
                                            c.RA = 2147698472u;
                                            func_80036BF4(c, m);
                                            goto l111;
                                            l64: ;
                                            // Handler l64 is gated by byte 1441 and by the link at
                                            // 1036. It writes bytes 0, 1 and 2 to the linked
                                            // record's 1104, 1168 and 1170. Unlike l56, it takes
                                            // byte 1 and byte 2 for the last two fields and leaves
                                            // byte 1445 alone.
                                            c.V0 = (uint)m.ReadU8(c.S2 + 1441u);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1036u);
                                            if (c.V1 == c.S6) {
                                                c.V0 = c.V1 << 3;
                                                goto l111;
                                            }
                                            c.V0 = c.V1 << 3;
                                            c.V0 = c.V0 - c.V1;
                                            c.V0 = c.V0 << 2;
                                            c.V0 = c.V0 - c.V1;
                                            c.V1 = c.V0 << 4;
                                            c.V1 = c.V1 - c.V0;
                                            c.V1 = c.V1 << 2;
                                            c.V0 = 2148204544u;
                                            c.V0 = c.V0 - 9852u;
                                            c.V1 = c.V1 + c.V0;
                                            c.V0 = c.S1 & 255u;
                                            m.WriteU16(c.V1 + 1104u, (ushort)c.V0);
                                            c.V0 = (uint)((int)c.S1 >> 8);
                                            c.V0 = c.V0 & 255u;
                                            m.WriteU16(c.V1 + 1168u, (ushort)c.V0);
                                            c.V0 = (uint)((int)c.S1 >> 16);
                                            c.V0 = c.V0 & 255u;
                                            m.WriteU16(c.V1 + 1170u, (ushort)c.V0);
                                            goto l111;
                                            l65: ;
                                            // Handler l65 stores byte 0 at offset 1414, but only
                                            // when byte 1441 is nonzero.
                                            c.V0 = (uint)m.ReadU8(c.S2 + 1441u);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            m.WriteU8(c.S2 + 1414u, (byte)c.S1);
                                            goto l111;
                                            l66: ;
                                            // Handler l66 passes a fixed address and the parameter
                                            // to func_8001F130, then sets a fixed global byte to
                                            // 1.
                                            c.A0 = 2148139008u;
                                            c.A0 = c.A0 - 31840u;
                                            c.A1 = c.S1;
                                            c.RA = 2147698624u;
                                            func_8001F130(c, m);
                                            c.T0 = m.ReadU32(c.SP + 104u);
                                            c.V0 = 1u;
                                            c.At = 2149515264u;
                                            m.WriteU8(c.At + 23098u, (byte)c.V0);
                                            // func_800177D8 gets the parameter shifted left by 8
                                            // in A1 and 0 in A3. For index 0 it gets A0 = 0 and A2
                                            // = 1; for any other index it gets A0 = the index and
                                            // A2 = 0.
                                            if (c.T0 != 0u) {
                                                c.A1 = c.S1 << 8;
                                            } else {
                                                c.A1 = c.S1 << 8;
                                                c.A0 = 0u;
                                                c.A2 = 1u;
                                                goto l67;
                                            }
                                            c.A0 = m.ReadU32(c.SP + 104u);
                                            c.A2 = 0u;
                                            l67: ;
                                            c.A3 = 0u;
                                            c.RA = 2147698676u;
                                            func_800177D8(c, m);
                                            goto l111;
                                            l68: ;
                                            // Handler l68 first chooses a column. If byte 6 of the
                                            // record is nonzero, byte 0 of the parameter indexes a
                                            // table of words and that word's low byte is used;
                                            // otherwise byte 0 of the parameter itself is used.
                                            c.V0 = (uint)m.ReadU8(c.S2 + 6u);
                                            if (c.V0 == 0u) {
                                                c.V1 = c.S1 & 65535u;
                                            } else {
                                                c.V1 = c.S1 & 65535u;
                                                c.V1 = 2148139008u;
                                                c.V1 = c.V1 + 1792u;
                                                c.V0 = c.S1 & 255u;
                                                c.V0 = c.V0 << 2;
                                                c.V0 = c.V0 + c.V1;
                                                c.V1 = m.ReadU32(c.V0);
                                            }
                                            c.A0 = c.S2;
                                            c.S0 = 2148335616u;
                                            c.S0 = c.S0 + 19936u;
                                            c.A1 = c.S0;
                                            c.V1 = c.V1 & 255u;
                                            // The word passed in A2 comes from a table with
                                            // 80-byte rows and 4-byte columns. The row is the
                                            // signed halfword at offset 0 minus 1, multiplied by
                                            // 80 (A2<<2 plus A2 gives 5×, then <<4 gives 80×).
                                            // Offset 0 of 3 with column 5 reads 2×80 + 5×4 = 180
                                            // bytes past the table start.
                                            c.V1 = c.V1 << 2;
                                            c.T0 = 2148335616u;
                                            c.A2 = (uint)(short)m.ReadU16(c.S2);
                                            c.T0 = c.T0 + 25072u;
                                            // The stack words at SP+16 and SP+20 are zeroed before
                                            // the call; they are the slots for arguments beyond
                                            // A0–A3.
                                            m.WriteU32(c.SP + 16u, 0u);
                                            m.WriteU32(c.SP + 20u, 0u);
                                            c.A2 = c.A2 - 1u;
                                            c.V0 = c.A2 << 2;
                                            c.V0 = c.V0 + c.A2;
                                            c.V0 = c.V0 << 4;
                                            c.V1 = c.V1 + c.V0;
                                            c.V1 = c.V1 + c.T0;
                                            c.A2 = m.ReadU32(c.V1);
                                            c.A3 = 0u;
                                            c.RA = 2147698804u;
                                            func_8007FB10(c, m);
                                            // S0 is read after the call as the same fixed address
                                            // that was passed in A1. Its signed halfwords at
                                            // offsets 8, 10 and 12 become A0–A2 for func_8005D4B4,
                                            // and A3 is the parameter's upper half, sign-extended.
                                            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8u);
                                            c.A1 = (uint)(short)m.ReadU16(c.S0 + 10u);
                                            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12u);
                                            c.A3 = (uint)((int)c.S1 >> 16);
                                            c.RA = 2147698824u;
                                            func_8005D4B4(c, m);
                                            goto l111;
                                            l69: ;
                                            // Handler l69 splits the parameter: bits 0–6 into A1,
                                            // bits 7–14 into A2, and 255 into A3, SP+16 and SP+20.
                                            // A0 is offset 0 minus 1.
                                            c.A1 = c.S1 & 127u;
                                            c.A2 = (uint)((int)c.S1 >> 7);
                                            c.A2 = c.A2 & 255u;
                                            c.A3 = 255u;
                                            c.A0 = (uint)(short)m.ReadU16(c.S2);
                                            c.V0 = c.A3;
                                            m.WriteU32(c.SP + 16u, c.V0);
                                            m.WriteU32(c.SP + 20u, c.V0);
                                            // SP+24 receives bit 15, SP+28 receives bits 16–23
                                            // times 3, and SP+32 receives the top byte times 64.
                                            // For 0x02018305, A1–A2 are 5 and 6 and the stack
                                            // words are 1, 3 and 128.
                                            c.V0 = (uint)((int)c.S1 >> 15);
                                            c.V0 = c.V0 & 1u;
                                            c.V1 = (uint)((int)c.S1 >> 16);
                                            c.V1 = c.V1 & c.A3;
                                            m.WriteU32(c.SP + 24u, c.V0);
                                            c.V0 = c.V1 << 1;
                                            c.V0 = c.V0 + c.V1;
                                            m.WriteU32(c.SP + 28u, c.V0);
                                            c.V0 = c.S1 >> 24;
                                            c.V0 = c.V0 << 6;
                                            m.WriteU32(c.SP + 32u, c.V0);
                                            c.A0 = c.A0 - 1u;
                                            c.RA = 2147698916u;
                                            func_80044988(c, m);
                                            goto l111;
                                            l70: ;
                                            // Handler l70 requires bit 12 (value 4096) of the word
                                            // at offset 216. When it is set, the handler clears
                                            // halfword 1052, calls func_80039AA4 with the index,
                                            // the record and 4, and jumps to l112. That ends the
                                            // walk without calling func_80037510.
                                            c.V0 = m.ReadU32(c.S2 + 216u);
                                            c.V0 = c.V0 & 4096u;
                                            if (c.V0 == 0u) {
                                                c.A1 = c.S2;
                                                goto l111;
                                            }
                                            c.A1 = c.S2;
                                            m.WriteU16(c.S2 + 1052u, 0);
                                            c.A0 = m.ReadU32(c.SP + 104u);
                                            c.A2 = 4u;
                                            c.RA = 2147698960u;
                                            func_80039AA4(c, m);
                                            goto l112;
                                            l71: ;
                                            // Handler l71 puts bits 0–3 in A1 and bits 4–13 in A2.
                                            // Three 5-bit fields from bits 14–18, 19–23 and 24–28
                                            // are each scaled by 8 and have 7 added (OR and add
                                            // agree here because the low three bits are clear).
                                            // This gives values from 7 to 255 in A3, SP+16 and
                                            // SP+20: a field of 31 gives 255, and a field of 0
                                            // gives 7.
                                            c.A1 = c.S1 & 15u;
                                            c.A2 = (uint)((int)c.S1 >> 4);
                                            c.A2 = c.A2 & 1023u;
                                            c.A3 = (uint)((int)c.S1 >> 11);
                                            c.A3 = c.A3 & 248u;
                                            c.A3 = c.A3 | 7u;
                                            c.V0 = (uint)((int)c.S1 >> 16);
                                            c.V0 = c.V0 & 248u;
                                            c.A0 = (uint)(short)m.ReadU16(c.S2);
                                            c.V0 = c.V0 + 7u;
                                            m.WriteU32(c.SP + 16u, c.V0);
                                            c.V0 = (uint)((int)c.S1 >> 21);
                                            c.V0 = c.V0 & 248u;
                                            c.V0 = c.V0 + 7u;
                                            m.WriteU32(c.SP + 20u, c.V0);
                                            c.A0 = c.A0 - 1u;
                                            c.RA = 2147699036u;
                                            func_80046728(c, m);
                                            goto l111;
                                            l72: ;
                                            // Handler l72 puts bits 0–3 in A1 and bits 4–10 in A2,
                                            // and 255 in A3, SP+16 and SP+20. SP+24 receives bits
                                            // 11–12 and SP+28 receives bit 13.
                                            c.A1 = c.S1 & 15u;
                                            c.A2 = (uint)((int)c.S1 >> 4);
                                            c.A2 = c.A2 & 127u;
                                            c.A3 = 255u;
                                            c.A0 = (uint)(short)m.ReadU16(c.S2);
                                            c.V0 = c.A3;
                                            m.WriteU32(c.SP + 16u, c.V0);
                                            m.WriteU32(c.SP + 20u, c.V0);
                                            c.V0 = (uint)((int)c.S1 >> 11);
                                            c.V0 = c.V0 & 3u;
                                            m.WriteU32(c.SP + 24u, c.V0);
                                            c.V0 = (uint)((int)c.S1 >> 13);
                                            c.V0 = c.V0 & 1u;
                                            c.V1 = (uint)((int)c.S1 >> 14);
                                            c.V1 = c.V1 & 31u;
                                            m.WriteU32(c.SP + 28u, c.V0);
                                            // Bits 14–18 are multiplied by 200: v×3, then ×8 =
                                            // 24v, plus v = 25v, then ×8 = 200v. A field of 31
                                            // gives 6200 in SP+32. SP+36 then receives bits 19–23,
                                            // and SP+40 the top byte times 2.
                                            c.V0 = c.V1 << 1;
                                            c.V0 = c.V0 + c.V1;
                                            c.V0 = c.V0 << 3;
                                            c.V0 = c.V0 + c.V1;
                                            c.V0 = c.V0 << 3;
                                            m.WriteU32(c.SP + 32u, c.V0);
                                            c.V0 = (uint)((int)c.S1 >> 19);
                                            c.V0 = c.V0 & 31u;
                                            m.WriteU32(c.SP + 36u, c.V0);
                                            c.V0 = c.S1 >> 24;
                                            c.V0 = c.V0 << 1;
                                            m.WriteU32(c.SP + 40u, c.V0);
                                            c.A0 = c.A0 - 1u;
                                            c.RA = 2147699164u;
                                            func_80044E88(c, m);
                                            goto l111;
                                            l73: ;
                                            // Handler l73 calls one of four functions, each given
                                            // the record in A0. The choice depends on bit 0 and on
                                            // whether the parameter shifted right by 8 is nonzero.
                                            // Bit 0 clear with a zero upper part calls
                                            // func_8004752C; clear with a nonzero upper part calls
                                            // func_80047584. Bit 0 set with a nonzero upper part
                                            // calls func_800475AC; set with a zero upper part
                                            // calls func_80047558. Bits 1–7 do not matter.
                                            c.V0 = c.S1 & 1u;
                                            if (c.V0 != 0u) {
                                                c.V0 = (uint)((int)c.S1 >> 8);
                                            } else {
                                                c.V0 = (uint)((int)c.S1 >> 8);
                                                if (c.V0 != 0u) {
                                                    c.A0 = c.S2;
                                                    c.RA = 2147699200u;
                                                    func_80047584(c, m);
                                                    goto l111;
                                                }
                                                c.A0 = c.S2;
                                                c.RA = 2147699216u;
                                                func_8004752C(c, m);
                                                goto l111;
                                            }
                                            if (c.V0 != 0u) {
                                                c.A0 = c.S2;
                                                c.RA = 2147699240u;
                                                func_800475AC(c, m);
                                                goto l111;
                                            }
                                            c.A0 = c.S2;
                                            c.RA = 2147699256u;
                                            func_80047558(c, m);
                                            goto l111;
                                            l74: ;
                                            // Handler l74 passes bytes 2, 1 and 0, unsigned, to
                                            // func_800436F8 in A0, A1 and A2.
                                            c.A0 = (uint)((int)c.S1 >> 16);
                                            c.A0 = c.A0 & 255u;
                                            c.A1 = (uint)((int)c.S1 >> 8);
                                            c.A1 = c.A1 & 255u;
                                            c.A2 = c.S1 & 255u;
                                            c.RA = 2147699288u;
                                            func_800436F8(c, m);
                                            goto l111;
                                            l75: ;
                                            // Handler l75 passes bytes 2, 1 and 0 to
                                            // func_80043744, each sign-extended by shifting it to
                                            // the top of the word and back with an arithmetic
                                            // shift. For example, 0x00FF0102 gives -1, 1 and 2.
                                            c.A0 = c.S1 << 8;
                                            c.A0 = (uint)((int)c.A0 >> 24);
                                            c.A1 = c.S1 << 16;
                                            c.A1 = (uint)((int)c.A1 >> 24);
                                            c.A2 = c.S1 << 24;
                                            c.A2 = (uint)((int)c.A2 >> 24);
                                            c.RA = 2147699324u;
                                            func_80043744(c, m);
                                            goto l111;
                                            l76: ;
                                            // Handlers l76, l77 and l79 call func_80043744 with
                                            // the whole parameter as the first, second or third
                                            // argument respectively, and 0 in the other two.
                                            c.A0 = c.S1;
                                            c.A1 = 0u;
                                            goto l78;
                                            l77: ;
                                            c.A0 = 0u;
                                            c.A1 = c.S1;
                                            l78: ;
                                            c.A2 = 0u;
                                            c.RA = 2147699360u;
                                            func_80043744(c, m);
                                            goto l111;
                                            l79: ;
                                            c.A0 = 0u;
                                            c.A1 = c.A0;
                                            c.A2 = c.S1;
                                            c.RA = 2147699384u;
                                            func_80043744(c, m);
                                            goto l111;
                                            l80: ;
                                            // Handler l80 passes byte 1 and byte 0 to
                                            // func_800437A0; handler l81 passes the whole
                                            // parameter to func_800437DC.
                                            c.A0 = (uint)((int)c.S1 >> 8);
                                            c.A0 = c.A0 & 255u;
                                            c.A1 = c.S1 & 255u;
                                            c.RA = 2147699408u;
                                            func_800437A0(c, m);
                                            goto l111;
                                            l81: ;
                                            c.A0 = c.S1;
                                            c.RA = 2147699424u;
                                            func_800437DC(c, m);
                                            goto l111;
                                            l82: ;
                                            // Handler l82 puts bits 0–3 in A1, bits 4–15 in A2 and
                                            // bits 16–23 in A3. SP+16 receives the top byte
                                            // sign-extended, so 0x80 and above arrive as negative.
                                            // A0 is offset 0 minus 1.
                                            c.A1 = c.S1 & 15u;
                                            c.A2 = (uint)((int)c.S1 >> 4);
                                            c.A2 = c.A2 & 4095u;
                                            c.A3 = (uint)((int)c.S1 >> 16);
                                            c.A3 = c.A3 & 255u;
                                            c.A0 = (uint)(short)m.ReadU16(c.S2);
                                            c.V0 = (uint)((int)c.S1 >> 24);
                                            m.WriteU32(c.SP + 16u, c.V0);
                                            c.A0 = c.A0 - 1u;
                                            c.RA = 2147699472u;
                                            func_800444D0(c, m);
                                            goto l111;
                                            l83: ;
                                            // Handler l83 runs only when byte 1412 is nonzero and
                                            // the link at 1036 is not -1. Bits 17–30 of the
                                            // parameter form a 14-bit mask.
                                            c.V0 = (uint)m.ReadU8(c.S2 + 1412u);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1036u);
                                            if (c.A0 == c.S6) {
                                                c.S0 = (uint)((int)c.S1 >> 17);
                                                goto l111;
                                            }
                                            c.S0 = (uint)((int)c.S1 >> 17);
                                            c.S0 = c.S0 & 16383u;
                                            c.RA = 2147699520u;
                                            // func_8001528C is called with the link value in A0.
                                            // The low 5 bits of its result select which bit of the
                                            // mask is tested, and the handler continues only if
                                            // that bit is set. With mask 0b101, a result of 2
                                            // passes and a result of 1 does not; results of 14 and
                                            // above always fail.
                                            func_8001528C(c, m);
                                            c.S0 = (uint)((int)c.S0 >> ((int)(c.V0 & 31)));
                                            c.S0 = c.S0 & 1u;
                                            if (c.S0 == 0u) {
                                                c.S0 = c.S1 << 15;
                                                goto l111;
                                            }
                                            // The low 17 bits are sign-extended by shifting left
                                            // 15 and arithmetically right 15. If bits 0–3 are
                                            // nonzero, offset 100 is cleared and func_80036BF4 is
                                            // called with the same arguments l63 builds. Then bits
                                            // 8–11 go to 1168, bits 12–16 to 1170 and bits 4–7 to
                                            // 1104.
                                            c.S0 = c.S1 << 15;
                                            c.S0 = (uint)((int)c.S0 >> 15);
                                            c.A3 = c.S0 & 15u;
                                            if (c.A3 == 0u) {
                                                c.V0 = (uint)((int)c.S0 >> 8);
                                            } else {
                                                c.V0 = (uint)((int)c.S0 >> 8);
                                                c.A1 = m.ReadU32(c.S2 + 52u);
                                                c.A0 = (uint)(short)m.ReadU16(c.S2);
                                                c.A2 = m.ReadU32(c.S2 + 48u);
                                                m.WriteU32(c.S2 + 100u, 0u);
                                                c.A0 = c.A0 - 1u;
                                                c.A2 = c.A2 + 1u;
                                                c.RA = 2147699580u;
                                                func_80036BF4(c, m);
                                                c.V0 = (uint)((int)c.S0 >> 8);
                                            }
                                            c.V0 = c.V0 & 15u;
                                            m.WriteU16(c.S2 + 1168u, (ushort)c.V0);
                                            c.V0 = (uint)((int)c.S0 >> 12);
                                            c.V0 = c.V0 & 31u;
                                            m.WriteU16(c.S2 + 1170u, (ushort)c.V0);
                                            c.V0 = (uint)((int)c.S0 >> 4);
                                            c.V0 = c.V0 & 15u;
                                            m.WriteU16(c.S2 + 1104u, (ushort)c.V0);
                                            goto l111;
                                            l84: ;
                                            c.V0 = (uint)m.ReadU8(c.S2 + 1412u);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1036u);
                                            if (c.A0 == c.S6) {
                                                c.S0 = (uint)((int)c.S1 >> 17);
                                                goto l111;
                                            }
                                            c.S0 = (uint)((int)c.S1 >> 17);
                                            c.S0 = c.S0 & 16383u;
                                            c.RA = 2147699660u;
                                            func_8001528C(c, m);
                                            c.S0 = (uint)((int)c.S0 >> ((int)(c.V0 & 31)));
                                            c.S0 = c.S0 & 1u;
                                            if (c.S0 == 0u) {
                                                c.S1 = c.S1 & 255u;
                                                goto l111;
                                            }
                                            c.S1 = c.S1 & 255u;
                                            // Handler l84, which has the same gate as l83, builds
                                            // a target of offset 48 plus byte 0. The target is
                                            // capped at func_8006D644's result for the list
                                            // selector minus 1. For example, from 3 with byte 0 of
                                            // 2 and a result of 5, the target is 4.
                                            c.V0 = m.ReadU32(c.S2 + 48u);
                                            c.A0 = c.S7;
                                            c.S1 = c.S1 + c.V0;
                                            c.RA = 2147699692u;
                                            func_8006D644(c, m);
                                            c.V0 = c.V0 - 1u;
                                            c.V0 = (uint)((int)c.V0 < (int)c.S1 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                c.A0 = c.S7;
                                                c.RA = 2147699716u;
                                                func_8006D644(c, m);
                                                c.S1 = c.V0 - 1u;
                                            }
                                            c.V1 = m.ReadU32(c.S2 + 48u);
                                            c.V0 = (uint)((int)c.V1 < (int)c.S1 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                c.V0 = c.V1 + 1u;
                                                goto l111;
                                            }
                                            c.V0 = c.V1 + 1u;
                                            // Offset 48 is raised one step at a time up to the
                                            // target, and func_8001F978 is called with the record
                                            // after each step; in the example above, one step is
                                            // taken. Only the live field changes, not the snapshot
                                            // in SP+48.
                                            while (true) {
                                                m.WriteU32(c.S2 + 48u, c.V0);
                                                c.A0 = c.S2;
                                                c.RA = 2147699752u;
                                                func_8001F978(c, m);
                                                // A nonzero result from func_8001F978 jumps to l112.
                                                // Offset 48 keeps the value just stored, and the
                                                // walk ends without func_80037510.
                                                if (c.V0 != 0u) {
                                                    goto l112;
                                                }
                                                c.V1 = m.ReadU32(c.S2 + 48u);
                                                c.V0 = (uint)((int)c.V1 < (int)c.S1 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    break;
                                                }
                                                c.V0 = c.V1 + 1u;
                                            }
                                            c.V0 = c.V1 + 1u;
                                            goto l111;
                                            l85: ;
                                            // Handler l85 gets a slot number from func_80043984
                                            // and locates a 64-byte slot at a fixed base (slot 2
                                            // is 128 bytes in). It calls func_8006D58C on that
                                            // slot with 128, 128 and 128, then stores -1000
                                            // (4294966296 truncated to 16 bits) at slot offset 30.
                                            c.S3 = 0u;
                                            c.RA = 2147699796u;
                                            func_80043984(c, m);
                                            c.S4 = c.V0;
                                            c.S0 = c.S4 << 6;
                                            c.V0 = 2148204544u;
                                            c.V0 = c.V0 - 3352u;
                                            c.S0 = c.S0 + c.V0;
                                            c.A0 = c.S0;
                                            c.A1 = 128u;
                                            c.A2 = c.A1;
                                            c.A3 = c.A1;
                                            c.RA = 2147699836u;
                                            func_8006D58C(c, m);
                                            c.V0 = 4294966296u;
                                            m.WriteU16(c.S0 + 30u, (ushort)c.V0);
                                            // The record's offset-0 halfword minus 1 picks a pair
                                            // of bases: 0 gives 896 and 0, 1 gives 896 and 256, 2
                                            // gives 960 and 0, and 3 gives 960 and 256. Any other
                                            // value, negative ones included, gives 0 and 0. S3
                                            // holds the first base and S0 the second.
                                            c.V0 = (uint)(short)m.ReadU16(c.S2);
                                            c.V1 = c.V0 - 1u;
                                            if (c.V1 == c.FP) {
                                                c.S0 = c.S3;
                                            } else {
                                                c.S0 = c.S3;
                                                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.V0 = 2u;
                                                } else {
                                                    c.V0 = 2u;
                                                    if (c.V1 == 0u) {
                                                        c.A0 = c.S1 & 255u;
                                                        goto l86;
                                                    }
                                                    c.A0 = c.S1 & 255u;
                                                    c.S1 = (uint)((int)c.S1 >> 8);
                                                    goto l91;
                                                }
                                                if (c.V1 == c.V0) {
                                                    c.V0 = 3u;
                                                    goto l87;
                                                }
                                                c.V0 = 3u;
                                                if (c.V1 == c.V0) {
                                                    c.A0 = c.S1 & 255u;
                                                    goto l88;
                                                }
                                                c.A0 = c.S1 & 255u;
                                                c.S1 = (uint)((int)c.S1 >> 8);
                                                goto l91;
                                                l86: ;
                                                c.S3 = 896u;
                                                goto l90;
                                            }
                                            c.S3 = 896u;
                                            goto l89;
                                            l87: ;
                                            c.S3 = 960u;
                                            goto l90;
                                            l88: ;
                                            c.S3 = 960u;
                                            l89: ;
                                            c.S0 = 256u;
                                            l90: ;
                                            // A0 takes byte 0 and S1 is shifted right by 8, so
                                            // byte 1 is then in its low byte. Every branch ends at
                                            // l91 with this done.
                                            c.A0 = c.S1 & 255u;
                                            c.S1 = (uint)((int)c.S1 >> 8);
                                            l91: ;
                                            c.V0 = 2148204544u;
                                            c.V0 = c.V0 - 3352u;
                                            c.V1 = c.S4 << 6;
                                            c.V1 = c.V1 + c.V0;
                                            // GP+2016 is written with byte 0 and then with byte 1,
                                            // so it ends up holding byte 1.
                                            m.WriteU32(c.GP + 2016u, c.A0);
                                            c.A0 = c.S3 + c.A0;
                                            c.V0 = c.S1 & 255u;
                                            m.WriteU32(c.GP + 2016u, c.V0);
                                            c.V0 = c.S0 + c.V0;
                                            // Slot offset 26 gets the first base plus byte 0, and
                                            // offset 28 gets the second base plus byte 1. Offsets
                                            // 20 and 22 get 4096, and byte 4 is cleared. With an
                                            // offset-0 value of 4 and bytes 0x10 and 0x20, the
                                            // slot gets 976 and 288.
                                            m.WriteU16(c.V1 + 28u, (ushort)c.V0);
                                            c.V0 = 4096u;
                                            m.WriteU16(c.V1 + 26u, (ushort)c.A0);
                                            m.WriteU16(c.V1 + 20u, (ushort)c.V0);
                                            m.WriteU16(c.V1 + 22u, (ushort)c.V0);
                                            m.WriteU8(c.V1 + 4u, 0);
                                            goto l111;
                                            l92: ;
                                            // Handler l92 adds byte 0 to offset 48 and caps the
                                            // sum at func_8006D644's result minus 1. For example,
                                            // 2 plus 5 with a result of 6 becomes 5. There is no
                                            // lower limit, and later entries still match against
                                            // the snapshot.
                                            c.A0 = c.S7;
                                            c.V0 = m.ReadU32(c.S2 + 48u);
                                            c.V1 = c.S1 & 255u;
                                            c.V0 = c.V0 + c.V1;
                                            m.WriteU32(c.S2 + 48u, c.V0);
                                            c.RA = 2147700044u;
                                            func_8006D644(c, m);
                                            c.V1 = m.ReadU32(c.S2 + 48u);
                                            c.V0 = c.V0 - 1u;
                                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            c.A0 = c.S7;
                                            c.RA = 2147700072u;
                                            func_8006D644(c, m);
                                            c.V0 = c.V0 - 1u;
                                            m.WriteU32(c.S2 + 48u, c.V0);
                                            goto l111;
                                            l93: ;
                                            c.V0 = 2148204544u;
                                            // Handlers l93, l95, l98, l99, l100 and l101 all do
                                            // nothing while this global byte is nonzero.
                                            c.V0 = (uint)m.ReadU8(c.V0 - 21232u);
                                            if (c.V0 != 0u) {
                                                c.V0 = 16777216u;
                                                goto l111;
                                            }
                                            c.V0 = 16777216u;
                                            // S3 is byte 0, plus 256 when bit 24 of the parameter
                                            // is set, so it ranges over 0–511. Handlers l95 and
                                            // l98 build the same value.
                                            c.V0 = c.S1 & c.V0;
                                            if (c.V0 == 0u) {
                                                c.S3 = c.S1 & 255u;
                                            } else {
                                                c.S3 = c.S1 & 255u;
                                                c.S3 = c.S3 + 256u;
                                            }
                                            c.V0 = 2148139008u;
                                            // Unless this global word is -1, a pair of signed
                                            // halfwords chosen by offset 1030 (lower at +0, upper
                                            // at +2) is treated as a range. Only a value of S3
                                            // outside that range goes on; a value inside it ends
                                            // the handler.
                                            c.V0 = m.ReadU32(c.V0 + 7896u);
                                            if (c.V0 == c.S6) {
                                                c.V1 = 2148139008u;
                                            } else {
                                                c.V1 = 2148139008u;
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                                c.V1 = c.V1 - 10152u;
                                                c.V0 = c.V0 << 2;
                                                c.V1 = c.V0 + c.V1;
                                                c.V0 = (uint)(short)m.ReadU16(c.V1);
                                                c.V0 = (uint)((int)c.S3 < (int)c.V0 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    c.V0 = (uint)((int)c.S1 >> 8);
                                                    goto l94;
                                                }
                                                c.V0 = (uint)((int)c.S1 >> 8);
                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 2u);
                                                c.V0 = (uint)((int)c.V0 < (int)c.S3 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    goto l111;
                                                }
                                            }
                                            c.V0 = (uint)((int)c.S1 >> 8);
                                            l94: ;
                                            // S4 = byte 1, S5 = byte 2 and S0 = bits 25–30. The
                                            // handler goes on only when func_8003246C's result,
                                            // masked to 0–63, is at least S0. A threshold of 0
                                            // always passes, and 63 passes only for a masked
                                            // result of 63.
                                            c.S4 = c.V0 & 255u;
                                            c.V0 = (uint)((int)c.S1 >> 16);
                                            c.S5 = c.V0 & 255u;
                                            c.S0 = (uint)((int)c.S1 >> 25);
                                            c.S0 = c.S0 & 63u;
                                            c.RA = 2147700224u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 63u;
                                            c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                goto l111;
                                            }
                                            // A nonzero word at offset 1292 is subtracted from a
                                            // global word. If the difference, read as signed, is
                                            // below 4, the handler stops. A zero word at 1292
                                            // skips this test.
                                            c.V1 = m.ReadU32(c.S2 + 1292u);
                                            if (c.V1 == 0u) {
                                                c.V0 = 2148139008u;
                                            } else {
                                                c.V0 = 2148139008u;
                                                c.V0 = 2148204544u;
                                                c.V0 = m.ReadU32(c.V0 - 20684u);
                                                c.V0 = c.V0 - c.V1;
                                                c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    c.V0 = 2148139008u;
                                                    goto l111;
                                                }
                                                c.V0 = 2148139008u;
                                            }
                                            // If S3 lies inside the range, which here can only
                                            // happen when the global word checked earlier is -1,
                                            // it is replaced by lower + (func_8003246C's result
                                            // mod (upper − lower + 1)). For a range of 10..14 and
                                            // a result of 23, that is 10 + 3 = 13. A value outside
                                            // the range is used unchanged.
                                            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                            c.V0 = c.V0 - 10152u;
                                            c.V1 = c.V1 << 2;
                                            c.V1 = c.V1 + c.V0;
                                            c.S1 = (uint)(short)m.ReadU16(c.V1);
                                            c.V0 = (uint)((int)c.S3 < (int)c.S1 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                c.A0 = c.S3;
                                            } else {
                                                c.A0 = c.S3;
                                                c.S0 = (uint)(short)m.ReadU16(c.V1 + 2u);
                                                c.V0 = (uint)((int)c.S0 < (int)c.S3 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.RA = 2147700348u;
                                                    func_8003246C(c, m);
                                                    c.V1 = c.S0 - c.S1;
                                                    c.V1 = c.V1 + 1u;
                                                    // The C# division runs only for a nonzero divisor
                                                    // and not for int.MinValue over -1, because both can
                                                    // throw in .NET. Those two cases either set LO and
                                                    // HI as shown or leave them unchanged, and then
                                                    // Bios.Break is called. HI, the remainder, is what
                                                    // is used afterwards.
                                                    if (c.V1 != 0u) {
                                                        if (c.V0 == 2147483648u && c.V1 == 4294967295u) {
                                                            c.LO = 2147483648u;
                                                            c.HI = 0u;
                                                        } else {
                                                            c.LO = (uint)((int)c.V0 / (int)c.V1);
                                                            c.HI = (uint)((int)c.V0 % (int)c.V1);
                                                        }
                                                    }
                                                    if (c.V1 == 0u) {
                                                        Bios.Break(c, m);
                                                    }
                                                    c.At = 4294967295u;
                                                    if (c.V1 != c.At) {
                                                        c.At = 2147483648u;
                                                    } else {
                                                        c.At = 2147483648u;
                                                        if (c.V0 == c.At) {
                                                            Bios.Break(c, m);
                                                        }
                                                    }
                                                    c.V1 = c.HI;
                                                    c.S3 = c.S1 + c.V1;
                                                    c.A0 = c.S3;
                                                }
                                            }
                                            // func_80023D28 receives S3 and the record. A negative
                                            // result skips the three calls below and goes straight
                                            // to l97.
                                            c.A1 = c.S2;
                                            c.RA = 2147700420u;
                                            func_80023D28(c, m);
                                            c.S0 = c.V0;
                                            if ((int)c.S0 < 0) {
                                                goto l97;
                                            }
                                            // byte 1 is passed to func_800680D0 together with the
                                            // result, or 21 when byte 1 is 0; l95 uses 60 in that
                                            // case.
                                            if (c.S4 == 0u) {
                                                c.A1 = c.S4;
                                            } else {
                                                c.A1 = c.S4;
                                                c.A0 = c.S0;
                                                goto l96;
                                            }
                                            c.A0 = c.S0;
                                            c.A1 = 21u;
                                            goto l96;
                                            l95: ;
                                            // Handler l95 follows l93 but without the range table.
                                            // It takes S3 as built, applies the same threshold and
                                            // offset-1292 tests, and calls func_80023D08 instead
                                            // of func_80023D28.
                                            c.V0 = 2148204544u;
                                            c.V0 = (uint)m.ReadU8(c.V0 - 21232u);
                                            if (c.V0 != 0u) {
                                                c.V0 = 16777216u;
                                                goto l111;
                                            }
                                            c.V0 = 16777216u;
                                            c.V0 = c.S1 & c.V0;
                                            if (c.V0 == 0u) {
                                                c.S3 = c.S1 & 255u;
                                            } else {
                                                c.S3 = c.S1 & 255u;
                                                c.S3 = c.S3 + 256u;
                                            }
                                            c.V0 = (uint)((int)c.S1 >> 8);
                                            c.S4 = c.V0 & 255u;
                                            c.V0 = (uint)((int)c.S1 >> 16);
                                            c.S5 = c.V0 & 255u;
                                            c.S0 = (uint)((int)c.S1 >> 25);
                                            c.S0 = c.S0 & 63u;
                                            c.RA = 2147700524u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 63u;
                                            c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                goto l111;
                                            }
                                            c.V1 = m.ReadU32(c.S2 + 1292u);
                                            if (c.V1 == 0u) {
                                                c.A0 = c.S3;
                                            } else {
                                                c.A0 = c.S3;
                                                c.V0 = 2148204544u;
                                                c.V0 = m.ReadU32(c.V0 - 20684u);
                                                c.V0 = c.V0 - c.V1;
                                                c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    goto l111;
                                                }
                                            }
                                            c.A1 = c.S2;
                                            c.RA = 2147700592u;
                                            func_80023D08(c, m);
                                            c.S0 = c.V0;
                                            if ((int)c.S0 < 0) {
                                                goto l97;
                                            }
                                            if (c.S4 == 0u) {
                                                c.A0 = c.S0;
                                            } else {
                                                c.A0 = c.S0;
                                                c.A1 = c.S4;
                                                goto l96;
                                            }
                                            c.A1 = 60u;
                                            // l96 is shared by l93 and l95 with the non-negative
                                            // result in S0. func_800680D0 gets that result and the
                                            // byte-1 value, func_80067F80 gets it with byte 2 in
                                            // both A1 and A2, and func_80066E3C gets it alone.
                                            l96: ;
                                            c.RA = 2147700632u;
                                            func_800680D0(c, m);
                                            c.A0 = c.S0;
                                            c.A1 = c.S5;
                                            c.A2 = c.A1;
                                            c.RA = 2147700648u;
                                            func_80067F80(c, m);
                                            c.A0 = c.S0;
                                            c.RA = 2147700656u;
                                            func_80066E3C(c, m);
                                            l97: ;
                                            // Offset 1292 is cleared after l93 and l95 whether the
                                            // result was negative or not. The next l93, l95 or
                                            // l101 therefore skips the gap test until something
                                            // sets the word again.
                                            m.WriteU32(c.S2 + 1292u, 0u);
                                            goto l111;
                                            l98: ;
                                            c.V0 = 2148204544u;
                                            c.V0 = (uint)m.ReadU8(c.V0 - 21232u);
                                            if (c.V0 != 0u) {
                                                c.V0 = 16777216u;
                                                goto l111;
                                            }
                                            c.V0 = 16777216u;
                                            c.V0 = c.S1 & c.V0;
                                            if (c.V0 == 0u) {
                                                // Handler l98 calls func_80067234 with the same
                                                // 0–511 value from byte 0 and bit 24, byte 1 in A1,
                                                // 0 in A2 and byte 2 in A3.
                                                c.A0 = c.S1 & 255u;
                                            } else {
                                                c.A0 = c.S1 & 255u;
                                                c.A0 = c.A0 + 256u;
                                            }
                                            c.A1 = (uint)((int)c.S1 >> 8);
                                            c.A1 = c.A1 & 255u;
                                            c.A2 = 0u;
                                            c.A3 = (uint)((int)c.S1 >> 16);
                                            c.A3 = c.A3 & 255u;
                                            c.RA = 2147700724u;
                                            func_80067234(c, m);
                                            goto l111;
                                            l99: ;
                                            c.V0 = 2148204544u;
                                            c.V0 = (uint)m.ReadU8(c.V0 - 21232u);
                                            if (c.V0 != 0u) {
                                                goto l111;
                                            }
                                            // Handler l99 appends the whole parameter to a list of
                                            // up to 10 words at offset 1212, counted by the
                                            // halfword at 1206. The third entry, for example, goes
                                            // to 1212 + 2×4 = 1220. When the count is already 10
                                            // or more, nothing is stored and the count stays the
                                            // same.
                                            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1206u);
                                            c.V1 = (uint)m.ReadU16(c.S2 + 1206u);
                                            c.V0 = (uint)((int)c.A0 < 10 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                c.V0 = c.V1 + 1u;
                                                goto l111;
                                            }
                                            c.V0 = c.V1 + 1u;
                                            m.WriteU16(c.S2 + 1206u, (ushort)c.V0);
                                            c.V0 = c.A0 << 2;
                                            c.V0 = c.S2 + c.V0;
                                            m.WriteU32(c.V0 + 1212u, c.S1);
                                            goto l111;
                                            l100: ;
                                            c.V0 = 2148204544u;
                                            c.V0 = (uint)m.ReadU8(c.V0 - 21232u);
                                            if (c.V0 != 0u) {
                                                goto l111;
                                            }
                                            // Handler l100 does the same as l99, using the count
                                            // at 1394 and words from 1252; 1252 is exactly where
                                            // the tenth word of the l99 list ends.
                                            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1394u);
                                            c.V1 = (uint)m.ReadU16(c.S2 + 1394u);
                                            c.V0 = (uint)((int)c.A0 < 10 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                c.V0 = c.V1 + 1u;
                                                goto l111;
                                            }
                                            c.V0 = c.V1 + 1u;
                                            m.WriteU16(c.S2 + 1394u, (ushort)c.V0);
                                            c.V0 = c.A0 << 2;
                                            c.V0 = c.S2 + c.V0;
                                            m.WriteU32(c.V0 + 1252u, c.S1);
                                            goto l111;
                                            l101: ;
                                            c.V0 = 2148204544u;
                                            c.V0 = (uint)m.ReadU8(c.V0 - 21232u);
                                            if (c.V0 != 0u) {
                                                c.S0 = c.S1 & 255u;
                                                goto l111;
                                            }
                                            // Handler l101 takes byte 0 into S0 and byte 1 into
                                            // S3. When the global word at the fixed address is -1
                                            // and byte 1 is 1, it does nothing. S4 keeps that
                                            // word's address for a later read 4 bytes past it, and
                                            // the offset-1292 gap test follows as in l93.
                                            c.S0 = c.S1 & 255u;
                                            c.V0 = (uint)((int)c.S1 >> 8);
                                            c.S3 = c.V0 & 255u;
                                            c.V0 = 2148139008u;
                                            c.V1 = m.ReadU32(c.V0 + 7896u);
                                            if (c.V1 != c.S6) {
                                                c.S4 = c.V0 + 7896u;
                                            } else {
                                                c.S4 = c.V0 + 7896u;
                                                if (c.S3 == c.FP) {
                                                    goto l111;
                                                }
                                            }
                                            c.V1 = m.ReadU32(c.S2 + 1292u);
                                            if (c.V1 != 0u) {
                                                c.V0 = 2148204544u;
                                                c.V0 = m.ReadU32(c.V0 - 20684u);
                                                c.V0 = c.V0 - c.V1;
                                                c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    goto l111;
                                                }
                                            }
                                            // A halfword pair is read 4 × (byte 0 + byte 1) bytes
                                            // into a fixed table.
                                            c.S0 = c.S0 << 2;
                                            c.V1 = c.S3 << 2;
                                            c.V0 = 2148139008u;
                                            c.V0 = c.V0 - 10464u;
                                            c.V1 = c.V1 + c.V0;
                                            c.S0 = c.S0 + c.V1;
                                            c.RA = 2147700980u;
                                            func_8003246C(c, m);
                                            c.V1 = (uint)(short)m.ReadU16(c.S0 + 2u);
                                            c.V1 = c.V1 + 1u;
                                            if (c.V1 != 0u) {
                                                if (c.V0 == 2147483648u && c.V1 == 4294967295u) {
                                                    c.LO = 2147483648u;
                                                    c.HI = 0u;
                                                } else {
                                                    c.LO = (uint)((int)c.V0 / (int)c.V1);
                                                    c.HI = (uint)((int)c.V0 % (int)c.V1);
                                                }
                                            }
                                            if (c.V1 == 0u) {
                                                Bios.Break(c, m);
                                            }
                                            c.At = 4294967295u;
                                            if (c.V1 != c.At) {
                                                c.At = 2147483648u;
                                            } else {
                                                c.At = 2147483648u;
                                                if (c.V0 == c.At) {
                                                    Bios.Break(c, m);
                                                }
                                            }
                                            // S1 becomes the first halfword plus func_8003246C's
                                            // result mod (second halfword + 1), using the same
                                            // guarded division as l93. For halfwords 100 and 9
                                            // with a result of 25, that is 100 + 5 = 105. A second
                                            // halfword of -1 gives a zero divisor and a call to
                                            // Bios.Break.
                                            c.S1 = c.HI;
                                            c.V0 = (uint)(short)m.ReadU16(c.S0);
                                            // For byte 1 other than 1, a global word decides the
                                            // action. A value of 1 calls func_80068D90 with 2 and
                                            // func_8006898C with S1, then sets GP+1100 to -1. A
                                            // value of 4 does the same with 5 instead of 2. A
                                            // value of 3 only stores S1 in GP+1100, and any other
                                            // value does nothing. Unlike l93, this handler never
                                            // clears offset 1292.
                                            if (c.S3 == c.FP) {
                                                c.S1 = c.S1 + c.V0;
                                            } else {
                                                c.S1 = c.S1 + c.V0;
                                                c.V1 = 2148204544u;
                                                c.V1 = m.ReadU32(c.V1 - 19728u);
                                                if (c.V1 != c.FP) {
                                                    c.V0 = 4u;
                                                } else {
                                                    c.V0 = 4u;
                                                    c.A0 = 2u;
                                                    goto l102;
                                                }
                                                if (c.V1 != c.V0) {
                                                    c.V0 = 3u;
                                                    goto l103;
                                                }
                                                c.V0 = 3u;
                                                c.A0 = 5u;
                                                l102: ;
                                                c.RA = 2147701096u;
                                                func_80068D90(c, m);
                                                c.A0 = c.S1;
                                                c.RA = 2147701104u;
                                                func_8006898C(c, m);
                                                m.WriteU32(c.GP + 1100u, c.S6);
                                                goto l111;
                                                l103: ;
                                                if (c.V1 != c.V0) {
                                                    goto l111;
                                                }
                                                m.WriteU32(c.GP + 1100u, c.S1);
                                                goto l111;
                                            }
                                            // For byte 1 equal to 1, work happens only when that
                                            // global word is 11 and the word 4 bytes past the S4
                                            // address is at least 10. Then func_80068D90 gets 12,
                                            // a fixed global is set to 1 and GP+1100 gets S1.
                                            c.V1 = 2148204544u;
                                            c.V1 = m.ReadU32(c.V1 - 19728u);
                                            c.V0 = 11u;
                                            if (c.V1 != c.V0) {
                                                goto l111;
                                            }
                                            c.V0 = m.ReadU32(c.S4 + 4u);
                                            c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                goto l111;
                                            }
                                            c.A0 = 12u;
                                            c.RA = 2147701184u;
                                            func_80068D90(c, m);
                                            c.At = 2148204544u;
                                            m.WriteU32(c.At - 19724u, c.FP);
                                            m.WriteU32(c.GP + 1100u, c.S1);
                                            goto l111;
                                            l104: ;
                                            // Handler l104 stores minus twice byte 0 at offset 34
                                            // (byte 10 gives -20). It stores the parameter shifted
                                            // right by 8, truncated to 16 bits, at offset 1106.
                                            c.V0 = c.S1 & 255u;
                                            c.V0 = 0u - c.V0;
                                            c.V0 = c.V0 << 1;
                                            m.WriteU16(c.S2 + 34u, (ushort)c.V0);
                                            c.V0 = (uint)((int)c.S1 >> 8);
                                            m.WriteU16(c.S2 + 1106u, (ushort)c.V0);
                                            goto l111;
                                            l105: ;
                                            c.At = 2148204544u;
                                            // Handler l105 stores the whole parameter in a fixed
                                            // global word.
                                            m.WriteU32(c.At - 21104u, c.S1);
                                            goto l111;
                                            l106: ;
                                            // Handler l106 repeats l68's first call, but with a
                                            // different fixed address in A1 and with byte 0 used
                                            // directly as the column.
                                            c.A0 = c.S2;
                                            c.A1 = 2148204544u;
                                            c.A1 = c.A1 + 30584u;
                                            c.V1 = c.S1 & 255u;
                                            c.V1 = c.V1 << 2;
                                            c.T0 = 2148335616u;
                                            c.A2 = (uint)(short)m.ReadU16(c.S2);
                                            c.T0 = c.T0 + 25072u;
                                            m.WriteU32(c.SP + 16u, 0u);
                                            m.WriteU32(c.SP + 20u, 0u);
                                            c.A2 = c.A2 - 1u;
                                            c.V0 = c.A2 << 2;
                                            c.V0 = c.V0 + c.A2;
                                            c.V0 = c.V0 << 4;
                                            c.V1 = c.V1 + c.V0;
                                            c.V1 = c.V1 + c.T0;
                                            c.A2 = m.ReadU32(c.V1);
                                            c.A3 = 0u;
                                            c.RA = 2147701324u;
                                            func_8007FB10(c, m);
                                            // When offset 320 is nonzero, func_80069778 is then
                                            // called with a word picked by the index from a table
                                            // of 4-byte words, together with -1, 180 and 5.
                                            c.V0 = m.ReadU32(c.S2 + 320u);
                                            if (c.V0 == 0u) {
                                                c.V1 = 2148139008u;
                                                goto l111;
                                            }
                                            c.V1 = 2148139008u;
                                            c.V1 = c.V1 + 1740u;
                                            c.A1 = 4294967295u;
                                            c.T0 = m.ReadU32(c.SP + 104u);
                                            c.A2 = 180u;
                                            c.V0 = c.T0 << 2;
                                            c.V0 = c.V0 + c.V1;
                                            c.A0 = m.ReadU32(c.V0);
                                            c.A3 = 5u;
                                            c.RA = 2147701376u;
                                            func_80069778(c, m);
                                            goto l111;
                                            l107: ;
                                            c.V0 = 2148204544u;
                                            // Handlers l107 and l108 act only when one global word
                                            // is below 4 (signed) and another is 0.
                                            c.V0 = m.ReadU32(c.V0 - 20540u);
                                            c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            c.V0 = 2148204544u;
                                            c.V0 = m.ReadU32(c.V0 - 21240u);
                                            if (c.V0 != 0u) {
                                                c.V1 = 2148401152u;
                                                goto l111;
                                            }
                                            c.V1 = 2148401152u;
                                            c.T0 = m.ReadU32(c.SP + 104u);
                                            c.V0 = (uint)(short)m.ReadU16(c.S2);
                                            // Handler l107 stores the list selector in GP+3456 and
                                            // the index in GP+1108. It writes 1 << (offset 0 − 1)
                                            // to the word at the fixed address, so an offset-0
                                            // value of 3 gives 4. The check made before the walk
                                            // undoes this state.
                                            m.WriteU32(c.GP + 3456u, c.S7);
                                            c.V0 = c.V0 - 1u;
                                            c.V0 = c.FP << ((int)c.V0 & 31);
                                            m.WriteU32(c.GP + 1108u, c.T0);
                                            m.WriteU32(c.V1 - 32316u, c.V0);
                                            goto l111;
                                            l108: ;
                                            c.V0 = 2148204544u;
                                            c.V0 = m.ReadU32(c.V0 - 20540u);
                                            c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                goto l111;
                                            }
                                            c.V0 = 2148204544u;
                                            c.V0 = m.ReadU32(c.V0 - 21240u);
                                            if (c.V0 != 0u) {
                                                c.V1 = 2148401152u;
                                                goto l111;
                                            }
                                            // Handler l108 puts back 15 and -1, the same reset
                                            // that the check before the walk performs.
                                            c.V1 = 2148401152u;
                                            c.V0 = 15u;
                                            m.WriteU32(c.V1 - 32316u, c.V0);
                                            m.WriteU32(c.GP + 1108u, c.S6);
                                            goto l111;
                                            l109: ;
                                            // Handler l109 takes byte 2 and byte 1, each replaced
                                            // by -1 when it is 0, plus byte 0 as A3. It passes
                                            // them to func_80069778 with the same table word as
                                            // l106, and only when offset 320 is nonzero.
                                            c.V0 = (uint)((int)c.S1 >> 16);
                                            c.A1 = c.V0 & 255u;
                                            if (c.A1 != 0u) {
                                                c.V0 = (uint)((int)c.S1 >> 8);
                                            } else {
                                                c.V0 = (uint)((int)c.S1 >> 8);
                                                c.A1 = 4294967295u;
                                            }
                                            c.A2 = c.V0 & 255u;
                                            if (c.A2 == 0u) {
                                                c.A2 = 4294967295u;
                                            }
                                            c.V0 = m.ReadU32(c.S2 + 320u);
                                            if (c.V0 == 0u) {
                                                c.V1 = 2148139008u;
                                                goto l111;
                                            }
                                            c.V1 = 2148139008u;
                                            c.T0 = m.ReadU32(c.SP + 104u);
                                            c.V1 = c.V1 + 1740u;
                                            c.V0 = c.T0 << 2;
                                            c.V0 = c.V0 + c.V1;
                                            c.A0 = m.ReadU32(c.V0);
                                            c.A3 = c.S1 & 255u;
                                            c.RA = 2147701604u;
                                            func_80069778(c, m);
                                            goto l111;
                                            l110: ;
                                            // Handler l110 does nothing when byte 1488 is 1.
                                            // Otherwise it unlinks this record from the records
                                            // named by its halfwords at 1060 and 1058; each is -1
                                            // when unset.
                                            c.V0 = (uint)m.ReadU8(c.S2 + 1488u);
                                            if (c.V0 != c.FP) {
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1060u);
                                                if (c.V0 == c.S6) {
                                                    c.V0 = c.V0 + 1u;
                                                } else {
                                                    // The link n plus 1 is scaled by 1620 and added to a
                                                    // base 1620 bytes below the one used for S2, which
                                                    // lands on record n. For n = 2: 3 × 1620 − 11472 =
                                                    // −6612 = 2 × 1620 − 9852.
                                                    c.V0 = c.V0 + 1u;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.T0 = 2148204544u;
                                                    c.T0 = c.T0 - 11472u;
                                                    c.V0 = c.V0 + c.T0;
                                                    c.T0 = 2148204544u;
                                                    // The record named by 1060 gets its 1058 set to -1,
                                                    // its byte 1414 cleared and its byte 1424 set to 1.
                                                    // Then this record's 1060 becomes -1.
                                                    m.WriteU16(c.V0 + 1058u, (ushort)c.S6);
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1060u);
                                                    c.T0 = c.T0 - 11472u;
                                                    c.V0 = c.V0 + 1u;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.T0;
                                                    c.T0 = 2148204544u;
                                                    m.WriteU8(c.V0 + 1414u, 0);
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1060u);
                                                    c.T0 = c.T0 - 11472u;
                                                    c.V0 = c.V0 + 1u;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.T0;
                                                    m.WriteU8(c.V0 + 1424u, (byte)c.FP);
                                                    m.WriteU16(c.S2 + 1060u, (ushort)c.S6);
                                                }
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1058u);
                                                if (c.V0 == c.S6) {
                                                    c.V0 = c.V0 + 1u;
                                                } else {
                                                    // The record named by 1058 gets its 1060 set to -1
                                                    // and its byte 1414 cleared. Byte 1424 is then set
                                                    // to 1 on this record, and this record's 1058
                                                    // becomes -1.
                                                    c.V0 = c.V0 + 1u;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.T0 = 2148204544u;
                                                    c.T0 = c.T0 - 11472u;
                                                    c.V0 = c.V0 + c.T0;
                                                    c.T0 = 2148204544u;
                                                    m.WriteU16(c.V0 + 1060u, (ushort)c.S6);
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1058u);
                                                    c.T0 = c.T0 - 11472u;
                                                    c.V0 = c.V0 + 1u;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.T0;
                                                    m.WriteU8(c.V0 + 1414u, 0);
                                                    m.WriteU8(c.S2 + 1424u, (byte)c.FP);
                                                    m.WriteU16(c.S2 + 1058u, (ushort)c.S6);
                                                }
                                            }
                                        }
                                    }
                                }
                                // Every handler that finishes normally comes here. The counter at
                                // 1056 advances by one, and the walk ends once the entry just
                                // handled had code 0.
                                l111: ;
                                c.V0 = (uint)m.ReadU16(c.S2 + 1056u);
                                c.V0 = c.V0 + 1u;
                                m.WriteU16(c.S2 + 1056u, (ushort)c.V0);
                                c.T0 = m.ReadU32(c.SP + 52u);
                                if (c.T0 == 0u) {
                                    break;
                                }
                                c.V0 = 2148204544u;
                            }
                            c.V0 = 2148204544u;
                        }
                        // After the walk, func_80037510 receives the index. It is not reached when
                        // the walk was cut short through l112 or by a return.
                        c.A0 = m.ReadU32(c.SP + 104u);
                        c.RA = 2147701960u;
                        func_80037510(c, m);
                    }
                }
            }
            // Restores the registers saved at entry from the same slots and closes the 104-byte
            // frame. All exits except the call_ and Dispatcher paths pass through here.
            l112: ;
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }
    }
}
