/*
 * Decodes one packed 32-bit word held in S1 and applies it to the record addressed by S2, with one
 * handler per operation, all working inside a single 0x68-byte stack frame that is already set up
 * when they run. Each handler pulls fields out of S1 by masking and arithmetic shifts: the low
 * byte, the bytes at bits 8–15 and 16–23, bit 24 as a ninth bit added to the low byte, and bits
 * 25–30 as a six-bit threshold. Most handlers do nothing when the byte at 0x800AAD10 is nonzero,
 * and several only act when the word at S2+0x50C is zero or at least 4 behind the global word at
 * 0x800AAF34. Every handler ends the same way. It bumps the halfword at S2+0x420, then either
 * continues in call_800344B8 when the frame word at SP+0x34 is nonzero, or calls func_80037510 and
 * unwinds the frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Numerics;
using System.Runtime.Intrinsics;
using Silk.NET.Input;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Sets up a 64-byte entry in the table at 0x800AF2E8, chosen by the index func_80043984
    /// returns, and fills its position and scale halfwords from the low two bytes of S1. A base
    /// offset pair (S3, S0) is chosen from the signed halfword at S2+0 minus one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034C4C(CpuContext c, IMemory m)
    {
        // Each handler passes its own entry address to CallRing.Enter before doing anything else.
        CallRing.Enter(unchecked((uint)0x80034C4C));
        c.S3 = 0x00000000u;
        // RA is loaded with the resume address before each call, so a callee that reads RA sees
        // the address of the next step.
        c.RA = 0x80034C54u;
        func_80043984(c, m);
        // S4 keeps the returned index, because the entry address is computed again from it further
        // down after other registers have been reused.
        c.S4 = c.V0;
        c.S0 = c.S4 << 6;
        c.V0 = unchecked((uint)0x800B0000);
        // 0x800B0000 - 3352 = 0x800AF2E8, the table base; index 2 gives 0x800AF2E8 + 2*64 =
        // 0x800AF368.
        c.V0 = (uint)(c.V0 + unchecked((uint)-(int)3352));
        c.S0 = (uint)(c.S0 + c.V0);
        c.A0 = c.S0;
        c.A1 = 0x00000080u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80034C7Cu;
        func_8006D58C(c, m);
        c.V0 = 0xFFFFFC18u;
        // 0xFFFC18 truncated to 16 bits stores 0xFC18, which is -1000 when the field is read as
        // signed.
        m.WriteU16(c.S0 + 0x0000001Eu, unchecked((ushort)c.V0));
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x00000000u));
        c.V1 = (uint)(c.V0 - 1u);
        // S0 starts from S3, the zero set at entry, and is the default vertical offset when no
        // case below changes it.
        c.S0 = c.S3;
        // The match against FP is tested first, so it wins even when V1 is also 0, 2 or 3. The
        // remaining cases are V1 = 0 → S3 = 0x380, V1 = 2 → S3 = 0x3C0, and V1 = 3 → S3 = 0x3C0
        // with S0 = 0x100. Any other value leaves both offsets unchanged.
        if (c.V1 == c.FP)
        {
            c.S3 = 0x00000380u;
            c.S0 = 0x00000100u;
        }
        else if ((int)c.V1 < 2)
        {
            c.V0 = 0x00000002u;
            if (c.V1 == 0x00000000u) c.S3 = 0x00000380u;
        }
        else
        {
            c.V0 = 0x00000003u;
            if (c.V1 == 0x00000002u)
            {
                c.S3 = 0x000003C0u;
            }
            else if (c.V1 == 0x00000003u)
            {
                c.S3 = 0x000003C0u;
                c.S0 = 0x00000100u;
            }
        }
        c.A0 = c.S1 & 0x000000FFu;
        // The arithmetic shift brings bits 8–15 of S1 down into the low byte for the second
        // coordinate.
        c.S1 = unchecked((uint)((int)c.S1 >> 8));
        c.V0 = unchecked((uint)0x800B0000);
        c.V0 = (uint)(c.V0 + unchecked((uint)-(int)3352));
        c.V1 = c.S4 << 6;
        c.V1 = (uint)(c.V1 + c.V0);
        // The word at GP+0x7E0 is written twice, so after this handler it holds the second byte
        // (bits 8–15), not the low byte.
        m.WriteU32(c.GP + 0x000007E0u, c.A0);
        c.A0 = (uint)(c.S3 + c.A0);
        c.V0 = c.S1 & 0x000000FFu;
        m.WriteU32(c.GP + 0x000007E0u, c.V0);
        c.V0 = (uint)(c.S0 + c.V0);
        // Example: S1 = 0x00000520 with S3 = 0x380 and S0 = 0 stores 0x05 at +0x1C and 0x3A0 at
        // +0x1A.
        m.WriteU16(c.V1 + 0x0000001Cu, unchecked((ushort)c.V0));
        c.V0 = 0x00001000u;
        m.WriteU16(c.V1 + 0x0000001Au, unchecked((ushort)c.A0));
        // Both halfwords at +0x14 and +0x16 are set to 0x1000.
        m.WriteU16(c.V1 + 0x00000014u, unchecked((ushort)c.V0));
        m.WriteU16(c.V1 + 0x00000016u, unchecked((ushort)c.V0));
        m.WriteU8(c.V1 + 0x00000004u, (byte)0x00);
        // The per-record counter at S2+0x420 is bumped by every handler. It is 16 bits wide and
        // wraps from 0xFFFF to 0.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        // A nonzero word at SP+0x34 means control stays in the shared frame and continues in
        // call_800344B8. V0 is preloaded with 0x800B0000 for it.
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        // The last-path call takes A0 from the word just above this frame, at SP+0x68. It is read
        // before SP moves.
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        // The saved registers come back from SP+0x40..0x64, and SP is popped by 0x68. This undoes
        // the frame shared by all these handlers.
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }

    /// <summary>
    /// Adds the low byte of S1 to the word at S2+0x30, then caps the sum at one less than the value
    /// func_8006D644 returns for S7.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034D34(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80034D34));
        c.A0 = c.S7;
        c.V0 = (uint)m.ReadU32(c.S2 + 0x00000030u);
        c.V1 = c.S1 & 0x000000FFu;
        c.V0 = (uint)(c.V0 + c.V1);
        m.WriteU32(c.S2 + 0x00000030u, c.V0);
        c.RA = 0x80034D4Cu;
        func_8006D644(c, m);
        c.V1 = (uint)m.ReadU32(c.S2 + 0x00000030u);
        // The comparison is signed, so the cap applies only when the stored sum is larger than
        // limit-1. Example: a limit of 10 and a sum of 8+5 = 13 stores 9, while a sum of 7 is left
        // alone.
        c.V0 = c.V0 - 1u;
        c.V0 = (uint)(((int)c.V0 < (int)c.V1) ? 1 : 0);
        if (c.V0 != 0x00000000u)
        {
            // func_8006D644 is called a second time rather than reusing its first result, because
            // V0 was overwritten by the comparison.
            c.A0 = c.S7;
            c.RA = 0x80034D68u;
            func_8006D644(c, m);
            c.V0 = c.V0 - 1u;
            m.WriteU32(c.S2 + 0x00000030u, c.V0);
        }
        // Same common tail as the other handlers: bump S2+0x420, then either continue in
        // call_800344B8 or unwind the 0x68-byte frame.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }

    /// <summary>
    /// Starts an effect through func_80023D28 with a 9-bit id taken from S1. The id may first be
    /// checked against, or redrawn within, the min/max pair that the signed halfword at S2+0x406
    /// selects from the table at 0x8009D858. It then applies bytes 1 and 2 of S1 to the handle it
    /// gets back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034D74(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80034D74));
        c.V0 = unchecked((uint)0x800B0000);
        // 0x800B0000 - 21232 = 0x800AAD10. When this byte is nonzero, all work is skipped and only
        // the common tail runs.
        c.V0 = (uint)m.ReadU8(c.V0 + unchecked((uint)-(int)21232));
        if (c.V0 != 0x00000000u)
        {
            c.V0 = 0x01000000u;
        }
        else
        {
            c.V0 = 0x01000000u;
            c.V0 = c.S1 & c.V0;
            c.S3 = c.S1 & 0x000000FFu;
            // Bit 24 acts as a ninth bit, so S3 ranges over 0..0x1FF. Example: S1 = 0x01000005
            // gives S3 = 0x105.
            if (c.V0 != 0x00000000u) c.S3 = (uint)(c.S3 + 0x00000100u);
            c.V0 = unchecked((uint)0x800A0000);
            c.V0 = (uint)m.ReadU32(c.V0 + 0x00001ED8u);
            c.V1 = unchecked((uint)0x800A0000);
            bool play = true;
            // When the word at 0x800A1ED8 differs from S6, the id only goes ahead if it lies
            // outside that table pair. When the word equals S6, the id always goes ahead, and the
            // range is used later to remap it.
            if (c.V0 != c.S6)
            {
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x00000406u));
                c.V1 = (uint)(c.V1 + unchecked((uint)-(int)10152));
                c.V0 = c.V0 << 2;
                // Each table entry is 4 bytes: a signed minimum at +0 and a signed maximum at +2.
                c.V1 = (uint)(c.V0 + c.V1);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x00000000u));
                c.V0 = (uint)(((int)c.S3 < (int)c.V0) ? 1 : 0);
                if (c.V0 == 0x00000000u)
                {
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x00000002u));
                    c.V0 = (uint)(((int)c.V0 < (int)c.S3) ? 1 : 0);
                    play = c.V0 != 0x00000000u;
                }
            }
            if (play)
            {
                c.V0 = unchecked((uint)((int)c.S1 >> 8));
                c.S4 = c.V0 & 0x000000FFu;
                c.V0 = unchecked((uint)((int)c.S1 >> 16));
                c.S5 = c.V0 & 0x000000FFu;
                // Bits 25–30 form a threshold from 0 to 63. The masked result of func_8003246C
                // must be at least this value, so a threshold of 0 always passes.
                c.S0 = unchecked((uint)((int)c.S1 >> 25));
                c.S0 = c.S0 & 0x0000003Fu;
                c.RA = 0x80034E00u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 0x0000003Fu;
                c.V0 = (uint)(((int)c.V0 < (int)c.S0) ? 1 : 0);
                if (c.V0 == 0x00000000u)
                {
                    // A nonzero word at S2+0x50C blocks the action while the global word at
                    // 0x800AAF34 is less than 4 above it, using a signed difference. When it is
                    // zero, V0 is still 0 from the test above, so the action goes ahead.
                    c.V1 = (uint)m.ReadU32(c.S2 + 0x0000050Cu);
                    if (c.V1 != 0x00000000u)
                    {
                        c.V0 = unchecked((uint)0x800B0000);
                        c.V0 = (uint)m.ReadU32(c.V0 + unchecked((uint)-(int)20684));
                        c.V0 = (uint)(c.V0 - c.V1);
                        c.V0 = (uint)(((int)c.V0 < 0x00000004) ? 1 : 0);
                    }
                    if (c.V0 == 0x00000000u)
                    {
                        c.V0 = unchecked((uint)0x800A0000);
                        c.V1 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x00000406u));
                        c.V0 = (uint)(c.V0 + unchecked((uint)-(int)10152));
                        c.V1 = c.V1 << 2;
                        c.V1 = (uint)(c.V1 + c.V0);
                        c.S1 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x00000000u));
                        c.V0 = (uint)(((int)c.S3 < (int)c.S1) ? 1 : 0);
                        c.A0 = c.S3;
                        // The remap only happens when S3 lies inside [min, max]. The new id
                        // becomes min plus the remainder of a fresh func_8003246C result divided
                        // by max-min+1.
                        if (c.V0 == 0x00000000u)
                        {
                            c.S0 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x00000002u));
                            c.V0 = (uint)(((int)c.S0 < (int)c.S3) ? 1 : 0);
                            if (c.V0 == 0x00000000u)
                            {
                                c.RA = 0x80034E7Cu;
                                func_8003246C(c, m);
                                c.V1 = (uint)(c.S0 - c.S1);
                                c.V1 = (uint)(c.V1 + 1u);
                                if (c.V1 != 0u)
                                {
                                    // Division mirrors the signed quotient/remainder pair in
                                    // LO/HI. The 0x80000000 / -1 case is given fixed results
                                    // instead of letting C# throw. Example: min 10, max 14, result
                                    // 23 → 23 % 5 = 3 → id 13.
                                    if (c.V0 == 0x80000000u && c.V1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; } else { c.LO = (uint)((int)c.V0 / (int)c.V1); c.HI = (uint)((int)c.V0 % (int)c.V1); }
                                }
                                // A zero divisor, which only occurs when max = min-1, or the
                                // 0x80000000 / -1 case calls Bios.Break after the fact.
                                if (c.V1 == 0x00000000u) Bios.Break(c, m);
                                c.At = 0xFFFFFFFFu;
                                bool byMinusOne = c.V1 == c.At;
                                c.At = 0x80000000u;
                                if (byMinusOne && c.V0 == c.At) Bios.Break(c, m);
                                c.V1 = c.HI;
                                c.S3 = (uint)(c.S1 + c.V1);
                                c.A0 = c.S3;
                            }
                        }
                        c.A1 = c.S2;
                        c.RA = 0x80034EC4u;
                        func_80023D28(c, m);
                        c.S0 = c.V0;
                        // A negative handle skips the three follow-up calls, but S2+0x50C is
                        // cleared either way.
                        if ((int)c.S0 >= 0)
                        {
                            c.A0 = c.S0;
                            // A zero in bits 8–15 of S1 falls back to 0x15 as the first setting.
                            if (c.S4 == 0x00000000u) c.A1 = 0x00000015u;
                            else c.A1 = c.S4;
                            c.RA = 0x80034F98u;
                            func_800680D0(c, m);
                            c.A0 = c.S0;
                            c.A1 = c.S5;
                            // func_80067F80 receives byte 2 of S1 in both A1 and A2.
                            c.A2 = c.A1;
                            c.RA = 0x80034FA8u;
                            func_80067F80(c, m);
                            c.A0 = c.S0;
                            c.RA = 0x80034FB0u;
                            func_80066E3C(c, m);
                        }
                        m.WriteU32(c.S2 + 0x0000050Cu, 0x00000000u);
                    }
                }
            }
        }
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }

    /// <summary>
    /// Does the same gated start as call_80034D74, but without any table range check or remap. It
    /// uses func_80023D08 and falls back to 0x3C when bits 8–15 of S1 are zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034EEC(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80034EEC));
        c.V0 = unchecked((uint)0x800B0000);
        c.V0 = (uint)m.ReadU8(c.V0 + unchecked((uint)-(int)21232));
        if (c.V0 != 0x00000000u)
        {
            c.V0 = 0x01000000u;
        }
        else
        {
            c.V0 = 0x01000000u;
            c.V0 = c.S1 & c.V0;
            c.S3 = c.S1 & 0x000000FFu;
            if (c.V0 != 0x00000000u) c.S3 = (uint)(c.S3 + 0x00000100u);
            c.V0 = unchecked((uint)((int)c.S1 >> 8));
            c.S4 = c.V0 & 0x000000FFu;
            c.V0 = unchecked((uint)((int)c.S1 >> 16));
            c.S5 = c.V0 & 0x000000FFu;
            c.S0 = unchecked((uint)((int)c.S1 >> 25));
            c.S0 = c.S0 & 0x0000003Fu;
            c.RA = 0x80034F2Cu;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x0000003Fu;
            c.V0 = (uint)(((int)c.V0 < (int)c.S0) ? 1 : 0);
            if (c.V0 == 0x00000000u)
            {
                c.V1 = (uint)m.ReadU32(c.S2 + 0x0000050Cu);
                // A0 already holds the 9-bit id before the S2+0x50C gate, so func_80023D08
                // receives it whatever path the gate takes.
                c.A0 = c.S3;
                if (c.V1 != 0x00000000u)
                {
                    c.V0 = unchecked((uint)0x800B0000);
                    c.V0 = (uint)m.ReadU32(c.V0 + unchecked((uint)-(int)20684));
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)(((int)c.V0 < 0x00000004) ? 1 : 0);
                }
                if (c.V0 == 0x00000000u)
                {
                    c.A1 = c.S2;
                    c.RA = 0x80034F70u;
                    func_80023D08(c, m);
                    c.S0 = c.V0;
                    if ((int)c.S0 >= 0)
                    {
                        c.A0 = c.S0;
                        if (c.S4 == 0x00000000u) c.A1 = 0x0000003Cu;
                        else c.A1 = c.S4;
                        c.RA = 0x80034F98u;
                        func_800680D0(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S5;
                        c.A2 = c.A1;
                        c.RA = 0x80034FA8u;
                        func_80067F80(c, m);
                        c.A0 = c.S0;
                        c.RA = 0x80034FB0u;
                        func_80066E3C(c, m);
                    }
                    // Cleared even when func_80023D08 returned a negative value and the follow-up
                    // calls were skipped.
                    m.WriteU32(c.S2 + 0x0000050Cu, 0x00000000u);
                }
            }
        }
        // After this point the handler runs the usual counter bump and frame exit.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }

    /// <summary>
    /// Calls func_80067234 once with the 9-bit id from S1 in A0, bits 8–15 in A1, zero in A2 and
    /// bits 16–23 in A3. Nothing is done when the byte at 0x800AAD10 is set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034FB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80034FB8));
        c.V0 = unchecked((uint)0x800B0000);
        c.V0 = (uint)m.ReadU8(c.V0 + unchecked((uint)-(int)21232));
        if (c.V0 != 0x00000000u)
        {
            c.V0 = 0x01000000u;
        }
        else
        {
            c.V0 = 0x01000000u;
            c.V0 = c.S1 & c.V0;
            c.A0 = c.S1 & 0x000000FFu;
            // Example: S1 = 0x01302A07 gives A0 = 0x107, A1 = 0x2A, A3 = 0x30.
            if (c.V0 != 0x00000000u) c.A0 = (uint)(c.A0 + 0x00000100u);
            c.A1 = unchecked((uint)((int)c.S1 >> 8));
            c.A1 = c.A1 & 0x000000FFu;
            c.A2 = 0x00000000u;
            c.A3 = unchecked((uint)((int)c.S1 >> 16));
            c.A3 = c.A3 & 0x000000FFu;
            c.RA = 0x80034FF4u;
            func_80067234(c, m);
        }
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }

    /// <summary>
    /// Appends the whole S1 word to a word array at S2+0x4BC that holds up to 10 entries. Its count
    /// is the halfword at S2+0x4B6.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034FFC(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80034FFC));
        c.V0 = unchecked((uint)0x800B0000);
        c.V0 = (uint)m.ReadU8(c.V0 + unchecked((uint)-(int)21232));
        if (c.V0 == 0x00000000u)
        {
            c.A0 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x000004B6u));
            c.V1 = (uint)m.ReadU16(c.S2 + 0x000004B6u);
            c.V0 = (uint)(c.V1 + 1u);
            // The count is read signed. Counts of 10 or more drop the new word and leave the count
            // unchanged. Example: count 3 stores S1 at S2+0x4C8 and raises the count to 4.
            if ((int)c.A0 < 0x0000000A)
            {
                m.WriteU16(c.S2 + 0x000004B6u, unchecked((ushort)c.V0));
                c.V0 = c.A0 << 2;
                c.V0 = (uint)(c.S2 + c.V0);
                m.WriteU32(c.V0 + 0x000004BCu, c.S1);
            }
        }
        // The append and the bump of the S2+0x420 counter are independent, so the counter rises
        // even when the word was dropped.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }

    /// <summary>
    /// Works like call_80034FFC, but the array is at S2+0x4E4 and the count is at S2+0x572. Count 0
    /// writes S2+0x4E4, and count 9 writes the last slot at S2+0x508.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80035038(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80035038));
        c.V0 = unchecked((uint)0x800B0000);
        c.V0 = (uint)m.ReadU8(c.V0 + unchecked((uint)-(int)21232));
        if (c.V0 == 0x00000000u)
        {
            c.A0 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x00000572u));
            c.V1 = (uint)m.ReadU16(c.S2 + 0x00000572u);
            c.V0 = (uint)(c.V1 + 1u);
            // The bound of 10 is the same as in call_80034FFC, and the comparison is likewise
            // signed.
            if ((int)c.A0 < 0x0000000A)
            {
                m.WriteU16(c.S2 + 0x00000572u, unchecked((ushort)c.V0));
                c.V0 = c.A0 << 2;
                c.V0 = (uint)(c.S2 + c.V0);
                m.WriteU32(c.V0 + 0x000004E4u, c.S1);
            }
        }
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }

    /// <summary>
    /// Chooses a value S1 from a base/span pair in the table at 0x8009D720, at entry index byte1 +
    /// byte0 of the old S1. It then acts on it according to the global word at 0x800AB2F0 and
    /// whether byte 1 equals FP.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80035074(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80035074));
        c.V0 = unchecked((uint)0x800B0000);
        c.V0 = (uint)m.ReadU8(c.V0 + unchecked((uint)-(int)21232));
        c.S0 = c.S1 & 0x000000FFu;
        if (c.V0 == 0x00000000u)
        {
            c.V0 = unchecked((uint)((int)c.S1 >> 8));
            c.S3 = c.V0 & 0x000000FFu;
            c.V0 = unchecked((uint)0x800A0000);
            c.V1 = (uint)m.ReadU32(c.V0 + 0x00001ED8u);
            // S4 keeps the address 0x800A1ED8 so that the word just after it, at 0x800A1EDC, can
            // be read in the FP branch.
            c.S4 = (uint)(c.V0 + 0x00001ED8u);
            // Nothing is done when both the word at 0x800A1ED8 equals S6 and byte 1 equals FP.
            // Otherwise the same S2+0x50C gate as in the other handlers applies.
            bool skip = c.V1 == c.S6 && c.S3 == c.FP;
            if (!skip)
            {
                c.V1 = (uint)m.ReadU32(c.S2 + 0x0000050Cu);
                if (c.V1 != 0x00000000u)
                {
                    c.V0 = unchecked((uint)0x800B0000);
                    c.V0 = (uint)m.ReadU32(c.V0 + unchecked((uint)-(int)20684));
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)(((int)c.V0 < 0x00000004) ? 1 : 0);
                    skip = c.V0 != 0x00000000u;
                }
            }
            if (!skip)
            {
                c.S0 = c.S0 << 2;
                c.V1 = c.S3 << 2;
                c.V0 = unchecked((uint)0x800A0000);
                c.V0 = (uint)(c.V0 + unchecked((uint)-(int)10464));
                c.V1 = (uint)(c.V1 + c.V0);
                // The entry address is 0x8009D720 + 4*(byte0 + byte1). Example: byte0 = 1 and
                // byte1 = 2 give 0x8009D72C.
                c.S0 = (uint)(c.S0 + c.V1);
                c.RA = 0x800350F4u;
                func_8003246C(c, m);
                c.V1 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x00000002u));
                c.V1 = (uint)(c.V1 + 1u);
                if (c.V1 != 0u)
                {
                    // The divisor is the span at +2 plus one, so S1 ends up as base + (result %
                    // (span+1)). Example: base 100, span 4, result 12 → 100 + 2 = 102. A negative
                    // result gives a negative remainder.
                    if (c.V0 == 0x80000000u && c.V1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; } else { c.LO = (uint)((int)c.V0 / (int)c.V1); c.HI = (uint)((int)c.V0 % (int)c.V1); }
                }
                // A span of -1 gives a zero divisor and reaches Bios.Break. A span of -2 gives -1,
                // which reaches it only when the result is 0x80000000.
                if (c.V1 == 0x00000000u) Bios.Break(c, m);
                c.At = 0xFFFFFFFFu;
                bool byMinusOne = c.V1 == c.At;
                c.At = 0x80000000u;
                if (byMinusOne && c.V0 == c.At) Bios.Break(c, m);
                c.S1 = c.HI;
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x00000000u));
                c.S1 = (uint)(c.S1 + c.V0);
                c.V1 = unchecked((uint)0x800B0000);
                // 0x800B0000 - 19728 = 0x800AB2F0. Its value picks which branch, if any, acts on
                // S1.
                c.V1 = (uint)m.ReadU32(c.V1 + unchecked((uint)-(int)19728));
                if (c.S3 != c.FP)
                {
                    // FP is compared first, so if the global word equals both FP and 4,
                    // func_80068D90 receives 2. After the two calls, GP+0x44C is set to S6, not to
                    // the chosen value.
                    if (c.V1 == c.FP || c.V1 == 0x00000004u)
                    {
                        if (c.V1 == c.FP) c.A0 = 0x00000002u;
                        else c.A0 = 0x00000005u;
                        c.RA = 0x80035168u;
                        func_80068D90(c, m);
                        c.A0 = c.S1;
                        c.RA = 0x80035170u;
                        func_8006898C(c, m);
                        m.WriteU32(c.GP + 0x0000044Cu, c.S6);
                    }
                    else if (c.V1 == 0x00000003u)
                    {
                        m.WriteU32(c.GP + 0x0000044Cu, c.S1);
                    }
                }
                else
                {
                    // When byte 1 equals FP, the handler acts only if the global word is 11 and
                    // the signed word at 0x800A1EDC is at least 10. It then calls func_80068D90
                    // with 12, stores FP at 0x800AB2F4 and stores the chosen value at GP+0x44C.
                    c.V0 = 0x0000000Bu;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU32(c.S4 + 0x00000004u);
                        c.V0 = (uint)(((int)c.V0 < 0x0000000A) ? 1 : 0);
                        if (c.V0 == 0x00000000u)
                        {
                            c.A0 = 0x0000000Cu;
                            c.RA = 0x800351C0u;
                            func_80068D90(c, m);
                            c.At = unchecked((uint)0x800B0000);
                            m.WriteU32(c.At + unchecked((uint)-(int)19724), c.FP);
                            m.WriteU32(c.GP + 0x0000044Cu, c.S1);
                        }
                    }
                }
            }
        }
        // Unlike the other gated handlers, this one leaves S2+0x50C unchanged. It goes straight to
        // the counter bump and frame exit.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }

    /// <summary>
    /// Stores minus twice the low byte of S1 at S2+0x22, and bits 8 and up of S1 at S2+0x452. Both
    /// are 16-bit stores.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800351D4(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x800351D4));
        c.V0 = c.S1 & 0x000000FFu;
        c.V0 = (uint)(0u - c.V0);
        // Example: a low byte of 0x10 gives -32, stored as 0xFFE0. The largest byte, 0xFF, gives
        // -510.
        c.V0 = c.V0 << 1;
        m.WriteU16(c.S2 + 0x00000022u, unchecked((ushort)c.V0));
        c.V0 = unchecked((uint)((int)c.S1 >> 8));
        // Only the low 16 bits of the shifted value are kept. S1 = 0x00123410 stores 0x1234. For a
        // negative S1, the sign bits above bit 23 are dropped.
        m.WriteU16(c.S2 + 0x00000452u, unchecked((ushort)c.V0));
        // The remaining steps are the shared counter bump and then either call_800344B8 or the
        // frame unwind.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x00000420u);
        c.V0 = (uint)(c.V0 + 1u);
        m.WriteU16(c.S2 + 0x00000420u, unchecked((ushort)c.V0));
        c.T0 = (uint)m.ReadU32(c.SP + 0x00000034u);
        if (c.T0 != 0x00000000u)
        {
            c.V0 = unchecked((uint)0x800B0000);
            call_800344B8(c, m);
            return;
        }
        c.V0 = unchecked((uint)0x800B0000);
        c.A0 = (uint)m.ReadU32(c.SP + 0x00000068u);
        c.RA = 0x800354C8u;
        func_80037510(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 0x00000064u);
        c.FP = (uint)m.ReadU32(c.SP + 0x00000060u);
        c.S7 = (uint)m.ReadU32(c.SP + 0x0000005Cu);
        c.S6 = (uint)m.ReadU32(c.SP + 0x00000058u);
        c.S5 = (uint)m.ReadU32(c.SP + 0x00000054u);
        c.S4 = (uint)m.ReadU32(c.SP + 0x00000050u);
        c.S3 = (uint)m.ReadU32(c.SP + 0x0000004Cu);
        c.S2 = (uint)m.ReadU32(c.SP + 0x00000048u);
        c.S1 = (uint)m.ReadU32(c.SP + 0x00000044u);
        c.S0 = (uint)m.ReadU32(c.SP + 0x00000040u);
        c.SP = (uint)(c.SP + 0x00000068u);
        return;
    }
}
