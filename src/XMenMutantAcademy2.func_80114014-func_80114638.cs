/*
 * Works on three tables in memory: 1620-byte records at 0x800AD330 picked by (index+1), 64-byte
 * slots at 0x800AF2E8, and 1580-byte entries at 0x800B3288. func_80114244 arms a one-shot delay on
 * a record, and func_80114288 counts calls until it fires, then moves the record's halfword at +8
 * relative to the partner record (index ^ 1). func_80114484 claims a slot, fills it and stores
 * ptr_8011456C's address in it; ptr_8011456C then steps that slot for ten calls. The slot index is
 * kept in the global word at 0x800AB1A8, which func_80114014 reads to write 100 into the current
 * slot. func_80114638 claims an entry, fills it and links it to the record for its argument.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {

    /// <summary>
    /// A0 is a record index; A1 and A2 are each only compared with -1, and each one that is not -1
    /// runs one pass of the same sequence. The pass for A1 takes the word at +24 of the 80-byte
    /// entry for this index, and the pass for A2 takes the word at +12; nothing else differs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114014(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114014u);
        // The 56-byte frame holds RA and S0–S5, because the body uses all of those registers. They
        // are restored in reverse at the end.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S1 + 1u;
        // Multiplies (index+1) by 1620 through shifts: 7x, 27x, 405x and then 1620x. Index 0 thus
        // reads the record at 0x800AD330+1620.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 24u, c.S0);
        c.V0 = m.ReadU16((uint)(c.V0 + 16u));
        // Takes the low 12 bits of the halfword at +16 minus 2048. Above 0 gives S3=100 and S2=1,
        // below 0 gives S3=-100 (4294967196) and S2=-1. These become the offset added to A0 and
        // the value passed in A3 to func_8005E164.
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if ((int)c.V0 <= 0) {
            c.S5 = c.A2;
            if ((int)c.V0 >= 0) {
                c.S4 = 4294967295u;
            } else {
                c.S4 = 4294967295u;
                c.S3 = 4294967196u;
                c.S2 = 4294967295u;
                c.S4 = 4294967295u;
            }
        } else {
            c.S5 = c.A2;
            c.S3 = 100u;
            c.S2 = 1u;
            c.S4 = 4294967295u;
        }
        // Every branch above leaves S4 at -1, so this test skips the first pass when the caller's
        // A1 is -1.
        if (c.A1 == c.S4) {
            c.V0 = c.S1 << 3;
        } else {
            c.V0 = c.S1 << 3;
            // Here the index itself is scaled by 1620 and added to 0x800AD984, which is 1620 past
            // the table base. This gives the same record that was read at +16.
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            // The buffer at 0x80115210 goes in as A1. Its halfwords at +8 and +12 are read back
            // after func_8007FB10 and func_8003246C return.
            c.S0 = 0x80110000u;
            c.S0 = c.S0 + 21008u;
            c.A1 = c.S0;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            // The 80-byte table at 0x800D61F0 is scaled as ((index*5)<<4). Word +24 supplies A2
            // here, and word +12 supplies it in the second pass.
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            // The outgoing stack words at SP+16 and SP+20 are zeroed before the call.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32((uint)(c.V0 + 24u));
            c.A3 = 0u;
            c.RA = 0x80114100u;
            func_8007FB10(c, m);
            c.RA = 0x80114108u;
            func_8003246C(c, m);
            c.A1 = 4294967266u;
            c.A3 = c.S2;
            // A2 becomes the halfword at +12 plus (V0 & 31) minus 16, so the spread is -16..+15.
            // With 500 and low bits 20, that gives 504. A1 is fixed at -30.
            c.V0 = c.V0 & 31u;
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 8u));
            c.A2 = (uint)(short)m.ReadU16((uint)(c.S0 + 12u));
            c.A0 = c.A0 + c.S3;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - 16u;
            c.RA = 0x8011412Cu;
            func_8005E164(c, m);
            c.V0 = 0x800B0000u;
            // This word holds the slot index that func_80114484 last stored; -1 means no slot. A
            // valid index selects index*64 + 0x800AF2E8, and 100 goes into that slot's halfwords
            // +38, +40 and +42.
            c.V1 = m.ReadU32((uint)(c.V0 - 20056u));
            if (c.V1 == c.S4) {
                c.V0 = 0x800B0000u;
            } else {
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 100u;
                m.WriteU16((uint)(c.V1 + 38u), (ushort)(c.V0 & 0xFFFF));
                m.WriteU16((uint)(c.V1 + 40u), (ushort)(c.V0 & 0xFFFF));
                m.WriteU16((uint)(c.V1 + 42u), (ushort)(c.V0 & 0xFFFF));
            }
        }
        c.S4 = 4294967295u;
        // The second pass is keyed on the caller's A2, which was kept in S5 because A2 is
        // overwritten above.
        if (c.S5 == c.S4) {
            c.V0 = c.S1 << 3;
        } else {
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.S0 = 0x80110000u;
            c.S0 = c.S0 + 21008u;
            c.A1 = c.S0;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32((uint)(c.V0 + 12u));
            c.A3 = 0u;
            c.RA = 0x801141C4u;
            func_8007FB10(c, m);
            c.RA = 0x801141CCu;
            func_8003246C(c, m);
            c.A1 = 4294967266u;
            c.A3 = c.S2;
            c.V0 = c.V0 & 31u;
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 8u));
            c.A2 = (uint)(short)m.ReadU16((uint)(c.S0 + 12u));
            c.A0 = c.A0 + c.S3;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - 16u;
            c.RA = 0x801141F0u;
            func_8005E164(c, m);
            c.V0 = 0x800B0000u;
            c.V1 = m.ReadU32((uint)(c.V0 - 20056u));
            if (c.V1 == c.S4) {
                c.V0 = 0x800B0000u;
            } else {
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 100u;
                m.WriteU16((uint)(c.V1 + 38u), (ushort)(c.V0 & 0xFFFF));
                m.WriteU16((uint)(c.V1 + 40u), (ushort)(c.V0 & 0xFFFF));
                m.WriteU16((uint)(c.V1 + 42u), (ushort)(c.V0 & 0xFFFF));
            }
        }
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
    /// Resets the shared counter at 0x80115254 and sets the bytes at +1425 and +1414 of record
    /// (A0+1) to 1. There is one counter for all records, so arming any record restarts the count
    /// that func_80114288 compares.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114244(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114244u);
        c.V0 = 0x80110000u;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 - 11472u;
        c.A0 = c.A0 + 1u;
        m.WriteU32((uint)(c.V0 + 21076u), 0u);
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        c.V0 = 1u;
        m.WriteU8((uint)(c.V1 + 1425u), (byte)(c.V0 & 0xFF));
        m.WriteU8((uint)(c.V1 + 1414u), (byte)(c.V0 & 0xFF));
    }

    /// <summary>
    /// Polls a record armed by func_80114244. A0 is the index, A1 is the call count to wait for,
    /// and A2 is a signed 16-bit margin kept in S2. V0 stays 1 when the record's flag is not set
    /// and is 0 on every other path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114288(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114288u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.V0 = 0x800B0000u;
        // T1 keeps the table base so that the partner record and the record passed to
        // func_8007A45C can be found without reloading it.
        c.T1 = c.V0 - 11472u;
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A3 = c.V1 + c.T1;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        // The record counts only while its byte at +1425 equals 1. T0 keeps that 1 for the test
        // that follows.
        c.T0 = m.ReadU8((uint)(c.A3 + 1425u));
        c.V0 = 1u;
        if (c.T0 != c.V0) {
            c.S2 = c.A2;
        } else {
            c.S2 = c.A2;
            c.V1 = 0x80110000u;
            // The shared counter is bumped and compared, signed, against A1. With A1=3, the arming
            // leaves 0, calls one and two return, and call three proceeds. An A1 of 1 or less
            // fires on the first call.
            c.V0 = m.ReadU32((uint)(c.V1 + 21076u));
            c.V0 = c.V0 + 1u;
            m.WriteU32((uint)(c.V1 + 21076u), c.V0);
            c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
            if (c.V0 != 0u) {
                c.V0 = 0u;
            } else {
                c.V0 = 0u;
                c.V0 = m.ReadU16((uint)(c.A3 + 16u));
                // S0 starts at -1 and becomes 1 only when the low 12 bits of +16 exceed 2048. Both
                // flags are cleared first, so each arming fires once.
                c.S0 = 4294967295u;
                m.WriteU8((uint)(c.A3 + 1425u), (byte)(0 & 0xFF));
                c.V0 = c.V0 & 4095u;
                c.V0 = c.V0 - 2048u;
                if ((int)c.V0 <= 0) {
                    m.WriteU8((uint)(c.A3 + 1414u), (byte)(0 & 0xFF));
                } else {
                    m.WriteU8((uint)(c.A3 + 1414u), (byte)(0 & 0xFF));
                    c.S0 = 1u;
                }
                // The partner is record index ^ 1 (0 pairs with 1, 2 with 3), found with the same
                // 1620 stride.
                c.V1 = c.S1 ^ 0x1u;
                c.V1 = c.V1 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.T1;
                c.V0 = c.S0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.A0 = m.ReadU16((uint)(c.A3 + 8u));
                c.A1 = m.ReadU16((uint)(c.V1 + 8u));
                // T0 still holds 1, so this branch runs exactly when S0 is 1.
                if (c.V0 != c.T0) {
                    c.V0 = c.S0 << 16;
                } else {
                    c.V0 = c.S0 << 16;
                    // Sign-extends the halfword at +8 plus the margin and compares the result with
                    // the partner's halfword at +8. With own 1000, margin 300 and partner 1200,
                    // 1200 < 1300, so own becomes 1200-600=600 and func_8007A45C gets this record.
                    c.V0 = c.A0 << 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.V1 = c.A2 << 16;
                    c.V1 = (uint)((int)c.V1 >> 16);
                    c.V0 = c.V0 + c.V1;
                    c.V1 = c.A1 << 16;
                    c.V1 = (uint)((int)c.V1 >> 16);
                    c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                    if (c.V1 == 0u) {
                        c.V0 = c.A1 - 600u;
                    } else {
                        c.V0 = c.A1 - 600u;
                        m.WriteU16((uint)(c.A3 + 8u), (ushort)(c.V0 & 0xFFFF));
                        c.V0 = c.S1 << 3;
                        c.V0 = c.V0 - c.S1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S1;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 2;
                        // T1+1620 plus index*1620 is the same record as A3.
                        c.V0 = c.T1 + 1620u;
                        c.A0 = c.A0 + c.V0;
                        c.RA = 0x801143B0u;
                        func_8007A45C(c, m);
                    }
                    c.V0 = c.S0 << 16;
                }
                // This test passes only for S0 = -1. S0 is always 1 or -1 here, so one of the two
                // adjustments is tested and the other is skipped.
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V1 = 4294967295u;
                if (c.V0 != c.V1) {
                    c.V0 = 0u;
                } else {
                    c.V0 = 0u;
                    c.V0 = 0x800B0000u;
                    c.A3 = c.V0 - 11472u;
                    c.V1 = c.S1 + 1u;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.A2 = c.V1 + c.A3;
                    c.A1 = c.S2 << 16;
                    c.A1 = (uint)((int)c.A1 >> 16);
                    c.V1 = c.S1 ^ 0x1u;
                    c.V1 = c.V1 + 1u;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.A3;
                    // Mirrors the branch above: if own minus the margin is below the partner, own
                    // becomes the partner plus 600. With own 1000, margin 200 and partner 900, 800
                    // < 900, so own becomes 1500.
                    c.V0 = (uint)(short)m.ReadU16((uint)(c.A2 + 8u));
                    c.A0 = (uint)(short)m.ReadU16((uint)(c.V1 + 8u));
                    // The unsigned copy of the partner value feeds the +600 store, which keeps
                    // only 16 bits.
                    c.V1 = m.ReadU16((uint)(c.V1 + 8u));
                    c.V0 = c.V0 - c.A1;
                    c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.V0 = c.V1 + 600u;
                    } else {
                        c.V0 = c.V1 + 600u;
                        m.WriteU16((uint)(c.A2 + 8u), (ushort)(c.V0 & 0xFFFF));
                        c.V0 = c.S1 << 3;
                        c.V0 = c.V0 - c.S1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S1;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 2;
                        c.V0 = c.A3 + 1620u;
                        c.A0 = c.A0 + c.V0;
                        c.RA = 0x80114468u;
                        func_8007A45C(c, m);
                    }
                    c.V0 = 0u;
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// A0, A1 and A2 are kept in S2, S3 and S4 and written to slot halfwords +8, +10 and +12; A3 is
    /// kept in S1 for +32. func_80043984 supplies the slot index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114484(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114484u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A3;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 36u, c.RA);
        c.S0 = 0x800B0000u;
        c.RA = 0x801144B8u;
        func_80043984(c, m);
        c.V1 = c.V0;
        c.V0 = 4294967295u;
        if (c.V1 == c.V0) {
            // The index goes to 0x800AB1A8 on both paths. A -1 result therefore also clears
            // whatever slot func_80114014 would have written to.
            m.WriteU32((uint)(c.S0 - 20056u), c.V1);
        } else {
            m.WriteU32((uint)(c.S0 - 20056u), c.V1);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // Slot address is index*64 + 0x800AF2E8.
            c.S0 = c.V1 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 128u;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 17772u;
            // The word at +56 gets 0x8011456C, the address of ptr_8011456C.
            m.WriteU32((uint)(c.S0 + 56u), c.V0);
            c.V0 = 28u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16((uint)(c.S0 + 2u), (ushort)(c.V0 & 0xFFFF));
            c.RA = 0x80114500u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V0 = 4000u;
            // Halfwords +20 and +22 start at 4000. ptr_8011456C subtracts 400 from each per call,
            // so they reach 0 on its tenth call.
            m.WriteU16((uint)(c.A0 + 20u), (ushort)(c.V0 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 22u), (ushort)(c.V0 & 0xFFFF));
            c.V0 = 4294967246u;
            // +32 is the value ptr_8011456C tests for zero. +24, cleared here, is the call counter
            // that it increments.
            m.WriteU16((uint)(c.A0 + 32u), (ushort)(c.S1 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 34u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 36u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 8u), (ushort)(c.S2 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 10u), (ushort)(c.S3 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 12u), (ushort)(c.S4 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 24u), (ushort)(0 & 0xFFFF));
            m.WriteU8((uint)(c.A0 + 4u), (byte)(0 & 0xFF));
            m.WriteU16((uint)(c.A0 + 14u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 16u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 18u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.A0 + 30u), (ushort)(c.V0 & 0xFFFF));
            c.RA = 0x8011454Cu;
            // func_8006D400 receives the slot with A1=2; +30 was set to -50 just before.
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// A0 is a slot filled by func_80114484. Each call updates three globals from the slot's +32
    /// and +24, then steps +18, +20, +22 and +24.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011456C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011456Cu);
        c.SP = c.SP - 24u;
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = (uint)(short)m.ReadU16((uint)(c.A1 + 32u));
        // A zero at +32, or a counter of 5 or more, clears the global at 0x800AA8F0.
        if (c.V0 == 0u) {
            c.V0 = 0x800B0000u;
            m.WriteU32((uint)(c.V0 - 22288u), 0u);
        } else {
            c.V0 = 0x800B0000u;
            c.V0 = (uint)(short)m.ReadU16((uint)(c.A1 + 24u));
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0u) {
                c.V1 = 0x800B0000u;
                c.V0 = 0x800B0000u;
                m.WriteU32((uint)(c.V0 - 22288u), 0u);
            } else {
                c.V1 = 0x800B0000u;
                c.V0 = 1u;
                // Writes 1 to 0x800AA8F0, 2 to 0x800AA8FC, and 255 - 51*count to 0x800AA8F8. The
                // count is tripled, then plus 16 times that: 3c+48c=51c. Counts 0..4 give 255,
                // 204, 153, 102 and 51.
                m.WriteU32((uint)(c.V1 - 22288u), c.V0);
                c.V1 = 0x800B0000u;
                c.V0 = 2u;
                m.WriteU32((uint)(c.V1 - 22276u), c.V0);
                c.V0 = (uint)(short)m.ReadU16((uint)(c.A1 + 24u));
                c.A0 = 0x800B0000u;
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.V1 << 4;
                c.V1 = c.V1 + c.V0;
                c.V0 = 255u;
                c.V0 = c.V0 - c.V1;
                m.WriteU32((uint)(c.A0 - 22280u), c.V0);
            }
        }
        // These run on every call: +20 and +22 drop by 400, +18 rises by 100 and the counter at
        // +24 rises by 1.
        c.V1 = m.ReadU16((uint)(c.A1 + 22u));
        c.V0 = m.ReadU16((uint)(c.A1 + 20u));
        c.V1 = c.V1 - 400u;
        m.WriteU16((uint)(c.A1 + 22u), (ushort)(c.V1 & 0xFFFF));
        c.V1 = m.ReadU16((uint)(c.A1 + 18u));
        c.V0 = c.V0 - 400u;
        m.WriteU16((uint)(c.A1 + 20u), (ushort)(c.V0 & 0xFFFF));
        c.V0 = m.ReadU16((uint)(c.A1 + 24u));
        c.V1 = c.V1 + 100u;
        c.V0 = c.V0 + 1u;
        m.WriteU16((uint)(c.A1 + 24u), (ushort)(c.V0 & 0xFFFF));
        // The new count is sign-extended. Once it reaches 10 (the tenth call after func_80114484
        // zeroed it), func_80043B50 gets the slot; at that point +18, which started at 0, holds
        // 1000.
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 != 0u) {
            m.WriteU16((uint)(c.A1 + 18u), (ushort)(c.V1 & 0xFFFF));
        } else {
            m.WriteU16((uint)(c.A1 + 18u), (ushort)(c.V1 & 0xFFFF));
            c.A0 = c.A1;
            c.RA = 0x80114628u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// A0 is a record index, kept in S2 and stored at entry +1522. func_80057280 supplies an entry
    /// index; when its low 16 bits read as -1, nothing is written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114638(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114638u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x80114654u;
        func_80057280(c, m);
        c.A2 = c.V0;
        c.V0 = c.A2 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = 4294967295u;
        if (c.V1 == c.V0) {
            c.S0 = c.V1 << 1;
        } else {
            // Scales the index by 1580: 3v, 96v, 99v, 396v, 395v and then 1580v. The result is
            // added to 0x800B3288.
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 1u;
            c.V0 = c.A1;
            c.S1 = c.A1;
            // Sets the entry's bytes +1516, +1517 and +1568 and halfword +0 to 1, +1518 to 0, and
            // +1520 to the entry index. The word at +1528 gets 0x801147FC.
            m.WriteU8((uint)(c.S0 + 1516u), (byte)(c.V0 & 0xFF));
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 18428u;
            m.WriteU16((uint)(c.S0 + 1518u), (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S0, (ushort)(c.S1 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1520u), (ushort)(c.A2 & 0xFFFF));
            m.WriteU32((uint)(c.S0 + 1528u), c.V0);
            m.WriteU16((uint)(c.S0 + 1522u), (ushort)(c.S2 & 0xFFFF));
            m.WriteU8((uint)(c.S0 + 1568u), (byte)(c.S1 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1517u), (byte)(c.S1 & 0xFF));
            c.RA = 0x801146CCu;
            // func_80058478 gets the entry with A1=1. The next three calls pass (0,0,0), (0,0,0)
            // and (4096,4096,4096).
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801146E0u;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801146F4u;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80114708u;
            func_800584F4(c, m);
            // The record for the sign-extended argument uses base 0x800AD984, which is the same
            // record the other methods reach through index+1. It goes to func_80072B14 with
            // entry+1536 and 7.
            c.V1 = c.S2 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.S0 + 1536u;
            c.A2 = 7u;
            c.RA = 0x80114744u;
            func_80072B14(c, m);
            c.V0 = 0x800E0000u;
            c.V1 = 3896u;
            // The word at 0x800DDAB8 is kept in A0 and only used as the table index at the end.
            c.A0 = m.ReadU32((uint)(c.V0 - 9544u));
            c.V0 = 4096u;
            m.WriteU16((uint)(c.S0 + 1238u), (ushort)(c.V0 & 0xFFFF));
            c.V0 = 2u;
            m.WriteU8((uint)(c.S0 + 1248u), (byte)(c.V0 & 0xFF));
            c.V0 = 128u;
            // +1236 and +1240 get 3896 and +1238 gets 4096. The following stores set +1250..+1254
            // to 128, byte +1256 to 1, and clear the rest.
            m.WriteU16((uint)(c.S0 + 1236u), (ushort)(c.V1 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1240u), (ushort)(c.V1 & 0xFFFF));
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 11176u;
            m.WriteU16((uint)(c.S0 + 1224u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1226u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1228u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1230u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1232u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1234u), (ushort)(0 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1250u), (ushort)(c.V0 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1252u), (ushort)(c.V0 & 0xFFFF));
            m.WriteU16((uint)(c.S0 + 1254u), (ushort)(c.V0 & 0xFFFF));
            m.WriteU8((uint)(c.S0 + 1256u), (byte)(c.S1 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1257u), (byte)(0 & 0xFF));
            m.WriteU16((uint)(c.S0 + 1258u), (ushort)(0 & 0xFFFF));
            m.WriteU8((uint)(c.S0 + 1221u), (byte)(0 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1220u), (byte)(0 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1260u), (byte)(0 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1261u), (byte)(0 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1222u), (byte)(0 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1219u), (byte)(0 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1218u), (byte)(0 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1217u), (byte)(0 & 0xFF));
            m.WriteU8((uint)(c.S0 + 1216u), (byte)(0 & 0xFF));
            // Scales the index by 44: 3a, 12a, 11a and then 44a. An index of 2 stores
            // 0x800B2BA8+88 at +1212.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32((uint)(c.S0 + 1212u), c.V0);
        }
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

}
