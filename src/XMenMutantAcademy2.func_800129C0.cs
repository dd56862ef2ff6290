/*
 * Scans five fixed slots for ones tied to a caller-given index and, for the first slot whose kind
 * code has a handler and whose checks pass, either writes a target point into a shared block or
 * calls helper routines. A0 and A2 each select a 1620-byte record, A2 and A3 together select a
 * 16-byte reference entry, and A1 must equal 15 or nothing is scanned. Each slot is 1580 bytes
 * apart and is skipped unless its byte at +1516 is nonzero and its short at +1522 equals A0. The
 * slot's short at +1532 is then matched against a tree of constants, and each matching group jumps
 * to a handler that compares slot coordinates with the reference entry. The result in V0 is 0 when
 * A1 is not 15, 2 when a handler acts, and 1 otherwise.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes A0 and A2 as record indices, A1 as a mode value, and A3 as an extra value that is
        /// both tested and stored. It returns 0, 1 or 2 in V0. Every exit goes through L37, which
        /// restores the ten saved registers and pops the 56-byte frame, so any new exit path has to
        /// go there too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800129C0(CpuContext c, IMemory m)
        {
                // Reports entry to this routine's address through CallRing before any register or
                // memory is touched.
                CallRing.Enter(0x800129C0u);
                // A 56-byte frame is opened. A0, A2 and A3 are then parked in the caller's
                // argument slots at SP+56, SP+64 and SP+68, because the argument registers are
                // overwritten by later calls and the handlers read these three values back from
                // the stack.
                c.SP = c.SP - 56u;
                m.WriteU32(c.SP + 56u, c.A0);
                // This shift-and-subtract run multiplies A0 by 1620. For A0 = 2 it gives 16-2=14,
                // then 56, then 54, then 864-54=810, then 3240, which is 1620*2.
                c.V0 = c.A0 << 3;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 9852;
                m.WriteU32(c.SP + 24u, c.S2);
                // S2 now points at the 1620-byte record for A0, in the table that starts at
                // 0x800B0000-9852. Its fields at +8, +16, +52, +1058, +1206, +1212, +1332 and
                // +1396 are read or written by the handlers.
                c.S2 = c.V1 + c.A0;
                m.WriteU32(c.SP + 64u, c.A2);
                // The same multiply by 1620 is applied to A2, giving S6, a record in the same
                // table. Handlers compare S6+8 with S2+8 and also read S6+10 and S6+1030.
                c.V0 = c.A2 << 3;
                c.V0 = c.V0 - c.A2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A2;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                m.WriteU32(c.SP + 40u, c.S6);
                c.S6 = c.V1 + c.A0;
                // Callee-saved registers go into the frame at this point, because the loop and the
                // handlers use S0 to S7 and FP as working registers.
                c.V0 = 0x0000000f;
                m.WriteU32(c.SP + 52u, c.RA);
                m.WriteU32(c.SP + 48u, c.FP);
                m.WriteU32(c.SP + 44u, c.S7);
                m.WriteU32(c.SP + 36u, c.S5);
                m.WriteU32(c.SP + 32u, c.S4);
                m.WriteU32(c.SP + 28u, c.S3);
                m.WriteU32(c.SP + 20u, c.S1);
                m.WriteU32(c.SP + 16u, c.S0);
                // Only A1 equal to 15 starts the slot scan. A3 is stored on both paths so that the
                // frame layout is the same whichever way the branch goes.
                if (c.A1 == c.V0)
                {
                    m.WriteU32(c.SP + 68u, c.A3);
                    goto L4;
                }
                m.WriteU32(c.SP + 68u, c.A3);
                // For any other A1 the routine returns 0 without looking at any slot.
                c.V0 = 0x00000000;
                goto L37;
                // This shared tail is used by L9: it stores the offset point in S1 and A0 as
                // halfwords at +8 and +10 of the block at 0x800C0000+32504, loads the slot's short
                // at +1496 for +12, and finishes through L31 with a result of 2.
                L0:
                c.V1 = 0x800C0000u;
                c.V1 = c.V1 + 32504;
                m.WriteU16(c.V1+8u, (ushort)c.S1);
                m.WriteU16(c.V1+10u, (ushort)c.A0);
                c.A0 = m.ReadU16(c.S3+1496u);
                goto L31;
                // This tail does the same work as L0 and is reached from L10.
                L1:
                c.V1 = 0x800C0000u;
                c.V1 = c.V1 + 32504;
                m.WriteU16(c.V1+8u, (ushort)c.S1);
                m.WriteU16(c.V1+10u, (ushort)c.A0);
                c.A0 = m.ReadU16(c.S3+1496u);
                goto L31;
                // This tail also matches L0 and is reached from L33.
                L2:
                c.V1 = 0x800C0000u;
                c.V1 = c.V1 + 32504;
                m.WriteU16(c.V1+8u, (ushort)c.S1);
                m.WriteU16(c.V1+10u, (ushort)c.A0);
                c.A0 = m.ReadU16(c.S3+1496u);
                goto L31;
                // Reached from L34 with A0 already set to 0x800B0000. The slot's short at +1514
                // selects a 64-byte entry in the table at 0x800B0000-3352, that entry is passed to
                // func_80043B50, and then func_800127B8 is called through L22 with the slot's kind
                // code.
                L3:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1514u);
                c.A0 = c.A0 - 3352;
                c.V0 = c.V0 << 6;
                c.A0 = c.V0 + c.A0;
                c.RA = 0x80012AB8u;
                func_80043B50(c, m);
                c.A0 = c.S2;
                c.A1 = c.S4;
                goto L22;
                L4:
                c.S7 = 0x00000000;
                c.T0 = m.ReadU32(c.SP + 68u);
                c.A0 = 0x800B0000u;
                // This works out the reference pointers from the saved A2 and A3. FP = base +
                // 240*A2 and S5 = FP + 16*A3, with base 0x800B0000-18512. For A2 = 1 and A3 = 2,
                // FP is base+240 and S5 is base+272. S5 holds two 32-bit coordinates at +0 and +4,
                // and FP is read as halfwords at +0 and +8.
                c.V1 = c.T0 << 4;
                c.T0 = m.ReadU32(c.SP + 64u);
                c.A0 = c.A0 - 18512;
                c.V0 = c.T0 << 4;
                c.V0 = c.V0 - c.T0;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.S5 = c.V1 + c.A0;
                c.FP = c.V0 + c.A0;
                c.V0 = 0x800B0000u;
                // S3 starts at the first slot and moves forward 1580 bytes for each slot. All slot
                // fields are read at offsets from 1230 to 1576 from S3.
                c.S3 = c.V0 + 12936;
                L5:
                c.V0 = m.ReadU8(c.S3+1516u);
                if (c.V0 == 0) goto L35;
                // A slot is used only when its signed short at +1522 equals the A0 saved on entry.
                c.V0 = (uint)(short)m.ReadU16(c.S3+1522u);
                c.T0 = m.ReadU32(c.SP + 56u);
                if (c.V0 != c.T0) goto L35;
                // S4 is the slot's kind code. The nested comparisons below are a binary search
                // over fixed values and ranges. Any value with no case advances S3 and moves on to
                // the next slot. S4 is later written to S2+1396, or passed on to the call helpers.
                c.S4 = (uint)(short)m.ReadU16(c.S3+1532u);
                // This is the branch for kind codes below 817. Codes 815 and 816 go to L17.
                c.V0 = (((int)c.S4 < 817)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = (((int)c.S4 < 815)?1u:0u);
                }
                else
                {
                    c.V0 = (((int)c.S4 < 815)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x0000007e;
                        goto L17;
                    }
                    c.V0 = 0x0000007e;
                    // Code 126 goes to L9. All codes from 127 to 814 are handled in the
                    // else-branch further down.
                    if (c.S4 == c.V0)
                    {
                        c.V0 = (((int)c.S4 < 127)?1u:0u);
                        goto L9;
                    }
                    c.V0 = (((int)c.S4 < 127)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = (((int)c.S4 < 111)?1u:0u);
                    }
                    else
                    {
                        // The range 111 to 125 is handled below. Under 111, codes 108 to 110 go to
                        // L9.
                        c.V0 = (((int)c.S4 < 111)?1u:0u);
                        if (c.V0 == 0)
                        {
                            c.V0 = (((int)c.S4 < 108)?1u:0u);
                        }
                        else
                        {
                            c.V0 = (((int)c.S4 < 108)?1u:0u);
                            if (c.V0 == 0)
                            {
                                c.V0 = 0x0000006a;
                                goto L9;
                            }
                            c.V0 = 0x0000006a;
                            // Code 106 goes to L10, code 107 goes to L6, and code 51 goes to L9.
                            // Every other code below 108 is skipped.
                            if (c.S4 == c.V0)
                            {
                                c.V0 = (((int)c.S4 < 107)?1u:0u);
                                goto L10;
                            }
                            c.V0 = (((int)c.S4 < 107)?1u:0u);
                            if (c.V0 == 0)
                            {
                                c.V0 = 0x00000033;
                                goto L6;
                            }
                            c.V0 = 0x00000033;
                            if (c.S4 == c.V0) goto L9;
                            c.S3 = c.S3 + 1580;
                            goto L36;
                        }
                        // Code 125 is skipped, codes 111 to 122 are skipped, and codes 123 and 124
                        // go to L8.
                        c.V0 = (((int)c.S4 < 125)?1u:0u);
                        if (c.V0 == 0)
                        {
                            c.V0 = (((int)c.S4 < 123)?1u:0u);
                            goto L35;
                        }
                        c.V0 = (((int)c.S4 < 123)?1u:0u);
                        if (c.V0 == 0) goto L8;
                        c.S3 = c.S3 + 1580;
                        goto L36;
                    }
                    c.V0 = 0x000001af;
                    // Code 431 goes to L12. Below 432, codes up to 415 are skipped, 416 to 418 go
                    // to L11, 429 goes to L12, and the rest are skipped.
                    if (c.S4 == c.V0)
                    {
                        c.V0 = (((int)c.S4 < 432)?1u:0u);
                        goto L12;
                    }
                    c.V0 = (((int)c.S4 < 432)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = (((int)c.S4 < 416)?1u:0u);
                    }
                    else
                    {
                        c.V0 = (((int)c.S4 < 416)?1u:0u);
                        if (c.V0 != 0)
                        {
                            c.V0 = (((int)c.S4 < 419)?1u:0u);
                            goto L35;
                        }
                        c.V0 = (((int)c.S4 < 419)?1u:0u);
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x000001ad;
                            goto L11;
                        }
                        c.V0 = 0x000001ad;
                        if (c.S4 == c.V0) goto L12;
                        c.S3 = c.S3 + 1580;
                        goto L36;
                    }
                    c.V0 = 0x00000275;
                    // Code 629 goes to L16. Below 630 only 443 is handled, and it goes to L15.
                    if (c.S4 == c.V0)
                    {
                        c.V0 = (((int)c.S4 < 630)?1u:0u);
                        goto L16;
                    }
                    c.V0 = (((int)c.S4 < 630)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x000001bb;
                    }
                    else
                    {
                        c.V0 = 0x000001bb;
                        if (c.S4 == c.V0) goto L15;
                        c.S3 = c.S3 + 1580;
                        goto L36;
                    }
                    // Above 629, codes 798 to 804 go to L17. Codes 630 to 797 and 805 to 814 are
                    // skipped.
                    c.V0 = (((int)c.S4 < 805)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = (((int)c.S4 < 798)?1u:0u);
                        goto L35;
                    }
                    c.V0 = (((int)c.S4 < 798)?1u:0u);
                    if (c.V0 == 0) goto L17;
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                // From 817 upward, code 1426 goes to L33.
                c.V0 = 0x00000592;
                if (c.S4 == c.V0)
                {
                    c.V0 = (((int)c.S4 < 1427)?1u:0u);
                    goto L33;
                }
                c.V0 = (((int)c.S4 < 1427)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = 0x000004db;
                }
                else
                {
                    c.V0 = 0x000004db;
                    // Code 1243 goes to L21. Below it, 987 and 1008 go to L20, 959 goes to L18,
                    // and the other codes are skipped.
                    if (c.S4 == c.V0)
                    {
                        c.V0 = (((int)c.S4 < 1244)?1u:0u);
                        goto L21;
                    }
                    c.V0 = (((int)c.S4 < 1244)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x000003db;
                    }
                    else
                    {
                        c.V0 = 0x000003db;
                        if (c.S4 == c.V0)
                        {
                            c.V0 = (((int)c.S4 < 988)?1u:0u);
                            goto L20;
                        }
                        c.V0 = (((int)c.S4 < 988)?1u:0u);
                        if (c.V0 == 0)
                        {
                            c.V0 = 0x000003bf;
                        }
                        else
                        {
                            c.V0 = 0x000003bf;
                            if (c.S4 == c.V0) goto L18;
                            c.S3 = c.S3 + 1580;
                            goto L36;
                        }
                        c.V0 = 0x000003f0;
                        if (c.S4 == c.V0) goto L20;
                        c.S3 = c.S3 + 1580;
                        goto L36;
                    }
                    c.V0 = 0x00000525;
                    // Code 1317 goes to L6 and 1253 goes to L23. Codes 1321 and 1425 go to L25.
                    // Other codes from 1244 to 1425 are skipped.
                    if (c.S4 == c.V0)
                    {
                        c.V0 = (((int)c.S4 < 1318)?1u:0u);
                        goto L6;
                    }
                    c.V0 = (((int)c.S4 < 1318)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x000004e5;
                    }
                    else
                    {
                        c.V0 = 0x000004e5;
                        if (c.S4 == c.V0) goto L23;
                        c.S3 = c.S3 + 1580;
                        goto L36;
                    }
                    c.V0 = 0x00000529;
                    if (c.S4 == c.V0)
                    {
                        c.V0 = 0x00000591;
                        goto L25;
                    }
                    c.V0 = 0x00000591;
                    if (c.S4 == c.V0) goto L25;
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                // Codes 1443 and 1444 go to L27, codes 1427 to 1429 go to L25, and codes 1430 to
                // 1442 are skipped.
                c.V0 = (((int)c.S4 < 1445)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = (((int)c.S4 < 1443)?1u:0u);
                }
                else
                {
                    c.V0 = (((int)c.S4 < 1443)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = (((int)c.S4 < 1430)?1u:0u);
                        goto L27;
                    }
                    c.V0 = (((int)c.S4 < 1430)?1u:0u);
                    if (c.V0 != 0) goto L25;
                    goto L35;
                }
                // Codes 1598 to 1600 and 1611 go to L34, code 1457 goes to L25, and other codes
                // from 1445 upward are skipped.
                c.V0 = (((int)c.S4 < 1601)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = (((int)c.S4 < 1598)?1u:0u);
                }
                else
                {
                    c.V0 = (((int)c.S4 < 1598)?1u:0u);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x000005b1;
                        goto L34;
                    }
                    c.V0 = 0x000005b1;
                    if (c.S4 == c.V0) goto L25;
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                c.V0 = 0x0000064b;
                if (c.S4 == c.V0) goto L34;
                c.S3 = c.S3 + 1580;
                goto L36;
                // This handles kind codes 107 and 1317, and works the same as L25. The reference Y
                // at S5+4 is lowered by 256 when S6's short at +1030 equals 32; the
                // XOR-then-compare-with-1 yields 1 only for an exact 32. For example, slot Y 900,
                // reference 1000 and flag 32 give 1000-256=744 and a gap of 156.
                L6:
                c.V0 = (uint)(short)m.ReadU16(c.S6+1030u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 ^ 32;
                c.V0 = (uint)(c.V0 < 1 ? 1 : 0);
                c.A0 = c.V0 << 8;
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = c.V1 - c.A0;
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                // The absolute gap has to be strictly below the signed 32-bit limit at
                // 0x800B0000-20600, or the slot is skipped. This limit is used for every Y-style
                // test, while X tests use the limit at 0x800B0000-20964.
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                // The sign of S2's short at +16 decides which way the test goes. When it is
                // positive, S6+8 must be below S2+8; otherwise S2+8 must be below S6+8. Equal
                // values fail in both cases and the slot is skipped.
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                if ((int)c.V0 > 0)
                {
                    c.V1 = (uint)(short)m.ReadU16(c.S2+8u);
                    c.V0 = (uint)(short)m.ReadU16(c.S6+8u);
                    c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                    if (c.V0 != 0) goto L7;
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2+8u);
                c.V1 = (uint)(short)m.ReadU16(c.S6+8u);
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                // The action is taken only when the saved A3 is zero. Any nonzero A3 skips the
                // slot.
                L7:
                c.T0 = m.ReadU32(c.SP + 68u);
                if (c.T0 != 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L35;
                }
                c.V1 = 0x800C0000u;
                // The slot's +1492 and +1494 halfwords are copied into the shared block at +8 and
                // +10. Zero is written to the word at 0x800B0000-21296, which the other success
                // paths fill with A3 instead.
                c.V0 = m.ReadU16(c.S3+1492u);
                c.V1 = c.V1 + 32504;
                m.WriteU16(c.V1+8u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S3+1494u);
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 21296, 0u);
                m.WriteU16(c.V1+10u, (ushort)c.V0);
                c.A0 = m.ReadU16(c.S3+1496u);
                c.V0 = 0x00000002;
                // L32 is entered directly here, which skips the store of A3 in L31 so that the
                // zero written above is kept.
                goto L32;
                // This handles codes 123 and 124 and works the same as L27. It tests the absolute
                // value of S5+4 by itself against the Y limit, with no slot coordinate subtracted,
                // and then runs the direction test in L28 or L29.
                L8:
                c.V0 = m.ReadU32(c.S5+4u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                if ((int)c.V0 > 0) goto L28;
                goto L29;
                // This handles codes 51, 108 to 110 and 126. If S2's word at +52 is 51 and S6's
                // short at +10 is zero, the routine returns 1 at once and no further slots are
                // scanned.
                L9:
                c.V1 = m.ReadU32(c.S2+52u);
                c.V0 = 0x00000033;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S6+10u);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x00000001;
                        goto L37;
                    }
                    c.V0 = 0x00000001;
                }
                // These lines compute dx = slot +1492 minus S5+0 and dy = slot +1494 minus S5+4.
                // Their squares are summed from the low 32 bits of each product and passed to
                // SquareRoot0. For dx 300 and dy 400, SquareRoot0 receives 250000.
                c.V1 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V0 = m.ReadU32(c.S5);
                c.S1 = c.V1 - c.V0;
                c.LO = (uint)((long)(int)c.S1 * (long)(int)c.S1);
                c.HI = (uint)(((long)(int)c.S1 * (long)(int)c.S1) >> 32);
                c.V1 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V0 = m.ReadU32(c.S5+4u);
                c.A1 = c.LO;
                c.A0 = c.V1 - c.V0;
                c.LO = (uint)((long)(int)c.A0 * (long)(int)c.A0);
                c.HI = (uint)(((long)(int)c.A0 * (long)(int)c.A0) >> 32);
                // The angle for this handler comes from the slot's short at +1230. L10, L17 and
                // L33 use a different source or a fixed angle instead.
                c.S1 = (uint)(short)m.ReadU16(c.S3+1230u);
                c.V1 = c.LO;
                c.A0 = c.A1 + c.V1;
                c.RA = 0x80012E58u;
                // The return value of SquareRoot0 is kept in S0 because S0 is preserved across the
                // rcos and rsin calls that follow.
                SquareRoot0(c, m);
                c.S0 = c.V0;
                c.A0 = c.S1;
                c.RA = 0x80012E64u;
                // rcos of the angle times the distance, shifted right by 12, gives the X offset.
                // For example, a result of 2048 with a distance of 1000 gives 2048000>>12 = 500.
                // rsin gives the Y offset in the same way.
                rcos(c, m);
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.S0);
                c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.S0) >> 32);
                c.A0 = c.S1;
                c.V1 = c.LO;
                c.S1 = (uint)((int)c.V1 >> 12);
                c.RA = 0x80012E78u;
                rsin(c, m);
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.S0);
                c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.S0) >> 32);
                c.A1 = (uint)(short)m.ReadU16(c.S2+16u);
                c.A2 = m.ReadU16(c.S2+16u);
                c.V1 = c.LO;
                // A1 is S2's short at +16, read before any wrapping. When it is positive the X
                // offset is negated, so the point is placed on the opposite X side.
                if ((int)c.A1 <= 0)
                {
                    c.A0 = (uint)((int)c.V1 >> 12);
                }
                else
                {
                    c.A0 = (uint)((int)c.V1 >> 12);
                    c.S1 = 0x00000000 - c.S1;
                }
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = (uint)(short)m.ReadU16(c.S3+1494u);
                // Both offsets are added to the slot's own coordinates at +1492 and +1494, which
                // gives the candidate point in S1 and A0.
                c.S1 = c.S1 + c.V0;
                // S2's short at +16 is wrapped into the range -2048 to 2048 one step at a time. A
                // value above 2048 loses 4096, so 3000 becomes -1096.
                c.V0 = (((int)c.A1 < 2049)?1u:0u);
                if (c.V0 != 0)
                {
                    c.A0 = c.A0 + c.V1;
                }
                else
                {
                    c.A0 = c.A0 + c.V1;
                    c.V0 = c.A2 - 4096;
                    m.WriteU16(c.S2+16u, (ushort)c.V0);
                }
                // The field is read again after the first step. A value below -2048 gains 4096, so
                // -3000 becomes 1096. Each step runs at most once, so values outside -6144 to 6144
                // are not fully wrapped.
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                c.V1 = m.ReadU16(c.S2+16u);
                c.V0 = (((int)c.V0 < -2048)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 + 4096;
                }
                else
                {
                    c.V0 = c.V1 + 4096;
                    m.WriteU16(c.S2+16u, (ushort)c.V0);
                }
                // If the candidate's X gap from S5+0 is not under the X limit, the routine returns
                // 1 and scanning stops.
                c.V0 = m.ReadU32(c.S5);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                c.V0 = c.S1 - c.V0;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = 0x00000001;
                    goto L37;
                }
                c.V0 = 0x00000001;
                // If the Y gap is also under the Y limit, L0 publishes the point and returns 2.
                // Otherwise the routine returns 1 without trying any other slot.
                c.V0 = m.ReadU32(c.S5+4u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                c.V0 = c.A0 - c.V0;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 != 0)
                {
                    c.V0 = 0x00000001;
                    goto L0;
                }
                c.V0 = 0x00000001;
                goto L37;
                // This handles code 106. It works like L9 except that the angle is fixed at 800
                // and there is no early return based on S2+52 and S6+10. On success it goes
                // through L1.
                L10:
                c.V1 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V0 = m.ReadU32(c.S5);
                c.S1 = c.V1 - c.V0;
                c.LO = (uint)((long)(int)c.S1 * (long)(int)c.S1);
                c.HI = (uint)(((long)(int)c.S1 * (long)(int)c.S1) >> 32);
                c.V1 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V0 = m.ReadU32(c.S5+4u);
                c.A1 = c.LO;
                c.A0 = c.V1 - c.V0;
                c.LO = (uint)((long)(int)c.A0 * (long)(int)c.A0);
                c.HI = (uint)(((long)(int)c.A0 * (long)(int)c.A0) >> 32);
                c.V1 = c.LO;
                c.A0 = c.A1 + c.V1;
                c.RA = 0x80012F5Cu;
                SquareRoot0(c, m);
                c.S0 = c.V0;
                c.A0 = 0x00000320;
                c.RA = 0x80012F68u;
                rcos(c, m);
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.S0);
                c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.S0) >> 32);
                c.A0 = 0x00000320;
                c.V1 = c.LO;
                c.S1 = (uint)((int)c.V1 >> 12);
                c.RA = 0x80012F7Cu;
                rsin(c, m);
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.S0);
                c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.S0) >> 32);
                c.A1 = (uint)(short)m.ReadU16(c.S2+16u);
                c.A2 = m.ReadU16(c.S2+16u);
                c.V1 = c.LO;
                if ((int)c.A1 <= 0)
                {
                    c.A0 = (uint)((int)c.V1 >> 12);
                }
                else
                {
                    c.A0 = (uint)((int)c.V1 >> 12);
                    c.S1 = 0x00000000 - c.S1;
                }
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.S1 = c.S1 + c.V0;
                c.V0 = (((int)c.A1 < 2049)?1u:0u);
                if (c.V0 != 0)
                {
                    c.A0 = c.A0 + c.V1;
                }
                else
                {
                    c.A0 = c.A0 + c.V1;
                    c.V0 = c.A2 - 4096;
                    m.WriteU16(c.S2+16u, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                c.V1 = m.ReadU16(c.S2+16u);
                c.V0 = (((int)c.V0 < -2048)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 + 4096;
                }
                else
                {
                    c.V0 = c.V1 + 4096;
                    m.WriteU16(c.S2+16u, (ushort)c.V0);
                }
                c.V0 = m.ReadU32(c.S5);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                c.V0 = c.S1 - c.V0;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = 0x00000001;
                    goto L37;
                }
                c.V0 = 0x00000001;
                c.V0 = m.ReadU32(c.S5+4u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                c.V0 = c.A0 - c.V0;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 != 0)
                {
                    c.V0 = 0x00000001;
                    goto L1;
                }
                c.V0 = 0x00000001;
                goto L37;
                // This handles codes 416 to 418. Both the Y gap and the X gap between the slot and
                // the reference must be under their limits.
                L11:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = m.ReadU32(c.S5);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L35;
                }
                c.V1 = 0x800C0000u;
                // S2's word at +52 indexes a table of 32-bit pointers at 0x800C0000+25280; for
                // example, index 3 reads the word at +12. The short at +38 of the record it points
                // to must be zero, or the slot is skipped.
                c.V0 = m.ReadU32(c.S2+52u);
                c.V1 = c.V1 + 25280;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.V0+38u);
                if (c.V0 != 0)
                {
                    c.V0 = 0xffffffff;
                    goto L35;
                }
                c.V0 = 0xffffffff;
                // S2's short at +1058 must equal -1 for the call to be made. S3 is advanced on
                // both paths, so the skip path can jump straight to L36.
                c.V1 = (uint)(short)m.ReadU16(c.S2+1058u);
                if (c.V1 != c.V0)
                {
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                c.S3 = c.S3 + 1580;
                c.A0 = c.S2;
                c.A1 = c.S4;
                c.A3 = m.ReadU32(c.SP + 68u);
                c.A2 = c.S7;
                goto L13;
                // This handles codes 429 and 431. It tests only the Y gap, against the fixed bound
                // 600 rather than the global limit, and acts only when the saved A3 is zero.
                L12:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 - c.V1;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < 600)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.T0 = m.ReadU32(c.SP + 68u);
                if (c.T0 != 0)
                {
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                c.S3 = c.S3 + 1580;
                c.A0 = c.S2;
                c.A1 = c.S4;
                c.A2 = c.S7;
                c.A3 = 0x00000000;
                // func_80012874 receives S2, the kind code and the slot number, with A3 either the
                // saved A3 (from L11) or 0 (from L12). L14 then returns 2.
                L13:
                c.RA = 0x80013124u;
                func_80012874(c, m);
                L14:
                c.V0 = 0x00000002;
                goto L37;
                // This handles code 443. Both gaps must be under their limits, and S2's short at
                // +1332 must be zero; otherwise the routine returns 1.
                L15:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = m.ReadU32(c.S5);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S2+1332u);
                if (c.V0 != 0)
                {
                    c.V0 = 0x00000001;
                    goto L37;
                }
                c.V0 = 0x00000001;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 21540;
                // The value 20 is written into a halfword array at 0x800B0000-21540 indexed by the
                // saved A2. For A2 = 3 that is the halfword at +6.
                c.A2 = m.ReadU32(c.SP + 64u);
                c.A0 = m.ReadU32(c.SP + 56u);
                c.V1 = c.A2 << 1;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x00000014;
                m.WriteU16(c.V1, (ushort)c.V0);
                // The halfword at GP+2160 is set to 1. Then func_800177D8 is called with the saved
                // A0, the byte at +12 of the record pointed to by 0x800C0000+27052 shifted left 8,
                // the saved A2 and zero.
                c.V0 = 0x800C0000u;
                c.V1 = m.ReadU32(c.V0+27052u);
                c.V0 = 0x00000001;
                m.WriteU16(c.GP+2160u, (ushort)c.V0);
                c.A1 = m.ReadU8(c.V1+12u);
                c.A3 = 0x00000000;
                c.A1 = c.A1 << 8;
                c.RA = 0x800131DCu;
                func_800177D8(c, m);
                // S2's short at +1332 is set to 15. While it stays nonzero, later calls for this
                // record stop at the gate above with a result of 1.
                c.V0 = 0x0000000f;
                m.WriteU16(c.S2+1332u, (ushort)c.V0);
                // func_8005D4B4 receives the slot's three signed coordinates at +1492, +1494 and
                // +1496, plus zero.
                c.A0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.A1 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.A2 = (uint)(short)m.ReadU16(c.S3+1496u);
                c.A3 = 0x00000000;
                c.RA = 0x800131F8u;
                func_8005D4B4(c, m);
                c.A2 = 0x00000000;
                // func_80023F28 receives the saved A0, the saved A2, zero and 4. This path then
                // returns 1, not 2.
                c.A0 = m.ReadU32(c.SP + 56u);
                c.A1 = m.ReadU32(c.SP + 64u);
                c.A3 = 0x00000004;
                c.RA = 0x8001320Cu;
                func_80023F28(c, m);
                c.V0 = 0x00000001;
                goto L37;
                // This handles code 629. Both gaps must be under their limits, or the slot is
                // skipped.
                L16:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = m.ReadU32(c.S5);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.S1 = 0x800B0000u;
                    goto L35;
                }
                c.S1 = 0x800B0000u;
                // The slot's words at +1572 and +1576 each select a 64-byte entry in the table at
                // 0x800B0000-3352, and both entries are passed to func_80043B50. The second index
                // is held in S0 so it survives the first call.
                c.S1 = c.S1 - 3352;
                c.A0 = m.ReadU32(c.S3+1572u);
                c.S0 = m.ReadU32(c.S3+1576u);
                c.A0 = c.A0 << 6;
                c.A0 = c.A0 + c.S1;
                c.RA = 0x8001328Cu;
                func_80043B50(c, m);
                c.S0 = c.S0 << 6;
                c.A0 = c.S0 + c.S1;
                c.RA = 0x80013298u;
                func_80043B50(c, m);
                // func_800127B8 then receives S2, the literal code 629, the slot number and the
                // saved A3.
                c.A0 = c.S2;
                c.A1 = 0x00000275;
                c.A3 = m.ReadU32(c.SP + 68u);
                c.A2 = c.S7;
                c.RA = 0x800132ACu;
                func_800127B8(c, m);
                // The table base here is 0x800B0000-11472, which is exactly 1620 below the base
                // used for S2 and S6. Indexing it with A2+1 therefore lands on S6 itself. When
                // S6's short at +1532 is zero, func_800618E8 is called with the saved A2.
                c.A0 = 0x800B0000u;
                c.T0 = m.ReadU32(c.SP + 64u);
                c.A0 = c.A0 - 11472;
                c.V0 = c.T0 + 1;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = (uint)(short)m.ReadU16(c.V0+1532u);
                if (c.V0 == 0)
                {
                    c.A0 = c.T0;
                    c.RA = 0x800132F4u;
                    func_800618E8(c, m);
                }
                // Up to four fixed 32-bit values are appended to a list in S2. The count is the
                // short at +1206 and entry n is stored at +1212+4n. Each append happens only while
                // the count is below 10. For a count of 8, two values are added, the count reaches
                // 10, and the third check leaves through L14.
                c.A1 = (uint)(short)m.ReadU16(c.S2+1206u);
                c.A0 = m.ReadU16(c.S2+1206u);
                c.V0 = (((int)c.A1 < 10)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x00460000u;
                    goto L14;
                }
                // This is the first append: the count is increased first, and the old count is
                // used to form the slot offset.
                c.V1 = 0x00460000u;
                c.V1 = c.V1 | 23179;
                c.V0 = c.A0 + 1;
                m.WriteU16(c.S2+1206u, (ushort)c.V0);
                c.V0 = c.A1 << 2;
                c.V0 = c.S2 + c.V0;
                m.WriteU32(c.V0 + 1212u, c.V1);
                c.A1 = (uint)(short)m.ReadU16(c.S2+1206u);
                c.A0 = m.ReadU16(c.S2+1206u);
                c.V0 = (((int)c.A1 < 10)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x00500000u;
                    goto L14;
                }
                // This is the second append, which follows the same count-then-store order.
                c.V1 = 0x00500000u;
                c.V1 = c.V1 | 20619;
                c.V0 = c.A0 + 1;
                m.WriteU16(c.S2+1206u, (ushort)c.V0);
                c.V0 = c.A1 << 2;
                c.V0 = c.S2 + c.V0;
                m.WriteU32(c.V0 + 1212u, c.V1);
                c.A1 = (uint)(short)m.ReadU16(c.S2+1206u);
                c.A0 = m.ReadU16(c.S2+1206u);
                c.V0 = (((int)c.A1 < 10)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x005A0000u;
                    goto L14;
                }
                // This is the third append.
                c.V1 = 0x005A0000u;
                c.V1 = c.V1 | 18059;
                c.V0 = c.A0 + 1;
                m.WriteU16(c.S2+1206u, (ushort)c.V0);
                c.V0 = c.A1 << 2;
                c.V0 = c.S2 + c.V0;
                m.WriteU32(c.V0 + 1212u, c.V1);
                c.A1 = (uint)(short)m.ReadU16(c.S2+1206u);
                c.A0 = m.ReadU16(c.S2+1206u);
                c.V0 = (((int)c.A1 < 10)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x00460000u;
                    goto L14;
                }
                // This is the fourth append. After it, or after any earlier stop, the routine
                // returns 2.
                c.V1 = 0x00460000u;
                c.V1 = c.V1 | 10379;
                c.V0 = c.A0 + 1;
                m.WriteU16(c.S2+1206u, (ushort)c.V0);
                c.V0 = c.A1 << 2;
                c.V0 = c.S2 + c.V0;
                m.WriteU32(c.V0 + 1212u, c.V1);
                goto L14;
                // This handles codes 798 to 804, 815 and 816. It works like L9 with the angle
                // taken from the slot's short at +1234, but it has no early gate, and a failed X
                // or Y check skips to the next slot instead of returning 1.
                L17:
                c.V1 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V0 = m.ReadU32(c.S5);
                c.S1 = c.V1 - c.V0;
                c.LO = (uint)((long)(int)c.S1 * (long)(int)c.S1);
                c.HI = (uint)(((long)(int)c.S1 * (long)(int)c.S1) >> 32);
                c.V1 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V0 = m.ReadU32(c.S5+4u);
                c.A1 = c.LO;
                c.A0 = c.V1 - c.V0;
                c.LO = (uint)((long)(int)c.A0 * (long)(int)c.A0);
                c.HI = (uint)(((long)(int)c.A0 * (long)(int)c.A0) >> 32);
                c.S1 = (uint)(short)m.ReadU16(c.S3+1234u);
                c.V1 = c.LO;
                c.A0 = c.A1 + c.V1;
                c.RA = 0x800133E4u;
                SquareRoot0(c, m);
                c.S0 = c.V0;
                c.A0 = c.S1;
                c.RA = 0x800133F0u;
                rcos(c, m);
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.S0);
                c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.S0) >> 32);
                c.A0 = c.S1;
                c.V1 = c.LO;
                c.S1 = (uint)((int)c.V1 >> 12);
                c.RA = 0x80013404u;
                rsin(c, m);
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.S0);
                c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.S0) >> 32);
                c.A1 = (uint)(short)m.ReadU16(c.S2+16u);
                c.A2 = m.ReadU16(c.S2+16u);
                c.V1 = c.LO;
                if ((int)c.A1 <= 0)
                {
                    c.A0 = (uint)((int)c.V1 >> 12);
                }
                else
                {
                    c.A0 = (uint)((int)c.V1 >> 12);
                    c.S1 = 0x00000000 - c.S1;
                }
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.S1 = c.S1 + c.V0;
                c.V0 = (((int)c.A1 < 2049)?1u:0u);
                if (c.V0 != 0)
                {
                    c.A0 = c.A0 + c.V1;
                }
                else
                {
                    c.A0 = c.A0 + c.V1;
                    c.V0 = c.A2 - 4096;
                    m.WriteU16(c.S2+16u, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                c.V1 = m.ReadU16(c.S2+16u);
                c.V0 = (((int)c.V0 < -2048)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 + 4096;
                }
                else
                {
                    c.V0 = c.V1 + 4096;
                    m.WriteU16(c.S2+16u, (ushort)c.V0);
                }
                c.V0 = m.ReadU32(c.S5);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                c.V0 = c.S1 - c.V0;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                // Because both checks branch to L35 on failure, scanning continues with the next
                // slot.
                if (c.V0 == 0) goto L35;
                c.V0 = m.ReadU32(c.S5+4u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                c.V0 = c.A0 - c.V0;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L35;
                }
                // On success, the candidate point is written to the shared block, and L31
                // completes it with a result of 2.
                c.V1 = 0x800C0000u;
                c.V1 = c.V1 + 32504;
                m.WriteU16(c.V1+8u, (ushort)c.S1);
                m.WriteU16(c.V1+10u, (ushort)c.A0);
                c.A0 = m.ReadU16(c.S3+1496u);
                goto L31;
                // This handles code 959. It requires the Y gap to be under the limit and then
                // applies the same direction test on S2+16 and the S2+8/S6+8 order as L6.
                L18:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                if ((int)c.V0 > 0)
                {
                    c.V1 = (uint)(short)m.ReadU16(c.S2+8u);
                    c.V0 = (uint)(short)m.ReadU16(c.S6+8u);
                    c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                    if (c.V0 != 0)
                    {
                        c.V1 = 0x800C0000u;
                        goto L19;
                    }
                    c.V1 = 0x800C0000u;
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2+8u);
                c.V1 = (uint)(short)m.ReadU16(c.S6+8u);
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L35;
                }
                c.V1 = 0x800C0000u;
                // This publishes the slot's unmodified +1492 and +1494 to the shared block and its
                // +1496 to +12 through L31. Unlike L7, it has no requirement that A3 be zero.
                L19:
                c.V0 = m.ReadU16(c.S3+1492u);
                c.V1 = c.V1 + 32504;
                m.WriteU16(c.V1+8u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S3+1494u);
                m.WriteU16(c.V1+10u, (ushort)c.V0);
                c.A0 = m.ReadU16(c.S3+1496u);
                goto L31;
                // This handles codes 987 and 1008. Only the X gap is tested, and on success the
                // slot's own coordinates are published through L31.
                L20:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = m.ReadU32(c.S5);
                c.A0 = m.ReadU16(c.S3+1492u);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L35;
                }
                c.V1 = 0x800C0000u;
                c.V1 = c.V1 + 32504;
                m.WriteU16(c.V1+8u, (ushort)c.A0);
                c.V0 = m.ReadU16(c.S3+1494u);
                m.WriteU16(c.V1+10u, (ushort)c.V0);
                c.A0 = m.ReadU16(c.S3+1496u);
                goto L31;
                // This handles code 1243. When both gaps are under their limits, func_800127B8 is
                // called through L22 with the literal code 1243.
                L21:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = m.ReadU32(c.S5);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.A0 = c.S2;
                    goto L35;
                }
                c.A0 = c.S2;
                c.A1 = 0x000004db;
                // This is the call point shared by L21 and L3: func_800127B8 receives S2, the code
                // in A1, the slot number and the saved A3, and the routine returns 2.
                L22:
                c.A3 = m.ReadU32(c.SP + 68u);
                c.A2 = c.S7;
                c.RA = 0x8001361Cu;
                func_800127B8(c, m);
                c.V0 = 0x00000002;
                goto L37;
                // This handles code 1253. It tests the absolute value of S5+4 alone and then
                // applies the same direction test on S2+16 as L28 and L29.
                L23:
                c.V0 = m.ReadU32(c.S5+4u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                if ((int)c.V0 > 0)
                {
                    c.V1 = (uint)(short)m.ReadU16(c.S2+8u);
                    c.V0 = (uint)(short)m.ReadU16(c.S6+8u);
                    c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                    if (c.V0 != 0)
                    {
                        c.V1 = 0x800C0000u;
                        goto L24;
                    }
                    c.V1 = 0x800C0000u;
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2+8u);
                c.V1 = (uint)(short)m.ReadU16(c.S6+8u);
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L35;
                }
                c.V1 = 0x800C0000u;
                // The shared block gets -700 at +10 (0xFD44 as a halfword), FP's halfword at +0 at
                // +8, and FP's halfword at +8 at +12. The saved A3 goes to 0x800B0000-21296.
                // S2+1396 takes the kind code, and S6's halfword at +1512 is set to 200, which
                // only this path does.
                L24:
                c.V1 = c.V1 + 32504;
                c.A0 = m.ReadU16(c.FP);
                c.V0 = 0xfffffd44;
                m.WriteU16(c.V1+10u, (ushort)c.V0);
                m.WriteU16(c.V1+8u, (ushort)c.A0);
                c.A0 = m.ReadU16(c.FP+8u);
                c.T0 = m.ReadU32(c.SP + 68u);
                c.V0 = 0x00000002;
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 21296, c.T0);
                m.WriteU16(c.V1+12u, (ushort)c.A0);
                c.V1 = 0x000000c8;
                m.WriteU16(c.S2+1396u, (ushort)c.S4);
                m.WriteU16(c.S6+1512u, (ushort)c.V1);
                goto L37;
                // This handles codes 1321, 1425, 1427 to 1429 and 1457. It is the same as L6: the
                // Y bias of 256 applies when S6's +1030 is 32, and then the direction test on
                // S2+16 follows.
                L25:
                c.V0 = (uint)(short)m.ReadU16(c.S6+1030u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 ^ 32;
                c.V0 = (uint)(c.V0 < 1 ? 1 : 0);
                c.A0 = c.V0 << 8;
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = c.V1 - c.A0;
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                if ((int)c.V0 > 0)
                {
                    c.V1 = (uint)(short)m.ReadU16(c.S2+8u);
                    c.V0 = (uint)(short)m.ReadU16(c.S6+8u);
                    c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                    if (c.V0 != 0) goto L26;
                    c.S3 = c.S3 + 1580;
                    goto L36;
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2+8u);
                c.V1 = (uint)(short)m.ReadU16(c.S6+8u);
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                // This is the same as L7: it requires the saved A3 to be zero, publishes the
                // slot's coordinates, stores zero at 0x800B0000-21296 and returns 2.
                L26:
                c.T0 = m.ReadU32(c.SP + 68u);
                if (c.T0 != 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L35;
                }
                c.V1 = 0x800C0000u;
                c.V0 = m.ReadU16(c.S3+1492u);
                c.V1 = c.V1 + 32504;
                m.WriteU16(c.V1+8u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S3+1494u);
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 21296, 0u);
                m.WriteU16(c.V1+10u, (ushort)c.V0);
                c.A0 = m.ReadU16(c.S3+1496u);
                c.V0 = 0x00000002;
                goto L32;
                // This handles codes 1443 and 1444, and is the same as L8: the absolute value of
                // S5+4 must be under the Y limit before the direction test runs.
                L27:
                c.V0 = m.ReadU32(c.S5+4u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0) goto L35;
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                if ((int)c.V0 <= 0) goto L29;
                // This path is taken when S2's +16 is positive. It needs S6+8 to be below S2+8,
                // and otherwise moves on to the next slot.
                L28:
                c.V1 = (uint)(short)m.ReadU16(c.S2+8u);
                c.V0 = (uint)(short)m.ReadU16(c.S6+8u);
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 != 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L30;
                }
                c.V1 = 0x800C0000u;
                c.S3 = c.S3 + 1580;
                goto L36;
                // This path is taken when S2's +16 is zero or negative. It needs S2+8 to be below
                // S6+8, and otherwise skips the slot.
                L29:
                c.V0 = (uint)(short)m.ReadU16(c.S2+8u);
                c.V1 = (uint)(short)m.ReadU16(c.S6+8u);
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V1 = 0x800C0000u;
                    goto L35;
                }
                c.V1 = 0x800C0000u;
                // This writes -700 to +10 of the shared block and copies FP's halfwords at +0 and
                // +8 into +8 and +12. It matches L24 except that S6+1512 is left unchanged.
                L30:
                c.V1 = c.V1 + 32504;
                c.A0 = m.ReadU16(c.FP);
                c.V0 = 0xfffffd44;
                m.WriteU16(c.V1+10u, (ushort)c.V0);
                m.WriteU16(c.V1+8u, (ushort)c.A0);
                c.A0 = m.ReadU16(c.FP+8u);
                // The success tails meet here. The saved A3 is copied into the word at
                // 0x800B0000-21296, and V0 is set to 2.
                L31:
                c.T0 = m.ReadU32(c.SP + 68u);
                c.V0 = 0x00000002;
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 21296, c.T0);
                // The +12 halfword of the shared block receives A0, and S2+1396 records the kind
                // code that produced the result.
                L32:
                m.WriteU16(c.V1+12u, (ushort)c.A0);
                m.WriteU16(c.S2+1396u, (ushort)c.S4);
                goto L37;
                // This handles code 1426. It works like L10 but with the angle fixed at 600, and
                // on success it goes through L2. A failed X or Y check returns 1 and stops the
                // scan.
                L33:
                c.V1 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V0 = m.ReadU32(c.S5);
                c.S1 = c.V1 - c.V0;
                c.LO = (uint)((long)(int)c.S1 * (long)(int)c.S1);
                c.HI = (uint)(((long)(int)c.S1 * (long)(int)c.S1) >> 32);
                c.V1 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V0 = m.ReadU32(c.S5+4u);
                c.A1 = c.LO;
                c.A0 = c.V1 - c.V0;
                c.LO = (uint)((long)(int)c.A0 * (long)(int)c.A0);
                c.HI = (uint)(((long)(int)c.A0 * (long)(int)c.A0) >> 32);
                c.V1 = c.LO;
                c.A0 = c.A1 + c.V1;
                c.RA = 0x80013864u;
                SquareRoot0(c, m);
                c.S0 = c.V0;
                c.A0 = 0x00000258;
                c.RA = 0x80013870u;
                rcos(c, m);
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.S0);
                c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.S0) >> 32);
                c.A0 = 0x00000258;
                c.V1 = c.LO;
                c.S1 = (uint)((int)c.V1 >> 12);
                c.RA = 0x80013884u;
                rsin(c, m);
                c.LO = (uint)((long)(int)c.V0 * (long)(int)c.S0);
                c.HI = (uint)(((long)(int)c.V0 * (long)(int)c.S0) >> 32);
                c.A1 = (uint)(short)m.ReadU16(c.S2+16u);
                c.A2 = m.ReadU16(c.S2+16u);
                c.V1 = c.LO;
                if ((int)c.A1 <= 0)
                {
                    c.A0 = (uint)((int)c.V1 >> 12);
                }
                else
                {
                    c.A0 = (uint)((int)c.V1 >> 12);
                    c.S1 = 0x00000000 - c.S1;
                }
                c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                c.V1 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.S1 = c.S1 + c.V0;
                c.V0 = (((int)c.A1 < 2049)?1u:0u);
                if (c.V0 != 0)
                {
                    c.A0 = c.A0 + c.V1;
                }
                else
                {
                    c.A0 = c.A0 + c.V1;
                    c.V0 = c.A2 - 4096;
                    m.WriteU16(c.S2+16u, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2+16u);
                c.V1 = m.ReadU16(c.S2+16u);
                c.V0 = (((int)c.V0 < -2048)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 + 4096;
                }
                else
                {
                    c.V0 = c.V1 + 4096;
                    m.WriteU16(c.S2+16u, (ushort)c.V0);
                }
                c.V0 = m.ReadU32(c.S5);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20964u);
                c.V0 = c.S1 - c.V0;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 == 0)
                {
                    c.V0 = 0x00000001;
                    goto L37;
                }
                c.V0 = 0x00000001;
                c.V0 = m.ReadU32(c.S5+4u);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                c.V0 = c.A0 - c.V0;
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 != 0)
                {
                    c.V0 = 0x00000001;
                    goto L2;
                }
                c.V0 = 0x00000001;
                goto L37;
                // This handles codes 1598 to 1600 and 1611. Both gaps must be under their limits.
                // If either fails, control falls through to L35 and the next slot is tried.
                L34:
                c.V0 = (uint)(short)m.ReadU16(c.S3+1494u);
                c.V1 = m.ReadU32(c.S5+4u);
                c.V0 = c.V0 - c.V1;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1-20600u);
                if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S3+1492u);
                    c.V1 = m.ReadU32(c.S5);
                    c.V0 = c.V0 - c.V1;
                    c.V1 = 0x800B0000u;
                    c.V1 = m.ReadU32(c.V1-20964u);
                    if ((int)c.V0 < 0) c.V0 = 0x00000000 - c.V0;
                    c.V0 = (((int)c.V0 < (int)c.V1)?1u:0u);
                    if (c.V0 != 0)
                    {
                        c.A0 = 0x800B0000u;
                        // The high half 0x800B0000 is loaded ahead of time because L3 subtracts
                        // 3352 from A0 to reach the base of the 64-byte entry table.
                        goto L3;
                    }
                    c.A0 = 0x800B0000u;
                }
                // Each skip path either comes here to advance S3 by one slot, or advances S3
                // itself and jumps to L36.
                L35:
                c.S3 = c.S3 + 1580;
                // After the fifth slot, with S7 equal to 5, the loop ends and the routine returns
                // 1, meaning no handler acted.
                L36:
                c.S7 = c.S7 + 1;
                c.V0 = (((int)c.S7 < 5)?1u:0u);
                if (c.V0 != 0)
                {
                    c.V0 = 0x00000001;
                    goto L5;
                }
                c.V0 = 0x00000001;
                // Every path ends here. It restores RA, FP and S0 to S7 from the frame and
                // releases the 56 bytes, leaving the result in V0.
                L37:
                c.RA = m.ReadU32(c.SP + 52u);
                c.FP = m.ReadU32(c.SP + 48u);
                c.S7 = m.ReadU32(c.SP + 44u);
                c.S6 = m.ReadU32(c.SP + 40u);
                c.S5 = m.ReadU32(c.SP + 36u);
                c.S4 = m.ReadU32(c.SP + 32u);
                c.S3 = m.ReadU32(c.SP + 28u);
                c.S2 = m.ReadU32(c.SP + 24u);
                c.S1 = m.ReadU32(c.SP + 20u);
                c.S0 = m.ReadU32(c.SP + 16u);
                c.SP = c.SP + 56;
        }
    }
}
