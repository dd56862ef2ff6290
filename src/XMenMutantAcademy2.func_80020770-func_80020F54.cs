/*
 * Runs per-frame work over a fixed array of entity records spaced 0x654 bytes apart, starting at
 * 0x800AD984. func_80020B44 walks the first two records. For each record that passes its state
 * checks, it ticks a countdown, calls func_80020770 to rescale the value at +0x4B8 and calls
 * func_800210AC. It then dispatches a handler chosen by the class byte of the record's type entry,
 * and may emit a position-based effect. func_80020EA8 walks four records and dispatches by the id
 * at +0x406; both loops share the type pointer table at 0x800C62C0 and the 56-byte handler table
 * at 0x800D43D0, while func_80020F54 is a standalone helper that approximates the length of a 2D
 * vector.
 */
using System.Runtime.CompilerServices;
using System.Numerics;
using Silk.NET.Input;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Entry;
using RecompOne.Runtime.ImGui;

namespace Recompiled;

/// <summary>
/// Recompiled routines 0x80020770-0x80020F54.
/// </summary>
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Adjusts the entity's value at +0x4B8 depending on its type (+0x34),
    /// the type table entry at 0x800C62C0 and the entity's fields at +0x406 and +0x41C.
    /// A0 holds the entity address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80020770(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80020770u);
        // Reserves a 0x28-byte frame and stores S1, RA and S0 at +0x1C, +0x20 and +0x18; every
        // exit path passes through l3, which reloads them.
        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x1C, c.S1);
        // S1 keeps the entity address for the whole routine, because A0 is reused for the type id
        // and for call arguments.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x20, c.RA);
        m.WriteU32(c.SP + 0x18, c.S0);
        // The type id at +0x34 stays in A0 through all the id comparisons below. Types 14, 4, 5,
        // 6, 7, 8 and 28 leave at once without touching +0x4B8. T2 keeps the constant 7 for the
        // +0x41C test further down.
        c.A0 = m.ReadU32(c.S1 + 0x34);
        c.V0 = 14;
        c.V1 = 4;
        if (c.A0 == c.V0) goto l3;
        c.A1 = 5;
        if (c.A0 == c.V1) goto l3;
        c.V0 = 6;
        if (c.A0 == c.A1) goto l3;
        c.T2 = 7;
        if (c.A0 == c.V0) goto l3;
        c.V0 = 8;
        if (c.A0 == c.T2) goto l3;
        if (c.A0 == c.V0 || c.A0 == c.V1) goto l3;
        c.V0 = 28;
        if (c.A0 == c.V0) goto l3;
        c.V0 = 0x800C0000;
        if (c.A0 == c.A1) goto l3;

        // T1 holds the base of the 0x800C62C0 pointer table, and the entry at type*4 is a record
        // address kept in T0. Bit 0x10 of that record's u16 at +0x24 makes the routine exit. Types
        // 0x337 and 0x390 also exit, and A2/A3 keep those two ids for the later lists.
        c.T1 = c.V0 + 0x62C0;
        c.V0 = c.A0 << 2;
        c.V0 += c.T1;
        c.T0 = m.ReadU32(c.V0);
        c.V0 = m.ReadU16(c.T0 + 0x24);
        c.V0 &= 0x10;
        c.A2 = 0x337;
        if (c.V0 != 0) goto l3;
        c.A3 = 0x390;
        if (c.A0 == c.A2) goto l3;
        if (c.A0 == c.A3) goto l3;

        // The u16 at +0 is XORed with 3 and sign-extended, then multiplied by 0x654 through shifts
        // and subtractions (7x, 28x, 27x, 405x, 1620x). With T3 = 0x800AD330, a value of 1 gives
        // index 2 and address 0x800AD330 + 0xCA8 = 0x800ADFD8, which is the record after
        // 0x800AD984. A value of 2 gives 0x800AD984 itself.
        c.V1 = m.ReadU16(c.S1);
        // A1 holds the sign-extended +0x406 of this entity. It selects the two exemption lists and
        // is compared against class bytes further down.
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x406);
        c.V1 ^= 3;
        c.V1 <<= 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V0 = 0x800B0000;
        c.T3 = c.V0 - 0x2CD0;
        c.V0 = 20;
        c.V1 <<= 2;
        // When +0x406 is 20, every type id matched in this chain leaves the routine with +0x4B8
        // unchanged, including 829, 916 and 1718, which jump without loading a new value.
        if (c.A1 == c.V0)
        {
            c.V0 = 727;
            if (c.A0 == c.V0) { c.V0 = 729; goto l3; }
            c.V0 = 729;
            if (c.A0 == c.V0) { c.V0 = 736; goto l3; }
            c.V0 = 736;
            if (c.A0 == c.V0) { c.V0 = 825; goto l3; }
            c.V0 = 825;
            if (c.A0 == c.V0) { c.V0 = 829; goto l3; }
            c.V0 = 829;
            if (c.A0 == c.V0) goto l3;
            if (c.A0 == c.A2) { c.V0 = 821; goto l3; }
            c.V0 = 821;
            if (c.A0 == c.V0) { c.V0 = 517; goto l3; }
            c.V0 = 517;
            if (c.A0 == c.V0) { c.V0 = 133; goto l3; }
            c.V0 = 133;
            if (c.A0 == c.V0) { c.V0 = 1453; goto l3; }
            c.V0 = 1453;
            if (c.A0 == c.V0) { c.V0 = 1449; goto l3; }
            c.V0 = 1449;
            if (c.A0 == c.V0) { c.V0 = 1451; goto l3; }
            c.V0 = 1451;
            if (c.A0 == c.V0) { c.V0 = 339; goto l3; }
            c.V0 = 339;
            if (c.A0 == c.V0) { c.V0 = 332; goto l3; }
            c.V0 = 332;
            if (c.A0 == c.V0) { c.V0 = 434; goto l3; }
            c.V0 = 434;
            if (c.A0 == c.V0) { c.V0 = 438; goto l3; }
            c.V0 = 438;
            if (c.A0 == c.V0) { c.V0 = 440; goto l3; }
            c.V0 = 440;
            if (c.A0 == c.V0) { c.V0 = 910; goto l3; }
            c.V0 = 910;
            if (c.A0 == c.V0) { c.V0 = 916; goto l3; }
            c.V0 = 916;
            if (c.A0 == c.V0) goto l3;
            if (c.A0 == c.A3) { c.V0 = 914; goto l3; }
            c.V0 = 914;
            if (c.A0 == c.V0) { c.V0 = 1002; goto l3; }
            c.V0 = 1002;
            if (c.A0 == c.V0) { c.V0 = 1004; goto l3; }
            c.V0 = 1004;
            if (c.A0 == c.V0) { c.V0 = 230; goto l3; }
            c.V0 = 230;
            if (c.A0 == c.V0) { c.V0 = 1340; goto l3; }
            c.V0 = 1340;
            if (c.A0 == c.V0) { c.V0 = 1357; goto l3; }
            c.V0 = 1357;
            if (c.A0 == c.V0) { c.V0 = 1183; goto l3; }
            c.V0 = 1183;
            if (c.A0 == c.V0) { c.V0 = 1172; goto l3; }
            c.V0 = 1172;
            if (c.A0 == c.V0) { c.V0 = 1548; goto l3; }
            c.V0 = 1548;
            if (c.A0 == c.V0) { c.V0 = 1525; goto l3; }
            c.V0 = 1525;
            if (c.A0 == c.V0) { c.V0 = 1710; goto l3; }
            c.V0 = 1710;
            if (c.A0 == c.V0) { c.V0 = 1718; goto l3; }
            c.V0 = 1718;
            if (c.A0 == c.V0) goto l3;
        }
        // A2 now holds 32. V0 is set to the address of the record picked by the XOR-3 index before
        // the test, so the read after the block uses it on both paths.
        c.A2 = 32;
        c.V0 = c.V1 + c.T3;
        // When +0x406 is 32, a shorter list of type ids exits without changing +0x4B8.
        if (c.A1 == c.A2)
        {
            c.V0 = 732;
            if (c.A0 == c.V0) { c.V0 = 736; goto l3; }
            c.V0 = 736;
            if (c.A0 == c.V0) { c.V0 = 1357; goto l3; }
            c.V0 = 1357;
            if (c.A0 == c.V0) { c.V0 = 1073; goto l3; }
            c.V0 = 1073;
            if (c.A0 == c.V0) { c.V0 = 1548; goto l3; }
            c.V0 = 1548;
            if (c.A0 == c.V0) { c.V0 = 1718; goto l3; }
            c.V0 = 1718;
            if (c.A0 == c.V0) { c.V0 = 517; goto l3; }
            c.V0 = 517;
            if (c.A0 == c.V0) { c.V0 = 221; goto l3; }
            c.V0 = 221;
            if (c.A0 == c.V0) { c.V0 = 1244; goto l3; }
            c.V0 = 1244;
            if (c.A0 == c.V0) { c.V0 = 1688; goto l3; }
            c.V0 = 1688;
            if (c.A0 == c.V0) { c.V0 = c.V1 + c.T3; goto l3; }
            c.V0 = c.V1 + c.T3;
        }
        // Reads +0x406 of the record picked by the XOR-3 index. Only when that value is also 32
        // does type 0x652 exit here; otherwise both branches just load 0x652 and continue.
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x406);
        if (c.V0 != c.A2)
        {
            c.V0 = 0x652;
        }
        else
        {
            c.V0 = 0x652;
            if (c.A0 == c.V0) goto l3;
        }
        // The s16 at +0x41C decides whether the +0x44/+0x58 checks run. Values 12 and 7 (T2) go on
        // to them; any other value jumps to l0, with V1 already holding 0x800C0000 for the table
        // address rebuilt there.
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x41C);
        c.V0 = 12;
        if (c.V1 != c.V0)
        {
            if (c.V1 != c.T2)
            {
                c.V1 = 0x800C0000;
                goto l0;
            }
            c.V1 = 0x800C0000;
        }
        // A zero word at +0x44 skips these checks. Otherwise, if the class byte (+0xD) of the
        // entity's own type record equals +0x406, control goes straight to the halving at l1.
        // Failing that, the type stored at +0x58 is looked up in the same table, and if its class
        // byte matches, +0x4B8 first loses an eighth.
        c.V0 = m.ReadU32(c.S1 + 0x44);
        if (c.V0 == 0)
        {
            c.V1 = 0x800C0000;
        }
        else
        {
            c.V1 = 0x800C0000;
            c.V0 = m.ReadU8(c.T0 + 0xD);
            if (c.V0 == c.A1) goto l1;
            c.V0 = m.ReadU32(c.S1 + 0x58);
            c.V0 <<= 2;
            c.V0 += c.T1;
            c.V0 = m.ReadU32(c.V0);
            c.V0 = m.ReadU8(c.V0 + 0xD);
            if (c.V0 == c.A1)
            {
                // The arithmetic shift keeps the sign: 800 becomes 800 - 100 = 700, and -800
                // becomes -800 - (-100) = -700. Execution then continues to l0, so the value can
                // be halved as well.
                c.V0 = m.ReadU32(c.S1 + 0x4B8);
                c.V1 = (uint)((int)c.V0 >> 3);
                c.V0 -= c.V1;
                m.WriteU32(c.S1 + 0x4B8, c.V0);
                c.V1 = 0x800C0000;
            }
        }
        // Rebuilds the type record address from +0x34, and a class byte equal to +0x406 leads to
        // l1. A mismatch also reaches l1 when +0x44 or the s16 at +0xA is nonzero. So the blend
        // below runs only for a mismatch with both of those zero.
        l0:
        c.V0 = m.ReadU32(c.S1 + 0x34);
        c.V1 += 0x62C0;
        c.V0 <<= 2;
        c.V0 += c.V1;
        c.V0 = m.ReadU32(c.V0);
        c.V1 = m.ReadU8(c.V0 + 0xD);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x406);
        if (c.V1 != c.V0)
        {
            c.V0 = m.ReadU32(c.S1 + 0x44);
            if (c.V0 == 0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xA);
                if (c.V0 != 0)
                {
                    c.S0 = 0x800D0000;
                }
                else
                {
                    // S0 points at the buffer at 0x800D4DE0; it is passed in A1 and kept in S0
                    // because it is read after the call. A2 is the first word of an 80-byte entry
                    // in the 0x800D61F0 table, chosen by the u16 at +0 minus 1: a value of 1
                    // selects 0x800D61F0 itself, and 2 selects +0x50. A3 and both stacked
                    // arguments are zero.
                    c.S0 = 0x800D0000;
                    c.S0 += 0x4DE0;
                    c.V1 = 0x800D0000;
                    c.V1 += 0x61F0;
                    c.A1 = c.S0;
                    c.A0 = (uint)(short)m.ReadU16(c.S1);
                    c.A3 = 0;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.A0 -= 1;
                    c.V0 = c.A0 << 2;
                    c.V0 += c.A0;
                    c.V0 <<= 4;
                    c.V0 += c.V1;
                    c.A2 = m.ReadU32(c.V0);
                    c.A0 = c.S1;
                    c.RA = 0x80020AD4;
                    func_8007FB10(c, m);
                    // Let k be the word at 0x8009DEA8 + 4 * (+0x406) and s the s16 at 0x800D4DEA.
                    // The new +0x4B8 is (3 * old + ((s * k) >> 16) - s) >> 2, using the low 32
                    // bits of the product, so k scales s in 16.16 form. Example: old 1000, s 100,
                    // k 0x18000 gives 150 - 100 = 50, then (3000 + 50) >> 2 = 762.
                    c.V1 = 0x800A0000;
                    c.V1 -= 0x2158;
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x406);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xA);
                    c.V0 <<= 2;
                    c.V0 += c.V1;
                    c.V0 = m.ReadU32(c.V0);
                    long product = (long)(int)c.A1 * (long)(int)c.V0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.A0 = m.ReadU32(c.S1 + 0x4B8);
                    c.V0 = c.A0 << 1;
                    c.V0 += c.A0;
                    c.T4 = c.LO;
                    c.V1 = (uint)((int)c.T4 >> 16);
                    c.V1 -= c.A1;
                    c.V0 += c.V1;
                    c.V0 = (uint)((int)c.V0 >> 2);
                    goto l2;
                }
            }
        }
        // Every other path that reaches here halves +0x4B8 with an arithmetic shift, so 7 becomes
        // 3 and -7 becomes -4.
        l1:
        c.V0 = m.ReadU32(c.S1 + 0x4B8);
        c.V0 = (uint)((int)c.V0 >> 1);
        // l2 stores whichever result was computed. l3 skips the store, so an exemption leaves
        // +0x4B8 exactly as it was.
        l2:
        m.WriteU32(c.S1 + 0x4B8, c.V0);
        l3:
        c.RA = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x28;
    }

    /// <summary>
    /// Per-frame update of the two entities starting at 0x800AD984 (stride 0x654).
    ///
    /// Calls:
    /// - func_80020770 and func_800210AC for each active entity
    /// - func_80049A84 for table type 37, otherwise the handler from the tables at
    ///   0x800D43D0 / 0x800B5248 (preceded by func_8001F130 for the latter)
    /// - func_8007FB10, func_8003246C and func_8005E164 for the position-based effect
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80020B44(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80020B44u);
        // Reserves 0x80 bytes and saves S0-S7, FP and RA at +0x58..+0x7C. SP+0x10 and SP+0x14
        // carry stacked arguments, and SP+0x18 is a local buffer for the effect path.
        c.SP -= 0x80;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 0x68, c.S4);
        // S4 walks the records from 0x800AD984, and S3 is the matching index (0 or 1) passed to
        // callees. S0 runs 0x34 bytes ahead of S4, so S0-0x30 is +0x4, S0+0x3CA is +0x3FE,
        // S0+0x3D2 is +0x406 and S0+0x41C is +0x450 of the record.
        c.S4 = c.V0 - 0x267C;
        m.WriteU32(c.SP + 0x64, c.S3);
        c.S3 = 0;
        c.V0 = 0x800D0000;
        m.WriteU32(c.SP + 0x78, c.FP);
        // FP is the 0x800D43D0 handler table. S7 (0x8009C26C) and S6 (0x8009C2FC) are word tables
        // indexed by +0x406, whose entries are compared with the record's type id.
        c.FP = c.V0 + 0x43D0;
        c.V0 = 0x800A0000;
        m.WriteU32(c.SP + 0x74, c.S7);
        c.S7 = c.V0 - 0x3D94;
        c.V0 = 0x800A0000;
        m.WriteU32(c.SP + 0x70, c.S6);
        c.S6 = c.V0 - 0x3D04;
        m.WriteU32(c.SP + 0x58, c.S0);
        c.S0 = c.S4 + 0x34;
        m.WriteU32(c.SP + 0x7C, c.RA);
        m.WriteU32(c.SP + 0x6C, c.S5);
        m.WriteU32(c.SP + 0x60, c.S2);
        m.WriteU32(c.SP + 0x5C, c.S1);
        while (true)
        {
            // A nonzero byte at +0x4 skips the record unless the word at 0x800AAD08 is nonzero. A
            // nonzero byte at +0x592 or an id of -1 at +0x406 also skips it, straight to the index
            // step at l2.
            c.V0 = m.ReadU8(c.S0 - 0x30);
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0x52F8);
                if (c.V0 == 0)
                    goto l2;
            }
            c.V0 = m.ReadU8(c.S0 + 0x55E);
            if (c.V0 != 0)
            {
                c.V0 = uint.MaxValue;
            }
            else
            {
                c.V0 = uint.MaxValue;
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x3D2);
                if (c.V1 != c.V0)
                {
                    // When the low two bits of the word at 0x800AAF34 are zero, the s16 countdown
                    // at +0x3FE drops by one while it is positive. At zero or below it is left
                    // alone, so this path never takes it negative.
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 0x50CC);
                    c.V0 &= 3;
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x3CA);
                        c.V1 = m.ReadU16(c.S0 + 0x3CA);
                        if ((int)c.V0 <= 0)
                        {
                            c.V0 = c.V1 - 1;
                        }
                        else
                        {
                            c.V0 = c.V1 - 1;
                            m.WriteU16(c.S0 + 0x3CA, (ushort)c.V0);
                        }
                    }
                    // func_80020770 gets the record in A0; func_800210AC gets the index in A0 and
                    // the record in A1.
                    c.A0 = c.S4;
                    c.RA = 0x80020C10;
                    func_80020770(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.RA = 0x80020C1C;
                    func_800210AC(c, m);
                    // Looks up the type record for +0x34 and its class byte at +0xD. A nonzero s16
                    // at +0x450 skips the handler call entirely and goes on to the effect checks
                    // at l0.
                    c.T0 = 0x800C0000;
                    c.A1 = m.ReadU32(c.S0);
                    c.T0 = c.T0 + 0x62C0;
                    c.V0 = c.A1 << 2;
                    c.V0 = c.V0 + c.T0;
                    c.V0 = m.ReadU32(c.V0);
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x41C);
                    c.A2 = m.ReadU8(c.V0 + 0xD);
                    if (c.V1 != 0)
                    {
                        c.V0 = 37;
                    }
                    else
                    {
                        c.V0 = 37;
                        // Class 37 goes to func_80049A84 with the record and index instead of to a
                        // table handler.
                        if (c.A2 != c.V0)
                        {
                            c.V0 = c.A2 << 3;
                        }
                        else
                        {
                            c.V0 = c.A2 << 3;
                            c.A0 = c.S4;
                            c.A1 = c.S3;
                            c.RA = 0x80020C58;
                            func_80049A84(c, m);
                            goto l0;
                        }
                        // V0 = class * 56 (class * 8 - class, then times 8), so class 3 reads the
                        // first word of the entry at 0x800D43D0 + 168. A nonzero word is called
                        // with A0 = record and A1 = index.
                        c.V0 = c.V0 - c.A2;
                        c.V0 = c.V0 << 3;
                        c.V0 = c.V0 + c.FP;
                        c.V0 = m.ReadU32(c.V0);
                        if (c.V0 != 0)
                        {
                            c.A0 = c.S4;
                        }
                        else
                        {
                            // With a zero handler, the fallback is the word at 0x800B5248 + class
                            // * 4; if that is also zero, nothing is called. Otherwise
                            // func_8001F130 runs first with A0 = 0x80095A84 and A3 = index, and
                            // the fallback word is read again through S1 after that call.
                            c.A0 = c.S4;
                            c.V0 = 0x800B0000;
                            c.V0 = c.V0 + 0x5248;
                            c.V1 = c.A2 << 2;
                            c.S1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.S1);
                            if (c.V0 == 0)
                            {
                                c.A0 = 0x80090000;
                                goto l0;
                            }
                            c.A0 = 0x80090000;
                            c.A0 = c.A0 + 0x5A84;
                            c.A3 = c.S3;
                            c.RA = 0x80020CA8;
                            func_8001F130(c, m);
                            c.A0 = c.S4;
                            c.V0 = m.ReadU32(c.S1);
                        }
                        c.A1 = c.S3;
                        c.RA = 0x80020CBC;
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    }
                    l0:
                    c.V0 = m.ReadU32(c.GP + 0x320);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 0x50E4);
                        c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = m.ReadU32(c.S0 - 4);
                            c.V0 = (uint)(c.V0 < 7u ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x3D2);
                                c.A0 = m.ReadU32(c.S0);
                                c.V1 = c.V0 << 2;
                                c.V0 = c.V1 + c.S7;
                                c.V0 = m.ReadU32(c.V0);
                                if (c.A0 == c.V0)
                                {
                                    c.V0 = c.V1 + c.S6;
                                }
                                else
                                {
                                    c.V0 = c.V1 + c.S6;
                                    c.V0 = m.ReadU32(c.V0);
                                    if (c.A0 != c.V0)
                                        goto l2;
                                }
                                c.V0 = (uint)(short)m.ReadU16(c.S0 - 0x2A);
                                if (c.V0 != 0)
                                {
                                    c.A0 = c.S4;
                                }
                                else
                                {
                                    c.A0 = c.S4;
                                    // func_8007FB10 gets the record, the stack buffer at SP+0x18,
                                    // the word at +0x1C of this index's 80-byte entry in the
                                    // 0x800D61F0 table, A3 = 0 and two zero stacked arguments. The
                                    // byte at 0x800AA3EA is saved in S5 and cleared until
                                    // func_8005E164 has run.
                                    c.A1 = c.SP + 0x18;
                                    c.V0 = 0x800D0000;
                                    c.V0 = c.V0 + 0x61F0;
                                    c.V1 = c.S3 << 2;
                                    c.V1 = c.V1 + c.S3;
                                    c.V1 = c.V1 << 4;
                                    c.V1 = c.V1 + c.V0;
                                    m.WriteU32(c.SP + 0x10, 0);
                                    m.WriteU32(c.SP + 0x14, 0);
                                    c.A2 = m.ReadU32(c.V1 + 0x1C);
                                    c.S5 = 0x800B0000;
                                    c.S5 = m.ReadU8(c.S5 - 0x5C16);
                                    c.At = 0x800B0000;
                                    m.WriteU8(c.At - 0x5C16, (byte)0);
                                    c.A3 = 0;
                                    c.RA = 0x80020D78;
                                    func_8007FB10(c, m);
                                    // A0 is the low 12 bits of the u16 at +0x10 minus 0x800. Only
                                    // a type matching the S7 entry gets an offset: above 0x800
                                    // gives S2 = -200 and S1 = -1, and below gives 200 and 1.
                                    // Exactly 0x800, or an S6-only match, leaves both at 0.
                                    // Example: 0xA00 gives 0x200 and -200; 0x300 gives -0x500 and
                                    // +200.
                                    c.V0 = m.ReadU16(c.S0 - 0x24);
                                    c.V0 &= 0xFFF;
                                    c.A0 = c.V0 - 0x800;
                                    c.S2 = 0;
                                    if ((int)c.A0 <= 0)
                                    {
                                        c.S1 = c.S2;
                                    }
                                    else
                                    {
                                        c.S1 = c.S2;
                                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x3D2);
                                        c.V1 = m.ReadU32(c.S0);
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.S7;
                                        c.V0 = m.ReadU32(c.V0);
                                        if (c.V1 == c.V0)
                                        {
                                            c.S2 = 0xFFFFFF38;
                                            c.S1 = uint.MaxValue;
                                            goto l1;
                                        }
                                    }
                                    if ((int)c.A0 < 0)
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x3D2);
                                        c.V1 = m.ReadU32(c.S0);
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.S7;
                                        c.V0 = m.ReadU32(c.V0);
                                        if (c.V1 == c.V0)
                                        {
                                            c.S2 = 0xC8;
                                            c.S1 = 1;
                                        }
                                    }
                                    l1:
                                    c.V0 = 0x800B0000;
                                    c.V0 = m.ReadU32(c.V0 - 0x50CC);
                                    c.V0 &= 1;
                                    if (c.V0 != 0)
                                    {
                                        c.RA = 0x80020E10;
                                        func_8003246C(c, m);
                                        c.A1 = 0xFFFFFFCE;
                                        c.A3 = c.S1;
                                        c.V0 = c.V0 & 0x3F;
                                        c.A0 = (uint)(short)m.ReadU16(c.SP + 0x20);
                                        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x24);
                                        c.A0 = c.A0 + c.S2;
                                    }
                                    else
                                    {
                                        c.RA = 0x80020E34;
                                        func_8003246C(c, m);
                                        c.A1 = 0xFFFFFFCE;
                                        c.A3 = c.S1;
                                        c.V0 = c.V0 & 0x3F;
                                        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x24);
                                        c.A0 = (uint)(short)m.ReadU16(c.SP + 0x20);
                                    }
                                    // A2 becomes the s16 at SP+0x24 plus a value from -32 to 31
                                    // (the low 6 bits minus 0x20). func_8005E164 then gets that
                                    // A0, A1 = -50, A2 and A3 = S1.
                                    c.A2 = c.A2 + c.V0;
                                    c.A2 = c.A2 - 0x20;
                                    c.RA = 0x80020E54;
                                    func_8005E164(c, m);
                                    // A flag byte that was nonzero before is written back as 1
                                    // rather than as its saved value; a zero flag stays cleared.
                                    if (c.S5 == 0)
                                    {
                                        c.V0 = 1;
                                    }
                                    else
                                    {
                                        c.V0 = 1;
                                        c.At = 0x800B0000;
                                        m.WriteU8(c.At - 0x5C16, (byte)c.V0);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            l2:
            c.S3 = c.S3 + 1;
            // S0 and S4 advance together by 0x654, and the loop ends after index 1. The extra S4
            // increment after the loop is overwritten by the register restore below.
            c.S0 = c.S0 + 0x654;
            c.V0 = (uint)((int)c.S3 < 2 ? 1 : 0);
            if (c.V0 == 0)
                break;
            c.S4 = c.S4 + 0x654;
        }
        c.S4 = c.S4 + 0x654;
        c.RA = m.ReadU32(c.SP + 0x7C);
        c.FP = m.ReadU32(c.SP + 0x78);
        c.S7 = m.ReadU32(c.SP + 0x74);
        c.S6 = m.ReadU32(c.SP + 0x70);
        c.S5 = m.ReadU32(c.SP + 0x6C);
        c.S4 = m.ReadU32(c.SP + 0x68);
        c.S3 = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP = c.SP + 0x80;
    }

    /// <summary>
    /// Calls the handler for each of four entities starting at 0x800AD984 (stride 0x654).
    /// The handler comes from the table at 0x800D43D0 (entry +8), or, when that is zero,
    /// from the table at 0x800B2AC8; entities with index -1 at +0x406 are skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80020EA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80020EA8u);
        c.SP -= 0x28;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 0x14, c.S1);
        // S1 walks the records from 0x800AD984 while S0 counts from 0 to 3; S3 and S2 hold the two
        // handler tables.
        c.S1 = c.V0 - 0x267C;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = 0;
        c.V0 = 0x800D0000;
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.V0 + 0x43D0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.V0 + 0x2AC8;
        m.WriteU32(c.SP + 0x20, c.RA);
        while (true)
        {
            // The primary entry uses a 56-byte stride plus 8 (id * 7 * 8), so id 2 reads
            // 0x800D43D0 + 0x78 = 0x800D4448. The fallback table uses a 4-byte stride.
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x406);
            c.V0 = uint.MaxValue;
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 << 3;
            }
            else
            {
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.S3;
                c.V0 = m.ReadU32(c.V0 + 8);
                if (c.V0 != 0)
                {
                    c.A0 = c.S1;
                }
                else
                {
                    c.A0 = c.S1;
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.S2;
                    c.V0 = m.ReadU32(c.V0);
                    if (c.V0 == 0)
                        goto l0;
                }
                // The handler is called with the record in A0 and its loop index (0 to 3) in A1.
                c.A1 = c.S0;
                c.RA = 0x80020F28;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
            }
            l0:
            c.S0 = c.S0 + 1;
            c.V0 = (uint)((int)c.S0 < 4 ? 1 : 0);
            if (c.V0 == 0)
                break;
            // This loop covers four consecutive 0x654-byte records, whereas func_80020B44 stops
            // after two.
            c.S1 = c.S1 + 0x654;
        }
        c.S1 = c.S1 + 0x654;
        c.RA = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x28;
    }

    /// <summary>
    /// Approximate distance from two components (A0, A1):
    /// the larger absolute value plus half the smaller one, returned in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80020F54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80020F54u);
        // Negates each negative component, then compares them signed, so equal magnitudes take the
        // first branch and add A1 to half of A0.
        if ((int)c.A0 < 0)
        {
            c.A0 = 0 - c.A0;
        }
        if ((int)c.A1 < 0)
        {
            c.A1 = 0 - c.A1;
        }
        // The larger magnitude plus half the smaller, truncated by the shift. For (-30, 40) this
        // gives 40 + 15 = 55, against an exact length of 50; (10, 10) gives 10 + 5 = 15.
        c.V0 = (uint)((int)c.A1 < (int)c.A0 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.A0 >> 1);
            c.V0 = c.A1 + c.V0;
            return;
        }
        else
        {
            c.V0 = (uint)((int)c.A1 >> 1);
            c.V0 = c.A0 + c.V0;
            return;
        }
    }
}
