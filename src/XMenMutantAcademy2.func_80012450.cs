/*
 * Clears and refills the 160-byte record of one entry described by a structure at A0. The halfword
 * at A0, minus one, picks the record at 0x800C8290 + (A0 halfword - 1)*160. The halfword at
 * A0+1030 picks a row of a 12-byte table, and the halfword at A0+1032 acts as a mode. After memset
 * clears the record, a mode below 6 lets each nonzero byte of the row set marks in three byte
 * arrays and store -25 into the record. The row number then indexes a 23-entry address table, and
 * the loaded address selects one extra group of flag and word stores; an address not handled here
 * goes to Dispatcher.Call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80012450(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80012450u);
        // A 40-byte frame saves S0 to S4 and RA; RA must be kept because memset is called with RA
        // overwritten.
        c.SP = c.SP - 40;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        c.V0 = 0x800D0000u; // 2148335616
        m.WriteU32(c.SP + 32, c.S4);
        // S4 = 0x800D0000 - 32112 = 0x800C8290, the base of the 160-byte records.
        c.S4 = c.V0 - 32112;
        c.A1 = 0;
        c.A2 = 160;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.S1 = (uint)(short)m.ReadU16(c.S3);
        c.S2 = (uint)(short)m.ReadU16(c.S3 + 1030);
        // A0 = S0*160 + S4, computed as ((S0*4) + S0)*32. For a halfword of 3, S0 = 2 and the
        // record starts 320 bytes into the table; a halfword of 0 gives S0 = -1 and an address 160
        // bytes before the base.
        c.S0 = ((uint)c.S1) - 1;
        c.A0 = (uint)(int)c.S0 << 2;
        c.A0 = c.A0 + c.S0;
        c.A0 = (uint)(int)c.A0 << 5;
        c.A0 = c.A0 + c.S4;
        // With the usual memset argument order (destination A0, byte A1 = 0, count A2 = 160), the
        // whole record is zeroed before anything is written into it.
        c.RA = 0x800124A0u;
        memset(c, m);
        // A mode of 6 or more (signed compare) skips both the row loop and the address table, so
        // only the clearing above takes effect; negative modes take the loop path.
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 1032);
        c.V0 = (uint)((int)c.V0 < (int)6 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A1 = 0;
        }
        else
        {
            c.A1 = 0;
            // T6 = 0x8009DC54 holds 12-byte rows, and T1 = S2*12 selects row S2. A2 = S1*40 is the
            // stride into byte arrays at T5 = 0x800E20C0, T4 = 0x800FDA48 and T3 = 0x800F0BD0. T0
            // + T2 = S1*160 + S4 - 160, the start of the record cleared above.
            c.V0 = 0x800A0000u; // 2148139008
            c.T6 = c.V0 - 9132;
            c.V0 = (uint)(int)c.S2 << 1;
            c.V0 = c.V0 + c.S2;
            c.T1 = (uint)(int)c.V0 << 2;
            c.V0 = 0x800E0000u; // 2148401152
            c.T5 = c.V0 + 8384;
            c.V1 = (uint)(int)c.S1 << 2;
            c.V1 = c.V1 + c.S1;
            c.A2 = (uint)(int)c.V1 << 3;
            c.A3 = 1;
            c.V0 = 0x80100000u; // 2148532224
            c.T4 = c.V0 - 9656;
            c.V0 = 0x800F0000u; // 2148466688
            c.T3 = c.V0 + 3024;
            c.T2 = c.S4 - 160;
            c.T0 = (uint)(int)c.V1 << 5;
            c.V0 = c.A1 + c.T1;
            // Visits the twelve bytes of row S2, with A1 running from 0 to 11 and the loop ending
            // when it reaches 12. For S2 = 2 the bytes come from 0x8009DC54 + 24 through + 35.
            while (true)
            {
                c.A0 = c.V0 + c.T6;
                c.V0 = (uint)m.ReadU8(c.A0);
                if (c.V0 == 0)
                {
                    c.V0 = c.V0 + c.A2;
                }
                else
                {
                    // A nonzero byte b is an index. Byte 1 goes to T5 + S1*40 + b, byte 3 to T4 +
                    // S1*40 + b, byte 1 to T3 + S1*40 + b, and -25 (2^32 - 4294967271) to the word
                    // at the cleared record + b*4. The row byte is reloaded before each store.
                    c.V0 = c.V0 + c.A2;
                    c.V0 = c.V0 + c.T5;
                    m.WriteU8(c.V0, (byte)c.A3);
                    c.V0 = (uint)m.ReadU8(c.A0);
                    c.V1 = 3;
                    c.V0 = c.V0 + c.A2;
                    c.V0 = c.V0 + c.T4;
                    m.WriteU8(c.V0, (byte)c.V1);
                    c.V0 = (uint)m.ReadU8(c.A0);
                    c.V0 = c.V0 + c.A2;
                    c.V0 = c.V0 + c.T3;
                    m.WriteU8(c.V0, (byte)c.A3);
                    c.V0 = (uint)m.ReadU8(c.A0);
                    c.V1 = 4294967271u;
                    c.V0 = (uint)((int)c.V0 << 2);
                    c.V0 = c.V0 + c.T0;
                    c.V0 = c.V0 + c.T2;
                    m.WriteU32(c.V0, c.V1);
                }
                c.A1 = c.A1 + 1;
                c.V0 = (uint)((int)c.A1 < (int)12 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.V0 = c.A1 + c.T1;
            }
            c.V0 = c.A1 + c.T1;
            // 0x800B0000 - 19415 = 0x800AB429; the byte at that address plus S0 is set to 2,
            // whatever the row held.
            c.V0 = 0x800B0000u; // 2148204544
            c.V0 = c.V0 - 19415;
            c.V0 = c.S0 + c.V0;
            c.V1 = 2;
            m.WriteU8(c.V0, (byte)c.V1);
            // Row numbers of 23 or more skip the address table and go straight to the epilogue;
            // the compare is unsigned, so negative row numbers skip it too.
            c.V0 = (uint)(c.S2 < 23u ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 0x80090000u; // 2148073472
            }
            else
            {
                // Loads word S2 of the table at 0x8009549C (0x80090000 + 21660) and switches on
                // the address it holds.
                c.V0 = 0x80090000u; // 2148073472
                c.V0 = c.V0 + 21660;
                c.V1 = (uint)(int)c.S2 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                switch (c.V0)
                {
                    // (S0 + 1)*40 equals S1*40, so this sets byte S1*40 + 28 of the array at
                    // 0x800F0BD0, the same array the loop marks.
                    case 2147558820u:
                        c.A0 = 0x800F0000u; // 2148466688
                        c.A0 = c.A0 + 3024;
                        c.V1 = c.S0 + 1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 3;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = 1;
                        m.WriteU8(c.V0 + 28, (byte)c.V1);
                        break;
                    // Sets bytes +25 and +27 of that array row and writes -1 to words +100 and
                    // +108 of the record at 0x800D5058 + (index - 1)*160, rereading the index from
                    // the structure. It then sets word +100 of the cleared record to 10, or to
                    // -200 when the mode is 2.
                    case 2147558860u:
                        c.A0 = 0x800F0000u; // 2148466688
                        c.A0 = c.A0 + 3024;
                        c.V1 = c.S0 + 1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.T0 = c.V0 + c.V1;
                        c.A1 = (uint)(int)c.T0 << 3;
                        c.A1 = c.A1 + c.A0;
                        c.A3 = 1;
                        c.A0 = 0x800D0000u; // 2148335616
                        c.A0 = c.A0 + 20568;
                        m.WriteU8(c.A1 + 25, (byte)c.A3);
                        c.V1 = (uint)(short)m.ReadU16(c.S3);
                        c.A2 = 4294967295u;
                        c.V1 = c.V1 - 1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 5;
                        c.V0 = c.V0 + c.A0;
                        m.WriteU32(c.V0 + 100, c.A2);
                        m.WriteU8(c.A1 + 27, (byte)c.A3);
                        c.V1 = (uint)(short)m.ReadU16(c.S3);
                        // Adding A2 (-1) matches the subtraction of 1 above, so +108 lands in the
                        // same record as +100.
                        c.V1 = c.V1 + c.A2;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 5;
                        c.V0 = c.V0 + c.A0;
                        m.WriteU32(c.V0 + 108, c.A2);
                        c.V1 = (uint)(short)m.ReadU16(c.S3 + 1032);
                        c.V0 = 2;
                        if (c.V1 != c.V0)
                        {
                            // 0x800D0000 - 32272 = 0x800C81F0 = S4 - 160, so T0*32 plus this base
                            // is the record cleared at the start.
                            c.V0 = 0x800D0000u; // 2148335616
                            c.V0 = c.V0 - 32272;
                            c.V1 = (uint)(int)c.T0 << 5;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 10;
                            m.WriteU32(c.V1 + 100, c.V0);
                        }
                        else
                        {
                            c.V0 = 0x800D0000u; // 2148335616
                            c.V0 = c.V0 - 32272;
                            c.V1 = (uint)(int)c.T0 << 5;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 4294967096u;
                            m.WriteU32(c.V1 + 100, c.V0);
                        }
                        break;
                    // With mode 2 this address changes nothing; otherwise word +100 of the cleared
                    // record becomes 5. V0 still holds 2 from the compare, so the shift by V0 is a
                    // shift by 2.
                    case 2147559036u:
                        c.V1 = (uint)(short)m.ReadU16(c.S3 + 1032);
                        c.V0 = 2;
                        c.A0 = 0x800D0000u; // 2148335616
                        if (c.V1 == c.V0)
                        {
                            break;
                        }
                        c.A0 = c.A0 - 32272;
                        c.V1 = c.S0 + 1;
                        c.V0 = (uint)(int)c.V1 << (int)c.V0;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 5;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = 5;
                        m.WriteU32(c.V0 + 100, c.V1);
                        break;
                    // Sets bytes +28 and +29 of the array row, and writes -1 to words +112 and
                    // +116 of the record at 0x800D5058 + (index - 1)*160.
                    case 2147559088u:
                        c.A0 = 0x800F0000u; // 2148466688
                        c.A0 = c.A0 + 3024;
                        c.V1 = c.S0 + 1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 3;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = 1;
                        c.A0 = 0x800D0000u; // 2148335616
                        c.A0 = c.A0 + 20568;
                        m.WriteU8(c.V0 + 28, (byte)c.V1);
                        m.WriteU8(c.V0 + 29, (byte)c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.S3);
                        c.A1 = 4294967295u;
                        c.V1 = c.V1 - 1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 5;
                        c.V0 = c.V0 + c.A0;
                        m.WriteU32(c.V0 + 112, c.A1);
                        c.V1 = (uint)(short)m.ReadU16(c.S3);
                        c.V1 = c.V1 + c.A1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 5;
                        c.V0 = c.V0 + c.A0;
                        m.WriteU32(c.V0 + 116, c.A1);
                        break;
                    // Only byte +27 of the array row is set.
                    case 2147559204u:
                        c.A0 = 0x800F0000u; // 2148466688
                        c.A0 = c.A0 + 3024;
                        c.V1 = c.S0 + 1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 3;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = 1;
                        m.WriteU8(c.V0 + 27, (byte)c.V1);
                        break;
                    // Sets byte +26 of the array row and writes -1 to word +104 of the record at
                    // 0x800D5058 + (index - 1)*160.
                    case 2147559244u:
                        c.A0 = 0x800F0000u; // 2148466688
                        c.A0 = c.A0 + 3024;
                        c.V1 = c.S0 + 1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 3;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = 1;
                        c.A0 = 0x800D0000u; // 2148335616
                        m.WriteU8(c.V0 + 26, (byte)c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.S3);
                        c.A0 = c.A0 + 20568;
                        c.V1 = c.V1 - 1;
                        c.V0 = (uint)(int)c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(int)c.V0 << 5;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = 4294967295u;
                        m.WriteU32(c.V0 + 104, c.V1);
                        break;
                    // This address adds nothing beyond the loop and the byte set to 2.
                    case 2147559320u:
                        break;
                    // Any other loaded address is passed to Dispatcher.Call, and the method
                    // returns right after, without reaching the register reloads below.
                    default:
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
        }
        // Reloads RA and S0 to S4 and releases the 40-byte frame. Every path except the
        // Dispatcher.Call one ends here.
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
    }
}
