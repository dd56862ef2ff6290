/*
 * Three routines operate on the emulated register file `c` and memory `m`, keeping callee-saved
 * registers in stack frames; `func_8006FD54` only stores its argument in a GP-relative word.
 * `func_8006FA84` copies scalar fields from the object in A0 into the block in A1. When a pair of
 * cached keys changes, it builds a matrix and may call `func_8006F684`. `func_8006F684` fills a
 * 172-byte record chosen by the object's halfword at +0x2, caches it in the buffer at
 * `0x800f5f38`, and writes 16.16 start positions and scaled per-axis deltas for the record and its
 * list of sub-blocks. `func_8006FC04` validates that same record index against two GP-relative
 * limits before calling per-index helpers.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Runtime;
using RecompOne.RSP.Scratch;
using Recompiled.Mmio;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Entry: A0 is the object (kept in S7), A1 is kept in FP for the later `func_8007A2F8` call,
    /// and A2 is spilled to the caller's slot at SP+0x48 for use near the end. The word at
    /// object+0x64 selects behaviour (5, 7, 3 and 6 are tested) and is reset to 0 before returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006F684(CpuContext c, IMemory m)
    {
            CallRing.Enter(0x8006F684u);
        c.SP -= 0x40;
        m.WriteU32(c.SP + 0x34, c.S7);
        c.S7 = c.A0;
        m.WriteU32(c.SP + 0x38, c.FP);
        m.WriteU32(c.SP + 0x3c, c.RA);
        m.WriteU32(c.SP + 0x30, c.S6);
        m.WriteU32(c.SP + 0x2c, c.S5);
        m.WriteU32(c.SP + 0x28, c.S4);
        m.WriteU32(c.SP + 0x24, c.S3);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x1c, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        m.WriteU32(c.SP + 0x48, c.A2);
        // The signed halfword at object+0x2 is a record index. The shift/add/subtract chain
        // computes index*172 (3, 12, 11, 44, 43, 172), so index 2 lands 344 bytes past the table
        // base. S4 ends up pointing at that record.
        c.V1 = (uint)(short)m.ReadU16(c.S7 + 0x2);
        c.A0 = m.ReadU32(c.S7 + 0x6c);
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V1 = 0x800f0000u;
        c.V1 -= 0x6b70; // -27504
        c.S4 = c.V0 + c.V1;
        // S6 = 0x10000 / (signed word at object+0x48), truncated: a divisor of 0x100 gives 0x100,
        // and 0x8000 gives 2. S6 is the multiplier applied to every delta below; a divisor larger
        // than 0x10000 gives 0.
        c.V1 = 0x10000u;
        c.V0 = m.ReadU32(c.S7 + 0x48);
        c.S2 = m.ReadU32(c.S4 + 0x10);
        if (c.V0 != 0u)
        {
            if (c.V1 == 0x80000000u && c.V0 == 0xFFFFFFFFu)
            {
                c.LO = 0x80000000u; c.HI = 0u;
            }
            else
            {
                c.LO = (uint)((int)c.V1 / (int)c.V0);
                c.HI = (uint)((int)c.V1 % (int)c.V0);
            }
        }

        // A zero divisor leaves LO/HI untouched and calls `Bios.Break`, as does the INT_MIN / -1
        // case checked just after.
        if (c.V0 == 0u)
        {
            Bios.Break(c, m);
         
        }
        c.At = 0xFFFFFFFFu;
        if (c.V0 != c.At)
        {
            c.At = 0x80000000u;
        }
        else
        {
            c.At = 0x80000000u;
            if (c.V1 == c.At)
            {
                Bios.Break(c, m);
             
            }
        }
        c.S6 = (uint)((int)c.LO);
        // With object+0x6c nonzero, mode 5 or 7 skips the lookup call. Otherwise `func_8007A2F8`
        // gets A0 = object+0x30, A1 = signed halfword from the 2-byte table at `0x800f0000-0x6968`
        // indexed by object+0x34, and A2 = the record. If object+0x6c is still nonzero afterwards,
        // the mode-0 check is skipped.
        if (c.A0 == 0u)
        {
            c.FP = c.A1;
        }
        else
        {
            c.FP = c.A1;
            c.V1 = m.ReadU32(c.S7 + 0x64);
            c.V0 = 5;
            if (c.V1 == c.V0)
            {
                c.V0 = 7;
            }
            else
            {
                c.V0 = 7;
                if (c.V1 == c.V0)
                {
                    c.V1 = 0x800f0000u;
                }
                else
                {
                    c.V1 = 0x800f0000u;
                    c.V1 -= 0x6968; // -26984

                    c.V0 = m.ReadU32(c.S7 + 0x34);
                    c.A0 = m.ReadU32(c.S7 + 0x30);
                    c.V0 <<= 1;
                    c.V0 += c.V1;
                    c.A1 = (uint)(short)m.ReadU16(c.V0);
                    c.A2 = c.S4;
                        c.RA = 0x8006F760u;
                    func_8007A2F8(c, m);
               
                }
            }
            c.V0 = m.ReadU32(c.S7 + 0x6c);
            if (c.V0 != 0u)
            {
                c.V0 = 0x800f0000u;
                goto L_8006F7C8;
            }
            c.V0 = 0x800f0000u;
        }
        // In mode 0, the same lookup call is made only when record+0x90/+0x94 differ from
        // object+0x34/+0x30. If both match, the call is skipped and the record is used as it is.
        c.V0 = m.ReadU32(c.S7 + 0x64);
        if (c.V0 != 0u)
        {
            c.V0 = 0x800f0000u;
        }
        else
        {
            c.V0 = 0x800f0000u;
            c.V0 = m.ReadU32(c.S4 + 0x90);
            c.A1 = m.ReadU32(c.S7 + 0x34);
            if (c.V0 != c.A1)
            {
                c.V1 = 0x800f0000u;
            }
            else
            {
                c.V1 = 0x800f0000u;
                c.V1 = m.ReadU32(c.S4 + 0x94);
                c.V0 = m.ReadU32(c.S7 + 0x30);
                if (c.V1 == c.V0)
                {
                    c.V1 = 0x800f0000u;
                    goto L_8006F7C4;
                }
                c.V1 = 0x800f0000u;
            }
            c.V1 -= 0x6968; // -26984

            c.V0 = c.A1 << 1;
            c.V0 += c.V1;
            c.A0 = m.ReadU32(c.S7 + 0x30);
            c.A1 = (uint)(short)m.ReadU16(c.V0);
            c.A2 = c.S4;
                c.RA = 0x8006F7C4u;
            func_8007A2F8(c, m);
            
        L_8006F7C4:
            c.V0 = 0x800f0000u;
        }
    // S0 = `0x800f5f38`, a work buffer the record is passed into with the 172-byte record size as
    // the length argument. Its +0x10 word is then set to `0x800f3908`, which the sub-block loop
    // later reads back as its array base.
    L_8006F7C8:
        c.S0 = c.V0 + 0x5f38; // 24376

        c.A0 = c.S0;
        c.A1 = c.S4;
        c.A2 = 0xac;
            c.RA = 0x8006F7DCu;
        func_8006F0F8(c, m);
       
        c.A0 = 0x800f0000u;
        c.A0 += 0x3908; // 14600

        c.A1 = 0;
        c.A2 = 0x12c0;
        m.WriteU32(c.S0 + 0x10, c.A0);
            c.RA = 0x8006F7F4u;
        func_8006F16C(c, m);
       
        // When object+0x5c is nonzero, buffer+0x80 becomes 1 minus its old value, so 0 becomes 1
        // and 1 becomes 0.
        c.V0 = m.ReadU32(c.S7 + 0x5c);
        if (c.V0 == 0u)
        {
            c.V0 = 1;
        }
        else
        {
            c.V0 = 1;
            c.V1 = m.ReadU32(c.S0 + 0x80);
            c.V0 -= c.V1;
            m.WriteU32(c.S0 + 0x80, c.V0);
        }
        // Start coordinates: in mode 5 they come from the integer (high) halfwords of the record's
        // 16.16 words at +0x38/+0x3c/+0x40. In other modes they come from +0x18/+0x1c/+0x20 of the
        // structure the record's first word points to.
        c.V1 = m.ReadU32(c.S7 + 0x64);
        c.V0 = 5;
        if (c.V1 != c.V0)
        {
            c.A0 = c.FP;
        }
        else
        {
            c.A0 = c.FP;
            c.S1 = (uint)(short)m.ReadU16(c.S2 + 0x3a);
            c.S5 = (uint)(short)m.ReadU16(c.S2 + 0x3e);
            c.S3 = (uint)(short)m.ReadU16(c.S2 + 0x42);
            c.V1 = 0x800f0000u;
            goto L_8006F850;
        }
        c.V0 = m.ReadU32(c.S4);
        c.S1 = m.ReadU32(c.V0 + 0x18);
        c.S5 = m.ReadU32(c.V0 + 0x1c);
        c.S3 = m.ReadU32(c.V0 + 0x20);
        c.V1 = 0x800f0000u;
    L_8006F850:
        c.V1 -= 0x6968; // -26984

        // The second lookup uses the A2 spilled on entry as the table index, with A0 = the saved
        // A1 and the work buffer as target. Its first word then points at the end coordinates.
        c.T0 = m.ReadU32(c.SP + 0x48);
        c.S0 = 0x800f0000u;
        c.V0 = c.T0 << 1;
        c.V0 += c.V1;
        c.A1 = (uint)(short)m.ReadU16(c.V0);
        c.A2 = c.S0 + 0x5f38; // 24376

            c.RA = 0x8006F870u;
        func_8007A2F8(c, m);
       
        c.V1 = m.ReadU32(c.S0 + 0x5f38); // 24376

        // Each of the three deltas is (end - start) * S6, keeping only the low 32 bits from LO.
        // For example, end 300, start 100 and S6 2 give 400. The results go to
        // record+0x44/+0x48/+0x4c.
        c.A3 = m.ReadU32(c.V1 + 0x18);
        c.V0 = c.A3 - c.S1;
        {
            var _p = (long)(int)c.V0 * (long)(int)c.S6;
    c.LO = (uint)(_p); c.HI = (uint)(_p >> 32);
};
        c.V0 = m.ReadU32(c.V1 + 0x1c);
        c.A1 = c.LO;
        c.V0 -= c.S5;
        {
            var _p = (long)(int)c.V0 * (long)(int)c.S6;
    c.LO = (uint)(_p); c.HI = (uint)(_p >> 32);
};
        c.A2 = m.ReadU32(c.V1 + 0x20);
        c.A0 = c.LO;
        c.V0 = c.A2 - c.S3;
        {
            var _p = (long)(int)c.V0 * (long)(int)c.S6;
    c.LO = (uint)(_p); c.HI = (uint)(_p >> 32);
};
        m.WriteU32(c.S2 + 0x44, c.A1);
        m.WriteU32(c.S2 + 0x48, c.A0);
        c.V0 = c.LO;
        m.WriteU32(c.S2 + 0x4c, c.V0);
        // Modes 3 and 6 replace the x and z deltas with end*S6 and zero the x and z starts and
        // record+0x9c/+0xa0; y is kept as computed.
        c.V1 = m.ReadU32(c.S7 + 0x64);
        c.V0 = 3;
        if (c.V1 == c.V0)
        {
            c.V0 = 6;
        }
        else
        {
            c.V0 = 6;
            if (c.V1 != c.V0)
            {
                c.V0 = c.S1 << 16;
                goto L_8006F8F4;
            }
            c.V0 = c.S1 << 16;
        }
        {
            var _p = (long)(int)c.A3 * (long)(int)c.S6;
    c.LO = (uint)(_p); c.HI = (uint)(_p >> 32);
};
        c.V1 = c.LO;
        {
            var _p = (long)(int)c.A2 * (long)(int)c.S6;
    c.LO = (uint)(_p); c.HI = (uint)(_p >> 32);
};
        c.S3 = 0;
        c.S1 = c.S3;
        m.WriteU32(c.S2 + 0x44, c.V1);
        c.V0 = c.LO;
        m.WriteU32(c.S2 + 0x4c, c.V0);
        m.WriteU32(c.S4 + 0x9c, 0u);
        m.WriteU32(c.S4 + 0xa0, 0u);
        c.V0 = c.S1 << 16;
    // Starts are stored as 16.16 fixed point (integer << 16). Mode 7 then clears the y start and y
    // delta.
    L_8006F8F4:
        m.WriteU32(c.S2 + 0x38, c.V0);
        c.V0 = c.S5 << 16;
        m.WriteU32(c.S2 + 0x3c, c.V0);
        c.V0 = c.S3 << 16;
        m.WriteU32(c.S2 + 0x40, c.V0);
        c.V1 = m.ReadU32(c.S7 + 0x64);
        c.V0 = 7;
        if (c.V1 == c.V0)
        {
            m.WriteU32(c.S2 + 0x48, 0u);
            m.WriteU32(c.S2 + 0x3c, 0u);
        }
        // The loop runs record+4 times (signed; zero or negative skips it). S3 is the index, S1 is
        // a byte offset into the array at buffer+0x10, and S0/S2 walk 0x50-byte sub-blocks. Words
        // in the list at record+0x6c equal to -1 skip that index.
        c.V0 = m.ReadU32(c.S4 + 4);
        if ((int)c.V0 <= 0)
        {
            c.S3 = 0;
        }
        else
        {
            c.S3 = 0;
            c.V0 = 0x800f0000u;
            c.S5 = c.V0 + 0x5f38; // 24376

            c.S0 = c.S2 + 0x34;
            c.S1 = c.S3;
            while (true)
            {
            c.V1 = m.ReadU32(c.S4 + 0x6c);
            c.V0 = c.S3 << 2;
            c.V0 += c.V1;
            c.V1 = m.ReadU32(c.V0);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 == c.V0)
            {
                c.V0 = c.S2 + 0x24;
            }
            else
            {
                // `func_8006F300` gets three addresses in the buffer entry as A0–A2 and sub-block
                // +0x20 as A3. Sub-block +0x24 and +0x28 go in the outgoing stack slots at
                // SP+0x10/+0x14 as the fifth and sixth arguments.
                c.V0 = c.S2 + 0x24;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.V0 = c.S2 + 0x28;
                c.A2 = m.ReadU32(c.S5 + 0x10);
                c.A3 = c.S2 + 0x20;
                m.WriteU32(c.SP + 0x14, c.V0);
                c.A2 += c.S1;
                c.A0 = c.A2 + 0x20;
                c.A1 = c.A2 + 0x24;
                c.A2 = c.A2 + 0x28;
                    c.RA = 0x8006F99Cu;
                func_8006F300(c, m);
              
                // The differences (entry word − sub-block +0x20/+0x24/+0x28) are stored to
                // sub-block +0x2c/+0x30/+0x34. S0 points at +0x34, so S0-0x14 is +0x20 and S0-8 is
                // +0x2c. The array base is re-read from buffer+0x10 before each difference.
                c.V0 = m.ReadU32(c.S5 + 0x10);
                c.V1 = m.ReadU32(c.S0 - 0x14);
                c.V0 = c.S1 + c.V0;
                c.V0 = m.ReadU32(c.V0 + 0x20);
                c.V0 -= c.V1;
                m.WriteU32(c.S0 - 8, c.V0);
                c.V0 = m.ReadU32(c.S5 + 0x10);
                c.V1 = m.ReadU32(c.S0 - 0x10);
                c.V0 = c.S1 + c.V0;
                c.V0 = m.ReadU32(c.V0 + 0x24);
                c.V0 -= c.V1;
                m.WriteU32(c.S0 - 4, c.V0);
                c.V0 = m.ReadU32(c.S5 + 0x10);
                c.V1 = m.ReadU32(c.S0 - 0xc);
                c.V0 = c.S1 + c.V0;
                c.V0 = m.ReadU32(c.V0 + 0x28);
                c.A0 = c.S2 + 0x2c;
                c.V0 -= c.V1;
                m.WriteU32(c.S0, c.V0);
                    c.RA = 0x8006F9F4u;
                func_8006F048(c, m);
              
                // After `func_8006F048` processes the +0x2c vector, each element's high halfword
                // (its 16.16 integer part) is multiplied by S6 and written back in place.
                c.V0 = (uint)(short)m.ReadU16(c.S0 - 0x6);
                {
                    var _p = (long)(int)c.V0 * (long)(int)c.S6;
    c.LO = (uint)(_p); c.HI = (uint)(_p >> 32);
};
                c.A0 = c.LO;
                c.V0 = (uint)(short)m.ReadU16(c.S0 - 0x2);
                {
                    var _p = (long)(int)c.V0 * (long)(int)c.S6;
    c.LO = (uint)(_p); c.HI = (uint)(_p >> 32);
};
                c.V1 = c.LO;
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x2);
                {
                    var _p = (long)(int)c.V0 * (long)(int)c.S6;
    c.LO = (uint)(_p); c.HI = (uint)(_p >> 32);
};
                m.WriteU32(c.S0 - 8, c.A0);
                m.WriteU32(c.S0 - 4, c.V1);
                c.V0 = c.LO;
                m.WriteU32(c.S0, c.V0);
            }
            c.S1 += 0x50;
            c.S3 += 1;
            c.S0 += 0x50;
            c.V0 = m.ReadU32(c.S4 + 4);
            c.V0 = (int)c.S3 < (int)c.V0 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.S2 += 0x50;
            }
            c.S2 += 0x50;
        }
        // Clearing the mode word makes the next pass start from mode 0.
        m.WriteU32(c.S7 + 0x64, 0u);
        c.RA = m.ReadU32(c.SP + 0x3c);
        c.FP = m.ReadU32(c.SP + 0x38);
        c.S7 = m.ReadU32(c.SP + 0x34);
        c.S6 = m.ReadU32(c.SP + 0x30);
        c.S5 = m.ReadU32(c.SP + 0x2c);
        c.S4 = m.ReadU32(c.SP + 0x28);
        c.S3 = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1c);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x40;
    }


    /// <summary>
    /// A0 is the object (S1) and A1 the destination block (S2); object+0x54/+0x58 are kept in S3/S4
    /// to pass as A1/A2 if `func_8006F684` is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006FA84(CpuContext c, IMemory m)
    {
            CallRing.Enter(0x8006FA84u);
        c.SP -= 0x50;
        m.WriteU32(c.SP + 0x3c, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x4c, c.RA);
        m.WriteU32(c.SP + 0x48, c.S4);
        m.WriteU32(c.SP + 0x44, c.S3);
        m.WriteU32(c.SP + 0x40, c.S2);
        m.WriteU32(c.SP + 0x38, c.S0);
        c.S3 = m.ReadU32(c.S1 + 0x54);
        c.S4 = m.ReadU32(c.S1 + 0x58);
        c.S2 = c.A1;
        // Block+0x2c/+0x30/+0x34 receive the object's signed halfwords at +8/+0xa/+0xc, and the V1
        // = block+0x14 base only shortens the offsets. Fields +0x80/+0x84/+0x88 get bytes +6 and
        // +5 and the word at +0x40.
        m.WriteU32(c.S2 + 0x14, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x8);
        c.V1 = c.S2 + 0x14;
        m.WriteU32(c.V1 + 0x18, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xa);
        m.WriteU32(c.V1 + 0x1c, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0xc);
        m.WriteU32(c.V1 + 0x20, c.V0);
        c.V0 = (uint)m.ReadU8(c.S1 + 0x6);
        m.WriteU32(c.S2 + 0x80, c.V0);
        c.V0 = m.ReadU32(c.S1 + 0x40);
        m.WriteU32(c.S2 + 0x88, c.V0);
        c.V0 = (uint)m.ReadU8(c.S1 + 0x5);
        m.WriteU32(c.S2 + 0x84, c.V0);
        // A state of 2 at object+0x2c is turned into 1, so the state-1 branch below then runs.
        c.V1 = m.ReadU32(c.S1 + 0x2c);
        c.V0 = 2;
        if (c.V1 != c.V0)
        {
            c.V0 = 1;
        }
        else
        {
            c.V0 = 1;
            m.WriteU32(c.S1 + 0x2c, c.V0);
        }
        // The rest is skipped while block+0x90/+0x94 still equal object+0x34/+0x48. These keys are
        // refreshed at the end, so an unchanged pair does no matrix work on later calls.
        c.V1 = m.ReadU32(c.S2 + 0x90);
        c.V0 = m.ReadU32(c.S1 + 0x34);
        if (c.V1 == c.V0)
        {
            c.V1 = m.ReadU32(c.S2 + 0x94);
            c.V0 = m.ReadU32(c.S1 + 0x48);
            if (c.V1 == c.V0)
            {
                goto L_8006FBDC;
            }
        }
        // Three raw halfwords form a vector at SP+0x20, and three sign-extended halfwords form
        // 32-bit words at SP+0x10..+0x18. The first feeds `func_80083038`, which targets
        // block+0x18. Then `ScaleMatrix` is called on block+0x18 with the second.
        c.V0 = (uint)m.ReadU16(c.S1 + 0xe);
        m.WriteU16(c.SP + 0x20, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x10);
        m.WriteU16(c.SP + 0x22, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x12);
        m.WriteU16(c.SP + 0x24, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x14);
        c.A0 = c.SP + 0x20;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x16);
        c.S0 = c.S2 + 0x18;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x18);
        c.A1 = c.S0;
        m.WriteU32(c.SP + 0x18, c.V0);
            c.RA = 0x8006FB84u;
        func_80083038(c, m);
  
                c.A0 = c.S0;
        c.A1 = c.SP + 0x10;
            c.RA = 0x8006FB90u;
        ScaleMatrix(c, m);
        // In state 1, a nonzero object+0x60 is cleared and `func_8006F684` runs once with the
        // saved +0x54/+0x58 values; `func_80079388` then runs either way.
        c.V1 = m.ReadU32(c.S1 + 0x2c);
        c.V0 = 1;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.S1 + 0x60);
            if (c.V0 == 0u)
            {
                c.A0 = c.S1;
            }
            else
            {
                c.A0 = c.S1;
                m.WriteU32(c.S1 + 0x60, 0u);
                c.A1 = c.S3;
                c.A2 = c.S4;
                    c.RA = 0x8006FBC0u;
                func_8006F684(c, m);
          
                    }
            c.A0 = c.S1;
            c.A1 = c.S2;
                c.RA = 0x8006FBCCu;
            func_80079388(c, m);
        }
        c.V0 = m.ReadU32(c.S1 + 0x34);
        m.WriteU32(c.S2 + 0x90, c.V0);
        c.V0 = m.ReadU32(c.S1 + 0x48);
        m.WriteU32(c.S2 + 0x94, c.V0);
    L_8006FBDC:
        c.RA = m.ReadU32(c.SP + 0x4c);
        c.S4 = m.ReadU32(c.SP + 0x48);
        c.S3 = m.ReadU32(c.SP + 0x44);
        c.S2 = m.ReadU32(c.SP + 0x40);
        c.S1 = m.ReadU32(c.SP + 0x3c);
        c.S0 = m.ReadU32(c.SP + 0x38);
        c.SP += 0x50;
    }


    /// <summary>
    /// A0 is the object; the routine returns early when its byte +4 is 1 or its signed halfword +2
    /// (the record index, S0) is -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006FC04(CpuContext c, IMemory m)
    {
            CallRing.Enter(0x8006FC04u);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.V1 = (uint)m.ReadU8(c.S1 + 0x4);
        c.V0 = 1;
        if (c.V1 == c.V0)
        {
            c.V0 = 0xFFFFFFFFu;
        }
        else
        {
            c.V0 = 0xFFFFFFFFu;
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x2);
            if (c.A1 == c.V0)
            {
                c.V1 = 0x800f0000u;
            }
            else
            {
                c.V1 = 0x800f0000u;
                // The table at `0x800f0b38` has 20-byte entries (n*5*4), indexed by the GP+0xfe0
                // word; entry+8 is cleared here and set again below.
                c.A0 = m.ReadU32(c.GP + 0xfe0);
                c.V1 += 0xb38; // 2872

                c.V0 = c.A0 << 2;
                c.V0 += c.A0;
                c.V0 <<= 2;
                c.V0 += c.V1;
                m.WriteU32(c.V0 + 0x8, 0u);
                // An index at or above the GP+0x718 limit (signed) goes to `func_80072E64` with
                // the object and returns. Below it, the same 172-byte record used by
                // `func_8006F684` is located.
                c.V0 = m.ReadU32(c.GP + 0x718);
                c.S0 = c.A1;
                c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.V0 = 0x800f0000u;
                }
                else
                {
                    c.V0 = 0x800f0000u;
                        c.A0 = c.S1;
                        c.RA = 0x8006FC70u;
                    func_80072E64(c, m);
                                goto L_8006FD40;
                }
                c.V0 -= 0x6b70; // -27504

                c.V1 = c.S0 << 1;
                c.V1 += c.S0;
                c.V1 <<= 2;
                c.V1 -= c.S0;
                c.V1 <<= 2;
                c.V1 -= c.S0;
                c.V1 <<= 2;
                c.A0 = m.ReadU32(c.GP + 0x1024);
                c.V1 += c.V0;
                // Index at or above GP+0x1024: only record+0x5c is cleared. Otherwise
                // `func_80070228` gets the object's first halfword when the index is 0 or
                // record+0x84 is nonzero.
                c.A0 = (int)c.S0 < (int)c.A0 ? 1u : 0u;
                if (c.A0 == 0u)
                {
                    m.WriteU32(c.V1 + 0x5c, 0u);
                }
                else
                {
                    m.WriteU32(c.V1 + 0x5c, 0u);
                    if (c.S0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.V1 + 0x84);
                        if (c.V0 == 0u)
                        {
                            goto L_8006FCD0;
                        }
                    }
                        c.A0 = (uint)(short)m.ReadU16(c.S1);
                        c.RA = 0x8006FCD0u;
                    func_80070228(c, m);
              
                L_8006FCD0:
                    c.V0 = m.ReadU32(c.GP + 0xae8);
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.S0;
                    }
                    else
                    {
                        c.A0 = c.S0;
                        if (c.S0 != 0u)
                        {
                            c.A1 = 0x800f0000u;
                            goto L_8006FD18;
                        }
                        c.A1 = 0x800f0000u;
                        c.A0 = 2;
                        c.V1 = 199;
                        c.V0 = 0x800a0000u;
                        c.V0 += 0x5198; // 20888

                        c.V0 += c.V1;
                        while (true)
                        {
                        m.WriteU8(c.V0 + 0x0, (byte)c.A0);
                        c.V1 -= 1;
                        if ((int)c.V1 < 0)
                        {
                            break;
                        }
                        c.V0 -= 1;
                        }
                        c.V0 -= 0x1;
                        m.WriteU32(c.GP + 0xae8, 0u);
                        c.A0 = c.S0;
                    }
                    c.A1 = 0x800f0000u;
                // The 20-byte entry's +8 is set to the negated signed halfword at object+0x1e,
                // e.g. 40 becomes -40. `func_80080528` then gets the index in A0 and the table
                // base in A1.
                L_8006FD18:
                    c.V1 = m.ReadU32(c.GP + 0xfe0);
                    c.A1 += 0xb38; // 2872

                    c.V0 = c.V1 << 2;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x1e);
                    c.V0 += c.A1;
                    c.V1 = 0u - c.V1;
                    m.WriteU32(c.V0 + 0x8, c.V1);
                        c.RA = 0x8006FD40u;
                    func_80080528(c, m);
              
                }
            }
        }
    L_8006FD40:
        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }


    /// <summary>
    /// Stores A0 in the GP-relative word at +0x734, with no check and no frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006FD54(CpuContext c, IMemory m)
    {
            CallRing.Enter(0x8006FD54u);
        m.WriteU32(c.GP + 0x734, c.A0); // 1844
    }

}
