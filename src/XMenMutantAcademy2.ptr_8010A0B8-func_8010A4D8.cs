/*
 * Runs three routines over an emulated CPU context. Arguments and results pass through the
 * registers in c, and each frame lives on the emulated stack at c.SP. ptr_8010A0B8 updates one
 * object: it stores a global word modulo 6, fills a stack buffer through func_8007FB10 to set
 * three halfword fields, and counts down a halfword timer before it may call func_80043B50.
 * func_8010A228 picks one of five cases through a table of code addresses in emulated memory and
 * calls func_80109E50 one to four times with words from an 80-byte record. The call_ methods
 * repeat case bodies for when the dispatcher enters them directly, and they depend on the frame
 * func_8010A228 built. func_8010A4D8 initializes a 1580-byte record and runs one chain of setup
 * calls twice, first with A1 = 0 and then with A1 = 1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Updates the object whose address arrives in A0 and is kept in S0. S1 holds its signed
    /// halfword index from +52, and that index selects a 1620-byte record in the table based at S2.
    /// The flag word at +44 is set to 1 on every run.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A0B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A0B8);
        // 104-byte frame: S0, S1, S2 and RA are saved at SP+88..SP+100. The area from SP+24
        // receives output from func_8007FB10, and SP+16 and SP+20 carry its stack arguments.
        c.SP = c.SP - 104u;
        m.WriteU32(c.SP + 88u, c.S0);
        c.S0 = c.A0;
        c.A0 = 715784192u;
        // The two halves form the multiplier that, with the high-word correction below, divides T0
        // by 6 without a divide instruction.
        c.A0 = c.A0 | 43691u;
        c.A1 = c.SP + 24u;
        c.A3 = 0u;
        c.V1 = 2148204544u;
        m.WriteU32(c.SP + 100u, c.RA);
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 92u, c.S1);
        // Sign-extended, so a stored 0xFFFF gives index -1 and a record address below S2.
        c.S1 = (uint)((short)m.ReadU16(c.S0 + 52u));
        c.T0 = m.ReadU32(c.V1 - 20684u);
        // A2 keeps this signed halfword from +32 as the third argument of func_8007FB10; nothing
        // overwrites it before that call.
        c.A2 = (uint)((short)m.ReadU16(c.S0 + 32u));
        c.V0 = 1u;
        m.WriteU32(c.S0 + 44u, c.V0);
        // Signed 64-bit product of T0 and the multiplier. HI, its upper word, is floor(T0 *
        // multiplier / 2^32), roughly T0 / 6.
        ulong tmp_a = (ulong)((long)((int)c.T0) * (long)((int)c.A0));
        c.LO = (uint)tmp_a;
        c.HI = (uint)(tmp_a >> 32);
        // A0 = S1 * 1620 through shifts: 8S1 - S1 = 7S1, times 4 = 28S1, minus S1 = 27S1, then
        // 16*27S1 - 27S1 = 405S1, times 4 = 1620S1. Index 3 lands 4860 bytes past S2.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = 2148204544u;
        c.S2 = c.V0 - 9852u;
        c.A0 = c.A0 + c.S2;
        // Subtracting T0's sign (0 or -1) from HI turns the floored quotient into one truncated
        // toward zero, and 6*q is then subtracted. That leaves a remainder with T0's sign: T0 = 14
        // gives HI = 2 and stores 2, while T0 = -7 gives HI = -2, q = -1 and stores -1.
        c.V1 = (uint)(((int)c.T0) >> 31);
        c.T1 = c.HI;
        c.V1 = c.T1 - c.V1;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 1;
        c.T0 = c.T0 - c.V0;
        m.WriteU32(c.S0 + 48u, c.T0);
        // Both stack arguments are zero. The other arguments are A0 = record address, A1 = stack
        // buffer, A2 = halfword from +32 and A3 = 0.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010A150;
        func_8007FB10(c, m);
        // Results come back at buffer offsets 8, 10 and 12. Field +8 gets buffer[8] plus the
        // halfword at +34, +10 gets buffer[10] plus the halfword at +36 minus 50, and +12 is
        // copied. With buffer[10] = 100 and +36 = 70, +10 becomes 120. Stores wrap at 16 bits.
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V1 = (uint)m.ReadU16(c.S0 + 34u);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S0 + 8u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S0 + 36u);
        c.V1 = (uint)m.ReadU16(c.SP + 34u);
        c.V0 = c.V0 - 50u;
        c.V1 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 10u, (ushort)(c.V1));
        c.V0 = (uint)m.ReadU16(c.SP + 36u);
        // The signed timer at +24 is tested before it is decremented. Any value below 5, negative
        // ones included, calls func_8006D58C.
        c.V1 = (uint)((short)m.ReadU16(c.S0 + 24u));
        m.WriteU16(c.S0 + 12u, (ushort)(c.V0));
        c.V0 = ((int)c.V1 < 5) ? 1u : 0u;
        if (c.V0 == 0u) {
            c.A0 = c.S0;
        } else {
            c.A0 = c.S0;
            // A1, A2 and A3 all get timer * 25, since 3T shifted left by 3 is 24T and adding T
            // gives 25T. A timer of 4 passes 100, 0 passes 0 and -1 passes -25.
            c.A1 = c.V1 << 1;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 3;
            c.A1 = c.A1 + c.V1;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010A1AC;
            func_8006D58C(c, m);
        }
        // The decrement works on the unsigned halfword and is written back. Shifting left by 16
        // moves bit 15 into the sign position, so the test reads the new 16-bit value as signed: 0
        // becomes 0xFFFF and counts as negative.
        c.V0 = (uint)m.ReadU16(c.S0 + 24u);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S0 + 24u, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        bool skipRelease = false;
        // Once the timer has gone negative, func_80043B50 is called without looking at the record.
        if (((int)c.V0) < 0) {
            c.V0 = c.S1 + 1u;
        } else {
            c.V0 = c.S1 + 1u;
            // (S1 + 1) * 1620 - 1568 equals S1 * 1620 + 52, so this reads the word at offset 52 of
            // the object's own record. Index 2 reads S2 + 3292.
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.S2 + c.V0;
            c.V1 = m.ReadU32(c.V0 - 1568u);
            c.V0 = c.V1 - 616u;
            // After subtracting 616, the unsigned compare against 3 accepts exactly 616, 617 and
            // 618. Values below 616 wrap to large numbers and fail.
            c.V0 = (c.V0 < 3u) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V0 = 628u;
                skipRelease = true;
            } else {
                c.V0 = 628u;
                // 628 is the only other record value that skips the call.
                skipRelease = c.V1 == c.V0;
            }
        }
        // func_80043B50 gets the object in A0 when the timer went negative, or when the record
        // word is none of 616, 617, 618 and 628.
        if (!skipRelease) {
            c.A0 = c.S0;
            c.RA = 0x8010A210;
            func_80043B50(c, m);
        }
        // Restores the saved registers from the prologue slots and pops the 104-byte frame.
        c.RA = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 104u;
        return;
    }

    /// <summary>
    /// Takes a record index in A0 (kept in S3), values in A1 (S4) and A3 (S5), and a case selector
    /// in A2. Selectors 0 to 4 choose a case through a table of code addresses, and any other value
    /// does nothing. Every case calls func_80109E50 with A0 = S3, A1 = S4, A3 = S5, A2 = a word
    /// from the record, and two values stored at SP+16 and SP+20.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    // func_8010A228
    public static void func_8010A228(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A228);
        // 56-byte frame: S0-S5 and RA go to SP+24..SP+48, a layout the call_ methods below also
        // unwind.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 40u, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 44u, c.S5);
        c.S5 = c.A3;
        // The test is unsigned, so selector 5 or above, or any negative value, goes straight to
        // the epilogue.
        c.V0 = (c.A2 < 5u) ? 1u : 0u;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        if (c.V0 == 0u) {
            // S0 is saved on both paths so the shared epilogue can restore it.
            m.WriteU32(c.SP + 24u, c.S0);
        } else {
            m.WriteU32(c.SP + 24u, c.S0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 - 11084u;
            // Each table entry is a 4-byte code address, so selector 3 reads the entry 12 bytes
            // past the base.
            c.V1 = c.A2 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 0u);
            // The loaded address picks the case. An address not listed goes to Dispatcher.Call,
            // and this method then returns at once without running its own epilogue.
            switch (c.V0)
            {
                case 0x8010A27C:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 2148335616u;
                    c.V0 = c.V0 + 25072u;
                    // Record address = index * 80 + base, built as 5*index shifted left by 4;
                    // index 2 gives base + 160. This case passes the record's first word with 6000
                    // in both stack slots.
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 4;
                    c.V1 = c.V1 + c.V0;
                    c.A2 = m.ReadU32(c.V1 + 0u);
                    c.V0 = 6000u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    m.WriteU32(c.SP + 20u, c.V0);
                    // break leaves the last call of every case to the shared call after the
                    // switch, which uses the arguments just set.
                    break;
                case 0x8010A2B4:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 2148335616u;
                    c.V0 = c.V0 + 25072u;
                    // S0 keeps the record address across the calls, and S2 and S1 keep the stack
                    // values so they can be stored again before each call. The words at +28, +4
                    // and +16 are passed in that order, each with 4096 and 3500.
                    c.S0 = c.S3 << 2;
                    c.S0 = c.S0 + c.S3;
                    c.S0 = c.S0 << 4;
                    c.S0 = c.S0 + c.V0;
                    c.S2 = 4096u;
                    c.A2 = m.ReadU32(c.S0 + 28u);
                    c.S1 = 3500u;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A2F0;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.S0 + 4u);
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A30C;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A2 = m.ReadU32(c.S0 + 16u);
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    break;
                case 0x8010A31C:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 2148335616u;
                    c.V0 = c.V0 + 25072u;
                    c.S0 = c.S3 << 2;
                    c.S0 = c.S0 + c.S3;
                    c.S0 = c.S0 << 4;
                    c.S0 = c.S0 + c.V0;
                    // Four calls: +44 then +32 with 7000 and 3000, then +8 then +20 with 4096 and
                    // 4000.
                    c.S2 = 7000u;
                    c.A2 = m.ReadU32(c.S0 + 44u);
                    c.S1 = 3000u;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A358;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.S0 + 32u);
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A374;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.S2 = 4096u;
                    c.A2 = m.ReadU32(c.S0 + 8u);
                    c.S1 = 4000u;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A398;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A2 = m.ReadU32(c.S0 + 20u);
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    break;
                case 0x8010A3A8:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 2148335616u;
                    c.V0 = c.V0 + 25072u;
                    c.S0 = c.S3 << 2;
                    c.S0 = c.S0 + c.S3;
                    c.S0 = c.S0 << 4;
                    c.S0 = c.S0 + c.V0;
                    // Three calls: +56 with 4096 and 3500, then +48 and +36 with 7000 and 2500.
                    c.A2 = m.ReadU32(c.S0 + 56u);
                    c.V0 = 4096u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.V0 = 3500u;
                    m.WriteU32(c.SP + 20u, c.V0);
                    c.RA = 0x8010A3E4;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.S2 = 7000u;
                    c.A2 = m.ReadU32(c.S0 + 48u);
                    c.S1 = 2500u;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A408;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A2 = m.ReadU32(c.S0 + 36u);
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    break;
                case 0x8010A418:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 2148335616u;
                    c.V0 = c.V0 + 25072u;
                    c.S0 = c.S3 << 2;
                    c.S0 = c.S0 + c.S3;
                    c.S0 = c.S0 << 4;
                    c.S0 = c.S0 + c.V0;
                    // Four calls: +52 and +40 with 6000 and 4000, then +12 and +24 with 3000 and
                    // 5000.
                    c.S2 = 6000u;
                    c.A2 = m.ReadU32(c.S0 + 52u);
                    c.S1 = 4000u;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A454;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.S0 + 40u);
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A470;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.S2 = 3000u;
                    c.A2 = m.ReadU32(c.S0 + 12u);
                    c.S1 = 5000u;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    c.RA = 0x8010A494;
                    func_80109E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.S0 + 24u);
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16u, c.S2);
                    m.WriteU32(c.SP + 20u, c.S1);
                    break;
                default: Dispatcher.Call(c, m, c.V0); return;
            }
            // Final func_80109E50 call for whichever case ran.
            c.RA = 0x8010A4B4;
            func_80109E50(c, m);
        }
        // Restores S0-S5 and RA and pops the 56-byte frame.
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
        return;
    }

    /// <summary>
    /// Runs the case that passes word 0 of the 80-byte record with 6000 and 6000, then unwinds
    /// func_8010A228's frame. It builds no frame of its own, so SP, S3, S4 and S5 must be as
    /// func_8010A228's prologue left them. Entered any other way, the restores read whatever lies
    /// at SP+24..SP+48 and SP still rises by 56.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A27C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A27C);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 25072u;
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 4;
        c.V1 = c.V1 + c.V0;
        c.A2 = m.ReadU32(c.V1 + 0u);
        c.V0 = 6000u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x8010A4B4;
        func_80109E50(c, m);
        // This epilogue matches func_8010A228's prologue, not a frame built here.
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
        return;
    }

    /// <summary>
    /// Case body that passes the record words +28, +4 and +16, each with 4096 and 3500, then runs
    /// func_8010A228's epilogue. Like the other call_ methods, it relies on that method's frame and
    /// on S3, S4 and S5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A2B4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A2B4);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 25072u;
        c.S0 = c.S3 << 2;
        c.S0 = c.S0 + c.S3;
        c.S0 = c.S0 << 4;
        c.S0 = c.S0 + c.V0;
        c.S2 = 4096u;
        c.A2 = m.ReadU32(c.S0 + 28u);
        c.S1 = 3500u;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A2F0;
        func_80109E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = m.ReadU32(c.S0 + 4u);
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A30C;
        func_80109E50(c, m);
        c.A0 = c.S3;
        c.A2 = m.ReadU32(c.S0 + 16u);
        c.A1 = c.S4;
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A4B4;
        func_80109E50(c, m);
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
        return;
    }

    /// <summary>
    /// Case body that passes +44 and +32 with 7000 and 3000, then +8 and +20 with 4096 and 4000,
    /// and unwinds func_8010A228's frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A31C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A31C);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 25072u;
        c.S0 = c.S3 << 2;
        c.S0 = c.S0 + c.S3;
        c.S0 = c.S0 << 4;
        c.S0 = c.S0 + c.V0;
        c.S2 = 7000u;
        c.A2 = m.ReadU32(c.S0 + 44u);
        c.S1 = 3000u;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A358;
        func_80109E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = m.ReadU32(c.S0 + 32u);
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A374;
        func_80109E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.S2 = 4096u;
        c.A2 = m.ReadU32(c.S0 + 8u);
        c.S1 = 4000u;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A398;
        func_80109E50(c, m);
        c.A0 = c.S3;
        c.A2 = m.ReadU32(c.S0 + 20u);
        c.A1 = c.S4;
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A4B4;
        func_80109E50(c, m);
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
        return;
    }

    /// <summary>
    /// Case body that passes +52 and +40 with 6000 and 4000, then +12 and +24 with 3000 and 5000.
    /// S2 and S1 are reassigned between the pairs, so moving a call across that point changes its
    /// stack values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A418(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A418);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 25072u;
        c.S0 = c.S3 << 2;
        c.S0 = c.S0 + c.S3;
        c.S0 = c.S0 << 4;
        c.S0 = c.S0 + c.V0;
        c.S2 = 6000u;
        c.A2 = m.ReadU32(c.S0 + 52u);
        c.S1 = 4000u;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A454;
        func_80109E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = m.ReadU32(c.S0 + 40u);
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A470;
        func_80109E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.S2 = 3000u;
        c.A2 = m.ReadU32(c.S0 + 12u);
        c.S1 = 5000u;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A494;
        func_80109E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = m.ReadU32(c.S0 + 24u);
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A4B4;
        func_80109E50(c, m);
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
        return;
    }

    /// <summary>
    /// Initializes the record selected by A0, then configures it through a fixed chain of calls
    /// that all take the record address in A0. The chain from func_80058504 to func_800596EC runs
    /// twice, with A1 = 0 and then A1 = 1. The two passes differ only in the first stack argument
    /// to func_80058DEC: 1024 on the first, -1024 on the second.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    // func_8010A4D8
    public static void func_8010A4D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A4D8);
        // 48-byte frame: S0-S4 and RA are saved at SP+24..SP+44, and SP+16 and SP+20 carry stack
        // arguments.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 24u, c.S0);
        // S0 = A0 * 1580 + base: 3A0 plus 96A0 is 99A0, times 4 is 396A0, minus A0 is 395A0, times
        // 4 is 1580A0. A0 = 2 gives base + 3160.
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        // Byte +1516 gets 1, halfword +1518 gets 0 and word +1528 gets a fixed global address, all
        // before the first call.
        m.WriteU8(c.S0 + 1516u, (byte)(c.V0));
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 22432u;
        m.WriteU16(c.S0 + 1518u, (ushort)0u);
        m.WriteU32(c.S0 + 1528u, c.V0);
        c.RA = 0x8010A540;
        // A1 still holds the 1 used for the byte store.
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8010A54C;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A560;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A574;
        func_800584E4(c, m);
        // Passes 4096 in A1, A2 and A3, unlike the all-zero calls just before it.
        c.A0 = c.S0;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A588;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // S4 and S3 are global bases held in saved registers because both passes need them.
        c.S4 = 2148401152u;
        c.S4 = c.S4 - 9848u;
        c.A1 = 0u;
        c.S3 = 2148204544u;
        c.V0 = m.ReadU32(c.S4 + 216u);
        c.S3 = c.S3 + 11176u;
        // A2 = the word at S4+216 times 44, plus S3 (built as 3V, 12V, 11V, then 44V). A word of 2
        // gives S3 + 88.
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 0x8010A5C0;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A5D4;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A5E8;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A5FC;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A610;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A624;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Both stack arguments are zero.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010A640;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The first stack argument is 1024 on this pass and -1024 on the second.
        c.V0 = 1024u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010A660;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // 500 goes in A3 and in both stack slots, and S2 keeps it for the second pass.
        c.A3 = 500u;
        c.S2 = c.A3;
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S2);
        c.RA = 0x8010A680;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A694;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // 128 goes in A3 and in both stack slots, and S1 keeps it for the second pass.
        c.A3 = 128u;
        c.S1 = c.A3;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A6B4;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 0x8010A6C8;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A6DC;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // 2^32 - 100, which is -100 as a signed word.
        c.A3 = 4294967196u;
        c.RA = 0x8010A6F0;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // Second pass: the word at S4+216 is read again, so whatever value memory holds after the
        // first pass is used. Shifting by A1 & 31 with A1 = 1 is the same <<1 as before.
        c.V0 = m.ReadU32(c.S4 + 216u);
        c.A1 = 1u;
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 0x8010A718;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010A72C;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010A740;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010A754;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010A768;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010A77C;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010A798;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        // 2^32 - 1024, which is -1024 as a signed word and the only argument that differs from the
        // first pass.
        c.V0 = 4294966272u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010A7B8;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 500u;
        // Reuses S2 = 500 and, below, S1 = 128 from the first pass.
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, c.S2);
        c.RA = 0x8010A7D4;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010A7E8;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 128u;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 0x8010A804;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 0x8010A818;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010A82C;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 4294967196u;
        c.RA = 0x8010A840;
        func_800596EC(c, m);
        // Restores S0-S4 and RA and pops the 48-byte frame.
        c.RA = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
        return;
    }
}
