/*
 * Three routines share fixed memory addresses to write blocks of words and to collect 8-byte
 * results. func_80089680 waits for bit 24 of the word at 0x1F801088 + n*16 to clear and updates
 * two shared bit masks. It then fills the words at 0x1F801080 + n*16 and stores the last one only
 * after a ready bit is set. func_80089828 reads a status code and up to 8 result bytes, records
 * them in the status array at 0x800B0000 − 29336 and the buffers at 0x80100000 + 25544, 25552 and
 * 25560, and returns a bit mask. CD_sync polls against a VSync deadline, hands drained results to
 * function pointers and returns once status byte 0 reads 2 or 5.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a channel index n in A0, a word in A1, two halves in A2 and A3, a fifth-argument word
    /// at caller SP+16 and a flag byte at caller SP+20 (SP+64 and SP+68 after the 48-byte frame).
    /// It sets or clears bit n of one shared byte and sets bit 4n+3 of a shared word. It stores A1
    /// and (A2&lt;&lt;16)|A3 at 0x1F801080 + n*16 and +4, then the fifth argument at +8. V0 ends
    /// holding the word read back from +8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80089680(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80089680);
        // Saves S0–S4 and RA in a 48-byte frame, then moves the arguments into S0, S2, S3 and S4
        // so they survive the possible call to func_8001F130.
        c.SP -= 48;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = c.A3;
        c.A0 = 0;
        // A1 = n*16 selects the 16-byte block for channel n; e.g. n=2 gives 0x20, so the word
        // polled is 0x1F800000 + 0x20 + 4232 = 0x1F8010A8.
        c.A1 = c.S0 << 4;
        c.V1 = 0x01000000;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 28, c.S1);
        c.V0 = 0x1F800000;
        c.V0 = c.V0 + c.A1;
        c.V0 = m.ReadU32(c.V0 + 4232);
        // Flag byte from the caller's SP+20; only the value 1 sets the channel bit below, and any
        // other value clears it.
        c.S1 = m.ReadU8(c.SP + 68);
        c.V0 = c.V0 & c.V1;
        // Bit 24 clear on the first read skips the wait entirely; otherwise A0 counts polls and A2
        // holds the limit 0x10000.
        if (c.V0 == 0)
        {
            c.A2 = 0x00010000;
        }
        else
        {
            c.A2 = 0x00010000;
            bool timedOut = false;
            // A0 is tested against the limit before each read, so at most 0x10000 re-reads happen
            // before the wait is given up.
            while (true)
            {
                if (c.A0 == c.A2)
                {
                    timedOut = true;
                    break;
                }
                c.V0 = 0x1F800000;
                c.V0 = c.V0 + c.A1;
                c.V0 = m.ReadU32(c.V0 + 4232);
                c.V0 = c.V0 & c.V1;
                if (c.V0 == 0)
                    break;
                c.A0 = c.A0 + 1;
            }

            // On timeout the current word goes in A1 and the address 0x800A0000 − 19888 in A0 to
            // func_8001F130, and the method then carries on as if the wait had ended.
            if (timedOut)
            {
                c.At = 0x1F800000;
                c.At = c.At + c.A1;
                c.A1 = m.ReadU32(c.At + 4232);
                c.A0 = 0x800A0000;
                c.A0 = c.A0 - 19888;
                c.RA = 0x80089738;
                func_8001F130(c, m);
            }
            else
            {
                c.A0 = c.A0 + 1;
            }
        }

        // Updates bit n of byte 2 of the block whose address is stored at 0x800B0000 − 30128.
        // Example: n=2 with byte 0x03 gives 0x07 when setting and stays 0x03 when clearing. The
        // shift uses n & 31, so for n of 8 or more the byte keeps its value.
        c.V0 = 1;
        if (c.S1 == c.V0)
        {
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 30128);
            c.A0 = m.ReadU8(c.V1 + 2);
            c.V0 = c.V0 << (int)(c.S0 & 31);
            c.V0 = c.A0 | c.V0;
        }
        else
        {
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 30128);
            c.V0 = c.V0 << (int)(c.S0 & 31);
            c.A0 = m.ReadU8(c.V1 + 2);
            c.V0 = ~(0 | c.V0);
            c.V0 = c.A0 & c.V0;
        }

        m.WriteU8(c.V1 + 2, (byte)c.V0);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 30128);
        c.V0 = m.ReadU32(c.V0);
        m.WriteU32(c.SP + 16, c.V0);
        // Mask bit 4n+3: n=2 gives shift 11, mask 0x800, OR-ed into the word whose address is
        // stored at 0x800B0000 − 30132; bits already set there stay set.
        c.A2 = c.S0 << 2;
        c.A2 = c.A2 + 3;
        c.V1 = 1;
        c.V1 = c.V1 << (int)(c.A2 & 31);
        // A1 = 0x1F801080 + n*16 is the start of the channel's block; the word polled at entry is
        // A1 + 8.
        c.A1 = 0x1F800000;
        c.A1 = c.A1 | 0x1080;
        c.V0 = c.S0 << 4;
        c.A1 = c.V0 + c.A1;
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 - 30132);
        // Packs A2 into the upper half and A3 into the lower: A2=0x10, A3=0x20 gives 0x00100020.
        // A3 is not masked, so any bits of it above 16 merge into the upper half.
        c.V0 = c.S3 << 16;
        c.A2 = m.ReadU32(c.A0);
        c.V0 = c.V0 | c.S4;
        c.A2 = c.A2 | c.V1;
        m.WriteU32(c.A0, c.A2);
        // Stores the first two block words in order, with A1 advanced by 4 between them.
        m.WriteU32(c.A1, c.S2);
        c.A1 = c.A1 + 4;
        m.WriteU32(c.A1, c.V0);
        // Before the third word, waits with no limit until bit 0x40 of the byte at the address
        // stored at 0x800B0000 − 30156 is set; if that bit never sets, this loop does not end.
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 - 30156);
        c.V0 = m.ReadU8(c.V1);
        c.V0 = c.V0 & 0x40;
        if (c.V0 != 0)
        {
            c.A1 = c.A1 + 4;
        }
        else
        {
            c.A1 = c.A1 + 4;
            do
            {
                c.V0 = m.ReadU8(c.V1);
                c.V0 = c.V0 & 0x40;
            } while (c.V0 == 0);
        }

        // Stores the fifth argument at block word +8, the same word whose bit 24 was polled at
        // entry, and reads it back into SP+16 and V0.
        c.V0 = m.ReadU32(c.SP + 64);
        m.WriteU32(c.A1, c.V0);
        c.V0 = m.ReadU32(c.A1);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48;
    }

    /// <summary>
    /// Takes no arguments and returns a bit mask in V0. It is 0 when the status code is 0, 6 or 7.
    /// Codes 1–5 return 1, 2, 4 or 6 unless the table word names no case. Bit 2 means a result was
    /// copied to 0x80100000 + 25544 with its code in status byte 0. Bit 4 means one was copied to +
    /// 25552 with its code in status byte 1. CD_sync calls it until it returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80089828(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80089828);
        c.SP -= 48;
        c.V1 = 0x800B0000;
        // Writes 1 to the control byte, whose address is stored at 0x800B0000 − 29360; the same
        // byte is later tested for bit 0x20 and rewritten.
        c.V1 = m.ReadU32(c.V1 - 29360);
        c.V0 = 1;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S1);
        m.WriteU32(c.SP + 32, c.S0);
        m.WriteU8(c.V1, (byte)c.V0);
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 - 29356);
        c.V0 = m.ReadU8(c.A0);
        // Status code = low three bits of the byte at the address stored at 0x800B0000 − 29356,
        // kept at SP+16; a code of 0 returns 0 at once with nothing else touched.
        c.V0 = c.V0 & 7;
        m.WriteU8(c.SP + 16, (byte)c.V0);
        c.V0 = m.ReadU8(c.SP + 16);
        if (c.V0 == 0)
        {
            c.S1 = 0;
            c.V0 = 0;
        }
        else
        {
            c.S1 = 0;
            // Re-reads until a read matches the stored code, storing each differing read; so two
            // reads in a row must agree before the code is used.
            while (true)
            {
                c.V0 = m.ReadU8(c.A0);
                c.V1 = m.ReadU8(c.SP + 16);
                c.V0 = c.V0 & 7;
                if (c.V1 == c.V0)
                    break;
                c.S0 = 0;
                c.V0 = m.ReadU8(c.A0);
                c.V0 = c.V0 & 7;
                m.WriteU8(c.SP + 16, (byte)c.V0);
            }

            // Fills an 8-byte buffer at SP+24 from the byte at the address stored at 0x800B0000 −
            // 29348 while control bit 0x20 is set. S0 ends as the count read, 0 to 8, and reading
            // stops at 8 even if the bit is still set.
            c.S0 = 0;
            c.A0 = c.SP + 24;
            do
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 29360);
                c.V0 = m.ReadU8(c.V0);
                c.V0 = c.V0 & 0x20;
                if (c.V0 == 0)
                {
                    c.V1 = c.A0 + c.S0;
                    break;
                }

                c.V1 = c.A0 + c.S0;
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 29348);
                c.V0 = m.ReadU8(c.V0);
                c.S0 = c.S0 + 1;
                m.WriteU8(c.V1, (byte)c.V0);
                c.V0 = (uint)((int)c.S0 < 8 ? 1 : 0);
            } while (c.V0 != 0);

            // Zero-fills the rest of the buffer: with 3 bytes read, bytes 3–7 become 0, so every
            // later copy sees 8 defined bytes.
            c.V0 = (uint)((int)c.S0 < 8 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V1 = c.S0;
            }
            else
            {
                c.V1 = c.S0;
                c.A0 = c.SP + 24;
                c.V0 = c.A0 + c.V1;
                while (true)
                {
                    m.WriteU8(c.V0, (byte)0);
                    c.V1 = c.V1 + 1;
                    c.V0 = (uint)((int)c.V1 < 8 ? 1 : 0);
                    if (c.V0 == 0)
                        break;
                    c.V0 = c.A0 + c.V1;
                }

                c.V0 = c.A0 + c.V1;
            }

            // Writes 1 to the control byte again, then 7 both to the status byte and to the byte
            // at the address stored at 0x800B0000 − 29344.
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 29360);
            c.V0 = 1;
            m.WriteU8(c.V1, (byte)c.V0);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 29356);
            c.V1 = 7;
            m.WriteU8(c.V0, (byte)c.V1);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 29344);
            m.WriteU8(c.V0, (byte)c.V1);
            // Code 3 records result bytes only when the word at 0x800B0000 − 29616 + idx*4 is
            // nonzero, idx being the byte at 0x800B0000 − 30039. For example, idx 2 reads − 29608.
            // Other codes always record them. Without a record S1 stays 0.
            c.V1 = m.ReadU8(c.SP + 16);
            c.V0 = 3;
            bool hasMask = true;
            if (c.V1 == c.V0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU8(c.V0 - 30039);
                c.V0 = c.V0 << 2;
                c.At = 0x800B0000;
                c.At = c.At + c.V0;
                c.V0 = m.ReadU32(c.At - 29616);
                hasMask = c.V0 != 0;
            }

            if (hasMask)
            {
                // Counts rising edges of bit 0x10 in result byte 0: the word at 0x800B0000 − 30048
                // grows by 1 only when the previously recorded byte 0 lacked the bit and the new
                // one has it.
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 30056);
                c.V0 = c.V0 & 0x10;
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU8(c.SP + 24);
                    c.V0 = c.V0 & 0x10;
                    if (c.V0 != 0)
                    {
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 30048);
                        c.V0 = c.V0 + 1;
                        c.At = 0x800B0000;
                        m.WriteU32(c.At - 30048, c.V0);
                    }
                }

                // S1 = result byte 0 & 29 (bits 0, 2, 3, 4); nonzero S1 selects the code-5 paths
                // below. Bytes 0 and 1 are recorded as words at 0x800B0000 − 30056 and − 30052.
                c.V0 = m.ReadU8(c.SP + 24);
                c.V1 = m.ReadU8(c.SP + 25);
                c.V0 = c.V0 & 0xff;
                c.S1 = c.V0 & 29;
                c.At = 0x800B0000;
                m.WriteU32(c.At - 30056, c.V0);
                c.At = 0x800B0000;
                m.WriteU32(c.At - 30052, c.V1);
            }

            // For code 5 with the signed word at 0x800B0000 − 30060 at 3 or more, func_8001F130
            // gets 0x800A0000 − 19496. The word is re-read after that call, and if it is still 3
            // or more, a second call passes 0x800A0000 − 19484, the word at 0x800B0000 − 30032 +
            // idx*4 and both recorded result words.
            c.V1 = m.ReadU8(c.SP + 16);
            c.V0 = 5;
            if (c.V1 == c.V0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 30060);
                c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.A0 = 0x800A0000;
                    c.A0 = c.A0 - 19496;
                    c.RA = 0x80089A10;
                    func_8001F130(c, m);
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 30060);
                    c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU8(c.V0 - 30039);
                        c.A2 = 0x800B0000;
                        c.A2 = m.ReadU32(c.A2 - 30056);
                        c.A3 = 0x800B0000;
                        c.A3 = m.ReadU32(c.A3 - 30052);
                        c.V0 = c.V0 << 2;
                        c.A1 = 0x800B0000;
                        c.A1 = c.A1 + c.V0;
                        c.A1 = m.ReadU32(c.A1 - 30032);
                        c.A0 = 0x800A0000;
                        c.A0 = c.A0 - 19484;
                        c.RA = 0x80089A5C;
                        func_8001F130(c, m);
                    }
                }
            }

            // V1 = code − 1, compared unsigned against 5, admits codes 1–5 to the table; codes 6
            // and 7 go to puts and to func_8001F130 with the code in A1, and return 0.
            c.V0 = m.ReadU8(c.SP + 16);
            c.V1 = c.V0 - 1;
            c.V0 = (uint)(c.V1 < 5 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = c.V1 << 2;
                c.A0 = 0x800A0000;
                c.A0 = c.A0 - 19456;
                c.RA = 0x80089D64;
                puts(c, m);
                c.A1 = m.ReadU8(c.SP + 16);
                c.A0 = 0x800A0000;
                c.A0 = c.A0 - 19436;
                c.RA = 0x80089D74;
                func_8001F130(c, m);
                c.V0 = 0;
            }
            else
            {
                // Reads the handler word from 0x800A0000 − 19424 + (code−1)*4, e.g. code 3 reads −
                // 19416. The five known words pick the cases below; any other word is called
                // through Dispatcher and the method returns right after it.
                c.V0 = c.V1 << 2;
                c.At = 0x800A0000;
                c.At = c.At + c.V0;
                c.V0 = m.ReadU32(c.At - 19424);
                switch (c.V0)
                {
                    // Code 1: with S1 clear, the word at 0x800B0000 − 29872 + idx*4 decides. Zero
                    // sets status byte 0 to 2 and returns 2. Nonzero sets it to 3 and returns 1,
                    // which lacks bit 2, so CD_sync makes no byte-0 callback. With S1 set, byte 0
                    // becomes 5 and 2 is returned. Each path copies the result to 0x80100000 +
                    // 25544.
                    case 0x80089A8C:
                        if (c.S1 == 0)
                        {
                            c.V0 = 5;
                            c.V0 = 0x800B0000;
                            c.V0 = m.ReadU8(c.V0 - 30039);
                            c.V0 = c.V0 << 2;
                            c.At = 0x800B0000;
                            c.At = c.At + c.V0;
                            c.V0 = m.ReadU32(c.At - 29872);
                            if (c.V0 == 0)
                            {
                                c.V0 = 3;
                                c.V1 = 0x800B0000;
                                c.V1 = c.V1 - 29336;
                                c.V0 = 2;
                                m.WriteU8(c.V1, (byte)c.V0);
                                c.V1 = 0x80100000;
                                c.V1 = c.V1 + 25544;
                                if (c.V1 == 0)
                                {
                                    c.A1 = c.SP + 24;
                                }
                                else
                                {
                                    // Copies 8 bytes: A0 counts down from 7 and the loop stops
                                    // when it reaches −1 (0xffffffff) right after the 8th store.
                                    c.A1 = c.SP + 24;
                                    c.A0 = 7;
                                    c.A2 = 0xffffffff;
                                    while (true)
                                    {
                                        c.V0 = m.ReadU8(c.A1);
                                        c.A1 = c.A1 + 1;
                                        c.A0 = c.A0 - 1;
                                        m.WriteU8(c.V1, (byte)c.V0);
                                        if (c.A0 == c.A2)
                                            break;
                                        c.V1 = c.V1 + 1;
                                    }

                                    c.V1 = c.V1 + 1;
                                }

                                c.V0 = 2;
                            }
                            else
                            {
                                c.V0 = 3;
                                c.V1 = 0x800B0000;
                                c.V1 = c.V1 - 29336;
                                m.WriteU8(c.V1, (byte)c.V0);
                                c.V1 = 0x80100000;
                                c.V1 = c.V1 + 25544;
                                if (c.V1 == 0)
                                {
                                    c.A1 = c.SP + 24;
                                }
                                else
                                {
                                    c.A1 = c.SP + 24;
                                    c.A0 = 7;
                                    c.A2 = 0xffffffff;
                                    while (true)
                                    {
                                        c.V0 = m.ReadU8(c.A1);
                                        c.A1 = c.A1 + 1;
                                        c.A0 = c.A0 - 1;
                                        m.WriteU8(c.V1, (byte)c.V0);
                                        if (c.A0 == c.A2)
                                            break;
                                        c.V1 = c.V1 + 1;
                                    }

                                    c.V1 = c.V1 + 1;
                                }

                                c.V0 = 1;
                            }
                        }
                        else
                        {
                            c.V0 = 5;
                            c.V1 = 0x800B0000;
                            c.V1 = c.V1 - 29336;
                            m.WriteU8(c.V1, (byte)c.V0);
                            c.V1 = 0x80100000;
                            c.V1 = c.V1 + 25544;
                            if (c.V1 == 0)
                            {
                                c.A1 = c.SP + 24;
                            }
                            else
                            {
                                c.A1 = c.SP + 24;
                                c.A0 = 7;
                                c.A2 = 0xffffffff;
                                while (true)
                                {
                                    c.V0 = m.ReadU8(c.A1);
                                    c.A1 = c.A1 + 1;
                                    c.A0 = c.A0 - 1;
                                    m.WriteU8(c.V1, (byte)c.V0);
                                    if (c.A0 == c.A2)
                                        break;
                                    c.V1 = c.V1 + 1;
                                }

                                c.V1 = c.V1 + 1;
                            }

                            c.V0 = 2;
                        }

                        break;
                    // Code 2: status byte 0 becomes 2, or 5 when S1 is set; the result goes to
                    // 0x80100000 + 25544 and 2 is returned.
                    case 0x80089B8C:
                        if (c.S1 == 0)
                        {
                            c.V0 = 2;
                        }
                        else
                        {
                            c.V0 = 2;
                            c.V0 = 5;
                        }

                        c.At = 0x800B0000;
                        m.WriteU8(c.At - 29336, (byte)c.V0);
                        c.V1 = 0x80100000;
                        c.V1 = c.V1 + 25544;
                        if (c.V1 == 0)
                        {
                            c.A1 = c.SP + 24;
                        }
                        else
                        {
                            c.A1 = c.SP + 24;
                            c.A0 = 7;
                            c.A2 = 0xffffffff;
                            while (true)
                            {
                                c.V0 = m.ReadU8(c.A1);
                                c.A1 = c.A1 + 1;
                                c.A0 = c.A0 - 1;
                                m.WriteU8(c.V1, (byte)c.V0);
                                if (c.A0 == c.A2)
                                    break;
                                c.V1 = c.V1 + 1;
                            }

                            c.V1 = c.V1 + 1;
                        }

                        c.V0 = 2;
                        break;
                    // Code 3: a set S1 is cleared when exactly one result byte was read, S0 still
                    // holding that count. Status byte 1 becomes 1, or 5 if S1 stays set. The
                    // result goes to 0x80100000 + 25552, the control and status bytes are zeroed,
                    // and 4 is returned.
                    case 0x80089BD8:
                        if (c.S1 == 0)
                        {
                            c.V0 = 1;
                        }
                        else
                        {
                            c.V0 = 1;
                            if (c.S0 == c.V0)
                            {
                                c.S1 = 0;
                            }
                        }

                        if (c.S1 == 0)
                        {
                            c.V1 = 1;
                        }
                        else
                        {
                            c.V1 = 1;
                            c.V1 = 5;
                        }

                        c.V0 = 0x800B0000;
                        c.V0 = c.V0 - 29336;
                        m.WriteU8(c.V0 + 1, (byte)c.V1);
                        c.V1 = 0x80100000;
                        c.V1 = c.V1 + 25552;
                        if (c.V1 == 0)
                        {
                            c.A1 = c.SP + 24;
                        }
                        else
                        {
                            c.A1 = c.SP + 24;
                            c.A0 = 7;
                            c.A2 = 0xffffffff;
                            while (true)
                            {
                                c.V0 = m.ReadU8(c.A1);
                                c.A1 = c.A1 + 1;
                                c.A0 = c.A0 - 1;
                                m.WriteU8(c.V1, (byte)c.V0);
                                if (c.A0 == c.A2)
                                    break;
                                c.V1 = c.V1 + 1;
                            }

                            c.V1 = c.V1 + 1;
                        }

                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 29360);
                        m.WriteU8(c.V0, (byte)0);
                        c.V1 = 0x800B0000;
                        c.V1 = m.ReadU32(c.V1 - 29356);
                        c.V0 = 4;
                        m.WriteU8(c.V1, (byte)0);
                        break;
                    // Code 4: status byte 2 is set to 4 and copied into byte 1, the result is
                    // copied to 0x80100000 + 25560 and to + 25552, and 4 is returned.
                    case 0x80089C58:
                        c.A0 = 0x80100000;
                        c.A0 = c.A0 + 25560;
                        c.V0 = 0x800B0000;
                        c.V0 = c.V0 - 29336;
                        c.V1 = 4;
                        m.WriteU8(c.V0 + 2, (byte)c.V1);
                        c.V1 = m.ReadU8(c.V0 + 2);
                        c.A1 = c.SP + 24;
                        m.WriteU8(c.V0 + 1, (byte)c.V1);
                        if (c.A0 == 0)
                        {
                            c.V1 = 7;
                        }
                        else
                        {
                            c.V1 = 7;
                            c.A2 = 0xffffffff;
                            while (true)
                            {
                                c.V0 = m.ReadU8(c.A1);
                                c.A1 = c.A1 + 1;
                                c.V1 = c.V1 - 1;
                                m.WriteU8(c.A0, (byte)c.V0);
                                if (c.V1 == c.A2)
                                    break;
                                c.A0 = c.A0 + 1;
                            }

                            c.A0 = c.A0 + 1;
                        }

                        c.V1 = 0x80100000;
                        c.V1 = c.V1 + 25552;
                        if (c.V1 == 0)
                        {
                            c.A1 = c.SP + 24;
                        }
                        else
                        {
                            c.A1 = c.SP + 24;
                            c.A0 = 7;
                            c.A2 = 0xffffffff;
                            while (true)
                            {
                                c.V0 = m.ReadU8(c.A1);
                                c.A1 = c.A1 + 1;
                                c.A0 = c.A0 - 1;
                                m.WriteU8(c.V1, (byte)c.V0);
                                if (c.A0 == c.A2)
                                    break;
                                c.V1 = c.V1 + 1;
                            }

                            c.V1 = c.V1 + 1;
                        }

                        c.V0 = 4;
                        break;
                    // Code 5: status byte 1 is set to 5 and copied into byte 0, the result goes to
                    // 0x80100000 + 25544 and + 25552, and 6 (bits 4 and 2) is returned so CD_sync
                    // runs both callbacks.
                    case 0x80089CD8:
                        c.A0 = 0x80100000;
                        c.A0 = c.A0 + 25544;
                        c.V0 = 0x800B0000;
                        c.V0 = c.V0 - 29336;
                        c.V1 = 5;
                        m.WriteU8(c.V0 + 1, (byte)c.V1);
                        c.V1 = m.ReadU8(c.V0 + 1);
                        c.A1 = c.SP + 24;
                        m.WriteU8(c.V0, (byte)c.V1);
                        if (c.A0 == 0)
                        {
                            c.V1 = 7;
                        }
                        else
                        {
                            c.V1 = 7;
                            c.A2 = 0xffffffff;
                            while (true)
                            {
                                c.V0 = m.ReadU8(c.A1);
                                c.A1 = c.A1 + 1;
                                c.V1 = c.V1 - 1;
                                m.WriteU8(c.A0, (byte)c.V0);
                                if (c.V1 == c.A2)
                                    break;
                                c.A0 = c.A0 + 1;
                            }

                            c.A0 = c.A0 + 1;
                        }

                        c.V1 = 0x80100000;
                        c.V1 = c.V1 + 25552;
                        if (c.V1 == 0)
                        {
                            c.A1 = c.SP + 24;
                        }
                        else
                        {
                            c.A1 = c.SP + 24;
                            c.A0 = 7;
                            c.A2 = 0xffffffff;
                            while (true)
                            {
                                c.V0 = m.ReadU8(c.A1);
                                c.A1 = c.A1 + 1;
                                c.A0 = c.A0 - 1;
                                m.WriteU8(c.V1, (byte)c.V0);
                                if (c.A0 == c.A2)
                                    break;
                                c.V1 = c.V1 + 1;
                            }

                            c.V1 = c.V1 + 1;
                        }

                        c.V0 = 6;
                        break;
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
        }

        c.RA = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.SP = c.SP + 48;
    }

    /// <summary>
    /// Takes a mode in A0 and a result address in A1. When status byte 0 reads 2 or 5, it resets
    /// the byte to 2, copies the 8 bytes at 0x80100000 + 25544 to a nonzero A1 and returns the old
    /// value. A nonzero mode returns 0 after one pass without that. A timeout returns −1 after a
    /// report and CD_flush. Mode 0 loops until completion or timeout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CD_sync(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80089D8C);
        // Saves S0–S7, FP and RA in a 64-byte frame; S6 keeps the mode and S7 the result address
        // across the VSync, report and callback calls.
        c.SP -= 64;
        m.WriteU32(c.SP + 48, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 52, c.S7);
        c.S7 = c.A1;
        c.A0 = 0xffffffff;
        m.WriteU32(c.SP + 60, c.RA);
        m.WriteU32(c.SP + 56, c.FP);
        m.WriteU32(c.SP + 44, c.S5);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 0x80089DC8;
        // VSync(−1)'s V0 plus 960 becomes the deadline at 0x80100000 + 25568. A pass counter at +
        // 25572 starts at 0, and the address 0x800A0000 − 19404 is kept at + 25576 for the report.
        // E.g. V0 = 100 gives deadline 1060.
        VSync(c, m);
        // FP and S4 are bases of two word tables read only by the timeout report; S2 is the status
        // array, S5 its byte 1, and S3 the code 2.
        c.FP = 0x800B0000;
        c.FP = c.FP - 30032;
        c.S4 = 0x800B0000;
        c.S4 = c.S4 - 29904;
        c.S2 = 0x800B0000;
        c.S2 = c.S2 - 29336;
        c.S5 = c.S2 + 1;
        c.S3 = 2;
        c.V0 = c.V0 + 960;
        c.At = 0x80100000;
        m.WriteU32(c.At + 25568, c.V0);
        c.V0 = 0x800A0000;
        c.V0 = c.V0 - 19404;
        c.At = 0x80100000;
        m.WriteU32(c.At + 25572, 0);
        c.At = 0x80100000;
        m.WriteU32(c.At + 25576, c.V0);
        // Each pass reads VSync(−1) again. A timeout occurs once the signed deadline is below it
        // (1061 or more in the example above). Before the deadline, it also occurs when the
        // counter's value before this pass's increment exceeds 0x3C0000.
        while (true)
        {
            c.A0 = 0xffffffff;
            c.RA = 0x80089E14;
            VSync(c, m);
            c.V1 = 0x80100000;
            c.V1 = m.ReadU32(c.V1 + 25568);
            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            bool timedOut = true;
            if (c.V1 == 0)
            {
                c.V0 = 0x80100000;
                c.V0 = c.V0 + 25572;
                c.V0 = m.ReadU32(c.V0);
                c.V1 = c.V0;
                c.V0 = c.V0 + 1;
                c.At = 0x80100000;
                m.WriteU32(c.At + 25572, c.V0);
                c.V0 = 0x003C0000;
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                timedOut = c.V0 != 0;
            }

            // The report calls puts with 0x800A0000 − 19540, then func_8001F130 with 0x800A0000 −
            // 19524 and the kept address. It also passes the FP table word for idx (byte at
            // 0x800B0000 − 30039), the S4 table word for status byte 0, and the one for status
            // byte 1 as the stack argument.
            if (timedOut)
            {
                c.A0 = 0x800A0000;
                c.A0 = c.A0 - 19540;
                c.RA = 0x80089E64;
                puts(c, m);
                c.A0 = m.ReadU8(c.S2);
                c.V0 = m.ReadU8(c.S2 + 1);
                c.A1 = 0x80100000;
                c.A1 = m.ReadU32(c.A1 + 25576);
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S4;
                c.A0 = c.A0 << 2;
                c.V1 = m.ReadU32(c.V0);
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU8(c.V0 - 30039);
                c.A0 = c.A0 + c.S4;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.FP;
                m.WriteU32(c.SP + 16, c.V1);
                c.A2 = m.ReadU32(c.V0);
                c.A3 = m.ReadU32(c.A0);
                c.A0 = 0x800A0000;
                c.A0 = c.A0 - 19524;
                c.RA = 0x80089EB0;
                func_8001F130(c, m);
                c.RA = 0x80089EB8;
                CD_flush(c, m);
                c.V0 = 0xffffffff;
            }
            else
            {
                c.V0 = 0;
            }

            // V0 is −1 only on the timeout path, which leaves the loop with that value.
            if (c.V0 != 0)
            {
                c.V0 = 0xffffffff;
                break;
            }

            // A nonzero CheckCallback result makes this pass drain results itself; the control
            // byte's low two bits go to S1 and are written back afterwards, since func_80089828
            // writes that byte.
            c.V0 = 0xffffffff;
            c.RA = 0x80089ED4;
            CheckCallback(c, m);
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 29360);
                c.V0 = m.ReadU8(c.V0);
                c.S1 = c.V0 & 3;
                // Calls func_80089828 until it returns 0. For bit 4, a nonzero function address at
                // 0x800B0000 − 30064 is called with status byte 1 and the buffer at 0x80100000 +
                // 25552. Then for bit 2, the one at − 30068 is called with status byte 0 and the
                // buffer at + 25544. A result of 6 makes both calls, in that order.
                while (true)
                {
                    c.RA = 0x80089EFC;
                    func_80089828(c, m);
                    c.S0 = c.V0;
                    if (c.S0 == 0)
                    {
                        c.V0 = c.S0 & 4;
                        break;
                    }

                    c.V0 = c.S0 & 4;
                    if (c.V0 == 0)
                    {
                        c.V0 = c.S0 & 2;
                    }
                    else
                    {
                        c.V0 = c.S0 & 2;
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 30064);
                        if (c.V0 != 0)
                        {
                            c.A0 = m.ReadU8(c.S5);
                            c.A1 = 0x80100000;
                            c.A1 = c.A1 + 25552;
                            c.RA = 0x80089F34;
                            Dispatcher.Call(c, m, c.V0);
                        }

                        c.V0 = c.S0 & 2;
                    }

                    if (c.V0 != 0)
                    {
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 30068);
                        if (c.V0 != 0)
                        {
                            c.A0 = m.ReadU8(c.S2);
                            c.A1 = 0x80100000;
                            c.A1 = c.A1 + 25544;
                            c.RA = 0x80089F64;
                            Dispatcher.Call(c, m, c.V0);
                        }
                    }
                }

                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 29360);
                m.WriteU8(c.V0, (byte)c.S1);
            }

            // Completion test: status byte 0 equal to 2 or 5 ends the wait. The byte is reset to 2
            // before the old value is returned, so a 5 is reported once and later calls see 2.
            c.V0 = m.ReadU8(c.S2);
            c.A2 = c.V0 & 255;
            c.V0 = 5;
            if (c.A2 == c.S3 || c.A2 == c.V0)
            {
                m.WriteU8(c.S2, (byte)c.S3);
                c.A1 = c.S7;
                c.A0 = 0x80100000;
                c.A0 = c.A0 + 25544;
                // The copy to the caller runs only for a nonzero result address and, like the
                // copies in func_80089828, moves 8 bytes as V1 counts from 7 to −1.
                if (c.A1 == 0)
                {
                    c.V1 = 7;
                }
                else
                {
                    c.V1 = 7;
                    c.A3 = 0xffffffff;
                    while (true)
                    {
                        c.V0 = m.ReadU8(c.A0);
                        c.A0 = c.A0 + 1;
                        c.V1 = c.V1 - 1;
                        m.WriteU8(c.A1, (byte)c.V0);
                        if (c.V1 == c.A3)
                            break;
                        c.A1 = c.A1 + 1;
                    }

                    c.A1 = c.A1 + 1;
                }

                c.V0 = c.A2;
                break;
            }

            // A nonzero mode returns 0 after a single pass without completion; mode 0 goes round
            // again with a fresh VSync reading.
            if (c.S6 != 0)
            {
                c.V0 = 0;
                break;
            }

            c.V0 = 0;
        }

        c.RA = m.ReadU32(c.SP + 60);
        c.FP = m.ReadU32(c.SP + 56);
        c.S7 = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 64;
    }
}
