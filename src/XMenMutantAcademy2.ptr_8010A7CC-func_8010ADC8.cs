/*
 * Sets up and updates records in an array of 0x62C-byte entries at 0x800B3288, each holding three
 * 0x38-byte sub-records starting at offset 0x4BC. func_8010A8C4 and func_8010ADC8 get the record
 * index from func_80057280, write 1 to offset 0, clear 0x5EE, and save their A0 argument at 0x5F2
 * and a word at 0x5F8. They then fill the fields that the per-call methods read. ptr_8010AAF0 and
 * ptr_8010A7CC receive a record in A0, write 0xFFFF to offset 0 and advance its fields. Both call
 * func_800573E8 with the record's 0x5F0 value once 0x5EE passes a threshold. Every method follows
 * the MIPS register convention the context models: arguments in A0–A3 plus stack words from
 * SP+0x10, call results in V0, and S registers and RA saved in a frame and restored before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

/// <summary>
/// All methods are pure C# with no native/unsafe code. Each method takes a CpuContext and
/// an IMemory instance and operates entirely on those abstractions.
/// </summary>
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Per-call update for a record passed in A0. Writes 0xFFFF to offset 0 and sets byte 0x5ED,
    /// then makes one func_8004431C call with jittered arguments and one func_800436F8 call. It
    /// then advances two halfwords and hands the 0x5F0 value to func_800573E8 once 0x5EE reaches
    /// 101.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8010A7CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A7CC);
        // The 0x28-byte frame keeps S0, S1, S2 and RA at SP+0x18..0x24, while SP+0x10 and SP+0x14
        // carry the fifth and sixth arguments of func_8004431C.
        c.SP -= 0x28u;
        m.WriteU32(c.SP + 0x20u, c.S2);
        c.S2 = c.A0;
        c.V0 = 0xFFFFFFFFu;
        m.WriteU32(c.SP + 0x24u, c.RA);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        m.WriteU16(c.S2, (ushort)c.V0);
        c.V0 = (uint)((m.ReadU16(c.S2 + 0x5EEu)));
        c.V1 = 1u;
        // 0x5EE is compared as an unsigned halfword; only values 0..3 take the branch that also
        // clears byte 0x4E9 of the sub-record numbered by 0x5EE.
        c.V0 = ((c.V0 < 4u) ? 1u : 0u);
        if (c.V0 == 0)
        {
            m.WriteU8(c.S2 + 0x5EDu, (byte)(c.V1));
        }
        else
        {
            m.WriteU8(c.S2 + 0x5EDu, (byte)(c.V1));
            c.V1 = (uint)((m.ReadU16(c.S2 + 0x5EEu)));
            // Sub-record offset is index*0x38: (i<<3)-i = 7i, then <<3 = 56i. Index 2 gives 112 +
            // 0x4E9 = 0x559 from the record.
            c.V0 = c.V1 << 3;
            c.V0 -= c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.S2 + c.V0;
            m.WriteU8(c.V0 + 0x4E9u, (byte)(0x0u));
        }
        // Each call loads RA first, which is why RA is saved at entry and reloaded before return.
        c.RA = 0x8010A824u;
        func_8003246C(c, m);
        // Each func_8003246C result in V0 is masked. S1 = (V0 & 0x1F) − 16 lies in −16..15, S0 =
        // −(V0 & 0x3F) lies in −63..0, and the third result is reduced like the first. For
        // example, V0 = 0x25 gives S1 = 5 − 16 = −11.
        c.S1 = c.V0 & 0x1Fu;
        c.S1 -= 0x10u;
        c.RA = 0x8010A830u;
        func_8003246C(c, m);
        c.S0 = c.V0 & 0x3Fu;
        c.S0 = (uint)(0 - c.S0);
        c.RA = 0x8010A83Cu;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0x1Fu;
        // V1 = 0x80110000 − 0x23C0 = 0x8010DC40. Its signed halfwords at +8, +0xA and +0xC become
        // A0–A2, and S1 goes in A3. S0 and the third value travel as stack words at SP+0x10 and
        // SP+0x14. func_8010ADC8 reads the same +8 and +0xC halfwords.
        c.V1 = 0x80110000u;
        c.V1 -= 0x23C0u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.A0 = (uint)(short)((m.ReadU16(c.V1 + 0x8u)));
        c.V0 -= 0x10u;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.A1 = (uint)(short)((m.ReadU16(c.V1 + 0xAu)));
        c.A2 = (uint)(short)((m.ReadU16(c.V1 + 0xCu)));
        c.A3 = c.S1;
        c.RA = 0x8010A868u;
        func_8004431C(c, m);
        // func_800436F8 receives 0x40 in A0, A1 and A2; the last two copy A0.
        c.A0 = 0x40u;
        c.A1 = c.A0;
        c.A2 = c.A0;
        c.RA = 0x8010A878u;
        func_800436F8(c, m);
        c.V0 = (uint)((m.ReadU16(c.S2 + 0x4D0u)));
        c.A0 = (uint)((m.ReadU16(c.S2 + 0x5E6u)));
        c.V1 = (uint)((m.ReadU16(c.S2 + 0x5EEu)));
        // 0x4D0 of the first sub-record grows by 300 per call and wraps at 16 bits. 0x5D4 grows by
        // the halfword at 0x5E6, which among these methods only func_8010ADC8 sets, to 40.
        c.V0 += 0x12Cu;
        m.WriteU16(c.S2 + 0x4D0u, (ushort)(c.V0));
        c.V0 = (uint)((m.ReadU16(c.S2 + 0x5D4u)));
        // 0x5D4 is stored on both paths. Only when 0x5EE is 101 or more (unsigned) is
        // func_800573E8 called with the sign-extended 0x5F0, the value func_80057280 returned at
        // setup.
        c.V1 = ((c.V1 < 0x65u) ? 1u : 0u);
        c.V0 += c.A0;
        if (c.V1 != 0)
        {
            m.WriteU16(c.S2 + 0x5D4u, (ushort)(c.V0));
        }
        else
        {
            m.WriteU16(c.S2 + 0x5D4u, (ushort)(c.V0));
            c.A0 = (uint)((short)((m.ReadU16(c.S2 + 0x5F0u))));
            c.RA = 0x8010A8ACu;
            func_800573E8(c, m);
        }
        // Reloads RA and the saved S registers from the same frame slots used at entry, then pops
        // the frame.
        c.RA = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP += 0x28u;
    }
    /// <summary>
    /// Sets up a record. func_80057280's result picks the record, and the A0 argument (kept in S2)
    /// picks a row of a second table. The method fills header fields, three sub-records and, at
    /// 0x628, a value from func_8005E630, all of which ptr_8010AAF0 reads later.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010A8C4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A8C4u);
        // The 0x38-byte frame holds S0–S2 and RA at SP+0x28..0x34; SP+0x10..0x24 carry the six
        // stack arguments of func_8005E630.
        c.SP -= 0x38u;
        m.WriteU32(c.SP + 0x30u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x34u, c.RA);
        m.WriteU32(c.SP + 0x2Cu, c.S1);
        m.WriteU32(c.SP + 0x28u, c.S0);
        c.RA = 0x8010A8E0u;
        func_80057280(c, m);
        // The returned value is sign-extended from 16 bits and multiplied by 0x62C with shifts:
        // 3a, then +96a = 99a, <<2 = 396a, −a = 395a, <<2 = 1580a. Index 2 gives 0x800B3288 + 3160
        // = 0x800B3EE0.
        c.A1 = c.V0 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.V1 = c.A1 << 1;
        c.V1 += c.A1;
        c.A0 = c.V1 << 5;
        c.V1 += c.A0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.A1;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 += 0x3288u;
        c.S1 = c.V1 + c.A0;
        c.A0 = c.S1;
        c.V1 = 0x1u;
        m.WriteU8(c.S1 + 0x5ECu, (byte)(c.V1));
        c.V1 = 0x1u;
        // 0x5F0 keeps the low half of func_80057280's full return value, which the ptr_ methods
        // later pass to func_800573E8.
        m.WriteU16(c.S1 + 0x5F0u, (ushort)(c.V0));
        // 0x80110000 − 0x5510 = 0x8010AAF0, the same number ptr_8010AAF0 passes to CallRing.Enter;
        // it is stored at 0x5F8.
        c.V0 = 0x80110000u;
        c.V0 -= 0x5510u;
        c.A1 = 0x800B0000u;
        c.A1 -= 0x2CD0u;
        m.WriteU16(c.S1 + 0x0u, (ushort)(c.V1));
        // S0 = 0x800AD330 + (A0+1)*0x654, built as 7v, 27v, 432v, 405v and then 1620v. An argument
        // of 0 gives 0x800AD984. This row's +0x34 halfword goes to 0x5FC and its +8 halfword goes
        // to func_800584D4.
        c.V1 = c.S2 + 1u;
        m.WriteU32(c.S1 + 0x5F8u, c.V0);
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.S0 = c.V0 << 4;
        c.S0 -= c.V0;
        c.S0 = c.S0 << 2;
        c.S0 += c.A1;
        m.WriteU16(c.S1 + 0x5EEu, (ushort)(0x0u));
        m.WriteU8(c.S1 + 0x620u, (byte)(0x0u));
        m.WriteU16(c.S1 + 0x5F2u, (ushort)(c.S2));
        c.V0 = (uint)((m.ReadU16(c.S0 + 0x34u)));
        c.A1 = 0x3u;
        m.WriteU16(c.S1 + 0x5FCu, (ushort)(c.V0));
        // A0 still holds the record from the earlier copy of S1, so func_80058478 receives the
        // record and 3.
        c.RA = 0x8010A97Cu;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A2 = 0x0u;
        c.A1 = (uint)((short)((m.ReadU16(c.S0 + 0x8u))));
        c.A3 = c.A2;
        c.RA = 0x8010A990u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A9A4u;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A9B8u;
        func_800584F4(c, m);
        // Fills three sub-records 0x38 bytes apart. T0 = 0x17D0 goes to 0x4D4..0x4D8 and A3 = 0x40
        // to 0x4E2..0x4E6. A1 starts at 0 and drops by 500 per pass, so 0x4CA becomes 0, −500 and
        // −1000.
        c.A2 = 0x0u;
        c.V0 = 0x800E0000u;
        c.T2 = c.V0 - 0x2678u;
        c.V0 = 0x800B0000u;
        c.T1 = c.V0 + 0x2BA8u;
        c.T0 = 0x17D0u;
        c.A3 = 0x40u;
        c.A1 = c.A2;
        c.A0 = c.S1;
        while (true)
        {
            // The word at 0x800DD988+0x164 is reread on each pass. 0x4BC receives 0x800B2BA8 +
            // word*0x2C (3w, 12w, 11w, then 44w); a word of 2 gives 0x800B2C00.
            c.V1 = m.ReadU32(c.T2 + 0x164u);
            m.WriteU16(c.A0 + 0x4CAu, (ushort)(c.A1));
            c.A1 -= 0x1F4u;
            c.A2 += 0x1u;
            c.V0 = 0x2u;
            m.WriteU8(c.A0 + 0x4E0u, (byte)(c.V0));
            c.V0 = 0x1u;
            m.WriteU8(c.A0 + 0x4C1u, (byte)(0x0u));
            m.WriteU8(c.A0 + 0x4C0u, (byte)(0x0u));
            m.WriteU8(c.A0 + 0x4C3u, (byte)(0x0u));
            m.WriteU8(c.A0 + 0x4C2u, (byte)(0x0u));
            m.WriteU8(c.A0 + 0x4C5u, (byte)(0x0u));
            m.WriteU8(c.A0 + 0x4C4u, (byte)(0x0u));
            m.WriteU8(c.A0 + 0x4C6u, (byte)(0x0u));
            m.WriteU8(c.A0 + 0x4ECu, (byte)(0x0u));
            m.WriteU8(c.A0 + 0x4EDu, (byte)(0x0u));
            m.WriteU16(c.A0 + 0x4C8u, (ushort)(0x0u));
            m.WriteU16(c.A0 + 0x4CCu, (ushort)(0x0u));
            m.WriteU16(c.A0 + 0x4CEu, (ushort)(0x0u));
            m.WriteU16(c.A0 + 0x4D0u, (ushort)(0x0u));
            m.WriteU16(c.A0 + 0x4D2u, (ushort)(0x0u));
            m.WriteU16(c.A0 + 0x4D4u, (ushort)(c.T0));
            m.WriteU16(c.A0 + 0x4D6u, (ushort)(c.T0));
            m.WriteU16(c.A0 + 0x4D8u, (ushort)(c.T0));
            m.WriteU16(c.A0 + 0x4E2u, (ushort)(c.A3));
            m.WriteU16(c.A0 + 0x4E4u, (ushort)(c.A3));
            m.WriteU16(c.A0 + 0x4E6u, (ushort)(c.A3));
            m.WriteU8(c.A0 + 0x4E8u, (byte)(c.V0));
            m.WriteU8(c.A0 + 0x4E9u, (byte)(0x0u));
            m.WriteU16(c.A0 + 0x4EAu, (ushort)(0x0u));
            c.V0 = c.V1 << 1;
            c.V0 += c.V1;
            c.V0 = c.V0 << 2;
            c.V0 -= c.V1;
            c.V0 = c.V0 << 2;
            c.V0 += c.T1;
            m.WriteU32(c.A0 + 0x4BCu, c.V0);
            // A2 counts completed passes. The signed test ends the loop after the third, and A0
            // moves to the next sub-record only when another pass follows.
            c.V0 = ((int)c.A2 < 0x3) ? 1u : 0u;
            if (c.V0 == 0)
                break;
            c.A0 += 0x38u;
        }
        c.A0 += 0x38u;
        c.A0 = c.S2;
        c.A3 = 0x1770u;
        c.A1 = (uint)((short)((m.ReadU16(c.S1 + 0x5D4u))));
        c.A2 = (uint)((short)((m.ReadU16(c.S1 + 0x5D8u))));
        // The 0x4DC halfwords of the three sub-records (0x4DC, 0x514, 0x54C) get −100, −20 and 40.
        // These are the per-call steps ptr_8010AAF0 adds to each 0x4CA.
        c.V0 = 0xFFFFFF9Cu;
        m.WriteU16(c.S1 + 0x4DCu, (ushort)(c.V0));
        c.V0 = 0xFFFFFFECu;
        m.WriteU16(c.S1 + 0x514u, (ushort)(c.V0));
        c.V0 = 0x28u;
        m.WriteU16(c.S1 + 0x54Cu, (ushort)(c.V0));
        // func_8005E630 receives the original A0 argument, the record's signed 0x5D4 and 0x5D8,
        // and 6000 in A3. Its stack words are 6000, 0x20, 200, 200, 50 and −50. Its V0 is stored
        // at 0x628, which ptr_8010AAF0 multiplies by 64.
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = 0x20u;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.V0 = 0xC8u;
        m.WriteU32(c.SP + 0x18u, c.V0);
        m.WriteU32(c.SP + 0x1Cu, c.V0);
        c.V0 = 0x32u;
        m.WriteU32(c.SP + 0x20u, c.V0);
        c.V0 = 0xFFFFFFCEu;
        m.WriteU32(c.SP + 0x24u, c.V0);
        c.RA = 0x8010AAD4u;
        func_8005E630(c, m);
        m.WriteU32(c.S1 + 0x628u, c.V0);
        c.RA = m.ReadU32(c.SP + 0x34u);
        c.S2 = m.ReadU32(c.SP + 0x30u);
        c.S1 = m.ReadU32(c.SP + 0x2Cu);
        c.S0 = m.ReadU32(c.SP + 0x28u);
        c.SP += 0x38u;
    }
    /// <summary>
    /// Per-call update for records from func_8010A8C4, which stores this method's number at 0x5F8.
    /// Refreshes the 64-byte entry selected by 0x628 and moves each sub-record's 0x4CA by its 0x4DC
    /// step, bouncing at the range ends. Sets or fades the 0x4E2..0x4E6 halfwords, makes two
    /// jittered call pairs around 0x5D4/0x5D8, and may call func_800573E8 on two separate
    /// conditions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8010AAF0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AAF0);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A0;
        c.A2 = 0x0u;
        c.A3 = c.A2;
        c.V0 = 0xFFFFFFFFu;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        m.WriteU16(c.S3, (ushort)(c.V0));
        c.V0 = 0x1u;
        c.S0 = 0x800B0000u;
        m.WriteU8(c.S3 + 0x5EDu, (byte)(c.V0));
        // The row for the slot saved at 0x5F2 is 0x800AD330 + (slot+1)*0x654, built as in
        // func_8010A8C4. Its signed +8 halfword goes to func_800584D4, with the record still in A0
        // and zeros in A2 and A3.
        c.V0 = (uint)((short)((m.ReadU16(c.S3 + 0x5F2u))));
        c.S0 -= 0x2CD0u;
        c.V0 += 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 += c.S0;
        c.A1 = (uint)((short)((m.ReadU16(c.V0 + 0x8u))));
        c.S2 = c.A2;
        c.RA = 0x8010AB60u;
        func_800584D4(c, m);
        c.A3 = 0x0u;
        c.A2 = c.S3;
        // A0 = 0x800AF2E8 + [0x628]*64; a stored value of 3 gives 0x800AF3A8. The row's +8
        // halfword, the value just passed to func_800584D4, is copied to that entry's +8.
        c.A1 = 0x800B0000u;
        c.A1 -= 0xD18u;
        c.A0 = m.ReadU32(c.S3 + 0x628u);
        c.V0 = (uint)((short)((m.ReadU16(c.S3 + 0x5F2u))));
        c.A0 = c.A0 << 6;
        c.V0 += 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 += c.S0;
        c.V0 = (uint)((m.ReadU16(c.V0 + 0x8u)));
        c.A0 += c.A1;
        m.WriteU16(c.A0 + 0x8u, (ushort)(c.V0));
        // Each pass adds 0x4DC to 0x4CA, then tests (0x4CA + 1000) & 0xFFFF < 1001, which holds
        // only for signed values in −1000..0. Outside that range the step's sign flips, but 0x4CA
        // itself is not clamped. For example, −980 − 100 = −1080 gives 0xFFB0, so the step becomes
        // +100 and the next call returns to −980.
        while (true)
        {
            c.V0 = (uint)((m.ReadU16(c.A2 + 0x4CAu)));
            c.V1 = (uint)((m.ReadU16(c.A2 + 0x4DCu)));
            c.V0 += c.V1;
            m.WriteU16(c.A2 + 0x4CAu, (ushort)(c.V0));
            c.V0 += 0x3E8u;
            c.V0 = c.V0 & 0xFFFFu;
            c.V0 = ((c.V0 < 0x3E9u) ? 1u : 0u);
            if (c.V0 == 0)
            {
                c.V0 = (uint)((short)((m.ReadU16(c.A2 + 0x4DCu))));
                c.V0 = (uint)(0 - c.V0);
                m.WriteU16(c.A2 + 0x4DCu, (ushort)(c.V0));
            }
            // 0x4D0 gains 0, 100 and 200 for sub-records 0, 1 and 2, because A3 grows by 100 after
            // each use.
            c.V0 = (uint)((m.ReadU16(c.A2 + 0x4D0u)));
            c.S2 += 0x1u;
            c.V0 += c.A3;
            c.A3 += 0x64u;
            m.WriteU16(c.A2 + 0x4D0u, (ushort)(c.V0));
            c.V0 = ((int)c.S2 < 0x3) ? 1u : 0u;
            if (c.V0 == 0)
                break;
            c.A2 += 0x38u;
        }
        c.A2 += 0x38u;
        // From 0x5EE = 45 onward (unsigned), each of the nine halfwords 0x4E2..0x4E6 becomes x −
        // (x >> 1), half rounded up: 64 → 32, 3 → 2, and 1 stays 1.
        c.V0 = (uint)((m.ReadU16(c.S3 + 0x5EEu)));
        c.V0 = ((c.V0 < 0x2Du) ? 1u : 0u);
        if (c.V0 == 0)
        {
            c.S2 = 0x0u;
            c.A1 = c.S3;
            while (true)
            {
                c.S2 += 0x1u;
                c.V1 = (uint)((m.ReadU16(c.A1 + 0x4E2u)));
                c.A0 = (uint)((m.ReadU16(c.A1 + 0x4E4u)));
                c.V0 = c.V1 << 16;
                c.V0 = (uint)((int)c.V0 >> 17);
                c.V1 = c.V1 - c.V0;
                c.V0 = c.A0 << 16;
                c.V0 = (uint)((int)c.V0 >> 17);
                m.WriteU16(c.A1 + 0x4E2u, (ushort)(c.V1));
                c.V1 = (uint)((m.ReadU16(c.A1 + 0x4E6u)));
                c.A0 -= c.V0;
                m.WriteU16(c.A1 + 0x4E4u, (ushort)(c.A0));
                c.V0 = c.V1 << 16;
                c.V0 = (uint)((int)c.V0 >> 17);
                c.V1 -= c.V0;
                m.WriteU16(c.A1 + 0x4E6u, (ushort)(c.V1));
                c.V0 = ((int)c.S2 < 0x3) ? 1u : 0u;
                if (c.V0 == 0)
                    break;
                c.A1 += 0x38u;
            }
            c.A1 += 0x38u;
            c.A0 = 0x800B0000u;
        }
        else
        {
            // Below 45, each sub-record's three halfwords are set to max(0, 64 − |0x4CA + 500| >>
            // 3). This gives 64 when 0x4CA is −500 and 2 at 0 or −1000, since 500 >> 3 = 62.
            c.S2 = 0x0u;
            c.A0 = 0x40u;
            c.V1 = c.S3;
            while (true)
            {
                c.V0 = (uint)((short)((m.ReadU16(c.V1 + 0x4CAu))));
                c.V0 += 0x1F4u;
                if ((int)c.V0 < 0)
                {
                    c.V0 = (uint)(0 - c.V0);
                }
                if ((int)c.V0 < 0)
                {
                    c.V0 += 0x7u;
                }
                c.V0 = (uint)((int)c.V0 >> 3);
                c.V0 = c.A0 - c.V0;
                if ((int)c.V0 < 0)
                {
                    c.V0 = 0x0u;
                }
                m.WriteU16(c.V1 + 0x4E2u, (ushort)(c.V0));
                m.WriteU16(c.V1 + 0x4E4u, (ushort)(c.V0));
                m.WriteU16(c.V1 + 0x4E6u, (ushort)(c.V0));
                c.S2 += 0x1u;
                c.V0 = ((int)c.S2 < 0x3) ? 1u : 0u;
                if (c.V0 == 0)
                    break;
                c.V1 += 0x38u;
            }
            c.V1 += 0x38u;
            c.A0 = 0x800B0000u;
        }
        // Reads the same row again. When its word at +0x34 is not 0x4DC, func_800573E8 is called
        // with the sign-extended 0x5F0. S2 is cleared on both paths for the loop below.
        c.V0 = (uint)((short)((m.ReadU16(c.S3 + 0x5F2u))));
        c.A0 -= 0x2CD0u;
        c.V0 += 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 0x34u);
        c.V0 = 0x4DCu;
        if (c.V1 == c.V0)
        {
            c.S2 = 0x0u;
        }
        else
        {
            c.S2 = 0x0u;
            c.A0 = (uint)((short)((m.ReadU16(c.S3 + 0x5F0u))));
            c.RA = 0x8010AD18u;
            func_800573E8(c, m);
        }
        // Runs exactly twice, as S2 becomes 1 and then 2. Each pass draws three func_8003246C
        // results: S1 = signed 0x5D4 + (r & 0x1FF) − 256 and S0 = signed 0x5D8 + (r & 0x1FF) −
        // 256, each within −256..255 of the record's value. A stack word −(r & 0x1F) − 10 falls in
        // −41..−10. func_80044648 gets S1, 0, S0, 0, that word and 0; func_800436F8 then gets
        // 0x20, 0xFF, 0xFF.
        do
        {
            c.S2 += 0x1u;
            c.RA = 0x8010AD20u;
            func_8003246C(c, m);
            c.S1 = (uint)((short)((m.ReadU16(c.S3 + 0x5D4u))));
            c.V0 = c.V0 & 0x1FFu;
            c.S1 += c.V0;
            c.S1 -= 0x100u;
            c.RA = 0x8010AD34u;
            func_8003246C(c, m);
            c.S0 = (uint)((short)((m.ReadU16(c.S3 + 0x5D8u))));
            c.V0 = c.V0 & 0x1FFu;
            c.S0 += c.V0;
            c.S0 -= 0x100u;
            c.RA = 0x8010AD48u;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = 0x0u;
            c.A2 = c.S0;
            c.A3 = c.A1;
            c.V0 = c.V0 & 0x1Fu;
            c.V0 = (uint)(0 - c.V0);
            c.V0 -= 0xAu;
            m.WriteU32(c.SP + 0x10u, c.V0);
            m.WriteU32(c.SP + 0x14u, 0x0u);
            c.RA = 0x8010AD70u;
            func_80044648(c, m);
            c.A0 = 0x20u;
            c.A1 = 0xFFu;
            c.A2 = c.A1;
            c.RA = 0x8010AD80u;
            func_800436F8(c, m);
            c.V0 = ((int)c.S2 < 0x2) ? 1u : 0u;
        } while (c.V0 != 0);
        // A second threshold: from 0x5EE = 51 onward, func_800573E8 is called with 0x5F0
        // independently of the row test above, so both calls can occur in one pass.
        c.V0 = (uint)((m.ReadU16(c.S3 + 0x5EEu)));
        c.V0 = ((c.V0 < 0x33u) ? 1u : 0u);
        if (c.V0 == 0)
        {
            c.A0 = (uint)((short)((m.ReadU16(c.S3 + 0x5F0u))));
            c.RA = 0x8010ADACu;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP += 0x30u;
    }
    /// <summary>
    /// Sets up a record as func_8010A8C4 does, but stores 0x8010AFC8 at 0x5F8 and uses the row of
    /// the other slot (A0 XOR 1). It also calls func_8007FB10, sets 0x5E6 to 40, and initializes
    /// only the first sub-record, with 0x4CA at −1000.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010ADC8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010ADC8);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x20u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x24u, c.S3);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x8010ADE8u;
        func_80057280(c, m);
        c.A0 = c.V0 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.S0 = c.A0 << 1;
        c.S0 += c.A0;
        c.V1 = c.S0 << 5;
        c.S0 += c.V1;
        c.S0 = c.S0 << 2;
        c.S0 -= c.A0;
        c.S0 = c.S0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 += 0x3288u;
        c.S0 = c.S0 + c.V1;
        c.A0 = c.S0;
        c.A1 = 0x1u;
        c.V1 = c.A1;
        c.S3 = c.A1;
        m.WriteU16(c.S0 + 0x5F0u, (ushort)(c.V0));
        c.V0 = 0x80110000u;
        c.V0 -= 0x5038u;
        m.WriteU8(c.S0 + 0x5ECu, (byte)(c.V1));
        m.WriteU16(c.S0 + 0x5EEu, (ushort)(0x0u));
        m.WriteU16(c.S0 + 0x0u, (ushort)(c.S3));
        m.WriteU32(c.S0 + 0x5F8u, c.V0);
        m.WriteU16(c.S0 + 0x5F2u, (ushort)(c.S2));
        m.WriteU8(c.S0 + 0x620u, (byte)(0x0u));
        c.RA = 0x8010AE50u;
        func_80058478(c, m);
        // XOR with 1 swaps slots 0 and 1. A0 = 0x800AD984 + s*0x654, which is the same 0x800AD330
        // + (s+1)*0x654 row the other methods use, and A1 = 0x8010DC40. A2 is the word at
        // 0x800D61F0 + s*80 (s*5 << 4); an argument of 0 gives s = 1 and a read from 0x800D6240.
        c.S2 = c.S2 ^ 1u;
        c.V0 = c.S2 << 3;
        c.V0 -= c.S2;
        c.V0 = c.V0 << 2;
        c.V0 -= c.S2;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 -= 0x267Cu;
        c.A0 = c.V1 + c.A0;
        c.S1 = 0x80110000u;
        c.S1 -= 0x23C0u;
        c.A1 = c.S1;
        c.V1 = 0x800D0000u;
        c.V1 += 0x61F0u;
        c.V0 = c.S2 << 2;
        c.V0 += c.S2;
        c.V0 = c.V0 << 4;
        c.V0 += c.V1;
        // func_8007FB10 also receives 0 in A3 and zero stack words at SP+0x10 and SP+0x14.
        m.WriteU32(c.SP + 0x10u, 0x0u);
        m.WriteU32(c.SP + 0x14u, 0x0u);
        c.A2 = m.ReadU32(c.V0);
        c.A3 = 0x0u;
        c.RA = 0x8010AEB4u;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        c.A1 = (uint)((short)((m.ReadU16(c.S1 + 0x8u))));
        c.A3 = (uint)((short)((m.ReadU16(c.S1 + 0xCu))));
        // func_800584D4 receives the record, the signed halfwords at 0x8010DC40+8 and +0xC in A1
        // and A3, and 0xFFFFF254 = −3500 in A2. The next two calls use the same arguments as in
        // func_8010A8C4.
        c.A2 = 0xFFFFF254u;
        c.RA = 0x8010AEC8u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010AEDCu;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010AEF0u;
        func_800584F4(c, m);
        c.V0 = 0x28u;
        m.WriteU16(c.S0 + 0x5E6u, (ushort)(c.V0));
        c.V0 = 0x800E0000u;
        m.WriteU16(c.S0 + 0x5E8u, (ushort)(0x0u));
        // 0x4BC uses the same 0x800B2BA8 + word*0x2C form as func_8010A8C4's loop, with the word
        // read from 0x800DDAE8.
        c.V1 = m.ReadU32(c.V0 - 0x2518u);
        c.V0 = 0xFFFFFC18u;
        m.WriteU16(c.S0 + 0x4C8u, (ushort)(0x0u));
        m.WriteU16(c.S0 + 0x4CAu, (ushort)(c.V0));
        m.WriteU16(c.S0 + 0x4CCu, (ushort)(0x0u));
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 += 0x2BA8u;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S0 + 0x4BCu, c.V0);
        // 0x4D4..0x4D8 copy halfwords from 0x8010DC24 + 0x12, 0x14 and 0x16 rather than the
        // constant 0x17D0. V1 holds the third halfword until its store at the end.
        c.V0 = 0x80110000u;
        c.V0 -= 0x23DCu;
        c.V1 = (uint)((m.ReadU16(c.V0 + 0x12u)));
        m.WriteU16(c.S0 + 0x4D4u, (ushort)(c.V1));
        c.V1 = (uint)((m.ReadU16(c.V0 + 0x14u)));
        m.WriteU16(c.S0 + 0x4D6u, (ushort)(c.V1));
        c.V1 = (uint)((m.ReadU16(c.V0 + 0x16u)));
        c.V0 = 0x2u;
        m.WriteU16(c.S0 + 0x4CEu, (ushort)(0x0u));
        m.WriteU16(c.S0 + 0x4D0u, (ushort)(0x0u));
        m.WriteU16(c.S0 + 0x4D2u, (ushort)(0x0u));
        m.WriteU8(c.S0 + 0x4E9u, (byte)(0x0u));
        // S3 still holds 1, so 0x4E8 = 1 and 0x4E0 = 2 as in func_8010A8C4's loop, while
        // 0x4E2..0x4E6 start at 0 rather than 0x40. Bytes 0x4C6, 0x4EC, 0x4ED and the 0x4DC step
        // are not written by this method.
        m.WriteU8(c.S0 + 0x4E8u, (byte)(c.S3));
        m.WriteU16(c.S0 + 0x4EAu, (ushort)(0x0u));
        m.WriteU8(c.S0 + 0x4C0u, (byte)(0x0u));
        m.WriteU8(c.S0 + 0x4C1u, (byte)(0x0u));
        m.WriteU8(c.S0 + 0x4E0u, (byte)(c.V0));
        m.WriteU16(c.S0 + 0x4E2u, (ushort)(0x0u));
        m.WriteU16(c.S0 + 0x4E4u, (ushort)(0x0u));
        m.WriteU16(c.S0 + 0x4E6u, (ushort)(0x0u));
        m.WriteU8(c.S0 + 0x4C5u, (byte)(0x0u));
        m.WriteU8(c.S0 + 0x4C4u, (byte)(0x0u));
        m.WriteU8(c.S0 + 0x4C3u, (byte)(0x0u));
        m.WriteU8(c.S0 + 0x4C2u, (byte)(0x0u));
        m.WriteU8(c.S0 + 0x4C1u, (byte)(0x0u));
        m.WriteU8(c.S0 + 0x4C0u, (byte)(0x0u));
        m.WriteU16(c.S0 + 0x4D8u, (ushort)(c.V1));
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP += 0x30u;
    }
}
