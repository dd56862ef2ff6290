/*
 * Builds and links drawing records for one selected entry, and separately transforms vectors and
 * scatters the results into fixed-stride blocks, all through a shared CPU register context and
 * memory interface. func_8007E8F0 walks sixteen 500-byte rows of 20-byte records, fills each
 * destination record with words chosen from three source records, runs a GTE command, rejects
 * records by a sign test and by bounds, and prepends each accepted record to a chain whose head
 * slot comes from a clamped key. func_8007EEDC runs a GTE command over groups of six input words
 * into a buffer at fixed address 528482304, then copies words from that buffer into 92-byte
 * elements by halfword byte offsets. Both read the global word at 2148204544 - 19556 and, when it
 * is nonzero, work on the half 40 bytes further into each record.
 */
namespace Recompiled;
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// A0 points to a control block: its signed halfword at +0 selects which entry's tables are
    /// used, and a nonzero byte at +4 skips all record work. The word at GP+4224 is zeroed on every
    /// call and then counts visited records. S0 through S7, FP and RA are saved in a 56-byte frame
    /// and restored before returning, so callers see only memory effects and the temporaries this
    /// routine overwrites.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007E8F0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Reports entry to CallRing with this routine's fixed tag before any register or memory is
        // changed.
        CallRing.Enter(2148002032);
        // The argument is parked at SP+56, the word just above the new frame, because S7 is reused
        // as scratch inside the row loop and the argument must be reloaded from this slot on every
        // row.
        c.SP = c.SP - 56;
        m.WriteU32(c.SP + 56, c.A0);
        // The global selector is used twice: here as an index into a 20-byte-stride table, and
        // later to choose which 40-byte half of each record is treated as primary.
        c.A0 = 2148204544;
        c.A0 = m.ReadU32(c.A0 - 19556);
        c.V1 = 2148466688;
        m.WriteU32(c.SP + 44, c.S7);
        c.S7 = m.ReadU32(c.SP + 56);
        c.V1 = c.V1 + 2872;
        m.WriteU32(c.SP + 48, c.FP);
        c.FP = 150994944;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 40, c.S6);
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.GP + 4224, 0);
        // Multiplies the selector by 20 with shifts: (A0<<2)+A0 = 5*A0, then <<2 = 20*A0; for
        // selector 1 the word is read from 2148466688 + 2872 + 20 + 4.
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 2148335616;
        c.V1 = c.V1 - 32272;
        c.S3 = m.ReadU32(c.V0 + 4);
        c.A0 = (uint)(short)m.ReadU16(c.S7);
        c.S6 = c.S3 + 4;
        // Entry index times 160: (A0<<2)+A0 = 5*A0, then <<5 = 160*A0, into the table at
        // 2148335616 - 32272.
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 19428);
        c.V0 = m.ReadU32(c.V0);
        c.S5 = c.S3 + 8184;
        // Shifts the slot base by four bytes per unit of difference between the global at
        // 2148204544 - 19428 and the word just read; a difference of 3 moves S3 by 12 bytes, while
        // the clamps keep the unshifted bounds.
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 19484);
        c.S3 = c.S3 + c.V1;
        // S1 is the horizontal limit. Coordinates are compared after a <<16 shift while the limit
        // is only <<15, so the effective bound is half the global: a value of 320 gives S1 =
        // 10485760 and x<<16 < S1 holds only for x below 160.
        c.S1 = c.V0 << 15;
        // S0 becomes the vertical limit (the word at GP+1924 shifted left 15) on both branches,
        // since the delay-slot assignment is duplicated.
        c.V0 = m.ReadU32(c.GP + 1924);
        c.V1 = DataHelper.ZeroExtendI32(m.ReadU8(c.S7 + 4));
        // A nonzero byte at argument+4 jumps straight to the register restore, leaving the counter
        // at GP+4224 at 0.
        if (c.V1 != 0)
        {
            c.S0 = c.V0 << 15;
        }
        else
        {
            c.S0 = c.V0 << 15;
            // S2 counts rows 0 to 15 and S4 keeps S2*500, the byte offset of the current row; T9
            // and A2 hold bases for the failure-call arguments.
            c.S2 = 0;
            c.T9 = 2148139008;
            c.A2 = 2148204544;
            c.S4 = c.S2;
            while (true)
            {
                // The word at GP+3988 is rechecked on every row; when it is zero the row does
                // nothing but S2 and S4 still advance.
                c.V0 = m.ReadU32(c.GP + 3988);
                if (c.V0 == 0)
                {
                    c.V1 = c.S2 << 2;
                }
                else
                {
                    c.V1 = c.S2 << 2;
                    // S7 is reloaded from the parked argument because it is overwritten just below
                    // with a table base.
                    c.S7 = m.ReadU32(c.SP + 56);
                    c.A1 = (uint)(short)m.ReadU16(c.S7);
                    c.S7 = 2148532224;
                    c.S7 = c.S7 - 9536;
                    // Reads the word at 2148532224 - 9536 + 160*A1 + 4*row, then uses it times 4
                    // plus 160*(A1-1) into the table at 2148204544 - 17528; a nonzero word there
                    // skips the row. Example: A1 = 2, row 3, first word 5 gives the flag at that
                    // base + 160 + 20.
                    c.V0 = c.A1 << 2;
                    c.V0 = c.V0 + c.A1;
                    c.V0 = c.V0 << 5;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.S7;
                    c.A0 = c.A1 - 1;
                    c.V0 = c.A0 << 2;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 5;
                    c.S7 = 2148204544;
                    c.V1 = m.ReadU32(c.V1);
                    c.S7 = c.S7 - 17528;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.S7;
                    c.V0 = m.ReadU32(c.V1);
                    if (c.V0 != 0)
                    {
                        c.V1 = c.A1 << 5;
                    }
                    else
                    {
                        // Builds 8000*A1 by shifts: 32*A1 - A1 = 31*A1, <<2 = 124*A1, +A1 =
                        // 125*A1, <<6 = 8000*A1. Each entry therefore owns 16 rows of 500 bytes;
                        // A1 = 1 and row 2 give T8 = 2148466688 + 17320 + 8000 + 1000.
                        c.V1 = c.A1 << 5;
                        c.V1 = c.V1 - c.A1;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.A1;
                        c.V1 = c.V1 << 6;
                        c.V0 = 2148466688;
                        c.V0 = c.V0 + 17320;
                        c.V0 = c.S4 + c.V0;
                        c.T8 = c.V1 + c.V0;
                        // The first word of each 20-byte record is a destination pointer; a zero
                        // first word ends the row, so a row that starts with zero does nothing.
                        c.A3 = m.ReadU32(c.T8);
                        if (c.A3 != 0)
                        {
                            // T3 = T8+18 puts the three source pointers at T3-14, T3-10 and T3-6
                            // (T8+4, +8, +12) and the three selector bytes at T3-2, T3-1 and T3
                            // (T8+16 to +18); T3 and T8 then advance together by 20.
                            c.T3 = c.T8 + 18;
                            while (true)
                            {
                                // Counts every record visited in this call, including ones later
                                // rejected by the sign or bounds tests.
                                c.V0 = m.ReadU32(c.GP + 4224);
                                c.V0 = c.V0 + 1;
                                m.WriteU32(c.GP + 4224, c.V0);
                                // The destination's byte at +7 must be 52 or 54; any other value
                                // falls into the failure call.
                                c.V1 = DataHelper.ZeroExtendI32(m.ReadU8(c.A3 + 7));
                                c.V0 = 52;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 54;
                                }
                                else
                                {
                                    c.V0 = 54;
                                    if (c.V1 == c.V0)
                                    {
                                        c.A0 = c.T9 - 22416;
                                    }
                                    else
                                    {
                                        // Failure path: loads A0 to A2 with addresses and A3 with
                                        // a constant unique to this check (2897), sets RA, and
                                        // calls func_8001F130. The Bios.Break loop that follows
                                        // never exits, so processing never resumes after any
                                        // failed check.
                                        c.A0 = c.T9 - 22416;
                                        c.A1 = 2148139008;
                                        c.A1 = c.A1 - 22096;
                                        c.A2 = c.A2 - 21684;
                                        c.A3 = 2897;
                                        c.RA = 2148002460;
                                        func_8001F130(c, m);
                                        while (true)
                                        {
                                            Bios.Break(c, m);
                                        }
                                    }
                                }
                                // Source pointers for the three corners; the selector global is
                                // re-read here rather than reusing the value from the prologue.
                                c.A0 = m.ReadU32(c.T3 - 14);
                                c.A1 = m.ReadU32(c.T3 - 10);
                                c.V0 = 2148204544;
                                c.V0 = m.ReadU32(c.V0 - 19556);
                                c.T0 = m.ReadU32(c.T3 - 6);
                                // With the selector zero, A3 stays at the record and T2 =
                                // record+40. With it nonzero, A3 = record+40, T2 = record, and
                                // each source pointer is advanced by 40. T2 is therefore always
                                // the other half and later receives copies of the words at +4, +16
                                // and +28.
                                if (c.V0 == 0)
                                {
                                    c.T2 = c.A3 + 40;
                                }
                                else
                                {
                                    c.T2 = c.A3 + 40;
                                    c.A3 = c.T2;
                                    c.A0 = c.A0 + 40;
                                    c.A1 = c.A1 + 40;
                                    c.T0 = c.T0 + 40;
                                    c.T2 = c.A3 - 40;
                                }
                                c.V0 = 4278190080;
                                c.T1 = m.ReadU32(c.A3 + 4);
                                c.V1 = DataHelper.ZeroExtendI32(m.ReadU8(c.T3 - 2));
                                c.T1 = c.T1 & c.V0;
                                // The first corner's selector byte must be below 4; 4 and above
                                // reach the failure call with constant 2931.
                                c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 4) ? 1U : 0U;
                                if (c.V0 != 0)
                                {
                                    c.V0 = 2;
                                }
                                else
                                {
                                    c.V0 = 2;
                                    c.A0 = c.T9 - 22416;
                                    c.A1 = 2148204544;
                                    c.A1 = c.A1 - 21672;
                                    c.A2 = c.A2 - 21684;
                                    c.A3 = 2931;
                                    c.RA = 2148002572;
                                    func_8001F130(c, m);
                                    while (true)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                // Selector decode for each corner: 1 uses source offsets +8 and
                                // +4, 2 uses +20 and +16, 3 uses +32 and +28, and 0 fails. For
                                // selector k the GTE word is at 12k-4 and the copied word at
                                // 12k-8; for k = 3 that is 32 and 28.
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 3) ? 1U : 0U;
                                }
                                else
                                {
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 3) ? 1U : 0U;
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = 1;
                                    }
                                    else
                                    {
                                        c.V0 = 1;
                                        if (c.V1 == c.V0)
                                        {
                                            c.V0 = c.A0 + 8;
                                            goto L_8007F450;
                                        }
                                        c.V0 = c.A0 + 8;
                                        c.A0 = c.T9 - 22416;
                                        goto L_8007F3A0;
                                    }
                                    c.V0 = 3;
                                    if (c.V1 == c.V0)
                                    {
                                        c.V0 = c.A0 + 32;
                                        goto L_8007F390;
                                    }
                                    c.V0 = c.A0 + 32;
                                    c.A0 = c.T9 - 22416;
                                    goto L_8007F3A0;
                                L_8007F450:
                                    RecompOne.Runtime.Gte.LoadWord(12, m.ReadU32(c.V0));
                                    c.V0 = m.ReadU32(c.A0 + 4);
                                    m.WriteU32(c.A3 + 4, c.V0);
                                    goto L_8007F458;
                                }
                                // Selector 2: GTE register 12 gets the source word at +20 and the
                                // primary +4 slot gets the word at +16.
                                c.V0 = c.A0 + 20;
                                RecompOne.Runtime.Gte.LoadWord(12, m.ReadU32(c.V0));
                                c.V0 = m.ReadU32(c.A0 + 16);
                                m.WriteU32(c.A3 + 4, c.V0);
                                goto L_8007F458;
                            L_8007F390:
                                RecompOne.Runtime.Gte.LoadWord(12, m.ReadU32(c.V0));
                                c.V0 = m.ReadU32(c.A0 + 28);
                                m.WriteU32(c.A3 + 4, c.V0);
                                goto L_8007F458;
                            L_8007F3A0:
                                c.A1 = 2148204544;
                                c.A1 = c.A1 - 21664;
                                c.A2 = c.A2 - 21684;
                                c.A3 = 2947;
                                c.RA = 2148002708;
                                func_8001F130(c, m);
                                while (true)
                                {
                                    Bios.Break(c, m);
                                }
                            L_8007F458:
                                c.V0 = 16711680;
                                c.V1 = m.ReadU32(c.A3 + 4);
                                c.V0 = c.V0 | 65535;
                                c.V1 = c.V1 & c.V0;
                                c.V1 = c.V1 | c.T1;
                                m.WriteU32(c.A3 + 4, c.V1);
                                m.WriteU32(c.T2 + 4, c.V1);
                                // The second corner repeats the same checks and decode using
                                // source pointer A1, GTE register 13 and destination +16, without
                                // the top-byte merge.
                                c.V1 = DataHelper.ZeroExtendI32(m.ReadU8(c.T3 - 1));
                                c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 4) ? 1U : 0U;
                                if (c.V0 != 0)
                                {
                                    c.V0 = 2;
                                }
                                else
                                {
                                    c.V0 = 2;
                                    c.A0 = c.T9 - 22416;
                                    c.A1 = 2148204544;
                                    c.A1 = c.A1 - 21672;
                                    c.A2 = c.A2 - 21684;
                                    c.A3 = 2955;
                                    c.RA = 2148002792;
                                    func_8001F130(c, m);
                                    while (true)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 3) ? 1U : 0U;
                                }
                                else
                                {
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 3) ? 1U : 0U;
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = 1;
                                    }
                                    else
                                    {
                                        c.V0 = 1;
                                        if (c.V1 == c.V0)
                                        {
                                            // A0 can be overwritten here because the first corner
                                            // is finished; A1 is left intact on the success paths
                                            // because the loads below still address through it.
                                            c.A0 = c.T9 - 22416;
                                            goto L_8007F55C;
                                        }
                                        // A1 is overwritten with a failure-call argument only on
                                        // the paths that reach the failure call at label
                                        // L_8007F4EC.
                                        c.A0 = c.T9 - 22416;
                                        c.A1 = 2148204544;
                                        goto L_8007F4EC;
                                    }
                                    c.V0 = 3;
                                    if (c.V1 == c.V0)
                                    {
                                        c.A0 = c.T9 - 22416;
                                        goto L_8007F4DC;
                                    }
                                    c.A0 = c.T9 - 22416;
                                    c.A1 = 2148204544;
                                    goto L_8007F4EC;
                                L_8007F55C:
                                    c.V0 = c.A1 + 8;
                                    RecompOne.Runtime.Gte.LoadWord(13, m.ReadU32(c.V0));
                                    c.V0 = m.ReadU32(c.A1 + 4);
                                    m.WriteU32(c.A3 + 16, c.V0);
                                    goto L_8007F568;
                                }
                                c.V0 = c.A1 + 20;
                                RecompOne.Runtime.Gte.LoadWord(13, m.ReadU32(c.V0));
                                c.V0 = m.ReadU32(c.A1 + 16);
                                m.WriteU32(c.A3 + 16, c.V0);
                                goto L_8007F568;
                            L_8007F4DC:
                                c.V0 = c.A1 + 32;
                                RecompOne.Runtime.Gte.LoadWord(13, m.ReadU32(c.V0));
                                c.V0 = m.ReadU32(c.A1 + 28);
                                m.WriteU32(c.A3 + 16, c.V0);
                                goto L_8007F568;
                            L_8007F4EC:
                                c.A1 = c.A1 - 21664;
                                c.A2 = c.A2 - 21684;
                                c.A3 = 2971;
                                c.RA = 2148002932;
                                func_8001F130(c, m);
                                while (true)
                                {
                                    Bios.Break(c, m);
                                }
                            L_8007F568:
                                c.V0 = m.ReadU32(c.A3 + 16);
                                m.WriteU32(c.T2 + 16, c.V0);
                                // The third corner uses source pointer T0, GTE register 14 and
                                // destination +28, and its failure call carries constant 2977 or
                                // 2994.
                                c.V1 = DataHelper.ZeroExtendI32(m.ReadU8(c.T3));
                                c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 4) ? 1U : 0U;
                                if (c.V0 != 0)
                                {
                                    c.V0 = 2;
                                }
                                else
                                {
                                    c.V0 = 2;
                                    c.A0 = c.T9 - 22416;
                                    c.A1 = 2148204544;
                                    c.A1 = c.A1 - 21672;
                                    c.A2 = c.A2 - 21684;
                                    c.A3 = 2977;
                                    c.RA = 2148003000;
                                    func_8001F130(c, m);
                                    while (true)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 3) ? 1U : 0U;
                                }
                                else
                                {
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), 3) ? 1U : 0U;
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = 1;
                                    }
                                    else
                                    {
                                        c.V0 = 1;
                                        if (c.V1 == c.V0)
                                        {
                                            c.A0 = c.T9 - 22416;
                                            goto L_8007F670;
                                        }
                                        c.A0 = c.T9 - 22416;
                                        c.A1 = 2148204544;
                                        goto L_8007F5FC;
                                    }
                                    c.V0 = 3;
                                    if (c.V1 == c.V0)
                                    {
                                        c.A0 = c.T9 - 22416;
                                        goto L_8007F5EC;
                                    }
                                    c.A0 = c.T9 - 22416;
                                    c.A1 = 2148204544;
                                    goto L_8007F5FC;
                                L_8007F670:
                                    c.V0 = c.T0 + 8;
                                    RecompOne.Runtime.Gte.LoadWord(14, m.ReadU32(c.V0));
                                    c.V0 = m.ReadU32(c.T0 + 4);
                                    m.WriteU32(c.A3 + 28, c.V0);
                                    goto L_8007F67C;
                                }
                                c.V0 = c.T0 + 20;
                                RecompOne.Runtime.Gte.LoadWord(14, m.ReadU32(c.V0));
                                c.V0 = m.ReadU32(c.T0 + 16);
                                m.WriteU32(c.A3 + 28, c.V0);
                                goto L_8007F67C;
                            L_8007F5EC:
                                c.V0 = c.T0 + 32;
                                RecompOne.Runtime.Gte.LoadWord(14, m.ReadU32(c.V0));
                                c.V0 = m.ReadU32(c.T0 + 28);
                                m.WriteU32(c.A3 + 28, c.V0);
                                goto L_8007F67C;
                            L_8007F5FC:
                                c.A1 = c.A1 - 21664;
                                c.A2 = c.A2 - 21684;
                                c.A3 = 2994;
                                c.RA = 2148003140;
                                func_8001F130(c, m);
                                while (true)
                                {
                                    Bios.Break(c, m);
                                }
                            L_8007F67C:
                                c.V0 = m.ReadU32(c.A3 + 28);
                                m.WriteU32(c.T2 + 28, c.V0);
                                // Runs a GTE command on the three loaded words; only a positive
                                // signed value in register 24 goes on. Zero or negative skips both
                                // the write-back and the linking, although the counter has already
                                // been incremented.
                                RecompOne.Runtime.Gte.Execute(1262485510u);
                                c.V1 = RecompOne.Runtime.Gte.Read(24);
                                if ((int)c.V1 > 0)
                                {
                                    c.T4 = c.A3;
                                    // The GTE registers 12 to 14 are stored back only into the
                                    // primary half, at +8, +20 and +32; T2's half does not receive
                                    // them.
                                    m.WriteU32(c.T4 + 8, RecompOne.Runtime.Gte.StoreWord(12));
                                    m.WriteU32(c.T4 + 20, RecompOne.Runtime.Gte.StoreWord(13));
                                    m.WriteU32(c.T4 + 32, RecompOne.Runtime.Gte.StoreWord(14));
                                    c.A0 = RecompOne.Runtime.Gte.Read(12);
                                    c.A1 = RecompOne.Runtime.Gte.Read(13);
                                    c.T0 = RecompOne.Runtime.Gte.Read(14);
                                    // Horizontal reject: each corner's low halfword is moved to
                                    // the top by <<16 and compared against -S1; if no corner is
                                    // greater than -S1, the record is skipped.
                                    c.V0 = c.A0 << 16;
                                    c.V1 = 0 - c.S1;
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), (int)(c.V0)) ? 1U : 0U;
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = c.A0 << 16;
                                    }
                                    else
                                    {
                                        c.V0 = c.A0 << 16;
                                        c.V0 = c.A1 << 16;
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), (int)(c.V0)) ? 1U : 0U;
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = c.A0 << 16;
                                        }
                                        else
                                        {
                                            c.V0 = c.A0 << 16;
                                            c.V0 = c.T0 << 16;
                                            c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), (int)(c.V0)) ? 1U : 0U;
                                            if (c.V0 == 0)
                                            {
                                                c.V0 = c.A0 << 16;
                                                goto L_8007F8A0;
                                            }
                                            c.V0 = c.A0 << 16;
                                        }
                                    }
                                    // Every route into this line leaves A0<<16 in V0; if no
                                    // corner's shifted value is below S1, the record is skipped,
                                    // so a record is rejected only when all three corners lie
                                    // beyond the same side.
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V0), (int)(c.S1)) ? 1U : 0U;
                                    if (c.V0 != 0)
                                    {
                                        c.V1 = 0 - c.S0;
                                    }
                                    else
                                    {
                                        c.V1 = 0 - c.S0;
                                        c.V0 = c.A1 << 16;
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.V0), (int)(c.S1)) ? 1U : 0U;
                                        if (c.V0 != 0)
                                        {
                                            // The -S0 < A0 result is computed before the jump
                                            // because label L_8007F774 tests V0 directly.
                                            c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), (int)(c.A0)) ? 1U : 0U;
                                            goto L_8007F774;
                                        }
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), (int)(c.A0)) ? 1U : 0U;
                                        c.V0 = c.T0 << 16;
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.V0), (int)(c.S1)) ? 1U : 0U;
                                        if (c.V0 == 0)
                                        {
                                            goto L_8007F8A0;
                                        }
                                    }
                                    // Vertical reject uses the whole register words, where the
                                    // upper halfword dominates the signed comparison, against -S0
                                    // and S0. As with the horizontal test, the record is skipped
                                    // only when all three corners fail the same bound.
                                    c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), (int)(c.A0)) ? 1U : 0U;
                                L_8007F774:
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.A0), (int)(c.S0)) ? 1U : 0U;
                                    }
                                    else
                                    {
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.A0), (int)(c.S0)) ? 1U : 0U;
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), (int)(c.A1)) ? 1U : 0U;
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = DataHelper.SetOnLessThanWord((int)(c.A0), (int)(c.S0)) ? 1U : 0U;
                                        }
                                        else
                                        {
                                            c.V0 = DataHelper.SetOnLessThanWord((int)(c.A0), (int)(c.S0)) ? 1U : 0U;
                                            c.V0 = DataHelper.SetOnLessThanWord((int)(c.V1), (int)(c.T0)) ? 1U : 0U;
                                            if (c.V0 == 0)
                                            {
                                                c.V0 = DataHelper.SetOnLessThanWord((int)(c.A0), (int)(c.S0)) ? 1U : 0U;
                                                goto L_8007F8A0;
                                            }
                                            c.V0 = DataHelper.SetOnLessThanWord((int)(c.A0), (int)(c.S0)) ? 1U : 0U;
                                        }
                                    }
                                    // At least one corner below S0 is required; with none below,
                                    // the jump to L_8007F8A0 skips the record.
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.A1), (int)(c.S0)) ? 1U : 0U;
                                    }
                                    else
                                    {
                                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.A1), (int)(c.S0)) ? 1U : 0U;
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = DataHelper.SetOnLessThanWord((int)(c.T0), (int)(c.S0)) ? 1U : 0U;
                                        }
                                        else
                                        {
                                            c.V0 = DataHelper.SetOnLessThanWord((int)(c.T0), (int)(c.S0)) ? 1U : 0U;
                                            if (c.V0 == 0)
                                            {
                                                goto L_8007F8A0;
                                            }
                                        }
                                    }
                                    // Arithmetically shifts the record's first word right by the
                                    // global at 2148204544 - 21816 and scales by 4 to get a byte
                                    // offset from S3. Example: word 5120 with shift 8 gives 20,
                                    // then 80, so slot S3+80. The same word's top byte is then
                                    // replaced with that of 150994944.
                                    c.A1 = 16711680;
                                    c.A1 = c.A1 | 65535;
                                    c.V0 = m.ReadU32(c.A3);
                                    c.V1 = 2148204544;
                                    c.V1 = m.ReadU32(c.V1 - 21816);
                                    c.A0 = c.V0 & c.A1;
                                    c.V0 = (uint)((int)c.V0 >> ((int)(c.V1) & 31));
                                    c.V0 = c.V0 << 2;
                                    c.V1 = c.S3 + c.V0;
                                    c.V0 = 150994944;
                                    c.A0 = c.A0 | c.V0;
                                    m.WriteU32(c.A3, c.A0);
                                    // Clamps the slot address, compared unsigned, into [S6, S5]:
                                    // anything not below S5 becomes S5 and anything not above S6
                                    // becomes S6, so every key lands in one of the 2046 slots.
                                    c.V0 = DataHelper.SetOnLessThanWordUnsigned((uint)(c.V1), (uint)(c.S5)) ? 1U : 0U;
                                    if (c.V0 != 0)
                                    {
                                        c.A0 = c.A3 & c.A1;
                                    }
                                    else
                                    {
                                        c.A0 = c.A3 & c.A1;
                                        c.V1 = c.S5;
                                    }
                                    c.V0 = DataHelper.SetOnLessThanWordUnsigned((uint)(c.S6), (uint)(c.V1)) ? 1U : 0U;
                                    if (c.V0 == 0)
                                    {
                                        c.V1 = c.S6;
                                    }
                                    // Prepends the record to the slot's chain: the slot receives
                                    // the record address masked to 24 bits, and the previous slot
                                    // content, ORed with FP (150994944 from the prologue), is
                                    // written at that masked address. The record linked last in a
                                    // slot is reached first.
                                    c.V0 = m.ReadU32(c.V1);
                                    m.WriteU32(c.V1, c.A0);
                                    c.V0 = c.V0 | c.FP;
                                    m.WriteU32(c.A0, c.V0);
                                }
                            L_8007F8A0:
                                c.T8 = c.T8 + 20;
                                c.A3 = m.ReadU32(c.T8);
                                if (c.A3 == 0)
                                {
                                    break;
                                }
                                c.T3 = c.T3 + 20;
                            }
                            c.T3 = c.T3 + 20;
                        }
                    }
                }
                // Sixteen rows per call, each 500 bytes further into the entry's 8000-byte block.
                c.S2 = c.S2 + 1;
                c.V0 = DataHelper.SetOnLessThanWordUnsigned((uint)(c.S2), 16) ? 1U : 0U;
                if (c.V0 == 0)
                {
                    break;
                }
                c.S4 = c.S4 + 500;
            }
            c.S4 = c.S4 + 500;
        }
        // Restores the saved registers in the reverse layout of the prologue and releases the
        // 56-byte frame.
        c.RA = m.ReadU32(c.SP + 52);
        c.FP = m.ReadU32(c.SP + 48);
        c.S7 = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 56;
    }

    /// <summary>
    /// A0 points to a descriptor: a signed halfword count at +0, a pointer array at +4, a second
    /// pointer array at +12, input data at +16 and an input count at +20. The first phase fills the
    /// buffer at 528482304 with three GTE results per six-word group. The second phase copies words
    /// from that buffer into destination elements selected by 8-byte index entries. No frame is
    /// used and only temporaries are changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007EEDC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2148003548);
        // Divides (count + 2) by 3, rounding up, with a multiply-high: 1431633920 | 21846 is
        // 0x55555556, the high word of the product is the quotient, and the sign term fixes
        // negative inputs. Count 7 gives 9 * 0x55555556 >> 32 = 3 groups.
        c.V0 = 1431633920;
        c.T3 = m.ReadU32(c.A0 + 20);
        c.V0 = c.V0 | 21846;
        c.T3 = c.T3 + 2;
        long a = (long)(int)c.T3 * (long)(int)(c.V0);
        c.LO = (uint)a;
        c.HI = (uint)(a >> 32);
        c.T2 = 528482304;
        c.A2 = m.ReadU32(c.A0 + 16);
        c.V0 = (uint)((int)c.T3 >> 31);
        // Preloads the first six-word group; A1 runs 20 bytes ahead of A2 so that A1-16 through A1
        // address words 1 to 5 of each following group.
        c.T7 = m.ReadU32(c.A2);
        c.T6 = m.ReadU32(c.A2 + 4);
        c.T5 = m.ReadU32(c.A2 + 8);
        c.T4 = m.ReadU32(c.A2 + 12);
        c.T0 = m.ReadU32(c.A2 + 16);
        c.A3 = m.ReadU32(c.A2 + 20);
        c.T9 = c.HI;
        c.T3 = c.T9 - c.V0;
        // A group count of zero or less skips the transform phase and leaves the buffer unchanged.
        if ((int)c.T3 <= 0)
        {
            c.T8 = 0;
        }
        else
        {
            c.T8 = 0;
            c.A1 = c.A2 + 20;
            while (true)
            {
                // Puts the six words into GTE data registers 0 to 5 before executing the command.
                RecompOne.Runtime.Gte.Write(0, c.T7);
                RecompOne.Runtime.Gte.Write(1, c.T6);
                RecompOne.Runtime.Gte.Write(2, c.T5);
                RecompOne.Runtime.Gte.Write(3, c.T4);
                RecompOne.Runtime.Gte.Write(4, c.T0);
                RecompOne.Runtime.Gte.Write(5, c.A3);
                RecompOne.Runtime.Gte.Execute(1255670816u);
                // The next group is loaded before the results are read, so the last iteration also
                // reads the 24 bytes after the final group; those values are not used after the
                // loop.
                c.A1 = c.A1 + 24;
                c.A2 = c.A2 + 24;
                c.T7 = m.ReadU32(c.A2);
                c.T6 = m.ReadU32(c.A1 - 16);
                c.T5 = m.ReadU32(c.A1 - 12);
                c.T4 = m.ReadU32(c.A1 - 8);
                c.T0 = m.ReadU32(c.A1 - 4);
                c.A3 = m.ReadU32(c.A1);
                // Three results from GTE registers 20, 21 and 22 are stored as consecutive words.
                c.T9 = RecompOne.Runtime.Gte.Read(20);
                c.T1 = RecompOne.Runtime.Gte.Read(21);
                c.V1 = RecompOne.Runtime.Gte.Read(22);
                m.WriteU32(c.T2, c.T9);
                c.T2 = c.T2 + 4;
                m.WriteU32(c.T2, c.T1);
                c.T2 = c.T2 + 4;
                m.WriteU32(c.T2, c.V1);
                c.T8 = c.T8 + 1;
                c.V0 = DataHelper.SetOnLessThanWord((int)(c.T8), (int)(c.T3)) ? 1U : 0U;
                if (c.V0 == 0)
                {
                    break;
                }
                // The cursor steps 4 bytes between words and 4 more at the end of each iteration,
                // giving 12 bytes per group.
                c.T2 = c.T2 + 4;
            }
            c.T2 = c.T2 + 4;
            c.T2 = 528482304;
        }
        // Second phase: T6 walks the pointer array at +4, A0 walks the array at +12, and T7 is the
        // signed element count.
        c.T6 = m.ReadU32(c.A0 + 4);
        c.T7 = (uint)(short)m.ReadU16(c.A0);
        c.A0 = m.ReadU32(c.A0 + 12);
        // A count of zero or less returns without touching any destination.
        if ((int)c.T7 <= 0)
        {
            c.T8 = 0;
            return;
        }
        c.T8 = 0;
        do
        {
            // Each entry pairs a header pointer from one array with an index-list pointer from the
            // other, both advanced 4 bytes per entry.
            c.A1 = m.ReadU32(c.T6);
            c.T6 = c.T6 + 4;
            c.T4 = m.ReadU32(c.A0);
            c.A0 = c.A0 + 4;
            c.V0 = 2;
            c.V1 = m.ReadU32(c.A1);
            // Header word: bits 0-15 are the element count and bits 16-18 a type; only type 2 is
            // processed. Header 131075 gives type 2 and count 3.
            c.T5 = c.V1 & 65535;
            c.V1 = c.V1 >> 16;
            c.V1 = c.V1 & 7;
            if (c.V1 != c.V0)
            {
                c.A1 = c.A1 + 4;
            }
            else
            {
                // Uses the same selector global as func_8007E8F0: when it is nonzero, the writes
                // go 40 bytes further into each element.
                c.A1 = c.A1 + 4;
                c.V0 = 2148204544;
                c.V0 = m.ReadU32(c.V0 - 19556);
                if (c.V0 == 0)
                {
                    c.V1 = c.A1;
                }
                else
                {
                    c.V1 = c.A1;
                    c.V1 = c.V1 + 40;
                }
                if (c.T5 == 0)
                {
                    c.T3 = 0;
                }
                else
                {
                    c.T3 = 0;
                    // The targets are V1+4, V1+16 and V1+28, written as A3-24, A3-12 and A3, where
                    // V1 is header+4 (+40); each later element is 92 bytes further on.
                    c.A3 = c.V1 + 28;
                    c.T0 = c.T4 + 4;
                    while (true)
                    {
                        // Each 8-byte index entry holds signed byte offsets into the buffer at +0,
                        // +2 and +4, plus flags at +6. Offset 24 fetches the first word of the
                        // third group.
                        c.V0 = (uint)(short)m.ReadU16(c.T0 - 2);
                        c.V1 = (uint)(short)m.ReadU16(c.T0);
                        c.A2 = (uint)(short)m.ReadU16(c.T0 + 2);
                        c.V0 = c.T2 + c.V0;
                        c.V1 = c.T2 + c.V1;
                        c.T1 = m.ReadU32(c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T4);
                        c.V1 = m.ReadU32(c.V1);
                        c.V0 = c.T2 + c.V0;
                        c.A1 = m.ReadU32(c.V0);
                        // Flags 0 write all three words. Otherwise a set bit 1 suppresses the
                        // first write, bit 2 the second and bit 4 the third; flags 5 write only
                        // A3-12.
                        if (c.A2 != 0)
                        {
                            c.V0 = c.A2 & 1;
                        }
                        else
                        {
                            c.V0 = c.A2 & 1;
                            m.WriteU32(c.A3 - 24, c.A1);
                            m.WriteU32(c.A3 - 12, c.T1);
                            goto L_8007F1E4;
                        }
                        if (c.V0 != 0)
                        {
                            c.V0 = c.A2 & 2;
                        }
                        else
                        {
                            c.V0 = c.A2 & 2;
                            m.WriteU32(c.A3 - 24, c.A1);
                        }
                        if (c.V0 != 0)
                        {
                            c.V0 = c.A2 & 4;
                        }
                        else
                        {
                            c.V0 = c.A2 & 4;
                            m.WriteU32(c.A3 - 12, c.T1);
                        }
                        if (c.V0 != 0)
                        {
                            goto L_8007F1E8;
                        }
                    L_8007F1E4:
                        m.WriteU32(c.A3, c.V1);
                    L_8007F1E8:
                        c.T0 = c.T0 + 8;
                        c.T4 = c.T4 + 8;
                        c.T3 = c.T3 + 1;
                        c.V0 = DataHelper.SetOnLessThanWord((int)(c.T3), (int)(c.T5)) ? 1U : 0U;
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.A3 = c.A3 + 92;
                    }
                    c.A3 = c.A3 + 92;
                }
            }
            // Moves to the next entry, whether or not its type was 2, until T7 entries have been
            // seen.
            c.T8 = c.T8 + 1;
            c.V0 = DataHelper.SetOnLessThanWord((int)(c.T8), (int)(c.T7)) ? 1U : 0U;
        } while (c.V0 != 0);
    }
}
