/*
 * Fills fixed tables in emulated memory, with every method working on a shared CpuContext register
 * file and IMemory, taking arguments in A0–A3 and carving stack frames from SP.
 * ptr_80110F8C_JUG_rel2 and ptr_80111258 each fill one record, picked by the index in A0, with
 * constants. ptr_801110FC_JUG_rel2 sets up one 0x654-byte record and a 160-byte table for an
 * index. ptr_8011163C runs func_80111664, which calls func_80058018 six times while advancing a
 * counter held by the caller, and then runs func_8011155C, which picks halfword triples from
 * fields in the first two 0x654-byte records. Each method passes its own address to CallRing.Enter
 * first.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Does nothing beyond marking entry with its address; it reads and writes no registers or
    /// memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F5C_JUG_rel2(CpuContext c, IMemory m) { CallRing.Enter(0x80110F5Cu) ; }

    /// <summary>
    /// Swaps the first two arguments before forwarding: the incoming A1 becomes func_8001FFA8's
    /// first argument and A0 its second, while A2 and A3 pass through. RA is saved in a 24-byte
    /// frame because the call overwrites it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F64_JUG_rel2(CpuContext c, IMemory m) { CallRing.Enter(0x80110F64u) ; c.SP = c.SP - 24u;
    // V0 keeps the original A0 so it survives the A0 = A1 overwrite.
    c.V0 = c.A0;
    c.A0 = c.A1;
    m.WriteU32(c.SP + 16u, c.RA);
    c.A1 = c.V0;
    c.RA = 0x80110F7Cu;
    func_8001FFA8(c, m);
    c.RA = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Fills one 244-byte (0xF4) record in the array at 0x800D6B48 with constant words, using A0 as
    /// the record index. Offsets run from 0x0 to 0xF0, and some words in between, such as 0x4, 0x18
    /// and 0x2C, are left untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F8C_JUG_rel2(CpuContext c, IMemory m) { CallRing.Enter(0x80110F8Cu) ; c.V1 = 0x800D0000u;
    c.V1 = c.V1 + 0x6B48u;
    // Multiplies by 244 with shifts: 16a − a = 15a, ×4 = 60a, + a = 61a, ×4 = 244a. Index 2 gives
    // 0x800D6B48 + 488 = 0x800D6D30.
    c.V0 = c.A0 << 4;
    c.V0 = c.V0 - c.A0;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A0;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.V1;
    c.V1 = 0x40Fu;
    c.A2 = 0x3FEu;
    m.WriteU32(c.V0 + 0xE0u, c.V1);
    c.V1 = 0x3FFu;
    m.WriteU32(c.V0 + 0x14u, c.V1);
    c.V1 = 0x3u;
    m.WriteU32(c.V0 + 0x1Cu, c.V1);
    c.V1 = 0x405u;
    // Once the index is used up, A0, A1 and A2 serve as holders for constants. That is why 0x406,
    // 0x407 and 0x3FE each land in several fields below.
    c.A0 = 0x406u;
    c.A1 = 0x407u;
    m.WriteU32(c.V0 + 0xA0u, c.V1);
    c.V1 = 0x408u;
    m.WriteU32(c.V0 + 0xC8u, c.V1);
    c.V1 = 0x40Au;
    m.WriteU32(c.V0 + 0xD0u, c.V1);
    c.V1 = 0x40Bu;
    m.WriteU32(c.V0 + 0xD4u, c.V1);
    c.V1 = 0x40Du;
    m.WriteU32(c.V0 + 0xDCu, c.V1);
    c.V1 = 0x40Eu;
    m.WriteU32(c.V0 + 0x28u, c.V1);
    c.V1 = 0x404u;
    m.WriteU32(c.V0 + 0x8u, c.V1);
    c.V1 = 0x41Cu;
    m.WriteU32(c.V0 + 0x34u, c.V1);
    c.V1 = 0x41Du;
    m.WriteU32(c.V0 + 0x38u, c.V1);
    c.V1 = 0x422u;
    m.WriteU32(c.V0 + 0x3Cu, c.V1);
    c.V1 = 0x423u;
    m.WriteU32(c.V0 + 0x40u, c.V1);
    c.V1 = 0x420u;
    m.WriteU32(c.V0 + 0x44u, c.V1);
    c.V1 = 0x421u;
    m.WriteU32(c.V0 + 0x48u, c.V1);
    c.V1 = 0x41Eu;
    m.WriteU32(c.V0 + 0x4Cu, c.V1);
    c.V1 = 0x41Fu;
    m.WriteU32(c.V0 + 0x50u, c.V1);
    c.V1 = 0x418u;
    m.WriteU32(c.V0 + 0x54u, c.V1);
    c.V1 = 0x419u;
    m.WriteU32(c.V0 + 0x58u, c.V1);
    c.V1 = 0x41Au;
    m.WriteU32(c.V0 + 0x5Cu, c.V1);
    c.V1 = 0x41Bu;
    m.WriteU32(c.V0 + 0x60u, c.V1);
    c.V1 = 0x416u;
    m.WriteU32(c.V0 + 0x64u, c.V1);
    c.V1 = 0x417u;
    m.WriteU32(c.V0 + 0x68u, c.V1);
    // V1 is loaded with 0x3F3 here but stored only later, at 0x6C and 0x80, after the three stores
    // that still use A0's 0x406.
    c.V1 = 0x3F3u;
    m.WriteU32(c.V0 + 0x10u, c.A0);
    m.WriteU32(c.V0 + 0xCCu, c.A0);
    m.WriteU32(c.V0 + 0xD8u, c.A0);
    c.A0 = 0x3F5u;
    m.WriteU32(c.V0 + 0xC4u, c.A1);
    m.WriteU32(c.V0 + 0xC0u, c.A1);
    c.A1 = 0x3F4u;
    m.WriteU32(c.V0 + 0x6Cu, c.V1);
    m.WriteU32(c.V0 + 0x80u, c.V1);
    c.V1 = 0x3F6u;
    m.WriteU32(c.V0 + 0x0u, c.A2);
    m.WriteU32(c.V0 + 0xB0u, c.A0);
    m.WriteU32(c.V0 + 0x7Cu, c.A1);
    m.WriteU32(c.V0 + 0x8Cu, c.V1);
    c.V1 = 0x448u;
    m.WriteU32(c.V0 + 0x9Cu, c.V1);
    c.V1 = 0x441u;
    m.WriteU32(c.V0 + 0xA4u, c.V1);
    c.V1 = 0x440u;
    m.WriteU32(c.V0 + 0x88u, c.A0);
    m.WriteU32(c.V0 + 0x84u, c.A0);
    m.WriteU32(c.V0 + 0x70u, c.A1);
    m.WriteU32(c.V0 + 0x74u, c.A0);
    m.WriteU32(c.V0 + 0xA8u, c.A2);
    m.WriteU32(c.V0 + 0xACu, c.A2);
    // Words 0xB4, 0xE4, 0xE8 and 0xEC are explicitly cleared.
    m.WriteU32(c.V0 + 0xB4u, 0u);
    m.WriteU32(c.V0 + 0xBCu, c.A2);
    m.WriteU32(c.V0 + 0xE4u, 0u);
    m.WriteU32(c.V0 + 0xE8u, 0u);
    m.WriteU32(c.V0 + 0xECu, 0u);
    m.WriteU32(c.V0 + 0xF0u, c.V1); }

    /// <summary>
    /// Initializes record index+1 of the 0x654-byte array based at 0x800AD330, and the 160-byte
    /// table at 0x800D57A0 + 160·index. It saves S0–S2 and RA in a 32-byte frame because it calls
    /// func_80047960 twice and keeps pointers across those calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801110FC_JUG_rel2(CpuContext c, IMemory m) { CallRing.Enter(0x801110FCu) ; c.SP = c.SP - 32u;
    c.A2 = c.A0;
    c.A3 = 0x800B0000u;
    c.A3 = c.A3 - 0x2CD0u;
    // V0 = 27·index (8a − a = 7a, ×4 = 28a, − a). S1 then becomes 27a·15·4 = 1620a = 0x654·index,
    // and adding base + 0x654 gives base + 0x654·(index+1).
    c.V0 = c.A2 << 3;
    c.V0 = c.V0 - c.A2;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.A2;
    m.WriteU32(c.SP + 20u, c.S1);
    c.S1 = c.V0 << 4;
    c.S1 = c.S1 - c.V0;
    c.S1 = c.S1 << 2;
    c.V0 = c.A3 + 0x654u;
    c.S1 = c.S1 + c.V0;
    c.A0 = c.S1;
    c.A1 = 0xFu;
    // S0 is computed again from index+1 with the same 1620× steps, so it ends equal to S1. Index 0
    // gives 0x800AD330 + 0x654 = 0x800AD984 for both.
    c.V1 = c.A2 + 1u;
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    m.WriteU32(c.SP + 16u, c.S0);
    c.S0 = c.V0 << 4;
    c.S0 = c.S0 - c.V0;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 + c.A3;
    m.WriteU32(c.SP + 28u, c.RA);
    m.WriteU32(c.SP + 24u, c.S2);
    // The record's first halfword receives index+1, truncated to 16 bits. func_8011155C later
    // walks records 1 and 2 from this same base with the same 0x654 stride.
    m.WriteU16(c.S0, (ushort)c.V1);
    // S2 = (4a + a) << 5 = 160·index into the table at 0x800D57A0.
    c.V1 = c.A2 << 2;
    c.V1 = c.V1 + c.A2;
    c.V1 = c.V1 << 5;
    c.V0 = 0x800D0000u;
    c.V0 = c.V0 + 0x57A0u;
    c.S2 = c.V1 + c.V0;
    c.RA = 0x8011118Cu;
    // func_80047960 is called twice with the record pointer, first with 0xF and then with 0x15. A0
    // is reloaded from S1 before the second call.
    func_80047960(c, m);
    c.A0 = c.S1;
    c.A1 = 0x15u;
    c.RA = 0x80111198u;
    func_80047960(c, m);
    c.A0 = 0u;
    c.A1 = 0xFFFFFFFFu;
    c.V1 = c.S2;
    c.V0 = 0x1Cu;
    // The count 28 (0x1C) is stored at record offset 0x440 after both calls, so the loop below
    // uses this value whatever those calls wrote there.
    m.WriteU16(c.S0 + 0x440u, (ushort)c.V0);
    // This is a do-while fill. It stores 0xFFFFFFFF, then re-reads the count as a signed halfword
    // and continues while the counter is below it. With 28 it writes words 0 through 27 (bytes
    // 0x00–0x6C), and a count of zero or less still writes one word.
    while (true) {
    m.WriteU32(c.V1, c.A1);
    c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x440u);
    c.A0 = c.A0 + 1u;
    c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
    if (c.V0 == 0u) {
    break;
    }
    c.V1 = c.V1 + 4u;
    }
    c.V1 = c.V1 + 4u;
    // Overwrites chosen slots of the filled table with 1 through 0xE. Slot 0 becomes 0, slots 0x38
    // and 0x3C both get 0xD, and slots 0x50 and 0x54 both get 0xA. Slots not listed, such as 0x10,
    // 0x14 and 0x24, keep 0xFFFFFFFF.
    c.V0 = 1u;
    m.WriteU32(c.S2 + 0x4u, c.V0);
    c.V0 = 2u;
    m.WriteU32(c.S2 + 0x8u, c.V0);
    c.V0 = 3u;
    m.WriteU32(c.S2 + 0xCu, c.V0);
    c.V0 = 4u;
    m.WriteU32(c.S2 + 0x18u, c.V0);
    c.V0 = 5u;
    m.WriteU32(c.S2 + 0x1Cu, c.V0);
    c.V0 = 6u;
    m.WriteU32(c.S2 + 0x20u, c.V0);
    c.V0 = 7u;
    m.WriteU32(c.S2 + 0x2Cu, c.V0);
    c.V0 = 8u;
    m.WriteU32(c.S2 + 0x48u, c.V0);
    c.V0 = 9u;
    c.A0 = 0xAu;
    m.WriteU32(c.S2 + 0x4Cu, c.V0);
    c.V0 = 0xBu;
    m.WriteU32(c.S2 + 0x30u, c.V0);
    c.V0 = 0xCu;
    c.V1 = 0xDu;
    m.WriteU32(c.S2 + 0x34u, c.V0);
    c.V0 = 0xEu;
    m.WriteU32(c.S2 + 0u, 0u);
    m.WriteU32(c.S2 + 0x54u, c.A0);
    m.WriteU32(c.S2 + 0x3Cu, c.V1);
    m.WriteU32(c.S2 + 0x60u, c.V0);
    m.WriteU32(c.S2 + 0x38u, c.V1);
    m.WriteU32(c.S2 + 0x50u, c.A0);
    c.RA = m.ReadU32(c.SP + 28u);
    c.S2 = m.ReadU32(c.SP + 24u);
    c.S1 = m.ReadU32(c.SP + 20u);
    c.S0 = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 32u; }

    /// <summary>
    /// Fills one 936-byte (0x3A8) record at 0x800DE008 + 936·A0 with constants. Head words sit
    /// every 0x34 bytes (0x0, 0x34, … 0x374), 18 in all, and each is followed by values from +0x4
    /// onward and matching values from +0x1C onward.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111258(CpuContext c, IMemory m) { CallRing.Enter(0x80111258u) ; c.V1 = 0x800E0000u;
    c.V1 = c.V1 - 0x1FF8u;
    // Multiplier steps are 8a − a = 7a, ×4 = 28a, + a = 29a, ×4 = 116a, + a = 117a, ×8 = 936a.
    // Index 1 gives 0x800DE3B0.
    c.V0 = c.A0 << 3;
    c.V0 = c.V0 - c.A0;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A0;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A0;
    c.V0 = c.V0 << 3;
    c.V0 = c.V0 + c.V1;
    // Where a head word is nonzero, it equals the number of pairs stored after it: the head at
    // 0x68 holds 4, with words at 0x6C–0x78 and 0x84–0x90. Heads of 0 still get one pair (0x0,
    // with 0x4 and 0x1C) or two (0x270, with 0x274/0x278 and 0x28C/0x290).
    c.V1 = 0x13Au;
    m.WriteU32(c.V0 + 0x4u, c.V1);
    c.V1 = 0x525u;
    // A0–A3 and T0 hold shared constants (2, 4, 0xE5, 0xE6, 0x14B) that are stored to several
    // heads and entries further down. Moving these loads relative to their stores would change the
    // record.
    c.A1 = 0x2u;
    m.WriteU32(c.V0 + 0x1Cu, c.V1);
    c.V1 = 0xF5u;
    c.A3 = 0xE5u;
    m.WriteU32(c.V0 + 0x38u, c.V1);
    c.V1 = 0xF6u;
    c.A2 = 0xE6u;
    c.A0 = 0x4u;
    m.WriteU32(c.V0 + 0x3Cu, c.V1);
    c.V1 = 0xD9u;
    c.T0 = 0x14Bu;
    m.WriteU32(c.V0 + 0x6Cu, c.V1);
    c.V1 = 0xDAu;
    m.WriteU32(c.V0 + 0x70u, c.V1);
    c.V1 = 0x14Cu;
    m.WriteU32(c.V0 + 0x88u, c.V1);
    c.V1 = 0xDBu;
    m.WriteU32(c.V0 + 0x74u, c.V1);
    c.V1 = 0x155u;
    m.WriteU32(c.V0 + 0x8Cu, c.V1);
    c.V1 = 0xDCu;
    m.WriteU32(c.V0 + 0x78u, c.V1);
    c.V1 = 0x153u;
    m.WriteU32(c.V0 + 0x90u, c.V1);
    c.V1 = 0xEFu;
    m.WriteU32(c.V0 + 0xA0u, c.V1);
    c.V1 = 0x1B5u;
    m.WriteU32(c.V0 + 0xB8u, c.V1);
    c.V1 = 0xF0u;
    m.WriteU32(c.V0 + 0xA4u, c.V1);
    c.V1 = 0x1B6u;
    m.WriteU32(c.V0 + 0xBCu, c.V1);
    c.V1 = 0xF1u;
    m.WriteU32(c.V0 + 0xA8u, c.V1);
    c.V1 = 0x1B7u;
    m.WriteU32(c.V0 + 0xC0u, c.V1);
    c.V1 = 0xF2u;
    m.WriteU32(c.V0 + 0xACu, c.V1);
    c.V1 = 0x1B8u;
    m.WriteU32(c.V0 + 0xC4u, c.V1);
    c.V1 = 0xD7u;
    m.WriteU32(c.V0 + 0xD4u, c.V1);
    c.V1 = 0x204u;
    m.WriteU32(c.V0 + 0xECu, c.V1);
    c.V1 = 0xD8u;
    m.WriteU32(c.V0 + 0xD8u, c.V1);
    c.V1 = 0x205u;
    m.WriteU32(c.V0 + 0xF0u, c.V1);
    c.V1 = 0x145u;
    m.WriteU32(c.V0 + 0x108u, c.V1);
    c.V1 = 0x530u;
    m.WriteU32(c.V0, 0u);
    m.WriteU32(c.V0 + 0x34u, c.A1);
    m.WriteU32(c.V0 + 0x50u, c.A3);
    m.WriteU32(c.V0 + 0x54u, c.A2);
    m.WriteU32(c.V0 + 0x68u, c.A0);
    m.WriteU32(c.V0 + 0x84u, c.T0);
    m.WriteU32(c.V0 + 0x9Cu, c.A0);
    m.WriteU32(c.V0 + 0xD0u, c.A1);
    m.WriteU32(c.V0 + 0x104u, 0u);
    m.WriteU32(c.V0 + 0x120u, c.V1);
    c.V1 = 0xF3u;
    m.WriteU32(c.V0 + 0x13Cu, c.V1);
    c.V1 = 0x2D6u;
    m.WriteU32(c.V0 + 0x154u, c.V1);
    c.V1 = 0xF4u;
    m.WriteU32(c.V0 + 0x140u, c.V1);
    c.V1 = 0x2D7u;
    m.WriteU32(c.V0 + 0x158u, c.V1);
    c.V1 = 0xE1u;
    m.WriteU32(c.V0 + 0x170u, c.V1);
    c.V1 = 0x334u;
    m.WriteU32(c.V0 + 0x188u, c.V1);
    c.V1 = 0xE2u;
    m.WriteU32(c.V0 + 0x174u, c.V1);
    c.V1 = 0x335u;
    m.WriteU32(c.V0 + 0x18Cu, c.V1);
    c.V1 = 0xE3u;
    m.WriteU32(c.V0 + 0x178u, c.V1);
    c.V1 = 0x336u;
    m.WriteU32(c.V0 + 0x190u, c.V1);
    c.V1 = 0xE4u;
    m.WriteU32(c.V0 + 0x17Cu, c.V1);
    c.V1 = 0x337u;
    m.WriteU32(c.V0 + 0x194u, c.V1);
    c.V1 = 0xEBu;
    m.WriteU32(c.V0 + 0x1A4u, c.V1);
    c.V1 = 0x393u;
    m.WriteU32(c.V0 + 0x1BCu, c.V1);
    c.V1 = 0xECu;
    m.WriteU32(c.V0 + 0x1A8u, c.V1);
    c.V1 = 0x394u;
    m.WriteU32(c.V0 + 0x1C0u, c.V1);
    c.V1 = 0xEDu;
    m.WriteU32(c.V0 + 0x1ACu, c.V1);
    c.V1 = 0x391u;
    m.WriteU32(c.V0 + 0x1C4u, c.V1);
    c.V1 = 0xEEu;
    m.WriteU32(c.V0 + 0x1B0u, c.V1);
    c.V1 = 0x392u;
    m.WriteU32(c.V0 + 0x1C8u, c.V1);
    c.V1 = 0xDFu;
    m.WriteU32(c.V0 + 0x1D8u, c.V1);
    c.V1 = 0x3E9u;
    m.WriteU32(c.V0 + 0x1F0u, c.V1);
    c.V1 = 0xE0u;
    m.WriteU32(c.V0 + 0x1DCu, c.V1);
    c.V1 = 0x3EAu;
    m.WriteU32(c.V0 + 0x1F4u, c.V1);
    c.V1 = 0x13Fu;
    m.WriteU32(c.V0 + 0x20Cu, c.V1);
    c.V1 = 0x52Au;
    m.WriteU32(c.V0 + 0x224u, c.V1);
    c.V1 = 0x493u;
    m.WriteU32(c.V0 + 0x138u, c.A1);
    m.WriteU32(c.V0 + 0x16Cu, c.A0);
    m.WriteU32(c.V0 + 0x1A0u, c.A0);
    m.WriteU32(c.V0 + 0x1D4u, c.A1);
    m.WriteU32(c.V0 + 0x208u, 0u);
    m.WriteU32(c.V0 + 0x23Cu, c.A1);
    m.WriteU32(c.V0 + 0x240u, c.A3);
    m.WriteU32(c.V0 + 0x258u, c.V1);
    c.V1 = 0x494u;
    m.WriteU32(c.V0 + 0x25Cu, c.V1);
    c.V1 = 0x13Bu;
    m.WriteU32(c.V0 + 0x274u, c.V1);
    c.V1 = 0x526u;
    m.WriteU32(c.V0 + 0x28Cu, c.V1);
    c.V1 = 0x13Cu;
    m.WriteU32(c.V0 + 0x278u, c.V1);
    c.V1 = 0x527u;
    // A0 switches from 4 to 3 here, so the heads written after this point (0x2A4 and 0x2D8) get 3.
    c.A0 = 0x3u;
    m.WriteU32(c.V0 + 0x290u, c.V1);
    c.V1 = 0xE9u;
    m.WriteU32(c.V0 + 0x2A8u, c.V1);
    c.V1 = 0x53Bu;
    m.WriteU32(c.V0 + 0x2C0u, c.V1);
    c.V1 = 0xEAu;
    m.WriteU32(c.V0 + 0x2ACu, c.V1);
    c.V1 = 0x53Cu;
    m.WriteU32(c.V0 + 0x2C4u, c.V1);
    c.V1 = 0xF7u;
    m.WriteU32(c.V0 + 0x2B0u, c.V1);
    c.V1 = 0x54Du;
    m.WriteU32(c.V0 + 0x2C8u, c.V1);
    c.V1 = 0xDDu;
    m.WriteU32(c.V0 + 0x2DCu, c.V1);
    c.V1 = 0x5A8u;
    m.WriteU32(c.V0 + 0x2F4u, c.V1);
    c.V1 = 0xDEu;
    m.WriteU32(c.V0 + 0x2E0u, c.V1);
    c.V1 = 0x5A9u;
    m.WriteU32(c.V0 + 0x2F8u, c.V1);
    c.V1 = 0xF8u;
    m.WriteU32(c.V0 + 0x2E4u, c.V1);
    c.V1 = 0x5ABu;
    m.WriteU32(c.V0 + 0x2FCu, c.V1);
    c.V1 = 0xE7u;
    m.WriteU32(c.V0 + 0x310u, c.V1);
    c.V1 = 0x5F4u;
    m.WriteU32(c.V0 + 0x328u, c.V1);
    c.V1 = 0xE8u;
    m.WriteU32(c.V0 + 0x314u, c.V1);
    c.V1 = 0x5F5u;
    m.WriteU32(c.V0 + 0x32Cu, c.V1);
    c.V1 = 0x14Fu;
    m.WriteU32(c.V0 + 0x344u, c.V1);
    c.V1 = 0x53Au;
    m.WriteU32(c.V0 + 0x35Cu, c.V1);
    c.V1 = 0x536u;
    m.WriteU32(c.V0 + 0x244u, c.A2);
    m.WriteU32(c.V0 + 0x270u, 0u);
    m.WriteU32(c.V0 + 0x2A4u, c.A0);
    m.WriteU32(c.V0 + 0x2D8u, c.A0);
    m.WriteU32(c.V0 + 0x30Cu, c.A1);
    m.WriteU32(c.V0 + 0x340u, 0u);
    m.WriteU32(c.V0 + 0x374u, 0u);
    m.WriteU32(c.V0 + 0x378u, c.T0);
    m.WriteU32(c.V0 + 0x390u, c.V1); }

    /// <summary>
    /// Visits records 1 and 2 of the 0x654-byte array at 0x800AD330 and may write three halfwords
    /// for each into a 6-byte slot at 0x800DF168 + 6·k. Nothing is written unless the signed
    /// halfword at +0x406 equals 0x14. In that case the halfword at +0x408 picks the triple: the
    /// values 1, 0, 2 and 5 each have their own, and any other value leaves the slot unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011155C(CpuContext c, IMemory m) { CallRing.Enter(0x8011155Cu) ; c.A3 = 0u;
    c.V0 = 0x800B0000u;
    c.T1 = c.V0 - 0x2CD0u;
    c.T0 = 0x66u;
    c.V0 = 0x800E0000u;
    c.A0 = c.V0 - 0xE98u;
    c.A2 = 0x654u;
    while (true) {
    c.A1 = c.A2 + c.T1;
    c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x406u);
    c.V0 = 0x14u;
    if (c.V1 != c.V0) {
    c.V0 = 0x1u;
    } else {
    c.V0 = 0x1u;
    c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x408u);
    if (c.V1 == c.V0) {
    c.V0 = 0x59u;
    m.WriteU16(c.A0, (ushort)c.V0);
    c.V0 = 0x55u;
    m.WriteU16(c.A0 + 0x2u, (ushort)c.V0);
    c.V0 = 0x42u;
    m.WriteU16(c.A0 + 0x4u, (ushort)c.V0);
    } else {
    c.V0 = 0x59u;
    // Values that reach here are below 2 and not 1. Only 0 writes, so negative values pass through
    // with no write.
    c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
    if (c.V0 != 0u) {
    if (c.V1 == 0u) {
    c.V0 = 0x28u;
    m.WriteU16(c.A0, (ushort)c.V0);
    c.V0 = 0xA8u;
    m.WriteU16(c.A0 + 0x2u, (ushort)c.V0);
    c.V0 = 0xF8u;
    m.WriteU16(c.A0 + 0x4u, (ushort)c.V0);
    } else {
    c.V0 = 0x28u;
    }
    } else {
    c.V0 = 0x2u;
    if (c.V1 == c.V0) {
    c.V0 = 0x5u;
    c.V0 = 0x87u;
    // Case 2 writes 0x66, held in T0, to the first two halfwords and 0x87 to the third.
    m.WriteU16(c.A0, (ushort)c.T0);
    m.WriteU16(c.A0 + 0x2u, (ushort)c.T0);
    m.WriteU16(c.A0 + 0x4u, (ushort)c.V0);
    } else {
    c.V0 = 0x5u;
    if (c.V1 == c.V0) {
    c.V0 = 0xD6u;
    m.WriteU16(c.A0, (ushort)c.V0);
    c.V0 = 0x8Eu;
    m.WriteU16(c.A0 + 0x2u, (ushort)c.V0);
    c.V0 = 0x68u;
    m.WriteU16(c.A0 + 0x4u, (ushort)c.V0);
    } else {
    c.V0 = 0xD6u;
    }
    }
    }
    }
    }
    // Each pass advances the output by 6 bytes and the record pointer by 0x654. The counter stops
    // the loop after k = 1, so exactly two slots are considered.
    c.A0 = c.A0 + 0x6u;
    c.A3 = c.A3 + 0x1u;
    c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
    if (c.V0 == 0u) {
    break;
    }
    c.A2 = c.A2 + 0x654u;
    }
    c.A2 = c.A2 + 0x654u; }

    /// <summary>
    /// Calls func_80111664 with the caller's A0 unchanged, then calls func_8011155C. Only RA needs
    /// saving here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011163C(CpuContext c, IMemory m) { CallRing.Enter(0x8011163Cu) ; c.SP = c.SP - 24u;
    m.WriteU32(c.SP + 16u, c.RA);
    c.RA = 0x8011164Cu;
    func_80111664(c, m);
    c.RA = 0x80111654u;
    func_8011155C(c, m);
    c.RA = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 24u; }

    /// <summary>
    /// A0 points to a counter word. Six times over, the method passes func_80058018 three
    /// arguments: the next word from the table at 0x80113C88, the address 0x800AB2A0, and
    /// 0x800B2BA8 + 44·counter. It then copies the counter into the next slot at 0x800DD988 + 0x138
    /// (up to +0x14C) and increments the counter in memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111664(CpuContext c, IMemory m) { CallRing.Enter(0x80111664u) ; c.SP = c.SP - 48u;
    m.WriteU32(c.SP + 28u, c.S3);
    c.S3 = c.A0;
    m.WriteU32(c.SP + 24u, c.S2);
    c.S2 = 0u;
    c.V0 = 0x800B0000u;
    m.WriteU32(c.SP + 36u, c.S5);
    c.S5 = c.V0 + 0x2BA8u;
    c.V0 = 0x800E0000u;
    m.WriteU32(c.SP + 32u, c.S4);
    c.S4 = c.V0 - 0x2678u;
    m.WriteU32(c.SP + 20u, c.S1);
    c.S1 = 0x138u;
    c.V0 = 0x80110000u;
    m.WriteU32(c.SP + 16u, c.S0);
    c.S0 = c.V0 + 0x3C88u;
    m.WriteU32(c.SP + 40u, c.RA);
    while (true) {
    c.A0 = m.ReadU32(c.S0);
    c.S0 = c.S0 + 4u;
    c.S2 = c.S2 + 1u;
    c.A1 = 0x800B0000u;
    c.V0 = m.ReadU32(c.S3);
    c.A1 = c.A1 - 0x4D60u;
    // 2c + c = 3c, ×4 = 12c, − c = 11c, ×4 = 44c. A counter of 3 gives 0x800B2BA8 + 132 =
    // 0x800B2C2C.
    c.A2 = c.V0 << 1;
    c.A2 = c.A2 + c.V0;
    c.A2 = c.A2 << 2;
    c.A2 = c.A2 - c.V0;
    c.A2 = c.A2 << 2;
    c.A2 = c.A2 + c.S5;
    c.RA = 0x801116DCu;
    func_80058018(c, m);
    // The counter is re-read after the call, so the value stored and incremented is whatever the
    // word at A0 holds at that point. Starting from 3 with no other change, the slots receive 3
    // through 8 and the counter ends at 9.
    c.V1 = m.ReadU32(c.S3);
    c.V0 = c.S1 + c.S4;
    m.WriteU32(c.V0, c.V1);
    c.V0 = m.ReadU32(c.S3);
    c.V0 = c.V0 + 1u;
    m.WriteU32(c.S3, c.V0);
    // S2 counts iterations from 1, and the loop stops once it reaches 6.
    c.V0 = (uint)((int)c.S2 < 6 ? 1 : 0);
    if (c.V0 == 0u) {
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
    c.SP = c.SP + 48u; }
}
