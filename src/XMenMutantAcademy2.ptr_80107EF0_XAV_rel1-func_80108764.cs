/*
 * These routines work on emulated CPU registers in a CpuContext and a flat IMemory. They take
 * arguments in A0 and A1 and fill fixed-layout records at fixed addresses. ptr_80107EF0_XAV_rel1
 * writes the entry addresses of several sibling routines into a table, so those routines can be
 * reached by indirect calls. ptr_80108100 and func_8010826C share a 160-byte-per-index slot table
 * at 0x800D57A0. The first routine resets that table and stores a count of 30 at offset 1088 of a
 * 1620-byte record. The second reads a count from offset 1088 of its first argument. Routines that
 * call others drop SP to make a stack frame, save RA and any S registers there, and restore them
 * in reverse before returning.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Builds each address as a high half plus a signed offset and stores it into the table at A0.
    /// For example, 0x80100000 + 32604 = 0x80107F5C, the entry of ptr_80107F5C, which goes to +0.
    /// The same way, +4 gets ptr_80107F64, +8 ptr_80108454, +16 ptr_80107F8C, +20 ptr_80108100, +24
    /// 0x80108828, +28 ptr_80108744 and +40 ptr_8010848C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_XAV_rel1(CpuContext c, IMemory m)
    {
        // Every routine here first passes its own entry address to CallRing.Enter.
        CallRing.Enter(0x80107EF0u);
        c.V0 = 0x80100000u;
        c.V0 = (uint)((int)c.V0 + 32604);
        m.WriteU32(c.A0 + 0u, c.V0);
        c.V0 = 0x80100000u;
        c.V0 = (uint)((int)c.V0 + 32612);
        m.WriteU32(c.A0 + 4u, c.V0);
        c.V0 = 0x80110000u;
        // Subtracting from 0x80110000 reaches addresses below that 64 KiB boundary: 0x80110000 −
        // 31660 = 0x80108454.
        c.V0 = (uint)((int)c.V0 - 31660);
        m.WriteU32(c.A0 + 8u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = (uint)((int)c.V0 - 30680);
        m.WriteU32(c.A0 + 24u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = (uint)((int)c.V0 - 30908);
        m.WriteU32(c.A0 + 28u, c.V0);
        c.V0 = 0x80100000u;
        c.V0 = (uint)((int)c.V0 + 32652);
        m.WriteU32(c.A0 + 16u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = (uint)((int)c.V0 - 32512);
        m.WriteU32(c.A0 + 20u, c.V0);
        c.V0 = 0x80110000u;
        c.V0 = (uint)((int)c.V0 - 31604);
        // Words +12 and +32 are cleared, and +36 is not written at all. V0 still holds 0x8010848C
        // from the previous step and goes to +40.
        m.WriteU32(c.A0 + 12u, 0u);
        m.WriteU32(c.A0 + 32u, 0u);
        m.WriteU32(c.A0 + 40u, c.V0);
        return;
    }

    /// <summary>
    /// Does nothing past the CallRing entry, so a call through table slot +0 returns immediately.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F5C_XAV_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F5Cu);
        return;
    }

    /// <summary>
    /// Swaps its two arguments and passes them to func_8001FFA8, so the callee gets the caller's A1
    /// in A0 and A0 in A1. V0 only holds the value for the swap; afterwards it is whatever the
    /// callee leaves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F64_XAV_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F64u);
        // The 24-byte frame saves only RA, at +16, because the call overwrites RA with 0x80107F7C.
        c.SP = (uint)((int)c.SP - 24);
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A1 = c.V0;
        c.RA = 0x80107F7Cu;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = (uint)((int)c.SP + 24);
        return;
    }

    /// <summary>
    /// Fills record A0 of a table based at 0x800D6B48 with fixed 32-bit values. Offsets not written
    /// here, such as +4, +12 and +24, keep their prior contents.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F8C_XAV_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F8Cu);
        c.V1 = 0x800D0000u;
        c.V1 = (uint)((int)c.V1 + 27464);
        // The shifts compute ((A0·16 − A0)·4 + A0)·4 = 244·A0. For example, A0 = 2 gives 488 and a
        // record at 0x800D6D30.
        c.V0 = c.A0 << 4;
        c.V0 = (uint)((int)c.V0 - (int)c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.V1 = 0x625u;
        c.A2 = 0x614u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 0x615u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 0x626u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 0x61Bu;
        c.A0 = 0x61Cu;
        c.A1 = 0x61Du;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 0x61Eu;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 0x620u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 0x621u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 0x623u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 0x624u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 0x61Au;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 0x62Fu;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 0x630u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 0x635u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 0x636u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 0x633u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 0x634u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 0x631u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 0x632u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 0x62Bu;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 0x62Cu;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 0x62Du;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 0x62Eu;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 0x629u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 0x62Au;
        m.WriteU32(c.V0 + 104u, c.V1);
        // Several values are loaded into a register once and stored to many fields. 0x61C goes to
        // +16, +204 and +216. 0x60F goes to +108 and +128. 0x610 goes to +112, +124 and +140.
        // 0x611 goes to +116, +132, +136 and +176. 0x614 goes to +0, +168, +172 and +188. 0x61D
        // goes to +192 and +196. Any reordering must keep each register holding its value until
        // its last store.
        c.V1 = 0x60Fu;
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        c.A0 = 0x611u;
        m.WriteU32(c.V0 + 108u, c.V1);
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 0x610u;
        m.WriteU32(c.V0 + 0u, c.A2);
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.V1);
        m.WriteU32(c.V0 + 140u, c.V1);
        m.WriteU32(c.V0 + 112u, c.V1);
        c.V1 = 0x654u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 0x64Du;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 0x64Cu;
        m.WriteU32(c.V0 + 240u, c.V1);
        c.V1 = 0x628u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 116u, c.A0);
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        // Words +180, +228, +232 and +236 are zeroed.
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 228u, 0u);
        m.WriteU32(c.V0 + 232u, 0u);
        m.WriteU32(c.V0 + 236u, 0u);
        m.WriteU32(c.V0 + 44u, c.V1);
        return;
    }

    /// <summary>
    /// For index A0, prepares a 1620-byte record at 0x800AD330 + 1620·(A0+1) and resets that
    /// index's 160-byte slot table to a fixed layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108100(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108100u);
        c.SP = (uint)((int)c.SP - 32);
        c.A2 = c.A0;
        c.A3 = 0x800B0000u;
        c.A3 = (uint)((int)c.A3 + -11472);
        // The steps compute 27·A2, then (27·A2·16 − 27·A2)·4 = 1620·A2. Adding the base plus 1620
        // gives S1 = 0x800AD330 + 1620·(A2+1). For example, A2 = 0 gives 0x800AD984.
        c.V0 = c.A2 << 3;
        c.V0 = (uint)((int)c.V0 - (int)c.A2);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)((int)c.V0 - (int)c.A2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = (uint)((int)c.S1 - (int)c.V0);
        c.S1 = c.S1 << 2;
        c.V0 = (uint)((int)c.A3 + 1620);
        c.S1 = (uint)((int)c.S1 + (int)c.V0);
        c.A0 = c.S1;
        c.A1 = 0xFu;
        // S0 runs the same 1620 multiply on A2+1, so it ends equal to S1. The 16-bit value A2+1 is
        // stored at the start of the record.
        c.V1 = (uint)((int)c.A2 + 1);
        c.V0 = c.V1 << 3;
        c.V0 = (uint)((int)c.V0 - (int)c.V1);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)((int)c.V0 - (int)c.V1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = (uint)((int)c.S0 - (int)c.V0);
        c.S0 = c.S0 << 2;
        c.S0 = (uint)((int)c.S0 + (int)c.A3);
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU16(c.S0 + 0u, (ushort)c.V1);
        // S2 = 160·A2 + 0x800D57A0, the slot table for this index. For example, A2 = 1 gives
        // 0x800D5840.
        c.V1 = c.A2 << 2;
        c.V1 = (uint)((int)c.V1 + (int)c.A2);
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000u;
        c.V0 = (uint)((int)c.V0 + 22432);
        c.S2 = (uint)((int)c.V1 + (int)c.V0);
        // func_80047960 runs twice on the same record, with A1 = 15 and then 21. S0, S1 and S2 are
        // kept in saved registers so they survive both calls.
        c.RA = 0x80108190u;
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 0x15u;
        c.RA = 0x8010819Cu;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = uint.MaxValue;
        c.V1 = c.S2;
        c.V0 = 0x1Eu;
        // The count of 30 is stored only after both calls, at record offset 1088.
        m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
        // This do-while writes 0xFFFFFFFF into consecutive words from S2 and re-reads the
        // sign-extended count on each pass. With a count of 30 it fills 30 words (120 bytes). It
        // writes at least once even if the count is 1 or less.
        while (true)
        {
            m.WriteU32(c.V1 + 0u, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088u);
            c.A0 = (uint)((int)c.A0 + 1);
            c.V0 = ((int)c.A0 < unchecked((int)c.V0)) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.V1 = (uint)((int)c.V1 + 4);
        }
        c.V1 = (uint)((int)c.V1 + 4);
        // Next it overwrites chosen slots with small ids, by byte offset: 0→0, 4→1, 8→2, 12→3,
        // 24→4, 28→5, 32→6, 44→7, 72→8, 76→9, 80 and 84→10, 48→11, 52→12, 56 and 60→13, 96→14,
        // 108→15, 112→16. Every other word filled by the loop stays 0xFFFFFFFF.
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
        m.WriteU32(c.S2 + 72u, c.V0);
        c.V0 = 9u;
        c.A0 = 0xAu;
        m.WriteU32(c.S2 + 76u, c.V0);
        c.V0 = 0xBu;
        m.WriteU32(c.S2 + 48u, c.V0);
        c.V0 = 0xCu;
        c.V1 = 0xDu;
        m.WriteU32(c.S2 + 52u, c.V0);
        c.V0 = 0xEu;
        m.WriteU32(c.S2 + 96u, c.V0);
        c.V0 = 0xFu;
        m.WriteU32(c.S2 + 108u, c.V0);
        c.V0 = 0x10u;
        m.WriteU32(c.S2 + 0u, 0u);
        m.WriteU32(c.S2 + 84u, c.A0);
        m.WriteU32(c.S2 + 60u, c.V1);
        m.WriteU32(c.S2 + 56u, c.V1);
        m.WriteU32(c.S2 + 80u, c.A0);
        m.WriteU32(c.S2 + 112u, c.V0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)((int)c.SP + 32);
        return;
    }

    /// <summary>
    /// Rewrites the slot table for index A1 (160·A1 + 0x800D57A0) in one of two layouts, chosen by
    /// the object at A0. It then hands that table to func_80074550. Unlike ptr_80108100, it does
    /// not refill the other words, so slots it skips keep their earlier values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010826C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010826Cu);
        c.SP = (uint)((int)c.SP - 96);
        m.WriteU32(c.SP + 84u, c.S1);
        c.S1 = c.A0;
        c.V0 = c.A1 << 2;
        m.WriteU32(c.SP + 88u, c.S2);
        // S2 = 5·A1 is used twice. Times 32 it gives the 160-byte table offset; times 64 it gives
        // a 320-byte offset into 0x800D5A20. For example, A1 = 2 gives 0x800D58E0 and 0x800D5CA0.
        c.S2 = (uint)((int)c.V0 + (int)c.A1);
        c.V1 = c.S2 << 5;
        c.V0 = 0x800D0000u;
        c.V0 = (uint)((int)c.V0 + 22432);
        m.WriteU32(c.SP + 92u, c.RA);
        m.WriteU32(c.SP + 80u, c.S0);
        c.A0 = m.ReadU32(c.S1 + 52u);
        c.S0 = (uint)((int)c.V1 + (int)c.V0);
        c.RA = 0x801082A4u;
        // func_8007D050 receives the word at A0+52. Its result is compared, signed, against 16.
        func_8007D050(c, m);
        c.V0 = ((int)c.V0 < 16) ? 1u : 0u;
        c.A0 = c.S1;
        // plainSlots becomes true only when that result is 16 or more and the word at A0+68 is
        // zero. In every other case the first branch runs.
        bool plainSlots = false;
        if (c.V0 == 0u)
        {
            c.V0 = m.ReadU32(c.S1 + 68u);
            plainSlots = c.V0 == 0u;
        }
        c.A1 = c.S0;
        if (!plainSlots)
        {
            // Writes the same ids as ptr_80108100 at offsets 0 through 96, but gives +108 and +112
            // the value 0xFFFFFFFF instead of 15 and 16.
            c.V0 = 1u;
            m.WriteU32(c.A1 + 4u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.A1 + 8u, c.V0);
            c.V0 = 3u;
            m.WriteU32(c.A1 + 12u, c.V0);
            c.V0 = 4u;
            m.WriteU32(c.A1 + 24u, c.V0);
            c.V0 = 5u;
            m.WriteU32(c.A1 + 28u, c.V0);
            c.V0 = 6u;
            m.WriteU32(c.A1 + 32u, c.V0);
            c.V0 = 7u;
            m.WriteU32(c.A1 + 44u, c.V0);
            c.V0 = 8u;
            m.WriteU32(c.A1 + 72u, c.V0);
            c.V0 = 9u;
            c.A2 = 10u;
            m.WriteU32(c.A1 + 76u, c.V0);
            c.V0 = 11u;
            m.WriteU32(c.A1 + 48u, c.V0);
            c.V0 = 12u;
            c.V1 = 13u;
            m.WriteU32(c.A1 + 52u, c.V0);
            c.V0 = 14u;
            m.WriteU32(c.A1 + 96u, c.V0);
            c.V0 = uint.MaxValue;
            m.WriteU32(c.A1 + 108u, c.V0);
            m.WriteU32(c.A1 + 112u, c.V0);
            c.V0 = c.S2 << 6;
            c.A3 = 0x800D0000u;
            c.A3 = (uint)((int)c.A3 + 23072);
            m.WriteU32(c.A1 + 0u, 0u);
            m.WriteU32(c.A1 + 84u, c.A2);
            m.WriteU32(c.A1 + 60u, c.V1);
            m.WriteU32(c.A1 + 56u, c.V1);
            m.WriteU32(c.A1 + 80u, c.A2);
            // func_80074550 receives A0 = the object, A1 = the slot table, A2 = the sign-extended
            // 16-bit count at object offset 1088, and A3 = 0x800D5A20 + 320·A1.
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 1088u);
            c.A3 = (uint)((int)c.V0 + (int)c.A3);
            c.RA = 0x80108364u;
            func_80074550(c, m);
            c.A0 = c.S1;
            // Builds a buffer at SP+16 and clears its halfwords at offsets 14, 16 and 18. It
            // passes the buffer to func_8006EDC8 twice, with A2 = 0x1B and then 0x1C. A0 and A1
            // are reloaded before the second call because the callee may change them.
            c.A1 = c.SP + 16u;
            c.A2 = 0x1Bu;
            m.WriteU16(c.SP + 30u, (ushort)0);
            m.WriteU16(c.SP + 32u, (ushort)0);
            m.WriteU16(c.SP + 34u, (ushort)0);
            c.RA = 0x80108380u;
            func_8006EDC8(c, m);
            c.A0 = c.S1;
            c.A1 = c.SP + 16u;
            c.A2 = 0x1Cu;
            c.RA = 0x80108390u;
            func_8006EDC8(c, m);
        }
        else
        {
            // This layout matches ptr_80108100 exactly, with 15 at +108 and 16 at +112. It calls
            // only func_80074550, without the two func_8006EDC8 calls.
            c.V0 = 1u;
            m.WriteU32(c.A1 + 4u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.A1 + 8u, c.V0);
            c.V0 = 3u;
            m.WriteU32(c.A1 + 12u, c.V0);
            c.V0 = 4u;
            m.WriteU32(c.A1 + 24u, c.V0);
            c.V0 = 5u;
            m.WriteU32(c.A1 + 28u, c.V0);
            c.V0 = 6u;
            m.WriteU32(c.A1 + 32u, c.V0);
            c.V0 = 7u;
            m.WriteU32(c.A1 + 44u, c.V0);
            c.V0 = 8u;
            m.WriteU32(c.A1 + 72u, c.V0);
            c.V0 = 9u;
            c.A2 = 10u;
            m.WriteU32(c.A1 + 76u, c.V0);
            c.V0 = 11u;
            m.WriteU32(c.A1 + 48u, c.V0);
            c.V0 = 12u;
            c.V1 = 13u;
            m.WriteU32(c.A1 + 52u, c.V0);
            c.V0 = 14u;
            m.WriteU32(c.A1 + 96u, c.V0);
            c.V0 = 15u;
            m.WriteU32(c.A1 + 108u, c.V0);
            c.V0 = 16u;
            m.WriteU32(c.A1 + 112u, c.V0);
            c.V0 = c.S2 << 6;
            c.A3 = 0x800D0000u;
            c.A3 = (uint)((int)c.A3 + 23072);
            m.WriteU32(c.A1 + 0u, 0u);
            m.WriteU32(c.A1 + 84u, c.A2);
            m.WriteU32(c.A1 + 60u, c.V1);
            m.WriteU32(c.A1 + 56u, c.V1);
            m.WriteU32(c.A1 + 80u, c.A2);
            // A0 still equals S1, set before the branch, so this reads the same object's count.
            c.A2 = (uint)(short)m.ReadU16(c.A0 + 1088u);
            c.A3 = (uint)((int)c.V0 + (int)c.A3);
            c.RA = 0x8010843Cu;
            func_80074550(c, m);
        }
        c.RA = m.ReadU32(c.SP + 92u);
        c.S2 = m.ReadU32(c.SP + 88u);
        c.S1 = m.ReadU32(c.SP + 84u);
        c.S0 = m.ReadU32(c.SP + 80u);
        c.SP = (uint)((int)c.SP + 96);
        return;
    }

    /// <summary>
    /// Runs func_8010826C with A0 and A1 unchanged, then makes sure the byte at A0+6 is zero. A0 is
    /// kept in S0 because the callee may overwrite A0. The byte is read after the call, so any
    /// change the callee makes to it is seen.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108454(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108454u);
        c.SP = (uint)((int)c.SP - 24);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 20u, c.RA);
        c.S0 = c.A0;
        c.RA = 0x80108468u;
        func_8010826C(c, m);
        c.V0 = m.ReadU8(c.S0 + 6u);
        if (c.V0 != 0u)
        {
            m.WriteU8(c.S0 + 6u, (byte)0);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)((int)c.SP + 24);
        return;
    }

    /// <summary>
    /// Fills record A0 of a table at 0x800DE008 with fixed values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010848C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010848Cu);
        c.V1 = 0x800E0000u;
        c.V1 = (uint)((int)c.V1 + -8184);
        // The shifts compute ((7·A0·4 + A0)·4 + A0)·8 = 936·A0. For example, A0 = 1 gives
        // 0x800DE3B0.
        c.V0 = c.A0 << 3;
        c.V0 = (uint)((int)c.V0 - (int)c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        c.V0 = c.V0 << 3;
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        // The 936 bytes hold 18 entries of 52 bytes each. The first word of each entry (+0, +52,
        // …, +884) is set to 0, 1 or 2; only +208 gets 2. Inside an entry, values come in pairs 24
        // bytes apart, such as +108 = 0xD9 with +132 = 0x14B, or +4 with +28.
        c.V1 = 0x13Au;
        m.WriteU32(c.V0 + 4u, c.V1);
        c.V1 = 0x525u;
        // Once the index is used, A0 and A1 are reused as the constants 1 and 0xDD. 1 goes to +52,
        // +572, +624 and +884; 0xDD goes to +80 and +732.
        c.A0 = 1u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 0x192u;
        c.A1 = 0xDDu;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 0xD9u;
        m.WriteU32(c.V0 + 108u, c.V1);
        c.V1 = 0x14Bu;
        m.WriteU32(c.V0 + 132u, c.V1);
        c.V1 = 0xDAu;
        m.WriteU32(c.V0 + 112u, c.V1);
        c.V1 = 0x14Cu;
        m.WriteU32(c.V0 + 136u, c.V1);
        c.V1 = 0xDBu;
        m.WriteU32(c.V0 + 116u, c.V1);
        c.V1 = 0x155u;
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 0xDCu;
        m.WriteU32(c.V0 + 120u, c.V1);
        c.V1 = 0x153u;
        m.WriteU32(c.V0 + 144u, c.V1);
        c.V1 = 0xEFu;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 0x1B5u;
        m.WriteU32(c.V0 + 184u, c.V1);
        c.V1 = 0xF0u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 0x1B6u;
        m.WriteU32(c.V0 + 188u, c.V1);
        c.V1 = 0xF1u;
        m.WriteU32(c.V0 + 168u, c.V1);
        c.V1 = 0x1B7u;
        m.WriteU32(c.V0 + 192u, c.V1);
        c.V1 = 0xF2u;
        m.WriteU32(c.V0 + 172u, c.V1);
        c.V1 = 0x1B8u;
        m.WriteU32(c.V0 + 196u, c.V1);
        c.V1 = 2u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 0x193u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 0x204u;
        m.WriteU32(c.V0 + 236u, c.V1);
        c.V1 = 0x194u;
        m.WriteU32(c.V0 + 216u, c.V1);
        c.V1 = 0x205u;
        m.WriteU32(c.V0 + 240u, c.V1);
        c.V1 = 0x145u;
        m.WriteU32(c.V0 + 264u, c.V1);
        c.V1 = 0x530u;
        m.WriteU32(c.V0 + 288u, c.V1);
        c.V1 = 0xF3u;
        m.WriteU32(c.V0 + 0u, 0u);
        m.WriteU32(c.V0 + 52u, c.A0);
        m.WriteU32(c.V0 + 80u, c.A1);
        m.WriteU32(c.V0 + 104u, 0u);
        m.WriteU32(c.V0 + 156u, 0u);
        m.WriteU32(c.V0 + 260u, 0u);
        m.WriteU32(c.V0 + 312u, 0u);
        m.WriteU32(c.V0 + 316u, c.V1);
        c.V1 = 0x2D6u;
        m.WriteU32(c.V0 + 340u, c.V1);
        c.V1 = 0xF4u;
        m.WriteU32(c.V0 + 320u, c.V1);
        c.V1 = 0x2D7u;
        m.WriteU32(c.V0 + 344u, c.V1);
        c.V1 = 0xE1u;
        m.WriteU32(c.V0 + 368u, c.V1);
        c.V1 = 0x334u;
        m.WriteU32(c.V0 + 392u, c.V1);
        c.V1 = 0xE2u;
        m.WriteU32(c.V0 + 372u, c.V1);
        c.V1 = 0x335u;
        m.WriteU32(c.V0 + 396u, c.V1);
        c.V1 = 0xE3u;
        m.WriteU32(c.V0 + 376u, c.V1);
        c.V1 = 0x336u;
        m.WriteU32(c.V0 + 400u, c.V1);
        c.V1 = 0xE4u;
        m.WriteU32(c.V0 + 380u, c.V1);
        c.V1 = 0x337u;
        m.WriteU32(c.V0 + 404u, c.V1);
        c.V1 = 0xEBu;
        m.WriteU32(c.V0 + 420u, c.V1);
        c.V1 = 0x393u;
        m.WriteU32(c.V0 + 444u, c.V1);
        c.V1 = 0xECu;
        m.WriteU32(c.V0 + 424u, c.V1);
        c.V1 = 0x394u;
        m.WriteU32(c.V0 + 448u, c.V1);
        c.V1 = 0xEDu;
        m.WriteU32(c.V0 + 428u, c.V1);
        c.V1 = 0x391u;
        m.WriteU32(c.V0 + 452u, c.V1);
        c.V1 = 0xEEu;
        m.WriteU32(c.V0 + 432u, c.V1);
        c.V1 = 0x392u;
        m.WriteU32(c.V0 + 456u, c.V1);
        c.V1 = 0xDFu;
        m.WriteU32(c.V0 + 472u, c.V1);
        c.V1 = 0x3E9u;
        m.WriteU32(c.V0 + 496u, c.V1);
        c.V1 = 0xE0u;
        m.WriteU32(c.V0 + 476u, c.V1);
        c.V1 = 0x3EAu;
        m.WriteU32(c.V0 + 500u, c.V1);
        c.V1 = 0x13Fu;
        m.WriteU32(c.V0 + 524u, c.V1);
        c.V1 = 0x52Au;
        m.WriteU32(c.V0 + 548u, c.V1);
        c.V1 = 0x195u;
        m.WriteU32(c.V0 + 576u, c.V1);
        c.V1 = 0x494u;
        m.WriteU32(c.V0 + 600u, c.V1);
        c.V1 = 0x191u;
        m.WriteU32(c.V0 + 364u, 0u);
        m.WriteU32(c.V0 + 416u, 0u);
        m.WriteU32(c.V0 + 468u, 0u);
        m.WriteU32(c.V0 + 520u, 0u);
        m.WriteU32(c.V0 + 572u, c.A0);
        m.WriteU32(c.V0 + 624u, c.A0);
        m.WriteU32(c.V0 + 628u, c.V1);
        c.V1 = 0x4DCu;
        m.WriteU32(c.V0 + 652u, c.V1);
        c.V1 = 0xE9u;
        m.WriteU32(c.V0 + 680u, c.V1);
        c.V1 = 0x53Bu;
        m.WriteU32(c.V0 + 704u, c.V1);
        c.V1 = 0xEAu;
        m.WriteU32(c.V0 + 684u, c.V1);
        c.V1 = 0x53Cu;
        m.WriteU32(c.V0 + 708u, c.V1);
        c.V1 = 0x5A8u;
        m.WriteU32(c.V0 + 756u, c.V1);
        c.V1 = 0xDEu;
        m.WriteU32(c.V0 + 736u, c.V1);
        c.V1 = 0x5A9u;
        m.WriteU32(c.V0 + 760u, c.V1);
        c.V1 = 0xE7u;
        m.WriteU32(c.V0 + 784u, c.V1);
        c.V1 = 0x5F4u;
        m.WriteU32(c.V0 + 808u, c.V1);
        c.V1 = 0xE8u;
        m.WriteU32(c.V0 + 788u, c.V1);
        c.V1 = 0x5F5u;
        m.WriteU32(c.V0 + 812u, c.V1);
        c.V1 = 0x14Fu;
        m.WriteU32(c.V0 + 836u, c.V1);
        c.V1 = 0x53Au;
        m.WriteU32(c.V0 + 860u, c.V1);
        c.V1 = 0x190u;
        m.WriteU32(c.V0 + 888u, c.V1);
        c.V1 = 0x698u;
        m.WriteU32(c.V0 + 676u, 0u);
        m.WriteU32(c.V0 + 728u, 0u);
        m.WriteU32(c.V0 + 732u, c.A1);
        m.WriteU32(c.V0 + 780u, 0u);
        m.WriteU32(c.V0 + 832u, 0u);
        m.WriteU32(c.V0 + 884u, c.A0);
        m.WriteU32(c.V0 + 912u, c.V1);
        return;
    }

    /// <summary>
    /// Passes A0 unchanged to func_80108764 and keeps only RA in a 24-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108744(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108744u);
        c.SP = (uint)((int)c.SP - 24);
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 0x80108754u;
        func_80108764(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = (uint)((int)c.SP + 24);
        return;
    }

    /// <summary>
    /// A0 points to a 32-bit counter. The routine runs exactly four rounds. Each round calls
    /// func_80058018 with the next word from a table at 0x8010A890, a fixed A1 of 0x800AB2A0, and
    /// A2 = 0x800B2BA8 + 44·counter. It then stores the counter in the next of four words and
    /// increments the counter in memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108764(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108764u);
        c.SP = (uint)((int)c.SP - 48);
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = (uint)((int)c.V0 + 11176);
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = (uint)((int)c.V0 + -9848);
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 starts at 416 from S4 = 0x800DD988, so the four stores go to 0x800DDB28, 0x800DDB2C,
        // 0x800DDB30 and 0x800DDB34.
        c.S1 = 416u;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = (uint)((int)c.V0 + -22384);
        m.WriteU32(c.SP + 40u, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0 + 0u);
            // The table pointer and the round count are both advanced before the call.
            c.S0 = (uint)((int)c.S0 + 4);
            c.S2 = (uint)((int)c.S2 + 1);
            c.A1 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S3 + 0u);
            c.A1 = (uint)((int)c.A1 + -19808);
            // A2 = ((c·2 + c)·4 − c)·4 = 44·c. For example, counter 3 gives 0x800B2BA8 + 132 =
            // 0x800B2C2C.
            c.A2 = c.V0 << 1;
            c.A2 = (uint)((int)c.A2 + (int)c.V0);
            c.A2 = c.A2 << 2;
            c.A2 = (uint)((int)c.A2 - (int)c.V0);
            c.A2 = c.A2 << 2;
            c.A2 = (uint)((int)c.A2 + (int)c.S5);
            c.RA = 0x801087DCu;
            func_80058018(c, m);
            // The counter is re-read after the call, so the stored value and the increment use
            // whatever func_80058018 leaves there. If nothing else changes it, a start of n stores
            // n through n+3 and leaves n+4.
            c.V1 = m.ReadU32(c.S3 + 0u);
            c.V0 = (uint)((int)c.S1 + (int)c.S4);
            m.WriteU32(c.V0 + 0u, c.V1);
            c.V0 = m.ReadU32(c.S3 + 0u);
            c.V0 = (uint)((int)c.V0 + 1);
            m.WriteU32(c.S3 + 0u, c.V0);
            // S2 reaches 4 on the fourth round, so the loop stops after the fourth call.
            c.V0 = ((int)c.S2 < 4) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.S1 = (uint)((int)c.S1 + 4);
        }
        c.S1 = (uint)((int)c.S1 + 4);
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = (uint)((int)c.SP + 48);
        return;
    }
}
