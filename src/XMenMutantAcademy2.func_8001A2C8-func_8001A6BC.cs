/*
 * Three routines that read and update fixed-size records in one table, with records 1620 bytes
 * apart and chosen by a small index passed in A0 or A1, all working through a register context c
 * and a memory view m. Arguments arrive in A0–A3 and the result leaves in V0. The first two
 * routines spill the saved registers and RA into a stack frame and restore them before returning,
 * so callers see S0–S4 unchanged. func_8001A2C8 runs a chain of gates on one record and a few
 * globals, and only when every gate passes does it mark an index in another record's bitmask and
 * call func_80019A94, setting timers and returning 1 if that call succeeds. func_8001A5A4 fetches
 * a packed word for one record and unpacks its bit fields into halfwords of another record, while
 * func_8001A6BC is a leaf predicate returning 0 or 1.
 */
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001A2C8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001A2C8u);
        // A 56-byte frame holds S0–S4 at offsets 32–48 and RA at 52, while SP+24 is an out-slot
        // and SP+16 carries the fifth call argument.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 40u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 36u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 48u, c.S4);
        c.S4 = c.A2;
        // Builds S1 * 1620 from shifts and subtractions: 8x−x = 7x, then 28x, then 27x, then
        // 16·27x − 27x = 405x, then times 4 = 1620x. For S1 = 2 this gives 3240, and adding the
        // table base makes S0 point at the S1-th record.
        c.V0 = (uint)((int)c.S1 << 3);
        c.V0 = c.V0 - c.S1;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = c.V0 - c.S1;
        c.V1 = (uint)((int)c.V0 << 4);
        c.V1 = c.V1 - c.V0;
        c.V1 = (uint)((int)c.V1 << 2);
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 9852u;
        m.WriteU32(c.SP + 32u, c.S0);
        c.S0 = c.V1 + c.V0;
        c.A0 = c.S0;
        c.A1 = c.S2;
        c.A2 = c.SP + 24u;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 44u, c.S3);
        c.RA = 2147590952u;
        func_80017D3C(c, m);
        c.A0 = c.S0;
        c.A1 = m.ReadU32(c.SP + 24u);
        // S3 keeps func_80017D3C's result until it is passed as A3 to func_80019A94.
        c.S3 = c.V0;
        c.RA = 2147590968u;
        func_80018624(c, m);
        // If bit 0x20000 of record word 144 is set, the routine returns 0 at once.
        c.V0 = m.ReadU32(c.S0 + 144u);
        c.V1 = 131072u;
        c.V0 = c.V0 & c.V1;
        if (c.V0 != 0u)
        {
            c.V0 = 0u;
        }
        else
        {
            c.V0 = 0u;
            c.V0 = 2148139008u;
            c.V1 = 1;
            c.V0 = m.ReadU32(c.V0 - 6472u);
            // The global word is compared with a mask that has only bit S1 set, with S1 taken mod
            // 32. For S1 = 3 the mask is 8, and a match returns 0.
            c.V1 = (uint)((int)c.V1 << (int)(c.S1 & 31));
            if (c.V0 == c.V1)
            {
                c.V0 = 0u;
            }
            else
            {
                c.V0 = 0u;
                // A nonzero byte at record offset 1092 returns 0.
                c.V0 = (uint)m.ReadU8(c.S0 + 1092u);
                if (c.V0 != 0u)
                {
                    c.V0 = 0u;
                }
                else
                {
                    c.V0 = 0u;
                    c.V0 = (uint)m.ReadU8(c.S0 + 1093u);
                    // proceed tracks whether the later gates pass. Whenever it ends false, V0 has
                    // already been set to 0, which is the returned value.
                    bool proceed = true;
                    if (c.V0 != 0u)
                    {
                        // A set byte at 1093 blocks only when byte 1091 is also set.
                        c.V0 = (uint)m.ReadU8(c.S0 + 1091u);
                        proceed = c.V0 == 0u;
                        c.V0 = 0u;
                    }
                    if (proceed)
                    {
                        // When record word 320 is zero, the mode checks below are skipped and
                        // proceed stays true.
                        c.V0 = m.ReadU32(c.S0 + 320u);
                        bool hasTarget = c.V0 != 0u;
                        c.V0 = 2148139008u;
                        if (hasTarget)
                        {
                            // The global word at −6464 acts as a mode, and mode 1 passes directly.
                            c.V1 = m.ReadU32(c.V0 - 6464u);
                            c.V0 = 1;
                            bool isFirst = c.V1 == c.V0;
                            c.V0 = 2u;
                            if (!isFirst)
                            {
                                bool ready = false;
                                // In mode 2, a positive value in the global counter at −20960
                                // passes. This is the counter that the success path sets to 30.
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 2148204544u;
                                    c.V0 = m.ReadU32(c.V0 - 20960u);
                                    ready = (int)c.V0 > 0;
                                    c.A0 = 2148204544u;
                                }
                                if (!ready)
                                {
                                    // Otherwise the flags at word 216 are tested against the
                                    // signed halfword at offset 16: bit 0x2000 passes when the
                                    // halfword is above 0, and bit 0x8000 passes when it is below
                                    // 0.
                                    c.V1 = m.ReadU32(c.S0 + 216u);
                                    c.V0 = c.V1 & 8192u;
                                    bool forward = c.V0 != 0u;
                                    c.V0 = c.V1 & 32768u;
                                    if (forward)
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 16u);
                                        ready = (int)c.V0 > 0;
                                        c.A0 = 2148204544u;
                                        if (!ready)
                                        {
                                            c.V0 = c.V1 & 32768u;
                                        }
                                    }
                                }
                                if (!ready && c.V0 != 0u)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 16u);
                                    ready = (int)c.V0 < 0;
                                    c.A0 = 2148204544u;
                                }
                                if (!ready)
                                {
                                    // When no test passed, a nonzero byte at 1090 is the only way
                                    // to continue.
                                    c.V0 = (uint)m.ReadU8(c.S0 + 1090u);
                                    proceed = c.V0 != 0u;
                                    c.V0 = 0u;
                                }
                            }
                        }
                    }
                    if (proceed)
                    {
                        c.A0 = 2148204544u;
                        c.A0 = c.A0 - 11472u;
                        // (S2+1)*1620 with base −11472 equals S2*1620 with base −9852, since 1620
                        // − 11472 = −9852. This addresses the S2-th record of the same table, and
                        // a nonzero byte 1441 there passes without the state check.
                        c.V0 = c.S2 + 1u;
                        c.V1 = (uint)((int)c.V0 << 3);
                        c.V1 = c.V1 - c.V0;
                        c.V1 = (uint)((int)c.V1 << 2);
                        c.V1 = c.V1 - c.V0;
                        c.V0 = (uint)((int)c.V1 << 4);
                        c.V0 = c.V0 - c.V1;
                        c.V0 = (uint)((int)c.V0 << 2);
                        c.V0 = c.V0 + c.A0;
                        c.V0 = (uint)m.ReadU8(c.V0 + 1441u);
                        if (c.V0 != 0u)
                        {
                            c.V0 = 27u;
                        }
                        else
                        {
                            c.V0 = 27u;
                            // The signed halfword at 1052 is read as a state. States 27, 5, 0, 40,
                            // 4, 50, 51, 53 and 54 all leave proceed true, and only proceed
                            // matters after this chain.
                            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1052u);
                            if (c.V1 == 27u) c.V0 = 5u;
                            else if (c.V1 == 5u) c.V0 = 5u;
                            else if (c.V1 == 0u) c.V0 = 40u;
                            else if (c.V1 == 40u) c.V0 = 4u;
                            else if (c.V1 == 4u) c.V0 = 50u;
                            else if (c.V1 == 50u) c.V0 = 51u;
                            else if (c.V1 == 51u) c.V0 = 53u;
                            else if (c.V1 == 53u) c.V0 = 54u;
                            else
                            {
                                c.V0 = 54u;
                                c.A0 = c.S2;
                                // Any other state blocks only when byte 1090 is zero and the state
                                // is not 1. For example, state 7 with byte 1090 = 0 returns 0,
                                // while state 1 passes.
                                if (c.V1 != c.V0)
                                {
                                    c.V0 = (uint)m.ReadU8(c.S0 + 1090u);
                                    if (c.V0 == 0u)
                                    {
                                        c.V0 = 1u;
                                        proceed = c.V1 == c.V0;
                                        c.V0 = 0u;
                                    }
                                }
                            }
                        }
                    }
                    if (proceed)
                    {
                        c.A0 = c.S2;
                        c.A1 = c.S1;
                        c.A3 = c.S3;
                        c.V0 = 2148204544u;
                        c.S0 = c.V0 - 11472u;
                        // Sets bit S2 in the halfword at offset 1016 of record S1; for S2 = 2 this
                        // ORs in 4. The bit is written before func_80019A94 runs, so it stays set
                        // even when that call returns 0.
                        c.V1 = c.S1 + 1u;
                        c.V0 = (uint)((int)c.V1 << 3);
                        c.V0 = c.V0 - c.V1;
                        c.V0 = (uint)((int)c.V0 << 2);
                        c.V0 = c.V0 - c.V1;
                        c.V1 = (uint)((int)c.V0 << 4);
                        c.V1 = c.V1 - c.V0;
                        c.V1 = (uint)((int)c.V1 << 2);
                        c.V1 = c.V1 + c.S0;
                        c.V0 = 1;
                        c.V0 = (uint)((int)c.V0 << (int)(c.S2 & 31));
                        c.T0 = (uint)m.ReadU16(c.V1 + 1016u);
                        c.A2 = m.ReadU32(c.SP + 24u);
                        c.T0 = c.T0 | c.V0;
                        m.WriteU16(c.V1 + 1016u, (ushort)c.T0);
                        // The fifth argument goes on the stack at SP+16 and is the caller's
                        // original A2.
                        m.WriteU32(c.SP + 16u, c.S4);
                        c.RA = 2147591456u;
                        func_80019A94(c, m);
                        c.A0 = c.S2;
                        // A nonzero result from func_80019A94 takes the success path.
                        if (c.V0 != 0u)
                        {
                            c.A1 = c.S1;
                            c.RA = 2147591472u;
                            func_8002414C(c, m);
                            c.V1 = c.S2 + 1u;
                            c.V0 = (uint)((int)c.V1 << 3);
                            c.V0 = c.V0 - c.V1;
                            c.V0 = (uint)((int)c.V0 << 2);
                            c.V0 = c.V0 - c.V1;
                            c.V1 = (uint)((int)c.V0 << 4);
                            c.V1 = c.V1 - c.V0;
                            c.V1 = (uint)((int)c.V1 << 2);
                            c.V1 = c.V1 + c.S0;
                            c.V0 = 50u;
                            m.WriteU32(c.V1 + 348u, c.V0);
                            c.V0 = 2148139008u;
                            c.V1 = m.ReadU32(c.V0 - 6464u);
                            c.V0 = 2u;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = 30u;
                            }
                            else
                            {
                                c.V0 = 30u;
                                c.At = 2148204544u;
                                m.WriteU32(c.At - 20960u, c.V0);
                            }
                            // Success returns 1, while a failed func_80019A94 returns 0 with the
                            // bitmask bit already set.
                            c.V0 = 1u;
                        }
                        else
                        {
                            c.V0 = 0u;
                        }
                    }
                }
            }
        }
        // Restores the saved registers in the caller's frame, leaving the result in V0.
        c.RA = m.ReadU32(c.SP + 52u);
        c.S4 = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 56u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001A5A4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001A5A4u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 takes the first index, and A1 is passed on as the argument to func_8001528C.
        c.S1 = c.A0;
        c.A0 = c.A1;
        c.V0 = (uint)((int)c.A0 << 3);
        c.V0 = c.V0 - c.A0;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = c.V0 - c.A0;
        c.V1 = (uint)((int)c.V0 << 4);
        c.V1 = c.V1 - c.V0;
        c.V1 = (uint)((int)c.V1 << 2);
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 9852u;
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 28u, c.RA);
        // S2 points at record A1 (1620 * A1 plus the table base), and it is the record written
        // below.
        c.S2 = c.V1 + c.S0;
        c.RA = 2147591660u;
        func_8001528C(c, m);
        // func_8001528C's result is scaled by 4 to serve as a word index.
        c.A0 = (uint)((int)c.V0 << 2);
        // (S1+1)*1620 − 700 with base −9852 equals S1*1620 + 920, so this reads the word at offset
        // 920 + 4·result in record S1. A result of 3 reads offset 932.
        c.S1 = c.S1 + 1u;
        c.V1 = (uint)((int)c.S1 << 3);
        c.V1 = c.V1 - c.S1;
        c.V1 = (uint)((int)c.V1 << 2);
        c.V1 = c.V1 - c.S1;
        c.V0 = (uint)((int)c.V1 << 4);
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = c.A0 + c.V0;
        c.S0 = c.S0 + c.V0;
        c.S0 = m.ReadU32(c.S0 - 700u);
        // The low nibble of the packed word is kept in A3 and decides whether func_80036BF4 is
        // called.
        c.A3 = c.S0 & 15u;
        // A zero word falls back to a global word table at base − 19216 + 640, using the same
        // 4·result index.
        if (c.S0 == 0u)
        {
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 19216u;
            c.V0 = c.A0 + c.V0;
            c.S0 = m.ReadU32(c.V0 + 640u);
            c.A3 = c.S0 & 15u;
        }
        c.V0 = (uint)((int)c.S0 >> 8);
        // A nonzero nibble clears word 100 of record S2, then calls func_80036BF4 with A0 = signed
        // halfword at offset 0 minus 1, A1 = word 52, A2 = word 48 plus 1, and A3 = the nibble.
        if (c.A3 != 0u)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            c.A2 = m.ReadU32(c.S2 + 48u);
            c.A1 = m.ReadU32(c.S2 + 52u);
            m.WriteU32(c.S2 + 100u, 0u);
            c.A0 = c.A0 - 1u;
            c.A2 = c.A2 + 1u;
            c.RA = 2147591780u;
            func_80036BF4(c, m);
            // V0 is recomputed because the call may change it, while S0 still holds the packed
            // word as a saved register.
            c.V0 = (uint)((int)c.S0 >> 8);
        }
        // Bits 8–11 go to the halfword at 1168, and bits 12–16 go to 1170.
        c.V0 = c.V0 & 15u;
        m.WriteU16(c.S2 + 1168u, (ushort)c.V0);
        c.V0 = (uint)((int)c.S0 >> 12);
        c.V0 = c.V0 & 31u;
        m.WriteU16(c.S2 + 1170u, (ushort)c.V0);
        // Bits 17–30 are compared with 12288. For example, 0x60000050 has those bits equal to
        // 0x3000 = 12288, so the halfword at 1104 gets bits 4–7 times 4 (5·4 = 20); otherwise it
        // gets bits 4–7 alone (5).
        c.V0 = (uint)((int)c.S0 >> 17);
        c.V0 = c.V0 & 16383u;
        c.V1 = 12288u;
        if (c.V0 != c.V1)
        {
            c.V0 = (uint)((int)c.S0 >> 2);
            c.V0 = (uint)((int)c.S0 >> 4);
            c.V0 = c.V0 & 15u;
        }
        else
        {
            c.V0 = (uint)((int)c.S0 >> 2);
            c.V0 = c.V0 & 60u;
        }
        m.WriteU16(c.S2 + 1104u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001A6BC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001A6BCu);
        // A leaf routine with no frame, where A0 and A1 are structure addresses. A1 is replaced by
        // its own word at 52 after its byte at 1414 is read.
        c.V1 = 1;
        c.V0 = (uint)m.ReadU8(c.A1 + 1414u);
        c.A1 = m.ReadU32(c.A1 + 52u);
        // A byte at 1414 other than 1 returns 0.
        if (c.V0 != c.V1)
        {
            c.A2 = 0u;
        }
        else
        {
            c.A2 = 0u;
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 1454u);
            bool setFlag = true;
            // A negative halfword at A0+1454 returns 1.
            if ((int)c.V0 < 0)
            {
                c.V0 = c.A1 - 14u;
            }
            else
            {
                c.V0 = c.A1 - 14u;
                // Unsigned A1−14 < 3 matches 14, 15 and 16; for 13 the subtraction wraps to
                // 0xFFFFFFFF and fails. The listed values also include 18–21, 24–26, 29, 33, 38
                // and 40, and any other value returns 1.
                c.V0 = (uint)((c.V0 < 3u ? 1 : 0));
                bool listed = true;
                if (c.V0 != 0u) c.V0 = 18u;
                else if (c.A1 == 18u) c.V0 = 19u;
                else if (c.A1 == 19u) c.V0 = 20u;
                else if (c.A1 == 20u) c.V0 = 21u;
                else if (c.A1 == 21u) c.V0 = 25u;
                else if (c.A1 == 25u) c.V0 = 26u;
                else if (c.A1 == 26u) c.V0 = 29u;
                else if (c.A1 == 29u) c.V0 = 33u;
                else if (c.A1 == 33u) c.V0 = 40u;
                else if (c.A1 == 40u) c.V0 = 24u;
                else if (c.A1 == 24u) c.V0 = 38u;
                else
                {
                    c.V0 = 38u;
                    listed = c.A1 == c.V0;
                }
                if (listed)
                {
                    // For listed values, a halfword at 1338 below 2 goes straight to the
                    // comparison. Otherwise the halfword at 1340 must be below 40, or the result
                    // is 0.
                    c.V0 = (uint)(short)m.ReadU16(c.A0 + 1338u);
                    c.V0 = (uint)(((int)c.V0 < 2 ? 1 : 0));
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.A0 + 1340u);
                        c.V0 = (uint)(((int)c.V0 < 40 ? 1 : 0));
                        c.A2 = 0u;
                        if (c.V0 == 0u)
                        {
                            setFlag = false;
                        }
                        else
                        {
                            // The byte at A0+1460 indexed by halfword 1454 is compared, as signed
                            // values, with halfword 1452. The result is 1 when the byte is not
                            // below that limit; for example, byte 5 with limit 6 returns 0.
                            c.V0 = (uint)(short)m.ReadU16(c.A0 + 1454u);
                            c.V1 = (uint)(short)m.ReadU16(c.A0 + 1452u);
                            c.V0 = c.A0 + c.V0;
                            c.V0 = (uint)m.ReadU8(c.V0 + 1460u);
                            c.V0 = (uint)((((int)c.V0 < (int)c.V1) ? 1 : 0));
                            setFlag = c.V0 == 0u;
                        }
                    }
                    else
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.A0 + 1454u);
                        c.V1 = (uint)(short)m.ReadU16(c.A0 + 1452u);
                        c.V0 = c.A0 + c.V0;
                        c.V0 = (uint)m.ReadU8(c.V0 + 1460u);
                        c.V0 = (uint)((((int)c.V0 < (int)c.V1) ? 1 : 0));
                        // Applies the same comparison, so A2 becomes 1 exactly when the byte is at
                        // least the limit.
                        c.A2 = c.V0 ^ 1u;
                        setFlag = false;
                    }
                }
            }
            if (setFlag)
            {
                c.A2 = 1u;
            }
        }
        // Returns A2, which is always 0 or 1.
        c.V0 = c.A2;
    }
}
