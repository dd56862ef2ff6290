/*
 * Appends a 16-byte entry to a per-slot list inside a table whose base address arrives in A0. The
 * six methods differ in the kind code they store (1, 2, 3, 6, 7 or 8) and in how many fields they
 * fill. Each method checks A1 against a 16-bit bound at base+1208 and the slot index A2 against a
 * signed 16-bit bound at base+0. It then selects the 1204-byte slot record, writes the entry at
 * record+8+count*16, bumps the record's count at +6 and checks that count against 75. A failed
 * check calls func_800324B8 with three addresses and a site number, and the write still happens
 * afterwards.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Stores an entry of kind 1. A0 is the table base, A1 is a value bounded by base+1208, A2 is
    /// the slot index and A3 is a value of which only the low byte is kept.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800586D8(CpuContext c, IMemory m)
    {
        // Registers this method's address with CallRing before any register or memory state
        // changes.
        CallRing.Enter(0x800586D8u);
        // Opens a 40-byte frame. S0–S4 go to SP+16..SP+32 and RA goes to SP+36, which is exactly
        // the layout the epilogue reads back.
        c.SP -= 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 keeps the base, S3 keeps A1 and S2/S0 keep the index, so they survive the possible
        // func_800324B8 calls, which reload A0–A3.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.S2;
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 36u, c.RA);
        // The bound at base+1208 is zero-extended and A1 is masked to 16 bits, so this signed
        // compare behaves as an unsigned one. For example, A1 = 0x10005 against a bound of 6
        // passes, because only 5 is compared.
        c.V1 = (uint)m.ReadU16((uint)(c.S1 + 1208u));
        c.V0 = c.S3 & 0xFFFFu;
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0)
        {
            // A3 is copied to S4 on both paths. On the failing path the copy must precede loading
            // A3 with the site number 0x43, or the stored byte would be lost.
            c.S4 = c.A3;
        }
        else
        {
            c.S4 = c.A3;
            // Each argument address is built as 0x800A0000 minus a constant. The first address is
            // shared by every A1-bound failure in this file, the second by every failure, and the
            // third is specific to this method.
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x657Cu;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x64C8u;
            c.A3 = 0x0043u;
            // RA is loaded with the address following this call site before control passes to
            // func_800324B8.
            c.RA = 0x80058738u;
            func_800324B8(c, m);
        }
        // The slot bound at base+0 is read sign-extended, so a negative halfword there makes every
        // index fail this check.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0u));
        c.S0 = c.S0 & 0xFFFFu;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 != 0)
        {
            // V0 = index*4 is set on both paths. On the failing path it is recomputed after the
            // call, because func_800324B8 may overwrite V0.
            c.V0 = c.S0 << 2;
        }
        else
        {
            c.V0 = c.S0 << 2;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6520u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x64C8u;
            c.A3 = 0x0044u;
            c.RA = 0x8005876Cu;
            func_800324B8(c, m);
            c.V0 = c.S0 << 2;
        }
        // Scales the index by 1204 using shifts and adds: 5i, 75i, 300i, 301i, then 1204i. For
        // index 2 the steps give 10, 150, 600, 602 and 2408, so the record starts at base+2408.
        c.V0 = c.V0 + c.S0;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S0;
        c.A0 = c.A0 << 2;
        c.A1 = c.S1 + c.A0;
        // The record's count at +6 selects the next free entry. It is re-read before every field
        // write rather than held in a register.
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V1 = 0x1u;
        // The record's +4 halfword is overwritten with the slot index on each append.
        m.WriteU16((uint)(c.A1 + 4u), (ushort)(c.S2));
        // The entry address is base + record offset + count*16, and field offsets 8, 10 and 12 are
        // relative to it. With index 2 and count 3, the kind code lands at base+2408+48+8 =
        // base+2464.
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 8u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 10u), (ushort)(c.S3));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        // Only the low byte of A3 is kept, stored zero-extended as a halfword.
        c.V1 = c.S4 & 0xFFu;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 12u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        // The incremented count is written back as 16 bits, so 0xFFFF would wrap to 0.
        c.V0 = c.V0 + 0x1u;
        m.WriteU16((uint)(c.A1 + 6u), (ushort)(c.V0));
        c.V0 = c.V0 & 0xFFFFu;
        // This test runs after the entry is stored. A count going from 74 to 75 triggers the site
        // 0x4D report, but the entry and the new count are already in memory.
        c.V0 = (uint)((int)c.V0 < 0x4Bu ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = 0x800Au << 16;
        }
        else
        {
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6508u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x64C8u;
            c.A3 = 0x004Du;
            c.RA = 0x80058814u;
            func_800324B8(c, m);
        }
        // Restores RA and S0–S4 from the same offsets used at entry and drops the 40-byte frame,
        // leaving SP as the caller had it.
        c.RA = m.ReadU32((uint)(c.SP + 36u));
        c.S4 = m.ReadU32((uint)(c.SP + 32u));
        c.S3 = m.ReadU32((uint)(c.SP + 28u));
        c.S2 = m.ReadU32((uint)(c.SP + 24u));
        c.S1 = m.ReadU32((uint)(c.SP + 20u));
        c.S0 = m.ReadU32((uint)(c.SP + 16u));
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Follows the same steps as func_800586D8, but stores kind code 2. Its func_800324B8 calls
    /// pass a different third address and site numbers 0x54, 0x55 and 0x5E.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80058834(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80058834u);
        c.SP -= 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.S2;
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 36u, c.RA);
        c.V1 = (uint)m.ReadU16((uint)(c.S1 + 1208u));
        c.V0 = c.S3 & 0xFFFFu;
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0)
        {
            // As in the kind-1 method, A3 is saved before it is replaced by the site number 0x54.
            c.S4 = c.A3;
        }
        else
        {
            c.S4 = c.A3;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x657Cu;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x64A4u;
            c.A3 = 0x0054u;
            c.RA = 0x80058894u;
            func_800324B8(c, m);
        }
        // Signed read of the slot bound, so an index is accepted only while it is below a
        // non-negative bound.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0u));
        c.S0 = c.S0 & 0xFFFFu;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 != 0)
        {
            // V0 is recomputed after the call on the failing path because the callee may clobber
            // it.
            c.V0 = c.S0 << 2;
        }
        else
        {
            c.V0 = c.S0 << 2;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6520u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x64A4u;
            c.A3 = 0x0055u;
            c.RA = 0x800588C8u;
            func_800324B8(c, m);
            c.V0 = c.S0 << 2;
        }
        // Index times 1204. For index 1 the steps give 5, 75, 300, 301 and 1204.
        c.V0 = c.V0 + c.S0;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S0;
        c.A0 = c.A0 << 2;
        c.A1 = c.S1 + c.A0;
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        // Kind code 2 goes to entry+8, A1 goes to entry+10 and the low byte of A3 goes to
        // entry+12.
        c.V1 = 0x2u;
        m.WriteU16((uint)(c.A1 + 4u), (ushort)(c.S2));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 8u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 10u), (ushort)(c.S3));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V1 = c.S4 & 0xFFu;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 12u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 + 0x1u;
        // The new count is stored before the bound test, so it is kept even when the test fails.
        m.WriteU16((uint)(c.A1 + 6u), (ushort)(c.V0));
        c.V0 = c.V0 & 0xFFFFu;
        // Counts 1 through 74 pass. Reaching 75 reports site 0x5E.
        c.V0 = (uint)((int)c.V0 < 0x4Bu ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = 0x800Au << 16;
        }
        else
        {
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6508u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x64A4u;
            c.A3 = 0x005Eu;
            c.RA = 0x80058970u;
            func_800324B8(c, m);
        }
        // Restores registers from the 40-byte frame in the layout used at entry.
        c.RA = m.ReadU32((uint)(c.SP + 36u));
        c.S4 = m.ReadU32((uint)(c.SP + 32u));
        c.S3 = m.ReadU32((uint)(c.SP + 28u));
        c.S2 = m.ReadU32((uint)(c.SP + 24u));
        c.S1 = m.ReadU32((uint)(c.SP + 20u));
        c.S0 = m.ReadU32((uint)(c.SP + 16u));
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Same sequence as the kind-1 and kind-2 methods, storing kind code 3. Failures report site
    /// numbers 0x65, 0x66 and 0x6F.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80058990(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80058990u);
        c.SP -= 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.S2;
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 36u, c.RA);
        c.V1 = (uint)m.ReadU16((uint)(c.S1 + 1208u));
        c.V0 = c.S3 & 0xFFFFu;
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0)
        {
            // A3 is preserved in S4 before the failing path reuses A3 for the site number.
            c.S4 = c.A3;
        }
        else
        {
            c.S4 = c.A3;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x657Cu;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x6484u;
            c.A3 = 0x0065u;
            c.RA = 0x800589F0u;
            func_800324B8(c, m);
        }
        // The signed bound at base+0 limits the slot index.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0u));
        c.S0 = c.S0 & 0xFFFFu;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = c.S0 << 2;
        }
        else
        {
            c.V0 = c.S0 << 2;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6520u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x6484u;
            c.A3 = 0x0066u;
            c.RA = 0x80058A24u;
            func_800324B8(c, m);
            c.V0 = c.S0 << 2;
        }
        // For index 0 the offset is 0, so record 0 starts at the base itself. Its header therefore
        // contains the signed bound that this method reads from base+0.
        c.V0 = c.V0 + c.S0;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S0;
        c.A0 = c.A0 << 2;
        c.A1 = c.S1 + c.A0;
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        // Kind code 3 is written to entry+8.
        c.V1 = 0x3u;
        m.WriteU16((uint)(c.A1 + 4u), (ushort)(c.S2));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 8u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 10u), (ushort)(c.S3));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        // Masks A3 to its low byte before storing it at entry+12.
        c.V1 = c.S4 & 0xFFu;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 12u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 + 0x1u;
        m.WriteU16((uint)(c.A1 + 6u), (ushort)(c.V0));
        c.V0 = c.V0 & 0xFFFFu;
        // The overflow report uses site 0x6F and does not undo the increment.
        c.V0 = (uint)((int)c.V0 < 0x4Bu ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = 0x800Au << 16;
        }
        else
        {
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6508u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x6484u;
            c.A3 = 0x006Fu;
            c.RA = 0x80058ACCu;
            func_800324B8(c, m);
        }
        // Epilogue mirrors the prologue offsets and restores SP by 40.
        c.RA = m.ReadU32((uint)(c.SP + 36u));
        c.S4 = m.ReadU32((uint)(c.SP + 32u));
        c.S3 = m.ReadU32((uint)(c.SP + 28u));
        c.S2 = m.ReadU32((uint)(c.SP + 24u));
        c.S1 = m.ReadU32((uint)(c.SP + 20u));
        c.S0 = m.ReadU32((uint)(c.SP + 16u));
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Same layout as the kind-1 method, storing kind code 6. Failures report site numbers 0x98,
    /// 0x99 and 0xA2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80058AEC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80058AECu);
        c.SP -= 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.S2;
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 36u, c.RA);
        c.V1 = (uint)m.ReadU16((uint)(c.S1 + 1208u));
        c.V0 = c.S3 & 0xFFFFu;
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0)
        {
            // A3 is kept in S4 on both paths. On the failing path it is captured before A3 becomes
            // 0x98.
            c.S4 = c.A3;
        }
        else
        {
            c.S4 = c.A3;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x657Cu;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x6414u;
            c.A3 = 0x0098u;
            c.RA = 0x80058B4Cu;
            func_800324B8(c, m);
        }
        // A negative bound here rejects every index.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0u));
        c.S0 = c.S0 & 0xFFFFu;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = c.S0 << 2;
        }
        else
        {
            c.V0 = c.S0 << 2;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6520u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x6414u;
            c.A3 = 0x0099u;
            c.RA = 0x80058B80u;
            func_800324B8(c, m);
            c.V0 = c.S0 << 2;
        }
        // Computes the 1204-byte record stride. For index 3 the offset is 3612.
        c.V0 = c.V0 + c.S0;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S0;
        c.A0 = c.A0 << 2;
        c.A1 = c.S1 + c.A0;
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        // Kind code 6 is written to entry+8.
        c.V1 = 0x6u;
        m.WriteU16((uint)(c.A1 + 4u), (ushort)(c.S2));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 8u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 10u), (ushort)(c.S3));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V1 = c.S4 & 0xFFu;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 12u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 + 0x1u;
        // Writes back the count, which the next append uses as its entry position.
        m.WriteU16((uint)(c.A1 + 6u), (ushort)(c.V0));
        c.V0 = c.V0 & 0xFFFFu;
        c.V0 = (uint)((int)c.V0 < 0x4Bu ? 1 : 0);
        // A count reaching 75 reports site 0xA2 after the entry is already written.
        if (c.V0 != 0)
        {
            c.A0 = 0x800Au << 16;
        }
        else
        {
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6508u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x6414u;
            c.A3 = 0x00A2u;
            c.RA = 0x80058C28u;
            func_800324B8(c, m);
        }
        // Restores S0–S4 and RA and releases the 40-byte frame.
        c.RA = m.ReadU32((uint)(c.SP + 36u));
        c.S4 = m.ReadU32((uint)(c.SP + 32u));
        c.S3 = m.ReadU32((uint)(c.SP + 28u));
        c.S2 = m.ReadU32((uint)(c.SP + 24u));
        c.S1 = m.ReadU32((uint)(c.SP + 20u));
        c.S0 = m.ReadU32((uint)(c.SP + 16u));
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Kind-7 variant with five fields. Besides the index at record+4 and A1 at entry+10, it stores
    /// A3 as a full halfword at entry+12 and the fifth and sixth arguments at entry+14 and
    /// entry+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80058C48(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80058C48u);
        // Opens a 48-byte frame that also saves S5 at SP+36, S6 at SP+40 and RA at SP+44.
        c.SP -= 48u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 16u, c.S0);
        // V0 takes the masked A1 before the remaining saves, and is compared after the bound is
        // loaded.
        c.V0 = c.S3 & 0xFFFFu;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 40u, c.S6);
        m.WriteU32(c.SP + 36u, c.S5);
        c.V1 = (uint)m.ReadU16((uint)(c.S1 + 1208u));
        // With a 48-byte frame, SP+64 and SP+68 are the caller's SP+16 and SP+20. Under the MIPS
        // O32 convention these are the fifth and sixth argument slots, since the first 16 bytes
        // are reserved for A0–A3.
        c.S5 = m.ReadU32((uint)(c.SP + 64u));
        c.S6 = m.ReadU32((uint)(c.SP + 68u));
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0)
        {
            // S0 takes the index on both paths. S4 already holds A3 here, so only A2 needs to be
            // captured before the failing path reloads it.
            c.S0 = c.S2;
        }
        else
        {
            c.S0 = c.S2;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x657Cu;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x63F4u;
            c.A3 = 0x00A9u;
            c.RA = 0x80058CB8u;
            func_800324B8(c, m);
        }
        // The signed slot bound check is the same as in the smaller variants.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0u));
        c.S0 = c.S0 & 0xFFFFu;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = c.S0 << 2;
        }
        else
        {
            c.V0 = c.S0 << 2;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6520u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x63F4u;
            c.A3 = 0x00AAu;
            c.RA = 0x80058CECu;
            func_800324B8(c, m);
            c.V0 = c.S0 << 2;
        }
        // Record offset is index*1204, computed through 5i, 75i, 300i and 301i.
        c.V0 = c.V0 + c.S0;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S0;
        c.A0 = c.A0 << 2;
        c.A1 = c.S1 + c.A0;
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        // Kind code 7 is written to entry+8.
        c.V1 = 0x7u;
        m.WriteU16((uint)(c.A1 + 4u), (ushort)(c.S2));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 8u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 10u), (ushort)(c.S3));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        // Unlike kinds 1–6, A3 is stored without the byte mask, keeping its low 16 bits.
        m.WriteU16((uint)(c.V0 + 12u), (ushort)(c.S4));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        // The fifth argument is truncated to a halfword at entry+14.
        m.WriteU16((uint)(c.V0 + 14u), (ushort)(c.S5));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        // The sixth argument is truncated to a halfword at entry+16, which is the last field
        // written in the 16-byte entry.
        m.WriteU16((uint)(c.V0 + 16u), (ushort)(c.S6));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 + 0x1u;
        m.WriteU16((uint)(c.A1 + 6u), (ushort)(c.V0));
        c.V0 = c.V0 & 0xFFFFu;
        // Reaching 75 reports site 0xB5, while the stored entry and count remain.
        c.V0 = (uint)((int)c.V0 < 0x4Bu ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = 0x800Au << 16;
        }
        else
        {
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6508u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x63F4u;
            c.A3 = 0x00B5u;
            c.RA = 0x80058DC4u;
            func_800324B8(c, m);
        }
        // Restores S0–S6 and RA from the 48-byte frame, in reverse of the entry saves.
        c.RA = m.ReadU32((uint)(c.SP + 44u));
        c.S6 = m.ReadU32((uint)(c.SP + 40u));
        c.S5 = m.ReadU32((uint)(c.SP + 36u));
        c.S4 = m.ReadU32((uint)(c.SP + 32u));
        c.S3 = m.ReadU32((uint)(c.SP + 28u));
        c.S2 = m.ReadU32((uint)(c.SP + 24u));
        c.S1 = m.ReadU32((uint)(c.SP + 20u));
        c.S0 = m.ReadU32((uint)(c.SP + 16u));
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Identical in layout to func_80058C48 but stores kind code 8. Failures report site numbers
    /// 0xBC, 0xBD and 0xC8 with their own third address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80058DEC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80058DECu);
        c.SP -= 48u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 16u, c.S0);
        c.V0 = c.S3 & 0xFFFFu;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 40u, c.S6);
        m.WriteU32(c.SP + 36u, c.S5);
        c.V1 = (uint)m.ReadU16((uint)(c.S1 + 1208u));
        // Reads the fifth and sixth arguments from the caller's argument area just above this
        // 48-byte frame.
        c.S5 = m.ReadU32((uint)(c.SP + 64u));
        c.S6 = m.ReadU32((uint)(c.SP + 68u));
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != 0)
        {
            // Captures the index before A2 can be reloaded for the failure call.
            c.S0 = c.S2;
        }
        else
        {
            c.S0 = c.S2;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x657Cu;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x63D4u;
            c.A3 = 0x00BCu;
            c.RA = 0x80058E5Cu;
            func_800324B8(c, m);
        }
        // Sign-extended slot bound, the same rule as in the other variants.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0u));
        c.S0 = c.S0 & 0xFFFFu;
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = c.S0 << 2;
        }
        else
        {
            c.V0 = c.S0 << 2;
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6520u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x63D4u;
            c.A3 = 0x00BDu;
            c.RA = 0x80058E90u;
            func_800324B8(c, m);
            c.V0 = c.S0 << 2;
        }
        // Index times 1204 through shifts. For index 4 the offset is 4816.
        c.V0 = c.V0 + c.S0;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S0;
        c.A0 = c.A0 << 2;
        c.A1 = c.S1 + c.A0;
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        // Kind code 8 is written to entry+8.
        c.V1 = 0x8u;
        m.WriteU16((uint)(c.A1 + 4u), (ushort)(c.S2));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 8u), (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 10u), (ushort)(c.S3));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        // A3 is stored as a full halfword, the same as in the kind-7 method.
        m.WriteU16((uint)(c.V0 + 12u), (ushort)(c.S4));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        m.WriteU16((uint)(c.V0 + 14u), (ushort)(c.S5));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.S1 + c.V0;
        // The sixth argument fills entry+16.
        m.WriteU16((uint)(c.V0 + 16u), (ushort)(c.S6));
        c.V0 = (uint)m.ReadU16((uint)(c.A1 + 6u));
        c.V0 = c.V0 + 0x1u;
        m.WriteU16((uint)(c.A1 + 6u), (ushort)(c.V0));
        c.V0 = c.V0 & 0xFFFFu;
        // A count reaching 75 reports site 0xC8 after the increment is stored.
        c.V0 = (uint)((int)c.V0 < 0x4Bu ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = 0x800Au << 16;
        }
        else
        {
            c.A0 = 0x800Au << 16;
            c.A0 -= 0x6508u;
            c.A1 = 0x800Au << 16;
            c.A1 -= 0x65D4u;
            c.A2 = 0x800Au << 16;
            c.A2 -= 0x63D4u;
            c.A3 = 0x00C8u;
            c.RA = 0x80058F68u;
            func_800324B8(c, m);
        }
        // Restores every saved register and returns SP to its value at entry.
        c.RA = m.ReadU32((uint)(c.SP + 44u));
        c.S6 = m.ReadU32((uint)(c.SP + 40u));
        c.S5 = m.ReadU32((uint)(c.SP + 36u));
        c.S4 = m.ReadU32((uint)(c.SP + 32u));
        c.S3 = m.ReadU32((uint)(c.SP + 28u));
        c.S2 = m.ReadU32((uint)(c.SP + 24u));
        c.S1 = m.ReadU32((uint)(c.SP + 20u));
        c.S0 = m.ReadU32((uint)(c.SP + 16u));
        c.SP = c.SP + 48u;
    }
}
