/*
 * Two helpers work on an array of 1620-byte records that starts at 0x800B0000 - 9852.
 * func_80109774 turns a record index into that record's address and passes it, along with the
 * shifted caller arguments, to func_80109410. func_801097DC either clears a per-index flag, or
 * fetches a position through func_8007FB10 and measures its distance from the position stored for
 * that index. It then calls func_8004431C once per step, about one step per 75 units, moving from
 * the new position back toward the stored one. Afterwards it saves the new position and sets the
 * flag, so the next call trails from there.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109774(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109774u);
        // The frame is 32 bytes, so SP+48 here is the caller's SP+16, the caller's fifth argument,
        // which is re-stored at SP+20 as the callee's sixth.
        c.SP = c.SP - 32u;
        c.T0 = c.A0;
        c.T1 = c.A1;
        c.T2 = c.A2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852u;
        // Each incoming argument moves one slot right: A0 to A1, A1 to A2, A2 to A3, and A3 to the
        // stack at SP+16, which frees A0 for the record address.
        c.A1 = c.T0;
        c.V0 = m.ReadU32(c.SP + 48u);
        c.A2 = c.T1;
        m.WriteU32(c.SP + 16u, c.A3);
        c.A3 = c.T2;
        m.WriteU32(c.SP + 24u, c.RA);
        m.WriteU32(c.SP + 20u, c.V0);
        // Shifts and subtractions give index*1620 (7, 28, 27, 405, 1620 times the index); index 2
        // gives 3240 bytes past the array base.
        c.V0 = c.T0 << 3;
        c.V0 = c.V0 - c.T0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.T0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.RA = 0x801097CCu;
        func_80109410(c, m);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
        return;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801097DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801097DCu);
        // The 152-byte frame saves RA, FP and S0–S7 at SP+112..148, which are restored in reverse
        // before returning.
        c.SP = c.SP - 152u;
        m.WriteU32(c.SP + 148u, c.RA);
        m.WriteU32(c.SP + 144u, c.FP);
        m.WriteU32(c.SP + 140u, c.S7);
        m.WriteU32(c.SP + 136u, c.S6);
        m.WriteU32(c.SP + 132u, c.S5);
        m.WriteU32(c.SP + 128u, c.S4);
        m.WriteU32(c.SP + 124u, c.S3);
        m.WriteU32(c.SP + 120u, c.S2);
        m.WriteU32(c.SP + 116u, c.S1);
        m.WriteU32(c.SP + 112u, c.S0);
        // The index is stored in the caller's home slot at SP+152 so it survives the calls below;
        // it is reread from there each time it is needed.
        m.WriteU32(c.SP + 152u, c.A0);
        // A zero second argument only clears this index's flag word; no position is fetched and
        // nothing is drawn.
        if (c.A1 == 0u)
        {
            c.V1 = 0x80110000u;
            c.V1 = c.V1 - 16880u;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.V0 + 0u, 0u);
        }
        else
        {
            // (index+1)*1620 added to base-11472 reaches the same record as func_80109774 does,
            // because -11472 + 1620 = -9852; byte 6 of that record is read.
            c.V0 = 0x800B0000u;
            c.T0 = m.ReadU32(c.SP + 152u);
            c.A1 = c.V0 - 11472u;
            c.V0 = c.T0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)m.ReadU8(c.V0 + 6u);
            // A zero byte selects -150 for the fourth argument of func_8007FB10, and any other
            // value selects 150.
            if (c.V0 == 0u)
            {
                c.A3 = unchecked((uint)(-150));
            }
            else
            {
                c.A3 = 150u;
            }
            c.T1 = m.ReadU32(c.SP + 152u);
            // func_8007FB10 gets the record address, 22, the ±150 value, two zero stack arguments
            // and the buffer at SP+24; the signed halfwords it leaves at SP+32, 34 and 36 are read
            // as the new x, y and z.
            c.A2 = 0x0016u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.V0 = c.T1 << 3;
            c.V0 = c.V0 - c.T1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.T1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24u;
            c.RA = 0x801098A8u;
            func_8007FB10(c, m);
            // The old-x, old-y, old-z and flag word tables start 8 bytes apart (-16904, -16896,
            // -16888, -16880) and are each indexed by index*4; S0 keeps that index*4.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 16904u;
            c.T0 = m.ReadU32(c.SP + 152u);
            c.V1 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.S0 = c.T0 << 2;
            c.V0 = c.S0 + c.V0;
            c.V0 = m.ReadU32(c.V0 + 0u);
            // Each delta is old minus new and is kept at SP+88, 92 and 96; only the low 32 bits of
            // each square are used, so very large deltas wrap.
            c.V0 = c.V0 - c.V1;
            {
                long _mulResult = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)_mulResult;
                c.HI = (uint)(_mulResult >> 32);
            }
            m.WriteU32(c.SP + 88u, c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 16896u;
            c.V0 = c.S0 + c.V0;
            c.V1 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = m.ReadU32(c.V0 + 0u);
            c.A1 = c.LO;
            c.V0 = c.V0 - c.V1;
            {
                long _mulResult = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)_mulResult;
                c.HI = (uint)(_mulResult >> 32);
            }
            c.V1 = (uint)(short)m.ReadU16(c.SP + 36u);
            m.WriteU32(c.SP + 92u, c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 16888u;
            c.V0 = c.S0 + c.V0;
            c.V0 = m.ReadU32(c.V0 + 0u);
            c.A0 = c.LO;
            c.V0 = c.V0 - c.V1;
            {
                long _mulResult = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)_mulResult;
                c.HI = (uint)(_mulResult >> 32);
            }
            m.WriteU32(c.SP + 96u, c.V0);
            // The three squares are summed and passed to SquareRoot0; the distance it returns
            // becomes S2.
            c.A0 = c.A1 + c.A0;
            c.V1 = c.LO;
            c.A0 = c.A0 + c.V1;
            c.RA = 0x80109934u;
            SquareRoot0(c, m);
            // The high product word shifted right by 3, minus the sign bit, divides S2 by 75 with
            // truncation toward zero: a distance of 300 gives 4 steps, and 74 gives 0.
            c.V1 = 0x1B4E0000u;
            c.V1 = c.V1 | 33205u;
            c.S2 = c.V0;
            {
                long _mulResult = (long)(int)c.S2 * (long)(int)c.V1;
                c.LO = (uint)_mulResult;
                c.HI = (uint)(_mulResult >> 32);
            }
            c.V0 = (uint)((int)c.S2 >> 31);
            c.V1 = c.HI;
            c.V1 = (uint)((int)c.V1 >> 3);
            c.V1 = c.V1 - c.V0;
            // The step count is clamped to at least 1, so the loop below always runs at least
            // once.
            if (unchecked((int)c.V1) > 0)
            {
                m.WriteU32(c.SP + 100u, c.V1);
            }
            else
            {
                c.T0 = 1u;
                m.WriteU32(c.SP + 100u, c.T0);
            }
            c.T1 = m.ReadU32(c.SP + 100u);
            m.WriteU32(c.SP + 104u, 0u);
            if (unchecked((int)c.T1) > 0)
            {
                c.V0 = 0x80110000u;
                c.V0 = c.V0 - 16880u;
                c.S0 = c.S0 + c.V0;
                m.WriteU32(c.SP + 108u, c.S0);
                // FP, S7 and S6 accumulate i*dz, i*dy and i*dx for step i; SP+108 holds the
                // address of the flag word.
                c.FP = 0u;
                c.S7 = c.FP;
                c.S6 = c.FP;
                do
                {
                    bool spread = false;
                    // Spreading needs a nonzero distance, which also keeps the divisions below
                    // from dividing by zero, and a nonzero flag.
                    if (c.S2 != 0u)
                    {
                        c.T0 = m.ReadU32(c.SP + 108u);
                        c.V0 = m.ReadU32(c.T0 + 0u);
                        spread = c.V0 != 0u;
                        c.V0 = c.S6 << 2;
                    }
                    if (spread)
                    {
                        // Offset = 75*i*dx/distance. For dx=300, distance 300 and i=2, this gives
                        // 150, two 75-unit steps toward the old position.
                        c.V0 = c.V0 + c.S6;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        // This matches the MIPS result for dividing 0x80000000 by -1, and
                        // Bios.Break is then raised for the same case.
                        if (c.A0 == 0x80000000u && c.S2 == uint.MaxValue)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.A0 / (int)c.S2);
                            c.HI = (uint)((int)c.A0 % (int)c.S2);
                        }
                        c.At = 0x80000000u;
                        if (c.S2 == uint.MaxValue && c.A0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                        c.A0 = c.LO;
                        c.V0 = c.S7 << 2;
                        c.V0 = c.V0 + c.S7;
                        c.A1 = c.V0 << 4;
                        c.A1 = c.A1 - c.V0;
                        if (c.A1 == 0x80000000u && c.S2 == uint.MaxValue)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.A1 / (int)c.S2);
                            c.HI = (uint)((int)c.A1 % (int)c.S2);
                        }
                        c.At = 0x80000000u;
                        if (c.S2 == uint.MaxValue && c.A1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                        c.A1 = c.LO;
                        c.V0 = c.FP << 2;
                        c.V0 = c.V0 + c.FP;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        if (c.V1 == 0x80000000u && c.S2 == uint.MaxValue)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.V1 / (int)c.S2);
                            c.HI = (uint)((int)c.V1 % (int)c.S2);
                        }
                        c.At = 0x80000000u;
                        if (c.S2 == uint.MaxValue && c.V1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                        c.V1 = c.LO;
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 32u);
                        // The point is the new position plus the offsets, so step 0 is the new
                        // position and later steps move toward the stored old one.
                        c.S5 = c.V0 + c.A0;
                        c.V0 = (uint)(short)m.ReadU16(c.SP + 34u);
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 36u);
                        c.S4 = c.V0 + c.A1;
                        c.S3 = c.A0 + c.V1;
                    }
                    else
                    {
                        // Without spreading, every step passes the unchanged new position.
                        c.S5 = (uint)(short)m.ReadU16(c.SP + 32u);
                        c.S4 = (uint)(short)m.ReadU16(c.SP + 34u);
                        c.S3 = (uint)(short)m.ReadU16(c.SP + 36u);
                    }
                    c.RA = 0x80109A98u;
                    func_8003246C(c, m);
                    // Three results from func_8003246C become offsets: S1 in -8..7, S0 in -31..0,
                    // and the third in -8..7.
                    c.S1 = c.V0 & 15u;
                    c.S1 = c.S1 - 8u;
                    c.RA = 0x80109AA4u;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 31u;
                    c.S0 = 0u - c.S0;
                    c.RA = 0x80109AB0u;
                    func_8003246C(c, m);
                    c.A0 = c.S5;
                    c.A1 = c.S4;
                    c.A2 = c.S3;
                    c.A3 = c.S1;
                    c.V0 = c.V0 & 15u;
                    c.V0 = c.V0 - 8u;
                    m.WriteU32(c.SP + 16u, c.S0);
                    m.WriteU32(c.SP + 20u, c.V0);
                    c.RA = 0x80109AD4u;
                    // func_8004431C receives the point in A0–A2, S1 in A3, and the other two
                    // offsets at SP+16 and SP+20.
                    func_8004431C(c, m);
                    c.T0 = m.ReadU32(c.SP + 96u);
                    c.T1 = m.ReadU32(c.SP + 92u);
                    c.FP = c.FP + c.T0;
                    c.S7 = c.S7 + c.T1;
                    c.T0 = m.ReadU32(c.SP + 88u);
                    c.T1 = m.ReadU32(c.SP + 104u);
                    c.S6 = c.S6 + c.T0;
                    c.T0 = m.ReadU32(c.SP + 100u);
                    c.T1 = c.T1 + 1u;
                    // The loop repeats while the counter at SP+104 is below the step count at
                    // SP+100.
                    c.V0 = (unchecked((int)c.T1) < unchecked((int)c.T0)) ? 1u : 0u;
                    m.WriteU32(c.SP + 104u, c.T1);
                }
                while (c.V0 != 0u);
            }
            // The new x, y and z overwrite the stored position, so the next call measures its
            // distance from this one.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 16904u;
            c.T1 = m.ReadU32(c.SP + 152u);
            c.V1 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A0 = c.T1 << 2;
            c.V0 = c.A0 + c.V0;
            m.WriteU32(c.V0 + 0u, c.V1);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 16896u;
            c.V1 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = c.A0 + c.V0;
            m.WriteU32(c.V0 + 0u, c.V1);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 16888u;
            c.V1 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.V0 = c.A0 + c.V0;
            m.WriteU32(c.V0 + 0u, c.V1);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 16880u;
            c.A0 = c.A0 + c.V0;
            c.V0 = m.ReadU32(c.A0 + 0u);
            // The flag becomes 1 only when it was zero, so the first call after a clear draws
            // everything at one spot and later calls spread out; a nonzero value is kept.
            bool unset = c.V0 == 0u;
            c.V0 = 1u;
            if (unset)
            {
                m.WriteU32(c.A0 + 0u, c.V0);
            }
        }
        c.RA = m.ReadU32(c.SP + 148u);
        c.FP = m.ReadU32(c.SP + 144u);
        c.S7 = m.ReadU32(c.SP + 140u);
        c.S6 = m.ReadU32(c.SP + 136u);
        c.S5 = m.ReadU32(c.SP + 132u);
        c.S4 = m.ReadU32(c.SP + 128u);
        c.S3 = m.ReadU32(c.SP + 124u);
        c.S2 = m.ReadU32(c.SP + 120u);
        c.S1 = m.ReadU32(c.SP + 116u);
        c.S0 = m.ReadU32(c.SP + 112u);
        c.SP = c.SP + 152u;
        return;
    }

}
