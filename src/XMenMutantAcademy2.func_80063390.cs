/*
 * Advances or rewinds a per-slot sequence for the slot in A1, using the value in A0. Word arrays
 * indexed by slot*4 below 0x800B0000 are shared with the other methods here: count at −22048, row
 * at −22040, timer at −22032 and state at −22024. With state 0, the timer counts up, and once its
 * old value reaches 35 the top handle is popped, state becomes 2 and the timer is set to 60.
 * Before that, a value equal to the table entry at row*5 + count advances count. A value matching
 * neither that entry nor the previous one pops the top handle. With non-zero state the timer
 * counts down instead, and func_8006303C(slot) is called when it runs out.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80063390(CpuContext c, IMemory m) {
    CallRing.Enter(0x80063390u);
// Saves S0–S4 and RA in a 40-byte frame; S0 then keeps slot*4, the byte offset into every per-slot
// word array.
c.SP = c.SP - 40u;
    c.A3 = c.A1;
    m.WriteU32(c.SP + 16u, c.S0);
    c.S0 = c.A3 << 2;
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 22024u;
    m.WriteU32(c.SP + 28u, c.S3);
    c.S3 = c.S0 + c.V0;
    m.WriteU32(c.SP + 36u, c.RA);
    m.WriteU32(c.SP + 32u, c.S4);
    m.WriteU32(c.SP + 24u, c.S2);
    m.WriteU32(c.SP + 20u, c.S1);
    // The state word picks the branch: non-zero skips to the countdown after this if/else, and
    // zero runs the timer increment below.
    c.V0 = m.ReadU32(c.S3);
    if (c.V0 != 0u) {
        c.T0 = c.A0;
    }
    else {
        c.T0 = c.A0;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 22032u;
        c.S4 = c.S0 + c.V0;
        c.V0 = m.ReadU32(c.S4);
        c.V1 = c.V0;
        c.V0 = c.V0 + 1u;
        // The old timer value is compared, so an old value of 34 still takes the sequence path
        // (storing 35), and from 35 on the pop below runs.
        c.V1 = (uint)((int)c.V1 < (int)35u ? 1 : 0);
        if (c.V1 != 0u) {
            m.WriteU32(c.S4, c.V0);
            goto block_25;
        }
        m.WriteU32(c.S4, c.V0);
        // The handle list holds five words per slot (slot*20 bytes), indexed by count; e.g. slot
        // 1, count 2 reads offset 28 from 0x800A0000+8068. The handle times 64 selects a record at
        // 0x800B0000−3352, which is passed to func_80043B50.
        c.S2 = 0x800A0000u;
        c.S1 = 0x800B0000u;
        c.S1 = c.S1 - 22048u;
        c.S1 = c.S0 + c.S1;
        c.S2 = c.S2 + 8068u;
        c.S0 = c.S0 + c.A3;
        c.S0 = c.S0 << 2;
        c.V0 = m.ReadU32(c.S1);
        c.A0 = 0x800B0000u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S0;
        c.V0 = c.V0 + c.S2;
        c.V0 = m.ReadU32(c.V0);
        c.A0 = c.A0 - 3352u;
        c.V0 = c.V0 << 6;
        c.A0 = c.V0 + c.A0;
        c.RA = 0x8006343Cu;
        func_80043B50(c, m);
        c.V0 = m.ReadU32(c.S1);
        c.V1 = 0xFFFFFFFFu;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S0;
        c.V0 = c.V0 + c.S2;
        // The popped position is marked -1 and count drops by one; state 2 and timer 60 then route
        // later calls to the countdown branch.
        m.WriteU32(c.V0, c.V1);
        c.V0 = m.ReadU32(c.S1);
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S1, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.S3, c.V0);
        c.V0 = 60u;
        m.WriteU32(c.S4, c.V0);
        goto block_31;
    }
    // Countdown: the decremented timer is stored on both paths, and func_8006303C(slot) is called
    // only when the old value was 0 or less.
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 22032u;
    c.V0 = c.S0 + c.V0;
    c.V1 = m.ReadU32(c.V0);
    c.A0 = c.V1;
    c.V1 = c.V1 - 1u;
    if ((int)c.A0 > 0) {
        m.WriteU32(c.V0, c.V1);
        goto block_31;
    }
    m.WriteU32(c.V0, c.V1);
    c.A0 = c.A3;
    c.RA = 0x800634A4u;
    func_8006303C(c, m);
    goto block_31;
    block_25:
    c.V0 = 0xFFFFFFFFu;
    // An input value of -1 leaves everything unchanged this call.
    if (c.T0 != c.V0) {
        c.A0 = 0x800A0000u;
        c.A0 = c.A0 - 16492u;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 - 22048u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 22040u;
        c.V0 = c.S0 + c.V0;
        c.S0 = c.S0 + c.A1;
        c.V1 = m.ReadU32(c.V0);
        c.A1 = m.ReadU32(c.S0);
        // The entry index is row*5 + count, so each row holds five signed halfwords; e.g. row 3,
        // count 2 reads byte offset 34.
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)(short)m.ReadU16(c.V0);
        // A value other than the current entry, a count of 5 or more, or a non-zero state word all
        // fall through to the mismatch check after this block.
        if (c.T0 != c.V0) {
            c.V0 = (uint)((int)c.A1 < (int)5u ? 1 : 0);
        }
        else {
            c.V0 = (uint)((int)c.A1 < (int)5u ? 1 : 0);
            if (c.V0 != 0u) {
                c.V0 = m.ReadU32(c.S3);
                if (c.V0 != 0u) {
                    c.V0 = 4u;
                }
                else {
                    c.V0 = 4u;
                    // Count 4 is the last step: instead of storing count+1, state is set to 2 with
                    // timer 60. Both this case and a normal advance (e.g. count 2 stored as 3)
                    // then run the call chain at block_30.
                    if (c.A1 != c.V0) {
                        c.V0 = c.A1 + 1u;
                    }
                    else {
                        c.V0 = c.A1 + 1u;
                        c.A0 = 28u;
                        c.A1 = 0u;
                        c.V0 = 2u;
                        m.WriteU32(c.S3, c.V0);
                        c.V0 = 60u;
                        m.WriteU32(c.S4, c.V0);
                        goto block_30;
                    }
                    m.WriteU32(c.S0, c.V0);
                    c.A0 = 28u;
                    c.A1 = 0u;
                    block_30:
                    c.RA = 0x80063554u;
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    c.A0 = c.S0;
                    c.A1 = 60u;
                    c.RA = 0x80063564u;
                    func_800680D0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 80u;
                    c.A2 = c.A1;
                    c.RA = 0x80063574u;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 0x8006357Cu;
                    func_80066E3C(c, m);
                    goto block_31;
                }
            }
        }
        // Mismatch check: with count 0 or less nothing is removed. A value equal to the previous
        // entry (count-1) is also left alone; any other value pops the top handle the same way as
        // the timeout pop.
        c.S3 = c.A3 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 22048u;
        c.S2 = c.S3 + c.V0;
        c.A2 = m.ReadU32(c.S2);
        if ((int)c.A2 <= 0) {
            c.A1 = c.A2 - 1u;
        }
        else {
            c.A1 = c.A2 - 1u;
            c.A0 = 0x800A0000u;
            c.A0 = c.A0 - 16492u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 22040u;
            c.V0 = c.S3 + c.V0;
            c.V1 = m.ReadU32(c.V0);
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)(short)m.ReadU16(c.V0);
            if (c.T0 == c.V0) {
                c.S1 = 0x800A0000u;
            }
            else {
                c.S1 = 0x800A0000u;
                c.S1 = c.S1 + 8068u;
                c.V0 = c.A2 << 2;
                c.S0 = c.S3 + c.A3;
                c.S0 = c.S0 << 2;
                c.V0 = c.V0 + c.S0;
                c.V0 = c.V0 + c.S1;
                c.A0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0);
                c.A0 = c.A0 - 3352u;
                c.V0 = c.V0 << 6;
                c.A0 = c.V0 + c.A0;
                c.RA = 0x80063614u;
                func_80043B50(c, m);
                c.V0 = m.ReadU32(c.S2);
                c.V1 = 0xFFFFFFFFu;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S0;
                c.V0 = c.V0 + c.S1;
                m.WriteU32(c.V0, c.V1);
                c.V0 = m.ReadU32(c.S2);
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.S2, c.V0);
                // This pop sets state to 2 but, unlike the timeout pop, leaves the timer as it
                // was.
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 22024u;
                c.V0 = c.S3 + c.V0;
                c.V1 = 2u;
                m.WriteU32(c.V0, c.V1);
            }
        }
    }
    // Restores the registers saved at entry and releases the 40-byte frame.
    block_31:
    c.RA = m.ReadU32(c.SP + 36u);
    c.S4 = m.ReadU32(c.SP + 32u);
    c.S3 = m.ReadU32(c.SP + 28u);
    c.S2 = m.ReadU32(c.SP + 24u);
    c.S1 = m.ReadU32(c.SP + 20u);
    c.S0 = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 40u;
    }
}
