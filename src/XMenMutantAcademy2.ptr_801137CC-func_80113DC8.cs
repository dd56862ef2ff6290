/*
 * Sets up and updates records of 1580 bytes kept in a global table. Each record holds 56-byte
 * slots starting at +1212. func_801138C4 and func_80113DC8 pick a record from the id returned by
 * func_80057280, mark it, store the caller's index at +1522 and fill three slots or one slot.
 * ptr_80113AF0 and ptr_801137CC take a record already filled, in c.A0, and change its fields on
 * each call. Thresholds on the count at +1518 choose their branches. +1522 selects a 1620-byte
 * entry in a second table, and +1520 keeps the id that is handed to func_800573E8. Every routine
 * saves RA and the S registers it uses in its own stack frame and restores them before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a record in c.A0, sets halfword +0 to 0xFFFF and byte +1517 to 1, passes masked values
    /// from func_8003246C to func_8004431C, then advances +1232 and +1492. func_800573E8 is called
    /// only once +1518 reaches 101.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_801137CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612044u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        c.V0 = 4294967295u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        m.WriteU16(c.S2, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
        c.V1 = 1u;
        // While +1518 is below 4, it selects one of four 56-byte slots, and that slot's byte at
        // slot offset 45 is cleared. At 4 or more, only +1517 is set.
        c.V0 = c.V0 < 4u ? 1u : 0u;
        if (c.V0 == 0u)
        {
            m.WriteU8(c.S2 + 1517u, (byte)c.V1);
        }
        else
        {
            m.WriteU8(c.S2 + 1517u, (byte)c.V1);
            c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
            // Forms count*56 as ((count*8)-count)*8. A count of 2 clears the byte at +1257+112 =
            // +1369.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.S2 + c.V0;
            m.WriteU8(c.V0 + 1257u, (byte)0);
        }
        c.RA = 2148612132u;
        func_8003246C(c, m);
        // The low five bits minus 16 give -16..15, which becomes the fourth argument.
        c.S1 = c.V0 & 31u;
        c.S1 = c.S1 - 16u;
        c.RA = 2148612144u;
        func_8003246C(c, m);
        c.S0 = c.V0 & 63u;
        // Negating the low six bits gives 0 down to -63, stored as the first stack argument at
        // SP+16.
        c.S0 = 0u - c.S0;
        c.RA = 2148612156u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 31u;
        // Fixed global block. Its signed halfwords at +8, +10 and +12 become the first three
        // arguments. func_80113DC8 also reads +8 and +12 of this block.
        c.V1 = 2148597760u;
        c.V1 = c.V1 + 27712u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.A0 = (uint)(short)m.ReadU16(c.V1 + 8u);
        // The third result's low five bits minus 16 (-16..15) become the second stack argument at
        // SP+20.
        c.V0 = c.V0 - 16u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.V1 + 10u);
        c.A2 = (uint)(short)m.ReadU16(c.V1 + 12u);
        c.A3 = c.S1;
        c.RA = 2148612200u;
        func_8004431C(c, m);
        // All three arguments are 64 here, while ptr_80113AF0 passes 32, 255, 255.
        c.A0 = 64u;
        c.A1 = c.A0;
        c.A2 = c.A0;
        c.RA = 2148612216u;
        func_800436F8(c, m);
        c.V0 = (uint)m.ReadU16(c.S2 + 1232u);
        c.A0 = (uint)m.ReadU16(c.S2 + 1510u);
        c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
        // +1232 grows by 300 per call and wraps at 16 bits: 65400 becomes 164.
        c.V0 = c.V0 + 300u;
        m.WriteU16(c.S2 + 1232u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S2 + 1492u);
        c.V1 = c.V1 < 101u ? 1u : 0u;
        // +1492 advances by the step at +1510, which func_80113DC8 sets to 40. Both branches write
        // the sum, so only the call differs.
        c.V0 = c.V0 + c.A0;
        if (c.V1 != 0u)
        {
            m.WriteU16(c.S2 + 1492u, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S2 + 1492u, (ushort)c.V0);
            // From a count of 101 on, every call passes the sign-extended id from +1520.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1520u);
            c.RA = 2148612268u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
        return;
    }

    /// <summary>
    /// c.A0 is an index, kept at +1522. The record is chosen by the id from func_80057280. The
    /// routine fills three slots and stores at +1576 the result of func_8005E630.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801138C4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612292u);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 48u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 44u, c.S1);
        m.WriteU32(c.SP + 40u, c.S0);
        c.RA = 2148612320u;
        func_80057280(c, m);
        c.A1 = c.V0 << 16;
        // The id is sign-extended from 16 bits and scaled to 1580 through 3a, 99a, 396a, 395a and
        // 1580a, so id 2 selects the record 3160 bytes past the table base.
        c.A1 = (uint)((int)c.A1 >> 16);
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.A0 = c.V1 << 5;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A1;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 + 12936u;
        c.S1 = c.V1 + c.A0;
        c.A0 = c.S1;
        c.V1 = 1u;
        m.WriteU8(c.S1 + 1516u, (byte)c.V1);
        c.V1 = 1u;
        m.WriteU16(c.S1 + 1520u, (ushort)c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 15088u;
        c.A1 = 2148204544u;
        c.A1 = c.A1 - 11472u;
        m.WriteU16(c.S1, (ushort)c.V1);
        c.V1 = c.S2 + 1u;
        // This word equals the value ptr_80113AF0 passes to CallRing.Enter. func_80113DC8 stores a
        // different one here.
        m.WriteU32(c.S1 + 1528u, c.V0);
        // S0 = second-table base + (index+1)*1620, built as 7v, 27v, 432v, 405v, 1620v. Index 0
        // uses the entry 1620 bytes past the base. ptr_80113AF0 repeats this lookup from +1522.
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A1;
        m.WriteU16(c.S1 + 1518u, (ushort)0);
        m.WriteU8(c.S1 + 1568u, (byte)0);
        m.WriteU16(c.S1 + 1522u, (ushort)c.S2);
        // The entry's halfword at +52 goes to +1532. ptr_80113AF0 later compares the word at entry
        // +52 with 1244.
        c.V0 = (uint)m.ReadU16(c.S0 + 52u);
        c.A1 = 3u;
        m.WriteU16(c.S1 + 1532u, (ushort)c.V0);
        c.RA = 2148612476u;
        // c.A0 still holds the record from earlier. The second argument is 3, where func_80113DC8
        // passes 1.
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A2 = 0u;
        // The entry's signed halfword at +8 is the same value ptr_80113AF0 passes to this call on
        // each update.
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.A3 = c.A2;
        c.RA = 2148612496u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148612516u;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148612536u;
        func_800584F4(c, m);
        c.A2 = 0u;
        // T2 and T1 are fixed addresses. T0=6096 and A3=64 seed fields, A1 sets +1226 starting at
        // 0 and drops 500 per slot, and A2 counts slots.
        c.V0 = 2148401152u;
        c.T2 = c.V0 - 9848u;
        c.V0 = 2148204544u;
        c.T1 = c.V0 + 11176u;
        c.T0 = 6096u;
        c.A3 = 64u;
        c.A1 = c.A2;
        c.A0 = c.S1;
        while (true)
        {
            // T2 never changes, so all three slots get the same word and therefore the same
            // pointer at +1212.
            c.V1 = m.ReadU32(c.T2 + 356u);
            // The three slots' +1226 become 0, -500 and -1000, stored as 0, 65036 and 64536.
            m.WriteU16(c.A0 + 1226u, (ushort)c.A1);
            c.A1 = c.A1 - 500u;
            c.A2 = c.A2 + 1u;
            c.V0 = 2u;
            m.WriteU8(c.A0 + 1248u, (byte)c.V0);
            c.V0 = 1u;
            m.WriteU8(c.A0 + 1217u, (byte)0);
            m.WriteU8(c.A0 + 1216u, (byte)0);
            m.WriteU8(c.A0 + 1219u, (byte)0);
            m.WriteU8(c.A0 + 1218u, (byte)0);
            m.WriteU8(c.A0 + 1221u, (byte)0);
            m.WriteU8(c.A0 + 1220u, (byte)0);
            m.WriteU8(c.A0 + 1222u, (byte)0);
            m.WriteU8(c.A0 + 1260u, (byte)0);
            m.WriteU8(c.A0 + 1261u, (byte)0);
            m.WriteU16(c.A0 + 1224u, (ushort)0);
            m.WriteU16(c.A0 + 1228u, (ushort)0);
            m.WriteU16(c.A0 + 1230u, (ushort)0);
            m.WriteU16(c.A0 + 1232u, (ushort)0);
            m.WriteU16(c.A0 + 1234u, (ushort)0);
            m.WriteU16(c.A0 + 1236u, (ushort)c.T0);
            m.WriteU16(c.A0 + 1238u, (ushort)c.T0);
            m.WriteU16(c.A0 + 1240u, (ushort)c.T0);
            m.WriteU16(c.A0 + 1250u, (ushort)c.A3);
            m.WriteU16(c.A0 + 1252u, (ushort)c.A3);
            m.WriteU16(c.A0 + 1254u, (ushort)c.A3);
            m.WriteU8(c.A0 + 1256u, (byte)c.V0);
            m.WriteU8(c.A0 + 1257u, (byte)0);
            m.WriteU16(c.A0 + 1258u, (ushort)0);
            // The slot's first word is T1 + word*44, computed as ((3v*4)-v)*4. A word of 5 gives
            // T1+220.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T1;
            m.WriteU32(c.A0 + 1212u, c.V0);
            // The loop stops after the third pass, so only the slots at +1212, +1268 and +1324 are
            // filled.
            c.V0 = (int)c.A2 < 3 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 = c.A0 + 56u;
        }
        c.A0 = c.A0 + 56u;
        c.A0 = c.S2;
        c.A3 = 6000u;
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 1492u);
        c.A2 = (uint)(short)m.ReadU16(c.S1 + 1496u);
        c.V0 = 4294967196u;
        // Steps at slot offset 32 are -100, -20 and 40. ptr_80113AF0 adds them to each slot's
        // +1226.
        m.WriteU16(c.S1 + 1244u, (ushort)c.V0);
        c.V0 = 4294967276u;
        m.WriteU16(c.S1 + 1300u, (ushort)c.V0);
        c.V0 = 40u;
        m.WriteU16(c.S1 + 1356u, (ushort)c.V0);
        c.V0 = c.A3;
        // Six stack arguments follow: 6000, 32, 200, 200, 50 and -50. The register arguments are
        // the index, signed +1492, signed +1496 and 6000.
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 32u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = 200u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 28u, c.V0);
        c.V0 = 50u;
        m.WriteU32(c.SP + 32u, c.V0);
        c.V0 = 4294967246u;
        m.WriteU32(c.SP + 36u, c.V0);
        c.RA = 2148612820u;
        func_8005E630(c, m);
        // ptr_80113AF0 shifts this word left by 6 to reach a 64-byte entry.
        m.WriteU32(c.S1 + 1576u, c.V0);
        c.RA = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 56u;
        return;
    }

    /// <summary>
    /// Updates a record in c.A0 on each call. It moves three slot values within a band, resizes
    /// their +1250..+1254 halfwords, makes two func_80044648 calls near +1492/+1496, and may call
    /// func_800573E8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80113AF0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612848u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = c.A0;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.V0 = 4294967295u;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        m.WriteU16(c.S3, (ushort)c.V0);
        c.V0 = 1u;
        c.S0 = 2148204544u;
        m.WriteU8(c.S3 + 1517u, (byte)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 1522u);
        c.S0 = c.S0 - 11472u;
        c.V0 = c.V0 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S0;
        // Same 1620-byte lookup as in func_801138C4. The entry's +8 halfword goes to func_800584D4
        // with zeros on every call.
        c.A1 = (uint)(short)m.ReadU16(c.V0 + 8u);
        c.S2 = c.A2;
        c.RA = 2148612960u;
        func_800584D4(c, m);
        c.A3 = 0u;
        c.A2 = c.S3;
        c.A1 = 2148204544u;
        c.A1 = c.A1 - 3352u;
        c.A0 = m.ReadU32(c.S3 + 1576u);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 1522u);
        // +1576 times 64 indexes a third table. That entry's +8 receives the unsigned halfword
        // from the 1620-byte entry's +8, read again after the call.
        c.A0 = c.A0 << 6;
        c.V0 = c.V0 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S0;
        c.V0 = (uint)m.ReadU16(c.V0 + 8u);
        c.A0 = c.A0 + c.A1;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
        while (true)
        {
            // Each slot's +1226 moves by its step at +1244. If the 16-bit result leaves -1000..0,
            // the step's sign flips. For example, -1000 with step -100 gives -1100, and
            // (-1100+1000)&0xFFFF = 65436 is 1001 or more, so the step becomes 100. The value
            // itself is not clamped.
            c.V0 = (uint)m.ReadU16(c.A2 + 1226u);
            c.V1 = (uint)m.ReadU16(c.A2 + 1244u);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.A2 + 1226u, (ushort)c.V0);
            c.V0 = c.V0 + 1000u;
            c.V0 = c.V0 & 65535u;
            c.V0 = c.V0 < 1001u ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.V0 = (uint)(short)m.ReadU16(c.A2 + 1244u);
                c.V0 = 0u - c.V0;
                m.WriteU16(c.A2 + 1244u, (ushort)c.V0);
            }
            c.V0 = (uint)m.ReadU16(c.A2 + 1232u);
            c.S2 = c.S2 + 1u;
            c.V0 = c.V0 + c.A3;
            // A3 adds 0, 100 and 200 to +1232 of slots 0, 1 and 2.
            c.A3 = c.A3 + 100u;
            m.WriteU16(c.A2 + 1232u, (ushort)c.V0);
            c.V0 = (int)c.S2 < 3 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.A2 = c.A2 + 56u;
        }
        c.A2 = c.A2 + 56u;
        c.V0 = (uint)m.ReadU16(c.S3 + 1518u);
        // At a count of 45 or more, each slot's three halfwords become v - (v>>1), halving rounded
        // up. So 64 becomes 32 and so on down to 1, which stays 1.
        c.V0 = c.V0 < 45u ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.S2 = 0u;
            c.A1 = c.S3;
            while (true)
            {
                c.S2 = c.S2 + 1u;
                c.V1 = (uint)m.ReadU16(c.A1 + 1250u);
                c.A0 = (uint)m.ReadU16(c.A1 + 1252u);
                c.V0 = c.V1 << 16;
                c.V0 = (uint)((int)c.V0 >> 17);
                c.V1 = c.V1 - c.V0;
                c.V0 = c.A0 << 16;
                c.V0 = (uint)((int)c.V0 >> 17);
                m.WriteU16(c.A1 + 1250u, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.A1 + 1254u);
                c.A0 = c.A0 - c.V0;
                m.WriteU16(c.A1 + 1252u, (ushort)c.A0);
                c.V0 = c.V1 << 16;
                c.V0 = (uint)((int)c.V0 >> 17);
                c.V1 = c.V1 - c.V0;
                m.WriteU16(c.A1 + 1254u, (ushort)c.V1);
                c.V0 = (int)c.S2 < 3 ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A1 = c.A1 + 56u;
            }
            c.A1 = c.A1 + 56u;
            c.A0 = 2148204544u;
        }
        else
        {
            c.S2 = 0u;
            c.A0 = 64u;
            c.V1 = c.S3;
            while (true)
            {
                // Below 45, all three halfwords get 64 - |+1226 + 500|/8, floored at 0. A +1226 of
                // -500 gives 64, and 0 or -1000 give 64-62 = 2.
                c.V0 = (uint)(short)m.ReadU16(c.V1 + 1226u);
                c.V0 = c.V0 + 500u;
                if ((int)c.V0 < 0)
                {
                    c.V0 = 0u - c.V0;
                }
                if ((int)c.V0 < 0)
                {
                    c.V0 = c.V0 + 7u;
                }
                c.V0 = (uint)((int)c.V0 >> 3);
                c.V0 = c.A0 - c.V0;
                if ((int)c.V0 < 0)
                {
                    c.V0 = 0u;
                }
                m.WriteU16(c.V1 + 1250u, (ushort)c.V0);
                m.WriteU16(c.V1 + 1252u, (ushort)c.V0);
                m.WriteU16(c.V1 + 1254u, (ushort)c.V0);
                c.S2 = c.S2 + 1u;
                c.V0 = (int)c.S2 < 3 ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.V1 = c.V1 + 56u;
            }
            c.V1 = c.V1 + 56u;
            c.A0 = 2148204544u;
        }
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 1522u);
        c.A0 = c.A0 - 11472u;
        c.V0 = c.V0 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 52u);
        c.V0 = 1244u;
        // If the entry's word at +52 equals 1244, func_800573E8 is skipped. Otherwise it gets the
        // id from +1520.
        if (c.V1 == c.V0)
        {
            c.S2 = 0u;
        }
        else
        {
            c.S2 = 0u;
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 1520u);
            c.RA = 2148613400u;
            func_800573E8(c, m);
        }
        // This loop runs exactly twice. It passes +1492 and +1496 each offset by -256..255, a
        // stack value of -10..-41 and a zero, then calls func_800436F8(32, 255, 255).
        do
        {
            c.S2 = c.S2 + 1u;
            c.RA = 2148613408u;
            func_8003246C(c, m);
            c.S1 = (uint)(short)m.ReadU16(c.S3 + 1492u);
            c.V0 = c.V0 & 511u;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 - 256u;
            c.RA = 2148613428u;
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.S3 + 1496u);
            c.V0 = c.V0 & 511u;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 - 256u;
            c.RA = 2148613448u;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.S0;
            c.A3 = c.A1;
            c.V0 = c.V0 & 31u;
            c.V0 = 0u - c.V0;
            c.V0 = c.V0 - 10u;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148613488u;
            func_80044648(c, m);
            c.A0 = 32u;
            c.A1 = 255u;
            c.A2 = c.A1;
            c.RA = 2148613504u;
            func_800436F8(c, m);
            c.V0 = (int)c.S2 < 2 ? 1u : 0u;
        }
        while (c.V0 != 0u);
        c.V0 = (uint)m.ReadU16(c.S3 + 1518u);
        c.V0 = c.V0 < 51u ? 1u : 0u;
        // A count of 51 or more calls func_800573E8 again, so it can run twice in one update.
        if (c.V0 == 0u)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 1520u);
            c.RA = 2148613548u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
        return;
    }

    /// <summary>
    /// Like func_801138C4 but fills only slot 0. It stores another word at +1528, passes 1 to
    /// func_80058478 and sets the +1510 step. Its first call uses the second-table entry for
    /// index^1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113DC8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148613576u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        c.RA = 2148613608u;
        func_80057280(c, m);
        // Same 1580-byte record scaling as func_801138C4. Id 1 lands 1580 bytes past the base.
        c.A0 = c.V0 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V1 = c.S0 << 5;
        c.S0 = c.S0 + c.V1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 12936u;
        c.S0 = c.S0 + c.V1;
        c.A0 = c.S0;
        c.A1 = 1u;
        c.V1 = c.A1;
        c.S3 = c.A1;
        m.WriteU16(c.S0 + 1520u, (ushort)c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 16328u;
        m.WriteU8(c.S0 + 1516u, (byte)c.V1);
        m.WriteU16(c.S0 + 1518u, (ushort)0);
        m.WriteU16(c.S0, (ushort)c.S3);
        m.WriteU32(c.S0 + 1528u, c.V0);
        m.WriteU16(c.S0 + 1522u, (ushort)c.S2);
        m.WriteU8(c.S0 + 1568u, (byte)0);
        c.RA = 2148613712u;
        func_80058478(c, m);
        // XOR with 1 swaps indexes 0 and 1. The base built below sits 1620 bytes above the
        // second-table base, so A0 is the entry that the +1522 lookup gives for index^1.
        c.S2 = c.S2 ^ 1u;
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        c.S1 = 2148597760u;
        c.S1 = c.S1 + 27712u;
        c.A1 = c.S1;
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        // A word from an 80-byte-stride table indexed by index^1, computed as ((s*4)+s)*16,
        // becomes the third argument.
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0);
        c.A3 = 0u;
        c.RA = 2148613812u;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
        // -3500 (stored as 4294963796) sits between the global block's signed +8 and +12
        // halfwords.
        c.A2 = 4294963796u;
        c.RA = 2148613832u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148613852u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148613872u;
        func_800584F4(c, m);
        c.V0 = 40u;
        // ptr_801137CC adds this step of 40 to +1492 on each call.
        m.WriteU16(c.S0 + 1510u, (ushort)c.V0);
        c.V0 = 2148401152u;
        m.WriteU16(c.S0 + 1512u, (ushort)0);
        c.V1 = m.ReadU32(c.V0 - 9496u);
        c.V0 = 4294966296u;
        m.WriteU16(c.S0 + 1224u, (ushort)0);
        // Slot 0's +1226 starts at -1000, stored as 64536. Its +1212 pointer uses the same 44-byte
        // scaling and T1 base as func_801138C4.
        m.WriteU16(c.S0 + 1226u, (ushort)c.V0);
        m.WriteU16(c.S0 + 1228u, (ushort)0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 11176u;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S0 + 1212u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 27684u;
        // Halfwords from +18, +20 and +22 of this block go to +1236..+1240, where func_801138C4
        // writes 6096.
        c.V1 = (uint)m.ReadU16(c.V0 + 18u);
        m.WriteU16(c.S0 + 1236u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.V0 + 20u);
        m.WriteU16(c.S0 + 1238u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.V0 + 22u);
        c.V0 = 2u;
        m.WriteU16(c.S0 + 1230u, (ushort)0);
        m.WriteU16(c.S0 + 1232u, (ushort)0);
        m.WriteU16(c.S0 + 1234u, (ushort)0);
        m.WriteU8(c.S0 + 1257u, (byte)0);
        m.WriteU8(c.S0 + 1256u, (byte)c.S3);
        m.WriteU16(c.S0 + 1258u, (ushort)0);
        m.WriteU8(c.S0 + 1216u, (byte)0);
        m.WriteU8(c.S0 + 1217u, (byte)0);
        m.WriteU8(c.S0 + 1248u, (byte)c.V0);
        // Slot 0's +1250..+1254 start at 0 rather than 64. +1244, +1260 and +1261 are not written
        // here.
        m.WriteU16(c.S0 + 1250u, (ushort)0);
        m.WriteU16(c.S0 + 1252u, (ushort)0);
        m.WriteU16(c.S0 + 1254u, (ushort)0);
        m.WriteU8(c.S0 + 1221u, (byte)0);
        m.WriteU8(c.S0 + 1220u, (byte)0);
        m.WriteU8(c.S0 + 1219u, (byte)0);
        m.WriteU8(c.S0 + 1218u, (byte)0);
        m.WriteU8(c.S0 + 1217u, (byte)0);
        m.WriteU8(c.S0 + 1216u, (byte)0);
        m.WriteU16(c.S0 + 1240u, (ushort)c.V1);
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
        return;
    }
}
