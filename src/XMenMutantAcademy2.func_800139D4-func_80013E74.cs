/*
 * Works on records of 1620 bytes picked by index from a fixed base, using the register convention
 * of the context: arguments in A0 to A3, extra arguments at SP+16 and SP+20, and the result in V0.
 * The first two methods check a request code and the record's state halfword. They then have
 * func_8007FB10 fill a shared buffer and run two threshold tests, one through func_8001DD34 and
 * one on a halfword difference, against a table cell. When both tests pass, they copy buffer
 * halfwords and the column number into fixed globals and return 2. The last two methods place a
 * 64-byte entry in the first free of six slots in the record at A0.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Tests record A0 against table cell (A2, A3) for request code A1. V0 is 0 when A1 is not 16,
    /// and 1 when the state halfword is neither 4 nor 22 or the tests fail. V0 is 2 when the tests
    /// pass and the result is committed. State 4 tries offset 300, then retries with -300; state 22
    /// tries only -400.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800139D4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800139D4u);
        // The 48-byte frame keeps the two stack arguments at SP+16 and SP+20 and saves S0 to S4
        // and RA at SP+24 to SP+44; the shared exit restores them.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 40u, c.S4);
        c.S4 = c.A3;
        // Multiplies A0 by 1620 with shifts: 8A0-A0=7A0, times 4 is 28A0, minus A0 is 27A0, then
        // 27A0*16-27A0=405A0, times 4 is 1620A0. Index 2 gives offset 3240.
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 9852u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.V1 + c.V0;
        c.V0 = 16u;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 24u, c.S0);
        // Any request code other than 16 leaves at once with V0 = 0.
        if (c.A1 != c.V0) {
            c.V0 = 0u;
            goto L_80013C80;
        }
        // The halfword is sign-extended, so only exact values 4 and 22 pick a path; any other
        // value returns 1.
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = 4u;
        if (c.V1 == c.V0) {
            c.V0 = 22u;
            goto L_80013A78;
        }
        c.V0 = 22u;
        if (c.V1 == c.V0) {
            c.V0 = 1u;
            goto L_80013A1C;
        }
        c.V0 = 1u;
        goto L_80013C80;
        L_80013A78:
        c.V0 = m.ReadU8(c.S1 + 6u);
        if (c.V0 != 0u) goto L_80013A90;
        c.A0 = c.S1;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 19936u;
        c.A2 = 21u;
        goto L_80013A9C;
        L_80013A90:
        c.A0 = c.S1;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 19936u;
        c.A2 = 15u;
        L_80013A9C:
        c.A3 = 0u;
        c.V0 = 300u;
        // The fifth and sixth arguments are 0 and an offset of 300.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.V0);
        // Call
        c.RA = 0x80013A90u;
        func_8007FB10(c, m);
        c.V0 = 2148335616u;
        c.S2 = c.V0 + 19936u;
        c.V1 = 2148204544u;
        c.V1 = c.V1 - 18512u;
        // The cell address is (S3*15 + S4)*16 plus the table base, so a row holds 15 cells of 16
        // bytes; row 1, column 2 is 272 bytes in. S3 and S4 copy the caller's A2 and A3 so that
        // they survive the calls.
        c.V0 = c.S3 << 4;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 + c.S4;
        c.V0 = c.V0 << 4;
        c.S0 = c.V0 + c.V1;
        // func_8001DD34 gets the buffer's signed halfwords at +8 and +12 and the cell's words at
        // +0 and +8. Its V0 must be below a global limit, compared signed.
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 8u);
        c.A1 = (uint)(short)m.ReadU16(c.S2 + 12u);
        c.A2 = m.ReadU32(c.S0);
        c.A3 = m.ReadU32(c.S0 + 8u);
        // Call
        c.RA = 0x80013ACCu;
        func_8001DD34(c, m);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 20964u);
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 == 0u) goto L_80013AF4;
        // For the second test, the absolute difference between the buffer's signed halfword at +10
        // and the cell's word at +4 must be below another global limit; 120 against 150 gives 30.
        // A2 keeps the raw halfword for the commit.
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 10u);
        c.V1 = m.ReadU32(c.S0 + 4u);
        c.A2 = m.ReadU16(c.S2 + 10u);
        c.V0 = c.V0 - c.V1;
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 20600u);
        if ((int)c.V0 < 0) {
            c.V0 = 0u - c.V0;
        }
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 == 0u) {
            c.V0 = 2u;
            goto L_80013AF4;
        }
        c.V0 = 2u;
        // Both tests passed with offset 300, so the halfwords are loaded and control goes to the
        // shared store with V0 = 2.
        c.A0 = m.ReadU16(c.S2 + 8u);
        c.A1 = m.ReadU16(c.S2 + 12u);
        c.V1 = 2148270080u;
        goto L_80013C60;
        L_80013AF4:
        c.V0 = m.ReadU8(c.S1 + 6u);
        if (c.V0 != 0u) goto L_80013B04;
        c.A0 = c.S1;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 19936u;
        c.A2 = 21u;
        goto L_80013B20;
        L_80013B04:
        c.A0 = c.S1;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 19936u;
        c.A2 = 15u;
        L_80013B20:
        c.A3 = 0u;
        // 4294966996 is -300 as a 32-bit value.
        c.V0 = 4294966996u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.V0);
        // Call
        c.RA = 0x80013B64u;
        func_8007FB10(c, m);
        c.V0 = 2148335616u;
        // From here S1 points at the buffer, not the record; L_80013C28 relies on this for its
        // reads at +8, +10 and +12.
        c.S1 = c.V0 + 19936u;
        c.V1 = 2148204544u;
        c.V1 = c.V1 - 18512u;
        c.V0 = c.S3 << 4;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 + c.S4;
        c.V0 = c.V0 << 4;
        c.S0 = c.V0 + c.V1;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 12u);
        c.A2 = m.ReadU32(c.S0);
        c.A3 = m.ReadU32(c.S0 + 8u);
        // Call
        c.RA = 0x80013BA0u;
        func_8001DD34(c, m);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 20964u);
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        // If the first test fails after the retry, the result is 1. If it passes, the difference
        // test shared with the state-22 path follows.
        if (c.V0 == 0u) {
            c.V0 = 1u;
            goto L_80013C80;
        }
        c.V0 = 1u;
        goto L_80013C28;
        L_80013A1C:
        c.V0 = m.ReadU8(c.S1 + 6u);
        if (c.V0 != 0u) goto L_80013A34;
        c.A0 = c.S1;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 19936u;
        c.A2 = 21u;
        goto L_80013A40;
        L_80013A34:
        c.A0 = c.S1;
        c.A1 = 2148335616u;
        c.A1 = c.A1 + 19936u;
        c.A2 = 15u;
        L_80013A40:
        c.A3 = 0u;
        c.V0 = 4294966896u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.V0);
        // Call
        c.RA = 0x80013C00u;
        func_8007FB10(c, m);
        c.V0 = 2148335616u;
        c.S1 = c.V0 + 19936u;
        c.V1 = 2148204544u;
        c.V1 = c.V1 - 18512u;
        c.V0 = c.S3 << 4;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 + c.S4;
        c.V0 = c.V0 << 4;
        c.S0 = c.V0 + c.V1;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 12u);
        c.A2 = m.ReadU32(c.S0);
        c.A3 = m.ReadU32(c.S0 + 8u);
        // Call
        c.RA = 0x80013C3Cu;
        func_8001DD34(c, m);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 20964u);
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 == 0u) {
            c.V0 = 1u;
            goto L_80013C80;
        }
        c.V0 = 1u;
        // The second test is shared by the -300 and -400 attempts; a failure returns 1 through
        // L_80013C78.
        L_80013C28:
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 10u);
        c.V1 = m.ReadU32(c.S0 + 4u);
        c.A2 = m.ReadU16(c.S1 + 10u);
        c.V0 = c.V0 - c.V1;
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 20600u);
        if ((int)c.V0 < 0) {
            c.V0 = 0u - c.V0;
        }
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 == 0u) {
            c.V0 = 2u;
            goto L_80013C78;
        }
        c.V0 = 2u;
        c.V1 = 2148270080u;
        c.A0 = m.ReadU16(c.S1 + 8u);
        c.A1 = m.ReadU16(c.S1 + 12u);
        // Every successful route ends here. The buffer halfwords at +10, +8 and +12 go to the same
        // offsets in a fixed global block, and the column S4 goes to a separate global word.
        L_80013C60:
        c.V1 = c.V1 + 32504u;
        m.WriteU16(c.V1 + 10u, (ushort)c.A2);
        c.At = 2148204544u;
        m.WriteU32(c.At - 21296u, c.S4);
        m.WriteU16(c.V1 + 8u, (ushort)c.A0);
        m.WriteU16(c.V1 + 12u, (ushort)c.A1);
        goto L_80013C80;
        L_80013C78:
        c.V0 = 1u;
        // V0 already holds 0, 1 or 2 when the saved registers are restored.
        L_80013C80:
        c.RA = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Handles request code 17 and returns 0 for any other code, or 1 unless the record's state is
    /// 22. Otherwise it makes one func_8007FB10 call with mode 36 and both stack arguments 0, then
    /// runs the same two tests as func_800139D4. Passing both commits the same globals and returns
    /// 2; failing either returns 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80013CD0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80013CD0u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 24u, c.S0);
        c.S0 = c.A2;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A3;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 9852u;
        // The record address goes straight into A0 as the first argument for func_8007FB10; S1
        // later holds the buffer.
        c.A0 = c.V1 + c.V0;
        c.V0 = 17u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 28u, c.S1);
        if (c.A1 != c.V0) {
            c.V0 = 0u;
            goto L_80013D24;
        }
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 1030u);
        c.V0 = 22u;
        if (c.V1 == c.V0) goto L_80013D38;
        c.V0 = 1u;
        goto L_80013D24;
        L_80013D38:
        c.V0 = 1u;
        c.V0 = 2148335616u;
        c.S1 = c.V0 + 19936u;
        c.A1 = c.S1;
        c.A2 = 36u;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        // Call
        c.RA = 0x80013D54u;
        func_8007FB10(c, m);
        c.V1 = 2148204544u;
        c.V1 = c.V1 - 18512u;
        c.V0 = c.S0 << 4;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        // S0 held the caller's row number until here; it now holds the cell address, while S2
        // keeps the column.
        c.S0 = c.V0 + c.V1;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 12u);
        c.A2 = m.ReadU32(c.S0);
        c.A3 = m.ReadU32(c.S0 + 8u);
        // Call
        c.RA = 0x80013D88u;
        func_8001DD34(c, m);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 20964u);
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 != 0u) goto L_80013E0C;
        c.V0 = 1u;
        goto L_80013D24;
        L_80013E0C:
        c.V0 = 1u;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 10u);
        c.V1 = m.ReadU32(c.S0 + 4u);
        c.A2 = m.ReadU16(c.S1 + 10u);
        c.V0 = c.V0 - c.V1;
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 20600u);
        if ((int)c.V0 < 0) {
            c.V0 = 0u - c.V0;
        }
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 != 0u) goto L_80013E58;
        // The 2 is overwritten at once, so a failed difference test returns 1.
        c.V0 = 2u;
        c.V0 = 1u;
        goto L_80013D24;
        L_80013E58:
        c.V0 = 2u;
        c.V1 = 2148270080u;
        c.A0 = m.ReadU16(c.S1 + 8u);
        c.A1 = m.ReadU16(c.S1 + 12u);
        c.V1 = c.V1 + 32504u;
        m.WriteU16(c.V1 + 10u, (ushort)c.A2);
        c.At = 2148204544u;
        // This is the same commit as in func_800139D4, with the column taken from S2.
        m.WriteU32(c.At - 21296u, c.S2);
        m.WriteU16(c.V1 + 8u, (ushort)c.A0);
        m.WriteU16(c.V1 + 12u, (ushort)c.A1);
        L_80013D24:
        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Places entry A1 (64 bytes each from a fixed base, so index 3 is 192 bytes in) in the first
    /// zero word among six slots at A0+1536, 4 bytes apart. It copies the halfword at A0+52 to
    /// A0+1560+2i and writes the slot number i into byte 61 of the entry. If all six slots are
    /// nonzero, nothing is written.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80013E14(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80013E14u);
        c.A2 = 0u;
        c.A1 = c.A1 << 6;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        c.A1 = c.A1 + c.V0;
        c.V1 = c.A0;
        // A3 steps through the halfword array by 2 while V1 steps through the word slots by 4;
        // both follow the counter A2.
        c.A3 = c.V1;
        L_80013E34:
        c.V0 = m.ReadU32(c.V1 + 1536u);
        if (c.V0 != 0u) goto L_80013E4C;
        m.WriteU32(c.V1 + 1536u, c.A1);
        c.V0 = m.ReadU16(c.A0 + 52u);
        m.WriteU16(c.A3 + 1560u, (ushort)c.V0);
        m.WriteU8(c.A1 + 61u, (byte)(c.A2 & 0xFF));
        return;
        L_80013E4C:
        c.A3 = c.A3 + 2u;
        c.A2 = c.A2 + 1u;
        // The search ends after slot 5.
        c.V0 = ((int)c.A2 < 6) ? 1u : 0u;
        if (c.V0 == 0u) goto L_80013E5C;
        c.V1 = c.V1 + 4u;
        goto L_80013E34;
        L_80013E5C:
        c.V1 = c.V1 + 4u;
    }

    /// <summary>
    /// Does the same slot search as func_80013E14, but stores the caller's A2 as the halfword
    /// instead of reading A0+52. The counter is in V1, and A0 itself is advanced.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80013E74(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80013E74u);
        c.V1 = 0u;
        c.A1 = c.A1 << 6;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        c.A1 = c.A1 + c.V0;
        c.A3 = c.A0;
        L_80013E94:
        c.V0 = m.ReadU32(c.A0 + 1536u);
        if (c.V0 != 0u) goto L_80013EA8;
        m.WriteU32(c.A0 + 1536u, c.A1);
        // A3 steps separately from A0, so slot i's halfword lands at the original A0+1560+2i.
        m.WriteU16(c.A3 + 1560u, (ushort)c.A2);
        m.WriteU8(c.A1 + 61u, (byte)(c.V1 & 0xFF));
        return;
        L_80013EA8:
        c.A3 = c.A3 + 2u;
        c.V1 = c.V1 + 1u;
        c.V0 = ((int)c.V1 < 6) ? 1u : 0u;
        if (c.V0 == 0u) goto L_80013EB4;
        c.A0 = c.A0 + 4u;
        goto L_80013E94;
        L_80013EB4:
        c.A0 = c.A0 + 4u;
    }
}
