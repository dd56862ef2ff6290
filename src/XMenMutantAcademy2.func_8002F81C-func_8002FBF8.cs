/*
 * These two routines fill shared records at fixed addresses by calling func_80048D68 many times
 * and then changing the 64-byte table entries that it indexes. Each call is set up the same way.
 * A0, A2 and A3 point at three stack words holding a small number, an x and a y. A zeroed stack
 * word is passed by pointer at SP+16, and a plain value is passed at SP+20. Before each call, the
 * halfword found at the address held in GP+3372 is saved into a halfword slot of the record at
 * 2148401152 − 31992. Each saved slot, read back as signed and multiplied by 64, selects an entry
 * in the table at 2148204544 − 3352, whose fields are then read or written or handed to
 * func_8006D58C and func_8006D400.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Places seven items around a base point of (21, 99). The base is stored at record offsets 48
    /// and 50, and every later position is recomputed from those two halfwords. To move the whole
    /// group, only the first two writes need to change. The 96-byte frame holds: the outgoing stack
    /// arguments at 16 and 20, the three argument words at 24–32, the zeroed word at 36, four
    /// output words at 40–52, and the saved registers at 56–92.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002F81C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8002F81CU);  // XMenMA2 @ 0x8002F81C
        c.SP = c.SP - 96U;
        m.WriteU32(c.SP + 88U, c.FP);
        c.FP = 9U;
        m.WriteU32(c.SP + 76U, c.S5);
        // S5, S3 and S4 keep pointing at SP+24, SP+28 and SP+32 for the whole function. So each
        // later call only rewrites the words behind them and reloads A0, A2 and A3 from these
        // registers.
        c.S5 = c.SP + 24U;
        c.A0 = c.S5;
        m.WriteU32(c.SP + 68U, c.S3);
        c.S3 = c.SP + 28U;
        c.A2 = c.S3;
        m.WriteU32(c.SP + 72U, c.S4);
        c.S4 = c.SP + 32U;
        c.A3 = c.S4;
        m.WriteU32(c.SP + 60U, c.S1);
        // S1 is the record whose halfwords at 48 and 50 hold the base position and whose halfwords
        // at 228–240 hold the saved slot values.
        c.S1 = 2148401152U;
        c.S1 = c.S1 - 31992U;
        c.V0 = 21U;
        m.WriteU32(c.SP + 92U, c.RA);
        m.WriteU32(c.SP + 84U, c.S7);
        m.WriteU32(c.SP + 80U, c.S6);
        m.WriteU32(c.SP + 64U, c.S2);
        m.WriteU32(c.SP + 56U, c.S0);
        m.WriteU16(c.S1 + 48U, (ushort)c.V0);
        c.V0 = 99U;
        m.WriteU16(c.S1 + 50U, (ushort)c.V0);
        c.V0 = 21U;
        c.A1 = m.ReadU32(c.GP + 3372U);
        c.S7 = 99U;
        m.WriteU32(c.SP + 28U, c.V0);
        c.V0 = 91U;
        m.WriteU32(c.SP + 32U, c.S7);
        m.WriteU32(c.SP + 36U, 0U);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.S0 = c.SP + 36U;
        m.WriteU32(c.SP + 24U, c.V0);
        // FP carries the value for the SP+20 argument of the next call. It is stored first and
        // then changed for the following call, giving 9, 11, 10, 10, 8 and 8 in order; the last
        // call gets 0 written directly.
        m.WriteU32(c.SP + 20U, c.FP);
        c.FP = 11U;
        m.WriteU32(c.SP + 16U, c.S0);
        // The slot is saved before the call, so it keeps the halfword as it stood before
        // func_80048D68 ran.
        m.WriteU16(c.S1 + 228U, (ushort)c.V1);
        c.RA = 0x8002F8B8U;
        func_80048D68(c, m);
        c.A0 = c.S5;
        c.A2 = c.S3;
        c.S6 = 1U;
        // Entry address = signed slot × 64 + (2148204544 − 3352). For example, a slot value of 3
        // gives an entry 192 bytes past the table start. Byte 4 of that entry is then set to S6 =
        // 1.
        c.S2 = 2148204544U;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 228U);
        c.S2 = c.S2 - 3352U;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU8(c.V0 + 4U, (byte)c.S6);
        c.A1 = m.ReadU32(c.GP + 3372U);
        c.A3 = c.S4;
        m.WriteU32(c.SP + 36U, 0U);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 48U);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 50U);
        // Second item: x = 21 + 2 = 23 and y = 99 + 1 = 100. Both are read back from the record
        // rather than taken from the literals, so the item follows whatever base is stored at
        // offsets 48 and 50.
        c.V0 = c.V0 + 2U;
        c.V1 = c.V1 + c.S6;
        m.WriteU32(c.SP + 28U, c.V0);
        m.WriteU32(c.SP + 32U, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 92U;
        m.WriteU32(c.SP + 24U, c.V0);
        m.WriteU32(c.SP + 20U, c.FP);
        c.FP = 10U;
        m.WriteU32(c.SP + 16U, c.S0);
        m.WriteU16(c.S1 + 230U, (ushort)c.V1);
        c.RA = 0x8002F920U;
        func_80048D68(c, m);
        // func_8006D58C receives the entry address and three equal values of 75. The next two such
        // calls pass 255, 200 and 0 instead.
        c.A1 = 75U;
        c.A2 = c.A1;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 230U);
        c.A3 = c.A1;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.RA = 0x8002F93CU;
        func_8006D58C(c, m);
        c.A0 = c.S5;
        // For this entry and the next two, byte 4 is set only after func_8006D58C returns.
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 230U);
        c.A2 = c.S3;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU8(c.V0 + 4U, (byte)c.S6);
        c.A1 = m.ReadU32(c.GP + 3372U);
        c.A3 = c.S4;
        m.WriteU32(c.SP + 36U, 0U);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 48U);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 50U);
        c.V0 = c.V0 + 2U;
        c.V1 = c.V1 + c.S6;
        m.WriteU32(c.SP + 28U, c.V0);
        m.WriteU32(c.SP + 32U, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 95U;
        m.WriteU32(c.SP + 24U, c.V0);
        m.WriteU32(c.SP + 16U, c.S0);
        m.WriteU32(c.SP + 20U, c.FP);
        m.WriteU16(c.S1 + 236U, (ushort)c.V1);
        c.RA = 0x8002F994U;
        func_80048D68(c, m);
        c.A1 = 255U;
        c.A2 = 200U;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 236U);
        c.A3 = 0U;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.RA = 0x8002F9B0U;
        func_8006D58C(c, m);
        c.A0 = c.S5;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 236U);
        c.A2 = c.S3;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU8(c.V0 + 4U, (byte)c.S6);
        c.A1 = m.ReadU32(c.GP + 3372U);
        c.A3 = c.S4;
        m.WriteU32(c.SP + 36U, 0U);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 48U);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 50U);
        // The fourth item shifts x by 42, giving (63, 100) for the default base.
        c.V0 = c.V0 + 42U;
        c.V1 = c.V1 + c.S6;
        m.WriteU32(c.SP + 28U, c.V0);
        m.WriteU32(c.SP + 32U, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 96U;
        m.WriteU32(c.SP + 24U, c.V0);
        m.WriteU32(c.SP + 20U, c.FP);
        c.FP = 8U;
        m.WriteU32(c.SP + 16U, c.S0);
        m.WriteU16(c.S1 + 238U, (ushort)c.V1);
        c.RA = 0x8002FA0CU;
        func_80048D68(c, m);
        c.A1 = 255U;
        c.A2 = 200U;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 238U);
        c.A3 = 0U;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.RA = 0x8002FA28U;
        func_8006D58C(c, m);
        c.A0 = c.S5;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 238U);
        c.A2 = c.S3;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU8(c.V0 + 4U, (byte)c.S6);
        c.A1 = m.ReadU32(c.GP + 3372U);
        c.A3 = c.S4;
        m.WriteU32(c.SP + 36U, 0U);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 48U);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 50U);
        // The fifth and sixth items sit one row above the base: (54, 98) and (63, 98). This
        // function writes no byte 4 for either of their entries.
        c.V0 = c.V0 + 33U;
        c.V1 = c.V1 - 1U;
        m.WriteU32(c.SP + 28U, c.V0);
        m.WriteU32(c.SP + 32U, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 98U;
        m.WriteU32(c.SP + 24U, c.V0);
        m.WriteU32(c.SP + 16U, c.S0);
        m.WriteU32(c.SP + 20U, c.FP);
        m.WriteU16(c.S1 + 232U, (ushort)c.V1);
        c.RA = 0x8002FA80U;
        func_80048D68(c, m);
        c.A0 = c.S5;
        c.A2 = c.S3;
        c.A1 = m.ReadU32(c.GP + 3372U);
        c.A3 = c.S4;
        m.WriteU32(c.SP + 36U, 0U);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 48U);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 50U);
        c.V0 = c.V0 + 42U;
        c.V1 = c.V1 - 1U;
        m.WriteU32(c.SP + 28U, c.V0);
        m.WriteU32(c.SP + 32U, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 97U;
        m.WriteU32(c.SP + 24U, c.V0);
        m.WriteU32(c.SP + 16U, c.S0);
        m.WriteU32(c.SP + 20U, c.FP);
        m.WriteU16(c.S1 + 234U, (ushort)c.V1);
        c.RA = 0x8002FAC8U;
        func_80048D68(c, m);
        c.A0 = c.S5;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 48U);
        c.A2 = c.S3;
        // The last item uses S7 = 99 as its number, position (54, 97) and a zero SP+20 argument.
        m.WriteU32(c.SP + 36U, 0U);
        c.V0 = c.V0 + 33U;
        m.WriteU32(c.SP + 28U, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 50U);
        c.A1 = m.ReadU32(c.GP + 3372U);
        c.V0 = c.V0 - 2U;
        m.WriteU32(c.SP + 32U, c.V0);
        c.V0 = (uint)m.ReadU16(c.A1);
        c.A3 = c.S4;
        m.WriteU32(c.SP + 24U, c.S7);
        m.WriteU32(c.SP + 16U, c.S0);
        m.WriteU32(c.SP + 20U, 0U);
        m.WriteU16(c.S1 + 240U, (ushort)c.V0);
        c.RA = 0x8002FB0CU;
        func_80048D68(c, m);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 240U);
        c.A1 = 2U;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.RA = 0x8002FB20U;
        // func_8006D400 gets the last item's entry and 2, before byte 4 of that entry is set.
        func_8006D400(c, m);
        c.A1 = c.SP + 40U;
        c.A2 = c.SP + 44U;
        c.A3 = c.SP + 48U;
        // S0 switches to a second record at 2148401152 − 31696, which is 296 bytes past S1. Its
        // fields 20–38 are filled from constants, from a halfword at 2148335616 + 28454, from
        // GP+1000, and from the entries of slots 238 and 240.
        c.S0 = 2148401152U;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 240U);
        c.S0 = c.S0 - 31696U;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU8(c.V0 + 4U, (byte)c.S6);
        c.V0 = 5000U;
        m.WriteU16(c.S0 + 24U, (ushort)c.V0);
        c.V0 = c.SP + 52U;
        m.WriteU16(c.S0 + 20U, (ushort)c.S6);
        m.WriteU16(c.S0 + 32U, (ushort)0);
        m.WriteU32(c.SP + 16U, c.V0);
        c.V0 = 2148335616U;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 238U);
        c.V0 = (uint)m.ReadU16(c.V0 + 28454U);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        m.WriteU16(c.S0 + 22U, (ushort)c.V0);
        c.RA = 0x8002FB78U;
        // func_8006D528 gets slot 238's entry plus four output pointers: SP+40, SP+44, SP+48, and
        // SP+52 through the SP+16 argument. Afterwards only the halfword at SP+40 is read, into
        // offset 30.
        func_8006D528(c, m);
        c.V1 = (uint)m.ReadU16(c.GP + 1000U);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 238U);
        c.A0 = (uint)m.ReadU16(c.SP + 40U);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.S0 + 26U, (ushort)c.V1);
        m.WriteU16(c.S0 + 30U, (ushort)c.A0);
        // Offset 28 copies field 26 of slot 238's entry. Offsets 36 and 38 copy fields 26 and 28
        // of slot 240's entry.
        c.A0 = (uint)m.ReadU16(c.V0 + 26U);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 240U);
        // 4294966796 is −500 as a 32-bit value. The halfword store keeps 0xFE0C, which reads back
        // as −500 when treated as signed.
        c.V0 = 4294966796U;
        m.WriteU16(c.S0 + 34U, (ushort)c.V0);
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.S2;
        m.WriteU16(c.S0 + 28U, (ushort)c.A0);
        c.V0 = (uint)m.ReadU16(c.V1 + 26U);
        m.WriteU16(c.S0 + 36U, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.V1 + 28U);
        m.WriteU16(c.S0 + 38U, (ushort)c.V0);
        // Restores the callee-saved registers and releases the 96-byte frame.
        c.RA = m.ReadU32(c.SP + 92U);
        c.FP = m.ReadU32(c.SP + 88U);
        c.S7 = m.ReadU32(c.SP + 84U);
        c.S6 = m.ReadU32(c.SP + 80U);
        c.S5 = m.ReadU32(c.SP + 76U);
        c.S4 = m.ReadU32(c.SP + 72U);
        c.S3 = m.ReadU32(c.SP + 68U);
        c.S2 = m.ReadU32(c.SP + 64U);
        c.S1 = m.ReadU32(c.SP + 60U);
        c.S0 = m.ReadU32(c.SP + 56U);
        c.SP = c.SP + 96U;
    }

    /// <summary>
    /// Places a row of item pairs. The pair count is (n &gt;&gt; 1) + 1 for the signed word n at
    /// 2148204544 − 22188, or 0 when n is zero. Each pair's first item sits 32 units left of the
    /// previous pair's, starting at (174, −81). The second item is placed at fields 26 and 28 of
    /// the first item's entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002FBF8(CpuContext c, IMemory m) {
        CallRing.Enter(0x8002FBF8U);  // XMenMA2 @ 0x8002FBF8
        c.V1 = 2148204544U;
        c.V1 = m.ReadU32(c.V1 - 22188U);
        c.SP = c.SP - 80U;
        m.WriteU32(c.SP + 76U, c.RA);
        m.WriteU32(c.SP + 72U, c.FP);
        m.WriteU32(c.SP + 68U, c.S7);
        m.WriteU32(c.SP + 64U, c.S6);
        m.WriteU32(c.SP + 60U, c.S5);
        m.WriteU32(c.SP + 56U, c.S4);
        m.WriteU32(c.SP + 52U, c.S3);
        m.WriteU32(c.SP + 48U, c.S2);
        m.WriteU32(c.SP + 44U, c.S1);
        m.WriteU32(c.SP + 40U, c.S0);
        // The arithmetic shift keeps the sign. n = 5 gives 2 + 1 = 3 pairs, and n = 1 gives 1. n =
        // −1 gives 0 and n = −4 gives −1; both skip the loop because of the FP <= 0 test.
        c.V0 = (uint)((int)c.V1 >> 1);
        if (c.V1 != 0U) {
            c.FP = c.V0 + 1U;
        }
        else {
            // For n = 0 the sum would be 1, so it is overwritten with 0 and nothing is placed.
            c.FP = c.V0 + 1U;
            c.FP = 0U;
        }
        c.S2 = 0U;
        c.V0 = 2148401152U;
        c.V1 = c.V0 - 31992U;
        c.V0 = 174U;
        // Start position: x = 174 goes to offset 52. y = 4294967215 is stored as halfword 0xFFAF,
        // which reads back as −81 when signed.
        m.WriteU16(c.V1 + 52U, (ushort)c.V0);
        c.V0 = 4294967215U;
        if ((int)c.FP <= 0) {
            m.WriteU16(c.V1 + 54U, (ushort)c.V0);
        }
        else {
            m.WriteU16(c.V1 + 54U, (ushort)c.V0);
            c.S7 = c.SP + 24U;
            c.S6 = c.SP + 28U;
            c.S5 = c.SP + 32U;
            c.S4 = c.SP + 36U;
            c.V0 = 2148204544U;
            c.S1 = c.V0 - 3352U;
            c.S3 = 4096U;
            c.S0 = 2148401152U;
            c.S0 = c.S0 - 31992U;
            // S2 is the pair index i. S0 advances 2 bytes per pass, so pair i stores its two slot
            // values at record offsets 244 + 2i and 254 + 2i.
            while (true) {
                c.T1 = 2000U;
                c.A0 = c.S7;
                c.A2 = c.S6;
                c.A3 = c.S5;
                c.V1 = c.S2 << 5;
                c.T2 = 2148401152U;
                c.A1 = m.ReadU32(c.GP + 3372U);
                c.T2 = c.T2 - 31992U;
                m.WriteU32(c.SP + 36U, 0U);
                c.V0 = (uint)(short)m.ReadU16(c.T2 + 52U);
                c.T0 = (uint)(short)m.ReadU16(c.T2 + 54U);
                // x = 174 − 32·i; for example, i = 2 gives 110. T2 re-derives the record base
                // because S0 moves on each pass.
                c.V0 = c.V0 - c.V1;
                m.WriteU32(c.SP + 28U, c.V0);
                m.WriteU32(c.SP + 32U, c.T0);
                c.V1 = (uint)m.ReadU16(c.A1);
                c.V0 = 55U;
                m.WriteU32(c.SP + 24U, c.V0);
                m.WriteU16(c.S0 + 244U, (ushort)c.V1);
                m.WriteU32(c.SP + 16U, c.S4);
                m.WriteU32(c.SP + 20U, c.T1);
                c.RA = 0x8002FCD4U;
                func_80048D68(c, m);
                c.T1 = 2004U;
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 244U);
                c.A0 = c.S7;
                c.V0 = c.V0 << 6;
                c.V0 = c.V0 + c.S1;
                // Fields 20 and 22 of the first item's entry are both set to S3 = 4096.
                m.WriteU16(c.V0 + 20U, (ushort)c.S3);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 244U);
                c.A1 = m.ReadU32(c.GP + 3372U);
                c.V0 = c.V0 << 6;
                c.V0 = c.V0 + c.S1;
                m.WriteU16(c.V0 + 22U, (ushort)c.S3);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 244U);
                c.A2 = c.S6;
                m.WriteU32(c.SP + 36U, 0U);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 244U);
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.S1;
                c.V0 = c.V0 << 6;
                c.V0 = c.V0 + c.S1;
                // The second item's position is read from fields 26 and 28 of the first item's
                // entry after func_80048D68 returns. It therefore depends on whatever that call
                // left there.
                c.V1 = (uint)(short)m.ReadU16(c.V1 + 26U);
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 28U);
                c.A3 = c.S5;
                m.WriteU32(c.SP + 28U, c.V1);
                m.WriteU32(c.SP + 32U, c.V0);
                c.V1 = (uint)m.ReadU16(c.A1);
                c.V0 = 73U;
                m.WriteU32(c.SP + 24U, c.V0);
                m.WriteU16(c.S0 + 254U, (ushort)c.V1);
                m.WriteU32(c.SP + 16U, c.S4);
                m.WriteU32(c.SP + 20U, c.T1);
                c.RA = 0x8002FD50U;
                func_80048D68(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 254U);
                c.A1 = 0U;
                c.A0 = c.A0 << 6;
                c.A0 = c.A0 + c.S1;
                c.RA = 0x8002FD64U;
                // On the second item's entry, in this order: func_8006D400 with 0, then
                // func_8006D58C with 128, 128 and 128, then fields 20 and 22 set to 4096 and byte
                // 4 set to 1.
                func_8006D400(c, m);
                c.A1 = 128U;
                c.A2 = c.A1;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 254U);
                c.A3 = c.A1;
                c.A0 = c.A0 << 6;
                c.A0 = c.A0 + c.S1;
                c.RA = 0x8002FD80U;
                func_8006D58C(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 254U);
                c.V0 = c.V0 << 6;
                c.V0 = c.V0 + c.S1;
                m.WriteU16(c.V0 + 20U, (ushort)c.S3);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 254U);
                c.S2 = c.S2 + 1U;
                c.V0 = c.V0 << 6;
                c.V0 = c.V0 + c.S1;
                m.WriteU16(c.V0 + 22U, (ushort)c.S3);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 254U);
                c.V0 = 1U;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.S1;
                m.WriteU8(c.V1 + 4U, (byte)c.V0);
                // The loop compares i + 1 against FP as signed values and exits once i reaches the
                // count.
                c.V0 = (uint)((int)c.S2 < (int)c.FP ? 1 : 0);
                if (c.V0 == 0U) {
                    break;
                }
                c.S0 = c.S0 + 2U;
            }
            c.S0 = c.S0 + 2U;
        }
        // Restores the callee-saved registers and releases the 80-byte frame.
        c.RA = m.ReadU32(c.SP + 76U);
        c.FP = m.ReadU32(c.SP + 72U);
        c.S7 = m.ReadU32(c.SP + 68U);
        c.S6 = m.ReadU32(c.SP + 64U);
        c.S5 = m.ReadU32(c.SP + 60U);
        c.S4 = m.ReadU32(c.SP + 56U);
        c.S3 = m.ReadU32(c.SP + 52U);
        c.S2 = m.ReadU32(c.SP + 48U);
        c.S1 = m.ReadU32(c.SP + 44U);
        c.S0 = m.ReadU32(c.SP + 40U);
        c.SP = c.SP + 80U;
    }
}
