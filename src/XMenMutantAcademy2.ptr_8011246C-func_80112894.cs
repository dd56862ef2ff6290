/*
 * Routines that act on a CpuContext of MIPS-style registers and an IMemory address space:
 * arguments arrive in A0–A3, and each routine that calls others carves a stack frame from SP,
 * saves RA and any S registers it uses, and restores them before returning. ptr_801124AC and
 * ptr_80112620 fill fixed per-index tables with constants, ptr_8011246C forwards its record to one
 * of two helpers, and ptr_8011286C_SAB_rel2 runs func_80112894 and then func_8011277C. The
 * 1620-byte records at 0x800AD330 are shared state: ptr_80112620 stamps them, and func_8011277C
 * reads their halfwords at +1030 and +1032 to fill two 6-byte output slots.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011246C(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x8011246C));
        // RA is saved because the call below overwrites it, and it is reloaded before SP is
        // released.
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        // The halfword at A0+1032 is sign-extended; only the value 2 takes the func_80110FB4 path,
        // and A0 reaches either helper unchanged.
        c.V1 = unchecked((uint)(short)m.ReadU16(c.A0 + 1032u));
        c.V0 = 2u;
        if (c.V1 != c.V0)
        {
            c.A2 = 0u;
            // The first helper gets 27 in A1, the second gets it in A3; in the else branch A1
            // keeps whatever value the caller passed.
            c.A1 = 27u;
            // RA is set to the address just past the call so that a callee which saves and
            // restores RA hands back the same value a real return would.
            c.RA = unchecked((uint)0x8011249C);
            func_80047960(c, m);
        }
        else
        {
            c.A2 = 0u;
            c.A3 = 27u;
            c.RA = unchecked((uint)0x8011248C);
            func_80110FB4(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// A leaf routine with no frame; on return V0 still points at the record it filled, and A0, A1,
    /// A2 and V1 have been overwritten.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801124AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x801124AC));
        c.V1 = unchecked((uint)0x800D0000);
        c.V1 = c.V1 + unchecked((uint)0x6B48u);
        // Shifts and adds give A0*244 ((16−1)*4+1)*4, the record stride; for index 2 the record is
        // 0x800D6B48+488 = 0x800D6D30.
        c.V0 = (c.A0 << 4);
        c.V0 = c.V0 - c.A0;
        c.V0 = (c.V0 << 2);
        c.V0 = c.V0 + c.A0;
        c.V0 = (c.V0 << 2);
        c.V0 = c.V0 + c.V1;
        // The stores put constant values between 832 and 919 at fixed field offsets; some offsets
        // within the 244 bytes (4, 12, 24, 32, 36, 44, 48 and others) are left untouched.
        c.V1 = 862u;
        c.A2 = 845u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 846u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 852u;
        c.A0 = 853u;
        c.A1 = 854u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 855u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 857u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 858u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 860u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 861u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 851u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 886u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 887u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 892u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 893u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 890u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 891u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 888u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 889u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 882u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 883u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 884u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 885u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 880u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 881u;
        m.WriteU32(c.V0 + 104u, c.V1);
        c.V1 = 832u;
        // Once the index is consumed, A0, A1 and A2 are reused as value holders: 853 goes to +16,
        // +204 and +216; 854 to +192 and +196; 845 to +0, +168, +172 and +188.
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        c.A0 = 836u;
        m.WriteU32(c.V0 + 108u, c.V1);
        c.V1 = 833u;
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        c.A1 = 834u;
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 837u;
        m.WriteU32(c.V0 + 0u, c.A2);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.A1);
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 917u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 908u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 919u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 112u, c.A1);
        m.WriteU32(c.V0 + 116u, c.A0);
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        // Offsets 180, 228, 232 and 236 are explicitly cleared to zero.
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 228u, 0u);
        m.WriteU32(c.V0 + 232u, 0u);
        m.WriteU32(c.V0 + 236u, 0u);
        m.WriteU32(c.V0 + 240u, c.V1);
    }

    /// <summary>
    /// Sets up slot A0: it stamps the 1620-byte record A0+1 with its number, passes that record to
    /// func_80047960 twice, and fills the matching 160-byte table with a −1 run and then fixed
    /// small numbers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112620(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80112620));
        c.SP = c.SP - 32u;
        c.A2 = c.A0;
        c.A3 = unchecked((uint)0x800B0000);
        c.A3 = c.A3 - unchecked((uint)0x2CD0u);
        // 7*A2*4−A2 = 27*A2, then (27*A2*16−27*A2)*4 = 1620*A2; with base+1620 added, S1 =
        // 0x800AD330 + 1620*(A2+1).
        c.V0 = (c.A2 << 3);
        c.V0 = c.V0 - c.A2;
        c.V0 = (c.V0 << 2);
        c.V0 = c.V0 - c.A2;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = (c.V0 << 4);
        c.S1 = c.S1 - c.V0;
        c.S1 = (c.S1 << 2);
        c.V0 = c.A3 + unchecked((uint)0x654u);
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 21u;
        c.V1 = c.A2 + 1u;
        c.V0 = (c.V1 << 3);
        c.V0 = c.V0 - c.V1;
        c.V0 = (c.V0 << 2);
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16u, c.S0);
        // S0 is computed from A2+1 the same way, so it holds the same address as S1; for index 0
        // both are 0x800AD984, and for index 1 both are 0x800ADFD8.
        c.S0 = (c.V0 << 4);
        c.S0 = c.S0 - c.V0;
        c.S0 = (c.S0 << 2);
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU16(c.S0 + 0u, (ushort)c.V1);
        // (A2*5)<<5 = 160*A2, so S2 = 0x800D57A0 + 160*A2; index 1 gives 0x800D5840.
        c.V1 = (c.A2 << 2);
        c.V1 = c.V1 + c.A2;
        c.V1 = (c.V1 << 5);
        c.V0 = unchecked((uint)0x800D0000);
        c.V0 = c.V0 + unchecked((uint)0x57A0u);
        c.S2 = c.V1 + c.V0;
        c.RA = unchecked((uint)0x801126B0);
        // The first call also receives the index in A2 and the table base in A3; the second call
        // passes the same record with 15 instead of 21.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 15u;
        c.RA = unchecked((uint)0x801126BC);
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = unchecked((uint)-1);
        c.V1 = c.S2;
        c.V0 = 29u;
        // The count of 29 is stored in the record at +1088, and the loop bound is read back from
        // there.
        m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
        while (true)
        {
            m.WriteU32(c.V1 + 0u, c.A1);
            // The bound is re-read and sign-extended on every pass, and the body runs before the
            // test, so at least one word gets −1; with 29 the loop fills S2+0 through S2+112.
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 1088u));
            c.A0 = c.A0 + 1u;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V1 = c.V1 + 4u;
        }
        c.V1 = c.V1 + 4u;
        // Specific words are then overwritten with 1 to 14 and word 0 with 0; 10 goes to both +56
        // and +60, and 13 to both +80 and +84, all inside the 29-word run.
        c.V0 = 1u;
        m.WriteU32(c.S2 + 4u, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.S2 + 8u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.S2 + 12u, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.S2 + 24u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.S2 + 28u, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.S2 + 32u, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.S2 + 44u, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.S2 + 48u, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 52u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.S2 + 72u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.S2 + 76u, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.S2 + 0u, 0u);
        m.WriteU32(c.S2 + 60u, c.A0);
        m.WriteU32(c.S2 + 84u, c.V1);
        m.WriteU32(c.S2 + 96u, c.V0);
        m.WriteU32(c.S2 + 80u, c.V1);
        m.WriteU32(c.S2 + 56u, c.A0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Walks the first two 1620-byte records (base+1620 and base+3240). For each one whose +1030
    /// halfword is 16, it uses the +1032 halfword to choose a three-halfword triple and writes it
    /// to that record's 6-byte slot at 0x800DF168.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011277C(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x8011277C));
        c.A3 = 0u;
        c.V0 = unchecked((uint)0x800B0000);
        c.T1 = c.V0 - unchecked((uint)0x2CD0u);
        c.V0 = unchecked((uint)0x80110000);
        c.T0 = c.V0 + unchecked((uint)0x6084u);
        c.V0 = unchecked((uint)0x800E0000);
        c.A0 = c.V0 - unchecked((uint)0xE98u);
        c.A2 = 1620u;
        while (true)
        {
            c.A1 = c.A2 + c.T1;
            c.V1 = unchecked((uint)(short)m.ReadU16(c.A1 + 1030u));
            c.V0 = 16u;
            if (c.V1 == c.V0)
            {
                c.V1 = unchecked((uint)(short)m.ReadU16(c.A1 + 1032u));
                // The comparison is unsigned, so negative values fail as well and write nothing;
                // only 0–5 index the word table at 0x80116084.
                c.V0 = (uint)(c.V1 < 6u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = (c.V1 << 2);
                }
                else
                {
                    c.V0 = (c.V1 << 2);
                    c.V0 = c.V0 + c.T0;
                    c.V0 = m.ReadU32(c.V0 + 0u);
                    // The case is chosen by the code address read from the table, so which triple
                    // a given value gets depends on the table contents in memory.
                    switch (c.V0)
                    {
                        case unchecked((uint)0x801127D8):
                            c.V0 = 160u;
                            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                            c.V0 = 100u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 3u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case unchecked((uint)0x801127F0):
                            c.V0 = 115u;
                            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                            c.V0 = 140u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 206u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case unchecked((uint)0x80112808):
                            c.V0 = 70u;
                            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                            c.V0 = 65u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 60u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case unchecked((uint)0x80112820):
                            c.V0 = 78u;
                            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                            c.V0 = 50u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 18u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        case unchecked((uint)0x80112838):
                            c.V0 = 224u;
                            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                            c.V0 = 170u;
                            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                            c.V0 = 110u;
                            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                            break;
                        // This target writes nothing and leaves the slot as it was.
                        case unchecked((uint)0x80112850):
                            break;
                        default:
                            // An unmatched target is handed to Dispatcher.Call, and the routine
                            // returns at once, skipping any remaining record.
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // Each record has its own 6-byte slot: the first is 0x800DF168 and the second
            // 0x800DF16E.
            c.A0 = c.A0 + 6u;
            c.A3 = c.A3 + 1u;
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A2 = c.A2 + 1620u;
        }
        c.A2 = c.A2 + 1620u;
    }

    /// <summary>
    /// func_80112894 runs with the caller's A0, and then func_8011277C, which sets up its own
    /// registers and ignores A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011286C_SAB_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x8011286C));
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = unchecked((uint)0x8011287C);
        func_80112894(c, m);
        c.RA = unchecked((uint)0x80112884);
        func_8011277C(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// A0 points at a 32-bit counter. On each of six passes the routine hands the next word from
    /// the table at 0x8011609C to func_80058018, records the current counter value, and increments
    /// the counter in memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112894(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80112894));
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        c.V0 = unchecked((uint)0x800B0000);
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.V0 + unchecked((uint)0x2BA8u);
        c.V0 = unchecked((uint)0x800E0000);
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 - unchecked((uint)0x2678u);
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 starts at 120, so the counter values are recorded at 0x800DD988+120 = 0x800DDA00 and
        // the five words that follow.
        c.S1 = 120u;
        c.V0 = unchecked((uint)0x80110000);
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 + unchecked((uint)0x609Cu);
        m.WriteU32(c.SP + 40u, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0 + 0u);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = unchecked((uint)0x800B0000);
            c.V0 = m.ReadU32(c.S3 + 0u);
            c.A1 = c.A1 - unchecked((uint)0x4D60u);
            // ((3*n*4)−n)*4 = 44*n, so A2 points at the 44-byte slot 0x800B2BA8 + 44*n; a counter
            // of 3 gives 0x800B2C2C.
            c.A2 = (c.V0 << 1);
            c.A2 = c.A2 + c.V0;
            c.A2 = (c.A2 << 2);
            c.A2 = c.A2 - c.V0;
            c.A2 = (c.A2 << 2);
            c.A2 = c.A2 + c.S5;
            c.RA = unchecked((uint)0x8011290C);
            func_80058018(c, m);
            // The counter is read from memory again after the call, so the recorded value is
            // whatever the word holds at that point.
            c.V1 = m.ReadU32(c.S3 + 0u);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0 + 0u, c.V1);
            c.V0 = m.ReadU32(c.S3 + 0u);
            // With a starting count of 3 and no changes made by the callee, slots 3–8 are used,
            // 3–8 are recorded, and the counter is left at 9.
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3 + 0u, c.V0);
            // The pass count is signed and incremented before this test, so the body runs exactly
            // six times.
            c.V0 = (uint)((int)c.S2 < 6 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S1 = c.S1 + 4u;
        }
        c.S1 = c.S1 + 4u;
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }
}
