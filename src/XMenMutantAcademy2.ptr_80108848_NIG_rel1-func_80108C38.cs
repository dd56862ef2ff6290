/*
 * Fills fixed-layout records in emulated memory, moving values through the CpuContext registers
 * and reading and writing 32-bit guest addresses through IMemory. ptr_80108848_NIG_rel1 writes
 * constant words into one 244-byte record chosen by A0. ptr_801089B8 stamps a 1620-byte record,
 * runs func_80047960 on it twice and builds a 38-word table. func_80108B5C reads the first two
 * filled records of that same 1620-byte array to set two 6-byte triples. ptr_80108C10 runs
 * func_80108C38, which uses and advances a counter word at A0 across three calls to func_80058018,
 * and then runs func_80108B5C.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108848_NIG_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108848);
        // Base of an array of 244-byte records at 0x800D6B48 (0x800D0000 + 27464).
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 27464;
        // Shift-and-add computes A0*244: 16A0-A0=15A0, ×4=60A0, +A0=61A0, ×4=244A0. For example,
        // A0=2 puts V0 at base + 488. A0 is not range-checked.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 1128;
        c.A2 = 1111;
        // Each store below writes a constant word at a fixed offset from 0 to 240, so the last
        // word ends exactly at the 244-byte stride. Offsets that are never stored, such as 4, 12,
        // 24 and 184, keep their old contents.
        m.WriteU32(c.V0 + 224, c.V1);
        c.V1 = 1112;
        m.WriteU32(c.V0 + 20, c.V1);
        c.V1 = 3;
        m.WriteU32(c.V0 + 28, c.V1);
        c.V1 = 1118;
        c.A0 = 1119;
        c.A1 = 1120;
        m.WriteU32(c.V0 + 160, c.V1);
        c.V1 = 1121;
        m.WriteU32(c.V0 + 200, c.V1);
        c.V1 = 1123;
        m.WriteU32(c.V0 + 208, c.V1);
        c.V1 = 1124;
        m.WriteU32(c.V0 + 212, c.V1);
        c.V1 = 1126;
        m.WriteU32(c.V0 + 220, c.V1);
        c.V1 = 1127;
        m.WriteU32(c.V0 + 40, c.V1);
        c.V1 = 1117;
        m.WriteU32(c.V0 + 8, c.V1);
        c.V1 = 1142;
        m.WriteU32(c.V0 + 52, c.V1);
        c.V1 = 1143;
        m.WriteU32(c.V0 + 56, c.V1);
        c.V1 = 1148;
        m.WriteU32(c.V0 + 60, c.V1);
        c.V1 = 1149;
        m.WriteU32(c.V0 + 64, c.V1);
        c.V1 = 1146;
        m.WriteU32(c.V0 + 68, c.V1);
        c.V1 = 1147;
        m.WriteU32(c.V0 + 72, c.V1);
        c.V1 = 1144;
        m.WriteU32(c.V0 + 76, c.V1);
        c.V1 = 1145;
        m.WriteU32(c.V0 + 80, c.V1);
        c.V1 = 1138;
        m.WriteU32(c.V0 + 84, c.V1);
        c.V1 = 1139;
        m.WriteU32(c.V0 + 88, c.V1);
        c.V1 = 1140;
        m.WriteU32(c.V0 + 92, c.V1);
        c.V1 = 1141;
        m.WriteU32(c.V0 + 96, c.V1);
        c.V1 = 1136;
        m.WriteU32(c.V0 + 100, c.V1);
        c.V1 = 1137;
        m.WriteU32(c.V0 + 104, c.V1);
        // A0, A1 and V1 are reloaded with new constants between stores, so one value can land in
        // several slots. For example, 1119 goes to offsets 16, 204 and 216, and 1111 (A2) goes to
        // 0, 168, 172 and 188.
        c.V1 = 1100;
        m.WriteU32(c.V0 + 16, c.A0);
        m.WriteU32(c.V0 + 204, c.A0);
        m.WriteU32(c.V0 + 216, c.A0);
        c.A0 = 1102;
        m.WriteU32(c.V0 + 196, c.A1);
        m.WriteU32(c.V0 + 192, c.A1);
        c.A1 = 1101;
        m.WriteU32(c.V0 + 108, c.V1);
        m.WriteU32(c.V0 + 128, c.V1);
        c.V1 = 1103;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 176, c.A0);
        m.WriteU32(c.V0 + 124, c.A1);
        m.WriteU32(c.V0 + 140, c.V1);
        c.V1 = 1180;
        m.WriteU32(c.V0 + 156, c.V1);
        c.V1 = 1175;
        m.WriteU32(c.V0 + 164, c.V1);
        c.V1 = 1173;
        m.WriteU32(c.V0 + 136, c.A0);
        m.WriteU32(c.V0 + 132, c.A0);
        m.WriteU32(c.V0 + 112, c.A1);
        m.WriteU32(c.V0 + 116, c.A0);
        m.WriteU32(c.V0 + 168, c.A2);
        m.WriteU32(c.V0 + 172, c.A2);
        // Offsets 180, 228, 232 and 236 are cleared to zero.
        m.WriteU32(c.V0 + 180, 0);
        m.WriteU32(c.V0 + 188, c.A2);
        m.WriteU32(c.V0 + 228, 0);
        m.WriteU32(c.V0 + 232, 0);
        m.WriteU32(c.V0 + 236, 0);
        // Nothing is spilled to the stack, so V0 returns holding the record address and A0, A1, A2
        // and V1 hold the last constants.
        m.WriteU32(c.V0 + 240, c.V1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801089B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801089B8);
        // A 32-byte frame saves S0–S2 and RA, because S0–S2 must hold their values across the
        // calls to func_80047960.
        c.SP = c.SP - 32;
        c.A2 = c.A0;
        // Base of an array of 1620-byte records at 0x800AD330 (0x800B0000 - 11472); func_80108B5C
        // reads the same array.
        c.A3 = 0x800B0000;
        c.A3 = c.A3 - 11472;
        // 8A2-A2, ×4, -A2 gives 27A2, and the steps below multiply it by 60 to get 1620A2. Adding
        // base+1620 selects slot A2+1, so slot 0 is never used.
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 1620;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 21;
        // S0 is rebuilt from A2+1 and ends equal to S1; for example, A2=0 gives 0x800AD984 for
        // both.
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        // Sets the record's first halfword to the 1-based index A2+1 before func_80047960 runs.
        m.WriteU16(c.S0, (ushort)c.V1);
        // S2 = 0x800D57A0 + 160*A2 (A2*5, ×32) is a per-index table slot. It stays valid across
        // the calls because S2 is callee-saved.
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000;
        c.V0 = c.V0 + 22432;
        c.S2 = c.V1 + c.V0;
        c.RA = 0x80108A48;
        // func_80047960 runs twice on the same record, first with A1 = 21 and then with A1 = 15.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 15;
        c.RA = 0x80108A54;
        func_80047960(c, m);
        c.A0 = 0;
        c.A1 = 0xFFFF_FFFF;
        c.V1 = c.S2;
        c.V0 = 38;
        // Stores the table length 38 at record offset 1088. The loop rereads this value on every
        // pass, so it bounds the fill.
        m.WriteU16(c.S0 + 1088, (ushort)c.V0);
        // Writes 0xFFFFFFFF to 38 words (152 bytes). The body runs at least once, and the last 8
        // bytes of the 160-byte slot are left untouched.
        do
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088);
            c.A0 = c.A0 + 1;
            c.V0 = (int)c.A0 < (int)c.V0 ? 1u : 0u;
            if (c.V0 == 0) break;
            c.V1 = c.V1 + 4;
        } while (true);
        c.V1 = c.V1 + 4;
        // Overwrites chosen words with small numbers. Word 0 becomes 0, offsets 4 to 140 get 1
        // through 22 (10 at both 56 and 60, 13 at both 80 and 84), and offset 144 gets 23. Words
        // such as 16, 20, 36 and 148 stay 0xFFFFFFFF.
        c.V0 = 1;
        m.WriteU32(c.S2 + 4, c.V0);
        c.V0 = 2;
        m.WriteU32(c.S2 + 8, c.V0);
        c.V0 = 3;
        m.WriteU32(c.S2 + 12, c.V0);
        c.V0 = 4;
        m.WriteU32(c.S2 + 24, c.V0);
        c.V0 = 5;
        m.WriteU32(c.S2 + 28, c.V0);
        c.V0 = 6;
        m.WriteU32(c.S2 + 32, c.V0);
        c.V0 = 7;
        m.WriteU32(c.S2 + 44, c.V0);
        c.V0 = 8;
        m.WriteU32(c.S2 + 48, c.V0);
        c.V0 = 9;
        c.A0 = 10;
        m.WriteU32(c.S2 + 52, c.V0);
        c.V0 = 11;
        m.WriteU32(c.S2 + 72, c.V0);
        c.V0 = 12;
        c.V1 = 13;
        m.WriteU32(c.S2 + 76, c.V0);
        c.V0 = 14;
        m.WriteU32(c.S2 + 96, c.V0);
        c.V0 = 15;
        m.WriteU32(c.S2 + 112, c.V0);
        c.V0 = 16;
        m.WriteU32(c.S2 + 116, c.V0);
        c.V0 = 17;
        m.WriteU32(c.S2 + 120, c.V0);
        c.V0 = 18;
        m.WriteU32(c.S2 + 124, c.V0);
        c.V0 = 19;
        m.WriteU32(c.S2 + 128, c.V0);
        c.V0 = 20;
        m.WriteU32(c.S2 + 132, c.V0);
        c.V0 = 21;
        m.WriteU32(c.S2 + 136, c.V0);
        c.V0 = 22;
        m.WriteU32(c.S2 + 140, c.V0);
        c.V0 = 23;
        m.WriteU32(c.S2, 0);
        m.WriteU32(c.S2 + 60, c.A0);
        m.WriteU32(c.S2 + 84, c.V1);
        m.WriteU32(c.S2 + 80, c.V1);
        m.WriteU32(c.S2 + 56, c.A0);
        m.WriteU32(c.S2 + 144, c.V0);
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108B5C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108B5C);
        // A2 steps by 1620 starting at 1620, so the loop reads slots 1 and 2 of the 0x800AD330
        // array. These are the records ptr_801089B8 fills for indices 0 and 1.
        c.A3 = 0;
        c.V0 = 0x800B0000;
        c.T2 = c.V0 - 11472;
        c.T1 = 30;
        c.T0 = 150;
        c.V0 = 0x800E0000;
        // Output is a run of 6-byte entries, each three halfwords, starting at 0x800DF168
        // (0x800E0000 - 3736), with one entry per record.
        c.A0 = c.V0 - 3736;
        c.A2 = 1620;
        do
        {
            c.A1 = c.A2 + c.T2;
            // The halfword at offset 1030 is read sign-extended, and only the value 22 leads on to
            // the test at offset 1032.
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030);
            if (c.V1 == 22)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032);
                // A value of 0, 1 or 2 at offset 1032 writes (0, 30, 150), and 5 writes (80, 98,
                // 210). Any other value leaves the entry unchanged.
                if (c.V1 == 0 || c.V1 == 1 || c.V1 == 2)
                {
                    m.WriteU16(c.A0, (ushort)0);
                    m.WriteU16(c.A0 + 2, (ushort)c.T1);
                    m.WriteU16(c.A0 + 4, (ushort)c.T0);
                }
                else if (c.V1 == 5)
                {
                    c.V0 = 80;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V0 = 98;
                    m.WriteU16(c.A0 + 2, (ushort)c.V0);
                    c.V0 = 210;
                    m.WriteU16(c.A0 + 4, (ushort)c.V0);
                }
            }
            // The output pointer advances by 6 even when nothing was written, so entry i always
            // matches record slot i+1.
            c.A0 = c.A0 + 6;
            c.A3 = c.A3 + 1;
            c.V0 = (int)c.A3 < 2 ? 1u : 0u;
            if (c.V0 == 0) break;
            c.A2 = c.A2 + 1620;
        } while (true);
        c.A2 = c.A2 + 1620;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108C10(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108C10);
        // RA is saved because both calls overwrite it.
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x80108C20;
        // A0 passes through unchanged as func_80108C38's counter pointer, and func_80108B5C then
        // runs with no input.
        func_80108C38(c, m);
        c.RA = 0x80108C28;
        func_80108B5C(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108C38(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108C38);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 28, c.S3);
        // S3 holds the address of a 32-bit counter word; each pass reads it, uses it and
        // increments it in memory.
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 36, c.S5);
        // S5 = 0x800B2BA8 is the base of 44-byte slots indexed by the counter. S4 + S1 (0x800DD988
        // + 300) is where each pass logs the counter value.
        c.S5 = c.V0 + 11176;
        c.V0 = 0x800E0000;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 9848;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 300;
        c.V0 = 0x80110000;
        m.WriteU32(c.SP + 16, c.S0);
        // S0 walks a word table at 0x8010BE84, taking one word per pass as A0 for func_80058018.
        c.S0 = c.V0 - 16764;
        c.V0 = 0x80110000;
        c.V1 = 0x80110000;
        // Clears the four bytes 0x8010C200 to 0x8010C203 before the loop.
        m.WriteU8(c.V0 - 15872, (byte)0);
        c.V0 = c.V0 - 15872;
        m.WriteU8(c.V1 - 15870, (byte)0);
        c.V1 = c.V1 - 15870;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU8(c.V0 + 1, (byte)0);
        m.WriteU8(c.V1 + 1, (byte)0);
        do
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4;
            // S2 counts passes, and the test after the call stops after the third.
            c.S2 = c.S2 + 1;
            c.A1 = 0x800B0000;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808;
            // A2 = base + 44*counter, built as 3V0, ×4, -V0, ×4; a counter of 5 gives +220. A1 is
            // fixed at 0x800AB2A0.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 0x80108CD0;
            func_80058018(c, m);
            // The counter is reread after the call, so the logged value is whatever the word holds
            // once func_80058018 returns.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            // If the counter starts at 5 and the call leaves it alone, words 5, 6 and 7 are logged
            // at 0x800DDAB4, +4 and +8, and the counter ends at 8.
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S3, c.V0);
            c.V0 = (int)c.S2 < 3 ? 1u : 0u;
            if (c.V0 == 0) break;
            c.S1 = c.S1 + 4;
        } while (true);
        c.S1 = c.S1 + 4;
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
    }
}
