/*
 * These methods drive a set of prompts and a per-frame polling loop, all working on one shared
 * CpuContext register file and IMemory. Each method saves the callee-saved registers and RA into
 * its own stack frame and restores them before returning. func_80053078 is the outer loop: it
 * redraws on-screen elements, then calls func_80052C34. func_80052C34 switches on the word at
 * 0x800E0000-5120, sending values 4 and 7 to func_80052DFC and func_80052F60 and running its own
 * two-step prompt loop otherwise. Shared state includes GP+1388, GP+2028 and GP+2076, plus a table
 * of 1620-byte records at 0x800B0000-11472 chosen by the word at 0x800B0000-20508.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Calls func_80051E54 and func_80052A64, then asks func_80051F9C for a choice from the four
    /// entries at 0x800A0000+7800 until it stops returning 0xFFFFFFFF. The choice is inverted on
    /// the way out: 0 gives 1 and 1 gives 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80052BCC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80052BCCu); // func_80052BCC @ 80052BCC

        // Frame of 32 bytes: S0, S1 and S2 go at +16, +20 and +24, and RA goes at +28; all are
        // reloaded in the epilogue. The argument moves into S2 so it survives the calls below.
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        // RA is set to the address that follows each call, so any callee that saves and restores
        // RA sees the same value at every call site.
        c.RA = 0x80052BE8u;
        func_80051E54(c, m); // 80051E54
        c.S1 = 0x800A0000u;
        c.RA = 0x80052BF0u;
        func_80052A64(c, m); // 80052A64
        // 0xFFFFFFFF is the "no result yet" value the loop waits on; it is kept in S0 so each pass
        // compares against it without reloading it.
        c.S0 = 0xFFFFFFFFu;
        c.A0 = c.S2;
        // A0 is reset to the saved argument before every retry, because the callee may change it.
        while (true)
        {
            c.A1 = c.S1 + 7800u;
            c.A2 = 4u;
            c.RA = 0x80052C04u;
            func_80051F9C(c, m); // 80051F9C
            c.V1 = c.V0;
            // V1 keeps the last result, because V0 is overwritten below before the subtraction.
            if (c.V1 != c.S0) break;
            c.A0 = c.S2;
        }
        c.A0 = c.S2;
        c.V0 = 1u;
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        // V0 = 1 - V1 in unsigned arithmetic. Result 0 gives 1, result 1 gives 0, and result 2
        // wraps to 0xFFFFFFFF.
        c.V0 = c.V0 - c.V1;
        // The word at GP+1388 is cleared on the way out. func_80052C34 does the same on most of
        // its exits.
        m.WriteU32(c.GP + 1388u, 0u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Takes A0 (kept in S1) and A1 (kept in S4, a record address whose word at +320 is read).
    /// Branches on the word at 0x800E0000-5120. Value 4 runs func_80052DFC, value 7 runs
    /// func_80052F60, and both return 0. Any other value runs a two-prompt loop and returns 1
    /// unless the final answer was 0 or 0xFFFFFFFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80052C34(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80052C34u); // func_80052C34 @ 80052C34

        // 56-byte frame: S0 through S5 and RA are saved at +24 through +48, and the 16 bytes at
        // +16 carry a stacked argument.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 40u, c.S4);
        c.S4 = c.A1;
        // 0x800E0000 - 5120 is the address of the mode word; the same word is re-read on each pass
        // of the prompt loop.
        c.V0 = 0x800E0000u;
        c.V1 = m.ReadU32(c.V0 - 5120u);
        c.V0 = 4u;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 24u, c.S0);
        // Mode 4: func_80052DFC gets the caller's A0 unchanged, then func_80051D1C and
        // func_80052894 follow in that order.
        if (c.V1 == c.V0)
        {
            c.RA = 0x80052C74u;
            func_80052DFC(c, m); // 80052DFC
            c.A0 = c.S1;
            c.RA = 0x80052C7Cu;
            func_80051D1C(c, m); // 80051D1C
            c.RA = 0x80052C84u;
            func_80052894(c, m); // 80052894
            m.WriteU32(c.GP + 1388u, 0u);
            c.V0 = 0u;
        }
        else
        {
            // Mode 7 also passes the record address from S4 to func_80052F60 as its second
            // argument.
            c.V0 = 7u;
            c.A0 = c.S1;
            if (c.V1 == c.V0)
            {
                c.A1 = c.S4;
                c.RA = 0x80052CA4u;
                func_80052F60(c, m); // 80052F60
                c.A0 = c.S1;
                c.RA = 0x80052CACu;
                func_80051D1C(c, m); // 80051D1C
                m.WriteU32(c.GP + 1388u, 0u);
                c.V0 = 0u;
            }
            else
            {
                // S2 = 1 is the "yes" answer and S3 = 0xFFFFFFFF the "no answer" value; the loop
                // compares results against both.
                c.S2 = 1u;
                c.RA = 0x80052CC0u;
                func_80052948(c, m); // 80052948
                // S5 points to a table of words at 0x800A0000-8264; the word at +48 is passed on
                // if the answer is 1.
                c.S3 = 0xFFFFFFFFu;
                c.V0 = 0x800A0000u;
                c.S5 = c.V0 - 8264u;
                c.V0 = 0x800E0000u;
                bool answered = false;
                // The first prompt picks its entry table. It uses 0x800A0000+7748 only when the
                // mode word is 1, the record's word at +320 is 0 and GP+2028 is 0; otherwise it
                // uses +7732. If the first answer is 1, a second prompt uses +7816. A 0xFFFFFFFF
                // from the second prompt loops back to the first.
                while (true)
                {
                    // V0 must hold 0x800E0000 here, which is why it is reloaded at the bottom of
                    // each pass.
                    c.V0 = m.ReadU32(c.V0 - 5120u);
                    c.A0 = c.S1;
                    bool altMenu = false;
                    if (c.V0 == c.S2)
                    {
                        c.V0 = m.ReadU32(c.S4 + 320u);
                        if (c.V0 == 0u)
                        {
                            c.V0 = m.ReadU32(c.GP + 2028u);
                            altMenu = c.V0 == 0u;
                        }
                    }
                    c.A1 = 0x800A0000u;
                    c.A1 = c.A1 + (altMenu ? 7748u : 7732u);
                    c.A2 = 4u;
                    c.RA = 0x80052D1Cu;
                    func_80051F9C(c, m); // 80051F9C
                    c.S0 = c.V0;
                    // Any first answer other than 1 (0, 0xFFFFFFFF or another value) leaves the
                    // loop with that value in S0.
                    if (c.S0 != c.S2) break;
                    c.A0 = c.S1;
                    c.A1 = 0x800A0000u;
                    c.A1 = c.A1 + 7816u;
                    c.A2 = 4u;
                    c.RA = 0x80052D3Cu;
                    func_80051F9C(c, m); // 80051F9C
                    c.V1 = m.ReadU32(c.GP + 2028u);
                    c.S0 = c.V0;
                    // When GP+2028 is set and GP+2076 is already nonzero, the loop exits with V0 =
                    // 1. This path skips the result handling below, including the clear of
                    // GP+1388.
                    if (c.V1 != 0u)
                    {
                        c.V0 = m.ReadU32(c.GP + 2076u);
                        answered = c.V0 != 0u;
                        c.V0 = 1u;
                        if (answered) break;
                    }
                    // Worked trace: the first answer is 1 and the second is 0xFFFFFFFF, so the
                    // loop restarts. The next second answer is 1, so the loop exits with S0 = 1.
                    if (c.S0 != c.S3) break;
                    c.V0 = 0x800E0000u;
                }
                // With S0 = 1, func_8006BFF0 runs with A0 = 0, A1 = 0, A2 = 120, A3 = 1. The fifth
                // argument goes in the stack slot at SP+16, just past the 16 bytes set aside for
                // the four register arguments.
                if (!answered)
                {
                    c.V0 = 0x800E0000u;
                    if (c.S0 == c.S2)
                    {
                        c.A0 = 0u;
                        c.A1 = c.A0;
                        c.A2 = 120u;
                        c.V0 = m.ReadU32(c.S5 + 48u);
                        c.A3 = 1u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x80052D88u;
                        func_8006BFF0(c, m); // 8006BFF0
                        c.V0 = 0x800A0000u;
                        c.V0 = m.ReadU32(c.V0 + 7896u);
                        // Only when the word at 0x800A0000+7896 is not 0xFFFFFFFF is the answer
                        // stored at 0x800B0000-21012 and func_80053D68 called. GP+2076 is set
                        // either way.
                        if (c.V0 != c.S3)
                        {
                            c.At = 0x800B0000u;
                            m.WriteU32(c.At - 21012u, c.S0);
                            c.RA = 0x80052DACu;
                            func_80053D68(c, m); // 80053D68
                        }
                        m.WriteU32(c.GP + 2076u, c.S0);
                    }
                    m.WriteU32(c.GP + 1388u, 0u);
                    // (S0 + 1) < 2 unsigned holds only for S0 = 0 or S0 = 0xFFFFFFFF, because
                    // 0xFFFFFFFF + 1 wraps to 0. Those two answers run func_80052894 and then
                    // func_80051D1C, and return 0. Every other answer returns 1.
                    c.V0 = c.S0 + 1u;
                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 1u;
                    }
                    else
                    {
                        c.V0 = 1u;
                        c.RA = 0x80052DCCu;
                        func_80052894(c, m); // 80052894
                        c.A0 = c.S1;
                        c.RA = 0x80052DD4u;
                        func_80051D1C(c, m); // 80051D1C
                        c.V0 = 0u;
                    }
                }
            }
        }
        // Epilogue reloads every saved register from the same offsets it used on entry and
        // releases the 56 bytes.
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// Runs a five-entry prompt from 0x800A0000+7764 and updates field +216 of the current
    /// 1620-byte record based on the answer. Answer 2 clears a word at 0x801F0000+21356 and opens a
    /// four-entry follow-up prompt (+7816). A follow-up answer of 1 calls func_8006BFF0 and stores
    /// 1 in GP+2076.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80052DFC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80052DFCu); // func_80052DFC @ 80052DFC

        // The argument is kept in S3 so the follow-up prompt can reuse it.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = c.A0;
        c.A1 = 0x800A0000u;
        c.A1 = c.A1 + 7764u;
        c.A2 = 5u;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        c.RA = 0x80052E28u;
        func_80051F9C(c, m); // 80051F9C
        c.S0 = c.V0;
        // S1 = 2 marks the answer that leads to the follow-up; every other answer first goes
        // through func_80023CA8.
        c.S1 = 2u;
        c.V0 = c.S0 + 1u;
        if (c.S0 != c.S1)
        {
            c.RA = 0x80052E40u;
            func_80023CA8(c, m); // 80023CA8
            c.V0 = c.S0 + 1u;
        }
        // Again true only for S0 = 0 or S0 = 0xFFFFFFFF; those answers zero field +216.
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        c.A0 = 0x800B0000u;
        if (c.V0 != 0u)
        {
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20508u);
            c.A0 = c.A0 - 11472u;
            // The shifts and subtractions multiply the record index by 1620: 7n, then 28n, then
            // 27n, then 432n, then 405n, then 1620n. For example, index 1 puts field +216 at the
            // base plus 1836.
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.V0 + 216u, 0u);
        }
        c.S2 = 1u;
        c.A0 = 0x800B0000u;
        // Answer 1 stores 2048 in field +216 instead of clearing it.
        if (c.S0 == c.S2)
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 20508u);
            c.A0 = c.A0 - 11472u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A0;
            c.V0 = 2048u;
            m.WriteU32(c.V1 + 216u, c.V0);
        }
        c.A0 = c.S3;
        // A0 is set to S3 before this test, so the follow-up prompt below receives the original
        // argument.
        if (c.S0 == c.S1)
        {
            c.A1 = 0x800A0000u;
            c.A1 = c.A1 + 7816u;
            c.A2 = 4u;
            c.A3 = 0x800B0000u;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20508u);
            c.A3 = c.A3 - 11472u;
            c.At = 0x801F0000u;
            m.WriteU32(c.At + 21356u, 0u);
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            // A2 holds 4 at this point, so this is the same left shift by 4 as in the other index
            // calculations, and the stride stays 1620.
            c.V0 = c.V1 << (int)(c.A2 & 31);
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A3;
            m.WriteU32(c.V0 + 216u, 0u);
            c.RA = 0x80052F14u;
            func_80051F9C(c, m); // 80051F9C
            c.S0 = c.V0;
            c.A0 = 0u;
            // The stacked fifth argument for func_8006BFF0 comes from the word at 0x800A0000-8216.
            if (c.S0 == c.S2)
            {
                c.A1 = c.A0;
                // A2 is built from an upper and a lower half, ORed together into one 32-bit value.
                c.A2 = 4290314240u;
                c.V0 = 0x800A0000u;
                c.A2 = c.A2 | 34816u;
                c.V0 = m.ReadU32(c.V0 - 8216u);
                c.A3 = 1u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x80052F40u;
                func_8006BFF0(c, m); // 8006BFF0
                // S0 equals 1 here, so GP+2076 becomes 1.
                m.WriteU32(c.GP + 2076u, c.S0);
            }
        }
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Uses func_80052248 to run an eight-entry prompt from 0x800A0000+7832. Answer 5 leads to the
    /// four-entry follow-up at +7816; every other answer goes through func_80023CA8. The A1 passed
    /// in by func_80052C34 is not used by this code.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80052F60(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80052F60u); // func_80052F60 @ 80052F60

        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        c.A1 = 0x800A0000u;
        c.A1 = c.A1 + 7832u;
        c.A2 = 8u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        c.RA = 0x80052F88u;
        func_80052248(c, m); // 80052248
        c.S0 = c.V0;
        // S1 = 5 marks the follow-up answer.
        c.S1 = 5u;
        c.V0 = c.S0 + 1u;
        if (c.S0 != c.S1)
        {
            c.RA = 0x80052FA0u;
            func_80023CA8(c, m); // 80023CA8
            c.V0 = c.S0 + 1u;
        }
        // (S0 + 1) < 6 unsigned covers 0xFFFFFFFF and 0 through 4, so any of those answers clears
        // field +216 of the current record. An answer of 5 or above keeps the field.
        c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
        c.A0 = 0x800B0000u;
        if (c.V0 != 0u)
        {
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20508u);
            c.A0 = c.A0 - 11472u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.V0 + 216u, 0u);
        }
        c.A0 = c.S2;
        // After answer 5, a follow-up answer of 1 calls func_8006BFF0, then stores 1 in GP+2076.
        // Field +216 of the current record is then cleared, using an index re-read after the call.
        if (c.S0 == c.S1)
        {
            c.A1 = 0x800A0000u;
            c.A1 = c.A1 + 7816u;
            c.A2 = 4u;
            c.RA = 0x80052FF8u;
            func_80051F9C(c, m); // 80051F9C
            c.S0 = c.V0;
            c.V0 = 1u;
            c.A0 = 0u;
            if (c.S0 == c.V0)
            {
                c.A1 = c.A0;
                c.A2 = 4290314240u;
                c.V0 = 0x800A0000u;
                c.A2 = c.A2 | 34816u;
                c.V0 = m.ReadU32(c.V0 - 8216u);
                c.A3 = 1u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x80053028u;
                func_8006BFF0(c, m); // 8006BFF0
                c.A0 = 0x800B0000u;
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20508u);
                c.A0 = c.A0 - 11472u;
                m.WriteU32(c.GP + 2076u, c.S0);
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                m.WriteU32(c.V0 + 216u, 0u);
            }
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Frame loop. Each pass calls func_8006ACE0 and redraws when the set of images to show has
    /// changed, with S1 remembering the last set: 3, 1 or 2. On idle passes it may call
    /// func_80052C34 as a prompt. It keeps looping only while some func_8006ACE0 call returned 0
    /// and func_8001E6F4 returns 0; A0 (kept in S6) controls whether the prompt runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80053078(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80053078u); // func_80053078 @ 80053078

        // Nothing runs when GP+2028 is nonzero and GP+2156 equals 1.
        c.V0 = m.ReadU32(c.GP + 2028u);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 48u, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        bool skip = false;
        if (c.V0 != 0u)
        {
            c.V1 = m.ReadU32(c.GP + 2156u);
            c.V0 = 1u;
            skip = c.V1 == c.V0;
        }
        if (!skip)
        {
            c.V0 = 0x800E0000u;
            c.V1 = m.ReadU32(c.V0 - 5120u);
            c.V0 = 6u;
            c.S1 = 0u;
            // Mode 6 skips the loop entirely.
            if (c.V1 != c.V0)
            {
                // S3 points to the word table at 0x800A0000-8264 (offsets +120 to +140 are read).
                // S5 points to the 1620-byte record table, and S4 flags whether this pass showed
                // anything.
                c.V0 = 0x800A0000u;
                c.S3 = c.V0 - 8264u;
                c.V0 = 0x800B0000u;
                c.S5 = c.V0 - 11472u;
                c.S4 = 0u;
                while (true)
                {
                    c.A0 = 0xFFFFFFFFu;
                    c.RA = 0x800530E8u;
                    func_8006ACE0(c, m); // 8006ACE0
                    c.S0 = 0u;
                    // A zero return from func_8006ACE0(0xFFFFFFFF) selects set 3. SetDispMask(1)
                    // is called, and the images are redrawn only if set 3 was not already showing.
                    if (c.V0 == 0u)
                    {
                        c.A0 = 1u;
                        c.RA = 0x800530F8u;
                        SetDispMask(c, m); // SetDispMask
                        c.V0 = 3u;
                        c.S4 = 1u;
                        if (c.S1 != c.V0)
                        {
                            // The two signed halfwords at GP+1400 and GP+1402 are the x and y for
                            // every MoveImage call here. The source rectangle is at
                            // 0x800B0000-22212. func_80051E54 runs between two identical copies.
                            c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                            c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                            c.A0 = 0x800B0000u;
                            c.A0 = c.A0 - 22212u;
                            c.S1 = c.V0;
                            c.RA = 0x8005311Cu;
                            MoveImage(c, m); // MoveImage
                            c.RA = 0x80053124u;
                            func_80051E54(c, m); // 80051E54
                            c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                            c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                            c.A0 = 0x800B0000u;
                            c.A0 = c.A0 - 22212u;
                            c.RA = 0x8005313Cu;
                            MoveImage(c, m); // MoveImage
                            c.A0 = 0u;
                            // 0xFFFFFFF1 is -15 as a signed value; the two func_8006BFF0 calls
                            // differ only in -15 versus 15 and in the table words at +120 and
                            // +124.
                            c.A1 = 0xFFFFFFF1u;
                            c.A2 = 120u;
                            c.V0 = m.ReadU32(c.S3 + 120u);
                            c.A3 = c.S4;
                            m.WriteU32(c.SP + 16u, c.V0);
                            c.RA = 0x80053158u;
                            func_8006BFF0(c, m); // 8006BFF0
                            c.A0 = 0u;
                            c.A1 = 15u;
                            c.A2 = 120u;
                            c.V0 = m.ReadU32(c.S3 + 124u);
                            c.A3 = c.S4;
                            m.WriteU32(c.SP + 16u, c.V0);
                            c.RA = 0x80053174u;
                            func_8006BFF0(c, m); // 8006BFF0
                        }
                    }
                    else
                    {
                        // Otherwise, records 1 and 2 are checked, at byte offsets 1620 and 3240
                        // from S5, with S0 = 0 and S0 = 1.
                        c.S2 = 1620u;
                        while (true)
                        {
                            c.A0 = c.S2 + c.S5;
                            // A record is considered only when its halfword at +1030 is not -1,
                            // its word at +320 equals 1 and its byte at +1426 is 0.
                            c.V1 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                            c.V0 = 0xFFFFFFFFu;
                            c.A1 = c.S0 + 1u;
                            if (c.V1 != c.V0)
                            {
                                c.V1 = m.ReadU32(c.A0 + 320u);
                                c.V0 = 1u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = (uint)m.ReadU8(c.A0 + 1426u);
                                    if (c.V0 != 0u)
                                    {
                                        c.V0 = 0x800E0000u;
                                    }
                                    else
                                    {
                                        c.V0 = 0x800E0000u;
                                        c.V1 = m.ReadU32(c.V0 - 5120u);
                                        c.V0 = 4u;
                                        // In modes 4 and 7, a record is skipped when S0 + 1 equals
                                        // the word at 0x800B0000-20504.
                                        bool checkPlayer = c.V1 == c.V0;
                                        c.V0 = 7u;
                                        bool draw = true;
                                        if (checkPlayer || c.V1 == c.V0)
                                        {
                                            c.V0 = 0x800B0000u;
                                            c.V0 = m.ReadU32(c.V0 - 20504u);
                                            draw = c.A1 != c.V0;
                                        }
                                        c.V1 = 0x800A0000u;
                                        if (draw)
                                        {
                                            // Each record has its own argument for func_8006ACE0,
                                            // read from the words at 0x800A0000+1740 plus S0 * 4.
                                            c.V1 = c.V1 + 1740u;
                                            c.V0 = c.S0 << 2;
                                            c.V0 = c.V0 + c.V1;
                                            c.A0 = m.ReadU32(c.V0);
                                            c.RA = 0x800531F8u;
                                            func_8006ACE0(c, m); // 8006ACE0
                                            if (c.V0 == 0u)
                                            {
                                                c.A0 = 1u;
                                                c.RA = 0x80053208u;
                                                SetDispMask(c, m); // SetDispMask
                                                c.S4 = 1u;
                                                c.V0 = 1u;
                                                // S0 = 0 draws set 1 using table words +128, +140,
                                                // +136 and +128 again. S0 = 1 draws set 2 using +132
                                                // in place of +128. Either is skipped when that set
                                                // is already in S1.
                                                if (c.S0 == 0u && c.S1 != c.S4)
                                                {
                                                    c.A0 = 0x800B0000u;
                                                    c.A0 = c.A0 - 22212u;
                                                    c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                                                    c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                                                    c.S1 = c.S4;
                                                    c.RA = 0x80053230u;
                                                    MoveImage(c, m); // MoveImage
                                                    c.RA = 0x80053238u;
                                                    func_80051E54(c, m); // 80051E54
                                                    c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                                                    c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                                                    c.A0 = 0x800B0000u;
                                                    c.A0 = c.A0 - 22212u;
                                                    c.RA = 0x80053250u;
                                                    MoveImage(c, m); // MoveImage
                                                    c.A0 = 0u;
                                                    c.A1 = 0xFFFFFFE2u;
                                                    c.A2 = 120u;
                                                    c.V0 = m.ReadU32(c.S3 + 128u);
                                                    c.A3 = c.S4;
                                                    m.WriteU32(c.SP + 16u, c.V0);
                                                    c.RA = 0x8005326Cu;
                                                    func_8006BFF0(c, m); // 8006BFF0
                                                    c.A0 = 0u;
                                                    c.A1 = 0xFFFFFFF1u;
                                                    c.A2 = 120u;
                                                    c.V0 = m.ReadU32(c.S3 + 140u);
                                                    c.A3 = c.S4;
                                                    m.WriteU32(c.SP + 16u, c.V0);
                                                    c.RA = 0x80053288u;
                                                    func_8006BFF0(c, m); // 8006BFF0
                                                    // 0xFFFFFF92 and 0xFFFFFFE2 are -110 and -30 as
                                                    // signed values, so these calls use negative x
                                                    // positions.
                                                    c.A0 = 0xFFFFFF92u;
                                                    c.A1 = 20u;
                                                    c.A2 = 120u;
                                                    c.V0 = m.ReadU32(c.S3 + 136u);
                                                    c.A3 = c.S4;
                                                    m.WriteU32(c.SP + 16u, c.V0);
                                                    c.RA = 0x800532A4u;
                                                    func_8006C268(c, m); // 8006C268
                                                    c.A0 = 0xFFFFFFE2u;
                                                    c.A1 = 20u;
                                                    c.V0 = m.ReadU32(c.S3 + 128u);
                                                    c.A2 = 120u;
                                                    c.A3 = 1u;
                                                    m.WriteU32(c.SP + 16u, c.V0);
                                                    c.RA = 0x80053374u;
                                                    func_8006C268(c, m); // 8006C268
                                                }
                                                else
                                                {
                                                    bool secondPlayer = c.S0 == c.V0;
                                                    c.V0 = 2u;
                                                    if (secondPlayer && c.S1 != c.V0)
                                                    {
                                                        c.A0 = 0x800B0000u;
                                                        c.A0 = c.A0 - 22212u;
                                                        c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                                                        c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                                                        c.S1 = c.V0;
                                                        c.RA = 0x800532E4u;
                                                        MoveImage(c, m); // MoveImage
                                                        c.RA = 0x800532ECu;
                                                        func_80051E54(c, m); // 80051E54
                                                        c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                                                        c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                                                        c.A0 = 0x800B0000u;
                                                        c.A0 = c.A0 - 22212u;
                                                        c.RA = 0x80053304u;
                                                        MoveImage(c, m); // MoveImage
                                                        c.A0 = 0u;
                                                        c.A1 = 0xFFFFFFE2u;
                                                        c.A2 = 120u;
                                                        c.V0 = m.ReadU32(c.S3 + 132u);
                                                        c.A3 = 1u;
                                                        m.WriteU32(c.SP + 16u, c.V0);
                                                        c.RA = 0x80053320u;
                                                        func_8006BFF0(c, m); // 8006BFF0
                                                        c.A0 = 0u;
                                                        c.A1 = 0xFFFFFFF1u;
                                                        c.A2 = 120u;
                                                        c.V0 = m.ReadU32(c.S3 + 140u);
                                                        c.A3 = 1u;
                                                        m.WriteU32(c.SP + 16u, c.V0);
                                                        c.RA = 0x8005333Cu;
                                                        func_8006BFF0(c, m); // 8006BFF0
                                                        c.A0 = 0xFFFFFF92u;
                                                        c.A1 = 20u;
                                                        c.A2 = 120u;
                                                        c.V0 = m.ReadU32(c.S3 + 136u);
                                                        c.A3 = 1u;
                                                        m.WriteU32(c.SP + 16u, c.V0);
                                                        c.RA = 0x80053358u;
                                                        func_8006C268(c, m); // 8006C268
                                                        c.A0 = 0xFFFFFFE2u;
                                                        c.A1 = 20u;
                                                        c.A2 = 120u;
                                                        c.V0 = m.ReadU32(c.S3 + 132u);
                                                        c.A3 = 1u;
                                                        m.WriteU32(c.SP + 16u, c.V0);
                                                        c.RA = 0x80053374u;
                                                        func_8006C268(c, m); // 8006C268
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The signed comparison stops after two records, S0 = 0 and S0 = 1.
                            c.S0 = c.S0 + 1u;
                            c.V0 = (uint)((int)c.S0 < 2 ? 1 : 0);
                            if (c.V0 == 0u) break;
                            c.S2 = c.S2 + 1620u;
                        }
                        c.S2 = c.S2 + 1620u;
                    }
                    // When something was shown this pass, func_8006A2F0(8) runs. A nonzero result
                    // from func_8001E6F4 ends the loop; otherwise VSync(2) runs before the next
                    // pass.
                    if (c.S4 != 0u)
                    {
                        c.A0 = 8u;
                        c.RA = 0x80053394u;
                        func_8006A2F0(c, m); // 8006A2F0
                        c.RA = 0x8005339Cu;
                        func_8001E6F4(c, m); // 8001E6F4
                        if (c.V0 != 0u) break;
                        c.A0 = 2u;
                        c.RA = 0x800533ACu;
                        VSync(c, m); // VSync
                    }
                    else if (c.S1 != 0u)
                    {
                        // On a pass that showed nothing while a set is still recorded, the image
                        // is copied back first. The prompt then runs only if S6 is 0.
                        c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                        c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 22212u;
                        c.RA = 0x800533D4u;
                        MoveImage(c, m); // MoveImage
                        c.V0 = 0x800E0000u;
                        if (c.S6 == 0u)
                        {
                            // The word at 0x800B0000-21868 is saved in S0 and zeroed while
                            // func_80052C34 runs, then put back afterwards.
                            c.S0 = 0x800B0000u;
                            c.S0 = m.ReadU32(c.S0 - 21868u);
                            c.V1 = m.ReadU32(c.V0 - 5120u);
                            c.V0 = 4u;
                            c.At = 0x800B0000u;
                            m.WriteU32(c.At - 21868u, 0u);
                            bool checkPlayer = c.V1 == c.V0;
                            c.V0 = 7u;
                            bool callPrompt = true;
                            // In modes 4 and 7, the word at 0x800B0000-20508 selects the prompt
                            // arguments. Value 1 gives A0 = 0 with 0x800B0000-9852; any other
                            // value gives A0 = 1 with 0x800B0000-8232.
                            if (checkPlayer || c.V1 == c.V0)
                            {
                                c.V1 = 0x800B0000u;
                                c.V1 = m.ReadU32(c.V1 - 20508u);
                                c.V0 = 1u;
                                if (c.V1 == c.V0)
                                {
                                    c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                                    c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                                    c.A0 = 0x800B0000u;
                                    c.A0 = c.A0 - 22212u;
                                    c.RA = 0x80053430u;
                                    MoveImage(c, m); // MoveImage
                                    c.A0 = 0u;
                                    c.A1 = 0x800B0000u;
                                    c.A1 = c.A1 - 9852u;
                                }
                                else
                                {
                                    c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
                                    c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
                                    c.A0 = 0x800B0000u;
                                    c.A0 = c.A0 - 22212u;
                                    c.RA = 0x80053458u;
                                    MoveImage(c, m); // MoveImage
                                    c.A0 = 1u;
                                    c.A1 = 0x800B0000u;
                                    c.A1 = c.A1 - 8232u;
                                }
                            }
                            else
                            {
                                // S5+1940 is field +320 of record 1 (1620 + 320), and S5+3560 is
                                // the same field of record 2 (3240 + 320). If record 1's field is
                                // set, the prompt gets record 1 itself. If only record 2's field
                                // is set, it gets 0x800B0000-8232. If neither is set, the prompt
                                // is skipped.
                                c.V0 = m.ReadU32(c.S5 + 1940u);
                                c.A0 = 0u;
                                if (c.V0 != 0u)
                                {
                                    c.A1 = c.S5 + 1620u;
                                }
                                else
                                {
                                    c.V0 = m.ReadU32(c.S5 + 3560u);
                                    c.A0 = 1u;
                                    callPrompt = c.V0 != 0u;
                                    if (callPrompt)
                                    {
                                        c.A1 = 0x800B0000u;
                                        c.A1 = c.A1 - 8232u;
                                    }
                                }
                            }
                            if (callPrompt)
                            {
                                c.RA = 0x8005349Cu;
                                func_80052C34(c, m); // 80052C34
                            }
                            // Restores the word saved before the prompt, whether or not the prompt
                            // ran.
                            c.At = 0x800B0000u;
                            m.WriteU32(c.At - 21868u, c.S0);
                        }
                    }
                    // A zero word at GP+2040 calls Bios.Break before the loop test.
                    c.V0 = m.ReadU32(c.GP + 2040u);
                    if (c.V0 == 0u) Bios.Break(c, m);
                    // A pass that showed nothing ends the loop; otherwise the flag is cleared for
                    // the next pass.
                    if (c.S4 == 0u) break;
                    c.S4 = 0u;
                }
                // S4 is zeroed whether the loop ended here or through the break after
                // func_8001E6F4.
                c.S4 = 0u;
            }
        }
        c.RA = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }
}
