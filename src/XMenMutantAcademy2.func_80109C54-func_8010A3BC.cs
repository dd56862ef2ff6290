/*
 * Sets up one 1580-byte record, then updates it on each call, and spawns and ages small 64-byte
 * slots whose position fields are copied from a source object. Every method works on CpuContext
 * register fields and IMemory. Arguments arrive in A0–A3. Each method that makes calls saves RA
 * and the S registers it uses on a frame taken from SP, and restores them before it returns. Three
 * global bytes are shared: at 2148597760-17356 a counter that cycles, at -17355 a limit, and at
 * -17354 a running total. func_80109F30 seeds all three, func_80109F8C spawns only while the total
 * is below the limit and adds 4 per spawn, and ptr_8010A1C0 subtracts 1 when a slot expires. Slots
 * are obtained from func_80043984 and handed to func_80043B50 once their step counter at +36 runs
 * out.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Only records entry in CallRing, then returns without touching any register or memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109C54(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148572244);
    }

    /// <summary>
    /// Takes a small index s in A0, kept in S2 for the whole body, and fills in the record chosen
    /// by func_80057280's result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109C5C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148572252);
        // The 40-byte frame holds S0, S1, S2 and RA at SP+24..36, because S1 and S2 stay live
        // across the calls below.
        c.SP = Recomp.Sub32(c.SP, 40u);
        m.WriteU32(Recomp.Add32(c.SP, 32u), c.S2);
        c.S2 = c.A0;
        m.WriteU32(Recomp.Add32(c.SP, 36u), c.RA);
        m.WriteU32(Recomp.Add32(c.SP, 28u), c.S1);
        m.WriteU32(Recomp.Add32(c.SP, 24u), c.S0);
        c.RA = 2148572280;
        func_80057280(c, m);
        // Sign-extends the low 16 bits of the result into k and builds 1580*k by steps: 3k, 99k,
        // 396k, 395k, 1580k. For example, k=2 puts the record 3160 bytes past base+12936.
        c.A1 = Recomp.ShiftLeft32(c.V0, 16);
        c.A1 = Recomp.ArithmeticShiftRight32(c.A1, 16);
        c.V1 = Recomp.ShiftLeft32(c.A1, 1);
        c.V1 = Recomp.Add32(c.V1, c.A1);
        c.A0 = Recomp.ShiftLeft32(c.V1, 5);
        c.V1 = Recomp.Add32(c.V1, c.A0);
        c.V1 = Recomp.ShiftLeft32(c.V1, 2);
        c.V1 = Recomp.Sub32(c.V1, c.A1);
        c.V1 = Recomp.ShiftLeft32(c.V1, 2);
        c.A0 = 2148204544u;
        c.A0 = Recomp.Add32(c.A0, 12936u);
        c.S1 = Recomp.Add32(c.V1, c.A0);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V1 = c.A1;
        m.WriteU8(Recomp.Add32(c.S1, 1516u), (byte)(c.V1 & 255u));
        c.V1 = c.A1;
        // +1520 keeps the raw func_80057280 result, which ptr_80109E90 later passes to
        // func_800573E8. +1518 starts at 0 and is the count that ptr_80109E90 tests.
        m.WriteU16(Recomp.Add32(c.S1, 1520u), (ushort)(c.V0 & 65535u));
        c.V0 = 2148597760u;
        c.V0 = Recomp.Sub32(c.V0, 24944u);
        m.WriteU16(Recomp.Add32(c.S1, 1518u), (ushort)0);
        m.WriteU16(Recomp.Add32(c.S1, 0u), (ushort)(c.V1 & 65535u));
        // This value equals the number that ptr_80109E90 passes to CallRing.Enter.
        m.WriteU32(Recomp.Add32(c.S1, 1528u), c.V0);
        m.WriteU16(Recomp.Add32(c.S1, 1522u), (ushort)(c.S2 & 65535u));
        m.WriteU8(Recomp.Add32(c.S1, 1568u), (byte)0);
        c.RA = 2148572384;
        // func_80058478 receives the record in A0 and 1 in A1, both still set from above.
        func_80058478(c, m);
        c.A0 = 2148204544u;
        c.A0 = Recomp.Sub32(c.A0, 11472u);
        // Multiplies n=s+1 by 1620 (7n, 28n, 27n, 432n, 405n, 1620n). Because base-11472+1620(s+1)
        // equals base-9852+1620s, this reads halfword +16 of the same record that is passed to
        // func_8007FB10 below.
        c.V0 = Recomp.Add32(c.S2, 1u);
        c.V1 = Recomp.ShiftLeft32(c.V0, 3);
        c.V1 = Recomp.Sub32(c.V1, c.V0);
        c.V1 = Recomp.ShiftLeft32(c.V1, 2);
        c.V1 = Recomp.Sub32(c.V1, c.V0);
        c.V0 = Recomp.ShiftLeft32(c.V1, 4);
        c.V0 = Recomp.Sub32(c.V0, c.V1);
        c.V0 = Recomp.ShiftLeft32(c.V0, 2);
        c.V0 = Recomp.Add32(c.V0, c.A0);
        c.V0 = m.ReadU16(Recomp.Add32(c.V0, 16u));
        // The low 12 bits minus 2048, shifted into the sign bit, pick A2. Values 0..2048 give 3072
        // and values 2049..4095 give 1024; for example, 2048 gives 3072 and 2049 gives 1024.
        c.V0 = Recomp.And32(c.V0, 4095u);
        c.V0 = Recomp.Sub32(c.V0, 2048u);
        c.V0 = Recomp.ShiftLeft32(c.V0, 16);
        if (Recomp.LessOrEqualThanSigned(c.V0, 0u))
        {
            c.A1 = 0u;
            c.A0 = c.S1;
            c.A2 = 3072u;
        }
        else
        {
            c.A1 = 0u;
            c.A0 = c.S1;
            c.A2 = 1024u;
        }
        // A0 is the record and A1 and A3 are 0 on both paths, so only A2 differs.
        c.A3 = c.A1;
        c.RA = 2148572484;
        func_800584E4(c, m);
        c.V0 = Recomp.ShiftLeft32(c.S2, 3);
        c.V0 = Recomp.Sub32(c.V0, c.S2);
        c.V0 = Recomp.ShiftLeft32(c.V0, 2);
        c.V0 = Recomp.Sub32(c.V0, c.S2);
        c.V1 = Recomp.ShiftLeft32(c.V0, 4);
        c.V1 = Recomp.Sub32(c.V1, c.V0);
        c.V1 = Recomp.ShiftLeft32(c.V1, 2);
        c.A0 = 2148204544u;
        c.A0 = Recomp.Sub32(c.A0, 9852u);
        c.A0 = Recomp.Add32(c.V1, c.A0);
        // S0 is the same buffer that func_8010A3BC passes to func_80108328.
        c.S0 = 2148597760u;
        c.S0 = Recomp.Sub32(c.S0, 17340u);
        c.A1 = c.S0;
        c.V0 = 400u;
        c.V1 = 2148335616u;
        c.V1 = Recomp.Add32(c.V1, 25072u);
        // The fifth and sixth arguments go on the stack: 400 at SP+16 and 0 at SP+20.
        m.WriteU32(Recomp.Add32(c.SP, 16u), c.V0);
        // Indexes an 80-byte table as (5s<<4) and loads the word at +28 as A2.
        c.V0 = Recomp.ShiftLeft32(c.S2, 2);
        c.V0 = Recomp.Add32(c.V0, c.S2);
        c.V0 = Recomp.ShiftLeft32(c.V0, 4);
        c.V0 = Recomp.Add32(c.V0, c.V1);
        m.WriteU32(Recomp.Add32(c.SP, 20u), 0u);
        c.A2 = m.ReadU32(Recomp.Add32(c.V0, 28u));
        c.A3 = 0u;
        c.RA = 2148572584;
        func_8007FB10(c, m);
        // The halfwords at S0+8, +10 and +12 are read only after func_8007FB10 returns, then
        // passed sign-extended with the record to func_800584D4.
        c.A1 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 8u)) & 0xFFFFu));
        c.A2 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 10u)) & 0xFFFFu));
        c.A3 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 12u)) & 0xFFFFu));
        c.A0 = c.S1;
        c.RA = 2148572604;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 3072u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148572624;
        func_800584F4(c, m);
        c.V0 = 2148401152u;
        // This loaded word is used only at the end, to build the pointer at +1212.
        c.V1 = m.ReadU32(Recomp.Sub32(c.V0, 9416u));
        c.V0 = 3072u;
        // +1236..1240 start at 3072 and ptr_80109E90 adds 400 to each on every call. +1250..1254
        // start at 256 until ptr_80109E90 overwrites them.
        m.WriteU16(Recomp.Add32(c.S1, 1236u), (ushort)(c.V0 & 65535u));
        m.WriteU16(Recomp.Add32(c.S1, 1238u), (ushort)(c.V0 & 65535u));
        m.WriteU16(Recomp.Add32(c.S1, 1240u), (ushort)(c.V0 & 65535u));
        c.V0 = 2u;
        m.WriteU8(Recomp.Add32(c.S1, 1248u), (byte)(c.V0 & 255u));
        c.V0 = 256u;
        m.WriteU16(Recomp.Add32(c.S1, 1250u), (ushort)(c.V0 & 65535u));
        m.WriteU16(Recomp.Add32(c.S1, 1252u), (ushort)(c.V0 & 65535u));
        m.WriteU16(Recomp.Add32(c.S1, 1254u), (ushort)(c.V0 & 65535u));
        c.V0 = 1u;
        // +1216 and +1217 are zeroed here and again just below, so both end at 0.
        m.WriteU8(Recomp.Add32(c.S1, 1217u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1216u), (byte)0);
        m.WriteU16(Recomp.Add32(c.S1, 1224u), (ushort)0);
        m.WriteU16(Recomp.Add32(c.S1, 1226u), (ushort)0);
        m.WriteU16(Recomp.Add32(c.S1, 1228u), (ushort)0);
        m.WriteU16(Recomp.Add32(c.S1, 1230u), (ushort)0);
        m.WriteU16(Recomp.Add32(c.S1, 1232u), (ushort)0);
        m.WriteU16(Recomp.Add32(c.S1, 1234u), (ushort)0);
        m.WriteU8(Recomp.Add32(c.S1, 1256u), (byte)(c.V0 & 255u));
        m.WriteU8(Recomp.Add32(c.S1, 1257u), (byte)0);
        m.WriteU16(Recomp.Add32(c.S1, 1258u), (ushort)0);
        m.WriteU8(Recomp.Add32(c.S1, 1221u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1220u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1260u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1261u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1222u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1219u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1218u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1217u), (byte)0);
        m.WriteU8(Recomp.Add32(c.S1, 1216u), (byte)0);
        // Computes 44*v by steps (3v, 12v, 11v, 44v). For example, v=2 stores base+11176+88 at
        // +1212.
        c.V0 = Recomp.ShiftLeft32(c.V1, 1);
        c.V0 = Recomp.Add32(c.V0, c.V1);
        c.V0 = Recomp.ShiftLeft32(c.V0, 2);
        c.V0 = Recomp.Sub32(c.V0, c.V1);
        c.V0 = Recomp.ShiftLeft32(c.V0, 2);
        c.V1 = 2148204544u;
        c.V1 = Recomp.Add32(c.V1, 11176u);
        c.V0 = Recomp.Add32(c.V0, c.V1);
        m.WriteU32(Recomp.Add32(c.S1, 1212u), c.V0);
        c.RA = m.ReadU32(Recomp.Add32(c.SP, 36u));
        c.S2 = m.ReadU32(Recomp.Add32(c.SP, 32u));
        c.S1 = m.ReadU32(Recomp.Add32(c.SP, 28u));
        c.S0 = m.ReadU32(Recomp.Add32(c.SP, 24u));
        c.SP = Recomp.Add32(c.SP, 40u);
    }

    /// <summary>
    /// Runs once per update on the record in A0, advancing its three halfwords and fading three
    /// others by the count at +1518.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109E90(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148572816);
        c.SP = Recomp.Sub32(c.SP, 24u);
        m.WriteU32(Recomp.Add32(c.SP, 16u), c.S0);
        c.S0 = c.A0;
        m.WriteU32(Recomp.Add32(c.SP, 20u), c.RA);
        c.V0 = m.ReadU16(Recomp.Add32(c.S0, 1518u));
        // While +1518 is 0, func_800566F8 first gets the record and 0. On both paths +0 then
        // becomes 0xFFFF and +1517 becomes 1.
        if (c.V0 != 0)
        {
            c.V0 = 4294967295u;
        }
        else
        {
            c.V0 = 4294967295u;
            c.A1 = 0u;
            c.RA = 2148572856;
            func_800566F8(c, m);
            c.V0 = 4294967295u;
        }
        m.WriteU16(c.S0, (ushort)(c.V0 & 65535u));
        c.V0 = 1u;
        m.WriteU8(Recomp.Add32(c.S0, 1517u), (byte)(c.V0 & 255u));
        c.V0 = m.ReadU16(Recomp.Add32(c.S0, 1236u));
        c.V1 = m.ReadU16(Recomp.Add32(c.S0, 1238u));
        // +1518 is read again here, after the possible call.
        c.A0 = m.ReadU16(Recomp.Add32(c.S0, 1518u));
        // Each of +1236, +1238 and +1240 grows by 400 and wraps at 16 bits, for example 3072,
        // 3472, 3872.
        c.V0 = Recomp.Add32(c.V0, 400u);
        c.V1 = Recomp.Add32(c.V1, 400u);
        m.WriteU16(Recomp.Add32(c.S0, 1238u), (ushort)(c.V1 & 65535u));
        // Writes 255-31h to +1250..1254, where h is the count; h=0 gives 255 and h=7 gives 38.
        c.V1 = Recomp.ShiftLeft32(c.A0, 5);
        c.V1 = Recomp.Sub32(c.V1, c.A0);
        m.WriteU16(Recomp.Add32(c.S0, 1236u), (ushort)(c.V0 & 65535u));
        c.V0 = m.ReadU16(Recomp.Add32(c.S0, 1240u));
        // When h is 8 or more (unsigned), 255-248=7 is still written, then +1518 is cleared and
        // the signed +1520 is passed to func_800573E8.
        c.A0 = Recomp.LessThanUnsigned32(c.A0, 8u) ? 1u : 0u;
        c.V0 = Recomp.Add32(c.V0, 400u);
        m.WriteU16(Recomp.Add32(c.S0, 1240u), (ushort)(c.V0 & 65535u));
        c.V0 = 255u;
        c.V0 = Recomp.Sub32(c.V0, c.V1);
        m.WriteU16(Recomp.Add32(c.S0, 1250u), (ushort)(c.V0 & 65535u));
        m.WriteU16(Recomp.Add32(c.S0, 1252u), (ushort)(c.V0 & 65535u));
        if (c.A0 != 0)
        {
            m.WriteU16(Recomp.Add32(c.S0, 1254u), (ushort)(c.V0 & 65535u));
        }
        else
        {
            m.WriteU16(Recomp.Add32(c.S0, 1254u), (ushort)(c.V0 & 65535u));
            c.A0 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 1520u)) & 0xFFFFu));
            m.WriteU16(Recomp.Add32(c.S0, 1518u), (ushort)0);
            c.RA = 2148572960;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(Recomp.Add32(c.SP, 20u));
        c.S0 = m.ReadU32(Recomp.Add32(c.SP, 16u));
        c.SP = Recomp.Add32(c.SP, 24u);
    }

    /// <summary>
    /// Resets the three shared bytes from the source object in A0, then spawns the first slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109F30(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148572976);
        c.SP = Recomp.Sub32(c.SP, 24u);
        m.WriteU32(Recomp.Add32(c.SP, 16u), c.S0);
        c.S0 = 2148597760u;
        c.V0 = 1024u;
        m.WriteU32(Recomp.Add32(c.SP, 20u), c.RA);
        // Sets source +20 to 1024 and +34 to 0 before the spawn, which copies them into slot+34
        // and slot+32.
        m.WriteU16(Recomp.Add32(c.A0, 20u), (ushort)(c.V0 & 65535u));
        c.V0 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.A0, 32u)) & 0xFFFFu));
        c.V1 = 2148597760u;
        m.WriteU8(Recomp.Sub32(c.S0, 17356u), (byte)0);
        m.WriteU16(Recomp.Add32(c.A0, 34u), (ushort)0);
        // The limit is the low byte of 4 times signed +32. For example, 10 gives 40, while 70
        // gives 280, which truncates to 24.
        c.V0 = Recomp.ShiftLeft32(c.V0, 2);
        m.WriteU8(Recomp.Sub32(c.V1, 17355u), (byte)(c.V0 & 255u));
        c.RA = 2148573028;
        // After one spawn the counter becomes 1 and the total becomes 4, matching the 4 that
        // func_80109F8C adds per spawn.
        func_8010A0B4(c, m);
        c.A0 = 2148597760u;
        c.V0 = m.ReadU8(Recomp.Sub32(c.S0, 17356u));
        c.RA = m.ReadU32(Recomp.Add32(c.SP, 20u));
        c.V0 = Recomp.Add32(c.V0, 1u);
        m.WriteU8(Recomp.Sub32(c.S0, 17356u), (byte)(c.V0 & 255u));
        c.S0 = m.ReadU32(Recomp.Add32(c.SP, 16u));
        c.V1 = 4u;
        m.WriteU8(Recomp.Sub32(c.A0, 17354u), (byte)(c.V1 & 255u));
        c.SP = Recomp.Add32(c.SP, 24u);
    }

    /// <summary>
    /// Spawns one more slot from the source in A0 while the total byte is below the limit byte;
    /// otherwise it only saves and restores S0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109F8C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148573068);
        c.SP = Recomp.Sub32(c.SP, 32u);
        m.WriteU32(Recomp.Add32(c.SP, 24u), c.S2);
        c.S2 = 2148597760u;
        c.V0 = 2148597760u;
        c.V1 = m.ReadU8(Recomp.Sub32(c.S2, 17354u));
        c.V0 = m.ReadU8(Recomp.Sub32(c.V0, 17355u));
        m.WriteU32(Recomp.Add32(c.SP, 20u), c.S1);
        c.S1 = c.A0;
        m.WriteU32(Recomp.Add32(c.SP, 28u), c.RA);
        c.V1 = Recomp.LessThanUnsigned32(c.V1, c.V0) ? 1u : 0u;
        if (c.V1 == 0)
        {
            m.WriteU32(Recomp.Add32(c.SP, 16u), c.S0);
        }
        else
        {
            m.WriteU32(Recomp.Add32(c.SP, 16u), c.S0);
            // The sign starts at -1 and becomes +1 when bit 0 of func_8003246C's result is clear.
            c.S0 = 4294967295u;
            c.RA = 2148573124;
            func_8003246C(c, m);
            c.V0 = Recomp.And32(c.V0, 1u);
            if (c.V0 == 0)
            {
                c.S0 = 1u;
            }
            c.RA = 2148573148;
            func_8003246C(c, m);
            // The offset is the next result ANDed with signed +32, plus 50, times the sign. For
            // example, +32=15 with result 0x1234 gives 4+50=54, and -54 is added to +8 with 16-bit
            // wrap.
            c.V1 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 32u)) & 0xFFFFu));
            c.V0 = Recomp.And32(c.V0, c.V1);
            c.V0 = Recomp.Add32(c.V0, 50u);
            c.V1 = Recomp.ShiftLeft32(c.S0, 16);
            c.V1 = Recomp.ArithmeticShiftRight32(c.V1, 16);
            // The signed product is split into LO and HI the way a 32-bit multiply unit holds it,
            // but only LO is used.
            long product1 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)product1;
            c.HI = (uint)(product1 >> 32);
            c.S0 = 4294967295u;
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 8u));
            c.A1 = c.LO;
            c.V0 = Recomp.Add32(c.V0, c.A1);
            m.WriteU16(Recomp.Add32(c.S1, 8u), (ushort)(c.V0 & 65535u));
            c.RA = 2148573200;
            func_8003246C(c, m);
            c.V0 = Recomp.And32(c.V0, 1u);
            if (c.V0 == 0)
            {
                c.S0 = 1u;
            }
            c.RA = 2148573224;
            func_8003246C(c, m);
            c.V1 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 32u)) & 0xFFFFu));
            c.V0 = Recomp.And32(c.V0, c.V1);
            c.V0 = Recomp.Add32(c.V0, 50u);
            c.V1 = Recomp.ShiftLeft32(c.S0, 16);
            c.V1 = Recomp.ArithmeticShiftRight32(c.V1, 16);
            long product2 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)product2;
            c.HI = (uint)(product2 >> 32);
            c.S0 = 2148597760u;
            c.V1 = m.ReadU8(Recomp.Sub32(c.S0, 17356u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 10u));
            // Source +34 receives the current counter, which func_8010A0B4 copies into slot+32.
            m.WriteU16(Recomp.Add32(c.S1, 34u), (ushort)(c.V1 & 65535u));
            c.A1 = c.LO;
            c.V0 = Recomp.Add32(c.V0, c.A1);
            m.WriteU16(Recomp.Add32(c.S1, 10u), (ushort)(c.V0 & 65535u));
            c.RA = 2148573284;
            func_8003246C(c, m);
            // The low 11 bits (0..2047) go to +20 and become slot+34, +20, +22 and +24.
            c.V0 = Recomp.And32(c.V0, 2047u);
            c.A0 = c.S1;
            m.WriteU16(Recomp.Add32(c.S1, 20u), (ushort)(c.V0 & 65535u));
            c.RA = 2148573300;
            func_8010A0B4(c, m);
            // Adds 4 to the total. The counter runs 0..9 and then wraps to 0 after 9.
            c.V0 = m.ReadU8(Recomp.Sub32(c.S2, 17354u));
            c.V1 = m.ReadU8(Recomp.Sub32(c.S0, 17356u));
            c.V0 = Recomp.Add32(c.V0, 4u);
            m.WriteU8(Recomp.Sub32(c.S2, 17354u), (byte)(c.V0 & 255u));
            c.V0 = 9u;
            if (c.V1 != c.V0)
            {
                c.V0 = Recomp.Add32(c.V1, 1u);
                m.WriteU8(Recomp.Sub32(c.S0, 17356u), (byte)(c.V0 & 255u));
            }
            else
            {
                c.V0 = Recomp.Add32(c.V1, 1u);
                m.WriteU8(Recomp.Sub32(c.S0, 17356u), (byte)0);
            }
        }
        c.RA = m.ReadU32(Recomp.Add32(c.SP, 28u));
        c.S2 = m.ReadU32(Recomp.Add32(c.SP, 24u));
        c.S1 = m.ReadU32(Recomp.Add32(c.SP, 20u));
        c.S0 = m.ReadU32(Recomp.Add32(c.SP, 16u));
        c.SP = Recomp.Add32(c.SP, 32u);
    }

    /// <summary>
    /// Claims a slot and fills it from the source in A0. Used by both func_80109F30 and
    /// func_80109F8C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A0B4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148573364);
        c.SP = Recomp.Sub32(c.SP, 32u);
        m.WriteU32(Recomp.Add32(c.SP, 20u), c.S1);
        c.S1 = c.A0;
        m.WriteU32(Recomp.Add32(c.SP, 24u), c.RA);
        m.WriteU32(Recomp.Add32(c.SP, 16u), c.S0);
        c.RA = 2148573388;
        // func_80043984's result is stored in the global word either way. A result of -1
        // (0xFFFFFFFF) leaves every slot untouched.
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S0 = c.V0;
        c.V0 = 4294967295u;
        if (c.S0 == c.V0)
        {
            m.WriteU32(Recomp.Sub32(c.V1, 20056u), c.S0);
        }
        else
        {
            m.WriteU32(Recomp.Sub32(c.V1, 20056u), c.S0);
            c.A1 = 2u;
            // The slot is index*64 past base-3352; for example, index 3 is 192 bytes in.
            c.S0 = Recomp.ShiftLeft32(c.S0, 6);
            c.V0 = 2148204544u;
            c.V0 = Recomp.Sub32(c.V0, 3352u);
            // func_80010D3C gets signed +52 plus 1, and 2. Its low 16 bits go to slot+2.
            c.A0 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 52u)) & 0xFFFFu));
            c.S0 = Recomp.Add32(c.S0, c.V0);
            c.A0 = Recomp.Add32(c.A0, 1u);
            c.RA = 2148573440;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            m.WriteU16(Recomp.Add32(c.S0, 2u), (ushort)(c.V0 & 65535u));
            c.RA = 2148573456;
            func_8006D2C8(c, m);
            // This value equals the number that ptr_8010A1C0 passes to CallRing.Enter.
            c.V0 = 2148597760u;
            c.V0 = Recomp.Sub32(c.V0, 24128u);
            m.WriteU32(Recomp.Add32(c.S0, 56u), c.V0);
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 52u));
            m.WriteU16(Recomp.Add32(c.S0, 52u), (ushort)(c.V0 & 65535u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 34u));
            m.WriteU16(Recomp.Add32(c.S0, 32u), (ushort)(c.V0 & 65535u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 20u));
            m.WriteU16(Recomp.Add32(c.S0, 36u), (ushort)0);
            m.WriteU16(Recomp.Add32(c.S0, 34u), (ushort)(c.V0 & 65535u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 8u));
            c.A0 = c.S0;
            m.WriteU16(Recomp.Add32(c.S0, 8u), (ushort)(c.V0 & 65535u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 10u));
            c.A1 = 128u;
            m.WriteU16(Recomp.Add32(c.S0, 10u), (ushort)(c.V0 & 65535u));
            // Slot +20, +22 and +24 all take slot+34 (source +20), and +8..+12 copy the source
            // position.
            c.V0 = m.ReadU16(Recomp.Add32(c.S0, 34u));
            c.A3 = m.ReadU16(Recomp.Add32(c.S1, 12u));
            c.V1 = c.V0;
            c.A2 = c.V0;
            m.WriteU16(Recomp.Add32(c.S0, 24u), (ushort)(c.A2 & 65535u));
            c.A2 = c.A1;
            m.WriteU16(Recomp.Add32(c.S0, 12u), (ushort)(c.A3 & 65535u));
            c.A3 = c.A1;
            m.WriteU16(Recomp.Add32(c.S0, 20u), (ushort)(c.V0 & 65535u));
            m.WriteU16(Recomp.Add32(c.S0, 22u), (ushort)(c.V1 & 65535u));
            // func_8006D58C receives the slot and 128 three times.
            c.RA = 2148573572;
            func_8006D58C(c, m);
            m.WriteU16(Recomp.Add32(c.S0, 14u), (ushort)0);
            m.WriteU16(Recomp.Add32(c.S0, 16u), (ushort)0);
            m.WriteU16(Recomp.Add32(c.S0, 18u), (ushort)0);
            c.RA = 2148573588;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // Bit 9 of the result gives 0 or 512; minus 256 leaves -256 or +256 at +30.
            c.V0 = Recomp.And32(c.V0, 512u);
            c.V0 = Recomp.Sub32(c.V0, 256u);
            m.WriteU16(Recomp.Add32(c.A0, 30u), (ushort)(c.V0 & 65535u));
            c.RA = 2148573612;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(Recomp.Add32(c.SP, 24u));
        c.S1 = m.ReadU32(Recomp.Add32(c.SP, 20u));
        c.S0 = m.ReadU32(Recomp.Add32(c.SP, 16u));
        c.SP = Recomp.Add32(c.SP, 32u);
    }

    /// <summary>
    /// Advances the slot in A0 by one step. Its step counter at +36 starts at 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A1C0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148573632);
        c.SP = Recomp.Sub32(c.SP, 24u);
        m.WriteU32(Recomp.Add32(c.SP, 16u), c.S0);
        c.S0 = c.A0;
        m.WriteU32(Recomp.Add32(c.SP, 20u), c.RA);
        c.V1 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 36u)) & 0xFFFFu));
        c.V0 = 3u;
        // Adds 1024 to +34 when +36 is 3 and 100 otherwise, so from x the steps are x+100, +200,
        // +300, +1324 and so on.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU16(Recomp.Add32(c.S0, 34u));
            c.V0 = Recomp.Add32(c.V0, 1024u);
        }
        else
        {
            c.V0 = m.ReadU16(Recomp.Add32(c.S0, 34u));
            c.V0 = Recomp.Add32(c.V0, 100u);
        }
        m.WriteU16(Recomp.Add32(c.S0, 34u), (ushort)(c.V0 & 65535u));
        c.V0 = m.ReadU16(Recomp.Add32(c.S0, 34u));
        c.V1 = m.ReadU16(Recomp.Add32(c.S0, 36u));
        c.A0 = c.V0;
        // The incremented counter is stored before it is tested.
        c.V1 = Recomp.Add32(c.V1, 1u);
        m.WriteU16(Recomp.Add32(c.S0, 36u), (ushort)(c.V1 & 65535u));
        c.V1 = Recomp.ShiftLeft32(c.V1, 16);
        c.V1 = Recomp.ArithmeticShiftRight32(c.V1, 16);
        c.V1 = Recomp.LessThanSigned(c.V1, 4u) ? 1u : 0u;
        m.WriteU16(Recomp.Add32(c.S0, 20u), (ushort)(c.V0 & 65535u));
        if (c.V1 != 0)
        {
            m.WriteU16(Recomp.Add32(c.S0, 22u), (ushort)(c.A0 & 65535u));
        }
        else
        {
            m.WriteU16(Recomp.Add32(c.S0, 22u), (ushort)(c.A0 & 65535u));
            c.A0 = c.S0;
            c.A1 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 38u)) & 0xFFFFu));
            c.A2 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 40u)) & 0xFFFFu));
            c.A3 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 42u)) & 0xFFFFu));
            // From the fourth step on, each of +38..+42 becomes x-(x>>2) with an arithmetic shift.
            // For example, 128 gives 96 and -7 gives -5.
            c.A1 = Recomp.ShiftLeft32(c.A1, 16);
            c.T0 = Recomp.ArithmeticShiftRight32(c.A1, 16);
            c.A1 = Recomp.ArithmeticShiftRight32(c.A1, 18);
            c.A2 = Recomp.ShiftLeft32(c.A2, 16);
            c.V1 = Recomp.ArithmeticShiftRight32(c.A2, 16);
            c.A2 = Recomp.ArithmeticShiftRight32(c.A2, 18);
            c.A3 = Recomp.ShiftLeft32(c.A3, 16);
            c.V0 = Recomp.ArithmeticShiftRight32(c.A3, 16);
            c.A3 = Recomp.ArithmeticShiftRight32(c.A3, 18);
            c.A1 = Recomp.Sub32(c.T0, c.A1);
            c.A2 = Recomp.Sub32(c.V1, c.A2);
            c.A3 = Recomp.Sub32(c.V0, c.A3);
            c.RA = 2148573804;
            func_8006D58C(c, m);
        }
        c.V0 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S0, 36u)) & 0xFFFFu));
        c.V0 = Recomp.LessThanSigned(c.V0, 10u) ? 1u : 0u;
        // Once +36 reaches 10, the total byte drops by 1 and the slot goes to func_80043B50.
        if (c.V0 != 0)
        {
            c.V1 = 2148597760u;
        }
        else
        {
            c.V1 = 2148597760u;
            c.V0 = m.ReadU8(Recomp.Sub32(c.V1, 17354u));
            c.A0 = c.S0;
            c.V0 = Recomp.Sub32(c.V0, 1u);
            m.WriteU8(Recomp.Sub32(c.V1, 17354u), (byte)(c.V0 & 255u));
            c.RA = 2148573844;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(Recomp.Add32(c.SP, 20u));
        c.S0 = m.ReadU32(Recomp.Add32(c.SP, 16u));
        c.SP = Recomp.Add32(c.SP, 24u);
    }

    /// <summary>
    /// Claims a slot like func_8010A0B4, but stores the caller's A1 at slot+56, copies source +32
    /// rather than +34 into slot+32, and passes 0 to func_80010D3C and 4 to func_8006D400.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A2A4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148573860);
        c.SP = Recomp.Sub32(c.SP, 32u);
        m.WriteU32(Recomp.Add32(c.SP, 20u), c.S1);
        c.S1 = c.A0;
        m.WriteU32(Recomp.Add32(c.SP, 24u), c.S2);
        c.S2 = c.A1;
        m.WriteU32(Recomp.Add32(c.SP, 28u), c.RA);
        m.WriteU32(Recomp.Add32(c.SP, 16u), c.S0);
        c.RA = 2148573892;
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S0 = c.V0;
        c.V0 = 4294967295u;
        if (c.S0 == c.V0)
        {
            m.WriteU32(Recomp.Sub32(c.V1, 20056u), c.S0);
        }
        else
        {
            m.WriteU32(Recomp.Sub32(c.V1, 20056u), c.S0);
            c.A1 = 0u;
            c.S0 = Recomp.ShiftLeft32(c.S0, 6);
            c.V0 = 2148204544u;
            c.V0 = Recomp.Sub32(c.V0, 3352u);
            c.A0 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 52u)) & 0xFFFFu));
            c.S0 = Recomp.Add32(c.S0, c.V0);
            c.A0 = Recomp.Add32(c.A0, 1u);
            c.RA = 2148573944;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            m.WriteU16(Recomp.Add32(c.S0, 2u), (ushort)(c.V0 & 65535u));
            c.RA = 2148573960;
            func_8006D2C8(c, m);
            m.WriteU32(Recomp.Add32(c.S0, 56u), c.S2);
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 52u));
            m.WriteU16(Recomp.Add32(c.S0, 52u), (ushort)(c.V0 & 65535u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 32u));
            m.WriteU16(Recomp.Add32(c.S0, 32u), (ushort)(c.V0 & 65535u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 20u));
            m.WriteU16(Recomp.Add32(c.S0, 36u), (ushort)0);
            m.WriteU16(Recomp.Add32(c.S0, 34u), (ushort)(c.V0 & 65535u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 8u));
            m.WriteU16(Recomp.Add32(c.S0, 8u), (ushort)(c.V0 & 65535u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 10u));
            c.A0 = c.S0;
            m.WriteU16(Recomp.Add32(c.S0, 10u), (ushort)(c.V0 & 65535u));
            c.A3 = m.ReadU16(Recomp.Add32(c.S1, 12u));
            c.V0 = m.ReadU16(Recomp.Add32(c.S0, 34u));
            c.A1 = 128u;
            // Slot +14..+18 and byte +4 are cleared before func_8006D58C here.
            m.WriteU16(Recomp.Add32(c.S0, 14u), (ushort)0);
            m.WriteU16(Recomp.Add32(c.S0, 16u), (ushort)0);
            m.WriteU16(Recomp.Add32(c.S0, 18u), (ushort)0);
            m.WriteU8(Recomp.Add32(c.S0, 4u), (byte)0);
            c.V1 = c.V0;
            c.A2 = c.V0;
            m.WriteU16(Recomp.Add32(c.S0, 20u), (ushort)(c.V0 & 65535u));
            // +30 holds -100 (0xFF9C) while func_8006D58C runs, then takes source +34 before
            // func_8006D400.
            c.V0 = 4294967196u;
            m.WriteU16(Recomp.Add32(c.S0, 24u), (ushort)(c.A2 & 65535u));
            c.A2 = c.A1;
            m.WriteU16(Recomp.Add32(c.S0, 12u), (ushort)(c.A3 & 65535u));
            c.A3 = c.A1;
            m.WriteU16(Recomp.Add32(c.S0, 22u), (ushort)(c.V1 & 65535u));
            m.WriteU16(Recomp.Add32(c.S0, 30u), (ushort)(c.V0 & 65535u));
            c.RA = 2148574096;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 34u));
            c.A1 = 4u;
            m.WriteU16(Recomp.Add32(c.A0, 30u), (ushort)(c.V0 & 65535u));
            c.RA = 2148574116;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(Recomp.Add32(c.SP, 28u));
        c.S2 = m.ReadU32(Recomp.Add32(c.SP, 24u));
        c.S1 = m.ReadU32(Recomp.Add32(c.SP, 20u));
        c.S0 = m.ReadU32(Recomp.Add32(c.SP, 16u));
        c.SP = Recomp.Add32(c.SP, 32u);
    }

    /// <summary>
    /// Advances the slot in A0 one step, refreshing +8 and +10 from the buffer that func_80108328
    /// receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A3BC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148574140);
        c.SP = Recomp.Sub32(c.SP, 32u);
        m.WriteU32(Recomp.Add32(c.SP, 20u), c.S1);
        c.S1 = c.A0;
        m.WriteU32(Recomp.Add32(c.SP, 24u), c.RA);
        m.WriteU32(Recomp.Add32(c.SP, 16u), c.S0);
        c.V1 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 36u)) & 0xFFFFu));
        c.V0 = 4u;
        // Adds 1024 to +34 when +36 is 4 and 100 otherwise, wrapping at 16 bits.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 34u));
            c.V0 = Recomp.Add32(c.V0, 1024u);
        }
        else
        {
            c.V0 = m.ReadU16(Recomp.Add32(c.S1, 34u));
            c.V0 = Recomp.Add32(c.V0, 100u);
        }
        m.WriteU16(Recomp.Add32(c.S1, 34u), (ushort)(c.V0 & 65535u));
        // func_80108328 gets signed +52, 2, the buffer and 25. The buffer's +8 and +10 are copied
        // only after it returns.
        c.A1 = 2u;
        c.S0 = 2148597760u;
        c.S0 = Recomp.Sub32(c.S0, 17340u);
        c.A2 = c.S0;
        c.A0 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 52u)) & 0xFFFFu));
        c.A3 = 25u;
        c.RA = 2148574232;
        func_80108328(c, m);
        c.V0 = m.ReadU16(Recomp.Add32(c.S0, 8u));
        c.A0 = m.ReadU16(Recomp.Add32(c.S1, 34u));
        m.WriteU16(Recomp.Add32(c.S1, 8u), (ushort)(c.V0 & 65535u));
        c.A1 = m.ReadU16(Recomp.Add32(c.S0, 10u));
        c.V0 = m.ReadU16(Recomp.Add32(c.S1, 36u));
        c.V1 = c.A0;
        m.WriteU16(Recomp.Add32(c.S1, 20u), (ushort)(c.A0 & 65535u));
        m.WriteU16(Recomp.Add32(c.S1, 22u), (ushort)(c.V1 & 65535u));
        // From the fifth step on, +38..+42 each drop by 16, for example 128 to 112.
        c.V0 = Recomp.Add32(c.V0, 1u);
        m.WriteU16(Recomp.Add32(c.S1, 36u), (ushort)(c.V0 & 65535u));
        c.V0 = Recomp.ShiftLeft32(c.V0, 16);
        c.V0 = Recomp.ArithmeticShiftRight32(c.V0, 16);
        c.V0 = Recomp.LessThanSigned(c.V0, 5u) ? 1u : 0u;
        if (c.V0 != 0)
        {
            m.WriteU16(Recomp.Add32(c.S1, 10u), (ushort)(c.A1 & 65535u));
        }
        else
        {
            m.WriteU16(Recomp.Add32(c.S1, 10u), (ushort)(c.A1 & 65535u));
            c.A0 = c.S1;
            c.A1 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 38u)) & 0xFFFFu));
            c.A2 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 40u)) & 0xFFFFu));
            c.A3 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 42u)) & 0xFFFFu));
            c.A1 = Recomp.Sub32(c.A1, 16u);
            c.A2 = Recomp.Sub32(c.A2, 16u);
            c.A3 = Recomp.Sub32(c.A3, 16u);
            c.RA = 2148574324;
            func_8006D58C(c, m);
        }
        // At +36 of 9 or more the slot goes to func_80043B50, without touching the total byte.
        c.V0 = Recomp.SignExtend16((ushort)(m.ReadU16(Recomp.Add32(c.S1, 36u)) & 0xFFFFu));
        c.V0 = Recomp.LessThanSigned(c.V0, 9u) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S1;
            c.RA = 2148574352;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(Recomp.Add32(c.SP, 24u));
        c.S1 = m.ReadU32(Recomp.Add32(c.SP, 20u));
        c.S0 = m.ReadU32(Recomp.Add32(c.SP, 16u));
        c.SP = Recomp.Add32(c.SP, 32u);
    }
}
