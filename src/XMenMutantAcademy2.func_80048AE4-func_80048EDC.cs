/*
 * Four routines share one register context and memory, and work on fixed global tables. Each saves
 * the callee-saved registers it uses in a stack frame below SP and restores them before returning.
 * func_80048AE4 runs only when three global words are all zero; for each of four slots it fills
 * several 45-word buffers through func_8007981C, func_800487F0 and func_800487C4. func_80048CB4
 * fills a buffer of A2 words and then turns it into differences of neighbouring words, and
 * func_80048D28 applies it to two fixed buffers. func_80048D68 fills one 64-byte record in a table
 * whose index is capped at 219 and advances three caller counters; func_80048EDC, when a global
 * word is nonzero, makes two passes of func_80069130 calls built from 16-byte halfword records.
 */
namespace Recompiled;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80048AE4(CpuContext c, IMemory m) {
    CallRing.Enter(2147781348u);
    c.V0 = 2148204544u;
    c.V0 = m.ReadU32(c.V0 - 21188u);
    // The 64-byte frame holds the ten saved registers at SP+24..SP+60, and SP+16 carries the fifth
    // argument for each func_800487F0 call.
    c.SP = c.SP - 64u;
    m.WriteU32(c.SP + 60u, c.RA);
    m.WriteU32(c.SP + 56u, c.FP);
    m.WriteU32(c.SP + 52u, c.S7);
    m.WriteU32(c.SP + 48u, c.S6);
    m.WriteU32(c.SP + 44u, c.S5);
    m.WriteU32(c.SP + 40u, c.S4);
    m.WriteU32(c.SP + 36u, c.S3);
    m.WriteU32(c.SP + 32u, c.S2);
    m.WriteU32(c.SP + 28u, c.S1);
    m.WriteU32(c.SP + 24u, c.S0);
    // Slot work runs only if this word and the words at -20848 and -21140 all read zero; any
    // nonzero one goes straight to the register restore.
    if (c.V0 == 0u) {
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 20848u);
        if (c.V0 == 0u) {
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 21140u);
            if (c.V0 != 0u) {
                c.S6 = 1u;
            } else {
                c.S6 = 1u;
                c.V0 = 2148139008u;
                c.FP = c.V0 - 15764u;
                // S6 runs from 1 to 4 as slot number plus one, S4 is the offset into each
                // destination area (180, 360, ...), S7 steps 244 bytes through the table at
                // 2148335616+27464, and S5 steps 1620 bytes through slot records. For the third
                // slot, S6=3, S4=540, S7=488 and S5 is base+4860.
                c.S4 = 180u;
                c.S7 = 0u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 11472u;
                c.S5 = c.V0 + 1620u;
                while (true) {
                    // The halfword is sign-extended, so -1 equals 0xFFFFFFFF and skips the slot.
                    // Any other value is an index, multiplied by 4 below, into four word tables.
                    c.S2 = (uint)(short)m.ReadU16(c.S5 + 1030u);
                    c.V0 = 4294967295u;
                    if (c.S2 == c.V0) {
                        c.S0 = 2148401152u;
                    } else {
                        c.S0 = 2148401152u;
                        c.S0 = c.S0 - 16612u;
                        c.S0 = c.S4 + c.S0;
                        c.A1 = c.S0;
                        c.V1 = 2148335616u;
                        c.V1 = c.V1 + 27464u;
                        c.V0 = c.S7 + c.V1;
                        c.A0 = m.ReadU32(c.V0 + 8u);
                        c.A3 = (uint)(short)m.ReadU16(c.S5 + 2u);
                        // 180 = 45 × 4, so the count 45 used here and in the later calls covers
                        // exactly one slot's 180-byte stride in each destination area.
                        c.A2 = 45u;
                        c.RA = 2147781528u;
                        func_8007981C(c,m);
                        c.A1 = c.S0;
                        // S3 is the slot number 0..3. It is written to SP+16 before each
                        // func_800487F0 call.
                        c.S3 = c.S6 - 1u;
                        c.S2 = c.S2 << 2;
                        // The same index picks the A0 word from the FP table and, through S1, the
                        // A3 word shared by all four func_800487F0 calls.
                        c.V0 = c.S2 + c.FP;
                        c.S1 = 2148139008u;
                        c.S1 = c.S1 - 16840u;
                        c.S1 = c.S2 + c.S1;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = m.ReadU32(c.V0);
                        c.A3 = m.ReadU32(c.S1);
                        c.A2 = 45u;
                        c.RA = 2147781576u;
                        // A1 was reset to S0, so this call gets the same buffer that func_8007981C
                        // just received.
                        func_800487F0(c,m);
                        c.S0 = 2148401152u;
                        c.S0 = c.S0 - 15172u;
                        c.S0 = c.S4 + c.S0;
                        c.A1 = c.S0;
                        c.V0 = 2148139008u;
                        c.V0 = c.V0 - 15620u;
                        c.V0 = c.S2 + c.V0;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = m.ReadU32(c.V0);
                        c.A3 = m.ReadU32(c.S1);
                        c.A2 = 45u;
                        c.RA = 2147781624u;
                        func_800487F0(c,m);
                        c.A0 = c.S0;
                        c.A1 = 34u;
                        c.RA = 2147781636u;
                        // This buffer is followed by func_800487C4 with 34, where the last buffer
                        // gets 45.
                        func_800487C4(c,m);
                        c.A1 = 2148401152u;
                        c.A1 = c.A1 - 14452u;
                        c.A1 = c.S4 + c.A1;
                        c.V0 = 2148139008u;
                        c.V0 = c.V0 - 15188u;
                        c.V0 = c.S2 + c.V0;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = m.ReadU32(c.V0);
                        c.A3 = m.ReadU32(c.S1);
                        c.A2 = 45u;
                        c.RA = 2147781680u;
                        func_800487F0(c,m);
                        c.S0 = 2148401152u;
                        c.S0 = c.S0 - 12292u;
                        c.S0 = c.S4 + c.S0;
                        c.A1 = c.S0;
                        c.V0 = 2148139008u;
                        c.V0 = c.V0 - 15044u;
                        // S2 loses the scaled index here; that is harmless because the next slot
                        // reloads it from its own record.
                        c.S2 = c.S2 + c.V0;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = m.ReadU32(c.S2);
                        c.A3 = m.ReadU32(c.S1);
                        c.A2 = 45u;
                        c.RA = 2147781728u;
                        func_800487F0(c,m);
                        c.A0 = c.S0;
                        c.A1 = 45u;
                        c.RA = 2147781740u;
                        func_800487C4(c,m);
                    }
                    c.S4 = c.S4 + 180u;
                    c.S7 = c.S7 + 244u;
                    c.S6 = c.S6 + 1u;
                    // The signed test fails once S6 reaches 5, so exactly four slots are
                    // processed.
                    c.V0 = (uint)((int)c.S6 < 5 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.S5 = c.S5 + 1620u;
                }
                c.S5 = c.S5 + 1620u;
            }
        }
    }
    c.RA = m.ReadU32(c.SP + 60u);
    c.FP = m.ReadU32(c.SP + 56u);
    c.S7 = m.ReadU32(c.SP + 52u);
    c.S6 = m.ReadU32(c.SP + 48u);
    c.S5 = m.ReadU32(c.SP + 44u);
    c.S4 = m.ReadU32(c.SP + 40u);
    c.S3 = m.ReadU32(c.SP + 36u);
    c.S2 = m.ReadU32(c.SP + 32u);
    c.S1 = m.ReadU32(c.SP + 28u);
    c.S0 = m.ReadU32(c.SP + 24u);
    c.SP = c.SP + 64u;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80048CB4(CpuContext c, IMemory m) {
    CallRing.Enter(2147781812u);
    c.SP = c.SP - 32u;
    m.WriteU32(c.SP + 20u, c.S1);
    // S1 keeps the buffer and S0 the word count. A0, A1 and A2 reach func_800798D8 unchanged.
    c.S1 = c.A1;
    m.WriteU32(c.SP + 16u, c.S0);
    m.WriteU32(c.SP + 24u, c.RA);
    c.S0 = c.A2;
    c.RA = 2147781840u;
    func_800798D8(c,m);
    c.A0 = c.S1;
    c.A1 = c.S0;
    c.RA = 2147781852u;
    func_800487C4(c,m);
    // From here each word becomes itself minus its predecessor, working on the values that
    // func_800487C4 left.
    c.S0 = c.S0 - 1u;
    c.V0 = c.S0 << 2;
    // With a count of 1 or less the loop is skipped, yet the copy below still reads the word at
    // +4.
    if ((int)c.S0 > 0) {
        c.A0 = c.V0 + c.S1;
        while (true) {
            // Walking down from the last word means each subtraction uses a predecessor that has
            // not been changed yet. Walking up would subtract values that were already
            // differenced.
            c.V0 = m.ReadU32(c.A0);
            c.V1 = m.ReadU32(c.A0 - 4u);
            c.S0 = c.S0 - 1u;
            c.V0 = c.V0 - c.V1;
            m.WriteU32(c.A0, c.V0);
            if ((int)c.S0 <= 0) {
                break;
            }
            c.A0 = c.A0 - 4u;
        }
        c.A0 = c.A0 - 4u;
    }
    // The first word takes the second word's difference. For example, [10,13,19] becomes [10,3,6]
    // and then [3,3,6].
    c.V0 = m.ReadU32(c.S1 + 4u);
    m.WriteU32(c.S1, c.V0);
    c.RA = m.ReadU32(c.SP + 24u);
    c.S1 = m.ReadU32(c.SP + 20u);
    c.S0 = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 32u;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80048D28(CpuContext c, IMemory m) {
    CallRing.Enter(2147781928u);
    c.SP = c.SP - 24u;
    // The two 45-word buffers lie 184 bytes apart, so their 180-byte areas do not overlap.
    c.A0 = 1u;
    c.A1 = 2148401152u;
    c.A1 = c.A1 - 10488u;
    m.WriteU32(c.SP + 16u, c.RA);
    c.A2 = 45u;
    c.RA = 2147781956u;
    func_80048CB4(c,m);
    c.A0 = 2u;
    c.A1 = 2148401152u;
    c.A1 = c.A1 - 10672u;
    c.A2 = 45u;
    c.RA = 2147781976u;
    func_80048CB4(c,m);
    c.RA = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 24u;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80048D68(CpuContext c, IMemory m) {
    CallRing.Enter(2147781992u);
    c.SP = c.SP - 48u;
    m.WriteU32(c.SP + 36u, c.S5);
    // A0 points to a counter, A1 to the record index, A2 to a word whose halfword goes to +8 and
    // +26, and A3 to a halfword for +10 and +28. The caller's fifth and sixth arguments are read
    // at SP+64 and SP+68.
    c.S5 = c.A0;
    m.WriteU32(c.SP + 24u, c.S2);
    c.S2 = c.A1;
    m.WriteU32(c.SP + 28u, c.S3);
    c.S3 = c.A2;
    m.WriteU32(c.SP + 40u, c.RA);
    m.WriteU32(c.SP + 32u, c.S4);
    m.WriteU32(c.SP + 20u, c.S1);
    m.WriteU32(c.SP + 16u, c.S0);
    c.A1 = m.ReadU32(c.S2);
    // An index of 220 or more, by signed compare, calls func_8001F130 with a fixed pointer and is
    // clamped to 219; negative values pass. At 220 the index becomes 219 and the record is
    // base+14016, then the increment restores 220, so later calls keep overwriting that record.
    c.V0 = (uint)((int)c.A1 < 220 ? 1 : 0);
    c.S4 = c.A3;
    if (c.V0 == 0u) {
        c.A0 = 2148139008u;
        c.A0 = c.A0 - 29936u;
        c.RA = 2147782068u;
        func_8001F130(c,m);
        c.V0 = 219u;
        m.WriteU32(c.S2, c.V0);
    }
    c.S1 = 2148204544u;
    c.S1 = c.S1 - 3352u;
    c.S0 = m.ReadU32(c.S2);
    c.V0 = (uint)m.ReadU16(c.S3);
    // The record address is base plus index × 64; for example, index 5 gives base+320.
    c.S0 = c.S0 << 6;
    c.S0 = c.S0 + c.S1;
    m.WriteU16(c.S0 + 8u, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S4);
    m.WriteU16(c.S0 + 10u, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S3);
    m.WriteU16(c.S0 + 26u, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S4);
    m.WriteU16(c.S0 + 28u, (ushort)c.V0);
    c.V0 = m.ReadU32(c.SP + 64u);
    c.V1 = (uint)m.ReadU16(c.V0);
    // Fields +20, +22 and +24 get 4096, fields +14, +16, +18 and byte +6 get zero, and +12 gets
    // the halfword the fifth argument points to.
    c.V0 = 4096u;
    m.WriteU16(c.S0 + 16u, (ushort)0);
    m.WriteU16(c.S0 + 14u, (ushort)0);
    m.WriteU16(c.S0 + 18u, (ushort)0);
    m.WriteU8(c.S0 + 6u, (byte)0);
    m.WriteU16(c.S0 + 20u, (ushort)c.V0);
    m.WriteU16(c.S0 + 22u, (ushort)c.V0);
    m.WriteU16(c.S0 + 24u, (ushort)c.V0);
    m.WriteU16(c.S0 + 12u, (ushort)c.V1);
    c.V0 = (uint)m.ReadU16(c.S2);
    c.V1 = 2148204544u;
    // Field +0 is the halfword at the index word plus a global halfword, truncated to 16 bits.
    c.V1 = (uint)m.ReadU16(c.V1 - 21040u);
    c.A1 = 128u;
    c.V0 = c.V0 + c.V1;
    m.WriteU16(c.S0 + 0u, (ushort)c.V0);
    c.V1 = (uint)m.ReadU16(c.S5);
    // The low half of the sixth argument goes to +30, and the counter's halfword goes to +2.
    c.V0 = m.ReadU32(c.SP + 68u);
    c.A2 = c.A1;
    m.WriteU16(c.S0 + 30u, (ushort)c.V0);
    m.WriteU16(c.S0 + 2u, (ushort)c.V1);
    // The record address is recomputed for two calls: func_8006D58C gets A1=A2=A3=128, and
    // func_8006D400 gets A1=0.
    c.A0 = m.ReadU32(c.S2);
    c.A3 = c.A1;
    c.A0 = c.A0 << 6;
    c.A0 = c.A0 + c.S1;
    c.RA = 2147782252u;
    func_8006D58C(c,m);
    c.A0 = m.ReadU32(c.S2);
    c.A1 = 0u;
    c.A0 = c.A0 << 6;
    c.A0 = c.A0 + c.S1;
    c.RA = 2147782272u;
    func_8006D400(c,m);
    // S0 was computed before the index advances, so these byte clears still hit the record just
    // filled.
    m.WriteU8(c.S0 + 60u, (byte)0);
    // The A2 word grows by 256, while the index and the counter each grow by 1.
    c.V0 = m.ReadU32(c.S3);
    c.V0 = c.V0 + 256u;
    m.WriteU32(c.S3, c.V0);
    c.V0 = m.ReadU32(c.S2);
    c.V0 = c.V0 + 1u;
    m.WriteU32(c.S2, c.V0);
    c.V0 = m.ReadU32(c.S5);
    c.V0 = c.V0 + 1u;
    m.WriteU32(c.S5, c.V0);
    m.WriteU8(c.S0 + 4u, (byte)0);
    c.RA = m.ReadU32(c.SP + 40u);
    c.S5 = m.ReadU32(c.SP + 36u);
    c.S4 = m.ReadU32(c.SP + 32u);
    c.S3 = m.ReadU32(c.SP + 28u);
    c.S2 = m.ReadU32(c.SP + 24u);
    c.S1 = m.ReadU32(c.SP + 20u);
    c.S0 = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 48u;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80048EDC(CpuContext c, IMemory m) {
    CallRing.Enter(2147782364u);
    c.V0 = 2148204544u;
    c.V0 = m.ReadU32(c.V0 - 21280u);
    c.SP = c.SP - 48u;
    m.WriteU32(c.SP + 44u, c.RA);
    m.WriteU32(c.SP + 40u, c.S6);
    m.WriteU32(c.SP + 36u, c.S5);
    m.WriteU32(c.SP + 32u, c.S4);
    m.WriteU32(c.SP + 28u, c.S3);
    m.WriteU32(c.SP + 24u, c.S2);
    m.WriteU32(c.SP + 20u, c.S1);
    m.WriteU32(c.SP + 16u, c.S0);
    if (c.V0 != 0u) {
        // S2 is the pass number. S4 walks 24-byte records and tests the word at +76, S3 walks a
        // global word array that receives the pass number, and S6 (base+24) is the alternative
        // source area.
        c.S2 = 0u;
        c.V0 = 2148401152u;
        c.V0 = c.V0 - 5120u;
        c.S6 = c.V0 + 24u;
        c.S5 = 1u;
        c.S4 = c.V0;
        c.V0 = 2148139008u;
        c.S3 = c.V0 + 1740u;
        do {
            m.WriteU32(c.S3, c.S2);
            c.V1 = m.ReadU32(c.S4 + 76u);
            c.V0 = 4u;
            // A value of 4 selects base+24 + pass × 16, since V0 holds 4 for the shift; any other
            // value v selects table + v × 16. Pass 1 with 4 gives base+40, and v=3 gives table+48.
            if (c.V1 == c.V0) {
                c.V1 = c.V1 << 4;
                c.V0 = c.S2 << ((int)c.V0 & 31);
                c.S1 = c.V0 + c.S6;
            } else {
                c.V1 = c.V1 << 4;
                c.V0 = 2148139008u;
                c.V0 = c.V0 + 7540u;
                c.S1 = c.V1 + c.V0;
            }
            c.S0 = 0u;
            // The inner loop makes eight calls with A1 = 1<<S0 for bits 0..7, A2 = 2 and A0 = the
            // pass number's low byte.
            c.A0 = c.S2 & 255u;
            while (true) {
                c.A1 = c.S5 << ((int)c.S0 & 31);
                c.A1 = c.A1 & 65535u;
                c.A2 = 2u;
                c.RA = 2147782512u;
                func_80069130(c,m);
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < 8 ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.S2 & 255u;
            }
            c.A0 = c.S2 & 255u;
            // S0 keeps the pass byte because S2 is incremented before the eight calls that follow.
            c.S0 = c.S2 & 255u;
            c.A0 = c.S0;
            c.A2 = 128u;
            c.S4 = c.S4 + 24u;
            c.S3 = c.S3 + 4u;
            // The halfwords at +0, +2, +4, +6, +8, +10, +14 and +12 pair with A2 = 128, 16, 8, 64,
            // 32, 2, 1 and 4, which covers each bit of a byte once; note that +14 comes before
            // +12.
            c.A1 = (uint)m.ReadU16(c.S1);
            c.S2 = c.S2 + 1u;
            c.RA = 2147782560u;
            func_80069130(c,m);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S1 + 2u);
            c.A2 = 16u;
            c.RA = 2147782576u;
            func_80069130(c,m);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S1 + 4u);
            c.A2 = 8u;
            c.RA = 2147782592u;
            func_80069130(c,m);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S1 + 6u);
            c.A2 = 64u;
            c.RA = 2147782608u;
            func_80069130(c,m);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S1 + 8u);
            c.A2 = 32u;
            c.RA = 2147782624u;
            func_80069130(c,m);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S1 + 10u);
            c.A2 = 2u;
            c.RA = 2147782640u;
            func_80069130(c,m);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S1 + 14u);
            c.A2 = 1u;
            c.RA = 2147782656u;
            func_80069130(c,m);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S1 + 12u);
            c.A2 = 4u;
            c.RA = 2147782672u;
            func_80069130(c,m);
            // S2 has already been incremented, so the loop stops after passes 0 and 1.
            c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
        } while (c.V0 != 0u);
    }
    c.RA = m.ReadU32(c.SP + 44u);
    c.S6 = m.ReadU32(c.SP + 40u);
    c.S5 = m.ReadU32(c.SP + 36u);
    c.S4 = m.ReadU32(c.SP + 32u);
    c.S3 = m.ReadU32(c.SP + 28u);
    c.S2 = m.ReadU32(c.SP + 24u);
    c.S1 = m.ReadU32(c.SP + 20u);
    c.S0 = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 48u;
    }
}
