/*
 * Runs memory-card requests as step-by-step state machines that share one request block at
 * 2148532224+25784, called B here. In B, B+0 holds the request kind, B+4 the result, B+12 a
 * per-channel bit mask, B+16 the channel, B+20 a file handle, and B+24, B+28 and B+32 the offset,
 * size and buffer. MemCardAccept, MemCardReadData and MemCardWriteData only check preconditions,
 * fill B, and pass a handler address to UserFuncOpen. They return 1 when the request is set up and
 * 0 when it is rejected. ptr_8008F0EC and ptr_8008F44C advance the state word their A0 points at
 * and begin by opening ptr_8008ED68, which polls card events with bounded retries and writes its
 * outcome to B+4. Handlers return 1 in V0 on paths that leave a result in B+4, and 0 on paths that
 * only move the state or find no pending event.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static unsafe partial class XMenMutantAcademy2
{
    /// <summary>
    /// Step function for a card-check machine whose state word is at A0. State 0 resets the
    /// counters at B-48 and B-44 and moves a per-channel word from the B+80 array to
    /// 2148204544-23876. State 10 issues _card_info, state 11 interprets the returned event, and
    /// state 21 drains the extended event and restarts at 0. Any other state calls func_8001F130
    /// and returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008ED68(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008ED68u);
        // Opens a 40-byte frame and saves RA and S0-S3, which this routine overwrites; every exit
        // restores them at L_8008F068.
        c.SP = c.SP - 40;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        // The dispatch tests 10 first, then values below 11 (0 continues, the rest are rejected),
        // then 11 and 21. S2 keeps the value 10 so later paths can write it back as the retry
        // state.
        c.V1 = m.ReadU32(c.S0);
        c.S2 = 10;
        c.V0 = (uint)((int)c.V1 < 11 ? 1 : 0);
        if (c.V1 == c.S2) goto L_8008EE04;
        if (c.V0 == 0) goto L_8008EDA0;
        c.V0 = 11;
        if (c.V1 != 0) goto L_8008F054;
        goto L_8008EDC4;
        L_8008EDA0:
        c.V0 = 11;
        if (c.V1 == c.V0)
        {
            c.V0 = 21;
            goto L_8008EE30;
        }
        c.V0 = 21;
        if (c.V1 != c.V0) goto L_8008F054;
        goto L_8008F038;
        L_8008EDC4:
        c.V0 = 2148532224u;
        c.V0 = unchecked(c.V0 + 25800u);
        // Clears the saved event at B-44 and the retry counter at B-48, then sets the state to 10
        // before falling through into state 10.
        c.At = 2148532224u;
        m.WriteU32(c.At + 25740, 0);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25736, 0);
        m.WriteU32(c.S0, c.S2);
        // The index is (channel >> 4) * 4, so channel 16 reads and clears the word at B+84; the
        // old value is kept at 2148204544-23876 for the erase test in state 11.
        c.V1 = m.ReadU32(c.V0);
        c.V0 = unchecked(c.V0 + 64u);
        c.V1 = unchecked((uint)((int)c.V1 >> 4));
        c.V1 = unchecked(c.V1 << 2);
        c.V1 = unchecked(c.V1 + c.V0);
        c.V0 = m.ReadU32(c.V1);
        m.WriteU32(c.V1, 0);
        c.At = 2148204544u;
        m.WriteU32(c.At - 23876, c.V0);
        L_8008EE04:
        c.RA = 0x8008EE0C;
        _clr_card_event(c, m);
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25800u);
        c.RA = 0x8008EE1C;
        _card_info(c, m);
        c.V0 = m.ReadU32(c.S0);
        c.V0 = unchecked(c.V0 + 1u);
        m.WriteU32(c.S0, c.V0);
        goto L_8008F064;
        L_8008EE30:
        c.RA = 0x8008EE38;
        _chk_card_event(c, m);
        if (c.V0 == 0) goto L_8008F068;
        c.V0 = 0;
        c.RA = 0x8008EE48;
        _get_card_event(c, m);
        c.S1 = 2148532224u;
        c.S1 = unchecked(c.S1 + 25800u);
        c.S3 = unchecked(c.S1 + 56u);
        c.A3 = m.ReadU32(c.S1);
        c.A0 = c.V0;
        c.At = 2148532224u;
        m.WriteU32(c.At + 25740, c.V0);
        c.V1 = unchecked((uint)((int)c.A3 >> 4));
        c.V1 = unchecked(c.V1 << 2);
        c.A1 = unchecked(c.V1 + c.S3);
        c.A2 = m.ReadU32(c.A1);
        c.V1 = 1;
        c.At = 2148204544u;
        m.WriteU32(c.At - 23872, c.A2);
        // Event 1 retries, 0 checks the channel bit, 2 retries briefly and 4 may erase. Any other
        // event, including 3 and negative values, is reported through func_8009019C.
        c.V0 = (uint)((int)c.A0 < 2 ? 1 : 0);
        if (c.A0 == c.V1) goto L_8008EF9C;
        if (c.V0 == 0) goto L_8008EE90;
        c.V0 = 2;
        if (c.A0 != 0) goto L_8008F000;
        goto L_8008EF3C;
        L_8008EE90:
        c.V0 = 2;
        if (c.A0 == c.V0)
        {
            c.V0 = 4;
            goto L_8008EF6C;
        }
        c.V0 = 4;
        if (c.A0 != c.V0) goto L_8008F000;
        // Event 4 erases only when the saved B+72 entry is 0 and the word parked from B+80 is
        // below 128 (unsigned). In that case it calls _card_clear and waits in state 21.
        if (c.A2 != 0) goto L_8008EEF0;
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 23876);
        c.V0 = (uint)(c.V0 < 128u ? 1 : 0);
        if (c.V0 == 0) goto L_8008EEF0;
        c.RA = 0x8008EED8;
        _clr_card_event(c, m);
        c.A0 = m.ReadU32(c.S1);
        c.RA = 0x8008EEE4;
        _card_clear(c, m);
        c.V0 = 21;
        m.WriteU32(c.S0, c.V0);
        goto L_8008F064;
        L_8008EEF0:
        c.S0 = 2148532224u;
        c.S0 = unchecked(c.S0 + 25800u);
        c.V1 = 1;
        c.V0 = m.ReadU32(c.S0);
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25740u);
        c.V0 = unchecked((uint)((int)c.V0 >> 4));
        c.V0 = unchecked(c.V0 << 2);
        c.V0 = unchecked(c.S0 + c.V0);
        m.WriteU32(c.V0 + 56, c.V1);
        c.RA = 0x8008EF1C;
        func_8009019C(c, m);
        c.V1 = c.V0;
        c.V0 = 1;
        c.S0 = unchecked(c.S0 - 16u);
        m.WriteU32(c.S0 + 4, c.V1);
        goto L_8008F068;
        L_8008EF3C:
        c.V0 = m.ReadU32(c.S1 - 4);
        c.V1 = unchecked(c.V1 << ((int)c.A3 & 31));
        c.V0 = c.V0 & c.V1;
        if (c.V0 != 0)
        {
            c.V0 = 4;
        }
        else
        {
            c.V0 = 4;
            c.At = 2148532224u;
            m.WriteU32(c.At + 25740, c.V0);
        }
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25740u);
        m.WriteU32(c.A1, 0);
        goto L_8008EF84;
        L_8008EF6C:
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 25736u);
        c.V0 = unchecked(c.V0 + 1u);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25736, c.V0);
        c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
        if (c.V0 == 0) goto L_8008EF80;
        c.A0 = 2;
        goto L_8008EFC4;
        L_8008EF80:
        c.A0 = 2;
        m.WriteU32(c.A1, c.V1);
        L_8008EF84:
        c.RA = 0x8008EF8C;
        func_8009019C(c, m);
        c.A0 = c.V0;
        c.V0 = 1;
        c.V1 = unchecked(c.S1 - 16u);
        m.WriteU32(c.V1 + 4, c.A0);
        goto L_8008F068;
        L_8008EF9C:
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 25736u);
        c.V0 = unchecked(c.V0 + 1u);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25736, c.V0);
        c.V0 = (uint)((int)c.V0 < 17 ? 1 : 0);
        if (c.V0 == 0) goto L_8008EFCC;
        L_8008EFC4:
        m.WriteU32(c.S0, c.S2);
        goto L_8008F064;
        L_8008EFCC:
        c.A0 = 1;
        c.RA = 0x8008EFD4;
        func_8009019C(c, m);
        c.V1 = c.V0;
        c.V0 = 1;
        c.A0 = m.ReadU32(c.S1);
        c.A1 = unchecked(c.S1 - 16u);
        m.WriteU32(c.A1 + 4, c.V1);
        c.A0 = unchecked((uint)((int)c.A0 >> 4));
        c.A0 = unchecked(c.A0 << 2);
        c.A0 = unchecked(c.A0 + c.S3);
        m.WriteU32(c.A0, 0);
        goto L_8008F068;
        L_8008F000:
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25740u);
        c.RA = 0x8008F00C;
        func_8009019C(c, m);
        c.A1 = c.V0;
        c.A0 = 2148532224u;
        c.A0 = unchecked(c.A0 + 25784u);
        c.V1 = m.ReadU32(c.A0 + 16);
        c.V0 = 1;
        m.WriteU32(c.A0 + 4, c.A1);
        c.V1 = unchecked((uint)((int)c.V1 >> 4));
        c.V1 = unchecked(c.V1 << 2);
        c.A0 = unchecked(c.A0 + c.V1);
        m.WriteU32(c.A0 + 72, 0);
        goto L_8008F068;
        L_8008F038:
        c.RA = 0x8008F040;
        _chk_card_event_x(c, m);
        if (c.V0 == 0) goto L_8008F068;
        c.V0 = 0;
        c.RA = 0x8008F050;
        _get_card_event_x(c, m);
        m.WriteU32(c.S0, 0);
        goto L_8008F064;
        L_8008F054:
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18728u);
        c.RA = 0x8008F064;
        func_8001F130(c, m);
        L_8008F064:
        c.V0 = 0;
        L_8008F068:
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
        return;
    }

    /// <summary>
    /// Starts an accept request for the channel in A0. While B+0 is positive, it calls
    /// func_8001F130 and returns 0; zero or negative counts as idle. Otherwise it sets B+0 to 2,
    /// clears B+4 and B+8, stores the channel in B+16, and opens the handler at 2148073472-3860
    /// (the entry of ptr_8008F0EC), returning 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void MemCardAccept(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008F084u);
        c.SP = c.SP - 24;
        c.V1 = 2148532224u;
        c.V1 = unchecked(c.V1 + 25784u);
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = m.ReadU32(c.V1);
        if (unchecked((int)c.V0 <= 0)) goto L_8008F1B0;
        c.A1 = c.A0;
        goto L_8008F1D4;
        L_8008F1B0:
        c.A1 = c.A0;
        c.A0 = 2148073472u;
        c.A0 = unchecked(c.A0 - 3860u);
        c.V0 = 2;
        m.WriteU32(c.V1, c.V0);
        m.WriteU32(c.V1 + 4, 0);
        m.WriteU32(c.V1 + 8, 0);
        m.WriteU32(c.V1 + 16, c.A1);
        c.RA = 0x8008F0C4;
        UserFuncOpen(c, m);
        c.V0 = 1;
        goto L_8008F1D8;
        L_8008F1D4:
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18768u);
        c.RA = 0x8008F0D8;
        func_8001F130(c, m);
        c.V0 = 0;
        L_8008F1D8:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Accept handler. The state word at A0 must be below 51 (unsigned) and indexes a word table at
    /// 2148139008-18720. Each table entry is matched against this routine's label addresses, and an
    /// entry that matches none goes to Dispatcher.Call. States of 51 or more return 0 with no
    /// change.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008F0EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008F0ECu);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        c.V1 = m.ReadU32(c.S0);
        c.V0 = (uint)(c.V1 < 51 ? 1 : 0);
        if (c.V0 == 0) goto L_8008F37C;
        c.V0 = unchecked(c.V1 << 2);
        c.At = 2148139008u;
        c.At = unchecked(c.At + c.V0);
        c.V0 = m.ReadU32(c.At - 18720);
        uint jrTarget_8008FB80 = c.V0;
        switch (jrTarget_8008FB80)
        {
            case 2148069676u: goto L_8008F12C;
            case 2148069732u: goto L_8008F164;
            case 2148069752u: goto L_8008F178;
            case 2148069872u: goto L_8008F1F0;
            case 2148069904u: goto L_8008F210;
            case 2148069940u: goto L_8008F234;
            case 2148070196u: goto L_8008F334;
            case 2148070268u: goto L_8008F37C;
            default:
                Dispatcher.Call(c, m, c.V0);
                return;
        }

        L_8008F12C:
        c.At = 2148532224u;
        m.WriteU32(c.At + 25748, 0);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25752, 0);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25744, 0);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25760, 0);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25756, 0);
        c.V0 = m.ReadU32(c.S0);
        c.V0 = unchecked(c.V0 + 1u);
        m.WriteU32(c.S0, c.V0);
        L_8008F164:
        c.A0 = 2148073472u;
        c.A0 = unchecked(c.A0 - 4760u);
        c.RA = 0x8008F170;
        UserFuncOpen(c, m);
        c.V0 = 10;
        goto L_8008F378;
        L_8008F178:
        c.S1 = 2148532224u;
        c.S1 = unchecked(c.S1 + 25788u);
        c.V1 = m.ReadU32(c.S1);
        c.A1 = 1;
        c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
        if (c.V1 == c.A1) goto L_8008F2B8;
        if (c.V0 == 0) goto L_8008F1A4;
        c.V0 = 3;
        if (c.V1 == 0)
        {
            c.V0 = 1;
            goto L_8008F1E8;
        }
        c.V0 = 1;
        goto L_8008F380;
        L_8008F1A4:
        c.V0 = 3;
        if (c.V1 != c.V0) goto L_8008F2B8;
        c.V0 = m.ReadU32(c.S1 + 12);
        c.V1 = m.ReadU32(c.S1 + 8);
        c.A0 = unchecked(c.S1 - 4u);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25760, c.A1);
        // The bit is 1 << (channel & 31) with A1 = 1, so channel 16 adds 65536; A0 + 12 is B+12.
        c.V0 = unchecked(c.A1 << ((int)c.V0 & 31));
        c.V1 = c.V1 | c.V0;
        m.WriteU32(c.A0 + 12, c.V1);
        c.RA = 0x8008F1D4;
        _clr_card_event(c, m);
        c.A0 = m.ReadU32(c.S1 + 12);
        c.RA = 0x8008F1E0;
        _card_clear(c, m);
        c.V0 = 21;
        goto L_8008F378;
        L_8008F1E8:
        c.V0 = 30;
        goto L_8008F378;
        L_8008F1F0:
        c.RA = 0x8008F1F8;
        _chk_card_event_x(c, m);
        if (c.V0 == 0) goto L_8008F37C;
        c.RA = 0x8008F208;
        _get_card_event_x(c, m);
        c.V0 = 30;
        m.WriteU32(c.S0, c.V0);
        L_8008F210:
        c.RA = 0x8008F218;
        _clr_card_event(c, m);
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25800u);
        c.RA = 0x8008F228;
        _card_load(c, m);
        c.V0 = m.ReadU32(c.S0);
        c.V0 = unchecked(c.V0 + 1u);
        goto L_8008F378;
        L_8008F234:
        c.RA = 0x8008F23C;
        _chk_card_event(c, m);
        if (c.V0 == 0) goto L_8008F380;
        c.V0 = 0;
        c.RA = 0x8008F24C;
        _get_card_event(c, m);
        c.V1 = c.V0;
        c.At = 2148532224u;
        m.WriteU32(c.At + 25756, c.V0);
        c.A0 = 1u;
        c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
        if (c.V1 == c.A0) goto L_8008F2EC;
        if (c.V0 == 0) goto L_8008F270;
        c.V0 = 2;
        if (c.V1 != 0) goto L_8008F30C;
        goto L_8008F294;
        L_8008F270:
        c.V0 = 2;
        if (c.V1 == c.V0)
        {
            c.V0 = 4;
            goto L_8008F2E4;
        }
        c.V0 = 4;
        if (c.V1 != c.V0) goto L_8008F30C;
        goto L_8008F2C0;
        L_8008F294:
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 25760);
        if (c.V0 == 0) goto L_8008F3E8;
        c.V1 = 0;
        c.V1 = 3;
        goto L_8008F3F0;
        L_8008F3E8:
        c.V1 = 0;
        L_8008F3F0:
        c.V0 = 2148532224u;
        c.V0 = c.V0 + 25784u;
        m.WriteU32(c.V0 + 4, c.V1);
        L_8008F2B8:
        c.V0 = 1;
        goto L_8008F380;
        L_8008F2C0:
        c.RA = 0x8008F2C8;
        _clr_card_event(c, m);
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25800u);
        c.RA = 0x8008F2D8;
        _card_info(c, m);
        c.V0 = 50;
        goto L_8008F378;
        L_8008F2E4:
        m.WriteU32(c.S0, c.A0);
        goto L_8008F37C;
        L_8008F2EC:
        c.V0 = 2148532224u;
        // The counter at B-36 sends counts 1 to 16 back to state 30 to load again; the 17th falls
        // into L_8008F30C with the saved event 1.
        c.V0 = m.ReadU32(c.V0 + 25748);
        c.V0 = unchecked(c.V0 + 1u);
        c.At = 2148532224u;
        m.WriteU32(c.At + 25748, c.V0);
        c.V0 = (uint)((int)c.V0 < 17 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = 30;
            goto L_8008F378;
        }
        c.V0 = 30;
        L_8008F30C:
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25756);
        c.RA = 0x8008F31C;
        func_8009019C(c, m);
        c.A0 = c.V0;
        c.V0 = 1;
        c.V1 = 2148532224u;
        c.V1 = c.V1 + 25784u;
        m.WriteU32(c.V1 + 4, c.A0);
        goto L_8008F380;
        L_8008F334:
        c.RA = 0x8008F33C;
        _chk_card_event(c, m);
        if (c.V0 == 0) goto L_8008F380;
        c.V0 = 0;
        c.RA = 0x8008F34C;
        _get_card_event(c, m);
        c.V1 = c.V0;
        c.At = 2148532224u;
        m.WriteU32(c.At + 25756, c.V0);
        c.V0 = 1;
        if (c.V1 != 0) goto L_8008F378;
        c.V1 = 2148532224u;
        c.V1 = c.V1 + 25784u;
        c.V0 = 4;
        m.WriteU32(c.V1 + 4, c.V0);
        c.V0 = 1;
        goto L_8008F380;
        L_8008F378:
        m.WriteU32(c.S0, c.V0);
        L_8008F37C:
        c.V0 = 0;
        L_8008F380:
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        return;
    }

    /// <summary>
    /// Starts a read of A2 bytes at offset A1 into the buffer at A0, using the handle in B+20. The
    /// request goes to func_8001F130 with V0 = 0 if the handle is negative, if B+0 is positive, or
    /// if A2 or A1 is not a multiple of 128. For example, a size of 200 fails because 200 &amp; 127
    /// = 72, while 8192 passes. Otherwise B+0 becomes 5 and the request fields are filled.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void MemCardReadData(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008F394u);
        c.SP = c.SP - 24;
        c.A3 = 2148532224u;
        c.A3 = unchecked(c.A3 + 25804u);
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = m.ReadU32(c.A3);
        if (unchecked((int)c.V0 >= 0)) goto L_8008F3B8;
        c.T0 = c.A0;
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18476u);
        goto L_8008F42C;
        L_8008F3B8:
        c.T0 = c.A0;
        c.V0 = m.ReadU32(c.A3 - 20);
        if (unchecked((int)c.V0 <= 0)) goto L_8008F3D4;
        c.V1 = unchecked(c.A3 - 20u);
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18768u);
        goto L_8008F42C;
        L_8008F3D4:
        c.V1 = unchecked(c.A3 - 20u);
        c.V0 = c.A2 & 127;
        if (c.V0 == 0) goto L_8008F3F0;
        c.V0 = c.A1 & 127;
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18440u);
        goto L_8008F42C;
        L_8008F3F0:
        c.V0 = c.A1 & 127;
        if (c.V0 == 0) goto L_8008F400;
        c.V0 = 5;
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18396u);
        L_8008F42C:
        c.RA = 0x8008F438;
        func_8001F130(c, m);
        c.V0 = 0;
        goto L_8008F43C;
        L_8008F400:
        c.V0 = 5;
        // Stores the offset, size and buffer in B+24, B+28 and B+32, then opens 2148073472-2996,
        // the entry of ptr_8008F44C.
        c.A0 = 2148073472u;
        c.A0 = unchecked(c.A0 - 2996u);
        m.WriteU32(c.A3 - 20, c.V0);
        m.WriteU32(c.V1 + 4, 0);
        m.WriteU32(c.V1 + 8, 0);
        m.WriteU32(c.V1 + 24, c.A1);
        m.WriteU32(c.V1 + 32, c.T0);
        m.WriteU32(c.V1 + 28, c.A2);
        c.RA = 0x8008F420;
        UserFuncOpen(c, m);
        c.V0 = 1;
        L_8008F43C:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Read handler; S1 holds the address of its state word. State 0 starts the card check and
    /// state 10 seeks and reads. State 30 checks the read's event with up to three retries, and
    /// state 32 drains the extended event after a clear and restarts at 0. Other states return 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008F44C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008F44Cu);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.V1 = m.ReadU32(c.S1);
        c.S0 = 10;
        c.V0 = (uint)((int)c.V1 < 11 ? 1 : 0);
        if (c.V1 == c.S0) goto L_8008F4C0;
        if (c.V0 == 0) goto L_8008F480;
        c.V0 = 30;
        if (c.V1 == 0)
        {
            c.V0 = 0;
            goto L_8008F4A4;
        }
        c.V0 = 0;
        goto L_8008F5E8;
        L_8008F480:
        c.V0 = 30;
        if (c.V1 == c.V0)
        {
            c.V0 = 32;
            goto L_8008F530;
        }
        c.V0 = 32;
        if (c.V1 == c.V0)
        {
            c.V0 = 0;
            goto L_8008F5C8;
        }
        c.V0 = 0;
        goto L_8008F5E8;
        L_8008F4A4:
        c.A0 = 2148073472u;
        c.A0 = unchecked(c.A0 - 4760u);
        c.At = 2148204544u;
        m.WriteU32(c.At - 23868, 0);
        m.WriteU32(c.S1, c.S0);
        c.RA = 0x8008F4B8;
        UserFuncOpen(c, m);
        c.V0 = 0;
        goto L_8008F5E8;
        L_8008F4C0:
        c.A0 = 2148532224u;
        c.A0 = unchecked(c.A0 + 25788u);
        c.V0 = m.ReadU32(c.A0);
        if (c.V0 != 0)
        {
            c.V0 = 1;
            goto L_8008F5E8;
        }
        c.V0 = 1;
        c.S0 = unchecked(c.A0 + 16u);
        L_8008F4D8:
        c.A0 = m.ReadU32(c.S0);
        c.A1 = m.ReadU32(c.S0 + 4);
        c.A2 = 0;
        c.RA = 0x8008F4EC;
        lseek(c, m);
        c.V1 = m.ReadU32(c.S0 + 4);
        if (c.V0 != c.V1) goto L_8008F4D8;
        c.RA = 0x8008F504;
        _clr_card_event(c, m);
        c.S0 = 2148532224u;
        c.S0 = unchecked(c.S0 + 25804u);
        L_8008F50C:
        c.A0 = m.ReadU32(c.S0);
        c.A1 = m.ReadU32(c.S0 + 12);
        c.A2 = m.ReadU32(c.S0 + 8);
        c.RA = 0x8008F520;
        read(c, m);
        if (c.V0 == 0) goto L_8008F524;
        c.V0 = 30;
        goto L_8008F50C;
        L_8008F524:
        c.V0 = 30;
        m.WriteU32(c.S1, c.V0);
        goto L_8008F5E4;
        L_8008F530:
        c.RA = 0x8008F538;
        _chk_card_event(c, m);
        if (c.V0 == 0) goto L_8008F5E8;
        c.V0 = 0;
        c.RA = 0x8008F548;
        _get_card_event(c, m);
        c.A0 = c.V0;
        if (c.A0 == 0) goto L_8008F5AC;
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 23868);
        c.V0 = unchecked(c.V0 + 1u);
        c.At = 2148204544u;
        m.WriteU32(c.At - 23868, c.V0);
        c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = 4;
            m.WriteU32(c.S1, c.S0);
            goto L_8008F5E4;
        }
        c.V0 = 4;
        if (c.A0 != c.V0) goto L_8008F5AC;
        c.RA = 0x8008F590;
        _clr_card_event(c, m);
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25800u);
        c.RA = 0x8008F5A0;
        _card_clear(c, m);
        c.V0 = 32;
        m.WriteU32(c.S1, c.V0);
        goto L_8008F5E4;
        L_8008F5AC:
        c.RA = 0x8008F5B4;
        func_8009019C(c, m);
        c.V1 = 2148532224u;
        c.V1 = c.V1 + 25784u;
        m.WriteU32(c.V1 + 4, c.V0);
        c.V0 = 1;
        goto L_8008F5E8;
        L_8008F5C8:
        c.RA = 0x8008F5D0;
        _chk_card_event_x(c, m);
        if (c.V0 == 0) goto L_8008F5E8;
        c.V0 = 0;
        c.RA = 0x8008F5E0;
        _get_card_event_x(c, m);
        m.WriteU32(c.S1, 0);
        L_8008F5E4:
        c.V0 = 0;
        L_8008F5E8:
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        return;
    }

    /// <summary>
    /// Applies the same checks and block layout as MemCardReadData. The differences are that B+0 is
    /// set to 6 and the handler address passed to UserFuncOpen is 2148073472-2380. A0 is stored at
    /// B+32, and A1 and A2 must each pass the &amp; 127 test.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void MemCardWriteData(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008F5FCu);
        c.SP = c.SP - 24;
        c.A3 = 2148532224u;
        c.A3 = unchecked(c.A3 + 25804u);
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = m.ReadU32(c.A3);
        if (unchecked((int)c.V0 >= 0)) goto L_8008F620;
        c.T0 = c.A0;
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18476u);
        goto L_8008F694;
        L_8008F620:
        c.T0 = c.A0;
        c.V0 = m.ReadU32(c.A3 - 20);
        if (unchecked((int)c.V0 <= 0)) goto L_8008F63C;
        c.V1 = unchecked(c.A3 - 20u);
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18768u);
        goto L_8008F694;
        L_8008F63C:
        c.V1 = unchecked(c.A3 - 20u);
        c.V0 = c.A2 & 127;
        if (c.V0 == 0) goto L_8008F658;
        c.V0 = c.A1 & 127;
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18440u);
        goto L_8008F694;
        L_8008F658:
        c.V0 = c.A1 & 127;
        if (c.V0 == 0) goto L_8008F668;
        c.V0 = 6;
        c.A0 = 2148139008u;
        c.A0 = unchecked(c.A0 - 18396u);
        L_8008F694:
        c.RA = 0x8008F6A0;
        func_8001F130(c, m);
        c.V0 = 0;
        goto L_8008F6A4;
        L_8008F668:
        c.V0 = 6;
        c.A0 = 2148073472u;
        c.A0 = unchecked(c.A0 - 2380u);
        m.WriteU32(c.A3 - 20, c.V0);
        m.WriteU32(c.V1 + 4, 0);
        m.WriteU32(c.V1 + 8, 0);
        m.WriteU32(c.V1 + 24, c.A1);
        m.WriteU32(c.V1 + 32, c.T0);
        m.WriteU32(c.V1 + 28, c.A2);
        c.RA = 0x8008F688;
        UserFuncOpen(c, m);
        c.V0 = 1;
        L_8008F6A4:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }
}
