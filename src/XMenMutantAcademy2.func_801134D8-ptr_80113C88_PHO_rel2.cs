/*
 * Sets up and updates records of 1580 bytes each, held in a table that starts 12936 bytes past
 * 2148204544. func_80113978 picks a record index from func_80057280's result and zeroes that
 * record. It then runs the two-slot setup in func_801134D8 and places the record using
 * func_8007FB10. func_801134D8 and func_80113A78 each store an update routine's entry address at
 * offset 1528: ptr_80113860 for the two-slot setup and ptr_80113C88_PHO_rel2 for the one-slot
 * setup. The update routines read fields set earlier: the counter at 1518, the func_80057280
 * result at 1520 and the table index at 1522.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a record index in A0 and configures that record with two slots, 0 and 1. Each slot
    /// gets the same sequence of setter calls with fixed values, and every setter receives the
    /// record address in A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801134D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611288u);
        // A 48-byte frame. S0 to S4 and RA are saved at offsets 24 to 44, and SP+16 and SP+20
        // carry the fifth and sixth arguments of the calls below, following the MIPS calling
        // convention.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 24u, c.S0);
        // Multiplies the index by 1580 using shifts and adds: 3n, then 99n, 396n, 395n and finally
        // 1580n. For example, index 2 gives an offset of 3160 from the table base.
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
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        // Sets byte 1516 to 1 and clears the counter at 1518. It stores 2148597760+14432 =
        // 2148612192 at 1528, which is the same address ptr_80113860 passes to CallRing.Enter.
        m.WriteU8(c.S0 + 1516u, (byte)c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 14432u;
        m.WriteU16(c.S0 + 1518u, (ushort)0);
        m.WriteU32(c.S0 + 1528u, c.V0);
        c.RA = 2148611392u;
        // func_80058418 gets A1 of 1, and func_80058478 then gets A1 of 2. The per-slot calls
        // below run for slots 0 and 1.
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 2148611404u;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611424u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611444u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611464u;
        // Passes 4096 as all three values, whereas the two calls before it pass zeros.
        func_800584F4(c, m);
        c.A0 = c.S0;
        // S4 and S3 are callee-saved, so the base address and table base survive the calls and
        // serve slot 1 as well. The table entry is base+11176 plus 44 times the word at S4+216.
        // The multiply goes 3w, 12w, 11w, 44w, so for example word 3 selects offset 132.
        c.S4 = 2148401152u;
        c.S4 = c.S4 - 9848u;
        c.A1 = 0u;
        c.S3 = 2148204544u;
        c.V0 = m.ReadU32(c.S4 + 216u);
        c.S3 = c.S3 + 11176u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 2148611520u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611540u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611560u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611580u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611600u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611620u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Clears the fifth and sixth stack arguments for func_80058C48.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148611648u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The fifth argument is 1024 for slot 0. Slot 1 passes -1024, and that sign is the only
        // argument that differs between the two slots.
        c.V0 = 1024u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148611680u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 500u;
        // S2 keeps 500 and S1 keeps 128 in callee-saved registers so that slot 1 can store them
        // again as stack arguments without reloading.
        c.S2 = c.A3;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S2);
        c.RA = 2148611712u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611732u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 128u;
        c.S1 = c.A3;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 2148611764u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 2148611784u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148611804u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // 4294967196 is -100 as a 32-bit value.
        c.A3 = 4294967196u;
        c.RA = 2148611824u;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // Rereads the table word instead of reusing V0, because V0 holds return values and does
        // not survive the intervening calls.
        c.V0 = m.ReadU32(c.S4 + 216u);
        c.A1 = 1u;
        // Shifting by A1 = 1 is the same ×3 first step as before, so slot 1 gets the same
        // 44-byte-stride entry as slot 0.
        c.A2 = c.V0 << ((int)c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 2148611864u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148611884u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148611904u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148611924u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148611944u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148611964u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148611992u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.V0 = 4294966272u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148612024u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 500u;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S2);
        c.RA = 2148612052u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148612072u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 128u;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 2148612100u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 2148612120u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148612140u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 4294967196u;
        c.RA = 2148612160u;
        func_800596EC(c, m);
        // Restores the saved registers and releases the 48-byte frame.
        c.RA = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Per-call update for records set up by func_801134D8, with the record address in A0. It moves
    /// several halfword fields by fixed steps, and the step sizes depend on whether the counter at
    /// 1518 is below 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113860(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612192u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        // When the counter at 1518 is zero, the routine first calls func_800566F8 with the record
        // in A0 and 0 in A1. Both paths load -1, so the halfword at offset 0 becomes 0xFFFF either
        // way.
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        if (c.V0 != 0u)
        {
            c.V0 = 4294967295u;
        }
        else
        {
            c.V0 = 4294967295u;
            c.A1 = 0u;
            c.RA = 2148612232u;
            func_800566F8(c, m);
            c.V0 = 4294967295u;
        }
        m.WriteU16(c.S0 + 0u, (ushort)c.V0);
        // On every call, byte 1517 becomes 1, the field at 1224 rises by 20 and the field at 1280
        // falls by 20, each wrapping at 16 bits.
        c.V0 = (uint)m.ReadU16(c.S0 + 1224u);
        c.V1 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V0 = c.V0 + 20u;
        m.WriteU16(c.S0 + 1224u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1280u);
        // A counter of 5 or more gives 1236 -100, 1238 +50, 1240 -100, 1292 -10, 1294 +50 and 1296
        // -100. A counter below 5 gives +30, +50, +30, +30, +50 and +30 in the same order. For
        // example, with a counter of 3, field 1236 rises by 30.
        c.V1 = (uint)(c.V1 < 5u ? 1 : 0);
        c.V0 = c.V0 - 20u;
        if (c.V1 == 0u)
        {
            m.WriteU16(c.S0 + 1280u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1236u);
            c.V1 = (uint)m.ReadU16(c.S0 + 1238u);
            c.V0 = c.V0 - 100u;
            m.WriteU16(c.S0 + 1236u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1240u);
            c.V1 = c.V1 + 50u;
            m.WriteU16(c.S0 + 1238u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 1292u);
            c.V0 = c.V0 - 100u;
            m.WriteU16(c.S0 + 1240u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1294u);
            c.V1 = c.V1 - 10u;
            m.WriteU16(c.S0 + 1292u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 1296u);
            c.V0 = c.V0 + 50u;
            c.V1 = c.V1 - 100u;
        }
        else
        {
            m.WriteU16(c.S0 + 1280u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1236u);
            c.V1 = (uint)m.ReadU16(c.S0 + 1238u);
            c.V0 = c.V0 + 30u;
            m.WriteU16(c.S0 + 1236u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1240u);
            c.V1 = c.V1 + 50u;
            m.WriteU16(c.S0 + 1238u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 1292u);
            c.V0 = c.V0 + 30u;
            m.WriteU16(c.S0 + 1240u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1294u);
            c.V1 = c.V1 + 30u;
            m.WriteU16(c.S0 + 1292u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 1296u);
            c.V0 = c.V0 + 50u;
            c.V1 = c.V1 + 30u;
        }

        // Both branches leave the new 1294 and 1296 values in V0 and V1, so a single pair of
        // stores serves both.
        m.WriteU16(c.S0 + 1294u, (ushort)c.V0);
        m.WriteU16(c.S0 + 1296u, (ushort)c.V1);
        // Once the counter is 10 or more, the sign-extended halfword at 1520 goes to func_800573E8
        // and the counter resets to 0. This routine reads the counter but never increments it.
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V0 = (uint)(c.V0 < 10u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
            m.WriteU16(c.S0 + 1518u, (ushort)0);
            c.RA = 2148612456u;
            func_800573E8(c, m);
        }

        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Takes a table index in A0 and a value in A1. It obtains a record index from func_80057280,
    /// zeroes and configures that record, and places it using func_8007FB10. It returns the
    /// sign-extended record index in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113978(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612472u);
        c.SP = c.SP - 112u;
        m.WriteU32(c.SP + 96u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 104u, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 108u, c.RA);
        m.WriteU32(c.SP + 100u, c.S3);
        m.WriteU32(c.SP + 92u, c.S1);
        m.WriteU32(c.SP + 88u, c.S0);
        c.RA = 2148612512u;
        func_80057280(c, m);
        // S3 keeps func_80057280's full result, and S1 keeps its low 16 bits sign-extended for use
        // as the record index. For example, a result of 3 selects the record at offset 4740 in the
        // table.
        c.S3 = c.V0;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        // Zeroes all 1580 bytes before func_801134D8 runs, so every field that setup leaves
        // untouched starts at zero.
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = 1580u;
        c.RA = 2148612580u;
        memset(c, m);
        c.A0 = c.S1;
        c.RA = 2148612588u;
        func_801134D8(c, m);
        // Multiplies A0 by 1620 for a second table at 2148204544-9852, going 8n, 7n, 28n, 27n,
        // 432n, 405n and finally 1620n. Index 2, for example, gives offset 3240.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        // func_8007FB10 fills a stack buffer at SP+24. It gets the caller's A1 as A2, with zero in
        // A3 and in both stack arguments.
        c.A1 = c.SP + 24u;
        c.A2 = c.S4;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148612652u;
        func_8007FB10(c, m);
        // The signed halfwords at buffer offsets 8, 10 and 12 go to func_800584D4 and replace the
        // zeros that func_801134D8 passed to it.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 32u);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 34u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.A0 = c.S0;
        c.RA = 2148612672u;
        func_800584D4(c, m);
        // Sets bytes 1261 and 1317 to 1. Offset 1522 keeps the caller's A0, which
        // ptr_80113C88_PHO_rel2 reads back as its table index. Offset 1520 keeps func_80057280's
        // result, which ptr_80113860 hands to func_800573E8.
        c.V0 = c.S1;
        c.V1 = 1u;
        m.WriteU8(c.S0 + 1261u, (byte)c.V1);
        m.WriteU8(c.S0 + 1317u, (byte)c.V1);
        m.WriteU16(c.S0 + 1522u, (ushort)c.S2);
        m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
        c.RA = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 112u;
    }

    /// <summary>
    /// One-slot setup for the record whose index is in A0. It follows func_801134D8's order but
    /// uses different values and configures only slot 0. It does not zero the record first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113A78(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612728u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, c.S0);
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
        c.A1 = 1u;
        c.V0 = c.A1;
        // Only S0 and RA need saving, since S0 is the only value this routine keeps across calls.
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU8(c.S0 + 1516u, (byte)c.V0);
        // 2148597760+15496 = 2148613256, the address ptr_80113C88_PHO_rel2 passes to
        // CallRing.Enter, so that routine becomes this record's stored handler.
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 15496u;
        m.WriteU16(c.S0 + 1518u, (ushort)0);
        m.WriteU32(c.S0 + 1528u, c.V0);
        c.RA = 2148612816u;
        func_80058418(c, m);
        c.A0 = c.S0;
        // Passes A1 = 1 here, where the two-slot setup passes 2.
        c.A1 = 1u;
        c.RA = 2148612828u;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148612848u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148612868u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148612888u;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // Reads the word at 2148401152-9628, which is 4 bytes after the word func_801134D8 reads
        // at -9632. It then uses the same 44-byte-stride table at base+11176.
        c.V0 = 2148401152u;
        c.V0 = m.ReadU32(c.V0 - 9628u);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 11176u;
        c.A2 = c.A2 + c.V0;
        c.RA = 2148612940u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148612960u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148612980u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148613000u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148613020u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148613040u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148613068u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148613096u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // 3300 here replaces the two-slot setup's 500. Below, func_80059134 gets 2 and
        // func_80059290 gets 80 where that setup passes 0 and 128.
        c.A3 = 3300u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 2148613128u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 2148613148u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 80u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 2148613180u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148613200u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148613220u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148613240u;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Per-call update for records set up by func_80113A78, with the record address in A0. It
    /// re-places the record from the table entry named by offset 1522, bumps three halfword fields,
    /// and every eighth value of a global word it runs an extra call chain.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113C88_PHO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148613256u);
        c.SP = c.SP - 104u;
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 96u, c.RA);
        m.WriteU32(c.SP + 88u, c.S0);
        c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
        // S0 is the signed table index that func_80113978 stores at 1522.
        c.S0 = (uint)(short)m.ReadU16(c.S1 + 1522u);
        if (c.V0 != 0u)
        {
            c.V0 = c.S0 << 3;
        }
        else
        {
            // Both branches compute 8*S0 into V0, because the call to func_800566F8 may overwrite
            // V0.
            c.V0 = c.S0 << 3;
            c.A1 = 0u;
            c.RA = 2148613300u;
            func_800566F8(c, m);
            c.V0 = c.S0 << 3;
        }

        // Continues the same ×1620 multiply as func_80113978, so that it addresses the same table
        // entry.
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 24u;
        c.V0 = 4294967295u;
        // Sets offset 0 to 0xFFFF and byte 1517 to 1, as ptr_80113860 does.
        m.WriteU16(c.S1 + 0u, (ushort)c.V0);
        c.V0 = 1u;
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        m.WriteU8(c.S1 + 1517u, (byte)c.V0);
        // An 80-byte-stride table at 2148335616+25072 supplies A2 from the first word of entry S0.
        // For example, index 2 reads at offset 160.
        c.V0 = c.S0 << 2;
        c.V0 = c.V0 + c.S0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 0u);
        c.A3 = 0u;
        c.RA = 2148613404u;
        func_8007FB10(c, m);
        // Copies the buffer halfwords at offsets 8, 10 and 12 into record fields 1492, 1494 and
        // 1496.
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V1 = (uint)m.ReadU16(c.S1 + 1500u);
        m.WriteU16(c.S1 + 1492u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S1 + 1494u, (ushort)c.V0);
        c.A0 = (uint)m.ReadU16(c.SP + 36u);
        // Each call raises 1500 by 400, and raises 1498 and 1502 by 1000, all wrapping at 16 bits.
        c.V1 = c.V1 + 400u;
        m.WriteU16(c.S1 + 1500u, (ushort)c.V1);
        c.V1 = 2148204544u;
        c.V0 = (uint)m.ReadU16(c.S1 + 1498u);
        c.V1 = m.ReadU32(c.V1 - 20684u);
        c.V0 = c.V0 + 1000u;
        m.WriteU16(c.S1 + 1498u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 1502u);
        // Only when the low three bits of the word at 2148204544-20684 are zero does the routine
        // run the extra calls. A value of 16 qualifies and 17 does not, which is one value in
        // eight.
        c.V1 = c.V1 & 7u;
        m.WriteU16(c.S1 + 1496u, (ushort)c.A0);
        c.V0 = c.V0 + 1000u;
        if (c.V1 != 0u)
        {
            m.WriteU16(c.S1 + 1502u, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S1 + 1502u, (ushort)c.V0);
            // The result of func_80023D28(139, 0) stays in callee-saved S0. It then becomes A0 for
            // func_800680D0 with 50, func_80067F80 with 35 and 35, and func_80066E3C.
            c.A0 = 139u;
            c.A1 = 0u;
            c.RA = 2148613496u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 50u;
            c.RA = 2148613512u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 35u;
            c.A2 = c.A1;
            c.RA = 2148613528u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2148613536u;
            func_80066E3C(c, m);
        }

        // Restores RA, S1 and S0 and releases the 104-byte frame.
        c.RA = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 104u;
    }
}
