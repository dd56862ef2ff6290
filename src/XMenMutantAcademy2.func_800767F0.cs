/*
 * Interpolates keyframe data for a list of elements at time A0 and writes each element's
 * three-component result into two parallel arrays of 0x50-byte entries, calling func_80083038 on
 * each. A1 picks a 16-byte record in the table at 0x800F4C78; the record's word at +12 points at
 * the keys. A2 is an object that supplies the element count, both arrays, two per-element index
 * tables and default triples. The code locates an earlier and a later key around A0, then for each
 * element either copies a default, copies the later key, or blends the two after wrapping
 * components modulo 0x1000. The word at object+0x80 selects one of two loops; one of them negates
 * components.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800767F0(CpuContext c, IMemory m)
    {
        // Holds the 64-bit signed result of each multiply; it is split into LO and HI the way the
        // register pair is filled, and only the low half is later divided, so products beyond 32
        // bits lose their upper part.
        long product;
        CallRing.Enter(0x800767F0);
        // Reserves 0x80 bytes. SP+0x10..0x14 hold the result halfwords. SP+0x18..0x2C hold the
        // later and earlier triples as words. SP+0x30..0x50 hold cursors and saved values.
        // SP+0x58..0x7C hold the callee-saved registers that the epilogue restores.
        c.SP -= 0x80;
        // Scales A1 by 16 and adds it to the table base, so record n starts at 0x800F4C78 + n*16;
        // for example, n = 3 gives 0x800F4CA8.
        c.V0 = 0x800F0000;
        c.V0 += 0x4C78;
        c.A1 <<= 4;
        c.A1 += c.V0;
        // RA, FP and S0-S7 are saved because the body overwrites all of them and calls
        // func_80083038; each is reloaded from the same slot just before the frame is released.
        m.WriteU32(c.SP + 0x7C, c.RA);
        m.WriteU32(c.SP + 0x78, c.FP);
        m.WriteU32(c.SP + 0x74, c.S7);
        m.WriteU32(c.SP + 0x70, c.S6);
        m.WriteU32(c.SP + 0x6C, c.S5);
        m.WriteU32(c.SP + 0x68, c.S4);
        m.WriteU32(c.SP + 0x64, c.S3);
        m.WriteU32(c.SP + 0x60, c.S2);
        m.WriteU32(c.SP + 0x5C, c.S1);
        m.WriteU32(c.SP + 0x58, c.S0);
        // The record's word at +12 points at the key block, which starts with a halfword key count
        // followed by the keys. The signed halfword just before that block gives the number of
        // triples stored in each key.
        c.S1 = m.ReadU32(c.A1 + 12);
        c.S1 -= 2;
        c.V1 = (uint)(short)m.ReadU16(c.S1);
        // A triple count of zero is replaced by 0xF, so such a block is read as 15 triples per
        // key.
        if (c.V1 == 0)
        {
            // A2, the object pointer, goes into the caller's argument slot at SP+0x88, just above
            // this frame. A2 is reused as the key stride, and every later object access reloads
            // the pointer from this slot.
            m.WriteU32(c.SP + 0x88, c.A2);
            c.V1 = 0xF;
        }
        else
        {
            m.WriteU32(c.SP + 0x88, c.A2);
        }
        c.S1 += 2;
        // The key count is read and sign-extended from 16 bits. Only count-1 keys are compared in
        // the scan below, so the final key's time is never tested against A0.
        c.V0 = (uint)m.ReadU16(c.S1);
        c.S1 += 2;
        c.S5 = 0;
        c.V0 <<= 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A1 = c.V0 - 1;
        // SP+0x38 starts at the first key. If the scan stops at once, or is skipped because there
        // are zero or one keys, the earlier and later key are then the same key.
        m.WriteU32(c.SP + 0x38, c.S1);
        if ((int)c.A1 > 0)
        {
            // The stride is triples*6 + 8 bytes: two bytes of time, six bytes of an extra triple,
            // then six bytes per triple. With the default 15 triples that is 15*6 + 8 = 98 bytes
            // per key.
            c.V0 = c.V1 << 1;
            c.V0 += c.V1;
            c.V0 <<= 1;
            c.A2 = c.V0 + 8;
            c.V1 = c.A1;
            // Walks forward while a key's time is below A0, recording each key passed in SP+0x38.
            // It stops at the first key whose time is at least A0, or once S5 reaches count-1. S1
            // is then left on key S5.
            while (true)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                // The comparison is signed, so key times and A0 are treated as values in the range
                // -32768..32767.
                c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
                if (c.V0 == 0)
                    break;
                m.WriteU32(c.SP + 0x38, c.S1);
                c.S5 = c.S5 + 1;
                c.V0 = (uint)((int)c.S5 < (int)c.V1 ? 1 : 0);
                // S1 advances before the limit test, so it moves past the last key accepted. For
                // example, with times 0, 10, 20 and A0 = 15, keys 0 and 1 pass, S5 reaches 2 =
                // count-1, S1 lands on key 2, and SP+0x38 holds key 1.
                c.S1 = c.S1 + c.A2;
                if (c.V0 == 0)
                    break;
            }
        }
        // T6 is the earlier key and S1 the later key. S0 becomes the span between their times,
        // which is 20 - 10 = 10 in the example and zero when both point at the same key.
        c.T6 = m.ReadU32(c.SP + 0x38);
        c.V1 = (uint)(short)m.ReadU16(c.S1);
        c.V0 = (uint)(short)m.ReadU16(c.T6);
        c.S0 = c.V1 - c.V0;
        // When A0 is not exactly the later key's time, S3 = A0 - earlier time is the elapsed time
        // (15 - 10 = 5 in the example). Since the final key is never compared, A0 may lie past it
        // and S3 may exceed the span.
        if (c.V1 != c.A0)
        {
            c.S3 = c.A0 - c.V0;
            c.T6 = c.T6 + 2;
        }
        else
        {
            // On an exact match with the later key's time, the word at 0x800AB010 decides the
            // outcome. If it is zero, the span is forced to 0 so the later key is copied
            // unchanged. Otherwise the normal interpolation runs.
            c.S3 = c.A0 - c.V0;
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x4FF0);
            c.T6 = c.T6 + 2;
            if (c.V0 == 0)
            {
                c.S0 = 0;
                // Reloading the earlier key and adding 2 gives the same value as the other paths.
                // On every path T6 ends as the earlier key + 2, just past its time field.
                c.T6 = m.ReadU32(c.SP + 0x38);
                c.T6 = c.T6 + 2;
            }
        }
        // From here on, SP+0x38 addresses the earlier key's data rather than its time. This
        // matches S1, which is moved past the later key's time a few steps below, so both keys are
        // indexed with the same offsets.
        m.WriteU32(c.SP + 0x38, c.T6);
        c.T6 = m.ReadU32(c.SP + 0x88);
        // SP+0x30 becomes the cursor into the first output array, read from object+0. Each entry
        // there is 0x50 bytes; this routine clears its word +0 and writes words +0x18..+0x20.
        c.T6 = m.ReadU32(c.T6);
        m.WriteU32(c.SP + 0x30, c.T6);
        c.T6 = m.ReadU32(c.SP + 0x88);
        // SP+0x3C walks the default triples at object+0x68, six bytes per element. They are read
        // as three signed halfwords wherever an element's index is -1.
        c.T6 = m.ReadU32(c.T6 + 0x68);
        // The span and the elapsed time are both multiplied by 8, and the elapsed value then gains
        // the word at 0x800AB010. The blend fraction is S3/S0; for example, span 10, elapsed 5 and
        // a word of 3 give 43/80.
        c.S0 <<= 3;
        m.WriteU32(c.SP + 0x3C, c.T6);
        c.T6 = m.ReadU32(c.SP + 0x88);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 0x4FF0);
        // SP+0x44 walks a second array of 0x50-byte entries read from object+0x10. Each keyed
        // element's result halfwords are stored there at +0x20, +0x24 and +0x28, shifted into the
        // upper 16 bits.
        c.T6 = m.ReadU32(c.T6 + 0x10);
        c.S3 <<= 3;
        m.WriteU32(c.SP + 0x44, c.T6);
        c.T6 = m.ReadU32(c.SP + 0x88);
        c.S3 = c.S3 + c.V0;
        c.V0 = m.ReadU32(c.T6 + 0x80);
        c.T6 = m.ReadU32(c.T6 + 0x88);
        // S1 skips the later key's two-byte time so its data lines up with the earlier key's data
        // at SP+0x38.
        c.S1 = c.S1 + 2;
        // A nonzero word at object+0x80 selects this loop, which reads index table object+0x70 and
        // produces negated components as described below. A zero word selects the second loop,
        // which reads object+0x6C and keeps all signs.
        if (c.V0 != 0)
        {
            // SP+0x40 keeps the word at object+0x88. When it is zero, element 0 also receives the
            // key's extra triple in its first-array entry.
            m.WriteU32(c.SP + 0x40, c.T6);
            c.T6 = m.ReadU32(c.SP + 0x88);
            c.V0 = m.ReadU32(c.T6 + 4);
            c.S5 = 0;
            // object+4 is the element count, read as signed. A count of zero or less leaves both
            // arrays untouched.
            if ((int)c.V0 > 0)
            {
                c.T6 = m.ReadU32(c.SP + 0x30);
                // S2 is the first-array entry + 0x20, so S2-8, S2-4 and S2 address that entry's
                // words +0x18, +0x1C and +0x20.
                c.S2 = c.T6 + 0x20;
                while (true)
                {
                    c.T6 = m.ReadU32(c.SP + 0x30);
                    c.T6 = c.T6 + 4;
                    // Entry + 4 is saved in SP+0x34 and becomes A1 for the func_80083038 call
                    // later in this pass.
                    m.WriteU32(c.SP + 0x34, c.T6);
                    c.T6 = m.ReadU32(c.SP + 0x88);
                    // Reads this element's signed word from the table at object+0x70, four bytes
                    // per element, indexed by S5.
                    c.V0 = m.ReadU32(c.T6 + 0x70);
                    c.V1 = c.S5 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = m.ReadU32(c.V1);
                    c.V0 = 0xFFFFFFFF;
                    // An index of -1 means the element has no keyed data. Its default triple is
                    // sign-extended into words +0x18..+0x20, and the entry's word +0, the second
                    // array and the call are all skipped.
                    if (c.V1 == c.V0)
                    {
                        c.T6 = m.ReadU32(c.SP + 0x3C);
                        c.V0 = (uint)(short)m.ReadU16(c.T6);
                        m.WriteU32(c.S2 - 8, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T6 + 2);
                        m.WriteU32(c.S2 - 4, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T6 + 4);
                        m.WriteU32(c.S2, c.V0);
                    }
                    else
                    {
                        // Converts the index into a halfword offset within a key. Index 0 maps to
                        // halfword 0, and index k above 0 maps to halfword 3k+3, skipping the
                        // extra triple at halfwords 3..5. For example, k = 2 gives halfword 9,
                        // which is byte 18. Negative values other than -1 stay as they are.
                        if ((int)c.V1 <= 0)
                        {
                            c.V0 = c.V1 << 1;
                        }
                        else
                        {
                            c.V0 = c.V1 << 1;
                            c.V0 += c.V1;
                            c.V1 = c.V0 + 3;
                        }
                        // With a zero span, the later key's triple is copied straight into
                        // SP+0x10..0x14 as halfwords. In this loop the second and third components
                        // are negated; for example, stored 100 becomes -100.
                        if (c.S0 == 0)
                        {
                            c.FP = c.SP + 0x18;
                            c.V1 <<= 1;
                            c.V1 = c.V1 + c.S1;
                            c.V0 = (uint)m.ReadU16(c.V1);
                            m.WriteU16(c.SP + 0x10, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.V1 + 2);
                            c.V0 = 0 - c.V0;
                            m.WriteU16(c.SP + 0x12, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.V1 + 4);
                            c.V0 = 0 - c.V0;
                            m.WriteU16(c.SP + 0x14, (ushort)c.V0);
                        }
                        else
                        {
                            // Calling the three components X, Y and Z: the later key's triple goes
                            // to SP+0x18..0x20 as sign-extended words and the earlier key's triple
                            // to SP+0x24..0x2C. SP+0x50 keeps another copy of the earlier Y, and
                            // SP+0x48 holds the address SP+0x1C.
                            c.FP = c.SP + 0x18;
                            c.V1 <<= 1;
                            c.V0 = c.V1 + c.S1;
                            c.T9 = c.SP + 0x20;
                            c.S6 = c.SP + 0x24;
                            c.T6 = m.ReadU32(c.SP + 0x38);
                            c.A0 = (uint)(short)m.ReadU16(c.V0);
                            c.A1 = (uint)(short)m.ReadU16(c.V0 + 2);
                            c.A2 = (uint)(short)m.ReadU16(c.V0 + 4);
                            c.V1 = c.V1 + c.T6;
                            c.T8 = (uint)(short)m.ReadU16(c.V1);
                            c.T6 = (uint)(short)m.ReadU16(c.V1 + 2);
                            c.S7 = c.SP + 0x28;
                            m.WriteU32(c.SP + 0x50, c.T6);
                            c.T7 = (uint)(short)m.ReadU16(c.V1 + 4);
                            c.S4 = c.SP + 0x2C;
                            m.WriteU32(c.SP + 0x28, c.T6);
                            c.T6 = c.SP + 0x1C;
                            c.T2 = c.T8;
                            c.V0 = c.T2 - c.A0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            m.WriteU32(c.SP + 0x18, c.A0);
                            m.WriteU32(c.SP + 0x1C, c.A1);
                            m.WriteU32(c.SP + 0x20, c.A2);
                            m.WriteU32(c.SP + 0x24, c.T8);
                            m.WriteU32(c.SP + 0x48, c.T6);
                            m.WriteU32(c.SP + 0x2C, c.T7);
                            // Moves each later component by 0x1000 so it ends up near the earlier
                            // one. When earlier minus later is 2048 or more, the later component
                            // gains 0x1000. For example, earlier 4000 and later 100 differ by
                            // 3900, so later becomes 4196, a step of 196.
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A0 + 0x1000;
                                m.WriteU32(c.SP + 0x18, c.V0);
                            }
                            c.A3 = m.ReadU32(c.SP + 0x50);
                            c.V0 = c.A3 - c.A1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            c.A0 = c.T7;
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A1 + 0x1000;
                                m.WriteU32(c.SP + 0x1C, c.V0);
                            }
                            c.V0 = c.A0 - c.A2;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            // For Z, the sum is computed on both paths, but it is stored only when
                            // the difference reaches 2048; otherwise the value in V0 is discarded.
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A2 + 0x1000;
                            }
                            else
                            {
                                c.V0 = c.A2 + 0x1000;
                                m.WriteU32(c.SP + 0x20, c.V0);
                            }
                            // Second wrap pass: when earlier minus later is below -2047, the later
                            // component loses 0x1000. For example, earlier 100 and later 4000
                            // differ by -3900, so later becomes -96. Each pass moves a component
                            // by at most one 0x1000.
                            c.V1 = m.ReadU32(c.SP + 0x18);
                            c.V0 = c.T2 - c.V1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 - 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 - 0x1000;
                                m.WriteU32(c.SP + 0x18, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x1C);
                            c.V0 = c.A3 - c.V1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 - 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 - 0x1000;
                                m.WriteU32(c.SP + 0x1C, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x20);
                            c.V0 = c.A0 - c.V1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 - 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 - 0x1000;
                                m.WriteU32(c.SP + 0x20, c.V0);
                            }
                            // Builds an alternative later triple in T0, A2 and A3: X + 0x800,
                            // 0x800 - Y and Z + 0x800. T5, T4 and T3 receive the same transform of
                            // the earlier triple, for use in the second comparison.
                            c.V0 = 0x800;
                            c.T4 = c.V0 - c.A3;
                            c.T3 = c.A0 + c.V0;
                            c.A1 = m.ReadU32(c.SP + 0x18);
                            c.T1 = m.ReadU32(c.SP + 0x1C);
                            c.V1 = m.ReadU32(c.SP + 0x20);
                            c.T0 = c.A1 + c.V0;
                            c.A2 = c.V0 - c.T1;
                            c.A3 = c.V1 + c.V0;
                            c.V0 = c.T2 - c.T0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            c.T5 = c.T2 + 0x800;
                            // Each alternative component is wrapped into the same window around
                            // the matching earlier component. A1 + 0x1800 equals the X + 0x800
                            // value plus 0x1000.
                            if (c.V0 == 0)
                            {
                                c.T0 = c.A1 + 0x1800;
                            }
                            c.T6 = m.ReadU32(c.SP + 0x50);
                            c.V0 = c.T6 - c.A2;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = c.T7 - c.A3;
                            }
                            else
                            {
                                c.V0 = c.T7 - c.A3;
                                c.A2 = c.A2 + 0x1000;
                            }
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = c.T8 - c.T0;
                            }
                            else
                            {
                                c.V0 = c.T8 - c.T0;
                                c.A3 = c.V1 + 0x1800;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.T0 = c.T0 - 0x1000;
                            }
                            c.A0 = m.ReadU32(c.S7);
                            c.V0 = c.A0 - c.A2;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A2 = c.A2 - 0x1000;
                            }
                            c.V0 = m.ReadU32(c.S4);
                            c.V0 = c.V0 - c.A3;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A3 = c.A3 - 0x1000;
                            }
                            // Measures distance as the sum of absolute component differences from
                            // the earlier triple. T1 collects the X and Y terms for the current
                            // later triple, and A1 the full three-term sum for the alternative.
                            c.V0 = m.ReadU32(c.S6);
                            c.V1 = c.V0 - c.A1;
                            if ((int)c.V1 < 0)
                            {
                                c.V1 = c.A1 - c.V0;
                            }
                            c.V0 = c.A0 - c.T1;
                            if ((int)c.V0 < 0)
                            {
                                c.V0 = c.T1 - c.A0;
                            }
                            c.T1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.S6);
                            c.V1 = c.V0 - c.T0;
                            if ((int)c.V1 < 0)
                            {
                                c.V1 = c.T0 - c.V0;
                            }
                            c.A0 = m.ReadU32(c.S7);
                            c.V0 = c.A0 - c.A2;
                            if ((int)c.V0 < 0)
                            {
                                c.V0 = c.A2 - c.A0;
                            }
                            c.A0 = c.V1 + c.V0;
                            c.V1 = m.ReadU32(c.S4);
                            c.V0 = c.V1 - c.A3;
                            if ((int)c.V0 >= 0)
                            {
                                c.A1 = c.A0 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.A3 - c.V1;
                                c.A1 = c.A0 + c.V0;
                            }
                            // Adds the Z term to T1 to finish the current triple's sum; both arms
                            // of the sign test give T1 + |earlier Z - later Z|.
                            c.A0 = m.ReadU32(c.S4);
                            c.V0 = m.ReadU32(c.T9);
                            c.V1 = c.A0 - c.V0;
                            if ((int)c.V1 < 0)
                            {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.T1 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.T1 + c.V1;
                            }
                            // The alternative replaces the later triple only when it is strictly
                            // closer; on a tie the current triple stays. Example: earlier (0,0,0),
                            // later (2048,100,2048) wraps to (-2048,100,-2048) with sum 4196, and
                            // the alternative (0,1948,0) with sum 1948 replaces it.
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                m.WriteU32(c.FP, c.T0);
                                c.T6 = m.ReadU32(c.SP + 0x48);
                                m.WriteU32(c.T6, c.A2);
                                m.WriteU32(c.T9, c.A3);
                            }
                            // Makes the same choice for the earlier triple against the now-fixed
                            // later triple. Here the difference is taken as alternative minus
                            // later, so a result of 2048 or more removes 0x1000 and one below
                            // -2047 adds it.
                            c.A0 = m.ReadU32(c.FP);
                            c.V0 = c.T5 - c.A0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.T5 = c.T5 - 0x1000;
                            }
                            c.T6 = m.ReadU32(c.SP + 0x48);
                            c.A1 = m.ReadU32(c.T6);
                            c.V0 = c.T4 - c.A1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.T4 = c.T4 - 0x1000;
                            }
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.T3 - c.V1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = c.T5 - c.A0;
                            }
                            else
                            {
                                c.V0 = c.T5 - c.A0;
                                c.T3 = c.T3 - 0x1000;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.T4 - c.A1;
                            }
                            else
                            {
                                c.V0 = c.T4 - c.A1;
                                c.T5 = c.T5 + 0x1000;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.T3 - c.V1;
                            }
                            else
                            {
                                c.V0 = c.T3 - c.V1;
                                c.T4 = c.T4 + 0x1000;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.T3 = c.T3 + 0x1000;
                            }
                            // Sums the current earlier triple's distance to the later triple in A2
                            // and V0, and the alternative's distance in A0 and A1, using the same
                            // absolute-difference rule as above.
                            c.V0 = m.ReadU32(c.S6);
                            c.V1 = c.V0 - c.A0;
                            if ((int)c.V1 < 0)
                            {
                                c.V1 = c.A0 - c.V0;
                            }
                            c.A0 = m.ReadU32(c.S7);
                            c.V0 = c.A0 - c.A1;
                            if ((int)c.V0 >= 0)
                            {
                                c.A2 = c.V1 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.A1 - c.A0;
                                c.A2 = c.V1 + c.V0;
                            }
                            c.V0 = m.ReadU32(c.FP);
                            c.A0 = c.T5 - c.V0;
                            if ((int)c.A0 < 0)
                            {
                                c.A0 = c.V0 - c.T5;
                            }
                            c.T6 = m.ReadU32(c.SP + 0x48);
                            c.V0 = m.ReadU32(c.T6);
                            c.V1 = c.T4 - c.V0;
                            if ((int)c.V1 < 0)
                            {
                                c.V0 = c.V0 - c.T4;
                                c.A0 = c.A0 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.V0 - c.T4;
                                c.A0 = c.A0 + c.V1;
                            }
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.T3 - c.V1;
                            if ((int)c.V0 >= 0)
                            {
                                c.A1 = c.A0 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.V1 - c.T3;
                                c.A1 = c.A0 + c.V0;
                            }
                            c.A0 = m.ReadU32(c.S4);
                            c.V0 = m.ReadU32(c.T9);
                            c.V1 = c.A0 - c.V0;
                            if ((int)c.V1 < 0)
                            {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.A2 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.A2 + c.V1;
                            }
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            c.T1 = c.SP + 0x18;
                            // A strictly smaller distance replaces SP+0x24..0x2C with T5, T4 and
                            // T3, so the interpolation below starts from the chosen form of the
                            // earlier triple.
                            if (c.V0 != 0)
                            {
                                m.WriteU32(c.S6, c.T5);
                                m.WriteU32(c.S7, c.T4);
                                m.WriteU32(c.S4, c.T3);
                            }
                            // Turns the pair into per-component steps in SP+0x18..0x20. The X step
                            // is later - earlier, while in this loop the Y and Z steps are earlier
                            // - later; that reversal is what later yields negated results.
                            c.T2 = c.SP + 0x1C;
                            c.V1 = m.ReadU32(c.SP + 0x18);
                            c.V0 = m.ReadU32(c.SP + 0x24);
                            c.A0 = m.ReadU32(c.SP + 0x1C);
                            c.A1 = m.ReadU32(c.SP + 0x20);
                            c.A2 = c.V1 - c.V0;
                            c.V0 = m.ReadU32(c.SP + 0x28);
                            c.V1 = m.ReadU32(c.SP + 0x2C);
                            c.T3 = c.SP + 0x20;
                            m.WriteU32(c.SP + 0x18, c.A2);
                            c.A0 = c.V0 - c.A0;
                            c.V1 = c.V1 - c.A1;
                            // Each step first loses 0x1000 when it is 2048 or more, then gains
                            // 0x1000 when it is below -2047. For example, a step of 3000 becomes
                            // -1096. A step of exactly 2048 goes to -2048 and back to 2048.
                            c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                            m.WriteU32(c.SP + 0x1C, c.A0);
                            m.WriteU32(c.SP + 0x20, c.V1);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A2 - 0x1000;
                                m.WriteU32(c.SP + 0x18, c.V0);
                            }
                            c.V0 = (uint)((int)c.A0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = c.A0 - 0x1000;
                                m.WriteU32(c.SP + 0x1C, c.V0);
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                            }
                            if (c.V0 != 0)
                            {
                                c.V0 = c.V1 - 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 - 0x1000;
                                m.WriteU32(c.SP + 0x20, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x18);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 + 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 + 0x1000;
                                m.WriteU32(c.SP + 0x18, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x1C);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 + 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 + 0x1000;
                                m.WriteU32(c.SP + 0x1C, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x20);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 + 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 + 0x1000;
                                m.WriteU32(c.SP + 0x20, c.V0);
                            }
                            // Builds shifted steps: all three move by 0x800, downward when the X
                            // step is zero or positive and upward when it is negative. Each
                            // shifted step is then wrapped with the same two tests.
                            c.V0 = m.ReadU32(c.SP + 0x18);
                            if ((int)c.V0 >= 0)
                            {
                                c.T0 = c.V0 - 0x800;
                                c.V0 = m.ReadU32(c.SP + 0x1C);
                                c.V1 = m.ReadU32(c.SP + 0x20);
                                c.A2 = c.V0 - 0x800;
                                c.V1 = c.V1 - 0x800;
                            }
                            else
                            {
                                c.T0 = c.V0 + 0x800;
                                c.V0 = m.ReadU32(c.SP + 0x1C);
                                c.V1 = m.ReadU32(c.SP + 0x20);
                                c.A2 = c.V0 + 0x800;
                                c.V1 = c.V1 + 0x800;
                            }
                            c.V0 = (uint)((int)c.T0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                                c.T0 = c.T0 - 0x1000;
                            }
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                                c.A2 = c.A2 - 0x1000;
                            }
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
                                c.V1 = c.V1 - 0x1000;
                            }
                            if (c.V0 == 0)
                            {
                                c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
                                c.T0 = c.T0 + 0x1000;
                            }
                            if (c.V0 == 0)
                            {
                                c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                                c.A2 = c.A2 + 0x1000;
                            }
                            if (c.V0 != 0)
                            {
                                c.V1 = c.V1 + 0x1000;
                            }
                            // Compares |X|+|Y|+|Z| of the current steps with the same sum for the
                            // shifted steps, and keeps the shifted steps only when their sum is
                            // strictly smaller. For example, steps (1500,0,0) shift to
                            // (-548,2048,2048), sum 4644, so they are not used.
                            c.V0 = m.ReadU32(c.T1);
                            c.A0 = m.ReadU32(c.T2);
                            if ((int)c.V0 < 0)
                            {
                                c.V0 = 0 - c.V0;
                            }
                            if ((int)c.A0 >= 0)
                            {
                                c.A3 = c.V0 + c.A0;
                            }
                            else
                            {
                                c.A3 = c.V0 - c.A0;
                            }
                            if ((int)c.T0 >= 0)
                            {
                                c.A0 = c.T0;
                            }
                            else
                            {
                                c.A0 = c.T0;
                                c.A0 = 0 - c.A0;
                            }
                            if ((int)c.A2 >= 0)
                            {
                                c.V0 = c.A0 + c.A2;
                            }
                            else
                            {
                                c.V0 = c.A0 - c.A2;
                            }
                            if ((int)c.V1 >= 0)
                            {
                                c.A1 = c.V0 + c.V1;
                            }
                            else
                            {
                                c.A1 = c.V0 - c.V1;
                            }
                            c.A0 = m.ReadU32(c.T3);
                            if ((int)c.A0 < 0)
                            {
                                c.V0 = c.A3 - c.A0;
                            }
                            else
                            {
                                c.V0 = c.A3 + c.A0;
                            }
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                m.WriteU32(c.T1, c.T0);
                                m.WriteU32(c.T2, c.A2);
                                m.WriteU32(c.T3, c.V1);
                            }
                            c.V0 = m.ReadU32(c.SP + 0x18);
                            // Scales each step by the fraction: the signed step times S3, with the
                            // low 32 bits divided by S0 and truncated toward zero. For example,
                            // step 200 at 43/80 gives 8600 / 80 = 107.
                            product = (long)(int)c.V0 * (long)(int)c.S3;
                            c.LO = (uint)product; c.HI = (uint)(product >> 32);
                            c.V1 = c.LO;
                            // The divide is done only for a nonzero divisor, and 0x80000000 / -1
                            // is given quotient 0x80000000 without dividing. These same two cases
                            // then call Bios.Break after the quotient is set.
                            if (c.S0 != 0)
                            {
                                if (c.V1 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.V1 / (int)c.S0);
                                    c.HI = (uint)((int)c.V1 % (int)c.S0);
                                }
                            }
                            if (c.S0 == 0)
                            {
                                Bios.Break(c, m);
                            }
                            c.At = 0x80000000;
                            if (c.S0 == 0xFFFFFFFF && c.V1 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                            // A0 receives the scaled X step before LO is reused for the Y step; A1
                            // and then V1 receive the scaled Y and Z steps the same way.
                            c.A0 = c.LO;
                            c.V0 = m.ReadU32(c.SP + 0x1C);
                            product = (long)(int)c.V0 * (long)(int)c.S3;
                            c.LO = (uint)product; c.HI = (uint)(product >> 32);
                            c.V1 = c.LO;
                            if (c.S0 != 0)
                            {
                                if (c.V1 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.V1 / (int)c.S0);
                                    c.HI = (uint)((int)c.V1 % (int)c.S0);
                                }
                            }
                            if (c.S0 == 0)
                            {
                                Bios.Break(c, m);
                            }
                            c.At = 0x80000000;
                            if (c.S0 == 0xFFFFFFFF && c.V1 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                            c.A1 = c.LO;
                            c.V0 = m.ReadU32(c.SP + 0x20);
                            product = (long)(int)c.V0 * (long)(int)c.S3;
                            c.LO = (uint)product; c.HI = (uint)(product >> 32);
                            c.V1 = c.LO;
                            if (c.S0 != 0)
                            {
                                if (c.V1 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.V1 / (int)c.S0);
                                    c.HI = (uint)((int)c.V1 % (int)c.S0);
                                }
                            }
                            if (c.S0 == 0)
                            {
                                Bios.Break(c, m);
                            }
                            c.At = 0x80000000;
                            if (c.S0 == 0xFFFFFFFF && c.V1 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                            c.V1 = c.LO;
                            // The result X is earlier X + scaled step. Y and Z are computed as
                            // scaled step - earlier value, which with the reversed steps equals
                            // the negated blend. Only the low 16 bits of each are stored in
                            // SP+0x10..0x14.
                            c.V0 = (uint)m.ReadU16(c.SP + 0x24);
                            c.V0 = c.V0 + c.A0;
                            m.WriteU16(c.SP + 0x10, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.SP + 0x28);
                            c.A0 = (uint)m.ReadU16(c.SP + 0x2C);
                            c.A1 = c.A1 - c.V0;
                            m.WriteU16(c.SP + 0x12, (ushort)c.A1);
                            c.V1 = c.V1 - c.A0;
                            m.WriteU16(c.SP + 0x14, (ushort)c.V1);
                        }
                        // Stores the result triple in the second array, each signed halfword
                        // shifted left 16; for example, 0x0123 becomes 0x01230000 and -1 becomes
                        // 0xFFFF0000.
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x10);
                        c.T6 = m.ReadU32(c.SP + 0x44);
                        c.V0 <<= 16;
                        m.WriteU32(c.T6 + 0x20, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x12);
                        c.A0 = c.SP + 0x10;
                        c.V0 <<= 16;
                        m.WriteU32(c.T6 + 0x24, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x14);
                        c.A1 = m.ReadU32(c.SP + 0x34);
                        c.V0 <<= 16;
                        m.WriteU32(c.T6 + 0x28, c.V0);
                        // Calls func_80083038 with A0 = SP+0x10, the result halfwords, and A1 =
                        // first-array entry + 4. RA is set to the return address the call expects.
                        c.RA = 0x800770E8;
                        func_80083038(c, m);
                        // Only element 0, and only when object+0x88 is zero, also gets the key's
                        // extra triple (halfwords 3..5 after the time) in words +0x18..+0x20 of
                        // its first-array entry.
                        if (c.S5 == 0)
                        {
                            c.T6 = m.ReadU32(c.SP + 0x40);
                            if (c.T6 == 0)
                            {
                                if (c.S0 == 0)
                                {
                                    // With a zero span, the extra triple comes straight from the
                                    // later key; in this loop its first component is negated and
                                    // the other two are copied.
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 6);
                                    c.V0 = 0 - c.V0;
                                    m.WriteU32(c.S2 - 8, c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 8);
                                    m.WriteU32(c.S2 - 4, c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xA);
                                    m.WriteU32(c.S2, c.V0);
                                }
                                else
                                {
                                    // Otherwise the extra triple is blended with the same S3/S0
                                    // fraction but without any wrapping. In this loop the first
                                    // component is (earlier - later)*S3/S0 - earlier, the negated
                                    // blend, while the second and third are earlier + (later -
                                    // earlier)*S3/S0.
                                    c.T6 = m.ReadU32(c.SP + 0x38);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 6);
                                    c.A0 = (uint)(short)m.ReadU16(c.T6 + 6);
                                    c.V0 = c.A0 - c.V0;
                                    product = (long)(int)c.V0 * (long)(int)c.S3;
                                    c.LO = (uint)product; c.HI = (uint)(product >> 32);
                                    c.V1 = c.LO;
                                    if (c.S0 != 0)
                                    {
                                        if (c.V1 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                        {
                                            c.LO = 0x80000000;
                                            c.HI = 0;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)c.V1 / (int)c.S0);
                                            c.HI = (uint)((int)c.V1 % (int)c.S0);
                                        }
                                    }
                                    if (c.S0 == 0)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.At = 0x80000000;
                                    if (c.S0 == 0xFFFFFFFF && c.V1 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.V0 = c.LO;
                                    c.V0 = c.V0 - c.A0;
                                    m.WriteU32(c.S2 - 8, c.V0);
                                    c.V1 = (uint)(short)m.ReadU16(c.T6 + 8);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 8);
                                    c.V0 = c.V0 - c.V1;
                                    product = (long)(int)c.V0 * (long)(int)c.S3;
                                    c.LO = (uint)product; c.HI = (uint)(product >> 32);
                                    c.A3 = c.LO;
                                    if (c.S0 != 0)
                                    {
                                        if (c.A3 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                        {
                                            c.LO = 0x80000000;
                                            c.HI = 0;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)c.A3 / (int)c.S0);
                                            c.HI = (uint)((int)c.A3 % (int)c.S0);
                                        }
                                    }
                                    if (c.S0 == 0)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.At = 0x80000000;
                                    if (c.S0 == 0xFFFFFFFF && c.A3 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.V0 = c.LO;
                                    // Example for the second component: earlier 100, later 300 and
                                    // fraction 43/80 give 100 + 200*43/80 = 100 + 107 = 207 in
                                    // word +0x1C.
                                    c.V1 = c.V1 + c.V0;
                                    m.WriteU32(c.S2 - 4, c.V1);
                                    c.V1 = (uint)(short)m.ReadU16(c.T6 + 0xA);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xA);
                                    c.V0 = c.V0 - c.V1;
                                    product = (long)(int)c.V0 * (long)(int)c.S3;
                                    c.LO = (uint)product; c.HI = (uint)(product >> 32);
                                    c.A3 = c.LO;
                                    if (c.S0 != 0)
                                    {
                                        if (c.A3 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                        {
                                            c.LO = 0x80000000;
                                            c.HI = 0;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)c.A3 / (int)c.S0);
                                            c.HI = (uint)((int)c.A3 % (int)c.S0);
                                        }
                                    }
                                    if (c.S0 == 0)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.At = 0x80000000;
                                    if (c.S0 == 0xFFFFFFFF && c.A3 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.V0 = c.LO;
                                    c.V1 = c.V1 + c.V0;
                                    m.WriteU32(c.S2, c.V1);
                                }
                            }
                        }
                        // The first-array entry's word +0 is cleared for every element with keyed
                        // data; elements with index -1 keep their previous value there.
                        c.T6 = m.ReadU32(c.SP + 0x30);
                        m.WriteU32(c.T6, 0);
                    }
                    // Advances the per-element cursors: defaults by 6 bytes, both arrays and S2 by
                    // 0x50. S5 counts elements for both the index tables and the element-0 test.
                    c.T6 = m.ReadU32(c.SP + 0x3C);
                    c.T6 = c.T6 + 6;
                    m.WriteU32(c.SP + 0x3C, c.T6);
                    c.T6 = m.ReadU32(c.SP + 0x30);
                    c.T6 = c.T6 + 0x50;
                    m.WriteU32(c.SP + 0x30, c.T6);
                    c.T6 = m.ReadU32(c.SP + 0x88);
                    c.S5 = c.S5 + 1;
                    c.V0 = m.ReadU32(c.T6 + 4);
                    c.T6 = m.ReadU32(c.SP + 0x44);
                    c.S2 = c.S2 + 0x50;
                    c.T6 = c.T6 + 0x50;
                    // The element count at object+4 is read again on every pass, and the loop runs
                    // while S5 is below it.
                    c.V0 = (uint)((int)c.S5 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0)
                        break;
                    // The second-array cursor is written back each pass and once after the last
                    // pass, because each pass reads it from SP+0x44 rather than keeping it in a
                    // register.
                    m.WriteU32(c.SP + 0x44, c.T6);
                }
                m.WriteU32(c.SP + 0x44, c.T6);
            }
        }
        else
        {
            // The loop for a zero object+0x80 has the same structure as the first. The differences
            // are that it reads index table object+0x6C, copies components without negation, and
            // blends every component as earlier + (later - earlier)*S3/S0.
            m.WriteU32(c.SP + 0x40, c.T6);
            c.T6 = m.ReadU32(c.SP + 0x88);
            c.V0 = m.ReadU32(c.T6 + 4);
            c.S5 = 0;
            if ((int)c.V0 > 0)
            {
                c.T6 = m.ReadU32(c.SP + 0x30);
                c.S2 = c.T6 + 0x20;
                while (true)
                {
                    c.T6 = m.ReadU32(c.SP + 0x30);
                    c.T6 = c.T6 + 4;
                    m.WriteU32(c.SP + 0x34, c.T6);
                    c.T6 = m.ReadU32(c.SP + 0x88);
                    // Reads this element's index from object+0x6C; -1 again selects the default
                    // triple and skips the call.
                    c.V0 = m.ReadU32(c.T6 + 0x6C);
                    c.V1 = c.S5 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = m.ReadU32(c.V1);
                    c.V0 = 0xFFFFFFFF;
                    if (c.V1 == c.V0)
                    {
                        c.T6 = m.ReadU32(c.SP + 0x3C);
                        c.V0 = (uint)(short)m.ReadU16(c.T6);
                        m.WriteU32(c.S2 - 8, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T6 + 2);
                        m.WriteU32(c.S2 - 4, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.T6 + 4);
                        m.WriteU32(c.S2, c.V0);
                    }
                    else
                    {
                        // Uses the same index-to-offset mapping as the other loop: 0 stays 0 and k
                        // above 0 becomes 3k+3 halfwords, so k = 1 reads bytes 12..17 of each
                        // key's data.
                        if ((int)c.V1 <= 0)
                        {
                            c.V0 = c.V1 << 1;
                        }
                        else
                        {
                            c.V0 = c.V1 << 1;
                            c.V0 += c.V1;
                            c.V1 = c.V0 + 3;
                        }
                        // A zero span copies the later key's three halfwords into SP+0x10..0x14
                        // unchanged.
                        if (c.S0 == 0)
                        {
                            c.FP = c.SP + 0x18;
                            c.V1 <<= 1;
                            c.V1 = c.V1 + c.S1;
                            c.V0 = (uint)m.ReadU16(c.V1);
                            m.WriteU16(c.SP + 0x10, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.V1 + 2);
                            m.WriteU16(c.SP + 0x12, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.V1 + 4);
                            m.WriteU16(c.SP + 0x14, (ushort)c.V0);
                        }
                        else
                        {
                            // Loads the later triple into SP+0x18..0x20 and the earlier triple
                            // into SP+0x24..0x2C. SP+0x4C holds the address SP+0x1C here, and
                            // SP+0x50 keeps the earlier Y.
                            c.FP = c.SP + 0x18;
                            c.V1 <<= 1;
                            c.V0 = c.V1 + c.S1;
                            c.T9 = c.SP + 0x20;
                            c.S6 = c.SP + 0x24;
                            c.T6 = m.ReadU32(c.SP + 0x38);
                            c.A0 = (uint)(short)m.ReadU16(c.V0);
                            c.A1 = (uint)(short)m.ReadU16(c.V0 + 2);
                            c.A2 = (uint)(short)m.ReadU16(c.V0 + 4);
                            c.V1 = c.V1 + c.T6;
                            c.T8 = (uint)(short)m.ReadU16(c.V1);
                            c.T6 = (uint)(short)m.ReadU16(c.V1 + 2);
                            c.S7 = c.SP + 0x28;
                            m.WriteU32(c.SP + 0x50, c.T6);
                            c.T7 = (uint)(short)m.ReadU16(c.V1 + 4);
                            c.S4 = c.SP + 0x2C;
                            m.WriteU32(c.SP + 0x28, c.T6);
                            c.T6 = c.SP + 0x1C;
                            c.T2 = c.T8;
                            c.V0 = c.T2 - c.A0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            m.WriteU32(c.SP + 0x18, c.A0);
                            m.WriteU32(c.SP + 0x1C, c.A1);
                            m.WriteU32(c.SP + 0x20, c.A2);
                            m.WriteU32(c.SP + 0x24, c.T8);
                            m.WriteU32(c.SP + 0x4C, c.T6);
                            m.WriteU32(c.SP + 0x2C, c.T7);
                            // Applies the same two wrap passes, so each later component ends up
                            // within the window around its earlier counterpart; for example,
                            // earlier 50 and later 4090 differ by -4040, so later becomes -6.
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A0 + 0x1000;
                                m.WriteU32(c.SP + 0x18, c.V0);
                            }
                            c.A3 = m.ReadU32(c.SP + 0x50);
                            c.V0 = c.A3 - c.A1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            c.A0 = c.T7;
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A1 + 0x1000;
                                m.WriteU32(c.SP + 0x1C, c.V0);
                            }
                            c.V0 = c.A0 - c.A2;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A2 + 0x1000;
                            }
                            else
                            {
                                c.V0 = c.A2 + 0x1000;
                                m.WriteU32(c.SP + 0x20, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x18);
                            c.V0 = c.T2 - c.V1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 - 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 - 0x1000;
                                m.WriteU32(c.SP + 0x18, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x1C);
                            c.V0 = c.A3 - c.V1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 - 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 - 0x1000;
                                m.WriteU32(c.SP + 0x1C, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x20);
                            c.V0 = c.A0 - c.V1;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 - 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 - 0x1000;
                                m.WriteU32(c.SP + 0x20, c.V0);
                            }
                            // Builds the alternative triples (X + 0x800, 0x800 - Y, Z + 0x800) for
                            // both keys and wraps them; for example, a later triple (0,0,0) gives
                            // (2048,2048,2048) before wrapping.
                            c.V0 = 0x800;
                            c.T4 = c.V0 - c.A3;
                            c.T3 = c.A0 + c.V0;
                            c.A1 = m.ReadU32(c.SP + 0x18);
                            c.T1 = m.ReadU32(c.SP + 0x1C);
                            c.V1 = m.ReadU32(c.SP + 0x20);
                            c.T0 = c.A1 + c.V0;
                            c.A2 = c.V0 - c.T1;
                            c.A3 = c.V1 + c.V0;
                            c.V0 = c.T2 - c.T0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            c.T5 = c.T2 + 0x800;
                            if (c.V0 == 0)
                            {
                                c.T0 = c.A1 + 0x1800;
                            }
                            c.T6 = m.ReadU32(c.SP + 0x50);
                            c.V0 = c.T6 - c.A2;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = c.T7 - c.A3;
                            }
                            else
                            {
                                c.V0 = c.T7 - c.A3;
                                c.A2 = c.A2 + 0x1000;
                            }
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = c.T8 - c.T0;
                            }
                            else
                            {
                                c.V0 = c.T8 - c.T0;
                                c.A3 = c.V1 + 0x1800;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.T0 = c.T0 - 0x1000;
                            }
                            c.A0 = m.ReadU32(c.S7);
                            c.V0 = c.A0 - c.A2;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A2 = c.A2 - 0x1000;
                            }
                            c.V0 = m.ReadU32(c.S4);
                            c.V0 = c.V0 - c.A3;
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A3 = c.A3 - 0x1000;
                            }
                            // Sums absolute differences to pick the closer form of the later
                            // triple; SP+0x4C stands in for the Y slot address when the
                            // alternative is stored.
                            c.V0 = m.ReadU32(c.S6);
                            c.V1 = c.V0 - c.A1;
                            if ((int)c.V1 < 0)
                            {
                                c.V1 = c.A1 - c.V0;
                            }
                            c.V0 = c.A0 - c.T1;
                            if ((int)c.V0 < 0)
                            {
                                c.V0 = c.T1 - c.A0;
                            }
                            c.T1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.S6);
                            c.V1 = c.V0 - c.T0;
                            if ((int)c.V1 < 0)
                            {
                                c.V1 = c.T0 - c.V0;
                            }
                            c.A0 = m.ReadU32(c.S7);
                            c.V0 = c.A0 - c.A2;
                            if ((int)c.V0 < 0)
                            {
                                c.V0 = c.A2 - c.A0;
                            }
                            c.A0 = c.V1 + c.V0;
                            c.V1 = m.ReadU32(c.S4);
                            c.V0 = c.V1 - c.A3;
                            if ((int)c.V0 >= 0)
                            {
                                c.A1 = c.A0 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.A3 - c.V1;
                                c.A1 = c.A0 + c.V0;
                            }
                            c.A0 = m.ReadU32(c.S4);
                            c.V0 = m.ReadU32(c.T9);
                            c.V1 = c.A0 - c.V0;
                            if ((int)c.V1 < 0)
                            {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.T1 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.T1 + c.V1;
                            }
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                m.WriteU32(c.FP, c.T0);
                                c.T6 = m.ReadU32(c.SP + 0x4C);
                                m.WriteU32(c.T6, c.A2);
                                m.WriteU32(c.T9, c.A3);
                            }
                            // Repeats the choice for the earlier triple, keeping the alternative
                            // only when its summed distance to the later triple is strictly
                            // smaller.
                            c.A0 = m.ReadU32(c.FP);
                            c.V0 = c.T5 - c.A0;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.T5 = c.T5 - 0x1000;
                            }
                            c.T6 = m.ReadU32(c.SP + 0x4C);
                            c.A1 = m.ReadU32(c.T6);
                            c.V0 = c.T4 - c.A1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.T4 = c.T4 - 0x1000;
                            }
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.T3 - c.V1;
                            c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = c.T5 - c.A0;
                            }
                            else
                            {
                                c.V0 = c.T5 - c.A0;
                                c.T3 = c.T3 - 0x1000;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.T4 - c.A1;
                            }
                            else
                            {
                                c.V0 = c.T4 - c.A1;
                                c.T5 = c.T5 + 0x1000;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.T3 - c.V1;
                            }
                            else
                            {
                                c.V0 = c.T3 - c.V1;
                                c.T4 = c.T4 + 0x1000;
                            }
                            c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.T3 = c.T3 + 0x1000;
                            }
                            c.V0 = m.ReadU32(c.S6);
                            c.V1 = c.V0 - c.A0;
                            if ((int)c.V1 < 0)
                            {
                                c.V1 = c.A0 - c.V0;
                            }
                            c.A0 = m.ReadU32(c.S7);
                            c.V0 = c.A0 - c.A1;
                            if ((int)c.V0 >= 0)
                            {
                                c.A2 = c.V1 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.A1 - c.A0;
                                c.A2 = c.V1 + c.V0;
                            }
                            c.V0 = m.ReadU32(c.FP);
                            c.A0 = c.T5 - c.V0;
                            if ((int)c.A0 < 0)
                            {
                                c.A0 = c.V0 - c.T5;
                            }
                            c.T6 = m.ReadU32(c.SP + 0x4C);
                            c.V0 = m.ReadU32(c.T6);
                            c.V1 = c.T4 - c.V0;
                            if ((int)c.V1 < 0)
                            {
                                c.V0 = c.V0 - c.T4;
                                c.A0 = c.A0 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.V0 - c.T4;
                                c.A0 = c.A0 + c.V1;
                            }
                            c.V1 = m.ReadU32(c.T9);
                            c.V0 = c.T3 - c.V1;
                            if ((int)c.V0 >= 0)
                            {
                                c.A1 = c.A0 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.V1 - c.T3;
                                c.A1 = c.A0 + c.V0;
                            }
                            c.A0 = m.ReadU32(c.S4);
                            c.V0 = m.ReadU32(c.T9);
                            c.V1 = c.A0 - c.V0;
                            if ((int)c.V1 < 0)
                            {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.A2 + c.V0;
                            }
                            else
                            {
                                c.V0 = c.V0 - c.A0;
                                c.V0 = c.A2 + c.V1;
                            }
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            c.T1 = c.SP + 0x18;
                            if (c.V0 != 0)
                            {
                                m.WriteU32(c.S6, c.T5);
                                m.WriteU32(c.S7, c.T4);
                                m.WriteU32(c.S4, c.T3);
                            }
                            // In this loop all three steps are later - earlier, so the blend below
                            // adds them to the earlier values without any sign change.
                            c.T2 = c.SP + 0x1C;
                            c.V1 = m.ReadU32(c.SP + 0x18);
                            c.V0 = m.ReadU32(c.SP + 0x24);
                            c.A0 = m.ReadU32(c.SP + 0x1C);
                            c.A1 = m.ReadU32(c.SP + 0x20);
                            c.A2 = c.V1 - c.V0;
                            c.V0 = m.ReadU32(c.SP + 0x28);
                            c.V1 = m.ReadU32(c.SP + 0x2C);
                            c.T3 = c.SP + 0x20;
                            m.WriteU32(c.SP + 0x18, c.A2);
                            c.A0 = c.A0 - c.V0;
                            c.A1 = c.A1 - c.V1;
                            c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                            m.WriteU32(c.SP + 0x1C, c.A0);
                            m.WriteU32(c.SP + 0x20, c.A1);
                            // Wraps the steps exactly as in the other loop; for example, a step of
                            // -3000 gains 0x1000 and becomes 1096.
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A2 - 0x1000;
                                m.WriteU32(c.SP + 0x18, c.V0);
                            }
                            c.V0 = (uint)((int)c.A0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)c.A1 < 2048 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = c.A0 - 0x1000;
                                m.WriteU32(c.SP + 0x1C, c.V0);
                                c.V0 = (uint)((int)c.A1 < 2048 ? 1 : 0);
                            }
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A1 - 0x1000;
                            }
                            else
                            {
                                c.V0 = c.A1 - 0x1000;
                                m.WriteU32(c.SP + 0x20, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x18);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 + 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 + 0x1000;
                                m.WriteU32(c.SP + 0x18, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x1C);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 + 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 + 0x1000;
                                m.WriteU32(c.SP + 0x1C, c.V0);
                            }
                            c.V1 = m.ReadU32(c.SP + 0x20);
                            c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 + 0x1000;
                            }
                            else
                            {
                                c.V0 = c.V1 + 0x1000;
                                m.WriteU32(c.SP + 0x20, c.V0);
                            }
                            // The shifted-step alternative is built, wrapped and compared as in
                            // the other loop, and replaces the steps only when its summed
                            // magnitude is strictly smaller.
                            c.V0 = m.ReadU32(c.SP + 0x18);
                            if ((int)c.V0 >= 0)
                            {
                                c.T0 = c.V0 - 0x800;
                                c.V0 = m.ReadU32(c.SP + 0x1C);
                                c.V1 = m.ReadU32(c.SP + 0x20);
                                c.A2 = c.V0 - 0x800;
                                c.V1 = c.V1 - 0x800;
                            }
                            else
                            {
                                c.T0 = c.V0 + 0x800;
                                c.V0 = m.ReadU32(c.SP + 0x1C);
                                c.V1 = m.ReadU32(c.SP + 0x20);
                                c.A2 = c.V0 + 0x800;
                                c.V1 = c.V1 + 0x800;
                            }
                            c.V0 = (uint)((int)c.T0 < 2048 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
                                c.T0 = c.T0 - 0x1000;
                            }
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
                                c.A2 = c.A2 - 0x1000;
                            }
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
                                c.V1 = c.V1 - 0x1000;
                            }
                            if (c.V0 == 0)
                            {
                                c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
                                c.T0 = c.T0 + 0x1000;
                            }
                            if (c.V0 == 0)
                            {
                                c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
                                c.A2 = c.A2 + 0x1000;
                            }
                            if (c.V0 != 0)
                            {
                                c.V1 = c.V1 + 0x1000;
                            }
                            c.V0 = m.ReadU32(c.T1);
                            c.A0 = m.ReadU32(c.T2);
                            if ((int)c.V0 < 0)
                            {
                                c.V0 = 0 - c.V0;
                            }
                            if ((int)c.A0 >= 0)
                            {
                                c.A3 = c.V0 + c.A0;
                            }
                            else
                            {
                                c.A3 = c.V0 - c.A0;
                            }
                            if ((int)c.T0 >= 0)
                            {
                                c.A0 = c.T0;
                            }
                            else
                            {
                                c.A0 = c.T0;
                                c.A0 = 0 - c.A0;
                            }
                            if ((int)c.A2 >= 0)
                            {
                                c.V0 = c.A0 + c.A2;
                            }
                            else
                            {
                                c.V0 = c.A0 - c.A2;
                            }
                            if ((int)c.V1 >= 0)
                            {
                                c.A1 = c.V0 + c.V1;
                            }
                            else
                            {
                                c.A1 = c.V0 - c.V1;
                            }
                            c.A0 = m.ReadU32(c.T3);
                            if ((int)c.A0 < 0)
                            {
                                c.V0 = c.A3 - c.A0;
                            }
                            else
                            {
                                c.V0 = c.A3 + c.A0;
                            }
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                m.WriteU32(c.T1, c.T0);
                                m.WriteU32(c.T2, c.A2);
                                m.WriteU32(c.T3, c.V1);
                            }
                            // Scales the X, Y and Z steps by S3/S0 into V1, A1 and A0 in that
                            // order, with the same divisor and overflow handling as the other
                            // loop.
                            c.V0 = m.ReadU32(c.SP + 0x18);
                            product = (long)(int)c.V0 * (long)(int)c.S3;
                            c.LO = (uint)product; c.HI = (uint)(product >> 32);
                            c.V1 = c.LO;
                            if (c.S0 != 0)
                            {
                                if (c.V1 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.V1 / (int)c.S0);
                                    c.HI = (uint)((int)c.V1 % (int)c.S0);
                                }
                            }
                            if (c.S0 == 0)
                            {
                                Bios.Break(c, m);
                            }
                            c.At = 0x80000000;
                            if (c.S0 == 0xFFFFFFFF && c.V1 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                            c.V1 = c.LO;
                            c.V0 = m.ReadU32(c.SP + 0x1C);
                            product = (long)(int)c.V0 * (long)(int)c.S3;
                            c.LO = (uint)product; c.HI = (uint)(product >> 32);
                            c.A3 = c.LO;
                            if (c.S0 != 0)
                            {
                                if (c.A3 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.A3 / (int)c.S0);
                                    c.HI = (uint)((int)c.A3 % (int)c.S0);
                                }
                            }
                            if (c.S0 == 0)
                            {
                                Bios.Break(c, m);
                            }
                            c.At = 0x80000000;
                            if (c.S0 == 0xFFFFFFFF && c.A3 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                            c.A1 = c.LO;
                            c.V0 = m.ReadU32(c.SP + 0x20);
                            product = (long)(int)c.V0 * (long)(int)c.S3;
                            c.LO = (uint)product; c.HI = (uint)(product >> 32);
                            c.A3 = c.LO;
                            if (c.S0 != 0)
                            {
                                if (c.A3 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.A3 / (int)c.S0);
                                    c.HI = (uint)((int)c.A3 % (int)c.S0);
                                }
                            }
                            if (c.S0 == 0)
                            {
                                Bios.Break(c, m);
                            }
                            c.At = 0x80000000;
                            if (c.S0 == 0xFFFFFFFF && c.A3 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                            c.A0 = c.LO;
                            // Each result is earlier + scaled step, truncated to 16 bits. For
                            // example, earlier 32700 plus 100 gives 32800, stored as 0x8020 and
                            // read back as -32736.
                            c.V0 = (uint)m.ReadU16(c.SP + 0x24);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU16(c.SP + 0x10, (ushort)c.V0);
                            c.V0 = (uint)m.ReadU16(c.SP + 0x28);
                            c.V1 = (uint)m.ReadU16(c.SP + 0x2C);
                            c.V0 = c.V0 + c.A1;
                            m.WriteU16(c.SP + 0x12, (ushort)c.V0);
                            c.V1 = c.V1 + c.A0;
                            m.WriteU16(c.SP + 0x14, (ushort)c.V1);
                        }
                        // As in the other loop, the result halfwords go to the second array
                        // shifted left 16, and func_80083038 receives SP+0x10 and the first-array
                        // entry + 4.
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x10);
                        c.T6 = m.ReadU32(c.SP + 0x44);
                        c.V0 <<= 16;
                        m.WriteU32(c.T6 + 0x20, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x12);
                        c.A0 = c.SP + 0x10;
                        c.V0 <<= 16;
                        m.WriteU32(c.T6 + 0x24, c.V0);
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x14);
                        c.A1 = m.ReadU32(c.SP + 0x34);
                        c.V0 <<= 16;
                        m.WriteU32(c.T6 + 0x28, c.V0);
                        c.RA = 0x80077A24;
                        func_80083038(c, m);
                        // Element 0 again gets the extra triple when object+0x88 is zero; here a
                        // zero span copies it unchanged and no component is negated.
                        if (c.S5 == 0)
                        {
                            c.T6 = m.ReadU32(c.SP + 0x40);
                            if (c.T6 == 0)
                            {
                                if (c.S0 == 0)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 6);
                                    m.WriteU32(c.S2 - 8, c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 8);
                                    m.WriteU32(c.S2 - 4, c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xA);
                                    m.WriteU32(c.S2, c.V0);
                                }
                                else
                                {
                                    // Blends each extra component as earlier + (later -
                                    // earlier)*S3/S0 without wrapping; for example, earlier -40,
                                    // later 40 and fraction 1/2 give -40 + 40 = 0.
                                    c.T6 = m.ReadU32(c.SP + 0x38);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 6);
                                    c.V1 = (uint)(short)m.ReadU16(c.T6 + 6);
                                    c.V0 = c.V0 - c.V1;
                                    product = (long)(int)c.V0 * (long)(int)c.S3;
                                    c.LO = (uint)product; c.HI = (uint)(product >> 32);
                                    c.A3 = c.LO;
                                    if (c.S0 != 0)
                                    {
                                        if (c.A3 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                        {
                                            c.LO = 0x80000000;
                                            c.HI = 0;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)c.A3 / (int)c.S0);
                                            c.HI = (uint)((int)c.A3 % (int)c.S0);
                                        }
                                    }
                                    if (c.S0 == 0)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.At = 0x80000000;
                                    if (c.S0 == 0xFFFFFFFF && c.A3 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.V0 = c.LO;
                                    c.V1 = c.V1 + c.V0;
                                    m.WriteU32(c.S2 - 8, c.V1);
                                    c.V1 = (uint)(short)m.ReadU16(c.T6 + 8);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 8);
                                    c.V0 = c.V0 - c.V1;
                                    product = (long)(int)c.V0 * (long)(int)c.S3;
                                    c.LO = (uint)product; c.HI = (uint)(product >> 32);
                                    c.A3 = c.LO;
                                    if (c.S0 != 0)
                                    {
                                        if (c.A3 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                        {
                                            c.LO = 0x80000000;
                                            c.HI = 0;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)c.A3 / (int)c.S0);
                                            c.HI = (uint)((int)c.A3 % (int)c.S0);
                                        }
                                    }
                                    if (c.S0 == 0)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.At = 0x80000000;
                                    if (c.S0 == 0xFFFFFFFF && c.A3 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.V0 = c.LO;
                                    c.V1 = c.V1 + c.V0;
                                    m.WriteU32(c.S2 - 4, c.V1);
                                    c.V1 = (uint)(short)m.ReadU16(c.T6 + 0xA);
                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xA);
                                    c.V0 = c.V0 - c.V1;
                                    product = (long)(int)c.V0 * (long)(int)c.S3;
                                    c.LO = (uint)product; c.HI = (uint)(product >> 32);
                                    c.A3 = c.LO;
                                    if (c.S0 != 0)
                                    {
                                        if (c.A3 == 0x80000000 && c.S0 == 0xFFFFFFFF)
                                        {
                                            c.LO = 0x80000000;
                                            c.HI = 0;
                                        }
                                        else
                                        {
                                            c.LO = (uint)((int)c.A3 / (int)c.S0);
                                            c.HI = (uint)((int)c.A3 % (int)c.S0);
                                        }
                                    }
                                    if (c.S0 == 0)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.At = 0x80000000;
                                    if (c.S0 == 0xFFFFFFFF && c.A3 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                    c.V0 = c.LO;
                                    c.V1 = c.V1 + c.V0;
                                    m.WriteU32(c.S2, c.V1);
                                }
                            }
                        }
                        // Clears the entry's word +0 for keyed elements, matching the other loop.
                        c.T6 = m.ReadU32(c.SP + 0x30);
                        m.WriteU32(c.T6, 0);
                    }
                    c.T6 = m.ReadU32(c.SP + 0x3C);
                    c.T6 = c.T6 + 6;
                    m.WriteU32(c.SP + 0x3C, c.T6);
                    c.T6 = m.ReadU32(c.SP + 0x30);
                    c.T6 = c.T6 + 0x50;
                    m.WriteU32(c.SP + 0x30, c.T6);
                    c.T6 = m.ReadU32(c.SP + 0x88);
                    c.S5 = c.S5 + 1;
                    c.V0 = m.ReadU32(c.T6 + 4);
                    c.T6 = m.ReadU32(c.SP + 0x44);
                    c.S2 = c.S2 + 0x50;
                    c.T6 = c.T6 + 0x50;
                    // The loop ends once S5 reaches the count at object+4; the cursor write-back
                    // mirrors the other loop.
                    c.V0 = (uint)((int)c.S5 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0)
                        break;
                    m.WriteU32(c.SP + 0x44, c.T6);
                }
                m.WriteU32(c.SP + 0x44, c.T6);
            }
        }
        // Restores the saved registers and releases the 0x80-byte frame. The results are left only
        // in the object's two arrays, and V0 holds whatever the final comparison left there.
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
        c.SP += 0x80;
    }
}
