/*
 * Implements a command and response exchange on byte ports, working through the pointer words
 * stored at 0x800B0000 minus 29360, 29356, 29352, 29348 and 29344, plus a status block of three
 * bytes starting at 0x800B0000 - 29336. CD_cw writes a command's parameter bytes and then the
 * command byte. Unless called asynchronously, it spins until the first status byte becomes nonzero
 * and then copies eight reply bytes out. CD_ready polls the second and third status bytes in the
 * same way. Both wait loops share one timeout, built from the VSync(-1) count plus a pass counter
 * in the words at 0x80100000 + 25568 to 25576. CD_flush resets the ports and the status block,
 * CD_vol writes four caller bytes in a fixed port sequence, and CD_initvol does the same with
 * fixed bytes.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Waits for either pending status byte to become nonzero, copies eight bytes into the
        /// buffer passed in A1 (skipped when A1 is zero) and returns that status byte in V0. It
        /// returns -1 on timeout. When A0 is nonzero it makes a single pass and returns 0 if
        /// nothing is pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CD_ready(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008A00Cu);
            // The frame keeps RA, FP and S0 to S7, all of which are restored in the epilogue. A0
            // becomes the single-pass flag in S7, and A1 becomes the destination in S3, because
            // both must survive the calls made below.
            c.SP -= 0x40u; m.WriteU32(c.SP + 0x34u, c.S7); c.S7 = c.A0; m.WriteU32(c.SP + 0x24u, c.S3); c.S3 = c.A1; c.A0 = 0xFFFFFFFFu; m.WriteU32(c.SP + 0x3Cu, c.RA); m.WriteU32(c.SP + 0x38u, c.FP); m.WriteU32(c.SP + 0x30u, c.S6); m.WriteU32(c.SP + 0x2Cu, c.S5); m.WriteU32(c.SP + 0x28u, c.S4); m.WriteU32(c.SP + 0x20u, c.S2); m.WriteU32(c.SP + 0x1Cu, c.S1); m.WriteU32(c.SP + 0x18u, c.S0); c.RA = 0x8008A048u;
            // The bases are loaded after VSync because they live in registers that calls preserve.
            // S2 is the status block, S6 is its second byte and S4 is its third. The deadline
            // stored at +25568 is the VSync(-1) result plus 960. For example, a result of 100
            // gives a deadline of 1060.
            VSync(c, m); c.FP = 0x800B0000u; c.FP = c.FP - 30032u; c.S5 = 0x800B0000u; c.S5 = c.S5 - 29904u; c.S2 = 0x800B0000u; c.S2 = c.S2 - 29336u; c.S6 = c.S2 + 1u; c.S4 = c.S2 + 2u; c.V0 = c.V0 + 960u; c.At = 0x80100000u; m.WriteU32(c.At + 25568u, c.V0);
            // The pass counter is reset to 0. The word at +25576 is passed unchanged as the second
            // argument of the timeout log call, and CD_cw stores its own value there.
            c.V0 = 0x800A0000u; c.V0 = c.V0 - 19396u; c.At = 0x80100000u; m.WriteU32(c.At + 25572u, 0u); c.At = 0x80100000u; m.WriteU32(c.At + 25576u, c.V0);
            bool done = false;
            while (true)
            {
                // The wait has timed out once the stored deadline is below the current VSync
                // value. With a deadline of 1060, a value of 1061 ends the wait.
                c.A0 = 0xFFFFFFFFu; c.RA = 0x8008A094u; VSync(c, m); c.V1 = 0x80100000u; c.V1 = m.ReadU32(c.V1 + 25568u); c.V1 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
                bool timedOut = true;
                if (c.V1 == 0u)
                {
                    // Before the deadline, each pass increments the counter, and the test uses the
                    // value before the increment. So the pass that reads 0x3C0001 is the first to
                    // time out.
                    c.V0 = 0x80100000u; c.V0 = m.ReadU32(c.V0 + 25572u); c.V1 = c.V0; c.V0 = c.V0 + 1u; c.At = 0x80100000u; m.WriteU32(c.At + 25572u, c.V0); c.V0 = 0x3C0000u; c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                    timedOut = c.V0 != 0u;
                }
                if (timedOut)
                {
                    // On timeout, the code prints a fixed string and then logs a formatted line.
                    // Its arguments are the stored +25576 word and the words picked from the table
                    // at 0x800B0000 - 29904 by the first two status bytes. The third argument,
                    // from the table at 0x800B0000 - 30032, is picked by the byte CD_cw last
                    // stored at 0x800B0000 - 30039. CD_flush then resets the ports.
                    c.A0 = 0x800A0000u; c.A0 = c.A0 - 19540u; c.RA = 0x8008A0E4u; puts(c, m); c.A0 = m.ReadU8(c.S2); c.V0 = m.ReadU8(c.S2 + 1u); c.A1 = 0x80100000u; c.A1 = m.ReadU32(c.A1 + 25576u);
                    c.V0 = c.V0 << 2; c.V0 = c.V0 + c.S5; c.A0 = c.A0 << 2; c.V1 = m.ReadU32(c.V0); c.V0 = 0x800B0000u; c.V0 = m.ReadU8(c.V0 - 30039u); c.A0 = c.A0 + c.S5; c.V0 = c.V0 << 2; c.V0 = c.V0 + c.FP; m.WriteU32(c.SP + 0x10u, c.V1); c.A2 = m.ReadU32(c.V0); c.A3 = m.ReadU32(c.A0); c.A0 = 0x800A0000u; c.A0 = c.A0 - 19524u; c.RA = 0x8008A130u; func_8001F130(c, m); c.RA = 0x8008A138u; CD_flush(c, m); c.V0 = 0xFFFFFFFFu;
                }
                else
                {
                    c.V0 = 0u;
                }
                // A timeout leaves the loop at once with -1, skipping the status checks below.
                if (c.V0 != 0u) { c.V0 = 0xFFFFFFFFu; done = true; break; }
                // When CheckCallback returns nonzero, pending events are drained in place, so the
                // status bytes can change during this same pass.
                c.V0 = 0xFFFFFFFFu; c.RA = 0x8008A154u; CheckCallback(c, m);
                if (c.V0 != 0u)
                {
                    // Only the low two bits of the byte at the -29360 port are kept. They are
                    // written back after draining, because func_80089828 and the handlers may
                    // change that byte.
                    c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29360u); c.V0 = m.ReadU8(c.V0); c.S1 = c.V0 & 3u;
                    while (true)
                    {
                        // func_80089828 returns a bit mask, and the loop ends when it returns 0.
                        // Bit 4 calls the handler stored at 0x800B0000 - 30064 with the second
                        // status byte and the buffer at 0x80100000 + 25552. Bit 2 calls the
                        // handler at 0x800B0000 - 30068 with the first status byte and the buffer
                        // at +25544.
                        c.RA = 0x8008A17Cu; func_80089828(c, m); c.S0 = c.V0;
                        if (c.S0 == 0u) { c.V0 = c.S0 & 4u; break; }
                        c.V0 = c.S0 & 4u;
                        if (c.V0 == 0u)
                        {
                            c.V0 = c.S0 & 2u;
                        }
                        else
                        {
                            // V0 is reloaded for the handler pointer here, which is why the bit-2
                            // test is recomputed after the call.
                            c.V0 = c.S0 & 2u; c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 30064u);
                            if (c.V0 != 0u) { c.A0 = m.ReadU8(c.S6); c.A1 = 0x80100000u; c.A1 = c.A1 + 25552u; c.RA = 0x8008A1B4u; Dispatcher.Call(c, m, c.V0); }
                            c.V0 = c.S0 & 2u;
                        }
                        if (c.V0 != 0u)
                        {
                            c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 30068u);
                            if (c.V0 != 0u) { c.A0 = m.ReadU8(c.S2); c.A1 = 0x80100000u; c.A1 = c.A1 + 25544u; c.RA = 0x8008A1E4u; Dispatcher.Call(c, m, c.V0); }
                        }
                    }
                    c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29360u); m.WriteU8(c.V0, (byte)c.S1);
                }
                // The third status byte is checked before the second, so when both are set, the
                // third is reported first and the second waits for a later call. The byte is
                // cleared before returning so that it is not reported twice.
                c.V0 = m.ReadU8(c.S4); c.A2 = c.V0 & 0xFFu;
                if (c.A2 != 0u)
                {
                    m.WriteU8(c.S2 + 2u, 0);
                    c.A0 = 0x80100000u; c.A0 = c.A0 + 25560u;
                    if (c.S3 == 0u)
                    {
                        c.A1 = c.S3;
                    }
                    else
                    {
                        // V1 counts down from 7 and the loop stops once it wraps to 0xFFFFFFFF, so
                        // exactly eight bytes are copied from 0x80100000 + 25560.
                        c.A1 = c.S3; c.V1 = 7u; c.A3 = 0xFFFFFFFFu;
                        while (true)
                        {
                            c.V0 = m.ReadU8(c.A0); c.A0 = c.A0 + 1u; c.V1 = c.V1 - 1u; m.WriteU8(c.A1, (byte)c.V0);
                            if (c.V1 == c.A3) break;
                            c.A1 = c.A1 + 1u;
                        }
                        c.A1 = c.A1 + 1u;
                    }
                    c.V0 = c.A2; done = true; break;
                }
                // This case copies its eight bytes from 0x80100000 + 25552 instead, using the same
                // countdown.
                c.V0 = m.ReadU8(c.S4 - 1u); c.A2 = c.V0 & 0xFFu;
                if (c.A2 != 0u)
                {
                    m.WriteU8(c.S2 + 1u, 0);
                    c.A1 = c.S3;
                    c.A0 = 0x80100000u; c.A0 = c.A0 + 25552u;
                    if (c.A1 == 0u)
                    {
                        c.V1 = 7u;
                    }
                    else
                    {
                        c.V1 = 7u; c.A3 = 0xFFFFFFFFu;
                        while (true)
                        {
                            c.V0 = m.ReadU8(c.A0); c.A0 = c.A0 + 1u; c.V1 = c.V1 - 1u; m.WriteU8(c.A1, (byte)c.V0);
                            if (c.V1 == c.A3) break;
                            c.A1 = c.A1 + 1u;
                        }
                        c.A1 = c.A1 + 1u;
                    }
                    c.V0 = c.A2; done = true; break;
                }
                // In single-pass mode the loop stops after one pass with no pending byte, and the
                // return value is 0.
                if (c.S7 != 0u) break;
                c.V0 = 0u;
            }
            // A break that did not come from a timeout or a pending byte returns 0.
            if (!done) c.V0 = 0u;
            c.RA = m.ReadU32(c.SP + 0x3Cu);
            c.FP = m.ReadU32(c.SP + 0x38u);
            c.S7 = m.ReadU32(c.SP + 0x34u);
            c.S6 = m.ReadU32(c.SP + 0x30u);
            c.S5 = m.ReadU32(c.SP + 0x2Cu);
            c.S4 = m.ReadU32(c.SP + 0x28u);
            c.S3 = m.ReadU32(c.SP + 0x24u);
            c.S2 = m.ReadU32(c.SP + 0x20u);
            c.S1 = m.ReadU32(c.SP + 0x1Cu);
            c.S0 = m.ReadU32(c.SP + 0x18u);
            c.SP += 0x40u;
        }

        /// <summary>
        /// Issues command A0 with parameters at A1, copies the reply into A2 and waits unless A3 is
        /// nonzero. It returns 0 on success, -2 if the command needs parameters but A1 is zero, and
        /// -1 on timeout or when the first status byte ends as 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CD_cw(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008A2D4u);
            // The level word at 0x800B0000 - 30060 controls logging. A value of 2 or more logs
            // every command by name, and a value above 0 logs the missing-parameter error.
            c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 30060u); c.SP -= 0x38u; m.WriteU32(c.SP + 0x18u, c.S0); c.S0 = c.A1; m.WriteU32(c.SP + 0x30u, c.S6); c.S6 = c.A2; m.WriteU32(c.SP + 0x20u, c.S2); c.S2 = c.A3; m.WriteU32(c.SP + 0x1Cu, c.S1); c.S1 = c.A0; m.WriteU32(c.SP + 0x34u, c.RA); m.WriteU32(c.SP + 0x2Cu, c.S5); m.WriteU32(c.SP + 0x28u, c.S4); c.V0 = (int)c.V0 < 2 ? 1u : 0u;
            if (c.V0 != 0u)
            {
                m.WriteU32(c.SP + 0x24u, c.S3);
            }
            else
            {
                m.WriteU32(c.SP + 0x24u, c.S3);
                c.V0 = c.S1 & 0xFFu; c.V0 = c.V0 << 2; c.A1 = 0x800B0000u; c.A1 = c.A1 + c.V0; c.A1 = m.ReadU32(c.A1 - 30032u); c.A0 = 0x800A0000u; c.A0 = c.A0 - 19384u; c.RA = 0x8008A338u; func_8001F130(c, m);
            }
            // Entry cmd*4 of the table at 0x800B0000 - 29488 is the command's parameter count. A
            // nonzero count with a null A1 fails before any port is touched.
            c.V0 = c.S1 & 0xFFu; c.V1 = c.V0 << 2; c.V0 = 0x800B0000u; c.V0 = c.V0 + c.V1; c.V0 = m.ReadU32(c.V0 - 29488u);
            bool done = false;
            if (c.V0 == 0u)
            {
                c.A0 = 0u;
            }
            else
            {
                c.A0 = 0u;
                if (c.S0 == 0u)
                {
                    c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 30060u);
                    if ((int)c.V0 > 0)
                    {
                        c.V0 = 0xFFFFFFFEu; c.A1 = 0x800B0000u; c.A1 = c.A1 + c.V1; c.A1 = m.ReadU32(c.A1 - 30032u); c.A0 = 0x800A0000u; c.A0 = c.A0 - 19376u; c.RA = 0x8008A38Cu; func_8001F130(c, m);
                    }
                    c.V0 = 0xFFFFFFFEu; done = true;
                }
            }
            if (!done)
            {
                // CD_sync(0, 0) runs before each command is written, so a command is never written
                // over one still in progress.
                c.A1 = 0u; c.RA = 0x8008A39Cu; CD_sync(c, m); c.V1 = c.S1 & 0xFFu;
                c.V0 = 2u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 14u;
                }
                else
                {
                    // For command 2, the four parameter bytes are also kept at 0x800B0000 - 30044.
                    c.V0 = 14u; c.A0 = 0u; c.V0 = c.S0 + c.A0;
                    while (true)
                    {
                        c.V0 = m.ReadU8(c.V0);
                        c.At = 0x800B0000u; c.At = c.At + c.A0;
                        m.WriteU8(c.At - 30044u, (byte)c.V0);
                        c.A0 = c.A0 + 1u;
                        c.V0 = (int)c.A0 < 4 ? 1u : 0u; if (c.V0 == 0u) break;
                        c.V0 = c.S0 + c.A0;
                    }
                    // V0 holds 14 on both paths, so this test selects command 14, whose first
                    // parameter byte is kept at 0x800B0000 - 30040.
                    c.V0 = c.S0 + c.A0; c.V1 = c.S1 & 0xFFu; c.V0 = 14u;
                }
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU8(c.S0);
                    c.At = 0x800B0000u;
                    m.WriteU8(c.At - 30040u, (byte)c.V0);
                }
                // The first status byte is cleared so that the wait below only sees the reply to
                // this command. The second status byte is also cleared when the table at
                // 0x800B0000 - 29744 has a nonzero entry for this command.
                c.A1 = 0x800B0000u; c.A1 = c.A1 - 29336u; c.A0 = c.V1 << 2;
                m.WriteU8(c.A1, 0); c.V0 = 0x800B0000u; c.V0 = c.V0 + c.A0;
                c.V0 = m.ReadU32(c.V0 - 29744u); c.V1 = 0x800B0000u;
                if (c.V0 == 0u)
                {
                    c.V1 = c.V1 - 29744u;
                }
                else
                {
                    c.V1 = c.V1 - 29744u;
                    m.WriteU8(c.A1 + 1u, 0);
                }
                c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29360u);
                // V1 + 256 is 0x800B0000 - 29488, the same count table checked above. With a count
                // of 3, parameter bytes 0, 1 and 2 go to the -29344 port in order, and a count of
                // 0 or less writes nothing.
                m.WriteU8(c.V0, 0); c.V0 = c.V1 + 256u; c.V1 = c.A0 + c.V0; c.V0 = m.ReadU32(c.V1);
                if ((int)c.V0 <= 0)
                {
                    c.A0 = 0u;
                }
                else
                {
                    c.A0 = 0u; c.A1 = c.V1; c.V0 = c.S0 + c.A0;
                    while (true)
                    {
                        c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29344u); c.V0 = m.ReadU8(c.V0); m.WriteU8(c.V1, (byte)c.V0); c.V0 = m.ReadU32(c.A1); c.A0 = c.A0 + 1u; c.V0 = (int)c.A0 < (int)c.V0 ? 1u : 0u; if (c.V0 == 0u) break;
                        c.V0 = c.S0 + c.A0;
                    }
                    c.V0 = c.S0 + c.A0;
                }
                // The command byte is stored where the timeout log reads it, then written last to
                // the -29348 port, after all its parameters.
                c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29348u); c.At = 0x800B0000u; m.WriteU8(c.At - 30039u, (byte)c.S1); m.WriteU8(c.V0, (byte)c.S1);
                // With a nonzero A3 the call returns 0 at once, and the reply is left for CD_ready
                // to collect.
                if (c.S2 != 0u)
                {
                    c.V0 = 0u;
                }
                else
                {
                    // The timeout is set up as in CD_ready, but with this function's own word at
                    // +25576.
                    c.V0 = 0u; c.A0 = 0xFFFFFFFFu; c.RA = 0x8008A498u; VSync(c, m);
                    c.V0 = c.V0 + 960u;
                    c.A0 = 0x800B0000u;
                    c.A0 = c.A0 - 29336u; c.At = 0x80100000u; m.WriteU32(c.At + 25568u, c.V0); c.At = 0x80100000u;
                    m.WriteU32(c.At + 25572u, 0u);
                    c.V1 = m.ReadU8(c.A0); c.V0 = 0x800A0000u; c.V0 = c.V0 - 19360u; c.At = 0x80100000u;
                    m.WriteU32(c.At + 25576u, c.V0);
                    bool timedOut = false;
                    // If a reply is already present, the wait is skipped entirely.
                    if (c.V1 != 0u)
                    {
                        c.A2 = c.S6;
                    }
                    else
                    {
                        c.A2 = c.S6;
                        c.S5 = 0x800B0000u; c.S5 = c.S5 - 30032u;
                        c.S3 = 0x800B0000u; c.S3 = c.S3 - 29904u;
                        // S2 is reused as the status block base from here, because the
                        // asynchronous flag it held has already been tested.
                        c.S2 = c.A0; c.S4 = c.S2 + 1u;
                        while (true)
                        {
                            c.A0 = 0xFFFFFFFFu; c.RA = 0x8008A4F0u; VSync(c, m); c.V1 = 0x80100000u; c.V1 = m.ReadU32(c.V1 + 25568u); c.V1 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
                            bool expired = true;
                            if (c.V1 == 0u)
                            {
                                c.V0 = 0x80100000u; c.V0 = m.ReadU32(c.V0 + 25572u); c.V1 = c.V0; c.V0 = c.V0 + 1u; c.At = 0x80100000u; m.WriteU32(c.At + 25572u, c.V0); c.V0 = 0x3C0000u; c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                                expired = c.V0 != 0u;
                            }
                            if (expired)
                            {
                                c.A0 = 0x800A0000u; c.A0 = c.A0 - 19540u; c.RA = 0x8008A540u; puts(c, m); c.A0 = m.ReadU8(c.S2); c.V0 = m.ReadU8(c.S2 + 1u);
                                c.A1 = 0x80100000u; c.A1 = m.ReadU32(c.A1 + 25576u); c.V0 = c.V0 << 2; c.V0 = c.V0 + c.S3; c.A0 = c.A0 << 2; c.V1 = m.ReadU32(c.V0); c.V0 = 0x800B0000u;
                                c.V0 = m.ReadU8(c.V0 - 30039u); c.A0 = c.A0 + c.S3; c.V0 = c.V0 << 2; c.V0 = c.V0 + c.S5; m.WriteU32(c.SP + 0x10u, c.V1); c.A2 = m.ReadU32(c.V0);
                                c.A3 = m.ReadU32(c.A0); c.A0 = 0x800A0000u; c.A0 = c.A0 - 19524u; c.RA = 0x8008A58Cu; func_8001F130(c, m); c.RA = 0x8008A594u;
                                CD_flush(c, m); c.V0 = 0xFFFFFFFFu;
                            }
                            else
                            {
                                c.V0 = 0u;
                            }
                            if (c.V0 != 0u) { c.V0 = 0xFFFFFFFFu; timedOut = true; break; }
                            c.V0 = 0xFFFFFFFFu; c.RA = 0x8008A5B0u; CheckCallback(c, m);
                            if (c.V0 != 0u)
                            {
                                c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29360u); c.V0 = m.ReadU8(c.V0); c.S1 = c.V0 & 3u;
                                while (true)
                                {
                                    c.RA = 0x8008A5D8u; func_80089828(c, m); c.S0 = c.V0;
                                    if (c.S0 == 0u) { c.V0 = c.S0 & 4u; break; }
                                    c.V0 = c.S0 & 4u;
                                    if (c.V0 == 0u)
                                    {
                                        c.V0 = c.S0 & 2u;
                                    }
                                    else
                                    {
                                        c.V0 = c.S0 & 2u; c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 30064u);
                                        if (c.V0 != 0u) { c.A0 = m.ReadU8(c.S4); c.A1 = 0x80100000u; c.A1 = c.A1 + 25552u; c.RA = 0x8008A610u; Dispatcher.Call(c, m, c.V0); }
                                        c.V0 = c.S0 & 2u;
                                    }
                                    if (c.V0 != 0u)
                                    {
                                        c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 30068u);
                                        if (c.V0 != 0u) { c.A0 = m.ReadU8(c.S2); c.A1 = 0x80100000u; c.A1 = c.A1 + 25544u; c.RA = 0x8008A640u; Dispatcher.Call(c, m, c.V0); }
                                    }
                                }
                                c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29360u); m.WriteU8(c.V0, (byte)c.S1);
                            }
                            // The loop continues until the first status byte is nonzero, and the
                            // callback handling above can set it during a pass.
                            c.V0 = m.ReadU8(c.S2); if (c.V0 != 0u) break;
                            c.A2 = c.S6;
                        }
                        if (!timedOut) c.A2 = c.S6;
                    }
                    if (!timedOut)
                    {
                        // Eight bytes are copied from 0x80100000 + 25544 into the caller's buffer
                        // unless A2 is zero, using the same countdown from 7.
                        c.A0 = 0x80100000u; c.A0 = c.A0 + 25544u;
                        if (c.A2 == 0u)
                        {
                            c.V1 = 7u;
                        }
                        else
                        {
                            c.V1 = 7u; c.A1 = 0xFFFFFFFFu;
                            while (true)
                            {
                                c.V0 = m.ReadU8(c.A0);
                                c.A0 = c.A0 + 1u;
                                c.V1 = c.V1 - 1u;
                                m.WriteU8(c.A2, (byte)c.V0); if (c.V1 == c.A1) break;
                                c.A2 = c.A2 + 1u;
                            }
                            c.A2 = c.A2 + 1u;
                        }
                        c.A0 = 0u;
                        // A first status byte of 5 makes the call return -1, even though a reply
                        // arrived and was copied.
                        c.V0 = 0x800B0000u; c.V0 = c.V0 - 29336u; c.V1 = m.ReadU8(c.V0);
                        c.V0 = 5u;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = c.A0;
                        }
                        else
                        {
                            c.V0 = c.A0;
                            c.A0 = 0xFFFFFFFFu;
                            c.V0 = c.A0;
                        }
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 0x34u);
            c.S6 = m.ReadU32(c.SP + 0x30u);
            c.S5 = m.ReadU32(c.SP + 0x2Cu);
            c.S4 = m.ReadU32(c.SP + 0x28u);
            c.S3 = m.ReadU32(c.SP + 0x24u);
            c.S2 = m.ReadU32(c.SP + 0x20u);
            c.S1 = m.ReadU32(c.SP + 0x1Cu);
            c.S0 = m.ReadU32(c.SP + 0x18u);
            c.SP += 0x38u;
        }

        /// <summary>
        /// Writes the four bytes at A0 to the ports and returns 0. The order matters: the -29360
        /// port receives 2 and later 3, and the -29344 port receives byte 0 before the 3 and byte 3
        /// after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CD_vol(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008A6E0u);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29360u); c.V0 = 2u; m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29344u);
            c.V0 = m.ReadU8(c.A0); m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29356u); c.V0 = m.ReadU8(c.A0 + 1u); m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29360u); c.V0 = 3u; m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29348u); c.V0 = m.ReadU8(c.A0 + 2u); m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29344u); c.V0 = m.ReadU8(c.A0 + 3u); m.WriteU8(c.V1, (byte)c.V0);
            // Writing 0x20 to the -29356 port is the last step and follows all four data bytes.
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29356u); c.V0 = 0x20u; m.WriteU8(c.V1, (byte)c.V0);
            c.V0 = 0u;
        }

        /// <summary>
        /// Resets the port state and the status block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CD_flush(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008A768u);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29360u);
            // With 1 in the -29360 port, the loop repeats for as long as the low three bits of the
            // -29356 port read nonzero. Each pass writes 7 to the -29356 and -29344 ports, and the
            // function continues only once those bits read zero.
            c.V0 = 1u; m.WriteU8(c.V1, (byte)c.V0);
            c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29356u); c.V0 = m.ReadU8(c.V0);
            c.V0 = c.V0 & 7u;
            if (c.V0 == 0u)
            {
                c.A0 = 1u;
            }
            else
            {
                c.A0 = 1u; c.V1 = 7u;
                do
                {
                    c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29360u); m.WriteU8(c.V0, (byte)c.A0);
                    c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29356u); m.WriteU8(c.V0, (byte)c.V1);
                    c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29344u); m.WriteU8(c.V0, (byte)c.V1);
                    c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29356u); c.V0 = m.ReadU8(c.V0); c.V0 = c.V0 & 7u;
                } while (c.V0 != 0u);
            }
            // The third status byte is cleared and then copied into the second, so both become 0.
            // The first status byte is set to 2.
            c.V1 = 0x800B0000u; c.V1 = c.V1 - 29336u; m.WriteU8(c.V1 + 2u, 0);
            c.V0 = m.ReadU8(c.V1 + 2u); m.WriteU8(c.V1 + 1u, (byte)c.V0);
            c.A0 = 0x800B0000u; c.A0 = m.ReadU32(c.A0 - 29360u);
            c.V0 = 2u; m.WriteU8(c.V1, (byte)c.V0); m.WriteU8(c.A0, 0);
            c.V0 = 0x800B0000u; c.V0 = m.ReadU32(c.V0 - 29356u); m.WriteU8(c.V0, 0);
            // The port pointers are cleared, and the fixed word 0x1325 is written through the
            // pointer at 0x800B0000 - 29352.
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29352u);
            c.V0 = 0x1325u;
            m.WriteU32(c.V1, c.V0);
        }

        /// <summary>
        /// Sets default 16-bit values in the block addressed by the word at 0x800B0000 - 29340,
        /// then sends a fixed four-byte sequence, 0x80, 0, 0x80, 0, in the same order CD_vol uses,
        /// and returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CD_initvol(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008A83Cu);
            // The halfwords at +384 and +386 are set to 0x3FFF only when both +440 and +442 read
            // zero. If either is nonzero, they keep their values.
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29340u); c.V0 = m.ReadU16(c.V1 + 440u);
            if (c.V0 != 0u)
            {
                c.SP -= 8u;
            }
            else
            {
                c.SP -= 8u; c.V0 = m.ReadU16(c.V1 + 442u);
                if (c.V0 == 0u)
                {
                    c.V0 = 0x3FFFu;
                    m.WriteU16(c.V1 + 384u, (ushort)c.V0);
                    m.WriteU16(c.V1 + 386u, (ushort)c.V0);
                    c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29340u);
                }
            }
            // These three halfwords are written on every call, whatever the checks above found.
            c.V0 = 0x3FFFu; m.WriteU16(c.V1 + 432u, (ushort)c.V0);
            m.WriteU16(c.V1 + 434u, (ushort)c.V0);
            c.V0 = 0xC001u; m.WriteU16(c.V1 + 426u, (ushort)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29360u);
            c.V0 = 0x80u;
            // The four bytes are built in an eight-byte stack area, so the port writes below read
            // exactly the layout CD_vol would receive through A0.
            m.WriteU8(c.SP + 0x2u, (byte)c.V0); m.WriteU8(c.SP, (byte)c.V0);
            c.V0 = 2u; m.WriteU8(c.SP + 0x3u, 0); m.WriteU8(c.SP + 0x1u, 0);
            m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29344u); c.V0 = m.ReadU8(c.SP);
            m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29356u); c.V0 = m.ReadU8(c.SP + 1u);
            m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29360u); c.V0 = 3u; m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29348u);
            c.V0 = m.ReadU8(c.SP + 2u); m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29344u); c.V0 = m.ReadU8(c.SP + 3u);
            m.WriteU8(c.V1, (byte)c.V0);
            c.V1 = 0x800B0000u; c.V1 = m.ReadU32(c.V1 - 29356u);
            c.V0 = 0x20u; m.WriteU8(c.V1, (byte)c.V0);
            c.V0 = 0u;
            c.SP += 8u;
        }
    }
}
