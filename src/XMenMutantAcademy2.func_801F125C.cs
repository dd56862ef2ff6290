/*
 * Prepares two records of a table at 0x800AD330 with a stride of 1620 bytes, the first indexed by
 * the word at 0x800AAFE8 and the second by the word at 0x800AAFE4. It then feeds the
 * zero-terminated word list whose address arrives in a0 through the second record. Each list word,
 * up to 20, may be remapped by func_8003747C before func_801EFE88 takes it, with 30 calls to
 * func_80037CC0 before the list and 60 after. The second record's early +0x90 word and its +0xD8
 * bits then pick the final +0x90 value and the code passed to func_8001DD84.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

#pragma warning disable IDE0060, CS0169

namespace Recompiled
{
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F125C(CpuContext c, IMemory m)
        {
            // Opens a 56-byte frame and saves ra, fp and s0-s7; a0 is parked in the caller's slot
            // at sp+56 so it survives the calls below and can be reloaded into s1 as the list
            // pointer.
            CallRing.Enter(0x801F125CU);
            c.SP = c.SP - 56;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = 0x800B0000;
            m.WriteU32(c.SP + 56, c.A0);
            c.A0 = m.ReadU32(c.S1 - 0x5018);
            c.A1 = 0;
            m.WriteU32(c.SP + 52, c.RA);
            m.WriteU32(c.SP + 48, c.FP);
            m.WriteU32(c.SP + 44, c.S7);
            m.WriteU32(c.SP + 40, c.S6);
            m.WriteU32(c.SP + 36, c.S5);
            m.WriteU32(c.SP + 32, c.S4);
            m.WriteU32(c.SP + 28, c.S3);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 16, c.S0);
            // func_8001DD84 gets the first index minus one in a0 and 0 in a1; the same routine is
            // called again at the end, with the second index and a chosen code.
            c.A0 = c.A0 - 1;
            c.RA = 0x801F12A0;
            func_8001DD84(c, m);
            c.S0 = 0x800B0000;
            c.S0 = c.S0 - 0x2CD0;
            c.V1 = m.ReadU32(c.S1 - 0x5018);
            c.S4 = 2;
            // Index arithmetic: 8i-i = 7i, times 4 minus i = 27i, times 16 minus itself = 405i,
            // times 4 = 1620i, added to base 0x800AD330; index 2 gives 0x800AD330 + 3240. The same
            // sequence recurs for every record address below.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S0;
            // The first record gets halfword 650 at +8, 0 at +10, 1024 at +16 and word 2 at +0x90
            // before func_80036D6C receives it in a0.
            c.V0 = 0x28A;
            m.WriteU16(c.A0 + 8, (ushort)c.V0);
            c.V0 = 0x400;
            m.WriteU16(c.A0 + 10, (ushort)0);
            m.WriteU16(c.A0 + 16, (ushort)c.V0);
            m.WriteU32(c.A0 + 0x90, c.S4);
            c.RA = 0x801F12EC;
            func_80036D6C(c, m);
            c.A0 = m.ReadU32(c.S1 - 0x5018);
            c.S3 = 1;
            c.A0 = c.A0 - 1;
            // a0 = 1 << (index-1), a one-bit mask per record: index 1 gives 1 and index 3 gives 4.
            // Only the low five bits of index-1 count, so index 0 gives bit 31.
            c.A0 = c.S3 << ((int)c.A0 & 31);
            c.RA = 0x801F1300;
            func_8003A64C(c, m);
            c.V1 = m.ReadU32(c.S1 - 0x5018);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << ((int)c.S4 & 31);
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << ((int)c.S4 & 31);
            c.A0 = c.A0 + c.S0;
            c.RA = 0x801F132C;
            func_800176F0(c, m);
            // Sets the word at 0x800AAF2C to 1 and clears the word at 0x800AADBC; both are cleared
            // again after the list has run, and 0x800AADBC is first copied to 0x800AAD14.
            c.V0 = 0x800B0000;
            c.S2 = 0x800B0000;
            m.WriteU32(c.V0 - 0x50D4, c.S3);
            c.V0 = 0x800B0000;
            c.V1 = m.ReadU32(c.S2 - 0x501C);
            c.A1 = 0x800D0000;
            m.WriteU32(c.V0 - 0x5244, 0);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << ((int)c.S4 & 31);
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << ((int)c.S4 & 31);
            // s5 holds the second record for the rest of the routine, and every later call that
            // takes a record gets this one.
            c.S5 = c.V1 + c.S0;
            c.A0 = c.S5;
            c.V1 = m.ReadU32(c.S1 - 0x5018);
            // fp keeps the record's +0xD8 word for the final bit tests against the globals at
            // 0x800AACF8 and 0x800AAEBC.
            c.FP = m.ReadU32(c.S5 + 0xD8);
            // The second record gets -260 at +8, 0 at +10 and -1024 at +16, where the first record
            // got 650, 0 and 1024.
            c.V0 = 0xFFFFFEFC;
            m.WriteU16(c.S5 + 8, (ushort)c.V0);
            c.V0 = 0xFFFFFC00;
            m.WriteU16(c.S5 + 10, (ushort)0);
            m.WriteU16(c.S5 + 16, (ushort)c.V0);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << ((int)c.S4 & 31);
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << ((int)c.S4 & 31);
            c.V1 = c.V1 + c.S0;
            // Averages the two records' signed +8 halfwords. Adding the sign bit before the
            // arithmetic shift rounds toward zero, so 650 and -260 give 390/2 = 195, and a sum of
            // -3 gives -1. The result is stored as a halfword at 0x800D6EA0.
            c.V0 = (uint)(short)m.ReadU16(c.S5 + 8);
            c.V1 = (uint)(short)m.ReadU16(c.V1 + 8);
            // s7 captures the second record's +0x90 word before it is overwritten with 2; the
            // ending picks its branch from this saved value.
            c.S7 = m.ReadU32(c.S5 + 0x90);
            c.V0 = c.V0 + c.V1;
            c.V1 = c.V0 >> 31;
            c.V0 = c.V0 + c.V1;
            c.V0 = (uint)((int)c.V0 >> ((int)c.S3 & 31));
            m.WriteU16(c.A1 + 0x6EA0, (ushort)c.V0);
            c.RA = 0x801F13CC;
            func_800176F0(c, m);
            c.A0 = c.S5;
            m.WriteU32(c.S5 + 0x90, c.S4);
            c.RA = 0x801F13D8;
            func_80036D6C(c, m);
            c.A0 = m.ReadU32(c.S2 - 0x501C);
            c.S6 = 0;
            c.A0 = c.A0 - 1;
            c.A0 = c.S3 << ((int)c.A0 & 31);
            c.RA = 0x801F13EC;
            func_8003A64C(c, m);
            c.A1 = c.S5;
            // Calls func_80037CC0 exactly 30 times with a0 = second index - 1, a1 = the record and
            // a2 = 0. The index is reread and a1 is set again before each call.
            while (true)
            {
                c.A2 = 0;
                c.A0 = m.ReadU32(c.S2 - 0x501C);
                c.S6 = c.S6 + 1;
                c.A0 = c.A0 - 1;
                c.RA = 0x801F1404;
                func_80037CC0(c, m);
                c.V0 = (uint)((int)c.S6 < 0x1E ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A1 = c.S5;
            }
            c.A1 = c.S5;
            c.S6 = 0;
            c.S1 = m.ReadU32(c.SP + 0x38);
            // Copies the record's +0xA8 word to 0x800AAF54 before the list runs.
            c.V1 = m.ReadU32(c.S5 + 0xA8);
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 0x50AC, c.V1);
            // Walks the caller's word list, one word per pass with s6 counting them. A zero word
            // ends the walk early; otherwise at most 20 words are handled. Each pass first sets
            // the record's +0x74 word to 1.
            while (true)
            {
                c.V0 = m.ReadU32(c.S1);
                if (c.V0 == 0)
                {
                    c.V0 = 1;
                    goto loaded_practice_mgr_exit;
                }
                c.V0 = 1;
                if ((int)c.S6 <= 0)
                {
                    m.WriteU32(c.S5 + 0x74, c.V0);
                }
                else
                {
                    m.WriteU32(c.S5 + 0x74, c.V0);
                    c.V1 = m.ReadU32(c.S1);
                    c.V0 = m.ReadU32(c.S1 - 4);
                    // From the second word on, a word equal to its predecessor that lacks bit
                    // 0x4000 first sends -10 to func_801EFE88.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = c.V1 & 0x4000;
                    }
                    else
                    {
                        c.V0 = c.V1 & 0x4000;
                        if (c.V0 == 0)
                        {
                            c.A0 = 0xFFFFFFF6;
                            c.RA = 0x801F1460;
                            func_801EFE88(c, m);
                        }
                    }
                }
                // Brings the signed halfword at +0x10 into -2047..2048 with at most one subtract
                // and one add of 4096: 3000 becomes -1096, -3000 becomes 1096, and 2048 goes to
                // -2048 and back to 2048.
                c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x10);
                c.S0 = m.ReadU32(c.S1);
                c.V1 = (uint)m.ReadU16(c.S5 + 0x10);
                c.V0 = (uint)((int)c.V0 < 0x800 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.A0 = 0;
                }
                else
                {
                    c.A0 = 0;
                    c.V0 = c.V1 - 0x1000;
                    m.WriteU16(c.S5 + 0x10, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x10);
                c.V1 = (uint)m.ReadU16(c.S5 + 0x10);
                c.V0 = (uint)((int)c.V0 < -0x7FF ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 + 0x1000;
                }
                else
                {
                    c.V0 = c.V1 + 0x1000;
                    m.WriteU16(c.S5 + 0x10, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x10);
                // When the wrapped value is positive, a list word of -1 is replaced by -2 and -2
                // by -1; other words pass unchanged.
                if ((int)c.V0 > 0)
                {
                    c.A0 = 1;
                }
                if (c.A0 == 0)
                {
                    c.V0 = 0xFFFFFFFF;
                }
                else
                {
                    c.V0 = 0xFFFFFFFF;
                    if (c.S0 != c.V0)
                    {
                        c.V0 = 0xFFFFFFFE;
                    }
                    else
                    {
                        c.V0 = 0xFFFFFFFE;
                        c.S0 = 0xFFFFFFFE;
                        goto loaded_practice_mgr_20f147c;
                    }
                    if (c.S0 == c.V0)
                    {
                        c.S0 = 0xFFFFFFFF;
                    }
                }
            loaded_practice_mgr_20f147c:
                if ((int)c.S0 < 0)
                {
                    c.A0 = c.S5;
                }
                else
                {
                    c.A0 = c.S5;
                    c.A1 = c.S0;
                    c.RA = 0x801F14E0;
                    func_8003747C(c, m);
                    c.V1 = m.ReadU32(c.S1);
                    // If the original list word is positive and has bits set in both 0xF000 and
                    // 0xF0, the 0xF000 part of the converted value is sent to func_801EFE88 before
                    // the full value.
                    if ((int)c.V1 <= 0)
                    {
                        c.S0 = c.V0;
                    }
                    else
                    {
                        c.S0 = c.V0;
                        c.V0 = c.V1 & 0xF000;
                        if (c.V0 == 0)
                        {
                            c.V0 = c.V1 & 0xF0;
                        }
                        else
                        {
                            c.V0 = c.V1 & 0xF0;
                            if (c.V0 != 0)
                            {
                                c.A0 = c.S0 & 0xF000;
                                c.RA = 0x801F150C;
                                func_801EFE88(c, m);
                            }
                        }
                    }
                }
                c.A0 = c.S0;
                c.RA = 0x801F1514;
                func_801EFE88(c, m);
                c.S6 = c.S6 + 1;
                c.V0 = (uint)((int)c.S6 < 0x14 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.S1 = c.S1 + 4;
            }
            c.S1 = c.S1 + 4;
        // Both list exits meet here. func_8003A64C gets the second record's mask again, 0x800AADBC
        // is copied to 0x800AAD14, and func_80037CC0 runs 60 more times with the same arguments as
        // before.
        loaded_practice_mgr_exit:
            c.S6 = 0;
            c.V0 = 0x800B0000;
            c.S0 = c.V0;
            c.A0 = m.ReadU32(c.V0 - 0x501C);
            c.V0 = 1;
            c.A0 = c.A0 - 1;
            c.A0 = c.V0 << ((int)c.A0 & 31);
            c.V0 = 0x800B0000;
            c.V1 = m.ReadU32(c.V0 - 0x5244);
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 0x52EC, c.V1);
            c.RA = 0x801F1554;
            func_8003A64C(c, m);
            c.A1 = c.S5;
            while (true)
            {
                c.A2 = 0;
                c.A0 = m.ReadU32(c.S0 - 0x501C);
                c.S6 = c.S6 + 1;
                c.A0 = c.A0 - 1;
                c.RA = 0x801F156C;
                func_80037CC0(c, m);
                c.V0 = (uint)((int)c.S6 < 0x3C ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A1 = c.S5;
            }
            c.A1 = c.S5;
            // Clears the words at 0x800AADBC, 0x800AAD4C and 0x800AAF2C.
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 0x5244, 0);
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 0x52B4, 0);
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 0x50D4, 0);
            // Picks the ending in order. A saved +0x90 of 4 is restored and uses code 11.
            // Otherwise, +0xD8 bits shared with the word at 0x800AACF8 set +0x90 to 1 and use code
            // 5. Failing that, bits shared with 0x800AAEBC set 0x10 and code 4; the fallback is 2
            // with code 0. Each branch calls func_80036D6C on the record.
            c.V0 = 4;
            if (c.S7 != c.V0)
            {
                c.V0 = 0x800B0000;
            }
            else
            {
                c.V0 = 0x800B0000;
                c.A0 = c.S5;
                m.WriteU32(c.A0 + 0x90, c.S7);
                c.RA = 0x801F15A8;
                func_80036D6C(c, m);
                c.V0 = 0x800B0000;
                c.A0 = m.ReadU32(c.V0 - 0x501C);
                c.A1 = 0xB;
                goto loaded_practice_mgr_done;
            }
            c.V0 = m.ReadU32(c.V0 - 0x5308);
            c.V0 = c.FP & c.V0;
            if (c.V0 == 0)
            {
                c.A0 = c.S5;
            }
            else
            {
                c.A0 = c.S5;
                c.V0 = 1;
                m.WriteU32(c.A0 + 0x90, c.V0);
                c.RA = 0x801F15D8;
                func_80036D6C(c, m);
                c.V0 = 0x800B0000;
                c.A0 = m.ReadU32(c.V0 - 0x501C);
                c.A1 = 5;
                goto loaded_practice_mgr_done;
            }
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x5144);
            c.V0 = c.FP & c.V0;
            if (c.V0 == 0)
            {
                c.V0 = 0x10;
            }
            else
            {
                c.V0 = 0x10;
                c.A0 = c.S5;
                m.WriteU32(c.A0 + 0x90, c.V0);
                c.RA = 0x801F160C;
                func_80036D6C(c, m);
                c.V0 = 0x800B0000;
                c.A0 = m.ReadU32(c.V0 - 0x501C);
                c.A1 = 4;
                goto loaded_practice_mgr_done;
            }
            c.A0 = c.S5;
            c.V0 = 2;
            m.WriteU32(c.A0 + 0x90, c.V0);
            c.RA = 0x801F162C;
            func_80036D6C(c, m);
            c.V0 = 0x800B0000;
            c.A0 = m.ReadU32(c.V0 - 0x501C);
            c.A1 = 0;
        // func_8001DD84 receives the second index minus one in a0 and the chosen code in a1.
        loaded_practice_mgr_done:
            c.A0 = c.A0 - 1;
            c.RA = 0x801F1640;
            func_8001DD84(c, m);
            // Restores ra, fp and s0-s7 from the frame and releases its 56 bytes.
            c.RA = m.ReadU32(c.SP + 0x34);
            c.FP = m.ReadU32(c.SP + 0x30);
            c.S7 = m.ReadU32(c.SP + 0x2C);
            c.S6 = m.ReadU32(c.SP + 0x28);
            c.S5 = m.ReadU32(c.SP + 0x24);
            c.S4 = m.ReadU32(c.SP + 0x20);
            c.S3 = m.ReadU32(c.SP + 0x1C);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 56;
            return;

        }
    }
}
