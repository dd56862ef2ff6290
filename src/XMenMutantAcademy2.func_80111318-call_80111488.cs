/*
 * Four routines fill fixed-address tables in emulated memory, working through a CPU context whose
 * registers act as arguments, locals and results. func_80111318 makes four helper calls in a row,
 * each with a 44-byte entry picked by a counter in memory, and records the counter values.
 * func_801113DC asks func_80043984 for a 64-byte record index, then uses its fourth argument and a
 * jump table to pick starting values. It fills the record from a buffer that func_8007FB10 writes
 * into its stack frame and hands it to further helpers. call_80111464 and call_80111488 repeat the
 * jump-table paths for cases 0 and 1, and they rely on the stack frame and saved registers that
 * func_801113DC has already set up.
 */
using System.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Makes four passes. Each pass passes one word from a four-entry list, a fixed address and the
    /// entry picked by the counter at A0 to func_80058018, then records the counter in the next
    /// slot of a table and increments the counter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111318(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111318);
        // Opens a 48-byte frame and saves S0-S5 and RA at offsets 16-40, so the loop can keep its
        // state in S registers across calls.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 36u, c.S5);
        // S5 is the base of the 44-byte entries chosen by the counter.
        c.S5 = c.V0 + 11176u;
        c.V0 = 2148401152u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 - 9848u;
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 is the byte offset of the first slot in the table at S4; it grows by 4 per pass, so
        // the slots used are 104, 108, 112 and 116.
        c.S1 = 104u;
        c.V0 = 2148597760u;
        m.WriteU32(c.SP + 16u, c.S0);
        // S0 walks a list of four 32-bit words, one per pass.
        c.S0 = c.V0 + 18080u;
        m.WriteU32(c.SP + 40u, c.RA);
        while(true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = 2148204544u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808u;
            // Computes 44 * counter with shifts: 2v+v = 3v, times 4 = 12v, minus v = 11v, times 4
            // = 44v. With a counter of 2, A2 = S5 + 88.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            // RA is set to the return point inside this routine before each call, keeping the
            // register state callees receive consistent.
            c.RA = 2148602768u;
            func_80058018(c, m);
            // Reads the counter again after the call and stores it, before the increment, in the
            // current slot S4 + S1.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            // Incrementing the counter in memory makes the next pass use the next 44-byte entry.
            // Starting from 5, the slots get 5, 6, 7 and 8 and the counter ends at 9.
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3, c.V0);
            // Signed compare on the pass count, so the loop ends after exactly four passes.
            c.V0 = (uint)((int)c.S2 < 4 ? 1 : 0);
            if(c.V0 == 0u) break;
            // S1 moves on only when another pass follows.
            c.S1 = c.S1 + 4u;
        }
        c.S1 = c.S1 + 4u;
        // Restores the saved registers in the order they were saved and releases the 48-byte
        // frame.
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Sets up one 64-byte record at fixed base + 64 * index, where the index comes from
    /// func_80043984. A1 (kept in S5) picks 1620- and 80-byte entries, A2 (S7) goes to two helpers,
    /// and A3 (S1) picks one of seven starting setups. An index of -1 leaves everything but one
    /// fixed word untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801113DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801113DC);
        // Opens a 128-byte frame and saves S0-S7 and RA at offsets 88-120. The case helpers below
        // read these same slots back and release the frame.
        c.SP = c.SP - 128u;
        m.WriteU32(c.SP + 88u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 108u, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 116u, c.S7);
        c.S7 = c.A2;
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = c.A3;
        m.WriteU32(c.SP + 112u, c.S6);
        // S6 stays 0 unless A3 selects cases 3-5; a nonzero S6 later skips the two calls that fill
        // offsets 26 and 36.
        c.S6 = 0u;
        m.WriteU32(c.SP + 120u, c.RA);
        m.WriteU32(c.SP + 104u, c.S4);
        m.WriteU32(c.SP + 100u, c.S3);
        m.WriteU32(c.SP + 96u, c.S2);
        c.RA = 2148602908u;
        // A0-A3 still hold the incoming arguments here. The result, kept in S2, is the record
        // index for all later writes.
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S2 = c.V0;
        c.V0 = unchecked((uint)-1);
        // Both branches store the index to the same fixed word, so it is written even when it is
        // -1. In that case nothing else is done.
        if(c.S2 == c.V0)
        {
            m.WriteU32(c.V1 - 20056u, c.S2);
        }
        else
        {
            m.WriteU32(c.V1 - 20056u, c.S2);
            c.A0 = c.S0;
            c.A1 = c.S2;
            c.RA = 2148602940u;
            // Passes the original A0 and the new index.
            func_80013E14(c, m);
            // Unsigned test: any A3 of 6 or more, including values that would be negative as
            // signed, takes the fallback setup below.
            c.V0 = (uint)(c.S1 < 6u ? 1 : 0);
            if(c.V0 == 0u)
            {
                c.V0 = 2148597760u;
            }
            else
            {
                // Reads the table word at base + 18056 + 4 * A3; for A3 = 2 that is base + 18064.
                c.V0 = 2148597760u;
                c.V0 = c.V0 + 18056u;
                c.V1 = c.S1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                // Maps the table word to one of six setups. A word not listed is passed to
                // Dispatcher.Call and the routine returns at once, without restoring the saved
                // registers or the frame.
                switch (c.V0)
                {
                case 0x80111464u: goto L_L1;
                case 0x80111488u: goto L_L2;
                case 0x801114acu: goto L_L3;
                case 0x801114d0u: goto L_L4;
                case 0x801114f8u: goto L_L5;
                case 0x80111520u: goto L_L6;
                default: Dispatcher.Call(c, m, c.V0); return;
                }
                // Case 0: the record is base + 64 * index (index 3 gives offset 192); it gets 150
                // at offset 32 and one fixed address for offset 56.
                L_L1:
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                c.V1 = c.S2 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 150u;
                m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                c.V0 = 2148597760u;
                c.V0 = c.V0 + 5976u;
                goto L_L7;
                // Cases 1 and 2 match case 0 except for the value at offset 32: 135 and 180.
                L_L2:
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                c.V1 = c.S2 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 135u;
                m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                c.V0 = 2148597760u;
                c.V0 = c.V0 + 5976u;
                goto L_L7;
                L_L3:
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                c.V1 = c.S2 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 180u;
                m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                c.V0 = 2148597760u;
                c.V0 = c.V0 + 5976u;
                goto L_L7;
                L_L4:
                c.S6 = 1u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                c.V1 = c.S2 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 50u;
                m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                c.V0 = unchecked((uint)-50);
                m.WriteU16(c.V1 + 34u, (ushort)c.V0);
                goto L_L8;
                L_L5:
                c.S6 = 1u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                c.V1 = c.S2 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 70u;
                m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                c.V0 = unchecked((uint)-60);
                m.WriteU16(c.V1 + 34u, (ushort)c.V0);
                goto L_L8;
                L_L6:
                c.S6 = 1u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                c.V1 = c.S2 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 90u;
                m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                c.V0 = unchecked((uint)-70);
                m.WriteU16(c.V1 + 34u, (ushort)c.V0);
                goto L_L8;
            }
            // Fallback for A3 of 6 or more: 40 at offset 32, with the second address for offset 56
            // and S6 left at 0.
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S2 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 40u;
            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
            L_L8: ;
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 6128u;
            L_L7: ;
            // V1 still holds the record address from whichever setup ran.
            m.WriteU32(c.V1 + 56u, c.V0);
            // Sign-extends offset 32 and computes v - (v >> 2) with an arithmetic shift. For 150,
            // 150 - 37 = 113; for 40, 40 - 10 = 30.
            c.A0 = c.S7 + 1u;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S2 << 6;
            c.S1 = c.V1 + c.V0;
            c.V0 = (uint)m.ReadU16(c.S1 + 32u);
            c.A1 = 0u;
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 >> 18);
            c.S4 = c.V1 - c.V0;
            c.RA = 2148603292u;
            // Calls func_80010D3C with A2 + 1 and 0 and stores the low 16 bits of its result at
            // offset 2.
            func_80010D3C(c, m);
            c.A0 = c.S1;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 2148603316u;
            // Passes the record and three 128 values.
            func_8006D58C(c, m);
            // Computes 1620 * S5 with shifts: 7v, 28v, 27v, then 27v * 16 - 27v = 405v, times 4 =
            // 1620v. S5 = 2 gives base + 3240.
            c.V0 = c.S5 << 3;
            c.V0 = c.V0 - c.S5;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S5;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S0 = 2148204544u;
            c.S0 = c.S0 - 9852u;
            c.A0 = c.A0 + c.S0;
            // func_8007FB10 gets the 1620-byte entry, the frame buffer at SP+24, the word at
            // offset 56 of the 80-byte entry for S5, and 0. It also gets stack arguments 0 at
            // SP+16 and -50 at SP+20. Its output at SP+32..36 is read below.
            c.A1 = c.SP + 24u;
            c.V0 = unchecked((uint)-50);
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            m.WriteU32(c.SP + 20u, c.V0);
            c.V0 = c.S5 << 2;
            c.V0 = c.V0 + c.S5;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16u, 0u);
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A3 = 0u;
            c.RA = 2148603408u;
            func_8007FB10(c, m);
            // S0 becomes base + 1620 * (S5 + 1). Subtracting 1604 gives offset 16 inside entry S5,
            // which is the halfword tested.
            c.V1 = c.S5 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.S0 + c.V1;
            c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
            // Only the low 12 bits count. Values above 2048 keep the signs; for 0x0900 (2304) the
            // difference is 256 > 0. Values of 2048 or less, such as 0x0400, take the mirrored
            // branch.
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if((int)c.V0 <= 0) goto L_801115E0;
            // S3 is the second value, 10 below S4, passed later to func_80111AA0.
            c.S3 = c.S4 - 10u;
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
            goto L_801115E4;
            // Mirrored branch: negates S4, S3 and offset 32, and sets offset 6 to 1 and offset 16
            // to 2048. For 150 this gives S4 = -113, S3 = -103 and offset 32 = -150.
            L_801115E0:
            c.S3 = c.S4 - 10u;
            c.S4 = 0u - c.S4;
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
            L_801115E4: ;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S2 << 6;
            c.S0 = c.V1 + c.V0;
            // Offset 36 is cleared first; only the S6 = 0 path replaces it.
            m.WriteU16(c.S0 + 36u, (ushort)0);
            // Copies the first two output halfwords to offsets 8 and 10. The third halfword, in
            // V1, goes to offset 12 on both paths below.
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            m.WriteU16(c.S0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34u);
            m.WriteU16(c.S0 + 10u, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 36u);
            // Fixed starting values; A1 (S5) is kept at offset 52 as a 16-bit value.
            c.V0 = 4000u;
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            c.V0 = 1500u;
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            c.V0 = unchecked((uint)-100);
            m.WriteU16(c.S0 + 24u, (ushort)0);
            m.WriteU8(c.S0 + 4u, (byte)0);
            m.WriteU16(c.S0 + 30u, (ushort)c.V0);
            m.WriteU16(c.S0 + 52u, (ushort)c.S5);
            if(c.S6 != 0u) goto L_L12; else goto L_L11;
            L_L11:
            m.WriteU16(c.S0 + 12u, (ushort)c.V1);
            c.A0 = c.S5;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 2148603640u;
            func_80111910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 2148603676u;
            // Same arguments, except that S3 replaces S4 at SP+20; the result goes to offset 36.
            func_80111AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
            goto L_L13;
            L_L12:
            m.WriteU16(c.S0 + 12u, (ushort)c.V1);
            L_L13:
            c.A0 = c.S0;
            c.A1 = 2u;
            c.RA = 2148603692u;
            // Passes the record and 2 as a last step on every path that found a valid index.
            func_8006D400(c, m);
        }
        // Restores S0-S7 and RA from the frame and releases its 128 bytes.
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }

    /// <summary>
    /// Runs the case 0 path of func_801113DC from its table target onward: value 150 and the first
    /// address. It sets up no frame of its own, so S2, S5, S6, S7 and an SP pointing at that
    /// routine's 128-byte frame must already be in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111464(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111464);
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 150u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 5976u;
        // Stores the offset-56 address directly, since this path has no shared join point.
        m.WriteU32(c.V1 + 56u, c.V0);
        c.A0 = c.S7 + 1u;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU16(c.S1 + 32u);
        c.A1 = 0u;
        c.V0 = c.V0 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        // Same v - (v >> 2) as in func_801113DC: 150 gives 113.
        c.S4 = c.V1 - c.V0;
        c.RA = 2148603292u;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 2148603316u;
        func_8006D58C(c, m);
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = unchecked((uint)-50);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.S5 << 2;
        c.V0 = c.V0 + c.S5;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 2148603408u;
        func_8007FB10(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if((int)c.V0 <= 0) goto L_801115E0;
        c.S3 = c.S4 - 10u;
        m.WriteU8(c.S1 + 6u, (byte)0);
        m.WriteU16(c.S1 + 16u, (ushort)0);
        goto L_801115E4;
        L_801115E0:
        c.S3 = c.S4 - 10u;
        c.S4 = 0u - c.S4;
        c.S3 = 0u - c.S3;
        c.V0 = 1u;
        m.WriteU8(c.S1 + 6u, (byte)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
        c.V1 = 2048u;
        m.WriteU16(c.S1 + 16u, (ushort)c.V1);
        c.V0 = 0u - c.V0;
        m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        L_801115E4: ;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 36u, (ushort)0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = unchecked((uint)-100);
        m.WriteU16(c.S0 + 24u, (ushort)0);
        m.WriteU8(c.S0 + 4u, (byte)0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        // S6 comes from the caller's state, since this helper never sets it.
        if(c.S6 != 0u) goto L_L12; else goto L_L11;
        L_L11:
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        c.A0 = c.S5;
        c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
        c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.A1 = c.S7;
        m.WriteU32(c.SP + 20u, c.S4);
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 2148603640u;
        func_80111910(c, m);
        c.A0 = c.S5;
        m.WriteU16(c.S0 + 26u, (ushort)c.V0);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
        c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.A1 = c.S7;
        m.WriteU32(c.SP + 20u, c.S3);
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 2148603676u;
        func_80111AA0(c, m);
        m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        goto L_L13;
        L_L12:
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        L_L13:
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 2148603692u;
        func_8006D400(c, m);
        // Reads the registers saved by func_801113DC and releases a frame this helper did not
        // allocate.
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }

    /// <summary>
    /// Runs the case 1 path of func_801113DC: 135 at offset 32 and the first address at offset 56,
    /// with the same register and frame rules as call_80111464.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111488(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111488);
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 135u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 5976u;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.A0 = c.S7 + 1u;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU16(c.S1 + 32u);
        c.A1 = 0u;
        c.V0 = c.V0 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        // For 135: 135 - 33 = 102, and S3 becomes 92.
        c.S4 = c.V1 - c.V0;
        c.RA = 2148603292u;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 2148603316u;
        func_8006D58C(c, m);
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = unchecked((uint)-50);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.S5 << 2;
        c.V0 = c.V0 + c.S5;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 2148603408u;
        func_8007FB10(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if((int)c.V0 <= 0) goto L_801115E0;
        c.S3 = c.S4 - 10u;
        m.WriteU8(c.S1 + 6u, (byte)0);
        m.WriteU16(c.S1 + 16u, (ushort)0);
        goto L_801115E4;
        L_801115E0:
        c.S3 = c.S4 - 10u;
        c.S4 = 0u - c.S4;
        c.S3 = 0u - c.S3;
        c.V0 = 1u;
        m.WriteU8(c.S1 + 6u, (byte)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
        c.V1 = 2048u;
        m.WriteU16(c.S1 + 16u, (ushort)c.V1);
        c.V0 = 0u - c.V0;
        m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        L_801115E4: ;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 36u, (ushort)0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = unchecked((uint)-100);
        m.WriteU16(c.S0 + 24u, (ushort)0);
        m.WriteU8(c.S0 + 4u, (byte)0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        // The result of this test depends on S6 as left by the caller.
        if(c.S6 != 0u) goto L_L12; else goto L_L11;
        L_L11:
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        c.A0 = c.S5;
        c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
        c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.A1 = c.S7;
        m.WriteU32(c.SP + 20u, c.S4);
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 2148603640u;
        func_80111910(c, m);
        c.A0 = c.S5;
        m.WriteU16(c.S0 + 26u, (ushort)c.V0);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
        c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.A1 = c.S7;
        m.WriteU32(c.SP + 20u, c.S3);
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 2148603676u;
        func_80111AA0(c, m);
        m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        goto L_L13;
        L_L12:
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        L_L13:
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 2148603692u;
        func_8006D400(c, m);
        // Releases the 128-byte frame of func_801113DC, restoring its saved S registers and RA.
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u;
    }
}
