/*
 * Builds one 1580-byte record in a table selected by the value func_80057280 returns. It clears
 * the record, runs a chain of set-up calls, and takes per-case values from an eight-entry jump
 * table indexed by the second argument. It then places the record at an offset from a stored
 * position using rcos and rsin, and fills a few fields. func_80108CB8 does the whole job inside a
 * 144-byte stack frame and keeps its inputs and partial results in S2 to S7 across calls.
 * call_80108E4C repeats only one jump-table case and the common finish, so it depends on that
 * frame and those registers already being set up.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// A0 (kept in S5) selects a 1620-byte entry of a second table, and entry S5+1 is the one read.
    /// A1 (kept in S4) selects the jump-table case. A2 (kept in S7) replaces the case's rcos/rsin
    /// input unless it equals uint.MaxValue.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80108CB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148568248u);
        // Reserves 144 bytes. Callee-saved registers go to SP+104..SP+136 and are reloaded at the
        // end. SP+16..SP+36 hold stack arguments for calls, and SP+40 is a local buffer.
        c.SP = c.SP - 144u;
        m.WriteU32(c.SP + 124u, c.S5);
        c.S5 = c.A0;
        m.WriteU32(c.SP + 120u, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 132u, c.S7);
        c.S7 = c.A2;
        m.WriteU32(c.SP + 136u, c.RA);
        m.WriteU32(c.SP + 128u, c.S6);
        m.WriteU32(c.SP + 116u, c.S3);
        m.WriteU32(c.SP + 112u, c.S2);
        m.WriteU32(c.SP + 108u, c.S1);
        m.WriteU32(c.SP + 104u, c.S0);
        // Each RA assignment before a call loads the return address the callee finds in RA, since
        // callees may save and restore it.
        c.RA = 2148568304u;
        func_80057280(c, m);
        // S3 keeps the raw result, and only its low 16 bits, sign-extended, serve as the record
        // index from here on.
        c.S3 = c.V0;
        c.S0 = c.S3 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        // Shift-and-add form of index*1580: 3x, 99x, 396x, 395x, 1580x. For example, index 2 gives
        // byte offset 3160. The same sequence recurs wherever the record pointer is rebuilt.
        c.V0 = c.S0 << 1;
        c.V0 = c.V0 + c.S0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 12936u;
        c.S1 = c.V0 + c.V1;
        // Zeroes the whole 1580-byte record before any field is set, so every field this method
        // does not write starts at zero.
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 1580u;
        c.RA = 2148568372u;
        memset(c, m);
        // func_80108618 receives the sign-extended index, not the record pointer.
        c.A0 = c.S0;
        c.RA = 2148568380u;
        func_80108618(c, m);
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        // Computes (S5+1)*1620 by the same method: 7x, 28x, 27x, 432x, 405x, 1620x. For example,
        // S5 = 0 reads the entry 1620 bytes past the base.
        c.V0 = c.S5 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU16(c.V0 + 16u);
        // Keeps the low 12 bits of the halfword at +16 and subtracts 2048, so S6 is positive only
        // for 2049..4095. S6 survives to the end and decides the sign of the position offsets.
        c.V0 = c.V0 & 4095u;
        c.S6 = c.V0 - 2048u;
        // Both paths pass the record pointer and 0 in A0 and A1. The third argument is 2048 when
        // the masked value is at most 2048 (1000 gives S6 = -1048) and 0 otherwise (3000 gives S6
        // = 952).
        if ((int)c.S6 <= 0)
        {
            c.S2 = 0u;
        }
        else
        {
            c.S2 = 0u;
            c.A0 = c.S1;
            c.A1 = c.S2;
            c.A2 = c.S2;
            goto L0;
        }
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 2048u;
    L0:
        ;
        c.A3 = 0u;
        c.RA = 2148568484u;
        func_800584E4(c, m);
        // Base minus 9852 plus S5*1620 equals base minus 11472 plus (S5+1)*1620, so this points at
        // the start of the same 1620-byte entry read above.
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        // Passes the local buffer at SP+40, then 22 and 0, plus two zero stack arguments. The
        // signed halfwords at buffer offsets 8, 10 and 12 (SP+48..SP+52) are read right after the
        // call.
        c.A1 = c.SP + 40u;
        c.A2 = 22u;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148568548u;
        func_8007FB10(c, m);
        // Rebuilds the record pointer from S3, because A0 and V0 are not preserved across calls.
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.A0 = c.V1 << 1;
        c.A0 = c.A0 + c.V1;
        c.V0 = c.A0 << 5;
        c.A0 = c.A0 + c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 12936u;
        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 50u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 52u);
        c.A0 = c.A0 + c.V0;
        c.RA = 2148568612u;
        func_800584D4(c, m);
        // Unsigned compare, so 8 and above, including negative indexes, skip the table and reach
        // Dispatcher.Call with the constant in V0.
        c.V0 = (uint)(c.S4 < 8u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 2148597760u;
        }
        else
        {
            // Reads word S4 of the table and branches on the address it holds instead of jumping
            // there. Each recognized address maps to one label, and an unrecognized one falls to
            // Dispatcher.Call at L9.
            c.V0 = 2148597760u;
            c.V0 = c.V0 - 17848u;
            c.V1 = c.S4 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint a = c.V0;
            if (a <= 2148569168u)
            {
                if (a <= 2148568836u)
                {
                    if (a == 2148568652u)
                    {
                        goto L10;
                    }

                    if (a == 2148568724u)
                    {
                        goto L11;
                    }

                    if (a == 2148568836u)
                    {
                        goto L12;
                    }
                }
                else if (a <= 2148568980u)
                {
                    if (a == 2148568908u)
                    {
                        goto L13;
                    }

                    if (a == 2148568980u)
                    {
                        goto L14;
                    }
                }
                else
                {
                    if (a == 2148569052u)
                    {
                        goto L15;
                    }

                    if (a == 2148569168u)
                    {
                        goto L17;
                    }
                }
            }
            else
            {
                if (a <= 2148572876u)
                {
                    if (a <= 2148572396u)
                    {
                        if (a == 2148572172u)
                        {
                            goto L3;
                        }

                        if (a == 2148572396u)
                        {
                            goto L1;
                        }

                        goto L9;
                    }

                    if (a == 2148572636u)
                    {
                        goto L4;
                    }

                    if (a == 2148572876u)
                    {
                        goto L5;
                    }

                    goto L9;
                }

                if (a <= 2148573356u)
                {
                    if (a == 2148573116u)
                    {
                        goto L6;
                    }

                    if (a == 2148573356u)
                    {
                        goto L7;
                    }

                    goto L9;
                }

                if (a == 2148573596u)
                {
                    goto L8;
                }

                if (a == 2148573840u)
                {
                    goto L2;
                }

                goto L9;
            // L1 to L8 hand control to another method and return at once. For those cases, this
            // method never runs the finish at L18 or restores registers.
            L1:
                ;
                func_80109CEC(c, m);
                return;
            L2:
                ;
                call_8010A290(c, m);
                return;
            L3:
                ;
                call_80109C0C(c, m);
                return;
            L4:
                ;
                ptr_80109DDC(c, m);
                return;
            L5:
                ;
                call_80109ECC(c, m);
                return;
            L6:
                ;
                call_80109FBC(c, m);
                return;
            L7:
                ;
                call_8010A0AC(c, m);
                return;
            L8:
                ;
                call_8010A19C(c, m);
                return;
            }

        // Dispatcher.Call resolves the address in V0 at run time.
        L9:
            ;
            Dispatcher.Call(c, m, c.V0);
            return;
        // L10, L12, L13, L14 and L15 differ only in S1: -275, -400, -600, -800 (as signed 32-bit)
        // or 1024. L16 passes it as the second stack argument of both func_80058DEC calls and
        // makes it the default for S2.
        L10:
            ;
            c.V1 = c.S3 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.S1 = 4294967021u;
            goto L16;
        // Calls func_80058DEC with A1 = 0 and then A1 = 1, both stack arguments zero, and leaves
        // S2 at 0.
        L11:
            ;
            c.V1 = c.S3 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148568800u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148568828u;
            func_80058DEC(c, m);
            c.S2 = 0u;
            goto L18;
        L12:
            ;
            c.V1 = c.S3 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.S1 = 4294966896u;
            goto L16;
        L13:
            ;
            c.V1 = c.S3 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.S1 = 4294966696u;
            goto L16;
        L14:
            ;
            c.V1 = c.S3 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.S1 = 4294966496u;
            goto L16;
        L15:
            ;
            c.V1 = c.S3 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.S1 = 1024u;
        // Shared tail of the value-carrying cases. Both calls get 0 at SP+16 and the case value at
        // SP+20, and S2 takes that value.
        L16:
            ;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 2148569132u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 2148569160u;
            func_80058DEC(c, m);
            c.S2 = c.S1;
            goto L18;
        // Same two calls as L11, followed by storing the constant minus 29664 as a word at record
        // offset 1528.
        L17:
            ;
            c.V1 = c.S3 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148569244u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148569272u;
            func_80058DEC(c, m);
            c.S2 = 0u;
            c.V0 = 2148597760u;
            c.V0 = c.V0 - 29664u;
            m.WriteU32(c.S0 + 1528u, c.V0);
        }

    // Common finish, reached from L11, L16 and L17. It stores the low 16 bits of S5 at +1522 and
    // of the record index at +1520.
    L18:
        ;
        c.A1 = 2148204544u;
        c.A1 = c.A1 + 12936u;
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.A1;
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S0 + 1522u, (ushort)c.S5);
        // An A2 equal to uint.MaxValue keeps the case's S2, and any other A2 replaces it as the
        // rcos/rsin input. Both branches store the same halfword.
        if (c.S7 == c.V0)
        {
            m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
        }
        else
        {
            m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
            c.S2 = c.S7;
        }

        // S6 chooses the side. If positive, S4 = 200 and the cosine term is added as is. Otherwise
        // S4 = -200 and the cosine term is negated.
        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 2148569372u;
            rcos(c, m);
            // Each trig result is multiplied by 250 (31x, 124x, 125x, 250x) and arithmetic-shifted
            // right by 12. For example, a result of 4096 becomes 250, which is added to the signed
            // halfword at +1492.
            c.A0 = c.S2;
            c.S4 = 200u;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1492u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 2148569416u;
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 2148569448u;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 4294967096u;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0u - c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1492u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 2148569496u;
            rsin(c, m);
            // The sine result is negated here and again after scaling, so this term matches the
            // positive branch. Only the cosine term and S4 change sign.
            c.V0 = 0u - c.V0;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0u - c.V1;
        }

        // Second coordinate: the scaled sine term plus the signed halfword at +1494. The first
        // coordinate moves from S1 to A1.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1494u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = c.V1 + c.V0;
        c.A1 = c.S1;
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 12936u;
        // S1 now holds the sign-extended record index, returned in V0 at the end, and S0 holds the
        // record pointer again.
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.V1;
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 1496u);
        // func_80109774 gets S5, both computed coordinates, the halfword at +1496, and the
        // rcos/rsin input S2 at SP+16.
        c.A0 = c.S5;
        m.WriteU32(c.SP + 16u, c.S2);
        c.RA = 2148569604u;
        func_80109774(c, m);
        // func_8005E630 gets the +1492 value shifted by S4 (±200), the +1496 value, 6000 in A3,
        // and six stack words: 6000, 255, 64, 210, 5 and -50.
        c.A0 = c.S5;
        c.A3 = 6000u;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 1492u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 1496u);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 255u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = 64u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 210u;
        m.WriteU32(c.SP + 28u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.SP + 32u, c.V0);
        c.V0 = 4294967246u;
        m.WriteU32(c.SP + 36u, c.V0);
        c.A1 = c.A1 + c.S4;
        c.RA = 2148569676u;
        func_8005E630(c, m);
        // Copies the halfword at +52 of entry S5+1 to record+1532 and sets byte +1569 to 1, then
        // reloads the saved registers and releases the frame.
        c.V0 = c.S1;
        c.A1 = 2148204544u;
        c.A1 = c.A1 - 11472u;
        c.V1 = c.S5 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        c.A0 = (uint)m.ReadU16(c.V1 + 52u);
        c.V1 = 1u;
        m.WriteU8(c.S0 + 1569u, (byte)c.V1);
        m.WriteU16(c.S0 + 1532u, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 136u);
        c.S7 = m.ReadU32(c.SP + 132u);
        c.S6 = m.ReadU32(c.SP + 128u);
        c.S5 = m.ReadU32(c.SP + 124u);
        c.S4 = m.ReadU32(c.SP + 120u);
        c.S3 = m.ReadU32(c.SP + 116u);
        c.S2 = m.ReadU32(c.SP + 112u);
        c.S1 = m.ReadU32(c.SP + 108u);
        c.S0 = m.ReadU32(c.SP + 104u);
        c.SP = c.SP + 144u;
    }

    /// <summary>
    /// Begins at the address of the first jump-table target and runs the L10 case with S1 = -275,
    /// then the same finish as func_80108CB8. It builds no frame and saves nothing, yet reads S3,
    /// S5, S6 and S7, reloads registers from SP+104..SP+136 and adds 144 to SP. It is therefore
    /// valid only while a frame laid out by func_80108CB8 is live.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80108E4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148568652u);
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.S1 = 4294967021u;
        // Same pair of func_80058DEC calls as L16, with -275 as the second stack argument, after
        // which S2 defaults to -275.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 2148569132u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 2148569160u;
        func_80058DEC(c, m);
        c.S2 = c.S1;
        c.A1 = 2148204544u;
        c.A1 = c.A1 + 12936u;
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.A1;
        // From here on the code matches the L18 finish in func_80108CB8 step for step, so a change
        // to one needs the same change to the other.
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S0 + 1522u, (ushort)c.S5);
        if (c.S7 == c.V0)
        {
            m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
        }
        else
        {
            m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
            c.S2 = c.S7;
        }

        // S6 still holds the masked halfword minus 2048 that func_80108CB8 computed before the
        // jump table.
        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 2148569372u;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 200u;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1492u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 2148569416u;
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 2148569448u;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 4294967096u;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0u - c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1492u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 2148569496u;
            rsin(c, m);
            c.V0 = 0u - c.V0;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0u - c.V1;
        }

        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1494u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = c.V1 + c.V0;
        c.A1 = c.S1;
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 12936u;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.V1;
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 1496u);
        c.A0 = c.S5;
        m.WriteU32(c.SP + 16u, c.S2);
        c.RA = 2148569604u;
        func_80109774(c, m);
        c.A0 = c.S5;
        c.A3 = 6000u;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 1492u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 1496u);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 255u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = 64u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 210u;
        m.WriteU32(c.SP + 28u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.SP + 32u, c.V0);
        c.V0 = 4294967246u;
        m.WriteU32(c.SP + 36u, c.V0);
        c.A1 = c.A1 + c.S4;
        c.RA = 2148569676u;
        func_8005E630(c, m);
        // Returns the sign-extended record index in V0, as the full method does, before reloading
        // the caller's registers from the shared frame.
        c.V0 = c.S1;
        c.A1 = 2148204544u;
        c.A1 = c.A1 - 11472u;
        c.V1 = c.S5 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        c.A0 = (uint)m.ReadU16(c.V1 + 52u);
        c.V1 = 1u;
        m.WriteU8(c.S0 + 1569u, (byte)c.V1);
        m.WriteU16(c.S0 + 1532u, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 136u);
        c.S7 = m.ReadU32(c.SP + 132u);
        c.S6 = m.ReadU32(c.SP + 128u);
        c.S5 = m.ReadU32(c.SP + 124u);
        c.S4 = m.ReadU32(c.SP + 120u);
        c.S3 = m.ReadU32(c.SP + 116u);
        c.S2 = m.ReadU32(c.SP + 112u);
        c.S1 = m.ReadU32(c.SP + 108u);
        c.S0 = m.ReadU32(c.SP + 104u);
        c.SP = c.SP + 144u;
    }
}
