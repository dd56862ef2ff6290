/*
 * These routines work on a register set held in c and a flat memory m. Arguments go in A0–A3 and
 * in stack slots from SP+0x10 onward, and saved registers and SP are put back before each routine
 * returns. Each ptr_ routine reads a pointer at +8 of the record in A0; in most of them it points
 * to an object whose signed halfwords at +0x1A/+0x1C form a coordinate pair. func_801D3A4C sets up
 * the entries of a 0x1C-byte list laid out the same way, func_801D3AE4 steps each object toward
 * one of two points held in a second record at +0xC, and ptr_801D3934 advances that record's state
 * bytes afterwards. Several ptr_ routines derive four values from these pairs for func_801D373C,
 * while func_801D3C4C and func_801D3C64 step one shared counter down and up.
 */
using Silk.NET.Input;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using static RecompOne.Runtime.Functions.IntrinsicHelpers;
using static RecompOne.Runtime.Functions.Arithmetic;
using static RecompOne.Runtime.Functions.Comparison;


namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
    /// <summary>
    /// Gated on the word at 0x801DE438. When it is zero, the routine only builds and removes its
    /// frame. Otherwise it calls func_8006D58C with the record's +8 pointer in A0 and the
    /// consecutive words at 0x801DE674, 0x801DE678 and 0x801DE67C in A1–A3. V0 on return is
    /// whatever func_8006D58C left, or 0x801E0000 on the skipped path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D3470(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D3470);
        c.V0 = 0x801E0000;
        c.V0 = m.ReadU32(c.V0 - 0x1BC8);
        c.SP = c.SP - 0x18;
        // RA goes into the frame because the call overwrites it; it is reloaded before the frame
        // is released.
        m.WriteU32(c.SP + 0x10, c.RA);
        // The +8 pointer is read before A0 is reused as a base register, then moved back into A0
        // for the call.
        c.T0 = m.ReadU32(c.A0 + 0x8);
        if (c.V0 == 0)
        {
            c.V0 = 0x801E0000;
        }
        else
        {
            c.V0 = 0x801E0000;
            c.V1 = 0x801E0000;
            c.A0 = 0x801E0000;
            c.A1 = m.ReadU32(c.V0 - 0x198C);
            c.A2 = m.ReadU32(c.V1 - 0x1988);
            c.A3 = m.ReadU32(c.A0 - 0x1984);
            c.A0 = c.T0;
            c.RA = 0x801D34A8;
            func_8006D58C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }
    /// <summary>
    /// Two-level lookup with no frame. The signed halfword at object +0x34 indexes the word table
    /// at 0x800AAA44, and the word found there indexes the word table at 0x801DE4B4; that result is
    /// stored at object +0x30. Example: index 2 reads 0x800AAA4C, and if that holds 5, the word at
    /// 0x801DE4C8 is stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D34B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D34B8);
        c.A0 = m.ReadU32(c.A0 + 0x8);
        c.V1 = 0x800B0000;
        // Both indexes are scaled by 4 and used unchecked, so the halfword and the first table's
        // entry must lie inside their tables; sign extension lets a negative index reach below the
        // table.
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x34);
        c.V1 = c.V1 - 0x55BC;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 0x801E0000;
        c.V0 = m.ReadU32(c.V0);
        c.V1 = c.V1 - 0x1B4C;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0);
        m.WriteU32(c.A0 + 0x30, c.V0);
    }
    /// <summary>
    /// Calls func_801D14F8 on the object. It then derives values from halfwords in the block at
    /// 0x801F7610 and from object +0x1A, and makes four func_801CE5F0, four func_801CEB68 and two
    /// func_801CEC78 calls in mirrored sign pairs. The object pointer comes back in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D34F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D34F0);
        c.SP = c.SP - 88;
        m.WriteU32(c.SP + 80, c.FP);
        // FP is saved first and then holds 0xFF5F5F3C, built from this upper half and the lower
        // half ORed in after the first call; it fills the SP+0x24 slot of every func_801CE5F0
        // call.
        c.FP = 4284416000;
        m.WriteU32(c.SP + 84, c.RA);
        m.WriteU32(c.SP + 76, c.S7);
        m.WriteU32(c.SP + 72, c.S6);
        m.WriteU32(c.SP + 68, c.S5);
        m.WriteU32(c.SP + 64, c.S4);
        m.WriteU32(c.SP + 60, c.S3);
        m.WriteU32(c.SP + 56, c.S2);
        m.WriteU32(c.SP + 52, c.S1);
        m.WriteU32(c.SP + 48, c.S0);
        // The incoming A0 is kept in the caller's argument slot because A0 is reused for
        // arguments; the exit code reloads it from there.
        m.WriteU32(c.SP + 88, c.A0);
        c.S1 = m.ReadU32(c.A0 + 0x8);
        c.FP = c.FP | 0x5F3C;
        c.A0 = c.S1;
        c.RA = 0x801D3534;
        func_801D14F8(c, m);
        c.A0 = 0xFFFFFFE2;
        c.A2 = 0x801F0000;
        c.A2 = c.A2 + 0x7610;
        c.A3 = 0;
        c.V1 = 0x80200000;
        c.S7 = 3;
        // S4 is the halfword at 0x801F7C6C plus 0x16, and S0 is the halfword at 0x801F7C6A.
        // Example: 100 there stores 93 at 0x801F8F14 and leaves S0 = 80.
        c.S4 = (uint)(short)m.ReadU16(c.A2 + 0x65C);
        c.S0 = (uint)(short)m.ReadU16(c.A2 + 0x65A);
        c.S4 = c.S4 + 0x16;
        c.A1 = c.S4;
        // The value stored at 0x801F8F14 is taken before 0x14 is subtracted from S0.
        c.V0 = c.S0 - 7;
        c.S0 = c.S0 - 0x14;
        m.WriteU16(c.V1 - 0x70EC, (ushort)c.V0);
        c.S5 = (uint)(short)m.ReadU16(c.S1 + 0x1A);
        c.T0 = 0x1FA;
        // S1 = -30 - S0 is the span from S0 to -30, so S0 = 80 gives -110; negated later, it spans
        // from -80 to 30.
        c.S1 = c.A0;
        c.S1 = c.S1 - c.S0;
        // Seven stack arguments at SP+0x10..0x28 are written again before every call. The four
        // func_801CE5F0 calls cover A0 = ±30 with A1 = ±S4, and the +30 pair also negates S5 and
        // S0.
        m.WriteU32(c.SP + 0x10, c.S0);
        m.WriteU32(c.SP + 0x14, c.S4);
        m.WriteU32(c.SP + 0x18, c.S0);
        m.WriteU32(c.SP + 0x1C, 0);
        m.WriteU32(c.SP + 0x20, c.T0);
        m.WriteU32(c.SP + 0x24, c.FP);
        m.WriteU32(c.SP + 0x28, c.S7);
        // S3 is the halfword at 0x801F7DEC minus 5; it is the A1 of the flag-1 func_801CEB68
        // calls.
        c.S3 = (uint)(short)m.ReadU16(c.A2 + 0x7DC);
        c.A2 = c.S5;
        c.S3 = c.S3 - 5;
        c.RA = 0x801D35A4;
        func_801CE5F0(c, m);
        c.A0 = 0xFFFFFFE2;
        // S6 keeps -S4 for the second and fourth func_801CE5F0 calls.
        c.S6 = 0 - c.S4;
        c.A1 = c.S6;
        c.A2 = c.S5;
        c.A3 = 0;
        c.T0 = 0x1FA;
        m.WriteU32(c.SP + 0x10, c.S0);
        m.WriteU32(c.SP + 0x14, c.S6);
        m.WriteU32(c.SP + 0x18, c.S0);
        m.WriteU32(c.SP + 0x1C, 0);
        m.WriteU32(c.SP + 0x20, c.T0);
        m.WriteU32(c.SP + 0x24, c.FP);
        m.WriteU32(c.SP + 0x28, c.S7);
        c.RA = 0x801D35DC;
        func_801CE5F0(c, m);
        c.A0 = 0x1E;
        c.A1 = c.S4;
        // From here the second pair uses A0 = 30 with S5 negated, and S2 keeps -S0 for all later
        // calls.
        c.S5 = 0 - c.S5;
        c.A2 = c.S5;
        c.A3 = 0;
        c.S2 = 0 - c.S0;
        c.T0 = 0x1FA;
        m.WriteU32(c.SP + 0x10, c.S2);
        m.WriteU32(c.SP + 0x14, c.S4);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x1C, 0);
        m.WriteU32(c.SP + 0x20, c.T0);
        m.WriteU32(c.SP + 0x24, c.FP);
        m.WriteU32(c.SP + 0x28, c.S7);
        c.RA = 0x801D3618;
        func_801CE5F0(c, m);
        c.A0 = 0x1E;
        c.A1 = c.S6;
        c.A2 = c.S5;
        c.A3 = 0;
        c.T0 = 0x1FA;
        m.WriteU32(c.SP + 0x10, c.S2);
        m.WriteU32(c.SP + 0x14, c.A1);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x1C, 0);
        m.WriteU32(c.SP + 0x20, c.T0);
        m.WriteU32(c.SP + 0x24, c.FP);
        m.WriteU32(c.SP + 0x28, c.S7);
        c.RA = 0x801D364C;
        func_801CE5F0(c, m);
        // Four func_801CEB68 calls follow. Each start (S0, then -S0) is paired once with A1 = S4
        // and flag 0, and once with A1 = S3 and flag 1; the -S0 pair uses the negated span.
        c.A0 = c.S0;
        c.A1 = c.S4;
        c.A2 = c.S1;
        c.A3 = 0x1F8;
        m.WriteU32(c.SP + 0x10, 0);
        c.RA = 0x801D3664;
        func_801CEB68(c, m);
        c.A0 = c.S0;
        c.A1 = c.S3;
        c.A2 = c.S1;
        c.A3 = 0x1F8;
        c.S5 = 1;
        m.WriteU32(c.SP + 0x10, c.S5);
        c.RA = 0x801D3680;
        func_801CEB68(c, m);
        c.A0 = c.S2;
        c.A1 = c.S4;
        c.S1 = 0 - c.S1;
        c.A2 = c.S1;
        c.A3 = 0x1F8;
        m.WriteU32(c.SP + 0x10, 0);
        c.RA = 0x801D369C;
        func_801CEB68(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = c.S1;
        c.A3 = 0x1F8;
        m.WriteU32(c.SP + 0x10, c.S5);
        c.RA = 0x801D36B4;
        func_801CEB68(c, m);
        c.A0 = c.S0;
        c.A1 = c.S4;
        // S3 becomes the halfword at 0x801F7DEC minus S4, so S4 plus this span ends at that
        // halfword.
        c.S3 = c.S3 - c.S4;
        c.S3 = c.S3 + 5;
        c.A2 = c.S3;
        c.A3 = 0x1F5;
        // The two func_801CEC78 calls follow the pattern in func_801D373C: flag 0 with 0x5C, 0x2F,
        // then flag 1 with the two swapped.
        c.S1 = 0x5C;
        c.S0 = 0x2F;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        c.RA = 0x801D36E4;
        func_801CEC78(c, m);
        // The second call starts 10 below -S0.
        c.A0 = c.S2 - 10;
        c.A1 = c.S4;
        c.A2 = c.S3;
        c.A3 = 0x1F5;
        m.WriteU32(c.SP + 0x10, c.S5);
        m.WriteU32(c.SP + 0x14, c.S0);
        m.WriteU32(c.SP + 0x18, c.S1);
        c.RA = 0x801D3704;
        func_801CEC78(c, m);
        // T0 reloads the saved A0 so that V0 can return its +8 pointer after every saved register
        // is restored.
        c.T0 = m.ReadU32(c.SP + 0x58);
        c.RA = m.ReadU32(c.SP + 0x54);
        c.FP = m.ReadU32(c.SP + 0x50);
        c.S7 = m.ReadU32(c.SP + 0x4C);
        c.S6 = m.ReadU32(c.SP + 0x48);
        c.S5 = m.ReadU32(c.SP + 0x44);
        c.S4 = m.ReadU32(c.SP + 0x40);
        c.S3 = m.ReadU32(c.SP + 0x3C);
        c.S2 = m.ReadU32(c.SP + 0x38);
        c.S1 = m.ReadU32(c.SP + 0x34);
        c.S0 = m.ReadU32(c.SP + 0x30);
        c.V0 = m.ReadU32(c.T0 + 0x8);
        c.SP = c.SP + 0x58;
    }
    /// <summary>
    /// Keeps A0–A3 in S1, S5, S2 and S4 across calls and derives the spans S0 = A1 - A0 and S3 = A3
    /// - A2. It calls func_801CE534 once with A0, A2 and both spans. It calls func_801CEB68 at A2
    /// and at A3 - 5 with span S0, then func_801CEC78 at A0 and at A1 - 10 with span S3. Example:
    /// (-120, 120, -23, 23) gives spans 240 and 46, func_801CEB68 at -23 and 18, and func_801CEC78
    /// at -120 and 110.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D373C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D373C);
        c.SP = c.SP - 64;
        m.WriteU32(c.SP + 36, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 52, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 40, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 48, c.S4);
        c.S4 = c.A3;
        // V1 becomes 0xFF5F5F3C, the same value ptr_801D34F0 passes. It goes in the SP+0x14 slot,
        // with 0x1DC at SP+0x10 and 3 at SP+0x18.
        c.V1 = 4284416000;
        c.V1 = c.V1 | 0x5F3C;
        c.A1 = c.S2;
        m.WriteU32(c.SP + 32, c.S0);
        c.S0 = c.S5 - c.S1;
        c.A2 = c.S0;
        m.WriteU32(c.SP + 44, c.S3);
        c.S3 = c.S4 - c.S2;
        c.A3 = c.S3;
        c.V0 = 0x1DC;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = 3;
        m.WriteU32(c.SP + 56, c.RA);
        m.WriteU32(c.SP + 0x14, c.V1);
        m.WriteU32(c.SP + 0x18, c.V0);
        c.RA = 0x801D37A0;
        func_801CE534(c, m);
        c.A0 = c.S1;
        c.A1 = c.S2;
        c.A2 = c.S0;
        c.A3 = 0x1D9;
        m.WriteU32(c.SP + 0x10, 0);
        c.RA = 0x801D37B8;
        func_801CEB68(c, m);
        c.A0 = c.S1;
        c.A1 = c.S4 - 5;
        c.A2 = c.S0;
        c.A3 = 0x1D9;
        // S4 is free once A3 - 5 is taken, so it is reused to hold flag 1 for both second calls.
        c.S4 = 1;
        m.WriteU32(c.SP + 0x10, c.S4);
        c.RA = 0x801D37D4;
        func_801CEB68(c, m);
        c.A0 = c.S1;
        c.A1 = c.S2;
        c.A2 = c.S3;
        c.A3 = 0x1D6;
        // S1 and S0 are reused for 0x5C and 0x2F; the second func_801CEC78 call gets them in the
        // opposite order.
        c.S1 = 0x5C;
        c.S0 = 0x2F;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        c.RA = 0x801D37FC;
        func_801CEC78(c, m);
        c.A0 = c.S5 - 10;
        c.A1 = c.S2;
        c.A2 = c.S3;
        c.A3 = 0x1D6;
        m.WriteU32(c.SP + 0x10, c.S4);
        m.WriteU32(c.SP + 0x14, c.S0);
        m.WriteU32(c.SP + 0x18, c.S1);
        c.RA = 0x801D381C;
        func_801CEC78(c, m);
        c.RA = m.ReadU32(c.SP + 0x38);
        c.S5 = m.ReadU32(c.SP + 0x34);
        c.S4 = m.ReadU32(c.SP + 0x30);
        c.S3 = m.ReadU32(c.SP + 0x2C);
        c.S2 = m.ReadU32(c.SP + 0x28);
        c.S1 = m.ReadU32(c.SP + 0x24);
        c.S0 = m.ReadU32(c.SP + 0x20);
        c.SP = c.SP + 64;
    }
    /// <summary>
    /// Passes (a, -a, b, -b) to func_801D373C, where a and b are the object's signed +0x1A and
    /// +0x1C halfwords, so the spans are -2a and -2b. Example: a = -100 and b = -40 give spans 200
    /// and 80. V0 returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D3840(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D3840);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.RA);
        c.V0 = m.ReadU32(c.A0 + 0x8);
        c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x1A);
        c.A2 = (uint)(short)m.ReadU16(c.V0 + 0x1C);
        c.V0 = 0x1DC;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.A1 = 0 - c.A0;
        c.A3 = 0 - c.A2;
        c.RA = 0x801D386C;
        func_801D373C(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.V0 = 0;
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Passes a fixed extent around the object's pair, (a - 120, a + 120, b - 23, b + 23), so the
    /// spans are always 240 and 46. V0 returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D387C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D387C);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.RA);
        c.V0 = m.ReadU32(c.A0 + 0x8);
        c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x1A);
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x1C);
        c.V0 = 0x1DC;
        m.WriteU32(c.SP + 0x10, c.V0);
        // A0 is taken from A1 before A1 is overwritten with a + 120, and A2 from A3 the same way.
        c.A0 = c.A1 - 120;
        c.A1 = c.A1 + 120;
        c.A2 = c.A3 - 23;
        c.A3 = c.A3 + 23;
        c.RA = 0x801D38B0;
        func_801D373C(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.V0 = 0;
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Mirrors the object's pair about the +0xC record's +2/+4 halfwords: A1 = 2p - a and A3 = 2q -
    /// b. Example: a = 50 and p = 80 give A1 = 110, a span of 60 centred on 80. V0 returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D38C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D38C0);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.RA);
        c.V0 = m.ReadU32(c.A0 + 0xC);
        c.V1 = m.ReadU32(c.A0 + 0x8);
        c.T0 = (uint)(short)m.ReadU16(c.V0 + 0x2);
        c.T1 = (uint)(short)m.ReadU16(c.V0 + 0x4);
        c.A0 = (uint)(short)m.ReadU16(c.V1 + 0x1A);
        c.A2 = (uint)(short)m.ReadU16(c.V1 + 0x1C);
        c.V0 = 0x1DC;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.A1 = c.T0 - c.A0;
        c.A3 = c.T1 - c.A2;
        c.A1 = c.T0 + c.A1;
        c.A3 = c.T1 + c.A3;
        c.RA = 0x801D38FC;
        func_801D373C(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.V0 = 0;
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Takes the object in A0 and the record in A1. It copies the record's +6/+8 pair into object
    /// +0x1A/+0x1C and clears object +4. It sets record +1 to 0xFF (-1 when read signed) and record
    /// +0 to 0, so func_801D3AE4 next moves the object back toward +2/+4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D390C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D390C);
        c.V0 = (uint)m.ReadU16(c.A1 + 0x6);
        m.WriteU16(c.A0 + 0x1A, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A1 + 0x8);
        m.WriteU8(c.A0 + 0x4, (byte)0);
        m.WriteU16(c.A0 + 0x1C, (ushort)c.V0);
        c.V0 = 0xFFFFFFFF;
        m.WriteU8(c.A1 + 0x1, (byte)c.V0);
        m.WriteU8(c.A1, (byte)0);
    }
    /// <summary>
    /// Acts only while object byte +4 is zero, using the +0xC record's bytes +1 and +0. With +1 =
    /// -1, a state of 1 becomes 2, and a later call that finds 2 sets object +4 to 1, after which
    /// this routine changes nothing. With +1 = 1, see the branch below; any other +1 value leaves
    /// everything untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D3934(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D3934);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.A2 = m.ReadU32(c.A0 + 0x8);
        c.V0 = (uint)m.ReadU8(c.A2 + 0x4);
        c.A1 = m.ReadU32(c.A0 + 0xC);
        if (c.V0 != 0)
        {
            c.V0 = 0xFFFFFFFF;
        }
        else
        {
            c.V0 = 0xFFFFFFFF;
            // Signed read, so a stored 0xFF compares equal to -1.
            c.V1 = (uint)(sbyte)m.ReadU8(c.A1 + 0x1);
            if (c.V1 != c.V0)
            {
                c.V0 = 1;
            }
            else
            {
                c.V0 = 1;
                c.V1 = (uint)(sbyte)m.ReadU8(c.A1);
                c.A0 = 1;
                if (c.V1 != c.A0)
                {
                    c.V0 = 2;
                }
                else
                {
                    c.V0 = 2;
                    c.V0 = 2;
                    m.WriteU8(c.A1, (byte)c.V0);
                    goto L_x0;
                }
                // Reached only when the state is not 1: a state of 2 sets object +4, and any other
                // state falls through unchanged.
                if (c.V1 != c.V0)
                {
                    goto L_x0;
                }
                m.WriteU8(c.A2 + 0x4, (byte)c.A0);
                goto L_x0;
            }
            // For +1 = 1, a state of 1 becomes 2. Whatever the state held, a zero word at
            // 0x801E0968 then calls func_801D390C with the object in A0 and the record still in
            // A1, which places the object at +6/+8 and turns it back.
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)(sbyte)m.ReadU8(c.A1);
                if (c.V0 != c.V1)
                {
                    c.V0 = 0x801E0000;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = 2;
                    m.WriteU8(c.A1, (byte)c.V0);
                    c.V0 = 0x801E0000;
                }
                c.V0 = m.ReadU32(c.V0 + 0x968);
                if (c.V0 == 0)
                {
                    c.A0 = c.A2;
                    c.RA = 0x801D39CC;
                    func_801D390C(c, m);
                }
            }
        }
    L_x0:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Mirrors only the object's +0x1A value, about the halfword at 0x801DEB26. Its arguments are
    /// (a, 2g - a, the halfword at 0x801DEB2C, b), where b is object +0x1C. V0 returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D39DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D39DC);
        c.SP = c.SP - 32;
        c.V1 = 0x801E0000;
        c.V1 = c.V1 - 0x14DC;
        m.WriteU32(c.SP + 24, c.RA);
        c.V0 = m.ReadU32(c.A0 + 0x8);
        c.T0 = (uint)(short)m.ReadU16(c.V1 + 0x2);
        c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x1A);
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x1C);
        c.V0 = 0x1DC;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.A2 = (uint)(short)m.ReadU16(c.V1 + 0x8);
        c.A1 = c.T0 - c.A0;
        c.A1 = c.T0 + c.A1;
        c.RA = 0x801D3A14;
        func_801D373C(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.V0 = 0;
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Counterpart of func_801D390C. It places the object at the record's +2/+4 pair and sets
    /// record +1 to 1 and +0 to 0, so func_801D3AE4 next moves the object toward +6/+8; object +4
    /// is left as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D3A24(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D3A24);
        c.V0 = (uint)m.ReadU16(c.A1 + 0x2);
        m.WriteU16(c.A0 + 0x1A, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A1 + 0x4);
        m.WriteU16(c.A0 + 0x1C, (ushort)c.V0);
        c.V0 = 0x1;
        m.WriteU8(c.A1 + 0x1, (byte)c.V0);
        m.WriteU8(c.A1, (byte)0);
    }
    /// <summary>
    /// A0 points to a header with a signed count at +4 and an entry array at +8. Entries are 0x1C
    /// bytes apart, each with a byte at +0, an object pointer at +8 and a record pointer at +0xC
    /// that may be zero. A count of zero or less returns at once. For each entry, byte +0 is copied
    /// into object +4; when a record exists, A1 is stored in record +1. For A1 other than 1, record
    /// +0 is cleared.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D3A4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D3A4C);
        c.V0 = m.ReadU32(c.A0 + 0x4);
        if ((int)c.V0 <= 0)
        {
            c.T1 = 0;
            return;
        }
        c.T1 = 0;
        c.T2 = 1;
        c.T0 = c.T1;
        while (true)
        {
            c.V0 = m.ReadU32(c.A0 + 0x8);
            c.V0 = c.T0 + c.V0;
            c.A3 = m.ReadU32(c.V0 + 0x8);
            c.V0 = (uint)m.ReadU8(c.V0);
            m.WriteU8(c.A3 + 0x4, (byte)c.V0);
            c.V0 = m.ReadU32(c.A0 + 0x8);
            c.V0 = c.T0 + c.V0;
            c.A2 = m.ReadU32(c.V0 + 0xC);
            if (c.A2 != 0)
            {
                if (c.A1 != c.T2)
                {
                    m.WriteU8(c.A2 + 0x1, (byte)c.A1);
                }
                else
                {
                    // With A1 = 1, the object is also placed at the record's +2/+4 pair.
                    m.WriteU8(c.A2 + 0x1, (byte)c.A1);
                    c.V0 = (uint)m.ReadU16(c.A2 + 0x2);
                    c.V1 = (uint)m.ReadU8(c.A3 + 0x4);
                    m.WriteU16(c.A3 + 0x1A, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.A2 + 0x4);
                    // A nonzero copied byte sets record +0 to 1, so func_801D3AE4 leaves the
                    // object where it was placed; a zero byte sets 0, so it moves toward +6/+8.
                    if (c.V1 != 0)
                    {
                        m.WriteU16(c.A3 + 0x1C, (ushort)c.V0);
                        m.WriteU8(c.A2, (byte)c.A1);
                        goto L0;
                    }
                    m.WriteU16(c.A3 + 0x1C, (ushort)c.V0);
                }
                m.WriteU8(c.A2, (byte)0);
            }
        L0:
            c.V0 = m.ReadU32(c.A0 + 0x4);
            // The count is re-read and compared signed after each entry; T0 advances 0x1C to the
            // next entry.
            c.T1 = c.T1 + 1;
            c.V0 = (uint)((int)c.T1 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.T0 = c.T0 + 0x1C;
        }
        c.T0 = c.T0 + 28;
    }
    /// <summary>
    /// Walks the list whose header pointer is stored at 0x801F75DC, in func_801D3A4C's layout. It
    /// acts only on entries with a record whose state byte +0 is 0. Record +1 = 1 targets the +6/+8
    /// pair with the steps in bytes +0xA/+0xB; any other value targets +2/+4 with those steps
    /// negated. Each axis moves twice its step and is clamped at the target, and once every axis
    /// with a nonzero step is on its target, +0 is set to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D3AE4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D3AE4);
        c.V0 = 0x801F0000;
        c.T7 = m.ReadU32(c.V0 + 0x75DC);
        c.V0 = m.ReadU32(c.T7 + 0x4);
        if ((int)c.V0 <= 0)
        {
            c.T5 = 0;
            return;
        }
        c.T5 = 0;
        c.T8 = 1;
        c.T6 = c.T5;
        while (true)
        {
            c.V0 = m.ReadU32(c.T7 + 0x8);
            c.V0 = c.T6 + c.V0;
            c.A1 = m.ReadU32(c.V0 + 0xC);
            c.T1 = m.ReadU32(c.V0 + 0x8);
            if (c.A1 != 0)
            {
                c.V0 = (uint)(sbyte)m.ReadU8(c.A1);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(sbyte)m.ReadU8(c.A1 + 0x1);
                    if (c.V0 == c.T8)
                    {
                        c.T3 = (uint)(short)m.ReadU16(c.A1 + 0x6);
                        c.T4 = (uint)(short)m.ReadU16(c.A1 + 0x8);
                        c.A2 = (uint)(sbyte)m.ReadU8(c.A1 + 0xA);
                        c.A3 = (uint)(sbyte)m.ReadU8(c.A1 + 0xB);
                    }
                    else
                    {
                        c.T3 = (uint)(short)m.ReadU16(c.A1 + 0x2);
                        c.T4 = (uint)(short)m.ReadU16(c.A1 + 0x4);
                        c.V0 = (uint)(sbyte)m.ReadU8(c.A1 + 0xA);
                        c.V1 = (uint)(sbyte)m.ReadU8(c.A1 + 0xB);
                        c.A2 = 0 - c.V0;
                        c.A3 = 0 - c.V1;
                    }
                    // A zero step leaves this axis untouched, and the arrival check treats it as
                    // arrived.
                    if (c.A2 == 0)
                    {
                        c.V0 = (uint)(0 < (int)c.A2 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)(0 < (int)c.A2 ? 1 : 0);
                        c.T2 = (uint)(short)m.ReadU16(c.T1 + 0x1A);
                        c.T0 = (uint)m.ReadU16(c.T1 + 0x1A);
                        c.V1 = (uint)((int)c.T2 < (int)c.T3 ? 1 : 0);
                        // A step whose sign disagrees with the direction to the target is negated,
                        // so only its magnitude matters; a value already on the target counts as
                        // above it.
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.A2 << 1;
                        }
                        else
                        {
                            c.A0 = c.A2 << 1;
                            c.A2 = 0 - c.A2;
                            c.A0 = c.A2 << 1;
                        }
                        c.V1 = c.V1 ^ 1;
                        // The move is clamped to the target when the new value would land on or
                        // past it. Example: value 100, target 110 and step byte 3 give 106 first,
                        // then 112 clamped to 110.
                        c.V0 = c.T2 + c.A0;
                        c.V0 = (uint)((int)c.V0 < (int)c.T3 ? 1 : 0);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.T0 + c.A0;
                        }
                        else
                        {
                            c.V0 = c.T0 + c.A0;
                            m.WriteU16(c.T1 + 0x1A, (ushort)c.V0);
                            goto L0;
                        }
                        m.WriteU16(c.T1 + 0x1A, (ushort)c.T3);
                    }
                // The +0x1C axis repeats the same steps with target T4 and the step from byte
                // +0xB.
                L0:
                    if (c.A3 == 0)
                    {
                        c.V0 = (uint)(0 < (int)c.A3 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)(0 < (int)c.A3 ? 1 : 0);
                        c.T2 = (uint)(short)m.ReadU16(c.T1 + 0x1C);
                        c.T0 = (uint)m.ReadU16(c.T1 + 0x1C);
                        c.V1 = (uint)((int)c.T2 < (int)c.T4 ? 1 : 0);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.A3 << 1;
                        }
                        else
                        {
                            c.A0 = c.A3 << 1;
                            c.A3 = 0 - c.A3;
                            c.A0 = c.A3 << 1;
                        }
                        c.V1 = c.V1 ^ 1;
                        c.V0 = c.T2 + c.A0;
                        c.V0 = (uint)((int)c.V0 < (int)c.T4 ? 1 : 0);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.T0 + c.A0;
                        }
                        else
                        {
                            c.V0 = c.T0 + c.A0;
                            m.WriteU16(c.T1 + 0x1C, (ushort)c.V0);
                            goto L1;
                        }
                        m.WriteU16(c.T1 + 0x1C, (ushort)c.T4);
                    }
                // An axis with a nonzero step that is still off its target skips the state update;
                // A2 and A3 may have been negated above but stay nonzero.
                L1:
                    if (c.A2 != 0)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.T1 + 0x1A);
                        if (c.V0 != c.T3)
                        {
                            goto L2;
                        }
                    }
                    if (c.A3 != 0)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.T1 + 0x1C);
                        if (c.V0 != c.T4)
                        {
                            goto L2;
                        }
                    }
                    m.WriteU8(c.A1, (byte)c.T8);
                }
            }
        L2:
            c.V0 = m.ReadU32(c.T7 + 0x4);
            c.T5 = c.T5 + 1;
            c.V0 = (uint)((int)c.T5 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.T6 = c.T6 + 0x1C;
        }
        c.T6 = c.T6 + 28;
    }
    /// <summary>
    /// Decrements the 32-bit word at 0x801DEB3C that func_801D3C64 increments; it has no floor, so
    /// 0 wraps to 0xFFFFFFFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D3C4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D3C4C);
        c.V1 = 0x801E0000;
        c.V0 = m.ReadU32(c.V1 - 0x14C4);
        c.V0 = c.V0 - 1;
        m.WriteU32(c.V1 - 0x14C4, c.V0);
    }
    /// <summary>
    /// Increments the same counter at 0x801DEB3C, wrapping from 0xFFFFFFFF to 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D3C64(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D3C64);
        c.V1 = 0x801E0000;
        c.V0 = m.ReadU32(c.V1 - 0x14C4);
        c.V0 = c.V0 + 1;
        m.WriteU32(c.V1 - 0x14C4, c.V0);
    }
    }
}
