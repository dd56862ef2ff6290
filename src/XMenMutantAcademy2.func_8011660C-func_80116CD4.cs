/*
 * Four routines that work on the CPU register context and the memory interface. func_8011660C and
 * func_8011689C take an index in A0 and look up record A0+1 in a table with a 1620-byte stride,
 * plus entry A0 in a table with an 80-byte stride. They have func_8007FB10 fill a stack buffer
 * whose halfwords at buffer offsets 8, 10 and 12 form a point. They then call func_80116404 a few
 * times with that point shifted by -64..+63 per axis. func_80116CD4 gets a slot index from
 * func_80043984, stores it in a global word that func_8011689C later reads to patch that slot, and
 * fills the 64-byte slot. ptr_80116C74 adds the halfwords at +32..+36 of an object to those at
 * +8..+12, the same offsets func_80116CD4 fills.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes the index in A0. When word +0x30 of record A0+1 is zero, it first makes four
    /// func_80115E7C calls with A2 = 0x5A. It then runs two bursts of three func_80116404 calls:
    /// one around the point func_8007FB10 derives from word +0x28 of the 80-byte entry, then one
    /// around the point derived from word +0x34.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011660C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011660C);
        // 112-byte frame: S0-S4 and RA are saved at SP+88..108, SP+16 and SP+20 carry stack
        // arguments 5 and 6, and SP+24 is the func_8007FB10 output buffer.
        c.SP = c.SP - 112;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 104, c.S4);
        c.S4 = c.V0 - 11472;
        c.V0 = c.S3 + 1;
        // The shift-subtract chain multiplies (A0+1) by 1620 through 7x, 27x and 405x. Example: A0
        // = 2 gives 3 * 1620 = 4860 bytes past the base in S4.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S4;
        m.WriteU32(c.SP + 108, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.V0 = m.ReadU32(c.V0 + 0x0030);
        // Only a zero word selects the branch with the four extra calls. Both paths leave S3*8 in
        // V0 for the address chain after the branch.
        if (c.V0 != 0u)
        {
            c.V0 = c.S3 << 3;
        }
        else
        {
            c.V0 = c.S3 << 3;
            c.A2 = 0x5Au;
            c.S2 = 0x40u;
            c.S1 = 0x80u;
            c.V0 = 0x800D0000;
            c.V0 = c.V0 + 25072;
            // S0 = entry A0 of the 80-byte-stride table at 0x800D0000 + 25072 (A0*5, then *16).
            // Example: A0 = 2 gives offset 160.
            c.S0 = c.S3 << 2;
            c.S0 = c.S0 + c.S3;
            c.S0 = c.S0 << 4;
            c.S0 = c.S0 + c.V0;
            // Stack arguments 5 and 6 are rewritten before every call, because under the MIPS
            // calling convention those slots belong to the callee.
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            // The four calls cover each pairing of entry word +0x28 or +0x34 (in A1) with 0x80 or
            // 0x40 (in A3). All of them use A0 = index and A2 = 0x5A.
            c.A1 = m.ReadU32(c.S0 + 0x0028);
            c.A3 = c.S1;
            c.RA = 0x801166A0;
            func_80115E7C(c, m);
            // A0 is reloaded from S3 because argument registers are not preserved across the call.
            c.A0 = c.S3;
            c.A2 = 0x5Au;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            c.A1 = m.ReadU32(c.S0 + 0x0028);
            c.A3 = c.S2;
            c.RA = 0x801166BC;
            func_80115E7C(c, m);
            c.A0 = c.S3;
            c.A2 = 0x5Au;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            c.A1 = m.ReadU32(c.S0 + 0x0034);
            c.A3 = c.S1;
            c.RA = 0x801166D8;
            func_80115E7C(c, m);
            c.A0 = c.S3;
            c.A2 = 0x5Au;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            c.A1 = m.ReadU32(c.S0 + 0x0034);
            c.A3 = c.S2;
            c.RA = 0x801166F4;
            func_80115E7C(c, m);
            c.V0 = c.S3 << 3;
        }
        // This is the same 1620 product, now for S3 alone. Adding S4 + 1620 lands on record S3+1
        // again, the record tested above.
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.S4 + 1620;
        c.A0 = c.A0 + c.V0;
        // After the call, the buffer's halfwords at SP+32, +34 and +36 are read back as a signed
        // 16-bit point.
        c.A1 = c.SP + 24;
        c.A3 = 0u;
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 25072;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.A2 = m.ReadU32(c.V0 + 0x0028);
        // S2 counts the passes of the burst, starting from zero.
        c.S2 = c.A3;
        c.RA = 0x8011674C;
        func_8007FB10(c, m);
        // Runs exactly three times: S2 is incremented before the test and the loop exits once it
        // reaches 3. The base point is re-read on every pass, so each offset is taken from the
        // same base and not from the previous shifted point.
        while (true)
        {
            c.S2 = c.S2 + 1;
            c.RA = 0x80116754;
            func_8003246C(c, m);
            // Each coordinate adds the low 7 bits (0..127) of the value func_8003246C leaves in
            // V0, then subtracts 64, for an offset of -64..+63. Example: base 100 with low bits
            // 0x10 gives 100 + 16 - 64 = 52.
            c.S1 = (uint)(short)m.ReadU16(c.SP + 32);
            c.V0 = c.V0 & 0x7Fu;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 - 64u;
            c.RA = 0x80116768;
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.SP + 34);
            c.V0 = c.V0 & 0x7Fu;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 - 64u;
            c.RA = 0x8011677C;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = c.S0;
            // func_80116404 receives the shifted point in A0-A2, 64 in A3, and 64 and 0xFF as
            // stack arguments 5 and 6.
            c.A3 = 64u;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
            c.V1 = c.A3;
            m.WriteU32(c.SP + 16, c.V1);
            c.V1 = 0xFFu;
            c.V0 = c.V0 & 0x7Fu;
            m.WriteU32(c.SP + 20, c.V1);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - 64u;
            c.RA = 0x801167AC;
            func_80116404(c, m);
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V0 = c.S3 << 3;
        }
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        // 0x800B0000 - 9852 is the record base plus 1620, so A0 again addresses record S3+1. This
        // time it is paired with entry word +0x34.
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 24;
        c.A3 = 0u;
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 25072;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.A2 = m.ReadU32(c.V0 + 0x0034);
        c.S2 = c.A3;
        c.RA = 0x80116810;
        func_8007FB10(c, m);
        // The second burst also runs three passes, around the point derived from word +0x34.
        do
        {
            c.S2 = c.S2 + 1;
            c.RA = 0x80116818;
            func_8003246C(c, m);
            c.S1 = (uint)(short)m.ReadU16(c.SP + 32);
            c.V0 = c.V0 & 0x7Fu;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 - 64u;
            c.RA = 0x8011682C;
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.SP + 34);
            c.V0 = c.V0 & 0x7Fu;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 - 64u;
            c.RA = 0x80116840;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.A3 = 64u;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
            c.V1 = c.A3;
            m.WriteU32(c.SP + 16, c.V1);
            c.V1 = 0xFFu;
            c.V0 = c.V0 & 0x7Fu;
            m.WriteU32(c.SP + 20, c.V1);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - 64u;
            c.RA = 0x80116870;
            func_80116404(c, m);
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
        } while (c.V0 != 0u);
        // Restores the saved registers and pops the 112-byte frame.
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112;
    }

    /// <summary>
    /// Works like the routine above, but keys on the full value of word +0x30 of record A0+1, held
    /// in S5. A value of 5 adds four func_80115E7C calls with A2 = 0x46, and each func_80116404
    /// burst has two passes. Values 36..55 add a func_8005ED54 call at the unshifted point. The
    /// value 36 adds two more func_80115E7C calls, patches to the slot named by a global word, and
    /// a func_8005E630 call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011689C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011689C);
        // 136-byte frame. Stack arguments use SP+16 up to SP+39, because func_8005E630 takes six,
        // so the func_8007FB10 buffer starts at SP+40 and its point sits at SP+48, +50 and +52.
        c.SP = c.SP - 136;
        m.WriteU32(c.SP + 116, c.S3);
        c.S3 = c.A0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 120, c.S4);
        c.S4 = c.V0 - 11472;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S4;
        m.WriteU32(c.SP + 128, c.RA);
        m.WriteU32(c.SP + 124, c.S5);
        m.WriteU32(c.SP + 112, c.S2);
        m.WriteU32(c.SP + 108, c.S1);
        m.WriteU32(c.SP + 104, c.S0);
        c.S5 = m.ReadU32(c.V0 + 0x0030);
        c.V0 = 5u;
        // Only S5 == 5 runs the four calls. S5 stays live because it chooses the later branches.
        if (c.S5 != c.V0)
        {
            c.V0 = c.S3 << 3;
        }
        else
        {
            c.V0 = c.S3 << 3;
            c.A2 = 0x46u;
            c.S2 = 0x40u;
            c.S1 = 0x80u;
            c.V0 = 0x800D0000;
            c.V0 = c.V0 + 25072;
            c.S0 = c.S3 << 2;
            c.S0 = c.S0 + c.S3;
            c.S0 = c.S0 << 4;
            c.S0 = c.S0 + c.V0;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            c.A1 = m.ReadU32(c.S0 + 0x0028);
            c.A3 = c.S1;
            c.RA = 0x80116934;
            func_80115E7C(c, m);
            c.A0 = c.S3;
            c.A2 = 0x46u;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            c.A1 = m.ReadU32(c.S0 + 0x0028);
            c.A3 = c.S2;
            c.RA = 0x80116950;
            func_80115E7C(c, m);
            c.A0 = c.S3;
            c.A2 = 0x46u;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            c.A1 = m.ReadU32(c.S0 + 0x0034);
            c.A3 = c.S1;
            c.RA = 0x8011696C;
            func_80115E7C(c, m);
            c.A0 = c.S3;
            c.A2 = 0x46u;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            c.A1 = m.ReadU32(c.S0 + 0x0034);
            c.A3 = c.S2;
            c.RA = 0x80116988;
            func_80115E7C(c, m);
            c.V0 = c.S3 << 3;
        }
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.S4 + 1620;
        c.A0 = c.A0 + c.V0;
        c.A1 = c.SP + 40;
        c.A3 = 0u;
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 25072;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.A2 = m.ReadU32(c.V0 + 0x0028);
        c.S2 = c.A3;
        c.RA = 0x801169E0;
        func_8007FB10(c, m);
        // Two passes: the loop exits when S2 reaches 2.
        while (true)
        {
            c.S2 = c.S2 + 1;
            c.RA = 0x801169E8;
            func_8003246C(c, m);
            c.S1 = (uint)(short)m.ReadU16(c.SP + 48);
            c.V0 = c.V0 & 0x7Fu;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 - 64u;
            c.RA = 0x801169FC;
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.SP + 50);
            c.V0 = c.V0 & 0x7Fu;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 - 64u;
            c.RA = 0x80116A10;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.A3 = 64u;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
            c.V1 = c.A3;
            m.WriteU32(c.SP + 16, c.V1);
            c.V1 = 0xFFu;
            c.V0 = c.V0 & 0x7Fu;
            m.WriteU32(c.SP + 20, c.V1);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - 64u;
            c.RA = 0x80116A40;
            func_80116404(c, m);
            c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V0 = c.S3 << 3;
        }
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 40;
        c.A3 = 0u;
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 25072;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.A2 = m.ReadU32(c.V0 + 0x0034);
        c.S2 = c.A3;
        c.RA = 0x80116AA4;
        func_8007FB10(c, m);
        while (true)
        {
            c.S2 = c.S2 + 1;
            c.RA = 0x80116AAC;
            func_8003246C(c, m);
            c.S1 = (uint)(short)m.ReadU16(c.SP + 48);
            c.V0 = c.V0 & 0x7Fu;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 - 64u;
            c.RA = 0x80116AC0;
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.SP + 50);
            c.V0 = c.V0 & 0x7Fu;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 - 64u;
            c.RA = 0x80116AD4;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.A3 = 64u;
            // S4 no longer needs the record base, so it now holds 64. The same 64 is passed again
            // as stack argument 5 in the S5 == 36 block.
            c.S4 = c.A3;
            c.V1 = 0xFFu;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
            c.V0 = c.V0 & 0x7Fu;
            m.WriteU32(c.SP + 16, c.S4);
            m.WriteU32(c.SP + 20, c.V1);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - 64u;
            c.RA = 0x80116B04;
            func_80116404(c, m);
            c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V0 = c.S5 - 36;
        }
        // This is an unsigned range test: S5 - 36 < 20 holds only for S5 in 36..55, since smaller
        // values wrap to large numbers. Example: S5 = 5 gives 0xFFFFFFE1, so the call is skipped.
        c.V0 = c.S5 - 36;
        c.V0 = (uint)(c.V0 < 20u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x24u;
        }
        else
        {
            // func_8005ED54 gets the unshifted point in A0-A2. It also gets three 12-bit values
            // (0..4095) from successive func_8003246C results: the first in A3 and the next two as
            // stack arguments 5 and 6, with 1 as argument 7.
            c.V0 = 0x24u;
            c.RA = 0x80116B24;
            func_8003246C(c, m);
            c.S1 = c.V0 & 0xFFFu;
            c.RA = 0x80116B2C;
            func_8003246C(c, m);
            c.S0 = c.V0 & 0xFFFu;
            c.RA = 0x80116B34;
            func_8003246C(c, m);
            c.A3 = c.S1;
            c.A0 = (uint)(short)m.ReadU16(c.SP + 48);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 50);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
            c.V0 = c.V0 & 0xFFFu;
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = 1u;
            m.WriteU32(c.SP + 16, c.S0);
            m.WriteU32(c.SP + 24, c.V0);
            c.RA = 0x80116B5C;
            func_8005ED54(c, m);
            c.V0 = 0x24u;
        }
        // V0 is 0x24 on both paths, so this tests S5 == 36.
        if (c.S5 != c.V0)
        {
            c.A0 = c.S3;
        }
        else
        {
            c.A0 = c.S3;
            c.A2 = 0x12u;
            c.V0 = 0x40u;
            // S5 has already been tested, so it is reused to hold 0x80 for the next two calls.
            c.S5 = 0x80u;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 25072;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.S0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 20, c.S5);
            c.A1 = m.ReadU32(c.S0 + 0x0034);
            c.A3 = c.S5;
            c.RA = 0x80116BA0;
            func_80115E7C(c, m);
            c.S2 = 0x800B0000;
            // The global word at 0x800B0000 - 20056 holds the slot index that func_80116CD4 last
            // stored, or 0xFFFFFFFF. It is re-read after each func_80115E7C call, not kept in a
            // register.
            c.V1 = m.ReadU32(c.S2 - 20056);
            c.S1 = 0xFFFFFFFFu;
            if (c.V1 == c.S1)
            {
                c.V0 = 0x800B0000;
            }
            else
            {
                // The slot address is the table at 0x800B0000 - 3352 plus index << 6. Word +56 of
                // that slot is overwritten with a fixed value that differs from the one
                // func_80116CD4 stores there.
                c.V0 = 0x800B0000;
                c.V0 = c.V0 - 3352;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x80110000;
                c.V0 = c.V0 + 24908;
                m.WriteU32(c.V1 + 56, c.V0);
            }
            c.A0 = c.S3;
            c.A2 = 0x12u;
            m.WriteU32(c.SP + 16, c.S4);
            m.WriteU32(c.SP + 20, c.S5);
            c.A1 = m.ReadU32(c.S0 + 0x0034);
            c.A3 = 0x40u;
            c.RA = 0x80116BE8;
            func_80115E7C(c, m);
            c.V1 = m.ReadU32(c.S2 - 20056);
            if (c.V1 == c.S1)
            {
                c.V0 = 0x800B0000;
            }
            else
            {
                c.V0 = 0x800B0000;
                c.V0 = c.V0 - 3352;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x80110000;
                c.V0 = c.V0 + 24908;
                m.WriteU32(c.V1 + 56, c.V0);
            }
            c.A0 = c.S3;
            // func_8005E630 gets the index in A0, the first and third halfwords of the unshifted
            // point in A1 and A2, and 6000 in A3. Its stack arguments are 6000, 100, 100, 180, 30
            // and -50 (0xFFFFFFCE).
            c.A3 = 0x1770u;
            c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = 0x64u;
            m.WriteU32(c.SP + 20, c.V0);
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = 0xB4u;
            m.WriteU32(c.SP + 28, c.V0);
            c.V0 = 0x1Eu;
            m.WriteU32(c.SP + 32, c.V0);
            c.V0 = 0xFFFFFFCEu;
            m.WriteU32(c.SP + 36, c.V0);
            c.RA = 0x80116C50;
            func_8005E630(c, m);
        }
        c.RA = m.ReadU32(c.SP + 128);
        c.S5 = m.ReadU32(c.SP + 124);
        c.S4 = m.ReadU32(c.SP + 120);
        c.S3 = m.ReadU32(c.SP + 116);
        c.S2 = m.ReadU32(c.SP + 112);
        c.S1 = m.ReadU32(c.SP + 108);
        c.S0 = m.ReadU32(c.SP + 104);
        c.SP = c.SP + 136;
    }

    /// <summary>
    /// Treats A0 as an object and adds its halfwords at +32, +34 and +36 to those at +8, +10 and
    /// +12, with 16-bit wraparound. func_80043B50 is then called with the object only when the new
    /// signed +10 is -99 or greater. For a slot filled by func_80116CD4, the deltas are that call's
    /// A1, A2 and a 12-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80116C74(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80116C74);
        c.SP = c.SP - 24;
        c.A2 = c.A0;
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = (uint)m.ReadU16(c.A2 + 8);
        c.A0 = (uint)m.ReadU16(c.A2 + 32);
        c.V1 = (uint)m.ReadU16(c.A2 + 10);
        c.A1 = (uint)m.ReadU16(c.A2 + 34);
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.A2 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A2 + 12);
        c.A0 = (uint)m.ReadU16(c.A2 + 36);
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.A2 + 10, (ushort)c.V1);
        // +10 is re-read as signed 16-bit after the store, so the truncated sum is what gets
        // tested. Example: -90 with delta -20 gives -110 and skips the call, while -50 gives -70
        // and makes it.
        c.V1 = (uint)(short)m.ReadU16(c.A2 + 10);
        c.V0 = c.V0 + c.A0;
        c.V1 = (uint)((int)c.V1 < -99 ? 1 : 0);
        if (c.V1 != 0u)
        {
            m.WriteU16(c.A2 + 12, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.A2 + 12, (ushort)c.V0);
            c.A0 = c.A2;
            c.RA = 0x80116CC4;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Gets a slot from func_80043984 and stores the result in the global word at 0x800B0000 -
    /// 20056 even when it is 0xFFFFFFFF; in that case V0 stays 0xFFFFFFFF. Otherwise it fills the
    /// 64-byte slot from the index (A0), A1, A2, A3 and a fifth stack argument, places it at the
    /// point derived from word +0x1C of the 80-byte entry, passes it to func_8006D400 with 2, and
    /// returns the slot index in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80116CD4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80116CD4);
        c.SP = c.SP - 120;
        m.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 104, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 108, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A3;
        m.WriteU32(c.SP + 112, c.RA);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.RA = 0x80116D08;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S1);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S1);
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            // Slot address = table base plus index * 64. Example: index 3 gives offset 192.
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0x78u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 28240;
            // Word +56 and halfword +2 = 13 are set before func_8006D58C runs with the slot and
            // 0x78 in A1-A3.
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 0xDu;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x80116D54;
            func_8006D58C(c, m);
            c.RA = 0x80116D5C;
            func_8003246C(c, m);
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 9852;
            // As in the routines above, this addresses record S2+1 through the base already offset
            // by 1620.
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 25072;
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            // Unlike the bursts, this point comes from word +0x1C of the 80-byte entry.
            c.A2 = m.ReadU32(c.V0 + 0x001C);
            c.A3 = 0u;
            c.RA = 0x80116DB4;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            // The slot's +10 starts 550 below the buffer value, while +8 and +12 are copied
            // unchanged.
            c.V0 = c.V0 - 550u;
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 36);
            c.V0 = 0x1770u;
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            m.WriteU16(c.S0 + 22, (ushort)c.V0);
            // With a 120-byte frame, the caller's fifth argument at its SP+16 lies at SP+136 here.
            c.V0 = m.ReadU32(c.SP + 136);
            m.WriteU8(c.S0 + 4, (byte)0);
            m.WriteU16(c.S0 + 14, (ushort)0);
            m.WriteU16(c.S0 + 16, (ushort)0);
            // All stores are truncated to 16 bits: +52 gets the index, +18 gets A3, +32 and +34
            // get A1 and A2, +24 gets the fifth argument, and +30 gets -20.
            m.WriteU16(c.S0 + 52, (ushort)c.S2);
            m.WriteU16(c.S0 + 18, (ushort)c.S3);
            m.WriteU16(c.S0 + 32, (ushort)c.S4);
            m.WriteU16(c.S0 + 34, (ushort)c.S5);
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.V0 = 0xFFFFFFECu;
            m.WriteU16(c.S0 + 30, (ushort)c.V0);
            m.WriteU16(c.S0 + 12, (ushort)c.V1);
            c.RA = 0x80116E14;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // +36 gets a 12-bit value (0..4095). Together with +32 and +34 it forms the three
            // deltas that ptr_80116C74 adds.
            c.V0 = c.V0 & 0xFFFu;
            m.WriteU16(c.A0 + 0x0024, (ushort)c.V0);
            c.RA = 0x80116E28;
            func_8006D400(c, m);
            // V0 returns the slot index.
            c.V0 = c.S1;
        }
        c.RA = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 120;
    }
}
