/*
 * Each method works on a MIPS-style register context c and memory m, passing arguments in A0–A3,
 * results in V0/V1, and saving callee registers in a frame carved from SP. func_80049044 runs two
 * passes over 1620-byte records. Each pass reads a record's halfword code and maps it through a
 * jump table to a pair of numbers. It then fills a shared block at 0x800B0000-19352 with positions
 * built from two global words and calls func_80010AB8 and func_80071208 twice. func_800492AC
 * pushes a linked chain onto a word stack, then walks back to the last node whose +28 field is
 * set. The other three methods build a four-halfword block {0, y, width, height} on the stack and
 * pass a pointer to it to func_800494B8. func_800493E0 does this twice, between SetDispMask(0) and
 * SetDispMask(1).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Makes exactly two passes (S2 = 0, then 1) and ends by writing 512 and 0 to the block's
        /// +8 and +12 words. The first table entry whose target lies outside this method's own pair
        /// labels hands control to that target, and this method returns right after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80049044(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80049044u);
            // Reserves a 48-byte frame and saves S0–S5 and RA at SP+16..40; the same slots are
            // reloaded before the frame is released.
            c.SP -= 48u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0u;
            c.V0 = 0x800B0000u;
            m.WriteU32(c.SP + 36u, c.S5);
            // S5 is the base for the records; record k (k = 0, 1) starts at S5 + 1620*(k+1),
            // because S4 starts at 1620 and grows by 1620 per pass.
            c.S5 = c.V0 - 11472u;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = 0x800B0000u;
            m.WriteU32(c.SP + 20u, c.S1);
            // S1 is the block that every pass fills: +0 and +4 take computed values, +8 and +12
            // take constants, and +28 is read as an argument.
            c.S1 = c.S3 - 19352u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = 1620u;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = c.S4 + c.S5;
            while (true)
            {
                // Reads the signed halfword at record+1030, which is S5+2650 on the first pass and
                // S5+4270 on the second.
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
                // The compare is unsigned, so a negative halfword, sign-extended to a value above
                // 0x80000000, fails it just like 35 or more and takes the default pair 649/631.
                c.V0 = (uint)((c.V1 < 35u) ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 0x800A0000u;
                    goto L66;
                }
                // Index n selects the word at (0x800A0000-29912) + 4*n; for example, n = 3 reads
                // the word 12 bytes past the table start.
                c.V0 = 0x800A0000u;
                c.V0 -= 29912u;
                c.V1 <<= 2;
                c.V1 += c.V0;
                c.V0 = m.ReadU32(c.V1);
                // The table word is a code address. Words equal to this method's own label
                // addresses pick an A0/S0 pair, words for other known routines call that routine
                // and return, and anything else falls through to the dispatcher.
                switch (c.V0)
                {
                    case 0x800490B0u: goto L49;
                    case 0x800490BCu: goto L50;
                    case 0x800490C8u: goto L51;
                    case 0x800490D4u: goto L52;
                    case 0x800490E0u: goto L53;
                    case 0x800490ECu: goto L54;
                    case 0x800490F8u: goto L55;
                    case 0x80049104u: goto L56;
                    case 0x80049110u: goto L57;
                    case 0x8004911Cu: goto L58;
                    case 0x80049128u: goto L59;
                    case 0x80049134u: goto L60;
                    case 0x80049140u: goto L61;
                    case 0x8004914Cu: goto L62;
                    case 0x80049158u: goto L63;
                    case 0x80049164u: goto L64;
                    case 0x80049D08u: goto L0;
                    case 0x80049C90u: goto L1;
                    case 0x80049CECu: goto L2;
                    case 0x80049CFCu: goto L3;
                    case 0x80049C14u: goto L4;
                    case 0x80049D2Cu: goto L5;
                    case 0x80049170u: goto L65;
                    case 0x8004917Cu: goto L66;
                    case 0x80049C00u: goto L6;
                    case 0x8004DF18u: goto L7;
                    case 0x8004DF58u: goto L8;
                    case 0x8004DF88u: goto L9;
                    case 0x8004DFB4u: goto L10;
                    case 0x8004DFE4u: goto L11;
                    case 0x8004DFF8u: goto L12;
                    case 0x8004E008u: goto L13;
                    case 0x8004E010u: goto L14;
                    case 0x8004E018u: goto L15;
                    case 0x8004E020u: goto L16;
                    case 0x8004E028u: goto L17;
                    case 0x8004E030u: goto L18;
                    case 0x8004E038u: goto L19;
                    case 0x8004E040u: goto L20;
                    case 0x8004E048u: goto L21;
                    case 0x8004E050u: goto L22;
                    case 0x8004E058u: goto L23;
                    case 0x8004E060u: goto L24;
                    case 0x8004E068u: goto L25;
                    case 0x8004E070u: goto L26;
                    case 0x8004E078u: goto L27;
                    case 0x8004E080u: goto L28;
                    case 0x8004E47Cu: goto L29;
                    case 0x8004ECDCu: goto L30;
                    case 0x8004E4E4u: goto L31;
                    case 0x8004E564u: goto L32;
                    case 0x8004E5D8u: goto L33;
                    case 0x8004E650u: goto L34;
                    case 0x8004E6C8u: goto L35;
                    case 0x8004E74Cu: goto L36;
                    case 0x8004E7C0u: goto L37;
                    case 0x8004E834u: goto L38;
                    case 0x8004E8ACu: goto L39;
                    case 0x8004E91Cu: goto L40;
                    case 0x8004E998u: goto L41;
                    case 0x8004EA04u: goto L42;
                    case 0x8004EA7Cu: goto L43;
                    case 0x8004EAF4u: goto L44;
                    case 0x8004EB74u: goto L45;
                    case 0x8004EBE4u: goto L46;
                    case 0x8004EC5Cu: goto L47;
                }
                goto L48;
            L0:
                call_80049D08(c, m);
                return;
            L1:
                call_80049C90(c, m);
                return;
            L2:
                call_80049CEC(c, m);
                return;
            L3:
                call_80049CFC(c, m);
                return;
            L4:
                call_80049C14(c, m);
                return;
            L5:
                call_80049D2C(c, m);
                return;
            L6:
                call_80049C00(c, m);
                return;
            L7:
                call_8004DF18(c, m);
                return;
            L8:
                call_8004DF58(c, m);
                return;
            L9:
                call_8004DF88(c, m);
                return;
            L10:
                call_8004DFB4(c, m);
                return;
            L11:
                call_8004DFE4(c, m);
                return;
            L12:
                call_8004DFF8(c, m);
                return;
            L13:
                call_8004E008(c, m);
                return;
            L14:
                call_8004E010(c, m);
                return;
            L15:
                call_8004E018(c, m);
                return;
            L16:
                call_8004E020(c, m);
                return;
            L17:
                call_8004E028(c, m);
                return;
            L18:
                call_8004E030(c, m);
                return;
            L19:
                call_8004E038(c, m);
                return;
            L20:
                call_8004E040(c, m);
                return;
            L21:
                call_8004E048(c, m);
                return;
            L22:
                call_8004E050(c, m);
                return;
            L23:
                call_8004E058(c, m);
                return;
            L24:
                call_8004E060(c, m);
                return;
            L25:
                call_8004E068(c, m);
                return;
            L26:
                call_8004E070(c, m);
                return;
            L27:
                call_8004E078(c, m);
                return;
            L28:
                call_8004E080(c, m);
                return;
            L29:
                call_8004E47C(c, m);
                return;
            L30:
                call_8004ECDC(c, m);
                return;
            L31:
                call_8004E4E4(c, m);
                return;
            L32:
                call_8004E564(c, m);
                return;
            L33:
                call_8004E5D8(c, m);
                return;
            L34:
                call_8004E650(c, m);
                return;
            L35:
                call_8004E6C8(c, m);
                return;
            L36:
                call_8004E74C(c, m);
                return;
            L37:
                call_8004E7C0(c, m);
                return;
            L38:
                call_8004E834(c, m);
                return;
            L39:
                call_8004E8AC(c, m);
                return;
            L40:
                call_8004E91C(c, m);
                return;
            L41:
                call_8004E998(c, m);
                return;
            L42:
                call_8004EA04(c, m);
                return;
            L43:
                call_8004EA7C(c, m);
                return;
            L44:
                call_8004EAF4(c, m);
                return;
            L45:
                call_8004EB74(c, m);
                return;
            L46:
                call_8004EBE4(c, m);
                return;
            L47:
                call_8004EC5C(c, m);
                return;
            // V0 still holds the raw table word here, so the dispatcher receives the address the
            // table named.
            L48:
                Dispatcher.Call(c, m, c.V0);
                return;
            // In every pair A0 is 18 more than S0 (644/626 here). A0 goes to the first
            // func_80010AB8 call and S0 to the second, so the A0 values span 643–660 and the S0
            // values span 625–642.
            L49:
                c.A0 = 644u;
                c.S0 = 626u;
                goto L67;
            L50:
                c.A0 = 659u;
                c.S0 = 641u;
                goto L67;
            L51:
                c.A0 = 658u;
                c.S0 = 640u;
                goto L67;
            L52:
                c.A0 = 646u;
                c.S0 = 628u;
                goto L67;
            L53:
                c.A0 = 643u;
                c.S0 = 625u;
                goto L67;
            L54:
                c.A0 = 657u;
                c.S0 = 639u;
                goto L67;
            L55:
                c.A0 = 652u;
                c.S0 = 634u;
                goto L67;
            L56:
                c.A0 = 650u;
                c.S0 = 632u;
                goto L67;
            L57:
                c.A0 = 655u;
                c.S0 = 637u;
                goto L67;
            L58:
                c.A0 = 648u;
                c.S0 = 630u;
                goto L67;
            L59:
                c.A0 = 651u;
                c.S0 = 633u;
                goto L67;
            L60:
                c.A0 = 645u;
                c.S0 = 627u;
                goto L67;
            L61:
                c.A0 = 654u;
                c.S0 = 636u;
                goto L67;
            L62:
                c.A0 = 647u;
                c.S0 = 629u;
                goto L67;
            L63:
                c.A0 = 653u;
                c.S0 = 635u;
                goto L67;
            L64:
                c.A0 = 660u;
                c.S0 = 642u;
                goto L67;
            L65:
                c.A0 = 656u;
                c.S0 = 638u;
                goto L67;
            L66:
                c.A0 = 649u;
                c.S0 = 631u;
            // Pass 0 stores 500 at +12 and offsets the two global words by 352 and 52; pass 1
            // stores 497 and offsets them by 404 and 0.
            L67:
                if (c.S2 != 0u) goto L68;
                c.V0 = 512u;
                m.WriteU32(c.S1 + 8u, c.V0);
                c.V0 = 500u;
                m.WriteU32(c.S1 + 12u, c.V0);
                // The words at 0x800B0000-21052 and 0x800B0000-21048 are reread on every pass, so
                // changes made to them by the called routines are picked up.
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 21052u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 21048u);
                c.V0 += 352u;
                c.V1 += 52u;
                goto L69;
            L68:
                c.V0 = 512u;
                m.WriteU32(c.S1 + 8u, c.V0);
                c.V0 = 497u;
                m.WriteU32(c.S1 + 12u, c.V0);
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 21052u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 21048u);
                c.V0 += 404u;
            L69:
                m.WriteU32(c.S3 - 19352u, c.V0);
                m.WriteU32(c.S1 + 4u, c.V1);
                // The word at S1+28 goes to func_80010AB8 as A1, then is read again after that
                // call to serve as A0 for func_80071208.
                c.A1 = m.ReadU32(c.S1 + 28u);
                c.RA = 0x800491E8u;
                func_80010AB8(c, m);
                c.A0 = m.ReadU32(c.S1 + 28u);
                c.RA = 0x800491F4u;
                func_80071208(c, m);
                // The second step writes 672 and 501 on both passes and adds 384 to the first
                // word; only pass 0 adds 11 to the second word.
                if (c.S2 != 0u) goto L70;
                c.V0 = 672u;
                m.WriteU32(c.S1 + 8u, c.V0);
                c.V0 = 501u;
                m.WriteU32(c.S1 + 12u, c.V0);
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 21052u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 21048u);
                c.V0 += 384u;
                c.V1 += 11u;
                goto L71;
            L70:
                c.V0 = 672u;
                m.WriteU32(c.S1 + 8u, c.V0);
                c.V0 = 501u;
                m.WriteU32(c.S1 + 12u, c.V0);
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 21052u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 21048u);
                c.V0 += 384u;
            L71:
                m.WriteU32(c.S3 - 19352u, c.V0);
                m.WriteU32(c.S1 + 4u, c.V1);
                // S0 still holds the pair's second number because S registers are preserved across
                // calls under the MIPS convention, unlike A0.
                c.A0 = c.S0;
                c.A1 = m.ReadU32(c.S1 + 28u);
                // S4 advances before the calls, so the next pass reads the record 1620 bytes
                // further on.
                c.S4 += 1620u;
                c.RA = 0x8004925Cu;
                func_80010AB8(c, m);
                c.A0 = m.ReadU32(c.S1 + 28u);
                c.S2 += 1u;
                c.RA = 0x80049268u;
                func_80071208(c, m);
                // Signed test of the pass counter; after the increment to 2 the loop ends.
                c.V0 = (uint)(((int)c.S2 < 2) ? 1 : 0);
                if (c.V0 != 0u) goto L72;
                break;
            // Recomputes the record address that the next pass's halfword read uses.
            L72:
                c.V0 = c.S4 + c.S5;
            }
            c.V0 = c.S4 + c.S5;
            // 0x800B0000-19352 is the block address again; the loop leaves it with +8 = 512 and
            // +12 = 0.
            c.V0 = 0x800B0000u;
            c.V0 -= 19352u;
            c.V1 = 512u;
            m.WriteU32(c.V0 + 8u, c.V1);
            m.WriteU32(c.V0 + 12u, 0u);
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 48u;
        }

        /// <summary>
        /// A0 is a word-array stack, A2 points to its top-of-stack counter, and A1 is the first
        /// node, linked through its +24 field. Example: with *A2 = 0 and nodes N0→N1→N2, slots 0..2
        /// get filled and 3 is stored at A0+160. If N2+28 is 0 but N1+28 is nonzero, the method
        /// returns V0 = N1+28, A1 = N1 and *A2 = 1. V1 is 0xFFFFFFFF on every exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800492AC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800492ACu);
            while (true)
            {
                // Stores A1 before any check, so the first node is pushed even when its link is
                // zero.
                c.V0 = m.ReadU32(c.A2);
                c.V0 <<= 2;
                c.V0 = (uint)(c.A0 + c.V0);
                m.WriteU32(c.V0, c.A1);
                c.V0 = m.ReadU32(c.A2);
                c.V0 += 1u;
                m.WriteU32(c.A2, c.V0);
                // A zero +24 link ends the chain; otherwise the next node is pushed.
                c.V1 = m.ReadU32(c.A1 + 24u);
                if (c.V1 == 0u)
                    goto L1;
                c.A1 = c.V1;
            }
        
        L0:
            c.V0 = 0u;
            return;
        // V0 still holds the counter after the last increment, so A0+160 receives the full stack
        // depth, which includes any entries present before the call.
        L1:
            m.WriteU32(c.A0 + 160u, c.V0);
            // Steps the counter back from the depth to the slot index of the last pushed node.
            c.V0 = m.ReadU32(c.A2);
            c.V0 -= 1u;
            m.WriteU32(c.A2, c.V0);
            // If the last node's +28 word is nonzero, that word is returned in V0 with A1 left on
            // that node.
            c.V0 = m.ReadU32(c.A1 + 28u);
            if (c.V0 != 0u)
            {
                c.V1 = 0xFFFFFFFFu;
                return;
            }
            c.V1 = 0xFFFFFFFFu;
        L2:
            c.V0 = m.ReadU32(c.A2);
            c.V0 -= 1u;
            // The decremented index equals 0xFFFFFFFF only when it was 0, so every slot was
            // checked; the counter is left at -1 and V0 = 0 is returned.
            if (c.V0 == c.V1)
            {
                m.WriteU32(c.A2, c.V0);
                goto L0;
            }
            m.WriteU32(c.A2, c.V0);
            c.V0 <<= 2;
            c.V0 = (uint)(c.A0 + c.V0);
            c.A1 = m.ReadU32(c.V0);
            c.V0 = m.ReadU32(c.A1 + 28u);
            // A nonzero +28 word falls out of the method with V0 holding it, A1 on that node and
            // the counter at its slot.
            if (c.V0 == 0u) goto L2;
        }

        /// <summary>
        /// Passes A0 and A3 through unchanged to func_800494B8 and adds a stack block {0, 0, A1,
        /// A2} as a fifth argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80049350(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80049350u);
            c.SP -= 40u;
            c.V0 = (uint)(c.SP + 24u);
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU16(c.SP + 24u, (ushort)(0u));
            m.WriteU16(c.SP + 26u, (ushort)(0u));
            m.WriteU16(c.SP + 28u, (ushort)(c.A1));
            m.WriteU16(c.SP + 30u, (ushort)(c.A2));
            // Under the MIPS calling convention, SP+16 is the callee's fifth-argument slot, so the
            // pointer to the block at SP+24 is passed there.
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x80049374u;
            func_800494B8(c, m);
            c.RA = m.ReadU32(c.SP + 32u);
            c.SP += 40u;
        }
        
        /// <summary>
        /// Same call as func_80049350, then func_800496D4(A1, A2) and SetDispMask(1) to turn the
        /// display on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80049384(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80049384u);
            c.SP -= 48u;
            m.WriteU32(c.SP + 32u, c.S0);
            // A1 and A2 are copied into S0/S1 because argument registers need not survive
            // func_800494B8, yet both are needed again for func_800496D4.
            c.S0 = c.A1;
            m.WriteU32(c.SP + 36u, c.S1);
            c.S1 = c.A2;
            c.V0 = (uint)(c.SP + 24u);
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU16(c.SP + 24u, (ushort)(0u));
            m.WriteU16(c.SP + 26u, (ushort)(0u));
            m.WriteU16(c.SP + 28u, (ushort)(c.S0));
            m.WriteU16(c.SP + 30u, (ushort)(c.S1));
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x800493B8u;
            func_800494B8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.RA = 0x800493C4u;
            func_800496D4(c, m);
            c.A0 = 1u;
            c.RA = 0x800493CCu;
            SetDispMask(c, m);
            c.RA = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP += 48u;
        }

        /// <summary>
        /// Sets up two stacked areas of height A3 under a blanked display. Example: with A2 = 320
        /// and A3 = 240, func_800496D4 gets (320, 480). func_800494B8 then gets the original A0
        /// with block {0, 0, 320, 240} and the original A1 with block {0, 240, 320, 240}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800493E0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800493E0u);
            c.SP -= 64u;
            m.WriteU32(c.SP + 40u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 52u, c.S5);
            c.S5 = c.A1;
            m.WriteU32(c.SP + 36u, c.S1);
            c.S1 = c.A2;
            m.WriteU32(c.SP + 32u, c.S0);
            c.S0 = c.A3;
            m.WriteU32(c.SP + 44u, c.S3);
            // The caller's fifth argument sits at its SP+16, which is SP+80 after this 64-byte
            // frame; it becomes A3 for both func_800494B8 calls.
            c.S3 = m.ReadU32(c.SP + 80u);
            c.A0 = 0u;
            m.WriteU32(c.SP + 56u, c.RA);
            m.WriteU32(c.SP + 48u, c.S4);
            c.RA = 0x8004941Cu;
            // SetDispMask(0) masks the display until the matching SetDispMask(1) at the end.
            SetDispMask(c, m);
            c.A0 = c.S1;
            // S4 = 2*A3, the doubled height given to both func_800496D4 calls.
            c.S4 = c.S0 << 1;
            c.A1 = c.S4;
            c.RA = 0x8004942Cu;
            func_800496D4(c, m);
            c.A0 = c.S2;
            c.A1 = c.S1;
            c.A2 = c.S0;
            // S2 now holds the address of the block buffer at SP+24, which is reused for the
            // second call.
            c.S2 = (uint)(c.SP + 24u);
            m.WriteU16(c.SP + 24u, (ushort)(0u));
            m.WriteU16(c.SP + 26u, (ushort)(0u));
            m.WriteU16(c.SP + 28u, (ushort)(c.S1));
            m.WriteU16(c.SP + 30u, (ushort)(c.S0));
            m.WriteU32(c.SP + 16u, c.S2);
            c.A3 = c.S3;
            c.RA = 0x80049458u;
            func_800494B8(c, m);
            c.A0 = c.S5;
            c.A1 = c.S1;
            c.A2 = c.S0;
            c.A3 = c.S3;
            // A2 equals S0 here, so the second block is {0, A3, A2, A3}, starting one height below
            // the first.
            m.WriteU16(c.SP + 24u, (ushort)(0u));
            m.WriteU16(c.SP + 26u, (ushort)(c.A2));
            m.WriteU16(c.SP + 28u, (ushort)(c.S1));
            m.WriteU16(c.SP + 30u, (ushort)(c.A2));
            m.WriteU32(c.SP + 16u, c.S2);
            c.RA = 0x80049480u;
            func_800494B8(c, m);
            // func_800496D4 is called again with the same width and doubled height before the
            // display is unmasked.
            c.A0 = c.S1;
            c.A1 = c.S4;
            c.RA = 0x8004948Cu;
            func_800496D4(c, m);
            c.A0 = 1u;
            c.RA = 0x80049494u;
            SetDispMask(c, m);
            c.RA = m.ReadU32(c.SP + 56u);
            c.S5 = m.ReadU32(c.SP + 52u);
            c.S4 = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP += 64u;
        }
        
    }
}
