/*
 * Runs memory-card file reads, file writes and directory listings through one shared control block
 * at 0x801064B8 (0x80100000 + 25784). MemCardReadFile and MemCardWriteFile check that no operation
 * is running and no file is open. They store the channel, offset, buffer, length and file name in
 * the block, set its operation code and register a step handler with UserFuncOpen. Each later call
 * of a step handler reads the step word it is given, performs one stage (open, seek and write,
 * close, card-event checks) and moves the step on. MemCardSync polls or waits on the completion
 * flag at block+8. MemCardGetDirentry walks entries with firstfile and nextfile itself, and uses a
 * registered handler and a blocking MemCardSync only after repeated failures.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // 8008F6B4 loc_8008F6B4
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008F6B4(CpuContext c, IMemory m)
        {
            // Step handler that ptr_8008FB98 registers once the file is open. A0 points to the
            // step word, and S1 keeps it for the whole call. Step 0 re-arms, step 10 seeks and
            // writes, step 30 waits for the card event and retries, and step 32 waits for the
            // extended event after a card clear. Any other value below 11, including negatives,
            // returns 0 with nothing changed; so does any value above 11 other than 30 and 32.
            CallRing.Enter(0x8008F6B4);
            // Saves S0, S1 and RA in a 32-byte frame; the epilogue reloads them from the same
            // slots.
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V1 = m.ReadU32(c.S1);
            // S0 = 10 is both the step being compared here and the step written back by the step-0
            // branch and by the retry in step 30.
            c.S0 = 10u;
            if (c.V1 == c.S0)
            {
                c.V0 = ((int)c.V1 < 11) ? 1u : 0u;
                c.A0 = 2148532224u;
                c.A0 = (uint)((int)c.A0 + 25788);
                c.V0 = m.ReadU32(c.A0);
                // Block+4 holds the result code. A nonzero value (for example 5 after a failed
                // open) ends this step with V0 = 1 and does no I/O.
                if (c.V0 != 0u)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    // S0 = block+20, the descriptor slot. Block+24 holds the offset, block+28 the
                    // length and block+32 the buffer, as MemCardWriteFile stored them.
                    c.S0 = c.A0 + 16u;
                    // Seeks from the file start (A2 = 0) to the stored offset and repeats until
                    // lseek returns exactly that offset; with offset 256 the loop runs until V0 is
                    // 256.
                    do
                    {
                        c.A0 = m.ReadU32(c.S0);
                        c.A1 = m.ReadU32(c.S0 + 4u);
                        c.A2 = 0u;
                        c.RA = 2148071248u;
                        lseek(c, m);
                        c.V1 = m.ReadU32(c.S0 + 4u);
                    } while (c.V0 != c.V1);
                    c.RA = 2148071272u;
                    // Clears the event state before writing, so the event tested in step 30 comes
                    // after this write.
                    _clr_card_event(c, m);
                    c.S0 = 2148532224u;
                    c.S0 = (uint)((int)c.S0 + 25804);
                    // Issues write(descriptor, buffer, length) from the stored fields; the loop
                    // only exits when write leaves 0 in V0.
                    while (true)
                    {
                        c.A0 = m.ReadU32(c.S0);
                        c.A1 = m.ReadU32(c.S0 + 12u);
                        c.A2 = m.ReadU32(c.S0 + 8u);
                        c.RA = 2148071300u;
                        write(c, m);
                        if (c.V0 == 0u) break;
                        c.V0 = 30u;
                    }
                    c.V0 = 30u;
                    // Step 30 comes next; the handler will then poll for the event the write
                    // produces.
                    m.WriteU32(c.S1, c.V0);
                    c.V0 = 0u;
                }
            }
            else
            {
                c.V0 = ((int)c.V1 < 11) ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.V0 = 30u;
                    if (c.V1 == 0u)
                    {
                        // Step 0 resets the retry counter at 0x800AA2C8 that step 30 increments,
                        // registers the handler at 0x8008ED68 (0x80090000 - 4760) and moves the
                        // step to 10, still held in S0.
                        c.V0 = 0u;
                        c.A0 = 2148073472u;
                        c.A0 = (uint)((int)c.A0 + -4760);
                        c.At = 2148204544u;
                        m.WriteU32(c.At - 23864u, 0u);
                        c.RA = 2148071196u;
                        UserFuncOpen(c, m);
                        m.WriteU32(c.S1, c.S0);
                        c.V0 = 0u;
                    }
                    else
                    {
                        c.V0 = 0u;
                    }
                }
                else
                {
                    c.V0 = 30u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 32u;
                        c.RA = 2148071324u;
                        // With no event pending it returns 0 and stays at step 30, so the next
                        // call polls again.
                        _chk_card_event(c, m);
                        if (c.V0 == 0u)
                        {
                            c.V0 = 0u;
                        }
                        else
                        {
                            c.V0 = 0u;
                            c.RA = 2148071340u;
                            // A nonzero event code takes the retry path. Event code 0 skips it and
                            // goes to the result path below.
                            _get_card_event(c, m);
                            c.A0 = c.V0;
                            bool settled = false;
                            if (c.A0 != 0u)
                            {
                                // Increments the retry counter. While the new count is below 4 the
                                // step goes back to 10 to seek and write again: counts 1, 2 and 3
                                // retry, and the fourth failure makes it 4 and stops retrying.
                                c.V0 = 2148204544u;
                                c.V0 = m.ReadU32(c.V0 - 23864u);
                                c.V0 = (uint)((int)c.V0 + 1);
                                c.At = 2148204544u;
                                m.WriteU32(c.At - 23864u, c.V0);
                                c.V0 = ((int)c.V0 < 4) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    c.V0 = 4u;
                                    // Once retries are used up, event code 4 clears the event,
                                    // calls _card_clear with the channel kept at block+16 and
                                    // moves to step 32. Any other code falls through to the result
                                    // path.
                                    if (c.A0 == c.V0)
                                    {
                                        c.RA = 2148071412u;
                                        _clr_card_event(c, m);
                                        c.A0 = 2148532224u;
                                        c.A0 = m.ReadU32(c.A0 + 25800u);
                                        c.RA = 2148071428u;
                                        _card_clear(c, m);
                                        c.V0 = 32u;
                                        m.WriteU32(c.S1, c.V0);
                                        c.V0 = 0u;
                                        settled = true;
                                    }
                                }
                                else
                                {
                                    c.V0 = 4u;
                                    m.WriteU32(c.S1, c.S0);
                                    c.V0 = 0u;
                                    settled = true;
                                }
                            }
                            if (!settled)
                            {
                                // Result path: func_8009019C gets the event code in A0, its return
                                // value is stored at block+4, and V0 = 1 ends the step.
                                c.RA = 2148071448u;
                                func_8009019C(c, m);
                                c.V1 = 2148532224u;
                                c.V1 = (uint)((int)c.V1 + 25784);
                                m.WriteU32(c.V1 + 4u, c.V0);
                                c.V0 = 1u;
                            }
                        }
                    }
                    else
                    {
                        c.V0 = 32u;
                        if (c.V1 == c.V0)
                        {
                            // Step 32 waits for the extended event that follows _card_clear. When
                            // it arrives the step word goes back to 0, so the next call
                            // re-registers 0x8008ED68 and the whole write restarts.
                            c.V0 = 0u;
                            c.RA = 2148071476u;
                            _chk_card_event_x(c, m);
                            if (c.V0 == 0u)
                            {
                                c.V0 = 0u;
                            }
                            else
                            {
                                c.V0 = 0u;
                                c.RA = 2148071492u;
                                _get_card_event_x(c, m);
                                m.WriteU32(c.S1, 0u);
                                c.V0 = 0u;
                            }
                        }
                        else
                        {
                            // Any step value of 11 or more other than 30 and 32 returns 0 with
                            // nothing changed.
                            c.V0 = 0u;
                        }
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = (uint)((int)c.SP + 32);
            return;
        }

        // 8008F860 loc_8008F860
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MemCardReadFile(CpuContext c, IMemory m)
        {
            // Starts a read. A0 is the channel, A1 the file name, A2 the buffer and A3 the offset;
            // the length comes from the caller's stack (SP+64 after the 48-byte frame, the
            // caller's SP+16). V0 is 1 when the read was started and 0 when it was rejected. Each
            // rejection passes a message address to func_8001F130 instead of touching the block.
            CallRing.Enter(0x8008F860);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.A2;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A3;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 2148532224u;
            c.S1 = (uint)((int)c.S1 + 25784);
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = m.ReadU32(c.S1);
            c.S6 = m.ReadU32(c.SP + 64u);
            bool started = false;
            // Rejected while the operation word at block+0 is positive, meaning another operation
            // is still running.
            if ((int)c.V0 > 0)
            {
                c.A0 = 2148139008u;
                c.A0 = (uint)((int)c.A0 + -18348);
            }
            else
            {
                c.V0 = m.ReadU32(c.S1 + 20u);
                // Rejected while block+20 holds a descriptor (>= 0); the close stage of
                // ptr_8008F978 and ptr_8008FB98 resets it to -1.
                if ((int)c.V0 >= 0)
                {
                    c.V0 = c.S6 & 127u;
                    c.A0 = 2148139008u;
                    c.A0 = (uint)((int)c.A0 + -18516);
                }
                else
                {
                    c.V0 = c.S6 & 127u;
                    // The length must be a multiple of 128: 200 fails (200 & 127 = 72), while 256
                    // passes. The offset is tested the same way just below.
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.S2 & 127u;
                        c.A0 = 2148139008u;
                        c.A0 = (uint)((int)c.A0 + -18440);
                    }
                    else
                    {
                        c.V0 = c.S2 & 127u;
                        c.A0 = c.S4;
                        if (c.V0 != 0u)
                        {
                            c.A0 = 2148139008u;
                            c.A0 = c.A0 - 18396u;
                        }
                        else
                        {
                            // Builds the file name in block+36. func_8009029C fills the buffer
                            // from the channel in A0, then strcat appends the caller's name.
                            c.S0 = c.S1 + 36u;
                            c.A1 = c.S0;
                            c.RA = 2148071676u;
                            func_8009029C(c, m);
                            c.A0 = c.S0;
                            c.A1 = c.S3;
                            c.RA = 2148071688u;
                            strcat(c, m);
                            c.A0 = 2148073472u;
                            c.A0 = (uint)((int)c.A0 + -1672);
                            // Operation code 3 marks a read. The result at block+4 and the
                            // completion flag at block+8 are zeroed, so MemCardSync sees a pending
                            // operation with no finished result.
                            c.V0 = 3u;
                            m.WriteU32(c.S1, c.V0);
                            m.WriteU32(c.S1 + 4u, 0u);
                            m.WriteU32(c.S1 + 8u, 0u);
                            m.WriteU32(c.S1 + 24u, c.S2);
                            m.WriteU32(c.S1 + 32u, c.S5);
                            m.WriteU32(c.S1 + 28u, c.S6);
                            m.WriteU32(c.S1 + 16u, c.S4);
                            // Registers ptr_8008F978 (0x80090000 - 1672) as the handler that
                            // drives the read.
                            c.RA = 2148071732u;
                            UserFuncOpen(c, m);
                            c.V0 = 1u;
                            started = true;
                        }
                    }
                }
            }
            // On every rejection path, A0 already holds the message address chosen above.
            if (!started)
            {
                c.RA = 2148071756u;
                func_8001F130(c, m);
                c.V0 = 0u;
            }
            c.RA = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = (uint)((int)c.SP + 48);
            return;
        }

        // 8008F978 loc_8008F978
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008F978(CpuContext c, IMemory m)
        {
            // Step handler registered by MemCardReadFile, with A0 pointing to its step word. Step
            // 0 clears the word at 0x800AA2CC, registers 0x8008ED68 and moves to 10. Step 10 opens
            // the name at block+36 with flags 0x8001. Step 11 or a successful open moves to 20 and
            // registers 0x8008F44C, and step 20 closes the descriptor. V0 is 1 where the operation
            // ends and 0 where it continues.
            CallRing.Enter(0x8008F978);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V1 = m.ReadU32(c.S1);
            c.S0 = 10u;
            bool advance = false;
            if (c.V1 == c.S0)
            {
                c.V0 = ((int)c.V1 < 11) ? 1u : 0u;
                c.S0 = 2148532224u;
                c.S0 = (uint)((int)c.S0 + 25788);
                c.V0 = m.ReadU32(c.S0);
                // A result already set at block+4 ends the step with V0 = 1 and no open.
                if (c.V0 != 0u)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    c.A0 = c.S0 + 32u;
                    c.A1 = 32769u;
                    c.RA = 2148071948u;
                    open(c, m);
                    // The value from open is stored at block+20 either way. On a negative return,
                    // block+4 becomes 5 (S0 - 4 + 4 = block+4) and V0 = 1 ends the operation.
                    if ((int)c.V0 >= 0)
                    {
                        m.WriteU32(c.S0 + 16u, c.V0);
                        advance = true;
                    }
                    else
                    {
                        m.WriteU32(c.S0 + 16u, c.V0);
                        c.V1 = c.S0 - 4u;
                        c.V0 = 5u;
                        m.WriteU32(c.V1 + 4u, c.V0);
                        c.V0 = 1u;
                    }
                }
            }
            else
            {
                c.V0 = ((int)c.V1 < 11) ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.V0 = 11u;
                    if (c.V1 == 0u)
                    {
                        c.V0 = 0u;
                        c.A0 = 2148073472u;
                        c.A0 = (uint)((int)c.A0 + -4760);
                        c.At = 2148204544u;
                        m.WriteU32(c.At - 23860u, 0u);
                        c.RA = 2148071904u;
                        UserFuncOpen(c, m);
                        // S0 still holds 10 here, so step 0 always moves to step 10.
                        m.WriteU32(c.S1, c.S0);
                        c.V0 = 0u;
                    }
                    else
                    {
                        c.V0 = 0u;
                    }
                }
                else
                {
                    c.V0 = 11u;
                    // Step 11 takes the post-open path without opening again.
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 20u;
                        advance = true;
                    }
                    else
                    {
                        c.V0 = 20u;
                        if (c.V1 == c.V0)
                        {
                            // Step 20 closes the descriptor and writes -1 to block+20, which lets
                            // MemCardReadFile and MemCardWriteFile accept the next request.
                            c.V0 = 0u;
                            c.S0 = 2148532224u;
                            c.S0 = (uint)((int)c.S0 + 25804);
                            c.A0 = m.ReadU32(c.S0);
                            c.RA = 2148072024u;
                            close(c, m);
                            c.V0 = 1u;
                            c.V1 = 4294967295u;
                            m.WriteU32(c.S0, c.V1);
                        }
                        else
                        {
                            c.V0 = 0u;
                        }
                    }
                }
            }
            // Sets the step word to 20 and registers the handler at 0x8008F44C (0x80090000 -
            // 2996).
            if (advance)
            {
                c.V0 = 20u;
                c.A0 = 2148073472u;
                c.A0 = (uint)((int)c.A0 + -2996);
                m.WriteU32(c.S1, c.V0);
                c.RA = 2148071996u;
                UserFuncOpen(c, m);
                c.V0 = 0u;
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = (uint)((int)c.SP + 32);
            return;
        }

        // 8008FA80 loc_8008FA80
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MemCardWriteFile(CpuContext c, IMemory m)
        {
            // Same checks, name building and field layout as MemCardReadFile. Offset and length
            // must again be multiples of 128, and rejections return 0 after func_8001F130.
            CallRing.Enter(0x8008FA80);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.A2;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A3;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 2148532224u;
            c.S1 = (uint)((int)c.S1 + 25784);
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = m.ReadU32(c.S1);
            c.S6 = m.ReadU32(c.SP + 64u);
            bool started = false;
            if ((int)c.V0 > 0)
            {
                c.A0 = 2148139008u;
                c.A0 = (uint)((int)c.A0 + -18348);
            }
            else
            {
                c.V0 = m.ReadU32(c.S1 + 20u);
                if ((int)c.V0 >= 0)
                {
                    c.V0 = c.S6 & 127u;
                    c.A0 = 2148139008u;
                    c.A0 = (uint)((int)c.A0 + -18516);
                }
                else
                {
                    c.V0 = c.S6 & 127u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.S2 & 127u;
                        c.A0 = 2148139008u;
                        c.A0 = (uint)((int)c.A0 + -18440);
                    }
                    else
                    {
                        c.V0 = c.S2 & 127u;
                        c.A0 = c.S4;
                        if (c.V0 != 0u)
                        {
                            c.A0 = 2148139008u;
                            c.A0 = c.A0 - 18396u;
                        }
                        else
                        {
                            c.S0 = c.S1 + 36u;
                            c.A1 = c.S0;
                            c.RA = 2148072220u;
                            func_8009029C(c, m);
                            c.A0 = c.S0;
                            c.A1 = c.S3;
                            c.RA = 2148072232u;
                            strcat(c, m);
                            c.A0 = 2148073472u;
                            c.A0 = (uint)((int)c.A0 + -1128);
                            // Operation code 4 marks a write. While it is pending, MemCardSync
                            // reports this code through its A1 pointer.
                            c.V0 = 4u;
                            m.WriteU32(c.S1, c.V0);
                            m.WriteU32(c.S1 + 4u, 0u);
                            m.WriteU32(c.S1 + 8u, 0u);
                            m.WriteU32(c.S1 + 24u, c.S2);
                            m.WriteU32(c.S1 + 32u, c.S5);
                            m.WriteU32(c.S1 + 28u, c.S6);
                            m.WriteU32(c.S1 + 16u, c.S4);
                            // Registers ptr_8008FB98 (0x80090000 - 1128) as the handler that opens
                            // the file and then hands over to ptr_8008F6B4.
                            c.RA = 2148072276u;
                            UserFuncOpen(c, m);
                            c.V0 = 1u;
                            started = true;
                        }
                    }
                }
            }
            if (!started)
            {
                c.RA = 2148072300u;
                func_8001F130(c, m);
                c.V0 = 0u;
            }
            c.RA = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = (uint)((int)c.SP + 48);
            return;
        }

        // 8008FB98 loc_8008FB98
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008FB98(CpuContext c, IMemory m)
        {
            // Same steps as ptr_8008F978, but with its own word at 0x800AA2D0, and the file is opened
            // for writing (0x8002) instead of reading (0x8001). After the open it passes 0x8008F6B4,
            // the entry of ptr_8008F6B4, to UserFuncOpen.
            CallRing.Enter(0x8008FB98);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V1 = m.ReadU32(c.S1);
            c.S0 = 10u;
            bool advance = false;
            if (c.V1 == c.S0)
            {
                c.V0 = ((int)c.V1 < 11) ? 1u : 0u;
                c.S0 = 2148532224u;
                c.S0 = (uint)((int)c.S0 + 25788);
                c.V0 = m.ReadU32(c.S0);
                if (c.V0 != 0u)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    c.A0 = c.S0 + 32u;
                    c.A1 = 32770u;
                    c.RA = 2148072492u;
                    open(c, m);
                    if ((int)c.V0 >= 0)
                    {
                        m.WriteU32(c.S0 + 16u, c.V0);
                        advance = true;
                    }
                    else
                    {
                        m.WriteU32(c.S0 + 16u, c.V0);
                        // On a failed open the descriptor slot keeps the negative value and
                        // block+4 is set to 5, so a later step 10 call returns 1 at once.
                        c.V1 = c.S0 - 4u;
                        c.V0 = 5u;
                        m.WriteU32(c.V1 + 4u, c.V0);
                        c.V0 = 1u;
                    }
                }
            }
            else
            {
                c.V0 = ((int)c.V1 < 11) ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.V0 = 11u;
                    if (c.V1 == 0u)
                    {
                        c.V0 = 0u;
                        c.A0 = 2148073472u;
                        c.A0 = (uint)((int)c.A0 + -4760);
                        c.At = 2148204544u;
                        m.WriteU32(c.At - 23856u, 0u);
                        c.RA = 2148072448u;
                        UserFuncOpen(c, m);
                        m.WriteU32(c.S1, c.S0);
                        c.V0 = 0u;
                    }
                    else
                    {
                        c.V0 = 0u;
                    }
                }
                else
                {
                    c.V0 = 11u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 20u;
                        advance = true;
                    }
                    else
                    {
                        c.V0 = 20u;
                        if (c.V1 == c.V0)
                        {
                            // Closing writes -1 to block+20, the value the start functions require
                            // before accepting a new request.
                            c.V0 = 0u;
                            c.S0 = 2148532224u;
                            c.S0 = (uint)((int)c.S0 + 25804);
                            c.A0 = m.ReadU32(c.S0);
                            c.RA = 2148072568u;
                            close(c, m);
                            c.V0 = 1u;
                            c.V1 = 4294967295u;
                            m.WriteU32(c.S0, c.V1);
                        }
                        else
                        {
                            c.V0 = 0u;
                        }
                    }
                }
            }
            if (advance)
            {
                c.V0 = 20u;
                c.A0 = 2148073472u;
                c.A0 = (uint)((int)c.A0 + -2380);
                m.WriteU32(c.S1, c.V0);
                c.RA = 2148072540u;
                UserFuncOpen(c, m);
                c.V0 = 0u;
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = (uint)((int)c.SP + 32);
            return;
        }

        /// <summary>
        /// If PreHook.Run returns false for Trace.MemCardOp, neither MemCardGetDirentry_Impl nor
        /// Trace.MemCardOpExit runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MemCardGetDirentry(CpuContext c, IMemory m)
        {
            if (!PreHook.Run(Trace.MemCardOp, c, m)) return;
            MemCardGetDirentry_Impl(c, m);
            Trace.MemCardOpExit(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MemCardGetDirentry_Impl(CpuContext c, IMemory m)
        {
            // Lists directory entries for A0 = channel and A1 = name. A2 is the destination (may
            // be 0) and A3 a count pointer, saved at SP+92. The caller's stack gives a start index
            // (SP+160, kept in FP) and a maximum (SP+164). Indices from start to start+max-1 are
            // copied as 40-byte records. V0 is -1 if an operation is running, 0 after a normal
            // listing, or the MemCardSync result after the fallback.
            CallRing.Enter(0x8008FCA0);
            c.SP = c.SP - 144u;
            m.WriteU32(c.SP + 128u, c.S6);
            c.S6 = c.A0;
            m.WriteU32(c.SP + 108u, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 132u, c.S7);
            c.S7 = c.A2;
            m.WriteU32(c.SP + 104u, c.S0);
            c.S0 = 2148532224u;
            c.S0 = (uint)((int)c.S0 + 25784);
            m.WriteU32(c.SP + 140u, c.RA);
            m.WriteU32(c.SP + 136u, c.FP);
            m.WriteU32(c.SP + 124u, c.S5);
            m.WriteU32(c.SP + 120u, c.S4);
            m.WriteU32(c.SP + 116u, c.S3);
            m.WriteU32(c.SP + 112u, c.S2);
            m.WriteU32(c.SP + 92u, c.A3);
            c.V0 = m.ReadU32(c.S0);
            c.FP = m.ReadU32(c.SP + 160u);
            // Any nonzero operation word, negative values included, rejects here; MemCardReadFile
            // rejects only positive ones.
            if (c.V0 != 0u)
            {
                c.A0 = c.S6;
                c.A0 = 2148139008u;
                c.A0 = (uint)((int)c.A0 + -18348);
                c.RA = 2148072704u;
                func_8001F130(c, m);
                c.V0 = uint.MaxValue;
            }
            else
            {
                // Builds the search name on the stack at SP+16, the same way the start functions
                // build block+36.
                c.A0 = c.S6;
                c.A1 = c.SP + 16u;
                c.RA = 2148072720u;
                func_8009029C(c, m);
                c.A0 = c.SP + 16u;
                c.A1 = c.S1;
                c.RA = 2148072732u;
                strcat(c, m);
                c.S2 = 0u;
                c.S1 = 0u;
                c.V0 = 1u;
                // SP+88 holds the latest func_8009019C result. After the fallback it holds the
                // MemCardSync result that is returned.
                m.WriteU32(c.SP + 88u, 0u);
                c.V1 = m.ReadU32(c.S0 + 12u);
                // Sets bit (channel & 31) in the mask at block+12; channel 0x10 sets bit 16, the
                // value 0x10000.
                c.V0 = c.V0 << ((int)c.S6 & 31);
                c.V1 = c.V1 | c.V0;
                m.WriteU32(c.S0 + 12u, c.V1);
                c.T0 = m.ReadU32(c.SP + 164u);
                c.V0 = c.FP + c.T0;
                bool gaveUp = false;
                // When start + max is 0 or negative (signed), nothing is read and the count stays
                // 0.
                if ((int)c.V0 <= 0)
                {
                    c.S5 = 0u;
                }
                else
                {
                    c.S5 = 0u;
                    c.S3 = c.S0;
                    // SP+80 is the copy loop's stop address. The entry buffer at SP+48 is copied
                    // in 16-byte blocks until the source reaches SP+80, then 8 more bytes follow,
                    // 40 in all. S4 is the byte offset into the destination and S5 the number of
                    // records copied.
                    c.T0 = c.SP + 80u;
                    m.WriteU32(c.SP + 96u, c.T0);
                    c.S4 = 0u;
                    do
                    {
                        if (c.S1 == 0u)
                        {
                            // Index 0 uses firstfile. When it returns 0, the extended event goes
                            // through func_8009019C; a zero result ends the listing as empty, and
                            // a nonzero one retries. S2 counts retries, and the fourth failure
                            // sets gaveUp.
                            while (true)
                            {
                                c.RA = 2148072816u;
                                _clr_card_event(c, m);
                                c.A0 = c.SP + 16u;
                                c.A1 = c.SP + 48u;
                                c.RA = 2148072828u;
                                firstfile(c, m);
                                c.S0 = c.V0;
                                if (c.S0 != 0u) break;
                                c.V0 = ((int)c.S1 < (int)c.FP) ? 1u : 0u;
                                c.RA = 2148072848u;
                                _get_card_event_x(c, m);
                                c.A0 = c.V0;
                                c.RA = 2148072856u;
                                func_8009019C(c, m);
                                m.WriteU32(c.SP + 88u, c.V0);
                                if (c.V0 == 0u) break;
                                c.S2 = c.S2 + 1u;
                                c.V0 = ((int)c.S2 < 4) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    gaveUp = true;
                                    break;
                                }
                            }
                            if (gaveUp) break;
                        }
                        else
                        {
                            // Later indices call nextfile on the same entry buffer at SP+48.
                            c.A0 = c.SP + 48u;
                            c.RA = 2148073012u;
                            nextfile(c, m);
                            c.S0 = c.V0;
                        }
                        // A zero from firstfile or nextfile means there are no more entries, and
                        // the walk ends with the count so far.
                        if (c.S0 == 0u)
                        {
                            c.V0 = ((int)c.S1 < (int)c.FP) ? 1u : 0u;
                            break;
                        }
                        c.V0 = ((int)c.S1 < (int)c.FP) ? 1u : 0u;
                        // Indices below the start are walked but not copied. With a zero
                        // destination nothing is copied and S5 stays 0.
                        if (c.V0 == 0u)
                        {
                            if (c.S7 == 0u)
                            {
                                c.A3 = c.S4 + c.S7;
                            }
                            else
                            {
                                c.A3 = c.S4 + c.S7;
                                c.A2 = c.SP + 48u;
                                while (true)
                                {
                                    c.V0 = m.ReadU32(c.A2);
                                    c.V1 = m.ReadU32(c.A2 + 4u);
                                    c.A0 = m.ReadU32(c.A2 + 8u);
                                    c.A1 = m.ReadU32(c.A2 + 12u);
                                    m.WriteU32(c.A3, c.V0);
                                    m.WriteU32(c.A3 + 4u, c.V1);
                                    m.WriteU32(c.A3 + 8u, c.A0);
                                    m.WriteU32(c.A3 + 12u, c.A1);
                                    c.A2 = (uint)((int)c.A2 + 16);
                                    c.T0 = m.ReadU32(c.SP + 96u);
                                    if (c.A2 == c.T0) break;
                                    c.A3 = (uint)((int)c.A3 + 16);
                                }
                                c.A3 = (uint)((int)c.A3 + 16);
                                c.V0 = m.ReadU32(c.A2);
                                c.V1 = m.ReadU32(c.A2 + 4u);
                                m.WriteU32(c.A3, c.V0);
                                m.WriteU32(c.A3 + 4u, c.V1);
                                c.S4 = (uint)((int)c.S4 + 40);
                                c.S5 = c.S5 + 1u;
                            }
                        }
                        // Loops while index < start + max. With start 2 and max 3 it reads indices
                        // 0 to 4 and copies entries 2, 3 and 4.
                        c.T0 = m.ReadU32(c.SP + 164u);
                        c.S1 = c.S1 + 1u;
                        c.V0 = c.FP + c.T0;
                        c.V0 = ((int)c.S1 < (int)c.V0) ? 1u : 0u;
                    } while (c.V0 != 0u);
                }

                // Fallback after four failed firstfile attempts. The current callback is saved at
                // block+88 and replaced with 0. If the operation word is <= 0, the block gets
                // operation 2 for this channel and 0x8008F0EC is registered; otherwise a message
                // goes to func_8001F130.
                if (gaveUp)
                {
                    c.A0 = 0u;
                    c.RA = 2148072888u;
                    MemCardCallback(c, m);
                    c.V1 = m.ReadU32(c.S3);
                    c.At = 2148532224u;
                    m.WriteU32(c.At + 25872u, c.V0);
                    if ((int)c.V1 <= 0)
                    {
                        c.T0 = 2u;
                        c.A0 = 2148073472u;
                        c.A0 = (uint)((int)c.A0 + -3860);
                        m.WriteU32(c.S3, c.T0);
                        m.WriteU32(c.S3 + 4u, 0u);
                        m.WriteU32(c.S3 + 8u, 0u);
                        c.At = 2148532224u;
                        m.WriteU32(c.At + 25800u, c.S6);
                        c.RA = 2148072960u;
                        UserFuncOpen(c, m);
                        c.A0 = 0u;
                    }
                    else
                    {
                        c.T0 = 2u;
                        c.A0 = 2148139008u;
                        c.A0 = (uint)((int)c.A0 + -18768);
                        c.RA = 2148072920u;
                        func_8001F130(c, m);
                        c.A0 = 0u;
                    }
                    // MemCardSync(0, 0, SP+88) waits for completion and stores the result at
                    // SP+88. The saved callback is then put back, and that result is returned.
                    c.A1 = 0u;
                    c.A2 = c.SP + 88u;
                    c.RA = 2148072976u;
                    MemCardSync(c, m);
                    c.A0 = 2148532224u;
                    c.A0 = m.ReadU32(c.A0 + 25872u);
                    c.RA = 2148072992u;
                    MemCardCallback(c, m);
                    c.V0 = m.ReadU32(c.SP + 88u);
                }
                else
                {
                    // Normal end: writes the copied count through the A3 pointer when that pointer
                    // is nonzero, and returns 0.
                    c.T0 = m.ReadU32(c.SP + 92u);
                    if (c.T0 == 0u)
                    {
                        c.V0 = 0u;
                    }
                    else
                    {
                        c.V0 = 0u;
                        m.WriteU32(c.T0, c.S5);
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 140u);
            c.FP = m.ReadU32(c.SP + 136u);
            c.S7 = m.ReadU32(c.SP + 132u);
            c.S6 = m.ReadU32(c.SP + 128u);
            c.S5 = m.ReadU32(c.SP + 124u);
            c.S4 = m.ReadU32(c.SP + 120u);
            c.S3 = m.ReadU32(c.SP + 116u);
            c.S2 = m.ReadU32(c.SP + 112u);
            c.S1 = m.ReadU32(c.SP + 108u);
            c.S0 = m.ReadU32(c.SP + 104u);
            c.SP = (uint)((int)c.SP + 144);
            return;
        }

        /// <summary>
        /// Swaps the callback word at block+68 (0x80100000 + 25852). V0 gets the previous value and
        /// A0 is stored in its place; MemCardGetDirentry uses this to turn the callback off and
        /// later restore it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MemCardCallback(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008FEFC);
            c.V1 = 2148532224u;
            c.V1 = (uint)((int)c.V1 + 25852);
            c.V0 = m.ReadU32(c.V1);
            m.WriteU32(c.V1, c.A0);
        }

        /// <summary>
        /// A0 = 0 waits for the current operation to finish, and any other A0 only polls. A1 and
        /// A2, when nonzero, receive an operation code and a result. V0 is -1 with nothing to
        /// report, 0 while the operation is pending and 1 once it has finished. The finish is
        /// reported once, because the flag at block+8 is cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MemCardSync(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008FF10);
            c.V1 = 2148532224u;
            c.V1 = (uint)((int)c.V1 + 25784);
            c.V0 = m.ReadU32(c.V1);
            // Returns -1 only when the operation word and the completion flag are both 0. A set
            // flag with operation word 0 still reports the finished result.
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 8u);
                if (c.V0 == 0u)
                {
                    c.V0 = 4294967295u;
                    return;
                }
                c.V0 = 4294967295u;
            }

            // Takes the operation word and block+4 result now, for the polling path that reports
            // them while still pending.
            c.T0 = m.ReadU32(c.V1);
            c.A3 = m.ReadU32(c.V1 + 4u);
            // Blocking mode spins re-reading block+8 until it is nonzero. Nothing in this method
            // changes that word, so the wait ends only when other code sets it.
            if (c.A0 == 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 8u);
                if (c.V0 == 0u)
                {
                    c.V1 = c.V1 + 8u;
                    do
                    {
                        c.V0 = m.ReadU32(c.V1);
                    } while (c.V0 == 0u);
                }
                if (c.A2 != 0u)
                {
                    // 0x80100000 + 25772 is block-12 and 25768 is block-16; these words, not
                    // block+0 and block+4, are reported once the operation has finished.
                    c.V0 = 2148532224u;
                    c.V0 = (uint)((int)c.V0 + 25772);
                    c.V0 = m.ReadU32(c.V0);
                    m.WriteU32(c.A2, c.V0);
                }
                if (c.A1 != 0u)
                {
                    c.V0 = 2148532224u;
                    c.V0 = (uint)((int)c.V0 + 25768);
                    c.V0 = m.ReadU32(c.V0);
                    m.WriteU32(c.A1, c.V0);
                }
                c.V0 = 2148532224u;
                c.V0 = c.V0 + 25784u;
                m.WriteU32(c.V0 + 8u, 0u);
                c.V0 = 1u;
                return;
            }
            // Polling mode, not finished yet: A2 gets the result and A1 the operation word that
            // were read on entry.
            c.V0 = m.ReadU32(c.V1 + 8u);
            if (c.V0 == 0u)
            {
                if (c.A2 != 0u)
                {
                    m.WriteU32(c.A2, c.A3);
                }
                if (c.A1 == 0u)
                {
                    c.V0 = 0u;
                    return;
                }
                c.V0 = 0u;
                m.WriteU32(c.A1, c.T0);
                return;
            }
            // Polling mode, already finished: it reports and clears the flag the same way as the
            // blocking path.
            if (c.A2 != 0u)
            {
                c.V0 = 2148532224u;
                c.V0 = (uint)((int)c.V0 + 25772);
                c.V0 = m.ReadU32(c.V0);
                m.WriteU32(c.A2, c.V0);
            }
            if (c.A1 != 0u)
            {
                c.V0 = 2148532224u;
                c.V0 = (uint)((int)c.V0 + 25768);
                c.V0 = m.ReadU32(c.V0);
                m.WriteU32(c.A1, c.V0);
            }
            m.WriteU32(c.V1 + 8u, 0u);
            c.V0 = 1u;
        }
    }
}
