/*
 * Runs a CD-sourced frame-display loop and the session loop around it. func_801CCB60 picks a table
 * pointer for func_801CCAB4, which records offset regions from func_80066354's result, blanks and
 * clears the screen and calls func_801CC764; that wrapper runs func_801CC764_Impl between trace
 * hooks. The impl finds a file with CdSearchFile and then, each frame, feeds helpers, waits in
 * func_801CC6B8 for a ready flag that also flips a buffer index, and puts the matching display
 * environment, until a stop condition leaves a status code. func_801CCC98 loops while a flag that
 * func_801CCBE0 clears stays set.
 */
namespace Recompiled
{
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Diagnostics;
    
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Waits for the halfword at B+46 (B = 2149515264 + 18672) to become nonzero, polling at
        /// most 8388607 times, then clears it and flips the low bit of the index halfword at B+48.
        /// The new index, sign-extended and times 8, picks an 8-byte entry whose halfwords at +20
        /// and +22 are copied to B+36 and B+38. Example: index 0 becomes 1, so B+28 and B+30 are
        /// copied; index 1 becomes 0, so B+20 and B+22 are copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CC6B8(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149369528U);
            c.V0 = 2149515264U;
            c.A0 = (uint)(c.V0 + 18672);
            c.V0 = (uint)(m.ReadU16((uint)(c.A0 + 46)));
            // Flag already set: the polling loop is skipped.
            if (c.V0 != 0)
            {
                c.V1 = 8388608;
            }
            else
            {
                c.V1 = 8388608;
                // The counter starts at 8388607; each pass rereads the flag, so the wait ends on
                // the first nonzero read or when the counter reaches zero.
                c.V1 = (uint)(c.V1 - 1);
                while (true)
                {
                    if (c.V1 == 0)
                        goto L0;
                    c.V0 = (uint)(m.ReadU16((uint)(c.A0 + 46)));
                    if (c.V0 != 0)
                        break;
                    c.V1 = (uint)(c.V1 - 1);
                }
                c.V1 = (uint)(c.V1 - 1);
            }
            // Both the timeout path and the flag-seen path arrive here and run the same
            // clear-and-swap steps.
            L0:
            c.V1 = 2149515264U;
            c.V1 = (uint)(c.V1 + 18672);
            // Clearing the flag makes the next call wait for a fresh set.
            m.WriteU16((uint)(c.V1 + 46), (ushort)0);
            c.V0 = (uint)(m.ReadU16((uint)(c.V1 + 48)));
            // XOR 1 toggles an index of 0 or 1 between the two; any other value only has its low
            // bit flipped.
            c.V0 = (uint)(c.V0 ^ 1);
            m.WriteU16((uint)(c.V1 + 48), (ushort)c.V0);
            c.V0 = (uint)(m.ReadU16((uint)(c.V1 + 48)));
            c.V0 = (uint)(c.V0 << 16);
            // Shifting left 16 then arithmetic right 13 sign-extends the halfword and multiplies
            // it by 8, the entry stride.
            c.V0 = (uint)((int)c.V0 >> 13);
            c.V0 = (uint)(c.V0 + c.V1);
            c.A0 = (uint)(m.ReadU16((uint)(c.V0 + 20)));
            c.V0 = (uint)(m.ReadU16((uint)(c.V1 + 48)));
            c.V0 = (uint)(c.V0 << 16);
            c.V0 = (uint)((int)c.V0 >> 13);
            c.V0 = (uint)(c.V0 + c.V1);
            // The selected entry's +20 halfword goes to B+36 and its +22 halfword to B+38.
            m.WriteU16((uint)(c.V1 + 36), (ushort)c.A0);
            c.V0 = (uint)(m.ReadU16((uint)(c.V0 + 22)));
            m.WriteU16((uint)(c.V1 + 38), (ushort)c.V0);
        }
        
        /// <summary>
        /// Returns 3 in V0 when the halfword at 2149515264 + 18672 is nonzero, else 2;
        /// func_801CC764_Impl passes this value, masked to 16 bits, as the second argument to
        /// func_801DB78C on each frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CC744(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149369668U);
            c.V0 = 2149515264U;
            c.V0 = (uint)(m.ReadU16((uint)(c.V0 + 18672)));
            if (c.V0 == 0)
            {
                c.V1 = 2;
            }
            else
            {
                c.V1 = 2;
                c.V1 = (uint)(c.V1 + 1);
            }
            c.V0 = (uint)(c.V1);
        }
        
        /// <summary>
        /// Runs func_801CC764_Impl between the PlayMovieEnter and PlayMovieExit trace hooks. When
        /// PreHook.Run returns false the body is skipped and the exit hook is not called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CC764(CpuContext c, IMemory m)
        {
            if (!PreHook.Run(Trace.PlayMovieEnter, c, m))
            {
                return;
            }
            
            func_801CC764_Impl(c, m);
            Trace.PlayMovieExit(c, m);
        }

        /// <summary>
        /// Takes in A0 a pointer whose first halfword indexes a table of name pointers at
        /// 2148139008 + 6256, looks that name up with CdSearchFile into a local record at SP+16,
        /// then runs a frame loop. Returns in V0, and also stores at 2149449728 - 7304, a status: 3
        /// when the lookup, the setup check or five start attempts fail, or after five failed steps
        /// in a row; 2 when masked bits at 2148204544 - 19708 stop the loop; 1 when the halfword at
        /// B+44 (B = 2149515264 + 18672) is nonzero at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CC764_Impl(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149369700U);
            // A 72-byte frame: RA and S0 to S6 are saved here and restored at L6, and every exit
            // path goes through L6.
            c.SP = (uint)(c.SP - 72);
            m.WriteU32((uint)(c.SP + 52), (uint)(c.S3));
            c.S3 = (uint)(c.A0);
            m.WriteU32((uint)(c.SP + 60), (uint)(c.S5));
            // S5 records whether SetDispMask(1) has been called yet, S0 counts attempts, and S2
            // holds the loop's stop reason, 0 while running.
            c.S5 = (uint)(0);
            m.WriteU32((uint)(c.SP + 40), (uint)(c.S0));
            c.S0 = (uint)(c.S5);
            m.WriteU32((uint)(c.SP + 48), (uint)(c.S2));
            c.S2 = (uint)(c.S5);
            c.A0 = (uint)(c.SP + 16);
            c.V1 = 2148139008U;
            m.WriteU32((uint)(c.SP + 68), (uint)(c.RA));
            m.WriteU32((uint)(c.SP + 64), (uint)(c.S6));
            m.WriteU32((uint)(c.SP + 56), (uint)(c.S4));
            m.WriteU32((uint)(c.SP + 44), (uint)(c.S1));
            c.V0 = (uint)(m.ReadU16((uint)(c.S3)));
            c.V1 = (uint)(c.V1 + 6256);
            // The index times 4 addresses a table of 32-bit pointers; for index 2 the entry is
            // read from 2148139008 + 6256 + 8.
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.A1 = (uint)(m.ReadU32((uint)(c.V0)));
            c.S1 = 2149449728U;
            // The status word is reset to 0 before the lookup so an earlier call's value is not
            // left in place.
            m.WriteU32((uint)(c.S1 - 7304), (uint)(0));
            c.RA = 2149369792U;
            // CdSearchFile fills the record at SP+16 for the name in A1 and returns 0 in V0 when
            // the file is not found.
            CdSearchFile(c, m);
            if (c.V0 == 0)
            {
                // Not found: falls through to store status 3 and return 3.
                c.A0 = (uint)(c.S3);
            }
            else
            {
                c.A0 = (uint)(c.S3);
                c.A1 = (uint)(0);
                c.RA = 2149369808U;
                // func_801CC058 receives the original pointer argument and 0.
                func_801CC058(c, m);
                c.V0 = 2149515264U;
                // This is the word func_801CCAB4 writes from its second argument before starting
                // playback.
                c.A0 = (uint)(m.ReadU32((uint)(c.V0 + 18860)));
                c.RA = 2149369824U;
                func_8003677C(c, m);
                // CdControlF is issued with command 12 and no parameter block before the record at
                // SP+16 is handed to func_801CC480.
                c.A0 = (uint)(12);
                c.A1 = (uint)(0);
                c.RA = 2149369836U;
                CdControlF(c, m);
                c.A0 = (uint)(c.SP + 16);
                c.RA = 2149369844U;
                func_801CC480(c, m);
                // Only the low 16 bits of func_801CC480's result count: shifting left 16 discards
                // the upper half, so a result of 65536 is treated as zero.
                c.V0 = (uint)(c.V0 << 16);
                if (c.V0 != 0)
                {
                    // S3 is reused as the retry limit 5; the pointer argument is no longer needed.
                    c.S3 = 5;
                    goto L0;
                }
                c.S3 = 5;
                c.RA = 2149369864U;
                // Setup check failed: func_801CC680 runs, then status 3 is stored and returned.
                func_801CC680(c, m);
            }
            c.V0 = 3;
            m.WriteU32((uint)(c.S1 - 7304), (uint)(c.V0));
            goto L6;
            L0:
            c.S4 = (uint)(c.S1);
            c.S1 = 3;
            // Calls func_801CC530 up to five times; the first nonzero result moves on to L1, and
            // five zero results end with func_801CC680 and status 3.
            do
            {
                c.RA = 2149369892U;
                func_801CC530(c, m);
                c.A0 = (uint)(c.V0);
                if (c.A0 != 0)
                {
                    c.S0 = (uint)(c.S0 + 1);
                    goto L1;
                }
                c.S0 = (uint)(c.S0 + 1);
            } while (c.S0 != c.S3);
            c.RA = 2149369920U;
            func_801CC680(c, m);
            m.WriteU32((uint)(c.S4 - 7304), (uint)(c.S1));
            c.V0 = 3;
            goto L6;
            L1:
            c.RA = 2149369940U;
            func_801CC5F8(c, m);
            c.V0 = 2149515264U;
            c.V1 = (uint)(c.V0 + 18672);
            c.V0 = (uint)(m.ReadU16((uint)(c.V1 + 44)));
            // If the halfword at B+44 is already nonzero the frame loop is skipped and the tail
            // reports status 1.
            if (c.V0 != 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                if (c.S2 != 0)
                {
                    c.S1 = (uint)(c.V1);
                }
                else
                {
                    c.S1 = (uint)(c.V1);
                    // S3 and S4 both hold 2149449728 so the latch word at -7316 and its companion
                    // at -7312 can be reached; S6 addresses the word at 2149515264 + 18840.
                    c.S3 = 2149449728U;
                    c.S6 = 2149515264U;
                    c.S4 = 2149449728U;
                    do
                    {
                        c.RA = 2149369992U;
                        func_801CC744(c, m);
                        // The halfword at B+50 times 4 (shift left 16, arithmetic right 14)
                        // selects one of the words starting at B+56; for index 1 the word at B+60
                        // is passed to func_801DB78C together with func_801CC744's 2 or 3.
                        c.V1 = (uint)(m.ReadU16((uint)(c.S1 + 50)));
                        c.V1 = (uint)(c.V1 << 16);
                        c.V1 = (uint)((int)c.V1 >> 14);
                        c.V1 = (uint)(c.V1 + c.S1);
                        c.A0 = (uint)(m.ReadU32((uint)(c.V1 + 56)));
                        c.A1 = (uint)(c.V0 & 65535);
                        c.RA = 2149370024U;
                        func_801DB78C(c, m);
                        c.RA = 2149370032U;
                        func_801CBEEC(c, m);
                        // Likewise the halfword at B+52 selects one of the words from B+64, which
                        // is passed with func_801CBEEC's result to func_801DB808.
                        c.V1 = (uint)(m.ReadU16((uint)(c.S1 + 52)));
                        c.V1 = (uint)(c.V1 << 16);
                        c.V1 = (uint)((int)c.V1 >> 14);
                        c.V1 = (uint)(c.V1 + c.S1);
                        c.A0 = (uint)(m.ReadU32((uint)(c.V1 + 64)));
                        c.A1 = (uint)(c.V0);
                        c.RA = 2149370064U;
                        func_801DB808(c, m);
                        c.RA = 2149370072U;
                        func_801CC530(c, m);
                        c.A0 = (uint)(c.V0);
                        // A nonzero func_801CC530 result resets the failure counter S0 to 0; a
                        // zero result increments it, and the fifth zero in a row sets S2 to 3,
                        // which ends the loop.
                        if (c.A0 != 0)
                        {
                            c.S0 = (uint)(c.S0 + 1);
                        }
                        else
                        {
                            c.S0 = (uint)(c.S0 + 1);
                            c.V0 = 5;
                            if (c.S0 != c.V0)
                            {
                                goto L2;
                            }
                            c.S2 = 3;
                            goto L2;
                        }
                        c.S0 = 0;
                        L2:
                        c.RA = 2149370116U;
                        func_801CC5F8(c, m);
                        c.A0 = 4;
                        c.RA = 2149370124U;
                        func_8006A2F0(c, m);
                        c.V1 = 2148204544U;
                        // The word at 2148204544 - 19708 is read once into A0; only bits 64 and
                        // 2048 (mask 2112) are tested, and the masked value is written back in
                        // both branches, so all other bits of that word are cleared on every
                        // frame.
                        c.A0 = (uint)(m.ReadU32((uint)(c.V1 - 19708)));
                        c.V0 = (uint)(c.A0 & 2112);
                        if (c.V0 == 0)
                        {
                            m.WriteU32((uint)(c.V1 - 19708), (uint)(c.V0));
                        }
                        else
                        {
                            m.WriteU32((uint)(c.V1 - 19708), (uint)(c.V0));
                            // A latch at 2149449728 - 7316 that is already set jumps straight to
                            // the stop handling at L4.
                            c.V0 = (uint)(m.ReadU32((uint)(c.S3 - 7316)));
                            if (c.V0 != 0)
                            {
                                goto L4;
                            }
                            c.V0 = (uint)(m.ReadU32((uint)(c.S1 + 16)));
                            // Unsigned compare: while the word at B+16 is below 11 the masked bits
                            // are ignored for this frame (they were already cleared above) and the
                            // loop continues.
                            c.V0 = (uint)(c.V0 < 11 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)(c.A0 & 64);
                            }
                            else
                            {
                                c.V0 = (uint)(c.A0 & 64);
                                // From B+16 of 11 upward, bit 64 stores +1 and otherwise bit 2048
                                // stores -1 (4294967295) at 2149515264 + 18840; func_801CCAB4 sets
                                // that word to 0 before each playback.
                                if (c.V0 != 0)
                                {
                                    c.V0 = 1;
                                }
                                else
                                {
                                    c.V0 = 1;
                                    c.V0 = (uint)(c.A0 & 2048);
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = 4294967295;
                                        goto L3;
                                    }
                                    c.V0 = 4294967295;
                                }
                                m.WriteU32((uint)(c.S6 + 18840), (uint)(c.V0));
                                L3:
                                c.V0 = 2149515264U;
                                // Sets the latch to 1 and copies the word at 2149515264 + 18860
                                // into 2149449728 - 7312.
                                c.V1 = (uint)(m.ReadU32((uint)(c.V0 + 18860)));
                                c.V0 = 1;
                                m.WriteU32((uint)(c.S3 - 7316), (uint)(c.V0));
                                m.WriteU32((uint)(c.S4 - 7312), (uint)(c.V1));
                            }
                        }
                        // A latch set during this same pass is seen here at once, so setting it
                        // leads to L4 on the same frame.
                        c.V0 = (uint)(m.ReadU32((uint)(c.S3 - 7316)));
                        if (c.V0 == 0)
                        {
                            goto L5;
                        }
                        L4:
                        c.S2 = 2;
                        c.A0 = 0;
                        m.WriteU32((uint)(c.S3 - 7316), (uint)(0));
                        m.WriteU32((uint)(c.S4 - 7312), (uint)(0));
                        c.RA = 2149370264U;
                        func_8003677C(c, m);
                        L5:
                        c.RA = 2149370272U;
                        // func_801CC6B8 waits for the ready flag and flips the index at B+48;
                        // DrawSync(0) then waits for drawing to finish and VSync(0) for the next
                        // vertical blank, so the new display environment is put at a blank.
                        func_801CC6B8(c, m);
                        c.A0 = 0;
                        c.RA = 2149370280U;
                        DrawSync(c, m);
                        c.A0 = 0;
                        c.RA = 2149370288U;
                        VSync(c, m);
                        c.V0 = (uint)(m.ReadU16((uint)(c.S1 + 48)));
                        c.V0 = (uint)(c.V0 << 16);
                        c.V0 = (uint)((int)c.V0 >> 16);
                        // A0 = B + 72 + index * 20 (index * 4 + index, then times 4), matching the
                        // 20-byte size of a display environment record; index 1 gives B+92.
                        c.A0 = (uint)(c.V0 << 2);
                        c.A0 = (uint)(c.A0 + c.V0);
                        c.A0 = (uint)(c.A0 << 2);
                        c.V0 = (uint)(c.S1 + 72);
                        c.A0 = (uint)(c.A0 + c.V0);
                        c.RA = 2149370328U;
                        PutDispEnv(c, m);
                        // The display is enabled once, after the first environment is put, so the
                        // first shown frame already has its environment set.
                        if (c.S5 == 0)
                        {
                            c.A0 = 1;
                            c.RA = 2149370344U;
                            SetDispMask(c, m);
                            c.S5 = 1;
                        }
                        // The loop repeats while B+44 is zero and no stop reason has been set.
                        c.V0 = (uint)(m.ReadU16((uint)(c.S1 + 44)));
                    } while (c.V0 == 0 && c.S2 == 0);
                }
            }
            // Both the skipped-loop route and the loop exit run func_801CC680 and then
            // func_8003677C with the word from 2149515264 + 18860.
            c.RA = 2149370380U;
            func_801CC680(c, m);
            c.V0 = 2149515264U;
            c.A0 = (uint)(m.ReadU32((uint)(c.V0 + 18860)));
            c.RA = 2149370396U;
            func_8003677C(c, m);
            c.V0 = 2149515264U;
            c.V0 = (uint)(c.V0 + 18672);
            c.V0 = (uint)(m.ReadU16((uint)(c.V0 + 44)));
            // A nonzero B+44 overrides any stop reason from the loop with 1.
            if (c.V0 == 0)
            {
                c.V0 = 2149449728U;
            }
            else
            {
                c.V0 = 2149449728U;
                c.S2 = 1;
            }
            // The status word and the return value V0 receive the same value.
            m.WriteU32((uint)(c.V0 - 7304), (uint)(c.S2));
            c.V0 = (uint)(c.S2);
            L6:
            c.RA = (uint)(m.ReadU32((uint)(c.SP + 68)));
            c.S6 = (uint)(m.ReadU32((uint)(c.SP + 64)));
            c.S5 = (uint)(m.ReadU32((uint)(c.SP + 60)));
            c.S4 = (uint)(m.ReadU32((uint)(c.SP + 56)));
            c.S3 = (uint)(m.ReadU32((uint)(c.SP + 52)));
            c.S2 = (uint)(m.ReadU32((uint)(c.SP + 48)));
            c.S1 = (uint)(m.ReadU32((uint)(c.SP + 44)));
            c.S0 = (uint)(m.ReadU32((uint)(c.SP + 40)));
            c.SP = (uint)(c.SP + 72);
        }
        
        /// <summary>
        /// Builds a RECT at SP+16 with x and y 0, width from the halfword at A0+12 and height 512,
        /// fills it black with ClearImage(rect, 0, 0, 0) and waits for that with DrawSync(0).
        /// Example: a width halfword of 320 clears a 320 by 512 area from the origin.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CCA68(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149370472U);
            c.SP = (uint)(c.SP - 32);
            m.WriteU32((uint)(c.SP + 24), (uint)(c.RA));
            m.WriteU16((uint)(c.SP + 16), (ushort)(0));
            m.WriteU16((uint)(c.SP + 18), (ushort)(0));
            // The width is read before A0 is overwritten with the rect address.
            c.V1 = (uint)(m.ReadU16((uint)(c.A0 + 12)));
            c.A0 = (uint)(c.SP + 16);
            c.V0 = 512;
            c.A1 = (uint)(0);
            c.A2 = (uint)(c.A1);
            c.A3 = (uint)(c.A1);
            m.WriteU16((uint)(c.SP + 22), (ushort)(c.V0));
            m.WriteU16((uint)(c.SP + 20), (ushort)(c.V1));
            c.RA = 2149370524U;
            ClearImage(c, m);
            c.A0 = (uint)(0);
            c.RA = 2149370532U;
            DrawSync(c, m);
            c.RA = (uint)(m.ReadU32((uint)(c.SP + 24)));
            c.SP = (uint)(c.SP + 32);
        }
        
        /// <summary>
        /// Sets up and runs one playback: stores A1 in the word at 2149515264 + 18860, calls
        /// func_80066354 with 217088 (196608 | 20480) and records offsets from its result, resets
        /// the word at 18840 to 0, hides the display, clears video memory with func_801CCA68 and
        /// runs func_801CC764 with the pointer from A0. Afterwards it hides the display again,
        /// calls ResetGraph(3) and passes the same 217088 to func_8006639C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CCAB4(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149370548U);
            c.SP = (uint)(c.SP - 24);
            m.WriteU32((uint)(c.SP + 16), (uint)(c.S0));
            // S0 keeps the pointer argument across the calls; both func_801CCA68 and func_801CC764
            // receive it.
            c.S0 = (uint)(c.A0);
            c.A0 = 196608;
            c.A0 = (uint)(c.A0 | 20480);
            c.V0 = 2149515264U;
            m.WriteU32((uint)(c.SP + 20), (uint)(c.RA));
            m.WriteU32((uint)(c.V0 + 18860), (uint)(c.A1));
            c.RA = 2149370584U;
            func_80066354(c, m);
            c.V1 = 2149515264U;
            c.A0 = 59392;
            // Offsets from the returned value V: 18852 holds V, 18856 holds V + 59392, 18864 holds
            // V + 118784, 18868 holds V + 135168 and 18848 holds V + 151552.
            m.WriteU32((uint)(c.V1 + 18852), (uint)(c.V0));
            c.V0 = (uint)(c.V0 + c.A0);
            c.V1 = 2149515264U;
            m.WriteU32((uint)(c.V1 + 18856), (uint)(c.V0));
            c.V0 = (uint)(c.V0 + c.A0);
            c.V1 = 2149515264U;
            m.WriteU32((uint)(c.V1 + 18864), (uint)(c.V0));
            c.V0 = (uint)(c.V0 + 16384);
            c.V1 = 2149515264U;
            m.WriteU32((uint)(c.V1 + 18868), (uint)(c.V0));
            c.V0 = (uint)(c.V0 + 16384);
            c.A0 = 0;
            c.V1 = 2149515264U;
            m.WriteU32((uint)(c.V1 + 18848), (uint)(c.V0));
            c.V0 = 2149515264U;
            // The impl's input handling writes +1 or -1 here, so each playback starts it at 0.
            m.WriteU32((uint)(c.V0 + 18840), (uint)(0));
            c.RA = 2149370660U;
            // SetDispMask(0) keeps the output blank while video memory is cleared, until the
            // impl's first frame calls SetDispMask(1).
            SetDispMask(c, m);
            c.A0 = (uint)(c.S0);
            c.RA = 2149370668U;
            func_801CCA68(c, m);
            c.A0 = (uint)(c.S0);
            c.RA = 2149370676U;
            func_801CC764(c, m);
            c.A0 = 0;
            c.RA = 2149370684U;
            SetDispMask(c, m);
            // After playback the display is blanked again and the graphics system is reset with
            // ResetGraph(3).
            c.A0 = 3;
            c.RA = 2149370692U;
            ResetGraph(c, m);
            c.A0 = 196608;
            c.A0 = (uint)(c.A0 | 20480);
            c.RA = 2149370704U;
            func_8006639C(c, m);
            c.RA = (uint)(m.ReadU32((uint)(c.SP + 20)));
            c.S0 = (uint)(m.ReadU32((uint)(c.SP + 16)));
            c.SP = (uint)(c.SP + 24);
        }
        
        /// <summary>
        /// Takes four arguments: A0 and A1 go to func_8006633C after func_80036578 runs, A2 indexes
        /// the word table at 2149449728 - 7404 whose entry becomes the pointer for func_801CCAB4,
        /// and A3 becomes func_801CCAB4's second argument. Ends with DrawSync(0) and VSync(0).
        /// Example: A2 = 3 reads the word at 2149449728 - 7404 + 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CCB60(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149370720U);
            c.SP = (uint)(c.SP - 40);
            m.WriteU32((uint)(c.SP + 20), (uint)(c.S1));
            // The arguments are parked in S0 to S3 because A0 to A3 are not preserved across the
            // calls in between.
            c.S1 = (uint)(c.A0);
            m.WriteU32((uint)(c.SP + 24), (uint)(c.S2));
            c.S2 = (uint)(c.A1);
            m.WriteU32((uint)(c.SP + 16), (uint)(c.S0));
            c.S0 = (uint)(c.A2);
            m.WriteU32((uint)(c.SP + 28), (uint)(c.S3));
            m.WriteU32((uint)(c.SP + 32), (uint)(c.RA));
            c.S3 = (uint)(c.A3);
            c.RA = 2149370764U;
            func_80036578(c, m);
            c.A0 = (uint)(c.S1);
            c.A1 = (uint)(c.S2);
            c.RA = 2149370776U;
            func_8006633C(c, m);
            c.V0 = 2149449728U;
            c.V0 = (uint)(c.V0 - 7404);
            c.S0 = (uint)(c.S0 << 2);
            c.S0 = (uint)(c.S0 + c.V0);
            c.A0 = (uint)(m.ReadU32((uint)(c.S0)));
            c.A1 = (uint)(c.S3);
            c.RA = 2149370804U;
            func_801CCAB4(c, m);
            c.A0 = (uint)(0);
            c.RA = 2149370812U;
            DrawSync(c, m);
            c.A0 = (uint)(0);
            c.RA = 2149370820U;
            VSync(c, m);
            c.RA = (uint)(m.ReadU32((uint)(c.SP + 32)));
            c.S3 = (uint)(m.ReadU32((uint)(c.SP + 28)));
            c.S2 = (uint)(m.ReadU32((uint)(c.SP + 24)));
            c.S1 = (uint)(m.ReadU32((uint)(c.SP + 20)));
            c.S0 = (uint)(m.ReadU32((uint)(c.SP + 16)));
            c.SP = (uint)(c.SP + 40);
        }
        
        /// <summary>
        /// Calls rand and func_8003246C once per set bit of the current vertical blank count, waits
        /// until at least 300 blanks have passed since the timestamp at 2148204544 - 21336 if one
        /// is set, then clears the loop flag at 2149449728 - 7028, writes 6 to 2148139008 + 8232
        /// and calls func_801CD708 and func_801CD7BC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CCBE0(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149370848U);
            c.SP = (uint)(c.SP - 24);
            c.A0 = 4294967295;
            m.WriteU32((uint)(c.SP + 20), (uint)(c.RA));
            m.WriteU32((uint)(c.SP + 16), (uint)(c.S0));
            c.RA = 2149370868U;
            VSync(c, m);
            // VSync(-1) returns the number of vertical blanks since start-up without waiting.
            c.S0 = (uint)(c.V0);
            if (c.S0 == 0)
            {
                c.V1 = 2148204544U;
            }
            else
            {
                c.V1 = 2148204544U;
                // Example: a count of 13 (binary 1101) shifts down to zero in four steps and makes
                // three rand calls.
                c.V0 = (uint)(c.S0 & 1);
                while (true)
                {
                    if (c.V0 != 0)
                    {
                        c.RA = 2149370900U;
                        rand(c, m);
                        c.RA = 2149370908U;
                        func_8003246C(c, m);
                    }
                    c.S0 = (uint)((int)c.S0 >> 1);
                    if (c.S0 == 0)
                        break;
                    c.V0 = (uint)(c.S0 & 1);
                }
                c.V0 = (uint)(c.S0 & 1);
                c.V1 = 2148204544U;
            }
            // A zero timestamp skips the wait.
            c.V0 = (uint)(m.ReadU32((uint)(c.V1 - 21336)));
            if (c.V0 == 0)
            {
                c.S0 = (uint)(c.V1);
            }
            else
            {
                c.S0 = (uint)(c.V1);
                while (true)
                {
                    // Each pass waits one blank with VSync(0) and then reads the count; the loop
                    // ends once count minus timestamp, compared signed, reaches 300. Example: with
                    // timestamp 1000, a count of 1250 keeps waiting and 1300 stops.
                    c.A0 = 0;
                    c.RA = 2149370948U;
                    VSync(c, m);
                    c.A0 = 4294967295;
                    c.RA = 2149370956U;
                    VSync(c, m);
                    c.V1 = (uint)(m.ReadU32((uint)(c.S0 - 21336)));
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)((int)c.V0 < 300 ? 1 : 0);
                    if (c.V0 == 0)
                        break;
                    c.V0 = 2148204544U;
                }
                c.V0 = 2148204544U;
                // The timestamp is cleared so a later wait does not reuse it.
                m.WriteU32((uint)(c.V0 - 21336), (uint)(0));
            }
            c.V0 = 2149449728U;
            c.V1 = 2148139008U;
            m.WriteU32((uint)(c.V0 - 7028), (uint)(0));
            c.V0 = 6;
            m.WriteU32((uint)(c.V1 + 8232), (uint)(c.V0));
            c.RA = 2149371008U;
            func_801CD708(c, m);
            c.RA = 2149371016U;
            func_801CD7BC(c, m);
            c.RA = (uint)(m.ReadU32((uint)(c.SP + 20)));
            c.S0 = (uint)(m.ReadU32((uint)(c.SP + 16)));
            c.SP = (uint)(c.SP + 24);
        }
        
        /// <summary>
        /// Sets three flag words, runs the init helpers, holds for a timed wait, rebuilds the
        /// display, then repeats a per-frame sequence while the flag at 2149449728 - 7028 is
        /// nonzero, and finally calls func_801CD7BC unless the word at 2148204544 - 21544 is set
        /// and clears the screen rect at 2149449728 - 7300.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CCC98(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149371032U);
            c.SP = (uint)(c.SP - 40);
            c.V0 = 2148204544U;
            c.V1 = 1;
            m.WriteU32((uint)(c.V0 - 21804), (uint)(c.V1));
            c.V0 = 2148139008U;
            m.WriteU32((uint)(c.V0 - 6536), (uint)(c.V1));
            c.V0 = 2148204544U;
            m.WriteU32((uint)(c.SP + 32), (uint)(c.RA));
            m.WriteU32((uint)(c.SP + 28), (uint)(c.S3));
            m.WriteU32((uint)(c.SP + 24), (uint)(c.S2));
            m.WriteU32((uint)(c.SP + 20), (uint)(c.S1));
            m.WriteU32((uint)(c.SP + 16), (uint)(c.S0));
            m.WriteU32((uint)(c.V0 - 21868), (uint)(0));
            c.RA = 2149371088U;
            func_801CF1C8(c, m);
            c.RA = 2149371096U;
            func_801CB89C(c, m);
            c.RA = 2149371104U;
            func_801CD708(c, m);
            c.V1 = 2148204544U;
            c.V0 = (uint)(m.ReadU32((uint)(c.V1 - 21336)));
            if (c.V0 != 0)
            {
                c.S1 = (uint)(c.V1);
                while (true)
                {
                    c.A0 = 4;
                    c.RA = 2149371136U;
                    func_8006A2F0(c, m);
                    c.A0 = 0;
                    c.A1 = 8;
                    c.RA = 2149371148U;
                    // The low 16 bits of func_8006A6CC(0, 8) and func_8006A6CC(1, 8) are ORed into
                    // S0, so a bit set in either result counts.
                    func_8006A6CC(c, m);
                    c.S0 = (uint)(c.V0 & 65535);
                    c.A0 = 1;
                    c.A1 = 8;
                    c.RA = 2149371164U;
                    func_8006A6CC(c, m);
                    c.V0 = (uint)(c.V0 & 65535);
                    c.S0 = (uint)(c.S0 | c.V0);
                    c.A0 = 4294967295;
                    c.RA = 2149371180U;
                    VSync(c, m);
                    c.V1 = (uint)(m.ReadU32((uint)(c.S1 - 21336)));
                    c.V0 = (uint)(c.V0 - c.V1);
                    // Elapsed blanks are compared signed; under 301 the masked bits are not acted
                    // on. Example: with timestamp 0, a count of 350 and bit 64 set leaves through
                    // L0, while a count of 200 with the same bit waits another blank.
                    c.V0 = (uint)((int)c.V0 < 301 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)(c.S0 & 2112);
                    }
                    else
                    {
                        c.V0 = (uint)(c.S0 & 2112);
                        if (c.V0 != 0)
                        {
                            c.V0 = 2148204544U;
                            goto L0;
                        }
                        c.V0 = 2148204544U;
                    }
                    c.A0 = 0;
                    c.RA = 2149371220U;
                    VSync(c, m);
                    c.A0 = 4294967295;
                    c.RA = 2149371228U;
                    VSync(c, m);
                    c.V1 = (uint)(m.ReadU32((uint)(c.S1 - 21336)));
                    c.V0 = (uint)(c.V0 - c.V1);
                    // At 600 elapsed blanks the wait ends whatever the input.
                    c.V0 = (uint)((int)c.V0 < 600 ? 1 : 0);
                    if (c.V0 == 0)
                        break;
                    c.V0 = 2148204544U;
                }
                c.V0 = 2148204544U;
                L0:
                m.WriteU32((uint)(c.V0 - 21336), (uint)(0));
            }
            // func_800705A0 receives 512 and 240, and the display is hidden while the following
            // setup runs.
            c.A0 = 512;
            c.A1 = 240;
            c.RA = 2149371268U;
            func_800705A0(c, m);
            c.A0 = 0;
            c.RA = 2149371276U;
            SetDispMask(c, m);
            c.S0 = 2148204544U;
            c.RA = 2149371284U;
            func_8006E564(c, m);
            c.RA = 2149371292U;
            func_8006EA18(c, m);
            c.RA = 2149371300U;
            func_8006E564(c, m);
            c.RA = 2149371308U;
            func_8006EA18(c, m);
            // The RECT stored at 2149449728 - 7300 is filled black and drawing is finished before
            // SetDispMask(1) shows the display again.
            c.A0 = 2149449728U;
            c.A0 = (uint)(c.A0 - 7300);
            c.A1 = (uint)(0);
            c.A2 = (uint)(c.A1);
            c.A3 = (uint)(c.A1);
            c.RA = 2149371332U;
            ClearImage(c, m);
            c.A0 = (uint)(0);
            c.RA = 2149371340U;
            DrawSync(c, m);
            c.A0 = (uint)(0);
            c.RA = 2149371348U;
            VSync(c, m);
            c.A0 = 1;
            c.RA = 2149371356U;
            SetDispMask(c, m);
            c.RA = 2149371364U;
            func_801CF604(c, m);
            c.RA = 2149371372U;
            func_801CCF84(c, m);
            c.RA = 2149371380U;
            func_801D042C(c, m);
            c.V0 = 2148139008U;
            c.S2 = (uint)(c.V0 + 8220);
            // The halfword at 2148139008 + 8222 is set to 1 either way; func_801CCFA8 runs only
            // while the word at 2148204544 - 21588 is 0, and that word is then set to 1 so later
            // calls skip it.
            c.V1 = (uint)(m.ReadU32((uint)(c.S0 - 21588)));
            c.V0 = 1;
            if (c.V1 != 0)
            {
                m.WriteU16((uint)(c.S2 + 2), (ushort)(c.V0));
            }
            else
            {
                m.WriteU16((uint)(c.S2 + 2), (ushort)(c.V0));
                c.RA = 2149371412U;
                func_801CCFA8(c, m);
                c.V0 = 1;
                m.WriteU32((uint)(c.S0 - 21588), (uint)(c.V0));
            }
            c.RA = 2149371428U;
            func_801D4B64(c, m);
            c.V0 = 2149449728U;
            c.V0 = (uint)(m.ReadU32((uint)(c.V0 - 7028)));
            // The frame loop runs only if the flag at 2149449728 - 7028 is nonzero on arrival;
            // func_801CCBE0 is one routine that clears it.
            if (c.V0 == 0)
            {
                c.S1 = 2149515264U;
            }
            else
            {
                c.S1 = 2149515264U;
                c.S3 = 2149515264U;
                c.S0 = (uint)(c.S2);
                while (true)
                {
                    c.RA = 2149371464U;
                    func_80067934(c, m);
                    c.RA = 2149371472U;
                    func_8006FD60(c, m);
                    c.RA = 2149371480U;
                    func_80069898(c, m);
                    c.V0 = 2149449728U;
                    c.V0 = (uint)(m.ReadU32((uint)(c.V0 - 6996)));
                    // func_801CF2A8 runs here when the word at 2149449728 - 6996 is 0, and again
                    // below whenever the word at 2149515264 + 30172 differs from the word at
                    // +30168.
                    if (c.V0 == 0)
                    {
                        c.RA = 2149371508U;
                        func_801CF2A8(c, m);
                    }
                    c.RA = 2149371516U;
                    func_801CD604(c, m);
                    c.RA = 2149371524U;
                    func_801CD2FC(c, m);
                    c.A0 = (uint)(m.ReadU32((uint)(c.S1 + 30172)));
                    c.RA = 2149371536U;
                    func_801D45D8(c, m);
                    // The word at +30172 is read again after func_801D45D8 rather than reused, so
                    // the comparison sees its value after that call.
                    c.V1 = (uint)(m.ReadU32((uint)(c.S1 + 30172)));
                    c.V0 = (uint)(m.ReadU32((uint)(c.S3 + 30168)));
                    if (c.V1 != c.V0)
                    {
                        c.RA = 2149371564U;
                        func_801D4818(c, m);
                        c.RA = 2149371572U;
                        func_801CF2A8(c, m);
                    }
                    // A positive signed word at 2148139008 + 8228 is passed to func_801CF598 and
                    // then reset to 0, so each value is handled once; zero or negative runs
                    // func_801D4738, func_801D3AE4 and func_801CF488 instead.
                    c.A0 = (uint)(m.ReadU32((uint)(c.S0 + 8)));
                    if ((int)c.A0 > 0)
                    {
                        c.RA = 2149371596U;
                        func_801CF598(c, m);
                        m.WriteU32((uint)(c.S0 + 8), (uint)(0));
                    }
                    else
                    {
                        c.A0 = (uint)(m.ReadU32((uint)(c.S1 + 30172)));
                        c.RA = 2149371616U;
                        func_801D4738(c, m);
                        c.RA = 2149371624U;
                        func_801D3AE4(c, m);
                        c.A0 = (uint)(m.ReadU32((uint)(c.S1 + 30172)));
                        c.RA = 2149371636U;
                        func_801CF488(c, m);
                        c.V0 = 2148204544U;
                        c.V0 = (uint)(m.ReadU32((uint)(c.V0 - 21580)));
                        // Bios.Break is reached only when the word at 2148204544 - 21580 is 0.
                        if (c.V0 != 0)
                        {
                            c.V0 = 2149449728U;
                            goto L1;
                        }
                        c.V0 = 2149449728U;
                        Bios.Break(c, m);
                    }
                    c.V0 = 2149449728U;
                    L1:
                    c.V1 = (uint)(m.ReadU32((uint)(c.S0 + 4)));
                    c.V0 = (uint)(m.ReadU32((uint)(c.V0 - 7028)));
                    c.V1 = (uint)(c.V1 + 1);
                    if (c.V0 == 0)
                        break;
                    m.WriteU32((uint)(c.S0 + 4), (uint)(c.V1));
                }
                m.WriteU32((uint)(c.S0 + 4), (uint)(c.V1));
            }
            c.V0 = 2148204544U;
            // func_801CD7BC runs only when the word at 2148204544 - 21544 is 0.
            c.V0 = (uint)(m.ReadU32((uint)(c.V0 - 21544)));
            if (c.V0 != 0)
            {
                c.A0 = 2149449728U;
            }
            else
            {
                c.A0 = 2149449728U;
                c.RA = 2149371712U;
                func_801CD7BC(c, m);
                c.A0 = 2149449728U;
            }
            c.A0 = (uint)(c.A0 - 7300);
            c.A1 = (uint)(0);
            c.A2 = (uint)(c.A1);
            c.A3 = (uint)(c.A1);
            c.RA = 2149371736U;
            // The screen rect is filled black again on the way out.
            ClearImage(c, m);
            c.V1 = 2148139008U;
            c.V0 = (uint)(c.V1 + 8220);
            // The halfwords at 2148139008 + 8222 (set to 1 above) and + 8220 are both reset to 0
            // before returning.
            m.WriteU16((uint)(c.V0 + 2), (ushort)(0));
            c.RA = (uint)(m.ReadU32((uint)(c.SP + 32)));
            c.S3 = (uint)(m.ReadU32((uint)(c.SP + 28)));
            c.S2 = (uint)(m.ReadU32((uint)(c.SP + 24)));
            c.S1 = (uint)(m.ReadU32((uint)(c.SP + 20)));
            c.S0 = (uint)(m.ReadU32((uint)(c.SP + 16)));
            m.WriteU16((uint)(c.V1 + 8220), (ushort)(0));
            c.SP = (uint)(c.SP + 40);
        }
        
        /// <summary>
        /// Zeroes the six halfwords at offsets 8 to 18 of the block at 2148335616 + 28312;
        /// func_801CCC98 calls it during its display setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CCF84(CpuContext c, IMemory m)
        {
            CallRing.Enter(2149371780U);
            c.V0 = 2148335616U;
            c.V0 = (uint)(c.V0 + 28312);
            m.WriteU16((uint)(c.V0 + 8), (ushort)(0));
            m.WriteU16((uint)(c.V0 + 10), (ushort)(0));
            m.WriteU16((uint)(c.V0 + 12), (ushort)(0));
            m.WriteU16((uint)(c.V0 + 14), (ushort)(0));
            m.WriteU16((uint)(c.V0 + 16), (ushort)(0));
            m.WriteU16((uint)(c.V0 + 18), (ushort)(0));
        }
    }
}
