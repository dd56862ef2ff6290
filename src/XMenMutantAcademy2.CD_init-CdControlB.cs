/*
 * Drives a device through status and control locations whose addresses are kept in globals, and
 * provides a small buffered text-output path. CD_init clears a block of shared state, installs
 * ptr_8008AC80 as the handler for interrupt slot 2, drains pending status bits, seeds a three-byte
 * record, then issues commands through CD_cw and CD_sync and leaves 0 or 0xFFFFFFFF in V0.
 * ptr_8008AC80 later reads that record and the two callback words CD_init cleared, while
 * CD_datasync polls a status word under a VSync-based deadline. puts, _putchar and _putchar_flash
 * share a 32-byte buffer and a column counter and empty the buffer through write. The other
 * methods turn sector numbers into BCD positions, program sector transfers, read or swap small
 * globals, or forward to LibCd.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Sdk;

public static partial class XMenMutantAcademy2
{
    // Function: CD_init @ 0x8008A92C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CD_init(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008A92Cu);
        // Reserves a 24-byte frame that saves only RA, at SP+16. Each call below first loads RA
        // with the address to resume at.
        c.SP -= 24u;
        c.A0 = 2148139008u;
        c.A0 -= 19296u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 0x8008A944u;
        puts(c, m);
        // The second call gets two fixed addresses in A0 and A1, and nothing in this method reads
        // its result.
        c.A0 = 2148139008u;
        c.A0 -= 19284u;
        c.A1 = 2148204544u;
        c.A1 -= 29332u;
        c.RA = 0x8008A958u;
        func_8001F130(c, m);
        // Clears two bytes and four words of shared state. The byte at -30039 is returned by
        // func_8008B204 and indexes a table in CD_datasync. The words at -30064 and -30068 are
        // callback slots that ptr_8008AC80 calls only when nonzero. The word at -30056 is tested
        // against mask 16 after the first command below.
        c.At = 2148204544u;
        m.WriteU8(c.At - 30039u, (byte)(0));
        c.At = 2148204544u;
        m.WriteU8(c.At - 30040u, (byte)(0));
        c.At = 2148204544u;
        m.WriteU32(c.At - 30064u, 0u);
        c.At = 2148204544u;
        m.WriteU32(c.At - 30068u, 0u);
        c.At = 2148204544u;
        m.WriteU32(c.At - 30052u, 0u);
        c.At = 2148204544u;
        m.WriteU32(c.At - 30056u, 0u);
        c.RA = 0x8008A98Cu;
        ResetCallback(c, m);
        // A1 works out to 0x8008AC80 (0x80090000 minus 0x5380), the entry of ptr_8008AC80, so that
        // routine becomes the handler for the slot given in A0 (2).
        c.A1 = 2148073472u;
        c.A1 -= 21376u;
        c.A0 = 2u;
        c.RA = 0x8008A99Cu;
        InterruptCallback(c, m);
        // Writes 1 through the pointer stored at -29360, then tests the low three bits of the byte
        // behind the pointer at -29356.
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29360u);
        c.V0 = 1u;
        m.WriteU8(c.V1, (byte)(c.V0));
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29356u);
        c.V0 = (uint)(m.ReadU8(c.V0));
        c.V0 &= 7u;
        if (c.V0 == 0u)
        {
            c.A0 = 1u;
        }
        else
        {
            // Drain loop: writes 1 to the first location and 7 to the locations at -29356 and
            // -29344 until the low three bits read back as zero. It has no retry limit, so it
            // spins for as long as they stay set.
            c.A0 = 1u;
            c.V1 = 7u;

            do {
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 29360u);
                m.WriteU8(c.V0, (byte)(c.A0));
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 29356u);
                m.WriteU8(c.V0, (byte)(c.V1));
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 29344u);
                m.WriteU8(c.V0, (byte)(c.V1));
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 29356u);
                c.V0 = (uint)(m.ReadU8(c.V0));
                c.V0 &= 7u;
            } while (c.V0 != 0u);
        }
        c.A0 = 1u;
        c.A1 = 0u;
        // V1 addresses a three-byte record at -29336. Byte 2 is cleared, byte 1 copies byte 2 (so
        // it is also 0), and byte 0 becomes 2. ptr_8008AC80 passes bytes 1 and 0 to its callbacks,
        // and CD_datasync uses them as table indices.
        c.V1 = 2148204544u;
        c.V1 = (uint)(c.V1 - 29336u);
        m.WriteU8(c.V1 + 2u, (byte)(0));
        c.V0 = (uint)(m.ReadU8(c.V1 + 2u));
        c.A2 = 0u;
        m.WriteU8(c.V1 + 1u, (byte)(c.V0));
        c.A3 = 2148204544u;
        c.A3 = m.ReadU32(c.A3 - 29360u);
        c.V0 = 2u;
        m.WriteU8(c.V1, (byte)(c.V0));
        // Both locations are zeroed, and the word behind the pointer at -29352 is set to 4901
        // before any command is sent.
        m.WriteU8(c.A3, (byte)(0));
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29356u);
        c.A3 = 0u;
        m.WriteU8(c.V0, (byte)(0));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29352u);
        c.V0 = 4901u;
        m.WriteU32(c.V1, (uint)(c.V0));
        // First command: CD_cw with A0=1 and A1 to A3 zero. Its result is not checked.
        c.RA = 0x8008AA78u;
        CD_cw(c, m);
        // If the word at -30056 has the bit with value 16 set, command 1 is sent a second time.
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30056u);
        c.V0 &= 16u;
        if (c.V0 == 0u)
        {
            c.A0 = 1u;
        }
        else
        {
            c.A0 = 1u;
            c.A1 = 0u;
            c.A2 = 0u;
            c.A3 = 0u;
            c.RA = 0x8008AAA0u;
            CD_cw(c, m);
        }
        // Command 10 decides the outcome: any nonzero result ends with V0 = 0xFFFFFFFF.
        c.A0 = 10u;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8008AAB4u;
        CD_cw(c, m);
        if (c.V0 == 0u)
        {
            c.V0 = 0xFFFFFFFFu;
            // Command 12 runs only when command 10 returned 0, and a nonzero result again gives
            // 0xFFFFFFFF.
            c.A0 = 12u;
            c.A1 = 0u;
            c.A2 = 0u;
            c.A3 = 0u;
            c.RA = 0x8008AAD0u;
            CD_cw(c, m);
            if (c.V0 != 0u)
            {
                c.A0 = 0u;
                c.V0 = 0xFFFFFFFFu;
            }
            else
            {
                // CD_sync(0, 0) must return exactly 2. Any other value, such as 0 or 5, leaves
                // 0xFFFFFFFF. So 0 is returned only when commands 10 and 12 both returned 0 and
                // the sync returned 2.
                c.A0 = 0u;
                c.A1 = 0u;
                c.RA = 0x8008AAE0u;
                CD_sync(c, m);
                c.A0 = c.V0;
                c.V1 = 2u;
                c.V0 = 0xFFFFFFFFu;
                if (c.A0 == c.V1)
                {
                    c.V0 = 0u;
                }
            }
        }
        else
        {
            c.V0 = 0xFFFFFFFFu;
        }
        // Restores RA, and the result stays in V0.
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }


    // Function: CD_datasync @ 0x8008AB0C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CD_datasync(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008AB0Cu);
        // Builds a 48-byte frame that saves RA and S0 to S4. A0 moves into S2 and decides whether
        // a busy status returns at once (nonzero) or keeps polling (zero).
        c.SP -= 48u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        c.A0 = 0xFFFFFFFFu;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        c.RA = 0x8008AB34u;
        // VSync is called with A0 = 0xFFFFFFFF. Its V0 plus 960 becomes a deadline stored at
        // +25568, an iteration counter at +25572 is zeroed, and a message address is stored at
        // +25576.
        VSync(c, m);
        // S4 caps the iteration count at 3932160. S3 and S0 point to word tables, and S1 points to
        // the three-byte record seeded by CD_init.
        c.S4 = 3932160u;
        c.S3 = 2148204544u;
        c.S3 = (uint)(c.S3 - 30032u);
        c.S1 = 2148204544u;
        c.S1 = (uint)(c.S1 - 29336u);
        c.S0 = 2148204544u;
        c.S0 = (uint)(c.S0 - 29904u);
        c.V0 += 960u;
        c.At = 2148532224u;
        m.WriteU32(c.At + 25568u, c.V0);
        c.V0 = 2148139008u;
        c.V0 = (uint)(c.V0 - 19272u);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25572u, 0u);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25576u, c.V0);
        while (true)
        {
            c.A0 = 0xFFFFFFFFu;
            c.RA = 0x8008AB7Cu;
            VSync(c, m);
            // Timeout test, a signed compare of the deadline against the new VSync value. Example:
            // a start value of 1000 gives a deadline of 1960, and once VSync reports 1961, V1
            // becomes 1. Otherwise the counter is incremented, and V1 is set once the count before
            // the increment exceeds 3932160.
            c.V1 = 2148532224u;
            c.V1 = m.ReadU32(c.V1 + 25568u);
            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V1 == 0u)
            {
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 25572u);
                c.V1 = c.V0;
                c.V0 += 1u;
                c.V1 = (uint)((int)c.S4 < (int)c.V1 ? 1 : 0);
                c.At = 2148532224u;
                m.WriteU32(c.At + 25572u, c.V0);
            }
            if (c.V1 != 0u)
            {
                // On timeout it prints a fixed string, then calls func_8001F130 with a fixed
                // address in A0 and the stored message in A1. It also passes the S3 entry for the
                // byte at -30039 in A2, the S0 entry for record byte 0 in A3, and the S0 entry for
                // record byte 1 at SP+16. Each index is scaled by 4 because the entries are words.
                c.A0 = 2148139008u;
                c.A0 = (uint)(c.A0 - 19540u);
                c.RA = 0x8008ABC4u;
                puts(c, m);
                c.A0 = (uint)(m.ReadU8(c.S1 + 0u));
                c.V0 = (uint)(m.ReadU8(c.S1 + 1u));
                c.A1 = 2148532224u;
                c.A1 = m.ReadU32(c.A1 + 25576u);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 += c.S0;
                c.A0 = (uint)(c.A0 << 2);
                c.V1 = m.ReadU32(c.V0 + 0u);
                c.V0 = 2148204544u;
                c.V0 = (uint)(m.ReadU8(c.V0 - 30039u));
                c.A0 += c.S0;
                c.V0 = (uint)(c.V0 << 2);
                c.V0 += c.S3;
                m.WriteU32(c.SP + 16u, c.V1);
                c.A2 = m.ReadU32(c.V0 + 0u);
                c.A3 = m.ReadU32(c.A0 + 0u);
                c.A0 = 2148139008u;
                c.A0 = (uint)(c.A0 - 19524u);
                c.RA = 0x8008AC10u;
                func_8001F130(c, m);
                c.RA = 0x8008AC18u;
                // CD_flush runs, and the method then returns 0xFFFFFFFF.
                CD_flush(c, m);
                c.V0 = 0xFFFFFFFFu;
                break;
            }
            c.V0 = 0u;
            c.V0 = 0xFFFFFFFFu;
            // Reads the word behind the pointer at -29308. If bit 24 (16777216) is clear, the wait
            // is over and 0 is returned.
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 29308u);
            c.V0 = m.ReadU32(c.V0 + 0u);
            c.V1 = 16777216u;
            c.V0 &= c.V1;
            if (c.V0 == 0u)
            {
                c.V0 = 0u;
                break;
            }
            c.V0 = 0u;
            // Bit 24 is still set: return 1 at once if S2 is nonzero, otherwise wait another
            // VSync.
            if (c.S2 != 0u)
            {
                c.V0 = 1u;
                break;
            }
            c.V0 = 1u;
        }
        c.RA = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP += 48u;
    }


    // Function: ptr_8008AC80 @ 0x8008AC80
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008AC80(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008AC80u);
        // The low two bits of the byte behind the pointer at -29360 are kept in S2, and they are
        // written back through the same pointer before returning.
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29360u);
        c.SP -= 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 addresses record byte 1 (-29335) and S3 record byte 0, the record seeded by CD_init.
        c.S1 = 2148204544u;
        c.S1 = (uint)(c.S1 - 29335u);
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 16u, c.S0);
        c.V0 = (uint)(m.ReadU8(c.V0));
        c.S3 = c.S1 - 1u;
        c.S2 = c.V0 & 3u;
        while (true)
        {
            c.RA = 0x8008ACBCu;
            // func_80089828 yields a mask. The loop repeats until it returns 0, so several events
            // can be handled in one entry.
            func_80089828(c, m);
            c.S0 = c.V0;
            if (c.S0 == 0u)
            {
                c.V0 = c.S0 & 4u;
                break;
            }
            // The value-4 bit calls the word at -30064 with A0 = record byte 1 and A1 =
            // 2148532224+25552. The call is skipped while that word is 0, as CD_init leaves it.
            c.V0 = c.S0 & 4u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S0 & 2u;
            }
            else
            {
                c.V0 = c.S0 & 2u;
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 30064u);
                if (c.V0 != 0u)
                {
                    c.A0 = (uint)(m.ReadU8(c.S1 + 0u));
                    c.A1 = 2148532224u;
                    c.A1 += 25552u;
                    c.RA = 0x8008ACF4u;
                    Dispatcher.Call(c, m, c.V0);
                }
                c.V0 = c.S0 & 2u;
            }
            // The value-2 bit calls the word at -30068 with record byte 0 and A1 =
            // 2148532224+25544. When both bits are set, the value-4 callback runs first. Example:
            // mask 6 calls both, and mask 2 calls only this one.
            if (c.V0 != 0u)
            {
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 30068u);
                if (c.V0 != 0u)
                {
                    c.A0 = (uint)(m.ReadU8(c.S3 + 0u));
                    c.A1 = 2148532224u;
                    c.A1 += 25544u;
                    c.RA = 0x8008AD24u;
                    Dispatcher.Call(c, m, c.V0);
                }
            }
        }
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29360u);
        m.WriteU8(c.V0, (byte)(c.S2));
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 40u;
    }


    // Function: puts @ 0x8008AD5C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void puts(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008AD5Cu);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        // S0 walks the string. A null A0 falls back to a fixed default string at 2148139008 minus
        // 19248.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        if (c.S0 == 0u)
        {
            c.S0 = 2148139008u;
            c.S0 -= 19248u;
        }
        while (true)
        {
            // Each byte is shifted to the top of the word to test for the terminating zero, then
            // shifted back arithmetically. As a result, bytes 128 to 255 reach _putchar
            // sign-extended, so 0xE9 becomes 0xFFFFFFE9. No newline is added.
            c.A0 = (uint)(m.ReadU8(c.S0));
            c.A0 = (uint)(c.A0 << 24);
            c.S0 += 1u;
            if (c.A0 == 0u)
            {
                break;
            }
            c.A0 = (uint)((int)(c.A0) >> 24);
            c.RA = 0x8008AD84u;
            _putchar(c, m);
        }
        // Flushes whatever _putchar left in the buffer, so the text is sent even when fewer than
        // 32 bytes were queued.
        c.RA = 0x8008ADA0u;
        _putchar_flash(c, m);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }


    // Function: _putchar @ 0x8008ADBC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _putchar(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008ADBCu);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        // S0 keeps the raw argument for buffering, while A0 is narrowed to a signed byte for the
        // comparisons.
        c.S0 = c.A0;
        c.A0 = (uint)(c.A0 << 24);
        c.A0 = (uint)((int)(c.A0) >> 24);
        c.V0 = 9u;
        // Tab: spaces are emitted through recursion until the column counter at -29276 is a
        // multiple of 8. At least one space is always sent, and the tab byte itself is never
        // buffered. Example: from column 3, spaces run up to column 8, provided each space
        // advances the counter.
        if (c.A0 == c.V0)
        {
            m.WriteU32(c.SP + 20u, c.RA);
            do {
                c.A0 = 32u;
                c.RA = 0x8008AE04u;
                _putchar(c, m);
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 29276u);
                c.V0 &= 7u;
            } while (c.V0 != 0u);
        }
        else
        {
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = 10u;
            if (c.A0 == c.V0)
            {
                // Newline: a carriage return (13) is emitted first through recursion, the column
                // resets to 0, and the newline byte is then buffered below.
                c.V0 = c.S0 & 255u;
                c.A0 = 13u;
                c.RA = 0x8008ADF0u;
                _putchar(c, m);
                c.At = 2148204544u;
                m.WriteU32(c.At - 29276u, 0u);
            }
            else
            {
                // Other bytes index a class table at 2148139008+10357. The entry is sign-extended
                // and masked with 151, and only a nonzero result advances the column counter.
                c.V0 = c.S0 & 255u;
                c.At = 2148139008u;
                c.At += c.V0;
                c.V0 = (uint)((sbyte)m.ReadU8(c.At + 10357u));
                c.V0 &= 151u;
                if (c.V0 != 0u)
                {
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(c.V0 - 29276u);
                    c.V0 += 1u;
                    c.At = 2148204544u;
                    m.WriteU32(c.At - 29276u, c.V0);
                }
            }
            // When the count at -29272 is 32 or more, the buffer at 2148532224+25600 goes to write
            // with A0=1, A1=buffer and A2=count, and the count resets. The new byte then lands at
            // index 0, so the buffer never holds more than 32 bytes.
            c.A2 = 2148204544u;
            c.A2 = m.ReadU32(c.A2 - 29272u);
            c.V0 = (uint)((int)c.A2 < 32 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A1 = 2148532224u;
                c.A1 += 25600u;
                c.A0 = 1u;
                c.RA = 0x8008AE80u;
                write(c, m);
                c.At = 2148204544u;
                m.WriteU32(c.At - 29272u, 0u);
            }
            // Stores the low byte of S0 at buffer[count] and increments the count.
            c.V1 = 2148204544u;
            c.V1 = (uint)(c.V1 - 29272u);
            c.V0 = m.ReadU32(c.V1 + 0u);
            c.At = 2148532224u;
            c.At += c.V0;
            m.WriteU8(c.At + 25600u, (byte)(c.S0));
            c.V0 += 1u;
            m.WriteU32(c.V1 + 0u, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }


    // Function: _putchar_flash @ 0x8008AEB8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _putchar_flash(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008AEB8u);
        c.A2 = 2148204544u;
        c.A2 = m.ReadU32(c.A2 - 29272u);
        c.SP -= 24u;
        // Only a positive count triggers write(1, buffer, count) and a reset to 0. With a count of
        // 0 or below, nothing is sent.
        if ((int)c.A2 <= 0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.A1 = 2148532224u;
            c.A1 += 25600u;
            c.A0 = 1u;
            c.RA = 0x8008AEDCu;
            write(c, m);
            c.At = 2148204544u;
            m.WriteU32(c.At - 29272u, 0u);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }


    // Function: write @ 0x8008AEF4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void write(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008AEF4u);
        // Loads 176 into T2 and 53 into T1, then dispatches to address 176. A0 to A2 (descriptor,
        // buffer and length from the callers) pass through unchanged.
        c.T2 = 176u;
        c.T1 = 53u;
        Dispatcher.Call(c, m, c.T2);
    }


    // Function: CD_getsector @ 0x8008AF04
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CD_getsector(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008AF04u);
        // Programs a transfer in a fixed order. It clears the byte at -29260, writes 128 to the
        // byte at -29256, 0x20000|2371 to -29248 and 4899 to -29252, and sets bit 15 in the word
        // at -29244. It then stores A0 at -29236 and A1 at -29232.
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29260u);
        c.A2 = 131072u;
        m.WriteU8(c.V0, (byte)(0));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29256u);
        c.V0 = 128u;
        m.WriteU8(c.V1, (byte)(c.V0));
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29248u);
        c.A2 |= 2371u;
        m.WriteU32(c.V0, (uint)(c.A2));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29252u);
        c.V0 = 4899u;
        m.WriteU32(c.V1, (uint)(c.V0));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29244u);
        c.V0 = m.ReadU32(c.V1 + 0u);
        c.V0 |= 32768u;
        m.WriteU32(c.V1 + 0u, (uint)(c.V0));
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29236u);
        m.WriteU32(c.V0, (uint)(c.A0));
        c.V0 = 65536u;
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29232u);
        // A1 gains bit 16 before it is stored, so 512 is written as 66048.
        c.A1 |= c.V0;
        m.WriteU32(c.V1, (uint)(c.A1));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29260u);
        // Spins until bit 6 (64) of the byte at -29260 is set, with no timeout.
        do {
            c.V0 = (uint)(m.ReadU8(c.V1));
            c.V0 &= 64u;
        } while (c.V0 == 0u);
        // Writes 285212672 to the word at -29240, then waits for as long as its bit 24 stays set.
        c.V0 = 285212672u;
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29240u);
        m.WriteU32(c.V1, (uint)(c.V0));
        c.A0 = 2148204544u;
        c.A0 = m.ReadU32(c.A0 - 29240u);
        c.V0 = m.ReadU32(c.A0 + 0u);
        c.V1 = 16777216u;
        c.V0 &= c.V1;
        if (c.V0 == 0u)
        {
            c.V1 = c.A0;
        }
        else
        {
            c.V1 = c.A0;
            c.A0 = 16777216u;
            do {
                c.V0 = m.ReadU32(c.V1 + 0u);
                c.V0 &= c.A0;
            } while (c.V0 != 0u);
        }
        // Writes 4901 to -29252 and returns 0 on every path.
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29252u);
        c.V0 = 4901u;
        m.WriteU32(c.V1, (uint)(c.V0));
        c.V0 = 0u;
        return;
    }


    // Function: CD_getsector2 @ 0x8008B004
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CD_getsector2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008B004u);
        // Follows the same steps as CD_getsector on a separate set of pointers (-29228 to -29200),
        // writing 553779200|2115 and 4901 instead.
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29228u);
        c.A2 = 553779200u;
        m.WriteU8(c.V0, (byte)(0));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29224u);
        c.V0 = 128u;
        m.WriteU8(c.V1, (byte)(c.V0));
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29216u);
        c.A2 |= 2115u;
        m.WriteU32(c.V0, (uint)(c.A2));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29220u);
        c.V0 = 4901u;
        m.WriteU32(c.V1, (uint)(c.V0));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29212u);
        c.V0 = m.ReadU32(c.V1 + 0u);
        c.V0 |= 32768u;
        m.WriteU32(c.V1 + 0u, (uint)(c.V0));
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29204u);
        m.WriteU32(c.V0, (uint)(c.A0));
        c.V0 = 65536u;
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29200u);
        c.A1 |= c.V0;
        m.WriteU32(c.V1, (uint)(c.A1));
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 29228u);
        // Waits for bit 6 of the byte at -29228. The loop is entered only if the first read shows
        // that bit clear.
        c.V0 = (uint)(m.ReadU8(c.V1));
        c.V0 &= 64u;
        c.SP -= 8u;
        if (c.V0 == 0u)
        {
            do {
                c.V0 = (uint)(m.ReadU8(c.V1));
                c.V0 &= 64u;
            } while (c.V0 == 0u);
        }
        // Writes 289406976|256 to the word at -29208 and reads it back once into an 8-byte stack
        // slot. It does not wait for bit 24 to clear, and it returns 0.
        c.V1 = 289406976u;
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29208u);
        c.V1 |= 256u;
        m.WriteU32(c.V0, (uint)(c.V1));
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 29208u);
        c.V0 = m.ReadU32(c.V0 + 0u);
        m.WriteU32(c.SP + 0u, c.V0);
        c.V0 = 0u;
        c.SP += 8u;
    }


    // Function: CdIntToPos @ 0x8008B0F4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdIntToPos(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008B0F4u);
        // Converts sector A0 into three BCD bytes at the address given in A1 (moved to V0). 150 is
        // added first. Each division keeps the high word of a multiply by a constant, shifts it,
        // and corrects it by the sign bit.
        c.V1 = 458096640u;
        c.V1 |= 33205u;
        c.A0 += 150u;
        long _usMD = (long)(int)(c.A0) * (long)(int)(c.V1);
        c.LO = (uint)_usMD;
        c.HI = (uint)(_usMD >> 32);
        c.V0 = c.A1;
        c.A1 = 2290614272u;
        c.A1 |= 34953u;
        c.V1 = c.HI;
        c.A3 = (uint)((int)c.V1 >> 3);
        c.V1 = (uint)((int)c.A0 >> 31);
        c.A3 -= c.V1;
        long _usMD2 = (long)(int)(c.A3) * (long)(int)(c.A1);
        c.LO = (uint)_usMD2;
        c.HI = (uint)(_usMD2 >> 32);
        c.T1 = 1717960704u;
        c.T1 |= 26215u;
        // A1 is 5 times the quotient, so A1*16 - A1 is 75 times the quotient. A0 therefore becomes
        // the frame remainder, 0 to 74 for non-negative input.
        c.A1 = (uint)(c.A3 << 2);
        c.A1 += c.A3;
        c.V1 = (uint)(c.A1 << 4);
        c.A2 = c.HI;
        c.V1 -= c.A1;
        c.A0 -= c.V1;
        long _usMD3 = (long)(int)(c.A0) * (long)(int)(c.T1);
        c.LO = (uint)_usMD3;
        c.HI = (uint)(_usMD3 >> 32);
        c.V1 = (uint)((int)c.A3 >> 31);
        c.T0 = c.A2 + c.A3;
        c.T0 = (uint)((int)c.T0 >> 5);
        c.T0 -= c.V1;
        // 15*T0 shifted left by 2 is 60*T0, so T0 holds the minutes and A3 the leftover seconds.
        c.V1 = (uint)(c.T0 << 4);
        c.V1 -= c.T0;
        c.A1 = c.HI;
        c.V1 = (uint)(c.V1 << 2);
        c.A3 -= c.V1;
        long _usMD4 = (long)(int)(c.A3) * (long)(int)(c.T1);
        c.LO = (uint)_usMD4;
        c.HI = (uint)(_usMD4 >> 32);
        c.V1 = (uint)((int)c.A0 >> 31);
        // Each field becomes BCD as (x/10)<<4 plus x minus 10*(x/10). For example, 42 becomes
        // 0x42.
        c.A1 = (uint)((int)c.A1 >> 2);
        c.A1 -= c.V1;
        c.A2 = (uint)(c.A1 << 4);
        c.V1 = (uint)(c.A1 << 2);
        c.V1 += c.A1;
        c.V1 = (uint)(c.V1 << 1);
        c.A0 -= c.V1;
        c.T3 = c.HI;
        c.A2 += c.A0;
        c.V1 = (uint)((int)c.A3 >> 31);
        long _usMD5 = (long)(int)(c.T0) * (long)(int)(c.T1);
        c.LO = (uint)_usMD5;
        c.HI = (uint)(_usMD5 >> 32);
        // Frames go to byte 2, seconds to byte 1 and minutes to byte 0. Example: sector 0 becomes
        // 150, which is 2 seconds, stored as 00 02 00. Sector 4500 becomes 4650, which is 62
        // seconds or 1 minute 2 seconds, stored as 01 02 00.
        m.WriteU8(c.V0 + 2u, (byte)(c.A2));
        c.A0 = (uint)((int)c.T3 >> 2);
        c.A0 -= c.V1;
        c.A1 = (uint)(c.A0 << 4);
        c.V1 = (uint)(c.A0 << 2);
        c.V1 += c.A0;
        c.V1 = (uint)(c.V1 << 1);
        c.A3 -= c.V1;
        c.A1 += c.A3;
        c.V1 = (uint)((int)c.T0 >> 31);
        m.WriteU8(c.V0 + 1u, (byte)(c.A1));
        c.T1 = c.HI;
        c.A0 = (uint)((int)c.T1 >> 2);
        c.A0 -= c.V1;
        c.A1 = (uint)(c.A0 << 4);
        c.V1 = (uint)(c.A0 << 2);
        c.V1 += c.A0;
        c.V1 = (uint)(c.V1 << 1);
        c.T0 -= c.V1;
        c.A1 += c.T0;
        m.WriteU8(c.V0 + 0u, (byte)(c.A1));
        return;
    }


    // Function: func_8008B204 @ 0x8008B204
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008B204(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008B204u);
        // Returns the byte at -30039, which CD_init clears and CD_datasync uses as a table index.
        c.V0 = 2148204544u;
        c.V0 = (uint)(m.ReadU8(c.V0 - 30039u));
        return;
    }


    // Function: CdSetDebug @ 0x8008B214
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdSetDebug(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008B214u);
        // V0 receives the previous value of the word at -30060 before A0 replaces it, so the old
        // setting is returned.
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30060u);
        c.At = 2148204544u;
        m.WriteU32(c.At - 30060u, (uint)(c.A0));
        return;
    }


    // Function: CdSync
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdSync(CpuContext c, IMemory m)
    {
        // Hands the context and memory to LibCd.CdSync unchanged, and the six wrappers below do
        // the same for their LibCd counterparts. No register is touched here.
        LibCd.CdSync(c, m);
        return;
    }


    // Function: CdReady
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdReady(CpuContext c, IMemory m)
    {
        LibCd.CdReady(c, m);
        return;
    }


    // Function: CdSyncCallback
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdSyncCallback(CpuContext c, IMemory m)
    {
        LibCd.CdSyncCallback(c, m);
        return;
    }


    // Function: CdReadyCallback
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdReadyCallback(CpuContext c, IMemory m)
    {
        LibCd.CdReadyCallback(c, m);
        return;
    }


    // Function: CdControl
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdControl(CpuContext c, IMemory m)
    {
        LibCd.CdControl(c, m);
        return;
    }


    // Function: CdControlF
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdControlF(CpuContext c, IMemory m)
    {
        LibCd.CdControlF(c, m);
        return;
    }


    // Function: CdControlB
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdControlB(CpuContext c, IMemory m)
    {
        LibCd.CdControlB(c, m);
        return;
    }

} // class XMenMutantAcademy2
