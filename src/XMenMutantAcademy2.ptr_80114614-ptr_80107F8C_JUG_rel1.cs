/*
 * Updates and initialises fixed-layout records in emulated memory through a register-style calling
 * convention: arguments arrive in A0–A3, results return in V0, and saved registers plus RA are
 * spilled below SP and reloaded before returning. func_80114800 picks a 1580-byte record from
 * func_80057280's result and fills its fields, including the address of ptr_80114AC8 at 0x5F8.
 * ptr_80114614, ptr_8011472C and ptr_80114AC8 take a record in A0 and bump its byte counters at
 * 0x4C1 and 0x4F9. Each then tests the halfword at 0x5EE and, once a threshold is reached, passes
 * the halfword at 0x5F0 to func_800573E8. func_80114BB4, func_80114BE0 and func_80114C08 share a
 * flag and two words near 0x800AA8F0, and ptr_80107EF0 and ptr_80107F8C fill tables of addresses
 * and constants.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Handles the record in A0: seeds func_80111328 and func_80111534 from its halfwords, copies
    /// three shared values into it, then calls func_800573E8 unless the 0x5EE value and a table
    /// lookup both say to skip it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114614(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114614u);
        // Opens a 0x20-byte frame. S0, S1, S2 and RA are saved at +0x10 to +0x1C and restored in
        // reverse order at the end, because the calls below overwrite RA and may use the S
        // registers.
        c.SP -= 0x20u;
        m.WriteU32(c.SP + 0x14u, c.S1);
        // The record pointer is kept in S1 because A0 is reused for every call argument.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x10u, c.S0);
        // S0 = 0x80114C44, a shared block. It is passed as A2 and kept in S0 so that its halfwords
        // at +8, +0xA and +0xC can still be read after both calls.
        c.S0 = unchecked((uint)(int)(0x80110000u));
        c.S0 += 0X4C44u;
        c.A2 = c.S0;
        c.V0 = unchecked((uint)0xFFFFFFFFu);
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        m.WriteU32(c.SP + 0x18u, c.S2);
        // func_80111328 gets the sign-extended record halfwords at 0x5F2, 0x5E6 and 0x5E8 in A0,
        // A1 and A3, with the shared block in A2.
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5F2u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x5E6u);
        c.A3 = (uint)(short)m.ReadU16(c.S1 + 0x5E8u);
        // S2 = 1 is stored at 0x5ED and 0x620, and at 0x4E9 and 0x521 on the final path. A
        // callee-saved register is used so the value survives the calls.
        c.S2 = 1u;
        m.WriteU16(c.S1 + 0x00u, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU8(c.S1 + 0x5EDu, (byte)((c.S2 & 0xFF)));
        m.WriteU8(c.S1 + 0x620u, (byte)((c.S2 & 0xFF)));
        c.RA = 0x8011465Cu;
        func_80111328(c, m);
        // A0 and A1 are reloaded because the previous call may have changed them; A2 points at
        // record+0x600.
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5F2u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x5E6u);
        c.A2 = c.S1 + 0X600u;
        c.RA = 0x8011466Cu;
        func_80111534(c, m);
        // The three shared halfwords are sign-extended into words at 0x614, 0x618 and 0x61C, so
        // 0xFFF0 is stored as 0xFFFFFFF0.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
        c.V1 = (uint)m.ReadU16(c.S1 + 0x5EEu);
        m.WriteU32(c.S1 + 0x614u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
        m.WriteU32(c.S1 + 0x618u, c.V0);
        // Only the low byte of each counter is written back, so 255 wraps to 0.
        c.V0 = (uint)m.ReadU8(c.S1 + 0x4C1u);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
        c.V0 += 1u;
        m.WriteU8(c.S1 + 0x4C1u, (byte)((c.V0 & 0xFF)));
        c.V0 = (uint)m.ReadU8(c.S1 + 0x4F9u);
        // This is an unsigned test of the 0x5EE halfword. Values 0–6 go to the table lookup; 7 or
        // more fall straight through to the func_800573E8 call.
        c.V1 = (c.V1 < 7u) ? 1u : 0u;
        m.WriteU32(c.S1 + 0x61Cu, c.A0);
        c.V0 += 1u;
        var done = false;
        if (c.V1 == 0u) {
            m.WriteU8(c.S1 + 0x4F9u, (byte)((c.V0 & 0xFF)));
        } else {
            m.WriteU8(c.S1 + 0x4F9u, (byte)((c.V0 & 0xFF)));
            // Builds an address in a table of 1620-byte entries at 0x800AD330, indexed by the
            // 0x5F2 halfword plus 1. The shift/subtract chain gives 7x, 28x, 27x, then 15·27x =
            // 405x, then ×4 = 1620x. For example, 0x5F2 = 0 gives 0x800AD984.
            c.A0 = unchecked((uint)(int)(0x800B0000u));
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x5F2u);
            c.A0 -= 0X2CD0u;
            c.V0 += 1u;
            c.V1 = c.V0 << 3;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 -= c.V0;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.V0 += c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x34u);
            // Subtracting 0x591 and testing unsigned < 2 matches 0x591 or 0x592 in one compare.
            // Any smaller value wraps to a huge number and fails.
            c.V0 = c.V1 - 0X591u;
            c.V0 = (c.V0 < 2u) ? 1u : 0u;
            // A word of 0x591, 0x592, 0x57B or 0x5AA sets done, which skips the closing call.
            if (c.V0 != 0u) {
                c.V0 = 0X57Bu;
                done = true;
            } else {
                c.V0 = 0X57Bu;
                if (c.V1 == c.V0) {
                    c.V0 = 0X5AAu;
                    done = true;
                } else {
                    c.V0 = 0X5AAu;
                    done = c.V1 == c.V0;
                }
            }
        }
        // Runs when the 0x5EE value is at least 7 or the table word matched none of the four
        // values. It sets bytes 0x4E9 and 0x521 to 1 and passes the signed 0x5F0 halfword.
        if (!done) {
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5F0u);
            m.WriteU8(c.S1 + 0x4E9u, (byte)((c.S2 & 0xFF)));
            m.WriteU8(c.S1 + 0x521u, (byte)((c.S2 & 0xFF)));
            c.RA = 0x80114714u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x20u;
    }
    /// <summary>
    /// Follows the same call sequence as ptr_80114614 but with a constant fourth argument. It holds
    /// counter 0x4C1 at 6–7 and calls func_800573E8 only once the 0x5EE value reaches 28.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011472C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011472Cu);
        // Only S0, S1 and RA are saved in this frame; RA sits at +0x18.
        c.SP -= 0x20u;
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = unchecked((uint)(int)(0x80110000u));
        c.S0 += 0X4C44u;
        c.A2 = c.S0;
        c.V0 = unchecked((uint)0xFFFFFFFFu);
        m.WriteU32(c.SP + 0x18u, c.RA);
        m.WriteU16(c.S1 + 0x00u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 1u;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5F2u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x5E6u);
        // A3 = 0xFFFFFFB5, which is −75 as a signed word, replaces the record halfword used by
        // ptr_80114614.
        c.A3 = 0xFFFFFFB5u;
        m.WriteU8(c.S1 + 0x5EDu, (byte)((c.V0 & 0xFF)));
        m.WriteU8(c.S1 + 0x620u, (byte)((c.V0 & 0xFF)));
        c.RA = 0x80114770u;
        func_80111328(c, m);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5F2u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x5E6u);
        c.A2 = c.S1 + 0X600u;
        c.RA = 0x80114780u;
        func_80111534(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
        c.V1 = (uint)m.ReadU8(c.S1 + 0x4F9u);
        m.WriteU32(c.S1 + 0x614u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
        m.WriteU32(c.S1 + 0x618u, c.V0);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
        c.V0 = (uint)m.ReadU8(c.S1 + 0x4C1u);
        c.V1 += 1u;
        m.WriteU8(c.S1 + 0x4F9u, (byte)((c.V1 & 0xFF)));
        c.V0 += 1u;
        m.WriteU8(c.S1 + 0x4C1u, (byte)((c.V0 & 0xFF)));
        // The incremented counter is compared as a byte. When 0x4C1 becomes 7, both 0x4C1 and
        // 0x4F9 are forced to 6, so later calls alternate 6→7→6.
        c.V1 = c.V0 & 0xFFu;
        c.V0 = 7u;
        if (c.V1 != c.V0) {
            m.WriteU32(c.S1 + 0x61Cu, c.A0);
        } else {
            m.WriteU32(c.S1 + 0x61Cu, c.A0);
            c.V0 = 6u;
            m.WriteU8(c.S1 + 0x4C1u, (byte)((c.V0 & 0xFF)));
            m.WriteU8(c.S1 + 0x4F9u, (byte)((c.V0 & 0xFF)));
        }
        c.V0 = (uint)m.ReadU16(c.S1 + 0x5EEu);
        // This is an unsigned test: 0x5EE values of 28 (0x1C) or more trigger the call.
        c.V0 = (c.V0 < 0X1Cu) ? 1u : 0u;
        if (c.V0 == 0u) {
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5F0u);
            c.RA = 0x801147ECu;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x20u;
    }
    /// <summary>
    /// Initialises a record for the argument in A0, which is saved in S2 and stored at 0x5F2, after
    /// calling func_80111328(A0, 3, 0x80114C44, 25).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114800(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114800u);
        c.SP -= 0x20u;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = c.A0;
        c.A1 = 3u;
        c.V0 = unchecked((uint)(int)(0x80110000u));
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.S1 = c.V0 + 0X4C44u;
        c.A2 = c.S1;
        c.A3 = 0x19u;
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x80114830u;
        func_80111328(c, m);
        c.RA = 0x80114838u;
        func_80057280(c, m);
        // The low 16 bits of func_80057280's result are sign-extended as an index. The chain makes
        // 3x, 96x, 99x, 396x, 395x, then 1580x, added to 0x800B3288. For example, index 2 gives
        // 0x800B3EE0.
        c.A1 = (uint)c.V0 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.V1 = c.A1 << 1;
        c.V1 += c.A1;
        c.A0 = c.V1 << 5;
        c.V1 += c.A0;
        c.V1 <<= 2;
        c.V1 -= c.A1;
        c.V1 <<= 2;
        c.A0 = unchecked((uint)(int)(0x800B0000u));
        c.A0 += 0X3288u;
        c.S0 = c.V1 + c.A0;
        // A0 = record and A1 = 2 are set up for func_80058478; the stores between do not touch
        // them.
        c.A0 = c.S0;
        c.A1 = 0x2u;
        c.V1 = 1u;
        m.WriteU8(c.S0 + 0x5ECu, (byte)((c.V1 & 0xFF)));
        c.V1 = 1u;
        // The index from func_80057280 goes into 0x5F0, the halfword the handlers later pass to
        // func_800573E8. 0x5EE starts at 0.
        m.WriteU16(c.S0 + 0x5F0u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = unchecked((uint)(int)(0x80110000u));
        c.V0 += 0X4AC8u;
        m.WriteU16(c.S0 + 0x5EEu, (ushort)0);
        m.WriteU16(c.S0 + 0x00u, (ushort)(c.V1 & 0xFFFFu));
        // 0x80114AC8 is the entry address of ptr_80114AC8.
        m.WriteU32(c.S0 + 0x5F8u, c.V0);
        m.WriteU16(c.S0 + 0x5F2u, (ushort)(c.S2 & 0xFFFFu));
        m.WriteU8(c.S0 + 0x620u, (byte)0);
        c.RA = 0x801148A0u;
        func_80058478(c, m);
        c.A0 = c.S2;
        c.RA = 0x801148A8u;
        func_80113BD0(c, m);
        // A signed result of 0x400 from func_80113BD0 lowers the shared halfword at 0x80114C4C by
        // 50; any other result raises it by 50. Either way it wraps at 16 bits.
        c.A2 = c.V0;
        c.V0 = c.A2 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V1 = 0X400u;
        if (c.V0 == c.V1) {
            c.V0 = (uint)m.ReadU16(c.S1 + 0x8u);
            c.V0 -= 0X32u;
        } else {
            c.V0 = (uint)m.ReadU16(c.S1 + 0x8u);
            c.V0 += 0X32u;
        }
        m.WriteU16(c.S1 + 0x8u, (ushort)(c.V0 & 0xFFFFu));
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A2 << 16;
        c.A2 = (uint)((int)c.A2 >> 16);
        c.A3 = c.A1;
        c.RA = 0x801148F4u;
        // func_800584E4 gets the record, 0, the sign-extended func_80113BD0 result, and 0.
        func_800584E4(c, m);
        c.V0 = unchecked((uint)(int)(0x80110000u));
        c.V0 += 0X4C44u;
        // The shared halfwords are read after the ±50 change, so func_800584D4 sees the adjusted
        // +8 value.
        c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
        c.A2 = (uint)(short)m.ReadU16(c.V0 + 0xAu);
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 0xCu);
        c.A0 = c.S0;
        c.RA = 0x80114910u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114924u;
        func_800584F4(c, m);
        // V1 = 0x800DD988. Its words at +0x1BC and +0x1C0 index a 44-byte-entry table at
        // 0x800B2BA8, and those entry addresses are stored at 0x4BC and 0x4F4.
        c.V1 = unchecked((uint)(int)(0x800E0000u));
        c.V1 -= 0X2678u;
        c.A1 = 0x1000u;
        c.A3 = 0x2u;
        c.A0 = m.ReadU32(c.V1 + 0x1BCu);
        c.V0 = 0x58u;
        m.WriteU16(c.S0 + 0x4E2u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 0xF8u;
        c.A2 = 1u;
        m.WriteU16(c.S0 + 0x4E4u, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x4E6u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 0xFFFFFF6Au;
        // Two parallel field groups, from 0x4C0 and from 0x4F8, get matching values: zeros, 0x1000
        // in three halfwords, 2 at 0x4E0/0x518 and 1 at 0x4E8/0x520.
        m.WriteU8(c.S0 + 0x4C1u, (byte)0);
        m.WriteU8(c.S0 + 0x4C0u, (byte)0);
        m.WriteU16(c.S0 + 0x4C8u, (ushort)0);
        m.WriteU16(c.S0 + 0x4CAu, (ushort)0);
        m.WriteU16(c.S0 + 0x4CCu, (ushort)0);
        m.WriteU16(c.S0 + 0x4CEu, (ushort)0);
        m.WriteU16(c.S0 + 0x4D0u, (ushort)0);
        m.WriteU16(c.S0 + 0x4D2u, (ushort)0);
        m.WriteU16(c.S0 + 0x4D4u, (ushort)(c.A1 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x4D6u, (ushort)(c.A1 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x4D8u, (ushort)(c.A1 & 0xFFFFu));
        m.WriteU8(c.S0 + 0x4E0u, (byte)(c.A3 & 0xFF));
        m.WriteU8(c.S0 + 0x4E8u, (byte)(c.A2 & 0xFF));
        m.WriteU8(c.S0 + 0x4E9u, (byte)0);
        // The halfword is 0xFF6A, which is −150.
        m.WriteU16(c.S0 + 0x4EAu, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU8(c.S0 + 0x4C5u, (byte)0);
        m.WriteU8(c.S0 + 0x4C4u, (byte)0);
        m.WriteU8(c.S0 + 0x4ECu, (byte)0);
        m.WriteU8(c.S0 + 0x4EDu, (byte)0);
        m.WriteU8(c.S0 + 0x4C6u, (byte)0);
        m.WriteU8(c.S0 + 0x4C3u, (byte)0);
        m.WriteU8(c.S0 + 0x4C2u, (byte)0);
        m.WriteU8(c.S0 + 0x4C1u, (byte)0);
        m.WriteU8(c.S0 + 0x4C0u, (byte)0);
        // The chain computes 3x, 12x, 11x, then 44x. For example, entry 2 lies at 0x800B2C00.
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.A0 = unchecked((uint)(int)(0x800B0000u));
        c.A0 += 0X2BA8u;
        c.V0 += c.A0;
        m.WriteU32(c.S0 + 0x4BCu, c.V0);
        c.V1 = m.ReadU32(c.V1 + 0x1C0u);
        m.WriteU8(c.S0 + 0x4F9u, (byte)0);
        m.WriteU8(c.S0 + 0x4F8u, (byte)0);
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.S0 + 0x4F4u, c.V0);
        c.V0 = 0x80u;
        m.WriteU16(c.S0 + 0x500u, (ushort)0);
        // These 0x80 values, along with 0x58 and 0xF8 at 0x4E2–0x4E6, are the halfwords that
        // ptr_80114AC8 later divides by 4.
        m.WriteU16(c.S0 + 0x51Au, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x51Cu, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x51Eu, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 0xFFFFFF60u;
        c.A0 = unchecked((uint)(int)(0x800B0000u));
        c.A0 -= 0X2CD0u;
        // The same 1620-byte table as in ptr_80114614, indexed by the argument plus 1. The
        // halfword at +0x34 of that entry is copied to 0x5FC.
        c.V1 = c.S2 + 1u;
        m.WriteU16(c.S0 + 0x522u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 += c.A0;
        m.WriteU16(c.S0 + 0x502u, (ushort)0);
        m.WriteU16(c.S0 + 0x504u, (ushort)0);
        m.WriteU16(c.S0 + 0x506u, (ushort)0);
        m.WriteU16(c.S0 + 0x508u, (ushort)0);
        m.WriteU16(c.S0 + 0x50Au, (ushort)0);
        m.WriteU16(c.S0 + 0x50Cu, (ushort)(c.A1 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x50Eu, (ushort)(c.A1 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x510u, (ushort)(c.A1 & 0xFFFFu));
        m.WriteU8(c.S0 + 0x518u, (byte)(c.A3 & 0xFF));
        m.WriteU8(c.S0 + 0x520u, (byte)(c.A2 & 0xFF));
        m.WriteU8(c.S0 + 0x521u, (byte)0);
        m.WriteU8(c.S0 + 0x4FDu, (byte)0);
        m.WriteU8(c.S0 + 0x4FCu, (byte)0);
        m.WriteU8(c.S0 + 0x524u, (byte)0);
        m.WriteU8(c.S0 + 0x525u, (byte)0);
        m.WriteU8(c.S0 + 0x4FEu, (byte)0);
        m.WriteU8(c.S0 + 0x4FBu, (byte)0);
        m.WriteU8(c.S0 + 0x4FAu, (byte)0);
        m.WriteU8(c.S0 + 0x4F9u, (byte)0);
        m.WriteU8(c.S0 + 0x4F8u, (byte)0);
        c.V0 = (uint)m.ReadU16(c.V1 + 0x34u);
        m.WriteU8(c.S0 + 0x621u, (byte)(c.A2 & 0xFF));
        m.WriteU16(c.S0 + 0x5FCu, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = (uint)m.ReadU16(c.V1 + 0x34u);
        m.WriteU16(c.S0 + 0x5FCu, (ushort)(c.V0 & 0xFFFFu));
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x20u;
    }
    /// <summary>
    /// Record handler whose address func_80114800 stores at 0x5F8. It bumps the counters and
    /// shrinks six halfwords past a threshold. When the 0x5EE value reaches 22, it resets that
    /// value to 0 and calls func_800573E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114AC8(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114AC8u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
        // When 0x5EE is zero, func_800566F8(record, 0) runs first. Both paths then store 0xFFFF at
        // offset 0.
        if (c.V0 != 0u) {
            c.V0 = unchecked((uint)0xFFFFFFFFu);
        } else {
            c.V0 = unchecked((uint)0xFFFFFFFFu);
            c.A1 = 0u;
            c.RA = 0x80114AF0u;
            func_800566F8(c, m);
            c.V0 = unchecked((uint)0xFFFFFFFFu);
        }
        m.WriteU16(c.S0 + 0x00u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = (uint)m.ReadU8(c.S0 + 0x4C1u);
        c.V1 = 1u;
        m.WriteU8(c.S0 + 0x5EDu, (byte)((c.V1 & 0xFF)));
        c.V1 = (uint)m.ReadU16(c.S0 + 0x5EEu);
        c.V0 += 1u;
        m.WriteU8(c.S0 + 0x4C1u, (byte)((c.V0 & 0xFF)));
        c.V0 = (uint)m.ReadU8(c.S0 + 0x4F9u);
        // At 0x5EE values of 19 or more, halfwords 0x4E2, 0x4E4, 0x4E6, 0x51A, 0x51C and 0x51E are
        // divided by 4 on each call.
        c.V1 = (c.V1 < 0X13u) ? 1u : 0u;
        c.V0 += 1u;
        if (c.V1 != 0u) {
            m.WriteU8(c.S0 + 0x4F9u, (byte)((c.V0 & 0xFF)));
        } else {
            m.WriteU8(c.S0 + 0x4F9u, (byte)((c.V0 & 0xFF)));
            c.V0 = (uint)m.ReadU16(c.S0 + 0x4E2u);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x4E4u);
            c.A0 = (uint)m.ReadU16(c.S0 + 0x51Cu);
            // Shifting left 16 and then arithmetic right 18 sign-extends and divides by 4,
            // rounding down. 0xF8 (248) becomes 62, 0x80 becomes 32, and −7 becomes −2.
            c.V0 <<= 16;
            c.V0 = (uint)((int)c.V0 >> 18);
            c.V1 <<= 16;
            c.V1 = (uint)((int)c.V1 >> 18);
            m.WriteU16(c.S0 + 0x4E2u, (ushort)(c.V0 & 0xFFFFu));
            c.V0 = (uint)m.ReadU16(c.S0 + 0x4E6u);
            c.A0 <<= 16;
            m.WriteU16(c.S0 + 0x4E4u, (ushort)(c.V1 & 0xFFFFu));
            c.V1 = (uint)m.ReadU16(c.S0 + 0x51Au);
            c.A0 = (uint)((int)c.A0 >> 18);
            m.WriteU16(c.S0 + 0x51Cu, (ushort)(c.A0 & 0xFFFFu));
            c.V0 <<= 16;
            c.V0 = (uint)((int)c.V0 >> 18);
            c.V1 <<= 16;
            m.WriteU16(c.S0 + 0x4E6u, (ushort)(c.V0 & 0xFFFFu));
            c.V0 = (uint)m.ReadU16(c.S0 + 0x51Eu);
            c.V1 = (uint)((int)c.V1 >> 18);
            m.WriteU16(c.S0 + 0x51Au, (ushort)(c.V1 & 0xFFFFu));
            c.V0 <<= 16;
            c.V0 = (uint)((int)c.V0 >> 18);
            m.WriteU16(c.S0 + 0x51Eu, (ushort)(c.V0 & 0xFFFFu));
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
        c.V0 = (c.V0 < 0X16u) ? 1u : 0u;
        // The counter at 0x5EE is zeroed before the call, so this path runs again only after it
        // climbs back to 22.
        if (c.V0 == 0u) {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0u);
            m.WriteU16(c.S0 + 0x5EEu, (ushort)0);
            c.RA = 0x80114BA4u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
    /// <summary>
    /// Sets the flag word at 0x800AA8F0 to 1 and stores A0's low 16 bits, sign-extended, at
    /// 0x800AA8FC. It also stores A1's low byte at 0x800AA8F8, so A0 = 0xFFFF stores −1 and A1 =
    /// 0x1FF stores 0xFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114BB4(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114BB4u);
        c.V1 = unchecked((uint)(int)(0x800B0000u));
        c.V0 = 1u;
        m.WriteU32(c.V1 - 0x5710u, c.V0);
        c.V0 = unchecked((uint)(int)(0x800B0000u));
        c.A0 = c.A0 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        m.WriteU32(c.V0 - 0x5704u, c.A0);
        c.V0 = unchecked((uint)(int)(0x800B0000u));
        c.A1 &= 0xFFu;
        m.WriteU32(c.V0 - 0x5708u, c.A1);
    }
    /// <summary>
    /// Sets the same flag and adds A0's sign-extended low byte to the word at 0x800AA8F8, so 0xFF
    /// subtracts 1. The sum is not masked, so it can go below 0 or past 255.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114BE0(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114BE0u);
        c.V1 = unchecked((uint)(int)(0x800B0000u));
        c.V0 = 1u;
        m.WriteU32(c.V1 - 0x5710u, c.V0);
        c.V1 = unchecked((uint)(int)(0x800B0000u));
        c.A0 = c.A0 << 24;
        c.V0 = m.ReadU32(c.V1 - 0x5708u);
        c.A0 = (uint)((int)c.A0 >> 24);
        c.V0 += c.A0;
        m.WriteU32(c.V1 - 0x5708u, c.V0);
    }
    /// <summary>
    /// Clears the word at 0x800AA8F8 and the flag at 0x800AA8F0; 0x800AA8FC is left unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114C08(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114C08u);
        c.V0 = unchecked((uint)(int)(0x800B0000u));
        m.WriteU32(c.V0 - 0x5708u, 0u);
        c.V0 = unchecked((uint)(int)(0x800B0000u));
        m.WriteU32(c.V0 - 0x5710u, 0u);
    }
    /// <summary>
    /// Fills the table at A0 with addresses. Offsets 0, 4 and 0x10 hold the entry addresses of
    /// ptr_80107F5C, ptr_80107F64 and ptr_80107F8C, and 8 and 0xC are zeroed. Offset 0x24 is not
    /// written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_JUG_rel1(CpuContext c, IMemory m) {
        CallRing.Enter(0x80107EF0u);
        c.V0 = unchecked((uint)(int)(0x80100000u));
        c.V0 += 0X7F5Cu;
        m.WriteU32(c.A0, c.V0);
        c.V0 = unchecked((uint)(int)(0x80100000u));
        c.V0 += 0X7F64u;
        m.WriteU32(c.A0 + 0x4u, c.V0);
        c.V0 = unchecked((uint)(int)(0x80110000u));
        c.V0 -= 0X78D8u;
        m.WriteU32(c.A0 + 0x18u, c.V0);
        c.V0 = unchecked((uint)(int)(0x80110000u));
        c.V0 -= 0X79C4u;
        m.WriteU32(c.A0 + 0x1Cu, c.V0);
        c.V0 = unchecked((uint)(int)(0x80110000u));
        c.V0 -= 0X58F8u;
        m.WriteU32(c.A0 + 0x20u, c.V0);
        c.V0 = unchecked((uint)(int)(0x80100000u));
        c.V0 += 0X7F8Cu;
        m.WriteU32(c.A0 + 0x10u, c.V0);
        c.V0 = unchecked((uint)(int)(0x80110000u));
        c.V0 -= 0X7F04u;
        m.WriteU32(c.A0 + 0x14u, c.V0);
        c.V0 = unchecked((uint)(int)(0x80110000u));
        c.V0 -= 0X7DA8u;
        m.WriteU32(c.A0 + 0x8u, 0u);
        m.WriteU32(c.A0 + 0xCu, 0u);
        m.WriteU32(c.A0 + 0x28u, c.V0);
    }
    /// <summary>
    /// Has no body beyond CallRing.Enter; ptr_80107EF0 stores its address at offset 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F5C_JUG_rel1(CpuContext c, IMemory m) {
        CallRing.Enter(0x80107F5Cu);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F64_JUG_rel1(CpuContext c, IMemory m) {
        CallRing.Enter(0x80107F64u);
        // Swaps A0 and A1 before calling func_8001FFA8. RA is saved because the call overwrites
        // it.
        c.SP -= 0x18u;
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.A1 = c.V0;
        c.RA = 0x80107F7Cu;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F8C_JUG_rel1(CpuContext c, IMemory m) {
        CallRing.Enter(0x80107F8Cu);
        // Indexes 244-byte entries at 0x800D6B48 using all 32 bits of A0. The chain gives 15x,
        // 60x, 61x, then 244x, so A0 = 1 gives 0x800D6C3C.
        c.V1 = unchecked((uint)(int)(0x800D0000u));
        c.V1 += 0X6B48u;
        c.V0 = c.A0 << 4;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V0 <<= 2;
        c.V0 += c.V1;
        c.V1 = 0X40Fu;
        c.A2 = 0X3FEu;
        m.WriteU32(c.V0 + 0xE0u, c.V1);
        c.V1 = 0X3FFu;
        m.WriteU32(c.V0 + 0x14u, c.V1);
        c.V1 = 0x3u;
        m.WriteU32(c.V0 + 0x1Cu, c.V1);
        c.V1 = 0X405u;
        c.A0 = 0X406u;
        c.A1 = 0X407u;
        m.WriteU32(c.V0 + 0xA0u, c.V1);
        c.V1 = 0X408u;
        m.WriteU32(c.V0 + 0xC8u, c.V1);
        c.V1 = 0X40Au;
        m.WriteU32(c.V0 + 0xD0u, c.V1);
        c.V1 = 0X40Bu;
        m.WriteU32(c.V0 + 0xD4u, c.V1);
        c.V1 = 0X40Du;
        m.WriteU32(c.V0 + 0xDCu, c.V1);
        c.V1 = 0X40Eu;
        m.WriteU32(c.V0 + 0x28u, c.V1);
        c.V1 = 0X404u;
        m.WriteU32(c.V0 + 0x8u, c.V1);
        c.V1 = 0X41Cu;
        m.WriteU32(c.V0 + 0x34u, c.V1);
        c.V1 = 0X41Du;
        m.WriteU32(c.V0 + 0x38u, c.V1);
        c.V1 = 0X422u;
        m.WriteU32(c.V0 + 0x3Cu, c.V1);
        c.V1 = 0X423u;
        m.WriteU32(c.V0 + 0x40u, c.V1);
        c.V1 = 0X420u;
        m.WriteU32(c.V0 + 0x44u, c.V1);
        c.V1 = 0X421u;
        m.WriteU32(c.V0 + 0x48u, c.V1);
        c.V1 = 0X41Eu;
        m.WriteU32(c.V0 + 0x4Cu, c.V1);
        c.V1 = 0X41Fu;
        m.WriteU32(c.V0 + 0x50u, c.V1);
        c.V1 = 0X418u;
        m.WriteU32(c.V0 + 0x54u, c.V1);
        c.V1 = 0X419u;
        m.WriteU32(c.V0 + 0x58u, c.V1);
        c.V1 = 0X41Au;
        m.WriteU32(c.V0 + 0x5Cu, c.V1);
        c.V1 = 0X41Bu;
        m.WriteU32(c.V0 + 0x60u, c.V1);
        c.V1 = 0X416u;
        m.WriteU32(c.V0 + 0x64u, c.V1);
        c.V1 = 0X417u;
        m.WriteU32(c.V0 + 0x68u, c.V1);
        // A0, A1, A2 and V1 are reassigned partway through these stores, so the constant written
        // to each slot depends on where that store sits in the sequence.
        c.V1 = 0X3F3u;
        m.WriteU32(c.V0 + 0x10u, c.A0);
        m.WriteU32(c.V0 + 0xCCu, c.A0);
        m.WriteU32(c.V0 + 0xD8u, c.A0);
        c.A0 = 0X3F5u;
        m.WriteU32(c.V0 + 0xC4u, c.A1);
        m.WriteU32(c.V0 + 0xC0u, c.A1);
        c.A1 = 0X3F4u;
        m.WriteU32(c.V0 + 0x6Cu, c.V1);
        m.WriteU32(c.V0 + 0x80u, c.V1);
        c.V1 = 0X3F6u;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 0xB0u, c.A0);
        m.WriteU32(c.V0 + 0x7Cu, c.A1);
        m.WriteU32(c.V0 + 0x8Cu, c.V1);
        c.V1 = 0X448u;
        m.WriteU32(c.V0 + 0x9Cu, c.V1);
        c.V1 = 0X441u;
        m.WriteU32(c.V0 + 0xA4u, c.V1);
        c.V1 = 0X440u;
        m.WriteU32(c.V0 + 0x88u, c.A0);
        m.WriteU32(c.V0 + 0x84u, c.A0);
        m.WriteU32(c.V0 + 0x70u, c.A1);
        m.WriteU32(c.V0 + 0x74u, c.A0);
        m.WriteU32(c.V0 + 0xA8u, c.A2);
        m.WriteU32(c.V0 + 0xACu, c.A2);
        m.WriteU32(c.V0 + 0xB4u, 0u);
        m.WriteU32(c.V0 + 0xBCu, c.A2);
        m.WriteU32(c.V0 + 0xE4u, 0u);
        m.WriteU32(c.V0 + 0xE8u, 0u);
        m.WriteU32(c.V0 + 0xECu, 0u);
        m.WriteU32(c.V0 + 0xF0u, c.V1);
    }
}
