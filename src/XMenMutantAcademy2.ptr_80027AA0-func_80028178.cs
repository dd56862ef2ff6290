/*
 * Recompiled MIPS routines, each taking the CPU register state and memory, that create, move and
 * remove 64-byte entries of a table based at 0x800B0000 - 3352, and that run other helpers when
 * the low bits of a func_8003246C result are zero. func_80027F90 gets a free index from
 * func_80043984, fills that entry and stores 0x80028094, the address of ptr_80028094, at its
 * offset 56. ptr_80028094 and ptr_80027AA0 each take an entry pointer in A0, add halfword deltas
 * to halfword positions, and pass the entry to func_80043B50 once a counter or position test
 * fails. func_80027DB4 starts by running func_80027D08, func_80027CA0 ends by running
 * func_80027B40, and func_80028178 calls func_8004431C three times for each of two records. Each
 * routine lowers SP for its frame, saves RA and the S registers it uses, and reloads them from the
 * frame before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80027AA0(CpuContext c, IMemory m) {
        // Records entry address 0x80027AA0 with the diagnostics CallRing; every routine here
        // begins the same way.
        CallRing.Enter(0x80027AA0);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        // The entry pointer arrives in A0 and is kept in S0 because the calls below overwrite A0
        // and V0.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        // The halfwords at +32 and +34 are deltas for the positions at +8 and +10. The sums are
        // done in 32 bits and cut to 16 bits on store, so they wrap like signed halfwords: 0xFFFF
        // + 2 stores 0x0001.
        c.V0 = m.ReadU16(c.S0 + 8);
        c.A0 = m.ReadU16(c.S0 + 32);
        c.V1 = m.ReadU16(c.S0 + 10);
        c.A1 = m.ReadU16(c.S0 + 34);
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S0 + 8, (ushort)(c.V0));
        m.WriteU16(c.S0 + 10, (ushort)(c.V1));
        c.RA = 0x80027AD4;
        func_8003246C(c, m);
        // The +34 delta is reversed only when the low five bits of the result are zero. It is read
        // sign-extended, so 20 becomes -20 (stored as 0xFFEC) and -20 becomes 20.
        c.V0 = c.V0 & 31;
        if (c.V0 == 0) {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
            c.V0 = 0 - c.V0;
            m.WriteU16(c.S0 + 34, (ushort)(c.V0));
        }
        c.RA = 0x80027AF8;
        func_8003246C(c, m);
        // 0..2047 plus 1000 gives 1000..3047, written to both +20 and +22; func_80027F90 seeds the
        // same two fields from the same range.
        c.V0 = c.V0 & 2047;
        c.V1 = m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 + 1000;
        m.WriteU16(c.S0 + 22, (ushort)(c.V0));
        m.WriteU16(c.S0 + 20, (ushort)(c.V0));
        // +24 counts calls. After sign extension the test is signed: 199 incremented to 200 fails
        // the < 200 check, and the entry pointer goes to func_80043B50. A count past 32767 reads
        // negative and passes the check again.
        c.V1 = c.V1 + 1;
        m.WriteU16(c.S0 + 24, (ushort)(c.V1));
        c.V1 = c.V1 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.V1 = ((int)c.V1 < 200) ? 1u : 0;
        if (c.V1 == 0) {
            c.A0 = c.S0;
            c.RA = 0x80027B30;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80027B40(CpuContext c, IMemory m) {
        CallRing.Enter(0x80027B40);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 0x80027B50;
        // Each block below runs only when a masked value is zero: a fresh func_8003246C result, or
        // for the middle block the global word at 0x800B0000 - 20684. The blocks are independent,
        // so any combination of them can run in one call.
        func_8003246C(c, m);
        c.V0 = c.V0 & 127;
        if (c.V0 == 0) {
            c.RA = 0x80027B64;
            func_8003246C(c, m);
            // V1 becomes 0xB60B60B7. The high word of the signed product, plus V0, shifted right 6
            // and corrected by the sign bit, gives V0 / 90 truncated toward zero. The next steps
            // confirm it by building 90q: first 3q, then 48q - 3q = 45q, then doubling it.
            c.V1 = 3054174208;
            c.V1 = c.V1 | 24759;
            long perfAlias_LO = (long)(int)(c.V0) * (long)(int)(c.V1);
            c.LO = (uint)(perfAlias_LO);
            c.HI = (uint)(perfAlias_LO >> 32);
            c.A0 = 349;
            c.A1 = 30;
            c.A2 = c.A1;
            c.A3 = (uint)((int)c.V0 >> 31);
            c.T0 = c.HI;
            c.V1 = c.T0 + c.V0;
            c.V1 = (uint)((int)c.V1 >> 6);
            c.V1 = c.V1 - c.A3;
            c.A3 = c.V1 << 1;
            c.A3 = c.A3 + c.V1;
            c.V1 = c.A3 << 4;
            c.V1 = c.V1 - c.A3;
            c.V1 = c.V1 << 1;
            // V0 - 90q is the remainder, and adding 30 gives 30..119 for non-negative V0. For
            // example, V0 = 200 gives q = 2 and a remainder of 200 - 180 = 20, so the stored
            // argument is 50.
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + c.A1;
            // Under the MIPS o32 convention the fifth argument goes at SP+16. func_800675A0
            // therefore gets 349, 30, 30 and 10 in A0..A3 and the 30..119 value on the stack. A3
            // is set to 10 only after its use as the sign word above.
            m.WriteU32(c.SP + 16, c.V0);
            c.A3 = 10;
            c.RA = 0x80027BB8;
            func_800675A0(c, m);
        }
        c.RA = 0x80027BC0;
        func_8003246C(c, m);
        c.V0 = c.V0 & 511;
        if (c.V0 == 0) {
            // func_80023D28(348, 0) returns a value in V0. It is kept in S0 and passed as the
            // first argument to func_800680D0, func_80067F80 and func_80066E3C, in that order. The
            // same four-call sequence recurs below with other constants.
            c.A0 = 348;
            c.A1 = 0;
            c.RA = 0x80027BD8;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 30;
            c.RA = 0x80027BE8;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 20;
            c.A2 = c.A1;
            c.RA = 0x80027BF8;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80027C00;
            func_80066E3C(c, m);
        }
        // The global word at 0x800B0000 - 20684 is also tested in func_80027CA0 and func_80027DB4.
        // This sequence, with 352, 40 and 10, runs only when the word's low six bits are zero.
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 20684);
        c.V0 = c.V0 & 63;
        if (c.V0 != 0) {
            c.A0 = 352;
        } else {
            c.A0 = 352;
            c.A1 = 0;
            c.RA = 0x80027C20;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 40;
            c.RA = 0x80027C30;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 10;
            c.A2 = c.A1;
            c.RA = 0x80027C40;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80027C48;
            func_80066E3C(c, m);
        }
        c.RA = 0x80027C50;
        func_8003246C(c, m);
        c.V0 = c.V0 & 127;
        if (c.V0 == 0) {
            // Same sequence, with 350, 23 and 45.
            c.A0 = 350;
            c.A1 = 0;
            c.RA = 0x80027C68;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 23;
            c.RA = 0x80027C78;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 45;
            c.A2 = c.A1;
            c.RA = 0x80027C88;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80027C90;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80027CA0(CpuContext c, IMemory m) {
        CallRing.Enter(0x80027CA0);
        // The global word is read before the frame is set up. The first block is skipped unless
        // its low four bits are zero.
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 20684);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = c.V0 & 15;
        if (c.V0 != 0) {
            m.WriteU32(c.SP + 16, c.S0);
        } else {
            m.WriteU32(c.SP + 16, c.S0);
            // S0 starts at 5000. It becomes 4294962296, which is -5000 as a signed word, when bit
            // 0 of the next func_8003246C result is set.
            c.S0 = 5000;
            c.RA = 0x80027CC4;
            func_8003246C(c, m);
            c.V0 = c.V0 & 1;
            if (c.V0 != 0) {
                c.S0 = 4294962296;
            }
            c.RA = 0x80027CDC;
            func_8003246C(c, m);
            // func_80027984 gets A0 = ±5000, A1 = -1000 (written 4294966296), and A2 = 1000..2023
            // from the low ten bits plus 1000.
            c.V0 = c.V0 & 1023;
            c.A0 = c.S0;
            c.A1 = 4294966296;
            c.A2 = c.V0 + 1000;
            c.RA = 0x80027CF0;
            func_80027984(c, m);
        }
        // func_80027B40 runs on every call, whether or not the block above ran.
        c.RA = 0x80027CF8;
        func_80027B40(c, m);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80027D08(CpuContext c, IMemory m) {
        CallRing.Enter(0x80027D08);
        // GP+848 is read both as a halfword, for the stack record, and as a word, the counter.
        // Both reads happen before the increment, so the record gets the old value.
        c.V0 = m.ReadU16(c.GP + 848);
        c.V1 = m.ReadU32(c.GP + 848);
        c.SP = c.SP - 96;
        m.WriteU32(c.SP + 88, c.RA);
        m.WriteU32(c.SP + 84, c.S1);
        m.WriteU32(c.SP + 80, c.S0);
        // SP+30, +32 and +34 are offsets 14, 16 and 18 of the record whose address SP+16 is passed
        // in A1 below. Only these three fields are set before the first loop.
        m.WriteU16(c.SP + 30, 0);
        m.WriteU16(c.SP + 34, 0);
        // The counter runs 0..4095. The incremented value is stored, but when it reaches 4096
        // (4095 + 1) it is overwritten with 0.
        c.V1 = c.V1 + 1;
        m.WriteU16(c.SP + 32, (ushort)(c.V0));
        c.V0 = 4096;
        m.WriteU32(c.GP + 848, c.V1);
        if (c.V1 != c.V0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            m.WriteU32(c.GP + 848, 0);
        }
        c.S1 = 0x800B0000;
        c.A0 = c.S1 - 11472;
        // Calls func_8006EDC8 eight times with A0 = 0x800B0000 - 11472, the record at SP+16, and
        // A2 = 9..16. A0 is reloaded each pass because argument registers are not preserved across
        // calls.
        do {
            c.A1 = c.SP + 16;
            c.A2 = c.S0 + 9;
            c.RA = 0x80027D58;
            func_8006EDC8(c, m);
            c.S0 = c.S0 + 1;
            c.V0 = ((int)c.S0 < 8) ? 1u : 0;
            if (c.V0 == 0) {
                break;
            }
            c.A0 = c.S1 - 11472;
        } while (true);
        c.A0 = c.S1 - 11472;
        c.S0 = 0;
        c.S1 = 0x800B0000;
        c.V0 = 150;
        // Before the second loop, record offsets 8, 10 and 12 are set to 0, 150 and 0. The other
        // fields keep what they held after the first loop.
        m.WriteU16(c.SP + 24, 0);
        m.WriteU16(c.SP + 26, (ushort)(c.V0));
        m.WriteU16(c.SP + 28, 0);
        c.A0 = c.S1 - 11472;
        do {
            c.A1 = c.SP + 16;
            c.A2 = c.S0 + 9;
            c.RA = 0x80027D90;
            // func_8006ECD8 is called for the same indices 9..16, with the same base and record.
            func_8006ECD8(c, m);
            c.S0 = c.S0 + 1;
            c.V0 = ((int)c.S0 < 8) ? 1u : 0;
            if (c.V0 == 0) {
                break;
            }
            c.A0 = c.S1 - 11472;
        } while (true);
        c.A0 = c.S1 - 11472;
        c.RA = m.ReadU32(c.SP + 88);
        c.S1 = m.ReadU32(c.SP + 84);
        c.S0 = m.ReadU32(c.SP + 80);
        c.SP = c.SP + 96;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80027DB4(CpuContext c, IMemory m) {
        CallRing.Enter(0x80027DB4);
        c.SP = c.SP - 40;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 0x80027DCC;
        // func_80027D08 runs first on every call.
        func_80027D08(c, m);
        c.V0 = 0x800B0000;
        // The two-pass loop runs when the signed word at 0x800B0000 - 20844 is positive, or else
        // when the word at 0x800B0000 - 22368 is zero. S2 is cleared on both paths because it is
        // the loop counter.
        c.V0 = m.ReadU32(c.V0 - 20844);
        bool spawnAmbient = true;
        if ((int)c.V0 > 0) {
            c.S2 = 0;
        } else {
            c.S2 = 0;
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 22368);
            if (c.V0 != 0) {
                spawnAmbient = false;
            }
        }
        if (spawnAmbient) {
            // S2 goes to 1 and then to 2, so the body runs exactly twice.
            do {
                c.S2 = c.S2 + 1;
                c.RA = 0x80027DFC;
                func_8003246C(c, m);
                // A 13-bit mask minus 4096 gives -4096..4095 for both S1 and S0. For example,
                // 0x1FFF yields 4095 and 0 yields -4096.
                c.S1 = c.V0 & 8191;
                c.S1 = c.S1 - 4096;
                c.RA = 0x80027E08;
                func_8003246C(c, m);
                c.S0 = c.V0 & 8191;
                c.S0 = c.S0 - 4096;
                c.RA = 0x80027E14;
                func_8003246C(c, m);
                c.A0 = c.S1;
                // func_800446B0 gets S1, -15000 (written 4294952296), S0 and 0 in registers. On
                // the stack it gets 400..655 (the low byte plus 400) at SP+16 and 0 at SP+20.
                c.A1 = 4294952296;
                c.A2 = c.S0;
                c.V0 = c.V0 & 255;
                c.V0 = c.V0 + 400;
                c.A3 = 0;
                m.WriteU32(c.SP + 16, c.V0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 0x80027E38;
                func_800446B0(c, m);
                c.V0 = ((int)c.S2 < 2) ? 1u : 0;
            } while (c.V0 != 0);
            c.RA = 0x80027E4C;
            func_8003246C(c, m);
            // After the loop, func_8004807C gets one more -4096..4095 value in A0 and -2048..2047
            // in A1, from a 12-bit mask minus 2048.
            c.S0 = c.V0 & 8191;
            c.S0 = c.S0 - 4096;
            c.RA = 0x80027E58;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 = c.V0 & 4095;
            c.A1 = c.V0 - 2048;
            c.RA = 0x80027E68;
            func_8004807C(c, m);
        }
        c.RA = 0x80027E70;
        func_8003246C(c, m);
        c.V0 = c.V0 & 63;
        // Sequence with 333. The second argument to func_800680D0 is 17..24, from the low three
        // bits plus 17, followed by func_80067F80(S0, 8, 8).
        if (c.V0 == 0) {
            c.A0 = 333;
            c.A1 = 0;
            c.RA = 0x80027E88;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x80027E90;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 = c.V0 & 7;
            c.A1 = c.V0 + 17;
            c.RA = 0x80027EA0;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 8;
            c.A2 = c.A1;
            c.RA = 0x80027EB0;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80027EB8;
            func_80066E3C(c, m);
        }
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 20684);
        c.V0 = c.V0 & 63;
        if (c.V0 != 0) {
            c.A0 = 333;
        } else {
            c.A0 = 333;
            c.A1 = 0;
            c.RA = 0x80027ED8;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x80027EE0;
            func_8003246C(c, m);
            // V1 becomes 0x66666667. The high word shifted right 1, minus the sign bit, gives V0 /
            // 5, and V0 - 5q is the remainder. Adding 10 gives 10..14 for non-negative V0, masked
            // to 16 bits: 23 gives q = 4, remainder 3, argument 13.
            c.V1 = 1717960704;
            c.V1 = c.V1 | 26215;
            long perfAlias_LO = (long)(int)(c.V0) * (long)(int)(c.V1);
            c.LO = (uint)(perfAlias_LO);
            c.HI = (uint)(perfAlias_LO >> 32);
            c.A0 = c.S0;
            c.V1 = (uint)((int)c.V0 >> 31);
            c.T0 = c.HI;
            c.A1 = (uint)((int)c.T0 >> 1);
            c.A1 = c.A1 - c.V1;
            c.V1 = c.A1 << 2;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + 10;
            c.A1 = c.V0 & 65535;
            c.RA = 0x80027F18;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 3;
            c.A2 = c.A1;
            c.RA = 0x80027F28;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80027F30;
            func_80066E3C(c, m);
        }
        c.RA = 0x80027F38;
        func_8003246C(c, m);
        c.V0 = c.V0 & 511;
        // Sequence with 332, 23 and 30, run only when the low nine bits are zero.
        if (c.V0 == 0) {
            c.A0 = 332;
            c.A1 = 0;
            c.RA = 0x80027F50;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 23;
            c.RA = 0x80027F60;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 30;
            c.A2 = c.A1;
            c.RA = 0x80027F70;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80027F78;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 40;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80027F90(CpuContext c, IMemory m) {
        CallRing.Enter(0x80027F90);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80027FA4;
        // func_80043984 returns an index in V0, or uint.MaxValue (-1). On -1 nothing is written.
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.S0 == c.V0) {
            c.V0 = 0x800B0000;
        } else {
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            // The index times 64, plus 0x800B0000 - 3352, addresses the entry; index 3 gives base
            // + 192.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 255;
            // 0x80030000 - 32620 equals 0x80028094, the address of ptr_80028094. It is stored at
            // +56 of the entry, and +2 is set to 15.
            c.V0 = 0x80030000;
            c.V0 = c.V0 - 32620;
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 15;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)(c.V0));
            c.RA = 0x80027FE8;
            func_8006D58C(c, m);
            c.RA = 0x80027FF0;
            func_8003246C(c, m);
            // S1 is 2000..6095. It is halved below to 1000..3047 for +20 and +22, the same range
            // ptr_80027AA0 writes there.
            c.S1 = c.V0 & 4095;
            c.S1 = c.S1 + 2000;
            c.RA = 0x80027FFC;
            func_8003246C(c, m);
            c.V0 = c.V0 & 8191;
            c.V0 = c.V0 - 4096;
            // The entry starts with +8 at -4096..4095, +10 at -2500 (4294964796 cut to 0xF63C) and
            // +12 at 2000..6095.
            m.WriteU16(c.S0 + 8, (ushort)(c.V0));
            c.V0 = 4294964796;
            m.WriteU16(c.S0 + 10, (ushort)(c.V0));
            c.RA = 0x80028014;
            func_8003246C(c, m);
            c.V0 = c.V0 & 4095;
            c.V0 = c.V0 + 2000;
            m.WriteU16(c.S0 + 12, (ushort)(c.V0));
            c.RA = 0x80028024;
            func_8003246C(c, m);
            c.V0 = c.V0 & 63;
            c.V0 = c.V0 - 32;
            // The deltas start at +32 = -32..31, +34 = 20..51 and +36 = -4..3. ptr_80028094 only
            // ever sets +34 to 20..51, so each of its calls raises +10 from -2500 by at least 20.
            m.WriteU16(c.S0 + 32, (ushort)(c.V0));
            c.RA = 0x80028034;
            func_8003246C(c, m);
            c.V0 = c.V0 & 31;
            c.V0 = c.V0 + 20;
            m.WriteU16(c.S0 + 34, (ushort)(c.V0));
            c.RA = 0x80028044;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.V0 = c.V0 & 7;
            c.V0 = c.V0 - 4;
            c.S1 = c.S1 >> 1;
            m.WriteU16(c.A0 + 36, (ushort)(c.V0));
            c.V0 = 200;
            m.WriteU16(c.A0 + 20, (ushort)(c.S1));
            m.WriteU16(c.A0 + 22, (ushort)(c.S1));
            // The remaining fields are cleared, with +30 set to 200, before func_8006D400(entry,
            // 0) is called.
            m.WriteU8(c.A0 + 4, 0);
            m.WriteU16(c.A0 + 14, 0);
            m.WriteU16(c.A0 + 18, 0);
            m.WriteU16(c.A0 + 30, (ushort)(c.V0));
            m.WriteU16(c.A0 + 24, 0);
            c.RA = 0x80028080;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80028094(CpuContext c, IMemory m) {
        CallRing.Enter(0x80028094);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        // The entry pointer from A0 is kept in S0 across the calls below.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        // Each position halfword (+8, +10, +12) gets its delta (+32, +34, +36) added, with 16-bit
        // wraparound on store.
        c.V0 = m.ReadU16(c.S0 + 8);
        c.V1 = m.ReadU16(c.S0 + 32);
        c.A0 = m.ReadU16(c.S0 + 34);
        c.A1 = m.ReadU16(c.S0 + 36);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S0 + 8, (ushort)(c.V0));
        c.V0 = m.ReadU16(c.S0 + 10);
        c.V1 = m.ReadU16(c.S0 + 12);
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S0 + 10, (ushort)(c.V0));
        m.WriteU16(c.S0 + 12, (ushort)(c.V1));
        c.RA = 0x800280D8;
        func_8003246C(c, m);
        c.V0 = c.V0 & 63;
        // When the low six bits are zero, the deltas are re-rolled. +32 shifts by -32..31 and +36
        // by -4..3, so both drift over time, while +34 is replaced outright and stays within
        // 20..51.
        if (c.V0 == 0) {
            c.RA = 0x800280EC;
            func_8003246C(c, m);
            c.V1 = m.ReadU16(c.S0 + 32);
            c.V0 = c.V0 & 63;
            c.V1 = c.V1 - 32;
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.S0 + 32, (ushort)(c.V1));
            c.RA = 0x80028104;
            func_8003246C(c, m);
            c.V0 = c.V0 & 31;
            c.V0 = c.V0 + 20;
            m.WriteU16(c.S0 + 34, (ushort)(c.V0));
            c.RA = 0x80028114;
            func_8003246C(c, m);
            c.V1 = m.ReadU16(c.S0 + 36);
            c.V0 = c.V0 & 7;
            c.V1 = c.V1 - 4;
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.S0 + 36, (ushort)(c.V1));
        }
        // The entry is kept only if signed +10 is zero or below and |h - signed +8| ≤ 4000, where
        // h is the signed halfword at 0x800D0000 + 28320. For example, h = 1000 and +8 = -3500
        // give 4500, which fails the < 4001 test, so the entry goes to func_80043B50.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 10);
        bool despawn = true;
        if ((int)c.V0 > 0) {
            c.V0 = 0x800D0000;
        } else {
            c.V0 = 0x800D0000;
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 28320);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0 - c.V0;
            }
            c.V0 = ((int)c.V0 < 4001) ? 1u : 0;
            if (c.V0 != 0) {
                despawn = false;
            }
        }
        if (despawn) {
            c.A0 = c.S0;
            c.RA = 0x80028168;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80028178(CpuContext c, IMemory m) {
        CallRing.Enter(0x80028178);
        // The 120-byte frame saves RA and S0..S5. SP+24 is a buffer for func_8007FB10, and
        // SP+16/SP+20 carry the fifth and sixth call arguments.
        c.SP = c.SP - 120;
        m.WriteU32(c.SP + 100, c.S3);
        // S3 starts at 65 and is added to the first argument of each func_8004431C call. S4 = 1
        // makes the S1 offsets negative. Both carry over from the first record into the second.
        c.S3 = 65;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 88, c.S0);
        // S0 = 0x800B0000 - 11472. The two records below start at +1620 and +3240, 1620 bytes
        // apart, and each is read at offsets +16, +48 and +1052.
        c.S0 = c.V0 - 11472;
        m.WriteU32(c.SP + 112, c.RA);
        m.WriteU32(c.SP + 108, c.S5);
        m.WriteU32(c.SP + 104, c.S4);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        // The first record is handled only when its signed halfword at +1052 is 0 or 5 and its
        // word at +48 is zero.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 2672);
        bool spawnFirst = true;
        if (c.V1 == 0) {
            c.S4 = 0;
        } else {
            c.S4 = 0;
            c.V0 = 5;
            if (c.V1 != c.V0) {
                spawnFirst = false;
            }
            c.V0 = 0x800B0000;
        }
        if (spawnFirst) {
            c.V0 = m.ReadU32(c.S0 + 1668);
            if (c.V0 != 0) {
                c.V0 = 0x800B0000;
            } else {
                c.V0 = 0x800B0000;
                // func_8007FB10 gets the record, the buffer at SP+24, the word at 0x800D0000 +
                // 25128, and zeros for A3 and both stack arguments. The loop then reads signed
                // halfwords at buffer offsets 8, 10 and 12 (SP+32, +34, +36).
                c.A0 = c.S0 + 1620;
                c.A1 = c.SP + 24;
                c.V0 = 0x800D0000;
                c.A2 = m.ReadU32(c.V0 + 25128);
                c.A3 = 0;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 0x800281F0;
                func_8007FB10(c, m);
                c.V0 = m.ReadU16(c.S0 + 1636);
                // If the low 12 bits of the record's +16 halfword are below 2048, S3 becomes -65
                // (4294967231) and S4 = 1. For example, 0x0400 gives 1024 - 2048 < 0.
                c.V0 = c.V0 & 4095;
                c.V0 = c.V0 - 2048;
                if ((int)c.V0 >= 0) {
                    c.S2 = 0;
                } else {
                    c.S2 = 0;
                    c.S3 = 4294967231;
                    c.S4 = 1;
                }
                c.V0 = 0x800B0000;
                c.S5 = c.V0 - 3352;
                do {
                    c.RA = 0x80028220;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 7;
                    // S1 is 0..7 plus 2 * S2, so its minimum grows 0, 2, 4 over the three passes.
                    // It is negated when S4 is 1.
                    c.V1 = c.S2 << 1;
                    c.S1 = c.V0 + c.V1;
                    c.V0 = 1;
                    if (c.S4 == c.V0) {
                        c.S1 = 0 - c.S1;
                    }
                    c.RA = 0x80028244;
                    func_8003246C(c, m);
                    // S0 is reused here for buffer offset 12 jittered by -64..63, so the base
                    // pointer must be rebuilt after the loop.
                    c.S0 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.V0 = c.V0 & 127;
                    c.S0 = c.S0 + c.V0;
                    c.S0 = c.S0 - 64;
                    c.RA = 0x80028258;
                    func_8003246C(c, m);
                    c.A2 = c.S0;
                    c.A3 = c.S1;
                    c.V0 = c.V0 & 7;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A1 = (uint)(short)m.ReadU16(c.SP + 34);
                    // func_8004431C gets (buffer offset 8 + S3, offset 10, jittered offset 12,
                    // S1), with -7..0 as the fifth argument and 0 as the sixth.
                    c.V0 = 0 - c.V0;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0);
                    c.A0 = c.A0 + c.S3;
                    c.RA = 0x80028280;
                    func_8004431C(c, m);
                    c.A0 = 512;
                    c.A1 = c.A0;
                    c.RA = 0x8002828C;
                    func_800437A0(c, m);
                    c.V1 = 0x800B0000;
                    // If the word at 0x800B0000 - 20056 is not -1, it is used as an index into the
                    // 64-byte table. That entry's +30 halfword, the field func_80027F90 sets to
                    // 200, becomes -50 (4294967246 cut to 16 bits).
                    c.V1 = m.ReadU32(c.V1 - 20056);
                    c.V0 = uint.MaxValue;
                    if (c.V1 == c.V0) {
                        c.V0 = c.V1 << 6;
                    } else {
                        c.V0 = c.V1 << 6;
                        c.V0 = c.V0 + c.S5;
                        c.V1 = 4294967246;
                        m.WriteU16(c.V0 + 30, (ushort)(c.V1));
                    }
                    c.S2 = c.S2 + 1;
                    c.V0 = ((int)c.S2 < 3) ? 1u : 0;
                    if (c.V0 == 0) {
                        break;
                    }
                    c.V0 = 0x800B0000;
                } while (true);
                // V0 is 0x800B0000 on every path out of the first record's code, so the next line
                // always rebuilds the base pointer that S0 held before the loop reused it.
                c.V0 = 0x800B0000;
            }
        }
        c.S0 = c.V0 - 11472;
        // Second record: the same tests on +1052 and +48 of the record at +3240. Here the word at
        // 0x800D0000 + 25208 goes to func_8007FB10.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 4292);
        bool spawnSecond = true;
        if (c.V1 == 0) {
            c.V0 = 5;
        } else {
            c.V0 = 5;
            if (c.V1 != c.V0) {
                spawnSecond = false;
            }
        }
        if (spawnSecond) {
            c.V0 = m.ReadU32(c.S0 + 3288);
            if (c.V0 != 0) {
                c.A0 = c.S0 + 3240;
            } else {
                c.A0 = c.S0 + 3240;
                c.A1 = c.SP + 24;
                c.V0 = 0x800D0000;
                c.A2 = m.ReadU32(c.V0 + 25208);
                c.A3 = 0;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 0x80028304;
                func_8007FB10(c, m);
                c.V0 = m.ReadU16(c.S0 + 3256);
                c.V0 = c.V0 & 4095;
                c.V0 = c.V0 - 2048;
                if ((int)c.V0 >= 0) {
                    c.S2 = 0;
                } else {
                    c.S2 = 0;
                    // Here S3 is negated rather than set, and S4 is never cleared. If the first
                    // record already made S3 -65, a negative result here flips it back to 65 while
                    // the S1 offsets stay negated. If neither record flips it, S3 stays 65.
                    c.S3 = 0 - c.S3;
                    c.S4 = 1;
                }
                c.V0 = 0x800B0000;
                c.S5 = c.V0 - 3352;
                // Same three-pass body as the first record, reading the buffer as left by the
                // second func_8007FB10 call.
                do {
                    c.RA = 0x80028334;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 7;
                    c.V1 = c.S2 << 1;
                    c.S1 = c.V0 + c.V1;
                    c.V0 = 1;
                    if (c.S4 == c.V0) {
                        c.S1 = 0 - c.S1;
                    }
                    c.RA = 0x80028358;
                    func_8003246C(c, m);
                    c.S0 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.V0 = c.V0 & 127;
                    c.S0 = c.S0 + c.V0;
                    c.S0 = c.S0 - 64;
                    c.RA = 0x8002836C;
                    func_8003246C(c, m);
                    c.A2 = c.S0;
                    c.A3 = c.S1;
                    c.V0 = c.V0 & 7;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A1 = (uint)(short)m.ReadU16(c.SP + 34);
                    c.V0 = 0 - c.V0;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0);
                    c.A0 = c.A0 + c.S3;
                    c.RA = 0x80028394;
                    func_8004431C(c, m);
                    c.A0 = 512;
                    c.A1 = c.A0;
                    c.RA = 0x800283A0;
                    func_800437A0(c, m);
                    c.V1 = 0x800B0000;
                    c.V1 = m.ReadU32(c.V1 - 20056);
                    c.V0 = uint.MaxValue;
                    if (c.V1 == c.V0) {
                        c.V0 = c.V1 << 6;
                    } else {
                        c.V0 = c.V1 << 6;
                        c.V0 = c.V0 + c.S5;
                        c.V1 = 4294967246;
                        m.WriteU16(c.V0 + 30, (ushort)(c.V1));
                    }
                    c.S2 = c.S2 + 1;
                    c.V0 = ((int)c.S2 < 3) ? 1u : 0;
                } while (c.V0 != 0);
            }
        }
        c.RA = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 120;
    }
}
