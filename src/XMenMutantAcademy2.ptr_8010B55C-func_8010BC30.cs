/*
 * Four routines that build and update records in a table of 1580-byte entries at 0x800B0000 +
 * 12936. They work through a MIPS-style register context c and memory m: arguments go in A0–A3 and
 * in stack slots from SP+16 up, and results come back in V0. func_8010BC30 takes a slot from
 * func_80057280, clears that record, lets func_8010B6D4 apply a fixed two-pass setup, stores the
 * source index and a limit, and keeps the handle returned by func_8005E630. ptr_8010BA60 later
 * reads that record, derives fields from the halfword at +1518 against that limit, scales six
 * halfwords down near the limit and hands the record's id to func_800573E8 once the limit is
 * passed. ptr_8010B55C refreshes a smaller object from func_8003246C results and a countdown, and
 * func_8010B6B4 only forwards to func_8010B2DC; each routine saves the callee-saved registers it
 * uses and restores them with SP before returning.
 */
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>VRAM 0x8010B55C.</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8010B55C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Refreshes the object in A0 (kept in S2): 3000 and 1000 at +20/+22, a func_80010D3C
        // result at +2, three halfwords from func_8007FB10's output at +8..+12, a signed 512–1023
        // value at +18, and a countdown at +24 that triggers func_80043B50.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B55Cu);
        c.SP -= 104u;
        m.WriteU32(c.SP + 96u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 100u, c.RA);
        m.WriteU32(c.SP + 92u, c.S1);
        m.WriteU32(c.SP + 88u, c.S0);
        // The halfword at +52 packs two indices: S1 takes its low byte and S0 its high byte,
        // sign-extended by shifting left 16 then arithmetically right 24; e.g. 0xFE03 gives S1 = 3
        // and S0 = -2.
        c.S0 = (uint)m.ReadU16(c.S2 + 52u);
        c.V0 = 3000u;
        m.WriteU16(c.S2 + 20u, (ushort)c.V0);
        c.V0 = 1000u;
        m.WriteU16(c.S2 + 22u, (ushort)c.V0);
        c.S1 = c.S0 & 255u;
        c.S0 = c.S0 << 16;
        c.S0 = (uint)((int)c.S0 >> 24);
        c.RA = 0x8010B598u;
        func_8003246C(c, m);
        // Multiplying by 0x55555556, taking HI and subtracting the sign bit gives the signed
        // quotient V0 / 3; the steps after it turn this into the remainder, so A1 = (V0 mod 3) +
        // 3, which is 3..5 for non-negative V0; e.g. V0 = 7 gives quotient 2, remainder 1, A1 = 4.
        c.V1 = 1431633920u;
        c.V1 = c.V1 | 21846u;
        var _lr_1 = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)_lr_1;
        c.HI = (uint)(_lr_1 >> 32);
        c.A0 = c.S1 + 1u;
        c.A1 = (uint)((int)c.V0 >> 31);
        c.T0 = c.HI;
        c.A1 = c.T0 - c.A1;
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 - c.V1;
        c.A1 = c.V0 + 3u;
        c.RA = 0x8010B5C8u;
        func_80010D3C(c, m);
        // Stores the result of func_80010D3C, called with A0 = low index + 1 and that A1, as a
        // halfword at +2.
        m.WriteU16(c.S2 + 2u, (ushort)c.V0);
        c.RA = 0x8010B5D0u;
        func_8003246C(c, m);
        // The shifts form 7, 28, 27, 405, then 1620 times S1, so A0 addresses entry S1 of the
        // 1620-byte table at 0x800B0000 - 9852.
        c.V1 = c.S1 << 3;
        c.V1 = c.V1 - c.S1;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.S1;
        c.A1 = c.V1 << 4;
        c.A1 = c.A1 - c.V1;
        c.A1 = c.A1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u; // addiu a0 $a0 -9852
        c.A0 = c.A1 + c.A0;
        c.A1 = c.SP + 24u;
        // The second func_8003246C result is reduced to 64..127 and passed as the fifth argument
        // in the stack slot at SP+16; e.g. 200 & 63 = 8, giving 72.
        c.V0 = c.V0 & 63u;
        c.V0 = c.V0 + 64u;
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        // S0 becomes high index * 4 + low index * 80 + 0x800D0000 + 25072, so A2 is read from rows
        // of 80 bytes, the row picked by the low byte and the 4-byte column by the signed high
        // byte.
        c.S0 = c.S0 << 2;
        m.WriteU32(c.SP + 16u, c.V0); // sw v0, 0x10(sp)
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 + c.V1;
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.S0 + 0u);
        c.A3 = 0u;
        c.RA = 0x8010B638u;
        // func_8007FB10 fills the buffer at SP+24; its halfwords at buffer offsets 8, 10 and 12
        // are copied to +8, +10 and +12.
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        m.WriteU16(c.S2 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S2 + 10u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 36u);
        m.WriteU16(c.S2 + 12u, (ushort)c.V0);
        c.RA = 0x8010B65Cu;
        func_8003246C(c, m);
        // Two more func_8003246C results give a magnitude of 512..1023 and, from bit 0 of the
        // second, its sign, stored at +18; e.g. 0x3FF & 511 = 511 gives 1023, which becomes -1023
        // when the bit is set.
        c.V0 = c.V0 & 511u;
        c.S0 = c.V0 + 512u;
        c.RA = 0x8010B668u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 1u;
        if (c.V0 != 0u)
        {
            c.S0 = 0u - c.S0;
        }
        // The halfword at +24 is decremented and stored back; shifting left 16 tests bit 15 of the
        // new value, so func_80043B50 runs with the object whenever the new 16-bit value is 0x8000
        // or above, e.g. when 0 wraps to 0xFFFF.
        c.V0 = (uint)m.ReadU16(c.S2 + 24u);
        m.WriteU16(c.S2 + 18u, (ushort)c.S0);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S2 + 24u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if ((int)c.V0 < 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8010B69Cu;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP += 104u;
    }

    /// <summary>VRAM 0x8010B6B4. Size: 0x20 bytes.</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010B6B4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Keeps only a 24-byte frame to save RA around the call, so A0–A3 reach func_8010B2DC
        // unchanged and its V0 is left as this routine's result.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B6B4u);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 0x8010B6C4u;
        func_8010B2DC(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }

    /// <summary>VRAM 0x8010B6D4.</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010B6D4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Applies a fixed setup to record A0 of the 1580-byte table, as func_8010BC30 does right
        // after clearing that record; one chain of calls runs twice, first with A1 = 0 and then
        // with A1 = 1.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B6D4u);
        c.SP -= 56u;
        m.WriteU32(c.SP + 24u, c.S0);
        // S0 = A0 * 1580, built as 3, 99, 396, 395, then 1580 times A0; e.g. index 2 gives an
        // offset of 3160.
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        // A1 = 1 is both the byte stored at +1516 and the second argument to func_80058418; the
        // halfword at +1518 starts at 0, and ptr_8010BA60 later compares it with the limit at
        // +1572.
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU8(c.S0 + 1516u, (byte)c.V0); // sb v0, 0x5EC(s0)
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 17824u;
        m.WriteU16(c.S0 + 1518u, (ushort)0u);
        m.WriteU32(c.S0 + 1528u, c.V0);
        c.RA = 0x8010B740u;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8010B74Cu;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B760u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B774u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B788u;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // S4 points at a block whose words at +184 and +188 select, for the first and second pass,
        // an entry in the 44-byte-stride table at S3 = 0x800B0000 + 11176; A2 = S3 + 44 * word,
        // e.g. word 3 gives S3 + 132.
        c.S4 = 2148401152u;
        c.S4 = c.S4 - 9848u; // addiu s4, 2148401152, -9848
        c.A1 = 0u;
        c.S3 = 2148204544u;
        c.V0 = m.ReadU32(c.S4 + 184u);
        c.S3 = c.S3 + 11176u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 0x8010B7C0u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B7D4u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B7E8u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B7FCu;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B810u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B824u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Calls with more than four arguments take the fifth and sixth from the stack slots at
        // SP+16 and SP+20, which the 56-byte frame reserves below the saved registers.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010B840u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // S5 = 1024, S2 = 4096 and S1 = 128 are kept in saved registers so the second pass can
        // pass the same values to the same calls.
        c.S5 = 1024u;
        m.WriteU32(c.SP + 16u, c.S5);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010B860u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 4096u;
        c.S2 = c.A3;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S2);
        c.RA = 0x8010B880u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x8010B894u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 128u;
        c.S1 = c.A3;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010B8B4u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B8C8u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B8DCu;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B8F0u;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // Second pass: the same sequence with A1 = 1, differing only in the table entry chosen
        // from the word at S4+188.
        c.V0 = m.ReadU32(c.S4 + 188u);
        c.A1 = 1u;
        // Shifting by A1 & 31, which is 1 here, matches the constant shift of the first pass, so
        // the stride is again 44 bytes.
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 0x8010B918u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B92Cu;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B940u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B954u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B968u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B97Cu;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010B998u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, c.S5);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010B9B4u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 4096u;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S2);
        c.RA = 0x8010B9D0u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 0x8010B9E4u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 128u;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010BA00u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010BA14u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010BA28u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010BA3Cu;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP += 56u;
    }

    /// <summary>VRAM 0x8010BA60. Size: 0x1D0 bytes.</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8010BA60(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Updates record A0 (kept in S0) using its source index at +1522, the halfword at +1518
        // and its limit at +1572, which is read once into S2 before any call.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010BA60u);
        c.SP -= 104u;
        m.WriteU32(c.SP + 88u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 100u, c.RA);
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 1522u);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        c.S2 = m.ReadU32(c.S0 + 1572u);
        // When the halfword at +1518 is 0, func_800566F8 runs first with the record and A1 = 0;
        // the halfword is read again afterwards, so all later steps use its value after that call.
        if (c.V0 == 0u)
        {
            c.A1 = 0u;
            c.RA = 0x8010BA94u;
            func_800566F8(c, m);
        }
        c.A0 = (uint)m.ReadU16(c.S0 + 1518u);
        // An unsigned multiply by 0xAAAAAAAB followed by HI >> 1 gives the quotient A0 / 3;
        // subtracting three times it leaves A0 mod 3 for the byte at +1278; e.g. 7 gives quotient
        // 2 and stores 1.
        c.V0 = 2863267840u;
        c.V0 = c.V0 | 43691u;
        var _lr_1 = (ulong)c.A0 * (ulong)c.V0;
        c.LO = (uint)_lr_1;
        c.HI = (uint)(_lr_1 >> 32);
        // Every call sets +0 to 0xFFFF and the byte at +1517 to 1.
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S0 + 0u, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)c.V0); // sb v0, 0x5ED(s0)
        c.T0 = c.HI;
        c.V1 = c.T0 >> 1;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.A0;
        c.A0 = c.A0 - c.V0;
        // The bytes at +1217 and +1273 both get the halfword at +1518 capped at 5: values 0..4 are
        // copied from its low byte, and anything from 5 up stores 5.
        c.V1 = c.V1 < 5u ? 1u : 0u;
        m.WriteU8(c.S0 + 1278u, (byte)c.A0); // sb a0, 0x4FE(s0)
        if (c.V1 != 0u)
        {
            c.V0 = (uint)m.ReadU8(c.S0 + 1518u);
            c.V1 = c.V0;
            m.WriteU8(c.S0 + 1217u, (byte)c.V0); // sb v0, 0x4C1(s0)
            m.WriteU8(c.S0 + 1273u, (byte)c.V1);
        }
        else
        {
            c.V0 = 5u;
            m.WriteU8(c.S0 + 1217u, (byte)c.V0);
            m.WriteU8(c.S0 + 1273u, (byte)c.V0);
        }
        // V1 = 1620 * source index, as in the other routines; V0 later becomes index * 80 into the
        // rows at 0x800D0000 + 25072, whose word at +28 is the third argument.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u; // addiu a0 $a0 -9852
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 24u;
        // +1234 rises by 200 and +1290 falls by 200 on each call; both are stored as 16-bit values
        // and wrap, e.g. 65400 becomes 64 at +1234.
        c.V0 = (uint)m.ReadU16(c.S0 + 1234u);
        c.V1 = (uint)m.ReadU16(c.S0 + 1290u);
        c.V0 = c.V0 + 200u;
        c.V1 = c.V1 - 200u;
        m.WriteU16(c.S0 + 1290u, (ushort)c.V1);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        m.WriteU16(c.S0 + 1234u, (ushort)c.V0);
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.A3 = 0u;
        c.RA = 0x8010BB6Cu;
        func_8007FB10(c, m);
        // Halfwords at buffer offsets 8, 10 and 12 become the record's triple at +1492, +1494 and
        // +1496.
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
        m.WriteU16(c.S0 + 1492u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S0 + 1494u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 36u);
        m.WriteU16(c.S0 + 1496u, (ushort)c.V0);
        // The branch runs when the halfword is at least limit - 3 (signed compare), and the six
        // halfwords get 128 - (h + 3 - limit) * 32; e.g. with limit 10, h = 7 gives 128, 8 gives
        // 96, 10 gives 32 and 11 gives 0.
        c.V0 = c.S2 - 3u;
        c.V0 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
        c.V1 = c.V1 + 3u;
        if (c.V0 == 0u)
        {
            c.V1 = c.V1 - c.S2;
            c.V1 = c.V1 << 5;
            c.V0 = 128u;
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S0 + 1250u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1252u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1254u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1306u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1308u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1310u, (ushort)c.V0);
        }
        // The word at +1576, which func_8010BC30 stored from func_8005E630, picks a 64-byte entry
        // at 0x800B0000 - 3352; that entry's halfwords at +8 and +12 receive the first and third
        // values of the triple, and the middle one is not copied.
        c.V1 = 2148204544u;
        c.V1 = c.V1 - 3352u; // addiu v1, 2148204544, -3352
        c.V0 = m.ReadU32(c.S0 + 1576u);
        c.A0 = (uint)m.ReadU16(c.S0 + 1492u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0 + 8u, (ushort)c.A0);
        c.V0 = m.ReadU32(c.S0 + 1576u);
        c.A0 = (uint)m.ReadU16(c.S0 + 1496u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0 + 12u, (ushort)c.A0);
        // Only when the halfword, read again, is strictly greater than the limit (signed) does the
        // signed id at +1520 go to func_800573E8.
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V0 = (int)c.S2 < (int)c.V0 ? 1u : 0u;
        if (c.V0 != 0u)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
            c.RA = 0x8010BC18u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP += 104u;
    }

    /// <summary>VRAM 0x8010BC30.</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010BC30(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Sets up a record for source index A0 (S2) with kind A1 (S3) and returns the record's
        // slot index, sign-extended from 16 bits, in V0.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010BC30u);
        c.SP -= 128u;
        m.WriteU32(c.SP + 112u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 116u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 124u, c.RA);
        m.WriteU32(c.SP + 120u, c.S4);
        m.WriteU32(c.SP + 108u, c.S1);
        m.WriteU32(c.SP + 104u, c.S0);
        c.RA = 0x8010BC58u;
        // The result of func_80057280 is kept whole in S4 as the id for +1520, while its low 16
        // bits, sign-extended, select the record: S1 = 0x800B0000 + 12936 + 1580 * slot, e.g. slot
        // 1 sits at +14516.
        func_80057280(c, m);
        c.S4 = c.V0;
        c.S0 = c.S4 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.V0 = c.S0 << 1;
        c.V0 = c.V0 + c.S0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 12936u;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0u;
        // The whole 1580-byte record is zeroed before func_8010B6D4 writes its defaults, so every
        // field not written later starts at 0.
        c.A2 = 1580u;
        c.RA = 0x8010BC9Cu;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010BCA4u;
        func_8010B6D4(c, m);
        // A0 = 1620 * source index into the table at 0x800B0000 - 9852, and A2 = word +28 of that
        // index's 80-byte row, the same inputs ptr_8010BA60 uses; the output goes to the buffer at
        // SP+40.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 9852u; // addiu s0, 2148204544, -9852
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 40u;
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.A3 = 0u;
        c.RA = 0x8010BCFCu;
        func_8007FB10(c, m);
        // func_800584D4 is called again with A1 = 0 and zero A2 and A3, even though func_8010B6D4
        // already made that same call.
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010BD10u;
        func_800584D4(c, m);
        // S0 is moved to entry index + 1, so S0 - 1604 reaches offset 16 of entry index (1620 -
        // 1604 = 16).
        c.V1 = c.S2 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        // Only the low 12 bits of that halfword are used; if they are below 2048, func_800584E4
        // gets A1 = 0, A2 = 2048, A3 = 0; e.g. 0x1100 gives 256 and makes the call, while 0x0900
        // gives 2304 and does not.
        c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if ((int)c.V0 < 0)
        {
            c.V0 = 1u;
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = 2048u;
            c.A3 = c.A1;
            c.RA = 0x8010BD60u;
            func_800584E4(c, m);
        }
        c.V0 = 1u;
        // The source index at +1522 and the full func_80057280 result at +1520 are the values
        // ptr_8010BA60 reads later.
        m.WriteU16(c.S1 + 1522u, (ushort)c.S2);
        m.WriteU16(c.S1 + 1520u, (ushort)c.S4);
        // Kinds 0..3 set the limit word at +1572 to 10, 14, 17 or 27; any other kind leaves it as
        // the clearing and setup calls left it.
        switch (c.S3)
        {
            case 0u:
                c.V0 = 10u;
                m.WriteU32(c.S1 + 1572u, c.V0);
                break;
            case 1u:
                c.V0 = 14u;
                m.WriteU32(c.S1 + 1572u, c.V0);
                break;
            case 2u:
                c.V0 = 17u;
                m.WriteU32(c.S1 + 1572u, c.V0);
                break;
            case 3u:
                c.V0 = 27u;
                m.WriteU32(c.S1 + 1572u, c.V0);
                break;
        }
        // A second func_8007FB10 call, now with word +20 of the same 80-byte row, overwrites the
        // SP+40 buffer; its signed halfwords at offsets 8 and 12 become A1 and A2 for
        // func_8005E630.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u; // addiu a0 $a0 -9852
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 40u;
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 20u);
        c.A3 = 0u;
        c.RA = 0x8010BE1Cu;
        func_8007FB10(c, m);
        c.A0 = c.S2;
        // func_8005E630 receives A0 = source index, A3 = 8000 and six stack arguments: 8000, 64,
        // 64, 180, the limit from +1572, and -50 (4294967246 as a signed word).
        c.A3 = 8000u;
        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 64u;
        m.WriteU32(c.SP + 20u, c.V0);
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 180u;
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 12936u;
        // S1 and S0 were overwritten, so the slot and record address are rebuilt from S4 in the
        // same way as before.
        c.S1 = c.S4 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        m.WriteU32(c.SP + 28u, c.V0);
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.V1;
        c.V1 = m.ReadU32(c.S0 + 1572u);
        c.V0 = 4294967246u;
        m.WriteU32(c.SP + 36u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.RA = 0x8010BE8Cu;
        func_8005E630(c, m);
        // The result of func_8005E630 is kept at +1576 as the 64-byte entry index that
        // ptr_8010BA60 writes through, and the byte at +1569 is set to 1.
        m.WriteU32(c.S0 + 1576u, c.V0);
        // V0 returns the sign-extended slot index; V1 only carries the byte value.
        c.V0 = c.S1;
        c.V1 = 1u;
        m.WriteU8(c.S0 + 1569u, (byte)c.V1); // sb v1, 0x621(s0)
        c.RA = m.ReadU32(c.SP + 124u);
        c.S4 = m.ReadU32(c.SP + 120u);
        c.S3 = m.ReadU32(c.SP + 116u);
        c.S2 = m.ReadU32(c.SP + 112u);
        c.S1 = m.ReadU32(c.SP + 108u);
        c.S0 = m.ReadU32(c.SP + 104u);
        c.SP += 128u;
    }
}
