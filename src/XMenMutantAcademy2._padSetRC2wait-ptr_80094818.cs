/*
 * Runs timed sequences of calls to _padSioRW and _padSioRW2, working on the register file in c and
 * memory in m: arguments arrive in A0/A1, results leave in V0, and RA is set before each call.
 * _padSetRC2wait and _padChkRC2wait form a start/poll pair that share two words, 0x8010728C (start
 * reading) and 0x80107290 (limit). ptr_80094818 repeats the start half inline and calls the poll
 * half. The ptr_ routines also share globals near 0x800B0000: function pointers called through
 * Dispatcher.Call, a counter at -0x5C70 that ptr_80094650 sets and ptr_80094818 counts down, and a
 * flag at -0x5C68 that ptr_800946FC sets and ptr_80094818 reads. Each ptr_ routine takes a
 * structure pointer in A0, and its fields at 12, 48, 55-57, 60 and 68 steer them.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Mmio;
using System.Runtime.CompilerServices;

namespace Recompiled;

#pragma warning disable CS0164

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Starts a wait. It stores the limit from A0 at 0x80107290 and the current 16-bit reading at
    /// 528482304|4384 at 0x8010728C, and _padChkRC2wait later compares against that pair. V0 is
    /// left holding the reading.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _padSetRC2wait(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148090992);
        c.V0 = 528482304;
        c.V0 = c.V0 | 4384;
        c.V0 = m.ReadU16(c.V0);
        c.At = 2148532224;
        // sw         $a0, 0x7290($at)
        m.WriteU32(c.At + 29328, c.A0);
        c.At = 2148532224;
        // sw         $v0, 0x728C($at)
        m.WriteU32(c.At + 29324, c.V0);
    }


    /// <summary>
    /// Returns V0 = 1 once the count elapsed since _padSetRC2wait reaches the stored limit, and 0
    /// before that. It must follow _padSetRC2wait or the matching inline stores in ptr_80094818,
    /// because it reads both words they leave.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _padChkRC2wait(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148091024);
        c.V0 = 528482304;
        c.V0 = c.V0 | 4384;
        c.V1 = m.ReadU16(c.V0);
        c.V0 = 2148532224;
        // lw         $v0, 0x728C($v0)
        c.V0 = m.ReadU32(c.V0 + 29324);
        //  andi       $a0, $v1, 0xFFFF
        c.A0 = (uint)(c.V1 & 0xFFFF);
        // A reading below the start means the count passed its top after the wait began, so a
        // correction is added to the reading before the start is subtracted.
        c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0;
        // beqz       $v0, L_80094520
        if (c.V0 == 0)
        {
            c.V1 = 528482304;
            goto L_80094520;
        }
        // The correction is the halfword at 528482304|4392 when that is nonzero, and 65536
        // otherwise. Example: start 0xFFF0, reading 0x0010, that halfword zero: 0x0010 + 65536 -
        // 0xFFF0 = 32.
        c.V1 = 528482304;
        c.V1 = c.V1 | 4392;
        c.V0 = m.ReadU16(c.V1);
        if (c.V0 == 0)
        {
            c.V0 = 65536;
            c.A0 = c.A0 + c.V0;
            goto L_80094520;
        }
        c.V0 = 65536;
        c.V0 = m.ReadU16(c.V1);
        c.A0 = c.A0 + c.V0;
    // Bit 512 of the halfword at 528482304|4388 picks the scale. When the bit is clear, the
    // difference is divided by 8 with an arithmetic shift; when it is set, the difference is used
    // as is. Continuing the example with the bit clear, 32 >> 3 = 4.
    L_80094520:
        c.V0 = 528482304;
        c.V0 = c.V0 | 4388;
        c.V0 = m.ReadU16(c.V0);
        c.V0 = c.V0 & 512;
        if (c.V0 == 0)
        {
            c.V0 = 2148532224;
            c.V0 = m.ReadU32(c.V0 + 29324);
            c.V1 = 2148532224;
            c.V1 = m.ReadU32(c.V1 + 29328);
            c.V0 = c.A0 - c.V0;
            c.V0 = (uint)((int)c.V0 >> 3);
        }
        else
        {
            c.V0 = 2148532224;
            c.V0 = m.ReadU32(c.V0 + 29324);
            c.V1 = 2148532224;
            c.V1 = m.ReadU32(c.V1 + 29328);
            c.V0 = c.A0 - c.V0;
        }
        // V0 = (elapsed < limit) flipped, so 1 means the limit is reached. With limit 60, the
        // elapsed 4 from the example gives 0. The comparison is signed.
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        c.V0 = c.V0 ^ 1;
    }


    /// <summary>
    /// Calls the routine at -0x5CD4 with the structure and keeps its V0 at -0x5C6C, the flag that
    /// ptr_80094578 and ptr_80094650 test. It then clears the first byte of the buffer pointed to
    /// by offset 60 and calls _padSioRW with A1 = 0xFFFFFFFE. V0 is whatever _padSioRW leaves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80094530(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148091184);
        // A 24-byte frame holds S0 and RA, and both are restored before return. S0 carries the
        // structure across the calls.
        c.SP = c.SP - 24;
        // sw         $s0, 0x10($sp)
        m.WriteU32(c.SP + 16, c.S0);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23764);
        // sw         $ra, 0x14($sp)
        m.WriteU32(c.SP + 20, c.RA);
        c.S0 = c.A0;
        // RA is set to the return point before each indirect call, as a jal would do.
        c.RA = 2148091212;
        Dispatcher.Call(c, m, c.V0);
        // A0 is reloaded from S0 because a called routine may change argument registers.
        c.A0 = c.S0;
        c.V1 = m.ReadU32(c.S0 + 60);
        c.A1 = 4294967294;
        c.At = 2148204544;
        // sw         $v0, -0x5C6C($at)
        m.WriteU32(c.At - 23660, c.V0);
        // sb         $zero, 0($v1)
        m.WriteU8(c.V1, 0);
        c.RA = 2148091240;
        _padSioRW(c, m);
        // lw         $ra, 0x14($sp)
        c.RA = m.ReadU32(c.SP + 20);
        // lw         $s0, 0x10($sp)
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }


    /// <summary>
    /// May run two routines, may pass buffers to the -0x5CD4 routine, then calls _padSioRW2 with a
    /// command byte and returns its V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80094578(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148091256);
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23724);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23708);
        c.SP = c.SP - 24;
        // sw         $s0, 0x10($sp)
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        // bne        $v1, $v0, L_800945AC
        if (c.V1 != c.V0)
        {
            // sw         $ra, 0x14($sp)
            m.WriteU32(c.SP + 20, c.RA);
            goto L_800945AC;
        }
        // sw         $ra, 0x14($sp)
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23728);
        // beqz       $v0, L_800945AC
        if (c.V0 == 0)
        {
            goto L_800945AC;
        }

        // This is reached only when the words at -0x5CAC and -0x5C9C are equal and the word at
        // -0x5CB0 is nonzero. The routine at -0x5CBC runs before the one at -0x5CC0.
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23740);
        c.RA = 2148091332;
        Dispatcher.Call(c, m, c.V0);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23744);
        c.RA = 2148091352;
        Dispatcher.Call(c, m, c.V0);
    // With the -0x5C6C flag set, the -0x5CD4 routine gets [struct+12]+0 and then [struct+12]+240.
    L_800945AC:
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23660);
        // beqz       $v0, L_800945F8
        if (c.V0 == 0)
        {
            goto L_800945F8;
        }

        c.A0 = m.ReadU32(c.S0 + 12);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23764);
        c.RA = 2148091396;
        Dispatcher.Call(c, m, c.V0);
        c.A0 = m.ReadU32(c.S0 + 12);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23764);
        c.A0 = c.A0 + 240;
        c.RA = 2148091420;
        Dispatcher.Call(c, m, c.V0);
    // A1 is the byte at offset 55 when that byte is nonzero, and 66 otherwise.
    L_800945F8:
        c.V0 = m.ReadU8(c.S0 + 55);
        if (c.V0 != 0)
        {
            c.A0 = c.S0;
            goto L_8009462C;
        }
        c.A0 = c.S0;
        c.A1 = 66;
        goto L_80094634;
    L_8009462C:
        c.A1 = m.ReadU8(c.S0 + 55);
    L_80094634:
        c.RA = 2148091456;
        _padSioRW2(c, m);
        // lw         $ra, 0x14($sp)
        c.RA = m.ReadU32(c.SP + 20);
        // lw         $s0, 0x10($sp)
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }


    /// <summary>
    /// With the -0x5C6C flag set, passes [struct+12]+480 and +720 to the -0x5CD4 routine. It then
    /// calls _padSioRW2 and turns a nonnegative result into the counter at -0x5C70, which
    /// ptr_80094818 counts down.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80094650(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148091472);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23660);
        c.SP = c.SP - 24;
        // sw         $s0, 0x10($sp)
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        // beqz       $v0, L_80094690
        if (c.V0 == 0)
        {
            // sw         $ra, 0x14($sp)
            m.WriteU32(c.SP + 20, c.RA);
            goto L_80094690;
        }
        // sw         $ra, 0x14($sp)
        m.WriteU32(c.SP + 20, c.RA);
        c.A0 = m.ReadU32(c.S0 + 12);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23764);
        c.A0 = c.A0 + 480;
        c.RA = 2148091524;
        Dispatcher.Call(c, m, c.V0);
        c.A0 = m.ReadU32(c.S0 + 12);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23764);
        c.A0 = c.A0 + 720;
        c.RA = 2148091548;
        Dispatcher.Call(c, m, c.V0);
    L_80094690:
        c.V0 = m.ReadU8(c.S0 + 55);
        // bnez       $v0, L_800946B8
        if (c.V0 != 0)
        {
            c.A1 = 0;
            goto L_800946B8;
        }
        // move       $a1, $zero
        c.A1 = 0;
        // A1 is 0 when byte 55 is nonzero, and otherwise the word at -0x5CA0.
        c.A1 = 2148204544;
        c.A1 = m.ReadU32(c.A1 - 23712);
    L_800946B8:
        c.A0 = c.S0;
        c.RA = 2148091580;
        _padSioRW2(c, m);
        // bltz       $v0, L_800946F0
        if ((int)(c.V0) >= 0)
        {
            // The count is the low 4 bits of the result times 2, and a zero count becomes 32.
            // Example: result 0x73 gives 3*2 = 6, while result 0x40 gives 0, so 32 is stored. V0
            // becomes 0 in both cases; a negative result is returned unchanged.
            c.V0 = c.V0 & 15;
            c.V0 = c.V0 << 1;
            c.At = 2148204544;
            // sw         $v0, -0x5C70($at)
            m.WriteU32(c.At - 23664, c.V0);
            // bnez       $v0, L_800946F0
            if (c.V0 != 0)
            {
                c.V0 = 0;
                goto L_800946F0;
            }
            c.V0 = 0;
            c.V0 = 32;
            c.At = 2148204544;
            // sw         $v0, -0x5C70($at)
            m.WriteU32(c.At - 23664, c.V0);
            c.V0 = 0;
        }
    L_800946F0:
        // lw         $ra, 0x14($sp)
        c.RA = m.ReadU32(c.SP + 20);
        // lw         $s0, 0x10($sp)
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }


    /// <summary>
    /// Sets the flag at -0x5C68 and may run the gate routine at -0x5CE0. It then calls _padSioRW2
    /// with a byte from the -0x5CE4 routine and maps the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800946FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148091644);
        c.SP = c.SP - 24;
        // sw         $s0, 0x10($sp)
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        // The flag is 1 only when three things hold: the word at -0x5CA0 is nonzero, the byte at
        // [struct+60] shifted right by 4 equals 8, and byte 55 is zero. Otherwise the flag is 0.
        // Example: a byte of 0x83 gives 8, so the flag then depends on byte 55.
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23712);
        c.A0 = 0;
        if (c.V0 == 0)
        {
            // sw         $ra, 0x14($sp)
            m.WriteU32(c.SP + 20, c.RA);
        }
        else
        {
            // sw         $ra, 0x14($sp)
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = m.ReadU32(c.S0 + 60);
            c.V0 = m.ReadU8(c.V0);
            c.V1 = 8;
            c.V0 = (uint)((int)c.V0 >> 4);
            if (c.V0 == c.V1)
            {
                c.V0 = m.ReadU8(c.S0 + 55);
                c.A0 = (uint)(c.V0 < 1 ? 1 : 0);
            }
        }
        c.At = 2148204544;
        if (c.A0 != 0)
        {
            // sw         $a0, -0x5C68($at)
            m.WriteU32(c.At - 23656, c.A0);
            goto L_800947BC;
        }
        // sw         $a0, -0x5C68($at)
        m.WriteU32(c.At - 23656, c.A0);
        // With the flag clear, the -0x5CE0 routine is called on the structure only if bytes 55 and
        // 56 are zero and the byte at [struct+48] is zero. Byte 57 must also be zero, unless the
        // word at offset 16 points back to the structure itself, in which case it is not checked.
        c.V0 = m.ReadU8(c.S0 + 55);
        // bnez       $v0, L_800947BC
        if (c.V0 != 0)
        {
            goto L_800947BC;
        }
        c.V0 = m.ReadU8(c.S0 + 56);
        // bnez       $v0, L_800947BC
        if (c.V0 != 0)
        {
            goto L_800947BC;
        }
        c.V0 = m.ReadU32(c.S0 + 16);
        if (c.S0 != c.V0)
        {
            c.V0 = m.ReadU8(c.S0 + 57);
            // bnez       $v0, L_800947BC
            if (c.V0 != 0)
            {
                goto L_800947BC;
            }
        }
        c.V0 = m.ReadU32(c.S0 + 48);
        c.V0 = m.ReadU8(c.V0);
        // bnez       $v0, L_800947BC
        if (c.V0 != 0)
        {
            goto L_800947BC;
        }
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23776);
        c.A0 = c.S0;
        c.RA = 2148091836;
        Dispatcher.Call(c, m, c.V0);
    L_800947BC:
        c.A1 = 2148204544;
        c.A1 = m.ReadU32(c.A1 - 23656);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23780);
        c.A0 = c.S0;
        c.RA = 2148091864;
        Dispatcher.Call(c, m, c.V0);
        c.A0 = c.S0;
        c.A1 = c.V0 & 255;
        c.RA = 2148091876;
        _padSioRW2(c, m);
        // Results of 90 and 0 are returned as they are, any other nonnegative value becomes -4,
        // and negatives pass through. Example: 5 returns 0xFFFFFFFC, and -1 returns -1.
        c.V1 = c.V0;
        // li         $v0, 90
        c.V0 = 90;
        // beq        $v1, $v0, L_800947D0
        if (c.V1 == c.V0)
        {
            c.V0 = c.V1;
            goto L_800947D0;
        }
        c.V0 = c.V1;
        // beqz       $v1, L_800947D0
        if (c.V1 == 0)
        {
            goto L_800947D0;
        }

        // bltz       $v1, L_800947D0
        if ((int)(c.V1) >= 0)
        {
            c.V0 = 4294967292;
            goto L_800947D0;
        }
        c.V0 = 4294967292;
        c.V0 = c.V1;
    L_800947D0:
        // lw         $ra, 0x14($sp)
        c.RA = m.ReadU32(c.SP + 20);
        // lw         $s0, 0x10($sp)
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }


    /// <summary>
    /// Runs up to three phases paced by the counter at -0x5C70, which ptr_80094650 sets. It then
    /// waits on a status bit, appends one byte to the structure's buffer, calls the -0x5CEC routine
    /// with 0 and returns 0. A negative result from _padSioRW or _padSioRW2 is returned as is, and
    /// a wait that reaches its limit of 60 returns -3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80094818(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148091928);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23656);
        // A 48-byte frame saves S0 to S6 and RA, and every exit restores them at L_80094B58.
        c.SP = c.SP - 48;
        // sw         $s1, 0x14($sp)
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        // sw         $ra, 0x2C($sp)
        m.WriteU32(c.SP + 44, c.RA);
        // sw         $s6, 0x28($sp)
        m.WriteU32(c.SP + 40, c.S6);
        // sw         $s5, 0x24($sp)
        m.WriteU32(c.SP + 36, c.S5);
        // sw         $s4, 0x20($sp)
        m.WriteU32(c.SP + 32, c.S4);
        // sw         $s3, 0x1C($sp)
        m.WriteU32(c.SP + 28, c.S3);
        // sw         $s2, 0x18($sp)
        m.WriteU32(c.SP + 24, c.S2);
        // The gate routine runs on the structure only when the -0x5C68 flag is set, which is the
        // opposite of ptr_800946FC. The byte checks are the same.
        if (c.V0 == 0)
        {
            // sw         $s0, 0x10($sp)
            m.WriteU32(c.SP + 16, c.S0);
            goto L_80094860;
        }
        // sw         $s0, 0x10($sp)
        m.WriteU32(c.SP + 16, c.S0);
        c.V0 = m.ReadU8(c.S1 + 55);
        if (c.V0 != 0)
        {
            goto L_80094860;
        }
        c.V0 = m.ReadU8(c.S1 + 56);
        if (c.V0 != 0)
        {
            goto L_80094860;
        }
        c.V0 = m.ReadU32(c.S1 + 16);
        if (c.S1 != c.V0)
        {
            c.V0 = m.ReadU8(c.S1 + 57);
            if (c.V0 != 0)
            {
                goto L_80094860;
            }
        }
        c.V0 = m.ReadU32(c.S1 + 48);
        c.V0 = m.ReadU8(c.V0);
        if (c.V0 != 0)
        {
            goto L_80094860;
        }
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23776);
        c.A0 = c.S1;
        c.RA = 2148092088;
        Dispatcher.Call(c, m, c.V0);
    // The flag is kept in S5 and later passed as A1 to the -0x5CE4 routine. A clear flag skips the
    // first phase.
    L_80094860:
        c.S5 = 2148204544;
        c.S5 = m.ReadU32(c.S5 - 23656);
        if (c.S5 == 0)
        {
            c.S0 = uint.MaxValue;
            goto L_80094870;
        }
        // In the first phase, S0 starts at -1 and S2 = 240 * S0. From the second pass on, A0 =
        // [struct+12] + 240 * S0, and that record goes through the same gate. At most five passes
        // run (S0 from -1 to 3), and fewer if the counter runs out.
        c.S0 = uint.MaxValue;
        c.S3 = 60;
        c.S2 = 4294967056;
    L_8009488C:
        c.V0 = 2148204544;
        // The counter is decremented and stored before each pass. A count of 1 or less at this
        // point ends the phase.
        c.V0 = m.ReadU32(c.V0 - 23664);
        c.V0 = c.V0 - 1;
        c.At = 2148204544;
        if ((int)(c.V0) <= 0)
        {
            // sw         $v0, -0x5C70($at)
            m.WriteU32(c.At - 23664, c.V0);
            goto L_80094870;
        }
        // sw         $v0, -0x5C70($at)
        m.WriteU32(c.At - 23664, c.V0);
        if ((int)(c.S0) < 0)
        {
            c.A0 = c.S1;
            goto L_800948C0;
        }
        c.A0 = c.S1;
        c.V0 = m.ReadU32(c.S1 + 12);
        c.A0 = c.V0 + c.S2;
        c.V0 = m.ReadU8(c.A0 + 55);
        if (c.V0 != 0)
        {
            goto L_800948E4;
        }
        c.V0 = m.ReadU8(c.A0 + 56);
        if (c.V0 != 0)
        {
            goto L_800948E4;
        }
        c.V0 = m.ReadU32(c.A0 + 16);
        if (c.A0 != c.V0)
        {
            c.V0 = m.ReadU8(c.A0 + 57);
            if (c.V0 != 0)
            {
                goto L_800948E4;
            }
        }
        c.V0 = m.ReadU32(c.A0 + 48);
        c.V0 = m.ReadU8(c.V0);
        if (c.V0 != 0)
        {
            goto L_800948E4;
        }
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23776);
        c.RA = 2148092272;
        Dispatcher.Call(c, m, c.V0);
    L_800948E4:
        c.A0 = c.S1;
    L_800948C0:
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23780);
        // Each pass sends the -0x5CE4 routine's byte for A1 = 1 through _padSioRW2.
        c.A1 = 1;
        c.RA = 2148092296;
        Dispatcher.Call(c, m, c.V0);
        c.A0 = c.S1;
        c.A1 = c.V0 & 255;
        c.RA = 2148092308;
        _padSioRW2(c, m);
        if ((int)(c.V0) < 0)
        {
            goto L_80094B58;
        }
        // This repeats _padSetRC2wait inline with a limit of 60, after writing 0xFFFFFF7F to the
        // word pointed to by -0x5C78. The status halfword at [-0x5C74]+4 is read after that write.
        c.V0 = 528482304;
        c.V0 = c.V0 | 4384;
        c.A1 = m.ReadU16(c.V0);
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23672);
        c.A0 = 2148204544;
        c.A0 = m.ReadU32(c.A0 - 23668);
        c.V0 = 4294967167;
        m.WriteU32(c.V1, c.V0);
        c.V0 = m.ReadU16(c.A0 + 4);
        c.At = 2148532224;
        m.WriteU32(c.At + 29328, c.S3);
        c.At = 2148532224;
        // sw         $a1, 0x728C($at)
        m.WriteU32(c.At + 29324, c.A1);
        // If bit 128 of the status is clear, the pass succeeds at once. Otherwise it polls
        // _padChkRC2wait until the bit clears (success) or the limit is reached (A0 = 0). Success
        // sets bit 16 in the halfword at [-0x5C74]+10.
        c.V0 = c.V0 & 128;
        if (c.V0 == 0)
        {
            goto L_80094B08;
        }
    L_800949E0:
        c.RA = 2148092392;
        _padChkRC2wait(c, m);
        if (c.V0 != 0)
        {
            c.A0 = 0;
            goto L_80094B20;
        }
        c.A0 = 0;
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23668);
        c.V0 = m.ReadU16(c.V0 + 4);
        c.V0 = c.V0 & 128;
        if (c.V0 != 0)
        {
            goto L_800949E0;
        }
    L_80094B08:
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23668);
        c.V0 = m.ReadU16(c.V1 + 10);
        c.A0 = 1;
        c.V0 = c.V0 | 16;
        m.WriteU16(c.V1 + 10, (ushort)(c.V0));
    // A failed wait ends the routine with -3 through L_80094D04.
    L_80094B20:
        if (c.A0 == 0)
        {
            c.S0 = c.S0 + 1;
            goto L_80094D04;
        }
        c.S0 = c.S0 + 1;
        c.V0 = (uint)((int)c.S0 < 4 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.S2 = c.S2 + 240;
            goto L_8009488C;
        }
        c.S2 = c.S2 + 240;
    // The second phase is entered only with a counter of 2 or more. S2 selects the state word at
    // -0x5C94 when the word at -0x5CAC is nonzero, or the one at -0x5C90 when it is zero, and S3
    // is 240 times that choice.
    L_80094870:
        c.S0 = 0;
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23724);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23664);
        c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = (uint)(c.V1 < 1 ? 1 : 0);
            goto L_80094C48;
        }
        c.A0 = (uint)(c.V1 < 1 ? 1 : 0);
        c.V1 = 2148204544;
        c.V1 = c.V1 - 23700;
        c.V0 = c.A0 << 2;
        c.S2 = c.V0 + c.V1;
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.S3 = c.V0 << 4;
        c.S4 = 3;
        c.S6 = 60;
    L_80094928:
        c.A0 = m.ReadU32(c.S2);
        if ((int)(c.A0) < 0)
        {
            goto L_80094C48;
        }
        // A negative state ends the phase. A positive state n first calls the -0x5CCC routine on
        // [[-0x5CB8]+S3+12] + 240*(n-1), which is kept in S0; for n = 2 the offset is 240.
        if ((int)(c.A0) <= 0)
        {
            c.V0 = c.A0 << 4;
            goto L_80094944;
        }
        c.V0 = c.A0 << 4;
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23736);
        c.V0 = c.V0 - c.A0;
        c.V1 = c.S3 + c.V1;
        c.V1 = m.ReadU32(c.V1 + 12);
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.S0 = c.V1 - 240;
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23756);
        c.A0 = c.S0;
        c.RA = 2148092628;
        Dispatcher.Call(c, m, c.V0);
    // The state is reread and advanced. A state of 4 becomes 3. A state of 3 calls the -0x5CCC
    // routine on S0 - 240 and becomes 1. A state of 0 or 1 calls the -0x5CCC and -0x5CD0 routines
    // on [-0x5CB8] + S3 and becomes -1. A state of 2 stays as it is.
    L_80094944:
        c.V1 = m.ReadU32(c.S2);
        if (c.V1 == c.S4)
        {
            goto L_80094A6C;
        }
        c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
            goto L_80094A48;
        }
        c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = c.S1;
            goto L_80094A88;
        }
        c.A0 = c.S1;
        if ((int)(c.V1) >= 0)
        {
            goto L_8009498C;
        }
        goto L_80094A88;
    L_80094A48:
        c.V0 = 4;
        if (c.V1 != c.V0)
        {
            c.A0 = c.S1;
            goto L_80094A88;
        }
        c.A0 = c.S1;
        m.WriteU32(c.S2, c.S4);
        goto L_80094A88;
    L_80094A6C:
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23756);
        c.A0 = c.S0 - 240;
        c.RA = 2148092720;
        Dispatcher.Call(c, m, c.V0);
        c.V0 = 1;
        goto L_80094AA0;
    L_8009498C:
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23736);
        c.S0 = c.V0 + c.S3;
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23756);
        c.A0 = c.S0;
        c.RA = 2148092764;
        Dispatcher.Call(c, m, c.V0);
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23752);
        c.A0 = c.S0;
        c.RA = 2148092784;
        Dispatcher.Call(c, m, c.V0);
        c.V0 = uint.MaxValue;
    L_80094AA0:
        m.WriteU32(c.S2, c.V0);
        c.A0 = c.S1;
    // Passes in this phase and the next send the -0x5CE4 routine's byte for A1 = flag through
    // _padSioRW rather than _padSioRW2, then run the same 60-count wait.
    L_80094A88:
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23780);
        c.A1 = c.S5;
        c.RA = 2148092816;
        Dispatcher.Call(c, m, c.V0);
        c.A0 = c.S1;
        c.A1 = c.V0 & 255;
        c.RA = 2148092828;
        _padSioRW(c, m);
        if ((int)(c.V0) < 0)
        {
            goto L_80094B58;
        }
        c.V0 = 528482304;
        c.V0 = c.V0 | 4384;
        c.A1 = m.ReadU16(c.V0);
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23672);
        c.A0 = 2148204544;
        c.A0 = m.ReadU32(c.A0 - 23668);
        c.V0 = 4294967167;
        m.WriteU32(c.V1, c.V0);
        c.V0 = m.ReadU16(c.A0 + 4);
        c.At = 2148532224;
        m.WriteU32(c.At + 29328, c.S6);
        c.At = 2148532224;
        // sw         $a1, 0x728C($at)
        m.WriteU32(c.At + 29324, c.A1);
        c.V0 = c.V0 & 128;
        if (c.V0 == 0)
        {
            goto L_80094C24;
        }
    L_80094BE8:
        c.RA = 2148092912;
        _padChkRC2wait(c, m);
        if (c.V0 != 0)
        {
            c.A0 = 0;
            goto L_80094C3C;
        }
        c.A0 = 0;
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23668);
        c.V0 = m.ReadU16(c.V0 + 4);
        c.V0 = c.V0 & 128;
        if (c.V0 != 0)
        {
            goto L_80094BE8;
        }
    L_80094C24:
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23668);
        c.V0 = m.ReadU16(c.V1 + 10);
        c.A0 = 1;
        c.V0 = c.V0 | 16;
        m.WriteU16(c.V1 + 10, (ushort)(c.V0));
    L_80094C3C:
        if (c.A0 == 0)
        {
            c.V0 = 4294967293;
            goto L_80094B58;
        }
        // After a successful wait the counter drops by one, and the phase repeats while the
        // counter is still 2 or more.
        c.V0 = 4294967293;
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23664);
        c.V0 = c.V0 - 1;
        c.At = 2148204544;
        // sw         $v0, -0x5C70($at)
        m.WriteU32(c.At - 23664, c.V0);
        c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
        if (c.V0 == 0)
        {
            goto L_80094928;
        }
    // In the third phase the counter drops once more, and the phase repeats while it stays above
    // 0. S0 now holds the address of the 16-bit reading. A pass whose halfword at [-0x5C74]+14
    // equals 34 skips the wait.
    L_80094C48:
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23664);
        c.V0 = c.V0 - 1;
        c.At = 2148204544;
        // sw         $v0, -0x5C70($at)
        m.WriteU32(c.At - 23664, c.V0);
        if ((int)(c.V0) <= 0)
        {
            c.A0 = c.S1;
            goto L_80094D34;
        }
        c.A0 = c.S1;
        c.S3 = 34;
        c.S2 = 60;
        c.S0 = 528482304;
        c.S0 = c.S0 | 4384;
    L_80094CB4:
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23780);
        c.A1 = c.S5;
        c.RA = 2148093092;
        Dispatcher.Call(c, m, c.V0);
        c.A0 = c.S1;
        c.A1 = c.V0 & 255;
        c.RA = 2148093104;
        _padSioRW(c, m);
        if ((int)(c.V0) < 0)
        {
            goto L_80094B58;
        }
        c.A1 = 2148204544;
        c.A1 = m.ReadU32(c.A1 - 23668);
        c.V0 = m.ReadU16(c.A1 + 14);
        if (c.V0 == c.S3)
        {
            c.V0 = 4294967167;
            goto L_80094D0C;
        }
        c.V0 = 4294967167;
        c.A0 = m.ReadU16(c.S0);
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23672);
        m.WriteU32(c.V1, c.V0);
        c.V0 = m.ReadU16(c.A1 + 4);
        c.At = 2148532224;
        m.WriteU32(c.At + 29328, c.S2);
        c.At = 2148532224;
        // sw         $a0, 0x728C($at)
        m.WriteU32(c.At + 29324, c.A0);
        c.V0 = c.V0 & 128;
        if (c.V0 == 0)
        {
            goto L_80094CD8;
        }
    L_80094D08:
        c.RA = 2148093200;
        _padChkRC2wait(c, m);
        if (c.V0 != 0)
        {
            c.A0 = 0;
            goto L_80094CF0;
        }
        c.A0 = 0;
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23668);
        c.V0 = m.ReadU16(c.V0 + 4);
        c.V0 = c.V0 & 128;
        if (c.V0 != 0)
        {
            goto L_80094D08;
        }
    L_80094CD8:
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23668);
        c.V0 = m.ReadU16(c.V1 + 10);
        c.A0 = 1;
        c.V0 = c.V0 | 16;
        m.WriteU16(c.V1 + 10, (ushort)(c.V0));
    L_80094CF0:
        if (c.A0 != 0)
        {
            goto L_80094D0C;
        }
    L_80094D04:
        c.V0 = 4294967293;
        goto L_80094B58;
    L_80094D0C:
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23664);
        c.V0 = c.V0 - 1;
        c.At = 2148204544;
        // sw         $v0, -0x5C70($at)
        m.WriteU32(c.At - 23664, c.V0);
        if ((int)(c.V0) > 0)
        {
            c.A0 = c.S1;
            goto L_80094CB4;
        }
        c.A0 = c.S1;
    // The last wait has no limit: it spins until bit 2 of the halfword at [-0x5C74]+4 is set.
    L_80094D34:
        c.V1 = 2148204544;
        c.V1 = m.ReadU32(c.V1 - 23668);
    L_80094D54:
        c.V0 = m.ReadU16(c.V1 + 4);
        c.V0 = c.V0 & 2;
        // beqz       $v0, L_80094D54
        if (c.V0 == 0)
        {
            goto L_80094D54;
        }
        // The byte at offset 68 indexes the buffer at [struct+60]. The first byte at [-0x5C74] is
        // stored at the old index, and the index is incremented as a byte, so 255 wraps to 0.
        // Example: index 3 stores at buffer+3 and leaves 4.
        c.V1 = m.ReadU8(c.S1 + 68);
        c.V0 = c.V1 + 1;
        m.WriteU8(c.S1 + 68, (byte)(c.V0));
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23668);
        c.A0 = m.ReadU32(c.S1 + 60);
        c.V0 = m.ReadU8(c.V0);
        c.V1 = c.V1 + c.A0;
        m.WriteU8(c.V1, (byte)(c.V0));
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 23788);
        c.A0 = 0;
        c.RA = 2148093408;
        Dispatcher.Call(c, m, c.V0);
        c.V0 = 0;
    // On every path V0 holds 0, -3 or the negative result from _padSioRW or _padSioRW2 when the
    // saved registers are restored.
    L_80094B58:
        c.RA = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
        return;
    }
}
