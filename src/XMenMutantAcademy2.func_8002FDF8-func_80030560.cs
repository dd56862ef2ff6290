/*
 * Lays out fourteen entries in a shared table of 64-byte records, then derives adjusted values for
 * some entries from small lookup records. func_80030434 publishes its argument pointer at GP+3372
 * and runs a fixed chain of setup routines, two of them only when a global word is not 3. It then
 * calls func_8002FDF8 and, after that, func_80030560 four times. func_8002FDF8 calls func_80048D68
 * once per entry, each with an id, a position and a sixth argument. Before each call it saves the
 * halfword behind the published pointer as that entry's table index, then changes some entries and
 * copies fields of three entries into 10-byte records. func_80030560 reads one entry's four
 * values, rescales the third, steps a shared countdown at GP+1004 and writes the values back.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using Recompiled;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002FDF8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002FDF8u);
        // Reserves a 96-byte frame. Callee-saved registers and RA go at offsets 56–92 and are
        // reloaded before the frame is released. Offsets 0x10–0x34 carry outgoing stack arguments
        // and out-values.
        c.SP = c.SP - 96U; m.WriteU32(c.SP + 0u + 80u, (uint)c.S6);
        c.S6 = 0x8U; m.WriteU32(c.SP + 0u + 68u, (uint)c.S3);
        // S3, S1 and S2 keep pointers to stack slots 0x18, 0x1C and 0x20, which every
        // func_80048D68 call takes as A0, A2 and A3. They are callee-saved, so they survive each
        // call without being rebuilt.
        c.S3 = c.SP + 0x18U; c.A0 = (uint)(c.S3); m.WriteU32(c.SP + 0u + 60u, (uint)c.S1);
        c.S1 = c.SP + 0x1CU; c.A2 = (uint)(c.S1); m.WriteU32(c.SP + 0u + 64u, (uint)c.S2);
        c.S2 = c.SP + 0x20U; c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 88u, (uint)c.FP);
        // FP starts at zero. It supplies the zero arguments to func_8006D58C and later serves as
        // the loop counter, which therefore starts at 0.
        c.FP = 0U;
        c.V0 = 2148401152U;
        c.V0 = c.V0 - 31992U; m.WriteU32(c.SP + 0u + 76u, (uint)c.S5);
        // S5 points at a fixed global record whose slots receive the saved indexes. A1 is the
        // pointer that func_80030434 stored at GP+3372; its halfword is read before every
        // func_80048D68 call.
        c.S5 = (uint)(c.V0); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372)); c.V0 = 0x1CU; m.WriteU32(c.SP + 0u + 92u, (uint)c.RA);
        m.WriteU32(c.SP + 0u + 84u, (uint)c.S7); m.WriteU32(c.SP + 0u + 72u, (uint)c.S4);
        m.WriteU32(c.SP + 0u + 56u, (uint)c.S0);
        // Base position for the later calls: record+0x38 = 28 and record+0x3A = 100. Every call
        // except the first adds its own offsets to these two values.
        m.WriteU16(c.S5 + 0x38u, (ushort)(c.V0));
        c.V0 = 0x64U;
        m.WriteU16(c.S5 + 0x3AU, (ushort)(c.V0));
        // Only the first call uses fixed coordinates (167, 100) instead of offsets from the base.
        c.V0 = 0xA7U; m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0));
        c.V0 = 0x64U; m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V0));
        // Slot 0x24 is cleared before every call, and its location is passed as the fifth argument
        // at 0x10. Each call therefore starts with 0 there.
        c.V0 = 0x4AU; m.WriteU32(c.SP + 0u + 0x24u, 0u);
        c.V1 = (uint)m.ReadU16((uint)(c.A1));
        c.S0 = (uint)(c.SP + 0x24U); m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        // The sixth argument at 0x14 takes S6's current value, and S6 then moves to the next
        // value. The first eleven calls pass 8, 10, 11, 7 in a repeating cycle, and the last three
        // all pass 7.
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0xAU;
        m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        // The halfword is captured before func_80048D68 runs and kept in its own record slot, from
        // 0x108 up to 0x122. Later steps use these saved values as indexes into the 64-byte table.
        m.WriteU16(c.S5 + 0x108u, (ushort)(c.V1));
        c.RA = 0x8002FE9Cu; func_80048D68(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        // Position from base plus offsets, e.g. x = 28 + 0x8E = 170 and y = 100 + 2 = 102.
        c.V0 = c.V0 + 0x8EU; c.V1 = c.V1 + 2U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x4CU; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6));
        c.S6 = 0xBU; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x10Eu, (ushort)(c.V1));
        c.RA = 0x8002FEE8u; func_80048D68(c, m);
        c.A1 = 0x96U; c.A2 = (uint)(c.FP); c.A3 = (uint)(c.FP);
        // S7 is the base of the 64-byte-entry table. An entry's location is index << 6 plus S7, so
        // index 3 gives S7 + 192.
        c.V0 = 2148204544U; c.V0 = c.V0 - 3352U; c.A0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 270));
        c.S7 = (uint)(c.V0); c.A0 = c.A0 << 6; c.A0 = c.A0 + c.S7;
        // The entry whose index was saved at 0x10E (record offset 270) gets func_8006D58C with
        // 0x96, 0, 0.
        c.RA = 0x8002FF10u; func_8006D58C(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 + 0x8AU; c.V1 = c.V1 - 1U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x4DU; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0x7U; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x114u, (ushort)(c.V1));
        c.RA = 0x8002FF5Cu; func_80048D68(c, m);
        // The entry saved at 0x114 gets func_8006D58C with 0xFF for all three values.
        c.A1 = 0xFFU; c.A2 = (uint)(c.A1); c.A0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 276));
        c.A3 = (uint)(c.A1); c.A0 = c.A0 << 6; c.A0 = c.A0 + c.S7;
        c.RA = 0x8002FF78u; func_8006D58C(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 + 0x9FU; c.V1 = c.V1 - 8U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x4EU; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0x8U; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x11Au, (ushort)(c.V1));
        c.RA = 0x8002FFC4u; func_80048D68(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 + 0x45U; c.V1 = c.V1 - 3U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x4FU; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0xAU; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x10Au, (ushort)(c.V1));
        c.RA = 0x80030010u; func_80048D68(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1);
        c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 266));
        // S4 = 1 is written to byte +6 of the entry saved at 0x10A. S4 is reused for the entries
        // at 0x110 and 0x116.
        c.S4 = 1U; c.V0 = c.V0 << 6; c.V0 = c.V0 + c.S7;
        m.WriteU8(c.V0 + 6u, (byte)(c.S4)); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 + 0x42U; c.V1 = c.V1 - 1U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x51U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0xBU; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x110u, (ushort)(c.V1));
        c.RA = 0x80030070u; func_80048D68(c, m);
        c.A1 = 0x96U; c.A2 = (uint)(c.FP); c.A0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 272));
        c.A3 = (uint)(c.FP); c.A0 = c.A0 << 6; c.A0 = c.A0 + c.S7;
        c.RA = 0x8003008Cu; func_8006D58C(c, m);
        c.A0 = (uint)(c.S3);
        c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 272));
        // After its func_8006D58C call, the 0x110 entry also gets halfword 0x1068 at +20 and byte
        // 1 at +6.
        c.V1 = 0x1068U; c.V0 = c.V0 << 6; c.V0 = c.V0 + c.S7;
        m.WriteU16(c.V0 + 20u, (ushort)(c.V1));
        c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 272));
        c.A2 = (uint)(c.S1); c.V0 = c.V0 << 6; c.V0 = c.V0 + c.S7;
        m.WriteU8(c.V0 + 6u, (byte)(c.S4)); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 + 0x43U; c.V1 = c.V1 - 4U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x52U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0x7U; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x116u, (ushort)(c.V1));
        c.RA = 0x800300FCu; func_80048D68(c, m);
        c.A1 = 0xFFU;
        // For the 0x116 entry, byte +6 is set before func_8006D58C rather than after it as with
        // 0x110.
        c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 278));
        c.A2 = (uint)(c.A1); c.V0 = c.V0 << 6; c.V0 = c.V0 + c.S7;
        m.WriteU8(c.V0 + 6u, (byte)(c.S4));
        c.A0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 278));
        c.A3 = (uint)(c.A1); c.A0 = c.A0 << 6; c.A0 = c.A0 + c.S7;
        c.RA = 0x80030128u; func_8006D58C(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 + 0x59U; c.V1 = c.V1 - 8U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x53U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0x8U; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x11Cu, (ushort)(c.V1));
        c.RA = 0x80030174u; func_80048D68(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1);
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        // This call uses the base x unchanged and only shifts y by −3.
        c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372)); c.V0 = c.V0 - 3U; m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V1));
        m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V0)); c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x54U;
        m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0xAU;
        m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x10Cu, (ushort)(c.V1));
        c.RA = 0x800301BCu; func_80048D68(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 + 0x3U; c.V1 = c.V1 - 1U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x56U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0xBU; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x112u, (ushort)(c.V1));
        c.RA = 0x80030208u; func_80048D68(c, m);
        c.A1 = 0x96U; c.A2 = (uint)(c.FP);
        c.A0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 274));
        c.A3 = (uint)(c.FP); c.A0 = c.A0 << 6; c.A0 = c.A0 + c.S7;
        c.RA = 0x80030224u; func_8006D58C(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 - 1U; c.V1 = c.V1 - 4U;
        m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x57U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6)); c.S6 = 0x7U; m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU16(c.S5 + 0x118u, (ushort)(c.V1));
        c.RA = 0x80030270u; func_80048D68(c, m);
        c.A1 = 0xFFU; c.A2 = (uint)(c.A1);
        c.A0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 280));
        c.A3 = (uint)(c.A1); c.A0 = c.A0 << 6; c.A0 = c.A0 + c.S7;
        c.RA = 0x8003028Cu; func_8006D58C(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 + 0x14U; c.V1 = c.V1 - 8U; m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        // S6 is no longer advanced from here on, so this call and the two after it all pass 7.
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x58U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6));
        m.WriteU16(c.S5 + 0x11Eu, (ushort)(c.V1));
        c.RA = 0x800302D4u; func_80048D68(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 - 0x1EU; c.V1 = c.V1 - 7U; m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x59U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6));
        m.WriteU16(c.S5 + 0x120u, (ushort)(c.V1));
        c.RA = 0x8003031Cu; func_80048D68(c, m);
        c.A0 = (uint)(c.S3); c.A2 = (uint)(c.S1); c.A1 = m.ReadU32((uint)((int)(c.GP) + 3372));
        c.A3 = (uint)(c.S2); m.WriteU32(c.SP + 0u + 0x24u, 0u); c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 56));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 58));
        c.V0 = c.V0 - 0x19U; c.V1 = c.V1 - 0x23U; m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        c.V1 = (uint)m.ReadU16((uint)(c.A1)); c.V0 = 0x22U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.V0)); m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S6));
        m.WriteU16(c.S5 + 0x122u, (ushort)(c.V1));
        c.RA = 0x80030364u; func_80048D68(c, m);
        // The last entry (slot 0x122) gets 0xC8, 0xC8 and 0. The zero comes from FP, which is
        // still 0.
        c.A1 = 0xC8U; c.A2 = (uint)(c.A1);
        c.A0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 290));
        c.A3 = (uint)(c.FP); c.A0 = c.A0 << 6; c.A0 = c.A0 + c.S7;
        c.RA = 0x80030380u; func_8006D58C(c, m);
        c.V0 = 2148401152U;
        // S0 points at three consecutive 10-byte records. The loop fills fields +30 and +32 in
        // each of them.
        c.S0 = c.V0 - 0x7B78U;
        // Runs with FP = 0, 1, 2. S5 moves by 2 per pass, so the entries read are those saved at
        // 0x10E, 0x110 and 0x112 (offsets 270, 272, 274).
        while (true)
        {
            // func_8006D528 receives the entry and four out-pointers: SP+0x28, 0x2C and 0x30 in
            // registers, and 0x34 as the stacked fifth argument. Only the low halfword of the
            // third out-value is copied, to +30.
            c.A1 = (uint)(c.SP + 0x28U); c.A2 = (uint)(c.SP + 0x2C); c.A3 = (uint)(c.SP + 0x30);
            c.A0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 270)); c.V0 = (uint)(c.SP + 0x34); m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.V0));
            c.A0 = c.A0 << 6; c.A0 = c.A0 + c.S7; c.RA = 0x800303ACu;
            func_8006D528(c, m); c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x30)); m.WriteU16((uint)((int)(c.S0) + 30), (ushort)(c.V0));
            c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.S5) + 270)); c.FP = c.FP + 1U; c.V0 = c.V0 << 6;
            // The entry's halfword at +26 is copied to +32 of the current 10-byte record.
            c.V0 = c.V0 + c.S7; c.V0 = (uint)m.ReadU16((uint)(c.V0 + 26)); c.S5 = c.S5 + 2U;
            // The loop exits once FP reaches 3, after exactly three records.
            m.WriteU16((uint)((int)(c.S0) + 32), (ushort)(c.V0)); c.V0 = (uint)((int)(c.FP) < 3 ? 1 : 0);
            if ((int)(c.V0) == 0)
            {
                break;
            }
            c.S0 = c.S0 + 0xAU;
        }
        c.S0 = c.S0 + 0xAU; c.V1 = 2148204544U;
        c.V0 = 2148401152U; c.V1 = c.V1 - 3352U;
        // S5 has been moved by the loop, so the last entry's saved index is read through the fixed
        // location instead: 31992 − 31702 = 290, i.e. slot 0x122.
        c.V0 = (uint)(short)m.ReadU16(c.V0 - 31702U);
        c.RA = m.ReadU32(c.SP + 0u + 92u); c.FP = m.ReadU32(c.SP + 0u + 88u); c.S7 = m.ReadU32(c.SP + 0u + 84u);
        c.S6 = m.ReadU32(c.SP + 0u + 80u); c.S5 = m.ReadU32(c.SP + 0u + 76u); c.S4 = m.ReadU32(c.SP + 0u + 72u);
        c.S3 = m.ReadU32(c.SP + 0u + 68u); c.S2 = m.ReadU32(c.SP + 0u + 64u); c.S1 = m.ReadU32(c.SP + 0u + 60u);
        c.S0 = m.ReadU32(c.SP + 0u + 56u); c.V0 = c.V0 << 6; c.V0 = c.V0 + c.V1;
        // The signed halfword at +28 of that entry is sign-extended and stored as a word at
        // GP+3384.
        c.V0 = (uint)(short)m.ReadU16((uint)((int)(c.V0) + 28)); m.WriteU32(c.GP + 3384, (uint)(c.V0));
        c.SP = c.SP + 0x60U;
        return;

    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80030434(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80030434u);
        // A0 is kept in S2 and published at GP+3372 before any other call. func_8002FDF8 reads its
        // index halfword through this pointer, so the store must come before that call.
        c.SP = c.SP - 32U; m.WriteU32(c.SP + 0u + 0x18u, (uint)(c.S2)); c.S2 = (uint)(c.A0); m.WriteU32(c.SP + 0u + 0x1Cu, (uint)(c.RA));
        m.WriteU32(c.SP + 0u + 0x14u, (uint)(c.S1)); m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.S0));
        // The word at A0 is snapshotted four times: here into GP+3388, after the first group into
        // GP+3392, after func_8002FDF8 into GP+3368, and at the end into GP+3364.
        c.V0 = m.ReadU32(c.S2); m.WriteU32(c.GP + 3372, (uint)(c.S2));
        m.WriteU32(c.GP + 3388, (uint)(c.V0));
        c.S1 = 2148401152U;
        c.RA = 0x80030460u; func_8002D230(c, m);
        // S0 = 3 is callee-saved, so it survives the routines that follow and serves as the
        // comparison value for both tests.
        c.S0 = 3U; c.RA = 0x80030468u; func_8002DB64(c, m);
        c.RA = 0x80030470u; func_8002DB84(c, m); c.RA = 0x80030478u; func_8002DEB0(c, m);
        // The global word is read afresh before each test. Each of the two gated calls therefore
        // depends on its value at that moment, and a value of 3 skips the call.
        c.V0 = m.ReadU32((uint)((int)(c.S1) - 5120));
        if (c.V0 != c.S0)
        {
            c.RA = 0x80030490u; func_8002E780(c, m);
        }
        c.RA = 0x80030498u; func_8002EF68(c, m); c.RA = 0x800304A0u; func_8002F2FC(c, m);
        c.V0 = m.ReadU32((uint)((int)(c.S1) - 5120));
        if (c.V0 != c.S0)
        {
            c.RA = 0x800304B8u; func_8002FBF8(c, m);
        }
        c.V0 = m.ReadU32(c.S2); m.WriteU32(c.GP + 3392, (uint)(c.V0));
        // S1 and S0 are each built in two halves around the calls. S1 ends at the same fixed
        // record that func_8002FDF8 uses as S5, and S0 ends at another global block.
        c.S1 = 2148401152U;
        c.RA = 0x800304CCu; func_8002E3A0(c, m);
        c.S1 = c.S1 - 31992U;
        c.RA = 0x800304D4u; func_8002E978(c, m);
        c.S0 = 2148204544U;
        c.RA = 0x800304DCu; func_8002F81C(c, m);
        c.S0 = c.S0 - 11472U;
        // First of four func_80030560 calls. Mode 0 takes indexes from record offsets +84 and +82,
        // and mode 1 from +194 and +192. The scale argument is the upper byte of a halfword from
        // the S0 block, so 0x6400 gives 100.
        c.RA = 0x800304E4u; func_8002FDF8(c, m); c.A0 = 0U; c.A1 = (uint)(short)m.ReadU16((uint)((int)(c.S1) + 84));
        c.A2 = (uint)m.ReadU16((uint)((int)(c.S0) + 2916)); c.V0 = m.ReadU32(c.S2); m.WriteU32(c.GP + 3368, (uint)(c.V0));
        c.A2 = c.A2 >> 8; c.RA = 0x80030504u; func_80030560(c, m); c.A0 = 0U;
        c.A2 = (uint)m.ReadU16((uint)((int)(c.S0) + 2918)); c.A1 = (uint)(short)m.ReadU16((uint)((int)(c.S1) + 82));
        c.A2 = c.A2 >> 8; c.RA = 0x80030518u; func_80030560(c, m); c.A0 = 1U;
        c.A2 = (uint)m.ReadU16((uint)((int)(c.S0) + 4536)); c.A1 = (uint)(short)m.ReadU16((uint)((int)(c.S1) + 194));
        c.A2 = c.A2 >> 8; c.RA = 0x8003052Cu; func_80030560(c, m); c.A0 = 1U;
        c.A2 = (uint)m.ReadU16((uint)((int)(c.S0) + 4538)); c.A1 = (uint)(short)m.ReadU16((uint)((int)(c.S1) + 192));
        c.A2 = c.A2 >> 8; c.RA = 0x80030540u; func_80030560(c, m);
        c.V0 = m.ReadU32(c.S2); c.RA = m.ReadU32(c.SP + 0u + 0x1Cu); c.S2 = m.ReadU32(c.SP + 0u + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0u + 0x14u); c.S0 = m.ReadU32(c.SP + 0u + 0x10u); m.WriteU32(c.GP + 3364, (uint)(c.V0));
        c.SP = c.SP + 0x20U;
        return;

    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80030560(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80030560u);
        c.SP = c.SP - 64U;
        m.WriteU32(c.SP + 0u + 0x34u, (uint)(c.S3)); c.S3 = (uint)(c.A0);
        // S1 becomes the table entry for the index in A1 (index << 6 plus the same base as S7 in
        // func_8002FDF8). S0 keeps the scale and S3 keeps the mode.
        c.A1 = c.A1 << 6; c.V0 = 2148204544U; c.V0 = c.V0 - 3352U;
        m.WriteU32(c.SP + 0u + 0x2Cu, (uint)(c.S1)); c.S1 = c.A1 + c.V0;
        c.A0 = (uint)(c.S1); c.A1 = (uint)(c.SP + 0x18U); m.WriteU32(c.SP + 0u + 0x28u, (uint)(c.S0));
        c.S0 = (uint)(c.A2); c.A2 = (uint)(c.SP + 0x1CU); c.A3 = (uint)(c.SP + 0x20U);
        c.V0 = (uint)(c.SP + 0x24U); m.WriteU32(c.SP + 0u + 0x38u, (uint)(c.RA)); m.WriteU32(c.SP + 0u + 0x30u, (uint)(c.S2));
        // func_8006D528 fills four values at SP+0x18, 0x1C, 0x20 and 0x24; the fourth is reached
        // through the pointer passed at 0x10.
        m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.V0)); c.RA = 0x800305ACu; func_8006D528(c, m); c.V0 = 2148401152U;
        // S2 points at 8-byte records, and the mode selects one of them (mode × 8). Its signed
        // halfword at +4 acts as a limit, and its halfword at +6 as a base value.
        c.S2 = c.V0 - 31656U; c.V0 = c.S3 << 3; c.A0 = c.V0 + c.S2;
        c.V0 = (uint)(short)m.ReadU16((uint)(c.A0 + 4));
        {long __mul = (long)(int)c.V0 * (long)(int)c.S0; c.LO = (uint)__mul; c.HI = (uint)(__mul >> 32);}
        c.V0 = c.LO;
        // Multiplying by 0x51EB851F, shifting HI right by 6 and subtracting the sign divides by
        // 200, truncating toward zero. For example, limit 100 × scale 102 = 10200, which gives 51.
        c.V1 = 1374355456U; c.V1 = c.V1 | 34079U;
        {long __mul = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__mul; c.HI = (uint)(__mul >> 32);}
        c.V0 = (uint)((int)c.V0 >> 31); c.V1 = c.HI; c.V1 = (uint)((int)c.V1 >> 6);
        c.V1 = c.V1 - c.V0; c.V0 = c.V1 & 1U;
        // An odd quotient is rounded up by one, so 51 becomes 52 while 50 stays 50. The result
        // replaces the third value at SP+0x20.
        if (c.V0 == 0U)
        {
            m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1));
        }
        else
        {
            m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V1)); c.V0 = c.V1 + 1U;
            m.WriteU32(c.SP + 0u + 0x20u, (uint)(c.V0));
        }
        // The entry's halfword +26 is set to base − 1, and the shared countdown at GP+1004 is
        // decremented.
        c.V0 = (uint)m.ReadU16((uint)(c.A0 + 6)); c.V1 = m.ReadU32((uint)((int)(c.GP) + 1004)); c.V0 = c.V0 - 1U;
        c.V1 = c.V1 - 1U; m.WriteU16((uint)((int)(c.S1) + 26), (ushort)(c.V0)); m.WriteU32(c.GP + 1004, (uint)(c.V1));
        // When the countdown goes below zero it reloads from the limit, so a count of 0 becomes −1
        // and then 100 for limit 100.
        if ((int)(c.V1) < 0)
        {
            c.V0 = (uint)(short)m.ReadU16((uint)(c.A0 + 4)); m.WriteU32(c.GP + 1004, (uint)(c.V0));
        }
        // The countdown is then clamped so it never exceeds the limit of the selected record.
        c.V1 = (uint)(short)m.ReadU16((uint)(c.A0 + 4)); c.V0 = m.ReadU32(c.GP + 1004); c.V0 = (uint)((int)(c.V1) < (int)(c.V0) ? 1 : 0);
        if (c.V0 != 0)
        {
            m.WriteU32(c.GP + 1004, (uint)(c.V1));
        }
        // The four values, with the rescaled third, are written back to the entry through
        // func_8006D47C.
        c.A1 = m.ReadU32(c.SP + 0x18U); c.A2 = m.ReadU32(c.SP + 0x1CU); c.A3 = m.ReadU32(c.SP + 0x20U);
        c.V0 = m.ReadU32(c.SP + 0x24U); c.A0 = (uint)(c.S1); m.WriteU32(c.SP + 0u + 0x10u, (uint)(c.V0));
        c.RA = 0x80030660u; func_8006D47C(c, m); c.V0 = 1U;
        // Only mode 1 overwrites +26 with base + 2 × (limit − third), truncated to 16 bits. For
        // example, limit 100, third 50 and base 10 give 110. Other modes keep base − 1.
        if (c.S3 != c.V0)
        {
            c.A0 = c.S2 + 8U;
        }
        else
        {
            c.A0 = c.S2 + 8U; c.V1 = (uint)m.ReadU16((uint)(c.A0 + 4));
            c.V0 = (uint)m.ReadU16((uint)(c.SP + 0x20)); c.V1 = c.V1 - c.V0; c.V0 = (uint)m.ReadU16((uint)(c.A0 + 6));
            c.V1 = c.V1 << 1; c.V0 = c.V0 + c.V1; m.WriteU16((uint)((int)(c.S1) + 26), (ushort)(c.V0));
        }
        // Restores the saved registers and releases the 64-byte frame.
        c.RA = m.ReadU32(c.SP + 0u + 56u); c.S3 = m.ReadU32(c.SP + 0u + 52u); c.S2 = m.ReadU32(c.SP + 0u + 48u);
        c.S1 = m.ReadU32(c.SP + 0u + 44u); c.S0 = m.ReadU32(c.SP + 0u + 40u); c.SP = c.SP + 64U;
        return;

    }
}
