/*
 * Three MIPS routines, translated to operate on guest registers in CpuContext and guest memory
 * through IMemory. Each one uses an index to select a 1620-byte record from one table and an
 * 80-byte entry from another. Each passes arguments in A0–A3, with extra arguments in stack words
 * from SP+16 upward, and restores the S registers and RA it saves. ptr_8010AE6C takes an object
 * pointer. It refreshes three halfwords of the object through func_8007FB10 and bounces a 16-bit
 * value between 2000 and 10000. It also counts down a timer and calls func_80043B50 when the timer
 * runs out. func_8010AFE8 and func_8010B450 take an index and branch on the words at +52 and +48
 * of that index's record.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes the object address in A0 and keeps it in S0 for the whole routine, so every obj+N
    /// below is relative to that address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010AE6C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AE6Cu);
        // Builds a 96-byte frame. S0 and RA sit at SP+88/92, SP+16 and SP+20 carry the fifth and
        // sixth arguments to func_8007FB10, and SP+24 is the buffer that func_8007FB10 fills.
        c.SP = c.SP - 96;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        c.A1 = c.SP + 24;
        c.A3 = 0;
        m.WriteU32(c.SP + 92, c.RA);
        // The signed halfword at obj+52 is the index that selects both the 80-byte table entry and
        // the 1620-byte record.
        c.A0 = (uint)(int)(short)m.ReadU16(c.S0 + 52);
        c.V0 = 4294967216u;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 4294967191u;
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 20, c.V0);
        // The shift chain computes ((i<<2)+i)<<4 = 80*i. For example, i=3 gives offset 240 from
        // the table base; A2 is then the word at +56 of that entry.
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 56);
        // Multiplies by 1620 without a multiply instruction: 8i-i=7i, 28i-i=27i, 16*27i-27i=405i,
        // and 4*405i=1620i. For example, i=2 gives a record offset of 3240.
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        // RA receives the guest address that follows the call, as a MIPS jal would set it; control
        // itself comes back through the C# call.
        c.RA = 2148576992u;
        func_8007FB10(c, m);
        // Copies the halfwords at buffer offsets 8, 10 and 12 (SP+32/34/36) into obj+8, obj+10 and
        // obj+12. The obj+12 store is repeated in both branches below, so it happens on every
        // path.
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        c.V1 = (uint)m.ReadU16(c.S0 + 34);
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34);
        m.WriteU16(c.S0 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 22);
        c.A0 = (uint)m.ReadU16(c.SP + 36);
        // Adds the step at obj+34 to obj+22 and stores the 16-bit sum. The
        // shift-left/arithmetic-shift-right pair sign-extends the sum for the signed compare.
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S0 + 22, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 2000 ? 1 : 0);
        if (c.V0 == 0)
        {
            m.WriteU16(c.S0 + 12, (ushort)c.A0);
        }
        else
        {
            // Below the floor, the value is clamped to 2000 and the step is negated. For example,
            // 2010 plus a step of -30 gives 1980, which is stored as 2000 with the step becoming
            // +30.
            m.WriteU16(c.S0 + 12, (ushort)c.A0);
            c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 34);
            c.V1 = 2000;
            m.WriteU16(c.S0 + 22, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
        }
        c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 22);
        // Compares against 10001 so that exactly 10000 stays put. Above that, the value is clamped
        // to 10000 and the step is negated: 9990+25=10015 becomes 10000 with a step of -25.
        c.V0 = (uint)((int)c.V0 < 10001 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V1 = 10000;
        }
        else
        {
            c.V1 = 10000;
            c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 34);
            m.WriteU16(c.S0 + 22, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 18);
        c.A0 = (uint)m.ReadU16(c.S0 + 36);
        c.V1 = (uint)(int)(short)m.ReadU16(c.S0 + 24);
        // Adds obj+36 to obj+18 as a 16-bit sum. The store appears in both branches, so it always
        // happens.
        c.V0 = c.V0 + c.A0;
        // Tests the counter at obj+24 before it is decremented, so the call below runs while the
        // pre-decrement value is under 6.
        c.V1 = (uint)((int)c.V1 < 6 ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S0 + 38);
            c.A2 = (uint)m.ReadU16(c.S0 + 40);
            c.A3 = (uint)m.ReadU16(c.S0 + 42);
            // Each of obj+38/40/42 becomes x-(x>>1) with an arithmetic shift, which is the ceiling
            // of x/2. For example, 101 gives 51 and -101 gives -50.
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 17);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 17);
            c.A2 = c.V0 - c.A2;
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 17);
            c.A3 = c.V0 - c.A3;
            c.RA = 2148577204u;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        // Decrements obj+24 and tests the result as a signed 16-bit value. A counter of 1 drops to
        // 0 and triggers func_80043B50(obj), as does any negative result.
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 2148577240u;
            func_80043B50(c, m);
        }
        // Restores RA and S0 and pops the frame, so the caller sees S0 unchanged.
        c.RA = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 96;
    }

    /// <summary>
    /// Takes an index in A0, kept in S3. Depending on the words at +52 and +48 of that index's
    /// record, it may call func_8005E164 with positions offset from data filled in by
    /// func_8007FB10.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010AFE8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AFE8u);
        // Builds a 112-byte frame and saves S0–S3 and RA. SP+24 is the output buffer for
        // func_8007FB10.
        c.SP = c.SP - 112;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A0;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        // Computes (S3+1)*1620 from base 2148204544-11472. The two bases differ by exactly 1620,
        // so this is the same record that S3*1620 from 2148204544-9852 (passed to func_8007FB10
        // below) addresses.
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.SP + 104, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        // Takes the low 12 bits of the record's halfword at +16 and subtracts 2048. For example,
        // 0x1900 gives 0x900=2304, and 2304-2048=256>0, which selects S1=-200 and S2=1.
        c.V0 = (uint)m.ReadU16(c.V0 + 16);
        c.V0 = c.V0 & 4095;
        c.V0 = c.V0 - 2048u;
        // A positive result selects S1=-200 and S2=1, and a negative one selects S1=200 and S2=-1.
        // At exactly 2048 neither branch runs and S1/S2 keep their incoming values.
        if ((int)c.V0 > 0)
        {
            c.S1 = 4294967096u;
            c.S2 = 1u;
        }
        else if ((int)c.V0 < 0)
        {
            c.S1 = 200u;
            c.S2 = uint.MaxValue;
        }
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24;
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 25072u;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        // The fifth and sixth arguments are zero. A2 is the word at +28 of this index's 80-byte
        // entry (80*S3 from the base built in V1).
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.A2 = m.ReadU32(c.V0 + 28);
        c.A3 = 0u;
        c.RA = 2148577468u;
        func_8007FB10(c, m);
        // S0 drops from the second base to the first, so A0 below resolves to the same record
        // again.
        c.S0 = c.S0 - 1620u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.S0;
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 111u;
        // Applies only when the record word at +52 is 111 and the word at +48 lies in 4..12.
        // Subtracting 4 makes values below 4 wrap to a huge unsigned number, so a single unsigned
        // compare against 9 covers both bounds.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            c.V0 = c.V0 - 4u;
            c.V0 = (uint)(c.V0 < 9u ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = 2148204544u;
                c.RA = 2148577556u;
                // Keeps the low 6 bits of the func_8003246C result (0..63) and subtracts 32,
                // giving -32..31. That amount is added to the buffer halfword at offset 12. For
                // example, a result of 45 gives +13. A0 is the buffer halfword at offset 8 plus
                // S1, A1 is -50 and A3 is S2.
                func_8003246C(c, m);
                c.A1 = 4294967246u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 63;
                c.A0 = (uint)(int)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 36);
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 32u;
                c.RA = 2148577592u;
                func_8005E164(c, m);
            }
        }
        // Recomputes the record address and rereads +52 and +48 before each check, repeating the
        // same call for the value 112 with +48 in 4..12.
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 112u;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            c.V0 = c.V0 - 4u;
            c.V0 = (uint)(c.V0 < 9u ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = 2148204544u;
                c.RA = 2148577684u;
                func_8003246C(c, m);
                c.A1 = 4294967246u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 63;
                c.A0 = (uint)(int)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 36);
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 32u;
                c.RA = 2148577720u;
                func_8005E164(c, m);
            }
        }
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 113u;
        // Same pattern for the value 113, with +48 in 4..12.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            c.V0 = c.V0 - 4u;
            c.V0 = (uint)(c.V0 < 9u ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = 2148204544u;
                c.RA = 2148577812u;
                func_8003246C(c, m);
                c.A1 = 4294967246u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 63;
                c.A0 = (uint)(int)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 36);
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 32u;
                c.RA = 2148577848u;
                func_8005E164(c, m);
            }
        }
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 140u;
        // The value 140 uses a wider window: after subtracting 3, the compare against 14 accepts
        // +48 values 3..16.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            c.V0 = c.V0 - 3u;
            c.V0 = (uint)(c.V0 < 14u ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = 2148204544u;
                c.RA = 2148577940u;
                func_8003246C(c, m);
                c.A1 = 4294967246u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 63;
                c.A0 = (uint)(int)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 36);
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 32u;
                c.RA = 2148577976u;
                func_8005E164(c, m);
            }
        }
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 142u;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            // For the value 142 there is no subtraction, so +48 values 0..15 pass.
            c.V0 = (uint)(c.V0 < 16u ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = 2148204544u;
                c.RA = 2148578064u;
                func_8003246C(c, m);
                c.A1 = 4294967246u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 63;
                c.A0 = (uint)(int)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 36);
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 32u;
                c.RA = 2148578100u;
                func_8005E164(c, m);
            }
        }
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 125u;
        // Same pattern for the value 125, with +48 in 4..12.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            c.V0 = c.V0 - 4u;
            c.V0 = (uint)(c.V0 < 9u ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = 2148204544u;
                c.RA = 2148578192u;
                func_8003246C(c, m);
                c.A1 = 4294967246u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 63;
                c.A0 = (uint)(int)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 36);
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 32u;
                c.RA = 2148578228u;
                func_8005E164(c, m);
            }
        }
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52);
        c.V0 = 73u;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48);
            // For the value 73 the window is 57..62. S1 is negated first, so the horizontal offset
            // goes the opposite way from the other blocks, e.g. -200 becomes +200.
            c.V0 = c.V0 - 57u;
            c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
            if (c.V0 != 0)
            {
                c.S1 = 0u - c.S1;
                c.RA = 2148578320u;
                func_8003246C(c, m);
                c.A1 = 4294967246u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 63;
                c.A0 = (uint)(int)(short)m.ReadU16(c.SP + 32);
                c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 36);
                c.A0 = c.A0 + c.S1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 32u;
                c.RA = 2148578356u;
                func_8005E164(c, m);
            }
        }
        // Restores S0–S3 and RA from the frame before returning.
        c.RA = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112;
    }

    /// <summary>
    /// Takes an index in A0, kept in S1. For three combinations of the record words at +52 and +48,
    /// it runs a fixed chain of func_80064xxx calls with per-case constants.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B450(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B450u);
        // Builds a 56-byte frame. SP+16..36 hold up to six stack arguments for the calls below.
        c.SP = c.SP - 56;
        m.WriteU32(c.SP + 44, c.S1);
        c.S1 = c.A0;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        // Uses the same (index+1)*1620 addressing from the lower base as func_8010AFE8, which
        // reaches this index's record.
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 40, c.S0);
        c.A0 = m.ReadU32(c.V1 + 52);
        c.V0 = 117u;
        // Checks for 117 first. Otherwise a signed compare against 118 sends values of 118 and
        // above to the test for 121, and lower values to the test for 54. Each case also needs an
        // exact +48 value (3, 4 or 2).
        if (c.A0 == c.V0)
        {
            c.V1 = m.ReadU32(c.V1 + 48);
            c.V0 = 3u;
            if (c.V1 == c.V0)
            {
                c.A0 = c.S1;
                c.RA = 2148578904u;
                // The func_80064470(index) result is kept in S0 and passed as the first argument
                // of every later call in the chain, with the index as the second.
                func_80064470(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 6u;
                c.RA = 2148578924u;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 10u;
                c.RA = 2148578940u;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 1u;
                c.RA = 2148578956u;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 2u;
                c.RA = 2148578972u;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 10u;
                c.RA = 2148578988u;
                func_80064688(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                // func_800646D8 gets 200 in both A2 and A3, plus four zero stack words at
                // SP+16..28.
                c.A2 = 200u;
                c.A3 = c.A2;
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                m.WriteU32(c.SP + 24, 0u);
                m.WriteU32(c.SP + 28, 0u);
                c.RA = 2148579024u;
                func_800646D8(c, m);
                // func_80064764 takes ten arguments here: A2=11 and A3=0, then stack words 0, 0,
                // 12, 0, 0 and 35 at SP+16 through SP+36.
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 11u;
                c.A3 = 0u;
                c.V0 = 12u;
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = 35u;
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                m.WriteU32(c.SP + 28, 0u);
                m.WriteU32(c.SP + 32, 0u);
                m.WriteU32(c.SP + 36, c.V0);
                c.RA = 2148579080u;
                func_80064764(c, m);
            }
        }
        else
        {
            c.V0 = (uint)((int)c.A0 < 118 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 121u;
                if (c.A0 == c.V0)
                {
                    // The 121 case needs +48 to be 4. Its chain uses 8, 10, 1 and 0 and does not
                    // call func_80064688.
                    c.V0 = 4u;
                    c.V1 = m.ReadU32(c.V1 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S1;
                        c.RA = 2148578524u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 8u;
                        c.RA = 2148578544u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 10u;
                        c.RA = 2148578560u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1u;
                        c.RA = 2148578576u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 2148578592u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 200u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        m.WriteU32(c.SP + 24, 0u);
                        m.WriteU32(c.SP + 28, 0u);
                        c.RA = 2148578628u;
                        func_800646D8(c, m);
                        // For this case func_80064764 gets A2=2 and A3=0, with stack words 0, 0,
                        // 3, 0, 80 and 0.
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 2u;
                        c.A3 = 0u;
                        c.V0 = 3u;
                        m.WriteU32(c.SP + 24, c.V0);
                        c.V0 = 80u;
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        m.WriteU32(c.SP + 28, 0u);
                        m.WriteU32(c.SP + 32, c.V0);
                        m.WriteU32(c.SP + 36, 0u);
                        c.RA = 2148579080u;
                        func_80064764(c, m);
                    }
                }
                else
                {
                    c.V0 = 4u;
                }
            }
            else
            {
                c.V0 = 54u;
                if (c.A0 == c.V0)
                {
                    // The 54 case needs +48 to be 2. Its chain uses 7, 20, 1 and 0, then calls
                    // func_80064688 with 45.
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.V1 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S1;
                        c.RA = 2148578704u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 7u;
                        c.RA = 2148578724u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 20u;
                        c.RA = 2148578740u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1u;
                        c.RA = 2148578756u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 2148578772u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 45u;
                        c.RA = 2148578788u;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 200u;
                        c.A3 = c.A2;
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        m.WriteU32(c.SP + 24, 0u);
                        m.WriteU32(c.SP + 28, 0u);
                        c.RA = 2148578824u;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 4u;
                        c.A3 = 0u;
                        c.V0 = 6u;
                        m.WriteU32(c.SP + 24, c.V0);
                        // 4294967271 is -25 as a 32-bit word. With A2=4 and A3=0, the stack words
                        // are 0, 0, 6, -25, 70 and 0.
                        c.V0 = 4294967271u;
                        m.WriteU32(c.SP + 28, c.V0);
                        c.V0 = 70u;
                        m.WriteU32(c.SP + 16, 0u);
                        m.WriteU32(c.SP + 20, 0u);
                        m.WriteU32(c.SP + 32, c.V0);
                        m.WriteU32(c.SP + 36, 0u);
                        c.RA = 2148579080u;
                        func_80064764(c, m);
                    }
                }
                else
                {
                    c.V0 = 2u;
                }
            }
        }
        // Restores RA, S1 and S0 and pops the 56-byte frame.
        c.RA = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 56;
    }
}
